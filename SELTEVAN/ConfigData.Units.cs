/*
 * Binds each numeric setting of the device configuration to the list parameter that holds its
 * unit, so the two can later be reached from either side. The fields declared here are unit lists
 * (ListConfigParam) and ranged values (RangeConfigParam). addUnits joins them together with other
 * parameters of the class. Every binding has two halves: the value's Unit (or, for the two tables,
 * its HasUnit collection) is pointed at a unit list, and the value is added to that list's
 * ParametersWithThisUnit. Many values share one list, so a list is a hub for every setting bound
 * to it. addUnits only links existing objects and creates none, so every field it touches must
 * already hold an object before it runs.
 */
using System;
using System.Windows.Forms;
using com.obdavio.dtmgen.DTMOm;

namespace SELTEVAN
{
    public partial class ConfigData : DTMBaseClass
    {
        /// <summary>
        /// Nothing in these field types ties a value to its unit. That link exists only once
        /// addUnits has run.
        /// </summary>
        private ListConfigParam NozzleDia_Unit;
        private ListConfigParam Length_Unit;
        private RangeConfigParam Probe_Length;


        /// <summary>
        /// In addUnits this list is the unit of four values: DelayBeforeCurrentError, TimeConstant,
        /// IndexToTime and SystemTime.
        /// </summary>
        private ListConfigParam TimeUnit_sec;
        private RangeConfigParam Nozzle_Height;
        private RangeConfigParam Detection_Delay;
        private RangeConfigParam Blocking_Distance;
        /// <summary>
        /// NozzleDiameter is bound to NozzleDia_Unit, not Length_Unit, so it does not share a unit
        /// list with Probe_Length or Nozzle_Height.
        /// </summary>
        private RangeConfigParam NozzleDiameter;
        private RangeConfigParam ProbeLenModified;

        /// <summary>
        /// ReferenceOffset and TBO go to Length_Unit, while TimeConstant goes to TimeUnit_sec.
        /// </summary>
        private RangeConfigParam ReferenceOffset;
        private RangeConfigParam TBO;
        private RangeConfigParam TimeConstant;
        private RangeConfigParam levelThreshold;
        private RangeConfigParam InterfaceThreshold;
        private RangeConfigParam ProbeEndThreshold;
        /// <summary>
        /// Threshold_Units serves seven values in addUnits: levelThreshold, InterfaceThreshold,
        /// ProbeEndThreshold, SP_ReferenceThreshold, N_ProbeEndThreshold1, ProbeEndThreshold2 and
        /// ThresholdAmplitude.
        /// </summary>
        private ListConfigParam Threshold_Units;

        /// <summary>
        /// Table_LengthUnit is kept apart from Length_Unit. It governs the tank geometry values
        /// (rectangle widths and depths, tank diameters and heights, Thickness, DistanceOfDevice,
        /// TankMiddleShape) and is one of the two units of each table.
        /// </summary>
        private ListConfigParam Table_LengthUnit;
        /// <summary>
        /// Within addUnits this list is linked only to ConversionTable.
        /// </summary>
        private ListConfigParam Table_ConversionUnit;
        private ListConfigParam DensityUnit;
        /// <summary>
        /// Density is the only value given DensityUnit here.
        /// </summary>
        private RangeConfigParam Density;

        /// <summary>
        /// This passive interface-level pair uses Length_Unit, the same unit list as the
        /// InterfaceLevel pair without the prefix.
        /// </summary>
        private RangeConfigParam Passive_InterfaceLevel_4mA;
        private RangeConfigParam Passive_InterfaceLevel_20mA;
 
        /// <summary>
        /// TimeDelay is the only value bound to this list. TimeConstant and the other time values
        /// go to TimeUnit_sec instead.
        /// </summary>
        private ListConfigParam TimeUnit_min;

        /// <summary>
        /// EmptyUnit collects nine values in addUnits, among them CA_CorrectionFactor, Product_Er,
        /// Gas_Er, DielectricConstant, the gain and option settings, and DummyTestOutputNoUnit.
        /// </summary>
        private ListConfigParam EmptyUnit;

        private ListConfigParam TimeDelay;
        /* SP_Attribute */
        private ListConfigParam DevVolumeUnit;
        /// <summary>
        /// The _Vol variants of the 4mA/20mA values bind to DevVolumeUnit and the _Mass variants to
        /// DevMassUnit. The plain length variants go to Length_Unit.
        /// </summary>
        private ListConfigParam DevMassUnit;

        /// <summary>
        /// SP_FilterSize and SP_PeakDet_Count share Point_Unit. SnapshotStart, SnapshotEnd and
        /// SP_EmptyArea are bound to Length_Unit.
        /// </summary>
        private RangeConfigParam SP_FilterSize;
        private RangeConfigParam SP_ReferenceThreshold;
        private RangeConfigParam SnapshotStart;
        private RangeConfigParam SnapshotEnd;
        private RangeConfigParam SP_LengthAttenuation;
        private RangeConfigParam SP_Int_min_Layer;
        private RangeConfigParam SP_GlobalSearchCycle;
        private RangeConfigParam SP_PeakDet_Count;
        /// <summary>
        /// Unit_Cycles serves only SP_GlobalSearchCycle. Point_Unit serves the two point-count
        /// values.
        /// </summary>
        private ListConfigParam Unit_Cycles;
        private ListConfigParam Point_Unit;
        private RangeConfigParam SP_EmptyArea;

        /* CA_Attributes */
        private RangeConfigParam CA_ConverterOffset;
        /// <summary>
        /// The two calibration ratios share MicroSecUnit_m. CA_CorrectionFactor goes to EmptyUnit
        /// and CA_ConverterOffset to NozzleDia_Unit, so this group spans three unit lists.
        /// </summary>
        private RangeConfigParam CA_Elec_Calib_ratio;
        private RangeConfigParam CA_Mech_Calib_ratio;
        private RangeConfigParam CA_CorrectionFactor;
        /*levelAttribute*/
        private RangeConfigParam Level_4mA;
        /// <summary>
        /// Each 4mA field and its 20mA partner are bound to the same unit list in addUnits. For
        /// example, Level_4mA and Level_20mA both go to Length_Unit, and LevelMass_4mA and
        /// LevelMass_20mA both go to DevMassUnit. Changing one end of a pair alone would split its
        /// range across two units.
        /// </summary>
        private RangeConfigParam Level_20mA;
        private RangeConfigParam Distance_4mA;
        private RangeConfigParam Distance_20mA;

        private RangeConfigParam InterfaceLevel_4mA;
        private RangeConfigParam InterfaceLevel_20mA;
        private RangeConfigParam InterfaceDistance_4mA;
        private RangeConfigParam InterfaceDistance_20mA;

        /// <summary>
        /// Layer_ values use Length_Unit, while LayerVol_ values use DevVolumeUnit.
        /// </summary>
        private RangeConfigParam Layer_4mA;
        private RangeConfigParam Layer_20mA;
        private RangeConfigParam LevelVol_4mA;
        private RangeConfigParam LevelVol_20mA;
        private RangeConfigParam LevelMass_4mA;
        private RangeConfigParam LevelMass_20mA;
        private RangeConfigParam DistanceVol_4mA;
        private RangeConfigParam DistanceVol_20mA;
        private RangeConfigParam DistanceMass_4mA;
        private RangeConfigParam DistanceMass_20mA;
        private RangeConfigParam InterfaceVol_4mA;
        private RangeConfigParam InterfaceVol_20mA;
        private RangeConfigParam LayerVol_4mA;
        private RangeConfigParam LayerVol_20mA;

        /// <summary>
        /// The Passive_ fields mirror the set above. Each one is bound to the same unit list as its
        /// counterpart without the prefix, so the two sets stay interchangeable in unit terms.
        /// </summary>
        private RangeConfigParam Passive_Level_4mA;
        private RangeConfigParam Passive_Level_20mA;
        private RangeConfigParam Passive_Distance_4mA;
        private RangeConfigParam Passive_Distance_20mA;

        /// <summary>
        /// Among the passive interface pairs, Distance and Level (declared above) use Length_Unit,
        /// and only InterfaceVol uses DevVolumeUnit.
        /// </summary>
        private RangeConfigParam Passive_InterfaceDistance_4mA;
        private RangeConfigParam Passive_InterfaceDistance_20mA;

        private RangeConfigParam Passive_Layer_4mA;
        private RangeConfigParam Passive_Layer_20mA;
        private RangeConfigParam Passive_LevelVol_4mA;
        private RangeConfigParam Passive_LevelVol_20mA;
        private RangeConfigParam Passive_LevelMass_4mA;
        private RangeConfigParam Passive_LevelMass_20mA;
        private RangeConfigParam Passive_DistanceVol_4mA;
        private RangeConfigParam Passive_DistanceVol_20mA;
        private RangeConfigParam Passive_DistanceMass_4mA;
        private RangeConfigParam Passive_DistanceMass_20mA;
        private RangeConfigParam Passive_InterfaceVol_4mA;
        private RangeConfigParam Passive_InterfaceVol_20mA;
        private RangeConfigParam Passive_LayerVol_4mA;
        private RangeConfigParam Passive_LayerVol_20mA;


        /// <summary>
        /// Both values are bound to EmptyUnit.
        /// </summary>
        private RangeConfigParam Product_Er;
        private RangeConfigParam Gas_Er;

        /* My Additional attribs */
        private RangeConfigParam N_ProbeEndThreshold1;
        /// <summary>
        /// MicroSecUnit_m serves the two CA calibration ratios. DBUnit_m serves only
        /// SP_LengthAttenuation.
        /// </summary>
        private ListConfigParam MicroSecUnit_m;
        private ListConfigParam DBUnit_m;

        /*Additional for geo-Converter */
        private RangeConfigParam StillwellDiameter;
        /// <summary>
        /// StillwellDiameter uses NozzleDia_Unit and StillwellHeight uses Length_Unit, so these two
        /// sizes follow different unit lists.
        /// </summary>
        private RangeConfigParam StillwellHeight;

        /// <summary>
        /// This field is bound to CurrentUnit_mA together with the three other output calibration
        /// points.
        /// </summary>
        private RangeConfigParam Output1LowerCalibrationPoint4mA;

        /// <summary>
        /// Each step sets a value's Unit and then adds that value to the same list's
        /// ParametersWithThisUnit, keeping both directions in step. A new setting needs both
        /// halves, or one side will not see the other. The method never checks for an existing
        /// link, so running it a second time repeats every Add call.
        /// </summary>
        private void addUnits()
        {
            // Length_Unit receives the most links here. It covers probe, nozzle, snapshot,
            // blocking, level, distance, layer and stillwell lengths.
            SnapshotStart.Unit = Length_Unit;
            Length_Unit.ParametersWithThisUnit.Add(SnapshotStart);
            SnapshotEnd.Unit = Length_Unit;
            Length_Unit.ParametersWithThisUnit.Add(SnapshotEnd);
            // DelayBeforeCurrentError is a member of the class that is not declared in this part,
            // and it is linked in the same way.
            DelayBeforeCurrentError.Unit = TimeUnit_sec;
            TimeUnit_sec.ParametersWithThisUnit.Add(DelayBeforeCurrentError);

            Probe_Length.Unit = Length_Unit;
            Length_Unit.ParametersWithThisUnit.Add(Probe_Length);
            Nozzle_Height.Unit = Length_Unit;
            Length_Unit.ParametersWithThisUnit.Add(Nozzle_Height);
            Detection_Delay.Unit = Length_Unit;
            Length_Unit.ParametersWithThisUnit.Add(Detection_Delay);
            Blocking_Distance.Unit = Length_Unit;
            Length_Unit.ParametersWithThisUnit.Add(Blocking_Distance);
            // NozzleDia_Unit ends up with four values in this method: NozzleDiameter here,
            // SP_Int_min_Layer, CA_ConverterOffset and StillwellDiameter.
            NozzleDiameter.Unit = NozzleDia_Unit;
            NozzleDia_Unit.ParametersWithThisUnit.Add(NozzleDiameter);
            ProbeLenModified.Unit = Length_Unit;
            Length_Unit.ParametersWithThisUnit.Add(ProbeLenModified);


            ReferenceOffset.Unit = Length_Unit;
            Length_Unit.ParametersWithThisUnit.Add(ReferenceOffset);
            TBO.Unit = Length_Unit;
            Length_Unit.ParametersWithThisUnit.Add(TBO);
            TimeConstant.Unit = TimeUnit_sec;
            TimeUnit_sec.ParametersWithThisUnit.Add(TimeConstant);
            // Both threshold values use Threshold_Units, not a length or time list.
            levelThreshold.Unit = Threshold_Units;
            Threshold_Units.ParametersWithThisUnit.Add(levelThreshold);
            this.InterfaceThreshold.Unit = Threshold_Units;
            Threshold_Units.ParametersWithThisUnit.Add(this.InterfaceThreshold);

            this.ProbeEndThreshold.Unit = Threshold_Units;
            Threshold_Units.ParametersWithThisUnit.Add(this.ProbeEndThreshold);

            // This is the only binding for DensityUnit.
            Density.Unit = DensityUnit;
            DensityUnit.ParametersWithThisUnit.Add(Density);

            Passive_InterfaceLevel_4mA.Unit = Length_Unit;
            Length_Unit.ParametersWithThisUnit.Add(Passive_InterfaceLevel_4mA);
            Passive_InterfaceLevel_20mA.Unit = Length_Unit;
            Length_Unit.ParametersWithThisUnit.Add(Passive_InterfaceLevel_20mA);


            // This binding goes to the minutes list, unlike the seconds list used for
            // TimeConstant.
            TimeDelay.Unit = TimeUnit_min;
            TimeUnit_min.ParametersWithThisUnit.Add(TimeDelay);

            SP_ReferenceThreshold.Unit = Threshold_Units;
            Threshold_Units.ParametersWithThisUnit.Add(SP_ReferenceThreshold);
            // SP_LengthAttenuation is the only value on DBUnit_m.
            SP_LengthAttenuation.Unit = DBUnit_m;
            DBUnit_m.ParametersWithThisUnit.Add(SP_LengthAttenuation);
            // SP_Int_min_Layer goes to NozzleDia_Unit, while the neighbouring SP_EmptyArea goes to
            // Length_Unit.
            SP_Int_min_Layer.Unit = NozzleDia_Unit;
            NozzleDia_Unit.ParametersWithThisUnit.Add(SP_Int_min_Layer);
            SP_GlobalSearchCycle.Unit = Unit_Cycles;
            Unit_Cycles.ParametersWithThisUnit.Add(SP_GlobalSearchCycle);
            SP_PeakDet_Count.Unit = Point_Unit;
            Point_Unit.ParametersWithThisUnit.Add(SP_PeakDet_Count);
            SP_FilterSize.Unit = Point_Unit;
            Point_Unit.ParametersWithThisUnit.Add(SP_FilterSize);
            SP_EmptyArea.Unit = Length_Unit;
            Length_Unit.ParametersWithThisUnit.Add(SP_EmptyArea);
            // FullArea joins SP_EmptyArea on Length_Unit.
            FullArea.Unit = Length_Unit;
            Length_Unit.ParametersWithThisUnit.Add(FullArea);



            // The CA values spread over NozzleDia_Unit, MicroSecUnit_m and EmptyUnit.
            CA_ConverterOffset.Unit = NozzleDia_Unit;
            NozzleDia_Unit.ParametersWithThisUnit.Add(CA_ConverterOffset);
            CA_Elec_Calib_ratio.Unit = MicroSecUnit_m;
            MicroSecUnit_m.ParametersWithThisUnit.Add(CA_Elec_Calib_ratio);
            CA_Mech_Calib_ratio.Unit = MicroSecUnit_m;
            MicroSecUnit_m.ParametersWithThisUnit.Add(CA_Mech_Calib_ratio);
            CA_CorrectionFactor.Unit = EmptyUnit;
            EmptyUnit.ParametersWithThisUnit.Add(CA_CorrectionFactor);

            // Each 4mA/20mA pair is linked on consecutive lines to one shared unit list.
            Level_4mA.Unit = Length_Unit;
            Length_Unit.ParametersWithThisUnit.Add(Level_4mA);
            Level_20mA.Unit = Length_Unit;
            Length_Unit.ParametersWithThisUnit.Add(Level_20mA);
            Distance_4mA.Unit = Length_Unit;
            Length_Unit.ParametersWithThisUnit.Add(Distance_4mA);
            Distance_20mA.Unit = Length_Unit;
            Length_Unit.ParametersWithThisUnit.Add(Distance_20mA);

            InterfaceLevel_4mA.Unit = Length_Unit;
            Length_Unit.ParametersWithThisUnit.Add(InterfaceLevel_4mA);
            InterfaceLevel_20mA.Unit = Length_Unit;
            Length_Unit.ParametersWithThisUnit.Add(InterfaceLevel_20mA);
            InterfaceDistance_4mA.Unit = Length_Unit;
            Length_Unit.ParametersWithThisUnit.Add(InterfaceDistance_4mA);
            InterfaceDistance_20mA.Unit = Length_Unit;
            Length_Unit.ParametersWithThisUnit.Add(InterfaceDistance_20mA);

            Layer_4mA.Unit = Length_Unit;
            Length_Unit.ParametersWithThisUnit.Add(Layer_4mA);
            Layer_20mA.Unit = Length_Unit;
            Length_Unit.ParametersWithThisUnit.Add(Layer_20mA);
            // The volume and mass variants switch from Length_Unit to DevVolumeUnit and
            // DevMassUnit.
            LevelVol_4mA.Unit = DevVolumeUnit;
            DevVolumeUnit.ParametersWithThisUnit.Add(LevelVol_4mA);
            LevelVol_20mA.Unit = DevVolumeUnit;
            DevVolumeUnit.ParametersWithThisUnit.Add(LevelVol_20mA);
            LevelMass_4mA.Unit = DevMassUnit;
            DevMassUnit.ParametersWithThisUnit.Add(LevelMass_4mA);
            LevelMass_20mA.Unit = DevMassUnit;
            DevMassUnit.ParametersWithThisUnit.Add(LevelMass_20mA);
            DistanceVol_4mA.Unit = DevVolumeUnit;
            DevVolumeUnit.ParametersWithThisUnit.Add(DistanceVol_4mA);
            DistanceVol_20mA.Unit = DevVolumeUnit;
            DevVolumeUnit.ParametersWithThisUnit.Add(DistanceVol_20mA);
            DistanceMass_4mA.Unit = DevMassUnit;
            DevMassUnit.ParametersWithThisUnit.Add(DistanceMass_4mA);
            DistanceMass_20mA.Unit = DevMassUnit;
            DevMassUnit.ParametersWithThisUnit.Add(DistanceMass_20mA);

            InterfaceVol_4mA.Unit = DevVolumeUnit;
            DevVolumeUnit.ParametersWithThisUnit.Add(InterfaceVol_4mA);
            InterfaceVol_20mA.Unit = DevVolumeUnit;
            DevVolumeUnit.ParametersWithThisUnit.Add(InterfaceVol_20mA);
            LayerVol_4mA.Unit = DevVolumeUnit;
            DevVolumeUnit.ParametersWithThisUnit.Add(LayerVol_4mA);
            LayerVol_20mA.Unit = DevVolumeUnit;
            DevVolumeUnit.ParametersWithThisUnit.Add(LayerVol_20mA);

            // The passive pairs repeat the unit choices of the group above, one for one.
            Passive_Level_4mA.Unit = Length_Unit;
            Length_Unit.ParametersWithThisUnit.Add(Passive_Level_4mA);
            Passive_Level_20mA.Unit = Length_Unit;
            Length_Unit.ParametersWithThisUnit.Add(Passive_Level_20mA);
            Passive_Distance_4mA.Unit = Length_Unit;
            Length_Unit.ParametersWithThisUnit.Add(Passive_Distance_4mA);
            Passive_Distance_20mA.Unit = Length_Unit;
            Length_Unit.ParametersWithThisUnit.Add(Passive_Distance_20mA);

            Passive_InterfaceDistance_4mA.Unit = Length_Unit;
            Length_Unit.ParametersWithThisUnit.Add(Passive_InterfaceDistance_4mA);
            Passive_InterfaceDistance_20mA.Unit = Length_Unit;
            Length_Unit.ParametersWithThisUnit.Add(Passive_InterfaceDistance_20mA);

            Passive_Layer_4mA.Unit = Length_Unit;
            Length_Unit.ParametersWithThisUnit.Add(Passive_Layer_4mA);
            Passive_Layer_20mA.Unit = Length_Unit;
            Length_Unit.ParametersWithThisUnit.Add(Passive_Layer_20mA);
            Passive_LevelVol_4mA.Unit = DevVolumeUnit;
            DevVolumeUnit.ParametersWithThisUnit.Add(Passive_LevelVol_4mA);
            Passive_LevelVol_20mA.Unit = DevVolumeUnit;
            DevVolumeUnit.ParametersWithThisUnit.Add(Passive_LevelVol_20mA);
            Passive_LevelMass_4mA.Unit = DevMassUnit;
            DevMassUnit.ParametersWithThisUnit.Add(Passive_LevelMass_4mA);
            Passive_LevelMass_20mA.Unit = DevMassUnit;
            DevMassUnit.ParametersWithThisUnit.Add(Passive_LevelMass_20mA);
            Passive_DistanceVol_4mA.Unit = DevVolumeUnit;
            DevVolumeUnit.ParametersWithThisUnit.Add(Passive_DistanceVol_4mA);
            Passive_DistanceVol_20mA.Unit = DevVolumeUnit;
            DevVolumeUnit.ParametersWithThisUnit.Add(Passive_DistanceVol_20mA);
            Passive_DistanceMass_4mA.Unit = DevMassUnit;
            DevMassUnit.ParametersWithThisUnit.Add(Passive_DistanceMass_4mA);
            Passive_DistanceMass_20mA.Unit = DevMassUnit;
            DevMassUnit.ParametersWithThisUnit.Add(Passive_DistanceMass_20mA);
            Passive_InterfaceVol_4mA.Unit = DevVolumeUnit;
            DevVolumeUnit.ParametersWithThisUnit.Add(Passive_InterfaceVol_4mA);
            Passive_InterfaceVol_20mA.Unit = DevVolumeUnit;
            DevVolumeUnit.ParametersWithThisUnit.Add(Passive_InterfaceVol_20mA);
            Passive_LayerVol_4mA.Unit = DevVolumeUnit;
            DevVolumeUnit.ParametersWithThisUnit.Add(Passive_LayerVol_4mA);
            Passive_LayerVol_20mA.Unit = DevVolumeUnit;
            DevVolumeUnit.ParametersWithThisUnit.Add(Passive_LayerVol_20mA);

            // Both permittivity values are bound to EmptyUnit, alongside the correction factor.
            Product_Er.Unit = EmptyUnit;
            EmptyUnit.ParametersWithThisUnit.Add(Product_Er);
            Gas_Er.Unit = EmptyUnit;
            EmptyUnit.ParametersWithThisUnit.Add(Gas_Er);

            // N_ProbeEndThreshold1 and ProbeEndThreshold2 (below) join the other thresholds on
            // Threshold_Units.
            N_ProbeEndThreshold1.Unit = Threshold_Units;
            Threshold_Units.ParametersWithThisUnit.Add(N_ProbeEndThreshold1);

            /*Additional for geo-converter */
            StillwellDiameter.Unit = NozzleDia_Unit;
            NozzleDia_Unit.ParametersWithThisUnit.Add(StillwellDiameter);
            StillwellHeight.Unit = Length_Unit;
            Length_Unit.ParametersWithThisUnit.Add(StillwellHeight);

            // CurrentUnit_mA gathers eight values in this method: the four output calibration
            // points here and the four calibration current values further down.
            Output1LowerCalibrationPoint4mA.Unit = CurrentUnit_mA;
            CurrentUnit_mA.ParametersWithThisUnit.Add(Output1LowerCalibrationPoint4mA);
            Output2LowerCalibrationPoint4mA.Unit = CurrentUnit_mA;
            CurrentUnit_mA.ParametersWithThisUnit.Add(Output2LowerCalibrationPoint4mA);
            Output1UpperCalibrationPoint20mA.Unit = CurrentUnit_mA;
            CurrentUnit_mA.ParametersWithThisUnit.Add(Output1UpperCalibrationPoint20mA);
            Output2UpperCalibrationPoint20mA.Unit = CurrentUnit_mA;
            CurrentUnit_mA.ParametersWithThisUnit.Add(Output2UpperCalibrationPoint20mA);
           
            TankHeight.Unit = Length_Unit;
            Length_Unit.ParametersWithThisUnit.Add(TankHeight);

            // The gain and option values all use EmptyUnit. ProbeEndThreshold2 returns to
            // Threshold_Units.
            ProbeEndGain1.Unit = EmptyUnit;
            EmptyUnit.ParametersWithThisUnit.Add(ProbeEndGain1);
            SP_ReferenceGain.Unit = EmptyUnit;
            EmptyUnit.ParametersWithThisUnit.Add(SP_ReferenceGain);
            SP_Option4.Unit = EmptyUnit;
            EmptyUnit.ParametersWithThisUnit.Add(SP_Option4);
            SP_Option3.Unit = EmptyUnit;
            EmptyUnit.ParametersWithThisUnit.Add(SP_Option3);
            ProbeEndThreshold2.Unit = Threshold_Units;
            Threshold_Units.ParametersWithThisUnit.Add(ProbeEndThreshold2);

            // IndexToTime and SystemTime join TimeUnit_sec.
            IndexToTime.Unit = TimeUnit_sec;
            TimeUnit_sec.ParametersWithThisUnit.Add(IndexToTime);

            // The tank geometry values bind to Table_LengthUnit, not Length_Unit. A change to
            // Length_Unit therefore does not reach them through these links.
            RectangleTopWidth.Unit = Table_LengthUnit;
            Table_LengthUnit.ParametersWithThisUnit.Add(RectangleTopWidth);
            RectangleMiddleWidth.Unit = Table_LengthUnit;
            Table_LengthUnit.ParametersWithThisUnit.Add(RectangleMiddleWidth);
            RectangleBottomWidth.Unit = Table_LengthUnit;
            Table_LengthUnit.ParametersWithThisUnit.Add(RectangleBottomWidth);

            RectangleTopDepth.Unit = Table_LengthUnit;
            Table_LengthUnit.ParametersWithThisUnit.Add(RectangleTopDepth);
            RectangleMiddleDepth.Unit = Table_LengthUnit;
            Table_LengthUnit.ParametersWithThisUnit.Add(RectangleMiddleDepth);
            RectangleBottomDepth.Unit = Table_LengthUnit;
            Table_LengthUnit.ParametersWithThisUnit.Add(RectangleBottomDepth);


            TankTopDiameter.Unit = Table_LengthUnit;
            Table_LengthUnit.ParametersWithThisUnit.Add(TankTopDiameter);
            TankMiddleDiameter.Unit = Table_LengthUnit;
            Table_LengthUnit.ParametersWithThisUnit.Add(TankMiddleDiameter);
            TankBottomDiameter.Unit = Table_LengthUnit;
            Table_LengthUnit.ParametersWithThisUnit.Add(TankBottomDiameter);

            // SystemTime goes to TimeUnit_sec. The neighbouring tank sizes stay on
            // Table_LengthUnit.
            SystemTime.Unit = TimeUnit_sec;
            TimeUnit_sec.ParametersWithThisUnit.Add(SystemTime);
            TankMiddleShape.Unit = Table_LengthUnit;
            Table_LengthUnit.ParametersWithThisUnit.Add(TankMiddleShape);
            TankTopHeight.Unit = Table_LengthUnit;
            Table_LengthUnit.ParametersWithThisUnit.Add(TankTopHeight);
            TankMiddleHeight.Unit = Table_LengthUnit;
            Table_LengthUnit.ParametersWithThisUnit.Add(TankMiddleHeight);
            TankBottomHeight.Unit = Table_LengthUnit;
            Table_LengthUnit.ParametersWithThisUnit.Add(TankBottomHeight);

            // AngleOfInclination is the only value bound to AngleUnit here. ThresholdDistance uses
            // Length_Unit, while ThresholdAmplitude uses Threshold_Units.
            AngleOfInclination.Unit = AngleUnit;
            AngleUnit.ParametersWithThisUnit.Add(AngleOfInclination);
            ThresholdDistance.Unit = Length_Unit;
            Length_Unit.ParametersWithThisUnit.Add(ThresholdDistance);

            ThresholdAmplitude.Unit = Threshold_Units;
            Threshold_Units.ParametersWithThisUnit.Add(ThresholdAmplitude);
            Thickness.Unit = Table_LengthUnit;
            Table_LengthUnit.ParametersWithThisUnit.Add(Thickness);
            DielectricConstant.Unit = EmptyUnit;
            EmptyUnit.ParametersWithThisUnit.Add(DielectricConstant);
            DistanceOfDevice.Unit = Table_LengthUnit;
            Table_LengthUnit.ParametersWithThisUnit.Add(DistanceOfDevice);

            // Each table is not given a single Unit. Instead it collects two unit lists in HasUnit
            // and is added to both lists' ParametersWithThisUnit. ConversionTable pairs
            // Table_LengthUnit with Table_ConversionUnit, and LinearizationTable pairs
            // Table_LengthUnit with LinearTableUnit.
            ConversionTable.HasUnit.Add(Table_LengthUnit);
            Table_LengthUnit.ParametersWithThisUnit.Add(ConversionTable);
            ConversionTable.HasUnit.Add(Table_ConversionUnit);
            Table_ConversionUnit.ParametersWithThisUnit.Add(ConversionTable);

            LinearizationTable.HasUnit.Add(Table_LengthUnit);
            Table_LengthUnit.ParametersWithThisUnit.Add(LinearizationTable);
            LinearizationTable.HasUnit.Add(LinearTableUnit);
            LinearTableUnit.ParametersWithThisUnit.Add(LinearizationTable);

            // The calibration current values, passive and non-passive, all share CurrentUnit_mA
            // with the output calibration points.
            CalibCurrentValueMaxPoint.Unit = CurrentUnit_mA;
            CurrentUnit_mA.ParametersWithThisUnit.Add(CalibCurrentValueMaxPoint);
            CalibCurrentValueMinPoint.Unit = CurrentUnit_mA;
            CurrentUnit_mA.ParametersWithThisUnit.Add(CalibCurrentValueMinPoint);
            PassiveCalibrationCurrentValueMaxPoint.Unit = CurrentUnit_mA;
            CurrentUnit_mA.ParametersWithThisUnit.Add(PassiveCalibrationCurrentValueMaxPoint);
            PassiveCalibrationCurrentValueMinPoint.Unit = CurrentUnit_mA;
            CurrentUnit_mA.ParametersWithThisUnit.Add(PassiveCalibrationCurrentValueMinPoint);
            // There is one dummy test output for each unit family: volume, length, mass and
            // EmptyUnit.
            DummyTestOutputVol.Unit = DevVolumeUnit;
            DevVolumeUnit.ParametersWithThisUnit.Add(DummyTestOutputVol);
            DummyTestOutputLen.Unit = Length_Unit;
            Length_Unit.ParametersWithThisUnit.Add(DummyTestOutputLen);
            DummyTestOutputMass.Unit = DevMassUnit;
            DevMassUnit.ParametersWithThisUnit.Add(DummyTestOutputMass);
            DummyTestOutputNoUnit.Unit = EmptyUnit;
            EmptyUnit.ParametersWithThisUnit.Add(DummyTestOutputNoUnit);

            // TankMiddleBottomHeight follows the other tank heights onto Table_LengthUnit.
            TankMiddleBottomHeight.Unit = Table_LengthUnit;
            Table_LengthUnit.ParametersWithThisUnit.Add(TankMiddleBottomHeight);
        }
    }
}
