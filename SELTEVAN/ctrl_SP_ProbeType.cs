/*
 * Builds and runs a probe-type parameter screen. It shows four labelled input fields, three of
 * which have a buffer-length control below them, beside an image column. The constructor places
 * every control at fixed pixel positions, then AddPanels nests them into a scrollable parameter
 * panel and a right-docked image panel. Init must run next: it needs the window parent to colour
 * the screen, set up each field and register with the shared WizardComputations object, and UnInit
 * undoes that registration. UpdateFieldCallBacks later moves one field's listener from its current
 * parameter to another.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using com.obdavio.dtmgen.csguilib;
using com.obdavio.dtmgen.DTMOm;
namespace SELTEVAN
{
    public partial class ctrl_SP_ProbeType : UdBase
    {
        /// <summary>
        /// Holds every label and field. UpdateFieldCallBacks reads fields by their position in its
        /// Controls collection, so the order they are added below fixes which index reaches which
        /// control.
        /// </summary>
        public gu_JPanel udGroupBox0;
        public gu_text udGroupBox0_st_wca_SP_ProbeType;
        public ctrl_SP_ProbeType_udGroupBox0_wca_SP_ProbeType udGroupBox0_wca_SP_ProbeType;
        public ctrl_ProbeInformation_udGroupBox0_wca_Buffr_length udGroupBox0_wca_SP_ProbeType_Buffer;
        public gu_text udGroupBox0_st_wca_CounterWeightType;
        public ctrl_OutputFunction1_udGroupBox0_wca_OutputRange udGroupBox0_wca_CounterWeightType;
        public ctrl_ProbeInformation_udGroupBox0_wca_Buffr_length udGroupBox0_wca_CounterWeightType_Buffer;
        public gu_text udGroupBox0_st_wca_ProbeEndPulse;
        public ctrl_SP_ProbeType_udGroupBox0_wca_SP_ProbeType udGroupBox0_wca_ProbeEndPulse;
        public ctrl_ProbeInformation_udGroupBox0_wca_Buffr_length udGroupBox0_wca_ProbeEndPulse_Buffer;
        public gu_text udGroupBox0_st_wca_SP_ProbeCoating;
        public ctrl_OutputFunction1_udGroupBox0_wca_OutputRange udGroupBox0_wca_SP_ProbeCoating;
        /// <summary>
        /// Sits inside imagePanel once AddPanels has run, and UpdateFieldCallBacks redraws it
        /// through DrawImageInScreen.
        /// </summary>
        public gu_ParameterImage parameterImage;
        /// <summary>
        /// Created in the constructor, but it only gets its parent and its button list in Init.
        /// </summary>
        public gu_vertGroupButtonList VertGroupButtonList;

        public System.Windows.Forms.Panel imagePanel;
        public System.Windows.Forms.Panel parameterPanel;
        public System.Windows.Forms.Panel verticalPanel;

        private object btnObj;

        /// <summary>
        /// Empty until Init sets it to the installed folder plus "/Images/".
        /// </summary>
        private String path=String.Empty;

        public gu_JPanel panelParent = null;

        private bool _IsWizardChild = false;

        public ctrl_SP_ProbeType()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each row puts a label at x 16 and its input at x 184 on the same y, with a buffer
        /// control lower down (21 to 69, 110 to 152, 193 to 241). The coating row at 282 has no
        /// buffer. The y 903 positions for the panels matter only until AddPanels moves and docks
        /// them.
        /// </summary>
        private void InitializeComponent()
        {
            this.udGroupBox0 = new com.obdavio.dtmgen.csguilib.gu_JPanel();
            this.udGroupBox0.SetBounds(0, 0, 415, 343);
            this.udGroupBox0.setBorder("Probe Type");
            this.Controls.Add(this.udGroupBox0);	
            this.udGroupBox0_st_wca_SP_ProbeType = new com.obdavio.dtmgen.csguilib.gu_text();
            this.udGroupBox0_st_wca_SP_ProbeType.SetBounds(16, 21, 166, 16);
            this.udGroupBox0.Controls.Add(this.udGroupBox0_st_wca_SP_ProbeType);	
            this.udGroupBox0_st_wca_SP_ProbeType.Text = "PL_Probe_Type";	
            this.udGroupBox0_wca_SP_ProbeType = new ctrl_SP_ProbeType_udGroupBox0_wca_SP_ProbeType();
            this.udGroupBox0_wca_SP_ProbeType.SetBounds(184, 21, 180, 45);
            this.udGroupBox0_wca_SP_ProbeType.setDomain("d_String", 256);
            this.udGroupBox0.Controls.Add(this.udGroupBox0_wca_SP_ProbeType);
            this.udGroupBox0_wca_SP_ProbeType_Buffer = new ctrl_ProbeInformation_udGroupBox0_wca_Buffr_length();
            this.udGroupBox0_wca_SP_ProbeType_Buffer.SetBounds(16, 69, 250, 38);
            this.udGroupBox0_wca_SP_ProbeType_Buffer.setDomain("d_String", 256);
            this.udGroupBox0.Controls.Add(this.udGroupBox0_wca_SP_ProbeType_Buffer);
            this.udGroupBox0_st_wca_CounterWeightType = new com.obdavio.dtmgen.csguilib.gu_text();
            this.udGroupBox0_st_wca_CounterWeightType.SetBounds(16, 110, 166, 16);
            this.udGroupBox0.Controls.Add(this.udGroupBox0_st_wca_CounterWeightType);	
            this.udGroupBox0_st_wca_CounterWeightType.Text = "PL_Counterweight_Type";	
            this.udGroupBox0_wca_CounterWeightType = new ctrl_OutputFunction1_udGroupBox0_wca_OutputRange();
            this.udGroupBox0_wca_CounterWeightType.SetBounds(184, 110, 180, 39);
            this.udGroupBox0_wca_CounterWeightType.setDomain("d_String", 256);
            this.udGroupBox0.Controls.Add(this.udGroupBox0_wca_CounterWeightType);
            this.udGroupBox0_wca_CounterWeightType_Buffer = new ctrl_ProbeInformation_udGroupBox0_wca_Buffr_length();
            this.udGroupBox0_wca_CounterWeightType_Buffer.SetBounds(16, 152, 250, 38);
            this.udGroupBox0_wca_CounterWeightType_Buffer.setDomain("d_String", 256);
            this.udGroupBox0.Controls.Add(this.udGroupBox0_wca_CounterWeightType_Buffer);
            this.udGroupBox0_st_wca_ProbeEndPulse = new com.obdavio.dtmgen.csguilib.gu_text();
            this.udGroupBox0_st_wca_ProbeEndPulse.SetBounds(16, 193, 166, 16);
            this.udGroupBox0.Controls.Add(this.udGroupBox0_st_wca_ProbeEndPulse);	
            this.udGroupBox0_st_wca_ProbeEndPulse.Text = "PL_Probe_End_Pulse";	
            this.udGroupBox0_wca_ProbeEndPulse = new ctrl_SP_ProbeType_udGroupBox0_wca_SP_ProbeType();
            this.udGroupBox0_wca_ProbeEndPulse.SetBounds(184, 193, 180, 45);
            this.udGroupBox0_wca_ProbeEndPulse.setDomain("d_String", 256);
            this.udGroupBox0.Controls.Add(this.udGroupBox0_wca_ProbeEndPulse);
            this.udGroupBox0_wca_ProbeEndPulse_Buffer = new ctrl_ProbeInformation_udGroupBox0_wca_Buffr_length();
            this.udGroupBox0_wca_ProbeEndPulse_Buffer.SetBounds(16, 241, 250, 38);
            this.udGroupBox0_wca_ProbeEndPulse_Buffer.setDomain("d_String", 256);
            this.udGroupBox0.Controls.Add(this.udGroupBox0_wca_ProbeEndPulse_Buffer);
            this.udGroupBox0_st_wca_SP_ProbeCoating = new com.obdavio.dtmgen.csguilib.gu_text();
            this.udGroupBox0_st_wca_SP_ProbeCoating.SetBounds(16, 282, 166, 16);
            this.udGroupBox0.Controls.Add(this.udGroupBox0_st_wca_SP_ProbeCoating);	
            this.udGroupBox0_st_wca_SP_ProbeCoating.Text = "PL_Probe_Coating";	
            this.udGroupBox0_wca_SP_ProbeCoating = new ctrl_OutputFunction1_udGroupBox0_wca_OutputRange();
            this.udGroupBox0_wca_SP_ProbeCoating.SetBounds(184, 282, 180, 39);
            this.udGroupBox0_wca_SP_ProbeCoating.setDomain("d_String", 256);
            this.udGroupBox0.Controls.Add(this.udGroupBox0_wca_SP_ProbeCoating);
	
            this.parameterImage = new gu_ParameterImage();
            this.parameterImage.SetBounds(5, 343, 155, 280);
            this.VertGroupButtonList = new gu_vertGroupButtonList();
            this.imagePanel = new System.Windows.Forms.Panel();
            this.imagePanel.SetBounds(420, 903, 160, 280);
            this.Controls.Add(this.imagePanel);

            this.parameterPanel = new System.Windows.Forms.Panel();
            this.parameterPanel.SetBounds(5, 903, 415, 1);
            this.Controls.Add(this.parameterPanel);

            this.verticalPanel = new System.Windows.Forms.Panel();
            this.verticalPanel.SetBounds(0, 623, 5, 280);
            this.SetSize(586, 1184);
            this.AddPanels();
        }

        /// <summary>
        /// Restores the positions set in the constructor.
        /// </summary>
        public void defaultSettings()
        {
            this.udGroupBox0.SetBounds(0, 0, 415, 343);
            this.udGroupBox0.setBorder("Probe Type");
            // A WinForms control has one parent, so this line takes udGroupBox0 out of
            // parameterPanel again; AddPanels nests it back.
            this.Controls.Add(this.udGroupBox0);
            this.udGroupBox0_st_wca_SP_ProbeType.SetBounds(16, 21, 166, 16);
            this.udGroupBox0_wca_SP_ProbeType.SetBounds(184, 21, 180, 45);
            this.udGroupBox0_wca_SP_ProbeType_Buffer.SetBounds(16, 69, 250, 38);
            this.udGroupBox0_st_wca_CounterWeightType.SetBounds(16, 110, 166, 16);
            this.udGroupBox0_wca_CounterWeightType.SetBounds(184, 110, 180, 39);
            this.udGroupBox0_wca_CounterWeightType_Buffer.SetBounds(16, 152, 250, 38);
            this.udGroupBox0_st_wca_ProbeEndPulse.SetBounds(16, 193, 166, 16);
            this.udGroupBox0_wca_ProbeEndPulse.SetBounds(184, 193, 180, 45);
            this.udGroupBox0_wca_ProbeEndPulse_Buffer.SetBounds(16, 241, 250, 38);
            this.udGroupBox0_st_wca_SP_ProbeCoating.SetBounds(16, 282, 166, 16);
            this.udGroupBox0_wca_SP_ProbeCoating.SetBounds(184, 282, 180, 39);
            this.parameterImage.SetBounds(5, 343, 155, 280);
            this.imagePanel.SetBounds(420, 903, 160, 280);
            this.parameterPanel.SetBounds(5, 903, 415, 1);
            this.verticalPanel.SetBounds(0, 623, 5, 280);
            this.SetSize(586, 1184);
        }

        public void AddPanels()
        {
            // Removes what the constructor added directly to this control (the group box and both
            // panels) so they can be re-added in nested form; Clear does not dispose them.
            this.Controls.Clear();

            this.Controls.Add(this.imagePanel);
            this.Controls.Add(this.parameterPanel);

            this.parameterPanel.Location = new System.Drawing.Point(2, 0);
            // Sized to the group box height (343) first, but the Fill dock below then decides the
            // real size.
            this.parameterPanel.Size = new System.Drawing.Size(415, this.udGroupBox0.Height);

            this.imagePanel.Location = new System.Drawing.Point(420, 0);
            // Uses this control's current height, so the result depends on SetSize having run
            // before this call, as it does in the constructor.
            this.imagePanel.Size = new System.Drawing.Size(160, this.Height);

            this.parameterImage.Location= new System.Drawing.Point(5, 0);
            this.parameterImage.Size= new System.Drawing.Size(155, 280);

            this.verticalPanel.Location = new System.Drawing.Point(0, 0);
            this.verticalPanel.Size = new System.Drawing.Size(5, this.Height);

            // The 5-pixel strip docked on the left of the image column; Init gives it the
            // separator colour.
            this.imagePanel.Controls.Add(this.verticalPanel);
            this.imagePanel.Controls.Add(this.parameterImage);

            this.parameterPanel.Controls.Add(this.udGroupBox0);

            this.parameterPanel.Dock = DockStyle.Fill;
            this.imagePanel.Dock = DockStyle.Right;
            this.verticalPanel.Dock=DockStyle.Left;

            // Shows scrollbars when the group box is taller or wider than the visible parameter
            // area.
            this.parameterPanel.AutoScroll = true;

        }

        /// <summary>
        /// Passes the flag to all seven input and buffer controls; the labels do not take it.
        /// </summary>
        public void SetIsWizardChild(bool wizardChild)
        {
            _IsWizardChild = wizardChild;
            udGroupBox0_wca_SP_ProbeType.SetIsWizardChild(wizardChild);
            udGroupBox0_wca_SP_ProbeType_Buffer.SetIsWizardChild(wizardChild);
            udGroupBox0_wca_CounterWeightType.SetIsWizardChild(wizardChild);
            udGroupBox0_wca_CounterWeightType_Buffer.SetIsWizardChild(wizardChild);
            udGroupBox0_wca_ProbeEndPulse.SetIsWizardChild(wizardChild);
            udGroupBox0_wca_ProbeEndPulse_Buffer.SetIsWizardChild(wizardChild);
            udGroupBox0_wca_SP_ProbeCoating.SetIsWizardChild(wizardChild);
        }

        /// <summary>
        /// Asks the panel parent when there is one, otherwise the window parent, so it needs Init
        /// (or a panel parent) to have run first.
        /// </summary>
        public override bool checkMandatory()
        {
            bool isMandFilled;
            if (getPanelParent() != null)
            {
                isMandFilled = getPanelParent().checkMandatory();
            }
            else
            {
                isMandFilled = getWindowParent().checkMandatory();
            }
            return isMandFilled;
		}

        /// <summary>
        /// Always reports true, and enables the vertical button list as a side effect.
        /// </summary>
        public bool isMandFilled()
        {
            VertGroupButtonList.setButtonState(true);
            return true;
        }		

        /// <summary>
        /// The index selects a control in udGroupBox0; that control's own getIndex picks its entry
        /// in vFieldProp. The control is unhooked from the parameter it is bound to now, then
        /// hooked to newFieldName in the same class. For example, attrType "Min" calls
        /// UnRegisterCallBacksForMin on the old parameter and RegisterCallBacksForMin on the new
        /// one. Any string other than the four names uses the general callbacks and also redraws
        /// the image.
        /// </summary>
        public override void UpdateFieldCallBacks(int index, String newFieldName, String attrType)
        {
            McFieldProp fieldProp = (McFieldProp)vFieldProp[((McIntComponent)(object)udGroupBox0.Controls[index]).getIndex()];

            if (fieldProp != null)
            {
                BaseConfigParam retrievedField = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel( fieldProp.sAppClassName, fieldProp.sAppClassFieldName);

                if (retrievedField != null)
                {
                    if (attrType == "DefaultValue")
                        retrievedField.UnRegisterCallBacksForDefault((ListenerInterface)(object)udGroupBox0.Controls[index]);
                    else if (attrType == "Range")
                        retrievedField.UnRegisterCallBacksForRange((ListenerInterface)(object)udGroupBox0.Controls[index]);
                    else if (attrType == "Min")
                        retrievedField.UnRegisterCallBacksForMin((ListenerInterface)(object)udGroupBox0.Controls[index]);
                    else if (attrType == "Max")
                        retrievedField.UnRegisterCallBacksForMax((ListenerInterface)(object)udGroupBox0.Controls[index]);
                    else 
                        retrievedField.UnRegisterCallBacks((ListenerInterface)(object)udGroupBox0.Controls[index]);
                }

                BaseConfigParam baseConfigParam = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(fieldProp.sAppClassName, newFieldName);

                if (baseConfigParam != null)
                {
                    if (attrType == "DefaultValue")
                        baseConfigParam.RegisterCallBacksForDefault((ListenerInterface)(object)udGroupBox0.Controls[index]);
                    else if (attrType == "Range")
                        baseConfigParam.RegisterCallBacksForRange((ListenerInterface)(object)udGroupBox0.Controls[index]);
                    else if (attrType == "Min")
                        baseConfigParam.RegisterCallBacksForMin((ListenerInterface)(object)udGroupBox0.Controls[index]);
                    else if (attrType == "Max")
                        baseConfigParam.RegisterCallBacksForMax((ListenerInterface)(object)udGroupBox0.Controls[index]);
                    else
                    {
                        baseConfigParam.RegisterCallBacks((ListenerInterface)(object)udGroupBox0.Controls[index]);
                        DrawImageInScreen(baseConfigParam);
                    }
                }

                // Stored even when neither parameter was found, so the next call unhooks from
                // newFieldName.
                fieldProp.sAppClassFieldName = newFieldName;
            }
        }

        /// <summary>
        /// The order matters: colours and the image path come from the parent, each field is
        /// initialised before component properties and listeners are set, and wizard registration
        /// comes last, once the screen is fully set up.
        /// </summary>
        public override void Init(McIntParent Parent, String ScreenTitle)
        {
            setWindowParent((McIntParent)Parent);
            _ScreenTitle = ScreenTitle;
			verticalPanel.BackColor= 
				((OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterScreenSeparatorColor;
			this.BackColor = ((OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterAreaColor;
			this.ForeColor= ((OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).TextColor;
			imagePanel.BackColor= ((OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).BitmapPanelColor;
			parameterPanel.BackColor= ((OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterAreaColor;

            // An installed path of "<dir>" gives "<dir>/Images/".
            path = ((WinBase)getWindowParent()).DTMInstalledPath;
            path += "/Images/";
			
			parameterImage.BorderStyle=System.Windows.Forms.BorderStyle.None;
			parameterImage.SizeMode =  System.Windows.Forms.PictureBoxSizeMode.CenterImage;

			udGroupBox0_wca_SP_ProbeType.Init((McIntParent)Parent);
            udGroupBox0_wca_SP_ProbeType_Buffer.Init((McIntParent)Parent);
            udGroupBox0_wca_CounterWeightType.Init((McIntParent)Parent);
            udGroupBox0_wca_CounterWeightType_Buffer.Init((McIntParent)Parent);
            udGroupBox0_wca_ProbeEndPulse.Init((McIntParent)Parent);
            udGroupBox0_wca_ProbeEndPulse_Buffer.Init((McIntParent)Parent);
            udGroupBox0_wca_SP_ProbeCoating.Init((McIntParent)Parent);

			setComponentProp();
			setVisualProp();
			addValidListeners();
			
			// An empty list, so the button list gets no buttons from this screen.
			ArrayList vVertButtons = new ArrayList();
         
			VertGroupButtonList.Init(Parent, vVertButtons);

            VertGroupButtonList.setButPanelParent(this);

            DetectInvalidParams();

            UpdateForUserLevel();

            SetInitialFocus();

            // Looked up by name in the shared application data; it is released by the matching
            // UnInit call.
            WizardComputations wizComputations = (WizardComputations)((WinBase)Parent).MainDTMObject.GlobalAppDataMngr.getAppObject("WizardComputations");
            wizComputations.Init(this);
        }

        public override void UnInit()
        {
            McIntParent parent = getWindowParent();
            // No window parent means Init never ran, so there is nothing to unregister.
            if (parent != null)
            {
                WizardComputations wizComputations = (WizardComputations)((WinBase)parent).MainDTMObject.GlobalAppDataMngr.getAppObject("WizardComputations");
                wizComputations.UnInit(this);
            }
        }
    }
}
