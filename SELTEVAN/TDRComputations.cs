using System;
using com.obdavio.dtmgen.csguilib;
using com.obdavio.dtmgen.DTMOm;

namespace SELTEVAN
{
    /// <summary>
    /// Computes the TDRComputedData of a data block: the pulses and the echo curve read from the device,
    /// placed in time and in distance with the configuration (dielectric constants, probe length, gains).
    /// Times are in picoseconds from the first sample of the curve, distances in mm/10 from the flange.
    /// </summary>
    public class TDRComputations
    {
        /// <summary>
        /// Speed of light in mm/10 per picosecond.
        /// </summary>
        private const double LIGHT_SPEED = 2.99792458;

        /// <summary>
        /// Volts of one count of an amplitude sent by the device.
        /// </summary>
        private const float VOLTS_PER_COUNT = 20.0f / 8192;

        /// <summary>
        /// The dielectric constants are stored multiplied by this factor.
        /// </summary>
        private const double ER_FACTOR = 10000.0;

        /// <summary>
        /// Gain index at which the trends show the amplitudes.
        /// </summary>
        private const int DISPLAY_GAIN = 7;

        /// <summary>
        /// Length measured by a current output, in the order of the OutputFunction codes.
        /// </summary>
        private static readonly string[] OutputFunctionParams = { "Level", "Distance", "InterfaceLevel", "InterfaceDistance", "Layer" };

        private MainDTMBase mainDTMObj;

        public TDRComputations(MainDTMBase mainDTMObjParam)
        {
            mainDTMObj = mainDTMObjParam;
        }

        /// <summary>
        /// Fills the TDRComputedData of a data block from its data and the current configuration.
        /// </summary>
        public void ComputeData(DTMDataBlock DataBlock)
        {
            ConfigData ConfigDataObj = (ConfigData)mainDTMObj.GlobalAppDataMngr.getAppObject("ConfigData");
            TDRComputedData Computed = new TDRComputedData();
            // Attached to the data block first, because the distance and time conversions below
            // read DataBlock.TDRComputedDataObj. This must stay ahead of them.
            DataBlock.TDRComputedDataObj = Computed;

            Computed.ApplicationMode = ConfigDataObj.ApplicationMode_var.DeviceVal;
            Computed.ConversionFlag = ConfigDataObj.ConversionFlag_var.DeviceVal;
            Computed.MeasuringMode = ConfigDataObj.MeasuringMode_var.DeviceVal;
            Computed.OutputFunction1 = ConfigDataObj.OutputFunction1_var.DeviceVal;
            Computed.OutputFunction2 = ConfigDataObj.OutputFunction2_var.DeviceVal;
            // Output 1 reads the plain range parameters, output 2 the ones prefixed Passive_.
            Computed.OpFunc1_4mAValue = GetOutputRangeValue(Computed.OutputFunction1, "", "_4mA");
            Computed.OpFunc1_20mAValue = GetOutputRangeValue(Computed.OutputFunction1, "", "_20mA");
            Computed.OpFunc2_4mAValue = GetOutputRangeValue(Computed.OutputFunction2, "Passive_", "_4mA");
            Computed.OpFunc2_20mAValue = GetOutputRangeValue(Computed.OutputFunction2, "Passive_", "_20mA");
            Computed.Product_Er = ConfigDataObj.Product_Er_var;
            Computed.GasConversionFactor = GetConversionFactor(ConfigDataObj.Gas_Er_var);
            Computed.ProductConversionFactor = GetConversionFactor(ConfigDataObj.Product_Er_var);

            // The step size comes from the oscilloscope data, otherwise from the numeric data,
            // otherwise 0. With 0, every computed time is 0.
            uint StepSize = GetStepSize(DataBlock);
            PulseInformation Pulses = DataBlock.TDRAnalysisDataObj.PulseAndWindowData;
            if (Pulses != null)
            {
                int Time;
                float Amplitude, AmplitudeAtDispGain;
                double Gain;

                // Each call first sets its outputs to the MinValue sentinels and fills them only
                // for a measured pulse.
                ComputePulse(Pulses.MonitoredPulseData.ReferencePulse, Pulses.MonitoredPulseData.RefStatus, StepSize, out Time, out Amplitude, out Gain, out AmplitudeAtDispGain);
                Computed.EmittedPulseStatus = Pulses.MonitoredPulseData.RefStatus;
                Computed.EmittedPulsePositionInTime = Time;
                Computed.EmittedPulseAmplitude = Amplitude;
                Computed.EmittedPulseGain = Gain;
                Computed.EmittedPulseAmplitudeAtDispGain = AmplitudeAtDispGain;

                ComputePulse(Pulses.MonitoredPulseData.FlangePulse, Pulses.MonitoredPulseData.FlangeStatus, StepSize, out Time, out Amplitude, out Gain, out AmplitudeAtDispGain);
                Computed.FlangePulseStatus = Pulses.MonitoredPulseData.FlangeStatus;
                Computed.FlangePulsePositionInTime = Time;
                Computed.FlangePulseAmplitude = Amplitude;
                Computed.FlangePulseGain = Gain;
                Computed.FlangePulseAmplitudeAtDispGain = AmplitudeAtDispGain;

                ComputePulse(Pulses.MeasuredPulseData.MeasuredPulse1.PulseInfo, Pulses.MeasuredPulseData.MeasuredPulse1.FunctioningStatus, StepSize, out Time, out Amplitude, out Gain, out AmplitudeAtDispGain);
                Computed.LevelPulseStatus = Pulses.MeasuredPulseData.MeasuredPulse1.FunctioningStatus;
                Computed.LevelPulsePositionInTime = Time;
                Computed.LevelPulseAmplitude = Amplitude;
                Computed.LevelPulseGain = Gain;
                Computed.LevelPulseAmplitudeAtDispGain = AmplitudeAtDispGain;

                ComputePulse(Pulses.MeasuredPulseData.MeasuredPulse2.PulseInfo, Pulses.MeasuredPulseData.MeasuredPulse2.FunctioningStatus, StepSize, out Time, out Amplitude, out Gain, out AmplitudeAtDispGain);
                Computed.InterfacePulseStatus = Pulses.MeasuredPulseData.MeasuredPulse2.FunctioningStatus;
                Computed.InterfacePulsePositionInTime = Time;
                Computed.InterfacePulseAmplitude = Amplitude;
                Computed.InterfacePulseGain = Gain;
                Computed.InterfacePulseAmplitudeAtDispGain = AmplitudeAtDispGain;

                ComputePulse(Pulses.MonitoredPulseData.ProbeEndPulse, Pulses.MonitoredPulseData.ProbeEndStatus, StepSize, out Time, out Amplitude, out Gain, out AmplitudeAtDispGain);
                Computed.ProbeEndPulseStatus = Pulses.MonitoredPulseData.ProbeEndStatus;
                Computed.ProbeEndPulsePositionInTime = Time;
                Computed.ProbeEndPulseAmplitude = Amplitude;
                Computed.ProbeEndPulseGain = Gain;
                Computed.ProbeEndPulseAmplitudeAtDispGain = AmplitudeAtDispGain;

                // The distances count from the flange, or from the emitted pulse when the flange is not seen
                if (Computed.FlangePulsePositionInTime != int.MinValue)
                    Computed.OscilloscopeZeroInTime = Computed.FlangePulsePositionInTime;
                else if (Computed.EmittedPulsePositionInTime != int.MinValue)
                    Computed.OscilloscopeZeroInTime = Computed.EmittedPulsePositionInTime;
                else
                    Computed.OscilloscopeZeroInTime = 0;
                // Every distance is measured from the zero time, so it must be set before any
                // TimeToDistance call below.
                Computed.OscilloscopeZeroInDistance = 0;

                // The level time is already known here, so these distances use the gas factor down
                // to the level and the product factor below it. A missing pulse stays
                // int.MinValue.
                Computed.EmittedPulsePositionInDistance = TimeToDistance(Computed.EmittedPulsePositionInTime, ConfigDataObj, DataBlock);
                Computed.FlangePulsePositionInDistance = TimeToDistance(Computed.FlangePulsePositionInTime, ConfigDataObj, DataBlock);
                Computed.LevelPulsePositionInDistance = TimeToDistance(Computed.LevelPulsePositionInTime, ConfigDataObj, DataBlock);
                Computed.InterfacePulsePositionInDistance = TimeToDistance(Computed.InterfacePulsePositionInTime, ConfigDataObj, DataBlock);
                Computed.ProbeEndPulsePositionInDistance = TimeToDistance(Computed.ProbeEndPulsePositionInTime, ConfigDataObj, DataBlock);

                if (Computed.LevelPulseStatus != EPulseFnStatus.NA)
                {
                    Computed.LevelSearchStartPositionInTime = IndexToTime(Pulses.MeasuredPulseData.MeasuredPulse1.RangeMin, StepSize);
                    Computed.LevelSearchEndPositionInTime = IndexToTime(Pulses.MeasuredPulseData.MeasuredPulse1.RangeMax, StepSize);
                    Computed.LevelSearchStartPositionInDistance = TimeToDistance(Computed.LevelSearchStartPositionInTime, ConfigDataObj, DataBlock);
                    Computed.LevelSearchEndPositionInDistance = TimeToDistance(Computed.LevelSearchEndPositionInTime, ConfigDataObj, DataBlock);
                }
                if (Computed.InterfacePulseStatus != EPulseFnStatus.NA)
                {
                    Computed.InterfaceSearchStartPositionInTime = IndexToTime(Pulses.MeasuredPulseData.MeasuredPulse2.RangeMin, StepSize);
                    Computed.InterfaceSearchEndPositionInTime = IndexToTime(Pulses.MeasuredPulseData.MeasuredPulse2.RangeMax, StepSize);
                    Computed.InterfaceSearchStartPositionInDistance = TimeToDistance(Computed.InterfaceSearchStartPositionInTime, ConfigDataObj, DataBlock);
                    Computed.InterfaceSearchEndPositionInDistance = TimeToDistance(Computed.InterfaceSearchEndPositionInTime, ConfigDataObj, DataBlock);
                }
                if (Computed.ProbeEndPulseStatus != EPulseFnStatus.NA)
                {
                    // The probe end search window is configured as distances and converted to
                    // times, whereas the level and interface windows come from sample indices.
                    Computed.ProbeEndSearchStartPositionInDistance = Convert.ToInt32(ConfigDataObj.ProbeEndSearchStart_var.DeviceVal);
                    Computed.ProbeEndSearchEndPositionInDistance = Convert.ToInt32(ConfigDataObj.ProbeEndSearchEnd_var.DeviceVal);
                    Computed.ProbeEndSearchStartPositionInTime = (int)Math.Round(ConvertDistanceToTime(Computed.ProbeEndSearchStartPositionInDistance, ConfigDataObj, DataBlock));
                    Computed.ProbeEndSearchEndPositionInTime = (int)Math.Round(ConvertDistanceToTime(Computed.ProbeEndSearchEndPositionInDistance, ConfigDataObj, DataBlock));
                }

                // Without a level pulse the level is found from how far the product delays the probe end pulse
                double ErRatio = Computed.GasConversionFactor / Computed.ProductConversionFactor;
                if (Computed.LevelPulsePositionInTime == int.MinValue && Computed.ProbeEndPulsePositionInTime != int.MinValue && ErRatio > 1)
                {
                    double ProbeLength = Convert.ToDouble(ConfigDataObj.ProbeLenModified_var.DeviceVal);
                    // With no level time, the probe end distance was converted with the gas factor
                    // only, which this formula assumes.
                    double Immersed = (Computed.ProbeEndPulsePositionInDistance - ProbeLength) / (ErRatio - 1);
                    Computed.MirroredLevelInDistance = (float)(ProbeLength - Immersed);
                    Computed.MirroredLevelInTime = (int)Math.Round(ConvertDistanceToTime(Computed.MirroredLevelInDistance, ConfigDataObj, DataBlock));
                }
            }

            // Without oscilloscope data, only the pulse results are filled.
            if (DataBlock.OscilloscopeDataObj == null)
                return;

            GeneralOscilloscopeData General = DataBlock.OscilloscopeDataObj.GeneralOscilloscopeDataObj;
            if (DataBlock.OscilloscopeDataObj.ActualOscilloscopeDataObj != null && DataBlock.OscilloscopeDataObj.ActualOscilloscopeDataObj.OscilloscopeData != null)
            {
                short[] Samples = DataBlock.OscilloscopeDataObj.ActualOscilloscopeDataObj.OscilloscopeData;
                Computed.OscilloscopeTimeValues = new int[Samples.Length];
                Computed.OscilloscopeDistanceValues = new float[Samples.Length];
                Computed.TotalOscilloscopeAmplitudes = new float[Samples.Length];
                for (int i = 0; i < Samples.Length; i++)
                {
                    // Times count from the first sample. Distances subtract the zero time, so
                    // samples before the zero get negative distances.
                    Computed.OscilloscopeTimeValues[i] = IndexToTime(i, StepSize);
                    Computed.OscilloscopeDistanceValues[i] = (float)ConvertTimeToDistance(Computed.OscilloscopeTimeValues[i], ConfigDataObj, DataBlock);
                    // Example: 4096 counts give 4096 * 20 / 8192 = 10 V.
                    Computed.TotalOscilloscopeAmplitudes[i] = Samples[i] * VOLTS_PER_COUNT;
                }

                // The thresholds along the probe, one value a meter, at the gain of the curve
                int Meters = Convert.ToInt32(ConfigDataObj.ProbeLenModified_var.DeviceVal) / 10000 + 1;
                // Meters is the probe length in whole meters plus one, at 10000 mm/10 per meter: a
                // 25000 probe gives 3 values. Each value is the same threshold rescaled from its
                // configured gain to the forced gain of the curve.
                Computed.LevelThresholdValues = GetThresholdValues(General.LevelThreshold, Convert.ToInt32(ConfigDataObj.N_LevelThresholdGain_var.DeviceVal), General.ForcedGain, Meters);
                // Interface thresholds are filled only when the interface pulse status is not NA.
                if (Computed.InterfacePulseStatus != EPulseFnStatus.NA)
                    Computed.InterfaceThresholdValues = GetThresholdValues(General.InterfaceThreshold, Convert.ToInt32(ConfigDataObj.InterfaceThresholdGain_var.DeviceVal), General.ForcedGain, Meters);
            }

            if (DataBlock.OscilloscopeDataObj.FM_SnapshotDataObj != null && DataBlock.OscilloscopeDataObj.FM_SnapshotDataObj.FirstMeterData != null)
            {
                short[] Samples = DataBlock.OscilloscopeDataObj.FM_SnapshotDataObj.FirstMeterData;
                // The snapshot begins at SnapshotStart, converted onto the curve's time axis, and
                // its samples follow at the same step.
                int StartTime = (int)Math.Round(ConvertDistanceToTime(Convert.ToSingle(ConfigDataObj.SnapshotStart_var.DeviceVal), ConfigDataObj, DataBlock));
                Computed.FirstMeterTimeValues = new int[Samples.Length];
                Computed.FirstMeterDistanceValues = new float[Samples.Length];
                Computed.FirstMeterAmplitudes = new float[Samples.Length];
                for (int i = 0; i < Samples.Length; i++)
                {
                    Computed.FirstMeterTimeValues[i] = StartTime + IndexToTime(i, StepSize);
                    Computed.FirstMeterDistanceValues[i] = (float)ConvertTimeToDistance(Computed.FirstMeterTimeValues[i], ConfigDataObj, DataBlock);
                    Computed.FirstMeterAmplitudes[i] = Samples[i] * VOLTS_PER_COUNT;
                }
            }
        }

        /// <summary>
        /// Converts a distance from the flange (mm/10) to the time of its echo (ps), through the gas
        /// down to the level and through the product below it.
        /// </summary>
        public static double ConvertDistanceToTime(float Distance, ConfigData ConfigDataObj, DTMDataBlock DataBlock)
        {
            TDRComputedData Computed = DataBlock.TDRComputedDataObj;
            double GasFactor = GetConversionFactor(ConfigDataObj.Gas_Er_var);
            // Depth of the level from the flange. It is used only when the level time is set.
            double LevelDistance = (Computed.LevelPulsePositionInTime - Computed.OscilloscopeZeroInTime) * GasFactor;

            // At or above the level, or with no level, the whole path is gas. Below the level, the
            // part beyond it travels at the product speed.
            if (Computed.LevelPulsePositionInTime == int.MinValue || Distance <= LevelDistance)
                return Computed.OscilloscopeZeroInTime + Distance / GasFactor;
            return Computed.LevelPulsePositionInTime + (Distance - LevelDistance) / GetConversionFactor(ConfigDataObj.Product_Er_var);
        }

        /// <summary>
        /// Converts the time of an echo (ps) to its distance from the flange (mm/10): in the gas down to
        /// the level, then in the product.
        /// </summary>
        public static double ConvertTimeToDistance(int Time, ConfigData ConfigDataObj, DTMDataBlock DataBlock)
        {
            TDRComputedData Computed = DataBlock.TDRComputedDataObj;
            double GasFactor = GetConversionFactor(ConfigDataObj.Gas_Er_var);

            // Inverse of ConvertDistanceToTime: the level time splits gas from product.
            if (Computed.LevelPulsePositionInTime == int.MinValue || Time <= Computed.LevelPulsePositionInTime)
                return (Time - Computed.OscilloscopeZeroInTime) * GasFactor;
            return (Computed.LevelPulsePositionInTime - Computed.OscilloscopeZeroInTime) * GasFactor
                + (Time - Computed.LevelPulsePositionInTime) * GetConversionFactor(ConfigDataObj.Product_Er_var);
        }

        /// <summary>
        /// The amplitude measured at one gain index, as it is at another gain index.
        /// </summary>
        public static float ComputeAmplitudeAtSpecifiedGain(float Amplitude, int Gain, int SpecifiedGain)
        {
            // Rescales by the ratio of the two gain table entries. Equal indices leave the
            // amplitude unchanged.
            return Amplitude * GlobalVar.GainTable[SpecifiedGain] / GlobalVar.GainTable[Gain];
        }

        /// <summary>
        /// Distance (mm/10) an echo moves per picosecond in a medium: c / (2 * sqrt(Er)).
        /// </summary>
        private static double GetConversionFactor(RangeConfigParam Er)
        {
            // Er is stored multiplied by 10000. A stored 10000 means Er 1 and gives 2.99792458 / 2
            // = 1.499 mm/10 per ps; 40000 means Er 4 and gives 0.749.
            return LIGHT_SPEED / (2 * Math.Sqrt(Convert.ToDouble(Er.DeviceVal) / ER_FACTOR));
        }

        /// <summary>
        /// Time (ps) of a sample of the curve; the step size is the distance (mm/10) between two samples in air.
        /// </summary>
        private static int IndexToTime(int Index, uint StepSize)
        {
            // The factor 2 is for the echo's path out and back. Example: index 100 at step 30
            // gives 6000 / 2.99792458 = 2001 ps, which the Er 1 factor turns back into about 3000
            // = 100 * 30.
            return (int)Math.Round(Index * 2.0 * StepSize / LIGHT_SPEED);
        }

        private static int TimeToDistance(int Time, ConfigData ConfigDataObj, DTMDataBlock DataBlock)
        {
            // int.MinValue marks a missing pulse and is returned unconverted.
            if (Time == int.MinValue)
                return int.MinValue;
            return (int)Math.Round(ConvertTimeToDistance(Time, ConfigDataObj, DataBlock));
        }

        private static uint GetStepSize(DTMDataBlock DataBlock)
        {
            if (DataBlock.OscilloscopeDataObj != null && DataBlock.OscilloscopeDataObj.GeneralOscilloscopeDataObj != null)
                return DataBlock.OscilloscopeDataObj.GeneralOscilloscopeDataObj.StepSize;
            if (DataBlock.TDRAnalysisDataObj.NumericData != null)
                return DataBlock.TDRAnalysisDataObj.NumericData.StepSize;
            return 0;
        }

        /// <summary>
        /// Position (time), amplitude (V), gain and amplitude at the display gain of a pulse the device has measured.
        /// </summary>
        private static void ComputePulse(PulseData Pulse, EPulseFnStatus Status, uint StepSize, out int Time, out float Amplitude, out double Gain, out float AmplitudeAtDispGain)
        {
            Time = int.MinValue;
            Amplitude = float.MinValue;
            Gain = double.MinValue;
            AmplitudeAtDispGain = float.MinValue;
            // Only MEASURED and MEASURED_LOW_AMP give values. Any other status keeps the
            // sentinels.
            if (Status != EPulseFnStatus.MEASURED && Status != EPulseFnStatus.MEASURED_LOW_AMP)
                return;

            // WindowNo 2 and TopPulsePos 10 make sample index 2 * 256 + 10 = 522.
            Time = IndexToTime(Pulse.WindowNo * 256 + Pulse.TopPulsePos, StepSize);
            Amplitude = Pulse.Amplitude * VOLTS_PER_COUNT;
            // Gain is reported as the gain table entry, while the rescaling below uses the raw
            // index.
            Gain = GlobalVar.GainTable[Pulse.Gain];
            AmplitudeAtDispGain = ComputeAmplitudeAtSpecifiedGain(Amplitude, Pulse.Gain, DISPLAY_GAIN);
        }

        /// <summary>
        /// A threshold (device counts at its gain index) in V at the gain of the curve, one value per meter of probe.
        /// </summary>
        private static float[] GetThresholdValues(short Threshold, int Gain, int CurveGain, int Count)
        {
            float[] Values = new float[Count];
            for (int i = 0; i < Count; i++)
                Values[i] = ComputeAmplitudeAtSpecifiedGain(Threshold * VOLTS_PER_COUNT, Gain, CurveGain);
            return Values;
        }

        /// <summary>
        /// The 4 mA or 20 mA value of the length a current output measures (empty for the other functions).
        /// </summary>
        private string GetOutputRangeValue(string OutputFunction, string Prefix, string Point)
        {
            // Codes at or past the end of OutputFunctionParams give an empty value. Code 1 with
            // Passive_ and _4mA reads Passive_Distance_4mA.
            int Function = Convert.ToInt32(OutputFunction);
            if (Function >= OutputFunctionParams.Length)
                return string.Empty;
            return ((RangeConfigParam)mainDTMObj.GlobalAppDataMngr.retrieveFieldFirstLevel("ConfigData", Prefix + OutputFunctionParams[Function] + Point)).DeviceVal;
        }
    }
}
