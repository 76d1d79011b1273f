/*
 * Builds a fixed-layout pulse-threshold parameter screen: a group box holding an amplitude value,
 * a gain value and "from"/"to" fields for each, plus a product-buffer field, with an image strip
 * beside it. The constructor creates and positions every control and then AddPanels rebuilds the
 * top-level control tree into a left parameter panel and a right image panel. Init must run before
 * the screen is used, because it attaches the window parent that checkMandatory,
 * UpdateFieldCallBacks and UnInit all read. Init and UnInit pair up: Init registers this screen
 * with the shared "WizardComputations" object and UnInit releases it.
 */
using System;

using System.Collections;
using System.Windows.Forms;

namespace SELTEVAN
{
	public partial class ctrl_LevelThresholdOffline
		: com.obdavio.dtmgen.csguilib.UdBase
	{

		#region Controls Declaration	

		/// <summary>
		/// Group box that owns every label and value control; UpdateFieldCallBacks addresses its
		/// children by their position in its Controls collection, so adding or reordering children
		/// here changes which control an index reaches.
		/// </summary>
		public com.obdavio.dtmgen.csguilib.gu_JPanel udGroupBox0;
		public com.obdavio.dtmgen.csguilib.gu_text udGroupBox0_st_wca_Threshold;
		public ctrl_ProbeInformation_udGroupBox0_wca_CounterWeightType udGroupBox0_wca_Threshold;
		public com.obdavio.dtmgen.csguilib.gu_text udGroupBox0_st_wca_Threshold_from;
		public ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from udGroupBox0_wca_Threshold_from;
		public com.obdavio.dtmgen.csguilib.gu_text udGroupBox0_st_wca_Threshold_to;
		public ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from udGroupBox0_wca_Threshold_to;
		public ctrl_ProbeInformation_udGroupBox0_wca_Buffr_length udGroupBox0_wca_Product_Buffer;
		public com.obdavio.dtmgen.csguilib.gu_text udGroupBox0_st_wca_Gain;
		public ctrl_ProbeInformation_udGroupBox0_wca_CounterWeightType udGroupBox0_wca_Gain;
		public com.obdavio.dtmgen.csguilib.gu_text udGroupBox0_st_wca_Gain_from;
		public ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from udGroupBox0_wca_Gain_from;
		public com.obdavio.dtmgen.csguilib.gu_text udGroupBox0_st_wca_Gain_to;
		public ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from udGroupBox0_wca_Gain_to;

		public com.obdavio.dtmgen.csguilib.gu_ParameterImage parameterImage;
		public com.obdavio.dtmgen.csguilib.gu_vertGroupButtonList VertGroupButtonList;
		public System.Windows.Forms.Panel imagePanel;
		public System.Windows.Forms.Panel parameterPanel;
		public System.Windows.Forms.Panel verticalPanel;
		private object btnObj;

		/// <summary>
		/// Image folder path; it stays empty until Init sets it from the parent window's install
		/// path.
		/// </summary>
		string path = string.Empty;
		public com.obdavio.dtmgen.csguilib.gu_JPanel panelParent = null;
		/// <summary>
		/// Set only by SetIsWizardChild; nothing else in this class reads it.
		/// </summary>
		private bool _IsWizardChild = false;

		#endregion		

		#region Initialization	

		public ctrl_LevelThresholdOffline()
		{
			gmodInit();
		}

		private void gmodInit()
		{

			// The group box is first added straight to this control, but AddPanels at the end
			// clears Controls and moves it into parameterPanel, so this placement is only
			// temporary.
			this.udGroupBox0 = new com.obdavio.dtmgen.csguilib.gu_JPanel();
			this.udGroupBox0.SetBounds(0, 0, 415, 295);
			this.udGroupBox0.setBorder("Pulse Threshold");
			Controls.Add(this.udGroupBox0);
			this.udGroupBox0_st_wca_Threshold = new com.obdavio.dtmgen.csguilib.gu_text();
			this.udGroupBox0_st_wca_Threshold.SetBounds(16, 31, 170, 16);
			this.udGroupBox0.Controls.Add(this.udGroupBox0_st_wca_Threshold);
			this.udGroupBox0_st_wca_Threshold.Text = "PL_Amplitude";
			this.udGroupBox0_wca_Threshold = new ctrl_ProbeInformation_udGroupBox0_wca_CounterWeightType();
			this.udGroupBox0_wca_Threshold.SetBounds(188, 21, 180, 20);
			// Amplitude and gain use the "d_float2" domain with length 12, while the from/to and
			// buffer fields use "d_String" with length 256.
			this.udGroupBox0_wca_Threshold.setDomain("d_float2", 12);
			this.udGroupBox0.Controls.Add(this.udGroupBox0_wca_Threshold);
			this.udGroupBox0_st_wca_Threshold_from = new com.obdavio.dtmgen.csguilib.gu_text();
			this.udGroupBox0_st_wca_Threshold_from.SetBounds(16, 76, 170, 16);
			this.udGroupBox0.Controls.Add(this.udGroupBox0_st_wca_Threshold_from);
			this.udGroupBox0_st_wca_Threshold_from.Text = "MISC_from";
			this.udGroupBox0_wca_Threshold_from = new ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from();
			this.udGroupBox0_wca_Threshold_from.SetBounds(188, 76, 200, 23);
			this.udGroupBox0_wca_Threshold_from.setDomain("d_String", 256);
			this.udGroupBox0.Controls.Add(this.udGroupBox0_wca_Threshold_from);
			this.udGroupBox0_st_wca_Threshold_to = new com.obdavio.dtmgen.csguilib.gu_text();
			this.udGroupBox0_st_wca_Threshold_to.SetBounds(16, 102, 170, 16);
			this.udGroupBox0.Controls.Add(this.udGroupBox0_st_wca_Threshold_to);
			this.udGroupBox0_st_wca_Threshold_to.Text = "MISC_to";
			this.udGroupBox0_wca_Threshold_to = new ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from();
			this.udGroupBox0_wca_Threshold_to.SetBounds(188, 102, 200, 23);
			this.udGroupBox0_wca_Threshold_to.setDomain("d_String", 256);
			this.udGroupBox0.Controls.Add(this.udGroupBox0_wca_Threshold_to);
			this.udGroupBox0_wca_Product_Buffer = new ctrl_ProbeInformation_udGroupBox0_wca_Buffr_length();
			this.udGroupBox0_wca_Product_Buffer.SetBounds(16, 128, 250, 38);
			this.udGroupBox0_wca_Product_Buffer.setDomain("d_String", 256);
			this.udGroupBox0.Controls.Add(this.udGroupBox0_wca_Product_Buffer);
			this.udGroupBox0_st_wca_Gain = new com.obdavio.dtmgen.csguilib.gu_text();
			this.udGroupBox0_st_wca_Gain.SetBounds(16, 180, 170, 16);
			this.udGroupBox0.Controls.Add(this.udGroupBox0_st_wca_Gain);
			this.udGroupBox0_st_wca_Gain.Text = "PL_Gain";
			this.udGroupBox0_wca_Gain = new ctrl_ProbeInformation_udGroupBox0_wca_CounterWeightType();
			this.udGroupBox0_wca_Gain.SetBounds(188, 169, 180, 20);
			this.udGroupBox0_wca_Gain.setDomain("d_float2", 12);
			this.udGroupBox0.Controls.Add(this.udGroupBox0_wca_Gain);
			this.udGroupBox0_st_wca_Gain_from = new com.obdavio.dtmgen.csguilib.gu_text();
			this.udGroupBox0_st_wca_Gain_from.SetBounds(16, 224, 170, 16);
			this.udGroupBox0.Controls.Add(this.udGroupBox0_st_wca_Gain_from);
			this.udGroupBox0_st_wca_Gain_from.Text = "MISC_from";
			this.udGroupBox0_wca_Gain_from = new ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from();
			this.udGroupBox0_wca_Gain_from.SetBounds(188, 224, 200, 23);
			this.udGroupBox0_wca_Gain_from.setDomain("d_String", 256);
			this.udGroupBox0.Controls.Add(this.udGroupBox0_wca_Gain_from);
			this.udGroupBox0_st_wca_Gain_to = new com.obdavio.dtmgen.csguilib.gu_text();
			this.udGroupBox0_st_wca_Gain_to.SetBounds(16, 250, 170, 16);
			this.udGroupBox0.Controls.Add(this.udGroupBox0_st_wca_Gain_to);
			this.udGroupBox0_st_wca_Gain_to.Text = "MISC_to";
			this.udGroupBox0_wca_Gain_to = new ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from();
			this.udGroupBox0_wca_Gain_to.SetBounds(188, 250, 200, 23);
			this.udGroupBox0_wca_Gain_to.setDomain("d_String", 256);
			this.udGroupBox0.Controls.Add(this.udGroupBox0_wca_Gain_to);

			// parameterImage, VertGroupButtonList and verticalPanel are not added to any container
			// here; AddPanels puts parameterImage and verticalPanel inside imagePanel, and
			// VertGroupButtonList is never added as a child.
			this.parameterImage = new com.obdavio.dtmgen.csguilib.gu_ParameterImage();
			this.parameterImage.SetBounds(5, 295, 155, 280);
			this.VertGroupButtonList = new com.obdavio.dtmgen.csguilib.gu_vertGroupButtonList();

			this.imagePanel = new System.Windows.Forms.Panel();
			// These bounds are overridden by AddPanels, which resets location and size and then
			// docks the panels.
			this.imagePanel.SetBounds(420, 855, 160, 280);
			this.Controls.Add(this.imagePanel);
			this.parameterPanel = new System.Windows.Forms.Panel();
			this.parameterPanel.SetBounds(5, 855, 415, 1);
			this.Controls.Add(this.parameterPanel);
			this.verticalPanel = new System.Windows.Forms.Panel();
			this.verticalPanel.SetBounds(0, 575, 5, 280);

			SetSize(586, 1136);

			// Must follow SetSize, because AddPanels sizes imagePanel and verticalPanel from this
			// control's current Height.
			AddPanels();
		}

		/// <summary>
		/// Restores the same layout the constructor builds and moves the group box back into
		/// parameterPanel; both labels are placed at the same top as their value controls (21 and
		/// 169), while the constructor uses 31 and 180.
		/// </summary>
		public void defaultSettings()
		{
			//do as per vfg
			this.udGroupBox0.SetBounds(0, 0, 415, 295);
			this.udGroupBox0.setBorder("Pulse Threshold");
			this.parameterPanel.Controls.Add(this.udGroupBox0);
			this.udGroupBox0_st_wca_Threshold.SetBounds(16, 21, 170, 16);
			this.udGroupBox0_wca_Threshold.SetBounds(188, 21, 180, 20);
			this.udGroupBox0_st_wca_Threshold_from.SetBounds(16, 76, 170, 16);
			this.udGroupBox0_wca_Threshold_from.SetBounds(188, 76, 200, 23);
			this.udGroupBox0_st_wca_Threshold_to.SetBounds(16, 102, 170, 16);
			this.udGroupBox0_wca_Threshold_to.SetBounds(188, 102, 200, 23);
			this.udGroupBox0_wca_Product_Buffer.SetBounds(16, 128, 250, 38);
			this.udGroupBox0_st_wca_Gain.SetBounds(16, 169, 170, 16);
			this.udGroupBox0_wca_Gain.SetBounds(188, 169, 180, 20);
			this.udGroupBox0_st_wca_Gain_from.SetBounds(16, 224, 170, 16);
			this.udGroupBox0_wca_Gain_from.SetBounds(188, 224, 200, 23);
			this.udGroupBox0_st_wca_Gain_to.SetBounds(16, 250, 170, 16);
			this.udGroupBox0_wca_Gain_to.SetBounds(188, 250, 200, 23);

			this.parameterImage.SetBounds(5, 295, 155, 280);
			this.imagePanel.SetBounds(420, 855, 160, 280);
			this.parameterPanel.SetBounds(5, 855, 415, 1);
			this.verticalPanel.SetBounds(0, 575, 5, 280);

			SetSize(586, 1136);
		}

		public void AddPanels()
		{
			// Clearing first removes the group box and both panels added during construction, so
			// calling AddPanels again does not leave duplicate children.
			Controls.Clear();
	        Controls.Add(this.imagePanel);
		    Controls.Add(this.parameterPanel);
		
			this.parameterPanel.Location = new System.Drawing.Point(2, 0);
			// The parameter panel height follows the group box, so with the 295-pixel box it is
			// 295 tall until docking stretches it.
			this.parameterPanel.Size = new System.Drawing.Size(415, this.udGroupBox0.Height);
		    this.imagePanel.Location = new System.Drawing.Point(420, 0);
		    this.imagePanel.Size = new System.Drawing.Size(160, this.Height);

		    this.parameterImage.Location = new System.Drawing.Point(5, 0);
		    this.parameterImage.Size = new System.Drawing.Size(155, 280);
		    this.verticalPanel.Location = new System.Drawing.Point(0, 0);
		    this.verticalPanel.Size = new System.Drawing.Size(5, this.Height);
		    this.imagePanel.Controls.Add(this.verticalPanel);
		    this.imagePanel.Controls.Add(this.parameterImage);

		    this.parameterPanel.Controls.Add(this.udGroupBox0);

		    // Docking overrides the locations set above: parameterPanel fills the left edge,
		    // imagePanel the right, and verticalPanel sits along the bottom of imagePanel, its
		    // 5-pixel height being the only size still in effect.
		    this.parameterPanel.Dock = DockStyle.Left;
		    this.imagePanel.Dock = DockStyle.Right;
		    this.verticalPanel.Dock = DockStyle.Bottom;

		    // Scroll bars appear when the group box grows larger than the visible part of the
		    // docked parameter panel.
		    this.parameterPanel.AutoScroll = true;

		}

		#endregion		

		#region Wizard Specific Implimentation	
		/// <summary>
		/// Passes the wizard flag to the seven value controls only; the labels have no wizard
		/// state.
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

		#endregion

		#region Mandatory Check		

		/// <summary>
		/// Delegates the check upward: to the panel parent when one exists, otherwise to the window
		/// parent set in Init.
		/// </summary>
		public override bool checkMandatory()
		{
			if (getPanelParent() != null)
			{
				return getPanelParent().checkMandatory();
			}
			else
			{
				return getWindowParent().checkMandatory();
			}
		}

		/// <summary>
		/// Never checks any field; it always marks the button list as filled and returns true.
		/// </summary>
		public bool isMandFilled()
		{
			VertGroupButtonList.setButtonState(true);
			return true;
		}

		#endregion

		#region UpdateField

		/// <summary>
		/// Moves one control's listener registration from its current application field to
		/// newFieldName in the same application class. index is a position in udGroupBox0.Controls,
		/// and that child must also be an McIntComponent and a ListenerInterface, or the casts
		/// throw; labels are neither. For example, attrType "Min" unregisters the Min callbacks
		/// from the old field and registers Min callbacks on the new one; any unrecognised attrType
		/// switches the general callbacks and redraws the image.
		/// </summary>
		public override void UpdateFieldCallBacks(int index, string newFieldName, string attrType)
		{
			// The child's own index, not its position in Controls, selects its entry in
			// vFieldProp.
			com.obdavio.dtmgen.csguilib.McFieldProp fld = (com.obdavio.dtmgen.csguilib.McFieldProp)vFieldProp[((com.obdavio.dtmgen.csguilib.McIntComponent)(object)this.udGroupBox0.Controls[index]).getIndex()];
			if (!(fld == null))
			{
				//Unregister
				com.obdavio.dtmgen.DTMOm.BaseConfigParam prop = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(fld.sAppClassName, fld.sAppClassFieldName);
				if (!(prop == null))
				{
					if (attrType == "DefaultValue")
					{
						prop.UnRegisterCallBacksForDefault((com.obdavio.dtmgen.DTMOm.ListenerInterface)(object)this.udGroupBox0.Controls[index]);
					}
					else if (attrType == "Range")
					{
						prop.UnRegisterCallBacksForRange((com.obdavio.dtmgen.DTMOm.ListenerInterface)(object)this.udGroupBox0.Controls[index]);
					}
					else if (attrType == "Min")
					{
						prop.UnRegisterCallBacksForMin((com.obdavio.dtmgen.DTMOm.ListenerInterface)(object)this.udGroupBox0.Controls[index]);
					}
					else if (attrType == "Max")
					{
						prop.UnRegisterCallBacksForMax((com.obdavio.dtmgen.DTMOm.ListenerInterface)(object)this.udGroupBox0.Controls[index]);
					}
					else
					{
						prop.UnRegisterCallBacks((com.obdavio.dtmgen.DTMOm.ListenerInterface)(object)this.udGroupBox0.Controls[index]);
					}
				}

				//Register
				com.obdavio.dtmgen.DTMOm.BaseConfigParam prop1 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).retrieveFieldFirstLevel(fld.sAppClassName, newFieldName);
				if (!(prop1 == null))
				{
					if (attrType == "DefaultValue")
					{
						prop1.RegisterCallBacksForDefault((com.obdavio.dtmgen.DTMOm.ListenerInterface)(object)this.udGroupBox0.Controls[index]);
					}
					else if (attrType == "Range")
					{
						prop1.RegisterCallBacksForRange((com.obdavio.dtmgen.DTMOm.ListenerInterface)(object)this.udGroupBox0.Controls[index]);
					}
					else if (attrType == "Min")
					{
						prop1.RegisterCallBacksForMin((com.obdavio.dtmgen.DTMOm.ListenerInterface)(object)this.udGroupBox0.Controls[index]);
					}
					else if (attrType == "Max")
					{
						prop1.RegisterCallBacksForMax((com.obdavio.dtmgen.DTMOm.ListenerInterface)(object)this.udGroupBox0.Controls[index]);
					}
					else
					{
						prop1.RegisterCallBacks((com.obdavio.dtmgen.DTMOm.ListenerInterface)(object)this.udGroupBox0.Controls[index]);
						//Update the graph for base config params
						DrawImageInScreen(prop1);
					}
				}

				// update fieldProp

				fld.sAppClassFieldName = newFieldName;
			}
		}

		#endregion

		#region Screen Parent Attachment		

		/// <summary>
		/// The order matters: the window parent is set first because later steps and
		/// getWindowParent depend on it, and the value controls are initialised before component
		/// properties, visual properties and listeners are applied.
		/// </summary>
		public override void Init(com.obdavio.dtmgen.csguilib.McIntParent Parent, string ScreenTitle)
		{
			setWindowParent(Parent);
			_ScreenTitle = ScreenTitle;

			// Colours come from the host's OEM customisation object; the parameter panel and this
			// control share one colour, while the separator strip and image panel each have their
			// own.
			OEMCustomizations oemObj = (OEMCustomizations)(object)((com.obdavio.dtmgen.csguilib.WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj;
			verticalPanel.BackColor = oemObj.ParameterScreenSeparatorColor;
			BackColor = oemObj.ParameterAreaColor;
			ForeColor = oemObj.TextColor;
			imagePanel.BackColor = oemObj.BitmapPanelColor;
			parameterPanel.BackColor = oemObj.ParameterAreaColor;

			path = ((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).DTMInstalledPath;
			// Gives a path such as "<install path>/Images/", with a forward slash, under which the
			// screen's images are found.
			path = path + "/Images/";
			
			this.parameterImage.BorderStyle = BorderStyle.None;
			this.parameterImage.SizeMode = PictureBoxSizeMode.CenterImage;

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

			// The button list starts with no buttons.
			System.Collections.ArrayList btnList = new System.Collections.ArrayList();
			VertGroupButtonList.Init(Parent, btnList);

			VertGroupButtonList.setButPanelParent(this);

			DetectInvalidParams();

			UpdateForUserLevel();
			
			SetInitialFocus();

			// Registers this screen with the shared wizard computation object; UnInit must be
			// called later to release it.
			WizardComputations wComputeObj = (WizardComputations)((com.obdavio.dtmgen.csguilib.WinBase)Parent).MainDTMObject.GlobalAppDataMngr.getAppObject("WizardComputations");
			wComputeObj.Init(this);

		}

		/// <summary>
		/// Skips the release when no window parent was ever set, for example if Init never ran.
		/// </summary>
		public override void UnInit()
		{
			com.obdavio.dtmgen.csguilib.McIntParent parentWindox = getWindowParent();
			if (parentWindox != null)
			{
				WizardComputations wComputeObj = (WizardComputations)((com.obdavio.dtmgen.csguilib.WinBase)parentWindox).MainDTMObject.GlobalAppDataMngr.getAppObject("WizardComputations");
				wComputeObj.UnInit(this);
			}
		}

		#endregion

	}
}
