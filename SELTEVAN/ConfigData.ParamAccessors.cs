/*
 * Gives each ConfigData parameter member a second public name ending in _var, so code outside the
 * class can read a parameter, or put another one in its place, through an ordinary property. No
 * wrapper keeps any state of its own. Its getter returns the member named in its trailing comment,
 * and its setter assigns the incoming value to that member, so both names reach the same member.
 * Each wrapper is typed ListConfigParam or RangeConfigParam to match its member, and none of them
 * checks, converts or reports what passes through it. The wrappers do not depend on one another,
 * so callers can use them in any order.
 */
using com.obdavio.dtmgen.DTMOm;


namespace SELTEVAN
{
    /// <summary>
    /// This class is used to create a reference for ConfigData class which stores the current values of 
    /// the ConfigData Parameters.
    /// </summary>
    public partial class ConfigData : DTMBaseClass
    {

#region variable for accessing config params.
		/// <summary>
		/// The _var suffix is needed because C# allows one member of a given name per class,
		/// counting every partial part, so this wrapper cannot also be called NozzleDia_Unit;
		/// without the suffix the class would not compile.
		/// </summary>
		public ListConfigParam NozzleDia_Unit_var   /* NozzleDia_Unit */
		{
			// Reading NozzleDia_Unit_var is the same as reading NozzleDia_Unit directly. Nothing
			// is cached in the wrapper, so a change made through either name shows through the
			// other on the next read.
			get{ return NozzleDia_Unit;   }
			// Nothing is checked before the assignment: whatever the caller passes goes to
			// NozzleDia_Unit unchanged, so any validation or side effect has to come from that
			// member itself, not from this property.
			set { NozzleDia_Unit = value;   } 
		}


		/// <summary>
		/// Works like NozzleDia_Unit_var; every wrapper below follows the same two-line pattern and
		/// differs only in the member it reaches and its declared type.
		/// </summary>
		public ListConfigParam Length_Unit_var   /* Length_Unit */
		{
			get{ return Length_Unit;   }
			set { Length_Unit = value;   } 
		}


		/// <summary>
		/// The declared type has to stay assignable both ways with Probe_Length, because the getter
		/// hands the member out as a RangeConfigParam and the setter stores a RangeConfigParam into
		/// it; changing the member's type means changing this line too.
		/// </summary>
		public RangeConfigParam Probe_Length_var   /* Probe_Length */
		{
			get{ return Probe_Length;   }
			set { Probe_Length = value;   } 
		}


		public ListConfigParam TimeUnit_sec_var   /* TimeUnit_sec */
		{
			get{ return TimeUnit_sec;   }
			set { TimeUnit_sec = value;   } 
		}


		/// <summary>
		/// Nozzle_Height, NozzleDiameter and NozzleDia_Unit are separate members with separate
		/// wrappers. Setting one through its wrapper leaves the other two as they were, and nothing
		/// here converts a size when the unit changes.
		/// </summary>
		public RangeConfigParam Nozzle_Height_var   /* Nozzle_Height */
		{
			get{ return Nozzle_Height;   }
			set { Nozzle_Height = value;   } 
		}


		public ListConfigParam InterfaceEnableFlag_var   /* InterfaceEnableFlag */
		{
			get{ return InterfaceEnableFlag;   }
			set { InterfaceEnableFlag = value;   } 
		}


		/// <summary>
		/// Output2PresentFlag is stored apart from OutputFunction2, OutputRange2 and
		/// ErrorHandling2. Writing this wrapper does not touch those, so any dependence between
		/// them is left to callers or to the members.
		/// </summary>
		public ListConfigParam Output2PresentFlag_var   /* Output2PresentFlag */
		{
			get{ return Output2PresentFlag;   }
			set { Output2PresentFlag = value;   } 
		}


		/// <summary>
		/// Custom_Unit and Custom_Length_Ratio are separate RangeConfigParam members. Each has its
		/// own wrapper, and assigning one leaves the other unchanged.
		/// </summary>
		public RangeConfigParam Custom_Unit_var   /* Custom_Unit */
		{
			get{ return Custom_Unit;   }
			set { Custom_Unit = value;   } 
		}


		public RangeConfigParam Custom_Length_Ratio_var   /* Custom_Length_Ratio */
		{
			get{ return Custom_Length_Ratio;   }
			set { Custom_Length_Ratio = value;   } 
		}


		public ListConfigParam CounterWeightType_var   /* CounterWeightType */
		{
			get{ return CounterWeightType;   }
			set { CounterWeightType = value;   } 
		}


		public RangeConfigParam Detection_Delay_var   /* Detection_Delay */
		{
			get{ return Detection_Delay;   }
			set { Detection_Delay = value;   } 
		}


		public RangeConfigParam Blocking_Distance_var   /* Blocking_Distance */
		{
			get{ return Blocking_Distance;   }
			set { Blocking_Distance = value;   } 
		}


		/// <summary>
		/// Unlike most wrappers here, the member is written with the this. qualifier. The accessors
		/// have no local or parameter named OutputFunction1, only the implicit value, so both forms
		/// reach the same instance member and the difference has no effect.
		/// </summary>
		public ListConfigParam OutputFunction1_var   /* OutputFunction1 */
		{
			get{ return this.OutputFunction1;   }
			set { this.OutputFunction1 = value;   } 
		}


		public ListConfigParam ApplicationMode_var   /* ApplicationMode */
		{
			get{ return ApplicationMode;   }
			set { ApplicationMode = value;   } 
		}


		public ListConfigParam SP_ProbeType_var   /* SP_ProbeType */
		{
			get{ return SP_ProbeType;   }
			set { SP_ProbeType = value;   } 
		}


		public ListConfigParam ProbeEndPulse_var   /* ProbeEndPulse */
		{
			get{ return ProbeEndPulse;   }
			set { ProbeEndPulse = value;   } 
		}


		/// <summary>
		/// The set of values HARTAddress may hold, if any, belongs to ListConfigParam; this
		/// property passes any ListConfigParam through without looking at it.
		/// </summary>
		public ListConfigParam HARTAddress_var   /* HARTAddress */
		{
			get{ return HARTAddress;   }
			set { HARTAddress = value;   } 
		}


		public ListConfigParam OutputRange_var   /* OutputRange */
		{
			get{ return OutputRange;   }
			set { OutputRange = value;   } 
		}


		/// <summary>
		/// ErrorHandling1 and ErrorHandling2 further down are two independent members; a value
		/// written through one wrapper does not reach the other.
		/// </summary>
		public ListConfigParam ErrorHandling1_var   /* ErrorHandling1 */
		{
			get{ return ErrorHandling1;   }
			set { ErrorHandling1 = value;   } 
		}


		/// <summary>
		/// Also qualified with this.; it behaves exactly like the unqualified wrappers around it.
		/// </summary>
		public ListConfigParam InstallationType_var   /* InstallationType */
		{
			get{ return this.InstallationType;   }
			set { this.InstallationType = value;   } 
		}


		public RangeConfigParam NozzleDiameter_var   /* NozzleDiameter */
		{
			get{ return NozzleDiameter;   }
			set { NozzleDiameter = value;   } 
		}


		public RangeConfigParam ProbeLenModified_var   /* ProbeLenModified */
		{
			get{ return ProbeLenModified;   }
			set { ProbeLenModified = value;   } 
		}


		public RangeConfigParam ReferenceOffset_var   /* ReferenceOffset */
		{
			get{ return ReferenceOffset;   }
			set { ReferenceOffset = value;   } 
		}


		public RangeConfigParam SnapshotGain_var   /* SnapshotGain */
		{
			get{ return SnapshotGain;   }
			set { SnapshotGain = value;   } 
		}


		/// <summary>
		/// The wrapper name is what callers outside the class use, so renaming TBO_var breaks them.
		/// Renaming only the TBO member requires just the two accessor lines below to change.
		/// </summary>
		public RangeConfigParam TBO_var   /* TBO */
		{
			get{ return TBO;   }
			set { TBO = value;   } 
		}


		public RangeConfigParam TimeConstant_var   /* TimeConstant */
		{
			get{ return TimeConstant;   }
			set { TimeConstant = value;   } 
		}


		public ListConfigParam MeasuringMode_var   /* MeasuringMode */
		{
			get{ return MeasuringMode;   }
			set { MeasuringMode = value;   } 
		}


		/// <summary>
		/// The member name starts with a lower-case letter, and the wrapper keeps that spelling. C#
		/// is case sensitive, so writing LevelThreshold here would refer to a different name that
		/// this class does not declare.
		/// </summary>
		public RangeConfigParam levelThreshold_var   /* levelThreshold */
		{
			get{ return levelThreshold;   }
			set { levelThreshold = value;   } 
		}


		/// <summary>
		/// Qualified with this. like OutputFunction1_var; it has the same effect as the unqualified
		/// form.
		/// </summary>
		public RangeConfigParam InterfaceThreshold_var   /* InterfaceThreshold */
		{
			get{ return this.InterfaceThreshold;   }
			set { this.InterfaceThreshold = value;   } 
		}


		public RangeConfigParam ProbeEndThreshold_var   /* ProbeEndThreshold */
		{
			get{ return this.ProbeEndThreshold;   }
			set { this.ProbeEndThreshold = value;   } 
		}


		public ListConfigParam Threshold_Units_var   /* Threshold_Units */
		{
			get{ return Threshold_Units;   }
			set { Threshold_Units = value;   } 
		}


		public ListConfigParam Table_LengthUnit_var   /* Table_LengthUnit */
		{
			get{ return Table_LengthUnit;   }
			set { Table_LengthUnit = value;   } 
		}


		public ListConfigParam Table_ConversionUnit_var   /* Table_ConversionUnit */
		{
			get{ return Table_ConversionUnit;   }
			set { Table_ConversionUnit = value;   } 
		}


		/// <summary>
		/// DensityUnit and Density are stored separately, so changing the unit through this wrapper
		/// does not rescale the value held in Density.
		/// </summary>
		public ListConfigParam DensityUnit_var   /* DensityUnit */
		{
			get{ return DensityUnit;   }
			set { DensityUnit = value;   } 
		}


		public RangeConfigParam Density_var   /* Density */
		{
			get{ return Density;   }
			set { Density = value;   } 
		}


		/// <summary>
		/// Mirrors OutputFunction1_var, including the this. qualifier, but reaches a separate
		/// member; writing one output's function leaves the other's unchanged.
		/// </summary>
		public ListConfigParam OutputFunction2_var   /* OutputFunction2 */
		{
			get{ return this.OutputFunction2;   }
			set { this.OutputFunction2 = value;   } 
		}


		/// <summary>
		/// These two Passive_ wrappers stand apart from the larger Passive_ group near the end of
		/// the file. Where a wrapper sits in the file makes no difference to how it behaves.
		/// </summary>
		public RangeConfigParam Passive_InterfaceLevel_4mA_var   /* Passive_InterfaceLevel_4mA */
		{
			get{ return Passive_InterfaceLevel_4mA;   }
			set { Passive_InterfaceLevel_4mA = value;   } 
		}


		/// <summary>
		/// Independent of Passive_InterfaceLevel_4mA above; nothing here requires one of the pair
		/// to be lower or higher than the other.
		/// </summary>
		public RangeConfigParam Passive_InterfaceLevel_20mA_var   /* Passive_InterfaceLevel_20mA */
		{
			get{ return Passive_InterfaceLevel_20mA;   }
			set { Passive_InterfaceLevel_20mA = value;   } 
		}


		public ListConfigParam ErrorHandling2_var   /* ErrorHandling2 */
		{
			get{ return ErrorHandling2;   }
			set { ErrorHandling2 = value;   } 
		}


		public ListConfigParam OutputRange2_var   /* OutputRange2 */
		{
			get{ return OutputRange2;   }
			set { OutputRange2 = value;   } 
		}


		public ListConfigParam Dev_Language_var   /* Dev_Language */
		{
			get{ return Dev_Language;   }
			set { Dev_Language = value;   } 
		}


		public ListConfigParam DisplayMode_var   /* DisplayMode */
		{
			get{ return DisplayMode;   }
			set { DisplayMode = value;   } 
		}


		/// <summary>
		/// TimeUnit_min and TimeUnit_sec earlier are two separate ListConfigParam members, so
		/// setting one leaves the other as it was.
		/// </summary>
		public ListConfigParam TimeUnit_min_var   /* TimeUnit_min */
		{
			get{ return TimeUnit_min;   }
			set { TimeUnit_min = value;   } 
		}


		public ListConfigParam EmptyUnit_var   /* EmptyUnit */
		{
			get{ return EmptyUnit;   }
			set { EmptyUnit = value;   } 
		}


		public ListConfigParam TimeDelay_var   /* TimeDelay */
		{
			get{ return TimeDelay;   }
			set { TimeDelay = value;   } 
		}


		public ListConfigParam DevVolumeUnit_var   /* DevVolumeUnit */
		{
			get{ return DevVolumeUnit;   }
			set { DevVolumeUnit = value;   } 
		}


		public ListConfigParam DevMassUnit_var   /* DevMassUnit */
		{
			get{ return DevMassUnit;   }
			set { DevMassUnit = value;   } 
		}


		/// <summary>
		/// Although the name ends in Unit, this wrapper is typed RangeConfigParam, while
		/// DevVolumeUnit_var and DevMassUnit_var above are ListConfigParam; each wrapper's type
		/// follows its member, not its name.
		/// </summary>
		public RangeConfigParam DevCustomConvUnit_var   /* DevCustomConvUnit */
		{
			get{ return DevCustomConvUnit;   }
			set { DevCustomConvUnit = value;   } 
		}


		public ListConfigParam ProductSeparation_var   /* ProductSeparation */
		{
			get{ return ProductSeparation;   }
			set { ProductSeparation = value;   } 
		}


		/// <summary>
		/// From here the SP_-prefixed wrappers mix ListConfigParam and RangeConfigParam members;
		/// each one takes its declared type from its member.
		/// </summary>
		public RangeConfigParam SP_ReferenceThreshold_var   /* SP_ReferenceThreshold */
		{
			get{ return SP_ReferenceThreshold;   }
			set { SP_ReferenceThreshold = value;   } 
		}


		public ListConfigParam SP_Option1_var   /* SP_Option1 */
		{
			get{ return SP_Option1;   }
			set { SP_Option1 = value;   } 
		}


		public ListConfigParam SP_Option2_var   /* SP_Option2 */
		{
			get{ return SP_Option2;   }
			set { SP_Option2 = value;   } 
		}


		public ListConfigParam SP_ProbeCoating_var   /* SP_ProbeCoating */
		{
			get{ return SP_ProbeCoating;   }
			set { SP_ProbeCoating = value;   } 
		}


		/// <summary>
		/// SP_PulseSearch_Full, SP_PulseSearch_Empty and SP_PulseSearch_NoPulse are three separate
		/// members; each of the three wrappers reaches only its own.
		/// </summary>
		public ListConfigParam SP_PulseSearch_Full_var   /* SP_PulseSearch_Full */
		{
			get{ return SP_PulseSearch_Full;   }
			set { SP_PulseSearch_Full = value;   } 
		}


		public ListConfigParam SP_PulseSearch_Empty_var   /* SP_PulseSearch_Empty */
		{
			get{ return SP_PulseSearch_Empty;   }
			set { SP_PulseSearch_Empty = value;   } 
		}


		public ListConfigParam SP_PulseSearch_NoPulse_var   /* SP_PulseSearch_NoPulse */
		{
			get{ return SP_PulseSearch_NoPulse;   }
			set { SP_PulseSearch_NoPulse = value;   } 
		}


		public ListConfigParam SP_FilterType_var   /* SP_FilterType */
		{
			get{ return SP_FilterType;   }
			set { SP_FilterType = value;   } 
		}


		public ListConfigParam SP_Snapshot_1stm_var   /* SP_Snapshot_1stm */
		{
			get{ return SP_Snapshot_1stm;   }
			set { SP_Snapshot_1stm = value;   } 
		}


		/// <summary>
		/// SnapshotStart and SnapshotEnd are set independently. This code does not require the
		/// start to be below the end, so any such rule has to be kept by callers or by the members.
		/// </summary>
		public RangeConfigParam SnapshotStart_var   /* SnapshotStart */
		{
			get{ return SnapshotStart;   }
			set { SnapshotStart = value;   } 
		}


		public RangeConfigParam SnapshotEnd_var   /* SnapshotEnd */
		{
			get{ return SnapshotEnd;   }
			set { SnapshotEnd = value;   } 
		}


		public ListConfigParam ConversionFlag_var   /* ConversionFlag */
		{
			get{ return ConversionFlag;   }
			set { ConversionFlag = value;   } 
		}


		/// <summary>
		/// AttenuationUnit and SP_LengthAttenuation are separate members; changing the unit here
		/// does not convert the attenuation value.
		/// </summary>
		public ListConfigParam AttenuationUnit_var   /* AttenuationUnit */
		{
			get{ return AttenuationUnit;   }
			set { AttenuationUnit = value;   } 
		}


		public RangeConfigParam SP_LengthAttenuation_var   /* SP_LengthAttenuation */
		{
			get{ return SP_LengthAttenuation;   }
			set { SP_LengthAttenuation = value;   } 
		}


		public ListConfigParam OverfillBit_var   /* OverfillBit */
		{
			get{ return OverfillBit;   }
			set { OverfillBit = value;   } 
		}


		public RangeConfigParam SP_Int_min_Layer_var   /* SP_Int_min_Layer */
		{
			get{ return SP_Int_min_Layer;   }
			set { SP_Int_min_Layer = value;   } 
		}


		public RangeConfigParam SP_GlobalSearchCycle_var   /* SP_GlobalSearchCycle */
		{
			get{ return SP_GlobalSearchCycle;   }
			set { SP_GlobalSearchCycle = value;   } 
		}


		/// <summary>
		/// SP_PeakDet_Count is held as a RangeConfigParam, like the other numeric SP_ settings
		/// around it, and passes through unchanged.
		/// </summary>
		public RangeConfigParam SP_PeakDet_Count_var   /* SP_PeakDet_Count */
		{
			get{ return SP_PeakDet_Count;   }
			set { SP_PeakDet_Count = value;   } 
		}


		public RangeConfigParam SP_FilterSize_var   /* SP_FilterSize */
		{
			get{ return SP_FilterSize;   }
			set { SP_FilterSize = value;   } 
		}


		public ListConfigParam Unit_Cycles_var   /* Unit_Cycles */
		{
			get{ return Unit_Cycles;   }
			set { Unit_Cycles = value;   } 
		}


		public ListConfigParam Point_Unit_var   /* Point_Unit */
		{
			get{ return Point_Unit;   }
			set { Point_Unit = value;   } 
		}


		public RangeConfigParam SP_PulseLoss_Tol_var   /* SP_PulseLoss_Tol */
		{
			get{ return SP_PulseLoss_Tol;   }
			set { SP_PulseLoss_Tol = value;   } 
		}


		public ListConfigParam SP_Auto_calc_Er_var   /* SP_Auto_calc_Er */
		{
			get{ return SP_Auto_calc_Er;   }
			set { SP_Auto_calc_Er = value;   } 
		}


		public RangeConfigParam SP_EmptyArea_var   /* SP_EmptyArea */
		{
			get{ return SP_EmptyArea;   }
			set { SP_EmptyArea = value;   } 
		}


		public ListConfigParam SP_Linearity_actv_var   /* SP_Linearity_actv */
		{
			get{ return SP_Linearity_actv;   }
			set { SP_Linearity_actv = value;   } 
		}


		/// <summary>
		/// The four CA_ wrappers that start here are plain pass-throughs; no ratio or offset is
		/// combined with another inside this file.
		/// </summary>
		public RangeConfigParam CA_ConverterOffset_var   /* CA_ConverterOffset */
		{
			get{ return CA_ConverterOffset;   }
			set { CA_ConverterOffset = value;   } 
		}


		public RangeConfigParam CA_Elec_Calib_ratio_var   /* CA_Elec_Calib_ratio */
		{
			get{ return CA_Elec_Calib_ratio;   }
			set { CA_Elec_Calib_ratio = value;   } 
		}


		public RangeConfigParam CA_Mech_Calib_ratio_var   /* CA_Mech_Calib_ratio */
		{
			get{ return CA_Mech_Calib_ratio;   }
			set { CA_Mech_Calib_ratio = value;   } 
		}


		public RangeConfigParam CA_CorrectionFactor_var   /* CA_CorrectionFactor */
		{
			get{ return CA_CorrectionFactor;   }
			set { CA_CorrectionFactor = value;   } 
		}


		/// <summary>
		/// DB_BaudRate is a ListConfigParam; the wrapper does nothing to the value, and any effect
		/// on communication comes from elsewhere, not from this property.
		/// </summary>
		public ListConfigParam DB_BaudRate_var   /* DB_BaudRate */
		{
			get{ return DB_BaudRate;   }
			set { DB_BaudRate = value;   } 
		}


		/// <summary>
		/// The 4mA/20mA wrappers that begin here come in pairs, but each half is independent. For
		/// example, assigning through Level_4mA_var leaves Level_20mA exactly as it was.
		/// </summary>
		public RangeConfigParam Level_4mA_var   /* Level_4mA */
		{
			get{ return Level_4mA;   }
			set { Level_4mA = value;   } 
		}


		public RangeConfigParam Level_20mA_var   /* Level_20mA */
		{
			get{ return Level_20mA;   }
			set { Level_20mA = value;   } 
		}


		/// <summary>
		/// The Distance pair reaches members separate from the Level pair above; a value written to
		/// one is not derived from or copied into the other.
		/// </summary>
		public RangeConfigParam Distance_4mA_var   /* Distance_4mA */
		{
			get{ return Distance_4mA;   }
			set { Distance_4mA = value;   } 
		}


		public RangeConfigParam Distance_20mA_var   /* Distance_20mA */
		{
			get{ return Distance_20mA;   }
			set { Distance_20mA = value;   } 
		}


		/// <summary>
		/// Interface, InterfaceDistance and Layer pairs follow the same rule: two members per pair,
		/// with no link between the halves or between pairs.
		/// </summary>
		public RangeConfigParam InterfaceLevel_4mA_var   /* InterfaceLevel_4mA */
		{
			get{ return InterfaceLevel_4mA;   }
			set { InterfaceLevel_4mA = value;   } 
		}


		public RangeConfigParam InterfaceLevel_20mA_var   /* InterfaceLevel_20mA */
		{
			get{ return InterfaceLevel_20mA;   }
			set { InterfaceLevel_20mA = value;   } 
		}


		public RangeConfigParam InterfaceDistance_4mA_var   /* InterfaceDistance_4mA */
		{
			get{ return InterfaceDistance_4mA;   }
			set { InterfaceDistance_4mA = value;   } 
		}


		public RangeConfigParam InterfaceDistance_20mA_var   /* InterfaceDistance_20mA */
		{
			get{ return InterfaceDistance_20mA;   }
			set { InterfaceDistance_20mA = value;   } 
		}


		public RangeConfigParam Layer_4mA_var   /* Layer_4mA */
		{
			get{ return Layer_4mA;   }
			set { Layer_4mA = value;   } 
		}


		public RangeConfigParam Layer_20mA_var   /* Layer_20mA */
		{
			get{ return Layer_20mA;   }
			set { Layer_20mA = value;   } 
		}


		/// <summary>
		/// The Vol and Mass pairs reach their own members. Writing a Level value does not update
		/// LevelVol or LevelMass, and nothing in these wrappers converts between them.
		/// </summary>
		public RangeConfigParam LevelVol_4mA_var   /* LevelVol_4mA */
		{
			get{ return LevelVol_4mA;   }
			set { LevelVol_4mA = value;   } 
		}


		public RangeConfigParam LevelVol_20mA_var   /* LevelVol_20mA */
		{
			get{ return LevelVol_20mA;   }
			set { LevelVol_20mA = value;   } 
		}


		public RangeConfigParam LevelMass_4mA_var   /* LevelMass_4mA */
		{
			get{ return LevelMass_4mA;   }
			set { LevelMass_4mA = value;   } 
		}


		public RangeConfigParam LevelMass_20mA_var   /* LevelMass_20mA */
		{
			get{ return LevelMass_20mA;   }
			set { LevelMass_20mA = value;   } 
		}


		public RangeConfigParam DistanceVol_4mA_var   /* DistanceVol_4mA */
		{
			get{ return DistanceVol_4mA;   }
			set { DistanceVol_4mA = value;   } 
		}


		public RangeConfigParam DistanceVol_20mA_var   /* DistanceVol_20mA */
		{
			get{ return DistanceVol_20mA;   }
			set { DistanceVol_20mA = value;   } 
		}


		public RangeConfigParam DistanceMass_4mA_var   /* DistanceMass_4mA */
		{
			get{ return DistanceMass_4mA;   }
			set { DistanceMass_4mA = value;   } 
		}


		public RangeConfigParam DistanceMass_20mA_var   /* DistanceMass_20mA */
		{
			get{ return DistanceMass_20mA;   }
			set { DistanceMass_20mA = value;   } 
		}


		public RangeConfigParam InterfaceVol_4mA_var   /* InterfaceVol_4mA */
		{
			get{ return InterfaceVol_4mA;   }
			set { InterfaceVol_4mA = value;   } 
		}


		public RangeConfigParam InterfaceVol_20mA_var   /* InterfaceVol_20mA */
		{
			get{ return InterfaceVol_20mA;   }
			set { InterfaceVol_20mA = value;   } 
		}


		public RangeConfigParam LayerVol_4mA_var   /* LayerVol_4mA */
		{
			get{ return LayerVol_4mA;   }
			set { LayerVol_4mA = value;   } 
		}


		public RangeConfigParam LayerVol_20mA_var   /* LayerVol_20mA */
		{
			get{ return LayerVol_20mA;   }
			set { LayerVol_20mA = value;   } 
		}


		/// <summary>
		/// The Passive_ set from here mirrors the names of the earlier 4mA/20mA pairs but uses
		/// separate members, so writing Level_4mA_var does not change Passive_Level_4mA, and the
		/// reverse is also true.
		/// </summary>
		public RangeConfigParam Passive_Level_4mA_var   /* Passive_Level_4mA */
		{
			get{ return Passive_Level_4mA;   }
			set { Passive_Level_4mA = value;   } 
		}


		public RangeConfigParam Passive_Level_20mA_var   /* Passive_Level_20mA */
		{
			get{ return Passive_Level_20mA;   }
			set { Passive_Level_20mA = value;   } 
		}


		public RangeConfigParam Passive_Distance_4mA_var   /* Passive_Distance_4mA */
		{
			get{ return Passive_Distance_4mA;   }
			set { Passive_Distance_4mA = value;   } 
		}


		public RangeConfigParam Passive_Distance_20mA_var   /* Passive_Distance_20mA */
		{
			get{ return Passive_Distance_20mA;   }
			set { Passive_Distance_20mA = value;   } 
		}


		public RangeConfigParam Passive_InterfaceDistance_4mA_var   /* Passive_InterfaceDistance_4mA */
		{
			get{ return Passive_InterfaceDistance_4mA;   }
			set { Passive_InterfaceDistance_4mA = value;   } 
		}


		public RangeConfigParam Passive_InterfaceDistance_20mA_var   /* Passive_InterfaceDistance_20mA */
		{
			get{ return Passive_InterfaceDistance_20mA;   }
			set { Passive_InterfaceDistance_20mA = value;   } 
		}


		public RangeConfigParam Passive_Layer_4mA_var   /* Passive_Layer_4mA */
		{
			get{ return Passive_Layer_4mA;   }
			set { Passive_Layer_4mA = value;   } 
		}


		public RangeConfigParam Passive_Layer_20mA_var   /* Passive_Layer_20mA */
		{
			get{ return Passive_Layer_20mA;   }
			set { Passive_Layer_20mA = value;   } 
		}


		public RangeConfigParam Passive_LevelVol_4mA_var   /* Passive_LevelVol_4mA */
		{
			get{ return Passive_LevelVol_4mA;   }
			set { Passive_LevelVol_4mA = value;   } 
		}


		public RangeConfigParam Passive_LevelVol_20mA_var   /* Passive_LevelVol_20mA */
		{
			get{ return Passive_LevelVol_20mA;   }
			set { Passive_LevelVol_20mA = value;   } 
		}


		public RangeConfigParam Passive_LevelMass_4mA_var   /* Passive_LevelMass_4mA */
		{
			get{ return Passive_LevelMass_4mA;   }
			set { Passive_LevelMass_4mA = value;   } 
		}


		public RangeConfigParam Passive_LevelMass_20mA_var   /* Passive_LevelMass_20mA */
		{
			get{ return Passive_LevelMass_20mA;   }
			set { Passive_LevelMass_20mA = value;   } 
		}


		/// <summary>
		/// The passive Vol and Mass pairs likewise reach members of their own, with no link to the
		/// non-passive DistanceVol and DistanceMass values above.
		/// </summary>
		public RangeConfigParam Passive_DistanceVol_4mA_var   /* Passive_DistanceVol_4mA */
		{
			get{ return Passive_DistanceVol_4mA;   }
			set { Passive_DistanceVol_4mA = value;   } 
		}


		public RangeConfigParam Passive_DistanceVol_20mA_var   /* Passive_DistanceVol_20mA */
		{
			get{ return Passive_DistanceVol_20mA;   }
			set { Passive_DistanceVol_20mA = value;   } 
		}


		public RangeConfigParam Passive_DistanceMass_4mA_var   /* Passive_DistanceMass_4mA */
		{
			get{ return Passive_DistanceMass_4mA;   }
			set { Passive_DistanceMass_4mA = value;   } 
		}


		public RangeConfigParam Passive_DistanceMass_20mA_var   /* Passive_DistanceMass_20mA */
		{
			get{ return Passive_DistanceMass_20mA;   }
			set { Passive_DistanceMass_20mA = value;   } 
		}


		public RangeConfigParam Passive_InterfaceVol_4mA_var   /* Passive_InterfaceVol_4mA */
		{
			get{ return Passive_InterfaceVol_4mA;   }
			set { Passive_InterfaceVol_4mA = value;   } 
		}


		public RangeConfigParam Passive_InterfaceVol_20mA_var   /* Passive_InterfaceVol_20mA */
		{
			get{ return Passive_InterfaceVol_20mA;   }
			set { Passive_InterfaceVol_20mA = value;   } 
		}


		public RangeConfigParam Passive_LayerVol_4mA_var   /* Passive_LayerVol_4mA */
		{
			get{ return Passive_LayerVol_4mA;   }
			set { Passive_LayerVol_4mA = value;   } 
		}


		public RangeConfigParam Passive_LayerVol_20mA_var   /* Passive_LayerVol_20mA */
		{
			get{ return Passive_LayerVol_20mA;   }
			set { Passive_LayerVol_20mA = value;   } 
		}


		/// <summary>
		/// Product_Er and Gas_Er below are two independent RangeConfigParam members, each with its
		/// own wrapper.
		/// </summary>
		public RangeConfigParam Product_Er_var   /* Product_Er */
		{
			get{ return Product_Er;   }
			set { Product_Er = value;   } 
		}


		/// <summary>
		/// TagNumber is a RangeConfigParam, not a ListConfigParam, and the wrapper takes that type
		/// from the member.
		/// </summary>
		public RangeConfigParam TagNumber_var   /* TagNumber */
		{
			get{ return TagNumber;   }
			set { TagNumber = value;   } 
		}


		public RangeConfigParam Gas_Er_var   /* Gas_Er */
		{
			get{ return Gas_Er;   }
			set { Gas_Er = value;   } 
		}


		/// <summary>
		/// N_LevelThresholdGain, N_ProbeEndThreshold1 and InterfaceThresholdGain are separate from
		/// levelThreshold, ProbeEndThreshold and InterfaceThreshold above; changing a gain here
		/// does not recompute any threshold.
		/// </summary>
		public RangeConfigParam N_LevelThresholdGain_var   /* N_LevelThresholdGain */
		{
			get{ return N_LevelThresholdGain;   }
			set { N_LevelThresholdGain = value;   } 
		}


		public RangeConfigParam N_ProbeEndThreshold1_var   /* N_ProbeEndThreshold1 */
		{
			get{ return N_ProbeEndThreshold1;   }
			set { N_ProbeEndThreshold1 = value;   } 
		}


		public RangeConfigParam InterfaceThresholdGain_var   /* InterfaceThresholdGain */
		{
			get{ return InterfaceThresholdGain;   }
			set { InterfaceThresholdGain = value;   } 
		}


		/// <summary>
		/// ConfigurationVersion is writable through a public setter like every other wrapper, so
		/// callers can put another RangeConfigParam in its place.
		/// </summary>
		public RangeConfigParam ConfigurationVersion_var   /* ConfigurationVersion */
		{
			get{ return ConfigurationVersion;   }
			set { ConfigurationVersion = value;   } 
		}


		public ListConfigParam Edition_var   /* Edition */
		{
			get{ return Edition;   }
			set { Edition = value;   } 
		}


		public ListConfigParam ProductType_var   /* ProductType */
		{
			get{ return ProductType;   }
			set { ProductType = value;   } 
		}


		public ListConfigParam AirGapFlag_var   /* AirGapFlag */
		{
			get{ return AirGapFlag;   }
			set { AirGapFlag = value;   } 
		}


		public ListConfigParam MicroSecUnit_m_var   /* MicroSecUnit_m */
		{
			get{ return MicroSecUnit_m;   }
			set { MicroSecUnit_m = value;   } 
		}


		public ListConfigParam DBUnit_m_var   /* DBUnit_m */
		{
			get{ return DBUnit_m;   }
			set { DBUnit_m = value;   } 
		}


		public ListConfigParam MicroSec_m_var   /* MicroSec_m */
		{
			get{ return MicroSec_m;   }
			set { MicroSec_m = value;   } 
		}


		/// <summary>
		/// NumberOfProducts and Product are independent ListConfigParam members; setting the count
		/// does not change which product is selected.
		/// </summary>
		public ListConfigParam NumberOfProducts_var   /* NumberOfProducts */
		{
			get{ return NumberOfProducts;   }
			set { NumberOfProducts = value;   } 
		}


		public ListConfigParam Product_var   /* Product */
		{
			get{ return Product;   }
			set { Product = value;   } 
		}


		public ListConfigParam MixedFlag_var   /* MixedFlag */
		{
			get{ return MixedFlag;   }
			set { MixedFlag = value;   } 
		}


		/// <summary>
		/// StillwellDiameter and StillwellHeight are passed through as stored; no geometry is
		/// computed from them in this file.
		/// </summary>
		public RangeConfigParam StillwellDiameter_var   /* StillwellDiameter */
		{
			get{ return StillwellDiameter;   }
			set { StillwellDiameter = value;   } 
		}


		public RangeConfigParam StillwellHeight_var   /* StillwellHeight */
		{
			get{ return StillwellHeight;   }
			set { StillwellHeight = value;   } 
		}


		/// <summary>
		/// The two entry counts are stored as RangeConfigParam values; writing one here does not
		/// resize or rebuild any table.
		/// </summary>
		public RangeConfigParam Number_ConvTabEntry_var   /* Number_ConvTabEntry */
		{
			get{ return Number_ConvTabEntry;   }
			set { Number_ConvTabEntry = value;   } 
		}


		public RangeConfigParam Number_LinearTabEntry_var   /* Number_LinearTabEntry */
		{
			get{ return Number_LinearTabEntry;   }
			set { Number_LinearTabEntry = value;   } 
		}


		/// <summary>
		/// SupervisorPasswd, ServicePasswd and MasterPasswd are three separate RangeConfigParam
		/// members, each with its own wrapper; writing one leaves the other two unchanged.
		/// </summary>
		public RangeConfigParam SupervisorPasswd_var   /* SupervisorPasswd */
		{
			get{ return SupervisorPasswd;   }
			set { SupervisorPasswd = value;   } 
		}


		public RangeConfigParam ServicePasswd_var   /* ServicePasswd */
		{
			get{ return ServicePasswd;   }
			set { ServicePasswd = value;   } 
		}


		public RangeConfigParam MasterPasswd_var   /* MasterPasswd */
		{
			get{ return MasterPasswd;   }
			set { MasterPasswd = value;   } 
		}


		public RangeConfigParam JaldetoOrderNumber_var   /* JaldetoOrderNumber */
		{
			get{ return JaldetoOrderNumber;   }
			set { JaldetoOrderNumber = value;   } 
		}


		public RangeConfigParam V_Number_var   /* V_Number */
		{
			get{ return V_Number;   }
			set { V_Number = value;   } 
		}


		/// <summary>
		/// The wrapper names copy the member names exactly, including the different underscore
		/// placement between MainCPU_Active_FirmwareVer and MainCPU_PassiveFirmwareVer, so callers
		/// must use each spelling as written.
		/// </summary>
		public RangeConfigParam MainCPU_Active_FirmwareVer_var   /* MainCPU_Active_FirmwareVer */
		{
			get{ return MainCPU_Active_FirmwareVer;   }
			set { MainCPU_Active_FirmwareVer = value;   } 
		}


		public RangeConfigParam MainCPU_PassiveFirmwareVer_var   /* MainCPU_PassiveFirmwareVer */
		{
			get{ return MainCPU_PassiveFirmwareVer;   }
			set { MainCPU_PassiveFirmwareVer = value;   } 
		}


		/// <summary>
		/// The CompCPU active and passive versions are separate members from the MainCPU pair
		/// above, and from each other.
		/// </summary>
		public RangeConfigParam CompCPU_ActiveFirmwareVer_var   /* CompCPU_ActiveFirmwareVer */
		{
			get{ return CompCPU_ActiveFirmwareVer;   }
			set { CompCPU_ActiveFirmwareVer = value;   } 
		}


		public RangeConfigParam CompCPU_PassiveFirmwareVer_var   /* CompCPU_PassiveFirmwareVer */
		{
			get{ return CompCPU_PassiveFirmwareVer;   }
			set { CompCPU_PassiveFirmwareVer = value;   } 
		}


		public RangeConfigParam ServiceNumber_var   /* ServiceNumber */
		{
			get{ return ServiceNumber;   }
			set { ServiceNumber = value;   } 
		}


		/// <summary>
		/// ApplicationType is a separate member from ApplicationMode earlier; the two wrappers
		/// reach different members.
		/// </summary>
		public ListConfigParam ApplicationType_var   /* ApplicationType */
		{
			get{ return ApplicationType;   }
			set { ApplicationType = value;   } 
		}


		public ListConfigParam InterfaceLostBit_var   /* InterfaceLostBit */
		{
			get{ return InterfaceLostBit;   }
			set { InterfaceLostBit = value;   } 
		}


		/// <summary>
		/// To add a parameter, declare its member elsewhere in the class, then add a wrapper here
		/// inside the region with the _var suffix and a declared type that matches the member.
		/// </summary>
		public RangeConfigParam Output1LowerCalibrationPoint4mA_var   /* Output1LowerCalibrationPoint4mA */
		{
			get{ return Output1LowerCalibrationPoint4mA;   }
			set { Output1LowerCalibrationPoint4mA = value;   } 
		}


#endregion 
    }
}
