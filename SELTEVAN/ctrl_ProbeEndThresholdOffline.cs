/*
 * Builds a probe pulse threshold and gain parameter screen: a bordered group box of labelled value
 * fields sits in a scrolling parameter panel, with an image panel docked on the right. The
 * constructor creates and positions the controls, then AddPanels rebuilds the control tree and
 * sets docking. Init must follow construction; it binds the screen to its window parent, applies
 * OEM colours, initializes each value field and hands the screen to the shared WizardComputations
 * object, which UnInit later undoes. UpdateFieldCallBacks moves a field's listener registrations
 * from one configuration parameter to another.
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
	public partial class ctrl_ProbeEndThresholdOffline : UdBase
	{
		/// <summary>
		/// Group box holding every label and value field; UpdateFieldCallBacks indexes its Controls
		/// collection, so the order of the Controls.Add calls in gmodInit fixes which index means
		/// which field.
		/// </summary>
		public gu_JPanel udGroupBox0;
		public gu_text udGroupBox0_st_wca_Threshold;
		public ctrl_ProbeInformation_udGroupBox0_wca_CounterWeightType  udGroupBox0_wca_Threshold;
		public gu_text udGroupBox0_st_wca_Threshold_from;
		public ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from  udGroupBox0_wca_Threshold_from;
		public gu_text udGroupBox0_st_wca_Threshold_to;
		public ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from  udGroupBox0_wca_Threshold_to;
		public ctrl_ProbeInformation_udGroupBox0_wca_Buffr_length  udGroupBox0_wca_Product_Buffer;
		public gu_text udGroupBox0_st_wca_Gain;
		public ctrl_ProbeInformation_udGroupBox0_wca_CounterWeightType  udGroupBox0_wca_Gain;
		public gu_text udGroupBox0_st_wca_Gain_from;
		public ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from  udGroupBox0_wca_Gain_from;
		public gu_text udGroupBox0_st_wca_Gain_to;
		public ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from  udGroupBox0_wca_Gain_to;
		/// <summary>
		/// Picture shown in the right-hand image panel; AddPanels puts it at (5,0) so it starts
		/// just past the 5-pixel-wide vertical separator.
		/// </summary>
		public gu_ParameterImage parameterImage;
        public gu_vertGroupButtonList VertGroupButtonList;
        /// <summary>
        /// imagePanel docks right and hosts the separator and the image, parameterPanel fills the
        /// rest and hosts the group box, and verticalPanel is docked left inside imagePanel;
        /// AddPanels sets up these relations.
        /// </summary>
        public Panel imagePanel;
        public Panel parameterPanel;
        public Panel verticalPanel;


		private object btnObj;
		/// <summary>
		/// Set in Init to the installed path plus "/Images/"; it stays empty until Init runs.
		/// </summary>
		private String path = String.Empty;
		public gu_JPanel panelParent = null;
		private bool _IsWizardChild = false;

		public ctrl_ProbeEndThresholdOffline() 
		{
			// Builds all controls before any parent exists, so colours, field initialization and
			// listeners wait for Init.
			gmodInit();	
		}

		/// <summary>
		/// Method to initialize tha GUI Module.
		/// </summary>
		private void gmodInit()
		{
			// Labels sit at x 16 with width 170, ending at 186, and value fields start at x 188,
			// so the two columns never overlap; the from and to rows are 26 pixels apart (76 and
			// 102, 224 and 250).
			this.udGroupBox0 = new com.obdavio.dtmgen.csguilib.gu_JPanel();
			this.udGroupBox0.SetBounds(0,0,415,295);
			this.udGroupBox0.setBorder("Pulse Threshold");
			this.Controls.Add(this.udGroupBox0);
			this.udGroupBox0_st_wca_Threshold = new com.obdavio.dtmgen.csguilib.gu_text();
			this.udGroupBox0_st_wca_Threshold.SetBounds(16, 31, 170,10);
			this.udGroupBox0.Controls.Add(this.udGroupBox0_st_wca_Threshold);
			this.udGroupBox0_st_wca_Threshold.Text = "PL_Amplitude";
			this.udGroupBox0_wca_Threshold =  new ctrl_ProbeInformation_udGroupBox0_wca_CounterWeightType();
			this.udGroupBox0_wca_Threshold.SetBounds(188, 21, 180, 20);
			// Threshold and Gain take the "d_float2" domain with 12, while the from, to and buffer
			// fields take "d_String" with 256.
			this.udGroupBox0_wca_Threshold.setDomain("d_float2", 12);
			this.udGroupBox0.Controls.Add(this.udGroupBox0_wca_Threshold);
			this.udGroupBox0_st_wca_Threshold_from = new com.obdavio.dtmgen.csguilib.gu_text();
			this.udGroupBox0_st_wca_Threshold_from.SetBounds(16, 76, 170,16);
			this.udGroupBox0.Controls.Add(this.udGroupBox0_st_wca_Threshold_from);
			this.udGroupBox0_st_wca_Threshold_from.Text = "MISC_from";
			this.udGroupBox0_wca_Threshold_from =  new ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from();
			this.udGroupBox0_wca_Threshold_from.SetBounds(188, 76, 200, 23);
			this.udGroupBox0_wca_Threshold_from.setDomain("d_String", 256);
			this.udGroupBox0.Controls.Add(this.udGroupBox0_wca_Threshold_from);
			this.udGroupBox0_st_wca_Threshold_to = new com.obdavio.dtmgen.csguilib.gu_text();
			this.udGroupBox0_st_wca_Threshold_to.SetBounds(16, 102, 170,16);
			this.udGroupBox0.Controls.Add(this.udGroupBox0_st_wca_Threshold_to);
			this.udGroupBox0_st_wca_Threshold_to.Text = "MISC_to";
			this.udGroupBox0_wca_Threshold_to =  new ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from();
			this.udGroupBox0_wca_Threshold_to.SetBounds(188, 102, 200, 23);
			this.udGroupBox0_wca_Threshold_to.setDomain("d_String", 256);
			this.udGroupBox0.Controls.Add(this.udGroupBox0_wca_Threshold_to);
			// The buffer field has no label of its own and spans 250 pixels from x 16, between the
			// threshold and gain blocks.
			this.udGroupBox0_wca_Product_Buffer =  new ctrl_ProbeInformation_udGroupBox0_wca_Buffr_length();
			this.udGroupBox0_wca_Product_Buffer.SetBounds(16, 128, 250, 38);
			this.udGroupBox0_wca_Product_Buffer.setDomain("d_String", 256);
			this.udGroupBox0.Controls.Add(this.udGroupBox0_wca_Product_Buffer);
			this.udGroupBox0_st_wca_Gain = new com.obdavio.dtmgen.csguilib.gu_text();
			this.udGroupBox0_st_wca_Gain.SetBounds(16, 180, 170,16);
			this.udGroupBox0.Controls.Add(this.udGroupBox0_st_wca_Gain);
			this.udGroupBox0_st_wca_Gain.Text = "PL_Gain";
			this.udGroupBox0_wca_Gain =  new ctrl_ProbeInformation_udGroupBox0_wca_CounterWeightType();
			this.udGroupBox0_wca_Gain.SetBounds(188, 169, 180, 20);
			this.udGroupBox0_wca_Gain.setDomain("d_float2", 12);
			this.udGroupBox0.Controls.Add(this.udGroupBox0_wca_Gain);
			this.udGroupBox0_st_wca_Gain_from = new com.obdavio.dtmgen.csguilib.gu_text();
			this.udGroupBox0_st_wca_Gain_from.SetBounds(16, 224, 170,16);
			this.udGroupBox0.Controls.Add(this.udGroupBox0_st_wca_Gain_from);
			this.udGroupBox0_st_wca_Gain_from.Text = "MISC_from";
			this.udGroupBox0_wca_Gain_from =  new ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from();
			this.udGroupBox0_wca_Gain_from.SetBounds(188, 224, 200, 23);
			this.udGroupBox0_wca_Gain_from.setDomain("d_String", 256);
			this.udGroupBox0.Controls.Add(this.udGroupBox0_wca_Gain_from);
			this.udGroupBox0_st_wca_Gain_to = new com.obdavio.dtmgen.csguilib.gu_text();
			this.udGroupBox0_st_wca_Gain_to.SetBounds(16, 250, 170,16);
			this.udGroupBox0.Controls.Add(this.udGroupBox0_st_wca_Gain_to);
			this.udGroupBox0_st_wca_Gain_to.Text = "MISC_to";
			this.udGroupBox0_wca_Gain_to =  new ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from();
			this.udGroupBox0_wca_Gain_to.SetBounds(188, 250, 200, 23);
			this.udGroupBox0_wca_Gain_to.setDomain("d_String", 256);
			this.udGroupBox0.Controls.Add(this.udGroupBox0_wca_Gain_to);
			// parameterImage, VertGroupButtonList and verticalPanel are not added to any container
			// here; AddPanels places the image and separator, and the button list is only set up
			// in Init.
			this.parameterImage = new com.obdavio.dtmgen.csguilib.gu_ParameterImage();
			this.parameterImage.SetBounds(5,295,155,280);
            this.VertGroupButtonList = new gu_vertGroupButtonList();
			this.imagePanel = new System.Windows.Forms.Panel();
			// These bounds are provisional: AddPanels, called at the end, clears this.Controls and
			// rewrites the location, size and docking of both panels.
			this.imagePanel.SetBounds(420,855,160,280);
			this.Controls.Add(this.imagePanel);
			this.parameterPanel = new System.Windows.Forms.Panel();
			this.parameterPanel.SetBounds(5,855,415,1);
			this.Controls.Add(this.parameterPanel);
			this.verticalPanel = new System.Windows.Forms.Panel();
			this.verticalPanel.SetBounds(0,575,5,280);
			// SetSize runs before AddPanels, which reads this.Height for the image panel and
			// separator heights.
			this.SetSize(586,1136);
			AddPanels();			
		}

		/// <summary>
		/// This function sets the default set of values like location and position 
		/// of all the members of the class.
		/// </summary>
		public void defaultSettings()
		{
			// Restores the constructor layout, except that the Threshold and Gain labels get y 21
			// and 169 with height 16, level with their value fields; the group box goes into
			// parameterPanel, matching the tree AddPanels builds, and docking is left unchanged.
			this.udGroupBox0.SetBounds(0,0,415,295);
			this.udGroupBox0.setBorder("Pulse Threshold");
			this.parameterPanel.Controls.Add(this.udGroupBox0);
			this.udGroupBox0_st_wca_Threshold.SetBounds(16, 21, 170,16);
			this.udGroupBox0_wca_Threshold.SetBounds(188,21, 180,20);
			this.udGroupBox0_st_wca_Threshold_from.SetBounds(16, 76, 170,16);
			this.udGroupBox0_wca_Threshold_from.SetBounds(188,76, 200,23);
			this.udGroupBox0_st_wca_Threshold_to.SetBounds(16, 102, 170,16);
			this.udGroupBox0_wca_Threshold_to.SetBounds(188,102, 200,23);
			this.udGroupBox0_wca_Product_Buffer.SetBounds(16,128,250,38);
			this.udGroupBox0_st_wca_Gain.SetBounds(16, 169, 170,16);
			this.udGroupBox0_wca_Gain.SetBounds(188,169, 180,20);
			this.udGroupBox0_st_wca_Gain_from.SetBounds(16, 224, 170,16);
			this.udGroupBox0_wca_Gain_from.SetBounds(188,224, 200,23);
			this.udGroupBox0_st_wca_Gain_to.SetBounds(16, 250, 170,16);
			this.udGroupBox0_wca_Gain_to.SetBounds(188,250, 200,23);
			this.parameterImage.SetBounds(5,295,155,280);			
			this.imagePanel.SetBounds(420,855,160,280);
			// Under the Fill dock set by AddPanels, the layout engine sizes parameterPanel, so
			// this height of 1 has no visible effect while that dock is active.
			this.parameterPanel.SetBounds(5,855,415,1);			
			this.verticalPanel.SetBounds(0,575,5,280);

			this.SetSize(586,1136);
		}

		public void AddPanels()
		{	
			// Clearing first drops the group box and provisional panels that gmodInit attached
			// directly, leaving only the two panels at the top level.
			this.Controls.Clear();
			this.Controls.Add(this.imagePanel);
			this.Controls.Add(this.parameterPanel);
			this.parameterPanel.Location = new System.Drawing.Point(2, 0);
			// Height comes from the group box (295); with AutoScroll on, a panel shorter than 295
			// pixels lets the group box scroll.
			this.parameterPanel.Size = new System.Drawing.Size(415,this.udGroupBox0.Height);
			this.imagePanel.Location = new System.Drawing.Point(420,0);
			this.imagePanel.Size = new System.Drawing.Size(160,this.Height);
			this.parameterImage.Location = new System.Drawing.Point(5,0);
			this.parameterImage.Size = new System.Drawing.Size(155,280);	
			this.verticalPanel.Location = new System.Drawing.Point(0,0);
			this.verticalPanel.Size = new System.Drawing.Size(5,this.Height);
			this.imagePanel.Controls.Add(this.verticalPanel);
			this.imagePanel.Controls.Add(this.parameterImage);
			// Adding udGroupBox0 here takes it out of any earlier parent, since a WinForms control
			// has one parent at a time.
			this.parameterPanel.Controls.Add(this.udGroupBox0);
			// Fill takes whatever width the right-docked, 160-pixel image panel leaves, so the
			// parameter column stretches with the control.
			this.parameterPanel.Dock = DockStyle.Fill;
			this.imagePanel.Dock = DockStyle.Right;
			this.verticalPanel.Dock = DockStyle.Left;	
			this.parameterPanel.AutoScroll = true;				
		}

		/// <summary>
		/// Stores the flag and forwards it to each of the seven value fields; labels, panels and
		/// the image are not told.
		/// </summary>
		public void SetIsWizardChild(bool wizardChild)
		{
			_IsWizardChild = wizardChild;

			udGroupBox0_wca_Threshold.SetIsWizardChild(wizardChild);
			udGroupBox0_wca_Threshold_from.SetIsWizardChild(wizardChild);
			udGroupBox0_wca_Threshold_to.SetIsWizardChild(wizardChild);
			udGroupBox0_wca_Product_Buffer.SetIsWizardChild(wizardChild);
			udGroupBox0_wca_Gain.SetIsWizardChild(wizardChild);
			udGroupBox0_wca_Gain_from.SetIsWizardChild(wizardChild);
			udGroupBox0_wca_Gain_to.SetIsWizardChild(wizardChild);
		}

		/// <summary>
		/// Method to Check if the Mandatory fields are filled or not and then 
		///	the visual properties are set(Enabled/Disabled)..
		/// </summary>
		public override bool checkMandatory()
		{		
			// Delegates the check to the panel parent when one exists, otherwise to the window
			// parent; this screen evaluates none of its own fields.
			if(this.getPanelParent() != null)
				return this.getPanelParent().checkMandatory();
			else
				return this.getWindowParent().checkMandatory();

		}

		/// <summary>
		/// Method to Check if the Mandatory fields are filled or not.
		/// </summary>
		public bool isMandFilled()
		{
			// Enables the button list and reports the fields as filled without inspecting any of
			// them.
			this.VertGroupButtonList.setButtonState(true);
			return true;
		}

		/// <summary>
		/// Callbacks for the Control properties.
		/// </summary>
		/// <param name="index"></param>
		/// <param name="newFieldName"></param>
		/// <param name="attrType"></param>
		public override void UpdateFieldCallBacks(int index, string newFieldName, string attrType)
		{
			// index points into udGroupBox0.Controls, and that control's getIndex() selects its
			// entry in vFieldProp; the control must be an McIntComponent and a ListenerInterface,
			// or the casts throw InvalidCastException.
			McFieldProp fProp= (McFieldProp)vFieldProp[((McIntComponent)this.udGroupBox0.Controls[index]).getIndex()];
			if (fProp!=null)
			{
				// The old registration is found through the field name still stored in fProp,
				// which is why sAppClassFieldName is only overwritten at the end.
				BaseConfigParam bp =(BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(fProp.sAppClassName, fProp.sAppClassFieldName);
				if (bp!=null)
				{
					// attrType picks which listener list to change; any value other than
					// DefaultValue, Range, Min or Max falls through to the general callbacks.
					if (attrType =="DefaultValue")
						bp.UnRegisterCallBacksForDefault((ListenerInterface) this.udGroupBox0.Controls[index]); 
					else if (attrType =="Range")
						bp.UnRegisterCallBacksForRange((ListenerInterface) this.udGroupBox0.Controls[index]); 
					else if (attrType =="Min")
						bp.UnRegisterCallBacksForMin((ListenerInterface) this.udGroupBox0.Controls[index]); 
					else if (attrType =="Max")
						bp.UnRegisterCallBacksForMax((ListenerInterface) this.udGroupBox0.Controls[index]); 
					else
						bp.UnRegisterCallBacks((ListenerInterface) this.udGroupBox0.Controls[index]); 	
				}

				// Registration on the new parameter happens even if the old one was not found, for
				// example when the field had no parameter yet.
				BaseConfigParam bpNew =(BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(fProp.sAppClassName, newFieldName);
				if (bpNew!=null)
				{
					if (attrType =="DefaultValue")
						bpNew.RegisterCallBacksForDefault((ListenerInterface) this.udGroupBox0.Controls[index]); 
					else if (attrType =="Range")
						bpNew.RegisterCallBacksForRange((ListenerInterface) this.udGroupBox0.Controls[index]);
					else if (attrType =="Min")
						bpNew.RegisterCallBacksForMin((ListenerInterface) this.udGroupBox0.Controls[index]);
					else if (attrType =="Max")
						bpNew.RegisterCallBacksForMax((ListenerInterface) this.udGroupBox0.Controls[index]);
					else
					{	bpNew.RegisterCallBacks((ListenerInterface) this.udGroupBox0.Controls[index]);
						// Only the general-callback branch redraws the image, so rebinding just a
						// default, range, min or max leaves the picture as it was.
						DrawImageInScreen(bpNew);
					}
				}

				// The new name is stored even when bpNew is null, so later calls treat the field
				// as bound to newFieldName.
				fProp.sAppClassFieldName=newFieldName;
			}
		}

		/// <summary>
		/// Order matters: setWindowParent comes first because the path lookup reads it back, and
		/// each value field's Init runs before setComponentProp, setVisualProp and
		/// addValidListeners are called.
		/// </summary>
		public override void Init(McIntParent Parent, string ScreenTitle)
		{
			setWindowParent(Parent);
			this._ScreenTitle = ScreenTitle;
			// All colours come from the OEMCustomizations object in the parent's global data; the
			// separator, image panel, parameter area and text each take their own setting from it.
			this.verticalPanel.BackColor = ((OEMCustomizations)((WinBase) Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterScreenSeparatorColor;
			this.BackColor = ((OEMCustomizations)((WinBase) Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterAreaColor;
			this.ForeColor= ((OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).TextColor;
			imagePanel.BackColor = ((OEMCustomizations)((WinBase) Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).BitmapPanelColor;
			parameterPanel.BackColor = ((OEMCustomizations)((WinBase) Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterAreaColor;
			// With an installed path of P this yields P/Images/, always joined with a forward
			// slash.
			this.path = ((WinBase)this.getWindowParent()).DTMInstalledPath;
			this.path += "/Images/";
			this.parameterImage.BorderStyle = BorderStyle.None;
			this.parameterImage.SizeMode = PictureBoxSizeMode.StretchImage;
			this.udGroupBox0_wca_Threshold.Init(Parent);
			this.udGroupBox0_wca_Threshold_from.Init(Parent);
			this.udGroupBox0_wca_Threshold_to.Init(Parent);
			this.udGroupBox0_wca_Product_Buffer.Init(Parent);
			this.udGroupBox0_wca_Gain.Init(Parent);
			this.udGroupBox0_wca_Gain_from.Init(Parent);
			this.udGroupBox0_wca_Gain_to.Init(Parent);
			setComponentProp();
			setVisualProp();
            addValidListeners();
            // The button list is initialized with an empty list and given this screen as its
            // parent, so isMandFilled can later set its button state.
            ArrayList alButtons = new ArrayList();
            this.VertGroupButtonList.Init(Parent, alButtons);
            this.VertGroupButtonList.setButPanelParent(this);
			this.DetectInvalidParams();
			this.UpdateForUserLevel();
			this.SetInitialFocus();
			// The shared WizardComputations instance is fetched by name and given this screen;
			// UnInit fetches the same name and calls UnInit with this screen.
			WizardComputations wComputations = (WizardComputations)((WinBase)Parent).MainDTMObject.GlobalAppDataMngr.getAppObject("WizardComputations");
			wComputations.Init(this);
		}
		//*************************************************************************
		// Method to perform uninitialization
		//*************************************************************************
		public override void UnInit()
		{
			McIntParent Parent = this.getWindowParent();
			// With no window parent the WizardComputations object cannot be reached, so the call
			// is skipped.
			if (Parent !=null ) {
				WizardComputations wComputations = 
					(WizardComputations) ((WinBase) Parent).MainDTMObject.GlobalAppDataMngr.getAppObject("WizardComputations");
				wComputations.UnInit(this);
			}
		}
    }
}
