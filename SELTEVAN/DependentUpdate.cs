/*
 * Recomputes the parameters of a ConfigData that depend on other parameters after a bundle of
 * values has been loaded. It also rebuilds the drop-down choices and defaults for the probe end
 * pulse and counterweight type parameters from the current probe type. UpdateAllDependencies picks
 * a fixed sequence of Update_ methods from the bundle category and runs them in that order. While
 * the sequence runs, _IsNotUnBundle is false, and Update_ProbeEndPulse_Old reads this flag to skip
 * forcing a new pulse value. GlobalVar.NewDependencies chooses between the newer rule sets and the
 * _Old/_old methods.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using com.obdavio.dtmgen.DTMOm;
using com.obdavio.dtmgen.DTMCommunicator;
using System.ComponentModel;

namespace SELTEVAN
{
    public partial class DependentUpdate
    {
        private const float MAX_TANK_HEIGHT = 900000.0f;
        /// <summary>
        /// Supplies GlobalData.DataSrcStrId. Where that id is "MISC_Data_From_Device",
        /// device-sourced values may be overwritten. The same object is also handed to the tag
        /// number and HART address display updates.
        /// </summary>
        private MainDTM _instMain;
        /// <summary>
        /// True except while UpdateAllDependencies is running. Update_ProbeEndPulse_Old only forces
        /// a probe end pulse value when this is true, so the value is not overwritten during a
        /// bundle load.
        /// </summary>
        private bool _IsNotUnBundle = true;

        /// <summary>
        /// Only the main object is stored here, so _IsNotUnBundle keeps its initial value of true
        /// until the first bundle update.
        /// </summary>
        public DependentUpdate(MainDTM instMain)
        {
            _instMain = instMain;
        }

        /// <summary>
        /// Runs every dependency update that belongs to the given bundle category against
        /// ConfigDataVar. The calls run in the order written and each works on the same ConfigData.
        /// </summary>
        public void UpdateAllDependencies(ConfigData ConfigDataVar, BundleDataCategory bundle_category)
        {
            // Marks a bundle update as in progress. Update_ProbeEndPulse_Old checks this flag
            // before choosing a new pulse value itself.
            _IsNotUnBundle = false;

            // A category with no case here changes no parameter; only the flag is cleared and set
            // again.
            switch (bundle_category)
            {
                // An output bundle refreshes only the output functions, the parameters whose state
                // depends on them, and the volume/mass dependency.
                case BundleDataCategory.ACT_OUTPUT:
                    Update_OutputFunctions(ConfigDataVar);
                    Update_OutputFunctionDependentParamState(ConfigDataVar);
                    Update_VolumeMassDepencency(ConfigDataVar);
                    break;
                   

                // MISC_DATA and PROCESS_DATA share the long sequence below; the only difference is
                // the extra output-function step for MISC_DATA.
                case BundleDataCategory.MISC_DATA:
                case BundleDataCategory.PROCESS_DATA:
                    // MISC Data Dependency

                    Update_LengthUnit(ConfigDataVar);

                    Update_TableConvUnitProperties(ConfigDataVar);

                    Update_TableLengthUnitProperties(ConfigDataVar);

                    Update_CustomUnit(ConfigDataVar);

                    Update_Product(ConfigDataVar);

                    Update_DiElectric_Product(ConfigDataVar);

                    Update_Nozzle_Stillwell_Height_Diameter(ConfigDataVar);

                    Update_DetectionDelay(ConfigDataVar);

                    Update_BlockingDistance(ConfigDataVar);

                    Update_ProbeLength(ConfigDataVar);

                    Update_ProbeLengthModified(ConfigDataVar);

                    Update_TankHeight(ConfigDataVar);

                    Update_OffsetsMinValue(ConfigDataVar);

                    Update_CounterWeightType(ConfigDataVar);

                    Update_ProbeCoating(ConfigDataVar);

                    Update_MeasuringMode(ConfigDataVar);

                    Update_ConvFlag(ConfigDataVar);

                    Update_ApplicationMode(ConfigDataVar); 
                    // For MISC_DATA the output trio runs here, before the current output values
                    // are recalculated. Update_OutputFunctionDependentParamState and
                    // Update_VolumeMassDepencency run again further down for both categories, so
                    // for MISC_DATA they run twice.
                    if (bundle_category == BundleDataCategory.MISC_DATA)
                    {
                        Update_OutputFunctions(ConfigDataVar);
                        Update_OutputFunctionDependentParamState(ConfigDataVar);
                        Update_VolumeMassDepencency(ConfigDataVar);
                    }


                    // Data Values Dependency

                    if (ConfigDataVar.Output2PresentFlag_var.GuiVal == "1")
                    {

                        // This passive 4 mA/20 mA block runs only when
                        // Output2PresentFlag_var.GuiVal is exactly "1". Any other string,
                        // including an empty one, skips every passive update.
                        Update_PassiveLevel_4mA(ConfigDataVar);

                        Update_PassiveLevel_20mA(ConfigDataVar);

                        Update_PassiveDistance4mA(ConfigDataVar);

                        Update_PassiveDistance20mA(ConfigDataVar);

                        Update_PassiveLayer4mA(ConfigDataVar);

                        Update_PassiveLayer20mA(ConfigDataVar);

                        Update_PassiveInterfaceDistance4mA(ConfigDataVar);

                        Update_PassiveInterfaceDistance20mA(ConfigDataVar);

                        Update_PassiveInterfaceLevel4mA(ConfigDataVar);

                        Update_PassiveInterfaceLevel20mA(ConfigDataVar);

                        Update_PassiveInterfaceVolume4mA(ConfigDataVar);

                        Update_PassiveInterfaceVolume20mA(ConfigDataVar);

                        Update_PassiveLayerVolume4mA(ConfigDataVar);

                        Update_PassiveLayerVolume20mA(ConfigDataVar);

                        Update_PassiveLevelMass4mA(ConfigDataVar);

                        Update_PassiveLevelMass20mA(ConfigDataVar);

                        Update_PassiveLevelVolume4mA(ConfigDataVar);

                        Update_PassiveLevelVolume20mA(ConfigDataVar);

                        Update_PassiveUllageMass4mA(ConfigDataVar);

                        Update_PassiveUllageMass20mA(ConfigDataVar);

                        Update_PassiveUllageVolume4mA(ConfigDataVar);

                        Update_PassiveUllageVolume20mA(ConfigDataVar);
                    }

                    // The non-passive 4 mA and 20 mA values are updated whatever the second
                    // output's state, in level, distance, layer, interface, volume, mass and
                    // ullage pairs.
                    Update_Level_4mA(ConfigDataVar);

                    Update_Level_20mA(ConfigDataVar);

                    Update_Distance4mA(ConfigDataVar);

                    Update_Distance20mA(ConfigDataVar);

                    Update_Layer4mA(ConfigDataVar);

                    Update_Layer20mA(ConfigDataVar);

                    Update_InterfaceDistance4mA(ConfigDataVar);

                    Update_InterfaceDistance20mA(ConfigDataVar);

                    Update_InterfaceLevel4mA(ConfigDataVar);

                    Update_InterfaceLevel20mA(ConfigDataVar);

                    Update_InterfaceVolume4mA(ConfigDataVar);

                    Update_InterfaceVolume20mA(ConfigDataVar);

                    Update_LayerVolume4mA(ConfigDataVar);

                    Update_LayerVolume20mA(ConfigDataVar);

                    Update_LevelMass4mA(ConfigDataVar);

                    Update_LevelMass20mA(ConfigDataVar);

                    Update_LevelVolume4mA(ConfigDataVar);

                    Update_LevelVolume20mA(ConfigDataVar);

                    Update_UllageMass4mA(ConfigDataVar);

                    Update_UllageMass20mA(ConfigDataVar);

                    Update_UllageVolume4mA(ConfigDataVar);

                    Update_UllageVolume20mA(ConfigDataVar);

                    // Error handling for the first output is always refreshed; error handling for
                    // the second output is gated by the same flag as the passive values above.
                    Update_ErrorHandling1(ConfigDataVar);

                    if (ConfigDataVar.Output2PresentFlag_var.GuiVal == "1")
                    {
                        Update_ErrorHandling2(ConfigDataVar);
                    }

                    Update_ProductType(ConfigDataVar);

                    Update_InterfaceMinLayer(ConfigDataVar);

                    Update_Language(ConfigDataVar);

                    // These two display updates take _instMain as well as the configuration.
                    Update_TagNumberDisplay(ConfigDataVar, _instMain);

                    Update_HARTAddressDisplay(ConfigDataVar, _instMain);

                    Update_LinearizationTable_NumberOfElements(ConfigDataVar);

                    Update_ConversionTable_NumberOfElements(ConfigDataVar);
                    // The threshold unit is refreshed only under the newer dependency rules.
                    if (GlobalVar.NewDependencies)
                    {
                    Update_ThresholdUnit(ConfigDataVar);
                    }

                    Update_Custom_Length_Ratio(ConfigDataVar);

                    Update_ProbeEndThreshold(ConfigDataVar);

                    Update_DensityValue(ConfigDataVar);

                    Update_TableCustomConvUnitName(ConfigDataVar);

                    Update_ValuesDependentOnLengthCustomUnit(ConfigDataVar);

                    Update_ConversionFlag(ConfigDataVar);


                    Update_CorrectionFactor(ConfigDataVar);

                    // Runs after the correction factor and the other unit and value updates above,
                    // so the output-dependent state and the volume/mass dependency are recomputed
                    // again at this point.
                    Update_OutputFunctionDependentParamState(ConfigDataVar);

                    Update_VolumeMassDepencency(ConfigDataVar);

                    Update_TimeDelay(ConfigDataVar);

                    Update_ApplicationType(ConfigDataVar);

                    Update_NumberOfProducts(ConfigDataVar);

                    Update_ProductSeparation(ConfigDataVar);

                    Update_MixedOrUnmixed(ConfigDataVar);

                    Update_AutoEpsilonCalculation(ConfigDataVar);

                    Update_Gas_Epsilon(ConfigDataVar);

                    Update_AirGap(ConfigDataVar);

                    Update_TimeConstant(ConfigDataVar);

                    Update_PulseLossTolerance(ConfigDataVar);

                    Update_EmptyArea(ConfigDataVar);

                    Update_EntireSearchArea(ConfigDataVar);
                    
                    Update_PulseSearch_NoPulse(ConfigDataVar);


                    // The final group covers the supervisor password state, the unit parameters,
                    // the signal-processing snapshot and filter values, and the interface-lost,
                    // overfill and level-lost bits.
                    Update_SupervisorPwdEnabled(ConfigDataVar);

                    Update_LenVolMassParam(ConfigDataVar);

                    Update_SP_Snapshot_1stm(ConfigDataVar);

                    Update_SnapshotValid(ConfigDataVar);

                    Update_SP_Option2(ConfigDataVar);

                    Update_SP_FilterSize(ConfigDataVar);

                    Update_InterfaceLostBit(ConfigDataVar);

                    Update_OverfillBit(ConfigDataVar);

                    Update_LevelLostBit(ConfigDataVar);

                    break;
            }
            // Turns the flag back on, so later direct calls to Update_ProbeEndPulse_Old may again
            // force a pulse value.
            _IsNotUnBundle = true;
        }

        /// <summary>
        /// Writes each unit parameter's GuiVal back to itself, so any work done when GuiVal is
        /// assigned runs again with the current value. The unit values themselves do not change.
        /// </summary>
        public void Update_LenVolMassParam(ConfigData ConfigDataVar)
        {
            ConfigDataVar.Length_Unit_var.GuiVal = ConfigDataVar.Length_Unit_var.GuiVal;
            ConfigDataVar.DevVolumeUnit_var.GuiVal = ConfigDataVar.DevVolumeUnit_var.GuiVal;
            ConfigDataVar.DevMassUnit_var.GuiVal = ConfigDataVar.DevMassUnit_var.GuiVal;
        }

        /// <summary>
        /// Under the newer rules, offers all three probe end pulse choices ("2", "1", "0"). It
        /// assigns a value only when values read from the device leave a gap to fill; otherwise it
        /// falls back to the old rule set.
        /// </summary>
        public void Update_ProbeEndPulse(ConfigData ConfigDataVar)
        {
            if (GlobalVar.NewDependencies)
            {
                Hashtable hashProbeEndPulseType = new Hashtable();
                // All three options are listed whatever the probe type. Under these rules the
                // choice is narrowed by assigning a value, not by limiting the list.
                hashProbeEndPulseType.Add("2", GlobalHashTable.GetStringId(ConfigDataVar.ProbeEndPulse_var.TransmitterId, "2"));
                hashProbeEndPulseType.Add("1", GlobalHashTable.GetStringId(ConfigDataVar.ProbeEndPulse_var.TransmitterId, "1"));
                hashProbeEndPulseType.Add("0", GlobalHashTable.GetStringId(ConfigDataVar.ProbeEndPulse_var.TransmitterId, "0"));
                ConfigDataVar.ProbeEndPulse_var.UpdateHashTableForDropDownList(hashProbeEndPulseType);
                // Refreshes the counterweight type's ValueType so that the Invalid check below
                // sees its current state.
                ConfigDataVar.CounterWeightType_var.SetValueType();
                bool UpdatingFromWizard = false;
                // For any other data source, UpdatingFromWizard stays false, no value is assigned,
                // and the ValueType is not refreshed.
                if (_instMain.GlobalData.DataSrcStrId == "MISC_Data_From_Device")
                {
                    // The checks run in order, and the first match decides. An invalid
                    // counterweight type always allows an update. An invalid probe type while the
                    // wizard is running blocks it. Failing both, an invalid probe end pulse allows
                    // it.
                    if (ConfigDataVar.CounterWeightType_var.ValueType == BaseConfigParam.eValueType.Invalid)
                    {
                        UpdatingFromWizard = true;
                    }
                    else if (ConfigDataVar.SP_ProbeType_var.ValueType == (BaseConfigParam.eValueType.Invalid) && ConfigDataVar.WizardRunning)
                    {
                        UpdatingFromWizard = false;
                    }
                    else if (ConfigDataVar.ProbeEndPulse_var.ValueType == BaseConfigParam.eValueType.Invalid)
                    {
                        UpdatingFromWizard = true;
                    }
                    else
                    {
                        UpdatingFromWizard = false;
                    }
                }

                if (UpdatingFromWizard)
                {
                    // Probe types "2" and "5" always get "2". Types "4", "3" and "6" always get
                    // "1". Types "0" and "1" depend on the counterweight type.
                    if (ConfigDataVar.SP_ProbeType_var.GuiVal == "2" || ConfigDataVar.SP_ProbeType_var.GuiVal == "5")
                    {
                        ConfigDataVar.ProbeEndPulse_var.GuiVal = "2";
                    }
                    else if (ConfigDataVar.SP_ProbeType_var.GuiVal == "4" || ConfigDataVar.SP_ProbeType_var.GuiVal == "3" || ConfigDataVar.SP_ProbeType_var.GuiVal == "6")
                    {
                        ConfigDataVar.ProbeEndPulse_var.GuiVal = "1";
                    }
                    else if (ConfigDataVar.SP_ProbeType_var.GuiVal == "0")
                    {
                        // Example: probe type "0" with counterweight "7" gives "2". A
                        // counterweight code not listed here, such as "4", leaves GuiVal as it
                        // was.
                        if (ConfigDataVar.CounterWeightType_var.GuiVal == "2" || ConfigDataVar.CounterWeightType_var.GuiVal == "6")
                        {
                            ConfigDataVar.ProbeEndPulse_var.GuiVal = "0";
                        }
                        else if (ConfigDataVar.CounterWeightType_var.GuiVal == "7" || ConfigDataVar.CounterWeightType_var.GuiVal == "8" || ConfigDataVar.CounterWeightType_var.GuiVal == "9")
                        {
                            ConfigDataVar.ProbeEndPulse_var.GuiVal = "2";
                        }
                        else if (ConfigDataVar.CounterWeightType_var.GuiVal == "1")
                        {
                            ConfigDataVar.ProbeEndPulse_var.GuiVal = "1";
                        }
                    }
                    else if (ConfigDataVar.SP_ProbeType_var.GuiVal == "1")
                    {
                        // For probe type "1", counterweight "5" gives "1", codes "3", "7", "8" and
                        // "9" give "2", and "6" gives "0". Any other code leaves the value
                        // unchanged.
                        if (ConfigDataVar.CounterWeightType_var.GuiVal == "5")
                        {
                            ConfigDataVar.ProbeEndPulse_var.GuiVal = "1";
                        }
                        else if (ConfigDataVar.CounterWeightType_var.GuiVal == "3" || ConfigDataVar.CounterWeightType_var.GuiVal == "7" || ConfigDataVar.CounterWeightType_var.GuiVal == "8" || ConfigDataVar.CounterWeightType_var.GuiVal == "9")
                        {
                            ConfigDataVar.ProbeEndPulse_var.GuiVal = "2";
                        }
                        else if (ConfigDataVar.CounterWeightType_var.GuiVal == "6")
                        {
                            ConfigDataVar.ProbeEndPulse_var.GuiVal = "0";
                        }
                    }
                    // Recomputes the ValueType after a possible assignment, so a later call no
                    // longer sees this parameter as Invalid.
                    ConfigDataVar.ProbeEndPulse_var.SetValueType();
                }
            }
            else
            {
                Update_ProbeEndPulse_Old(ConfigDataVar);
            }
        }

        /// <summary>
        /// Old rule set, in two steps. First it may force a new pulse value when the probe has
        /// changed. Then it always rebuilds the allowed options and the default for the current
        /// probe type and counterweight type.
        /// </summary>
        public void Update_ProbeEndPulse_Old(ConfigData ConfigDataVar)
        {

            // Forcing happens only outside a bundle update, only after a probe change, and only
            // when the wizard is not running. Otherwise the current GuiVal is kept and only the
            // options and defaults below are refreshed.
            if (_IsNotUnBundle && GlobalVar.IsProbeChanged && !ConfigDataVar.WizardRunning)
            {
                if (ConfigDataVar.SP_ProbeType_var.GuiVal == "0")
                {
                    if (ConfigDataVar.CounterWeightType_var.GuiVal == "1")
                    {
                        // Probe_Length GuiVal is parsed with Convert.ToSingle, which throws on
                        // text that is not a number. Example: a length of "150000" exceeds 100000,
                        // so the value becomes "2"; a length of "80000" gives "1".
                        if ((Convert.ToSingle(ConfigDataVar.Probe_Length_var.GuiVal) > 100000.0f))
                        {
                            ConfigDataVar.ProbeEndPulse_var.GuiVal = "2";
                        }
                        else
                        {
                            ConfigDataVar.ProbeEndPulse_var.GuiVal = "1";
                        }
                    }
                    else if (ConfigDataVar.CounterWeightType_var.GuiVal == "2" || ConfigDataVar.CounterWeightType_var.GuiVal == "6")
                    {
                        ConfigDataVar.ProbeEndPulse_var.GuiVal = "0";
                    }
                    else if (ConfigDataVar.CounterWeightType_var.GuiVal == "8" || ConfigDataVar.CounterWeightType_var.GuiVal == "7" || ConfigDataVar.CounterWeightType_var.GuiVal == "9")
                    {
                        ConfigDataVar.ProbeEndPulse_var.GuiVal = "2";
                    }

                }
                else if (ConfigDataVar.SP_ProbeType_var.GuiVal == "1")
                {

                    if (ConfigDataVar.CounterWeightType_var.GuiVal == "5")
                    {
                        // Probe type "1" uses a higher length limit of 200000 for counterweight
                        // "5". A length of "150000" therefore gives "1" here, although the same
                        // length gives "2" for probe type "0".
                        if ((Convert.ToSingle(ConfigDataVar.Probe_Length_var.GuiVal) > 200000.0f))
                        {
                            ConfigDataVar.ProbeEndPulse_var.GuiVal = "2";
                        }
                        else
                        {
                            ConfigDataVar.ProbeEndPulse_var.GuiVal = "1";
                        }
                    }
                    else if (ConfigDataVar.CounterWeightType_var.GuiVal == "3" || ConfigDataVar.CounterWeightType_var.GuiVal == "8" || ConfigDataVar.CounterWeightType_var.GuiVal == "9" || ConfigDataVar.CounterWeightType_var.GuiVal == "7")
                    {
                        ConfigDataVar.ProbeEndPulse_var.GuiVal = "2";
                    }
                    else
                    {
                        // Unlike probe type "0", probe type "1" has a catch-all: any counterweight
                        // code not listed above, including "6", sets "0".
                        ConfigDataVar.ProbeEndPulse_var.GuiVal = "0";
                    }
                }
                else if (ConfigDataVar.SP_ProbeType_var.GuiVal == "2" || ConfigDataVar.SP_ProbeType_var.GuiVal == "5")
                {
                    ConfigDataVar.ProbeEndPulse_var.GuiVal = "2";
                }
                else
                {
                    // Every probe type other than "0", "1", "2" and "5" is forced to "1".
                    ConfigDataVar.ProbeEndPulse_var.GuiVal = "1";
                }
            }

            // Built fresh on each call, so the options offered always reflect the current probe
            // and counterweight types, whatever the forcing step above did.
            Hashtable hashProbeEndPulseType = new Hashtable();

            if (ConfigDataVar.SP_ProbeType_var.GuiVal == "0")
            {
                // Counterweight "1", "2" or "6" offers all three options. Codes "7", "8" or "9"
                // offer only "2" and "0". Any other code leaves the table empty, and an empty list
                // is passed on.
                if (ConfigDataVar.CounterWeightType_var.GuiVal == "1" || ConfigDataVar.CounterWeightType_var.GuiVal == "2" || ConfigDataVar.CounterWeightType_var.GuiVal == "6")
                {
                    hashProbeEndPulseType.Add("2", GlobalHashTable.GetStringId(ConfigDataVar.ProbeEndPulse_var.TransmitterId, "2"));
                    hashProbeEndPulseType.Add("1", GlobalHashTable.GetStringId(ConfigDataVar.ProbeEndPulse_var.TransmitterId, "1"));
                    hashProbeEndPulseType.Add("0", GlobalHashTable.GetStringId(ConfigDataVar.ProbeEndPulse_var.TransmitterId, "0"));
                }
                else if (ConfigDataVar.CounterWeightType_var.GuiVal == "8" || ConfigDataVar.CounterWeightType_var.GuiVal == "9" || ConfigDataVar.CounterWeightType_var.GuiVal == "7")
                {
                    hashProbeEndPulseType.Add("2", GlobalHashTable.GetStringId(ConfigDataVar.ProbeEndPulse_var.TransmitterId, "2"));
                    hashProbeEndPulseType.Add("0", GlobalHashTable.GetStringId(ConfigDataVar.ProbeEndPulse_var.TransmitterId, "0"));
                }
                ConfigDataVar.ProbeEndPulse_var.UpdateHashTableForDropDownList(hashProbeEndPulseType);
                // For probe type "0", the defaults mirror the forcing rules above, with the same
                // 100000 length split for counterweight "1". Unlisted counterweight codes keep the
                // previous defaults.
                if (ConfigDataVar.CounterWeightType_var.GuiVal == "1")
                {
                    if ((Convert.ToSingle(ConfigDataVar.Probe_Length_var.GuiVal) > 100000.0f))
                    {
                        ConfigDataVar.ProbeEndPulse_var.DefaultValue = "2";
                        ConfigDataVar.ProbeEndPulse_var.ProgramDefault = "2";
                    }
                    else
                    {
                        ConfigDataVar.ProbeEndPulse_var.DefaultValue = "1";
                        ConfigDataVar.ProbeEndPulse_var.ProgramDefault = "1";
                    }
                }
                else if (ConfigDataVar.CounterWeightType_var.GuiVal == "2" || ConfigDataVar.CounterWeightType_var.GuiVal == "6")
                {
                    ConfigDataVar.ProbeEndPulse_var.DefaultValue = "0";
                    ConfigDataVar.ProbeEndPulse_var.ProgramDefault = "0";
                }
                else if (ConfigDataVar.CounterWeightType_var.GuiVal == "8" || ConfigDataVar.CounterWeightType_var.GuiVal == "7" || ConfigDataVar.CounterWeightType_var.GuiVal == "9")
                {
                    ConfigDataVar.ProbeEndPulse_var.DefaultValue = "2";
                    ConfigDataVar.ProbeEndPulse_var.ProgramDefault = "2";
                }
            }
            else if (ConfigDataVar.SP_ProbeType_var.GuiVal == "1")
            {
                // For probe type "1", counterweight "5" or "6" offers all three options, and "3",
                // "7", "8" or "9" offer "2" and "0".
                if (ConfigDataVar.CounterWeightType_var.GuiVal == "5" || ConfigDataVar.CounterWeightType_var.GuiVal == "6")
                {
                    hashProbeEndPulseType.Add("2", GlobalHashTable.GetStringId(ConfigDataVar.ProbeEndPulse_var.TransmitterId, "2"));
                    hashProbeEndPulseType.Add("1", GlobalHashTable.GetStringId(ConfigDataVar.ProbeEndPulse_var.TransmitterId, "1"));
                    hashProbeEndPulseType.Add("0", GlobalHashTable.GetStringId(ConfigDataVar.ProbeEndPulse_var.TransmitterId, "0"));
                }
                else if (ConfigDataVar.CounterWeightType_var.GuiVal == "3" || ConfigDataVar.CounterWeightType_var.GuiVal == "8" || ConfigDataVar.CounterWeightType_var.GuiVal == "9" || ConfigDataVar.CounterWeightType_var.GuiVal == "7")
                {
                    hashProbeEndPulseType.Add("2", GlobalHashTable.GetStringId(ConfigDataVar.ProbeEndPulse_var.TransmitterId, "2"));
                    hashProbeEndPulseType.Add("0", GlobalHashTable.GetStringId(ConfigDataVar.ProbeEndPulse_var.TransmitterId, "0"));
                }
                ConfigDataVar.ProbeEndPulse_var.UpdateHashTableForDropDownList(hashProbeEndPulseType);
                // Only "5" and "3" get their own default. Everything else defaults to "0", so
                // counterweight "7" is offered "2" and "0" but defaults to "0".
                if (ConfigDataVar.CounterWeightType_var.GuiVal == "5")
                {
                    if ((Convert.ToSingle(ConfigDataVar.Probe_Length_var.GuiVal) > 200000.0f))
                    {
                        ConfigDataVar.ProbeEndPulse_var.DefaultValue = "2";
                        ConfigDataVar.ProbeEndPulse_var.ProgramDefault = "2";
                    }
                    else
                    {
                        ConfigDataVar.ProbeEndPulse_var.DefaultValue = "1";
                        ConfigDataVar.ProbeEndPulse_var.ProgramDefault = "1";
                    }
                }
                else if (ConfigDataVar.CounterWeightType_var.GuiVal == "3")
                {
                    ConfigDataVar.ProbeEndPulse_var.DefaultValue = "2";
                    ConfigDataVar.ProbeEndPulse_var.ProgramDefault = "2";
                }
                else
                {
                    ConfigDataVar.ProbeEndPulse_var.DefaultValue = "0";
                    ConfigDataVar.ProbeEndPulse_var.ProgramDefault = "0";
                }
            }
            else if (ConfigDataVar.SP_ProbeType_var.GuiVal == "2" || ConfigDataVar.SP_ProbeType_var.GuiVal == "5")
            {
                // Probe types "2" and "5" never offer "1", and they default to "2".
                hashProbeEndPulseType.Add("2", GlobalHashTable.GetStringId(ConfigDataVar.ProbeEndPulse_var.TransmitterId, "2"));
                hashProbeEndPulseType.Add("0", GlobalHashTable.GetStringId(ConfigDataVar.ProbeEndPulse_var.TransmitterId, "0"));
                ConfigDataVar.ProbeEndPulse_var.UpdateHashTableForDropDownList(hashProbeEndPulseType);

                ConfigDataVar.ProbeEndPulse_var.DefaultValue = "2";
                ConfigDataVar.ProbeEndPulse_var.ProgramDefault = "2";
            }
            else
            {
                // Every remaining probe type is offered "1" and "0" and defaults to "1", matching
                // the forced value above.
                hashProbeEndPulseType.Add("1", GlobalHashTable.GetStringId(ConfigDataVar.ProbeEndPulse_var.TransmitterId, "1"));
                hashProbeEndPulseType.Add("0", GlobalHashTable.GetStringId(ConfigDataVar.ProbeEndPulse_var.TransmitterId, "0"));
                ConfigDataVar.ProbeEndPulse_var.UpdateHashTableForDropDownList(hashProbeEndPulseType);

                ConfigDataVar.ProbeEndPulse_var.DefaultValue = "1";
                ConfigDataVar.ProbeEndPulse_var.ProgramDefault = "1";
            }

            // Recomputes the ValueType against the options and defaults just set.
            ConfigDataVar.ProbeEndPulse_var.SetValueType();
        }

        /// <summary>
        /// Rebuilds the counterweight type's allowed codes and ProgramDefault from the probe type.
        /// The newer path runs only when the wizard is not running; otherwise the old rule set is
        /// used.
        /// </summary>
        public void Update_CounterWeightType(ConfigData ConfigDataVar)
        {
            if (GlobalVar.NewDependencies && !ConfigDataVar.WizardRunning)
            {

                Hashtable hashCounterWeightTypeValues = new Hashtable();
                // The control is enabled on every pass through the newer path, including probe
                // types that allow only one code.
                ConfigDataVar.CounterWeightType_var.IsEnabled = true;
                // Refreshes the probe type's ValueType first, because the Invalid checks below
                // read it.
                ConfigDataVar.SP_ProbeType_var.SetValueType();

                if (ConfigDataVar.SP_ProbeType_var.GuiVal == "0")
                {
                    hashCounterWeightTypeValues.Add(
                        "1",
                         GlobalHashTable.GetStringId(ConfigDataVar.CounterWeightType_var.TransmitterId, "1"));
                    hashCounterWeightTypeValues.Add(
                         "2",
                         GlobalHashTable.GetStringId(ConfigDataVar.CounterWeightType_var.TransmitterId, "2"));
                    hashCounterWeightTypeValues.Add(
                         "6",
                         GlobalHashTable.GetStringId(ConfigDataVar.CounterWeightType_var.TransmitterId, "6"));
                    hashCounterWeightTypeValues.Add(
                         "7",
                         GlobalHashTable.GetStringId(ConfigDataVar.CounterWeightType_var.TransmitterId, "7"));
                    hashCounterWeightTypeValues.Add(
                         "8",
                         GlobalHashTable.GetStringId(ConfigDataVar.CounterWeightType_var.TransmitterId, "8"));
                    hashCounterWeightTypeValues.Add(
                         "9",
                         GlobalHashTable.GetStringId(ConfigDataVar.CounterWeightType_var.TransmitterId, "9"));
                    ConfigDataVar.CounterWeightType_var.UpdateHashTableForDropDownList(hashCounterWeightTypeValues);
                    // When the probe type arrived Invalid from the device, the counterweight is
                    // reset to "1" whatever it was.
                    if (ConfigDataVar.SP_ProbeType_var.ValueType == BaseConfigParam.eValueType.Invalid && _instMain.GlobalData.DataSrcStrId == "MISC_Data_From_Device")
                    {

                        ConfigDataVar.CounterWeightType_var.GuiVal = "1";
                    }
                    // Set after the reset above, but the reset uses the literal "1", so the order
                    // has no effect here.
                    ConfigDataVar.CounterWeightType_var.ProgramDefault = "1";

                    // Any code outside the six allowed for probe type "0" falls back to
                    // ProgramDefault. Example: an existing "5" becomes "1", while "7" is kept.
                    if (ConfigDataVar.CounterWeightType_var.GuiVal != "1" && ConfigDataVar.CounterWeightType_var.GuiVal != "2" && ConfigDataVar.CounterWeightType_var.GuiVal != "6" && ConfigDataVar.CounterWeightType_var.GuiVal != "7" && ConfigDataVar.CounterWeightType_var.GuiVal != "8" && ConfigDataVar.CounterWeightType_var.GuiVal != "9")
                    {
                        ConfigDataVar.CounterWeightType_var.GuiVal = ConfigDataVar.CounterWeightType_var.ProgramDefault;
                    }
                }
                else if (ConfigDataVar.SP_ProbeType_var.GuiVal == "1")
                {

                    // Probe type "1" allows "5", "3", "6", "7", "8" and "9". Unlike probe type
                    // "0", it excludes "1" and "2" and adds "5" and "3".
                    hashCounterWeightTypeValues.Add(
                         "5",
                          GlobalHashTable.GetStringId(ConfigDataVar.CounterWeightType_var.TransmitterId, "5"));
                    hashCounterWeightTypeValues.Add(
                         "3",
                          GlobalHashTable.GetStringId(ConfigDataVar.CounterWeightType_var.TransmitterId, "3"));
                    hashCounterWeightTypeValues.Add(
                         "6",
                          GlobalHashTable.GetStringId(ConfigDataVar.CounterWeightType_var.TransmitterId, "6"));
                    hashCounterWeightTypeValues.Add(
                        "7",
                          GlobalHashTable.GetStringId(ConfigDataVar.CounterWeightType_var.TransmitterId, "7"));
                    hashCounterWeightTypeValues.Add(
                         "8",
                          GlobalHashTable.GetStringId(ConfigDataVar.CounterWeightType_var.TransmitterId, "8"));
                    hashCounterWeightTypeValues.Add(
                         "9",
                          GlobalHashTable.GetStringId(ConfigDataVar.CounterWeightType_var.TransmitterId, "9"));
                    ConfigDataVar.CounterWeightType_var.UpdateHashTableForDropDownList(hashCounterWeightTypeValues);
                    ConfigDataVar.CounterWeightType_var.ProgramDefault = "5";
                    if (ConfigDataVar.SP_ProbeType_var.ValueType == BaseConfigParam.eValueType.Invalid && _instMain.GlobalData.DataSrcStrId == "MISC_Data_From_Device")
                    {

                        ConfigDataVar.CounterWeightType_var.GuiVal = "5";
                    }


                    // An existing code outside that set, such as "1" or "2", is replaced by the
                    // default "5".
                    if (ConfigDataVar.CounterWeightType_var.GuiVal != "5" && ConfigDataVar.CounterWeightType_var.GuiVal != "3" && ConfigDataVar.CounterWeightType_var.GuiVal != "6" && ConfigDataVar.CounterWeightType_var.GuiVal != "7" && ConfigDataVar.CounterWeightType_var.GuiVal != "8" && ConfigDataVar.CounterWeightType_var.GuiVal != "9")
                    {
                        ConfigDataVar.CounterWeightType_var.GuiVal = ConfigDataVar.CounterWeightType_var.ProgramDefault;
                    }
                }
                else if (ConfigDataVar.SP_ProbeType_var.GuiVal == "2")
                {
                    // Probe type "2" allows only "0", so GuiVal is set to "0" without any checks.
                    hashCounterWeightTypeValues.Add(
                         "0",
                         GlobalHashTable.GetStringId(ConfigDataVar.CounterWeightType_var.TransmitterId, "0"));
                    ConfigDataVar.CounterWeightType_var.UpdateHashTableForDropDownList(hashCounterWeightTypeValues);
                    ConfigDataVar.CounterWeightType_var.ProgramDefault = "0";
                    ConfigDataVar.CounterWeightType_var.GuiVal = "0";
                }
                else if (ConfigDataVar.SP_ProbeType_var.GuiVal == "3")
                {
                    // Probe type "3" allows "4" and "6". An invalid device-sourced probe type
                    // forces "4", and any other value also becomes "4".
                    hashCounterWeightTypeValues.Add(
                         "4",
                         GlobalHashTable.GetStringId(ConfigDataVar.CounterWeightType_var.TransmitterId, "4"));
                    hashCounterWeightTypeValues.Add(
                         "6",
                         GlobalHashTable.GetStringId(ConfigDataVar.CounterWeightType_var.TransmitterId, "6"));
                    ConfigDataVar.CounterWeightType_var.UpdateHashTableForDropDownList(hashCounterWeightTypeValues);
                    ConfigDataVar.CounterWeightType_var.ProgramDefault = "4";
                    if (ConfigDataVar.SP_ProbeType_var.ValueType == BaseConfigParam.eValueType.Invalid && _instMain.GlobalData.DataSrcStrId == "MISC_Data_From_Device")
                    {

                        ConfigDataVar.CounterWeightType_var.GuiVal = "4";
                    }



                    if (ConfigDataVar.CounterWeightType_var.GuiVal != "4" && ConfigDataVar.CounterWeightType_var.GuiVal != "6")
                    {
                        ConfigDataVar.CounterWeightType_var.GuiVal = ConfigDataVar.CounterWeightType_var.ProgramDefault;
                    }
                }
                else if (ConfigDataVar.SP_ProbeType_var.GuiVal == "5")
                {
                    // Probe type "5" is handled the same way as probe type "2": it has the single
                    // code "0".
                    hashCounterWeightTypeValues.Add(
                         "0",
                         GlobalHashTable.GetStringId(ConfigDataVar.CounterWeightType_var.TransmitterId, "0"));
                    ConfigDataVar.CounterWeightType_var.UpdateHashTableForDropDownList(hashCounterWeightTypeValues);
                    ConfigDataVar.CounterWeightType_var.ProgramDefault = "0";
                    ConfigDataVar.CounterWeightType_var.GuiVal = "0";
                }
                else
                {
                    // Every other probe type, including an empty string, also ends with only "0"
                    // offered and selected.
                    hashCounterWeightTypeValues.Add(
                         "0",
                         GlobalHashTable.GetStringId(ConfigDataVar.CounterWeightType_var.TransmitterId, "0"));
                    ConfigDataVar.CounterWeightType_var.UpdateHashTableForDropDownList(hashCounterWeightTypeValues);
                    ConfigDataVar.CounterWeightType_var.ProgramDefault = "0";
                    ConfigDataVar.CounterWeightType_var.GuiVal = "0";
                }
                // Recomputes the ValueType after the options and GuiVal have been settled.
                ConfigDataVar.CounterWeightType_var.SetValueType();
            }
            else
            {

                Update_CounterWeightType_old(ConfigDataVar);
            }
        }
    }
}
