/*
 * Fills in the offset panel's captions and binds seven value controls to configuration parameters
 * found through the parent window. The seven controls are a reference offset with its from, to and
 * buffer controls, then a TBO value with its from and to controls. Two parallel tables drive the
 * work: a field path for each slot and a constraint word that picks the kind of callback the slot
 * gets. Slots marked Min or Max have no path of their own and reuse the path resolved by the slot
 * before them, so the order of the table entries matters. Each found parameter also supplies its
 * control's long and short tooltip text, and the user-level update runs last whether or not a
 * parent window exists.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using com.obdavio.dtmgen.csguilib;
using com.obdavio.dtmgen.DTMOm;
using com.obdavio.dtmgen.DTMUtil;

namespace SELTEVAN
{
    public partial class ctrl_Offset : UdBase
    {
        #region Auto-generated code

        /// <summary>
        /// Rebinds the panel's controls each time it is called, working through seven slots in a
        /// fixed order indexed by i. Each slot block reads the entries at the current i in both
        /// tables, binds one control, then advances i by one. The index, the two tables and the
        /// order of the blocks must therefore stay in step.
        /// </summary>
        public override void UpdateDisplayText()
        {
            // Every lookup and help-keyword call below goes through getWindowParent(), and this
            // single check is their only guard. With no parent window every slot is skipped and
            // only the user-level update at the end runs.
            if (this.getWindowParent() != null)
            {
                // Comes before every Register call in this method, so anything it clears is
                // cleared before this pass binds the controls again rather than after it.
                UnRegisterCallBacks();
                // Slot index into strFields and constraintFields. It starts at 0 for the reference
                // offset control and is advanced once after each of the seven slot blocks.
                int i = 0;

                // One entry per slot, in the order the blocks visit them: 0 reference offset, 1
                // its from, 2 its to, 3 its buffer, 4 TBO, 5 its from, 6 its to. An entry is
                // passed to Constants.resolve only when its slot takes the ordinary branch, which
                // here happens for slots 0, 3 and 4. The "::" entries at 1, 2, 5 and 6 are never
                // read.
                string[] strFields = new string[] {
                "ConfigData::ReferenceOffset",
                    "::",
                    "::",
                    "::",
                    "ConfigData::TBO",
                    "::",
                    "::"
};

                // Indexed with the same i as strFields, so both tables must keep seven entries in
                // matching order. The word at each index picks the branch. Min at 1 and 5 and Max
                // at 2 and 6 bind the from and to controls to the field resolved by the slot just
                // before them. An empty word at 0, 3 and 4 sends the slot down the ordinary path,
                // which resolves its own strFields entry. DefaultValue and Range are handled below
                // but appear nowhere in this table.
                string[] constraintFields = new string[] {
                "",
                    "Min",
                    "Max",
                    "",
                    "",
                    "Min",
                    "Max"
};

                // split carries state from one slot to the next. Only the ordinary branch assigns
                // it, and the DefaultValue, Range, Min and Max branches read whatever the most
                // recent ordinary slot left there. Because it starts as null, any of those
                // branches placed first in the table would bind nothing, since each checks split
                // != null.
                i = 0; string[] split = null;
                // The caption for the reference offset label comes from GlobalHashTable by the
                // label's own StringId. Changing the shown text is therefore a string table
                // change, not a change here.
                udGroupBox0_st_wca_ReferenceOffset.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_ReferenceOffset.StringId);
                // Holds the parameter found for this slot, or null. It stays null when the lookup
                // finds nothing, or when the found field is not a BaseConfigParam, because the as
                // cast yields null. A null value skips both the callback registration and the
                // tooltip step of the slot.
                BaseConfigParam DefaultLabel33_init_ReferenceOffset = null;
                // At i = 0 the constraint word is empty, so this branch and the next three are
                // passed over and the slot takes the final else. Even with a DefaultValue word
                // here, split would still be null and the branch would bind nothing.
                if (constraintFields[i] == "DefaultValue")
                {
                    if (split != null)
                    {
                        // _IsWizardChild chooses between the suffixed and the plain class name in
                        // every branch of every slot. Wizard and non-wizard panels therefore look
                        // up different classes for the same table entry.
                        if (_IsWizardChild == true)
                        {
                            // In wizard mode the class looked up is the resolved class name with
                            // _Setup appended, so ConfigData becomes ConfigData_Setup. The field
                            // name in split[1] is used unchanged.
                            String className = split[0] + @"_Setup";
                            DefaultLabel33_init_ReferenceOffset = getWindowParent().retrieveFieldFirstLevel(className, split[1]) as BaseConfigParam;

                            if (DefaultLabel33_init_ReferenceOffset != null)
                                DefaultLabel33_init_ReferenceOffset.RegisterCallBacksForDefault(udGroupBox0_wca_ReferenceOffset);
                        }
                        else
                        {
                            // Same lookup as the wizard branch but against the plain class name.
                            // When nothing is found, no callbacks are registered and nothing
                            // reports it.
                            DefaultLabel33_init_ReferenceOffset = getWindowParent().retrieveFieldFirstLevel(split[0], split[1]) as BaseConfigParam;

                            if (DefaultLabel33_init_ReferenceOffset != null)
                                DefaultLabel33_init_ReferenceOffset.RegisterCallBacksForDefault(udGroupBox0_wca_ReferenceOffset);
                        }
                    }
                }
                else if (constraintFields[i] == "Range")
                {
                    // A Range word would register range callbacks on the control from the field in
                    // split. No slot in this table carries that word.
                    if (split != null)
                    {
                        if (_IsWizardChild == true)
                        {
                            String className = split[0] + @"_Setup";
                            DefaultLabel33_init_ReferenceOffset = getWindowParent().retrieveFieldFirstLevel(className, split[1]) as BaseConfigParam;

                            if (DefaultLabel33_init_ReferenceOffset != null)
                                DefaultLabel33_init_ReferenceOffset.RegisterCallBacksForRange(udGroupBox0_wca_ReferenceOffset);
                        }
                        else
                        {
                            DefaultLabel33_init_ReferenceOffset = getWindowParent().retrieveFieldFirstLevel(split[0], split[1]) as BaseConfigParam;

                            if (DefaultLabel33_init_ReferenceOffset != null)
                                DefaultLabel33_init_ReferenceOffset.RegisterCallBacksForRange(udGroupBox0_wca_ReferenceOffset);
                        }
                    }
                }
                else if (constraintFields[i] == "Min")
                {
                    // Min in the first slot would meet a split that is still null, so this branch
                    // could only bind something in a later slot, after an ordinary slot has
                    // resolved a path.
                    if (split != null)
                    {
                        if (_IsWizardChild == true)
                        {
                            String className = split[0] + @"_Setup";
                            DefaultLabel33_init_ReferenceOffset = getWindowParent().retrieveFieldFirstLevel(className, split[1]) as BaseConfigParam;

                            if (DefaultLabel33_init_ReferenceOffset != null)
                                DefaultLabel33_init_ReferenceOffset.RegisterCallBacksForMin(udGroupBox0_wca_ReferenceOffset);
                        }
                        else
                        {
                            DefaultLabel33_init_ReferenceOffset = getWindowParent().retrieveFieldFirstLevel(split[0], split[1]) as BaseConfigParam;

                            if (DefaultLabel33_init_ReferenceOffset != null)
                                DefaultLabel33_init_ReferenceOffset.RegisterCallBacksForMin(udGroupBox0_wca_ReferenceOffset);
                        }
                    }
                }
                else if (constraintFields[i] == "Max")
                {
                    // Max here has the same dependency as Min. With split still null at slot 0, it
                    // would fall through without registering anything.
                    if (split != null)
                    {
                        if (_IsWizardChild == true)
                        {
                            String className = split[0] + @"_Setup";
                            DefaultLabel33_init_ReferenceOffset = getWindowParent().retrieveFieldFirstLevel(className, split[1]) as BaseConfigParam;

                            if (DefaultLabel33_init_ReferenceOffset != null)
                                DefaultLabel33_init_ReferenceOffset.RegisterCallBacksForMax(udGroupBox0_wca_ReferenceOffset);
                        }
                        else
                        {
                            DefaultLabel33_init_ReferenceOffset = getWindowParent().retrieveFieldFirstLevel(split[0], split[1]) as BaseConfigParam;

                            if (DefaultLabel33_init_ReferenceOffset != null)
                                DefaultLabel33_init_ReferenceOffset.RegisterCallBacksForMax(udGroupBox0_wca_ReferenceOffset);
                        }
                    }
                }
                else
                {
                    // Only control types in this list register the panel's help keyword. Each
                    // comparison is an exact, case-sensitive string match, so a thisType spelled
                    // any other way gets no keyword from this slot.
                    if (udGroupBox0_wca_ReferenceOffset.thisType == "DTMTallSle" || udGroupBox0_wca_ReferenceOffset.thisType == "DTMSle_LongUnit" || udGroupBox0_wca_ReferenceOffset.thisType == "DTMCombo" || udGroupBox0_wca_ReferenceOffset.thisType == "DTMComboLong" || udGroupBox0_wca_ReferenceOffset.thisType == "DTMSle" || udGroupBox0_wca_ReferenceOffset.thisType == "DTMComboWithUnit" || udGroupBox0_wca_ReferenceOffset.thisType == "DTMSle_Density" || udGroupBox0_wca_ReferenceOffset.thisType == "DTMSle_LongUnit" || udGroupBox0_wca_ReferenceOffset.thisType == "DTMSleApplicationMode" || udGroupBox0_wca_ReferenceOffset.thisType == "DTMTallCombo" || udGroupBox0_wca_ReferenceOffset.thisType == "DTMTallSle_LongUnit")
                    {
                        // The keyword is registered against this panel, not the single control,
                        // and its text is the string looked up for _ScreenTitle. Slots 0 and 4 are
                        // the only ones that reach this check, so across the method it runs at
                        // most twice, with identical arguments.
                        getWindowParent().SetHelpKeyword(this, GlobalHashTable.GetString(_ScreenTitle));
                    }
                    // Produces the class and field pair used for the lookup; at i = 0 the entry is
                    // ConfigData::ReferenceOffset. The result stays in split after this slot, and
                    // the Min and Max branches of slots 1 and 2 depend on that.
                    split = Constants.resolve(strFields[i]);

                    // Both parts must be non-empty and non-null before any lookup, and the ==
                    // comparisons are null-safe for strings. The array must hold at least two
                    // entries, or the indexing here throws. When a part is missing, the else
                    // fallback calls SetControlValue with the slot's constraint word. In this
                    // table, though, every slot reaching that fallback has an empty word, so
                    // nothing gets set.
                    if (split[0] != "" && split[0] != null && split[0] != string.Empty && split[1] != "" && split[1] != null && split[1] != string.Empty)
                    {
                        if (_IsWizardChild == true)
                        {
                            // If split holds ConfigData and ReferenceOffset, the lookup goes to
                            // class ConfigData_Setup, field ReferenceOffset. The control then
                            // records ConfigData_Setup as AppClassName and ReferenceOffset as
                            // AppFieldName.
                            String className = split[0] + @"_Setup";
                            DefaultLabel33_init_ReferenceOffset = getWindowParent().retrieveFieldFirstLevel(className, split[1]) as BaseConfigParam;
                            // AppClassName and AppFieldName are set whether or not the lookup
                            // found a parameter. Only the callback registration is guarded by the
                            // null check.
                            udGroupBox0_wca_ReferenceOffset.AppClassName = className;
                            udGroupBox0_wca_ReferenceOffset.AppFieldName = split[1];
                            if (DefaultLabel33_init_ReferenceOffset != null)
                                DefaultLabel33_init_ReferenceOffset.RegisterCallBacks(udGroupBox0_wca_ReferenceOffset);
                        }
                        else
                        {
                            // Outside wizard mode the plain class name goes into both the lookup
                            // and AppClassName.
                            DefaultLabel33_init_ReferenceOffset = getWindowParent().retrieveFieldFirstLevel(split[0], split[1]) as BaseConfigParam;
                            udGroupBox0_wca_ReferenceOffset.AppClassName = split[0];
                            udGroupBox0_wca_ReferenceOffset.AppFieldName = split[1];
                            if (DefaultLabel33_init_ReferenceOffset != null)
                                DefaultLabel33_init_ReferenceOffset.RegisterCallBacks(udGroupBox0_wca_ReferenceOffset);
                        }

                    }
                    else
                        if (constraintFields[i] != "" && constraintFields[i] != string.Empty && constraintFields[i] != null)
                        udGroupBox0_wca_ReferenceOffset.SetControlValue(null, constraintFields[i]);
                }
                // Tooltips come from the parameter, so they are set only when one was found. When
                // the lookup fails, this method leaves the control's tooltip text as it was.
                if (DefaultLabel33_init_ReferenceOffset != null)
                {
                    udGroupBox0_wca_ReferenceOffset.SetLongToolTipText(DefaultLabel33_init_ReferenceOffset.LongTip);
                    udGroupBox0_wca_ReferenceOffset.SetShortTipText(DefaultLabel33_init_ReferenceOffset.ShortTip);
                }

                // Advances to slot 1, the from control of the reference offset.
                i++;
                // The from label's caption is looked up by its own StringId, like the other
                // labels.
                udGroupBox0_st_wca_ReferenceOffset_from.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_ReferenceOffset_from.StringId);
                BaseConfigParam DefaultLabel33_init_ReferenceOffset_from = null;
                // At i = 1 the word is Min. This slot therefore skips its "::" entry and takes the
                // Min branch below, using the split left by slot 0.
                if (constraintFields[i] == "DefaultValue")
                {
                    // A DefaultValue word here would register default callbacks on the from
                    // control from slot 0's field. With the current table this branch is not
                    // taken.
                    if (split != null)
                    {
                        if (_IsWizardChild == true)
                        {
                            String className = split[0] + @"_Setup";
                            DefaultLabel33_init_ReferenceOffset_from = getWindowParent().retrieveFieldFirstLevel(className, split[1]) as BaseConfigParam;

                            if (DefaultLabel33_init_ReferenceOffset_from != null)
                                DefaultLabel33_init_ReferenceOffset_from.RegisterCallBacksForDefault(udGroupBox0_wca_ReferenceOffset_from);
                        }
                        else
                        {
                            DefaultLabel33_init_ReferenceOffset_from = getWindowParent().retrieveFieldFirstLevel(split[0], split[1]) as BaseConfigParam;

                            if (DefaultLabel33_init_ReferenceOffset_from != null)
                                DefaultLabel33_init_ReferenceOffset_from.RegisterCallBacksForDefault(udGroupBox0_wca_ReferenceOffset_from);
                        }
                    }
                }
                else if (constraintFields[i] == "Range")
                {
                    // Range is not the word for slot 1, so this branch is passed over. Had it
                    // been, slot 0's field would be registered through RegisterCallBacksForRange
                    // on the from control.
                    if (split != null)
                    {
                        if (_IsWizardChild == true)
                        {
                            String className = split[0] + @"_Setup";
                            DefaultLabel33_init_ReferenceOffset_from = getWindowParent().retrieveFieldFirstLevel(className, split[1]) as BaseConfigParam;

                            if (DefaultLabel33_init_ReferenceOffset_from != null)
                                DefaultLabel33_init_ReferenceOffset_from.RegisterCallBacksForRange(udGroupBox0_wca_ReferenceOffset_from);
                        }
                        else
                        {
                            DefaultLabel33_init_ReferenceOffset_from = getWindowParent().retrieveFieldFirstLevel(split[0], split[1]) as BaseConfigParam;

                            if (DefaultLabel33_init_ReferenceOffset_from != null)
                                DefaultLabel33_init_ReferenceOffset_from.RegisterCallBacksForRange(udGroupBox0_wca_ReferenceOffset_from);
                        }
                    }
                }
                else if (constraintFields[i] == "Min")
                {
                    // Taken for slot 1. split is whatever Constants.resolve returned for slot 0,
                    // so the from control is attached through RegisterCallBacksForMin to the same
                    // field as the reference offset control, not to a field of its own.
                    if (split != null)
                    {
                        if (_IsWizardChild == true)
                        {
                            String className = split[0] + @"_Setup";
                            // Unlike the ordinary branch, this branch does not set AppClassName or
                            // AppFieldName on the from control; it only registers the Min
                            // callbacks.
                            DefaultLabel33_init_ReferenceOffset_from = getWindowParent().retrieveFieldFirstLevel(className, split[1]) as BaseConfigParam;

                            if (DefaultLabel33_init_ReferenceOffset_from != null)
                                DefaultLabel33_init_ReferenceOffset_from.RegisterCallBacksForMin(udGroupBox0_wca_ReferenceOffset_from);
                        }
                        else
                        {
                            // Non-wizard lookup of the same class and field pair that slot 0 used,
                            // without the _Setup suffix.
                            DefaultLabel33_init_ReferenceOffset_from = getWindowParent().retrieveFieldFirstLevel(split[0], split[1]) as BaseConfigParam;

                            if (DefaultLabel33_init_ReferenceOffset_from != null)
                                DefaultLabel33_init_ReferenceOffset_from.RegisterCallBacksForMin(udGroupBox0_wca_ReferenceOffset_from);
                        }
                    }
                }
                else if (constraintFields[i] == "Max")
                {
                    // Max is reserved for slot 2 in this table, so slot 1 does not reach this
                    // branch.
                    if (split != null)
                    {
                        if (_IsWizardChild == true)
                        {
                            String className = split[0] + @"_Setup";
                            DefaultLabel33_init_ReferenceOffset_from = getWindowParent().retrieveFieldFirstLevel(className, split[1]) as BaseConfigParam;

                            if (DefaultLabel33_init_ReferenceOffset_from != null)
                                DefaultLabel33_init_ReferenceOffset_from.RegisterCallBacksForMax(udGroupBox0_wca_ReferenceOffset_from);
                        }
                        else
                        {
                            DefaultLabel33_init_ReferenceOffset_from = getWindowParent().retrieveFieldFirstLevel(split[0], split[1]) as BaseConfigParam;

                            if (DefaultLabel33_init_ReferenceOffset_from != null)
                                DefaultLabel33_init_ReferenceOffset_from.RegisterCallBacksForMax(udGroupBox0_wca_ReferenceOffset_from);
                        }
                    }
                }
                else
                {
                    if (udGroupBox0_wca_ReferenceOffset_from.thisType == "DTMTallSle" || udGroupBox0_wca_ReferenceOffset_from.thisType == "DTMSle_LongUnit" || udGroupBox0_wca_ReferenceOffset_from.thisType == "DTMCombo" || udGroupBox0_wca_ReferenceOffset_from.thisType == "DTMComboLong" || udGroupBox0_wca_ReferenceOffset_from.thisType == "DTMSle" || udGroupBox0_wca_ReferenceOffset_from.thisType == "DTMComboWithUnit" || udGroupBox0_wca_ReferenceOffset_from.thisType == "DTMSle_Density" || udGroupBox0_wca_ReferenceOffset_from.thisType == "DTMSle_LongUnit" || udGroupBox0_wca_ReferenceOffset_from.thisType == "DTMSleApplicationMode" || udGroupBox0_wca_ReferenceOffset_from.thisType == "DTMTallCombo" || udGroupBox0_wca_ReferenceOffset_from.thisType == "DTMTallSle_LongUnit")
                    {
                        getWindowParent().SetHelpKeyword(this, GlobalHashTable.GetString(_ScreenTitle));
                    }
                    split = Constants.resolve(strFields[i]);

                    if (split[0] != "" && split[0] != null && split[0] != string.Empty && split[1] != "" && split[1] != null && split[1] != string.Empty)
                    {
                        if (_IsWizardChild == true)
                        {
                            String className = split[0] + @"_Setup";
                            DefaultLabel33_init_ReferenceOffset_from = getWindowParent().retrieveFieldFirstLevel(className, split[1]) as BaseConfigParam;
                            udGroupBox0_wca_ReferenceOffset_from.AppClassName = className;
                            udGroupBox0_wca_ReferenceOffset_from.AppFieldName = split[1];
                            if (DefaultLabel33_init_ReferenceOffset_from != null)
                                DefaultLabel33_init_ReferenceOffset_from.RegisterCallBacks(udGroupBox0_wca_ReferenceOffset_from);
                        }
                        else
                        {
                            DefaultLabel33_init_ReferenceOffset_from = getWindowParent().retrieveFieldFirstLevel(split[0], split[1]) as BaseConfigParam;
                            udGroupBox0_wca_ReferenceOffset_from.AppClassName = split[0];
                            udGroupBox0_wca_ReferenceOffset_from.AppFieldName = split[1];
                            if (DefaultLabel33_init_ReferenceOffset_from != null)
                                DefaultLabel33_init_ReferenceOffset_from.RegisterCallBacks(udGroupBox0_wca_ReferenceOffset_from);
                        }

                    }
                    else
                        if (constraintFields[i] != "" && constraintFields[i] != string.Empty && constraintFields[i] != null)
                        udGroupBox0_wca_ReferenceOffset_from.SetControlValue(null, constraintFields[i]);
                }
                // Slot 1 looked up the same field as slot 0, so the from control shows the same
                // LongTip and ShortTip as the reference offset control.
                if (DefaultLabel33_init_ReferenceOffset_from != null)
                {
                    udGroupBox0_wca_ReferenceOffset_from.SetLongToolTipText(DefaultLabel33_init_ReferenceOffset_from.LongTip);
                    udGroupBox0_wca_ReferenceOffset_from.SetShortTipText(DefaultLabel33_init_ReferenceOffset_from.ShortTip);
                }

                // Advances to slot 2, the to control of the reference offset.
                i++;
                // The to label's caption is looked up by its StringId.
                udGroupBox0_st_wca_ReferenceOffset_to.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_ReferenceOffset_to.StringId);
                BaseConfigParam DefaultLabel33_init_ReferenceOffset_to = null;
                // At i = 2 the word is Max. split still holds slot 0's result, because slot 1 read
                // it without reassigning it.
                if (constraintFields[i] == "DefaultValue")
                {
                    // Not taken for slot 2; the table gives this slot Max, not DefaultValue.
                    if (split != null)
                    {
                        if (_IsWizardChild == true)
                        {
                            String className = split[0] + @"_Setup";
                            DefaultLabel33_init_ReferenceOffset_to = getWindowParent().retrieveFieldFirstLevel(className, split[1]) as BaseConfigParam;

                            if (DefaultLabel33_init_ReferenceOffset_to != null)
                                DefaultLabel33_init_ReferenceOffset_to.RegisterCallBacksForDefault(udGroupBox0_wca_ReferenceOffset_to);
                        }
                        else
                        {
                            DefaultLabel33_init_ReferenceOffset_to = getWindowParent().retrieveFieldFirstLevel(split[0], split[1]) as BaseConfigParam;

                            if (DefaultLabel33_init_ReferenceOffset_to != null)
                                DefaultLabel33_init_ReferenceOffset_to.RegisterCallBacksForDefault(udGroupBox0_wca_ReferenceOffset_to);
                        }
                    }
                }
                else if (constraintFields[i] == "Range")
                {
                    // Not taken for slot 2. A Range word here would bind range callbacks to the
                    // same field slot 0 resolved.
                    if (split != null)
                    {
                        if (_IsWizardChild == true)
                        {
                            String className = split[0] + @"_Setup";
                            DefaultLabel33_init_ReferenceOffset_to = getWindowParent().retrieveFieldFirstLevel(className, split[1]) as BaseConfigParam;

                            if (DefaultLabel33_init_ReferenceOffset_to != null)
                                DefaultLabel33_init_ReferenceOffset_to.RegisterCallBacksForRange(udGroupBox0_wca_ReferenceOffset_to);
                        }
                        else
                        {
                            DefaultLabel33_init_ReferenceOffset_to = getWindowParent().retrieveFieldFirstLevel(split[0], split[1]) as BaseConfigParam;

                            if (DefaultLabel33_init_ReferenceOffset_to != null)
                                DefaultLabel33_init_ReferenceOffset_to.RegisterCallBacksForRange(udGroupBox0_wca_ReferenceOffset_to);
                        }
                    }
                }
                else if (constraintFields[i] == "Min")
                {
                    // Not taken for slot 2; Min belongs to slot 1 in this table.
                    if (split != null)
                    {
                        if (_IsWizardChild == true)
                        {
                            String className = split[0] + @"_Setup";
                            DefaultLabel33_init_ReferenceOffset_to = getWindowParent().retrieveFieldFirstLevel(className, split[1]) as BaseConfigParam;

                            if (DefaultLabel33_init_ReferenceOffset_to != null)
                                DefaultLabel33_init_ReferenceOffset_to.RegisterCallBacksForMin(udGroupBox0_wca_ReferenceOffset_to);
                        }
                        else
                        {
                            DefaultLabel33_init_ReferenceOffset_to = getWindowParent().retrieveFieldFirstLevel(split[0], split[1]) as BaseConfigParam;

                            if (DefaultLabel33_init_ReferenceOffset_to != null)
                                DefaultLabel33_init_ReferenceOffset_to.RegisterCallBacksForMin(udGroupBox0_wca_ReferenceOffset_to);
                        }
                    }
                }
                else if (constraintFields[i] == "Max")
                {
                    // Taken for slot 2. It registers Max callbacks on the to control from the
                    // field slot 0 resolved, again without setting AppClassName or AppFieldName.
                    if (split != null)
                    {
                        if (_IsWizardChild == true)
                        {
                            String className = split[0] + @"_Setup";
                            DefaultLabel33_init_ReferenceOffset_to = getWindowParent().retrieveFieldFirstLevel(className, split[1]) as BaseConfigParam;

                            if (DefaultLabel33_init_ReferenceOffset_to != null)
                                DefaultLabel33_init_ReferenceOffset_to.RegisterCallBacksForMax(udGroupBox0_wca_ReferenceOffset_to);
                        }
                        else
                        {
                            // Non-wizard variant: same pair as slot 0, plain class name.
                            DefaultLabel33_init_ReferenceOffset_to = getWindowParent().retrieveFieldFirstLevel(split[0], split[1]) as BaseConfigParam;

                            if (DefaultLabel33_init_ReferenceOffset_to != null)
                                DefaultLabel33_init_ReferenceOffset_to.RegisterCallBacksForMax(udGroupBox0_wca_ReferenceOffset_to);
                        }
                    }
                }
                else
                {
                    if (udGroupBox0_wca_ReferenceOffset_to.thisType == "DTMTallSle" || udGroupBox0_wca_ReferenceOffset_to.thisType == "DTMSle_LongUnit" || udGroupBox0_wca_ReferenceOffset_to.thisType == "DTMCombo" || udGroupBox0_wca_ReferenceOffset_to.thisType == "DTMComboLong" || udGroupBox0_wca_ReferenceOffset_to.thisType == "DTMSle" || udGroupBox0_wca_ReferenceOffset_to.thisType == "DTMComboWithUnit" || udGroupBox0_wca_ReferenceOffset_to.thisType == "DTMSle_Density" || udGroupBox0_wca_ReferenceOffset_to.thisType == "DTMSle_LongUnit" || udGroupBox0_wca_ReferenceOffset_to.thisType == "DTMSleApplicationMode" || udGroupBox0_wca_ReferenceOffset_to.thisType == "DTMTallCombo" || udGroupBox0_wca_ReferenceOffset_to.thisType == "DTMTallSle_LongUnit")
                    {
                        getWindowParent().SetHelpKeyword(this, GlobalHashTable.GetString(_ScreenTitle));
                    }
                    split = Constants.resolve(strFields[i]);

                    if (split[0] != "" && split[0] != null && split[0] != string.Empty && split[1] != "" && split[1] != null && split[1] != string.Empty)
                    {
                        if (_IsWizardChild == true)
                        {
                            String className = split[0] + @"_Setup";
                            DefaultLabel33_init_ReferenceOffset_to = getWindowParent().retrieveFieldFirstLevel(className, split[1]) as BaseConfigParam;
                            udGroupBox0_wca_ReferenceOffset_to.AppClassName = className;
                            udGroupBox0_wca_ReferenceOffset_to.AppFieldName = split[1];
                            if (DefaultLabel33_init_ReferenceOffset_to != null)
                                DefaultLabel33_init_ReferenceOffset_to.RegisterCallBacks(udGroupBox0_wca_ReferenceOffset_to);
                        }
                        else
                        {
                            DefaultLabel33_init_ReferenceOffset_to = getWindowParent().retrieveFieldFirstLevel(split[0], split[1]) as BaseConfigParam;
                            udGroupBox0_wca_ReferenceOffset_to.AppClassName = split[0];
                            udGroupBox0_wca_ReferenceOffset_to.AppFieldName = split[1];
                            if (DefaultLabel33_init_ReferenceOffset_to != null)
                                DefaultLabel33_init_ReferenceOffset_to.RegisterCallBacks(udGroupBox0_wca_ReferenceOffset_to);
                        }

                    }
                    else
                        if (constraintFields[i] != "" && constraintFields[i] != string.Empty && constraintFields[i] != null)
                        udGroupBox0_wca_ReferenceOffset_to.SetControlValue(null, constraintFields[i]);
                }
                // All three reference offset controls read their tips from the same field. When it
                // is found, they show identical tooltip text.
                if (DefaultLabel33_init_ReferenceOffset_to != null)
                {
                    udGroupBox0_wca_ReferenceOffset_to.SetLongToolTipText(DefaultLabel33_init_ReferenceOffset_to.LongTip);
                    udGroupBox0_wca_ReferenceOffset_to.SetShortTipText(DefaultLabel33_init_ReferenceOffset_to.ShortTip);
                }

                // Advances to slot 3, the buffer control. It has no caption label to fill, so the
                // block starts directly with its parameter.
                i++;
                BaseConfigParam DefaultLabel33_init_ReferenceOffset_Buffer = null;
                // At i = 3 the word is empty, so the slot goes to the ordinary branch even though
                // its path entry is "::".
                if (constraintFields[i] == "DefaultValue")
                {
                    // Not taken for slot 3. If it were, it would still read slot 0's split,
                    // because slot 3 has not resolved anything yet at this point.
                    if (split != null)
                    {
                        if (_IsWizardChild == true)
                        {
                            String className = split[0] + @"_Setup";
                            DefaultLabel33_init_ReferenceOffset_Buffer = getWindowParent().retrieveFieldFirstLevel(className, split[1]) as BaseConfigParam;

                            if (DefaultLabel33_init_ReferenceOffset_Buffer != null)
                                DefaultLabel33_init_ReferenceOffset_Buffer.RegisterCallBacksForDefault(udGroupBox0_wca_ReferenceOffset_Buffer);
                        }
                        else
                        {
                            DefaultLabel33_init_ReferenceOffset_Buffer = getWindowParent().retrieveFieldFirstLevel(split[0], split[1]) as BaseConfigParam;

                            if (DefaultLabel33_init_ReferenceOffset_Buffer != null)
                                DefaultLabel33_init_ReferenceOffset_Buffer.RegisterCallBacksForDefault(udGroupBox0_wca_ReferenceOffset_Buffer);
                        }
                    }
                }
                else if (constraintFields[i] == "Range")
                {
                    // Not taken for slot 3; the empty constraint word skips every named branch.
                    if (split != null)
                    {
                        if (_IsWizardChild == true)
                        {
                            String className = split[0] + @"_Setup";
                            DefaultLabel33_init_ReferenceOffset_Buffer = getWindowParent().retrieveFieldFirstLevel(className, split[1]) as BaseConfigParam;

                            if (DefaultLabel33_init_ReferenceOffset_Buffer != null)
                                DefaultLabel33_init_ReferenceOffset_Buffer.RegisterCallBacksForRange(udGroupBox0_wca_ReferenceOffset_Buffer);
                        }
                        else
                        {
                            DefaultLabel33_init_ReferenceOffset_Buffer = getWindowParent().retrieveFieldFirstLevel(split[0], split[1]) as BaseConfigParam;

                            if (DefaultLabel33_init_ReferenceOffset_Buffer != null)
                                DefaultLabel33_init_ReferenceOffset_Buffer.RegisterCallBacksForRange(udGroupBox0_wca_ReferenceOffset_Buffer);
                        }
                    }
                }
                else if (constraintFields[i] == "Min")
                {
                    // Not taken for slot 3. A Min word here would hand the buffer control slot 0's
                    // field.
                    if (split != null)
                    {
                        if (_IsWizardChild == true)
                        {
                            String className = split[0] + @"_Setup";
                            DefaultLabel33_init_ReferenceOffset_Buffer = getWindowParent().retrieveFieldFirstLevel(className, split[1]) as BaseConfigParam;

                            if (DefaultLabel33_init_ReferenceOffset_Buffer != null)
                                DefaultLabel33_init_ReferenceOffset_Buffer.RegisterCallBacksForMin(udGroupBox0_wca_ReferenceOffset_Buffer);
                        }
                        else
                        {
                            DefaultLabel33_init_ReferenceOffset_Buffer = getWindowParent().retrieveFieldFirstLevel(split[0], split[1]) as BaseConfigParam;

                            if (DefaultLabel33_init_ReferenceOffset_Buffer != null)
                                DefaultLabel33_init_ReferenceOffset_Buffer.RegisterCallBacksForMin(udGroupBox0_wca_ReferenceOffset_Buffer);
                        }
                    }
                }
                else if (constraintFields[i] == "Max")
                {
                    // Not taken for slot 3, for the same reason as the other named branches.
                    if (split != null)
                    {
                        if (_IsWizardChild == true)
                        {
                            String className = split[0] + @"_Setup";
                            DefaultLabel33_init_ReferenceOffset_Buffer = getWindowParent().retrieveFieldFirstLevel(className, split[1]) as BaseConfigParam;

                            if (DefaultLabel33_init_ReferenceOffset_Buffer != null)
                                DefaultLabel33_init_ReferenceOffset_Buffer.RegisterCallBacksForMax(udGroupBox0_wca_ReferenceOffset_Buffer);
                        }
                        else
                        {
                            DefaultLabel33_init_ReferenceOffset_Buffer = getWindowParent().retrieveFieldFirstLevel(split[0], split[1]) as BaseConfigParam;

                            if (DefaultLabel33_init_ReferenceOffset_Buffer != null)
                                DefaultLabel33_init_ReferenceOffset_Buffer.RegisterCallBacksForMax(udGroupBox0_wca_ReferenceOffset_Buffer);
                        }
                    }
                }
                else
                {
                    // Resolving "::" replaces the split left by slot 0, so any Min or Max slot
                    // placed right after this one would no longer see the reference offset path.
                    // Unlike slots 0 and 4, this slot makes no help keyword check.
                    split = Constants.resolve(strFields[i]);

                    // Whether the buffer control is bound depends on Constants.resolve giving two
                    // non-empty parts for "::". When it does not, the fallback finds an empty
                    // constraint word and this method sets nothing on the control.
                    if (split[0] != "" && split[0] != null && split[0] != string.Empty && split[1] != "" && split[1] != null && split[1] != string.Empty)
                    {
                        if (_IsWizardChild == true)
                        {
                            String className = split[0] + @"_Setup";
                            // Wizard lookup for the buffer slot, with _Setup appended to whatever
                            // class part "::" resolved to.
                            DefaultLabel33_init_ReferenceOffset_Buffer = getWindowParent().retrieveFieldFirstLevel(className, split[1]) as BaseConfigParam;
                            udGroupBox0_wca_ReferenceOffset_Buffer.AppClassName = className;
                            udGroupBox0_wca_ReferenceOffset_Buffer.AppFieldName = split[1];
                            if (DefaultLabel33_init_ReferenceOffset_Buffer != null)
                                DefaultLabel33_init_ReferenceOffset_Buffer.RegisterCallBacks(udGroupBox0_wca_ReferenceOffset_Buffer);
                        }
                        else
                        {
                            DefaultLabel33_init_ReferenceOffset_Buffer = getWindowParent().retrieveFieldFirstLevel(split[0], split[1]) as BaseConfigParam;
                            udGroupBox0_wca_ReferenceOffset_Buffer.AppClassName = split[0];
                            udGroupBox0_wca_ReferenceOffset_Buffer.AppFieldName = split[1];
                            if (DefaultLabel33_init_ReferenceOffset_Buffer != null)
                                DefaultLabel33_init_ReferenceOffset_Buffer.RegisterCallBacks(udGroupBox0_wca_ReferenceOffset_Buffer);
                        }

                    }
                    else
                        if (constraintFields[i] != "" && constraintFields[i] != string.Empty && constraintFields[i] != null)
                        udGroupBox0_wca_ReferenceOffset_Buffer.SetControlValue(null, constraintFields[i]);
                }
                // When no parameter is found for "::", this method gives the buffer control no
                // tooltip text.
                if (DefaultLabel33_init_ReferenceOffset_Buffer != null)
                {
                    udGroupBox0_wca_ReferenceOffset_Buffer.SetLongToolTipText(DefaultLabel33_init_ReferenceOffset_Buffer.LongTip);
                    udGroupBox0_wca_ReferenceOffset_Buffer.SetShortTipText(DefaultLabel33_init_ReferenceOffset_Buffer.ShortTip);
                }

                // Advances to slot 4, the TBO control, which starts the second group of three.
                i++;
                // The TBO label's caption is looked up by its StringId.
                udGroupBox0_st_wca_TBO.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_TBO.StringId);
                BaseConfigParam DefaultLabel33_init_TBO = null;
                // At i = 4 the word is empty, so this slot resolves its own path. That replaces
                // whatever slot 3 left in split before slots 5 and 6 read it.
                if (constraintFields[i] == "DefaultValue")
                {
                    // Not taken for slot 4. If it were, it would act on slot 3's "::" result,
                    // since slot 4 has not resolved yet.
                    if (split != null)
                    {
                        if (_IsWizardChild == true)
                        {
                            String className = split[0] + @"_Setup";
                            DefaultLabel33_init_TBO = getWindowParent().retrieveFieldFirstLevel(className, split[1]) as BaseConfigParam;

                            if (DefaultLabel33_init_TBO != null)
                                DefaultLabel33_init_TBO.RegisterCallBacksForDefault(udGroupBox0_wca_TBO);
                        }
                        else
                        {
                            DefaultLabel33_init_TBO = getWindowParent().retrieveFieldFirstLevel(split[0], split[1]) as BaseConfigParam;

                            if (DefaultLabel33_init_TBO != null)
                                DefaultLabel33_init_TBO.RegisterCallBacksForDefault(udGroupBox0_wca_TBO);
                        }
                    }
                }
                else if (constraintFields[i] == "Range")
                {
                    // Not taken for slot 4; the empty constraint word passes over every named
                    // branch.
                    if (split != null)
                    {
                        if (_IsWizardChild == true)
                        {
                            String className = split[0] + @"_Setup";
                            DefaultLabel33_init_TBO = getWindowParent().retrieveFieldFirstLevel(className, split[1]) as BaseConfigParam;

                            if (DefaultLabel33_init_TBO != null)
                                DefaultLabel33_init_TBO.RegisterCallBacksForRange(udGroupBox0_wca_TBO);
                        }
                        else
                        {
                            DefaultLabel33_init_TBO = getWindowParent().retrieveFieldFirstLevel(split[0], split[1]) as BaseConfigParam;

                            if (DefaultLabel33_init_TBO != null)
                                DefaultLabel33_init_TBO.RegisterCallBacksForRange(udGroupBox0_wca_TBO);
                        }
                    }
                }
                else if (constraintFields[i] == "Min")
                {
                    // Not taken for slot 4. A Min word here would bind TBO to the buffer slot's
                    // resolved pair.
                    if (split != null)
                    {
                        if (_IsWizardChild == true)
                        {
                            String className = split[0] + @"_Setup";
                            DefaultLabel33_init_TBO = getWindowParent().retrieveFieldFirstLevel(className, split[1]) as BaseConfigParam;

                            if (DefaultLabel33_init_TBO != null)
                                DefaultLabel33_init_TBO.RegisterCallBacksForMin(udGroupBox0_wca_TBO);
                        }
                        else
                        {
                            DefaultLabel33_init_TBO = getWindowParent().retrieveFieldFirstLevel(split[0], split[1]) as BaseConfigParam;

                            if (DefaultLabel33_init_TBO != null)
                                DefaultLabel33_init_TBO.RegisterCallBacksForMin(udGroupBox0_wca_TBO);
                        }
                    }
                }
                else if (constraintFields[i] == "Max")
                {
                    // Not taken for slot 4, for the same reason.
                    if (split != null)
                    {
                        if (_IsWizardChild == true)
                        {
                            String className = split[0] + @"_Setup";
                            DefaultLabel33_init_TBO = getWindowParent().retrieveFieldFirstLevel(className, split[1]) as BaseConfigParam;

                            if (DefaultLabel33_init_TBO != null)
                                DefaultLabel33_init_TBO.RegisterCallBacksForMax(udGroupBox0_wca_TBO);
                        }
                        else
                        {
                            DefaultLabel33_init_TBO = getWindowParent().retrieveFieldFirstLevel(split[0], split[1]) as BaseConfigParam;

                            if (DefaultLabel33_init_TBO != null)
                                DefaultLabel33_init_TBO.RegisterCallBacksForMax(udGroupBox0_wca_TBO);
                        }
                    }
                }
                else
                {
                    // Same control-type list as slot 0; a match registers the same help keyword
                    // again, with the same text.
                    if (udGroupBox0_wca_TBO.thisType == "DTMTallSle" || udGroupBox0_wca_TBO.thisType == "DTMSle_LongUnit" || udGroupBox0_wca_TBO.thisType == "DTMCombo" || udGroupBox0_wca_TBO.thisType == "DTMComboLong" || udGroupBox0_wca_TBO.thisType == "DTMSle" || udGroupBox0_wca_TBO.thisType == "DTMComboWithUnit" || udGroupBox0_wca_TBO.thisType == "DTMSle_Density" || udGroupBox0_wca_TBO.thisType == "DTMSle_LongUnit" || udGroupBox0_wca_TBO.thisType == "DTMSleApplicationMode" || udGroupBox0_wca_TBO.thisType == "DTMTallCombo" || udGroupBox0_wca_TBO.thisType == "DTMTallSle_LongUnit")
                    {
                        getWindowParent().SetHelpKeyword(this, GlobalHashTable.GetString(_ScreenTitle));
                    }
                    // Resolves ConfigData::TBO. Slots 5 and 6 reuse this result, so this slot must
                    // stay the ordinary slot just ahead of them.
                    split = Constants.resolve(strFields[i]);

                    // If either part is empty or null, TBO is left unbound, and slots 5 and 6
                    // still run their lookups with these same parts.
                    if (split[0] != "" && split[0] != null && split[0] != string.Empty && split[1] != "" && split[1] != null && split[1] != string.Empty)
                    {
                        if (_IsWizardChild == true)
                        {
                            String className = split[0] + @"_Setup";
                            // For a pair of ConfigData and TBO in wizard mode, the lookup is on
                            // ConfigData_Setup. The control records ConfigData_Setup as
                            // AppClassName and TBO as AppFieldName.
                            DefaultLabel33_init_TBO = getWindowParent().retrieveFieldFirstLevel(className, split[1]) as BaseConfigParam;
                            udGroupBox0_wca_TBO.AppClassName = className;
                            udGroupBox0_wca_TBO.AppFieldName = split[1];
                            if (DefaultLabel33_init_TBO != null)
                                DefaultLabel33_init_TBO.RegisterCallBacks(udGroupBox0_wca_TBO);
                        }
                        else
                        {
                            // Non-wizard mode stores ConfigData, not the suffixed name, as
                            // AppClassName for the same pair.
                            DefaultLabel33_init_TBO = getWindowParent().retrieveFieldFirstLevel(split[0], split[1]) as BaseConfigParam;
                            udGroupBox0_wca_TBO.AppClassName = split[0];
                            udGroupBox0_wca_TBO.AppFieldName = split[1];
                            if (DefaultLabel33_init_TBO != null)
                                DefaultLabel33_init_TBO.RegisterCallBacks(udGroupBox0_wca_TBO);
                        }

                    }
                    else
                        if (constraintFields[i] != "" && constraintFields[i] != string.Empty && constraintFields[i] != null)
                        udGroupBox0_wca_TBO.SetControlValue(null, constraintFields[i]);
                }
                // TBO's tooltips are set only when the TBO parameter was found.
                if (DefaultLabel33_init_TBO != null)
                {
                    udGroupBox0_wca_TBO.SetLongToolTipText(DefaultLabel33_init_TBO.LongTip);
                    udGroupBox0_wca_TBO.SetShortTipText(DefaultLabel33_init_TBO.ShortTip);
                }

                // Advances to slot 5, the from control of TBO.
                i++;
                // The TBO from label's caption is looked up by its StringId.
                udGroupBox0_st_wca_TBO_from.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_TBO_from.StringId);
                BaseConfigParam DefaultLabel33_init_TBO_from = null;
                // At i = 5 the word is Min, and split now holds slot 4's TBO result.
                if (constraintFields[i] == "DefaultValue")
                {
                    // Not taken for slot 5; the table gives it Min.
                    if (split != null)
                    {
                        if (_IsWizardChild == true)
                        {
                            String className = split[0] + @"_Setup";
                            DefaultLabel33_init_TBO_from = getWindowParent().retrieveFieldFirstLevel(className, split[1]) as BaseConfigParam;

                            if (DefaultLabel33_init_TBO_from != null)
                                DefaultLabel33_init_TBO_from.RegisterCallBacksForDefault(udGroupBox0_wca_TBO_from);
                        }
                        else
                        {
                            DefaultLabel33_init_TBO_from = getWindowParent().retrieveFieldFirstLevel(split[0], split[1]) as BaseConfigParam;

                            if (DefaultLabel33_init_TBO_from != null)
                                DefaultLabel33_init_TBO_from.RegisterCallBacksForDefault(udGroupBox0_wca_TBO_from);
                        }
                    }
                }
                else if (constraintFields[i] == "Range")
                {
                    // Not taken for slot 5. A Range word would bind range callbacks to the TBO
                    // field instead.
                    if (split != null)
                    {
                        if (_IsWizardChild == true)
                        {
                            String className = split[0] + @"_Setup";
                            DefaultLabel33_init_TBO_from = getWindowParent().retrieveFieldFirstLevel(className, split[1]) as BaseConfigParam;

                            if (DefaultLabel33_init_TBO_from != null)
                                DefaultLabel33_init_TBO_from.RegisterCallBacksForRange(udGroupBox0_wca_TBO_from);
                        }
                        else
                        {
                            DefaultLabel33_init_TBO_from = getWindowParent().retrieveFieldFirstLevel(split[0], split[1]) as BaseConfigParam;

                            if (DefaultLabel33_init_TBO_from != null)
                                DefaultLabel33_init_TBO_from.RegisterCallBacksForRange(udGroupBox0_wca_TBO_from);
                        }
                    }
                }
                else if (constraintFields[i] == "Min")
                {
                    // Taken for slot 5. It registers the TBO from control through
                    // RegisterCallBacksForMin on the TBO field, without setting AppClassName or
                    // AppFieldName on it.
                    if (split != null)
                    {
                        if (_IsWizardChild == true)
                        {
                            String className = split[0] + @"_Setup";
                            DefaultLabel33_init_TBO_from = getWindowParent().retrieveFieldFirstLevel(className, split[1]) as BaseConfigParam;

                            if (DefaultLabel33_init_TBO_from != null)
                                DefaultLabel33_init_TBO_from.RegisterCallBacksForMin(udGroupBox0_wca_TBO_from);
                        }
                        else
                        {
                            // Non-wizard lookup of the same pair slot 4 resolved, using the plain
                            // class name.
                            DefaultLabel33_init_TBO_from = getWindowParent().retrieveFieldFirstLevel(split[0], split[1]) as BaseConfigParam;

                            if (DefaultLabel33_init_TBO_from != null)
                                DefaultLabel33_init_TBO_from.RegisterCallBacksForMin(udGroupBox0_wca_TBO_from);
                        }
                    }
                }
                else if (constraintFields[i] == "Max")
                {
                    // Not taken for slot 5; Max is reserved for slot 6.
                    if (split != null)
                    {
                        if (_IsWizardChild == true)
                        {
                            String className = split[0] + @"_Setup";
                            DefaultLabel33_init_TBO_from = getWindowParent().retrieveFieldFirstLevel(className, split[1]) as BaseConfigParam;

                            if (DefaultLabel33_init_TBO_from != null)
                                DefaultLabel33_init_TBO_from.RegisterCallBacksForMax(udGroupBox0_wca_TBO_from);
                        }
                        else
                        {
                            DefaultLabel33_init_TBO_from = getWindowParent().retrieveFieldFirstLevel(split[0], split[1]) as BaseConfigParam;

                            if (DefaultLabel33_init_TBO_from != null)
                                DefaultLabel33_init_TBO_from.RegisterCallBacksForMax(udGroupBox0_wca_TBO_from);
                        }
                    }
                }
                else
                {
                    if (udGroupBox0_wca_TBO_from.thisType == "DTMTallSle" || udGroupBox0_wca_TBO_from.thisType == "DTMSle_LongUnit" || udGroupBox0_wca_TBO_from.thisType == "DTMCombo" || udGroupBox0_wca_TBO_from.thisType == "DTMComboLong" || udGroupBox0_wca_TBO_from.thisType == "DTMSle" || udGroupBox0_wca_TBO_from.thisType == "DTMComboWithUnit" || udGroupBox0_wca_TBO_from.thisType == "DTMSle_Density" || udGroupBox0_wca_TBO_from.thisType == "DTMSle_LongUnit" || udGroupBox0_wca_TBO_from.thisType == "DTMSleApplicationMode" || udGroupBox0_wca_TBO_from.thisType == "DTMTallCombo" || udGroupBox0_wca_TBO_from.thisType == "DTMTallSle_LongUnit")
                    {
                        getWindowParent().SetHelpKeyword(this, GlobalHashTable.GetString(_ScreenTitle));
                    }
                    split = Constants.resolve(strFields[i]);

                    if (split[0] != "" && split[0] != null && split[0] != string.Empty && split[1] != "" && split[1] != null && split[1] != string.Empty)
                    {
                        if (_IsWizardChild == true)
                        {
                            String className = split[0] + @"_Setup";
                            DefaultLabel33_init_TBO_from = getWindowParent().retrieveFieldFirstLevel(className, split[1]) as BaseConfigParam;
                            udGroupBox0_wca_TBO_from.AppClassName = className;
                            udGroupBox0_wca_TBO_from.AppFieldName = split[1];
                            if (DefaultLabel33_init_TBO_from != null)
                                DefaultLabel33_init_TBO_from.RegisterCallBacks(udGroupBox0_wca_TBO_from);
                        }
                        else
                        {
                            DefaultLabel33_init_TBO_from = getWindowParent().retrieveFieldFirstLevel(split[0], split[1]) as BaseConfigParam;
                            udGroupBox0_wca_TBO_from.AppClassName = split[0];
                            udGroupBox0_wca_TBO_from.AppFieldName = split[1];
                            if (DefaultLabel33_init_TBO_from != null)
                                DefaultLabel33_init_TBO_from.RegisterCallBacks(udGroupBox0_wca_TBO_from);
                        }

                    }
                    else
                        if (constraintFields[i] != "" && constraintFields[i] != string.Empty && constraintFields[i] != null)
                        udGroupBox0_wca_TBO_from.SetControlValue(null, constraintFields[i]);
                }
                // The TBO from control shows TBO's own LongTip and ShortTip, because it looked up
                // the same field.
                if (DefaultLabel33_init_TBO_from != null)
                {
                    udGroupBox0_wca_TBO_from.SetLongToolTipText(DefaultLabel33_init_TBO_from.LongTip);
                    udGroupBox0_wca_TBO_from.SetShortTipText(DefaultLabel33_init_TBO_from.ShortTip);
                }

                // Advances to slot 6, the TBO to control and the last slot.
                i++;
                // The TBO to label's caption is looked up by its StringId.
                udGroupBox0_st_wca_TBO_to.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_TBO_to.StringId);
                BaseConfigParam DefaultLabel33_init_TBO_to = null;
                // At i = 6 the word is Max. split is still slot 4's result, because slot 5 did not
                // reassign it.
                if (constraintFields[i] == "DefaultValue")
                {
                    // Not taken for slot 6; the table gives it Max.
                    if (split != null)
                    {
                        if (_IsWizardChild == true)
                        {
                            String className = split[0] + @"_Setup";
                            DefaultLabel33_init_TBO_to = getWindowParent().retrieveFieldFirstLevel(className, split[1]) as BaseConfigParam;

                            if (DefaultLabel33_init_TBO_to != null)
                                DefaultLabel33_init_TBO_to.RegisterCallBacksForDefault(udGroupBox0_wca_TBO_to);
                        }
                        else
                        {
                            DefaultLabel33_init_TBO_to = getWindowParent().retrieveFieldFirstLevel(split[0], split[1]) as BaseConfigParam;

                            if (DefaultLabel33_init_TBO_to != null)
                                DefaultLabel33_init_TBO_to.RegisterCallBacksForDefault(udGroupBox0_wca_TBO_to);
                        }
                    }
                }
                else if (constraintFields[i] == "Range")
                {
                    // Not taken for slot 6. A Range word here would also have used slot 4's TBO
                    // pair.
                    if (split != null)
                    {
                        if (_IsWizardChild == true)
                        {
                            String className = split[0] + @"_Setup";
                            DefaultLabel33_init_TBO_to = getWindowParent().retrieveFieldFirstLevel(className, split[1]) as BaseConfigParam;

                            if (DefaultLabel33_init_TBO_to != null)
                                DefaultLabel33_init_TBO_to.RegisterCallBacksForRange(udGroupBox0_wca_TBO_to);
                        }
                        else
                        {
                            DefaultLabel33_init_TBO_to = getWindowParent().retrieveFieldFirstLevel(split[0], split[1]) as BaseConfigParam;

                            if (DefaultLabel33_init_TBO_to != null)
                                DefaultLabel33_init_TBO_to.RegisterCallBacksForRange(udGroupBox0_wca_TBO_to);
                        }
                    }
                }
                else if (constraintFields[i] == "Min")
                {
                    // Not taken for slot 6; Min belongs to slot 5.
                    if (split != null)
                    {
                        if (_IsWizardChild == true)
                        {
                            String className = split[0] + @"_Setup";
                            DefaultLabel33_init_TBO_to = getWindowParent().retrieveFieldFirstLevel(className, split[1]) as BaseConfigParam;

                            if (DefaultLabel33_init_TBO_to != null)
                                DefaultLabel33_init_TBO_to.RegisterCallBacksForMin(udGroupBox0_wca_TBO_to);
                        }
                        else
                        {
                            DefaultLabel33_init_TBO_to = getWindowParent().retrieveFieldFirstLevel(split[0], split[1]) as BaseConfigParam;

                            if (DefaultLabel33_init_TBO_to != null)
                                DefaultLabel33_init_TBO_to.RegisterCallBacksForMin(udGroupBox0_wca_TBO_to);
                        }
                    }
                }
                else if (constraintFields[i] == "Max")
                {
                    // Taken for slot 6. It registers Max callbacks on the TBO to control from the
                    // TBO field.
                    if (split != null)
                    {
                        if (_IsWizardChild == true)
                        {
                            String className = split[0] + @"_Setup";
                            DefaultLabel33_init_TBO_to = getWindowParent().retrieveFieldFirstLevel(className, split[1]) as BaseConfigParam;

                            if (DefaultLabel33_init_TBO_to != null)
                                DefaultLabel33_init_TBO_to.RegisterCallBacksForMax(udGroupBox0_wca_TBO_to);
                        }
                        else
                        {
                            // Non-wizard variant: same TBO pair, plain class name.
                            DefaultLabel33_init_TBO_to = getWindowParent().retrieveFieldFirstLevel(split[0], split[1]) as BaseConfigParam;

                            if (DefaultLabel33_init_TBO_to != null)
                                DefaultLabel33_init_TBO_to.RegisterCallBacksForMax(udGroupBox0_wca_TBO_to);
                        }
                    }
                }
                else
                {
                    if (udGroupBox0_wca_TBO_to.thisType == "DTMTallSle" || udGroupBox0_wca_TBO_to.thisType == "DTMSle_LongUnit" || udGroupBox0_wca_TBO_to.thisType == "DTMCombo" || udGroupBox0_wca_TBO_to.thisType == "DTMComboLong" || udGroupBox0_wca_TBO_to.thisType == "DTMSle" || udGroupBox0_wca_TBO_to.thisType == "DTMComboWithUnit" || udGroupBox0_wca_TBO_to.thisType == "DTMSle_Density" || udGroupBox0_wca_TBO_to.thisType == "DTMSle_LongUnit" || udGroupBox0_wca_TBO_to.thisType == "DTMSleApplicationMode" || udGroupBox0_wca_TBO_to.thisType == "DTMTallCombo" || udGroupBox0_wca_TBO_to.thisType == "DTMTallSle_LongUnit")
                    {
                        getWindowParent().SetHelpKeyword(this, GlobalHashTable.GetString(_ScreenTitle));
                    }
                    split = Constants.resolve(strFields[i]);

                    if (split[0] != "" && split[0] != null && split[0] != string.Empty && split[1] != "" && split[1] != null && split[1] != string.Empty)
                    {
                        if (_IsWizardChild == true)
                        {
                            String className = split[0] + @"_Setup";
                            DefaultLabel33_init_TBO_to = getWindowParent().retrieveFieldFirstLevel(className, split[1]) as BaseConfigParam;
                            udGroupBox0_wca_TBO_to.AppClassName = className;
                            udGroupBox0_wca_TBO_to.AppFieldName = split[1];
                            if (DefaultLabel33_init_TBO_to != null)
                                DefaultLabel33_init_TBO_to.RegisterCallBacks(udGroupBox0_wca_TBO_to);
                        }
                        else
                        {
                            DefaultLabel33_init_TBO_to = getWindowParent().retrieveFieldFirstLevel(split[0], split[1]) as BaseConfigParam;
                            udGroupBox0_wca_TBO_to.AppClassName = split[0];
                            udGroupBox0_wca_TBO_to.AppFieldName = split[1];
                            if (DefaultLabel33_init_TBO_to != null)
                                DefaultLabel33_init_TBO_to.RegisterCallBacks(udGroupBox0_wca_TBO_to);
                        }

                    }
                    else
                        if (constraintFields[i] != "" && constraintFields[i] != string.Empty && constraintFields[i] != null)
                        udGroupBox0_wca_TBO_to.SetControlValue(null, constraintFields[i]);
                }
                // As with the reference offset group, all three TBO controls get the same tooltip
                // text when the TBO parameter is found.
                if (DefaultLabel33_init_TBO_to != null)
                {
                    udGroupBox0_wca_TBO_to.SetLongToolTipText(DefaultLabel33_init_TBO_to.LongTip);
                    udGroupBox0_wca_TBO_to.SetShortTipText(DefaultLabel33_init_TBO_to.ShortTip);
                }

                // Leaves i at 7, one past the last table entry, and nothing reads it afterwards. A
                // new slot block added here would need an eighth entry in both tables.
                i++;
            }
            // Runs after all the bindings above, and also when there is no parent window, so it
            // acts on the controls as they stand at the end of this method.
            UpdateForUserLevel();
        }

        #endregion
    }
}
