/*
 * Binds the seven value controls of this group box to configuration parameters and refreshes their
 * captions and tooltips each time UpdateDisplayText runs. Two parallel seven-entry tables drive
 * the work. appFieldName holds a path that Constants.resolve turns into an array, whose first two
 * entries serve as module part and field part for a lookup through the parent window. callBackType
 * says how each control attaches: directly through RegisterCallBacks, or through the Min or Max
 * registration of the parameter resolved most recently. The local _str carries that last resolve
 * result from slot to slot, so every Min or Max slot depends on an earlier slot having resolved
 * first.
 */
using System;

namespace SELTEVAN
{
    public partial class ctrl_InterfaceThresholdOffline : com.obdavio.dtmgen.csguilib.UdBase
    {
        /// <summary>
        /// Rebuilds the bindings in a fixed slot order from 0 to 6: Threshold, Threshold_from,
        /// Threshold_to, Product_Buffer, Gain, Gain_from, Gain_to. Each slot localizes its caption
        /// where it has one and looks up a BaseConfigParam through the parent window. It then
        /// registers the control as a listener in the way callBackType names and copies the
        /// parameter's long and short tips onto the control. The block order matters, because the
        /// Min and Max slots reuse whatever _str the preceding resolving slot left behind.
        /// </summary>
        public override void UpdateDisplayText()
        {
            // Casting through object leaves a null parent as null, so a control with no parent
            // window skips all binding. A non-null parent that is not a WinBase would raise
            // InvalidCastException here.
            if ((object)(com.obdavio.dtmgen.csguilib.WinBase)(object)getWindowParent() != null)
            {
                // Runs before any registration in this method, so whatever listeners it drops come
                // from earlier passes, never from the ones this pass adds below.
                UnRegisterCallBacks();
                // cnt is the slot index shared by both tables. Each block reads entry cnt and ends
                // with cnt++, so a block's position in this method, not its control name, decides
                // which table entries it gets.
                int cnt = 0;
                // Entry i belongs to slot i. Only slots 0 and 4 hold a real path; the others hold
                // '::'. Slots 1, 2, 5 and 6 never read their own entry, because their callBackType
                // sends them to a Min or Max branch that uses _str instead. Slot 3 is the one '::'
                // entry that is actually passed to resolve.
                string[] appFieldName = new string[7] { "ConfigData::InterfaceThreshold", "::", "::", "::", "ConfigData::InterfaceThresholdGain", "::", "::" };
                // Selects the branch for each slot. 'DefaultValue', 'Range', 'Min' and 'Max'
                // attach the control to the parts left in _str by an earlier resolve. Any other
                // value, here the empty string, takes the final branch, which resolves the slot's
                // own appFieldName entry. With { '', 'Min', 'Max', '', '', 'Min', 'Max' }, slots 1
                // and 2 follow slot 0, and slots 5 and 6 follow slot 4.
                string[] callBackType = new string[7] { "", "Min", "Max", "", "", "Min", "Max" };
                // The index starts at 0 for the Threshold slot; the blocks below advance it one
                // step each.
                cnt = 0;
                // _str starts null and is assigned only inside a final-else branch, so it is the
                // hand-off between slots. After slot 0 it holds the resolved threshold path, after
                // slot 3 the resolved '::' entry, and after slot 4 the resolved gain path.
                string[] _str = null;
                // Each caption label takes its text from GlobalHashTable by its own StringId
                // before its control is bound. This happens whichever branch the slot then takes.
                udGroupBox0_st_wca_Threshold.Text = GlobalHashTable.GetString(this.udGroupBox0_st_wca_Threshold.StringId);
                // Holds the parameter found for slot 0. It stays null when no lookup happens or
                // the lookup returns null, and the tooltip step after the branches keys off it.
                com.obdavio.dtmgen.DTMOm.BaseConfigParam _bp0_1;
                _bp0_1 = null;
                // At slot 0, _str is still null, so any of the first four branches would register
                // nothing here; only the final else can bind the Threshold control.
                if (callBackType[cnt] == "DefaultValue")
                {
                    if (_str != null)
                    {
                        // Inside a wizard, the module part gets '_Setup' appended before the
                        // lookup. A module part 'M' is therefore looked up as 'M_Setup' with the
                        // same field part; outside a wizard the module part is used unchanged.
                        if (_IsWizardChild)
                        {
                            String _moduleName = _str[0] + "_Setup";
                            // The double cast through object turns the lookup result into a
                            // BaseConfigParam. A null result stays null and is handled by the next
                            // test; a non-null object of another type would raise
                            // InvalidCastException.
                            _bp0_1 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)(object)((com.obdavio.dtmgen.csguilib.WinBase)(object)getWindowParent()).retrieveFieldFirstLevel(_moduleName, _str[1]);
                            // Comparing after a cast to object is a plain reference test, so any
                            // == operator BaseConfigParam may define plays no part in it.
                            if ((object)_bp0_1 != null)
                                _bp0_1.RegisterCallBacksForDefault((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_Threshold);
                        }
                        else
                        {
                            // Same lookup as the wizard path, with the module part passed as
                            // resolved.
                            _bp0_1 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)(object)((com.obdavio.dtmgen.csguilib.WinBase)(object)getWindowParent()).retrieveFieldFirstLevel(_str[0], _str[1]);
                            if ((object)_bp0_1 != null)
                                _bp0_1.RegisterCallBacksForDefault((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_Threshold);
                        }
                    }
                }
                else if (callBackType[cnt] == "Range")
                {
                    // Like every _str null test in this first block, this one is false on the
                    // first slot, because no resolve has happened yet.
                    if (_str != null)
                    {
                        if (_IsWizardChild)
                        {
                            String _moduleName = _str[0] + "_Setup";
                            _bp0_1 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)(object)((com.obdavio.dtmgen.csguilib.WinBase)(object)getWindowParent()).retrieveFieldFirstLevel(_moduleName, _str[1]);
                            if ((object)_bp0_1 != null)
                                _bp0_1.RegisterCallBacksForRange((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_Threshold);
                        }
                        else
                        {
                            _bp0_1 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)(object)((com.obdavio.dtmgen.csguilib.WinBase)(object)getWindowParent()).retrieveFieldFirstLevel(_str[0], _str[1]);
                            if ((object)_bp0_1 != null)
                                _bp0_1.RegisterCallBacksForRange((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_Threshold);
                        }
                    }
                }
                else if (callBackType[cnt] == "Min")
                {
                    // The Min branch needs an earlier resolve; on slot 0 there is none, so it
                    // would leave _bp0_1 null.
                    if (_str != null)
                    {
                        if (_IsWizardChild)
                        {
                            String _moduleName = _str[0] + "_Setup";
                            _bp0_1 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)(object)((com.obdavio.dtmgen.csguilib.WinBase)(object)getWindowParent()).retrieveFieldFirstLevel(_moduleName, _str[1]);
                            if ((object)_bp0_1 != null)
                                _bp0_1.RegisterCallBacksForMin((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_Threshold);
                        }
                        else
                        {
                            _bp0_1 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)(object)((com.obdavio.dtmgen.csguilib.WinBase)(object)getWindowParent()).retrieveFieldFirstLevel(_str[0], _str[1]);
                            if ((object)_bp0_1 != null)
                                _bp0_1.RegisterCallBacksForMin((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_Threshold);
                        }
                    }
                }
                else if (callBackType[cnt] == "Max")
                {
                    if (_str != null)
                    {
                        if (_IsWizardChild)
                        {
                            String _moduleName = _str[0] + "_Setup";
                            _bp0_1 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)(object)((com.obdavio.dtmgen.csguilib.WinBase)(object)getWindowParent()).retrieveFieldFirstLevel(_moduleName, _str[1]);
                            if ((object)_bp0_1 != null)
                                _bp0_1.RegisterCallBacksForMax((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_Threshold);
                        }
                        else
                        {
                            _bp0_1 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)(object)((com.obdavio.dtmgen.csguilib.WinBase)(object)getWindowParent()).retrieveFieldFirstLevel(_str[0], _str[1]);
                            if ((object)_bp0_1 != null)
                                _bp0_1.RegisterCallBacksForMax((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_Threshold);
                        }
                    }
                }
                else
                {
                    // The parent window takes this screen's help keyword only for controls whose
                    // thisType matches one of the listed type names. The keyword is the string
                    // GlobalHashTable returns for _ScreenTitle, and each matching slot passes the
                    // same arguments again.
                    if (udGroupBox0_wca_Threshold.thisType == "DTMTallSle" || udGroupBox0_wca_Threshold.thisType == "DTMSle_LongUnit" || udGroupBox0_wca_Threshold.thisType == "DTMCombo" || udGroupBox0_wca_Threshold.thisType == "DTMComboLong" || udGroupBox0_wca_Threshold.thisType == "DTMSle" || udGroupBox0_wca_Threshold.thisType == "DTMComboWithUnit" || udGroupBox0_wca_Threshold.thisType == "DTMSle_Density" || udGroupBox0_wca_Threshold.thisType == "DTMSle_LongUnit" || udGroupBox0_wca_Threshold.thisType == "DTMSleApplicationMode" || udGroupBox0_wca_Threshold.thisType == "DTMTallCombo" || udGroupBox0_wca_Threshold.thisType == "DTMTallSle_LongUnit")
                        ((com.obdavio.dtmgen.csguilib.WinBase)(object)getWindowParent()).SetHelpKeyword(this, GlobalHashTable.GetString(_ScreenTitle));
                    // Resolves the slot's own path and replaces _str, which the Min and Max slots
                    // later read. The result must have at least two entries, because indexes 0 and
                    // 1 are read next.
                    _str = com.obdavio.dtmgen.csguilib.Constants.resolve(appFieldName[cnt]);
                    // Binding needs both the module part and the field part to be non-null and
                    // non-empty. Otherwise the control gets no AppClassName, AppFieldName or
                    // registration in this pass, and _bp0_1 stays null.
                    if ((_str[0] != "") && (_str[0] != null) && (_str[0] != System.String.Empty) && (_str[1] != "") && (_str[1] != null) && (_str[1] != System.String.Empty))
                    {
                        // The wizard flag only changes the module name used for the lookup and
                        // stored on the control; the field part is the same in both paths.
                        if (_IsWizardChild)
                        {
                            String _moduleName = _str[0] + "_Setup";
                            // The lookup uses the suffixed module name, so the parameter comes
                            // from the '_Setup' module rather than the plain one.
                            _bp0_1 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)(object)((com.obdavio.dtmgen.csguilib.WinBase)(object)getWindowParent()).retrieveFieldFirstLevel(_moduleName, _str[1]);
                            // The control records the suffixed name, so its AppClassName matches
                            // the name actually used for the lookup rather than the bare resolved
                            // part.
                            udGroupBox0_wca_Threshold.AppClassName = _moduleName;
                            udGroupBox0_wca_Threshold.AppFieldName = _str[1];
                            // AppClassName and AppFieldName are set even when the lookup returns
                            // null. Only the listener registration and, further down, the tooltips
                            // depend on a found parameter.
                            if ((object)_bp0_1 != null)
                                _bp0_1.RegisterCallBacks((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_Threshold);
                        }
                        else
                        {
                            // Outside a wizard, the resolved module part goes to the lookup
                            // unchanged.
                            _bp0_1 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)(object)((com.obdavio.dtmgen.csguilib.WinBase)(object)getWindowParent()).retrieveFieldFirstLevel(_str[0], _str[1]);
                            // Here AppClassName is the resolved module part itself, with no
                            // suffix.
                            udGroupBox0_wca_Threshold.AppClassName = _str[0];
                            udGroupBox0_wca_Threshold.AppFieldName = _str[1];
                            if ((object)_bp0_1 != null)
                                _bp0_1.RegisterCallBacks((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_Threshold);
                        }
                    }
                    else if ((callBackType[cnt] != "") && (callBackType[cnt] != System.String.Empty) && (callBackType[cnt] != null))
                    {
                        // Reached only when the path did not yield two filled parts and the
                        // callBackType entry is non-empty. The entry string itself is passed as
                        // the control value, with null as the first argument. For slot 0 the entry
                        // is '', so this call does not happen.
                        udGroupBox0_wca_Threshold.SetControlValue(null, callBackType[cnt]);
                    }
                }
                // Tooltips are copied only when a parameter was found. When _bp0_1 is null, no
                // tooltip setter is called, so this method leaves the control's tips as they were.
                if ((object)_bp0_1 != null)
                {
                    // Long tip first, then short tip, both read from the same parameter object
                    // that the control was just registered on.
                    udGroupBox0_wca_Threshold.SetLongToolTipText(_bp0_1.LongTip);
                    udGroupBox0_wca_Threshold.SetShortTipText(_bp0_1.ShortTip);
                }
                // cnt becomes 1, moving both tables to the Threshold_from slot.
                cnt++;
                // The 'from' caption is localized the same way and does not depend on whether the
                // binding below succeeds.
                udGroupBox0_st_wca_Threshold_from.Text = GlobalHashTable.GetString(this.udGroupBox0_st_wca_Threshold_from.StringId);
                com.obdavio.dtmgen.DTMOm.BaseConfigParam _bp1_1;
                _bp1_1 = null;
                // callBackType[1] is 'Min', so the Min branch runs. It does not resolve
                // appFieldName[1]; it reuses _str from slot 0, so Threshold_from is looked up with
                // the same module and field parts as the Threshold control.
                if (callBackType[cnt] == "DefaultValue")
                {
                    // From this slot on, _str can be non-null, so the branches here can register.
                    // Each branch repeats the lookup rather than reusing _bp0_1.
                    if (_str != null)
                    {
                        if (_IsWizardChild)
                        {
                            String _moduleName = _str[0] + "_Setup";
                            _bp1_1 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)(object)((com.obdavio.dtmgen.csguilib.WinBase)(object)getWindowParent()).retrieveFieldFirstLevel(_moduleName, _str[1]);
                            if ((object)_bp1_1 != null)
                                _bp1_1.RegisterCallBacksForDefault((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_Threshold_from);
                        }
                        else
                        {
                            _bp1_1 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)(object)((com.obdavio.dtmgen.csguilib.WinBase)(object)getWindowParent()).retrieveFieldFirstLevel(_str[0], _str[1]);
                            if ((object)_bp1_1 != null)
                                _bp1_1.RegisterCallBacksForDefault((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_Threshold_from);
                        }
                    }
                }
                else if (callBackType[cnt] == "Range")
                {
                    // A Range entry would take the same lookup and register through
                    // RegisterCallBacksForRange instead.
                    if (_str != null)
                    {
                        if (_IsWizardChild)
                        {
                            String _moduleName = _str[0] + "_Setup";
                            _bp1_1 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)(object)((com.obdavio.dtmgen.csguilib.WinBase)(object)getWindowParent()).retrieveFieldFirstLevel(_moduleName, _str[1]);
                            if ((object)_bp1_1 != null)
                                _bp1_1.RegisterCallBacksForRange((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_Threshold_from);
                        }
                        else
                        {
                            _bp1_1 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)(object)((com.obdavio.dtmgen.csguilib.WinBase)(object)getWindowParent()).retrieveFieldFirstLevel(_str[0], _str[1]);
                            if ((object)_bp1_1 != null)
                                _bp1_1.RegisterCallBacksForRange((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_Threshold_from);
                        }
                    }
                }
                else if (callBackType[cnt] == "Min")
                {
                    // _str is non-null here whenever slot 0 completed, because slot 0 already
                    // indexed into it; a null result there would have thrown before this point.
                    if (_str != null)
                    {
                        if (_IsWizardChild)
                        {
                            // Unlike the final-else path, the Min path sets neither AppClassName
                            // nor AppFieldName on the control. Only the registration and the
                            // tooltips come from the looked-up parameter.
                            String _moduleName = _str[0] + "_Setup";
                            // This branch tests only that _str is non-null, not that its parts are
                            // filled, so the lookup runs with whatever parts slot 0 resolved,
                            // empty ones included.
                            _bp1_1 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)(object)((com.obdavio.dtmgen.csguilib.WinBase)(object)getWindowParent()).retrieveFieldFirstLevel(_moduleName, _str[1]);
                            if ((object)_bp1_1 != null)
                                _bp1_1.RegisterCallBacksForMin((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_Threshold_from);
                        }
                        else
                        {
                            // Without the wizard suffix, the lookup uses exactly the parts slot 0
                            // used for the Threshold control.
                            _bp1_1 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)(object)((com.obdavio.dtmgen.csguilib.WinBase)(object)getWindowParent()).retrieveFieldFirstLevel(_str[0], _str[1]);
                            // If the lookup returns null, nothing is registered and _bp1_1 stays
                            // null, which also suppresses the tooltips for this control.
                            if ((object)_bp1_1 != null)
                                _bp1_1.RegisterCallBacksForMin((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_Threshold_from);
                        }
                    }
                }
                else if (callBackType[cnt] == "Max")
                {
                    if (_str != null)
                    {
                        if (_IsWizardChild)
                        {
                            String _moduleName = _str[0] + "_Setup";
                            _bp1_1 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)(object)((com.obdavio.dtmgen.csguilib.WinBase)(object)getWindowParent()).retrieveFieldFirstLevel(_moduleName, _str[1]);
                            if ((object)_bp1_1 != null)
                                _bp1_1.RegisterCallBacksForMax((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_Threshold_from);
                        }
                        else
                        {
                            _bp1_1 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)(object)((com.obdavio.dtmgen.csguilib.WinBase)(object)getWindowParent()).retrieveFieldFirstLevel(_str[0], _str[1]);
                            if ((object)_bp1_1 != null)
                                _bp1_1.RegisterCallBacksForMax((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_Threshold_from);
                        }
                    }
                }
                else
                {
                    if (udGroupBox0_wca_Threshold_from.thisType == "DTMTallSle" || udGroupBox0_wca_Threshold_from.thisType == "DTMSle_LongUnit" || udGroupBox0_wca_Threshold_from.thisType == "DTMCombo" || udGroupBox0_wca_Threshold_from.thisType == "DTMComboLong" || udGroupBox0_wca_Threshold_from.thisType == "DTMSle" || udGroupBox0_wca_Threshold_from.thisType == "DTMComboWithUnit" || udGroupBox0_wca_Threshold_from.thisType == "DTMSle_Density" || udGroupBox0_wca_Threshold_from.thisType == "DTMSle_LongUnit" || udGroupBox0_wca_Threshold_from.thisType == "DTMSleApplicationMode" || udGroupBox0_wca_Threshold_from.thisType == "DTMTallCombo" || udGroupBox0_wca_Threshold_from.thisType == "DTMTallSle_LongUnit")
                        ((com.obdavio.dtmgen.csguilib.WinBase)(object)getWindowParent()).SetHelpKeyword(this, GlobalHashTable.GetString(_ScreenTitle));
                    // If slot 1 were ever sent to this branch, it would resolve its own '::' entry
                    // and overwrite _str before slot 2 reads it, moving Threshold_to off the
                    // threshold field.
                    _str = com.obdavio.dtmgen.csguilib.Constants.resolve(appFieldName[cnt]);
                    if ((_str[0] != "") && (_str[0] != null) && (_str[0] != System.String.Empty) && (_str[1] != "") && (_str[1] != null) && (_str[1] != System.String.Empty))
                    {
                        if (_IsWizardChild)
                        {
                            String _moduleName = _str[0] + "_Setup";
                            _bp1_1 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)(object)((com.obdavio.dtmgen.csguilib.WinBase)(object)getWindowParent()).retrieveFieldFirstLevel(_moduleName, _str[1]);
                            udGroupBox0_wca_Threshold_from.AppClassName = _moduleName;
                            udGroupBox0_wca_Threshold_from.AppFieldName = _str[1];
                            if ((object)_bp1_1 != null)
                                _bp1_1.RegisterCallBacks((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_Threshold_from);
                        }
                        else
                        {
                            _bp1_1 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)(object)((com.obdavio.dtmgen.csguilib.WinBase)(object)getWindowParent()).retrieveFieldFirstLevel(_str[0], _str[1]);
                            udGroupBox0_wca_Threshold_from.AppClassName = _str[0];
                            udGroupBox0_wca_Threshold_from.AppFieldName = _str[1];
                            if ((object)_bp1_1 != null)
                                _bp1_1.RegisterCallBacks((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_Threshold_from);
                        }
                    }
                    else if ((callBackType[cnt] != "") && (callBackType[cnt] != System.String.Empty) && (callBackType[cnt] != null))
                    {
                        // The entry string becomes the control value only when the resolve gave no
                        // usable parts.
                        udGroupBox0_wca_Threshold_from.SetControlValue(null, callBackType[cnt]);
                    }
                }
                // _bp1_1 comes from the Min-branch lookup, so Threshold_from shows the tips of the
                // parameter found under the threshold path.
                if ((object)_bp1_1 != null)
                {
                    udGroupBox0_wca_Threshold_from.SetLongToolTipText(_bp1_1.LongTip);
                    udGroupBox0_wca_Threshold_from.SetShortTipText(_bp1_1.ShortTip);
                }
                // cnt moves to 2. _str is unchanged, because the Min branch never writes it.
                cnt++;
                // Caption for the Threshold_to control, localized before its binding like the
                // others.
                udGroupBox0_st_wca_Threshold_to.Text = GlobalHashTable.GetString(this.udGroupBox0_st_wca_Threshold_to.StringId);
                com.obdavio.dtmgen.DTMOm.BaseConfigParam _bp2_1;
                _bp2_1 = null;
                // callBackType[2] is 'Max', so again there is no resolve. Threshold_to is looked
                // up with the parts left in _str, which are still those from slot 0, since slot 1
                // did not replace them.
                if (callBackType[cnt] == "DefaultValue")
                {
                    if (_str != null)
                    {
                        if (_IsWizardChild)
                        {
                            String _moduleName = _str[0] + "_Setup";
                            _bp2_1 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)(object)((com.obdavio.dtmgen.csguilib.WinBase)(object)getWindowParent()).retrieveFieldFirstLevel(_moduleName, _str[1]);
                            if ((object)_bp2_1 != null)
                                _bp2_1.RegisterCallBacksForDefault((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_Threshold_to);
                        }
                        else
                        {
                            _bp2_1 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)(object)((com.obdavio.dtmgen.csguilib.WinBase)(object)getWindowParent()).retrieveFieldFirstLevel(_str[0], _str[1]);
                            if ((object)_bp2_1 != null)
                                _bp2_1.RegisterCallBacksForDefault((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_Threshold_to);
                        }
                    }
                }
                else if (callBackType[cnt] == "Range")
                {
                    if (_str != null)
                    {
                        if (_IsWizardChild)
                        {
                            String _moduleName = _str[0] + "_Setup";
                            _bp2_1 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)(object)((com.obdavio.dtmgen.csguilib.WinBase)(object)getWindowParent()).retrieveFieldFirstLevel(_moduleName, _str[1]);
                            if ((object)_bp2_1 != null)
                                _bp2_1.RegisterCallBacksForRange((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_Threshold_to);
                        }
                        else
                        {
                            _bp2_1 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)(object)((com.obdavio.dtmgen.csguilib.WinBase)(object)getWindowParent()).retrieveFieldFirstLevel(_str[0], _str[1]);
                            if ((object)_bp2_1 != null)
                                _bp2_1.RegisterCallBacksForRange((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_Threshold_to);
                        }
                    }
                }
                else if (callBackType[cnt] == "Min")
                {
                    if (_str != null)
                    {
                        if (_IsWizardChild)
                        {
                            String _moduleName = _str[0] + "_Setup";
                            _bp2_1 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)(object)((com.obdavio.dtmgen.csguilib.WinBase)(object)getWindowParent()).retrieveFieldFirstLevel(_moduleName, _str[1]);
                            if ((object)_bp2_1 != null)
                                _bp2_1.RegisterCallBacksForMin((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_Threshold_to);
                        }
                        else
                        {
                            _bp2_1 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)(object)((com.obdavio.dtmgen.csguilib.WinBase)(object)getWindowParent()).retrieveFieldFirstLevel(_str[0], _str[1]);
                            if ((object)_bp2_1 != null)
                                _bp2_1.RegisterCallBacksForMin((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_Threshold_to);
                        }
                    }
                }
                else if (callBackType[cnt] == "Max")
                {
                    // Non-null whenever slot 0 completed, as in the slot before.
                    if (_str != null)
                    {
                        if (_IsWizardChild)
                        {
                            // The wizard case rebuilds the same '_Setup' module name that slot 0
                            // stored on the Threshold control.
                            String _moduleName = _str[0] + "_Setup";
                            _bp2_1 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)(object)((com.obdavio.dtmgen.csguilib.WinBase)(object)getWindowParent()).retrieveFieldFirstLevel(_moduleName, _str[1]);
                            // Threshold_to listens through the Max registration, paired with
                            // Threshold_from on the Min registration of the same field.
                            if ((object)_bp2_1 != null)
                                _bp2_1.RegisterCallBacksForMax((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_Threshold_to);
                        }
                        else
                        {
                            _bp2_1 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)(object)((com.obdavio.dtmgen.csguilib.WinBase)(object)getWindowParent()).retrieveFieldFirstLevel(_str[0], _str[1]);
                            // Outside a wizard, the unsuffixed parts from slot 0 are used again.
                            if ((object)_bp2_1 != null)
                                _bp2_1.RegisterCallBacksForMax((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_Threshold_to);
                        }
                    }
                }
                else
                {
                    if (udGroupBox0_wca_Threshold_to.thisType == "DTMTallSle" || udGroupBox0_wca_Threshold_to.thisType == "DTMSle_LongUnit" || udGroupBox0_wca_Threshold_to.thisType == "DTMCombo" || udGroupBox0_wca_Threshold_to.thisType == "DTMComboLong" || udGroupBox0_wca_Threshold_to.thisType == "DTMSle" || udGroupBox0_wca_Threshold_to.thisType == "DTMComboWithUnit" || udGroupBox0_wca_Threshold_to.thisType == "DTMSle_Density" || udGroupBox0_wca_Threshold_to.thisType == "DTMSle_LongUnit" || udGroupBox0_wca_Threshold_to.thisType == "DTMSleApplicationMode" || udGroupBox0_wca_Threshold_to.thisType == "DTMTallCombo" || udGroupBox0_wca_Threshold_to.thisType == "DTMTallSle_LongUnit")
                        ((com.obdavio.dtmgen.csguilib.WinBase)(object)getWindowParent()).SetHelpKeyword(this, GlobalHashTable.GetString(_ScreenTitle));
                    // A resolve here would replace the threshold parts in _str; with the current
                    // table, slot 3 is the next block to do so.
                    _str = com.obdavio.dtmgen.csguilib.Constants.resolve(appFieldName[cnt]);
                    if ((_str[0] != "") && (_str[0] != null) && (_str[0] != System.String.Empty) && (_str[1] != "") && (_str[1] != null) && (_str[1] != System.String.Empty))
                    {
                        if (_IsWizardChild)
                        {
                            String _moduleName = _str[0] + "_Setup";
                            _bp2_1 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)(object)((com.obdavio.dtmgen.csguilib.WinBase)(object)getWindowParent()).retrieveFieldFirstLevel(_moduleName, _str[1]);
                            udGroupBox0_wca_Threshold_to.AppClassName = _moduleName;
                            udGroupBox0_wca_Threshold_to.AppFieldName = _str[1];
                            if ((object)_bp2_1 != null)
                                _bp2_1.RegisterCallBacks((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_Threshold_to);
                        }
                        else
                        {
                            _bp2_1 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)(object)((com.obdavio.dtmgen.csguilib.WinBase)(object)getWindowParent()).retrieveFieldFirstLevel(_str[0], _str[1]);
                            udGroupBox0_wca_Threshold_to.AppClassName = _str[0];
                            udGroupBox0_wca_Threshold_to.AppFieldName = _str[1];
                            if ((object)_bp2_1 != null)
                                _bp2_1.RegisterCallBacks((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_Threshold_to);
                        }
                    }
                    else if ((callBackType[cnt] != "") && (callBackType[cnt] != System.String.Empty) && (callBackType[cnt] != null))
                    {
                        udGroupBox0_wca_Threshold_to.SetControlValue(null, callBackType[cnt]);
                    }
                }
                // The Max-branch lookup supplies the tips for Threshold_to.
                if ((object)_bp2_1 != null)
                {
                    udGroupBox0_wca_Threshold_to.SetLongToolTipText(_bp2_1.LongTip);
                    udGroupBox0_wca_Threshold_to.SetShortTipText(_bp2_1.ShortTip);
                }
                // cnt moves to 3, the Product_Buffer slot.
                cnt++;
                // Product_Buffer has no caption label in this method, and its final-else branch
                // has no help-keyword test, unlike the other six slots.
                com.obdavio.dtmgen.DTMOm.BaseConfigParam _bp3_1;
                _bp3_1 = null;
                // callBackType[3] is '', so the final else runs. Any of the four branches above
                // would instead look the control up with the threshold parts still in _str.
                if (callBackType[cnt] == "DefaultValue")
                {
                    if (_str != null)
                    {
                        if (_IsWizardChild)
                        {
                            String _moduleName = _str[0] + "_Setup";
                            _bp3_1 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)(object)((com.obdavio.dtmgen.csguilib.WinBase)(object)getWindowParent()).retrieveFieldFirstLevel(_moduleName, _str[1]);
                            if ((object)_bp3_1 != null)
                                _bp3_1.RegisterCallBacksForDefault((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_Product_Buffer);
                        }
                        else
                        {
                            _bp3_1 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)(object)((com.obdavio.dtmgen.csguilib.WinBase)(object)getWindowParent()).retrieveFieldFirstLevel(_str[0], _str[1]);
                            if ((object)_bp3_1 != null)
                                _bp3_1.RegisterCallBacksForDefault((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_Product_Buffer);
                        }
                    }
                }
                else if (callBackType[cnt] == "Range")
                {
                    if (_str != null)
                    {
                        if (_IsWizardChild)
                        {
                            String _moduleName = _str[0] + "_Setup";
                            _bp3_1 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)(object)((com.obdavio.dtmgen.csguilib.WinBase)(object)getWindowParent()).retrieveFieldFirstLevel(_moduleName, _str[1]);
                            if ((object)_bp3_1 != null)
                                _bp3_1.RegisterCallBacksForRange((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_Product_Buffer);
                        }
                        else
                        {
                            _bp3_1 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)(object)((com.obdavio.dtmgen.csguilib.WinBase)(object)getWindowParent()).retrieveFieldFirstLevel(_str[0], _str[1]);
                            if ((object)_bp3_1 != null)
                                _bp3_1.RegisterCallBacksForRange((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_Product_Buffer);
                        }
                    }
                }
                else if (callBackType[cnt] == "Min")
                {
                    if (_str != null)
                    {
                        if (_IsWizardChild)
                        {
                            String _moduleName = _str[0] + "_Setup";
                            _bp3_1 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)(object)((com.obdavio.dtmgen.csguilib.WinBase)(object)getWindowParent()).retrieveFieldFirstLevel(_moduleName, _str[1]);
                            if ((object)_bp3_1 != null)
                                _bp3_1.RegisterCallBacksForMin((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_Product_Buffer);
                        }
                        else
                        {
                            _bp3_1 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)(object)((com.obdavio.dtmgen.csguilib.WinBase)(object)getWindowParent()).retrieveFieldFirstLevel(_str[0], _str[1]);
                            if ((object)_bp3_1 != null)
                                _bp3_1.RegisterCallBacksForMin((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_Product_Buffer);
                        }
                    }
                }
                else if (callBackType[cnt] == "Max")
                {
                    if (_str != null)
                    {
                        if (_IsWizardChild)
                        {
                            String _moduleName = _str[0] + "_Setup";
                            _bp3_1 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)(object)((com.obdavio.dtmgen.csguilib.WinBase)(object)getWindowParent()).retrieveFieldFirstLevel(_moduleName, _str[1]);
                            if ((object)_bp3_1 != null)
                                _bp3_1.RegisterCallBacksForMax((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_Product_Buffer);
                        }
                        else
                        {
                            _bp3_1 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)(object)((com.obdavio.dtmgen.csguilib.WinBase)(object)getWindowParent()).retrieveFieldFirstLevel(_str[0], _str[1]);
                            if ((object)_bp3_1 != null)
                                _bp3_1.RegisterCallBacksForMax((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_Product_Buffer);
                        }
                    }
                }
                else
                {
                    // Resolves '::' and overwrites _str. Whether Product_Buffer gets bound depends
                    // on whether resolve yields two non-empty parts for that entry.
                    _str = com.obdavio.dtmgen.csguilib.Constants.resolve(appFieldName[cnt]);
                    // If this test fails while callBackType[3] is '', neither the binding nor
                    // SetControlValue runs. Product_Buffer then ends the pass unbound, and _bp3_1
                    // stays null.
                    if ((_str[0] != "") && (_str[0] != null) && (_str[0] != System.String.Empty) && (_str[1] != "") && (_str[1] != null) && (_str[1] != System.String.Empty))
                    {
                        if (_IsWizardChild)
                        {
                            // Same '_Setup' suffix rule as the other slots, applied to whatever
                            // module part '::' resolved to.
                            String _moduleName = _str[0] + "_Setup";
                            _bp3_1 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)(object)((com.obdavio.dtmgen.csguilib.WinBase)(object)getWindowParent()).retrieveFieldFirstLevel(_moduleName, _str[1]);
                            // The suffixed module name is stored on the control before
                            // registration, as in slot 0.
                            udGroupBox0_wca_Product_Buffer.AppClassName = _moduleName;
                            udGroupBox0_wca_Product_Buffer.AppFieldName = _str[1];
                            // Registration happens only after AppClassName and AppFieldName are in
                            // place, in the same order as the other direct bindings.
                            if ((object)_bp3_1 != null)
                                _bp3_1.RegisterCallBacks((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_Product_Buffer);
                        }
                        else
                        {
                            // The non-wizard lookup uses the parts from the '::' resolve
                            // unchanged.
                            _bp3_1 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)(object)((com.obdavio.dtmgen.csguilib.WinBase)(object)getWindowParent()).retrieveFieldFirstLevel(_str[0], _str[1]);
                            udGroupBox0_wca_Product_Buffer.AppClassName = _str[0];
                            udGroupBox0_wca_Product_Buffer.AppFieldName = _str[1];
                            if ((object)_bp3_1 != null)
                                _bp3_1.RegisterCallBacks((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_Product_Buffer);
                        }
                    }
                    else if ((callBackType[cnt] != "") && (callBackType[cnt] != System.String.Empty) && (callBackType[cnt] != null))
                    {
                        // The entry is '' for this slot, so this call would run only with a
                        // different callBackType value.
                        udGroupBox0_wca_Product_Buffer.SetControlValue(null, callBackType[cnt]);
                    }
                }
                // No tips are set when the '::' resolve produced no parameter.
                if ((object)_bp3_1 != null)
                {
                    udGroupBox0_wca_Product_Buffer.SetLongToolTipText(_bp3_1.LongTip);
                    udGroupBox0_wca_Product_Buffer.SetShortTipText(_bp3_1.ShortTip);
                }
                // cnt moves to 4. _str now holds slot 3's result, but slot 4 resolves its own path
                // before anything reads it.
                cnt++;
                // Caption for the Gain control.
                udGroupBox0_st_wca_Gain.Text = GlobalHashTable.GetString(this.udGroupBox0_st_wca_Gain.StringId);
                com.obdavio.dtmgen.DTMOm.BaseConfigParam _bp4_1;
                _bp4_1 = null;
                // callBackType[4] is '', so the gain control resolves appFieldName[4]. The four
                // branches above would otherwise use the '::' result left by slot 3.
                if (callBackType[cnt] == "DefaultValue")
                {
                    if (_str != null)
                    {
                        if (_IsWizardChild)
                        {
                            String _moduleName = _str[0] + "_Setup";
                            _bp4_1 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)(object)((com.obdavio.dtmgen.csguilib.WinBase)(object)getWindowParent()).retrieveFieldFirstLevel(_moduleName, _str[1]);
                            if ((object)_bp4_1 != null)
                                _bp4_1.RegisterCallBacksForDefault((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_Gain);
                        }
                        else
                        {
                            _bp4_1 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)(object)((com.obdavio.dtmgen.csguilib.WinBase)(object)getWindowParent()).retrieveFieldFirstLevel(_str[0], _str[1]);
                            if ((object)_bp4_1 != null)
                                _bp4_1.RegisterCallBacksForDefault((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_Gain);
                        }
                    }
                }
                else if (callBackType[cnt] == "Range")
                {
                    if (_str != null)
                    {
                        if (_IsWizardChild)
                        {
                            String _moduleName = _str[0] + "_Setup";
                            _bp4_1 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)(object)((com.obdavio.dtmgen.csguilib.WinBase)(object)getWindowParent()).retrieveFieldFirstLevel(_moduleName, _str[1]);
                            if ((object)_bp4_1 != null)
                                _bp4_1.RegisterCallBacksForRange((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_Gain);
                        }
                        else
                        {
                            _bp4_1 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)(object)((com.obdavio.dtmgen.csguilib.WinBase)(object)getWindowParent()).retrieveFieldFirstLevel(_str[0], _str[1]);
                            if ((object)_bp4_1 != null)
                                _bp4_1.RegisterCallBacksForRange((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_Gain);
                        }
                    }
                }
                else if (callBackType[cnt] == "Min")
                {
                    if (_str != null)
                    {
                        if (_IsWizardChild)
                        {
                            String _moduleName = _str[0] + "_Setup";
                            _bp4_1 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)(object)((com.obdavio.dtmgen.csguilib.WinBase)(object)getWindowParent()).retrieveFieldFirstLevel(_moduleName, _str[1]);
                            if ((object)_bp4_1 != null)
                                _bp4_1.RegisterCallBacksForMin((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_Gain);
                        }
                        else
                        {
                            _bp4_1 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)(object)((com.obdavio.dtmgen.csguilib.WinBase)(object)getWindowParent()).retrieveFieldFirstLevel(_str[0], _str[1]);
                            if ((object)_bp4_1 != null)
                                _bp4_1.RegisterCallBacksForMin((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_Gain);
                        }
                    }
                }
                else if (callBackType[cnt] == "Max")
                {
                    if (_str != null)
                    {
                        if (_IsWizardChild)
                        {
                            String _moduleName = _str[0] + "_Setup";
                            _bp4_1 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)(object)((com.obdavio.dtmgen.csguilib.WinBase)(object)getWindowParent()).retrieveFieldFirstLevel(_moduleName, _str[1]);
                            if ((object)_bp4_1 != null)
                                _bp4_1.RegisterCallBacksForMax((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_Gain);
                        }
                        else
                        {
                            _bp4_1 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)(object)((com.obdavio.dtmgen.csguilib.WinBase)(object)getWindowParent()).retrieveFieldFirstLevel(_str[0], _str[1]);
                            if ((object)_bp4_1 != null)
                                _bp4_1.RegisterCallBacksForMax((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_Gain);
                        }
                    }
                }
                else
                {
                    // Same help-keyword rule as the threshold slots, tested against the Gain
                    // control's own thisType.
                    if (udGroupBox0_wca_Gain.thisType == "DTMTallSle" || udGroupBox0_wca_Gain.thisType == "DTMSle_LongUnit" || udGroupBox0_wca_Gain.thisType == "DTMCombo" || udGroupBox0_wca_Gain.thisType == "DTMComboLong" || udGroupBox0_wca_Gain.thisType == "DTMSle" || udGroupBox0_wca_Gain.thisType == "DTMComboWithUnit" || udGroupBox0_wca_Gain.thisType == "DTMSle_Density" || udGroupBox0_wca_Gain.thisType == "DTMSle_LongUnit" || udGroupBox0_wca_Gain.thisType == "DTMSleApplicationMode" || udGroupBox0_wca_Gain.thisType == "DTMTallCombo" || udGroupBox0_wca_Gain.thisType == "DTMTallSle_LongUnit")
                        ((com.obdavio.dtmgen.csguilib.WinBase)(object)getWindowParent()).SetHelpKeyword(this, GlobalHashTable.GetString(_ScreenTitle));
                    // This resolve sets up _str for slots 5 and 6; moving or removing it would
                    // leave them reading slot 3's result.
                    _str = com.obdavio.dtmgen.csguilib.Constants.resolve(appFieldName[cnt]);
                    // A failed test here leaves the Gain control unbound, and also leaves _str
                    // with unusable parts for the Min and Max slots that follow.
                    if ((_str[0] != "") && (_str[0] != null) && (_str[0] != System.String.Empty) && (_str[1] != "") && (_str[1] != null) && (_str[1] != System.String.Empty))
                    {
                        if (_IsWizardChild)
                        {
                            String _moduleName = _str[0] + "_Setup";
                            _bp4_1 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)(object)((com.obdavio.dtmgen.csguilib.WinBase)(object)getWindowParent()).retrieveFieldFirstLevel(_moduleName, _str[1]);
                            // The Gain control records the suffixed module name, as the Threshold
                            // control does.
                            udGroupBox0_wca_Gain.AppClassName = _moduleName;
                            udGroupBox0_wca_Gain.AppFieldName = _str[1];
                            // The Gain control is registered directly through RegisterCallBacks,
                            // not through the Min or Max form.
                            if ((object)_bp4_1 != null)
                                _bp4_1.RegisterCallBacks((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_Gain);
                        }
                        else
                        {
                            _bp4_1 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)(object)((com.obdavio.dtmgen.csguilib.WinBase)(object)getWindowParent()).retrieveFieldFirstLevel(_str[0], _str[1]);
                            // Outside a wizard, the resolved gain module part is stored as is.
                            udGroupBox0_wca_Gain.AppClassName = _str[0];
                            udGroupBox0_wca_Gain.AppFieldName = _str[1];
                            if ((object)_bp4_1 != null)
                                _bp4_1.RegisterCallBacks((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_Gain);
                        }
                    }
                    else if ((callBackType[cnt] != "") && (callBackType[cnt] != System.String.Empty) && (callBackType[cnt] != null))
                    {
                        // The entry is '' for slot 4, so this call would run only with a different
                        // callBackType value.
                        udGroupBox0_wca_Gain.SetControlValue(null, callBackType[cnt]);
                    }
                }
                // Tips for the Gain control come from the gain parameter found just above.
                if ((object)_bp4_1 != null)
                {
                    udGroupBox0_wca_Gain.SetLongToolTipText(_bp4_1.LongTip);
                    udGroupBox0_wca_Gain.SetShortTipText(_bp4_1.ShortTip);
                }
                // cnt moves to 5; _str still holds the gain parts.
                cnt++;
                // Caption for Gain_from.
                udGroupBox0_st_wca_Gain_from.Text = GlobalHashTable.GetString(this.udGroupBox0_st_wca_Gain_from.StringId);
                com.obdavio.dtmgen.DTMOm.BaseConfigParam _bp5_1;
                _bp5_1 = null;
                // callBackType[5] is 'Min'. Gain_from is looked up with the gain parts resolved at
                // slot 4, mirroring how slot 1 follows slot 0.
                if (callBackType[cnt] == "DefaultValue")
                {
                    if (_str != null)
                    {
                        if (_IsWizardChild)
                        {
                            String _moduleName = _str[0] + "_Setup";
                            _bp5_1 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)(object)((com.obdavio.dtmgen.csguilib.WinBase)(object)getWindowParent()).retrieveFieldFirstLevel(_moduleName, _str[1]);
                            if ((object)_bp5_1 != null)
                                _bp5_1.RegisterCallBacksForDefault((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_Gain_from);
                        }
                        else
                        {
                            _bp5_1 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)(object)((com.obdavio.dtmgen.csguilib.WinBase)(object)getWindowParent()).retrieveFieldFirstLevel(_str[0], _str[1]);
                            if ((object)_bp5_1 != null)
                                _bp5_1.RegisterCallBacksForDefault((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_Gain_from);
                        }
                    }
                }
                else if (callBackType[cnt] == "Range")
                {
                    if (_str != null)
                    {
                        if (_IsWizardChild)
                        {
                            String _moduleName = _str[0] + "_Setup";
                            _bp5_1 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)(object)((com.obdavio.dtmgen.csguilib.WinBase)(object)getWindowParent()).retrieveFieldFirstLevel(_moduleName, _str[1]);
                            if ((object)_bp5_1 != null)
                                _bp5_1.RegisterCallBacksForRange((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_Gain_from);
                        }
                        else
                        {
                            _bp5_1 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)(object)((com.obdavio.dtmgen.csguilib.WinBase)(object)getWindowParent()).retrieveFieldFirstLevel(_str[0], _str[1]);
                            if ((object)_bp5_1 != null)
                                _bp5_1.RegisterCallBacksForRange((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_Gain_from);
                        }
                    }
                }
                else if (callBackType[cnt] == "Min")
                {
                    // Non-null because slot 4 already indexed into it.
                    if (_str != null)
                    {
                        if (_IsWizardChild)
                        {
                            // In the wizard case this builds the same '_Setup' name slot 4 stored
                            // on the Gain control.
                            String _moduleName = _str[0] + "_Setup";
                            _bp5_1 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)(object)((com.obdavio.dtmgen.csguilib.WinBase)(object)getWindowParent()).retrieveFieldFirstLevel(_moduleName, _str[1]);
                            // Gain_from joins the gain parameter through its Min registration and
                            // receives no AppClassName or AppFieldName.
                            if ((object)_bp5_1 != null)
                                _bp5_1.RegisterCallBacksForMin((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_Gain_from);
                        }
                        else
                        {
                            // Outside a wizard, this uses the plain gain parts from slot 4.
                            _bp5_1 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)(object)((com.obdavio.dtmgen.csguilib.WinBase)(object)getWindowParent()).retrieveFieldFirstLevel(_str[0], _str[1]);
                            if ((object)_bp5_1 != null)
                                _bp5_1.RegisterCallBacksForMin((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_Gain_from);
                        }
                    }
                }
                else if (callBackType[cnt] == "Max")
                {
                    if (_str != null)
                    {
                        if (_IsWizardChild)
                        {
                            String _moduleName = _str[0] + "_Setup";
                            _bp5_1 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)(object)((com.obdavio.dtmgen.csguilib.WinBase)(object)getWindowParent()).retrieveFieldFirstLevel(_moduleName, _str[1]);
                            if ((object)_bp5_1 != null)
                                _bp5_1.RegisterCallBacksForMax((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_Gain_from);
                        }
                        else
                        {
                            _bp5_1 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)(object)((com.obdavio.dtmgen.csguilib.WinBase)(object)getWindowParent()).retrieveFieldFirstLevel(_str[0], _str[1]);
                            if ((object)_bp5_1 != null)
                                _bp5_1.RegisterCallBacksForMax((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_Gain_from);
                        }
                    }
                }
                else
                {
                    if (udGroupBox0_wca_Gain_from.thisType == "DTMTallSle" || udGroupBox0_wca_Gain_from.thisType == "DTMSle_LongUnit" || udGroupBox0_wca_Gain_from.thisType == "DTMCombo" || udGroupBox0_wca_Gain_from.thisType == "DTMComboLong" || udGroupBox0_wca_Gain_from.thisType == "DTMSle" || udGroupBox0_wca_Gain_from.thisType == "DTMComboWithUnit" || udGroupBox0_wca_Gain_from.thisType == "DTMSle_Density" || udGroupBox0_wca_Gain_from.thisType == "DTMSle_LongUnit" || udGroupBox0_wca_Gain_from.thisType == "DTMSleApplicationMode" || udGroupBox0_wca_Gain_from.thisType == "DTMTallCombo" || udGroupBox0_wca_Gain_from.thisType == "DTMTallSle_LongUnit")
                        ((com.obdavio.dtmgen.csguilib.WinBase)(object)getWindowParent()).SetHelpKeyword(this, GlobalHashTable.GetString(_ScreenTitle));
                    // A resolve here would move _str to the '::' entry before Gain_to reads it.
                    _str = com.obdavio.dtmgen.csguilib.Constants.resolve(appFieldName[cnt]);
                    if ((_str[0] != "") && (_str[0] != null) && (_str[0] != System.String.Empty) && (_str[1] != "") && (_str[1] != null) && (_str[1] != System.String.Empty))
                    {
                        if (_IsWizardChild)
                        {
                            String _moduleName = _str[0] + "_Setup";
                            _bp5_1 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)(object)((com.obdavio.dtmgen.csguilib.WinBase)(object)getWindowParent()).retrieveFieldFirstLevel(_moduleName, _str[1]);
                            udGroupBox0_wca_Gain_from.AppClassName = _moduleName;
                            udGroupBox0_wca_Gain_from.AppFieldName = _str[1];
                            if ((object)_bp5_1 != null)
                                _bp5_1.RegisterCallBacks((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_Gain_from);
                        }
                        else
                        {
                            _bp5_1 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)(object)((com.obdavio.dtmgen.csguilib.WinBase)(object)getWindowParent()).retrieveFieldFirstLevel(_str[0], _str[1]);
                            udGroupBox0_wca_Gain_from.AppClassName = _str[0];
                            udGroupBox0_wca_Gain_from.AppFieldName = _str[1];
                            if ((object)_bp5_1 != null)
                                _bp5_1.RegisterCallBacks((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_Gain_from);
                        }
                    }
                    else if ((callBackType[cnt] != "") && (callBackType[cnt] != System.String.Empty) && (callBackType[cnt] != null))
                    {
                        udGroupBox0_wca_Gain_from.SetControlValue(null, callBackType[cnt]);
                    }
                }
                // Gain_from shows the tips of the parameter found under the gain path.
                if ((object)_bp5_1 != null)
                {
                    udGroupBox0_wca_Gain_from.SetLongToolTipText(_bp5_1.LongTip);
                    udGroupBox0_wca_Gain_from.SetShortTipText(_bp5_1.ShortTip);
                }
                // cnt moves to 6, the last slot.
                cnt++;
                // Caption for Gain_to.
                udGroupBox0_st_wca_Gain_to.Text = GlobalHashTable.GetString(this.udGroupBox0_st_wca_Gain_to.StringId);
                com.obdavio.dtmgen.DTMOm.BaseConfigParam _bp6_1;
                _bp6_1 = null;
                // callBackType[6] is 'Max', with _str still from slot 4, so Gain_to and Gain_from
                // are looked up with the same gain parts.
                if (callBackType[cnt] == "DefaultValue")
                {
                    if (_str != null)
                    {
                        if (_IsWizardChild)
                        {
                            String _moduleName = _str[0] + "_Setup";
                            _bp6_1 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)(object)((com.obdavio.dtmgen.csguilib.WinBase)(object)getWindowParent()).retrieveFieldFirstLevel(_moduleName, _str[1]);
                            if ((object)_bp6_1 != null)
                                _bp6_1.RegisterCallBacksForDefault((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_Gain_to);
                        }
                        else
                        {
                            _bp6_1 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)(object)((com.obdavio.dtmgen.csguilib.WinBase)(object)getWindowParent()).retrieveFieldFirstLevel(_str[0], _str[1]);
                            if ((object)_bp6_1 != null)
                                _bp6_1.RegisterCallBacksForDefault((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_Gain_to);
                        }
                    }
                }
                else if (callBackType[cnt] == "Range")
                {
                    if (_str != null)
                    {
                        if (_IsWizardChild)
                        {
                            String _moduleName = _str[0] + "_Setup";
                            _bp6_1 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)(object)((com.obdavio.dtmgen.csguilib.WinBase)(object)getWindowParent()).retrieveFieldFirstLevel(_moduleName, _str[1]);
                            if ((object)_bp6_1 != null)
                                _bp6_1.RegisterCallBacksForRange((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_Gain_to);
                        }
                        else
                        {
                            _bp6_1 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)(object)((com.obdavio.dtmgen.csguilib.WinBase)(object)getWindowParent()).retrieveFieldFirstLevel(_str[0], _str[1]);
                            if ((object)_bp6_1 != null)
                                _bp6_1.RegisterCallBacksForRange((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_Gain_to);
                        }
                    }
                }
                else if (callBackType[cnt] == "Min")
                {
                    if (_str != null)
                    {
                        if (_IsWizardChild)
                        {
                            String _moduleName = _str[0] + "_Setup";
                            _bp6_1 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)(object)((com.obdavio.dtmgen.csguilib.WinBase)(object)getWindowParent()).retrieveFieldFirstLevel(_moduleName, _str[1]);
                            if ((object)_bp6_1 != null)
                                _bp6_1.RegisterCallBacksForMin((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_Gain_to);
                        }
                        else
                        {
                            _bp6_1 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)(object)((com.obdavio.dtmgen.csguilib.WinBase)(object)getWindowParent()).retrieveFieldFirstLevel(_str[0], _str[1]);
                            if ((object)_bp6_1 != null)
                                _bp6_1.RegisterCallBacksForMin((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_Gain_to);
                        }
                    }
                }
                else if (callBackType[cnt] == "Max")
                {
                    // Still non-null, because neither slot 5 nor this slot replaced _str.
                    if (_str != null)
                    {
                        if (_IsWizardChild)
                        {
                            // The wizard suffix makes the lookup match the module name stored on
                            // the Gain control.
                            String _moduleName = _str[0] + "_Setup";
                            _bp6_1 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)(object)((com.obdavio.dtmgen.csguilib.WinBase)(object)getWindowParent()).retrieveFieldFirstLevel(_moduleName, _str[1]);
                            // Gain_to listens through the Max registration, paired with Gain_from
                            // on Min.
                            if ((object)_bp6_1 != null)
                                _bp6_1.RegisterCallBacksForMax((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_Gain_to);
                        }
                        else
                        {
                            _bp6_1 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)(object)((com.obdavio.dtmgen.csguilib.WinBase)(object)getWindowParent()).retrieveFieldFirstLevel(_str[0], _str[1]);
                            // Outside a wizard, this uses the unsuffixed gain parts.
                            if ((object)_bp6_1 != null)
                                _bp6_1.RegisterCallBacksForMax((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_Gain_to);
                        }
                    }
                }
                else
                {
                    if (udGroupBox0_wca_Gain_to.thisType == "DTMTallSle" || udGroupBox0_wca_Gain_to.thisType == "DTMSle_LongUnit" || udGroupBox0_wca_Gain_to.thisType == "DTMCombo" || udGroupBox0_wca_Gain_to.thisType == "DTMComboLong" || udGroupBox0_wca_Gain_to.thisType == "DTMSle" || udGroupBox0_wca_Gain_to.thisType == "DTMComboWithUnit" || udGroupBox0_wca_Gain_to.thisType == "DTMSle_Density" || udGroupBox0_wca_Gain_to.thisType == "DTMSle_LongUnit" || udGroupBox0_wca_Gain_to.thisType == "DTMSleApplicationMode" || udGroupBox0_wca_Gain_to.thisType == "DTMTallCombo" || udGroupBox0_wca_Gain_to.thisType == "DTMTallSle_LongUnit")
                        ((com.obdavio.dtmgen.csguilib.WinBase)(object)getWindowParent()).SetHelpKeyword(this, GlobalHashTable.GetString(_ScreenTitle));
                    // This resolve would replace the gain parts only if slot 6 took this branch.
                    _str = com.obdavio.dtmgen.csguilib.Constants.resolve(appFieldName[cnt]);
                    if ((_str[0] != "") && (_str[0] != null) && (_str[0] != System.String.Empty) && (_str[1] != "") && (_str[1] != null) && (_str[1] != System.String.Empty))
                    {
                        if (_IsWizardChild)
                        {
                            String _moduleName = _str[0] + "_Setup";
                            _bp6_1 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)(object)((com.obdavio.dtmgen.csguilib.WinBase)(object)getWindowParent()).retrieveFieldFirstLevel(_moduleName, _str[1]);
                            udGroupBox0_wca_Gain_to.AppClassName = _moduleName;
                            udGroupBox0_wca_Gain_to.AppFieldName = _str[1];
                            if ((object)_bp6_1 != null)
                                _bp6_1.RegisterCallBacks((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_Gain_to);
                        }
                        else
                        {
                            _bp6_1 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)(object)((com.obdavio.dtmgen.csguilib.WinBase)(object)getWindowParent()).retrieveFieldFirstLevel(_str[0], _str[1]);
                            udGroupBox0_wca_Gain_to.AppClassName = _str[0];
                            udGroupBox0_wca_Gain_to.AppFieldName = _str[1];
                            if ((object)_bp6_1 != null)
                                _bp6_1.RegisterCallBacks((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_Gain_to);
                        }
                    }
                    else if ((callBackType[cnt] != "") && (callBackType[cnt] != System.String.Empty) && (callBackType[cnt] != null))
                    {
                        udGroupBox0_wca_Gain_to.SetControlValue(null, callBackType[cnt]);
                    }
                }
                // Tips for Gain_to come from its Max-branch lookup.
                if ((object)_bp6_1 != null)
                {
                    udGroupBox0_wca_Gain_to.SetLongToolTipText(_bp6_1.LongTip);
                    udGroupBox0_wca_Gain_to.SetShortTipText(_bp6_1.ShortTip);
                }
                // cnt ends at 7, the length of both tables. An added slot would need an eighth
                // entry in each array, or indexing them would raise IndexOutOfRangeException.
                cnt++;
            }
            // Runs whether or not a parent window was found, after all bindings for this pass are
            // in place.
            UpdateForUserLevel();
        }
    }
}
