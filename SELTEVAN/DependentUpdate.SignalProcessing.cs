/*
 * Recalculates the signal-processing parameters of a ConfigData instance from other parameters'
 * current GuiVal strings: their drop-down choices, minimum and maximum strings, defaults, enabled
 * state and sometimes the shown value. Many Update_ methods branch on GlobalVar.NewDependencies,
 * applying newer rules inline when it is true and otherwise delegating to a matching _Old or _old
 * method. The old-rule methods usually refresh DefaultValue and ProgramDefault every time but
 * overwrite the shown value only while the wizard runs, or when _IsNotUnBundle and
 * GlobalVar.IsProbeChanged are both set. Several methods read values that others write (AirGapFlag
 * feeds the gas epsilon, MixedFlag feeds product separation, full and empty area bound each
 * other), so results depend on the order the updates are called in. Several new-rule methods seed
 * a value only when the controlling parameter's ValueType is Invalid and the data source id is
 * "MISC_Data_From_Device".
 */
using System;
using System.Collections;

using com.obdavio.dtmgen.DTMOm;

namespace SELTEVAN
{
    public partial class DependentUpdate
    {
        /// <summary>
        /// Under the new rules, both "1" and "0" are offered and the current value is left alone;
        /// under the old rules the value follows ProductSeparation instead.
        /// </summary>
        public void Update_SP_PulseSearch_Empty(ConfigData ConfigDataVar)
        {
            if (GlobalVar.NewDependencies == true)
            {
                Hashtable tmpHashTable = new Hashtable();
                // Keys are the stored values and the entries are display strings looked up per
                // transmitter; Hashtable.Add throws on a duplicate key, so each key is added only
                // once.
                tmpHashTable.Add("1", GlobalHashTable.GetStringId(ConfigDataVar.SP_PulseSearch_Empty_var.TransmitterId, "1"));
                tmpHashTable.Add("0", GlobalHashTable.GetStringId(ConfigDataVar.SP_PulseSearch_Empty_var.TransmitterId, "0"));
                ConfigDataVar.SP_PulseSearch_Empty_var.UpdateHashTableForDropDownList(tmpHashTable);
            }
            else
                Update_SP_PulseSearch_Empty_Old(ConfigDataVar);
        }

        /// <summary>
        /// Only acts when ProductSeparation is "1": the defaults then become "1" on every call,
        /// while GuiVal is forced to "1" only in the wizard or after a probe change with
        /// _IsNotUnBundle set. With any other ProductSeparation value, nothing here changes and
        /// earlier defaults stay.
        /// </summary>
        public void Update_SP_PulseSearch_Empty_Old(ConfigData ConfigDataVar)
        {
            if (ConfigDataVar.WizardRunning == true || (this._IsNotUnBundle == true && GlobalVar.IsProbeChanged ))
            {
                if (ConfigDataVar.ProductSeparation_var.GuiVal == "1")
                {
                    ConfigDataVar.SP_PulseSearch_Empty_var.GuiVal = "1";
                }
            }
            if (ConfigDataVar.ProductSeparation_var.GuiVal == "1")
            {
                ConfigDataVar.SP_PulseSearch_Empty_var.DefaultValue = "1";
                ConfigDataVar.SP_PulseSearch_Empty_var.ProgramDefault = "1";
            }
        }

        public void Update_EntireSearchArea(ConfigData ConfigDataVar)
        {
        }

        /// <summary>
        /// Caps the full area so that blocking distance plus empty area plus full area fit in the
        /// probe length. Example: probe 5000, blocking 300, empty area 1200 gives MaxVal 1500 and a
        /// maximum of "3500"; probe 1000, blocking 600, empty 800 gives 1400, which is not below
        /// 1000, so the maximum is "0". Under the old rules nothing is done.
        /// </summary>
        public void Update_FullArea(ConfigData ConfigDataVar)
        {
            if (GlobalVar.NewDependencies == true)
            {
                double ProbeLength;
                double BlockingDist;
                double EmptyAreaVal;
                double MaxVal;

                ProbeLength = Convert.ToDouble(ConfigDataVar.ProbeLenModified_var.GuiVal);
                BlockingDist = Convert.ToDouble(ConfigDataVar.Blocking_Distance_var.GuiVal);
                EmptyAreaVal = Convert.ToDouble(ConfigDataVar.SP_EmptyArea_var.GuiVal);

                ConfigDataVar.FullArea_var.MinimumValue = Convert.ToString(0);
                MaxVal = BlockingDist + EmptyAreaVal;

                // The comparison is strict; a probe length equal to MaxVal yields a maximum of 0,
                // the same as the else branch.
                if (ProbeLength > MaxVal)
                {
                    ConfigDataVar.FullArea_var.MaximumValue = Convert.ToString(ProbeLength - MaxVal);
                }
                else
                {
                    ConfigDataVar.FullArea_var.MaximumValue = Convert.ToString(0);
                }
            }
        }

        /// <summary>
        /// Mirror of Update_FullArea with the roles of full and empty area swapped. Each maximum is
        /// computed from the other's current GuiVal, so after one of the two values changes the
        /// other's update has to run again for its range to follow.
        /// </summary>
        public void Update_EmptyArea(ConfigData ConfigDataVar)
        {
            if (GlobalVar.NewDependencies == true)
            {
                double ProbeLength;
                double BlockingDist;
                double FullAreaVal;
                double MaxVal;

                ProbeLength = Convert.ToDouble(ConfigDataVar.ProbeLenModified_var.GuiVal);
                BlockingDist = Convert.ToDouble(ConfigDataVar.Blocking_Distance_var.GuiVal);
                FullAreaVal = Convert.ToDouble(ConfigDataVar.FullArea_var.GuiVal);

                ConfigDataVar.SP_EmptyArea_var.MinimumValue = Convert.ToString(0);
                MaxVal = BlockingDist + FullAreaVal;

                if (ProbeLength > MaxVal)
                {
                    ConfigDataVar.SP_EmptyArea_var.MaximumValue = Convert.ToString(ProbeLength - MaxVal);
                }
                else
                {
                    ConfigDataVar.SP_EmptyArea_var.MaximumValue = Convert.ToString(0);
                }
            }
            else
                Update_EmptyArea_Old(ConfigDataVar);
        }

        /// <summary>
        /// Old rule: the usable length is probe length minus blocking distance, and the empty area
        /// default is half of it up to the 6000 held in OneMeter, else a flat 3000. Example: probe
        /// 4000, blocking 200 gives 3800, so the default is "1900"; probe 10000, blocking 500 gives
        /// 9500, so the default is "3000".
        /// </summary>
        public void Update_EmptyArea_Old(ConfigData ConfigDataVar)
        {
            float OneMeter;
            float ProbeLength;
            OneMeter = 6000;


            string storage = ConfigDataVar.ProbeLenModified_var.StorageUnit;
            ProbeLength = (float)Convert.ToDouble(ConfigDataVar.ProbeLenModified_var.GuiVal);
            ProbeLength -= (float)Convert.ToDouble(ConfigDataVar.Blocking_Distance_var.GuiVal);
            // Unlike most old-rule methods, the shown value is overwritten whenever _IsNotUnBundle
            // is set, without checking the wizard or a probe change.
            if (this._IsNotUnBundle)
            {
                if (ProbeLength <= OneMeter)
                {
                    // float.ToString uses the current culture, and an odd usable length gives a
                    // fraction, for example 3801 becomes "1900.5".
                    ConfigDataVar.SP_EmptyArea_var.GuiVal = (ProbeLength / 2).ToString();
                }
                else if (ProbeLength > OneMeter)
                {
                    ConfigDataVar.SP_EmptyArea_var.GuiVal = "3000";
                }
            }
            // The defaults use the same 6000 split as the shown value above but are set regardless
            // of _IsNotUnBundle.
            if (ProbeLength <= OneMeter)
            {
                ConfigDataVar.SP_EmptyArea_var.DefaultValue = (ProbeLength / 2).ToString();
                ConfigDataVar.SP_EmptyArea_var.ProgramDefault = (ProbeLength / 2).ToString();
            }
            else if (ProbeLength > OneMeter)
            {
                ConfigDataVar.SP_EmptyArea_var.DefaultValue = "3000";
                ConfigDataVar.SP_EmptyArea_var.ProgramDefault = "3000";
            }
            // The maximum is the full probe length string; blocking distance is not subtracted
            // here, unlike in the new-rule range.
            ConfigDataVar.SP_EmptyArea_var.MaximumValue = ConfigDataVar.ProbeLenModified_var.GuiVal;
        }

        public void Update_ParasiteDetection(ConfigData ConfigDataVar)
        {
        }

        /// <summary>
        /// With the new rules and WHGStatusFlag set, the tolerance is marked invalid and the method
        /// returns before any range or default is written. Otherwise it is marked valid, seeded if
        /// needed, given the range 1 to 255 and its value type is set last.
        /// </summary>
        public void Update_PulseLossTolerance(ConfigData ConfigDataVar)
        {
            if (GlobalVar.NewDependencies == true)
            {
                if (_instMain.GlobalData.WHGStatusFlag == true)
                {
                    ConfigDataVar.SP_PulseLoss_Tol_var.IsValid = false;
                    ConfigDataVar.SP_PulseLoss_Tol_var.SetValueType(); 
                    
                    return;
                }

                ConfigDataVar.SP_PulseLoss_Tol_var.IsValid = true;

                // Seeding happens only when ProductType's ValueType is Invalid and the data came
                // from the device: product type "1" gives 10, any other value 20, written to the
                // default, program default and shown value. In every other case the user's value
                // is kept.
                if (((BaseConfigParam)ConfigDataVar.ProductType_var).ValueType == BaseConfigParam.eValueType.Invalid
                    && _instMain.GlobalData.DataSrcStrId == "MISC_Data_From_Device")
                    {
                        if (ConfigDataVar.ProductType_var.GuiVal == "1")
                        {
                            ConfigDataVar.SP_PulseLoss_Tol_var.DefaultValue = Convert.ToString(10);
                            ConfigDataVar.SP_PulseLoss_Tol_var.ProgramDefault = Convert.ToString(10);
                            ConfigDataVar.SP_PulseLoss_Tol_var.GuiVal = Convert.ToString(10);
                        }
                        else
                        {
                            ConfigDataVar.SP_PulseLoss_Tol_var.DefaultValue = Convert.ToString(20);
                            ConfigDataVar.SP_PulseLoss_Tol_var.ProgramDefault = Convert.ToString(20);
                            ConfigDataVar.SP_PulseLoss_Tol_var.GuiVal = Convert.ToString(20);
                        }
                    }


                // The range is written after seeding; both seeded values, 10 and 20, lie inside 1
                // to 255.
                ConfigDataVar.SP_PulseLoss_Tol_var.MinimumValue = Convert.ToString(1);
                ConfigDataVar.SP_PulseLoss_Tol_var.MaximumValue = Convert.ToString(255);

                ConfigDataVar.SP_PulseLoss_Tol_var.SetValueType();
            }
            else
                Update_PulseLossTolerance_old(ConfigDataVar);
        }

        /// <summary>
        /// Old rule: the defaults always follow product type ("1" gives 10, anything else 20), and
        /// the shown value is replaced through GuiValWithDependency whenever _IsNotUnBundle is set.
        /// </summary>
        public void Update_PulseLossTolerance_old(ConfigData ConfigDataVar)
		{
			if (ConfigDataVar.ProductType_var.GuiVal == "1")
			{
				ConfigDataVar.SP_PulseLoss_Tol_var.DefaultValue = "10";
				ConfigDataVar.SP_PulseLoss_Tol_var.ProgramDefault = "10";
			}
			else
			{
				ConfigDataVar.SP_PulseLoss_Tol_var.DefaultValue = "20";
				ConfigDataVar.SP_PulseLoss_Tol_var.ProgramDefault = "20";
			}
			if (this._IsNotUnBundle)
			{
                // Reads the ProgramDefault just assigned above, so the default assignments have to
                // stay before this line.
                ConfigDataVar.SP_PulseLoss_Tol_var.GuiValWithDependency = ConfigDataVar.SP_PulseLoss_Tol_var.ProgramDefault;
			}
		}

		/// <summary>
		/// New rule: nothing at all happens while the wizard is running, not even the range.
		/// Otherwise the time constant is seeded like the pulse-loss tolerance (5000 for product
		/// type "1", 20000 otherwise) and limited to 1000 to 100000.
		/// </summary>
		public void Update_TimeConstant(ConfigData ConfigDataVar)
		{
            if (GlobalVar.NewDependencies == true)
            {
                if (ConfigDataVar.WizardRunning == true)
                    return;

                if (((BaseConfigParam)ConfigDataVar.ProductType_var).ValueType == BaseConfigParam.eValueType.Invalid
                    && _instMain.GlobalData.DataSrcStrId == "MISC_Data_From_Device")
                {
                    if (ConfigDataVar.ProductType_var.GuiVal == "1")
                    {
                        ConfigDataVar.TimeConstant_var.DefaultValue = Convert.ToString(5000);
                        ConfigDataVar.TimeConstant_var.ProgramDefault = Convert.ToString(5000);
                        ConfigDataVar.TimeConstant_var.GuiVal = Convert.ToString(5000);

                    }
                    else
                    {
                        ConfigDataVar.TimeConstant_var.DefaultValue = Convert.ToString(20000);
                        ConfigDataVar.TimeConstant_var.ProgramDefault = Convert.ToString(20000);
                        ConfigDataVar.TimeConstant_var.GuiVal = Convert.ToString(20000);
                    }
                }

                ConfigDataVar.TimeConstant_var.MinimumValue = Convert.ToString(1000);
                ConfigDataVar.TimeConstant_var.MaximumValue = Convert.ToString(100000);

                ConfigDataVar.TimeConstant_var.SetValueType();
            }
            else
                Update_TimeConstant_old(ConfigDataVar);
		}

        /// <summary>
        /// Old rule: the defaults always follow product type, and GuiVal is overwritten with the
        /// same number only in the wizard or after a probe change with _IsNotUnBundle set.
        /// </summary>
        public void Update_TimeConstant_old(ConfigData ConfigDataVar)
        {
			if (ConfigDataVar.ProductType_var.GuiVal == "1")
			{

				ConfigDataVar.TimeConstant_var.DefaultValue = "5000";
				ConfigDataVar.TimeConstant_var.ProgramDefault = "5000";
				if (ConfigDataVar.WizardRunning == true || (this._IsNotUnBundle == true && GlobalVar.IsProbeChanged))
				{
					ConfigDataVar.TimeConstant_var.GuiVal = "5000";
				}
			}
			else
			{
				ConfigDataVar.TimeConstant_var.DefaultValue = "20000";
				ConfigDataVar.TimeConstant_var.ProgramDefault = "20000";
				if (ConfigDataVar.WizardRunning == true || (this._IsNotUnBundle == true && GlobalVar.IsProbeChanged))
				{
					ConfigDataVar.TimeConstant_var.GuiVal = "20000";
				}
			}
		}

        public void Update_ThresholdUnit(ConfigData ConfigDataVar)
        {
            string temp = ConfigDataVar.MainCPU_Active_FirmwareVer_var.DeviceVal;
            UserDTMConversion.GetFirmwareVersion(temp);

            // Threshold_Units ends as "0" in every case; the firmware string read above does not
            // affect this assignment.
            ConfigDataVar.Threshold_Units_var.GuiVal = "0";
        }

        /// <summary>
        /// Only the maximum is changed: 99999 under the new rules, 999 under the old; the minimum
        /// is left as it was.
        /// </summary>
        public void Update_Custom_Length_Ratio(ConfigData ConfigDataVar)
        {
            if (GlobalVar.NewDependencies == true)
                ConfigDataVar.Custom_Length_Ratio_var.MaximumValue = "99999";
            else
                ConfigDataVar.Custom_Length_Ratio_var.MaximumValue = "999";
        }
        
        /// <summary>
        /// New rule: "1" is the only choice, and is forced into GuiVal, unless ProductType is "1"
        /// and InterfaceEnableFlag is not "0", where both "1" and "0" are offered and the value is
        /// kept. Example: ProductType "1" with interface "0" gives {"1"} and value "1"; ProductType
        /// "0" gives {"1"} and value "1".
        /// </summary>
        public void Update_AirGap(ConfigData ConfigDataVar)
        {
            if (GlobalVar.NewDependencies == true)
            {
                Hashtable tmpHashTable = new Hashtable();
                ConfigDataVar.AirGapFlag_var.ProgramDefault = "1";

                if (ConfigDataVar.ProductType_var.GuiVal == "1")
                {
                    if (ConfigDataVar.InterfaceEnableFlag_var.GuiVal == "0")
                    {
                        tmpHashTable.Add("1", GlobalHashTable.GetStringId(ConfigDataVar.AirGapFlag_var.TransmitterId, "1"));
                        ConfigDataVar.AirGapFlag_var.GuiVal = "1";
                    }
                    else
                    {
                        tmpHashTable.Add("1", GlobalHashTable.GetStringId(ConfigDataVar.AirGapFlag_var.TransmitterId, "1"));
                        tmpHashTable.Add("0", GlobalHashTable.GetStringId(ConfigDataVar.AirGapFlag_var.TransmitterId, "0"));
                    }
                }
                else
                {
                    tmpHashTable.Add("1", GlobalHashTable.GetStringId(ConfigDataVar.AirGapFlag_var.TransmitterId, "1"));
                    ConfigDataVar.AirGapFlag_var.GuiVal = "1";
                }

                // The choice list is replaced after GuiVal is set, and SetValueType runs last so
                // it sees both.
                ConfigDataVar.AirGapFlag_var.UpdateHashTableForDropDownList(tmpHashTable);
                ConfigDataVar.AirGapFlag_var.SetValueType();
            }
            else
                Update_AirGap_Old(ConfigDataVar);
        }

        /// <summary>
        /// Old rule: probe types "0", "1", "2" and "5" allow only "1"; other probe types allow only
        /// "1" when InterfaceEnableFlag is "0", and both choices otherwise. In every branch the
        /// value is reset to "1" in the wizard or after a probe change, even where "0" is offered.
        /// </summary>
        public void Update_AirGap_Old(ConfigData ConfigDataVar)
        {
            ConfigDataVar.AirGapFlag_var.ProgramDefault = "1";
            Hashtable tmpHashTable = new Hashtable();
            tmpHashTable.Add("1", GlobalHashTable.GetStringId(ConfigDataVar.AirGapFlag_var.TransmitterId, "1"));
            if (ConfigDataVar.SP_ProbeType_var.GuiVal == "0" || ConfigDataVar.SP_ProbeType_var.GuiVal == "1" || ConfigDataVar.SP_ProbeType_var.GuiVal == "2" || ConfigDataVar.SP_ProbeType_var.GuiVal == "5")
            {
                if (ConfigDataVar.WizardRunning == true || (this._IsNotUnBundle == true && GlobalVar.IsProbeChanged))
                {
                    ConfigDataVar.AirGapFlag_var.GuiValWithDependency = "1";
                }
                ConfigDataVar.AirGapFlag_var.UpdateHashTableForDropDownList(tmpHashTable);
            }
            else if (ConfigDataVar.InterfaceEnableFlag_var.GuiVal == "0")
            {
                if (ConfigDataVar.WizardRunning == true || (this._IsNotUnBundle == true && GlobalVar.IsProbeChanged))
                {
                    ConfigDataVar.AirGapFlag_var.GuiValWithDependency = "1";
                }
                ConfigDataVar.AirGapFlag_var.UpdateHashTableForDropDownList(tmpHashTable);
            }
            else
            {
                if (ConfigDataVar.WizardRunning == true || (this._IsNotUnBundle == true && GlobalVar.IsProbeChanged))
                {
                    ConfigDataVar.AirGapFlag_var.GuiValWithDependency = "1";
                }
                // "0" is added only in this branch, to the same table that already holds "1", so
                // this is the one case with two choices.
                tmpHashTable.Add("0", GlobalHashTable.GetStringId(ConfigDataVar.AirGapFlag_var.TransmitterId, "0"));
                ConfigDataVar.AirGapFlag_var.UpdateHashTableForDropDownList(tmpHashTable);
            }
            ConfigDataVar.AirGapFlag_var.SetValueType();
        }

        /// <summary>
        /// New rule: the gas epsilon is limited to 8000 to 1150000. With an air gap ("1") it is
        /// enabled and seeded with 10000 only if AirGapFlag is Invalid and read from the device;
        /// without one it is forced to 10000 and disabled. It reads AirGapFlag, so Update_AirGap
        /// needs to run first for the current air gap setting to count.
        /// </summary>
        public void Update_Gas_Epsilon(ConfigData ConfigDataVar)
        {
            if (GlobalVar.NewDependencies == true)
            {
                ConfigDataVar.Gas_Er_var.MinimumValue = Convert.ToString(8000);
                ConfigDataVar.Gas_Er_var.MaximumValue = Convert.ToString(1150000);

                if (ConfigDataVar.AirGapFlag_var.GuiVal == "1")
                {
                    ConfigDataVar.Gas_Er_var.IsEnabled = true;
                    if (((BaseConfigParam)ConfigDataVar.AirGapFlag_var).ValueType == BaseConfigParam.eValueType.Invalid
                    && _instMain.GlobalData.DataSrcStrId == "MISC_Data_From_Device")
                    {
                        ConfigDataVar.Gas_Er_var.GuiVal = Convert.ToString(10000);
                    }
                }
                else
                {
                    ConfigDataVar.Gas_Er_var.GuiVal = Convert.ToString(10000);
                    ConfigDataVar.Gas_Er_var.SetValueType();
                    ConfigDataVar.Gas_Er_var.IsEnabled = false;
                }
                ConfigDataVar.Gas_Er_var.SetValueType();
            }
            else
                Update_Gas_Epsilon_Old(ConfigDataVar);
        }

        /// <summary>
        /// Old rule: every change sits inside the wizard or probe-change condition, so outside it
        /// nothing is touched. Inside it, the value is reset to 10000; for product type "1" the
        /// enabled state follows AirGapFlag, product type "0" enables it, and other product types
        /// leave IsEnabled unchanged.
        /// </summary>
        public void Update_Gas_Epsilon_Old(ConfigData ConfigDataVar)
        {
            if (ConfigDataVar.WizardRunning == true || (this._IsNotUnBundle == true && GlobalVar.IsProbeChanged))
            {
                ConfigDataVar.Gas_Er_var.GuiValWithDependency = "10000";
                ConfigDataVar.Gas_Er_var.SetValueType();

                if (ConfigDataVar.ProductType_var.GuiVal == "1")
                {
                    if (ConfigDataVar.AirGapFlag_var.GuiVal == "1")
                    {
                        ConfigDataVar.Gas_Er_var.IsEnabled = true;
                    }
                    else
                    {
                        ConfigDataVar.Gas_Er_var.IsEnabled = false;
                    }
                }

                else if (ConfigDataVar.ProductType_var.GuiVal == "0")
                {
                    ConfigDataVar.Gas_Er_var.IsEnabled = true;
                }
            }
        }

        /// <summary>
        /// Choices depend first on application mode: 5, 6, 8 and 9 offer "1" and "0" and keep the
        /// value; 1, 3, 4 and 7 offer only "0" and force it. Any other mode falls to measuring
        /// mode: "0" offers both, anything else only "0" and forces it. The defaults are "0" in
        /// every case, and GlobalVar.NewDependencies is not checked here.
        /// </summary>
        public void Update_AutoEpsilonCalculation(ConfigData ConfigDataVar)
        {
            Hashtable tmpHashTable = new Hashtable();

            if (ConfigDataVar.ApplicationMode_var.GuiVal == "5" ||
                ConfigDataVar.ApplicationMode_var.GuiVal == "6" ||
                ConfigDataVar.ApplicationMode_var.GuiVal == "8" || //Revision_11.0.0.4
                ConfigDataVar.ApplicationMode_var.GuiVal == "9")
            {
                tmpHashTable.Add("1", GlobalHashTable.GetStringId(ConfigDataVar.SP_Auto_calc_Er_var.TransmitterId, "1"));
                tmpHashTable.Add("0", GlobalHashTable.GetStringId(ConfigDataVar.SP_Auto_calc_Er_var.TransmitterId, "0"));
            }
            else if (ConfigDataVar.ApplicationMode_var.GuiVal == "1" ||
                ConfigDataVar.ApplicationMode_var.GuiVal == "3" ||
                ConfigDataVar.ApplicationMode_var.GuiVal == "4" ||
                ConfigDataVar.ApplicationMode_var.GuiVal == "7")
            {
                tmpHashTable.Add("0", GlobalHashTable.GetStringId(ConfigDataVar.SP_Auto_calc_Er_var.TransmitterId, "0"));
                ConfigDataVar.SP_Auto_calc_Er_var.GuiVal = "0";
            }
            else if (ConfigDataVar.MeasuringMode_var.GuiVal == "0")
            {
                tmpHashTable.Add("0", GlobalHashTable.GetStringId(ConfigDataVar.SP_Auto_calc_Er_var.TransmitterId, "0"));
                tmpHashTable.Add("1", GlobalHashTable.GetStringId(ConfigDataVar.SP_Auto_calc_Er_var.TransmitterId, "1"));
            }
            else
            {
                tmpHashTable.Add("0", GlobalHashTable.GetStringId(ConfigDataVar.SP_Auto_calc_Er_var.TransmitterId, "0"));
                ConfigDataVar.SP_Auto_calc_Er_var.GuiVal = "0";
            }
            ConfigDataVar.SP_Auto_calc_Er_var.DefaultValue = "0";
            ConfigDataVar.SP_Auto_calc_Er_var.ProgramDefault = "0";

            ConfigDataVar.SP_Auto_calc_Er_var.UpdateHashTableForDropDownList(tmpHashTable);
            ConfigDataVar.SP_Auto_calc_Er_var.SetValueType();
        }

        /// <summary>
        /// Old variant: all eight application modes listed collapse to "0" only. Otherwise
        /// measuring mode "0" offers both with default "1", and any other measuring mode offers "0"
        /// only. The shown value is overwritten in the wizard or whenever _IsNotUnBundle is set,
        /// without IsProbeChanged.
        /// </summary>
        public void Update_AutoEpsilonCalculation_Old(ConfigData ConfigDataVar)
        {
            Hashtable tmpHashTable = new Hashtable();

            if (ConfigDataVar.ApplicationMode_var.GuiVal == "5" ||
                ConfigDataVar.ApplicationMode_var.GuiVal == "6" ||
                ConfigDataVar.ApplicationMode_var.GuiVal == "8" || //Revision_11.0.0.4
                ConfigDataVar.ApplicationMode_var.GuiVal == "9" ||
                ConfigDataVar.ApplicationMode_var.GuiVal == "1" ||
                ConfigDataVar.ApplicationMode_var.GuiVal == "3" ||
                ConfigDataVar.ApplicationMode_var.GuiVal == "4" ||
                ConfigDataVar.ApplicationMode_var.GuiVal == "7")
            {
                tmpHashTable.Add("0", GlobalHashTable.GetStringId(ConfigDataVar.SP_Auto_calc_Er_var.TransmitterId, "0"));
                ConfigDataVar.SP_Auto_calc_Er_var.UpdateHashTableForDropDownList(tmpHashTable);
                ConfigDataVar.SP_Auto_calc_Er_var.DefaultValue = "0";
                ConfigDataVar.SP_Auto_calc_Er_var.ProgramDefault = "0";
                if (ConfigDataVar.WizardRunning == true || this._IsNotUnBundle == true)
                {
                    ConfigDataVar.SP_Auto_calc_Er_var.GuiVal = "0";
                }
            }
            else if (ConfigDataVar.MeasuringMode_var.GuiVal == "0")
            {
                tmpHashTable.Add("0", GlobalHashTable.GetStringId(ConfigDataVar.SP_Auto_calc_Er_var.TransmitterId, "0"));
                tmpHashTable.Add("1", GlobalHashTable.GetStringId(ConfigDataVar.SP_Auto_calc_Er_var.TransmitterId, "1"));
                ConfigDataVar.SP_Auto_calc_Er_var.UpdateHashTableForDropDownList(tmpHashTable);
                ConfigDataVar.SP_Auto_calc_Er_var.DefaultValue = "1";
                // ProgramDefault copies DefaultValue, so DefaultValue must be assigned first.
                ConfigDataVar.SP_Auto_calc_Er_var.ProgramDefault = ConfigDataVar.SP_Auto_calc_Er_var.DefaultValue;
                if (ConfigDataVar.WizardRunning == true || this._IsNotUnBundle == true)
                {
                    ConfigDataVar.SP_Auto_calc_Er_var.GuiVal = "1";
                }
            }
            else
            {
                tmpHashTable.Add("0", GlobalHashTable.GetStringId(ConfigDataVar.SP_Auto_calc_Er_var.TransmitterId, "0"));
                ConfigDataVar.SP_Auto_calc_Er_var.UpdateHashTableForDropDownList(tmpHashTable);
                ConfigDataVar.SP_Auto_calc_Er_var.DefaultValue = "0";
                ConfigDataVar.SP_Auto_calc_Er_var.ProgramDefault = ConfigDataVar.SP_Auto_calc_Er_var.DefaultValue;
                if (ConfigDataVar.WizardRunning == true || this._IsNotUnBundle == true)
                {
                    ConfigDataVar.SP_Auto_calc_Er_var.GuiVal = "0";
                }
            }
            ConfigDataVar.SP_Auto_calc_Er_var.SetValueType();
        }

        /// <summary>
        /// New rule: defaults 500, range 0 to 5000. Application modes 5, 6, 8 and 9 enable the
        /// parameter and seed 500 only when ApplicationMode is Invalid and read from the device;
        /// all other modes force 500 and disable it.
        /// </summary>
        public void Update_InterfaceMinLayer(ConfigData ConfigDataVar)
        {
            if (GlobalVar.NewDependencies == true)
            {
                ConfigDataVar.SP_Int_min_Layer_var.ProgramDefault = Convert.ToString(500);
                ConfigDataVar.SP_Int_min_Layer_var.DefaultValue = Convert.ToString(500);
                ConfigDataVar.SP_Int_min_Layer_var.MinimumValue = Convert.ToString(0);
                ConfigDataVar.SP_Int_min_Layer_var.MaximumValue = Convert.ToString(5000);

                if (ConfigDataVar.ApplicationMode_var.GuiVal == "5" ||
                    ConfigDataVar.ApplicationMode_var.GuiVal == "6" ||
                    ConfigDataVar.ApplicationMode_var.GuiVal == "8" || //Revision_11.0.0.4
                    ConfigDataVar.ApplicationMode_var.GuiVal == "9")
                {
                    if (((BaseConfigParam)ConfigDataVar.ApplicationMode_var).ValueType == BaseConfigParam.eValueType.Invalid 
                        && _instMain.GlobalData.DataSrcStrId == "MISC_Data_From_Device")
                    {
                        ConfigDataVar.SP_Int_min_Layer_var.GuiVal = Convert.ToString(500);
                    }
                    ConfigDataVar.SP_Int_min_Layer_var.IsEnabled = true;
                }
                else
                {
                    ConfigDataVar.SP_Int_min_Layer_var.GuiVal = Convert.ToString(500);
                    ConfigDataVar.SP_Int_min_Layer_var.SetValueType();
                    ConfigDataVar.SP_Int_min_Layer_var.IsEnabled = false;
                }

                ConfigDataVar.SP_Int_min_Layer_var.SetValueType();
            }
            else
                Update_InterfaceMinLayer_old(ConfigDataVar);
        }

        /// <summary>
        /// Old rule: defaults and the value are written only for modes 5, 6, 8 and 9; other modes
        /// only disable the parameter and leave its defaults and value as they were.
        /// </summary>
        public void Update_InterfaceMinLayer_old(ConfigData ConfigDataVar)
        {
			if (ConfigDataVar.ApplicationMode_var.GuiVal == "5" ||
                ConfigDataVar.ApplicationMode_var.GuiVal == "6" ||
                ConfigDataVar.ApplicationMode_var.GuiVal == "8" || //Revision_11.0.0.4
                ConfigDataVar.ApplicationMode_var.GuiVal == "9")
			{
				ConfigDataVar.SP_Int_min_Layer_var.ProgramDefault = "500";
				ConfigDataVar.SP_Int_min_Layer_var.DefaultValue = "500";
                if (ConfigDataVar.WizardRunning == true || (this._IsNotUnBundle == true && GlobalVar.IsProbeChanged))
				{
					ConfigDataVar.SP_Int_min_Layer_var.GuiVal = "500";
				}
                ConfigDataVar.SP_Int_min_Layer_var.IsEnabled = true;
			}
			else
			{
				ConfigDataVar.SP_Int_min_Layer_var.IsEnabled = false;
			}
		}

        /// <summary>
        /// New rule: the defaults are "0"; modes 5, 6, 8 and 9 offer both choices and enable the
        /// flag, and other modes offer only "0", force it and disable the flag.
        /// Update_ProductSeparation reads MixedFlag, so this should run before it.
        /// </summary>
        public void Update_MixedOrUnmixed(ConfigData ConfigDataVar)
        {
            if (GlobalVar.NewDependencies == true)
            {
                ConfigDataVar.MixedFlag_var.DefaultValue = "0";
                ConfigDataVar.MixedFlag_var.ProgramDefault = "0";

                Hashtable tmpHashTable = new Hashtable();
                if (  ConfigDataVar.ApplicationMode_var.GuiVal == "5" || 
                    ConfigDataVar.ApplicationMode_var.GuiVal == "6" || 
                    ConfigDataVar.ApplicationMode_var.GuiVal == "8" || //Revision_11.0.0.4
                    ConfigDataVar.ApplicationMode_var.GuiVal == "9")
                {
                    tmpHashTable.Add("1", GlobalHashTable.GetStringId(ConfigDataVar.MixedFlag_var.TransmitterId, "1"));
                    tmpHashTable.Add("0", GlobalHashTable.GetStringId(ConfigDataVar.MixedFlag_var.TransmitterId, "0"));
                    ConfigDataVar.MixedFlag_var.IsEnabled = true;
                }
                else
                {
                    tmpHashTable.Add("0", GlobalHashTable.GetStringId(ConfigDataVar.MixedFlag_var.TransmitterId, "0"));
                    ConfigDataVar.MixedFlag_var.GuiVal = "0";
                    ConfigDataVar.MixedFlag_var.SetValueType();
                    ConfigDataVar.MixedFlag_var.IsEnabled = false;
                }

                ConfigDataVar.MixedFlag_var.UpdateHashTableForDropDownList(tmpHashTable);
                ConfigDataVar.MixedFlag_var.SetValueType();
            }
            else
                Update_MixedOrUnmixed_old(ConfigDataVar);
        }

        /// <summary>
        /// Old rule: both choices are offered unless application type "0" has an air gap and
        /// NumberOfProducts "0", or application type "1" has no air gap; those cases allow only
        /// "0". Example: application type "1" with AirGapFlag "1" keeps both choices.
        /// </summary>
        public void Update_MixedOrUnmixed_old(ConfigData ConfigDataVar)
        {
            Hashtable tmpHashTable = new Hashtable();
            tmpHashTable.Add("1", GlobalHashTable.GetStringId(ConfigDataVar.MixedFlag_var.TransmitterId, "1"));
            tmpHashTable.Add("0", GlobalHashTable.GetStringId(ConfigDataVar.MixedFlag_var.TransmitterId, "0"));

			if ((ConfigDataVar.ApplicationType_var.GuiVal == "0" && ConfigDataVar.AirGapFlag_var.GuiVal == "1" && ConfigDataVar.NumberOfProducts_var.GuiVal == "0") || (ConfigDataVar.ApplicationType_var.GuiVal == "1" && ConfigDataVar.AirGapFlag_var.GuiVal == "0"))
			{
                // The table already holds "0"; clearing before re-adding it avoids the
                // duplicate-key exception Hashtable.Add would throw and removes "1".
                tmpHashTable.Clear();
                tmpHashTable.Add("0", GlobalHashTable.GetStringId(ConfigDataVar.MixedFlag_var.TransmitterId, "0"));
				ConfigDataVar.MixedFlag_var.UpdateHashTableForDropDownList(tmpHashTable);
				if (ConfigDataVar.WizardRunning == true || (this._IsNotUnBundle == true && GlobalVar.IsProbeChanged))
				{
					ConfigDataVar.MixedFlag_var.GuiValWithDependency = "0";
				}
			}
			else
			{
                ConfigDataVar.MixedFlag_var.UpdateHashTableForDropDownList(tmpHashTable);
			}
			ConfigDataVar.MixedFlag_var.DefaultValue = "0";
			ConfigDataVar.MixedFlag_var.ProgramDefault = "0";
            ConfigDataVar.MixedFlag_var.SetValueType();
        }

        public void Update_FlangeThreshold(ConfigData ConfigDataVar)
        {
        }

        /// <summary>
        /// New rule: ProductSeparation mirrors MixedFlag, "0" giving "0" and any other value giving
        /// "1", and is then disabled with IsValid set to false. Update_SP_PulseSearch_Empty_Old
        /// reads ProductSeparation, so the order of these two calls matters.
        /// </summary>
        public void Update_ProductSeparation(ConfigData ConfigDataVar)
        {
            if (GlobalVar.NewDependencies == true)
            {
                if (ConfigDataVar.MixedFlag_var.GuiVal == "0")
        		{
                    ConfigDataVar.ProductSeparation_var.GuiVal = "0";
	        	}
                else
         		{
                    ConfigDataVar.ProductSeparation_var.GuiVal = "1";
         		}

                ConfigDataVar.ProductSeparation_var.SetValueType();
                ConfigDataVar.ProductSeparation_var.IsEnabled = false;
                ConfigDataVar.ProductSeparation_var.IsValid = false;
            }
            else
                Update_ProductSeparation_Old(ConfigDataVar);
        }

    }

}
