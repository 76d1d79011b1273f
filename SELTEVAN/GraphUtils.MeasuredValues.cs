/*
 * Fills a chart of the measured values for one TDR data block: one X position per available
 * measurand, each labelled with its formatted reading, plus points for the current outputs that
 * carry their percentage and a trend image. DrawMeasuredValuesTDR is the entry point. Under a lock
 * on the chart, it calls InitMeasuredValsGraph only when the configuration version differs from
 * the one stored in LastConfigVersionForMeasuredVals, so the axis layout is rebuilt once per
 * configuration change. Both methods ask GetAvailableMeasurands for a status array, read at
 * indexes 0 to 8, and walk it in the same fixed order: level, distance, interface distance,
 * interface level, layer, the four converted values, then the dielectric constant and one or two
 * current outputs. The draw step then builds the points and text from the block's NumericData and
 * MeasurementData, comparing each current output with the block before it.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Text;

namespace SELTEVAN
{
    public partial class GraphUtils
    {
        /// <summary>
        /// Lays out the X axis: one slot per measurand the configuration makes available, each
        /// labelled with a fixed English name. DrawMeasuredValuesTDR calls it when the
        /// configuration version changes, and later relabels positions 1 to count with its own
        /// formatted readings through ModifyValueLabel. The order of additions here therefore
        /// decides which slot each reading lands in. It ends by clearing the chart's label
        /// collection.
        /// </summary>
        public void InitMeasuredValsGraph(ConfigData ConfigDataObj, NS_DTMGraphControl.DTMGraphControl Chart, TDRAnalysisData analysis_data)
        {
            // These three parameters decide which measurands exist; their DeviceVal strings feed
            // GetAvailableMeasurands and the string comparisons below.
            com.obdavio.dtmgen.DTMOm.ListConfigParam ApplicationMode_local = ConfigDataObj.ApplicationMode_var;

            com.obdavio.dtmgen.DTMOm.ListConfigParam ConversionFlag_local = ConfigDataObj.ConversionFlag_var;

            com.obdavio.dtmgen.DTMOm.ListConfigParam MeasuringMode_local = ConfigDataObj.MeasuringMode_var;

            com.obdavio.dtmgen.DTMOm.RangeConfigParam Number_ConvTabEntry_local = ConfigDataObj.Number_ConvTabEntry_var;

            // When Number_ConvTabEntry shows "0" in the GUI, the literal "None" is passed to
            // GetAvailableMeasurands instead of the conversion flag; otherwise the flag's
            // DeviceVal is passed. The label choices further down still test
            // ConversionFlag_local.DeviceVal itself.
            string ConversionFlag = string.Empty;
            if (Number_ConvTabEntry_local.GuiVal == "0")
            {
                ConversionFlag = "None";
            }
            else
            {
                ConversionFlag = ConversionFlag_local.DeviceVal;
            }

            int AvailableMeasurandCount;
            System.Collections.ArrayList Measurandlist = new System.Collections.ArrayList();
            // The returned array is read at indexes 0 to 8, so it must hold at least nine entries.
            // Each index stands for the measurand whose name the matching block adds.
            MeasurandStatus[] measurandStatus = GetAvailableMeasurands(ApplicationMode_local.DeviceVal, ConversionFlag, MeasuringMode_local.DeviceVal);

            AvailableMeasurandCount = 0;

            // Each AVAILABLE status appends one name and raises the count. The append order
            // (level, distance, interface distance, interface level, layer, then the converted
            // variants) fixes the order of the axis slots.
            if ((measurandStatus[0] == MeasurandStatus.AVAILABLE))
            {
                Measurandlist.Add("Level");
                AvailableMeasurandCount++;
            }

            if ((measurandStatus[1] == MeasurandStatus.AVAILABLE))
            {
                Measurandlist.Add("Distance");
                AvailableMeasurandCount++;
            }
            if ((measurandStatus[2] == MeasurandStatus.AVAILABLE))
            {
                Measurandlist.Add("Interface Distance");
                AvailableMeasurandCount++;
            }
            if ((measurandStatus[3] == MeasurandStatus.AVAILABLE))
            {
                Measurandlist.Add("Interface Level");
                AvailableMeasurandCount++;
            }
            if ((measurandStatus[4] == MeasurandStatus.AVAILABLE))
            {
                Measurandlist.Add("Layer");
                AvailableMeasurandCount++;
            }
            // Indexes 5 to 8 are the converted values. Their name suffix follows the conversion
            // flag: "0" gives Volume, "1" Mass, "2" Volume and Density, and "3" Free Unit.
            if ((measurandStatus[5] == MeasurandStatus.AVAILABLE))
            {
                if (ConversionFlag_local.DeviceVal == "0")
                    Measurandlist.Add("Level Volume");
                else if (ConversionFlag_local.DeviceVal == "1")
                    Measurandlist.Add("Level Mass");
                else if (ConversionFlag_local.DeviceVal == "3")
                    Measurandlist.Add("Level Free Unit");
                else if (ConversionFlag_local.DeviceVal == "2")
                    Measurandlist.Add("Level Volume and Density");
                AvailableMeasurandCount++;
            }
            if ((measurandStatus[6] == MeasurandStatus.AVAILABLE))
            {
                if (ConversionFlag_local.DeviceVal == "0")
                    Measurandlist.Add("Distance Volume");
                else if (ConversionFlag_local.DeviceVal == "1")
                    Measurandlist.Add("Distance Mass");
                else if (ConversionFlag_local.DeviceVal == "3")
                    Measurandlist.Add("Distance Free Unit");
                else if (ConversionFlag_local.DeviceVal == "2")
                    Measurandlist.Add("Distance Volume and Density");

                AvailableMeasurandCount++;
            }
            if ((measurandStatus[7] == MeasurandStatus.AVAILABLE))
            {
                if (ConversionFlag_local.DeviceVal == "0")
                    Measurandlist.Add("Interface Volume");
                else if (ConversionFlag_local.DeviceVal == "1")
                    Measurandlist.Add("Interface Mass");
                else if (ConversionFlag_local.DeviceVal == "3")
                    Measurandlist.Add("Interface Free Unit");
                else if (ConversionFlag_local.DeviceVal == "2")
                    Measurandlist.Add("Interface Volume and Density");

                AvailableMeasurandCount++;
            }
            if ((measurandStatus[8] == MeasurandStatus.AVAILABLE))
            {
                if (ConversionFlag_local.DeviceVal == "0")
                    Measurandlist.Add("Layer Volume");
                else if (ConversionFlag_local.DeviceVal == "1")
                    Measurandlist.Add("Layer Mass");
                else if (ConversionFlag_local.DeviceVal == "3")
                    Measurandlist.Add("Layer Free Unit");
                else if (ConversionFlag_local.DeviceVal == "2")
                    Measurandlist.Add("Layer Volume and Density");

                AvailableMeasurandCount++;
            }

            // The dielectric constant slot is added on every call, so the axis always has at least
            // this one entry, even when no other measurand is available.
            Measurandlist.Add("Product Dielectric Constant");
            AvailableMeasurandCount++;


            // The current output slots depend on the analysis data carrying MeasurementData. The
            // second slot also needs Output2PresentFlag to show "1" in the GUI, which is the same
            // test DrawMeasuredValuesTDR applies when it builds the readings.
            if (analysis_data.MeasurementData != null)
            {
                Measurandlist.Add("Current Output");
                AvailableMeasurandCount++;
                if (ConfigDataObj.Output2PresentFlag_var.GuiVal == "1")
                {
                    Measurandlist.Add("Current Output 2");
                    AvailableMeasurandCount++;
                }
            }

            // The axis spans 0.5 to count + 0.5 with a tick every 1, so each measurand sits
            // centred on an integer X. With 3 measurands the range is 0.5 to 3.5 and the slots are
            // 1, 2 and 3.
            NS_DTMGraphControl.DTMChartAxis Xaxis = Chart.AxisCollection["X"];
            Xaxis.Min = 0.5;
            Xaxis.Max = AvailableMeasurandCount + 0.5;
            Xaxis.TickInterval = 1;
            Xaxis.ClearAllLabels();
            // Labels are assigned in reverse: position i takes Measurandlist[count - i], so the
            // first name added lands at X = count. With count 3 and the list [Level, Distance,
            // Product Dielectric Constant], X=3 gets Level, X=2 Distance and X=1 the dielectric
            // constant.
            for (int i = 1; i <= AvailableMeasurandCount; i++)
            {
                Xaxis.AddValueLabel((double)i, (string)Measurandlist[AvailableMeasurandCount - i]);
            }
            // Removes any free-text chart labels left over from an earlier layout.
            Chart.LabelCollection.Clear();
        }

        /// <summary>
        /// Redraws the measured-values chart for DataBlkArray[CurrentIndex]. It rebuilds the axis
        /// when the configuration version changes, formats one text line per available measurand,
        /// and places one series point per line. Y is 0 except for the current outputs, whose Y is
        /// their percentage. It then colours and decorates the current-output points and finally
        /// writes the text lines onto the X-axis labels. CurrentIndex must be a valid index, and
        /// the elements it reads must be DTMDataBlock objects.
        /// </summary>
        public void DrawMeasuredValuesTDR(MDIGraphHost GraphHost, System.Collections.ArrayList DataBlkArray, int CurrentIndex, bool IsRefreshReqd)
        {
        // The whole update runs under a lock on the chart object, so another caller that locks the
        // same chart cannot interleave with these changes. Repaint is switched off here and back
        // on at the end, so the half-built state is not drawn.
        lock (GraphHost.Chart)
        {
            GraphHost.Chart.Repaint = false;
            // LastConfigVersionForMeasuredVals caches the configuration version last used for the
            // axis layout. Only a different version string triggers InitMeasuredValsGraph, so
            // repeated draws under one configuration keep the existing slots.
            if (LastConfigVersionForMeasuredVals != GraphHost.ConfigDataObj.ConfigurationVersion_var.DeviceVal)
            {
                LastConfigVersionForMeasuredVals = GraphHost.ConfigDataObj.ConfigurationVersion_var.DeviceVal;
                // The current block's analysis data is passed in, so the axis gets current-output
                // slots only when that block has MeasurementData.
                InitMeasuredValsGraph(GraphHost.ConfigDataObj, GraphHost.Chart,((DTMDataBlock)DataBlkArray[CurrentIndex]).TDRAnalysisDataObj);
            }

            com.obdavio.dtmgen.DTMOm.ListConfigParam ApplicationMode_local = GraphHost.ConfigDataObj.ApplicationMode_var;

            com.obdavio.dtmgen.DTMOm.RangeConfigParam Product_Er_local = GraphHost.ConfigDataObj.Product_Er_var;

            com.obdavio.dtmgen.DTMOm.ListConfigParam ConversionFlag_local = GraphHost.ConfigDataObj.ConversionFlag_var;

            com.obdavio.dtmgen.DTMOm.RangeConfigParam DevCustomConvUnit_local = GraphHost.ConfigDataObj.DevCustomConvUnit_var;

            com.obdavio.dtmgen.DTMOm.ListConfigParam DevMassUnit_local = GraphHost.ConfigDataObj.DevMassUnit_var;

            com.obdavio.dtmgen.DTMOm.ListConfigParam DevVolumeUnit_local = GraphHost.ConfigDataObj.DevVolumeUnit_var;

            com.obdavio.dtmgen.DTMOm.ListConfigParam Length_Unit_local = GraphHost.ConfigDataObj.Length_Unit_var;

            com.obdavio.dtmgen.DTMOm.ListConfigParam MeasuringMode_local = GraphHost.ConfigDataObj.MeasuringMode_var;
            com.obdavio.dtmgen.DTMOm.RangeConfigParam Number_ConvTabEntry_local = GraphHost.ConfigDataObj.Number_ConvTabEntry_var;

            // Applies the same "None" substitution as InitMeasuredValsGraph, so both methods see
            // the same measurand availability for one configuration.
            string ConversionFlag = string.Empty;
            if (Number_ConvTabEntry_local.GuiVal == "0")
            {
                ConversionFlag = "None";
            }
            else
            {
                ConversionFlag = ConversionFlag_local.DeviceVal;
            }

            // Availability for this draw comes from the current configuration. For the previous
            // block, the statuses are taken from the modes stored in its TDRComputedDataObj.
            MeasurandStatus[] measurementStatus = GetAvailableMeasurands(ApplicationMode_local.DeviceVal, ConversionFlag, MeasuringMode_local.DeviceVal);
            MeasurandStatus[] prevMeasurementStatus = null;
            DTMDataBlock currentDtmDataBlock = (DTMDataBlock)DataBlkArray[CurrentIndex];
            DTMDataBlock prevDtmDataBlock = null;
            // A previous block exists only when CurrentIndex is above 0. At index 0 the trend test
            // below has nothing to compare against.
            if (CurrentIndex > 0)
            {
                prevDtmDataBlock = (DTMDataBlock)DataBlkArray[CurrentIndex - 1];
                prevMeasurementStatus = GetAvailableMeasurands(prevDtmDataBlock.TDRComputedDataObj.ApplicationMode,
                    prevDtmDataBlock.TDRComputedDataObj.ConversionFlag, prevDtmDataBlock.TDRComputedDataObj.MeasuringMode);

            }

            TDRAnalysisData Analysis_data = currentDtmDataBlock.TDRAnalysisDataObj;

            // percentage_output and percentage_output_2 hold this block's output percentages. The
            // _Prev values start at -1, which the trend code reads as "no previous measurement".
            double percentage_output, percentage_output_1;
            percentage_output_1 = 0;
            percentage_output = 0;
            double percentage_output_2 = 0;
            double percentage_output_1_Prev = -1;
            double percentage_output_2_Prev = -1;

            // There is one presence flag per possible series point, set as each text line is
            // appended. The point loop later consumes these flags in the same order, which pairs
            // each point with its line.
            bool is_level_present, is_distance_present, is_interface_distance_present, is_interface_level_present, is_layer_present;
            is_level_present = is_distance_present = is_interface_distance_present = is_interface_level_present = is_layer_present = false;
            bool is_conversion_level_present, is_conversion_distance_present, is_conversion_interface_present, is_conversion_layer_present;
            is_conversion_level_present = is_conversion_distance_present = is_conversion_interface_present = is_conversion_layer_present = false;
            bool is_prod_dielectric_constant_present = false;
            bool is_current_output_present = false;
            bool is_current_output_2_present = false;


            System.Collections.ArrayList data_strings = null;
            
            data_strings = new System.Collections.ArrayList();
            data_strings.Clear();
            string temp_string;
            // The length unit name is looked up in the string table by the parameter's
            // TransmitterId and unit code. For code "242", a non-blank CustomUnitName (trimmed)
            // replaces the looked-up name, and a blank one keeps the lookup.
            string lengthUnitStr = GlobalHashTable.GetString(GlobalHashTable.GetStringId(((com.obdavio.dtmgen.DTMOm.BaseConfigParam)Length_Unit_local).TransmitterId, Length_Unit_local.DeviceVal));
            if (Length_Unit_local.DeviceVal == "242")  
            {
                if (((com.obdavio.dtmgen.DTMOm.BaseConfigParam)Length_Unit_local).CustomUnitName.Trim().Length == 0 )
                    lengthUnitStr = GlobalHashTable.GetString(GlobalHashTable.GetStringId(((com.obdavio.dtmgen.DTMOm.BaseConfigParam)Length_Unit_local).TransmitterId , Length_Unit_local.DeviceVal));
                else
                    lengthUnitStr = ((com.obdavio.dtmgen.DTMOm.BaseConfigParam)Length_Unit_local).CustomUnitName.Trim();
            }
            else
            {
                lengthUnitStr = GlobalHashTable.GetString(GlobalHashTable.GetStringId(((com.obdavio.dtmgen.DTMOm.BaseConfigParam)Length_Unit_local).TransmitterId , Length_Unit_local.DeviceVal));
            }

            
            // volumeUnitStr is the unit suffix for the converted values and follows the conversion
            // flag. Flag "3" uses the custom conversion unit: its trimmed CustomUnitName if set,
            // else the looked-up name. Flag "0" uses the volume unit, and "1" and "2" the mass
            // unit. Any other flag leaves it empty.
            string volumeUnitStr = string.Empty;
            if (ConversionFlag_local.DeviceVal == "3")
            {
                if (((com.obdavio.dtmgen.DTMOm.BaseConfigParam )DevCustomConvUnit_local).CustomUnitName.Trim().Length == 0 )
                    volumeUnitStr = GlobalHashTable.GetString(GlobalHashTable.GetStringId(((com.obdavio.dtmgen.DTMOm.BaseConfigParam)DevCustomConvUnit_local).TransmitterId , DevCustomConvUnit_local.DeviceVal));
                else
                    volumeUnitStr = ((com.obdavio.dtmgen.DTMOm.BaseConfigParam) DevCustomConvUnit_local).CustomUnitName.Trim();
            }
            else if (ConversionFlag_local.DeviceVal == "0")
            {
                volumeUnitStr = GlobalHashTable.GetString(GlobalHashTable.GetStringId( ((com.obdavio.dtmgen.DTMOm.BaseConfigParam )DevVolumeUnit_local).TransmitterId , DevVolumeUnit_local.DeviceVal));
            }
            else if (ConversionFlag_local.DeviceVal == "2")
            {
                volumeUnitStr = GlobalHashTable.GetString(GlobalHashTable.GetStringId(((com.obdavio.dtmgen.DTMOm.BaseConfigParam)DevMassUnit_local).TransmitterId, DevMassUnit_local.DeviceVal));
            }
            else if (ConversionFlag_local.DeviceVal == "1")
            {
                volumeUnitStr = GlobalHashTable.GetString(GlobalHashTable.GetStringId(((com.obdavio.dtmgen.DTMOm.BaseConfigParam)DevMassUnit_local).TransmitterId, DevMassUnit_local.DeviceVal));
            }
            
            
            temp_string = string.Empty;

            // Reads the previous block's output percentages as trend references.
            // CurrentOutput1Percent is divided by 100, so a stored 4550 becomes 45.50. The second
            // output is read only while Output2PresentFlag shows "1"; otherwise its reference
            // stays -1.
            if (prevDtmDataBlock != null)
            {
                if (prevDtmDataBlock.TDRAnalysisDataObj.NumericData != null)
                {
                    NumericParameters Params = prevDtmDataBlock.TDRAnalysisDataObj.NumericData;
                    percentage_output_1 = (double)(Params.EpsilonRProduct1) / 10000;
                }
                if (prevDtmDataBlock.TDRAnalysisDataObj.MeasurementData != null)
                {
                    percentage_output_1_Prev = (double)(prevDtmDataBlock.TDRAnalysisDataObj.MeasurementData.CurrentOutput1Percent) / 100;
                    if (GraphHost.ConfigDataObj.Output2PresentFlag_var.GuiVal == "1")
                        percentage_output_2_Prev = (double)(prevDtmDataBlock.TDRAnalysisDataObj.MeasurementData.CurrentOutput2Percent) / 100;
                }
            }
            // Counts the text lines appended below. It sizes the point array and the final label
            // loop, so every Add to data_strings must be paired with exactly one increment.
            int NumberOfSeriesPoint;
            NumberOfSeriesPoint = 0;

            // All measurand lines, the dielectric constant included, need NumericData. Without it,
            // only current-output lines can appear.
            if (Analysis_data.NumericData != null)
            {
                NumericParameters Params = Analysis_data.NumericData;

                // The length value is passed to ConvertToDisplayUnit as a string, with source unit
                // "mm/10" and the configured length unit code as target. For unit codes "240" and
                // "241" the result goes through FormatLengthUnitValue and no unit name is
                // appended. Every other code gets a space and lengthUnitStr. The prefix is a
                // string-table entry followed by a colon and three spaces.
                if (measurementStatus[0] == MeasurandStatus.AVAILABLE)
                {
                    String level_str = GlobalHashTable.GetString("PV_0_1401_0") + ":   ";
                    temp_string = UserDTMConversion.GetUserDTMConversion().ConvertToDisplayUnit(Params.Level.ToString(), "mm/10", Length_Unit_local.DeviceVal, "", ((com.obdavio.dtmgen.DTMOm.BaseConfigParam)GraphHost.ConfigDataObj.Custom_Unit_var).CustomUnitFactor);
                    if (Length_Unit_local.DeviceVal == "240" || Length_Unit_local.DeviceVal == "241")
                    {
                        temp_string = FormatLengthUnitValue(temp_string);
                        temp_string = level_str + temp_string;
                    }
                    else
                    {
                        temp_string = level_str + temp_string + " " + lengthUnitStr;
                    }
                    
                    data_strings.Add(temp_string);
                    is_level_present = true;

                    NumberOfSeriesPoint++;

                }

                // Distance, interface distance, interface level and layer follow the level pattern
                // exactly. They differ only in the string key and the NumericParameters field
                // converted.
                if (measurementStatus[1] == MeasurandStatus.AVAILABLE)
                {

                    String distance_str = GlobalHashTable.GetString("PV_3_1401_2") + ":   ";
                    temp_string = UserDTMConversion.GetUserDTMConversion().ConvertToDisplayUnit(Params.LevelDistance.ToString(), "mm/10", Length_Unit_local.DeviceVal, "", ((com.obdavio.dtmgen.DTMOm.BaseConfigParam)GraphHost.ConfigDataObj.Custom_Unit_var).CustomUnitFactor);
                    if (Length_Unit_local.DeviceVal == "240" || Length_Unit_local.DeviceVal == "241")
                    {
                        temp_string = FormatLengthUnitValue(temp_string);
                        temp_string = distance_str + temp_string;
                    }
                    else
                    {
                        temp_string = distance_str + temp_string + " " + lengthUnitStr;
                    }
                    
                    data_strings.Add(temp_string);
                    is_distance_present = true;

                    NumberOfSeriesPoint++;

                }
                if (measurementStatus[2] == MeasurandStatus.AVAILABLE)
                {

                    String interface_distance_str = GlobalHashTable.GetString("PV_5_1401_4") + ":   ";
                    temp_string = UserDTMConversion.GetUserDTMConversion().ConvertToDisplayUnit(Params.InterfaceDistance.ToString(), "mm/10", Length_Unit_local.DeviceVal, "", ((com.obdavio.dtmgen.DTMOm.BaseConfigParam)GraphHost.ConfigDataObj.Custom_Unit_var).CustomUnitFactor);
                    if ((Length_Unit_local.DeviceVal == "240" || Length_Unit_local.DeviceVal == "241"))
                    {
                        temp_string = FormatLengthUnitValue(temp_string);
                        temp_string = interface_distance_str + temp_string;
                    }
                    else
                    {
                        temp_string = interface_distance_str + temp_string + " " + lengthUnitStr;
                    }
                    
                    data_strings.Add(temp_string);
                    is_interface_distance_present = true;

                    NumberOfSeriesPoint++;
                }
                if (measurementStatus[3] == MeasurandStatus.AVAILABLE)
                {

                    String interface_level_str = GlobalHashTable.GetString("PV_4_1401_3") + ":   ";
                    temp_string = UserDTMConversion.GetUserDTMConversion().ConvertToDisplayUnit(Params.InterfaceLevel.ToString(), "mm/10", Length_Unit_local.DeviceVal, "", ((com.obdavio.dtmgen.DTMOm.BaseConfigParam)GraphHost.ConfigDataObj.Custom_Unit_var).CustomUnitFactor);
                    if ((Length_Unit_local.DeviceVal == "240" || Length_Unit_local.DeviceVal == "241"))
                    {
                        temp_string = FormatLengthUnitValue(temp_string);
                        temp_string = interface_level_str + temp_string;
                    }
                    else
                    {
                        temp_string = interface_level_str + temp_string + " " + lengthUnitStr;
                    }
                    
                    data_strings.Add(temp_string);
                    is_interface_level_present = true;

                    NumberOfSeriesPoint++;

                }
                if (measurementStatus[4] == MeasurandStatus.AVAILABLE)
                {

                    String layer_str = GlobalHashTable.GetString("PV_9_1401_7") + ":   ";
                    temp_string = UserDTMConversion.GetUserDTMConversion().ConvertToDisplayUnit(Params.Layer.ToString(), "mm/10", Length_Unit_local.DeviceVal, "", ((com.obdavio.dtmgen.DTMOm.BaseConfigParam)GraphHost.ConfigDataObj.Custom_Unit_var).CustomUnitFactor);
                    if ((Length_Unit_local.DeviceVal == "240" || Length_Unit_local.DeviceVal == "241"))
                    {
                        temp_string = FormatLengthUnitValue(temp_string);
                        temp_string = layer_str + temp_string;
                    }
                    else
                    {
                        temp_string = layer_str + temp_string + " " + lengthUnitStr;
                    }
                    
                    data_strings.Add(temp_string);
                    is_layer_present = true;

                    NumberOfSeriesPoint++;

                }
                // Converted values branch on the raw conversion flag. Flag "0" converts from
                // "liter" to DevVolumeUnit. Flags "1" and "2" convert from "kg" to DevMassUnit.
                // Flag "3" passes an empty source and "free unit" as the target. Each branch
                // appends volumeUnitStr, sets the presence flag and counts one point; a flag
                // outside "0" to "3" adds no line and no point.
                if (measurementStatus[5] == MeasurandStatus.AVAILABLE)
                {
                    if (ConversionFlag_local.DeviceVal == "0")
                    {
                        temp_string = GlobalHashTable.GetString("PV_1_1401_1") + ":   " + UserDTMConversion.GetUserDTMConversion().ConvertToDisplayUnit(Params.LevelConversion.ToString(), "liter", DevVolumeUnit_local.DeviceVal, "", ((com.obdavio.dtmgen.DTMOm.BaseConfigParam)DevCustomConvUnit_local).CustomUnitFactor);
                        temp_string = temp_string + " " + volumeUnitStr;
                        data_strings.Add(temp_string);
                        is_conversion_level_present = true;

                        NumberOfSeriesPoint++;

                    }
                    else if (ConversionFlag_local.DeviceVal == "1")
                    {
                        // The mass line converts to the mass unit code, and its suffix is the mass
                        // unit name that volumeUnitStr picked for flag "1".
                        temp_string = GlobalHashTable.GetString("PV_2_1401_10") + ":   " + UserDTMConversion.GetUserDTMConversion().ConvertToDisplayUnit(Params.LevelConversion.ToString(), "kg", DevMassUnit_local.DeviceVal, "", ((com.obdavio.dtmgen.DTMOm.BaseConfigParam)DevCustomConvUnit_local).CustomUnitFactor);
                        temp_string = temp_string + " " + volumeUnitStr;
                        data_strings.Add(temp_string);
                        is_conversion_level_present = true;

                        NumberOfSeriesPoint++;
                    }
                    else if (ConversionFlag_local.DeviceVal == "3")
                    {
                        // Free-unit and volume-and-density labels join two string-table entries
                        // with a space: the base measurand name, then a second entry.
                        temp_string = GlobalHashTable.GetString("PV_0_1401_0") + " " + GlobalHashTable.GetString("PV_7_3804_242") + ":   " + UserDTMConversion.GetUserDTMConversion().ConvertToDisplayUnit(Params.LevelConversion.ToString(), "", "free unit", "", ((com.obdavio.dtmgen.DTMOm.BaseConfigParam)DevCustomConvUnit_local).CustomUnitFactor);
                        temp_string = temp_string + " " + volumeUnitStr;
                        data_strings.Add(temp_string);
                        is_conversion_level_present = true;

                        NumberOfSeriesPoint++;
                    }
                    else if (ConversionFlag_local.DeviceVal == "2")
                    {
                        temp_string = GlobalHashTable.GetString("PV_0_1401_0") + " " + GlobalHashTable.GetString("PV_A00E_2") + ":   " + UserDTMConversion.GetUserDTMConversion().ConvertToDisplayUnit(Params.LevelConversion.ToString(), "kg", DevMassUnit_local.DeviceVal, "", ((com.obdavio.dtmgen.DTMOm.BaseConfigParam)GraphHost.ConfigDataObj.Custom_Unit_var).CustomUnitFactor) + " " + volumeUnitStr;
                        data_strings.Add(temp_string);
                        is_conversion_level_present = true;

                        NumberOfSeriesPoint++;
                    }
                }

                // UllageConversion fills the converted-distance line with the same four flag
                // branches as the level conversion above.
                if (measurementStatus[6] == MeasurandStatus.AVAILABLE)
                {
                    if (ConversionFlag_local.DeviceVal == "0")
                    {
                        temp_string = GlobalHashTable.GetString("PV_7_1401_6") + ":   " + UserDTMConversion.GetUserDTMConversion().ConvertToDisplayUnit(Params.UllageConversion.ToString(), "liter", DevVolumeUnit_local.DeviceVal, "", ((com.obdavio.dtmgen.DTMOm.BaseConfigParam)DevCustomConvUnit_local).CustomUnitFactor);

                        temp_string = temp_string + " " + volumeUnitStr;
                        data_strings.Add(temp_string);
                        is_conversion_distance_present = true;

                        NumberOfSeriesPoint++;
                    }
                    else if (ConversionFlag_local.DeviceVal == "1")
                    {
                        temp_string = GlobalHashTable.GetString("PV_8_1401_9") + ":   " + UserDTMConversion.GetUserDTMConversion().ConvertToDisplayUnit(Params.UllageConversion.ToString(), "kg", DevMassUnit_local.DeviceVal, "", ((com.obdavio.dtmgen.DTMOm.BaseConfigParam)DevCustomConvUnit_local).CustomUnitFactor);

                        temp_string = temp_string + " " + volumeUnitStr;
                        data_strings.Add(temp_string);
                        is_conversion_distance_present = true;

                        NumberOfSeriesPoint++;
                    }
                    else if (ConversionFlag_local.DeviceVal == "3")
                    {
                        temp_string = GlobalHashTable.GetString("PV_3_1401_2") + " " + GlobalHashTable.GetString("PV_7_3804_242") + ":   " + UserDTMConversion.GetUserDTMConversion().ConvertToDisplayUnit(Params.UllageConversion.ToString(), "", "free unit", "", ((com.obdavio.dtmgen.DTMOm.BaseConfigParam)DevCustomConvUnit_local).CustomUnitFactor);
                        temp_string = temp_string + " " + volumeUnitStr;
                        data_strings.Add(temp_string);
                        is_conversion_distance_present = true;

                        NumberOfSeriesPoint++;
                    }
                    else if (ConversionFlag_local.DeviceVal == "2")
                    {
                        temp_string = GlobalHashTable.GetString("PV_3_1401_2") + " " + GlobalHashTable.GetString("PV_A00E_2") + ":   " + UserDTMConversion.GetUserDTMConversion().ConvertToDisplayUnit(Params.UllageConversion.ToString(), "kg", DevMassUnit_local.DeviceVal, "", ((com.obdavio.dtmgen.DTMOm.BaseConfigParam)DevCustomConvUnit_local).CustomUnitFactor) + " " + volumeUnitStr;
                        data_strings.Add(temp_string);
                        is_conversion_distance_present = true;

                        NumberOfSeriesPoint++;
                    }
                }

                // Interface conversion uses the same four branches on InterfaceConversion. Its
                // mass label comes from the INTERFACE_MASS key instead of a PV key.
                if (measurementStatus[7] == MeasurandStatus.AVAILABLE)
                {
                    if (ConversionFlag_local.DeviceVal == "0")
                    {
                        temp_string = GlobalHashTable.GetString("PV_6_1401_5") + ":   " + UserDTMConversion.GetUserDTMConversion().ConvertToDisplayUnit(Params.InterfaceConversion.ToString(), "liter", DevVolumeUnit_local.DeviceVal, "", ((com.obdavio.dtmgen.DTMOm.BaseConfigParam)DevCustomConvUnit_local).CustomUnitFactor);
                        temp_string = temp_string + " " + volumeUnitStr;

                        data_strings.Add(temp_string);
                        is_conversion_interface_present = true;
                        NumberOfSeriesPoint++;
                    }
                    else if (ConversionFlag_local.DeviceVal == "1")
                    {

                        temp_string = GlobalHashTable.GetString("INTERFACE_MASS") + ":   " + UserDTMConversion.GetUserDTMConversion().ConvertToDisplayUnit(Params.InterfaceConversion.ToString(), "kg", DevMassUnit_local.DeviceVal, "", ((com.obdavio.dtmgen.DTMOm.BaseConfigParam)DevCustomConvUnit_local).CustomUnitFactor);

                        temp_string = temp_string + " " + volumeUnitStr;
                        data_strings.Add(temp_string);
                        is_conversion_interface_present = true;
                        NumberOfSeriesPoint++;
                    }
                    else if (ConversionFlag_local.DeviceVal == "3")
                    {
                        temp_string = GlobalHashTable.GetString("PV_4_1401_3") + " " + GlobalHashTable.GetString("PV_7_3804_242") + ":   " + UserDTMConversion.GetUserDTMConversion().ConvertToDisplayUnit(Params.InterfaceConversion.ToString(), "", "free unit", "", ((com.obdavio.dtmgen.DTMOm.BaseConfigParam)DevCustomConvUnit_local).CustomUnitFactor);

                        temp_string = temp_string + " " + volumeUnitStr;
                        data_strings.Add(temp_string);
                        is_conversion_interface_present = true;
                        NumberOfSeriesPoint++;

                    }
                    else if (ConversionFlag_local.DeviceVal == "2")
                    {
                        temp_string = GlobalHashTable.GetString("PV_4_1401_3") + " " + GlobalHashTable.GetString("PV_A00E_2") + ":   " + UserDTMConversion.GetUserDTMConversion().ConvertToDisplayUnit(Params.InterfaceConversion.ToString(), "kg", DevMassUnit_local.DeviceVal, "", ((com.obdavio.dtmgen.DTMOm.BaseConfigParam)DevCustomConvUnit_local).CustomUnitFactor) + " " + volumeUnitStr;
                        data_strings.Add(temp_string);
                        is_conversion_interface_present = true;
                        NumberOfSeriesPoint++;
                    }
                }

                // Layer conversion repeats the four branches on LayerConversion. Its mass label
                // uses the LAYER_MASS key.
                if (measurementStatus[8] == MeasurandStatus.AVAILABLE)
                {
                    if (ConversionFlag_local.DeviceVal == "0")
                    {
                        temp_string = GlobalHashTable.GetString("PV_90_1401_8") + ":   " + UserDTMConversion.GetUserDTMConversion().ConvertToDisplayUnit(Params.LayerConversion.ToString(), "liter", DevVolumeUnit_local.DeviceVal, "", ((com.obdavio.dtmgen.DTMOm.BaseConfigParam)DevCustomConvUnit_local).CustomUnitFactor);
                        temp_string = temp_string + " " + volumeUnitStr;
                        data_strings.Add(temp_string);
                        is_conversion_layer_present = true;
                        NumberOfSeriesPoint++;
                    }
                    else if (ConversionFlag_local.DeviceVal == "1")
                    {
                        temp_string = GlobalHashTable.GetString("LAYER_MASS") + ":   " + UserDTMConversion.GetUserDTMConversion().ConvertToDisplayUnit(Params.LayerConversion.ToString(), "kg", DevMassUnit_local.DeviceVal, "", ((com.obdavio.dtmgen.DTMOm.BaseConfigParam)DevCustomConvUnit_local).CustomUnitFactor);

                        temp_string = temp_string + " " + volumeUnitStr;
                        data_strings.Add(temp_string);
                        is_conversion_layer_present = true;
                        NumberOfSeriesPoint++;
                    }
                    else if (ConversionFlag_local.DeviceVal == "3")
                    {
                        temp_string = GlobalHashTable.GetString("PV_9_1401_7") + " " + GlobalHashTable.GetString("PV_3807_242") + ":   " + UserDTMConversion.GetUserDTMConversion().ConvertToDisplayUnit(Params.LayerConversion.ToString(), "", "free unit", "", ((com.obdavio.dtmgen.DTMOm.BaseConfigParam)DevCustomConvUnit_local).CustomUnitFactor);

                        temp_string = temp_string + " " + volumeUnitStr;
                        data_strings.Add(temp_string);
                        is_conversion_layer_present = true;
                        NumberOfSeriesPoint++;
                    }
                    else if (ConversionFlag_local.DeviceVal == "2")
                    {
                        temp_string = GlobalHashTable.GetString("PV_9_1401_7") + " " + GlobalHashTable.GetString("PV_A00E_2") + ":   " + UserDTMConversion.GetUserDTMConversion().ConvertToDisplayUnit(Params.LayerConversion.ToString(), "kg", DevMassUnit_local.DeviceVal, "", ((com.obdavio.dtmgen.DTMOm.BaseConfigParam)DevCustomConvUnit_local).CustomUnitFactor) + " " + volumeUnitStr;
                        data_strings.Add(temp_string);
                        is_conversion_layer_present = true;
                        NumberOfSeriesPoint++;
                    }

                }

                //Measurand Product Dielectric Constant is Available in Conversion Mode also.
                percentage_output_1 = (double)(Params.EpsilonRProduct1) / 10000;
                // EpsilonRProduct1 is divided by 10000 and shown with three decimals, so a stored
                // 23000 prints as 2.300.
                temp_string = GlobalHashTable.GetString("DIELECTRIC_CONST") + ":   " + percentage_output_1.ToString("f3");

                data_strings.Add(temp_string);
                is_prod_dielectric_constant_present = true;

                NumberOfSeriesPoint++;
            }

            // Current output lines need MeasurementData. The raw output is converted from "microA"
            // to "mA" and followed by its percentage, CurrentOutput1Percent / 100 with two
            // decimals; for example, a stored 1250 prints as (12.50%).
            if (Analysis_data.MeasurementData != null)
            {
                percentage_output = (double)(Analysis_data.MeasurementData.CurrentOutput1Percent) / 100;
                temp_string = GlobalHashTable.GetString("P_Current_Output_2_02") + ":   " + UserDTMConversion.GetUserDTMConversion().ConvertToDisplayUnit(Analysis_data.MeasurementData.CurrentOutput1.ToString(), "microA", "mA", "", ((com.obdavio.dtmgen.DTMOm.BaseConfigParam)GraphHost.ConfigDataObj.Custom_Unit_var).CustomUnitFactor) + " mA (" + percentage_output.ToString("f2") + "%)";

                data_strings.Add(temp_string);
                is_current_output_present = true;

                NumberOfSeriesPoint++;

                // The second output line appears only when Output2PresentFlag shows "1". It uses
                // CurrentOutput2 and CurrentOutput2Percent the same way.
                if (GraphHost.ConfigDataObj.Output2PresentFlag_var.GuiVal == "1")
                {
                    percentage_output_2 = (double)(Analysis_data.MeasurementData.CurrentOutput2Percent) / 100;
                    temp_string = GlobalHashTable.GetString("P_Current_Output_2_03") + ":   " + UserDTMConversion.GetUserDTMConversion().ConvertToDisplayUnit(Analysis_data.MeasurementData.CurrentOutput2.ToString(), "microA", "mA", "", ((com.obdavio.dtmgen.DTMOm.BaseConfigParam)GraphHost.ConfigDataObj.Custom_Unit_var).CustomUnitFactor) + " mA (" + percentage_output_2.ToString("f2") + "%)";

                    data_strings.Add(temp_string);
                    is_current_output_2_present = true;
                    NumberOfSeriesPoint++;
                }
            }


            // These lists drive the decoration after the series is assigned. IncreasingPoints and
            // DecreasingPoints get trend images, EqualPoints gets an empty image path, and
            // MinMaxPoints entries are coloured red.
            System.Collections.ArrayList MinMaxPoints = new System.Collections.ArrayList();
            System.Collections.ArrayList IncreasingPoints = new System.Collections.ArrayList();
            System.Collections.ArrayList DecreasingPoints = new System.Collections.ArrayList();
            System.Collections.ArrayList EqualPoints = new System.Collections.ArrayList();
            
            // One point per text line. MeasuredOutput_2 keeps copies of the first and second
            // current-output points for colouring; (0, 0) in an entry means that output was not
            // placed.
            NS_DTMGraphControl.PointD[] MeasuredOutput = new NS_DTMGraphControl.PointD[NumberOfSeriesPoint];
            NS_DTMGraphControl.PointD[] MeasuredOutput_2 = new NS_DTMGraphControl.PointD[] { new NS_DTMGraphControl.PointD(0, 0), new NS_DTMGraphControl.PointD(0, 0) };
            int i;
            // Walks the points from X = N down to X = 1, where N is NumberOfSeriesPoint, so point
            // i shares its X with the label that later receives data_strings[i]. Each pass clears
            // the first presence flag still set, in append order. With level, distance, dielectric
            // constant and current output present (N = 4), level gets X 4, distance 3, the
            // dielectric constant 2, and the current output X 1.
            for (i = 0; i < NumberOfSeriesPoint; i++)
            {
                MeasuredOutput[i].X = NumberOfSeriesPoint - i;
                // Every measurand point except the current outputs gets Y = 0, so only the
                // current-output points carry a value.
                if (is_level_present == true)
                {
                    is_level_present = false;
                    MeasuredOutput[i].Y = 0;
                }
                else if (is_distance_present == true)
                {
                    is_distance_present = false;
                    MeasuredOutput[i].Y = 0;
                }
                else if (is_interface_distance_present == true)
                {
                    is_interface_distance_present = false;
                    MeasuredOutput[i].Y = 0;
                }
                else if (is_interface_level_present == true)
                {
                    is_interface_level_present = false;
                    MeasuredOutput[i].Y = 0;
                }
                else if (is_layer_present == true)
                {
                    is_layer_present = false;
                    MeasuredOutput[i].Y = 0;
                }
                else if (is_conversion_level_present == true)
                {
                    is_conversion_level_present = false;
                    MeasuredOutput[i].Y = 0;
                }
                else if (is_conversion_distance_present == true)
                {
                    is_conversion_distance_present = false;
                    MeasuredOutput[i].Y = 0;
                }
                else if (is_conversion_interface_present == true)
                {
                    is_conversion_interface_present = false;
                    MeasuredOutput[i].Y = 0;
                }
                else if (is_conversion_layer_present == true)
                {
                    is_conversion_layer_present = false;
                    MeasuredOutput[i].Y = 0;
                }
                else if (is_prod_dielectric_constant_present == true)
                {
                    is_prod_dielectric_constant_present = false;
                    MeasuredOutput[i].Y = 0;
                }
                else if (is_current_output_present == true)
                {
                    // The first current-output point takes the output percentage as its Y, for
                    // example 45.50.
                    is_current_output_present = false;
                    MeasuredOutput[i].Y = percentage_output;

                    // Trend against the previous block. A previous percentage at or below the
                    // current one files the point as increasing, so equal values count as
                    // increasing; a higher one files it as decreasing. The -1 sentinel (no
                    // previous reading) files it in EqualPoints. For example, 40.00 followed by
                    // 45.50 is increasing.
                    if (percentage_output_1_Prev != -1)
                    {
                        if (percentage_output_1_Prev <= percentage_output)
                            IncreasingPoints.Add(MeasuredOutput[i]);
                        else
                            DecreasingPoints.Add(MeasuredOutput[i]);
                    }
                    else
                        EqualPoints.Add(MeasuredOutput[i]);

                    // Remembers the first current-output point so it can be coloured after the
                    // series is assigned.
                    MeasuredOutput_2[0].X = MeasuredOutput[i].X;
                    MeasuredOutput_2[0].Y = MeasuredOutput[i].Y;

                }
                else if ((GraphHost.ConfigDataObj.Output2PresentFlag_var.GuiVal == "1"))
                {
                    // This branch is reached only when Output2PresentFlag shows "1" and the second
                    // output's flag is still set. It repeats the trend test with the second
                    // output's percentages and records the point in MeasuredOutput_2[1].
                    if (is_current_output_2_present == true)
                    {
                        is_current_output_2_present = false;
                    MeasuredOutput[i].Y = percentage_output_2;
                    if (percentage_output_2_Prev != -1)
                    {
                        if (percentage_output_2_Prev <= percentage_output_2)
                            IncreasingPoints.Add(MeasuredOutput[i]);
                        else
                            DecreasingPoints.Add(MeasuredOutput[i]);
                    }
                    else
                        EqualPoints.Add(MeasuredOutput[i]);

                    MeasuredOutput_2[1].X = MeasuredOutput[i].X;
                    MeasuredOutput_2[1].Y = MeasuredOutput[i].Y;
                }
                }
            }

            NS_DTMGraphControl.DTMChartDataSeries series;
            
            series = GraphHost.Chart.SeriesCollection["Measured Values"];

            // An existing "Measured Values" series just gets the new point array. Otherwise
            // DrawSeries creates it in light grey with a solid pattern in group ONE, and its
            // border is set to white.
            if (series != null)
            {
                series.DataArray = MeasuredOutput;
            }
            else
            {
                GraphHost.Chart.DrawSeries("Measured Values", MeasuredOutput, System.Drawing.Color.LightGray, 1, NS_DTMGraphControl.LinePatternEnum.Solid, NS_DTMGraphControl.GroupNumberEnum.ONE, false);
                GraphHost.Chart.SeriesCollection["Measured Values"].BorderColor = System.Drawing.Color.White;
            }
            // Fetched again so the decoration below works on the series whether it was reused or
            // just created.
            series = GraphHost.Chart.SeriesCollection["Measured Values"];
            for (int index = 0; index < MinMaxPoints.Count; index++)
            {
                series.PointColor(((NS_DTMGraphControl.PointD)MinMaxPoints[index]).X, ((NS_DTMGraphControl.PointD)MinMaxPoints[index]).Y, System.Drawing.Color.Red);
            }
            // A current-output point is coloured only when both its X and Y are non-zero, so an
            // output not placed (0, 0), or one at exactly 0%, keeps the series colour. IsError on
            // the current block picks red; otherwise the point gets RGB (255, 169, 255).
            if (MeasuredOutput_2[0].X != 0 && MeasuredOutput_2[0].Y != 0)
            {
                if (IsError(currentDtmDataBlock))
                {
                    series.PointColor(MeasuredOutput_2[0].X, MeasuredOutput_2[0].Y, System.Drawing.Color.Red);
                }
                else
                {
                    series.PointColor(MeasuredOutput_2[0].X, MeasuredOutput_2[0].Y, System.Drawing.Color.FromArgb(255, 169, 255));
                }
            }
            // The second output is coloured by the same rules, and only when Output2PresentFlag
            // shows "1".
            if (GraphHost.ConfigDataObj.Output2PresentFlag_var.GuiVal == "1")
            {
                if (MeasuredOutput_2[1].X != 0 && MeasuredOutput_2[1].Y != 0)
                {
                    
                        if (IsError(currentDtmDataBlock))
                        {
                            series.PointColor(MeasuredOutput_2[1].X, MeasuredOutput_2[1].Y, System.Drawing.Color.Red);
                        }
                        else
                        {
                            series.PointColor(MeasuredOutput_2[1].X, MeasuredOutput_2[1].Y, System.Drawing.Color.FromArgb(255, 169, 255));
                        }
                    

                }
            }
            // Trend images are attached by point coordinates. IncreasingBmpPath and
            // DecreasingBmpPath are image paths held by the class, and EqualPoints receive an
            // empty path.
            for (int index = 0; index < IncreasingPoints.Count; index++)
            {
                series.PointImage(((NS_DTMGraphControl.PointD)IncreasingPoints[index]).X, ((NS_DTMGraphControl.PointD)IncreasingPoints[index]).Y, IncreasingBmpPath);
            }
            for (int index = 0; index < DecreasingPoints.Count; index++)
            {
                series.PointImage(((NS_DTMGraphControl.PointD)DecreasingPoints[index]).X, ((NS_DTMGraphControl.PointD)DecreasingPoints[index]).Y, DecreasingBmpPath);
            }
            for (int index = 0; index < EqualPoints.Count; index++)
            {
                series.PointImage(((NS_DTMGraphControl.PointD)EqualPoints[index]).X, ((NS_DTMGraphControl.PointD)EqualPoints[index]).Y, "");
            }

            // Overwrites the axis labels with the formatted readings. Position index gets
            // data_strings[N - index], so data_strings[0] lands at X = N, matching the X values
            // given to the points above.
            for (int index = 1; index <= NumberOfSeriesPoint; index++)
            {
                GraphHost.Chart.AxisCollection["X"].ModifyValueLabel((double)index, (string)data_strings[NumberOfSeriesPoint - index]);
            }
            // Turns drawing back on once the series, point colours, images and labels are all in
            // place.
            GraphHost.Chart.Repaint = true;
        }
        }
    }
}
