/*
 * Builds a fixed-layout WinForms screen for level and interface thresholds: each threshold has a
 * labelled value control, "from" and "to" entry controls, and the level threshold also has a
 * buffer control, all inside a bordered group. Beside the group sits an image column. The
 * constructor creates every control with absolute bounds, then AddPanels moves the group into a
 * top-docked parameterPanel and the picture into a right-docked imagePanel. Init must run next
 * with the parent window: it applies OEM colours, initialises each value control against that
 * parent, runs the screen setup steps and hands the control to the shared WizardComputations
 * object, which UnInit later releases. UpdateFieldCallBacks moves a value control's listener
 * registrations from one configuration parameter to another.
 */
using System;
using com.obdavio.dtmgen.csguilib;
using System.Windows.Forms;
using com.obdavio.dtmgen.DTMOm;
using System.Drawing;
using System.Collections;

namespace SELTEVAN
{
    public partial class ctrl_Threshold : UdBase
    {
        public gu_JPanel panelParent = null;

        /// <summary>
        /// Bordered group holding the label and value controls. Children are added in pairs from
        /// top to bottom, so an index into its Controls collection follows the order used in
        /// gmodInit.
        /// </summary>
        public gu_JPanel udGroupBox0;
        public gu_text udGroupBox0_st_wca_levelThreshold;
        public ctrl_ProbeInformation_udGroupBox0_wca_ProbeLenModified udGroupBox0_wca_levelThreshold;
        public gu_text udGroupBox0_st_wca_levelThreshold_from;
        public ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from udGroupBox0_wca_levelThreshold_from;
        public gu_text udGroupBox0_st_wca_levelThreshold_to;
        public ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from udGroupBox0_wca_levelThreshold_to;
        public ctrl_ProbeInformation_udGroupBox0_wca_Buffr_length udGroupBox0_wca_levelThreshold_buffer;
        public gu_text udGroupBox0_st_wca_InterfaceThreshold;
        public ctrl_ProbeInformation_udGroupBox0_wca_CounterWeightType udGroupBox0_wca_InterfaceThreshold;
        public gu_text udGroupBox0_st_wca_InterfaceThreshold_from;
        public ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from udGroupBox0_wca_InterfaceThreshold_from;
        public gu_text udGroupBox0_st_wca_InterfaceThreshold_to;
        public ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from udGroupBox0_wca_InterfaceThreshold_to;

        /// <summary>
        /// Not added to any container in gmodInit; AddPanels puts it inside imagePanel, to the
        /// right of verticalPanel.
        /// </summary>
        public gu_ParameterImage parameterImage;
        /// <summary>
        /// Initialised in Init with an empty button list; isMandFilled enables its buttons.
        /// </summary>
        public gu_vertGroupButtonList VertGroupButtonList = new gu_vertGroupButtonList();
        public Panel imagePanel = new Panel();
        public Panel parameterPanel = new Panel();
        public Panel verticalPanel = new Panel();

        private object btnObj;
        /// <summary>
        /// Built in Init as the parent's DTMInstalledPath followed by "/Images/".
        /// </summary>
        private string path = String.Empty;
        /// <summary>
        /// Only stored here; SetIsWizardChild also forwards the flag to each value control.
        /// </summary>
        private bool _IsWizardChild = false;

        public ctrl_Threshold()
        {
            // Builds and places all child controls; nothing is bound to data until Init is called
            // with a parent.
            gmodInit();
        }

        /// <summary>
        /// Labels use a column at x=16, 161 wide, and value controls a column at x=179. Rows move
        /// down the 415x275 group, and the taller value controls push the next row further down.
        /// </summary>
        private void gmodInit()
        {
            udGroupBox0 = new com.obdavio.dtmgen.csguilib.gu_JPanel();
            udGroupBox0.SetBounds(0, 0, 415, 275);
            udGroupBox0.setBorder("Threshold");
            this.Controls.Add(udGroupBox0);

            this.udGroupBox0_st_wca_levelThreshold = new com.obdavio.dtmgen.csguilib.gu_text();
            this.udGroupBox0_st_wca_levelThreshold.SetBounds(16, 21, 161, 16);
            this.udGroupBox0.Controls.Add(this.udGroupBox0_st_wca_levelThreshold);
            this.udGroupBox0_st_wca_levelThreshold.Text = "PL_Level_Threshold";

            this.udGroupBox0_wca_levelThreshold = new ctrl_ProbeInformation_udGroupBox0_wca_ProbeLenModified();
            this.udGroupBox0_wca_levelThreshold.SetBounds(179, 21, 180, 32);
            // Both threshold value controls use domain "d_float2" with 12. The from, to and buffer
            // controls use "d_String" with 256.
            this.udGroupBox0_wca_levelThreshold.setDomain("d_float2", 12);
            this.udGroupBox0.Controls.Add(this.udGroupBox0_wca_levelThreshold);

            this.udGroupBox0_st_wca_levelThreshold_from = new com.obdavio.dtmgen.csguilib.gu_text();
            this.udGroupBox0_st_wca_levelThreshold_from.SetBounds(16, 56, 161, 16);
            this.udGroupBox0.Controls.Add(this.udGroupBox0_st_wca_levelThreshold_from);
            this.udGroupBox0_st_wca_levelThreshold_from.Text = "MISC_from";

            this.udGroupBox0_wca_levelThreshold_from = new ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from();
            this.udGroupBox0_wca_levelThreshold_from.SetBounds(179, 56, 200, 23);
            this.udGroupBox0_wca_levelThreshold_from.setDomain("d_String", 256);
            this.udGroupBox0.Controls.Add(this.udGroupBox0_wca_levelThreshold_from);

            this.udGroupBox0_st_wca_levelThreshold_to = new com.obdavio.dtmgen.csguilib.gu_text();
            this.udGroupBox0_st_wca_levelThreshold_to.SetBounds(16, 82, 161, 16);
            this.udGroupBox0.Controls.Add(this.udGroupBox0_st_wca_levelThreshold_to);
            this.udGroupBox0_st_wca_levelThreshold_to.Text = "MISC_to";

            this.udGroupBox0_wca_levelThreshold_to = new ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from();
            this.udGroupBox0_wca_levelThreshold_to.SetBounds(179, 82, 200, 23);
            this.udGroupBox0_wca_levelThreshold_to.setDomain("d_String", 256);
            this.udGroupBox0.Controls.Add(this.udGroupBox0_wca_levelThreshold_to);

            this.udGroupBox0_wca_levelThreshold_buffer = new ctrl_ProbeInformation_udGroupBox0_wca_Buffr_length();
            // The buffer control spans both columns (x=16, 250 wide) and has no label of its own.
            this.udGroupBox0_wca_levelThreshold_buffer.SetBounds(16, 108, 250, 38);
            this.udGroupBox0_wca_levelThreshold_buffer.setDomain("d_String", 256);
            this.udGroupBox0.Controls.Add(this.udGroupBox0_wca_levelThreshold_buffer);

            this.udGroupBox0_st_wca_InterfaceThreshold = new com.obdavio.dtmgen.csguilib.gu_text();
            this.udGroupBox0_st_wca_InterfaceThreshold.SetBounds(16, 149, 161, 16);
            this.udGroupBox0.Controls.Add(this.udGroupBox0_st_wca_InterfaceThreshold);
            this.udGroupBox0_st_wca_InterfaceThreshold.Text = "PL_Interface_Threshold";

            this.udGroupBox0_wca_InterfaceThreshold = new ctrl_ProbeInformation_udGroupBox0_wca_CounterWeightType();
            this.udGroupBox0_wca_InterfaceThreshold.SetBounds(179, 149, 180, 52);
            this.udGroupBox0_wca_InterfaceThreshold.setDomain("d_float2", 12);
            this.udGroupBox0.Controls.Add(this.udGroupBox0_wca_InterfaceThreshold);

            this.udGroupBox0_st_wca_InterfaceThreshold_from = new com.obdavio.dtmgen.csguilib.gu_text();
            this.udGroupBox0_st_wca_InterfaceThreshold_from.SetBounds(16, 204, 161, 16);
            this.udGroupBox0.Controls.Add(this.udGroupBox0_st_wca_InterfaceThreshold_from);
            this.udGroupBox0_st_wca_InterfaceThreshold_from.Text = "MISC_from";

            this.udGroupBox0_wca_InterfaceThreshold_from = new ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from();
            this.udGroupBox0_wca_InterfaceThreshold_from.SetBounds(179, 204, 200, 23);
            this.udGroupBox0_wca_InterfaceThreshold_from.setDomain("d_String", 256);
            this.udGroupBox0.Controls.Add(this.udGroupBox0_wca_InterfaceThreshold_from);

            this.udGroupBox0_st_wca_InterfaceThreshold_to = new com.obdavio.dtmgen.csguilib.gu_text();
            this.udGroupBox0_st_wca_InterfaceThreshold_to.SetBounds(16, 230, 161, 16);
            this.udGroupBox0.Controls.Add(this.udGroupBox0_st_wca_InterfaceThreshold_to);
            this.udGroupBox0_st_wca_InterfaceThreshold_to.Text = "MISC_to";

            this.udGroupBox0_wca_InterfaceThreshold_to = new ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from();
            this.udGroupBox0_wca_InterfaceThreshold_to.SetBounds(179, 230, 200, 23);
            this.udGroupBox0_wca_InterfaceThreshold_to.setDomain("d_String", 256);
            this.udGroupBox0.Controls.Add(this.udGroupBox0_wca_InterfaceThreshold_to);

           
            // These bounds are replaced in AddPanels by location (5,0) and size 155x280, so only
            // the size carries over.
            this.parameterImage = new gu_ParameterImage();
            this.parameterImage.SetBounds(5, 275, 155, 280);

            // This y=835 position and parameterPanel's 1-pixel height are overridden by AddPanels,
            // which relocates, resizes and docks both panels.
            this.imagePanel.SetBounds(420, 835, 160, 280);
            this.Controls.Add(this.imagePanel);

            this.parameterPanel.SetBounds(5, 835, 415, 1);
            this.Controls.Add(this.parameterPanel);

            this.verticalPanel.SetBounds(0, 555, 5, 280);
            // AddPanels reads this.Height for the image column and separator, so the overall size
            // must be set before that call.
            this.SetSize(586, 1116);

            AddPanels();
        }

        /// <summary>
        /// Reapplies the constructor bounds and size without recreating controls or calling
        /// AddPanels. Because a WinForms control has only one parent, adding udGroupBox0 to
        /// this.Controls takes it out of parameterPanel, where AddPanels placed it.
        /// </summary>
        public void defaultSettings()
        {


            this.udGroupBox0.SetBounds(0, 0, 415, 275);
            this.udGroupBox0.setBorder("Threshold");
            this.Controls.Add(udGroupBox0);

            this.udGroupBox0_st_wca_levelThreshold.SetBounds(16, 21, 161, 16);

            this.udGroupBox0_wca_levelThreshold.SetBounds(179, 21, 180, 32);


            this.udGroupBox0_st_wca_levelThreshold_from.SetBounds(16, 56, 161, 16);


            this.udGroupBox0_wca_levelThreshold_from.SetBounds(179, 56, 200, 23);


            this.udGroupBox0_st_wca_levelThreshold_to.SetBounds(16, 82, 161, 16);


            this.udGroupBox0_wca_levelThreshold_to.SetBounds(179, 82, 200, 23);


            this.udGroupBox0_wca_levelThreshold_buffer.SetBounds(16, 108, 250, 38);


            this.udGroupBox0_st_wca_InterfaceThreshold.SetBounds(16, 149, 161, 16);


            this.udGroupBox0_wca_InterfaceThreshold.SetBounds(179, 149, 180, 52);


            this.udGroupBox0_st_wca_InterfaceThreshold_from.SetBounds(16, 204, 161, 16);


            this.udGroupBox0_wca_InterfaceThreshold_from.SetBounds(179, 204, 200, 23);


            this.udGroupBox0_st_wca_InterfaceThreshold_to.SetBounds(16, 230, 161, 16);


            this.udGroupBox0_wca_InterfaceThreshold_to.SetBounds(179, 230, 200, 23);


            this.parameterImage.SetBounds(5, 275, 155, 280);


            this.imagePanel.SetBounds(420, 835, 160, 280);


            this.parameterPanel.SetBounds(5, 835, 415, 1);


            this.verticalPanel.SetBounds(0, 555, 5, 280);


            this.SetSize(586, 1116);

        }

        /// <summary>
        /// Runs at the end of gmodInit. Clearing this.Controls also removes the udGroupBox0 added
        /// in gmodInit, so the group is rehosted below inside parameterPanel instead of sitting
        /// directly on the control.
        /// </summary>
        public void AddPanels()
        {
            // Remove image panel and parameterPanel

            this.Controls.Clear();

            // Add image panel and parameterPanel

            this.Controls.Add(this.imagePanel);
            this.Controls.Add(this.parameterPanel);

            // Set the size and position of the panel.

            this.parameterPanel.Location = new System.Drawing.Point(2, 0);
            
            // Takes the group's height (275 from gmodInit), so the top panel wraps the group
            // exactly; AutoScroll below lets it scroll if the group is taller than the visible
            // area.
            this.parameterPanel.Size = new System.Drawing.Size(415, (int)udGroupBox0.Height);

            this.imagePanel.Location = new System.Drawing.Point(420, 0);
            // Uses the full control height set by SetSize (1116 from gmodInit) so the image column
            // and separator run the whole height.
            this.imagePanel.Size = new System.Drawing.Size(160, this.Height);

            // parameterImage is not docked, so it keeps this fixed 155x280 area at x=5, just right
            // of the 5-pixel-wide separator.
            this.parameterImage.Location = new System.Drawing.Point(5, 0);
            this.parameterImage.Size = new System.Drawing.Size(155, 280);

            this.verticalPanel.Location = new System.Drawing.Point(0, 0);
            this.verticalPanel.Size = new System.Drawing.Size(5, (int)this.Height);

            this.imagePanel.Controls.Add(verticalPanel);
            this.imagePanel.Controls.Add(parameterImage);

            this.parameterPanel.Controls.Add(udGroupBox0);

            // Docking takes over from the explicit locations set above for these three panels;
            // verticalPanel becomes a thin strip on the left edge of imagePanel, coloured in Init.
            this.parameterPanel.Dock = DockStyle.Top;

            this.imagePanel.Dock = DockStyle.Right;

            this.verticalPanel.Dock = DockStyle.Left;
            this.parameterPanel.AutoScroll = true; 
        }

        public void SetIsWizardChild(bool wizardChild)
        {
            // The flag reaches only the seven value controls; the label controls do not receive
            // it.
            _IsWizardChild = wizardChild;
            this.udGroupBox0_wca_levelThreshold.SetIsWizardChild(wizardChild);
            this.udGroupBox0_wca_levelThreshold_from.SetIsWizardChild(wizardChild);
            this.udGroupBox0_wca_levelThreshold_to.SetIsWizardChild(wizardChild);
            this.udGroupBox0_wca_levelThreshold_buffer.SetIsWizardChild(wizardChild);
            this.udGroupBox0_wca_InterfaceThreshold.SetIsWizardChild(wizardChild);
            this.udGroupBox0_wca_InterfaceThreshold_from.SetIsWizardChild(wizardChild);
            this.udGroupBox0_wca_InterfaceThreshold_to.SetIsWizardChild(wizardChild);
        }

        /// <summary>
        /// Uses the panel parent when getPanelParent returns one, and otherwise the window parent
        /// set in Init, returning that parent's result unchanged.
        /// </summary>
        public override bool checkMandatory()
        {
            bool value = false;
            if (this.getPanelParent() != null)
            {
                value = this.getPanelParent().checkMandatory();
            }
            else
            {
                value = this.getWindowParent().checkMandatory();
            }
            return value;
        }

        /// <summary>
        /// Always returns true after enabling the vertical group buttons, so it never reports an
        /// unfilled field.
        /// </summary>
        public bool isMandFilled()
        {
            this.VertGroupButtonList.setButtonState(true);
            return true;
        }

        #region UpdateFieldCallBacks

        /// <summary>
        /// index selects a child of udGroupBox0, and that child's getIndex picks its entry in
        /// vFieldProp. The child is cast to McIntComponent and ListenerInterface, so index must
        /// point at a value control, not a label. The old registration is removed before the new
        /// one is added. sAppClassFieldName is updated last, so the next call unregisters from this
        /// new field. Example: attrType "Min" calls UnRegisterCallBacksForMin on the old parameter
        /// and RegisterCallBacksForMin on the new one.
        /// </summary>
        public override void UpdateFieldCallBacks(int index, string newFieldName, string attrType)
        {
            // A null entry fails the McFieldProp test below, so nothing is changed.
            McFieldProp fieldProp = (McFieldProp)(vFieldProp[((McIntComponent)this.udGroupBox0.Controls[index]).getIndex()]);

            if (fieldProp is McFieldProp)
            {
                // Looks up the parameter by the entry's class name and current field name; if none
                // is found, unregistering is skipped but registering still proceeds.
                BaseConfigParam baseConfOld = (BaseConfigParam)(((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(fieldProp.sAppClassName, fieldProp.sAppClassFieldName));

                if (baseConfOld is BaseConfigParam)
                {
                    if (attrType == "DefaultValue")
                    {
                        baseConfOld.UnRegisterCallBacksForDefault((ListenerInterface)this.udGroupBox0.Controls[index]);
                    }
                    else if (attrType == "Range")
                    {
                        baseConfOld.UnRegisterCallBacksForRange((ListenerInterface)this.udGroupBox0.Controls[index]);
                    }
                    else if (attrType == "Min")
                    {
                        baseConfOld.UnRegisterCallBacksForMin((ListenerInterface)this.udGroupBox0.Controls[index]);
                    }
                    else if (attrType == "Max")
                    {
                        baseConfOld.UnRegisterCallBacksForMax((ListenerInterface)this.udGroupBox0.Controls[index]);
                    }
                    else
                    {
                        // Any attrType other than the four named ones falls back to the general
                        // callbacks.
                        baseConfOld.UnRegisterCallBacks((ListenerInterface)this.udGroupBox0.Controls[index]);
                    }
                }

                BaseConfigParam baseConfNew = (BaseConfigParam)(((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(fieldProp.sAppClassName, newFieldName));
                if (baseConfNew is BaseConfigParam)
                {
                    if (attrType == "DefaultValue")
                    {
                        baseConfNew.RegisterCallBacksForDefault((ListenerInterface)this.udGroupBox0.Controls[index]);
                    }
                    else if (attrType == "Range")
                    {
                        baseConfNew.RegisterCallBacksForRange((ListenerInterface)this.udGroupBox0.Controls[index]);
                    }
                    else if (attrType == "Min")
                    {
                        baseConfNew.RegisterCallBacksForMin((ListenerInterface)this.udGroupBox0.Controls[index]);
                    }
                    else if (attrType == "Max")
                    {
                        baseConfNew.RegisterCallBacksForMax((ListenerInterface)this.udGroupBox0.Controls[index]);
                    }
                    else
                    {
                        baseConfNew.RegisterCallBacks((ListenerInterface)this.udGroupBox0.Controls[index]);
                        // The parameter image is redrawn only in the general case, not for
                        // default, range, min or max rebinding.
                        DrawImageInScreen(baseConfNew);
                    }
                }

                // Runs whether or not either lookup found a parameter.
                fieldProp.sAppClassFieldName = newFieldName;
            }
        }

        #endregion

        /// <summary>
        /// Parent must be a WinBase whose MainDTMObject supplies the OEM customisation data and the
        /// global app data manager. The parent is stored before anything that reads it through
        /// getWindowParent, such as the path lookup below.
        /// </summary>
        public override void Init(McIntParent Parent, string ScreenTitle)
        {

            this.setWindowParent(Parent);
            this._ScreenTitle = ScreenTitle;

            // All colours come from the one OEMCustomizations object. The parameter area colour is
            // applied to both the control and parameterPanel so that they match.
            this.verticalPanel.BackColor = ((OEMCustomizations)(((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj)).ParameterScreenSeparatorColor;
            this.BackColor = ((OEMCustomizations)(((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj)).ParameterAreaColor;
            this.ForeColor = ((OEMCustomizations)(((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj)).TextColor;
            this.imagePanel.BackColor = ((OEMCustomizations)(((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj)).BitmapPanelColor;
            this.parameterPanel.BackColor = ((OEMCustomizations)(((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj)).ParameterAreaColor;
            this.path = ((WinBase)this.getWindowParent()).DTMInstalledPath;
            this.path += "/Images/";


            // Stretching fits any image into the fixed 155x280 picture area.
            this.parameterImage.BorderStyle = BorderStyle.None;
            this.parameterImage.SizeMode = PictureBoxSizeMode.StretchImage;

            // Each value control receives the same parent before the property, visual and
            // validation listener steps run.
            this.udGroupBox0_wca_levelThreshold.Init(Parent);
            this.udGroupBox0_wca_levelThreshold_from.Init(Parent);
            this.udGroupBox0_wca_levelThreshold_to.Init(Parent);
            this.udGroupBox0_wca_levelThreshold_buffer.Init(Parent);
            this.udGroupBox0_wca_InterfaceThreshold.Init(Parent);
            this.udGroupBox0_wca_InterfaceThreshold_from.Init(Parent);
            this.udGroupBox0_wca_InterfaceThreshold_to.Init(Parent);

            setComponentProp();
            setVisualProp();
            addValidListeners();

            // The list is empty, so VertGroupButtonList is initialised with no buttons.
            ArrayList allButtons = new ArrayList();
            this.VertGroupButtonList.Init(Parent, allButtons);
            this.VertGroupButtonList.setButPanelParent(this);

            // These three steps run after the listeners are added.
            DetectInvalidParams();
            UpdateForUserLevel();
            SetInitialFocus();



               
            // Call WIZARD COMPUTAIONS to set Immediate depndencies.
            WizardComputations wc = (WizardComputations)(((WinBase)Parent).MainDTMObject.GlobalAppDataMngr.getAppObject("WizardComputations"));
            // The WizardComputations object is fetched from the shared app data manager by name;
            // UnInit fetches it by the same name and calls UnInit with this control.
            wc.Init(this);
          

        }

        /// <summary>
        /// Uses the window parent stored by Init; when none is set, the WizardComputations step is
        /// skipped.
        /// </summary>
        public override void UnInit()
        {
            // Perform Uninitialization of the Wizard here
            McIntParent parent = this.getWindowParent();
            if (parent != null)
            {
                WizardComputations wc = (WizardComputations)(((WinBase)parent).MainDTMObject.GlobalAppDataMngr.getAppObject("WizardComputations"));
                wc.UnInit(this);
            }    
        }
    }
}
