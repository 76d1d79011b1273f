/*
 * Sets up three graph layouts on the host form: an error and warning flag trend, and pulse
 * amplitude trends with and without a gain axis. Each init method first asks DrawGroupBox for
 * group boxes, which fill _LegendArray, _ContentArray and _CursorInfoArray with controls. It then
 * sets captions and colours on those controls, configures the chart axes, calls InitCursorArrows
 * and hands the arrays to SetGrpBxProperties. The flag trend adds EWFScrollBar, whose values are
 * the negated Y axis values. PlaceEWFScrollBar lines the bar up with the plotted Y view, and
 * On_EWFScrollBar_Scroll turns the bar's position back into a Y view window.
 */
#region Using declarations

using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using com.obdavio.dtmgen.DTMGraphManager;


#endregion

namespace SELTEVAN
{
	/// <summary>
	/// DTM graph form
	/// </summary>
	public partial class MDIGraphHost : MDIPanelForm
	{
		#region Initialize error and warning flags

		/// <summary>
		/// Builds the flag trend: one even Y value per flag, a light gray zone around each, a
		/// three-entry legend, and a vertical scroll bar that pages through the flags because only
		/// part of the Y range is in view.
		/// </summary>
		private void Init_errors_warnings_flags_tdr()
		{
			// Paired with the ResumeLayout(false) further down, so the legend changes are batched
			// without forcing an immediate layout pass.
			SuspendLayout();
			this.grpBxLegend = DrawGroupBox(3, 2, GroupBoxEnum.LEGEND);

			// Even indices of _LegendArray are colour swatches and odd indices are their captions,
			// so the pairs are (0,1), (2,3) and (4,5).
			Label lbl1 = (Label)_LegendArray[0];
			lbl1.Size = new Size(GrpBoxLblValSpliter, 7);
			lbl1.BackColor = Color.FromArgb(0x99, 0xCC, 0x99);

			Label lbl2 = (Label)_LegendArray[1];
			lbl2.AutoSize = true;
			lbl2.Text = GlobalHashTable.GetString("INFO_ON");
			// The caption starts 5 pixels right of its swatch, and the next statement centres the
			// 7-pixel swatch on the caption with integer division: a 13-pixel caption gives 6 - 3,
			// so the swatch sits 3 pixels below the caption's top.
			lbl2.Left = ((Label)_LegendArray[0]).Right + 5;

			((Label)_LegendArray[0]).Top = ((Label)_LegendArray[1]).Top + (((Label)_LegendArray[1]).Height / 2 - ((Label)_LegendArray[0]).Height / 2);

			lbl1 = (Label)_LegendArray[2];
			lbl1.Size = new Size(GrpBoxLblValSpliter, 7);
			lbl1.BackColor = Color.FromArgb(0xff, 0, 0);

			lbl2 = (Label)_LegendArray[3];
			lbl2.AutoSize = true;
			lbl2.Text = GlobalHashTable.GetString("ERROR_ON");
			lbl2.Left = ((Label)_LegendArray[2]).Right + 5;

			((Label)_LegendArray[2]).Top = ((Label)_LegendArray[3]).Top + (((Label)_LegendArray[3]).Height / 2 - ((Label)_LegendArray[2]).Height / 2);

			lbl1 = (Label)_LegendArray[4];
			lbl1.Size = new Size(GrpBoxLblValSpliter, 7);
			lbl1.BackColor = Color.FromArgb(0xff, 0x92, 0);

			lbl2 = (Label)_LegendArray[5];
			lbl2.AutoSize = true;
			lbl2.Text = GlobalHashTable.GetString("WARNING_ON");
			lbl2.Left = ((Label)_LegendArray[4]).Right + 5;

			((Label)_LegendArray[4]).Top = ((Label)_LegendArray[5]).Top + (((Label)_LegendArray[5]).Height / 2 - ((Label)_LegendArray[4]).Height / 2);

			ResumeLayout(false);

			panelGraphInfo.Visible = true;

			dtmGraphCntrl.HideZoomScrollControls();
			// Flags are drawn as separate points in group ONE.
			dtmGraphCntrl.SetGraphType(NS_DTMGraphControl.GroupNumberEnum.ONE, NS_DTMGraphControl.GraphTypeEnum.Point);

			NS_DTMGraphControl.DTMChartAxis axis = Chart.AxisCollection["Y"];
			// The range 0..38 with ticks every 2 puts every flag on a tick from 2 to 36 and leaves
			// one empty tick at each end.
			GraphUtils.SetAxisRange(axis, 0, 38);
			axis.TickInterval = 2;
			axis.AnnotationMethod = NS_DTMGraphControl.AnnotationMethodEnum.AnnotateValueLabels;
			// Value labels replace the numeric annotation, so each even tick shows a flag name
			// followed by a colon.
			axis.AddValueLabel(2, GlobalHashTable.GetString("CURRENT_OUTPUT_SATURATED") + ":");
			axis.AddValueLabel(4, GlobalHashTable.GetString("LEVEL_MSMT_LOST") + ":");
			axis.AddValueLabel(6, GlobalHashTable.GetString("INT_MSMT_LOST") + ":");
			axis.AddValueLabel(8, GlobalHashTable.GetString("MSMT_LOW") + ":");
			axis.AddValueLabel(10, GlobalHashTable.GetString("LAYER_MSMT_LOW") + ":");
			axis.AddValueLabel(12, GlobalHashTable.GetString("REF_PULSE_LOW") + ":");
			axis.AddValueLabel(14, GlobalHashTable.GetString("FLANGE_PULSE_LOST") + ":");
			axis.AddValueLabel(16, GlobalHashTable.GetString("LEVEL_PULSE_LOST") + ":");
			axis.AddValueLabel(18, GlobalHashTable.GetString("INT_PULSE_LOST") + ":");
			axis.AddValueLabel(20, GlobalHashTable.GetString("PROBE_END_PULSE_LOST") + ":");
			axis.AddValueLabel(22, GlobalHashTable.GetString("LARGE_PARASITE_PULSE") + ":");
			axis.AddValueLabel(24, GlobalHashTable.GetString("EPSILON_R_OUT_OF_RANGE") + ":");
			axis.AddValueLabel(26, GlobalHashTable.GetString("DEP_FACTOR_OUT_OF_RANGE") + ":");
			axis.AddValueLabel(28, GlobalHashTable.GetString("ELEC_OFFSET_OUT_OF_RANGE") + ":");
			axis.AddValueLabel(30, GlobalHashTable.GetString("SENSOR_HARDWARE_ERROR") + ":");
			axis.AddValueLabel(32, GlobalHashTable.GetString("TEMP_OUT_OF_RANGE") + ":");
			axis.AddValueLabel(34, GlobalHashTable.GetString("TANK_OVERFILL") + ":");
			axis.AddValueLabel(36, GlobalHashTable.GetString("REF_PULSE_LOST") + ":");

			// The same call in the scroll handler takes the view minimum first and the view size
			// second, so this opens the view at 1..11, which shows the flags at 2 through 10.
			axis.SetViewSize(1, 10);

			this.EWFScrollBar = new VScrollBar();
			// 
			// EWFScrollBar
			// 
			this.EWFScrollBar.Visible = false;
			// The location is only a starting point: Left is recomputed from the form width just
			// below, and PlaceEWFScrollBar later sets Top and Height to match the plot.
			this.EWFScrollBar.Location = new System.Drawing.Point(648, 48);
			EWFScrollBar.Left = this.Width - EWFScrollBar.Width - 21;
			this.EWFScrollBar.Name = "EWFScrollBar";
			this.EWFScrollBar.Size = new System.Drawing.Size(16, 328);
			this.EWFScrollBar.TabIndex = 0;
			this.EWFScrollBar.Scroll += new System.Windows.Forms.ScrollEventHandler(this.EWFScrollBar_Scroll);
			this.Controls.Add(this.EWFScrollBar);
			// Scroll values grow downward while axis values grow upward, so the bounds are
			// negated: an axis range of 0..38 gives Minimum -38 and Maximum 0.
			this.EWFScrollBar.Minimum = (int)(-1 * axis.Max);
			this.EWFScrollBar.Maximum = (int)(-1 * axis.Min);
			double range1 = axis.GetViewMin();
			double range2 = axis.GetViewMax();
			// One page equals the visible span, for example 11 - 1 = 10, and one small step equals
			// one tick, 2.
			this.EWFScrollBar.LargeChange = (int)(range2 - range1);
			this.EWFScrollBar.SmallChange = (int)(axis.TickInterval);
			// The bar's value is the negated view maximum, here -11. It is clamped to Minimum only
			// when the view maximum lies above the axis maximum.
			int tmpval = (int)(-1 * range2);
			if (tmpval < EWFScrollBar.Minimum)
				EWFScrollBar.Value = EWFScrollBar.Minimum;
			else
				EWFScrollBar.Value = tmpval;

			InitCursorArrows();

			// Each zone is one unit tall and centred on its flag's label value, for example
			// 1.5..2.5 around 2, so neighbouring bands never touch.
			this.SetFlagZoneProperties(Chart.ZoneCollection["CurrentOutputSaturated"],
				"CurrentOutputSaturated", 1.5, 2.5);
			this.SetFlagZoneProperties(Chart.ZoneCollection["LevelMeasurementLost"],
				"LevelMeasurementLost", 3.5, 4.5);
			this.SetFlagZoneProperties(Chart.ZoneCollection["InterfaceMeasurementLost"],
				"InterfaceMeasurementLost", 5.5, 6.5);
			this.SetFlagZoneProperties(Chart.ZoneCollection["MeasurementLow"], "MeasurementLow",
				7.5, 8.5);
			this.SetFlagZoneProperties(Chart.ZoneCollection["LayerMeasurementLow"],
				"LayerMeasurementLow", 9.5, 10.5);
			this.SetFlagZoneProperties(Chart.ZoneCollection["ReferencePulseLow"],
				"ReferencePulseLow", 11.5, 12.5);
			this.SetFlagZoneProperties(Chart.ZoneCollection["FlangePulseLost"], "FlangePulseLost",
				13.5, 14.5);
			this.SetFlagZoneProperties(Chart.ZoneCollection["LevelPulseLost"], "LevelPulseLost", 15.5,
				16.5);
			this.SetFlagZoneProperties(Chart.ZoneCollection["InterfacePulseLost"],
				"InterfacePulseLost", 17.5, 18.5);
			this.SetFlagZoneProperties(Chart.ZoneCollection["ProbeEndPulseLost"],
				"ProbeEndPulseLost", 19.5, 20.5);
			this.SetFlagZoneProperties(Chart.ZoneCollection["LargeParasitePulse"],
				"LargeParasitePulse", 21.5, 22.5);
			this.SetFlagZoneProperties(Chart.ZoneCollection["EpsilonROutOfRange"],
				"EpsilonROutOfRange", 23.5, 24.5);
			this.SetFlagZoneProperties(Chart.ZoneCollection["DepositFactorOutOfRange"],
				"DepositFactorOutOfRange", 25.5, 26.5);
			this.SetFlagZoneProperties(Chart.ZoneCollection["ElectronicOffsetOutOfrange"],
				"ElectronicOffsetOutOfrange", 27.5, 28.5);
			this.SetFlagZoneProperties(Chart.ZoneCollection["SensorHardwareError"],
				"SensorHardwareError", 29.5, 30.5);
			this.SetFlagZoneProperties(Chart.ZoneCollection["TemperatureOutOfRange"],
				"TemperatureOutOfRange", 31.5, 32.5);
			this.SetFlagZoneProperties(Chart.ZoneCollection["TankOverfill"], "TankOverfill", 33.5,
				34.5);
			this.SetFlagZoneProperties(Chart.ZoneCollection["ReferencePulseLost"],
				"ReferencePulseLost", 35.5, 36.5);

			// Only the legend array is passed on, since this layout has no content check boxes or
			// cursor info rows.
			SetGrpBxProperties(null, _LegendArray, null, false);
		}

		/// <summary>
		/// Acts only when the zone is null, that is, when it is not yet in the collection. A zone
		/// that already exists keeps its colour and bounds. The new zone is reached through the
		/// collection, because assigning to the parameter does not reach the caller.
		/// </summary>
		private void SetFlagZoneProperties(NS_DTMGraphControl.DTMChartZone Zone, string Name, double Bottom,
			double Top)
		{
			if (Zone == null)
			{
				Zone = Chart.ZoneCollection.AddNewZone("Y", Name);
				Zone.ZoneColor = Color.LightGray;
				Zone.Bottom = Bottom;
				Zone.Top = Top;
			}
		}

		/// <summary>
		/// Sizes the scroll bar to the plotted Y band. The view minimum and maximum are turned into
		/// pixel rows of the graph control: the minimum maps lower on screen and so gives the
		/// larger value. The X inputs are 0 and their results are not used. Refresh runs first so
		/// the conversion uses the current layout.
		/// </summary>
		public void PlaceEWFScrollBar()
		{
			Refresh();
			int tmp1, tmp2, zero;
			tmp1 = tmp2 = zero = 0;

			NS_DTMGraphControl.DTMChartAxis axis = dtmGraphCntrl.AxisCollection["Y"];
			dtmGraphCntrl.ConvertDataCoordToCoord(NS_DTMGraphControl.GroupNumberEnum.ONE, 0, axis.GetViewMin(),
				ref zero, ref tmp2);
			dtmGraphCntrl.ConvertDataCoordToCoord(NS_DTMGraphControl.GroupNumberEnum.ONE, 0, axis.GetViewMax(),
				ref zero, ref tmp1);
			EWFScrollBar.Left = this.Width - EWFScrollBar.Width - 21;
			// Adding the graph control's Top moves the converted row into form coordinates; the
			// height is the pixel distance between view maximum and view minimum.
			EWFScrollBar.Top = dtmGraphCntrl.Top + tmp1;
			EWFScrollBar.Height = tmp2 - tmp1;
			// The bar becomes visible at its first placement, and BringToFront keeps it above the
			// graph control.
			if (!EWFScrollBar.Visible)
				EWFScrollBar.Visible = true;
			EWFScrollBar.BringToFront();
		}

		/// <summary>
		/// Snaps the bar to a whole page inside its range and to tick-aligned positions, then moves
		/// the Y view to match. Repaint is off while the view changes so the graph redraws once.
		/// </summary>
		public void On_EWFScrollBar_Scroll()
		{
			dtmGraphCntrl.Repaint = false;
			// Clamp: with Maximum 0 and LargeChange 10, a value of -5 would reach past the end, so
			// it becomes -10.
			if ((EWFScrollBar.Value + EWFScrollBar.LargeChange) > EWFScrollBar.Maximum)
			{
				EWFScrollBar.Value = EWFScrollBar.Maximum - EWFScrollBar.LargeChange;
			}
			else if ((EWFScrollBar.Value + EWFScrollBar.Maximum) % EWFScrollBar.SmallChange != 0)
			{
				// C# remainder takes the sign of the dividend: with Maximum 0 and SmallChange 2, a
				// value of -11 gives -1, so the value drops by -1 + 2 = 1 to -12, an even
				// position.
				EWFScrollBar.Value -= (((EWFScrollBar.Value + EWFScrollBar.Maximum) % EWFScrollBar.SmallChange)
					+ EWFScrollBar.SmallChange);
			}
			// The view maximum is the negated value and the view minimum is one page lower. A
			// value of -12 gives 12 and 2, which are clamped to the axis bounds 38 and 0 before
			// SetViewSize(2, 10).
			double tmp1 = -1 * EWFScrollBar.Value;
			double tmp2 = -1 * (EWFScrollBar.Value + EWFScrollBar.LargeChange);
			if (tmp1 > -1 * EWFScrollBar.Minimum)
				tmp1 = -1 * EWFScrollBar.Minimum;
			if (tmp2 < -1 * EWFScrollBar.Maximum)
				tmp2 = -1 * EWFScrollBar.Maximum;
			NS_DTMGraphControl.DTMChartAxis axis = dtmGraphCntrl.AxisCollection["Y"];
			axis.SetViewSize(tmp2, tmp1 - tmp2);
			dtmGraphCntrl.Repaint = true;
			// The X cursor arrows are moved to the new top of the view unless the DTM is online.
			if (MainDTMObj.GlobalData.DTMState != com.obdavio.dtmgen.DTMUtil.DTMGlobalData.evviraState.Online)
				PlaceCursorArrows(NS_DTMGraphControl.GroupNumberEnum.ONE, dtmGraphCntrl.CursorCollection["X"],
					dtmGraphCntrl.AxisCollection["Y"].GetViewMax());
		}

		/// <summary>
		/// Forwards the scroll event. The handler ignores the event arguments and reads the bar's
		/// own Value, LargeChange and bounds.
		/// </summary>
		private void EWFScrollBar_Scroll(object sender,
			System.Windows.Forms.ScrollEventArgs e)
		{
			On_EWFScrollBar_Scroll();
		}
		#endregion

		#region Initialize amplitude displays

		/// <summary>
		/// Builds the amplitude trend with gain: three check boxes, three legend pairs, and six
		/// cursor-info rows of two columns, one amplitude row and one gain row for each pulse.
		/// Amplitudes use the Y axis in volts and gains use Y2.
		/// </summary>
		private void Init_pulse_amplitude_trend_with_gain()
		{
			grpBxContent = DrawGroupBox(3, 1, GroupBoxEnum.CONTENT_WITH_CHKBOX);
			grpBxLegend = DrawGroupBox(3, 2, GroupBoxEnum.LEGEND);
			grpBxCursorInfo = DrawGroupBox(6, 2, GroupBoxEnum.CURSOR_INFO);
			// The panel and all three group boxes grow by 60 pixels to make room for the six
			// cursor-info rows.
			panelGraphInfo.Height += 60;
			grpBxContent.Height += 60;
			grpBxLegend.Height += 60;
			grpBxCursorInfo.Height += 60;

			CheckBox chkbx1 = (CheckBox)_ContentArray[0];
			chkbx1.Text = GlobalHashTable.GetString("LEVEL_AMP_GAIN");
			chkbx1.Size = new Size(210, 18);
			chkbx1.Enabled = true;

			CheckBox chkbx2 = (CheckBox)_ContentArray[1];
			chkbx2.Text = GlobalHashTable.GetString("INTERFACE_AMP_GAIN");
			chkbx2.Size = new Size(210, 18);
			chkbx2.Enabled = true;

			CheckBox chkbx3 = (CheckBox)_ContentArray[2];
			chkbx3.Text = GlobalHashTable.GetString("PROBE_END_AMP_GAIN");
			chkbx3.Size = new Size(210, 18);
			chkbx3.Enabled = true;

			Label lbl1 = (Label)_LegendArray[0];
			lbl1.Size = new Size(GrpBoxLblValSpliter, 7);
			lbl1.BackColor = Color.FromArgb(0x92, 0xb3, 0xfc);

			Label lbl2 = (Label)_LegendArray[1];
			lbl2.AutoSize = true;
			lbl2.Text = GlobalHashTable.GetString("LEVEL_AMP_GAIN");
			lbl2.Left = ((Label)_LegendArray[0]).Right + 5;

			((Label)_LegendArray[0]).Top = ((Label)_LegendArray[1]).Top + (((Label)_LegendArray[1]).Height / 2 - ((Label)_LegendArray[0]).Height / 2);

			lbl1 = (Label)_LegendArray[2];
			lbl1.Size = new Size(GrpBoxLblValSpliter, 7);
			lbl1.BackColor = Color.FromArgb(0xb5, 0x00, 0x6d);

			lbl2 = (Label)_LegendArray[3];
			lbl2.AutoSize = true;
			lbl2.Text = GlobalHashTable.GetString("INTERFACE_AMP_GAIN");
			lbl2.Left = ((Label)_LegendArray[2]).Right + 5;

			((Label)_LegendArray[2]).Top = ((Label)_LegendArray[3]).Top + (((Label)_LegendArray[3]).Height / 2 - ((Label)_LegendArray[2]).Height / 2);

			lbl1 = (Label)_LegendArray[4];
			lbl1.Size = new Size(GrpBoxLblValSpliter, 7);
			lbl1.BackColor = Color.FromArgb(0x4e, 0xa2, 0x4e);

			lbl2 = (Label)_LegendArray[5];
			lbl2.AutoSize = true;
			lbl2.Text = GlobalHashTable.GetString("PROBE_END_AMP_GAIN");
			lbl2.Left = ((Label)_LegendArray[4]).Right + 5;

			((Label)_LegendArray[4]).Top = ((Label)_LegendArray[5]).Top + (((Label)_LegendArray[5]).Height / 2 - ((Label)_LegendArray[4]).Height / 2);

			// Every cursor-info label is auto-sized. Captions go on the even indices, and the odd
			// indices are left untouched here.
			for (int i = 0; i < _CursorInfoArray.Count; i++)
				((Label)_CursorInfoArray[i]).AutoSize = true;
			((Label)_CursorInfoArray[0]).Text = GlobalHashTable.GetString("LEVEL_AMP");
			((Label)_CursorInfoArray[2]).Text = GlobalHashTable.GetString("LEVEL_GAIN");
			((Label)_CursorInfoArray[4]).Text = GlobalHashTable.GetString("INTERFACE_AMP");
			((Label)_CursorInfoArray[6]).Text = GlobalHashTable.GetString("INTERFACE_GAIN");
			((Label)_CursorInfoArray[8]).Text = GlobalHashTable.GetString("PROBE_END_AMP");
			((Label)_CursorInfoArray[10]).Text = GlobalHashTable.GetString("PROBE_END_GAIN");

			ResumeLayout(false);

			panelGraphInfo.Visible = true;
			// Two point groups are used here, against one in the layout without gain.
			dtmGraphCntrl.SetGraphType(NS_DTMGraphControl.GroupNumberEnum.ONE, NS_DTMGraphControl.GraphTypeEnum.Point);
			dtmGraphCntrl.SetGraphType(NS_DTMGraphControl.GroupNumberEnum.TWO, NS_DTMGraphControl.GraphTypeEnum.Point);

			NS_DTMGraphControl.DTMChartAxis axis = Chart.AxisCollection["Y"];
			dtmGraphCntrl.AxisCollection["Y"].Precision = 2;
			GraphUtils.SetAxisRange(axis, -1.25, 1.25);
			axis.Text = "[" + GlobalHashTable.GetString("PL_Amplitude") + "(V)]";
			// The amplitude range -1.25..1.25 is cut into eight ticks, rounded to the axis
			// precision.
			axis.TickInterval = Math.Round(((axis.Max - axis.Min) / 8), axis.Precision);

			NS_DTMGraphControl.DTMChartAxis axis2 = Chart.AxisCollection["Y2"];
			// The gain axis top is the smallest power of two at or above GainTable[7]: 100 gives
			// log2 of about 6.64, rounded up to 7, so the top is 128 with ticks of 16. A gain of
			// exactly 64 stays 64.
			double n = Math.Pow(2, Math.Ceiling(Math.Log(GlobalVar.GainTable[7], 2)));
			GraphUtils.SetAxisRange(axis2, 0, n);
			axis2.Text = "[" + GlobalHashTable.GetString("GAIN") + "]";
			axis2.TickInterval = Math.Round(((axis2.Max - axis2.Min) / 8), axis2.Precision);
			axis2.Thickness = 3;

			InitCursorArrows();

			// Zoom is enabled on X and on both Y axes. The flag trend instead hides the zoom
			// controls and scrolls Y with its own bar.
			dtmGraphCntrl.AxisCollection["X"].Zoom = true;
			dtmGraphCntrl.AxisCollection["Y"].Zoom = true;
			dtmGraphCntrl.AxisCollection["Y2"].Zoom = true;

			// All three arrays are passed with true, in contrast to the flag trend.
			SetGrpBxProperties(_CursorInfoArray, _LegendArray, _ContentArray, true);
		}

		/// <summary>
		/// Same layout as the gain variant but for amplitudes only: no extra height, three cursor
		/// captions, a single point group, and no Y2 axis.
		/// </summary>
		private void Init_pulse_amplitude_trend_without_gain()
		{
			grpBxContent = DrawGroupBox(3, 1, GroupBoxEnum.CONTENT_WITH_CHKBOX);
			grpBxLegend = DrawGroupBox(3, 2, GroupBoxEnum.LEGEND);
			grpBxCursorInfo = DrawGroupBox(6, 2, GroupBoxEnum.CURSOR_INFO);

			CheckBox chkbx1 = (CheckBox)_ContentArray[0];
			chkbx1.Text = GlobalHashTable.GetString("LEVEL_AMP");
			chkbx1.Size = new Size(210, 18);
			chkbx1.Enabled = true;

			CheckBox chkbx2 = (CheckBox)_ContentArray[1];
			chkbx2.Text = GlobalHashTable.GetString("INTERFACE_AMP");
			chkbx2.Size = new Size(210, 18);
			chkbx2.Enabled = true;

			CheckBox chkbx3 = (CheckBox)_ContentArray[2];
			chkbx3.Text = GlobalHashTable.GetString("PROBE_END_AMP");
			chkbx3.Size = new Size(210, 18);
			chkbx3.Enabled = true;

			Label lbl1 = (Label)_LegendArray[0];
			lbl1.Size = new Size(GrpBoxLblValSpliter, 7);
			lbl1.BackColor = Color.FromArgb(0x92, 0xb3, 0xfc);

			Label lbl2 = (Label)_LegendArray[1];
			lbl2.AutoSize = true;
			lbl2.Text = GlobalHashTable.GetString("LEVEL_AMP");
			lbl2.Left = ((Label)_LegendArray[0]).Right + 5;

			((Label)_LegendArray[0]).Top = ((Label)_LegendArray[1]).Top + (((Label)_LegendArray[1]).Height / 2 - ((Label)_LegendArray[0]).Height / 2);

			lbl1 = (Label)_LegendArray[2];
			lbl1.Size = new Size(GrpBoxLblValSpliter, 7);
			lbl1.BackColor = Color.FromArgb(0xb5, 0x00, 0x6d);

			lbl2 = (Label)_LegendArray[3];
			lbl2.AutoSize = true;
			lbl2.Text = GlobalHashTable.GetString("INTERFACE_AMP");
			lbl2.Left = ((Label)_LegendArray[2]).Right + 5;

			((Label)_LegendArray[2]).Top = ((Label)_LegendArray[3]).Top + (((Label)_LegendArray[3]).Height / 2 - ((Label)_LegendArray[2]).Height / 2);

			lbl1 = (Label)_LegendArray[4];
			lbl1.Size = new Size(GrpBoxLblValSpliter, 7);
			lbl1.BackColor = Color.FromArgb(0x4e, 0xa2, 0x4e);

			lbl2 = (Label)_LegendArray[5];
			lbl2.AutoSize = true;
			lbl2.Text = GlobalHashTable.GetString("PROBE_END_AMP");
			lbl2.Left = ((Label)_LegendArray[4]).Right + 5;

			((Label)_LegendArray[4]).Top = ((Label)_LegendArray[5]).Top + (((Label)_LegendArray[5]).Height / 2 - ((Label)_LegendArray[4]).Height / 2);

			for (int i = 0; i < _CursorInfoArray.Count; i++)
				((Label)_CursorInfoArray[i]).AutoSize = true;
			((Label)_CursorInfoArray[0]).Text = GlobalHashTable.GetString("LEVEL_AMP");
			((Label)_CursorInfoArray[2]).Text = GlobalHashTable.GetString("INTERFACE_AMP");
			((Label)_CursorInfoArray[4]).Text = GlobalHashTable.GetString("PROBE_END_AMP");

			ResumeLayout(false);

			panelGraphInfo.Visible = true;
			dtmGraphCntrl.SetGraphType(NS_DTMGraphControl.GroupNumberEnum.ONE, NS_DTMGraphControl.GraphTypeEnum.Point);

			NS_DTMGraphControl.DTMChartAxis axis = Chart.AxisCollection["Y"];
			axis.Precision = 2;
			GraphUtils.SetAxisRange(axis, -1.25, 1.25);
			axis.Text = "[" + GlobalHashTable.GetString("PL_Amplitude") + "(V)]";
			// With precision 2, (1.25 - (-1.25)) / 10 gives ticks every 0.25 volts.
			axis.TickInterval = Math.Round(((axis.Max - axis.Min) / 10), axis.Precision);

			InitCursorArrows();

			dtmGraphCntrl.AxisCollection["X"].Zoom = true;
			dtmGraphCntrl.AxisCollection["Y"].Zoom = true;

			SetGrpBxProperties(_CursorInfoArray, _LegendArray, _ContentArray, true);
		}
		#endregion
	}
}
