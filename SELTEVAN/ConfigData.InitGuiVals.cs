/*
 * Gives a long list of ConfigData's parameters their starting GuiVal strings and keeps a
 * lock-protected running count of parameter changes. InitializeGuiVals is one flat run of property
 * writes with no branches, so it writes the same literals on every call. Numeric settings, unit
 * codes and free text are all written as strings. ParamChanged adds a signed amount to a shared
 * counter under a lock on the instance. The two methods touch no common state in the code shown
 * here.
 */
using Jigfdt.Fdt100;

using com.obdavio.dtmgen.DTMOm;

using System.Security.Cryptography;

namespace SELTEVAN
{
    /// <summary>
    /// Summary description for ConfigData.
    /// </summary>
    /// 
    public partial class ConfigData : DTMBaseClass
    {
        /// <summary>
        /// Writes only literals and makes no decisions, so the order of the assignments matters
        /// only if a GuiVal setter reacts to other parameters. A new parameter needs its own line
        /// here to get a starting value.
        /// </summary>
        private void InitializeGuiVals()
        {
            // Some unit fields hold readable labels such as "mm" or "db/m", while others hold
            // numeric code strings. A maintainer must match the form already used by each field.
            this.NozzleDia_Unit.GuiVal = "mm";
            // The length-type fields Length_Unit, Table_LengthUnit, LinearTableUnit,
            // SP_LengthAttenuation and DummyTestOutputLen all get the same code "45". Changing one
            // alone leaves them out of step.
            this.Length_Unit.GuiVal = "45";
            this.TimeUnit_sec.GuiVal = "0";
            this.Threshold_Units.GuiVal = "0";

            this.Table_LengthUnit.GuiVal = "45";
            this.Table_ConversionUnit.GuiVal = "43";
            this.DensityUnit.GuiVal = "0";
            this.TimeUnit_min.GuiVal = "1";
            // EmptyUnit, MicroSec_cm, LongHARTAddress, DummyTestOutputNoUnit and
            // InterfaceEnableKey are the parameters set to an empty string instead of a code or
            // filler text.
            this.EmptyUnit.GuiVal = "";
            // Volume-type fields DevVolumeUnit, Table_ConversionUnit and DummyTestOutputVol share
            // code "43". The mass fields DevMassUnit and DummyTestOutputMass share "61".
            this.DevVolumeUnit.GuiVal = "43";
            this.DevMassUnit.GuiVal = "61";

            this.AttenuationUnit.GuiVal = "db/m";
            this.Unit_Cycles.GuiVal = "0";
            this.Point_Unit.GuiVal = "0";
            this.MicroSecUnit_m.GuiVal = "0";
            this.DBUnit_m.GuiVal = "db/m";
            this.MicroSec_m.GuiVal = "microsec/m";
            this.LinearTableUnit.GuiVal = "45";
            this.MicroSec_cm.GuiVal = "";

            this.CurrentUnit_mA.GuiVal = "0";
            // The four variable-unit slots are set in pairs: primary and secondary get "49",
            // tertiary and fourth get "41". Their matching variable codes are set further down.
            this.PrimaryVariableUnits.GuiVal = "49";
            this.SecondaryVariableUnits.GuiVal = "49";
            this.TertiaryVariableUnits.GuiVal = "41";
            this.FourthVariableUnits.GuiVal = "41";
            
            this.UseDensity.GuiVal = "0";
            this.AngleUnit.GuiVal = "1";
            
            // Probe_Length and ProbeLenModified both start at "20000". NozzleDiameter,
            // Nozzle_Height and StillwellDiameter all start at "1000".
            this.Probe_Length.GuiVal = "20000";
            this.Nozzle_Height.GuiVal = "1000";

            this.InterfaceEnableFlag.GuiVal = "0";
            this.Output2PresentFlag.GuiVal = "0";
            this.Custom_Length_Ratio.GuiVal = "1";
            this.CounterWeightType.GuiVal = "0";

            this.Detection_Delay.GuiVal = "0";
            this.Blocking_Distance.GuiVal = "2000";
            this.OutputFunction1.GuiVal = "0";
            this.ApplicationMode.GuiVal = "0";
            this.SP_ProbeType.GuiVal = "4";
            this.ProbeEndPulse.GuiVal = "1";

            this.HARTAddress.GuiVal = "0";
            this.OutputRange.GuiVal = "1";
            this.ErrorHandling1.GuiVal = "1";
            this.InstallationType.GuiVal = "0";
            this.NozzleDiameter.GuiVal = "1000";
            this.ProbeLenModified.GuiVal = "20000";
            this.ReferenceOffset.GuiVal = "0";

            this.SnapshotGain.GuiVal = "5";
            this.TBO.GuiVal = "500";
            this.TimeConstant.GuiVal = "5000";
            this.MeasuringMode.GuiVal = "1";
            this.levelThreshold.GuiVal = "282";
            this.InterfaceThreshold.GuiVal = "282";
            this.ProbeEndThreshold.GuiVal = "0";

            this.Density.GuiVal = "0";
            this.OutputFunction2.GuiVal = "0";
            // The passive interface-level range is 0 to 5000, the same as the active
            // InterfaceLevel_4mA/20mA pair below.
            this.Passive_InterfaceLevel_4mA.GuiVal = "0";
            this.Passive_InterfaceLevel_20mA.GuiVal = "5000";
            this.ErrorHandling2.GuiVal = "1";
            this.OutputRange2.GuiVal = "1";
            this.Dev_Language.GuiVal = "0";
            this.DisplayMode.GuiVal = "1";
            this.TimeDelay.GuiVal = "0";
            this.ProductSeparation.GuiVal = "0";
            // SP_ReferenceThreshold and ConfigurationVersion are the only parameters given
            // negative starting values.
            this.SP_ReferenceThreshold.GuiVal = "-428";
            this.SP_Option1.GuiVal = "0";
            this.SP_Option2.GuiVal = "0";
            this.SP_ProbeCoating.GuiVal = "0";
            this.SP_PulseSearch_Full.GuiVal = "1";
            this.SP_PulseSearch_Empty.GuiVal = "1";
            this.SP_PulseSearch_NoPulse.GuiVal = "0";
            this.SP_FilterType.GuiVal = "0";
            this.SP_Snapshot_1stm.GuiVal = "0";
            this.SnapshotStart.GuiVal = "0";
            this.SnapshotEnd.GuiVal = "10000";
            this.ConversionFlag.GuiVal = "0";
            this.SP_LengthAttenuation.GuiVal = "45";
            this.OverfillBit.GuiVal = "0";
            
            this.SP_Int_min_Layer.GuiVal = "500";
            this.SP_GlobalSearchCycle.GuiVal = "0";
            this.SP_PeakDet_Count.GuiVal = "5";
            this.SP_FilterSize.GuiVal = "4";
            this.SP_PulseLoss_Tol.GuiVal = "10";
            this.SP_Auto_calc_Er.GuiVal = "0";
            this.SP_EmptyArea.GuiVal = "1000";
            this.SP_Linearity_actv.GuiVal = "0";
            this.CA_ConverterOffset.GuiVal = "10000";
            this.CA_Elec_Calib_ratio.GuiVal = "180000";
            this.CA_Mech_Calib_ratio.GuiVal = "100000";
            this.CA_CorrectionFactor.GuiVal = "10000";
            this.DB_BaudRate.GuiVal = "0";

            // Each 4 mA/20 mA pair sets the low and high ends of an output range. The level and
            // distance spans run from 0 to 200000, the same figure TankHeight gets later. The
            // interface and layer spans run from 0 to 5000. The volume and mass spans run from
            // 25000 to 50000.
            this.Level_4mA.GuiVal = "0";
            this.Level_20mA.GuiVal = "200000";
            this.Distance_4mA.GuiVal = "0";
            this.Distance_20mA.GuiVal = "200000";
            this.InterfaceLevel_4mA.GuiVal = "0";
            this.InterfaceLevel_20mA.GuiVal = "5000";
            this.InterfaceDistance_4mA.GuiVal = "0";
            this.InterfaceDistance_20mA.GuiVal = "5000";
            this.Layer_4mA.GuiVal = "0";
            this.Layer_20mA.GuiVal = "5000";
            this.LevelVol_4mA.GuiVal = "25000";
            this.LevelVol_20mA.GuiVal = "50000";
            this.LevelMass_4mA.GuiVal = "25000";
            this.LevelMass_20mA.GuiVal = "50000";
            this.DistanceVol_4mA.GuiVal = "25000";
            this.DistanceVol_20mA.GuiVal = "50000";
            this.DistanceMass_4mA.GuiVal = "25000";
            this.DistanceMass_20mA.GuiVal = "50000";
            this.InterfaceVol_4mA.GuiVal = "0";
            this.InterfaceVol_20mA.GuiVal = "5000";
            this.LayerVol_4mA.GuiVal = "0";
            this.LayerVol_20mA.GuiVal = "5000";
            // The Passive_ block repeats the active ranges above pair for pair. For example,
            // Passive_LevelVol runs 25000 to 50000, just as LevelVol does. Changing one side alone
            // makes the two outputs start on different spans.
            this.Passive_Level_4mA.GuiVal = "0";
            this.Passive_Level_20mA.GuiVal = "200000";
            this.Passive_Distance_4mA.GuiVal = "0";
            this.Passive_Distance_20mA.GuiVal = "200000";
            this.Passive_InterfaceDistance_4mA.GuiVal = "0";
            this.Passive_InterfaceDistance_20mA.GuiVal = "5000";
            this.Passive_Layer_4mA.GuiVal = "0";
            this.Passive_Layer_20mA.GuiVal = "5000";
            this.Passive_LevelVol_4mA.GuiVal = "25000";
            this.Passive_LevelVol_20mA.GuiVal = "50000";
            this.Passive_LevelMass_4mA.GuiVal = "25000";
            this.Passive_LevelMass_20mA.GuiVal = "50000";
            this.Passive_DistanceVol_4mA.GuiVal = "25000";
            this.Passive_DistanceVol_20mA.GuiVal = "50000";
            this.Passive_DistanceMass_4mA.GuiVal = "25000";
            this.Passive_DistanceMass_20mA.GuiVal = "50000";
            this.Passive_InterfaceVol_4mA.GuiVal = "0";
            this.Passive_InterfaceVol_20mA.GuiVal = "5000";
            this.Passive_LayerVol_4mA.GuiVal = "0";
            this.Passive_LayerVol_20mA.GuiVal = "5000";

            this.Product_Er.GuiVal = "24000";
            // The text fields start with filler strings rather than blanks. TagNumber and
            // HARTDescriptor are 16 characters each. V_Number, ExApproval and HARTMessage are 32
            // characters each. ServiceNumber is 20 and OperatorName is 10.
            this.TagNumber.GuiVal = "TAGNO01234567890";
            this.Gas_Er.GuiVal = "10000";
            this.N_LevelThresholdGain.GuiVal = "6";
            this.N_ProbeEndThreshold1.GuiVal = "300";
            this.InterfaceThresholdGain.GuiVal = "6";

            this.ConfigurationVersion.GuiVal = "-1";
            this.Edition.GuiVal = "0";
            this.ProductType.GuiVal = "1";
            this.AirGapFlag.GuiVal = "1";
            this.NumberOfProducts.GuiVal = "0";
            this.Product.GuiVal = "5";
            this.MixedFlag.GuiVal = "0";
            this.StillwellDiameter.GuiVal = "1000";
            this.StillwellHeight.GuiVal = "100000";
            this.Number_ConvTabEntry.GuiVal = "0";
            this.Number_LinearTabEntry.GuiVal = "0";
            // The supervisor, service and master password parameters all start with the same
            // string. SupervisorPasswdEnable is set to "1" further down.
            this.SupervisorPasswd.GuiVal = "123412";
            this.ServicePasswd.GuiVal = "123412";
            this.MasterPasswd.GuiVal = "123412";
            this.JaldetoOrderNumber.GuiVal = "ORDER_NO_ORDER_NO12";
            this.V_Number.GuiVal = "VERSION_NO_VERSION_NO_VERSION_NO";
            // The two CPU firmware versions are dotted text of four two-digit groups. The DSP
            // firmware versions below are the single digit "0".
            this.MainCPU_Active_FirmwareVer.GuiVal = "00.00.00.00";
            this.CompCPU_ActiveFirmwareVer.GuiVal = "00.00.00.00";
            this.CompCPU_PassiveFirmwareVer.GuiVal = "00.00.00.00";
            this.ServiceNumber.GuiVal = "SERVICE_NOSERVICE_NO";
            this.ApplicationType.GuiVal = "0";
            this.InterfaceLostBit.GuiVal = "0";
            // Both outputs get the same calibration points, 5700 low and 17100 high. The same pair
            // appears again as CalibCurrentValueMin/MaxPoint and
            // PassiveCalibrationCurrentValueMin/MaxPoint, so all of these must move together to
            // stay consistent.
            this.Output1LowerCalibrationPoint4mA.GuiVal = "5700";
            this.Output2LowerCalibrationPoint4mA.GuiVal = "5700";
            this.Output1UpperCalibrationPoint20mA.GuiVal = "17100";
            this.Output2UpperCalibrationPoint20mA.GuiVal = "17100";
            this.TankHeight.GuiVal = "200000";
            this.ProbeEndGain1.GuiVal = "7";
            this.SP_ReferenceGain.GuiVal = "2";
            this.SP_Option4.GuiVal = "0";
            this.ProbeEndThreshold2.GuiVal = "300";
            this.ProbeEndGain2.GuiVal = "7";
            this.ReferencePulseRange.GuiVal = "2000";
            this.SP_Option3.GuiVal = "0";
            this.ProbeEndSearchStart.GuiVal = "6350";
            this.ProbeEndSearchEnd.GuiVal = "7750";
            this.MaxEpsilonRProduct.GuiVal = "1000000";
            this.MinEpsilonRProduct.GuiVal = "10000";
            this.CountSearchMode.GuiVal = "10";
            this.AutoOffsetIteration.GuiVal = "50";
            this.SnapshotValid.GuiVal = "0";
            this.ReferencePulseSign.GuiVal = "2";
            // The filler text states its own length of 150 characters.
            this.ModificationDetails.GuiVal = "MODIFICATION_DETAILS:_NEW_INSTALLATION,_HART_HAS_BEEN_INTRODUCED_IN_THIS_FIRMWARE_VERSION,_THIS_IS_THE_NAND_DATA_FOR_NEW_VERSION_IT_IS_150_CHARACTERS_";
            this.IndexToTime.GuiVal = "1";
            this.OperatorName.GuiVal = "OPERATOR_N";
            this.ServiceDate.GuiVal = "99_99_9999";
            this.LongHARTAddress.GuiVal = "";
            this.ExApproval.GuiVal = "EX_APPROVALEX_APPROVALEX_APPROVA";
            this.HARTMessage.GuiVal = "HART_MESSAGE_HART_MESSAGE_HART_M";
            this.HARTDescriptor.GuiVal = "HART_DESCRIPTOR_";
            this.FullArea.GuiVal = "3000";
            this.LevelErrorCounter.GuiVal = "10";
            this.LevelLostBit.GuiVal = "0";
            this.AssemblyNo.GuiVal = "1";
            this.InterfaceErrorCounter.GuiVal = "10";
            this.XFerFunction.GuiVal = "0";
            this.PerformSelfTestAccessLevel.GuiVal = "0";
            this.MinSearchAmplitude.GuiVal = "20";
            this.ReadSelfTestResultsAccessLevel.GuiVal = "0";
            this.OutputTestAccessLevel.GuiVal = "0";
            this.CalibrationAccessLevel.GuiVal = "0";
            // CustomerMenu_5 is set here as "257", while menus 1 to 4 are set further down as
            // "210", "211", "256" and "260".
            this.CustomerMenu_5.GuiVal = "257";
            this.ErrorCurrentValue.GuiVal = "1";
            this.RectangleTopWidth.GuiVal = "0";
            this.RectangleMiddleWidth.GuiVal = "1000";
            this.RectangleBottomWidth.GuiVal = "0";
            this.RectangleTopDepth.GuiVal = "0";
            // NamurComplianceFlag and PassiveNamurComplianceFlag both start at "1".
            // ErrorCurrentValue and PassiveErrorCurrentValue differ, starting at "1" and "0".
            this.NamurComplianceFlag.GuiVal = "1";
            this.RectangleMiddleDepth.GuiVal = "1000";
            this.RectangleBottomDepth.GuiVal = "0";
            this.TankTopDiameter.GuiVal = "0";
            this.TankMiddleDiameter.GuiVal = "1000";
            this.TankBottomDiameter.GuiVal = "0";
            this.InstrumentFeatures.GuiVal = "0";
            this.SystemTime.GuiVal = "0";
            this.DelayBeforeCurrentError.GuiVal = "10000";
            this.PassiveErrorCurrentValue.GuiVal = "0";
            this.PassiveNamurComplianceFlag.GuiVal = "1";
            // The variable codes run 0, 1, 8, 6 for primary to fourth. They pair with the unit
            // codes 49, 49, 41, 41 set earlier.
            this.PrimaryVariableCode.GuiVal = "0";
            this.SecondaryVariableCode.GuiVal = "1";
            this.TertiaryVariableCode.GuiVal = "8";
            this.FourthVariableCode.GuiVal = "6";
            this.HARTNumberOfPreambles.GuiVal = "5";
            this.ConversionTableType.GuiVal = "0";
            this.SupervisorPasswdEnable.GuiVal = "1";
            // The tank shape is described in three sections: top, middle and bottom. Only the
            // middle section gets non-zero sizes here: width, depth and diameter of 1000 and
            // height of 10000. Top and bottom stay at 0.
            this.TankTopShape.GuiVal = "0";
            this.TankMiddleShape.GuiVal = "0";
            this.TankTopHeight.GuiVal = "0";
            this.TankMiddleHeight.GuiVal = "10000";
            this.TankBottomHeight.GuiVal = "0";
            this.AngleOfInclination.GuiVal = "0";
            this.NormalModeDefaultStyle.GuiVal = "1";
            this.NormalModeDefaultParam.GuiVal = "1";
            this.CustomerMenu_1.GuiVal = "210";
            this.CustomerMenu_2.GuiVal = "211";
            this.CustomerMenu_3.GuiVal = "256";
            this.CustomerMenu_4.GuiVal = "260";
            this.TankBottomShape.GuiVal = "0";
            this.AccessLevel.GuiVal = "0";
            this.DSP_Active_Firmware_Version.GuiVal = "0";
            this.DSP_Passive_Firmware_Version.GuiVal = "0";
            this.ThresholdDistance.GuiVal = "1";
            this.ThresholdAmplitude.GuiVal = "0";
            this.Direction.GuiVal = "0";
            this.Thickness.GuiVal = "1";
            this.DielectricConstant.GuiVal = "0";
            this.ResetType.GuiVal = "0";
            this.DistanceOfDevice.GuiVal = "0";
            this.CalibCurrentValueMaxPoint.GuiVal = "17100";
            this.CalibCurrentValueMinPoint.GuiVal = "5700";
            this.PassiveCalibrationCurrentValueMaxPoint.GuiVal = "17100";
            this.PassiveCalibrationCurrentValueMinPoint.GuiVal = "5700";

            // The DummyTestOutput fields reuse the volume, length and mass codes given to the
            // device unit fields above, plus an empty no-unit value.
            this.DummyTestOutputVol.GuiVal = "43";
            this.DummyTestOutputLen.GuiVal = "45";
            this.DummyTestOutputMass.GuiVal = "61";
            this.DummyTestOutputNoUnit.GuiVal = "";

            this.InterfaceEnableKey.GuiVal = "";
            this.CONTRAST_LEVEL_HMI.GuiVal = "4";
            this.TankMiddleBottomHeight.GuiVal = "0";
        }
        /// <summary>
        /// RefCount may be negative, which lowers the count. The sum is plain int addition, so a
        /// very large total wraps around in C#'s default unchecked context instead of throwing.
        /// </summary>
        public void ParamChanged(int RefCount)
        {
            // The lock makes the read, add and write of the counter one step for all callers that
            // lock this same instance. Without it, two threads adding at once could each read the
            // old total, and one of the updates would be lost.
            lock (this)
            {                
                this._NoOfParamsChanged += RefCount;

            }
        }
    }
}
