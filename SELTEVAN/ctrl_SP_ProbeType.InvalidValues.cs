/*
 * Checks whether any of seven field controls on this user control is bound to a configuration
 * value marked Invalid or OutOfRange, and lays out the visibility and labels of those same
 * controls. DetectInvalidParams runs only inside a wizard. It maps each control's index into
 * vFieldProp to an application class and field name, asks the parent window for the matching
 * configuration object, and reports one outcome to panelParent through HandleInvalidValue.
 * setVisualProp asks the parent window to set the visibility of each control, walking a seven-slot
 * string array in the same control order. Both methods depend on getWindowParent returning the
 * window type they cast it to.
 */
using System;
using System.Windows.Forms;
using com.obdavio.dtmgen.csguilib;
using com.obdavio.dtmgen.DTMOm;

namespace SELTEVAN
{
    public partial class ctrl_SP_ProbeType : UdBase
    {
        /// <summary>
        /// Sends true to panelParent.HandleInvalidValue as soon as one checked control is backed by
        /// a range or list parameter whose ValueType is Invalid or OutOfRange, and returns at once,
        /// so no later control is examined. It sends false only after all seven blocks pass. When
        /// panelParent is null, the checks still run but nothing is reported.
        /// </summary>
        public void DetectInvalidParams()
        {
            // When the control is not a wizard child, the whole check is skipped and panelParent
            // gets no call at all, not even false.
            if (_IsWizardChild == true)
            {
                WinBase window_parent;
                // The cast goes through object, so a parent of another type throws
                // InvalidCastException at run time. A null parent stays null and only throws
                // later, when a field is looked up on it.
                window_parent = (WinBase)(object)this.getWindowParent();
                // param starts null, so the first block does nothing when its index falls outside
                // vFieldProp. Each later block assigns param only when that block's own index is
                // within bounds.
                McFieldProp param = null;
                int param_index = -1;
                // getIndex gives the position of this control's field description in vFieldProp. A
                // negative result such as -1, or one equal to or past Count, is not used to read
                // the list.
                param_index = this.udGroupBox0_wca_SP_ProbeType.getIndex();
                if (param_index >= 0 && param_index < vFieldProp.Count)
                {
                    param = (McFieldProp)vFieldProp[param_index];
                }
                if (param != null)
                {
                    BaseConfigParam param_ref;
                    // The field description supplies the application class name and field name,
                    // and the parent window resolves them to the live configuration object. A
                    // non-null result that is not a BaseConfigParam makes the cast throw, while
                    // null skips the check for this control.
                    param_ref = (BaseConfigParam)(object)window_parent.retrieveFieldFirstLevel(param.sAppClassName, param.sAppClassFieldName);
                    if (param_ref != null)
                    {
                        // Only range and list parameters have their ValueType tested here. A
                        // parameter of any other ParamType passes the block without a report.
                        if (param_ref.GetParamType() == BaseConfigParam.ParamType.RangeConfigParam)
                        {
                            // Invalid and OutOfRange are treated the same way: either one marks
                            // the control as holding a bad value. Any other ValueType lets the
                            // check continue.
                            if (((RangeConfigParam)param_ref).ValueType == BaseConfigParam.eValueType.Invalid || ((RangeConfigParam)param_ref).ValueType == BaseConfigParam.eValueType.OutOfRange)
                            {
                                // A missing panelParent only suppresses the report. The method
                                // still returns below, so the remaining controls are not examined.
                                if (panelParent != null)
                                {
                                    panelParent.HandleInvalidValue(true);
                                }
                                // Returning here makes the true report the only call, so the false
                                // at the end of the method is never sent after it.
                                return;
                            }
                        }
                        // This repeats the range test against ListConfigParam with the same two
                        // failing states, so list-backed fields are judged by the same rule.
                        if (param_ref.GetParamType() == BaseConfigParam.ParamType.ListConfigParam)
                        {
                            if (((ListConfigParam)param_ref).ValueType == BaseConfigParam.eValueType.Invalid || ((ListConfigParam)param_ref).ValueType == BaseConfigParam.eValueType.OutOfRange)
                            {
                                if (panelParent != null)
                                {
                                    panelParent.HandleInvalidValue(true);
                                }
                                return;
                            }
                        }
                    }
                }
                // The same check for udGroupBox0_wca_SP_ProbeType_Buffer. All seven blocks send
                // the same true report, so their order only decides how many lookups run before
                // the first failure stops the method.
                param_index = this.udGroupBox0_wca_SP_ProbeType_Buffer.getIndex();
                if (param_index >= 0 && param_index < vFieldProp.Count)
                {
                    param = (McFieldProp)vFieldProp[param_index];
                }
                if (param != null)
                {
                    BaseConfigParam param_ref_1;
                    param_ref_1 = (BaseConfigParam)(object)window_parent.retrieveFieldFirstLevel(param.sAppClassName, param.sAppClassFieldName);
                    if (param_ref_1 != null)
                    {
                        if (param_ref_1.GetParamType() == BaseConfigParam.ParamType.RangeConfigParam)
                        {
                            if (((RangeConfigParam)param_ref_1).ValueType == BaseConfigParam.eValueType.Invalid || ((RangeConfigParam)param_ref_1).ValueType == BaseConfigParam.eValueType.OutOfRange)
                            {
                                if (panelParent != null)
                                {
                                    panelParent.HandleInvalidValue(true);
                                }
                                return;
                            }
                        }
                        if (param_ref_1.GetParamType() == BaseConfigParam.ParamType.ListConfigParam)
                        {
                            if (((ListConfigParam)param_ref_1).ValueType == BaseConfigParam.eValueType.Invalid || ((ListConfigParam)param_ref_1).ValueType == BaseConfigParam.eValueType.OutOfRange)
                            {
                                if (panelParent != null)
                                {
                                    panelParent.HandleInvalidValue(true);
                                }
                                return;
                            }
                        }
                    }
                }
                // The same check for udGroupBox0_wca_CounterWeightType, reached only if both
                // earlier controls passed.
                param_index = this.udGroupBox0_wca_CounterWeightType.getIndex();
                if (param_index >= 0 && param_index < vFieldProp.Count)
                {
                    param = (McFieldProp)vFieldProp[param_index];
                }
                if (param != null)
                {
                    BaseConfigParam param_ref_2;
                    param_ref_2 = (BaseConfigParam)(object)window_parent.retrieveFieldFirstLevel(param.sAppClassName, param.sAppClassFieldName);
                    if (param_ref_2 != null)
                    {
                        if (param_ref_2.GetParamType() == BaseConfigParam.ParamType.RangeConfigParam)
                        {
                            if (((RangeConfigParam)param_ref_2).ValueType == BaseConfigParam.eValueType.Invalid || ((RangeConfigParam)param_ref_2).ValueType == BaseConfigParam.eValueType.OutOfRange)
                            {
                                if (panelParent != null)
                                {
                                    panelParent.HandleInvalidValue(true);
                                }
                                return;
                            }
                        }
                        if (param_ref_2.GetParamType() == BaseConfigParam.ParamType.ListConfigParam)
                        {
                            if (((ListConfigParam)param_ref_2).ValueType == BaseConfigParam.eValueType.Invalid || ((ListConfigParam)param_ref_2).ValueType == BaseConfigParam.eValueType.OutOfRange)
                            {
                                if (panelParent != null)
                                {
                                    panelParent.HandleInvalidValue(true);
                                }
                                return;
                            }
                        }
                    }
                }
                // The same check for udGroupBox0_wca_CounterWeightType_Buffer.
                param_index = this.udGroupBox0_wca_CounterWeightType_Buffer.getIndex();
                if (param_index >= 0 && param_index < vFieldProp.Count)
                {
                    param = (McFieldProp)vFieldProp[param_index];
                }
                if (param != null)
                {
                    BaseConfigParam param_ref_3;
                    param_ref_3 = (BaseConfigParam)(object)window_parent.retrieveFieldFirstLevel(param.sAppClassName, param.sAppClassFieldName);
                    if (param_ref_3 != null)
                    {
                        if (param_ref_3.GetParamType() == BaseConfigParam.ParamType.RangeConfigParam)
                        {
                            if (((RangeConfigParam)param_ref_3).ValueType == BaseConfigParam.eValueType.Invalid || ((RangeConfigParam)param_ref_3).ValueType == BaseConfigParam.eValueType.OutOfRange)
                            {
                                if (panelParent != null)
                                {
                                    panelParent.HandleInvalidValue(true);
                                }
                                return;
                            }
                        }
                        if (param_ref_3.GetParamType() == BaseConfigParam.ParamType.ListConfigParam)
                        {
                            if (((ListConfigParam)param_ref_3).ValueType == BaseConfigParam.eValueType.Invalid || ((ListConfigParam)param_ref_3).ValueType == BaseConfigParam.eValueType.OutOfRange)
                            {
                                if (panelParent != null)
                                {
                                    panelParent.HandleInvalidValue(true);
                                }
                                return;
                            }
                        }
                    }
                }
                // The same check for udGroupBox0_wca_ProbeEndPulse.
                param_index = this.udGroupBox0_wca_ProbeEndPulse.getIndex();
                if (param_index >= 0 && param_index < vFieldProp.Count)
                {
                    param = (McFieldProp)vFieldProp[param_index];
                }
                if (param != null)
                {
                    BaseConfigParam param_ref_4;
                    param_ref_4 = (BaseConfigParam)(object)window_parent.retrieveFieldFirstLevel(param.sAppClassName, param.sAppClassFieldName);
                    if (param_ref_4 != null)
                    {
                        if (param_ref_4.GetParamType() == BaseConfigParam.ParamType.RangeConfigParam)
                        {
                            if (((RangeConfigParam)param_ref_4).ValueType == BaseConfigParam.eValueType.Invalid || ((RangeConfigParam)param_ref_4).ValueType == BaseConfigParam.eValueType.OutOfRange)
                            {
                                if (panelParent != null)
                                {
                                    panelParent.HandleInvalidValue(true);
                                }
                                return;
                            }
                        }
                        if (param_ref_4.GetParamType() == BaseConfigParam.ParamType.ListConfigParam)
                        {
                            if (((ListConfigParam)param_ref_4).ValueType == BaseConfigParam.eValueType.Invalid || ((ListConfigParam)param_ref_4).ValueType == BaseConfigParam.eValueType.OutOfRange)
                            {
                                if (panelParent != null)
                                {
                                    panelParent.HandleInvalidValue(true);
                                }
                                return;
                            }
                        }
                    }
                }
                // The same check for udGroupBox0_wca_ProbeEndPulse_Buffer.
                param_index = this.udGroupBox0_wca_ProbeEndPulse_Buffer.getIndex();
                if (param_index >= 0 && param_index < vFieldProp.Count)
                {
                    param = (McFieldProp)vFieldProp[param_index];
                }
                if (param != null)
                {
                    BaseConfigParam param_ref_5;
                    param_ref_5 = (BaseConfigParam)(object)window_parent.retrieveFieldFirstLevel(param.sAppClassName, param.sAppClassFieldName);
                    if (param_ref_5 != null)
                    {
                        if (param_ref_5.GetParamType() == BaseConfigParam.ParamType.RangeConfigParam)
                        {
                            if (((RangeConfigParam)param_ref_5).ValueType == BaseConfigParam.eValueType.Invalid || ((RangeConfigParam)param_ref_5).ValueType == BaseConfigParam.eValueType.OutOfRange)
                            {
                                if (panelParent != null)
                                {
                                    panelParent.HandleInvalidValue(true);
                                }
                                return;
                            }
                        }
                        if (param_ref_5.GetParamType() == BaseConfigParam.ParamType.ListConfigParam)
                        {
                            if (((ListConfigParam)param_ref_5).ValueType == BaseConfigParam.eValueType.Invalid || ((ListConfigParam)param_ref_5).ValueType == BaseConfigParam.eValueType.OutOfRange)
                            {
                                if (panelParent != null)
                                {
                                    panelParent.HandleInvalidValue(true);
                                }
                                return;
                            }
                        }
                    }
                }
                // The last check, for udGroupBox0_wca_SP_ProbeCoating. A failure here still
                // returns before the false report below.
                param_index = this.udGroupBox0_wca_SP_ProbeCoating.getIndex();
                if (param_index >= 0 && param_index < vFieldProp.Count)
                {
                    param = (McFieldProp)vFieldProp[param_index];
                }
                if (param != null)
                {
                    BaseConfigParam param_ref_6;
                    param_ref_6 = (BaseConfigParam)(object)window_parent.retrieveFieldFirstLevel(param.sAppClassName, param.sAppClassFieldName);
                    if (param_ref_6 != null)
                    {
                        if (param_ref_6.GetParamType() == BaseConfigParam.ParamType.RangeConfigParam)
                        {
                            if (((RangeConfigParam)param_ref_6).ValueType == BaseConfigParam.eValueType.Invalid || ((RangeConfigParam)param_ref_6).ValueType == BaseConfigParam.eValueType.OutOfRange)
                            {
                                if (panelParent != null)
                                {
                                    panelParent.HandleInvalidValue(true);
                                }
                                return;
                            }
                        }
                        if (param_ref_6.GetParamType() == BaseConfigParam.ParamType.ListConfigParam)
                        {
                            if (((ListConfigParam)param_ref_6).ValueType == BaseConfigParam.eValueType.Invalid || ((ListConfigParam)param_ref_6).ValueType == BaseConfigParam.eValueType.OutOfRange)
                            {
                                if (panelParent != null)
                                {
                                    panelParent.HandleInvalidValue(true);
                                }
                                return;
                            }
                        }
                    }
                }
                // Reached only when no block returned early, so every checked range or list
                // parameter had a ValueType other than Invalid or OutOfRange.
                if (panelParent != null)
                {
                    panelParent.HandleInvalidValue(false);
                }
            }
        }

        /// <summary>
        /// Runs the parent window's visibility step for each of the seven controls, in the same
        /// order as DetectInvalidParams. For a labelled control whose slot in visual_prop reads Min
        /// or Max, it then moves and resizes that control's label.
        /// </summary>
        public override void setVisualProp()
        {
            // One slot per control, indexed by idx: 0 udGroupBox0_wca_SP_ProbeType, 1 its _Buffer,
            // 2 udGroupBox0_wca_CounterWeightType, 3 its _Buffer, 4 udGroupBox0_wca_ProbeEndPulse,
            // 5 its _Buffer, 6 udGroupBox0_wca_SP_ProbeCoating. Every slot is built as an empty
            // string, so in this method the Min and Max tests below do not match.
            String[] visual_prop = new String [7]{ "", "", "", "", "", "", ""};
            int idx = 0;
            // The cast through object means a parent that is not a gu_window throws
            // InvalidCastException here, before any visibility is set.
            gu_window window_parent = (gu_window)(object)getWindowParent();
            // Passes the field control together with its udGroupBox0_st_ label, so the window
            // receives both in one call.
            window_parent.setVisibility(this, this.udGroupBox0_wca_SP_ProbeType, this.udGroupBox0_st_wca_SP_ProbeType);
            // In C#, == on strings compares their values. A slot holding exactly Min or Max would
            // match; the empty slot 0 leaves the label's Left and Width as they are.
            if (visual_prop[idx] == "Min" || visual_prop[idx] == "Max")
            {
                // Moves the label to Left 38 and sets Width to 100. Both values are fixed, so
                // every Min or Max label gets the same position and size.
                this.udGroupBox0_st_wca_SP_ProbeType.Left = 38;
                this.udGroupBox0_st_wca_SP_ProbeType.Width = 100;
            }
            // idx must advance after every control, with or without a label, so each slot number
            // stays matched to its control.
            idx++;
            // Buffer controls are passed with a null typed as gu_text for the label argument.
            // Their slots (1, 3 and 5) are never tested for Min or Max.
            window_parent.setVisibility(this, this.udGroupBox0_wca_SP_ProbeType_Buffer, (gu_text)null);
            idx++;
            window_parent.setVisibility(this, this.udGroupBox0_wca_CounterWeightType, this.udGroupBox0_st_wca_CounterWeightType);
            // Slot 2 belongs to udGroupBox0_wca_CounterWeightType because slots 0 and 1 were
            // consumed by the probe type control and its buffer.
            if (visual_prop[idx] == "Min" || visual_prop[idx] == "Max")
            {
                this.udGroupBox0_st_wca_CounterWeightType.Left = 38;
                this.udGroupBox0_st_wca_CounterWeightType.Width = 100;
            }
            idx++;
            window_parent.setVisibility(this, this.udGroupBox0_wca_CounterWeightType_Buffer, (gu_text)null);
            idx++;
            window_parent.setVisibility(this, this.udGroupBox0_wca_ProbeEndPulse, this.udGroupBox0_st_wca_ProbeEndPulse);
            // Slot 4, after the counterweight pair used slots 2 and 3.
            if (visual_prop[idx] == "Min" || visual_prop[idx] == "Max")
            {
                this.udGroupBox0_st_wca_ProbeEndPulse.Left = 38;
                this.udGroupBox0_st_wca_ProbeEndPulse.Width = 100;
            }
            idx++;
            window_parent.setVisibility(this, this.udGroupBox0_wca_ProbeEndPulse_Buffer, (gu_text)null);
            idx++;
            window_parent.setVisibility(this, this.udGroupBox0_wca_SP_ProbeCoating, this.udGroupBox0_st_wca_SP_ProbeCoating);
            // Slot 6, the last entry in the seven-slot array.
            if (visual_prop[idx] == "Min" || visual_prop[idx] == "Max")
            {
                this.udGroupBox0_st_wca_SP_ProbeCoating.Left = 38;
                this.udGroupBox0_st_wca_SP_ProbeCoating.Width = 100;
            }
            // Leaves idx at 7, equal to the array length. No slot is read after this, so no index
            // goes out of range.
            idx++;
        }
    }
}
