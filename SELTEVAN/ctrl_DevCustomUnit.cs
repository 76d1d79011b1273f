/*
 * Builds a device display-settings screen of labelled input fields and fits it into a two-part
 * layout: a scrollable parameter area and an image strip docked to the right. The constructor
 * creates and positions every control, and AddPanels then moves them into their final containers.
 * Init must run before the screen is used: it records the window parent, applies colours,
 * initialises each input control with that parent and registers the screen with a shared
 * WizardComputations object, which UnInit later releases. UpdateFieldCallBacks moves one input
 * control's callback registration from one configuration field to another.
 */
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace SELTEVAN
{
    using com.obdavio.dtmgen.csguilib;
    using com.obdavio.dtmgen.DTMOm;

    public partial class ctrl_DevCustomUnit : UdBase
    {
        #region Fields

        /// <summary>
        /// Container for every label and input. The order in which gmodInit adds children fixes the
        /// indexes that UpdateFieldCallBacks uses: 0 unit label, 1–2 unit caption and input, 3 unit
        /// buffer, 4–5 ratio caption and input, 6–7 "from" pair, 8–9 "to" pair, 10 ratio buffer,
        /// 11–12 conversion-unit pair.
        /// </summary>
        public gu_JPanel udGroupBox0;
        /// <summary>
        /// Fields whose names contain "st" are caption texts, and fields whose names contain "wca"
        /// are input controls. Only the inputs take part in Init and SetIsWizardChild.
        /// </summary>
        public ctrl_DisplayUnit_udGroupBox0_wca_Display_Unit_Label udGroupBox0_wca_Custom_Unit_Label;
        public gu_text udGroupBox0_st_wca_Custom_Unit;
        public ctrl_ProbeInformation_udGroupBox0_wca_CounterWeightType udGroupBox0_wca_Custom_Unit;
        public ctrl_ProbeInformation_udGroupBox0_wca_Buffr_length udGroupBox0_wca_Custom_Unit_Buffer;
        public gu_text udGroupBox0_st_wca_Custom_Length_Ratio;
        public ctrl_ProbeInformation_udGroupBox0_wca_CounterWeightType udGroupBox0_wca_Custom_Length_Ratio;
        public gu_text udGroupBox0_st_wca_CustomLengthRatio_from;
        public ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from udGroupBox0_wca_CustomLengthRatio_from;
        public gu_text udGroupBox0_st_wca_CustomLengthRatio_to;
        /// <summary>
        /// The "to" input reuses the control type of the "from" input.
        /// </summary>
        public ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from udGroupBox0_wca_CustomLengthRatio_to;
        public ctrl_ProbeInformation_udGroupBox0_wca_Buffr_length udGroupBox0_wca_Custom_Length_Ratio_Buffer;
        public gu_text udGroupBox0_st_wca_DevCustomConvUnit;
        public ctrl_ProbeInformation_udGroupBox0_wca_CounterWeightType udGroupBox0_wca_DevCustomConvUnit;

        public gu_ParameterImage parameterImage;
        public gu_vertGroupButtonList VertGroupButtonList;
        public Panel imagePanel;
        public Panel parameterPanel;
        public Panel verticalPanel;
        /// <summary>
        /// Set by Init to the installed path followed by "/Images/".
        /// </summary>
        string path = string.Empty;
        public gu_JPanel panelParent = null;
        /// <summary>
        /// Records the last value passed to SetIsWizardChild.
        /// </summary>
        private bool _IsWizardChild = false;
        private object btnObj;
        #endregion Fields

        /// <summary>
        /// Only builds and lays out the controls. They stay uninitialised until Init supplies a
        /// parent.
        /// </summary>
        public ctrl_DevCustomUnit()
        {
            gmodInit();
        }

        private void gmodInit()
        {
            // The group box is 415 by 365. Its height later becomes the height of parameterPanel
            // in AddPanels.
            udGroupBox0 = new gu_JPanel();
            udGroupBox0.SetBounds(0, 0, 415, 365);
            udGroupBox0.setBorder("Device setup - Display settings");
            Controls.Add(udGroupBox0);

            // Each input gets the same pattern: set its bounds, set its domain to "d_String" with
            // 256, then add it to the group box. Inputs start at x 188 and captions at x 16 with
            // width 170, so each row pairs up horizontally.
            udGroupBox0_wca_Custom_Unit_Label = new ctrl_DisplayUnit_udGroupBox0_wca_Display_Unit_Label();
            udGroupBox0_wca_Custom_Unit_Label.SetBounds(16, 21, 390, 23);
            udGroupBox0_wca_Custom_Unit_Label.setDomain("d_String", 256);
            udGroupBox0.Controls.Add(udGroupBox0_wca_Custom_Unit_Label);

            udGroupBox0_st_wca_Custom_Unit = new gu_text();
            udGroupBox0_st_wca_Custom_Unit.SetBounds(16, 47, 170, 16);
            udGroupBox0.Controls.Add(udGroupBox0_st_wca_Custom_Unit);
            // The caption text is assigned exactly as given here.
            udGroupBox0_st_wca_Custom_Unit.Text = "PL_Custom_Length_Unit";

            udGroupBox0_wca_Custom_Unit = new ctrl_ProbeInformation_udGroupBox0_wca_CounterWeightType();
            udGroupBox0_wca_Custom_Unit.SetBounds(188, 47, 180, 52);
            udGroupBox0_wca_Custom_Unit.setDomain("d_String", 256);
            udGroupBox0.Controls.Add(udGroupBox0_wca_Custom_Unit);

            udGroupBox0_wca_Custom_Unit_Buffer = new ctrl_ProbeInformation_udGroupBox0_wca_Buffr_length();
            udGroupBox0_wca_Custom_Unit_Buffer.SetBounds(16, 102, 250, 38);
            udGroupBox0_wca_Custom_Unit_Buffer.setDomain("d_String", 256);
            udGroupBox0.Controls.Add(udGroupBox0_wca_Custom_Unit_Buffer);

            udGroupBox0_st_wca_Custom_Length_Ratio = new gu_text();
            udGroupBox0_st_wca_Custom_Length_Ratio.SetBounds(16, 143, 170, 16);
            udGroupBox0.Controls.Add(udGroupBox0_st_wca_Custom_Length_Ratio);
            udGroupBox0_st_wca_Custom_Length_Ratio.Text = "PL_Custom_Length_Ratio";

            udGroupBox0_wca_Custom_Length_Ratio = new ctrl_ProbeInformation_udGroupBox0_wca_CounterWeightType();
            udGroupBox0_wca_Custom_Length_Ratio.SetBounds(188, 143, 180, 52);
            udGroupBox0_wca_Custom_Length_Ratio.setDomain("d_String", 256);
            udGroupBox0.Controls.Add(udGroupBox0_wca_Custom_Length_Ratio);

            udGroupBox0_st_wca_CustomLengthRatio_from = new gu_text();
            udGroupBox0_st_wca_CustomLengthRatio_from.SetBounds(16, 198, 170, 16);
            udGroupBox0.Controls.Add(udGroupBox0_st_wca_CustomLengthRatio_from);
            udGroupBox0_st_wca_CustomLengthRatio_from.Text = "MISC_from";

            udGroupBox0_wca_CustomLengthRatio_from = new ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from();
            udGroupBox0_wca_CustomLengthRatio_from.SetBounds(188, 198, 200, 23);
            udGroupBox0_wca_CustomLengthRatio_from.setDomain("d_String", 256);
            udGroupBox0.Controls.Add(udGroupBox0_wca_CustomLengthRatio_from);

            udGroupBox0_st_wca_CustomLengthRatio_to = new gu_text();
            udGroupBox0_st_wca_CustomLengthRatio_to.SetBounds(16, 224, 170, 16);
            udGroupBox0.Controls.Add(udGroupBox0_st_wca_CustomLengthRatio_to);
            udGroupBox0_st_wca_CustomLengthRatio_to.Text = "MISC_to";

            udGroupBox0_wca_CustomLengthRatio_to = new ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from();
            udGroupBox0_wca_CustomLengthRatio_to.SetBounds(188, 224, 200, 23);
            udGroupBox0_wca_CustomLengthRatio_to.setDomain("d_String", 256);
            udGroupBox0.Controls.Add(udGroupBox0_wca_CustomLengthRatio_to);

            udGroupBox0_wca_Custom_Length_Ratio_Buffer = new ctrl_ProbeInformation_udGroupBox0_wca_Buffr_length();
            udGroupBox0_wca_Custom_Length_Ratio_Buffer.SetBounds(16, 250, 250, 38);
            udGroupBox0_wca_Custom_Length_Ratio_Buffer.setDomain("d_String", 256);
            udGroupBox0.Controls.Add(udGroupBox0_wca_Custom_Length_Ratio_Buffer);

            udGroupBox0_st_wca_DevCustomConvUnit = new gu_text();
            udGroupBox0_st_wca_DevCustomConvUnit.SetBounds(16, 291, 170, 16);
            udGroupBox0.Controls.Add(udGroupBox0_st_wca_DevCustomConvUnit);
            udGroupBox0_st_wca_DevCustomConvUnit.Text = "PL_Custom_Conversion_Unit";

            udGroupBox0_wca_DevCustomConvUnit = new ctrl_ProbeInformation_udGroupBox0_wca_CounterWeightType();
            udGroupBox0_wca_DevCustomConvUnit.SetBounds(188, 291, 180, 52);
            udGroupBox0_wca_DevCustomConvUnit.setDomain("d_String", 256);
            udGroupBox0.Controls.Add(udGroupBox0_wca_DevCustomConvUnit);

            // The image control is not added to a container here. AddPanels places it inside
            // imagePanel.
            parameterImage = new gu_ParameterImage();
            parameterImage.SetBounds(5, 365, 155, 280);

            // The button list is never added to a container in this file. It is used only through
            // Init, setButPanelParent and setButtonState.
            VertGroupButtonList = new gu_vertGroupButtonList();
            imagePanel = new Panel();
            // These stacked positions at y 925 and y 645 are temporary. AddPanels overwrites
            // locations and sizes and then docks the panels.
            imagePanel.SetBounds(420, 925, 160, 280);
            this.Controls.Add(imagePanel);
            parameterPanel = new Panel();
            parameterPanel.SetBounds(5, 925, 415, 1);
            this.Controls.Add(parameterPanel);
            verticalPanel = new Panel();
            verticalPanel.SetBounds(0, 645, 5, 280);
            // The size must be set before AddPanels, because AddPanels reads this.Height (1206) to
            // set the heights of imagePanel and verticalPanel.
            this.SetSize(586, 1206);
            // AddPanels clears Controls, so udGroupBox0, which was added directly above, is
            // removed here and re-parented into parameterPanel.
            AddPanels();
        }
        #region Methods

        /// <summary>
        /// Restores every bound to the value used in gmodInit. It also re-adds udGroupBox0 to this
        /// control, which in WinForms takes it out of parameterPanel, so AddPanels has to run again
        /// to restore the panel layout.
        /// </summary>
        public void defaultSettings()
        {
            udGroupBox0.SetBounds(0, 0, 415, 365);
            udGroupBox0.setBorder("Device setup - Display settings");
            Controls.Add(udGroupBox0);

            udGroupBox0_wca_Custom_Unit_Label.SetBounds(16, 21, 390, 23);
            udGroupBox0_st_wca_Custom_Unit.SetBounds(16, 47, 170, 16);
            udGroupBox0_wca_Custom_Unit.SetBounds(188, 47, 180, 52);
            udGroupBox0_wca_Custom_Unit_Buffer.SetBounds(16, 102, 250, 38);
            udGroupBox0_st_wca_Custom_Length_Ratio.SetBounds(16, 143, 170, 16);
            udGroupBox0_wca_Custom_Length_Ratio.SetBounds(188, 143, 180, 52);
            udGroupBox0_st_wca_CustomLengthRatio_from.SetBounds(16, 198, 170, 16);
            udGroupBox0_wca_CustomLengthRatio_from.SetBounds(188, 198, 200, 23);
            udGroupBox0_st_wca_CustomLengthRatio_to.SetBounds(16, 224, 170, 16);
            udGroupBox0_wca_CustomLengthRatio_to.SetBounds(188, 224, 200, 23);
            udGroupBox0_wca_Custom_Length_Ratio_Buffer.SetBounds(16, 250, 250, 38);
            udGroupBox0_st_wca_DevCustomConvUnit.SetBounds(16, 291, 170, 16);
            udGroupBox0_wca_DevCustomConvUnit.SetBounds(188, 291, 180, 52);
            parameterImage.SetBounds(5, 365, 155, 280);
            imagePanel.SetBounds(420, 925, 160, 280);
            parameterPanel.SetBounds(5, 925, 415, 1);
            verticalPanel.SetBounds(0, 645, 5, 280);
            this.SetSize(586, 1206);
        }

        /// <summary>
        /// Rebuilds the top-level layout. parameterPanel holds the group box and fills the space.
        /// imagePanel docks right and holds a 5-pixel separator strip docked left, plus the
        /// parameter image.
        /// </summary>
        public void AddPanels()
        {
            // Clearing first ensures that only the two panels remain as direct children, even if
            // this method is called more than once.
            this.Controls.Clear();
            this.Controls.Add(imagePanel);
            this.Controls.Add(parameterPanel);

            parameterPanel.Location = new Point(2, 0);
            // Height follows the group box, for example 365, so the parameter area starts exactly
            // as tall as its content.
            parameterPanel.Size = new Size(415, udGroupBox0.Height);
            imagePanel.Location = new Point(420, 0);
            imagePanel.Size = new Size(160, (int)this.Height);

            parameterImage.Location = new Point(5, 0);
            parameterImage.Size = new Size(155, 280);
            verticalPanel.Location = new Point(0, 0);
            // With the size set in gmodInit, this is 1206, so the separator spans the full height
            // before docking takes over.
            int VertPanelHeight = this.Height;
            verticalPanel.Size = new Size(5, VertPanelHeight);

            imagePanel.Controls.Add(verticalPanel);
            imagePanel.Controls.Add(parameterImage);

            parameterPanel.Controls.Add(udGroupBox0);

            parameterPanel.Dock = DockStyle.Fill;
            imagePanel.Dock = DockStyle.Right;
            verticalPanel.Dock = DockStyle.Left;
            // Lets the 365-high group box scroll when the visible area is shorter than it is.
            parameterPanel.AutoScroll = true;
        }

        /// <summary>
        /// Forwards the flag to all eight input controls but not to the caption texts.
        /// </summary>
        public void SetIsWizardChild(bool wizardChild)
        {
            _IsWizardChild = wizardChild;
            udGroupBox0_wca_Custom_Unit_Label.SetIsWizardChild(wizardChild);
            udGroupBox0_wca_Custom_Unit.SetIsWizardChild(wizardChild);
            udGroupBox0_wca_Custom_Unit_Buffer.SetIsWizardChild(wizardChild);
            udGroupBox0_wca_Custom_Length_Ratio.SetIsWizardChild(wizardChild);
            udGroupBox0_wca_CustomLengthRatio_from.SetIsWizardChild(wizardChild);
            udGroupBox0_wca_CustomLengthRatio_to.SetIsWizardChild(wizardChild);
            udGroupBox0_wca_Custom_Length_Ratio_Buffer.SetIsWizardChild(wizardChild);
            udGroupBox0_wca_DevCustomConvUnit.SetIsWizardChild(wizardChild);
        }

        /// <summary>
        /// Delegates the check to the panel parent when one exists, otherwise to the window parent.
        /// The result is passed through unchanged.
        /// </summary>
        public override bool checkMandatory()
        {
            bool flag;
            if (getPanelParent() != null)
            {
                flag = getPanelParent().checkMandatory();
            }
            else
            {
                flag = getWindowParent().checkMandatory();
            }
            return flag;
        }

        /// <summary>
        /// Enables the button list's state and always reports true. It does not inspect any field.
        /// </summary>
        public bool isMandFilled()
        {
            VertGroupButtonList.setButtonState(true);
            return true;
        }

        /// <summary>
        /// index is a position in udGroupBox0.Controls, for example 2 for the unit input. The
        /// matching McFieldProp is found through that control's getIndex. The control is
        /// unregistered from the field the property currently names, registered with newFieldName,
        /// and the stored field name is then updated.
        /// </summary>
        public override void UpdateFieldCallBacks(int index, string newFieldName, string attrType)
        {
            McFieldProp fld = (McFieldProp)vFieldProp[((McIntComponent)udGroupBox0.Controls[index]).getIndex()];
            // If no field property exists for the control, nothing is unregistered, registered or
            // renamed.
            if (fld != null)
            {
                // Looks up the old field, which is still named by fld.sAppClassFieldName at this
                // point.
                BaseConfigParam bcp = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(fld.sAppClassName, fld.sAppClassFieldName);
                if (bcp != null)
                {
                    // attrType chooses the callback kind: "DefaultValue", "Range", "Min" or "Max".
                    // Any other string, including null, falls to the general callbacks.
                    if (attrType == "DefaultValue")
                    {
                        bcp.UnRegisterCallBacksForDefault((ListenerInterface)udGroupBox0.Controls[index]);
                    }
                    else if (attrType == "Range")
                    {
                        bcp.UnRegisterCallBacksForRange((ListenerInterface)udGroupBox0.Controls[index]);
                    }
                    else if (attrType == "Min")
                    {
                        bcp.UnRegisterCallBacksForMin((ListenerInterface)udGroupBox0.Controls[index]);
                    }
                    else if (attrType == "Max")
                    {
                        bcp.UnRegisterCallBacksForMax((ListenerInterface)udGroupBox0.Controls[index]);
                    }
                    else
                    {
                        // Without a matching old field, the unregister step is skipped but the new
                        // registration still happens.
                        bcp.UnRegisterCallBacks((ListenerInterface)udGroupBox0.Controls[index]);
                    }
                }
                // The new field is resolved in the same application class as the old one. Only the
                // field name changes.
                BaseConfigParam newbcp = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(fld.sAppClassName, newFieldName);
                if (newbcp != null)
                {
                    if (attrType == "DefaultValue")
                    {
                        newbcp.RegisterCallBacksForDefault((ListenerInterface)udGroupBox0.Controls[index]);
                    }
                    else if (attrType == "Range")
                    {
                        newbcp.RegisterCallBacksForRange((ListenerInterface)udGroupBox0.Controls[index]);
                    }
                    else if (attrType == "Min")
                    {
                        newbcp.RegisterCallBacksForMin((ListenerInterface)udGroupBox0.Controls[index]);
                    }
                    else if (attrType == "Max")
                    {
                        newbcp.RegisterCallBacksForMax((ListenerInterface)udGroupBox0.Controls[index]);
                    }
                    else
                    {
                        // Only the general-callback branch redraws the parameter image, using the
                        // new field.
                        newbcp.RegisterCallBacks((ListenerInterface)udGroupBox0.Controls[index]);
                        DrawImageInScreen(newbcp);
                    }

                }
                // The rename must come after both lookups, because the unregister above depends on
                // the old name. It runs even when newFieldName was not found, so a later call
                // would then unregister from that missing name.
                fld.sAppClassFieldName = newFieldName;

            }
        }

        /// <summary>
        /// The order matters. The window parent is stored first because the path lookup below reads
        /// it back through getWindowParent. Child inputs are initialised before the property,
        /// visual and listener setup calls that follow them.
        /// </summary>
        public override void Init(McIntParent Parent, string ScreenTitle)
        {
            setWindowParent(Parent);
            _ScreenTitle = ScreenTitle;

            // All five colours come from the OEMCustomizations object in the parent's global data.
            // verticalPanel gets the separator colour and imagePanel gets the bitmap-panel colour.
            verticalPanel.BackColor = ((OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterScreenSeparatorColor;
            this.BackColor = ((OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterAreaColor;
            this.ForeColor = ((OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).TextColor;
            imagePanel.BackColor = ((OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).BitmapPanelColor;
            parameterPanel.BackColor = ((OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterAreaColor;
            // Relies on setWindowParent having run above. For example, an installed path of "C:/X"
            // becomes "C:/X/Images/".
            path = ((WinBase)getWindowParent()).DTMInstalledPath;
            path += "/Images/";
            parameterImage.BorderStyle = BorderStyle.None;
            // The image is centred without scaling inside its 155-by-280 area.
            parameterImage.SizeMode = PictureBoxSizeMode.CenterImage;
            udGroupBox0_wca_Custom_Unit_Label.Init(Parent);
            udGroupBox0_wca_Custom_Unit.Init(Parent);
            udGroupBox0_wca_Custom_Unit_Buffer.Init(Parent);
            udGroupBox0_wca_Custom_Length_Ratio.Init(Parent);
            udGroupBox0_wca_CustomLengthRatio_from.Init(Parent);
            udGroupBox0_wca_CustomLengthRatio_to.Init(Parent);
            udGroupBox0_wca_Custom_Length_Ratio_Buffer.Init(Parent);
            udGroupBox0_wca_DevCustomConvUnit.Init(Parent);
            setComponentProp();
            setVisualProp();
            addValidListeners();
            // The button list is given an empty collection, so this screen supplies no group
            // buttons of its own.
            ArrayList btnvect = new ArrayList();
            VertGroupButtonList.Init(Parent, btnvect);
            VertGroupButtonList.setButPanelParent(this);
            DetectInvalidParams();
            UpdateForUserLevel();
            SetInitialFocus();
            // Expects the global app data manager to hold an object under "WizardComputations".
            // The screen registers itself there, and UnInit undoes that registration.
            WizardComputations wc = (WizardComputations)((WinBase)Parent).MainDTMObject.GlobalAppDataMngr.getAppObject("WizardComputations");
            wc.Init(this);
        }

        /// <summary>
        /// Acts only when a window parent has been set, which in practice means Init has run. It
        /// releases this screen from WizardComputations.
        /// </summary>
        public override void UnInit()
        {
            McIntParent wdParent = getWindowParent();
            if (wdParent != null)
            {
                WizardComputations wc = (WizardComputations)((WinBase)wdParent).MainDTMObject.GlobalAppDataMngr.getAppObject("WizardComputations");
                wc.UnInit(this);
            }
        }
        #endregion Methods
    }
}
