/*
 * Fills the cursor-information and legend group boxes of a graph host with values taken from one
 * data block, choosing which labels to fill and how to format them from the graph type held in
 * _GraphId. PopulateCursorInfoGroupBox takes labels by index from _CursorInfoArray and converts or
 * scales the block's numbers into text. It writes "NA" when the data is missing, the value is a
 * sentinel, or the measurand is not available in the current configuration. It then right-aligns
 * each value label inside grpBxCursorInfo and passes the array to SetGrpBxProperties.
 * PopulateLegendGroupBox only rewrites the two conversion captions in _LegendArray for the
 * conversion trend graph.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Microsoft.Win32;
using com.obdavio.dtmgen.DTMOm;
using com.obdavio.dtmgen.csguilib;
using com.obdavio.dtmgen.DTMGraphManager;

namespace SELTEVAN
{
    /// <summary>
    /// A Graph specific Panel Host class. All GraphPanel written will be hosted by 
    /// this powerful class which contains not just a DTMGraphPanel which will handle 
    /// all redraw of the dirty graph data but other auxilliary widgets which are included 
    /// in the GraphPanel.
    /// </summary>
    public partial class MDIGraphHost : MDIPanelForm
    {
        /// <summary>
        /// Method to update the Cursor Information GroupBox. 
        /// </summary>
        public void PopulateCursorInfoGroupBox(DTMDataBlock DataBlk)
        {
            // Layout is suspended while many label texts and positions change, so the form does
            // not lay out again after each single assignment; the matching ResumeLayout comes at
            // the end of the method.
            base.SuspendLayout();
            UserDTMConversion UserDTMConversionObj;
            MeasurandStatus[] mStatus = null;
            
            string TransmitterId = UserDTMConversion.GetFirmwareVersion(ConfigDataObj.MainCPU_Active_FirmwareVer_var.DeviceVal);

            // Each case reads its own fixed label indices from _CursorInfoArray, so the array must
            // hold labels at those positions for the selected graph, or the casts and indexing
            // fail. The value labels are read from odd indices, and the conversion case also
            // rewrites captions at indices 0 and 2.
            switch (_GraphId)
            {
                case GraphName.DIELECTRIC_CONSTANT_TREND:
                    {
                        Label DielectricConstantLabel = (Label)_CursorInfoArray[1];
                        Label DielectricMethodLabel = (Label)_CursorInfoArray[3];
                        double dValue;
                        EDielectricMethod eDielectricMethodVal;

                        // Without numeric analysis data both labels show "NA", but they are still
                        // right-aligned afterwards.
                        if (DataBlk.TDRAnalysisDataObj.NumericData != null)
                        {
                            // EpsilonRProduct1 is stored scaled by 10000, so a stored 23456
                            // becomes 2.3456 and prints as "2.346" with three decimals.
                            dValue = DataBlk.TDRAnalysisDataObj.NumericData.EpsilonRProduct1 / 10000.0;
                            DielectricConstantLabel.Text = dValue.ToString("f3");
                            eDielectricMethodVal = DataBlk.TDRAnalysisDataObj.NumericData.DielectricMethod;
                            // Only the four listed methods set a text; any other enum value leaves
                            // the method label showing whatever it held before.
                            switch (eDielectricMethodVal)
                            {
                                case EDielectricMethod.NONE:
                                    DielectricMethodLabel.Text = GlobalHashTable.GetString("NONE");
                                    break;
                                case EDielectricMethod.PROBE_END_PULSE_AMP:
                                    DielectricMethodLabel.Text = GlobalHashTable.GetString("PL_Probe_End_Pulse");
                                    break;
                                case EDielectricMethod.REF_PULSE_AMP:
                                    DielectricMethodLabel.Text = GlobalHashTable.GetString("REF_PULSE");
                                    break;
                                case EDielectricMethod.TBF:
                                    DielectricMethodLabel.Text = GlobalHashTable.GetString("TBF_MODE");
                                    break;
                            }
                        }
                        else
                        {
                            DielectricConstantLabel.Text = "NA";
                            DielectricMethodLabel.Text = "NA";
                        }
                        // Right-aligns each value label two pixels inside the group box: with a
                        // box width of 200 and a label width of 60, Left becomes 138. This runs
                        // after the text is set, so an auto-sizing label is placed by its new
                        // width.
                        DielectricConstantLabel.Left = grpBxCursorInfo.Width - DielectricConstantLabel.Width - 2;
                        DielectricMethodLabel.Left = grpBxCursorInfo.Width - DielectricMethodLabel.Width - 2;
                    }
                    break;
                case GraphName.CONVERSION_TDR_TREND:
                    {
                        Label TDRLabelObj;
                        // The conversion object is fetched once here and reused for both the level
                        // and the interface conversion below.
                        UserDTMConversionObj = (UserDTMConversion)UserDTMConversion.GetUserDTMConversion();
                        // mStatus is indexed by the TDRMeasurands values cast to int, and a
                        // conversion value is shown only when its entry is AVAILABLE for the
                        // current application, conversion and measuring modes.
                        mStatus = _GraphUtilsObj.GetAvailableMeasurands(ConfigDataObj.ApplicationMode_var.DeviceVal, ConfigDataObj.ConversionFlag_var.DeviceVal, ConfigDataObj.MeasuringMode_var.DeviceVal);
                        TDRLabelObj = (Label)_CursorInfoArray[0];
                        // The caption is a localized string followed by the conversion type text.
                        // The legend method builds the same text, so cursor info and legend stay
                        // in step.
                        TDRLabelObj.Text = GlobalHashTable.GetString("PV_0_1401_0") + " " + GraphUtils.GetConversionType(ConfigDataObj);
                        Label LevelConversionVal = (Label)_CursorInfoArray[1];
                        if (mStatus[(int)TDRMeasurands.LEVEL_CONVERSION] == MeasurandStatus.AVAILABLE)
                        {
                            if (DataBlk.TDRAnalysisDataObj.NumericData != null)
                            {
                                string tempStr = string.Empty;
                                string displayUnit = string.Empty;
                                RangeConfigParam cCustomConvUnit = ConfigDataObj.DevCustomConvUnit_var;
                                ListConfigParam cVolumeUnit = ConfigDataObj.DevVolumeUnit_var;
                                ListConfigParam cMassUnit = ConfigDataObj.DevMassUnit_var;
                                ListConfigParam cConversionFlag = ConfigDataObj.ConversionFlag_var;
                                // The conversion flag is compared as a string. If its value
                                // matches none of the four branches, tempStr and displayUnit stay
                                // empty and the label shows a single space instead of "NA".
                                if (cConversionFlag.DeviceVal == "3")
                                {//CustomConversion
                                    // For custom conversion, a non-blank custom unit name is shown
                                    // trimmed. Otherwise the unit's localized name is looked up
                                    // through its transmitter id and device value.
                                    if (cCustomConvUnit.CustomUnitName.Trim().Length == 0)
                                        displayUnit = GlobalHashTable.GetString(GlobalHashTable.GetStringId(cCustomConvUnit.TransmitterId, cCustomConvUnit.DeviceVal));
                                    else
                                        displayUnit = cCustomConvUnit.CustomUnitName.Trim();
                                    // The numeric level conversion is turned into a string and
                                    // passed with an empty source unit, the target "free unit" and
                                    // the custom factor. The returned string becomes the shown
                                    // number.
                                    tempStr = UserDTMConversionObj.ConvertToDisplayUnit(Convert.ToString(DataBlk.TDRAnalysisDataObj.NumericData.LevelConversion), "", "free unit", "", cCustomConvUnit.CustomUnitFactor);
                                }
                                else if (cConversionFlag.DeviceVal == "0")
                                {//Volume
                                    displayUnit = GlobalHashTable.GetString(GlobalHashTable.GetStringId(cVolumeUnit.TransmitterId, cVolumeUnit.DeviceVal));
                                    // Volume values are converted from "liter" into the configured
                                    // volume unit code, and the label for that code is looked up
                                    // separately for the suffix.
                                    tempStr = UserDTMConversionObj.ConvertToDisplayUnit(Convert.ToString(DataBlk.TDRAnalysisDataObj.NumericData.LevelConversion), "liter", cVolumeUnit.DeviceVal, "", cCustomConvUnit.CustomUnitFactor);
                                }

                                else if (cConversionFlag.DeviceVal == "2")
                                {//weight
                                    displayUnit = GlobalHashTable.GetString(GlobalHashTable.GetStringId(cMassUnit.TransmitterId, cMassUnit.DeviceVal));
                                    // This branch and the next one both convert from "kg" into the
                                    // configured mass unit and use the mass unit's label, so they
                                    // give identical text.
                                    tempStr = UserDTMConversionObj.ConvertToDisplayUnit(Convert.ToString(DataBlk.TDRAnalysisDataObj.NumericData.LevelConversion), "kg", cMassUnit.DeviceVal, "", cCustomConvUnit.CustomUnitFactor);
                                }
                                else if (cConversionFlag.DeviceVal == "1")
                                {//Mass
                                    displayUnit = GlobalHashTable.GetString(GlobalHashTable.GetStringId(cMassUnit.TransmitterId, cMassUnit.DeviceVal));
                                    tempStr = UserDTMConversionObj.ConvertToDisplayUnit(Convert.ToString(DataBlk.TDRAnalysisDataObj.NumericData.LevelConversion), "kg", cMassUnit.DeviceVal, "", cCustomConvUnit.CustomUnitFactor);
                                }
                                // The shown text is always the converted number, a space, then the
                                // unit name.
                                LevelConversionVal.Text = tempStr + " " + displayUnit;
                            }
                            else
                                LevelConversionVal.Text = "NA";
                        }
                        else
                        {
                            LevelConversionVal.Text = "NA";
                        }


                        // The second caption pair starts at index 2, with its value at index 3; it
                        // gets the same conversion-type suffix as the first caption.
                        TDRLabelObj = (Label)_CursorInfoArray[2];
                        TDRLabelObj.Text = GlobalHashTable.GetString("PV_4_1401_3") + " " + GraphUtils.GetConversionType(ConfigDataObj);

                        Label InterfaceConversionVal = (Label)_CursorInfoArray[3];
                        // The interface conversion repeats the level steps but reads
                        // InterfaceConversion and checks the INTERFACE_CONVERSION availability
                        // entry.
                        if (mStatus[(int)TDRMeasurands.INTERFACE_CONVERSION ] ==  MeasurandStatus.AVAILABLE)
                        {
                            if (DataBlk.TDRAnalysisDataObj.NumericData != null)
                            {
                                string tempStr = string.Empty;
                                string displayUnit = string.Empty;
                                RangeConfigParam cCustomConvUnit = ConfigDataObj.DevCustomConvUnit_var;
                                ListConfigParam cVolumeUnit = ConfigDataObj.DevVolumeUnit_var;
                                ListConfigParam cMassUnit = ConfigDataObj.DevMassUnit_var;
                                ListConfigParam cConversionFlag = ConfigDataObj.ConversionFlag_var;
                                if (cConversionFlag.DeviceVal == "3")
                                {//CustomConversion
                                    if (cCustomConvUnit.CustomUnitName.Trim().Length == 0)
                                        displayUnit = GlobalHashTable.GetString(GlobalHashTable.GetStringId(cCustomConvUnit.TransmitterId, cCustomConvUnit.DeviceVal));
                                    else
                                        displayUnit = cCustomConvUnit.CustomUnitName.Trim();
                                    // In the custom branch for the interface value, the target
                                    // unit passed is the custom unit's device value rather than
                                    // the fixed string used for the level value.
                                    tempStr = UserDTMConversionObj.ConvertToDisplayUnit(Convert.ToString(DataBlk.TDRAnalysisDataObj.NumericData.InterfaceConversion), "", cCustomConvUnit.DeviceVal, "", cCustomConvUnit.CustomUnitFactor);
                                }
                                else if (cConversionFlag.DeviceVal == "0")
                                {//Volume
                                    displayUnit = GlobalHashTable.GetString(GlobalHashTable.GetStringId(cVolumeUnit.TransmitterId, cVolumeUnit.DeviceVal));
                                    tempStr = UserDTMConversionObj.ConvertToDisplayUnit(Convert.ToString(DataBlk.TDRAnalysisDataObj.NumericData.InterfaceConversion), "liter", cVolumeUnit.DeviceVal, "", cCustomConvUnit.CustomUnitFactor);
                                }
                                else if (cConversionFlag.DeviceVal == "2")
                                {//weight
                                    displayUnit = GlobalHashTable.GetString(GlobalHashTable.GetStringId(cMassUnit.TransmitterId, cMassUnit.DeviceVal));
                                    tempStr = UserDTMConversionObj.ConvertToDisplayUnit(Convert.ToString(DataBlk.TDRAnalysisDataObj.NumericData.InterfaceConversion), "kg", cMassUnit.DeviceVal, "", cCustomConvUnit.CustomUnitFactor);
                                }
                                else if (cConversionFlag.DeviceVal == "1")
                                {//Mass
                                    displayUnit = GlobalHashTable.GetString(GlobalHashTable.GetStringId(cMassUnit.TransmitterId, cMassUnit.DeviceVal));
                                    tempStr = UserDTMConversionObj.ConvertToDisplayUnit(Convert.ToString(DataBlk.TDRAnalysisDataObj.NumericData.InterfaceConversion), "kg", cMassUnit.DeviceVal, "", cCustomConvUnit.CustomUnitFactor);
                                }

                                // The text is built as the number, a space, then the unit, the
                                // same as for the level value.
                                InterfaceConversionVal.Text = tempStr + " " + displayUnit;
                            }
                            else
                                InterfaceConversionVal.Text = "NA";
                        }
                        else
                        {
                            InterfaceConversionVal.Text = "NA";
                        }
                        // Both value labels are aligned only after both texts are final.
                        LevelConversionVal.Left = grpBxCursorInfo.Width - LevelConversionVal.Width - 2;
                        InterfaceConversionVal.Left = grpBxCursorInfo.Width - InterfaceConversionVal.Width - 2;
                    }   
                    break;
                case GraphName.PROBE_END_PULSE_POSITION_TREND:
                    {
                        // The label defaults to "NA" and is overwritten only when a valid position
                        // exists.
                        Label LevelDrivePositionVal = (Label)_CursorInfoArray[1];
                        LevelDrivePositionVal.Text = "NA";
                        
                        // The guard checks the analysis block's pulse-and-window data, while the
                        // value itself comes from the computed-data object.
                        if (DataBlk.TDRAnalysisDataObj.PulseAndWindowData != null)
                        {
                            double dValue = 0.0;
                            TDRComputedData tdrComputedDataObj = DataBlk.TDRComputedDataObj;
                        
                            // int.MinValue marks a missing probe-end position. For example, a
                            // stored 12345 is divided by 1000 and prints as "12.3450".
                            if (tdrComputedDataObj.ProbeEndPulsePositionInTime != int.MinValue)
                            {
                               dValue = tdrComputedDataObj.ProbeEndPulsePositionInTime / 1000.0;
                               LevelDrivePositionVal.Text = dValue.ToString("f4");
                            }
                        }
                        LevelDrivePositionVal.Left = grpBxCursorInfo.Width - LevelDrivePositionVal.Width - 2;
                    }
                    break;
                case GraphName.PULSE_AMPLITUDE_TREND_WITH_GAIN:
                    {
                        #region Aplitude Graph With Gain

                        // The value labels sit at indices 1, 3, 5, 7, 9 and 11: level amplitude,
                        // level gain, interface amplitude, interface gain, probe-end amplitude and
                        // probe-end gain.
                        Label LevelAmplitudeVal = (Label)_CursorInfoArray[1];
                        Label LevelGainVal = (Label)_CursorInfoArray[3];
                        Label IFAmplitudeVal = (Label)_CursorInfoArray[5];
                        Label ProbeEndAmplitudeVal = (Label)_CursorInfoArray[9];
                        Label ProbeEndGainVal = (Label)_CursorInfoArray[11];
                        Label IFGainVal = (Label)_CursorInfoArray[7];
                        // All six labels are reset to "NA" first, so each amplitude and gain pair
                        // is overwritten only when its amplitude is not the float.MinValue
                        // sentinel.
                        LevelAmplitudeVal.Text = "NA";
                        IFAmplitudeVal.Text = "NA";
                        ProbeEndAmplitudeVal.Text = "NA";
                        LevelGainVal.Text = "NA";
                        ProbeEndGainVal.Text = "NA";
                        IFGainVal.Text = "NA";
                        TDRComputedData tdrComputedDataObj = DataBlk.TDRComputedDataObj;
                            // The gain is shown only together with a valid amplitude, even when
                            // the gain itself holds a value. Amplitudes print with four decimals
                            // and gains with two.
                            if (tdrComputedDataObj.LevelPulseAmplitude != float.MinValue)
                            {
                                LevelAmplitudeVal.Text = tdrComputedDataObj.LevelPulseAmplitude.ToString("f4");
                                LevelGainVal.Text = tdrComputedDataObj.LevelPulseGain.ToString("f2");
                            }
                            if (tdrComputedDataObj.InterfacePulseAmplitude != float.MinValue)
                            {
                                IFAmplitudeVal.Text = tdrComputedDataObj.InterfacePulseAmplitude.ToString("f4");
                                IFGainVal.Text = tdrComputedDataObj.InterfacePulseGain.ToString("f2");
                            }
                            if (tdrComputedDataObj.ProbeEndPulseAmplitude != float.MinValue)
                            {
                                ProbeEndAmplitudeVal.Text = tdrComputedDataObj.ProbeEndPulseAmplitude.ToString("f4");
                                ProbeEndGainVal.Text = tdrComputedDataObj.ProbeEndPulseGain.ToString("f2");
                            }
                        // All six labels are right-aligned after their final texts are set,
                        // whether or not the values were available.
                        LevelAmplitudeVal.Left = grpBxCursorInfo.Width - LevelAmplitudeVal.Width - 2;
                        IFAmplitudeVal.Left = grpBxCursorInfo.Width - IFAmplitudeVal.Width - 2;
                        ProbeEndAmplitudeVal.Left = grpBxCursorInfo.Width - ProbeEndAmplitudeVal.Width - 2;
                        LevelGainVal.Left = grpBxCursorInfo.Width - LevelGainVal.Width - 2;
                        IFGainVal.Left = grpBxCursorInfo.Width - IFGainVal.Width - 2;
                        ProbeEndGainVal.Left = grpBxCursorInfo.Width - ProbeEndGainVal.Width - 2;
                        #endregion Aplitude Graph With Gain
                    }
                    break;
                case GraphName.LEVEL_INTERFACE_TREND:
                    {
                        // Availability is fetched before the null check, and each of the five
                        // values below is shown only if its measurand entry is AVAILABLE.
                        mStatus = _GraphUtilsObj.GetAvailableMeasurands(ConfigDataObj.ApplicationMode_var.DeviceVal, ConfigDataObj.ConversionFlag_var.DeviceVal, ConfigDataObj.MeasuringMode_var.DeviceVal);
                        Label LevelPulseVal = (Label)_CursorInfoArray[1];
                        Label InterfaceLevelPulseVal = (Label)_CursorInfoArray[3];
                        Label LevelWithRefDistVal = (Label)_CursorInfoArray[5];
                        Label InterfaceLevelWithRefDistVal = (Label)_CursorInfoArray[7];
                        Label ChamberLengthDistVal = (Label)_CursorInfoArray[9];
                        if (DataBlk.TDRAnalysisDataObj.NumericData  != null)
                        {
                            // The unit suffix is resolved once and shared by all five length
                            // values below.
                            UserDTMConversionObj = (UserDTMConversion)UserDTMConversion.GetUserDTMConversion();
                            string tempDisplayUnit = string.Empty;

                            // For unit code "242" the custom unit name is used when it is not
                            // blank; otherwise the localized name for the code is looked up.
                            if (ConfigDataObj.Length_Unit_var.DeviceVal == "242")
                            {
                                if (ConfigDataObj.Length_Unit_var.CustomUnitName.Trim().Length == 0)
                                    tempDisplayUnit = GlobalHashTable.GetString(GlobalHashTable.GetStringId(ConfigDataObj.Length_Unit_var.TransmitterId, ConfigDataObj.Length_Unit_var.DeviceVal));
                                else
                                    tempDisplayUnit = ConfigDataObj.Length_Unit_var.CustomUnitName.Trim();
                            }
                            else
                                tempDisplayUnit = GlobalHashTable.GetString(GlobalHashTable.GetStringId(ConfigDataObj.Length_Unit_var.TransmitterId, ConfigDataObj.Length_Unit_var.DeviceVal));
                            if (mStatus[(int)TDRMeasurands.LEVEL ] == MeasurandStatus.AVAILABLE)
                            {    
                                // Level is stored in tenths of a millimetre, so "mm/10" is passed
                                // as the source unit and the configured length unit as the target,
                                // along with the custom factor.
                                string doubleValString = UserDTMConversionObj.ConvertToDisplayUnit(DataBlk.TDRAnalysisDataObj.NumericData.Level.ToString(), "mm/10", ConfigDataObj.Length_Unit_var.DeviceVal, "", ConfigDataObj.Length_Unit_var.CustomUnitFactor);
                                // For unit codes "240" and "241" the converted string is given to
                                // FormatLengthUnitValue and no unit suffix is added. Every other
                                // code gets a space and the resolved unit name.
                                if ((ConfigDataObj.Length_Unit_var.DeviceVal == "240") ||
                                  (ConfigDataObj.Length_Unit_var.DeviceVal == "241"))
                                    LevelPulseVal.Text = GraphUtils.FormatLengthUnitValue(doubleValString);
                                else
                                    LevelPulseVal.Text = doubleValString + " " + tempDisplayUnit;                                
                            }
                            else
                                LevelPulseVal.Text = "NA";                               
                                
                            // The interface level follows the same conversion and formatting as
                            // the level.
                            if (mStatus[(int)TDRMeasurands.INTERFACE_LEVEL ] == MeasurandStatus.AVAILABLE)
                            {
                                string doubleValString = UserDTMConversionObj.ConvertToDisplayUnit(DataBlk.TDRAnalysisDataObj.NumericData.InterfaceLevel.ToString(), "mm/10", ConfigDataObj.Length_Unit_var.DeviceVal, "", ConfigDataObj.Length_Unit_var.CustomUnitFactor);
                                if ((ConfigDataObj.Length_Unit_var.DeviceVal == "240") ||
                                  (ConfigDataObj.Length_Unit_var.DeviceVal == "241"))
                                    InterfaceLevelPulseVal.Text = GraphUtils.FormatLengthUnitValue(doubleValString);
                                else
                                    InterfaceLevelPulseVal.Text = doubleValString + " " + tempDisplayUnit;
                            }
                            else
                                InterfaceLevelPulseVal.Text = "NA";
                                
                                
                            // The level distance uses the DISTANCE availability entry and goes
                            // into the label at index 5.
                            if (mStatus[(int)TDRMeasurands.DISTANCE ] == MeasurandStatus.AVAILABLE)
                            {
                                string doubleValString = UserDTMConversionObj.ConvertToDisplayUnit(DataBlk.TDRAnalysisDataObj.NumericData.LevelDistance.ToString(), "mm/10", ConfigDataObj.Length_Unit_var.DeviceVal, "", ConfigDataObj.Length_Unit_var.CustomUnitFactor);
                                if ((ConfigDataObj.Length_Unit_var.DeviceVal == "240") ||
                                  (ConfigDataObj.Length_Unit_var.DeviceVal == "241"))
                                    LevelWithRefDistVal.Text = GraphUtils.FormatLengthUnitValue(doubleValString);
                                else
                                    LevelWithRefDistVal.Text = doubleValString + " " + tempDisplayUnit;
                            }
                            else
                                LevelWithRefDistVal.Text = "NA";                                

                            // The interface distance uses the INTERFACE_DISTANCE entry and fills
                            // the label at index 7.
                            if (mStatus[(int)TDRMeasurands.INTERFACE_DISTANCE ] == MeasurandStatus.AVAILABLE)
                            {
                                string doubleValString = UserDTMConversionObj.ConvertToDisplayUnit(DataBlk.TDRAnalysisDataObj.NumericData.InterfaceDistance.ToString(), "mm/10", ConfigDataObj.Length_Unit_var.DeviceVal, "", ConfigDataObj.Length_Unit_var.CustomUnitFactor);
                                if ((ConfigDataObj.Length_Unit_var.DeviceVal == "240") ||
                                  (ConfigDataObj.Length_Unit_var.DeviceVal == "241"))
                                    InterfaceLevelWithRefDistVal.Text = GraphUtils.FormatLengthUnitValue(doubleValString);
                                else
                                    InterfaceLevelWithRefDistVal.Text = doubleValString + " " + tempDisplayUnit;
                            }
                            else
                                InterfaceLevelWithRefDistVal.Text = "NA";
                                
                                
                            // The layer value uses the LAYER entry and fills the label at index 9,
                            // with the same unit handling as the other four values.
                            if (mStatus[(int)TDRMeasurands.LAYER ] == MeasurandStatus.AVAILABLE)
                            {
                                string doubleValString = UserDTMConversionObj.ConvertToDisplayUnit(DataBlk.TDRAnalysisDataObj.NumericData.Layer.ToString(), "mm/10", ConfigDataObj.Length_Unit_var.DeviceVal, "", ConfigDataObj.Length_Unit_var.CustomUnitFactor);
                                if ((ConfigDataObj.Length_Unit_var.DeviceVal == "240") ||
                                  (ConfigDataObj.Length_Unit_var.DeviceVal == "241"))
                                    ChamberLengthDistVal.Text = GraphUtils.FormatLengthUnitValue(doubleValString);
                                else
                                    ChamberLengthDistVal.Text = doubleValString + " " + tempDisplayUnit;
                            }
                            else
                                ChamberLengthDistVal.Text = "NA";

                        }
                        else
                        {
                            // Without numeric data, all five values show "NA" no matter what the
                            // availability says.
                            LevelPulseVal.Text = "NA";
                            InterfaceLevelPulseVal.Text = "NA";
                            LevelWithRefDistVal.Text = "NA";
                            InterfaceLevelWithRefDistVal.Text = "NA";
                            ChamberLengthDistVal.Text = "NA";
                        }
                        // All five labels are right-aligned by their final width, two pixels in
                        // from the group box edge.
                        LevelPulseVal.Left = grpBxCursorInfo.Width - LevelPulseVal.Width - 2;
                        InterfaceLevelPulseVal.Left = grpBxCursorInfo.Width - InterfaceLevelPulseVal.Width - 2;
                        LevelWithRefDistVal.Left = grpBxCursorInfo.Width - LevelWithRefDistVal.Width - 2;
                        InterfaceLevelWithRefDistVal.Left = grpBxCursorInfo.Width - InterfaceLevelWithRefDistVal.Width - 2;
                        ChamberLengthDistVal.Left = grpBxCursorInfo.Width - ChamberLengthDistVal.Width - 2;
                    }
                    break;
                case GraphName.PULSE_AMPLITUDE_TREND_WITHOUT_GAIN:
                    {
                        Label LevelPulseAmplitudeVal = (Label)_CursorInfoArray[1];
                        Label InterfacePulseAmplitudeVal = (Label)_CursorInfoArray[3];
                        Label EOPAmplitudeVal = (Label)_CursorInfoArray[5];
                        TDRComputedData tdrComputedDataObj = DataBlk.TDRComputedDataObj;
                        // The amplitude is shown divided by its gain. A float.MinValue amplitude
                        // or a zero gain gives "NA", since dividing by a zero float would
                        // otherwise print infinity or NaN. For example, amplitude 0.5 and gain 2
                        // show "0.2500".
                        if (tdrComputedDataObj.LevelPulseAmplitude == float.MinValue || tdrComputedDataObj.LevelPulseGain == (float)0)
                        {
                            LevelPulseAmplitudeVal.Text = "NA";
                        }
                        else
                        {
                            LevelPulseAmplitudeVal.Text = (tdrComputedDataObj.LevelPulseAmplitude / tdrComputedDataObj.LevelPulseGain).ToString("f4");
                        }
                        // The interface pulse follows the same sentinel and zero-gain rule.
                        if (tdrComputedDataObj.InterfacePulseAmplitude == float.MinValue || tdrComputedDataObj.InterfacePulseGain == (float)0)
                        {
                            InterfacePulseAmplitudeVal.Text = "NA";
                        }
                        else
                        {
                            InterfacePulseAmplitudeVal.Text = (tdrComputedDataObj.InterfacePulseAmplitude / tdrComputedDataObj.InterfacePulseGain).ToString("f4");
                        }
                        // The probe-end amplitude also uses the same rule and fills the label at
                        // index 5.
                        if (tdrComputedDataObj.ProbeEndPulseAmplitude == float.MinValue || tdrComputedDataObj.ProbeEndPulseGain == (float)0)
                        {
                            EOPAmplitudeVal.Text = "NA";
                        }
                        else
                        {
                            EOPAmplitudeVal.Text = (tdrComputedDataObj.ProbeEndPulseAmplitude / tdrComputedDataObj.ProbeEndPulseGain).ToString("f4");
                        }
                        // The three labels are aligned after their texts are final.
                        LevelPulseAmplitudeVal.Left = grpBxCursorInfo.Width - LevelPulseAmplitudeVal.Width - 2;
                        InterfacePulseAmplitudeVal.Left = grpBxCursorInfo.Width - InterfacePulseAmplitudeVal.Width - 2;
                        EOPAmplitudeVal.Left = grpBxCursorInfo.Width - EOPAmplitudeVal.Width - 2;
                    }
                    break;
                case GraphName.RECORDING_TIME_TDR_TREND:
                    {
                        Label RecordingTimeVal = (Label)_CursorInfoArray[1];

                        // The elapsed time is measured from the first block's timestamp held by
                        // the graph manager to this block's PC timestamp.
                        System.TimeSpan duration = DataBlk.PCTimeStamp - _MainDTMObj.GraphManagerObj.FirstBlockTimeStamp;
                        StringBuilder TimeStampStr = new StringBuilder();
                        // Only non-zero components are added, in the order days, hours, minutes,
                        // seconds. For example, 1 day, 2 hours, 0 minutes and 5 seconds gives
                        // "1d2h5s". Milliseconds are never shown.
                        if (duration.Days != 0)
                        {
                            TimeStampStr.Append(duration.Days.ToString() + "d");
                        }
                        if (duration.Hours != 0)
                        {
                            TimeStampStr.Append(duration.Hours.ToString() + "h");
                        }
                        if (duration.Minutes != 0)
                        {
                            TimeStampStr.Append(duration.Minutes.ToString() + "m");
                        }
                        if (duration.Seconds != 0)
                        {
                            TimeStampStr.Append(duration.Seconds.ToString() + "s");
                        }
                        // When every whole component is zero, such as a span under one second, the
                        // text is "0s" instead of an empty string.
                        if (duration.Days == 0 && duration.Hours == 0 && duration.Minutes == 0 && duration.Seconds == 0)
                            RecordingTimeVal.Text = "0s";
                        else
                            RecordingTimeVal.Text = TimeStampStr.ToString();
                        RecordingTimeVal.Left = grpBxCursorInfo.Width - RecordingTimeVal.Width - 2;
                    }
                    break;
                case GraphName.CURRENT_OUTPUT_TDR_TREND:
                    {
                        Label Output1Val = (Label)_CursorInfoArray[1];
                        Label Output2Val = (Label)_CursorInfoArray[3];
                        // Output currents are stored in thousandths of a milliampere, so 12000
                        // becomes "12.0000 mA".
                        if (DataBlk.TDRAnalysisDataObj.MeasurementData != null)
                        {
                            double dTemp = DataBlk.TDRAnalysisDataObj.MeasurementData.CurrentOutput1 / 1000.0;
                            Output1Val.Text = dTemp.ToString("f4") + " mA";
                            // A GuiVal of "0" for the second-output flag hides the second output
                            // label. Any other value shows it with either the current or "NA".
                            if (ConfigDataObj.Output2PresentFlag_var.GuiVal == "0")
                            {
                                Output2Val.Visible = false;
                            }
                            else
                            {
                                Output2Val.Visible = true;
                                dTemp = DataBlk.TDRAnalysisDataObj.MeasurementData.CurrentOutput2 / 1000.0;
                                Output2Val.Text = dTemp.ToString("f4") + " mA";
                            }
                        }
                        else
                        {
                            // Without measurement data, the first output shows "NA" and the second
                            // output follows the same visibility rule as when data is present.
                            Output1Val.Text = "NA";
                            if (ConfigDataObj.Output2PresentFlag_var.GuiVal == "0")
                            {
                                Output2Val.Visible = false;
                            }
                            else
                            {
                                Output2Val.Visible = true;
                                Output2Val.Text = "NA";
                            }
                        }
                        Output1Val.Left = grpBxCursorInfo.Width - Output1Val.Width - 2;
                        // The second label is repositioned only when the flag is exactly "1".
                        if (ConfigDataObj.Output2PresentFlag_var.GuiVal == "1")
                            Output2Val.Left = grpBxCursorInfo.Width - Output2Val.Width - 2;
                    }
                    break;
                // For any other graph id no label changes, but SetGrpBxProperties still runs
                // below.
                default:
                    break;
            }

            // The cursor array is passed as the first argument, with null for the other two arrays
            // and false for the last argument; the legend method passes its own array in the
            // second position.
            SetGrpBxProperties(_CursorInfoArray, null, null, false);
            // Passing false resumes layout without forcing an immediate layout pass for the
            // pending changes.
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Method to update the Legend Window Information GroupBox. 
        /// </summary>
        public void PopulateLegendGroupBox(DTMDataBlock DataBlk)
        {
            // The legend text changes only for the conversion trend graph; for every other id the
            // labels keep their text and only SetGrpBxProperties runs.
            switch (_GraphId)
            {
                case GraphName.DIELECTRIC_CONSTANT_TREND://Do Nothing
                    break;
                case GraphName.CONVERSION_TDR_TREND:
                    // The legend captions sit at indices 1 and 3 and get the same localized text
                    // plus conversion type as the cursor-info captions, so both boxes name the
                    // same conversion.
                    Label ConversionTDRLabelObj = (Label)_LegendArray[1];
                    ConversionTDRLabelObj.Text = GlobalHashTable.GetString("PV_0_1401_0") + " " + GraphUtils.GetConversionType(ConfigDataObj);
                    Label ConversionTDRLabelVal = (Label)_LegendArray[3];
                    ConversionTDRLabelVal.Text = GlobalHashTable.GetString("PV_4_1401_3") + " " + GraphUtils.GetConversionType(ConfigDataObj);
                    break;
                case GraphName.PROBE_END_PULSE_POSITION_TREND://Do Nothing
                    break;
                case GraphName.PULSE_AMPLITUDE_TREND_WITH_GAIN://Do Nothing
                    break;
                case GraphName.LEVEL_INTERFACE_TREND://Do Nothing
                    break;
                case GraphName.PULSE_AMPLITUDE_TREND_WITHOUT_GAIN://Do Nothing
                    break;
                default:
                    break;
            }
            // The legend array is passed in the second argument position, with null for the cursor
            // and third arrays.
            SetGrpBxProperties(null, _LegendArray, null, false);
        }
    }
}
