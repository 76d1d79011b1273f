/*
 * Recomputes the validity, allowed ranges, drop-down choices and current values of device
 * parameters in a ConfigData object after parameters they depend on change. Each method reads
 * string GuiVal codes from ConfigData and writes IsValid, IsEnabled, MinimumValue, MaximumValue,
 * DefaultValue or GuiVal, and usually finishes with SetValueType so the parameter's status
 * reflects the change. Shared state is read from GlobalVar (NewDependencies, probe types) and
 * _instMain.GlobalData (data source, access level, WHGStatusFlag). Several methods apply their
 * rules only when GlobalVar.NewDependencies is set and otherwise fall back to another method or do
 * nothing. Some results feed other methods, so call order matters: SnapshotEnd takes its minimum
 * from SnapshotStart, and SP_Snapshot_1stm reads SnapshotValid.
 */
using System;
using System.Collections;
using System.Text;
using System.Windows.Forms;

using com.obdavio.dtmgen.DTMOm;
using com.obdavio.dtmgen.DTMUtil;

namespace SELTEVAN
{
    /// <summary>
    /// This Class Implements the Dependent Update.
    /// </summary>
    public partial class DependentUpdate
    {
        /// <summary>
        /// Makes only the 4mA/20mA range pair that matches the selected output function valid, for
        /// the first output and, if present, the second (Passive_) output. The codes are not in
        /// name order: 0 Level, 1 Distance, 2 InterfaceLevel, 3 InterfaceDistance, 4 Layer, 5
        /// InterfaceVol, 6 DistanceVol, 7 LayerVol, 8 LevelVol, 9 LevelMass, 10 DistanceMass. For
        /// example, OutputFunction1 "7" leaves only LayerVol_4mA and LayerVol_20mA valid. A code
        /// outside 0 to 10 leaves every pair of that output invalid.
        /// </summary>
        public void Update_OutputFunctionDependentParamState(ConfigData ConfigDataVar)
        {
            // Every pair is cleared first so that a pair enabled for the previously selected
            // function does not stay valid after the function changes.
            ConfigDataVar.Level_4mA_var.IsValid = false;
            ConfigDataVar.Level_20mA_var.IsValid = false;
            ConfigDataVar.Distance_4mA_var.IsValid = false;
            ConfigDataVar.Distance_20mA_var.IsValid = false;
            ConfigDataVar.InterfaceLevel_4mA_var.IsValid = false;
            ConfigDataVar.InterfaceLevel_20mA_var.IsValid = false;
            ConfigDataVar.InterfaceDistance_4mA_var.IsValid = false;
            ConfigDataVar.InterfaceDistance_20mA_var.IsValid = false;
            ConfigDataVar.InterfaceVol_4mA_var.IsValid = false;
            ConfigDataVar.InterfaceVol_20mA_var.IsValid = false;
            ConfigDataVar.Layer_4mA_var.IsValid = false;
            ConfigDataVar.Layer_20mA_var.IsValid = false;
            ConfigDataVar.LevelMass_4mA_var.IsValid = false;
            ConfigDataVar.LevelMass_20mA_var.IsValid = false;
            ConfigDataVar.LevelVol_4mA_var.IsValid = false;
            ConfigDataVar.LevelVol_20mA_var.IsValid = false;

            ConfigDataVar.DistanceMass_4mA_var.IsValid = false;
            ConfigDataVar.DistanceMass_20mA_var.IsValid = false;
            ConfigDataVar.DistanceVol_4mA_var.IsValid = false;
            ConfigDataVar.DistanceVol_20mA_var.IsValid = false;
            ConfigDataVar.LayerVol_4mA_var.IsValid = false;
            ConfigDataVar.LayerVol_20mA_var.IsValid = false;

            // The second output's pairs are cleared here even if that output does not exist, so
            // they remain invalid when Output2PresentFlag is not "1".
            ConfigDataVar.Passive_Level_4mA_var.IsValid = false;
            ConfigDataVar.Passive_Level_20mA_var.IsValid = false;
            ConfigDataVar.Passive_Distance_4mA_var.IsValid = false;
            ConfigDataVar.Passive_Distance_20mA_var.IsValid = false;
            ConfigDataVar.Passive_InterfaceLevel_4mA_var.IsValid = false;
            ConfigDataVar.Passive_InterfaceLevel_20mA_var.IsValid = false;
            ConfigDataVar.Passive_InterfaceDistance_4mA_var.IsValid = false;
            ConfigDataVar.Passive_InterfaceDistance_20mA_var.IsValid = false;
            ConfigDataVar.Passive_InterfaceVol_4mA_var.IsValid = false;
            ConfigDataVar.Passive_InterfaceVol_20mA_var.IsValid = false;
            ConfigDataVar.Passive_Layer_4mA_var.IsValid = false;
            ConfigDataVar.Passive_Layer_20mA_var.IsValid = false;
            ConfigDataVar.Passive_LevelMass_4mA_var.IsValid = false;
            ConfigDataVar.Passive_LevelMass_20mA_var.IsValid = false;
            ConfigDataVar.Passive_LevelVol_4mA_var.IsValid = false;
            ConfigDataVar.Passive_LevelVol_20mA_var.IsValid = false;

            ConfigDataVar.Passive_DistanceMass_4mA_var.IsValid = false;
            ConfigDataVar.Passive_DistanceMass_20mA_var.IsValid = false;
            ConfigDataVar.Passive_DistanceVol_4mA_var.IsValid = false;
            ConfigDataVar.Passive_DistanceVol_20mA_var.IsValid = false;
            ConfigDataVar.Passive_LayerVol_4mA_var.IsValid = false;
            ConfigDataVar.Passive_LayerVol_20mA_var.IsValid = false;

            // Intialising done, Now activate when nessary
            if (ConfigDataVar.OutputFunction1_var.GuiVal == "0")
            {
                ConfigDataVar.Level_4mA_var.IsValid = true;
                ConfigDataVar.Level_20mA_var.IsValid = true;
            }
            if (ConfigDataVar.OutputFunction1_var.GuiVal == "1")
            {
                ConfigDataVar.Distance_4mA_var.IsValid = true;
                ConfigDataVar.Distance_20mA_var.IsValid = true;
            }
            if (ConfigDataVar.OutputFunction1_var.GuiVal == "2")
            {
                ConfigDataVar.InterfaceLevel_4mA_var.IsValid = true;
                ConfigDataVar.InterfaceLevel_20mA_var.IsValid = true;
            }
            if (ConfigDataVar.OutputFunction1_var.GuiVal == "3")
            {
                ConfigDataVar.InterfaceDistance_4mA_var.IsValid = true;
                ConfigDataVar.InterfaceDistance_20mA_var.IsValid = true;
            }
            // The checks are independent ifs, but only one can match a given code, so their order
            // does not affect the result.
            if (ConfigDataVar.OutputFunction1_var.GuiVal == "5")
            {
                ConfigDataVar.InterfaceVol_4mA_var.IsValid = true;
                ConfigDataVar.InterfaceVol_20mA_var.IsValid = true;
            }
            if (ConfigDataVar.OutputFunction1_var.GuiVal == "4")
            {
                ConfigDataVar.Layer_4mA_var.IsValid = true;
                ConfigDataVar.Layer_20mA_var.IsValid = true;
            }
            if (ConfigDataVar.OutputFunction1_var.GuiVal == "9")
            {
                ConfigDataVar.LevelMass_4mA_var.IsValid = true;
                ConfigDataVar.LevelMass_20mA_var.IsValid = true;
            }
            if (ConfigDataVar.OutputFunction1_var.GuiVal == "8")
            {
                ConfigDataVar.LevelVol_4mA_var.IsValid = true;
                ConfigDataVar.LevelVol_20mA_var.IsValid = true;
            }

            // GuiVal is compared as exact text, so a value such as "010" or " 10" matches no
            // branch and enables nothing.
            if (ConfigDataVar.OutputFunction1_var.GuiVal == "10")
            {
                ConfigDataVar.DistanceMass_4mA_var.IsValid = true;
                ConfigDataVar.DistanceMass_20mA_var.IsValid = true;
            }
            if (ConfigDataVar.OutputFunction1_var.GuiVal == "6")
            {
                ConfigDataVar.DistanceVol_4mA_var.IsValid = true;
                ConfigDataVar.DistanceVol_20mA_var.IsValid = true;
            }
            if (ConfigDataVar.OutputFunction1_var.GuiVal == "7")
            {
                ConfigDataVar.LayerVol_4mA_var.IsValid = true;
                ConfigDataVar.LayerVol_20mA_var.IsValid = true;
            }

            // Pairs for the second output are enabled only when the presence flag is exactly "1";
            // otherwise they stay invalid from the reset above.
            if (ConfigDataVar.Output2PresentFlag_var.GuiVal == "1")
            {
                if (ConfigDataVar.OutputFunction2_var.GuiVal == "0")
                {
                    ConfigDataVar.Passive_Level_4mA_var.IsValid = true;
                    ConfigDataVar.Passive_Level_20mA_var.IsValid = true;
                }
                if (ConfigDataVar.OutputFunction2_var.GuiVal == "1")
                {
                    ConfigDataVar.Passive_Distance_4mA_var.IsValid = true;
                    ConfigDataVar.Passive_Distance_20mA_var.IsValid = true;
                }
                if (ConfigDataVar.OutputFunction2_var.GuiVal == "2")
                {
                    ConfigDataVar.Passive_InterfaceLevel_4mA_var.IsValid = true;
                    ConfigDataVar.Passive_InterfaceLevel_20mA_var.IsValid = true;
                }
                if (ConfigDataVar.OutputFunction2_var.GuiVal == "3")
                {
                    ConfigDataVar.Passive_InterfaceDistance_4mA_var.IsValid = true;
                    ConfigDataVar.Passive_InterfaceDistance_20mA_var.IsValid = true;
                }
                if (ConfigDataVar.OutputFunction2_var.GuiVal == "5")
                {
                    ConfigDataVar.Passive_InterfaceVol_4mA_var.IsValid = true;
                    ConfigDataVar.Passive_InterfaceVol_20mA_var.IsValid = true;
                }
                if (ConfigDataVar.OutputFunction2_var.GuiVal == "4")
                {
                    ConfigDataVar.Passive_Layer_4mA_var.IsValid = true;
                    ConfigDataVar.Passive_Layer_20mA_var.IsValid = true;
                }
                if (ConfigDataVar.OutputFunction2_var.GuiVal == "9")
                {
                    ConfigDataVar.Passive_LevelMass_4mA_var.IsValid = true;
                    ConfigDataVar.Passive_LevelMass_20mA_var.IsValid = true;
                }
                if (ConfigDataVar.OutputFunction2_var.GuiVal == "8")
                {
                    ConfigDataVar.Passive_LevelVol_4mA_var.IsValid = true;
                    ConfigDataVar.Passive_LevelVol_20mA_var.IsValid = true;
                }
                if (ConfigDataVar.OutputFunction2_var.GuiVal == "10")
                {
                    ConfigDataVar.Passive_DistanceMass_4mA_var.IsValid = true;
                    ConfigDataVar.Passive_DistanceMass_20mA_var.IsValid = true;
                }
                if (ConfigDataVar.OutputFunction2_var.GuiVal == "6")
                {
                    ConfigDataVar.Passive_DistanceVol_4mA_var.IsValid = true;
                    ConfigDataVar.Passive_DistanceVol_20mA_var.IsValid = true;
                }
                if (ConfigDataVar.OutputFunction2_var.GuiVal == "7")
                {
                    ConfigDataVar.Passive_LayerVol_4mA_var.IsValid = true;
                    ConfigDataVar.Passive_LayerVol_20mA_var.IsValid = true;
                }
            }
        }

        /// <summary>
        /// Warns about a probe type change only when the new GuiVal differs from both the last seen
        /// type and the application setup type, and always records the new type as current.
        /// Example: current "1", setup "1", new "2" gives a message and current "2"; a second call
        /// with "2" is silent; going back to "1" is silent because it equals the setup type.
        /// IsProbeChanged is only ever set to true here.
        /// </summary>
        public void ProbeTypeChangeMsg(ConfigData ConfigDataVar)
        {
            if (GlobalVar.Current_ProbeType != ConfigDataVar.SP_ProbeType_var.GuiVal && GlobalVar.AppSetup_ProbeType != ConfigDataVar.SP_ProbeType_var.GuiVal)
            {
                GlobalVar.IsProbeChanged = true;
                // The dialog runs on a separate thread so this method returns without waiting for
                // the user; the thread is not joined, and a new Thread is a foreground thread by
                // default.
                System.Threading.Thread t = new System.Threading.Thread(new System.Threading.ThreadStart(ShowProbeTypeChangeMsg)); // No call back is rquired
                t.Start();
            }
            GlobalVar.Current_ProbeType = ConfigDataVar.SP_ProbeType_var.GuiVal;
        }

        /// <summary>
        /// Runs on the worker thread started by ProbeTypeChangeMsg; it looks up the message text by
        /// its key and shows it through DTMPrintMessage, passing _instMain.
        /// </summary>
        public void ShowProbeTypeChangeMsg()
        {
            DTMPrintMessage.ShowErrorFDTUserDialog(GlobalHashTable.GetString("MISC_Msg_ProbeType_Changed"), _instMain);
        }

        public string Max20mA(ConfigData ConfigDataVar)
        {
            double dTankHt = 0, dReferenceOffset = 0, dTBO = 0, dMax = 0;
            string sTemp = string.Empty;
            sTemp = ConfigDataVar.TankHeight_var.GuiVal;            
            if (sTemp != "")
            {
                dTankHt = Convert.ToDouble(sTemp);
            }
            sTemp = ConfigDataVar.TBO_var.GuiVal;
            if (sTemp != "")
            {
                dTBO = Convert.ToDouble(sTemp);
            }
            sTemp = ConfigDataVar.ReferenceOffset_var.GuiVal;
            if (sTemp != "")
            {
                dReferenceOffset = Convert.ToDouble(sTemp);
            }

            dMax = dTankHt + dTBO + dReferenceOffset;
            if (dMax > MAX_TANK_HEIGHT)
            {
                return dMax.ToString();
            }
            else
            {
                return (MAX_TANK_HEIGHT.ToString());
            }


        }
        /// <summary>
        /// With new dependencies, drops a supervisor to operator when data comes from the device
        /// and the supervisor password is disabled, then rebuilds the password-enable drop-down.
        /// When WHGStatusFlag is set only "1" is offered and the value is forced to "1"; otherwise
        /// both "1" and "0" are offered and the current value is kept. Without new dependencies
        /// only the access-level downgrade in Update_SupervisorPwdEnabled_Old runs.
        /// </summary>
        public void Update_SupervisorPwdEnabled(ConfigData ConfigDataVar)
        {
            if (GlobalVar.NewDependencies)
            {
                // The downgrade applies only to device-read data, identified by its string id, and
                // only when the password enable is "0".
                if (_instMain.GlobalData.DataSrcStrId == "MISC_Data_From_Device" && ConfigDataVar.SupervisorPasswdEnable_var.GuiVal == "0")
                {
                    if (_instMain.GlobalData.UserAccessLevel == DTMGlobalData.ACCESS_LEVEL_SUPERVISOR)//Supervisor
                    {
                        _instMain.GlobalData.UserAccessLevel = DTMGlobalData.ACCESS_LEVEL_OPERATOR;//Operator
                    }
                }
                Hashtable hashTemp2 = new Hashtable();
                // With WHGStatusFlag set the password cannot be disabled: "0" is left out of the
                // choices and GuiVal is overwritten, not only the default.
                if (_instMain.GlobalData.WHGStatusFlag)
                {
                    hashTemp2.Add("1", GlobalHashTable.GetStringId((ConfigDataVar.SupervisorPasswdEnable_var as BaseConfigParam).TransmitterId, "1"));
                    ConfigDataVar.SupervisorPasswdEnable_var.UpdateHashTableForDropDownList(hashTemp2);
                    ConfigDataVar.SupervisorPasswdEnable_var.DefaultValue = "1";
                    ConfigDataVar.SupervisorPasswdEnable_var.GuiVal = "1";
                }
                else
                {
                    hashTemp2.Add("1", GlobalHashTable.GetStringId((ConfigDataVar.SupervisorPasswdEnable_var as BaseConfigParam).TransmitterId, "1"));
                    hashTemp2.Add("0", GlobalHashTable.GetStringId((ConfigDataVar.SupervisorPasswdEnable_var as BaseConfigParam).TransmitterId, "0"));
                    ConfigDataVar.SupervisorPasswdEnable_var.UpdateHashTableForDropDownList(hashTemp2);
                    ConfigDataVar.SupervisorPasswdEnable_var.DefaultValue = "1";
                }
                // SetValueType runs after the drop-down and value changes so the parameter's
                // status reflects them.
                ConfigDataVar.SupervisorPasswdEnable_var.SetValueType();
            }
            else
            {
                Update_SupervisorPwdEnabled_Old(ConfigDataVar);
            }
        }
        /// <summary>
        /// Used when new dependencies are off; it only lowers the access level and leaves the
        /// password-enable choices and value unchanged.
        /// </summary>
        public void Update_SupervisorPwdEnabled_Old(ConfigData ConfigDataVar)
        {

            if (_instMain.GlobalData.DataSrcStrId == "MISC_Data_From_Device" && ConfigDataVar.SupervisorPasswdEnable_var.GuiVal == "0")
            {
                if (_instMain.GlobalData.UserAccessLevel == DTMGlobalData.ACCESS_LEVEL_SUPERVISOR)//Supervisor
                {
                    _instMain.GlobalData.UserAccessLevel = DTMGlobalData.ACCESS_LEVEL_OPERATOR;//Operator
                }
            }
        }


        /// <summary>
        /// Only while the wizard runs, sets the inclination angle from the direction: "0" gives
        /// "9000", any other code gives "0000". Outside the wizard the angle is left as it is.
        /// </summary>
        public void Update_Direction(ConfigData ConfigDataVar)
        {
            if (ConfigDataVar.WizardRunning)
            {
                if (ConfigDataVar.Direction_var.GuiVal == "0") // Direction IN comes as 90
                {
                    ConfigDataVar.AngleOfInclination_var.GuiVal = "9000";
                }
                else
                {
                    ConfigDataVar.AngleOfInclination_var.GuiVal = "0000";
                }

            }
        }
        /// <summary>
        /// Returns the largest column-1 value among the first Number_ConvTabEntry rows of the
        /// conversion table. Blank cells are skipped and cells that fail to parse are ignored by
        /// the empty catch. Because the maximum starts at 0, an empty table or one with only
        /// negative values returns 0. Example: count 4 with cells "100", "", "250.5", "abc" returns
        /// 250.5. The count is parsed again on each loop test and throws if it is not an integer.
        /// </summary>
        public double GetMaxConversionValue(ConfigData cData)
        {
            double dMaxVal = 0;
            for (int i = 0; i < Convert.ToInt32(cData.Number_ConvTabEntry_var.GuiVal); i++)
            {
                if (cData.ConversionTable_var.GetGuiVal(i, 1).ToString().Trim().Length > 0)
                {
                    try
                    {
                        if (dMaxVal < Convert.ToDouble(cData.ConversionTable_var.GetGuiVal(i, 1)))
                        {
                            dMaxVal = Convert.ToDouble(cData.ConversionTable_var.GetGuiVal(i, 1));
                        }

                    }
                    catch
                    { }
                }
            }
            return dMaxVal;
        }

        /// <summary>
        /// Sets MaximumValue of the given range parameter from the conversion table, but only when
        /// FlagType matches the conversion flag: "V" needs flag "0", "M" needs "1" or "2"; any
        /// other FlagType does nothing. With no table entries the maximum becomes "999990000". With
        /// flag "2" the table maximum is divided by 1000 and multiplied by the density, otherwise
        /// it is used as is.
        /// </summary>
        public void Update_Volume_Mass(ConfigData ConfigDataVar, string FlagType, RangeConfigParam ConfigParam)
        {
            if (FlagType == "V" || FlagType == "M")
            {
                if (FlagType == "V")
                {
                    if (ConfigDataVar.ConversionFlag_var.GuiVal != "0")
                    {
                        return;
                    }
                }
                else if (FlagType == "M")
                {
                    if (ConfigDataVar.ConversionFlag_var.GuiVal != "1" && ConfigDataVar.ConversionFlag_var.GuiVal != "2")
                    {
                        return;
                    }
                }
                // Convert.ToInt16 throws if the entry count is empty or not a whole number in
                // Int16 range, so this check needs a valid count.
                if (Convert.ToInt16(ConfigDataVar.Number_ConvTabEntry_var.GuiVal) == 0)
                {
                    ConfigParam.MaximumValue = "999990000";
                    return;
                }
                if (ConfigDataVar.ConversionFlag_var.GuiVal == "2")
                {
                    // Example: a table maximum of 5000 and density "0.8" give 5000 / 1000 * 0.8 =
                    // 4, so MaximumValue becomes "4".
                    double factor = Convert.ToDouble(ConfigDataVar.Density_var.GuiVal);
                    string val = (Convert.ToDouble(GetMaxConversionValue(ConfigDataVar) / 1000) * factor).ToString();
                    ConfigParam.MaximumValue = val;
                }
                else
                    ConfigParam.MaximumValue = GetMaxConversionValue(ConfigDataVar).ToString();
            }
        }


        /// <summary>
        /// Rebuilds the language drop-down with the nine keys "0" to "8", each mapped to the string
        /// id that GlobalHashTable returns for the parameter's TransmitterId and that key, then
        /// refreshes the value type. Adding a duplicate key to a Hashtable throws, so each key must
        /// appear once.
        /// </summary>
        public void Update_PopulateLanguageList(ConfigData ConfigDataVar)
        {
            Hashtable tempHashTable = new Hashtable();
            tempHashTable.Add("0", GlobalHashTable.GetStringId((ConfigDataVar.Dev_Language_var as BaseConfigParam).TransmitterId, "0"));
            tempHashTable.Add("1", GlobalHashTable.GetStringId((ConfigDataVar.Dev_Language_var as BaseConfigParam).TransmitterId, "1"));
            tempHashTable.Add("2", GlobalHashTable.GetStringId((ConfigDataVar.Dev_Language_var as BaseConfigParam).TransmitterId, "2"));
            tempHashTable.Add("3", GlobalHashTable.GetStringId((ConfigDataVar.Dev_Language_var as BaseConfigParam).TransmitterId, "3"));
            tempHashTable.Add("4", GlobalHashTable.GetStringId((ConfigDataVar.Dev_Language_var as BaseConfigParam).TransmitterId, "4"));
            tempHashTable.Add("5", GlobalHashTable.GetStringId((ConfigDataVar.Dev_Language_var as BaseConfigParam).TransmitterId, "5"));
            tempHashTable.Add("6", GlobalHashTable.GetStringId((ConfigDataVar.Dev_Language_var as BaseConfigParam).TransmitterId, "6"));
            tempHashTable.Add("7", GlobalHashTable.GetStringId((ConfigDataVar.Dev_Language_var as BaseConfigParam).TransmitterId, "7"));
            tempHashTable.Add("8", GlobalHashTable.GetStringId((ConfigDataVar.Dev_Language_var as BaseConfigParam).TransmitterId, "8"));
            ConfigDataVar.Dev_Language_var.UpdateHashTableForDropDownList(tempHashTable);
            ConfigDataVar.Dev_Language_var.SetValueType();
        }

        /// <summary>
        /// Update Volume/Mass dependencies
        /// </summary>
        /// <param name="ConfigDataVar"></param>
        public void Update_VolumeMassDepencency(ConfigData ConfigDataVar)   // input all conversion table value then call this function..
        {
            Update_OutputFunctions(ConfigDataVar);  // Update Output functions.. based on Conversion Flag, change latter functions appropriately
            // The remaining calls each recompute one range parameter after the output functions
            // are settled; level and ullage volume and mass get only their 20mA limits here, while
            // interface and layer volume get both 4mA and 20mA.
            Update_LevelVolume20mA(ConfigDataVar); //Level Volume [20mA]             
            Update_UllageVolume20mA(ConfigDataVar); //Ullage Volume [20mA]

            Update_LevelMass20mA(ConfigDataVar);   //Level Mass [20mA]	
            Update_UllageMass20mA(ConfigDataVar);   //Ullage Mass [20mA]	

            Update_PassiveLevelVolume20mA(ConfigDataVar); //Passive Level Volume [20mA]     
            Update_PassiveUllageVolume20mA(ConfigDataVar);   // Passive Ullage Volume [20mA] 

            Update_PassiveLevelMass20mA(ConfigDataVar);   //Passive Level Mass [20mA]	
            Update_PassiveUllageMass20mA(ConfigDataVar);   //Passive Ullage Mass [20mA]	

            Update_InterfaceVolume4mA(ConfigDataVar);  //Interface Volume [4mA]
            Update_InterfaceVolume20mA(ConfigDataVar);  //Interface Volume [20mA]
            Update_LayerVolume4mA(ConfigDataVar);  // Layer Volume [4mA]
            Update_LayerVolume20mA(ConfigDataVar);  //Layer Volume [20mA]

            Update_PassiveInterfaceVolume4mA(ConfigDataVar);  //Passive Interface Volume [4mA]
            Update_PassiveInterfaceVolume20mA(ConfigDataVar);  //Passive Interface Volume [20mA]
            Update_PassiveLayerVolume4mA(ConfigDataVar);       // Passive Layer Volume [4mA]
            Update_PassiveLayerVolume20mA(ConfigDataVar);       //Passive Layer Volume [20mA]
        }
        
        public void Update_ReferenceOffset(ConfigData ConfigDataVar)
        {
        }
        public void Update_TBO(ConfigData ConfigDataVar)
        {
        }

        /// <summary>
        /// With WHGStatusFlag set the current-error delay is made invalid and its value type
        /// refreshed; otherwise it is made valid again without refreshing the value type.
        /// </summary>
        public void Update_DelayBeforeCurrentError(ConfigData ConfigDataVar)
        {
            if (_instMain.GlobalData.WHGStatusFlag == true)
            {
                ConfigDataVar.DelayBeforeCurrentError_var.IsValid = false;
                ConfigDataVar.DelayBeforeCurrentError_var.SetValueType();
            }
            else
            {
                ConfigDataVar.DelayBeforeCurrentError_var.IsValid = true;
            }
            
        }
        
        public void Update_SnapshotStart(ConfigData ConfigDataVar)
        {
            if (GlobalVar.NewDependencies)
            {
                #region Snapshot Start
                ConfigDataVar.SnapshotStart_var.MinimumValue = ConfigDataVar.Detection_Delay_var.GuiVal;
                ConfigDataVar.SnapshotStart_var.MaximumValue = ConfigDataVar.ProbeLenModified_var.GuiVal;
                ConfigDataVar.SnapshotStart_var.IsEnabled = true;
                ConfigDataVar.SnapshotStart_var.DefaultValue = ConfigDataVar.Detection_Delay_var.GuiVal;
                ConfigDataVar.SnapshotStart_var.ProgramDefault = ConfigDataVar.Detection_Delay_var.GuiVal;



                // Only the lower bound is enforced, because the start must not lie before the
                // detection delay.
                if (Convert.ToDouble(ConfigDataVar.SnapshotStart_var.GuiVal) < Convert.ToDouble(ConfigDataVar.SnapshotStart_var.MinimumValue))
                {
                    ConfigDataVar.SnapshotStart_var.GuiVal = ConfigDataVar.Detection_Delay_var.GuiVal;
                    ConfigDataVar.SnapshotStart_var.SetValueType();
                }
                #endregion
            }
        }
        
        /// <summary>
        /// With new dependencies, limits the snapshot end to the range from the current snapshot
        /// start to the modified probe length, so Update_SnapshotStart should run first or the old
        /// start is used as the minimum. An end below the start is moved to the probe length, not
        /// to the start. Example: start 500, end 400, probe length 6000 give end 6000. Both
        /// defaults are "10000".
        /// </summary>
        public void Update_SnapshotEnd(ConfigData ConfigDataVar)
        {
            if (GlobalVar.NewDependencies)
            {
                #region Snapshot End
                ConfigDataVar.SnapshotEnd_var.MinimumValue = ConfigDataVar.SnapshotStart_var.GuiVal;
                ConfigDataVar.SnapshotEnd_var.MaximumValue = ConfigDataVar.ProbeLenModified_var.GuiVal;
                ConfigDataVar.SnapshotEnd_var.IsEnabled = true;
                ConfigDataVar.SnapshotEnd_var.DefaultValue = "10000";
                ConfigDataVar.SnapshotEnd_var.ProgramDefault = "10000";
                if (Convert.ToDouble(ConfigDataVar.SnapshotEnd_var.GuiVal) < Convert.ToDouble(ConfigDataVar.SnapshotEnd_var.MinimumValue))
                {
                    ConfigDataVar.SnapshotEnd_var.GuiVal = ConfigDataVar.ProbeLenModified_var.GuiVal;
                    ConfigDataVar.SnapshotEnd_var.SetValueType();
                }
                #endregion
            }
        }
         

        /// <summary>
        /// With new dependencies, enables the parameter and always offers "0". Outside the wizard
        /// "1" is also offered only when SnapshotValid is "1"; otherwise the value is forced to
        /// "0". In the wizard only "0" is offered but the value is not forced. This reads
        /// SnapshotValid, so Update_SnapshotValid should run first. Without new dependencies
        /// Update_SnapshotFirstMeter is used instead.
        /// </summary>
        public void Update_SP_Snapshot_1stm(ConfigData ConfigDataVar)
        {
            if (GlobalVar.NewDependencies)
            {
                ConfigDataVar.SP_Snapshot_1stm_var.IsEnabled = true;
                Hashtable tempHashTable = new Hashtable();
                tempHashTable.Add("0", GlobalHashTable.GetStringId((ConfigDataVar.SP_Snapshot_1stm_var as BaseConfigParam).TransmitterId, "0"));
                if (!ConfigDataVar.WizardRunning)
                {
                    if (ConfigDataVar.SnapshotValid_var.GuiVal == "1")
                    {
                        tempHashTable.Add("1", GlobalHashTable.GetStringId((ConfigDataVar.SP_Snapshot_1stm_var as BaseConfigParam).TransmitterId, "1"));
                    }
                    else
                    {
                        ConfigDataVar.SP_Snapshot_1stm_var.GuiVal = "0";
                    }
                }
                ConfigDataVar.SP_Snapshot_1stm_var.UpdateHashTableForDropDownList(tempHashTable);
                ConfigDataVar.SP_Snapshot_1stm_var.SetValueType();
            }
            else
            {
                Update_SnapshotFirstMeter(ConfigDataVar);
            }
        }
        
        /// <summary>
        /// With new dependencies, sets SnapshotValid to "0" if it is not exactly "0" or "1", or if
        /// any of the three calibration parameters is Modified. In that second case, outside the
        /// wizard, bWriteAllParameters is also set. CountSearchMode is likewise reset to "0" unless
        /// it is exactly "0" or "1".
        /// </summary>
        public void Update_SnapshotValid(ConfigData ConfigDataVar)
        {
            if (GlobalVar.NewDependencies)
            {
                ConfigDataVar.SnapshotValid_var.DefaultValue = "0";
                ConfigDataVar.SnapshotValid_var.ProgramDefault = "0";
                if ((ConfigDataVar.SnapshotValid_var.GuiVal != "1") && (ConfigDataVar.SnapshotValid_var.GuiVal != "0"))
                {
                    ConfigDataVar.SnapshotValid_var.GuiVal = "0";
                }
                // A changed converter offset or a changed mechanical or electrical calibration
                // ratio means the stored snapshot no longer matches the calibration, so it is
                // marked invalid.
                if ((ConfigDataVar.CA_ConverterOffset_var as BaseConfigParam).ValueType == BaseConfigParam.eValueType.Modified ||
                    (ConfigDataVar.CA_Mech_Calib_ratio_var as BaseConfigParam).ValueType == BaseConfigParam.eValueType.Modified ||
                    (ConfigDataVar.CA_Elec_Calib_ratio_var as BaseConfigParam).ValueType == BaseConfigParam.eValueType.Modified)
                {
                    ConfigDataVar.SnapshotValid_var.GuiVal = "0";
                    if (!ConfigDataVar.WizardRunning)
                    {
                        _instMain.bWriteAllParameters = true;
                    }
                }
                ConfigDataVar.SnapshotValid_var.SetValueType();
                // Any CountSearchMode code other than "0" or "1", including an empty string, is
                // replaced by "0", and SetValueType runs only when that reset happens.
                if (ConfigDataVar.CountSearchMode_var.GuiVal != "0" && ConfigDataVar.CountSearchMode_var.GuiVal != "1")
                {
                    ConfigDataVar.CountSearchMode_var.GuiVal = "0";
                    ConfigDataVar.CountSearchMode_var.SetValueType();
                }
            }
        }
       
    }
}
