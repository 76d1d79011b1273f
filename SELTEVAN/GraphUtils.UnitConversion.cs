/*
 * Builds TDR measurand availability tables, converts the x-axis bounds of oscilloscope and trend
 * zoom levels from one unit system to another, and redraws two trend charts.
 * GetAvailableMeasurands lays three inputs over a reset array, and each later step can override
 * the earlier ones. Trend conversion walks the data-block list one segment at a time through
 * DataBlockToAbsoluteTime and AbsoluteTimeToDataBlock, and both interpolate with
 * LinearInterpolation between a block and the block before it. Both axis converters copy every
 * zoom level's X range, replace entry 0 with the axis Min and Max, convert the rest and write all
 * of them back. The two draw methods lock the chart, rebuild series with Repaint off, then place
 * the zoom controls, the cursor and the info boxes.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Security.Permissions;
using com.obdavio.dtmgen.CyclicRefresh;
using DTMOm = com.obdavio.dtmgen.DTMOm;
using DTMState = com.obdavio.dtmgen.DTMUtil.DTMGlobalData.evviraState;

namespace SELTEVAN
{
	public partial class GraphUtils
	{

        /// <summary>
        /// This method will return an array of MeasurandStatus type with all available measurands for TDR.
        /// </summary>
        public MeasurandStatus[] GetAvailableMeasurands(string ApplicationMode, string ConversionFlag, string MeasuringMode)
        {
            // The array is sized by the number of TDRMeasurands values and indexed by casting a
            // value to int, so every value used below must fall between 0 and that count minus
            // one.
            MeasurandStatus[] MeasurandArray = new MeasurandStatus[Enum.GetValues(typeof(TDRMeasurands)).Length];

            // Resets the first nine slots to NOT_AVAILABLE, so only the steps below can switch a
            // measurand on.
            for (int i = 0; i < 9; i++)
            {
                MeasurandArray[i] = MeasurandStatus.NOT_AVAILABLE;
            }

            // ApplicationMode codes are matched as strings. Any code not listed, null included,
            // goes to the default branch, which enables the same four measurands as "0" and "1".
            switch (ApplicationMode)
            {
                case "0":
                case "1":
                    MeasurandArray[(int)TDRMeasurands.CURRENT_OUTPUT1] = MeasurandStatus.AVAILABLE;
                    MeasurandArray[(int)TDRMeasurands.CURRENT_OUTPUT2] = MeasurandStatus.AVAILABLE;
                    MeasurandArray[(int)TDRMeasurands.INTERFACE_CONVERSION] = MeasurandStatus.AVAILABLE;
                    MeasurandArray[(int)TDRMeasurands.LEVEL_CONVERSION] = MeasurandStatus.AVAILABLE;
                    break;

                // "2" always enables both current outputs. The two conversion measurands are added
                // only when ConversionFlag equals the sorted string form of ConversionType.NO.
                case "2":
                    MeasurandArray[(int)TDRMeasurands.CURRENT_OUTPUT1] = MeasurandStatus.AVAILABLE;
                    MeasurandArray[(int)TDRMeasurands.CURRENT_OUTPUT2] = MeasurandStatus.AVAILABLE;
                    if (ConversionFlag == ConversionType.NO.ToSortedStringRepresentation())
                    {
                        MeasurandArray[(int)TDRMeasurands.INTERFACE_CONVERSION] = MeasurandStatus.AVAILABLE;
                        MeasurandArray[(int)TDRMeasurands.LEVEL_CONVERSION] = MeasurandStatus.AVAILABLE;
                    }
                    break;

                // "3" and "4" enable the module and PCB temperatures, and also the echo measurand
                // when ConversionFlag matches NO.
                case "3":
                case "4":
                    MeasurandArray[(int)TDRMeasurands.MODULE_TEMPERATURE] = MeasurandStatus.AVAILABLE;
                    MeasurandArray[(int)TDRMeasurands.PCB_TEMPERATURE] = MeasurandStatus.AVAILABLE;
                    if (ConversionFlag == ConversionType.NO.ToSortedStringRepresentation())
                    {
                        MeasurandArray[(int)TDRMeasurands.LINE_ECHO_AND_REF_ECHO] = MeasurandStatus.AVAILABLE;
                    }
                    break;

                // "5" and "6" add the basic sensor temperature to the set for "3" and "4". With
                // ConversionFlag NO they also enable the envelope curve.
                case "5":
                case "6":
                    MeasurandArray[(int)TDRMeasurands.MODULE_TEMPERATURE] = MeasurandStatus.AVAILABLE;
                    MeasurandArray[(int)TDRMeasurands.PCB_TEMPERATURE] = MeasurandStatus.AVAILABLE;
                    MeasurandArray[(int)TDRMeasurands.BASIC_SENSOR_TEMPERATURE] = MeasurandStatus.AVAILABLE;
                    if (ConversionFlag == ConversionType.NO.ToSortedStringRepresentation())
                    {
                        MeasurandArray[(int)TDRMeasurands.LINE_ECHO_AND_REF_ECHO] = MeasurandStatus.AVAILABLE;
                        MeasurandArray[(int)TDRMeasurands.ENVELOPE_CURVE] = MeasurandStatus.AVAILABLE;
                    }
                    break;

                // "7" and "8" enable both outputs and all three temperatures. With ConversionFlag
                // NO they also enable both conversions and both curves, which is all nine
                // measurands.
                case "7":
                case "8":
                    MeasurandArray[(int)TDRMeasurands.CURRENT_OUTPUT1] = MeasurandStatus.AVAILABLE;
                    MeasurandArray[(int)TDRMeasurands.CURRENT_OUTPUT2] = MeasurandStatus.AVAILABLE;
                    MeasurandArray[(int)TDRMeasurands.MODULE_TEMPERATURE] = MeasurandStatus.AVAILABLE;
                    MeasurandArray[(int)TDRMeasurands.PCB_TEMPERATURE] = MeasurandStatus.AVAILABLE;
                    MeasurandArray[(int)TDRMeasurands.BASIC_SENSOR_TEMPERATURE] = MeasurandStatus.AVAILABLE;
                    if (ConversionFlag == ConversionType.NO.ToSortedStringRepresentation())
                    {
                        MeasurandArray[(int)TDRMeasurands.INTERFACE_CONVERSION] = MeasurandStatus.AVAILABLE;
                        MeasurandArray[(int)TDRMeasurands.LEVEL_CONVERSION] = MeasurandStatus.AVAILABLE;
                        MeasurandArray[(int)TDRMeasurands.LINE_ECHO_AND_REF_ECHO] = MeasurandStatus.AVAILABLE;
                        MeasurandArray[(int)TDRMeasurands.ENVELOPE_CURVE] = MeasurandStatus.AVAILABLE;
                    }
                    break;

                default:
                    MeasurandArray[(int)TDRMeasurands.CURRENT_OUTPUT1] = MeasurandStatus.AVAILABLE;
                    MeasurandArray[(int)TDRMeasurands.CURRENT_OUTPUT2] = MeasurandStatus.AVAILABLE;
                    MeasurandArray[(int)TDRMeasurands.INTERFACE_CONVERSION] = MeasurandStatus.AVAILABLE;
                    MeasurandArray[(int)TDRMeasurands.LEVEL_CONVERSION] = MeasurandStatus.AVAILABLE;
                    break;
            }

            // MeasuringMode "2" overrides the switch whatever ApplicationMode is: the current
            // outputs and conversions are forced on, and every temperature and curve measurand is
            // forced off.
            if (MeasuringMode == "2")
            {
                MeasurandArray[(int)TDRMeasurands.CURRENT_OUTPUT1] = MeasurandStatus.AVAILABLE;
                MeasurandArray[(int)TDRMeasurands.CURRENT_OUTPUT2] = MeasurandStatus.AVAILABLE;
                MeasurandArray[(int)TDRMeasurands.INTERFACE_CONVERSION] = MeasurandStatus.AVAILABLE;
                MeasurandArray[(int)TDRMeasurands.LEVEL_CONVERSION] = MeasurandStatus.AVAILABLE;
                MeasurandArray[(int)TDRMeasurands.MODULE_TEMPERATURE] = MeasurandStatus.NOT_AVAILABLE;
                MeasurandArray[(int)TDRMeasurands.PCB_TEMPERATURE] = MeasurandStatus.NOT_AVAILABLE;
                MeasurandArray[(int)TDRMeasurands.BASIC_SENSOR_TEMPERATURE] = MeasurandStatus.NOT_AVAILABLE;
                MeasurandArray[(int)TDRMeasurands.LINE_ECHO_AND_REF_ECHO] = MeasurandStatus.NOT_AVAILABLE;
                MeasurandArray[(int)TDRMeasurands.ENVELOPE_CURVE] = MeasurandStatus.NOT_AVAILABLE;
            }

            // This step runs last, so it wins over both earlier steps. With ConversionFlag NO or
            // LARGEST_SIGNAL, both conversion measurands and both curve measurands end up
            // NOT_AVAILABLE. Example: ApplicationMode "7", ConversionFlag NO and MeasuringMode "1"
            // set all nine entries in the switch, and this block clears four of them, leaving both
            // current outputs and the three temperatures.
            if (ConversionFlag == ConversionType.NO.ToSortedStringRepresentation() || ConversionFlag == ConversionType.LARGEST_SIGNAL.ToSortedStringRepresentation())
            {
                MeasurandArray[(int)TDRMeasurands.INTERFACE_CONVERSION] = MeasurandStatus.NOT_AVAILABLE;
                MeasurandArray[(int)TDRMeasurands.LEVEL_CONVERSION] = MeasurandStatus.NOT_AVAILABLE;
                MeasurandArray[(int)TDRMeasurands.LINE_ECHO_AND_REF_ECHO] = MeasurandStatus.NOT_AVAILABLE;
                MeasurandArray[(int)TDRMeasurands.ENVELOPE_CURVE] = MeasurandStatus.NOT_AVAILABLE;
            }

            // A new array is built on every call, so a caller that changes it does not affect
            // later results.
            return MeasurandArray;
        }

        /// <summary>
        /// Linear interpolation
        /// </summary>
        private double LinearInterpolation(double X, double X1, double X2, double Y1, double Y2)
        {
            // Equal X1 and X2 would divide by zero, so a zero-width segment returns Y1 for any X.
            if (X2 == X1)
            {
                return Y1;
            }
            else
            {
                // Straight-line formula, which also extrapolates when X lies outside X1 to X2.
                // Example: X=15 with X1=10, X2=20, Y1=100, Y2=200 gives 100 + (100 / 10) * 5 =
                // 150.
                return Y1 + ((Y2 - Y1) / (X2 - X1) * (X - X1));
            }
        }

        /// <summary>
        /// Converts a data block number to an absolute time
        /// </summary>
        /// <returns>true if conversion is successful</returns>
        private bool DataBlockToAbsoluteTime(ArrayList DataBlkArray, double DataBlkNo, ref double AbsoluteTime, int Index)
        {
            // Tests only the segment that ends at Index, from the previous block to the block at
            // Index. Callers step Index over the whole list and stop offering a bound once this
            // returns true. An out-of-range Index returns false and leaves AbsoluteTime unchanged.
            if (Index < 0 || Index >= DataBlkArray.Count)
            {
                return false;
            }

            // PrevBlk stays null at Index 0. The first-block branch never reads it, and every
            // other branch has Index > 0, so by then it is set.
            DTMDataBlock CurBlk, PrevBlk = null;
            CurBlk = (DTMDataBlock)DataBlkArray[Index];
            if (Index > 0)
            {
                PrevBlk = (DTMDataBlock)DataBlkArray[Index - 1];
            }

            // The first block acts as a lower clamp: any block number at or below its Id maps to
            // that block's own timestamp, with no interpolation. With a one-block list only this
            // branch runs, so numbers above that Id find no match.
            if (Index == 0) // First data block
            {
                if (DataBlkNo <= CurBlk.Id)
                {
                    AbsoluteTime = DateTimeToDouble(CurBlk.PCTimeStamp);
                    return true;
                }
            }
            else if (Index == DataBlkArray.Count - 1) // Last data block
            {
                // The last block acts as an upper clamp: numbers at or past its Id take its
                // timestamp, and numbers inside the final segment are interpolated below.
                if (DataBlkNo >= CurBlk.Id)
                {
                    AbsoluteTime = DateTimeToDouble(CurBlk.PCTimeStamp);
                    return true;
                }
                else if (DataBlkNo > PrevBlk.Id)
                {
                    // Example: the previous and last blocks have Ids 20 and 30, with timestamps
                    // converting to 100.0 and 110.0. Block number 25 gives 105.0.
                    AbsoluteTime = LinearInterpolation(DataBlkNo, PrevBlk.Id, CurBlk.Id, DateTimeToDouble(PrevBlk.PCTimeStamp), DateTimeToDouble(CurBlk.PCTimeStamp));
                    return true;
                }
            }
            else
            {
                // The interval is half-open, (PrevBlk.Id, CurBlk.Id]. A number equal to a block Id
                // matches the segment that ends there, so two adjacent segments never both accept
                // it. A match needs the Ids to increase from PrevBlk to CurBlk; otherwise the
                // interval is empty and the method returns false.
                if (DataBlkNo > PrevBlk.Id && DataBlkNo <= CurBlk.Id)
                {
                    AbsoluteTime = LinearInterpolation(DataBlkNo, PrevBlk.Id, CurBlk.Id, DateTimeToDouble(PrevBlk.PCTimeStamp), DateTimeToDouble(CurBlk.PCTimeStamp));
                    return true;
                }
            }

            // Reached when the number lies outside this Index's segment. AbsoluteTime keeps its
            // prior value.
            return false;
        }

        /// <summary>
        /// Converts absolute time to a data block number
        /// </summary>
        /// <returns>true if conversion is successful</returns>
        private bool AbsoluteTimeToDataBlock(ArrayList DataBlkArray, double AbsoluteTime, ref double DataBlkNo, int Index)
        {
            // Mirror of DataBlockToAbsoluteTime with time and Id swapped. Timestamps bound the
            // segment and block Ids are interpolated, so the result can be fractional. A match
            // needs timestamps that grow with the index.
            if (Index < 0 || Index >= DataBlkArray.Count)
            {
                return false;
            }

            DTMDataBlock CurBlk, PrevBlk = null;
            CurBlk = (DTMDataBlock)DataBlkArray[Index];
            if (Index > 0)
            {
                PrevBlk = (DTMDataBlock)DataBlkArray[Index - 1];
            }

            if (Index == 0) // First data block
            {
                // Times at or before the first timestamp clamp to the first block's Id.
                if (AbsoluteTime <= DateTimeToDouble(CurBlk.PCTimeStamp))
                {
                    DataBlkNo = CurBlk.Id;
                    return true;
                }
            }
            else if (Index == DataBlkArray.Count - 1) // Last data block
            {
                // Times at or after the last timestamp clamp to the last block's Id. Earlier times
                // that are still after the previous block's timestamp are interpolated.
                if (AbsoluteTime >= DateTimeToDouble(CurBlk.PCTimeStamp))
                {
                    DataBlkNo = CurBlk.Id;
                    return true;
                }
                else if (AbsoluteTime > DateTimeToDouble(PrevBlk.PCTimeStamp))
                {
                    // Example: previous block Id 20 at time 100.0 and last block Id 30 at 110.0.
                    // Time 104.0 gives block number 24.0.
                    DataBlkNo = LinearInterpolation(AbsoluteTime, DateTimeToDouble(PrevBlk.PCTimeStamp), DateTimeToDouble(CurBlk.PCTimeStamp), PrevBlk.Id, CurBlk.Id);
                    return true;
                }
            }
            else
            {
                // Same half-open rule as the block-number version: a time equal to a timestamp
                // belongs to the segment that ends at that block.
                if (AbsoluteTime > DateTimeToDouble(PrevBlk.PCTimeStamp) && AbsoluteTime <= DateTimeToDouble(CurBlk.PCTimeStamp))
                {
                    DataBlkNo = LinearInterpolation(AbsoluteTime, DateTimeToDouble(PrevBlk.PCTimeStamp), DateTimeToDouble(CurBlk.PCTimeStamp), PrevBlk.Id, CurBlk.Id);
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// This function computes the bounds for the two axis of a zoom level.
        /// </summary>
        private void ConvertOscilloscopeAxisUnits(DTMDataBlock DataBlk, NS_DTMGraphControl.DTMChartAxis XAxis, NS_DTMGraphControl.ZoomLevelCollection ZoomLevelColl, OscilloscopeAxisType OscAxisType, ConfigData ConfigDataObj)
        {
            // Both arrays hold one PointD per zoom level. The copy keeps the current bounds, so
            // every conversion reads the old values while the converted set is built separately.
            // At least one zoom level is needed, because entry 0 is written without a check.
            NS_DTMGraphControl.PointD[] ZoomLevelBoundsCopy = new NS_DTMGraphControl.PointD[ZoomLevelColl.Count];
            NS_DTMGraphControl.PointD[] ZoomLevelConverted = new NS_DTMGraphControl.PointD[ZoomLevelColl.Count];

            for (int i = 0; i < ZoomLevelBoundsCopy.Length; i++)
            {
                // Axis_X_Range keeps the lower bound in X and the upper bound in Y. Only the
                // x-axis range of each level is changed.
                ZoomLevelBoundsCopy[i].X = ZoomLevelColl[i].Axis_X_Range.X;
                ZoomLevelBoundsCopy[i].Y = ZoomLevelColl[i].Axis_X_Range.Y;
            }

            /* Convert Axis Min and Max */
            ZoomLevelConverted[0].X = XAxis.Min;
            // Entry 0 is not converted. It is copied from the X axis Min and Max, so it takes
            // whatever range the axis holds when this runs.
            ZoomLevelConverted[0].Y = XAxis.Max;

            // OscAxisType is the unit being switched to. DISTANCE turns the existing bounds into
            // distances, and TIME turns length bounds back into times.
            switch (OscAxisType)
            {
                case OscilloscopeAxisType.DISTANCE:
                    for (int i = 1; i < ZoomLevelBoundsCopy.Length; i++)
                    {
                        double ConvertedDist;

                        // Each bound is multiplied by 1000 and truncated to int before
                        // TDRComputations converts it. ConvertToLengthUnits then gives the
                        // distance in the configured length unit. Example: a bound of 2.5 passes
                        // 2500, and so does 2.5004, because the cast truncates.
                        ConvertedDist = TDRComputations.ConvertTimeToDistance((int)(ZoomLevelBoundsCopy[i].X * 1000), ConfigDataObj, DataBlk);
                        ZoomLevelConverted[i].X = ConvertToLengthUnits(ConfigDataObj.Length_Unit_var, ConvertedDist);

                        ConvertedDist = TDRComputations.ConvertTimeToDistance((int)(ZoomLevelBoundsCopy[i].Y * 1000), ConfigDataObj, DataBlk);
                        ZoomLevelConverted[i].Y = ConvertToLengthUnits(ConfigDataObj.Length_Unit_var, ConvertedDist);
                    }
                    break;

                case OscilloscopeAxisType.TIME:
                    for (int i = 1; i < ZoomLevelBoundsCopy.Length; i++)
                    {
                        int LenStorageUnits;
                        // The length bound becomes integer storage units for the configured length
                        // unit, TDRComputations converts it to a time, and dividing by 1000.0
                        // returns it to the axis scale. This undoes the multiply by 1000 in the
                        // DISTANCE case.
                        LenStorageUnits = ConvertLengthUnitToStorageUnits(ConfigDataObj.Length_Unit_var, ZoomLevelBoundsCopy[i].X);
                        ZoomLevelConverted[i].X = TDRComputations.ConvertDistanceToTime(LenStorageUnits, ConfigDataObj, DataBlk) / 1000.0;

                        LenStorageUnits = ConvertLengthUnitToStorageUnits(ConfigDataObj.Length_Unit_var, ZoomLevelBoundsCopy[i].Y);
                        ZoomLevelConverted[i].Y = TDRComputations.ConvertDistanceToTime(LenStorageUnits, ConfigDataObj, DataBlk) / 1000.0;
                    }
                    break;

                default:
                    break;

            }

            // Every level, entry 0 included, is written back into the collection in place. Once
            // the local arrays go out of scope the old bounds are gone.
            for (int i = 0; i < ZoomLevelColl.Count; i++)
            {
                ZoomLevelColl[i].Axis_X_Range.X = ZoomLevelConverted[i].X;
                ZoomLevelColl[i].Axis_X_Range.Y = ZoomLevelConverted[i].Y;
            }
        }

        /// <summary>
        /// Maps a value in the configured length unit to integer storage units, using the unit code
        /// read with GetDeviceVal. The int cast truncates every result toward zero, and an unknown
        /// code falls back to the same factor as "45". Example: code "48" with 1.257 gives
        /// (int)125.7 = 125.
        /// </summary>
        private static int ConvertLengthUnitToStorageUnits(DTMOm.BaseConfigParam LengthUnit, double val)
        {
            string LengthUnitVal;

            LengthUnit.GetDeviceVal(out LengthUnitVal);

            switch (LengthUnitVal)
            {
                case "45":
                    return (int)(val * 10000);
                case "48":
                    return (int)(val * 100);
                case "49":
                    return (int)(val * 10);
                // These two codes divide by a constant instead of multiplying by one. The int cast
                // still truncates the quotient.
                case "47":
                    return (int)(val / 0.003937007874015748);
                case "44":
                    return (int)(val / 0.00032808398950131233);
                // Codes "240" and "241" pass the value through and drop only its fraction.
                case "240":
                    return (int)val;
                case "241":
                    return (int)val;
                // A custom unit is scaled by the parameter's CustomUnitFactor and then by 10.
                case "242": // Custom
                    return (int)(val * LengthUnit.CustomUnitFactor * 10);
                default:
                    return (int)(val * 10000);
            }

        }

        /// <summary>
        /// This function computes the bounds for the axis of a zoom level when the trend axis type is changed.
        /// </summary>
        private void ConvertTrendAxisUnits(ArrayList DataBlkArray, NS_DTMGraphControl.DTMChartAxis TrendAxis, NS_DTMGraphControl.ZoomLevelCollection ZoomLevelColl, TrendAxisEnum FromTrendAxisType, TrendAxisEnum ToTrendAxisType)
        {
            // Same copy, convert and write-back pattern as ConvertOscilloscopeAxisUnits. Here it
            // serves trend axes that use absolute block number, absolute time or relative time.
            NS_DTMGraphControl.PointD[] ZoomLevelBoundsCopy = new NS_DTMGraphControl.PointD[ZoomLevelColl.Count];
            NS_DTMGraphControl.PointD[] ZoomLevelConverted = new NS_DTMGraphControl.PointD[ZoomLevelColl.Count];

            //First entry denotes Min and second for Max
            bool[,] IsConverted = new bool[ZoomLevelColl.Count, 2];
            
            //Initialize whether the zoom bounds are converted or not and set to false
            for (int i = 0; i < ZoomLevelColl.Count; i++)
            {
                IsConverted[i, 0] = false;
                IsConverted[i, 1] = false;
            }

            for (int i = 0; i < ZoomLevelBoundsCopy.Length; i++)
            {
                ZoomLevelBoundsCopy[i].X = ZoomLevelColl[i].Axis_X_Range.X;
                ZoomLevelBoundsCopy[i].Y = ZoomLevelColl[i].Axis_X_Range.Y;
            }
            
            DataBlock DataBlk = null;
            //initialising to dummy value as these values are updated within the for loop before the usage
            DateTime FirstDate = DateTime.Now;
            DateTime CurrentDate = DateTime.Now;
            TimeSpan Diff = TimeSpan.MinValue;
            double AbsoluteTime = 0;
            double DataBlkNo = 0;

            //Convert Axis Min and Max
            ZoomLevelConverted[0].X = TrendAxis.Min;
            ZoomLevelConverted[0].Y = TrendAxis.Max;
            // Entry 0 is marked done up front, which is why every loop below starts at i = 1. Once
            // a flag is set, later block passes skip that bound, so each bound keeps the result
            // from the first segment that accepts it.
            IsConverted[0, 0] = true;
            IsConverted[0, 1] = true;

            // Each branch handles one ordered pair of From and To types. The outer loop walks the
            // block segments, and the inner loop offers each bound that is still unconverted to
            // the segment ending at block j.
            if (FromTrendAxisType == TrendAxisEnum.ABSOLUTE_DATABLOCK_NUMBER && ToTrendAxisType == TrendAxisEnum.ABSOLUTE_TIME)
            {
                for (int j = 0; j < DataBlkArray.Count; j++)
                {
                    DataBlk = (DataBlock)DataBlkArray[j];
                    for (int i = 1; i < ZoomLevelBoundsCopy.Length; i++)
                    {
                        if(IsConverted[i , 0] == false)
                        {
                            if (DataBlockToAbsoluteTime(DataBlkArray, ZoomLevelBoundsCopy[i].X, ref AbsoluteTime, j) == true)
                            {
                                ZoomLevelConverted[i].X = AbsoluteTime;
                                IsConverted[i, 0] = true;
                            }
                        }
                        if (IsConverted[i , 1] == false)
                        {
                            if (DataBlockToAbsoluteTime(DataBlkArray, ZoomLevelBoundsCopy[i].Y, ref AbsoluteTime, j) == true)
                            {
                                ZoomLevelConverted[i].Y = AbsoluteTime;
                                IsConverted[i, 1] = true;
                            }
                        }
                    }
                }
            }
            else if (FromTrendAxisType == TrendAxisEnum.ABSOLUTE_DATABLOCK_NUMBER && ToTrendAxisType == TrendAxisEnum.RELATIVE_TIME)
            {
                // Relative time is counted in seconds from the first block's PC timestamp. This
                // branch and the other relative-time branches therefore need DataBlkArray to hold
                // at least one block.
                FirstDate = (DateTime)((DataBlock)DataBlkArray[0]).PCTimeStamp;
                for (int j = 0; j < DataBlkArray.Count; j++)
                {
                    DataBlk = (DataBlock)DataBlkArray[j];
                    for (int i = 1; i < ZoomLevelBoundsCopy.Length; i++)
                    {
                        if (IsConverted[i, 0] == false)
                        {
                            if (DataBlockToAbsoluteTime(DataBlkArray, ZoomLevelBoundsCopy[i].X, ref AbsoluteTime, j) == true)
                            {
                                // The interpolated value is read back with DateTime.FromOADate, so
                                // here the output of DateTimeToDouble is treated as an OLE
                                // Automation date. Math.Round rounds halves to even: an offset of
                                // 12.5 s gives 12, and 13.5 s gives 14.
                                CurrentDate = DateTime.FromOADate(AbsoluteTime);
                                Diff = CurrentDate.Subtract(FirstDate);
                                ZoomLevelConverted[i].X = Math.Round(Diff.TotalSeconds);
                                IsConverted[i, 0] = true;
                            }
                        }
                        if (IsConverted[i, 1] == false)
                        {
                            if (DataBlockToAbsoluteTime(DataBlkArray, ZoomLevelBoundsCopy[i].Y, ref AbsoluteTime, j) == true)
                            {
                                CurrentDate = DateTime.FromOADate(AbsoluteTime);
                                Diff = CurrentDate.Subtract(FirstDate);
                                ZoomLevelConverted[i].Y = Math.Round(Diff.TotalSeconds);
                                IsConverted[i, 1] = true;
                            }
                        }
                    }
                }
            }
            else if (FromTrendAxisType == TrendAxisEnum.ABSOLUTE_TIME && ToTrendAxisType == TrendAxisEnum.RELATIVE_TIME)
            {
                // Absolute to relative time needs no segment search, because each bound is
                // converted from its own value. All bounds are done in the first pass (j = 0), and
                // later passes change nothing.
                FirstDate = (DateTime)((DataBlock)DataBlkArray[0]).PCTimeStamp;
                for (int j = 0; j < DataBlkArray.Count; j++)
                {
                    DataBlk = (DataBlock)DataBlkArray[j];
                    for (int i = 1; i < ZoomLevelBoundsCopy.Length; i++)
                    {
                        if (IsConverted[i, 0] == false)
                        {
                            // The bound itself is taken as an OLE Automation date and subtracted
                            // from the first block's timestamp.
                            CurrentDate = DateTime.FromOADate(ZoomLevelBoundsCopy[i].X);
                            Diff = CurrentDate.Subtract(FirstDate);
                            ZoomLevelConverted[i].X = Math.Round(Diff.TotalSeconds);
                            IsConverted[i, 0] = true;
                        }
                        if (IsConverted[i, 1] == false)
                        {
                            CurrentDate = DateTime.FromOADate(ZoomLevelBoundsCopy[i].Y);
                            Diff = CurrentDate.Subtract(FirstDate);
                            ZoomLevelConverted[i].Y = Math.Round(Diff.TotalSeconds);
                            IsConverted[i, 1] = true;
                        }
                    }
                }
            }
            else if (FromTrendAxisType == TrendAxisEnum.RELATIVE_TIME && ToTrendAxisType == TrendAxisEnum.ABSOLUTE_DATABLOCK_NUMBER)
            {
                FirstDate = (DateTime)((DataBlock)DataBlkArray[0]).PCTimeStamp;
                for (int j = 0; j < DataBlkArray.Count; j++)
                {
                    DataBlk = (DataBlock)DataBlkArray[j];
                    Diff = (DateTime)DataBlk.PCTimeStamp - FirstDate;
                    for (int i = 1; i < ZoomLevelBoundsCopy.Length; i++)
                    {
                        if (IsConverted[i, 0] == false)
                        {
                            // Relative seconds are added to the first block's time to give a
                            // timestamp, and that timestamp is then located among the segments
                            // like an absolute time. Example: a bound of 30 with the first block
                            // at 10:00:00 looks up 10:00:30.
                            DateTime CurrentTimeStamp = FirstDate.AddSeconds(ZoomLevelBoundsCopy[i].X);

                            if (AbsoluteTimeToDataBlock(DataBlkArray, DateTimeToDouble(CurrentTimeStamp), ref DataBlkNo, j) == true)
                            {
                                ZoomLevelConverted[i].X = DataBlkNo;
                                IsConverted[i, 0] = true;
                            }
                        }
                        if (IsConverted[i, 1] == false)
                        {
                            DateTime CurrentTimeStamp = FirstDate.AddSeconds(ZoomLevelBoundsCopy[i].Y);
                            if (AbsoluteTimeToDataBlock(DataBlkArray, DateTimeToDouble(CurrentTimeStamp), ref DataBlkNo, j) == true)
                            {
                                ZoomLevelConverted[i].Y = DataBlkNo;
                                IsConverted[i, 1] = true;
                            }
                        }
                    }
                }
            }
            else if (FromTrendAxisType == TrendAxisEnum.ABSOLUTE_TIME && ToTrendAxisType == TrendAxisEnum.ABSOLUTE_DATABLOCK_NUMBER)
            {
                for (int j = 0; j < DataBlkArray.Count; j++)
                {
                    DataBlk = (DataBlock)DataBlkArray[j];
                    for (int i = 1; i < ZoomLevelBoundsCopy.Length; i++)
                    {
                        if (IsConverted[i, 0] == false)
                        {
                            // The bound is already an absolute time value, so it goes straight
                            // into the segment search.
                            if (AbsoluteTimeToDataBlock(DataBlkArray, ZoomLevelBoundsCopy[i].X, ref DataBlkNo, j) == true)
                            {
                                ZoomLevelConverted[i].X = DataBlkNo;
                                IsConverted[i, 0] = true;
                            }
                        }
                        if (IsConverted[i, 1] == false)
                        {
                            if (AbsoluteTimeToDataBlock(DataBlkArray, ZoomLevelBoundsCopy[i].Y, ref DataBlkNo, j) == true)
                            {
                                ZoomLevelConverted[i].Y = DataBlkNo;
                                IsConverted[i, 1] = true;
                            }
                        }
                    }
                }
            }
            else if (FromTrendAxisType == TrendAxisEnum.RELATIVE_TIME && ToTrendAxisType == TrendAxisEnum.ABSOLUTE_TIME)
            {
                FirstDate = (DateTime)((DataBlock)DataBlkArray[0]).PCTimeStamp;
                for (int j = 0; j < DataBlkArray.Count; j++)
                {
                    DataBlk = (DataBlock)DataBlkArray[j];
                    Diff = (DateTime)DataBlk.PCTimeStamp - FirstDate;
                    for (int i = 1; i < ZoomLevelBoundsCopy.Length; i++)
                    {
                        if (IsConverted[i, 0] == false)
                        {
                            // Relative to absolute needs only an offset from the first block. As
                            // in the absolute-to-relative case, every bound is converted on the
                            // first pass.
                            DateTime CurrentTimeStamp = FirstDate.AddSeconds(ZoomLevelBoundsCopy[i].X);
                            ZoomLevelConverted[i].X = DateTimeToDouble(CurrentTimeStamp);
                            IsConverted[i, 0] = true;
                        }
                        if (IsConverted[i, 1] == false)
                        {
                            DateTime CurrentTimeStamp = FirstDate.AddSeconds(ZoomLevelBoundsCopy[i].Y);
                            ZoomLevelConverted[i].Y = DateTimeToDouble(CurrentTimeStamp);
                            IsConverted[i, 1] = true;
                        }
                    }
                }
            }
            

            // Results go back into the collection, so the stored zoom levels now hold values in
            // the new trend axis unit.
            for (int i = 0; i < ZoomLevelColl.Count; i++)
            {
                ZoomLevelColl[i].Axis_X_Range.X = ZoomLevelConverted[i].X;
                ZoomLevelColl[i].Axis_X_Range.Y = ZoomLevelConverted[i].Y;
            }
        }

        /// <summary>
        /// Redraws the current-output trend while holding a lock on the chart object, so redraws of
        /// the same chart run one at a time. With IsRefreshReqd the data, axis and series are
        /// rebuilt; otherwise only the relative-time labels are refreshed. Zoom controls, cursor
        /// and info box are updated in both cases.
        /// </summary>
        public void DrawCurrentOutputTDRTrend(MDIGraphHost GraphHost, ArrayList DataBlkArray, int CurrentIndex, bool IsRefreshReqd, TrendAxisEnum TrendAxisType, bool IsAxisSwitched)
		{
            lock (GraphHost.Chart)
            {
                NS_DTMGraphControl.DTMGraphControl Chart;

                Chart = GraphHost.Chart;

                if (IsRefreshReqd)
                {
                    // Repaint is switched off while data arrays, axis and series are replaced, and
                    // is set back to true once all of these updates are done.
                    Chart.Repaint = false;

                    // One point per block. GetCurrentOutputData fills both arrays from the list,
                    // using CurrentIndex and the trend axis type.
                    NS_DTMGraphControl.PointD[] Output1Copy = new NS_DTMGraphControl.PointD[DataBlkArray.Count];
                    NS_DTMGraphControl.PointD[] Output2Copy = new NS_DTMGraphControl.PointD[DataBlkArray.Count];
                    GetCurrentOutputData(DataBlkArray, CurrentIndex, Output1Copy, Output2Copy, TrendAxisType);

                    NS_DTMGraphControl.DTMChartAxis TrendAxis = Chart.AxisCollection["X"];
                    SetTrendAxisProperties(DataBlkArray, CurrentIndex, GraphHost.Chart, TrendAxis, TrendAxisType);

                    // An existing series is reused by swapping its DataArray. Only a missing
                    // series is created with DrawSeries, so the colour and line pattern set at
                    // creation stay the same across refreshes.
                    if (Chart.SeriesCollection["Current Output 1"] != null) // exists
                    {
                        Chart.SeriesCollection["Current Output 1"].DataArray = Output1Copy;
                    }
                    else
                    {
                        GraphHost.Chart.DrawSeries("Current Output 1", Output1Copy, Color.FromArgb(255, 169, 255), 1,
                            NS_DTMGraphControl.LinePatternEnum.Solid, NS_DTMGraphControl.GroupNumberEnum.ONE, false);
                    }

                    // Output 2 is plotted only when the configuration's GuiVal for the
                    // second-output flag is "1". Otherwise an existing "Current Output 2" series
                    // is left untouched.
                    if (GraphHost.ConfigDataObj.Output2PresentFlag_var.GuiVal == "1")
                    {
                        if (Chart.SeriesCollection["Current Output 2"] != null) // exists
                        {
                            Chart.SeriesCollection["Current Output 2"].DataArray = Output2Copy;
                        }
                        else
                        {
                            GraphHost.Chart.DrawSeries("Current Output 2", Output2Copy, Color.Brown, 1,
                                NS_DTMGraphControl.LinePatternEnum.Solid, NS_DTMGraphControl.GroupNumberEnum.ONE, false);
                        }
                    }

                    Chart.AxisCollection["Y"].Zoom = true;

                    NS_DTMGraphControl.DTMChartAxis XAxis;
                    XAxis = Chart.AxisCollection["X"];
                    XAxis.Zoom = true;

                    // With zoom enabled, the view is set again at the current zoom level after the
                    // data and axis change.
                    if (Chart.IsZoomEnabled)
                    {
                        Chart.SetViewAtCurrentZoomLevel();
                    }

                    Chart.Repaint = true;
                }
                else if (TrendAxisType == TrendAxisEnum.RELATIVE_TIME)
                {
                    // Without a full refresh, a relative-time axis still has its labels recomputed
                    // for CurrentIndex, and the current Min and Max are kept.
                    GraphHost.Chart.Repaint = false;

                    NS_DTMGraphControl.DTMChartAxis XAxis;
                    XAxis = GraphHost.Chart.AxisCollection["X"];
                    ModifyRelativeTimeLabels(XAxis, DataBlkArray, CurrentIndex, XAxis.Min, XAxis.Max);

                    GraphHost.Chart.Repaint = true;
                }

                // Zoom and scroll controls follow the full axis range when zoom is off and the
                // visible view range when it is on.
                if (!Chart.IsZoomEnabled)
                {
                    Chart.PlaceZoomScrollControls(Chart.AxisCollection["X"].Min, Chart.AxisCollection["X"].Max,
                                    Chart.AxisCollection["Y"].Min, Chart.AxisCollection["Y"].Max);
                }
                else
                {
                    Chart.PlaceZoomScrollControls(Chart.AxisCollection["X"].GetViewMin(), Chart.AxisCollection["X"].GetViewMax(),
                                    Chart.AxisCollection["Y"].GetViewMin(), Chart.AxisCollection["Y"].GetViewMax());
                }

                // The cursor is shown only when the state is not Online. It is placed at the
                // current block's x value in the active axis unit, and its arrows sit at the top
                // of the visible or the full Y range.
                if (GraphHost.MainDTMObj.GlobalData.DTMState != DTMState.Online)
                {
                    double dPosition;
                    
                    dPosition = GetTrendGraphXDataPnt(DataBlkArray, CurrentIndex, CurrentIndex, TrendAxisType);
                    Chart.CursorCollection["X"].X = dPosition;

                    if (Chart.IsZoomEnabled)
                    {
                        GraphHost.PlaceCursorArrows(NS_DTMGraphControl.GroupNumberEnum.ONE, Chart.CursorCollection["X"], Chart.AxisCollection["Y"].GetViewMax());
                    }
                    else
                    {
                        GraphHost.PlaceCursorArrows(NS_DTMGraphControl.GroupNumberEnum.ONE, Chart.CursorCollection["X"], Chart.AxisCollection["Y"].Max);
                    }
                }
                else
                {
                    GraphHost.HideCursor();
                }

                // Runs on every call, refresh or not, so CurrentIndex must be a valid index into
                // DataBlkArray.
                GraphHost.PopulateCursorInfoGroupBox((DTMDataBlock)DataBlkArray[CurrentIndex]);
            }
		}

        /// <summary>
        /// Redraws the level and interface conversion trend with the same lock, Repaint, zoom and
        /// cursor handling as DrawCurrentOutputTDRTrend. It also scales the Y axis from the data
        /// maximum, builds a unit label, and removes any series that GetConversionData reports as
        /// not visible.
        /// </summary>
        public void DrawConversionTrend(MDIGraphHost GraphHost, ArrayList DataBlkArray, int CurrentIndex, bool IsRefreshReqd, TrendAxisEnum TrendAxisType, bool IsAxisSwitched)
		{
            lock (GraphHost.Chart)
            {
                NS_DTMGraphControl.DTMGraphControl Chart;

                Chart = GraphHost.Chart;

                if (IsRefreshReqd)
                {
                    Chart.Repaint = false;

                    NS_DTMGraphControl.PointD[] ConvertPercentageArray = new NS_DTMGraphControl.PointD[DataBlkArray.Count];
                    NS_DTMGraphControl.PointD[] PeakAlphaPercentageArray = new NS_DTMGraphControl.PointD[DataBlkArray.Count];
                    bool ConvertPercentSeriesVisbl = false, PAlphaPercentSeriesVisbl = false;

                    // GetConversionData fills the two arrays, sets the visibility flags by ref and
                    // returns the maximum that is passed to the Y-axis scaling below. Both flags
                    // start false, so a series is dropped unless the call sets its flag.
                    double MaxPercentage = GetConversionData(DataBlkArray, CurrentIndex, ConvertPercentageArray, PeakAlphaPercentageArray,
                                                            TrendAxisType, GraphHost.ConfigDataObj.DevCustomConvUnit_var, GraphHost.ConfigDataObj.DevVolumeUnit_var, GraphHost.ConfigDataObj.DevMassUnit_var,
                                                            ref ConvertPercentSeriesVisbl, ref PAlphaPercentSeriesVisbl);

                    double Scale;
                    NS_DTMGraphControl.DTMChartAxis YAxis = Chart.AxisCollection["Y"];
                    YAxis.Precision = 2;

                    // A maximum of 0 or double.MinValue falls back to a fixed axis from 0 to 100
                    // with ticks of 10.
                    if (MaxPercentage == 0 || MaxPercentage == double.MinValue)
                    {
                        SetAxisRange(YAxis, 0, 100);
                        YAxis.TickInterval = 10;
                    }
                    else
                    {
                        // Otherwise the top of the axis is a third above the maximum, rounded up,
                        // with ten tick intervals. Example: a maximum of 45 gives 60 with ticks of
                        // 6; a maximum of 50 gives Ceiling(66.67) = 67 with ticks of 6.7 at
                        // two-decimal precision. The second Ceiling leaves the whole-number Scale
                        // unchanged.
                        Scale = System.Math.Ceiling(4.0 / 3.0 * MaxPercentage);
                        SetAxisRange(YAxis, 0, System.Math.Ceiling(Scale));
                        YAxis.TickInterval = System.Math.Round((YAxis.Max - YAxis.Min) / 10, YAxis.Precision);
                    }

                    string ConvUnit = string.Empty;
                    DTMOm.RangeConfigParam CustConvUnit = GraphHost.ConfigDataObj.DevCustomConvUnit_var;
                    DTMOm.ListConfigParam MassUnit = GraphHost.ConfigDataObj.DevMassUnit_var;
                    DTMOm.ListConfigParam VolUnit = GraphHost.ConfigDataObj.DevVolumeUnit_var;
                    DTMOm.ListConfigParam ConvType = GraphHost.ConfigDataObj.ConversionFlag_var;
                    // The unit text depends on the conversion flag's device value. "3" uses the
                    // custom unit name, or a string-table lookup when that name is blank; "0" uses
                    // the volume unit; "1" and "2" both use the mass unit; any other value leaves
                    // the unit empty.
                    if (ConvType.DeviceVal == "3")
                    {
                        if (CustConvUnit.CustomUnitName.Trim().Length == 0)
                        {
                            ConvUnit = GlobalHashTable.GetString(GlobalHashTable.GetStringId(CustConvUnit.TransmitterId, CustConvUnit.DeviceVal));
                        }
                        else
                        {
                            ConvUnit = CustConvUnit.CustomUnitName.Trim();
                        }
                    }
                    else if (ConvType.DeviceVal == "0")
                    {
                        ConvUnit = GlobalHashTable.GetString(GlobalHashTable.GetStringId(VolUnit.TransmitterId, VolUnit.DeviceVal));
                    }
                    else if (ConvType.DeviceVal == "2")
                    {
                        ConvUnit = GlobalHashTable.GetString(GlobalHashTable.GetStringId(MassUnit.TransmitterId, MassUnit.DeviceVal));
                    }
                    else if (ConvType.DeviceVal == "1")
                    {
                        ConvUnit = GlobalHashTable.GetString(GlobalHashTable.GetStringId(MassUnit.TransmitterId, MassUnit.DeviceVal));
                    }
                    // The label has the form [type(unit)], where the type text comes from
                    // GetConversionType.
                    YAxis.Text = "[" + GetConversionType(GraphHost.ConfigDataObj) + "(" + ConvUnit + ")]";

                    NS_DTMGraphControl.DTMChartAxis XAxis;
                    XAxis = Chart.AxisCollection["X"];
                    SetTrendAxisProperties(DataBlkArray, CurrentIndex, GraphHost.Chart, XAxis, TrendAxisType);

                    // A series flagged as not visible is removed rather than hidden. It is created
                    // again with DrawSeries the next time its flag is true.
                    if (ConvertPercentSeriesVisbl == true)
                    {
                        if (Chart.SeriesCollection["LevelConversion"] == null) // Not exists
                        {
                            Chart.DrawSeries("LevelConversion", ConvertPercentageArray, Color.FromArgb(146, 179, 252), 1,
                                                NS_DTMGraphControl.LinePatternEnum.Solid, NS_DTMGraphControl.GroupNumberEnum.ONE, false);
                        }
                        else // Already exists
                        {
                            Chart.SeriesCollection["LevelConversion"].DataArray = ConvertPercentageArray;
                        }
                    }
                    else // not visible
                    {
                        if (Chart.SeriesCollection["LevelConversion"] != null) // Already exists
                        {
                            Chart.SeriesCollection.RemoveSeries(Chart.SeriesCollection["LevelConversion"]);
                        }
                    }

                    if (PAlphaPercentSeriesVisbl == true)
                    {
                        if (Chart.SeriesCollection["InterfaceConversion"] == null) // Not exists
                        {
                            Chart.DrawSeries("InterfaceConversion", PeakAlphaPercentageArray, Color.FromArgb(181, 0, 109), 1,
                                                NS_DTMGraphControl.LinePatternEnum.Solid, NS_DTMGraphControl.GroupNumberEnum.ONE, false);
                        }
                        else // Already exists
                        {
                            Chart.SeriesCollection["InterfaceConversion"].DataArray = PeakAlphaPercentageArray;
                        }
                    }
                    else // not visible
                    {
                        if (Chart.SeriesCollection["InterfaceConversion"] != null) // Already exists
                        {
                            Chart.SeriesCollection.RemoveSeries(Chart.SeriesCollection["InterfaceConversion"]);
                        }
                    }

                    if (Chart.IsZoomEnabled)
                    {
                        Chart.SetViewAtCurrentZoomLevel();
                    }

                    Chart.Repaint = true;
                }
                else if (TrendAxisType == TrendAxisEnum.RELATIVE_TIME)
                {
                    GraphHost.Chart.Repaint = false;

                    NS_DTMGraphControl.DTMChartAxis XAxis;
                    XAxis = GraphHost.Chart.AxisCollection["X"];
                    ModifyRelativeTimeLabels(XAxis, DataBlkArray, CurrentIndex, XAxis.Min, XAxis.Max);
                    GraphHost.Chart.Repaint = true;
                }

                if (!Chart.IsZoomEnabled)
                {
                    Chart.PlaceZoomScrollControls(Chart.AxisCollection["X"].Min, Chart.AxisCollection["X"].Max,
                                Chart.AxisCollection["Y"].Min, Chart.AxisCollection["Y"].Max);
                }
                else
                {
                    Chart.PlaceZoomScrollControls(Chart.AxisCollection["X"].GetViewMin(), Chart.AxisCollection["X"].GetViewMax(),
                                Chart.AxisCollection["Y"].GetViewMin(), Chart.AxisCollection["Y"].GetViewMax());
                }

                if (GraphHost.MainDTMObj.GlobalData.DTMState != DTMState.Online)
                {
                    double dPosition;
                    dPosition = GetTrendGraphXDataPnt(DataBlkArray, CurrentIndex, CurrentIndex, TrendAxisType);
                    Chart.CursorCollection["X"].X = dPosition;

                    if (Chart.IsZoomEnabled)
                    {
                        GraphHost.PlaceCursorArrows(NS_DTMGraphControl.GroupNumberEnum.ONE, Chart.CursorCollection["X"], Chart.AxisCollection["Y"].GetViewMax());
                    }
                    else
                    {
                        GraphHost.PlaceCursorArrows(NS_DTMGraphControl.GroupNumberEnum.ONE, Chart.CursorCollection["X"], Chart.AxisCollection["Y"].Max);
                    }
                }
                else
                {
                    GraphHost.HideCursor();
                }
                // Unlike the current-output trend, this also fills the legend. Both boxes read the
                // block at CurrentIndex.
                GraphHost.PopulateLegendGroupBox((DTMDataBlock)DataBlkArray[CurrentIndex]);
                GraphHost.PopulateCursorInfoGroupBox((DTMDataBlock)DataBlkArray[CurrentIndex]);
            }
        }

        /// <summary>
        /// Maps the conversion flag's device value to a display string from GlobalHashTable. "1"
        /// and "2" share one key, and any value other than "0" to "3" gives the "NONE" string.
        /// </summary>
        public static string GetConversionType(ConfigData ConfigDataObj)
        {
            string strConversionType = string.Empty;

            if (ConfigDataObj.ConversionFlag_var.DeviceVal == "0")
            {
                strConversionType = GlobalHashTable.GetString("PV_A00E_0");
            }
            else if (ConfigDataObj.ConversionFlag_var.DeviceVal == "1")
            {
                strConversionType = GlobalHashTable.GetString("PV_A00E_1");
            }
            else if (ConfigDataObj.ConversionFlag_var.DeviceVal == "2")
            {
                strConversionType = GlobalHashTable.GetString("PV_A00E_1");
            }
            else if (ConfigDataObj.ConversionFlag_var.DeviceVal == "3")
            {
                strConversionType = GlobalHashTable.GetString("FREE_UNIT");
            }
            else
            {
                strConversionType = GlobalHashTable.GetString("NONE");
            }
            return strConversionType;
        }

    }
}
