/*
 * Reacts to focus, check-status and button events for a panel of unit fields for length, volume,
 * mass and display. When one of the six watched fields gains or loses focus, its getIndex value
 * selects an entry in vFieldProp. That entry's class and field names fetch a config parameter from
 * the parent window, which is then passed to DrawImageInScreen. On focus loss the field's
 * setToAttr runs first, and drawing happens only for list-type parameters; on focus gain any
 * parameter type is drawn. Check-status calls go to the window parent, and invalid-value reports
 * go to the panel parent stored by setPanelParent.
 */
using System;
using System.Windows.Forms;
using com.obdavio.dtmgen.csguilib;
using com.obdavio.dtmgen.DTMOm;


namespace SELTEVAN
{
    public partial class ctrl_SystemError : UdBase
    {
        #region Functions
        #region Abstract Function Implementation

        #region HandleInvalidValue
        /// <summary>
        /// Method set to call Parents' HandleInvalidValue if this is a wizard child
        /// </summary>
        /// <param name="IsInvalid"></param>
        public override void HandleInvalidValue(bool IsInvalid)
        {
            // The report is forwarded only when the panel is a wizard child and setPanelParent has
            // stored a parent; otherwise the call does nothing.
            if (_IsWizardChild)
                if (panelParent != null)
                    panelParent.HandleInvalidValue(IsInvalid);
        }
        #endregion



        #region clear
        public void Clear()
        {
        }
        #endregion

        #region Paint
        public override void paint()
        {
        }
        #endregion

        #region processFocusGained
        public override void processFocusGained(object sender, EventArgs e)
        {
            // One variable is reused by every block below; each block assigns it before reading
            // it.
            McFieldProp mcFieldProp;
            // The six checks are separate ifs, not else-ifs, so each comparison runs; a sender
            // that matches none of the watched fields does nothing.
            if (sender.Equals(udGroupBox0_wca_Display_Unit_Label))
            {
                // The field's getIndex value is its position in vFieldProp; a null entry there
                // skips the parameter lookup and the drawing.
                mcFieldProp = (McFieldProp)vFieldProp[udGroupBox0_wca_Display_Unit_Label.getIndex()];
                if (mcFieldProp != null)
                {
                    // The window parent is cast to WinBase and the result to BaseConfigParam, so
                    // an object of another type throws InvalidCastException rather than giving
                    // null.
                    BaseConfigParam param = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(mcFieldProp.sAppClassName, mcFieldProp.sAppClassFieldName);
                    // On focus gain the image is drawn for any parameter type; focus loss below
                    // adds a list-type test.
                    if (param != null)
                        DrawImageInScreen(param);
                }
            }

            // The length-unit field follows the same lookup and draw steps as the display-unit
            // label above.
            if (sender.Equals(udGroupBox0_wca_Length_Unit))
            {
                mcFieldProp = (McFieldProp)vFieldProp[udGroupBox0_wca_Length_Unit.getIndex()];
                if (mcFieldProp != null)
                {
                    BaseConfigParam param = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(mcFieldProp.sAppClassName, mcFieldProp.sAppClassFieldName);
                    if (param != null)
                        DrawImageInScreen(param);
                }
            }

            if (sender.Equals(udGroupBox0_wca_Length_Unit_Buffer))
            {
                mcFieldProp = (McFieldProp)vFieldProp[udGroupBox0_wca_Length_Unit_Buffer.getIndex()];
                if (mcFieldProp != null)
                {
                    BaseConfigParam param = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(mcFieldProp.sAppClassName, mcFieldProp.sAppClassFieldName);
                    if (param != null)
                        DrawImageInScreen(param);
                }
            }

            //device size
            if (sender.Equals(udGroupBox0_wca_DevVolumeUnit))
            {
                // The volume and volume-buffer fields, and the mass field below, use the same
                // steps, each with its own index into vFieldProp.
                mcFieldProp = (McFieldProp)vFieldProp[udGroupBox0_wca_DevVolumeUnit.getIndex()];
                if (mcFieldProp != null)
                {
                    BaseConfigParam param = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(mcFieldProp.sAppClassName, mcFieldProp.sAppClassFieldName);
                    if (param != null)
                        DrawImageInScreen(param);
                }
            }

            //device size buffer
            if (sender.Equals(udGroupBox0_wca_DevVolumeUnit_Buffer))
            {
                mcFieldProp = (McFieldProp)vFieldProp[udGroupBox0_wca_DevVolumeUnit_Buffer.getIndex()];
                if (mcFieldProp != null)
                {
                    BaseConfigParam param = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(mcFieldProp.sAppClassName, mcFieldProp.sAppClassFieldName);
                    if (param != null)
                        DrawImageInScreen(param);
                }
            }

            //Mass
            if (sender.Equals(udGroupBox0_wca_DevMassUnit))
            {
                mcFieldProp = (McFieldProp)vFieldProp[udGroupBox0_wca_DevMassUnit.getIndex()];
                if (mcFieldProp != null)
                {
                    BaseConfigParam param = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(mcFieldProp.sAppClassName, mcFieldProp.sAppClassFieldName);
                    if (param != null)
                        DrawImageInScreen(param);
                }
            }
        }
        #endregion processFocusGained
        #region processFocusLost
        public override void processFocusLost(object sender, EventArgs e)
        {
            // A null sender returns here, because the sender.Equals calls below would throw
            // NullReferenceException on null.
            if (sender == null) return;
            McFieldProp mcFieldProp;
            if (sender.Equals(udGroupBox0_wca_Display_Unit_Label))
            {
                // setToAttr runs before the lookup, so it still happens when the field has no
                // vFieldProp entry or no parameter is found.
                udGroupBox0_wca_Display_Unit_Label.setToAttr();
                mcFieldProp = (McFieldProp)vFieldProp[udGroupBox0_wca_Display_Unit_Label.getIndex()];
                if (mcFieldProp != null)
                {
                    BaseConfigParam param = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(mcFieldProp.sAppClassName, mcFieldProp.sAppClassFieldName);
                    // Only ListConfigParam parameters are redrawn on focus loss; for any other
                    // type the image drawn at focus gain stays on screen.
                    if (param != null && param.GetParamType() == BaseVar.ParamType.ListConfigParam)
                        DrawImageInScreen(param);
                }
            }

            if (sender.Equals(udGroupBox0_wca_Length_Unit))
            {
                // Same order as above: setToAttr first, then the lookup, then a list-type check
                // before drawing.
                udGroupBox0_wca_Length_Unit.setToAttr();
                mcFieldProp = (McFieldProp)vFieldProp[udGroupBox0_wca_Length_Unit.getIndex()];
                if (mcFieldProp != null)
                {
                    BaseConfigParam param = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(mcFieldProp.sAppClassName, mcFieldProp.sAppClassFieldName);
                    if (param != null && param.GetParamType() == BaseVar.ParamType.ListConfigParam)
                        DrawImageInScreen(param);
                }
            }

            if (sender.Equals(udGroupBox0_wca_Length_Unit_Buffer))
            {
                udGroupBox0_wca_Length_Unit_Buffer.setToAttr();
                mcFieldProp = (McFieldProp)vFieldProp[udGroupBox0_wca_Length_Unit_Buffer.getIndex()];
                if (mcFieldProp != null)
                {
                    BaseConfigParam param = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(mcFieldProp.sAppClassName, mcFieldProp.sAppClassFieldName);
                    if (param != null && param.GetParamType() == BaseVar.ParamType.ListConfigParam)
                        DrawImageInScreen(param);
                }
            }

            //DeviceSize
            if (sender.Equals(udGroupBox0_wca_DevVolumeUnit))
            {
                // The volume, volume-buffer and mass fields repeat the focus-loss steps, each with
                // its own control and index.
                udGroupBox0_wca_DevVolumeUnit.setToAttr();
                mcFieldProp = (McFieldProp)vFieldProp[udGroupBox0_wca_DevVolumeUnit.getIndex()];
                if (mcFieldProp != null)
                {
                    BaseConfigParam param = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(mcFieldProp.sAppClassName, mcFieldProp.sAppClassFieldName);
                    if (param != null && param.GetParamType() == BaseVar.ParamType.ListConfigParam)
                        DrawImageInScreen(param);
                }
            }

            if (sender.Equals(udGroupBox0_wca_DevVolumeUnit_Buffer))
            {
                udGroupBox0_wca_DevVolumeUnit_Buffer.setToAttr();
                mcFieldProp = (McFieldProp)vFieldProp[udGroupBox0_wca_DevVolumeUnit_Buffer.getIndex()];
                if (mcFieldProp != null)
                {
                    BaseConfigParam param = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(mcFieldProp.sAppClassName, mcFieldProp.sAppClassFieldName);
                    if (param != null && param.GetParamType() == BaseVar.ParamType.ListConfigParam)
                        DrawImageInScreen(param);
                }
            }

            if (sender.Equals(udGroupBox0_wca_DevMassUnit))
            {
                udGroupBox0_wca_DevMassUnit.setToAttr();
                mcFieldProp = (McFieldProp)vFieldProp[udGroupBox0_wca_DevMassUnit.getIndex()];
                if (mcFieldProp != null)
                {
                    BaseConfigParam param = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(mcFieldProp.sAppClassName, mcFieldProp.sAppClassFieldName);
                    if (param != null && param.GetParamType() == BaseVar.ParamType.ListConfigParam)
                        DrawImageInScreen(param);
                }
            }
        }
        #endregion processFocusLost
        #region SetCheckStatus
        public override void setItemCheckStatus(bool b)
        {
            // The checked state is not kept on this panel; it is passed straight to the window
            // parent.
            getWindowParent().setItemCheckStatus(b);
        }
        #endregion SetCheckStatus

        #region GetCheckStatus
        public override bool getItemCheckStatus(McIntComponent comp)
        {
            // Reads the state from the window parent, so this panel and its window always report
            // the same value.
            return getWindowParent().getItemCheckStatus(comp);
        }
        #endregion GetCheckStatus
        #region udClose
        public override void udClose()
        {
        }
        #endregion

        #region getChild
        private string[] getChild(string ButtonName)
        {
            string[] existStr;

            // A zero-length array is built whatever ButtonName is, so callers get an empty array,
            // not null.
            string[] arrStr = new string[0];

            existStr = arrStr;
            return existStr;
        }
        #endregion
        #region getGroupButton
        /// <summary>
        /// This method returns the GroupButton control on this UdPanel
        /// </summary>
        /// <returns></returns>
        public gu_vertGroupButtonList getGroupButton()
        {
            // Returns the panel's own VertGroupButtonList field, not a copy.
            return VertGroupButtonList;
        }
        #endregion getGroupButton

        #region makeAllViewOnly
        public void makeAllViewOnly()
        {
            // The panel is disabled through the base class first, and then the group button list
            // is set to view-only on its own.
            base.setEnable(false);
            VertGroupButtonList.makeAllViewOnly();
        }
        #endregion
        #region processButtonClick
        /// <summary>
        /// Process the event "click on a button"
        /// </summary>
        /// <param name="sender">it denotes the button just being clicked</param>
        public override void processButtonClick(object sender)
        {
            // Clicks are ignored while bItemCheckStatus is false.
            if (bItemCheckStatus == true)
            {
                // The sender is stored in btnObj before the thread starts, so the value is already
                // set when procBut begins on the new thread.
                btnObj = sender;
                System.Threading.Thread thAutoSetup = new System.Threading.Thread(procBut);
                // Start returns at once, so processButtonClick does not wait for procBut to
                // finish.
                thAutoSetup.Start();                                
            }
        }
        public void procBut()
        {
            
        }

        #endregion

        /// <summary>
        /// Sets the parent panel
        /// </summary>
        /// <param name="parent"></param>
        public override void setPanelParent(gu_JPanel parent)
        {
            // Stores the parent that HandleInvalidValue forwards to; until this is called,
            // invalid-value reports are dropped.
            panelParent = parent;
        }

        #endregion Abstract Function Implementation
        #endregion Functions
    }
}
