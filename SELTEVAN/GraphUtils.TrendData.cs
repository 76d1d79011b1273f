/*
 * Builds chart point series for trend graphs from a list of DTMDataBlock samples, one point per
 * sample for each plotted quantity. Each method walks DataBlkArray in order and asks
 * GetTrendGraphXDataPnt for each sample's X coordinate. It then writes either the measured value
 * or DTMChartDataSeries.Hole in both coordinates. The Hole is used when a sample carries the "no
 * value" sentinel (int.MinValue or float.MinValue) or has no flag data. Most methods fill
 * caller-allocated PointD arrays in place, so those arrays must hold at least DataBlkArray.Count
 * entries; the error/warning method instead allocates new arrays and hands them back through ref
 * parameters. Flag series are spread into separate vertical bands by GetFlagValue and turned into
 * step curves by AddPoint, so each flag draws as a square wave in its own lane.
 */
using System;
using System.Collections;
using NS_DTMGraphControl;

namespace SELTEVAN
{
    public partial class GraphUtils
    {
        /// <summary>
        /// Fills ProbeEndPulsePositionTrendData[i] for every block i and returns true if at least
        /// one block had a real position, so the caller can tell an all-empty series apart. The
        /// array is written in place and indexed by block index, so it must be at least as long as
        /// DataBlkArray; a shorter array throws IndexOutOfRangeException.
        /// </summary>
        private bool GetProbeEndPulsePositionTrendData(ArrayList DataBlkArray, int CurrentIndex, PointD[] ProbeEndPulsePositionTrendData, TrendAxisEnum TrendAxisType)
        {
            // Stays false for an empty DataBlkArray or when every block holds the int.MinValue
            // sentinel.
            bool isDataAvailable = false;
            for (int i = 0; i < DataBlkArray.Count; i++)
            {
                // The cast requires every element of the untyped ArrayList to be a DTMDataBlock;
                // any other element throws InvalidCastException.
                DTMDataBlock tempDataBlock = (DTMDataBlock)DataBlkArray[i];
                TDRComputedData TDRComputedDataObj = tempDataBlock.TDRComputedDataObj;
                // int.MinValue marks a position with no computed value; such samples become a Hole
                // point instead of a huge negative Y.
                if (TDRComputedDataObj.ProbeEndPulsePositionInTime == int.MinValue)
                {
                    // Both coordinates are set to Hole, so the point is marked as a gap in the
                    // series rather than drawn.
                    ProbeEndPulsePositionTrendData[i].X = DTMChartDataSeries.Hole;
                    ProbeEndPulsePositionTrendData[i].Y = DTMChartDataSeries.Hole;
                }
                else
                {
                    // Here the X coordinate is only looked up for samples that have a value,
                    // unlike the other methods in this class, which compute it for every sample.
                    double xVal = GetTrendGraphXDataPnt(DataBlkArray, CurrentIndex, i, TrendAxisType);
                    ProbeEndPulsePositionTrendData[i].X = xVal;
                    // Dividing by 1000.0 rather than 1000 keeps the fraction of the integer
                    // position; e.g. 12345 becomes 12.345, where integer division would give 12.
                    ProbeEndPulsePositionTrendData[i].Y = TDRComputedDataObj.ProbeEndPulsePositionInTime / 1000.0;

                    // Set on any single real sample; later Hole samples do not clear it.
                    isDataAvailable = true;
                }
            }
            return isDataAvailable;
        }

        /// <summary>
        /// Produces 18 flag series, one per error/warning group, each as a step curve ready for
        /// plotting. The incoming arrays are not read. Each ref parameter is replaced by a new
        /// array whose length is DataBlkArray.Count plus one extra point for every change of that
        /// flag's Y between consecutive samples. Several outputs combine more than one device flag
        /// with OR, e.g. four current-saturation flags feed one series.
        /// </summary>
        private void GetDataof_Error_Warning_Flags_TDR_Trend(ArrayList DataBlkArray, int CurrentIndex, ref PointD[] CurrentOutputSaturated, ref PointD[] LevelMeasurementLost, ref PointD[] InterfaceMeasurementLost, ref PointD[] MeasurementLow, ref PointD[] LayerMeasurementLow, ref PointD[] ReferencePulseLow,
            ref PointD[] FlangePulseLost, ref PointD[] LevelPulseLost, ref PointD[] InterfacePulseLost, ref PointD[] ProbeEndPulseLost, ref PointD[] LargeParasitePulse, ref PointD[] EpsilonROutOfRange, ref PointD[] DepositFactorOutOfRange, ref PointD[] ElectronicOffsetOutOfrange,
            ref PointD[] SensorHardwareError, ref PointD[] TemperatureOutOfRange, ref PointD[] TankOverfill, ref PointD[] ReferencePulseLost, TrendAxisEnum TrendAxisType)
        {
            // Growable lists collect the final step points, because the number of inserted corner
            // points is only known after comparing neighbouring samples.
            ArrayList CurrentOutputSaturatedArray = new ArrayList();
            ArrayList LevelMeasurementLostArray = new ArrayList();
            ArrayList InterfaceMeasurementLostArray = new ArrayList();
            ArrayList MeasurementLowArray = new ArrayList();
            ArrayList LayerMeasurementLowArray = new ArrayList();
            ArrayList ReferencePulseLowArray = new ArrayList();
            ArrayList FlangePulseLostArray = new ArrayList();
            ArrayList LevelPulseLostArray = new ArrayList();
            ArrayList InterfacePulseLostArray = new ArrayList();
            ArrayList ProbeEndPulseLostArray = new ArrayList();
            ArrayList LargeParasitePulseArray = new ArrayList();
            ArrayList EpsilonROutOfRangeArray = new ArrayList();
            ArrayList DepositFactorOutOfRangeArray = new ArrayList();
            ArrayList ElectronicOffsetOutOfrangeArray = new ArrayList();
            ArrayList SensorHardwareErrorArray = new ArrayList();
            ArrayList TemperatureOutOfRangeArray = new ArrayList();
            ArrayList TankOverfillArray = new ArrayList();
            ArrayList ReferencePulseLostArray = new ArrayList();

            // First-pass buffers hold exactly one raw point per sample, indexed by block index,
            // before any corner points are inserted.
            PointD[] CurrentOutputSaturatedTemp = new PointD[DataBlkArray.Count];
            PointD[] LevelMeasurementLostTemp = new PointD[DataBlkArray.Count];
            PointD[] InterfaceMeasurementLostTemp = new PointD[DataBlkArray.Count];
            PointD[] MeasurementLowTemp = new PointD[DataBlkArray.Count];
            PointD[] LayerMeasurementLowTemp = new PointD[DataBlkArray.Count];
            PointD[] ReferencePulseLowTemp = new PointD[DataBlkArray.Count];
            PointD[] FlangePulseLostTemp = new PointD[DataBlkArray.Count];
            PointD[] LevelPulseLostTemp = new PointD[DataBlkArray.Count];
            PointD[] InterfacePulseLostTemp = new PointD[DataBlkArray.Count];
            PointD[] ProbeEndPulseLostTemp = new PointD[DataBlkArray.Count];
            PointD[] LargeParasitePulseTemp = new PointD[DataBlkArray.Count];
            PointD[] EpsilonROutOfRangeTemp = new PointD[DataBlkArray.Count];
            PointD[] DepositFactorOutOfRangeTemp = new PointD[DataBlkArray.Count];
            PointD[] ElectronicOffsetOutOfrangeTemp = new PointD[DataBlkArray.Count];
            PointD[] SensorHardwareErrorTemp = new PointD[DataBlkArray.Count];
            PointD[] TemperatureOutOfRangeTemp = new PointD[DataBlkArray.Count];
            PointD[] TankOverfillTemp = new PointD[DataBlkArray.Count];
            PointD[] ReferencePulseLostTemp = new PointD[DataBlkArray.Count];

            // First pass: computes the shared X of each sample once, then the Y lane value of
            // every flag series.
            for (int i = 0; i < DataBlkArray.Count; i++)
            {
                DTMDataBlock tempDataBlock = (DTMDataBlock)DataBlkArray[i];
                TDRAnalysisData TDRAnalysisDataObj = tempDataBlock.TDRAnalysisDataObj;
                // X is taken for every sample, even when the block has no flag data and the value
                // is then discarded.
                double xVal = GetTrendGraphXDataPnt(DataBlkArray, CurrentIndex, i, TrendAxisType);
                // Blocks without flag data get a Hole in every series at that index, which keeps
                // all 18 buffers aligned with DataBlkArray for the second pass.
                if (TDRAnalysisDataObj.ErrorWarningFlagsData != null)
                {
                    // All series share the same X at a given sample, so their transitions line up
                    // vertically across lanes.
                    CurrentOutputSaturatedTemp[i].X = xVal;
                    LevelMeasurementLostTemp[i].X = xVal;
                    InterfaceMeasurementLostTemp[i].X = xVal;
                    MeasurementLowTemp[i].X = xVal;
                    LayerMeasurementLowTemp[i].X = xVal;
                    ReferencePulseLowTemp[i].X = xVal;
                    FlangePulseLostTemp[i].X = xVal;
                    LevelPulseLostTemp[i].X = xVal;
                    InterfacePulseLostTemp[i].X = xVal;
                    ProbeEndPulseLostTemp[i].X = xVal;
                    LargeParasitePulseTemp[i].X = xVal;
                    EpsilonROutOfRangeTemp[i].X = xVal;
                    DepositFactorOutOfRangeTemp[i].X = xVal;
                    ElectronicOffsetOutOfrangeTemp[i].X = xVal;
                    SensorHardwareErrorTemp[i].X = xVal;
                    TemperatureOutOfRangeTemp[i].X = xVal;
                    TankOverfillTemp[i].X = xVal;
                    ReferencePulseLostTemp[i].X = xVal;

                    // Each series has its own odd offset (1, 3, ..., 35), two units apart.
                    // GetFlagValue maps false to offset+0.7 and true to offset+1.3, so the lanes
                    // never overlap. Here, any of the four saturation flags being set lifts this
                    // lane from 1.7 to 2.3.
                    CurrentOutputSaturatedTemp[i].Y = GetFlagValue(TDRAnalysisDataObj.ErrorWarningFlagsData.Com1UpperCurrentSaturated || TDRAnalysisDataObj.ErrorWarningFlagsData.Com2UpperCurrentSaturated || TDRAnalysisDataObj.ErrorWarningFlagsData.Com1LowerCurrentSaturated ||
                        TDRAnalysisDataObj.ErrorWarningFlagsData.Com2LowerCurrentSaturated, 1);

                    // Single-flag lane at offset 3: 3.7 when clear, 4.3 when set.
                    LevelMeasurementLostTemp[i].Y = GetFlagValue(TDRAnalysisDataObj.ErrorWarningFlagsData.LevelMeasurementLost, 3);

                    InterfaceMeasurementLostTemp[i].Y = GetFlagValue(TDRAnalysisDataObj.ErrorWarningFlagsData.InterfaceMeasurementLost, 5);

                    // Level-low and interface-low share one lane: either flag set gives 8.3,
                    // neither gives 7.7.
                    MeasurementLowTemp[i].Y = GetFlagValue(TDRAnalysisDataObj.ErrorWarningFlagsData.LevelMeasurementLow || TDRAnalysisDataObj.ErrorWarningFlagsData.InterfaceMeasurementLow, 7);

                    LayerMeasurementLowTemp[i].Y = GetFlagValue(TDRAnalysisDataObj.ErrorWarningFlagsData.LayerMeasurementLow, 9);

                    ReferencePulseLowTemp[i].Y = GetFlagValue(TDRAnalysisDataObj.ErrorWarningFlagsData.ReferencePulseLow, 11);

                    FlangePulseLostTemp[i].Y = GetFlagValue(TDRAnalysisDataObj.ErrorWarningFlagsData.FlangePulseLost, 13);

                    LevelPulseLostTemp[i].Y = GetFlagValue(TDRAnalysisDataObj.ErrorWarningFlagsData.LevelPulseLost, 15);

                    InterfacePulseLostTemp[i].Y = GetFlagValue(TDRAnalysisDataObj.ErrorWarningFlagsData.InterfacePulseLost, 17);

                    ProbeEndPulseLostTemp[i].Y = GetFlagValue(TDRAnalysisDataObj.ErrorWarningFlagsData.ProbeEndPulseLost, 19);

                    // Both parasite-pulse flags share the lane at offset 21, which reads 21.7 when
                    // both are clear and 22.3 when either is set.
                    LargeParasitePulseTemp[i].Y = GetFlagValue(TDRAnalysisDataObj.ErrorWarningFlagsData.LargeParasitePulseFoundNearFlange || TDRAnalysisDataObj.ErrorWarningFlagsData.LargeParasitePulseFound, 21);

                    EpsilonROutOfRangeTemp[i].Y = GetFlagValue(TDRAnalysisDataObj.ErrorWarningFlagsData.EpsilonROutOfRange, 23);

                    DepositFactorOutOfRangeTemp[i].Y = GetFlagValue(TDRAnalysisDataObj.ErrorWarningFlagsData.DepositFactorOutOfRange, 25);

                    ElectronicOffsetOutOfrangeTemp[i].Y = GetFlagValue(TDRAnalysisDataObj.ErrorWarningFlagsData.ElectronicOffsetOutOfrange, 27);

                    // Four hardware-related flags are OR-ed into the single lane at offset 29,
                    // which reads 29.7 when all are clear and 30.3 when any is set.
                    SensorHardwareErrorTemp[i].Y = GetFlagValue(TDRAnalysisDataObj.ErrorWarningFlagsData.TimeOutMeasurementCycle || TDRAnalysisDataObj.ErrorWarningFlagsData.FiveVoltsFaulty || TDRAnalysisDataObj.ErrorWarningFlagsData.TimeBaseFaulty ||
                        TDRAnalysisDataObj.ErrorWarningFlagsData.FrontEndOutOfOrder, 29);

                    TemperatureOutOfRangeTemp[i].Y = GetFlagValue(TDRAnalysisDataObj.ErrorWarningFlagsData.TemperatureOutOfRange, 31);

                    // Overfill and the two high-measurement flags share the lane at offset 33.
                    TankOverfillTemp[i].Y = GetFlagValue(TDRAnalysisDataObj.ErrorWarningFlagsData.TankOverfill || TDRAnalysisDataObj.ErrorWarningFlagsData.LevelMeasurementHigh || TDRAnalysisDataObj.ErrorWarningFlagsData.InterfaceMeasurementHigh,
                        33);

                    // Offset 35 gives values from 35.7 to 36.3, the highest Y any flag series
                    // produces.
                    ReferencePulseLostTemp[i].Y = GetFlagValue(TDRAnalysisDataObj.ErrorWarningFlagsData.ReferencePulseLost || TDRAnalysisDataObj.ErrorWarningFlagsData.RefPulseLostForMaxCnt, 35);
                }
                else
                {
                    // Both X and Y become Hole for all 18 series, so a missing flag block is a gap
                    // in every lane at once.
                    CurrentOutputSaturatedTemp[i].X = DTMChartDataSeries.Hole;
                    LevelMeasurementLostTemp[i].X = DTMChartDataSeries.Hole;
                    InterfaceMeasurementLostTemp[i].X = DTMChartDataSeries.Hole;
                    MeasurementLowTemp[i].X = DTMChartDataSeries.Hole;
                    LayerMeasurementLowTemp[i].X = DTMChartDataSeries.Hole;
                    ReferencePulseLowTemp[i].X = DTMChartDataSeries.Hole;
                    FlangePulseLostTemp[i].X = DTMChartDataSeries.Hole;
                    LevelPulseLostTemp[i].X = DTMChartDataSeries.Hole;
                    InterfacePulseLostTemp[i].X = DTMChartDataSeries.Hole;
                    ProbeEndPulseLostTemp[i].X = DTMChartDataSeries.Hole;
                    LargeParasitePulseTemp[i].X = DTMChartDataSeries.Hole;
                    EpsilonROutOfRangeTemp[i].X = DTMChartDataSeries.Hole;
                    DepositFactorOutOfRangeTemp[i].X = DTMChartDataSeries.Hole;
                    ElectronicOffsetOutOfrangeTemp[i].X = DTMChartDataSeries.Hole;
                    SensorHardwareErrorTemp[i].X = DTMChartDataSeries.Hole;
                    TemperatureOutOfRangeTemp[i].X = DTMChartDataSeries.Hole;
                    TankOverfillTemp[i].X = DTMChartDataSeries.Hole;
                    ReferencePulseLostTemp[i].X = DTMChartDataSeries.Hole;

                    CurrentOutputSaturatedTemp[i].Y = DTMChartDataSeries.Hole;
                    LevelMeasurementLostTemp[i].Y = DTMChartDataSeries.Hole;
                    InterfaceMeasurementLostTemp[i].Y = DTMChartDataSeries.Hole;
                    MeasurementLowTemp[i].Y = DTMChartDataSeries.Hole;
                    LayerMeasurementLowTemp[i].Y = DTMChartDataSeries.Hole;
                    ReferencePulseLowTemp[i].Y = DTMChartDataSeries.Hole;
                    FlangePulseLostTemp[i].Y = DTMChartDataSeries.Hole;
                    LevelPulseLostTemp[i].Y = DTMChartDataSeries.Hole;
                    InterfacePulseLostTemp[i].Y = DTMChartDataSeries.Hole;
                    ProbeEndPulseLostTemp[i].Y = DTMChartDataSeries.Hole;
                    LargeParasitePulseTemp[i].Y = DTMChartDataSeries.Hole;
                    EpsilonROutOfRangeTemp[i].Y = DTMChartDataSeries.Hole;
                    DepositFactorOutOfRangeTemp[i].Y = DTMChartDataSeries.Hole;
                    ElectronicOffsetOutOfrangeTemp[i].Y = DTMChartDataSeries.Hole;
                    SensorHardwareErrorTemp[i].Y = DTMChartDataSeries.Hole;
                    TemperatureOutOfRangeTemp[i].Y = DTMChartDataSeries.Hole;
                    TankOverfillTemp[i].Y = DTMChartDataSeries.Hole;
                    ReferencePulseLostTemp[i].Y = DTMChartDataSeries.Hole;
                }
            }

            // Second pass turns the per-sample points into step curves. For an empty DataBlkArray
            // this loop never runs, and every output ends up as an empty array.
            for (int i = 0; i < DataBlkArray.Count; i++)
            {
                // The first sample has no predecessor to compare with, so it is copied as it
                // stands; AddPoint would add nothing for index 0.
                if (i == 0)
                {
                    CurrentOutputSaturatedArray.Add(CurrentOutputSaturatedTemp[i]);
                    LevelMeasurementLostArray.Add(LevelMeasurementLostTemp[i]);
                    InterfaceMeasurementLostArray.Add(InterfaceMeasurementLostTemp[i]);
                    MeasurementLowArray.Add(MeasurementLowTemp[i]);
                    LayerMeasurementLowArray.Add(LayerMeasurementLowTemp[i]);
                    ReferencePulseLowArray.Add(ReferencePulseLowTemp[i]);
                    FlangePulseLostArray.Add(FlangePulseLostTemp[i]);
                    LevelPulseLostArray.Add(LevelPulseLostTemp[i]);
                    InterfacePulseLostArray.Add(InterfacePulseLostTemp[i]);
                    ProbeEndPulseLostArray.Add(ProbeEndPulseLostTemp[i]);
                    LargeParasitePulseArray.Add(LargeParasitePulseTemp[i]);
                    EpsilonROutOfRangeArray.Add(EpsilonROutOfRangeTemp[i]);
                    DepositFactorOutOfRangeArray.Add(DepositFactorOutOfRangeTemp[i]);
                    ElectronicOffsetOutOfrangeArray.Add(ElectronicOffsetOutOfrangeTemp[i]);
                    SensorHardwareErrorArray.Add(SensorHardwareErrorTemp[i]);
                    TemperatureOutOfRangeArray.Add(TemperatureOutOfRangeTemp[i]);
                    TankOverfillArray.Add(TankOverfillTemp[i]);
                    ReferencePulseLostArray.Add(ReferencePulseLostTemp[i]);
                }
                else
                {
                    // AddPoint compares sample i with sample i-1 of the same buffer and, on a
                    // change, adds a corner point before sample i.
                    AddPoint(CurrentOutputSaturatedTemp, CurrentOutputSaturatedArray, i);
                    AddPoint(LevelMeasurementLostTemp, LevelMeasurementLostArray, i);
                    AddPoint(InterfaceMeasurementLostTemp, InterfaceMeasurementLostArray, i);
                    AddPoint(MeasurementLowTemp, MeasurementLowArray, i);
                    AddPoint(LayerMeasurementLowTemp, LayerMeasurementLowArray, i);
                    AddPoint(ReferencePulseLowTemp, ReferencePulseLowArray, i);
                    AddPoint(FlangePulseLostTemp, FlangePulseLostArray, i);
                    AddPoint(LevelPulseLostTemp, LevelPulseLostArray, i);
                    AddPoint(InterfacePulseLostTemp, InterfacePulseLostArray, i);
                    AddPoint(ProbeEndPulseLostTemp, ProbeEndPulseLostArray, i);
                    AddPoint(LargeParasitePulseTemp, LargeParasitePulseArray, i);
                    AddPoint(EpsilonROutOfRangeTemp, EpsilonROutOfRangeArray, i);
                    AddPoint(DepositFactorOutOfRangeTemp, DepositFactorOutOfRangeArray, i);
                    AddPoint(ElectronicOffsetOutOfrangeTemp, ElectronicOffsetOutOfrangeArray, i);
                    AddPoint(SensorHardwareErrorTemp, SensorHardwareErrorArray, i);
                    AddPoint(TemperatureOutOfRangeTemp, TemperatureOutOfRangeArray, i);
                    AddPoint(TankOverfillTemp, TankOverfillArray, i);
                    AddPoint(ReferencePulseLostTemp, ReferencePulseLostArray, i);
                }
            }

            // Fresh arrays sized to the collected point counts replace whatever the caller passed
            // in, so earlier references the caller kept still point at the old arrays.
            CurrentOutputSaturated = new PointD[CurrentOutputSaturatedArray.Count];
            LevelMeasurementLost = new PointD[LevelMeasurementLostArray.Count];
            InterfaceMeasurementLost = new PointD[InterfaceMeasurementLostArray.Count];
            MeasurementLow = new PointD[MeasurementLowArray.Count];
            LayerMeasurementLow = new PointD[LayerMeasurementLowArray.Count];
            ReferencePulseLow = new PointD[ReferencePulseLowArray.Count];
            FlangePulseLost = new PointD[FlangePulseLostArray.Count];
            LevelPulseLost = new PointD[LevelPulseLostArray.Count];
            InterfacePulseLost = new PointD[InterfacePulseLostArray.Count];
            ProbeEndPulseLost = new PointD[ProbeEndPulseLostArray.Count];
            LargeParasitePulse = new PointD[LargeParasitePulseArray.Count];
            EpsilonROutOfRange = new PointD[EpsilonROutOfRangeArray.Count];
            DepositFactorOutOfRange = new PointD[DepositFactorOutOfRangeArray.Count];
            ElectronicOffsetOutOfrange = new PointD[ElectronicOffsetOutOfrangeArray.Count];
            SensorHardwareError = new PointD[SensorHardwareErrorArray.Count];
            TemperatureOutOfRange = new PointD[TemperatureOutOfRangeArray.Count];
            TankOverfill = new PointD[TankOverfillArray.Count];
            ReferencePulseLost = new PointD[ReferencePulseLostArray.Count];

            // Copies each list back into a typed array, unboxing each PointD stored in the
            // ArrayList; the order of points is kept.
            for (int i = 0; i < CurrentOutputSaturatedArray.Count; i++)
            {
                CurrentOutputSaturated[i] = (PointD)CurrentOutputSaturatedArray[i];
            }
            for (int i = 0; i < LevelMeasurementLostArray.Count; i++)
            {
                LevelMeasurementLost[i] = (PointD)LevelMeasurementLostArray[i];
            }
            for (int i = 0; i < InterfaceMeasurementLostArray.Count; i++)
            {
                InterfaceMeasurementLost[i] = (PointD)InterfaceMeasurementLostArray[i];
            }
            for (int i = 0; i < MeasurementLowArray.Count; i++)
            {
                MeasurementLow[i] = (PointD)MeasurementLowArray[i];
            }
            for (int i = 0; i < LayerMeasurementLowArray.Count; i++)
            {
                LayerMeasurementLow[i] = (PointD)LayerMeasurementLowArray[i];
            }
            for (int i = 0; i < ReferencePulseLowArray.Count; i++)
            {
                ReferencePulseLow[i] = (PointD)ReferencePulseLowArray[i];
            }
            for (int i = 0; i < FlangePulseLostArray.Count; i++)
            {
                FlangePulseLost[i] = (PointD)FlangePulseLostArray[i];
            }
            for (int i = 0; i < LevelPulseLostArray.Count; i++)
            {
                LevelPulseLost[i] = (PointD)LevelPulseLostArray[i];
            }
            for (int i = 0; i < InterfacePulseLostArray.Count; i++)
            {
                InterfacePulseLost[i] = (PointD)InterfacePulseLostArray[i];
            }
            for (int i = 0; i < ProbeEndPulseLostArray.Count; i++)
            {
                ProbeEndPulseLost[i] = (PointD)ProbeEndPulseLostArray[i];
            }
            for (int i = 0; i < LargeParasitePulseArray.Count; i++)
            {
                LargeParasitePulse[i] = (PointD)LargeParasitePulseArray[i];
            }
            for (int i = 0; i < EpsilonROutOfRangeArray.Count; i++)
            {
                EpsilonROutOfRange[i] = (PointD)EpsilonROutOfRangeArray[i];
            }
            for (int i = 0; i < DepositFactorOutOfRangeArray.Count; i++)
            {
                DepositFactorOutOfRange[i] = (PointD)DepositFactorOutOfRangeArray[i];
            }
            for (int i = 0; i < ElectronicOffsetOutOfrangeArray.Count; i++)
            {
                ElectronicOffsetOutOfrange[i] = (PointD)ElectronicOffsetOutOfrangeArray[i];
            }
            for (int i = 0; i < SensorHardwareErrorArray.Count; i++)
            {
                SensorHardwareError[i] = (PointD)SensorHardwareErrorArray[i];
            }
            for (int i = 0; i < TemperatureOutOfRangeArray.Count; i++)
            {
                TemperatureOutOfRange[i] = (PointD)TemperatureOutOfRangeArray[i];
            }
            for (int i = 0; i < TankOverfillArray.Count; i++)
            {
                TankOverfill[i] = (PointD)TankOverfillArray[i];
            }
            for (int i = 0; i < ReferencePulseLostArray.Count; i++)
            {
                ReferencePulseLost[i] = (PointD)ReferencePulseLostArray[i];
            }
        }

        /// <summary>
        /// Turns a flag into a Y position inside the band that starts at Offset. A true flag gives
        /// 1 + Offset + 0.3 and a false flag gives 0 + Offset + 0.7. With Offset 5, a set flag
        /// plots at 6.3 and a clear one at 5.7. The 0.6 step is visible, and the 1.4 gap to the
        /// next band (7.7 for Offset 7) keeps neighbouring lanes apart.
        /// </summary>
        private double GetFlagValue(bool Flag, double Offset)
        {
            if (Flag == true) return Convert.ToDouble(Flag) + Offset + 0.3;
            else return Convert.ToDouble(Flag) + Offset + 0.7;
        }

        /// <summary>
        /// Appends sample Idx to FlagArray, inserting a corner point first when its Y differs from
        /// the previous sample's Y. Example: previous (4, 5.7) and current (5, 6.3) append (5, 5.7)
        /// then (5, 6.3). This gives a vertical jump at X=5 instead of a slanted line from 4 to 5.
        /// Equal Y values append only the current point.
        /// </summary>
        private void AddPoint(PointD[] FlagPoints, ArrayList FlagArray, int Idx)
        {
            if (Idx == 0) return;
            // Y is compared with exact equality, and Hole samples take part too: a change to or
            // from a Hole also inserts a corner point made of the current X and the previous Y.
            if (FlagPoints[Idx - 1].Y == FlagPoints[Idx].Y)
            {
                FlagArray.Add(FlagPoints[Idx]);
            }
            else
            {
                // The corner point sits at the new sample's X but keeps the old level, so the
                // previous state extends horizontally up to the moment of change.
                PointD MyPoint = new PointD(FlagPoints[Idx].X, FlagPoints[Idx - 1].Y);
                FlagArray.Add(MyPoint);
                FlagArray.Add(FlagPoints[Idx]);
            }
        }

        /// <summary>
        /// Fills the level, interface and probe-end amplitude and gain series in place; each array
        /// is indexed by block number and must be at least DataBlkArray.Count long. The three ref
        /// flags report separately whether any sample had a value for that pulse. Amplitude and
        /// gain of a pulse are always set or holed together, decided by the amplitude value alone.
        /// </summary>
        private void GetPulseAmplitudeTrendData(ConfigData ConfigDataObj, ArrayList DataBlkArray, int CurrentIndex, PointD[] LevelAmplitude, PointD[] LevelGain, PointD[] InterfaceAmplitude, PointD[] InterfaceGain, PointD[] ProbeEndAmplitude,
            PointD[] ProbeEndGain, TrendAxisEnum TrendAxisType, ref bool LevelAvailable, ref bool InterfaceAvailable, ref bool ProbeEndAvailable)
        {
            // The flags are reset first, so a true passed in by the caller does not survive an
            // empty list or all-sentinel data.
            LevelAvailable = false; InterfaceAvailable = false; ProbeEndAvailable = false;
            for (int i = 0; i < DataBlkArray.Count; i++)
            {
                DTMDataBlock tempDataBlock = (DTMDataBlock)DataBlkArray[i];
                TDRAnalysisData TDRAnalysisDataObj = tempDataBlock.TDRAnalysisDataObj;
                TDRComputedData TDRComputedDataObj = tempDataBlock.TDRComputedDataObj;
                // One X per sample, shared by all six series at that index.
                double xVal = GetTrendGraphXDataPnt(DataBlkArray, CurrentIndex, i, TrendAxisType);
                if (TDRComputedDataObj.LevelPulseAmplitude == float.MinValue) // Initial value specified as float.MinValue
                {
                    LevelAmplitude[i].X = DTMChartDataSeries.Hole; LevelAmplitude[i].Y = DTMChartDataSeries.Hole;
                    LevelGain[i].X = DTMChartDataSeries.Hole; LevelGain[i].Y = DTMChartDataSeries.Hole;
                }
                else
                {
                    LevelAmplitude[i].X = xVal; LevelAmplitude[i].Y = TDRComputedDataObj.LevelPulseAmplitude;
                    // The gain is plotted whenever the amplitude is present; the gain value itself
                    // is not compared with any sentinel.
                    LevelGain[i].X = xVal; LevelGain[i].Y = TDRComputedDataObj.LevelPulseGain;
                    LevelAvailable = true;
                }
                if (TDRComputedDataObj.InterfacePulseAmplitude == float.MinValue) // Initial value specified as float.MinValue
                {
                    InterfaceAmplitude[i].X = DTMChartDataSeries.Hole; InterfaceAmplitude[i].Y = DTMChartDataSeries.Hole;
                    InterfaceGain[i].X = DTMChartDataSeries.Hole; InterfaceGain[i].Y = DTMChartDataSeries.Hole;
                }
                else
                {
                    // Interface values are judged independently of the level pulse, so one series
                    // can have points where the other has Holes.
                    InterfaceAmplitude[i].X = xVal; InterfaceAmplitude[i].Y = TDRComputedDataObj.InterfacePulseAmplitude;
                    InterfaceGain[i].X = xVal; InterfaceGain[i].Y = TDRComputedDataObj.InterfacePulseGain;
                    InterfaceAvailable = true;
                }

                if (TDRComputedDataObj.ProbeEndPulseAmplitude == float.MinValue) // Initial value specified as float.MinValue
                {
                    ProbeEndAmplitude[i].X = DTMChartDataSeries.Hole; ProbeEndAmplitude[i].Y = DTMChartDataSeries.Hole;
                    ProbeEndGain[i].X = DTMChartDataSeries.Hole; ProbeEndGain[i].Y = DTMChartDataSeries.Hole;
                }
                else
                {
                    // Probe-end amplitude and gain come from the same block as the level and
                    // interface values, at the same X.
                    ProbeEndAmplitude[i].X = xVal; ProbeEndAmplitude[i].Y = TDRComputedDataObj.ProbeEndPulseAmplitude;
                    ProbeEndGain[i].X = xVal; ProbeEndGain[i].Y = TDRComputedDataObj.ProbeEndPulseGain;
                    ProbeEndAvailable = true;
                }
            }
        }

        /// <summary>
        /// Uses the same layout and ref flags as GetPulseAmplitudeTrendData, but reads the
        /// AtDispGain amplitudes and multiplies them by 1000. Instead of a per-sample gain, it
        /// plots the constant GlobalVar.GainTable[7] for every sample that has an amplitude.
        /// </summary>
        private void GetPulseAmplitudeTrendDataForNewFirmwareVersion(ConfigData ConfigDataObj, ArrayList DataBlkArray, int CurrentIndex, PointD[] LevelAmplitude, PointD[] LevelGain, PointD[] InterfaceAmplitude, PointD[] InterfaceGain, PointD[] ProbeEndAmplitude,
            PointD[] ProbeEndGain, TrendAxisEnum TrendAxisType, ref bool LevelAvailable, ref bool InterfaceAvailable, ref bool ProbeEndAvailable)
        {
            // Reset first for the same reason as in GetPulseAmplitudeTrendData: only real samples
            // found in this call may set them true.
            LevelAvailable = false; InterfaceAvailable = false; ProbeEndAvailable = false;
            for (int i = 0; i < DataBlkArray.Count; i++)
            {
                DTMDataBlock tempDataBlock = (DTMDataBlock)DataBlkArray[i];
                TDRAnalysisData TDRAnalysisDataObj = tempDataBlock.TDRAnalysisDataObj;
                TDRComputedData TDRComputedDataObj = tempDataBlock.TDRComputedDataObj;
                double xVal = GetTrendGraphXDataPnt(DataBlkArray, CurrentIndex, i, TrendAxisType);
                // The float.MinValue sentinel is checked on the AtDispGain field, not on the plain
                // amplitude field used by the other amplitude method.
                if (TDRComputedDataObj.LevelPulseAmplitudeAtDispGain == float.MinValue) // Initial value specified as float.MinValue
                {
                    LevelAmplitude[i].X = DTMChartDataSeries.Hole; LevelAmplitude[i].Y = DTMChartDataSeries.Hole;
                    LevelGain[i].X = DTMChartDataSeries.Hole; LevelGain[i].Y = DTMChartDataSeries.Hole;
                }
                else
                {
                    // The multiplication by 1000 is done in float before the result is widened to
                    // double; e.g. 0.25 becomes 250.
                    LevelAmplitude[i].X = xVal; LevelAmplitude[i].Y = TDRComputedDataObj.LevelPulseAmplitudeAtDispGain * 1000;
                    // The gain series is a flat line at this table entry wherever the amplitude
                    // exists, and a Hole elsewhere.
                    LevelGain[i].X = xVal; LevelGain[i].Y = GlobalVar.GainTable[7];
                    LevelAvailable = true;
                }
                // Same float.MinValue sentinel check as for the level pulse, applied to the
                // interface amplitude.
                if (TDRComputedDataObj.InterfacePulseAmplitudeAtDispGain == float.MinValue) 
                {
                    InterfaceAmplitude[i].X = DTMChartDataSeries.Hole; InterfaceAmplitude[i].Y = DTMChartDataSeries.Hole;
                    InterfaceGain[i].X = DTMChartDataSeries.Hole; InterfaceGain[i].Y = DTMChartDataSeries.Hole;
                }
                else
                {
                    InterfaceAmplitude[i].X = xVal; InterfaceAmplitude[i].Y = TDRComputedDataObj.InterfacePulseAmplitudeAtDispGain * 1000;
                    InterfaceGain[i].X = xVal; InterfaceGain[i].Y = GlobalVar.GainTable[7];
                    InterfaceAvailable = true;
                }

                if (TDRComputedDataObj.ProbeEndPulseAmplitudeAtDispGain == float.MinValue) 
                {
                    ProbeEndAmplitude[i].X = DTMChartDataSeries.Hole; ProbeEndAmplitude[i].Y = DTMChartDataSeries.Hole;
                    ProbeEndGain[i].X = DTMChartDataSeries.Hole; ProbeEndGain[i].Y = DTMChartDataSeries.Hole;
                }
                else
                {
                    // Same scaling by 1000 and fixed gain entry as for the level and interface
                    // pulses.
                    ProbeEndAmplitude[i].X = xVal; ProbeEndAmplitude[i].Y = TDRComputedDataObj.ProbeEndPulseAmplitudeAtDispGain * 1000;
                    ProbeEndGain[i].X = xVal; ProbeEndGain[i].Y = GlobalVar.GainTable[7];
                    ProbeEndAvailable = true;
                }
            }
        }

        /// <summary>
        /// Fills emitted and flange amplitude/gain series in place, one point per block. The
        /// returned value reflects only the flange pulse, so a list with emitted values but no
        /// flange values returns false.
        /// </summary>
        private bool GetEmitted_FlangePulseData(ArrayList DataBlkArray, int CurrentIndex, PointD[] EmittedAmplitudeData, PointD[] EmittedGainData, PointD[] FlangeAmplitudeData, PointD[] FlangeGainData, TrendAxisEnum TrendAxisType)
        {
            bool isDataAvailable = false;
            for (int i = 0; i < DataBlkArray.Count; i++)
            {
                DTMDataBlock tempDataBlock = (DTMDataBlock)DataBlkArray[i];
                TDRAnalysisData TDRAnalysisDataObj = tempDataBlock.TDRAnalysisDataObj;
                TDRComputedData TDRComputedDataObj = tempDataBlock.TDRComputedDataObj;
                // One X per sample, shared by the four series at that index.
                double xVal = GetTrendGraphXDataPnt(DataBlkArray, CurrentIndex, i, TrendAxisType);
                if (TDRComputedDataObj.EmittedPulseAmplitude == float.MinValue) // Initial value specified as float.MinValue
                {
                    EmittedAmplitudeData[i].X = DTMChartDataSeries.Hole; EmittedAmplitudeData[i].Y = DTMChartDataSeries.Hole;
                    EmittedGainData[i].X = DTMChartDataSeries.Hole; EmittedGainData[i].Y = DTMChartDataSeries.Hole;
                }
                else
                {
                    // Emitted amplitude and gain are plotted here, but this branch leaves
                    // isDataAvailable unchanged.
                    EmittedAmplitudeData[i].X = xVal; EmittedAmplitudeData[i].Y = TDRComputedDataObj.EmittedPulseAmplitude;
                    EmittedGainData[i].X = xVal; EmittedGainData[i].Y = TDRComputedDataObj.EmittedPulseGain;
                }

                if (TDRComputedDataObj.FlangePulseAmplitude == float.MinValue) // Initial value specified as float.MinValue
                {
                    FlangeAmplitudeData[i].X = DTMChartDataSeries.Hole; FlangeAmplitudeData[i].Y = DTMChartDataSeries.Hole;
                    FlangeGainData[i].X = DTMChartDataSeries.Hole; FlangeGainData[i].Y = DTMChartDataSeries.Hole;
                }
                else
                {
                    // Only a real flange amplitude makes the result true.
                    isDataAvailable = true;
                    FlangeAmplitudeData[i].X = xVal; FlangeAmplitudeData[i].Y = TDRComputedDataObj.FlangePulseAmplitude;
                    FlangeGainData[i].X = xVal; FlangeGainData[i].Y = TDRComputedDataObj.FlangePulseGain;
                }
            }
            // Also false for an empty DataBlkArray, since the loop body never runs.
            return isDataAvailable;
        }
    }
}
