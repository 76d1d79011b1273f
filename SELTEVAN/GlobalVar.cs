using System;
namespace SELTEVAN 
{
  #region GlobalVar
  /// <summary>
  /// Holds only constants and static fields; the statics are process-wide shared state, not
  /// per-instance values.
  /// </summary>
  public struct GlobalVar 
  {
    public const int LANG_ID_GERMAN   = 1031;
	public const int LANG_ID_ENGLISH  = 1033;
    
    //Standard definitions for oscilloscope:
    public const int NON_OVERLAPPED_POINTS    = 64;
    public const int POINTS_PER_WINDOW        = 256; //Non overlapped points + Engineering constant which avoids Electronic voltage lift.
    public const float ELECTRONIC_VOLTAGE_OFFSET = 1.25F;
    /// <summary>
    /// Same offset as ELECTRONIC_VOLTAGE_OFFSET expressed in mV: 1.25 * OSC_AMP_CONV_FACTOR (1000)
    /// = 1250. Change both together.
    /// </summary>
    public const int ELECTRONIC_VOLTAGE_OFFSET_MV =1250;
    public const short MAX_OSCILLOSCOPE_AMPLITUDE = 512;
    public const byte NO_GAIN_LEVELS = 8;
    public const string DEVICE_PSWD = "<DEVICE_PASSWORD>";
    public const double GAIN_RATIO = 1.00;
    public const int NO_OF_FLAGS  = 18;
    /// <summary>
    /// The MinValue markers flag a missing value, so a genuine reading equal to MinValue cannot be
    /// told apart from "invalid".
    /// </summary>
    public const int INVALID_VAL_INT = Int32.MinValue ; //0x80000000;
    public const float INVALID_VAL_FLOAT = float.MinValue;
    public const double INVALID_VAL_DOUBLE = double.MinValue;
    public const int OSC_AMP_CONV_FACTOR = 1000; //To convert in mV
    public const int DEFAULT_OSC_GAIN = 5;
    public const int OSC_GRPH_DISP_GAIN = 7;
    public const int REFERENCE_PULSE_GAIN = 0;
    public const int OSC_SCALING =4;
    public const int MIN_AMPLITUDE = 128;
    /// <summary>
    /// Keep CurrLangID and CurrLangName in step: 1033 pairs with "en".
    /// </summary>
    public static int CurrLangID        = LANG_ID_ENGLISH; 
	public static string CurrLangName   = "en";

    public static int CultureIDEnlish   = 1;
    public static int CultureIDGerman   = 2;
    public static int CurrCultureID     = CultureIDEnlish;

    /// <summary>
    /// Both tables have NO_GAIN_LEVELS (8) entries indexed by gain level 0..7. The thresholds halve
    /// per level: 16384 &gt;&gt; 7 = 128, which equals MIN_AMPLITUDE.
    /// </summary>
    public static readonly int [] GainTable = {2,4,8,16,32,64,128,255};
    public static readonly int[] GainThresholdMappingTable = {16384,8192,4096,2048,1024,512,256,128};

    //Global constant to hold the value of Probe Type
    //ProbeType is introduced due to the changes in the Wizard due to the IEC specifications
    public static string Current_ProbeType = "4";
    public static string AppSetup_ProbeType = "4";
    public static bool IsProbeChanged = false;

    public static bool NewDependencies = false;

    // Old dependencies changes
    public static bool VersionLessThan73 = false;

    //Used to check the version to change on Edit->Copy and DeviceId -> No pressure device
    //Also used in the OperationStatus method of MeasurementsScrn.cs
    public static bool VersionLessThan77 = false;
  }
  #endregion
} //end of namespace
