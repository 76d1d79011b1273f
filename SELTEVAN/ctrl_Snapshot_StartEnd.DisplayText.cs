/*
 * Refreshes six controls of the snapshot start and end screen: their captions, their bindings to
 * configuration parameters, their callbacks and their tooltips. UpdateDisplayText drops earlier
 * registrations and then walks two parallel six-element arrays, sources and rules, with one shared
 * index i. Each block handles one control, in array order. A block whose rule is empty resolves
 * its own source into a class and field, records them on its control and registers full callbacks.
 * A Min or Max block reuses the pair left in the shared resolved variable by the block before it,
 * so the order of the blocks matters.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
using Jigfdt.Fdt100;

using com.obdavio.dtmgen.DTMOm;
using com.obdavio.dtmgen.csguilib;


namespace SELTEVAN
{
    public partial class ctrl_Snapshot_StartEnd : UdBase
    {
        /// <summary>
        /// Overrides the UdBase display refresh and rebuilds every binding on each call. All
        /// binding work runs only when a parent window exists, because every lookup and every help
        /// keyword call goes through that window. Without a parent, only the user-level update at
        /// the end runs.
        /// </summary>
        public override void UpdateDisplayText()
        {
            // This check guards only the entry into the binding work. Every lookup below calls
            // getWindowParent again instead of keeping the result, so the binding relies on the
            // parent staying non-null for the rest of the method.
            if (getWindowParent() != null)
            {
                // Clear cross references
                UnRegisterCallBacks();

                // i indexes sources and rules together. It is set to 0 again before the first
                // block and raised by one at the end of each of the six blocks, so block k reads
                // element k of both arrays. Blocks must stay in the same order as the array
                // entries.
                int i = 0;
                #region eachgroup
                #region groups
                {
                    // One entry per control, in block order. Only blocks whose rule is empty call
                    // Constants.resolve, so the entries at indices 0 and 3 are the ones resolved.
                    // The :: entries at 1, 2, 4 and 5 keep those positions aligned with their
                    // rules.
                    String[] sources = { "ConfigData::SnapshotStart", "::", "::",
                                     "ConfigData::SnapshotEnd", "::", "::"
                                   };
                    // Selects the branch each block takes. Index 0 is empty, so the start control
                    // resolves and binds its own field. Index 1 (Min) attaches the from control to
                    // that same start pair, and index 2 (Max) does the same for the to control.
                    // Index 3 is empty again, so resolved switches to the end pair for indices 4
                    // (Min) and 5 (Max). Each block also has DefaultValue and Range branches, but
                    // no entry here selects them.
                    String[] rules = { "",
                                   "Min",
                                   "Max",
                                   "",
                                   "Min",
                                   "Max"
                                 };

                    // Retrieve group box string id from hashtable and display it.
                    i = 0;
                    // Shared by all six blocks, and it carries the most recently resolved class
                    // and field pair forward. It starts null, so a named rule in the first block
                    // would find nothing to reuse. Because rules[0] is empty, the first block
                    // fills it instead.
                    String[] resolved = null;
                    // Holds the parameter found for the current block. Its value after the
                    // branches decides whether that block's control gets tooltips.
                    BaseConfigParam baseConfigParam = null;
                    // The caption is set before any binding. The label text therefore updates even
                    // when the parameter lookup further down finds nothing.
                    udGroupBox0_st_wca_SnapshotStart.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_SnapshotStart.StringId);
                    // Reset at the start of every block so the tooltip step at the end of the
                    // block reacts only to this block's own lookup, never to a parameter left over
                    // from an earlier block.
                    baseConfigParam = null;

                    // The rule tests are exact, case-sensitive string equality. A rule spelled
                    // differently, such as min, falls through to the final else and is handled
                    // there like an empty rule: the block resolves its own source.
                    if (rules[i] == "DefaultValue")
                    {
                        // A DefaultValue rule binds against the pair resolved by an earlier block.
                        // In this first block resolved is still null here, so the branch registers
                        // nothing and leaves the control without a parameter.
                        if (resolved != null)
                        {
                            // _IsWizardChild switches the lookup to a class whose name is the
                            // resolved class part with _Setup appended. The field name is the same
                            // in both cases.
                            if (_IsWizardChild)
                            {
                                // If element 0 of resolved were ConfigData, file_name would be
                                // ConfigData_Setup, and the field in element 1 would be looked up
                                // in that class.
                                string file_name = resolved[0] + "_Setup";
                                // The explicit cast passes a null result through to the check
                                // below. A returned object that is neither null nor a
                                // BaseConfigParam makes the cast throw an InvalidCastException.
                                baseConfigParam = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(file_name, resolved[1]);
                                if (baseConfigParam != null)
                                    baseConfigParam.RegisterCallBacksForDefault(udGroupBox0_wca_SnapshotStart);
                            }
                            else
                            {
                                // Outside a wizard the class part is used unchanged, so the lookup
                                // uses the same class name that an empty-rule block records as
                                // AppClassName.
                                baseConfigParam = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(resolved[0], resolved[1]);
                                if (baseConfigParam != null)
                                    baseConfigParam.RegisterCallBacksForDefault(udGroupBox0_wca_SnapshotStart);
                            }
                        }
                    }
                    else if (rules[i] == "Range")
                    {
                        // Range works like DefaultValue, Min and Max: it registers against the
                        // pair already in resolved and does not set AppClassName or AppFieldName.
                        // The control therefore keeps whatever class and field names it had
                        // before.
                        if (resolved != null)
                        {
                            // The same wizard switch as in the other branches. The callback
                            // variant differs per branch, but the class lookup is built the same
                            // way.
                            if (_IsWizardChild)
                            {
                                string file_name = resolved[0] + "_Setup";
                                baseConfigParam = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(file_name, resolved[1]);
                                if (baseConfigParam != null)
                                    baseConfigParam.RegisterCallBacksForRange(udGroupBox0_wca_SnapshotStart);
                            }
                            else
                            {
                                baseConfigParam = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(resolved[0], resolved[1]);
                                if (baseConfigParam != null)
                                    baseConfigParam.RegisterCallBacksForRange(udGroupBox0_wca_SnapshotStart);
                            }
                        }
                    }
                    else if (rules[i] == "Min")
                    {
                        // In this first block a Min rule would find resolved still null and
                        // register nothing. Min takes effect only in a later block, after an
                        // empty-rule block has resolved a pair.
                        if (resolved != null)
                        {
                            if (_IsWizardChild)
                            {
                                string file_name = resolved[0] + "_Setup";
                                baseConfigParam = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(file_name, resolved[1]);
                                // RegisterCallBacksForMin passes this block's control to the
                                // parameter without making it the control's own field. Only the
                                // final else assigns AppClassName and AppFieldName.
                                if (baseConfigParam != null)
                                    baseConfigParam.RegisterCallBacksForMin(udGroupBox0_wca_SnapshotStart);
                            }
                            else
                            {
                                baseConfigParam = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(resolved[0], resolved[1]);
                                if (baseConfigParam != null)
                                    baseConfigParam.RegisterCallBacksForMin(udGroupBox0_wca_SnapshotStart);
                            }
                        }
                    }
                    else if (rules[i] == "Max")
                    {
                        // As with Min, a Max rule in the first block has no resolved pair yet and
                        // leaves the start control unbound.
                        if (resolved != null)
                        {
                            if (_IsWizardChild)
                            {
                                string file_name = resolved[0] + "_Setup";
                                baseConfigParam = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(file_name, resolved[1]);
                                if (baseConfigParam != null)
                                    baseConfigParam.RegisterCallBacksForMax(udGroupBox0_wca_SnapshotStart);
                            }
                            else
                            {
                                baseConfigParam = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(resolved[0], resolved[1]);
                                if (baseConfigParam != null)
                                    baseConfigParam.RegisterCallBacksForMax(udGroupBox0_wca_SnapshotStart);
                            }
                        }
                    }
                    else
                    {
                        // Only the SetHelpKeyword call depends on this type list. The if has no
                        // braces, so it ends after that single statement, and the resolve call
                        // below runs whatever thisType holds.
                        if (udGroupBox0_wca_SnapshotStart.thisType == "DTMTallSle" ||
                            udGroupBox0_wca_SnapshotStart.thisType == "DTMSle_LongUnit" ||
                            udGroupBox0_wca_SnapshotStart.thisType == "DTMCombo" ||
                            udGroupBox0_wca_SnapshotStart.thisType == "DTMComboLong" ||
                            udGroupBox0_wca_SnapshotStart.thisType == "DTMSle" ||
                            udGroupBox0_wca_SnapshotStart.thisType == "DTMComboWithUnit" ||
                            udGroupBox0_wca_SnapshotStart.thisType == "DTMSle_Density" ||
                            udGroupBox0_wca_SnapshotStart.thisType == "DTMSle_LongUnit" ||
                            udGroupBox0_wca_SnapshotStart.thisType == "DTMSleApplicationMode" ||
                            udGroupBox0_wca_SnapshotStart.thisType == "DTMTallCombo" ||
                            udGroupBox0_wca_SnapshotStart.thisType == "DTMTallSle_LongUnit")

                            getWindowParent().SetHelpKeyword(this, GlobalHashTable.GetString(_ScreenTitle));
                            // Reached by every block whose rule matched none of the four names.
                            // The code treats element 0 of the result as a class name and element
                            // 1 as a field name. The new array replaces resolved, so the following
                            // Min and Max blocks reuse this pair.
                            resolved = Constants.resolve(sources[i]);
                        // Both parts must be non-null and non-empty before anything binds. The
                        // tests against "" and string.Empty compare the same value. A null element
                        // is unequal to "" and then fails the null test, so the whole condition is
                        // false.
                        if (resolved[0] != "" && resolved[0] != null && resolved[0] != string.Empty &&
                            resolved[1] != "" && resolved[1] != null && resolved[1] != string.Empty)
                        {
                            // Both paths record the names they looked up on the control, so
                            // AppClassName always matches the class used for
                            // retrieveFieldFirstLevel.
                            if (_IsWizardChild)
                            {
                                string file_name = resolved[0] + "_Setup";
                                baseConfigParam = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(file_name, resolved[1]);
                                // In a wizard the control records the _Setup class name, not the
                                // plain resolved class part.
                                udGroupBox0_wca_SnapshotStart.AppClassName = file_name;
                                udGroupBox0_wca_SnapshotStart.AppFieldName = resolved[1];
                                // AppClassName and AppFieldName are set before this check. The
                                // control therefore records the intended class and field even when
                                // the lookup returns null and no callbacks are registered.
                                if (baseConfigParam != null)
                                    baseConfigParam.RegisterCallBacks(udGroupBox0_wca_SnapshotStart);
                            }
                            else
                            {
                                // The non-wizard path binds the start control directly to the
                                // resolved class and field, for example the pair from
                                // ConfigData::SnapshotStart at index 0.
                                baseConfigParam = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(resolved[0], resolved[1]);
                                udGroupBox0_wca_SnapshotStart.AppClassName = resolved[0];
                                udGroupBox0_wca_SnapshotStart.AppFieldName = resolved[1];
                                if (baseConfigParam != null)
                                    baseConfigParam.RegisterCallBacks(udGroupBox0_wca_SnapshotStart);
                            }
                        }
                        else if (((rules[i] != "") && (rules[i] != string.Empty) && (rules[i] != null)))
                        {
                            // Reached when resolution left an empty or null class or field part.
                            // With an empty rule, as at indices 0 and 3, the condition is false
                            // and nothing is written. A non-empty rule that matched none of the
                            // four names is passed here as the value, with null as the first
                            // argument.
                            udGroupBox0_wca_SnapshotStart.SetControlValue(null, rules[i]);
                        }
                    }
                    // Tooltips are copied only when a parameter was found. An unbound control
                    // keeps whatever long and short tips it already had.
                    if (baseConfigParam != null)
                    {
                        udGroupBox0_wca_SnapshotStart.SetLongToolTipText(baseConfigParam.LongTip);
                        udGroupBox0_wca_SnapshotStart.SetShortTipText(baseConfigParam.ShortTip);
                    }
                    // Moves to index 1. The from block that follows reads rules[1], which is Min,
                    // so it does not resolve a source of its own.
                    ++i;
                    #endregion groups

                    #region from
                    // Retrieve group box string id from hashtable and display it.
                    udGroupBox0_st_wca_SnapshotStart_from.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_SnapshotStart_from.StringId);
                    // i is 1 here. Because rules[1] is Min, the Min branch below is the one that
                    // runs, using the pair the start block left in resolved.
                    baseConfigParam = null;

                    // Not selected by rules[1]. If it were, a DefaultValue rule here would
                    // register against the start pair, because resolved still holds it.
                    if (rules[i] == "DefaultValue")
                    {
                        if (resolved != null)
                        {
                            if (_IsWizardChild)
                            {
                                string file_name = resolved[0] + "_Setup";
                                baseConfigParam = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(file_name, resolved[1]);
                                if (baseConfigParam != null)
                                    baseConfigParam.RegisterCallBacksForDefault(udGroupBox0_wca_SnapshotStart_from);
                            }
                            else
                            {
                                baseConfigParam = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(resolved[0], resolved[1]);
                                if (baseConfigParam != null)
                                    baseConfigParam.RegisterCallBacksForDefault(udGroupBox0_wca_SnapshotStart_from);
                            }
                        }
                    }
                    else if (rules[i] == "Range")
                    {
                        // Range would also reuse the start pair here. It is not selected by the
                        // current rules.
                        if (resolved != null)
                        {
                            if (_IsWizardChild)
                            {
                                string file_name = resolved[0] + "_Setup";
                                baseConfigParam = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(file_name, resolved[1]);
                                if (baseConfigParam != null)
                                    baseConfigParam.RegisterCallBacksForRange(udGroupBox0_wca_SnapshotStart_from);
                            }
                            else
                            {
                                baseConfigParam = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(resolved[0], resolved[1]);
                                if (baseConfigParam != null)
                                    baseConfigParam.RegisterCallBacksForRange(udGroupBox0_wca_SnapshotStart_from);
                            }
                        }
                    }
                    else if (rules[i] == "Min")
                    {
                        // The branch taken for i = 1. resolved is non-null here because rules[0]
                        // is empty, which sends the start block through Constants.resolve first.
                        if (resolved != null)
                        {
                            if (_IsWizardChild)
                            {
                                // In a wizard the minimum callbacks attach to the _Setup class.
                                // That is the same class name the start control recorded as
                                // AppClassName in the wizard case.
                                string file_name = resolved[0] + "_Setup";
                                baseConfigParam = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(file_name, resolved[1]);
                                // The from control is registered against the start field through
                                // RegisterCallBacksForMin. This branch does not set the from
                                // control's AppClassName or AppFieldName.
                                if (baseConfigParam != null)
                                    baseConfigParam.RegisterCallBacksForMin(udGroupBox0_wca_SnapshotStart_from);
                            }
                            else
                            {
                                // Outside a wizard the lookup uses the same class and field that
                                // the start control bound to, so both controls refer to one
                                // configuration field.
                                baseConfigParam = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(resolved[0], resolved[1]);
                                if (baseConfigParam != null)
                                    baseConfigParam.RegisterCallBacksForMin(udGroupBox0_wca_SnapshotStart_from);
                            }
                        }
                    }
                    else if (rules[i] == "Max")
                    {
                        if (resolved != null)
                        {
                            if (_IsWizardChild)
                            {
                                string file_name = resolved[0] + "_Setup";
                                baseConfigParam = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(file_name, resolved[1]);
                                if (baseConfigParam != null)
                                    baseConfigParam.RegisterCallBacksForMax(udGroupBox0_wca_SnapshotStart_from);
                            }
                            else
                            {
                                baseConfigParam = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(resolved[0], resolved[1]);
                                if (baseConfigParam != null)
                                    baseConfigParam.RegisterCallBacksForMax(udGroupBox0_wca_SnapshotStart_from);
                            }
                        }
                    }
                    else
                    {
                        // Each matching control triggers the same call, because SetHelpKeyword is
                        // passed this and the screen title rather than the field control. Repeated
                        // matches across blocks therefore set the same keyword each time.
                        if (udGroupBox0_wca_SnapshotStart_from.thisType == "DTMTallSle" ||
                            udGroupBox0_wca_SnapshotStart_from.thisType == "DTMSle_LongUnit" ||
                            udGroupBox0_wca_SnapshotStart_from.thisType == "DTMCombo" ||
                            udGroupBox0_wca_SnapshotStart_from.thisType == "DTMComboLong" ||
                            udGroupBox0_wca_SnapshotStart_from.thisType == "DTMSle" ||
                            udGroupBox0_wca_SnapshotStart_from.thisType == "DTMComboWithUnit" ||
                            udGroupBox0_wca_SnapshotStart_from.thisType == "DTMSle_Density" ||
                            udGroupBox0_wca_SnapshotStart_from.thisType == "DTMSle_LongUnit" ||
                            udGroupBox0_wca_SnapshotStart_from.thisType == "DTMSleApplicationMode" ||
                            udGroupBox0_wca_SnapshotStart_from.thisType == "DTMTallCombo" ||
                            udGroupBox0_wca_SnapshotStart_from.thisType == "DTMTallSle_LongUnit")

                            getWindowParent().SetHelpKeyword(this, GlobalHashTable.GetString(_ScreenTitle));
                        // Reached only if rules[1] were empty or unrecognised. sources[1] holds
                        // ::, and whatever resolve returns for it must pass the same emptiness
                        // test before anything binds.
                        resolved = Constants.resolve(sources[i]);
                        if (resolved[0] != "" && resolved[0] != null && resolved[0] != string.Empty &&
                            resolved[1] != "" && resolved[1] != null && resolved[1] != string.Empty)
                        {
                            if (_IsWizardChild)
                            {
                                string file_name = resolved[0] + "_Setup";
                                baseConfigParam = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(file_name, resolved[1]);
                                // If this path ran, the from control would record a class and
                                // field of its own instead of sharing the start field.
                                udGroupBox0_wca_SnapshotStart_from.AppClassName = file_name;
                                udGroupBox0_wca_SnapshotStart_from.AppFieldName = resolved[1];
                                if (baseConfigParam != null)
                                    baseConfigParam.RegisterCallBacks(udGroupBox0_wca_SnapshotStart_from);
                            }
                            else
                            {
                                baseConfigParam = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(resolved[0], resolved[1]);
                                udGroupBox0_wca_SnapshotStart_from.AppClassName = resolved[0];
                                udGroupBox0_wca_SnapshotStart_from.AppFieldName = resolved[1];
                                if (baseConfigParam != null)
                                    baseConfigParam.RegisterCallBacks(udGroupBox0_wca_SnapshotStart_from);
                            }
                        }
                        else if (((rules[i] != "") && (rules[i] != string.Empty) && (rules[i] != null)))
                        {
                            // Applies the rule text as a value only when a non-empty, unrecognised
                            // rule reached this else and resolution failed.
                            udGroupBox0_wca_SnapshotStart_from.SetControlValue(null, rules[i]);
                        }
                    }
                    // With the Min branch taken, these tips come from the start field's parameter.
                    // The from control therefore shows the same long and short tips as the start
                    // control.
                    if (baseConfigParam != null)
                    {
                        udGroupBox0_wca_SnapshotStart_from.SetLongToolTipText(baseConfigParam.LongTip);
                        udGroupBox0_wca_SnapshotStart_from.SetShortTipText(baseConfigParam.ShortTip);
                    }
                    // Moves to index 2, the to control, whose rule is Max.
                    ++i;
                    #endregion from

                    #region to
                    // Retrieve group box string id from hashtable and display it.
                    udGroupBox0_st_wca_SnapshotStart_to.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_SnapshotStart_to.StringId);
                    // i is 2. rules[2] is Max, so this block takes the Max branch and uses the
                    // same resolved pair as the from block.
                    baseConfigParam = null;

                    // DefaultValue is not selected at index 2. If it were, it would still bind to
                    // the start pair.
                    if (rules[i] == "DefaultValue")
                    {
                        if (resolved != null)
                        {
                            if (_IsWizardChild)
                            {
                                string file_name = resolved[0] + "_Setup";
                                baseConfigParam = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(file_name, resolved[1]);
                                if (baseConfigParam != null)
                                    baseConfigParam.RegisterCallBacksForDefault(udGroupBox0_wca_SnapshotStart_to);
                            }
                            else
                            {
                                baseConfigParam = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(resolved[0], resolved[1]);
                                if (baseConfigParam != null)
                                    baseConfigParam.RegisterCallBacksForDefault(udGroupBox0_wca_SnapshotStart_to);
                            }
                        }
                    }
                    else if (rules[i] == "Range")
                    {
                        if (resolved != null)
                        {
                            if (_IsWizardChild)
                            {
                                string file_name = resolved[0] + "_Setup";
                                baseConfigParam = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(file_name, resolved[1]);
                                if (baseConfigParam != null)
                                    baseConfigParam.RegisterCallBacksForRange(udGroupBox0_wca_SnapshotStart_to);
                            }
                            else
                            {
                                baseConfigParam = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(resolved[0], resolved[1]);
                                if (baseConfigParam != null)
                                    baseConfigParam.RegisterCallBacksForRange(udGroupBox0_wca_SnapshotStart_to);
                            }
                        }
                    }
                    else if (rules[i] == "Min")
                    {
                        // A Min rule here would register the to control with minimum callbacks
                        // instead of maximum ones, against the same start pair.
                        if (resolved != null)
                        {
                            if (_IsWizardChild)
                            {
                                string file_name = resolved[0] + "_Setup";
                                baseConfigParam = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(file_name, resolved[1]);
                                if (baseConfigParam != null)
                                    baseConfigParam.RegisterCallBacksForMin(udGroupBox0_wca_SnapshotStart_to);
                            }
                            else
                            {
                                baseConfigParam = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(resolved[0], resolved[1]);
                                if (baseConfigParam != null)
                                    baseConfigParam.RegisterCallBacksForMin(udGroupBox0_wca_SnapshotStart_to);
                            }
                        }
                    }
                    else if (rules[i] == "Max")
                    {
                        // The branch taken for i = 2. resolved still holds the start pair, because
                        // neither the from block nor this one calls Constants.resolve.
                        if (resolved != null)
                        {
                            if (_IsWizardChild)
                            {
                                string file_name = resolved[0] + "_Setup";
                                baseConfigParam = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(file_name, resolved[1]);
                                // RegisterCallBacksForMax attaches the to control to the same
                                // class and field the from control reached through
                                // RegisterCallBacksForMin. Start, from and to all refer to the
                                // start field.
                                if (baseConfigParam != null)
                                    baseConfigParam.RegisterCallBacksForMax(udGroupBox0_wca_SnapshotStart_to);
                            }
                            else
                            {
                                // The non-wizard lookup repeats the retrieveFieldFirstLevel call
                                // the from block made, with identical arguments.
                                baseConfigParam = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(resolved[0], resolved[1]);
                                if (baseConfigParam != null)
                                    baseConfigParam.RegisterCallBacksForMax(udGroupBox0_wca_SnapshotStart_to);
                            }
                        }
                    }
                    else
                    {
                        // The type test applies to the to control's own thisType, but it still
                        // controls only whether the shared help keyword is set.
                        if (udGroupBox0_wca_SnapshotStart_to.thisType == "DTMTallSle" ||
                            udGroupBox0_wca_SnapshotStart_to.thisType == "DTMSle_LongUnit" ||
                            udGroupBox0_wca_SnapshotStart_to.thisType == "DTMCombo" ||
                            udGroupBox0_wca_SnapshotStart_to.thisType == "DTMComboLong" ||
                            udGroupBox0_wca_SnapshotStart_to.thisType == "DTMSle" ||
                            udGroupBox0_wca_SnapshotStart_to.thisType == "DTMComboWithUnit" ||
                            udGroupBox0_wca_SnapshotStart_to.thisType == "DTMSle_Density" ||
                            udGroupBox0_wca_SnapshotStart_to.thisType == "DTMSle_LongUnit" ||
                            udGroupBox0_wca_SnapshotStart_to.thisType == "DTMSleApplicationMode" ||
                            udGroupBox0_wca_SnapshotStart_to.thisType == "DTMTallCombo" ||
                            udGroupBox0_wca_SnapshotStart_to.thisType == "DTMTallSle_LongUnit")

                            getWindowParent().SetHelpKeyword(this, GlobalHashTable.GetString(_ScreenTitle));
                        // Runs only for an empty or unrecognised rules[2]. sources[2] is another
                        // :: placeholder entry.
                        resolved = Constants.resolve(sources[i]);
                        if (resolved[0] != "" && resolved[0] != null && resolved[0] != string.Empty &&
                            resolved[1] != "" && resolved[1] != null && resolved[1] != string.Empty)
                        {
                            if (_IsWizardChild)
                            {
                                string file_name = resolved[0] + "_Setup";
                                baseConfigParam = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(file_name, resolved[1]);
                                udGroupBox0_wca_SnapshotStart_to.AppClassName = file_name;
                                udGroupBox0_wca_SnapshotStart_to.AppFieldName = resolved[1];
                                if (baseConfigParam != null)
                                    baseConfigParam.RegisterCallBacks(udGroupBox0_wca_SnapshotStart_to);
                            }
                            else
                            {
                                baseConfigParam = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(resolved[0], resolved[1]);
                                udGroupBox0_wca_SnapshotStart_to.AppClassName = resolved[0];
                                udGroupBox0_wca_SnapshotStart_to.AppFieldName = resolved[1];
                                if (baseConfigParam != null)
                                    baseConfigParam.RegisterCallBacks(udGroupBox0_wca_SnapshotStart_to);
                            }
                        }
                        else if (((rules[i] != "") && (rules[i] != string.Empty) && (rules[i] != null)))
                        {
                            udGroupBox0_wca_SnapshotStart_to.SetControlValue(null, rules[i]);
                        }
                    }
                    // For the Max branch these are again the start parameter's tips, so start,
                    // from and to show matching text whenever the lookup succeeds.
                    if (baseConfigParam != null)
                    {
                        udGroupBox0_wca_SnapshotStart_to.SetLongToolTipText(baseConfigParam.LongTip);
                        udGroupBox0_wca_SnapshotStart_to.SetShortTipText(baseConfigParam.ShortTip);
                    }
                    // Moves to index 3, where the rule is empty again and the end field gets its
                    // own binding.
                    ++i;
                    #endregion to

                    #region groups
                    // Retrieve group box string id from hashtable and display it.
                    udGroupBox0_st_wca_SnapshotEnd.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_SnapshotEnd.StringId);
                    // i is 3. rules[3] is empty, so this block, like the start block, reaches the
                    // final else and resolves its own source.
                    baseConfigParam = null;

                    // If a named rule sat at index 3, it would register against the start pair
                    // still in resolved. The end field would then never be resolved, and the end
                    // from and to blocks would also fall back to the start pair.
                    if (rules[i] == "DefaultValue")
                    {
                        if (resolved != null)
                        {
                            if (_IsWizardChild)
                            {
                                string file_name = resolved[0] + "_Setup";
                                baseConfigParam = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(file_name, resolved[1]);
                                if (baseConfigParam != null)
                                    baseConfigParam.RegisterCallBacksForDefault(udGroupBox0_wca_SnapshotEnd);
                            }
                            else
                            {
                                baseConfigParam = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(resolved[0], resolved[1]);
                                if (baseConfigParam != null)
                                    baseConfigParam.RegisterCallBacksForDefault(udGroupBox0_wca_SnapshotEnd);
                            }
                        }
                    }
                    else if (rules[i] == "Range")
                    {
                        // A Range rule at this index would likewise reuse the start pair, not
                        // ConfigData::SnapshotEnd.
                        if (resolved != null)
                        {
                            if (_IsWizardChild)
                            {
                                string file_name = resolved[0] + "_Setup";
                                baseConfigParam = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(file_name, resolved[1]);
                                if (baseConfigParam != null)
                                    baseConfigParam.RegisterCallBacksForRange(udGroupBox0_wca_SnapshotEnd);
                            }
                            else
                            {
                                baseConfigParam = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(resolved[0], resolved[1]);
                                if (baseConfigParam != null)
                                    baseConfigParam.RegisterCallBacksForRange(udGroupBox0_wca_SnapshotEnd);
                            }
                        }
                    }
                    else if (rules[i] == "Min")
                    {
                        if (resolved != null)
                        {
                            if (_IsWizardChild)
                            {
                                string file_name = resolved[0] + "_Setup";
                                baseConfigParam = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(file_name, resolved[1]);
                                if (baseConfigParam != null)
                                    baseConfigParam.RegisterCallBacksForMin(udGroupBox0_wca_SnapshotEnd);
                            }
                            else
                            {
                                baseConfigParam = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(resolved[0], resolved[1]);
                                if (baseConfigParam != null)
                                    baseConfigParam.RegisterCallBacksForMin(udGroupBox0_wca_SnapshotEnd);
                            }
                        }
                    }
                    else if (rules[i] == "Max")
                    {
                        if (resolved != null)
                        {
                            if (_IsWizardChild)
                            {
                                string file_name = resolved[0] + "_Setup";
                                baseConfigParam = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(file_name, resolved[1]);
                                if (baseConfigParam != null)
                                    baseConfigParam.RegisterCallBacksForMax(udGroupBox0_wca_SnapshotEnd);
                            }
                            else
                            {
                                baseConfigParam = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(resolved[0], resolved[1]);
                                if (baseConfigParam != null)
                                    baseConfigParam.RegisterCallBacksForMax(udGroupBox0_wca_SnapshotEnd);
                            }
                        }
                    }
                    else
                    {
                        // Only the help keyword depends on this test. The resolve call below runs
                        // for the end control whatever its thisType.
                        if (udGroupBox0_wca_SnapshotEnd.thisType == "DTMTallSle" ||
                            udGroupBox0_wca_SnapshotEnd.thisType == "DTMSle_LongUnit" ||
                            udGroupBox0_wca_SnapshotEnd.thisType == "DTMCombo" ||
                            udGroupBox0_wca_SnapshotEnd.thisType == "DTMComboLong" ||
                            udGroupBox0_wca_SnapshotEnd.thisType == "DTMSle" ||
                            udGroupBox0_wca_SnapshotEnd.thisType == "DTMComboWithUnit" ||
                            udGroupBox0_wca_SnapshotEnd.thisType == "DTMSle_Density" ||
                            udGroupBox0_wca_SnapshotEnd.thisType == "DTMSle_LongUnit" ||
                            udGroupBox0_wca_SnapshotEnd.thisType == "DTMSleApplicationMode" ||
                            udGroupBox0_wca_SnapshotEnd.thisType == "DTMTallCombo" ||
                            udGroupBox0_wca_SnapshotEnd.thisType == "DTMTallSle_LongUnit")

                            getWindowParent().SetHelpKeyword(this, GlobalHashTable.GetString(_ScreenTitle));
                        // Replaces resolved with the pair from sources[3],
                        // ConfigData::SnapshotEnd. From here on, the Min and Max blocks attach to
                        // the end field instead of the start field.
                        resolved = Constants.resolve(sources[i]);
                        // Only if both parts of the end pair are non-empty does the end control
                        // bind and record its names.
                        if (resolved[0] != "" && resolved[0] != null && resolved[0] != string.Empty &&
                            resolved[1] != "" && resolved[1] != null && resolved[1] != string.Empty)
                        {
                            if (_IsWizardChild)
                            {
                                string file_name = resolved[0] + "_Setup";
                                baseConfigParam = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(file_name, resolved[1]);
                                // In a wizard the end control records the _Setup class, the same
                                // one its lookup used.
                                udGroupBox0_wca_SnapshotEnd.AppClassName = file_name;
                                udGroupBox0_wca_SnapshotEnd.AppFieldName = resolved[1];
                                if (baseConfigParam != null)
                                    baseConfigParam.RegisterCallBacks(udGroupBox0_wca_SnapshotEnd);
                            }
                            else
                            {
                                baseConfigParam = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(resolved[0], resolved[1]);
                                // Outside a wizard the end control records the plain resolved
                                // class and field.
                                udGroupBox0_wca_SnapshotEnd.AppClassName = resolved[0];
                                udGroupBox0_wca_SnapshotEnd.AppFieldName = resolved[1];
                                if (baseConfigParam != null)
                                    baseConfigParam.RegisterCallBacks(udGroupBox0_wca_SnapshotEnd);
                            }
                        }
                        else if (((rules[i] != "") && (rules[i] != string.Empty) && (rules[i] != null)))
                        {
                            // With rules[3] empty this call is skipped. A failed resolution
                            // therefore leaves the end control unbound with its value unchanged.
                            udGroupBox0_wca_SnapshotEnd.SetControlValue(null, rules[i]);
                        }
                    }
                    // Tooltips for the end control come from the end parameter, so they can differ
                    // from those of the three start-side controls.
                    if (baseConfigParam != null)
                    {
                        udGroupBox0_wca_SnapshotEnd.SetLongToolTipText(baseConfigParam.LongTip);
                        udGroupBox0_wca_SnapshotEnd.SetShortTipText(baseConfigParam.ShortTip);
                    }
                    // Moves to index 4, the end from control, whose rule is Min.
                    ++i;
                    #endregion groups

                    #region from
                    // Retrieve group box string id from hashtable and display it.
                    udGroupBox0_st_wca_SnapshotEnd_from.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_SnapshotEnd_from.StringId);
                    // i is 4. rules[4] is Min, so this block reuses the end pair resolved in the
                    // block just above.
                    baseConfigParam = null;

                    // DefaultValue is not selected here. If it were, it would bind against the end
                    // pair.
                    if (rules[i] == "DefaultValue")
                    {
                        if (resolved != null)
                        {
                            if (_IsWizardChild)
                            {
                                string file_name = resolved[0] + "_Setup";
                                baseConfigParam = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(file_name, resolved[1]);
                                if (baseConfigParam != null)
                                    baseConfigParam.RegisterCallBacksForDefault(udGroupBox0_wca_SnapshotEnd_from);
                            }
                            else
                            {
                                baseConfigParam = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(resolved[0], resolved[1]);
                                if (baseConfigParam != null)
                                    baseConfigParam.RegisterCallBacksForDefault(udGroupBox0_wca_SnapshotEnd_from);
                            }
                        }
                    }
                    else if (rules[i] == "Range")
                    {
                        if (resolved != null)
                        {
                            if (_IsWizardChild)
                            {
                                string file_name = resolved[0] + "_Setup";
                                baseConfigParam = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(file_name, resolved[1]);
                                if (baseConfigParam != null)
                                    baseConfigParam.RegisterCallBacksForRange(udGroupBox0_wca_SnapshotEnd_from);
                            }
                            else
                            {
                                baseConfigParam = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(resolved[0], resolved[1]);
                                if (baseConfigParam != null)
                                    baseConfigParam.RegisterCallBacksForRange(udGroupBox0_wca_SnapshotEnd_from);
                            }
                        }
                    }
                    else if (rules[i] == "Min")
                    {
                        // The branch taken for i = 4. resolved now holds the end pair because the
                        // block at index 3 overwrote the start pair.
                        if (resolved != null)
                        {
                            if (_IsWizardChild)
                            {
                                string file_name = resolved[0] + "_Setup";
                                baseConfigParam = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(file_name, resolved[1]);
                                // RegisterCallBacksForMin attaches the end from control to the end
                                // field. This mirrors what index 1 does for the start field.
                                if (baseConfigParam != null)
                                    baseConfigParam.RegisterCallBacksForMin(udGroupBox0_wca_SnapshotEnd_from);
                            }
                            else
                            {
                                // Outside a wizard this lookup repeats the end control's call,
                                // with the same class and field.
                                baseConfigParam = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(resolved[0], resolved[1]);
                                if (baseConfigParam != null)
                                    baseConfigParam.RegisterCallBacksForMin(udGroupBox0_wca_SnapshotEnd_from);
                            }
                        }
                    }
                    else if (rules[i] == "Max")
                    {
                        if (resolved != null)
                        {
                            if (_IsWizardChild)
                            {
                                string file_name = resolved[0] + "_Setup";
                                baseConfigParam = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(file_name, resolved[1]);
                                if (baseConfigParam != null)
                                    baseConfigParam.RegisterCallBacksForMax(udGroupBox0_wca_SnapshotEnd_from);
                            }
                            else
                            {
                                baseConfigParam = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(resolved[0], resolved[1]);
                                if (baseConfigParam != null)
                                    baseConfigParam.RegisterCallBacksForMax(udGroupBox0_wca_SnapshotEnd_from);
                            }
                        }
                    }
                    else
                    {
                        // Same help keyword test, evaluated against the end from control's
                        // thisType.
                        if (udGroupBox0_wca_SnapshotEnd_from.thisType == "DTMTallSle" ||
                            udGroupBox0_wca_SnapshotEnd_from.thisType == "DTMSle_LongUnit" ||
                            udGroupBox0_wca_SnapshotEnd_from.thisType == "DTMCombo" ||
                            udGroupBox0_wca_SnapshotEnd_from.thisType == "DTMComboLong" ||
                            udGroupBox0_wca_SnapshotEnd_from.thisType == "DTMSle" ||
                            udGroupBox0_wca_SnapshotEnd_from.thisType == "DTMComboWithUnit" ||
                            udGroupBox0_wca_SnapshotEnd_from.thisType == "DTMSle_Density" ||
                            udGroupBox0_wca_SnapshotEnd_from.thisType == "DTMSle_LongUnit" ||
                            udGroupBox0_wca_SnapshotEnd_from.thisType == "DTMSleApplicationMode" ||
                            udGroupBox0_wca_SnapshotEnd_from.thisType == "DTMTallCombo" ||
                            udGroupBox0_wca_SnapshotEnd_from.thisType == "DTMTallSle_LongUnit")

                            getWindowParent().SetHelpKeyword(this, GlobalHashTable.GetString(_ScreenTitle));
                        // Runs only for an empty or unrecognised rules[4]. sources[4] is a ::
                        // placeholder entry.
                        resolved = Constants.resolve(sources[i]);
                        if (resolved[0] != "" && resolved[0] != null && resolved[0] != string.Empty &&
                            resolved[1] != "" && resolved[1] != null && resolved[1] != string.Empty)
                        {
                            if (_IsWizardChild)
                            {
                                string file_name = resolved[0] + "_Setup";
                                baseConfigParam = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(file_name, resolved[1]);
                                udGroupBox0_wca_SnapshotEnd_from.AppClassName = file_name;
                                udGroupBox0_wca_SnapshotEnd_from.AppFieldName = resolved[1];
                                if (baseConfigParam != null)
                                    baseConfigParam.RegisterCallBacks(udGroupBox0_wca_SnapshotEnd_from);
                            }
                            else
                            {
                                baseConfigParam = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(resolved[0], resolved[1]);
                                udGroupBox0_wca_SnapshotEnd_from.AppClassName = resolved[0];
                                udGroupBox0_wca_SnapshotEnd_from.AppFieldName = resolved[1];
                                if (baseConfigParam != null)
                                    baseConfigParam.RegisterCallBacks(udGroupBox0_wca_SnapshotEnd_from);
                            }
                        }
                        else if (((rules[i] != "") && (rules[i] != string.Empty) && (rules[i] != null)))
                        {
                            // Used only when a non-empty, unrecognised rule reaches this else and
                            // resolution fails.
                            udGroupBox0_wca_SnapshotEnd_from.SetControlValue(null, rules[i]);
                        }
                    }
                    // For the Min branch the tips shown are those of the end parameter.
                    if (baseConfigParam != null)
                    {
                        udGroupBox0_wca_SnapshotEnd_from.SetLongToolTipText(baseConfigParam.LongTip);
                        udGroupBox0_wca_SnapshotEnd_from.SetShortTipText(baseConfigParam.ShortTip);
                    }
                    // Moves to index 5, the last entry of both arrays.
                    ++i;
                    #endregion from

                    #region to
                    // Retrieve group box string id from hashtable and display it.
                    udGroupBox0_st_wca_SnapshotEnd_to.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_SnapshotEnd_to.StringId);
                    // i is 5. rules[5] is Max, so the end to control takes the Max branch with the
                    // end pair.
                    baseConfigParam = null;

                    // DefaultValue would also bind to the end pair here. It is not selected by the
                    // current rules.
                    if (rules[i] == "DefaultValue")
                    {
                        if (resolved != null)
                        {
                            if (_IsWizardChild)
                            {
                                string file_name = resolved[0] + "_Setup";
                                baseConfigParam = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(file_name, resolved[1]);
                                if (baseConfigParam != null)
                                    baseConfigParam.RegisterCallBacksForDefault(udGroupBox0_wca_SnapshotEnd_to);
                            }
                            else
                            {
                                baseConfigParam = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(resolved[0], resolved[1]);
                                if (baseConfigParam != null)
                                    baseConfigParam.RegisterCallBacksForDefault(udGroupBox0_wca_SnapshotEnd_to);
                            }
                        }
                    }
                    else if (rules[i] == "Range")
                    {
                        if (resolved != null)
                        {
                            if (_IsWizardChild)
                            {
                                string file_name = resolved[0] + "_Setup";
                                baseConfigParam = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(file_name, resolved[1]);
                                if (baseConfigParam != null)
                                    baseConfigParam.RegisterCallBacksForRange(udGroupBox0_wca_SnapshotEnd_to);
                            }
                            else
                            {
                                baseConfigParam = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(resolved[0], resolved[1]);
                                if (baseConfigParam != null)
                                    baseConfigParam.RegisterCallBacksForRange(udGroupBox0_wca_SnapshotEnd_to);
                            }
                        }
                    }
                    else if (rules[i] == "Min")
                    {
                        // A Min rule here would give the end to control minimum callbacks on the
                        // end field.
                        if (resolved != null)
                        {
                            if (_IsWizardChild)
                            {
                                string file_name = resolved[0] + "_Setup";
                                baseConfigParam = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(file_name, resolved[1]);
                                if (baseConfigParam != null)
                                    baseConfigParam.RegisterCallBacksForMin(udGroupBox0_wca_SnapshotEnd_to);
                            }
                            else
                            {
                                baseConfigParam = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(resolved[0], resolved[1]);
                                if (baseConfigParam != null)
                                    baseConfigParam.RegisterCallBacksForMin(udGroupBox0_wca_SnapshotEnd_to);
                            }
                        }
                    }
                    else if (rules[i] == "Max")
                    {
                        // The branch taken for i = 5. resolved still holds the end pair from index
                        // 3.
                        if (resolved != null)
                        {
                            if (_IsWizardChild)
                            {
                                string file_name = resolved[0] + "_Setup";
                                baseConfigParam = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(file_name, resolved[1]);
                                // RegisterCallBacksForMax links the end to control to the same end
                                // field the end from control uses, mirroring the start side at
                                // index 2.
                                if (baseConfigParam != null)
                                    baseConfigParam.RegisterCallBacksForMax(udGroupBox0_wca_SnapshotEnd_to);
                            }
                            else
                            {
                                // Outside a wizard the lookup uses the plain end class and field.
                                baseConfigParam = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(resolved[0], resolved[1]);
                                if (baseConfigParam != null)
                                    baseConfigParam.RegisterCallBacksForMax(udGroupBox0_wca_SnapshotEnd_to);
                            }
                        }
                    }
                    else
                    {
                        // The help keyword test here uses the end to control's thisType.
                        if (udGroupBox0_wca_SnapshotEnd_to.thisType == "DTMTallSle" ||
                            udGroupBox0_wca_SnapshotEnd_to.thisType == "DTMSle_LongUnit" ||
                            udGroupBox0_wca_SnapshotEnd_to.thisType == "DTMCombo" ||
                            udGroupBox0_wca_SnapshotEnd_to.thisType == "DTMComboLong" ||
                            udGroupBox0_wca_SnapshotEnd_to.thisType == "DTMSle" ||
                            udGroupBox0_wca_SnapshotEnd_to.thisType == "DTMComboWithUnit" ||
                            udGroupBox0_wca_SnapshotEnd_to.thisType == "DTMSle_Density" ||
                            udGroupBox0_wca_SnapshotEnd_to.thisType == "DTMSle_LongUnit" ||
                            udGroupBox0_wca_SnapshotEnd_to.thisType == "DTMSleApplicationMode" ||
                            udGroupBox0_wca_SnapshotEnd_to.thisType == "DTMTallCombo" ||
                            udGroupBox0_wca_SnapshotEnd_to.thisType == "DTMTallSle_LongUnit")

                            getWindowParent().SetHelpKeyword(this, GlobalHashTable.GetString(_ScreenTitle));
                        // Runs only for an empty or unrecognised rules[5]. sources[5] is the last
                        // :: placeholder entry.
                        resolved = Constants.resolve(sources[i]);
                        if (resolved[0] != "" && resolved[0] != null && resolved[0] != string.Empty &&
                            resolved[1] != "" && resolved[1] != null && resolved[1] != string.Empty)
                        {
                            if (_IsWizardChild)
                            {
                                string file_name = resolved[0] + "_Setup";
                                baseConfigParam = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(file_name, resolved[1]);
                                udGroupBox0_wca_SnapshotEnd_to.AppClassName = file_name;
                                udGroupBox0_wca_SnapshotEnd_to.AppFieldName = resolved[1];
                                if (baseConfigParam != null)
                                    baseConfigParam.RegisterCallBacks(udGroupBox0_wca_SnapshotEnd_to);
                            }
                            else
                            {
                                baseConfigParam = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(resolved[0], resolved[1]);
                                udGroupBox0_wca_SnapshotEnd_to.AppClassName = resolved[0];
                                udGroupBox0_wca_SnapshotEnd_to.AppFieldName = resolved[1];
                                if (baseConfigParam != null)
                                    baseConfigParam.RegisterCallBacks(udGroupBox0_wca_SnapshotEnd_to);
                            }
                        }
                        else if (((rules[i] != "") && (rules[i] != string.Empty) && (rules[i] != null)))
                        {
                            // Used only when a non-empty, unrecognised rule reaches this else and
                            // resolution fails.
                            udGroupBox0_wca_SnapshotEnd_to.SetControlValue(null, rules[i]);
                        }
                    }
                    // For the Max branch the end to control shows the end parameter's long and
                    // short tips.
                    if (baseConfigParam != null)
                    {
                        udGroupBox0_wca_SnapshotEnd_to.SetLongToolTipText(baseConfigParam.LongTip);
                        udGroupBox0_wca_SnapshotEnd_to.SetShortTipText(baseConfigParam.ShortTip);
                    }
                    // Leaves i at 6, one past both arrays, and nothing reads it afterwards. A
                    // seventh block would need a seventh entry in both sources and rules first, or
                    // rules[6] throws an IndexOutOfRangeException.
                    ++i;
                    #endregion to                
                }
                #endregion eachgroup
            }
            // Called after all captions and bindings are in place, and also when there is no
            // parent window. Any user-level changes therefore apply on top of the bindings made
            // above.
            UpdateForUserLevel();
        }

    }
}
