/*
 * Brings several ConfigData items into a consistent state. Each Update_ method sets the item's
 * DefaultValue and ProgramDefault, forces GuiVal back into its allowed set, and adjusts IsValid
 * from GlobalVar.NewDependencies, _instMain.GlobalData.WHGStatusFlag and
 * ApplicationMode_var.GuiVal. ApplicationMode_var is only read, so whatever mode string it holds
 * at call time decides the outcome. Whenever GuiVal is rewritten, SetValueType is called on that
 * item afterwards.
 */
namespace SELTEVAN
{
    public partial class DependentUpdate
    {

        public void Update_SP_Option2(ConfigData ConfigDataVar)
        {
            ConfigDataVar.SP_Option2_var.DefaultValue = "0";
            ConfigDataVar.SP_Option2_var.ProgramDefault = "0";
            // Only the ten one-character strings "0" to "9" pass; anything else, such as "10",
            // "05", an empty string or null, is replaced by "0".
            if ((ConfigDataVar.SP_Option2_var.GuiVal != "0") && (ConfigDataVar.SP_Option2_var.GuiVal != "1") 
                && (ConfigDataVar.SP_Option2_var.GuiVal != "2") && (ConfigDataVar.SP_Option2_var.GuiVal != "3")
                 && (ConfigDataVar.SP_Option2_var.GuiVal != "4") && (ConfigDataVar.SP_Option2_var.GuiVal != "5") 
                 && (ConfigDataVar.SP_Option2_var.GuiVal != "6") && (ConfigDataVar.SP_Option2_var.GuiVal != "7")
                 && (ConfigDataVar.SP_Option2_var.GuiVal != "8") && (ConfigDataVar.SP_Option2_var.GuiVal != "9"))
            {
                    ConfigDataVar.SP_Option2_var.GuiVal = "0";
            }

            // Runs whether or not GuiVal was replaced, unlike the other items here, where
            // SetValueType runs only after a reset or when the item is marked invalid.
            ConfigDataVar.SP_Option2_var.SetValueType();
        }

        /*THE SUBMITTER HAS CONFIRMED THAT "READ LEVEL" SHOULD NOT BE UPDATED FROM THIS FUNCTION BASED ON ANY 
         * FACT THAT MODES ARE CHANGED DURING THE CONFIGURATION FILE PROCESSING */
        public void Update_Device_Language(ConfigData ConfigDataVar)
        {
        }

        public void Update_InterfaceLostBit(ConfigData ConfigDataVar)
        {
            ConfigDataVar.InterfaceLostBit_var.DefaultValue = "0";
            ConfigDataVar.InterfaceLostBit_var.ProgramDefault = "0";
            // Anything but "0" or "1" becomes "0", and SetValueType runs only in that reset case.
            if ((ConfigDataVar.InterfaceLostBit_var.GuiVal != "0") && (ConfigDataVar.InterfaceLostBit_var.GuiVal != "1"))
            {
                ConfigDataVar.InterfaceLostBit_var.GuiVal = "0";
                ConfigDataVar.InterfaceLostBit_var.SetValueType();
            }
            //Begin: BUG_006355
            if (GlobalVar.NewDependencies)
            {
                // Under the new rules, modes "0", "1" and "2" force the bit to "0" and mark it
                // invalid, while any other mode string such as "3" marks it valid and keeps the
                // GuiVal checked above; without the new rules IsValid is left as it was.
                if ((ConfigDataVar.ApplicationMode_var.GuiVal == "0") || (ConfigDataVar.ApplicationMode_var.GuiVal == "2") || (ConfigDataVar.ApplicationMode_var.GuiVal == "1"))
                {
                    ConfigDataVar.InterfaceLostBit_var.GuiVal = "0";
                    ConfigDataVar.InterfaceLostBit_var.IsValid = false;
                    ConfigDataVar.InterfaceLostBit_var.SetValueType();
                }
                else
                {
                    ConfigDataVar.InterfaceLostBit_var.IsValid = true;
                }
            }
            // End : BUG_006355
        }

        public void Update_OverfillBit(ConfigData ConfigDataVar)
        {
            ConfigDataVar.OverfillBit_var.DefaultValue = "0";
            ConfigDataVar.OverfillBit_var.ProgramDefault = "0";
            // Starts valid on every call, whatever GlobalVar.NewDependencies holds, so only the
            // WHG flag below can mark it invalid.
            ConfigDataVar.OverfillBit_var.IsValid = true;
            // Begin : BUG_006640
            if (_instMain.GlobalData.WHGStatusFlag)
            {
                // On this path the item is only marked invalid; GuiVal is neither checked nor
                // reset.
                ConfigDataVar.OverfillBit_var.IsValid = false;
                ConfigDataVar.OverfillBit_var.SetValueType();
            }
            else
            {
                if ((ConfigDataVar.OverfillBit_var.GuiVal != "0") && (ConfigDataVar.OverfillBit_var.GuiVal != "1"))
                {
                    ConfigDataVar.OverfillBit_var.GuiVal = "0";
                    ConfigDataVar.OverfillBit_var.SetValueType();
                }
            }
            // End : BUG_006640
        }

        public void Update_LevelLostBit(ConfigData ConfigDataVar)
        {
            ConfigDataVar.LevelLostBit_var.DefaultValue = "0";
            ConfigDataVar.LevelLostBit_var.ProgramDefault = "0";
            // The 0/1 check below always runs before the dependency checks, so a later reset to
            // "0" starts from an in-range value.
            ConfigDataVar.LevelLostBit_var.IsValid = true;
            if ((ConfigDataVar.LevelLostBit_var.GuiVal != "0") && (ConfigDataVar.LevelLostBit_var.GuiVal != "1"))
            {
                ConfigDataVar.LevelLostBit_var.GuiVal = "0";
                ConfigDataVar.LevelLostBit_var.SetValueType();
            }
            //Begin: BUG_006355
            if (GlobalVar.NewDependencies)
            {
                // The WHG flag takes priority over the mode check: when it is set, the item is
                // invalid and GuiVal keeps the 0/1 value from above.
                if (_instMain.GlobalData.WHGStatusFlag)
                {
                    ConfigDataVar.LevelLostBit_var.IsValid = false;
                    ConfigDataVar.LevelLostBit_var.SetValueType();
                }
                else
                {
                    // Modes "3" and "4" force the bit to "0" and mark it invalid; every other mode
                    // leaves it valid.
                    if ((ConfigDataVar.ApplicationMode_var.GuiVal == "3") || (ConfigDataVar.ApplicationMode_var.GuiVal == "4"))
                    {
                        ConfigDataVar.LevelLostBit_var.GuiVal = "0";
                        ConfigDataVar.LevelLostBit_var.IsValid = false;
                        ConfigDataVar.LevelLostBit_var.SetValueType();
                    }
                    else
                    {
                        ConfigDataVar.LevelLostBit_var.IsValid = true;
                    }
                }
            }
            // End : BUG_006355
        }

        //Ref BUG_005377
        public void Update_SP_FilterSize(ConfigData ConfigDataVar)
        {
            // The two branches accept different ranges: the new rules raise the minimum to "1" and
            // turn a stored "0" into "5", leaving any other value unchecked here, while the old
            // rules allow only "0" or "1".
            if (GlobalVar.NewDependencies)
            {
                ConfigDataVar.SP_FilterSize_var.MinimumValue = "1";

                if (ConfigDataVar.SP_FilterSize_var.GuiVal == "0")
                {
                    ConfigDataVar.SP_FilterSize_var.GuiVal = "5";
                    ConfigDataVar.SP_FilterSize_var.SetValueType();
                }
            }
            else
            {
                ConfigDataVar.SP_FilterSize_var.MinimumValue = "0";

                // Under the old rules a value such as "5" left over from the new rules is reset to
                // "0".
                if ((ConfigDataVar.SP_FilterSize_var.GuiVal != "0") && (ConfigDataVar.SP_FilterSize_var.GuiVal != "1"))
                {
                    ConfigDataVar.SP_FilterSize_var.GuiVal = "0";
                    ConfigDataVar.SP_FilterSize_var.SetValueType();
                }
            }
        }
    }
}
