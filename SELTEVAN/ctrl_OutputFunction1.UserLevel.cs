/*
 * Applies access rules from the parent window's configuration parameters to the fifteen
 * udGroupBox0_wca_ controls of this page, and shows an image for one of those parameters.
 * UpdateForUserLevel and SetInitialFocus walk the same fixed list of controls in the same order.
 * For each control, its getIndex value selects an McFieldProp entry in vFieldProp. That entry's
 * sAppClassName and sAppClassFieldName are passed to the parent WinBase's retrieveFieldFirstLevel
 * to obtain a BaseConfigParam. UpdateForUserLevel turns the parameter's IsAccessible, IsEnabled
 * and ValueType, together with the field's bEnabled flag, into read-only, editable and value-type
 * settings on the control, while SetInitialFocus sends the first parameter it resolves to
 * DrawImageInScreen, which fetches a bitmap through UserDTMConversion and puts it in
 * parameterImage.
 */
namespace SELTEVAN
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using com.obdavio.dtmgen.csguilib;
    using com.obdavio.dtmgen.DTMOm;

    public partial class ctrl_OutputFunction1 : UdBase
    {
        /// <summary>
        /// Walks the fifteen controls in a fixed order and gives each control whose field resolves
        /// to a parameter one of three outcomes. If the field is disabled (bEnabled false), the
        /// control becomes read-only and its value type is left as is. If the field is enabled but
        /// the parameter is not accessible, the control becomes read-only with the Locked value
        /// type. If the field is enabled and the parameter is accessible, the control becomes
        /// writable, is editable exactly when IsEnabled is true, and takes the parameter's own
        /// ValueType. A control whose index falls outside vFieldProp, or whose lookup returns null,
        /// is not touched in its step.
        /// </summary>
        public override void UpdateForUserLevel()
        {
            // Starts at -1, which the bounds check rejects, so nothing is selected until getIndex
            // supplies a value. Each block below overwrites it.
            int index = -1;
            McFieldProp fieldprop = null;
            // getIndex gives the control's position in vFieldProp. The check below rejects
            // negative values and any value at or beyond Count, so both -1 and Count select
            // nothing.
            index = this.udGroupBox0_wca_OutputFunction1.getIndex();
            if ((index >= 0) && (index < this.vFieldProp.Count))
            {
                // The element is cast to McFieldProp. An element of another type at this position
                // throws InvalidCastException rather than being skipped.
                fieldprop = (McFieldProp)this.vFieldProp[index];
            }
            if (fieldprop != null)
            {
                // Looks the parameter up on the parent window by the field's application class
                // name and field name. The cast to WinBase throws if the parent is some other
                // type. The cast to BaseConfigParam throws on a non-null result of another type,
                // while a null result passes the cast and is filtered out by the next check.
                BaseConfigParam param = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(fieldprop.sAppClassName, fieldprop.sAppClassFieldName);
                if (param != null)
                {
                    // Entered when the parameter is accessible or the field is disabled, so only
                    // IsAccessible false together with bEnabled true reaches the locking else
                    // branch. Example: IsAccessible false with bEnabled false still enters here
                    // and ends up read-only, with its value type unchanged.
                    if (param.IsAccessible || !fieldprop.bEnabled)
                    {
                        // A disabled field takes precedence over the parameter: on this path
                        // neither IsEnabled nor ValueType is consulted, and SetEditable is not
                        // called.
                        if (!fieldprop.bEnabled)
                        {
                            this.udGroupBox0_wca_OutputFunction1.SetReadOnly(true);
                        }
                        else
                        {
                            // Read-only is cleared explicitly, so a control made read-only by an
                            // earlier run of this method becomes writable again once the field is
                            // enabled and the parameter accessible.
                            this.udGroupBox0_wca_OutputFunction1.SetReadOnly(false);
                            // Editability follows IsEnabled separately from read-only. Example:
                            // IsAccessible true, bEnabled true and IsEnabled false leave the
                            // control not read-only but also not editable.
                            if (param.IsEnabled)
                            {
                                this.udGroupBox0_wca_OutputFunction1.SetEditable(true);
                            }
                            else
                            {
                                this.udGroupBox0_wca_OutputFunction1.SetEditable(false);
                            }
                            // This is the only path that copies the parameter's own ValueType. The
                            // disabled path leaves the value type alone, and the inaccessible path
                            // forces Locked.
                            this.udGroupBox0_wca_OutputFunction1.SetValueType(param.ValueType);
                        }
                    }
                    else
                    {
                        // Reached only when the field is enabled but the parameter is not
                        // accessible. SetEditable is not called here, so any editable state set by
                        // an earlier call stays as it was.
                        this.udGroupBox0_wca_OutputFunction1.SetReadOnly(true);
                        // Locked overwrites whatever value type the control had, including one
                        // copied from the parameter on an earlier call.
                        this.udGroupBox0_wca_OutputFunction1.SetValueType(BaseConfigParam.eValueType.Locked);
                    }
                }
            }
            // Second control, udGroupBox0_wca_OutputFunction_1_Default, handled by exactly the
            // same three-way rule as the first. It uses its own index into vFieldProp and resolves
            // its own parameter, param2.
            index = this.udGroupBox0_wca_OutputFunction_1_Default.getIndex();
            if ((index >= 0) && (index < this.vFieldProp.Count))
            {
                fieldprop = (McFieldProp)this.vFieldProp[index];
            }
            if (fieldprop != null)
            {
                // param2 is fetched fresh from the parent window on every call, so changes to the
                // parameter's access flags since the last call are picked up here.
                BaseConfigParam param2 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(fieldprop.sAppClassName, fieldprop.sAppClassFieldName);
                if (param2 != null)
                {
                    // Same entry test as above: IsAccessible false with bEnabled true is the only
                    // combination that falls through to the Locked branch.
                    if (param2.IsAccessible || !fieldprop.bEnabled)
                    {
                        if (!fieldprop.bEnabled)
                        {
                            this.udGroupBox0_wca_OutputFunction_1_Default.SetReadOnly(true);
                        }
                        else
                        {
                            this.udGroupBox0_wca_OutputFunction_1_Default.SetReadOnly(false);
                            if (param2.IsEnabled)
                            {
                                this.udGroupBox0_wca_OutputFunction_1_Default.SetEditable(true);
                            }
                            else
                            {
                                this.udGroupBox0_wca_OutputFunction_1_Default.SetEditable(false);
                            }
                            this.udGroupBox0_wca_OutputFunction_1_Default.SetValueType(param2.ValueType);
                        }
                    }
                    else
                    {
                        this.udGroupBox0_wca_OutputFunction_1_Default.SetReadOnly(true);
                        this.udGroupBox0_wca_OutputFunction_1_Default.SetValueType(BaseConfigParam.eValueType.Locked);
                    }
                }
            }
            // Third control, udGroupBox0_wca_Level_4mA. Its outcome does not depend on the first
            // two blocks, because each block resolves its own parameter.
            index = this.udGroupBox0_wca_Level_4mA.getIndex();
            if ((index >= 0) && (index < this.vFieldProp.Count))
            {
                fieldprop = (McFieldProp)this.vFieldProp[index];
            }
            if (fieldprop != null)
            {
                // param3 comes from the same parent-window lookup keyed by the McFieldProp names.
                // A null here skips every SetReadOnly, SetEditable and SetValueType call for this
                // control.
                BaseConfigParam param3 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(fieldprop.sAppClassName, fieldprop.sAppClassFieldName);
                if (param3 != null)
                {
                    if (param3.IsAccessible || !fieldprop.bEnabled)
                    {
                        if (!fieldprop.bEnabled)
                        {
                            this.udGroupBox0_wca_Level_4mA.SetReadOnly(true);
                        }
                        else
                        {
                            this.udGroupBox0_wca_Level_4mA.SetReadOnly(false);
                            if (param3.IsEnabled)
                            {
                                this.udGroupBox0_wca_Level_4mA.SetEditable(true);
                            }
                            else
                            {
                                this.udGroupBox0_wca_Level_4mA.SetEditable(false);
                            }
                            this.udGroupBox0_wca_Level_4mA.SetValueType(param3.ValueType);
                        }
                    }
                    else
                    {
                        this.udGroupBox0_wca_Level_4mA.SetReadOnly(true);
                        this.udGroupBox0_wca_Level_4mA.SetValueType(BaseConfigParam.eValueType.Locked);
                    }
                }
            }
            // Fourth control, udGroupBox0_wca_Level_4mA_Default, with the same rule. Example:
            // bEnabled true, IsAccessible true and IsEnabled true give SetReadOnly(false),
            // SetEditable(true) and the parameter's ValueType.
            index = this.udGroupBox0_wca_Level_4mA_Default.getIndex();
            if ((index >= 0) && (index < this.vFieldProp.Count))
            {
                fieldprop = (McFieldProp)this.vFieldProp[index];
            }
            if (fieldprop != null)
            {
                BaseConfigParam param4 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(fieldprop.sAppClassName, fieldprop.sAppClassFieldName);
                if (param4 != null)
                {
                    if (param4.IsAccessible || !fieldprop.bEnabled)
                    {
                        if (!fieldprop.bEnabled)
                        {
                            this.udGroupBox0_wca_Level_4mA_Default.SetReadOnly(true);
                        }
                        else
                        {
                            this.udGroupBox0_wca_Level_4mA_Default.SetReadOnly(false);
                            if (param4.IsEnabled)
                            {
                                this.udGroupBox0_wca_Level_4mA_Default.SetEditable(true);
                            }
                            else
                            {
                                this.udGroupBox0_wca_Level_4mA_Default.SetEditable(false);
                            }
                            this.udGroupBox0_wca_Level_4mA_Default.SetValueType(param4.ValueType);
                        }
                    }
                    else
                    {
                        this.udGroupBox0_wca_Level_4mA_Default.SetReadOnly(true);
                        this.udGroupBox0_wca_Level_4mA_Default.SetValueType(BaseConfigParam.eValueType.Locked);
                    }
                }
            }
            // Fifth control, udGroupBox0_wca_Level_4mA_Range. The order of calls within a block is
            // fixed: read-only first, then editability, then value type.
            index = this.udGroupBox0_wca_Level_4mA_Range.getIndex();
            if ((index >= 0) && (index < this.vFieldProp.Count))
            {
                fieldprop = (McFieldProp)this.vFieldProp[index];
            }
            if (fieldprop != null)
            {
                BaseConfigParam param5 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(fieldprop.sAppClassName, fieldprop.sAppClassFieldName);
                if (param5 != null)
                {
                    if (param5.IsAccessible || !fieldprop.bEnabled)
                    {
                        if (!fieldprop.bEnabled)
                        {
                            this.udGroupBox0_wca_Level_4mA_Range.SetReadOnly(true);
                        }
                        else
                        {
                            this.udGroupBox0_wca_Level_4mA_Range.SetReadOnly(false);
                            if (param5.IsEnabled)
                            {
                                this.udGroupBox0_wca_Level_4mA_Range.SetEditable(true);
                            }
                            else
                            {
                                this.udGroupBox0_wca_Level_4mA_Range.SetEditable(false);
                            }
                            this.udGroupBox0_wca_Level_4mA_Range.SetValueType(param5.ValueType);
                        }
                    }
                    else
                    {
                        this.udGroupBox0_wca_Level_4mA_Range.SetReadOnly(true);
                        this.udGroupBox0_wca_Level_4mA_Range.SetValueType(BaseConfigParam.eValueType.Locked);
                    }
                }
            }
            // Sixth control, udGroupBox0_wca_Level_20mA, handled by the same three-way rule with
            // its own param6.
            index = this.udGroupBox0_wca_Level_20mA.getIndex();
            if ((index >= 0) && (index < this.vFieldProp.Count))
            {
                fieldprop = (McFieldProp)this.vFieldProp[index];
            }
            if (fieldprop != null)
            {
                BaseConfigParam param6 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(fieldprop.sAppClassName, fieldprop.sAppClassFieldName);
                if (param6 != null)
                {
                    // As in every block, the field's bEnabled flag from McFieldProp and the
                    // parameter's IsAccessible flag together decide between the locked and
                    // unlocked paths.
                    if (param6.IsAccessible || !fieldprop.bEnabled)
                    {
                        if (!fieldprop.bEnabled)
                        {
                            this.udGroupBox0_wca_Level_20mA.SetReadOnly(true);
                        }
                        else
                        {
                            this.udGroupBox0_wca_Level_20mA.SetReadOnly(false);
                            if (param6.IsEnabled)
                            {
                                this.udGroupBox0_wca_Level_20mA.SetEditable(true);
                            }
                            else
                            {
                                this.udGroupBox0_wca_Level_20mA.SetEditable(false);
                            }
                            this.udGroupBox0_wca_Level_20mA.SetValueType(param6.ValueType);
                        }
                    }
                    else
                    {
                        this.udGroupBox0_wca_Level_20mA.SetReadOnly(true);
                        this.udGroupBox0_wca_Level_20mA.SetValueType(BaseConfigParam.eValueType.Locked);
                    }
                }
            }
            // Seventh control, udGroupBox0_wca_Level_20mA_Default. Example: bEnabled true with
            // IsAccessible false gives SetReadOnly(true) and the Locked value type, and
            // SetEditable is not called.
            index = this.udGroupBox0_wca_Level_20mA_Default.getIndex();
            if ((index >= 0) && (index < this.vFieldProp.Count))
            {
                fieldprop = (McFieldProp)this.vFieldProp[index];
            }
            if (fieldprop != null)
            {
                BaseConfigParam param7 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(fieldprop.sAppClassName, fieldprop.sAppClassFieldName);
                if (param7 != null)
                {
                    if (param7.IsAccessible || !fieldprop.bEnabled)
                    {
                        if (!fieldprop.bEnabled)
                        {
                            this.udGroupBox0_wca_Level_20mA_Default.SetReadOnly(true);
                        }
                        else
                        {
                            this.udGroupBox0_wca_Level_20mA_Default.SetReadOnly(false);
                            if (param7.IsEnabled)
                            {
                                this.udGroupBox0_wca_Level_20mA_Default.SetEditable(true);
                            }
                            else
                            {
                                this.udGroupBox0_wca_Level_20mA_Default.SetEditable(false);
                            }
                            this.udGroupBox0_wca_Level_20mA_Default.SetValueType(param7.ValueType);
                        }
                    }
                    else
                    {
                        this.udGroupBox0_wca_Level_20mA_Default.SetReadOnly(true);
                        this.udGroupBox0_wca_Level_20mA_Default.SetValueType(BaseConfigParam.eValueType.Locked);
                    }
                }
            }
            // Eighth control, udGroupBox0_wca_Level_20mA_Range, processed exactly like the blocks
            // before it.
            index = this.udGroupBox0_wca_Level_20mA_Range.getIndex();
            if ((index >= 0) && (index < this.vFieldProp.Count))
            {
                fieldprop = (McFieldProp)this.vFieldProp[index];
            }
            if (fieldprop != null)
            {
                BaseConfigParam param8 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(fieldprop.sAppClassName, fieldprop.sAppClassFieldName);
                if (param8 != null)
                {
                    if (param8.IsAccessible || !fieldprop.bEnabled)
                    {
                        if (!fieldprop.bEnabled)
                        {
                            this.udGroupBox0_wca_Level_20mA_Range.SetReadOnly(true);
                        }
                        else
                        {
                            this.udGroupBox0_wca_Level_20mA_Range.SetReadOnly(false);
                            if (param8.IsEnabled)
                            {
                                this.udGroupBox0_wca_Level_20mA_Range.SetEditable(true);
                            }
                            else
                            {
                                this.udGroupBox0_wca_Level_20mA_Range.SetEditable(false);
                            }
                            this.udGroupBox0_wca_Level_20mA_Range.SetValueType(param8.ValueType);
                        }
                    }
                    else
                    {
                        this.udGroupBox0_wca_Level_20mA_Range.SetReadOnly(true);
                        this.udGroupBox0_wca_Level_20mA_Range.SetValueType(BaseConfigParam.eValueType.Locked);
                    }
                }
            }
            // Ninth control, udGroupBox0_wca_OutputRange. Its index, fieldprop lookup and
            // parameter resolution follow the same pattern.
            index = this.udGroupBox0_wca_OutputRange.getIndex();
            if ((index >= 0) && (index < this.vFieldProp.Count))
            {
                fieldprop = (McFieldProp)this.vFieldProp[index];
            }
            if (fieldprop != null)
            {
                // A cast failure at this point throws out of the method, so the controls after
                // this one would not be updated on that call.
                BaseConfigParam param9 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(fieldprop.sAppClassName, fieldprop.sAppClassFieldName);
                if (param9 != null)
                {
                    if (param9.IsAccessible || !fieldprop.bEnabled)
                    {
                        if (!fieldprop.bEnabled)
                        {
                            this.udGroupBox0_wca_OutputRange.SetReadOnly(true);
                        }
                        else
                        {
                            this.udGroupBox0_wca_OutputRange.SetReadOnly(false);
                            if (param9.IsEnabled)
                            {
                                this.udGroupBox0_wca_OutputRange.SetEditable(true);
                            }
                            else
                            {
                                this.udGroupBox0_wca_OutputRange.SetEditable(false);
                            }
                            this.udGroupBox0_wca_OutputRange.SetValueType(param9.ValueType);
                        }
                    }
                    else
                    {
                        this.udGroupBox0_wca_OutputRange.SetReadOnly(true);
                        this.udGroupBox0_wca_OutputRange.SetValueType(BaseConfigParam.eValueType.Locked);
                    }
                }
            }
            // Tenth control, udGroupBox0_wca_OutputRange_Default, with the same read-only,
            // editable and value-type rule.
            index = this.udGroupBox0_wca_OutputRange_Default.getIndex();
            if ((index >= 0) && (index < this.vFieldProp.Count))
            {
                fieldprop = (McFieldProp)this.vFieldProp[index];
            }
            if (fieldprop != null)
            {
                BaseConfigParam param10 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(fieldprop.sAppClassName, fieldprop.sAppClassFieldName);
                if (param10 != null)
                {
                    if (param10.IsAccessible || !fieldprop.bEnabled)
                    {
                        if (!fieldprop.bEnabled)
                        {
                            this.udGroupBox0_wca_OutputRange_Default.SetReadOnly(true);
                        }
                        else
                        {
                            this.udGroupBox0_wca_OutputRange_Default.SetReadOnly(false);
                            if (param10.IsEnabled)
                            {
                                this.udGroupBox0_wca_OutputRange_Default.SetEditable(true);
                            }
                            else
                            {
                                this.udGroupBox0_wca_OutputRange_Default.SetEditable(false);
                            }
                            this.udGroupBox0_wca_OutputRange_Default.SetValueType(param10.ValueType);
                        }
                    }
                    else
                    {
                        this.udGroupBox0_wca_OutputRange_Default.SetReadOnly(true);
                        this.udGroupBox0_wca_OutputRange_Default.SetValueType(BaseConfigParam.eValueType.Locked);
                    }
                }
            }
            // Eleventh control, udGroupBox0_wca_ErrorHandling1. Example: bEnabled false gives only
            // SetReadOnly(true), whatever the parameter's flags are.
            index = this.udGroupBox0_wca_ErrorHandling1.getIndex();
            if ((index >= 0) && (index < this.vFieldProp.Count))
            {
                fieldprop = (McFieldProp)this.vFieldProp[index];
            }
            if (fieldprop != null)
            {
                BaseConfigParam param11 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(fieldprop.sAppClassName, fieldprop.sAppClassFieldName);
                if (param11 != null)
                {
                    if (param11.IsAccessible || !fieldprop.bEnabled)
                    {
                        if (!fieldprop.bEnabled)
                        {
                            this.udGroupBox0_wca_ErrorHandling1.SetReadOnly(true);
                        }
                        else
                        {
                            this.udGroupBox0_wca_ErrorHandling1.SetReadOnly(false);
                            if (param11.IsEnabled)
                            {
                                this.udGroupBox0_wca_ErrorHandling1.SetEditable(true);
                            }
                            else
                            {
                                this.udGroupBox0_wca_ErrorHandling1.SetEditable(false);
                            }
                            this.udGroupBox0_wca_ErrorHandling1.SetValueType(param11.ValueType);
                        }
                    }
                    else
                    {
                        this.udGroupBox0_wca_ErrorHandling1.SetReadOnly(true);
                        this.udGroupBox0_wca_ErrorHandling1.SetValueType(BaseConfigParam.eValueType.Locked);
                    }
                }
            }
            // Twelfth control, udGroupBox0_wca_ErrorHandling1_Default, handled by the same
            // three-way rule with param12.
            index = this.udGroupBox0_wca_ErrorHandling1_Default.getIndex();
            if ((index >= 0) && (index < this.vFieldProp.Count))
            {
                fieldprop = (McFieldProp)this.vFieldProp[index];
            }
            if (fieldprop != null)
            {
                BaseConfigParam param12 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(fieldprop.sAppClassName, fieldprop.sAppClassFieldName);
                if (param12 != null)
                {
                    if (param12.IsAccessible || !fieldprop.bEnabled)
                    {
                        if (!fieldprop.bEnabled)
                        {
                            this.udGroupBox0_wca_ErrorHandling1_Default.SetReadOnly(true);
                        }
                        else
                        {
                            this.udGroupBox0_wca_ErrorHandling1_Default.SetReadOnly(false);
                            if (param12.IsEnabled)
                            {
                                this.udGroupBox0_wca_ErrorHandling1_Default.SetEditable(true);
                            }
                            else
                            {
                                this.udGroupBox0_wca_ErrorHandling1_Default.SetEditable(false);
                            }
                            this.udGroupBox0_wca_ErrorHandling1_Default.SetValueType(param12.ValueType);
                        }
                    }
                    else
                    {
                        this.udGroupBox0_wca_ErrorHandling1_Default.SetReadOnly(true);
                        this.udGroupBox0_wca_ErrorHandling1_Default.SetValueType(BaseConfigParam.eValueType.Locked);
                    }
                }
            }
            // Thirteenth control, udGroupBox0_wca_HARTAddress, handled with the same rule and its
            // own param13.
            index = this.udGroupBox0_wca_HARTAddress.getIndex();
            if ((index >= 0) && (index < this.vFieldProp.Count))
            {
                fieldprop = (McFieldProp)this.vFieldProp[index];
            }
            if (fieldprop != null)
            {
                BaseConfigParam param13 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(fieldprop.sAppClassName, fieldprop.sAppClassFieldName);
                if (param13 != null)
                {
                    if (param13.IsAccessible || !fieldprop.bEnabled)
                    {
                        if (!fieldprop.bEnabled)
                        {
                            this.udGroupBox0_wca_HARTAddress.SetReadOnly(true);
                        }
                        else
                        {
                            this.udGroupBox0_wca_HARTAddress.SetReadOnly(false);
                            if (param13.IsEnabled)
                            {
                                this.udGroupBox0_wca_HARTAddress.SetEditable(true);
                            }
                            else
                            {
                                this.udGroupBox0_wca_HARTAddress.SetEditable(false);
                            }
                            this.udGroupBox0_wca_HARTAddress.SetValueType(param13.ValueType);
                        }
                    }
                    else
                    {
                        this.udGroupBox0_wca_HARTAddress.SetReadOnly(true);
                        this.udGroupBox0_wca_HARTAddress.SetValueType(BaseConfigParam.eValueType.Locked);
                    }
                }
            }
            // Fourteenth control, udGroupBox0_wca_HARTAddress_Default, with the same three-way
            // rule.
            index = this.udGroupBox0_wca_HARTAddress_Default.getIndex();
            if ((index >= 0) && (index < this.vFieldProp.Count))
            {
                fieldprop = (McFieldProp)this.vFieldProp[index];
            }
            if (fieldprop != null)
            {
                BaseConfigParam param14 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(fieldprop.sAppClassName, fieldprop.sAppClassFieldName);
                if (param14 != null)
                {
                    if (param14.IsAccessible || !fieldprop.bEnabled)
                    {
                        if (!fieldprop.bEnabled)
                        {
                            this.udGroupBox0_wca_HARTAddress_Default.SetReadOnly(true);
                        }
                        else
                        {
                            this.udGroupBox0_wca_HARTAddress_Default.SetReadOnly(false);
                            if (param14.IsEnabled)
                            {
                                this.udGroupBox0_wca_HARTAddress_Default.SetEditable(true);
                            }
                            else
                            {
                                this.udGroupBox0_wca_HARTAddress_Default.SetEditable(false);
                            }
                            this.udGroupBox0_wca_HARTAddress_Default.SetValueType(param14.ValueType);
                        }
                    }
                    else
                    {
                        this.udGroupBox0_wca_HARTAddress_Default.SetReadOnly(true);
                        this.udGroupBox0_wca_HARTAddress_Default.SetValueType(BaseConfigParam.eValueType.Locked);
                    }
                }
            }
            // Fifteenth and last control, udGroupBox0_wca_HARTAddress_Range. After this block the
            // method returns with no further state changes.
            index = this.udGroupBox0_wca_HARTAddress_Range.getIndex();
            if ((index >= 0) && (index < this.vFieldProp.Count))
            {
                fieldprop = (McFieldProp)this.vFieldProp[index];
            }
            if (fieldprop != null)
            {
                BaseConfigParam param15 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(fieldprop.sAppClassName, fieldprop.sAppClassFieldName);
                if (param15 != null)
                {
                    if (param15.IsAccessible || !fieldprop.bEnabled)
                    {
                        if (!fieldprop.bEnabled)
                        {
                            this.udGroupBox0_wca_HARTAddress_Range.SetReadOnly(true);
                        }
                        else
                        {
                            this.udGroupBox0_wca_HARTAddress_Range.SetReadOnly(false);
                            if (param15.IsEnabled)
                            {
                                this.udGroupBox0_wca_HARTAddress_Range.SetEditable(true);
                            }
                            else
                            {
                                this.udGroupBox0_wca_HARTAddress_Range.SetEditable(false);
                            }
                            this.udGroupBox0_wca_HARTAddress_Range.SetValueType(param15.ValueType);
                        }
                    }
                    else
                    {
                        // As on every locked path, editability is left untouched and only
                        // read-only and the Locked value type are applied.
                        this.udGroupBox0_wca_HARTAddress_Range.SetReadOnly(true);
                        this.udGroupBox0_wca_HARTAddress_Range.SetValueType(BaseConfigParam.eValueType.Locked);
                    }
                }
            }
        }

        /// <summary>
        /// Resolves the parameter for each of the same fifteen controls, in the same order as
        /// UpdateForUserLevel, and passes the first non-null one to DrawImageInScreen. Lookups
        /// continue for the later controls, but flag blocks any further drawing, so at most one
        /// image is drawn per call. If no control resolves to a parameter, parameterImage is left
        /// unchanged. No focus call appears in this method's body.
        /// </summary>
        private void SetInitialFocus()
        {
            // Set to true once an image has been drawn. Every later block checks it, so the
            // earliest control in the list with a resolvable parameter decides the image.
            bool flag = false;
            int index = -1;
            McFieldProp fieldprop = null;
            // Index lookup and bounds check work as in UpdateForUserLevel. An index outside
            // vFieldProp skips the lookup for this control.
            index = this.udGroupBox0_wca_OutputFunction1.getIndex();
            if ((index >= 0) && (index < this.vFieldProp.Count))
            {
                fieldprop = (McFieldProp)this.vFieldProp[index];
            }
            if (fieldprop != null)
            {
                // The same parent-window lookup and casts as in UpdateForUserLevel, so the same
                // cast exceptions can end the method before any image is drawn.
                BaseConfigParam param = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(fieldprop.sAppClassName, fieldprop.sAppClassFieldName);
                // Example: if the first control's index is -1 and the second control resolves, the
                // second control's parameter is drawn, and the remaining thirteen controls only
                // perform lookups.
                if ((param != null) && !flag)
                {
                    this.DrawImageInScreen(param);
                    // Latches so that no later parameter can replace the image drawn on this call.
                    flag = true;
                }
            }
            // Second control. It is drawn only when the first control produced no parameter.
            index = this.udGroupBox0_wca_OutputFunction_1_Default.getIndex();
            if ((index >= 0) && (index < this.vFieldProp.Count))
            {
                fieldprop = (McFieldProp)this.vFieldProp[index];
            }
            if (fieldprop != null)
            {
                BaseConfigParam param2 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(fieldprop.sAppClassName, fieldprop.sAppClassFieldName);
                if ((param2 != null) && !flag)
                {
                    this.DrawImageInScreen(param2);
                    flag = true;
                }
            }
            // Third control. flag is still false here only when neither earlier control resolved
            // to a parameter.
            index = this.udGroupBox0_wca_Level_4mA.getIndex();
            if ((index >= 0) && (index < this.vFieldProp.Count))
            {
                fieldprop = (McFieldProp)this.vFieldProp[index];
            }
            if (fieldprop != null)
            {
                BaseConfigParam param3 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(fieldprop.sAppClassName, fieldprop.sAppClassFieldName);
                if ((param3 != null) && !flag)
                {
                    this.DrawImageInScreen(param3);
                    flag = true;
                }
            }
            // Fourth control. Its parameter is fetched even when flag is already true, but it is
            // then ignored.
            index = this.udGroupBox0_wca_Level_4mA_Default.getIndex();
            if ((index >= 0) && (index < this.vFieldProp.Count))
            {
                fieldprop = (McFieldProp)this.vFieldProp[index];
            }
            if (fieldprop != null)
            {
                BaseConfigParam param4 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(fieldprop.sAppClassName, fieldprop.sAppClassFieldName);
                if ((param4 != null) && !flag)
                {
                    this.DrawImageInScreen(param4);
                    flag = true;
                }
            }
            // Fifth control, udGroupBox0_wca_Level_4mA_Range, checked in the same way.
            index = this.udGroupBox0_wca_Level_4mA_Range.getIndex();
            if ((index >= 0) && (index < this.vFieldProp.Count))
            {
                fieldprop = (McFieldProp)this.vFieldProp[index];
            }
            if (fieldprop != null)
            {
                BaseConfigParam param5 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(fieldprop.sAppClassName, fieldprop.sAppClassFieldName);
                if ((param5 != null) && !flag)
                {
                    this.DrawImageInScreen(param5);
                    flag = true;
                }
            }
            // Sixth control, drawn only if all five earlier controls failed to resolve.
            index = this.udGroupBox0_wca_Level_20mA.getIndex();
            if ((index >= 0) && (index < this.vFieldProp.Count))
            {
                fieldprop = (McFieldProp)this.vFieldProp[index];
            }
            if (fieldprop != null)
            {
                BaseConfigParam param6 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(fieldprop.sAppClassName, fieldprop.sAppClassFieldName);
                if ((param6 != null) && !flag)
                {
                    this.DrawImageInScreen(param6);
                    flag = true;
                }
            }
            // Seventh control, handled in the same first-wins manner.
            index = this.udGroupBox0_wca_Level_20mA_Default.getIndex();
            if ((index >= 0) && (index < this.vFieldProp.Count))
            {
                fieldprop = (McFieldProp)this.vFieldProp[index];
            }
            if (fieldprop != null)
            {
                BaseConfigParam param7 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(fieldprop.sAppClassName, fieldprop.sAppClassFieldName);
                if ((param7 != null) && !flag)
                {
                    this.DrawImageInScreen(param7);
                    flag = true;
                }
            }
            // Eighth control, udGroupBox0_wca_Level_20mA_Range.
            index = this.udGroupBox0_wca_Level_20mA_Range.getIndex();
            if ((index >= 0) && (index < this.vFieldProp.Count))
            {
                fieldprop = (McFieldProp)this.vFieldProp[index];
            }
            if (fieldprop != null)
            {
                BaseConfigParam param8 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(fieldprop.sAppClassName, fieldprop.sAppClassFieldName);
                if ((param8 != null) && !flag)
                {
                    this.DrawImageInScreen(param8);
                    flag = true;
                }
            }
            // Ninth control, udGroupBox0_wca_OutputRange. The lookup order here matches
            // UpdateForUserLevel.
            index = this.udGroupBox0_wca_OutputRange.getIndex();
            if ((index >= 0) && (index < this.vFieldProp.Count))
            {
                fieldprop = (McFieldProp)this.vFieldProp[index];
            }
            if (fieldprop != null)
            {
                BaseConfigParam param9 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(fieldprop.sAppClassName, fieldprop.sAppClassFieldName);
                if ((param9 != null) && !flag)
                {
                    this.DrawImageInScreen(param9);
                    flag = true;
                }
            }
            // Tenth control, the default for the output range.
            index = this.udGroupBox0_wca_OutputRange_Default.getIndex();
            if ((index >= 0) && (index < this.vFieldProp.Count))
            {
                fieldprop = (McFieldProp)this.vFieldProp[index];
            }
            if (fieldprop != null)
            {
                BaseConfigParam param10 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(fieldprop.sAppClassName, fieldprop.sAppClassFieldName);
                if ((param10 != null) && !flag)
                {
                    this.DrawImageInScreen(param10);
                    flag = true;
                }
            }
            // Eleventh control, udGroupBox0_wca_ErrorHandling1.
            index = this.udGroupBox0_wca_ErrorHandling1.getIndex();
            if ((index >= 0) && (index < this.vFieldProp.Count))
            {
                fieldprop = (McFieldProp)this.vFieldProp[index];
            }
            if (fieldprop != null)
            {
                BaseConfigParam param11 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(fieldprop.sAppClassName, fieldprop.sAppClassFieldName);
                if ((param11 != null) && !flag)
                {
                    this.DrawImageInScreen(param11);
                    flag = true;
                }
            }
            // Twelfth control, handled with the same flag check.
            index = this.udGroupBox0_wca_ErrorHandling1_Default.getIndex();
            if ((index >= 0) && (index < this.vFieldProp.Count))
            {
                fieldprop = (McFieldProp)this.vFieldProp[index];
            }
            if (fieldprop != null)
            {
                BaseConfigParam param12 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(fieldprop.sAppClassName, fieldprop.sAppClassFieldName);
                if ((param12 != null) && !flag)
                {
                    this.DrawImageInScreen(param12);
                    flag = true;
                }
            }
            // Thirteenth control, udGroupBox0_wca_HARTAddress.
            index = this.udGroupBox0_wca_HARTAddress.getIndex();
            if ((index >= 0) && (index < this.vFieldProp.Count))
            {
                fieldprop = (McFieldProp)this.vFieldProp[index];
            }
            if (fieldprop != null)
            {
                BaseConfigParam param13 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(fieldprop.sAppClassName, fieldprop.sAppClassFieldName);
                if ((param13 != null) && !flag)
                {
                    this.DrawImageInScreen(param13);
                    flag = true;
                }
            }
            // Fourteenth control, drawn only if none of the first thirteen resolved.
            index = this.udGroupBox0_wca_HARTAddress_Default.getIndex();
            if ((index >= 0) && (index < this.vFieldProp.Count))
            {
                fieldprop = (McFieldProp)this.vFieldProp[index];
            }
            if (fieldprop != null)
            {
                BaseConfigParam param14 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(fieldprop.sAppClassName, fieldprop.sAppClassFieldName);
                if ((param14 != null) && !flag)
                {
                    this.DrawImageInScreen(param14);
                    flag = true;
                }
            }
            // Last control. If it also yields no parameter, the method ends without calling
            // DrawImageInScreen.
            index = this.udGroupBox0_wca_HARTAddress_Range.getIndex();
            if ((index >= 0) && (index < this.vFieldProp.Count))
            {
                fieldprop = (McFieldProp)this.vFieldProp[index];
            }
            if (fieldprop != null)
            {
                BaseConfigParam param15 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(fieldprop.sAppClassName, fieldprop.sAppClassFieldName);
                if ((param15 != null) && !flag)
                {
                    this.DrawImageInScreen(param15);
                    flag = true;
                }
            }
        }

        /// <summary>
        /// Renders an image for one parameter and shows it on this control. It gets the object
        /// returned by UserDTMConversion.GetUserDTMConversion, asks that object to draw a bitmap
        /// for the given parameter together with this control's path, and assigns the result to
        /// parameterImage. The argument is typed as BaseVar, and SetInitialFocus passes
        /// BaseConfigParam values to it.
        /// </summary>
        private void DrawImageInScreen(BaseVar Param)
        {
            Bitmap bitmap = null;
            // The cast throws InvalidCastException if the accessor returns an object that is not a
            // UserDTMConversion.
            UserDTMConversion userDTMConversion = (UserDTMConversion)UserDTMConversion.GetUserDTMConversion();
            // this.path is passed through unchanged. This method neither checks nor changes it.
            bitmap = userDTMConversion.DrawImageInScreen(Param, this.path);
            // Whatever the call returns, including null, replaces the image currently assigned to
            // parameterImage.
            this.parameterImage.Image = bitmap;
        }

        /// <summary>
        /// Empty body, so calling it has no effect.
        /// </summary>
        public void DummyFunction()
        {
        }
    }
}
