/*
 * Builds a Windows Forms parameter screen: a bordered group of unit fields (a label, length,
 * volume and mass unit fields and two buffer fields) on the left, and an image column on the
 * right. The constructor creates every control at fixed coordinates. AddPanels then regroups them
 * into a top-docked scrolling parameter panel and a right-docked image panel with a thin left
 * separator. Init must run after construction with the parent window; it colours the panels, sets
 * the image folder, initialises each field and registers the screen with the shared
 * WizardComputations object. UnInit reverses that registration, and UpdateFieldCallBacks moves one
 * field's listener from one configuration field to another.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using com.obdavio.dtmgen.csguilib;
using com.obdavio.dtmgen.DTMOm;
using System.Collections;

namespace SELTEVAN
{
    public partial class ctrl_DisplayUnit : UdBase
    {
        /// <summary>
        /// Group box holding every unit field; AddPanels reads its height (226) to size
        /// parameterPanel, so resizing it changes the parameter area too.
        /// </summary>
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
        public System.Windows.Forms.Panel imagePanel;
        public System.Windows.Forms.Panel parameterPanel;
        public System.Windows.Forms.Panel verticalPanel;
        private Object btnObj = null;
        /// <summary>
        /// Set by Init to the installed path with "/Images/" appended.
        /// </summary>
        private string path = string.Empty;
        public gu_JPanel panelParent = null;
        /// <summary>
        /// Stored by SetIsWizardChild; the same flag is also passed down to each data field.
        /// </summary>
        private bool _IsWizardChild = false;
        public ctrl_DisplayUnit()
        {
            gmodInit();
        }
        private void gmodInit()
        {
            udGroupBox0 = new gu_JPanel();
            // The last child (DevMassUnit) ends at y 181 + 23 = 204, which fits inside this
            // 226-pixel height.
            udGroupBox0.SetBounds(0, 0, 415, 226);
            udGroupBox0.setBorder("Display Unit");
            this.Controls.Add(udGroupBox0);
            udGroupBox0_wca_Display_Unit_Label = new ctrl_DisplayUnit_udGroupBox0_wca_Display_Unit_Label();
            udGroupBox0_wca_Display_Unit_Label.SetBounds(16, 21, 390, 23);
            // Each data field gets the same "d_String" domain with 256 as its second argument.
            udGroupBox0_wca_Display_Unit_Label.setDomain("d_String", 256);
            udGroupBox0.Controls.Add(udGroupBox0_wca_Display_Unit_Label);
            udGroupBox0_st_wca_Length_Unit = new gu_text();
            udGroupBox0_st_wca_Length_Unit.SetBounds(16, 47, 114, 16);
            udGroupBox0.Controls.Add(udGroupBox0_st_wca_Length_Unit);
            udGroupBox0_st_wca_Length_Unit.Text = "PL_Length_Unit";
            udGroupBox0_wca_Length_Unit = new ctrl_DisplayUnit_udGroupBox0_wca_Length_Unit();
            udGroupBox0_wca_Length_Unit.SetBounds(132, 47, 180, 23);
            udGroupBox0_wca_Length_Unit.setDomain("d_String", 256);
            udGroupBox0.Controls.Add(udGroupBox0_wca_Length_Unit);
            udGroupBox0_wca_Length_Unit_Buffer = new ctrl_ProbeInformation_udGroupBox0_wca_Buffr_length();
            udGroupBox0_wca_Length_Unit_Buffer.SetBounds(16, 73, 250, 38);
            udGroupBox0_wca_Length_Unit_Buffer.setDomain("d_String", 256);
            udGroupBox0.Controls.Add(udGroupBox0_wca_Length_Unit_Buffer);
            udGroupBox0_st_wca_DevVolumeUnit = new gu_text();
            udGroupBox0_st_wca_DevVolumeUnit.SetBounds(16, 114, 114, 16);
            udGroupBox0.Controls.Add(udGroupBox0_st_wca_DevVolumeUnit);
            udGroupBox0_st_wca_DevVolumeUnit.Text = "PL_Volume_Unit";
            udGroupBox0_wca_DevVolumeUnit = new ctrl_DisplayUnit_udGroupBox0_wca_Length_Unit();
            udGroupBox0_wca_DevVolumeUnit.SetBounds(132, 114, 180, 23);
            udGroupBox0_wca_DevVolumeUnit.setDomain("d_String", 256);
            udGroupBox0.Controls.Add(udGroupBox0_wca_DevVolumeUnit);
            udGroupBox0_wca_DevVolumeUnit_Buffer = new ctrl_ProbeInformation_udGroupBox0_wca_Buffr_length();
            udGroupBox0_wca_DevVolumeUnit_Buffer.SetBounds(16, 140, 250, 38);
            udGroupBox0_wca_DevVolumeUnit_Buffer.setDomain("d_String", 256);
            udGroupBox0.Controls.Add(udGroupBox0_wca_DevVolumeUnit_Buffer);
            udGroupBox0_st_wca_DevMassUnit = new gu_text();
            udGroupBox0_st_wca_DevMassUnit.SetBounds(16, 181, 114, 16);
            udGroupBox0.Controls.Add(udGroupBox0_st_wca_DevMassUnit);
            udGroupBox0_st_wca_DevMassUnit.Text = "PL_Mass_Unit";
            udGroupBox0_wca_DevMassUnit = new ctrl_DisplayUnit_udGroupBox0_wca_Length_Unit();
            udGroupBox0_wca_DevMassUnit.SetBounds(132, 181, 180, 23);
            udGroupBox0_wca_DevMassUnit.setDomain("d_String", 256);
            udGroupBox0.Controls.Add(udGroupBox0_wca_DevMassUnit);
            parameterImage = new gu_ParameterImage();
            // Not added to any container here; AddPanels later places it inside imagePanel and
            // moves it to (5, 0).
            parameterImage.SetBounds(5, 226, 155, 280);
            // Created without bounds or a parent; Init later fills it with an empty list and makes
            // this screen its button panel parent.
            VertGroupButtonList = new gu_vertGroupButtonList();
            imagePanel = new System.Windows.Forms.Panel();
            // These starting bounds are temporary, because AddPanels at the end of gmodInit
            // overrides the location, size and docking of all three panels.
            imagePanel.SetBounds(420, 786, 160, 280);
            this.Controls.Add(imagePanel);
            parameterPanel = new System.Windows.Forms.Panel();
            parameterPanel.SetBounds(5, 786, 415, 1);
            this.Controls.Add(parameterPanel);
            verticalPanel = new System.Windows.Forms.Panel();
            verticalPanel.SetBounds(0, 506, 5, 280);
            // Width 586 fits imagePanel, which ends at x 420 + 160 = 580. The height of 1067
            // becomes this.Height, which AddPanels reads.
            SetSize(586, 1067);
            // Must run last: it clears the controls added above and rebuilds them in the docked
            // layout.
            this.AddPanels();
        }
        /// <summary>
        /// Restores the constructor's coordinates and puts udGroupBox0 back into parameterPanel.
        /// Dock and AutoScroll are left as AddPanels set them.
        /// </summary>
        public void defaultSettings()
        {
            udGroupBox0.SetBounds(0, 0, 415, 226);
            udGroupBox0.setBorder("Display Unit");
            parameterPanel.Controls.Add(udGroupBox0);
            udGroupBox0_wca_Display_Unit_Label.SetBounds(16, 21, 390, 23);
            udGroupBox0_st_wca_Length_Unit.SetBounds(16, 47, 114, 16);
            udGroupBox0_wca_Length_Unit.SetBounds(132, 47, 180, 23);
            udGroupBox0_wca_Length_Unit_Buffer.SetBounds(16, 73, 250, 38);
            udGroupBox0_st_wca_DevVolumeUnit.SetBounds(16, 114, 114, 16);
            udGroupBox0_wca_DevVolumeUnit.SetBounds(132, 114, 180, 23);
            udGroupBox0_wca_DevVolumeUnit_Buffer.SetBounds(16, 140, 250, 38);
            udGroupBox0_st_wca_DevMassUnit.SetBounds(16, 181, 114, 16);
            udGroupBox0_wca_DevMassUnit.SetBounds(132, 181, 180, 23);
            parameterImage.SetBounds(5, 226, 155, 280);
            imagePanel.SetBounds(420, 786, 160, 280);
            parameterPanel.SetBounds(5, 786, 415, 1);
            verticalPanel.SetBounds(0, 506, 5, 280);
            SetSize(586, 1067);
        }
        public void AddPanels()
        {
            // Clearing takes udGroupBox0 off the form surface, where gmodInit added it, so it can
            // be reparented into parameterPanel below.
            Controls.Clear();
            Controls.Add(imagePanel);
            Controls.Add(parameterPanel);

            parameterPanel.Location = new System.Drawing.Point(2, 0);
            // Parameter area height follows the group box: 226 with the constructor's bounds.
            parameterPanel.Size = new System.Drawing.Size(415, udGroupBox0.Height);
            imagePanel.Location = new System.Drawing.Point(420, 0);
            // this.Height is 1067 at construction time, so the image column and the separator span
            // the whole screen height.
            imagePanel.Size = new System.Drawing.Size(160, this.Height);
            parameterImage.Location = new System.Drawing.Point(5, 0);
            parameterImage.Size = new System.Drawing.Size(155, 280);
            verticalPanel.Location = new System.Drawing.Point(0, 0);
            verticalPanel.Size = new System.Drawing.Size(5, this.Height);

            // The separator is docked left inside imagePanel, forming the 5-pixel strip that Init
            // colours with the separator colour.
            imagePanel.Controls.Add(verticalPanel);
            imagePanel.Controls.Add(parameterImage);

            parameterPanel.Controls.Add(udGroupBox0);
            parameterPanel.Dock = DockStyle.Top;
            imagePanel.Dock = DockStyle.Right;
            verticalPanel.Dock = DockStyle.Left;
            // Lets the group box scroll when the docked parameter area is smaller than its
            // content.
            parameterPanel.AutoScroll = true;
        }
        /// <summary>
        /// The flag is forwarded to the six data fields only, not to the three gu_text captions.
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
        /// Uses the panel parent when one is set, otherwise the window parent, and returns that
        /// parent's result unchanged.
        /// </summary>
        public override bool checkMandatory()
        {
            bool isMandatory = false;
            if (this.getPanelParent() != null)
            {
                isMandatory = this.getPanelParent().checkMandatory();
            }
            else
            {
                isMandatory = this.getWindowParent().checkMandatory();
            }
            return isMandatory;
        }
        /// <summary>
        /// Always reports the mandatory fields as filled and enables the button list through its
        /// gu_JPanel base.
        /// </summary>
        public bool isMandFilled()
        {
            ((gu_JPanel)VertGroupButtonList).setButtonState(true);
            return true;
        }
        /// <summary>
        /// index is a position in udGroupBox0.Controls, and that control's own getIndex value
        /// selects its property record in vFieldProp. The control's listener is removed from the
        /// old field and added to newFieldName, using the list matching attrType. For example,
        /// "Min" uses the Min lists on both sides, while any unlisted value such as "Value" uses
        /// the general lists and also redraws the image.
        /// </summary>
        public override void UpdateFieldCallBacks(int index, string newFieldName, string attrType)
        {
            // The control at index must be both an McIntComponent and a ListenerInterface;
            // otherwise these casts throw InvalidCastException.
            McFieldProp fld = (McFieldProp)vFieldProp[((McIntComponent)(object)udGroupBox0.Controls[index]).getIndex()];
            if (fld != null)
            {

                // The old field is found through the current sAppClassFieldName, so this lookup
                // must run before that name is overwritten below.
                BaseConfigParam oldBC = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(fld.sAppClassName, fld.sAppClassFieldName);
                if (oldBC != null)
                {
                    if (attrType == "DefaultValue")
                        oldBC.UnRegisterCallBacksForDefault((ListenerInterface)(object)udGroupBox0.Controls[index]);
                    else
                        if (attrType == "Range")
                            oldBC.UnRegisterCallBacksForRange((ListenerInterface)(object)udGroupBox0.Controls[index]);
                        else
                            if (attrType == "Min")
                                oldBC.UnRegisterCallBacksForMin((ListenerInterface)(object)udGroupBox0.Controls[index]);
                            else
                                if (attrType == "Max")
                                    oldBC.UnRegisterCallBacksForMax((ListenerInterface)(object)udGroupBox0.Controls[index]);
                                else
                                    oldBC.UnRegisterCallBacks((ListenerInterface)(object)udGroupBox0.Controls[index]);
                }

                // The new field is looked up in the same application class as the old one; only
                // the field name changes.
                BaseConfigParam newBC = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(fld.sAppClassName, newFieldName);
                if (newBC != null)
                {
                    if (attrType == "DefaultValue")
                        newBC.RegisterCallBacksForDefault((ListenerInterface)(object)udGroupBox0.Controls[index]);
                    else
                        if (attrType == "Range")
                            newBC.RegisterCallBacksForRange((ListenerInterface)(object)udGroupBox0.Controls[index]);
                        else
                            if (attrType == "Min")
                                newBC.RegisterCallBacksForMin((ListenerInterface)(object)udGroupBox0.Controls[index]);
                            else
                                if (attrType == "Max")
                                    newBC.RegisterCallBacksForMax((ListenerInterface)(object)udGroupBox0.Controls[index]);
                                else
                                {
                                    newBC.RegisterCallBacks((ListenerInterface)(object)udGroupBox0.Controls[index]);
                                    // Only a general re-registration refreshes the parameter
                                    // image; Default, Range, Min and Max changes leave it as it
                                    // is.
                                    DrawImageInScreen(newBC);

                                }
                }

                // The new name is stored even when either lookup returned null. A null fld skips
                // the whole update.
                fld.sAppClassFieldName = newFieldName;
            }
        }
        public override void Init(McIntParent Parent, string ScreenTitle)
        {
            // Must come first, because the path code below and the helper calls read the window
            // parent back through getWindowParent.
            setWindowParent(Parent);
            _ScreenTitle = ScreenTitle;

            // Every colour comes from the OEMCustomizations object in the parent's global data, so
            // Parent must be a WinBase.
            verticalPanel.BackColor = ((OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterScreenSeparatorColor;
            this.BackColor = ((OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterAreaColor;
            this.ForeColor = ((OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).TextColor;
            imagePanel.BackColor = ((OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).BitmapPanelColor;
            parameterPanel.BackColor = ((OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterAreaColor;

            // The StringBuilder only copies the string. If DTMInstalledPath is D, path becomes
            // D/Images/.
            path = new System.Text.StringBuilder(((WinBase)getWindowParent()).DTMInstalledPath).ToString();
            path = path + @"/Images" + @"/";        
            parameterImage.BorderStyle = BorderStyle.None;
            parameterImage.SizeMode = PictureBoxSizeMode.StretchImage;

            // The child fields are initialised before setComponentProp, setVisualProp and the
            // listener setup, which run on the ready fields.
            udGroupBox0_wca_Display_Unit_Label.Init(Parent);
            udGroupBox0_wca_Length_Unit.Init(Parent);
            udGroupBox0_wca_Length_Unit_Buffer.Init(Parent);
            udGroupBox0_wca_DevVolumeUnit.Init(Parent);
            udGroupBox0_wca_DevVolumeUnit_Buffer.Init(Parent);
            udGroupBox0_wca_DevMassUnit.Init(Parent);

            setComponentProp();
            setVisualProp();

            addValidListeners();
            System.Collections.ArrayList arrLst = new System.Collections.ArrayList();
            // The vertical button list starts with an empty list of entries.
            VertGroupButtonList.Init(Parent, arrLst);
            VertGroupButtonList.setButPanelParent(this);
            DetectInvalidParams();
            UpdateForUserLevel();
            SetInitialFocus();
            // The shared WizardComputations object is fetched by name from the global application
            // data manager, and this screen registers with it. UnInit unregisters it the same way.
            WizardComputations wc = (WizardComputations)((WinBase)Parent).MainDTMObject.GlobalAppDataMngr.getAppObject("WizardComputations");
            wc.Init(this);

        }
        public override void UnInit()
        {
            // With no window parent set, UnInit does nothing, so no WizardComputations
            // unregistration happens.
            McIntParent mcInt = getWindowParent();
            if (mcInt != null)
            {
                WizardComputations wc = (WizardComputations)((WinBase)mcInt).MainDTMObject.GlobalAppDataMngr.getAppObject("WizardComputations");
                wc.UnInit(this);
            }
        }
    }
}
