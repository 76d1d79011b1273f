/*
 * Checks the six snapshot start and end fields of this panel for parameter values marked Invalid
 * or OutOfRange, and lays out the labels of the same six fields. DetectInvalidParams walks the
 * fields in a fixed order. For each one it maps the field control to an entry of vFieldProp
 * through its index and asks the parent window for the bound configuration parameter by
 * application class and field name. It sends panelParent.HandleInvalidValue(true) for the first
 * bad value, or HandleInvalidValue(false) when the scan finishes. setVisualProp has the parent
 * window set each field's visibility together with its label, then moves and widens the labels of
 * the from and to fields; both methods handle the six controls in the same order.
 */
using System;
using System.Windows.Forms;
using com.obdavio.dtmgen.csguilib;
using com.obdavio.dtmgen.DTMOm;


namespace SELTEVAN
{
    public partial class ctrl_Snapshot_StartEnd : UdBase
    {
        /// <summary>
        /// Sends at most one report per call: the first field whose parameter is Invalid or
        /// OutOfRange stops the scan with true, and only a scan that reaches the end sends false.
        /// The report is just a bool and names no field, so the order of the six blocks only
        /// decides how many lookups run before a stop.
        /// </summary>
        public void DetectInvalidParams()
        {
            // When this panel is not a wizard child, nothing is checked and panelParent gets no
            // call at all, not even the false report.
            if (_IsWizardChild == true)
            {
                // Declared once and reassigned by each of the six blocks whose index falls in
                // range.
                McFieldProp v_McFieldProp0 = null;
                int v_fieldPropIdx = -1;

                // getIndex gives the position of this control's field description in vFieldProp;
                // the five blocks below repeat this lookup for the other fields.
                v_fieldPropIdx = udGroupBox0_wca_SnapshotStart.getIndex();

                // The bounds test stops a negative or too large index from throwing. With
                // vFieldProp.Count of 6, for example, an index of -1 or 6 skips the cast, while 0
                // through 5 are read.
                if (v_fieldPropIdx >= 0 && v_fieldPropIdx < vFieldProp.Count)
                {
                    v_McFieldProp0 = (McFieldProp)vFieldProp[v_fieldPropIdx];
                }

                // Without a field description there is nothing to resolve, so the block falls
                // through to the next field.
                if (v_McFieldProp0 != null)
                {
                    // The parent window resolves the parameter object from the class name and
                    // field name stored in the McFieldProp; a null result lets the scan move on to
                    // the next field.
                    BaseConfigParam v_params = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(v_McFieldProp0.sAppClassName, v_McFieldProp0.sAppClassFieldName);

                    if (v_params != null)
                    {
                        // Only range and list parameters are tested; a parameter of any other type
                        // counts as passing here.
                        if (v_params.GetParamType() == BaseVar.ParamType.RangeConfigParam)
                        {
                            // Invalid and OutOfRange both count as a bad value; any other
                            // ValueType lets the scan continue.
                            if (((RangeConfigParam)v_params).ValueType == BaseConfigParam.eValueType.Invalid ||
                                ((RangeConfigParam)v_params).ValueType == BaseConfigParam.eValueType.OutOfRange)
                            {
                                // With no panelParent the bad value is still found and the scan
                                // still stops, but no report is sent.
                                if (panelParent != null)
                                {
                                    panelParent.HandleInvalidValue(true);
                                }

                                // Returning here skips the remaining fields and the final false
                                // report, so a call that finds a bad value never also reports
                                // false.
                                return;
                            }
                        }
                        else if (v_params.GetParamType() == BaseVar.ParamType.ListConfigParam)
                        {
                            // Same test as the range branch, with the cast to ListConfigParam
                            // instead of RangeConfigParam.
                            if (((ListConfigParam)v_params).ValueType == BaseConfigParam.eValueType.Invalid ||
                                ((ListConfigParam)v_params).ValueType == BaseConfigParam.eValueType.OutOfRange)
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

                // Second field, udGroupBox0_wca_SnapshotStart_from, checked with the same lookup
                // and the same two tests.
                v_fieldPropIdx = udGroupBox0_wca_SnapshotStart_from.getIndex();

                if (v_fieldPropIdx >= 0 && v_fieldPropIdx < vFieldProp.Count)
                {
                    v_McFieldProp0 = (McFieldProp)vFieldProp[v_fieldPropIdx];
                }

                if (v_McFieldProp0 != null)
                {
                    BaseConfigParam v_params = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(v_McFieldProp0.sAppClassName, v_McFieldProp0.sAppClassFieldName);

                    if (v_params != null)
                    {
                        if (v_params.GetParamType() == BaseVar.ParamType.RangeConfigParam)
                        {
                            if (((RangeConfigParam)v_params).ValueType == BaseConfigParam.eValueType.Invalid ||
                                ((RangeConfigParam)v_params).ValueType == BaseConfigParam.eValueType.OutOfRange)
                            {
                                if (panelParent != null)
                                {
                                    panelParent.HandleInvalidValue(true);
                                }

                                return;
                            }
                        }
                        else if (v_params.GetParamType() == BaseVar.ParamType.ListConfigParam)
                        {
                            if (((ListConfigParam)v_params).ValueType == BaseConfigParam.eValueType.Invalid ||
                                ((ListConfigParam)v_params).ValueType == BaseConfigParam.eValueType.OutOfRange)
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

                // Third field, udGroupBox0_wca_SnapshotStart_to; it is reached only if both start
                // fields above passed.
                v_fieldPropIdx = udGroupBox0_wca_SnapshotStart_to.getIndex();

                if (v_fieldPropIdx >= 0 && v_fieldPropIdx < vFieldProp.Count)
                {
                    v_McFieldProp0 = (McFieldProp)vFieldProp[v_fieldPropIdx];
                }

                if (v_McFieldProp0 != null)
                {
                    BaseConfigParam v_params = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(v_McFieldProp0.sAppClassName, v_McFieldProp0.sAppClassFieldName);

                    if (v_params != null)
                    {
                        if (v_params.GetParamType() == BaseVar.ParamType.RangeConfigParam)
                        {
                            if (((RangeConfigParam)v_params).ValueType == BaseConfigParam.eValueType.Invalid ||
                                ((RangeConfigParam)v_params).ValueType == BaseConfigParam.eValueType.OutOfRange)
                            {
                                if (panelParent != null)
                                {
                                    panelParent.HandleInvalidValue(true);
                                }

                                return;
                            }
                        }
                        else if (v_params.GetParamType() == BaseVar.ParamType.ListConfigParam)
                        {
                            if (((ListConfigParam)v_params).ValueType == BaseConfigParam.eValueType.Invalid ||
                                ((ListConfigParam)v_params).ValueType == BaseConfigParam.eValueType.OutOfRange)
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

                // Fourth field, udGroupBox0_wca_SnapshotEnd, checked the same way as the start
                // field.
                v_fieldPropIdx = udGroupBox0_wca_SnapshotEnd.getIndex();

                if (v_fieldPropIdx >= 0 && v_fieldPropIdx < vFieldProp.Count)
                {
                    v_McFieldProp0 = (McFieldProp)vFieldProp[v_fieldPropIdx];
                }

                if (v_McFieldProp0 != null)
                {
                    BaseConfigParam v_params = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(v_McFieldProp0.sAppClassName, v_McFieldProp0.sAppClassFieldName);

                    if (v_params != null)
                    {
                        if (v_params.GetParamType() == BaseVar.ParamType.RangeConfigParam)
                        {
                            if (((RangeConfigParam)v_params).ValueType == BaseConfigParam.eValueType.Invalid ||
                                ((RangeConfigParam)v_params).ValueType == BaseConfigParam.eValueType.OutOfRange)
                            {
                                if (panelParent != null)
                                {
                                    panelParent.HandleInvalidValue(true);
                                }

                                return;
                            }
                        }
                        else if (v_params.GetParamType() == BaseVar.ParamType.ListConfigParam)
                        {
                            if (((ListConfigParam)v_params).ValueType == BaseConfigParam.eValueType.Invalid ||
                                ((ListConfigParam)v_params).ValueType == BaseConfigParam.eValueType.OutOfRange)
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

                // Fifth field, udGroupBox0_wca_SnapshotEnd_from.
                v_fieldPropIdx = udGroupBox0_wca_SnapshotEnd_from.getIndex();

                if (v_fieldPropIdx >= 0 && v_fieldPropIdx < vFieldProp.Count)
                {
                    v_McFieldProp0 = (McFieldProp)vFieldProp[v_fieldPropIdx];
                }

                if (v_McFieldProp0 != null)
                {
                    BaseConfigParam v_params = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(v_McFieldProp0.sAppClassName, v_McFieldProp0.sAppClassFieldName);

                    if (v_params != null)
                    {
                        if (v_params.GetParamType() == BaseVar.ParamType.RangeConfigParam)
                        {
                            if (((RangeConfigParam)v_params).ValueType == BaseConfigParam.eValueType.Invalid ||
                                ((RangeConfigParam)v_params).ValueType == BaseConfigParam.eValueType.OutOfRange)
                            {
                                if (panelParent != null)
                                {
                                    panelParent.HandleInvalidValue(true);
                                }

                                return;
                            }
                        }
                        else if (v_params.GetParamType() == BaseVar.ParamType.ListConfigParam)
                        {
                            if (((ListConfigParam)v_params).ValueType == BaseConfigParam.eValueType.Invalid ||
                                ((ListConfigParam)v_params).ValueType == BaseConfigParam.eValueType.OutOfRange)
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

                // Sixth and last field, udGroupBox0_wca_SnapshotEnd_to; passing here leads to the
                // false report below.
                v_fieldPropIdx = udGroupBox0_wca_SnapshotEnd_to.getIndex();

                if (v_fieldPropIdx >= 0 && v_fieldPropIdx < vFieldProp.Count)
                {
                    v_McFieldProp0 = (McFieldProp)vFieldProp[v_fieldPropIdx];
                }

                if (v_McFieldProp0 != null)
                {
                    BaseConfigParam v_params = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(v_McFieldProp0.sAppClassName, v_McFieldProp0.sAppClassFieldName);

                    if (v_params != null)
                    {
                        if (v_params.GetParamType() == BaseVar.ParamType.RangeConfigParam)
                        {
                            if (((RangeConfigParam)v_params).ValueType == BaseConfigParam.eValueType.Invalid ||
                                ((RangeConfigParam)v_params).ValueType == BaseConfigParam.eValueType.OutOfRange)
                            {
                                if (panelParent != null)
                                {
                                    panelParent.HandleInvalidValue(true);
                                }

                                return;
                            }
                        }
                        else if (v_params.GetParamType() == BaseVar.ParamType.ListConfigParam)
                        {
                            if (((ListConfigParam)v_params).ValueType == BaseConfigParam.eValueType.Invalid ||
                                ((ListConfigParam)v_params).ValueType == BaseConfigParam.eValueType.OutOfRange)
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

                // Reached only when none of the six blocks returned early. False therefore means
                // every field that could be resolved passed, and fields whose index or parameter
                // lookup failed count as passing too.
                if (panelParent != null)
                {
                    panelParent.HandleInvalidValue(false);
                }
            }
        }

        /// <summary>
        /// Hands each of the six fields to the parent window's setVisibility along with its st_
        /// label. The string array then picks which labels are moved, entry k belonging to the k-th
        /// field in call order.
        /// </summary>
        public override void setVisualProp()
        {
            // Entries line up with the six fields in call order. The empty strings at 0 and 3
            // leave the SnapshotStart and SnapshotEnd labels alone. "Min" or "Max" at 1, 2, 4 and
            // 5 marks the from and to labels to be repositioned.
            string[] s = { "", "Min", "Max", "", "Min", "Max" };
            int idx = 0;

            // Visibility is set before the label geometry, and the geometry below is applied
            // whatever visibility results.
            getWindowParent().setVisibility(this, udGroupBox0_wca_SnapshotStart, udGroupBox0_st_wca_SnapshotStart);

            // idx is 0 and s[0] is empty, so this label keeps the position and width it already
            // has.
            if (s[idx] == "Min" || s[idx] == "Max")
            {
                udGroupBox0_st_wca_SnapshotStart.Left = 38;
                udGroupBox0_st_wca_SnapshotStart.Width = 100;
            }

            // idx has to advance after each field so the next test reads that field's entry; a
            // missed increment would shift every later label onto the wrong entry.
            idx++;

            getWindowParent().setVisibility(this, udGroupBox0_wca_SnapshotStart_from, udGroupBox0_st_wca_SnapshotStart_from);

            // idx is 1 and s[1] is "Min", so this label moves to Left 38 with Width 100.
            if (s[idx] == "Min" || s[idx] == "Max")
            {
                udGroupBox0_st_wca_SnapshotStart_from.Left = 38;
                udGroupBox0_st_wca_SnapshotStart_from.Width = 100;
            }

            idx++;

            getWindowParent().setVisibility(this, udGroupBox0_wca_SnapshotStart_to, udGroupBox0_st_wca_SnapshotStart_to);

            // idx is 2 and s[2] is "Max", so this label gets the same Left 38 and Width 100.
            if (s[idx] == "Min" || s[idx] == "Max")
            {
                udGroupBox0_st_wca_SnapshotStart_to.Left = 38;
                udGroupBox0_st_wca_SnapshotStart_to.Width = 100;
            }

            idx++;

            getWindowParent().setVisibility(this, udGroupBox0_wca_SnapshotEnd, udGroupBox0_st_wca_SnapshotEnd);

            // idx is 3 and s[3] is empty, so the SnapshotEnd label is left as it is, like the
            // SnapshotStart one.
            if (s[idx] == "Min" || s[idx] == "Max")
            {
                udGroupBox0_st_wca_SnapshotEnd.Left = 38;
                udGroupBox0_st_wca_SnapshotEnd.Width = 100;
            }

            idx++;

            getWindowParent().setVisibility(this, udGroupBox0_wca_SnapshotEnd_from, udGroupBox0_st_wca_SnapshotEnd_from);

            // idx is 4 and s[4] is "Min", so this label moves to Left 38 with Width 100.
            if (s[idx] == "Min" || s[idx] == "Max")
            {
                udGroupBox0_st_wca_SnapshotEnd_from.Left = 38;
                udGroupBox0_st_wca_SnapshotEnd_from.Width = 100;
            }

            idx++;

            getWindowParent().setVisibility(this, udGroupBox0_wca_SnapshotEnd_to, udGroupBox0_st_wca_SnapshotEnd_to);

            // idx is 5 and s[5] is "Max", the last entry, so this label gets the same Left 38 and
            // Width 100.
            if (s[idx] == "Min" || s[idx] == "Max")
            {
                udGroupBox0_st_wca_SnapshotEnd_to.Left = 38;
                udGroupBox0_st_wca_SnapshotEnd_to.Width = 100;
            }

            idx++;
        }
    }
}
