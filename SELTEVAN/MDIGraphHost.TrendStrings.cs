/*
 * These methods refresh the visible texts of one trend graph window when its trend type is shown
 * or its language changes, with one method per trend type. Each method reads localized strings
 * from GlobalHashTable and writes them into the window title, the checkbox captions in
 * _ContentArray, the odd-indexed legend labels in _LegendArray and the cursor-info labels in
 * _CursorInfoArray. In _CursorInfoArray, even indices hold captions and odd indices hold value
 * labels whose text is a formatted value, a space, then a unit. The length-based and conversion
 * trends take their unit from ConfigDataObj, while the dielectric and recording trends read the
 * data block list and current index of _MainDTMObj.GraphManagerObj. Most methods end by passing
 * the X axis to UpdateTrendAxisText.
 */
using System;
using System.Text;
using System.Collections;
using System.Windows.Forms;
using System.Data;
using NS_DTMGraphControl;

using com.obdavio.dtmgen;
using com.obdavio.dtmgen.DTMOm;

using com.obdavio.dtmgen.DTMGraphManager;
using com.obdavio.dtmgen.csguilib;


namespace SELTEVAN
{
	public partial class MDIGraphHost : MDIPanelForm
	{
        /// <summary>
        /// Fills the texts for the two-series level/interface variation trend and builds rate units
        /// by appending "/min" to the configured length unit.
        /// </summary>
        private void UpdateStringForLevelInterfaceVariationTrend() /* Level Interface Variation Trend */
        {
            //Getting the trend header string
            string Str = GlobalHashTable.GetString("LEVEL_INTERFACE_VARIATION_TREND");
            //Removing the & character if it is present for fields having escape sequence enabled
            this.Title = Str.Replace("&", "");

            /* Updating Check box captions */
            ((CheckBox)_ContentArray[0]).Text = GlobalHashTable.GetString("LEVEL_VARIATION");
            ((CheckBox)_ContentArray[1]).Text = GlobalHashTable.GetString("INTERFACE_VARIATION");

            /* Updating Legend captions */
            ((Label)_LegendArray[1]).Text = GlobalHashTable.GetString("LEVEL_VARIATION");
            ((Label)_LegendArray[3]).Text = GlobalHashTable.GetString("INTERFACE_VARIATION");

            /* Updating Cursor Info Captions */
            ((Label)_CursorInfoArray[0]).Text = GlobalHashTable.GetString("LEVEL_VARIATION");
            ((Label)_CursorInfoArray[2]).Text = GlobalHashTable.GetString("INTERFACE_VARIATION");

            //Updating the Axis Captions
            string strUnit = string.Empty;

            /* for other transmitter versions */
            if (ConfigDataObj.Length_Unit_var.DeviceVal == "242")
            {
                // When DeviceVal is "242", a non-blank CustomUnitName is preferred. A name of only
                // spaces counts as blank, so the localized unit is looked up instead.
                if (ConfigDataObj.Length_Unit_var.CustomUnitName.Trim().Length == 0)
                    strUnit = GlobalHashTable.GetString(GlobalHashTable.GetStringId(ConfigDataObj.Length_Unit_var.TransmitterId, ConfigDataObj.Length_Unit_var.DeviceVal));
                else
                    strUnit = ConfigDataObj.Length_Unit_var.CustomUnitName.Trim();
            }
            else
            {
                // For every other DeviceVal, the unit text is found in two steps: the transmitter
                // id and device value first give a string id, then that id gives the localized
                // text.
                strUnit = GlobalHashTable.GetString(GlobalHashTable.GetStringId(ConfigDataObj.Length_Unit_var.TransmitterId, ConfigDataObj.Length_Unit_var.DeviceVal));
            }

            // With a unit text of "mm", for example, the Y caption becomes "[mm/min]".
            dtmGraphCntrl.AxisCollection["Y"].Text = "[" + strUnit + "/min]";

            // The X axis caption is handled separately, after the Y caption has been set.
            UpdateTrendAxisText(dtmGraphCntrl.AxisCollection["X"]);

            // For DeviceVal "240" or "241", the value labels at cursor-info indices 1 and 3 keep
            // their current text, so only the captions and the axis change for those units.
            if (ConfigDataObj.Length_Unit_var.DeviceVal != "240" && ConfigDataObj.Length_Unit_var.DeviceVal != "241")
            {
                // Index 1 is the value label that pairs with the level caption at index 0.
                Label lb = (Label)_CursorInfoArray[1];
                //Will give the style of the value : F3:Null:mm
                string format = null;
                // Everything up to and including the first space is kept and only the unit after
                // it is replaced. For example, "12.345 mm" gives index 6, Substring(0, 7) is
                // "12.345 ", and the result is "12.345 mm/min".
                int index = lb.Text.IndexOf(" ");

                // A label with no space has no unit to swap, so its whole text is replaced rather
                // than partly kept.
                if (index != -1)
                {
                    format = lb.Text.Substring(0, index + 1);
                    lb.Text = format + strUnit + "/min";
                }
                else
                {
                    // A text without a space, even one that holds a bare number, ends up as "NA".
                    lb.Text = "NA";
                }

                // Index 3 is the interface value label; it goes through the same keep-prefix,
                // swap-unit steps as index 1.
                Label lb1 = (Label)_CursorInfoArray[3];
                //Will give the style of the value : F3:Null:mm
                format = null;
                index = lb1.Text.IndexOf(" ");

                if (index != -1)
                {
                    format = lb1.Text.Substring(0, index + 1);
                    lb1.Text = format + strUnit + "/min";
                }
                else
                {
                    lb1.Text = "NA";
                }

            }
        }

        /// <summary>
        /// Fills the texts for the error, warning and flag trend, which uses legend indices 1, 3
        /// and 5 and sets no checkbox or cursor-info captions.
        /// </summary>
        private void UpdateStringForErrorWarningFlagsTrend()
        {
            //Getting the trend header string
            string Str = GlobalHashTable.GetString("ERRORS_WARNINGS_FLAGS_TDR");
            //Removing the & character if it is present for fields having escape sequence enabled
            Title = Str.Replace("&", "");
            ((Label)_LegendArray[1]).Text = GlobalHashTable.GetString("INFO_ON");
            ((Label)_LegendArray[3]).Text = GlobalHashTable.GetString("ERROR_ON");
            ((Label)_LegendArray[5]).Text = GlobalHashTable.GetString("WARNING_ON");
            // The X axis text is updated whether or not a data block is loaded.
            UpdateTrendAxisText(dtmGraphCntrl.AxisCollection["X"]);
            // The Y axis labels and cursor arrows depend on the current data block, so both steps
            // are skipped until one exists.
            if (_CurrentDataBlock != null)
            {
                // GraphUtils builds the Y axis value labels for the flags from the current block.
                GraphUtils.UpdateLabelsForErrorWarningFlags(_CurrentDataBlock, dtmGraphCntrl.AxisCollection["Y"]);
                // The cursor arrows for group TWO are placed at the Y axis's view maximum, read
                // after the labels above have been rebuilt.
                PlaceCursorArrows(GroupNumberEnum.TWO, dtmGraphCntrl.CursorCollection["X"], dtmGraphCntrl.AxisCollection["Y"].GetViewMax());
            }
        }

        /// <summary>
        /// Fills the texts for the two current output series. The Y caption uses a fixed
        /// milliampere suffix instead of a configured unit.
        /// </summary>
        private void UpdateStringForCurrentOutputTrend() /* Current output trend */
        {
            //Getting the trend header string
            string Str = GlobalHashTable.GetString("CURRENT_OUTPUT_TDR_TREND");
            //Removing the & character if it is present for fields having escape sequence enabled
            Title = Str.Replace("&", "");
            ((Label)_LegendArray[1]).Text = GlobalHashTable.GetString("CURR_OP_ONE");
            ((Label)_LegendArray[3]).Text = GlobalHashTable.GetString("CURR_OP_TWO");

            ((Label)_CursorInfoArray[0]).Text = GlobalHashTable.GetString("CURR_OP_ONE");
            ((Label)_CursorInfoArray[2]).Text = GlobalHashTable.GetString("CURR_OP_TWO");

            // The result has the form "[" + localized caption + "(mA)]", so only the caption part
            // is translated.
            dtmGraphCntrl.AxisCollection["Y"].Text = "[" + GlobalHashTable.GetString("CURR_OP") + "(mA)]";
            UpdateTrendAxisText(dtmGraphCntrl.AxisCollection["X"]);
        }

        /// <summary>
        /// Fills the texts for the five-series level, interface, distance, interface distance and
        /// layer trend. Captions sit at even cursor-info indices 0 to 8, their value labels at odd
        /// indices 1 to 9, and legend labels at odd indices 1 to 9.
        /// </summary>
        private void UpdateStringForLevelInterfaceTrend() /* Level Interface Trend */
        {
            //Getting the trend header string
            string Str = GlobalHashTable.GetString("LEVEL_INTERFACE_TREND");
            //Removing the & character if it is present for fields having escape sequence enabled
            this.Title = Str.Replace("&", "");

            /* Updating Check box captions */
            ((CheckBox)_ContentArray[0]).Text = GlobalHashTable.GetString("LEVEL");
            ((CheckBox)_ContentArray[1]).Text = GlobalHashTable.GetString("INTERFACE");
            ((CheckBox)_ContentArray[2]).Text = GlobalHashTable.GetString("DISTANCE");
            ((CheckBox)_ContentArray[3]).Text = GlobalHashTable.GetString("INTERFACE_DISTANCE");
            ((CheckBox)_ContentArray[4]).Text = GlobalHashTable.GetString("LAYER");

            /* Updating Legend captions */
            ((Label)_LegendArray[1]).Text = GlobalHashTable.GetString("LEVEL");
            ((Label)_LegendArray[3]).Text = GlobalHashTable.GetString("INTERFACE");
            ((Label)_LegendArray[5]).Text = GlobalHashTable.GetString("DISTANCE");
            ((Label)_LegendArray[7]).Text = GlobalHashTable.GetString("INTERFACE_DISTANCE");
            ((Label)_LegendArray[9]).Text = GlobalHashTable.GetString("LAYER");

            /* Updating Cursor Info Captions */
            ((Label)_CursorInfoArray[0]).Text = GlobalHashTable.GetString("LEVEL");
            ((Label)_CursorInfoArray[2]).Text = GlobalHashTable.GetString("INTERFACE");
            ((Label)_CursorInfoArray[4]).Text = GlobalHashTable.GetString("DISTANCE");
            ((Label)_CursorInfoArray[6]).Text = GlobalHashTable.GetString("INTERFACE_DISTANCE");
            ((Label)_CursorInfoArray[8]).Text = GlobalHashTable.GetString("LAYER");

            //Updating the Axis Captions
            string strUnit = string.Empty;

            /* for other transmitter versions */
            if (ConfigDataObj.Length_Unit_var.DeviceVal == "242")
            {
                // Same unit rule as the variation trend: a blank or space-only custom name falls
                // back to the localized unit for DeviceVal "242".
                if (ConfigDataObj.Length_Unit_var.CustomUnitName.Trim().Length == 0)
                    strUnit = GlobalHashTable.GetString(GlobalHashTable.GetStringId(ConfigDataObj.Length_Unit_var.TransmitterId, ConfigDataObj.Length_Unit_var.DeviceVal));
                else
                    strUnit = ConfigDataObj.Length_Unit_var.CustomUnitName.Trim();
            }
            else
            {
                strUnit = GlobalHashTable.GetString(GlobalHashTable.GetStringId(ConfigDataObj.Length_Unit_var.TransmitterId, ConfigDataObj.Length_Unit_var.DeviceVal));
            }

            // Unlike the variation trend, no "/min" is appended here, so this caption reads like
            // "[mm]".
            dtmGraphCntrl.AxisCollection["Y"].Text = "[" + strUnit + "]";
            UpdateTrendAxisText(dtmGraphCntrl.AxisCollection["X"]);

            // The five value labels are relabeled only when DeviceVal is neither "240" nor "241".
            // After this block, all five are right-aligned whether or not they were relabeled:
            // Left = group width minus label width minus 2. For example, a group 200 wide and a
            // label 60 wide give Left = 138.
            if (ConfigDataObj.Length_Unit_var.DeviceVal != "240" && ConfigDataObj.Length_Unit_var.DeviceVal != "241")
            {
                // lb to lb4 are the value labels at indices 1, 3, 5, 7 and 9, in the same order as
                // the captions above.
                Label lb = (Label)_CursorInfoArray[1];
                Label lb1 = (Label)_CursorInfoArray[3];
                Label lb2 = (Label)_CursorInfoArray[5];
                Label lb3 = (Label)_CursorInfoArray[7];
                Label lb4 = (Label)_CursorInfoArray[9];

                //Will give the style of the value : F3:Null:mm
                string format = null;
                // Each label keeps its value text up to and including the first space and gets the
                // new unit after it. A label with no space becomes "NA".
                int index = lb.Text.IndexOf(" ");

                if (index != -1)
                {
                    format = lb.Text.Substring(0, index + 1);
                    lb.Text = format + strUnit;
                }
                else
                {
                    lb.Text = "NA";
                }

                // index and format are reused from the label before; both are recomputed here
                // before use.
                index = lb1.Text.IndexOf(" ");

                if (index != -1)
                {
                    format = lb1.Text.Substring(0, index + 1);
                    lb1.Text = format + strUnit;
                }
                else
                {
                    lb1.Text = "NA";
                }

                index = lb2.Text.IndexOf(" ");

                if (index != -1)
                {
                    format = lb2.Text.Substring(0, index + 1);
                    lb2.Text = format + strUnit;
                }
                else
                {
                    lb2.Text = "NA";
                }

                index = lb3.Text.IndexOf(" ");

                if (index != -1)
                {
                    format = lb3.Text.Substring(0, index + 1);
                    lb3.Text = format + strUnit;
                }
                else
                {
                    lb3.Text = "NA";
                }

                index = lb4.Text.IndexOf(" ");

                if (index != -1)
                {
                    format = lb4.Text.Substring(0, index + 1);
                    lb4.Text = format + strUnit;
                }
                else
                {
                    lb4.Text = "NA";
                }
            }

            //To fix alignment issue of cursor info label values for Distance, Interface Distance and Layer trends.
            ((Label)_CursorInfoArray[1]).Left = grpBxCursorInfo.Width - ((Label)_CursorInfoArray[1]).Width - 2;
            ((Label)_CursorInfoArray[3]).Left = grpBxCursorInfo.Width - ((Label)_CursorInfoArray[3]).Width - 2;
            ((Label)_CursorInfoArray[5]).Left = grpBxCursorInfo.Width - ((Label)_CursorInfoArray[5]).Width - 2;
            ((Label)_CursorInfoArray[7]).Left = grpBxCursorInfo.Width - ((Label)_CursorInfoArray[7]).Width - 2;
            ((Label)_CursorInfoArray[9]).Left = grpBxCursorInfo.Width - ((Label)_CursorInfoArray[9]).Width - 2;

        }

        /// <summary>
        /// Fills the texts for the amplitude trend that also plots gain. The checkboxes and legend
        /// use combined amplitude-and-gain captions, while the cursor info shows amplitude and gain
        /// as separate rows for each of the three series.
        /// </summary>
        private void UpdateStringForPulseAmpTrendWithGain() /* Pulse Amplitude Trend with Gain */
        {
            //Getting the trend header string
            string Str = GlobalHashTable.GetString("PULSE_AMPLITUDE_TREND_WITH_GAIN");
            //Removing the & character if it is present for fields having escape sequence enabled
            this.Title = Str.Replace("&", "");

            /* Updating Check box captions */
            ((CheckBox)_ContentArray[0]).Text = GlobalHashTable.GetString("LEVEL_AMP_GAIN");
            ((CheckBox)_ContentArray[1]).Text = GlobalHashTable.GetString("INTERFACE_AMP_GAIN");
            ((CheckBox)_ContentArray[2]).Text = GlobalHashTable.GetString("PROBE_END_AMP_GAIN");

            /* Updating Legend captions */
            ((Label)_LegendArray[1]).Text = GlobalHashTable.GetString("LEVEL_AMP_GAIN");
            ((Label)_LegendArray[3]).Text = GlobalHashTable.GetString("INTERFACE_AMP_GAIN");
            ((Label)_LegendArray[5]).Text = GlobalHashTable.GetString("PROBE_END_AMP_GAIN");

            /* Updating Cursor Info Captions */
            ((Label)_CursorInfoArray[0]).Text = GlobalHashTable.GetString("LEVEL_AMP");
            ((Label)_CursorInfoArray[2]).Text = GlobalHashTable.GetString("LEVEL_GAIN");
            ((Label)_CursorInfoArray[4]).Text = GlobalHashTable.GetString("INTERFACE_AMP");
            ((Label)_CursorInfoArray[6]).Text = GlobalHashTable.GetString("INTERFACE_GAIN");
            ((Label)_CursorInfoArray[8]).Text = GlobalHashTable.GetString("PROBE_END_AMP");
            ((Label)_CursorInfoArray[GrpBoxLblValSpliter]).Text = GlobalHashTable.GetString("PROBE_END_GAIN");

            String strFirmwareVer = UserDTMConversion.GetFirmwareVersion(ConfigDataObj.MainCPU_Active_FirmwareVer_var.DeviceVal);

            // Amplitude is captioned on the X axis and gain on the secondary Y2 axis. The same X
            // axis is then passed to UpdateTrendAxisText below.
            dtmGraphCntrl.AxisCollection["X"].Text = "[" + GlobalHashTable.GetString("PL_Amplitude") + "(V)]";
            dtmGraphCntrl.AxisCollection["Y2"].Text = "[" + GlobalHashTable.GetString("GAIN") + "]";

            // Called last, after the X caption above has been written.
            UpdateTrendAxisText(dtmGraphCntrl.AxisCollection["X"]);
        }

        /// <summary>
        /// Fills the texts for the amplitude-only trend, with three series and cursor captions at
        /// indices 0, 2 and 4.
        /// </summary>
        private void UpdateStringForPulseAmpTrendWithoutGain() /* Pulse Amplitude Trend without Gain */
        {
            //Getting the trend header string
            string Str = GlobalHashTable.GetString("PULSE_AMPLITUDE_TREND_WITHOUT_GAIN");
            //Removing the & character if it is present for fields having escape sequence enabled
            this.Title = Str.Replace("&", "");

            /* Updating Check box captions */
            ((CheckBox)_ContentArray[0]).Text = GlobalHashTable.GetString("LEVEL_AMP");
            ((CheckBox)_ContentArray[1]).Text = GlobalHashTable.GetString("INTERFACE_AMP");
            ((CheckBox)_ContentArray[2]).Text = GlobalHashTable.GetString("PROBE_END_AMP");

            /* Updating Legend captions */
            ((Label)_LegendArray[1]).Text = GlobalHashTable.GetString("LEVEL_AMP");
            ((Label)_LegendArray[3]).Text = GlobalHashTable.GetString("INTERFACE_AMP");
            ((Label)_LegendArray[5]).Text = GlobalHashTable.GetString("PROBE_END_AMP");

            /* Updating Cursor Info Captions */
            ((Label)_CursorInfoArray[0]).Text = GlobalHashTable.GetString("LEVEL_AMP");
            ((Label)_CursorInfoArray[2]).Text = GlobalHashTable.GetString("INTERFACE_AMP");
            ((Label)_CursorInfoArray[4]).Text = GlobalHashTable.GetString("PROBE_END_AMP");

            //Updating the Axis Caption
            String strFirmwareVer = UserDTMConversion.GetFirmwareVersion(ConfigDataObj.MainCPU_Active_FirmwareVer_var.DeviceVal);
            // Without gain, the amplitude caption goes on the Y axis, not on X as in the with-gain
            // trend.
            dtmGraphCntrl.AxisCollection["Y"].Text = "[" + GlobalHashTable.GetString("PL_Amplitude") + "(V)]";
            UpdateTrendAxisText(dtmGraphCntrl.AxisCollection["X"]);
        }

        /// <summary>
        /// Fills the texts for the dielectric constant trend. The calculation method is drawn on
        /// the secondary Y2 axis, with named levels in place of numbers.
        /// </summary>
        private void UpdateStringForDielectricConstTrend() /* Dielectric Const. Trend */
        {
            //Getting the trend header string
            string Str = GlobalHashTable.GetString("DIELECTRIC_CONSTANT_TREND");
            //Removing the & character if it is present for fields having escape sequence enabled
            Title = Str.Replace("&", "");

            /* Updating Legend captions */
            ((Label)_LegendArray[1]).Text = GlobalHashTable.GetString("DIELECTRIC_CONST");
            ((Label)_LegendArray[3]).Text = GlobalHashTable.GetString("CALC_METHOD");

            /* Updating Cursor Info Captions */
            ((Label)_CursorInfoArray[0]).Text = GlobalHashTable.GetString("DIELECTRIC_CONST");
            ((Label)_CursorInfoArray[2]).Text = GlobalHashTable.GetString("CALC_METHOD");

            // calcParamAxis is the secondary axis, where each calculation method is plotted at a
            // fixed numeric position.
            DTMChartAxis calcParamAxis = dtmGraphCntrl.AxisCollection["Y2"];
            // The label at position 40 is replaced with the "none" method name. Positions 30, 20
            // and 10 below get the other three method names, so these four positions must match
            // the values that are plotted.
            calcParamAxis.ModifyValueLabel(40, GlobalHashTable.GetString("CALC_METHOD_NONE"));
            calcParamAxis.ModifyValueLabel(30, GlobalHashTable.GetString("CALC_METHOD_REF_PULSE_AMP"));
            calcParamAxis.ModifyValueLabel(20, GlobalHashTable.GetString("CALC_METHOD_TBF"));
            calcParamAxis.ModifyValueLabel(10, GlobalHashTable.GetString("CALC_METHOD_PROBE_END_PULSE_AMP"));

            // The primary Y axis is captioned with the dielectric constant name in brackets.
            dtmGraphCntrl.AxisCollection["Y"].Text = "[" + GlobalHashTable.GetString("DIELECTRIC_CONST") + "]";
            UpdateTrendAxisText(dtmGraphCntrl.AxisCollection["X"]);

            //To update CalcMethod value in Cursor Info groupbox
            if (_MainDTMObj.GraphManagerObj != null)
            {
                // The cursor info is refilled from the block at the manager's current index, so
                // the calculation method value shows in the current language.
                ArrayList dataBlockList = _MainDTMObj.GraphManagerObj.DataBlockList;
                int cIndex = _MainDTMObj.GraphManagerObj.CurrentIndex;
                // The index must be within 0 and Count - 1. If the list is null or the index is
                // out of range, the cursor info is left unchanged.
                if (dataBlockList != null && cIndex < dataBlockList.Count && cIndex >= 0)
                    PopulateCursorInfoGroupBox((DTMDataBlock)(dataBlockList[cIndex]));
            }
        }

        /// <summary>
        /// Fills the texts for the single-series probe end pulse position trend, with a fixed
        /// millisecond suffix on the Y caption.
        /// </summary>
        private void UpdateStringForProbeEndPulsePositionTrend() /* Probe End Pulse Position Trend */
        {
            //Getting the trend header string
            string Str = GlobalHashTable.GetString("PROBE_END_PULSE_POSITION_TREND");
            //Removing the & character if it is present for fields having escape sequence enabled
            this.Title = Str.Replace("&", "");

            /* Updating Legend captions */
            ((Label)_LegendArray[1]).Text = GlobalHashTable.GetString("PROBE_END_PULSE_POS");

            /* Updating Cursor Info Captions */
            ((Label)_CursorInfoArray[0]).Text = GlobalHashTable.GetString("PROBE_END_PULSE_POS");

            //Updating the Axis Captions
            dtmGraphCntrl.AxisCollection["Y"].Text = "[" + GlobalHashTable.GetString("TIME") + "(ms)]";
            // Runs with no data block present, like the other fixed-unit trends.
            UpdateTrendAxisText(dtmGraphCntrl.AxisCollection["X"]);
        }

        /// <summary>
        /// Fills the texts for the recording interval trend. Its Y caption unit is picked from the
        /// size of the interval value returned for the current block.
        /// </summary>
        private void UpdateStringForRecordingIntervalTrend() /* Recording Interval Trend */
        {
            //Getting the trend header string
            string Str = GlobalHashTable.GetString("RECORDING_INTERVAL_TDR_TREND");
            //Removing the & character if it is present for fields having escape sequence enabled
            Title = Str.Replace("&", "");

            /* Updating Legend captions */
            ((Label)_LegendArray[1]).Text = GlobalHashTable.GetString("REC_INTERVAL");

            /* Updating Cursor Info Captions */
            ((Label)_CursorInfoArray[0]).Text = GlobalHashTable.GetString("REC_INTERVAL");

            //Updating cursor info captions
            ArrayList dataBlockList = _MainDTMObj.GraphManagerObj.DataBlockList;
            // Reads the current index straight from GraphManagerObj; this method has no null check
            // on GraphManagerObj before this read.
            int cIndex = _MainDTMObj.GraphManagerObj.CurrentIndex;
            // When the list is null or the index is out of range, the cursor info, the Y caption
            // and the X axis text are all left unchanged.
            if (dataBlockList != null && cIndex < dataBlockList.Count && cIndex >= 0)
            {
                // The cursor info box is filled from the whole list and the current index, not
                // from a single block.
                _GraphUtilsObj.PopulateRecIntervalCursorInfoBox(this, dataBlockList, cIndex);

                //Updating the axis captions for recording interval
                PointD[] pts1 = new PointD[dataBlockList.Count];
                // axis is the Y axis whose caption is replaced below; pts1 has one slot per data
                // block and is passed to the interval call.
                DTMChartAxis axis = dtmGraphCntrl.AxisCollection["Y"];
                String timeUnit = String.Empty;

                // The returned value decides the caption unit. The comparisons below treat it as
                // seconds.
                double startTime = _GraphUtilsObj.GetRecordingInterval(pts1, dataBlockList, cIndex, _TrendAxisType);
                // A result of 0 leaves the Y caption as it was.
                if (startTime != 0)
                {
                    // Values of 3600 or more pick hours, 60 to 3599 minutes, and anything lower
                    // seconds. For example, 5400 gives hours, 90 gives minutes and 45 gives
                    // seconds.
                    if (startTime >= 3600)
                        timeUnit = GlobalHashTable.GetString("HOUR");
                    else if (startTime >= 60)
                        timeUnit = GlobalHashTable.GetString("MINUTE");
                    else
                        timeUnit = GlobalHashTable.GetString("SECOND");

                    // The caption has the form "[" + interval name + "(" + unit + ")]".
                    axis.Text = "[" + GlobalHashTable.GetString("REC_INTERVAL") + "(" + timeUnit + ")]";
                }
                // Only runs inside the valid-index branch, unlike in the fixed-unit trends.
                UpdateTrendAxisText(dtmGraphCntrl.AxisCollection["X"]);
            }
        }

        /// <summary>
        /// Fills the texts for the recording time trend. It uses the same unit choice as the
        /// interval trend but adds a days step.
        /// </summary>
        private void UpdateStringForRecordingTimeTrend() /* Recording Time Trend */
        {
            //Getting the trend header string
            string Str = GlobalHashTable.GetString("RECORDING_TIME_TDR_TREND");
            //Removing the & character if it is present for fields having escape sequence enabled
            Title = Str.Replace("&", "");

            /* Updating Legend captions */
            ((Label)_LegendArray[1]).Text = GlobalHashTable.GetString("REC_TIME");

            /* Updating Cursor Info Captions */
            ((Label)_CursorInfoArray[0]).Text = GlobalHashTable.GetString("REC_TIME");

            // Read before the guard below; an out-of-range index only skips the data-dependent
            // steps.
            ArrayList dataBlockList = _MainDTMObj.GraphManagerObj.DataBlockList;
            int cIndex = _MainDTMObj.GraphManagerObj.CurrentIndex;

            DTMChartAxis axis = dtmGraphCntrl.AxisCollection["Y"];
            String timeUnit = String.Empty;
            // Same rule as the interval trend: the index must lie within 0 and Count - 1, or the
            // caption and X text are left unchanged.
            if (dataBlockList != null && cIndex < dataBlockList.Count && cIndex >= 0)
            {
                PointD[] pts1 = new PointD[dataBlockList.Count];
                // The form itself is passed to GetRecordTimeData along with the points array,
                // list, index and axis type.
                double startTime = _GraphUtilsObj.GetRecordTimeData(pts1, this, dataBlockList, cIndex, _TrendAxisType);
                // A value of 0 leaves the Y caption unchanged.
                if (startTime != 0)
                {
                    // 86400 or more gives days, then hours from 3600, minutes from 60, else
                    // seconds. For example, 90000 gives days and 7200 gives hours.
                    if (startTime >= 86400)
                        timeUnit = GlobalHashTable.GetString("DAYS");
                    else if (startTime >= 3600)
                        timeUnit = GlobalHashTable.GetString("HOUR");
                    else if (startTime >= 60)
                        timeUnit = GlobalHashTable.GetString("MINUTE");
                    else
                        timeUnit = GlobalHashTable.GetString("SECOND");

                    axis.Text = "[" + GlobalHashTable.GetString("REC_TIME") + "(" + timeUnit + ")]";
                }
                // The X axis text is updated inside the valid-index branch only.
                UpdateTrendAxisText(dtmGraphCntrl.AxisCollection["X"]);
            }
        }

        /// <summary>
        /// Fills the texts for the two-series conversion trend. The unit comes from one of three
        /// configured unit parameters, chosen by the conversion flag.
        /// </summary>
        private void UpdateStringForConversionTrend() /* Conversion Trend */
        {
            //Getting the trend header string
            string Str = GlobalHashTable.GetString("CONVERSION_TDR_TREND");
            //Removing the & character if it is present for fields having escape sequence enabled
            Title = Str.Replace("&", "");

            // Stays empty when the conversion flag matches none of the four handled values.
            String conversionUnit = string.Empty;
            // The table unit is used only for flag "3", and only that case honours a custom unit
            // name.
            ListConfigParam conversionUnitConfig = ConfigDataObj.Table_ConversionUnit_var;
            ListConfigParam conversionTypeConfig = ConfigDataObj.ConversionFlag_var;
            ListConfigParam conversionFlowMassUnitConfig = ConfigDataObj.DevMassUnit_var;
            ListConfigParam conversionFlowVolumeUnitConfig = ConfigDataObj.DevVolumeUnit_var;

            /* for other transmitter versions */
            if (conversionTypeConfig.DeviceVal == "3")
            {
                // A blank or space-only custom name falls back to the localized table unit.
                if (conversionUnitConfig.CustomUnitName.Trim().Length == 0)
                    conversionUnit = GlobalHashTable.GetString(GlobalHashTable.GetStringId(conversionUnitConfig.TransmitterId, conversionUnitConfig.DeviceVal));
                else
                    conversionUnit = conversionUnitConfig.CustomUnitName.Trim();
            }
            else if (conversionTypeConfig.DeviceVal == "0")
            {
                // Flag "0" takes the volume unit.
                conversionUnit = GlobalHashTable.GetString(GlobalHashTable.GetStringId(conversionFlowVolumeUnitConfig.TransmitterId, conversionFlowVolumeUnitConfig.DeviceVal));
            }
            else if (conversionTypeConfig.DeviceVal == "2")
            {
                // Flag "2" takes the mass unit.
                conversionUnit = GlobalHashTable.GetString(GlobalHashTable.GetStringId(conversionFlowMassUnitConfig.TransmitterId, conversionFlowMassUnitConfig.DeviceVal));
            }
            else if (conversionTypeConfig.DeviceVal == "1")
            {
                // Flag "1" also takes the mass unit, so flags "1" and "2" give the same text.
                conversionUnit = GlobalHashTable.GetString(GlobalHashTable.GetStringId(conversionFlowMassUnitConfig.TransmitterId, conversionFlowMassUnitConfig.DeviceVal));
            }

            /* Updating Cursor Info Captions */
            ((Label)_CursorInfoArray[0]).Text = GlobalHashTable.GetString("PV_0_1401_0") + " " + GraphUtils.GetConversionType(ConfigDataObj);
            ((Label)_CursorInfoArray[2]).Text = GlobalHashTable.GetString("PV_4_1401_3") + " " + GraphUtils.GetConversionType(ConfigDataObj);

            /* Updating Legend captions */
            ((Label)_LegendArray[1]).Text = GlobalHashTable.GetString("PV_0_1401_0") + " " + GraphUtils.GetConversionType(ConfigDataObj);
            ((Label)_LegendArray[3]).Text = GlobalHashTable.GetString("PV_4_1401_3") + " " + GraphUtils.GetConversionType(ConfigDataObj);

            //Updating Conversion unit value in Cursor Info groupbox
            Label lb = (Label)_CursorInfoArray[1];
            // Indices 1 and 3 are the value labels for the captions at indices 0 and 2.
            Label lb1 = (Label)_CursorInfoArray[3];
            //Will give the style of the value : F3:Null:mm
            string format = null;
            // As in the length trends, the text up to and including the first space is kept and
            // the unit is put after it. With an empty unit, "3.5 t" becomes "3.5 ".
            int index = lb.Text.IndexOf(" ");

            // Unlike the length trends, this relabeling runs for every unit value, with no
            // DeviceVal check.
            if (index != -1)
            {
                format = lb.Text.Substring(0, index + 1);
                lb.Text = format + conversionUnit;
            }
            else
            {
                lb.Text = "NA";
            }

            // The second value label goes through the same steps, reusing index and format.
            index = lb1.Text.IndexOf(" ");
            if (index != -1)
            {
                format = lb1.Text.Substring(0, index + 1);
                lb1.Text = format + conversionUnit;
            }
            else
            {
                lb1.Text = "NA";
            }

            //To fix alignment issue of cursor info label values for Conversion trend.
            ((Label)_CursorInfoArray[1]).Left = grpBxCursorInfo.Width - ((Label)_CursorInfoArray[1]).Width - 2;
            ((Label)_CursorInfoArray[3]).Left = grpBxCursorInfo.Width - ((Label)_CursorInfoArray[3]).Width - 2;

            //Updating the Axis Captions
            dtmGraphCntrl.AxisCollection["Y"].Text = "[" + GraphUtils.GetConversionType(ConfigDataObj) + "(" + conversionUnit + ")]";
            // The Y caption above combines the conversion type and unit. With an empty unit, it
            // ends in "()]".
            UpdateTrendAxisText(dtmGraphCntrl.AxisCollection["X"]);
        }
	}//end of class
}//end of namespace
