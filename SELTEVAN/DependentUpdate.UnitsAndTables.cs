/*
 * Keeps unit, conversion-table and probe parameters consistent when one of them changes. Each
 * public method reads the current GuiVal strings of some ConfigData parameters and rewrites
 * dependent state on other parameters: flags, custom-unit name and factor, minimum and maximum
 * limits, drop-down contents, or table element counts. Unit choices are compared as string codes,
 * so membership in a group of codes decides the branch. Several methods branch on
 * GlobalVar.NewDependencies or on the _IsNotUnBundle field, either delegating to an _Old variant
 * or skipping writes. Methods that change a unit end by refreshing every parameter registered
 * under that unit, and the tag and polling-address methods also push values into the shared
 * MainDTM GlobalData.
 */
using System;
using System.Collections;
using com.obdavio.dtmgen.csguilib;
using com.obdavio.dtmgen.DTMOm;
using com.obdavio.dtmgen.DTMUtil;

namespace SELTEVAN
{
    public partial class DependentUpdate
    {
        /// <summary>
        /// Derives ConversionFlag from the table conversion unit code. The six codes commented as
        /// volume units give "2" or "0", the four mass codes give "1", 242 gives "3", and any other
        /// code (including null or empty) gives "4". Every write sits inside an _IsNotUnBundle
        /// check, so when that field is false nothing changes. Example: unit "43", density "1.2"
        /// and table type "1" give "2". The same values with density "0" give "0".
        /// </summary>
        public void Update_ConversionFlag_Old(ConfigData ConfigDataVar)
        {
            if (ConfigDataVar.Table_ConversionUnit_var.GuiVal == "43" || //"m3"
                    ConfigDataVar.Table_ConversionUnit_var.GuiVal == "40" || //"in3"
                    ConfigDataVar.Table_ConversionUnit_var.GuiVal == "42" || //"bbl uk"
                    ConfigDataVar.Table_ConversionUnit_var.GuiVal == "41" || //"bbl us"
                    ConfigDataVar.Table_ConversionUnit_var.GuiVal == "112" || //"ft3"
                    ConfigDataVar.Table_ConversionUnit_var.GuiVal == "46")//"gal uk"
            {
                if (_IsNotUnBundle)
                {
                    if (Convert.ToDouble(ConfigDataVar.Density_var.GuiVal) > 0)
                    {
                        if (ConfigDataVar.ConversionTableType_var.GuiVal == "1")//"Volume (at base conditions)"
                        {
                            ConfigDataVar.ConversionFlag_var.GuiValWithDependency = "2";
                        }
                        else
                        {
                            ConfigDataVar.ConversionFlag_var.GuiValWithDependency = "0";
                        }
                    }
                    else
                    {
                        ConfigDataVar.ConversionFlag_var.GuiValWithDependency = "0";
                    }
                }
            }
            else if (ConfigDataVar.Table_ConversionUnit_var.GuiVal == "62" || //"kg"
                ConfigDataVar.Table_ConversionUnit_var.GuiVal == "61" || //"lb"
                ConfigDataVar.Table_ConversionUnit_var.GuiVal == "64" || //"st"
                ConfigDataVar.Table_ConversionUnit_var.GuiVal == "65")// "t"  
            {
                if (_IsNotUnBundle)
                {
                    ConfigDataVar.ConversionFlag_var.GuiValWithDependency = "1";
                }
            }
            else if (ConfigDataVar.Table_ConversionUnit_var.GuiVal == "242")//"Custom".
            {
                if (_IsNotUnBundle)
                {
                    ConfigDataVar.ConversionFlag_var.GuiValWithDependency = "3";
                }
            }
            else
            {
                if (_IsNotUnBundle)
                {
                    ConfigDataVar.ConversionFlag_var.GuiValWithDependency = "4";
                }
            }
        }

        /// <summary>
        /// First the custom-unit state is set from code 242, copying the name and ratio. Next the
        /// display format and the nozzle-diameter unit are chosen. Finally every parameter bound to
        /// either unit is refreshed. A length code outside both nozzle lists leaves the nozzle unit
        /// as it was, but the nozzle parameters are still refreshed.
        /// </summary>
        public void Update_LengthUnit(ConfigData ConfigDataVar)
        {
            if (ConfigDataVar.Length_Unit_var.GuiVal == "242")//"Custom"
            {
                ConfigDataVar.Length_Unit_var.IsCustomUnit = true;
                ConfigDataVar.Length_Unit_var.CustomUnitName = ConfigDataVar.Custom_Unit_var.GuiVal;
                // Convert.ToSingle throws if the ratio text is not numeric, and the exception is
                // not caught here. By that point IsCustomUnit and CustomUnitName are already
                // updated.
                ConfigDataVar.Length_Unit_var.CustomUnitFactor = Convert.ToSingle(ConfigDataVar.Custom_Length_Ratio_var.GuiVal);
            }
            else
            {
                ConfigDataVar.Length_Unit_var.IsCustomUnit = false;
            }
            // Codes 240 and 241 get the "##" pattern. Every other code, custom included, shows two
            // fixed decimals through "F2".
            if (ConfigDataVar.Length_Unit_var.GuiVal == "240" || ConfigDataVar.Length_Unit_var.GuiVal == "241")//millimeters//micrometer
            {
                ConfigDataVar.Length_Unit_var.Format = "##";
            }
            else
            {
                ConfigDataVar.Length_Unit_var.Format = "F2";
            }
            if (ConfigDataVar.Length_Unit_var.GuiVal == "45" || ConfigDataVar.Length_Unit_var.GuiVal == "48" ||
               ConfigDataVar.Length_Unit_var.GuiVal == "49" || ConfigDataVar.Length_Unit_var.GuiVal == "242")//"in" "ft" "cm" "custom"
            {
                ConfigDataVar.NozzleDia_Unit_var.GuiVal = "49"; //"cm"
            }
            else if (ConfigDataVar.Length_Unit_var.GuiVal == "44" || ConfigDataVar.Length_Unit_var.GuiVal == "240" || ConfigDataVar.Length_Unit_var.GuiVal == "241" || ConfigDataVar.Length_Unit_var.GuiVal == "47")//"inmm" "mm" "M" "inm"
            {
                ConfigDataVar.NozzleDia_Unit_var.GuiVal = "47";//"inm"
            }
            // ParametersWithThisUnit is indexed and cast element by element. Any entry that is not
            // a BaseConfigParam raises InvalidCastException and stops the remaining refreshes.
            for (int i = 0; i < ConfigDataVar.NozzleDia_Unit_var.ParametersWithThisUnit.Count; i++)
            {
                ((BaseConfigParam)ConfigDataVar.NozzleDia_Unit_var.ParametersWithThisUnit[i]).UpdateParameterWhenUnitHasChanged();
            }
            for (int i = 0; i < ConfigDataVar.Length_Unit_var.ParametersWithThisUnit.Count; i++)
            {
                ((BaseConfigParam)ConfigDataVar.Length_Unit_var.ParametersWithThisUnit[i]).UpdateParameterWhenUnitHasChanged();
            }

        }

        /// <summary>
        /// Clamps the custom length ratio up to its minimum, then pushes the ratio as the custom
        /// factor to whichever length units are currently custom. Non-custom units get factor 1.
        /// Example: ratio "0.0005" with minimum "0.001" is replaced by "0.001" before any factor is
        /// set. Only the lower bound is enforced here. The comparison parses both strings as
        /// doubles.
        /// </summary>
        public void Update_ValuesDependentOnLengthCustomUnit(ConfigData ConfigDataVar)
        {
            if (Convert.ToDouble(ConfigDataVar.Custom_Length_Ratio_var.GuiVal) < Convert.ToDouble(ConfigDataVar.Custom_Length_Ratio_var.MinimumValue))
            {
				ConfigDataVar.Custom_Length_Ratio_var.GuiVal = ConfigDataVar.Custom_Length_Ratio_var.MinimumValue;
                // Follows the direct GuiVal write, as the other methods in this file do after
                // rewriting a value or its limits.
                ConfigDataVar.Custom_Length_Ratio_var.SetValueType();
            }

            // Relies on IsCustomUnit having been set earlier by Update_LengthUnit. This method
            // does not inspect the unit code itself.
            if (ConfigDataVar.Length_Unit_var.IsCustomUnit)//"Custom"
            {
                ConfigDataVar.Length_Unit_var.CustomUnitFactor = Convert.ToSingle(ConfigDataVar.Custom_Length_Ratio_var.GuiVal);
            }
            else
            {
                ConfigDataVar.Length_Unit_var.CustomUnitFactor = 1;
            }

            // The table length unit and the linearization table share one factor, so both are set
            // together from the same ratio.
            if (ConfigDataVar.Table_LengthUnit_var.IsCustomUnit)//"Custom"
            {
                ConfigDataVar.Table_LengthUnit_var.CustomUnitFactor = Convert.ToSingle(ConfigDataVar.Custom_Length_Ratio_var.GuiVal);
				ConfigDataVar.LinearizationTable_var.CustomUnitFactor = Convert.ToSingle(ConfigDataVar.Custom_Length_Ratio_var.GuiVal);
            }
            else
            {
                ConfigDataVar.Table_LengthUnit_var.CustomUnitFactor = 1;
				ConfigDataVar.LinearizationTable_var.CustomUnitFactor = 1;
            }
        }

        /// <summary>
        /// Copies the current custom unit name onto each length unit that is flagged custom. Only
        /// the main length unit triggers a refresh of its bound parameters. The table side just
        /// receives the name on the table unit and the linearization table.
        /// </summary>
        public void Update_CustomUnit(ConfigData ConfigDataVar)
        {
            if (ConfigDataVar.Length_Unit_var.IsCustomUnit)
            {
                ConfigDataVar.Length_Unit_var.CustomUnitName = ConfigDataVar.Custom_Unit_var.GuiVal;
                for (int i = 0; i < ConfigDataVar.Length_Unit_var.ParametersWithThisUnit.Count; i++)
                {
                    ((BaseConfigParam)ConfigDataVar.Length_Unit_var.ParametersWithThisUnit[i]).UpdateParameterWhenUnitHasChanged();
                }
            }

            if (ConfigDataVar.Table_LengthUnit_var.IsCustomUnit)
            {
                ConfigDataVar.Table_LengthUnit_var.CustomUnitName = ConfigDataVar.Custom_Unit_var.GuiVal;
				ConfigDataVar.LinearizationTable_var.CustomUnitName = ConfigDataVar.Custom_Unit_var.GuiVal;

            }
        }

        //############################Dependent update  ################################//
        public void Update_TagNumberDisplay(ConfigData ConfigDataVar, MainDTM instMain)
        {
            // Acts only when the tag text is non-empty. It stores the tag as the DTM tag and asks
            // each open window to refresh its "MISC_Device_Tag" state, skipping null entries.
            // Last, it raises the online-state event, so listeners run after the windows have
            // updated.
            if (ConfigDataVar.TagNumber_var.GuiVal != null &&
            ConfigDataVar.TagNumber_var.GuiVal != "" &&
            ConfigDataVar.TagNumber_var.GuiVal != string.Empty)
            {
                instMain.GlobalData.DTMTag = ConfigDataVar.TagNumber_var.GuiVal;
                // Iterates the array returned by ToArray rather than the list itself.
                foreach (WinBase wb in instMain.GlobalData.OpenedWindowList.ToArray())
                {
                    if (wb != null)
                    {
                        wb.UpdateState("MISC_Device_Tag");
                    }
                }
                instMain.GlobalData.RaiseOnOnlineStateChangedEvent();
            }
        }

        public void Update_HARTAddressDisplay(ConfigData ConfigDataVar, MainDTM instMain)
        {
            // Under new dependencies a set WHG status flag disables and invalidates the address
            // field without touching the polling address. Otherwise the field is re-enabled and a
            // non-empty address becomes the polling address. The flag is read through the
            // _instMain field, while the address is written through the instMain argument.
            if (GlobalVar.NewDependencies)
            {
                if (_instMain.GlobalData.WHGStatusFlag == true)
                {
                    ConfigDataVar.HARTAddress_var.IsEnabled = false;
                    ConfigDataVar.HARTAddress_var.IsValid = false;
                }
                else
                {
                    ConfigDataVar.HARTAddress_var.IsValid = true;
                    ConfigDataVar.HARTAddress_var.IsEnabled = true;
                    if (ConfigDataVar.HARTAddress_var.GuiVal != null &&
                        ConfigDataVar.HARTAddress_var.GuiVal != "" &&
                        ConfigDataVar.HARTAddress_var.GuiVal != string.Empty)
                    {
                        instMain.GlobalData.DTMPollingAddress = ConfigDataVar.HARTAddress_var.GuiVal;
                    }
                }
            }
            else
            {
                Update_HARTAddressDisplay_Old(ConfigDataVar, instMain);
            }
        }

        /// <summary>
        /// Copies a non-empty HART address into the global polling address. Enabled and valid
        /// states are left alone. An empty or null address keeps the previous polling address.
        /// </summary>
        public void Update_HARTAddressDisplay_Old(ConfigData ConfigDataVar, MainDTM instMain)
        {
            if (ConfigDataVar.HARTAddress_var.GuiVal != null &&
                ConfigDataVar.HARTAddress_var.GuiVal != "" &&
                ConfigDataVar.HARTAddress_var.GuiVal != string.Empty)
            {
                instMain.GlobalData.DTMPollingAddress = ConfigDataVar.HARTAddress_var.GuiVal;
            }
        }
		
		/// <summary>
		/// Mirrors the table length unit into LinearTableUnit (its custom flag and its value), then
		/// sets the custom flag, factor and name on the table length unit itself.
		/// </summary>
		public void Update_TableLengthUnitProperties(ConfigData ConfigDataVar)
		{
			if (ConfigDataVar.Table_LengthUnit_var.GuiVal != null)
			{
				if (ConfigDataVar.Table_LengthUnit_var.GuiVal == "242")//"Custom"
				{
					ConfigDataVar.LinearTableUnit_var.IsCustomUnit = true;
				}
				else
				{
					ConfigDataVar.LinearTableUnit_var.IsCustomUnit = false;
				}

				// Skipped when GuiVal is null, so LinearTableUnit keeps its previous value and
				// custom flag in that case.
				ConfigDataVar.LinearTableUnit_var.GuiValWithDependency = ConfigDataVar.Table_LengthUnit_var.GuiVal;
			}

			// A null GuiVal does not equal "242" and lands in the else branch, clearing the custom
			// flag.
			if (ConfigDataVar.Table_LengthUnit_var.GuiVal == "242")//"Custom"
			{
				// IsCustomUnit is set before the ratio is parsed. If Convert.ToSingle throws, the
				// flag stays true, while the factor and name keep their old values and the error
				// is only logged.
				try
				{
					ConfigDataVar.Table_LengthUnit_var.IsCustomUnit = true;
					ConfigDataVar.Table_LengthUnit_var.CustomUnitFactor = Convert.ToSingle(ConfigDataVar.Custom_Length_Ratio_var.GuiVal);
					ConfigDataVar.Table_LengthUnit_var.CustomUnitName = ConfigDataVar.Custom_Unit_var.GuiVal;
				}
				catch (Exception ex)
				{
					DTMPrintMessage.LogError("", ex.Message);
				}
			}
			else
			{
				ConfigDataVar.Table_LengthUnit_var.IsCustomUnit = false;
			}
		}
		
		/// <summary>
		/// Maps the table conversion unit to a storage unit: the six volume codes store as "liter"
		/// and the four mass codes as "kg", both marked non-custom. Code 242 only sets the custom
		/// flag and leaves StorageUnitForTableUnit as it was. Any other code, empty, or null,
		/// matches no case and changes nothing.
		/// </summary>
		public void Update_TableConvUnitProperties(ConfigData ConfigDataVar)
		{
			if(ConfigDataVar.Table_ConversionUnit_var.GuiVal != "")
			{
			switch(ConfigDataVar.Table_ConversionUnit_var.GuiVal)
			{
                case "43": case "46" : case "112" : case "42" : case "41" : case "40" :
                    ConfigDataVar.Table_ConversionUnit_var.StorageUnitForTableUnit = "liter";
					ConfigDataVar.Table_ConversionUnit_var.IsCustomUnit = false; break;
				case "65" : case "61" : case "62" : case "64" :
					ConfigDataVar.Table_ConversionUnit_var.StorageUnitForTableUnit = "kg";
					ConfigDataVar.Table_ConversionUnit_var.IsCustomUnit = false; break;

				case "242" : ConfigDataVar.Table_ConversionUnit_var.IsCustomUnit = true; break;
			}
			}
		}

        /// <summary>
        /// Copies the device custom conversion unit name into the table unit only when it is
        /// non-empty. Clearing the source field therefore keeps the last non-empty name.
        /// </summary>
        public void Update_TableCustomConvUnitName(ConfigData ConfigDataVar)
        {
            string _tempval = ConfigDataVar.DevCustomConvUnit_var.GuiVal;
            if (_tempval != null &&
                _tempval != "" &&
                _tempval != string.Empty )
            {
                ConfigDataVar.Table_ConversionUnit_var.CustomUnitName = _tempval;
            }
        }

		/// <summary>
		/// Replaces the table-type drop-down with entries "0", "1" and "3", labelled through
		/// GlobalHashTable for this transmitter. ConvTypeAddNone below builds the same list plus
		/// "4". Calling one or the other switches that option on or off.
		/// </summary>
		public void ConvTypeRemoveNone(ConfigData ConfigDataVar)
		{
			if (ConfigDataVar != null)
			{
				Hashtable _convtablehash = new Hashtable();
				_convtablehash.Add("0", GlobalHashTable.GetStringId(ConfigDataVar.ConversionTableType_var.TransmitterId, "0"));
				_convtablehash.Add("1", GlobalHashTable.GetStringId(ConfigDataVar.ConversionTableType_var.TransmitterId, "1"));
				_convtablehash.Add("3", GlobalHashTable.GetStringId(ConfigDataVar.ConversionTableType_var.TransmitterId, "3"));

				ConfigDataVar.ConversionTableType_var.UpdateHashTableForDropDownList(_convtablehash);
			}
		}

		public void ConvTypeAddNone(ConfigData ConfigDataVar)
		{
			if (ConfigDataVar != null)
			{
				Hashtable _convtablehash = new Hashtable();
				_convtablehash.Add("0", GlobalHashTable.GetStringId(ConfigDataVar.ConversionTableType_var.TransmitterId, "0"));
				_convtablehash.Add("1", GlobalHashTable.GetStringId(ConfigDataVar.ConversionTableType_var.TransmitterId, "1"));
				_convtablehash.Add("3", GlobalHashTable.GetStringId(ConfigDataVar.ConversionTableType_var.TransmitterId, "3"));
				_convtablehash.Add("4", GlobalHashTable.GetStringId(ConfigDataVar.ConversionTableType_var.TransmitterId, "4"));

				ConfigDataVar.ConversionTableType_var.UpdateHashTableForDropDownList(_convtablehash);

			}
		}

        /// <summary>
        /// Delegates to Update_ConvFlag_Old with no other logic.
        /// </summary>
        public void Update_ConvFlag(ConfigData ConfigDataVar)
        {
			Update_ConvFlag_Old(ConfigDataVar);
		}

        /// <summary>
        /// Works in two stages. While the wizard runs, it first derives ConversionFlag from the
        /// table type and, if the current unit is not offered, falls back to a default unit. Then,
        /// in every mode, it rebuilds the unit drop-down and ProgramDefault for the current table
        /// type. Example: type "1" with density "0" gives flag "1", fallback "61", and a list of
        /// the four mass codes with default "61".
        /// </summary>
        public void Update_ConvFlag_Old(ConfigData ConfigDataVar)
        {
            Hashtable _convtableunit = new Hashtable();

            if (ConfigDataVar.WizardRunning)
            {
                string str2 = string.Empty;

                ConfigDataVar.ConversionTableType_var.GetGuiVal(out str2);

                // Any table type other than "0", "1" or "3" leaves ConversionFlag unchanged.
                if (str2 == "0")
                {
                    ConfigDataVar.ConversionFlag_var.GuiVal = "0";//"volume";
                }
                if (str2 == "1")
                {
                    if (Convert.ToDouble(ConfigDataVar.Density_var.GuiVal) != 0)
                    {
                        ConfigDataVar.ConversionFlag_var.GuiVal = "0";//"volume";
                    }
                    else
                    {
                        ConfigDataVar.ConversionFlag_var.GuiVal = "1";//"mass";
                    }
                }
                // Type "3" has no fallback unit in the block below. The rebuild further down
                // offers only 242 for it.
                if (str2 == "3")
                {
                    ConfigDataVar.ConversionFlag_var.GuiVal = "3";//"volume";
                }// this will take care of 57 to 59.

                // The membership test runs against the drop-down as it stands before the rebuild
                // later in this method, so it reflects the previous table type's list.
                if (!ConfigDataVar.Table_ConversionUnit_var.IsValueExistsInList(ConfigDataVar.Table_ConversionUnit_var.GuiVal))
                {
                    if (str2 == "0")
                    {
                        ConfigDataVar.Table_ConversionUnit_var.GuiVal = "43";//"m3";
                    }
                    if (str2 == "1")
                    {
                        if (Convert.ToDouble(ConfigDataVar.Density_var.GuiVal) != 0)
                        {
                            ConfigDataVar.Table_ConversionUnit_var.GuiVal = "43";//"m3";
                        }
                        else
                        {
                            ConfigDataVar.Table_ConversionUnit_var.GuiVal = "61";//"lb";
                        }
                    }
                }
            }

            // Compares ConversionTableType_var.GuiVal directly, while the wizard stage above read
            // the value through GetGuiVal.
            if (ConfigDataVar.ConversionTableType_var.GuiVal == "0")//"Standard"
            {
                _convtableunit.Add("112", GlobalHashTable.GetStringId(ConfigDataVar.Table_ConversionUnit_var.TransmitterId, "112"));
                _convtableunit.Add("43", GlobalHashTable.GetStringId(ConfigDataVar.Table_ConversionUnit_var.TransmitterId, "43"));
                _convtableunit.Add("41", GlobalHashTable.GetStringId(ConfigDataVar.Table_ConversionUnit_var.TransmitterId, "41"));
                _convtableunit.Add("42", GlobalHashTable.GetStringId(ConfigDataVar.Table_ConversionUnit_var.TransmitterId, "42"));
                _convtableunit.Add("40", GlobalHashTable.GetStringId(ConfigDataVar.Table_ConversionUnit_var.TransmitterId, "40"));
                _convtableunit.Add("46", GlobalHashTable.GetStringId(ConfigDataVar.Table_ConversionUnit_var.TransmitterId, "46"));
                ConfigDataVar.Table_ConversionUnit_var.ProgramDefault = "43";
                ConfigDataVar.Table_ConversionUnit_var.UpdateHashTableForDropDownList(_convtableunit);
            }
            else if (ConfigDataVar.ConversionTableType_var.GuiVal == "1")//"Additional"
            {
                // Any nonzero density, negative included, selects the volume list.
                // Update_ConversionFlag_Old instead tests density greater than zero, so a negative
                // density is treated differently there.
                if (Convert.ToDouble(ConfigDataVar.Density_var.GuiVal) != 0)
                {
                    _convtableunit.Add("112", GlobalHashTable.GetStringId(ConfigDataVar.Table_ConversionUnit_var.TransmitterId, "112"));
                    _convtableunit.Add("43", GlobalHashTable.GetStringId(ConfigDataVar.Table_ConversionUnit_var.TransmitterId, "43"));
                    _convtableunit.Add("41", GlobalHashTable.GetStringId(ConfigDataVar.Table_ConversionUnit_var.TransmitterId, "41"));
                    _convtableunit.Add("42", GlobalHashTable.GetStringId(ConfigDataVar.Table_ConversionUnit_var.TransmitterId, "42"));
                    _convtableunit.Add("40", GlobalHashTable.GetStringId(ConfigDataVar.Table_ConversionUnit_var.TransmitterId, "40"));
                    _convtableunit.Add("46", GlobalHashTable.GetStringId(ConfigDataVar.Table_ConversionUnit_var.TransmitterId, "46"));
                    ConfigDataVar.Table_ConversionUnit_var.ProgramDefault = "43";
                }                                                                                      
                else                                                                                 
                {
                    _convtableunit.Add("65", GlobalHashTable.GetStringId(ConfigDataVar.Table_ConversionUnit_var.TransmitterId, "65"));
                    _convtableunit.Add("61", GlobalHashTable.GetStringId(ConfigDataVar.Table_ConversionUnit_var.TransmitterId, "61"));
                    _convtableunit.Add("62", GlobalHashTable.GetStringId(ConfigDataVar.Table_ConversionUnit_var.TransmitterId, "62"));
                    _convtableunit.Add("64", GlobalHashTable.GetStringId(ConfigDataVar.Table_ConversionUnit_var.TransmitterId, "64"));
                    ConfigDataVar.Table_ConversionUnit_var.ProgramDefault = "61";
                }
                ConfigDataVar.Table_ConversionUnit_var.UpdateHashTableForDropDownList(_convtableunit);
            }
            else if (ConfigDataVar.ConversionTableType_var.GuiVal == "3")//"Volume Engineering"
            {
                _convtableunit.Add("242", GlobalHashTable.GetStringId(ConfigDataVar.Table_ConversionUnit_var.TransmitterId, "242"));
                ConfigDataVar.Table_ConversionUnit_var.UpdateHashTableForDropDownList(_convtableunit);
                ConfigDataVar.Table_ConversionUnit_var.ProgramDefault = "242";
            }
            // Runs for every table type. Types outside "0", "1" and "3" keep the old list and
            // default.
            ConfigDataVar.Table_ConversionUnit_var.SetValueType();
        }

        /// <summary>
        /// During the wizard, UseDensity "0" forces density to "0" and disables it, and "1" only
        /// re-enables it. A zero density then steers Update_ConvFlag_Old to the mass units. Outside
        /// the wizard, volume units enable density and mass units disable it. Other codes, such as
        /// 242, leave the enabled state unchanged.
        /// </summary>
        public void Update_DensityValue(ConfigData ConfigDataVar)
        {
            if (ConfigDataVar.WizardRunning)
            {
                string str2 = string.Empty;

                ConfigDataVar.UseDensity_var.GetGuiVal(out str2);

                if (str2 == "0")
                {
                    ConfigDataVar.Density_var.GuiVal = "0";
                    ConfigDataVar.Density_var.IsEnabled = false;
                }
                else if (str2 == "1")
                {
                    ConfigDataVar.Density_var.IsEnabled = true;
                }
            }
            else
            {
                if ((ConfigDataVar.Table_ConversionUnit_var.GuiVal == "43") || //"m3"
                                            (ConfigDataVar.Table_ConversionUnit_var.GuiVal == "40") || //"in3"
                                            (ConfigDataVar.Table_ConversionUnit_var.GuiVal == "42") || //"bbl uk"
                                            (ConfigDataVar.Table_ConversionUnit_var.GuiVal == "41") || //"bbl us"
                                            (ConfigDataVar.Table_ConversionUnit_var.GuiVal == "112") || //"ft3"
                                            (ConfigDataVar.Table_ConversionUnit_var.GuiVal == "46"))//"gal uk"
                {
                    ConfigDataVar.Density_var.IsEnabled = true;
                }
                else if ((ConfigDataVar.Table_ConversionUnit_var.GuiVal == "62") || //"kg"
                            (ConfigDataVar.Table_ConversionUnit_var.GuiVal == "61") || //"lb"
                            (ConfigDataVar.Table_ConversionUnit_var.GuiVal == "64") || //"st"
                            (ConfigDataVar.Table_ConversionUnit_var.GuiVal == "65"))// "t"
                {
                    ConfigDataVar.Density_var.IsEnabled = false;
                }
            }
        }

        /// <summary>
        /// Function to check whether the value exist in the linearization table or not, even previously conversiontable(53)
        /// was also checked for the same.
        /// </summary>
        private bool ValueExistInConversionTable(ConfigData ConfigDataVar) 
        {
            // Returns true only when the table has at least one element and cells (0,0) and (0,1)
            // both hold non-empty text. Cell (0,0) is not read when the element count is zero or
            // less, because && stops early.
            if (ConfigDataVar.ConversionTable_var.NumberOfElements > 0 &&
            ConfigDataVar.ConversionTable_var.GetGuiVal(0, 0) != string.Empty &&
            ConfigDataVar.ConversionTable_var.GetGuiVal(0, 0) != null &&
            ConfigDataVar.ConversionTable_var.GetGuiVal(0, 0) != "" &&
            ConfigDataVar.ConversionTable_var.GetGuiVal(0, 1) != string.Empty &&
            ConfigDataVar.ConversionTable_var.GetGuiVal(0, 1) != null &&
            ConfigDataVar.ConversionTable_var.GetGuiVal(0, 1) != "")
                return true;

            return false;
        }

        /// <summary>
        /// Under new dependencies the threshold keeps its magnitude, while its sign and limits
        /// follow the pulse. Pulse "1" allows 0 to 1250 and stores the absolute value. Pulse "2"
        /// allows -1250 to 0 and stores the negated value. Pulse "0" allows either sign and keeps
        /// the value. Example: "-300" becomes "300" with pulse "1" and stays "-300" with pulse "2".
        /// The field is always enabled.
        /// </summary>
        public void Update_ProbeEndThreshold(ConfigData ConfigDataVar)
        {
            if (GlobalVar.NewDependencies)
            {
                // Convert.ToSingle throws on non-numeric text before any limit is changed. The
                // value is written back with float ToString, which uses the current culture.
                float _nProbeEndThreshold = Convert.ToSingle(ConfigDataVar.N_ProbeEndThreshold1_var.GuiVal);
                _nProbeEndThreshold = Math.Abs(_nProbeEndThreshold);
                if (ConfigDataVar.ProbeEndPulse_var.GuiVal == "1")
                {
                    ConfigDataVar.N_ProbeEndThreshold1_var.MinimumValue = "0";
                    ConfigDataVar.N_ProbeEndThreshold1_var.MaximumValue = "1250";
                    ConfigDataVar.N_ProbeEndThreshold1_var.GuiVal = _nProbeEndThreshold.ToString();
                }
                else if (ConfigDataVar.ProbeEndPulse_var.GuiVal == "2")
                {
                    ConfigDataVar.N_ProbeEndThreshold1_var.MinimumValue = "-1250";
                    ConfigDataVar.N_ProbeEndThreshold1_var.MaximumValue = "0";
                    _nProbeEndThreshold = _nProbeEndThreshold * -1;
                    ConfigDataVar.N_ProbeEndThreshold1_var.GuiVal = _nProbeEndThreshold.ToString();
                }
                else if (ConfigDataVar.ProbeEndPulse_var.GuiVal == "0")
                {
                    ConfigDataVar.N_ProbeEndThreshold1_var.MinimumValue = "-1250";
                    ConfigDataVar.N_ProbeEndThreshold1_var.MaximumValue = "1250";
                }
                ConfigDataVar.N_ProbeEndThreshold1_var.IsEnabled = true;
                ConfigDataVar.N_ProbeEndThreshold1_var.SetValueType();
            }
            else
            {
                Update_ProbeEndThreshold_Old(ConfigDataVar);
            }
                
        }

        /// <summary>
        /// Sets the same limits as the new path, but resets the value to ±250 only when
        /// _IsNotUnBundle and GlobalVar.IsProbeChanged are both true. Otherwise an existing value
        /// is kept even if it lies outside the new range. Pulse "0" disables the field, and other
        /// pulse values change neither limits nor enabled state.
        /// </summary>
        public void Update_ProbeEndThreshold_Old(ConfigData ConfigDataVar)
        {
            if (ConfigDataVar.ProbeEndPulse_var.GuiVal == "1")
            {
                ConfigDataVar.N_ProbeEndThreshold1_var.MinimumValue = "0";
                ConfigDataVar.N_ProbeEndThreshold1_var.MaximumValue = "1250";
                if (_IsNotUnBundle)
                {
                    if (GlobalVar.IsProbeChanged)
                    {
                        ConfigDataVar.N_ProbeEndThreshold1_var.GuiVal = "250";

                    }
                }
                ConfigDataVar.N_ProbeEndThreshold1_var.IsEnabled = true;
            }
            else if (ConfigDataVar.ProbeEndPulse_var.GuiVal == "2")
            {
                ConfigDataVar.N_ProbeEndThreshold1_var.MinimumValue = "-1250";
                ConfigDataVar.N_ProbeEndThreshold1_var.MaximumValue = "0";
                if (_IsNotUnBundle)
                {
                    if (GlobalVar.IsProbeChanged)
                    {
                        ConfigDataVar.N_ProbeEndThreshold1_var.GuiVal = "-250";
                    }
                }
                ConfigDataVar.N_ProbeEndThreshold1_var.IsEnabled = true;
            }
            else if (ConfigDataVar.ProbeEndPulse_var.GuiVal == "0")
            {
                ConfigDataVar.N_ProbeEndThreshold1_var.MinimumValue = "-1250";
                ConfigDataVar.N_ProbeEndThreshold1_var.MaximumValue = "1250";
                ConfigDataVar.N_ProbeEndThreshold1_var.IsEnabled = false;
            }
            ConfigDataVar.N_ProbeEndThreshold1_var.SetValueType();
        }

        /// <summary>
        /// Applies only under old dependencies. It sets the gain to "3" and clears IsProbeChanged,
        /// so later calls to Update_ProbeEndThreshold_Old stop resetting the threshold. It then
        /// sets the threshold to 250 or -250 for pulses "1" and "2" without checking
        /// _IsNotUnBundle.
        /// </summary>
        public void Update_OnApplicationSetupCompleted(ConfigData ConfigDataVar)
        {
            if (GlobalVar.NewDependencies)
            { return; }
            
            ConfigDataVar.ProbeEndGain1_var.GuiVal = "3";
            GlobalVar.IsProbeChanged = false;

            if (ConfigDataVar.ProbeEndPulse_var.GuiVal == "1")
            {
                ConfigDataVar.N_ProbeEndThreshold1_var.GuiVal = "250";
            }
            else if (ConfigDataVar.ProbeEndPulse_var.GuiVal == "2")
            {
                ConfigDataVar.N_ProbeEndThreshold1_var.GuiVal = "-250";

            }
        }
		
    	/// <summary>
    	/// Sizes the conversion table from the entry-count text. Convert.ToInt32 returns 0 for null
    	/// and throws for non-numeric text. No range check is made here, so the count is used as
    	/// given.
    	/// </summary>
    	public void Update_ConversionTable_NumberOfElements(ConfigData ConfigDataVar)
		{
			if (ConfigDataVar.ConversionTable_var != null)
			{
				ConfigDataVar.ConversionTable_var.NumberOfElements = Convert.ToInt32(ConfigDataVar.Number_ConvTabEntry_var.GuiVal);
			}
		}

        /// <summary>
        /// Same sizing rule as the conversion table, applied to the linearization table and its own
        /// entry count.
        /// </summary>
        public void Update_LinearizationTable_NumberOfElements(ConfigData ConfigDataVar)
		{
			if (ConfigDataVar.LinearizationTable_var != null)
			{
				ConfigDataVar.LinearizationTable_var.NumberOfElements = Convert.ToInt32(ConfigDataVar.Number_LinearTabEntry_var.GuiVal);
			}
		}
    }
}
