/*
 * Builds a "System Error" parameter screen. A group box holds a header display field and three
 * labelled entries: overfill, level lost and interface lost. The first two also have a buffer
 * field beneath them. The constructor lays everything out, and AddPanels then re-parents it into a
 * scrolling parameter panel beside a right-hand image panel. Init binds the screen to its parent
 * window and runs the setup steps in a fixed order, ending with WizardComputations.Init. UnInit
 * undoes that last step. UpdateFieldCallBacks moves a child control's listener registration from
 * one application field to another.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Drawing;



using com.obdavio.dtmgen.csguilib;
using com.obdavio.dtmgen.DTMOm;

namespace SELTEVAN
{
    public partial class ctrl_SystemError : UdBase
    {
        public gu_JPanel udGroupBox0;
        public ctrl_DisplayUnit_udGroupBox0_wca_Display_Unit_Label udGroupBox0_wca_Display_Unit_Label;
        public gu_text udGroupBox0_st_wca_Length_Unit;
        public ctrl_DisplayUnit_udGroupBox0_wca_Length_Unit udGroupBox0_wca_Length_Unit;
        public ctrl_ProbeInformation_udGroupBox0_wca_Buffr_length udGroupBox0_wca_Length_Unit_Buffer;
        public gu_text udGroupBox0_st_wca_DevVolumeUnit;
        public ctrl_DisplayUnit_udGroupBox0_wca_Length_Unit udGroupBox0_wca_DevVolumeUnit;
        public ctrl_ProbeInformation_udGroupBox0_wca_Buffr_length udGroupBox0_wca_DevVolumeUnit_Buffer;
        public gu_text udGroupBox0_st_wca_DevMassUnit;
        public ctrl_DisplayUnit_udGroupBox0_wca_Length_Unit udGroupBox0_wca_DevMassUnit;
        public gu_ParameterImage parameterImage;
        public gu_vertGroupButtonList VertGroupButtonList;
        object btnObj;

        /// <summary>
        /// Right-docked panel that holds verticalPanel and parameterImage once AddPanels has run.
        /// </summary>
        public Panel imagePanel;
        /// <summary>
        /// Scrolling container for udGroupBox0; AddPanels docks it to fill the space left beside
        /// imagePanel.
        /// </summary>
        public Panel parameterPanel;
        /// <summary>
        /// Thin separator strip docked on the left edge of imagePanel; Init colours it.
        /// </summary>
        public Panel verticalPanel;

        /// <summary>
        /// Folder for screen images, built in Init as the installed path plus "/Images/".
        /// </summary>
        string path = String.Empty;

        public gu_JPanel panelParent = null;

        bool _IsWizardChild = false;

        public ctrl_SystemError()
        {
            gmodInit();
        }

        /// <summary>
        /// Creates every child control with its design-time bounds and adds it to udGroupBox0. Each
        /// data field is limited to a 256-character "d_String" domain. The group box and two panels
        /// are first added straight to this control, but AddPanels at the end clears that and
        /// rebuilds the hierarchy. parameterImage and verticalPanel only gain a parent there.
        /// </summary>
        private void gmodInit()
        {
            udGroupBox0 = new gu_JPanel();
            udGroupBox0.SetBounds(0, 0, 415, 226);
            udGroupBox0.setBorder("System Error");
            this.Controls.Add(udGroupBox0);

            udGroupBox0_wca_Display_Unit_Label = new ctrl_DisplayUnit_udGroupBox0_wca_Display_Unit_Label();
            udGroupBox0_wca_Display_Unit_Label.SetBounds(16, 21, 390, 23);
            udGroupBox0_wca_Display_Unit_Label.setDomain("d_String", 256);
            udGroupBox0.Controls.Add(udGroupBox0_wca_Display_Unit_Label);

            udGroupBox0_st_wca_Length_Unit = new gu_text();
            udGroupBox0_st_wca_Length_Unit.SetBounds(16, 47, 140, 16);
            udGroupBox0.Controls.Add(udGroupBox0_st_wca_Length_Unit);
            udGroupBox0_st_wca_Length_Unit.Text  = "PL_Overfill";

            udGroupBox0_wca_Length_Unit = new ctrl_DisplayUnit_udGroupBox0_wca_Length_Unit();
            udGroupBox0_wca_Length_Unit.SetBounds(180, 47, 200, 23);
            udGroupBox0_wca_Length_Unit.setDomain("d_String", 256);
            udGroupBox0.Controls.Add(udGroupBox0_wca_Length_Unit);

            udGroupBox0_wca_Length_Unit_Buffer = new ctrl_ProbeInformation_udGroupBox0_wca_Buffr_length();
            udGroupBox0_wca_Length_Unit_Buffer.SetBounds(16, 73, 250, 38);
            udGroupBox0_wca_Length_Unit_Buffer.setDomain("d_String", 256);
            udGroupBox0.Controls.Add(udGroupBox0_wca_Length_Unit_Buffer);

            udGroupBox0_st_wca_DevVolumeUnit = new gu_text();
            udGroupBox0_st_wca_DevVolumeUnit.SetBounds(16, 114, 140, 16);
            udGroupBox0.Controls.Add(udGroupBox0_st_wca_DevVolumeUnit);
            udGroupBox0_st_wca_DevVolumeUnit.Text  = "PL_LevelLost";

            udGroupBox0_wca_DevVolumeUnit = new ctrl_DisplayUnit_udGroupBox0_wca_Length_Unit();
            udGroupBox0_wca_DevVolumeUnit.SetBounds(180, 114, 200, 23);
            udGroupBox0_wca_DevVolumeUnit.setDomain("d_String", 256);
            udGroupBox0.Controls.Add(udGroupBox0_wca_DevVolumeUnit);

            udGroupBox0_wca_DevVolumeUnit_Buffer = new ctrl_ProbeInformation_udGroupBox0_wca_Buffr_length();
            udGroupBox0_wca_DevVolumeUnit_Buffer.SetBounds(16, 140, 250, 38);
            udGroupBox0_wca_DevVolumeUnit_Buffer.setDomain("d_String", 256);
            udGroupBox0.Controls.Add(udGroupBox0_wca_DevVolumeUnit_Buffer);

            udGroupBox0_st_wca_DevMassUnit = new gu_text();
            udGroupBox0_st_wca_DevMassUnit.SetBounds(16, 181, 140, 16);
            udGroupBox0.Controls.Add(udGroupBox0_st_wca_DevMassUnit);
            udGroupBox0_st_wca_DevMassUnit.Text  = "PL_InterfaceLost";

            udGroupBox0_wca_DevMassUnit = new ctrl_DisplayUnit_udGroupBox0_wca_Length_Unit();
            udGroupBox0_wca_DevMassUnit.SetBounds(180, 181, 200, 23);
            udGroupBox0_wca_DevMassUnit.setDomain("d_String", 256);
            udGroupBox0.Controls.Add(udGroupBox0_wca_DevMassUnit);

            parameterImage = new gu_ParameterImage();
            parameterImage.SetBounds(5, 226, 155, 280);


            VertGroupButtonList = new gu_vertGroupButtonList();

            imagePanel = new Panel();
            imagePanel.SetBounds(420, 786, 160, 280);
            this.Controls.Add(imagePanel);

            parameterPanel = new Panel();
            parameterPanel.SetBounds(5, 786, 415, 1);
            this.Controls.Add(parameterPanel);

            verticalPanel = new Panel();
            verticalPanel.SetBounds(0, 506, 5, 280);

            SetSize(586, 1067);

            AddPanels();

        }

        /// <summary>
        /// Restores the bounds used in gmodInit and puts udGroupBox0 back into parameterPanel. It
        /// does not repeat the locations or Dock settings from AddPanels. Any docking already
        /// applied stays in force.
        /// </summary>
        public void defaultSettings()
        {
            udGroupBox0.SetBounds(0, 0, 415, 226);
            udGroupBox0.setBorder("System Error");
            parameterPanel.Controls.Add(udGroupBox0);
            udGroupBox0_wca_Display_Unit_Label.SetBounds(16, 21, 390, 23);
            udGroupBox0_st_wca_Length_Unit.SetBounds(16, 47, 140, 16);
            udGroupBox0_wca_Length_Unit.SetBounds(180, 47, 200, 23);
            udGroupBox0_wca_Length_Unit_Buffer.SetBounds(16, 73, 250, 38);
            udGroupBox0_st_wca_DevVolumeUnit.SetBounds(16, 114, 140, 16);
            udGroupBox0_wca_DevVolumeUnit.SetBounds(180, 114, 200, 23);
            udGroupBox0_wca_DevVolumeUnit_Buffer.SetBounds(16, 140, 250, 38);
            udGroupBox0_st_wca_DevMassUnit.SetBounds(16, 181, 140, 16);
            udGroupBox0_wca_DevMassUnit.SetBounds(180, 181, 200, 23);
            parameterImage.SetBounds(5, 226, 155, 280);
            imagePanel.SetBounds(420, 786, 160, 280);
            parameterPanel.SetBounds(5, 786, 415, 1);
            verticalPanel.SetBounds(0, 506, 5, 280);

            SetSize(586, 1067);

        }

        /// <summary>
        /// Clears this control's children, so anything added earlier is detached, and rebuilds the
        /// layout. The parameter panel starts at the group box height (226 from gmodInit), and
        /// AutoScroll lets the group box scroll if the panel becomes smaller. The image panel and
        /// separator take the control's height at the time of the call.
        /// </summary>
        public void AddPanels()
        {
            this.Controls.Clear();

            this.Controls.Add(imagePanel);
            this.Controls.Add(parameterPanel);

            parameterPanel.Location = new Point(2, 0);
            parameterPanel.Size = new Size(415, udGroupBox0.Height);

            imagePanel.Location = new Point(420, 0);
            imagePanel.Size = new Size(160, this.Height);

            parameterImage.Location = new Point(5, 0);
            parameterImage.Size = new Size(155, 280);

            verticalPanel.Location = new Point(0, 0);
            verticalPanel.Size = new Size(5, this.Height);

            imagePanel.Controls.Add(verticalPanel);
            imagePanel.Controls.Add(parameterImage);

            parameterPanel.Controls.Add(udGroupBox0);
            parameterPanel.Dock = DockStyle.Fill;
            imagePanel.Dock = DockStyle.Right;
            verticalPanel.Dock = DockStyle.Left;
            parameterPanel.AutoScroll = true;

        }



        /// <summary>
        /// Stores the flag and passes it to the six data controls. The three gu_text labels do not
        /// receive it.
        /// </summary>
        public void SetIsWizardChild(bool wizardChild)
        {
            _IsWizardChild = wizardChild;
            udGroupBox0_wca_Display_Unit_Label.SetIsWizardChild(wizardChild);
            udGroupBox0_wca_Length_Unit.SetIsWizardChild(wizardChild);
            udGroupBox0_wca_Length_Unit_Buffer.SetIsWizardChild(wizardChild);
            udGroupBox0_wca_DevVolumeUnit.SetIsWizardChild(wizardChild);
            udGroupBox0_wca_DevVolumeUnit_Buffer.SetIsWizardChild(wizardChild);
            udGroupBox0_wca_DevMassUnit.SetIsWizardChild(wizardChild);
        }


        /// <summary>
        /// Uses the panel parent's mandatory check when one is set, and otherwise the window
        /// parent's. This screen performs no field check of its own.
        /// </summary>
        public override bool checkMandatory()
        {
            bool bOK;
            if (getPanelParent() != null)
                bOK = getPanelParent().checkMandatory();
            else
                bOK = getWindowParent().checkMandatory();
            return bOK;
        }

        /// <summary>
        /// Always reports the screen as filled and enables the vertical button list state. No field
        /// is inspected.
        /// </summary>
        public bool isMandFilled()
        {
            VertGroupButtonList.setButtonState(true);
            bool bIsFilled = true;

            return bIsFilled;
        }

        /// <summary>
        /// The index is a position in udGroupBox0.Controls, counting in the order gmodInit added
        /// them. For example, 2 is udGroupBox0_wca_Length_Unit, after the header field (0) and its
        /// gu_text label (1). That control's own getIndex() selects the vFieldProp entry. The
        /// control must be both an McIntComponent and a ListenerInterface, or a cast fails.
        /// </summary>
        public override void UpdateFieldCallBacks(int index, string newFieldName, string attrType)
        {
            McFieldProp mFieldProp;

            mFieldProp = (McFieldProp)vFieldProp[((McIntComponent)this.udGroupBox0.Controls[(int)index]).getIndex()];
            if (mFieldProp != null)
            {
                BaseConfigParam oFieldProp;
                // Looks up the field currently bound under the entry's application class, so the
                // control can be detached from it first.
                oFieldProp = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(mFieldProp.sAppClassName, mFieldProp.sAppClassFieldName);
                if (oFieldProp != null)
                {
                    // attrType is compared case-sensitively. "DefaultValue", "Range", "Min" and
                    // "Max" pick a specific registration; any other string falls through to the
                    // general registration.
                    if (attrType == "DefaultValue") oFieldProp.UnRegisterCallBacksForDefault((ListenerInterface)this.udGroupBox0.Controls[(int)index]);
                    else if (attrType == "Range") oFieldProp.UnRegisterCallBacksForRange((ListenerInterface)this.udGroupBox0.Controls[(int)index]);
                    else if (attrType == "Min") oFieldProp.UnRegisterCallBacksForMin((ListenerInterface)this.udGroupBox0.Controls[(int)index]);
                    else if (attrType == "Max") oFieldProp.UnRegisterCallBacksForMax((ListenerInterface)this.udGroupBox0.Controls[(int)index]);
                    else oFieldProp.UnRegisterCallBacks((ListenerInterface)this.udGroupBox0.Controls[(int)index]);
                }
                BaseConfigParam oNewFieldProp;
                // The replacement field is looked up under the same application class, with only
                // the field name changed.
                oNewFieldProp = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(mFieldProp.sAppClassName, newFieldName);
                if (oNewFieldProp != null)
                {
                    if (attrType == "DefaultValue") oNewFieldProp.RegisterCallBacksForDefault((ListenerInterface)this.udGroupBox0.Controls[(int)index]);
                    else if (attrType == "Range") oNewFieldProp.RegisterCallBacksForRange((ListenerInterface)this.udGroupBox0.Controls[(int)index]);
                    else if (attrType == "Min") oNewFieldProp.RegisterCallBacksForMin((ListenerInterface)this.udGroupBox0.Controls[(int)index]);
                    else if (attrType == "Max") oNewFieldProp.RegisterCallBacksForMax((ListenerInterface)this.udGroupBox0.Controls[(int)index]);
                    else
                    {
                        oNewFieldProp.RegisterCallBacks((ListenerInterface)this.udGroupBox0.Controls[(int)index]);
                        // Only the general registration redraws the parameter image for the new
                        // field; the four attribute-specific branches leave the image as it is.
                        DrawImageInScreen(oNewFieldProp);
                    }
                }
                // The entry is renamed even when the new field was not found, so the next call
                // will try to unregister from the new name.
                mFieldProp.sAppClassFieldName = newFieldName;
            }


        }



        /// <summary>
        /// Order matters here. The window parent must be set before getWindowParent supplies the
        /// image path, and the child controls are initialised before their properties, visuals and
        /// validity listeners are applied. Colours come from the parent's OEM customisation object.
        /// </summary>
        public override void Init(McIntParent Parent, String ScreenTitle)
        {

            this.setWindowParent(Parent);
            _ScreenTitle = ScreenTitle;

            verticalPanel.BackColor = ((OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterScreenSeparatorColor;
            this.BackColor = ((OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterAreaColor;
            this.ForeColor = ((OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).TextColor;
            imagePanel.BackColor = ((OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).BitmapPanelColor;
            parameterPanel.BackColor = ((OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterAreaColor;

            path = ((WinBase)getWindowParent()).DTMInstalledPath;
            // With an installed path such as C:/DTM, this gives C:/DTM/Images/.
            path = path + "/Images/";


            parameterImage.BorderStyle = BorderStyle.None;
            parameterImage.SizeMode = PictureBoxSizeMode.StretchImage;

            udGroupBox0_wca_Display_Unit_Label.Init(Parent);
            udGroupBox0_wca_Length_Unit.Init(Parent);
            udGroupBox0_wca_Length_Unit_Buffer.Init(Parent);
            udGroupBox0_wca_DevVolumeUnit.Init(Parent);
            udGroupBox0_wca_DevVolumeUnit_Buffer.Init(Parent);
            udGroupBox0_wca_DevMassUnit.Init(Parent);

            setComponentProp();
            setVisualProp();


            addValidListeners();
            // An empty list is passed, so the vertical button list is initialised with no image
            // entries.
            ArrayList oArrayImageInfo = new ArrayList();

            VertGroupButtonList.Init(Parent, oArrayImageInfo);
            VertGroupButtonList.setButPanelParent(this);


            // Invalid parameters are detected before user-level rules and focus are applied, after
            // all listeners are in place.
            DetectInvalidParams();
            UpdateForUserLevel();
            SetInitialFocus();


            WizardComputations oWC;
            // The shared WizardComputations object comes from the application data manager by name
            // and is cast without a null check. The matching UnInit call removes this screen from
            // it again.
            oWC = (WizardComputations)((WinBase)Parent).MainDTMObject.GlobalAppDataMngr.getAppObject("WizardComputations");
            oWC.Init(this);

        }


        /// <summary>
        /// Skips the detach when no window parent is set, as before Init, because the
        /// WizardComputations object is reached through that parent.
        /// </summary>
        public override void UnInit()
        {
            McIntParent window = this.getWindowParent();
            if (window != null)
            {
                WizardComputations oWC;
                oWC = (WizardComputations)((WinBase)window).MainDTMObject.GlobalAppDataMngr.getAppObject("WizardComputations");
                oWC.UnInit(this);
            }
        }



    }

}
