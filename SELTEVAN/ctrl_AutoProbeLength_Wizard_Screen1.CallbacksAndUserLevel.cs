/*
 * Detaches, refreshes and illustrates six wizard controls in one fixed order:
 * AutoProbeLengthStart, its _from and _to controls, then AutoProbeLengthEnd, its _from and _to
 * controls. Each method repeats the same lookup for every control: getIndex gives a position in
 * vFieldProp, the McFieldProp at that position supplies a class name and a field name, and
 * getWindowParent().retrieveFieldFirstLevel turns those names into the BaseConfigParam behind the
 * control. UnRegisterCallBacks detaches each control from its parameter's callbacks.
 * UpdateForUserLevel sets each control's read-only, editable and value-type state from the
 * parameter and the field prop. SetInitialFocus passes the first parameter that resolves to
 * DrawImageInScreen, which shows a bitmap from UserDTMConversion in parameterImage.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SELTEVAN
{
    public partial class ctrl_AutoProbeLength_Wizard_Screen1 : com.obdavio.dtmgen.csguilib.UdBase
    {
        // This method deregisters all the call-backs created for the parameters 
        // which are associated with different User-Defined Controls.
        public override void UnRegisterCallBacks()
        {
            // Initialize a few variables
            com.obdavio.dtmgen.csguilib.McFieldProp lFieldProp = null;
            // lIndex starts at -1, which the bounds test below rejects, and it is overwritten by
            // getIndex before each block. Each of the six blocks in this method follows the same
            // pattern. It reads the control's index and takes the McFieldProp only when the index
            // is within 0..Count-1. It resolves the parameter through the parent window, and if
            // the result is not null it calls the unregister variant named by lKind at the current
            // lCounter position.
            int lIndex = -1;
            // Entries match the blocks in order: 0 Start, 1 Start_from, 2 Start_to, 3 End, 4
            // End_from, 5 End_to. An empty entry falls through to the general UnRegisterCallBacks.
            // For example, lCounter 1 reads "Min", so Start_from goes to
            // UnRegisterCallBacksForMin. If a block is added or moved, this table must change with
            // it, or a control gets the wrong variant. A seventh block would read lKind[6] and
            // throw IndexOutOfRangeException.
            string[] lKind = { "", "Min", "Max", "", "Min", "Max" };
            // Position into lKind. It must go up by exactly one after every block, whether or not
            // that block's lookup succeeded, so that it stays in step with the table.
            int lCounter = 0;
            // Reassigned in every block. It holds the parameter that the current control is
            // detached from.
            com.obdavio.dtmgen.DTMOm.BaseConfigParam ldtmConfig;

            // Unregister Callbacks for all Configuration Parmaters associated with a control
            lIndex = udGroupBox0_wca_AutoProbeLengthStart.getIndex();
            // The test rejects negative indexes, such as -1, and any index equal to or beyond
            // vFieldProp.Count, so reading vFieldProp[lIndex] cannot go out of range.
            if (lIndex >= 0 && lIndex < vFieldProp.Count)
            {
                // The explicit cast throws InvalidCastException if the entry at this position is
                // of a type that cannot be converted to McFieldProp.
                lFieldProp = (com.obdavio.dtmgen.csguilib.McFieldProp)vFieldProp[lIndex];
            }
            if (lFieldProp != null)
            {
                // The lookup is keyed by the field prop's application class name and field name.
                // When it returns null, the check below skips this control and no callbacks are
                // removed for it.
                ldtmConfig = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(lFieldProp.sAppClassName, lFieldProp.sAppClassFieldName);
                if (ldtmConfig != null)
                {
                    // The == comparisons on strings are ordinal and case-sensitive. lKind[0] is
                    // empty, so none of the four named tests match, and Start reaches the general
                    // UnRegisterCallBacks in the else branch.
                    if (lKind[lCounter] == "DefaultValue")
                    {
                        ldtmConfig.UnRegisterCallBacksForDefault(udGroupBox0_wca_AutoProbeLengthStart);
                    }
                    else if (lKind[lCounter] == "Range")
                    {
                        ldtmConfig.UnRegisterCallBacksForRange(udGroupBox0_wca_AutoProbeLengthStart);
                    }
                    else if (lKind[lCounter] == "Min")
                    {
                        ldtmConfig.UnRegisterCallBacksForMin(udGroupBox0_wca_AutoProbeLengthStart);
                    }
                    else if (lKind[lCounter] == "Max")
                    {
                        ldtmConfig.UnRegisterCallBacksForMax(udGroupBox0_wca_AutoProbeLengthStart);
                    }
                    else
                    {
                        ldtmConfig.UnRegisterCallBacks(udGroupBox0_wca_AutoProbeLengthStart);
                    }
                }
            }
            // Moves to position 1 of lKind ("Min") before the Start_from block.
            lCounter++;
            // Start_from uses lKind[1] = "Min", so when its parameter resolves, control reaches
            // UnRegisterCallBacksForMin.
            lIndex = udGroupBox0_wca_AutoProbeLengthStart_from.getIndex();
            if (lIndex >= 0 && lIndex < vFieldProp.Count)
            {
                lFieldProp = (com.obdavio.dtmgen.csguilib.McFieldProp)vFieldProp[lIndex];
            }
            if (lFieldProp != null)
            {
                ldtmConfig = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(lFieldProp.sAppClassName, lFieldProp.sAppClassFieldName);
                if (ldtmConfig != null)
                {
                    if (lKind[lCounter] == "DefaultValue")
                    {
                        ldtmConfig.UnRegisterCallBacksForDefault(udGroupBox0_wca_AutoProbeLengthStart_from);
                    }
                    else if (lKind[lCounter] == "Range")
                    {
                        ldtmConfig.UnRegisterCallBacksForRange(udGroupBox0_wca_AutoProbeLengthStart_from);
                    }
                    else if (lKind[lCounter] == "Min")
                    {
                        ldtmConfig.UnRegisterCallBacksForMin(udGroupBox0_wca_AutoProbeLengthStart_from);
                    }
                    else if (lKind[lCounter] == "Max")
                    {
                        ldtmConfig.UnRegisterCallBacksForMax(udGroupBox0_wca_AutoProbeLengthStart_from);
                    }
                    else
                    {
                        ldtmConfig.UnRegisterCallBacks(udGroupBox0_wca_AutoProbeLengthStart_from);
                    }
                }
            }
            // Moves to position 2 ("Max") before the Start_to block.
            lCounter++;
            // Start_to uses lKind[2] = "Max", so a resolved parameter gets
            // UnRegisterCallBacksForMax.
            lIndex = udGroupBox0_wca_AutoProbeLengthStart_to.getIndex();
            if (lIndex >= 0 && lIndex < vFieldProp.Count)
            {
                lFieldProp = (com.obdavio.dtmgen.csguilib.McFieldProp)vFieldProp[lIndex];
            }
            if (lFieldProp != null)
            {
                ldtmConfig = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(lFieldProp.sAppClassName, lFieldProp.sAppClassFieldName);
                if (ldtmConfig != null)
                {
                    if (lKind[lCounter] == "DefaultValue")
                    {
                        ldtmConfig.UnRegisterCallBacksForDefault(udGroupBox0_wca_AutoProbeLengthStart_to);
                    }
                    else if (lKind[lCounter] == "Range")
                    {
                        ldtmConfig.UnRegisterCallBacksForRange(udGroupBox0_wca_AutoProbeLengthStart_to);
                    }
                    else if (lKind[lCounter] == "Min")
                    {
                        ldtmConfig.UnRegisterCallBacksForMin(udGroupBox0_wca_AutoProbeLengthStart_to);
                    }
                    else if (lKind[lCounter] == "Max")
                    {
                        ldtmConfig.UnRegisterCallBacksForMax(udGroupBox0_wca_AutoProbeLengthStart_to);
                    }
                    else
                    {
                        ldtmConfig.UnRegisterCallBacks(udGroupBox0_wca_AutoProbeLengthStart_to);
                    }
                }
            }
            // Moves to position 3, an empty entry, before the End block.
            lCounter++;
            // End uses lKind[3] = "", so, like Start, it falls through to the general
            // UnRegisterCallBacks.
            lIndex = udGroupBox0_wca_AutoProbeLengthEnd.getIndex();
            if (lIndex >= 0 && lIndex < vFieldProp.Count)
            {
                lFieldProp = (com.obdavio.dtmgen.csguilib.McFieldProp)vFieldProp[lIndex];
            }
            if (lFieldProp != null)
            {
                ldtmConfig = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(lFieldProp.sAppClassName, lFieldProp.sAppClassFieldName);
                if (ldtmConfig != null)
                {
                    if (lKind[lCounter] == "DefaultValue")
                    {
                        ldtmConfig.UnRegisterCallBacksForDefault(udGroupBox0_wca_AutoProbeLengthEnd);
                    }
                    else if (lKind[lCounter] == "Range")
                    {
                        ldtmConfig.UnRegisterCallBacksForRange(udGroupBox0_wca_AutoProbeLengthEnd);
                    }
                    else if (lKind[lCounter] == "Min")
                    {
                        ldtmConfig.UnRegisterCallBacksForMin(udGroupBox0_wca_AutoProbeLengthEnd);
                    }
                    else if (lKind[lCounter] == "Max")
                    {
                        ldtmConfig.UnRegisterCallBacksForMax(udGroupBox0_wca_AutoProbeLengthEnd);
                    }
                    else
                    {
                        ldtmConfig.UnRegisterCallBacks(udGroupBox0_wca_AutoProbeLengthEnd);
                    }
                }
            }
            // Moves to position 4 ("Min") before the End_from block.
            lCounter++;
            // End_from uses lKind[4] = "Min" and reaches UnRegisterCallBacksForMin.
            lIndex = udGroupBox0_wca_AutoProbeLengthEnd_from.getIndex();
            if (lIndex >= 0 && lIndex < vFieldProp.Count)
            {
                lFieldProp = (com.obdavio.dtmgen.csguilib.McFieldProp)vFieldProp[lIndex];
            }
            if (lFieldProp != null)
            {
                ldtmConfig = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(lFieldProp.sAppClassName, lFieldProp.sAppClassFieldName);
                if (ldtmConfig != null)
                {
                    if (lKind[lCounter] == "DefaultValue")
                    {
                        ldtmConfig.UnRegisterCallBacksForDefault(udGroupBox0_wca_AutoProbeLengthEnd_from);
                    }
                    else if (lKind[lCounter] == "Range")
                    {
                        ldtmConfig.UnRegisterCallBacksForRange(udGroupBox0_wca_AutoProbeLengthEnd_from);
                    }
                    else if (lKind[lCounter] == "Min")
                    {
                        ldtmConfig.UnRegisterCallBacksForMin(udGroupBox0_wca_AutoProbeLengthEnd_from);
                    }
                    else if (lKind[lCounter] == "Max")
                    {
                        ldtmConfig.UnRegisterCallBacksForMax(udGroupBox0_wca_AutoProbeLengthEnd_from);
                    }
                    else
                    {
                        ldtmConfig.UnRegisterCallBacks(udGroupBox0_wca_AutoProbeLengthEnd_from);
                    }
                }
            }
            // Moves to position 5 ("Max") before the End_to block, the last entry of the
            // six-element table.
            lCounter++;
            // End_to uses lKind[5] = "Max" and reaches UnRegisterCallBacksForMax.
            lIndex = udGroupBox0_wca_AutoProbeLengthEnd_to.getIndex();
            if (lIndex >= 0 && lIndex < vFieldProp.Count)
            {
                lFieldProp = (com.obdavio.dtmgen.csguilib.McFieldProp)vFieldProp[lIndex];
            }
            if (lFieldProp != null)
            {
                ldtmConfig = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(lFieldProp.sAppClassName, lFieldProp.sAppClassFieldName);
                if (ldtmConfig != null)
                {
                    if (lKind[lCounter] == "DefaultValue")
                    {
                        ldtmConfig.UnRegisterCallBacksForDefault(udGroupBox0_wca_AutoProbeLengthEnd_to);
                    }
                    else if (lKind[lCounter] == "Range")
                    {
                        ldtmConfig.UnRegisterCallBacksForRange(udGroupBox0_wca_AutoProbeLengthEnd_to);
                    }
                    else if (lKind[lCounter] == "Min")
                    {
                        ldtmConfig.UnRegisterCallBacksForMin(udGroupBox0_wca_AutoProbeLengthEnd_to);
                    }
                    else if (lKind[lCounter] == "Max")
                    {
                        ldtmConfig.UnRegisterCallBacksForMax(udGroupBox0_wca_AutoProbeLengthEnd_to);
                    }
                    else
                    {
                        ldtmConfig.UnRegisterCallBacks(udGroupBox0_wca_AutoProbeLengthEnd_to);
                    }
                }
            }
            lCounter++;
        }

        // This method is the interface function to the DTMGen framework and  is 
        // called whenever the user level changes.        
        public override void UpdateForUserLevel()
        {
            // Walks the same six controls in the same order as UnRegisterCallBacks, but uses no
            // kind table. Every control whose parameter resolves gets one of the three outcomes
            // chosen in the if/else-if/else chain of its block.
            com.obdavio.dtmgen.csguilib.McFieldProp lFieldProp = null;
            int lIndex = -1;
            // Start control. The lookup here matches the one in UnRegisterCallBacks, so both
            // methods act on the same parameter for each control.
            lIndex = udGroupBox0_wca_AutoProbeLengthStart.getIndex();
            if (lIndex >= 0 && lIndex < vFieldProp.Count)
            {
                lFieldProp = (com.obdavio.dtmgen.csguilib.McFieldProp)vFieldProp[lIndex];
            }
            if (lFieldProp != null)
            {
                // Here ldtmConfig is declared inside each block, so its scope ends with the block.
                // Only lFieldProp and lIndex are shared across the six controls.
                com.obdavio.dtmgen.DTMOm.BaseConfigParam ldtmConfig = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(lFieldProp.sAppClassName, lFieldProp.sAppClassFieldName);
                if (ldtmConfig != null)
                {
                    // The three cases are tested in order. (a) If the parameter is not accessible
                    // while the field prop is enabled, the control becomes read-only and its value
                    // type is forced to Locked; SetEditable is not called. (b) If the field prop
                    // is disabled, the control only becomes read-only, whatever IsAccessible says;
                    // value type and editability keep their earlier state. (c) Otherwise,
                    // read-only is cleared, editability follows IsEnabled, and the value type is
                    // copied from the parameter. For example, IsAccessible false with bEnabled
                    // false fails (a) and matches (b), so the control is not marked Locked.
                    if (!ldtmConfig.IsAccessible && lFieldProp.bEnabled)
                    {

                        // Read-only is set before the value type becomes Locked. Both calls are
                        // needed for the locked look, because case (b) sets read-only alone.
                        udGroupBox0_wca_AutoProbeLengthStart.SetReadOnly(true);
                        udGroupBox0_wca_AutoProbeLengthStart.SetValueType(com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.Locked);
                    }
                    else if (!lFieldProp.bEnabled)
                    {
                        udGroupBox0_wca_AutoProbeLengthStart.SetReadOnly(true);
                    }
                    else
                    {
                        // Only this branch writes all three properties. So a control that branch
                        // (a) marked Locked on an earlier user-level change gets its value type
                        // back from ldtmConfig.ValueType once the parameter is accessible again.
                        udGroupBox0_wca_AutoProbeLengthStart.SetReadOnly(false);
                        // IsEnabled is separate from IsAccessible. An accessible but disabled
                        // parameter leaves the control not read-only, yet calls SetEditable(false)
                        // on it.
                        if (!ldtmConfig.IsEnabled)
                        {
                            udGroupBox0_wca_AutoProbeLengthStart.SetEditable(false);
                        }
                        else
                        {
                            udGroupBox0_wca_AutoProbeLengthStart.SetEditable(true);
                        }
                        // The value type is copied last, after read-only and editable are set, and
                        // only in the fully available case.
                        udGroupBox0_wca_AutoProbeLengthStart.SetValueType(ldtmConfig.ValueType);
                    }
                }
            }
            // Start_from follows the same three-way rule as Start.
            lIndex = udGroupBox0_wca_AutoProbeLengthStart_from.getIndex();
            if (lIndex >= 0 && lIndex < vFieldProp.Count)
            {
                lFieldProp = (com.obdavio.dtmgen.csguilib.McFieldProp)vFieldProp[lIndex];
            }
            if (lFieldProp != null)
            {
                com.obdavio.dtmgen.DTMOm.BaseConfigParam ldtmConfig = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(lFieldProp.sAppClassName, lFieldProp.sAppClassFieldName);
                if (ldtmConfig != null)
                {
                    if (!ldtmConfig.IsAccessible && lFieldProp.bEnabled)
                    {

                        udGroupBox0_wca_AutoProbeLengthStart_from.SetReadOnly(true);
                        udGroupBox0_wca_AutoProbeLengthStart_from.SetValueType(com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.Locked);
                    }
                    else if (!lFieldProp.bEnabled)
                    {
                        udGroupBox0_wca_AutoProbeLengthStart_from.SetReadOnly(true);
                    }
                    else
                    {
                        udGroupBox0_wca_AutoProbeLengthStart_from.SetReadOnly(false);
                        if (!ldtmConfig.IsEnabled)
                        {
                            udGroupBox0_wca_AutoProbeLengthStart_from.SetEditable(false);
                        }
                        else
                        {
                            udGroupBox0_wca_AutoProbeLengthStart_from.SetEditable(true);
                        }
                        udGroupBox0_wca_AutoProbeLengthStart_from.SetValueType(ldtmConfig.ValueType);
                    }
                }
            }
            // Start_to follows the same three-way rule.
            lIndex = udGroupBox0_wca_AutoProbeLengthStart_to.getIndex();
            if (lIndex >= 0 && lIndex < vFieldProp.Count)
            {
                lFieldProp = (com.obdavio.dtmgen.csguilib.McFieldProp)vFieldProp[lIndex];
            }
            if (lFieldProp != null)
            {
                com.obdavio.dtmgen.DTMOm.BaseConfigParam ldtmConfig = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(lFieldProp.sAppClassName, lFieldProp.sAppClassFieldName);
                if (ldtmConfig != null)
                {
                    if (!ldtmConfig.IsAccessible && lFieldProp.bEnabled)
                    {

                        udGroupBox0_wca_AutoProbeLengthStart_to.SetReadOnly(true);
                        udGroupBox0_wca_AutoProbeLengthStart_to.SetValueType(com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.Locked);
                    }
                    else if (!lFieldProp.bEnabled)
                    {
                        udGroupBox0_wca_AutoProbeLengthStart_to.SetReadOnly(true);
                    }
                    else
                    {
                        udGroupBox0_wca_AutoProbeLengthStart_to.SetReadOnly(false);
                        if (!ldtmConfig.IsEnabled)
                        {
                            udGroupBox0_wca_AutoProbeLengthStart_to.SetEditable(false);
                        }
                        else
                        {
                            udGroupBox0_wca_AutoProbeLengthStart_to.SetEditable(true);
                        }
                        udGroupBox0_wca_AutoProbeLengthStart_to.SetValueType(ldtmConfig.ValueType);
                    }
                }
            }
            // End follows the same three-way rule.
            lIndex = udGroupBox0_wca_AutoProbeLengthEnd.getIndex();
            if (lIndex >= 0 && lIndex < vFieldProp.Count)
            {
                lFieldProp = (com.obdavio.dtmgen.csguilib.McFieldProp)vFieldProp[lIndex];
            }
            if (lFieldProp != null)
            {
                com.obdavio.dtmgen.DTMOm.BaseConfigParam ldtmConfig = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(lFieldProp.sAppClassName, lFieldProp.sAppClassFieldName);
                if (ldtmConfig != null)
                {
                    if (!ldtmConfig.IsAccessible && lFieldProp.bEnabled)
                    {

                        udGroupBox0_wca_AutoProbeLengthEnd.SetReadOnly(true);
                        udGroupBox0_wca_AutoProbeLengthEnd.SetValueType(com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.Locked);
                    }
                    else if (!lFieldProp.bEnabled)
                    {
                        udGroupBox0_wca_AutoProbeLengthEnd.SetReadOnly(true);
                    }
                    else
                    {
                        udGroupBox0_wca_AutoProbeLengthEnd.SetReadOnly(false);
                        if (!ldtmConfig.IsEnabled)
                        {
                            udGroupBox0_wca_AutoProbeLengthEnd.SetEditable(false);
                        }
                        else
                        {
                            udGroupBox0_wca_AutoProbeLengthEnd.SetEditable(true);
                        }
                        udGroupBox0_wca_AutoProbeLengthEnd.SetValueType(ldtmConfig.ValueType);
                    }
                }
            }
            // End_from follows the same three-way rule.
            lIndex = udGroupBox0_wca_AutoProbeLengthEnd_from.getIndex();
            if (lIndex >= 0 && lIndex < vFieldProp.Count)
            {
                lFieldProp = (com.obdavio.dtmgen.csguilib.McFieldProp)vFieldProp[lIndex];
            }
            if (lFieldProp != null)
            {
                com.obdavio.dtmgen.DTMOm.BaseConfigParam ldtmConfig = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(lFieldProp.sAppClassName, lFieldProp.sAppClassFieldName);
                if (ldtmConfig != null)
                {
                    if (!ldtmConfig.IsAccessible && lFieldProp.bEnabled)
                    {

                        udGroupBox0_wca_AutoProbeLengthEnd_from.SetReadOnly(true);
                        udGroupBox0_wca_AutoProbeLengthEnd_from.SetValueType(com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.Locked);
                    }
                    else if (!lFieldProp.bEnabled)
                    {
                        udGroupBox0_wca_AutoProbeLengthEnd_from.SetReadOnly(true);
                    }
                    else
                    {
                        udGroupBox0_wca_AutoProbeLengthEnd_from.SetReadOnly(false);
                        if (!ldtmConfig.IsEnabled)
                        {
                            udGroupBox0_wca_AutoProbeLengthEnd_from.SetEditable(false);
                        }
                        else
                        {
                            udGroupBox0_wca_AutoProbeLengthEnd_from.SetEditable(true);
                        }
                        udGroupBox0_wca_AutoProbeLengthEnd_from.SetValueType(ldtmConfig.ValueType);
                    }
                }
            }
            // End_to follows the same three-way rule, which completes the six controls.
            lIndex = udGroupBox0_wca_AutoProbeLengthEnd_to.getIndex();
            if (lIndex >= 0 && lIndex < vFieldProp.Count)
            {
                lFieldProp = (com.obdavio.dtmgen.csguilib.McFieldProp)vFieldProp[lIndex];
            }
            if (lFieldProp != null)
            {
                com.obdavio.dtmgen.DTMOm.BaseConfigParam ldtmConfig = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(lFieldProp.sAppClassName, lFieldProp.sAppClassFieldName);
                if (ldtmConfig != null)
                {
                    if (!ldtmConfig.IsAccessible && lFieldProp.bEnabled)
                    {

                        udGroupBox0_wca_AutoProbeLengthEnd_to.SetReadOnly(true);
                        udGroupBox0_wca_AutoProbeLengthEnd_to.SetValueType(com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.Locked);
                    }
                    else if (!lFieldProp.bEnabled)
                    {
                        udGroupBox0_wca_AutoProbeLengthEnd_to.SetReadOnly(true);
                    }
                    else
                    {
                        udGroupBox0_wca_AutoProbeLengthEnd_to.SetReadOnly(false);
                        if (!ldtmConfig.IsEnabled)
                        {
                            udGroupBox0_wca_AutoProbeLengthEnd_to.SetEditable(false);
                        }
                        else
                        {
                            udGroupBox0_wca_AutoProbeLengthEnd_to.SetEditable(true);
                        }
                        udGroupBox0_wca_AutoProbeLengthEnd_to.SetValueType(ldtmConfig.ValueType);
                    }
                }
            }

        }

        // Method to set the initial focus to the desired parameter.
        private void SetInitialFocus()
        {
            // Initialize a few variables
            bool focusSetFlag = false;
            // Tries the six controls in the same order as the other methods. Only the first one
            // whose parameter resolves is passed to DrawImageInScreen. After that, focusSetFlag
            // blocks drawing for the rest, although their vFieldProp and retrieveFieldFirstLevel
            // lookups still run. The code shown moves no keyboard focus; its visible effect is the
            // image. Example: if Start's lookup returns null but Start_from's resolves, the image
            // comes from Start_from's parameter. If no lookup resolves, parameterImage is left
            // unchanged.
            com.obdavio.dtmgen.csguilib.McFieldProp lFieldProp = null;
            com.obdavio.dtmgen.DTMOm.BaseConfigParam ldtmConfig;
            // Starts at -1, which fails the bounds test until getIndex overwrites it in the first
            // block.
            int lIndex = -1;

            // Get the Parameter object
            lIndex = udGroupBox0_wca_AutoProbeLengthStart.getIndex();
            if (lIndex >= 0 && lIndex < vFieldProp.Count)
            {
                lFieldProp = (com.obdavio.dtmgen.csguilib.McFieldProp)vFieldProp[lIndex];
            }
            if (lFieldProp != null)
            {
                ldtmConfig = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(lFieldProp.sAppClassName, lFieldProp.sAppClassFieldName);
                if (ldtmConfig != null)
                {
                    // Start comes first, so when its parameter resolves, it always decides the
                    // image.
                    if (focusSetFlag == false)
                    {
                        DrawImageInScreen(ldtmConfig);
                        // Setting the flag here makes the focusSetFlag test fail in each later
                        // block, so the image is drawn at most once per call.
                        focusSetFlag = true;
                    }
                }
            }

            // Get the Parameter object
            lIndex = udGroupBox0_wca_AutoProbeLengthStart_from.getIndex();
            // Start_from is used only when Start produced no drawing.
            if (lIndex >= 0 && lIndex < vFieldProp.Count)
            {
                lFieldProp = (com.obdavio.dtmgen.csguilib.McFieldProp)vFieldProp[lIndex];
            }
            if (lFieldProp != null)
            {
                ldtmConfig = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(lFieldProp.sAppClassName, lFieldProp.sAppClassFieldName);
                if (ldtmConfig != null)
                {
                    // If the flag is already set, the parameter fetched above is discarded without
                    // being used.
                    if (focusSetFlag == false)
                    {
                        DrawImageInScreen(ldtmConfig);
                        focusSetFlag = true;
                    }
                }
            }

            // Get the Parameter object
            lIndex = udGroupBox0_wca_AutoProbeLengthStart_to.getIndex();
            // Start_to is used only when neither Start control drew the image.
            if (lIndex >= 0 && lIndex < vFieldProp.Count)
            {
                lFieldProp = (com.obdavio.dtmgen.csguilib.McFieldProp)vFieldProp[lIndex];
            }
            if (lFieldProp != null)
            {
                ldtmConfig = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(lFieldProp.sAppClassName, lFieldProp.sAppClassFieldName);
                if (ldtmConfig != null)
                {
                    if (focusSetFlag == false)
                    {
                        DrawImageInScreen(ldtmConfig);
                        focusSetFlag = true;
                    }
                }
            }

            // Get the Parameter object
            lIndex = udGroupBox0_wca_AutoProbeLengthEnd.getIndex();
            // End is used only when none of the three Start controls drew the image.
            if (lIndex >= 0 && lIndex < vFieldProp.Count)
            {
                lFieldProp = (com.obdavio.dtmgen.csguilib.McFieldProp)vFieldProp[lIndex];
            }
            if (lFieldProp != null)
            {
                ldtmConfig = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(lFieldProp.sAppClassName, lFieldProp.sAppClassFieldName);
                if (ldtmConfig != null)
                {
                    if (focusSetFlag == false)
                    {
                        DrawImageInScreen(ldtmConfig);
                        focusSetFlag = true;
                    }
                }
            }
            // Get the Parameter object
            lIndex = udGroupBox0_wca_AutoProbeLengthEnd_from.getIndex();
            // End_from is used only when the four controls before it drew nothing.
            if (lIndex >= 0 && lIndex < vFieldProp.Count)
            {
                lFieldProp = (com.obdavio.dtmgen.csguilib.McFieldProp)vFieldProp[lIndex];
            }
            if (lFieldProp != null)
            {
                ldtmConfig = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(lFieldProp.sAppClassName, lFieldProp.sAppClassFieldName);
                if (ldtmConfig != null)
                {
                    if (focusSetFlag == false)
                    {
                        DrawImageInScreen(ldtmConfig);
                        focusSetFlag = true;
                    }
                }
            }

            // Get the Parameter object
            lIndex = udGroupBox0_wca_AutoProbeLengthEnd_to.getIndex();
            // End_to is the last candidate. It draws only when all five earlier lookups failed to
            // resolve a parameter.
            if (lIndex >= 0 && lIndex < vFieldProp.Count)
            {
                lFieldProp = (com.obdavio.dtmgen.csguilib.McFieldProp)vFieldProp[lIndex];
            }
            if (lFieldProp != null)
            {
                ldtmConfig = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(lFieldProp.sAppClassName, lFieldProp.sAppClassFieldName);
                if (ldtmConfig != null)
                {
                    if (focusSetFlag == false)
                    {
                        DrawImageInScreen(ldtmConfig);
                        focusSetFlag = true;
                    }
                }
            }

        }

        // Method to set the image to be displayed on the screen
        private void DrawImageInScreen(com.obdavio.dtmgen.DTMOm.BaseVar Param)
        {
            // Param is typed as BaseVar, yet callers pass a BaseConfigParam. That compiles only
            // because BaseConfigParam converts implicitly to BaseVar, so any object of that type
            // is accepted.
            string lImageName = String.Empty;
            Bitmap lbmp = null;
            // GetUserDTMConversion is a static accessor. The returned object's DrawImageInScreen
            // builds the bitmap from the parameter together with the class's path field.
            UserDTMConversion convUDT = UserDTMConversion.GetUserDTMConversion();
            lbmp = convUDT.DrawImageInScreen(Param, path);
            // Whatever bitmap comes back replaces the image that parameterImage was showing.
            // Repeated calls overwrite the image each time and do not stack.
            parameterImage.Image = lbmp;
        }

        // Dummy Method to suppress compiler warnings
        public void DummyFunction()
        {
        }
    }
}
