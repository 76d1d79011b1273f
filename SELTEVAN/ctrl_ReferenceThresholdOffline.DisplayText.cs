/*
 * Binds seven value controls (threshold, its from/to limits, a product buffer, gain and its
 * from/to limits) to configuration fields each time UpdateDisplayText runs, then refreshes the
 * controls for the user level. Two parallel arrays drive it: names holds each control's config
 * path and propTypes says whether the control shows the field itself (empty entry) or the field's
 * Min or Max. A running index j walks the blocks in a fixed order. The resolved class and field
 * pair in tmpRes carries from one block to the next, so a Min or Max control binds to the field
 * resolved by an earlier block. In wizard mode "_Setup" is appended to the class name before the
 * parent window looks the field up.
 */
using System;
using com.obdavio.dtmgen.csguilib;
using com.obdavio.dtmgen.DTMOm;
namespace SELTEVAN
{

    public partial class ctrl_ReferenceThresholdOffline : com.obdavio.dtmgen.csguilib.UdBase
    {

        /// <summary>
        /// This method is used to Update the Display Text
        /// after the Object is created , this Overrides
        /// an inherited method 
        /// </summary>
        public override void UpdateDisplayText()
        {
            // Every field lookup and the help keyword go through getWindowParent(), so all binding
            // depends on it. With no parent window the controls are left unchanged, and only the
            // user-level update after this block runs.
            if (getWindowParent() != null)
            {
                /*
                 * Get the Configuration Data
                 * Unregister all the callbacks
                 */
                this.UnRegisterCallBacks();

                // One entry per control, in block order: 0 threshold, 1 threshold from, 2
                // threshold to, 3 product buffer, 4 gain, 5 gain from, 6 gain to. The trailing
                // comma still gives seven elements. Entries 1, 2, 5 and 6 are never resolved,
                // because their blocks take the Min or Max branch. Only entries 0, 3 and 4 go
                // through Constants.resolve.
                String[] names = new String[]{
                "ConfigData::SP_ReferenceThreshold" ,"::" ,"::" ,"::","ConfigData::SP_ReferenceGain" ,"::" ,"::" ,
                  
                };
                // Parallel to names and indexed by the same j. An empty entry binds the control to
                // the resolved field itself. "Min" and "Max" bind it to that limit of the field
                // resolved before it. Nothing but position ties an entry to a block, so both
                // arrays must keep the block order.
                String[] propTypes = new String[]{
                "" ,"Min" ,"Max" ,"" ,"" ,"Min" ,"Max"
                };

                // Index shared by names and propTypes. Each block ends with j++, so j is 0 in the
                // threshold block and 6 in the gain-to block. Inserting a block without inserting
                // entries at the same position in both arrays moves every later control onto
                // another entry.
                int j = 0;
                // Last resolved class/field pair. It starts null and is replaced only in blocks
                // whose property type falls to the final else. The Min, Max, Range and
                // DefaultValue branches read it as they find it. If such a branch ran before any
                // resolve, its tmpRes != null test would skip the registration entirely.
                String[] tmpRes = null;
                // Field object for the current block. The tooltip step after each block copies its
                // tips onto that block's control only when it is non-null.
                com.obdavio.dtmgen.DTMOm.BaseConfigParam t_tmpFld = null;




                //---------------------------------
                // Locate the config data for the controlumn 
                //---------------------------------
                // set the text and tooltip for the control here
                udGroupBox0_st_wca_Threshold.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_Threshold.StringId);
                // propTypes[0] is empty, so none of the four named branches below is taken for the
                // threshold control. The final else does the resolving, and its result is what
                // blocks 1 and 2 go on to reuse.
                t_tmpFld = null;
                // register for all the properties except default values.
                if (propTypes[j] == "DefaultValue")
                {
                    // The named branches take their class and field from tmpRes rather than from
                    // names[j]. In this first block tmpRes is still null, so any of them would
                    // register nothing here.
                    if (tmpRes != null)
                    {
                        // _IsWizardChild chooses which class the field is fetched from. In a
                        // wizard the resolved class name gets "_Setup" appended; otherwise it is
                        // used as resolved.
                        if (_IsWizardChild)
                        {
                            // Only the class part is suffixed: with tmpRes = {"A", "B"}, m_str is
                            // "A_Setup" and the lookup asks that class for field "B".
                            string m_str = tmpRes[0] + "_Setup";
                            // retrieveFieldFirstLevel's result is cast to BaseConfigParam. A null
                            // result leaves t_tmpFld null, which skips both the registration and
                            // the tooltip step.
                            t_tmpFld = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(m_str, tmpRes[1]);
                            // RegisterCallBacksForDefault is the default-value counterpart of
                            // RegisterCallBacks, made on this control for the field named by
                            // tmpRes.
                            if (t_tmpFld != null)
                                t_tmpFld.RegisterCallBacksForDefault(udGroupBox0_wca_Threshold);

                        }
                        else
                        {
                            // Outside a wizard the lookup uses the resolved class name unchanged.
                            t_tmpFld = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(tmpRes[0], tmpRes[1]);
                            if (t_tmpFld != null)

                                t_tmpFld.RegisterCallBacksForDefault(udGroupBox0_wca_Threshold);
                        }
                    }

                }
                else if (propTypes[j] == "Range")
                {
                    // A Range entry would register this control for the range callbacks of the
                    // field named by tmpRes. Like the other named branches, it sets no
                    // AppClassName or AppFieldName on the control.
                    if (tmpRes != null)
                    {
                        if (_IsWizardChild)
                        {
                            string m_str = tmpRes[0] + "_Setup";
                            t_tmpFld = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(m_str, tmpRes[1]);
                            if (t_tmpFld != null)
                                t_tmpFld.RegisterCallBacksForRange(udGroupBox0_wca_Threshold);
                        }
                        else
                        {
                            t_tmpFld = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(tmpRes[0], tmpRes[1]);
                            if (t_tmpFld != null)
                                t_tmpFld.RegisterCallBacksForRange(udGroupBox0_wca_Threshold);
                        }
                    }
                }
                else if (propTypes[j] == "Min")
                {
                    // A Min entry would reuse the previous pair here too. In this first block
                    // tmpRes is null, so even this branch would find no field.
                    if (tmpRes != null)
                    {
                        if (_IsWizardChild)
                        {
                            string m_str = tmpRes[0] + "_Setup";
                            t_tmpFld = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(m_str, tmpRes[1]);
                            if (t_tmpFld != null)
                                t_tmpFld.RegisterCallBacksForMin(udGroupBox0_wca_Threshold);
                        }
                        else
                        {
                            t_tmpFld = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(tmpRes[0], tmpRes[1]);
                            if (t_tmpFld != null)
                                t_tmpFld.RegisterCallBacksForMin(udGroupBox0_wca_Threshold);
                        }
                    }
                }
                else if (propTypes[j] == "Max")
                {
                    // The Max branch has the same shape as Min, registering through
                    // RegisterCallBacksForMax instead.
                    if (tmpRes != null)
                    {
                        if (_IsWizardChild)
                        {
                            string m_str = tmpRes[0] + "_Setup";
                            t_tmpFld = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(m_str, tmpRes[1]);
                            if (t_tmpFld != null)
                                t_tmpFld.RegisterCallBacksForMax(udGroupBox0_wca_Threshold);
                        }
                        else
                        {
                            t_tmpFld = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(tmpRes[0], tmpRes[1]);
                            if (t_tmpFld != null)
                                t_tmpFld.RegisterCallBacksForMax(udGroupBox0_wca_Threshold);
                        }
                    }
                }
                else {

                    // The help keyword is set only when this control's thisType is one of the
                    // listed kinds. Any other type leaves the window's help keyword as it was, and
                    // the resolve and binding below run either way.
                    if (udGroupBox0_wca_Threshold.thisType == "DTMTallSle" || udGroupBox0_wca_Threshold.thisType == "DTMSle_LongUnit"
                           || udGroupBox0_wca_Threshold.thisType == "DTMCombo" || udGroupBox0_wca_Threshold.thisType == "DTMComboLong"
                           || udGroupBox0_wca_Threshold.thisType == "DTMSle" || udGroupBox0_wca_Threshold.thisType == "DTMComboWithUnit"
                           || udGroupBox0_wca_Threshold.thisType == "DTMSle_Density" || udGroupBox0_wca_Threshold.thisType == "DTMSle_LongUnit" || udGroupBox0_wca_Threshold.thisType == "DTMSleApplicationMode"
					       || udGroupBox0_wca_Threshold.thisType == "DTMTallCombo" || udGroupBox0_wca_Threshold.thisType == "DTMTallSle_LongUnit")
                    {
                        // The keyword is the localized screen title. Every block that reaches this
                        // check sets the same value, so repeated calls leave the same result.
                        getWindowParent().SetHelpKeyword(this, GlobalHashTable.GetString(this._ScreenTitle));
                    }
                    // The result replaces tmpRes for all later blocks. The threshold from and to
                    // blocks register against whatever pair this call returns.
                    tmpRes = com.obdavio.dtmgen.csguilib.Constants.resolve(names[j]);
                    // Binding goes ahead only if both the class part and the field part are
                    // non-null and non-empty. Otherwise control passes to the property-type branch
                    // below, and the control is not bound.
                    if (tmpRes[0] != ""
                        && tmpRes[0] != null
                        && !tmpRes[0].Equals(String.Empty)
                        && tmpRes[1] != ""
                        && tmpRes[1] != null
                        && !tmpRes[1].Equals(String.Empty))
                    {
                        // In a wizard, the AppClassName stored on the control carries the same
                        // "_Setup" suffix as the lookup, so the recorded binding names the class
                        // that was actually queried.
                        if (_IsWizardChild)
                        {
                            string m_str = tmpRes[0] + "_Setup";
                            t_tmpFld = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(m_str, tmpRes[1]);
                            // AppClassName and AppFieldName are written whether or not the lookup
                            // returned a field. The control therefore records its binding even
                            // when t_tmpFld is null and no callbacks are registered.
                            this.udGroupBox0_wca_Threshold.AppClassName = m_str;
                            this.udGroupBox0_wca_Threshold.AppFieldName = tmpRes[1];
                            if (t_tmpFld != null)
                                t_tmpFld.RegisterCallBacks(udGroupBox0_wca_Threshold);
                        }
                        else
                        {
                            // Non-wizard path: the class name from tmpRes goes unchanged into both
                            // the lookup and AppClassName.
                            t_tmpFld = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(tmpRes[0], tmpRes[1]);
                            this.udGroupBox0_wca_Threshold.AppClassName = tmpRes[0];
                            this.udGroupBox0_wca_Threshold.AppFieldName = tmpRes[1];
                            if (t_tmpFld != null)
                                t_tmpFld.RegisterCallBacks(udGroupBox0_wca_Threshold);
                        }
                    }
                    else if (propTypes[j] != "" && !propTypes[j].Equals(String.Empty) && propTypes[j] != null)
                    {
                        // Reached only when the name did not resolve and the entry still names a
                        // property type. SetControlValue is called with null and that type.
                        // t_tmpFld stays null, so no tooltip is applied afterwards.
                        udGroupBox0_wca_Threshold.SetControlValue(null, propTypes[j]);
                    }
                }
                // This step runs after whichever branch was taken, so the tips always come from
                // the field this block fetched. For Min/Max blocks that is the parent field, and
                // the from/to controls show the same tips as the threshold or gain control.
                if (t_tmpFld != null)
                {
                    // Long and short tips are copied separately, and both are taken from the same
                    // field object.
                    udGroupBox0_wca_Threshold.SetLongToolTipText(t_tmpFld.LongTip);
                    udGroupBox0_wca_Threshold.SetShortTipText(t_tmpFld.ShortTip);
                }
                //---------------------------------
                // End config data
                //---------------------------------

                j++;
                //---------------------------------
                // Locate the config data for the controlumn 
                //---------------------------------
                // set the text and tooltip for the control here
                udGroupBox0_st_wca_Threshold_from.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_Threshold_from.StringId);
                // Clearing t_tmpFld matters from this block on. Without it, the threshold field
                // found in block 0 would still be set, and its tooltips would land on this control
                // even if this block's lookup failed or was skipped.
                t_tmpFld = null;
                // register for all the properties except default values.
                if (propTypes[j] == "DefaultValue")
                {
                    // With tmpRes now set by block 0, a DefaultValue entry at this index would
                    // register the from control for the threshold field's default callbacks.
                    if (tmpRes != null)
                    {
                        if (_IsWizardChild)
                        {
                            string m_str = tmpRes[0] + "_Setup";
                            t_tmpFld = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(m_str, tmpRes[1]);
                            if (t_tmpFld != null)
                                t_tmpFld.RegisterCallBacksForDefault(udGroupBox0_wca_Threshold_from);

                        }
                        else
                        {
                            t_tmpFld = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(tmpRes[0], tmpRes[1]);
                            if (t_tmpFld != null)

                                t_tmpFld.RegisterCallBacksForDefault(udGroupBox0_wca_Threshold_from);
                        }
                    }

                }
                else if (propTypes[j] == "Range")
                {
                    // A Range entry here would likewise take its field from the threshold pair
                    // left in tmpRes.
                    if (tmpRes != null)
                    {
                        if (_IsWizardChild)
                        {
                            string m_str = tmpRes[0] + "_Setup";
                            t_tmpFld = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(m_str, tmpRes[1]);
                            if (t_tmpFld != null)
                                t_tmpFld.RegisterCallBacksForRange(udGroupBox0_wca_Threshold_from);
                        }
                        else
                        {
                            t_tmpFld = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(tmpRes[0], tmpRes[1]);
                            if (t_tmpFld != null)
                                t_tmpFld.RegisterCallBacksForRange(udGroupBox0_wca_Threshold_from);
                        }
                    }
                }
                else if (propTypes[j] == "Min")
                {
                    // propTypes[1] is "Min", so the threshold-from control takes this branch.
                    // tmpRes still holds the pair resolved for the threshold control in block 0.
                    if (tmpRes != null)
                    {
                        // The wizard check is repeated here instead of being reused, so the Min
                        // lookup adds the same "_Setup" suffix as block 0 and reaches the same
                        // field.
                        if (_IsWizardChild)
                        {
                            string m_str = tmpRes[0] + "_Setup";
                            // The field is fetched again by name, because t_tmpFld was cleared at
                            // the top of this block. In a wizard this is the same "_Setup" class
                            // that block 0 queried.
                            t_tmpFld = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(m_str, tmpRes[1]);
                            // The control is registered for the threshold field's minimum instead
                            // of its value. No AppClassName or AppFieldName is written on this
                            // path.
                            if (t_tmpFld != null)
                                t_tmpFld.RegisterCallBacksForMin(udGroupBox0_wca_Threshold_from);
                        }
                        else
                        {
                            // Non-wizard Min lookup, with the class name used as block 0 resolved
                            // it.
                            t_tmpFld = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(tmpRes[0], tmpRes[1]);
                            if (t_tmpFld != null)
                                t_tmpFld.RegisterCallBacksForMin(udGroupBox0_wca_Threshold_from);
                        }
                    }
                }
                else if (propTypes[j] == "Max")
                {
                    if (tmpRes != null)
                    {
                        if (_IsWizardChild)
                        {
                            string m_str = tmpRes[0] + "_Setup";
                            // A Max entry at index 1 would register this control for the threshold
                            // field's maximum instead.
                            t_tmpFld = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(m_str, tmpRes[1]);
                            if (t_tmpFld != null)
                                t_tmpFld.RegisterCallBacksForMax(udGroupBox0_wca_Threshold_from);
                        }
                        else
                        {
                            t_tmpFld = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(tmpRes[0], tmpRes[1]);
                            if (t_tmpFld != null)
                                t_tmpFld.RegisterCallBacksForMax(udGroupBox0_wca_Threshold_from);
                        }
                    }
                }
                else {

                    // This branch runs only for a property type outside the four named ones.
                    // Because index 1 is "Min", neither this help-keyword check nor the resolve
                    // that would replace tmpRes runs for this control.
                    if (udGroupBox0_wca_Threshold_from.thisType == "DTMTallSle" || udGroupBox0_wca_Threshold_from.thisType == "DTMSle_LongUnit"
                           || udGroupBox0_wca_Threshold_from.thisType == "DTMCombo" || udGroupBox0_wca_Threshold_from.thisType == "DTMComboLong"
                           || udGroupBox0_wca_Threshold_from.thisType == "DTMSle" || udGroupBox0_wca_Threshold_from.thisType == "DTMComboWithUnit"
                           || udGroupBox0_wca_Threshold_from.thisType == "DTMSle_Density" || udGroupBox0_wca_Threshold_from.thisType == "DTMSle_LongUnit" || udGroupBox0_wca_Threshold_from.thisType == "DTMSleApplicationMode"
					       || udGroupBox0_wca_Threshold_from.thisType == "DTMTallCombo" || udGroupBox0_wca_Threshold_from.thisType == "DTMTallSle_LongUnit")
                    {
                        getWindowParent().SetHelpKeyword(this, GlobalHashTable.GetString(this._ScreenTitle));
                    }
                    // If this resolve did run, tmpRes would change before block 2, and the
                    // threshold-to control would follow names[1]'s result instead of the threshold
                    // pair.
                    tmpRes = com.obdavio.dtmgen.csguilib.Constants.resolve(names[j]);
                    if (tmpRes[0] != ""
                        && tmpRes[0] != null
                        && !tmpRes[0].Equals(String.Empty)
                        && tmpRes[1] != ""
                        && tmpRes[1] != null
                        && !tmpRes[1].Equals(String.Empty))
                    {
                        if (_IsWizardChild)
                        {
                            string m_str = tmpRes[0] + "_Setup";
                            t_tmpFld = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(m_str, tmpRes[1]);
                            this.udGroupBox0_wca_Threshold_from.AppClassName = m_str;
                            this.udGroupBox0_wca_Threshold_from.AppFieldName = tmpRes[1];
                            if (t_tmpFld != null)
                                t_tmpFld.RegisterCallBacks(udGroupBox0_wca_Threshold_from);
                        }
                        else
                        {
                            t_tmpFld = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(tmpRes[0], tmpRes[1]);
                            this.udGroupBox0_wca_Threshold_from.AppClassName = tmpRes[0];
                            this.udGroupBox0_wca_Threshold_from.AppFieldName = tmpRes[1];
                            if (t_tmpFld != null)
                                t_tmpFld.RegisterCallBacks(udGroupBox0_wca_Threshold_from);
                        }
                    }
                    else if (propTypes[j] != "" && !propTypes[j].Equals(String.Empty) && propTypes[j] != null)
                    {
                        udGroupBox0_wca_Threshold_from.SetControlValue(null, propTypes[j]);
                    }
                }
                // For the threshold-from control t_tmpFld is the threshold field itself, so these
                // are the threshold field's own tips.
                if (t_tmpFld != null)
                {
                    udGroupBox0_wca_Threshold_from.SetLongToolTipText(t_tmpFld.LongTip);
                    udGroupBox0_wca_Threshold_from.SetShortTipText(t_tmpFld.ShortTip);
                }
                //---------------------------------
                // End config data
                //---------------------------------

                j++;
                //---------------------------------
                // Locate the config data for the controlumn 
                //---------------------------------
                // set the text and tooltip for the control here
                udGroupBox0_st_wca_Threshold_to.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_Threshold_to.StringId);
                // Reset again, so block 1's threshold field cannot supply tips to this control if
                // its own lookup does not happen.
                t_tmpFld = null;
                // register for all the properties except default values.
                if (propTypes[j] == "DefaultValue")
                {
                    // Like every named branch, a DefaultValue entry here would use the pair in
                    // tmpRes, which is still the threshold pair.
                    if (tmpRes != null)
                    {
                        if (_IsWizardChild)
                        {
                            string m_str = tmpRes[0] + "_Setup";
                            t_tmpFld = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(m_str, tmpRes[1]);
                            if (t_tmpFld != null)
                                t_tmpFld.RegisterCallBacksForDefault(udGroupBox0_wca_Threshold_to);

                        }
                        else
                        {
                            t_tmpFld = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(tmpRes[0], tmpRes[1]);
                            if (t_tmpFld != null)

                                t_tmpFld.RegisterCallBacksForDefault(udGroupBox0_wca_Threshold_to);
                        }
                    }

                }
                else if (propTypes[j] == "Range")
                {
                    // Range at this index would also target the threshold field.
                    if (tmpRes != null)
                    {
                        if (_IsWizardChild)
                        {
                            string m_str = tmpRes[0] + "_Setup";
                            t_tmpFld = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(m_str, tmpRes[1]);
                            if (t_tmpFld != null)
                                t_tmpFld.RegisterCallBacksForRange(udGroupBox0_wca_Threshold_to);
                        }
                        else
                        {
                            t_tmpFld = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(tmpRes[0], tmpRes[1]);
                            if (t_tmpFld != null)
                                t_tmpFld.RegisterCallBacksForRange(udGroupBox0_wca_Threshold_to);
                        }
                    }
                }
                else if (propTypes[j] == "Min")
                {
                    // A Min entry at index 2 would tie this control to the same minimum as block
                    // 1.
                    if (tmpRes != null)
                    {
                        if (_IsWizardChild)
                        {
                            string m_str = tmpRes[0] + "_Setup";
                            t_tmpFld = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(m_str, tmpRes[1]);
                            if (t_tmpFld != null)
                                t_tmpFld.RegisterCallBacksForMin(udGroupBox0_wca_Threshold_to);
                        }
                        else
                        {
                            t_tmpFld = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(tmpRes[0], tmpRes[1]);
                            if (t_tmpFld != null)
                                t_tmpFld.RegisterCallBacksForMin(udGroupBox0_wca_Threshold_to);
                        }
                    }
                }
                else if (propTypes[j] == "Max")
                {
                    // propTypes[2] is "Max". Block 1 did not resolve anything, so tmpRes still
                    // holds block 0's pair and this control gets the threshold field's maximum.
                    if (tmpRes != null)
                    {
                        if (_IsWizardChild)
                        {
                            string m_str = tmpRes[0] + "_Setup";
                            // In a wizard this again asks the "_Setup" class for the threshold
                            // field, the same lookup blocks 0 and 1 made.
                            t_tmpFld = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(m_str, tmpRes[1]);
                            // RegisterCallBacksForMax ties the threshold-to control to the field's
                            // upper limit, pairing with the lower-limit binding made for the from
                            // control.
                            if (t_tmpFld != null)
                                t_tmpFld.RegisterCallBacksForMax(udGroupBox0_wca_Threshold_to);
                        }
                        else
                        {
                            // Non-wizard Max lookup on the threshold pair.
                            t_tmpFld = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(tmpRes[0], tmpRes[1]);
                            if (t_tmpFld != null)
                                t_tmpFld.RegisterCallBacksForMax(udGroupBox0_wca_Threshold_to);
                        }
                    }
                }
                else {

                    // The same type list gates the help keyword for this control, but only if this
                    // else branch is taken, and with "Max" at index 2 it is not.
                    if (udGroupBox0_wca_Threshold_to.thisType == "DTMTallSle" || udGroupBox0_wca_Threshold_to.thisType == "DTMSle_LongUnit"
                           || udGroupBox0_wca_Threshold_to.thisType == "DTMCombo" || udGroupBox0_wca_Threshold_to.thisType == "DTMComboLong"
                           || udGroupBox0_wca_Threshold_to.thisType == "DTMSle" || udGroupBox0_wca_Threshold_to.thisType == "DTMComboWithUnit"
                           || udGroupBox0_wca_Threshold_to.thisType == "DTMSle_Density" || udGroupBox0_wca_Threshold_to.thisType == "DTMSle_LongUnit" || udGroupBox0_wca_Threshold_to.thisType == "DTMSleApplicationMode"
					       || udGroupBox0_wca_Threshold_to.thisType == "DTMTallCombo" || udGroupBox0_wca_Threshold_to.thisType == "DTMTallSle_LongUnit")
                    {
                        getWindowParent().SetHelpKeyword(this, GlobalHashTable.GetString(this._ScreenTitle));
                    }
                    // If taken, this resolve would feed names[2]'s result to block 3. Block 3
                    // resolves names[3] itself, so the two would not mix.
                    tmpRes = com.obdavio.dtmgen.csguilib.Constants.resolve(names[j]);
                    if (tmpRes[0] != ""
                        && tmpRes[0] != null
                        && !tmpRes[0].Equals(String.Empty)
                        && tmpRes[1] != ""
                        && tmpRes[1] != null
                        && !tmpRes[1].Equals(String.Empty))
                    {
                        if (_IsWizardChild)
                        {
                            string m_str = tmpRes[0] + "_Setup";
                            t_tmpFld = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(m_str, tmpRes[1]);
                            this.udGroupBox0_wca_Threshold_to.AppClassName = m_str;
                            this.udGroupBox0_wca_Threshold_to.AppFieldName = tmpRes[1];
                            if (t_tmpFld != null)
                                t_tmpFld.RegisterCallBacks(udGroupBox0_wca_Threshold_to);
                        }
                        else
                        {
                            t_tmpFld = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(tmpRes[0], tmpRes[1]);
                            this.udGroupBox0_wca_Threshold_to.AppClassName = tmpRes[0];
                            this.udGroupBox0_wca_Threshold_to.AppFieldName = tmpRes[1];
                            if (t_tmpFld != null)
                                t_tmpFld.RegisterCallBacks(udGroupBox0_wca_Threshold_to);
                        }
                    }
                    else if (propTypes[j] != "" && !propTypes[j].Equals(String.Empty) && propTypes[j] != null)
                    {
                        udGroupBox0_wca_Threshold_to.SetControlValue(null, propTypes[j]);
                    }
                }
                // The threshold-to control shows the threshold field's tips, like the from
                // control.
                if (t_tmpFld != null)
                {
                    udGroupBox0_wca_Threshold_to.SetLongToolTipText(t_tmpFld.LongTip);
                    udGroupBox0_wca_Threshold_to.SetShortTipText(t_tmpFld.ShortTip);
                }
                //---------------------------------
                // End config data
                //---------------------------------

                j++;
                //---------------------------------
                // Locate the config data for the controlumn 
                //---------------------------------
                t_tmpFld = null;
                // register for all the properties except default values.
                if (propTypes[j] == "DefaultValue")
                {
                    // This block neither sets caption text nor checks the help keyword. Otherwise
                    // its branches follow the same tmpRes and wizard rules as the other blocks.
                    if (tmpRes != null)
                    {
                        if (_IsWizardChild)
                        {
                            string m_str = tmpRes[0] + "_Setup";
                            t_tmpFld = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(m_str, tmpRes[1]);
                            if (t_tmpFld != null)
                                t_tmpFld.RegisterCallBacksForDefault(udGroupBox0_wca_Product_Buffer);

                        }
                        else
                        {
                            t_tmpFld = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(tmpRes[0], tmpRes[1]);
                            if (t_tmpFld != null)

                                t_tmpFld.RegisterCallBacksForDefault(udGroupBox0_wca_Product_Buffer);
                        }
                    }

                }
                else if (propTypes[j] == "Range")
                {
                    // A Range entry here would register the product buffer control against the
                    // threshold pair still in tmpRes.
                    if (tmpRes != null)
                    {
                        if (_IsWizardChild)
                        {
                            string m_str = tmpRes[0] + "_Setup";
                            t_tmpFld = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(m_str, tmpRes[1]);
                            if (t_tmpFld != null)
                                t_tmpFld.RegisterCallBacksForRange(udGroupBox0_wca_Product_Buffer);
                        }
                        else
                        {
                            t_tmpFld = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(tmpRes[0], tmpRes[1]);
                            if (t_tmpFld != null)
                                t_tmpFld.RegisterCallBacksForRange(udGroupBox0_wca_Product_Buffer);
                        }
                    }
                }
                else if (propTypes[j] == "Min")
                {
                    // Min or Max entries at index 3 would likewise read the threshold pair rather
                    // than names[3].
                    if (tmpRes != null)
                    {
                        if (_IsWizardChild)
                        {
                            string m_str = tmpRes[0] + "_Setup";
                            t_tmpFld = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(m_str, tmpRes[1]);
                            if (t_tmpFld != null)
                                t_tmpFld.RegisterCallBacksForMin(udGroupBox0_wca_Product_Buffer);
                        }
                        else
                        {
                            t_tmpFld = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(tmpRes[0], tmpRes[1]);
                            if (t_tmpFld != null)
                                t_tmpFld.RegisterCallBacksForMin(udGroupBox0_wca_Product_Buffer);
                        }
                    }
                }
                else if (propTypes[j] == "Max")
                {
                    if (tmpRes != null)
                    {
                        if (_IsWizardChild)
                        {
                            string m_str = tmpRes[0] + "_Setup";
                            t_tmpFld = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(m_str, tmpRes[1]);
                            if (t_tmpFld != null)
                                t_tmpFld.RegisterCallBacksForMax(udGroupBox0_wca_Product_Buffer);
                        }
                        else
                        {
                            t_tmpFld = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(tmpRes[0], tmpRes[1]);
                            if (t_tmpFld != null)
                                t_tmpFld.RegisterCallBacksForMax(udGroupBox0_wca_Product_Buffer);
                        }
                    }
                }
                else
                {
                    // propTypes[3] is empty, so names[3] is resolved and tmpRes is replaced. Block
                    // 4 resolves names[4] before the gain Min/Max blocks run, so this block's
                    // result never reaches them.
                    tmpRes = com.obdavio.dtmgen.csguilib.Constants.resolve(names[j]);
                    // If either resolved part is null or empty, the control is left unbound.
                    // propTypes[3] is also empty, so the SetControlValue branch does not run and
                    // the control keeps its previous state.
                    if (tmpRes[0] != ""
                        && tmpRes[0] != null
                        && !tmpRes[0].Equals(String.Empty)
                        && tmpRes[1] != ""
                        && tmpRes[1] != null
                        && !tmpRes[1].Equals(String.Empty))
                    {
                        // When the name does resolve, binding follows the same wizard rule as the
                        // threshold control: "_Setup" is appended to both the lookup class and the
                        // recorded AppClassName.
                        if (_IsWizardChild)
                        {
                            string m_str = tmpRes[0] + "_Setup";
                            t_tmpFld = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(m_str, tmpRes[1]);
                            this.udGroupBox0_wca_Product_Buffer.AppClassName = m_str;
                            this.udGroupBox0_wca_Product_Buffer.AppFieldName = tmpRes[1];
                            if (t_tmpFld != null)
                                t_tmpFld.RegisterCallBacks(udGroupBox0_wca_Product_Buffer);
                        }
                        else
                        {
                            // Non-wizard binding for the product buffer control, with the class
                            // name unchanged.
                            t_tmpFld = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(tmpRes[0], tmpRes[1]);
                            this.udGroupBox0_wca_Product_Buffer.AppClassName = tmpRes[0];
                            this.udGroupBox0_wca_Product_Buffer.AppFieldName = tmpRes[1];
                            if (t_tmpFld != null)
                                t_tmpFld.RegisterCallBacks(udGroupBox0_wca_Product_Buffer);
                        }
                    }
                    else if (propTypes[j] != "" && !propTypes[j].Equals(String.Empty) && propTypes[j] != null)
                    {
                        // Needs a non-empty property type, which index 3 does not have.
                        udGroupBox0_wca_Product_Buffer.SetControlValue(null, propTypes[j]);
                    }
                }
                // Tips are applied only if this block's own lookup found a field, because t_tmpFld
                // was cleared at the start of the block.
                if (t_tmpFld != null)
                {
                    udGroupBox0_wca_Product_Buffer.SetLongToolTipText(t_tmpFld.LongTip);
                    udGroupBox0_wca_Product_Buffer.SetShortTipText(t_tmpFld.ShortTip);
                }
                //---------------------------------
                // End config data
                //---------------------------------

                j++;
                //---------------------------------
                // Locate the config data for the controlumn 
                //---------------------------------
                // set the text and tooltip for the control here
                udGroupBox0_st_wca_Gain.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_Gain.StringId);
                // The gain group starts here. Its three blocks repeat the threshold pattern: the
                // value control resolves its own name, then from and to bind to that field's Min
                // and Max.
                t_tmpFld = null;
                // register for all the properties except default values.
                if (propTypes[j] == "DefaultValue")
                {
                    // tmpRes at this point holds block 3's result. The gain block's final else
                    // replaces it, and no named branch is taken at this index.
                    if (tmpRes != null)
                    {
                        if (_IsWizardChild)
                        {
                            string m_str = tmpRes[0] + "_Setup";
                            t_tmpFld = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(m_str, tmpRes[1]);
                            if (t_tmpFld != null)
                                t_tmpFld.RegisterCallBacksForDefault(udGroupBox0_wca_Gain);

                        }
                        else
                        {
                            t_tmpFld = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(tmpRes[0], tmpRes[1]);
                            if (t_tmpFld != null)

                                t_tmpFld.RegisterCallBacksForDefault(udGroupBox0_wca_Gain);
                        }
                    }

                }
                else if (propTypes[j] == "Range")
                {
                    // A Range entry at index 4 would read block 3's pair, because the gain resolve
                    // happens only in the final else.
                    if (tmpRes != null)
                    {
                        if (_IsWizardChild)
                        {
                            string m_str = tmpRes[0] + "_Setup";
                            t_tmpFld = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(m_str, tmpRes[1]);
                            if (t_tmpFld != null)
                                t_tmpFld.RegisterCallBacksForRange(udGroupBox0_wca_Gain);
                        }
                        else
                        {
                            t_tmpFld = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(tmpRes[0], tmpRes[1]);
                            if (t_tmpFld != null)
                                t_tmpFld.RegisterCallBacksForRange(udGroupBox0_wca_Gain);
                        }
                    }
                }
                else if (propTypes[j] == "Min")
                {
                    // The Min and Max branches here would also use block 3's pair, not the gain
                    // path.
                    if (tmpRes != null)
                    {
                        if (_IsWizardChild)
                        {
                            string m_str = tmpRes[0] + "_Setup";
                            t_tmpFld = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(m_str, tmpRes[1]);
                            if (t_tmpFld != null)
                                t_tmpFld.RegisterCallBacksForMin(udGroupBox0_wca_Gain);
                        }
                        else
                        {
                            t_tmpFld = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(tmpRes[0], tmpRes[1]);
                            if (t_tmpFld != null)
                                t_tmpFld.RegisterCallBacksForMin(udGroupBox0_wca_Gain);
                        }
                    }
                }
                else if (propTypes[j] == "Max")
                {
                    if (tmpRes != null)
                    {
                        if (_IsWizardChild)
                        {
                            string m_str = tmpRes[0] + "_Setup";
                            t_tmpFld = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(m_str, tmpRes[1]);
                            if (t_tmpFld != null)
                                t_tmpFld.RegisterCallBacksForMax(udGroupBox0_wca_Gain);
                        }
                        else
                        {
                            t_tmpFld = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(tmpRes[0], tmpRes[1]);
                            if (t_tmpFld != null)
                                t_tmpFld.RegisterCallBacksForMax(udGroupBox0_wca_Gain);
                        }
                    }
                }
                else {

                    // Same help-keyword gate as the threshold control. It is checked before the
                    // resolve, so it applies even when the gain name does not resolve.
                    if (udGroupBox0_wca_Gain.thisType == "DTMTallSle" || udGroupBox0_wca_Gain.thisType == "DTMSle_LongUnit"
                           || udGroupBox0_wca_Gain.thisType == "DTMCombo" || udGroupBox0_wca_Gain.thisType == "DTMComboLong"
                           || udGroupBox0_wca_Gain.thisType == "DTMSle" || udGroupBox0_wca_Gain.thisType == "DTMComboWithUnit"
                           || udGroupBox0_wca_Gain.thisType == "DTMSle_Density" || udGroupBox0_wca_Gain.thisType == "DTMSle_LongUnit" || udGroupBox0_wca_Gain.thisType == "DTMSleApplicationMode"
					       || udGroupBox0_wca_Gain.thisType == "DTMTallCombo" || udGroupBox0_wca_Gain.thisType == "DTMTallSle_LongUnit")
                    {
                        getWindowParent().SetHelpKeyword(this, GlobalHashTable.GetString(this._ScreenTitle));
                    }
                    // names[4] is resolved here. This pair replaces block 3's and is the one the
                    // gain-from and gain-to blocks register against.
                    tmpRes = com.obdavio.dtmgen.csguilib.Constants.resolve(names[j]);
                    // Both parts must be present for the gain control to be bound. If not, the
                    // empty propTypes[4] means nothing else is done to it either.
                    if (tmpRes[0] != ""
                        && tmpRes[0] != null
                        && !tmpRes[0].Equals(String.Empty)
                        && tmpRes[1] != ""
                        && tmpRes[1] != null
                        && !tmpRes[1].Equals(String.Empty))
                    {
                        if (_IsWizardChild)
                        {
                            string m_str = tmpRes[0] + "_Setup";
                            t_tmpFld = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(m_str, tmpRes[1]);
                            // The stored class name matches the wizard lookup, including the
                            // "_Setup" suffix.
                            this.udGroupBox0_wca_Gain.AppClassName = m_str;
                            this.udGroupBox0_wca_Gain.AppFieldName = tmpRes[1];
                            if (t_tmpFld != null)
                                t_tmpFld.RegisterCallBacks(udGroupBox0_wca_Gain);
                        }
                        else
                        {
                            // Non-wizard gain lookup, with the class name exactly as resolved.
                            t_tmpFld = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(tmpRes[0], tmpRes[1]);
                            this.udGroupBox0_wca_Gain.AppClassName = tmpRes[0];
                            this.udGroupBox0_wca_Gain.AppFieldName = tmpRes[1];
                            if (t_tmpFld != null)
                                t_tmpFld.RegisterCallBacks(udGroupBox0_wca_Gain);
                        }
                    }
                    else if (propTypes[j] != "" && !propTypes[j].Equals(String.Empty) && propTypes[j] != null)
                    {
                        udGroupBox0_wca_Gain.SetControlValue(null, propTypes[j]);
                    }
                }
                // The gain control gets the tips of the gain field. The two following blocks reuse
                // that same field and so show the same tips.
                if (t_tmpFld != null)
                {
                    udGroupBox0_wca_Gain.SetLongToolTipText(t_tmpFld.LongTip);
                    udGroupBox0_wca_Gain.SetShortTipText(t_tmpFld.ShortTip);
                }
                //---------------------------------
                // End config data
                //---------------------------------

                j++;
                //---------------------------------
                // Locate the config data for the controlumn 
                //---------------------------------
                // set the text and tooltip for the control here
                udGroupBox0_st_wca_Gain_from.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_Gain_from.StringId);
                // Cleared so the gain field found in block 4 cannot supply tips to the gain-from
                // control unless this block fetches it again.
                t_tmpFld = null;
                // register for all the properties except default values.
                if (propTypes[j] == "DefaultValue")
                {
                    // A DefaultValue entry at index 5 would register for the gain field's default,
                    // since tmpRes now holds the gain pair.
                    if (tmpRes != null)
                    {
                        if (_IsWizardChild)
                        {
                            string m_str = tmpRes[0] + "_Setup";
                            t_tmpFld = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(m_str, tmpRes[1]);
                            if (t_tmpFld != null)
                                t_tmpFld.RegisterCallBacksForDefault(udGroupBox0_wca_Gain_from);

                        }
                        else
                        {
                            t_tmpFld = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(tmpRes[0], tmpRes[1]);
                            if (t_tmpFld != null)

                                t_tmpFld.RegisterCallBacksForDefault(udGroupBox0_wca_Gain_from);
                        }
                    }

                }
                else if (propTypes[j] == "Range")
                {
                    // Range here would also point at the gain field.
                    if (tmpRes != null)
                    {
                        if (_IsWizardChild)
                        {
                            string m_str = tmpRes[0] + "_Setup";
                            t_tmpFld = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(m_str, tmpRes[1]);
                            if (t_tmpFld != null)
                                t_tmpFld.RegisterCallBacksForRange(udGroupBox0_wca_Gain_from);
                        }
                        else
                        {
                            t_tmpFld = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(tmpRes[0], tmpRes[1]);
                            if (t_tmpFld != null)
                                t_tmpFld.RegisterCallBacksForRange(udGroupBox0_wca_Gain_from);
                        }
                    }
                }
                else if (propTypes[j] == "Min")
                {
                    // propTypes[5] is "Min". tmpRes holds the pair resolved in block 4, so the
                    // gain-from control is bound to the gain field's minimum.
                    if (tmpRes != null)
                    {
                        if (_IsWizardChild)
                        {
                            string m_str = tmpRes[0] + "_Setup";
                            // In a wizard this repeats block 4's "_Setup" lookup for the gain
                            // field.
                            t_tmpFld = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(m_str, tmpRes[1]);
                            // Min callbacks for gain-from. AppClassName and AppFieldName stay
                            // unset on this path, as in the threshold-from block.
                            if (t_tmpFld != null)
                                t_tmpFld.RegisterCallBacksForMin(udGroupBox0_wca_Gain_from);
                        }
                        else
                        {
                            // Non-wizard lookup of the gain field for its minimum.
                            t_tmpFld = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(tmpRes[0], tmpRes[1]);
                            if (t_tmpFld != null)
                                t_tmpFld.RegisterCallBacksForMin(udGroupBox0_wca_Gain_from);
                        }
                    }
                }
                else if (propTypes[j] == "Max")
                {
                    // A Max entry at index 5 would give this control the gain maximum instead.
                    if (tmpRes != null)
                    {
                        if (_IsWizardChild)
                        {
                            string m_str = tmpRes[0] + "_Setup";
                            t_tmpFld = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(m_str, tmpRes[1]);
                            if (t_tmpFld != null)
                                t_tmpFld.RegisterCallBacksForMax(udGroupBox0_wca_Gain_from);
                        }
                        else
                        {
                            t_tmpFld = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(tmpRes[0], tmpRes[1]);
                            if (t_tmpFld != null)
                                t_tmpFld.RegisterCallBacksForMax(udGroupBox0_wca_Gain_from);
                        }
                    }
                }
                else {

                    // Skipped for index 5 because "Min" is matched first, so the gain-from control
                    // never changes the help keyword.
                    if (udGroupBox0_wca_Gain_from.thisType == "DTMTallSle" || udGroupBox0_wca_Gain_from.thisType == "DTMSle_LongUnit"
                           || udGroupBox0_wca_Gain_from.thisType == "DTMCombo" || udGroupBox0_wca_Gain_from.thisType == "DTMComboLong"
                           || udGroupBox0_wca_Gain_from.thisType == "DTMSle" || udGroupBox0_wca_Gain_from.thisType == "DTMComboWithUnit"
                           || udGroupBox0_wca_Gain_from.thisType == "DTMSle_Density" || udGroupBox0_wca_Gain_from.thisType == "DTMSle_LongUnit" || udGroupBox0_wca_Gain_from.thisType == "DTMSleApplicationMode"
					       || udGroupBox0_wca_Gain_from.thisType == "DTMTallCombo" || udGroupBox0_wca_Gain_from.thisType == "DTMTallSle_LongUnit")
                    {
                        getWindowParent().SetHelpKeyword(this, GlobalHashTable.GetString(this._ScreenTitle));
                    }
                    // If it ran, this resolve would replace the gain pair before block 6, and
                    // gain-to would follow names[5]'s result.
                    tmpRes = com.obdavio.dtmgen.csguilib.Constants.resolve(names[j]);
                    if (tmpRes[0] != ""
                        && tmpRes[0] != null
                        && !tmpRes[0].Equals(String.Empty)
                        && tmpRes[1] != ""
                        && tmpRes[1] != null
                        && !tmpRes[1].Equals(String.Empty))
                    {
                        if (_IsWizardChild)
                        {
                            string m_str = tmpRes[0] + "_Setup";
                            t_tmpFld = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(m_str, tmpRes[1]);
                            this.udGroupBox0_wca_Gain_from.AppClassName = m_str;
                            this.udGroupBox0_wca_Gain_from.AppFieldName = tmpRes[1];
                            if (t_tmpFld != null)
                                t_tmpFld.RegisterCallBacks(udGroupBox0_wca_Gain_from);
                        }
                        else
                        {
                            t_tmpFld = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(tmpRes[0], tmpRes[1]);
                            this.udGroupBox0_wca_Gain_from.AppClassName = tmpRes[0];
                            this.udGroupBox0_wca_Gain_from.AppFieldName = tmpRes[1];
                            if (t_tmpFld != null)
                                t_tmpFld.RegisterCallBacks(udGroupBox0_wca_Gain_from);
                        }
                    }
                    else if (propTypes[j] != "" && !propTypes[j].Equals(String.Empty) && propTypes[j] != null)
                    {
                        udGroupBox0_wca_Gain_from.SetControlValue(null, propTypes[j]);
                    }
                }
                // The gain-from control shows the gain field's tips.
                if (t_tmpFld != null)
                {
                    udGroupBox0_wca_Gain_from.SetLongToolTipText(t_tmpFld.LongTip);
                    udGroupBox0_wca_Gain_from.SetShortTipText(t_tmpFld.ShortTip);
                }
                //---------------------------------
                // End config data
                //---------------------------------

                j++;
                //---------------------------------
                // Locate the config data for the controlumn 
                //---------------------------------
                // set the text and tooltip for the control here
                udGroupBox0_st_wca_Gain_to.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_Gain_to.StringId);
                // Last block. t_tmpFld is cleared so block 5's gain field cannot supply tips to
                // this control if its own lookup does not happen.
                t_tmpFld = null;
                // register for all the properties except default values.
                if (propTypes[j] == "DefaultValue")
                {
                    // tmpRes is still the gain pair here, because block 5 did not resolve
                    // anything.
                    if (tmpRes != null)
                    {
                        if (_IsWizardChild)
                        {
                            string m_str = tmpRes[0] + "_Setup";
                            t_tmpFld = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(m_str, tmpRes[1]);
                            if (t_tmpFld != null)
                                t_tmpFld.RegisterCallBacksForDefault(udGroupBox0_wca_Gain_to);

                        }
                        else
                        {
                            t_tmpFld = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(tmpRes[0], tmpRes[1]);
                            if (t_tmpFld != null)

                                t_tmpFld.RegisterCallBacksForDefault(udGroupBox0_wca_Gain_to);
                        }
                    }

                }
                else if (propTypes[j] == "Range")
                {
                    // Range at index 6 would target the gain field.
                    if (tmpRes != null)
                    {
                        if (_IsWizardChild)
                        {
                            string m_str = tmpRes[0] + "_Setup";
                            t_tmpFld = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(m_str, tmpRes[1]);
                            if (t_tmpFld != null)
                                t_tmpFld.RegisterCallBacksForRange(udGroupBox0_wca_Gain_to);
                        }
                        else
                        {
                            t_tmpFld = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(tmpRes[0], tmpRes[1]);
                            if (t_tmpFld != null)
                                t_tmpFld.RegisterCallBacksForRange(udGroupBox0_wca_Gain_to);
                        }
                    }
                }
                else if (propTypes[j] == "Min")
                {
                    // A Min entry here would duplicate block 5's binding on this control.
                    if (tmpRes != null)
                    {
                        if (_IsWizardChild)
                        {
                            string m_str = tmpRes[0] + "_Setup";
                            t_tmpFld = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(m_str, tmpRes[1]);
                            if (t_tmpFld != null)
                                t_tmpFld.RegisterCallBacksForMin(udGroupBox0_wca_Gain_to);
                        }
                        else
                        {
                            t_tmpFld = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(tmpRes[0], tmpRes[1]);
                            if (t_tmpFld != null)
                                t_tmpFld.RegisterCallBacksForMin(udGroupBox0_wca_Gain_to);
                        }
                    }
                }
                else if (propTypes[j] == "Max")
                {
                    // propTypes[6] is "Max", so this control takes the upper limit of the gain
                    // field resolved in block 4.
                    if (tmpRes != null)
                    {
                        if (_IsWizardChild)
                        {
                            string m_str = tmpRes[0] + "_Setup";
                            // Wizard lookup of the gain field's "_Setup" class, the same class
                            // blocks 4 and 5 queried.
                            t_tmpFld = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(m_str, tmpRes[1]);
                            // RegisterCallBacksForMax pairs gain-to with the minimum binding made
                            // for gain-from.
                            if (t_tmpFld != null)
                                t_tmpFld.RegisterCallBacksForMax(udGroupBox0_wca_Gain_to);
                        }
                        else
                        {
                            // Non-wizard lookup of the gain field for its maximum.
                            t_tmpFld = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(tmpRes[0], tmpRes[1]);
                            if (t_tmpFld != null)
                                t_tmpFld.RegisterCallBacksForMax(udGroupBox0_wca_Gain_to);
                        }
                    }
                }
                else {

                    // Not evaluated for "Max" at index 6, so the help keyword keeps whatever an
                    // earlier block set.
                    if (udGroupBox0_wca_Gain_to.thisType == "DTMTallSle" || udGroupBox0_wca_Gain_to.thisType == "DTMSle_LongUnit"
                           || udGroupBox0_wca_Gain_to.thisType == "DTMCombo" || udGroupBox0_wca_Gain_to.thisType == "DTMComboLong"
                           || udGroupBox0_wca_Gain_to.thisType == "DTMSle" || udGroupBox0_wca_Gain_to.thisType == "DTMComboWithUnit"
                           || udGroupBox0_wca_Gain_to.thisType == "DTMSle_Density" || udGroupBox0_wca_Gain_to.thisType == "DTMSle_LongUnit" || udGroupBox0_wca_Gain_to.thisType == "DTMSleApplicationMode"
					       || udGroupBox0_wca_Gain_to.thisType == "DTMTallCombo" || udGroupBox0_wca_Gain_to.thisType == "DTMTallSle_LongUnit")
                    {
                        getWindowParent().SetHelpKeyword(this, GlobalHashTable.GetString(this._ScreenTitle));
                    }
                    // If it ran, this resolve would only affect tmpRes after the last block, which
                    // nothing reads.
                    tmpRes = com.obdavio.dtmgen.csguilib.Constants.resolve(names[j]);
                    if (tmpRes[0] != ""
                        && tmpRes[0] != null
                        && !tmpRes[0].Equals(String.Empty)
                        && tmpRes[1] != ""
                        && tmpRes[1] != null
                        && !tmpRes[1].Equals(String.Empty))
                    {
                        if (_IsWizardChild)
                        {
                            string m_str = tmpRes[0] + "_Setup";
                            t_tmpFld = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(m_str, tmpRes[1]);
                            this.udGroupBox0_wca_Gain_to.AppClassName = m_str;
                            this.udGroupBox0_wca_Gain_to.AppFieldName = tmpRes[1];
                            if (t_tmpFld != null)
                                t_tmpFld.RegisterCallBacks(udGroupBox0_wca_Gain_to);
                        }
                        else
                        {
                            t_tmpFld = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(tmpRes[0], tmpRes[1]);
                            this.udGroupBox0_wca_Gain_to.AppClassName = tmpRes[0];
                            this.udGroupBox0_wca_Gain_to.AppFieldName = tmpRes[1];
                            if (t_tmpFld != null)
                                t_tmpFld.RegisterCallBacks(udGroupBox0_wca_Gain_to);
                        }
                    }
                    else if (propTypes[j] != "" && !propTypes[j].Equals(String.Empty) && propTypes[j] != null)
                    {
                        udGroupBox0_wca_Gain_to.SetControlValue(null, propTypes[j]);
                    }
                }
                // The gain-to control gets the gain field's tips. After this, j has been advanced
                // past the last entry, and the user-level update runs outside the parent check.
                if (t_tmpFld != null)
                {
                    udGroupBox0_wca_Gain_to.SetLongToolTipText(t_tmpFld.LongTip);
                    udGroupBox0_wca_Gain_to.SetShortTipText(t_tmpFld.ShortTip);
                }
                //---------------------------------
                // End config data
                //---------------------------------

                j++;
            }

            /*
             * for handling  user level
             */
            UpdateForUserLevel();
        }
    }
}
