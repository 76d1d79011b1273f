/*
 * A window that plots a TDR echo curve as points against a reversed vertical distance axis, next
 * to a tank diagram whose marks are placed at the chart's pixel heights, with three boxes of
 * caption/value labels underneath. DisplayGraph stores its arguments in fields and runs addDataDel
 * through the chart's Invoke; that call reaches UpdateDisplayGraph, which hands the form to
 * GraphUtils.DrawTankOverviewDiagram. PopulateGroupBoxes, PlaceWindowPanels and
 * SetTankDiagramProperty are public, so a data block can be applied to the labels, the
 * search-window panels and the diagram. The constructor's order matters: InitializeComponent
 * creates the controls, the OEM colour object must be set before anything is coloured, and
 * InitGraphInfoPanel builds the three label lists that every later label method indexes by fixed
 * position. On resize, CurrentDataBlock is applied again to the panels and the diagram, and
 * SetGrpBxProperties makes the information panel taller when labels wrap.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Text;
using System.Drawing;
using System.Data;
using ExternalControls;
using NS_DTMGraphControl;
using com.obdavio.dtmgen.DTMGraphManager;
using com.obdavio.dtmgen.DTMOm;
using com.obdavio.dtmgen.csguilib;

namespace SELTEVAN
{
	/// <summary>
	/// Tank overview window showing the TDR echo curve beside a tank diagram.
	/// </summary>
	public class MDITankOverview : MDIPanelForm
	{
		/// <summary>
		/// Width given to each of the three information group boxes in InitializeComponent.
		/// </summary>
		private const int GrpBoxWidth = 234;
		/// <summary>
		/// Used as the left inset of the box labels, as the vertical gap between label rows, and as
		/// the height of the legend colour swatches.
		/// </summary>
		private const int GrpBoxMargin = 7;
		/// <summary>
		/// Gap reserved between a caption and its value when SetGrpBxProperties decides whether a
		/// row must wrap; it also sets the width of the legend swatches.
		/// </summary>
		private const int GrpBoxLblValSpliter = 10;
		/// <summary>
		/// Height of a label row that does not wrap, and the smallest row height SetGrpBxProperties
		/// uses for its growth step.
		/// </summary>
		private const int GrpBoxLblHt = 15;
		/// <summary>
		/// Below either of these two sizes, the resize handler hides the title bar and the
		/// information panel so the chart and tank diagram keep the space.
		/// </summary>
		private const int MIN_HEIGHT = 400;
		private const int MIN_WIDTH = 745;

		/// <summary>
		/// Supplies GlobalData, the OEM colours, the install path and the ConfigData app object;
		/// UpdateAxisChangeMenuItems also casts it to MainDTM.
		/// </summary>
		private MainDTMBase _MainDTMObj;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Label GraphTitle;
		private System.Windows.Forms.Panel panel2;
		public System.Windows.Forms.Panel panelGraphInfo;
		private System.Windows.Forms.GroupBox grpBxContent;
		private System.Windows.Forms.Button _lineContent;
		private System.Windows.Forms.Label _labelContent;
		private System.Windows.Forms.GroupBox grpBxLegend;
		private System.Windows.Forms.Button _lineLegend;
		private System.Windows.Forms.Label _labelLegend;
		private System.Windows.Forms.GroupBox grpBxCursorInfo;
		private System.Windows.Forms.Button _lineCursorInfo;
		private System.Windows.Forms.Label _labelCursorInfo;
		/// <summary>
		/// Docked on the left; SetTankDiagramProperty converts chart pixel heights into this
		/// control's coordinates before calling UpdateTank.
		/// </summary>
		private TankDiagram TankDgm;
		private System.Windows.Forms.Panel panelGraphContainer;
		/// <summary>
		/// Holds the four 7-pixel-wide window panels in two columns (level at x 0, interface at x
		/// 7). PlaceWindowPanels moves it to the right edge of the plot area, and
		/// InitializeComponent starts it hidden.
		/// </summary>
		private System.Windows.Forms.Panel container_panel;
		private NS_DTMGraphControl.DTMGraphControl dtmGraphControl1;
		private System.Windows.Forms.Panel panelFiller;
		private System.Windows.Forms.Panel LevPlsStrtWinPanel;
		private System.Windows.Forms.Panel LevPlsEndWinPanel;
		private System.Windows.Forms.Panel IntPlsStrtWinPanel;
		private System.Windows.Forms.Panel InrPlsEndWinPanel;

		/// <summary>
		/// Eight labels in four rows, created by DrawGroupBox. Even indices hold captions and odd
		/// indices hold values, and PopulateGroupBoxes and UpdateGraphStrings rely on this pairing.
		/// </summary>
		public ArrayList _ContentArray = null;
		/// <summary>
		/// Same pairing as _ContentArray: four caption/value rows, with the values at indices 1, 3,
		/// 5 and 7.
		/// </summary>
		private ArrayList _CursorInfoArray = null;
		/// <summary>
		/// Six labels in three rows, each a colour swatch (even index) followed by its text (odd
		/// index).
		/// </summary>
		private ArrayList _LegendArray = null;

		/// <summary>
		/// Lets DisplayGraph run the drawing on the chart's UI thread; the delegate is set to null
		/// when the form closes.
		/// </summary>
		public delegate void AddDataDelegate();
		public AddDataDelegate addDataDel;

		/* Data block last drawn; used to reposition the window panels
		 * and the tank diagram when the form is resized.
		 * */
		public DTMDataBlock CurrentDataBlock = null;
		/// <summary>
		/// Shared drawing helper. It also records the last drawn tank diagram state, which the
		/// constructor resets.
		/// </summary>
		private GraphUtils	_GraphUtilsObj = null;
		/// <summary>
		/// _DataBlkArray and _CurrentIndex only pass DisplayGraph's arguments to DtAddDataGraph,
		/// and they hold values only while the Invoke call is running.
		/// </summary>
		private ArrayList	_DataBlkArray = null;
		private int			_CurrentIndex = 0;

		/// <summary>
		/// Wrap-line count last applied to the panel heights. Starting at -1 ensures the first
		/// positive count always resizes the panel.
		/// </summary>
		private int		  _LastNoOfSplits = -1;

		private OEMCustomizations _instOEMCust = null;

		/// <summary>
		/// HandleOEMCustomizations and DrawGroupBox both read _instOEMCust, so it must be assigned
		/// before they run. InitGraphInfoPanel must run before any of the label methods, because it
		/// creates the lists they index.
		/// </summary>
		public MDITankOverview(MainDTMBase MainDTMObj, GraphUtils GraphUtilsObj)
		{
			InitializeComponent();

			_MainDTMObj = MainDTMObj;
			_GraphUtilsObj = GraphUtilsObj;
			_instOEMCust = (OEMCustomizations)_MainDTMObj.GlobalData.OEMCustomizationsObj;
			HandleOEMCustomizations();
			InitGraphControl();
			InitGraphInfoPanel();
			// Clearing these values on the shared GraphUtils object means the next tank overview
			// draw does not match a previously drawn diagram.
			_GraphUtilsObj.LastConfigVersionForTankDgm = string.Empty;
			_GraphUtilsObj.LastDrawnTankDgmId = -1;
			string Str = GlobalHashTable.GetString("TANK_OVERVIEW_TDR");
			// Removes every '&' from the localised title before it is shown as the window text and
			// the title label.
			Text = GraphTitle.Text = Str.Replace("&", "");
			addDataDel = new AddDataDelegate(this.DtAddDataGraph);
		}

		/// <summary>
		/// Writes the form text and the title label together. A value that GraphUtils.IsStringEmpty
		/// rejects is stored as "".
		/// </summary>
		public string Title
		{
			get
			{
				return this.Text;
			}
			set
			{
				if(GraphUtils.IsStringEmpty(value))
				{
					this.Text = GraphTitle.Text = "";
				}
				else
					this.Text = GraphTitle.Text = value;
			}
		}

		/// <summary>
		/// Applies the OEM colours to the form, the graph and the panels.
		/// </summary>
		private void HandleOEMCustomizations()
		{
			// Uses one background colour for the form and every surrounding panel, and a separate
			// one for the chart. The group boxes get the panel colour later, in DrawGroupBox.
			BackColor = _instOEMCust.GraphFormBkgndColor;
			dtmGraphControl1.BackGroundColor = _instOEMCust.GraphBkgndColor;

			GraphTitle.ForeColor = _instOEMCust.TextColor;
			GraphTitle.BackColor = _instOEMCust.GraphFormBkgndColor;
			panel1.BackColor = _instOEMCust.GraphFormBkgndColor;
			panel2.BackColor = _instOEMCust.GraphFormBkgndColor;
			panelFiller.BackColor = _instOEMCust.GraphFormBkgndColor;
			panelGraphContainer.BackColor = _instOEMCust.GraphFormBkgndColor;
			panelGraphInfo.BackColor = _instOEMCust.GraphFormBkgndColor;

			// Gives every axis in the collection the OEM text colour for both its title and its
			// tick labels.
			for(int AxisIndex = 0; AxisIndex < dtmGraphControl1.AxisCollection.Count; AxisIndex++)
			{
				DTMChartAxis Axis = dtmGraphControl1.AxisCollection[AxisIndex];
				Axis.TitleColor = Axis.LabelColor = _instOEMCust.TextColor;
			}
		}
		/// <summary>
		/// Displays the graph for the data block at the given index.
		/// </summary>
		/// <param name="DataBlkArray"></param>
		/// <param name="CurrentIndex"></param>
		public override void DisplayGraph(ArrayList DataBlkArray, int CurrentIndex, bool IsRefreshReqd)
		{
			// A null array or an index outside 0..Count-1 returns without drawing anything and
			// leaves the fields untouched.
			if(null != DataBlkArray && CurrentIndex >= 0 && CurrentIndex < DataBlkArray.Count)
			{
				if((null !=  dtmGraphControl1) && (!dtmGraphControl1.Visible))
				{
					dtmGraphControl1.Visible = true;
				}
				_DataBlkArray = DataBlkArray;
				_CurrentIndex = CurrentIndex;

				// Control.Invoke waits until the delegate has finished on the chart's thread, so
				// the drawing is complete before the next lines clear the hand-off fields.
				if(dtmGraphControl1 != null)
					dtmGraphControl1.dundasChart.Invoke( this.addDataDel );

				// Reset so the form does not keep the caller's array between calls.
				_DataBlkArray = null;
				_CurrentIndex = 0;
			}
		}

		/// <summary>
		/// Target of addDataDel. It reads the fields that DisplayGraph set just before the Invoke.
		/// </summary>
		public void DtAddDataGraph()
		{
			UpdateDisplayGraph(_DataBlkArray, _CurrentIndex);
		}

		/// <summary>
		/// This updates display Graph. Can be called directly by C# code.
		/// </summary>
		/// <param name="DataBlkArray"></param>
		/// <param name="CurrentIndex"></param>
		public void UpdateDisplayGraph(ArrayList DataBlkArray, int CurrentIndex)
		{
			if(!dtmGraphControl1.Visible)
			{
				dtmGraphControl1.Visible = true;
			}

			_GraphUtilsObj.DrawTankOverviewDiagram(this,DataBlkArray, CurrentIndex);
		}

		/// <summary>
		/// Fetched from the global app data manager on every access, so it always reflects the
		/// current configuration object.
		/// </summary>
		public ConfigData ConfigDataObj
		{
			get
			{
				return (ConfigData)_MainDTMObj.GlobalAppDataMngr.getAppObject("ConfigData");
			}
		}

		public MainDTMBase MainDTMObj
		{
			get
			{
				return _MainDTMObj;
			}
		}

		public NS_DTMGraphControl.DTMGraphControl GraphControl
		{
			get
			{
				return dtmGraphControl1;
			}
		}

		/// <summary>
		/// Sets up a single point series. Both amplitude axes run from -1.25 to 1.25 V with a 0.5
		/// tick interval, the primary X axis is then hidden, and the Y axes are reversed so that
		/// distance 0 appears at the top of the plot.
		/// </summary>
		private void InitGraphControl()
		{
			dtmGraphControl1.HideZoomScrollControls();

			dtmGraphControl1.SetGraphType(GroupNumberEnum.ONE, GraphTypeEnum.Point);

			DTMChartAxis axisX = dtmGraphControl1.AxisCollection["X"];
			DTMChartAxis axisY = dtmGraphControl1.AxisCollection["Y"];

			DTMChartAxis axisX2 = dtmGraphControl1.AxisCollection["X2"];
			DTMChartAxis axisY2 = dtmGraphControl1.AxisCollection["Y2"];

			axisX.Precision = 2;
			GraphUtils.SetAxisRange(axisX, -1.25, 1.25);
			axisX.TickInterval=Math.Round(0.5, axisX.Precision);
			axisX.Text = "[" + GlobalHashTable.GetString("PL_Amplitude") + "(V)]";
			axisX.Thickness=1;
			axisX2.Precision = 2;
			GraphUtils.SetAxisRange(axisX2, -1.25, 1.25);
			axisX2.TickInterval=Math.Round(0.5, axisX2.Precision);
			axisX2.Text = "[" + GlobalHashTable.GetString("PL_Amplitude") + "(V)]";
			axisX2.Thickness=1;

			axisY.IsReversed = true;
			axisY.IsVisible = true;
			axisY.Thickness=1;
			axisY.Precision = (int)2;

			// The X axis is configured fully even though it is hidden here; UpdateGraphStrings
			// later rewrites its title too.
			axisX.IsVisible = false;
			axisY2.IsVisible = false;
			axisY2.IsReversed = true;
			axisY2.Precision = (int)2;

			// Background image for the tank diagram, taken from the installation's Images/graphs
			// folder.
			TankDgm.ImagePath = MainDTMObj.GlobalData.DTMInstalledPath
				+ @"/Images/graphs/tank_TDR2.bmp";
		}
		/// <summary>
		/// This is to setup the graph information panel..
		/// </summary>
		private void InitGraphInfoPanel()
		{
			// Layout is suspended while the labels are created and positioned, so the form is laid
			// out only once, at ResumeLayout.
			SuspendLayout();

			//** Create group boxes.. 
			grpBxContent = DrawGroupBox(4, 2, GroupBoxEnum.CONTENT_WITHOUT_CHKBOX);
			_labelContent.Text = GlobalHashTable.GetString("TANK_OVERVIEW_TDR");

			grpBxCursorInfo = DrawGroupBox(4, 2, GroupBoxEnum.CURSOR_INFO);
			_labelCursorInfo.Text = GlobalHashTable.GetString("MISC_Value");

			grpBxLegend = DrawGroupBox(3, 2, GroupBoxEnum.LEGEND);

			// For Scrollbar in the Measurement Information Panel.
			panelGraphInfo.Height = panelGraphInfo.Height + 24;
			// Each group box and the panel grow by 24 pixels to leave space for a scrollbar row;
			// SetGrpBxProperties keeps this extra 24 when it recomputes the heights.
			grpBxContent.Height += 24;
			grpBxCursorInfo.Height += 24;
			grpBxLegend.Height += 24;

			// AutoSize lets each label follow its text width. PopulateGroupBoxes depends on this
			// when it right-aligns the values using Width.
			int i;
			for(i = 0; i < _ContentArray.Count; i++)
			{
				((Label)_ContentArray[i]).AutoSize = true;
			}

			((Label)_ContentArray[0]).Text = GlobalHashTable.GetString("RL_Tank_Height");
			((Label)_ContentArray[2]).Text = GlobalHashTable.GetString("PL_Probe_Length");
			((Label)_ContentArray[4]).Text = GlobalHashTable.GetString("PL_Blocking_Distance");
			((Label)_ContentArray[6]).Text = GlobalHashTable.GetString("DISP_GAIN");

			for(i = 0; i < _CursorInfoArray.Count; i++)
			{
				((Label)_CursorInfoArray[i]).AutoSize = true;
			}
			((Label)_CursorInfoArray[0]).Text = GlobalHashTable.GetString("PV_0_1401_0");
			((Label)_CursorInfoArray[2]).Text = GlobalHashTable.GetString("PV_3_1401_2");
			((Label)_CursorInfoArray[4]).Text = GlobalHashTable.GetString("PV_4_1401_3");
			((Label)_CursorInfoArray[6]).Text = GlobalHashTable.GetString("PV_5_1401_4");

			//** Each legend is a label with size param loaded in respective item..
			Label lbl = (Label)_LegendArray[0];
			// The swatch is 10 by 7 pixels (GrpBoxLblValSpliter by GrpBoxMargin). The text label
			// sits 5 pixels to its right, and the swatch is centred vertically on that label.
			lbl.Size = new Size(GrpBoxLblValSpliter, GrpBoxMargin);
			lbl.BackColor = System.Drawing.Color.FromArgb(146, 179, 252);
			lbl.Top += 3;

			lbl = (Label)_LegendArray[1];
			lbl.AutoSize = true;
			lbl.Text = GlobalHashTable.GetString("PV_0_1401_0");
			// Places the text label 5 pixels to the right of the swatch's right edge.
			lbl.Left = ((Label)_LegendArray[0]).Right + 5;

			((Label)_LegendArray[0]).Top = ((Label)_LegendArray[1]).Top + ((Label)_LegendArray[1]).Height/2 - ((Label)_LegendArray[2]).Height/2;

			lbl = (Label)_LegendArray[2];
			lbl.Size = new Size(GrpBoxLblValSpliter, GrpBoxMargin);
			lbl.BackColor = System.Drawing.Color.FromArgb(246, 195, 35);

			lbl = (Label)_LegendArray[3];
			lbl.AutoSize = true;
			lbl.Text = GlobalHashTable.GetString("PV_4_1401_3");
			lbl.Left = ((Label)_LegendArray[2]).Right + 5;

			((Label)_LegendArray[2]).Top = ((Label)_LegendArray[3]).Top + ((Label)_LegendArray[3]).Height/2 - ((Label)_LegendArray[2]).Height/2;

			lbl = (Label)_LegendArray[4];
			lbl.Size = new Size(GrpBoxLblValSpliter, GrpBoxMargin);
			lbl.BackColor = Color.LightGreen;

			lbl = (Label)_LegendArray[5];
			lbl.AutoSize = true;
			lbl.Text = GlobalHashTable.GetString("MT_Probe_end_threshold");
			lbl.Left = ((Label)_LegendArray[4]).Right + 5;

			((Label)_LegendArray[4]).Top = ((Label)_LegendArray[5]).Top + ((Label)_LegendArray[5]).Height/2 - ((Label)_LegendArray[4]).Height/2;

			// A final pass that sets each row's top, wraps long labels and grows the panel if
			// needed. It runs before the boxes are filled, so it sees only the captions.
			SetGrpBxProperties(_CursorInfoArray, _LegendArray, _ContentArray, false);
			ResumeLayout(false);
			panelGraphInfo.Visible = true;
		}

		/// <summary>
		/// This function is to draw the group box..
		/// </summary>
		/// <param name="NoOfRows"></param>
		/// <param name="ControlsPerRow"></param>
		/// <param name="GrpBoxType"></param>
		/// <returns></returns>
		private GroupBox DrawGroupBox(int NoOfRows, int ControlsPerRow, GroupBoxEnum GrpBoxType)
		{
			Button _Line = null;
			GroupBox grpBx = null;
			ArrayList CtrlList = null;
			// Colours all three boxes and their headers on every call, not only the box being
			// built.
			_labelContent.ForeColor = _instOEMCust.TextColor;
			_labelCursorInfo.ForeColor = _instOEMCust.TextColor;
			_labelLegend.ForeColor = _instOEMCust.TextColor;
			grpBxContent.BackColor = _instOEMCust.GraphPanelBkgndColor;
			grpBxCursorInfo.BackColor = _instOEMCust.GraphPanelBkgndColor;
			grpBxLegend.BackColor = _instOEMCust.GraphPanelBkgndColor;
			switch(GrpBoxType)
			{
				case GroupBoxEnum.CONTENT_WITHOUT_CHKBOX:
					grpBx = grpBxContent;
					_Line = _lineContent;
					// The new list replaces the field, so calling this twice for the same box type
					// replaces the earlier list while the earlier labels stay in the box.
					CtrlList = _ContentArray = new ArrayList(NoOfRows * ControlsPerRow);
					for(int i=0 ; i < NoOfRows * ControlsPerRow ; i++)
					{
						Label lbl= new Label();
						lbl.ForeColor = _instOEMCust.TextColor;
						_ContentArray.Add(lbl);
						grpBxContent.Controls.Add(_ContentArray[i] as Label);
					}
					break;
				case GroupBoxEnum.CURSOR_INFO:
					grpBx = grpBxCursorInfo;
					_Line = _lineCursorInfo;
					CtrlList = _CursorInfoArray = new ArrayList(NoOfRows * ControlsPerRow);
					for(int i=0 ; i < NoOfRows * ControlsPerRow ; i++)
					{
						Label lbl= new Label();
						lbl.ForeColor = _instOEMCust.TextColor;
						_CursorInfoArray.Add(lbl);
						grpBxCursorInfo.Controls.Add(_CursorInfoArray[i] as Label);
					}
					break;
				case GroupBoxEnum.LEGEND:
					grpBx = grpBxLegend;
					_Line = _lineLegend;
					CtrlList = _LegendArray = new ArrayList(NoOfRows * ControlsPerRow);
					for(int i=0 ; i < NoOfRows * ControlsPerRow ; i++)
					{
						Label lbl= new Label();
						lbl.ForeColor = _instOEMCust.TextColor;
						_LegendArray.Add(lbl);
						grpBxLegend.Controls.Add(_LegendArray[i] as Label);
					}
					break;
			}

			// The row layout starts just below the box's horizontal line, which is a 1-pixel-high
			// flat Button.
			int YOffSet = _Line.Bottom + GrpBoxMargin + 2;

			for(int i=0; i < CtrlList.Count; i+= ControlsPerRow)
			{
				for(int j = 0; j < ControlsPerRow; j++)
				{
					((Control)CtrlList[i+j]).Height = 13;
					((Control)CtrlList[i+j]).Location = new System.Drawing.Point(GrpBoxMargin, YOffSet);
					((Control)CtrlList[i+j]).Font = new System.Drawing.Font("Arial", 9);
				}
				// Every label in a row starts at the same left position; values are moved to the
				// right edge later, when their text is known.
				YOffSet +=  ((Control)CtrlList[i]).Height + GrpBoxMargin;
			}
			grpBx.Visible = true;
			return grpBx;

		}

		/// <summary>
		/// Fills the content and cursor information boxes from the data block.
		/// </summary>
		/// <param name="DataBlk"></param>
		public void PopulateGroupBoxes(DTMDataBlock DataBlk)
		{
			if (DataBlk == null || DataBlk.OscilloscopeDataObj == null ||
				DataBlk.TDRComputedDataObj == null || DataBlk.TDRAnalysisDataObj == null)
			{
				return;
			}
			Label tankHeightVal=(Label)_ContentArray[1];
			Label probLenVal=(Label)_ContentArray[3];
			Label blockDistVal=(Label)_ContentArray[5];
			Label forcedGainVal=(Label)_ContentArray[7];
			UserDTMConversion dtmConverter = UserDTMConversion.GetUserDTMConversion();
			// Tank height, blocking distance and probe length are all converted from the
			// configuration's device values, using the "mm/10" source unit string and the current
			// length unit code.
			string strLenUnit = dtmConverter.ConvertToDisplayUnit(ConfigDataObj.TankHeight_var.DeviceVal, "mm/10",
				ConfigDataObj.Length_Unit_var.DeviceVal.ToString(), "",ConfigDataObj.Length_Unit_var.CustomUnitFactor );
			string unitStr="";
			// Unit code "242" uses the custom unit name when it is not blank and otherwise the
			// localised name. For every other code the name comes from the string table.
			if(ConfigDataObj.Length_Unit_var.DeviceVal=="242")
			{
				if(ConfigDataObj.Length_Unit_var.CustomUnitName.Trim().Length==0)
				{
					unitStr=GlobalHashTable.GetString(GlobalHashTable.GetStringId(
						ConfigDataObj.Length_Unit_var.TransmitterId,ConfigDataObj.Length_Unit_var.DeviceVal));
				}
				else
				{
					unitStr=ConfigDataObj.Length_Unit_var.CustomUnitName.Trim();
				}
			}
			else
			{
				unitStr=GlobalHashTable.GetString(GlobalHashTable.GetStringId( 
					ConfigDataObj.Length_Unit_var.TransmitterId, ConfigDataObj.Length_Unit_var.DeviceVal));
			}
			// For unit codes "240" and "241" the value is formatted by FormatLengthUnitValue and
			// gets no unit suffix. Any other code appends a space and unitStr; UpdateGraphStrings
			// later relies on that space.
			if((ConfigDataObj.Length_Unit_var.DeviceVal == "240") || (ConfigDataObj.Length_Unit_var.DeviceVal == "241"))
			{
				tankHeightVal.Text = GraphUtils.FormatLengthUnitValue(strLenUnit);
			}
			else
				tankHeightVal.Text = strLenUnit+" "+unitStr;
			// Only gain values 0 to 7 are shown. Negative values or values of 8 and above show
			// "NA".
			int gainVal=DataBlk.OscilloscopeDataObj.GeneralOscilloscopeDataObj.ForcedGain;
			if((gainVal<8)&&(gainVal>=0))
				forcedGainVal.Text = gainVal.ToString();
			else
				forcedGainVal.Text = "NA";
			string strLenUnit1 = dtmConverter.ConvertToDisplayUnit(ConfigDataObj.Blocking_Distance_var.DeviceVal, "mm/10",
				ConfigDataObj.Length_Unit_var.DeviceVal.ToString(), "",ConfigDataObj.Length_Unit_var.CustomUnitFactor );
			if((ConfigDataObj.Length_Unit_var.DeviceVal == "240") || (ConfigDataObj.Length_Unit_var.DeviceVal == "241"))
			{
				blockDistVal.Text = GraphUtils.FormatLengthUnitValue(strLenUnit1);
			}
			else
				blockDistVal.Text = strLenUnit1+" "+unitStr;
			string strLenUnit2 = dtmConverter.ConvertToDisplayUnit(ConfigDataObj.ProbeLenModified_var.DeviceVal, "mm/10",
				ConfigDataObj.Length_Unit_var.DeviceVal.ToString(), "",ConfigDataObj.Length_Unit_var.CustomUnitFactor );
			if((ConfigDataObj.Length_Unit_var.DeviceVal == "240") || (ConfigDataObj.Length_Unit_var.DeviceVal == "241"))
			{
				probLenVal.Text = GraphUtils.FormatLengthUnitValue(strLenUnit2);
			}
			else
				probLenVal.Text = strLenUnit2+" "+unitStr;

			// Right-aligns each value 2 pixels from the box edge. For example, a 40-pixel value in
			// a 234-pixel box gets Left = 234 - 40 - 2 = 192.
			tankHeightVal.Left = grpBxContent.Width - tankHeightVal.Width -2;
			probLenVal.Left = grpBxContent.Width - probLenVal.Width -2;
			blockDistVal.Left = grpBxContent.Width - blockDistVal.Width -2;
			forcedGainVal.Left = grpBxContent.Width - forcedGainVal.Width - 2;


			Label levDistVal=(Label)_CursorInfoArray[1];
			Label levHghtVal=(Label)_CursorInfoArray[3];
			Label interDistVal=(Label)_CursorInfoArray[5];
			Label interHghtVal=(Label)_CursorInfoArray[7];


			// A level value is shown only when threshold values exist and the pulse status is
			// neither zero nor NA; every other case shows "NA" in both labels.
			if(DataBlk.TDRComputedDataObj.LevelThresholdValues != null)
			{
				if((int)DataBlk.TDRComputedDataObj.LevelPulseStatus != 0 &&
					DataBlk.TDRComputedDataObj.LevelPulseStatus != EPulseFnStatus.NA)
				{
					string strLevHghtVal = dtmConverter.ConvertToDisplayUnit(DataBlk.TDRAnalysisDataObj.NumericData.Level.ToString(), "mm/10",
						ConfigDataObj.Length_Unit_var.DeviceVal, "",ConfigDataObj.Length_Unit_var.CustomUnitFactor );
					string strLevDistVal = dtmConverter.ConvertToDisplayUnit(DataBlk.TDRAnalysisDataObj.NumericData.LevelDistance.ToString(), "mm/10",
						ConfigDataObj.Length_Unit_var.DeviceVal, "",ConfigDataObj.Length_Unit_var.CustomUnitFactor );
					if((ConfigDataObj.Length_Unit_var.DeviceVal == "240") || (ConfigDataObj.Length_Unit_var.DeviceVal == "241") )
					{
						levDistVal.Text = GraphUtils.FormatLengthUnitValue(strLevHghtVal);
						levHghtVal.Text = GraphUtils.FormatLengthUnitValue(strLevDistVal);
						
					}
					else
					{
						levDistVal.Text = strLevHghtVal + " " + unitStr;
						levHghtVal.Text = strLevDistVal + " " + unitStr;
					}
						
				}
				else
				{
					levDistVal.Text = "NA";
					levHghtVal.Text = "NA";
				}
			}
			else
			{
				levDistVal.Text = "NA";
				levHghtVal.Text = "NA";
			}

			// The same rule applies to the interface pair: there must be threshold values and a
			// status that is neither zero nor NA.
			if(DataBlk.TDRComputedDataObj.InterfaceThresholdValues != null)
			{
				if((int)DataBlk.TDRComputedDataObj.InterfacePulseStatus != 0 &&
					DataBlk.TDRComputedDataObj.InterfacePulseStatus != EPulseFnStatus.NA)
				{
					string strInterHghtVal = dtmConverter.ConvertToDisplayUnit(DataBlk.TDRAnalysisDataObj.NumericData.InterfaceLevel.ToString(), "mm/10",
						ConfigDataObj.Length_Unit_var.DeviceVal, "",ConfigDataObj.Length_Unit_var.CustomUnitFactor );
					string strInterDistVal = dtmConverter.ConvertToDisplayUnit(DataBlk.TDRAnalysisDataObj.NumericData.InterfaceDistance.ToString(), "mm/10",
						ConfigDataObj.Length_Unit_var.DeviceVal, "",ConfigDataObj.Length_Unit_var.CustomUnitFactor );
					if((ConfigDataObj.Length_Unit_var.DeviceVal == "240") || (ConfigDataObj.Length_Unit_var.DeviceVal == "241") )
					{
						interDistVal.Text = GraphUtils.FormatLengthUnitValue(strInterHghtVal);
						interHghtVal.Text = GraphUtils.FormatLengthUnitValue(strInterDistVal);
					}
					else
					{
						interDistVal.Text = strInterHghtVal + " " + unitStr;
						interHghtVal.Text = strInterDistVal + " " + unitStr; 
					}
						
				}
				else
				{
					interDistVal.Text = "NA";
					interHghtVal.Text = "NA";
				}
				
			}
			else
			{
				interDistVal.Text = "NA";
				interHghtVal.Text = "NA";
			}

			levDistVal.Left = grpBxCursorInfo.Width - levDistVal.Width - 2;
			levHghtVal.Left = grpBxCursorInfo.Width - levHghtVal.Width - 2;
			interDistVal.Left = grpBxCursorInfo.Width - interDistVal.Width -2;
			interHghtVal.Left = grpBxCursorInfo.Width - interHghtVal.Width - 2;

			// Run again because the new values can change row widths, which can force captions to
			// wrap and the panel to grow.
			SetGrpBxProperties(_CursorInfoArray, _LegendArray, _ContentArray, false);
			return;
		}

		/// <summary>
		/// Converts chart data positions (top, tank bottom, level, interface, blocking distance and
		/// each Y tick) to pixel rows, then moves each row into the tank diagram's coordinates by
		/// adding the chart's and the container's Top and subtracting TankDgm.Top.
		/// </summary>
		public void SetTankDiagramProperty(DTMDataBlock DataBlk)
		{
			if (DataBlk == null || DataBlk.TDRComputedDataObj == null ||
				DataBlk.TDRAnalysisDataObj == null || DataBlk.OscilloscopeDataObj == null)
			{
				return;
			}

			DTMChartAxis axisX = dtmGraphControl1.AxisCollection["X"];
			DTMChartAxis axisY = dtmGraphControl1.AxisCollection["Y"];
			int x = 0;
			int height_top = 0;
			int height_bottom = 0;
			// The level and interface heights stay at -1 when their pulse position equals
			// int.MinValue, which UpdateTank receives as a value that was not computed.
			int height_level = -1;
			int height_interface = -1;
			int height_blckdistance = 0;
			dtmGraphControl1.ConvertDataCoordToCoord(GroupNumberEnum.ONE,
				0, 0, ref x, ref height_top);
			height_top = height_top + dtmGraphControl1.Top
				+ panelGraphContainer.Top - TankDgm.Top;

			// Convert.ToInt32 throws if the configured tank height or blocking distance is not a
			// whole-number string.
			int tankHeight = Convert.ToInt32(ConfigDataObj.TankHeight_var.DeviceVal);
			double lenUnitTankHgt = GraphUtils.ConvertToLengthUnits(ConfigDataObj.Length_Unit_var,tankHeight);
			dtmGraphControl1.ConvertDataCoordToCoord(GroupNumberEnum.ONE,
				0, lenUnitTankHgt, ref x, ref height_bottom);
			height_bottom = height_bottom + dtmGraphControl1.Top
				+ panelGraphContainer.Top - TankDgm.Top;
			double dblHeight;
			if(DataBlk.TDRComputedDataObj.LevelPulsePositionInDistance!=int.MinValue)
			{
				dblHeight = GraphUtils.ConvertToLengthUnits(ConfigDataObj.Length_Unit_var,DataBlk.TDRAnalysisDataObj.NumericData.LevelDistance);
				dtmGraphControl1.ConvertDataCoordToCoord(GroupNumberEnum.ONE,
				0, dblHeight, ref x, ref height_level);
				height_level = height_level + dtmGraphControl1.Top
					+ panelGraphContainer.Top - TankDgm.Top;

			}
			if(DataBlk.TDRComputedDataObj.InterfacePulsePositionInDistance!=int.MinValue)
			{
				dblHeight = GraphUtils.ConvertToLengthUnits(ConfigDataObj.Length_Unit_var,DataBlk.TDRAnalysisDataObj.NumericData.InterfaceDistance);
				dtmGraphControl1.ConvertDataCoordToCoord(GroupNumberEnum.ONE,
				0, dblHeight, ref x, ref height_interface);
				height_interface = height_interface + dtmGraphControl1.Top
					+ panelGraphContainer.Top - TankDgm.Top;
			}
			string bPos;
			ConfigDataObj.Blocking_Distance_var.GetDeviceVal(out bPos);
			double dblbPos = GraphUtils.ConvertToLengthUnits(ConfigDataObj.Length_Unit_var,Convert.ToInt32(bPos));
			dtmGraphControl1.ConvertDataCoordToCoord(GroupNumberEnum.ONE,
				0, dblbPos, ref x, ref height_blckdistance);
			height_blckdistance = height_blckdistance + dtmGraphControl1.Top
				+ panelGraphContainer.Top - TankDgm.Top;

			int x_pos = 0;
			// A zero tick interval is changed to 1 on the axis itself, so the division below never
			// divides by zero.
			if (axisY.TickInterval == 0)
				axisY.TickInterval = 1;
			
			// One entry per tick, with both ends included. For example, Min 0, Max 10 and interval
			// 2 give 10/2 + 1 = 6 ticks at 0, 2, 4, 6, 8 and 10.
			int arr_size = (int)((axisY.Max - axisY.Min) / axisY.TickInterval + 1);

			int [] yAxis = new int[arr_size];
			string[] str = new string[arr_size];

			int i = 0;
			double y_pos = axisY.Min;
			UserDTMConversion dtmConverter = UserDTMConversion.GetUserDTMConversion();
			for (; i < arr_size; i++)
			{
				dtmGraphControl1.ConvertDataCoordToCoord(GroupNumberEnum.ONE,
					0, y_pos, ref x, ref x_pos);

				yAxis[i] = x_pos + dtmGraphControl1.Top
					+ panelGraphContainer.Top - TankDgm.Top;
				// With unit codes "240" and "241" each tick value is converted and formatted.
				// Otherwise it uses the axis precision, so 4 with Precision 2 becomes "4.00".
				if((ConfigDataObj.Length_Unit_var.DeviceVal == "240") || (ConfigDataObj.Length_Unit_var.DeviceVal == "241"))
				{
					string strConvertedVal = dtmConverter.ConvertToDisplayUnit(y_pos.ToString(), "mm/10",
						ConfigDataObj.Length_Unit_var.DeviceVal,"",ConfigDataObj.Length_Unit_var.CustomUnitFactor);
					str[i] = GraphUtils.FormatLengthUnitValue(strConvertedVal);
				}
					
				else
					str[i] = y_pos.ToString("f" + axisY.Precision.ToString());
				y_pos += axisY.TickInterval;
			}
			TankDgm.TankPix.UpdateTank(height_level, height_interface,
				height_blckdistance,height_bottom, height_top, yAxis, str);

		}
		/// <summary>
		/// Builds the form's controls and layout.
		/// </summary>
		private void InitializeComponent()
		{
			this.panel1 = new System.Windows.Forms.Panel();
			this.GraphTitle = new System.Windows.Forms.Label();
			this.panel2 = new System.Windows.Forms.Panel();
			this.panelGraphInfo = new System.Windows.Forms.Panel();
			this.grpBxContent = new System.Windows.Forms.GroupBox();
			this._lineContent = new System.Windows.Forms.Button();
			this._labelContent = new System.Windows.Forms.Label();
			this.grpBxLegend = new System.Windows.Forms.GroupBox();
			this._lineLegend = new System.Windows.Forms.Button();
			this._labelLegend = new System.Windows.Forms.Label();
			this.grpBxCursorInfo = new System.Windows.Forms.GroupBox();
			this._lineCursorInfo = new System.Windows.Forms.Button();
			this._labelCursorInfo = new System.Windows.Forms.Label();
			this.TankDgm = new ExternalControls.TankDiagram();
			this.panelGraphContainer = new System.Windows.Forms.Panel();
			this.container_panel = new System.Windows.Forms.Panel();
			this.InrPlsEndWinPanel = new System.Windows.Forms.Panel();
			this.IntPlsStrtWinPanel = new System.Windows.Forms.Panel();
			this.LevPlsEndWinPanel = new System.Windows.Forms.Panel();
			this.LevPlsStrtWinPanel = new System.Windows.Forms.Panel();
			this.dtmGraphControl1 = new NS_DTMGraphControl.DTMGraphControl();
			this.panelFiller = new System.Windows.Forms.Panel();
			this.panel1.SuspendLayout();
			this.panelGraphInfo.SuspendLayout();
			this.grpBxContent.SuspendLayout();
			this.grpBxLegend.SuspendLayout();
			this.grpBxCursorInfo.SuspendLayout();
			this.panelGraphContainer.SuspendLayout();
			this.container_panel.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.Controls.AddRange(new System.Windows.Forms.Control[] {
																				 this.GraphTitle});
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(840, 64);
			this.panel1.TabIndex = 21;
			// 
			// GraphTitle
			// 
			this.GraphTitle.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.GraphTitle.Location = new System.Drawing.Point(21, 21);
			this.GraphTitle.Name = "GraphTitle";
			this.GraphTitle.Size = new System.Drawing.Size(835, 23);
			this.GraphTitle.TabIndex = 0;
			this.GraphTitle.Text = "Tank Overview TDR";
			// 
			// panel2
			// 
			this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
			this.panel2.Location = new System.Drawing.Point(0, 64);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(21, 469);
			this.panel2.TabIndex = 22;
			// 
			// panelGraphInfo
			// 
			this.panelGraphInfo.Controls.AddRange(new System.Windows.Forms.Control[] {
																						 this.grpBxContent,
																						 this.grpBxLegend,
																						 this.grpBxCursorInfo});
			this.panelGraphInfo.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panelGraphInfo.Location = new System.Drawing.Point(21, 415);
			this.panelGraphInfo.Name = "panelGraphInfo";
			this.panelGraphInfo.Size = new System.Drawing.Size(819, 118);
			this.panelGraphInfo.TabIndex = 23;
			// 
			// grpBxContent
			// 
			this.grpBxContent.BackColor = System.Drawing.Color.White;
			this.grpBxContent.Controls.AddRange(new System.Windows.Forms.Control[] {
																					   this._lineContent,
																					   this._labelContent});
			this.grpBxContent.Location = new System.Drawing.Point(GrpBoxMargin, 8);
			this.grpBxContent.Name = "grpBxContent";
			this.grpBxContent.Size = new System.Drawing.Size(GrpBoxWidth, 102);
			this.grpBxContent.TabIndex = 0;
			this.grpBxContent.TabStop = false;
			this.grpBxContent.Visible = false;
			// 
			// _lineContent
			// 
			this._lineContent.BackColor = System.Drawing.SystemColors.Control;
			this._lineContent.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this._lineContent.Location = new System.Drawing.Point(5, 23);
			this._lineContent.Name = "_lineContent";
			this._lineContent.Size = new System.Drawing.Size(225, 1);
			this._lineContent.TabIndex = 3;
			// 
			// _labelContent
			// 
			this._labelContent.AutoSize = true;
			this._labelContent.BackColor = System.Drawing.Color.Transparent;
			this._labelContent.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this._labelContent.Location = new System.Drawing.Point(7, 7);
			this._labelContent.Name = "_labelContent";
			this._labelContent.Size = new System.Drawing.Size(48, 14);
			this._labelContent.TabIndex = 0;
			this._labelContent.Text = "Content";
			// 
			// grpBxLegend
			// 
			this.grpBxLegend.BackColor = System.Drawing.Color.White;
			this.grpBxLegend.Controls.AddRange(new System.Windows.Forms.Control[] {
																					  this._lineLegend,
																					  this._labelLegend});
			this.grpBxLegend.Location = new System.Drawing.Point(503, 8);
			this.grpBxLegend.Name = "grpBxLegend";
			this.grpBxLegend.Size = new System.Drawing.Size(GrpBoxWidth, 102);
			this.grpBxLegend.TabIndex = 1;
			this.grpBxLegend.TabStop = false;
			this.grpBxLegend.Visible = false;
			// 
			// _lineLegend
			// 
			this._lineLegend.BackColor = System.Drawing.SystemColors.Control;
			this._lineLegend.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this._lineLegend.Location = new System.Drawing.Point(5, 23);
			this._lineLegend.Name = "_lineLegend";
			this._lineLegend.Size = new System.Drawing.Size(225, 1);
			this._lineLegend.TabIndex = 2;
			// 
			// _labelLegend
			// 
			this._labelLegend.AutoSize = true;
			this._labelLegend.BackColor = System.Drawing.Color.Transparent;
			this._labelLegend.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this._labelLegend.Location = new System.Drawing.Point(7, 7);
			this._labelLegend.Name = "_labelLegend";
			this._labelLegend.Size = new System.Drawing.Size(50, 14);
			this._labelLegend.TabIndex = 1;
			this._labelLegend.Text = "Legend";
			// 
			// grpBxCursorInfo
			// 
			this.grpBxCursorInfo.BackColor = System.Drawing.Color.White;
			this.grpBxCursorInfo.Controls.AddRange(new System.Windows.Forms.Control[] {
																						  this._lineCursorInfo,
																						  this._labelCursorInfo});
			this.grpBxCursorInfo.Location = new System.Drawing.Point(255, 8);
			this.grpBxCursorInfo.Name = "grpBxCursorInfo";
			this.grpBxCursorInfo.Size = new System.Drawing.Size(GrpBoxWidth, 102);
			this.grpBxCursorInfo.TabIndex = 2;
			this.grpBxCursorInfo.TabStop = false;
			this.grpBxCursorInfo.Visible = false;
			// 
			// _lineCursorInfo
			// 
			this._lineCursorInfo.BackColor = System.Drawing.SystemColors.Control;
			this._lineCursorInfo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this._lineCursorInfo.Location = new System.Drawing.Point(5, 23);
			this._lineCursorInfo.Name = "_lineCursorInfo";
			this._lineCursorInfo.Size = new System.Drawing.Size(225, 1);
			this._lineCursorInfo.TabIndex = 3;
			// 
			// _labelCursorInfo
			// 
			this._labelCursorInfo.AutoSize = true;
			this._labelCursorInfo.BackColor = System.Drawing.Color.Transparent;
			this._labelCursorInfo.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this._labelCursorInfo.Location = new System.Drawing.Point(7, 7);
			this._labelCursorInfo.Name = "_labelCursorInfo";
			this._labelCursorInfo.Size = new System.Drawing.Size(107, 14);
			this._labelCursorInfo.TabIndex = 1;
			this._labelCursorInfo.Text = "Cursor Information";
			// 
			// TankDgm
			// 
			this.TankDgm.BackColor = System.Drawing.Color.White;
			this.TankDgm.Dock = System.Windows.Forms.DockStyle.Left;
			this.TankDgm.Location = new System.Drawing.Point(21, 64);
			this.TankDgm.Name = "TankDgm";
			this.TankDgm.Size = new System.Drawing.Size(259, 351);
			this.TankDgm.TabIndex = 24;
			// 
			// panelGraphContainer
			// 
			this.panelGraphContainer.Controls.AddRange(new System.Windows.Forms.Control[] {
																							  this.container_panel,
																							  this.dtmGraphControl1,
																							  this.panelFiller});
			this.panelGraphContainer.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelGraphContainer.Location = new System.Drawing.Point(280, 64);
			this.panelGraphContainer.Name = "panelGraphContainer";
			this.panelGraphContainer.Size = new System.Drawing.Size(560, 351);
			this.panelGraphContainer.TabIndex = 25;
			// 
			// container_panel
			// 
			this.container_panel.BackColor = System.Drawing.Color.Transparent;
			this.container_panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.container_panel.Controls.AddRange(new System.Windows.Forms.Control[] {
																						  this.InrPlsEndWinPanel,
																						  this.IntPlsStrtWinPanel,
																						  this.LevPlsEndWinPanel,
																						  this.LevPlsStrtWinPanel});
			this.container_panel.Location = new System.Drawing.Point(248, 64);
			this.container_panel.Name = "container_panel";
			this.container_panel.Size = new System.Drawing.Size(14, 256);
			this.container_panel.TabIndex = 22;
			this.container_panel.Visible = false;
			// 
			// InrPlsEndWinPanel
			// 
			this.InrPlsEndWinPanel.BackColor = System.Drawing.Color.FromArgb(179, 179, 179);
			this.InrPlsEndWinPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.InrPlsEndWinPanel.Location = new System.Drawing.Point(8, 168);
			this.InrPlsEndWinPanel.Name = "InrPlsEndWinPanel";
			this.InrPlsEndWinPanel.Size = new System.Drawing.Size(7, 100);
			this.InrPlsEndWinPanel.TabIndex = 3;
			// 
			// IntPlsStrtWinPanel
			// 
			this.IntPlsStrtWinPanel.BackColor = System.Drawing.Color.FromArgb(179, 179, 179);
			this.IntPlsStrtWinPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.IntPlsStrtWinPanel.Location = new System.Drawing.Point(0, 184);
			this.IntPlsStrtWinPanel.Name = "IntPlsStrtWinPanel";
			this.IntPlsStrtWinPanel.Size = new System.Drawing.Size(7, 100);
			this.IntPlsStrtWinPanel.TabIndex = 2;
			// 
			// LevPlsEndWinPanel
			// 
			this.LevPlsEndWinPanel.BackColor = System.Drawing.Color.FromArgb(179, 179, 179);
			this.LevPlsEndWinPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.LevPlsEndWinPanel.Location = new System.Drawing.Point(0, 8);
			this.LevPlsEndWinPanel.Name = "LevPlsEndWinPanel";
			this.LevPlsEndWinPanel.Size = new System.Drawing.Size(7, 100);
			this.LevPlsEndWinPanel.TabIndex = 1;
			// 
			// LevPlsStrtWinPanel
			// 
			this.LevPlsStrtWinPanel.BackColor = System.Drawing.Color.FromArgb(179, 179, 179);
			this.LevPlsStrtWinPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.LevPlsStrtWinPanel.Location = new System.Drawing.Point(0, 72);
			this.LevPlsStrtWinPanel.Name = "LevPlsStrtWinPanel";
			this.LevPlsStrtWinPanel.Size = new System.Drawing.Size(7, 100);
			this.LevPlsStrtWinPanel.TabIndex = 0;
			// 
			// dtmGraphControl1
			// 
			this.dtmGraphControl1.BackColor = System.Drawing.Color.White;
			this.dtmGraphControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dtmGraphControl1.IsZoomEnabled = false;
			this.dtmGraphControl1.Location = new System.Drawing.Point(0, 48);
			this.dtmGraphControl1.Name = "dtmGraphControl1";
			this.dtmGraphControl1.Repaint = true;
			this.dtmGraphControl1.Size = new System.Drawing.Size(560, 303);
			this.dtmGraphControl1.TabIndex = 19;
			// 
			// panelFiller
			// 
			this.panelFiller.BackColor = System.Drawing.Color.White;
			this.panelFiller.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelFiller.Name = "panelFiller";
			this.panelFiller.Size = new System.Drawing.Size(560, 48);
			this.panelFiller.TabIndex = 0;
			// 
			// MDITankOverview
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(840, 533);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.panelGraphContainer,
																		  this.TankDgm,
																		  this.panelGraphInfo,
																		  this.panel2,
																		  this.panel1});
			this.Name = "MDITankOverview";
			this.ShowInTaskbar = false;
			this.Resize += new System.EventHandler(this.MDITankOverview_Resize);
			this.Closed += new System.EventHandler(this.MDITankOverview_Closed);
			this.panel1.ResumeLayout(false);
			this.panelGraphInfo.ResumeLayout(false);
			this.grpBxContent.ResumeLayout(false);
			this.grpBxLegend.ResumeLayout(false);
			this.grpBxCursorInfo.ResumeLayout(false);
			this.panelGraphContainer.ResumeLayout(false);
			this.container_panel.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		/// <summary>
		/// Disables all five axis-type check boxes in the graph manager and unchecks the currently
		/// selected axis item, because this view has a fixed axis layout. The cast throws if the
		/// main object is not a MainDTM.
		/// </summary>
		public override void UpdateAxisChangeMenuItems(MDIPanelForm activated_form)
		{
			((MainDTM)_MainDTMObj).mdiGraphMgr._AxisAbsoluteTimeChkBox.Enabled = false;
				((MainDTM)_MainDTMObj).mdiGraphMgr._AxisDataBlkChkBox.Enabled = false;
				((MainDTM)_MainDTMObj).mdiGraphMgr._AxisRelativeTimeChkBox.Enabled = false;
			((MainDTM)_MainDTMObj).mdiGraphMgr._AxisDistanceChkBox.Enabled = false;
				((MainDTM)_MainDTMObj).mdiGraphMgr._AxisTimeChkBox.Enabled = false;
			
			if(((MainDTM)_MainDTMObj).mdiGraphMgr._CurrentlySelectedAxis != null)
			{
				((MainDTM)_MainDTMObj).mdiGraphMgr._CurrentlySelectedAxis.IsChecked = false;
			}
		}

		/// <summary>
		/// Shades the parts of the distance axis that lie outside the level and interface search
		/// ranges, using grey panels stacked to the right of the plot. A missing block or missing
		/// computed data leaves the panels as they are.
		/// </summary>
		public void PlaceWindowPanels(DTMDataBlock OscilloscopeDataBlock)
		{
			if(OscilloscopeDataBlock == null || OscilloscopeDataBlock.TDRComputedDataObj == null)
			{
				return;
			}
			// Refresh first, so the chart's layout is current before any data-to-pixel conversion.
			this.Refresh();
			double LevMinCoord = float.MinValue;
			double LevMaxCoord = float.MinValue;
			double IntMinCoord = float.MinValue;
			double IntMaxCoord = float.MinValue;
			bool IntSrchRngFlag = false;
			bool LevSrchRngFlag = false;

			// ElecCalibRatio, MechCalibRatio and Er are computed here but not used later in this
			// method.
			float ElecCalibRatio = (float)(Convert.ToUInt32(ConfigDataObj.CA_Elec_Calib_ratio_var.DeviceVal)) / (float)1000000;
			float MechCalibRatio = (float)(Convert.ToUInt32(ConfigDataObj.CA_Mech_Calib_ratio_var.DeviceVal)) / (float)1000000;
			uint Er = Convert.ToUInt32(ConfigDataObj.Gas_Er_var.DeviceVal);
			double dbl;
			// A range counts only when both its start and end are not int.MinValue. The distances
			// are multiplied by 10 before being converted to the display length unit.
			if(OscilloscopeDataBlock.TDRComputedDataObj.LevelSearchStartPositionInDistance!=int.MinValue &&
				OscilloscopeDataBlock.TDRComputedDataObj.LevelSearchEndPositionInDistance!=int.MinValue)
			{
				dbl=OscilloscopeDataBlock.TDRComputedDataObj.LevelSearchStartPositionInDistance;
				LevMinCoord = GraphUtils.ConvertToLengthUnits(ConfigDataObj.Length_Unit_var,dbl*10);
				dbl=OscilloscopeDataBlock.TDRComputedDataObj.LevelSearchEndPositionInDistance;
				LevMaxCoord = GraphUtils.ConvertToLengthUnits(ConfigDataObj.Length_Unit_var,dbl*10);
				LevSrchRngFlag = true;
			}

			if(OscilloscopeDataBlock.TDRComputedDataObj.InterfaceSearchStartPositionInDistance!=int.MinValue &&
				OscilloscopeDataBlock.TDRComputedDataObj.InterfaceSearchEndPositionInDistance!=int.MinValue)
			{
				dbl=OscilloscopeDataBlock.TDRComputedDataObj.InterfaceSearchStartPositionInDistance;
				IntMinCoord = GraphUtils.ConvertToLengthUnits(ConfigDataObj.Length_Unit_var,dbl*10);
				dbl=OscilloscopeDataBlock.TDRComputedDataObj.InterfaceSearchEndPositionInDistance;
				IntMaxCoord = GraphUtils.ConvertToLengthUnits(ConfigDataObj.Length_Unit_var,dbl*10);
				IntSrchRngFlag = true;
			}

			NS_DTMGraphControl.DTMChartAxis axisX = GraphControl.AxisCollection["X"];
			NS_DTMGraphControl.DTMChartAxis axisY = GraphControl.AxisCollection["Y"];

			int x =0,y =0, y1 = 0;

			// The Y axis is reversed, so axisY.Min maps to the top of the plot. The container's
			// top-left corner therefore goes at the right edge of the plot, level with its top.
			GraphControl.ConvertDataCoordToCoord(GroupNumberEnum.ONE,
				axisX.Max, axisY.Min, ref x, ref y);

			int left = GraphControl.Left + x;
			int top  = GraphControl.Top + y;
			container_panel.Left = left;
			container_panel.Top =  top;
            
			GraphControl.ConvertDataCoordToCoord(GroupNumberEnum.ONE,
				axisX.Max, axisY.Max, ref x, ref y1);

			// The container spans the whole axis height, from the pixel row of axisY.Min down to
			// that of axisY.Max.
			container_panel.Height = y1 - y;
			this.container_panel.BringToFront();

			// Level only: the start panel covers the area from the axis top down to the search
			// start, and the end panel covers from the search end down to the axis bottom. Both
			// are in the level column at x 0.
			if(LevSrchRngFlag == true && IntSrchRngFlag == false)
			{
				LevPlsStrtWinPanel.Left = 0;
				LevPlsStrtWinPanel.Top = 0;


				GraphControl.ConvertDataCoordToCoord(GroupNumberEnum.ONE,
				axisX.Min,axisY.Min, ref x, ref y);
				GraphControl.ConvertDataCoordToCoord(GroupNumberEnum.ONE,
					axisX.Min,LevMinCoord, ref x, ref y1);

				LevPlsStrtWinPanel.Height = y1 - y;
								
				GraphControl.ConvertDataCoordToCoord(GroupNumberEnum.ONE,
					axisX.Max,LevMaxCoord, ref x, ref y);

				left = LevPlsStrtWinPanel.Left;
				// Subtracting container_panel.Top converts a chart pixel row into container
				// coordinates; the result equals the search end's pixel row minus the top row.
				top  = GraphControl.Top + y - container_panel.Top;
				
				LevPlsEndWinPanel.Left = left;
				LevPlsEndWinPanel.Top = top;

						
				GraphControl.ConvertDataCoordToCoord(GroupNumberEnum.ONE,
					axisX.Max, axisY.Max, ref x, ref y1);

				LevPlsEndWinPanel.Height = y1 - y ;

				this.LevPlsStrtWinPanel.Visible = true;
				this.LevPlsEndWinPanel.Visible = true;
				this.IntPlsStrtWinPanel.Visible = false;
				this.InrPlsEndWinPanel.Visible = false;
			}
			else if(IntSrchRngFlag == true && LevSrchRngFlag == false)
			{
				// Interface only: the panels move to the second 7-pixel column, so they never
				// overlap the column the level panels would use.
				left = 7;	//for non zero space between the successive panels
				top = 0;

				IntPlsStrtWinPanel.Left = left;
				IntPlsStrtWinPanel.Top = top;

				GraphControl.ConvertDataCoordToCoord(GroupNumberEnum.ONE,
					axisX.Min,axisY.Min, ref x, ref y);
				GraphControl.ConvertDataCoordToCoord(GroupNumberEnum.ONE,
					axisX.Min,IntMinCoord, ref x, ref y1);

				IntPlsStrtWinPanel.Height = y1 - y;
								
				GraphControl.ConvertDataCoordToCoord(GroupNumberEnum.ONE,
					axisX.Min,IntMaxCoord, ref x, ref y);

				left = IntPlsStrtWinPanel.Left;
				top  = GraphControl.Top + y - container_panel.Top;
				InrPlsEndWinPanel.Left = left;
				InrPlsEndWinPanel.Top = top;
						
				GraphControl.ConvertDataCoordToCoord(GroupNumberEnum.ONE,
					axisX.Max, axisY.Max, ref x, ref y1);

				InrPlsEndWinPanel.Height = y1 - y ;

				this.LevPlsStrtWinPanel.Visible = false;
				this.LevPlsEndWinPanel.Visible = false;
				this.IntPlsStrtWinPanel.Visible = true;
				this.InrPlsEndWinPanel.Visible = true;
			}
			else if(LevSrchRngFlag && IntSrchRngFlag)
			{
				left = 0 ;
				top = 0 ;

				LevPlsStrtWinPanel.Left = left;
				LevPlsStrtWinPanel.Top = top;


				GraphControl.ConvertDataCoordToCoord(GroupNumberEnum.ONE,
					axisX.Min,axisY.Min, ref x, ref y);
				GraphControl.ConvertDataCoordToCoord(GroupNumberEnum.ONE,
					axisX.Min, LevMinCoord, ref x, ref y1);

				LevPlsStrtWinPanel.Height = y1 - y;
								
				GraphControl.ConvertDataCoordToCoord(GroupNumberEnum.ONE,
					axisX.Max, LevMaxCoord, ref x, ref y);

				left = LevPlsStrtWinPanel.Left;
				top  = GraphControl.Top + y - container_panel.Top;
				
				LevPlsEndWinPanel.Left = left;
				LevPlsEndWinPanel.Top = top;

						
				GraphControl.ConvertDataCoordToCoord(GroupNumberEnum.ONE,
					axisX.Max, axisY.Max, ref x, ref y1);

				LevPlsEndWinPanel.Height = y1 - y ;

				// Both ranges: the interface column starts at the level start panel's Right, which
				// is 7, matching the interface-only case.
				left =  LevPlsStrtWinPanel.Right;	//for non zero space between the successive panels
				top = 0;

				IntPlsStrtWinPanel.Left = left;
				IntPlsStrtWinPanel.Top = top;

				GraphControl.ConvertDataCoordToCoord(GroupNumberEnum.ONE,
					axisX.Min,axisY.Min, ref x, ref y);
				GraphControl.ConvertDataCoordToCoord(GroupNumberEnum.ONE,
					axisX.Min,IntMinCoord, ref x, ref y1);

				IntPlsStrtWinPanel.Height = y1 - y;
								
				GraphControl.ConvertDataCoordToCoord(GroupNumberEnum.ONE,
					axisX.Min,IntMaxCoord, ref x, ref y);

				left = IntPlsStrtWinPanel.Left;
				top  = GraphControl.Top + y - container_panel.Top;
				InrPlsEndWinPanel.Left = left;
				InrPlsEndWinPanel.Top = top;
						
				GraphControl.ConvertDataCoordToCoord(GroupNumberEnum.ONE,
					axisX.Max, axisY.Max, ref x, ref y1);

				InrPlsEndWinPanel.Height = y1 - y ;

				this.LevPlsStrtWinPanel.Visible = true;
				this.LevPlsEndWinPanel.Visible = true;
				this.IntPlsStrtWinPanel.Visible = true;
				this.InrPlsEndWinPanel.Visible = true;
			}
			else
			{
				// With no usable range all four panels are hidden, while the container keeps its
				// last position.
				this.LevPlsStrtWinPanel.Visible = false;
				this.LevPlsEndWinPanel.Visible = false;
				this.IntPlsStrtWinPanel.Visible = false;
				this.InrPlsEndWinPanel.Visible = false;
			}
			

		}

		/// <summary>
		/// Shows or hides the title and information panel against the minimum size, then places the
		/// window panels and tank diagram again from CurrentDataBlock. Both methods return at once
		/// when it is null.
		/// </summary>
		private void MDITankOverview_Resize(object sender, System.EventArgs e)
		{
			if(this.Height < MIN_HEIGHT || this.Width < MIN_WIDTH)
			{
				panelGraphInfo.Visible = false;
				panel1.Visible = false;
			}else{
				panelGraphInfo.Visible = true;
				panel1.Visible = true;
			}
			PlaceWindowPanels(CurrentDataBlock);
			SetTankDiagramProperty(CurrentDataBlock);
		}

		/// <summary>
		/// The localised title is returned every time it is asked for, so a language change is
		/// reflected wherever the form is listed.
		/// </summary>
		public override string ToString()
		{
			return GlobalHashTable.GetString("TANK_OVERVIEW_TDR");
		}

		/// <summary>
		/// When so happens the language changes, just update the strings..
		/// so that we dont require to close the form and open it again..
		/// </summary>
		public override void UpdateGraphStrings()
		{
			string Str = GlobalHashTable.GetString("TANK_OVERVIEW_TDR");
			Title= Str.Replace("&", "");
			_labelCursorInfo.Text = GlobalHashTable.GetString("MISC_Value");
			_labelLegend.Text = GlobalHashTable.GetString("LABEL_LEGEND_TEXT");
			// The content header shows the title without its '&' characters, taken from the Title
			// property set just above.
			_labelContent.Text = Title;
			// The unit name is resolved with the same rule as in PopulateGroupBoxes, so the
			// replaced suffixes match newly filled values.
			string strLenUnit="";
			if(ConfigDataObj.Length_Unit_var.DeviceVal=="242")
			{
				if(ConfigDataObj.Length_Unit_var.CustomUnitName.Trim().Length==0)
				{
					strLenUnit=GlobalHashTable.GetString(GlobalHashTable.GetStringId(
						ConfigDataObj.Length_Unit_var.TransmitterId,ConfigDataObj.Length_Unit_var.DeviceVal));
				}
				else
				{
					strLenUnit=ConfigDataObj.Length_Unit_var.CustomUnitName.Trim();
				}
			}
			else
			{
				strLenUnit=GlobalHashTable.GetString(GlobalHashTable.GetStringId( 
					ConfigDataObj.Length_Unit_var.TransmitterId, ConfigDataObj.Length_Unit_var.DeviceVal));
			}
			((Label)_ContentArray[0]).Text = GlobalHashTable.GetString("RL_Tank_Height");
			((Label)_ContentArray[2]).Text = GlobalHashTable.GetString("PL_Probe_Length");
			((Label)_ContentArray[4]).Text = GlobalHashTable.GetString("PL_Blocking_Distance");
			((Label)_ContentArray[6]).Text = GlobalHashTable.GetString("DISP_GAIN");
			((Label)_CursorInfoArray[0]).Text = GlobalHashTable.GetString("PV_0_1401_0");
			((Label)_CursorInfoArray[2]).Text = GlobalHashTable.GetString("PV_3_1401_2");
			((Label)_CursorInfoArray[4]).Text = GlobalHashTable.GetString("PV_4_1401_3");
			((Label)_CursorInfoArray[6]).Text = GlobalHashTable.GetString("PV_5_1401_4");

			((Label)_LegendArray[1]).Text = GlobalHashTable.GetString("PV_0_1401_0");
			((Label)_LegendArray[3]).Text = GlobalHashTable.GetString("PV_4_1401_3");
			((Label)_LegendArray[5]).Text = GlobalHashTable.GetString("MT_Probe_end_threshold");

			// Value text for any unit code other than "240" and "241" is "number unit". The text
			// up to and including the first space is kept and the new unit name is appended, so
			// "12.50 m" becomes "12.50 " plus the new name. Text without a space, such as "NA",
			// stays "NA".
			if((ConfigDataObj.Length_Unit_var.DeviceVal != "240") && (ConfigDataObj.Length_Unit_var.DeviceVal != "241"))
			{
				Label tankHeightVal=(Label)_ContentArray[1];
				Label probLenVal=(Label)_ContentArray[3];
				Label blockDistVal=(Label)_ContentArray[5];
				string tmpUnit="";
				int perIndex = tankHeightVal.Text.IndexOf(" ");
				if (perIndex != -1)
				{
					tmpUnit = tankHeightVal.Text.Substring(0, perIndex + 1);
					tankHeightVal.Text = tmpUnit + strLenUnit; 
				}
				else
					tankHeightVal.Text = "NA";
				perIndex = probLenVal.Text.IndexOf(" ");
				if (perIndex != -1)
				{
					tmpUnit = probLenVal.Text.Substring(0, perIndex + 1);
					probLenVal.Text = tmpUnit + strLenUnit; 
				}
				else
					probLenVal.Text = "NA";
				perIndex = blockDistVal.Text.IndexOf(" ");
				if (perIndex != -1)
				{
					tmpUnit = blockDistVal.Text.Substring(0, perIndex + 1);
					blockDistVal.Text = tmpUnit + strLenUnit; 
				}
				else
					blockDistVal.Text = "NA";

				Label levDistVal=(Label)_CursorInfoArray[1];
				Label levHghtVal=(Label)_CursorInfoArray[3];
				Label interDistVal=(Label)_CursorInfoArray[5];
				Label interHghtVal=(Label)_CursorInfoArray[7];
				perIndex = levDistVal.Text.IndexOf(" ");
				if (perIndex != -1)
				{
					tmpUnit = levDistVal.Text.Substring(0, perIndex + 1);
					levDistVal.Text = tmpUnit + strLenUnit; 
				}
				else
					levDistVal.Text = "NA";
				perIndex = levHghtVal.Text.IndexOf(" ");
				if (perIndex != -1)
				{
					tmpUnit = levHghtVal.Text.Substring(0, perIndex + 1);
					levHghtVal.Text = tmpUnit + strLenUnit; 
				}
				else
					levHghtVal.Text = "NA";
				perIndex = interDistVal.Text.IndexOf(" ");
				if (perIndex != -1)
				{
					tmpUnit = interDistVal.Text.Substring(0, perIndex + 1);
					interDistVal.Text = tmpUnit + strLenUnit; 
				}
				else
					interDistVal.Text = "NA";
				perIndex = interHghtVal.Text.IndexOf(" ");
				if (perIndex != -1)
				{
					tmpUnit = interHghtVal.Text.Substring(0, perIndex + 1);
					interHghtVal.Text = tmpUnit + strLenUnit; 
				}
				else
					interHghtVal.Text = "NA";
			}
			((Label)_ContentArray[1]).Left = grpBxContent.Width - ((Label)_ContentArray[1]).Width -2;
			((Label)_ContentArray[3]).Left = grpBxContent.Width - ((Label)_ContentArray[3]).Width -2;
			((Label)_ContentArray[5]).Left = grpBxContent.Width - ((Label)_ContentArray[5]).Width -2;
			((Label)_ContentArray[7]).Left = grpBxContent.Width - ((Label)_ContentArray[7]).Width - 2;

			((Label)_CursorInfoArray[1]).Left = grpBxCursorInfo.Width - ((Label)_CursorInfoArray[1]).Width-2;
			((Label)_CursorInfoArray[3]).Left = grpBxCursorInfo.Width - ((Label)_CursorInfoArray[3]).Width-2;
			((Label)_CursorInfoArray[5]).Left = grpBxCursorInfo.Width - ((Label)_CursorInfoArray[5]).Width-2;
			((Label)_CursorInfoArray[7]).Left = grpBxCursorInfo.Width - ((Label)_CursorInfoArray[7]).Width - 2;
			// The X axes have amplitude titles, while the Y axis title is the length unit name in
			// square brackets.
			dtmGraphControl1.AxisCollection["X"].Text = "[" + GlobalHashTable.GetString("PL_Amplitude") + "(V)]";
			dtmGraphControl1.AxisCollection["X2"].Text = "[" + GlobalHashTable.GetString("PL_Amplitude") + "(V)]";
			dtmGraphControl1.AxisCollection["Y"].Text = "[" + strLenUnit + "]";
			SetGrpBxProperties(_CursorInfoArray, _LegendArray, _ContentArray, false);
		}

		/// <summary>
		/// Releases the chart's resources and drops the delegate and the chart reference. After
		/// this, DisplayGraph's null check skips the Invoke.
		/// </summary>
		private void MDITankOverview_Closed(object sender, System.EventArgs e)
		{
			dtmGraphControl1.CleanUp();
			addDataDel = null;
			dtmGraphControl1 = null;
		}

		/// <summary>
		/// Lays out the labels of the information boxes and grows the
		/// information panel when labels have to wrap.
		/// </summary>
		/// <param name="CursorInfoArray"></param>
		/// <param name="LegendArray"></param>
		/// <param name="ContentArray"></param>
		/// <param name="IsCheckBox"></param>
		public void SetGrpBxProperties(ArrayList CursorInfoArray, ArrayList LegendArray,
			ArrayList ContentArray, bool IsCheckBox)
		{
			int maxLinesPerCursorInfoLabel = 0;
			int maxLinesPerLegend = 0;
			int maxLinesPerLabel = 0;
			int maxLines = 0;
			int h;
			int scrollBarRows = 1;
			const int LineOffSet = 15;

			int i,YOffSet, X;

			// h starts at 15 and rises to the tallest of the first cursor value, the first legend
			// text and the first content value label. It is the height added per wrapped line.
			h = GrpBoxLblHt;

			if(CursorInfoArray != null)
			{
				if(h < ((Label)CursorInfoArray[0]).Height)
					h = ((Label)CursorInfoArray[0]).Height;
				//
				YOffSet = GrpBoxMargin + _lineCursorInfo.Top + _lineCursorInfo.Height + 2;
				// The first row starts at 7 + 23 + 1 + 2 = 33, the same place DrawGroupBox used,
				// and each row is separated from the next by GrpBoxMargin.
				for(i=0; i < CursorInfoArray.Count; i+=2)
				{
					((Label)CursorInfoArray[i]).AutoSize = true;
					((Label)CursorInfoArray[i+1]).AutoSize = true;

					((Label)CursorInfoArray[i]).Top = YOffSet;
					((Label)CursorInfoArray[i+1]).Top = YOffSet;
					float width0 = MeasureString(((Label)CursorInfoArray[i]).Text, new System.Drawing.Font("Arial",9)).Width;
					float width1 = MeasureString(((Label)CursorInfoArray[i+1]).Text, new System.Drawing.Font("Arial",9)).Width;

					float MaxWidth = 220;
					// Worked example: caption 150 px and value 80 px make 150 + 80 + 10 = 240,
					// which is more than 220. The caption is narrowed to 220 - 90 = 130 px,
					// becomes ceil(150/130) = 2 lines high (30 px), and adds 1 extra line to the
					// count.
					if(width0 + width1 + GrpBoxLblValSpliter /*extra space for lablels*/ > MaxWidth)
					{
						((Label)CursorInfoArray[i]).AutoSize = false;
						((Label)CursorInfoArray[i]).Width = (int)(MaxWidth - (width1 + GrpBoxLblValSpliter));
						((Label)CursorInfoArray[i]).Height = (int)(System.Math.Ceiling(width0 / (MaxWidth - (width1 + GrpBoxLblValSpliter))) * LineOffSet);
						((Label)CursorInfoArray[i+1]).Height = ((Label)CursorInfoArray[i]).Height;
						maxLinesPerCursorInfoLabel += (int)(System.Math.Ceiling(width0 / (MaxWidth - (width1 + GrpBoxLblValSpliter)))) - 1;
					}
					else
					{
						((Label)CursorInfoArray[i]).Height = GrpBoxLblHt;
						((Label)CursorInfoArray[i+1]).Height = GrpBoxLblHt;
					}
					YOffSet += ((Label)CursorInfoArray[i]).Height + GrpBoxMargin;
				}
			}
			//
			if(LegendArray != null)
			{
				if(h < ((Label)LegendArray[1]).Height)
					h = ((Label)LegendArray[1]).Height;
				//
				YOffSet = GrpBoxMargin + _lineLegend.Top + _lineLegend.Height + 2;
				// Legend rows have no value label. Only the text can wrap, at 202 px, and the
				// swatch is kept centred on it.
				for(i=0; i < LegendArray.Count; i+=2)
				{
					((Label)LegendArray[i]).AutoSize = false;
					((Label)LegendArray[i+1]).AutoSize = true;

					((Label)LegendArray[i+1]).Top = YOffSet;
					float width1 = MeasureString(((Label)LegendArray[i+1]).Text, new System.Drawing.Font("Arial",9)).Width;

					float MaxWidth = 202;
					if(width1 > MaxWidth)
					{
						((Label)LegendArray[i+1]).AutoSize = false;
						((Label)LegendArray[i+1]).Width = (int)MaxWidth;
						((Label)LegendArray[i+1]).Height = (int)(System.Math.Ceiling(width1 / MaxWidth) * LineOffSet);
						// A legend text 300 px wide becomes ceil(300/202) = 2 lines high, 30 px,
						// and adds 1 to the legend count.
						maxLinesPerLegend += (int)System.Math.Ceiling(width1 / MaxWidth) - 1;
					}
					else
					{
						((Label)LegendArray[i+1]).Height = GrpBoxLblHt;
					}
					
					((Label)LegendArray[i]).Top = ((Label)LegendArray[i+1]).Top + ((Label)LegendArray[i+1]).Height / 2 - ((Label)LegendArray[i]).Height / 2;
					YOffSet += ((Label)LegendArray[i+1]).Height + GrpBoxMargin;
				}
			}
			//
			
			if(ContentArray != null)
			{
				YOffSet = GrpBoxMargin + _lineContent.Top + _lineContent.Height + 2;
				// Content values use TopRight alignment. Unlike the other two boxes, a wrapped
				// content row adds its whole line count, not just the lines beyond the first.
				if(!IsCheckBox)
				{
					if(h < ((Label)ContentArray[1]).Height)
						h = ((Label)ContentArray[1]).Height;
					//
					for(X = 0; X < ContentArray.Count; X += 2)
					{
						((Label)ContentArray[X]).AutoSize = true;
						((Label)ContentArray[X+1]).AutoSize = true;

						((Label)ContentArray[X+1]).TextAlign = System.Drawing.ContentAlignment.TopRight;

						((Label)ContentArray[X]).Top = YOffSet;
						((Label)ContentArray[X+1]).Top = YOffSet;

						float width0 = MeasureString(((Label)ContentArray[X]).Text, new System.Drawing.Font("Arial",9)).Width;
						float width1 = MeasureString(((Label)ContentArray[X+1]).Text, new System.Drawing.Font("Arial",9)).Width;

						float MaxWidth = 220;

						if(width0 + width1 + GrpBoxLblValSpliter > MaxWidth)
						{
							((Label)ContentArray[X]).AutoSize = false;
							((Label)ContentArray[X]).Width = (int)(MaxWidth - (width1 + GrpBoxLblValSpliter));
							((Label)ContentArray[X]).Height = (int)(System.Math.Ceiling(width0 / (MaxWidth - (width1 + GrpBoxLblValSpliter))) * LineOffSet);
							((Label)ContentArray[X + 1]).Height = ((Label)ContentArray[X]).Height; 
							maxLinesPerLabel += (int)System.Math.Ceiling(width0 / (MaxWidth - (width1 + GrpBoxLblValSpliter)));
						}
						else
						{
							((Label)ContentArray[X]).Height = GrpBoxLblHt;
							((Label)ContentArray[X + 1]).Height = GrpBoxLblHt;
						}
						YOffSet += ((Label)ContentArray[X]).Height + GrpBoxMargin;
					}
				}

			}
			// Only the largest count among the three boxes matters, because all three boxes grow
			// by the same amount.
			maxLines = System.Math.Max(maxLinesPerCursorInfoLabel,
				System.Math.Max(maxLinesPerLegend, maxLinesPerLabel));

			// Worked example: h 15 and 2 lines give a panel height of 118 + 24 + 30 = 172 and box
			// heights of 156. A count of zero, or one equal to the last applied count, leaves the
			// heights as they are.
			if (maxLines > 0 && maxLines != _LastNoOfSplits)
			{
				panelGraphInfo.Height = 118 + (24 * scrollBarRows) + (h * maxLines);
				grpBxLegend.Height = 102 + (24 * scrollBarRows) + (h * maxLines);
				grpBxCursorInfo.Height = 102 + (24 * scrollBarRows) + (h * maxLines);
				grpBxContent.Height = 102 + (24 * scrollBarRows) + (h * maxLines);
				_LastNoOfSplits = maxLines;
			}
		}
	}
}
