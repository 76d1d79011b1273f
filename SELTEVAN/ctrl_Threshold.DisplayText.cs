/*
 * Binds the threshold screen's seven value controls and their labels to configuration parameters
 * each time the display text is refreshed. Two parallel string tables drive the work: one holds a
 * tag path for each control, and the other holds a group name that decides how that control is
 * hooked up. An entry with an empty group name resolves its own tag through Constants.resolve,
 * looks the parameter up on the parent WinBase window and registers ordinary callbacks. A "Min" or
 * "Max" entry that follows reuses those resolved values to bind its control to the minimum or
 * maximum of the same parameter. Existing callbacks are dropped first and user-level handling runs
 * last, so these steps must stay in this order.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data;
using com.obdavio.dtmgen.DTMOm;
using com.obdavio.dtmgen.csguilib;

namespace SELTEVAN {
    public partial class ctrl_Threshold : UdBase {


        /// <summary>
        /// Rebuilds the label text, callback bindings and tooltips for the seven controls in a
        /// fixed sequence: levelThreshold, its from and to controls, the buffer control,
        /// InterfaceThreshold, and its from and to controls. Each block reads its entry from both
        /// tables through the shared index loop, so the order of the blocks and the order of the
        /// table entries must match one to one.
        /// </summary>
        public override void UpdateDisplayText() {
            // Everything except the final UpdateForUserLevel call needs a parent window; without
            // one, no label, binding or tooltip is touched. The cast to WinBase is applied before
            // the null test, so a non-null parent of an unrelated class would throw an
            // InvalidCastException here instead of skipping the block.
            if (null != (WinBase)this.getWindowParent()) {
                // Existing registrations are removed before any Register call below runs, so every
                // refresh binds the controls from the state that UnRegisterCallBacks leaves
                // behind.
                UnRegisterCallBacks();
                // loop is an index advanced by hand, not a loop variable. Each of the seven blocks
                // reads entry loop of both tables and then increments it, so it takes the values 0
                // through 6 in turn.
                int loop = 0;
                // One tag per control, in block order. Only indexes 0 and 4 name a parameter. The
                // "::" entries at 1, 2, 5 and 6 are never resolved because those blocks take the
                // Min or Max path, and the "::" at index 3 is resolved for the buffer control.
                String[] lstrTag_Path = {"ConfigData::levelThreshold", "::", "::", "::",
"ConfigData::InterfaceThreshold", "::", "::"}; 

                // One group name per control, at the same indexes as the tag table. An empty name
                // sends a block down the resolving path. "Min" at 1 and 5 and "Max" at 2 and 6
                // make the from and to controls reuse the values resolved just before them. Every
                // block also recognises "DefaultValue" and "Range", but neither appears at any
                // index here.
                String[] lstrGroupNames = {"", "Min", "Max" ,"", "","Min", "Max"}; 

                // Reset to 0 so the first block reads the levelThreshold entries of both tables.
                loop = 0; 
                // Carries the resolved names from one block to the next: index 0 is used as the
                // class name and index 1 as the field name. It starts out null, so a Min, Max,
                // DefaultValue or Range entry placed at index 0 would find nothing and register
                // nothing.
                String[] lstrAppValues = null;
                // The group caption is looked up in GlobalHashTable by the label's own StringId.
                // Every labelled block below repeats this step for its own label.
                udGroupBox0_st_wca_levelThreshold.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_levelThreshold.StringId);
                // Holds the parameter found for this block, if any. It stays null when no lookup
                // runs or the lookup finds nothing, and a null here also skips the tooltip step
                // after the branch.
                BaseConfigParam lobjConfigParam = null;
                // With the tables above, index 0 holds "", so this comparison and the next three
                // all fail and the final else branch runs.
                if (lstrGroupNames[loop].Equals("DefaultValue")) {
                    // Guards against using a class and field pair before any block has resolved
                    // one.
                    if ((lstrAppValues) != null) {
                        // In wizard mode the class part gets a "_Setup" suffix before the lookup.
                        // A resolved class name C is therefore fetched as "C_Setup" with the same
                        // field name, and every branch in the method applies the same rule.
                        if (_IsWizardChild) {
                            String lstrClassName = lstrAppValues[0] + "_Setup";
                            // retrieveFieldFirstLevel asks the parent window for the named field,
                            // and the result is cast to BaseConfigParam. A null result means no
                            // callback is registered and no tooltip is set for this control.
                            lobjConfigParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(lstrClassName, lstrAppValues[1]);
                            if (null != lobjConfigParam)
                                lobjConfigParam.RegisterCallBacksForDefault(this.udGroupBox0_wca_levelThreshold);
                        } else {
                            // Outside a wizard, the resolved class and field names are passed to
                            // the lookup unchanged.
                            lobjConfigParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(lstrAppValues[0], lstrAppValues[1]);
                            if (null != lobjConfigParam)
                                lobjConfigParam.RegisterCallBacksForDefault(this.udGroupBox0_wca_levelThreshold);
                        }
                    }
                } else if (lstrGroupNames[loop].Equals("Range")) {
                    // Same lookup as the DefaultValue path, but the control is hooked to the
                    // parameter's range callbacks instead.
                    if ((lstrAppValues) != null) {
                        if (_IsWizardChild) {
                            String lstrClassName = lstrAppValues[0] + "_Setup";
                            lobjConfigParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(lstrClassName, lstrAppValues[1]);
                            if (null != lobjConfigParam)
                                lobjConfigParam.RegisterCallBacksForRange(this.udGroupBox0_wca_levelThreshold);
                        } else {
                            lobjConfigParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(lstrAppValues[0], lstrAppValues[1]);
                            if (null != lobjConfigParam)
                                lobjConfigParam.RegisterCallBacksForRange(this.udGroupBox0_wca_levelThreshold);
                        }
                    }
                } else if (lstrGroupNames[loop].Equals("Min")) {
                    // A Min entry binds the control to the minimum of the parameter that the
                    // previous block resolved; it does not resolve a tag of its own.
                    if ((lstrAppValues) != null) {
                        if (_IsWizardChild) {
                            String lstrClassName = lstrAppValues[0] + "_Setup";
                            lobjConfigParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(lstrClassName, lstrAppValues[1]);
                            if (null != lobjConfigParam)
                                lobjConfigParam.RegisterCallBacksForMin(this.udGroupBox0_wca_levelThreshold);
                        } else {
                            lobjConfigParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(lstrAppValues[0], lstrAppValues[1]);
                            if (null != lobjConfigParam)
                                lobjConfigParam.RegisterCallBacksForMin(this.udGroupBox0_wca_levelThreshold);
                        }
                    }
                } else if (lstrGroupNames[loop].Equals("Max")) {
                    // Counterpart of the Min path: the same lookup, hooked through
                    // RegisterCallBacksForMax.
                    if ((lstrAppValues) != null) {
                        if (_IsWizardChild) {
                            String lstrClassName = lstrAppValues[0] + "_Setup";
                            lobjConfigParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(lstrClassName, lstrAppValues[1]);
                            if (null != lobjConfigParam)
                                lobjConfigParam.RegisterCallBacksForMax(this.udGroupBox0_wca_levelThreshold);
                        } else {
                            lobjConfigParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(lstrAppValues[0], lstrAppValues[1]);
                            if (null != lobjConfigParam)
                                lobjConfigParam.RegisterCallBacksForMax(this.udGroupBox0_wca_levelThreshold);
                        }
                    }
                } else {
                    // Only a control whose thisType string matches one of these editor kinds sets
                    // the parent's help keyword, which is taken from the screen title through
                    // GlobalHashTable. Any other type leaves the help keyword alone. Every
                    // labelled block repeats this check; the buffer block does not.
                    if ((udGroupBox0_wca_levelThreshold.thisType == "DTMTallSle") ||
               (udGroupBox0_wca_levelThreshold.thisType == "DTMSle_LongUnit") ||
               (udGroupBox0_wca_levelThreshold.thisType == "DTMCombo") ||
               (udGroupBox0_wca_levelThreshold.thisType == "DTMComboLong") ||
               (udGroupBox0_wca_levelThreshold.thisType == "DTMSle") ||
               (udGroupBox0_wca_levelThreshold.thisType == "DTMComboWithUnit") ||
               (udGroupBox0_wca_levelThreshold.thisType == "DTMSle_Density") ||
               (udGroupBox0_wca_levelThreshold.thisType == "DTMSle_LongUnit") ||
               (udGroupBox0_wca_levelThreshold.thisType == "DTMSleApplicationMode") ||
               (udGroupBox0_wca_levelThreshold.thisType == "DTMTallCombo") ||
               (udGroupBox0_wca_levelThreshold.thisType == "DTMTallSle_LongUnit"))
                        ((WinBase)this.getWindowParent()).SetHelpKeyword(this, GlobalHashTable.GetString(_ScreenTitle));
                    // Resolves this block's own tag, here "ConfigData::levelThreshold". The result
                    // replaces lstrAppValues and is what the Min and Max blocks at indexes 1 and 2
                    // reuse.
                    lstrAppValues = Constants.resolve(lstrTag_Path[loop]);
                    // Both parts must be non-null and non-empty. The "" test and the String.Empty
                    // test check the same thing, and the string != operator accepts null without
                    // throwing, so a null part simply fails the condition.
                    if ((lstrAppValues[0] != "" && lstrAppValues[0] != null && lstrAppValues[0] != String.Empty && lstrAppValues[1] != "" && lstrAppValues[1] != null && lstrAppValues[1] != String.Empty)) {
                        // The two arms differ only in the "_Setup" suffix on the class name. They
                        // use the same wizard flag as the earlier branches, read through this.
                        if (this._IsWizardChild) {
                            String lstrClassName = lstrAppValues[0] + "_Setup";
                            lobjConfigParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(lstrClassName, lstrAppValues[1]);
                            // AppClassName and AppFieldName are written before the lookup result
                            // is checked for null. The control therefore records the names even
                            // when the parent has no such field, and in wizard mode it records the
                            // suffixed class name.
                            udGroupBox0_wca_levelThreshold.AppClassName = lstrClassName;
                            udGroupBox0_wca_levelThreshold.AppFieldName = lstrAppValues[1];
                            // RegisterCallBacks binds the control to the parameter's plain value
                            // callbacks. The Min, Max, DefaultValue and Range entries use the
                            // specialised variants instead.
                            if (null != lobjConfigParam)
                                lobjConfigParam.RegisterCallBacks(udGroupBox0_wca_levelThreshold);
                        } else {
                            // Non-wizard lookup; the control records the unsuffixed class name
                            // below.
                            lobjConfigParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(lstrAppValues[0], lstrAppValues[1]);
                            udGroupBox0_wca_levelThreshold.AppClassName = lstrAppValues[0];
                            udGroupBox0_wca_levelThreshold.AppFieldName = lstrAppValues[1];
                            if (null != lobjConfigParam)
                                lobjConfigParam.RegisterCallBacks(udGroupBox0_wca_levelThreshold);
                        }
                    } else if (lstrGroupNames[loop] != "" && lstrGroupNames[loop] != String.Empty && lstrGroupNames[loop] != null) {
                        // When the tag does not resolve to a full pair, a non-empty group name is
                        // written into the control as its value. The group name at index 0 is
                        // empty, so in that case nothing is written and the control stays unbound.
                        udGroupBox0_wca_levelThreshold.SetControlValue(null, lstrGroupNames[loop]);
                    }
                }
                // The tooltips come from whichever parameter the branch found, through the plain,
                // Min or Max path. With no parameter, the control's earlier tooltips are left as
                // they are.
                if (null != lobjConfigParam) {
                    udGroupBox0_wca_levelThreshold.SetLongToolTipText(lobjConfigParam.LongTip);
                    udGroupBox0_wca_levelThreshold.SetShortTipText(lobjConfigParam.ShortTip);
                }
                // Moves to index 1, the "Min" entry for the from control.
                loop++;

                // Caption for the from control, found in GlobalHashTable by its StringId like the
                // group caption.
                udGroupBox0_st_wca_levelThreshold_from.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_levelThreshold_from.StringId);
                // Each block has its own variable, so a failed lookup here cannot pick up the
                // previous block's parameter for the tooltips.
                BaseConfigParam lobjConfigParam2 = null;
                // Index 1 holds "Min", so the Min branch below is the one taken.
                if (lstrGroupNames[loop].Equals("DefaultValue")) {
                    if ((lstrAppValues) != null) {
                        if (_IsWizardChild) {
                            String lstrClassName = lstrAppValues[0] + "_Setup";
                            lobjConfigParam2 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(lstrClassName, lstrAppValues[1]);
                            if (null != lobjConfigParam2)
                                lobjConfigParam2.RegisterCallBacksForDefault(this.udGroupBox0_wca_levelThreshold_from);
                        } else {
                            lobjConfigParam2 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(lstrAppValues[0], lstrAppValues[1]);
                            if (null != lobjConfigParam2)
                                lobjConfigParam2.RegisterCallBacksForDefault(this.udGroupBox0_wca_levelThreshold_from);
                        }
                    }
                } else if (lstrGroupNames[loop].Equals("Range")) {
                    if ((lstrAppValues) != null) {
                        if (_IsWizardChild) {
                            String lstrClassName = lstrAppValues[0] + "_Setup";
                            lobjConfigParam2 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(lstrClassName, lstrAppValues[1]);
                            if (null != lobjConfigParam2)
                                lobjConfigParam2.RegisterCallBacksForRange(this.udGroupBox0_wca_levelThreshold_from);
                        } else {
                            lobjConfigParam2 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(lstrAppValues[0], lstrAppValues[1]);
                            if (null != lobjConfigParam2)
                                lobjConfigParam2.RegisterCallBacksForRange(this.udGroupBox0_wca_levelThreshold_from);
                        }
                    }
                } else if (lstrGroupNames[loop].Equals("Min")) {
                    // lstrAppValues still holds what block 0 resolved for levelThreshold, so the
                    // from control is bound to that parameter's minimum.
                    if ((lstrAppValues) != null) {
                        if (_IsWizardChild) {
                            // The lookup uses the same "_Setup" class and field as block 0, so the
                            // levelThreshold control and the from control end up on the same
                            // parameter object.
                            String lstrClassName = lstrAppValues[0] + "_Setup";
                            lobjConfigParam2 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(lstrClassName, lstrAppValues[1]);
                            if (null != lobjConfigParam2)
                                lobjConfigParam2.RegisterCallBacksForMin(this.udGroupBox0_wca_levelThreshold_from);
                        } else {
                            lobjConfigParam2 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(lstrAppValues[0], lstrAppValues[1]);
                            if (null != lobjConfigParam2)
                                lobjConfigParam2.RegisterCallBacksForMin(this.udGroupBox0_wca_levelThreshold_from);
                        }
                    }
                } else if (lstrGroupNames[loop].Equals("Max")) {
                    if ((lstrAppValues) != null) {
                        if (_IsWizardChild) {
                            String lstrClassName = lstrAppValues[0] + "_Setup";
                            lobjConfigParam2 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(lstrClassName, lstrAppValues[1]);
                            if (null != lobjConfigParam2)
                                lobjConfigParam2.RegisterCallBacksForMax(this.udGroupBox0_wca_levelThreshold_from);
                        } else {
                            lobjConfigParam2 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(lstrAppValues[0], lstrAppValues[1]);
                            if (null != lobjConfigParam2)
                                lobjConfigParam2.RegisterCallBacksForMax(this.udGroupBox0_wca_levelThreshold_from);
                        }
                    }
                } else {
                    // Runs for the from control only when its group name is none of the four
                    // recognised names. In that case it mirrors block 0, using this control and
                    // the tag at index 1.
                    if ((udGroupBox0_wca_levelThreshold_from.thisType == "DTMTallSle") ||
               (udGroupBox0_wca_levelThreshold_from.thisType == "DTMSle_LongUnit") ||
               (udGroupBox0_wca_levelThreshold_from.thisType == "DTMCombo") ||
               (udGroupBox0_wca_levelThreshold_from.thisType == "DTMComboLong") ||
               (udGroupBox0_wca_levelThreshold_from.thisType == "DTMSle") ||
               (udGroupBox0_wca_levelThreshold_from.thisType == "DTMComboWithUnit") ||
               (udGroupBox0_wca_levelThreshold_from.thisType == "DTMSle_Density") ||
               (udGroupBox0_wca_levelThreshold_from.thisType == "DTMSle_LongUnit") ||
               (udGroupBox0_wca_levelThreshold_from.thisType == "DTMSleApplicationMode") ||
               (udGroupBox0_wca_levelThreshold_from.thisType == "DTMTallCombo") ||
               (udGroupBox0_wca_levelThreshold_from.thisType == "DTMTallSle_LongUnit"))
                        ((WinBase)this.getWindowParent()).SetHelpKeyword(this, GlobalHashTable.GetString(_ScreenTitle));
                    lstrAppValues = Constants.resolve(lstrTag_Path[loop]);
                    if ((lstrAppValues[0] != "" && lstrAppValues[0] != null && lstrAppValues[0] != String.Empty && lstrAppValues[1] != "" && lstrAppValues[1] != null && lstrAppValues[1] != String.Empty)) {
                        if (this._IsWizardChild) {
                            String lstrClassName = lstrAppValues[0] + "_Setup";
                            lobjConfigParam2 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(lstrClassName, lstrAppValues[1]);
                            udGroupBox0_wca_levelThreshold_from.AppClassName = lstrClassName;
                            udGroupBox0_wca_levelThreshold_from.AppFieldName = lstrAppValues[1];
                            if (null != lobjConfigParam2)
                                lobjConfigParam2.RegisterCallBacks(udGroupBox0_wca_levelThreshold_from);
                        } else {
                            lobjConfigParam2 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(lstrAppValues[0], lstrAppValues[1]);
                            udGroupBox0_wca_levelThreshold_from.AppClassName = lstrAppValues[0];
                            udGroupBox0_wca_levelThreshold_from.AppFieldName = lstrAppValues[1];
                            if (null != lobjConfigParam2)
                                lobjConfigParam2.RegisterCallBacks(udGroupBox0_wca_levelThreshold_from);
                        }
                    } else if (lstrGroupNames[loop] != "" && lstrGroupNames[loop] != String.Empty && lstrGroupNames[loop] != null) {
                        udGroupBox0_wca_levelThreshold_from.SetControlValue(null, lstrGroupNames[loop]);
                    }
                }
                // The from control takes its LongTip and ShortTip from the levelThreshold
                // parameter found through the Min path. It therefore shows the same tooltips as
                // the levelThreshold control.
                if (null != lobjConfigParam2) {
                    udGroupBox0_wca_levelThreshold_from.SetLongToolTipText(lobjConfigParam2.LongTip);
                    udGroupBox0_wca_levelThreshold_from.SetShortTipText(lobjConfigParam2.ShortTip);
                }
                // Moves to index 2, the "Max" entry for the to control.
                loop++;

                // Caption for the to control.
                udGroupBox0_st_wca_levelThreshold_to.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_levelThreshold_to.StringId);
                // Fresh per-block holder for the to control's parameter.
                BaseConfigParam lobjConfigParam3 = null;
                // Index 2 holds "Max". lstrAppValues is still block 0's pair, because block 1 took
                // the Min path and resolved nothing.
                if (lstrGroupNames[loop].Equals("DefaultValue")) {
                    if ((lstrAppValues) != null) {
                        if (_IsWizardChild) {
                            String lstrClassName = lstrAppValues[0] + "_Setup";
                            lobjConfigParam3 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(lstrClassName, lstrAppValues[1]);
                            if (null != lobjConfigParam3)
                                lobjConfigParam3.RegisterCallBacksForDefault(this.udGroupBox0_wca_levelThreshold_to);
                        } else {
                            lobjConfigParam3 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(lstrAppValues[0], lstrAppValues[1]);
                            if (null != lobjConfigParam3)
                                lobjConfigParam3.RegisterCallBacksForDefault(this.udGroupBox0_wca_levelThreshold_to);
                        }
                    }
                } else if (lstrGroupNames[loop].Equals("Range")) {
                    if ((lstrAppValues) != null) {
                        if (_IsWizardChild) {
                            String lstrClassName = lstrAppValues[0] + "_Setup";
                            lobjConfigParam3 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(lstrClassName, lstrAppValues[1]);
                            if (null != lobjConfigParam3)
                                lobjConfigParam3.RegisterCallBacksForRange(this.udGroupBox0_wca_levelThreshold_to);
                        } else {
                            lobjConfigParam3 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(lstrAppValues[0], lstrAppValues[1]);
                            if (null != lobjConfigParam3)
                                lobjConfigParam3.RegisterCallBacksForRange(this.udGroupBox0_wca_levelThreshold_to);
                        }
                    }
                } else if (lstrGroupNames[loop].Equals("Min")) {
                    if ((lstrAppValues) != null) {
                        if (_IsWizardChild) {
                            String lstrClassName = lstrAppValues[0] + "_Setup";
                            lobjConfigParam3 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(lstrClassName, lstrAppValues[1]);
                            if (null != lobjConfigParam3)
                                lobjConfigParam3.RegisterCallBacksForMin(this.udGroupBox0_wca_levelThreshold_to);
                        } else {
                            lobjConfigParam3 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(lstrAppValues[0], lstrAppValues[1]);
                            if (null != lobjConfigParam3)
                                lobjConfigParam3.RegisterCallBacksForMin(this.udGroupBox0_wca_levelThreshold_to);
                        }
                    }
                } else if (lstrGroupNames[loop].Equals("Max")) {
                    // The to control is bound to the maximum of the levelThreshold parameter. The
                    // from and to controls therefore edit the two limits of one parameter.
                    if ((lstrAppValues) != null) {
                        if (_IsWizardChild) {
                            String lstrClassName = lstrAppValues[0] + "_Setup";
                            lobjConfigParam3 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(lstrClassName, lstrAppValues[1]);
                            if (null != lobjConfigParam3)
                                lobjConfigParam3.RegisterCallBacksForMax(this.udGroupBox0_wca_levelThreshold_to);
                        } else {
                            lobjConfigParam3 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(lstrAppValues[0], lstrAppValues[1]);
                            if (null != lobjConfigParam3)
                                lobjConfigParam3.RegisterCallBacksForMax(this.udGroupBox0_wca_levelThreshold_to);
                        }
                    }
                } else {
                    // Like the from control's fallback, this applies only when the group name at
                    // index 2 is none of the four recognised names.
                    if ((udGroupBox0_wca_levelThreshold_to.thisType == "DTMTallSle") ||
               (udGroupBox0_wca_levelThreshold_to.thisType == "DTMSle_LongUnit") ||
               (udGroupBox0_wca_levelThreshold_to.thisType == "DTMCombo") ||
               (udGroupBox0_wca_levelThreshold_to.thisType == "DTMComboLong") ||
               (udGroupBox0_wca_levelThreshold_to.thisType == "DTMSle") ||
               (udGroupBox0_wca_levelThreshold_to.thisType == "DTMComboWithUnit") ||
               (udGroupBox0_wca_levelThreshold_to.thisType == "DTMSle_Density") ||
               (udGroupBox0_wca_levelThreshold_to.thisType == "DTMSle_LongUnit") ||
               (udGroupBox0_wca_levelThreshold_to.thisType == "DTMSleApplicationMode") ||
               (udGroupBox0_wca_levelThreshold_to.thisType == "DTMTallCombo") ||
               (udGroupBox0_wca_levelThreshold_to.thisType == "DTMTallSle_LongUnit"))
                        ((WinBase)this.getWindowParent()).SetHelpKeyword(this, GlobalHashTable.GetString(_ScreenTitle));
                    lstrAppValues = Constants.resolve(lstrTag_Path[loop]);
                    if ((lstrAppValues[0] != "" && lstrAppValues[0] != null && lstrAppValues[0] != String.Empty && lstrAppValues[1] != "" && lstrAppValues[1] != null && lstrAppValues[1] != String.Empty)) {
                        if (this._IsWizardChild) {
                            String lstrClassName = lstrAppValues[0] + "_Setup";
                            lobjConfigParam3 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(lstrClassName, lstrAppValues[1]);
                            udGroupBox0_wca_levelThreshold_to.AppClassName = lstrClassName;
                            udGroupBox0_wca_levelThreshold_to.AppFieldName = lstrAppValues[1];
                            if (null != lobjConfigParam3)
                                lobjConfigParam3.RegisterCallBacks(udGroupBox0_wca_levelThreshold_to);
                        } else {
                            lobjConfigParam3 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(lstrAppValues[0], lstrAppValues[1]);
                            udGroupBox0_wca_levelThreshold_to.AppClassName = lstrAppValues[0];
                            udGroupBox0_wca_levelThreshold_to.AppFieldName = lstrAppValues[1];
                            if (null != lobjConfigParam3)
                                lobjConfigParam3.RegisterCallBacks(udGroupBox0_wca_levelThreshold_to);
                        }
                    } else if (lstrGroupNames[loop] != "" && lstrGroupNames[loop] != String.Empty && lstrGroupNames[loop] != null) {
                        udGroupBox0_wca_levelThreshold_to.SetControlValue(null, lstrGroupNames[loop]);
                    }
                }
                // Same parameter as blocks 0 and 1, so the to control gets the same tooltips too.
                if (null != lobjConfigParam3) {
                    udGroupBox0_wca_levelThreshold_to.SetLongToolTipText(lobjConfigParam3.LongTip);
                    udGroupBox0_wca_levelThreshold_to.SetShortTipText(lobjConfigParam3.ShortTip);
                }
                // Moves to index 3, the buffer control.
                loop++;

                // Unlike the other six blocks, the buffer block updates no label and does not
                // check the help keyword.
                BaseConfigParam lobjConfigParam4 = null;
                // Index 3 holds "", so the buffer control goes down the resolving path.
                if (lstrGroupNames[loop].Equals("DefaultValue")) {
                    if ((lstrAppValues) != null) {
                        if (_IsWizardChild) {
                            String lstrClassName = lstrAppValues[0] + "_Setup";
                            lobjConfigParam4 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(lstrClassName, lstrAppValues[1]);
                            if (null != lobjConfigParam4)
                                lobjConfigParam4.RegisterCallBacksForDefault(this.udGroupBox0_wca_levelThreshold_buffer);
                        } else {
                            lobjConfigParam4 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(lstrAppValues[0], lstrAppValues[1]);
                            if (null != lobjConfigParam4)
                                lobjConfigParam4.RegisterCallBacksForDefault(this.udGroupBox0_wca_levelThreshold_buffer);
                        }
                    }
                } else if (lstrGroupNames[loop].Equals("Range")) {
                    if ((lstrAppValues) != null) {
                        if (_IsWizardChild) {
                            String lstrClassName = lstrAppValues[0] + "_Setup";
                            lobjConfigParam4 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(lstrClassName, lstrAppValues[1]);
                            if (null != lobjConfigParam4)
                                lobjConfigParam4.RegisterCallBacksForRange(this.udGroupBox0_wca_levelThreshold_buffer);
                        } else {
                            lobjConfigParam4 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(lstrAppValues[0], lstrAppValues[1]);
                            if (null != lobjConfigParam4)
                                lobjConfigParam4.RegisterCallBacksForRange(this.udGroupBox0_wca_levelThreshold_buffer);
                        }
                    }
                } else if (lstrGroupNames[loop].Equals("Min")) {
                    if ((lstrAppValues) != null) {
                        if (_IsWizardChild) {
                            String lstrClassName = lstrAppValues[0] + "_Setup";
                            lobjConfigParam4 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(lstrClassName, lstrAppValues[1]);
                            if (null != lobjConfigParam4)
                                lobjConfigParam4.RegisterCallBacksForMin(this.udGroupBox0_wca_levelThreshold_buffer);
                        } else {
                            lobjConfigParam4 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(lstrAppValues[0], lstrAppValues[1]);
                            if (null != lobjConfigParam4)
                                lobjConfigParam4.RegisterCallBacksForMin(this.udGroupBox0_wca_levelThreshold_buffer);
                        }
                    }
                } else if (lstrGroupNames[loop].Equals("Max")) {
                    if ((lstrAppValues) != null) {
                        if (_IsWizardChild) {
                            String lstrClassName = lstrAppValues[0] + "_Setup";
                            lobjConfigParam4 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(lstrClassName, lstrAppValues[1]);
                            if (null != lobjConfigParam4)
                                lobjConfigParam4.RegisterCallBacksForMax(this.udGroupBox0_wca_levelThreshold_buffer);
                        } else {
                            lobjConfigParam4 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(lstrAppValues[0], lstrAppValues[1]);
                            if (null != lobjConfigParam4)
                                lobjConfigParam4.RegisterCallBacksForMax(this.udGroupBox0_wca_levelThreshold_buffer);
                        }
                    }
                } else {
                    // Resolves "::" for the buffer control and overwrites the levelThreshold pair.
                    // Nothing reads the pair before block 4 resolves again, because index 4 also
                    // takes the resolving path.
                    lstrAppValues = Constants.resolve(lstrTag_Path[loop]);
                    // Whether "::" yields a full pair depends on Constants.resolve. If it does
                    // not, the empty group name at index 3 means the buffer control is neither
                    // bound nor given a value.
                    if ((lstrAppValues[0] != "" && lstrAppValues[0] != null && lstrAppValues[0] != String.Empty && lstrAppValues[1] != "" && lstrAppValues[1] != null && lstrAppValues[1] != String.Empty)) {
                        if (this._IsWizardChild) {
                            String lstrClassName = lstrAppValues[0] + "_Setup";
                            lobjConfigParam4 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(lstrClassName, lstrAppValues[1]);
                            // As in block 0, the buffer control stores the class and field names
                            // even if the lookup below returns null.
                            udGroupBox0_wca_levelThreshold_buffer.AppClassName = lstrClassName;
                            udGroupBox0_wca_levelThreshold_buffer.AppFieldName = lstrAppValues[1];
                            if (null != lobjConfigParam4)
                                lobjConfigParam4.RegisterCallBacks(udGroupBox0_wca_levelThreshold_buffer);
                        } else {
                            lobjConfigParam4 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(lstrAppValues[0], lstrAppValues[1]);
                            udGroupBox0_wca_levelThreshold_buffer.AppClassName = lstrAppValues[0];
                            udGroupBox0_wca_levelThreshold_buffer.AppFieldName = lstrAppValues[1];
                            if (null != lobjConfigParam4)
                                lobjConfigParam4.RegisterCallBacks(udGroupBox0_wca_levelThreshold_buffer);
                        }
                    } else if (lstrGroupNames[loop] != "" && lstrGroupNames[loop] != String.Empty && lstrGroupNames[loop] != null) {
                        udGroupBox0_wca_levelThreshold_buffer.SetControlValue(null, lstrGroupNames[loop]);
                    }
                }
                // The buffer control gets tooltips only if its own lookup found a parameter.
                if (null != lobjConfigParam4) {
                    udGroupBox0_wca_levelThreshold_buffer.SetLongToolTipText(lobjConfigParam4.LongTip);
                    udGroupBox0_wca_levelThreshold_buffer.SetShortTipText(lobjConfigParam4.ShortTip);
                }
                // Moves to index 4, the InterfaceThreshold entry.
                loop++;

                // Caption for the InterfaceThreshold group, found by its StringId.
                udGroupBox0_st_wca_InterfaceThreshold.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_InterfaceThreshold.StringId);
                // Holder for the InterfaceThreshold parameter. Blocks 5 and 6 look up the same
                // field again rather than reading this variable.
                BaseConfigParam lobjConfigParam5 = null;
                // Index 4 holds "", so this block resolves its own tag.
                if (lstrGroupNames[loop].Equals("DefaultValue")) {
                    if ((lstrAppValues) != null) {
                        if (_IsWizardChild) {
                            String lstrClassName = lstrAppValues[0] + "_Setup";
                            lobjConfigParam5 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(lstrClassName, lstrAppValues[1]);
                            if (null != lobjConfigParam5)
                                lobjConfigParam5.RegisterCallBacksForDefault(this.udGroupBox0_wca_InterfaceThreshold);
                        } else {
                            lobjConfigParam5 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(lstrAppValues[0], lstrAppValues[1]);
                            if (null != lobjConfigParam5)
                                lobjConfigParam5.RegisterCallBacksForDefault(this.udGroupBox0_wca_InterfaceThreshold);
                        }
                    }
                } else if (lstrGroupNames[loop].Equals("Range")) {
                    if ((lstrAppValues) != null) {
                        if (_IsWizardChild) {
                            String lstrClassName = lstrAppValues[0] + "_Setup";
                            lobjConfigParam5 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(lstrClassName, lstrAppValues[1]);
                            if (null != lobjConfigParam5)
                                lobjConfigParam5.RegisterCallBacksForRange(this.udGroupBox0_wca_InterfaceThreshold);
                        } else {
                            lobjConfigParam5 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(lstrAppValues[0], lstrAppValues[1]);
                            if (null != lobjConfigParam5)
                                lobjConfigParam5.RegisterCallBacksForRange(this.udGroupBox0_wca_InterfaceThreshold);
                        }
                    }
                } else if (lstrGroupNames[loop].Equals("Min")) {
                    if ((lstrAppValues) != null) {
                        if (_IsWizardChild) {
                            String lstrClassName = lstrAppValues[0] + "_Setup";
                            lobjConfigParam5 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(lstrClassName, lstrAppValues[1]);
                            if (null != lobjConfigParam5)
                                lobjConfigParam5.RegisterCallBacksForMin(this.udGroupBox0_wca_InterfaceThreshold);
                        } else {
                            lobjConfigParam5 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(lstrAppValues[0], lstrAppValues[1]);
                            if (null != lobjConfigParam5)
                                lobjConfigParam5.RegisterCallBacksForMin(this.udGroupBox0_wca_InterfaceThreshold);
                        }
                    }
                } else if (lstrGroupNames[loop].Equals("Max")) {
                    if ((lstrAppValues) != null) {
                        if (_IsWizardChild) {
                            String lstrClassName = lstrAppValues[0] + "_Setup";
                            lobjConfigParam5 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(lstrClassName, lstrAppValues[1]);
                            if (null != lobjConfigParam5)
                                lobjConfigParam5.RegisterCallBacksForMax(this.udGroupBox0_wca_InterfaceThreshold);
                        } else {
                            lobjConfigParam5 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(lstrAppValues[0], lstrAppValues[1]);
                            if (null != lobjConfigParam5)
                                lobjConfigParam5.RegisterCallBacksForMax(this.udGroupBox0_wca_InterfaceThreshold);
                        }
                    }
                } else {
                    // Same editor-kind check as block 0, applied to the InterfaceThreshold
                    // control.
                    if ((udGroupBox0_wca_InterfaceThreshold.thisType == "DTMTallSle") ||
               (udGroupBox0_wca_InterfaceThreshold.thisType == "DTMSle_LongUnit") ||
               (udGroupBox0_wca_InterfaceThreshold.thisType == "DTMCombo") ||
               (udGroupBox0_wca_InterfaceThreshold.thisType == "DTMComboLong") ||
               (udGroupBox0_wca_InterfaceThreshold.thisType == "DTMSle") ||
               (udGroupBox0_wca_InterfaceThreshold.thisType == "DTMComboWithUnit") ||
               (udGroupBox0_wca_InterfaceThreshold.thisType == "DTMSle_Density") ||
               (udGroupBox0_wca_InterfaceThreshold.thisType == "DTMSle_LongUnit") ||
               (udGroupBox0_wca_InterfaceThreshold.thisType == "DTMSleApplicationMode") ||
               (udGroupBox0_wca_InterfaceThreshold.thisType == "DTMTallCombo") ||
               (udGroupBox0_wca_InterfaceThreshold.thisType == "DTMTallSle_LongUnit"))
                        ((WinBase)this.getWindowParent()).SetHelpKeyword(this, GlobalHashTable.GetString(_ScreenTitle));
                    // Resolves "ConfigData::InterfaceThreshold". This pair is the one the Min and
                    // Max blocks at indexes 5 and 6 reuse.
                    lstrAppValues = Constants.resolve(lstrTag_Path[loop]);
                    // Requires both names to be present, as in block 0; otherwise the fallback
                    // below applies.
                    if ((lstrAppValues[0] != "" && lstrAppValues[0] != null && lstrAppValues[0] != String.Empty && lstrAppValues[1] != "" && lstrAppValues[1] != null && lstrAppValues[1] != String.Empty)) {
                        if (this._IsWizardChild) {
                            String lstrClassName = lstrAppValues[0] + "_Setup";
                            lobjConfigParam5 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(lstrClassName, lstrAppValues[1]);
                            // In wizard mode the control records "_Setup" plus the resolved class
                            // name, matching the name used for the lookup.
                            udGroupBox0_wca_InterfaceThreshold.AppClassName = lstrClassName;
                            udGroupBox0_wca_InterfaceThreshold.AppFieldName = lstrAppValues[1];
                            if (null != lobjConfigParam5)
                                lobjConfigParam5.RegisterCallBacks(udGroupBox0_wca_InterfaceThreshold);
                        } else {
                            lobjConfigParam5 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(lstrAppValues[0], lstrAppValues[1]);
                            udGroupBox0_wca_InterfaceThreshold.AppClassName = lstrAppValues[0];
                            udGroupBox0_wca_InterfaceThreshold.AppFieldName = lstrAppValues[1];
                            if (null != lobjConfigParam5)
                                lobjConfigParam5.RegisterCallBacks(udGroupBox0_wca_InterfaceThreshold);
                        }
                    } else if (lstrGroupNames[loop] != "" && lstrGroupNames[loop] != String.Empty && lstrGroupNames[loop] != null) {
                        // Fallback value, written only if the group name at index 4 is ever made
                        // non-empty.
                        udGroupBox0_wca_InterfaceThreshold.SetControlValue(null, lstrGroupNames[loop]);
                    }
                }
                // Tooltips for the InterfaceThreshold control come from the parameter found just
                // above.
                if (null != lobjConfigParam5) {
                    udGroupBox0_wca_InterfaceThreshold.SetLongToolTipText(lobjConfigParam5.LongTip);
                    udGroupBox0_wca_InterfaceThreshold.SetShortTipText(lobjConfigParam5.ShortTip);
                }
                // Moves to index 5, the "Min" entry for the InterfaceThreshold from control.
                loop++;

                // Caption for the InterfaceThreshold from control.
                udGroupBox0_st_wca_InterfaceThreshold_from.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_InterfaceThreshold_from.StringId);
                // Per-block holder, so this block's tooltips depend only on this block's lookup.
                BaseConfigParam lobjConfigParam6 = null;
                // Index 5 holds "Min", so the Min branch below runs.
                if (lstrGroupNames[loop].Equals("DefaultValue")) {
                    if ((lstrAppValues) != null) {
                        if (_IsWizardChild) {
                            String lstrClassName = lstrAppValues[0] + "_Setup";
                            lobjConfigParam6 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(lstrClassName, lstrAppValues[1]);
                            if (null != lobjConfigParam6)
                                lobjConfigParam6.RegisterCallBacksForDefault(this.udGroupBox0_wca_InterfaceThreshold_from);
                        } else {
                            lobjConfigParam6 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(lstrAppValues[0], lstrAppValues[1]);
                            if (null != lobjConfigParam6)
                                lobjConfigParam6.RegisterCallBacksForDefault(this.udGroupBox0_wca_InterfaceThreshold_from);
                        }
                    }
                } else if (lstrGroupNames[loop].Equals("Range")) {
                    if ((lstrAppValues) != null) {
                        if (_IsWizardChild) {
                            String lstrClassName = lstrAppValues[0] + "_Setup";
                            lobjConfigParam6 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(lstrClassName, lstrAppValues[1]);
                            if (null != lobjConfigParam6)
                                lobjConfigParam6.RegisterCallBacksForRange(this.udGroupBox0_wca_InterfaceThreshold_from);
                        } else {
                            lobjConfigParam6 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(lstrAppValues[0], lstrAppValues[1]);
                            if (null != lobjConfigParam6)
                                lobjConfigParam6.RegisterCallBacksForRange(this.udGroupBox0_wca_InterfaceThreshold_from);
                        }
                    }
                } else if (lstrGroupNames[loop].Equals("Min")) {
                    // Binds the from control to the minimum of the InterfaceThreshold parameter
                    // resolved in block 4. The "::" tag at index 5 is not used.
                    if ((lstrAppValues) != null) {
                        // Same wizard rule: the lookup is for the suffixed class name that block 4
                        // also used.
                        if (_IsWizardChild) {
                            String lstrClassName = lstrAppValues[0] + "_Setup";
                            lobjConfigParam6 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(lstrClassName, lstrAppValues[1]);
                            if (null != lobjConfigParam6)
                                lobjConfigParam6.RegisterCallBacksForMin(this.udGroupBox0_wca_InterfaceThreshold_from);
                        } else {
                            lobjConfigParam6 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(lstrAppValues[0], lstrAppValues[1]);
                            if (null != lobjConfigParam6)
                                lobjConfigParam6.RegisterCallBacksForMin(this.udGroupBox0_wca_InterfaceThreshold_from);
                        }
                    }
                } else if (lstrGroupNames[loop].Equals("Max")) {
                    if ((lstrAppValues) != null) {
                        if (_IsWizardChild) {
                            String lstrClassName = lstrAppValues[0] + "_Setup";
                            lobjConfigParam6 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(lstrClassName, lstrAppValues[1]);
                            if (null != lobjConfigParam6)
                                lobjConfigParam6.RegisterCallBacksForMax(this.udGroupBox0_wca_InterfaceThreshold_from);
                        } else {
                            lobjConfigParam6 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(lstrAppValues[0], lstrAppValues[1]);
                            if (null != lobjConfigParam6)
                                lobjConfigParam6.RegisterCallBacksForMax(this.udGroupBox0_wca_InterfaceThreshold_from);
                        }
                    }
                } else {
                    if ((udGroupBox0_wca_InterfaceThreshold_from.thisType == "DTMTallSle") ||
               (udGroupBox0_wca_InterfaceThreshold_from.thisType == "DTMSle_LongUnit") ||
               (udGroupBox0_wca_InterfaceThreshold_from.thisType == "DTMCombo") ||
               (udGroupBox0_wca_InterfaceThreshold_from.thisType == "DTMComboLong") ||
               (udGroupBox0_wca_InterfaceThreshold_from.thisType == "DTMSle") ||
               (udGroupBox0_wca_InterfaceThreshold_from.thisType == "DTMComboWithUnit") ||
               (udGroupBox0_wca_InterfaceThreshold_from.thisType == "DTMSle_Density") ||
               (udGroupBox0_wca_InterfaceThreshold_from.thisType == "DTMSle_LongUnit") ||
               (udGroupBox0_wca_InterfaceThreshold_from.thisType == "DTMSleApplicationMode") ||
               (udGroupBox0_wca_InterfaceThreshold_from.thisType == "DTMTallCombo") ||
               (udGroupBox0_wca_InterfaceThreshold_from.thisType == "DTMTallSle_LongUnit"))
                        ((WinBase)this.getWindowParent()).SetHelpKeyword(this, GlobalHashTable.GetString(_ScreenTitle));
                    lstrAppValues = Constants.resolve(lstrTag_Path[loop]);
                    if ((lstrAppValues[0] != "" && lstrAppValues[0] != null && lstrAppValues[0] != String.Empty && lstrAppValues[1] != "" && lstrAppValues[1] != null && lstrAppValues[1] != String.Empty)) {
                        if (this._IsWizardChild) {
                            String lstrClassName = lstrAppValues[0] + "_Setup";
                            lobjConfigParam6 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(lstrClassName, lstrAppValues[1]);
                            udGroupBox0_wca_InterfaceThreshold_from.AppClassName = lstrClassName;
                            udGroupBox0_wca_InterfaceThreshold_from.AppFieldName = lstrAppValues[1];
                            if (null != lobjConfigParam6)
                                lobjConfigParam6.RegisterCallBacks(udGroupBox0_wca_InterfaceThreshold_from);
                        } else {
                            lobjConfigParam6 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(lstrAppValues[0], lstrAppValues[1]);
                            udGroupBox0_wca_InterfaceThreshold_from.AppClassName = lstrAppValues[0];
                            udGroupBox0_wca_InterfaceThreshold_from.AppFieldName = lstrAppValues[1];
                            if (null != lobjConfigParam6)
                                lobjConfigParam6.RegisterCallBacks(udGroupBox0_wca_InterfaceThreshold_from);
                        }
                    } else if (lstrGroupNames[loop] != "" && lstrGroupNames[loop] != String.Empty && lstrGroupNames[loop] != null) {
                        udGroupBox0_wca_InterfaceThreshold_from.SetControlValue(null, lstrGroupNames[loop]);
                    }
                }
                // Same parameter as block 4, so the from control shows the InterfaceThreshold
                // tooltips.
                if (null != lobjConfigParam6) {
                    udGroupBox0_wca_InterfaceThreshold_from.SetLongToolTipText(lobjConfigParam6.LongTip);
                    udGroupBox0_wca_InterfaceThreshold_from.SetShortTipText(lobjConfigParam6.ShortTip);
                }
                // Moves to index 6, the last entry, for the InterfaceThreshold to control.
                loop++;

                // Caption for the InterfaceThreshold to control.
                udGroupBox0_st_wca_InterfaceThreshold_to.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_InterfaceThreshold_to.StringId);
                // Holder for the last block's parameter.
                BaseConfigParam lobjConfigParam7 = null;
                // Index 6 holds "Max"; lstrAppValues is still the InterfaceThreshold pair, because
                // block 5 resolved nothing.
                if (lstrGroupNames[loop].Equals("DefaultValue")) {
                    if ((lstrAppValues) != null) {
                        if (_IsWizardChild) {
                            String lstrClassName = lstrAppValues[0] + "_Setup";
                            lobjConfigParam7 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(lstrClassName, lstrAppValues[1]);
                            if (null != lobjConfigParam7)
                                lobjConfigParam7.RegisterCallBacksForDefault(this.udGroupBox0_wca_InterfaceThreshold_to);
                        } else {
                            lobjConfigParam7 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(lstrAppValues[0], lstrAppValues[1]);
                            if (null != lobjConfigParam7)
                                lobjConfigParam7.RegisterCallBacksForDefault(this.udGroupBox0_wca_InterfaceThreshold_to);
                        }
                    }
                } else if (lstrGroupNames[loop].Equals("Range")) {
                    if ((lstrAppValues) != null) {
                        if (_IsWizardChild) {
                            String lstrClassName = lstrAppValues[0] + "_Setup";
                            lobjConfigParam7 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(lstrClassName, lstrAppValues[1]);
                            if (null != lobjConfigParam7)
                                lobjConfigParam7.RegisterCallBacksForRange(this.udGroupBox0_wca_InterfaceThreshold_to);
                        } else {
                            lobjConfigParam7 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(lstrAppValues[0], lstrAppValues[1]);
                            if (null != lobjConfigParam7)
                                lobjConfigParam7.RegisterCallBacksForRange(this.udGroupBox0_wca_InterfaceThreshold_to);
                        }
                    }
                } else if (lstrGroupNames[loop].Equals("Min")) {
                    if ((lstrAppValues) != null) {
                        if (_IsWizardChild) {
                            String lstrClassName = lstrAppValues[0] + "_Setup";
                            lobjConfigParam7 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(lstrClassName, lstrAppValues[1]);
                            if (null != lobjConfigParam7)
                                lobjConfigParam7.RegisterCallBacksForMin(this.udGroupBox0_wca_InterfaceThreshold_to);
                        } else {
                            lobjConfigParam7 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(lstrAppValues[0], lstrAppValues[1]);
                            if (null != lobjConfigParam7)
                                lobjConfigParam7.RegisterCallBacksForMin(this.udGroupBox0_wca_InterfaceThreshold_to);
                        }
                    }
                } else if (lstrGroupNames[loop].Equals("Max")) {
                    // Binds the to control to the maximum of the InterfaceThreshold parameter,
                    // completing the from and to limit pair that mirrors blocks 1 and 2.
                    if ((lstrAppValues) != null) {
                        if (_IsWizardChild) {
                            String lstrClassName = lstrAppValues[0] + "_Setup";
                            lobjConfigParam7 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(lstrClassName, lstrAppValues[1]);
                            if (null != lobjConfigParam7)
                                lobjConfigParam7.RegisterCallBacksForMax(this.udGroupBox0_wca_InterfaceThreshold_to);
                        } else {
                            lobjConfigParam7 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(lstrAppValues[0], lstrAppValues[1]);
                            if (null != lobjConfigParam7)
                                lobjConfigParam7.RegisterCallBacksForMax(this.udGroupBox0_wca_InterfaceThreshold_to);
                        }
                    }
                } else {
                    if ((udGroupBox0_wca_InterfaceThreshold_to.thisType == "DTMTallSle") ||
               (udGroupBox0_wca_InterfaceThreshold_to.thisType == "DTMSle_LongUnit") ||
               (udGroupBox0_wca_InterfaceThreshold_to.thisType == "DTMCombo") ||
               (udGroupBox0_wca_InterfaceThreshold_to.thisType == "DTMComboLong") ||
               (udGroupBox0_wca_InterfaceThreshold_to.thisType == "DTMSle") ||
               (udGroupBox0_wca_InterfaceThreshold_to.thisType == "DTMComboWithUnit") ||
               (udGroupBox0_wca_InterfaceThreshold_to.thisType == "DTMSle_Density") ||
               (udGroupBox0_wca_InterfaceThreshold_to.thisType == "DTMSle_LongUnit") ||
               (udGroupBox0_wca_InterfaceThreshold_to.thisType == "DTMSleApplicationMode") ||
               (udGroupBox0_wca_InterfaceThreshold_to.thisType == "DTMTallCombo") ||
               (udGroupBox0_wca_InterfaceThreshold_to.thisType == "DTMTallSle_LongUnit"))
                        ((WinBase)this.getWindowParent()).SetHelpKeyword(this, GlobalHashTable.GetString(_ScreenTitle));
                    lstrAppValues = Constants.resolve(lstrTag_Path[loop]);
                    if ((lstrAppValues[0] != "" && lstrAppValues[0] != null && lstrAppValues[0] != String.Empty && lstrAppValues[1] != "" && lstrAppValues[1] != null && lstrAppValues[1] != String.Empty)) {
                        if (this._IsWizardChild) {
                            String lstrClassName = lstrAppValues[0] + "_Setup";
                            lobjConfigParam7 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(lstrClassName, lstrAppValues[1]);
                            udGroupBox0_wca_InterfaceThreshold_to.AppClassName = lstrClassName;
                            udGroupBox0_wca_InterfaceThreshold_to.AppFieldName = lstrAppValues[1];
                            if (null != lobjConfigParam7)
                                lobjConfigParam7.RegisterCallBacks(udGroupBox0_wca_InterfaceThreshold_to);
                        } else {
                            lobjConfigParam7 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(lstrAppValues[0], lstrAppValues[1]);
                            udGroupBox0_wca_InterfaceThreshold_to.AppClassName = lstrAppValues[0];
                            udGroupBox0_wca_InterfaceThreshold_to.AppFieldName = lstrAppValues[1];
                            if (null != lobjConfigParam7)
                                lobjConfigParam7.RegisterCallBacks(udGroupBox0_wca_InterfaceThreshold_to);
                        }
                    } else if (lstrGroupNames[loop] != "" && lstrGroupNames[loop] != String.Empty && lstrGroupNames[loop] != null) {
                        udGroupBox0_wca_InterfaceThreshold_to.SetControlValue(null, lstrGroupNames[loop]);
                    }
                }
                // The to control also takes the InterfaceThreshold tooltips when the lookup
                // succeeds.
                if (null != lobjConfigParam7) {
                    udGroupBox0_wca_InterfaceThreshold_to.SetLongToolTipText(lobjConfigParam7.LongTip);
                    udGroupBox0_wca_InterfaceThreshold_to.SetShortTipText(lobjConfigParam7.ShortTip);
                }
                // Leaves loop at 7, one past the last index; nothing reads the tables after this
                // point. Adding a control means adding an entry to both tables at the matching
                // position.
                loop++;
            }
            // Runs whether or not a parent window was found, and only after all bindings and
            // tooltips are in place, so UpdateForUserLevel works on the controls as this method
            // has set them up.
            UpdateForUserLevel();
        }
    }
}
