/*
 * Attaches eight unit and length-ratio controls on the custom-unit page to their configuration
 * parameters and manages those links. UnRegisterCallBacks detaches each control from its
 * parameter. UpdateForUserLevel sets each control's read-only, editable and value-type state from
 * the parameter's flags. SetInitialFocus shows a parameter picture through DrawImageInScreen. All
 * three walk the controls in the same fixed order: label, unit, unit buffer, length ratio, ratio
 * from, ratio to, ratio buffer, conversion unit. For each control they repeat the same lookup: the
 * control's getIndex slot in base.vFieldProp gives a McFieldProp record, whose class and field
 * names are then resolved through the parent window.
 */
namespace SELTEVAN
{
    using com.obdavio.dtmgen.csguilib;
    using com.obdavio.dtmgen.DTMOm;
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class ctrl_DevCustomUnit : UdBase
    {
        /// <summary>
        /// Method <function>UnRegisterCallBacks<>UnRegisterCallBacks</function>
        /// Description : This function is used to unregister all the
        ///               variables when move from current page to otherwise
        /// </summary>
        public override void UnRegisterCallBacks()
        {
            // Detaches each of the eight controls from its parameter. The detach call for each
            // control is chosen by that control's keyword in sarray. prop starts null, so the
            // first control is skipped entirely when its index falls outside vFieldProp.
            McFieldProp prop = null;
            // One keyword per control position, read through num2 in the fixed control order. Only
            // "Min" at position 4 and "Max" at position 5 match a branch below. So the ratio
            // 'from' control uses the min detach and the ratio 'to' control uses the max detach.
            // Entry 0 and the empty entries match nothing and fall through to the general
            // UnRegisterCallBacks.
            string[] sarray = new string[] { "MISC_Custom_Unit_Label", "", "", "", "Min", "Max", "", "" };
            int index = -1;
            // Position in sarray for the control being handled; it is incremented after each
            // control block, so it runs 0 through 7.
            int num2 = 0;
            // getIndex gives the control's slot in base.vFieldProp. The range test that follows
            // keeps a negative or too-large slot from reaching the list indexer.
            index = this.udGroupBox0_wca_Custom_Unit_Label.getIndex();
            if ((index >= 0) && (index < base.vFieldProp.Count))
            {
                // The list holds McFieldProp records, so the entry is cast explicitly; an entry of
                // another reference type would throw an InvalidCastException here.
                prop = (McFieldProp)base.vFieldProp[index];
            }
            if (prop != null)
            {
                // Resolves the parameter named by the record's class and field names through the
                // parent window. A null result passes through the explicit cast unchanged and is
                // caught by the null test below.
                BaseConfigParam param = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(prop.sAppClassName, prop.sAppClassFieldName);
                if (param != null)
                {
                    // With num2 at 0 the keyword is the label text, which equals none of the
                    // tested words. So this control ends in the general detach at the bottom of
                    // the chain.
                    if (sarray[num2] == "DefaultValue")
                    {
                        param.UnRegisterCallBacksForDefault(this.udGroupBox0_wca_Custom_Unit_Label);
                    }
                    else if (sarray[num2] == "Range")
                    {
                        param.UnRegisterCallBacksForRange(this.udGroupBox0_wca_Custom_Unit_Label);
                    }
                    else if (sarray[num2] == "Min")
                    {
                        param.UnRegisterCallBacksForMin(this.udGroupBox0_wca_Custom_Unit_Label);
                    }
                    else if (sarray[num2] == "Max")
                    {
                        param.UnRegisterCallBacksForMax(this.udGroupBox0_wca_Custom_Unit_Label);
                    }
                    else
                    {
                        // Fallback for any keyword not tested above, which covers every empty
                        // entry in sarray.
                        param.UnRegisterCallBacks(this.udGroupBox0_wca_Custom_Unit_Label);
                    }
                }
            }
            // Moves to position 1 so that the next control reads its own keyword; skipping this
            // step would make every later control reuse the label's keyword.
            num2++;
            // Unit control, position 1: its keyword is empty, so it also reaches the general
            // detach.
            index = this.udGroupBox0_wca_Custom_Unit.getIndex();
            if ((index >= 0) && (index < base.vFieldProp.Count))
            {
                prop = (McFieldProp)base.vFieldProp[index];
            }
            if (prop != null)
            {
                BaseConfigParam param2 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(prop.sAppClassName, prop.sAppClassFieldName);
                if (param2 != null)
                {
                    if (sarray[num2] == "DefaultValue")
                    {
                        param2.UnRegisterCallBacksForDefault(this.udGroupBox0_wca_Custom_Unit);
                    }
                    else if (sarray[num2] == "Range")
                    {
                        param2.UnRegisterCallBacksForRange(this.udGroupBox0_wca_Custom_Unit);
                    }
                    else if (sarray[num2] == "Min")
                    {
                        param2.UnRegisterCallBacksForMin(this.udGroupBox0_wca_Custom_Unit);
                    }
                    else if (sarray[num2] == "Max")
                    {
                        param2.UnRegisterCallBacksForMax(this.udGroupBox0_wca_Custom_Unit);
                    }
                    else
                    {
                        param2.UnRegisterCallBacks(this.udGroupBox0_wca_Custom_Unit);
                    }
                }
            }
            num2++;
            // Unit buffer control, position 2, again with an empty keyword.
            index = this.udGroupBox0_wca_Custom_Unit_Buffer.getIndex();
            if ((index >= 0) && (index < base.vFieldProp.Count))
            {
                prop = (McFieldProp)base.vFieldProp[index];
            }
            if (prop != null)
            {
                BaseConfigParam param3 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(prop.sAppClassName, prop.sAppClassFieldName);
                if (param3 != null)
                {
                    if (sarray[num2] == "DefaultValue")
                    {
                        param3.UnRegisterCallBacksForDefault(this.udGroupBox0_wca_Custom_Unit_Buffer);
                    }
                    else if (sarray[num2] == "Range")
                    {
                        param3.UnRegisterCallBacksForRange(this.udGroupBox0_wca_Custom_Unit_Buffer);
                    }
                    else if (sarray[num2] == "Min")
                    {
                        param3.UnRegisterCallBacksForMin(this.udGroupBox0_wca_Custom_Unit_Buffer);
                    }
                    else if (sarray[num2] == "Max")
                    {
                        param3.UnRegisterCallBacksForMax(this.udGroupBox0_wca_Custom_Unit_Buffer);
                    }
                    else
                    {
                        param3.UnRegisterCallBacks(this.udGroupBox0_wca_Custom_Unit_Buffer);
                    }
                }
            }
            num2++;
            // Length ratio control, position 3; its empty keyword leads to the general detach.
            index = this.udGroupBox0_wca_Custom_Length_Ratio.getIndex();
            if ((index >= 0) && (index < base.vFieldProp.Count))
            {
                prop = (McFieldProp)base.vFieldProp[index];
            }
            if (prop != null)
            {
                BaseConfigParam param4 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(prop.sAppClassName, prop.sAppClassFieldName);
                if (param4 != null)
                {
                    if (sarray[num2] == "DefaultValue")
                    {
                        param4.UnRegisterCallBacksForDefault(this.udGroupBox0_wca_Custom_Length_Ratio);
                    }
                    else if (sarray[num2] == "Range")
                    {
                        param4.UnRegisterCallBacksForRange(this.udGroupBox0_wca_Custom_Length_Ratio);
                    }
                    else if (sarray[num2] == "Min")
                    {
                        param4.UnRegisterCallBacksForMin(this.udGroupBox0_wca_Custom_Length_Ratio);
                    }
                    else if (sarray[num2] == "Max")
                    {
                        param4.UnRegisterCallBacksForMax(this.udGroupBox0_wca_Custom_Length_Ratio);
                    }
                    else
                    {
                        param4.UnRegisterCallBacks(this.udGroupBox0_wca_Custom_Length_Ratio);
                    }
                }
            }
            num2++;
            // Ratio 'from' control, position 4. Here sarray[4] is "Min", so the Min branch is the
            // one taken.
            index = this.udGroupBox0_wca_CustomLengthRatio_from.getIndex();
            if ((index >= 0) && (index < base.vFieldProp.Count))
            {
                prop = (McFieldProp)base.vFieldProp[index];
            }
            if (prop != null)
            {
                BaseConfigParam param5 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(prop.sAppClassName, prop.sAppClassFieldName);
                if (param5 != null)
                {
                    if (sarray[num2] == "DefaultValue")
                    {
                        param5.UnRegisterCallBacksForDefault(this.udGroupBox0_wca_CustomLengthRatio_from);
                    }
                    else if (sarray[num2] == "Range")
                    {
                        param5.UnRegisterCallBacksForRange(this.udGroupBox0_wca_CustomLengthRatio_from);
                    }
                    else if (sarray[num2] == "Min")
                    {
                        // The branch that actually runs for this control, because num2 is 4 when
                        // this block executes.
                        param5.UnRegisterCallBacksForMin(this.udGroupBox0_wca_CustomLengthRatio_from);
                    }
                    else if (sarray[num2] == "Max")
                    {
                        param5.UnRegisterCallBacksForMax(this.udGroupBox0_wca_CustomLengthRatio_from);
                    }
                    else
                    {
                        param5.UnRegisterCallBacks(this.udGroupBox0_wca_CustomLengthRatio_from);
                    }
                }
            }
            num2++;
            // Ratio 'to' control, position 5. Here sarray[5] is "Max", so the Max branch below is
            // the one taken.
            index = this.udGroupBox0_wca_CustomLengthRatio_to.getIndex();
            if ((index >= 0) && (index < base.vFieldProp.Count))
            {
                prop = (McFieldProp)base.vFieldProp[index];
            }
            if (prop != null)
            {
                BaseConfigParam param6 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(prop.sAppClassName, prop.sAppClassFieldName);
                if (param6 != null)
                {
                    if (sarray[num2] == "DefaultValue")
                    {
                        param6.UnRegisterCallBacksForDefault(this.udGroupBox0_wca_CustomLengthRatio_to);
                    }
                    else if (sarray[num2] == "Range")
                    {
                        param6.UnRegisterCallBacksForRange(this.udGroupBox0_wca_CustomLengthRatio_to);
                    }
                    else if (sarray[num2] == "Min")
                    {
                        param6.UnRegisterCallBacksForMin(this.udGroupBox0_wca_CustomLengthRatio_to);
                    }
                    else if (sarray[num2] == "Max")
                    {
                        // The branch that runs for this control, because num2 is 5 in this block.
                        param6.UnRegisterCallBacksForMax(this.udGroupBox0_wca_CustomLengthRatio_to);
                    }
                    else
                    {
                        param6.UnRegisterCallBacks(this.udGroupBox0_wca_CustomLengthRatio_to);
                    }
                }
            }
            num2++;
            // Ratio buffer control, position 6; its keyword is empty, so it goes to the general
            // detach.
            index = this.udGroupBox0_wca_Custom_Length_Ratio_Buffer.getIndex();
            if ((index >= 0) && (index < base.vFieldProp.Count))
            {
                prop = (McFieldProp)base.vFieldProp[index];
            }
            if (prop != null)
            {
                BaseConfigParam param7 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(prop.sAppClassName, prop.sAppClassFieldName);
                if (param7 != null)
                {
                    if (sarray[num2] == "DefaultValue")
                    {
                        param7.UnRegisterCallBacksForDefault(this.udGroupBox0_wca_Custom_Length_Ratio_Buffer);
                    }
                    else if (sarray[num2] == "Range")
                    {
                        param7.UnRegisterCallBacksForRange(this.udGroupBox0_wca_Custom_Length_Ratio_Buffer);
                    }
                    else if (sarray[num2] == "Min")
                    {
                        param7.UnRegisterCallBacksForMin(this.udGroupBox0_wca_Custom_Length_Ratio_Buffer);
                    }
                    else if (sarray[num2] == "Max")
                    {
                        param7.UnRegisterCallBacksForMax(this.udGroupBox0_wca_Custom_Length_Ratio_Buffer);
                    }
                    else
                    {
                        param7.UnRegisterCallBacks(this.udGroupBox0_wca_Custom_Length_Ratio_Buffer);
                    }
                }
            }
            num2++;
            // Conversion unit control, position 7, the last entry of sarray; its keyword is empty
            // as well.
            index = this.udGroupBox0_wca_DevCustomConvUnit.getIndex();
            if ((index >= 0) && (index < base.vFieldProp.Count))
            {
                prop = (McFieldProp)base.vFieldProp[index];
            }
            if (prop != null)
            {
                BaseConfigParam param8 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(prop.sAppClassName, prop.sAppClassFieldName);
                if (param8 != null)
                {
                    if (sarray[num2] == "DefaultValue")
                    {
                        param8.UnRegisterCallBacksForDefault(this.udGroupBox0_wca_DevCustomConvUnit);
                    }
                    else if (sarray[num2] == "Range")
                    {
                        param8.UnRegisterCallBacksForRange(this.udGroupBox0_wca_DevCustomConvUnit);
                    }
                    else if (sarray[num2] == "Min")
                    {
                        param8.UnRegisterCallBacksForMin(this.udGroupBox0_wca_DevCustomConvUnit);
                    }
                    else if (sarray[num2] == "Max")
                    {
                        param8.UnRegisterCallBacksForMax(this.udGroupBox0_wca_DevCustomConvUnit);
                    }
                    else
                    {
                        param8.UnRegisterCallBacks(this.udGroupBox0_wca_DevCustomConvUnit);
                    }
                }
            }
            num2++;
        }

        /// <summary>
        /// Method <function>UpdateForUserLevel<>UpdateForUserLevel</function>
        /// Description: Method that updates the user level of all the fields,
        ///              based on the restriction levels of each of the field
        /// </summary>
        public override void UpdateForUserLevel()
        {
            // Applies the same three-way access rule to each of the eight controls in the fixed
            // order. A control whose record or parameter cannot be found is left in whatever state
            // it already had.
            McFieldProp prop = null;
            int index = -1;
            // Same slot lookup and range test as in UnRegisterCallBacks.
            index = this.udGroupBox0_wca_Custom_Unit_Label.getIndex();
            if ((index >= 0) && (index < base.vFieldProp.Count))
            {
                prop = (McFieldProp)base.vFieldProp[index];
            }
            if (prop != null)
            {
                // Parameter for the label control; its IsAccessible, IsEnabled and ValueType drive
                // the state set below.
                BaseConfigParam param = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(prop.sAppClassName, prop.sAppClassFieldName);
                if (param != null)
                {
                    // The first test needs both an inaccessible parameter and an enabled record,
                    // and gives a read-only control marked Locked. Example: IsAccessible false and
                    // bEnabled true takes this branch. IsAccessible false and bEnabled false falls
                    // to the next branch instead.
                    if (!param.IsAccessible && prop.bEnabled)
                    {
                        this.udGroupBox0_wca_Custom_Unit_Label.SetReadOnly(true);
                        this.udGroupBox0_wca_Custom_Unit_Label.SetValueType(BaseConfigParam.eValueType.Locked);
                    }
                    else if (!prop.bEnabled)
                    {
                        // Reached for any disabled record, whether or not the parameter is
                        // accessible. Only read-only is set here, so the editable flag and value
                        // type keep their previous values.
                        this.udGroupBox0_wca_Custom_Unit_Label.SetReadOnly(true);
                    }
                    else
                    {
                        // Read-only is cleared first and editability is set separately. So a
                        // control can be writable yet not editable when the parameter reports
                        // IsEnabled false.
                        this.udGroupBox0_wca_Custom_Unit_Label.SetReadOnly(false);
                        if (!param.IsEnabled)
                        {
                            this.udGroupBox0_wca_Custom_Unit_Label.SetEditable(false);
                        }
                        else
                        {
                            this.udGroupBox0_wca_Custom_Unit_Label.SetEditable(true);
                        }
                        // Copies the parameter's own value type, which replaces a Locked type set
                        // by the first branch in an earlier run.
                        this.udGroupBox0_wca_Custom_Unit_Label.SetValueType(param.ValueType);
                    }
                }
            }
            index = this.udGroupBox0_wca_Custom_Unit.getIndex();
            if ((index >= 0) && (index < base.vFieldProp.Count))
            {
                prop = (McFieldProp)base.vFieldProp[index];
            }
            if (prop != null)
            {
                BaseConfigParam param2 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(prop.sAppClassName, prop.sAppClassFieldName);
                if (param2 != null)
                {
                    // Example for the unit control: an accessible parameter with an enabled record
                    // skips both read-only branches. It ends writable, with its editability taken
                    // from param2.IsEnabled.
                    if (!param2.IsAccessible && prop.bEnabled)
                    {
                        this.udGroupBox0_wca_Custom_Unit.SetReadOnly(true);
                        this.udGroupBox0_wca_Custom_Unit.SetValueType(BaseConfigParam.eValueType.Locked);
                    }
                    else if (!prop.bEnabled)
                    {
                        this.udGroupBox0_wca_Custom_Unit.SetReadOnly(true);
                    }
                    else
                    {
                        this.udGroupBox0_wca_Custom_Unit.SetReadOnly(false);
                        if (!param2.IsEnabled)
                        {
                            this.udGroupBox0_wca_Custom_Unit.SetEditable(false);
                        }
                        else
                        {
                            this.udGroupBox0_wca_Custom_Unit.SetEditable(true);
                        }
                        this.udGroupBox0_wca_Custom_Unit.SetValueType(param2.ValueType);
                    }
                }
            }
            // Unit buffer control, third in the fixed order, with the same rule.
            index = this.udGroupBox0_wca_Custom_Unit_Buffer.getIndex();
            if ((index >= 0) && (index < base.vFieldProp.Count))
            {
                prop = (McFieldProp)base.vFieldProp[index];
            }
            if (prop != null)
            {
                BaseConfigParam param3 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(prop.sAppClassName, prop.sAppClassFieldName);
                if (param3 != null)
                {
                    if (!param3.IsAccessible && prop.bEnabled)
                    {
                        this.udGroupBox0_wca_Custom_Unit_Buffer.SetReadOnly(true);
                        this.udGroupBox0_wca_Custom_Unit_Buffer.SetValueType(BaseConfigParam.eValueType.Locked);
                    }
                    else if (!prop.bEnabled)
                    {
                        this.udGroupBox0_wca_Custom_Unit_Buffer.SetReadOnly(true);
                    }
                    else
                    {
                        this.udGroupBox0_wca_Custom_Unit_Buffer.SetReadOnly(false);
                        if (!param3.IsEnabled)
                        {
                            this.udGroupBox0_wca_Custom_Unit_Buffer.SetEditable(false);
                        }
                        else
                        {
                            this.udGroupBox0_wca_Custom_Unit_Buffer.SetEditable(true);
                        }
                        this.udGroupBox0_wca_Custom_Unit_Buffer.SetValueType(param3.ValueType);
                    }
                }
            }
            // Length ratio control; its state comes from param4.
            index = this.udGroupBox0_wca_Custom_Length_Ratio.getIndex();
            if ((index >= 0) && (index < base.vFieldProp.Count))
            {
                prop = (McFieldProp)base.vFieldProp[index];
            }
            if (prop != null)
            {
                BaseConfigParam param4 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(prop.sAppClassName, prop.sAppClassFieldName);
                if (param4 != null)
                {
                    if (!param4.IsAccessible && prop.bEnabled)
                    {
                        this.udGroupBox0_wca_Custom_Length_Ratio.SetReadOnly(true);
                        this.udGroupBox0_wca_Custom_Length_Ratio.SetValueType(BaseConfigParam.eValueType.Locked);
                    }
                    else if (!prop.bEnabled)
                    {
                        this.udGroupBox0_wca_Custom_Length_Ratio.SetReadOnly(true);
                    }
                    else
                    {
                        this.udGroupBox0_wca_Custom_Length_Ratio.SetReadOnly(false);
                        if (!param4.IsEnabled)
                        {
                            this.udGroupBox0_wca_Custom_Length_Ratio.SetEditable(false);
                        }
                        else
                        {
                            this.udGroupBox0_wca_Custom_Length_Ratio.SetEditable(true);
                        }
                        this.udGroupBox0_wca_Custom_Length_Ratio.SetValueType(param4.ValueType);
                    }
                }
            }
            // Ratio 'from' control; its state comes from param5.
            index = this.udGroupBox0_wca_CustomLengthRatio_from.getIndex();
            if ((index >= 0) && (index < base.vFieldProp.Count))
            {
                prop = (McFieldProp)base.vFieldProp[index];
            }
            if (prop != null)
            {
                BaseConfigParam param5 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(prop.sAppClassName, prop.sAppClassFieldName);
                if (param5 != null)
                {
                    if (!param5.IsAccessible && prop.bEnabled)
                    {
                        this.udGroupBox0_wca_CustomLengthRatio_from.SetReadOnly(true);
                        this.udGroupBox0_wca_CustomLengthRatio_from.SetValueType(BaseConfigParam.eValueType.Locked);
                    }
                    else if (!prop.bEnabled)
                    {
                        this.udGroupBox0_wca_CustomLengthRatio_from.SetReadOnly(true);
                    }
                    else
                    {
                        this.udGroupBox0_wca_CustomLengthRatio_from.SetReadOnly(false);
                        if (!param5.IsEnabled)
                        {
                            this.udGroupBox0_wca_CustomLengthRatio_from.SetEditable(false);
                        }
                        else
                        {
                            this.udGroupBox0_wca_CustomLengthRatio_from.SetEditable(true);
                        }
                        this.udGroupBox0_wca_CustomLengthRatio_from.SetValueType(param5.ValueType);
                    }
                }
            }
            // Ratio 'to' control; its state comes from param6.
            index = this.udGroupBox0_wca_CustomLengthRatio_to.getIndex();
            if ((index >= 0) && (index < base.vFieldProp.Count))
            {
                prop = (McFieldProp)base.vFieldProp[index];
            }
            if (prop != null)
            {
                BaseConfigParam param6 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(prop.sAppClassName, prop.sAppClassFieldName);
                if (param6 != null)
                {
                    if (!param6.IsAccessible && prop.bEnabled)
                    {
                        this.udGroupBox0_wca_CustomLengthRatio_to.SetReadOnly(true);
                        this.udGroupBox0_wca_CustomLengthRatio_to.SetValueType(BaseConfigParam.eValueType.Locked);
                    }
                    else if (!prop.bEnabled)
                    {
                        this.udGroupBox0_wca_CustomLengthRatio_to.SetReadOnly(true);
                    }
                    else
                    {
                        this.udGroupBox0_wca_CustomLengthRatio_to.SetReadOnly(false);
                        if (!param6.IsEnabled)
                        {
                            this.udGroupBox0_wca_CustomLengthRatio_to.SetEditable(false);
                        }
                        else
                        {
                            this.udGroupBox0_wca_CustomLengthRatio_to.SetEditable(true);
                        }
                        this.udGroupBox0_wca_CustomLengthRatio_to.SetValueType(param6.ValueType);
                    }
                }
            }
            // Ratio buffer control; its state comes from param7.
            index = this.udGroupBox0_wca_Custom_Length_Ratio_Buffer.getIndex();
            if ((index >= 0) && (index < base.vFieldProp.Count))
            {
                prop = (McFieldProp)base.vFieldProp[index];
            }
            if (prop != null)
            {
                BaseConfigParam param7 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(prop.sAppClassName, prop.sAppClassFieldName);
                if (param7 != null)
                {
                    if (!param7.IsAccessible && prop.bEnabled)
                    {
                        this.udGroupBox0_wca_Custom_Length_Ratio_Buffer.SetReadOnly(true);
                        this.udGroupBox0_wca_Custom_Length_Ratio_Buffer.SetValueType(BaseConfigParam.eValueType.Locked);
                    }
                    else if (!prop.bEnabled)
                    {
                        this.udGroupBox0_wca_Custom_Length_Ratio_Buffer.SetReadOnly(true);
                    }
                    else
                    {
                        this.udGroupBox0_wca_Custom_Length_Ratio_Buffer.SetReadOnly(false);
                        if (!param7.IsEnabled)
                        {
                            this.udGroupBox0_wca_Custom_Length_Ratio_Buffer.SetEditable(false);
                        }
                        else
                        {
                            this.udGroupBox0_wca_Custom_Length_Ratio_Buffer.SetEditable(true);
                        }
                        this.udGroupBox0_wca_Custom_Length_Ratio_Buffer.SetValueType(param7.ValueType);
                    }
                }
            }
            // Conversion unit control, the last one updated.
            index = this.udGroupBox0_wca_DevCustomConvUnit.getIndex();
            if ((index >= 0) && (index < base.vFieldProp.Count))
            {
                prop = (McFieldProp)base.vFieldProp[index];
            }
            if (prop != null)
            {
                BaseConfigParam param8 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(prop.sAppClassName, prop.sAppClassFieldName);
                if (param8 != null)
                {
                    if (!param8.IsAccessible && prop.bEnabled)
                    {
                        this.udGroupBox0_wca_DevCustomConvUnit.SetReadOnly(true);
                        this.udGroupBox0_wca_DevCustomConvUnit.SetValueType(BaseConfigParam.eValueType.Locked);
                    }
                    else if (!prop.bEnabled)
                    {
                        this.udGroupBox0_wca_DevCustomConvUnit.SetReadOnly(true);
                    }
                    else
                    {
                        this.udGroupBox0_wca_DevCustomConvUnit.SetReadOnly(false);
                        if (!param8.IsEnabled)
                        {
                            this.udGroupBox0_wca_DevCustomConvUnit.SetEditable(false);
                        }
                        else
                        {
                            this.udGroupBox0_wca_DevCustomConvUnit.SetEditable(true);
                        }
                        this.udGroupBox0_wca_DevCustomConvUnit.SetValueType(param8.ValueType);
                    }
                }
            }
        }

        /// <summary>
        /// Calls DrawImageInScreen at most once, for the first control in the fixed order whose
        /// parameter resolves to non-null, and sets no focus itself. Later controls still run their
        /// lookups, but their results are not drawn.
        /// </summary>
        private void SetInitialFocus()
        {
            McFieldProp prop = null;
            // Becomes true once a picture has been drawn. Because every later draw test requires
            // it to be false, the earliest resolved control decides the picture.
            bool flag = false;
            int index = -1;
            index = this.udGroupBox0_wca_Custom_Unit_Label.getIndex();
            if ((index >= 0) && (index < base.vFieldProp.Count))
            {
                prop = (McFieldProp)base.vFieldProp[index];
            }
            if (prop != null)
            {
                BaseConfigParam param = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(prop.sAppClassName, prop.sAppClassFieldName);
                // Without the !flag test, each resolved parameter would redraw the picture, and
                // the last control in the order would win instead of the first.
                if ((param != null) && !flag)
                {
                    this.DrawImageInScreen(param);
                    // Set immediately after drawing so that all seven remaining blocks skip
                    // DrawImageInScreen.
                    flag = true;
                }
            }
            index = this.udGroupBox0_wca_Custom_Unit.getIndex();
            if ((index >= 0) && (index < base.vFieldProp.Count))
            {
                prop = (McFieldProp)base.vFieldProp[index];
            }
            if (prop != null)
            {
                BaseConfigParam param2 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(prop.sAppClassName, prop.sAppClassFieldName);
                // Reached with flag false only when the label block produced no parameter.
                if ((param2 != null) && !flag)
                {
                    this.DrawImageInScreen(param2);
                    flag = true;
                }
            }
            index = this.udGroupBox0_wca_Custom_Unit_Buffer.getIndex();
            if ((index >= 0) && (index < base.vFieldProp.Count))
            {
                prop = (McFieldProp)base.vFieldProp[index];
            }
            if (prop != null)
            {
                BaseConfigParam param3 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(prop.sAppClassName, prop.sAppClassFieldName);
                if ((param3 != null) && !flag)
                {
                    this.DrawImageInScreen(param3);
                    flag = true;
                }
            }
            index = this.udGroupBox0_wca_Custom_Length_Ratio.getIndex();
            if ((index >= 0) && (index < base.vFieldProp.Count))
            {
                prop = (McFieldProp)base.vFieldProp[index];
            }
            if (prop != null)
            {
                BaseConfigParam param4 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(prop.sAppClassName, prop.sAppClassFieldName);
                // The length ratio control draws only if none of the three earlier lookups
                // returned a parameter.
                if ((param4 != null) && !flag)
                {
                    this.DrawImageInScreen(param4);
                    flag = true;
                }
            }
            index = this.udGroupBox0_wca_CustomLengthRatio_from.getIndex();
            if ((index >= 0) && (index < base.vFieldProp.Count))
            {
                prop = (McFieldProp)base.vFieldProp[index];
            }
            if (prop != null)
            {
                BaseConfigParam param5 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(prop.sAppClassName, prop.sAppClassFieldName);
                if ((param5 != null) && !flag)
                {
                    this.DrawImageInScreen(param5);
                    flag = true;
                }
            }
            index = this.udGroupBox0_wca_CustomLengthRatio_to.getIndex();
            if ((index >= 0) && (index < base.vFieldProp.Count))
            {
                prop = (McFieldProp)base.vFieldProp[index];
            }
            if (prop != null)
            {
                BaseConfigParam param6 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(prop.sAppClassName, prop.sAppClassFieldName);
                if ((param6 != null) && !flag)
                {
                    this.DrawImageInScreen(param6);
                    flag = true;
                }
            }
            index = this.udGroupBox0_wca_Custom_Length_Ratio_Buffer.getIndex();
            if ((index >= 0) && (index < base.vFieldProp.Count))
            {
                prop = (McFieldProp)base.vFieldProp[index];
            }
            if (prop != null)
            {
                BaseConfigParam param7 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(prop.sAppClassName, prop.sAppClassFieldName);
                if ((param7 != null) && !flag)
                {
                    this.DrawImageInScreen(param7);
                    flag = true;
                }
            }
            index = this.udGroupBox0_wca_DevCustomConvUnit.getIndex();
            if ((index >= 0) && (index < base.vFieldProp.Count))
            {
                prop = (McFieldProp)base.vFieldProp[index];
            }
            if (prop != null)
            {
                BaseConfigParam param8 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(prop.sAppClassName, prop.sAppClassFieldName);
                // Last candidate: it draws only when none of the seven earlier lookups returned a
                // parameter. If no lookup at all succeeds, the picture is left unchanged.
                if ((param8 != null) && !flag)
                {
                    this.DrawImageInScreen(param8);
                    flag = true;
                }
            }
        }
        /// <summary>
        /// Takes a BaseVar, so each caller's BaseConfigParam is passed in directly.
        /// </summary>
        private void DrawImageInScreen(BaseVar Param)
        {
            Bitmap image = null;
            // Gets the conversion object through UserDTMConversion.GetUserDTMConversion for every
            // draw.
            UserDTMConversion conversion = UserDTMConversion.GetUserDTMConversion();
            // The conversion object builds the bitmap from the parameter together with this.path.
            image = conversion.DrawImageInScreen(Param, this.path);
            // The returned bitmap is assigned as it is, replacing whatever picture parameterImage
            // held before.
            this.parameterImage.Image = image;
        }
        public void DummyFunction() { }

    }
}
