/*
 * Sets up chart axes and pulse amplitude ranges for the graph views. The two axis routines follow
 * the same scheme: they set the axis range with SetAxisRange, divide the span into eight steps
 * (ten for the oscilloscope X axis), and compare that step with the axis's MinLabelInterval to
 * choose the label and tick spacing. Some length unit codes also get explicit value labels, which
 * are converted from mm/10 and formatted by FormatLengthUnitValue. The amplitude helpers keep a
 * running (min, max) pair in a PointD. GetMinAndMaxAmplitude builds that pair, and the two GetMax
 * methods round it up to a power of two.
 */
#region References

using System;
using NS_DTMGraphControl;
using com.obdavio.dtmgen.DTMOm;

#endregion

namespace SELTEVAN
{
    public partial class GraphUtils
    {
        /// <summary>
        /// Chooses how the axis is annotated from the length unit code in LengthUnit.DeviceVal.
        /// Three groups of codes have their own handling, and any other code falls to a fixed unit
        /// step.
        /// </summary>
        private void SetLengthUnitAxisProperties(DTMChartAxis Axis, double Min, double Max, ListConfigParam LengthUnit)
        {
            double currentAxisIncrement = 0;
            double helperInterval = 0;
            double tickInterval = 0;

            UserDTMConversion objUserDTMConversion = UserDTMConversion.GetUserDTMConversion();

            switch (LengthUnit.DeviceVal)
            {
                case "45":
                case "48":
                case "49":
                case "47":
                case "44":
                    Axis.ClearAllLabels();
                    Axis.AnnotationMethod = AnnotationMethodEnum.AnnotateValueLabels;
                    Axis.LengthUnit = GlobalHashTable.GetString(GlobalHashTable.GetStringId(LengthUnit.TransmitterId, LengthUnit.DeviceVal));
                    Axis.Text = "[" + GlobalHashTable.GetString(GlobalHashTable.GetStringId(LengthUnit.TransmitterId, LengthUnit.DeviceVal)) + "]";
                    // Precision is the number of decimals used both for rounding the step and for
                    // display: 3 for codes 45 and 44, 2 for 48 and 47, and 1 for 49.
                    switch (LengthUnit.DeviceVal)
                    {
                        case "45":
                            {
                                Axis.Precision = 3;
                                break;
                            }
                        case "48":
                            {
                                Axis.Precision = 2;
                                break;
                            }
                        case "49":
                            {
                                Axis.Precision = 1;
                                break;
                            }
                        case "47":
                            {
                                Axis.Precision = 2;
                                break;
                            }
                        case "44":
                            {
                                Axis.Precision = 3;
                                break;
                            }
                    }
                    // The range must be applied first, because the step below is computed from the
                    // resulting Axis.Max and Axis.Min.
                    SetAxisRange(Axis, Min, Max);

                    // Example: Min 0, Max 100 and precision 2 give a step of 12.5. With a
                    // MinLabelInterval of 20, helperInterval is floor(20/12.5) = 1. Since 12.5 <=
                    // 20, labels and ticks are both placed every 20.
                    currentAxisIncrement = Math.Round((Axis.Max - Axis.Min) / 8, Axis.Precision);

                    // A span that rounds to zero at this precision would give a zero step, and the
                    // division below would then yield infinity. Falling back to MinLabelInterval
                    // keeps the step finite.
                    if (currentAxisIncrement == 0)
                    {
                        currentAxisIncrement = Axis.MinLabelInterval;
                    }

                    helperInterval = Math.Floor(Axis.MinLabelInterval / currentAxisIncrement);

                    // helperInterval is 0 when the step exceeds MinLabelInterval, and then the
                    // else branch ignores tickInterval. When the step equals MinLabelInterval, the
                    // value 2 places ticks at half the label spacing.
                    if (helperInterval == 0 || currentAxisIncrement == Axis.MinLabelInterval)
                    {
                        helperInterval = 2;
                    }

                    tickInterval = Axis.MinLabelInterval / helperInterval;

                    if (currentAxisIncrement <= Axis.MinLabelInterval)
                    {
                        Axis.LabelInterval = Axis.MinLabelInterval;
                        Axis.TickInterval = tickInterval;
                    }
                    else
                    {
                        Axis.LabelInterval = currentAxisIncrement;
                        Axis.TickInterval = currentAxisIncrement;
                    }
                    break;

                // These codes use a fixed MinLabelInterval and snap the range to its multiples.
                // They also write their own converted value labels instead of relying on automatic
                // annotation.
                case "240":
                case "241":
                    Axis.ClearAllLabels();
                    Axis.AnnotationMethod = AnnotationMethodEnum.AnnotateValueLabels;
                    SetAxisRange(Axis, Min, Max);
                    Axis.Precision = 0;
                    if (LengthUnit.DeviceVal == "240")
                    {
                        Axis.MinLabelInterval = 15.875;
                    }
                    else
                    {
                        Axis.MinLabelInterval = 7.9375;
                    }
                    // TickInterval first holds the raw eighth of the span, rounded to a whole
                    // number. It is used only as a working value until the final intervals are
                    // chosen.
                    Axis.TickInterval = Math.Round((Axis.Max - Axis.Min) / 8, Axis.Precision);
                    if (Axis.TickInterval == 0)
                    {
                        Axis.TickInterval = Axis.MinLabelInterval;
                    }

                    // The step is rounded down to a whole multiple of MinLabelInterval. Example: a
                    // span of 200 gives 25, and with 15.875 this becomes floor(25/15.875) * 15.875
                    // = 15.875. That equals MinLabelInterval, so helperInterval becomes 2, and
                    // because 25 > 15.875 labels and ticks are both set to 15.875.
                    currentAxisIncrement = (Math.Floor(Axis.TickInterval / Axis.MinLabelInterval)) * Axis.MinLabelInterval;

                    if (currentAxisIncrement == 0)
                    {
                        currentAxisIncrement = Axis.MinLabelInterval;
                    }

                    helperInterval = Math.Floor(Axis.MinLabelInterval / Axis.TickInterval);

                    if (helperInterval == 0 || currentAxisIncrement == Axis.MinLabelInterval)
                    {
                        helperInterval = 2;
                    }

                    tickInterval = Axis.MinLabelInterval / helperInterval;

                    if (Axis.TickInterval <= Axis.MinLabelInterval)
                    {
                        Axis.LabelInterval = Axis.MinLabelInterval;
                        Axis.TickInterval = tickInterval;
                    }
                    else
                    {
                        Axis.TickInterval = currentAxisIncrement;
                        Axis.LabelInterval = currentAxisIncrement;
                    }

                    // The range is widened outward to multiples of MinLabelInterval so the label
                    // loop starts on a multiple. Example: Min 10 and Max 100 with 15.875 become 0
                    // and 111.125.
                    Axis.Min = (Math.Floor(Axis.Min / Axis.MinLabelInterval)) * Axis.MinLabelInterval;
                    Axis.Max = (Math.Ceiling(Axis.Max / Axis.MinLabelInterval)) * Axis.MinLabelInterval;

                    Axis.LengthUnit = GlobalHashTable.GetString(GlobalHashTable.GetStringId(LengthUnit.TransmitterId, LengthUnit.DeviceVal));
                    Axis.Text = "[" + GlobalHashTable.GetString(GlobalHashTable.GetStringId(LengthUnit.TransmitterId, LengthUnit.DeviceVal)) + "]";

                    // Adds one label per LabelInterval from Min up to Max. Each value is converted
                    // from mm/10 into the selected unit, using the custom factor, and then
                    // formatted.
                    for (double value = Axis.Min; value <= Axis.Max; value += Axis.LabelInterval)
                    {
                        string unitValue = objUserDTMConversion.ConvertToDisplayUnit(value.ToString(), "mm/10", LengthUnit.DeviceVal, "", LengthUnit.CustomUnitFactor);
                        Axis.AddValueLabel(value, FormatLengthUnitValue(unitValue));
                    }
                    break;

                // For this code the step is whole numbers only, with a MinLabelInterval of 1.
                case "242":
                    Axis.ClearAllLabels();
                    Axis.AnnotationMethod = AnnotationMethodEnum.AnnotateValueLabels;
                    SetAxisRange(Axis, Min, Max);
                    Axis.Precision = 0;
                    Axis.MinLabelInterval = 1;

                    currentAxisIncrement = Math.Round((Axis.Max - Axis.Min) / 8, Axis.Precision);
                    if (currentAxisIncrement == 0)
                    {
                        currentAxisIncrement = Axis.MinLabelInterval;
                    }

                    helperInterval = Math.Floor(Axis.MinLabelInterval / currentAxisIncrement);

                    if (helperInterval == 0 || currentAxisIncrement == Axis.MinLabelInterval)
                    {
                        helperInterval = 2;
                    }

                    tickInterval = (int)(Axis.MinLabelInterval / helperInterval);

                    if (currentAxisIncrement <= Axis.MinLabelInterval)
                    {
                        Axis.TickInterval = Axis.MinLabelInterval;
                        Axis.LabelInterval = tickInterval;
                    }
                    else
                    {
                        Axis.TickInterval = currentAxisIncrement;
                        Axis.LabelInterval = currentAxisIncrement;
                    }

                    string unitName = string.Empty;
                    // The caption uses the custom unit name when it is not blank after trimming.
                    // Otherwise it falls back to the string-table name for the code.
                    if (LengthUnit.CustomUnitName.Trim().Length == 0)
                    {
                        unitName = GlobalHashTable.GetString(GlobalHashTable.GetStringId(LengthUnit.TransmitterId, LengthUnit.DeviceVal));
                    }
                    else
                    {
                        unitName = LengthUnit.CustomUnitName.Trim();
                    }
                    Axis.Text = "[" + unitName + "]";
                    Axis.Precision = 0;
                    Axis.MinLabelInterval = 1;

                    break;

                // Unknown codes do not set the range or clear existing labels; they only force a
                // step of 1 for both ticks and labels.
                default:
                    Axis.Precision = 0;
                    Axis.MinLabelInterval = 1;
                    Axis.TickInterval = 1;
                    Axis.LabelInterval = Axis.TickInterval;
                    break;
            }
        }

        /// <summary>
        /// Splits on '#' and inserts one apostrophe after the first part and two after the second.
        /// For example, "5#3#7" gives 5'3''7, "5#3" gives 5'3'', and "5" gives 5'. String.Split
        /// always returns at least one element, so an empty input yields a lone apostrophe. Four or
        /// more parts return "0".
        /// </summary>
        public static string FormatLengthUnitValue(string s)
        {
            string[] array = s.Split('#');
            if (array.Length == 3)
            {
                return array[0] + "\'" + array[1] + "\'\'" + array[2];
            }
            else if (array.Length == 2)
            {
                return array[0] + "\'" + array[1] + "\'\'";
            }
            else if (array.Length == 1)
            {
                return array[0] + "\'";
            }
            return "0";
        }

        /// <summary>
        /// Uses the same step scheme as the length unit axis, but with ten steps and no explicit
        /// labels.
        /// </summary>
        private void SetOscilloscopeX_AxisProperties(DTMChartAxis AxisX, string LengthUnit, double Min, double Max)
        {
            AxisX.LengthUnit = LengthUnit;
            AxisX.Text = "[" + LengthUnit + "]";
            // Precision depends on comparing the displayed unit text with the localized string, so
            // the caller must pass the same localized text for this test to match.
            if (LengthUnit == GlobalHashTable.GetString("PV_1_3804_49"))
            {
                AxisX.Precision = 0;
            }
            else
            {
                AxisX.Precision = 2;
            }

            SetAxisRange(AxisX, Min, Max);

            // Example: a span of 50 at precision 2 gives a step of 5. With a MinLabelInterval of
            // 10, helperInterval is 2 and tickInterval is 5, so labels fall every 10 and ticks
            // every 5.
            double returnedIncrement = Math.Round((AxisX.Max - AxisX.Min) / 10, AxisX.Precision);
            if (returnedIncrement == 0)
                returnedIncrement = AxisX.MinLabelInterval;

            double helperInterval = Math.Floor(AxisX.MinLabelInterval / returnedIncrement);
            if (helperInterval == 0 || returnedIncrement == AxisX.MinLabelInterval)
                helperInterval = 2;

            double tickInterval = AxisX.MinLabelInterval / helperInterval;

            if (returnedIncrement <= AxisX.MinLabelInterval)
            {
                AxisX.LabelInterval = AxisX.MinLabelInterval;
                AxisX.TickInterval = tickInterval;
            }
            else
            {
                AxisX.LabelInterval = returnedIncrement;
                AxisX.TickInterval = returnedIncrement;
            }
        }

        /// <summary>
        /// Folds the amplitudes of each available series into one range, then returns a
        /// power-of-two bound of at least 128. Arrays whose flag is false are not read.
        /// </summary>
        private double GetMaxMeasuredPulseAmplitude(PointD[] LevelPulseAmps, PointD[] InterfacePulseAmps, PointD[] ProbeEndPulseAmps, bool IsLevelAvailable, bool IsInterfaceAvailable, bool IsProbeEndAvailable)
        {
            // X holds the running minimum and Y the running maximum. They start at the opposite
            // extremes so that the first real point replaces both.
            PointD AmpRangeThreshold = new PointD(double.MaxValue, double.MinValue);

            if (IsLevelAvailable)
            {
                AmpRangeThreshold = GetMinAndMaxAmplitude(LevelPulseAmps, AmpRangeThreshold);
            }

            if (IsInterfaceAvailable)
            {
                AmpRangeThreshold = GetMinAndMaxAmplitude(InterfacePulseAmps, AmpRangeThreshold);
            }

            if (IsProbeEndAvailable)
            {
                AmpRangeThreshold = GetMinAndMaxAmplitude(ProbeEndPulseAmps, AmpRangeThreshold);
            }
            double AmpRange = 128;
            if (IsLevelAvailable || IsInterfaceAvailable || IsProbeEndAvailable)
            {
                // If every point in the read arrays is a hole, both sentinels survive and none of
                // these branches match, so AmpRange stays at 128.
                if (AmpRangeThreshold.Y == double.MinValue && AmpRangeThreshold.X != double.MaxValue)
                {
                    AmpRange = Math.Abs(AmpRangeThreshold.X);
                }
                else if (AmpRangeThreshold.Y != double.MinValue && AmpRangeThreshold.X == double.MaxValue)
                {
                    AmpRange = Math.Abs(AmpRangeThreshold.Y);
                }
                else if (AmpRangeThreshold.Y != double.MinValue && AmpRangeThreshold.X != double.MaxValue)
                {
                    AmpRange = Math.Max(Math.Abs(AmpRangeThreshold.X), Math.Abs(AmpRangeThreshold.Y));
                }
                // Rounds up to the next power of two: 200 becomes 256, 100 becomes 128, and 50
                // becomes 64, which the floor then raises to 128. An amplitude of 0 gives Log =
                // -infinity and Pow = 0, which the floor also turns into 128.
                AmpRange = Math.Pow(2, Math.Ceiling(Math.Log(AmpRange, 2)));
                if (AmpRange < 128)
                {
                    AmpRange = 128;
                }
            }
            return AmpRange;
        }

        /// <summary>
        /// Applies the same range and power-of-two rounding as GetMaxMeasuredPulseAmplitude, but to
        /// the reference and flange series.
        /// </summary>
        private double GetMaxMonitoredPulseAmplitude(PointD[] ReferencePulseAmps, PointD[] FlangePulseAmps, bool IsReferenceAvailable, bool IsFlangeAvailable)
        {
            PointD AmpRangeThreshold = new PointD(double.MaxValue, double.MinValue);

            if (IsReferenceAvailable)
            {
                AmpRangeThreshold = GetMinAndMaxAmplitude(ReferencePulseAmps, AmpRangeThreshold);
            }

            if (IsFlangeAvailable)
            {
                AmpRangeThreshold = GetMinAndMaxAmplitude(FlangePulseAmps, AmpRangeThreshold);
            }

            double AmpRange = 128;
            if (IsReferenceAvailable || IsFlangeAvailable)
            {
                if (AmpRangeThreshold.Y == double.MinValue && AmpRangeThreshold.X != double.MaxValue)
                {
                    AmpRange = Math.Abs(AmpRangeThreshold.X);
                }
                else if (AmpRangeThreshold.Y != double.MinValue && AmpRangeThreshold.X == double.MaxValue)
                {
                    AmpRange = Math.Abs(AmpRangeThreshold.Y);
                }
                else if (AmpRangeThreshold.Y != double.MinValue && AmpRangeThreshold.X != double.MaxValue)
                {
                    AmpRange = Math.Max(Math.Abs(AmpRangeThreshold.X), Math.Abs(AmpRangeThreshold.Y));
                }
                AmpRange = Math.Pow(2, Math.Ceiling(Math.Log(AmpRange, 2)));
                if (AmpRange < 128)
                {
                    AmpRange = 128;
                }
            }
            return AmpRange;
        }

        /// <summary>
        /// Returns a new PointD extended by every non-hole point, with the result's X as the
        /// minimum and Y as the maximum. Only the Y coordinate of each input point is treated as
        /// the amplitude.
        /// </summary>
        private PointD GetMinAndMaxAmplitude(PointD[] AmplitudeArray, PointD AmpRangeThreshold)
        {
            PointD ResultPointD = new PointD(AmpRangeThreshold.X, AmpRangeThreshold.Y);

            for (int index = 0; index < AmplitudeArray.Length; index++)
            {
                // Points equal to DTMChartDataSeries.Hole mark gaps in the series and must not
                // take part in the minimum or maximum.
                if (AmplitudeArray[index].Y != DTMChartDataSeries.Hole)
                {
                    if (ResultPointD.X > AmplitudeArray[index].Y)
                    {
                        ResultPointD.X = AmplitudeArray[index].Y;
                    }
                    if (ResultPointD.Y < AmplitudeArray[index].Y)
                    {
                        ResultPointD.Y = AmplitudeArray[index].Y;
                    }
                }
            }

            return ResultPointD;
        }
    }
}
