/*
 * Hosts a Dundas chart inside a Windows Forms user control and adds stepwise zooming, mouse range
 * selection and scroll bars that pan the zoomed view. The constructor builds the axis, series,
 * label, zone and cursor collections over the chart, and later calls reach the chart through them.
 * Zoom state is held per axis as a step index into a fixed percentage table plus the current
 * percent, and a view size is always the full axis range times 100 divided by that percent. The
 * zoom buttons, mouse selection (AxisViewChanging, then AxisViewChanged) and the scroll bars all
 * update the axis views, recompute tick intervals and reposition the controls. SetBmpPath must run
 * before zooming, because it loads the button images and cursors.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Dundas.Charting.WinControl;
using Cursor = System.Windows.Forms.Cursor;

namespace NS_DTMGraphControl
{
	/// <summary>
	/// The layout is the chart, a horizontal scroll bar under the plot, and a vertical strip at the
	/// right holding the zoom-in, default and zoom-out buttons stacked above the vertical scroll
	/// bar.
	/// </summary>
	public class DTMGraphControl : System.Windows.Forms.UserControl
	{
		#region private variables
		private System.Windows.Forms.VScrollBar verticalScrlBar;
		private System.Windows.Forms.HScrollBar horizontalScrlBar;
		private System.Windows.Forms.PictureBox btZoomIn;
		private System.Windows.Forms.Button btZoomOut;
		private System.Windows.Forms.Button btDefault;
		/// <summary>
		/// Public so the collection classes and callers can reach the chart directly; the
		/// constructor passes it to several collections.
		/// </summary>
		public Dundas.Charting.WinControl.Chart dundasChart;
		/// <summary>
		/// Signature of the chart's view events; the AxisViewChanged field below holds an instance
		/// bound to AsyncCallToViewChanged, so callers can run the same view-changed handling as
		/// the chart event.
		/// </summary>
		public delegate void AxisViewChangedDelegate(object sender, ViewEventArgs e);
		public static readonly DateTime BASE_TIME =  DateTime.MinValue;
		private DTMAxisCollection _AxisCollection = null;
		private DTMSeriesCollection _SeriesCollection = null;
		private DTMLabelCollection _LabelCollection = null;
		private DTMZoneCollection _ZoneCollection = null;
		private DTMCursorCollection _CursorCollection = null;
		private bool _IsZoomEnabled = false;
		/// <summary>
		/// Selects which Y axis the vertical scroll bar moves. ActivateZoom and OnZoomInButtonClick
		/// set it, and verticalScrlBar_Scroll reads it.
		/// </summary>
		private ChartAxisEnum _ParentVScrollAxis = ChartAxisEnum.AxisY;
		/// <summary>
		/// Maps primary Y values to Y2 values so that Y2 follows Y when both zoom. It is created
		/// lazily, either on the first ActivateZoom or on the first Y view change with Y2 zoom on,
		/// and is then kept.
		/// </summary>
		private AxisValueConverter _AxisValueConverter = null;
		/// <summary>
		/// Zoom levels as percent of the full axis range, with view size = range * 100 / percent.
		/// Index 0 (100) is unzoomed, 200 shows half the range and the last entry shows 1/256 of
		/// it.
		/// </summary>
		private static readonly int[] _ZoomPercentages = new int[]
			{
				100, 
				125, 
				150, 
				200, 
				400, 
				800, 
				1600,
				2400,
				3200,
				6400,
				12800,
				25600,
			};
		/// <summary>
		/// Pixel margin subtracted from the control size when sizing the chart and placing the
		/// buttons and scroll bars.
		/// </summary>
		const int _TOLERANCE = 21;
		/// <summary>
		/// Target pixel spacing between ticks; the visible pixel span divided by this gives the
		/// number of tick slots used in the interval calculations.
		/// </summary>
		const int TICK_INTERVAL_PIXEL = 50;
		/// <summary>
		/// Logical scroll bar range; LinearInterpolation maps 0..1000 linearly onto an axis
		/// Min..Max, inverted for vertical axes.
		/// </summary>
		const int SCROLL_MIN = 0;
		const int SCROLL_MAX = 1000;
		/// <summary>
		/// Names of the primary and overlay chart areas; the axis keys below index _AxisCollection.
		/// </summary>
		private const string DEFAULT_STR = "Default";
		private const string CHART_AREA_STR = "GrpTwoChartArea";
		private const string XAXIS_STR = "X";
		private const string YAXIS_STR = "Y";
		private const string Y2AXIS_STR = "Y2";
		/// <summary>
		/// Current index into _ZoomPercentages for each direction, kept within 0..Length-1 by the
		/// zoom methods.
		/// </summary>
		private int _Current_X_ZoomStep = 0;
		private int _Current_Y_ZoomStep = 0;
		/// <summary>
		/// Actual zoom percent per direction. After a mouse selection this can fall between table
		/// entries, so code tests for exactly 100 to tell whether the view is unzoomed.
		/// </summary>
		private double _CurrentZoomPercentFor_X = 100;
		private double _CurrentZoomPercentFor_Y = 100;
		/// <summary>
		/// X view position recorded after each zoom, reset or horizontal scroll; callers read it
		/// through CurrentViewPositionForX.
		/// </summary>
		private double _CurrentViewPositionForX =0;
		/// <summary>
		/// Graph types for the two series groups, set by SetGraphType; UncompatibleGraphTypes
		/// treats NotSet as compatible with any type.
		/// </summary>
		internal GraphTypeEnum GrpOneGraphType = GraphTypeEnum.NotSet;
		internal GraphTypeEnum GrpTwoGraphType = GraphTypeEnum.NotSet;
		/// <summary>
		/// Stored as text with a dot decimal separator; SetBarWidth produces this format.
		/// </summary>
		internal string BarWidth = "0.75";
		internal bool ShowOutline = true;
		internal ChartArea GroupTwoChartArea = null;
		/// <summary>
		/// True until HideZoomScrollControls runs; while false, Resize gives the chart the full
		/// control size and PlaceZoomScrollControls returns at once. No member of this class sets
		/// it back to true.
		/// </summary>
		private bool _IsZoomReqd = true;
		/// <summary>
		/// Button images loaded by SetBmpPath and null until then. Each button switches between its
		/// active, pressed and disabled image as its enabled state changes.
		/// </summary>
		private Bitmap _ZoomInActive = null;
		private Bitmap _ZoomInPressed = null;
		private Bitmap _ZoomInDisabled = null;
		private Bitmap _DefaultActive = null;
		private Bitmap _DefaultPressed = null;
		private Bitmap _DefaultDisabled = null;
		private Bitmap _ZoomOutActive = null;
		private Bitmap _ZoomOutPressed = null;
		private Bitmap _ZoomOutDisabled = null;

		/// <summary>
		/// Raised after every zoom step, zoom reset, current-level refresh and chart view change,
		/// once the controls have been repositioned.
		/// </summary>
		public event EventHandler AxisRangeChanged;
		/// <summary>
		/// Raised from CursorMoved with a DTMGraphEventArgs carrying the new position and the axis
		/// name.
		/// </summary>
		public event EventHandler CursorPosChanged;
		/// <summary>
		/// Forwarded from either scroll bar after the axis view has been moved, with the original
		/// scroll arguments.
		/// </summary>
		public event ScrollEventHandler Scrolled;

		/// <summary>
		/// Cursors loaded by SetBmpPath; the zoom-plus cursor is applied when ActivateZoom turns
		/// zooming on.
		/// </summary>
		public Cursor _ZoomPlusCursor = null;
		public Cursor _CursorCursor = null;
        public Cursor _CursorCursorVertical = null;
		public AxisViewChangedDelegate AxisViewChanged;
		#endregion
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Builds the control: the designer code creates the chart with one Default area and two
		/// placeholder series, and the steps below replace those series with collection-managed
		/// ones and set the base styling.
		/// </summary>
		public DTMGraphControl()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
			// Removes the two designer series so that only series added through the collections
			// appear; the collections are built after this because they take the chart or this
			// control.
			dundasChart.Series.Clear();
			_AxisCollection = new DTMAxisCollection(dundasChart);
			_SeriesCollection = new DTMSeriesCollection(this);
			_LabelCollection = new DTMLabelCollection(this);
			_ZoneCollection = new DTMZoneCollection(dundasChart);
			_CursorCollection = new DTMCursorCollection(dundasChart);

			dundasChart.BackColor = System.Drawing.Color.White;
			dundasChart.BorderLineWidth = 0;
			dundasChart.SoftShadows = true;

			// Styles the Default area that the designer code created; later methods look it up by
			// the same name.
			ChartArea TempArea = dundasChart.ChartAreas[DEFAULT_STR];
			TempArea.BackColor = System.Drawing.Color.White;
			TempArea.EquallySizedAxesFont = true;    
			TempArea.Area3DStyle.Enable3D = false;
			TempArea.BorderStyle = ChartDashStyle.Solid;
			TempArea.BorderWidth = 1;
			TempArea.BorderColor = System.Drawing.Color.Black;

			// Both scroll bars stay hidden until a zoom step makes ConfigureScrollBars show them.
			horizontalScrlBar.Visible = false;
			horizontalScrlBar.Minimum = SCROLL_MIN;
			horizontalScrlBar.Maximum = SCROLL_MAX;

			verticalScrlBar.Visible = false;
			verticalScrlBar.Minimum = SCROLL_MIN;
			verticalScrlBar.Maximum = SCROLL_MAX;

			// Lets callers trigger the view-changed handling without a chart event; it forwards to
			// dundasChart_AxisViewChanged.
			AxisViewChanged = new AxisViewChangedDelegate(AsyncCallToViewChanged);

		}

		public Color BackGroundColor
		{
			get
			{
				return this.BackColor;
			}
			set
			{
				// Sets the control, the chart and every chart area existing now; an area added
				// later, such as the group-two overlay, keeps its own colour.
				this.BackColor = dundasChart.BackColor = value;

				foreach(ChartArea CA in dundasChart.ChartAreas)
				{
					CA.BackColor = value;
				}
			}
		}

		public Color SetBorderColor
		{
			set
			{

				// Write-only; applies only to chart areas that already exist.
				foreach(ChartArea CA in dundasChart.ChartAreas)
				{
					CA.BorderColor = value;
				}

			}
		}

		public double CurrentViewPositionForX
		{
			get
			{
				return _CurrentViewPositionForX;
			}
		}

		/// <summary>
		/// Sets the BmpPath as the path where the images for zoompanel resides.
		/// e.g. if the path is supposed to be D:\DPP\Release\Bitmaps\ then give the path as D:\DPP\Release\Bitmaps\
		/// </summary>
		/// <param name="Path"></param>
		public void SetBmpPath(string Path)
		{
			// Path is joined to each file name with no separator added. A missing file makes the
			// Bitmap or Cursor constructor throw, so fields assigned before the failure keep their
			// new values and the rest keep their old ones.
			_ZoomInActive    = new Bitmap(Path + "plus_activ.bmp");
			_ZoomInPressed   = new Bitmap(Path + "plus_pressed.bmp");	
			_ZoomInDisabled  = new Bitmap(Path + "plus_disabled.bmp");	
			_DefaultActive   = new Bitmap(Path + "defalut_activ.bmp");	
			_DefaultPressed  = new Bitmap(Path + "default_pressed.bmp");	
			_DefaultDisabled = new Bitmap(Path + "default_disabled.bmp");
			_ZoomOutActive   = new Bitmap(Path + "minus_activ.bmp");	
			_ZoomOutPressed  = new Bitmap(Path + "minus_pressed.bmp");	
			_ZoomOutDisabled = new Bitmap(Path + "minus_disabled.bmp");	
			_ZoomPlusCursor  = new Cursor(Path + "ZoomPlus.cur");	
			_CursorCursor    = new Cursor(Path + "3dwwe.cur");	
			_CursorCursorVertical = new Cursor(Path + "3dwns.cur");

			// The view starts at 100%, so only zoom-in is usable and default and zoom-out stay
			// disabled until a zoom step enables them.
			btZoomIn.Image = _ZoomInActive;
			btDefault.Image = _DefaultDisabled;
			btZoomOut.Image = _ZoomOutDisabled;

			btZoomIn.Enabled = true;
			btDefault.Enabled = false;
			btZoomOut.Enabled = false;
		}
	
		/// <summary>
		/// The collection properties hand out the instances built in the constructor; CleanUp sets
		/// them to null.
		/// </summary>
		public DTMAxisCollection AxisCollection
		{
			get
			{
				return _AxisCollection;
			}
		}

		public DTMSeriesCollection SeriesCollection
		{
			get
			{
				return _SeriesCollection;
			}
		}

		public DTMLabelCollection LabelCollection
		{
			get
			{
				return _LabelCollection;
			}
		}

		public DTMZoneCollection ZoneCollection
		{
			get
			{
				return _ZoneCollection;
			}
		}

		public DTMCursorCollection CursorCollection
		{
			get
			{
				return _CursorCollection;
			}
		}

		public bool IsZoomEnabled
		{
			get
			{
				return _IsZoomEnabled;
			}
			set
			{
				// Turning this on enables mouse range selection on both cursors of the Default
				// area, which drives AxisViewChanging and AxisViewChanged.
				_IsZoomEnabled = value;
				dundasChart.ChartAreas[DEFAULT_STR].CursorX.UserSelection = value;
				dundasChart.ChartAreas[DEFAULT_STR].CursorY.UserSelection = value;
			}
		}
	
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only the designer container is disposed here; the chart itself is released by
			// CleanUp.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			Dundas.Charting.WinControl.ChartArea TempArea = new Dundas.Charting.WinControl.ChartArea();
			Dundas.Charting.WinControl.Legend DundasLgnd = new Dundas.Charting.WinControl.Legend();
			Dundas.Charting.WinControl.Series Series1 = new Dundas.Charting.WinControl.Series();
			Dundas.Charting.WinControl.Series Series2 = new Dundas.Charting.WinControl.Series();
			this.horizontalScrlBar = new System.Windows.Forms.HScrollBar();
			this.verticalScrlBar = new System.Windows.Forms.VScrollBar();
			this.btZoomOut = new System.Windows.Forms.Button();
			this.btDefault = new System.Windows.Forms.Button();
			this.btZoomIn = new System.Windows.Forms.PictureBox();
			this.dundasChart = new Dundas.Charting.WinControl.Chart();
			((System.ComponentModel.ISupportInitialize)(this.dundasChart)).BeginInit();
			this.SuspendLayout();
			// 
			// horizontalScrlBar
			// 
			this.horizontalScrlBar.Cursor = System.Windows.Forms.Cursors.Default;
			this.horizontalScrlBar.Enabled = false;
			this.horizontalScrlBar.Location = new System.Drawing.Point(0, 376);
			this.horizontalScrlBar.Name = "horizontalScrlBar";
			this.horizontalScrlBar.Size = new System.Drawing.Size(664, 16);
			this.horizontalScrlBar.TabIndex = 0;
			this.horizontalScrlBar.Scroll += new System.Windows.Forms.ScrollEventHandler(this.horizontalScrlBar_Scroll);
			// 
			// verticalScrlBar
			// 
			this.verticalScrlBar.Cursor = System.Windows.Forms.Cursors.Default;
			this.verticalScrlBar.Enabled = false;
			this.verticalScrlBar.Location = new System.Drawing.Point(648, 48);
			this.verticalScrlBar.Name = "verticalScrlBar";
			this.verticalScrlBar.Size = new System.Drawing.Size(16, 328);
			this.verticalScrlBar.TabIndex = 1;
			this.verticalScrlBar.Scroll += new System.Windows.Forms.ScrollEventHandler(this.verticalScrlBar_Scroll);
			// 
			// btZoomOut
			// 
			this.btZoomOut.BackColor = System.Drawing.SystemColors.Control;
			this.btZoomOut.Cursor = System.Windows.Forms.Cursors.Default;
			this.btZoomOut.Location = new System.Drawing.Point(648, 32);
			this.btZoomOut.Name = "btZoomOut";
			this.btZoomOut.Size = new System.Drawing.Size(16, 16);
			this.btZoomOut.TabIndex = 2;
			this.btZoomOut.Visible = false;
			this.btZoomOut.Click += new System.EventHandler(this.OnZoomOutButtonClick);
			// 
			// btDefault
			// 
			this.btDefault.BackColor = System.Drawing.SystemColors.Control;
			this.btDefault.Cursor = System.Windows.Forms.Cursors.Default;
			this.btDefault.Location = new System.Drawing.Point(648, 16);
			this.btDefault.Name = "btDefault";
			this.btDefault.Size = new System.Drawing.Size(16, 16);
			this.btDefault.TabIndex = 3;
			this.btDefault.Visible = false;
			this.btDefault.Click += new System.EventHandler(this.OnDefaultButtonClick);
			// 
			// btZoomIn
			// 
			this.btZoomIn.BackColor = System.Drawing.SystemColors.Control;
			this.btZoomIn.Cursor = System.Windows.Forms.Cursors.Default;
			this.btZoomIn.Location = new System.Drawing.Point(648, 0);
			this.btZoomIn.Name = "btZoomIn";
			this.btZoomIn.Size = new System.Drawing.Size(16, 16);
			this.btZoomIn.TabIndex = 1;
			this.btZoomIn.TabStop = false;
			this.btZoomIn.Visible = false;
			this.btZoomIn.Click += new System.EventHandler(this.OnZoomInButtonClick);
			// 
			// dundasChart
			// 
			TempArea.Name = "Default";
			this.dundasChart.ChartAreas.Add(TempArea);
			DundasLgnd.Name = "Default";
			this.dundasChart.Legends.Add(DundasLgnd);
			this.dundasChart.Name = "dundasChart";
			this.dundasChart.Palette = Dundas.Charting.WinControl.ChartColorPalette.Grayscale;
			Series1.BorderColor = System.Drawing.Color.FromArgb(64, 64, 64);
			Series1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			Series1.Name = "Series1";
			Series1.ShadowOffset = 1;
			Series2.BorderColor = System.Drawing.Color.FromArgb(64, 64, 64);
			Series2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			Series2.Name = "Series2";
			Series2.ShadowOffset = 1;
			this.dundasChart.Series.Add(Series1);
			this.dundasChart.Series.Add(Series2);
			this.dundasChart.Size = new System.Drawing.Size(640, 376);
			this.dundasChart.TabIndex = 4;
			this.dundasChart.AxisViewChanged += new Dundas.Charting.WinControl.ViewEventHandler(this.dundasChart_AxisViewChanged);
			this.dundasChart.CursorPositionChanged += new Dundas.Charting.WinControl.Chart.CursorEventHandler(this.CursorMoved);
			this.dundasChart.AxisViewChanging += new Dundas.Charting.WinControl.ViewEventHandler(this.dundasChart_AxisViewChanging);
			// 
			// DTMGraphControl
			// 
			this.BackColor = System.Drawing.Color.White;
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.verticalScrlBar,
																		  this.horizontalScrlBar,
																		  this.btZoomIn,
																		  this.btDefault,
																		  this.btZoomOut,
																		  this.dundasChart});
			this.Name = "DTMGraphControl";
			this.Size = new System.Drawing.Size(664, 392);
			this.Resize += new System.EventHandler(this.DTMGraphControl_Resize);
			this.Load += new System.EventHandler(this.DTMGraphControl_Load);
			((System.ComponentModel.ISupportInitialize)(this.dundasChart)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		#region Initialization Functions
		/// <summary>
		/// This function initializes the chart. 
		/// </summary>
		/// <param name="GraphType"></param>
		/// <param name="XAxisRange"></param>
		/// <param name="YAxisRange"></param>
		/// <param name="XTickInterval"></param>
		/// <param name="YTickInterval"></param>
		/// <param name="XAxisText"></param>
		/// <param name="YaxisText"></param>
		/// <remarks>This function needs to be called once before drawing a graph.</remarks>
		public void InitiaLizeChart(GraphTypeEnum GraphType,PointD XAxisRange,PointD YAxisRange,double XTickInterval,
			double YTickInterval,string XAxisText,string YaxisText)
		{
			// Records the graph type for group one; the axis setup below applies only to the
			// Default area.
			SetGraphType(GroupNumberEnum.ONE,GraphType);
			dundasChart.ChartAreas[DEFAULT_STR].EquallySizedAxesFont = true;

			ChartArea TempArea = dundasChart.ChartAreas[DEFAULT_STR];

			TempArea.Area3DStyle.Enable3D = false;
			TempArea.BorderStyle = ChartDashStyle.Solid;
			TempArea.BorderWidth = 1;
			TempArea.BorderColor = System.Drawing.Color.Black;

			Dundas.Charting.WinControl.Axis xaxis = TempArea.AxisX;
			// Sets the bounds in an order that keeps Minimum at or below Maximum. When the new
			// minimum is at or above the current maximum, Maximum goes first: with current 0..10
			// and new 20..30, setting Minimum to 20 first would pass Maximum 10. Otherwise Minimum
			// goes first, as with 20..30 moving to 0..10. The equality checks skip assignments
			// that would not change anything.
			if(XAxisRange.X >= xaxis.Maximum)
			{
				if(xaxis.Maximum != XAxisRange.Y)
					xaxis.Maximum = XAxisRange.Y;
				if(xaxis.Minimum != XAxisRange.X)
					xaxis.Minimum = XAxisRange.X;
			}
			else
			{
				if(xaxis.Minimum != XAxisRange.X)
					xaxis.Minimum = XAxisRange.X;
				if(xaxis.Maximum != XAxisRange.Y)
					xaxis.Maximum = XAxisRange.Y;
			}
			// The same interval drives the axis labels and the major grid, so grid lines fall on
			// labels.
			xaxis.Interval = XTickInterval;
			xaxis.Title = XAxisText;
			xaxis.MajorGrid.Interval = XTickInterval;
			xaxis.Enabled = AxisEnabled.True;

			Dundas.Charting.WinControl.Axis yaxis = TempArea.AxisY;
			// Uses the same ordering rule as the X axis.
			if(YAxisRange.X >= yaxis.Maximum)
			{
				if(yaxis.Maximum != YAxisRange.Y)
					yaxis.Maximum = YAxisRange.Y;
				if(yaxis.Minimum != YAxisRange.X)
					yaxis.Minimum = YAxisRange.X;
			}
			else
			{
				if(yaxis.Minimum != YAxisRange.X)
					yaxis.Minimum = YAxisRange.X;
				if(yaxis.Maximum != YAxisRange.Y)
					yaxis.Maximum = YAxisRange.Y;
			}
			yaxis.Interval = YTickInterval;
			yaxis.Title = YaxisText;
			yaxis.MajorGrid.Interval = YTickInterval;
			yaxis.Enabled = AxisEnabled.True;
		}
		/// <summary>
		/// This function draws the series of points in the graph.
		/// </summary>
		/// <param name="SeriesName"></param>
		/// <param name="SeriesData"></param>
		/// <param name="SeriesColor"></param>
		/// <param name="Thickness"></param>
		public void DrawSeries(string SeriesName,PointD[] SeriesData,Color SeriesColor, int Thickness = 1,LinePatternEnum LineStyle = LinePatternEnum.Solid,GroupNumberEnum GroupNo = GroupNumberEnum.ONE,bool LegendEntry = false)
		{

			// The collection creates the series within the requested group; the values set below
			// are applied through the series object's properties.
			DTMChartDataSeries tempSeries = _SeriesCollection.AddNewSeries(GroupNo);
			tempSeries.Name = SeriesName;
			tempSeries.DataArray = SeriesData;
			tempSeries.LineColor = SeriesColor;
			tempSeries.Thickness = Thickness;
			tempSeries.LineStyle = LineStyle;
			tempSeries.LegendEntry = LegendEntry;
		}

		/// <summary>
		/// This function draws a label with the given text in the graph.
		/// </summary>
		/// <param name="LabelName"></param>
		/// <param name="LabelText"></param>
		/// <param name="X"></param>
		/// <param name="Y"></param>
		/// <param name="AttachMethod"></param>
		/// <param name="Compass"></param>
		/// <param name="LabelColor"></param>
		public void DrawLabel(string LabelName,string LabelText,double X,double Y,AttachMethodEnum AttachMethod,
			LabelCompassEnum Compass,Color LabelColor,GroupNumberEnum GroupNo)
		{
			// The label is created in the requested group and filled through its properties.
			DTMChartLabel tempLabel = _LabelCollection.AddNewLabel(GroupNo);
			tempLabel.Name = LabelName;
			tempLabel.Text = LabelText;
			tempLabel.X = X;
			tempLabel.Y = Y;
			tempLabel.Compass = Compass;
			tempLabel.LabelColor = LabelColor;			
		}

		/// <summary>
		/// This function draws a shaded zone between the range values given in the graph.
		/// </summary>
		/// <param name="ZoneName"></param>
		/// <param name="Top"></param>
		/// <param name="Bottom"></param>
		/// <param name="Left"></param>
		/// <param name="Right"></param>
		/// <param name="ForeColor"></param>
		public void DrawZone(string ZoneName,double Top,double Bottom,double Left,double Right,Color ForeColor)
		{
			// A zone with no extent in either direction is ignored.
			if(Top == Bottom && Left == Right)
				return;

			DTMChartZone tempZone = null;
			// Equal Top and Bottom means a band across the X range, created under the "X" key with
			// only Left and Right set. With Top=Bottom=5, Left=2, Right=4 this gives an X zone
			// from 2 to 4. Any other case is a "Y" zone, which gets Top and Bottom, plus Left and
			// Right when they differ.
			if(Top == Bottom)
				tempZone = _ZoneCollection.AddNewZone("X",ZoneName);
			else
				tempZone =  _ZoneCollection.AddNewZone("Y",ZoneName);

			tempZone.Name = ZoneName;
			if(Top != Bottom)
			{
				tempZone.Bottom = Bottom;
				tempZone.Top = Top;
			}
			if(Left != Right)
			{
				tempZone.Left = Left;
				tempZone.Right = Right;
			}
			tempZone.ZoneColor = ForeColor;            
		}
		#endregion
		
		/// <summary>
		/// This function sets the graph type.
		/// </summary>
		/// <param name="GroupNo"></param>
		/// <param name="GraphType"></param>
		public void SetGraphType(GroupNumberEnum GroupNo,GraphTypeEnum GraphType)
		{
			// Values other than group ONE or TWO leave both stored types unchanged.
			if(GroupNo == GroupNumberEnum.ONE)
			{
				GrpOneGraphType = GraphType;
			}
			else if(GroupNo == GroupNumberEnum.TWO)
			{
				GrpTwoGraphType = GraphType;
			}
		}
   
		/// <summary>
		/// Returns an overlay chart area for group two, creating it on the first call. Later calls
		/// return the existing area without copying ranges again.
		/// </summary>
		internal static ChartArea CreateGrp2ChartArea(Chart dundasChart)
		{
			ChartArea grp1ChartArea = dundasChart.ChartAreas[DEFAULT_STR];
			// Automatic layout is turned off first so that the explicit percentage rectangles
			// below are kept.
			grp1ChartArea.Position.Auto = false;
			grp1ChartArea.InnerPlotPosition.Auto = false;

			ChartArea grp2ChartArea = null;
			// GetIndex returns -1 when no area of that name exists yet.
			if(dundasChart.ChartAreas.GetIndex(CHART_AREA_STR) == -1)
			{
				// Rectangles are in percent of the chart size; the overlay copies them so both
				// plots occupy the same region.
				grp1ChartArea.Position.FromRectangleF(new RectangleF(3,3,94,94));
				grp1ChartArea.InnerPlotPosition.FromRectangleF(new RectangleF(7.22309f,2.23404f,80.4368f,83.8334f));
				grp1ChartArea.EquallySizedAxesFont = false;

				grp2ChartArea = new ChartArea();
				grp2ChartArea.Name = CHART_AREA_STR;
				grp2ChartArea.BackColor = System.Drawing.Color.Transparent;
				grp2ChartArea.BorderColor = System.Drawing.Color.Transparent;

				grp2ChartArea.Position.FromRectangleF(grp1ChartArea.Position.ToRectangleF());
				grp2ChartArea.InnerPlotPosition.FromRectangleF(grp1ChartArea.InnerPlotPosition.ToRectangleF());
			
				// Hide all the Axis.
				grp2ChartArea.AxisX.MajorGrid.Enabled = false;
				grp2ChartArea.AxisX.MajorTickMark.Enabled = false;
				grp2ChartArea.AxisX.LabelStyle.Enabled = false;
			
				grp2ChartArea.AxisY.MajorGrid.Enabled = false;
				grp2ChartArea.AxisY.MajorTickMark.Enabled = false;
				grp2ChartArea.AxisY.LabelStyle.Enabled = false;

				grp2ChartArea.AxisX2.MajorGrid.Enabled = false;
				grp2ChartArea.AxisX2.MajorTickMark.Enabled = false;
				grp2ChartArea.AxisX2.LabelStyle.Enabled = false;
			
				grp2ChartArea.AxisY2.MajorGrid.Enabled = false;
				grp2ChartArea.AxisY2.MajorTickMark.Enabled = false;
				grp2ChartArea.AxisY2.LabelStyle.Enabled = false;

				// The ranges are crossed: the overlay X axis takes group one's Y range and its Y
				// axis takes group one's X range, with the secondary axes crossed the same way.
				// Values on the overlay's X axis therefore land on group one's Y scale.
				grp2ChartArea.AxisY.StartFromZero = grp1ChartArea.AxisY.StartFromZero;
				grp2ChartArea.AxisX.Minimum = grp1ChartArea.AxisY.Minimum;
				grp2ChartArea.AxisX.Maximum = grp1ChartArea.AxisY.Maximum;
				grp2ChartArea.AxisX.Reverse = grp1ChartArea.AxisY.Reverse;
			
				grp2ChartArea.AxisY.Minimum = grp1ChartArea.AxisX.Minimum;
				grp2ChartArea.AxisY.Maximum =  grp1ChartArea.AxisX.Maximum;
				grp2ChartArea.AxisY.Reverse = grp1ChartArea.AxisX.Reverse;
			
				grp2ChartArea.AxisX2.Minimum = grp1ChartArea.AxisY2.Minimum;
				grp2ChartArea.AxisX2.Maximum =  grp1ChartArea.AxisY2.Maximum;
				grp2ChartArea.AxisX2.Reverse = grp1ChartArea.AxisY2.Reverse;
			
				grp2ChartArea.AxisY2.Minimum = grp1ChartArea.AxisX2.Minimum;
				grp2ChartArea.AxisY2.Maximum = grp1ChartArea.AxisX2.Maximum;
				grp2ChartArea.AxisY2.Reverse = grp1ChartArea.AxisX2.Reverse;

				// The area is added only after it is fully configured.
				dundasChart.ChartAreas.Add(grp2ChartArea);
			}
			else
			{
				grp2ChartArea = dundasChart.ChartAreas[CHART_AREA_STR];
			}

			return grp2ChartArea;
		}

		/// <summary>
		/// Whether the Graph types given in the funtion cannot be drawn in a single trace
		/// </summary>
		/// <param name="GraphTypeOne"></param>
		/// <param name="GraphTypeTwo"></param>
		/// <returns></returns>
		internal bool UncompatibleGraphTypes(GraphTypeEnum GraphTypeOne,GraphTypeEnum GraphTypeTwo)
		{
			// True only when exactly one type is Bar and the other is set and not Bar. Bar with
			// Line gives true, while Bar with Bar, Bar with NotSet and Line with Line give false.
			if(((GraphTypeOne == GraphTypeEnum.Bar) && ((GraphTypeTwo != GraphTypeEnum.Bar) && (GraphTypeTwo != GraphTypeEnum.NotSet)))
				|| (GraphTypeTwo == GraphTypeEnum.Bar && (GraphTypeOne != GraphTypeEnum.Bar &&
				(GraphTypeOne != GraphTypeEnum.NotSet))))
				return true;

			return false;
		}

		public void SetOutlineStatus(bool IsShowOutline)
		{
			ShowOutline = IsShowOutline;
		}
	
		public void SetBarWidth(double Width)
		{
			// Formats with four decimals and then replaces any comma decimal separator a culture
			// may produce, so 0.5 becomes "0.5000" either way.
			BarWidth = Width.ToString("f4");
			BarWidth = BarWidth.Replace(",",".");
		}
		
		public void HideGraphs(params int[] IndexList)
		{     
			// Lookups that yield null are skipped. One logical series can hold several chart
			// series in _SeriesList, and all of them are disabled.
			for(int index = 0;index < IndexList.Length;++index)
			{
				if(_SeriesCollection[IndexList[index]] != null)
				{
					DTMChartDataSeries tempSer = _SeriesCollection[IndexList[index]];
					foreach(Series chartSeries in tempSer._SeriesList)
						chartSeries.Enabled = false;					
				}
			}
		}

		/// <summary>
		/// Same as the index overload, but looks series up by name.
		/// </summary>
		public void HideGraphs(params string[] IndexList)
		{
			for(int index = 0;index < IndexList.Length;++index)
			{
				if(_SeriesCollection[IndexList[index]] != null)
				{
					DTMChartDataSeries tempSer = _SeriesCollection[IndexList[index]];
					foreach(Series chartSeries in tempSer._SeriesList)
						chartSeries.Enabled = false;					
				}
			}
		}
		/// <summary>
		/// Re-enables every chart series under each found entry; unknown entries are skipped.
		/// </summary>
		public void ShowGraphs(params int[] IndexList)
		{
			for(int index = 0;index < IndexList.Length;++index)
			{
				if(_SeriesCollection[IndexList[index]] != null)
				{
					DTMChartDataSeries tempSer = _SeriesCollection[IndexList[index]];
					foreach(Series chartSeries in tempSer._SeriesList)
						chartSeries.Enabled = true;					
				}
			}
		}

		public void ShowGraphs(params string[] IndexList)
		{
			for(int index = 0;index < IndexList.Length;++index)
			{
				if(_SeriesCollection[IndexList[index]] != null)
				{
					DTMChartDataSeries tempSer = _SeriesCollection[IndexList[index]];
					foreach(Series chartSeries in tempSer._SeriesList)
						chartSeries.Enabled = true;					
				}
			}
		}
		
		private bool IsZoomRequired()
		{
			// True as soon as any axis in the collection has Zoom set; false for an empty
			// collection.
			bool _zoomReqd = false;

			for(int index = 0;index < this._AxisCollection.Count;++index)
			{
				if(_AxisCollection[index].Zoom)
				{
					_zoomReqd = true;
					break;
				}
			}

			return _zoomReqd;
		}

		private void DTMGraphControl_Load(object sender, System.EventArgs e)
		{
			// Forces a repaint once the control is first loaded.
			this.Refresh();
		}

		
		/// <summary>
		/// Chooses label, grid and tick intervals from how many 50-pixel slots the visible view
		/// spans. The span is divided into at least ten parts, and the resulting interval is
		/// aligned to multiples of the axis's MinLabelInterval.
		/// </summary>
		private void SetAxisTickInterval(DTMChartAxis Axis)
		{
			double XMin = 0; double XMax = 0;
			
			// The view position is re-aligned first so that the view minimum read next matches
			// Position.
			ResetViewPosForAdj(Axis);

			XMin = Axis._D1Axis.View.GetViewMinimum();
			XMax = Axis._D1Axis.View.GetViewMaximum();

			int yPixelXMin = (int)Axis._D1Axis.ValueToPixelPosition(XMin);
			int yPixelXMax = (int)Axis._D1Axis.ValueToPixelPosition(XMax);

			// Pixel length of the visible range; Abs covers reversed or vertical axes where the
			// maximum maps to a smaller pixel.
			int yPixelDifference = System.Math.Abs(yPixelXMax - yPixelXMin);

			double Diff = ((double)yPixelDifference / TICK_INTERVAL_PIXEL);

			double viewDiffInSec = (XMax - XMin);

			double DiffInSecOrDays = 0;

			// Below ten slots the span is still split into ten, so the candidate interval is span
			// / max(Diff, 10). A 600-pixel view gives Diff 12, and a 100-unit span gives about
			// 8.33.
			if(Diff > 10)
			{
				DiffInSecOrDays = viewDiffInSec / Diff;
			}
			else
			{
				DiffInSecOrDays = viewDiffInSec / 10;
			}

			double MinTickInterval;

			// On time-label axes the span is multiplied by 86400 (24*60*60), so intervals there
			// are 86400 times the axis units. The position snapping elsewhere divides by the same
			// factor to return to axis units.
			if(Axis.AnnotationMethod == AnnotationMethodEnum.AnnotateTimeLabels)
			{
				if(Diff > 10)
				{
					DiffInSecOrDays = viewDiffInSec * 24 * 60 * 60 / Diff;
				}
				else
				{
					DiffInSecOrDays = viewDiffInSec * 24 * 60 * 60 / 10;
				}

				double MinLabelInterval = Axis.MinLabelInterval;
				// factor is the number of candidate intervals that fit in one MinLabelInterval,
				// with a minimum of 1, so MinTickInterval is a whole fraction of the label
				// interval.
				double factor = System.Math.Floor(MinLabelInterval / DiffInSecOrDays);

				if(factor == 0)
				{
					factor = 1;
				}

				MinTickInterval = MinLabelInterval / factor;

				// A candidate finer than MinLabelInterval keeps labels at MinLabelInterval and
				// puts the grid at the finer MinTickInterval. For example, a 20-unit span over 600
				// pixels gives a candidate of about 1.667; with MinLabelInterval 5, factor is 3,
				// so labels fall every 5 and grid lines every 1.667.
				if(DiffInSecOrDays < MinLabelInterval)
				{
					Axis._D1Axis.LabelStyle.Interval = MinLabelInterval;
					Axis._D1Axis.MajorGrid.Interval = MinTickInterval;
					Axis.TickInterval =MinTickInterval;
				}
				else
				{
					// Otherwise the candidate is rounded down to a multiple of MinLabelInterval: a
					// candidate of 8.33 with MinLabelInterval 5 gives 5 for labels, grid and
					// ticks.
					Axis._D1Axis.LabelStyle.Interval = System.Math.Floor(DiffInSecOrDays/MinLabelInterval) * MinLabelInterval;
					Axis._D1Axis.MajorGrid.Interval = System.Math.Floor(DiffInSecOrDays/MinLabelInterval) * MinLabelInterval;
					Axis.TickInterval = System.Math.Floor(DiffInSecOrDays/MinLabelInterval) * MinLabelInterval;
				}
			}
			else
			{
				// Non-time axes use the unscaled span but follow the same rounding rules.
				double factor = System.Math.Floor(Axis.MinLabelInterval/DiffInSecOrDays);

				if(factor == 0)
				{
					factor = 1;
				}

				MinTickInterval = Axis.MinLabelInterval / factor;

				if(DiffInSecOrDays < Axis.MinLabelInterval)
				{
					Axis._D1Axis.LabelStyle.Interval = Axis.MinLabelInterval;
					Axis._D1Axis.MajorGrid.Interval = MinTickInterval;
					Axis.TickInterval =MinTickInterval;
				}
				else
				{
					Axis._D1Axis.LabelStyle.Interval = System.Math.Floor(DiffInSecOrDays/Axis.MinLabelInterval) * Axis.MinLabelInterval;
					Axis._D1Axis.MajorGrid.Interval = System.Math.Floor(DiffInSecOrDays/Axis.MinLabelInterval) * Axis.MinLabelInterval;
					Axis.TickInterval = System.Math.Floor(DiffInSecOrDays/Axis.MinLabelInterval) * Axis.MinLabelInterval;
				}
			}
						
		}
		
		/// <summary>
		/// When the reported view minimum differs from Position, Position is moved further by that
		/// gap. Position 10 with a view minimum of 8 becomes 12. When the two are equal, nothing
		/// changes.
		/// </summary>
		public void ResetViewPosForAdj(DTMChartAxis Axis)
		{
			if(Axis._D1Axis.View.GetViewMinimum() != Axis._D1Axis.View.Position)
			{
				double pos = Axis._D1Axis.View.Position - Axis._D1Axis.View.GetViewMinimum();
				Axis._D1Axis.View.Position += pos;
			}     
		}

		public bool Repaint
		{
			set
			{
				// Setting false suspends chart updates with BeginInit, and setting true ends them
				// and invalidates the chart. Calls must be paired, and the getter always returns
				// true.
				if(value)
				{
					dundasChart.EndInit();
					dundasChart.Invalidate();
				}
				else
				{
					dundasChart.BeginInit();
				}
			}
			get
			{
				return true;
			}
		}

		public bool ConvertDataCoordToCoord(GroupNumberEnum GroupNo,double Dx, double Dy, ref int Cx, ref int Cy)
		{
			int xPixel = 0;
			int yPixel = 0;

			// Conversion uses the Default area's primary X and Y axes, and the pixel values are
			// truncated to int.
			xPixel = (int)dundasChart.ChartAreas[DEFAULT_STR].AxisX.ValueToPixelPosition(Dx);
			yPixel = (int)dundasChart.ChartAreas[DEFAULT_STR].AxisY.ValueToPixelPosition(Dy);
			
			Cx = xPixel ;
			Cy = yPixel ;


			// Returns false only when both pixel values come out as -1.
			if ( Cx == -1 && Cy == -1 )
				return false ;
			else
				return true ;

		}
		
		public void SetParent(Control Cntrl)
		{
			// Parents the given control to the chart so it is drawn over the plot.
			Cntrl.Parent = dundasChart;
		}

		public void ConvertCoordToDataCoord(int GroupNo,int Cx, int Cy, ref double Dx, ref double Dy)
		{
			double xAxis = 0.0;
			double yAxis = 0.0;

			// The inverse of ConvertDataCoordToCoord, also on the Default area's primary axes.
			xAxis = dundasChart.ChartAreas[DEFAULT_STR].AxisX.PixelPositionToValue(Cx);
			yAxis = dundasChart.ChartAreas[DEFAULT_STR].AxisY.PixelPositionToValue(Cy);
			
			Dx = xAxis;
			Dy = yAxis;			
		}

		public bool IsCoordinateInPlotArea(int x, int y)
		{
			Axis XAxis = dundasChart.ChartAreas[DEFAULT_STR].AxisX;
			Axis YAxis = dundasChart.ChartAreas[DEFAULT_STR].AxisY;

			// The pixel bounds of the full axis ranges. Screen y grows downward, so the Y maximum
			// maps to the smaller pixel value and the test checks y between yPixelAreaMax and
			// yPixelAreaMin. Points on the edges count as inside.
			int xPixelAreaMin = (int)XAxis.ValueToPixelPosition(XAxis.Minimum);
			int xPixelAreaMax = (int)XAxis.ValueToPixelPosition(XAxis.Maximum);
			int yPixelAreaMax = (int)YAxis.ValueToPixelPosition(YAxis.Maximum);
			int yPixelAreaMin = (int)YAxis.ValueToPixelPosition(YAxis.Minimum);

			if(x < xPixelAreaMin || x > xPixelAreaMax || y < yPixelAreaMax || y > yPixelAreaMin)
				return false;

			return true;
		}

		private void OnZoomInButtonClick(object sender, System.EventArgs e)
		{
			// The first click turns zooming on and resets all views to their full range before
			// stepping.
			if(!IsZoomEnabled)
				ActivateZoom();

			StepZoomIn();

			// After any step there is something to undo, so default and zoom-out are enabled.
			if(!btDefault.Enabled)
			{
				btDefault.Enabled = true;
				btDefault.Image = _DefaultActive;
			}

			if(!btZoomOut.Enabled)
			{
				btZoomOut.Enabled = true;
				btZoomOut.Image = _ZoomOutActive;
			}

			// Zoom-in is disabled only once both X and Y have reached the last table entry.
			if((_Current_X_ZoomStep == _ZoomPercentages.Length-1)&&(_Current_Y_ZoomStep == _ZoomPercentages.Length-1))
			{
				btZoomIn.Enabled = false;
				btZoomIn.Image = _ZoomInDisabled;
			}

			DTMChartAxis xAxis = _AxisCollection[XAXIS_STR];
			DTMChartAxis yAxis = _AxisCollection[YAXIS_STR];
			DTMChartAxis y2Axis = _AxisCollection[Y2AXIS_STR];

			// The vertical scroll bar follows Y when Y zooms, otherwise Y2 when Y2 zooms; if
			// neither zooms, the previous choice is kept.
			if(yAxis.Zoom)
				_ParentVScrollAxis = ChartAxisEnum.AxisY;
			else if(y2Axis.Zoom)
				_ParentVScrollAxis = ChartAxisEnum.AxisY2;


			this.PlaceZoomScrollControls(_AxisCollection[XAXIS_STR].GetViewMin(),
										 _AxisCollection[XAXIS_STR].GetViewMax(),
										 _AxisCollection[YAXIS_STR].GetViewMin(),
										 _AxisCollection[YAXIS_STR].GetViewMax());

			if(AxisRangeChanged != null)
				AxisRangeChanged(this,new EventArgs());
		}

		private void ActivateZoom()
		{
			// Goes through the property so that mouse range selection is enabled together with the
			// flag.
			IsZoomEnabled = true;
			btZoomIn.Image = _ZoomInPressed;
			Cursor = _ZoomPlusCursor;

			DTMChartAxis yAxis = _AxisCollection[YAXIS_STR];
			DTMChartAxis y2Axis = _AxisCollection[Y2AXIS_STR];

			// The converter is created once, with Y as the primary axis if Y zooms, otherwise Y2
			// if it zooms. Its ranges come from the axis Min and Max at that moment.
			if(_AxisValueConverter == null)
			{
				if(yAxis.Zoom)
				{
					_AxisValueConverter = new AxisValueConverter(yAxis.Min,yAxis.Max,y2Axis.Min,y2Axis.Max);
					_ParentVScrollAxis = ChartAxisEnum.AxisY;
				}
				if(y2Axis.Zoom && _AxisValueConverter == null)
				{
					_AxisValueConverter = new AxisValueConverter(y2Axis.Min,y2Axis.Max,yAxis.Min,yAxis.Max);
					_ParentVScrollAxis = ChartAxisEnum.AxisY2;
				}
			}

			// Every axis in the collection gets a full-range view, so the first step starts from
			// 100%.
			foreach(DTMChartAxis Axis in _AxisCollection)
			{
				Axis._D1Axis.View.Position = Axis.Min;
				Axis._D1Axis.View.Size = Axis.Max - Axis.Min;
				ResetViewPosForAdj(Axis);
			}

			_CurrentViewPositionForX = this._AxisCollection[XAXIS_STR]._D1Axis.View.Position;
		}

		/// <summary>
		/// Advances each zooming axis one table step. Each view is recomputed, snapped to its new
		/// label interval and clamped, and its scroll bar is updated; Y2 is then re-derived from Y.
		/// </summary>
		private void StepZoomIn()
		{
			DTMChartAxis xAxis = _AxisCollection[XAXIS_STR];
			DTMChartAxis yAxis = _AxisCollection[YAXIS_STR];
			DTMChartAxis y2Axis = _AxisCollection[Y2AXIS_STR];

			if(xAxis.Zoom)
			{ 
				if(_Current_X_ZoomStep < _ZoomPercentages.Length-1)
				{
					_Current_X_ZoomStep++;
					_CurrentZoomPercentFor_X = _ZoomPercentages[_Current_X_ZoomStep];
					// For example, an axis range of 0..1000 at step 1 (125%) gives a view size of
					// 800.
					xAxis._D1Axis.View.Size = ((xAxis.Max-xAxis.Min)*100) / _CurrentZoomPercentFor_X;
					
					SetAxisTickInterval(xAxis);
					
					if(xAxis.AnnotationMethod == AnnotationMethodEnum.AnnotateTimeLabels)  
					{
						// Snaps the view start down to a multiple of the label interval, converted
						// back to axis units on time axes by dividing by 86400, so the first label
						// sits at the left edge.
						xAxis._D1Axis.View.Position = System.Math.Floor(xAxis._D1Axis.View.Position / (xAxis._D1Axis.LabelStyle.Interval/(60*24*60))) * (xAxis._D1Axis.LabelStyle.Interval/(60*24*60));
					}
					else
					{
						xAxis._D1Axis.View.Position = System.Math.Floor(xAxis._D1Axis.View.Position / xAxis._D1Axis.LabelStyle.Interval) * xAxis._D1Axis.LabelStyle.Interval;
					}
					
					// Rounding down can move the start before the axis minimum, so it is clamped
					// back.
					if(xAxis._D1Axis.View.Position < xAxis.Min)
					{
						xAxis._D1Axis.View.Position = xAxis.Min;
					}
					this._CurrentViewPositionForX = xAxis._D1Axis.View.Position;
					ResetViewPosForAdj(xAxis);
					ConfigureScrollBars(xAxis);          
				}	
			}
			if(yAxis.Zoom)
			{
				// An axis already at the last step is left unchanged.
				if(_Current_Y_ZoomStep < _ZoomPercentages.Length-1)
				{
					_Current_Y_ZoomStep++;
					_CurrentZoomPercentFor_Y = _ZoomPercentages[_Current_Y_ZoomStep];
					yAxis._D1Axis.View.Size = ((yAxis.Max-yAxis.Min)*100) / _CurrentZoomPercentFor_Y;
				
					SetAxisTickInterval(yAxis);
				
					yAxis._D1Axis.View.Position = System.Math.Floor(yAxis._D1Axis.View.Position / yAxis._D1Axis.LabelStyle.Interval) * yAxis._D1Axis.LabelStyle.Interval;
				
					if(yAxis._D1Axis.View.Position < yAxis.Min)
					{
						yAxis._D1Axis.View.Position = yAxis.Min;
					}
					ResetViewPosForAdj(yAxis);
					ConfigureScrollBars(yAxis);			
				}
				// Y2 is recomputed whenever Y zooms, even at the last step. Its view is mapped
				// through the converter from Y's visible min and max.
				if(y2Axis.Zoom)
				{
				//Calculate the range for Y2
					try
					{
						double pos2 = _AxisValueConverter.ComputeSecondaryAxisValue(yAxis._D1Axis.View.GetViewMinimum());
						double pos2max = _AxisValueConverter.ComputeSecondaryAxisValue(yAxis._D1Axis.View.GetViewMaximum());
						y2Axis._D1Axis.View.Position = pos2;
						y2Axis._D1Axis.View.Size = pos2max - pos2;					
					}
					catch
					{
						// If the converter call fails, including when no converter exists, Y2
						// takes Y's position and a size computed from Y's range and the current Y
						// percent.
						y2Axis._D1Axis.View.Position = yAxis._D1Axis.View.Position;
						y2Axis._D1Axis.View.Size = (yAxis.Max - yAxis.Min) * 100/_CurrentZoomPercentFor_Y;
					}
				
					SetAxisTickInterval(y2Axis);
						
					ConfigureScrollBars(y2Axis);
				}
			}
		}

		/// <summary>
		/// Rebuilds the X and Y views from the current zoom percent and the current scroll bar
		/// positions, then repositions the controls and raises AxisRangeChanged.
		/// </summary>
		public void SetViewAtCurrentZoomLevel()
		{
			DTMChartAxis xAxis = _AxisCollection[XAXIS_STR];
			DTMChartAxis yAxis = _AxisCollection[YAXIS_STR];
			DTMChartAxis y2Axis = _AxisCollection[Y2AXIS_STR];

			double xPosition = 0;
			double yPosition = 0;

			if(xAxis.Zoom)
			{
				// At 100% the view starts at Min. Otherwise the scroll value is mapped onto
				// Min..Max, so a value of 250 on a 0..100 axis gives 25.
				if(_CurrentZoomPercentFor_X == 100)
					xPosition = xAxis.Min;
				else
					xPosition = LinearInterpolation(horizontalScrlBar.Value,SCROLL_MIN,SCROLL_MAX,xAxis.Min,xAxis.Max);

				xAxis._D1Axis.View.Size = ((xAxis.Max - xAxis.Min) * 100) / _CurrentZoomPercentFor_X;

				// A start that would push the view past Max is moved back so the view ends exactly
				// at Max.
				if(xPosition + xAxis._D1Axis.View.Size > xAxis.Max)
					xAxis._D1Axis.View.Position = xAxis.Max - xAxis._D1Axis.View.Size;
				else
					xAxis._D1Axis.View.Position = xPosition;

				SetAxisTickInterval(xAxis);
				
				if(xAxis.AnnotationMethod == AnnotationMethodEnum.AnnotateTimeLabels)  
				{
					// Unlike the zoom steps, this rounds to the nearest label multiple instead of
					// rounding down.
					xAxis._D1Axis.View.Position = System.Math.Round(xAxis._D1Axis.View.Position / (xAxis._D1Axis.LabelStyle.Interval/(60*24*60))) * (xAxis._D1Axis.LabelStyle.Interval/(60*24*60));
				}
				else
				{
					xAxis._D1Axis.View.Position = System.Math.Round(xAxis._D1Axis.View.Position / xAxis._D1Axis.LabelStyle.Interval) * xAxis._D1Axis.LabelStyle.Interval;
				}
			
				// A scroll bar at its left end always shows the axis start.
				if(horizontalScrlBar.Value == 0)
					xAxis._D1Axis.View.Position = xAxis.Min;
		
				ResetViewPosForAdj(xAxis);
				ConfigureScrollBars(xAxis);
			}

			if(yAxis.Zoom)
			{
				if(_CurrentZoomPercentFor_Y == 100)
					yPosition = yAxis.Min;
				else
				{
					// The vertical bar runs top-down, so Value + LargeChange (the thumb's bottom
					// edge), capped at 1000, gives the view's lower end. The negated range maps 0
					// to Max and 1000 to Min. On a 0..100 axis, Value 0 with LargeChange 500 gives
					// 50.
					int currValue = verticalScrlBar.Value + verticalScrlBar.LargeChange;

					currValue = currValue > SCROLL_MAX ? SCROLL_MAX : currValue;
					yPosition = -LinearInterpolation(currValue,SCROLL_MIN,SCROLL_MAX,-yAxis.Max,-yAxis.Min);
				}

				yAxis._D1Axis.View.Size = ((yAxis.Max - yAxis.Min) * 100) / _CurrentZoomPercentFor_Y;

				if(yPosition + yAxis._D1Axis.View.Size > yAxis.Max)
					yAxis._D1Axis.View.Position = yAxis.Max - yAxis._D1Axis.View.Size;
				else
					yAxis._D1Axis.View.Position = yPosition;

				SetAxisTickInterval(yAxis);

				if(yAxis.AnnotationMethod == AnnotationMethodEnum.AnnotateTimeLabels)  
				{
					yAxis._D1Axis.View.Position = System.Math.Round(yAxis._D1Axis.View.Position / (yAxis._D1Axis.LabelStyle.Interval/(60*24*60))) * (yAxis._D1Axis.LabelStyle.Interval/(60*24*60));
				}
				else
					yAxis._D1Axis.View.Position = System.Math.Round(yAxis._D1Axis.View.Position / yAxis._D1Axis.LabelStyle.Interval) * yAxis._D1Axis.LabelStyle.Interval;

				// A vertical bar at its bottom end always shows the axis minimum.
				if(verticalScrlBar.Value == SCROLL_MAX)
					yAxis._D1Axis.View.Position = yAxis.Min;

				ResetViewPosForAdj(yAxis);
				ConfigureScrollBars(yAxis);

				if(y2Axis.Zoom)
				{
				//Calculate the range for Y2
					try
					{
						double pos2 = _AxisValueConverter.ComputeSecondaryAxisValue(yAxis._D1Axis.View.GetViewMinimum());
						double pos2max = _AxisValueConverter.ComputeSecondaryAxisValue(yAxis._D1Axis.View.GetViewMaximum());
						y2Axis._D1Axis.View.Position = pos2;
						y2Axis._D1Axis.View.Size = pos2max - pos2;
					}
					catch
					{
						// If the converter call fails, Y2 copies Y's view exactly.
						y2Axis._D1Axis.View.Position = yAxis._D1Axis.View.Position;
						y2Axis._D1Axis.View.Size = yAxis._D1Axis.View.Size;
					}
				
					SetAxisTickInterval(y2Axis);
						
					ConfigureScrollBars(y2Axis);
				}
			}

			PlaceZoomScrollControls(xAxis.GetViewMin(),xAxis.GetViewMax(),yAxis.GetViewMin(),yAxis.GetViewMax());

			if(this.AxisRangeChanged != null)
				AxisRangeChanged(this,new EventArgs());
		}

		private double LinearInterpolation(double X, double X1, double X2, double Y1, double Y2)
		{
			// Maps X from X1..X2 onto Y1..Y2 without clamping; a zero-width source range returns
			// Y1. For example, 250 in 0..1000 mapped onto 0..100 gives 25.
			if(X2 == X1)
			{
				return Y1;
			}
			return Y1 + (Y2-Y1)/(X2-X1) * (X-X1);
		}

		/// <summary>
		/// Returns to the unzoomed state: the scroll bars are hidden, only zoom-in stays enabled,
		/// and each zoomed axis above 100% gets its full range back.
		/// </summary>
		private void OnDefaultButtonClick(object sender, System.EventArgs e)
		{
			btDefault.Enabled = false;
			btZoomOut.Enabled = false;
			
			btDefault.Image = _DefaultDisabled;
			btZoomOut.Image = _ZoomOutDisabled;

			horizontalScrlBar.Enabled = horizontalScrlBar.Visible = false;
			verticalScrlBar.Enabled = verticalScrlBar.Visible = false;

			if(!btZoomIn.Enabled)
			{
				btZoomIn.Enabled = true;
				btZoomIn.Image = _ZoomInActive;
			}

			DTMChartAxis xAxis = _AxisCollection[XAXIS_STR];
			DTMChartAxis yAxis = _AxisCollection[YAXIS_STR];
			DTMChartAxis y2Axis = _AxisCollection[Y2AXIS_STR];

			if(xAxis.Zoom && _CurrentZoomPercentFor_X > 100)
			{
				_Current_X_ZoomStep = 0;
				_CurrentZoomPercentFor_X = 100;
				this._CurrentViewPositionForX = xAxis._D1Axis.View.Position = xAxis.Min;
				xAxis._D1Axis.View.Size = xAxis.Max - xAxis.Min;
				SetAxisTickInterval(_AxisCollection[XAXIS_STR]);
			}
			// Y2 is reset only together with Y, since it follows Y.
			if(yAxis.Zoom && _CurrentZoomPercentFor_Y > 100)
			{
				_Current_Y_ZoomStep = 0;
				_CurrentZoomPercentFor_Y = 100;
				yAxis._D1Axis.View.Position = yAxis.Min;
				yAxis._D1Axis.View.Size = yAxis.Max - yAxis.Min;
				SetAxisTickInterval(_AxisCollection[YAXIS_STR]);

				if(y2Axis.Zoom)
				{
					y2Axis._D1Axis.View.Position = y2Axis.Min;
					y2Axis._D1Axis.View.Size = y2Axis.Max - y2Axis.Min;
					SetAxisTickInterval(_AxisCollection[Y2AXIS_STR]);
				}
			}

			// The views are already at full range here, so the controls are placed for the whole
			// plot.
			this.PlaceZoomScrollControls(_AxisCollection[XAXIS_STR].GetViewMin(),
				_AxisCollection[XAXIS_STR].GetViewMax(),
				_AxisCollection[YAXIS_STR].GetViewMin(),
				_AxisCollection[YAXIS_STR].GetViewMax());

			if(AxisRangeChanged != null)
				AxisRangeChanged(this,new EventArgs());

			// Zooming is switched off last, which disables mouse selection; the next zoom-in click
			// runs ActivateZoom again.
			IsZoomEnabled = false;
			this.Cursor = Cursors.Default;

		}

		private void OnZoomOutButtonClick(object sender, System.EventArgs e)
		{
			// Y2 has no call here because StepZoomOut on Y also updates it.
			DTMChartAxis xAxis = _AxisCollection[XAXIS_STR];
			DTMChartAxis yAxis = _AxisCollection[YAXIS_STR];

			if(xAxis.Zoom)
			{
				StepZoomOut(ref _CurrentZoomPercentFor_X,ref _Current_X_ZoomStep,xAxis);
			}
			if(yAxis.Zoom)
			{
				StepZoomOut(ref _CurrentZoomPercentFor_Y,ref _Current_Y_ZoomStep,yAxis);
			}

			// Default and zoom-out are disabled only when both directions are back at 100%.
			if(_CurrentZoomPercentFor_X == 100 &&  _CurrentZoomPercentFor_Y == 100)
			{
				btDefault.Enabled = false;
				btZoomOut.Enabled = false;
			
				btDefault.Image = _DefaultDisabled;
				btZoomOut.Image = _ZoomOutDisabled;
			}

			if(!btZoomIn.Enabled)
			{
				btZoomIn.Enabled = true;
				btZoomIn.Image = _ZoomInActive;
			}

			this.PlaceZoomScrollControls(_AxisCollection[XAXIS_STR].GetViewMin(),
				_AxisCollection[XAXIS_STR].GetViewMax(),
				_AxisCollection[YAXIS_STR].GetViewMin(),
				_AxisCollection[YAXIS_STR].GetViewMax());

			if(AxisRangeChanged != null)
				AxisRangeChanged(this,new EventArgs());
		}

		/// <summary>
		/// Steps one axis out by one table level. The percent and step are passed by reference so
		/// that the X or Y state fields are updated in place.
		/// </summary>
		private void StepZoomOut(ref double CurrentZoomPercent,ref int CurrentZoomStep,DTMChartAxis Axis)
		{
			// Clamps the step into the table's index range before it is used as an index.
			if(CurrentZoomStep < 0)
				CurrentZoomStep = 0;

			if(CurrentZoomStep > _ZoomPercentages.Length-1)
				CurrentZoomStep = _ZoomPercentages.Length-1;

			// A percent between table entries, left by a mouse zoom, first snaps down to the entry
			// at the current step without changing the step. For example, 300% at step 3 becomes
			// 200%. An exact match moves one step lower, and at step 0 the method returns with
			// nothing changed.
			if(CurrentZoomPercent > _ZoomPercentages[CurrentZoomStep])
			{
				CurrentZoomPercent = _ZoomPercentages[CurrentZoomStep];
			}
			else if(CurrentZoomPercent == _ZoomPercentages[CurrentZoomStep])
			{
				if(CurrentZoomStep > 0)
				{
					CurrentZoomStep = CurrentZoomStep - 1;
					CurrentZoomPercent = _ZoomPercentages[CurrentZoomStep];
				}
				else
					return;
			}

			Axis._D1Axis.View.Size = ((Axis.Max-Axis.Min)*100) / CurrentZoomPercent;

			// Growing the view can push it past Max, so the start is moved back.
			if(Axis._D1Axis.View.Position + Axis._D1Axis.View.Size > Axis.Max)
			{
				Axis._D1Axis.View.Position = Axis.Max - Axis._D1Axis.View.Size;
			}

			// X is snapped to label multiples the same way as StepZoomIn, with its recorded
			// position updated both before and after snapping.
			if(Axis.Name == XAXIS_STR) 
			{			
				_CurrentViewPositionForX = Axis._D1Axis.View.Position;
				
				SetAxisTickInterval(_AxisCollection[XAXIS_STR]);
				
				if(Axis.AnnotationMethod == AnnotationMethodEnum.AnnotateTimeLabels)  
				{
					Axis._D1Axis.View.Position = System.Math.Floor(Axis._D1Axis.View.Position / (Axis._D1Axis.LabelStyle.Interval/(60*24*60))) * (Axis._D1Axis.LabelStyle.Interval/(60*24*60));
				}
				else
				{
					Axis._D1Axis.View.Position = System.Math.Floor(Axis._D1Axis.View.Position / Axis._D1Axis.LabelStyle.Interval) * Axis._D1Axis.LabelStyle.Interval;
				}
				if(Axis._D1Axis.View.Position < Axis.Min)
				{
					Axis._D1Axis.View.Position = Axis.Min;
				}
				this._CurrentViewPositionForX = Axis._D1Axis.View.Position;

				ResetViewPosForAdj(Axis);
				ConfigureScrollBars(_AxisCollection[XAXIS_STR]);
			}  
			if(Axis.Name == YAXIS_STR)
			{			
				SetAxisTickInterval(_AxisCollection[YAXIS_STR]);
				Axis._D1Axis.View.Position = System.Math.Floor(Axis._D1Axis.View.Position / Axis._D1Axis.LabelStyle.Interval) * Axis._D1Axis.LabelStyle.Interval;
				if(Axis._D1Axis.View.Position < Axis.Min)
				{
					Axis._D1Axis.View.Position = Axis.Min;
				}

				ResetViewPosForAdj(Axis);
				ConfigureScrollBars(_AxisCollection[YAXIS_STR]);

				DTMChartAxis yAxis = _AxisCollection[Y2AXIS_STR];

				// The local named yAxis here is the Y2 entry, whose view follows the zoomed Y
				// view.
				if(yAxis.Zoom)
				{
				//Calculate the range for Y2
					try
					{
						double pos2 = _AxisValueConverter.ComputeSecondaryAxisValue(Axis._D1Axis.View.GetViewMinimum());
						double pos2max = _AxisValueConverter.ComputeSecondaryAxisValue(Axis._D1Axis.View.GetViewMaximum());
						yAxis._D1Axis.View.Position = pos2;
						yAxis._D1Axis.View.Size = pos2max - pos2;
					}
					catch
					{
						// If the converter call fails, the Y2 view is set to position 0 and size
						// 0.
						yAxis._D1Axis.View.Position = 0;
						yAxis._D1Axis.View.Size = 0;
					}
					SetAxisTickInterval(_AxisCollection[Y2AXIS_STR]);
					
					ConfigureScrollBars(_AxisCollection[Y2AXIS_STR]);
				}
			}					
		}

		private void DTMGraphControl_Resize(object sender, System.EventArgs e)
		{
			// Returns early if any child control has not been created yet.
			if(btDefault == null || btZoomIn == null || btZoomOut == null || verticalScrlBar == null || horizontalScrlBar == null)
				return;
			
			// While the zoom controls are in use, the chart shrinks to leave room for the scroll
			// bar strip and the margin.
			if(_IsZoomReqd)
			{
				dundasChart.Width = base.Width - verticalScrlBar.Width - _TOLERANCE;
				dundasChart.Height = base.Height - horizontalScrlBar.Height - _TOLERANCE;
			}
			else
			{
				dundasChart.Width = base.Width;
				dundasChart.Height = base.Height;
			}

			// The controls follow the current view when zooming, and the full axis ranges
			// otherwise.
			if(_IsZoomEnabled)
			{
				this.PlaceZoomScrollControls(_AxisCollection[XAXIS_STR].GetViewMin(),
					_AxisCollection[XAXIS_STR].GetViewMax(),
					_AxisCollection[YAXIS_STR].GetViewMin(),
					_AxisCollection[YAXIS_STR].GetViewMax());
			}
			else
			{
				this.PlaceZoomScrollControls(_AxisCollection[XAXIS_STR].Min,
					_AxisCollection[XAXIS_STR].Max,
					_AxisCollection[YAXIS_STR].Min,
					_AxisCollection[YAXIS_STR].Max);
			}

			// The group-two overlay, when present, copies group one's position and inner plot
			// rectangle, and the two areas are aligned to each other so they stay stacked after a
			// resize.
			if(dundasChart.ChartAreas.GetIndex(CHART_AREA_STR) != -1)
			{
				ChartArea grp1ChartArea = dundasChart.ChartAreas[DEFAULT_STR];
				ChartArea grp2ChartArea = dundasChart.ChartAreas[CHART_AREA_STR];

				grp2ChartArea.Position.X = grp1ChartArea.Position.X;
				grp2ChartArea.Position.Y = grp1ChartArea.Position.Y;
				grp2ChartArea.Position.Height = grp1ChartArea.Position.Height;
				grp2ChartArea.Position.Width = grp1ChartArea.Position.Width;

				grp2ChartArea.InnerPlotPosition.X = grp1ChartArea.InnerPlotPosition.X;
				grp2ChartArea.InnerPlotPosition.Y = grp1ChartArea.InnerPlotPosition.Y;
				grp2ChartArea.InnerPlotPosition.Height = grp1ChartArea.InnerPlotPosition.Height;
				grp2ChartArea.InnerPlotPosition.Width = grp1ChartArea.InnerPlotPosition.Width;

				grp2ChartArea.AlignWithChartArea = DEFAULT_STR;
				grp1ChartArea.AlignWithChartArea = CHART_AREA_STR;
			}
		}
		
		public void HideZoomScrollControls()
		{
			// Each control is checked for null before it is hidden and disabled.
			if(btZoomIn != null)
				btZoomIn.Enabled = btZoomIn.Visible = false;
			if(btDefault != null)
				btDefault.Enabled = btDefault.Visible = false;
			if(btZoomOut != null)
				btZoomOut.Enabled = btZoomOut.Visible = false;
			if(verticalScrlBar != null)
				verticalScrlBar.Enabled = verticalScrlBar.Visible = false;
			if(horizontalScrlBar != null)
				horizontalScrlBar.Enabled = horizontalScrlBar.Visible = false;


			dundasChart.Width = base.Width;
			dundasChart.Height = base.Height;
			dundasChart.BringToFront();
			// Clearing this flag makes later Resize and PlaceZoomScrollControls calls skip the
			// zoom controls.
			_IsZoomReqd = false;
		}

		public void PlaceZoomScrollControls(double XMin,double XMax,double YMin,double YMax)
		{
			// Returns when any bound is NaN, which happens when a view value is not available.
			if(double.IsNaN(XMin) || double.IsNaN(XMax) || double.IsNaN(YMin) || double.IsNaN(YMax))
			{
				return;
			}
			if(!_IsZoomReqd)
				return;

			// The buttons and the vertical bar share one column at the right edge, inset by the
			// margin.
			btZoomIn.Left = base.Width - btZoomIn.Width-_TOLERANCE;

			btDefault.Left = btZoomOut.Left = 
				verticalScrlBar.Left = btZoomIn.Left;

			int yPixelXMin = 0; int yPixelXMax = 0;
			int xPixelYMin = 0; int xPixelYMax = 0;

			// yPixelXMin and yPixelXMax receive the horizontal pixels of XMin and XMax, while
			// xPixelYMin and xPixelYMax receive the vertical pixels of YMin and YMax.
			ConvertDataCoordToCoord(GroupNumberEnum.ONE,XMin,YMin,ref yPixelXMin,ref xPixelYMin);
			ConvertDataCoordToCoord(GroupNumberEnum.ONE,XMax,YMin,ref yPixelXMax,ref xPixelYMin);

			// The horizontal bar spans exactly the plot's X extent and sits just above the bottom
			// margin.
			horizontalScrlBar.Left = dundasChart.Left + System.Math.Min(yPixelXMin,yPixelXMax);
			horizontalScrlBar.Width = System.Math.Abs(yPixelXMin - yPixelXMax);
			horizontalScrlBar.Top = base.Height - horizontalScrlBar.Height-_TOLERANCE;

			ConvertDataCoordToCoord(GroupNumberEnum.ONE,XMin,YMin,ref yPixelXMin,ref xPixelYMin);
			ConvertDataCoordToCoord(GroupNumberEnum.ONE,XMin,YMax,ref yPixelXMin,ref xPixelYMax);

			// The buttons stack from the top of the plot, and the vertical bar fills the rest down
			// to the lower plot edge. With plot pixels 20 and 300 and a chart Top of 0, the
			// buttons sit at 20, 36 and 52, and the bar starts at 68 with a height of 232.
			btZoomIn.Top = dundasChart.Top + System.Math.Min(xPixelYMin,xPixelYMax);
			btDefault.Top = btZoomIn.Top + btZoomIn.Height;
			btZoomOut.Top = btDefault.Top + btDefault.Height;
			verticalScrlBar.Top = btZoomOut.Top + btZoomOut.Height;
			verticalScrlBar.Height = System.Math.Max(xPixelYMin,xPixelYMax) - verticalScrlBar.Top;
			
			if(!btZoomIn.Visible)
			{
				btZoomIn.Visible = true;
			}

			if(!btDefault.Visible)
			{
				btDefault.Visible = true;
			}

			if(!btZoomOut.Visible)
			{
				btZoomOut.Visible = true;
			}

			// Sending the chart to the back keeps the overlapping buttons and scroll bars visible.
			dundasChart.SendToBack();
		}

		public void ClearSeriesData()
		{
			// Clears the values the chart computed automatically before every chart series is
			// removed.
			dundasChart.ResetAutoValues();
			this.dundasChart.Series.Clear();
		}

		/// <summary>
		/// Runs after the chart applies a new view, from a mouse selection or from
		/// AsyncCallToViewChanged. It updates the zoom state from the actual view size and
		/// refreshes the tick intervals and scroll bars.
		/// </summary>
		private void dundasChart_AxisViewChanged(object sender, ViewEventArgs e)
		{
			ChartArea CA = dundasChart.ChartAreas[DEFAULT_STR];

			double y2Pos = 0.0;
			double y2Size = 0.0;

			// Zoom percent from the actual view, so a range of 0..1000 with a view size of 250
			// gives 400.
			double val = ((e.Axis.Maximum - e.Axis.Minimum) / e.Axis.View.Size) * 100;

			if(e.Axis == CA.AxisX)
			{
				_CurrentZoomPercentFor_X = val;

				// Searches upward from the current step: an exact match takes that index, and the
				// first larger entry takes the index before it. For 300% starting at step 0, 400
				// is the first larger entry, so the step becomes 3. A value above every entry
				// leaves the step unchanged.
				for(int i = _Current_X_ZoomStep;i < _ZoomPercentages.Length;++i)
				{
					if(val ==  _ZoomPercentages[i])
					{
						_Current_X_ZoomStep = i;
						break;
					}
					else if(val <  _ZoomPercentages[i])
					{
						_Current_X_ZoomStep = i-1;
						break;
					}
				}
				SetAxisTickInterval(_AxisCollection[XAXIS_STR]);
				ConfigureScrollBars(_AxisCollection[XAXIS_STR]);
			}
			else if(e.Axis == CA.AxisY)
			{
				_CurrentZoomPercentFor_Y = val;

				for(int i = _Current_Y_ZoomStep;i < _ZoomPercentages.Length;++i)
				{
					if(val ==  _ZoomPercentages[i])
					{
						_Current_Y_ZoomStep = i;
						break;
					}
					else if(val <  _ZoomPercentages[i])
					{
						_Current_Y_ZoomStep = i-1;
						break;
					}
				}
				SetAxisTickInterval(_AxisCollection[YAXIS_STR]);
				ConfigureScrollBars(_AxisCollection[YAXIS_STR]);

				// With Y2 zooming, its view is mapped from Y's new visible range, creating the
				// converter from the current axis bounds if none exists yet.
				if(this._AxisCollection[Y2AXIS_STR].Zoom)
				{
					if(_AxisValueConverter == null)
						_AxisValueConverter = new AxisValueConverter(_AxisCollection[YAXIS_STR].Min,_AxisCollection[YAXIS_STR].Max,_AxisCollection[Y2AXIS_STR].Min,_AxisCollection[Y2AXIS_STR].Max);
					y2Pos = _AxisValueConverter.ComputeSecondaryAxisValue(e.Axis.View.GetViewMinimum());
					y2Size = _AxisValueConverter.ComputeSecondaryAxisValue(e.Axis.View.GetViewMaximum());
					
					CA.AxisY2.View.Position = y2Pos;
					CA.AxisY2.View.Size = y2Size - y2Pos;

					SetAxisTickInterval(_AxisCollection[Y2AXIS_STR]);
				}

				// The button states are refreshed only for Y view changes. Zoom-in turns off once
				// both percents reach the table's last value.
				if(_CurrentZoomPercentFor_X >= _ZoomPercentages[_ZoomPercentages.Length-1] && 
				   _CurrentZoomPercentFor_Y >= _ZoomPercentages[_ZoomPercentages.Length-1])
				{
					if(this.btZoomIn.Enabled)
					{
						btZoomIn.Enabled = false;
						btZoomIn.Image = _ZoomInDisabled;
					}
				}
				else if(!btZoomIn.Enabled)
				{
					btZoomIn.Enabled = true;
					btZoomIn.Image = _ZoomInActive;
				}

				if(!btZoomOut.Enabled)
				{
					btZoomOut.Enabled = true;
					btZoomOut.Image = _ZoomOutActive;
				}

				if(!btDefault.Enabled)
				{
					btDefault.Enabled = true;
					btDefault.Image = _DefaultActive;
				}
			}

			this.PlaceZoomScrollControls(_AxisCollection[XAXIS_STR].GetViewMin(),
				_AxisCollection[XAXIS_STR].GetViewMax(),
				_AxisCollection[YAXIS_STR].GetViewMin(),
				_AxisCollection[YAXIS_STR].GetViewMax());

			if(AxisRangeChanged != null)
				AxisRangeChanged(this,new EventArgs());
		}

		/// <summary>
		/// Maps an axis view onto its scroll bar: the view start gives Value and the view width
		/// gives the thumb size (LargeChange). At 100% the bar is hidden and the method returns.
		/// </summary>
		private void ConfigureScrollBars(DTMChartAxis Axis)
		{
			{
				double SBChange = 0;
				double SBLargeChange = 0;
				int CurrentScrollValue = -1;

				if(Axis.Name == XAXIS_STR)
				{
					if(_CurrentZoomPercentFor_X == 100)
					{
						horizontalScrlBar.Enabled =horizontalScrlBar.Visible = false;
						return;
					}
					else
					{
						if(!horizontalScrlBar.Enabled || !horizontalScrlBar.Visible)
						{
							horizontalScrlBar.Enabled = horizontalScrlBar.Visible = true;
						}
					}

					// On a 0..100 axis showing 25..50 this gives 250 and 500, so LargeChange is
					// 250, SmallChange is 50 (a fifth, at least 1) and Value is 250, clamped into
					// the bar range.
					SBChange = LinearInterpolation(Axis.GetViewMin(),Axis.Min,Axis.Max,SCROLL_MIN,SCROLL_MAX);
					SBLargeChange = LinearInterpolation(Axis.GetViewMax(),Axis.Min,Axis.Max,SCROLL_MIN,SCROLL_MAX);
					horizontalScrlBar.LargeChange = (int)System.Math.Round(SBLargeChange-SBChange);
					if(horizontalScrlBar.LargeChange >= 5)
					{
						horizontalScrlBar.SmallChange = (int)System.Math.Round(horizontalScrlBar.LargeChange / 5.0);
					}
					else
					{
						horizontalScrlBar.SmallChange = 1;
					}
					CurrentScrollValue = (int)System.Math.Round(SBChange);
		
					if(CurrentScrollValue < horizontalScrlBar.Minimum)
					{
						horizontalScrlBar.Value = horizontalScrlBar.Minimum;
					}			
					else if(CurrentScrollValue > horizontalScrlBar.Maximum)
					{
						horizontalScrlBar.Value = horizontalScrlBar.Maximum;
					}
					else
						horizontalScrlBar.Value = CurrentScrollValue;
				}
				// Y and Y2 share the vertical bar, whose visibility follows the Y percent. The
				// last call made sets its final values.
				if(Axis.Name == YAXIS_STR || Axis.Name == Y2AXIS_STR)
				{
					if(_CurrentZoomPercentFor_Y == 100)
					{
						verticalScrlBar.Enabled = verticalScrlBar.Visible = false;
						return;
					}
					else
					{
						if(!verticalScrlBar.Enabled || !verticalScrlBar.Visible)
						{
							verticalScrlBar.Enabled = verticalScrlBar.Visible = true;
						}
					}

					// The negated values make the top of the bar correspond to the axis maximum.
					// On a 0..100 axis showing 50..75, Value is 250 and LargeChange is 250.
					SBChange = LinearInterpolation(-Axis.GetViewMax(),-Axis.Max,-Axis.Min,SCROLL_MIN,SCROLL_MAX);
					SBLargeChange = LinearInterpolation(-Axis.GetViewMin(),-Axis.Max,-Axis.Min,SCROLL_MIN,SCROLL_MAX);
					verticalScrlBar.LargeChange = (int)System.Math.Round(SBLargeChange-SBChange);
					if(verticalScrlBar.LargeChange >= 5)
					{
						verticalScrlBar.SmallChange = (int)System.Math.Round(verticalScrlBar.LargeChange / 5.0);
					}
					else
					{
						verticalScrlBar.SmallChange = 1;
					}
					CurrentScrollValue = (int)System.Math.Round(SBChange);

					if(CurrentScrollValue < verticalScrlBar.Minimum)
					{
						verticalScrlBar.Value = verticalScrlBar.Minimum;
					}			
					else if(CurrentScrollValue > verticalScrlBar.Maximum)
					{
						verticalScrlBar.Value = verticalScrlBar.Maximum;
					}
					else
						verticalScrlBar.Value = CurrentScrollValue;
				}
			}
		}

		private void CursorMoved(object sender, CursorEventArgs e)
		{
			// Wraps the chart's cursor move into DTMGraphEventArgs with the new position and the
			// axis name as text.
			DTMGraphEventArgs Dargs =  new DTMGraphEventArgs();
			Dargs.position = e.NewPosition;
			Dargs.axisname = e.Axis.ToString();

			if(CursorPosChanged != null)
				CursorPosChanged(sender,Dargs);
		}

		/// <summary>
		/// Adjusts a proposed mouse-selected view in the chart's changing event before it is
		/// applied. It rejects zooms past the table maximum, clamps the view to the axis, updates
		/// the zoom state and snaps the start to the new label interval.
		/// </summary>
		private void MouseZoomIn(DTMChartAxis Axis,ViewEventArgs e)
		{
			double val = ((e.Axis.Maximum - e.Axis.Minimum) / e.NewSize) * 100;
			// Beyond the largest table percent, the proposed view is replaced by the current one,
			// so the zoom is refused.
			if(val > _ZoomPercentages[_ZoomPercentages.Length-1])
			{
				e.NewPosition = e.Axis.View.Position;
				e.NewSize = e.Axis.View.Size;
				val = ((e.Axis.Maximum - e.Axis.Minimum) / e.NewSize) * 100;
			}
			else
			{
				double minRange = e.NewPosition;
				double maxRange = e.NewPosition+ e.NewSize;

				// Otherwise the proposed range is clipped to Min..Max and the percent is
				// recomputed from the clipped size.
				if(minRange < Axis.Min)
				{
					minRange = Axis.Min;
				}
				if(maxRange > Axis.Max)
				{
					maxRange = Axis.Max;
				}

				e.NewPosition = minRange;
				e.NewSize = maxRange - minRange;

				val = ((e.Axis.Maximum - e.Axis.Minimum) / e.NewSize) * 100;

				int CurrentZoomStep = 0;
				if(Axis.Name == XAXIS_STR)
				{
					CurrentZoomStep = _Current_X_ZoomStep;
				}
				else
				{
					CurrentZoomStep = _Current_Y_ZoomStep;
				}

				int nextStep = 0;
          
				// The search starts one step above the current step. If no entry matches or
				// exceeds the percent, nextStep stays 0.
				for(int i = CurrentZoomStep+1;i < _ZoomPercentages.Length;++i)
				{
					if(val == _ZoomPercentages[i])
					{
						nextStep = i;
						break;
					}
					else if(val <  _ZoomPercentages[i])
					{
						nextStep = i-1;
						break;
					}
				}

				if(Axis.Name == XAXIS_STR)
				{
					_Current_X_ZoomStep = nextStep;
					_CurrentZoomPercentFor_X = val;
				}
				else
				{
					_Current_Y_ZoomStep = nextStep;
					_CurrentZoomPercentFor_Y = val;
				}
			}
			double minPos = e.NewPosition;
			double maxPos = e.NewPosition + e.NewSize;

			int pixelX = (int)Axis._D1Axis.ValueToPixelPosition(minPos);
			int pixelXMax = (int)Axis._D1Axis.ValueToPixelPosition(maxPos);

			int pixelDifference = System.Math.Abs(pixelXMax - pixelX);

			double Diff = ((double)pixelDifference / TICK_INTERVAL_PIXEL);

			double viewDiffInSec = (maxPos - minPos);

			// Repeats the interval rule of SetAxisTickInterval for the proposed range, including
			// the 86400 scaling on time axes.
			if(Axis.AnnotationMethod == AnnotationMethodEnum.AnnotateTimeLabels)
			{
				viewDiffInSec *= 24 * 60 * 60;
			}
			double DiffInSecOrDays = 1;

			if(Diff > 10)
			{
				DiffInSecOrDays = viewDiffInSec / Diff;
			}
			else
			{
				DiffInSecOrDays = viewDiffInSec/10;
			}

			double factor = System.Math.Floor(Axis.MinLabelInterval / DiffInSecOrDays);

			if(factor == 0)
			{
				factor = 1;
			}

			double MinTickInterval = Axis.MinLabelInterval / factor;

			if(DiffInSecOrDays < Axis.MinLabelInterval)
			{
				Axis._D1Axis.LabelStyle.Interval = Axis.MinLabelInterval;
				Axis._D1Axis.MajorGrid.Interval = MinTickInterval;
				Axis.TickInterval =MinTickInterval;
			}
			else
			{
				Axis._D1Axis.LabelStyle.Interval = System.Math.Floor(DiffInSecOrDays/Axis.MinLabelInterval) * Axis.MinLabelInterval;
				Axis._D1Axis.MajorGrid.Interval = System.Math.Floor(DiffInSecOrDays/Axis.MinLabelInterval) * Axis.MinLabelInterval;
				Axis.TickInterval = System.Math.Floor(DiffInSecOrDays/Axis.MinLabelInterval) * Axis.MinLabelInterval;
			}

			if(Axis.AnnotationMethod == AnnotationMethodEnum.AnnotateTimeLabels)
			{
				// The start is snapped down to a label multiple and the size grows by the amount
				// it moved, so the selected end is kept. Position 37 with size 20 and interval 10
				// becomes 30 with size 27, still ending at 57.
				e.NewSize = e.NewSize + (e.NewPosition - System.Math.Floor(e.NewPosition / (Axis._D1Axis.LabelStyle.Interval/(60*24*60))) * (Axis._D1Axis.LabelStyle.Interval/(60*24*60)));
				e.NewPosition = System.Math.Floor(e.NewPosition / (Axis._D1Axis.LabelStyle.Interval/(60*24*60))) * (Axis._D1Axis.LabelStyle.Interval/(60*24*60));
			}
			else
			{
			
				e.NewSize = e.NewSize + (e.NewPosition - System.Math.Floor(e.NewPosition / Axis._D1Axis.LabelStyle.Interval) * Axis._D1Axis.LabelStyle.Interval);
				e.NewPosition = System.Math.Floor(e.NewPosition / Axis._D1Axis.LabelStyle.Interval) * Axis._D1Axis.LabelStyle.Interval;
			}

			if(e.NewPosition < Axis.Min)
			{
				e.NewPosition = Axis.Min;
			}

			// A final clamp keeps the adjusted view inside the axis range.
			if(e.NewPosition + e.NewSize > Axis.Max)
			{
				e.NewSize = Axis.Max - e.NewPosition;
			}
		}

		private void dundasChart_AxisViewChanging(object sender, ViewEventArgs e)
		{
			ChartArea CA = dundasChart.ChartAreas[DEFAULT_STR];

			// X selections are adjusted only when X zooms, while Y selections are always adjusted.
			if(e.Axis == CA.AxisX)
			{
				if(_AxisCollection[XAXIS_STR].Zoom)
				{
					MouseZoomIn(_AxisCollection[XAXIS_STR],e);

				}
			}
			else if(e.Axis == CA.AxisY)
			{
				MouseZoomIn(_AxisCollection[YAXIS_STR],e);
			}
		}

		private void AsyncCallToViewChanged(object sender, ViewEventArgs e)
		{
			// Entry point for the AxisViewChanged delegate field; it runs the chart's view-changed
			// handling with the given arguments.
			dundasChart_AxisViewChanged(sender,e);
		}

		private void horizontalScrlBar_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e)
		{
			// Scrolling does nothing while X is unzoomed.
			if(_CurrentZoomPercentFor_X == 100)
				return;

			// Chart updates are suspended during the view change and resumed with Repaint = true
			// below.
			this.Repaint = false;
			
			DTMChartAxis xAxis = _AxisCollection[XAXIS_STR];
			// The thumb's right edge (Value + LargeChange) maps to the view's end, capped at Max,
			// and the start is the end minus the view size.
			double xPosition = LinearInterpolation(horizontalScrlBar.Value + horizontalScrlBar.LargeChange,SCROLL_MIN,SCROLL_MAX,xAxis.Min,xAxis.Max);

			if(xPosition > xAxis.Max)
			{
				xPosition = xAxis.Max;
			}

			double pos = xPosition - xAxis._D1Axis.View.Size;

			// A start before Min, or a bar at its left end, shows the axis start.
			if(pos < xAxis.Min || horizontalScrlBar.Value == 0)
			{
				pos = xAxis.Min;
			}
			if(xAxis.AnnotationMethod == AnnotationMethodEnum.AnnotateTimeLabels)
			{
				this._CurrentViewPositionForX = xAxis._D1Axis.View.Position = System.Math.Floor(pos / (xAxis._D1Axis.LabelStyle.Interval/(60*24*60))) * (xAxis._D1Axis.LabelStyle.Interval/(60*24*60));
				// After snapping down, a thumb at the far right whose view stops short of Max is
				// moved one interval further. On a 0..100 axis with size 25 and interval 10, this
				// turns 70 into 80.
				if(xPosition >= xAxis.Max  && (this._CurrentViewPositionForX+xAxis._D1Axis.View.Size < xAxis.Max))
				{
					this._CurrentViewPositionForX = xAxis._D1Axis.View.Position = this._CurrentViewPositionForX + ((xAxis._D1Axis.LabelStyle.Interval/(60*24*60)));
				}
			}
			else
			{
				this._CurrentViewPositionForX = xAxis._D1Axis.View.Position = System.Math.Floor(pos / xAxis._D1Axis.LabelStyle.Interval) * xAxis._D1Axis.LabelStyle.Interval;
				if(xPosition >= xAxis.Max && (this._CurrentViewPositionForX+xAxis._D1Axis.View.Size < xAxis.Max))
				{
					this._CurrentViewPositionForX = xAxis._D1Axis.View.Position = this._CurrentViewPositionForX + (xAxis._D1Axis.LabelStyle.Interval);
				}
			
			}
			if(this._CurrentViewPositionForX < xAxis.Min)
			{
				this._CurrentViewPositionForX = xAxis._D1Axis.View.Position = xAxis.Min;
			}
			ResetViewPosForAdj(xAxis);

			this.Repaint = true;
			if(Scrolled!=null)
				this.Scrolled(sender,e);
		}

		/// <summary>
		/// The thumb's top edge maps, inverted, to the view's upper end on whichever axis
		/// _ParentVScrollAxis selects.
		/// </summary>
		private void verticalScrlBar_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e)
		{
			if(_CurrentZoomPercentFor_Y == 100)
				return;

			DTMChartAxis YAxis = _AxisCollection[YAXIS_STR];

			if(_ParentVScrollAxis == ChartAxisEnum.AxisY)
				YAxis = _AxisCollection[YAXIS_STR];
			if(_ParentVScrollAxis == ChartAxisEnum.AxisY2)
				YAxis = _AxisCollection[Y2AXIS_STR];

			// On a 0..100 axis, Value 0 gives 100; with a size of 25 the start becomes 75, snaps
			// down to 70, and the end check below moves it to 80.
			double yRange = -LinearInterpolation(verticalScrlBar.Value,SCROLL_MIN,SCROLL_MAX,-YAxis.Max,-YAxis.Min);

			if(yRange > YAxis.Max)
			{
				yRange = YAxis.Max;
			}

			double pos = yRange - YAxis._D1Axis.View.Size;

			// A bar at its bottom end shows the axis minimum.
			if(pos < YAxis.Min || verticalScrlBar.Value == SCROLL_MAX)
			{
				pos = YAxis.Min;
			}

			YAxis._D1Axis.View.Position = System.Math.Floor(pos / YAxis._D1Axis.LabelStyle.Interval) * YAxis._D1Axis.LabelStyle.Interval;

			if(yRange >= YAxis.Max  && ((YAxis._D1Axis.View.Position+YAxis._D1Axis.View.Size) < YAxis.Max))
			{
				YAxis._D1Axis.View.Position += YAxis._D1Axis.LabelStyle.Interval;
			}

			if(YAxis._D1Axis.View.Position < YAxis.Min)
			{
				YAxis._D1Axis.View.Position = YAxis.Min;
			}

			ResetViewPosForAdj(YAxis);

			// When Y drives the bar and the collection's entry at index 3 zooms, the Y2 view is
			// mapped through the converter from Y's new position and end.
			if(_ParentVScrollAxis == ChartAxisEnum.AxisY && _AxisCollection[3].Zoom)
			{
				double range = _AxisValueConverter.ComputeSecondaryAxisValue(YAxis._D1Axis.View.Position + YAxis._D1Axis.View.Size);


				double min = _AxisValueConverter.ComputeSecondaryAxisValue(YAxis._D1Axis.View.Position);

				double y2Pos = min;
				double y2Size = range - min;

				_AxisCollection[Y2AXIS_STR]._D1Axis.View.Position = y2Pos;
				_AxisCollection[Y2AXIS_STR]._D1Axis.View.Size = y2Size;
			}

			if(Scrolled!=null)
				this.Scrolled(sender,e);
		}

		public void SaveGraph(string FileName)
		{
			// The chart serializer writes the chart's state to the file, and LoadGraph reads it
			// back.
			dundasChart.Serializer.Save(FileName);
		}
		public void LoadGraph(string FileName)
		{
			dundasChart.Serializer.Load(FileName);
		}

		public void CleanUp()
		{
			// Releases the collections and then the chart under a lock on this control. Afterwards
			// the collections and the chart are null, so members that use them must not be called.
			lock(this)
			{
				_CursorCollection.CleanUp();
				_CursorCollection = null;

				_ZoneCollection.CleanUp();
				_ZoneCollection = null;

				_LabelCollection.CleanUp();
				_LabelCollection = null;

				_SeriesCollection.CleanUp();
				_SeriesCollection = null;

				_AxisCollection.CleanUp();
				_AxisCollection = null;

				AxisViewChanged = null;

				// The areas are cleared before the chart is disposed and its reference dropped.
				dundasChart.ChartAreas.Clear();
				dundasChart.Dispose();
				dundasChart = null;
			}
		}
    }
}
