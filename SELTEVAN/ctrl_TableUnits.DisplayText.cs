/*
 * Binds the seven value controls of a unit-and-density table group box to configuration fields,
 * and refreshes their captions, help keyword and tooltips. UpdateDisplayText walks the slots in a
 * fixed order with a cursor k, reading a parameter path and a mode word for each slot from two
 * parallel seven-entry arrays. A slot with an empty mode word resolves its own path into a class
 * name and a field name, looks the field up through the window parent and registers the control
 * for that field's callbacks. Slots marked Min or Max reuse the class and field left by the
 * previous slot and register only for the minimum or maximum. Because of that reuse, the Density
 * slot must run directly before the two slots after it, and wizard children look the class up with
 * "_Setup" appended to its name.
 */
using System;
using com.obdavio.dtmgen.csguilib;
using com.obdavio.dtmgen.DTMOm;

namespace SELTEVAN
{
    public partial class ctrl_TableUnits : UdBase
    {
        /// <summary>
        /// Rebuilds every binding and display string for this control group. It can be called
        /// again, because callbacks are released first and each slot's field object is looked up
        /// afresh. When there is no window parent, only the user-level update at the end runs.
        /// </summary>
        public override void UpdateDisplayText()
        {
            // Every lookup, help keyword and registration below goes through the window parent, so
            // without one the whole binding pass is skipped rather than partly done.
            if (this.getWindowParent() != null)
            {
                // Runs before any of the registrations that follow, so whatever it releases is
                // gone before this pass binds the controls again.
                this.UnRegisterCallBacks();
                // k is the slot cursor into ParamPaths and DefVarType. Each slot block ends with
                // k++, so block order alone decides which array entry a control receives.
                int k = 0;
                // One entry per slot, in block order: 0 length unit, 1 length unit buffer, 2
                // conversion unit, 3 conversion unit buffer, 4 density, 5 density from, 6 density
                // to. Each path is split by Constants.resolve into a class name and a field name.
                // Entries of "::" carry no name on either side of the separator. Slots 5 and 6
                // never read their entry, because their mode word sends them down the Min and Max
                // branches.
                String[] ParamPaths = new String[7] { "ConfigData::Table_LengthUnit",
				 "::",
				 "ConfigData::Table_ConversionUnit",
				 "::",
				 "ConfigData::Density",
				 "::",
				 "::"};


                // Mode word per slot, parallel to ParamPaths. An empty word makes the slot bind to
                // its own path. "DefaultValue", "Range", "Min" or "Max" make it register the
                // matching callback kind on the field named by ModParaName, as left by an earlier
                // slot. Here slots 0 to 4 are empty, so they bind directly; slot 5 is Min and slot
                // 6 is Max, both against the Density field resolved in slot 4.
                String[] DefVarType = new String[7] { "",
				 "",
				 "",
				 "",
				 "",
				 "Min",
				 "Max"};


                // Starts the slot walk at the first entry, the length unit.
                k = 0;
                // Holds the last resolved class and field pair and is not reset between slots. The
                // Min and Max branches read the value left by the preceding slot, and while it is
                // still null those branches register nothing.
                String[] ModParaName = null;
                // Field object for the current slot. It is reset to null at the start of every
                // slot, so a later slot never shows the previous slot's tooltips.
                BaseConfigParam mymodObj = null;

                // The caption is fetched from GlobalHashTable by the label's own StringId each
                // time, so a refresh picks up whatever string the table holds now.
                udGroupBox0_st_wca_Table_LengthUnit.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_Table_LengthUnit.StringId);

                mymodObj = null;
                // Slot 0 has an empty mode word, so none of the four named branches match and
                // control falls to the final else. Even if one did match, ModParaName is still
                // null here and it would do nothing.
                if (DefVarType[k] == "DefaultValue")
                {
                    if (ModParaName != null)
                    {
                        if (_IsWizardChild)
                        {
                            // In wizard mode the field is looked up on a setup variant of the
                            // class, named by appending "_Setup". For a resolved class name X, the
                            // lookup is made with X_Setup and the same field name.
                            String appentWiz = ModParaName[0] + "_Setup";
                            mymodObj = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(appentWiz, ModParaName[1]);
                            if (mymodObj != null)
                                mymodObj.RegisterCallBacksForDefault(udGroupBox0_wca_Table_LengthUnit);

                        }
                        else
                        {
                            mymodObj = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(ModParaName[0], ModParaName[1]);
                            if (mymodObj != null)
                                mymodObj.RegisterCallBacksForDefault(udGroupBox0_wca_Table_LengthUnit);
                        }
                    }
                }
                else if (DefVarType[k] == "Range")
                {

                    // The Range, Min and Max branches follow the DefaultValue one and differ only
                    // in which registration call they make on the found field object.
                    if (ModParaName != null)
                    {
                        if (_IsWizardChild)
                        {
                            String appentWiz = ModParaName[0] + "_Setup";
                            mymodObj = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(appentWiz, ModParaName[1]);
                            if (mymodObj != null)
                                mymodObj.RegisterCallBacksForRange((ListenerInterface)udGroupBox0_wca_Table_LengthUnit);

                        }
                        else
                        {
                            mymodObj = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(ModParaName[0], ModParaName[1]);
                            if (mymodObj != null)
                                mymodObj.RegisterCallBacksForRange((ListenerInterface)udGroupBox0_wca_Table_LengthUnit);
                        }
                    }

                }
                else if (DefVarType[k] == "Min")
                {
                    if (ModParaName != null)
                    {
                        if (_IsWizardChild)
                        {
                            String appentWiz = ModParaName[0] + "_Setup";
                            mymodObj = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(appentWiz, ModParaName[1]);
                            if (mymodObj != null)
                                mymodObj.RegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_Table_LengthUnit);

                        }
                        else
                        {
                            mymodObj = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(ModParaName[0], ModParaName[1]);
                            if (mymodObj != null)
                                mymodObj.RegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_Table_LengthUnit);
                        }
                    }
                }
                else if (DefVarType[k] == "Max")
                {

                    if (ModParaName != null)
                    {
                        if (_IsWizardChild)
                        {
                            String appentWiz = ModParaName[0] + "_Setup";
                            mymodObj = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(appentWiz, ModParaName[1]);
                            if (mymodObj != null)
                                mymodObj.RegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_Table_LengthUnit);

                        }
                        else
                        {
                            mymodObj = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(ModParaName[0], ModParaName[1]);
                            if (mymodObj != null)
                                mymodObj.RegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_Table_LengthUnit);
                        }
                    }
                }
                else
                {
                    // Only value controls whose thisType is one of the listed kinds set the
                    // screen's help keyword. The keyword is always the screen title string, so
                    // each matching slot sets the same keyword again. The buffer slots have no
                    // such check.
                    if ((udGroupBox0_wca_Table_LengthUnit.thisType == "DTMTallSle") || (udGroupBox0_wca_Table_LengthUnit.thisType == "DTMSle_LongUnit") || (udGroupBox0_wca_Table_LengthUnit.thisType == "DTMCombo")
                        || (udGroupBox0_wca_Table_LengthUnit.thisType == "DTMComboLong") || (udGroupBox0_wca_Table_LengthUnit.thisType == "DTMSle") || (udGroupBox0_wca_Table_LengthUnit.thisType == "DTMComboWithUnit") || (udGroupBox0_wca_Table_LengthUnit.thisType == "DTMSle_Density") || (udGroupBox0_wca_Table_LengthUnit.thisType == "DTMSle_LongUnit")
                        || (udGroupBox0_wca_Table_LengthUnit.thisType == "DTMSleApplicationMode") || (udGroupBox0_wca_Table_LengthUnit.thisType == "DTMTallCombo") || (udGroupBox0_wca_Table_LengthUnit.thisType == "DTMTallSle_LongUnit"))
                    {
                        this.getWindowParent().SetHelpKeyword(this, GlobalHashTable.GetString(_ScreenTitle));
                    }

                    // Resolves this slot's own path. Element 0 is used as the class name and
                    // element 1 as the field name, so the result must hold at least two entries.
                    // The pair stays in ModParaName after the slot ends.
                    ModParaName = Constants.resolve(ParamPaths[k]);
                    // Binding happens only when both the class name and the field name are
                    // non-null and non-empty. Comparing against "" and against string.Empty is the
                    // same test, so each part is checked twice for emptiness and once for null.
                    if ((ModParaName[0] != "") && (ModParaName[0] != null) && (ModParaName[0] != string.Empty)
                     && (ModParaName[1] != "") && (ModParaName[1] != null) && (ModParaName[1] != string.Empty))
                    {

                        // The class name written to the control must match the one used for the
                        // lookup, so the wizard branch stores the suffixed name rather than
                        // ModParaName[0].
                        if (_IsWizardChild)
                        {
                            String asText = ModParaName[0] + "_Setup";
                            mymodObj = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(asText, ModParaName[1]);
                            // AppClassName and AppFieldName are written even if the lookup
                            // returned null, so the control still records which field it stands
                            // for when no field object exists.
                            udGroupBox0_wca_Table_LengthUnit.AppClassName = asText;
                            udGroupBox0_wca_Table_LengthUnit.AppFieldName = ModParaName[1];
                            // Registration is the only step here guarded against a null lookup
                            // result. A missing field leaves the control named but without
                            // callbacks and without tooltips.
                            if (mymodObj != null)
                                mymodObj.RegisterCallBacks(udGroupBox0_wca_Table_LengthUnit);
                        }
                        else
                        {
                            // Outside a wizard, the resolved class name is used unchanged for both
                            // the lookup and the control's AppClassName.
                            mymodObj = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(ModParaName[0], ModParaName[1]);
                            udGroupBox0_wca_Table_LengthUnit.AppClassName = ModParaName[0];
                            udGroupBox0_wca_Table_LengthUnit.AppFieldName = ModParaName[1];

                            if (mymodObj != null)
                                mymodObj.RegisterCallBacks(udGroupBox0_wca_Table_LengthUnit);
                        }
                    }
                    else if ((DefVarType[k] != "") && (DefVarType[k] != string.Empty) && (DefVarType[k] != null))
                    {
                        udGroupBox0_wca_Table_LengthUnit.SetControlValue(null, DefVarType[k]);
                    }
                }

                // Tooltips come from whichever field object this slot ended with, whether it was
                // found by direct binding or by a named mode branch. With no object, the control's
                // tips are left as they were.
                if (mymodObj != null)
                {
                    udGroupBox0_wca_Table_LengthUnit.SetLongToolTipText(mymodObj.LongTip);
                    udGroupBox0_wca_Table_LengthUnit.SetShortTipText(mymodObj.ShortTip);
                }
                // Moves to slot 1, the length unit buffer.
                k++;

                mymodObj = null;
                // Slot 1's mode word is empty, so this block also ends in the final else.
                // ModParaName still holds slot 0's pair at this point, but the named branches are
                // not taken.
                if (DefVarType[k] == "DefaultValue")
                {
                    if (ModParaName != null)
                    {
                        if (_IsWizardChild)
                        {
                            String appentWiz = ModParaName[0] + "_Setup";
                            mymodObj = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(appentWiz, ModParaName[1]);
                            if (mymodObj != null)
                                mymodObj.RegisterCallBacksForDefault(udGroupBox0_wca_Table_LengthUnit_Buffer);

                        }
                        else
                        {
                            mymodObj = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(ModParaName[0], ModParaName[1]);
                            if (mymodObj != null)
                                mymodObj.RegisterCallBacksForDefault(udGroupBox0_wca_Table_LengthUnit_Buffer);
                        }
                    }
                }
                else if (DefVarType[k] == "Range")
                {

                    if (ModParaName != null)
                    {
                        if (_IsWizardChild)
                        {
                            String appentWiz = ModParaName[0] + "_Setup";
                            mymodObj = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(appentWiz, ModParaName[1]);
                            if (mymodObj != null)
                                mymodObj.RegisterCallBacksForRange(udGroupBox0_wca_Table_LengthUnit_Buffer);

                        }
                        else
                        {
                            mymodObj = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(ModParaName[0], ModParaName[1]);
                            if (mymodObj != null)
                                mymodObj.RegisterCallBacksForRange(udGroupBox0_wca_Table_LengthUnit_Buffer);
                        }
                    }

                }
                else if (DefVarType[k] == "Min")
                {
                    if (ModParaName != null)
                    {
                        if (_IsWizardChild)
                        {
                            String appentWiz = ModParaName[0] + "_Setup";
                            mymodObj = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(appentWiz, ModParaName[1]);
                            if (mymodObj != null)
                                mymodObj.RegisterCallBacksForMin(udGroupBox0_wca_Table_LengthUnit_Buffer);

                        }
                        else
                        {
                            mymodObj = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(ModParaName[0], ModParaName[1]);
                            if (mymodObj != null)
                                mymodObj.RegisterCallBacksForMin(udGroupBox0_wca_Table_LengthUnit_Buffer);
                        }
                    }
                }
                else if (DefVarType[k] == "Max")
                {

                    if (ModParaName != null)
                    {
                        if (_IsWizardChild)
                        {
                            String appentWiz = ModParaName[0] + "_Setup";
                            mymodObj = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(appentWiz, ModParaName[1]);
                            if (mymodObj != null)
                                mymodObj.RegisterCallBacksForMax(udGroupBox0_wca_Table_LengthUnit_Buffer);

                        }
                        else
                        {
                            mymodObj = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(ModParaName[0], ModParaName[1]);
                            if (mymodObj != null)
                                mymodObj.RegisterCallBacksForMax(udGroupBox0_wca_Table_LengthUnit_Buffer);
                        }
                    }
                }
                else
                {
                    // ParamPaths[1] is "::", with no class or field text around the separator. The
                    // buffer control is therefore bound only if Constants.resolve still yields two
                    // non-empty parts for it. This assignment replaces slot 0's pair in
                    // ModParaName.
                    ModParaName = Constants.resolve(ParamPaths[k]);
                    if ((ModParaName[0] != "") && (ModParaName[0] != null) && (ModParaName[0] != string.Empty)
                     && (ModParaName[1] != "") && (ModParaName[1] != null) && (ModParaName[1] != string.Empty))
                    {

                        if (_IsWizardChild)
                        {
                            // Same wizard suffix rule as slot 0. Unlike the main controls, the
                            // buffer slots have no caption of their own and never set the help
                            // keyword.
                            String appentWiz = ModParaName[0] + "_Setup";
                            mymodObj = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(appentWiz, ModParaName[1]);
                            udGroupBox0_wca_Table_LengthUnit_Buffer.AppClassName = appentWiz;
                            udGroupBox0_wca_Table_LengthUnit_Buffer.AppFieldName = ModParaName[1];
                            if (mymodObj != null)
                                mymodObj.RegisterCallBacks(udGroupBox0_wca_Table_LengthUnit_Buffer);

                        }
                        else
                        {
                            mymodObj = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(ModParaName[0], ModParaName[1]);
                            udGroupBox0_wca_Table_LengthUnit_Buffer.AppClassName = ModParaName[0];
                            udGroupBox0_wca_Table_LengthUnit_Buffer.AppFieldName = ModParaName[1];
                            if (mymodObj != null)
                                mymodObj.RegisterCallBacks(udGroupBox0_wca_Table_LengthUnit_Buffer);
                        }


                    }
                    else if ((DefVarType[k] != "") && (DefVarType[k] != string.Empty) && (DefVarType[k] != null))
                    {
                        udGroupBox0_wca_Table_LengthUnit_Buffer.SetControlValue(null, DefVarType[k]);
                    }
                }

                // As in slot 0, tips are copied only when a field object was found for the buffer
                // control.
                if (mymodObj != null)
                {
                    udGroupBox0_wca_Table_LengthUnit_Buffer.SetLongToolTipText(mymodObj.LongTip);
                    udGroupBox0_wca_Table_LengthUnit_Buffer.SetShortTipText(mymodObj.ShortTip);
                }
                // Moves to slot 2, the conversion unit.
                k++;

                // Caption for the conversion unit row, looked up by its StringId like the length
                // unit caption.
                udGroupBox0_st_wca_Table_ConversionUnit.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_Table_ConversionUnit.StringId);

                mymodObj = null;
                // Slot 2's mode word is empty, so control again reaches the final else and binds
                // from ParamPaths[2].
                if (DefVarType[k] == "DefaultValue")
                {
                    if (ModParaName != null)
                    {
                        if (_IsWizardChild)
                        {
                            String appentWiz = ModParaName[0] + "_Setup";
                            mymodObj = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(appentWiz, ModParaName[1]);
                            if (mymodObj != null)
                                mymodObj.RegisterCallBacksForDefault(udGroupBox0_wca_Table_ConversionUnit);

                        }
                        else
                        {
                            mymodObj = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(ModParaName[0], ModParaName[1]);
                            if (mymodObj != null)
                                mymodObj.RegisterCallBacksForDefault(udGroupBox0_wca_Table_ConversionUnit);
                        }
                    }
                }
                else if (DefVarType[k] == "Range")
                {

                    if (ModParaName != null)
                    {
                        if (_IsWizardChild)
                        {
                            String appentWiz = ModParaName[0] + "_Setup";
                            mymodObj = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(appentWiz, ModParaName[1]);
                            if (mymodObj != null)
                                mymodObj.RegisterCallBacksForRange(udGroupBox0_wca_Table_ConversionUnit);

                        }
                        else
                        {
                            mymodObj = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(ModParaName[0], ModParaName[1]);
                            if (mymodObj != null)
                                mymodObj.RegisterCallBacksForRange(udGroupBox0_wca_Table_ConversionUnit);
                        }
                    }

                }
                else if (DefVarType[k] == "Min")
                {
                    if (ModParaName != null)
                    {
                        if (_IsWizardChild)
                        {
                            String appentWiz = ModParaName[0] + "_Setup";
                            mymodObj = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(appentWiz, ModParaName[1]);
                            if (mymodObj != null)
                                mymodObj.RegisterCallBacksForMin(udGroupBox0_wca_Table_ConversionUnit);

                        }
                        else
                        {
                            mymodObj = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(ModParaName[0], ModParaName[1]);
                            if (mymodObj != null)
                                mymodObj.RegisterCallBacksForMin(udGroupBox0_wca_Table_ConversionUnit);
                        }
                    }
                }
                else if (DefVarType[k] == "Max")
                {

                    if (ModParaName != null)
                    {
                        if (_IsWizardChild)
                        {
                            String appentWiz = ModParaName[0] + "_Setup";
                            mymodObj = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(appentWiz, ModParaName[1]);
                            if (mymodObj != null)
                                mymodObj.RegisterCallBacksForMax(udGroupBox0_wca_Table_ConversionUnit);

                        }
                        else
                        {
                            mymodObj = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(ModParaName[0], ModParaName[1]);
                            if (mymodObj != null)
                                mymodObj.RegisterCallBacksForMax(udGroupBox0_wca_Table_ConversionUnit);
                        }
                    }
                }
                else
                {
                    // Same help keyword rule as slot 0. If both this control and the length unit
                    // control match, the keyword is set twice to the same screen title string,
                    // which leaves the final state unchanged.
                    if ((udGroupBox0_wca_Table_ConversionUnit.thisType == "DTMTallSle") || (udGroupBox0_wca_Table_ConversionUnit.thisType == "DTMSle_LongUnit") || (udGroupBox0_wca_Table_ConversionUnit.thisType == "DTMCombo")
                        || (udGroupBox0_wca_Table_ConversionUnit.thisType == "DTMComboLong") || (udGroupBox0_wca_Table_ConversionUnit.thisType == "DTMSle") || (udGroupBox0_wca_Table_ConversionUnit.thisType == "DTMComboWithUnit") || (udGroupBox0_wca_Table_ConversionUnit.thisType == "DTMSle_Density") || (udGroupBox0_wca_Table_ConversionUnit.thisType == "DTMSle_LongUnit")
                        || (udGroupBox0_wca_Table_ConversionUnit.thisType == "DTMSleApplicationMode") || (udGroupBox0_wca_Table_ConversionUnit.thisType == "DTMTallCombo") || (udGroupBox0_wca_Table_ConversionUnit.thisType == "DTMTallSle_LongUnit"))
                    {
                        this.getWindowParent().SetHelpKeyword(this, GlobalHashTable.GetString(_ScreenTitle));
                    }

                    // Resolves the conversion unit path and overwrites ModParaName with its class
                    // and field pair.
                    ModParaName = Constants.resolve(ParamPaths[k]);
                    if ((ModParaName[0] != "") && (ModParaName[0] != null) && (ModParaName[0] != string.Empty)
                     && (ModParaName[1] != "") && (ModParaName[1] != null) && (ModParaName[1] != string.Empty))
                    {

                        if (_IsWizardChild)
                        {
                            String appentWiz = ModParaName[0] + "_Setup";
                            mymodObj = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(appentWiz, ModParaName[1]);
                            // Wizard mode records the suffixed class name on the control, keeping
                            // it consistent with the lookup just made.
                            udGroupBox0_wca_Table_ConversionUnit.AppClassName = appentWiz;
                            udGroupBox0_wca_Table_ConversionUnit.AppFieldName = ModParaName[1];
                            if (mymodObj != null)
                                mymodObj.RegisterCallBacks(udGroupBox0_wca_Table_ConversionUnit);
                        }
                        else
                        {
                            mymodObj = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(ModParaName[0], ModParaName[1]);
                            udGroupBox0_wca_Table_ConversionUnit.AppClassName = ModParaName[0];
                            udGroupBox0_wca_Table_ConversionUnit.AppFieldName = ModParaName[1];
                            if (mymodObj != null)
                                mymodObj.RegisterCallBacks(udGroupBox0_wca_Table_ConversionUnit);
                        }
                    }
                    else if ((DefVarType[k] != "") && (DefVarType[k] != string.Empty) && (DefVarType[k] != null))
                    {
                        udGroupBox0_wca_Table_ConversionUnit.SetControlValue(null, DefVarType[k]);
                    }
                }

                // Tooltips for the conversion unit control come only from the field object found
                // in this slot, since mymodObj was cleared at the slot start.
                if (mymodObj != null)
                {
                    udGroupBox0_wca_Table_ConversionUnit.SetLongToolTipText(mymodObj.LongTip);
                    udGroupBox0_wca_Table_ConversionUnit.SetShortTipText(mymodObj.ShortTip);
                }
                // Moves to slot 3, the conversion unit buffer.
                k++;

                mymodObj = null;
                // Slot 3 also has an empty mode word and reaches the final else.
                if (DefVarType[k] == "DefaultValue")
                {
                    if (ModParaName != null)
                    {
                        if (_IsWizardChild)
                        {
                            String appentWiz = ModParaName[0] + "_Setup";
                            mymodObj = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(appentWiz, ModParaName[1]);
                            if (mymodObj != null)
                                mymodObj.RegisterCallBacksForDefault(udGroupBox0_wca_Table_ConversionUnit_Buffer);

                        }
                        else
                        {
                            mymodObj = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(ModParaName[0], ModParaName[1]);
                            if (mymodObj != null)
                                mymodObj.RegisterCallBacksForDefault(udGroupBox0_wca_Table_ConversionUnit_Buffer);
                        }
                    }
                }
                else if (DefVarType[k] == "Range")
                {

                    if (ModParaName != null)
                    {
                        if (_IsWizardChild)
                        {
                            String appentWiz = ModParaName[0] + "_Setup";
                            mymodObj = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(appentWiz, ModParaName[1]);
                            if (mymodObj != null)
                                mymodObj.RegisterCallBacksForRange(udGroupBox0_wca_Table_ConversionUnit_Buffer);

                        }
                        else
                        {
                            mymodObj = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(ModParaName[0], ModParaName[1]);
                            if (mymodObj != null)
                                mymodObj.RegisterCallBacksForRange(udGroupBox0_wca_Table_ConversionUnit_Buffer);
                        }
                    }

                }
                else if (DefVarType[k] == "Min")
                {
                    if (ModParaName != null)
                    {
                        if (_IsWizardChild)
                        {
                            String appentWiz = ModParaName[0] + "_Setup";
                            mymodObj = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(appentWiz, ModParaName[1]);
                            if (mymodObj != null)
                                mymodObj.RegisterCallBacksForMin(udGroupBox0_wca_Table_ConversionUnit_Buffer);

                        }
                        else
                        {
                            mymodObj = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(ModParaName[0], ModParaName[1]);
                            if (mymodObj != null)
                                mymodObj.RegisterCallBacksForMin(udGroupBox0_wca_Table_ConversionUnit_Buffer);
                        }
                    }
                }
                else if (DefVarType[k] == "Max")
                {

                    if (ModParaName != null)
                    {
                        if (_IsWizardChild)
                        {
                            String appentWiz = ModParaName[0] + "_Setup";
                            mymodObj = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(appentWiz, ModParaName[1]);
                            if (mymodObj != null)
                                mymodObj.RegisterCallBacksForMax(udGroupBox0_wca_Table_ConversionUnit_Buffer);

                        }
                        else
                        {
                            mymodObj = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(ModParaName[0], ModParaName[1]);
                            if (mymodObj != null)
                                mymodObj.RegisterCallBacksForMax(udGroupBox0_wca_Table_ConversionUnit_Buffer);
                        }
                    }
                }
                else
                {
                    // ParamPaths[3] is "::", as for the length unit buffer, so binding depends on
                    // the two resolved parts being non-empty. The pair replaces the conversion
                    // unit's pair in ModParaName.
                    ModParaName = Constants.resolve(ParamPaths[k]);
                    if ((ModParaName[0] != "") && (ModParaName[0] != null) && (ModParaName[0] != string.Empty)
                     && (ModParaName[1] != "") && (ModParaName[1] != null) && (ModParaName[1] != string.Empty))
                    {

                        if (_IsWizardChild)
                        {
                            String appentWiz = ModParaName[0] + "_Setup";
                            mymodObj = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(appentWiz, ModParaName[1]);
                            // As in slot 1, the control stores the suffixed class name in wizard
                            // mode and the plain one otherwise.
                            udGroupBox0_wca_Table_ConversionUnit_Buffer.AppClassName = appentWiz;
                            udGroupBox0_wca_Table_ConversionUnit_Buffer.AppFieldName = ModParaName[1];
                            if (mymodObj != null)
                                mymodObj.RegisterCallBacks(udGroupBox0_wca_Table_ConversionUnit_Buffer);

                        }
                        else
                        {
                            mymodObj = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(ModParaName[0], ModParaName[1]);
                            udGroupBox0_wca_Table_ConversionUnit_Buffer.AppClassName = ModParaName[0];
                            udGroupBox0_wca_Table_ConversionUnit_Buffer.AppFieldName = ModParaName[1];
                            if (mymodObj != null)
                                mymodObj.RegisterCallBacks(udGroupBox0_wca_Table_ConversionUnit_Buffer);
                        }
                    }
                    else if ((DefVarType[k] != "") && (DefVarType[k] != string.Empty) && (DefVarType[k] != null))
                    {
                        udGroupBox0_wca_Table_ConversionUnit_Buffer.SetControlValue(null, DefVarType[k]);
                    }
                }

                // Tips for the conversion unit buffer are set only when its own lookup found a
                // field object.
                if (mymodObj != null)
                {
                    udGroupBox0_wca_Table_ConversionUnit_Buffer.SetLongToolTipText(mymodObj.LongTip);
                    udGroupBox0_wca_Table_ConversionUnit_Buffer.SetShortTipText(mymodObj.ShortTip);
                }
                // Moves to slot 4, the density. The caption update below belongs to this slot.
                k++;
                // Caption for the density row, fetched by StringId like the earlier captions.
                udGroupBox0_st_wca_Density.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_Density.StringId);

                mymodObj = null;
                // Slot 4's mode word is empty, so it binds from its own path in the final else.
                if (DefVarType[k] == "DefaultValue")
                {
                    if (ModParaName != null)
                    {
                        if (_IsWizardChild)
                        {
                            String appentWiz = ModParaName[0] + "_Setup";
                            mymodObj = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(appentWiz, ModParaName[1]);
                            if (mymodObj != null)
                                mymodObj.RegisterCallBacksForDefault(udGroupBox0_wca_Density);

                        }
                        else
                        {
                            mymodObj = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(ModParaName[0], ModParaName[1]);
                            if (mymodObj != null)
                                mymodObj.RegisterCallBacksForDefault(udGroupBox0_wca_Density);
                        }
                    }
                }
                else if (DefVarType[k] == "Range")
                {

                    if (ModParaName != null)
                    {
                        if (_IsWizardChild)
                        {
                            String appentWiz = ModParaName[0] + "_Setup";
                            mymodObj = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(appentWiz, ModParaName[1]);
                            if (mymodObj != null)
                                mymodObj.RegisterCallBacksForRange(udGroupBox0_wca_Density);

                        }
                        else
                        {
                            mymodObj = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(ModParaName[0], ModParaName[1]);
                            if (mymodObj != null)
                                mymodObj.RegisterCallBacksForRange(udGroupBox0_wca_Density);
                        }
                    }

                }
                else if (DefVarType[k] == "Min")
                {
                    if (ModParaName != null)
                    {
                        if (_IsWizardChild)
                        {
                            String appentWiz = ModParaName[0] + "_Setup";
                            mymodObj = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(appentWiz, ModParaName[1]);
                            if (mymodObj != null)
                                mymodObj.RegisterCallBacksForMin(udGroupBox0_wca_Density);

                        }
                        else
                        {
                            mymodObj = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(ModParaName[0], ModParaName[1]);
                            if (mymodObj != null)
                                mymodObj.RegisterCallBacksForMin(udGroupBox0_wca_Density);
                        }
                    }
                }
                else if (DefVarType[k] == "Max")
                {

                    if (ModParaName != null)
                    {
                        if (_IsWizardChild)
                        {
                            String appentWiz = ModParaName[0] + "_Setup";
                            mymodObj = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(appentWiz, ModParaName[1]);
                            if (mymodObj != null)
                                mymodObj.RegisterCallBacksForMax(udGroupBox0_wca_Density);

                        }
                        else
                        {
                            mymodObj = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(ModParaName[0], ModParaName[1]);
                            if (mymodObj != null)
                                mymodObj.RegisterCallBacksForMax(udGroupBox0_wca_Density);
                        }
                    }
                }
                else
                {
                    // Same help keyword rule as the earlier main controls, using the density
                    // control's own thisType.
                    if ((udGroupBox0_wca_Density.thisType == "DTMTallSle") || (udGroupBox0_wca_Density.thisType == "DTMSle_LongUnit") || (udGroupBox0_wca_Density.thisType == "DTMCombo")
                        || (udGroupBox0_wca_Density.thisType == "DTMComboLong") || (udGroupBox0_wca_Density.thisType == "DTMSle") || (udGroupBox0_wca_Density.thisType == "DTMComboWithUnit") || (udGroupBox0_wca_Density.thisType == "DTMSle_Density") || (udGroupBox0_wca_Density.thisType == "DTMSle_LongUnit")
                        || (udGroupBox0_wca_Density.thisType == "DTMSleApplicationMode") || (udGroupBox0_wca_Density.thisType == "DTMTallCombo") || (udGroupBox0_wca_Density.thisType == "DTMTallSle_LongUnit"))
                    {
                        this.getWindowParent().SetHelpKeyword(this, GlobalHashTable.GetString(_ScreenTitle));
                    }

                    // This resolve sets the pair that slots 5 and 6 depend on. After it,
                    // ModParaName names the class and field taken from "ConfigData::Density", and
                    // neither later slot resolves a path of its own. Moving another slot block
                    // between this one and the density bound slots would make them register
                    // against a different field.
                    ModParaName = Constants.resolve(ParamPaths[k]);
                    if ((ModParaName[0] != "") && (ModParaName[0] != null) && (ModParaName[0] != string.Empty)
                     && (ModParaName[1] != "") && (ModParaName[1] != null) && (ModParaName[1] != string.Empty))
                    {

                        if (_IsWizardChild)
                        {
                            String appentWiz = ModParaName[0] + "_Setup";
                            mymodObj = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(appentWiz, ModParaName[1]);
                            // Wizard mode stores the suffixed class name here too. The later Min
                            // and Max slots rebuild that same suffixed name from ModParaName
                            // themselves.
                            udGroupBox0_wca_Density.AppClassName = appentWiz;
                            udGroupBox0_wca_Density.AppFieldName = ModParaName[1];
                            if (mymodObj != null)
                                mymodObj.RegisterCallBacks(udGroupBox0_wca_Density);
                        }
                        else
                        {
                            mymodObj = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(ModParaName[0], ModParaName[1]);
                            udGroupBox0_wca_Density.AppClassName = ModParaName[0];
                            udGroupBox0_wca_Density.AppFieldName = ModParaName[1];
                            if (mymodObj != null)
                                mymodObj.RegisterCallBacks(udGroupBox0_wca_Density);
                        }
                    }
                    else if ((DefVarType[k] != "") && (DefVarType[k] != string.Empty) && (DefVarType[k] != null))
                    {
                        udGroupBox0_wca_Density.SetControlValue(null, DefVarType[k]);
                    }
                }

                // Density tooltips come from the density field object, when one was found.
                if (mymodObj != null)
                {
                    udGroupBox0_wca_Density.SetLongToolTipText(mymodObj.LongTip);
                    udGroupBox0_wca_Density.SetShortTipText(mymodObj.ShortTip);
                }
                // Moves to slot 5, the lower density bound.
                k++;

                // Caption for the lower bound control, fetched by StringId.
                udGroupBox0_st_wca_Density_from.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_Density_from.StringId);

                // Cleared so that the Min branch below alone decides whether the lower bound
                // control gets tooltips.
                mymodObj = null;
                // DefVarType[5] is "Min", so this block takes the Min branch further down instead
                // of binding to ParamPaths[5].
                if (DefVarType[k] == "DefaultValue")
                {
                    if (ModParaName != null)
                    {
                        if (_IsWizardChild)
                        {
                            String appentWiz = ModParaName[0] + "_Setup";
                            mymodObj = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(appentWiz, ModParaName[1]);
                            if (mymodObj != null)
                                mymodObj.RegisterCallBacksForDefault(udGroupBox0_wca_Density_from);

                        }
                        else
                        {
                            mymodObj = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(ModParaName[0], ModParaName[1]);
                            if (mymodObj != null)
                                mymodObj.RegisterCallBacksForDefault(udGroupBox0_wca_Density_from);
                        }
                    }
                }
                else if (DefVarType[k] == "Range")
                {

                    if (ModParaName != null)
                    {
                        if (_IsWizardChild)
                        {
                            String appentWiz = ModParaName[0] + "_Setup";
                            mymodObj = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(appentWiz, ModParaName[1]);
                            if (mymodObj != null)
                                mymodObj.RegisterCallBacksForRange(udGroupBox0_wca_Density_from);

                        }
                        else
                        {
                            mymodObj = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(ModParaName[0], ModParaName[1]);
                            if (mymodObj != null)
                                mymodObj.RegisterCallBacksForRange(udGroupBox0_wca_Density_from);
                        }
                    }

                }
                else if (DefVarType[k] == "Min")
                {
                    // ModParaName is non-null here only because slot 4 resolved the density path.
                    // The same class and field are looked up again, and the lower bound control is
                    // registered for that field's minimum callbacks.
                    if (ModParaName != null)
                    {
                        if (_IsWizardChild)
                        {
                            // The wizard suffix is rebuilt from ModParaName[0], which gives the
                            // same class name slot 4 used for the density control.
                            String appentWiz = ModParaName[0] + "_Setup";
                            mymodObj = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(appentWiz, ModParaName[1]);
                            if (mymodObj != null)
                                mymodObj.RegisterCallBacksForMin(udGroupBox0_wca_Density_from);

                        }
                        else
                        {
                            mymodObj = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(ModParaName[0], ModParaName[1]);
                            if (mymodObj != null)
                                mymodObj.RegisterCallBacksForMin(udGroupBox0_wca_Density_from);
                        }
                    }
                }
                else if (DefVarType[k] == "Max")
                {

                    if (ModParaName != null)
                    {
                        if (_IsWizardChild)
                        {
                            String appentWiz = ModParaName[0] + "_Setup";
                            mymodObj = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(appentWiz, ModParaName[1]);
                            if (mymodObj != null)
                                mymodObj.RegisterCallBacksForMax(udGroupBox0_wca_Density_from);

                        }
                        else
                        {
                            mymodObj = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(ModParaName[0], ModParaName[1]);
                            if (mymodObj != null)
                                mymodObj.RegisterCallBacksForMax(udGroupBox0_wca_Density_from);
                        }
                    }
                }
                else
                {
                    if ((udGroupBox0_wca_Density_from.thisType == "DTMTallSle") || (udGroupBox0_wca_Density_from.thisType == "DTMSle_LongUnit") || (udGroupBox0_wca_Density_from.thisType == "DTMCombo")
                        || (udGroupBox0_wca_Density_from.thisType == "DTMComboLong") || (udGroupBox0_wca_Density_from.thisType == "DTMSle") || (udGroupBox0_wca_Density_from.thisType == "DTMComboWithUnit") || (udGroupBox0_wca_Density_from.thisType == "DTMSle_Density") || (udGroupBox0_wca_Density_from.thisType == "DTMSle_LongUnit")
                        || (udGroupBox0_wca_Density_from.thisType == "DTMSleApplicationMode") || (udGroupBox0_wca_Density_from.thisType == "DTMTallCombo") || (udGroupBox0_wca_Density_from.thisType == "DTMTallSle_LongUnit"))
                    {
                        this.getWindowParent().SetHelpKeyword(this, GlobalHashTable.GetString(_ScreenTitle));
                    }

                    ModParaName = Constants.resolve(ParamPaths[k]);
                    if ((ModParaName[0] != "") && (ModParaName[0] != null) && (ModParaName[0] != string.Empty)
                     && (ModParaName[1] != "") && (ModParaName[1] != null) && (ModParaName[1] != string.Empty))
                    {


                        if (_IsWizardChild)
                        {
                            String appentWiz = ModParaName[0] + "_Setup";
                            mymodObj = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(appentWiz, ModParaName[1]);
                            udGroupBox0_wca_Density_from.AppClassName = appentWiz;
                            udGroupBox0_wca_Density_from.AppFieldName = ModParaName[1];
                            if (mymodObj != null)
                                mymodObj.RegisterCallBacks(udGroupBox0_wca_Density_from);
                        }
                        else
                        {
                            mymodObj = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(ModParaName[0], ModParaName[1]);
                            udGroupBox0_wca_Density_from.AppClassName = ModParaName[0];
                            udGroupBox0_wca_Density_from.AppFieldName = ModParaName[1];
                            if (mymodObj != null)
                                mymodObj.RegisterCallBacks(udGroupBox0_wca_Density_from);
                        }
                    }
                    else if ((DefVarType[k] != "") && (DefVarType[k] != string.Empty) && (DefVarType[k] != null))
                    {
                        udGroupBox0_wca_Density_from.SetControlValue(null, DefVarType[k]);
                    }
                }

                // mymodObj here is the density field object, looked up again, so the lower bound
                // control receives the same long and short tips as the density control. The Min
                // branch never sets AppClassName or AppFieldName on this control.
                if (mymodObj != null)
                {
                    udGroupBox0_wca_Density_from.SetLongToolTipText(mymodObj.LongTip);
                    udGroupBox0_wca_Density_from.SetShortTipText(mymodObj.ShortTip);
                }
                // Moves to slot 6, the upper density bound.
                k++;

                // Caption for the upper bound control, fetched by StringId.
                udGroupBox0_st_wca_Density_to.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_Density_to.StringId);

                // Cleared so that only the Max branch below can supply this control's tooltips.
                mymodObj = null;
                // DefVarType[6] is "Max", so this block takes the Max branch and registers against
                // the same density field as slot 5.
                if (DefVarType[k] == "DefaultValue")
                {
                    if (ModParaName != null)
                    {
                        if (_IsWizardChild)
                        {
                            String appentWiz = ModParaName[0] + "_Setup";
                            mymodObj = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(appentWiz, ModParaName[1]);
                            if (mymodObj != null)
                                mymodObj.RegisterCallBacksForDefault(udGroupBox0_wca_Density_to);

                        }
                        else
                        {
                            mymodObj = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(ModParaName[0], ModParaName[1]);
                            if (mymodObj != null)
                                mymodObj.RegisterCallBacksForDefault(udGroupBox0_wca_Density_to);
                        }
                    }
                }
                else if (DefVarType[k] == "Range")
                {

                    if (ModParaName != null)
                    {
                        if (_IsWizardChild)
                        {
                            String appentWiz = ModParaName[0] + "_Setup";
                            mymodObj = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(appentWiz, ModParaName[1]);
                            if (mymodObj != null)
                                mymodObj.RegisterCallBacksForRange(udGroupBox0_wca_Density_to);

                        }
                        else
                        {
                            mymodObj = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(ModParaName[0], ModParaName[1]);
                            if (mymodObj != null)
                                mymodObj.RegisterCallBacksForRange(udGroupBox0_wca_Density_to);
                        }
                    }

                }
                else if (DefVarType[k] == "Min")
                {
                    if (ModParaName != null)
                    {
                        if (_IsWizardChild)
                        {
                            String appentWiz = ModParaName[0] + "_Setup";
                            mymodObj = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(appentWiz, ModParaName[1]);
                            if (mymodObj != null)
                                mymodObj.RegisterCallBacksForMin(udGroupBox0_wca_Density_to);

                        }
                        else
                        {
                            mymodObj = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(ModParaName[0], ModParaName[1]);
                            if (mymodObj != null)
                                mymodObj.RegisterCallBacksForMin(udGroupBox0_wca_Density_to);
                        }
                    }
                }
                else if (DefVarType[k] == "Max")
                {

                    // ModParaName is unchanged since slot 4, because slot 5's Min branch does not
                    // resolve anything. It still names the density field here.
                    if (ModParaName != null)
                    {
                        if (_IsWizardChild)
                        {
                            // Same suffixed class name as slots 4 and 5 when running as a wizard
                            // child.
                            String appentWiz = ModParaName[0] + "_Setup";
                            mymodObj = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(appentWiz, ModParaName[1]);
                            if (mymodObj != null)
                                mymodObj.RegisterCallBacksForMax(udGroupBox0_wca_Density_to);

                        }
                        else
                        {
                            mymodObj = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(ModParaName[0], ModParaName[1]);
                            if (mymodObj != null)
                                mymodObj.RegisterCallBacksForMax(udGroupBox0_wca_Density_to);
                        }
                    }
                }
                else
                {
                    if ((udGroupBox0_wca_Density_to.thisType == "DTMTallSle") || (udGroupBox0_wca_Density_to.thisType == "DTMSle_LongUnit") || (udGroupBox0_wca_Density_to.thisType == "DTMCombo")
                        || (udGroupBox0_wca_Density_to.thisType == "DTMComboLong") || (udGroupBox0_wca_Density_to.thisType == "DTMSle") || (udGroupBox0_wca_Density_to.thisType == "DTMComboWithUnit") || (udGroupBox0_wca_Density_to.thisType == "DTMSle_Density") || (udGroupBox0_wca_Density_to.thisType == "DTMSle_LongUnit")
                        || (udGroupBox0_wca_Density_to.thisType == "DTMSleApplicationMode") || (udGroupBox0_wca_Density_to.thisType == "DTMTallCombo") || (udGroupBox0_wca_Density_to.thisType == "DTMTallSle_LongUnit"))
                    {
                        this.getWindowParent().SetHelpKeyword(this, GlobalHashTable.GetString(_ScreenTitle));
                    }

                    ModParaName = Constants.resolve(ParamPaths[k]);
                    if ((ModParaName[0] != "") && (ModParaName[0] != null) && (ModParaName[0] != string.Empty)
                     && (ModParaName[1] != "") && (ModParaName[1] != null) && (ModParaName[1] != string.Empty))
                    {

                        if (_IsWizardChild)
                        {
                            String appentWiz = ModParaName[0] + "_Setup";
                            mymodObj = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(appentWiz, ModParaName[1]);
                            udGroupBox0_wca_Density_to.AppClassName = appentWiz;
                            udGroupBox0_wca_Density_to.AppFieldName = ModParaName[1];
                            if (mymodObj != null)
                                mymodObj.RegisterCallBacks(udGroupBox0_wca_Density_to);
                        }
                        else
                        {
                            mymodObj = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(ModParaName[0], ModParaName[1]);
                            udGroupBox0_wca_Density_to.AppClassName = ModParaName[0];
                            udGroupBox0_wca_Density_to.AppFieldName = ModParaName[1];
                            if (mymodObj != null)
                                mymodObj.RegisterCallBacks(udGroupBox0_wca_Density_to);
                        }
                    }
                    else if ((DefVarType[k] != "") && (DefVarType[k] != string.Empty) && (DefVarType[k] != null))
                    {
                        udGroupBox0_wca_Density_to.SetControlValue(null, DefVarType[k]);
                    }
                }

                // As for the lower bound, these are the density field's tips, so all three density
                // controls show the same text when the field object exists.
                if (mymodObj != null)
                {
                    udGroupBox0_wca_Density_to.SetLongToolTipText(mymodObj.LongTip);
                    udGroupBox0_wca_Density_to.SetShortTipText(mymodObj.ShortTip);
                }
                k++;

            }


            // Runs whether or not the window parent exists. It comes after all slot bindings, so
            // it applies to the controls in their rebound state.
            this.UpdateForUserLevel();

        }
    }
}
