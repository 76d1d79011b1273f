/*
 * Refreshes a panel of probe-configuration controls. It sets four caption labels from looked-up
 * text and binds seven controls to configuration parameters taken from the parent window: four
 * named controls, each of the first three followed by a _Buffer control. One repeated block
 * handles each control in turn. A shared cursor walks two parallel seven-entry arrays, one holding
 * the map keys given to Constants.resolve and one holding a mode word that picks the kind of
 * callback registration. When a control sits in a wizard, "_Setup" is appended to the resolved
 * class name. Existing callbacks are removed first, and the user-level update runs last, even
 * without a parent window.
 */
#region NameSpaces

using System;
using System.Windows.Forms;

using com.obdavio.dtmgen.csguilib;
using com.obdavio.dtmgen.DTMOm;


#endregion

namespace SELTEVAN
{
public partial class ctrl_SP_ProbeType : UdBase
{
    #region FormLoad

    /// <summary>
    /// Rebuilds the bindings between this control's child controls and their configuration
    /// parameters, and refreshes caption text and tooltips. Every lookup goes through the parent
    /// window, so all of that work sits inside the parent check below. UpdateForUserLevel is
    /// outside the check and runs on every call.
    /// </summary>
    public override void UpdateDisplayText()
    {
        // With no parent window there is nothing to fetch parameters from. Every cast of
        // getWindowParent() to WinBase below depends on this check, so the whole binding pass is
        // skipped and only the user-level update runs.
        if (getWindowParent() != null)
        {
            // Runs before any RegisterCallBacks* call below. Whatever this removes is dropped
            // before the seven slots register their callbacks again in this pass.
            UnRegisterCallBacks();


            // Shared cursor into mapArray and classAndField. Each slot reads index len and then
            // increments it, so the slots must stay in array order. After the seventh slot it ends
            // at 7, one past the last valid index. Adding or removing a slot means changing both
            // arrays and this sequence together, or an IndexOutOfRangeException follows.
            int len;
            // One entry per slot, in slot order: the four named parameters at even indexes 0, 2, 4
            // and 6, and "::" at indexes 1, 3 and 5 for the _Buffer slot after each. Each entry is
            // passed to Constants.resolve, and the code expects a class name at index 0 and a
            // field name at index 1 of the result.
            string[] mapArray = { "ConfigData::SP_ProbeType", "::", "ConfigData::CounterWeightType", "::", "ConfigData::ProbeEndPulse", "::", "ConfigData::SP_ProbeCoating" };

            // Mode word per slot, parallel to mapArray. "DefaultValue", "Range", "Min" and "Max"
            // choose the matching RegisterCallBacksFor* call. Any other value, including the empty
            // string, leads to the general path, which resolves mapArray and registers with
            // RegisterCallBacks. A non-empty word that matches none of the four is written into
            // the control when resolution fails.
            string[] classAndField = { "", "", "", "", "", "", "" };


            len = 0;
            // Shared by all seven slots and only reassigned in each slot's general path. The
            // DefaultValue, Range, Min and Max branches never resolve their own key. They reuse
            // whatever pair the previous slot left here, and in the first slot that is still null.
            string[] resolvedString = null;

            // Set from getWindowParent() just before each retrieveFieldFirstLevel call. The cast
            // throws InvalidCastException if the parent is not a WinBase.
            WinBase m_WinBase;

            // Caption for the probe type group. Its text comes from GlobalHashTable using the
            // label's own StringId. The two probe type controls that follow share this single
            // caption, as does each later caption with its pair.
            udGroupBox0_st_wca_SP_ProbeType.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_SP_ProbeType.StringId);


            // Parameter bound to the probe type control. It stays null if no branch finds one, and
            // then the tooltip step after the branch chain leaves the control's tips untouched.
            BaseConfigParam InstBaseConfigParam0_wca_SP_ProbeType = null;
            // Exact, case-sensitive string comparisons pick one branch per slot. An entry that
            // equals none of the four words falls through to the final else.
            if (classAndField[len] == @"DefaultValue")
            {
                // In this first slot resolvedString has not been assigned yet, so the DefaultValue
                // path registers nothing here. In later slots it holds the previous slot's pair.
                if (resolvedString != null)
                {
                    // Wizard children look up a separate class whose name is the resolved class
                    // plus "_Setup". For example, a resolved class "A" becomes a lookup of
                    // "A_Setup", with the same field name.
                    if (_IsWizardChild)
                    {

                        m_WinBase = (WinBase)getWindowParent();
                        string wizardResolvedString0 = resolvedString[0] + "_Setup";
                        // The result is cast to BaseConfigParam. A null result passes through the
                        // cast, and the null check below handles it. A non-null result of another
                        // type would throw InvalidCastException.
                        InstBaseConfigParam0_wca_SP_ProbeType = (BaseConfigParam)m_WinBase.retrieveFieldFirstLevel(wizardResolvedString0, resolvedString[1]);
                        if (InstBaseConfigParam0_wca_SP_ProbeType != null)
                        {
                            // Registers the control against the parameter's default value rather
                            // than its live value. Unlike the general path, AppClassName and
                            // AppFieldName on the control are not updated here.
                            InstBaseConfigParam0_wca_SP_ProbeType.RegisterCallBacksForDefault(udGroupBox0_wca_SP_ProbeType);
                        }
                    }

                    else
                    {
                        m_WinBase = (WinBase)getWindowParent();
                        // Outside a wizard, the resolved class name is used unchanged.
                        InstBaseConfigParam0_wca_SP_ProbeType = (BaseConfigParam)m_WinBase.retrieveFieldFirstLevel(resolvedString[0], resolvedString[1]);
                        if (InstBaseConfigParam0_wca_SP_ProbeType != null)
                        {
                            InstBaseConfigParam0_wca_SP_ProbeType.RegisterCallBacksForDefault(udGroupBox0_wca_SP_ProbeType);
                        }
                    }
                }

            }
            else if (classAndField[len] == @"Range")
            {
                // The Range path mirrors DefaultValue: it uses the carried-over pair, adds the
                // wizard "_Setup" suffix when needed, and leaves AppClassName and AppFieldName
                // alone. It only checks resolvedString for null, not its parts for emptiness.
                if (resolvedString != null)
                {
                    if (_IsWizardChild)
                    {

                        m_WinBase = (WinBase)getWindowParent();
                        string wizardResolvedString0 = resolvedString[0] + "_Setup";
                        InstBaseConfigParam0_wca_SP_ProbeType = (BaseConfigParam)m_WinBase.retrieveFieldFirstLevel(wizardResolvedString0, resolvedString[1]);
                        if (InstBaseConfigParam0_wca_SP_ProbeType != null)
                        {
                            // Binds the control to the parameter's range through
                            // RegisterCallBacksForRange instead of the value callbacks.
                            InstBaseConfigParam0_wca_SP_ProbeType.RegisterCallBacksForRange(udGroupBox0_wca_SP_ProbeType);
                        }
                    }

                    else
                    {
                        m_WinBase = (WinBase)getWindowParent();
                        InstBaseConfigParam0_wca_SP_ProbeType = (BaseConfigParam)m_WinBase.retrieveFieldFirstLevel(resolvedString[0], resolvedString[1]);
                        if (InstBaseConfigParam0_wca_SP_ProbeType != null)
                        {
                            InstBaseConfigParam0_wca_SP_ProbeType.RegisterCallBacksForRange(udGroupBox0_wca_SP_ProbeType);
                        }
                    }
                }
            }
            else if (classAndField[len] == @"Min")
            {
                // The Min path has the same structure as Range, ending in RegisterCallBacksForMin.
                if (resolvedString != null)
                {
                    if (_IsWizardChild)
                    {

                        m_WinBase = (WinBase)getWindowParent();
                        string wizardResolvedString0 = resolvedString[0] + "_Setup";
                        InstBaseConfigParam0_wca_SP_ProbeType = (BaseConfigParam)m_WinBase.retrieveFieldFirstLevel(wizardResolvedString0, resolvedString[1]);
                        if (InstBaseConfigParam0_wca_SP_ProbeType != null)
                        {
                            // The control is registered for the parameter's minimum.
                            InstBaseConfigParam0_wca_SP_ProbeType.RegisterCallBacksForMin(udGroupBox0_wca_SP_ProbeType);
                        }
                    }

                    else
                    {
                        m_WinBase = (WinBase)getWindowParent();
                        InstBaseConfigParam0_wca_SP_ProbeType = (BaseConfigParam)m_WinBase.retrieveFieldFirstLevel(resolvedString[0], resolvedString[1]);
                        if (InstBaseConfigParam0_wca_SP_ProbeType != null)
                        {
                            InstBaseConfigParam0_wca_SP_ProbeType.RegisterCallBacksForMin(udGroupBox0_wca_SP_ProbeType);
                        }
                    }
                }
            }
            else if (classAndField[len] == @"Max")
            {
                // The Max path has the same structure as Min, ending in RegisterCallBacksForMax.
                if (resolvedString != null)
                {
                    if (_IsWizardChild)
                    {

                        m_WinBase = (WinBase)getWindowParent();
                        string wizardResolvedString0 = resolvedString[0] + "_Setup";
                        InstBaseConfigParam0_wca_SP_ProbeType = (BaseConfigParam)m_WinBase.retrieveFieldFirstLevel(wizardResolvedString0, resolvedString[1]);
                        if (InstBaseConfigParam0_wca_SP_ProbeType != null)
                        {
                            // The control is registered for the parameter's maximum.
                            InstBaseConfigParam0_wca_SP_ProbeType.RegisterCallBacksForMax(udGroupBox0_wca_SP_ProbeType);
                        }
                    }

                    else
                    {
                        m_WinBase = (WinBase)getWindowParent();
                        InstBaseConfigParam0_wca_SP_ProbeType = (BaseConfigParam)m_WinBase.retrieveFieldFirstLevel(resolvedString[0], resolvedString[1]);
                        if (InstBaseConfigParam0_wca_SP_ProbeType != null)
                        {
                            InstBaseConfigParam0_wca_SP_ProbeType.RegisterCallBacksForMax(udGroupBox0_wca_SP_ProbeType);
                        }
                    }
                }
            }
            else
            {
                // This if has no braces, so it guards only the SetHelpKeyword call after the blank
                // line. The resolve step and everything after it run for every control type. The
                // help keyword is the screen title text from GlobalHashTable and is set only when
                // the control's thisType matches one of the listed type strings.
                if (udGroupBox0_wca_SP_ProbeType.thisType == "DTMTallSle" || udGroupBox0_wca_SP_ProbeType.thisType == "DTMSle_LongUnit" || udGroupBox0_wca_SP_ProbeType.thisType == "DTMCombo" || udGroupBox0_wca_SP_ProbeType.thisType == "DTMComboLong" || udGroupBox0_wca_SP_ProbeType.thisType == "DTMSle" || udGroupBox0_wca_SP_ProbeType.thisType == "DTMComboWithUnit" || udGroupBox0_wca_SP_ProbeType.thisType == "DTMSle_Density" || udGroupBox0_wca_SP_ProbeType.thisType == "DTMSle_LongUnit" || udGroupBox0_wca_SP_ProbeType.thisType == "DTMSleApplicationMode" || udGroupBox0_wca_SP_ProbeType.thisType == "DTMTallCombo" || udGroupBox0_wca_SP_ProbeType.thisType == "DTMTallSle_LongUnit")

                    getWindowParent().SetHelpKeyword(this, GlobalHashTable.GetString(_ScreenTitle));
                // This is the only place in the slot where resolvedString is refreshed. The next
                // slot's DefaultValue, Range, Min and Max paths would see this pair.
                resolvedString = Constants.resolve(mapArray[len]);
                // Both parts must be non-null and non-empty before any lookup. If either is
                // missing, nothing is fetched, the parameter stays null, and the code falls back
                // to writing the mode word into the control.
                if (resolvedString[0] != "" && resolvedString[0] != null && resolvedString[0] != String.Empty && resolvedString[1] != "" && resolvedString[1] != null && resolvedString[1] != String.Empty)
                {
                    // The wizard and non-wizard arms differ only in the "_Setup" suffix on the
                    // class name. That suffixed name is also the one stored on the control.
                    if (_IsWizardChild)
                    {
                        m_WinBase = (WinBase)getWindowParent();
                        string wizardResolvedString0 = resolvedString[0] + "_Setup";
                        InstBaseConfigParam0_wca_SP_ProbeType = (BaseConfigParam)m_WinBase.retrieveFieldFirstLevel(wizardResolvedString0, resolvedString[1]);
                        // The control records the class and field it is bound to. These
                        // assignments run even when the lookup returns null, so a control can
                        // carry a class and field name with no registered callbacks.
                        udGroupBox0_wca_SP_ProbeType.AppClassName = wizardResolvedString0;
                        udGroupBox0_wca_SP_ProbeType.AppFieldName = resolvedString[1];
                        if (InstBaseConfigParam0_wca_SP_ProbeType != null)
                        {
                            // The general path registers value callbacks with plain
                            // RegisterCallBacks. This is the only registration kind used when the
                            // mode word is empty.
                            InstBaseConfigParam0_wca_SP_ProbeType.RegisterCallBacks(udGroupBox0_wca_SP_ProbeType);
                        }
                    }

                    else
                    {
                        m_WinBase = (WinBase)getWindowParent();
                        InstBaseConfigParam0_wca_SP_ProbeType = (BaseConfigParam)m_WinBase.retrieveFieldFirstLevel(resolvedString[0], resolvedString[1]);
                        // Outside a wizard the control stores the unsuffixed class name, matching
                        // the name passed to retrieveFieldFirstLevel.
                        udGroupBox0_wca_SP_ProbeType.AppClassName = resolvedString[0];
                        udGroupBox0_wca_SP_ProbeType.AppFieldName = resolvedString[1];
                        if (InstBaseConfigParam0_wca_SP_ProbeType != null)
                        {
                            InstBaseConfigParam0_wca_SP_ProbeType.RegisterCallBacks(udGroupBox0_wca_SP_ProbeType);
                        }
                    }
                }
                else if (classAndField[len] != "" && classAndField[len] != String.Empty && classAndField[len] != null)
                {
                    // Used only when resolution gave no usable pair and the slot has a non-empty
                    // mode word. The word itself becomes the control's value, with null as the
                    // first argument.
                    udGroupBox0_wca_SP_ProbeType.SetControlValue(null, classAndField[len]);
                }
            }

            // Tooltips come from the parameter whichever branch found it. If no parameter was
            // found, both tips keep the values they had before this call.
            if (InstBaseConfigParam0_wca_SP_ProbeType != null)
            {
                udGroupBox0_wca_SP_ProbeType.SetLongToolTipText(InstBaseConfigParam0_wca_SP_ProbeType.LongTip);
                udGroupBox0_wca_SP_ProbeType.SetShortTipText(InstBaseConfigParam0_wca_SP_ProbeType.ShortTip);
            }
            // Moves to index 1, the probe type buffer slot.
            len++;

            // Parameter for the probe type buffer control. It is reset to null so that a failed
            // lookup leaves the tooltips alone.
            BaseConfigParam InstBaseConfigParam0_wca_SP_ProbeType_Buffer = null;
            // Reads classAndField[1], the mode word for the buffer slot.
            if (classAndField[len] == @"DefaultValue")
            {
                // Here resolvedString holds the pair from the probe type slot, if that slot
                // resolved one. A DefaultValue buffer therefore registers against the probe type
                // parameter's default.
                if (resolvedString != null)
                {
                    if (_IsWizardChild)
                    {

                        m_WinBase = (WinBase)getWindowParent();
                        // Same "_Setup" suffix as in the main slots. It is applied to the
                        // carried-over class name, not to anything derived from this slot's own
                        // map entry.
                        string wizardResolvedString0 = resolvedString[0] + "_Setup";
                        InstBaseConfigParam0_wca_SP_ProbeType_Buffer = (BaseConfigParam)m_WinBase.retrieveFieldFirstLevel(wizardResolvedString0, resolvedString[1]);
                        if (InstBaseConfigParam0_wca_SP_ProbeType_Buffer != null)
                        {
                            // The callback targets the buffer control, even though the parameter
                            // came from the previous slot's pair.
                            InstBaseConfigParam0_wca_SP_ProbeType_Buffer.RegisterCallBacksForDefault(udGroupBox0_wca_SP_ProbeType_Buffer);
                        }
                    }

                    else
                    {
                        m_WinBase = (WinBase)getWindowParent();
                        InstBaseConfigParam0_wca_SP_ProbeType_Buffer = (BaseConfigParam)m_WinBase.retrieveFieldFirstLevel(resolvedString[0], resolvedString[1]);
                        if (InstBaseConfigParam0_wca_SP_ProbeType_Buffer != null)
                        {
                            InstBaseConfigParam0_wca_SP_ProbeType_Buffer.RegisterCallBacksForDefault(udGroupBox0_wca_SP_ProbeType_Buffer);
                        }
                    }
                }

            }
            else if (classAndField[len] == @"Range")
            {
                // The Range path for the buffer uses the probe type pair carried over from the
                // previous slot.
                if (resolvedString != null)
                {
                    if (_IsWizardChild)
                    {

                        m_WinBase = (WinBase)getWindowParent();
                        string wizardResolvedString0 = resolvedString[0] + "_Setup";
                        InstBaseConfigParam0_wca_SP_ProbeType_Buffer = (BaseConfigParam)m_WinBase.retrieveFieldFirstLevel(wizardResolvedString0, resolvedString[1]);
                        if (InstBaseConfigParam0_wca_SP_ProbeType_Buffer != null)
                        {
                            // Registers the buffer control for the range of the parameter fetched
                            // with the carried-over pair.
                            InstBaseConfigParam0_wca_SP_ProbeType_Buffer.RegisterCallBacksForRange(udGroupBox0_wca_SP_ProbeType_Buffer);
                        }
                    }

                    else
                    {
                        m_WinBase = (WinBase)getWindowParent();
                        InstBaseConfigParam0_wca_SP_ProbeType_Buffer = (BaseConfigParam)m_WinBase.retrieveFieldFirstLevel(resolvedString[0], resolvedString[1]);
                        if (InstBaseConfigParam0_wca_SP_ProbeType_Buffer != null)
                        {
                            InstBaseConfigParam0_wca_SP_ProbeType_Buffer.RegisterCallBacksForRange(udGroupBox0_wca_SP_ProbeType_Buffer);
                        }
                    }
                }
            }
            else if (classAndField[len] == @"Min")
            {
                // The Min path for the buffer, using the same carried-over pair.
                if (resolvedString != null)
                {
                    if (_IsWizardChild)
                    {

                        m_WinBase = (WinBase)getWindowParent();
                        string wizardResolvedString0 = resolvedString[0] + "_Setup";
                        InstBaseConfigParam0_wca_SP_ProbeType_Buffer = (BaseConfigParam)m_WinBase.retrieveFieldFirstLevel(wizardResolvedString0, resolvedString[1]);
                        if (InstBaseConfigParam0_wca_SP_ProbeType_Buffer != null)
                        {
                            // Registers the buffer control for the minimum of that parameter.
                            InstBaseConfigParam0_wca_SP_ProbeType_Buffer.RegisterCallBacksForMin(udGroupBox0_wca_SP_ProbeType_Buffer);
                        }
                    }

                    else
                    {
                        m_WinBase = (WinBase)getWindowParent();
                        InstBaseConfigParam0_wca_SP_ProbeType_Buffer = (BaseConfigParam)m_WinBase.retrieveFieldFirstLevel(resolvedString[0], resolvedString[1]);
                        if (InstBaseConfigParam0_wca_SP_ProbeType_Buffer != null)
                        {
                            InstBaseConfigParam0_wca_SP_ProbeType_Buffer.RegisterCallBacksForMin(udGroupBox0_wca_SP_ProbeType_Buffer);
                        }
                    }
                }
            }
            else if (classAndField[len] == @"Max")
            {
                // The Max path for the buffer, using the same carried-over pair.
                if (resolvedString != null)
                {
                    if (_IsWizardChild)
                    {

                        m_WinBase = (WinBase)getWindowParent();
                        string wizardResolvedString0 = resolvedString[0] + "_Setup";
                        InstBaseConfigParam0_wca_SP_ProbeType_Buffer = (BaseConfigParam)m_WinBase.retrieveFieldFirstLevel(wizardResolvedString0, resolvedString[1]);
                        if (InstBaseConfigParam0_wca_SP_ProbeType_Buffer != null)
                        {
                            // Registers the buffer control for the maximum of that parameter.
                            InstBaseConfigParam0_wca_SP_ProbeType_Buffer.RegisterCallBacksForMax(udGroupBox0_wca_SP_ProbeType_Buffer);
                        }
                    }

                    else
                    {
                        m_WinBase = (WinBase)getWindowParent();
                        InstBaseConfigParam0_wca_SP_ProbeType_Buffer = (BaseConfigParam)m_WinBase.retrieveFieldFirstLevel(resolvedString[0], resolvedString[1]);
                        if (InstBaseConfigParam0_wca_SP_ProbeType_Buffer != null)
                        {
                            InstBaseConfigParam0_wca_SP_ProbeType_Buffer.RegisterCallBacksForMax(udGroupBox0_wca_SP_ProbeType_Buffer);
                        }
                    }
                }
            }
            else
            {
                // Buffer slots skip the help keyword step and resolve their "::" entry directly.
                // Whatever comes back replaces the shared pair, so the next slot's non-general
                // branches would see it.
                resolvedString = Constants.resolve(mapArray[len]);
                // The same emptiness test as the main slots. Only a pair with both a class and a
                // field leads to a parameter lookup for the buffer control.
                if (resolvedString[0] != "" && resolvedString[0] != null && resolvedString[0] != String.Empty && resolvedString[1] != "" && resolvedString[1] != null && resolvedString[1] != String.Empty)
                {
                    if (_IsWizardChild)
                    {
                        m_WinBase = (WinBase)getWindowParent();
                        string wizardResolvedString0 = resolvedString[0] + "_Setup";
                        InstBaseConfigParam0_wca_SP_ProbeType_Buffer = (BaseConfigParam)m_WinBase.retrieveFieldFirstLevel(wizardResolvedString0, resolvedString[1]);
                        // The buffer control stores the "_Setup" class name when inside a wizard,
                        // just like its main control.
                        udGroupBox0_wca_SP_ProbeType_Buffer.AppClassName = wizardResolvedString0;
                        udGroupBox0_wca_SP_ProbeType_Buffer.AppFieldName = resolvedString[1];
                        if (InstBaseConfigParam0_wca_SP_ProbeType_Buffer != null)
                        {
                            // Registers the buffer control's value callbacks with the parameter it
                            // resolved for itself.
                            InstBaseConfigParam0_wca_SP_ProbeType_Buffer.RegisterCallBacks(udGroupBox0_wca_SP_ProbeType_Buffer);
                        }
                    }

                    else
                    {
                        m_WinBase = (WinBase)getWindowParent();
                        InstBaseConfigParam0_wca_SP_ProbeType_Buffer = (BaseConfigParam)m_WinBase.retrieveFieldFirstLevel(resolvedString[0], resolvedString[1]);
                        // Outside a wizard, the unsuffixed class name is stored on the buffer
                        // control.
                        udGroupBox0_wca_SP_ProbeType_Buffer.AppClassName = resolvedString[0];
                        udGroupBox0_wca_SP_ProbeType_Buffer.AppFieldName = resolvedString[1];
                        if (InstBaseConfigParam0_wca_SP_ProbeType_Buffer != null)
                        {
                            InstBaseConfigParam0_wca_SP_ProbeType_Buffer.RegisterCallBacks(udGroupBox0_wca_SP_ProbeType_Buffer);
                        }
                    }
                }
                else if (classAndField[len] != "" && classAndField[len] != String.Empty && classAndField[len] != null)
                {
                    // The mode word is written into the buffer control when no class and field
                    // pair was resolved.
                    udGroupBox0_wca_SP_ProbeType_Buffer.SetControlValue(null, classAndField[len]);
                }
            }

            // The buffer control's tips come from its own parameter, or are left unchanged when
            // none was found.
            if (InstBaseConfigParam0_wca_SP_ProbeType_Buffer != null)
            {
                udGroupBox0_wca_SP_ProbeType_Buffer.SetLongToolTipText(InstBaseConfigParam0_wca_SP_ProbeType_Buffer.LongTip);
                udGroupBox0_wca_SP_ProbeType_Buffer.SetShortTipText(InstBaseConfigParam0_wca_SP_ProbeType_Buffer.ShortTip);
            }
            // Moves to index 2, the counterweight type slot.
            len++;

            // Caption shared by the counterweight type control and its buffer. Its text is looked
            // up from the label's StringId.
            udGroupBox0_st_wca_CounterWeightType.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_CounterWeightType.StringId);


            // Parameter for the counterweight type control. It is reset here so that nothing found
            // by the earlier slots reaches this control's tooltips.
            BaseConfigParam InstBaseConfigParam0_wca_CounterWeightType = null;
            // Reads classAndField[2]. Only an exact match on one of the four words skips the
            // general path.
            if (classAndField[len] == @"DefaultValue")
            {
                // In this slot the shared pair is whatever the probe type buffer slot resolved
                // from "::", not anything tied to the counterweight.
                if (resolvedString != null)
                {
                    if (_IsWizardChild)
                    {

                        m_WinBase = (WinBase)getWindowParent();
                        // The wizard suffix is applied to that carried-over class name.
                        string wizardResolvedString0 = resolvedString[0] + "_Setup";
                        InstBaseConfigParam0_wca_CounterWeightType = (BaseConfigParam)m_WinBase.retrieveFieldFirstLevel(wizardResolvedString0, resolvedString[1]);
                        if (InstBaseConfigParam0_wca_CounterWeightType != null)
                        {
                            // Default-value callbacks are registered on the counterweight type
                            // control.
                            InstBaseConfigParam0_wca_CounterWeightType.RegisterCallBacksForDefault(udGroupBox0_wca_CounterWeightType);
                        }
                    }

                    else
                    {
                        m_WinBase = (WinBase)getWindowParent();
                        InstBaseConfigParam0_wca_CounterWeightType = (BaseConfigParam)m_WinBase.retrieveFieldFirstLevel(resolvedString[0], resolvedString[1]);
                        if (InstBaseConfigParam0_wca_CounterWeightType != null)
                        {
                            InstBaseConfigParam0_wca_CounterWeightType.RegisterCallBacksForDefault(udGroupBox0_wca_CounterWeightType);
                        }
                    }
                }

            }
            else if (classAndField[len] == @"Range")
            {
                // The Range path reuses the buffer slot's resolved pair.
                if (resolvedString != null)
                {
                    if (_IsWizardChild)
                    {

                        m_WinBase = (WinBase)getWindowParent();
                        string wizardResolvedString0 = resolvedString[0] + "_Setup";
                        InstBaseConfigParam0_wca_CounterWeightType = (BaseConfigParam)m_WinBase.retrieveFieldFirstLevel(wizardResolvedString0, resolvedString[1]);
                        if (InstBaseConfigParam0_wca_CounterWeightType != null)
                        {
                            // Registers the counterweight type control for the range.
                            InstBaseConfigParam0_wca_CounterWeightType.RegisterCallBacksForRange(udGroupBox0_wca_CounterWeightType);
                        }
                    }

                    else
                    {
                        m_WinBase = (WinBase)getWindowParent();
                        InstBaseConfigParam0_wca_CounterWeightType = (BaseConfigParam)m_WinBase.retrieveFieldFirstLevel(resolvedString[0], resolvedString[1]);
                        if (InstBaseConfigParam0_wca_CounterWeightType != null)
                        {
                            InstBaseConfigParam0_wca_CounterWeightType.RegisterCallBacksForRange(udGroupBox0_wca_CounterWeightType);
                        }
                    }
                }
            }
            else if (classAndField[len] == @"Min")
            {
                // The Min path reuses the same pair.
                if (resolvedString != null)
                {
                    if (_IsWizardChild)
                    {

                        m_WinBase = (WinBase)getWindowParent();
                        string wizardResolvedString0 = resolvedString[0] + "_Setup";
                        InstBaseConfigParam0_wca_CounterWeightType = (BaseConfigParam)m_WinBase.retrieveFieldFirstLevel(wizardResolvedString0, resolvedString[1]);
                        if (InstBaseConfigParam0_wca_CounterWeightType != null)
                        {
                            // Registers the counterweight type control for the minimum.
                            InstBaseConfigParam0_wca_CounterWeightType.RegisterCallBacksForMin(udGroupBox0_wca_CounterWeightType);
                        }
                    }

                    else
                    {
                        m_WinBase = (WinBase)getWindowParent();
                        InstBaseConfigParam0_wca_CounterWeightType = (BaseConfigParam)m_WinBase.retrieveFieldFirstLevel(resolvedString[0], resolvedString[1]);
                        if (InstBaseConfigParam0_wca_CounterWeightType != null)
                        {
                            InstBaseConfigParam0_wca_CounterWeightType.RegisterCallBacksForMin(udGroupBox0_wca_CounterWeightType);
                        }
                    }
                }
            }
            else if (classAndField[len] == @"Max")
            {
                // The Max path reuses the same pair.
                if (resolvedString != null)
                {
                    if (_IsWizardChild)
                    {

                        m_WinBase = (WinBase)getWindowParent();
                        string wizardResolvedString0 = resolvedString[0] + "_Setup";
                        InstBaseConfigParam0_wca_CounterWeightType = (BaseConfigParam)m_WinBase.retrieveFieldFirstLevel(wizardResolvedString0, resolvedString[1]);
                        if (InstBaseConfigParam0_wca_CounterWeightType != null)
                        {
                            // Registers the counterweight type control for the maximum.
                            InstBaseConfigParam0_wca_CounterWeightType.RegisterCallBacksForMax(udGroupBox0_wca_CounterWeightType);
                        }
                    }

                    else
                    {
                        m_WinBase = (WinBase)getWindowParent();
                        InstBaseConfigParam0_wca_CounterWeightType = (BaseConfigParam)m_WinBase.retrieveFieldFirstLevel(resolvedString[0], resolvedString[1]);
                        if (InstBaseConfigParam0_wca_CounterWeightType != null)
                        {
                            InstBaseConfigParam0_wca_CounterWeightType.RegisterCallBacksForMax(udGroupBox0_wca_CounterWeightType);
                        }
                    }
                }
            }
            else
            {
                // As in the probe type slot, only the SetHelpKeyword call after the blank line
                // depends on this type test. Resolution below always runs on the general path.
                if (udGroupBox0_wca_CounterWeightType.thisType == "DTMTallSle" || udGroupBox0_wca_CounterWeightType.thisType == "DTMSle_LongUnit" || udGroupBox0_wca_CounterWeightType.thisType == "DTMCombo" || udGroupBox0_wca_CounterWeightType.thisType == "DTMComboLong" || udGroupBox0_wca_CounterWeightType.thisType == "DTMSle" || udGroupBox0_wca_CounterWeightType.thisType == "DTMComboWithUnit" || udGroupBox0_wca_CounterWeightType.thisType == "DTMSle_Density" || udGroupBox0_wca_CounterWeightType.thisType == "DTMSle_LongUnit" || udGroupBox0_wca_CounterWeightType.thisType == "DTMSleApplicationMode" || udGroupBox0_wca_CounterWeightType.thisType == "DTMTallCombo" || udGroupBox0_wca_CounterWeightType.thisType == "DTMTallSle_LongUnit")

                    getWindowParent().SetHelpKeyword(this, GlobalHashTable.GetString(_ScreenTitle));
                // Resolves index 2, "ConfigData::SP_ProbeType" replaced by
                // "ConfigData::CounterWeightType", and the result overwrites the shared pair for
                // the counterweight buffer slot.
                resolvedString = Constants.resolve(mapArray[len]);
                // If either part is missing, the counterweight control gets no lookup and no
                // AppClassName or AppFieldName.
                if (resolvedString[0] != "" && resolvedString[0] != null && resolvedString[0] != String.Empty && resolvedString[1] != "" && resolvedString[1] != null && resolvedString[1] != String.Empty)
                {
                    if (_IsWizardChild)
                    {
                        m_WinBase = (WinBase)getWindowParent();
                        string wizardResolvedString0 = resolvedString[0] + "_Setup";
                        InstBaseConfigParam0_wca_CounterWeightType = (BaseConfigParam)m_WinBase.retrieveFieldFirstLevel(wizardResolvedString0, resolvedString[1]);
                        // The "_Setup" class name is stored on the counterweight control when it
                        // is in a wizard.
                        udGroupBox0_wca_CounterWeightType.AppClassName = wizardResolvedString0;
                        udGroupBox0_wca_CounterWeightType.AppFieldName = resolvedString[1];
                        if (InstBaseConfigParam0_wca_CounterWeightType != null)
                        {
                            // Registers value callbacks between the counterweight control and its
                            // parameter.
                            InstBaseConfigParam0_wca_CounterWeightType.RegisterCallBacks(udGroupBox0_wca_CounterWeightType);
                        }
                    }

                    else
                    {
                        m_WinBase = (WinBase)getWindowParent();
                        InstBaseConfigParam0_wca_CounterWeightType = (BaseConfigParam)m_WinBase.retrieveFieldFirstLevel(resolvedString[0], resolvedString[1]);
                        // Outside a wizard, the plain resolved class name is stored on the
                        // control.
                        udGroupBox0_wca_CounterWeightType.AppClassName = resolvedString[0];
                        udGroupBox0_wca_CounterWeightType.AppFieldName = resolvedString[1];
                        if (InstBaseConfigParam0_wca_CounterWeightType != null)
                        {
                            InstBaseConfigParam0_wca_CounterWeightType.RegisterCallBacks(udGroupBox0_wca_CounterWeightType);
                        }
                    }
                }
                else if (classAndField[len] != "" && classAndField[len] != String.Empty && classAndField[len] != null)
                {
                    // The mode word is written into the counterweight control as the fallback.
                    udGroupBox0_wca_CounterWeightType.SetControlValue(null, classAndField[len]);
                }
            }

            // The counterweight control's tips come from its own parameter only.
            if (InstBaseConfigParam0_wca_CounterWeightType != null)
            {
                udGroupBox0_wca_CounterWeightType.SetLongToolTipText(InstBaseConfigParam0_wca_CounterWeightType.LongTip);
                udGroupBox0_wca_CounterWeightType.SetShortTipText(InstBaseConfigParam0_wca_CounterWeightType.ShortTip);
            }
            // Moves to index 3, the counterweight buffer slot.
            len++;

            // Parameter for the counterweight buffer control, reset to null.
            BaseConfigParam InstBaseConfigParam0_wca_CounterWeightType_Buffer = null;
            // Reads classAndField[3] for the counterweight buffer.
            if (classAndField[len] == @"DefaultValue")
            {
                // The carried-over pair here is the one the counterweight type slot just resolved,
                // so the four named paths act on that parameter.
                if (resolvedString != null)
                {
                    if (_IsWizardChild)
                    {

                        m_WinBase = (WinBase)getWindowParent();
                        string wizardResolvedString0 = resolvedString[0] + "_Setup";
                        InstBaseConfigParam0_wca_CounterWeightType_Buffer = (BaseConfigParam)m_WinBase.retrieveFieldFirstLevel(wizardResolvedString0, resolvedString[1]);
                        if (InstBaseConfigParam0_wca_CounterWeightType_Buffer != null)
                        {
                            // Default-value callbacks are registered on the counterweight buffer
                            // control.
                            InstBaseConfigParam0_wca_CounterWeightType_Buffer.RegisterCallBacksForDefault(udGroupBox0_wca_CounterWeightType_Buffer);
                        }
                    }

                    else
                    {
                        m_WinBase = (WinBase)getWindowParent();
                        InstBaseConfigParam0_wca_CounterWeightType_Buffer = (BaseConfigParam)m_WinBase.retrieveFieldFirstLevel(resolvedString[0], resolvedString[1]);
                        if (InstBaseConfigParam0_wca_CounterWeightType_Buffer != null)
                        {
                            InstBaseConfigParam0_wca_CounterWeightType_Buffer.RegisterCallBacksForDefault(udGroupBox0_wca_CounterWeightType_Buffer);
                        }
                    }
                }

            }
            else if (classAndField[len] == @"Range")
            {
                // The Range path uses the counterweight pair.
                if (resolvedString != null)
                {
                    if (_IsWizardChild)
                    {

                        m_WinBase = (WinBase)getWindowParent();
                        string wizardResolvedString0 = resolvedString[0] + "_Setup";
                        InstBaseConfigParam0_wca_CounterWeightType_Buffer = (BaseConfigParam)m_WinBase.retrieveFieldFirstLevel(wizardResolvedString0, resolvedString[1]);
                        if (InstBaseConfigParam0_wca_CounterWeightType_Buffer != null)
                        {
                            // Registers the counterweight buffer for the range.
                            InstBaseConfigParam0_wca_CounterWeightType_Buffer.RegisterCallBacksForRange(udGroupBox0_wca_CounterWeightType_Buffer);
                        }
                    }

                    else
                    {
                        m_WinBase = (WinBase)getWindowParent();
                        InstBaseConfigParam0_wca_CounterWeightType_Buffer = (BaseConfigParam)m_WinBase.retrieveFieldFirstLevel(resolvedString[0], resolvedString[1]);
                        if (InstBaseConfigParam0_wca_CounterWeightType_Buffer != null)
                        {
                            InstBaseConfigParam0_wca_CounterWeightType_Buffer.RegisterCallBacksForRange(udGroupBox0_wca_CounterWeightType_Buffer);
                        }
                    }
                }
            }
            else if (classAndField[len] == @"Min")
            {
                // The Min path uses the counterweight pair.
                if (resolvedString != null)
                {
                    if (_IsWizardChild)
                    {

                        m_WinBase = (WinBase)getWindowParent();
                        string wizardResolvedString0 = resolvedString[0] + "_Setup";
                        InstBaseConfigParam0_wca_CounterWeightType_Buffer = (BaseConfigParam)m_WinBase.retrieveFieldFirstLevel(wizardResolvedString0, resolvedString[1]);
                        if (InstBaseConfigParam0_wca_CounterWeightType_Buffer != null)
                        {
                            // Registers the counterweight buffer for the minimum.
                            InstBaseConfigParam0_wca_CounterWeightType_Buffer.RegisterCallBacksForMin(udGroupBox0_wca_CounterWeightType_Buffer);
                        }
                    }

                    else
                    {
                        m_WinBase = (WinBase)getWindowParent();
                        InstBaseConfigParam0_wca_CounterWeightType_Buffer = (BaseConfigParam)m_WinBase.retrieveFieldFirstLevel(resolvedString[0], resolvedString[1]);
                        if (InstBaseConfigParam0_wca_CounterWeightType_Buffer != null)
                        {
                            InstBaseConfigParam0_wca_CounterWeightType_Buffer.RegisterCallBacksForMin(udGroupBox0_wca_CounterWeightType_Buffer);
                        }
                    }
                }
            }
            else if (classAndField[len] == @"Max")
            {
                // The Max path uses the counterweight pair.
                if (resolvedString != null)
                {
                    if (_IsWizardChild)
                    {

                        m_WinBase = (WinBase)getWindowParent();
                        string wizardResolvedString0 = resolvedString[0] + "_Setup";
                        InstBaseConfigParam0_wca_CounterWeightType_Buffer = (BaseConfigParam)m_WinBase.retrieveFieldFirstLevel(wizardResolvedString0, resolvedString[1]);
                        if (InstBaseConfigParam0_wca_CounterWeightType_Buffer != null)
                        {
                            // Registers the counterweight buffer for the maximum.
                            InstBaseConfigParam0_wca_CounterWeightType_Buffer.RegisterCallBacksForMax(udGroupBox0_wca_CounterWeightType_Buffer);
                        }
                    }

                    else
                    {
                        m_WinBase = (WinBase)getWindowParent();
                        InstBaseConfigParam0_wca_CounterWeightType_Buffer = (BaseConfigParam)m_WinBase.retrieveFieldFirstLevel(resolvedString[0], resolvedString[1]);
                        if (InstBaseConfigParam0_wca_CounterWeightType_Buffer != null)
                        {
                            InstBaseConfigParam0_wca_CounterWeightType_Buffer.RegisterCallBacksForMax(udGroupBox0_wca_CounterWeightType_Buffer);
                        }
                    }
                }
            }
            else
            {
                // Resolves "::" at index 3. As in every buffer slot, there is no help keyword step
                // before it.
                resolvedString = Constants.resolve(mapArray[len]);
                // Both parts must be present before the counterweight buffer control is bound.
                if (resolvedString[0] != "" && resolvedString[0] != null && resolvedString[0] != String.Empty && resolvedString[1] != "" && resolvedString[1] != null && resolvedString[1] != String.Empty)
                {
                    if (_IsWizardChild)
                    {
                        m_WinBase = (WinBase)getWindowParent();
                        string wizardResolvedString0 = resolvedString[0] + "_Setup";
                        InstBaseConfigParam0_wca_CounterWeightType_Buffer = (BaseConfigParam)m_WinBase.retrieveFieldFirstLevel(wizardResolvedString0, resolvedString[1]);
                        // The wizard class name is stored on the counterweight buffer control.
                        udGroupBox0_wca_CounterWeightType_Buffer.AppClassName = wizardResolvedString0;
                        udGroupBox0_wca_CounterWeightType_Buffer.AppFieldName = resolvedString[1];
                        if (InstBaseConfigParam0_wca_CounterWeightType_Buffer != null)
                        {
                            // Registers value callbacks for the counterweight buffer control.
                            InstBaseConfigParam0_wca_CounterWeightType_Buffer.RegisterCallBacks(udGroupBox0_wca_CounterWeightType_Buffer);
                        }
                    }

                    else
                    {
                        m_WinBase = (WinBase)getWindowParent();
                        InstBaseConfigParam0_wca_CounterWeightType_Buffer = (BaseConfigParam)m_WinBase.retrieveFieldFirstLevel(resolvedString[0], resolvedString[1]);
                        // The unsuffixed class name is stored outside a wizard.
                        udGroupBox0_wca_CounterWeightType_Buffer.AppClassName = resolvedString[0];
                        udGroupBox0_wca_CounterWeightType_Buffer.AppFieldName = resolvedString[1];
                        if (InstBaseConfigParam0_wca_CounterWeightType_Buffer != null)
                        {
                            InstBaseConfigParam0_wca_CounterWeightType_Buffer.RegisterCallBacks(udGroupBox0_wca_CounterWeightType_Buffer);
                        }
                    }
                }
                else if (classAndField[len] != "" && classAndField[len] != String.Empty && classAndField[len] != null)
                {
                    // Fallback: the mode word is written into the counterweight buffer control.
                    udGroupBox0_wca_CounterWeightType_Buffer.SetControlValue(null, classAndField[len]);
                }
            }

            // Sets the counterweight buffer's tips only when its own lookup succeeded.
            if (InstBaseConfigParam0_wca_CounterWeightType_Buffer != null)
            {
                udGroupBox0_wca_CounterWeightType_Buffer.SetLongToolTipText(InstBaseConfigParam0_wca_CounterWeightType_Buffer.LongTip);
                udGroupBox0_wca_CounterWeightType_Buffer.SetShortTipText(InstBaseConfigParam0_wca_CounterWeightType_Buffer.ShortTip);
            }
            // Moves to index 4, the probe end pulse slot.
            len++;

            // Caption shared by the probe end pulse control and its buffer, looked up by StringId.
            udGroupBox0_st_wca_ProbeEndPulse.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_ProbeEndPulse.StringId);


            // Parameter for the probe end pulse control, starting as null.
            BaseConfigParam InstBaseConfigParam0_wca_ProbeEndPulse = null;
            // Reads classAndField[4].
            if (classAndField[len] == @"DefaultValue")
            {
                // Here the shared pair comes from the counterweight buffer slot's "::" resolution.
                if (resolvedString != null)
                {
                    if (_IsWizardChild)
                    {

                        m_WinBase = (WinBase)getWindowParent();
                        string wizardResolvedString0 = resolvedString[0] + "_Setup";
                        InstBaseConfigParam0_wca_ProbeEndPulse = (BaseConfigParam)m_WinBase.retrieveFieldFirstLevel(wizardResolvedString0, resolvedString[1]);
                        if (InstBaseConfigParam0_wca_ProbeEndPulse != null)
                        {
                            // Default-value callbacks are registered on the probe end pulse
                            // control.
                            InstBaseConfigParam0_wca_ProbeEndPulse.RegisterCallBacksForDefault(udGroupBox0_wca_ProbeEndPulse);
                        }
                    }

                    else
                    {
                        m_WinBase = (WinBase)getWindowParent();
                        InstBaseConfigParam0_wca_ProbeEndPulse = (BaseConfigParam)m_WinBase.retrieveFieldFirstLevel(resolvedString[0], resolvedString[1]);
                        if (InstBaseConfigParam0_wca_ProbeEndPulse != null)
                        {
                            InstBaseConfigParam0_wca_ProbeEndPulse.RegisterCallBacksForDefault(udGroupBox0_wca_ProbeEndPulse);
                        }
                    }
                }

            }
            else if (classAndField[len] == @"Range")
            {
                // The Range path uses the pair carried over from the counterweight buffer slot.
                if (resolvedString != null)
                {
                    if (_IsWizardChild)
                    {

                        m_WinBase = (WinBase)getWindowParent();
                        string wizardResolvedString0 = resolvedString[0] + "_Setup";
                        InstBaseConfigParam0_wca_ProbeEndPulse = (BaseConfigParam)m_WinBase.retrieveFieldFirstLevel(wizardResolvedString0, resolvedString[1]);
                        if (InstBaseConfigParam0_wca_ProbeEndPulse != null)
                        {
                            // Registers the probe end pulse control for the range.
                            InstBaseConfigParam0_wca_ProbeEndPulse.RegisterCallBacksForRange(udGroupBox0_wca_ProbeEndPulse);
                        }
                    }

                    else
                    {
                        m_WinBase = (WinBase)getWindowParent();
                        InstBaseConfigParam0_wca_ProbeEndPulse = (BaseConfigParam)m_WinBase.retrieveFieldFirstLevel(resolvedString[0], resolvedString[1]);
                        if (InstBaseConfigParam0_wca_ProbeEndPulse != null)
                        {
                            InstBaseConfigParam0_wca_ProbeEndPulse.RegisterCallBacksForRange(udGroupBox0_wca_ProbeEndPulse);
                        }
                    }
                }
            }
            else if (classAndField[len] == @"Min")
            {
                // The Min path uses the same carried-over pair.
                if (resolvedString != null)
                {
                    if (_IsWizardChild)
                    {

                        m_WinBase = (WinBase)getWindowParent();
                        string wizardResolvedString0 = resolvedString[0] + "_Setup";
                        InstBaseConfigParam0_wca_ProbeEndPulse = (BaseConfigParam)m_WinBase.retrieveFieldFirstLevel(wizardResolvedString0, resolvedString[1]);
                        if (InstBaseConfigParam0_wca_ProbeEndPulse != null)
                        {
                            // Registers the probe end pulse control for the minimum.
                            InstBaseConfigParam0_wca_ProbeEndPulse.RegisterCallBacksForMin(udGroupBox0_wca_ProbeEndPulse);
                        }
                    }

                    else
                    {
                        m_WinBase = (WinBase)getWindowParent();
                        InstBaseConfigParam0_wca_ProbeEndPulse = (BaseConfigParam)m_WinBase.retrieveFieldFirstLevel(resolvedString[0], resolvedString[1]);
                        if (InstBaseConfigParam0_wca_ProbeEndPulse != null)
                        {
                            InstBaseConfigParam0_wca_ProbeEndPulse.RegisterCallBacksForMin(udGroupBox0_wca_ProbeEndPulse);
                        }
                    }
                }
            }
            else if (classAndField[len] == @"Max")
            {
                // The Max path uses the same carried-over pair.
                if (resolvedString != null)
                {
                    if (_IsWizardChild)
                    {

                        m_WinBase = (WinBase)getWindowParent();
                        string wizardResolvedString0 = resolvedString[0] + "_Setup";
                        InstBaseConfigParam0_wca_ProbeEndPulse = (BaseConfigParam)m_WinBase.retrieveFieldFirstLevel(wizardResolvedString0, resolvedString[1]);
                        if (InstBaseConfigParam0_wca_ProbeEndPulse != null)
                        {
                            // Registers the probe end pulse control for the maximum.
                            InstBaseConfigParam0_wca_ProbeEndPulse.RegisterCallBacksForMax(udGroupBox0_wca_ProbeEndPulse);
                        }
                    }

                    else
                    {
                        m_WinBase = (WinBase)getWindowParent();
                        InstBaseConfigParam0_wca_ProbeEndPulse = (BaseConfigParam)m_WinBase.retrieveFieldFirstLevel(resolvedString[0], resolvedString[1]);
                        if (InstBaseConfigParam0_wca_ProbeEndPulse != null)
                        {
                            InstBaseConfigParam0_wca_ProbeEndPulse.RegisterCallBacksForMax(udGroupBox0_wca_ProbeEndPulse);
                        }
                    }
                }
            }
            else
            {
                // The same brace-less type test as the other main slots. It controls only whether
                // the help keyword is set for the probe end pulse control.
                if (udGroupBox0_wca_ProbeEndPulse.thisType == "DTMTallSle" || udGroupBox0_wca_ProbeEndPulse.thisType == "DTMSle_LongUnit" || udGroupBox0_wca_ProbeEndPulse.thisType == "DTMCombo" || udGroupBox0_wca_ProbeEndPulse.thisType == "DTMComboLong" || udGroupBox0_wca_ProbeEndPulse.thisType == "DTMSle" || udGroupBox0_wca_ProbeEndPulse.thisType == "DTMComboWithUnit" || udGroupBox0_wca_ProbeEndPulse.thisType == "DTMSle_Density" || udGroupBox0_wca_ProbeEndPulse.thisType == "DTMSle_LongUnit" || udGroupBox0_wca_ProbeEndPulse.thisType == "DTMSleApplicationMode" || udGroupBox0_wca_ProbeEndPulse.thisType == "DTMTallCombo" || udGroupBox0_wca_ProbeEndPulse.thisType == "DTMTallSle_LongUnit")

                    getWindowParent().SetHelpKeyword(this, GlobalHashTable.GetString(_ScreenTitle));
                // Resolves "ConfigData::ProbeEndPulse" at index 4 into the shared pair.
                resolvedString = Constants.resolve(mapArray[len]);
                // Without both a class and a field, the probe end pulse control is left unbound.
                if (resolvedString[0] != "" && resolvedString[0] != null && resolvedString[0] != String.Empty && resolvedString[1] != "" && resolvedString[1] != null && resolvedString[1] != String.Empty)
                {
                    if (_IsWizardChild)
                    {
                        m_WinBase = (WinBase)getWindowParent();
                        string wizardResolvedString0 = resolvedString[0] + "_Setup";
                        InstBaseConfigParam0_wca_ProbeEndPulse = (BaseConfigParam)m_WinBase.retrieveFieldFirstLevel(wizardResolvedString0, resolvedString[1]);
                        // The "_Setup" class name is recorded on the control inside a wizard.
                        udGroupBox0_wca_ProbeEndPulse.AppClassName = wizardResolvedString0;
                        udGroupBox0_wca_ProbeEndPulse.AppFieldName = resolvedString[1];
                        if (InstBaseConfigParam0_wca_ProbeEndPulse != null)
                        {
                            // Registers value callbacks between the probe end pulse control and
                            // its parameter.
                            InstBaseConfigParam0_wca_ProbeEndPulse.RegisterCallBacks(udGroupBox0_wca_ProbeEndPulse);
                        }
                    }

                    else
                    {
                        m_WinBase = (WinBase)getWindowParent();
                        InstBaseConfigParam0_wca_ProbeEndPulse = (BaseConfigParam)m_WinBase.retrieveFieldFirstLevel(resolvedString[0], resolvedString[1]);
                        // The plain class name is recorded outside a wizard.
                        udGroupBox0_wca_ProbeEndPulse.AppClassName = resolvedString[0];
                        udGroupBox0_wca_ProbeEndPulse.AppFieldName = resolvedString[1];
                        if (InstBaseConfigParam0_wca_ProbeEndPulse != null)
                        {
                            InstBaseConfigParam0_wca_ProbeEndPulse.RegisterCallBacks(udGroupBox0_wca_ProbeEndPulse);
                        }
                    }
                }
                else if (classAndField[len] != "" && classAndField[len] != String.Empty && classAndField[len] != null)
                {
                    // The mode word is written into the probe end pulse control as the fallback.
                    udGroupBox0_wca_ProbeEndPulse.SetControlValue(null, classAndField[len]);
                }
            }

            // The probe end pulse tips are set only from a found parameter.
            if (InstBaseConfigParam0_wca_ProbeEndPulse != null)
            {
                udGroupBox0_wca_ProbeEndPulse.SetLongToolTipText(InstBaseConfigParam0_wca_ProbeEndPulse.LongTip);
                udGroupBox0_wca_ProbeEndPulse.SetShortTipText(InstBaseConfigParam0_wca_ProbeEndPulse.ShortTip);
            }
            // Moves to index 5, the probe end pulse buffer slot.
            len++;

            // Parameter for the probe end pulse buffer, reset to null.
            BaseConfigParam InstBaseConfigParam0_wca_ProbeEndPulse_Buffer = null;
            // Reads classAndField[5].
            if (classAndField[len] == @"DefaultValue")
            {
                // The four named paths here act on the pair the probe end pulse slot resolved.
                if (resolvedString != null)
                {
                    if (_IsWizardChild)
                    {

                        m_WinBase = (WinBase)getWindowParent();
                        string wizardResolvedString0 = resolvedString[0] + "_Setup";
                        InstBaseConfigParam0_wca_ProbeEndPulse_Buffer = (BaseConfigParam)m_WinBase.retrieveFieldFirstLevel(wizardResolvedString0, resolvedString[1]);
                        if (InstBaseConfigParam0_wca_ProbeEndPulse_Buffer != null)
                        {
                            // Default-value callbacks are registered on the probe end pulse buffer
                            // control.
                            InstBaseConfigParam0_wca_ProbeEndPulse_Buffer.RegisterCallBacksForDefault(udGroupBox0_wca_ProbeEndPulse_Buffer);
                        }
                    }

                    else
                    {
                        m_WinBase = (WinBase)getWindowParent();
                        InstBaseConfigParam0_wca_ProbeEndPulse_Buffer = (BaseConfigParam)m_WinBase.retrieveFieldFirstLevel(resolvedString[0], resolvedString[1]);
                        if (InstBaseConfigParam0_wca_ProbeEndPulse_Buffer != null)
                        {
                            InstBaseConfigParam0_wca_ProbeEndPulse_Buffer.RegisterCallBacksForDefault(udGroupBox0_wca_ProbeEndPulse_Buffer);
                        }
                    }
                }

            }
            else if (classAndField[len] == @"Range")
            {
                // The Range path uses the probe end pulse pair.
                if (resolvedString != null)
                {
                    if (_IsWizardChild)
                    {

                        m_WinBase = (WinBase)getWindowParent();
                        string wizardResolvedString0 = resolvedString[0] + "_Setup";
                        InstBaseConfigParam0_wca_ProbeEndPulse_Buffer = (BaseConfigParam)m_WinBase.retrieveFieldFirstLevel(wizardResolvedString0, resolvedString[1]);
                        if (InstBaseConfigParam0_wca_ProbeEndPulse_Buffer != null)
                        {
                            // Registers the probe end pulse buffer for the range.
                            InstBaseConfigParam0_wca_ProbeEndPulse_Buffer.RegisterCallBacksForRange(udGroupBox0_wca_ProbeEndPulse_Buffer);
                        }
                    }

                    else
                    {
                        m_WinBase = (WinBase)getWindowParent();
                        InstBaseConfigParam0_wca_ProbeEndPulse_Buffer = (BaseConfigParam)m_WinBase.retrieveFieldFirstLevel(resolvedString[0], resolvedString[1]);
                        if (InstBaseConfigParam0_wca_ProbeEndPulse_Buffer != null)
                        {
                            InstBaseConfigParam0_wca_ProbeEndPulse_Buffer.RegisterCallBacksForRange(udGroupBox0_wca_ProbeEndPulse_Buffer);
                        }
                    }
                }
            }
            else if (classAndField[len] == @"Min")
            {
                // The Min path uses the probe end pulse pair.
                if (resolvedString != null)
                {
                    if (_IsWizardChild)
                    {

                        m_WinBase = (WinBase)getWindowParent();
                        string wizardResolvedString0 = resolvedString[0] + "_Setup";
                        InstBaseConfigParam0_wca_ProbeEndPulse_Buffer = (BaseConfigParam)m_WinBase.retrieveFieldFirstLevel(wizardResolvedString0, resolvedString[1]);
                        if (InstBaseConfigParam0_wca_ProbeEndPulse_Buffer != null)
                        {
                            // Registers the probe end pulse buffer for the minimum.
                            InstBaseConfigParam0_wca_ProbeEndPulse_Buffer.RegisterCallBacksForMin(udGroupBox0_wca_ProbeEndPulse_Buffer);
                        }
                    }

                    else
                    {
                        m_WinBase = (WinBase)getWindowParent();
                        InstBaseConfigParam0_wca_ProbeEndPulse_Buffer = (BaseConfigParam)m_WinBase.retrieveFieldFirstLevel(resolvedString[0], resolvedString[1]);
                        if (InstBaseConfigParam0_wca_ProbeEndPulse_Buffer != null)
                        {
                            InstBaseConfigParam0_wca_ProbeEndPulse_Buffer.RegisterCallBacksForMin(udGroupBox0_wca_ProbeEndPulse_Buffer);
                        }
                    }
                }
            }
            else if (classAndField[len] == @"Max")
            {
                // The Max path uses the probe end pulse pair.
                if (resolvedString != null)
                {
                    if (_IsWizardChild)
                    {

                        m_WinBase = (WinBase)getWindowParent();
                        string wizardResolvedString0 = resolvedString[0] + "_Setup";
                        InstBaseConfigParam0_wca_ProbeEndPulse_Buffer = (BaseConfigParam)m_WinBase.retrieveFieldFirstLevel(wizardResolvedString0, resolvedString[1]);
                        if (InstBaseConfigParam0_wca_ProbeEndPulse_Buffer != null)
                        {
                            // Registers the probe end pulse buffer for the maximum.
                            InstBaseConfigParam0_wca_ProbeEndPulse_Buffer.RegisterCallBacksForMax(udGroupBox0_wca_ProbeEndPulse_Buffer);
                        }
                    }

                    else
                    {
                        m_WinBase = (WinBase)getWindowParent();
                        InstBaseConfigParam0_wca_ProbeEndPulse_Buffer = (BaseConfigParam)m_WinBase.retrieveFieldFirstLevel(resolvedString[0], resolvedString[1]);
                        if (InstBaseConfigParam0_wca_ProbeEndPulse_Buffer != null)
                        {
                            InstBaseConfigParam0_wca_ProbeEndPulse_Buffer.RegisterCallBacksForMax(udGroupBox0_wca_ProbeEndPulse_Buffer);
                        }
                    }
                }
            }
            else
            {
                // Resolves "::" at index 5. The result becomes the pair that the coating slot's
                // named paths would reuse.
                resolvedString = Constants.resolve(mapArray[len]);
                // Only a complete pair binds the probe end pulse buffer control.
                if (resolvedString[0] != "" && resolvedString[0] != null && resolvedString[0] != String.Empty && resolvedString[1] != "" && resolvedString[1] != null && resolvedString[1] != String.Empty)
                {
                    if (_IsWizardChild)
                    {
                        m_WinBase = (WinBase)getWindowParent();
                        string wizardResolvedString0 = resolvedString[0] + "_Setup";
                        InstBaseConfigParam0_wca_ProbeEndPulse_Buffer = (BaseConfigParam)m_WinBase.retrieveFieldFirstLevel(wizardResolvedString0, resolvedString[1]);
                        // The wizard class name is stored on the probe end pulse buffer control.
                        udGroupBox0_wca_ProbeEndPulse_Buffer.AppClassName = wizardResolvedString0;
                        udGroupBox0_wca_ProbeEndPulse_Buffer.AppFieldName = resolvedString[1];
                        if (InstBaseConfigParam0_wca_ProbeEndPulse_Buffer != null)
                        {
                            // Registers value callbacks for the probe end pulse buffer control.
                            InstBaseConfigParam0_wca_ProbeEndPulse_Buffer.RegisterCallBacks(udGroupBox0_wca_ProbeEndPulse_Buffer);
                        }
                    }

                    else
                    {
                        m_WinBase = (WinBase)getWindowParent();
                        InstBaseConfigParam0_wca_ProbeEndPulse_Buffer = (BaseConfigParam)m_WinBase.retrieveFieldFirstLevel(resolvedString[0], resolvedString[1]);
                        // The unsuffixed class name is stored outside a wizard.
                        udGroupBox0_wca_ProbeEndPulse_Buffer.AppClassName = resolvedString[0];
                        udGroupBox0_wca_ProbeEndPulse_Buffer.AppFieldName = resolvedString[1];
                        if (InstBaseConfigParam0_wca_ProbeEndPulse_Buffer != null)
                        {
                            InstBaseConfigParam0_wca_ProbeEndPulse_Buffer.RegisterCallBacks(udGroupBox0_wca_ProbeEndPulse_Buffer);
                        }
                    }
                }
                else if (classAndField[len] != "" && classAndField[len] != String.Empty && classAndField[len] != null)
                {
                    // Fallback: the mode word is written into the probe end pulse buffer control.
                    udGroupBox0_wca_ProbeEndPulse_Buffer.SetControlValue(null, classAndField[len]);
                }
            }

            // The tips are set only when the buffer's own lookup succeeded.
            if (InstBaseConfigParam0_wca_ProbeEndPulse_Buffer != null)
            {
                udGroupBox0_wca_ProbeEndPulse_Buffer.SetLongToolTipText(InstBaseConfigParam0_wca_ProbeEndPulse_Buffer.LongTip);
                udGroupBox0_wca_ProbeEndPulse_Buffer.SetShortTipText(InstBaseConfigParam0_wca_ProbeEndPulse_Buffer.ShortTip);
            }
            // Moves to index 6, the last slot.
            len++;

            // Caption for the probe coating control. No buffer slot follows it.
            udGroupBox0_st_wca_SP_ProbeCoating.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_SP_ProbeCoating.StringId);


            // Parameter for the probe coating control, starting as null.
            BaseConfigParam InstBaseConfigParam0_wca_SP_ProbeCoating = null;
            // Reads classAndField[6], the last valid index of both arrays.
            if (classAndField[len] == @"DefaultValue")
            {
                // The shared pair here comes from the probe end pulse buffer slot.
                if (resolvedString != null)
                {
                    if (_IsWizardChild)
                    {

                        m_WinBase = (WinBase)getWindowParent();
                        string wizardResolvedString0 = resolvedString[0] + "_Setup";
                        InstBaseConfigParam0_wca_SP_ProbeCoating = (BaseConfigParam)m_WinBase.retrieveFieldFirstLevel(wizardResolvedString0, resolvedString[1]);
                        if (InstBaseConfigParam0_wca_SP_ProbeCoating != null)
                        {
                            // Default-value callbacks are registered on the probe coating control.
                            InstBaseConfigParam0_wca_SP_ProbeCoating.RegisterCallBacksForDefault(udGroupBox0_wca_SP_ProbeCoating);
                        }
                    }

                    else
                    {
                        m_WinBase = (WinBase)getWindowParent();
                        InstBaseConfigParam0_wca_SP_ProbeCoating = (BaseConfigParam)m_WinBase.retrieveFieldFirstLevel(resolvedString[0], resolvedString[1]);
                        if (InstBaseConfigParam0_wca_SP_ProbeCoating != null)
                        {
                            InstBaseConfigParam0_wca_SP_ProbeCoating.RegisterCallBacksForDefault(udGroupBox0_wca_SP_ProbeCoating);
                        }
                    }
                }

            }
            else if (classAndField[len] == @"Range")
            {
                // The Range path uses the pair carried over from the probe end pulse buffer slot.
                if (resolvedString != null)
                {
                    if (_IsWizardChild)
                    {

                        m_WinBase = (WinBase)getWindowParent();
                        string wizardResolvedString0 = resolvedString[0] + "_Setup";
                        InstBaseConfigParam0_wca_SP_ProbeCoating = (BaseConfigParam)m_WinBase.retrieveFieldFirstLevel(wizardResolvedString0, resolvedString[1]);
                        if (InstBaseConfigParam0_wca_SP_ProbeCoating != null)
                        {
                            // Registers the probe coating control for the range.
                            InstBaseConfigParam0_wca_SP_ProbeCoating.RegisterCallBacksForRange(udGroupBox0_wca_SP_ProbeCoating);
                        }
                    }

                    else
                    {
                        m_WinBase = (WinBase)getWindowParent();
                        InstBaseConfigParam0_wca_SP_ProbeCoating = (BaseConfigParam)m_WinBase.retrieveFieldFirstLevel(resolvedString[0], resolvedString[1]);
                        if (InstBaseConfigParam0_wca_SP_ProbeCoating != null)
                        {
                            InstBaseConfigParam0_wca_SP_ProbeCoating.RegisterCallBacksForRange(udGroupBox0_wca_SP_ProbeCoating);
                        }
                    }
                }
            }
            else if (classAndField[len] == @"Min")
            {
                // The Min path uses the same carried-over pair.
                if (resolvedString != null)
                {
                    if (_IsWizardChild)
                    {

                        m_WinBase = (WinBase)getWindowParent();
                        string wizardResolvedString0 = resolvedString[0] + "_Setup";
                        InstBaseConfigParam0_wca_SP_ProbeCoating = (BaseConfigParam)m_WinBase.retrieveFieldFirstLevel(wizardResolvedString0, resolvedString[1]);
                        if (InstBaseConfigParam0_wca_SP_ProbeCoating != null)
                        {
                            // Registers the probe coating control for the minimum.
                            InstBaseConfigParam0_wca_SP_ProbeCoating.RegisterCallBacksForMin(udGroupBox0_wca_SP_ProbeCoating);
                        }
                    }

                    else
                    {
                        m_WinBase = (WinBase)getWindowParent();
                        InstBaseConfigParam0_wca_SP_ProbeCoating = (BaseConfigParam)m_WinBase.retrieveFieldFirstLevel(resolvedString[0], resolvedString[1]);
                        if (InstBaseConfigParam0_wca_SP_ProbeCoating != null)
                        {
                            InstBaseConfigParam0_wca_SP_ProbeCoating.RegisterCallBacksForMin(udGroupBox0_wca_SP_ProbeCoating);
                        }
                    }
                }
            }
            else if (classAndField[len] == @"Max")
            {
                // The Max path uses the same carried-over pair.
                if (resolvedString != null)
                {
                    if (_IsWizardChild)
                    {

                        m_WinBase = (WinBase)getWindowParent();
                        string wizardResolvedString0 = resolvedString[0] + "_Setup";
                        InstBaseConfigParam0_wca_SP_ProbeCoating = (BaseConfigParam)m_WinBase.retrieveFieldFirstLevel(wizardResolvedString0, resolvedString[1]);
                        if (InstBaseConfigParam0_wca_SP_ProbeCoating != null)
                        {
                            // Registers the probe coating control for the maximum.
                            InstBaseConfigParam0_wca_SP_ProbeCoating.RegisterCallBacksForMax(udGroupBox0_wca_SP_ProbeCoating);
                        }
                    }

                    else
                    {
                        m_WinBase = (WinBase)getWindowParent();
                        InstBaseConfigParam0_wca_SP_ProbeCoating = (BaseConfigParam)m_WinBase.retrieveFieldFirstLevel(resolvedString[0], resolvedString[1]);
                        if (InstBaseConfigParam0_wca_SP_ProbeCoating != null)
                        {
                            InstBaseConfigParam0_wca_SP_ProbeCoating.RegisterCallBacksForMax(udGroupBox0_wca_SP_ProbeCoating);
                        }
                    }
                }
            }
            else
            {
                // The same single-statement type test. Only the help keyword depends on the probe
                // coating control's thisType.
                if (udGroupBox0_wca_SP_ProbeCoating.thisType == "DTMTallSle" || udGroupBox0_wca_SP_ProbeCoating.thisType == "DTMSle_LongUnit" || udGroupBox0_wca_SP_ProbeCoating.thisType == "DTMCombo" || udGroupBox0_wca_SP_ProbeCoating.thisType == "DTMComboLong" || udGroupBox0_wca_SP_ProbeCoating.thisType == "DTMSle" || udGroupBox0_wca_SP_ProbeCoating.thisType == "DTMComboWithUnit" || udGroupBox0_wca_SP_ProbeCoating.thisType == "DTMSle_Density" || udGroupBox0_wca_SP_ProbeCoating.thisType == "DTMSle_LongUnit" || udGroupBox0_wca_SP_ProbeCoating.thisType == "DTMSleApplicationMode" || udGroupBox0_wca_SP_ProbeCoating.thisType == "DTMTallCombo" || udGroupBox0_wca_SP_ProbeCoating.thisType == "DTMTallSle_LongUnit")

                    getWindowParent().SetHelpKeyword(this, GlobalHashTable.GetString(_ScreenTitle));
                // Resolves "ConfigData::SP_ProbeCoating", the final map entry.
                resolvedString = Constants.resolve(mapArray[len]);
                // Both parts must be non-empty before the probe coating lookup runs.
                if (resolvedString[0] != "" && resolvedString[0] != null && resolvedString[0] != String.Empty && resolvedString[1] != "" && resolvedString[1] != null && resolvedString[1] != String.Empty)
                {
                    if (_IsWizardChild)
                    {
                        m_WinBase = (WinBase)getWindowParent();
                        string wizardResolvedString0 = resolvedString[0] + "_Setup";
                        InstBaseConfigParam0_wca_SP_ProbeCoating = (BaseConfigParam)m_WinBase.retrieveFieldFirstLevel(wizardResolvedString0, resolvedString[1]);
                        // The "_Setup" class name is recorded on the probe coating control inside
                        // a wizard.
                        udGroupBox0_wca_SP_ProbeCoating.AppClassName = wizardResolvedString0;
                        udGroupBox0_wca_SP_ProbeCoating.AppFieldName = resolvedString[1];
                        if (InstBaseConfigParam0_wca_SP_ProbeCoating != null)
                        {
                            // Registers value callbacks between the probe coating control and its
                            // parameter.
                            InstBaseConfigParam0_wca_SP_ProbeCoating.RegisterCallBacks(udGroupBox0_wca_SP_ProbeCoating);
                        }
                    }

                    else
                    {
                        m_WinBase = (WinBase)getWindowParent();
                        InstBaseConfigParam0_wca_SP_ProbeCoating = (BaseConfigParam)m_WinBase.retrieveFieldFirstLevel(resolvedString[0], resolvedString[1]);
                        // The plain class name is recorded outside a wizard.
                        udGroupBox0_wca_SP_ProbeCoating.AppClassName = resolvedString[0];
                        udGroupBox0_wca_SP_ProbeCoating.AppFieldName = resolvedString[1];
                        if (InstBaseConfigParam0_wca_SP_ProbeCoating != null)
                        {
                            InstBaseConfigParam0_wca_SP_ProbeCoating.RegisterCallBacks(udGroupBox0_wca_SP_ProbeCoating);
                        }
                    }
                }
                else if (classAndField[len] != "" && classAndField[len] != String.Empty && classAndField[len] != null)
                {
                    // The mode word is written into the probe coating control as the fallback.
                    udGroupBox0_wca_SP_ProbeCoating.SetControlValue(null, classAndField[len]);
                }
            }

            // The probe coating tips come only from its own found parameter.
            if (InstBaseConfigParam0_wca_SP_ProbeCoating != null)
            {
                udGroupBox0_wca_SP_ProbeCoating.SetLongToolTipText(InstBaseConfigParam0_wca_SP_ProbeCoating.LongTip);
                udGroupBox0_wca_SP_ProbeCoating.SetShortTipText(InstBaseConfigParam0_wca_SP_ProbeCoating.ShortTip);
            }
            // Leaves len at 7. Nothing reads the arrays after this, so no out-of-range access
            // happens.
            len++;
        }
        // Runs on every call, after the binding pass when there is a parent window and on its own
        // when there is none.
        UpdateForUserLevel();
    }

    #endregion FormLoad
}
}
