/*
 * Holds fixed string codes for device parameter choices, grouped by parameter, so other code can
 * compare or assign a selected value by name instead of by literal. The class has no state and no
 * methods, and every member is a public const string. Const values are compiled into any code that
 * uses them, so changing a value here means rebuilding those callers. Some groups repeat the same
 * codes for the same meaning, such as the three length-unit groups. Others reuse the same digits
 * for unrelated choices, so a code only has meaning together with its parameter.
 */
namespace SELTEVAN
{
    /// <summary>
    /// Members are reached through the type name, e.g. ParamValueCodes.Length_Unit_mm, so creating
    /// an instance gives nothing extra.
    /// </summary>
    public class ParamValueCodes
    {
        /// <summary>
        /// The same unit codes appear again in Table_LengthUnit_* and LinearTableUnit_*, and the mm
        /// and inch codes appear again in NozzleDia_Unit_*. A value read for one of these groups
        /// can be compared against another group's constant. The declaration order does not follow
        /// the numbers: mm is "49", while m is "45".
        /// </summary>
        public const string Length_Unit_mm = "49";
        public const string Length_Unit_cm = "48";
        public const string Length_Unit_m = "45";
        public const string Length_Unit_ft = "44";
        public const string Length_Unit_inch = "47";
        /// <summary>
        /// The two feet-and-inch resolutions and the custom unit sit at 240 to 242, apart from the
        /// 44 to 49 block of the single units. Custom unit "242" is also the custom entry of the
        /// conversion-unit table.
        /// </summary>
        public const string Length_Unit_ft_inch_1_16inch = "240";
        public const string Length_Unit_ft_inch_1_32inch = "241";
        public const string Length_Unit_custom_unit = "242";

        /// <summary>
        /// Each address code is the decimal text of the address itself, from "0" to "15", so
        /// HARTAddress_n equals n.ToString() for n in that range.
        /// </summary>
        public const string HARTAddress_0 = "0";
        public const string HARTAddress_1 = "1";
        public const string HARTAddress_2 = "2";
        public const string HARTAddress_3 = "3";
        public const string HARTAddress_4 = "4";
        public const string HARTAddress_5 = "5";
        public const string HARTAddress_6 = "6";
        public const string HARTAddress_7 = "7";
        public const string HARTAddress_8 = "8";
        public const string HARTAddress_9 = "9";
        public const string HARTAddress_10 = "10";
        public const string HARTAddress_11 = "11";
        public const string HARTAddress_12 = "12";
        public const string HARTAddress_13 = "13";
        public const string HARTAddress_14 = "14";
        public const string HARTAddress_15 = "15";

        /// <summary>
        /// These codes are compared as strings, so "1" matches but "01" or " 1" does not. The
        /// output 2 group below uses the same two values for the same names.
        /// </summary>
        public const string OutputRange1_3_8_to_20_5mA_NAMUR = "1";
        public const string OutputRange1_4_20mA = "0";

        public const string OutputRange2_3_8_to_20_5mA_NAMUR = "1";
        public const string OutputRange2_4_20mA = "0";

        /// <summary>
        /// Hold is "239" rather than the next digit, so a check that only accepts "0" or "1" would
        /// reject it. The output 2 group repeats these three values.
        /// </summary>
        public const string ErrorHandling1_3_6mA = "1";
        public const string ErrorHandling1_22mA = "0";
        public const string ErrorHandling1_Hold= "239";

        public const string ErrorHandling2_3_6mA = "1";
        public const string ErrorHandling2_22mA = "0";
        public const string ErrorHandling2_Hold = "239";

        //Additional Codes
        public const string Table_LengthUnit_m = "45"; 
        /// <summary>
        /// Second copy of the length-unit codes under table names, each equal to the Length_Unit_*
        /// constant of the same unit; for example, Table_LengthUnit_m and Length_Unit_m are both
        /// "45".
        /// </summary>
        public const string Table_LengthUnit_cm = "48"; 
        public const string Table_LengthUnit_mm = "49"; 
        public const string Table_LengthUnit_inch = "47"; 
        public const string Table_LengthUnit_ft = "44";
        public const string Table_LengthUnit_ft_inch_1_16inch = "240";
        public const string Table_LengthUnit_ft_inch_1_32inch = "241";
        public const string Table_LengthUnit_custom_unit = "242";

        /// <summary>
        /// Volume and mass codes share one list. The volume codes equal DevVolumeUnit_* and the
        /// mass codes equal DevMassUnit_*; for example, kg is "61" in both groups.
        /// </summary>
        public const string Table_ConversionUnit_m3 = "43"; 
        public const string Table_ConversionUnit_US_Gal = "40"; 
        public const string Table_ConversionUnit_GB_Gal = "42"; 
        public const string Table_ConversionUnit_L = "41"; 
        public const string Table_ConversionUnit_ft3 = "112";
        public const string Table_ConversionUnit_bbl = "46";
        public const string Table_ConversionUnit_tons = "62"; 
        public const string Table_ConversionUnit_kg = "61";
        public const string Table_ConversionUnit_US_tons = "64";
        public const string Table_ConversionUnit_GB_tons = "65";
        public const string Table_ConversionUnit_custom_unit = "242";

        /// <summary>
        /// Language codes run "0" to "8" with no gaps, one per language.
        /// </summary>
        public const string Dev_Language_English = "0"; 
        public const string Dev_Language_French = "1"; 
        public const string Dev_Language_Spanish = "2"; 
        public const string Dev_Language_Portuguese = "3"; 
        public const string Dev_Language_German = "4"; 
        public const string Dev_Language_Italian = "5"; 
        public const string Dev_Language_Japanese = "6"; 
        public const string Dev_Language_Mandarin = "7"; 
        public const string Dev_Language_Russian = "8"; 

        /// <summary>
        /// The suffix is not the stored value: TimeDelay_1 is "0", TimeDelay_3 is "1", TimeDelay_5
        /// is "2" and TimeDelay_10 is "3". Each code is the delay's position in the list.
        /// </summary>
        public const string TimeDelay_1= "0"; 
        public const string TimeDelay_3 = "1"; 
        public const string TimeDelay_5 = "2"; 
        public const string TimeDelay_10 = "3"; 

        /// <summary>
        /// The three display modes use the codes "0" to "2" in the order they are declared.
        /// </summary>
        public const string DisplayMode_Disable = "0"; 
        public const string DisplayMode_Auto_off = "1"; 
        public const string DisplayMode_Default_screen = "2"; 

        public const string DevVolumeUnit_m3 = "43";
        public const string DevVolumeUnit_L = "41";
        public const string DevVolumeUnit_US_Gal = "40";
        public const string DevVolumeUnit_GB_Gal = "42";
        public const string DevVolumeUnit_ft3 = "112";
        public const string DevVolumeUnit_bbl = "46";

        public const string DevMassUnit_tons = "62";
        public const string DevMassUnit_kg = "61";
        public const string DevMassUnit_US_tons = "64";
        public const string DevMassUnit_GB_tons = "65";

        /// <summary>
        /// The BaudRate group below uses the same "0", "1" and "2" codes, with the same first two
        /// rates.
        /// </summary>
        public const string DB_BaudRate_9600 = "0"; 
        public const string DB_BaudRate_19K2 = "1"; 
        public const string DB_BaudRate_38K2 = "2";

        public const string DB_Statistics_ON = "1"; 
        public const string DB_Statistics_OFF = "0";

        /// <summary>
        /// OFF is "2", not "0", so a stored "0" matches neither constant, and a zero test does not
        /// mean off for this parameter.
        /// </summary>
        public const string DB_Tlgrms_to_ext_GDC_ON = "1"; 
        public const string DB_Tlgrms_to_ext_GDC_OFF = "2";


        /// <summary>
        /// CustomUnit and Custom are both "3", so a stored "3" matches either name, and the two
        /// cannot be told apart. Vol_Density "2" exists only in this group.
        /// </summary>
        public const string ConversionFlag_Volume = "0";
        public const string ConversionFlag_Mass = "1";
        public const string ConversionFlag_CustomUnit = "3";
        public const string ConversionFlag_Custom = "3"; 
        public const string ConversionFlag_Vol_Density = "2"; 
        public const string ConversionFlag_None = "4"; 

        /// <summary>
        /// Volume, Mass, CustomUnit and None have the same codes as in ConversionFlag. The table
        /// type has no entry for "2".
        /// </summary>
        public const string ConversionTableType_Volume = "0";
        public const string ConversionTableType_Mass = "1";
        public const string ConversionTableType_CustomUnit = "3";
        public const string ConversionTableType_None = "4";
        /// <summary>
        /// These codes differ from the Tank_Middle_Shape group: cylindrical is "0" here but "2"
        /// there, and spherical is "2" here but "1" there.
        /// </summary>
        public const string TankShape_Cylindrical = "0";
        public const string TankShape_Cubical = "1";
        public const string TankShape_Spherical = "2";

        /// <summary>
        /// The codes do not follow declaration order: American is "2" and Asian is "1".
        /// </summary>
        public const string Edition_European = "0";
        public const string Edition_American = "2";
        public const string Edition_Asian = "1";

        /// <summary>
        /// Rectangular is "0", so these values cannot be used in place of TankShape_* even where
        /// the names match.
        /// </summary>
        public const string Tank_Middle_Shape_Cylindrical = "2";
        public const string Tank_Middle_Shape_Rectangular = "0";
        public const string Tank_Middle_Shape_Spherical = "1";

        /// <summary>
        /// Top shapes use "0" to "6" with the same name-to-code pairs as the first seven bottom
        /// shapes.
        /// </summary>
        public const string Tank_Top_Shape_Flat = "0";
        public const string Tank_Top_Shape_Cone = "1";
        public const string Tank_Top_Shape_DIN28011 = "2";
        public const string Tank_Top_Shape_DIN28013 = "3";
        public const string Tank_Top_Shape_Spherical = "4";
        public const string Tank_Top_Shape_Ellipsoidal = "5";
        public const string Tank_Top_Shape_DIN6618 = "6";

        public const string Tank_Bottom_Shape_Flat = "0";
        public const string Tank_Bottom_Shape_Cone = "1";
        public const string Tank_Bottom_Shape_DIN28011 = "2";
        public const string Tank_Bottom_Shape_DIN28013 = "3";
        public const string Tank_Bottom_Shape_Spherical = "4";
        public const string Tank_Bottom_Shape_Ellipsoidal = "5";
        public const string Tank_Bottom_Shape_DIN6618 = "6";
        /// <summary>
        /// Slant "7" exists only for the bottom; no top shape uses "7".
        /// </summary>
        public const string Tank_Bottom_Shape_Slant = "7";

        public const string Tank_Direction_Vertical = "0";
        public const string Tank_Direction_Horizontal = "1";

        /// <summary>
        /// Same codes as Length_Unit_*; only the fractional and custom names are shorter.
        /// </summary>
        public const string LinearTableUnit_mm = "49";
        public const string LinearTableUnit_cm = "48";
        public const string LinearTableUnit_m = "45";
        public const string LinearTableUnit_inch = "47";
        public const string LinearTableUnit_ft = "44";
        public const string LinearTableUnit_ft_inch_1_16 = "240";
        public const string LinearTableUnit_ft_inch_1_32 = "241";
        public const string LinearTableUnit_custom = "242";

        /// <summary>
        /// Access levels use the same digit as their level number, "0" to "4".
        /// </summary>
        public const string BaudRate_9600 = "0";
        public const string BaudRate_19K2 = "1";
        public const string BaudRate_38K4 = "2";
        public const string AccessLevel_LEVEL_0 = "0";
        public const string AccessLevel_LEVEL_1 = "1";
        public const string AccessLevel_LEVEL_2 = "2";
        public const string AccessLevel_LEVEL_3 = "3";
        public const string AccessLevel_LEVEL_4 = "4";

        /// <summary>
        /// Nozzle diameter units reuse the mm "49" and inch "47" codes of the length-unit groups.
        /// </summary>
        public const string NozzleDia_Unit_mm = "49";
        public const string NozzleDia_Unit_inch = "47";

        /// <summary>
        /// Each yes/no flag from here on maps No to "0" and Yes to "1", apart from ProductType
        /// further down.
        /// </summary>
        public const string UseDensity_No = "0";
        public const string UseDensity_Yes = "1";

        /// <summary>
        /// Angle, time base, density and current units each have one or two codes. Degrees is "1",
        /// while the other single-entry unit codes are "0".
        /// </summary>
        public const string AngleUnit_Deg = "1";

        public const string Microsec_m = "0";

        public const string DensityUnit_Kg_m3 = "0";

        public const string CurrentUnit_mA = "0";
        public const string CurrentUnit_microA = "1";

        public const string TimeUnit_sec = "0";
        public const string TimeUnit_min = "1";

        public const string Output2PresentFlag_No = "0";
        public const string Output2PresentFlag_Yes = "1";

        public const string SupervisorPasswdEnable_No = "0";
        public const string SupervisorPasswdEnable_Yes = "1";

        /// <summary>
        /// Measuring modes are "0" to "2" in declaration order.
        /// </summary>
        public const string MeasuringMode_Automatic = "0";
        public const string MeasuringMode_Direct = "1";
        public const string MeasuringMode_TBF = "2";

        /// <summary>
        /// Probe types run "0" to "6" in declaration order; the single and twin variants are
        /// separate entries.
        /// </summary>
        public const string SP_ProbeType_Single_Cable_Dia_4 = "0";
        public const string SP_ProbeType_Single_Cable_Dia_8 = "1";
        public const string SP_ProbeType_Single_Rod_Dia_8 = "2";
        public const string SP_ProbeType_Twin_Cable_Dia_4 = "3";
        public const string SP_ProbeType_Twin_Rod_Dia_8 = "4";
        public const string SP_ProbeType_Coax = "5";
        public const string SP_ProbeType_Reverse_Probe = "6";

        /// <summary>
        /// The codes run "0" to "9", each used once, but not in declaration order. TurnBuckle "6"
        /// and D38x245 "5" are listed before D12x100 "3" and D38x60 "4".
        /// </summary>
        public const string CounterWeightType_None = "0";
        public const string CounterWeightType_D20x100 = "1";
        public const string CounterWeightType_Chuck = "2";
        public const string CounterWeightType_TurnBuckle = "6";
        public const string CounterWeightType_D38x245 = "5";
        public const string CounterWeightType_D12x100 = "3";
        public const string CounterWeightType_D38x60 = "4";
        public const string CounterWeightType_Threaded_End = "7";
        public const string CounterWeightType_Crimped_End = "8";
        public const string CounterWeightType_Open_End = "9";

        /// <summary>
        /// The names do not equal the values: PlusOne is "2", MinusOne is "1", and ProbeEndPulse_0
        /// is "0".
        /// </summary>
        public const string ProbeEndPulse_PlusOne = "2";
        public const string ProbeEndPulse_MinusOne = "1";
        public const string ProbeEndPulse_0 = "0";

        public const string InstallationType_Socket = "0";
        public const string InstallationType_Nozzle = "1";
        public const string InstallationType_Stillwell = "2";

        public const string ProductSeparation_No = "0";
        public const string ProductSeparation_Yes = "1";

        /// <summary>
        /// No coating is "0" even though it is declared last.
        /// </summary>
        public const string SP_ProbeCoating_FEP_coated = "1";
        public const string SP_ProbeCoating_PVDF_coated = "2";
        public const string SP_ProbeCoating_PVC_coated = "3";
        public const string SP_ProbeCoating_No = "0";

        /// <summary>
        /// The full, empty and no-pulse search flags are three separate parameters that share the
        /// same "0"/"1" codes.
        /// </summary>
        public const string SP_PulseSearch_Full_No = "0";
        public const string SP_PulseSearch_Full_Yes = "1";
        public const string SP_PulseSearch_Empty_No = "0";
        public const string SP_PulseSearch_Empty_Yes = "1";
        public const string SP_PulseSearch_NoPulse_No = "0";
        public const string SP_PulseSearch_NoPulse_Yes = "1";

        public const string SP_FilterType_None = "0";
        public const string SP_FilterType_1 = "1";
        public const string SP_FilterType_2 = "2";

        public const string SP_Snapshot_1stm_No = "0";
        public const string SP_Snapshot_1stm_Yes = "1";
        public const string SP_Snapshot_Valid_No = "0";
        public const string SP_Snapshot_Valid_Yes = "1";

        public const string SP_Auto_calc_Er_No = "0";
        public const string SP_Auto_calc_Er_Yes = "1";

        public const string SP_Linearity_actv_No = "0";
        public const string SP_Linearity_actv_Yes = "1";

        /// <summary>
        /// Application modes run "0" to "9" in declaration order. The two level-and-interface modes
        /// take "8" and "9", after the reverse-probe mode "7".
        /// </summary>
        public const string ApplicationMode_Lev1LiqAir = "0";
        public const string ApplicationMode_LevGt2LiqAir = "1";
        public const string ApplicationMode_LevPowderNGranules = "2";
        public const string ApplicationMode_Int2LiqNoAir = "3";
        public const string ApplicationMode_IntGt2LiqNoAir = "4";
        public const string ApplicationMode_Int2LiqAir = "5";
        public const string ApplicationMode_IntGt2LiqAir = "6";
        public const string ApplicationMode_IntReverseProb = "7";
        public const string ApplicationMode_LevNInt2LiqAir = "8";
        public const string ApplicationMode_LevNIntGt2LiqAir = "9";

        /// <summary>
        /// Application types are "0" to "2", covering level, interface, and both.
        /// </summary>
        public const string ApplicationType_Lev = "0";
        public const string ApplicationType_Interface = "1";
        public const string ApplicationType_LevInterface = "2";

        /// <summary>
        /// Product codes run "0" to "11". Cereals, mineral and plastic come after Other "8".
        /// </summary>
        public const string Product_Acids = "0";
        public const string Product_Alcohols = "1";
        public const string Product_Base = "2";
        public const string Product_Hydrocarbon = "3";
        public const string Product_Liquidgas = "4";
        public const string Product_Mineraloil = "5";
        public const string Product_Solvent = "6";
        public const string Product_Waterbased = "7";
        public const string Product_Other = "8";
        public const string Product_Cereals = "9";
        public const string Product_Mineral = "10";
        public const string Product_Plastic = "11";


        public const string AirGapFlag_AirGap = "1";
        public const string AirGapFlag_NoAirGap = "0";

        public const string MixedFlag_Mixed = "1";
        public const string MixedFlag_UnMixed = "0";

        /// <summary>
        /// As with TimeDelay, the suffix is not the value: one product is "0", two is "1", and more
        /// than two is "2".
        /// </summary>
        public const string NumberOfProducts_1 = "0";
        public const string NumberOfProducts_2 = "1";
        public const string NumberOfProducts_Gt2 = "2";

        /// <summary>
        /// Unlike the other two-way flags, the first-declared entry, Liquid, is "1" and Solid is
        /// "0".
        /// </summary>
        public const string ProductType_Liquid = "1";
        public const string ProductType_Solid = "0";

        /// <summary>
        /// The codes are not in declaration order; for example, Level_volume is "8" and Layer is
        /// "4". The output 2 group repeats the same name-to-code pairs.
        /// </summary>
        public const string OutputFunction1_Level = "0";
        public const string OutputFunction1_Level_volume = "8";
        public const string OutputFunction1_Distance = "1";
        public const string OutputFunction1_Interface_level = "2";
        public const string OutputFunction1_Interface_distance = "3";
        public const string OutputFunction1_Interface_volume = "5";
        public const string OutputFunction1_Ullage_volume = "6";
        public const string OutputFunction1_Layer = "4";
        public const string OutputFunction1_Layer_volume = "7";
        public const string OutputFunction1_Ullage_mass = "10";
        public const string OutputFunction1_Level_mass = "9";

        public const string OutputFunction2_Level = "0";
        public const string OutputFunction2_Level_volume = "8";
        public const string OutputFunction2_Distance = "1";
        public const string OutputFunction2_Interface_level = "2";
        public const string OutputFunction2_Interface_distance = "3";
        public const string OutputFunction2_Interface_volume = "5";
        public const string OutputFunction2_Ullage_volume = "6";
        public const string OutputFunction2_Layer = "4";
        public const string OutputFunction2_Layer_volume = "7";
        public const string OutputFunction2_Ullage_mass = "10";
        public const string OutputFunction2_Level_mass = "9";

        /// <summary>
        /// Pulse types are "0" to "4" in declaration order.
        /// </summary>
        public const string PulseType_Reference = "0";
        public const string PulseType_Flange = "1";
        public const string PulseType_Level = "2";
        public const string PulseType_Interface = "3";
        public const string PulseType_ProbeEnd = "4";

        public const string InterfaceEnableFlag_No = "0";
        public const string InterfaceEnableFlag_Yes = "1";


        /// <summary>
        /// Option_n equals the digit n, from "0" to "9".
        /// </summary>
        public const string Option_0 = "0";
        public const string Option_1 = "1";
        public const string Option_2 = "2";
        public const string Option_3 = "3";
        public const string Option_4 = "4";
        public const string Option_5 = "5";
        public const string Option_6 = "6";
        public const string Option_7 = "7";
        public const string Option_8 = "8";
        public const string Option_9 = "9";

    }//End of Class
}
