/*
 * Recomputes the parameters on a ConfigData that depend on probe settings, such as counterweight
 * type, probe length, modified probe length, probe coating, measuring mode and the pulse-search
 * flags. Each parameter can get a new choice list, range, default or current value. Most public
 * Update_ methods check GlobalVar.NewDependencies and either apply the rules written in their
 * first branch or hand off to the matching _Old/_old method. A choice list is a Hashtable from
 * code string to the display string that GlobalHashTable.GetStringId returns for the parameter's
 * TransmitterId. It goes to UpdateHashTableForDropDownList, usually followed by SetValueType. Some
 * methods read values that others write: Update_ProbeLengthModified reads
 * Probe_Length_var.MaximumValue and CounterWeightType_var.GuiVal, so its result depends on whether
 * the probe-length and counterweight updates ran before it.
 */
namespace SELTEVAN
{
    using System;
    using System.Collections;
    using com.obdavio.dtmgen.DTMOm;

    public partial class DependentUpdate
    {
        /// <summary>
        /// Chooses the allowed counterweight codes from the probe type. Type "0" allows 1, 2, 6, 7,
        /// 8 and 9 with default "1". Type "1" allows 5, 3, 6, 7, 8 and 9 with default "5". Type "3"
        /// allows 4 and 6 with default "4". Any other type, including an empty or null GuiVal, gets
        /// only "0" and the field is disabled. The ProgramDefault is set in every branch, but the
        /// current value is overwritten only under the reset condition tested in each branch.
        /// </summary>
        public void Update_CounterWeightType_old(ConfigData ConfigDataVar)
        {
            // A fresh table on each call, so codes from an earlier probe type never stay in the
            // list.
            Hashtable list = new Hashtable();
            // Enabled up front so only the fallback branch leaves the field disabled; a later
            // valid probe type enables it again.
            ConfigDataVar.CounterWeightType_var.IsEnabled = true;
            if (ConfigDataVar.SP_ProbeType_var.GuiVal == "0")
            {
                // The value is reset only when _IsNotUnBundle and GlobalVar.IsProbeChanged are
                // both true and the wizard is not running; in all other cases the stored value is
                // kept even if its code is missing from the new list.
                if ((this._IsNotUnBundle && GlobalVar.IsProbeChanged) && !ConfigDataVar.WizardRunning)
                {
                    ConfigDataVar.CounterWeightType_var.GuiVal = "1";
                }
                // Hashtable.Add throws on a duplicate key, so each code may appear only once per
                // branch; Hashtable keeps no insertion order, so these Add calls do not set the
                // display order by themselves.
                list.Add("1", GlobalHashTable.GetStringId(ConfigDataVar.CounterWeightType_var.TransmitterId, "1"));
                list.Add("2", GlobalHashTable.GetStringId(ConfigDataVar.CounterWeightType_var.TransmitterId, "2"));
                list.Add("6", GlobalHashTable.GetStringId(ConfigDataVar.CounterWeightType_var.TransmitterId, "6"));
                list.Add("7", GlobalHashTable.GetStringId(ConfigDataVar.CounterWeightType_var.TransmitterId, "7"));
                list.Add("8", GlobalHashTable.GetStringId(ConfigDataVar.CounterWeightType_var.TransmitterId, "8"));
                list.Add("9", GlobalHashTable.GetStringId(ConfigDataVar.CounterWeightType_var.TransmitterId, "9"));
                ConfigDataVar.CounterWeightType_var.UpdateHashTableForDropDownList(list);
                ConfigDataVar.CounterWeightType_var.ProgramDefault = "1";
            }
            else if (ConfigDataVar.SP_ProbeType_var.GuiVal == "1")
            {
                // In this branch ProgramDefault is set before the optional reset; the value
                // written is the same, so the order changes nothing.
                ConfigDataVar.CounterWeightType_var.ProgramDefault = "5";
                if ((this._IsNotUnBundle && GlobalVar.IsProbeChanged) && !ConfigDataVar.WizardRunning)
                {
                    ConfigDataVar.CounterWeightType_var.GuiVal = "5";
                }
                list.Add("5", GlobalHashTable.GetStringId(ConfigDataVar.CounterWeightType_var.TransmitterId, "5"));
                list.Add("3", GlobalHashTable.GetStringId(ConfigDataVar.CounterWeightType_var.TransmitterId, "3"));
                list.Add("6", GlobalHashTable.GetStringId(ConfigDataVar.CounterWeightType_var.TransmitterId, "6"));
                list.Add("7", GlobalHashTable.GetStringId(ConfigDataVar.CounterWeightType_var.TransmitterId, "7"));
                list.Add("8", GlobalHashTable.GetStringId(ConfigDataVar.CounterWeightType_var.TransmitterId, "8"));
                list.Add("9", GlobalHashTable.GetStringId(ConfigDataVar.CounterWeightType_var.TransmitterId, "9"));
                ConfigDataVar.CounterWeightType_var.UpdateHashTableForDropDownList(list);
            }
            else if (ConfigDataVar.SP_ProbeType_var.GuiVal == "3")
            {
                ConfigDataVar.CounterWeightType_var.ProgramDefault = "4";
                if ((this._IsNotUnBundle && GlobalVar.IsProbeChanged) && !ConfigDataVar.WizardRunning)
                {
                    ConfigDataVar.CounterWeightType_var.GuiVal = "4";
                }
                list.Add("4", GlobalHashTable.GetStringId(ConfigDataVar.CounterWeightType_var.TransmitterId, "4"));
                list.Add("6", GlobalHashTable.GetStringId(ConfigDataVar.CounterWeightType_var.TransmitterId, "6"));
                ConfigDataVar.CounterWeightType_var.UpdateHashTableForDropDownList(list);
            }
            else
            {
                // Fallback for every probe type other than "0", "1" and "3": a single fixed code
                // "0".
                ConfigDataVar.CounterWeightType_var.ProgramDefault = "0";
                if ((this._IsNotUnBundle && GlobalVar.IsProbeChanged) && !ConfigDataVar.WizardRunning)
                {
                    ConfigDataVar.CounterWeightType_var.GuiVal = "0";
                }
                list.Add("0", GlobalHashTable.GetStringId(ConfigDataVar.CounterWeightType_var.TransmitterId, "0"));
                ConfigDataVar.CounterWeightType_var.UpdateHashTableForDropDownList(list);
                // The value type is computed here and again after the branches, so the fallback
                // calls SetValueType twice; every branch reaches the final call.
                ConfigDataVar.CounterWeightType_var.SetValueType();
                ConfigDataVar.CounterWeightType_var.IsEnabled = false;
            }
            // Runs for every probe type, after the list and any reset, so the value type reflects
            // the final GuiVal.
            ConfigDataVar.CounterWeightType_var.SetValueType();
        }

        /// <summary>
        /// With GlobalVar.NewDependencies, the probe-length range no longer depends on probe type:
        /// the minimum is the blocking distance, the maximum 350000 and the default 30000. For
        /// example, blocking distance "200" gives a range of 200 to 350000. The current GuiVal is
        /// not touched here.
        /// </summary>
        public void Update_ProbeLength(ConfigData ConfigDataVar)
        {
            if (GlobalVar.NewDependencies)
            {
                string guiVal = ConfigDataVar.Blocking_Distance_var.GuiVal;
                // The blocking distance string is copied as is, so the probe length cannot be set
                // below it; no number check is made here.
                ConfigDataVar.Probe_Length_var.MinimumValue = guiVal;
                ConfigDataVar.Probe_Length_var.MaximumValue = Convert.ToString(350000);
                ConfigDataVar.Probe_Length_var.DefaultValue = Convert.ToString(30000);
                // ProgramDefault follows DefaultValue, so both read "30000" after this call.
                ConfigDataVar.Probe_Length_var.ProgramDefault = ConfigDataVar.Probe_Length_var.DefaultValue;
            }
            else
            {
                this.Update_ProbeLength_Old(ConfigDataVar);
            }
        }

        /// <summary>
        /// Sets the maximum probe length by probe type. Types "0", "1" and "3" get 350000, types
        /// "2" and "4" get 40000, and type "5" gets 60000. Any other type leaves the earlier
        /// maximum unchanged. The minimum is always the blocking distance.
        /// </summary>
        public void Update_ProbeLength_Old(ConfigData ConfigDataVar)
        {
            if (((ConfigDataVar.SP_ProbeType_var.GuiVal == "0") || (ConfigDataVar.SP_ProbeType_var.GuiVal == "1")) || (ConfigDataVar.SP_ProbeType_var.GuiVal == "3"))
            {
                ConfigDataVar.Probe_Length_var.MaximumValue = "350000";
            }
            else if ((ConfigDataVar.SP_ProbeType_var.GuiVal == "2") || (ConfigDataVar.SP_ProbeType_var.GuiVal == "4"))
            {
                ConfigDataVar.Probe_Length_var.MaximumValue = "40000";
            }
            else if (ConfigDataVar.SP_ProbeType_var.GuiVal == "5")
            {
                ConfigDataVar.Probe_Length_var.MaximumValue = "60000";
            }
            // Set after the maximum, in every case, including probe types that match no branch.
            string str = ConfigDataVar.Blocking_Distance_var.GuiVal;
            ConfigDataVar.Probe_Length_var.MinimumValue = str;
        }

        /// <summary>
        /// The modified probe length is the probe length minus an offset. The offset is nonzero
        /// only when probe end pulse is "1" and the probe type and counterweight form one of three
        /// pairs: type "0" with counterweight "1" gives 1000, type "1" with counterweight "5" gives
        /// 2450, and type "3" with counterweight "4" gives 600. Any other combination gives 0. For
        /// example, type "1", counterweight "5", end pulse "1" and probe length 30000 give 27550.
        /// </summary>
        public void Update_ProbeLengthModified(ConfigData ConfigDataVar)
        {
            if (GlobalVar.NewDependencies)
            {
                double num = 0.0;
                // These pairs match the defaults chosen for each probe type in
                // Update_CounterWeightType_old, so the offset applies only when that default
                // counterweight is in use.
                if (((ConfigDataVar.SP_ProbeType_var.GuiVal == "0") && (ConfigDataVar.CounterWeightType_var.GuiVal == "1")) && (ConfigDataVar.ProbeEndPulse_var.GuiVal == "1"))
                {
                    num = 1000.0;
                }
                else if (((ConfigDataVar.SP_ProbeType_var.GuiVal == "1") && (ConfigDataVar.CounterWeightType_var.GuiVal == "5")) && (ConfigDataVar.ProbeEndPulse_var.GuiVal == "1"))
                {
                    num = 2450.0;
                }
                else if (((ConfigDataVar.SP_ProbeType_var.GuiVal == "3") && (ConfigDataVar.CounterWeightType_var.GuiVal == "4")) && (ConfigDataVar.ProbeEndPulse_var.GuiVal == "1"))
                {
                    num = 600.0;
                }
                else
                {
                    // No matching combination means no offset, so the modified length equals the
                    // probe length.
                    num = 0.0;
                }
                string guiVal = ConfigDataVar.Blocking_Distance_var.GuiVal;
                ConfigDataVar.ProbeLenModified_var.MinimumValue = guiVal;
                ConfigDataVar.ProbeLenModified_var.MaximumValue = Convert.ToString(Convert.ToDouble(ConfigDataVar.Probe_Length_var.MaximumValue) - num);
                // The result is clamped at zero. A probe length of 800 with an offset of 1000
                // gives "0", and a probe length equal to the offset also ends at 0.
                if (Convert.ToDouble(ConfigDataVar.Probe_Length_var.GuiVal) > num)
                {
                    ConfigDataVar.ProbeLenModified_var.GuiVal = Convert.ToString(Convert.ToDouble(ConfigDataVar.Probe_Length_var.GuiVal) - num);
                }
                else
                {
                    ConfigDataVar.ProbeLenModified_var.GuiVal = Convert.ToString(0);
                }
                // Called after GuiVal is written so the value type matches the new value.
                ConfigDataVar.ProbeLenModified_var.SetValueType();
            }
            else
            {
                this.Update_ProbeLengthModified_Old(ConfigDataVar);
            }
        }

        /// <summary>
        /// Uses the same offset table as the NewDependencies path, but takes its maximum from the
        /// probe type and does not subtract the offset from it. It sets both GuiVal and
        /// GuiValWithDependency to probe length minus offset. The result is not clamped here, so a
        /// probe length of 500 with an offset of 1000 gives -500.
        /// </summary>
        public void Update_ProbeLengthModified_Old(ConfigData ConfigDataVar)
        {
            double num = 0.0;
            if (((ConfigDataVar.SP_ProbeType_var.GuiVal == "0") && (ConfigDataVar.CounterWeightType_var.GuiVal == "1")) && (ConfigDataVar.ProbeEndPulse_var.GuiVal == "1"))
            {
                num = 1000.0;
            }
            else if (((ConfigDataVar.SP_ProbeType_var.GuiVal == "1") && (ConfigDataVar.CounterWeightType_var.GuiVal == "5")) && (ConfigDataVar.ProbeEndPulse_var.GuiVal == "1"))
            {
                num = 2450.0;
            }
            else if (((ConfigDataVar.SP_ProbeType_var.GuiVal == "3") && (ConfigDataVar.CounterWeightType_var.GuiVal == "4")) && (ConfigDataVar.ProbeEndPulse_var.GuiVal == "1"))
            {
                num = 600.0;
            }
            else
            {
                num = 0.0;
            }
            // Types "0", "1" and "3" each get 350000, types "2" and "4" get 40000, and type "5"
            // gets 60000. Other types keep their earlier maximum.
            if (ConfigDataVar.SP_ProbeType_var.GuiVal == "0")
            {
                ConfigDataVar.ProbeLenModified_var.MaximumValue = Convert.ToString(350000);
            }
            else if (ConfigDataVar.SP_ProbeType_var.GuiVal == "1")
            {
                ConfigDataVar.ProbeLenModified_var.MaximumValue = Convert.ToString(350000);
            }
            else if (ConfigDataVar.SP_ProbeType_var.GuiVal == "3")
            {
                ConfigDataVar.ProbeLenModified_var.MaximumValue = Convert.ToString(350000);
            }
            else if ((ConfigDataVar.SP_ProbeType_var.GuiVal == "2") || (ConfigDataVar.SP_ProbeType_var.GuiVal == "4"))
            {
                ConfigDataVar.ProbeLenModified_var.MaximumValue = Convert.ToString(40000);
            }
            else if (ConfigDataVar.SP_ProbeType_var.GuiVal == "5")
            {
                ConfigDataVar.ProbeLenModified_var.MaximumValue = Convert.ToString(60000);
            }
            string str = ConfigDataVar.Blocking_Distance_var.GuiVal;
            ConfigDataVar.ProbeLenModified_var.MinimumValue = str;
            ConfigDataVar.ProbeLenModified_var.GuiVal = Convert.ToString(Convert.ToDouble(ConfigDataVar.Probe_Length_var.GuiVal) - num);
            // Gets the same difference as GuiVal, computed a second time from the probe length.
            ConfigDataVar.ProbeLenModified_var.GuiValWithDependency = Convert.ToString(Convert.ToDouble(ConfigDataVar.Probe_Length_var.GuiVal) - num);
        }

        public void Update_FlangeDetection(ConfigData ConfigDataVar)
        {
        }

        /// <summary>
        /// Builds the coating choices from the probe type. Type "0" allows codes 1 and 0, type "2"
        /// allows 2, 3 and 0, and any other type allows only the coating's ProgramDefault. In that
        /// last case the value is forced and the field ends disabled and invalid. IsValid and
        /// IsEnabled are set true first, so a supported type re-enables a field that an earlier
        /// call disabled.
        /// </summary>
        public void Update_ProbeCoating(ConfigData ConfigDataVar)
        {
            if (GlobalVar.NewDependencies)
            {
                Hashtable list = new Hashtable();
                ConfigDataVar.SP_ProbeCoating_var.IsValid = true;
                ConfigDataVar.SP_ProbeCoating_var.IsEnabled = true;
                if (ConfigDataVar.SP_ProbeType_var.GuiVal == "0")
                {
                    list.Add("1", GlobalHashTable.GetStringId(ConfigDataVar.SP_ProbeCoating_var.TransmitterId, "1"));
                    list.Add("0", GlobalHashTable.GetStringId(ConfigDataVar.SP_ProbeCoating_var.TransmitterId, "0"));
                    ConfigDataVar.SP_ProbeCoating_var.UpdateHashTableForDropDownList(list);
                    // The value falls back to "0" only when the probe type's own value type is
                    // Invalid and the data source id is "MISC_Data_From_Device". "0" is in the
                    // list of both supported types.
                    if ((ConfigDataVar.SP_ProbeType_var.ValueType == BaseConfigParam.eValueType.Invalid) && (this._instMain.GlobalData.DataSrcStrId == "MISC_Data_From_Device"))
                    {
                        ConfigDataVar.SP_ProbeCoating_var.GuiVal = "0";
                    }
                }
                else if (ConfigDataVar.SP_ProbeType_var.GuiVal == "2")
                {
                    list.Add("2", GlobalHashTable.GetStringId(ConfigDataVar.SP_ProbeCoating_var.TransmitterId, "2"));
                    list.Add("3", GlobalHashTable.GetStringId(ConfigDataVar.SP_ProbeCoating_var.TransmitterId, "3"));
                    list.Add("0", GlobalHashTable.GetStringId(ConfigDataVar.SP_ProbeCoating_var.TransmitterId, "0"));
                    ConfigDataVar.SP_ProbeCoating_var.UpdateHashTableForDropDownList(list);
                    if ((ConfigDataVar.SP_ProbeType_var.ValueType == BaseConfigParam.eValueType.Invalid) && (this._instMain.GlobalData.DataSrcStrId == "MISC_Data_From_Device"))
                    {
                        ConfigDataVar.SP_ProbeCoating_var.GuiVal = "0";
                    }
                }
                else
                {
                    // The single entry is keyed by ProgramDefault. Hashtable.Add throws
                    // ArgumentNullException if that key is null.
                    list.Add(ConfigDataVar.SP_ProbeCoating_var.ProgramDefault, GlobalHashTable.GetStringId(ConfigDataVar.SP_ProbeCoating_var.TransmitterId, ConfigDataVar.SP_ProbeCoating_var.ProgramDefault));
                    ConfigDataVar.SP_ProbeCoating_var.GuiVal = ConfigDataVar.SP_ProbeCoating_var.ProgramDefault;
                    ConfigDataVar.SP_ProbeCoating_var.UpdateHashTableForDropDownList(list);
                    // SetValueType runs here for the forced value and again after the branches,
                    // where the field is already disabled and invalid.
                    ConfigDataVar.SP_ProbeCoating_var.SetValueType();
                    ConfigDataVar.SP_ProbeCoating_var.IsEnabled = false;
                    ConfigDataVar.SP_ProbeCoating_var.IsValid = false;
                }
                ConfigDataVar.SP_ProbeCoating_var.SetValueType();
            }
            else
            {
                this.Update_ProbeCoating_old(ConfigDataVar);
            }
        }

        /// <summary>
        /// Starts from the type-"2" list of 2, 3 and 0. The type-"0" and fallback branches clear it
        /// and build their own. Each branch calls SetValueType itself, since no call follows the
        /// branches.
        /// </summary>
        public void Update_ProbeCoating_old(ConfigData ConfigDataVar)
        {
            Hashtable list = new Hashtable();
            list.Add("2", GlobalHashTable.GetStringId(ConfigDataVar.SP_ProbeCoating_var.TransmitterId, "2"));
            list.Add("3", GlobalHashTable.GetStringId(ConfigDataVar.SP_ProbeCoating_var.TransmitterId, "3"));
            list.Add("0", GlobalHashTable.GetStringId(ConfigDataVar.SP_ProbeCoating_var.TransmitterId, "0"));
            ConfigDataVar.SP_ProbeCoating_var.IsValid = true;
            if (ConfigDataVar.SP_ProbeType_var.GuiVal == "0")
            {
                list.Clear();
                list.Add("1", GlobalHashTable.GetStringId(ConfigDataVar.SP_ProbeCoating_var.TransmitterId, "1"));
                list.Add("0", GlobalHashTable.GetStringId(ConfigDataVar.SP_ProbeCoating_var.TransmitterId, "0"));
                ConfigDataVar.SP_ProbeCoating_var.IsEnabled = true;
                ConfigDataVar.SP_ProbeCoating_var.UpdateHashTableForDropDownList(list);
                // The reset to "0" is gated the same way as in the counterweight update:
                // _IsNotUnBundle and a probe change, outside the wizard.
                if ((this._IsNotUnBundle && GlobalVar.IsProbeChanged) && !ConfigDataVar.WizardRunning)
                {
                    ConfigDataVar.SP_ProbeCoating_var.GuiVal = "0";
                }
                ConfigDataVar.SP_ProbeCoating_var.SetValueType();
            }
            else if (ConfigDataVar.SP_ProbeType_var.GuiVal == "2")
            {
                // In this branch the reset comes before the list is applied, but both leave GuiVal
                // at "0", which is in the list.
                if ((this._IsNotUnBundle && GlobalVar.IsProbeChanged) && !ConfigDataVar.WizardRunning)
                {
                    ConfigDataVar.SP_ProbeCoating_var.GuiVal = "0";
                }
                ConfigDataVar.SP_ProbeCoating_var.IsEnabled = true;
                ConfigDataVar.SP_ProbeCoating_var.UpdateHashTableForDropDownList(list);
                ConfigDataVar.SP_ProbeCoating_var.SetValueType();
            }
            else
            {
                // Same effect as the fallback in Update_ProbeCoating: only ProgramDefault remains,
                // and the value is forced to it.
                list.Clear();
                list.Add(ConfigDataVar.SP_ProbeCoating_var.ProgramDefault, GlobalHashTable.GetStringId(ConfigDataVar.SP_ProbeCoating_var.TransmitterId, ConfigDataVar.SP_ProbeCoating_var.ProgramDefault));
                ConfigDataVar.SP_ProbeCoating_var.GuiVal = ConfigDataVar.SP_ProbeCoating_var.ProgramDefault;
                ConfigDataVar.SP_ProbeCoating_var.UpdateHashTableForDropDownList(list);
                ConfigDataVar.SP_ProbeCoating_var.SetValueType();
                ConfigDataVar.SP_ProbeCoating_var.IsEnabled = false;
                ConfigDataVar.SP_ProbeCoating_var.IsValid = false;
            }
        }

        /// <summary>
        /// Measuring mode is selectable only when application mode is "0" or "2" and the global
        /// WHGStatusFlag is false. Inside that case, probe end pulse "0" narrows the list to "1"
        /// and forces that value; any other end pulse offers 0, 1 and 2 and keeps the current
        /// value. Every other case offers only "1", forces it and disables the field. DefaultValue
        /// and ProgramDefault are "0" in every case.
        /// </summary>
        public void Update_MeasuringMode(ConfigData ConfigDataVar)
        {
            if (GlobalVar.NewDependencies)
            {
                Hashtable list = new Hashtable();
                if (((ConfigDataVar.ApplicationMode_var.GuiVal == "0") || (ConfigDataVar.ApplicationMode_var.GuiVal == "2")) && !this._instMain.GlobalData.WHGStatusFlag)
                {
                    if (ConfigDataVar.ProbeEndPulse_var.GuiVal == "0")
                    {
                        list.Add("1", GlobalHashTable.GetStringId(ConfigDataVar.MeasuringMode_var.TransmitterId, "1"));
                        ConfigDataVar.MeasuringMode_var.GuiVal = "1";
                    }
                    else
                    {
                        list.Add("0", GlobalHashTable.GetStringId(ConfigDataVar.MeasuringMode_var.TransmitterId, "0"));
                        list.Add("1", GlobalHashTable.GetStringId(ConfigDataVar.MeasuringMode_var.TransmitterId, "1"));
                        list.Add("2", GlobalHashTable.GetStringId(ConfigDataVar.MeasuringMode_var.TransmitterId, "2"));
                    }
                    // Enabled here so the field can be edited again after a call that disabled it.
                    ConfigDataVar.MeasuringMode_var.IsEnabled = true;
                }
                else
                {
                    list.Add("1", GlobalHashTable.GetStringId(ConfigDataVar.MeasuringMode_var.TransmitterId, "1"));
                    ConfigDataVar.MeasuringMode_var.GuiVal = "1";
                    // SetValueType runs before the field is disabled and again after the list is
                    // applied.
                    ConfigDataVar.MeasuringMode_var.SetValueType();
                    ConfigDataVar.MeasuringMode_var.IsEnabled = false;
                }
                ConfigDataVar.MeasuringMode_var.UpdateHashTableForDropDownList(list);
                ConfigDataVar.MeasuringMode_var.DefaultValue = "0";
                ConfigDataVar.MeasuringMode_var.ProgramDefault = ConfigDataVar.MeasuringMode_var.DefaultValue;
                ConfigDataVar.MeasuringMode_var.SetValueType();
            }
            else
            {
                this.Update_MeasuringMode_Old(ConfigDataVar);
            }
        }

        /// <summary>
        /// Has two modes. While the wizard runs, or when a probe change meets _IsNotUnBundle, the
        /// list, default and value are all reset from the application mode. Modes "0" and "2" get
        /// 0, 1 and 2 with default and value "1"; others get 0 and 1 with default and value "0".
        /// Otherwise the value is kept, only the list is rebuilt, and the default becomes "0".
        /// </summary>
        public void Update_MeasuringMode_Old(ConfigData ConfigDataVar)
        {
            Hashtable list = new Hashtable();
            // Here a running wizard starts the reset, while in the counterweight and coating
            // updates it blocks the reset.
            if (ConfigDataVar.WizardRunning || (this._IsNotUnBundle && GlobalVar.IsProbeChanged))
            {
                if ((ConfigDataVar.ApplicationMode_var.GuiVal == "0") || (ConfigDataVar.ApplicationMode_var.GuiVal == "2"))
                {
                    list.Add("0", GlobalHashTable.GetStringId(ConfigDataVar.MeasuringMode_var.TransmitterId, "0"));
                    list.Add("1", GlobalHashTable.GetStringId(ConfigDataVar.MeasuringMode_var.TransmitterId, "1"));
                    list.Add("2", GlobalHashTable.GetStringId(ConfigDataVar.MeasuringMode_var.TransmitterId, "2"));
                    ConfigDataVar.MeasuringMode_var.DefaultValue = "1";
                    ConfigDataVar.MeasuringMode_var.ProgramDefault = ConfigDataVar.MeasuringMode_var.DefaultValue;
                }
                else
                {
                    list.Add("0", GlobalHashTable.GetStringId(ConfigDataVar.MeasuringMode_var.TransmitterId, "0"));
                    list.Add("1", GlobalHashTable.GetStringId(ConfigDataVar.MeasuringMode_var.TransmitterId, "1"));
                    ConfigDataVar.MeasuringMode_var.DefaultValue = "0";
                    ConfigDataVar.MeasuringMode_var.ProgramDefault = ConfigDataVar.MeasuringMode_var.DefaultValue;
                }
                ConfigDataVar.MeasuringMode_var.UpdateHashTableForDropDownList(list);
                // In this branch the value type is computed before GuiVal is assigned.
                ConfigDataVar.MeasuringMode_var.SetValueType();
                if ((ConfigDataVar.ApplicationMode_var.GuiVal == "0") || (ConfigDataVar.ApplicationMode_var.GuiVal == "2"))
                {
                    ConfigDataVar.MeasuringMode_var.GuiVal = "1";
                }
                else
                {
                    ConfigDataVar.MeasuringMode_var.GuiVal = "0";
                }
            }
            else
            {
                // Codes 0, 1 and 2 are offered only for application mode "0" or "2" with an end
                // pulse other than "0". The other two branches both produce 0 and 1.
                if (((ConfigDataVar.ApplicationMode_var.GuiVal == "0") || (ConfigDataVar.ApplicationMode_var.GuiVal == "2")) && (ConfigDataVar.ProbeEndPulse_var.GuiVal != "0"))
                {
                    list.Add("0", GlobalHashTable.GetStringId(ConfigDataVar.MeasuringMode_var.TransmitterId, "0"));
                    list.Add("1", GlobalHashTable.GetStringId(ConfigDataVar.MeasuringMode_var.TransmitterId, "1"));
                    list.Add("2", GlobalHashTable.GetStringId(ConfigDataVar.MeasuringMode_var.TransmitterId, "2"));
                }
                else if (ConfigDataVar.ProbeEndPulse_var.GuiVal == "0")
                {
                    list.Add("0", GlobalHashTable.GetStringId(ConfigDataVar.MeasuringMode_var.TransmitterId, "0"));
                    list.Add("1", GlobalHashTable.GetStringId(ConfigDataVar.MeasuringMode_var.TransmitterId, "1"));
                }
                else
                {
                    list.Add("0", GlobalHashTable.GetStringId(ConfigDataVar.MeasuringMode_var.TransmitterId, "0"));
                    list.Add("1", GlobalHashTable.GetStringId(ConfigDataVar.MeasuringMode_var.TransmitterId, "1"));
                }
                ConfigDataVar.MeasuringMode_var.UpdateHashTableForDropDownList(list);
                ConfigDataVar.MeasuringMode_var.DefaultValue = "0";
                ConfigDataVar.MeasuringMode_var.ProgramDefault = ConfigDataVar.MeasuringMode_var.DefaultValue;
                ConfigDataVar.MeasuringMode_var.SetValueType();
            }
        }

        /// <summary>
        /// The no-pulse search option can be on only when probe end pulse is "1" or "2". Then both
        /// 0 and 1 are offered and the current value is kept. Any other end pulse, including an
        /// empty one, allows only "0" and forces it. The default is "0" in both cases.
        /// </summary>
        public void Update_PulseSearch_NoPulse(ConfigData ConfigDataVar)
        {
            if (GlobalVar.NewDependencies)
            {
                Hashtable list = new Hashtable();
                if ((ConfigDataVar.ProbeEndPulse_var.GuiVal == "2") || (ConfigDataVar.ProbeEndPulse_var.GuiVal == "1"))
                {
                    list.Add("0", GlobalHashTable.GetStringId(ConfigDataVar.SP_PulseSearch_NoPulse_var.TransmitterId, "0"));
                    list.Add("1", GlobalHashTable.GetStringId(ConfigDataVar.SP_PulseSearch_NoPulse_var.TransmitterId, "1"));
                }
                else
                {
                    list.Add("0", GlobalHashTable.GetStringId(ConfigDataVar.SP_PulseSearch_NoPulse_var.TransmitterId, "0"));
                    ConfigDataVar.SP_PulseSearch_NoPulse_var.GuiVal = "0";
                }
                // Set after the branch so both cases get the same default.
                ConfigDataVar.SP_PulseSearch_NoPulse_var.ProgramDefault = "0";
                ConfigDataVar.SP_PulseSearch_NoPulse_var.DefaultValue = "0";
                ConfigDataVar.SP_PulseSearch_NoPulse_var.UpdateHashTableForDropDownList(list);
                ConfigDataVar.SP_PulseSearch_NoPulse_var.SetValueType();
            }
            else
            {
                this.Update_PulseSearch_NoPulse_old(ConfigDataVar);
            }
        }

        /// <summary>
        /// Under the wizard or probe-change condition, the value is set to "1" before the list is
        /// built. The list then offers 0 and 1 when end pulse is "1" or "2", and only 0 otherwise.
        /// Defaults are not changed in this method.
        /// </summary>
        public void Update_PulseSearch_NoPulse_old(ConfigData ConfigDataVar)
        {
            if (ConfigDataVar.WizardRunning || (this._IsNotUnBundle && GlobalVar.IsProbeChanged))
            {
                ConfigDataVar.SP_PulseSearch_NoPulse_var.GuiVal = "1";
            }
            Hashtable list = new Hashtable();
            if ((ConfigDataVar.ProbeEndPulse_var.GuiVal == "1") || (ConfigDataVar.ProbeEndPulse_var.GuiVal == "2"))
            {
                list.Add("0", GlobalHashTable.GetStringId(ConfigDataVar.SP_PulseSearch_NoPulse_var.TransmitterId, "0"));
                list.Add("1", GlobalHashTable.GetStringId(ConfigDataVar.SP_PulseSearch_NoPulse_var.TransmitterId, "1"));
            }
            else
            {
                list.Add("0", GlobalHashTable.GetStringId(ConfigDataVar.SP_PulseSearch_NoPulse_var.TransmitterId, "0"));
            }
            ConfigDataVar.SP_PulseSearch_NoPulse_var.UpdateHashTableForDropDownList(list);
            ConfigDataVar.SP_PulseSearch_NoPulse_var.SetValueType();
        }

        public void Update_DepositCorrectionActivation(ConfigData ConfigDataVar)
        {
        }

        /// <summary>
        /// With NewDependencies the full-tank pulse search always offers codes 1 and 0. Its value,
        /// default and value type are left unchanged.
        /// </summary>
        public void Update_SP_PulseSearch_Full(ConfigData ConfigDataVar)
        {
            if (GlobalVar.NewDependencies)
            {
                Hashtable list = new Hashtable();
                list.Add("1", GlobalHashTable.GetStringId(ConfigDataVar.SP_PulseSearch_Full_var.TransmitterId, "1"));
                list.Add("0", GlobalHashTable.GetStringId(ConfigDataVar.SP_PulseSearch_Full_var.TransmitterId, "0"));
                ConfigDataVar.SP_PulseSearch_Full_var.UpdateHashTableForDropDownList(list);
            }
            else
            {
                this.Update_SP_PulseSearch_Full_Old(ConfigDataVar);
            }
        }

        public void Update_SP_PulseSearch_Full_Old(ConfigData ConfigDataVar)
        {
        }
    }
}
