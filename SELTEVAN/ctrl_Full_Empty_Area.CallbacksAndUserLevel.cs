/*
 * Links six controls (three for the full area, three for the empty area, each set being a base
 * control plus "from" and "to") to configuration parameters and keeps them in step with those
 * parameters. Each method follows the same path for every control: the control's getIndex() picks
 * an McFieldProp out of vFieldProp, and that entry's sAppClassName and sAppClassFieldName are
 * passed to the parent window's retrieveFieldFirstLevel, which returns a BaseConfigParam.
 * UnRegisterCallBacks detaches each control from its parameter, UpdateForUserLevel sets read-only,
 * editable and value-type state from the parameter's access flags, and SetInitialFocus shows a
 * preview image for the first parameter that resolves. The shared state is vFieldProp, the parent
 * window, the path field and the parameterImage control.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using com.obdavio.dtmgen.DTMOm;
using com.obdavio.dtmgen.csguilib;

namespace SELTEVAN
{
    public partial class ctrl_Full_Empty_Area : UdBase
    {
        /// <summary>
        /// Detaches the six controls from their parameters, in a fixed order. The order matters
        /// because iCase counts up in step with it and picks which unregistration call each control
        /// gets.
        /// </summary>
        public override void UnRegisterCallBacks()
        {
            McFieldProp pp = null;
            // Holds one entry per control, in the order the controls are handled below. Base
            // controls get "", "from" controls get "Min" and "to" controls get "Max". With these
            // contents the "DefaultValue" and "Range" tests below never match, so each control
            // goes to the general, Min or Max unregistration.
            string[] tmp = { "", "Min", "Max", "", "Min", "Max" };
            int iPos = -1;
            // Index into tmp for the control being handled. It starts at 0 for
            // udGroupBox0_wca_FullArea and goes up by one after each block.
            int iCase = 0;
            // retrieve the McFieldProp from first control's index
            iPos = udGroupBox0_wca_FullArea.getIndex();
            // Guards the vFieldProp read. An index of -1, or one equal to or above Count, skips
            // the assignment, so no out-of-range access happens. For example, with Count 6, an
            // index of 6 is skipped and an index of 5 reads the last entry.
            if ((iPos >= 0) && (iPos < vFieldProp.Count))
                pp = ((McFieldProp)vFieldProp[iPos]);
            if (pp != null)
            {
                // The cast passes a null result through to the null check below. A non-null result
                // that is not a BaseConfigParam makes the cast throw InvalidCastException.
                BaseConfigParam param = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(pp.sAppClassName, pp.sAppClassFieldName);
                if ((null != param))
                {
                    // tmp[0] is "", so this first control falls through to the general
                    // param.UnRegisterCallBacks rather than a Min or Max variant.
                    if (tmp[iCase] == "DefaultValue")
                        param.UnRegisterCallBacksForDefault(udGroupBox0_wca_FullArea);
                    else if (tmp[iCase] == "Range")
                        param.UnRegisterCallBacksForRange(udGroupBox0_wca_FullArea);
                    else if (tmp[iCase] == "Min")
                        param.UnRegisterCallBacksForMin(udGroupBox0_wca_FullArea);
                    else if (tmp[iCase] == "Max")
                        param.UnRegisterCallBacksForMax(udGroupBox0_wca_FullArea);
                    else
                        param.UnRegisterCallBacks(udGroupBox0_wca_FullArea);
                }
            }
            // Moves to tmp[1], so the next control, the full-area "from" control, is matched
            // against "Min".
            iCase += 1;
            // retrieve the McFieldProp from second control's index
            iPos = udGroupBox0_wca_FullArea_from.getIndex();
            if ((iPos >= 0) && (iPos < vFieldProp.Count))
                pp = ((McFieldProp)vFieldProp[iPos]);
            if (pp != null)
            {
                BaseConfigParam param = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(pp.sAppClassName, pp.sAppClassFieldName);
                if ((null != param))
                {
                    // tmp[1] is "Min", so this control is detached through
                    // UnRegisterCallBacksForMin.
                    if (tmp[iCase] == "DefaultValue")
                        param.UnRegisterCallBacksForDefault(udGroupBox0_wca_FullArea_from);
                    else if (tmp[iCase] == "Range")
                        param.UnRegisterCallBacksForRange(udGroupBox0_wca_FullArea_from);
                    else if (tmp[iCase] == "Min")
                        param.UnRegisterCallBacksForMin(udGroupBox0_wca_FullArea_from);
                    else if (tmp[iCase] == "Max")
                        param.UnRegisterCallBacksForMax(udGroupBox0_wca_FullArea_from);
                    else
                        param.UnRegisterCallBacks(udGroupBox0_wca_FullArea_from);
                }
            }
            // Moves to tmp[2], which is "Max", for the full-area "to" control.
            iCase += 1;
            // retrieve the McFieldProp from third control's index
            iPos = udGroupBox0_wca_FullArea_to.getIndex();
            if ((iPos >= 0) && (iPos < vFieldProp.Count))
                pp = ((McFieldProp)vFieldProp[iPos]);
            if (pp != null)
            {
                BaseConfigParam param = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(pp.sAppClassName, pp.sAppClassFieldName);
                if ((null != param))
                {
                    // tmp[2] is "Max", so UnRegisterCallBacksForMax is used here.
                    if (tmp[iCase] == "DefaultValue")
                        param.UnRegisterCallBacksForDefault(udGroupBox0_wca_FullArea_to);
                    else if (tmp[iCase] == "Range")
                        param.UnRegisterCallBacksForRange(udGroupBox0_wca_FullArea_to);
                    else if (tmp[iCase] == "Min")
                        param.UnRegisterCallBacksForMin(udGroupBox0_wca_FullArea_to);
                    else if (tmp[iCase] == "Max")
                        param.UnRegisterCallBacksForMax(udGroupBox0_wca_FullArea_to);
                    else
                        param.UnRegisterCallBacks(udGroupBox0_wca_FullArea_to);
                }
            }
            iCase += 1;
            // retrieve the McFieldProp from fourth control's index
            iPos = udGroupBox0_wca_EmptyArea.getIndex();
            if ((iPos >= 0) && (iPos < vFieldProp.Count))
                pp = ((McFieldProp)vFieldProp[iPos]);
            if (pp != null)
            {
                BaseConfigParam param = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(pp.sAppClassName, pp.sAppClassFieldName);
                if ((null != param))
                {
                    // tmp[3] is "", so the empty-area base control uses the general
                    // UnRegisterCallBacks, just like the full-area base control.
                    if (tmp[iCase] == "DefaultValue")
                        param.UnRegisterCallBacksForDefault(udGroupBox0_wca_EmptyArea);
                    else if (tmp[iCase] == "Range")
                        param.UnRegisterCallBacksForRange(udGroupBox0_wca_EmptyArea);
                    else if (tmp[iCase] == "Min")
                        param.UnRegisterCallBacksForMin(udGroupBox0_wca_EmptyArea);
                    else if (tmp[iCase] == "Max")
                        param.UnRegisterCallBacksForMax(udGroupBox0_wca_EmptyArea);
                    else
                        param.UnRegisterCallBacks(udGroupBox0_wca_EmptyArea);
                }
            }
            iCase += 1;
            // retrieve the McFieldProp from fifth control's index
            iPos = udGroupBox0_wca_EmptyArea_from.getIndex();
            if ((iPos >= 0) && (iPos < vFieldProp.Count))
                pp = ((McFieldProp)vFieldProp[iPos]);
            if (pp != null)
            {
                BaseConfigParam param = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(pp.sAppClassName, pp.sAppClassFieldName);
                if ((null != param))
                {
                    // tmp[4] is "Min", so the empty-area "from" control is detached through
                    // UnRegisterCallBacksForMin.
                    if (tmp[iCase] == "DefaultValue")
                        param.UnRegisterCallBacksForDefault(udGroupBox0_wca_EmptyArea_from);
                    else if (tmp[iCase] == "Range")
                        param.UnRegisterCallBacksForRange(udGroupBox0_wca_EmptyArea_from);
                    else if (tmp[iCase] == "Min")
                        param.UnRegisterCallBacksForMin(udGroupBox0_wca_EmptyArea_from);
                    else if (tmp[iCase] == "Max")
                        param.UnRegisterCallBacksForMax(udGroupBox0_wca_EmptyArea_from);
                    else
                        param.UnRegisterCallBacks(udGroupBox0_wca_EmptyArea_from);
                }
            }
            iCase += 1;
            // retrieve the McFieldProp from sixth control's index
            iPos = udGroupBox0_wca_EmptyArea_to.getIndex();
            if ((iPos >= 0) && (iPos < vFieldProp.Count))
                pp = ((McFieldProp)vFieldProp[iPos]);
            if (pp != null)
            {
                BaseConfigParam param = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(pp.sAppClassName, pp.sAppClassFieldName);
                if ((null != param))
                {
                    // tmp[5] is "Max", the last entry, so the empty-area "to" control uses
                    // UnRegisterCallBacksForMax.
                    if (tmp[iCase] == "DefaultValue")
                        param.UnRegisterCallBacksForDefault(udGroupBox0_wca_EmptyArea_to);
                    else if (tmp[iCase] == "Range")
                        param.UnRegisterCallBacksForRange(udGroupBox0_wca_EmptyArea_to);
                    else if (tmp[iCase] == "Min")
                        param.UnRegisterCallBacksForMin(udGroupBox0_wca_EmptyArea_to);
                    else if (tmp[iCase] == "Max")
                        param.UnRegisterCallBacksForMax(udGroupBox0_wca_EmptyArea_to);
                    else
                        param.UnRegisterCallBacks(udGroupBox0_wca_EmptyArea_to);
                }
            }
            iCase += 1;
        }

        /**
        *	updateForUserLevel.
        *	This method sets the editablity and visibility of fields base on its accessiblity property from config file.
        */
        public override void UpdateForUserLevel()
        {
            // Each control ends in one of three states. If the parameter is not accessible but the
            // field is enabled in its McFieldProp, the control is made read-only and Locked. If
            // the field is disabled, the control is read-only only. Otherwise the control is
            // writable, editable exactly when the parameter is enabled, and shows the parameter's
            // value type. A control whose index is out of range or whose parameter is null is left
            // unchanged.
            McFieldProp pp = null;
            // retrieve the McFieldProp from the first control's index
            int iPos = -1;
            iPos = udGroupBox0_wca_FullArea.getIndex();
            if ((iPos >= 0) && (iPos < vFieldProp.Count))
                pp = ((McFieldProp)vFieldProp[iPos]);
            if (pp != null)
            {
                BaseConfigParam param = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(pp.sAppClassName, pp.sAppClassFieldName);
                if ((null != param))
                {
                    // Both conditions must hold for the Locked state. If IsAccessible is false but
                    // bEnabled is also false, control passes to the else branch and only the
                    // read-only flag is set.
                    if ((!param.IsAccessible) && pp.bEnabled)
                    {
                        // Read-only is set before the value type is forced to Locked. Neither
                        // SetEditable nor param.ValueType is applied in this branch.
                        udGroupBox0_wca_FullArea.SetReadOnly(true);
                        udGroupBox0_wca_FullArea.SetValueType(BaseConfigParam.eValueType.Locked);
                    }
                    else
                { if (!pp.bEnabled)
                    {
                        // A field disabled in its McFieldProp becomes read-only. Its editable flag
                        // and value type keep whatever they were before this call.
                        udGroupBox0_wca_FullArea.SetReadOnly(true);
                    }
                    else
                    {
                        // Read-only is cleared first, so a control left read-only by an earlier
                        // call becomes writable again once both conditions allow it.
                        udGroupBox0_wca_FullArea.SetReadOnly(false);
                        // Editable follows param.IsEnabled directly. For example, IsAccessible
                        // true, bEnabled true and IsEnabled false gives a writable but
                        // non-editable control.
                        if (!param.IsEnabled)
                            udGroupBox0_wca_FullArea.SetEditable(false);
                        else
                            udGroupBox0_wca_FullArea.SetEditable(true);
                        // Shows the parameter's own value type only in this fully enabled case.
                        // The Locked branch replaces it with Locked instead.
                        udGroupBox0_wca_FullArea.SetValueType(param.ValueType);
                    }
                }
                }
            }
            // The same three-way logic is applied to the full-area "from" control.
            iPos = udGroupBox0_wca_FullArea_from.getIndex();
            if ((iPos >= 0) && (iPos < vFieldProp.Count))
                pp = ((McFieldProp)vFieldProp[iPos]);
            if (pp != null)
            {
                BaseConfigParam param = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(pp.sAppClassName, pp.sAppClassFieldName);
                if ((null != param))
                {
                    if ((!param.IsAccessible) && pp.bEnabled)
                    {
                        udGroupBox0_wca_FullArea_from.SetReadOnly(true);
                        udGroupBox0_wca_FullArea_from.SetValueType(BaseConfigParam.eValueType.Locked);
                    }
                    else
                { if (!pp.bEnabled)
                    {
                        udGroupBox0_wca_FullArea_from.SetReadOnly(true);
                    }
                    else
                    {
                        udGroupBox0_wca_FullArea_from.SetReadOnly(false);
                        if (!param.IsEnabled)
                            udGroupBox0_wca_FullArea_from.SetEditable(false);
                        else
                            udGroupBox0_wca_FullArea_from.SetEditable(true);
                        udGroupBox0_wca_FullArea_from.SetValueType(param.ValueType);
                    }
                }
                }
            }
            // The same three-way logic is applied to the full-area "to" control.
            iPos = udGroupBox0_wca_FullArea_to.getIndex();
            if ((iPos >= 0) && (iPos < vFieldProp.Count))
                pp = ((McFieldProp)vFieldProp[iPos]);
            if (pp != null)
            {
                BaseConfigParam param = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(pp.sAppClassName, pp.sAppClassFieldName);
                if ((null != param))
                {
                    if ((!param.IsAccessible) && pp.bEnabled)
                    {
                        udGroupBox0_wca_FullArea_to.SetReadOnly(true);
                        udGroupBox0_wca_FullArea_to.SetValueType(BaseConfigParam.eValueType.Locked);
                    }
                    else
                { if (!pp.bEnabled)
                    {
                        udGroupBox0_wca_FullArea_to.SetReadOnly(true);
                    }
                    else
                    {
                        udGroupBox0_wca_FullArea_to.SetReadOnly(false);
                        if (!param.IsEnabled)
                            udGroupBox0_wca_FullArea_to.SetEditable(false);
                        else
                            udGroupBox0_wca_FullArea_to.SetEditable(true);
                        udGroupBox0_wca_FullArea_to.SetValueType(param.ValueType);
                    }
                }
                }
            }
            // retrieve the McFieldProp from the fourth control's index
            iPos = udGroupBox0_wca_EmptyArea.getIndex();
            // The same three-way logic is applied to the empty-area base control.
            if ((iPos >= 0) && (iPos < vFieldProp.Count))
                pp = ((McFieldProp)vFieldProp[iPos]);
            if (pp != null)
            {
                BaseConfigParam param = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(pp.sAppClassName, pp.sAppClassFieldName);
                if ((null != param))
                {
                    if ((!param.IsAccessible) && pp.bEnabled)
                    {
                        udGroupBox0_wca_EmptyArea.SetReadOnly(true);
                        udGroupBox0_wca_EmptyArea.SetValueType(BaseConfigParam.eValueType.Locked);
                    }
                    else
                { if (!pp.bEnabled)
                    {
                        udGroupBox0_wca_EmptyArea.SetReadOnly(true);
                    }
                    else
                    {
                        udGroupBox0_wca_EmptyArea.SetReadOnly(false);
                        if (!param.IsEnabled)
                            udGroupBox0_wca_EmptyArea.SetEditable(false);
                        else
                            udGroupBox0_wca_EmptyArea.SetEditable(true);
                        udGroupBox0_wca_EmptyArea.SetValueType(param.ValueType);
                    }
                }
                }
            }
            iPos = udGroupBox0_wca_EmptyArea_from.getIndex();
            // The same three-way logic is applied to the empty-area "from" control.
            if ((iPos >= 0) && (iPos < vFieldProp.Count))
                pp = ((McFieldProp)vFieldProp[iPos]);
            if (pp != null)
            {
                BaseConfigParam param = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(pp.sAppClassName, pp.sAppClassFieldName);
                if ((null != param))
                {
                    if ((!param.IsAccessible) && pp.bEnabled)
                    {
                        udGroupBox0_wca_EmptyArea_from.SetReadOnly(true);
                        udGroupBox0_wca_EmptyArea_from.SetValueType(BaseConfigParam.eValueType.Locked);
                    }
                    else
                { if (!pp.bEnabled)
                    {
                        udGroupBox0_wca_EmptyArea_from.SetReadOnly(true);
                    }
                    else
                    {
                        udGroupBox0_wca_EmptyArea_from.SetReadOnly(false);
                        if (!param.IsEnabled)
                            udGroupBox0_wca_EmptyArea_from.SetEditable(false);
                        else
                            udGroupBox0_wca_EmptyArea_from.SetEditable(true);
                        udGroupBox0_wca_EmptyArea_from.SetValueType(param.ValueType);
                    }
                }
                }
            }
            iPos = udGroupBox0_wca_EmptyArea_to.getIndex();
            // The last control, the empty-area "to" control, is handled with early returns instead
            // of nested else blocks.
            if ((iPos >= 0) && (iPos < vFieldProp.Count))
                pp = ((McFieldProp)vFieldProp[iPos]);
            if (pp != null)
            {
                BaseConfigParam param = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(pp.sAppClassName, pp.sAppClassFieldName);
                if ((null != param))
                {
                    if ((!param.IsAccessible) && pp.bEnabled)
                    {
                        udGroupBox0_wca_EmptyArea_to.SetReadOnly(true);
                        udGroupBox0_wca_EmptyArea_to.SetValueType(BaseConfigParam.eValueType.Locked);
                        // This is the last control, so returning here ends the method with the
                        // same result as falling through.
                        return;
                    }
                    else
                    { if (!pp.bEnabled)
                    {
                        udGroupBox0_wca_EmptyArea_to.SetReadOnly(true);
                        // Also ends the method. The lines that set editable and value type are
                        // skipped for a disabled field, matching the else branches of the other
                        // five controls.
                        return;
                    }
                    // Reached only when the field is enabled in its McFieldProp and the parameter
                    // is accessible, the same case as the innermost else of the other controls.
                    udGroupBox0_wca_EmptyArea_to.SetReadOnly(false);
                    if (!param.IsEnabled)
                        udGroupBox0_wca_EmptyArea_to.SetEditable(false);
                    else
                        udGroupBox0_wca_EmptyArea_to.SetEditable(true);
                    udGroupBox0_wca_EmptyArea_to.SetValueType(param.ValueType);
                }
                }
            }

        }

        /// <summary>
        /// Fills the preview image from the first of the six controls, in the same order as the
        /// other methods, whose parameter resolves to non-null. Despite the name, this method sets
        /// no focus. Every later control is still looked up, but nothing more is drawn.
        /// </summary>
        private void SetInitialFocus()
        {
            // Becomes true after the first draw. Once it is true, the remaining checks skip
            // DrawImageInScreen.
            bool flag = false;
            McFieldProp pp = null;
            //udGroupBox0_wca_FullArea Preview
            BaseConfigParam pm;
            int iPos = -1;
            iPos = udGroupBox0_wca_FullArea.getIndex();
            if ((iPos >= 0) && (iPos < vFieldProp.Count))
                pp = ((McFieldProp)vFieldProp[iPos]);
            if (pp != null)
            {
                pm = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(pp.sAppClassName, pp.sAppClassFieldName);
                // A null parameter leaves flag false, so the next control in the order gets the
                // chance to supply the image.
                if ((null != pm) && (flag == false))
                {
                    // A BaseConfigParam is passed where a BaseVar is expected, so it must be
                    // implicitly convertible to BaseVar.
                    DrawImageInScreen(pm);
                    flag = true;
                }
            }
            iPos = udGroupBox0_wca_FullArea_from.getIndex();
            if ((iPos >= 0) && (iPos < vFieldProp.Count))
                pp = ((McFieldProp)vFieldProp[iPos]);
            if (pp != null)
            {
                pm = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(pp.sAppClassName, pp.sAppClassFieldName);
                if ((null != pm) && (flag == false))
                {
                    DrawImageInScreen(pm);
                    flag = true;
                }
            }
            iPos = udGroupBox0_wca_FullArea_to.getIndex();
            if ((iPos >= 0) && (iPos < vFieldProp.Count))
                pp = ((McFieldProp)vFieldProp[iPos]);
            if (pp != null)
            {
                pm = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(pp.sAppClassName, pp.sAppClassFieldName);
                if ((null != pm) && (flag == false))
                {
                    DrawImageInScreen(pm);
                    flag = true;
                }
            }
            iPos = udGroupBox0_wca_EmptyArea.getIndex();
            if ((iPos >= 0) && (iPos < vFieldProp.Count))
                pp = ((McFieldProp)vFieldProp[iPos]);
            if (pp != null)
            {
                pm = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(pp.sAppClassName, pp.sAppClassFieldName);
                if ((null != pm) && (flag == false))
                {
                    DrawImageInScreen(pm);
                    flag = true;
                }
            }
            iPos = udGroupBox0_wca_EmptyArea_from.getIndex();
            if ((iPos >= 0) && (iPos < vFieldProp.Count))
                pp = ((McFieldProp)vFieldProp[iPos]);
            if (pp != null)
            {
                pm = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(pp.sAppClassName, pp.sAppClassFieldName);
                if ((null != pm) && (flag == false))
                {
                    DrawImageInScreen(pm);
                    flag = true;
                }
            }
            iPos = udGroupBox0_wca_EmptyArea_to.getIndex();
            if ((iPos >= 0) && (iPos < vFieldProp.Count))
                pp = ((McFieldProp)vFieldProp[iPos]);
            if (pp != null)
            {
                pm = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(pp.sAppClassName, pp.sAppClassFieldName);
                if ((null != pm) && (flag == false))
                {
                    DrawImageInScreen(pm);
                    flag = true;
                }
            }
        }

        /// <summary>
        /// Builds the preview bitmap for one parameter and places it in parameterImage. Each call
        /// replaces the image already shown.
        /// </summary>
        private void DrawImageInScreen(BaseVar Param)
        {
            Bitmap bm1 = null;
            // Takes the conversion object from its static accessor rather than creating one here.
            UserDTMConversion userDTM = UserDTMConversion.GetUserDTMConversion();
            // The control's path field is passed along with the parameter, so the image that comes
            // back depends on both.
            bm1 = userDTM.DrawImageInScreen(Param, this.path);
            // Whatever the conversion returned is assigned as is, including null.
            parameterImage.Image = bm1;
        }

        /// <summary>
        /// Has an empty body, so calling it changes no state.
        /// </summary>
        public void DummyFunction()
        {
        }
    }
}
