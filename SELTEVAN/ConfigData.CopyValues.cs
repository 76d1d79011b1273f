/*
 * Copies the listed configuration parameters of one ConfigData into another by overriding the
 * DTMBaseClass hook CopyOnlyValues. The caller passes the source as the base type. The method
 * casts it, then walks a fixed list, calling CopyOnlyValues on each of this object's parameter
 * members with the source's matching member whose name carries a _var suffix. No state is kept
 * between calls and nothing is returned, so the whole effect lies in the per-member calls. The
 * list is the only record of which parameters take part: a member not listed here is left
 * untouched by this copy.
 */
namespace SELTEVAN
{
    using System.Windows.Forms;
    

    
    

    
    

    
    using System.Xml.Xsl;
    

    
    using com.obdavio.dtmgen.DTMOm;
    
    

    public partial class ConfigData : DTMBaseClass
    {
        /// <summary>
        /// This instance is the target and bc is the source, so data flows only from bc into this
        /// object. For example, a.CopyOnlyValues(b) with both being ConfigData runs every line
        /// below in order. The method itself writes nothing to b; it only reads b's fields and
        /// hands them to a's members.
        /// </summary>
        public override void CopyOnlyValues(DTMBaseClass bc)
        {
            // The explicit cast throws InvalidCastException when bc is another DTMBaseClass
            // subtype, and it does so before any member is touched, so that failure leaves this
            // object as it was. A null bc passes the cast, but the first use of b on the next line
            // then throws NullReferenceException, again before anything is copied.
            var b = (ConfigData) bc;

            // Each line pairs a member of this object, which receives the value, with the source's
            // field of the same name plus _var. The source is read through these fields, not
            // through its own members. Keep both sides of a line on the same parameter: a
            // mismatched pair still compiles if the types agree, and it silently copies one
            // parameter into another.
            NozzleDia_Unit.CopyOnlyValues(b.NozzleDia_Unit_var);
            Length_Unit.CopyOnlyValues( b.Length_Unit_var); 
            Probe_Length.CopyOnlyValues(b.Probe_Length_var);
            TimeUnit_sec.CopyOnlyValues( b.TimeUnit_sec_var);
            Nozzle_Height.CopyOnlyValues( b.Nozzle_Height_var); 
            InterfaceEnableFlag.CopyOnlyValues(b.InterfaceEnableFlag_var);
            Output2PresentFlag.CopyOnlyValues(b.Output2PresentFlag_var);
            Custom_Unit.CopyOnlyValues(b.Custom_Unit_var);
            Custom_Length_Ratio.CopyOnlyValues(b.Custom_Length_Ratio_var);
            // No try/catch surrounds the calls, so an exception from any one of them stops the
            // method at that line. The members above it already hold copied values and the ones
            // below keep their old values. For instance, a throw at CounterWeightType leaves the
            // nine members before it copied and every later one unchanged, with no rollback.
            CounterWeightType.CopyOnlyValues(b.CounterWeightType_var);
            Detection_Delay.CopyOnlyValues(b.Detection_Delay_var);
            Blocking_Distance.CopyOnlyValues(b.Blocking_Distance_var);
            OutputFunction1.CopyOnlyValues(b.OutputFunction1_var);
            ApplicationMode.CopyOnlyValues( b.ApplicationMode_var);
            SP_ProbeType.CopyOnlyValues(b.SP_ProbeType_var);
            ProbeEndPulse.CopyOnlyValues(b.ProbeEndPulse_var);
            HARTAddress.CopyOnlyValues(b.HARTAddress_var);
            OutputRange.CopyOnlyValues(b.OutputRange_var);
            ErrorHandling1.CopyOnlyValues(b.ErrorHandling1_var);
            InstallationType.CopyOnlyValues(b.InstallationType_var);
            NozzleDiameter.CopyOnlyValues( b.NozzleDiameter_var);
            ProbeLenModified.CopyOnlyValues(b.ProbeLenModified_var);
            ReferenceOffset.CopyOnlyValues(b.ReferenceOffset_var);
            SnapshotGain.CopyOnlyValues(b.SnapshotGain_var);
            TBO.CopyOnlyValues(b.TBO_var);
            TimeConstant.CopyOnlyValues(b.TimeConstant_var);
            MeasuringMode.CopyOnlyValues(b.MeasuringMode_var);
            levelThreshold.CopyOnlyValues(b.levelThreshold_var);
            InterfaceThreshold.CopyOnlyValues(b.InterfaceThreshold_var);

            ProbeEndThreshold.CopyOnlyValues(b.ProbeEndThreshold_var);
            Threshold_Units.CopyOnlyValues(b.Threshold_Units_var);
            Table_LengthUnit.CopyOnlyValues(b.Table_LengthUnit_var);
            Table_ConversionUnit.CopyOnlyValues(b.Table_ConversionUnit_var);
            DensityUnit.CopyOnlyValues(b.DensityUnit_var);
            Density.CopyOnlyValues(b.Density_var);
            OutputFunction2.CopyOnlyValues(b.OutputFunction2_var);
            // The two Passive_InterfaceLevel lines sit here, far from the other Passive_ range
            // members further down. The list is not grouped by name, so search the whole method
            // before adding a member, to avoid a second call for the same member or none at all.
            Passive_InterfaceLevel_4mA.CopyOnlyValues(b.Passive_InterfaceLevel_4mA_var);
            Passive_InterfaceLevel_20mA.CopyOnlyValues(b.Passive_InterfaceLevel_20mA_var);
            ErrorHandling2.CopyOnlyValues(b.ErrorHandling2_var);
            OutputRange2.CopyOnlyValues(b.OutputRange2_var);
            Dev_Language.CopyOnlyValues(b.Dev_Language_var);
            DisplayMode.CopyOnlyValues(b.DisplayMode_var);
            TimeUnit_min.CopyOnlyValues(b.TimeUnit_min_var);
            EmptyUnit.CopyOnlyValues(b.EmptyUnit_var);
            TimeDelay.CopyOnlyValues(b.TimeDelay_var);
            DevVolumeUnit.CopyOnlyValues(b.DevVolumeUnit_var);
            DevMassUnit.CopyOnlyValues(b.DevMassUnit_var);
            DevCustomConvUnit.CopyOnlyValues(b.DevCustomConvUnit_var);
            ProductSeparation.CopyOnlyValues(b.ProductSeparation_var);
            SP_ReferenceThreshold.CopyOnlyValues(b.SP_ReferenceThreshold_var);
            SP_Option1.CopyOnlyValues(b.SP_Option1_var);
            SP_Option2.CopyOnlyValues(b.SP_Option2_var);
            SP_ProbeCoating.CopyOnlyValues(b.SP_ProbeCoating_var);
            SP_PulseSearch_Full.CopyOnlyValues(b.SP_PulseSearch_Full_var);
            SP_PulseSearch_Empty.CopyOnlyValues(b.SP_PulseSearch_Empty_var);
            SP_PulseSearch_NoPulse.CopyOnlyValues(b.SP_PulseSearch_NoPulse_var);
            SP_FilterType.CopyOnlyValues(b.SP_FilterType_var);
            SP_Snapshot_1stm.CopyOnlyValues(b.SP_Snapshot_1stm_var);
            SnapshotStart.CopyOnlyValues(b.SnapshotStart_var);
            SnapshotEnd.CopyOnlyValues(b.SnapshotEnd_var);
            ConversionFlag.CopyOnlyValues(b.ConversionFlag_var);
            AttenuationUnit.CopyOnlyValues(b.AttenuationUnit_var);
            SP_LengthAttenuation.CopyOnlyValues(b.SP_LengthAttenuation_var);
            OverfillBit.CopyOnlyValues(b.OverfillBit_var);
            SP_Int_min_Layer.CopyOnlyValues(b.SP_Int_min_Layer_var);
            SP_GlobalSearchCycle.CopyOnlyValues(b.SP_GlobalSearchCycle_var);
            SP_PeakDet_Count.CopyOnlyValues(b.SP_PeakDet_Count_var);
            SP_FilterSize.CopyOnlyValues(b.SP_FilterSize_var);
            Unit_Cycles.CopyOnlyValues(b.Unit_Cycles_var);
            Point_Unit.CopyOnlyValues(b.Point_Unit_var);
            SP_PulseLoss_Tol.CopyOnlyValues(b.SP_PulseLoss_Tol_var);
            SP_Auto_calc_Er.CopyOnlyValues(b.SP_Auto_calc_Er_var);
            SP_EmptyArea.CopyOnlyValues(b.SP_EmptyArea_var);
            SP_Linearity_actv.CopyOnlyValues(b.SP_Linearity_actv_var);
            CA_ConverterOffset.CopyOnlyValues(b.CA_ConverterOffset_var);
            CA_Elec_Calib_ratio.CopyOnlyValues(b.CA_Elec_Calib_ratio_var);
            CA_Mech_Calib_ratio.CopyOnlyValues(b.CA_Mech_Calib_ratio_var);
            CA_CorrectionFactor.CopyOnlyValues(b.CA_CorrectionFactor_var);
            // DB_BaudRate is copied like the rest. This method treats no member specially:
            // communication settings, passwords, versions and flags all go through the same call
            // with no extra check here.
            DB_BaudRate.CopyOnlyValues(b.DB_BaudRate_var);

            // From here come the endpoint pairs named _4mA and _20mA. Each end of a pair is its
            // own member with its own line. A throw between the two halves, say after Level_4mA
            // and before Level_20mA, leaves that range with one new end and one old end.
            Level_4mA.CopyOnlyValues(b.Level_4mA_var);
            Level_20mA.CopyOnlyValues(b.Level_20mA_var);
            Distance_4mA.CopyOnlyValues(b.Distance_4mA_var);
            Distance_20mA.CopyOnlyValues(b.Distance_20mA_var);
            InterfaceLevel_4mA.CopyOnlyValues(b.InterfaceLevel_4mA_var);
            InterfaceLevel_20mA.CopyOnlyValues(b.InterfaceLevel_20mA_var);
            InterfaceDistance_4mA.CopyOnlyValues(b.InterfaceDistance_4mA_var);
            InterfaceDistance_20mA.CopyOnlyValues(b.InterfaceDistance_20mA_var);
            Layer_4mA.CopyOnlyValues(b.Layer_4mA_var);
            Layer_20mA.CopyOnlyValues(b.Layer_20mA_var);
            LevelVol_4mA.CopyOnlyValues(b.LevelVol_4mA_var);
            LevelVol_20mA.CopyOnlyValues(b.LevelVol_20mA_var);
            LevelMass_4mA.CopyOnlyValues(b.LevelMass_4mA_var);
            LevelMass_20mA.CopyOnlyValues(b.LevelMass_20mA_var);
            DistanceVol_4mA.CopyOnlyValues(b.DistanceVol_4mA_var);
            DistanceVol_20mA.CopyOnlyValues(b.DistanceVol_20mA_var);
            DistanceMass_4mA.CopyOnlyValues(b.DistanceMass_4mA_var);
            DistanceMass_20mA.CopyOnlyValues(b.DistanceMass_20mA_var);
            InterfaceVol_4mA.CopyOnlyValues(b.InterfaceVol_4mA_var);
            InterfaceVol_20mA.CopyOnlyValues(b.InterfaceVol_20mA_var);
            LayerVol_4mA.CopyOnlyValues(b.LayerVol_4mA_var);
            LayerVol_20mA.CopyOnlyValues(b.LayerVol_20mA_var);
            Passive_Level_4mA.CopyOnlyValues(b.Passive_Level_4mA_var);

            // The Passive_ members mirror the _4mA/_20mA names above but are separate members.
            // Copying Level_4mA does nothing for Passive_Level_4mA here; each needs its own line.
            Passive_Level_20mA.CopyOnlyValues(b.Passive_Level_20mA_var);
            Passive_Distance_4mA.CopyOnlyValues(b.Passive_Distance_4mA_var);
            Passive_Distance_20mA.CopyOnlyValues(b.Passive_Distance_20mA_var);
            Passive_InterfaceDistance_4mA.CopyOnlyValues(b.Passive_InterfaceDistance_4mA_var);
            Passive_InterfaceDistance_20mA.CopyOnlyValues(b.Passive_InterfaceDistance_20mA_var);
            Passive_Layer_4mA.CopyOnlyValues(b.Passive_Layer_4mA_var);
            Passive_Layer_20mA.CopyOnlyValues(b.Passive_Layer_20mA_var);
            Passive_LevelVol_4mA.CopyOnlyValues(b.Passive_LevelVol_4mA_var);
            Passive_LevelVol_20mA.CopyOnlyValues(b.Passive_LevelVol_20mA_var);
            Passive_LevelMass_4mA.CopyOnlyValues(b.Passive_LevelMass_4mA_var);
            Passive_LevelMass_20mA.CopyOnlyValues(b.Passive_LevelMass_20mA_var);
            Passive_DistanceVol_4mA.CopyOnlyValues(b.Passive_DistanceVol_4mA_var);
            Passive_DistanceVol_20mA.CopyOnlyValues(b.Passive_DistanceVol_20mA_var);
            Passive_DistanceMass_4mA.CopyOnlyValues(b.Passive_DistanceMass_4mA_var);
            Passive_DistanceMass_20mA.CopyOnlyValues(b.Passive_DistanceMass_20mA_var);
            Passive_InterfaceVol_4mA.CopyOnlyValues(b.Passive_InterfaceVol_4mA_var);
            Passive_InterfaceVol_20mA.CopyOnlyValues(b.Passive_InterfaceVol_20mA_var);
            Passive_LayerVol_4mA.CopyOnlyValues(b.Passive_LayerVol_4mA_var);
            Passive_LayerVol_20mA.CopyOnlyValues(b.Passive_LayerVol_20mA_var);
            Product_Er.CopyOnlyValues(b.Product_Er_var);
            TagNumber.CopyOnlyValues(b.TagNumber_var);
            Gas_Er.CopyOnlyValues(b.Gas_Er_var);
            N_LevelThresholdGain.CopyOnlyValues(b.N_LevelThresholdGain_var);

            N_ProbeEndThreshold1.CopyOnlyValues(b.N_ProbeEndThreshold1_var);
            InterfaceThresholdGain.CopyOnlyValues(b.InterfaceThresholdGain_var);
            // ConfigurationVersion and Edition are copied as ordinary values. Nothing in this
            // method compares source and target versions before copying starts, so a source of
            // another version is copied in without any check here.
            ConfigurationVersion.CopyOnlyValues(b.ConfigurationVersion_var);
            Edition.CopyOnlyValues(b.Edition_var);
            ProductType.CopyOnlyValues(b.ProductType_var);
            AirGapFlag.CopyOnlyValues(b.AirGapFlag_var);
            MicroSecUnit_m.CopyOnlyValues(b.MicroSecUnit_m_var);
            DBUnit_m.CopyOnlyValues(b.DBUnit_m_var);
            MicroSec_m.CopyOnlyValues(b.MicroSec_m_var);
            NumberOfProducts.CopyOnlyValues(b.NumberOfProducts_var);
            Product.CopyOnlyValues(b.Product_var);
            MixedFlag.CopyOnlyValues(b.MixedFlag_var);
            StillwellDiameter.CopyOnlyValues(b.StillwellDiameter_var);
            StillwellHeight.CopyOnlyValues(b.StillwellHeight_var);
            // The entry counts Number_ConvTabEntry and Number_LinearTabEntry are copied here,
            // while ConversionTable and LinearizationTable come near the end. This method does not
            // tie the counts to the tables. A failure between these lines and those leaves the
            // counts new and the tables old.
            Number_ConvTabEntry.CopyOnlyValues(b.Number_ConvTabEntry_var);
            Number_LinearTabEntry.CopyOnlyValues(b.Number_LinearTabEntry_var);
            // The three password members go through the same CopyOnlyValues call as every other
            // member. Any masking or access control for them is not applied in this method.
            SupervisorPasswd.CopyOnlyValues(b.SupervisorPasswd_var);
            ServicePasswd.CopyOnlyValues(b.ServicePasswd_var);
            MasterPasswd.CopyOnlyValues(b.MasterPasswd_var);
            JaldetoOrderNumber.CopyOnlyValues(b.JaldetoOrderNumber_var);
            V_Number.CopyOnlyValues(b.V_Number_var);
            // Active and passive firmware versions for each processor are separate members, each
            // copied on its own line.
            MainCPU_Active_FirmwareVer.CopyOnlyValues(b.MainCPU_Active_FirmwareVer_var);
            MainCPU_PassiveFirmwareVer.CopyOnlyValues(b.MainCPU_PassiveFirmwareVer_var);
            CompCPU_ActiveFirmwareVer.CopyOnlyValues(b.CompCPU_ActiveFirmwareVer_var);

            CompCPU_PassiveFirmwareVer.CopyOnlyValues(b.CompCPU_PassiveFirmwareVer_var);
            ServiceNumber.CopyOnlyValues(b.ServiceNumber_var);
            ApplicationType.CopyOnlyValues(b.ApplicationType_var);
            InterfaceLostBit.CopyOnlyValues(b.InterfaceLostBit_var);
            // Output 1 and output 2 each have a lower and an upper calibration point, giving four
            // independent members copied one by one.
            Output1LowerCalibrationPoint4mA.CopyOnlyValues(b.Output1LowerCalibrationPoint4mA_var);
            Output2LowerCalibrationPoint4mA.CopyOnlyValues(b.Output2LowerCalibrationPoint4mA_var);
            Output1UpperCalibrationPoint20mA.CopyOnlyValues(b.Output1UpperCalibrationPoint20mA_var);
            Output2UpperCalibrationPoint20mA.CopyOnlyValues(b.Output2UpperCalibrationPoint20mA_var);
            LinearTableUnit.CopyOnlyValues(b.LinearTableUnit_var);
            MicroSec_cm.CopyOnlyValues(b.MicroSec_cm_var);
            CurrentUnit_mA.CopyOnlyValues(b.CurrentUnit_mA_var);
            TankHeight.CopyOnlyValues(b.TankHeight_var);
            ProbeEndGain1.CopyOnlyValues(b.ProbeEndGain1_var);
            SP_ReferenceGain.CopyOnlyValues(b.SP_ReferenceGain_var);
            SP_Option4.CopyOnlyValues(b.SP_Option4_var);
            ProbeEndThreshold2.CopyOnlyValues(b.ProbeEndThreshold2_var);
            ProbeEndGain2.CopyOnlyValues(b.ProbeEndGain2_var);
            ReferencePulseRange.CopyOnlyValues(b.ReferencePulseRange_var);
            SP_Option3.CopyOnlyValues(b.SP_Option3_var);
            ProbeEndSearchStart.CopyOnlyValues(b.ProbeEndSearchStart_var);
            ProbeEndSearchEnd.CopyOnlyValues(b.ProbeEndSearchEnd_var);
            MaxEpsilonRProduct.CopyOnlyValues(b.MaxEpsilonRProduct_var);
            MinEpsilonRProduct.CopyOnlyValues(b.MinEpsilonRProduct_var);
            CountSearchMode.CopyOnlyValues(b.CountSearchMode_var);
            AutoOffsetIteration.CopyOnlyValues(b.AutoOffsetIteration_var);
            SnapshotValid.CopyOnlyValues(b.SnapshotValid_var);
            ReferencePulseSign.CopyOnlyValues(b.ReferencePulseSign_var);
            ModificationDetails.CopyOnlyValues(b.ModificationDetails_var);
            IndexToTime.CopyOnlyValues(b.IndexToTime_var);
            OperatorName.CopyOnlyValues(b.OperatorName_var);
            ServiceDate.CopyOnlyValues(b.ServiceDate_var);
            LongHARTAddress.CopyOnlyValues(b.LongHARTAddress_var);
            ExApproval.CopyOnlyValues(b.ExApproval_var);
            HARTMessage.CopyOnlyValues(b.HARTMessage_var);
            HARTDescriptor.CopyOnlyValues(b.HARTDescriptor_var);
            FullArea.CopyOnlyValues(b.FullArea_var);
            // Counters and status bits such as LevelErrorCounter and LevelLostBit are copied too.
            // The list does not separate settings from readings; every listed member is handled
            // alike.
            LevelErrorCounter.CopyOnlyValues(b.LevelErrorCounter_var);
            LevelLostBit.CopyOnlyValues(b.LevelLostBit_var);
            AssemblyNo.CopyOnlyValues(b.AssemblyNo_var);
            InterfaceErrorCounter.CopyOnlyValues(b.InterfaceErrorCounter_var);
            XFerFunction.CopyOnlyValues(b.XFerFunction_var);
            // The AccessLevel-named members are plain entries in the list. This method does not
            // check the AccessLevel member itself, copied further down, before copying them.
            PerformSelfTestAccessLevel.CopyOnlyValues(b.PerformSelfTestAccessLevel_var);
            MinSearchAmplitude.CopyOnlyValues(b.MinSearchAmplitude_var);
            ReadSelfTestResultsAccessLevel.CopyOnlyValues(b.ReadSelfTestResultsAccessLevel_var);
            OutputTestAccessLevel.CopyOnlyValues(b.OutputTestAccessLevel_var);
            CalibrationAccessLevel.CopyOnlyValues(b.CalibrationAccessLevel_var);
            CustomerMenu_5.CopyOnlyValues(b.CustomerMenu_5_var);
            ErrorCurrentValue.CopyOnlyValues(b.ErrorCurrentValue_var);
            RectangleTopWidth.CopyOnlyValues(b.RectangleTopWidth_var);
            RectangleMiddleWidth.CopyOnlyValues(b.RectangleMiddleWidth_var);
            RectangleBottomWidth.CopyOnlyValues(b.RectangleBottomWidth_var);
            RectangleTopDepth.CopyOnlyValues(b.RectangleTopDepth_var);
            NamurComplianceFlag.CopyOnlyValues(b.NamurComplianceFlag_var);
            RectangleMiddleDepth.CopyOnlyValues(b.RectangleMiddleDepth_var);
            RectangleBottomDepth.CopyOnlyValues(b.RectangleBottomDepth_var);
            TankTopDiameter.CopyOnlyValues(b.TankTopDiameter_var);
            TankMiddleDiameter.CopyOnlyValues(b.TankMiddleDiameter_var);
            TankBottomDiameter.CopyOnlyValues(b.TankBottomDiameter_var);
            InstrumentFeatures.CopyOnlyValues(b.InstrumentFeatures_var);
            SystemTime.CopyOnlyValues(b.SystemTime_var);
            DelayBeforeCurrentError.CopyOnlyValues(b.DelayBeforeCurrentError_var);
            PassiveErrorCurrentValue.CopyOnlyValues(b.PassiveErrorCurrentValue_var);
            PassiveNamurComplianceFlag.CopyOnlyValues(b.PassiveNamurComplianceFlag_var);
            // The four variable code members and the four variable unit members are copied by
            // separate calls. A code and its unit can therefore end up one new and one old if a
            // call throws between them.
            PrimaryVariableCode.CopyOnlyValues(b.PrimaryVariableCode_var);
            SecondaryVariableCode.CopyOnlyValues(b.SecondaryVariableCode_var);
            TertiaryVariableCode.CopyOnlyValues(b.TertiaryVariableCode_var);
            FourthVariableCode.CopyOnlyValues(b.FourthVariableCode_var);
            PrimaryVariableUnits.CopyOnlyValues(b.PrimaryVariableUnits_var);
            SecondaryVariableUnits.CopyOnlyValues(b.SecondaryVariableUnits_var);
            TertiaryVariableUnits.CopyOnlyValues(b.TertiaryVariableUnits_var);
            FourthVariableUnits.CopyOnlyValues(b.FourthVariableUnits_var);
            HARTNumberOfPreambles.CopyOnlyValues(b.HARTNumberOfPreambles_var);
            ConversionTableType.CopyOnlyValues(b.ConversionTableType_var);
            SupervisorPasswdEnable.CopyOnlyValues(b.SupervisorPasswdEnable_var);
            // Tank geometry is spread over several places in the list. The rectangle widths and
            // depths and the diameters appear above, the shapes and heights here, TankBottomShape
            // after the customer menus, and TankMiddleBottomHeight last. Any change to how
            // geometry is copied has to find all of these lines.
            TankTopShape.CopyOnlyValues(b.TankTopShape_var);
            TankMiddleShape.CopyOnlyValues(b.TankMiddleShape_var);
            TankTopHeight.CopyOnlyValues(b.TankTopHeight_var);
            TankMiddleHeight.CopyOnlyValues(b.TankMiddleHeight_var);
            TankBottomHeight.CopyOnlyValues(b.TankBottomHeight_var);
            AngleOfInclination.CopyOnlyValues(b.AngleOfInclination_var);
            NormalModeDefaultStyle.CopyOnlyValues(b.NormalModeDefaultStyle_var);
            NormalModeDefaultParam.CopyOnlyValues(b.NormalModeDefaultParam_var);
            CustomerMenu_1.CopyOnlyValues(b.CustomerMenu_1_var);
            CustomerMenu_2.CopyOnlyValues(b.CustomerMenu_2_var);
            CustomerMenu_3.CopyOnlyValues(b.CustomerMenu_3_var);
            CustomerMenu_4.CopyOnlyValues(b.CustomerMenu_4_var);
            TankBottomShape.CopyOnlyValues(b.TankBottomShape_var);
            AccessLevel.CopyOnlyValues(b.AccessLevel_var);
            DSP_Active_Firmware_Version.CopyOnlyValues(b.DSP_Active_Firmware_Version_var);
            DSP_Passive_Firmware_Version.CopyOnlyValues(b.DSP_Passive_Firmware_Version_var);
            ThresholdResponse.CopyOnlyValues(b.ThresholdResponse_var);
            ThresholdDistance.CopyOnlyValues(b.ThresholdDistance_var);
            ThresholdAmplitude.CopyOnlyValues(b.ThresholdAmplitude_var);
            ThresholdGain.CopyOnlyValues(b.ThresholdGain_var);
            UseDensity.CopyOnlyValues(b.UseDensity_var);
            Direction.CopyOnlyValues(b.Direction_var);
            Thickness.CopyOnlyValues(b.Thickness_var);
            AngleUnit.CopyOnlyValues(b.AngleUnit_var);
            DielectricConstant.CopyOnlyValues(b.DielectricConstant_var);
            ResetType.CopyOnlyValues(b.ResetType_var);
            DistanceOfDevice.CopyOnlyValues(b.DistanceOfDevice_var);
            // ConversionTable and LinearizationTable are each passed whole in one call. Whether
            // their entries are copied one by one or shared is decided by their own
            // CopyOnlyValues, not here.
            ConversionTable.CopyOnlyValues(b.ConversionTable_var);
            LinearizationTable.CopyOnlyValues(b.LinearizationTable_var);
            CalibCurrentValueMaxPoint.CopyOnlyValues(b.CalibCurrentValueMaxPoint_var);
            CalibCurrentValueMinPoint.CopyOnlyValues(b.CalibCurrentValueMinPoint_var);
            PassiveCalibrationCurrentValueMaxPoint.CopyOnlyValues(b.PassiveCalibrationCurrentValueMaxPoint_var);
            PassiveCalibrationCurrentValueMinPoint.CopyOnlyValues(b.PassiveCalibrationCurrentValueMinPoint_var);
            // The DummyTestOutput members are listed like any other, so they take part in every
            // copy this method makes.
            DummyTestOutputVol.CopyOnlyValues(b.DummyTestOutputVol_var);
            DummyTestOutputLen.CopyOnlyValues(b.DummyTestOutputLen_var);
            DummyTestOutputMass.CopyOnlyValues(b.DummyTestOutputMass_var);
            DummyTestOutputNoUnit.CopyOnlyValues(b.DummyTestOutputNoUnit_var);
            InterfaceEnableKey.CopyOnlyValues(b.InterfaceEnableKey_var);
            CONTRAST_LEVEL_HMI.CopyOnlyValues(b.CONTRAST_LEVEL_HMI_var);
            // This is the last entry. A new parameter added to ConfigData needs its own line in
            // this list, because nothing here iterates over the members or finds them by
            // reflection.
            TankMiddleBottomHeight.CopyOnlyValues(b.TankMiddleBottomHeight_var);
        }
    }
}
