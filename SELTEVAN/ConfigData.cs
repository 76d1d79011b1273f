/*
 * Holds one device's configuration as a set of parameter objects and exposes each one through a
 * public property, so other code can read or replace any parameter by name. Each parameter is a
 * private field typed as RangeConfigParam, ListConfigParam or TableTypeConfigParam. Its property
 * has the field's name plus the suffix _var, and it is a bare pass-through: the getter returns the
 * field as stored and the setter overwrites it, with no range check, conversion, notification or
 * other side effect. No field has an initializer, so each keeps its type's default until something
 * assigns it. A separate integer, NoOfParamsChanged, sits alongside the parameters, and nothing in
 * this class changes it.
 */
using com.obdavio.dtmgen.DTMOm;
namespace SELTEVAN
{
   public partial class ConfigData : DTMBaseClass
    {   private RangeConfigParam Output2LowerCalibrationPoint4mA;
        /// <summary>
        /// The output calibration points sit together here. Output2 has both a 4 mA and a 20 mA
        /// field, while Output1 has only the 20 mA field, so code that handles both outputs alike
        /// cannot assume matching members.
        /// </summary>
        private RangeConfigParam Output1UpperCalibrationPoint20mA;
        private RangeConfigParam Output2UpperCalibrationPoint20mA;
        /// <summary>
        /// LinearTableUnit is a single list-type choice, kept apart from the LinearizationTable
        /// table field declared further down.
        /// </summary>
        private ListConfigParam LinearTableUnit;
        private ListConfigParam MicroSec_cm;
        private ListConfigParam CurrentUnit_mA;
        /// <summary>
        /// TankHeight is one of several tank dimensions. The others (diameters, section heights,
        /// rectangle widths and depths) appear later and are not adjacent to this one.
        /// </summary>
        private RangeConfigParam TankHeight;
        private RangeConfigParam ProbeEndGain1;
        private RangeConfigParam SP_ReferenceGain;
        private RangeConfigParam SP_Option4;
        private RangeConfigParam ProbeEndThreshold2;
        private RangeConfigParam ProbeEndGain2;
        private RangeConfigParam ReferencePulseRange;
        private RangeConfigParam SP_Option3;
        private RangeConfigParam ProbeEndSearchStart;
        private RangeConfigParam ProbeEndSearchEnd;
        /// <summary>
        /// The Max and Min EpsilonR product limits are separate range parameters, and nothing here
        /// enforces that the maximum stays at or above the minimum.
        /// </summary>
        private RangeConfigParam MaxEpsilonRProduct;
        private RangeConfigParam MinEpsilonRProduct;
        private RangeConfigParam CountSearchMode;
        private RangeConfigParam AutoOffsetIteration;
        private ListConfigParam SnapshotValid;
        private ListConfigParam ReferencePulseSign;
        /// <summary>
        /// ModificationDetails, OperatorName, ServiceDate, HARTMessage and HARTDescriptor all use
        /// the same RangeConfigParam wrapper as numeric items such as TankHeight. The wrapper type
        /// therefore does not tell a caller what kind of value an item carries.
        /// </summary>
        private RangeConfigParam ModificationDetails;
        private RangeConfigParam IndexToTime;
        private RangeConfigParam OperatorName;
        private RangeConfigParam ServiceDate;
        private RangeConfigParam LongHARTAddress;
        private RangeConfigParam ExApproval;
        private RangeConfigParam HARTMessage;
        private RangeConfigParam HARTDescriptor;
        private RangeConfigParam FullArea;
        private RangeConfigParam LevelErrorCounter;
        /// <summary>
        /// LevelLostBit is a list-type item, while the counters on either side of it are
        /// range-type.
        /// </summary>
        private ListConfigParam LevelLostBit;
        private RangeConfigParam AssemblyNo;
        private RangeConfigParam InterfaceErrorCounter;
        private ListConfigParam XFerFunction;
        /// <summary>
        /// The access-level items for self test, reading self-test results, output test and
        /// calibration are ListConfigParam fields. MinSearchAmplitude is declared in the middle of
        /// this run, so the group is not contiguous.
        /// </summary>
        private ListConfigParam PerformSelfTestAccessLevel;
        private RangeConfigParam MinSearchAmplitude;
        private ListConfigParam ReadSelfTestResultsAccessLevel;
        private ListConfigParam OutputTestAccessLevel;
        private ListConfigParam CalibrationAccessLevel;
        /// <summary>
        /// CustomerMenu_5 is declared here, apart from CustomerMenu_1 to CustomerMenu_4 further
        /// down, so code that walks the customer menu items must reach all five names explicitly.
        /// </summary>
        private RangeConfigParam CustomerMenu_5;
        private ListConfigParam ErrorCurrentValue;
        private RangeConfigParam RectangleTopWidth;
        private RangeConfigParam RectangleMiddleWidth;
        private RangeConfigParam RectangleBottomWidth;
        private RangeConfigParam RectangleTopDepth;
        /// <summary>
        /// NamurComplianceFlag sits between RectangleTopDepth and RectangleMiddleDepth, so the
        /// rectangle fields are split by an unrelated list item.
        /// </summary>
        private ListConfigParam NamurComplianceFlag;
        private RangeConfigParam RectangleMiddleDepth;
        private RangeConfigParam RectangleBottomDepth;
        private RangeConfigParam TankTopDiameter;
        private RangeConfigParam TankMiddleDiameter;
        private RangeConfigParam TankBottomDiameter;
        private RangeConfigParam InstrumentFeatures;
        private RangeConfigParam SystemTime;
        private RangeConfigParam DelayBeforeCurrentError;
        /// <summary>
        /// The Passive error-current and Namur flags mirror ErrorCurrentValue and
        /// NamurComplianceFlag, but as separate fields. Setting one of a pair does not touch the
        /// other.
        /// </summary>
        private ListConfigParam PassiveErrorCurrentValue;
        private ListConfigParam PassiveNamurComplianceFlag;
        /// <summary>
        /// The four variable codes and the four variable units pair by position: Primary,
        /// Secondary, Tertiary and Fourth. Each is an independent list field, so keeping a code and
        /// its unit consistent is left to the code that sets them.
        /// </summary>
        private ListConfigParam PrimaryVariableCode;
        private ListConfigParam SecondaryVariableCode;
        private ListConfigParam TertiaryVariableCode;
        private ListConfigParam FourthVariableCode;
        private ListConfigParam PrimaryVariableUnits;
        private ListConfigParam SecondaryVariableUnits;
        private ListConfigParam TertiaryVariableUnits;
        private ListConfigParam FourthVariableUnits;
        private RangeConfigParam HARTNumberOfPreambles;
        private ListConfigParam ConversionTableType;
        private ListConfigParam SupervisorPasswdEnable;
        /// <summary>
        /// The tank shape and height fields are spread out. Top and middle shape are here,
        /// TankBottomShape is further down, and TankMiddleBottomHeight is the last field declared.
        /// </summary>
        private ListConfigParam TankTopShape;
        private ListConfigParam TankMiddleShape;
        private RangeConfigParam TankTopHeight;
        private RangeConfigParam TankMiddleHeight;
        private RangeConfigParam TankBottomHeight;
        private RangeConfigParam AngleOfInclination;
        private RangeConfigParam NormalModeDefaultStyle;
        private RangeConfigParam NormalModeDefaultParam;
        private RangeConfigParam CustomerMenu_1;
        private RangeConfigParam CustomerMenu_2;
        private RangeConfigParam CustomerMenu_3;
        private RangeConfigParam CustomerMenu_4;
        private ListConfigParam TankBottomShape;
        /// <summary>
        /// AccessLevel is declared among the display and customer-menu fields, but its property
        /// appears near the end, after the table properties.
        /// </summary>
        private ListConfigParam AccessLevel;
        private RangeConfigParam DSP_Active_Firmware_Version;
        private RangeConfigParam DSP_Passive_Firmware_Version;
        private RangeConfigParam ThresholdResponse;
        private RangeConfigParam ThresholdDistance;
        private RangeConfigParam ThresholdAmplitude;
        private RangeConfigParam ThresholdGain;
        private ListConfigParam UseDensity;
        private ListConfigParam Direction;
        private RangeConfigParam Thickness;
        private ListConfigParam AngleUnit;
        private RangeConfigParam DielectricConstant;
        private RangeConfigParam ResetType;
        private RangeConfigParam DistanceOfDevice;

        /// <summary>
        /// These are the only two TableTypeConfigParam fields. Every other parameter is a range or
        /// list wrapper, so code that handles the two tables needs to treat them separately from
        /// the rest.
        /// </summary>
        private TableTypeConfigParam ConversionTable;
        private TableTypeConfigParam LinearizationTable;
        /// <summary>
        /// The calibration current max/min points for the active output and the Passive set are
        /// four independent range fields. Nothing here ties a min point to its max point.
        /// </summary>
        private RangeConfigParam CalibCurrentValueMaxPoint;
        private RangeConfigParam CalibCurrentValueMinPoint;
        private RangeConfigParam PassiveCalibrationCurrentValueMaxPoint;
        private RangeConfigParam PassiveCalibrationCurrentValueMinPoint;
        /// <summary>
        /// The four DummyTestOutput fields differ by suffix (Vol, Len, Mass, NoUnit) and share the
        /// RangeConfigParam wrapper.
        /// </summary>
        private RangeConfigParam DummyTestOutputVol;
        private RangeConfigParam DummyTestOutputLen;
        private RangeConfigParam DummyTestOutputMass;
        private RangeConfigParam DummyTestOutputNoUnit;
        private RangeConfigParam InterfaceEnableKey;
        /// <summary>
        /// CONTRAST_LEVEL_HMI keeps its all-capitals form in both the field and the property name
        /// (CONTRAST_LEVEL_HMI_var), unlike the mixed-case names elsewhere.
        /// </summary>
        private ListConfigParam CONTRAST_LEVEL_HMI;
		private RangeConfigParam TankMiddleBottomHeight;
		
		

        #region "public variables"

        /// <summary>
        /// Every property in this region follows the same pattern. The getter returns whatever the
        /// field holds, null or default included, and the setter stores the given value as is, with
        /// no validation. A caller that read a parameter before a later set still holds the value
        /// it got, not the replacement.
        /// </summary>
        public RangeConfigParam Output2LowerCalibrationPoint4mA_var
        {
            // Reading does no lazy creation. If nothing has been assigned yet, the caller receives
            // the field's default and must handle it.
            get
            {
                return Output2LowerCalibrationPoint4mA;
            }
            set
            {
                // The stored value replaces the previous one outright, and null is accepted and
                // returned by later reads.
                Output2LowerCalibrationPoint4mA = value;
            }
        }

        public RangeConfigParam Output1UpperCalibrationPoint20mA_var
        {
            get
            {
                return Output1UpperCalibrationPoint20mA;
            }
            set
            {
                Output1UpperCalibrationPoint20mA = value;
            }
        }

        public RangeConfigParam Output2UpperCalibrationPoint20mA_var
        {
            get
            {
                return Output2UpperCalibrationPoint20mA;
            }
            set
            {
                Output2UpperCalibrationPoint20mA = value;
            }
        }

        /// <summary>
        /// LinearTableUnit_var exposes only the unit choice. The table data itself goes through
        /// LinearizationTable_var.
        /// </summary>
        public ListConfigParam LinearTableUnit_var
        {
            get
            {
                return LinearTableUnit;
            }
            set
            {
                LinearTableUnit = value;
            }
        }

        public ListConfigParam MicroSec_cm_var
        {
            get
            {
                return MicroSec_cm;
            }
            set
            {
                MicroSec_cm = value;
            }
        }

        public ListConfigParam CurrentUnit_mA_var
        {
            get
            {
                return CurrentUnit_mA;
            }
            set
            {
                CurrentUnit_mA = value;
            }
        }

        public RangeConfigParam TankHeight_var
        {
            get
            {
                return TankHeight;
            }
            set
            {
                TankHeight = value;
            }
        }

        public RangeConfigParam ProbeEndGain1_var
        {
            get
            {
                return ProbeEndGain1;
            }
            set
            {
                ProbeEndGain1 = value;
            }
        }

        public RangeConfigParam SP_ReferenceGain_var
        {
            get
            {
                return SP_ReferenceGain;
            }
            set
            {
                SP_ReferenceGain = value;
            }
        }

        public RangeConfigParam SP_Option4_var
        {
            get
            {
                return SP_Option4;
            }
            set
            {
                SP_Option4 = value;
            }
        }

        public RangeConfigParam ProbeEndThreshold2_var
        {
            get
            {
                return ProbeEndThreshold2;
            }
            set
            {
                ProbeEndThreshold2 = value;
            }
        }

        public RangeConfigParam ProbeEndGain2_var
        {
            get
            {
                return ProbeEndGain2;
            }
            set
            {
                ProbeEndGain2 = value;
            }
        }

        public RangeConfigParam ReferencePulseRange_var
        {
            get
            {
                return ReferencePulseRange;
            }
            set
            {
                ReferencePulseRange = value;
            }
        }

        public RangeConfigParam SP_Option3_var
        {
            get
            {
                return SP_Option3;
            }
            set
            {
                SP_Option3 = value;
            }
        }

        public RangeConfigParam ProbeEndSearchStart_var
        {
            get
            {
                return ProbeEndSearchStart;
            }
            set
            {
                ProbeEndSearchStart = value;
            }
        }

        public RangeConfigParam ProbeEndSearchEnd_var
        {
            get
            {
                return ProbeEndSearchEnd;
            }
            set
            {
                ProbeEndSearchEnd = value;
            }
        }

        public RangeConfigParam MaxEpsilonRProduct_var
        {
            get
            {
                return MaxEpsilonRProduct;
            }
            set
            {
                MaxEpsilonRProduct = value;
            }
        }

        public RangeConfigParam MinEpsilonRProduct_var
        {
            get
            {
                return MinEpsilonRProduct;
            }
            set
            {
                MinEpsilonRProduct = value;
            }
        }

        public RangeConfigParam CountSearchMode_var
        {
            get
            {
                return CountSearchMode;
            }
            set
            {
                CountSearchMode = value;
            }
        }

        public RangeConfigParam AutoOffsetIteration_var
        {
            get
            {
                return AutoOffsetIteration;
            }
            set
            {
                AutoOffsetIteration = value;
            }
        }

        public ListConfigParam SnapshotValid_var
        {
            get
            {
                return SnapshotValid;
            }
            set
            {
                SnapshotValid = value;
            }
        }

        public ListConfigParam ReferencePulseSign_var
        {
            get
            {
                return ReferencePulseSign;
            }
            set
            {
                ReferencePulseSign = value;
            }
        }

        public RangeConfigParam ModificationDetails_var
        {
            get
            {
                return ModificationDetails;
            }
            set
            {
                ModificationDetails = value;
            }
        }

        public RangeConfigParam IndexToTime_var
        {
            get
            {
                return IndexToTime;
            }
            set
            {
                IndexToTime = value;
            }
        }

        public RangeConfigParam OperatorName_var
        {
            get
            {
                return OperatorName;
            }
            set
            {
                OperatorName = value;
            }
        }

        public RangeConfigParam ServiceDate_var
        {
            get
            {
                return ServiceDate;
            }
            set
            {
                ServiceDate = value;
            }
        }

        /// <summary>
        /// The HART-related items (address, message, descriptor and, further down, the preamble
        /// count) are each exposed separately. Nothing here keeps them in step with one another.
        /// </summary>
        public RangeConfigParam LongHARTAddress_var
        {
            get
            {
                return LongHARTAddress;
            }
            set
            {
                LongHARTAddress = value;
            }
        }

        public RangeConfigParam ExApproval_var
        {
            get
            {
                return ExApproval;
            }
            set
            {
                ExApproval = value;
            }
        }

        public RangeConfigParam HARTMessage_var
        {
            get
            {
                return HARTMessage;
            }
            set
            {
                HARTMessage = value;
            }
        }

        public RangeConfigParam HARTDescriptor_var
        {
            get
            {
                return HARTDescriptor;
            }
            set
            {
                HARTDescriptor = value;
            }
        }

        public RangeConfigParam FullArea_var
        {
            get
            {
                return FullArea;
            }
            set
            {
                FullArea = value;
            }
        }

        public RangeConfigParam LevelErrorCounter_var
        {
            get
            {
                return LevelErrorCounter;
            }
            set
            {
                LevelErrorCounter = value;
            }
        }

        public ListConfigParam LevelLostBit_var
        {
            get
            {
                return LevelLostBit;
            }
            set
            {
                LevelLostBit = value;
            }
        }

        public RangeConfigParam AssemblyNo_var
        {
            get
            {
                return AssemblyNo;
            }
            set
            {
                AssemblyNo = value;
            }
        }

        public RangeConfigParam InterfaceErrorCounter_var
        {
            get
            {
                return InterfaceErrorCounter;
            }
            set
            {
                InterfaceErrorCounter = value;
            }
        }

        public ListConfigParam XFerFunction_var
        {
            get
            {
                return XFerFunction;
            }
            set
            {
                XFerFunction = value;
            }
        }

        /// <summary>
        /// Each access-level property hands out its own ListConfigParam field. Changing one, such
        /// as calibration access, leaves the other access levels and the general AccessLevel
        /// unchanged.
        /// </summary>
        public ListConfigParam PerformSelfTestAccessLevel_var
        {
            get
            {
                return PerformSelfTestAccessLevel;
            }
            set
            {
                PerformSelfTestAccessLevel = value;
            }
        }

        public RangeConfigParam MinSearchAmplitude_var
        {
            get
            {
                return MinSearchAmplitude;
            }
            set
            {
                MinSearchAmplitude = value;
            }
        }

        public ListConfigParam ReadSelfTestResultsAccessLevel_var
        {
            get
            {
                return ReadSelfTestResultsAccessLevel;
            }
            set
            {
                ReadSelfTestResultsAccessLevel = value;
            }
        }

        public ListConfigParam OutputTestAccessLevel_var
        {
            get
            {
                return OutputTestAccessLevel;
            }
            set
            {
                OutputTestAccessLevel = value;
            }
        }

        public ListConfigParam CalibrationAccessLevel_var
        {
            get
            {
                return CalibrationAccessLevel;
            }
            set
            {
                CalibrationAccessLevel = value;
            }
        }

        public RangeConfigParam CustomerMenu_5_var
        {
            get
            {
                return CustomerMenu_5;
            }
            set
            {
                CustomerMenu_5 = value;
            }
        }

        public ListConfigParam ErrorCurrentValue_var
        {
            get
            {
                return ErrorCurrentValue;
            }
            set
            {
                ErrorCurrentValue = value;
            }
        }
        
        public RangeConfigParam RectangleTopWidth_var
        {
            get
            {
                return RectangleTopWidth;
            }
            set
            {
                RectangleTopWidth = value;
            }
        }

        public RangeConfigParam RectangleMiddleWidth_var
        {
            get
            {
                return RectangleMiddleWidth;
            }
            set
            {
                RectangleMiddleWidth = value;
            }
        }

        public RangeConfigParam RectangleBottomWidth_var
        {
            get
            {
                return RectangleBottomWidth;
            }
            set
            {
                RectangleBottomWidth = value;
            }
        }

        public RangeConfigParam RectangleTopDepth_var
        {
            get
            {
                return RectangleTopDepth;
            }
            set
            {
                RectangleTopDepth = value;
            }
        }
        
        public ListConfigParam NamurComplianceFlag_var
        {
            get
            {
                return NamurComplianceFlag;
            }
            set
            {
                NamurComplianceFlag = value;
            }
        }

        public RangeConfigParam RectangleMiddleDepth_var
        {
            get
            {
                return RectangleMiddleDepth;
            }
            set
            {
                RectangleMiddleDepth = value;
            }
        }

        public RangeConfigParam RectangleBottomDepth_var
        {
            get
            {
                return RectangleBottomDepth;
            }
            set
            {
                RectangleBottomDepth = value;
            }
        }

        public RangeConfigParam TankTopDiameter_var
        {
            get
            {
                return TankTopDiameter;
            }
            set
            {
                TankTopDiameter = value;
            }
        }

        public RangeConfigParam TankMiddleDiameter_var
        {
            get
            {
                return TankMiddleDiameter;
            }
            set
            {
                TankMiddleDiameter = value;
            }
        }

        public RangeConfigParam TankBottomDiameter_var
        {
            get
            {
                return TankBottomDiameter;
            }
            set
            {
                TankBottomDiameter = value;
            }
        }

        public RangeConfigParam InstrumentFeatures_var
        {
            get
            {
                return InstrumentFeatures;
            }
            set
            {
                InstrumentFeatures = value;
            }
        }

        public RangeConfigParam SystemTime_var
        {
            get
            {
                return SystemTime;
            }
            set
            {
                SystemTime = value;
            }
        }

        public RangeConfigParam DelayBeforeCurrentError_var
        {
            get
            {
                return DelayBeforeCurrentError;
            }
            set
            {
                DelayBeforeCurrentError = value;
            }
        }

        public ListConfigParam PassiveErrorCurrentValue_var
        {
            get
            {
                return PassiveErrorCurrentValue;
            }
            set
            {
                PassiveErrorCurrentValue = value;
            }
        }

        public ListConfigParam PassiveNamurComplianceFlag_var
        {
            get
            {
                return PassiveNamurComplianceFlag;
            }
            set
            {
                PassiveNamurComplianceFlag = value;
            }
        }

        /// <summary>
        /// Reading the primary variable code and its unit takes two calls, PrimaryVariableCode_var
        /// and PrimaryVariableUnits_var, because neither property refers to the other.
        /// </summary>
        public ListConfigParam PrimaryVariableCode_var
        {
            get
            {
                return PrimaryVariableCode;
            }
            set
            {
                PrimaryVariableCode = value;
            }
        }

        public ListConfigParam SecondaryVariableCode_var
        {
            get
            {
                return SecondaryVariableCode;
            }
            set
            {
                SecondaryVariableCode = value;
            }
        }

        public ListConfigParam TertiaryVariableCode_var
        {
            get
            {
                return TertiaryVariableCode;
            }
            set
            {
                TertiaryVariableCode = value;
            }
        }

        public ListConfigParam FourthVariableCode_var
        {
            get
            {
                return FourthVariableCode;
            }
            set
            {
                FourthVariableCode = value;
            }
        }

        public ListConfigParam PrimaryVariableUnits_var
        {
            get
            {
                return PrimaryVariableUnits;
            }
            set
            {
                PrimaryVariableUnits = value;
            }
        }

        public ListConfigParam SecondaryVariableUnits_var
        {
            get
            {
                return SecondaryVariableUnits;
            }
            set
            {
                SecondaryVariableUnits = value;
            }
        }

        public ListConfigParam TertiaryVariableUnits_var
        {
            get
            {
                return TertiaryVariableUnits;
            }
            set
            {
                TertiaryVariableUnits = value;
            }
        }

        public ListConfigParam FourthVariableUnits_var
        {
            get
            {
                return FourthVariableUnits;
            }
            set
            {
                FourthVariableUnits = value;
            }
        }

        public RangeConfigParam HARTNumberOfPreambles_var
        {
            get
            {
                return HARTNumberOfPreambles;
            }
            set
            {
                HARTNumberOfPreambles = value;
            }
        }

        public ListConfigParam ConversionTableType_var
        {
            get
            {
                return ConversionTableType;
            }
            set
            {
                ConversionTableType = value;
            }
        }

        public ListConfigParam SupervisorPasswdEnable_var
        {
            get
            {
                return SupervisorPasswdEnable;
            }
            set
            {
                SupervisorPasswdEnable = value;
            }
        }

        public ListConfigParam TankTopShape_var
        {
            get
            {
                return TankTopShape;
            }
            set
            {
                TankTopShape = value;
            }
        }

        public ListConfigParam TankMiddleShape_var
        {
            get
            {
                return TankMiddleShape;
            }
            set
            {
                TankMiddleShape = value;
            }
        }

        public RangeConfigParam TankTopHeight_var
        {
            get
            {
                return TankTopHeight;
            }
            set
            {
                TankTopHeight = value;
            }
        }

        public RangeConfigParam TankMiddleHeight_var
        {
            get
            {
                return TankMiddleHeight;
            }
            set
            {
                TankMiddleHeight = value;
            }
        }

        public RangeConfigParam TankBottomHeight_var
        {
            get
            {
                return TankBottomHeight;
            }
            set
            {
                TankBottomHeight = value;
            }
        }

        public RangeConfigParam AngleOfInclination_var
        {
            get
            {
                return AngleOfInclination;
            }
            set
            {
                AngleOfInclination = value;
            }
        }

        public RangeConfigParam NormalModeDefaultStyle_var
        {
            get
            {
                return NormalModeDefaultStyle;
            }
            set
            {
                NormalModeDefaultStyle = value;
            }
        }

        public RangeConfigParam NormalModeDefaultParam_var
        {
            get
            {
                return NormalModeDefaultParam;
            }
            set
            {
                NormalModeDefaultParam = value;
            }
        }

        /// <summary>
        /// CustomerMenu_1_var through CustomerMenu_4_var are declared in sequence, while
        /// CustomerMenu_5_var is earlier in the region, next to its field's position.
        /// </summary>
        public RangeConfigParam CustomerMenu_1_var
        {
            get
            {
                return CustomerMenu_1;
            }
            set
            {
                CustomerMenu_1 = value;
            }
        }

        public RangeConfigParam CustomerMenu_2_var
        {
            get
            {
                return CustomerMenu_2;
            }
            set
            {
                CustomerMenu_2 = value;
            }
        }

        public RangeConfigParam CustomerMenu_3_var
        {
            get
            {
                return CustomerMenu_3;
            }
            set
            {
                CustomerMenu_3 = value;
            }
        }

        public RangeConfigParam CustomerMenu_4_var
        {
            get
            {
                return CustomerMenu_4;
            }
            set
            {
                CustomerMenu_4 = value;
            }
        }

        public ListConfigParam TankBottomShape_var
        {
            get
            {
                return TankBottomShape;
            }
            set
            {
                TankBottomShape = value;
            }
        }

        public RangeConfigParam DSP_Active_Firmware_Version_var
        {
            get
            {
                return DSP_Active_Firmware_Version;
            }
            set
            {
                DSP_Active_Firmware_Version = value;
            }
        }

        public RangeConfigParam DSP_Passive_Firmware_Version_var
        {
            get
            {
                return DSP_Passive_Firmware_Version;
            }
            set
            {
                DSP_Passive_Firmware_Version = value;
            }
        }
        public RangeConfigParam ThresholdResponse_var
        {
            get
            {
                return ThresholdResponse;
            }
            set
            {
                ThresholdResponse = value;
            }
        }
        public RangeConfigParam ThresholdDistance_var
        {
            get
            {
                return ThresholdDistance;
            }
            set
            {
                ThresholdDistance = value;
            }
        }
        public RangeConfigParam ThresholdAmplitude_var
        {
            get
            {
                return ThresholdAmplitude;
            }
            set
            {
                ThresholdAmplitude = value;
            }
        }
        public RangeConfigParam ThresholdGain_var
        {
            get
            {
                return ThresholdGain;
            }
            set
            {
                ThresholdGain = value;
            }
        }
        public ListConfigParam UseDensity_var
        {
            get
            {
                return UseDensity;
            }
            set
            {
                UseDensity = value;
            }
        }
        public ListConfigParam Direction_var
        {
            get
            {
                return Direction;
            }
            set
            {
                Direction = value;
            }
        }
        public RangeConfigParam Thickness_var
        {
            get
            {
                return Thickness;
            }
            set
            {
                Thickness = value;
            }
        }
        public ListConfigParam AngleUnit_var
        {
            get
            {
                return AngleUnit;
            }
            set
            {
                AngleUnit = value;
            }
        }
        public RangeConfigParam DielectricConstant_var
        {
            get
            {
                return DielectricConstant;
            }
            set
            {
                DielectricConstant = value;
            }
        }
        public RangeConfigParam ResetType_var
        {
            get
            {
                return ResetType;
            }
            set
            {
                ResetType = value;
            }
        }
        public RangeConfigParam DistanceOfDevice_var
        {
            get
            {
                return DistanceOfDevice;
            }
            set
            {
                DistanceOfDevice = value;
            }
        }
        /// <summary>
        /// The two table properties return the whole TableTypeConfigParam field. Replacing a table
        /// means assigning a new object here, and the setter does not inspect its contents.
        /// </summary>
        public TableTypeConfigParam ConversionTable_var
        {
            get
            {
                return ConversionTable;
            }
            set
            {
                ConversionTable = value;
            }
        }
        public TableTypeConfigParam LinearizationTable_var
        {
            get
            {
                return LinearizationTable;
            }
            set
            {
                LinearizationTable = value;
            }
        }

        /// <summary>
        /// The property order in this region does not follow the field order. AccessLevel_var comes
        /// here although its field is declared among the display items.
        /// </summary>
        public ListConfigParam AccessLevel_var
        {
            get
            {
                return AccessLevel;
            }
            set
            {
                AccessLevel = value;
            }
        }

        /// <summary>
        /// The active calibration max/min current properties are independent of the Passive ones
        /// that follow, so updating one output's calibration leaves the other's fields as they
        /// were.
        /// </summary>
        public RangeConfigParam CalibCurrentValueMaxPoint_var
        {
            get
            {
                return CalibCurrentValueMaxPoint;
            }
            set
            {
                CalibCurrentValueMaxPoint = value;
            }
        }

        public RangeConfigParam CalibCurrentValueMinPoint_var
        {
            get
            {
                return CalibCurrentValueMinPoint;
            }
            set
            {
                CalibCurrentValueMinPoint = value;
            }
        }
        public RangeConfigParam PassiveCalibrationCurrentValueMaxPoint_var
        {
            get
            {
                return PassiveCalibrationCurrentValueMaxPoint;
            }
            set
            {
                PassiveCalibrationCurrentValueMaxPoint = value;
            }
        }
        public RangeConfigParam PassiveCalibrationCurrentValueMinPoint_var
        {
            get
            {
                return PassiveCalibrationCurrentValueMinPoint;
            }
            set
            {
                PassiveCalibrationCurrentValueMinPoint = value;
            }
        }

        public RangeConfigParam DummyTestOutputVol_var
        {
            get
            {
                return DummyTestOutputVol;
            }
            set
            {
                DummyTestOutputVol = value;
            }
        }

        public RangeConfigParam DummyTestOutputLen_var
        {
            get
            {
                return DummyTestOutputLen;
            }
            set
            {
                DummyTestOutputLen = value;
            }
        }

        public RangeConfigParam DummyTestOutputMass_var
        {
            get
            {
                return DummyTestOutputMass;
            }
            set
            {
                DummyTestOutputMass = value;
            }
        }

        public RangeConfigParam DummyTestOutputNoUnit_var
        {
            get
            {
                return DummyTestOutputNoUnit;
            }
            set
            {
                DummyTestOutputNoUnit = value;
            }
        }

        public RangeConfigParam InterfaceEnableKey_var
        {
            get
            {
                return InterfaceEnableKey;
            }
            set
            {
                InterfaceEnableKey = value;
            }
        }
		
       
        /// <summary>
        /// The upper-case name is used as it stands, and callers must match it exactly.
        /// </summary>
        public ListConfigParam CONTRAST_LEVEL_HMI_var
        {
            get
            {
                return CONTRAST_LEVEL_HMI;
            }
            set
            {
                CONTRAST_LEVEL_HMI = value;
            }
        }	
		
		
		
		
		/// <summary>
		/// TankMiddleBottomHeight_var is the last parameter property and follows the same unchecked
		/// get/set pattern as the rest.
		/// </summary>
		public RangeConfigParam TankMiddleBottomHeight_var
        {
            get
            {
                return TankMiddleBottomHeight;
            }
            set
            {
                TankMiddleBottomHeight = value;
            }
        }
		
        #endregion
        /// <summary>
        /// Backing store for NoOfParamsChanged. An int field starts at 0, and none of the parameter
        /// setters above increment it, so its value is only what outside code writes.
        /// </summary>
        private int _NoOfParamsChanged;

        /// <summary>
        /// A plain integer counter kept beside the parameters. Setting any _var property does not
        /// change it, so code that changes parameters and wants this count kept must update it
        /// itself.
        /// </summary>
        public int NoOfParamsChanged
        {
            get { return _NoOfParamsChanged; }
            // Any int is accepted here, including negative values. The setter does no bounds or
            // overflow check.
            set { _NoOfParamsChanged = value; }
        }
    }
}
