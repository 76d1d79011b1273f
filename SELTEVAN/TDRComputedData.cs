/*
 * Carries the computed results of one pulse analysis as a plain property bag: conversion factors,
 * pulse positions in time and in distance, amplitudes, gains, statuses, search windows,
 * oscilloscope curves, output settings and threshold curves. No member computes or checks
 * anything; each property only reads or writes its backing field. Scalars start at their type's
 * MinValue, strings at empty, arrays and Product_Er at null, and statuses at NA, so readers must
 * test for these sentinels to tell an unset value from a real one. Array setters store the
 * caller's reference, so later changes to that array show through here.
 */
using System;
using com.obdavio.dtmgen.DTMOm;

namespace SELTEVAN
{
    public class TDRComputedData
    {




        /// <summary>
        /// Does nothing; every default comes from the field initializers, so a new instance reads
        /// as fully unset until each property is assigned.
        /// </summary>
        public TDRComputedData()
        {     

        }
        /// <summary>
        /// Double.MinValue is a finite number, not NaN, so arithmetic on an unset factor still
        /// yields values: doubling it gives negative infinity and halving it gives a huge negative
        /// number, so test for the sentinel before use.
        /// </summary>
        private double _GasConversionFactor = Double.MinValue;

        public double GasConversionFactor
        {
            get { return _GasConversionFactor; }
            set { _GasConversionFactor = value; }
        }
        /// <summary>
        /// Uses the same sentinel as GasConversionFactor; the two factors are set independently and
        /// nothing here combines them.
        /// </summary>
        private double _ProductConversionFactor = Double.MinValue;

        public double ProductConversionFactor
        {
            get { return _ProductConversionFactor; }
            set { _ProductConversionFactor = value; }
        }
        
        /// <summary>
        /// int.MinValue marks unset; in an unchecked context subtracting 1 from it wraps to
        /// int.MaxValue, so a difference taken with an unset operand can look like a large positive
        /// result.
        /// </summary>
        private int _InitialTimeDifference = int.MinValue;

        public int InitialTimeDifference
        {
            get { return _InitialTimeDifference; }
            set { _InitialTimeDifference = value; }
        }
        /// <summary>
        /// This float starts at int.MinValue converted to float, exactly -2147483648, not at
        /// float.MinValue like the other float fields, so an unset test for it must compare with
        /// that value.
        /// </summary>
        private float _InitialDistanceDifference = int.MinValue;

        public float InitialDistanceDifference
        {
            get { return _InitialDistanceDifference; }
            set { _InitialDistanceDifference = value; }
        }



        /// <summary>
        /// The five InTime positions for emitted, flange, level, interface and probe-end pulses
        /// each default to int.MinValue on their own; setting one leaves the others unset, and no
        /// member keeps them in any order.
        /// </summary>
        private int _EmittedPulsePositionInTime = int.MinValue;

        public int EmittedPulsePositionInTime
        {
            set { _EmittedPulsePositionInTime = value; }
            get { return _EmittedPulsePositionInTime; }
        }

        private int _FlangePulsePositionInTime = int.MinValue;

        public int FlangePulsePositionInTime
        {
            set { _FlangePulsePositionInTime = value; }
            get { return _FlangePulsePositionInTime; }
        }

        private int _LevelPulsePositionInTime = int.MinValue;

        public int LevelPulsePositionInTime
        {
            set { _LevelPulsePositionInTime = value; }
            get { return _LevelPulsePositionInTime; }
        }

        private int _InterfacePulsePositionInTime = int.MinValue;

        public int InterfacePulsePositionInTime
        {
            set { _InterfacePulsePositionInTime = value; }
            get { return _InterfacePulsePositionInTime; }
        }
        private int _ProbeEndPulsePositionInTime = int.MinValue;

        public int ProbeEndPulsePositionInTime
        {
            set { _ProbeEndPulsePositionInTime = value; }
            get { return _ProbeEndPulsePositionInTime; }
        }

        /// <summary>
        /// Strings default to empty, not null, but every string setter accepts null, so a test with
        /// string.IsNullOrEmpty covers both unset states.
        /// </summary>
        private string _ConversionUnit = string.Empty;

        public string ConversionUnit
        {
            get { return _ConversionUnit; }
            set { _ConversionUnit = value; }
        }
        /// <summary>
        /// float.MinValue, about -3.4e38, is the unset mark for most float fields here.
        /// </summary>
        private float _CustomUnitFactor = float.MinValue;

        public float CustomUnitFactor
        {
            get { return _CustomUnitFactor; }
            set { _CustomUnitFactor = value; }
        }
        /// <summary>
        /// Holds a reference to a RangeConfigParam object and stays null until assigned; the
        /// property neither copies nor builds one.
        /// </summary>
        private RangeConfigParam _Product_Er = null;

        public RangeConfigParam Product_Er
        {
            get { return _Product_Er; }
            set { _Product_Er = value; }
        }

        /// <summary>
        /// The three parasite InTime arrays start null and are independent references; nothing here
        /// ties their lengths together or checks that start and end entries bracket a position.
        /// </summary>
        private int[] _ParasitePulsePositionsInTime = null;

        public int[] ParasitePulsePositionsInTime
        {
            set { _ParasitePulsePositionsInTime = value; }
            get { return _ParasitePulsePositionsInTime; }
        }

        private int[] _ParasitePulseStartPositionsInTime = null;

        public int[] ParasitePulseStartPositionsInTime
        {
            set { _ParasitePulseStartPositionsInTime = value; }
            get { return _ParasitePulseStartPositionsInTime; }
        }

        private int[] _ParasitePulseEndPositionsInTime = null;

        public int[] ParasitePulseEndPositionsInTime
        {
            set { _ParasitePulseEndPositionsInTime = value; }
            get { return _ParasitePulseEndPositionsInTime; }
        }

        /// <summary>
        /// The InDistance positions are ints like the InTime ones, and neither group is derived
        /// from the other inside this type, so one can be set while its counterpart still reads
        /// int.MinValue.
        /// </summary>
        private int _EmittedPulsePositionInDistance = int.MinValue;

        public int EmittedPulsePositionInDistance
        {
            set { _EmittedPulsePositionInDistance = value; }
            get { return _EmittedPulsePositionInDistance; }
        }

        private int _FlangePulsePositionInDistance = int.MinValue;

        public int FlangePulsePositionInDistance
        {
            set { _FlangePulsePositionInDistance = value; }
            get { return _FlangePulsePositionInDistance; }
        }

        private int _LevelPulsePositionInDistance = int.MinValue;

        public int LevelPulsePositionInDistance
        {
            set { _LevelPulsePositionInDistance = value; }
            get { return _LevelPulsePositionInDistance; }
        }

        private int _InterfacePulsePositionInDistance = int.MinValue;

        public int InterfacePulsePositionInDistance
        {
            set { _InterfacePulsePositionInDistance = value; }
            get { return _InterfacePulsePositionInDistance; }
        }
        private int _ProbeEndPulsePositionInDistance = int.MinValue;

        public int ProbeEndPulsePositionInDistance
        {
            set { _ProbeEndPulsePositionInDistance = value; }
            get { return _ProbeEndPulsePositionInDistance; }
        }

     

        /// <summary>
        /// Like the InTime parasite arrays, these stay null until assigned, and a null array
        /// differs from an empty one, which has Length 0.
        /// </summary>
        private int[] _ParasitePulsePositionsInDistance = null;

        public int[] ParasitePulsePositionsInDistance
        {
            set { _ParasitePulsePositionsInDistance = value; }
            get { return _ParasitePulsePositionsInDistance; }
        }

        private int[] _ParasitePulseStartPositionsInDistance = null;

        public int[] ParasitePulseStartPositionsInDistance
        {
            set { _ParasitePulseStartPositionsInDistance = value; }
            get { return _ParasitePulseStartPositionsInDistance; }
        }

        private int[] _ParasitePulseEndPositionsInDistance = null;

        public int[] ParasitePulseEndPositionsInDistance
        {
            set { _ParasitePulseEndPositionsInDistance = value; }
            get { return _ParasitePulseEndPositionsInDistance; }
        }

        /// <summary>
        /// Amplitudes use float.MinValue as unset, so code that takes the maximum over several
        /// amplitudes never picks an unset one unless all are unset, while code that takes the
        /// minimum will pick it.
        /// </summary>
        private float _EmittedPulseAmplitude = float.MinValue;

        public float EmittedPulseAmplitude
        {
            set { _EmittedPulseAmplitude = value; }
            get { return _EmittedPulseAmplitude; }
        }

        private float _FlangePulseAmplitude = float.MinValue;

        public float FlangePulseAmplitude
        {
            set { _FlangePulseAmplitude = value; }
            get { return _FlangePulseAmplitude; }
        }

        private float _LevelPulseAmplitude = float.MinValue;

        public float LevelPulseAmplitude
        {
            set { _LevelPulseAmplitude = value; }
            get { return _LevelPulseAmplitude; }
        }

        private float _InterfacePulseAmplitude = float.MinValue;

        public float InterfacePulseAmplitude
        {
            set { _InterfacePulseAmplitude = value; }
            get { return _InterfacePulseAmplitude; }
        }
        private float _ProbeEndPulseAmplitude = float.MinValue;

        public float ProbeEndPulseAmplitude
        {
            set { _ProbeEndPulseAmplitude = value; }
            get { return _ProbeEndPulseAmplitude; }
        }

        /// <summary>
        /// Parasite amplitude arrays start null; indexing one before it is assigned throws
        /// NullReferenceException.
        /// </summary>
        private float[] _ParasitePulseAmplitudes = null;

        public float[] ParasitePulseAmplitudes
        {
            set { _ParasitePulseAmplitudes = value; }
            get { return _ParasitePulseAmplitudes; }
        }

        /// <summary>
        /// The AtDispGain amplitudes are separate fields from the plain amplitudes; setting one
        /// does not update the other.
        /// </summary>
        private float[] _ParasitePulseAmplitudesAtDispGain = null;

        public float[] ParasitePulseAmplitudesAtDispGain
        {
            set { _ParasitePulseAmplitudesAtDispGain = value; }
            get { return _ParasitePulseAmplitudesAtDispGain; }
        }


        /// <summary>
        /// Gains are doubles with Double.MinValue as unset, a different sentinel from the float
        /// amplitudes' float.MinValue, so the two groups cannot be tested against one shared
        /// constant.
        /// </summary>
        private double _EmittedPulseGain = Double.MinValue;

        public double EmittedPulseGain
        {
            set { _EmittedPulseGain = value; }
            get { return _EmittedPulseGain; }
        }

        private double _FlangePulseGain = Double.MinValue;

        public double FlangePulseGain
        {
            set { _FlangePulseGain = value; }
            get { return _FlangePulseGain; }
        }

        private double _LevelPulseGain = Double.MinValue;

        public double LevelPulseGain
        {
            set { _LevelPulseGain = value; }
            get { return _LevelPulseGain; }
        }

        private double _InterfacePulseGain = Double.MinValue;

        public double InterfacePulseGain
        {
            set { _InterfacePulseGain = value; }
            get { return _InterfacePulseGain; }
        }
        private double _ProbeEndPulseGain = Double.MinValue;

        public double ProbeEndPulseGain
        {
            set { _ProbeEndPulseGain = value; }
            get { return _ProbeEndPulseGain; }
        }

        /// <summary>
        /// ParasitePulseGains is a double array while the parasite amplitudes are float arrays, so
        /// moving values between them needs an element-by-element conversion.
        /// </summary>
        private double[] _ParasitePulseGains = null;

        public double[] ParasitePulseGains
        {
            set { _ParasitePulseGains = value; }
            get { return _ParasitePulseGains; }
        }
        /// <summary>
        /// Each pulse status starts at EPulseFnStatus.NA; statuses are set independently of the
        /// positions, so a status can stay NA while its position holds a value.
        /// </summary>
        private EPulseFnStatus _EmittedPulseStatus = EPulseFnStatus.NA;

        public EPulseFnStatus EmittedPulseStatus
        {
            set { _EmittedPulseStatus = value; }
            get { return _EmittedPulseStatus; }
        }

        private EPulseFnStatus _FlangePulseStatus = EPulseFnStatus.NA;

        public EPulseFnStatus FlangePulseStatus
        {
            set { _FlangePulseStatus = value; }
            get { return _FlangePulseStatus; }
        }

        private EPulseFnStatus _LevelPulseStatus = EPulseFnStatus.NA;

        public EPulseFnStatus LevelPulseStatus
        {
            set { _LevelPulseStatus = value; }
            get { return _LevelPulseStatus; }
        }

        private EPulseFnStatus _InterfacePulseStatus = EPulseFnStatus.NA;

        public EPulseFnStatus InterfacePulseStatus
        {
            set { _InterfacePulseStatus = value; }
            get { return _InterfacePulseStatus; }
        }
        private EPulseFnStatus _ProbeEndPulseStatus = EPulseFnStatus.NA;

        public EPulseFnStatus ProbeEndPulseStatus
        {
            set { _ProbeEndPulseStatus = value; }
            get { return _ProbeEndPulseStatus; }
        }

     

        /// <summary>
        /// The five scalar AtDispGain amplitudes each default to float.MinValue, like the plain
        /// amplitudes.
        /// </summary>
        private float _EmittedPulseAmplitudeAtDispGain = float.MinValue;

        public float EmittedPulseAmplitudeAtDispGain
        {
            set { _EmittedPulseAmplitudeAtDispGain = value; }
            get { return _EmittedPulseAmplitudeAtDispGain; }
        }

        private float _FlangePulseAmplitudeAtDispGain = float.MinValue;

        public float FlangePulseAmplitudeAtDispGain
        {
            set { _FlangePulseAmplitudeAtDispGain = value; }
            get { return _FlangePulseAmplitudeAtDispGain; }
        }

        private float _LevelPulseAmplitudeAtDispGain = float.MinValue;

        public float LevelPulseAmplitudeAtDispGain
        {
            set { _LevelPulseAmplitudeAtDispGain = value; }
            get { return _LevelPulseAmplitudeAtDispGain; }
        }

        private float _InterfacePulseAmplitudeAtDispGain = float.MinValue;

        public float InterfacePulseAmplitudeAtDispGain
        {
            set { _InterfacePulseAmplitudeAtDispGain = value; }
            get { return _InterfacePulseAmplitudeAtDispGain; }
        }
        private float _ProbeEndPulseAmplitudeAtDispGain = float.MinValue;

        public float ProbeEndPulseAmplitudeAtDispGain
        {
            set { _ProbeEndPulseAmplitudeAtDispGain = value; }
            get { return _ProbeEndPulseAmplitudeAtDispGain; }
        }






        /// <summary>
        /// Oscilloscope zero is a float in both units, unlike the int pulse positions, so mixing
        /// the two needs a cast from float to int, which truncates toward zero: 12.7 becomes 12 and
        /// -12.7 becomes -12.
        /// </summary>
        private float _OscilloscopeZeroInTime = float.MinValue;

        public float OscilloscopeZeroInTime
        {
            set { _OscilloscopeZeroInTime = value; }
            get { return _OscilloscopeZeroInTime; }
        }

        private float _OscilloscopeZeroInDistance = float.MinValue;

        public float OscilloscopeZeroInDistance
        {
            set { _OscilloscopeZeroInDistance = value; }
            get { return _OscilloscopeZeroInDistance; }
        }







        /// <summary>
        /// The six InTime search bounds default to int.MinValue; setters do no checking, so nothing
        /// here keeps a start at or before its end.
        /// </summary>
        private int _LevelSearchStartPositionInTime = int.MinValue;

        public int LevelSearchStartPositionInTime
        {
            set { _LevelSearchStartPositionInTime = value; }
            get { return _LevelSearchStartPositionInTime; }
        }

        private int _LevelSearchEndPositionInTime = int.MinValue;

        public int LevelSearchEndPositionInTime
        {
            set { _LevelSearchEndPositionInTime = value; }
            get { return _LevelSearchEndPositionInTime; }
        }

        private int _InterfaceSearchStartPositionInTime = int.MinValue;

        public int InterfaceSearchStartPositionInTime
        {
            set { _InterfaceSearchStartPositionInTime = value; }
            get { return _InterfaceSearchStartPositionInTime; }
        }

        private int _InterfaceSearchEndPositionInTime = int.MinValue;

        public int InterfaceSearchEndPositionInTime
        {
            set { _InterfaceSearchEndPositionInTime = value; }
            get { return _InterfaceSearchEndPositionInTime; }
        }
        private int _ProbeEndSearchStartPositionInTime = int.MinValue;

        public int ProbeEndSearchStartPositionInTime
        {
            set { _ProbeEndSearchStartPositionInTime = value; }
            get { return _ProbeEndSearchStartPositionInTime; }
        }

        private int _ProbeEndSearchEndPositionInTime = int.MinValue;

        public int ProbeEndSearchEndPositionInTime
        {
            set { _ProbeEndSearchEndPositionInTime = value; }
            get { return _ProbeEndSearchEndPositionInTime; }
        }







        /// <summary>
        /// The InDistance search bounds mirror the InTime ones field for field but are stored
        /// separately, with the same int.MinValue default.
        /// </summary>
        private int _LevelSearchStartPositionInDistance = int.MinValue;

        public int LevelSearchStartPositionInDistance
        {
            set { _LevelSearchStartPositionInDistance = value; }
            get { return _LevelSearchStartPositionInDistance; }
        }

        private int _LevelSearchEndPositionInDistance = int.MinValue;

        public int LevelSearchEndPositionInDistance
        {
            set { _LevelSearchEndPositionInDistance = value; }
            get { return _LevelSearchEndPositionInDistance; }
        }

        private int _InterfaceSearchStartPositionInDistance = int.MinValue;

        public int InterfaceSearchStartPositionInDistance
        {
            set { _InterfaceSearchStartPositionInDistance = value; }
            get { return _InterfaceSearchStartPositionInDistance; }
        }

        private int _InterfaceSearchEndPositionInDistance = int.MinValue;

        public int InterfaceSearchEndPositionInDistance
        {
            set { _InterfaceSearchEndPositionInDistance = value; }
            get { return _InterfaceSearchEndPositionInDistance; }
        }
        private int _ProbeEndSearchStartPositionInDistance = int.MinValue;

        public int ProbeEndSearchStartPositionInDistance
        {
            set { _ProbeEndSearchStartPositionInDistance = value; }
            get { return _ProbeEndSearchStartPositionInDistance; }
        }

        private int _ProbeEndSearchEndPositionInDistance = int.MinValue;

        public int ProbeEndSearchEndPositionInDistance
        {
            set { _ProbeEndSearchEndPositionInDistance = value; }
            get { return _ProbeEndSearchEndPositionInDistance; }
        }






    

        /// <summary>
        /// OscilloscopeTimeValues and OscilloscopeDistanceValues are separate arrays of different
        /// element types, int and float, and nothing here checks that their lengths match.
        /// </summary>
        private int[] _OscilloscopeTimeValues = null;

       
       
        public int[] OscilloscopeTimeValues
        {
            set { _OscilloscopeTimeValues = value; }
            get { return _OscilloscopeTimeValues; }
        }

        
        /// <summary>
        /// Samples as 16-bit integers, range -32768 to 32767, kept alongside the float curves
        /// below; a wider value cannot be stored here without a cast.
        /// </summary>
        private Int16[] _CorrectedOscilloscope = null;

       

        /// <summary>
        /// CorrectedOscilloscope
        /// </summary>

           public Int16[] CorrectedOscilloscope
        {
            set { _CorrectedOscilloscope = value; }
            get { return _CorrectedOscilloscope; }
        }

        /// <summary>
        /// The total and corrected curves each come as a plain array and an AtDispGain array, four
        /// separate references in all.
        /// </summary>
        private float[] _TotalOscilloscopeAmplitudes = null;
        public float[] TotalOscilloscopeAmplitudes
        {
            set { _TotalOscilloscopeAmplitudes = value; }
            get { return _TotalOscilloscopeAmplitudes; }
        }

        private float[] _TotalOscilloscopeAmpsAtDispGain = null;

        public float[] TotalOscilloscopeAmpsAtDispGain
        {
            set { _TotalOscilloscopeAmpsAtDispGain = value; }
            get { return _TotalOscilloscopeAmpsAtDispGain; }
        }

        /// <summary>
        /// A float curve separate from the Int16 CorrectedOscilloscope, so assigning one leaves the
        /// other unchanged.
        /// </summary>
        private float[] _CorrectedOscilloscopeAmplitudes = null;

        public float[] CorrectedOscilloscopeAmplitudes
        {
            set { _CorrectedOscilloscopeAmplitudes = value; }
            get { return _CorrectedOscilloscopeAmplitudes; }
        }

        private float[] _CorrectedOscilloscopeAmpsAtDispGain = null;

        public float[] CorrectedOscilloscopeAmpsAtDispGain
        {
            set { _CorrectedOscilloscopeAmpsAtDispGain = value; }
            get { return _CorrectedOscilloscopeAmpsAtDispGain; }
        }

        private float[] _OscilloscopeDistanceValues = null;
        public float[] OscilloscopeDistanceValues
        {
            set { _OscilloscopeDistanceValues = value; }
            get { return _OscilloscopeDistanceValues; }
        }

        /// <summary>
        /// Output function names and their 4 mA and 20 mA values are all kept as strings, so any
        /// number in them must be parsed by the reader, and an empty string means unset.
        /// </summary>
        private string _OutputFunction1 = string.Empty;

        public string OutputFunction1
        {
            get { return _OutputFunction1; }
            set { _OutputFunction1 = value; }
        }

        private string _OutputFunction2 = string.Empty;

        public string OutputFunction2
        {
            get { return _OutputFunction2; }
            set { _OutputFunction2 = value; }
        }

        private string _OpFunc1_4mAValue = string.Empty;

        public string OpFunc1_4mAValue
        {
            get { return _OpFunc1_4mAValue; }
            set { _OpFunc1_4mAValue = value; }
        }
        private string _OpFunc1_20mAValue = string.Empty;

        public string OpFunc1_20mAValue
        {
            get { return _OpFunc1_20mAValue; }
            set { _OpFunc1_20mAValue = value; }
        }
        private string _OpFunc2_4mAValue = string.Empty;

        public string OpFunc2_4mAValue
        {
            get { return _OpFunc2_4mAValue; }
            set { _OpFunc2_4mAValue = value; }
        }
        private string _OpFunc2_20mAValue = string.Empty;

        public string OpFunc2_20mAValue
        {
            get { return _OpFunc2_20mAValue; }
            set { _OpFunc2_20mAValue = value; }
        }

        /// <summary>
        /// The FirstMeter arrays form another curve set with amplitude, AtDispGain amplitude,
        /// distance and time arrays; the time array is int while the distance array is float, as
        /// for the oscilloscope arrays.
        /// </summary>
        private float[] _FirstMeterAmplitudes = null;

        public float[] FirstMeterAmplitudes
        {
            set { _FirstMeterAmplitudes = value; }
            get { return _FirstMeterAmplitudes; }
        }

        private float[] _FirstMeterAmpsAtDispGain = null;

        public float[] FirstMeterAmpsAtDispGain
        {
            set { _FirstMeterAmpsAtDispGain = value; }
            get { return _FirstMeterAmpsAtDispGain; }
        }

        private float[] _FirstMeterDistanceValues = null;

        public float[] FirstMeterDistanceValues
        {
            set { _FirstMeterDistanceValues = value; }
            get { return _FirstMeterDistanceValues; }
        }

        private int[] _FirstMeterTimeValues = null;

        public int[] FirstMeterTimeValues
        {
            set { _FirstMeterTimeValues = value; }
            get { return _FirstMeterTimeValues; }
        }
        /// <summary>
        /// FirtsMeterAmpsAtForcedGain keeps this spelling in both field and property, so callers
        /// must use that exact name.
        /// </summary>
        private float[] _FirtsMeterAmpsAtForcedGain = null;

        public float[] FirtsMeterAmpsAtForcedGain
        {
            set { _FirtsMeterAmpsAtForcedGain = value; }
            get { return _FirtsMeterAmpsAtForcedGain; }
        }


        /// <summary>
        /// Threshold curves for interface and level each come in a plain and an AtDispGain form,
        /// all null until assigned.
        /// </summary>
        private float[] _InterfaceThresholdValues = null;

        public float[] InterfaceThresholdValues
        {
            set { _InterfaceThresholdValues = value; }
            get { return _InterfaceThresholdValues; }
        }

        private float[] _InterfaceThresholdValsAtDispGain = null;

        public float[] InterfaceThresholdValsAtDispGain
        {
            set { _InterfaceThresholdValsAtDispGain = value; }
            get { return _InterfaceThresholdValsAtDispGain; }
        }
        /// <summary>
        /// The level threshold pair is independent of the interface pair, so either pair can be
        /// null while the other is set.
        /// </summary>
        private float[] _LevelThresholdValues = null;

        public float[] LevelThresholdValues
        {
            set { _LevelThresholdValues = value; }
            get { return _LevelThresholdValues; }
        }

        private float[] _LevelThresholdValsAtDispGain = null;

        public float[] LevelThresholdValsAtDispGain
        {
            set { _LevelThresholdValsAtDispGain = value; }
            get { return _LevelThresholdValsAtDispGain; }
        }
        /// <summary>
        /// ApplicationMode, ConversionFlag and MeasuringMode are stored as strings rather than
        /// enums, so comparisons against them are plain ordinal, case-sensitive string comparisons
        /// under the default equality.
        /// </summary>
        private string _ApplicationMode = string.Empty;

        public string ApplicationMode
        {
            get { return _ApplicationMode; }
            set { _ApplicationMode = value; }
        }

        private string _ConversionFlag = string.Empty;

        public string ConversionFlag
        {
            get { return _ConversionFlag; }
            set { _ConversionFlag = value; }
        }

        private string _MeasuringMode = string.Empty;

        public string MeasuringMode
        {
            get { return _MeasuringMode; }
            set { _MeasuringMode = value; }
        }

        //Mirrored level
        private int _MirroredLevelInTime = int.MinValue;

        /// <summary>
        /// The mirrored level uses an int in time and a float in distance, each with its own type's
        /// MinValue as unset.
        /// </summary>
        public int MirroredLevelInTime
        {
            get { return _MirroredLevelInTime; }
            set { _MirroredLevelInTime = value; }
        }

        private float _MirroredLevelInDistance = float.MinValue;

        public float MirroredLevelInDistance
        {
            get { return _MirroredLevelInDistance; }
            set { _MirroredLevelInDistance = value; }
        }

        //forcedGain

        private float[][] _ParasitePulseAmpsAtForcedGain = null;

        /// <summary>
        /// A jagged array: the outer array and each inner array are separate references, so inner
        /// arrays may differ in length and any of them may be null even when the outer one is set.
        /// </summary>
        public float[][] ParasitePulseAmpsAtForcedGain
        {
            get { return _ParasitePulseAmpsAtForcedGain; }
            set
            {
                _ParasitePulseAmpsAtForcedGain = value;
            }
        }

        /// <summary>
        /// Static, so one table is shared by every instance and stays null until some code assigns
        /// it; creating a new TDRComputedData does not reset it.
        /// </summary>
        public static float[] AttenuationTable = null;
    }
}
