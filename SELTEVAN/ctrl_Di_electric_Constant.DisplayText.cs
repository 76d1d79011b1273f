/*
 * Refreshes the label texts of a panel of seven input controls and binds each control to a
 * configuration parameter object fetched through the parent window. Two parallel seven-entry
 * arrays drive the work: configParams holds "Class::Field" keys and configOptions selects how each
 * slot binds. A slot with an ordinary option resolves its own key, stores the class and field
 * names on its control and registers general callbacks. A slot marked Min or Max instead reuses
 * the pair left in resolvedString by an earlier slot and registers the min or max callbacks of
 * that parameter. In a wizard child the class name gets "_Setup" appended before lookup, each
 * bound slot copies the parameter's tooltips onto its control, and UpdateForUserLevel runs at the
 * end in every case.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
using com.obdavio.dtmgen.csguilib;
using com.obdavio.dtmgen.DTMOm;

namespace SELTEVAN
{
    public partial class ctrl_Di_electric_Constant : UdBase
    {
        /// <summary>
        /// Rebinds all controls in a fixed slot order, 0 through 6: Product_Er, Product_Er_from,
        /// Product_Er_to, Product_Buffer, Gas_Er, Gas_Er_from, Gas_Er_to. Each slot is one block of
        /// the same shape, so a change to the binding rules has to be copied into all seven blocks
        /// to keep them consistent. The Min and Max slots read state left by earlier slots, so the
        /// blocks cannot be reordered independently.
        /// </summary>
        public override void UpdateDisplayText()
        {
            // Every lookup and help-keyword call below goes through getWindowParent(), and calling
            // a method on a null result would throw a NullReferenceException. With no parent, the
            // labels and bindings stay as they were and only UpdateForUserLevel at the end runs.
            if (getWindowParent() != null)
            {
                // Called once, before any of the Register calls in the seven blocks, so whatever
                // it releases is released before the controls are bound afresh on this pass, not
                // partway through the slots.
                UnRegisterCallBacks();

                // Slot index shared by configParams and configOptions. Each block reads both
                // arrays at this index and ends with an increment, so the index runs from 0 to 6
                // and finishes at 7, after which neither array is read again.
                int noofControls = 0;
                // Carries over between slots: a DefaultValue, Range, Min or Max slot does not
                // resolve its own key but reads whatever pair the most recent general branch
                // stored here. It starts null, so such an option at slot 0 would bind nothing.
                string[] resolvedString;
                // Keys for each slot in "Class::Field" form. Only slots that take the general
                // branch pass their key to Constants.resolve. With the current options those are
                // slots 0, 3 and 4, so the "::" entries at slots 1, 2, 5 and 6 are not read, while
                // slot 3's "::" is resolved.
                string[] configParams = { "ConfigData::Product_Er", "::", "::", "::", "ConfigData::Gas_Er", "::", "::" };
                // Binding mode per slot, tested against "DefaultValue", "Range", "Min" and "Max";
                // any other value, including "", selects the general branch. Both arrays must keep
                // the same length and order as the blocks: a new eighth block with no eighth entry
                // would throw IndexOutOfRangeException at its first array read.
                string[] configOptions = { "", "Min", "Max", "", "","Min","Max"};
                noofControls = 0;
                resolvedString = null;

                // The label text comes from GlobalHashTable using the id stored on the label
                // itself. It is set before the binding, so it is refreshed even when no parameter
                // can be found for the slot.
                udGroupBox0_st_wca_Product_Er.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_Product_Er.StringId);
                // Parameter bound for the current slot. It is reset to null at the start of each
                // block, so the tooltip step at the end of a block only ever sees the lookup made
                // in that same block.
                BaseConfigParam app;
                app = null;
                // Slot 0 has option "", so none of the four named tests match and control goes to
                // the general branch. The four named branches share one pattern: they reuse
                // resolvedString, look the parameter up again and call a mode-specific
                // registration. Unlike the general branch, they leave the control's AppClassName
                // and AppFieldName unset.
                if (configOptions[noofControls] == "DefaultValue")
                {
                    // At slot 0, resolvedString is still null from its declaration. If
                    // configOptions[0] were DefaultValue, this branch would register nothing and
                    // the tooltip step would be skipped.
                    if (resolvedString != null)
                    {
                        if (_IsWizardChild)
                        {
                            // In a wizard child the lookup uses the class part with "_Setup"
                            // appended. If the key resolved to the pair A and B, the field
                            // requested is B of class A_Setup; a control that is not a wizard
                            // child asks for B of A.
                            string _tmp = resolvedString[0] + "_Setup";
                            // The cast passes null through unchanged, and the following null test
                            // relies on that. A non-null result of some other type would throw
                            // InvalidCastException here instead.
                            app = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(_tmp, resolvedString[1]);
                            // RegisterCallBacksForDefault is reached only when a parameter was
                            // found. Otherwise app stays null and the tooltip step at the end of
                            // the block is skipped as well.
                            if (app != null)
                                app.RegisterCallBacksForDefault(udGroupBox0_wca_Product_Er);
                        }
                        else
                        {
                            // Outside a wizard, the class part is used exactly as resolved.
                            app = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(resolvedString[0], resolvedString[1]);
                            if (app != null)
                                app.RegisterCallBacksForDefault(udGroupBox0_wca_Product_Er);
                        }
                    }

                }
                else if (configOptions[noofControls] == "Range")
                {
                    // Range mode uses the same lookup as DefaultValue but registers the range
                    // callbacks of the parameter on Product_Er.
                    if (resolvedString != null)
                    {
                        if (_IsWizardChild)
                        {
                            string _tmp = resolvedString[0] + "_Setup";
                            // Range lookup in a wizard child, following the same "_Setup" suffix
                            // rule as the other modes.
                            app = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(_tmp, resolvedString[1]);
                            if (app != null)
                                app.RegisterCallBacksForRange(udGroupBox0_wca_Product_Er);
                        }
                        else
                        {
                            app = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(resolvedString[0], resolvedString[1]);
                            if (app != null)
                                app.RegisterCallBacksForRange(udGroupBox0_wca_Product_Er);
                        }
                    }
                }
                else if (configOptions[noofControls] == "Min")
                {
                    // Min mode for slot 0. Like the other named modes, it can only bind if an
                    // earlier slot has already filled resolvedString, and no slot runs before this
                    // one.
                    if (resolvedString != null)
                    {
                        if (_IsWizardChild)
                        {
                            string _tmp = resolvedString[0] + "_Setup";
                            app = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(_tmp, resolvedString[1]);
                            if (app != null)
                                app.RegisterCallBacksForMin(udGroupBox0_wca_Product_Er);
                        }
                        else
                        {
                            app = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(resolvedString[0], resolvedString[1]);
                            if (app != null)
                                app.RegisterCallBacksForMin(udGroupBox0_wca_Product_Er);
                        }
                    }
                }
                else if (configOptions[noofControls] == "Max")
                {
                    // Max mode for slot 0 mirrors the Min branch above, calling
                    // RegisterCallBacksForMax instead.
                    if (resolvedString != null)
                    {
                        if (_IsWizardChild)
                        {
                            string _tmp = resolvedString[0] + "_Setup";
                            app = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(_tmp, resolvedString[1]);
                            if (app != null)
                                app.RegisterCallBacksForMax(udGroupBox0_wca_Product_Er);
                        }
                        else
                        {
                            app = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(resolvedString[0], resolvedString[1]);
                            if (app != null)
                                app.RegisterCallBacksForMax(udGroupBox0_wca_Product_Er);
                        }
                    }
                }
                else
                {

                    // The help keyword is set only when the control's type string matches one of
                    // the listed control kinds. This check runs before the key is resolved, so the
                    // keyword is applied even if the binding later fails.
                    if (udGroupBox0_wca_Product_Er.thisType == "DTMTallSle" || udGroupBox0_wca_Product_Er.thisType == "DTMSle_LongUnit" || udGroupBox0_wca_Product_Er.thisType == "DTMCombo" || udGroupBox0_wca_Product_Er.thisType == "DTMComboLong" || udGroupBox0_wca_Product_Er.thisType == "DTMSle" || udGroupBox0_wca_Product_Er.thisType == "DTMComboWithUnit" || udGroupBox0_wca_Product_Er.thisType == "DTMSle_Density" || udGroupBox0_wca_Product_Er.thisType == "DTMSle_LongUnit" || udGroupBox0_wca_Product_Er.thisType == "DTMSleApplicationMode" || udGroupBox0_wca_Product_Er.thisType == "DTMTallCombo" || udGroupBox0_wca_Product_Er.thisType == "DTMTallSle_LongUnit")
                    {
                        // The keyword is the GlobalHashTable text for _ScreenTitle, which is the
                        // same for every slot, so repeating this call in later slots sets the same
                        // value again.
                        getWindowParent().SetHelpKeyword(this, GlobalHashTable.GetString(_ScreenTitle));
                    }

                    // Resolves "ConfigData::Product_Er". The result replaces the null in
                    // resolvedString and is the pair that slots 1 and 2 reuse for their Min and
                    // Max bindings.
                    resolvedString = Constants.resolve(configParams[noofControls]);
                    // Binding goes ahead only when both parts are non-null and non-empty. String
                    // != compares by value and accepts null on either side, so running the empty
                    // tests before the null tests does not throw.
                    if (resolvedString[0] != "" && resolvedString[0] != null && resolvedString[0] != string.Empty && resolvedString[1] != "" && resolvedString[1] != null && resolvedString[1] != string.Empty)
                    {
                        if (_IsWizardChild)
                        {
                            // A class part A becomes A_Setup here, and that suffixed name, not A,
                            // is what the control records as AppClassName.
                            string _tmp = resolvedString[0] + "_Setup";
                            app = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(_tmp, resolvedString[1]);
                            // The control records its class and field names before the lookup
                            // result is checked. They are set even when retrieveFieldFirstLevel
                            // returns null and no callbacks are registered.
                            udGroupBox0_wca_Product_Er.AppClassName = _tmp;
                            udGroupBox0_wca_Product_Er.AppFieldName = resolvedString[1];
                            // Registration is the only step here that depends on the lookup
                            // succeeding. A missing parameter leaves the control with its names
                            // recorded but no callbacks.
                            if (app != null)
                                app.RegisterCallBacks(udGroupBox0_wca_Product_Er);

                        }
                        else
                        {
                            // Same lookup without the suffix; AppClassName then holds the resolved
                            // class part unchanged.
                            app = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(resolvedString[0], resolvedString[1]);
                            udGroupBox0_wca_Product_Er.AppClassName = resolvedString[0];
                            udGroupBox0_wca_Product_Er.AppFieldName = resolvedString[1];
                            if (app != null)
                                app.RegisterCallBacks(udGroupBox0_wca_Product_Er);


                        }

                    }
                    else if (configOptions[noofControls] != "" && configOptions[noofControls] != string.Empty && configOptions[noofControls] != null)
                    {
                        // Fallback when the key did not resolve to two non-empty parts: the option
                        // text itself is handed to the control as its value, with null as the
                        // first argument. At slot 0 the option is "", so this test fails and the
                        // control is left untouched.
                        udGroupBox0_wca_Product_Er.SetControlValue(null, configOptions[noofControls]);
                    }
                }
                // Tooltips come from whichever parameter this block bound, in any mode. If app is
                // null, this method leaves the control's existing tooltips unchanged.
                if (app != null)
                {
                    // LongTip and ShortTip are passed on as they are; this method does not check
                    // them for null or empty.
                    udGroupBox0_wca_Product_Er.SetLongToolTipText(app.LongTip);
                    udGroupBox0_wca_Product_Er.SetShortTipText(app.ShortTip);
                }
                // Advances to slot 1, Product_Er_from.
                noofControls++;
                // Label for the _from control, set the same way as the Product_Er label.
                udGroupBox0_st_wca_Product_Er_from.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_Product_Er_from.StringId);
                app = null;
                // Slot 1 has option "Min", so the Min branch below runs and configParams[1] is not
                // resolved.
                if (configOptions[noofControls] == "DefaultValue")
                {
                    // Unlike slot 0, resolvedString has been set by slot 0's general branch by
                    // now. A DefaultValue option here would therefore bind to slot 0's parameter.
                    if (resolvedString != null)
                    {
                        if (_IsWizardChild)
                        {
                            string _tmp = resolvedString[0] + "_Setup";
                            app = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(_tmp, resolvedString[1]);
                            if (app != null)
                                app.RegisterCallBacksForDefault(udGroupBox0_wca_Product_Er_from);
                        }
                        else
                        {
                            app = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(resolvedString[0], resolvedString[1]);
                            if (app != null)
                                app.RegisterCallBacksForDefault(udGroupBox0_wca_Product_Er_from);
                        }
                    }

                }
                else if (configOptions[noofControls] == "Range")
                {
                    // A Range option would likewise reuse slot 0's pair for Product_Er_from.
                    if (resolvedString != null)
                    {
                        if (_IsWizardChild)
                        {
                            string _tmp = resolvedString[0] + "_Setup";
                            app = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(_tmp, resolvedString[1]);
                            if (app != null)
                                app.RegisterCallBacksForRange(udGroupBox0_wca_Product_Er_from);
                        }
                        else
                        {
                            app = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(resolvedString[0], resolvedString[1]);
                            if (app != null)
                                app.RegisterCallBacksForRange(udGroupBox0_wca_Product_Er_from);
                        }
                    }
                }
                else if (configOptions[noofControls] == "Min")
                {
                    // Trace: resolvedString still holds the pair resolved from
                    // "ConfigData::Product_Er" in slot 0, so Product_Er_from is looked up with the
                    // same class and field as Product_Er and gets that parameter's min callbacks.
                    // This guard tests only for null, not for empty parts, so a pair rejected in
                    // slot 0 would still be used for the lookup here.
                    if (resolvedString != null)
                    {
                        if (_IsWizardChild)
                        {
                            string _tmp = resolvedString[0] + "_Setup";
                            // app comes from the same lookup arguments as in slot 0, so
                            // Product_Er_from ends up with the same long and short tooltips as
                            // Product_Er.
                            app = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(_tmp, resolvedString[1]);
                            if (app != null)
                                app.RegisterCallBacksForMin(udGroupBox0_wca_Product_Er_from);
                        }
                        else
                        {
                            app = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(resolvedString[0], resolvedString[1]);
                            if (app != null)
                                app.RegisterCallBacksForMin(udGroupBox0_wca_Product_Er_from);
                        }
                    }
                }
                else if (configOptions[noofControls] == "Max")
                {
                    if (resolvedString != null)
                    {
                        if (_IsWizardChild)
                        {
                            string _tmp = resolvedString[0] + "_Setup";
                            app = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(_tmp, resolvedString[1]);
                            if (app != null)
                                app.RegisterCallBacksForMax(udGroupBox0_wca_Product_Er_from);
                        }
                        else
                        {
                            app = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(resolvedString[0], resolvedString[1]);
                            if (app != null)
                                app.RegisterCallBacksForMax(udGroupBox0_wca_Product_Er_from);
                        }
                    }
                }
                else
                {

                    // Runs only if configOptions[1] is not one of the four named modes. It would
                    // then resolve "::" and overwrite the pair that slot 2 reuses.
                    if (udGroupBox0_wca_Product_Er_from.thisType == "DTMTallSle" || udGroupBox0_wca_Product_Er_from.thisType == "DTMSle_LongUnit" || udGroupBox0_wca_Product_Er_from.thisType == "DTMCombo" || udGroupBox0_wca_Product_Er_from.thisType == "DTMComboLong" || udGroupBox0_wca_Product_Er_from.thisType == "DTMSle" || udGroupBox0_wca_Product_Er_from.thisType == "DTMComboWithUnit" || udGroupBox0_wca_Product_Er_from.thisType == "DTMSle_Density" || udGroupBox0_wca_Product_Er_from.thisType == "DTMSle_LongUnit" || udGroupBox0_wca_Product_Er_from.thisType == "DTMSleApplicationMode" || udGroupBox0_wca_Product_Er_from.thisType == "DTMTallCombo" || udGroupBox0_wca_Product_Er_from.thisType == "DTMTallSle_LongUnit")
                    {
                        getWindowParent().SetHelpKeyword(this, GlobalHashTable.GetString(_ScreenTitle));
                    }

                    resolvedString = Constants.resolve(configParams[noofControls]);
                    if (resolvedString[0] != "" && resolvedString[0] != null && resolvedString[0] != string.Empty && resolvedString[1] != "" && resolvedString[1] != null && resolvedString[1] != string.Empty)
                    {
                        if (_IsWizardChild)
                        {
                            string _tmp = resolvedString[0] + "_Setup";
                            app = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(_tmp, resolvedString[1]);
                            udGroupBox0_wca_Product_Er_from.AppClassName = _tmp;
                            udGroupBox0_wca_Product_Er_from.AppFieldName = resolvedString[1];
                            if (app != null)
                                app.RegisterCallBacks(udGroupBox0_wca_Product_Er_from);

                        }
                        else
                        {
                            app = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(resolvedString[0], resolvedString[1]);
                            udGroupBox0_wca_Product_Er_from.AppClassName = resolvedString[0];
                            udGroupBox0_wca_Product_Er_from.AppFieldName = resolvedString[1];
                            if (app != null)
                                app.RegisterCallBacks(udGroupBox0_wca_Product_Er_from);


                        }

                    }
                    else if (configOptions[noofControls] != "" && configOptions[noofControls] != string.Empty && configOptions[noofControls] != null)
                    {
                        udGroupBox0_wca_Product_Er_from.SetControlValue(null, configOptions[noofControls]);
                    }
                }
                if (app != null)
                {
                    udGroupBox0_wca_Product_Er_from.SetLongToolTipText(app.LongTip);
                    udGroupBox0_wca_Product_Er_from.SetShortTipText(app.ShortTip);
                }
                // Advances to slot 2, Product_Er_to. Slot 1 did not touch resolvedString, so it
                // still holds slot 0's pair.
                noofControls++;
                udGroupBox0_st_wca_Product_Er_to.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_Product_Er_to.StringId);
                app = null;
                // Slot 2 has option "Max", so control goes to the Max branch.
                if (configOptions[noofControls] == "DefaultValue")
                {
                    if (resolvedString != null)
                    {
                        if (_IsWizardChild)
                        {
                            string _tmp = resolvedString[0] + "_Setup";
                            app = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(_tmp, resolvedString[1]);
                            if (app != null)
                                app.RegisterCallBacksForDefault(udGroupBox0_wca_Product_Er_to);
                        }
                        else
                        {
                            app = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(resolvedString[0], resolvedString[1]);
                            if (app != null)
                                app.RegisterCallBacksForDefault(udGroupBox0_wca_Product_Er_to);
                        }
                    }

                }
                else if (configOptions[noofControls] == "Range")
                {
                    if (resolvedString != null)
                    {
                        if (_IsWizardChild)
                        {
                            string _tmp = resolvedString[0] + "_Setup";
                            app = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(_tmp, resolvedString[1]);
                            if (app != null)
                                app.RegisterCallBacksForRange(udGroupBox0_wca_Product_Er_to);
                        }
                        else
                        {
                            app = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(resolvedString[0], resolvedString[1]);
                            if (app != null)
                                app.RegisterCallBacksForRange(udGroupBox0_wca_Product_Er_to);
                        }
                    }
                }
                else if (configOptions[noofControls] == "Min")
                {
                    if (resolvedString != null)
                    {
                        if (_IsWizardChild)
                        {
                            string _tmp = resolvedString[0] + "_Setup";
                            app = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(_tmp, resolvedString[1]);
                            if (app != null)
                                app.RegisterCallBacksForMin(udGroupBox0_wca_Product_Er_to);
                        }
                        else
                        {
                            app = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(resolvedString[0], resolvedString[1]);
                            if (app != null)
                                app.RegisterCallBacksForMin(udGroupBox0_wca_Product_Er_to);
                        }
                    }
                }
                else if (configOptions[noofControls] == "Max")
                {
                    // Second reuse of the slot 0 pair: Product_Er_to is looked up with the same
                    // class and field as Product_Er and gets the max callbacks, so all three
                    // Product_Er controls bind through one key.
                    if (resolvedString != null)
                    {
                        if (_IsWizardChild)
                        {
                            string _tmp = resolvedString[0] + "_Setup";
                            app = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(_tmp, resolvedString[1]);
                            if (app != null)
                                app.RegisterCallBacksForMax(udGroupBox0_wca_Product_Er_to);
                        }
                        else
                        {
                            app = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(resolvedString[0], resolvedString[1]);
                            if (app != null)
                                app.RegisterCallBacksForMax(udGroupBox0_wca_Product_Er_to);
                        }
                    }
                }
                else
                {

                    if (udGroupBox0_wca_Product_Er_to.thisType == "DTMTallSle" || udGroupBox0_wca_Product_Er_to.thisType == "DTMSle_LongUnit" || udGroupBox0_wca_Product_Er_to.thisType == "DTMCombo" || udGroupBox0_wca_Product_Er_to.thisType == "DTMComboLong" || udGroupBox0_wca_Product_Er_to.thisType == "DTMSle" || udGroupBox0_wca_Product_Er_to.thisType == "DTMComboWithUnit" || udGroupBox0_wca_Product_Er_to.thisType == "DTMSle_Density" || udGroupBox0_wca_Product_Er_to.thisType == "DTMSle_LongUnit" || udGroupBox0_wca_Product_Er_to.thisType == "DTMSleApplicationMode" || udGroupBox0_wca_Product_Er_to.thisType == "DTMTallCombo" || udGroupBox0_wca_Product_Er_to.thisType == "DTMTallSle_LongUnit")
                    {
                        getWindowParent().SetHelpKeyword(this, GlobalHashTable.GetString(_ScreenTitle));
                    }

                    // Runs only if configOptions[2] is a general value. It would then resolve the
                    // "::" entry for this slot.
                    resolvedString = Constants.resolve(configParams[noofControls]);
                    if (resolvedString[0] != "" && resolvedString[0] != null && resolvedString[0] != string.Empty && resolvedString[1] != "" && resolvedString[1] != null && resolvedString[1] != string.Empty)
                    {
                        if (_IsWizardChild)
                        {
                            string _tmp = resolvedString[0] + "_Setup";
                            app = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(_tmp, resolvedString[1]);
                            udGroupBox0_wca_Product_Er_to.AppClassName = _tmp;
                            udGroupBox0_wca_Product_Er_to.AppFieldName = resolvedString[1];
                            if (app != null)
                                app.RegisterCallBacks(udGroupBox0_wca_Product_Er_to);

                        }
                        else
                        {
                            app = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(resolvedString[0], resolvedString[1]);
                            udGroupBox0_wca_Product_Er_to.AppClassName = resolvedString[0];
                            udGroupBox0_wca_Product_Er_to.AppFieldName = resolvedString[1];
                            if (app != null)
                                app.RegisterCallBacks(udGroupBox0_wca_Product_Er_to);


                        }

                    }
                    else if (configOptions[noofControls] != "" && configOptions[noofControls] != string.Empty && configOptions[noofControls] != null)
                    {
                        udGroupBox0_wca_Product_Er_to.SetControlValue(null, configOptions[noofControls]);
                    }
                }
                if (app != null)
                {
                    udGroupBox0_wca_Product_Er_to.SetLongToolTipText(app.LongTip);
                    udGroupBox0_wca_Product_Er_to.SetShortTipText(app.ShortTip);
                }
                // Advances to slot 3, Product_Buffer. At this point resolvedString still holds
                // slot 0's pair.
                noofControls++;


                // This method sets no label for slot 3. Its option "" sends it to the general
                // branch, so the named branches below do not run.
                app = null;
                if (configOptions[noofControls] == "DefaultValue")
                {
                    if (resolvedString != null)
                    {
                        if (_IsWizardChild)
                        {
                            string _tmp = resolvedString[0] + "_Setup";
                            app = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(_tmp, resolvedString[1]);
                            if (app != null)
                                app.RegisterCallBacksForDefault(udGroupBox0_wca_Product_Buffer);
                        }
                        else
                        {
                            app = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(resolvedString[0], resolvedString[1]);
                            if (app != null)
                                app.RegisterCallBacksForDefault(udGroupBox0_wca_Product_Buffer);
                        }
                    }

                }
                else if (configOptions[noofControls] == "Range")
                {
                    if (resolvedString != null)
                    {
                        if (_IsWizardChild)
                        {
                            string _tmp = resolvedString[0] + "_Setup";
                            app = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(_tmp, resolvedString[1]);
                            if (app != null)
                                app.RegisterCallBacksForRange(udGroupBox0_wca_Product_Buffer);
                        }
                        else
                        {
                            app = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(resolvedString[0], resolvedString[1]);
                            if (app != null)
                                app.RegisterCallBacksForRange(udGroupBox0_wca_Product_Buffer);
                        }
                    }
                }
                else if (configOptions[noofControls] == "Min")
                {
                    // If slot 3's option were Min, it would take slot 0's pair, because slot 3 has
                    // not resolved anything when its branch test runs.
                    if (resolvedString != null)
                    {
                        if (_IsWizardChild)
                        {
                            string _tmp = resolvedString[0] + "_Setup";
                            app = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(_tmp, resolvedString[1]);
                            if (app != null)
                                app.RegisterCallBacksForMin(udGroupBox0_wca_Product_Buffer);
                        }
                        else
                        {
                            app = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(resolvedString[0], resolvedString[1]);
                            if (app != null)
                                app.RegisterCallBacksForMin(udGroupBox0_wca_Product_Buffer);
                        }
                    }
                }
                else if (configOptions[noofControls] == "Max")
                {
                    if (resolvedString != null)
                    {
                        if (_IsWizardChild)
                        {
                            string _tmp = resolvedString[0] + "_Setup";
                            app = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(_tmp, resolvedString[1]);
                            if (app != null)
                                app.RegisterCallBacksForMax(udGroupBox0_wca_Product_Buffer);
                        }
                        else
                        {
                            app = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(resolvedString[0], resolvedString[1]);
                            if (app != null)
                                app.RegisterCallBacksForMax(udGroupBox0_wca_Product_Buffer);
                        }
                    }
                }
                else
                {

                    // Unlike the other general branches, this one has no help-keyword step. It
                    // resolves the "::" entry, and the result replaces slot 0's pair in
                    // resolvedString.
                    resolvedString = Constants.resolve(configParams[noofControls]);
                    // If "::" yields an empty class or field part, nothing is bound: no names are
                    // recorded, app stays null and the tooltip step is skipped.
                    if (resolvedString[0] != "" && resolvedString[0] != null && resolvedString[0] != string.Empty && resolvedString[1] != "" && resolvedString[1] != null && resolvedString[1] != string.Empty)
                    {
                        if (_IsWizardChild)
                        {
                            string _tmp = resolvedString[0] + "_Setup";
                            app = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(_tmp, resolvedString[1]);
                            udGroupBox0_wca_Product_Buffer.AppClassName = _tmp;
                            udGroupBox0_wca_Product_Buffer.AppFieldName = resolvedString[1];
                            if (app != null)
                                app.RegisterCallBacks(udGroupBox0_wca_Product_Buffer);

                        }
                        else
                        {
                            app = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(resolvedString[0], resolvedString[1]);
                            udGroupBox0_wca_Product_Buffer.AppClassName = resolvedString[0];
                            udGroupBox0_wca_Product_Buffer.AppFieldName = resolvedString[1];
                            if (app != null)
                                app.RegisterCallBacks(udGroupBox0_wca_Product_Buffer);


                        }

                    }
                    else if (configOptions[noofControls] != "" && configOptions[noofControls] != string.Empty && configOptions[noofControls] != null)
                    {
                        // For slot 3 the option is "", so this test fails and an unresolved key
                        // leaves Product_Buffer's value as it was.
                        udGroupBox0_wca_Product_Buffer.SetControlValue(null, configOptions[noofControls]);
                    }
                }
                // Tooltips are applied only if the "::" key resolved and the lookup found a
                // parameter.
                if (app != null)
                {
                    udGroupBox0_wca_Product_Buffer.SetLongToolTipText(app.LongTip);
                    udGroupBox0_wca_Product_Buffer.SetShortTipText(app.ShortTip);
                }
                // Advances to slot 4, Gas_Er.
                noofControls++;
                // Gas_Er label, refreshed the same way as the Product_Er label at slot 0.
                udGroupBox0_st_wca_Gas_Er.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_Gas_Er.StringId);
                app = null;
                // Option "" again. The named branches here would read slot 3's resolution of "::",
                // not a Gas_Er pair, because a named slot always uses the latest general result
                // whatever slot produced it.
                if (configOptions[noofControls] == "DefaultValue")
                {
                    if (resolvedString != null)
                    {
                        if (_IsWizardChild)
                        {
                            string _tmp = resolvedString[0] + "_Setup";
                            app = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(_tmp, resolvedString[1]);
                            if (app != null)
                                app.RegisterCallBacksForDefault(udGroupBox0_wca_Gas_Er);
                        }
                        else
                        {
                            app = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(resolvedString[0], resolvedString[1]);
                            if (app != null)
                                app.RegisterCallBacksForDefault(udGroupBox0_wca_Gas_Er);
                        }
                    }

                }
                else if (configOptions[noofControls] == "Range")
                {
                    // Any named branch at slot 4 would run against whatever resolve returned for
                    // "::" at slot 3.
                    if (resolvedString != null)
                    {
                        if (_IsWizardChild)
                        {
                            string _tmp = resolvedString[0] + "_Setup";
                            app = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(_tmp, resolvedString[1]);
                            if (app != null)
                                app.RegisterCallBacksForRange(udGroupBox0_wca_Gas_Er);
                        }
                        else
                        {
                            app = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(resolvedString[0], resolvedString[1]);
                            if (app != null)
                                app.RegisterCallBacksForRange(udGroupBox0_wca_Gas_Er);
                        }
                    }
                }
                else if (configOptions[noofControls] == "Min")
                {
                    if (resolvedString != null)
                    {
                        if (_IsWizardChild)
                        {
                            string _tmp = resolvedString[0] + "_Setup";
                            app = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(_tmp, resolvedString[1]);
                            if (app != null)
                                app.RegisterCallBacksForMin(udGroupBox0_wca_Gas_Er);
                        }
                        else
                        {
                            app = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(resolvedString[0], resolvedString[1]);
                            if (app != null)
                                app.RegisterCallBacksForMin(udGroupBox0_wca_Gas_Er);
                        }
                    }
                }
                else if (configOptions[noofControls] == "Max")
                {
                    if (resolvedString != null)
                    {
                        if (_IsWizardChild)
                        {
                            string _tmp = resolvedString[0] + "_Setup";
                            app = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(_tmp, resolvedString[1]);
                            if (app != null)
                                app.RegisterCallBacksForMax(udGroupBox0_wca_Gas_Er);
                        }
                        else
                        {
                            app = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(resolvedString[0], resolvedString[1]);
                            if (app != null)
                                app.RegisterCallBacksForMax(udGroupBox0_wca_Gas_Er);
                        }
                    }
                }
                else
                {

                    // Same help-keyword step as slot 0; the keyword value does not depend on which
                    // control triggers it.
                    if (udGroupBox0_wca_Gas_Er.thisType == "DTMTallSle" || udGroupBox0_wca_Gas_Er.thisType == "DTMSle_LongUnit" || udGroupBox0_wca_Gas_Er.thisType == "DTMCombo" || udGroupBox0_wca_Gas_Er.thisType == "DTMComboLong" || udGroupBox0_wca_Gas_Er.thisType == "DTMSle" || udGroupBox0_wca_Gas_Er.thisType == "DTMComboWithUnit" || udGroupBox0_wca_Gas_Er.thisType == "DTMSle_Density" || udGroupBox0_wca_Gas_Er.thisType == "DTMSle_LongUnit" || udGroupBox0_wca_Gas_Er.thisType == "DTMSleApplicationMode" || udGroupBox0_wca_Gas_Er.thisType == "DTMTallCombo" || udGroupBox0_wca_Gas_Er.thisType == "DTMTallSle_LongUnit")
                    {
                        getWindowParent().SetHelpKeyword(this, GlobalHashTable.GetString(_ScreenTitle));
                    }

                    // Resolves "ConfigData::Gas_Er", replacing slot 3's result. This is the pair
                    // that slots 5 and 6 reuse, the same way slots 1 and 2 reused slot 0's pair.
                    resolvedString = Constants.resolve(configParams[noofControls]);
                    // Same two-part test as slot 0. On success, Gas_Er records the class and field
                    // names (suffixed in a wizard child) before callbacks are registered.
                    if (resolvedString[0] != "" && resolvedString[0] != null && resolvedString[0] != string.Empty && resolvedString[1] != "" && resolvedString[1] != null && resolvedString[1] != string.Empty)
                    {
                        if (_IsWizardChild)
                        {
                            string _tmp = resolvedString[0] + "_Setup";
                            app = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(_tmp, resolvedString[1]);
                            udGroupBox0_wca_Gas_Er.AppClassName = _tmp;
                            udGroupBox0_wca_Gas_Er.AppFieldName = resolvedString[1];
                            if (app != null)
                                app.RegisterCallBacks(udGroupBox0_wca_Gas_Er);

                        }
                        else
                        {
                            app = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(resolvedString[0], resolvedString[1]);
                            udGroupBox0_wca_Gas_Er.AppClassName = resolvedString[0];
                            udGroupBox0_wca_Gas_Er.AppFieldName = resolvedString[1];
                            if (app != null)
                                app.RegisterCallBacks(udGroupBox0_wca_Gas_Er);


                        }

                    }
                    else if (configOptions[noofControls] != "" && configOptions[noofControls] != string.Empty && configOptions[noofControls] != null)
                    {
                        // For slot 4 the option is "", so this test fails and there is no fallback
                        // value.
                        udGroupBox0_wca_Gas_Er.SetControlValue(null, configOptions[noofControls]);
                    }
                }
                // Gas_Er tooltips come from the parameter just resolved.
                if (app != null)
                {
                    udGroupBox0_wca_Gas_Er.SetLongToolTipText(app.LongTip);
                    udGroupBox0_wca_Gas_Er.SetShortTipText(app.ShortTip);
                }
                // Advances to slot 5, Gas_Er_from.
                noofControls++;
                udGroupBox0_st_wca_Gas_Er_from.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_Gas_Er_from.StringId);
                app = null;
                // Option "Min": this slot binds the min callbacks of the Gas_Er pair, and
                // configParams[5] ("::") is not read.
                if (configOptions[noofControls] == "DefaultValue")
                {
                    if (resolvedString != null)
                    {
                        if (_IsWizardChild)
                        {
                            string _tmp = resolvedString[0] + "_Setup";
                            app = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(_tmp, resolvedString[1]);
                            if (app != null)
                                app.RegisterCallBacksForDefault(udGroupBox0_wca_Gas_Er_from);
                        }
                        else
                        {
                            app = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(resolvedString[0], resolvedString[1]);
                            if (app != null)
                                app.RegisterCallBacksForDefault(udGroupBox0_wca_Gas_Er_from);
                        }
                    }

                }
                else if (configOptions[noofControls] == "Range")
                {
                    if (resolvedString != null)
                    {
                        if (_IsWizardChild)
                        {
                            string _tmp = resolvedString[0] + "_Setup";
                            app = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(_tmp, resolvedString[1]);
                            if (app != null)
                                app.RegisterCallBacksForRange(udGroupBox0_wca_Gas_Er_from);
                        }
                        else
                        {
                            app = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(resolvedString[0], resolvedString[1]);
                            if (app != null)
                                app.RegisterCallBacksForRange(udGroupBox0_wca_Gas_Er_from);
                        }
                    }
                }
                else if (configOptions[noofControls] == "Min")
                {
                    // Trace: resolvedString holds the result of resolving "ConfigData::Gas_Er" at
                    // slot 4. Gas_Er_from is therefore looked up with the same class and field as
                    // Gas_Er and takes that parameter's tooltips too.
                    if (resolvedString != null)
                    {
                        if (_IsWizardChild)
                        {
                            string _tmp = resolvedString[0] + "_Setup";
                            app = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(_tmp, resolvedString[1]);
                            if (app != null)
                                app.RegisterCallBacksForMin(udGroupBox0_wca_Gas_Er_from);
                        }
                        else
                        {
                            app = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(resolvedString[0], resolvedString[1]);
                            if (app != null)
                                app.RegisterCallBacksForMin(udGroupBox0_wca_Gas_Er_from);
                        }
                    }
                }
                else if (configOptions[noofControls] == "Max")
                {
                    if (resolvedString != null)
                    {
                        if (_IsWizardChild)
                        {
                            string _tmp = resolvedString[0] + "_Setup";
                            app = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(_tmp, resolvedString[1]);
                            if (app != null)
                                app.RegisterCallBacksForMax(udGroupBox0_wca_Gas_Er_from);
                        }
                        else
                        {
                            app = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(resolvedString[0], resolvedString[1]);
                            if (app != null)
                                app.RegisterCallBacksForMax(udGroupBox0_wca_Gas_Er_from);
                        }
                    }
                }
                else
                {

                    // Runs only if configOptions[5] is not a named mode. It would then resolve
                    // "::" and replace the pair that slot 6 depends on.
                    if (udGroupBox0_wca_Gas_Er_from.thisType == "DTMTallSle" || udGroupBox0_wca_Gas_Er_from.thisType == "DTMSle_LongUnit" || udGroupBox0_wca_Gas_Er_from.thisType == "DTMCombo" || udGroupBox0_wca_Gas_Er_from.thisType == "DTMComboLong" || udGroupBox0_wca_Gas_Er_from.thisType == "DTMSle" || udGroupBox0_wca_Gas_Er_from.thisType == "DTMComboWithUnit" || udGroupBox0_wca_Gas_Er_from.thisType == "DTMSle_Density" || udGroupBox0_wca_Gas_Er_from.thisType == "DTMSle_LongUnit" || udGroupBox0_wca_Gas_Er_from.thisType == "DTMSleApplicationMode" || udGroupBox0_wca_Gas_Er_from.thisType == "DTMTallCombo" || udGroupBox0_wca_Gas_Er_from.thisType == "DTMTallSle_LongUnit")
                    {
                        getWindowParent().SetHelpKeyword(this, GlobalHashTable.GetString(_ScreenTitle));
                    }

                    resolvedString = Constants.resolve(configParams[noofControls]);
                    if (resolvedString[0] != "" && resolvedString[0] != null && resolvedString[0] != string.Empty && resolvedString[1] != "" && resolvedString[1] != null && resolvedString[1] != string.Empty)
                    {
                        if (_IsWizardChild)
                        {
                            string _tmp = resolvedString[0] + "_Setup";
                            app = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(_tmp, resolvedString[1]);
                            udGroupBox0_wca_Gas_Er_from.AppClassName = _tmp;
                            udGroupBox0_wca_Gas_Er_from.AppFieldName = resolvedString[1];
                            if (app != null)
                                app.RegisterCallBacks(udGroupBox0_wca_Gas_Er_from);

                        }
                        else
                        {
                            app = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(resolvedString[0], resolvedString[1]);
                            udGroupBox0_wca_Gas_Er_from.AppClassName = resolvedString[0];
                            udGroupBox0_wca_Gas_Er_from.AppFieldName = resolvedString[1];
                            if (app != null)
                                app.RegisterCallBacks(udGroupBox0_wca_Gas_Er_from);


                        }

                    }
                    else if (configOptions[noofControls] != "" && configOptions[noofControls] != string.Empty && configOptions[noofControls] != null)
                    {
                        udGroupBox0_wca_Gas_Er_from.SetControlValue(null, configOptions[noofControls]);
                    }
                }
                if (app != null)
                {
                    udGroupBox0_wca_Gas_Er_from.SetLongToolTipText(app.LongTip);
                    udGroupBox0_wca_Gas_Er_from.SetShortTipText(app.ShortTip);
                }
                // Advances to slot 6, Gas_Er_to; resolvedString is still the Gas_Er pair.
                noofControls++;
                udGroupBox0_st_wca_Gas_Er_to.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_Gas_Er_to.StringId);
                app = null;
                // Option "Max": the last of the reused bindings.
                if (configOptions[noofControls] == "DefaultValue")
                {
                    if (resolvedString != null)
                    {
                        if (_IsWizardChild)
                        {
                            string _tmp = resolvedString[0] + "_Setup";
                            app = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(_tmp, resolvedString[1]);
                            if (app != null)
                                app.RegisterCallBacksForDefault(udGroupBox0_wca_Gas_Er_to);
                        }
                        else
                        {
                            app = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(resolvedString[0], resolvedString[1]);
                            if (app != null)
                                app.RegisterCallBacksForDefault(udGroupBox0_wca_Gas_Er_to);
                        }
                    }

                }
                else if (configOptions[noofControls] == "Range")
                {
                    // Any named branch for slot 6 reads the Gas_Er pair stored at slot 4.
                    if (resolvedString != null)
                    {
                        if (_IsWizardChild)
                        {
                            string _tmp = resolvedString[0] + "_Setup";
                            app = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(_tmp, resolvedString[1]);
                            if (app != null)
                                app.RegisterCallBacksForRange(udGroupBox0_wca_Gas_Er_to);
                        }
                        else
                        {
                            app = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(resolvedString[0], resolvedString[1]);
                            if (app != null)
                                app.RegisterCallBacksForRange(udGroupBox0_wca_Gas_Er_to);
                        }
                    }
                }
                else if (configOptions[noofControls] == "Min")
                {
                    if (resolvedString != null)
                    {
                        if (_IsWizardChild)
                        {
                            string _tmp = resolvedString[0] + "_Setup";
                            app = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(_tmp, resolvedString[1]);
                            if (app != null)
                                app.RegisterCallBacksForMin(udGroupBox0_wca_Gas_Er_to);
                        }
                        else
                        {
                            app = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(resolvedString[0], resolvedString[1]);
                            if (app != null)
                                app.RegisterCallBacksForMin(udGroupBox0_wca_Gas_Er_to);
                        }
                    }
                }
                else if (configOptions[noofControls] == "Max")
                {
                    // Max callbacks of the Gas_Er parameter go to Gas_Er_to, mirroring how
                    // Product_Er_to was bound at slot 2.
                    if (resolvedString != null)
                    {
                        if (_IsWizardChild)
                        {
                            string _tmp = resolvedString[0] + "_Setup";
                            app = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(_tmp, resolvedString[1]);
                            if (app != null)
                                app.RegisterCallBacksForMax(udGroupBox0_wca_Gas_Er_to);
                        }
                        else
                        {
                            app = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(resolvedString[0], resolvedString[1]);
                            if (app != null)
                                app.RegisterCallBacksForMax(udGroupBox0_wca_Gas_Er_to);
                        }
                    }
                }
                else
                {

                    if (udGroupBox0_wca_Gas_Er_to.thisType == "DTMTallSle" || udGroupBox0_wca_Gas_Er_to.thisType == "DTMSle_LongUnit" || udGroupBox0_wca_Gas_Er_to.thisType == "DTMCombo" || udGroupBox0_wca_Gas_Er_to.thisType == "DTMComboLong" || udGroupBox0_wca_Gas_Er_to.thisType == "DTMSle" || udGroupBox0_wca_Gas_Er_to.thisType == "DTMComboWithUnit" || udGroupBox0_wca_Gas_Er_to.thisType == "DTMSle_Density" || udGroupBox0_wca_Gas_Er_to.thisType == "DTMSle_LongUnit" || udGroupBox0_wca_Gas_Er_to.thisType == "DTMSleApplicationMode" || udGroupBox0_wca_Gas_Er_to.thisType == "DTMTallCombo" || udGroupBox0_wca_Gas_Er_to.thisType == "DTMTallSle_LongUnit")
                    {
                        getWindowParent().SetHelpKeyword(this, GlobalHashTable.GetString(_ScreenTitle));
                    }

                    // Runs only if configOptions[6] is a general value; it would then resolve
                    // configParams[6].
                    resolvedString = Constants.resolve(configParams[noofControls]);
                    if (resolvedString[0] != "" && resolvedString[0] != null && resolvedString[0] != string.Empty && resolvedString[1] != "" && resolvedString[1] != null && resolvedString[1] != string.Empty)
                    {
                        if (_IsWizardChild)
                        {
                            string _tmp = resolvedString[0] + "_Setup";
                            app = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(_tmp, resolvedString[1]);
                            udGroupBox0_wca_Gas_Er_to.AppClassName = _tmp;
                            udGroupBox0_wca_Gas_Er_to.AppFieldName = resolvedString[1];
                            if (app != null)
                                app.RegisterCallBacks(udGroupBox0_wca_Gas_Er_to);

                        }
                        else
                        {
                            app = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(resolvedString[0], resolvedString[1]);
                            udGroupBox0_wca_Gas_Er_to.AppClassName = resolvedString[0];
                            udGroupBox0_wca_Gas_Er_to.AppFieldName = resolvedString[1];
                            if (app != null)
                                app.RegisterCallBacks(udGroupBox0_wca_Gas_Er_to);


                        }

                    }
                    else if (configOptions[noofControls] != "" && configOptions[noofControls] != string.Empty && configOptions[noofControls] != null)
                    {
                        udGroupBox0_wca_Gas_Er_to.SetControlValue(null, configOptions[noofControls]);
                    }
                }
                // Final tooltip step, using the parameter found by this slot's lookup when that
                // lookup succeeds.
                if (app != null)
                {
                    udGroupBox0_wca_Gas_Er_to.SetLongToolTipText(app.LongTip);
                    udGroupBox0_wca_Gas_Er_to.SetShortTipText(app.ShortTip);
                }
                // Leaves the index at 7, one past the end of both arrays; nothing reads them
                // afterwards.
                noofControls++;


            }
            // Sits outside the parent check, so it runs on every call: after all bindings when a
            // parent exists, and on its own when none does.
            UpdateForUserLevel();
        }
    }
}
