/*
 * Drives the step-by-step setup wizards: for a wizard title and current step it works out the next
 * or previous step, the total step count and the panel bindings, and it builds tank volume
 * conversion tables from the geometry entered in the wizard. Wizard edits go to a working
 * ConfigData registered in GlobalAppDataMngr under "ConfigData_Setup", while the live object stays
 * under "ConfigData". MakeAppClassCopy starts a session, and CopyAppClassBack or DisposeAppClass
 * ends it by writing back or discarding and then deleting the copy. Init and UnInit bracket each
 * screen, toggling fields on the live object and refreshing OUTPUT2_STEPS_TO_SKIP, which the
 * navigation and step counting then read. For the combined wizard the SetupInfo fields give each
 * section's absolute step range, and the navigation subtracts the section START to reuse the
 * per-section level maps before adding it back.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Text;
using System.Windows.Forms;
using com.obdavio.dtmgen;
using com.obdavio.dtmgen.csguilib;
using com.obdavio.dtmgen.DTMOm;
using com.obdavio.dtmgen.DTMUtil;

namespace SELTEVAN
{
    public partial class WizardComputations
    {
        /// <summary>
        /// Inclusive range of absolute step numbers that one section occupies in the combined
        /// wizard, plus its step count. The navigation tests START &lt;= level &lt;= END to pick a
        /// section and subtracts START to get the local level the section's own map expects, while
        /// GetSetupStepCount adds up the COUNT values.
        /// </summary>
        public struct SetupInfo
        {
            /// <summary>
            /// First absolute step of the section; a level equal to START maps to local level 0.
            /// </summary>
            public int START;
            /// <summary>
            /// Last absolute step of the section, included in the range checks.
            /// </summary>
            public int END;
            /// <summary>
            /// Number of steps reported for the section; for the current-output section it is also
            /// the base from which the skipped output-2 steps are subtracted.
            /// </summary>
            public int COUNT;

            public SetupInfo(int start, int end, int count)
            {
                START = start;
                END = end;
                COUNT = count;
            }
        }

        /// <summary>
        /// Runs when a wizard screen is shown. Screens are told apart only by their runtime type
        /// name, compared exactly. The probe and application-mode screens lock fields on the live
        /// "ConfigData", and UnInit unlocks them for the same screen names, so the two calls must
        /// be paired. The final step re-reads whether output 2 is present on every call, so the
        /// skip count reflects the working copy as it stands when each screen opens.
        /// </summary>
        public void Init(object ScreenObj)
        {
            _ScreenObj = ScreenObj;

            if (ScreenObj.GetType().Name == "ctrl_ApplicationSetupSummary")
            {
                // The summary screen runs the dependent updates against the working copy, not the
                // live data; if no working copy is registered nothing happens.
                ConfigData cd = (ConfigData)_InstMain.GlobalAppDataMngr.getAppObject("ConfigData_Setup");
                if (cd != null)
                {
                    DependentUpdate depUpdate = new DependentUpdate(_InstMain);
                    depUpdate.Update_OnApplicationSetupCompleted(cd);
                }
            }


            // These flags are cleared on the live object, not on the working copy that the wizard
            // edits.
            if (ScreenObj.GetType().Name == "ctrl_ProbeInformation")
            {
                ConfigData cdata = (ConfigData)_InstMain.GlobalAppDataMngr.getAppObject("ConfigData");
                if (cdata != null)
                {
                    cdata.SP_ProbeType_var.IsEnabled = false;
                    cdata.CounterWeightType_var.IsEnabled = false;
                }
            }

            if (ScreenObj.GetType().Name == "ctrl_Application_mode")
            {
                ConfigData cdata = (ConfigData)_InstMain.GlobalAppDataMngr.getAppObject("ConfigData");
                if (cdata != null)
                {
                    cdata.ApplicationMode_var.IsEnabled = false;
                }
            }

            // Evaluated for every screen, including those matched above; if no working copy is
            // registered the previous skip count is kept.
            ConfigData configData_Setup = (ConfigData)_InstMain.GlobalAppDataMngr.getAppObject("ConfigData_Setup");
            if (configData_Setup != null)
            {
                // Only the exact string "1" counts as present; any other value, including an empty
                // one, selects the five-step skip that the current-output navigation and step
                // counts use.
                if (configData_Setup.Output2PresentFlag_var.GuiVal == "1")
                {
                    OUTPUT2_STEPS_TO_SKIP = 0;
                }
                else
                {
                    OUTPUT2_STEPS_TO_SKIP = 5;
                }
            }
        }

        /// <summary>
        /// Undoes Init for the probe and application-mode screens by re-enabling the same fields on
        /// the live "ConfigData". It does not touch OUTPUT2_STEPS_TO_SKIP or the working copy, so
        /// the skip count stays as the last Init left it.
        /// </summary>
        public void UnInit(object ScreenObj)
        {
            if (ScreenObj.GetType().Name == "ctrl_ProbeInformation")
            {
                ConfigData cData = (ConfigData)_InstMain.GlobalAppDataMngr.getAppObject("ConfigData");
                if (cData != null)
                {
                    cData.SP_ProbeType_var.IsEnabled = true;
                    cData.CounterWeightType_var.IsEnabled = true;
                }
            }

            if (ScreenObj.GetType().Name == "ctrl_Application_mode")
            {
                ConfigData cData = (ConfigData)_InstMain.GlobalAppDataMngr.getAppObject("ConfigData");
                if (cData != null)
                {
                    cData.ApplicationMode_var.IsEnabled = true;
                }
            }

            _ScreenObj = null;
        }

        /// <summary>
        /// Maps a process-section level to the next one, using the installation type to choose a
        /// branch after level 1. Traced: type "0" goes 0, 1, 6; type "1" goes 0, 1, 2, 3, 6; type
        /// "2" goes 0, 1, 4, 5, 6. Level 6 and any level without a case come back unchanged, as
        /// does level 1 when the type is none of the three strings. GetNextWizardLevel offsets the
        /// result by PROCESS.START for the combined wizard.
        /// </summary>
        public int NextLevelProcessSetup(ConfigData cDataSetup, int currentLevel)
        {
            string value = string.Empty;
            // Uses GetScreenVal, where the conversion maps use GetGuiVal; the value is read even
            // for levels whose branch ignores it.
            cDataSetup.InstallationType_var.GetScreenVal(out value);

            switch (currentLevel)
            {
                case 0: //Application Setup
                    currentLevel = 1; //Goto---> 1(Installation Type Setup)
                    break;
                case 1: //Installation Type Setup
                    // Separate if statements rather than else-if; because the three strings
                    // differ, at most one of them can match.
                    if (value == "0")
                    {
                        currentLevel = 6; //Goto---> 6(DLS Setup)
                    }
                    if (value == "1")
                    {
                        currentLevel = 2; //Goto---> 2(Controlled By Pass Setup)
                    }
                    if (value == "2")
                    {
                        currentLevel = 4; // Goto----> 4(Intermediate/MainTank Setup)
                    }
                    break;
                case 2: // Controlled By Pass Setup
                    currentLevel = 3; // Goto--->3(Controlled By Pass Setup)
                    break;
                case 3: //Controlled By Pass Setup
                    currentLevel = 6; // Goto--->6(DLS Setup)
                    break;
                case 4: //Intermediate/Main Tank Setup
                    currentLevel = 5; // Goto--->5(introduces additional level)
                    break;
                case 5: //Intermediate/Main Tank Setup
                    currentLevel = 6; // Goto--->6(DLS Setup)
                    break;
            }

            return currentLevel;
        }

        /// <summary>
        /// Reverse of NextLevelProcessSetup. Levels 1 to 5 each have one fixed predecessor, while
        /// level 6 returns to the end of whichever branch the current installation type selects, so
        /// going back after the type was changed lands on the new branch. Example: type "2" at
        /// level 6 gives 5, then 4, then 1, then 0. Level 0 and unlisted levels are returned
        /// unchanged, which the combined wizard uses to step out of the section.
        /// </summary>
        public int PrevLevelProcessSetup(ConfigData cDataSetup, int currentLevel)
        {
            string value = string.Empty;
            cDataSetup.InstallationType_var.GetScreenVal(out value);

            switch (currentLevel)
            {
                case 1: //Installation Type Setup
                    currentLevel = 0; // Goto---> 0(Application Setup)
                    break;
                case 2: //Controlled By Pass Setup
                    currentLevel = 1; // Goto---> 1(Installation Type Setup)
                    break;
                case 3: //Controlled By Pass Setup
                    currentLevel = 2; //Goto--->2(Controlled By Pass Setup)
                    break;
                case 4: //Intermediate/Main Tank Setup
                    currentLevel = 1; //Goto---> 1(Installation Type Setup)
                    break;
                case 5: //Intermediate/Main Tank Setup
                    currentLevel = 4; //Goto--->4(Intermediate/MainTank Setup)
                    break;
                // An unrecognised installation type leaves level 6 unchanged.
                case 6: //DLS Setup
                    if (value == "0")
                    {
                        currentLevel = 1; //Goto---> 1(Installation Type Setup)
                    }
                    if (value == "1")
                    {
                        currentLevel = 3; //Goto--->3(Controlled By Pass Setup)
                    }
                    if (value == "2")
                    {
                        currentLevel = 5; //Goto--->5(introduces additional level)
                    }
                    break;

            }

            return currentLevel;
        }

        /// <summary>
        /// Maps a conversion-section level to the next one. Level 1 inserts step 2 only for unit
        /// code "242"; after that, levels 1 and 2 branch on table type: "0" goes to 5, "1" goes to
        /// 4 and anything else goes to 3. Traced for type "0" with a middle shape other than "1":
        /// 1, 5, 6, 7, 8, 9. With middle shape "1": 1, 5, 7, 8, 9. Type "1" with density 0: 1, 4,
        /// 8, 9. Another type: 1, 3, 9. Levels without a return, such as 0, 6, 8 and 9, fall
        /// through to the increment at the end.
        /// </summary>
        public int NextLevelConversionSetup(ConfigData cDataSetup, int currentLevel)
        {
            string tableType = string.Empty;
            string unitVal = string.Empty;
            switch (currentLevel)
            {
                case 1://Conversion Type
                    cDataSetup.Table_LengthUnit_var.GetGuiVal(out unitVal);
                    if (unitVal == "242")
                    {
                        return 2; //If bar unit then goto---> 2(Conversion Table Weight Unit)
                    }

                    // Reached only when the unit is not "242"; the same table-type branching is
                    // repeated under level 2.
                    cDataSetup.ConversionTableType_var.GetGuiVal(out tableType);
                    if (tableType == "0")
                    {
                        return 5; //Goto---> 5(Tank Middle Shape Setup)
                    }
                    if (tableType == "1")
                    {
                        return 4; //Goto---> 4(Density Setup)
                    }
                    return 3; //Goto---> 3(Table Selection Setup)
                case 2://Conversion Table Weight Unit Setup
                    cDataSetup.ConversionTableType_var.GetGuiVal(out tableType);
                    if (tableType == "0")
                    {
                        return 5; //Goto---> 5(Tank Middle Shape Setup)
                    }
                    if (tableType == "1")
                    {
                        return 4; //Goto---> 4(Density Setup)
                    }
                    return 3; //Goto---> 3(Table Selection Setup)
                case 3://Table Selection Setup
                    return 9; //Goto---> 9(View/Edit Table) 
                case 4://Density Setup
                    string density = string.Empty;
                    cDataSetup.Density_var.GetGuiVal(out density);
                    double dblDensity = System.Convert.ToDouble(density);
                    if (dblDensity > 0)
                        return 5; //Goto---> 5(Tank Middle Shape Setup)
                    return 8; // Goto---> 8(Volume Conversion Table Tank Info) 
                case 5://Tank Middle Shape Setup
                    string middleShape = string.Empty;
                    cDataSetup.TankMiddleShape_var.GetGuiVal(out middleShape);

                    // Only middle shape "1" skips level 6; every other value, including an empty
                    // one, goes through it.
                    if (middleShape == "1")
                        return 7; //Goto---> 7(Volume Conversion Table Tank Top, Bottom Shape) 
                  
                    return 6; //Goto---> 6(Volume Conversion Table Tank Middle Shape) 
                case 7://Volume Conversion Tank Top/Bottom Shape
                   return 8;//Goto---> 8(Volume Conversion Table Tank Info) 
            }

            // Default step, for example 6 to 7, 8 to 9 and 9 to 10; the assignment to the
            // parameter only matters as the returned value.
            return currentLevel = currentLevel + 1;
        }

        //used for Snapshot/ Autoprobelength only !
        public int GetNextWizardLevel(int currentLevel, string wizardTitle, bool StepResult, out int StepNo)
        {
            // Overload that takes the result of step 0. For both handled titles, a successful step
            // 0 moves on to 1, while a failed one sets StepNo to a fixed later step (4 for the
            // snapshot wizard, 3 for the auto probe length wizard), and that value is returned.
            // Any other level advances by one. For any other title StepNo is left at currentLevel
            // + 1 but currentLevel itself is returned, so the returned level and StepNo then
            // differ by one.
            ConfigData cDataSetup = (ConfigData)_InstMain.GlobalAppDataMngr.getAppObject("ConfigData_Setup");
            // Default StepNo for titles that neither branch below handles.
            StepNo = currentLevel + 1;

            if (wizardTitle == SNAPSHOT_SETUP)
            {
                if (currentLevel == 0)
                {
                    if (StepResult == true)
                    {
                        //side functionality is still handling from the main UI (DTMMenuFormMainScreen.UIStart_OnButtonOK_Click)
                        StepNo = currentLevel = currentLevel + 1;
                    }
                    else
                    {
                        // The failure target is returned without going through the increment, so
                        // steps 1 to 3 are passed over.
                        StepNo = 4;
                    }
                }
                else
                {
                    StepNo = currentLevel = currentLevel + 1;
                }

                return StepNo;
            }
            if (wizardTitle == AUTO_PROBE_LENGTH_SETUP)
            {
                if (currentLevel == 0)
                {
                    if (StepResult == true)
                    {
                        //side functionality is still handling from the main UI (DTMMenuFormMainScreen.UIStart_OnButtonOK_Click)
                        StepNo = currentLevel = currentLevel + 1;
                    }
                    else
                    {
                        StepNo = 3;
                    }
                }
                else
                {
                    StepNo = currentLevel = currentLevel + 1;
                }
                return StepNo;
            }
            return currentLevel;
        }

        /// <summary>
        /// Next-step computation for the other wizards. The return value is the next absolute
        /// level. StepNo, the step number handed back alongside it, equals the return value in
        /// every branch except the combined wizard's current-output range, where the steps removed
        /// by the output-2 skip are subtracted from it. The process and conversion sections
        /// delegate to their per-section maps, shifted by the section START in the combined wizard;
        /// all other cases step by one.
        /// </summary>
        public int GetNextWizardLevel(int currentLevel, string wizardTitle, out int StepNo)
        {
            ConfigData cDataSetup = (ConfigData)_InstMain.GlobalAppDataMngr.getAppObject("ConfigData_Setup");
            // Initial StepNo; it stays in force where a branch below assigns only the return
            // value, as in the final increment.
            StepNo = currentLevel + 1;
            // Absolute level chosen inside the combined wizard's current-output range; it stays 0
            // if OUTPUT2_STEPS_TO_SKIP is neither 0 nor 5.
            int COMPLETE_SETUP_Level = 0;

            if (wizardTitle == SETUP_1)
            {
                StepNo = currentLevel = currentLevel + 1;
                return StepNo;
            }
            if (wizardTitle == SETUP_2)
            {
                StepNo = NextLevelProcessSetup(cDataSetup, currentLevel);
                return StepNo;
            }               
            if (wizardTitle == CURRENT_OUTPUT_SETUP)
            {
                // The standalone current-output wizard counts its levels from 0 with no offset.
                if (OUTPUT2_STEPS_TO_SKIP == 0)
                {
                    StepNo = currentLevel = currentLevel + 1;
                    return StepNo;
                }
                else if (OUTPUT2_STEPS_TO_SKIP == 5) //Output 2 is Absent
                {
                    // With output 2 absent, levels 0 to 4 advance normally, and from level 5 on
                    // the next step is COUNT - 1, so the output-2 screens are passed over. Only
                    // skip values 0 and 5 are handled; any other value falls through to the final
                    // increment.
                    if (currentLevel < 5)
                    {
                        StepNo = currentLevel = currentLevel + 1;  //Output 2 not present     
                    }
                    //To Maintain Correct Graphics between 9 and 10
                    else
                    {
                        StepNo = CURRENT_OUTPUT.COUNT - 1;        //Output 2 not present 
                    }
                    return StepNo;
                }
            }
            if (wizardTitle == CONVERSION_SETUP)
            {
                StepNo = NextLevelConversionSetup(cDataSetup, currentLevel);
                return StepNo;
            }
            if (wizardTitle == COMPLETE_SETUP)
            {
                // Process range: subtracting PROCESS.START from the absolute level gives the local
                // level that NextLevelProcessSetup expects, and the result is shifted back.
                // Example with a START of s: local level 1 with installation type "1" yields 2, so
                // the answer is s + 2.
                if (currentLevel >= PROCESS.START && currentLevel <= PROCESS.END)
                {
                    // At absolute level 12, one extra step is added on top of the mapped result.
                    if (currentLevel != 12)
                    {
                        StepNo = NextLevelProcessSetup(cDataSetup, (currentLevel - PROCESS.START)) + PROCESS.START;
                    }
                    //To Maintain Correct Graphics between 12 and 13
                    else
                    {
                        StepNo = NextLevelProcessSetup(cDataSetup, (currentLevel - PROCESS.START)) + PROCESS.START + 1;
                    }
                }
                else if (currentLevel >= CONVERSION.START && currentLevel <= CONVERSION.END)
                {
                    // Same shift for the conversion section; a local level without a case in the
                    // map is incremented, which is how the section's last step leads to the step
                    // after it.
                    StepNo = NextLevelConversionSetup(cDataSetup, (currentLevel - CONVERSION.START)) + CONVERSION.START;
                }
                else if (currentLevel >= CURRENT_OUTPUT.START && currentLevel <= CURRENT_OUTPUT.END)
                {
                    // With output 2 present, every level in the range advances by one.
                    if (OUTPUT2_STEPS_TO_SKIP == 0)
                    {
                        COMPLETE_SETUP_Level = currentLevel = currentLevel + 1;
                    }
                    else if (OUTPUT2_STEPS_TO_SKIP == 5) //Output 2 is Absent
                    {
                        // With output 2 absent and E = CURRENT_OUTPUT.END, levels below E - 6 step
                        // by one, levels E - 6 to E - 1 all jump to E, and E steps out to E + 1.
                        // So E - 7 goes to E - 6, and E - 6 goes straight to E.
                        if (currentLevel < (CURRENT_OUTPUT.END - OUTPUT2_STEPS_TO_SKIP - 1))
                        {
                            COMPLETE_SETUP_Level = currentLevel = currentLevel + 1; //Output 2 not present 
                        }
                        //To Maintain Correct Graphics between 29 and 30
                        else if (currentLevel == CURRENT_OUTPUT.END)
                        {
                            COMPLETE_SETUP_Level = currentLevel = currentLevel + 1; //Output 2 not present     
                            currentLevel = COMPLETE_SETUP_Level;
                        }
                        else
                        {
                            COMPLETE_SETUP_Level = CURRENT_OUTPUT.END;   //Output 2 not present    
                            currentLevel = COMPLETE_SETUP_Level;
                        }
                        
                    }

                    // StepNo equals the level up to CURRENT_OUTPUT.START + 5 and above that is the
                    // level minus the skip count; with the skip of 5, level E yields StepNo E - 5.
                    // The level, not StepNo, is what gets returned.
                    if (COMPLETE_SETUP_Level <= (CURRENT_OUTPUT.START + 5))
                    {
                        StepNo = COMPLETE_SETUP_Level;
                    }
                    else
                    {
                        StepNo = COMPLETE_SETUP_Level - OUTPUT2_STEPS_TO_SKIP;
                    }
                    return COMPLETE_SETUP_Level;
                }
                else
                {
                    // Levels outside all three mapped ranges, such as the application section,
                    // step by one.
                    StepNo = currentLevel = currentLevel + 1;
                }
                return StepNo;
            }

            // Titles not handled above step by one; StepNo keeps its initial currentLevel + 1, so
            // the two agree.
            currentLevel += 1;
            return currentLevel;
        }

        /// <summary>
        /// Reverse of NextLevelConversionSetup, re-reading the current choices so that the back
        /// path matches the forward path. Traced: levels 3 and 4 return to 2 for unit "242" and to
        /// 1 otherwise. Level 5 returns to 4 for table type "1", to 2 or 1 for type "0", and to 4
        /// through the decrement for any other type. Level 8 returns to 7, 4 or 3 depending on type
        /// and density. Level 9 returns to 8 for types "0" and "1" and to 3 otherwise. Other levels
        /// decrement, so level 1 yields 0.
        /// </summary>
        public int PrevLevelConversionSetup(ConfigData cDataSetup, int currentLevel)
        {
            string tableType = string.Empty;
            string unitVal = string.Empty;
            switch (currentLevel)
            {
                case 3://Table Selection Setup
                case 4://Density Setup
                    cDataSetup.Table_LengthUnit_var.GetGuiVal(out unitVal);

                    if (unitVal == "242")
                        return 2; //If bar unit then goto---> 2(Conversion Table Weight Unit)

                    return 1; //Goto---> 1(Conversion Type Setup)
                case 5://Tank Middle Shape Setup
                    cDataSetup.ConversionTableType_var.GetGuiVal(out tableType);
                    if (tableType == "0")
                    {
                        cDataSetup.Table_LengthUnit_var.GetGuiVal(out unitVal);

                        if (unitVal == "242")
                            return 2; //If bar unit then goto---> 2(Conversion Table Weight Unit)

                        return 1; //Goto---> 1(Conversion Type Setup)
                    }
                    if (tableType == "1")
                    {
                        return 4; //Goto---> 4(Density Setup)
                    }
                    // Any other table type falls out of the switch and is decremented to 4.
                    break;
                case 7://Volume Conversion Tank Top/Bottom Shape
                    string enableStatus = string.Empty;
                    cDataSetup.TankMiddleShape_var.GetGuiVal(out enableStatus);

                    if (enableStatus == "1")
                        return 5; //Goto---> 5(Tank Middle Shape Setup) 

                    return 6; //Goto---> 6(Volume Conversion Table Tank Middle Shape) 
                case 8://Volume Conversion Tank Info
                    cDataSetup.ConversionTableType_var.GetGuiVal(out tableType);
                    if (tableType == "0")
                    {
                        return 7; //Goto---> 7(Volume Conversion Table Tank Top, Bottom Shape) 
                    }
                    if (tableType == "1")
                    {
                        string density = string.Empty;
                        cDataSetup.Density_var.GetGuiVal(out density);
                        double dblDensity = 0;
                        // A density that fails to parse is logged and treated as 0, which sends
                        // the user back to density step 4.
                        try
                        {
                            dblDensity = Convert.ToDouble(density);
                        }
                        catch (Exception ex)
                        {
                            DTMPrintMessage.LogWarning("", ex.Source + " " + ex.Message);
                        }
                        if (dblDensity > 0)
                            return 7; //Goto---> 7(Volume Conversion Table Tank Top, Bottom Shape) 

                        return 4; //Goto---> 4(Density Setup)
                    }
                    return 3; //Goto---> 3(Table Selection Setup)
                // Types "0" and "1" both lead back to 8, matching how both reach 9 from 8 going
                // forward; any other type reached 9 from 3.
                case 9://View Edit Message Box
                    cDataSetup.ConversionTableType_var.GetGuiVal(out tableType);
                    if (tableType == "0")
                    {
                        return 8; //Goto--->8(Volume Conversion Table Tank Info)
                    }
                    if (tableType == "1")
                    {
                        return 8; //Goto--->8(Volume Conversion Table Tank Info)
                    }
                    return 3; //Goto--->3(Table Selection Setup)
            }

            // Fallback decrement for levels without a case, for example 6 to 5 and 2 to 1.
            return currentLevel = currentLevel - 1;
        }

        /// <summary>
        /// Total step count for a wizard title, read from the section SetupInfo values; unknown
        /// titles give 0. The current-output count drops the skipped output-2 steps. For the
        /// combined wizard the skip is subtracted and 5 is added: with output 2 absent (skip 5) the
        /// result is exactly the sum of the four section counts, and with it present (skip 0) it is
        /// that sum plus 5. The snapshot and auto probe length counts are not part of the combined
        /// total.
        /// </summary>
        public int GetSetupStepCount(string wizardTitle)
        {
            if (wizardTitle == SETUP_1)
                return APPLICATION.COUNT;

            if (wizardTitle == SETUP_2)
                return PROCESS.COUNT;

            if (wizardTitle == SNAPSHOT_SETUP)
                return SNAPSHOT.COUNT;

            if (wizardTitle == AUTO_PROBE_LENGTH_SETUP)
                return AUTO_PROBE_LENGTH.COUNT;

            if (wizardTitle == CONVERSION_SETUP)
                return CONVERSION.COUNT;
            if (wizardTitle == CURRENT_OUTPUT_SETUP)
                return CURRENT_OUTPUT.COUNT - OUTPUT2_STEPS_TO_SKIP;
            if (wizardTitle == COMPLETE_SETUP)
                return APPLICATION.COUNT + PROCESS.COUNT + CONVERSION.COUNT + CURRENT_OUTPUT.COUNT - OUTPUT2_STEPS_TO_SKIP + 5; //Output 2 is Absent
            return 0;
        }

        /// <summary>
        /// Previous-step computation, the counterpart of the three-argument GetNextWizardLevel.
        /// Simple wizards decrement. The process and conversion sections use their reverse maps,
        /// shifted by the section START in the combined wizard. The current-output branches undo
        /// the forward jumps made when output 2 is absent. Unlike in the forward method, StepNo
        /// always equals the returned level.
        /// </summary>
        public int GetPreviousWizardLevel(int currentLevel, string wizardTitle, out int StepNo)
        {
            ConfigData cDataSetup = (ConfigData)_InstMain.GlobalAppDataMngr.getAppObject("ConfigData_Setup");
            int COMPLETE_SETUP_Level = 0;

            if (wizardTitle == SETUP_1)
            {
                StepNo = currentLevel = currentLevel - 1;
                return StepNo;
            }
            if (wizardTitle == SETUP_2)
            {
                StepNo = PrevLevelProcessSetup(cDataSetup, currentLevel);
                return StepNo;
            }
            if (wizardTitle == SNAPSHOT_SETUP)
            {
                StepNo = currentLevel = currentLevel - 1;
                return StepNo;
            }
            if (wizardTitle == AUTO_PROBE_LENGTH_SETUP)
            {
                StepNo = currentLevel = currentLevel - 1;
                return StepNo;
            }
            if (wizardTitle == CURRENT_OUTPUT_SETUP)
            {
                if (OUTPUT2_STEPS_TO_SKIP == 0)
                {
                    StepNo = currentLevel = currentLevel - 1;
                    return StepNo;
                }
                else if (OUTPUT2_STEPS_TO_SKIP == 5) //Output 2 is Absent
                {
                    // Level 11 returns to 5, the level from which the forward method jumps to
                    // COUNT - 1; this reverses that jump when COUNT - 1 equals 11.
                    if (currentLevel == 11)
                    {
                        StepNo = 5;
                    }
                    else
                    {
                        StepNo = currentLevel = currentLevel - 1; //Output 2 not present
                    }
                    
                    return StepNo;
                }
            }
            if (wizardTitle == CONVERSION_SETUP)
            {
                StepNo = PrevLevelConversionSetup(cDataSetup, currentLevel);
                return StepNo;
            }
            if (wizardTitle == COMPLETE_SETUP)
            {
                // Process range, mapped through PrevLevelProcessSetup after subtracting
                // PROCESS.START.
                if (currentLevel >= PROCESS.START && currentLevel <= PROCESS.END)
                {
                    //To Maintain Correct Graphics between 13 and 12
                    if (currentLevel != PROCESS.START)
                    {
                        StepNo = PrevLevelProcessSetup(cDataSetup, (currentLevel - PROCESS.START)) + PROCESS.START;
                    }
                    else
                    {
                        // At PROCESS.START the local level is 0, which the reverse map returns
                        // unchanged, so the result is PROCESS.START - 1, the level just before the
                        // section.
                        StepNo = PrevLevelProcessSetup(cDataSetup, (currentLevel - PROCESS.START)) + PROCESS.START - 1;
                    }
                }
                else if (currentLevel >= CONVERSION.START && currentLevel <= CONVERSION.END)
                {
                    // Local level 0 is decremented by the map to -1, so leaving the conversion
                    // section backwards lands on CONVERSION.START - 1.
                    StepNo = PrevLevelConversionSetup(cDataSetup, (currentLevel - CONVERSION.START)) + CONVERSION.START;
                }
                else if (currentLevel >= CURRENT_OUTPUT.START && currentLevel <= CURRENT_OUTPUT.END)
                {
                    if (OUTPUT2_STEPS_TO_SKIP == 0)
                    {
                        COMPLETE_SETUP_Level = currentLevel = currentLevel - 1;
                    }
                    else if (OUTPUT2_STEPS_TO_SKIP == 5) //Output 2 is Absent
                    {
                        // Reverses the forward jump: with E = CURRENT_OUTPUT.END and skip 5, level
                        // E goes back to E - 6, the last level stepped through before that jump;
                        // other levels decrement.
                        if (currentLevel == CURRENT_OUTPUT.END) //Output 2 not present
                        {
                            COMPLETE_SETUP_Level = CURRENT_OUTPUT.END - OUTPUT2_STEPS_TO_SKIP - 1;
                        }
                        else
                        {
                            COMPLETE_SETUP_Level = currentLevel = currentLevel - 1; //Output 2 not present
                        }
                    }
                    // Here StepNo is not reduced by the skip count, unlike in the forward method.
                    StepNo = COMPLETE_SETUP_Level;
                    return StepNo;
                }
                else
                {
                    StepNo = currentLevel = currentLevel - 1;
                }

                return StepNo;
            }

            // Titles not matched above decrement; so does the current-output title when the skip
            // value is neither 0 nor 5.
            StepNo = currentLevel = currentLevel - 1;
            return StepNo;
        }

        /// <summary>
        /// Starts a wizard session by copying the live "ConfigData" values into a fresh ConfigData.
        /// If a working copy is already registered under "ConfigData_Setup", those values are
        /// copied into that existing object, so the registered instance keeps its identity;
        /// otherwise the fresh object itself is registered. Either way, the working copy ends up
        /// with the live values and change count.
        /// </summary>
        public void MakeAppClassCopy()
        {
            ConfigData cDataMain = (ConfigData)_InstMain.GlobalAppDataMngr.getAppObject("ConfigData");
            ConfigData cDataSetup = new ConfigData(_InstMain, true);
            if (cDataSetup != null)
            {
                cDataSetup.CopyOnlyValues(cDataMain);
                cDataSetup.NoOfParamsChanged = cDataMain.NoOfParamsChanged;
                ConfigData cDataUsed = (ConfigData)_InstMain.GlobalAppDataMngr.getAppObject("ConfigData_Setup");
                if (cDataUsed != null)
                {
                    cDataUsed.CopyOnlyValues(cDataSetup);
                    cDataUsed.NoOfParamsChanged = cDataSetup.NoOfParamsChanged;
                }
                else
                {
                    _InstMain.GlobalAppDataMngr.addAppObject("ConfigData_Setup", cDataSetup);
                }
            }
        }

        /// <summary>
        /// Exact, case-sensitive match on the two labels; any other label, including one that
        /// differs only in case, is not a wizard node.
        /// </summary>
        public bool IsWizardNode(string nodeLabel)
        {
            if (nodeLabel == "Process Setup" || nodeLabel == "Current Output Setup")
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Ends a session without writing anything back: the working copy is removed, so edits made
        /// in the wizard are dropped.
        /// </summary>
        public void DisposeAppClass()
        {
            _InstMain.GlobalAppDataMngr.deleteAppObj("ConfigData_Setup");
        }

        /// <summary>
        /// Ends a session by writing the working copy back into the live "ConfigData" and then
        /// deleting the working copy, so it must be the last call of a session. Both objects must
        /// be registered, because both are used directly. The change counter is taken from the copy
        /// and then bumped once more: 3 becomes 4, while 0 or a negative value becomes 1.
        /// WizardRunning is cleared on the live object.
        /// </summary>
        public void CopyAppClassBack()
        {
            ConfigData cDataMain = (ConfigData)_InstMain.GlobalAppDataMngr.getAppObject("ConfigData");
            ConfigData cDataSetup = (ConfigData)_InstMain.GlobalAppDataMngr.getAppObject("ConfigData_Setup");

            cDataMain.CopyOnlyValues(cDataSetup);
            cDataMain.NoOfParamsChanged = cDataSetup.NoOfParamsChanged;
            cDataMain.WizardRunning = false;

            //checking parameter change count
            cDataMain.NoOfParamsChanged = (cDataMain.NoOfParamsChanged <= 0) ? 1 : cDataMain.NoOfParamsChanged + 1;

            //Wizards don't set the ProbeType.GuiVal in auxiliary copy
            StackTrace stacktrace = new StackTrace();

            // Inspects the text of the current call stack. If a frame name contains
            // "ctrl_ApplicationSetup" (which also matches longer names that start with it) or the
            // COMPLETE_SETUP string, the probe type now in the live data is stored in
            // GlobalVar.AppSetup_ProbeType. The outcome therefore depends on which methods called
            // this one, not on any argument.
            if (stacktrace.ToString().IndexOf("ctrl_ApplicationSetup", 0) > 0
                || stacktrace.ToString().IndexOf(COMPLETE_SETUP, 0) > 0)
            {
                GlobalVar.AppSetup_ProbeType = cDataMain.SP_ProbeType_var.GuiVal;
            }
            // Once deleted, the working copy has to be created again with MakeAppClassCopy before
            // another session.
            _InstMain.GlobalAppDataMngr.deleteAppObj("ConfigData_Setup");
        }

        /// <summary>
        /// Performs the same write-back and counter bump as CopyAppClassBack, but the working copy
        /// stays registered and WizardRunning and the global probe type are left alone, so the
        /// wizard can go on after the write. Example: a copy count of 2 leaves the live count at 3.
        /// </summary>
        public void CopyAppClassBackBeforeEmptySpectrum()
        {
            ConfigData cDataMain = (ConfigData)_InstMain.GlobalAppDataMngr.getAppObject("ConfigData");
            ConfigData cDataSetup = (ConfigData)_InstMain.GlobalAppDataMngr.getAppObject("ConfigData_Setup");

            cDataMain.CopyOnlyValues(cDataSetup);
            cDataMain.NoOfParamsChanged = cDataSetup.NoOfParamsChanged;

            //checking parameter change count
            cDataMain.NoOfParamsChanged = (cDataMain.NoOfParamsChanged <= 0) ? 1 : cDataMain.NoOfParamsChanged + 1;
        }

        /// <summary>
        /// Rebinds a current-output panel to the field that matches the chosen output function.
        /// Local levels 1 and 2 serve output 1 at its 4 mA and 20 mA points; levels 7 and 8 serve
        /// the same points of output 2, whose field names carry a "Passive_" prefix. For each, the
        /// function code picks a field name and a caption; the caption goes on the first child of
        /// the panel's first child, and callbacks 2, 4 and 6 are pointed at the field's attribute,
        /// Min and Max. Every call ends with UpdateForUserLevel, which casts the panel to
        /// gu_singleud.
        /// </summary>
        public void DynamicBindingCurrOutputSetup(ConfigData cDataSetup, int currentLevel, UdBase currentPanel)
        {
            // Taken before the switch, so the panel needs at least one child control even at
            // levels that bind nothing.
            Control _control = currentPanel.Controls[0];
            string output1Func = string.Empty;
            string output2Func = string.Empty;
            string fieldname = string.Empty;
            switch (currentLevel)
            {
                case 1://Output 1-Current Output Point 1
                    output1Func = string.Empty;
                    fieldname = string.Empty;
                    // Codes handled: "0" Level, "1" Distance, "2" InterfaceLevel, "3"
                    // InterfaceDistance, "4" Layer, "5" InterfaceVol, "6" DistanceVol, "7"
                    // LayerVol, "8" LevelVol, "9" LevelMass, "10" DistanceMass. An unlisted code
                    // leaves the caption as it was and binds the empty field name.
                    cDataSetup.OutputFunction1_var.GetGuiVal(out output1Func);
                    if (output1Func == "0")
                    {
                        fieldname = "Level_4mA";
                        _control.Controls[0].Text = "Level 4mA Setting";
                    }
                    if (output1Func == "1")
                    {
                        fieldname = "Distance_4mA";
                        _control.Controls[0].Text = "Distance 4mA Setting";
                    }
                    if (output1Func == "8")
                    {
                        fieldname = "LevelVol_4mA";
                        _control.Controls[0].Text = "Level Volume 4mA Setting";
                    }
                    if (output1Func == "9")
                    {
                        fieldname = "LevelMass_4mA";
                        _control.Controls[0].Text = "Level Mass 4mA Setting";
                    }
                    if (output1Func == "6")
                    {
                        fieldname = "DistanceVol_4mA";
                        _control.Controls[0].Text = "Ullage Volume 4mA Setting";
                    }
                    if (output1Func == "10")
                    {
                        fieldname = "DistanceMass_4mA";
                        _control.Controls[0].Text = "Ullage Mass 4mA Setting";
                    }
                    if (output1Func == "2")
                    {
                        fieldname = "InterfaceLevel_4mA";
                        _control.Controls[0].Text = "Interface Level 4mA Setting";
                    }
                    if (output1Func == "3")
                    {
                        fieldname = "InterfaceDistance_4mA";
                        _control.Controls[0].Text = "Interface Distance 4mA Setting";
                    }
                    if (output1Func == "5")
                    {
                        fieldname = "InterfaceVol_4mA";
                        _control.Controls[0].Text = "Interface Volume 4mA Setting";
                    }
                    if (output1Func == "4")
                    {
                        fieldname = "Layer_4mA";
                        _control.Controls[0].Text = "Layer 4mA Setting";
                    }
                    if (output1Func == "7")
                    {
                        fieldname = "LayerVol_4mA";
                        _control.Controls[0].Text = "Layer Volume 4mA Setting";
                    }
                    currentPanel.UpdateFieldCallBacks(2, fieldname, "attribute");
                    currentPanel.UpdateFieldCallBacks(4, fieldname, "Min");
                    currentPanel.UpdateFieldCallBacks(6, fieldname, "Max");
                    break;
                case 2://Output 1-Current Output Point 1
                    output1Func = string.Empty;
                    fieldname = string.Empty;
                    cDataSetup.OutputFunction1_var.GetGuiVal(out output1Func);
                    if (output1Func == "0")
                    {
                        fieldname = "Level_20mA";
                        _control.Controls[0].Text = "Level 20mA Setting";
                    }
                    if (output1Func == "1")
                    {
                        fieldname = "Distance_20mA";
                        _control.Controls[0].Text = "Distance 20mA Setting";
                    }
                    if (output1Func == "8")
                    {
                        fieldname = "LevelVol_20mA";
                        _control.Controls[0].Text = "Level Volume 20mA Setting";
                    }
                    if (output1Func == "9")
                    {
                        fieldname = "LevelMass_20mA";
                        _control.Controls[0].Text = "Level Mass 20mA Setting";
                    }
                    if (output1Func == "6")
                    {
                        fieldname = "DistanceVol_20mA";
                        _control.Controls[0].Text = "Ullage Volume 20mA Setting";
                    }
                    if (output1Func == "10")
                    {
                        fieldname = "DistanceMass_20mA";
                        _control.Controls[0].Text = "Ullage Mass 20mA Setting";
                    }
                    if (output1Func == "2")
                    {
                        fieldname = "InterfaceLevel_20mA";
                        _control.Controls[0].Text = "Interface Level 20mA Setting";
                    }
                    if (output1Func == "3")
                    {
                        fieldname = "InterfaceDistance_20mA";
                        _control.Controls[0].Text = "Interface Distance 20mA Setting";
                    }
                    if (output1Func == "5")
                    {
                        fieldname = "InterfaceVol_20mA";
                        _control.Controls[0].Text = "Interface Volume 20mA Setting";
                    }
                    if (output1Func == "4")
                    {
                        fieldname = "Layer_20mA";
                        _control.Controls[0].Text = "Layer 20mA Setting";
                    }
                    if (output1Func == "7")
                    {
                        fieldname = "LayerVol_20mA";
                        _control.Controls[0].Text = "Layer Volume 20mA Setting";
                    }
                    currentPanel.UpdateFieldCallBacks(2, fieldname, "attribute");
                    currentPanel.UpdateFieldCallBacks(4, fieldname, "Min");
                    currentPanel.UpdateFieldCallBacks(6, fieldname, "Max");
                    break;
                case 7://Output 2-Current Output Point 1
                    output2Func = string.Empty;
                    fieldname = string.Empty;
                    // Output 2 is keyed by the same function codes, read from OutputFunction2_var
                    // instead of OutputFunction1_var.
                    cDataSetup.OutputFunction2_var.GetGuiVal(out output2Func);
                    if (output2Func == "0")
                    {
                        fieldname = "Passive_Level_4mA";
                        _control.Controls[0].Text = "Level 4mA Setting";
                    }
                    if (output2Func == "1")
                    {
                        fieldname = "Passive_Distance_4mA";
                        _control.Controls[0].Text = "Distance 4mA Setting";
                    }
                    if (output2Func == "8")
                    {
                        fieldname = "Passive_LevelVol_4mA";
                        _control.Controls[0].Text = "Level Volume 4mA Setting";
                    }
                    if (output2Func == "9")
                    {
                        fieldname = "Passive_LevelMass_4mA";
                        _control.Controls[0].Text = "Level Mass 4mA Setting";
                    }
                    if (output2Func == "6")
                    {
                        fieldname = "Passive_DistanceVol_4mA";
                        _control.Controls[0].Text = "Ullage Volume 4mA Setting";
                    }
                    if (output2Func == "10")
                    {
                        fieldname = "Passive_DistanceMass_4mA";
                        _control.Controls[0].Text = "Mass 4mA Setting";
                    }
                    if (output2Func == "2")
                    {
                        fieldname = "Passive_InterfaceLevel_4mA";
                        _control.Controls[0].Text = "Interface Level 4mA Setting";
                    }
                    if (output2Func == "3")
                    {
                        fieldname = "Passive_InterfaceDistance_4mA";
                        _control.Controls[0].Text = "Interface Distance 4mA Setting";
                    }
                    if (output2Func == "5")
                    {
                        fieldname = "Passive_InterfaceVol_4mA";
                        _control.Controls[0].Text = "Interface Volume 4mA Setting";
                    }
                    if (output2Func == "4")
                    {
                        fieldname = "Passive_Layer_4mA";
                        _control.Controls[0].Text = "Layer 4mA Setting";
                    }
                    if (output2Func == "7")
                    {
                        fieldname = "Passive_LayerVol_4mA";
                        _control.Controls[0].Text = "Layer Volume 4mA Setting";
                    }
                    currentPanel.UpdateFieldCallBacks(2, fieldname, "attribute");
                    currentPanel.UpdateFieldCallBacks(4, fieldname, "Min");
                    currentPanel.UpdateFieldCallBacks(6, fieldname, "Max");
                    break;
                case 8://Output 2-Current Output Point 1
                    output2Func = string.Empty;
                    fieldname = string.Empty;
                    cDataSetup.OutputFunction2_var.GetGuiVal(out output2Func);
                    if (output2Func == "0")
                    {
                        fieldname = "Passive_Level_20mA";
                        _control.Controls[0].Text = "Level 20mA Setting";
                    }
                    if (output2Func == "1")
                    {
                        fieldname = "Passive_Distance_20mA";
                        _control.Controls[0].Text = "Distance 20mA Setting";
                    }
                    if (output2Func == "8")
                    {
                        fieldname = "Passive_LevelVol_20mA";
                        _control.Controls[0].Text = "Level Volume 20mA Setting";
                    }
                    if (output2Func == "9")
                    {
                        fieldname = "Passive_LevelMass_20mA";
                        _control.Controls[0].Text = "Level Mass 20mA Setting";
                    }
                    if (output2Func == "6")
                    {
                        fieldname = "Passive_DistanceVol_20mA";
                        _control.Controls[0].Text = "Ullage Volume 20mA Setting";
                    }
                    if (output2Func == "10")
                    {
                        fieldname = "Passive_DistanceMass_20mA";
                        _control.Controls[0].Text = "Mass 20mA Setting";
                    }
                    if (output2Func == "2")
                    {
                        fieldname = "Passive_InterfaceLevel_20mA";
                        _control.Controls[0].Text = "Interface Level 20mA Setting";
                    }
                    if (output2Func == "3")
                    {
                        fieldname = "Passive_InterfaceDistance_20mA";
                        _control.Controls[0].Text = "Interface Distance 20mA Setting";
                    }
                    if (output2Func == "5")
                    {
                        fieldname = "Passive_InterfaceVol_20mA";
                        _control.Controls[0].Text = "Interface Volume 20mA Setting";
                    }
                    if (output2Func == "4")
                    {
                        fieldname = "Passive_Layer_20mA";
                        _control.Controls[0].Text = "Layer 20mA Setting";
                    }
                    if (output2Func == "7")
                    {
                        fieldname = "Passive_LayerVol_20mA";
                        _control.Controls[0].Text = "Layer Volume 20mA Setting";
                    }
                    currentPanel.UpdateFieldCallBacks(2, fieldname, "attribute");
                    currentPanel.UpdateFieldCallBacks(4, fieldname, "Min");
                    currentPanel.UpdateFieldCallBacks(6, fieldname, "Max");
                    break;

            }

            ((gu_singleud)currentPanel).UpdateForUserLevel();
        }

        /// <summary>
        /// Only local level 9 of the conversion section does anything: it recomputes the conversion
        /// table from the tank geometry in the working copy and stores it through
        /// SaveCalculatedConfigTable. Middle shape "2" uses VolumeCylinder, "0" uses
        /// VolumeRectangle and "1" uses VolumeSpherical; any other shape leaves the table alone.
        /// Lengths are converted from their storage units to unit code "45" before use, and the
        /// middle diameter is halved before it goes to the cylinder or the sphere. Any exception
        /// from parsing, geometry or saving ends in the catch below.
        /// </summary>
        public void DynamicBindingConversionSetup(ConfigData cDataSetup, int currentLevel, UdBase currentPanel)
        {
            if (currentLevel == 9)
            {
                try
                {
                    //=============Table calculations for Hydrostatic Tank Data
                    if (cDataSetup.Table_ConversionUnit_var.GuiVal == "242" || (cDataSetup.ConversionTableType_var.GuiVal == "1" && System.Convert.ToDouble(cDataSetup.Density_var.GuiVal) <= 0))
                    {
                        double[,] arrDbl = new double[1, 2];
                        SaveCalculatedConfigTable(cDataSetup, arrDbl);
                        return;
                    }

                    string middleShape = string.Empty;
                    cDataSetup.TankMiddleShape_var.GetGuiVal(out middleShape);
                    if (middleShape == "2")
                    {
                        string unitVal = string.Empty;
                        cDataSetup.AngleOfInclination_var.GetGuiVal(out unitVal);
                        // Converted from the angle's storage unit to its selected unit; direction
                        // "0" overrides it with "90" whatever angle was entered.
                        string displayangle = ConvertAngleToStorageUnit(cDataSetup, unitVal);
                        if (cDataSetup.Direction_var.GuiVal == "0")
                        {
                            displayangle = "90";
                        }
                        string middleHeight = string.Empty;
                        cDataSetup.TankMiddleHeight_var.GetGuiVal(out middleHeight);
                        string str_middleheight = cDataSetup.TankMiddleHeight_var.UserDTMConversion.ConvertToDisplayUnit(middleHeight, cDataSetup.TankMiddleHeight_var.StorageUnit, "45", cDataSetup.TankMiddleHeight_var.Format, cDataSetup.TankMiddleHeight_var.CustomUnitFactor);

                        string middleDiameter = string.Empty;
                        cDataSetup.TankMiddleDiameter_var.GetGuiVal(out middleDiameter);
                        string str_middleDiameter = cDataSetup.TankMiddleDiameter_var.UserDTMConversion.ConvertToDisplayUnit(middleDiameter, cDataSetup.TankMiddleDiameter_var.StorageUnit, "45", cDataSetup.TankMiddleDiameter_var.Format, cDataSetup.TankMiddleDiameter_var.CustomUnitFactor);

                        string bottomShape = string.Empty;
                        cDataSetup.TankBottomShape_var.GetGuiVal(out bottomShape);

                        string topShape = string.Empty;
                        cDataSetup.TankTopShape_var.GetGuiVal(out topShape);

                        string bottomDiameter = string.Empty;
                        cDataSetup.TankBottomDiameter_var.GetGuiVal(out bottomDiameter);
                        string str_bottomdiameter = cDataSetup.TankBottomDiameter_var.UserDTMConversion.ConvertToDisplayUnit(bottomDiameter, cDataSetup.TankBottomDiameter_var.StorageUnit, "45", cDataSetup.TankBottomDiameter_var.Format, cDataSetup.TankBottomDiameter_var.CustomUnitFactor);

                        string bottomHeight = string.Empty;
                        cDataSetup.TankBottomHeight_var.GetGuiVal(out bottomHeight);
                        string str_bottomheight = cDataSetup.TankBottomHeight_var.UserDTMConversion.ConvertToDisplayUnit(bottomHeight, cDataSetup.TankBottomHeight_var.StorageUnit, "45", cDataSetup.TankBottomHeight_var.Format, cDataSetup.TankBottomHeight_var.CustomUnitFactor);

                        string topDiameter = string.Empty;
                        cDataSetup.TankTopDiameter_var.GetGuiVal(out topDiameter);
                        string str_topdiameter = cDataSetup.TankTopDiameter_var.UserDTMConversion.ConvertToDisplayUnit(topDiameter, cDataSetup.TankTopDiameter_var.StorageUnit, "45", cDataSetup.TankTopDiameter_var.Format, cDataSetup.TankTopDiameter_var.CustomUnitFactor);

                        string topHeight = string.Empty;
                        cDataSetup.TankTopHeight_var.GetGuiVal(out topHeight);
                        string str_topHeight = cDataSetup.TankTopHeight_var.UserDTMConversion.ConvertToDisplayUnit(topHeight, cDataSetup.TankTopHeight_var.StorageUnit, "45", cDataSetup.TankTopHeight_var.Format, cDataSetup.TankTopHeight_var.CustomUnitFactor);

                        string thickness = string.Empty;
                        cDataSetup.Thickness_var.GetGuiVal(out thickness);
                        string str_thickness = cDataSetup.Thickness_var.UserDTMConversion.ConvertToDisplayUnit(thickness, cDataSetup.Thickness_var.StorageUnit, "45", cDataSetup.Thickness_var.Format, cDataSetup.Thickness_var.CustomUnitFactor);

                        string distanceOfDevice = string.Empty;
                        cDataSetup.DistanceOfDevice_var.GetGuiVal(out distanceOfDevice);       //Reference Level
                        distanceOfDevice = cDataSetup.DistanceOfDevice_var.UserDTMConversion.ConvertToDisplayUnit(distanceOfDevice, cDataSetup.DistanceOfDevice_var.StorageUnit, "45", cDataSetup.DistanceOfDevice_var.Format, cDataSetup.DistanceOfDevice_var.CustomUnitFactor);

                        // Arguments in order: angle, middle height, middle radius, bottom and top
                        // shape codes, bottom diameter and height, top diameter and height, 50,
                        // wall thickness and the reference distance. Each Convert call throws on
                        // non-numeric text, which ends in the catch below.
                        VolumeCylinder geom = new VolumeCylinder(System.Convert.ToDouble(displayangle), System.Convert.ToDouble(str_middleheight), (System.Convert.ToDouble(str_middleDiameter) / 2), System.Convert.ToInt32(bottomShape), System.Convert.ToInt32(topShape), System.Convert.ToDouble(str_bottomdiameter), System.Convert.ToDouble(str_bottomheight), System.Convert.ToDouble(str_topdiameter), System.Convert.ToDouble(str_topHeight), 50, System.Convert.ToDouble(str_thickness), System.Convert.ToDouble(distanceOfDevice));
                        bool ok = true;
                        double[,] arrdbl = geom.GenerateVolumeTable(ref ok);
                        // When the generator reports failure through ok, the existing table is
                        // kept unchanged.
                        if (ok == true)
                        {
                            SaveCalculatedConfigTable(cDataSetup, arrdbl);
                        }
                    }

                    if (middleShape == "0")
                    {
                        string unitVal = string.Empty;
                        cDataSetup.AngleOfInclination_var.GetGuiVal(out unitVal);
                        double ang = 0.0;
                        string displayangle = ConvertAngleToStorageUnit(cDataSetup, unitVal);
                        // This branch parses the angle before the direction override, so a
                        // non-numeric angle throws even when direction "0" would replace it; the
                        // cylinder branch parses only after the override.
                        ang = System.Convert.ToDouble(displayangle);
                        if (cDataSetup.Direction_var.GuiVal == "0")
                        {
                            ang = 90;
                        }
                        string middleHeight = string.Empty;
                        cDataSetup.TankMiddleHeight_var.GetGuiVal(out middleHeight);
                        string str_middleheight = cDataSetup.TankMiddleHeight_var.UserDTMConversion.ConvertToDisplayUnit(middleHeight, cDataSetup.TankMiddleHeight_var.StorageUnit, "45", cDataSetup.TankMiddleHeight_var.Format, cDataSetup.TankMiddleHeight_var.CustomUnitFactor);

                        string RectangleMiddleWidth = string.Empty;
                        cDataSetup.RectangleMiddleWidth_var.GetGuiVal(out RectangleMiddleWidth);
                        string str_RectangleMiddleWidth = cDataSetup.RectangleMiddleWidth_var.UserDTMConversion.ConvertToDisplayUnit(RectangleMiddleWidth, cDataSetup.RectangleMiddleWidth_var.StorageUnit, "45", cDataSetup.RectangleMiddleWidth_var.Format, cDataSetup.RectangleMiddleWidth_var.CustomUnitFactor);

                        string RectangleMiddleDepth = string.Empty;
                        cDataSetup.RectangleMiddleDepth_var.GetGuiVal(out RectangleMiddleDepth);
                        string str_RectangleMiddleDepth = cDataSetup.RectangleMiddleDepth_var.UserDTMConversion.ConvertToDisplayUnit(RectangleMiddleDepth, cDataSetup.RectangleMiddleDepth_var.StorageUnit, "45", cDataSetup.RectangleMiddleDepth_var.Format, cDataSetup.RectangleMiddleDepth_var.CustomUnitFactor);

                        string bottomShape = string.Empty;
                        cDataSetup.TankBottomShape_var.GetGuiVal(out bottomShape);

                        string topShape = string.Empty;
                        cDataSetup.TankTopShape_var.GetGuiVal(out topShape);

                        string RectangleBottomWidth = string.Empty;
                        cDataSetup.RectangleBottomWidth_var.GetGuiVal(out RectangleBottomWidth);
                        string str_RectangleBottomWidth = cDataSetup.RectangleBottomWidth_var.UserDTMConversion.ConvertToDisplayUnit(RectangleBottomWidth, cDataSetup.RectangleBottomWidth_var.StorageUnit, "45", cDataSetup.RectangleBottomWidth_var.Format, cDataSetup.RectangleBottomWidth_var.CustomUnitFactor);

                        string bottomHeight = string.Empty;
                        cDataSetup.TankBottomHeight_var.GetGuiVal(out bottomHeight);
                        string str_bottomheight = cDataSetup.TankBottomHeight_var.UserDTMConversion.ConvertToDisplayUnit(bottomHeight, cDataSetup.TankBottomHeight_var.StorageUnit, "45", cDataSetup.TankBottomHeight_var.Format, cDataSetup.TankBottomHeight_var.CustomUnitFactor);

                        string RectangleBottomDepth = string.Empty;
                        cDataSetup.RectangleBottomDepth_var.GetGuiVal(out RectangleBottomDepth);
                        string str_RectangleBottomDepth = cDataSetup.RectangleBottomDepth_var.UserDTMConversion.ConvertToDisplayUnit(RectangleBottomDepth, cDataSetup.RectangleBottomDepth_var.StorageUnit, "45", cDataSetup.RectangleBottomDepth_var.Format, cDataSetup.RectangleBottomDepth_var.CustomUnitFactor);

                        string RectangleTopWidth = string.Empty;
                        cDataSetup.RectangleTopWidth_var.GetGuiVal(out RectangleTopWidth);
                        string str_RectangleTopWidth = cDataSetup.RectangleTopWidth_var.UserDTMConversion.ConvertToDisplayUnit(RectangleTopWidth, cDataSetup.RectangleTopWidth_var.StorageUnit, "45", cDataSetup.RectangleTopWidth_var.Format, cDataSetup.RectangleTopWidth_var.CustomUnitFactor);

                        string topHeight = string.Empty;
                        cDataSetup.TankTopHeight_var.GetGuiVal(out topHeight);
                        string str_topHeight = cDataSetup.TankTopHeight_var.UserDTMConversion.ConvertToDisplayUnit(topHeight, cDataSetup.TankTopHeight_var.StorageUnit, "45", cDataSetup.TankTopHeight_var.Format, cDataSetup.TankTopHeight_var.CustomUnitFactor);

                        string RectangleTopDepth = string.Empty;
                        cDataSetup.RectangleTopDepth_var.GetGuiVal(out RectangleTopDepth);
                        string str_RectangleTopDepth = cDataSetup.RectangleTopDepth_var.UserDTMConversion.ConvertToDisplayUnit(RectangleTopDepth, cDataSetup.RectangleTopDepth_var.StorageUnit, "45", cDataSetup.RectangleTopDepth_var.Format, cDataSetup.RectangleTopDepth_var.CustomUnitFactor);


                        string distanceOfDevice = string.Empty;
                        cDataSetup.DistanceOfDevice_var.GetGuiVal(out distanceOfDevice);
                        distanceOfDevice = cDataSetup.DistanceOfDevice_var.UserDTMConversion.ConvertToDisplayUnit(distanceOfDevice, cDataSetup.DistanceOfDevice_var.StorageUnit, "45", cDataSetup.DistanceOfDevice_var.Format, cDataSetup.DistanceOfDevice_var.CustomUnitFactor);

                        // The argument order differs from the cylinder's: the 50 follows the shape
                        // codes, and the top height, width and depth come before the bottom ones.
                        VolumeRectangle geom = new VolumeRectangle(ang, System.Convert.ToDouble(str_middleheight), System.Convert.ToDouble(str_RectangleMiddleWidth), System.Convert.ToDouble(str_RectangleMiddleDepth), System.Convert.ToInt32(bottomShape), System.Convert.ToInt32(topShape), 50, System.Convert.ToDouble(str_topHeight), System.Convert.ToDouble(str_RectangleTopWidth), System.Convert.ToDouble(str_RectangleTopDepth), System.Convert.ToDouble(str_bottomheight), System.Convert.ToDouble(str_RectangleBottomWidth), System.Convert.ToDouble(str_RectangleBottomDepth), System.Convert.ToDouble(distanceOfDevice));
                        bool ok = true;
                        double[,] arrdbl = geom.GenerateVolumeTable(ref ok);
                        if (ok == true)
                        {
                            SaveCalculatedConfigTable(cDataSetup, arrdbl);
                        }
                    }
                    if (middleShape == "1")
                    {
                        string distanceB = string.Empty;
                        cDataSetup.TankMiddleDiameter_var.GetGuiVal(out distanceB);
                        string str_DistanceB = cDataSetup.TankMiddleDiameter_var.UserDTMConversion.ConvertToDisplayUnit(distanceB, cDataSetup.TankMiddleDiameter_var.StorageUnit, "45", cDataSetup.TankMiddleDiameter_var.Format, cDataSetup.TankMiddleDiameter_var.CustomUnitFactor);

                        bool ok = true;
                        // A sphere needs only its radius, half the middle diameter; the other
                        // geometry fields are not read in this branch.
                        VolumeSpherical geom = new VolumeSpherical((System.Convert.ToDouble(str_DistanceB) / 2), 50);
                        double[,] arrdbl = geom.GenerateVolumeTable(ref ok);
                        if (ok == true)
                        {
                            SaveCalculatedConfigTable(cDataSetup, arrdbl);
                        }
                    }
                    //=============Table calculations for Hydrostatic Tank Data-Ends
                }
                catch
                {
                    // Catches every exception from the block above, including parse errors, and
                    // shows a localized error dialog. If the failure came from inside
                    // SaveCalculatedConfigTable, the table may already have been cleared.
                    DTMPrintMessage.ShowErrorFDTUserDialog(GlobalHashTable.GetString("MISC_Conversion_Table"), _InstMain); 
                }
            }
        }

        /// <summary>
        /// Dispatches the panel bindings for the step being shown. Standalone wizards pass the
        /// level as it is; the combined wizard turns an absolute level into the section's local
        /// level by subtracting START, checking the current-output range before the conversion
        /// range. Levels in other ranges, and other titles, bind nothing.
        /// </summary>
        public void PerformDynamicBindings(int currentLevel, string wizardTitle, UdBase currentPanel)
        {
            ConfigData cDataSetup = (ConfigData)_InstMain.GlobalAppDataMngr.getAppObject("ConfigData_Setup");

            if (wizardTitle == CURRENT_OUTPUT_SETUP)
            {
                DynamicBindingCurrOutputSetup(cDataSetup, currentLevel, currentPanel);
            }

            if (wizardTitle == CONVERSION_SETUP)
            {
                DynamicBindingConversionSetup(cDataSetup, currentLevel, currentPanel);
            }

            if (wizardTitle == COMPLETE_SETUP)
            {
                if (currentLevel >= CURRENT_OUTPUT.START && currentLevel <= CURRENT_OUTPUT.END)
                {
                    DynamicBindingCurrOutputSetup(cDataSetup, (currentLevel - CURRENT_OUTPUT.START), currentPanel);
                    return;
                }
                if (currentLevel >= CONVERSION.START && currentLevel <= CONVERSION.END)
                {
                    DynamicBindingConversionSetup(cDataSetup, (currentLevel - CONVERSION.START), currentPanel);
                    return;
                }
            }
        }
        /// <summary>
        /// Calls ConvTypeAddNone on the working copy for the conversion and combined wizards; other
        /// titles, or a missing working copy, do nothing. AdjustParameterValues makes the opposite
        /// ConvTypeRemoveNone call.
        /// </summary>
        public void ReadjustParameterValues(string wizardTitle)
        {
            ConfigData cDataSetup = (ConfigData)_InstMain.GlobalAppDataMngr.getAppObject("ConfigData_Setup");
            if (wizardTitle == CONVERSION_SETUP && cDataSetup != null)
            {
                cDataSetup.updat.ConvTypeAddNone(cDataSetup);
            }
            if (wizardTitle == COMPLETE_SETUP && cDataSetup != null)
            {
                cDataSetup.updat.ConvTypeAddNone(cDataSetup);
            }
        }

        /// <summary>
        /// For the same two titles, calls ConvTypeRemoveNone and then sets the table type to "0"
        /// through GuiValWithDependency. With type "0", NextLevelConversionSetup sends level 1
        /// straight to 5 unless the unit is "242".
        /// </summary>
        public void AdjustParameterValues(string wizardTitle)
        {
            ConfigData cDataSetup = (ConfigData)_InstMain.GlobalAppDataMngr.getAppObject("ConfigData_Setup");
            if (wizardTitle == CONVERSION_SETUP && cDataSetup != null)
            {
                cDataSetup.updat.ConvTypeRemoveNone(cDataSetup);
                cDataSetup.ConversionTableType_var.GuiValWithDependency = "0";
            }
            if (wizardTitle == COMPLETE_SETUP && cDataSetup != null)
            {
                cDataSetup.updat.ConvTypeRemoveNone(cDataSetup);
                cDataSetup.ConversionTableType_var.GuiValWithDependency = "0";
            }
        }

        /// <summary>
        /// Converts the given text through ConvertToDisplayUnit, from the angle's storage unit to
        /// the unit currently selected in AngleOfInclination_var.Unit. With a null ConfigData the
        /// input is returned unchanged.
        /// </summary>
        public string ConvertAngleToStorageUnit(ConfigData cData, string strAngStr)
        {
            string strSourceUnit = string.Empty;
            string stroutputAngle = strAngStr;
            if (cData != null)
            {
                cData.AngleOfInclination_var.Unit.GetGuiVal(out strSourceUnit);
                stroutputAngle = cData.AngleOfInclination_var.UserDTMConversion.ConvertToDisplayUnit(strAngStr, cData.AngleOfInclination_var.StorageUnit, strSourceUnit, cData.AngleOfInclination_var.Format, cData.AngleOfInclination_var.CustomUnitFactor);

            }
            return stroutputAngle;
        }

        /// <summary>
        /// Replaces the conversion table in the working copy with the computed rows. First all
        /// values are cleared and rows 0 to 49 are blanked in both columns; a failure there is
        /// logged and the method carries on. Each computed row is then converted to storage
        /// strings, column 0 from unit code "45" and column 1 from "43", and a row is kept only if
        /// both strings differ from those of the last kept row. The entry count is set to the
        /// number of kept rows before those rows are written from index 0.
        /// </summary>
        private void SaveCalculatedConfigTable(ConfigData cDataSetup, double[,] arrDbl)
        {
            // Values in the config table are always stored in storage units.
            // Computed Array arrDbl values are always in displayed values.
            int i;
            try
            {
                cDataSetup.ConversionTable_var.ClearOnlyValues();
                for (i = 0; i < 50; i++)
                {
                    cDataSetup.ConversionTable_var.SetGuiValFromDeviceValOrDBVal(i, 0, "");
                    cDataSetup.ConversionTable_var.SetGuiValFromDeviceValOrDBVal(i, 1, "");
                }

            }
            catch (Exception ex)
            {
                DTMPrintMessage.LogWarning("", ex.Source + " " + ex.Message);
            }
            ArrayList arrayList = new ArrayList();

            // Column units come from the first two entries of HasUnit, cast to ListConfigParam;
            // each supplies the storage unit and custom factor for its column.
            ListConfigParam listParam1 = (ListConfigParam)cDataSetup.ConversionTable_var.HasUnit[0];
            ListConfigParam listParam2 = (ListConfigParam)cDataSetup.ConversionTable_var.HasUnit[1];

            // The "-1" starting values let the first row pass the comparison unless one of its
            // converted values is itself "-1".
            string lastConvValue1 = "-1", lastConvValue2 = "-1", compareconvValue1 = "-1", compareconvValue2 = "-1";
            for (i = 0; i < arrDbl.GetLength(0); i++)
            {
                compareconvValue1 = cDataSetup.ConversionTable_var.UserDTMConversion.ConvertToStorageUnit(arrDbl[i, 0].ToString(), listParam1.StorageUnitForTableUnit, "45", cDataSetup.ConversionTable_var.Format, listParam1.CustomUnitFactor);
                compareconvValue2 = cDataSetup.ConversionTable_var.UserDTMConversion.ConvertToStorageUnit(arrDbl[i, 1].ToString(), listParam2.StorageUnitForTableUnit, "43", cDataSetup.ConversionTable_var.Format, listParam2.CustomUnitFactor);

                // A row is dropped when either column equals the last kept row, not only when both
                // do. Example with converted rows (a,p), (b,p), (c,q): the first is kept, the
                // second is dropped because p repeats, and the third is kept, giving a count of 2.
                if (!(compareconvValue1 == lastConvValue1) && !(compareconvValue2 == lastConvValue2))
                {
                    string[,] subArrDbl = new string[1, 2];
                    subArrDbl[0, 0] = compareconvValue1;
                    subArrDbl[0, 1] = compareconvValue2;
                    arrayList.Add(subArrDbl);

                    lastConvValue1 = compareconvValue1;
                    lastConvValue2 = compareconvValue2;
                }
            }
            cDataSetup.Number_ConvTabEntry_var.GuiValWithDependency = arrayList.Count.ToString();

            string[,] arrTemp;
            for (i = 0; i < arrayList.Count; i++)
            {
                arrTemp = (string[,])arrayList[i];
                cDataSetup.ConversionTable_var.SetGuiValFromDeviceValOrDBVal(i, 0, arrTemp[0, 0]);
                cDataSetup.ConversionTable_var.SetGuiValFromDeviceValOrDBVal(i, 1, arrTemp[0, 1]);
            }
        }

        public void SaveEmptySepectrumData()
        {
        }

        public void CancelEmptySpectrumThread()
        {
        }

        /// <summary>
        /// Closes the gap left by hiding the second item: label 4 and picture 4 move to the
        /// positions of 3, label 3 and picture 3 move to the positions of 2, and the second label
        /// and picture are hidden. Each location is copied before it is overwritten; in the reverse
        /// order, label 4 would end up at label 2's position. The texts of labels 3 and 4 are each
        /// built from two localized strings.
        /// </summary>
        public void Repositionlabels(Label lbl2, Label lbl3, Label lbl4, PictureBox pic2, PictureBox pic3, PictureBox pic4)
        {
            lbl4.Location = lbl3.Location;
            lbl3.Location = lbl2.Location;
            pic4.Location = pic3.Location;
            pic3.Location = pic2.Location;
            pic2.Visible = false;
            lbl2.Visible = false;
            lbl3.Text = GlobalHashTable.GetString("PV_3400_02") + GlobalHashTable.GetString("P_COMPLETE_STP_START_03");
            lbl4.Text = GlobalHashTable.GetString("PV_3400_03") + GlobalHashTable.GetString("P_COMPLETE_STP_START_04");
        }

        /// <summary>
        /// Wizard titles compared with == throughout, so a caller's title must match exactly,
        /// including case. CopyAppClassBack also searches for COMPLETE_SETUP in the call stack
        /// text.
        /// </summary>
        public const string SETUP_1 = "Application Setup";
        public const string SETUP_2 = "Process_Setup";
        public const string CONVERSION_SETUP = "ctrl_ConversionSetup";
        public const string CURRENT_OUTPUT_SETUP = "ctrl_Current_Output_Setup";
        public const string COMPLETE_SETUP = "ctrl_CompleteSetup";
        public const string SNAPSHOT_SETUP = "Snapshot_Wizard";
        public const string AUTO_PROBE_LENGTH_SETUP = "AutoProbeLength_Wizard";

        /// <summary>
        /// Owner of GlobalAppDataMngr, through which the live and working ConfigData objects are
        /// fetched, added and deleted.
        /// </summary>
        MainDTM _InstMain;
        /// <summary>
        /// Number of current-output steps removed when output 2 is absent: Init stores 0 when it is
        /// present and 5 otherwise. The navigation handles only these two values, and
        /// GetSetupStepCount subtracts this number from the counts.
        /// </summary>
        public int OUTPUT2_STEPS_TO_SKIP = 0;

        public bool IsCommandRunning = false;

        /// <summary>
        /// Absolute step ranges of the sections in the combined wizard, read by the navigation, the
        /// bindings and the step counts; left at their defaults, all their fields are zero.
        /// </summary>
        public WizardComputations.SetupInfo APPLICATION;
        public WizardComputations.SetupInfo PROCESS;
        public WizardComputations.SetupInfo CONVERSION;
        public WizardComputations.SetupInfo CURRENT_OUTPUT;
        /// <summary>
        /// For the snapshot and auto probe length entries only COUNT is read, by GetSetupStepCount.
        /// </summary>
        public WizardComputations.SetupInfo SNAPSHOT;
        public WizardComputations.SetupInfo AUTO_PROBE_LENGTH;

        /// <summary>
        /// Screen passed to the latest Init; UnInit sets it back to null.
        /// </summary>
        object _ScreenObj = null;
    }
}
