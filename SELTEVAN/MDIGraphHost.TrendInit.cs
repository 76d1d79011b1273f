/*
 * Builds the chart view for each trend or measured-value display that the graph host offers. Each
 * Init method draws the legend group box and, for most views, a cursor-info group box. It then
 * fills the labels that it reads afterwards from _LegendArray and _CursorInfoArray, and sets the
 * graph type, axes and zoom on dtmGraphCntrl. Label work is wrapped in SuspendLayout/ResumeLayout
 * so that moving and resizing many labels does not trigger a layout pass for each change. The
 * trend views finish with InitCursorArrows, axis zoom, and SetGrpBxProperties on the label arrays
 * they filled.
 */
using System.Drawing;
using System.Windows.Forms;

using com.obdavio.dtmgen.DTMGraphManager;

using NS_DTMGraphControl;

namespace SELTEVAN
{
	public partial class MDIGraphHost : MDIPanelForm
	{
		/// <summary>
		/// Sets up a two-series trend. In _LegendArray, even slots are colour swatches and odd
		/// slots hold their captions. The green swatch matches the green Y axis, and the red swatch
		/// matches the red Y2 axis.
		/// </summary>
		private void InitDielectricConstantTrend()
		{
			this.SuspendLayout();
			grpBxCursorInfo = DrawGroupBox(2, 2, GroupBoxEnum.CURSOR_INFO);
			grpBxLegend = DrawGroupBox(2, 2, GroupBoxEnum.LEGEND);
			Label lblTemp = (Label)_LegendArray[0];
			// The swatch is a bar 7 pixels high whose width is GrpBoxLblValSpliter. It carries no
			// text, only a BackColor.
			lblTemp.Size = new Size(GrpBoxLblValSpliter, 7);
			lblTemp.BackColor = Color.Green;

			lblTemp = (Label)_LegendArray[1];
			lblTemp.AutoSize = true;
			lblTemp.Text = GlobalHashTable.GetString("DIELECTRIC_CONST");
			// The caption sits 5 pixels right of its swatch. The next statement centres the swatch
			// vertically on the caption using integer division: with caption Top 10 and Height 13,
			// and swatch Height 7, the swatch Top becomes 10 + 6 - 3 = 13.
			lblTemp.Left = ((Label)_LegendArray[0]).Right + 5;
			
			((Label)_LegendArray[0]).Top = ((Label)_LegendArray[1]).Top + ((Label)_LegendArray[1]).Height / 2 - ((Label)_LegendArray[0]).Height / 2;

			// The second legend pair, a red swatch and the calculation-method caption, is built
			// the same way for the Y2 series.
			lblTemp = (Label)_LegendArray[2];
			lblTemp.Size = new Size(GrpBoxLblValSpliter, 7);
			lblTemp.BackColor = Color.Red;

			lblTemp = (Label)_LegendArray[3];
			lblTemp.AutoSize = true;
			lblTemp.Text = GlobalHashTable.GetString("CALC_METHOD");
			lblTemp.Left = ((Label)_LegendArray[2]).Right + 5;

			// Every cursor-info label is auto-sized so that any localized caption fits. Only slots
			// 0 and 2 then receive captions.
			for (int i = 0; i < _CursorInfoArray.Count; i++)
			{
				((Label)_CursorInfoArray[i]).AutoSize = true;
			}

			((Label)_CursorInfoArray[0]).Text = GlobalHashTable.GetString("DIELECTRIC_CONST");
			((Label)_CursorInfoArray[2]).Text = GlobalHashTable.GetString("CALC_METHOD");
			panelGraphInfo.Visible = true;
			// ResumeLayout(false) re-enables layout without forcing an immediate pass, so the
			// label positions set above are kept as assigned.
			this.ResumeLayout(false);

			// Both series groups are plotted as XY lines, one against Y and one against Y2.
			this.dtmGraphCntrl.SetGraphType(GroupNumberEnum.ONE, GraphTypeEnum.XYPlot);
			this.dtmGraphCntrl.SetGraphType(GroupNumberEnum.TWO, GraphTypeEnum.XYPlot);
			
			//Set DC Trend Axis.
			DTMChartAxis axisYTemp = this.dtmGraphCntrl.AxisCollection["Y"];
			axisYTemp.Precision = 2;
			// With range 0 to 120 and ticks every 10, the axis shows 12 intervals, with values at
			// two decimals.
			GraphUtils.SetAxisRange(axisYTemp, 0, 120);
			axisYTemp.TickInterval = 10;
			axisYTemp.AxisColor = System.Drawing.Color.Green;
			axisYTemp.Text = "[" + GlobalHashTable.GetString("DIELECTRIC_CONST") + "]";
			
			//Set Calc Method Trend Axis.
			DTMChartAxis axisY2Temp = this.dtmGraphCntrl.AxisCollection["Y2"];
			axisY2Temp.Precision = 2;
			GraphUtils.SetAxisRange(axisY2Temp, 0, 120);
			// The chained assignment sets both the tick and label spacing to 10.
			axisY2Temp.TickInterval = axisY2Temp.LabelInterval = 10;
			// Y2 shows text value labels instead of numbers. The four calculation methods sit at
			// 40, 30, 20 and 10, so a Y2 series value of 20 lines up with the TBF label.
			axisY2Temp.AnnotationMethod = AnnotationMethodEnum.AnnotateValueLabels;
			axisY2Temp.AddValueLabel(40, GlobalHashTable.GetString("CALC_METHOD_NONE"));
			axisY2Temp.AddValueLabel(30, GlobalHashTable.GetString("CALC_METHOD_REF_PULSE_AMP"));
			axisY2Temp.AddValueLabel(20, GlobalHashTable.GetString("CALC_METHOD_TBF"));
			axisY2Temp.AddValueLabel(10, GlobalHashTable.GetString("CALC_METHOD_PROBE_END_PULSE_AMP"));
			axisY2Temp.AxisColor = System.Drawing.Color.Red;

			// Cursor arrows are set up after the axes are configured. Zoom is then enabled on all
			// three axes, including Y2.
			this.InitCursorArrows();
			this.dtmGraphCntrl.AxisCollection["X"].Zoom = true;
			this.dtmGraphCntrl.AxisCollection["Y"].Zoom = true;
			this.dtmGraphCntrl.AxisCollection["Y2"].Zoom = true;
			// Passes both label arrays to SetGrpBxProperties. The third argument is null in every
			// call in this file.
			SetGrpBxProperties(_CursorInfoArray, _LegendArray, null, false);
		}
		
		/// <summary>
		/// Single-series trend. DrawGroupBox gets 1 as its first argument here instead of 2, and
		/// the legend box is drawn before the cursor box.
		/// </summary>
		private void Init_probe_end_pulse_position_trend()
		{
			this.SuspendLayout();
			grpBxLegend = DrawGroupBox(1, 2, GroupBoxEnum.LEGEND);
			grpBxCursorInfo = DrawGroupBox(1, 2, GroupBoxEnum.CURSOR_INFO);
			Label lblTemp = (Label)_LegendArray[0];
			lblTemp.Size = new Size(GrpBoxLblValSpliter, 7);
			lblTemp.BackColor = Color.Black;

			lblTemp = (Label)_LegendArray[1];
			lblTemp.AutoSize = true;
			lblTemp.Text = GlobalHashTable.GetString("PROBE_END_PULSE_POS");
			lblTemp.Left = ((Label)_LegendArray[0]).Right + 5;
			
			((Label)_LegendArray[0]).Top = ((Label)_LegendArray[1]).Top + ((Label)_LegendArray[1]).Height / 2 - ((Label)_LegendArray[0]).Height / 2;

			for (int i = 0; i < _CursorInfoArray.Count; i++)
			{
				((Label)_CursorInfoArray[i]).AutoSize = true;
			}

			((Label)_CursorInfoArray[0]).Text = GlobalHashTable.GetString("PROBE_END_PULSE_POS");
			
			// In this method layout resumes before the info panel is made visible, the reverse of
			// the dielectric method.
			this.ResumeLayout(false);
			
			panelGraphInfo.Visible = true;
			
			this.dtmGraphCntrl.SetGraphType(GroupNumberEnum.ONE, GraphTypeEnum.XYPlot);

			//Set Probe End Pulse Position Trend Axis.
			DTMChartAxis axisYTemp = this.dtmGraphCntrl.AxisCollection["Y"];
			GraphUtils.SetAxisRange(axisYTemp, 0, 20);
			axisYTemp.Text = "[" + GlobalHashTable.GetString("TIME") + "(ms)]";
			// The tick spacing is derived from the range just set: (20 - 0) / 5 = 4, giving five
			// intervals on the millisecond axis.
			axisYTemp.TickInterval = (axisYTemp.Max - axisYTemp.Min) / 5;
			
			this.InitCursorArrows();
			this.dtmGraphCntrl.AxisCollection["X"].Zoom = true;
			this.dtmGraphCntrl.AxisCollection["Y"].Zoom = true;
			
			SetGrpBxProperties(_CursorInfoArray, _LegendArray, null, false);
		}
		
		/// <summary>
		/// Two-series trend with custom-coloured swatches. All captions and the first cursor
		/// caption are left empty here. Only the graph type and zoom are set, and no axis range or
		/// text.
		/// </summary>
		private void Init_conversion_tdr_trend()
		{
			this.SuspendLayout();
			grpBxCursorInfo = DrawGroupBox(2, 2, GroupBoxEnum.CURSOR_INFO);
			grpBxLegend = DrawGroupBox(2, 2, GroupBoxEnum.LEGEND);
			Label lblTemp = (Label)_LegendArray[0];
			lblTemp.Size = new Size(GrpBoxLblValSpliter, 7);
			lblTemp.BackColor = Color.FromArgb(146,179,252);

			lblTemp = (Label)_LegendArray[1];
			lblTemp.AutoSize = true;
			// Legend caption text is blank, so the label's position depends only on the swatch to
			// its left.
			lblTemp.Text = "";
			lblTemp.Left = ((Label)_LegendArray[0]).Right + 5;
			((Label)_LegendArray[0]).Top = ((Label)_LegendArray[1]).Top + ((Label)_LegendArray[1]).Height / 2 - ((Label)_LegendArray[0]).Height / 2;

			lblTemp = (Label)_LegendArray[2];
			lblTemp.Size = new Size(GrpBoxLblValSpliter, 7);
			lblTemp.BackColor = Color.FromArgb(181, 0, 109);

			lblTemp = (Label)_LegendArray[3];
			lblTemp.AutoSize = true;
			lblTemp.Text = "";
			// The statement after this one centres the second swatch on its caption with the same
			// arithmetic as the first pair.
			lblTemp.Left = ((Label)_LegendArray[2]).Right + 5;

			((Label)_LegendArray[2]).Top = ((Label)_LegendArray[3]).Top + ((Label)_LegendArray[3]).Height / 2 - ((Label)_LegendArray[2]).Height / 2;

			for (int i = 0; i < _CursorInfoArray.Count; i++)
			{
				((Label)_CursorInfoArray[i]).AutoSize = true;
			}

			((Label)_CursorInfoArray[0]).Text = "";
			this.ResumeLayout(false);
			
			panelGraphInfo.Visible = true;
			
			this.dtmGraphCntrl.SetGraphType(GroupNumberEnum.ONE, GraphTypeEnum.XYPlot);

			this.InitCursorArrows();
			this.dtmGraphCntrl.AxisCollection["X"].Zoom = true;
			this.dtmGraphCntrl.AxisCollection["Y"].Zoom = true;
			
			SetGrpBxProperties(_CursorInfoArray, _LegendArray, null, false);
		}
		
		/// <summary>
		/// Same layout as the probe-end trend, with a single black swatch and the
		/// recording-interval caption. No axis range is set here.
		/// </summary>
		private void Init_recording_interval_tdr_trend()
		{
			this.SuspendLayout();
			grpBxLegend = DrawGroupBox(1, 2, GroupBoxEnum.LEGEND);
			grpBxCursorInfo = DrawGroupBox(1, 2, GroupBoxEnum.CURSOR_INFO);
			Label lblTemp = (Label)_LegendArray[0];
			lblTemp.Size = new Size(GrpBoxLblValSpliter, 7);
			lblTemp.BackColor = Color.Black;

			lblTemp = (Label)_LegendArray[1];
			lblTemp.AutoSize = true;
			lblTemp.Text = GlobalHashTable.GetString("REC_INTERVAL");
			lblTemp.Left = ((Label)_LegendArray[0]).Right + 5;
			
			((Label)_LegendArray[0]).Top = ((Label)_LegendArray[1]).Top + ((Label)_LegendArray[1]).Height / 2 - ((Label)_LegendArray[0]).Height / 2;

			for (int i = 0; i < _CursorInfoArray.Count; i++)
			{
				((Label)_CursorInfoArray[i]).AutoSize = true;
			}

			((Label)_CursorInfoArray[0]).Text = GlobalHashTable.GetString("REC_INTERVAL");

			this.ResumeLayout(false);
			panelGraphInfo.Visible = true;
			this.dtmGraphCntrl.SetGraphType(GroupNumberEnum.ONE, GraphTypeEnum.XYPlot);

			InitCursorArrows();
			dtmGraphCntrl.AxisCollection["X"].Zoom = true;
			dtmGraphCntrl.AxisCollection["Y"].Zoom = true;
			
			SetGrpBxProperties(_CursorInfoArray, _LegendArray, null, false);
		}
		
		/// <summary>
		/// Same pattern again for the recording-time trend. It has one legend pair, one cursor
		/// caption and no axis range.
		/// </summary>
		private void Init_recording_time_tdr_trend()
		{
			this.SuspendLayout();
			grpBxLegend = DrawGroupBox(1, 2, GroupBoxEnum.LEGEND);
			grpBxCursorInfo = DrawGroupBox(1, 2, GroupBoxEnum.CURSOR_INFO);
			Label lblTemp = (Label)_LegendArray[0];
			lblTemp.Size = new Size(GrpBoxLblValSpliter, 7);
			lblTemp.BackColor = Color.Black;

			lblTemp = (Label)_LegendArray[1];
			lblTemp.AutoSize = true;
			lblTemp.Text = GlobalHashTable.GetString("REC_TIME");
			lblTemp.Left = ((Label)_LegendArray[0]).Right + 5;
			
			((Label)_LegendArray[0]).Top = ((Label)_LegendArray[1]).Top + ((Label)_LegendArray[1]).Height / 2 - ((Label)_LegendArray[0]).Height / 2;

			for (int i = 0; i < _CursorInfoArray.Count; i++)
			{
				((Label)_CursorInfoArray[i]).AutoSize = true;
			}

			((Label)_CursorInfoArray[0]).Text = GlobalHashTable.GetString("REC_TIME");

			this.ResumeLayout(false);
			panelGraphInfo.Visible = true;
			this.dtmGraphCntrl.SetGraphType(GroupNumberEnum.ONE, GraphTypeEnum.XYPlot);

			InitCursorArrows();
			dtmGraphCntrl.AxisCollection["X"].Zoom = true;
			dtmGraphCntrl.AxisCollection["Y"].Zoom = true;
			
			SetGrpBxProperties(_CursorInfoArray, _LegendArray, null, false);
		}
		
		/// <summary>
		/// Builds a bar display rather than a trend. Only a legend box is drawn, and no cursor box,
		/// cursor arrows or zoom are used. Each even legend slot holds a caption ending in " : ",
		/// and each odd slot is an empty label 5 pixels to its right.
		/// </summary>
		private void InitMeasuredValuesTDR()
		{
			this.SuspendLayout();

			grpBxLegend = DrawGroupBox(2, 2, GroupBoxEnum.LEGEND);
			Label lblTemp = (Label)_LegendArray[0];
			lblTemp.AutoSize = true;
			lblTemp.Text = GlobalHashTable.GetString("P_Current_Output_2_02") + " : ";
			lblTemp = (Label)_LegendArray[1];
			lblTemp.AutoSize = true;
			lblTemp.Text = "";
			lblTemp.Left = ((Label)_LegendArray[0]).Right + 5;
			
			((Label)_LegendArray[0]).Top = ((Label)_LegendArray[1]).Top + ((Label)_LegendArray[1]).Height / 2 - ((Label)_LegendArray[0]).Height / 2;

			lblTemp = (Label)_LegendArray[2];
			lblTemp.AutoSize = true;
			lblTemp.Text = GlobalHashTable.GetString("P_Current_Output_2_03") + " : ";
			lblTemp = (Label)_LegendArray[3];
			lblTemp.AutoSize = true;
			lblTemp.Text = "";
			lblTemp.Left = ((Label)_LegendArray[2]).Right + 5;
			
			((Label)_LegendArray[2]).Top = ((Label)_LegendArray[3]).Top + ((Label)_LegendArray[3]).Height / 2 - ((Label)_LegendArray[2]).Height / 2;

			this.ResumeLayout(false);
			
			this.panelGraphInfo.Visible = true;
			
			// The white border, together with the white X axis below, blends the chart frame into
			// the background.
			this.dtmGraphCntrl.SetBorderColor = Color.White;
			// Zoom and scroll controls are hidden because this view does not enable axis zoom.
			this.dtmGraphCntrl.HideZoomScrollControls();
			this.dtmGraphCntrl.SetGraphType(GroupNumberEnum.ONE, GraphTypeEnum.Bar);
			// Bars are 1 unit wide and drawn with an outline.
			this.dtmGraphCntrl.SetBarWidth(1);
			this.dtmGraphCntrl.SetOutlineStatus(true);
			
			// The Y bounds are assigned directly instead of through GraphUtils.SetAxisRange: 0 to
			// 100 with ticks every 10, and no grid.
			this.dtmGraphCntrl.AxisCollection["Y"].Min = 0;
			this.dtmGraphCntrl.AxisCollection["Y"].Max = 100;
			this.dtmGraphCntrl.AxisCollection["Y"].TickInterval = 10;
			this.dtmGraphCntrl.AxisCollection["Y"].IsGridVisible = false;
			
			this.dtmGraphCntrl.AxisCollection["X"].AxisColor = System.Drawing.Color.White;
			this.dtmGraphCntrl.AxisCollection["X"].IsGridVisible = false;
			this.dtmGraphCntrl.AxisCollection["X"].GridLineColor = System.Drawing.Color.White;
			this.dtmGraphCntrl.AxisCollection["X"].GridLineStyle = LinePatternEnum.Solid;
			// With NoAnnotation and no visible grid, the X axis carries no labels or lines of its
			// own.
			this.dtmGraphCntrl.AxisCollection["X"].AnnotationMethod = AnnotationMethodEnum.NoAnnotation;
			
			// LastConfigVersionForMeasuredVals is reset before UpdateStringForMeasuredValues runs,
			// which fills the value labels as the last step.
			_GraphUtilsObj.LastConfigVersionForMeasuredVals = string.Empty;
			// null is passed for the cursor-info array because this method draws no cursor box.
			SetGrpBxProperties(null, _LegendArray, null, false);
			UpdateStringForMeasuredValues();
		}
		
		/// <summary>
		/// Current-output trend with one or two series. The second legend pair and cursor caption 2
		/// are shown only when Output2PresentFlag_var.GuiVal is not exactly "0". Any other string,
		/// such as "1", shows them.
		/// </summary>
		private void InitCurrentOutputTDRTrend()
		{
			this.SuspendLayout();

			grpBxCursorInfo = DrawGroupBox(2, 2, GroupBoxEnum.CURSOR_INFO);
			grpBxLegend = DrawGroupBox(2, 2, GroupBoxEnum.LEGEND);
			Label lblTemp = (Label)_LegendArray[0];
			lblTemp.Size = new Size(GrpBoxLblValSpliter, 7);
			lblTemp.BackColor = Color.FromArgb(255,169,255);

			lblTemp = (Label)_LegendArray[1];
			lblTemp.AutoSize = true;
			lblTemp.Text = GlobalHashTable.GetString("CURR_OP_ONE");
			lblTemp.Left = ((Label)_LegendArray[0]).Right + 5;
			((Label)_LegendArray[0]).Top = ((Label)_LegendArray[1]).Top + ((Label)_LegendArray[1]).Height / 2 - ((Label)_LegendArray[0]).Height / 2;

			//If Output2PresentFlag is set the Second Graph Load of Current Output Trend and also the Legend
			//contained by the labels _LegendArray[2] & _LegendArray[3] shall be visible
			if(this.ConfigDataObj.Output2PresentFlag_var.GuiVal == "0")
			{
				((Label)_LegendArray[2]).Visible = ((Label)_LegendArray[3]).Visible = false;
			}
			else
			{
				((Label)_LegendArray[2]).Visible = ((Label)_LegendArray[3]).Visible = true;
				lblTemp = (Label)_LegendArray[2];
				lblTemp.Size = new Size(GrpBoxLblValSpliter, 7);
				lblTemp.BackColor = Color.Brown;

				lblTemp = (Label)_LegendArray[3];
				lblTemp.AutoSize = true;
				lblTemp.Text = GlobalHashTable.GetString("CURR_OP_TWO");
				lblTemp.Left = ((Label)_LegendArray[2]).Right + 5;
				((Label)_LegendArray[2]).Top = ((Label)_LegendArray[3]).Top + ((Label)_LegendArray[3]).Height / 2 - ((Label)_LegendArray[2]).Height / 2;
			}

			// Cursor labels are auto-sized before captions are assigned. Slot 2 is then hidden or
			// captioned by the same flag test as the legend.
			for (int i = 0; i < _CursorInfoArray.Count; i++)
			{
				((Label)_CursorInfoArray[i]).AutoSize = true;
			}

			((Label)_CursorInfoArray[0]).Text = GlobalHashTable.GetString("CURR_OP_ONE");
			
			//If Output2PresentFlag is set the Second Graph Load of Current Output Trend and also the Cursor Legend
			//contained by the label _CursorInfoArray[2] shall be visible
			if(this.ConfigDataObj.Output2PresentFlag_var.GuiVal == "0")
			{
				((Label)_CursorInfoArray[2]).Visible = false;
			}
			else
			{
				((Label)_CursorInfoArray[2]).Visible = true;
				((Label)_CursorInfoArray[2]).Text = GlobalHashTable.GetString("CURR_OP_TWO");
			}
			

			this.ResumeLayout(false);

			panelGraphInfo.Visible = true;

			this.dtmGraphCntrl.SetGraphType(GroupNumberEnum.ONE, GraphTypeEnum.XYPlot);

			//Set Current Output Trend Axis
			DTMChartAxis axisYTemp = this.dtmGraphCntrl.AxisCollection["Y"];
			// Three decimal places, with range 0 to 25 and ticks every 5, gives five intervals on
			// the milliampere axis.
			axisYTemp.Precision = 3;
			GraphUtils.SetAxisRange(axisYTemp, 0, 25);
			axisYTemp.TickInterval = 5;
			axisYTemp.Text = "[Current Output (mA)]";

			this.InitCursorArrows();
			this.dtmGraphCntrl.AxisCollection["X"].Zoom = true;
			this.dtmGraphCntrl.AxisCollection["Y"].Zoom = true;
			// Both arrays are passed even when slots 2 and 3 are hidden, so their Visible state
			// from above is what SetGrpBxProperties sees.
			SetGrpBxProperties(_CursorInfoArray, _LegendArray, null, false);
		}
	}
}
