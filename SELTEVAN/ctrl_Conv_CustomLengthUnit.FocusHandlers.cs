/*
 * Handles focus, check-status, validation and button events for a panel of seven group-box fields.
 * When a field gains focus, its McFieldProp is found in vFieldProp by the control's index. The
 * parent window then resolves that entry's class and field names to a BaseConfigParam, and
 * DrawImageInScreen renders it. Losing focus first calls setToAttr on the control and redraws only
 * list-type parameters. Check status goes to the parent window, invalid values go to the panel
 * parent set through setPanelParent, and button clicks start procBut on a new thread.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using com.obdavio.dtmgen.DTMOm;
using com.obdavio.dtmgen.csguilib;

namespace SELTEVAN
{
    public partial class ctrl_Conv_CustomLengthUnit : UdBase
    {
        /// <summary>
        /// Forwards the invalid state only when this control is a wizard child and setPanelParent
        /// has already supplied a non-null parent; in every other case the call does nothing.
        /// </summary>
        public override void HandleInvalidValue(bool IsInvalid)
        {
            if (_IsWizardChild && panelParent != null)
            {
                panelParent.HandleInvalidValue(IsInvalid);
            }
        }


        /// <summary>
        /// Empty body, so calling it changes no field or control state.
        /// </summary>
        public void Clear()
        {
        }

        public override void paint()
        {
        }

        /// <summary>
        /// Each of the seven checks is a separate if rather than else-if, so every comparison runs;
        /// a sender equal to none of the group boxes falls through with no lookup and no drawing.
        /// </summary>
        public override void processFocusGained(Object sender, EventArgs e)
        {
            if (sender.Equals(udGroupBox0_wca_Conv_CustomUnitLabel))
            {
                // getIndex gives the position of this box's McFieldProp in vFieldProp; a null
                // entry there means no parameter is bound and nothing is drawn.
                var f = (McFieldProp) vFieldProp[udGroupBox0_wca_Conv_CustomUnitLabel.getIndex()];
                if (f != null)
                {
                    // The parent window resolves the parameter from the entry's application class
                    // name and field name; a null result skips DrawImageInScreen.
                    var o = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(f.sAppClassName, f.sAppClassFieldName);
                    if (o != null)
                    {
                        DrawImageInScreen(o);
                    }
                }
            }
            // Same lookup-and-draw sequence as above, keyed on the Custom_Unit box's own index.
            if (sender.Equals(udGroupBox0_wca_Custom_Unit))
            {
                var f = (McFieldProp) vFieldProp[udGroupBox0_wca_Custom_Unit.getIndex()];
                if (f != null)
                {
                    var o = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(f.sAppClassName, f.sAppClassFieldName);
                    if (o != null)
                    {
                        DrawImageInScreen(o);
                    }
                }
            }
            // Same sequence for the Buffer1 box.
            if (sender.Equals(udGroupBox0_wca_Conv_Buffer1))
            {
                var f = (McFieldProp) vFieldProp[udGroupBox0_wca_Conv_Buffer1.getIndex()];
                if (f != null)
                {
                    var o = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(f.sAppClassName, f.sAppClassFieldName);
                    if (o != null)
                    {
                        DrawImageInScreen(o);
                    }
                }
            }
            // Same sequence for the ratio label box.
            if (sender.Equals(udGroupBox0_wca_Conv_CustomUnitRatioLabel))
            {
                var f = (McFieldProp) vFieldProp[udGroupBox0_wca_Conv_CustomUnitRatioLabel.getIndex()];
                if (f != null)
                {
                    var o = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(f.sAppClassName, f.sAppClassFieldName);
                    if (o != null)
                    {
                        DrawImageInScreen(o);
                    }
                }
            }
            // Same sequence for the length ratio box.
            if (sender.Equals(udGroupBox0_wca_Custom_Length_Ratio))
            {
                var f = (McFieldProp) vFieldProp[udGroupBox0_wca_Custom_Length_Ratio.getIndex()];
                if (f != null)
                {
                    var o = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(f.sAppClassName, f.sAppClassFieldName);
                    if (o != null)
                    {
                        DrawImageInScreen(o);
                    }
                }
            }
            // Same sequence for the "from" unit box.
            if (sender.Equals(udGroupBox0_wca_Conv_CustomUnitFrom))
            {
                var f = (McFieldProp) vFieldProp[udGroupBox0_wca_Conv_CustomUnitFrom.getIndex()];
                if (f != null)
                {
                    var o = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(f.sAppClassName, f.sAppClassFieldName);
                    if (o != null)
                    {
                        DrawImageInScreen(o);
                    }
                }
            }
            // Same sequence for the "to" unit box.
            if (sender.Equals(udGroupBox0_wca_Conv_CustomUnitTo))
            {
                var f = (McFieldProp) vFieldProp[udGroupBox0_wca_Conv_CustomUnitTo.getIndex()];
                if (f != null)
                {
                    var o = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(f.sAppClassName, f.sAppClassFieldName);
                    if (o != null)
                    {
                        DrawImageInScreen(o);
                    }
                }
            }
        }

        /// <summary>
        /// A null sender returns here before any Equals call, so no field is touched.
        /// </summary>
        public override void processFocusLost(Object sender, EventArgs e)
        {
            if (sender == null) return;

            if (sender.Equals(udGroupBox0_wca_Conv_CustomUnitLabel))
            {
                // setToAttr runs before the McFieldProp lookup, so it happens even when vFieldProp
                // holds no entry for this box or the parameter cannot be resolved.
                udGroupBox0_wca_Conv_CustomUnitLabel.setToAttr();
                var f = (McFieldProp) vFieldProp[udGroupBox0_wca_Conv_CustomUnitLabel.getIndex()];
                if (f != null)
                {
                    var o = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(f.sAppClassName, f.sAppClassFieldName);
                    // Unlike focus gain, which draws any parameter type, focus loss redraws only
                    // when the resolved parameter reports ListConfigParam; every other type skips
                    // DrawImageInScreen.
                    if ((o != null) && (o.GetParamType() == BaseConfigParam.ParamType.ListConfigParam))
                    {
                        DrawImageInScreen(o);
                    }
                }
            }
            // Same setToAttr-then-conditional-redraw sequence for the Custom_Unit box.
            if (sender.Equals(udGroupBox0_wca_Custom_Unit))
            {
                udGroupBox0_wca_Custom_Unit.setToAttr();
                var f = (McFieldProp) vFieldProp[udGroupBox0_wca_Custom_Unit.getIndex()];
                if (f != null)
                {
                    var o = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(f.sAppClassName, f.sAppClassFieldName);
                    if ((o != null) && (o.GetParamType() == BaseConfigParam.ParamType.ListConfigParam))
                    {
                        DrawImageInScreen(o);
                    }
                }
            }
            // Same sequence for the Buffer1 box.
            if (sender.Equals(udGroupBox0_wca_Conv_Buffer1))
            {
                udGroupBox0_wca_Conv_Buffer1.setToAttr();
                var f = (McFieldProp) vFieldProp[udGroupBox0_wca_Conv_Buffer1.getIndex()];
                if (f != null)
                {
                    var o = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(f.sAppClassName, f.sAppClassFieldName);
                    if ((o != null) && (o.GetParamType() == BaseConfigParam.ParamType.ListConfigParam))
                    {
                        DrawImageInScreen(o);
                    }
                }
            }
            // Same sequence for the ratio label box.
            if (sender.Equals(udGroupBox0_wca_Conv_CustomUnitRatioLabel))
            {
                udGroupBox0_wca_Conv_CustomUnitRatioLabel.setToAttr();
                var f = (McFieldProp) vFieldProp[udGroupBox0_wca_Conv_CustomUnitRatioLabel.getIndex()];
                if (f != null)
                {
                    var o = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(f.sAppClassName, f.sAppClassFieldName);
                    if ((o != null) && (o.GetParamType() == BaseConfigParam.ParamType.ListConfigParam))
                    {
                        DrawImageInScreen(o);
                    }
                }
            }
            // Same sequence for the length ratio box.
            if (sender.Equals(udGroupBox0_wca_Custom_Length_Ratio))
            {
                udGroupBox0_wca_Custom_Length_Ratio.setToAttr();
                var f = (McFieldProp) vFieldProp[udGroupBox0_wca_Custom_Length_Ratio.getIndex()];
                if (f != null)
                {
                    var o = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(f.sAppClassName, f.sAppClassFieldName);
                    if ((o != null) && (o.GetParamType() == BaseConfigParam.ParamType.ListConfigParam))
                    {
                        DrawImageInScreen(o);
                    }
                }
            }
            // Same sequence for the "from" unit box.
            if (sender.Equals(udGroupBox0_wca_Conv_CustomUnitFrom))
            {
                udGroupBox0_wca_Conv_CustomUnitFrom.setToAttr();
                var f = (McFieldProp) vFieldProp[udGroupBox0_wca_Conv_CustomUnitFrom.getIndex()];
                if (f != null)
                {
                    var o = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(f.sAppClassName, f.sAppClassFieldName);
                    if ((o != null) && (o.GetParamType() == BaseConfigParam.ParamType.ListConfigParam))
                    {
                        DrawImageInScreen(o);
                    }
                }
            }
            // Same sequence for the "to" unit box.
            if (sender.Equals(udGroupBox0_wca_Conv_CustomUnitTo))
            {
                udGroupBox0_wca_Conv_CustomUnitTo.setToAttr();
                var f = (McFieldProp) vFieldProp[udGroupBox0_wca_Conv_CustomUnitTo.getIndex()];
                if (f != null)
                {
                    var o = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(f.sAppClassName, f.sAppClassFieldName);
                    if ((o != null) && (o.GetParamType() == BaseConfigParam.ParamType.ListConfigParam))
                    {
                        DrawImageInScreen(o);
                    }
                }
            }
        }

        /// <summary>
        /// Keeps no local copy; the status is stored and read only through the parent window.
        /// </summary>
        public override void setItemCheckStatus(Boolean b)
        {
            getWindowParent().setItemCheckStatus(b);
        }

        /// <summary>
        /// The answer for any component comes from the parent window, so it matches whatever
        /// setItemCheckStatus last passed there.
        /// </summary>
        public override Boolean getItemCheckStatus(McIntComponent comp)
        {
            return getWindowParent().getItemCheckStatus(comp);
        }
        

        public override void udClose()
        {
        }

        /// <summary>
        /// Ignores ButtonName and always returns a new zero-length array, so callers get no
        /// children and never null.
        /// </summary>
        private String[] getChild(String ButtonName)
        {
            var nothingchild = new String[0];
            return nothingchild;
        }

        /// <summary>
        /// Returns the VertGroupButtonList field itself, so changes made through the result affect
        /// this control's button list.
        /// </summary>
        public gu_vertGroupButtonList getGroupButton()
        {
            return VertGroupButtonList;
        }

        /// <summary>
        /// Disables this control through the base class first, then puts every button in the list
        /// into view-only mode.
        /// </summary>
        public void makeAllViewOnly()
        {
            base.setEnable(false);
            VertGroupButtonList.makeAllViewOnly();
        }

        /// <summary>
        /// Clicks are ignored while bItemCheckStatus is false. The sender is stored in btnObj
        /// before the thread starts so that procBut can read it, because the ThreadStart delegate
        /// takes no argument.
        /// </summary>
        public override void processButtonClick(Object sender)
        {
            if (bItemCheckStatus)
            {
                btnObj = sender;
                var pth = new Thread(procBut);
                pth.Start();
            }
        }

        /// <summary>
        /// Thread entry started by processButtonClick; with an empty body, each started thread ends
        /// as soon as it begins.
        /// </summary>
        public void procBut()
        {
        }

        /// <summary>
        /// Stores the panel that HandleInvalidValue forwards to; until this runs, invalid-value
        /// notifications are not passed on.
        /// </summary>
        public override void setPanelParent(gu_JPanel parent)
        {
            panelParent = parent;
        }
    }
}
