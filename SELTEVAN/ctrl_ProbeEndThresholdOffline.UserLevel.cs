/*
 * Ties seven parameter widgets of this partial user control (Threshold, Threshold_from,
 * Threshold_to, Product_Buffer, Gain, Gain_from and Gain_to) to the configuration parameters they
 * show. Every method repeats one lookup per widget. The widget's getIndex() picks an McFieldProp
 * from vFieldProp, and that entry's sAppClassName and sAppClassFieldName go to the parent window's
 * retrieveFieldFirstLevel to fetch a BaseConfigParam. UnRegisterCallBacks detaches each widget
 * from its parameter's callbacks. UpdateForUserLevel sets each widget's read-only, editable and
 * value-type state from the parameter and field flags. SetInitialFocus shows the picture of the
 * first parameter that resolves, through DrawImageInScreen.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using com.obdavio.dtmgen.csguilib;
using com.obdavio.dtmgen.DTMOm;
namespace SELTEVAN
{
    public partial class ctrl_ProbeEndThresholdOffline : com.obdavio.dtmgen.csguilib.UdBase
    {
        /// <summary>
        /// Visits the seven widgets in a fixed order and raises j after each one, so the j-th
        /// widget is paired with sParam[j]. That string picks which unregister call the resolved
        /// parameter gets. An empty or unmatched string falls through to the general
        /// UnRegisterCallBacks. A widget whose parameter lookup gives null is skipped without
        /// error.
        /// </summary>
        public override void UnRegisterCallBacks()
        {
            // Starts null, so the first widget is skipped when its index lies outside vFieldProp.
            McFieldProp lFieldProp = null;
           // The entry order must match the block order below. Traced: Threshold gets "" and so
           // the general unregister, Threshold_from gets Min and Threshold_to gets Max.
           // Product_Buffer and Gain get "", Gain_from gets Min and Gain_to gets Max. Reordering
           // either the blocks or the entries detaches the wrong kind of callback.
           string[] sParam = {"", "Min", "Max","","","Min","Max"};
            int iIndex = -1;
            // Index into sParam. It is raised after every block whether or not that widget
            // resolved, so a skipped widget does not shift the pairings of later ones.
            int j = 0;

            // getIndex() gives the widget's position in vFieldProp. The bounds test below accepts
            // only 0 through Count-1, so a -1 or an index past the end never reaches the list
            // indexer.
            iIndex = udGroupBox0_wca_Threshold.getIndex();
                if (iIndex >= 0 && iIndex < vFieldProp.Count)
                {
                    lFieldProp = (McFieldProp)vFieldProp[iIndex];
                }
                if (lFieldProp != null)
                {
                    // The parent is cast to WinBase and the lookup result to BaseConfigParam. A
                    // parent of another type, or a non-null result of another type, throws
                    // InvalidCastException. A null result passes the cast and is caught by the
                    // check below.
                    BaseConfigParam lBaseVar = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(lFieldProp.sAppClassName, lFieldProp.sAppClassFieldName);
                    if (lBaseVar != null)
                    {
                        // The comparisons are exact and case-sensitive. With j at 0 the entry is
                        // "", so none of the named branches match and the final else runs the
                        // general UnRegisterCallBacks for Threshold.
                        if (sParam[j] == "DefaultValue")
                            lBaseVar.UnRegisterCallBacksForDefault(udGroupBox0_wca_Threshold);
                        else if (sParam[j] == "Range")
                            lBaseVar.UnRegisterCallBacksForRange(udGroupBox0_wca_Threshold);
                        else if (sParam[j] == "Min")
                            lBaseVar.UnRegisterCallBacksForMin(udGroupBox0_wca_Threshold);
                        else if (sParam[j] == "Max")
                            lBaseVar.UnRegisterCallBacksForMax(udGroupBox0_wca_Threshold);
                        else
                            lBaseVar.UnRegisterCallBacks(udGroupBox0_wca_Threshold);
                    }
                }
                // Moves j to 1, whose entry is Min, for Threshold_from.
                j++;
                iIndex = udGroupBox0_wca_Threshold_from.getIndex();
                if (iIndex >= 0 && iIndex < vFieldProp.Count)
                {
                    lFieldProp = (McFieldProp)vFieldProp[iIndex];
                }
                if (lFieldProp != null)
                {
                    BaseConfigParam lBaseVar = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(lFieldProp.sAppClassName, lFieldProp.sAppClassFieldName);
                    if (lBaseVar != null)
                    {
                        // Here sParam[1] is Min, so UnRegisterCallBacksForMin is the branch taken
                        // for Threshold_from.
                        if (sParam[j] == "DefaultValue")
                            lBaseVar.UnRegisterCallBacksForDefault(udGroupBox0_wca_Threshold_from);
                        else if (sParam[j] == "Range")
                            lBaseVar.UnRegisterCallBacksForRange(udGroupBox0_wca_Threshold_from);
                        else if (sParam[j] == "Min")
                            lBaseVar.UnRegisterCallBacksForMin(udGroupBox0_wca_Threshold_from);
                        else if (sParam[j] == "Max")
                            lBaseVar.UnRegisterCallBacksForMax(udGroupBox0_wca_Threshold_from);
                        else
                            lBaseVar.UnRegisterCallBacks(udGroupBox0_wca_Threshold_from);
                    }
                }
                // Moves j to 2, whose entry is Max, for Threshold_to.
                j++;
                iIndex = udGroupBox0_wca_Threshold_to.getIndex();
                if (iIndex >= 0 && iIndex < vFieldProp.Count)
                {
                    lFieldProp = (McFieldProp)vFieldProp[iIndex];
                }
                if (lFieldProp != null)
                {
                    BaseConfigParam lBaseVar = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(lFieldProp.sAppClassName, lFieldProp.sAppClassFieldName);
                    if (lBaseVar != null)
                    {
                        // sParam[2] is Max, so the Max variant is called for Threshold_to.
                        if (sParam[j] == "DefaultValue")
                            lBaseVar.UnRegisterCallBacksForDefault(udGroupBox0_wca_Threshold_to);
                        else if (sParam[j] == "Range")
                            lBaseVar.UnRegisterCallBacksForRange(udGroupBox0_wca_Threshold_to);
                        else if (sParam[j] == "Min")
                            lBaseVar.UnRegisterCallBacksForMin(udGroupBox0_wca_Threshold_to);
                        else if (sParam[j] == "Max")
                            lBaseVar.UnRegisterCallBacksForMax(udGroupBox0_wca_Threshold_to);
                        else
                            lBaseVar.UnRegisterCallBacks(udGroupBox0_wca_Threshold_to);
                    }
                }
                j++;
                // From here j is 3, whose entry is empty.
                iIndex = udGroupBox0_wca_Product_Buffer.getIndex();
                if (iIndex >= 0 && iIndex < vFieldProp.Count)
                {
                    lFieldProp = (McFieldProp)vFieldProp[iIndex];
                }
                if (lFieldProp != null)
                {
                    BaseConfigParam lBaseVar = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(lFieldProp.sAppClassName, lFieldProp.sAppClassFieldName);
                    if (lBaseVar != null)
                    {
                        // sParam[3] is empty, so Product_Buffer falls to the general
                        // UnRegisterCallBacks. Gain gets the same at sParam[4] in the next block.
                        if (sParam[j] == "DefaultValue")
                            lBaseVar.UnRegisterCallBacksForDefault(udGroupBox0_wca_Product_Buffer);
                        else if (sParam[j] == "Range")
                            lBaseVar.UnRegisterCallBacksForRange(udGroupBox0_wca_Product_Buffer);
                        else if (sParam[j] == "Min")
                            lBaseVar.UnRegisterCallBacksForMin(udGroupBox0_wca_Product_Buffer);
                        else if (sParam[j] == "Max")
                            lBaseVar.UnRegisterCallBacksForMax(udGroupBox0_wca_Product_Buffer);
                        else
                            lBaseVar.UnRegisterCallBacks(udGroupBox0_wca_Product_Buffer);
                    }
                }
                j++;
                // Gain is paired with sParam[4], another empty entry.
                iIndex = udGroupBox0_wca_Gain.getIndex();
                if (iIndex >= 0 && iIndex < vFieldProp.Count)
                {
                    lFieldProp = (McFieldProp)vFieldProp[iIndex];
                }
                if (lFieldProp != null)
                {
                    BaseConfigParam lBaseVar = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(lFieldProp.sAppClassName, lFieldProp.sAppClassFieldName);
                    if (lBaseVar != null)
                    {
                        if (sParam[j] == "DefaultValue")
                            lBaseVar.UnRegisterCallBacksForDefault(udGroupBox0_wca_Gain);
                        else if (sParam[j] == "Range")
                            lBaseVar.UnRegisterCallBacksForRange(udGroupBox0_wca_Gain);
                        else if (sParam[j] == "Min")
                            lBaseVar.UnRegisterCallBacksForMin(udGroupBox0_wca_Gain);
                        else if (sParam[j] == "Max")
                            lBaseVar.UnRegisterCallBacksForMax(udGroupBox0_wca_Gain);
                        else
                            lBaseVar.UnRegisterCallBacks(udGroupBox0_wca_Gain);
                    }
                }
                j++;
                // j is now 5, the second Min entry.
                iIndex = udGroupBox0_wca_Gain_from.getIndex();
                if (iIndex >= 0 && iIndex < vFieldProp.Count)
                {
                    lFieldProp = (McFieldProp)vFieldProp[iIndex];
                }
                if (lFieldProp != null)
                {
                    BaseConfigParam lBaseVar = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(lFieldProp.sAppClassName, lFieldProp.sAppClassFieldName);
                    if (lBaseVar != null)
                    {
                        // sParam[5], Min, selects the Min variant for Gain_from, mirroring
                        // Threshold_from.
                        if (sParam[j] == "DefaultValue")
                            lBaseVar.UnRegisterCallBacksForDefault(udGroupBox0_wca_Gain_from);
                        else if (sParam[j] == "Range")
                            lBaseVar.UnRegisterCallBacksForRange(udGroupBox0_wca_Gain_from);
                        else if (sParam[j] == "Min")
                            lBaseVar.UnRegisterCallBacksForMin(udGroupBox0_wca_Gain_from);
                        else if (sParam[j] == "Max")
                            lBaseVar.UnRegisterCallBacksForMax(udGroupBox0_wca_Gain_from);
                        else
                            lBaseVar.UnRegisterCallBacks(udGroupBox0_wca_Gain_from);
                    }
                }
                j++;
                // j is now 6, the last index sParam has.
                iIndex = udGroupBox0_wca_Gain_to.getIndex();
                if (iIndex >= 0 && iIndex < vFieldProp.Count)
                {
                    lFieldProp = (McFieldProp)vFieldProp[iIndex];
                }
                if (lFieldProp != null)
                {
                    BaseConfigParam lBaseVar = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(lFieldProp.sAppClassName, lFieldProp.sAppClassFieldName);
                    if (lBaseVar != null)
                    {
                        // sParam[6], Max, selects the Max variant for Gain_to. This is the last
                        // array entry, so a widget added after this block needs its own sParam
                        // entry or sParam[j] throws IndexOutOfRangeException.
                        if (sParam[j] == "DefaultValue")
                            lBaseVar.UnRegisterCallBacksForDefault(udGroupBox0_wca_Gain_to);
                        else if (sParam[j] == "Range")
                            lBaseVar.UnRegisterCallBacksForRange(udGroupBox0_wca_Gain_to);
                        else if (sParam[j] == "Min")
                            lBaseVar.UnRegisterCallBacksForMin(udGroupBox0_wca_Gain_to);
                        else if (sParam[j] == "Max")
                            lBaseVar.UnRegisterCallBacksForMax(udGroupBox0_wca_Gain_to);
                        else
                            lBaseVar.UnRegisterCallBacks(udGroupBox0_wca_Gain_to);
                    }
                }
                j++;
        }

        /// <summary>
        /// It will call when tab change.
        /// It can handel Access control.
        /// It will call by sytem to apply access controll.
        /// </summary>
        public override void UpdateForUserLevel()
        {
            // Starts null, so the first widget is left untouched when its index lies outside
            // vFieldProp.
            McFieldProp lFieldProp = null;

            int iIndex = -1;

            // Each block resolves the widget's field entry and parameter as UnRegisterCallBacks
            // does, then applies one of three states. A widget whose parameter lookup returns null
            // keeps whatever state it had.
            iIndex = udGroupBox0_wca_Threshold.getIndex();
            if (iIndex >= 0 && iIndex < vFieldProp.Count)
            {
                lFieldProp = (McFieldProp)vFieldProp[iIndex];
            }
            if (lFieldProp != null)
            {
                // Uses the same WinBase and BaseConfigParam casts as the other methods, so a
                // parent of another type throws here as well.
                BaseConfigParam lBaseVar = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(lFieldProp.sAppClassName, lFieldProp.sAppClassFieldName);
                if (lBaseVar != null)
                {
                    // Accessibility is tested only while the field entry is enabled. Example:
                    // IsAccessible false with bEnabled true gives read-only plus the Locked value
                    // type. IsAccessible false with bEnabled false skips this branch for the next
                    // one, so the widget becomes read-only but is not set to Locked.
                    if (!lBaseVar.IsAccessible && lFieldProp.bEnabled)
                    {
                        udGroupBox0_wca_Threshold.SetReadOnly(true);
                        udGroupBox0_wca_Threshold.SetValueType(BaseConfigParam.eValueType.Locked);
                    }
                    else if (!lFieldProp.bEnabled)
                    {
                        // Only read-only is set here. Editable state and value type stay as an
                        // earlier call left them.
                        udGroupBox0_wca_Threshold.SetReadOnly(true);
                    }
                    else
                    {
                        // Accessible parameter on an enabled field. Read-only is cleared and the
                        // value type is overwritten below, so a widget locked by an earlier call
                        // is restored once access is granted.
                        udGroupBox0_wca_Threshold.SetReadOnly(false);
                        // Editability is kept apart from read-only and follows the parameter's own
                        // IsEnabled. An accessible but disabled parameter therefore yields a
                        // widget that is neither read-only nor editable.
                        if (!lBaseVar.IsEnabled)
                            udGroupBox0_wca_Threshold.SetEditable(false);
                        else
                            udGroupBox0_wca_Threshold.SetEditable(true);

                        // Copying the parameter's ValueType replaces any Locked value that the
                        // first branch set on a previous call.
                        udGroupBox0_wca_Threshold.SetValueType(lBaseVar.ValueType);
                    }
                }
            }
            // Threshold_from gets the same three-way rule, checked against its own field entry and
            // parameter.
            iIndex = udGroupBox0_wca_Threshold_from.getIndex();
            if (iIndex >= 0 && iIndex < vFieldProp.Count)
            {
                lFieldProp = (McFieldProp)vFieldProp[iIndex];
            }
            if (lFieldProp != null)
            {
                BaseConfigParam lBaseVar = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(lFieldProp.sAppClassName, lFieldProp.sAppClassFieldName);
                if (lBaseVar != null)
                {
                    // The same order applies: inaccessible on an enabled field locks, a disabled
                    // field only sets read-only, and anything else copies the parameter's state.
                    if (!lBaseVar.IsAccessible && lFieldProp.bEnabled)
                    {
                        udGroupBox0_wca_Threshold_from.SetReadOnly(true);
                        udGroupBox0_wca_Threshold_from.SetValueType(BaseConfigParam.eValueType.Locked);
                    }
                    else if (!lFieldProp.bEnabled)
                    {
                        udGroupBox0_wca_Threshold_from.SetReadOnly(true);
                    }
                    else
                    {
                        udGroupBox0_wca_Threshold_from.SetReadOnly(false);
                        if (!lBaseVar.IsEnabled)
                            udGroupBox0_wca_Threshold_from.SetEditable(false);
                        else
                            udGroupBox0_wca_Threshold_from.SetEditable(true);

                        udGroupBox0_wca_Threshold_from.SetValueType(lBaseVar.ValueType);
                    }
                }
            }
            // Threshold_to follows the identical rule.
            iIndex = udGroupBox0_wca_Threshold_to.getIndex();
            if (iIndex >= 0 && iIndex < vFieldProp.Count)
            {
                lFieldProp = (McFieldProp)vFieldProp[iIndex];
            }
            if (lFieldProp != null)
            {
                BaseConfigParam lBaseVar = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(lFieldProp.sAppClassName, lFieldProp.sAppClassFieldName);
                if (lBaseVar != null)
                {
                    if (!lBaseVar.IsAccessible && lFieldProp.bEnabled)
                    {
                        udGroupBox0_wca_Threshold_to.SetReadOnly(true);
                        udGroupBox0_wca_Threshold_to.SetValueType(BaseConfigParam.eValueType.Locked);
                    }
                    else if (!lFieldProp.bEnabled)
                    {
                        udGroupBox0_wca_Threshold_to.SetReadOnly(true);
                    }
                    else
                    {
                        udGroupBox0_wca_Threshold_to.SetReadOnly(false);
                        if (!lBaseVar.IsEnabled)
                            udGroupBox0_wca_Threshold_to.SetEditable(false);
                        else
                            udGroupBox0_wca_Threshold_to.SetEditable(true);

                        udGroupBox0_wca_Threshold_to.SetValueType(lBaseVar.ValueType);
                    }
                }
            }
            // Product_Buffer follows the identical rule.
            iIndex = udGroupBox0_wca_Product_Buffer.getIndex();
            if (iIndex >= 0 && iIndex < vFieldProp.Count)
            {
                lFieldProp = (McFieldProp)vFieldProp[iIndex];
            }
            if (lFieldProp != null)
            {
                BaseConfigParam lBaseVar = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(lFieldProp.sAppClassName, lFieldProp.sAppClassFieldName);
                if (lBaseVar != null)
                {
                    if (!lBaseVar.IsAccessible && lFieldProp.bEnabled)
                    {
                        udGroupBox0_wca_Product_Buffer.SetReadOnly(true);
                        udGroupBox0_wca_Product_Buffer.SetValueType(BaseConfigParam.eValueType.Locked);
                    }
                    else if (!lFieldProp.bEnabled)
                    {
                        udGroupBox0_wca_Product_Buffer.SetReadOnly(true);
                    }
                    else
                    {
                        udGroupBox0_wca_Product_Buffer.SetReadOnly(false);
                        if (!lBaseVar.IsEnabled)
                            udGroupBox0_wca_Product_Buffer.SetEditable(false);
                        else
                            udGroupBox0_wca_Product_Buffer.SetEditable(true);

                        udGroupBox0_wca_Product_Buffer.SetValueType(lBaseVar.ValueType);
                    }
                }
            }
            // Gain follows the identical rule.
            iIndex = udGroupBox0_wca_Gain.getIndex();
            if (iIndex >= 0 && iIndex < vFieldProp.Count)
            {
                lFieldProp = (McFieldProp)vFieldProp[iIndex];
            }
            if (lFieldProp != null)
            {
                BaseConfigParam lBaseVar = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(lFieldProp.sAppClassName, lFieldProp.sAppClassFieldName);
                if (lBaseVar != null)
                {
                    if (!lBaseVar.IsAccessible && lFieldProp.bEnabled)
                    {
                        udGroupBox0_wca_Gain.SetReadOnly(true);
                        udGroupBox0_wca_Gain.SetValueType(BaseConfigParam.eValueType.Locked);
                    }
                    else if (!lFieldProp.bEnabled)
                    {
                        udGroupBox0_wca_Gain.SetReadOnly(true);
                    }
                    else
                    {
                        udGroupBox0_wca_Gain.SetReadOnly(false);
                        if (!lBaseVar.IsEnabled)
                            udGroupBox0_wca_Gain.SetEditable(false);
                        else
                            udGroupBox0_wca_Gain.SetEditable(true);

                        udGroupBox0_wca_Gain.SetValueType(lBaseVar.ValueType);
                    }
                }
            }
            // Gain_from follows the identical rule.
            iIndex = udGroupBox0_wca_Gain_from.getIndex();
            if (iIndex >= 0 && iIndex < vFieldProp.Count)
            {
                lFieldProp = (McFieldProp)vFieldProp[iIndex];
            }
            if (lFieldProp != null)
            {
                BaseConfigParam lBaseVar = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(lFieldProp.sAppClassName, lFieldProp.sAppClassFieldName);
                if (lBaseVar != null)
                {
                    if (!lBaseVar.IsAccessible && lFieldProp.bEnabled)
                    {
                        udGroupBox0_wca_Gain_from.SetReadOnly(true);
                        udGroupBox0_wca_Gain_from.SetValueType(BaseConfigParam.eValueType.Locked);
                    }
                    else if (!lFieldProp.bEnabled)
                    {
                        udGroupBox0_wca_Gain_from.SetReadOnly(true);
                    }
                    else
                    {
                        udGroupBox0_wca_Gain_from.SetReadOnly(false);
                        if (!lBaseVar.IsEnabled)
                            udGroupBox0_wca_Gain_from.SetEditable(false);
                        else
                            udGroupBox0_wca_Gain_from.SetEditable(true);

                        udGroupBox0_wca_Gain_from.SetValueType(lBaseVar.ValueType);
                    }
                }
            }
            // Gain_to, the last widget, follows the identical rule.
            iIndex = udGroupBox0_wca_Gain_to.getIndex();
            if (iIndex >= 0 && iIndex < vFieldProp.Count)
            {
                lFieldProp = (McFieldProp)vFieldProp[iIndex];
            }
            if (lFieldProp != null)
            {
                BaseConfigParam lBaseVar = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(lFieldProp.sAppClassName, lFieldProp.sAppClassFieldName);
                if (lBaseVar != null)
                {
                    // The Locked branch is tested first, then the disabled-field branch, then the
                    // full update. Swapping the first two would stop disabled fields from reaching
                    // the plain read-only branch only when they are also inaccessible.
                    if (!lBaseVar.IsAccessible && lFieldProp.bEnabled)
                    {
                        udGroupBox0_wca_Gain_to.SetReadOnly(true);
                        udGroupBox0_wca_Gain_to.SetValueType(BaseConfigParam.eValueType.Locked);
                    }
                    else if (!lFieldProp.bEnabled)
                    {
                        udGroupBox0_wca_Gain_to.SetReadOnly(true);
                    }
                    else
                    {
                        udGroupBox0_wca_Gain_to.SetReadOnly(false);
                        if (!lBaseVar.IsEnabled)
                            udGroupBox0_wca_Gain_to.SetEditable(false);
                        else
                            udGroupBox0_wca_Gain_to.SetEditable(true);

                        udGroupBox0_wca_Gain_to.SetValueType(lBaseVar.ValueType);
                    }
                }
            }
        }

        /// <summary>
        /// Resolves the seven widgets in the same order as the other methods and shows the picture
        /// of the first one whose parameter lookup succeeds. The later widgets are still looked up
        /// but draw nothing.
        /// </summary>
        private void SetInitialFocus()
        {
            // Set once a picture has been drawn. It stops every later block from replacing
            // parameterImage, so the first resolvable widget in block order wins.
            bool bFlag = false;
            McFieldProp lFieldProp = null;
            int iIndex = -1;

            // Example: if Threshold's index is out of range and Threshold_from resolves,
            // Threshold_from's parameter is drawn. The five blocks after it then only do lookups.
            iIndex = udGroupBox0_wca_Threshold.getIndex();
            if (iIndex >= 0 && iIndex < vFieldProp.Count)
            {
                lFieldProp = (McFieldProp)vFieldProp[iIndex];
            }

            if (lFieldProp != null)
            {
                // The same WinBase and BaseConfigParam casts apply here, so a parent of another
                // type throws even after a picture has been drawn.
                BaseConfigParam lBaseVar = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(lFieldProp.sAppClassName, lFieldProp.sAppClassFieldName);
                // Both conditions are needed. A null parameter draws nothing and leaves bFlag
                // false, so the next widget gets its chance.
                if (lBaseVar != null && !bFlag)
                {
                    DrawImageInScreen(lBaseVar);
                    // From here on every later block's draw condition is false.
                    bFlag = true;
                }
            }
            iIndex = udGroupBox0_wca_Threshold_from.getIndex();
            if (iIndex >= 0 && iIndex < vFieldProp.Count)
            {
                lFieldProp = (McFieldProp)vFieldProp[iIndex];
            }

            if (lFieldProp != null)
            {
                BaseConfigParam lBaseVar = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(lFieldProp.sAppClassName, lFieldProp.sAppClassFieldName);
                // Reached for drawing only when Threshold produced no parameter.
                if (lBaseVar != null && !bFlag)
                {
                    DrawImageInScreen(lBaseVar);
                    bFlag = true;
                }
            }
            iIndex = udGroupBox0_wca_Threshold_to.getIndex();
            if (iIndex >= 0 && iIndex < vFieldProp.Count)
            {
                lFieldProp = (McFieldProp)vFieldProp[iIndex];
            }

            if (lFieldProp != null)
            {
                BaseConfigParam lBaseVar = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(lFieldProp.sAppClassName, lFieldProp.sAppClassFieldName);
                // Reached for drawing only when neither Threshold nor Threshold_from produced a
                // parameter.
                if (lBaseVar != null && !bFlag)
                {
                    DrawImageInScreen(lBaseVar);
                    bFlag = true;
                }
            }
            iIndex = udGroupBox0_wca_Product_Buffer.getIndex();
            if (iIndex >= 0 && iIndex < vFieldProp.Count)
            {
                lFieldProp = (McFieldProp)vFieldProp[iIndex];
            }

            if (lFieldProp != null)
            {
                BaseConfigParam lBaseVar = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(lFieldProp.sAppClassName, lFieldProp.sAppClassFieldName);
                // Product_Buffer draws only if all three threshold widgets failed to resolve.
                if (lBaseVar != null && !bFlag)
                {
                    DrawImageInScreen(lBaseVar);
                    bFlag = true;
                }
            }
            iIndex = udGroupBox0_wca_Gain.getIndex();
            if (iIndex >= 0 && iIndex < vFieldProp.Count)
            {
                lFieldProp = (McFieldProp)vFieldProp[iIndex];
            }

            if (lFieldProp != null)
            {
                BaseConfigParam lBaseVar = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(lFieldProp.sAppClassName, lFieldProp.sAppClassFieldName);
                // Gain draws only if no earlier widget resolved.
                if (lBaseVar != null && !bFlag)
                {
                    DrawImageInScreen(lBaseVar);
                    bFlag = true;
                }
            }
            iIndex = udGroupBox0_wca_Gain_from.getIndex();
            if (iIndex >= 0 && iIndex < vFieldProp.Count)
            {
                lFieldProp = (McFieldProp)vFieldProp[iIndex];
            }

            if (lFieldProp != null)
            {
                BaseConfigParam lBaseVar = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(lFieldProp.sAppClassName, lFieldProp.sAppClassFieldName);
                // Gain_from draws only if no earlier widget resolved.
                if (lBaseVar != null && !bFlag)
                {
                    DrawImageInScreen(lBaseVar);
                    bFlag = true;
                }
            }
            iIndex = udGroupBox0_wca_Gain_to.getIndex();
            if (iIndex >= 0 && iIndex < vFieldProp.Count)
            {
                lFieldProp = (McFieldProp)vFieldProp[iIndex];
            }

            // If no widget has resolved by now and Gain_to does not either, nothing is drawn and
            // parameterImage keeps its current image.
            if (lFieldProp != null)
            {
                BaseConfigParam lBaseVar = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(lFieldProp.sAppClassName, lFieldProp.sAppClassFieldName);
                // With bFlag already true, this block does the lookup and nothing more.
                if (lBaseVar != null && !bFlag)
                {
                    DrawImageInScreen(lBaseVar);
                    bFlag = true;
                }
            }

        }

        #region Text_Dialog

        /// <summary>
        /// Builds a bitmap for the given parameter and shows it in parameterImage. SetInitialFocus
        /// passes its BaseConfigParam values here as BaseVar.
        /// </summary>
        private void DrawImageInScreen(BaseVar Param)
        {
            string imagepath = string.Empty;
            Bitmap bmphead = null;
            // The conversion object is obtained through the static GetUserDTMConversion accessor
            // rather than built here.
            UserDTMConversion UserDTMConvObj = UserDTMConversion.GetUserDTMConversion();

            // The conversion object produces the bitmap from the parameter and this control's path
            // member.
            bmphead = UserDTMConvObj.DrawImageInScreen(Param, path);
            // The result, null included, is assigned with no check and replaces whatever image was
            // shown before.
            parameterImage.Image = bmphead;

        }

        #endregion

        /// <summary>
        /// Has an empty body, so calling it has no effect.
        /// </summary>
        public void DummyFunction()
        {
        }
    }
}
