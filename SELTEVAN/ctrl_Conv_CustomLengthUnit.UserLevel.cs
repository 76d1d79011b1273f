/*
 * Keeps seven configuration controls of the custom length unit conversion screen in step with the
 * parameters they show, within a partial control class derived from UdBase. Each control reports
 * an index into vFieldProp, and the McFieldProp stored there gives an application class name and
 * field name. The parent window turns those names into a BaseConfigParam. UnRegisterCallBacks
 * detaches the controls from their parameters, UpdateForUserLevel sets their read-only, editable
 * and value-type state, and SetInitialFocus shows the image of the first parameter that resolves.
 * All three walk the controls in the same fixed order, from the unit label to the To field, and
 * the image is drawn through the shared UserDTMConversion object.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using com.obdavio.dtmgen.csguilib;
using com.obdavio.dtmgen.DTMOm;

namespace SELTEVAN
{
    public partial class ctrl_Conv_CustomLengthUnit : UdBase
    {
        /// <summary>
        /// Detaches the seven controls from their parameters, one block per control. Each block
        /// reads the control's vFieldProp index and resolves the parameter through the parent
        /// window. It then picks the unregister call named by that control's sFunctions entry. The
        /// blocks share fProp and functionsIdx, so they must keep the same order as the array
        /// entries.
        /// </summary>
        public override void UnRegisterCallBacks()
        {
            McFieldProp fProp;
            // Holds one keyword per control, in the order the blocks visit them: entry 0 goes with
            // the unit label, entry 1 with Custom_Unit, and so on to entry 6 for the To field.
            // Reordering or removing an entry without matching the blocks moves a keyword onto a
            // different control. With fewer than seven entries, the last lookups throw
            // IndexOutOfRangeException.
            string[] sFunctions = new string[] {
                "GL_CustomUnitSetup_Label1" ,
                "" ,
                "" ,
                "" ,
                "" ,
                "Min" ,
                "Max" ,
            };
            int sIdx = -1;

            // Points to the sFunctions entry for the control being handled. It goes up by one
            // after every block, so it reads 0 for the unit label and 6 for the To field.
            int functionsIdx = 0;
            fProp = null;
            // Gets the position of the unit label's field properties in vFieldProp.
            sIdx = udGroupBox0_wca_Conv_CustomUnitLabel.getIndex();
            // Both bounds are checked. With a list of five entries, indices 0 to 4 are read, while
            // -1 or 5 leave fProp null here, and this block then does nothing.
            if (sIdx >= 0 && sIdx < vFieldProp.Count)
            {
                // Throws InvalidCastException if the stored entry is not an McFieldProp.
                fProp = (McFieldProp)vFieldProp[sIdx];
            }

            if (fProp != null)
            {
                // The parent window looks the parameter up by application class and field name.
                // The parent must be a WinBase or the cast throws, and a null result skips the
                // unregister step for this control.
                BaseConfigParam param = (BaseConfigParam)((WinBase)
                    this.getWindowParent()).retrieveFieldFirstLevel(fProp.sAppClassName, fProp.sAppClassFieldName);
                if (param != null)
                {
                    // Entry 0 is GL_CustomUnitSetup_Label1, which matches none of the four
                    // keywords, so the label falls through to the general UnRegisterCallBacks at
                    // the end of the chain.
                    if (sFunctions[functionsIdx] == "DefaultValue")
                    {
                        param.UnRegisterCallBacksForDefault(udGroupBox0_wca_Conv_CustomUnitLabel);
                    }
                    else if (sFunctions[functionsIdx] == "Range")
                    {
                        param.UnRegisterCallBacksForRange(udGroupBox0_wca_Conv_CustomUnitLabel);
                    }
                    else if (sFunctions[functionsIdx] == "Min")
                    {
                        param.UnRegisterCallBacksForMin(udGroupBox0_wca_Conv_CustomUnitLabel);
                    }
                    else if (sFunctions[functionsIdx] == "Max")
                    {
                        param.UnRegisterCallBacksForMax(udGroupBox0_wca_Conv_CustomUnitLabel);
                    }
                    else
                    {
                        // Handles every entry that is not one of the four keywords.
                        param.UnRegisterCallBacks(udGroupBox0_wca_Conv_CustomUnitLabel);
                    }
                }
            }
            // Moves on to entry 1, which belongs to Custom_Unit. Entries 1 to 4 match no keyword,
            // so this block and the next three end in the general unregister call.
            functionsIdx++;
            // Gets the Custom_Unit control's slot in vFieldProp; the same bounds check applies
            // before the entry is read.
            sIdx = udGroupBox0_wca_Custom_Unit.getIndex();
            if (sIdx >= 0 && sIdx < vFieldProp.Count)
            {
                fProp = (McFieldProp)vFieldProp[sIdx];
            }

            if (fProp != null)
            {
                // Resolves the Custom_Unit parameter the same way as the label's; a null result
                // skips this control's unregister step.
                BaseConfigParam param = (BaseConfigParam)((WinBase)
                    this.getWindowParent()).retrieveFieldFirstLevel(fProp.sAppClassName, fProp.sAppClassFieldName);
                if (param != null)
                {
                    if (sFunctions[functionsIdx] == "DefaultValue")
                    {
                        param.UnRegisterCallBacksForDefault(udGroupBox0_wca_Custom_Unit);
                    }
                    else if (sFunctions[functionsIdx] == "Range")
                    {
                        param.UnRegisterCallBacksForRange(udGroupBox0_wca_Custom_Unit);
                    }
                    else if (sFunctions[functionsIdx] == "Min")
                    {
                        param.UnRegisterCallBacksForMin(udGroupBox0_wca_Custom_Unit);
                    }
                    else if (sFunctions[functionsIdx] == "Max")
                    {
                        param.UnRegisterCallBacksForMax(udGroupBox0_wca_Custom_Unit);
                    }
                    else
                    {
                        param.UnRegisterCallBacks(udGroupBox0_wca_Custom_Unit);
                    }
                }
            }
            // Moves on to entry 2, which belongs to the first buffer control.
            functionsIdx++;
            sIdx = udGroupBox0_wca_Conv_Buffer1.getIndex();
            if (sIdx >= 0 && sIdx < vFieldProp.Count)
            {
                fProp = (McFieldProp)vFieldProp[sIdx];
            }

            if (fProp != null)
            {
                // Uses the same parent lookup for the buffer control, and the cast on the parent
                // has the same WinBase requirement.
                BaseConfigParam param = (BaseConfigParam)((WinBase)
                    this.getWindowParent()).retrieveFieldFirstLevel(fProp.sAppClassName, fProp.sAppClassFieldName);
                if (param != null)
                {
                    if (sFunctions[functionsIdx] == "DefaultValue")
                    {
                        param.UnRegisterCallBacksForDefault(udGroupBox0_wca_Conv_Buffer1);
                    }
                    else if (sFunctions[functionsIdx] == "Range")
                    {
                        param.UnRegisterCallBacksForRange(udGroupBox0_wca_Conv_Buffer1);
                    }
                    else if (sFunctions[functionsIdx] == "Min")
                    {
                        param.UnRegisterCallBacksForMin(udGroupBox0_wca_Conv_Buffer1);
                    }
                    else if (sFunctions[functionsIdx] == "Max")
                    {
                        param.UnRegisterCallBacksForMax(udGroupBox0_wca_Conv_Buffer1);
                    }
                    else
                    {
                        param.UnRegisterCallBacks(udGroupBox0_wca_Conv_Buffer1);
                    }
                }
            }
            // Moves on to entry 3, which belongs to the ratio label.
            functionsIdx++;
            sIdx = udGroupBox0_wca_Conv_CustomUnitRatioLabel.getIndex();
            if (sIdx >= 0 && sIdx < vFieldProp.Count)
            {
                fProp = (McFieldProp)vFieldProp[sIdx];
            }

            if (fProp != null)
            {
                BaseConfigParam param = (BaseConfigParam)((WinBase)
                    this.getWindowParent()).retrieveFieldFirstLevel(fProp.sAppClassName, fProp.sAppClassFieldName);
                if (param != null)
                {
                    if (sFunctions[functionsIdx] == "DefaultValue")
                    {
                        param.UnRegisterCallBacksForDefault(udGroupBox0_wca_Conv_CustomUnitRatioLabel);
                    }
                    else if (sFunctions[functionsIdx] == "Range")
                    {
                        param.UnRegisterCallBacksForRange(udGroupBox0_wca_Conv_CustomUnitRatioLabel);
                    }
                    else if (sFunctions[functionsIdx] == "Min")
                    {
                        param.UnRegisterCallBacksForMin(udGroupBox0_wca_Conv_CustomUnitRatioLabel);
                    }
                    else if (sFunctions[functionsIdx] == "Max")
                    {
                        param.UnRegisterCallBacksForMax(udGroupBox0_wca_Conv_CustomUnitRatioLabel);
                    }
                    else
                    {
                        param.UnRegisterCallBacks(udGroupBox0_wca_Conv_CustomUnitRatioLabel);
                    }
                }
            }
            // Moves on to entry 4, which belongs to the length ratio field; it is the last control
            // that takes the general unregister call.
            functionsIdx++;
            sIdx = udGroupBox0_wca_Custom_Length_Ratio.getIndex();
            if (sIdx >= 0 && sIdx < vFieldProp.Count)
            {
                fProp = (McFieldProp)vFieldProp[sIdx];
            }

            if (fProp != null)
            {
                BaseConfigParam param = (BaseConfigParam)((WinBase)
                    this.getWindowParent()).retrieveFieldFirstLevel(fProp.sAppClassName, fProp.sAppClassFieldName);
                if (param != null)
                {
                    if (sFunctions[functionsIdx] == "DefaultValue")
                    {
                        param.UnRegisterCallBacksForDefault(udGroupBox0_wca_Custom_Length_Ratio);
                    }
                    else if (sFunctions[functionsIdx] == "Range")
                    {
                        param.UnRegisterCallBacksForRange(udGroupBox0_wca_Custom_Length_Ratio);
                    }
                    else if (sFunctions[functionsIdx] == "Min")
                    {
                        param.UnRegisterCallBacksForMin(udGroupBox0_wca_Custom_Length_Ratio);
                    }
                    else if (sFunctions[functionsIdx] == "Max")
                    {
                        param.UnRegisterCallBacksForMax(udGroupBox0_wca_Custom_Length_Ratio);
                    }
                    else
                    {
                        param.UnRegisterCallBacks(udGroupBox0_wca_Custom_Length_Ratio);
                    }
                }
            }
            // Moves on to entry 5, which is Min. The From field is therefore unregistered through
            // UnRegisterCallBacksForMin and not through the general call.
            functionsIdx++;
            sIdx = udGroupBox0_wca_Conv_CustomUnitFrom.getIndex();
            if (sIdx >= 0 && sIdx < vFieldProp.Count)
            {
                fProp = (McFieldProp)vFieldProp[sIdx];
            }

            if (fProp != null)
            {
                BaseConfigParam param = (BaseConfigParam)((WinBase)
                    this.getWindowParent()).retrieveFieldFirstLevel(fProp.sAppClassName, fProp.sAppClassFieldName);
                if (param != null)
                {
                    if (sFunctions[functionsIdx] == "DefaultValue")
                    {
                        param.UnRegisterCallBacksForDefault(udGroupBox0_wca_Conv_CustomUnitFrom);
                    }
                    else if (sFunctions[functionsIdx] == "Range")
                    {
                        param.UnRegisterCallBacksForRange(udGroupBox0_wca_Conv_CustomUnitFrom);
                    }
                    else if (sFunctions[functionsIdx] == "Min")
                    {
                        // This is the branch taken for the From field with the current array.
                        param.UnRegisterCallBacksForMin(udGroupBox0_wca_Conv_CustomUnitFrom);
                    }
                    else if (sFunctions[functionsIdx] == "Max")
                    {
                        param.UnRegisterCallBacksForMax(udGroupBox0_wca_Conv_CustomUnitFrom);
                    }
                    else
                    {
                        param.UnRegisterCallBacks(udGroupBox0_wca_Conv_CustomUnitFrom);
                    }
                }
            }
            // Moves on to entry 6, which is Max, so the To field takes the
            // UnRegisterCallBacksForMax branch.
            functionsIdx++;
            sIdx = udGroupBox0_wca_Conv_CustomUnitTo.getIndex();
            if (sIdx >= 0 && sIdx < vFieldProp.Count)
            {
                fProp = (McFieldProp)vFieldProp[sIdx];
            }

            if (fProp != null)
            {
                BaseConfigParam param = (BaseConfigParam)((WinBase)
                    this.getWindowParent()).retrieveFieldFirstLevel(fProp.sAppClassName, fProp.sAppClassFieldName);
                if (param != null)
                {
                    if (sFunctions[functionsIdx] == "DefaultValue")
                    {
                        param.UnRegisterCallBacksForDefault(udGroupBox0_wca_Conv_CustomUnitTo);
                    }
                    else if (sFunctions[functionsIdx] == "Range")
                    {
                        param.UnRegisterCallBacksForRange(udGroupBox0_wca_Conv_CustomUnitTo);
                    }
                    else if (sFunctions[functionsIdx] == "Min")
                    {
                        // The Min branch is not reached here, because entry 6 only matches Max.
                        param.UnRegisterCallBacksForMin(udGroupBox0_wca_Conv_CustomUnitTo);
                    }
                    else if (sFunctions[functionsIdx] == "Max")
                    {
                        param.UnRegisterCallBacksForMax(udGroupBox0_wca_Conv_CustomUnitTo);
                    }
                    else
                    {
                        param.UnRegisterCallBacks(udGroupBox0_wca_Conv_CustomUnitTo);
                    }
                }
            }
            functionsIdx++;
        }

        /// <summary>
        /// Sets each control's state from two sources: the field's own bEnabled flag in
        /// McFieldProp, and the parameter's IsAccessible and IsEnabled. The branches are tried in
        /// order. An inaccessible parameter on an enabled field locks the control, and a disabled
        /// field only becomes read-only. Otherwise the control is writable, and its editability and
        /// value type come from the parameter. Controls whose parameter does not resolve are left
        /// as they are.
        /// </summary>
        public override void UpdateForUserLevel()
        {
            McFieldProp fProp;
            int sIdx;

            fProp = null;
            sIdx = -1;
            // Starts with the unit label; every later block uses the same bounds check before
            // reading vFieldProp.
            sIdx = udGroupBox0_wca_Conv_CustomUnitLabel.getIndex();
            if (sIdx >= 0 && sIdx < vFieldProp.Count)
            {
                fProp = (McFieldProp)vFieldProp[sIdx];
            }

            if (fProp != null)
            {
                // The parent window must be a WinBase or this cast throws; a null parameter leaves
                // the control untouched.
                BaseConfigParam param = (BaseConfigParam)((WinBase)
                    this.getWindowParent()).retrieveFieldFirstLevel(fProp.sAppClassName, fProp.sAppClassFieldName);

                if (param != null)
                {
                    // Example: IsAccessible false with bEnabled true gives read-only and the
                    // Locked value type. IsAccessible false with bEnabled false fails this test
                    // and lands in the next branch, so the control becomes read-only but keeps its
                    // current value type.
                    if (!param.IsAccessible && fProp.bEnabled)
                    {
                        udGroupBox0_wca_Conv_CustomUnitLabel.SetReadOnly(true);
                        udGroupBox0_wca_Conv_CustomUnitLabel.SetValueType(BaseConfigParam.eValueType.Locked);
                    }
                    else if (!fProp.bEnabled)
                    {
                        // Only the read-only state changes here. Editability and value type keep
                        // whatever an earlier call set.
                        udGroupBox0_wca_Conv_CustomUnitLabel.SetReadOnly(true);
                    }
                    else
                    {
                        // Read-only has to be cleared here, because an earlier call may have set
                        // it when the field or parameter state was different.
                        udGroupBox0_wca_Conv_CustomUnitLabel.SetReadOnly(false);
                        // Read-only and editable are set separately, so a writable control can
                        // still be non-editable when the parameter reports IsEnabled false.
                        if (!param.IsEnabled)
                        {
                            udGroupBox0_wca_Conv_CustomUnitLabel.SetEditable(false);
                        }
                        else
                        {
                            udGroupBox0_wca_Conv_CustomUnitLabel.SetEditable(true);
                        }

                        // Takes the value type from the parameter, which also replaces a Locked
                        // type left by an earlier call.
                        udGroupBox0_wca_Conv_CustomUnitLabel.SetValueType(param.ValueType);
                    }
                }
            }
            // Applies the same three-way rule to Custom_Unit, using its own vFieldProp slot and
            // parameter.
            sIdx = udGroupBox0_wca_Custom_Unit.getIndex();
            if (sIdx >= 0 && sIdx < vFieldProp.Count)
            {
                fProp = (McFieldProp)vFieldProp[sIdx];
            }

            if (fProp != null)
            {
                BaseConfigParam param = (BaseConfigParam)((WinBase)
                    this.getWindowParent()).retrieveFieldFirstLevel(fProp.sAppClassName, fProp.sAppClassFieldName);

                if (param != null)
                {
                    if (!param.IsAccessible && fProp.bEnabled)
                    {
                        udGroupBox0_wca_Custom_Unit.SetReadOnly(true);
                        udGroupBox0_wca_Custom_Unit.SetValueType(BaseConfigParam.eValueType.Locked);
                    }
                    else if (!fProp.bEnabled)
                    {
                        udGroupBox0_wca_Custom_Unit.SetReadOnly(true);
                    }
                    else
                    {
                        udGroupBox0_wca_Custom_Unit.SetReadOnly(false);
                        if (!param.IsEnabled)
                        {
                            udGroupBox0_wca_Custom_Unit.SetEditable(false);
                        }
                        else
                        {
                            udGroupBox0_wca_Custom_Unit.SetEditable(true);
                        }

                        udGroupBox0_wca_Custom_Unit.SetValueType(param.ValueType);
                    }
                }
            }
            // Applies the same rule to the first buffer control.
            sIdx = udGroupBox0_wca_Conv_Buffer1.getIndex();
            if (sIdx >= 0 && sIdx < vFieldProp.Count)
            {
                fProp = (McFieldProp)vFieldProp[sIdx];
            }

            if (fProp != null)
            {
                BaseConfigParam param = (BaseConfigParam)((WinBase)
                    this.getWindowParent()).retrieveFieldFirstLevel(fProp.sAppClassName, fProp.sAppClassFieldName);

                if (param != null)
                {
                    if (!param.IsAccessible && fProp.bEnabled)
                    {
                        udGroupBox0_wca_Conv_Buffer1.SetReadOnly(true);
                        udGroupBox0_wca_Conv_Buffer1.SetValueType(BaseConfigParam.eValueType.Locked);
                    }
                    else if (!fProp.bEnabled)
                    {
                        udGroupBox0_wca_Conv_Buffer1.SetReadOnly(true);
                    }
                    else
                    {
                        udGroupBox0_wca_Conv_Buffer1.SetReadOnly(false);
                        if (!param.IsEnabled)
                        {
                            udGroupBox0_wca_Conv_Buffer1.SetEditable(false);
                        }
                        else
                        {
                            udGroupBox0_wca_Conv_Buffer1.SetEditable(true);
                        }

                        udGroupBox0_wca_Conv_Buffer1.SetValueType(param.ValueType);
                    }
                }
            }
            // Applies the same rule to the ratio label.
            sIdx = udGroupBox0_wca_Conv_CustomUnitRatioLabel.getIndex();
            if (sIdx >= 0 && sIdx < vFieldProp.Count)
            {
                fProp = (McFieldProp)vFieldProp[sIdx];
            }

            if (fProp != null)
            {
                BaseConfigParam param = (BaseConfigParam)((WinBase)
                    this.getWindowParent()).retrieveFieldFirstLevel(fProp.sAppClassName, fProp.sAppClassFieldName);

                if (param != null)
                {
                    if (!param.IsAccessible && fProp.bEnabled)
                    {
                        udGroupBox0_wca_Conv_CustomUnitRatioLabel.SetReadOnly(true);
                        udGroupBox0_wca_Conv_CustomUnitRatioLabel.SetValueType(BaseConfigParam.eValueType.Locked);
                    }
                    else if (!fProp.bEnabled)
                    {
                        udGroupBox0_wca_Conv_CustomUnitRatioLabel.SetReadOnly(true);
                    }
                    else
                    {
                        udGroupBox0_wca_Conv_CustomUnitRatioLabel.SetReadOnly(false);
                        if (!param.IsEnabled)
                        {
                            udGroupBox0_wca_Conv_CustomUnitRatioLabel.SetEditable(false);
                        }
                        else
                        {
                            udGroupBox0_wca_Conv_CustomUnitRatioLabel.SetEditable(true);
                        }

                        udGroupBox0_wca_Conv_CustomUnitRatioLabel.SetValueType(param.ValueType);
                    }
                }
            }
            // Applies the same rule to the length ratio field.
            sIdx = udGroupBox0_wca_Custom_Length_Ratio.getIndex();
            if (sIdx >= 0 && sIdx < vFieldProp.Count)
            {
                fProp = (McFieldProp)vFieldProp[sIdx];
            }

            if (fProp != null)
            {
                BaseConfigParam param = (BaseConfigParam)((WinBase)
                    this.getWindowParent()).retrieveFieldFirstLevel(fProp.sAppClassName, fProp.sAppClassFieldName);

                if (param != null)
                {
                    if (!param.IsAccessible && fProp.bEnabled)
                    {
                        udGroupBox0_wca_Custom_Length_Ratio.SetReadOnly(true);
                        udGroupBox0_wca_Custom_Length_Ratio.SetValueType(BaseConfigParam.eValueType.Locked);
                    }
                    else if (!fProp.bEnabled)
                    {
                        udGroupBox0_wca_Custom_Length_Ratio.SetReadOnly(true);
                    }
                    else
                    {
                        udGroupBox0_wca_Custom_Length_Ratio.SetReadOnly(false);
                        if (!param.IsEnabled)
                        {
                            udGroupBox0_wca_Custom_Length_Ratio.SetEditable(false);
                        }
                        else
                        {
                            udGroupBox0_wca_Custom_Length_Ratio.SetEditable(true);
                        }

                        udGroupBox0_wca_Custom_Length_Ratio.SetValueType(param.ValueType);
                    }
                }
            }
            // Applies the same rule to the From field; its Min keyword in UnRegisterCallBacks has
            // no effect on this state logic.
            sIdx = udGroupBox0_wca_Conv_CustomUnitFrom.getIndex();
            if (sIdx >= 0 && sIdx < vFieldProp.Count)
            {
                fProp = (McFieldProp)vFieldProp[sIdx];
            }

            if (fProp != null)
            {
                BaseConfigParam param = (BaseConfigParam)((WinBase)
                    this.getWindowParent()).retrieveFieldFirstLevel(fProp.sAppClassName, fProp.sAppClassFieldName);

                if (param != null)
                {
                    if (!param.IsAccessible && fProp.bEnabled)
                    {
                        udGroupBox0_wca_Conv_CustomUnitFrom.SetReadOnly(true);
                        udGroupBox0_wca_Conv_CustomUnitFrom.SetValueType(BaseConfigParam.eValueType.Locked);
                    }
                    else if (!fProp.bEnabled)
                    {
                        udGroupBox0_wca_Conv_CustomUnitFrom.SetReadOnly(true);
                    }
                    else
                    {
                        udGroupBox0_wca_Conv_CustomUnitFrom.SetReadOnly(false);
                        if (!param.IsEnabled)
                        {
                            udGroupBox0_wca_Conv_CustomUnitFrom.SetEditable(false);
                        }
                        else
                        {
                            udGroupBox0_wca_Conv_CustomUnitFrom.SetEditable(true);
                        }

                        udGroupBox0_wca_Conv_CustomUnitFrom.SetValueType(param.ValueType);
                    }
                }
            }
            // The To field is handled last, with the same three branches as the other six
            // controls.
            sIdx = udGroupBox0_wca_Conv_CustomUnitTo.getIndex();
            if (sIdx >= 0 && sIdx < vFieldProp.Count)
            {
                fProp = (McFieldProp)vFieldProp[sIdx];
            }

            if (fProp != null)
            {
                BaseConfigParam param = (BaseConfigParam)((WinBase)
                    this.getWindowParent()).retrieveFieldFirstLevel(fProp.sAppClassName, fProp.sAppClassFieldName);

                if (param != null)
                {
                    if (!param.IsAccessible && fProp.bEnabled)
                    {
                        udGroupBox0_wca_Conv_CustomUnitTo.SetReadOnly(true);
                        udGroupBox0_wca_Conv_CustomUnitTo.SetValueType(BaseConfigParam.eValueType.Locked);
                    }
                    else if (!fProp.bEnabled)
                    {
                        udGroupBox0_wca_Conv_CustomUnitTo.SetReadOnly(true);
                    }
                    else
                    {
                        udGroupBox0_wca_Conv_CustomUnitTo.SetReadOnly(false);
                        if (!param.IsEnabled)
                        {
                            udGroupBox0_wca_Conv_CustomUnitTo.SetEditable(false);
                        }
                        else
                        {
                            udGroupBox0_wca_Conv_CustomUnitTo.SetEditable(true);
                        }

                        udGroupBox0_wca_Conv_CustomUnitTo.SetValueType(param.ValueType);
                    }
                }
            }
        }

        /// <summary>
        /// Shows the image of only the first control, in the fixed order, whose parameter resolves.
        /// Once focusSet is true, later blocks still look up their parameters but draw nothing. If
        /// no parameter resolves, parameterImage is not touched.
        /// </summary>
        private void SetInitialFocus()
        {
            // Becomes true after the single DrawImageInScreen call and blocks any further drawing
            // in this method.
            bool focusSet = false;
            McFieldProp fProp = null;

            int sIdx = -1;
            sIdx = udGroupBox0_wca_Conv_CustomUnitLabel.getIndex();
            if (sIdx >= 0 && sIdx < vFieldProp.Count)
            {
                fProp = (McFieldProp)vFieldProp[sIdx];
            }

            if (fProp != null)
            {
                BaseConfigParam param = (BaseConfigParam)((WinBase)
                    this.getWindowParent()).retrieveFieldFirstLevel(fProp.sAppClassName, fProp.sAppClassFieldName);

                // Example: if the label's parameter resolves, its image is drawn and the six later
                // blocks only repeat the lookup. If that lookup returns null, the Custom_Unit
                // block gets the next chance.
                if (param != null && !focusSet)
                {
                    DrawImageInScreen(param);
                    focusSet = true;
                }

            }
            sIdx = udGroupBox0_wca_Custom_Unit.getIndex();
            if (sIdx >= 0 && sIdx < vFieldProp.Count)
            {
                fProp = (McFieldProp)vFieldProp[sIdx];
            }

            if (fProp != null)
            {
                BaseConfigParam param = (BaseConfigParam)((WinBase)
                    this.getWindowParent()).retrieveFieldFirstLevel(fProp.sAppClassName, fProp.sAppClassFieldName);

                // Draws only when the label's parameter did not already produce an image.
                if (param != null && !focusSet)
                {
                    DrawImageInScreen(param);
                    focusSet = true;
                }

            }
            sIdx = udGroupBox0_wca_Conv_Buffer1.getIndex();
            if (sIdx >= 0 && sIdx < vFieldProp.Count)
            {
                fProp = (McFieldProp)vFieldProp[sIdx];
            }

            if (fProp != null)
            {
                BaseConfigParam param = (BaseConfigParam)((WinBase)
                    this.getWindowParent()).retrieveFieldFirstLevel(fProp.sAppClassName, fProp.sAppClassFieldName);

                // Reached with focusSet false only when neither earlier block drew an image.
                if (param != null && !focusSet)
                {
                    DrawImageInScreen(param);
                    focusSet = true;
                }

            }
            sIdx = udGroupBox0_wca_Conv_CustomUnitRatioLabel.getIndex();
            if (sIdx >= 0 && sIdx < vFieldProp.Count)
            {
                fProp = (McFieldProp)vFieldProp[sIdx];
            }

            if (fProp != null)
            {
                BaseConfigParam param = (BaseConfigParam)((WinBase)
                    this.getWindowParent()).retrieveFieldFirstLevel(fProp.sAppClassName, fProp.sAppClassFieldName);

                if (param != null && !focusSet)
                {
                    DrawImageInScreen(param);
                    focusSet = true;
                }

            }
            sIdx = udGroupBox0_wca_Custom_Length_Ratio.getIndex();
            if (sIdx >= 0 && sIdx < vFieldProp.Count)
            {
                fProp = (McFieldProp)vFieldProp[sIdx];
            }

            if (fProp != null)
            {
                BaseConfigParam param = (BaseConfigParam)((WinBase)
                    this.getWindowParent()).retrieveFieldFirstLevel(fProp.sAppClassName, fProp.sAppClassFieldName);

                if (param != null && !focusSet)
                {
                    DrawImageInScreen(param);
                    focusSet = true;
                }

            }
            sIdx = udGroupBox0_wca_Conv_CustomUnitFrom.getIndex();
            if (sIdx >= 0 && sIdx < vFieldProp.Count)
            {
                fProp = (McFieldProp)vFieldProp[sIdx];
            }

            if (fProp != null)
            {
                BaseConfigParam param = (BaseConfigParam)((WinBase)
                    this.getWindowParent()).retrieveFieldFirstLevel(fProp.sAppClassName, fProp.sAppClassFieldName);

                if (param != null && !focusSet)
                {
                    DrawImageInScreen(param);
                    focusSet = true;
                }

            }
            sIdx = udGroupBox0_wca_Conv_CustomUnitTo.getIndex();
            if (sIdx >= 0 && sIdx < vFieldProp.Count)
            {
                fProp = (McFieldProp)vFieldProp[sIdx];
            }

            if (fProp != null)
            {
                BaseConfigParam param = (BaseConfigParam)((WinBase)
                    this.getWindowParent()).retrieveFieldFirstLevel(fProp.sAppClassName, fProp.sAppClassFieldName);

                // The To field gets the last chance to supply the image when no earlier control
                // drew one.
                if (param != null && !focusSet)
                {
                    DrawImageInScreen(param);
                    focusSet = true;
                }

            }
        }

        /// <summary>
        /// Gets the shared UserDTMConversion through its static accessor and asks it to render the
        /// given parameter using this control's path field. The resulting bitmap is placed in
        /// parameterImage and replaces whatever was shown before. Callers pass a BaseConfigParam,
        /// which is accepted here as a BaseVar.
        /// </summary>
        private void DrawImageInScreen(BaseVar Param)
        {
            System.Drawing.Bitmap image = null;
            // Casts the accessor's result to UserDTMConversion; any other type throws
            // InvalidCastException.
            UserDTMConversion userConv = (UserDTMConversion)UserDTMConversion.GetUserDTMConversion();
            image = userConv.DrawImageInScreen(Param, path);
            // Assigns whatever the render call returns without a check, null included.
            parameterImage.Image = image;
        }

        /// <summary>
        /// Has an empty body, so calling it has no effect.
        /// </summary>
        public void DummyFunction() { }
    }
}
