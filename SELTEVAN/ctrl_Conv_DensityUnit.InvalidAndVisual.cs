/*
 * Implements two members of the density-unit conversion control that handle the same six input
 * controls in a fixed order. DetectInvalidParams maps each control to a field descriptor in
 * vFieldProp. It looks up the matching configuration parameter through the parent window by
 * application class name and field name. It stops at the first range or list parameter whose value
 * is Invalid or OutOfRange and calls panelParent.HandleInvalidValue(true), and it reports false
 * only when none is found. setVisualProp asks the parent window to set each control's visibility,
 * then moves the static labels whose entry in a six-slot caption table is Min or Max.
 */
using System;
using System.Windows.Forms;

using System.Windows.Forms.VisualStyles;
using com.obdavio.dtmgen;
using com.obdavio.dtmgen.csguilib;

namespace SELTEVAN
{
	public partial class ctrl_Conv_DensityUnit : com.obdavio.dtmgen.csguilib.UdBase
	{
        /// <summary>
        /// Reports to panelParent whether any of the six controls is bound to a parameter in a bad
        /// state. At most one HandleInvalidValue call happens per run: true at the first bad
        /// parameter, or false after all six pass.
        /// </summary>
        public void DetectInvalidParams()
        {
            // Outside wizard mode nothing is checked and panelParent gets no call at all, not even
            // false, so whatever flag it held before stays as it was.
            if (_IsWizardChild)
            {
                // oField is declared once and shared by all six blocks below. iACBIndex is
                // likewise reused for each control's lookup position.
                com.obdavio.dtmgen.csguilib.McFieldProp oField = null;
                int iACBIndex = -1;
                // getIndex gives the position of this control's descriptor in vFieldProp. Any
                // value below zero or at or past Count leaves the block without a fresh
                // descriptor, and the bounds test keeps the indexer from being called with such a
                // position.
                iACBIndex = udGroupBox0_wca_Conv_DensityValueLabel.getIndex();
                if (iACBIndex >= 0 && iACBIndex < vFieldProp.Count)
                    oField = (com.obdavio.dtmgen.csguilib.McFieldProp)vFieldProp[iACBIndex];
                if (oField != null)
                {
                    // The parent window must be a WinBase or the cast throws InvalidCastException.
                    // A null lookup result casts to null and is skipped below, but a non-null
                    // object that is not a BaseConfigParam throws instead.
                    com.obdavio.dtmgen.DTMOm.BaseConfigParam Param = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(oField.sAppClassName, oField.sAppClassFieldName);
                    if (Param != null)
                    {
                        // Only range and list parameters are judged; any other parameter type
                        // falls through both branches and counts as acceptable.
                        if (Param.GetParamType() == com.obdavio.dtmgen.DTMOm.BaseVar.ParamType.RangeConfigParam)
                        {
                            // Both Invalid and OutOfRange count as bad, and every other ValueType
                            // passes. For example, a range parameter reporting OutOfRange flags
                            // the panel with true and ends the method here.
                            if (((com.obdavio.dtmgen.DTMOm.RangeConfigParam)Param).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.Invalid || ((com.obdavio.dtmgen.DTMOm.RangeConfigParam)Param).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.OutOfRange)
                            {
                                // Without a panelParent the bad value is found but reported
                                // nowhere; the method still returns at once.
                                if (panelParent != null)
                                    panelParent.HandleInvalidValue(true);
                                // Returning here skips the remaining controls and the closing
                                // HandleInvalidValue(false). Since the outcome is a single flag,
                                // block order only decides which parameters get looked up before
                                // the first hit.
                                return;
                            }
                        }
                        else if (Param.GetParamType() == com.obdavio.dtmgen.DTMOm.BaseVar.ParamType.ListConfigParam)
                        {
                            // Same Invalid or OutOfRange test as the range branch, applied through
                            // the list parameter type.
                            if (((com.obdavio.dtmgen.DTMOm.ListConfigParam)Param).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.Invalid || ((com.obdavio.dtmgen.DTMOm.ListConfigParam)Param).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.OutOfRange)
                            {
                                if (panelParent != null)
                                    panelParent.HandleInvalidValue(true);
                                return;
                            }
                        }
                    }
                }
                // Second control, checked exactly as the first: lookup, type test, then an early
                // return on a bad value.
                iACBIndex = udGroupBox0_wca_UseDensity.getIndex();
                if (iACBIndex >= 0 && iACBIndex < vFieldProp.Count)
                    oField = (com.obdavio.dtmgen.csguilib.McFieldProp)vFieldProp[iACBIndex];
                if (oField != null)
                {
                    com.obdavio.dtmgen.DTMOm.BaseConfigParam Param = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(oField.sAppClassName, oField.sAppClassFieldName);
                    if (Param != null)
                    {
                        if (Param.GetParamType() == com.obdavio.dtmgen.DTMOm.BaseVar.ParamType.RangeConfigParam)
                        {
                            if (((com.obdavio.dtmgen.DTMOm.RangeConfigParam)Param).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.Invalid || ((com.obdavio.dtmgen.DTMOm.RangeConfigParam)Param).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.OutOfRange)
                            {
                                if (panelParent != null)
                                    panelParent.HandleInvalidValue(true);
                                return;
                            }
                        }
                        else if (Param.GetParamType() == com.obdavio.dtmgen.DTMOm.BaseVar.ParamType.ListConfigParam)
                        {
                            if (((com.obdavio.dtmgen.DTMOm.ListConfigParam)Param).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.Invalid || ((com.obdavio.dtmgen.DTMOm.ListConfigParam)Param).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.OutOfRange)
                            {
                                if (panelParent != null)
                                    panelParent.HandleInvalidValue(true);
                                return;
                            }
                        }
                    }
                }
                // Third control; this one has no companion label in setVisualProp, but its
                // parameter is validated the same way.
                iACBIndex = udGroupBox0_wca_Conv_BufferControl.getIndex();
                if (iACBIndex >= 0 && iACBIndex < vFieldProp.Count)
                    oField = (com.obdavio.dtmgen.csguilib.McFieldProp)vFieldProp[iACBIndex];
                if (oField != null)
                {
                    com.obdavio.dtmgen.DTMOm.BaseConfigParam Param = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(oField.sAppClassName, oField.sAppClassFieldName);
                    if (Param != null)
                    {
                        if (Param.GetParamType() == com.obdavio.dtmgen.DTMOm.BaseVar.ParamType.RangeConfigParam)
                        {
                            if (((com.obdavio.dtmgen.DTMOm.RangeConfigParam)Param).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.Invalid || ((com.obdavio.dtmgen.DTMOm.RangeConfigParam)Param).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.OutOfRange)
                            {
                                if (panelParent != null)
                                    panelParent.HandleInvalidValue(true);
                                return;
                            }
                        }
                        else if (Param.GetParamType() == com.obdavio.dtmgen.DTMOm.BaseVar.ParamType.ListConfigParam)
                        {
                            if (((com.obdavio.dtmgen.DTMOm.ListConfigParam)Param).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.Invalid || ((com.obdavio.dtmgen.DTMOm.ListConfigParam)Param).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.OutOfRange)
                            {
                                if (panelParent != null)
                                    panelParent.HandleInvalidValue(true);
                                return;
                            }
                        }
                    }
                }
                // Fourth control, same lookup and the same two-state test as the earlier blocks.
                iACBIndex = udGroupBox0_wca_Density.getIndex();
                if (iACBIndex >= 0 && iACBIndex < vFieldProp.Count)
                    oField = (com.obdavio.dtmgen.csguilib.McFieldProp)vFieldProp[iACBIndex];
                if (oField != null)
                {
                    com.obdavio.dtmgen.DTMOm.BaseConfigParam Param = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(oField.sAppClassName, oField.sAppClassFieldName);
                    if (Param != null)
                    {
                        if (Param.GetParamType() == com.obdavio.dtmgen.DTMOm.BaseVar.ParamType.RangeConfigParam)
                        {
                            if (((com.obdavio.dtmgen.DTMOm.RangeConfigParam)Param).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.Invalid || ((com.obdavio.dtmgen.DTMOm.RangeConfigParam)Param).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.OutOfRange)
                            {
                                if (panelParent != null)
                                    panelParent.HandleInvalidValue(true);
                                return;
                            }
                        }
                        else if (Param.GetParamType() == com.obdavio.dtmgen.DTMOm.BaseVar.ParamType.ListConfigParam)
                        {
                            if (((com.obdavio.dtmgen.DTMOm.ListConfigParam)Param).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.Invalid || ((com.obdavio.dtmgen.DTMOm.ListConfigParam)Param).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.OutOfRange)
                            {
                                if (panelParent != null)
                                    panelParent.HandleInvalidValue(true);
                                return;
                            }
                        }
                    }
                }
                // Fifth control. Its label is the first one setVisualProp shifts, because its
                // caption entry is Min.
                iACBIndex = udGroupBox0_wca_Conv_DensityFrom.getIndex();
                if (iACBIndex >= 0 && iACBIndex < vFieldProp.Count)
                    oField = (com.obdavio.dtmgen.csguilib.McFieldProp)vFieldProp[iACBIndex];
                if (oField != null)
                {
                    com.obdavio.dtmgen.DTMOm.BaseConfigParam Param = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(oField.sAppClassName, oField.sAppClassFieldName);
                    if (Param != null)
                    {
                        if (Param.GetParamType() == com.obdavio.dtmgen.DTMOm.BaseVar.ParamType.RangeConfigParam)
                        {
                            if (((com.obdavio.dtmgen.DTMOm.RangeConfigParam)Param).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.Invalid || ((com.obdavio.dtmgen.DTMOm.RangeConfigParam)Param).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.OutOfRange)
                            {
                                if (panelParent != null)
                                    panelParent.HandleInvalidValue(true);
                                return;
                            }
                        }
                        else if (Param.GetParamType() == com.obdavio.dtmgen.DTMOm.BaseVar.ParamType.ListConfigParam)
                        {
                            if (((com.obdavio.dtmgen.DTMOm.ListConfigParam)Param).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.Invalid || ((com.obdavio.dtmgen.DTMOm.ListConfigParam)Param).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.OutOfRange)
                            {
                                if (panelParent != null)
                                    panelParent.HandleInvalidValue(true);
                                return;
                            }
                        }
                    }
                }
                // Sixth and last control; passing here leads straight to clearing the flag.
                iACBIndex = udGroupBox0_wca_Conv_DensityTo.getIndex();
                if (iACBIndex >= 0 && iACBIndex < vFieldProp.Count)
                    oField = (com.obdavio.dtmgen.csguilib.McFieldProp)vFieldProp[iACBIndex];
                if (oField != null)
                {
                    com.obdavio.dtmgen.DTMOm.BaseConfigParam Param = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(oField.sAppClassName, oField.sAppClassFieldName);
                    if (Param != null)
                    {
                        if (Param.GetParamType() == com.obdavio.dtmgen.DTMOm.BaseVar.ParamType.RangeConfigParam)
                        {
                            if (((com.obdavio.dtmgen.DTMOm.RangeConfigParam)Param).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.Invalid || ((com.obdavio.dtmgen.DTMOm.RangeConfigParam)Param).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.OutOfRange)
                            {
                                if (panelParent != null)
                                    panelParent.HandleInvalidValue(true);
                                return;
                            }
                        }
                        else if (Param.GetParamType() == com.obdavio.dtmgen.DTMOm.BaseVar.ParamType.ListConfigParam)
                        {
                            if (((com.obdavio.dtmgen.DTMOm.ListConfigParam)Param).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.Invalid || ((com.obdavio.dtmgen.DTMOm.ListConfigParam)Param).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.OutOfRange)
                            {
                                if (panelParent != null)
                                    panelParent.HandleInvalidValue(true);
                                return;
                            }
                        }
                    }
                }
                // Reached only when no checked parameter was Invalid or OutOfRange, including the
                // case where vFieldProp is empty and every block was skipped. It tells the panel
                // the invalid state is cleared.
                if (panelParent != null)
                    panelParent.HandleInvalidValue(false);
            }
        }

        /// <summary>
        /// Walks the six controls in the same order as DetectInvalidParams. The parent window must
        /// be a gu_window or each cast throws InvalidCastException.
        /// </summary>
        public override void setVisualProp()
        {
            // Holds one entry per control, in call order. An entry is read only for controls that
            // have a static label; entry 0 and entry 2 are never tested.
            string[] captionDetailParams = new string[] { "GL_DensityValue_Label", "", "", "", "Min", "Max" };
            // Must advance exactly once per control, even for controls with no caption test, so
            // each control lines up with its own entry in captionDetailParams. Adding or removing
            // a control means changing the array and the increments together.
            int idxForVisible = 0;

            ((com.obdavio.dtmgen.csguilib.gu_window)getWindowParent()).setVisibility(this, udGroupBox0_wca_Conv_DensityValueLabel);
            // The first control has no label and no caption test, but the counter still moves to 1
            // so the next control reads its own entry.
            idxForVisible++; //GL_DensityValue_Label
            ((com.obdavio.dtmgen.csguilib.gu_window)getWindowParent()).setVisibility(this, udGroupBox0_wca_UseDensity, udGroupBox0_st_wca_UseDensity);
            // Entry 1 is an empty string, so this test is false and the UseDensity label keeps its
            // designer position.
            if (captionDetailParams[idxForVisible] == "Min" || captionDetailParams[idxForVisible] == "Max")
            {
                // Fixed pixel values applied to any label whose caption entry is Min or Max, the
                // same for every such label.
                udGroupBox0_st_wca_UseDensity.Left = 38;
                udGroupBox0_st_wca_UseDensity.Width = 100;
            }
            idxForVisible++;
            ((com.obdavio.dtmgen.csguilib.gu_window)getWindowParent()).setVisibility(this, udGroupBox0_wca_Conv_BufferControl);
            // The buffer control gets no label and no caption test; the counter moves from 2 to 3
            // regardless.
            idxForVisible++;
            ((com.obdavio.dtmgen.csguilib.gu_window)getWindowParent()).setVisibility(this, udGroupBox0_wca_Density, udGroupBox0_st_wca_Density);
            // Entry 3 is empty, so the Density label is not moved.
            if (captionDetailParams[idxForVisible] == "Min" || captionDetailParams[idxForVisible] == "Max")
            {
                udGroupBox0_st_wca_Density.Left = 38;
                udGroupBox0_st_wca_Density.Width = 100;
            }
            idxForVisible++;
            ((com.obdavio.dtmgen.csguilib.gu_window)getWindowParent()).setVisibility(this, udGroupBox0_wca_Conv_DensityFrom, udGroupBox0_st_wca_Conv_DensityFrom);
            // Entry 4 is Min, so this test is true and the DensityFrom label is placed at Left 38
            // with Width 100.
            if (captionDetailParams[idxForVisible] == "Min" || captionDetailParams[idxForVisible] == "Max")
            {
                udGroupBox0_st_wca_Conv_DensityFrom.Left = 38;
                udGroupBox0_st_wca_Conv_DensityFrom.Width = 100;
            }
            idxForVisible++;
            ((com.obdavio.dtmgen.csguilib.gu_window)getWindowParent()).setVisibility(this, udGroupBox0_wca_Conv_DensityTo, udGroupBox0_st_wca_Conv_DensityTo);
            // Entry 5 is Max, so the DensityTo label is moved to the same position and width as
            // the DensityFrom label.
            if (captionDetailParams[idxForVisible] == "Min" || captionDetailParams[idxForVisible] == "Max")
            {
                udGroupBox0_st_wca_Conv_DensityTo.Left = 38;
                udGroupBox0_st_wca_Conv_DensityTo.Width = 100;
            }
            // Leaves the counter at 6, equal to the array length. Any later read at this index
            // throws IndexOutOfRangeException unless captionDetailParams is extended first.
            idxForVisible++;
        }

	}
}
