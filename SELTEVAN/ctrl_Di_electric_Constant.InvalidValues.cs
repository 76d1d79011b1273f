/*
 * Checks the control's seven bound configuration fields for bad values and arranges the visibility
 * and label layout of the same seven controls. DetectInvalidParams walks the fields in a fixed
 * order, from the three Product_Er controls through Product_Buffer to the three Gas_Er controls.
 * For each one it maps the control to its McFieldProp entry in vFieldProp and asks the parent
 * window for the matching DTMOm parameter. The first parameter whose value is Invalid or
 * OutOfRange is reported to panelParent as true. If none is, panelParent is told false.
 * setVisualProp visits the same seven controls in the same order, driven by a parallel label
 * array.
 */
using System;
using System.Windows.Forms;
using System.Security.Permissions;
using com.obdavio.dtmgen.csguilib;
using DTMOm = com.obdavio.dtmgen.DTMOm;


namespace SELTEVAN
{
    public partial class ctrl_Di_electric_Constant : UdBase
    {
/// <summary>
/// Reports to panelParent whether any of the seven fields holds a bad value, sending exactly one
/// HandleInvalidValue call per run and only while this control is a wizard child.
/// </summary>
public void DetectInvalidParams()
        {
            // When _IsWizardChild is false the whole method is skipped, so panelParent gets no
            // call at all, not even HandleInvalidValue(false).
            if (_IsWizardChild)
            {
                // The field entry for the current control. It is assigned only when the index
                // check passes, and each block tests it for null before asking the window for the
                // parameter.
                McFieldProp appClassFieldProp = null;
                int index = -1;
                // getIndex gives the control's position in vFieldProp. The bounds check means a
                // negative index, or one at or past Count, never reaches the indexer. An
                // out-of-range index would otherwise throw.
                index = udGroupBox0_wca_Product_Er.getIndex();
                if (index >= 0 && index < vFieldProp.Count)
                    appClassFieldProp = (McFieldProp)vFieldProp[index];
                if (appClassFieldProp != null)
                {
                    // The parameter is looked up by the entry's application class name and field
                    // name. The parent window must be a WinBase and the result a BaseConfigParam,
                    // otherwise the casts throw InvalidCastException. A null result simply skips
                    // this field.
                    DTMOm.BaseConfigParam baseInfo = (DTMOm.BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(appClassFieldProp.sAppClassName, appClassFieldProp.sAppClassFieldName);
                    if (baseInfo != null)
                    {
                        // Only range and list parameters carry a ValueType that is examined here.
                        // A parameter of any other type passes this field without being reported.
                        if (baseInfo.GetParamType() == DTMOm.BaseVar.ParamType.RangeConfigParam)
                        {
                            // Both Invalid and OutOfRange count as bad. For example, a
                            // RangeConfigParam whose ValueType is OutOfRange stops the scan right
                            // here with a true report.
                            if (((DTMOm.RangeConfigParam)baseInfo).ValueType == DTMOm.BaseConfigParam.eValueType.Invalid || ((DTMOm.RangeConfigParam)baseInfo).ValueType == DTMOm.BaseConfigParam.eValueType.OutOfRange)
                            {
                                // A null panelParent only suppresses the notification. The return
                                // below still runs, so later fields are not checked either way.
                                if (panelParent != null)
                                    panelParent.HandleInvalidValue(true);
                                // Returning on the first bad field means earlier fields in the
                                // walk take priority. If both Product_Er and Gas_Er are invalid,
                                // only one true report is sent, found at Product_Er.
                                return;
                            }

                        }
                        // This is the same test as the range branch, but through the
                        // ListConfigParam cast. The two type checks exclude each other, so at most
                        // one branch applies to a given parameter.
                        if (baseInfo.GetParamType() == DTMOm.BaseVar.ParamType.ListConfigParam)
                        {
                            if (((DTMOm.ListConfigParam)baseInfo).ValueType == DTMOm.BaseConfigParam.eValueType.Invalid || ((DTMOm.ListConfigParam)baseInfo).ValueType == DTMOm.BaseConfigParam.eValueType.OutOfRange)
                            {
                                if (panelParent != null)
                                    panelParent.HandleInvalidValue(true);
                                return;
                            }
                        }
                    }
                }
                // Same check for Product_Er_from. It runs only if Product_Er passed, because any
                // bad value above has already returned.
                index = udGroupBox0_wca_Product_Er_from.getIndex();
                if (index >= 0 && index < vFieldProp.Count)
                    appClassFieldProp = (McFieldProp)vFieldProp[index];
                if (appClassFieldProp != null)
                {
                    DTMOm.BaseConfigParam baseInfo = (DTMOm.BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(appClassFieldProp.sAppClassName, appClassFieldProp.sAppClassFieldName);
                    if (baseInfo != null)
                    {
                        if (baseInfo.GetParamType() == DTMOm.BaseVar.ParamType.RangeConfigParam)
                        {
                            if (((DTMOm.RangeConfigParam)baseInfo).ValueType == DTMOm.BaseConfigParam.eValueType.Invalid || ((DTMOm.RangeConfigParam)baseInfo).ValueType == DTMOm.BaseConfigParam.eValueType.OutOfRange)
                            {
                                if (panelParent != null)
                                    panelParent.HandleInvalidValue(true);
                                return;
                            }

                        }
                        if (baseInfo.GetParamType() == DTMOm.BaseVar.ParamType.ListConfigParam)
                        {
                            if (((DTMOm.ListConfigParam)baseInfo).ValueType == DTMOm.BaseConfigParam.eValueType.Invalid || ((DTMOm.ListConfigParam)baseInfo).ValueType == DTMOm.BaseConfigParam.eValueType.OutOfRange)
                            {
                                if (panelParent != null)
                                    panelParent.HandleInvalidValue(true);
                                return;
                            }
                        }
                    }
                }
                // Same check for Product_Er_to, the third control of the Product_Er group.
                index = udGroupBox0_wca_Product_Er_to.getIndex();
                if (index >= 0 && index < vFieldProp.Count)
                    appClassFieldProp = (McFieldProp)vFieldProp[index];
                if (appClassFieldProp != null)
                {
                    DTMOm.BaseConfigParam baseInfo = (DTMOm.BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(appClassFieldProp.sAppClassName, appClassFieldProp.sAppClassFieldName);
                    if (baseInfo != null)
                    {
                        if (baseInfo.GetParamType() == DTMOm.BaseVar.ParamType.RangeConfigParam)
                        {
                            if (((DTMOm.RangeConfigParam)baseInfo).ValueType == DTMOm.BaseConfigParam.eValueType.Invalid || ((DTMOm.RangeConfigParam)baseInfo).ValueType == DTMOm.BaseConfigParam.eValueType.OutOfRange)
                            {
                                if (panelParent != null)
                                    panelParent.HandleInvalidValue(true);
                                return;
                            }

                        }
                        if (baseInfo.GetParamType() == DTMOm.BaseVar.ParamType.ListConfigParam)
                        {
                            if (((DTMOm.ListConfigParam)baseInfo).ValueType == DTMOm.BaseConfigParam.eValueType.Invalid || ((DTMOm.ListConfigParam)baseInfo).ValueType == DTMOm.BaseConfigParam.eValueType.OutOfRange)
                            {
                                if (panelParent != null)
                                    panelParent.HandleInvalidValue(true);
                                return;
                            }
                        }
                    }
                }
                // Same check for Product_Buffer. It is validated like the others even though
                // setVisualProp gives it no label.
                index = udGroupBox0_wca_Product_Buffer.getIndex();
                if (index >= 0 && index < vFieldProp.Count)
                    appClassFieldProp = (McFieldProp)vFieldProp[index];
                if (appClassFieldProp != null)
                {
                    DTMOm.BaseConfigParam baseInfo = (DTMOm.BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(appClassFieldProp.sAppClassName, appClassFieldProp.sAppClassFieldName);
                    if (baseInfo != null)
                    {
                        if (baseInfo.GetParamType() == DTMOm.BaseVar.ParamType.RangeConfigParam)
                        {
                            if (((DTMOm.RangeConfigParam)baseInfo).ValueType == DTMOm.BaseConfigParam.eValueType.Invalid || ((DTMOm.RangeConfigParam)baseInfo).ValueType == DTMOm.BaseConfigParam.eValueType.OutOfRange)
                            {
                                if (panelParent != null)
                                    panelParent.HandleInvalidValue(true);
                                return;
                            }

                        }
                        if (baseInfo.GetParamType() == DTMOm.BaseVar.ParamType.ListConfigParam)
                        {
                            if (((DTMOm.ListConfigParam)baseInfo).ValueType == DTMOm.BaseConfigParam.eValueType.Invalid || ((DTMOm.ListConfigParam)baseInfo).ValueType == DTMOm.BaseConfigParam.eValueType.OutOfRange)
                            {
                                if (panelParent != null)
                                    panelParent.HandleInvalidValue(true);
                                return;
                            }
                        }
                    }
                }
                // Same check for Gas_Er, the first of the three Gas_Er controls. It follows the
                // same order used in setVisualProp.
                index = udGroupBox0_wca_Gas_Er.getIndex();
                if (index >= 0 && index < vFieldProp.Count)
                    appClassFieldProp = (McFieldProp)vFieldProp[index];
                if (appClassFieldProp != null)
                {
                    DTMOm.BaseConfigParam baseInfo = (DTMOm.BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(appClassFieldProp.sAppClassName, appClassFieldProp.sAppClassFieldName);
                    if (baseInfo != null)
                    {
                        if (baseInfo.GetParamType() == DTMOm.BaseVar.ParamType.RangeConfigParam)
                        {
                            if (((DTMOm.RangeConfigParam)baseInfo).ValueType == DTMOm.BaseConfigParam.eValueType.Invalid || ((DTMOm.RangeConfigParam)baseInfo).ValueType == DTMOm.BaseConfigParam.eValueType.OutOfRange)
                            {
                                if (panelParent != null)
                                    panelParent.HandleInvalidValue(true);
                                return;
                            }

                        }
                        if (baseInfo.GetParamType() == DTMOm.BaseVar.ParamType.ListConfigParam)
                        {
                            if (((DTMOm.ListConfigParam)baseInfo).ValueType == DTMOm.BaseConfigParam.eValueType.Invalid || ((DTMOm.ListConfigParam)baseInfo).ValueType == DTMOm.BaseConfigParam.eValueType.OutOfRange)
                            {
                                if (panelParent != null)
                                    panelParent.HandleInvalidValue(true);
                                return;
                            }
                        }
                    }
                }
                // Same check for Gas_Er_from.
                index = udGroupBox0_wca_Gas_Er_from.getIndex();
                if (index >= 0 && index < vFieldProp.Count)
                    appClassFieldProp = (McFieldProp)vFieldProp[index];
                if (appClassFieldProp != null)
                {
                    DTMOm.BaseConfigParam baseInfo = (DTMOm.BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(appClassFieldProp.sAppClassName, appClassFieldProp.sAppClassFieldName);
                    if (baseInfo != null)
                    {
                        if (baseInfo.GetParamType() == DTMOm.BaseVar.ParamType.RangeConfigParam)
                        {
                            if (((DTMOm.RangeConfigParam)baseInfo).ValueType == DTMOm.BaseConfigParam.eValueType.Invalid || ((DTMOm.RangeConfigParam)baseInfo).ValueType == DTMOm.BaseConfigParam.eValueType.OutOfRange)
                            {
                                if (panelParent != null)
                                    panelParent.HandleInvalidValue(true);
                                return;
                            }

                        }
                        if (baseInfo.GetParamType() == DTMOm.BaseVar.ParamType.ListConfigParam)
                        {
                            if (((DTMOm.ListConfigParam)baseInfo).ValueType == DTMOm.BaseConfigParam.eValueType.Invalid || ((DTMOm.ListConfigParam)baseInfo).ValueType == DTMOm.BaseConfigParam.eValueType.OutOfRange)
                            {
                                if (panelParent != null)
                                    panelParent.HandleInvalidValue(true);
                                return;
                            }
                        }
                    }
                }
                // Same check for Gas_Er_to, the last field. Reaching the code after this block
                // means no field returned early.
                index = udGroupBox0_wca_Gas_Er_to.getIndex();
                if (index >= 0 && index < vFieldProp.Count)
                    appClassFieldProp = (McFieldProp)vFieldProp[index];
                if (appClassFieldProp != null)
                {
                    DTMOm.BaseConfigParam baseInfo = (DTMOm.BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(appClassFieldProp.sAppClassName, appClassFieldProp.sAppClassFieldName);
                    if (baseInfo != null)
                    {
                        if (baseInfo.GetParamType() == DTMOm.BaseVar.ParamType.RangeConfigParam)
                        {
                            if (((DTMOm.RangeConfigParam)baseInfo).ValueType == DTMOm.BaseConfigParam.eValueType.Invalid || ((DTMOm.RangeConfigParam)baseInfo).ValueType == DTMOm.BaseConfigParam.eValueType.OutOfRange)
                            {
                                if (panelParent != null)
                                    panelParent.HandleInvalidValue(true);
                                return;
                            }

                        }
                        if (baseInfo.GetParamType() == DTMOm.BaseVar.ParamType.ListConfigParam)
                        {
                            if (((DTMOm.ListConfigParam)baseInfo).ValueType == DTMOm.BaseConfigParam.eValueType.Invalid || ((DTMOm.ListConfigParam)baseInfo).ValueType == DTMOm.BaseConfigParam.eValueType.OutOfRange)
                            {
                                if (panelParent != null)
                                    panelParent.HandleInvalidValue(true);
                                return;
                            }
                        }
                    }
                }
                // All seven fields passed, or were skipped for a missing entry or parameter. A
                // false report here clears any earlier invalid state on the parent panel.
                if (panelParent != null)
                    panelParent.HandleInvalidValue(false);
                return;
            }

        }
/// <summary>
/// Shows or hides each of the seven controls through the parent window and moves the label of each
/// Min or Max control. The window parent must be a gu_window and this control a gu_JPanel, or the
/// casts throw.
/// </summary>
public override void setVisualProp()
        {
            
            //Label
            string[] sLabel = new string[7] { "", "Min", "Max", "", "", "Min", "Max" };

            ((gu_window)this.getWindowParent()).setVisibility((gu_JPanel)this, udGroupBox0_wca_Product_Er, udGroupBox0_st_wca_Product_Er);

            // i indexes sLabel in step with the seven controls. Every block advances it by exactly
            // one, so entry k always belongs to the k-th control, Product_Er being 0 and Gas_Er_to
            // being 6. Adding or removing a control means updating sLabel to match.
            int i = 0;
            // sLabel[0] is empty, so the Product_Er label keeps its designer position and size.
            if (sLabel[i] == "Min" || sLabel[i] == "Max")
            {
                udGroupBox0_st_wca_Product_Er.Left = 38;
                udGroupBox0_st_wca_Product_Er.Width = 100;
            }

            i++;

            ((gu_window)this.getWindowParent()).setVisibility((gu_JPanel)this, udGroupBox0_wca_Product_Er_from, udGroupBox0_st_wca_Product_Er_from);
            // With i equal to 1, sLabel[1] is "Min". The Product_Er_from label is therefore moved
            // to Left 38 and widened to 100.
            if (sLabel[i] == "Min" || sLabel[i] == "Max")
            {
                udGroupBox0_st_wca_Product_Er_from.Left = 38;
                udGroupBox0_st_wca_Product_Er_from.Width = 100;
            }

            i++;

            ((gu_window)this.getWindowParent()).setVisibility((gu_JPanel)this, udGroupBox0_wca_Product_Er_to, udGroupBox0_st_wca_Product_Er_to);
            // With i equal to 2, sLabel[2] is "Max", so the Product_Er_to label gets the same Left
            // 38 and Width 100.
            if (sLabel[i] == "Min" || sLabel[i] == "Max")
            {
                udGroupBox0_st_wca_Product_Er_to.Left = 38;
                udGroupBox0_st_wca_Product_Er_to.Width = 100;
            }

            i++;

            ((gu_window)this.getWindowParent()).setVisibility((gu_JPanel)this, udGroupBox0_wca_Product_Buffer, (gu_text)null);
            // Product_Buffer has no label, so null is passed to setVisibility and no label test is
            // made. i must still advance past its empty entry at index 3, otherwise Gas_Er would
            // read Product_Buffer's slot.
            i++;

            ((gu_window)this.getWindowParent()).setVisibility((gu_JPanel)this, udGroupBox0_wca_Gas_Er, udGroupBox0_st_wca_Gas_Er);
            // With i equal to 4, sLabel[4] is empty, so the Gas_Er label is left as designed.
            if (sLabel[i] == "Min" || sLabel[i] == "Max")
            {
                udGroupBox0_st_wca_Gas_Er.Left = 38;
                udGroupBox0_st_wca_Gas_Er.Width = 100;
            }

            i++;

            ((gu_window)this.getWindowParent()).setVisibility((gu_JPanel)this, udGroupBox0_wca_Gas_Er_from, udGroupBox0_st_wca_Gas_Er_from);
            // With i equal to 5, the entry is "Min", so the Gas_Er_from label is moved and
            // widened.
            if (sLabel[i] == "Min" || sLabel[i] == "Max")
            {
                udGroupBox0_st_wca_Gas_Er_from.Left = 38;
                udGroupBox0_st_wca_Gas_Er_from.Width = 100;
            }

            i++;

            ((gu_window)this.getWindowParent()).setVisibility((gu_JPanel)this, udGroupBox0_wca_Gas_Er_to, udGroupBox0_st_wca_Gas_Er_to);
            // With i equal to 6, the entry is "Max", so the Gas_Er_to label gets the same layout.
            if (sLabel[i] == "Min" || sLabel[i] == "Max")
            {
                udGroupBox0_st_wca_Gas_Er_to.Left = 38;
                udGroupBox0_st_wca_Gas_Er_to.Width = 100;
            }

            // This leaves i at 7, one past the last sLabel entry. Nothing reads it afterwards.
            i++;

        }
    }
}
