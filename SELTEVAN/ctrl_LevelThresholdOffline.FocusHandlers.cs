/*
 * Responds to focus, validation, check-status and button events for a partial control class
 * derived from UdBase. When one of seven group-box controls gains focus, the handler takes that
 * control's index and reads its McFieldProp entry from vFieldProp. It resolves the matching
 * BaseConfigParam through the window parent and calls DrawImageInScreen with it. On focus loss it
 * first calls setToAttr on the control, then repeats the lookup but draws only for list config
 * parameters. Check status goes to the window parent and invalid-value state to the panel parent,
 * and button clicks start a thread running procBut.
 */
#region Using Directives
using System;
using System.Windows.Forms;

using com.obdavio.dtmgen.csguilib;
#endregion

namespace SELTEVAN
{
    public partial class ctrl_LevelThresholdOffline : com.obdavio.dtmgen.csguilib.UdBase
    {
        // Handle the Invalid Field
        public override void HandleInvalidValue(bool IsInvalid)
        {
            // Forwards only when _IsWizardChild is true and a panel parent was set through
            // setPanelParent; in any other case the invalid flag is ignored here.
            if (_IsWizardChild && panelParent != null)
                panelParent.HandleInvalidValue(IsInvalid);
        }

        public void Clear()
        {
        }

        /// <summary>
        /// The body is empty and base.paint is not called, so this override does no painting at
        /// all.
        /// </summary>
        public override void paint()
        {
        }

        /// <summary>
        /// Each check below is a separate if, not else-if, so sender is compared with all seven
        /// controls in turn. At most one matches, assuming the controls are distinct objects.
        /// </summary>
        public override void processFocusGained(object sender, System.EventArgs e)
        {

            if (sender.Equals(udGroupBox0_wca_Threshold))
            {
                // The control's getIndex value picks its entry in vFieldProp, for example index 3
                // reads vFieldProp[3]; a null entry skips the lookup and nothing is drawn.
                McFieldProp pField = (McFieldProp)vFieldProp[udGroupBox0_wca_Threshold.getIndex()];
                if (pField != null)
                {
                    // The parameter is found by the entry's sAppClassName and sAppClassFieldName.
                    // A null result means nothing is drawn for this focus event.
                    com.obdavio.dtmgen.DTMOm.BaseConfigParam be = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(pField.sAppClassName, pField.sAppClassFieldName);
                    if (be != null) DrawImageInScreen(be);
                }
            }
            // Same index, lookup and draw steps as the block above, applied to the _from control.
            if (sender.Equals(udGroupBox0_wca_Threshold_from))
            {
                McFieldProp pField = (McFieldProp)vFieldProp[udGroupBox0_wca_Threshold_from.getIndex()];
                if (pField != null)
                {
                    com.obdavio.dtmgen.DTMOm.BaseConfigParam be = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(pField.sAppClassName, pField.sAppClassFieldName);
                    if (be != null) DrawImageInScreen(be);
                }
            }

            if (sender.Equals(udGroupBox0_wca_Threshold_to))
            {
                McFieldProp pField = (McFieldProp)vFieldProp[udGroupBox0_wca_Threshold_to.getIndex()];
                if (pField != null)
                {
                    com.obdavio.dtmgen.DTMOm.BaseConfigParam be = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(pField.sAppClassName, pField.sAppClassFieldName);
                    if (be != null) DrawImageInScreen(be);
                }
            }


            // The Product_Buffer block follows the same steps, with the index taken from its own
            // control.
            if (sender.Equals(udGroupBox0_wca_Product_Buffer))
            {
                McFieldProp pField = (McFieldProp)vFieldProp[udGroupBox0_wca_Product_Buffer.getIndex()];
                if (pField != null)
                {
                    com.obdavio.dtmgen.DTMOm.BaseConfigParam be = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(pField.sAppClassName, pField.sAppClassFieldName);
                    if (be != null) DrawImageInScreen(be);
                }
            }

            // The three Gain controls repeat the Threshold pattern exactly, each using its own
            // getIndex value.
            if (sender.Equals(udGroupBox0_wca_Gain))
            {
                McFieldProp pField = (McFieldProp)vFieldProp[udGroupBox0_wca_Gain.getIndex()];
                if (pField != null)
                {
                    com.obdavio.dtmgen.DTMOm.BaseConfigParam be = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(pField.sAppClassName, pField.sAppClassFieldName);
                    if (be != null) DrawImageInScreen(be);
                }
            }
            if (sender.Equals(udGroupBox0_wca_Gain_from))
            {
                McFieldProp pField = (McFieldProp)vFieldProp[udGroupBox0_wca_Gain_from.getIndex()];
                if (pField != null)
                {
                    com.obdavio.dtmgen.DTMOm.BaseConfigParam be = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(pField.sAppClassName, pField.sAppClassFieldName);
                    if (be != null) DrawImageInScreen(be);
                }
            }

            if (sender.Equals(udGroupBox0_wca_Gain_to))
            {
                McFieldProp pField = (McFieldProp)vFieldProp[udGroupBox0_wca_Gain_to.getIndex()];
                if (pField != null)
                {
                    com.obdavio.dtmgen.DTMOm.BaseConfigParam be = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(pField.sAppClassName, pField.sAppClassFieldName);
                    if (be != null) DrawImageInScreen(be);
                }
            }
        }

        /// <summary>
        /// Mirrors processFocusGained for the same seven controls, but adds a setToAttr call first
        /// and a parameter-type filter before drawing.
        /// </summary>
        public override void processFocusLost(object sender, System.EventArgs e)
        {
            // Returning here keeps the sender.Equals calls below from being made on a null
            // reference.
            if (sender == null) return;

            if (sender.Equals(udGroupBox0_wca_Threshold))
            {
                // setToAttr runs before the parameter is looked up, so any change it makes is
                // already in place when the parameter is read.
                udGroupBox0_wca_Threshold.setToAttr();

                McFieldProp pField = (McFieldProp)vFieldProp[udGroupBox0_wca_Threshold.getIndex()];
                if (pField != null)
                {
                    com.obdavio.dtmgen.DTMOm.BaseConfigParam be = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(pField.sAppClassName, pField.sAppClassFieldName);
                    // Unlike focus gained, the image is redrawn only when GetParamType reports
                    // ListConfigParam; parameters of any other type are not redrawn on focus loss.
                    if (be != null && be.GetParamType() == com.obdavio.dtmgen.DTMOm.BaseVar.ParamType.ListConfigParam) DrawImageInScreen(be);
                }
            }
            if (sender.Equals(udGroupBox0_wca_Threshold_from))
            {
                udGroupBox0_wca_Threshold_from.setToAttr();

                McFieldProp pField = (McFieldProp)vFieldProp[udGroupBox0_wca_Threshold_from.getIndex()];
                if (pField != null)
                {
                    com.obdavio.dtmgen.DTMOm.BaseConfigParam be = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(pField.sAppClassName, pField.sAppClassFieldName);
                    if (be != null && be.GetParamType() == com.obdavio.dtmgen.DTMOm.BaseVar.ParamType.ListConfigParam) DrawImageInScreen(be);
                }
            }

            if (sender.Equals(udGroupBox0_wca_Threshold_to))
            {
                udGroupBox0_wca_Threshold_to.setToAttr();

                McFieldProp pField = (McFieldProp)vFieldProp[udGroupBox0_wca_Threshold_to.getIndex()];
                if (pField != null)
                {
                    com.obdavio.dtmgen.DTMOm.BaseConfigParam be = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(pField.sAppClassName, pField.sAppClassFieldName);
                    if (be != null && be.GetParamType() == com.obdavio.dtmgen.DTMOm.BaseVar.ParamType.ListConfigParam) DrawImageInScreen(be);
                }
            }


            // The Product_Buffer control calls setToAttr and applies the same list-type filter as
            // the Threshold blocks.
            if (sender.Equals(udGroupBox0_wca_Product_Buffer))
            {
                udGroupBox0_wca_Product_Buffer.setToAttr();

                McFieldProp pField = (McFieldProp)vFieldProp[udGroupBox0_wca_Product_Buffer.getIndex()];
                if (pField != null)
                {
                    com.obdavio.dtmgen.DTMOm.BaseConfigParam be = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(pField.sAppClassName, pField.sAppClassFieldName);
                    if (be != null && be.GetParamType() == com.obdavio.dtmgen.DTMOm.BaseVar.ParamType.ListConfigParam) DrawImageInScreen(be);
                }
            }


            if (sender.Equals(udGroupBox0_wca_Gain))
            {
                udGroupBox0_wca_Gain.setToAttr();

                McFieldProp pField = (McFieldProp)vFieldProp[udGroupBox0_wca_Gain.getIndex()];
                if (pField != null)
                {
                    com.obdavio.dtmgen.DTMOm.BaseConfigParam be = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(pField.sAppClassName, pField.sAppClassFieldName);
                    if (be != null && be.GetParamType() == com.obdavio.dtmgen.DTMOm.BaseVar.ParamType.ListConfigParam) DrawImageInScreen(be);
                }
            }
            if (sender.Equals(udGroupBox0_wca_Gain_from))
            {
                udGroupBox0_wca_Gain_from.setToAttr();

                McFieldProp pField = (McFieldProp)vFieldProp[udGroupBox0_wca_Gain_from.getIndex()];
                if (pField != null)
                {
                    com.obdavio.dtmgen.DTMOm.BaseConfigParam be = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(pField.sAppClassName, pField.sAppClassFieldName);
                    if (be != null && be.GetParamType() == com.obdavio.dtmgen.DTMOm.BaseVar.ParamType.ListConfigParam) DrawImageInScreen(be);
                }
            }

            // As for every other control, the redraw on losing focus happens only for a
            // ListConfigParam.
            if (sender.Equals(udGroupBox0_wca_Gain_to))
            {
                udGroupBox0_wca_Gain_to.setToAttr();

                McFieldProp pField = (McFieldProp)vFieldProp[udGroupBox0_wca_Gain_to.getIndex()];
                if (pField != null)
                {
                    com.obdavio.dtmgen.DTMOm.BaseConfigParam be = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(pField.sAppClassName, pField.sAppClassFieldName);
                    if (be != null && be.GetParamType() == com.obdavio.dtmgen.DTMOm.BaseVar.ParamType.ListConfigParam) DrawImageInScreen(be);
                }
            }

        }

        /// <summary>
        /// This control keeps no check state for this call; the value is passed straight to the
        /// window parent.
        /// </summary>
        public override void setItemCheckStatus(bool b)
        {
            getWindowParent().setItemCheckStatus(b);
        }

        /// <summary>
        /// The answer for comp comes entirely from the window parent.
        /// </summary>
        public override bool getItemCheckStatus(McIntComponent comp)
        {
            return getWindowParent().getItemCheckStatus(comp);
        }

        public override void udClose()
        {
        }
      
               /// <summary>
               /// ButtonName is not used, and every call returns a new empty array.
               /// </summary>
               private string[] getChild(string ButtonName)
        {
            string[] temp = new string[]{};
                    return temp;
        }

        public gu_vertGroupButtonList getGroupButton()
        {
            return VertGroupButtonList;
        }

        /// <summary>
        /// The whole control is disabled through the base setEnable first, and then the vertical
        /// button list is made view-only as well.
        /// </summary>
        public void makeAllViewOnly()
        {
            base.setEnable(false);
            VertGroupButtonList.makeAllViewOnly();
        }

        /// <summary>
        /// Nothing happens unless bItemCheckStatus is true, so a click while that flag is false is
        /// ignored.
        /// </summary>
        public override void processButtonClick(object sender)
        {
            if (bItemCheckStatus)
            {
                // The clicked sender is stored in btnObj before the thread starts, so procBut can
                // find it there instead of taking a parameter.
                btnObj = sender;
                // The new thread is started but not joined, so processButtonClick returns at once.
                // Since procBut has an empty body, the thread ends right after it starts.
                System.Threading.Thread t = new System.Threading.Thread(new System.Threading.ThreadStart(procBut));
                t.Start();
            }
        }

        public void procBut()
        {
        }
        /// <summary>
        /// The stored parent is the one HandleInvalidValue forwards to when the control is a wizard
        /// child.
        /// </summary>
        public override void setPanelParent(gu_JPanel parent)
        {
            panelParent = parent;
        }
    }
}
