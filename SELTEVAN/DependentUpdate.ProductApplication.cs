using System;
using System.Windows.Forms;
using com.obdavio.dtmgen.DTMOm;
using System.Collections;

namespace SELTEVAN
{
    public partial class DependentUpdate
    {
        #region Methods

        /// <summary>
        /// Picks the snapshot flag from installation type, probe type and nozzle diameter. When
        /// GlobalVar.IsProbeChanged is set, the live GuiVal is overwritten. Otherwise only
        /// DefaultValue changes, so the value the user already holds is kept. Example: probe type
        /// "1" with diameter 500 gives "1", and diameter 7000 gives "0". Probe type "3" with
        /// diameter 500 gives "1", and diameter 1500 gives "0".
        /// </summary>
        public void Update_SnapshotFirstMeter(ConfigData ConfigDataVar)
        {
            if (GlobalVar.IsProbeChanged)
            {
                if (ConfigDataVar.InstallationType_var.GuiVal == "1")
                {
                    string NozzleDiameterValue = ConfigDataVar.NozzleDiameter_var.GuiVal;
                    float NozzleDiameter = (float)Convert.ToDouble(NozzleDiameterValue);

                    if (ConfigDataVar.SP_ProbeType_var.GuiVal == "2" || ConfigDataVar.SP_ProbeType_var.GuiVal == "0")
                    {
                        // The ranges are half-open. A diameter below the lower bound (e.g. 150
                        // here) or at or above 10000 matches neither branch, so GuiVal keeps its
                        // previous value.
                        if (200 <= NozzleDiameter && NozzleDiameter < 6000)
                            ConfigDataVar.SP_Snapshot_1stm_var.GuiVal = "1";
                        else if (6000 <= NozzleDiameter && NozzleDiameter < 10000)
                            ConfigDataVar.SP_Snapshot_1stm_var.GuiVal = "0";
                    }
                    else if (ConfigDataVar.SP_ProbeType_var.GuiVal == "1")
                    {
                        if (400 <= NozzleDiameter && NozzleDiameter < 6000)
                            ConfigDataVar.SP_Snapshot_1stm_var.GuiVal = "1";
                        else if (6000 <= NozzleDiameter && NozzleDiameter < 10000)
                            ConfigDataVar.SP_Snapshot_1stm_var.GuiVal = "0";                        
                    }
                    else if (ConfigDataVar.SP_ProbeType_var.GuiVal == "4" || ConfigDataVar.SP_ProbeType_var.GuiVal == "3")
                    {
                        // This probe group switches at 1000 rather than 6000. For example, a
                        // diameter of 800 gives "1" here, but it would give "0"... no, for probe
                        // types "0" or "2" a diameter of 800 also gives "1"; the difference is
                        // that a diameter of 2000 gives "0" here and "1" for those probe types.
                        if (400 <= NozzleDiameter && NozzleDiameter < 1000)
                            ConfigDataVar.SP_Snapshot_1stm_var.GuiVal = "1";
                        else if (1000 <= NozzleDiameter && NozzleDiameter < 10000)
                            ConfigDataVar.SP_Snapshot_1stm_var.GuiVal = "0";                        
                    }
                    else
                    {
                        // Any other probe type, such as "5", forces "0" whatever the diameter is.
                        ConfigDataVar.SP_Snapshot_1stm_var.GuiVal = "0";
                    }
                }
                else
                { 
                    // For other installation types the diameter is never read or parsed, so a
                    // non-numeric diameter cannot throw on this path.
                    ConfigDataVar.SP_Snapshot_1stm_var.GuiVal = "0";
                }
            }
            else
            {
                // Applies the same diameter ranges as the branch above, but writes only
                // DefaultValue, leaving GuiVal as the user set it.
                if (ConfigDataVar.InstallationType_var.GuiVal == "1")
                {
                    string NozzleDiameterValue = ConfigDataVar.NozzleDiameter_var.GuiVal;
                    float NozzleDiameter = (float)Convert.ToDouble(NozzleDiameterValue);

                    if (ConfigDataVar.SP_ProbeType_var.GuiVal == "2" || ConfigDataVar.SP_ProbeType_var.GuiVal == "0")
                    {
                        if (200 <= NozzleDiameter && NozzleDiameter < 6000)
                            ConfigDataVar.SP_Snapshot_1stm_var.DefaultValue = "1";
                        else if (6000 <= NozzleDiameter && NozzleDiameter < 10000)
                            ConfigDataVar.SP_Snapshot_1stm_var.DefaultValue = "0";
                    }
                    else if (ConfigDataVar.SP_ProbeType_var.GuiVal == "1")
                    {
                        if (400 <= NozzleDiameter && NozzleDiameter < 6000)
                            ConfigDataVar.SP_Snapshot_1stm_var.DefaultValue = "1";
                        else if (6000 <= NozzleDiameter && NozzleDiameter < 10000)
                            ConfigDataVar.SP_Snapshot_1stm_var.DefaultValue = "0";
                    }
                    else if (ConfigDataVar.SP_ProbeType_var.GuiVal == "4" || ConfigDataVar.SP_ProbeType_var.GuiVal == "3")
                    {
                        if (400 <= NozzleDiameter && NozzleDiameter < 1000)
                            ConfigDataVar.SP_Snapshot_1stm_var.DefaultValue = "1";
                        else if (1000 <= NozzleDiameter && NozzleDiameter < 10000)
                            ConfigDataVar.SP_Snapshot_1stm_var.DefaultValue = "0";
                    }
                    else
                    {
                        ConfigDataVar.SP_Snapshot_1stm_var.DefaultValue = "0";
                    }
                }
                else
                { 
                    ConfigDataVar.SP_Snapshot_1stm_var.DefaultValue = "0";
                }
            }
            
            // Both branches end here. In the probe-changed branch DefaultValue is not reassigned
            // above, so ProgramDefault takes whatever DefaultValue already held.
            ConfigDataVar.SP_Snapshot_1stm_var.ProgramDefault = ConfigDataVar.SP_Snapshot_1stm_var.DefaultValue;
            // Every method in this class calls SetValueType last, after the value, default and
            // option list are final.
            ConfigDataVar.SP_Snapshot_1stm_var.SetValueType();
        }

        /// <summary>
        /// The newer rules make the allowed product counts depend on product type and the air-gap
        /// flag. Product type "1" with air gap "1" offers 0, 1 and 2. Product type "1" without air
        /// gap offers only 1 and 2, and a current 0 is raised to 1. Any other product type offers
        /// only 0 and forces the value to 0.
        /// </summary>
        public void Update_NumberOfProducts(ConfigData ConfigDataVar)
        {
            if (GlobalVar.NewDependencies)
            {
                Hashtable hashGuiQueryhash = new System.Collections.Hashtable();
                // The default starts at "0" on every call. It is raised to "1" only below,
                // together with GuiVal, when the current value was "0".
                ConfigDataVar.NumberOfProducts_var.DefaultValue = "0";

                if (ConfigDataVar.ProductType_var.GuiVal == "1")
                {
                    if (ConfigDataVar.AirGapFlag_var.GuiVal == "1")
                    {
                        // The keys are strings and Hashtable.Add throws on a duplicate key, so
                        // each branch adds each key once.
                        hashGuiQueryhash.Add("0", GlobalHashTable.GetStringId(ConfigDataVar.NumberOfProducts_var.TransmitterId, "0"));
                        hashGuiQueryhash.Add("1", GlobalHashTable.GetStringId(ConfigDataVar.NumberOfProducts_var.TransmitterId, "1"));
                        hashGuiQueryhash.Add("2", GlobalHashTable.GetStringId(ConfigDataVar.NumberOfProducts_var.TransmitterId, "2"));
                    }
                    else
                    {
                        hashGuiQueryhash.Add("1", GlobalHashTable.GetStringId(ConfigDataVar.NumberOfProducts_var.TransmitterId, "1"));
                        hashGuiQueryhash.Add("2", GlobalHashTable.GetStringId(ConfigDataVar.NumberOfProducts_var.TransmitterId, "2"));

                        // Because "0" is not offered in this branch, a current 0 would fall
                        // outside the new list. It is moved to 1 instead.
                        if (ConfigDataVar.NumberOfProducts_var.GuiVal == "0")
                        {
                            ConfigDataVar.NumberOfProducts_var.GuiVal = "1";
                            ConfigDataVar.NumberOfProducts_var.DefaultValue = "1";
                        }                        
                    }
                }
                else
                {
                    hashGuiQueryhash.Add("0", GlobalHashTable.GetStringId(ConfigDataVar.NumberOfProducts_var.TransmitterId, "0"));
                    ConfigDataVar.NumberOfProducts_var.GuiVal = "0";
                }
                
                // The option list is replaced before ProgramDefault is copied, so both reflect the
                // same branch.
                ConfigDataVar.NumberOfProducts_var.UpdateHashTableForDropDownList(hashGuiQueryhash);
                ConfigDataVar.NumberOfProducts_var.ProgramDefault = ConfigDataVar.NumberOfProducts_var.DefaultValue;
                ConfigDataVar.NumberOfProducts_var.SetValueType();
            }
            else
            {
                Update_NumberOfProducts_Old(ConfigDataVar);
            }
        }

        /// <summary>
        /// The older rules start from the full list 0, 1 and 2, then clear it and rebuild a
        /// narrower list where needed. The defaults are 0 for product type "1" with air gap "1", 1
        /// for product type "1" without air gap, and 0 for any other product type.
        /// </summary>
        public void Update_NumberOfProducts_Old(ConfigData ConfigDataVar)
        {
            Hashtable hashGuiQueryhash1 = new System.Collections.Hashtable();
            hashGuiQueryhash1.Add("0", GlobalHashTable.GetStringId(ConfigDataVar.NumberOfProducts_var.TransmitterId, "0"));
            hashGuiQueryhash1.Add("1", GlobalHashTable.GetStringId(ConfigDataVar.NumberOfProducts_var.TransmitterId, "1"));
            hashGuiQueryhash1.Add("2", GlobalHashTable.GetStringId(ConfigDataVar.NumberOfProducts_var.TransmitterId, "2"));
            if (ConfigDataVar.ProductType_var.GuiVal == "1")
            {
                if (ConfigDataVar.AirGapFlag_var.GuiVal == "1")
                {
                    ConfigDataVar.NumberOfProducts_var.UpdateHashTableForDropDownList(hashGuiQueryhash1);
                    ConfigDataVar.NumberOfProducts_var.DefaultValue = "0";
                }
                else
                {
                    // Clear lets the same table be reused. It must come before re-adding "1" and
                    // "2", because Add would throw on the keys already present.
                    hashGuiQueryhash1.Clear();
                    hashGuiQueryhash1.Add("1", GlobalHashTable.GetStringId(ConfigDataVar.NumberOfProducts_var.TransmitterId, "1"));
                    hashGuiQueryhash1.Add("2", GlobalHashTable.GetStringId(ConfigDataVar.NumberOfProducts_var.TransmitterId, "2"));
                    ConfigDataVar.NumberOfProducts_var.UpdateHashTableForDropDownList(hashGuiQueryhash1);
                    ConfigDataVar.NumberOfProducts_var.DefaultValue = "1";                    
                }
            }
            else
            {
                hashGuiQueryhash1.Clear();
                hashGuiQueryhash1.Add("0", GlobalHashTable.GetStringId(ConfigDataVar.NumberOfProducts_var.TransmitterId, "0"));
                ConfigDataVar.NumberOfProducts_var.UpdateHashTableForDropDownList(hashGuiQueryhash1);
                ConfigDataVar.NumberOfProducts_var.DefaultValue = "0";
            }

            ConfigDataVar.NumberOfProducts_var.ProgramDefault = ConfigDataVar.NumberOfProducts_var.DefaultValue;
            // Outside the wizard, or outside the unbundle-with-probe-change case, the current
            // count is kept even if it is missing from the new list.
            if (ConfigDataVar.WizardRunning || (_IsNotUnBundle && GlobalVar.IsProbeChanged))
            {             
                ConfigDataVar.NumberOfProducts_var.GuiValWithDependency = ConfigDataVar.NumberOfProducts_var.ProgramDefault;
            }
            ConfigDataVar.NumberOfProducts_var.SetValueType();
        }

        /// <summary>
        /// The newer product rules offer keys 0 to 8 with default 5 for product type "1". Any other
        /// product type gets keys 9, 10, 11 and 8 with default 9. A current value that belongs only
        /// to the other list is mapped to the default. Key 8 appears in both lists, so it survives
        /// a switch. Example: switching to product type "0" with product "3" gives "9", while
        /// product "8" stays "8".
        /// </summary>
        public void Update_Product(ConfigData ConfigDataVar)
        {
            if (GlobalVar.NewDependencies)
            {
                Hashtable hashGuiQueryhash = new System.Collections.Hashtable();
                hashGuiQueryhash.Add("0", GlobalHashTable.GetStringId(ConfigDataVar.Product_var.TransmitterId, "0"));
                hashGuiQueryhash.Add("1", GlobalHashTable.GetStringId(ConfigDataVar.Product_var.TransmitterId, "1"));
                hashGuiQueryhash.Add("2", GlobalHashTable.GetStringId(ConfigDataVar.Product_var.TransmitterId, "2"));
                hashGuiQueryhash.Add("3", GlobalHashTable.GetStringId(ConfigDataVar.Product_var.TransmitterId, "3"));
                hashGuiQueryhash.Add("4", GlobalHashTable.GetStringId(ConfigDataVar.Product_var.TransmitterId, "4"));
                hashGuiQueryhash.Add("5", GlobalHashTable.GetStringId(ConfigDataVar.Product_var.TransmitterId, "5"));
                hashGuiQueryhash.Add("6", GlobalHashTable.GetStringId(ConfigDataVar.Product_var.TransmitterId, "6"));
                hashGuiQueryhash.Add("7", GlobalHashTable.GetStringId(ConfigDataVar.Product_var.TransmitterId, "7"));
                hashGuiQueryhash.Add("8", GlobalHashTable.GetStringId(ConfigDataVar.Product_var.TransmitterId, "8"));
                if (ConfigDataVar.ProductType_var.GuiVal == "1")
                {
                    ConfigDataVar.Product_var.UpdateHashTableForDropDownList(hashGuiQueryhash);
                    // Values 9 to 11 exist only in the other product-type list, so they are
                    // replaced by this list's default of 5.
                    if (ConfigDataVar.Product_var.GuiVal == "9" || ConfigDataVar.Product_var.GuiVal == "10" || ConfigDataVar.Product_var.GuiVal == "11")
                        ConfigDataVar.Product_var.GuiVal = "5";
                    ConfigDataVar.Product_var.DefaultValue = "5";
                }
                else
                {
                    // Key 8 was cleared with the rest and is added again, because it is valid for
                    // both product types.
                    hashGuiQueryhash.Clear();
                    hashGuiQueryhash.Add("9", GlobalHashTable.GetStringId(ConfigDataVar.Product_var.TransmitterId, "9"));
                    hashGuiQueryhash.Add("10", GlobalHashTable.GetStringId(ConfigDataVar.Product_var.TransmitterId, "10"));
                    hashGuiQueryhash.Add("11", GlobalHashTable.GetStringId(ConfigDataVar.Product_var.TransmitterId, "11"));
                    hashGuiQueryhash.Add("8", GlobalHashTable.GetStringId(ConfigDataVar.Product_var.TransmitterId, "8"));
                    ConfigDataVar.Product_var.UpdateHashTableForDropDownList(hashGuiQueryhash);
                    // This checks every key that exists only in the first list (0 to 7). Key 8 is
                    // left out because it remains valid.
                    if (ConfigDataVar.Product_var.GuiVal == "0" || ConfigDataVar.Product_var.GuiVal == "1" ||
                        ConfigDataVar.Product_var.GuiVal == "2" || ConfigDataVar.Product_var.GuiVal == "3" ||
                        ConfigDataVar.Product_var.GuiVal == "4" || ConfigDataVar.Product_var.GuiVal == "5" ||
                        ConfigDataVar.Product_var.GuiVal == "6" || ConfigDataVar.Product_var.GuiVal == "7")
                        ConfigDataVar.Product_var.GuiVal = "9";
                    ConfigDataVar.Product_var.DefaultValue = "9";
                }
                ConfigDataVar.Product_var.ProgramDefault = ConfigDataVar.Product_var.DefaultValue;
                ConfigDataVar.Product_var.SetValueType();
            }
            else
            {
                Update_Product_old(ConfigDataVar);
            }
        }

        /// <summary>
        /// The older product rules use the same two option lists, but the default for product types
        /// other than "1" is 11 instead of 9. The current value is reset to the default only when
        /// it is absent from the new list, and only in the wizard or the unbundle-with-probe-change
        /// case. Example: product "3", product type "0" and wizard running gives "11", because "3"
        /// is not among 9, 10, 11 and 8.
        /// </summary>
        public void Update_Product_old(ConfigData ConfigDataVar)
        {
            Hashtable hashGuiQueryhash = new System.Collections.Hashtable();
            hashGuiQueryhash.Add("0", GlobalHashTable.GetStringId(ConfigDataVar.Product_var.TransmitterId, "0"));
            hashGuiQueryhash.Add("1", GlobalHashTable.GetStringId(ConfigDataVar.Product_var.TransmitterId, "1"));
            hashGuiQueryhash.Add("2", GlobalHashTable.GetStringId(ConfigDataVar.Product_var.TransmitterId, "2"));
            hashGuiQueryhash.Add("3", GlobalHashTable.GetStringId(ConfigDataVar.Product_var.TransmitterId, "3"));
            hashGuiQueryhash.Add("4", GlobalHashTable.GetStringId(ConfigDataVar.Product_var.TransmitterId, "4"));
            hashGuiQueryhash.Add("5", GlobalHashTable.GetStringId(ConfigDataVar.Product_var.TransmitterId, "5"));
            hashGuiQueryhash.Add("6", GlobalHashTable.GetStringId(ConfigDataVar.Product_var.TransmitterId, "6"));
            hashGuiQueryhash.Add("7", GlobalHashTable.GetStringId(ConfigDataVar.Product_var.TransmitterId, "7"));
            hashGuiQueryhash.Add("8", GlobalHashTable.GetStringId(ConfigDataVar.Product_var.TransmitterId, "8"));

            if (ConfigDataVar.ProductType_var.GuiVal == "1")
            {
                ConfigDataVar.Product_var.UpdateHashTableForDropDownList(hashGuiQueryhash);
                ConfigDataVar.Product_var.DefaultValue = "5";
            }
            else
            {
                hashGuiQueryhash.Clear();
                hashGuiQueryhash.Add("9", GlobalHashTable.GetStringId(ConfigDataVar.Product_var.TransmitterId, "9"));
                hashGuiQueryhash.Add("10", GlobalHashTable.GetStringId(ConfigDataVar.Product_var.TransmitterId, "10"));
                hashGuiQueryhash.Add("11", GlobalHashTable.GetStringId(ConfigDataVar.Product_var.TransmitterId, "11"));
                hashGuiQueryhash.Add("8", GlobalHashTable.GetStringId(ConfigDataVar.Product_var.TransmitterId, "8"));
                ConfigDataVar.Product_var.UpdateHashTableForDropDownList(hashGuiQueryhash);
                ConfigDataVar.Product_var.DefaultValue = "11";
            } 

            ConfigDataVar.Product_var.ProgramDefault = ConfigDataVar.Product_var.DefaultValue;
            if (ConfigDataVar.WizardRunning || (_IsNotUnBundle && GlobalVar.IsProbeChanged))
            {
                // IsValueExistsInList is consulted after UpdateHashTableForDropDownList, so the
                // check runs against the list just installed.
                if (!ConfigDataVar.Product_var.IsValueExistsInList(ConfigDataVar.Product_var.GuiVal))
                {
                    ConfigDataVar.Product_var.GuiVal = ConfigDataVar.Product_var.ProgramDefault;
                }
            }
            ConfigDataVar.Product_var.SetValueType();
        }

        /// <summary>
        /// The newer application-type rules are driven by the air-gap flag first. Air gap "0"
        /// allows only 1. Otherwise, an interface flag of "0" or zero products allows only 0. In
        /// all remaining cases 0, 2 and 1 are offered with default 0, and the current value is left
        /// unchanged.
        /// </summary>
        public void Update_ApplicationType(ConfigData ConfigDataVar)
        {
            if (GlobalVar.NewDependencies)
            {
                Hashtable hashGuiQueryHash1 = new System.Collections.Hashtable();

                if (ConfigDataVar.AirGapFlag_var.GuiVal == "0")
                {
                    hashGuiQueryHash1.Add("1", GlobalHashTable.GetStringId(ConfigDataVar.ApplicationType_var.TransmitterId, "1"));
                    ConfigDataVar.ApplicationType_var.UpdateHashTableForDropDownList(hashGuiQueryHash1);
                    ConfigDataVar.ApplicationType_var.ProgramDefault = "1";
                    ConfigDataVar.ApplicationType_var.GuiVal = "1";
                    // Returning here leaves the method before the SetValueType call at its end, so
                    // that call runs only on the air-gap paths.
                    return;
                }
                else
                {
                    // This reads NumberOfProducts_var.GuiVal, so it sees the count as
                    // Update_NumberOfProducts last left it.
                    if (ConfigDataVar.InterfaceEnableFlag_var.GuiVal == "0" || ConfigDataVar.NumberOfProducts_var.GuiVal == "0")
                    {
                        hashGuiQueryHash1.Add("0", GlobalHashTable.GetStringId(ConfigDataVar.ApplicationType_var.TransmitterId, "0"));
                        ConfigDataVar.ApplicationType_var.UpdateHashTableForDropDownList(hashGuiQueryHash1);
                        ConfigDataVar.ApplicationType_var.ProgramDefault = "0";
                        ConfigDataVar.ApplicationType_var.GuiVal = "0";
                    }
                    else
                    {
                        // Keys are added in the order 0, 2, 1. A Hashtable does not guarantee
                        // enumeration order, so any ordering of the list comes from
                        // UpdateHashTableForDropDownList.
                        hashGuiQueryHash1.Add("0", GlobalHashTable.GetStringId(ConfigDataVar.ApplicationType_var.TransmitterId, "0"));
                        hashGuiQueryHash1.Add("2", GlobalHashTable.GetStringId(ConfigDataVar.ApplicationType_var.TransmitterId, "2"));
                        hashGuiQueryHash1.Add("1", GlobalHashTable.GetStringId(ConfigDataVar.ApplicationType_var.TransmitterId, "1"));

                        ConfigDataVar.ApplicationType_var.UpdateHashTableForDropDownList(hashGuiQueryHash1);
                        ConfigDataVar.ApplicationType_var.ProgramDefault = "0";
                    }
                }

                ConfigDataVar.ApplicationType_var.SetValueType();
                
            }
            else
            {
                Update_ApplicationType_Old(ConfigDataVar);
            }
        }

        /// <summary>
        /// The older rules branch on probe type rather than the air-gap flag. Probe types 0, 1 and
        /// 2 get the interface and count rules. For probe types 3, 4 and 5, air gap "1" applies the
        /// same rules, and air gap "0" allows only 1. For any other probe type the list is not
        /// touched and only SetValueType runs.
        /// </summary>
        public void Update_ApplicationType_Old(ConfigData ConfigDataVar)
        {
            Hashtable hashGuiQueryHash = new System.Collections.Hashtable();

            if (ConfigDataVar.SP_ProbeType_var.GuiVal == "0" || ConfigDataVar.SP_ProbeType_var.GuiVal == "1"
                || ConfigDataVar.SP_ProbeType_var.GuiVal == "2")
            {
                if (ConfigDataVar.InterfaceEnableFlag_var.GuiVal == "0" || ConfigDataVar.NumberOfProducts_var.GuiVal == "0")
                {
                    hashGuiQueryHash.Add("0", GlobalHashTable.GetStringId(ConfigDataVar.ApplicationType_var.TransmitterId, "0"));
                }
                else
                {
                    hashGuiQueryHash.Add("0", GlobalHashTable.GetStringId(ConfigDataVar.ApplicationType_var.TransmitterId, "0"));
                    hashGuiQueryHash.Add("2", GlobalHashTable.GetStringId(ConfigDataVar.ApplicationType_var.TransmitterId, "2"));
                    hashGuiQueryHash.Add("1", GlobalHashTable.GetStringId(ConfigDataVar.ApplicationType_var.TransmitterId, "1"));
                }
                ConfigDataVar.ApplicationType_var.UpdateHashTableForDropDownList(hashGuiQueryHash);

                ConfigDataVar.ApplicationType_var.ProgramDefault = "0";
                if (ConfigDataVar.WizardRunning || (_IsNotUnBundle && GlobalVar.IsProbeChanged))
                {
                    if (!ConfigDataVar.ApplicationType_var.IsValueExistsInList(ConfigDataVar.ApplicationType_var.GuiVal))
                    {
                        // GuiValWithDependency is set only when the current value is missing from
                        // the new list. Example: probe type "2", interface flag "0", wizard
                        // running, current "2": the list holds only 0, so the value becomes "0".
                        ConfigDataVar.ApplicationType_var.GuiValWithDependency = "0";
                    }
                }
            }
            else if (ConfigDataVar.SP_ProbeType_var.GuiVal == "3" || ConfigDataVar.SP_ProbeType_var.GuiVal == "4"
                || ConfigDataVar.SP_ProbeType_var.GuiVal == "5")
            {
                if (ConfigDataVar.AirGapFlag_var.GuiVal == "1")
                {
                    if (ConfigDataVar.InterfaceEnableFlag_var.GuiVal == "0" || ConfigDataVar.NumberOfProducts_var.GuiVal == "0")
                    {
                     hashGuiQueryHash.Add("0", GlobalHashTable.GetStringId(ConfigDataVar.ApplicationType_var.TransmitterId, "0"));
                    }
                    else
                    {
                        hashGuiQueryHash.Add("0", GlobalHashTable.GetStringId(ConfigDataVar.ApplicationType_var.TransmitterId, "0"));
                        hashGuiQueryHash.Add("2", GlobalHashTable.GetStringId(ConfigDataVar.ApplicationType_var.TransmitterId, "2"));
                        hashGuiQueryHash.Add("1", GlobalHashTable.GetStringId(ConfigDataVar.ApplicationType_var.TransmitterId, "1"));
                    }
                    

                    ConfigDataVar.ApplicationType_var.UpdateHashTableForDropDownList(hashGuiQueryHash);
                    ConfigDataVar.ApplicationType_var.ProgramDefault = "0";
                    if (ConfigDataVar.WizardRunning || (_IsNotUnBundle && GlobalVar.IsProbeChanged))
                    {
                        if (!ConfigDataVar.ApplicationType_var.IsValueExistsInList(ConfigDataVar.ApplicationType_var.GuiVal))
                        {
                            ConfigDataVar.ApplicationType_var.GuiValWithDependency = "0";
                        }
                    }
                }
                else
                {
                    // Example: probe type "4", air gap "0", wizard running, current "0". The list
                    // holds only 1, so the value becomes "1".
                    hashGuiQueryHash.Add("1", GlobalHashTable.GetStringId(ConfigDataVar.ApplicationType_var.TransmitterId, "1"));
                    ConfigDataVar.ApplicationType_var.UpdateHashTableForDropDownList(hashGuiQueryHash);
                    ConfigDataVar.ApplicationType_var.ProgramDefault = "1";
                    if (ConfigDataVar.WizardRunning || (_IsNotUnBundle && GlobalVar.IsProbeChanged))
                    {
                        if (!ConfigDataVar.ApplicationType_var.IsValueExistsInList(ConfigDataVar.ApplicationType_var.GuiVal))
                        {
                            ConfigDataVar.ApplicationType_var.GuiValWithDependency = "1";
                        }
                    }
                }
            }

            ConfigDataVar.ApplicationType_var.SetValueType();
        }

        /// <summary>
        /// The newer product-type rules allow only "1" for probe type "5" and force the value to
        /// it. Every other probe type offers both 1 and 0 and keeps the current value.
        /// ProgramDefault is "1" in both cases.
        /// </summary>
        public void Update_ProductType(ConfigData ConfigDataVar)
        {
            if (GlobalVar.NewDependencies)
            {
                Hashtable Hashtable = new System.Collections.Hashtable();

                if (ConfigDataVar.SP_ProbeType_var.GuiVal == "5")
                {
                    Hashtable.Add("1", GlobalHashTable.GetStringId(ConfigDataVar.ProductType_var.TransmitterId, "1"));
                    ConfigDataVar.ProductType_var.UpdateHashTableForDropDownList(Hashtable);
                    ConfigDataVar.ProductType_var.GuiVal = "1";
                }
                else
                {
                    Hashtable.Add("1", GlobalHashTable.GetStringId(ConfigDataVar.ProductType_var.TransmitterId, "1"));
                    Hashtable.Add("0", GlobalHashTable.GetStringId(ConfigDataVar.ProductType_var.TransmitterId, "0"));
                    ConfigDataVar.ProductType_var.UpdateHashTableForDropDownList(Hashtable);
                }

                ConfigDataVar.ProductType_var.ProgramDefault = "1";
                ConfigDataVar.ProductType_var.SetValueType();
                
            }
            else
            {
                Update_ProductType_Old(ConfigDataVar);
            }
        }


        /// <summary>
        /// The older rules work in three steps. First, in the wizard or the
        /// unbundle-with-probe-change case, the value is set directly from the probe type. Then the
        /// option list is rebuilt for that probe type. Finally, a value still missing from the list
        /// is replaced by the default, but only in wizard mode. Example: probe type "0" with probe
        /// length 120000 falls to the last branch in both chains, so the value becomes "1" and only
        /// 1 is offered.
        /// </summary>
        public void Update_ProductType_Old(ConfigData ConfigDataVar)
        {
            if (ConfigDataVar.WizardRunning || (_IsNotUnBundle && GlobalVar.IsProbeChanged))
            {
                if (ConfigDataVar.SP_ProbeType_var.GuiVal == "1")
                {
                    ConfigDataVar.ProductType_var.GuiValWithDependency = "0";
                }
                else if (ConfigDataVar.SP_ProbeType_var.GuiVal == "3" || ConfigDataVar.SP_ProbeType_var.GuiVal == "4" ||
                    ConfigDataVar.SP_ProbeType_var.GuiVal == "5")
                {
                    ConfigDataVar.ProductType_var.GuiValWithDependency = "1";
                }
                else if (ConfigDataVar.SP_ProbeType_var.GuiVal == "2")
                {
                    ConfigDataVar.ProductType_var.GuiValWithDependency = "1";
                }
                else if (ConfigDataVar.SP_ProbeType_var.GuiVal == "0" && Convert.ToDouble(ConfigDataVar.Probe_Length_var.GuiVal) < 100000)
                {
                    ConfigDataVar.ProductType_var.GuiValWithDependency = "0";
                }
                else
                {
                    ConfigDataVar.ProductType_var.GuiValWithDependency = "1";
                }
            }

            Hashtable hashGuiQueryHash = new System.Collections.Hashtable();

            // The probe-type tests here match the chain above, case for case, so the list always
            // contains the value the first block may have written.
            if (ConfigDataVar.SP_ProbeType_var.GuiVal == "1")
            {
                hashGuiQueryHash.Add("0", GlobalHashTable.GetStringId(ConfigDataVar.ProductType_var.TransmitterId, "0"));
                ConfigDataVar.ProductType_var.UpdateHashTableForDropDownList(hashGuiQueryHash);
                ConfigDataVar.ProductType_var.ProgramDefault = "0";
            }
            else if (ConfigDataVar.SP_ProbeType_var.GuiVal == "3" || ConfigDataVar.SP_ProbeType_var.GuiVal == "4"
                || ConfigDataVar.SP_ProbeType_var.GuiVal == "5")
            {
                hashGuiQueryHash.Add("1", GlobalHashTable.GetStringId(ConfigDataVar.ProductType_var.TransmitterId, "1"));
                ConfigDataVar.ProductType_var.UpdateHashTableForDropDownList(hashGuiQueryHash);
                ConfigDataVar.ProductType_var.ProgramDefault = "1";
            }
            else if (ConfigDataVar.SP_ProbeType_var.GuiVal == "2")
            {
                hashGuiQueryHash.Add("1", GlobalHashTable.GetStringId(ConfigDataVar.ProductType_var.TransmitterId, "1"));
                hashGuiQueryHash.Add("0", GlobalHashTable.GetStringId(ConfigDataVar.ProductType_var.TransmitterId, "0"));
                ConfigDataVar.ProductType_var.UpdateHashTableForDropDownList(hashGuiQueryHash);
                ConfigDataVar.ProductType_var.ProgramDefault = "1";
            }
            else if (ConfigDataVar.SP_ProbeType_var.GuiVal == "0" && Convert.ToDouble(ConfigDataVar.Probe_Length_var.GuiVal) < 100000)
            {
                hashGuiQueryHash.Add("1", GlobalHashTable.GetStringId(ConfigDataVar.ProductType_var.TransmitterId, "1"));
                hashGuiQueryHash.Add("0", GlobalHashTable.GetStringId(ConfigDataVar.ProductType_var.TransmitterId, "0"));
                ConfigDataVar.ProductType_var.UpdateHashTableForDropDownList(hashGuiQueryHash);
                ConfigDataVar.ProductType_var.ProgramDefault = "1";
            }
            else
            {
                hashGuiQueryHash.Add("1", GlobalHashTable.GetStringId(ConfigDataVar.ProductType_var.TransmitterId, "1"));
                ConfigDataVar.ProductType_var.UpdateHashTableForDropDownList(hashGuiQueryHash);
                ConfigDataVar.ProductType_var.ProgramDefault = "1";
            }

            // The unbundle-with-probe-change case is not checked here. On that path, the first
            // block has already written a value that this list contains.
            if (!ConfigDataVar.ProductType_var.IsValueExistsInList(ConfigDataVar.ProductType_var.GuiVal) && ConfigDataVar.WizardRunning) // if not in the list and in wizard mode, use the default value
            {
                ConfigDataVar.ProductType_var.GuiVal = ConfigDataVar.ProductType_var.ProgramDefault;
            }

            ConfigDataVar.ProductType_var.SetValueType();
        }

        /// <summary>
        /// Sets the allowed range to 0 through 999 with default 0. Any value strictly between 0 and
        /// 50 is raised to 50. Example: 20 becomes 50, while 0, 75 and 1000 are left as they are,
        /// because this method does not clamp to the maximum.
        /// </summary>
        public void Update_GlobalSearchCycle(ConfigData ConfigDataVar)
        {
            ConfigDataVar.SP_GlobalSearchCycle_var.MinimumValue = Convert.ToString(0);
            ConfigDataVar.SP_GlobalSearchCycle_var.MaximumValue = Convert.ToString(999);
            ConfigDataVar.SP_GlobalSearchCycle_var.DefaultValue = Convert.ToString(0);
            if (Convert.ToDouble(ConfigDataVar.SP_GlobalSearchCycle_var.GuiVal) > 0 && Convert.ToDouble(ConfigDataVar.SP_GlobalSearchCycle_var.GuiVal) < 50)
            {
                ConfigDataVar.SP_GlobalSearchCycle_var.GuiVal = Convert.ToString(50);
            }

            // IsValid is reset to true on every call, so it is false only while
            // _instMain.GlobalData.WHGStatusFlag is set at the time of the call.
            ConfigDataVar.SP_GlobalSearchCycle_var.IsValid = true;
            if (_instMain.GlobalData.WHGStatusFlag)
            {
                ConfigDataVar.SP_GlobalSearchCycle_var.IsValid = false;
            }

            ConfigDataVar.SP_GlobalSearchCycle_var.SetValueType();
        }
        #endregion
    }
}
