/*
 * Reacts to focus changes on seven input controls: threshold, threshold from/to, product buffer,
 * gain and gain from/to. For each one it finds the control's McFieldProp in vFieldProp by the
 * control's index, resolves the matching BaseConfigParam through the window parent, and passes it
 * to DrawImageInScreen. On focus loss it first calls setToAttr on the control, and it redraws only
 * for list-type parameters. Check status is delegated to the window parent, and invalid-value
 * signals go to the panel parent. Button clicks are handed to a new thread running procBut, with
 * the sender kept in btnObj.
 */
using System;
using System.Threading;
using System.Drawing.Text;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;

using Dundas.Charting.WinControl;

using com.obdavio.dtmgen.DTMOm;
using com.obdavio.dtmgen.csguilib;
using NS_DTMGraphControl;

namespace SELTEVAN
{
    public partial class ctrl_InterfaceThresholdOffline : UdBase
    { 
        /// <summary>
        /// Forwards the flag only when this control runs as a wizard child and setPanelParent has
        /// already supplied a panel parent. In every other case the invalid state is not passed
        /// anywhere.
        /// </summary>
        public override void HandleInvalidValue(bool IsInvalid) 
        {
            if (_IsWizardChild && panelParent != null)
            {
                panelParent.HandleInvalidValue(IsInvalid);
            }
        }

        //start - method
        public void Clear()
        {
        }

        public override void paint()
        {
        }

        /// <summary>
        /// Each of the seven tests runs on its own, since none is chained with else. A sender that
        /// matches none of the controls does nothing. Equals is called on sender directly, so the
        /// caller must pass a non-null sender.
        /// </summary>
        public override void processFocusGained(object sender, EventArgs e)
        {
            McFieldProp fpTmp;

            if (sender.Equals(udGroupBox0_wca_Threshold))
            {
                // The control's getIndex value selects its McFieldProp in vFieldProp, and the cast
                // expects that entry to be an McFieldProp. A null entry skips the lookup and the
                // redraw.
                fpTmp = (McFieldProp)vFieldProp[udGroupBox0_wca_Threshold.getIndex()];
     
                if (fpTmp != null)  
                {
                    // Resolves the config parameter from the application class name and field name
                    // stored in the field property. On focus gain, any non-null parameter is
                    // drawn, whatever its type.
                    BaseConfigParam objBCParam = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(fpTmp.sAppClassName, fpTmp.sAppClassFieldName);
                    if (objBCParam != null)
                    {
                        DrawImageInScreen(objBCParam);
                    }
                }
            }
            if (sender.Equals(udGroupBox0_wca_Threshold_from))
            {
                fpTmp = (McFieldProp)vFieldProp[udGroupBox0_wca_Threshold_from.getIndex()];
     
                if (fpTmp != null)  
                {
                    BaseConfigParam objBCParam = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(fpTmp.sAppClassName, fpTmp.sAppClassFieldName);
                    if (objBCParam != null)
                    {
                        DrawImageInScreen(objBCParam);
                    }
                }
            }
            if (sender.Equals(udGroupBox0_wca_Threshold_to))
            {
                fpTmp = (McFieldProp)vFieldProp[udGroupBox0_wca_Threshold_to.getIndex()];
     
                if (fpTmp != null)  
                {
                    BaseConfigParam objBCParam = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(fpTmp.sAppClassName, fpTmp.sAppClassFieldName);
                    if (objBCParam != null)
                    {
                        DrawImageInScreen(objBCParam);
                    }
                }
            }
            if (sender.Equals(udGroupBox0_wca_Product_Buffer))
            {
                fpTmp = (McFieldProp)vFieldProp[udGroupBox0_wca_Product_Buffer.getIndex()];
     
                if (fpTmp != null)  
                {
                    BaseConfigParam objBCParam = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(fpTmp.sAppClassName, fpTmp.sAppClassFieldName);
                    if (objBCParam != null)
                    {
                        DrawImageInScreen(objBCParam);
                    }
                }
            }
            if (sender.Equals(udGroupBox0_wca_Gain))
            {
                fpTmp = (McFieldProp)vFieldProp[udGroupBox0_wca_Gain.getIndex()];
     
                if (fpTmp != null)  
                {
                    BaseConfigParam objBCParam = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(fpTmp.sAppClassName, fpTmp.sAppClassFieldName);
                    if (objBCParam != null)
                    {
                        DrawImageInScreen(objBCParam);
                    }
                }
            }
            if (sender.Equals(udGroupBox0_wca_Gain_from))
            {
                fpTmp = (McFieldProp)vFieldProp[udGroupBox0_wca_Gain_from.getIndex()];
     
                if (fpTmp != null)  
                {
                    BaseConfigParam objBCParam = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(fpTmp.sAppClassName, fpTmp.sAppClassFieldName);
                    if (objBCParam != null)
                    {
                        DrawImageInScreen(objBCParam);
                    }
                }
            }
            if (sender.Equals(udGroupBox0_wca_Gain_to))
            {
                fpTmp = (McFieldProp)vFieldProp[udGroupBox0_wca_Gain_to.getIndex()];
     
                if (fpTmp != null)  
                {
                    BaseConfigParam objBCParam = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(fpTmp.sAppClassName, fpTmp.sAppClassFieldName);
                    if (objBCParam != null)
                    {
                        DrawImageInScreen(objBCParam);
                    }
                }
            }
        }

        /// <summary>
        /// Unlike processFocusGained, this handler returns at once for a null sender before
        /// comparing it with any control.
        /// </summary>
        public override void processFocusLost(object sender, EventArgs e)
        {
            if (sender == null)
                return;

            McFieldProp fpTmp;

            if (sender.Equals(udGroupBox0_wca_Threshold))
            {
                // Runs before the field property lookup and regardless of its result. So the
                // control's setToAttr step happens even when vFieldProp has no entry for it, or
                // when no parameter is found.
                udGroupBox0_wca_Threshold.setToAttr();
                fpTmp = (McFieldProp)vFieldProp[udGroupBox0_wca_Threshold.getIndex()];

                if (fpTmp != null)  
                {
                    BaseConfigParam objBCParam = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(fpTmp.sAppClassName, fpTmp.sAppClassFieldName);
                    // Only ListConfigParam parameters are redrawn on focus loss. Every other type
                    // gets the setToAttr call above but no image update. On focus gain, by
                    // contrast, any type is drawn.
                    if (objBCParam != null && objBCParam.GetParamType() == BaseVar.ParamType.ListConfigParam)
                    {
                        DrawImageInScreen(objBCParam);
                    }
                }
            }
            if (sender.Equals(udGroupBox0_wca_Threshold_from))
            {
                udGroupBox0_wca_Threshold_from.setToAttr();
                fpTmp = (McFieldProp)vFieldProp[udGroupBox0_wca_Threshold_from.getIndex()];

                if (fpTmp != null)  
                {
                    BaseConfigParam objBCParam = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(fpTmp.sAppClassName, fpTmp.sAppClassFieldName);
                    if (objBCParam != null && objBCParam.GetParamType() == BaseVar.ParamType.ListConfigParam)
                    {
                        DrawImageInScreen(objBCParam);
                    }
                }
            }
            if (sender.Equals(udGroupBox0_wca_Threshold_to))
            {
                udGroupBox0_wca_Threshold_to.setToAttr();
                fpTmp = (McFieldProp)vFieldProp[udGroupBox0_wca_Threshold_to.getIndex()];

                if (fpTmp != null)  
                {
                    BaseConfigParam objBCParam = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(fpTmp.sAppClassName, fpTmp.sAppClassFieldName);
                    if (objBCParam != null && objBCParam.GetParamType() == BaseVar.ParamType.ListConfigParam)
                    {
                        DrawImageInScreen(objBCParam);
                    }
                }
            }
            if (sender.Equals(udGroupBox0_wca_Product_Buffer))
            {
                udGroupBox0_wca_Product_Buffer.setToAttr();
                fpTmp = (McFieldProp)vFieldProp[udGroupBox0_wca_Product_Buffer.getIndex()];

                if (fpTmp != null)  
                {
                    BaseConfigParam objBCParam = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(fpTmp.sAppClassName, fpTmp.sAppClassFieldName);
                    if (objBCParam != null && objBCParam.GetParamType() == BaseVar.ParamType.ListConfigParam)
                    {
                        DrawImageInScreen(objBCParam);
                    }
                }
            }
            if (sender.Equals(udGroupBox0_wca_Gain))
            {
                udGroupBox0_wca_Gain.setToAttr();
                fpTmp = (McFieldProp)vFieldProp[udGroupBox0_wca_Gain.getIndex()];

                if (fpTmp != null)  
                {
                    BaseConfigParam objBCParam = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(fpTmp.sAppClassName, fpTmp.sAppClassFieldName);
                    if (objBCParam != null && objBCParam.GetParamType() == BaseVar.ParamType.ListConfigParam)
                    {
                        DrawImageInScreen(objBCParam);
                    }
                }
            }
            if (sender.Equals(udGroupBox0_wca_Gain_from))
            {
                udGroupBox0_wca_Gain_from.setToAttr();
                fpTmp = (McFieldProp)vFieldProp[udGroupBox0_wca_Gain_from.getIndex()];

                if (fpTmp != null)  
                {
                    BaseConfigParam objBCParam = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(fpTmp.sAppClassName, fpTmp.sAppClassFieldName);
                    if (objBCParam != null && objBCParam.GetParamType() == BaseVar.ParamType.ListConfigParam)
                    {
                        DrawImageInScreen(objBCParam);
                    }
                }
            }
            if (sender.Equals(udGroupBox0_wca_Gain_to))
            {
                udGroupBox0_wca_Gain_to.setToAttr();
                fpTmp = (McFieldProp)vFieldProp[udGroupBox0_wca_Gain_to.getIndex()];

                if (fpTmp != null)  
                {
                    BaseConfigParam objBCParam = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(fpTmp.sAppClassName, fpTmp.sAppClassFieldName);
                    if (objBCParam != null && objBCParam.GetParamType() == BaseVar.ParamType.ListConfigParam)
                    {
                        DrawImageInScreen(objBCParam);
                    }
                }
            }
        }

        /// <summary>
        /// Passes the check status straight to the window parent. The state is held there, not in
        /// this control.
        /// </summary>
        public override void setItemCheckStatus(bool b)
        {
            getWindowParent().setItemCheckStatus(b);
        }

        /// <summary>
        /// Asks the window parent for the component's check status, so the answer depends entirely
        /// on that parent's record.
        /// </summary>
        public override bool getItemCheckStatus(McIntComponent comp)
        {
            return getWindowParent().getItemCheckStatus(comp);
        }

        public override void udClose()
        {

        }

        /// <summary>
        /// Returns a new empty array for any ButtonName, including null. Callers therefore always
        /// get a non-null array with zero elements.
        /// </summary>
        private string[] getChild(string ButtonName)
        {
            string[] RetValue = new string[0];
            
            
            return RetValue;
        }

        /// <summary>
        /// Exposes the vertical group button list so callers can work with the buttons directly.
        /// </summary>
        public gu_vertGroupButtonList getGroupButton()
        {
            return VertGroupButtonList;
        }

        //API to enabling or disabling all buttons
        public void makeAllViewOnly()
        {
            // Disables this control first, then puts every button in the group list into view-only
            // mode. Calling only one of the two would leave either the control or its buttons
            // still active.
            setEnable(false);
            VertGroupButtonList.makeAllViewOnly();
        }

        public override void processButtonClick(Object sender)
        {
            // Clicks are acted on only while bItemCheckStatus is true; otherwise the click is
            // ignored and no thread starts.
            if (bItemCheckStatus)
            {
                // The sender is stored in the shared btnObj field before the thread starts, so
                // procBut can read it. A second click arriving before procBut reads the field
                // replaces the value.
                btnObj = sender;
                // A thread created this way is a foreground thread by default, and it is not
                // joined. processButtonClick returns as soon as Start is called, and the work in
                // procBut runs off the UI thread.
                System.Threading.Thread Threadbutclick = new System.Threading.Thread(new ThreadStart(procBut));
                Threadbutclick.Start();
            }
        }

        public void procBut()
        {
        }

        /// <summary>
        /// Stores the panel parent that HandleInvalidValue forwards to. Until this is called,
        /// panelParent may be null and invalid-value signals are not forwarded.
        /// </summary>
        public override void setPanelParent(gu_JPanel parent)
        {
            panelParent = parent;
        }
    }
}
