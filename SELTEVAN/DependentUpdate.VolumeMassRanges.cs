/*
 * Keeps dependent configuration values consistent whenever one of them changes. It derives the
 * application mode from the product, air-gap and application-type settings, and rebuilds the
 * output-function drop-down lists and defaults from that mode and the conversion flag. It keeps
 * each 4 mA / 20 mA pair of volume, mass and ullage values ordered, so that neither bound can
 * cross the other. It also derives the conversion flag and table type from the selected conversion
 * unit. All methods read and write the ConfigData passed in. Some also read the class fields
 * _instMain.GlobalData.WHGStatusFlag and _IsNotUnBundle, so the same ConfigData can give different
 * results depending on those flags.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using Microsoft.Win32;
namespace SELTEVAN
{
	/// <summary>
	/// Contains dependency function, which are executed/checked when parameters changed by the user or configData changed from other interfaces(Flash, OPCServer,etc.)
	/// </summary>
    public partial class DependentUpdate
    {

		#region Simulation_Parameter

         /// <summary>
        /// This function calculates the actual application mode based on NumberOfProducts,ApplicationType & ApplicationMode variable.
        /// </summary>
        /// <param name="ConfigDataVar"></param>
        public void Update_ApplicationMode_Old(ConfigData ConfigDataVar)
        {
			// Disabled first and unconditionally, so the mode field stays read-only even when the
			// early return below skips the recalculation.
			ConfigDataVar.ApplicationMode_var.IsEnabled = false;
            // Outside the wizard the stored mode is kept as it is; only the disabling above takes
            // effect.
            if (!ConfigDataVar.WizardRunning)
                return;

            // Any product type other than "1" falls to the final else, which forces mode "2"
            // whatever the other settings are.
            if (ConfigDataVar.ProductType_var.GuiVal == "1")
            {
                // Air gap "1" selects modes from the set 0, 1, 5, 6, 8, 9; any other air-gap value
                // can only give 3 or 4.
                if (ConfigDataVar.AirGapFlag_var.GuiVal == "1")
                {
                    // Product count "0" gives mode "0" and ignores the application type. A count
                    // other than "0", "1" or "2" leaves the mode unchanged.
                    if (ConfigDataVar.NumberOfProducts_var.GuiVal == "0")
                        ConfigDataVar.ApplicationMode_var.GuiValWithDependency = "0";
                    else if (ConfigDataVar.NumberOfProducts_var.GuiVal == "1")
                    {
                        // One product: type "1" gives 5 and type "2" gives 8; any other type falls
                        // back to 1. Example: product "1", air gap "1", one product, type "2"
                        // gives mode 8.
                        if (ConfigDataVar.ApplicationType_var.GuiVal == "1")
                            ConfigDataVar.ApplicationMode_var.GuiValWithDependency = "5";
                        else if (ConfigDataVar.ApplicationType_var.GuiVal == "2")
                            ConfigDataVar.ApplicationMode_var.GuiValWithDependency = "8";
                        else
                            ConfigDataVar.ApplicationMode_var.GuiValWithDependency = "1";
                    }
                    else if (ConfigDataVar.NumberOfProducts_var.GuiVal == "2")
                    {
                        // Two products mirror the one-product branch shifted by one: type "1"
                        // gives 6 and type "2" gives 9; any other type again gives 1.
                        if (ConfigDataVar.ApplicationType_var.GuiVal == "1")
                            ConfigDataVar.ApplicationMode_var.GuiValWithDependency = "6";
                        else if (ConfigDataVar.ApplicationType_var.GuiVal == "2")
                            ConfigDataVar.ApplicationMode_var.GuiValWithDependency = "9";
                        else
                            ConfigDataVar.ApplicationMode_var.GuiValWithDependency = "1";
                    }
                }
                else
                {
                    // Without the air gap only application type "1" sets a mode. Any other type,
                    // or a product count other than "1" or "2", leaves the previous mode in place.
                    if (ConfigDataVar.ApplicationType_var.GuiVal == "1")
                    {
                        // Example: product "1", air gap "0", type "1", two products gives mode
                        // "4".
                        if (ConfigDataVar.NumberOfProducts_var.GuiVal == "1")
                            ConfigDataVar.ApplicationMode_var.GuiValWithDependency = "3";
                        else if (ConfigDataVar.NumberOfProducts_var.GuiVal == "2")
                            ConfigDataVar.ApplicationMode_var.GuiValWithDependency = "4";
                    }
                }
            }
            else
                ConfigDataVar.ApplicationMode_var.GuiValWithDependency = "2";
        }



        /// <summary>
        /// This function updates the item values of OutputFunction variables.
        /// </summary>
        /// <param name="ConfigDataVar"></param>
        public void Update_OutputFunctions(ConfigData ConfigDataVar)
        {
            // A fresh table on each call, so the Add calls below cannot hit a key left from an
            // earlier call. Each branch adds distinct keys; Hashtable.Add throws ArgumentException
            // on a duplicate key. Every key is paired with its text id, looked up through output
            // 1's TransmitterId. The same table then goes to output 2, which therefore shows
            // output 1's texts.
            Hashtable hashTbl = new Hashtable();
            // The WHG status flag overrides the application mode: only items 0 and 1 are offered,
            // and defaults are left untouched.
            if (_instMain.GlobalData.WHGStatusFlag)
            {
                hashTbl.Add("0", GlobalHashTable.GetStringId(ConfigDataVar.OutputFunction1_var.TransmitterId, "0"));
                hashTbl.Add("1", GlobalHashTable.GetStringId(ConfigDataVar.OutputFunction1_var.TransmitterId, "1"));
                ConfigDataVar.OutputFunction1_var.UpdateHashTableForDropDownList(hashTbl);

                if (ConfigDataVar.Output2PresentFlag_var.GuiVal == "1")
                    ConfigDataVar.OutputFunction2_var.UpdateHashTableForDropDownList(hashTbl);
                // This early return also skips the wizard check at the end of the method, so a
                // current value outside the two-item list is not reset here.
                return;
            }
            else
            {
                // Modes 0, 1, 2, 8 and 9 use item "0" as their default. Every list built in this
                // branch contains "0", so resetting to the default always lands on a listed item.
                if (ConfigDataVar.ApplicationMode_var.GuiVal == "0"
                    || ConfigDataVar.ApplicationMode_var.GuiVal == "1"
                    || ConfigDataVar.ApplicationMode_var.GuiVal == "2"
                    || ConfigDataVar.ApplicationMode_var.GuiVal == "8"
                    || ConfigDataVar.ApplicationMode_var.GuiVal == "9")
                {
                    // DefaultValue and ProgramDefault are set together. The wizard check at the
                    // end resets to ProgramDefault.
                    ConfigDataVar.OutputFunction1_var.DefaultValue = "0";
                    ConfigDataVar.OutputFunction1_var.ProgramDefault = "0";

                    // Output 2's defaults and list are only touched when the second output is
                    // present ("1"). With any other flag value the second output is left
                    // unchanged.
                    if (ConfigDataVar.Output2PresentFlag_var.GuiVal == "1")
                    {
                        ConfigDataVar.OutputFunction2_var.DefaultValue = "0";
                        ConfigDataVar.OutputFunction2_var.ProgramDefault = "0";
                    }

                    // Each mode of the outer condition has a case here, so the drop-down list is
                    // always replaced in this branch.
                    switch (ConfigDataVar.ApplicationMode_var.GuiVal)
                    {
                        case "0":
                        case "2":
                        {
                            // Conversion flag "0" offers items 0, 1, 8 and 6.
                            if (ConfigDataVar.ConversionFlag_var.GuiVal == "0")
                            {
                                hashTbl.Add("0", GlobalHashTable.GetStringId(ConfigDataVar.OutputFunction1_var.TransmitterId, "0"));
                                hashTbl.Add("1", GlobalHashTable.GetStringId(ConfigDataVar.OutputFunction1_var.TransmitterId, "1"));
                                hashTbl.Add("8", GlobalHashTable.GetStringId(ConfigDataVar.OutputFunction1_var.TransmitterId, "8"));
                                hashTbl.Add("6", GlobalHashTable.GetStringId(ConfigDataVar.OutputFunction1_var.TransmitterId, "6"));
                                ConfigDataVar.OutputFunction1_var.UpdateHashTableForDropDownList(hashTbl);

                                if (ConfigDataVar.Output2PresentFlag_var.GuiVal == "1")
                                    ConfigDataVar.OutputFunction2_var.UpdateHashTableForDropDownList(hashTbl);
                            }
                            else
                            {
                                // Flags "1" and "2" offer 0, 1, 9 and 10. Update_ConversionFlag
                                // sets these values for unit groups that are handled alike.
                                // Example: mode "2" with flag "2" lists 0, 1, 9, 10.
                                if (ConfigDataVar.ConversionFlag_var.GuiVal == "1" || ConfigDataVar.ConversionFlag_var.GuiVal == "2")
                                {
                                    hashTbl.Add("0", GlobalHashTable.GetStringId(ConfigDataVar.OutputFunction1_var.TransmitterId, "0"));
                                    hashTbl.Add("1", GlobalHashTable.GetStringId(ConfigDataVar.OutputFunction1_var.TransmitterId, "1"));
                                    hashTbl.Add("9", GlobalHashTable.GetStringId(ConfigDataVar.OutputFunction1_var.TransmitterId, "9"));
                                    hashTbl.Add("10", GlobalHashTable.GetStringId(ConfigDataVar.OutputFunction1_var.TransmitterId, "10"));
                                    ConfigDataVar.OutputFunction1_var.UpdateHashTableForDropDownList(hashTbl);

                                    if (ConfigDataVar.Output2PresentFlag_var.GuiVal == "1")
                                        ConfigDataVar.OutputFunction2_var.UpdateHashTableForDropDownList(hashTbl);
                                }
                                else
                                {
                                    // Any other conversion flag, such as "3" or "4" from
                                    // Update_ConversionFlag, reduces the list to items 0 and 1.
                                    hashTbl.Add("0", GlobalHashTable.GetStringId(ConfigDataVar.OutputFunction1_var.TransmitterId, "0"));
                                    hashTbl.Add("1", GlobalHashTable.GetStringId(ConfigDataVar.OutputFunction1_var.TransmitterId, "1"));
                                    ConfigDataVar.OutputFunction1_var.UpdateHashTableForDropDownList(hashTbl);

                                    if (ConfigDataVar.Output2PresentFlag_var.GuiVal == "1")
                                        ConfigDataVar.OutputFunction2_var.UpdateHashTableForDropDownList(hashTbl);
                                }
                            }
                            break;
                        }

                        case "8":
                        case "9":
                        {
                            // Modes 8 and 9 get the widest lists. With flag "0" that is nine
                            // items, 0 through 8.
                            if (ConfigDataVar.ConversionFlag_var.GuiVal == "0")
                            {
                                hashTbl.Add("0", GlobalHashTable.GetStringId(ConfigDataVar.OutputFunction1_var.TransmitterId, "0"));
                                hashTbl.Add("1", GlobalHashTable.GetStringId(ConfigDataVar.OutputFunction1_var.TransmitterId, "1"));
                                hashTbl.Add("8", GlobalHashTable.GetStringId(ConfigDataVar.OutputFunction1_var.TransmitterId, "8"));
                                hashTbl.Add("6", GlobalHashTable.GetStringId(ConfigDataVar.OutputFunction1_var.TransmitterId, "6"));
                                hashTbl.Add("2", GlobalHashTable.GetStringId(ConfigDataVar.OutputFunction1_var.TransmitterId, "2"));
                                hashTbl.Add("3", GlobalHashTable.GetStringId(ConfigDataVar.OutputFunction1_var.TransmitterId, "3"));
                                hashTbl.Add("5", GlobalHashTable.GetStringId(ConfigDataVar.OutputFunction1_var.TransmitterId, "5"));
                                hashTbl.Add("4", GlobalHashTable.GetStringId(ConfigDataVar.OutputFunction1_var.TransmitterId, "4"));
                                hashTbl.Add("7", GlobalHashTable.GetStringId(ConfigDataVar.OutputFunction1_var.TransmitterId, "7"));
                                ConfigDataVar.OutputFunction1_var.UpdateHashTableForDropDownList(hashTbl);

                                if (ConfigDataVar.Output2PresentFlag_var.GuiVal == "1")
                                    ConfigDataVar.OutputFunction2_var.UpdateHashTableForDropDownList(hashTbl);
                            }
                            else
                            {
                                // With any non-zero conversion flag, modes 8 and 9 keep items 0
                                // through 4.
                                hashTbl.Add("0", GlobalHashTable.GetStringId(ConfigDataVar.OutputFunction1_var.TransmitterId, "0"));
                                hashTbl.Add("1", GlobalHashTable.GetStringId(ConfigDataVar.OutputFunction1_var.TransmitterId, "1"));
                                hashTbl.Add("2", GlobalHashTable.GetStringId(ConfigDataVar.OutputFunction1_var.TransmitterId, "2"));
                                hashTbl.Add("3", GlobalHashTable.GetStringId(ConfigDataVar.OutputFunction1_var.TransmitterId, "3"));
                                hashTbl.Add("4", GlobalHashTable.GetStringId(ConfigDataVar.OutputFunction1_var.TransmitterId, "4"));
                                ConfigDataVar.OutputFunction1_var.UpdateHashTableForDropDownList(hashTbl);

                                if (ConfigDataVar.Output2PresentFlag_var.GuiVal == "1")
                                    ConfigDataVar.OutputFunction2_var.UpdateHashTableForDropDownList(hashTbl);
                            }
                            break;
                        }

                        case "1":
                        {
                            // Mode 1 has the same lists as modes 0/2, except that it has no
                            // separate list for flags "1"/"2": any non-zero flag gives only 0 and
                            // 1.
                            if (ConfigDataVar.ConversionFlag_var.GuiVal == "0")
                            {
                                hashTbl.Add("0", GlobalHashTable.GetStringId(ConfigDataVar.OutputFunction1_var.TransmitterId, "0"));
                                hashTbl.Add("1", GlobalHashTable.GetStringId(ConfigDataVar.OutputFunction1_var.TransmitterId, "1"));
                                hashTbl.Add("8", GlobalHashTable.GetStringId(ConfigDataVar.OutputFunction1_var.TransmitterId, "8"));
                                hashTbl.Add("6", GlobalHashTable.GetStringId(ConfigDataVar.OutputFunction1_var.TransmitterId, "6"));
                                ConfigDataVar.OutputFunction1_var.UpdateHashTableForDropDownList(hashTbl);

                                if (ConfigDataVar.Output2PresentFlag_var.GuiVal == "1")
                                    ConfigDataVar.OutputFunction2_var.UpdateHashTableForDropDownList(hashTbl);
                            }
                            else
                            {
                                hashTbl.Add("0", GlobalHashTable.GetStringId(ConfigDataVar.OutputFunction1_var.TransmitterId, "0"));
                                hashTbl.Add("1", GlobalHashTable.GetStringId(ConfigDataVar.OutputFunction1_var.TransmitterId, "1"));
                                ConfigDataVar.OutputFunction1_var.UpdateHashTableForDropDownList(hashTbl);

                                if (ConfigDataVar.Output2PresentFlag_var.GuiVal == "1")
                                    ConfigDataVar.OutputFunction2_var.UpdateHashTableForDropDownList(hashTbl);
                            }
                            break;
                        }
                    }
                }
                else
                {
                    // The remaining modes default to item "2", and every list built for them
                    // contains "2". A mode value that matches no case below still gets these
                    // defaults but keeps its previous drop-down list.
                    ConfigDataVar.OutputFunction1_var.DefaultValue = "2";
                    ConfigDataVar.OutputFunction1_var.ProgramDefault = "2";
                    if (ConfigDataVar.Output2PresentFlag_var.GuiVal == "1")
                    {
                        ConfigDataVar.OutputFunction2_var.DefaultValue = "2";
                        ConfigDataVar.OutputFunction2_var.ProgramDefault = "2";
                    }

                    // Only modes 3, 4, 5, 6 and 7 rebuild the list. Example: mode "10" skips the
                    // switch with hashTbl empty, and no drop-down update is made.
                    switch (ConfigDataVar.ApplicationMode_var.GuiVal)
                    {
                        case "3":
                        case "4":
                        case "7":
                        {
                            // Modes 3, 4 and 7 offer 2, 3, 5 with flag "0" and drop item 5 for any
                            // other flag.
                            if (ConfigDataVar.ConversionFlag_var.GuiVal == "0")
                            {
                                hashTbl.Add("2", GlobalHashTable.GetStringId(ConfigDataVar.OutputFunction1_var.TransmitterId, "2"));
                                hashTbl.Add("3", GlobalHashTable.GetStringId(ConfigDataVar.OutputFunction1_var.TransmitterId, "3"));
                                hashTbl.Add("5", GlobalHashTable.GetStringId(ConfigDataVar.OutputFunction1_var.TransmitterId, "5"));
                                ConfigDataVar.OutputFunction1_var.UpdateHashTableForDropDownList(hashTbl);

                                if (ConfigDataVar.Output2PresentFlag_var.GuiVal == "1")
                                    ConfigDataVar.OutputFunction2_var.UpdateHashTableForDropDownList(hashTbl);
                            }
                            else
                            {
                                hashTbl.Add("2", GlobalHashTable.GetStringId(ConfigDataVar.OutputFunction1_var.TransmitterId, "2"));
                                hashTbl.Add("3", GlobalHashTable.GetStringId(ConfigDataVar.OutputFunction1_var.TransmitterId, "3"));
                                ConfigDataVar.OutputFunction1_var.UpdateHashTableForDropDownList(hashTbl);

                                if (ConfigDataVar.Output2PresentFlag_var.GuiVal == "1")
                                    ConfigDataVar.OutputFunction2_var.UpdateHashTableForDropDownList(hashTbl);
                            }
                            break;
                        }

                        case "5":
                        case "6":
                        {
                            // Modes 5 and 6 add items 4 and 7 to the modes 3/4/7 set when the flag
                            // is "0"; with any other flag they keep 2, 3, 4.
                            if (ConfigDataVar.ConversionFlag_var.GuiVal == "0")
                            {
                                hashTbl.Add("2", GlobalHashTable.GetStringId(ConfigDataVar.OutputFunction1_var.TransmitterId, "2"));
                                hashTbl.Add("3", GlobalHashTable.GetStringId(ConfigDataVar.OutputFunction1_var.TransmitterId, "3"));
                                hashTbl.Add("5", GlobalHashTable.GetStringId(ConfigDataVar.OutputFunction1_var.TransmitterId, "5"));
                                hashTbl.Add("4", GlobalHashTable.GetStringId(ConfigDataVar.OutputFunction1_var.TransmitterId, "4"));
                                hashTbl.Add("7", GlobalHashTable.GetStringId(ConfigDataVar.OutputFunction1_var.TransmitterId, "7"));
                                ConfigDataVar.OutputFunction1_var.UpdateHashTableForDropDownList(hashTbl);

                                if (ConfigDataVar.Output2PresentFlag_var.GuiVal == "1")
                                    ConfigDataVar.OutputFunction2_var.UpdateHashTableForDropDownList(hashTbl);
                            }
                            else
                            {
                                hashTbl.Add("2", GlobalHashTable.GetStringId(ConfigDataVar.OutputFunction1_var.TransmitterId, "2"));
                                hashTbl.Add("3", GlobalHashTable.GetStringId(ConfigDataVar.OutputFunction1_var.TransmitterId, "3"));
                                hashTbl.Add("4", GlobalHashTable.GetStringId(ConfigDataVar.OutputFunction1_var.TransmitterId, "4"));
                                ConfigDataVar.OutputFunction1_var.UpdateHashTableForDropDownList(hashTbl);

                                if (ConfigDataVar.Output2PresentFlag_var.GuiVal == "1")
                                    ConfigDataVar.OutputFunction2_var.UpdateHashTableForDropDownList(hashTbl);
                            }
                            break;
                        }
                    }

                }
            }

            // Only during the wizard, a selection that the new list no longer contains is replaced
            // by ProgramDefault. Example: item "9" chosen under flag "2", then the flag drops to
            // "0"; "9" is missing from the list, so the value becomes "0".
            if (ConfigDataVar.WizardRunning)
            {
                if (!ConfigDataVar.OutputFunction1_var.IsValueExistsInList(ConfigDataVar.OutputFunction1_var.GuiVal))
                    ConfigDataVar.OutputFunction1_var.GuiVal = ConfigDataVar.OutputFunction1_var.ProgramDefault;

                // Output 2 is checked only when present, matching the guard used when its list was
                // built.
                if (ConfigDataVar.Output2PresentFlag_var.GuiVal == "1")
                {
                    if (!ConfigDataVar.OutputFunction2_var.IsValueExistsInList(ConfigDataVar.OutputFunction2_var.GuiVal))
                        ConfigDataVar.OutputFunction2_var.GuiVal = ConfigDataVar.OutputFunction2_var.ProgramDefault;
                }
            }
        }
		#endregion

		#region CalibrationParameter
        /// <summary>
        /// This function converts the tank height, TBO and reference offset values to numbers.
        /// </summary>
        /// <param name="ConfigDataVar"></param>
        public void Update_ConversionTable(ConfigData ConfigDataVar)
		{
            double temp;

			string str = ConfigDataVar.TankHeight_var.GuiVal;
            temp = Convert.ToDouble(str);

            str = ConfigDataVar.TBO_var.GuiVal;
            // The result overwrites temp from the previous step and is not returned. The parse
            // matters only for whether it throws.
            temp = Convert.ToDouble(str);

            str = ConfigDataVar.ReferenceOffset_var.GuiVal;
            temp = Convert.ToDouble(str);
		}

        /// <summary>
        /// This function converts the tank height, TBO and reference offset values to numbers.
        /// </summary>
        /// <param name="ConfigDataVar"></param>
        public void Update_LinearizationTable(ConfigData ConfigDataVar)
        {
            double temp;

            // Same three parses, in the same order, as Update_ConversionTable, with the same
            // result: nothing is stored, and the first string that fails to parse raises an
            // exception.
            string str = ConfigDataVar.TankHeight_var.GuiVal;
            temp = Convert.ToDouble(str);

            str = ConfigDataVar.TBO_var.GuiVal;
            temp = Convert.ToDouble(str);

            str = ConfigDataVar.ReferenceOffset_var.GuiVal;
            temp = Convert.ToDouble(str);
        }
		#endregion

		#region Measurement_And_Volumes

        /// <summary>
        /// This function updates LevelVol_4mA_var variable.
        /// </summary>
        /// <param name="ConfigDataVar"></param>
        public void Update_LevelVolume4mA(ConfigData ConfigDataVar)
        {
			// Caps the 4 mA value at the current 20 mA value so the 4 mA end can't exceed the 20
			// mA end. The minimum is left as set elsewhere. Example: 20 mA = 100 limits 4 mA to at
			// most 100.
			ConfigDataVar.LevelVol_4mA_var.MaximumValue = ConfigDataVar.LevelVol_20mA_var.GuiVal;
        }

        /// <summary>
        /// This function updates LevelVol_20mA_var variable.
        /// </summary>
        /// <param name="ConfigDataVar"></param>
        public void Update_LevelVolume20mA(ConfigData ConfigDataVar)
        {
			// Mirror of the 4 mA rule: the 20 mA value may not go below the 4 mA value. Both range
			// ends are stored as the other value's GUI string. Example: 4 mA = 10 makes 10 the 20
			// mA minimum.
			ConfigDataVar.LevelVol_20mA_var.MinimumValue = ConfigDataVar.LevelVol_4mA_var.GuiVal;
            // Called after the minimum is set, so any further volume handling ("V") sees the
            // updated lower bound.
            Update_Volume_Mass(ConfigDataVar, "V", ConfigDataVar.LevelVol_20mA_var);
		}

        /// <summary>
        /// This function updates Passive_LevelVol_4mA_var variable
        /// </summary>
        /// <param name="ConfigDataVar"></param>
        public void Update_PassiveLevelVolume4mA(ConfigData ConfigDataVar)
        {
            // Only a flag of exactly "0" skips the work; any other value, including empty,
            // continues.
            if (ConfigDataVar.Output2PresentFlag_var.GuiVal == "0")
                    return;
            // Unlike the active volume 4 mA method, the passive one also pins its minimum to "0".
            // Its range becomes 0 up to the passive 20 mA value.
            ConfigDataVar.Passive_LevelVol_4mA_var.MinimumValue = "0";
            ConfigDataVar.Passive_LevelVol_4mA_var.MaximumValue = ConfigDataVar.Passive_LevelVol_20mA_var.GuiVal;
		}

        /// <summary>
        /// This function updates Passive_LevelVol_20mA_var variable
        /// </summary>
        /// <param name="ConfigDataVar"></param>
        public void Update_PassiveLevelVolume20mA(ConfigData ConfigDataVar)
        {
            if (ConfigDataVar.Output2PresentFlag_var.GuiVal == "0")
                return;
            
			// Lower bound comes from the passive 4 mA value. The "V" call follows only when the
			// second output is present.
			ConfigDataVar.Passive_LevelVol_20mA_var.MinimumValue = ConfigDataVar.Passive_LevelVol_4mA_var.GuiVal;
            Update_Volume_Mass(ConfigDataVar, "V", ConfigDataVar.Passive_LevelVol_20mA_var);
		}

        /// <summary>
        ///  This function updates LevelMass_4mA_var variable
        /// </summary>
        /// <param name="ConfigDataVar"></param>
        public void Update_LevelMass4mA(ConfigData ConfigDataVar)
        {
            // Mass 4 mA range runs from "0" up to the current 20 mA mass value.
            ConfigDataVar.LevelMass_4mA_var.MinimumValue = "0";
            ConfigDataVar.LevelMass_4mA_var.MaximumValue = ConfigDataVar.LevelMass_20mA_var.GuiVal;
		}

        /// <summary>
        /// This function updates LevelMass_20mA_var variable
        /// </summary>
        /// <param name="ConfigDataVar"></param>
        public void Update_LevelMass20mA(ConfigData ConfigDataVar)
        {
			// Same ordering rule for mass; the follow-up call passes "M" instead of the volume's
			// "V".
			ConfigDataVar.LevelMass_20mA_var.MinimumValue = ConfigDataVar.LevelMass_4mA_var.GuiVal;
            Update_Volume_Mass(ConfigDataVar, "M", ConfigDataVar.LevelMass_20mA_var);
		}

        /// <summary>
        /// This function updates Passive_LevelMass_4mA_var variable
        /// </summary>
        /// <param name="ConfigDataVar"></param>
        public void Update_PassiveLevelMass4mA(ConfigData ConfigDataVar)
        {
            // Passive mass 4 mA sets only the maximum and leaves the minimum as it was, unlike the
            // active mass method above.
            if (ConfigDataVar.Output2PresentFlag_var.GuiVal == "0")
            {
                return;
            }
            
			ConfigDataVar.Passive_LevelMass_4mA_var.MaximumValue = ConfigDataVar.Passive_LevelMass_20mA_var.GuiVal;
		}

        /// <summary>
        /// This function updates Passive_LevelMass_20mA_var variable
        /// </summary>
        /// <param name="ConfigDataVar"></param>
        public void Update_PassiveLevelMass20mA(ConfigData ConfigDataVar)
        {
            if (ConfigDataVar.Output2PresentFlag_var.GuiVal == "0")
                return;
			// Skipped along with the "M" call when the guard above returns.
			ConfigDataVar.Passive_LevelMass_20mA_var.MinimumValue = ConfigDataVar.Passive_LevelMass_4mA_var.GuiVal;
            Update_Volume_Mass(ConfigDataVar, "M", ConfigDataVar.Passive_LevelMass_20mA_var);
		}

        /// <summary>
        /// This function updates DistanceMass_4mA_var variable
        /// </summary>
        /// <param name="ConfigDataVar"></param>
        public void Update_UllageMass4mA(ConfigData ConfigDataVar)
        {
            // Ullage mass uses the DistanceMass pair. Its 4 mA range is 0 up to the 20 mA value.
            ConfigDataVar.DistanceMass_4mA_var.MinimumValue = "0";
			ConfigDataVar.DistanceMass_4mA_var.MaximumValue = ConfigDataVar.DistanceMass_20mA_var.GuiVal;
		}

        /// <summary>
		/// This function updates DistanceMass_20mA_var variable
		/// </summary>
		/// <param name="ConfigDataVar"></param>
        public void Update_UllageMass20mA(ConfigData ConfigDataVar)
        {
            // Example: DistanceMass 4 mA = 5 gives the 20 mA value a minimum of 5 before the "M"
            // call.
            ConfigDataVar.DistanceMass_20mA_var.MinimumValue = ConfigDataVar.DistanceMass_4mA_var.GuiVal;
            Update_Volume_Mass(ConfigDataVar, "M", ConfigDataVar.DistanceMass_20mA_var);
        }

        /// <summary>
        /// This function updates Passive_DistanceMass_4mA_var variable
        /// </summary>
        /// <param name="ConfigDataVar"></param>
        public void Update_PassiveUllageMass4mA(ConfigData ConfigDataVar)
        {
            if (ConfigDataVar.Output2PresentFlag_var.GuiVal == "0")
                return;
            // Passive ullage mass follows the active pattern, but runs only when the second output
            // is present.
            ConfigDataVar.Passive_DistanceMass_4mA_var.MinimumValue = "0";
            ConfigDataVar.Passive_DistanceMass_4mA_var.MaximumValue = ConfigDataVar.Passive_DistanceMass_20mA_var.GuiVal;
		}

        /// <summary>
        /// This function updates Passive_DistanceMass_20mA_var variable
        /// </summary>
        /// <param name="ConfigDataVar"></param>
        public void Update_PassiveUllageMass20mA(ConfigData ConfigDataVar)
        {
            if (ConfigDataVar.Output2PresentFlag_var.GuiVal == "0")
                return;
            
			// The passive ullage mass 20 mA minimum tracks its 4 mA value, then the "M" call runs.
			ConfigDataVar.Passive_DistanceMass_20mA_var.MinimumValue = ConfigDataVar.Passive_DistanceMass_4mA_var.GuiVal;
            Update_Volume_Mass(ConfigDataVar, "M", ConfigDataVar.Passive_DistanceMass_20mA_var);
		}

        /// <summary>
        /// This function updates DistanceVol_4mA_var variable
        /// </summary>
        /// <param name="ConfigDataVar"></param>
        public void Update_UllageVolume4mA(ConfigData ConfigDataVar)
        {
            // Ullage volume uses the DistanceVol pair and bounds its 4 mA value to 0 up to the 20
            // mA value.
            ConfigDataVar.DistanceVol_4mA_var.MinimumValue = "0";
			ConfigDataVar.DistanceVol_4mA_var.MaximumValue = ConfigDataVar.DistanceVol_20mA_var.GuiVal;
	  }

        /// <summary>
        /// This function updates DistanceVol_20mA_var variable
        /// </summary>
        /// <param name="ConfigDataVar"></param>
        public void Update_UllageVolume20mA(ConfigData ConfigDataVar)
        {
			// The 20 mA volume minimum follows the 4 mA value, then the "V" call runs.
			ConfigDataVar.DistanceVol_20mA_var.MinimumValue = ConfigDataVar.DistanceVol_4mA_var.GuiVal;
            Update_Volume_Mass(ConfigDataVar, "V", ConfigDataVar.DistanceVol_20mA_var);
		}

        /// <summary>
        /// This function updates Passive_DistanceVol_4mA_var variable
        /// </summary>
        /// <param name="ConfigDataVar"></param>
        public void Update_PassiveUllageVolume4mA(ConfigData ConfigDataVar)
        {
            if (ConfigDataVar.Output2PresentFlag_var.GuiVal == "0")
                return;
            // Passive ullage volume also pins the 4 mA minimum to "0" once the second output check
            // passes.
            ConfigDataVar.Passive_DistanceVol_4mA_var.MinimumValue = "0";
            ConfigDataVar.Passive_DistanceVol_4mA_var.MaximumValue = ConfigDataVar.Passive_DistanceVol_20mA_var.GuiVal;
		}

        /// <summary>
        /// This function updates Passive_DistanceVol_20mA_var variable
        /// </summary>
        /// <param name="ConfigDataVar"></param>
        public void Update_PassiveUllageVolume20mA(ConfigData ConfigDataVar)
        {
            if (ConfigDataVar.Output2PresentFlag_var.GuiVal == "0")
                return;

			// Lower bound from the passive 4 mA ullage volume, then the "V" call.
			ConfigDataVar.Passive_DistanceVol_20mA_var.MinimumValue = ConfigDataVar.Passive_DistanceVol_4mA_var.GuiVal;
            Update_Volume_Mass(ConfigDataVar, "V", ConfigDataVar.Passive_DistanceVol_20mA_var);
		}

        /// <summary>
        /// This function updates LayerVol_4mA_var variable
        /// </summary>
        /// <param name="ConfigDataVar"></param>
        public void Update_LayerVolume4mA(ConfigData ConfigDataVar)
        {
			// Layer volume, like level volume, sets only the 4 mA maximum.
			ConfigDataVar.LayerVol_4mA_var.MaximumValue = ConfigDataVar.LayerVol_20mA_var.GuiVal;
        }

        /// <summary>
        /// This function updates LayerVol_20mA_var variable
        /// </summary>
        /// <param name="ConfigDataVar"></param>
        public void Update_LayerVolume20mA(ConfigData ConfigDataVar)
        {
			// The layer 20 mA minimum follows its 4 mA value before the "V" call.
			ConfigDataVar.LayerVol_20mA_var.MinimumValue = ConfigDataVar.LayerVol_4mA_var.GuiVal;
            Update_Volume_Mass(ConfigDataVar, "V", ConfigDataVar.LayerVol_20mA_var);
		}

        /// <summary>
        /// This function updates Passive_LayerVol_4mA_var variable
        /// </summary>
        /// <param name="ConfigDataVar"></param>
        public void Update_PassiveLayerVolume4mA(ConfigData ConfigDataVar)
        {
            if (ConfigDataVar.Output2PresentFlag_var.GuiVal == "0")
                return;

			// Passive layer 4 mA maximum follows the passive 20 mA value; the minimum is not
			// touched.
			ConfigDataVar.Passive_LayerVol_4mA_var.MaximumValue = ConfigDataVar.Passive_LayerVol_20mA_var.GuiVal;
		}

        /// <summary>
        /// This function updates Passive_LayerVol_20mA_var variable
        /// </summary>
        /// <param name="ConfigDataVar"></param>
        public void Update_PassiveLayerVolume20mA(ConfigData ConfigDataVar)
        {
            if (ConfigDataVar.Output2PresentFlag_var.GuiVal == "0")
                return;
			// Skipped together with the "V" call when the second output flag is "0".
			ConfigDataVar.Passive_LayerVol_20mA_var.MinimumValue = ConfigDataVar.Passive_LayerVol_4mA_var.GuiVal;
            Update_Volume_Mass(ConfigDataVar, "V", ConfigDataVar.Passive_LayerVol_20mA_var);
		}

        /// <summary>
        /// Has an empty body; calling it leaves ConfigDataVar unchanged.
        /// </summary>
        public void Update_CustomLengthUnit(ConfigData ConfigDataVar)
        {
        }

        /// <summary>
        /// This function calculates ConversionFlag value based on Unit, displayed on Density Screen.
        /// </summary>
        /// <param name="ConfigDataVar"></param>
        public void Update_ConversionFlag(ConfigData ConfigDataVar)
        {
            // The unit code picks one of four groups: this six-code group, a four-code group, code
            // "242", and everything else. Each group sets a conversion flag, and outside the
            // wizard the conversion table type as well. No group changes anything when
            // _IsNotUnBundle is false.
            if (ConfigDataVar.Table_ConversionUnit_var.GuiVal == "43"
                || ConfigDataVar.Table_ConversionUnit_var.GuiVal == "40"
                || ConfigDataVar.Table_ConversionUnit_var.GuiVal == "42"
                || ConfigDataVar.Table_ConversionUnit_var.GuiVal == "41"
                || ConfigDataVar.Table_ConversionUnit_var.GuiVal == "112"
				|| ConfigDataVar.Table_ConversionUnit_var.GuiVal == "46")
            {
                // With _IsNotUnBundle false, neither the flag nor the table type changes for this
                // unit group.
                if (_IsNotUnBundle)
                {
                    if (Convert.ToDouble(ConfigDataVar.Density_var.GuiVal) > 0.0)
                    {
                        // Positive density gives flag "2". Example: density "0.8" gives flag "2",
                        // and outside the wizard table type "1". In modes 0/2 this flag makes
                        // Update_OutputFunctions offer items 9 and 10.
                        ConfigDataVar.ConversionFlag_var.GuiValWithDependency = "2";
						// During the wizard only the flag is updated; the table type is changed
						// only outside it.
						if (!ConfigDataVar.WizardRunning)
							ConfigDataVar.ConversionTableType_var.GuiVal = "1";
					}
					else
					{
						// Zero or negative density gives flag "0" and, outside the wizard, table
						// type "0".
						ConfigDataVar.ConversionFlag_var.GuiValWithDependency = "0";
						if (!ConfigDataVar.WizardRunning)
							ConfigDataVar.ConversionTableType_var.GuiVal = "0";
					}
				}
            }
            else if (ConfigDataVar.Table_ConversionUnit_var.GuiVal == "62"
                || ConfigDataVar.Table_ConversionUnit_var.GuiVal == "61"
                || ConfigDataVar.Table_ConversionUnit_var.GuiVal == "64"
				|| ConfigDataVar.Table_ConversionUnit_var.GuiVal == "65")
			{
				if (_IsNotUnBundle)
                {
					// This group always gives flag "1" and table type "1", whatever the density.
					ConfigDataVar.ConversionFlag_var.GuiValWithDependency = "1";
					if (!ConfigDataVar.WizardRunning)
						ConfigDataVar.ConversionTableType_var.GuiVal = "1";
				}
			}
            else if (ConfigDataVar.Table_ConversionUnit_var.GuiVal == "242")
            {
                if (_IsNotUnBundle)
                {
                    // Unit "242" gives flag "3" and table type "3". Update_OutputFunctions handles
                    // flag "3" like any other non-zero flag that isn't "1" or "2".
                    ConfigDataVar.ConversionFlag_var.GuiValWithDependency = "3";
					if (!ConfigDataVar.WizardRunning)
						ConfigDataVar.ConversionTableType_var.GuiVal = "3";
				}
			}
			else
			{
				if (_IsNotUnBundle)
                {
					// Every unit code not listed above gives flag "4" and, outside the wizard,
					// table type "4".
					ConfigDataVar.ConversionFlag_var.GuiValWithDependency = "4";
					if (!ConfigDataVar.WizardRunning)
						ConfigDataVar.ConversionTableType_var.GuiVal = "4";
				}
			}
		}
		#endregion
	}
}
