/*
 * Redraws a screen image as the user moves focus between seven group-box controls. Each control's
 * getIndex value picks its McFieldProp from vFieldProp. The property's application class and field
 * names are passed to the window parent's retrieveFieldFirstLevel to get a BaseConfigParam, and
 * that parameter goes to DrawImageInScreen. Focus gain redraws for any parameter found. Focus loss
 * first calls setToAttr on the control and redraws only for a ListConfigParam. Check status is
 * delegated to the window parent, invalid-value notices go to the panel parent, and button clicks
 * hand off to a worker thread.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using com.obdavio.dtmgen.csguilib;
using com.obdavio.dtmgen.DTMOm;
namespace SELTEVAN
{
    public partial class ctrl_ApplicationAirGap : com.obdavio.dtmgen.csguilib.UdBase
    {
        /// <summary>
        /// Forwards the flag only when _IsWizardChild is true and a parent has been stored by
        /// setPanelParent; otherwise the notice is dropped without effect.
        /// </summary>
        public override void HandleInvalidValue(bool IsInvalid)
        {
            if (_IsWizardChild == true && panelParent != null)
            {
                panelParent.HandleInvalidValue(IsInvalid);
            }
        }
        #region CleanUp
        public void Clear()
        {
        }
        #endregion CleanUp

        public override void paint()
        {
            
        }

        #region FocusEvents

        /// <summary>
        /// The seven checks are separate ifs, not else-if, so every comparison runs, but a given
        /// sender can only match its own block. A sender that matches none of the controls draws
        /// nothing. Unlike processFocusLost there is no null guard, so sender must be non-null
        /// here.
        /// </summary>
        public override void processFocusGained(object sender, EventArgs e)
        {
            //code to draw image
            McFieldProp fprop;
            BaseConfigParam objARref;
            if (sender.Equals(udGroupBox0_wca_Different_Products))
            {
                // The control's index selects its slot in vFieldProp. The cast assumes the slot
                // holds an McFieldProp or null, and the null check skips slots with no property.
                fprop = (McFieldProp)vFieldProp[udGroupBox0_wca_Different_Products.getIndex()];

                if (fprop != null)
                {
                    // The field is resolved by application class name plus field name. A null
                    // result means no matching parameter, and nothing is drawn.
                    objARref = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(fprop.sAppClassName, fprop.sAppClassFieldName);
                    if (objARref != null)
                    {
                        DrawImageInScreen(objARref);
                    }
                }
            }
            // The same lookup-and-draw steps repeat for each remaining control; only the control
            // used for the index differs.
            if (sender.Equals(udGroupBox0_wca_NumberOfProducts))
            {
                fprop = (McFieldProp)vFieldProp[udGroupBox0_wca_NumberOfProducts.getIndex()];

                if (fprop != null)
                {
                    objARref = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(fprop.sAppClassName, fprop.sAppClassFieldName);
                    if (objARref != null)
                    {
                        DrawImageInScreen(objARref);
                    }
                }
            }
            if (sender.Equals(udGroupBox0_wca_Buffer1))
            {
                fprop = (McFieldProp)vFieldProp[udGroupBox0_wca_Buffer1.getIndex()];

                if (fprop != null)
                {
                    objARref = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(fprop.sAppClassName, fprop.sAppClassFieldName);
                    if (objARref != null)
                    {
                        DrawImageInScreen(objARref);
                    }
                }
            }
            if (sender.Equals(udGroupBox0_wca_Product))
            {
                fprop = (McFieldProp)vFieldProp[udGroupBox0_wca_Product.getIndex()];

                if (fprop != null)
                {
                    objARref = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(fprop.sAppClassName, fprop.sAppClassFieldName);
                    if (objARref != null)
                    {
                        DrawImageInScreen(objARref);
                    }
                }
            }
            if (sender.Equals(udGroupBox0_wca_Buffer))
            {
                fprop = (McFieldProp)vFieldProp[udGroupBox0_wca_Buffer.getIndex()];

                if (fprop != null)
                {
                    objARref = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(fprop.sAppClassName, fprop.sAppClassFieldName);
                    if (objARref != null)
                    {
                        DrawImageInScreen(objARref);
                    }
                }
            }
            if (sender.Equals(udGroupBox0_wca_Measure))
            {
                fprop = (McFieldProp)vFieldProp[udGroupBox0_wca_Measure.getIndex()];

                if (fprop != null)
                {
                    objARref = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(fprop.sAppClassName, fprop.sAppClassFieldName);
                    if (objARref != null)
                    {
                        DrawImageInScreen(objARref);
                    }
                }
            }
            if (sender.Equals(udGroupBox0_wca_ApplicationType))
            {
                fprop = (McFieldProp)vFieldProp[udGroupBox0_wca_ApplicationType.getIndex()];

                if (fprop != null)
                {
                    objARref = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(fprop.sAppClassName, fprop.sAppClassFieldName);
                    if (objARref != null)
                    {
                        DrawImageInScreen(objARref);
                    }
                }
            }
        }

        /// <summary>
        /// A null sender returns at once, before any Equals call.
        /// </summary>
        public override void processFocusLost(object sender, EventArgs e)
        {
            if(sender==null)
                return;
            //code to draw image
            McFieldProp fprop;
            BaseConfigParam objARref;
            if (sender.Equals(udGroupBox0_wca_Different_Products))
            {
                // setToAttr runs first, before the vFieldProp lookup and any redraw, and it runs
                // even if the property or parameter later turns out to be null.
                udGroupBox0_wca_Different_Products.setToAttr();
                fprop = (McFieldProp)vFieldProp[udGroupBox0_wca_Different_Products.getIndex()];

                if (fprop != null)
                {
                    objARref = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(fprop.sAppClassName, fprop.sAppClassFieldName);

                    if (objARref != null)
                    {
                        // Focus loss redraws only list parameters, while focus gain redraws for
                        // any parameter type. For example, leaving a field backed by a non-list
                        // parameter keeps the image drawn on focus gain.
                        if (objARref.GetParamType() == BaseVar.ParamType.ListConfigParam)
                        {
                            DrawImageInScreen(objARref);
                        }
                    }
                }
            }
            // Same order as above: setToAttr, then lookup, then the list-type check before
            // drawing.
            if (sender.Equals(udGroupBox0_wca_NumberOfProducts))
            {
                udGroupBox0_wca_NumberOfProducts.setToAttr();
                fprop = (McFieldProp)vFieldProp[udGroupBox0_wca_NumberOfProducts.getIndex()];

                if (fprop != null)
                {
                    objARref = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(fprop.sAppClassName, fprop.sAppClassFieldName);
                    if (objARref != null)
                    {
                        if (objARref.GetParamType() == BaseVar.ParamType.ListConfigParam)
                        {
                            DrawImageInScreen(objARref);
                        }
                    }
                }
            }
            if (sender.Equals(udGroupBox0_wca_Buffer1))
            {
                udGroupBox0_wca_Buffer1.setToAttr();
                fprop = (McFieldProp)vFieldProp[udGroupBox0_wca_Buffer1.getIndex()];

                if (fprop != null)
                {
                    objARref = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(fprop.sAppClassName, fprop.sAppClassFieldName);
                    if (objARref != null)
                    {
                        if (objARref.GetParamType() == BaseVar.ParamType.ListConfigParam)
                        {
                            DrawImageInScreen(objARref);
                        }
                    }
                }
            }
            if (sender.Equals(udGroupBox0_wca_Product))
            {
                udGroupBox0_wca_Product.setToAttr();
                fprop = (McFieldProp)vFieldProp[udGroupBox0_wca_Product.getIndex()];

                if (fprop != null)
                {
                    objARref = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(fprop.sAppClassName, fprop.sAppClassFieldName);
                    if (objARref != null)
                    {
                        if (objARref.GetParamType() == BaseVar.ParamType.ListConfigParam)
                        {
                            DrawImageInScreen(objARref);
                        }
                    }
                }
            }
            if (sender.Equals(udGroupBox0_wca_Buffer))
            {
                udGroupBox0_wca_Buffer.setToAttr();
                fprop = (McFieldProp)vFieldProp[udGroupBox0_wca_Buffer.getIndex()];

                if (fprop != null)
                {
                    objARref = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(fprop.sAppClassName, fprop.sAppClassFieldName);
                    if (objARref != null)
                    {
                        if (objARref.GetParamType() == BaseVar.ParamType.ListConfigParam)
                        {
                            DrawImageInScreen(objARref);
                        }
                    }
                }
            }
            if (sender.Equals(udGroupBox0_wca_Measure))
            {
                udGroupBox0_wca_Measure.setToAttr();
                fprop = (McFieldProp)vFieldProp[udGroupBox0_wca_Measure.getIndex()];

                if (fprop != null)
                {
                    objARref = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(fprop.sAppClassName, fprop.sAppClassFieldName);
                    if (objARref != null)
                    {
                        if (objARref.GetParamType() == BaseVar.ParamType.ListConfigParam)
                        {
                            DrawImageInScreen(objARref);
                        }
                    }
                }
            }
            // Last of the seven controls; a sender matching none of them still goes through every
            // Equals check and ends with no effect.
            if (sender.Equals(udGroupBox0_wca_ApplicationType))
            {
                udGroupBox0_wca_ApplicationType.setToAttr();
                fprop = (McFieldProp)vFieldProp[udGroupBox0_wca_ApplicationType.getIndex()];

                if (fprop != null)
                {
                    objARref = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(fprop.sAppClassName, fprop.sAppClassFieldName);
                    if (objARref != null)
                    {
                        if (objARref.GetParamType() == BaseVar.ParamType.ListConfigParam)
                        {
                            DrawImageInScreen(objARref);
                        }
                    }
                }
            }
        }

        #endregion FocusEvents

        #region Utilities

        /// <summary>
        /// Check status is not kept here; it is passed straight to the window parent, so
        /// getWindowParent must return a non-null parent.
        /// </summary>
        public override void setItemCheckStatus(bool b)
        {
            getWindowParent().setItemCheckStatus(b);
        }

        /// <summary>
        /// Asks the window parent whether the given component is checked, which keeps the answer
        /// consistent with setItemCheckStatus.
        /// </summary>
        public override bool getItemCheckStatus(McIntComponent comp)
        {
            return getWindowParent().getItemCheckStatus(comp);
        }

        public override void udClose()
        {
            
        }

        /// <summary>
        /// Always returns a new zero-length array, never null, so callers can iterate the result
        /// without a null check.
        /// </summary>
        private string[] getChild(string ButtonName)
        {
            string[] strChld = new string[0];

            return strChld;
        }

        /// <summary>
        /// Returns the VertGroupButtonList field itself, so changes made by the caller affect this
        /// control's button list.
        /// </summary>
        public gu_vertGroupButtonList getGroupButton()
        {
            return VertGroupButtonList;
        }

        /// <summary>
        /// Disables this control first, then asks the button list to make its own buttons
        /// view-only.
        /// </summary>
        public void makeAllViewOnly()
        {
            this.setEnable(false);
            VertGroupButtonList.makeAllViewOnly();
        }

        /// <summary>
        /// The unboxing cast throws if bItemCheckStatus is null or not a bool. When the status is
        /// true, the sender is stored in btnObj because ThreadStart passes no arguments to procBut.
        /// The thread is started and not joined, so this method returns at once and procBut runs
        /// off the UI thread.
        /// </summary>
        public override void processButtonClick(object sender)
        {
            if (((bool)bItemCheckStatus) == true)
            {
                btnObj = sender;
                Thread T = new Thread(new ThreadStart(procBut));
                T.Start();
            }
        }

        public void procBut()
        {

        }

        #endregion Utilities

        /// <summary>
        /// Stores the parent that HandleInvalidValue forwards to; until this is called,
        /// invalid-value notices are not passed on.
        /// </summary>
        public override void setPanelParent(gu_JPanel parent)
        {
            this.panelParent = parent;
        }
    }
}
