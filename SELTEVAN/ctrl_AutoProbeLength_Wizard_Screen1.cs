/*
 * A WinForms user control that lays out one wizard screen: a bordered group with a start editor
 * and a stop editor, each followed by a "from" and a "to" min/max field, next to a side panel that
 * holds a parameter image. The constructor builds every control in gmodInit, which ends with
 * AddPanels moving the group into a scrolling, fill-docked parameter panel and the image into a
 * right-docked panel. Init must follow construction: it reads colours from the parent window's OEM
 * customizations, initialises the six child fields, runs the base setup steps and registers the
 * screen with a shared WizardComputations object, which UnInit later releases.
 * UpdateFieldCallBacks moves one child's listener from one model field to another.
 */
namespace SELTEVAN
{
    using com.obdavio.dtmgen.csguilib;
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Text;
    using System.Windows.Forms;
    
    public partial class ctrl_AutoProbeLength_Wizard_Screen1 : UdBase
    {
        
        private object btnObj;
        
        /// <summary>
        /// Set in Init to the parent window's DTMInstalledPath followed by "/Images/".
        /// </summary>
        private System.String path = System.String.Empty;
        
        /// <summary>
        /// Holds all twelve label and field controls in the order gmodInit adds them, so indexes
        /// into its Controls collection, as used by UpdateFieldCallBacks, follow that order.
        /// </summary>
        public com.obdavio.dtmgen.csguilib.gu_JPanel udGroupBox0;
        
        public com.obdavio.dtmgen.csguilib.gu_text udGroupBox0_st_wca_AutoProbeLengthStart;
        
        /// <summary>
        /// Numeric editor for the start value; the from/to fields below it carry its limits.
        /// </summary>
        public ctrl_Parameter_with_Range_Value udGroupBox0_wca_AutoProbeLengthStart;
        
        public com.obdavio.dtmgen.csguilib.gu_text udGroupBox0_st_wca_AutoProbeLengthStart_from;
        
        public ctrl_Min_or_Max_Value udGroupBox0_wca_AutoProbeLengthStart_from;
        
        public com.obdavio.dtmgen.csguilib.gu_text udGroupBox0_st_wca_AutoProbeLengthStart_to;
        
        public ctrl_Min_or_Max_Value udGroupBox0_wca_AutoProbeLengthStart_to;
        
        public com.obdavio.dtmgen.csguilib.gu_text udGroupBox0_st_wca_AutoProbeLengthEnd;
        
        public ctrl_Parameter_with_Range_Value udGroupBox0_wca_AutoProbeLengthEnd;
        
        public com.obdavio.dtmgen.csguilib.gu_text udGroupBox0_st_wca_AutoProbeLengthEnd_from;
        
        public ctrl_Min_or_Max_Value udGroupBox0_wca_AutoProbeLengthEnd_from;
        
        public com.obdavio.dtmgen.csguilib.gu_text udGroupBox0_st_wca_AutoProbeLengthEnd_to;
        
        public ctrl_Min_or_Max_Value udGroupBox0_wca_AutoProbeLengthEnd_to;
        
        /// <summary>
        /// Gets bounds here but is only put on screen by AddPanels, inside imagePanel.
        /// </summary>
        public com.obdavio.dtmgen.csguilib.gu_ParameterImage parameterImage;
        
        /// <summary>
        /// Init gives it an empty parameter list and makes this control its button-panel parent;
        /// isMandFilled enables its buttons.
        /// </summary>
        public com.obdavio.dtmgen.csguilib.gu_vertGroupButtonList VertGroupButtonList;
        
        public System.Windows.Forms.Panel imagePanel;
        
        public System.Windows.Forms.Panel parameterPanel;
        
        public System.Windows.Forms.Panel verticalPanel;
        
        public com.obdavio.dtmgen.csguilib.gu_JPanel panelParent = null;
        
        /// <summary>
        /// Stored by SetIsWizardChild alongside forwarding the flag to the child fields.
        /// </summary>
        private bool _IsWizardChild = false;
        
        public ctrl_AutoProbeLength_Wizard_Screen1()
        {
            this.gmodInit();
        }
        
        /// <summary>
        /// Builds each label and field with fixed pixel bounds, labels at x 16 and width 167,
        /// fields at x 185, adding them to udGroupBox0 in label-then-field pairs, so the fields
        /// land at even indexes 1, 3, 5, 7, 9 and 11 once counted from zero (0 is the first label).
        /// </summary>
        private void gmodInit()
        {
            this.udGroupBox0 = new com.obdavio.dtmgen.csguilib.gu_JPanel();
            this.udGroupBox0.SetBounds(0, 0, 415, 275);
            this.udGroupBox0.setBorder("AutoProbeLength");
            // Added straight to this control for now; AddPanels clears this collection and
            // re-parents the group into parameterPanel.
            this.Controls.Add(this.udGroupBox0);
            this.udGroupBox0_st_wca_AutoProbeLengthStart = new com.obdavio.dtmgen.csguilib.gu_text();
            this.udGroupBox0_st_wca_AutoProbeLengthStart.SetBounds(16, 10, 167, 50);
            this.udGroupBox0.Controls.Add(this.udGroupBox0_st_wca_AutoProbeLengthStart);
            // The caption comes from the GlobalHashTable lookup, while the from/to captions below
            // are assigned as literal text.
            this.udGroupBox0_st_wca_AutoProbeLengthStart.Text = GlobalHashTable.GetString("RL_StartValue");
            this.udGroupBox0_wca_AutoProbeLengthStart = new ctrl_Parameter_with_Range_Value();
            this.udGroupBox0_wca_AutoProbeLengthStart.SetBounds(185, 3, 180, 32);
            // Passes a domain name and length to the editor; the from/to fields use "d_String"
            // with 256 instead.
            this.udGroupBox0_wca_AutoProbeLengthStart.setDomain("d_float2", 12);
            this.udGroupBox0.Controls.Add(this.udGroupBox0_wca_AutoProbeLengthStart);
            this.udGroupBox0_st_wca_AutoProbeLengthStart_from = new com.obdavio.dtmgen.csguilib.gu_text();
            this.udGroupBox0_st_wca_AutoProbeLengthStart_from.SetBounds(16, 70, 167, 16);
            this.udGroupBox0.Controls.Add(this.udGroupBox0_st_wca_AutoProbeLengthStart_from);
            this.udGroupBox0_st_wca_AutoProbeLengthStart_from.Text = "MISC_from";
            this.udGroupBox0_wca_AutoProbeLengthStart_from = new ctrl_Min_or_Max_Value();
            this.udGroupBox0_wca_AutoProbeLengthStart_from.SetBounds(185, 70, 200, 16);
            this.udGroupBox0_wca_AutoProbeLengthStart_from.setDomain("d_String", 256);
            this.udGroupBox0.Controls.Add(this.udGroupBox0_wca_AutoProbeLengthStart_from);
            this.udGroupBox0_st_wca_AutoProbeLengthStart_to = new com.obdavio.dtmgen.csguilib.gu_text();
            this.udGroupBox0_st_wca_AutoProbeLengthStart_to.SetBounds(16, 97, 167, 16);
            this.udGroupBox0.Controls.Add(this.udGroupBox0_st_wca_AutoProbeLengthStart_to);
            this.udGroupBox0_st_wca_AutoProbeLengthStart_to.Text = "MISC_to";
            this.udGroupBox0_wca_AutoProbeLengthStart_to = new ctrl_Min_or_Max_Value();
            this.udGroupBox0_wca_AutoProbeLengthStart_to.SetBounds(185, 97, 200, 16);
            this.udGroupBox0_wca_AutoProbeLengthStart_to.setDomain("d_String", 256);
            this.udGroupBox0.Controls.Add(this.udGroupBox0_wca_AutoProbeLengthStart_to);
            this.udGroupBox0_st_wca_AutoProbeLengthEnd = new com.obdavio.dtmgen.csguilib.gu_text();
            this.udGroupBox0_st_wca_AutoProbeLengthEnd.SetBounds(16, 160, 167, 50);
            this.udGroupBox0.Controls.Add(this.udGroupBox0_st_wca_AutoProbeLengthEnd);
            this.udGroupBox0_st_wca_AutoProbeLengthEnd.Text = GlobalHashTable.GetString("RL_StopValue");
            this.udGroupBox0_wca_AutoProbeLengthEnd = new ctrl_Parameter_with_Range_Value();
            this.udGroupBox0_wca_AutoProbeLengthEnd.SetBounds(185, 150, 180, 32);
            this.udGroupBox0_wca_AutoProbeLengthEnd.setDomain("d_float2", 12);
            this.udGroupBox0.Controls.Add(this.udGroupBox0_wca_AutoProbeLengthEnd);
            this.udGroupBox0_st_wca_AutoProbeLengthEnd_from = new com.obdavio.dtmgen.csguilib.gu_text();
            this.udGroupBox0_st_wca_AutoProbeLengthEnd_from.SetBounds(16, 230, 167, 16);
            this.udGroupBox0.Controls.Add(this.udGroupBox0_st_wca_AutoProbeLengthEnd_from);
            this.udGroupBox0_st_wca_AutoProbeLengthEnd_from.Text = "MISC_from";
            this.udGroupBox0_wca_AutoProbeLengthEnd_from = new ctrl_Min_or_Max_Value();
            this.udGroupBox0_wca_AutoProbeLengthEnd_from.SetBounds(185, 230, 200, 16);
            this.udGroupBox0_wca_AutoProbeLengthEnd_from.setDomain("d_String", 256);
            this.udGroupBox0.Controls.Add(this.udGroupBox0_wca_AutoProbeLengthEnd_from);
            this.udGroupBox0_st_wca_AutoProbeLengthEnd_to = new com.obdavio.dtmgen.csguilib.gu_text();
            this.udGroupBox0_st_wca_AutoProbeLengthEnd_to.SetBounds(16, 255, 167, 16);
            this.udGroupBox0.Controls.Add(this.udGroupBox0_st_wca_AutoProbeLengthEnd_to);
            this.udGroupBox0_st_wca_AutoProbeLengthEnd_to.Text = "MISC_to";
            this.udGroupBox0_wca_AutoProbeLengthEnd_to = new ctrl_Min_or_Max_Value();
            this.udGroupBox0_wca_AutoProbeLengthEnd_to.SetBounds(185, 255, 200, 16);
            this.udGroupBox0_wca_AutoProbeLengthEnd_to.setDomain("d_String", 256);
            this.udGroupBox0.Controls.Add(this.udGroupBox0_wca_AutoProbeLengthEnd_to);
            this.parameterImage = new com.obdavio.dtmgen.csguilib.gu_ParameterImage();
            // AddPanels later resets this location to (5, 0) within imagePanel.
            this.parameterImage.SetBounds(5, 275, 155, 280);
            this.VertGroupButtonList = new com.obdavio.dtmgen.csguilib.gu_vertGroupButtonList();
            this.imagePanel = new System.Windows.Forms.Panel();
            // These bounds are replaced by AddPanels, which moves the panel to (420, 0) and docks
            // it right.
            this.imagePanel.SetBounds(420, 835, 160, 280);
            this.Controls.Add(this.imagePanel);
            this.parameterPanel = new System.Windows.Forms.Panel();
            this.parameterPanel.SetBounds(5, 835, 415, 1);
            this.Controls.Add(this.parameterPanel);
            this.verticalPanel = new System.Windows.Forms.Panel();
            this.verticalPanel.SetBounds(0, 555, 5, 280);
            // Must run before AddPanels, which reads this.Height (1116 here) to size imagePanel
            // and verticalPanel.
            this.SetSize(586, 1116);
            this.AddPanels();
        }
        
        /// <summary>
        /// Puts the layout back to fixed bounds, re-adding udGroupBox0 to parameterPanel. The
        /// values largely repeat gmodInit, except that the start editor sits at y 6 rather than 3,
        /// and the stop label is 32 high rather than 50 with its editor at y 160 rather than 150.
        /// </summary>
        public void defaultSettings()
        {
            this.udGroupBox0.SetBounds(0, 0, 415, 275);
            this.udGroupBox0.setBorder("AutoProbeLength");
            this.parameterPanel.Controls.Add(this.udGroupBox0);
            this.udGroupBox0_st_wca_AutoProbeLengthStart.SetBounds(16, 10, 167, 50);
            this.udGroupBox0_wca_AutoProbeLengthStart.SetBounds(185, 6, 180, 32);
            this.udGroupBox0_st_wca_AutoProbeLengthStart_from.SetBounds(16, 70, 167, 16);
            this.udGroupBox0_wca_AutoProbeLengthStart_from.SetBounds(185, 70, 200, 16);
            this.udGroupBox0_st_wca_AutoProbeLengthStart_to.SetBounds(16, 97, 167, 16);
            this.udGroupBox0_wca_AutoProbeLengthStart_to.SetBounds(185, 97, 200, 16);
            this.udGroupBox0_st_wca_AutoProbeLengthEnd.SetBounds(16, 160, 167, 32);
            this.udGroupBox0_wca_AutoProbeLengthEnd.SetBounds(185, 160, 180, 32);
            this.udGroupBox0_st_wca_AutoProbeLengthEnd_from.SetBounds(16, 230, 167, 16);
            this.udGroupBox0_wca_AutoProbeLengthEnd_from.SetBounds(185, 230, 200, 16);
            this.udGroupBox0_st_wca_AutoProbeLengthEnd_to.SetBounds(16, 255, 167, 16);
            this.udGroupBox0_wca_AutoProbeLengthEnd_to.SetBounds(185, 255, 200, 16);
            this.parameterImage.SetBounds(5, 275, 155, 280);
            this.imagePanel.SetBounds(420, 835, 160, 280);
            this.parameterPanel.SetBounds(5, 835, 415, 1);
            this.verticalPanel.SetBounds(0, 555, 5, 280);
            this.SetSize(586, 1116);
        }
        
        /// <summary>
        /// Rebuilds the top-level layout from scratch: clearing Controls drops anything added
        /// earlier, including udGroupBox0 from gmodInit, before the two panels are re-added. The
        /// explicit sizes set here give the first layout, and the Dock settings at the end then
        /// govern resizing.
        /// </summary>
        public void AddPanels()
        {
            this.Controls.Clear();
            this.Controls.Add(this.imagePanel);
            this.Controls.Add(this.parameterPanel);
            this.parameterPanel.Location = new System.Drawing.Point(2, 0);
            // The parameter panel starts as tall as the group box (275 after gmodInit).
            this.parameterPanel.Size = new System.Drawing.Size(415, this.udGroupBox0.Height);
            this.imagePanel.Location = new System.Drawing.Point(420, 0);
            // Both the image panel and the separator strip take the full control height, for
            // example 1116 after gmodInit's SetSize.
            this.imagePanel.Size = new System.Drawing.Size(160, this.Height);
            this.parameterImage.Location = new System.Drawing.Point(5, 0);
            this.parameterImage.Size = new System.Drawing.Size(155, 280);
            this.verticalPanel.Location = new System.Drawing.Point(0, 0);
            this.verticalPanel.Size = new System.Drawing.Size(5, this.Height);
            // The 5-pixel verticalPanel, docked left, forms the separator between the parameter
            // area and the image; Init gives it the separator colour.
            this.imagePanel.Controls.Add(this.verticalPanel);
            this.imagePanel.Controls.Add(this.parameterImage);
            this.parameterPanel.Controls.Add(this.udGroupBox0);
            this.parameterPanel.Dock = DockStyle.Fill;
            this.imagePanel.Dock = DockStyle.Right;
            this.verticalPanel.Dock = DockStyle.Left;
            // Together with the fill dock, this lets the group box scroll when the control is
            // shorter than the 275-pixel group.
            this.parameterPanel.AutoScroll = true;
        }
        
        /// <summary>
        /// Forwards the flag to the six field controls only; the caption labels receive nothing.
        /// </summary>
        public void SetIsWizardChild(bool wizardChild)
        {
            _IsWizardChild = wizardChild;
            udGroupBox0_wca_AutoProbeLengthStart.SetIsWizardChild(wizardChild);
            udGroupBox0_wca_AutoProbeLengthStart_from.SetIsWizardChild(wizardChild);
            udGroupBox0_wca_AutoProbeLengthStart_to.SetIsWizardChild(wizardChild);
            udGroupBox0_wca_AutoProbeLengthEnd.SetIsWizardChild(wizardChild);
            udGroupBox0_wca_AutoProbeLengthEnd_from.SetIsWizardChild(wizardChild);
            udGroupBox0_wca_AutoProbeLengthEnd_to.SetIsWizardChild(wizardChild);
        }
        
        /// <summary>
        /// Delegates the mandatory-field check to the panel parent when getPanelParent returns one,
        /// otherwise to the window parent, and returns that result unchanged.
        /// </summary>
        public override bool checkMandatory()
        {
            bool allMandatoryDataFilled;
            if (getPanelParent() != null)
            {
                allMandatoryDataFilled = getPanelParent().checkMandatory();
            }
            else
            {
                allMandatoryDataFilled = getWindowParent().checkMandatory();
            }
            return allMandatoryDataFilled;
        }
        
        /// <summary>
        /// Enables the button list and reports success without inspecting any field.
        /// </summary>
        public bool isMandFilled()
        {
            VertGroupButtonList.setButtonState(true);
            return true;
        }
        
        /// <summary>
        /// index is a position in udGroupBox0.Controls, so 3 selects the start "from" field. That
        /// control's own getIndex picks its entry in vFieldProp, and the same control acts as the
        /// listener. The listener is unregistered from the field named in the entry, then
        /// registered on newFieldName of the same application class, and the entry is renamed.
        /// attrType "DefaultValue", "Range", "Min" or "Max" selects that callback set; any other
        /// value uses the general callbacks.
        /// </summary>
        public override void UpdateFieldCallBacks(int index, System.String newFieldName, System.String attrType)
        {
            McFieldProp fieldProp = (McFieldProp) vFieldProp[((McIntComponent) (object) udGroupBox0.Controls[index]).getIndex()];
            if (fieldProp != null)
            {
                com.obdavio.dtmgen.DTMOm.ListenerInterface listener = (com.obdavio.dtmgen.DTMOm.ListenerInterface) (object) udGroupBox0.Controls[index];
                // Resolves the field currently recorded in the entry through the window parent; a
                // null result skips unregistering.
                com.obdavio.dtmgen.DTMOm.BaseConfigParam instance = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) ((WinBase) (object) getWindowParent()).retrieveFieldFirstLevel(fieldProp.sAppClassName, fieldProp.sAppClassFieldName);
                if (instance != null)
                {
                    if (attrType == "DefaultValue")
                        instance.UnRegisterCallBacksForDefault(listener);
                    else if (attrType == "Range")
                        instance.UnRegisterCallBacksForRange(listener);
                    else if (attrType == "Min")
                        instance.UnRegisterCallBacksForMin(listener);
                    else if (attrType == "Max")
                        instance.UnRegisterCallBacksForMax(listener);
                    else
                        instance.UnRegisterCallBacks(listener);
                }
                
                instance = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) ((WinBase) (object) getWindowParent()).retrieveFieldFirstLevel(fieldProp.sAppClassName, newFieldName);
                if (instance != null)
                {
                    if (attrType == "DefaultValue")
                        instance.RegisterCallBacksForDefault(listener);
                    else if (attrType == "Range")
                        instance.RegisterCallBacksForRange(listener);
                    else if (attrType == "Min")
                        instance.RegisterCallBacksForMin(listener);
                    else if (attrType == "Max")
                        instance.RegisterCallBacksForMax(listener);
                    else
                    {
                        // Only the general callback case redraws the screen image from the newly
                        // bound field.
                        instance.RegisterCallBacks(listener);
                        DrawImageInScreen(instance);
                    }
                }
                    
                // Runs even when either lookup returned null, so the entry always ends up naming
                // newFieldName.
                fieldProp.sAppClassFieldName = newFieldName;
            }
        }
        
        /// <summary>
        /// setWindowParent has to come first because the installed path below is read back through
        /// getWindowParent. The child fields are initialised with the parent before the base steps
        /// setComponentProp, setVisualProp and addValidListeners run, and DetectInvalidParams,
        /// UpdateForUserLevel and SetInitialFocus follow the button list setup.
        /// </summary>
        public override void Init(McIntParent Parent, System.String ScreenTitle)
        {
            setWindowParent(Parent);
            this._ScreenTitle = ScreenTitle;
            WinBase parentWindow = (WinBase) (object) Parent;
            // Every colour comes from the same OEM customizations object, cast to
            // SELTEVAN.OEMCustomizations; the panel and the control share ParameterAreaColor.
            verticalPanel.BackColor = ((SELTEVAN.OEMCustomizations) parentWindow.MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterScreenSeparatorColor;
            this.BackColor = ((SELTEVAN.OEMCustomizations) parentWindow.MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterAreaColor;
            this.ForeColor = ((SELTEVAN.OEMCustomizations) parentWindow.MainDTMObject.GlobalData.OEMCustomizationsObj).TextColor;
            imagePanel.BackColor = ((SELTEVAN.OEMCustomizations) parentWindow.MainDTMObject.GlobalData.OEMCustomizationsObj).BitmapPanelColor;
            parameterPanel.BackColor = ((SELTEVAN.OEMCustomizations) parentWindow.MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterAreaColor;
            path = ((WinBase) (object) this.getWindowParent()).DTMInstalledPath;
            path += "/Images/";
            parameterImage.BorderStyle = BorderStyle.None;
            parameterImage.SizeMode = PictureBoxSizeMode.CenterImage;
            udGroupBox0_wca_AutoProbeLengthStart.Init(Parent);
            udGroupBox0_wca_AutoProbeLengthStart_from.Init(Parent);
            udGroupBox0_wca_AutoProbeLengthStart_to.Init(Parent);
            udGroupBox0_wca_AutoProbeLengthEnd.Init(Parent);
            udGroupBox0_wca_AutoProbeLengthEnd_from.Init(Parent);
            udGroupBox0_wca_AutoProbeLengthEnd_to.Init(Parent);
            setComponentProp();
            setVisualProp();
            addValidListeners();
            // The button list gets no parameters from this screen.
            System.Collections.ArrayList buttonParams = new System.Collections.ArrayList();
            VertGroupButtonList.Init(Parent, buttonParams);
            VertGroupButtonList.setButPanelParent(this);
            DetectInvalidParams();
            UpdateForUserLevel();
            SetInitialFocus();
            // The shared object is fetched by the name "WizardComputations"; if the manager
            // returns null, the cast still succeeds and wc.Init throws NullReferenceException.
            WizardComputations wc = (WizardComputations) parentWindow.MainDTMObject.GlobalAppDataMngr.getAppObject("WizardComputations");
            wc.Init(this);
        }
        
        /// <summary>
        /// Undoes Init's registration with WizardComputations, but only when a window parent has
        /// been set; otherwise it does nothing.
        /// </summary>
        public override void UnInit()
        {
            McIntParent Parent = this.getWindowParent();
            if (Parent != null)
            {
                WizardComputations wc = (WizardComputations) ((WinBase) (object) Parent).MainDTMObject.GlobalAppDataMngr.getAppObject("WizardComputations");
                wc.UnInit(this);
            }
        }
    }
}
