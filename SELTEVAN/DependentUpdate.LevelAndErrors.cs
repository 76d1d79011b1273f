/*
 * Recomputes the limits, defaults and dropdown lists of configuration parameters held in a
 * ConfigData instance from the current GUI values of other parameters, all handled as strings.
 * Each update method reads some GuiVal strings and writes MinimumValue, MaximumValue,
 * DefaultValue, ProgramDefault, a dropdown table or GuiVal, usually ending with SetValueType.
 * Several methods switch on GlobalVar.NewDependencies between a plain bound-copy rule and an older
 * variant that derives defaults from probe type, product Er and installation geometry. Some
 * parameters bound each other, such as blocking distance and detection delay or the 4 mA and 20 mA
 * levels, so a change to one leaves the other's limit stale until its own update runs. Wizard
 * state and GlobalVar.IsProbeChanged decide whether a computed default is also pushed into the GUI
 * value.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using com.obdavio.dtmgen.DTMOm;

namespace SELTEVAN
{
    /// <summary>
    /// This file contains all the dependent updates functions.
    /// </summary>
    public partial class DependentUpdate
    {
        /// <summary>
        /// This function updates the values and limits of ProductSeparation_var (DD list) based on the values of 
        /// ProductType_var and MixedFlag_var.
        /// </summary>
        /// <param name="ConfigDataVar">instance of ConfigData class variable</param>
        public void Update_ProductSeparation_Old(ConfigData ConfigDataVar)
        {
            // The list is first reset to both entries, so a ProductType value other than "0" or
            // "1" leaves the full two-entry list in place with the enabled and valid flags
            // untouched.
            Hashtable TempuniqueIdAndDescHashTable = new System.Collections.Hashtable();

            //Refreshes the Product Separation  
            TempuniqueIdAndDescHashTable.Add("0", GlobalHashTable.GetStringId(ConfigDataVar.ProductSeparation_var.TransmitterId, "0"));
            TempuniqueIdAndDescHashTable.Add("1", GlobalHashTable.GetStringId(ConfigDataVar.ProductSeparation_var.TransmitterId, "1"));
            // Each key is a stored value and each entry is the text id that GlobalHashTable
            // returns for that key under this parameter's transmitter; the list offered is
            // replaced as a whole by this table.
            ConfigDataVar.ProductSeparation_var.UpdateHashTableForDropDownList(TempuniqueIdAndDescHashTable);
            ConfigDataVar.ProductSeparation_var.SetValueType();

            // ProductType "0" disables and invalidates the dropdown but keeps the two-entry list
            // set above.
            if (ConfigDataVar.ProductType_var.GuiVal == "0")
            {
                ((BaseConfigParam)ConfigDataVar.ProductSeparation_var).IsEnabled = false;
                ((BaseConfigParam)ConfigDataVar.ProductSeparation_var).IsValid = false;
            }
            else if (ConfigDataVar.ProductType_var.GuiVal == "1")
            {
                ((BaseConfigParam)ConfigDataVar.ProductSeparation_var).IsEnabled = true;
                ((BaseConfigParam)ConfigDataVar.ProductSeparation_var).IsValid = true;

                // MixedFlag narrows the list to the single entry matching it: "0" keeps only key
                // "0", "1" only key "1"; any other MixedFlag value keeps both entries and leaves
                // the defaults unchanged.
                if (ConfigDataVar.MixedFlag_var.GuiVal == "0")
                {
                    // Clear is needed before reusing the table: key "0" is already present, and
                    // Hashtable.Add throws ArgumentException on a duplicate key.
                    TempuniqueIdAndDescHashTable.Clear();

                    TempuniqueIdAndDescHashTable.Add("0", GlobalHashTable.GetStringId(ConfigDataVar.ProductSeparation_var.TransmitterId, "0"));
                    ConfigDataVar.ProductSeparation_var.UpdateHashTableForDropDownList(TempuniqueIdAndDescHashTable);

                    // Both defaults name the only entry left in the list.
                    ConfigDataVar.ProductSeparation_var.DefaultValue = "0";
                    ConfigDataVar.ProductSeparation_var.ProgramDefault = "0";

                    // The GUI value is forced only while the wizard runs or, outside it, when
                    // _IsNotUnBundle is set and the probe has changed; otherwise the current
                    // selection is left as it is, even if it is no longer in the list.
                    if (ConfigDataVar.WizardRunning || (_IsNotUnBundle && GlobalVar.IsProbeChanged))
                    {
                        ConfigDataVar.ProductSeparation_var.GuiValWithDependency = "0";
                    }
                    ConfigDataVar.ProductSeparation_var.SetValueType();
                }
                else if (ConfigDataVar.MixedFlag_var.GuiVal == "1")
                {
                    // Same pattern for MixedFlag "1": clearing removes keys "0" and "1" so that
                    // adding "1" does not hit a duplicate.
                    TempuniqueIdAndDescHashTable.Clear();

                    TempuniqueIdAndDescHashTable.Add("1", GlobalHashTable.GetStringId(ConfigDataVar.ProductSeparation_var.TransmitterId, "1"));
                    ConfigDataVar.ProductSeparation_var.UpdateHashTableForDropDownList(TempuniqueIdAndDescHashTable);

                    ConfigDataVar.ProductSeparation_var.DefaultValue = "1";
                    ConfigDataVar.ProductSeparation_var.ProgramDefault = "1";

                    if (ConfigDataVar.WizardRunning||(_IsNotUnBundle && GlobalVar.IsProbeChanged))
                    {
                        ConfigDataVar.ProductSeparation_var.GuiValWithDependency = "1";
                    }
                    ConfigDataVar.ProductSeparation_var.SetValueType();
                }

            }
        }

        /// <summary>
        /// Updates the TankHeight_var(Absolute) minimum value based on the Blocking_Distance_var value.
        /// </summary>
        /// <param name="ConfigDataVar">Instance of ConfigData class variable</param>
        public void Update_TankHeight(ConfigData ConfigDataVar)
        {
            // Tank height must be at least the current blocking distance; the string is copied as
            // is, with no parsing or check.
            string BlockingDistance = ConfigDataVar.Blocking_Distance_var.GuiVal;
            ConfigDataVar.TankHeight_var.MinimumValue = BlockingDistance;
        }

        /// <summary>
        /// This function updates the maximum and minimum values of Blocking_Distance_var based on 
        /// the values of Detection_Delay_var and ProbeLenModified_var.
        /// </summary>
        /// <param name="ConfigDataVar">instance of ConfigData class variable</param>
        public void Update_BlockingDistance(ConfigData ConfigDataVar)
        {
            // NewDependencies selects the plain bound-copy rule; otherwise the older variant runs,
            // which also derives defaults.
            if (GlobalVar.NewDependencies)
            {
                // During the wizard the minimum keeps whatever value it had, so only the maximum
                // follows the probe length there.
                if (!ConfigDataVar.WizardRunning)
                {
                    ConfigDataVar.Blocking_Distance_var.MinimumValue = ConfigDataVar.Detection_Delay_var.GuiVal;
                }
                // Together with Update_DetectionDelay, which caps detection delay at the blocking
                // distance GUI value, this keeps detection delay up to blocking distance up to
                // modified probe length, outside the wizard.
                ConfigDataVar.Blocking_Distance_var.MaximumValue = ConfigDataVar.ProbeLenModified_var.GuiVal;
                ConfigDataVar.Blocking_Distance_var.SetValueType();
            }
            else
            {
                // Older rule; derives defaults as well as bounds.
                Update_BlockingDistance_old(ConfigDataVar);
            }
        }

        /// <summary>
        /// Derives the blocking distance default from a base value chosen by probe type and product
        /// Er, adjusts it for nozzle or stillwell installation, optionally pushes it into the GUI
        /// value after a probe change, and then re-applies the detection delay and probe length
        /// bounds.
        /// </summary>
        public void Update_BlockingDistance_old(ConfigData ConfigDataVar)
        {
            // Base distance; it stays 0 for probe types other than "0" to "5", which then get a
            // default of "0" on nozzle and stillwell installations.
            float leVal= 0.0f;

            string Temp     = ConfigDataVar.Product_Er_var.GuiVal;
            float ProductEr = (float)Convert.ToDouble(Temp);

            // Probe types "0", "1" and "2" share one table whose Er bands meet end to end: below
            // 20000 gives 5000, 20000 up to 40000 gives 4500, 40000 up to 100000 gives 4000, and
            // 100000 and above gives 3500.
            if (ConfigDataVar.SP_ProbeType_var.GuiVal == "2" || ConfigDataVar.SP_ProbeType_var.GuiVal == "0" || ConfigDataVar.SP_ProbeType_var.GuiVal == "1")
            {
                if (ProductEr < (float)20000)
                {
                    leVal = 5000.00f;
                }
                else if ((20000 <= ProductEr) && (ProductEr < (float)40000))
                {
                    leVal = 4500.00f;
                }
                else if ((40000 <= ProductEr) && (ProductEr < (float)100000))
                {
                    leVal = 4000.00f;
                }
                else if (ProductEr >= (float)100000)
                {
                    leVal = 3500.00f;
                }
            }
            else if ((ConfigDataVar.SP_ProbeType_var.GuiVal == "4") || (ConfigDataVar.SP_ProbeType_var.GuiVal == "3"))
            {
                // Probe types "3" and "4" use the same bands, each 1500 lower: 3500, 3000, 2500,
                // 2000.
                if (ProductEr < (float)20000)
                {
                    leVal = 3500.00f;
                }
                else if ((20000 <= ProductEr) && (ProductEr < (float)40000))
                {
                    leVal = 3000.00f;
                }
                else if ((40000 <= ProductEr) && (ProductEr < (float)100000))
                {
                    leVal = 2500.00f;
                }
                else if (ProductEr >= (float)100000)
                {
                    leVal = 2000.00f;
                }
            }
            else if (ConfigDataVar.SP_ProbeType_var.GuiVal == "5")
            {
                // Probe type "5" ignores Er and starts from 500.
                leVal = 500.00f;
            }

            // Installation "1" adds the nozzle height on narrower nozzles, installation "2" uses
            // the stillwell diameter and adds no height, and any other installation, "0" included,
            // sets no default here.
            if (ConfigDataVar.InstallationType_var.GuiVal == "1")
            {
                Temp = ConfigDataVar.NozzleDiameter_var.GuiVal;
                // Both nozzle values are parsed only on this branch, so they need to be numeric
                // only for installation "1".
                float NozzleDiameter = (float)Convert.ToDouble(Temp);
                float NozzleHeight = (float)Convert.ToDouble(ConfigDataVar.Nozzle_Height_var.GuiVal);
                if (ConfigDataVar.SP_ProbeType_var.GuiVal == "2" || ConfigDataVar.SP_ProbeType_var.GuiVal == "0")
                {
                    // Example: probe "0" with Er 30000 gives 4500; a 300 nozzle with height 150
                    // falls in the 200 to 6000 band, so both defaults become "4650". A 7000 nozzle
                    // gives "4500"; a diameter below 200, or 10000 and above, leaves both defaults
                    // as they were.
                    if ((200 <= NozzleDiameter) && (NozzleDiameter < (float)6000))
                    {
                        ConfigDataVar.Blocking_Distance_var.DefaultValue = Convert.ToString(leVal + NozzleHeight);
                        ConfigDataVar.Blocking_Distance_var.ProgramDefault = Convert.ToString(leVal + NozzleHeight);
                    }
                    else if ((6000 <= NozzleDiameter) && (NozzleDiameter < (float)10000))
                    {
                        ConfigDataVar.Blocking_Distance_var.DefaultValue = leVal.ToString();
                        ConfigDataVar.Blocking_Distance_var.ProgramDefault = leVal.ToString();
                    }
                }
                else if (ConfigDataVar.SP_ProbeType_var.GuiVal == "1")
                {
                    // Probe type "1" uses the same rule, but its lower band starts at 400 instead
                    // of 200.
                    if ((400 <= NozzleDiameter) && (NozzleDiameter < (float)6000))
                    {
                        ConfigDataVar.Blocking_Distance_var.DefaultValue = Convert.ToString(leVal + NozzleHeight);
                        ConfigDataVar.Blocking_Distance_var.ProgramDefault = Convert.ToString(leVal + NozzleHeight);
                    }
                    else if ((6000 <= NozzleDiameter) && (NozzleDiameter < (float)10000))
                    {
                        ConfigDataVar.Blocking_Distance_var.DefaultValue = leVal.ToString();
                        ConfigDataVar.Blocking_Distance_var.ProgramDefault = leVal.ToString();
                    }
                }
                else if ((ConfigDataVar.SP_ProbeType_var.GuiVal == "4") || (ConfigDataVar.SP_ProbeType_var.GuiVal == "3"))
                {
                    // For probe types "3" and "4" the height is added only below a 1000 diameter;
                    // from 1000 up to 10000 the base value is used alone.
                    if ((400 <= NozzleDiameter) && (NozzleDiameter < (float)1000))
                    {
                        ConfigDataVar.Blocking_Distance_var.DefaultValue = Convert.ToString(leVal + NozzleHeight);
                        ConfigDataVar.Blocking_Distance_var.ProgramDefault = Convert.ToString(leVal + NozzleHeight);
                    }
                    else if ((1000 <= NozzleDiameter) && (NozzleDiameter < (float)10000))
                    {
                        ConfigDataVar.Blocking_Distance_var.DefaultValue = leVal.ToString();
                        ConfigDataVar.Blocking_Distance_var.ProgramDefault = leVal.ToString();
                    }
                }
                else
                {
                    // Probe types outside "0" to "4", such as "5", take the base value without
                    // nozzle adjustment, whatever the diameter.
                    ConfigDataVar.Blocking_Distance_var.DefaultValue = leVal.ToString();
                    ConfigDataVar.Blocking_Distance_var.ProgramDefault = leVal.ToString();
                }
            }
            else if (ConfigDataVar.InstallationType_var.GuiVal == "2")
            {
                Temp = ConfigDataVar.StillwellDiameter_var.GuiVal;
                // Inside a stillwell the result is the base value alone; a diameter outside the
                // listed bands leaves both defaults unchanged.
                float StillwellDia = (float)Convert.ToDouble(Temp);
                if (ConfigDataVar.SP_ProbeType_var.GuiVal == "2" || ConfigDataVar.SP_ProbeType_var.GuiVal == "0")
                {
                    if ((200 <= StillwellDia) && (StillwellDia < (float)6000))
                    {
                        ConfigDataVar.Blocking_Distance_var.DefaultValue = Convert.ToString(leVal);
                        ConfigDataVar.Blocking_Distance_var.ProgramDefault = Convert.ToString(leVal);
                    }
                    else if ((6000 <= StillwellDia) && (StillwellDia < (float)10000))
                    {
                        ConfigDataVar.Blocking_Distance_var.DefaultValue = leVal.ToString();
                        ConfigDataVar.Blocking_Distance_var.ProgramDefault = leVal.ToString();
                    }
                }
                else if (ConfigDataVar.SP_ProbeType_var.GuiVal == "1")
                {
                    if ((400 <= StillwellDia) && (StillwellDia < (float)6000))
                    {
                        ConfigDataVar.Blocking_Distance_var.DefaultValue = Convert.ToString(leVal);
                        ConfigDataVar.Blocking_Distance_var.ProgramDefault = Convert.ToString(leVal);
                    }
                    else if ((6000 <= StillwellDia) && (StillwellDia < (float)10000))
                    {
                        ConfigDataVar.Blocking_Distance_var.DefaultValue = leVal.ToString();
                        ConfigDataVar.Blocking_Distance_var.ProgramDefault = leVal.ToString();
                    }
                }
                else if ((ConfigDataVar.SP_ProbeType_var.GuiVal == "4") || (ConfigDataVar.SP_ProbeType_var.GuiVal == "3"))
                {
                    if ((400 <= StillwellDia) && (StillwellDia < (float)1000))
                    {
                        ConfigDataVar.Blocking_Distance_var.DefaultValue = Convert.ToString(leVal);
                        ConfigDataVar.Blocking_Distance_var.ProgramDefault = Convert.ToString(leVal);
                    }
                    else if ((1000 <= StillwellDia) && (StillwellDia < (float)10000))
                    {
                        ConfigDataVar.Blocking_Distance_var.DefaultValue = leVal.ToString();
                        ConfigDataVar.Blocking_Distance_var.ProgramDefault = leVal.ToString();
                    }
                }
                else
                {
                    ConfigDataVar.Blocking_Distance_var.DefaultValue = leVal.ToString();
                    ConfigDataVar.Blocking_Distance_var.ProgramDefault = leVal.ToString();
                }
            }
            // when probe is changed, update GUI value for Blocking distance
            if (GlobalVar.IsProbeChanged)
            {
                // On a probe change, installation "0" takes the base value directly, since no
                // branch above set a default for it. Other installations copy ProgramDefault,
                // which still holds its earlier value when the diameter fell outside every band.
                if (ConfigDataVar.InstallationType_var.GuiVal == "0")
                {
                    ConfigDataVar.Blocking_Distance_var.GuiVal = leVal.ToString();
                }
                else
                {
                    ConfigDataVar.Blocking_Distance_var.GuiVal = ConfigDataVar.Blocking_Distance_var.ProgramDefault;
                }
            }

            // The bounds are re-applied on every call, whatever branch ran above: the minimum is
            // the detection delay GUI value and the maximum is the modified probe length, both
            // copied as strings.
            string Temp2                              = ConfigDataVar.Detection_Delay_var.GuiVal;
            ConfigDataVar.Blocking_Distance_var.MinimumValue = Temp2;
            Temp2                                     = ConfigDataVar.ProbeLenModified_var.GuiVal;
            ConfigDataVar.Blocking_Distance_var.MaximumValue = Temp2;
            ConfigDataVar.Blocking_Distance_var.SetValueType();
        }

        /// <summary>
        /// This function updates maximum value of Level_20mA_var based on the values of TankHeight_var,
        /// TBO_var and Blocking_Distance_var.
        /// </summary>
        /// <param name="ConfigDataVar">instance of ConfigData class variable</param>
        public void Update_Level_20mA(ConfigData ConfigDataVar)
        {
            // As per DTM guide docs "Distance = value of tank height + TBO value - Blocking distance value".
            double TankHeight = 0.0;
            double TBO = 0.0;
            double BlockingDist = 0.0;

            // Each input is read as a string; an empty string leaves its term at 0, so a blank TBO
            // simply drops out of the sum.
            string TempString = string.Empty;
            TempString = ConfigDataVar.TankHeight_var.GuiVal; 
            if (TempString != "")
            {
                TankHeight = Convert.ToDouble(TempString);
            }

            TempString = ConfigDataVar.TBO_var.GuiVal;
            if (TempString != "")
            {
                TBO = Convert.ToDouble(TempString);
            }

            TempString = ConfigDataVar.Blocking_Distance_var.GuiVal;
            if (TempString != "")
            {
                BlockingDist = Convert.ToDouble(TempString);
            }

            // Example: tank height 10000, TBO 500 and blocking distance 300 give 10200; the result
            // is narrowed to float before being turned back into a string.
            float tempLevel_20mA = (float)(TankHeight + TBO - BlockingDist);
            ConfigDataVar.Level_20mA_var.DefaultValue = tempLevel_20mA.ToString();
            ConfigDataVar.Level_20mA_var.ProgramDefault = tempLevel_20mA.ToString();
            // The minimum follows the 4 mA level, while Update_Level_4mA caps 4 mA at the 20 mA
            // GUI value, so the two calls together keep the 4 mA level at or below the 20 mA
            // level.
            ConfigDataVar.Level_20mA_var.MinimumValue = ConfigDataVar.Level_4mA_var.GuiVal;
            // The maximum comes from Max20mA rather than from the distance just computed, so the
            // default and the upper limit are worked out separately.
            ConfigDataVar.Level_20mA_var.MaximumValue = Max20mA(ConfigDataVar);
            ConfigDataVar.Level_20mA_var.SetValueType();
        }

        /// <summary>
        /// This function updates the maximum value of Level_4mA_var based on the value of Level_20mA_var.
        /// </summary>
        /// <param name="ConfigDataVar">instance of ConfigData class variable</param>
        public void Update_Level_4mA(ConfigData ConfigDataVar)
        {
            // Single bound copy; it reads the 20 mA GUI value, not the default computed in
            // Update_Level_20mA.
            ConfigDataVar.Level_4mA_var.MaximumValue = ConfigDataVar.Level_20mA_var.GuiVal;
        }

        /// <summary>
        /// This function updates the maximum value of PassiveLevel_20mA_var based on the values of TankHeight_var
        /// TBO_var, Blocking_Distance_var and Output2PresentFlag_var.
        /// </summary>
        /// <param name="ConfigDataVar">instance of ConfigData class variable</param>
        public void Update_PassiveLevel_20mA(ConfigData ConfigDataVar)
        {
            // Without a second output the passive parameters are left untouched.
            if (ConfigDataVar.Output2PresentFlag_var.GuiVal == "0")
            {
                return;
            }
            // As per DTM guide docs "Distance = value of tank height + TBO value - Blocking distance value".
            double TankHeight = 0.0;
            double TBO = 0.0;
            double BlockingDist = 0.0;

            string TempString = string.Empty;
            TempString = ConfigDataVar.TankHeight_var.GuiVal; 

            if (TempString != "")
            {
                TankHeight = Convert.ToDouble(TempString);
            }

            TempString = ConfigDataVar.TBO_var.GuiVal; 

            if (TempString != "")
            {
                TBO = Convert.ToDouble(TempString);
            }

            TempString = ConfigDataVar.Blocking_Distance_var.GuiVal;

            if (TempString != "")
            {
                BlockingDist = Convert.ToDouble(TempString);
            }

            // Same formula and empty-string rule as Update_Level_20mA, for example 10000 + 500 -
            // 300 = 10200, applied to the passive output's parameters.
            float tempPassiveLevel_20mA = (float)(TankHeight + TBO - BlockingDist);
            ConfigDataVar.Passive_Level_20mA_var.DefaultValue = tempPassiveLevel_20mA.ToString();
            ConfigDataVar.Passive_Level_20mA_var.ProgramDefault = tempPassiveLevel_20mA.ToString();
            // The lower and upper bounds follow the passive 4 mA value and Max20mA, as for the
            // active output.
            ConfigDataVar.Passive_Level_20mA_var.MinimumValue = ConfigDataVar.Passive_Level_4mA_var.GuiVal;
            ConfigDataVar.Passive_Level_20mA_var.MaximumValue = Max20mA(ConfigDataVar);
        }

        /// <summary>
        /// This function updates the maximum value of PassiveLevel_4mA_var based on the values of 
        /// PassiveLevel_20mA_var and Output2PresentFlag_var.
        /// </summary>
        /// <param name="ConfigDataVar">instance of ConfigData class variable</param>
        public void Update_PassiveLevel_4mA(ConfigData ConfigDataVar)
        {
            // Without a second output the passive 4 mA limit is left untouched.
            if (ConfigDataVar.Output2PresentFlag_var.GuiVal == "0")
            {
                return;
            }
            string Temp = ConfigDataVar.Passive_Level_20mA_var.GuiVal;
            // Caps passive 4 mA at the passive 20 mA GUI value; the matching minimum is set in
            // Update_PassiveLevel_20mA.
            ConfigDataVar.Passive_Level_4mA_var.MaximumValue = Temp;
        }

        /// <summary>
        /// This function updates the minimum values of ReferenceOffset and TBO (Datum) values based on  
        /// TankHeight_var value.
        /// </summary>
        /// <param name="ConfigDataVar">instance of ConfigData class variable</param>
        public void Update_OffsetsMinValue(ConfigData ConfigDataVar)
        {
            string TankHeight = ConfigDataVar.TankHeight_var.GuiVal;
            // The minimum is built as text: a tank height of "12000" gives "-12000", so both
            // offsets may reach down to minus the full tank height.
            ConfigDataVar.ReferenceOffset_var.MinimumValue = "-" + TankHeight;
            ConfigDataVar.TBO_var.MinimumValue = "-" + TankHeight;
            
            ConfigDataVar.ReferenceOffset_var.SetValueType();
        }

        /// <summary>
        /// This function updates the values and limits of PassiveErrorCurrentValue_var (DD list) based on the value of 
        /// PassiveNamurComplianceFlag_var.
        /// </summary>
        /// <param name="ConfigDataVar">instance of ConfigData class variable</param>
        public void Update_ErrorHandling2(ConfigData ConfigDataVar)
        {
            // NewDependencies adds the WHGStatusFlag rule in front of the Namur choice; otherwise
            // the older variant runs.
            if (GlobalVar.NewDependencies)
            {
                // Without a second output the passive error current list is not touched.
                if (ConfigDataVar.Output2PresentFlag_var.GuiVal == "0")
                {
                    return;
                }
                Hashtable TempuniqueIdAndDescHashTable = new Hashtable();

                // WHGStatusFlag takes precedence over the Namur flag: the list is cut to key "0"
                // alone, and ErrorHandling2 is forced to "0" in both its default and its GUI
                // value.
                if (_instMain.GlobalData.WHGStatusFlag)
                {
                    TempuniqueIdAndDescHashTable.Clear();
                    TempuniqueIdAndDescHashTable.Add("0", GlobalHashTable.GetStringId(ConfigDataVar.PassiveErrorCurrentValue_var.TransmitterId, "0"));
                    ConfigDataVar.PassiveErrorCurrentValue_var.UpdateHashTableForDropDownList(TempuniqueIdAndDescHashTable);
                    ConfigDataVar.PassiveErrorCurrentValue_var.SetValueType();
                    ConfigDataVar.ErrorHandling2_var.DefaultValue = "0";
                    ConfigDataVar.ErrorHandling2_var.GuiVal = "0";
                    ConfigDataVar.PassiveErrorCurrentValue_var.SetValueType();
                }
                else if (ConfigDataVar.PassiveNamurComplianceFlag_var.GuiVal == "1")
                {
                    // Namur "1" offers keys "1" and "0", and Namur "0" adds "239" as a third
                    // entry; any other Namur value leaves the list as it was.
                    TempuniqueIdAndDescHashTable.Clear();
                    TempuniqueIdAndDescHashTable.Add("1", GlobalHashTable.GetStringId(ConfigDataVar.PassiveErrorCurrentValue_var.TransmitterId, "1"));
                    TempuniqueIdAndDescHashTable.Add("0", GlobalHashTable.GetStringId(ConfigDataVar.PassiveErrorCurrentValue_var.TransmitterId, "0"));
                    ConfigDataVar.PassiveErrorCurrentValue_var.UpdateHashTableForDropDownList(TempuniqueIdAndDescHashTable);
                }
                else if (ConfigDataVar.PassiveNamurComplianceFlag_var.GuiVal == "0")
                {
                    TempuniqueIdAndDescHashTable.Clear();
                    TempuniqueIdAndDescHashTable.Add("1", GlobalHashTable.GetStringId(ConfigDataVar.PassiveErrorCurrentValue_var.TransmitterId, "1"));
                    TempuniqueIdAndDescHashTable.Add("0", GlobalHashTable.GetStringId(ConfigDataVar.PassiveErrorCurrentValue_var.TransmitterId, "0"));
                    TempuniqueIdAndDescHashTable.Add("239", GlobalHashTable.GetStringId(ConfigDataVar.PassiveErrorCurrentValue_var.TransmitterId, "239"));
                    ConfigDataVar.PassiveErrorCurrentValue_var.UpdateHashTableForDropDownList(TempuniqueIdAndDescHashTable);
                }


                // Only in the wizard is a GUI value that the list no longer offers reset to
                // ProgramDefault; outside it, the GUI value stays as it is.
                if (ConfigDataVar.WizardRunning)
                {
                    if (!ConfigDataVar.PassiveErrorCurrentValue_var.IsValueExistsInList(ConfigDataVar.PassiveErrorCurrentValue_var.GuiVal))
                    {
                        ConfigDataVar.PassiveErrorCurrentValue_var.GuiVal = ConfigDataVar.PassiveErrorCurrentValue_var.ProgramDefault;
                    }
                }

                ConfigDataVar.PassiveErrorCurrentValue_var.SetValueType();
            }
            else
            {
                Update_ErrorHandling2_Old(ConfigDataVar);
            }
        }

        /// <summary>
        /// Older rule without the WHGStatusFlag case: it returns when there is no second output,
        /// otherwise fills the passive error current list from the Namur flag alone and applies the
        /// same wizard reset.
        /// </summary>
        public void Update_ErrorHandling2_Old(ConfigData ConfigDataVar)
        {
            if (ConfigDataVar.Output2PresentFlag_var.GuiVal == "0")
            {
                return;
            }
            Hashtable TempuniqueIdAndDescHashTable = new Hashtable();

            if (ConfigDataVar.PassiveNamurComplianceFlag_var.GuiVal == "1")
            {
                TempuniqueIdAndDescHashTable.Add("1", GlobalHashTable.GetStringId(ConfigDataVar.PassiveErrorCurrentValue_var.TransmitterId, "1"));
                TempuniqueIdAndDescHashTable.Add("0", GlobalHashTable.GetStringId(ConfigDataVar.PassiveErrorCurrentValue_var.TransmitterId, "0"));
                ConfigDataVar.PassiveErrorCurrentValue_var.UpdateHashTableForDropDownList(TempuniqueIdAndDescHashTable);
            }
            else if (ConfigDataVar.PassiveNamurComplianceFlag_var.GuiVal == "0")
            {
                TempuniqueIdAndDescHashTable.Add("1", GlobalHashTable.GetStringId(ConfigDataVar.PassiveErrorCurrentValue_var.TransmitterId, "1"));
                TempuniqueIdAndDescHashTable.Add("0", GlobalHashTable.GetStringId(ConfigDataVar.PassiveErrorCurrentValue_var.TransmitterId, "0"));
                TempuniqueIdAndDescHashTable.Add("239", GlobalHashTable.GetStringId(ConfigDataVar.PassiveErrorCurrentValue_var.TransmitterId, "239"));
                ConfigDataVar.PassiveErrorCurrentValue_var.UpdateHashTableForDropDownList(TempuniqueIdAndDescHashTable);
            }


            // Example: with Namur "0" a GUI value of "239" is listed; switching Namur to "1" drops
            // that entry, and during the wizard the value then falls back to ProgramDefault.
            if (ConfigDataVar.WizardRunning)
            {
                if (!ConfigDataVar.PassiveErrorCurrentValue_var.IsValueExistsInList(ConfigDataVar.PassiveErrorCurrentValue_var.GuiVal))
                {
                    ConfigDataVar.PassiveErrorCurrentValue_var.GuiVal = ConfigDataVar.PassiveErrorCurrentValue_var.ProgramDefault;
                }
            }
            ConfigDataVar.PassiveErrorCurrentValue_var.SetValueType();
        }

        /// <summary>
        /// This function updates the values and limits of ErrorCurrentValue_var (DD list) based on the value of 
        /// NamurComplianceFlag_var.
        /// </summary>
        /// <param name="ConfigDataVar">instance of ConfigData class variable</param>
        public void Update_ErrorHandling1(ConfigData ConfigDataVar)
        {
            // Same scheme as Update_ErrorHandling2 for the first output, which is processed
            // without any Output2PresentFlag check.
            if (GlobalVar.NewDependencies)
            {
                Hashtable TempuniqueIdAndDescHashTable = new Hashtable();

                // WHGStatusFlag on the main instance takes precedence over the Namur flag and
                // forces ErrorHandling1 to "0" in both its default and its GUI value.
                if (_instMain.GlobalData.WHGStatusFlag)
                {
                    TempuniqueIdAndDescHashTable.Clear();
                    TempuniqueIdAndDescHashTable.Add("0", GlobalHashTable.GetStringId(ConfigDataVar.ErrorCurrentValue_var.TransmitterId, "0"));
                    ConfigDataVar.ErrorCurrentValue_var.UpdateHashTableForDropDownList(TempuniqueIdAndDescHashTable);
                    ConfigDataVar.ErrorCurrentValue_var.SetValueType();
                    ConfigDataVar.ErrorHandling1_var.DefaultValue = "0";
                    ConfigDataVar.ErrorHandling1_var.GuiVal = "0";
                    ConfigDataVar.ErrorCurrentValue_var.SetValueType();
                }
                else if (ConfigDataVar.NamurComplianceFlag_var.GuiVal == "1")
                {
                    TempuniqueIdAndDescHashTable.Clear();
                    TempuniqueIdAndDescHashTable.Add("1", GlobalHashTable.GetStringId(ConfigDataVar.ErrorCurrentValue_var.TransmitterId, "1"));
                    TempuniqueIdAndDescHashTable.Add("0", GlobalHashTable.GetStringId(ConfigDataVar.ErrorCurrentValue_var.TransmitterId, "0"));
                    ConfigDataVar.ErrorCurrentValue_var.UpdateHashTableForDropDownList(TempuniqueIdAndDescHashTable);
                }
                else if (ConfigDataVar.NamurComplianceFlag_var.GuiVal == "0")
                {
                    TempuniqueIdAndDescHashTable.Clear();
                    TempuniqueIdAndDescHashTable.Add("1", GlobalHashTable.GetStringId(ConfigDataVar.ErrorCurrentValue_var.TransmitterId, "1"));
                    TempuniqueIdAndDescHashTable.Add("0", GlobalHashTable.GetStringId(ConfigDataVar.ErrorCurrentValue_var.TransmitterId, "0"));
                    TempuniqueIdAndDescHashTable.Add("239", GlobalHashTable.GetStringId(ConfigDataVar.ErrorCurrentValue_var.TransmitterId, "239"));
                    ConfigDataVar.ErrorCurrentValue_var.UpdateHashTableForDropDownList(TempuniqueIdAndDescHashTable);
                }


                // During the wizard, a GUI value missing from the rebuilt list falls back to
                // ProgramDefault; outside it, the value is kept.
                if (ConfigDataVar.WizardRunning)
                {
                    if (!ConfigDataVar.ErrorCurrentValue_var.IsValueExistsInList(ConfigDataVar.ErrorCurrentValue_var.GuiVal))
                    {
                        ConfigDataVar.ErrorCurrentValue_var.GuiVal = ConfigDataVar.ErrorCurrentValue_var.ProgramDefault;
                    }
                }

                ConfigDataVar.ErrorCurrentValue_var.SetValueType();
            }
            else
            {
                Update_ErrorHandling1_Old(ConfigDataVar);
            }

        }

        /// <summary>
        /// Older rule: picks the error current list from the Namur flag alone, with no
        /// WHGStatusFlag case, then resets an unlisted GUI value during the wizard.
        /// </summary>
        public void Update_ErrorHandling1_Old(ConfigData ConfigDataVar)
        {
            Hashtable TempuniqueIdAndDescHashTable = new Hashtable();

            if (ConfigDataVar.NamurComplianceFlag_var.GuiVal == "1")
            {
                TempuniqueIdAndDescHashTable.Add("1", GlobalHashTable.GetStringId(ConfigDataVar.ErrorCurrentValue_var.TransmitterId, "1"));
                TempuniqueIdAndDescHashTable.Add("0", GlobalHashTable.GetStringId(ConfigDataVar.ErrorCurrentValue_var.TransmitterId, "0"));
                ConfigDataVar.ErrorCurrentValue_var.UpdateHashTableForDropDownList(TempuniqueIdAndDescHashTable);
            }
            else if (ConfigDataVar.NamurComplianceFlag_var.GuiVal == "0")
            {
                TempuniqueIdAndDescHashTable.Add("1", GlobalHashTable.GetStringId(ConfigDataVar.ErrorCurrentValue_var.TransmitterId, "1"));
                TempuniqueIdAndDescHashTable.Add("0", GlobalHashTable.GetStringId(ConfigDataVar.ErrorCurrentValue_var.TransmitterId, "0"));
                TempuniqueIdAndDescHashTable.Add("239", GlobalHashTable.GetStringId(ConfigDataVar.ErrorCurrentValue_var.TransmitterId, "239"));
                ConfigDataVar.ErrorCurrentValue_var.UpdateHashTableForDropDownList(TempuniqueIdAndDescHashTable);
            }


            if (ConfigDataVar.WizardRunning)
            {
                if (!ConfigDataVar.ErrorCurrentValue_var.IsValueExistsInList(ConfigDataVar.ErrorCurrentValue_var.GuiVal))
                {
                    ConfigDataVar.ErrorCurrentValue_var.GuiVal = ConfigDataVar.ErrorCurrentValue_var.ProgramDefault;
                }
            }

            ConfigDataVar.ErrorCurrentValue_var.SetValueType();
        }

        /// <summary>
        /// This function updates the maximum and minimum values of Detection_Delay_var based on
        /// the value of Blocking_Distance_var.
        /// </summary>
        /// <param name="ConfigDataVar">instance of ConfigData class variable</param>
        public void Update_DetectionDelay(ConfigData ConfigDataVar)
        {
            // New rule: detection delay ranges from 0 up to the blocking distance GUI value, while
            // Update_BlockingDistance sets the reverse bound.
            if (GlobalVar.NewDependencies)
            {
                ConfigDataVar.Detection_Delay_var.MaximumValue = ConfigDataVar.Blocking_Distance_var.GuiVal;
                // The minimum is fixed at "0", independent of any other parameter.
                ConfigDataVar.Detection_Delay_var.MinimumValue = System.Convert.ToString(0);

                ConfigDataVar.Detection_Delay_var.SetValueType();
            }
            else
            {
                Update_DetectionDelay_old(ConfigDataVar);
            }
        }

        /// <summary>
        /// Older rule that follows Update_BlockingDistance_old with a base table 500 lower. It sets
        /// only ProgramDefault, not DefaultValue, and then caps the value at the blocking distance
        /// GUI value.
        /// </summary>
        public void Update_DetectionDelay_old(ConfigData ConfigDataVar)
        {
            float leVal= 0.0f;
            // Product Er (deal with indexes based on the product type)
            string Temp     = ConfigDataVar.Product_Er_var.GuiVal;
            // Throws FormatException if the product Er text is empty or not numeric.
            float ProductEr = (float)Convert.ToDouble(Temp);

            // Probe types "0" to "2": 4500, 4000, 3500 and 3000 across the same Er bands, each 500
            // below the blocking distance table.
            if (ConfigDataVar.SP_ProbeType_var.GuiVal == "2" || ConfigDataVar.SP_ProbeType_var.GuiVal == "0" || ConfigDataVar.SP_ProbeType_var.GuiVal =="1")
            {
                if (ProductEr < (float)20000)
                {
                    leVal = 4500f;
                }
                else if ((20000 <= ProductEr) && (ProductEr < (float)40000))
                {
                    leVal = 4000f;
                }
                else if ((40000 <= ProductEr) && (ProductEr < (float)100000))
                {
                    leVal = 3500f;
                }
                else if (ProductEr >= (float)100000)
                {
                    leVal = 3000f;
                }
            }
            else if ((ConfigDataVar.SP_ProbeType_var.GuiVal == "4") || (ConfigDataVar.SP_ProbeType_var.GuiVal == "3"))
            {
                // Probe types "3" and "4": 3000, 2500, 2000 and 1500.
                if (ProductEr < (float)20000)
                {
                    leVal = 3000f;
                }
                else if ((20000 <= ProductEr) && (ProductEr < (float)40000))
                {
                    leVal = 2500f;
                }
                else if ((40000 <= ProductEr) && (ProductEr < (float)100000))
                {
                    leVal = 2000f;
                }
                else if (ProductEr >= (float)100000)
                {
                    leVal = 1500f;
                }
            }
            else if (ConfigDataVar.SP_ProbeType_var.GuiVal == "5")
            {
                // Probe type "5" gives 0, against 500 for blocking distance.
                leVal =0f;
            }

            // Nozzle Installation Type
            if (ConfigDataVar.InstallationType_var.GuiVal == "1")
            {
                // The nozzle diameter and height are parsed only for installation "1", so they
                // need to be numeric only then.
                Temp = ConfigDataVar.NozzleDiameter_var.GuiVal;
                float NozzleDiameter = (float)Convert.ToDouble(Temp);
                float NozzleHeight   = (float)Convert.ToDouble(ConfigDataVar.Nozzle_Height_var.GuiVal);

                if (ConfigDataVar.SP_ProbeType_var.GuiVal == "2" || ConfigDataVar.SP_ProbeType_var.GuiVal == "0")
                {
                    // Example: probe "2" with Er 10000 gives 4500; nozzle diameter 250 and height
                    // 100 set ProgramDefault to "4600". A diameter outside both bands leaves it
                    // unchanged.
                    if ((200 <= NozzleDiameter) && (NozzleDiameter < (float)6000))
                    {
                        ConfigDataVar.Detection_Delay_var.ProgramDefault = Convert.ToString(leVal + NozzleHeight);
                    }
                    else if ((6000 <= NozzleDiameter) && (NozzleDiameter < (float)10000))
                    {
                        ConfigDataVar.Detection_Delay_var.ProgramDefault = leVal.ToString();
                    }
                }
                else if (ConfigDataVar.SP_ProbeType_var.GuiVal == "1")
                {
                    if ((400 <= NozzleDiameter) && (NozzleDiameter < (float)6000))
                    {
                        ConfigDataVar.Detection_Delay_var.ProgramDefault = Convert.ToString(leVal + NozzleHeight);
                    }
                    else if ((6000 <= NozzleDiameter) && (NozzleDiameter < (float)10000))
                    {
                        ConfigDataVar.Detection_Delay_var.ProgramDefault = leVal.ToString();
                    }
                }
                else if ((ConfigDataVar.SP_ProbeType_var.GuiVal == "4") || (ConfigDataVar.SP_ProbeType_var.GuiVal == "3"))
                {
                    if ((400 <= NozzleDiameter) && (NozzleDiameter < (float)1000))
                    {
                        ConfigDataVar.Detection_Delay_var.ProgramDefault = Convert.ToString(leVal + NozzleHeight);
                    }
                    else if ((1000 <= NozzleDiameter) && (NozzleDiameter < (float)10000))
                    {
                        ConfigDataVar.Detection_Delay_var.ProgramDefault = leVal.ToString();
                    }
                }
                else
                {
                    ConfigDataVar.Detection_Delay_var.ProgramDefault = leVal.ToString();
                }
            }
            else if (ConfigDataVar.InstallationType_var.GuiVal == "2")
            {

                // Stillwell installations use the base value alone; for example, probe "3" with Er
                // 50000 and diameter 500 gives "2000".
                Temp = ConfigDataVar.StillwellDiameter_var.GuiVal;
                float StillwellDia = (float)Convert.ToDouble(Temp);
                if (ConfigDataVar.SP_ProbeType_var.GuiVal == "2" || ConfigDataVar.SP_ProbeType_var.GuiVal == "0")
                {
                    if ((200 <= StillwellDia) && (StillwellDia < (float)6000))
                    {
                        ConfigDataVar.Detection_Delay_var.ProgramDefault = Convert.ToString(leVal);
                    }
                    else if ((6000 <= StillwellDia) && (StillwellDia < (float)10000))
                    {
                        ConfigDataVar.Detection_Delay_var.ProgramDefault = leVal.ToString();
                    }
                }
                else if (ConfigDataVar.SP_ProbeType_var.GuiVal == "1")
                {
                    if ((400 <= StillwellDia) && (StillwellDia < (float)6000))
                    {
                        ConfigDataVar.Detection_Delay_var.ProgramDefault = Convert.ToString(leVal);
                    }
                    else if ((6000 <= StillwellDia) && (StillwellDia < (float)10000))
                    {
                        ConfigDataVar.Detection_Delay_var.ProgramDefault = leVal.ToString();
                    }
                }
                else if ((ConfigDataVar.SP_ProbeType_var.GuiVal == "4") || (ConfigDataVar.SP_ProbeType_var.GuiVal == "3"))
                {
                    if ((400 <= StillwellDia) && (StillwellDia < (float)1000))
                    {
                        ConfigDataVar.Detection_Delay_var.ProgramDefault = Convert.ToString(leVal);
                    }
                    else if ((1000 <= StillwellDia) && (StillwellDia < (float)10000))
                    {
                        ConfigDataVar.Detection_Delay_var.ProgramDefault = leVal.ToString();
                    }
                }
                else
                {
                    ConfigDataVar.Detection_Delay_var.ProgramDefault = leVal.ToString();
                }
            }
            // when probe is changed, update GUI value for Detection Delay
            if (GlobalVar.IsProbeChanged)
            {
                // After a probe change, installation "0" takes the base value directly; others
                // copy ProgramDefault, which keeps its earlier value if no band matched.
                if (ConfigDataVar.InstallationType_var.GuiVal == "0")
                {
                    ConfigDataVar.Detection_Delay_var.GuiVal = leVal.ToString();
                }
                else
                {
                    ConfigDataVar.Detection_Delay_var.GuiVal = ConfigDataVar.Detection_Delay_var.ProgramDefault;
                }
            }
            // The cap is the blocking distance GUI value as it stands now, so running
            // Update_BlockingDistance_old first after a probe change lets the cap reflect the new
            // distance.
            ConfigDataVar.Detection_Delay_var.MaximumValue = ConfigDataVar.Blocking_Distance_var.GuiVal;
        }

    }
}
