/*
 * Hosts one graph, as an MDI child form, above a bottom panel with three group boxes for content,
 * legend and cursor information. The constructor applies OEM colours, points the graph control at
 * the installed graph image folder, and then runs the initialiser chosen by the graph identifier.
 * The initialisers build the group boxes and fill the shared _ContentArray, _LegendArray and
 * _CursorInfoArray, which later code indexes directly. For the trend graphs, the scroll and resize
 * handlers re-place the cursor arrows and rebuild the axis labels. On resize, the title panel and
 * info panel are also hidden while the form is below a minimum size.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using System.Drawing;
using com.obdavio.dtmgen.DTMGraphManager;
using com.obdavio.dtmgen.csguilib;
using NS_DTMGraphControl;

namespace SELTEVAN
{
    public partial class MDIGraphHost : MDIPanelForm
    {
        #region Constants
        //Constants for Height and Width
        private const int MIN_HEIGHT = 400;
        /// <summary>
        /// With MIN_HEIGHT, this sets the form size below which OnGraphResize hides the title and
        /// info panels. For example, a 760x390 form hides them because 390 is under 400, even
        /// though 760 clears the width limit.
        /// </summary>
        private const int MIN_WIDTH = 745;
        //Constants For GroupBox Labels
        private const int GrpBoxWidth = 234;
        private const int GrpBoxMargin = 7;
        /// <summary>
        /// Also used as the legend colour swatch size: a swatch is GrpBoxLblValSpliter by
        /// GrpBoxLblValSpliter - 3, that is 10x7 pixels.
        /// </summary>
        private const int GrpBoxLblValSpliter = 10;
        /// <summary>
        /// Content check boxes are made GrpBoxLblHt - 2, that is 13 pixels, high.
        /// </summary>
        private const int GrpBoxLblHt = 15;
        #endregion

        #region Local Variables
        public System.Windows.Forms.Panel panelGraphInfo;
        public System.Windows.Forms.GroupBox grpBxCursorInfo;
        private Button _lineCursorInfo;
        private Label _labelCursorInfo;
        private System.Windows.Forms.GroupBox grpBxLegend;
        private Button _lineLegend;
        private Label _labelLegend;
        private System.Windows.Forms.GroupBox grpBxContent;
        private Label _labelContent;
        private Button _lineContent;
        private PictureBox CursorArrowPixBox;

        private GraphName _GraphId;
        private MainDTMBase _MainDTMObj = null;
        /// <summary>
        /// The initialisers cast entries to CheckBox by fixed index, so this list must be filled by
        /// the DrawGroupBox calls before it is read, or indexing a null list throws.
        /// </summary>
        public ArrayList _ContentArray = null;
        public ArrayList _CursorInfoArray = null;
        /// <summary>
        /// The values 0 and 2 match the _CursorInfoArray slots that
        /// Init_level_interface_variation_trend titles with the level and interface variation
        /// names.
        /// </summary>
        public enum TrendCursorInfo { LEVEL_VARIATION = 0, INTERFACE_VARIATION = 2 }
        private ArrayList _LegendArray = null;
        private System.Windows.Forms.Panel panel1;
        private NS_DTMGraphControl.DTMGraphControl dtmGraphCntrl;
        private System.Windows.Forms.Label GraphTitle;
        /// <summary>
        /// When set to RELATIVE_TIME, OnScroll rewrites the X axis labels from the graph manager's
        /// data block list after every scroll.
        /// </summary>
        public TrendAxisEnum _TrendAxisType = TrendAxisEnum.ABSOLUTE_DATABLOCK_NUMBER;
        private bool _isGraphClosed = false;//Boolean Flag to check if graph is closed 
        public AddDataDelegate addDataDel;
        private bool IsMouseDown = false;
        private ArrayList _DataBlkArray = null;
        private int _CurrentIndex = 0;
        private bool _IsRefreshReqd = false;
        private int _LastNoOfSplits = -1;
        private int _LastNoOfAdditionalRows = -1;
        /// <summary>
        /// While this is null, OnGraphResize returns right after toggling panel visibility, so the
        /// cursor arrows are not re-placed.
        /// </summary>
        private DTMDataBlock _CurrentDataBlock = null;
        private GraphUtils _GraphUtilsObj = null;
        private System.Windows.Forms.Panel panel2;
        public ERecordingInterval Rec_Interval_Freq = ERecordingInterval.SEC;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.VScrollBar EWFScrollBar;
        OEMCustomizations _instOEMCust = null;
        #endregion

        #region Constructor and Destructor
        /// <summary>
        /// Each step depends on the one before: the designer controls must exist before colours and
        /// paths are applied, and _instOEMCust must be set before HandleOEMCustomizations reads it.
        /// </summary>
        public MDIGraphHost(MainDTMBase MainDTMObj, GraphName GraphId, GraphUtils GraphUtilsObj)
        {
            InitializeComponent();
            _MainDTMObj = MainDTMObj;
            this._GraphId = GraphId;
            _GraphUtilsObj = GraphUtilsObj;

            // A cast to OEMCustomizations; if the global object is of another type, the cast
            // throws and the form is not built.
            _instOEMCust =(OEMCustomizations)_MainDTMObj.GlobalData.OEMCustomizationsObj;

            // The path becomes the install path plus "/Images/graphs/", and the graph control
            // loads its bitmaps from there.
            string strSwkPath = MainDTMObj.GlobalData.DTMInstalledPath;
            strSwkPath += @"/Images/graphs/";
            dtmGraphCntrl.SetBmpPath(strSwkPath);

            HandleOEMCustomizations();
            
            // The title label mirrors the form caption, and becomes an empty string whenever
            // GraphUtils.IsStringEmpty reports the caption empty.
            if (GraphUtils.IsStringEmpty(this.Text) == false)
                GraphTitle.Text = this.Text;
            else
                GraphTitle.Text = "";
            // Exposes DtAddDataGraph through the public addDataDel field, so other code can hand
            // data to this form through the delegate.
            addDataDel = new AddDataDelegate(DtAddDataGraph);

            switch (GraphId)
            {
                case GraphName.MEASURED_VALUES_TDR:
                    InitMeasuredValuesTDR();
                    break;
                case GraphName.LEVEL_INTERFACE_TREND:
                    InitLevelInterfaceTrend();
                    break;
                case GraphName.CURRENT_OUTPUT_TDR_TREND:
                    InitCurrentOutputTDRTrend();
                    break;
                case GraphName.OSCILLOSCOPE:
                    InitOscilloscope();
                    break;
                case GraphName.LEVEL_INTERFACE_VARIATION_TREND:
                    Init_level_interface_variation_trend();
                    break;
                case GraphName.ERRORS_WARNINGS_FLAGS_TDR:
                    Init_errors_warnings_flags_tdr();
                    break;
                case GraphName.PULSE_AMPLITUDE_TREND_WITH_GAIN:
                    Init_pulse_amplitude_trend_with_gain();
                    break;
                case GraphName.PULSE_AMPLITUDE_TREND_WITHOUT_GAIN:
                    Init_pulse_amplitude_trend_without_gain();
                    break;
                case GraphName.DIELECTRIC_CONSTANT_TREND:
                    InitDielectricConstantTrend();
                    break;
                case GraphName.PROBE_END_PULSE_POSITION_TREND:
                    Init_probe_end_pulse_position_trend();
                    break;
                case GraphName.RECORDING_INTERVAL_TDR_TREND:
                    Init_recording_interval_tdr_trend();
                    break;
                case GraphName.RECORDING_TIME_TDR_TREND:
                    Init_recording_time_tdr_trend();
                    break;
                case GraphName.CONVERSION_TDR_TREND:
                    Init_conversion_tdr_trend();
                    break;
                // Tank overview has no initialiser, and neither does any identifier not listed, so
                // the info panel keeps the hidden state InitializeComponent gave it.
                case GraphName.TANK_OVERVIEW_TDR:
                    break;
            }
        }
        #endregion

        /// <summary>
        /// Maps four OEM colours onto the form. The form background colour goes to the form and all
        /// four panels, and the graph background colour goes to the chart. The text colour goes to
        /// the title, the axes and the three group box headings, and the panel colour goes to the
        /// three group boxes.
        /// </summary>
        private void HandleOEMCustomizations()
        {
            // set backround colors
            this.BackColor = _instOEMCust.GraphFormBkgndColor;
            dtmGraphCntrl.BackGroundColor = _instOEMCust.GraphBkgndColor;
            // set text colors 
            GraphTitle.ForeColor = _instOEMCust.TextColor;
            // Only axes already in the collection when this runs get the text colour, because the
            // loop reads the collection once.
            for (int iLpCnt = 0; iLpCnt < dtmGraphCntrl.AxisCollection.Count; iLpCnt++)
            {
                DTMChartAxis chartAxisX = dtmGraphCntrl.AxisCollection[iLpCnt];
                chartAxisX.TitleColor = chartAxisX.LabelColor = _instOEMCust.TextColor;
            }

            _labelContent.ForeColor = _instOEMCust.TextColor;
            _labelCursorInfo.ForeColor = _instOEMCust.TextColor;
            _labelLegend.ForeColor = _instOEMCust.TextColor;

            // set back color for all group boxes and panels
            grpBxContent.BackColor = _instOEMCust.GraphPanelBkgndColor;
            grpBxCursorInfo.BackColor = _instOEMCust.GraphPanelBkgndColor;
            grpBxLegend.BackColor = _instOEMCust.GraphPanelBkgndColor;

            panel1.BackColor = _instOEMCust.GraphFormBkgndColor;
            panel2.BackColor = _instOEMCust.GraphFormBkgndColor;
            panel3.BackColor = _instOEMCust.GraphFormBkgndColor;
            panelGraphInfo.BackColor = _instOEMCust.GraphFormBkgndColor;
        }


        #region Public Properites
        /// <summary>
        /// The setter writes the caption and the title label together, while the getter reads only
        /// the caption.
        /// </summary>
        public String Title
        {
            get { return base.Text; }
            set
            {
                if (GraphUtils.IsStringEmpty(value) == false)
                    base.Text = GraphTitle.Text = value;
                else
                    base.Text = GraphTitle.Text = "";
            }
        }
        #endregion

        #region _MainDTMObj Property
        public MainDTMBase MainDTMObj
        {
            get
            {
                return _MainDTMObj;
            }
        }
        #endregion


        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelGraphInfo = new System.Windows.Forms.Panel();
            this.grpBxContent = new System.Windows.Forms.GroupBox();
            this._lineContent = new Button();
            this._labelContent = new Label();
            this.grpBxLegend = new System.Windows.Forms.GroupBox();
            this._lineLegend = new Button();
            this._labelLegend = new Label();
            this.grpBxCursorInfo = new System.Windows.Forms.GroupBox();
            this._lineCursorInfo = new Button();
            this._labelCursorInfo = new Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.GraphTitle = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.dtmGraphCntrl = new NS_DTMGraphControl.DTMGraphControl();
            this.panelGraphInfo.SuspendLayout();
            this.grpBxContent.SuspendLayout();
            this.grpBxLegend.SuspendLayout();
            this.grpBxCursorInfo.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelGraphInfo
            // 
            this.panelGraphInfo.Controls.Add(this.grpBxContent);
            this.panelGraphInfo.Controls.Add(this.grpBxLegend);
            this.panelGraphInfo.Controls.Add(this.grpBxCursorInfo);
            this.panelGraphInfo.Dock = DockStyle.Bottom;
            this.panelGraphInfo.Location = new System.Drawing.Point(0, 311);
            this.panelGraphInfo.Name = "panelGraphInfo";
            this.panelGraphInfo.Size = new System.Drawing.Size(776, 118);
            this.panelGraphInfo.TabIndex = 0;
            this.panelGraphInfo.Visible = false;
            // 
            // grpBxContent
            // 
            this.grpBxContent.BackColor = System.Drawing.Color.White;
            this.grpBxContent.Controls.Add(this._lineContent);
            this.grpBxContent.Controls.Add(this._labelContent);
            this.grpBxContent.Location = new System.Drawing.Point(21, 8);
            this.grpBxContent.Name = "grpBxContent";
            this.grpBxContent.Size = new System.Drawing.Size(GrpBoxWidth, 102);
            this.grpBxContent.TabIndex = 0;
            this.grpBxContent.TabStop = false;
            this.grpBxContent.Visible = false;
            // 
            // _lineContent
            // 
            this._lineContent.BackColor = System.Drawing.SystemColors.Control;
            this._lineContent.FlatStyle = FlatStyle.Flat;
            this._lineContent.Location = new System.Drawing.Point(5, 23);
            this._lineContent.Name = "_lineContent";
            this._lineContent.Size = new System.Drawing.Size(225, 1);
            this._lineContent.TabIndex = 3;
            // 
            // _labelContent
            // 
            this._labelContent.AutoSize = true;
            this._labelContent.BackColor = System.Drawing.Color.Transparent;
            this._labelContent.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this._labelContent.Location = new System.Drawing.Point(7, 7);
            this._labelContent.Name = "_labelContent";
            this._labelContent.Size = new System.Drawing.Size(48, 17);
            this._labelContent.TabIndex = 0;
            this._labelContent.Text="Content";
            // 
            // grpBxLegend
            // 
            this.grpBxLegend.BackColor = System.Drawing.Color.White;
            this.grpBxLegend.Controls.Add(this._lineLegend);
            this.grpBxLegend.Controls.Add(this._labelLegend);
            this.grpBxLegend.Location = new System.Drawing.Point(517, 8);
            this.grpBxLegend.Name = "grpBxLegend";
            this.grpBxLegend.Size = new System.Drawing.Size(GrpBoxWidth, 102);
            this.grpBxLegend.TabIndex = 1;
            this.grpBxLegend.TabStop = false;
            this.grpBxLegend.Visible = false;
            // 
            // _lineLegend
            // 
            this._lineLegend.BackColor = System.Drawing.SystemColors.Control;
            this._lineLegend.FlatStyle = FlatStyle.Flat;
            this._lineLegend.Location = new System.Drawing.Point(5, 23);
            this._lineLegend.Name = "_lineLegend";
            this._lineLegend.Size = new System.Drawing.Size(225, 1);
            this._lineLegend.TabIndex = 2;
            // 
            // _labelLegend
            // 
            this._labelLegend.AutoSize = true;
            this._labelLegend.BackColor = System.Drawing.Color.Transparent;
            this._labelLegend.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this._labelLegend.Location = new System.Drawing.Point(7, 7);
            this._labelLegend.Name = "_labelLegend";
            this._labelLegend.Size = new System.Drawing.Size(50, 17);
            this._labelLegend.TabIndex = 1;
            this._labelLegend.Text = "Legend";
            // 
            // grpBxCursorInfo
            // 
            this.grpBxCursorInfo.BackColor = System.Drawing.Color.White;
            this.grpBxCursorInfo.Controls.Add(this._lineCursorInfo);
            this.grpBxCursorInfo.Controls.Add(this._labelCursorInfo);
            this.grpBxCursorInfo.Location = new System.Drawing.Point(269, 8);
            this.grpBxCursorInfo.Name = "grpBxCursorInfo";
            this.grpBxCursorInfo.Size = new System.Drawing.Size(GrpBoxWidth, 102);
            this.grpBxCursorInfo.TabIndex = 2;
            this.grpBxCursorInfo.TabStop = false;
            this.grpBxCursorInfo.Visible = false;
            // 
            // _lineCursorInfo
            // 
            this._lineCursorInfo.BackColor = System.Drawing.SystemColors.Control;
            this._lineCursorInfo.FlatStyle = FlatStyle.Flat;
            this._lineCursorInfo.Location = new System.Drawing.Point(5, 23);
            this._lineCursorInfo.Name = "_lineCursorInfo";
            this._lineCursorInfo.Size = new System.Drawing.Size(225, 1);
            this._lineCursorInfo.TabIndex = 3;
            // 
            // _labelCursorInfo
            // 
            this._labelCursorInfo.AutoSize = true;
            this._labelCursorInfo.BackColor = System.Drawing.Color.Transparent;
            this._labelCursorInfo.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this._labelCursorInfo.Location = new System.Drawing.Point(7, 7);
            this._labelCursorInfo.Name = "_labelCursorInfo";
            this._labelCursorInfo.Size = new System.Drawing.Size(107, 17);
            this._labelCursorInfo.TabIndex = 1;
            this._labelCursorInfo.Text = "Cursor Information";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.GraphTitle);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(776, 64);
            this.panel1.TabIndex = 1;
            // 
            // GraphTitle
            // 
            this.GraphTitle.Font = new Font("Arial", 13F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.GraphTitle.Location = new System.Drawing.Point(21, 21);
            this.GraphTitle.Name = "GraphTitle";
            this.GraphTitle.Size = new System.Drawing.Size(603, 23);
            this.GraphTitle.TabIndex = 0;
            // 
            // panel2
            // 
            this.panel2.Dock = DockStyle.Right;
            this.panel2.Location = new System.Drawing.Point(755, 64);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(21, 247);
            this.panel2.TabIndex = 2;
            // 
            // panel3
            // 
            this.panel3.Dock = DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(0, 290);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(755, 21);
            this.panel3.TabIndex = 3;
            // 
            // dtmGraphCntrl
            // 
            this.dtmGraphCntrl.BackColor = System.Drawing.Color.White;
            this.dtmGraphCntrl.BackGroundColor = System.Drawing.Color.White;
            this.dtmGraphCntrl.Dock = DockStyle.Fill;
            this.dtmGraphCntrl.IsZoomEnabled = false;
            this.dtmGraphCntrl.Location = new System.Drawing.Point(0, 64);
            this.dtmGraphCntrl.Name = "dtmGraphCntrl";
            this.dtmGraphCntrl.Repaint = true;
            this.dtmGraphCntrl.Size = new System.Drawing.Size(755, 226);
            this.dtmGraphCntrl.TabIndex = 4;
            this.dtmGraphCntrl.Scrolled += new ScrollEventHandler(OnScroll);
            this.dtmGraphCntrl.Load += new EventHandler(this.dtmGraphCntrl_Load);
            this.dtmGraphCntrl.AxisRangeChanged += new EventHandler(this.OnAxisRangeChanged);
            // 
            // MDIGraphHost
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(776, 429);
            this.Controls.Add(this.dtmGraphCntrl);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panelGraphInfo);
            this.Name = "MDIGraphHost";
            this.Resize += new System.EventHandler(this.OnGraphResize);
            this.Closed += new System.EventHandler(this.MDIGraphHost_Closed);
            this.panelGraphInfo.ResumeLayout(false);
            this.grpBxContent.ResumeLayout(false);
            this.grpBxLegend.ResumeLayout(false);
            this.grpBxCursorInfo.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        #region Event Handlers
        #region Control Event Handlers
        /// <summary>
        /// Only the ten trend graphs react to a scroll; the errors, warnings and flags graph and
        /// every other identifier do nothing here.
        /// </summary>
        private void OnScroll(object sender, ScrollEventArgs e)
        {
            // The axes are looked up by name, and Y2 is checked for null before its labels are
            // rebuilt in the dielectric constant case.
            DTMChartAxis chartAxisX = dtmGraphCntrl.AxisCollection["X"];
            DTMChartAxis chartAxisY = dtmGraphCntrl.AxisCollection["Y"];
            DTMChartAxis chartAxisY2 = dtmGraphCntrl.AxisCollection["Y2"];

            switch (_GraphId)
            {
                case GraphName.LEVEL_INTERFACE_VARIATION_TREND:
                case GraphName.CURRENT_OUTPUT_TDR_TREND:
                case GraphName.LEVEL_INTERFACE_TREND:
                case GraphName.PULSE_AMPLITUDE_TREND_WITH_GAIN:
                case GraphName.PULSE_AMPLITUDE_TREND_WITHOUT_GAIN:
                case GraphName.DIELECTRIC_CONSTANT_TREND:
                case GraphName.PROBE_END_PULSE_POSITION_TREND:
                case GraphName.RECORDING_INTERVAL_TDR_TREND:
                case GraphName.RECORDING_TIME_TDR_TREND:
                case GraphName.CONVERSION_TDR_TREND:
                    // The cursor arrows are pinned to the top of the visible Y range, so they
                    // follow the new view after scrolling.
                    this.PlaceCursorArrows(GroupNumberEnum.ONE,dtmGraphCntrl.CursorCollection["X"],dtmGraphCntrl.AxisCollection["Y"].GetViewMax());

                    // Relative time labels depend on which data blocks are in view, so they are
                    // recomputed from the new visible X minimum and maximum. This step is skipped
                    // when no graph manager exists.
                    if(_TrendAxisType == TrendAxisEnum.RELATIVE_TIME && _MainDTMObj.GraphManagerObj != null)
                    {
                        ArrayList DataBlockList = _MainDTMObj.GraphManagerObj.DataBlockList;
                        int currentIndex = _MainDTMObj.GraphManagerObj.CurrentIndex;
                        double newMin = dtmGraphCntrl.AxisCollection["X"].GetViewMin();
                        double newMax = dtmGraphCntrl.AxisCollection["X"].GetViewMax();
                        _GraphUtilsObj.ModifyRelativeTimeLabels(dtmGraphCntrl.AxisCollection["X"],DataBlockList,currentIndex,newMin,newMax);
                    }

                    // Show the calculation method names instead of values on Y2
                    // if Dielectric Constant Trend is displayed
                    if (_GraphId == GraphName.DIELECTRIC_CONSTANT_TREND && chartAxisY2 != null)
                    {
                        // Y2 is cleared and rebuilt with text at 10, 20, 30 and 40, with label and
                        // tick intervals of 10, so each tick shows a calculation method name
                        // instead of a number.
                        chartAxisY2.ClearAllLabels();
                        chartAxisY2.LabelInterval = 10;
                        chartAxisY2.TickInterval = 10;
                        chartAxisY2.AddValueLabel(10, GlobalHashTable.GetString("CALC_METHOD_PROBE_END_PULSE_AMP"));
                        chartAxisY2.AddValueLabel(20, GlobalHashTable.GetString("CALC_METHOD_REF_PULSE_AMP"));
                        chartAxisY2.AddValueLabel(30, GlobalHashTable.GetString("CALC_METHOD_TBF"));
                        chartAxisY2.AddValueLabel(40, GlobalHashTable.GetString("CALC_METHOD_NONE"));
                    }

                    //add the value labels back to "X, Y and Y2" after a scroll
                    this.AddValueLabels(chartAxisX);
                    this.AddValueLabels(chartAxisY);
                    this.AddValueLabels(chartAxisY2);
                    break;
                case GraphName.ERRORS_WARNINGS_FLAGS_TDR:
                    break;
                default:
                    break;

            }




        }

        /// <summary>
        ///  on resizing the graph form, cursor positions need to be readjusted as 
        /// the scales of graph are changed 
        /// </summary>
        private void OnGraphResize(object sender, System.EventArgs e)
        {
            // The panels are hidden if either dimension is too small. A 800x420 form shows them; a
            // 700x500 form hides them because 700 is under 745.
            if (this.Height < MIN_HEIGHT || this.Width < MIN_WIDTH)
            {
                panelGraphInfo.Visible = false;
                panel1.Visible = false;
            }
            else
            {
                panelGraphInfo.Visible = true;
                panel1.Visible = true;
            }

            // No data block has been shown yet, so there are no cursor positions to readjust.
            if (_CurrentDataBlock == null)
                return;

            switch (_GraphId)
            {
                case GraphName.LEVEL_INTERFACE_VARIATION_TREND:
                case GraphName.CURRENT_OUTPUT_TDR_TREND:
                case GraphName.LEVEL_INTERFACE_TREND:
                case GraphName.PULSE_AMPLITUDE_TREND_WITH_GAIN:
                case GraphName.PULSE_AMPLITUDE_TREND_WITHOUT_GAIN:
                case GraphName.DIELECTRIC_CONSTANT_TREND:
                case GraphName.PROBE_END_PULSE_POSITION_TREND:
                case GraphName.RECORDING_INTERVAL_TDR_TREND:
                case GraphName.RECORDING_TIME_TDR_TREND:
                case GraphName.CONVERSION_TDR_TREND:
                    // When zoom is on, the arrows sit at the top of the visible Y range; otherwise
                    // they sit at the axis maximum.
                    if (dtmGraphCntrl.IsZoomEnabled == true)
                        this.PlaceCursorArrows(GroupNumberEnum.ONE, dtmGraphCntrl.CursorCollection["X"], dtmGraphCntrl.AxisCollection["Y"].GetViewMax());
                    else
                        this.PlaceCursorArrows(GroupNumberEnum.ONE, dtmGraphCntrl.CursorCollection["X"], dtmGraphCntrl.AxisCollection["Y"].Max);
                    break;

                case GraphName.ERRORS_WARNINGS_FLAGS_TDR:
                    // This graph always uses the visible Y maximum, and it also repositions its
                    // own vertical scroll bar for the extra flags.
                    this.PlaceCursorArrows(GroupNumberEnum.ONE, dtmGraphCntrl.CursorCollection["X"], dtmGraphCntrl.AxisCollection["Y"].GetViewMax());
                    //EWF Graph has scroll for more error and warning flags
                    PlaceEWFScrollBar();
                    break;
            }


        }
        #endregion
        #endregion

        /// <summary>
        /// Replaces the chart with a static image: the graph control is hidden and the install path
        /// plus "/Images/graphs/oscilloscope.bmp" becomes the form background. The Bitmap
        /// constructor throws if the file cannot be loaded, which ends the form's constructor.
        /// </summary>
        private void InitOscilloscope()
        {
            string swkImagePath = MainDTMObj.GlobalData.DTMInstalledPath + "/Images/";
            dtmGraphCntrl.Visible = false;
            Bitmap image = new Bitmap(swkImagePath + @"graphs/oscilloscope.bmp");
            this.BackgroundImage = image;
        }

        #region Graph Initialisation Function

        private void Init_level_interface_variation_trend()
        {
            // Layout is suspended so that the many size and position changes below cause a single
            // layout pass when it resumes.
            base.SuspendLayout();
            // After these three calls the code expects at least two content check boxes, four
            // legend labels and three cursor information labels (indices 0 and 2 are written).
            grpBxContent = DrawGroupBox(2, 1, GroupBoxEnum.CONTENT_WITH_CHKBOX);
            grpBxLegend = DrawGroupBox(2, 2, GroupBoxEnum.LEGEND);
            grpBxCursorInfo = DrawGroupBox(2, 2, GroupBoxEnum.CURSOR_INFO);

            ((CheckBox)(_ContentArray[0])).Text = GlobalHashTable.GetString("LEVEL_VARIATION");
            ((CheckBox)(_ContentArray[0])).Size = new System.Drawing.Size(180, GrpBoxLblHt - 2);
            ((CheckBox)(_ContentArray[0])).Enabled = true;

            ((CheckBox)(_ContentArray[1])).Text = GlobalHashTable.GetString("INTERFACE_VARIATION");
            ((CheckBox)(_ContentArray[1])).Size = new System.Drawing.Size(180, GrpBoxLblHt - 2);
            ((CheckBox)(_ContentArray[1])).Enabled = true;

            // The legend is built as pairs: entries 0 and 2 are colour swatches, and entries 1 and
            // 3 are their text labels.
            Label lbl = (Label)_LegendArray[0];
            lbl.Size = new System.Drawing.Size(GrpBoxLblValSpliter, GrpBoxLblValSpliter - 3);
            lbl.BackColor = Color.FromArgb(146, 179, 252);

            lbl = ((Label)_LegendArray[1]);
            lbl.AutoSize = true;
            lbl.Text = GlobalHashTable.GetString("LEVEL_VARIATION");
            // The text label sits 5 pixels to the right of its swatch, and the swatch is then
            // centred vertically on it. With a text top of 30, a text height of 15 and a swatch
            // height of 7, the swatch top is 30 + 15/2 - 7/2 = 30 + 7 - 3 = 34 under integer
            // division.
            lbl.Left = ((Label)_LegendArray[0]).Right + 5;
            ((Label)_LegendArray[0]).Top = ((Label)_LegendArray[1]).Top + ((Label)_LegendArray[1]).Height / 2 - ((Label)_LegendArray[0]).Height / 2;

            lbl = ((Label)_LegendArray[2]);
            lbl.Size = new System.Drawing.Size(GrpBoxLblValSpliter, GrpBoxLblValSpliter - 3);
            lbl.BackColor = Color.FromArgb(181, 0, 109);

            lbl = (Label)_LegendArray[3];
            lbl.AutoSize = true;
            lbl.Text = GlobalHashTable.GetString("INTERFACE_VARIATION");
            lbl.Left = ((Label)_LegendArray[2]).Right + 5;
            ((Label)_LegendArray[2]).Top = ((Label)_LegendArray[3]).Top + ((Label)_LegendArray[3]).Height / 2 - ((Label)_LegendArray[2]).Height / 2;

            // Every cursor information label sizes itself to its text, so changing a value later
            // does not clip it.
            for (int index = 0; index < this._CursorInfoArray.Count; index++)
            {
                ((Label)_CursorInfoArray[index]).AutoSize = true;
            }

            (((Label)_CursorInfoArray[0])).Text = GlobalHashTable.GetString("LEVEL_VARIATION");
            (((Label)_CursorInfoArray[2])).Text = GlobalHashTable.GetString("INTERFACE_VARIATION");

            // Passing false resumes layout without forcing an immediate layout pass.
            base.ResumeLayout(false);
            panelGraphInfo.Visible = true;
            // The graph type is set before InitCursorArrows, so the cursor arrows are created for
            // an XY plot in group one.
            this.dtmGraphCntrl.SetGraphType(GroupNumberEnum.ONE, GraphTypeEnum.XYPlot);
            this.InitCursorArrows();
            // Zoom is enabled on both X and Y, which makes OnGraphResize place the arrows at the
            // visible rather than the full Y maximum.
            this.dtmGraphCntrl.AxisCollection["X"].Zoom = true;
            this.dtmGraphCntrl.AxisCollection["Y"].Zoom = true;
            // set properties for group box, cursor info buttons, legend buttons and content buttons
            SetGrpBxProperties(_CursorInfoArray, _LegendArray, _ContentArray, true);
        }

        #endregion
    }
}
