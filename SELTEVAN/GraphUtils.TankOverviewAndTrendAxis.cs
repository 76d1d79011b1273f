/*
 * Builds chart data and axis settings for TDR trend graphs and for the tank overview diagram.
 * GetEmitted_FlangePulseDataForNewFirmwareVersion turns each data block into emitted and flange
 * points, taking every X from GetTrendGraphXDataPnt so points line up with the trend axis that
 * SetTrendAxisProperties configures. That axis is set up by CalculateAbsoluteTimeSettings for
 * absolute time, or by ModifyRelativeTimeLabels for relative time, which writes its labels through
 * GetRelTimeValueLabel. DrawTankOverviewDiagram runs under a lock on the chart and reuses named
 * series, zones and labels across calls. It skips the redraw through the LastDrawnTankDgmId and
 * LastConfigVersionForTankDgm fields when neither the block nor the configuration version has
 * changed.
 */
using System;
using System.Collections;
using System.Drawing;
using NS_DTMGraphControl;
using System.Text;
using System.Windows.Forms;
using com.obdavio.dtmgen.DTMOm;
using com.obdavio.dtmgen.CyclicRefresh;
using com.obdavio.dtmgen;

namespace SELTEVAN
{
    /// <summary>
    ///  provides utility for Graph Creation and Graph Data Population for TDR related calculations and functions
    /// </summary>
    public partial class GraphUtils
    {
        #region GetEmitted_FlangePulseDataForNewFirmwareVersion
        /// <summary>
        /// Get Emitted and Flange Pulse Data For New FirmwareVersion
        /// </summary>
        private bool GetEmitted_FlangePulseDataForNewFirmwareVersion(ArrayList DataBlkArray, int CurrentIndex, PointD[] EmittedAmplitudeData, PointD[] EmittedGainData, PointD[] FlangeAmplitudeData, 
            PointD[] FlangeGainData, TrendAxisEnum TrendAxisType)
        {
            // Becomes true as soon as any block has a flange amplitude, so the caller can tell
            // whether at least one flange point exists.
            bool isFlangeAvailable = false;
            // The four output arrays are indexed by block position, so each must hold at least
            // DataBlkArray.Count entries.
            for (int i = 0; i < DataBlkArray.Count; i++)
            {
                DTMDataBlock block = (DTMDataBlock)DataBlkArray[i];
                TDRComputedData datablockobj = block.TDRComputedDataObj;

                // Every point of this block shares one X value, so all four series stay aligned on
                // the trend axis.
                double XPoint = GetTrendGraphXDataPnt(DataBlkArray, CurrentIndex, i, TrendAxisType);

                #region Amplitudes And Gain Data
                //Emitted Pulse Amplitudes
                if (datablockobj.EmittedPulseAmplitudeAtDispGain == float.MinValue)
                {
                    // float.MinValue is the sentinel for a missing amplitude, so the point gets
                    // DTMChartDataSeries.Hole instead of a value.
                    EmittedAmplitudeData[i].X = DTMChartDataSeries.Hole;
                    EmittedAmplitudeData[i].Y = DTMChartDataSeries.Hole;

                    //Emitted Pulse Gain
                    EmittedGainData[i].X = DTMChartDataSeries.Hole;
                    // The gain point is blanked together with its amplitude, so a gain value never
                    // appears without the amplitude it belongs to.
                    EmittedGainData[i].Y = DTMChartDataSeries.Hole;
                }
                else
                {
                    EmittedAmplitudeData[i].X = XPoint;
                    // The amplitude is scaled by 1000 before plotting, for example 0.25 becomes
                    // 250.
                    EmittedAmplitudeData[i].Y = datablockobj.EmittedPulseAmplitudeAtDispGain * 1000;

                    /*
                    * This value is prone to change .... In the list of coding rules , there was a mention of this value
                    * getting shifted from one place to another . So that is why , such a weired statement has been formed
                    */

                    EmittedGainData[i].X = XPoint;
                    // The gain Y value is the same fixed entry of GlobalVar.GainTable for every
                    // block, not a per-block reading.
                    EmittedGainData[i].Y = GlobalVar.GainTable[7];
                }

                //Flange Pulse Amplitudes
                if (datablockobj.FlangePulseAmplitudeAtDispGain == float.MinValue)
                {
                    // The same float.MinValue sentinel check as for the emitted pulse, applied
                    // separately, so one pulse can be present while the other is missing.
                    FlangeAmplitudeData[i].X = DTMChartDataSeries.Hole;
                    FlangeAmplitudeData[i].Y = DTMChartDataSeries.Hole;

                    //Flange Pulse Gain
                    FlangeGainData[i].X = DTMChartDataSeries.Hole;
                    FlangeGainData[i].Y = DTMChartDataSeries.Hole;
                }
                else
                {
                    // One present flange amplitude is enough to make the method return true.
                    isFlangeAvailable = true;
                    FlangeAmplitudeData[i].X = XPoint;
                    FlangeAmplitudeData[i].Y = datablockobj.FlangePulseAmplitudeAtDispGain * 1000;

                    /*
                    * This value is prone to change .... In the list of coding rules , there was a mention of this value
                    * getting shifted from one place to another . So that is why , such a weired statement has been formed
                    */

                    FlangeGainData[i].X = XPoint;
                    // As for the emitted gain, every present flange point uses the same fixed
                    // table entry.
                    FlangeGainData[i].Y = GlobalVar.GainTable[7];
                }
                #endregion
            }
            // Returns false when every block had the flange sentinel, or when DataBlkArray is
            // empty.
            return isFlangeAvailable;
        }
        #endregion

        #region DrawTankOverviewDiagram
        /// <summary>
        /// Draw Tank Overview Diagram
        /// </summary>
        public void DrawTankOverviewDiagram(MDITankOverview TankDiagram, ArrayList DataBlkArray, int CurrentIndex)
        {
            // Locking the chart control serializes this redraw with any other code that locks the
            // same control.
            lock (TankDiagram.GraphControl)
            {
                DTMDataBlock dtmdatablockobj = null;

                //Latest Datablock Holding Oscilloscope Data
                for (int idx = CurrentIndex; idx >= 0; idx--)
                {
                    // The search walks backwards from CurrentIndex through the main DTM's
                    // GraphManagerObj.DataBlockList, so the newest block at or before the current
                    // position that carries oscilloscope data wins.
                    DTMDataBlock candidate = (DTMDataBlock)((MainDTM)TankDiagram.MainDTMObj).GraphManagerObj.DataBlockList[idx];
                    if (candidate.OscilloscopeDataObj != null)
                    {
                        dtmdatablockobj = candidate;
                        break;
                    }
                }

                // When no list entry has oscilloscope data, the stored oscilloscopeHistory block
                // is used instead.
                if (dtmdatablockobj == null)
                {
                    dtmdatablockobj = ((MainDTM)TankDiagram.MainDTMObj).oscilloscopeHistory;
                }

                // Nothing is drawn unless the whole oscilloscope chain is present and the recorded
                // data length is nonzero.
                if (dtmdatablockobj == null || dtmdatablockobj.OscilloscopeDataObj == null ||
                   dtmdatablockobj.OscilloscopeDataObj.GeneralOscilloscopeDataObj == null || dtmdatablockobj.OscilloscopeDataObj.ActualOscilloscopeDataObj == null
                   || dtmdatablockobj.OscilloscopeDataObj.ActualOscilloscopeDataObj.OscilloscopeData == null || dtmdatablockobj.OscilloscopeDataObj.ActualOscilloscopeDataObj.OscilloscopeDataLength == 0)
                {
                    return;
                }

                // If the same block was already drawn under the same configuration version, the
                // chart is left as it is. A configuration change forces a redraw even for the same
                // block.
                if ((LastDrawnTankDgmId == dtmdatablockobj.Id) && (LastConfigVersionForTankDgm == TankDiagram.ConfigDataObj.ConfigurationVersion_var.DeviceVal))
                {
                    return;
                }

                // The cache keys are updated only after the checks above have passed, so a skipped
                // or empty call never marks a block as drawn.
                LastConfigVersionForTankDgm = TankDiagram.ConfigDataObj.ConfigurationVersion_var.DeviceVal;
                LastDrawnTankDgmId = dtmdatablockobj.Id;
                TankDiagram.CurrentDataBlock = dtmdatablockobj;
                // Repaint is turned off while series are replaced and turned back on at the end,
                // after every element has been updated.
                TankDiagram.GraphControl.Repaint = false;
                DTMGraphControl Chart = TankDiagram.GraphControl;

                double CurrPnt = 0;

                int oscilloscopelen = 0;
                float[] CorrectedAmplitudes_MV = null;

                // The corrected amplitudes are used only when both corrected arrays exist; if
                // either one is null, the uncorrected total amplitudes are plotted.
                if (dtmdatablockobj.TDRComputedDataObj.CorrectedOscilloscopeAmplitudes == null
                    || dtmdatablockobj.TDRComputedDataObj.CorrectedOscilloscope == null)
                {
                    CorrectedAmplitudes_MV = dtmdatablockobj.TDRComputedDataObj.TotalOscilloscopeAmplitudes;
                    oscilloscopelen = dtmdatablockobj.TDRComputedDataObj.TotalOscilloscopeAmplitudes.Length;
                }
                else
                {
                    CorrectedAmplitudes_MV = dtmdatablockobj.TDRComputedDataObj.CorrectedOscilloscopeAmplitudes;
                    oscilloscopelen = dtmdatablockobj.TDRComputedDataObj.CorrectedOscilloscopeAmplitudes.Length;
                }
                
                // The diagram is drawn upright: X is the amplitude and Y is the distance,
                // converted to the configured length unit. Both arrays are indexed by the same j,
                // so the distance array must be at least as long as the amplitude array.
                PointD[] arrData = new PointD[oscilloscopelen];
                for (int j = 0; j < oscilloscopelen; j++)
                {
                    CurrPnt = dtmdatablockobj.TDRComputedDataObj.OscilloscopeDistanceValues[j];
                    arrData[j].X = CorrectedAmplitudes_MV[j];
                    arrData[j].Y = ConvertToLengthUnits(TankDiagram.ConfigDataObj.Length_Unit_var, CurrPnt);
                }

                DTMChartAxis xAxis = Chart.AxisCollection["X"];
                DTMChartAxis topAxis = Chart.AxisCollection["X2"];
                DTMChartAxis yAxis = Chart.AxisCollection["Y"];

                topAxis.IsVisible = true;
                topAxis.IsGridVisible = true;
                // The tank height from the configuration is converted to display units and becomes
                // the upper end of the Y range.
                double TempTankHeight = ConvertToLengthUnits(TankDiagram.ConfigDataObj.Length_Unit_var, Convert.ToDouble(TankDiagram.ConfigDataObj.TankHeight_var.DeviceVal));
                // The lower end of the Y range is the first distance point rounded down, for
                // example 0.37 gives 0.
                SetLengthUnitAxisProperties(yAxis, Math.Floor(arrData[0].Y), TempTankHeight, TankDiagram.ConfigDataObj.Length_Unit_var);
                yAxis.Origin = double.MaxValue;

                // Level As Well As Interface Line
                PointD[] LevelArray = null;
                PointD[] InterfaceArray = null;
                PointD[] ProbeArray = null;

                // Each threshold value i is placed at distance i * 10000 before unit conversion,
                // so the curve is a threshold profile sampled along the distance axis.
                if (dtmdatablockobj.TDRComputedDataObj.LevelThresholdValues != null)
                {
                    LevelArray = new PointD[dtmdatablockobj.TDRComputedDataObj.LevelThresholdValues.Length];
                    for (int i = 0; i < LevelArray.Length; i++)
                    {
                        LevelArray[i].X = dtmdatablockobj.TDRComputedDataObj.LevelThresholdValues[i];
                        LevelArray[i].Y = ConvertToLengthUnits(TankDiagram.ConfigDataObj.Length_Unit_var, i * 10000);
                    }
                }

                // The interface threshold curve is built the same way as the level curve, from its
                // own values.
                if (dtmdatablockobj.TDRComputedDataObj.InterfaceThresholdValues != null)
                {
                    InterfaceArray = new PointD[dtmdatablockobj.TDRComputedDataObj.InterfaceThresholdValues.Length];
                    for (int i = 0; i < InterfaceArray.Length; i++)
                    {
                        InterfaceArray[i].X = dtmdatablockobj.TDRComputedDataObj.InterfaceThresholdValues[i];
                        InterfaceArray[i].Y = ConvertToLengthUnits(TankDiagram.ConfigDataObj.Length_Unit_var, i * 10000);
                    }
                }

                // The probe end threshold is drawn only when both search bounds are set;
                // int.MinValue marks an unset bound.
                if (dtmdatablockobj.TDRComputedDataObj.ProbeEndSearchStartPositionInDistance != int.MinValue
                    && dtmdatablockobj.TDRComputedDataObj.ProbeEndSearchEndPositionInDistance != int.MinValue)
                {
                    ProbeArray = new PointD[2];
                    // The configured threshold is converted to its displayed value in mv, using
                    // the parameter's custom unit factor.
                    double ProbeEndAmp_Mv = Convert.ToDouble(UserDTMConversion.GetUserDTMConversion().
                            ConvertToDisplayUnit(TankDiagram.ConfigDataObj.N_ProbeEndThreshold1_var.DeviceVal, "mv", "0", "",
                            (TankDiagram.ConfigDataObj.N_ProbeEndThreshold1_var as BaseConfigParam).CustomUnitFactor));
                    int configuredProbeEndGain = Convert.ToInt32(TankDiagram.ConfigDataObj.ProbeEndGain1_var.DeviceVal);
                    // The gain the device actually used comes from the oscilloscope data, not from
                    // the configuration.
                    byte actualGainUsed = dtmdatablockobj.OscilloscopeDataObj.GeneralOscilloscopeDataObj.ForcedGain;

                    // The threshold is rescaled by the ratio of used to configured gain. For
                    // example, 100 with used gain 6 and configured gain 3 gives 200. A configured
                    // gain of 0 puts the line at 0 instead of dividing by zero.
                    if (configuredProbeEndGain != 0)
                    {
                        ProbeArray[0].X = ProbeArray[1].X = ProbeEndAmp_Mv * ((double)actualGainUsed / (double)configuredProbeEndGain);
                    }
                    else
                    {
                        ProbeArray[0].X = ProbeArray[1].X = 0;
                    }
                    // Both points share one X value, so the threshold shows as a vertical segment
                    // from the search start distance to the search end distance.
                    CurrPnt = dtmdatablockobj.TDRComputedDataObj.ProbeEndSearchStartPositionInDistance;
                    ProbeArray[0].Y = ConvertToLengthUnits(TankDiagram.ConfigDataObj.Length_Unit_var, CurrPnt);
                    CurrPnt = dtmdatablockobj.TDRComputedDataObj.ProbeEndSearchEndPositionInDistance;
                    ProbeArray[1].Y = ConvertToLengthUnits(TankDiagram.ConfigDataObj.Length_Unit_var, CurrPnt);
                }

                //Level Line
                PointD[] LevelLineArray = null;
                // A level position of int.MinValue means no level was found, which leaves
                // LevelLineArray null; the Draw section then removes any earlier level line.
                if (dtmdatablockobj.TDRComputedDataObj.LevelPulsePositionInDistance != int.MinValue)
                {
                    LevelLineArray = new PointD[2];
                    CurrPnt = dtmdatablockobj.TDRComputedDataObj.LevelPulsePositionInDistance;
                    // The horizontal line spans the X axis range as it stands at this moment, at
                    // the converted level distance.
                    LevelLineArray[0].X = Chart.AxisCollection["X"].Min;
                    LevelLineArray[0].Y = ConvertToLengthUnits(TankDiagram.ConfigDataObj.Length_Unit_var, CurrPnt);
                    LevelLineArray[1].X = Chart.AxisCollection["X"].Max;
                    LevelLineArray[1].Y = LevelLineArray[0].Y;
                }

                //Interface Line
                PointD[] InterfaceLineArray = null;
                // The interface line follows the same rule as the level line, with its own
                // int.MinValue sentinel.
                if (dtmdatablockobj.TDRComputedDataObj.InterfacePulsePositionInDistance != int.MinValue)
                {
                    InterfaceLineArray = new PointD[2];
                    CurrPnt = dtmdatablockobj.TDRComputedDataObj.InterfacePulsePositionInDistance;
                    InterfaceLineArray[0].X = Chart.AxisCollection["X"].Min;
                    InterfaceLineArray[0].Y = ConvertToLengthUnits(TankDiagram.ConfigDataObj.Length_Unit_var, CurrPnt);
                    InterfaceLineArray[1].X = Chart.AxisCollection["X"].Max;
                    InterfaceLineArray[1].Y = InterfaceLineArray[0].Y;
                }

                #region Draw

                //Zero Line
                if (Chart.SeriesCollection[Convert.ToString("Zero Line", DTMHashTable.ConfigFileCulture)] != null)
                {
                    // Each named element is looked up first. If it exists, only its data is
                    // replaced; otherwise it is created. Repeated calls therefore never add
                    // duplicate series.
                    Chart.SeriesCollection[Convert.ToString("Zero Line", DTMHashTable.ConfigFileCulture)].DataArray = new PointD[2]
                        {
                         new PointD(0, yAxis.Min), new PointD(0, yAxis.Max)
                        };
                }
                else
                {
                    // The zero line is a vertical line at amplitude 0 across the whole Y range.
                    Chart.DrawSeries(Convert.ToString("Zero Line", DTMHashTable.ConfigFileCulture), new PointD[2]{
                         new PointD(0, yAxis.Min), new PointD(0, yAxis.Max)},
                         Color.Black, 2, LinePatternEnum.Solid, GroupNumberEnum.ONE, false);
                }

                //Corrected Oscilloscope
                if (Chart.SeriesCollection[Convert.ToString("Corrected Oscilloscope", DTMHashTable.ConfigFileCulture)] != null)
                {
                    // The oscilloscope trace is always present, since the early returns have
                    // already ensured data exists.
                    Chart.SeriesCollection[Convert.ToString("Corrected Oscilloscope", DTMHashTable.ConfigFileCulture)].
                         DataArray = arrData;
                }
                else
                {
                    Chart.DrawSeries(Convert.ToString("Corrected Oscilloscope", DTMHashTable.ConfigFileCulture), arrData, Color.Black, 1, LinePatternEnum.Solid,
                    GroupNumberEnum.ONE, false);
                }

                //Threshold
                if (LevelArray != null)
                {
                    if (Chart.SeriesCollection[Convert.ToString("Level Threshold", DTMHashTable.ConfigFileCulture)] != null)
                    {
                        Chart.SeriesCollection[Convert.ToString("Level Threshold", DTMHashTable.ConfigFileCulture)].
                            DataArray = LevelArray;
                    }
                    else
                    {
                        Chart.DrawSeries(Convert.ToString("Level Threshold", DTMHashTable.ConfigFileCulture), LevelArray, Color.FromArgb(146, 179, 252), 1, LinePatternEnum.Solid, GroupNumberEnum.ONE, false);
                    }
                }
                else if (Chart.SeriesCollection[Convert.ToString("Level Threshold", DTMHashTable.ConfigFileCulture)] != null)
                {
                    // An optional series whose data is missing this time is removed, so a line
                    // from an earlier block does not stay on screen.
                    Chart.SeriesCollection.RemoveSeries(TankDiagram.GraphControl.SeriesCollection[Convert.ToString("Level Threshold", DTMHashTable.ConfigFileCulture)]);
                }

                if (InterfaceArray != null)
                {
                    if (Chart.SeriesCollection[Convert.ToString("Interface Threshold", DTMHashTable.ConfigFileCulture)] != null)
                    {
                        Chart.SeriesCollection[Convert.ToString("Interface Threshold", DTMHashTable.ConfigFileCulture)].DataArray = InterfaceArray;                           
                    }
                    else
                    {
                        Chart.DrawSeries(Convert.ToString("Interface Threshold", DTMHashTable.ConfigFileCulture), InterfaceArray, Color.FromArgb(255, 194, 0),
                            1, LinePatternEnum.Solid, GroupNumberEnum.ONE, false);
                    }
                }
                else if (Chart.SeriesCollection[Convert.ToString("Interface Threshold", DTMHashTable.ConfigFileCulture)] != null)
                {
                    // Same removal rule for the interface threshold when its values are missing.
                    Chart.SeriesCollection.RemoveSeries(TankDiagram.GraphControl.SeriesCollection[Convert.ToString("Interface Threshold", DTMHashTable.ConfigFileCulture)]);
                }

                //PE Threshold   
                if (ProbeArray != null)
                {
                    if (Chart.SeriesCollection[Convert.ToString("Probe End Threshold", DTMHashTable.ConfigFileCulture)] != null)
                    {
                        Chart.SeriesCollection[Convert.ToString("Probe End Threshold", DTMHashTable.ConfigFileCulture)].DataArray = ProbeArray;
                    }
                    else
                    {
                        Chart.DrawSeries(Convert.ToString("Probe End Threshold", DTMHashTable.ConfigFileCulture), ProbeArray, Color.LightGreen, 2, LinePatternEnum.Solid, GroupNumberEnum.ONE
                            , false);
                    }
                }
                else if (Chart.SeriesCollection[Convert.ToString("Probe End Threshold", DTMHashTable.ConfigFileCulture)] != null)
                {
                    // Same removal rule for the probe end threshold when either search bound is
                    // unset.
                    Chart.SeriesCollection.RemoveSeries(TankDiagram.GraphControl.SeriesCollection[Convert.ToString("Probe End Threshold", DTMHashTable.ConfigFileCulture)]);
                }

                //Blocking Distance
                int BlkDist = Convert.ToInt32(TankDiagram.ConfigDataObj.Blocking_Distance_var.DeviceVal);
                // The blocking distance is converted to display units once and reused for the
                // zone, the label and the dotted line.
                double BlkDistDSP = ConvertToLengthUnits(TankDiagram.ConfigDataObj.Length_Unit_var, BlkDist);

                // Convert.ToString on a string returns the same string, so this plain-name lookup
                // finds the zone created with the converted name.
                if (Chart.ZoneCollection["Blocking Distance Zone"] != null)
                {
                    // The blocking zone covers the Y range from the axis minimum up to the
                    // blocking distance.
                    Chart.ZoneCollection["Blocking Distance Zone"].Bottom = yAxis.Min;
                    Chart.ZoneCollection["Blocking Distance Zone"].Top = BlkDistDSP;
                }
                else
                {
                    Chart.DrawZone(Convert.ToString("Blocking Distance Zone", DTMHashTable.ConfigFileCulture),
                          BlkDistDSP, yAxis.Min, 0, 0, Color.LightGray);
                }

                if (Chart.LabelCollection[Convert.ToString("Blocking Distance Label", DTMHashTable.ConfigFileCulture)] != null)
                {
                    DTMChartLabel label_BD = Chart.LabelCollection[Convert.ToString("Blocking Distance Label", DTMHashTable.ConfigFileCulture)];
                    // The "BD" label is pinned at the right edge of the X axis, at the blocking
                    // distance.
                    label_BD.X = xAxis.Max;
                    label_BD.Y = BlkDistDSP;
                    label_BD.Text = "BD";
                }
                else
                {
                    Chart.DrawLabel(Convert.ToString("Blocking Distance Label", DTMHashTable.ConfigFileCulture), "BD", xAxis.Max, BlkDistDSP,
                    AttachMethodEnum.DataCoordinate, LabelCompassEnum.SouthWest, Color.DarkGray, GroupNumberEnum.ONE);
                }

                if (Chart.SeriesCollection[Convert.ToString("Block Distance Line", DTMHashTable.ConfigFileCulture)] != null)
                {
                    // The dotted boundary line runs across the full X range at the blocking
                    // distance.
                    Chart.SeriesCollection[Convert.ToString("Block Distance Line", DTMHashTable.ConfigFileCulture)].
                           DataArray = new PointD[2]
                           {
                            new PointD(xAxis.Min, BlkDistDSP), new PointD(xAxis.Max, BlkDistDSP)
                           };
                }
                else
                {
                    Chart.DrawSeries(Convert.ToString("Block Distance Line", DTMHashTable.ConfigFileCulture), new PointD[2]{
                            new PointD(xAxis.Min, BlkDistDSP), new PointD(xAxis.Max, BlkDistDSP)},
                            Color.Black, 1, LinePatternEnum.Dot, GroupNumberEnum.ONE, false);
                }

                //Sounding Length
                int ProbeLength = Convert.ToInt32(TankDiagram.ConfigDataObj.ProbeLenModified_var.DeviceVal);
                // The modified probe length from the configuration marks the sounding length; it
                // is converted like every other distance.
                double ProbeLengthDist = ConvertToLengthUnits(TankDiagram.ConfigDataObj.Length_Unit_var, ProbeLength);

                if (Chart.ZoneCollection[Convert.ToString("TB", DTMHashTable.ConfigFileCulture)] != null)
                {
                    // The "TB" zone covers the Y range from the sounding length to the axis
                    // maximum, which is the part beyond the probe.
                    Chart.ZoneCollection[Convert.ToString("TB", DTMHashTable.ConfigFileCulture)].Bottom = ProbeLengthDist;
                    Chart.ZoneCollection[Convert.ToString("TB", DTMHashTable.ConfigFileCulture)].Top = yAxis.Max;
                }
                else
                {
                    Chart.DrawZone(Convert.ToString("TB", DTMHashTable.ConfigFileCulture), yAxis.Max, ProbeLengthDist, 0, 0,
                            Color.LightGray);
                }

                if (Chart.SeriesCollection[Convert.ToString("Tank Bottom Line", DTMHashTable.ConfigFileCulture)] != null)
                {
                    // A dotted line marks the sounding length across the full X range.
                    Chart.SeriesCollection[Convert.ToString("Tank Bottom Line", DTMHashTable.ConfigFileCulture)]
                            .DataArray = new PointD[2]
                            {
                            new PointD(xAxis.Min, ProbeLengthDist), new PointD(xAxis.Max, ProbeLengthDist)
                            };
                }
                else
                {
                    Chart.DrawSeries(Convert.ToString("Tank Bottom Line", DTMHashTable.ConfigFileCulture), new PointD[2]{
                            new PointD(xAxis.Min, ProbeLengthDist), new PointD(xAxis.Max, ProbeLengthDist)},
                            Color.Black, 1, LinePatternEnum.Dot, GroupNumberEnum.ONE, false);
                }

                if (Chart.LabelCollection["Tank Bottom Label"] != null)
                {
                    // The "SL" label sits at the right edge at the sounding length. It is anchored
                    // north-west, while "BD" is anchored south-west.
                    DTMChartLabel label_TBottom = Chart.LabelCollection["Tank Bottom Label"];
                    label_TBottom.X = xAxis.Max;
                    label_TBottom.Y = ProbeLengthDist;
                    label_TBottom.Text = "SL";
                }
                else
                {
                    Chart.DrawLabel("Tank Bottom Label", "SL", xAxis.Max, ProbeLengthDist,
                                                    AttachMethodEnum.DataCoordinate, LabelCompassEnum.NorthWest,
                                                    Color.DarkGray, GroupNumberEnum.ONE);
                }

                //Level Line
                if (LevelLineArray != null)
                {
                    // The level line is updated, created or removed with the same pattern as the
                    // threshold series.
                    if (Chart.SeriesCollection[Convert.ToString("Level Distance Line", DTMHashTable.ConfigFileCulture)] != null)
                    {
                        Chart.SeriesCollection[Convert.ToString("Level Distance Line", DTMHashTable.ConfigFileCulture)].DataArray = LevelLineArray;                            
                    }
                    else
                    {
                        Chart.DrawSeries(Convert.ToString("Level Distance Line", DTMHashTable.ConfigFileCulture), LevelLineArray, Color.FromArgb(146, 179, 252), 1, LinePatternEnum.Solid,
                        GroupNumberEnum.ONE, false);
                    }
                }
                else if (Chart.SeriesCollection[Convert.ToString("Level Distance Line", DTMHashTable.ConfigFileCulture)] != null)
                {
                    Chart.SeriesCollection.RemoveSeries(Chart.SeriesCollection[Convert.ToString("Level Distance Line", DTMHashTable.ConfigFileCulture)]);
                }

                //Interface Line
                if (InterfaceLineArray != null)
                {
                    // The interface line is handled the same way as the level line.
                    if (Chart.SeriesCollection[Convert.ToString("Interface Distance Line", DTMHashTable.ConfigFileCulture)] != null)
                    {
                        Chart.SeriesCollection[Convert.ToString("Interface Distance Line", DTMHashTable.ConfigFileCulture)].DataArray = InterfaceLineArray;
                    }
                    else
                    {
                        Chart.DrawSeries(Convert.ToString("Interface Distance Line", DTMHashTable.ConfigFileCulture), InterfaceLineArray, Color.FromArgb(255, 194, 0), 1, LinePatternEnum.Solid,
                        GroupNumberEnum.ONE, false);
                    }
                }
                else if (Chart.SeriesCollection[Convert.ToString("Interface Distance Line", DTMHashTable.ConfigFileCulture)] != null)
                {
                    Chart.SeriesCollection.RemoveSeries(Chart.SeriesCollection[Convert.ToString("Interface Distance Line", DTMHashTable.ConfigFileCulture)]);
                }

                // The window is refreshed and its panels and group boxes are refilled from the
                // chosen block before repainting is re-enabled.
                TankDiagram.Refresh();
                TankDiagram.PlaceWindowPanels(dtmdatablockobj);
                TankDiagram.SetTankDiagramProperty(dtmdatablockobj);
                TankDiagram.PopulateGroupBoxes(dtmdatablockobj);
                TankDiagram.GraphControl.Repaint = true;

                #endregion
            }
        }
        #endregion

        #region Trend Axis Calculations
        #region GetTrendGraphXDataPnt
        /// <summary>
        /// Get Trend GraphXDataPnt
        /// </summary>
        private double GetTrendGraphXDataPnt(ArrayList DataBlkArray, int RefIdx, int CurrIdx, TrendAxisEnum TrendAxisType)
        {
            // Returns the X coordinate of block CurrIdx for the chosen trend axis type; RefIdx
            // does not affect the result.
            double XPnt = 0;
            DateTime RefTimeStamp;
            TimeSpan RefTimeDiff;

            switch (TrendAxisType)
            {
                case TrendAxisEnum.ABSOLUTE_TIME: //Absolute Time
                    // Absolute time uses the block's PC timestamp converted by DateTimeToDouble.
                    XPnt = DateTimeToDouble(((DataBlock)DataBlkArray[CurrIdx]).PCTimeStamp);
                    break;
                case TrendAxisEnum.RELATIVE_TIME: //Relative Time
                    // Relative time is measured in whole seconds from the first block in the
                    // array. For example, 10:00:00 to 10:01:30.6 gives 90.6, which rounds to 91.
                    RefTimeStamp = ((DataBlock)DataBlkArray[CurrIdx]).PCTimeStamp;
                    RefTimeDiff = RefTimeStamp - ((DataBlock)DataBlkArray[0]).PCTimeStamp;
                    XPnt = Math.Round(RefTimeDiff.TotalSeconds);
                    break;
                case TrendAxisEnum.ABSOLUTE_DATABLOCK_NUMBER: //Datablock Number
                default:
                    // Block number and any unlisted axis type both use the block Id.
                    XPnt = ((DataBlock)DataBlkArray[CurrIdx]).Id;
                    break;
            }
            return XPnt;
        }
        #endregion

        #region SetTrendAxisProperties
        /// <summary>
        /// Set Trend AxisProperties
        /// </summary>
        private void SetTrendAxisProperties(ArrayList DataBlkArray, int CurrentIndex, DTMGraphControl Chart, DTMChartAxis TrendAxis, TrendAxisEnum TrendAxisType)
        {
            // Sets range, ticks, labels and title of the trend axis to match the X values
            // GetTrendGraphXDataPnt produces for the same TrendAxisType.
            switch (TrendAxisType)
            {
                case TrendAxisEnum.ABSOLUTE_TIME: //Absolute Time
                    TrendAxis.ClearAllLabels(); //Clear All Labels
                    // For absolute time, all labels are cleared first and
                    // CalculateAbsoluteTimeSettings derives every interval from the first and last
                    // timestamps.
                    CalculateAbsoluteTimeSettings(DataBlkArray, TrendAxis);
                    break;

                case TrendAxisEnum.RELATIVE_TIME: //Relative Time
                    // The relative range runs from 0 to the first-to-last time span rounded up to
                    // whole seconds, for example 122.3 s gives 123.
                    TimeSpan RelSpan = ((DataBlock)DataBlkArray[DataBlkArray.Count - 1]).
                        PCTimeStamp - ((DataBlock)DataBlkArray[0]).PCTimeStamp;
                    double MaxRelVal = Math.Ceiling(RelSpan.TotalSeconds);
                    double MinRelVal = 0;

                    TrendAxis.Text = "[" + GlobalHashTable.GetString("RELATIVE_TIME") + "]";
                    TrendAxis.AnnotationMethod = AnnotationMethodEnum.AnnotateValueLabels;
                    TrendAxis.Precision = 0;
                    TrendAxis.LabelInterval = 1;

                    //Check To Avoid Error When Min & Max Are Equal
                    if (DataBlkArray.Count == 1)
                    {
                        SetAxisRange(TrendAxis, -1, 0);
                        TrendAxis.TickInterval = 1;
                    }
                    else
                    {
                        SetAxisRange(TrendAxis, MinRelVal, MaxRelVal);
                        // Aims at about five tick steps, for example a range of 0..123 gives
                        // ceil(24.6) = 25.
                        TrendAxis.TickInterval = Math.Ceiling((TrendAxis.Max - TrendAxis.Min) / 5);
                    }

                    // The label step is raised to the tick step, so labels never fall between
                    // ticks. With the example above it becomes 25.
                    if (TrendAxis.TickInterval > TrendAxis.LabelInterval)
                    {
                        TrendAxis.LabelInterval = TrendAxis.TickInterval;
                    }
                    // The labels are rewritten relative to the current block, using the range just
                    // set.
                    ModifyRelativeTimeLabels(TrendAxis, DataBlkArray, CurrentIndex, TrendAxis.Min, TrendAxis.Max);
                    break;

                case TrendAxisEnum.ABSOLUTE_DATABLOCK_NUMBER: //Datablock Number
                    TrendAxis.ClearAllLabels(); //Clear All Labels
                    TrendAxis.Precision = 0;
                    //Check To Avoid Error When Min & Max Are Equal
                    if (DataBlkArray.Count == 1)
                    {
                        // With one block the range is 0..Id, so min and max differ whenever the Id
                        // is nonzero.
                        SetAxisRange(TrendAxis, 0, ((DataBlock)DataBlkArray[0]).Id);
                    }
                    else
                    {
                        SetAxisRange(TrendAxis, ((DataBlock)DataBlkArray[0]).Id, ((DataBlock)DataBlkArray[DataBlkArray.Count - 1]).Id);
                    }    
                    TrendAxis.AnnotationMethod = AnnotationMethodEnum.AnnotateValues;
                    // Aims at about ten ticks; for example 45 blocks gives ceil(4.5) = 5, and
                    // labels use the same step.
                    TrendAxis.TickInterval = Math.Ceiling(DataBlkArray.Count / Convert.ToDouble(10));
                    TrendAxis.LabelInterval = TrendAxis.TickInterval;
                    TrendAxis.Text = "[" + GlobalHashTable.GetString("DATABLK_NO") + "]";
                    break;
            }
        }
        #endregion

        #region ModifyRelativeTimeLabels
        /// <summary>
        /// Modify Relative TimeLabels
        /// </summary>
        public void ModifyRelativeTimeLabels(DTMChartAxis TrendAxis, ArrayList DataBlkArray, int CurrentIndex, double Min, double Max)
        {
            int ValueCount = 0;
            double tempMin = 0;
            int AddLabelCounter = 0;

            // A null axis is ignored.
            if (TrendAxis == null)
            {
                return;
            }

            // Difference is the first block's time minus the current block's time in seconds.
            // Adding it to an axis value shifts labels so the current block reads 0s and earlier
            // points read negative. For example, with the current block 60 s after the first, axis
            // value 0 is labelled -1m.
            TimeSpan RelSpan = ((DataBlock)DataBlkArray[0]).PCTimeStamp - ((DataBlock)DataBlkArray[CurrentIndex]).PCTimeStamp;
            double Difference = Math.Round(RelSpan.TotalSeconds);

            // ValueCount estimates how many labels the range needs at the current label step, for
            // comparison with the labels the axis already holds.
            ValueCount = (int)Math.Ceiling((Max - Min) / TrendAxis.LabelInterval);

            int TotalValueLabels = TrendAxis.NoOfValueLabels;

            if (ValueCount > TotalValueLabels)
            {
                // When more labels are needed, the existing ones are rewritten in place from the
                // start, and further ones are appended once the existing count is used up.
                for (tempMin = Min, AddLabelCounter = 0; tempMin <= Max; tempMin += TrendAxis.LabelInterval)
                {
                    if (AddLabelCounter < TotalValueLabels)
                    {
                        TrendAxis.ModifyValueLabel(AddLabelCounter, tempMin, GetRelTimeValueLabel(tempMin + Difference));
                    }
                    else
                    {
                        TrendAxis.AddValueLabel((float)tempMin, GetRelTimeValueLabel(tempMin + Difference));
                    }
                    AddLabelCounter++;
                }
            }
            else
            {
                int AddCount = 0;
                // When the existing labels are enough, they are rewritten from index 0; AddCount
                // ends as the number of labels written.
                for (double i = Min; i <= Max; i += TrendAxis.LabelInterval)
                {
                    TrendAxis.ModifyValueLabel(AddCount++, i, GetRelTimeValueLabel(i + Difference));
                }

                // Leftover labels are removed from the highest index downward, so removing one
                // never shifts an index still to be removed.
                for (int Counter = TotalValueLabels - 1; Counter >= AddCount; Counter--)
                {
                    TrendAxis.RemoveValueLabelAt(Counter);
                }
            }
        }
        #endregion

        #region CalculateAbsoluteTimeSettings
        /// <summary>
        /// Calculate Absolute TimeSettings
        /// </summary>
        private void CalculateAbsoluteTimeSettings(ArrayList DataBlkArray, DTMChartAxis TrendAxis)
        {
            double LabelInterval, TimeInterval;
            string GraphFormatString = String.Empty;
            string StringFormatForAxisText = String.Empty;

            // The first and last blocks give the time span. One fifth of it is the target gap
            // between labels, and the first nonzero unit of that gap picks the branch below.
            DateTime MinDateTime = ((DataBlock)DataBlkArray[0]).PCTimeStamp;
            DateTime MaxDateTime = ((DataBlock)DataBlkArray[DataBlkArray.Count - 1]).PCTimeStamp;
            TimeSpan MinMaxTimerDiffSpan = MaxDateTime - MinDateTime;
            TimeSpan TimeLableToDisplay = new TimeSpan(MinMaxTimerDiffSpan.Ticks / 5);

            //Check If Labels Are To Be Displayed In Days
            if (TimeLableToDisplay.Days > 0)
            {
                GraphFormatString = "%d:%m:%Y";
                StringFormatForAxisText = "dd:MM:yy";
                TimeInterval = 86400;
                LabelInterval = TimeLableToDisplay.TotalSeconds;

                // Both ends are snapped to midnight so daily labels fall on date boundaries.
                MinDateTime = MinDateTime.Date;
                MaxDateTime = MaxDateTime.Date;
            }

            //Check If Labels Are To Be Displayed In Hours
            else if (TimeLableToDisplay.Hours > 0)
            {
                GraphFormatString = "HH:mm";
                StringFormatForAxisText = "HH:mm";
                TimeInterval = 60;
                LabelInterval = TimeLableToDisplay.TotalSeconds;

                // The start is truncated to the whole hour. The end is pushed one hour on and then
                // truncated, so it always moves up to the next full hour, for example 14:20
                // becomes 15:00.
                MinDateTime = new DateTime(MinDateTime.Year, MinDateTime.Month,
                    MinDateTime.Day, MinDateTime.Hour, 0, 0);
                MaxDateTime = MaxDateTime.AddHours(1);
                MaxDateTime = new DateTime(MaxDateTime.Year, MaxDateTime.Month,
                    MaxDateTime.Day, MaxDateTime.Hour, 0, 0);
            }

            //Check If Labels Are To Be Displayed In Minutes
            else if (TimeLableToDisplay.Minutes > 0)
            {
                GraphFormatString = "HH:mm";
                StringFormatForAxisText = "HH:mm";
                TimeInterval = 60;
                LabelInterval = TimeLableToDisplay.TotalSeconds;

                // The same snapping at minute precision: 14:20:40 starts at 14:20:00, and an end
                // of 14:25:10 becomes 14:26:00.
                MinDateTime = new DateTime(MinDateTime.Year, MinDateTime.Month,
                    MinDateTime.Day, MinDateTime.Hour, MinDateTime.Minute, 0);
                MaxDateTime = MaxDateTime.AddMinutes(1);
                MaxDateTime = new DateTime(MaxDateTime.Year, MaxDateTime.Month,
                    MaxDateTime.Day, MaxDateTime.Hour,
                    MaxDateTime.Minute, 0);
            }

            //Check If Labels Are To Be Displayed In Seconds
            else if (TimeLableToDisplay.Seconds > 0)
            {
                GraphFormatString = "HH:mm:ss";
                StringFormatForAxisText = "HH:mm:ss";
                TimeInterval = 1;
                LabelInterval = TimeLableToDisplay.TotalSeconds;

                // The same snapping at second precision; the end moves up by one whole second.
                MinDateTime = new DateTime(MinDateTime.Year, MinDateTime.Month,
                    MinDateTime.Day, MinDateTime.Hour, MinDateTime.Minute,
                    MinDateTime.Second);
                MaxDateTime = MaxDateTime.AddSeconds(1);
                MaxDateTime = new DateTime(MaxDateTime.Year, MaxDateTime.Month,
                    MaxDateTime.Day, MaxDateTime.Hour,
                    MaxDateTime.Minute, MaxDateTime.Second);
            }
            else
            {
                // When the gap is under a second, no format string is set, and both intervals
                // become one fifth of the converted range.
                LabelInterval = TimeInterval = ((DateTimeToDouble(MaxDateTime)
                    - DateTimeToDouble(MinDateTime)) / 5);
            }

            // TickCount is how many label gaps fit into one base interval, kept at least 1. For
            // example, TimeInterval 60 with LabelInterval 120 gives floor(0.5) = 0, which is
            // raised to 1, so TickBy is 60.
            int TickCount = (int)(Math.Floor(TimeInterval / LabelInterval));
            if (TickCount == 0)
            {
                TickCount = 1;
            }
            double TickBy = TimeInterval / TickCount;

            TrendAxis.AnnotationMethod = AnnotationMethodEnum.AnnotateTimeLabels;
            TrendAxis.TimeFormatString = GraphFormatString;

            //Check To Avoid Error When Min & Max Are Equal
            if (DataBlkArray.Count == 1)
            {
                SetAxisRange(TrendAxis, 0, DateTimeToDouble(MinDateTime));
            }
            else
            {
                SetAxisRange(TrendAxis, DateTimeToDouble(MinDateTime),
                DateTimeToDouble(MaxDateTime));
            }
            // A label gap smaller than the base interval is widened to the base interval, with
            // ticks at TickBy. Otherwise the gap is rounded down to whole base intervals, for
            // example 130 s with a 60 s base gives 120 for both labels and ticks.
            if (LabelInterval < TimeInterval)
            {
                TrendAxis.LabelInterval = TimeInterval;
                TrendAxis.TickInterval = TickBy;
            }
            else
            {
                TrendAxis.LabelInterval = (Math.Floor(LabelInterval / TimeInterval) *
                    TimeInterval);
                TrendAxis.TickInterval = (Math.Floor(LabelInterval / TimeInterval) *
                    TimeInterval);
            }
            // MinLabelInterval is set to the base interval of the chosen branch.
            TrendAxis.MinLabelInterval = TimeInterval;
            // The axis title shows the chosen date or time pattern in parentheses when a branch
            // set one, and the bare title otherwise.
            if (StringFormatForAxisText != string.Empty)
            {
                TrendAxis.Text = "[" + GlobalHashTable.GetString("ABSOLUTE_TIME") + "(" +
                    StringFormatForAxisText + ")]";
            }
            else
            {
                TrendAxis.Text = "[" + GlobalHashTable.GetString("ABSOLUTE_TIME") + "]";
            }
        }
        #endregion

        #region GetRelTimeValueLabel
        /// <summary>
        ///  Get Rel TimeValueLabel
        /// </summary>
        private string GetRelTimeValueLabel(double TimeInterval)
        {
            string returnString = string.Empty;
            // Seconds are turned into TimeSpan ticks of 100 ns each, so fractions are truncated,
            // for example 1.9 s gives 1s.
            TimeSpan tempTimeSpan = new TimeSpan((long)(TimeInterval * Math.Pow(10, 7)));

            int DaysSpan = tempTimeSpan.Days;
            int HoursSpan = tempTimeSpan.Hours;
            int MinutesSpan = tempTimeSpan.Minutes;
            int SecondsSpan = tempTimeSpan.Seconds;

            //Make Signs Same If Difference Is Negative
            if (TimeInterval < 0)
            {
                if (DaysSpan != 0)
                {
                    HoursSpan = -HoursSpan;
                    MinutesSpan = -MinutesSpan;
                    SecondsSpan = -SecondsSpan;
                }
                else if (HoursSpan != 0)
                {
                    MinutesSpan = -MinutesSpan;
                    SecondsSpan = -SecondsSpan;
                }
                else if (MinutesSpan != 0)
                {
                    SecondsSpan = -SecondsSpan;
                }
            }

            // Only nonzero units are appended, in descending order, for example 3725 s gives
            // 1h2m5s.
            StringBuilder TimeValueStr = new StringBuilder();
            if (DaysSpan != 0)
            {
                TimeValueStr.Append(DaysSpan.ToString() + "d");
            }
            if (HoursSpan != 0)
            {
                TimeValueStr.Append(HoursSpan.ToString() + "h");
            }
            if (MinutesSpan != 0)
            {
                TimeValueStr.Append(MinutesSpan.ToString() + "m");
            }
            if (SecondsSpan != 0)
            {
                TimeValueStr.Append(SecondsSpan.ToString() + "s");
            }
            if (DaysSpan != 0 || HoursSpan != 0 || MinutesSpan != 0 || SecondsSpan != 0)
            {
                returnString = TimeValueStr.ToString();
                return returnString;
            }
            else
            {
                // A span that truncates to zero in every unit is written as 0s rather than an
                // empty string.
                return "0s";
            }
        }
        #endregion
        #endregion

        #region IsStringEmpty
        /// <summary>
        /// To Check Whether String Is Empty Or Not
        /// </summary>
        public static bool IsStringEmpty(string s)
        {
            // Returns true for null or the empty string and false for any other value, including
            // whitespace.
            if (s == "" || s == string.Empty || s == null)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        #endregion
    }
}
