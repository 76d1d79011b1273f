/*
 * Builds a Windows Forms parameter screen with a product value, a gas value, a buffer field, and
 * "from"/"to" text fields for each of the two values, all in one bordered group next to an image
 * column. The constructor creates and positions the controls. AddPanels then moves the group into
 * a scrolling left panel and the image into a right panel. Init must follow construction: it binds
 * the screen to its parent window, applies OEM colors, initializes each field with that parent and
 * registers the screen with the shared WizardComputations object, which UnInit later releases.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using com.obdavio.dtmgen.DTMOm;
using com.obdavio.dtmgen.csguilib;
namespace SELTEVAN
{
	public partial class ctrl_Di_electric_Constant : UdBase
	{
		/// <summary>
		/// Bordered container for every label and field. UpdateFieldCallBacks addresses children by
		/// their position in its Controls collection, so the order of the Add calls in gmodInit
		/// fixes those positions.
		/// </summary>
		public gu_JPanel udGroupBox0 ; 
		public gu_text udGroupBox0_st_wca_Product_Er ; 
		/// <summary>
		/// The product and gas value fields share this control type and both get domain "d_float2"
		/// with length 12. The from/to fields and the buffer use "d_String" with length 256.
		/// </summary>
		public ctrl_ProbeInformation_udGroupBox0_wca_CounterWeightType udGroupBox0_wca_Product_Er ; 
		public gu_text udGroupBox0_st_wca_Product_Er_from ; 
		public ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from udGroupBox0_wca_Product_Er_from ; 
		public gu_text udGroupBox0_st_wca_Product_Er_to ; 
		public ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from udGroupBox0_wca_Product_Er_to ; 
		public ctrl_ProbeInformation_udGroupBox0_wca_Buffr_length udGroupBox0_wca_Product_Buffer ; 
		public gu_text udGroupBox0_st_wca_Gas_Er ; 
		public ctrl_ProbeInformation_udGroupBox0_wca_CounterWeightType udGroupBox0_wca_Gas_Er ; 
		public gu_text udGroupBox0_st_wca_Gas_Er_from ; 
		public ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from udGroupBox0_wca_Gas_Er_from ; 
		public gu_text udGroupBox0_st_wca_Gas_Er_to ; 
		public ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from udGroupBox0_wca_Gas_Er_to ; 
		public gu_ParameterImage parameterImage; 
		public gu_vertGroupButtonList VertGroupButtonList; 
		public System.Windows.Forms.Panel imagePanel; 
		public System.Windows.Forms.Panel parameterPanel; 
		public System.Windows.Forms.Panel verticalPanel; 
		object btnObj;

		/// <summary>
		/// Folder for parameter images, filled in by Init as the installed path plus "/Images/".
		/// </summary>
		string path = string.Empty;
		public gu_JPanel panelParent = null;
		/// <summary>
		/// Written only by SetIsWizardChild.
		/// </summary>
		bool _IsWizardChild = false;

		public ctrl_Di_electric_Constant()
		{
			gmodInit();
		}

		/// <summary>
		/// Creates each control, gives it pixel bounds relative to its container and adds it to
		/// udGroupBox0. The resulting child indices are: 0 product label, 1 product value, 2 and 3
		/// "from" label and field, 4 and 5 "to" label and field, 6 buffer, 7 gas label, 8 gas
		/// value, 9 and 10 gas "from", 11 and 12 gas "to".
		/// </summary>
		private void gmodInit()
		{
			udGroupBox0 = new gu_JPanel();
			((System.Windows.Forms.Control)(this.udGroupBox0)).SetBounds(0, 0, 415, 295);
			this.udGroupBox0.setBorder("Di-electric constant");
			// Added to the screen itself only for now; AddPanels clears this collection and moves
			// the group into parameterPanel.
			this.Controls.Add(this.udGroupBox0);

			udGroupBox0_st_wca_Product_Er = new gu_text();
			((System.Windows.Forms.Control)(this.udGroupBox0_st_wca_Product_Er)).SetBounds(16, 21, 170, 16);
			this.udGroupBox0.Controls.Add(this.udGroupBox0_st_wca_Product_Er);
			udGroupBox0_st_wca_Product_Er.Text = "PL_Product_Dielectric_Constant";

			udGroupBox0_wca_Product_Er = new ctrl_ProbeInformation_udGroupBox0_wca_CounterWeightType();
			((System.Windows.Forms.Control)(this.udGroupBox0_wca_Product_Er)).SetBounds(188, 21, 180, 52);
			this.udGroupBox0_wca_Product_Er.setDomain("d_float2",12);
			this.udGroupBox0.Controls.Add(this.udGroupBox0_wca_Product_Er);
			udGroupBox0_st_wca_Product_Er_from = new gu_text();
			((System.Windows.Forms.Control)(this.udGroupBox0_st_wca_Product_Er_from)).SetBounds(16, 76, 170, 16);
			this.udGroupBox0.Controls.Add(this.udGroupBox0_st_wca_Product_Er_from);
			udGroupBox0_st_wca_Product_Er_from.Text = "MISC_from";

			udGroupBox0_wca_Product_Er_from = new ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from();
			((System.Windows.Forms.Control)(this.udGroupBox0_wca_Product_Er_from)).SetBounds(188, 76, 200, 23);
			this.udGroupBox0_wca_Product_Er_from.setDomain("d_String",256);
			this.udGroupBox0.Controls.Add(this.udGroupBox0_wca_Product_Er_from);
			udGroupBox0_st_wca_Product_Er_to = new gu_text();
			((System.Windows.Forms.Control)(this.udGroupBox0_st_wca_Product_Er_to)).SetBounds(16, 102, 170, 16);
			this.udGroupBox0.Controls.Add(this.udGroupBox0_st_wca_Product_Er_to);
			udGroupBox0_st_wca_Product_Er_to.Text = "MISC_to";

			udGroupBox0_wca_Product_Er_to = new ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from();
			((System.Windows.Forms.Control)(this.udGroupBox0_wca_Product_Er_to)).SetBounds(188, 102, 200, 23);
			this.udGroupBox0_wca_Product_Er_to.setDomain("d_String",256);
			this.udGroupBox0.Controls.Add(this.udGroupBox0_wca_Product_Er_to);
			udGroupBox0_wca_Product_Buffer = new ctrl_ProbeInformation_udGroupBox0_wca_Buffr_length();
			((System.Windows.Forms.Control)(this.udGroupBox0_wca_Product_Buffer)).SetBounds(16, 128, 250, 38);
			this.udGroupBox0_wca_Product_Buffer.setDomain("d_String",256);
			this.udGroupBox0.Controls.Add(this.udGroupBox0_wca_Product_Buffer);
			udGroupBox0_st_wca_Gas_Er = new gu_text();
			((System.Windows.Forms.Control)(this.udGroupBox0_st_wca_Gas_Er)).SetBounds(16, 169, 170, 16);
			this.udGroupBox0.Controls.Add(this.udGroupBox0_st_wca_Gas_Er);
			udGroupBox0_st_wca_Gas_Er.Text = "PL_Gas_Dielectric_Constant";

			udGroupBox0_wca_Gas_Er = new ctrl_ProbeInformation_udGroupBox0_wca_CounterWeightType();
			((System.Windows.Forms.Control)(this.udGroupBox0_wca_Gas_Er)).SetBounds(188, 169, 180, 52);
			this.udGroupBox0_wca_Gas_Er.setDomain("d_float2",12);
			this.udGroupBox0.Controls.Add(this.udGroupBox0_wca_Gas_Er);
			udGroupBox0_st_wca_Gas_Er_from = new gu_text();
			((System.Windows.Forms.Control)(this.udGroupBox0_st_wca_Gas_Er_from)).SetBounds(16, 224, 170, 16);
			this.udGroupBox0.Controls.Add(this.udGroupBox0_st_wca_Gas_Er_from);
			udGroupBox0_st_wca_Gas_Er_from.Text = "MISC_from";

			udGroupBox0_wca_Gas_Er_from = new ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from();
			((System.Windows.Forms.Control)(this.udGroupBox0_wca_Gas_Er_from)).SetBounds(188, 224, 200, 23);
			this.udGroupBox0_wca_Gas_Er_from.setDomain("d_String",256);
			this.udGroupBox0.Controls.Add(this.udGroupBox0_wca_Gas_Er_from);
			udGroupBox0_st_wca_Gas_Er_to = new gu_text();
			((System.Windows.Forms.Control)(this.udGroupBox0_st_wca_Gas_Er_to)).SetBounds(16, 250, 170, 16);
			this.udGroupBox0.Controls.Add(this.udGroupBox0_st_wca_Gas_Er_to);
			udGroupBox0_st_wca_Gas_Er_to.Text = "MISC_to";

			udGroupBox0_wca_Gas_Er_to = new ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from();
			((System.Windows.Forms.Control)(this.udGroupBox0_wca_Gas_Er_to)).SetBounds(188, 250, 200, 23);
			this.udGroupBox0_wca_Gas_Er_to.setDomain("d_String",256);
			this.udGroupBox0.Controls.Add(this.udGroupBox0_wca_Gas_Er_to);
			// Not added to any container here; AddPanels places it inside imagePanel.
			parameterImage = new gu_ParameterImage();
			((System.Windows.Forms.Control)(this.parameterImage)).SetBounds(5, 295, 155, 280);
			VertGroupButtonList = new gu_vertGroupButtonList();
			imagePanel = new System.Windows.Forms.Panel();
			((System.Windows.Forms.Control)(this.imagePanel)).SetBounds(420, 855, 160, 280);
			this.Controls.Add(this.imagePanel);
			parameterPanel = new System.Windows.Forms.Panel();
			((System.Windows.Forms.Control)(this.parameterPanel)).SetBounds(5, 855, 415, 1);
			this.Controls.Add(this.parameterPanel);

			verticalPanel = new System.Windows.Forms.Panel();
			((System.Windows.Forms.Control)(this.verticalPanel)).SetBounds(0, 575, 5, 280);
			// The size is set before AddPanels because AddPanels reads Height for the image column
			// and the separator strip.
			this.SetSize(586, 1136);
			this.AddPanels();
		}
		/// <summary>
		/// Restores the bounds gmodInit assigned to every control and puts the group back into
		/// parameterPanel. It does not reapply the Dock or AutoScroll settings from AddPanels.
		/// </summary>
		public void defaultSettings()
		{
			((System.Windows.Forms.Control)(this.udGroupBox0)).SetBounds(0, 0, 415, 295);
			this.udGroupBox0.setBorder("Di-electric constant");
			this.parameterPanel.Controls.Add(this.udGroupBox0);
			((System.Windows.Forms.Control)(this.udGroupBox0_st_wca_Product_Er)).SetBounds(16, 21, 170, 16);
			((System.Windows.Forms.Control)(this.udGroupBox0_wca_Product_Er)).SetBounds(188, 21, 180, 52);
			((System.Windows.Forms.Control)(this.udGroupBox0_st_wca_Product_Er_from)).SetBounds(16, 76, 170, 16);
			((System.Windows.Forms.Control)(this.udGroupBox0_wca_Product_Er_from)).SetBounds(188, 76, 200, 23);
			((System.Windows.Forms.Control)(this.udGroupBox0_st_wca_Product_Er_to)).SetBounds(16, 102, 170, 16);
			((System.Windows.Forms.Control)(this.udGroupBox0_wca_Product_Er_to)).SetBounds(188, 102, 200, 23);
			((System.Windows.Forms.Control)(this.udGroupBox0_wca_Product_Buffer)).SetBounds(16, 128, 250, 38);
			((System.Windows.Forms.Control)(this.udGroupBox0_st_wca_Gas_Er)).SetBounds(16, 169, 170, 16);
			((System.Windows.Forms.Control)(this.udGroupBox0_wca_Gas_Er)).SetBounds(188, 169, 180, 52);
			((System.Windows.Forms.Control)(this.udGroupBox0_st_wca_Gas_Er_from)).SetBounds(16, 224, 170, 16);
			((System.Windows.Forms.Control)(this.udGroupBox0_wca_Gas_Er_from)).SetBounds(188, 224, 200, 23);
			((System.Windows.Forms.Control)(this.udGroupBox0_st_wca_Gas_Er_to)).SetBounds(16, 250, 170, 16);
			((System.Windows.Forms.Control)(this.udGroupBox0_wca_Gas_Er_to)).SetBounds(188, 250, 200, 23);
			((System.Windows.Forms.Control)(this.parameterImage)).SetBounds(5, 295, 155, 280);
			((System.Windows.Forms.Control)(this.imagePanel)).SetBounds(420, 855, 160, 280);
			((System.Windows.Forms.Control)(this.parameterPanel)).SetBounds(5, 855, 415, 1);
			((System.Windows.Forms.Control)(this.verticalPanel)).SetBounds(0, 575, 5, 280);
				this.SetSize(586, 1136);
		}
		/// <summary>
		/// Rebuilds the top-level layout. The screen ends with two children: parameterPanel holding
		/// the 415 by 295 group, and imagePanel, 160 wide at x 420, holding the separator strip and
		/// the picture.
		/// </summary>
		public void AddPanels()
		{
			// Clearing first removes the group box that gmodInit added directly, so it cannot
			// appear twice.
			this.Controls.Clear();
			this.Controls.Add(this.imagePanel);
			this.Controls.Add(this.parameterPanel);

			this.parameterPanel.Location = new System.Drawing.Point(2,0);
			// Height follows the group box (295 from gmodInit); AutoScroll below lets its contents
			// scroll when the docked panel is shorter.
			this.parameterPanel.Size = new System.Drawing.Size(415,this.udGroupBox0.Height);
			this.imagePanel.Location = new System.Drawing.Point(420,0);
			this.imagePanel.Size = new System.Drawing.Size(160,Height);
			this.parameterImage.Location = new System.Drawing.Point(5,0);
			this.parameterImage.Size = new System.Drawing.Size(155,280);
			this.verticalPanel.Location = new System.Drawing.Point(0,0);
			this.verticalPanel.Size = new System.Drawing.Size(5,Height);
			this.imagePanel.Controls.Add(this.verticalPanel);
			this.imagePanel.Controls.Add(this.parameterImage);
			this.parameterPanel.Controls.Add(this.udGroupBox0);
			parameterPanel.Dock = DockStyle.Left	;
			imagePanel.Dock = DockStyle.Right;
			// Docked to the top of imagePanel, this 5-pixel-high strip spans the panel width and
			// pushes the picture down by 5 pixels.
			verticalPanel.Dock = DockStyle.Top;
			parameterPanel.AutoScroll = true;
		} 
		/// <summary>
		/// Stores the flag and forwards it to the seven input fields; the labels are not told.
		/// </summary>
		public void SetIsWizardChild(bool wizardChild)
		{
			_IsWizardChild = wizardChild;
			udGroupBox0_wca_Product_Er.SetIsWizardChild(wizardChild);
			udGroupBox0_wca_Product_Er_from.SetIsWizardChild(wizardChild);
			udGroupBox0_wca_Product_Er_to.SetIsWizardChild(wizardChild);
			udGroupBox0_wca_Product_Buffer.SetIsWizardChild(wizardChild);
			udGroupBox0_wca_Gas_Er.SetIsWizardChild(wizardChild);
			udGroupBox0_wca_Gas_Er_from.SetIsWizardChild(wizardChild);
			udGroupBox0_wca_Gas_Er_to.SetIsWizardChild(wizardChild);
		}
		/// <summary>
		/// Does not inspect this screen's own fields. The check is delegated to the panel parent
		/// when there is one, otherwise to the window parent.
		/// </summary>
		public override bool checkMandatory()
		{
			if (this.getPanelParent() != null)
			{ 
				return this.getPanelParent().checkMandatory();
			}
			else 
				return this.getWindowParent().checkMandatory();
		}

		/// <summary>
		/// Enables the buttons of the vertical group button list and reports true without checking
		/// any field.
		/// </summary>
		public bool isMandFilled()
		{
			(VertGroupButtonList as gu_JPanel).setButtonState(true);
			return true;
		}

		//ovveriding the vritual method
		public override void UpdateFieldCallBacks(int index,string newFieldName,string attrType)
		{
			//unRegisterCallBacks
			com.obdavio.dtmgen.csguilib.McFieldProp mcfieldProp = (McFieldProp) (vFieldProp[((McIntComponent)(object)udGroupBox0.Controls[index]).getIndex()]);
			// index is a child position in udGroupBox0 (for example 8 is the gas value); that
			// child's getIndex picks its entry in vFieldProp. When that entry is null nothing is
			// unregistered, registered or renamed.
			if( mcfieldProp != null)
			{
				// Finds the parameter the child is currently bound to, using the stored class name
				// and field name, so the child's listener can be detached from it before it is
				// attached to the new field.
				BaseConfigParam oldEP = (BaseConfigParam)(((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(mcfieldProp.sAppClassName,mcfieldProp.sAppClassFieldName));
				if(oldEP!=null)
				{
					// attrType selects which kind of callback is moved. Any value other than
					// "DefaultValue", "Range", "Min" or "Max" uses the general registration.
					if(attrType=="DefaultValue")
					{
						oldEP.UnRegisterCallBacksForDefault((ListenerInterface)(object)udGroupBox0.Controls[index]) ; 
					}
					else if(attrType=="Range")
					{
						oldEP.UnRegisterCallBacksForRange((ListenerInterface)(object)udGroupBox0.Controls[index]) ; 
					}
					else if(attrType=="Min")
					{
						oldEP.UnRegisterCallBacksForMin((ListenerInterface)(object)udGroupBox0.Controls[index]) ; 
					}
					else if(attrType=="Max")
					{
						oldEP.UnRegisterCallBacksForMax((ListenerInterface)(object)udGroupBox0.Controls[index]) ; 
					}
					else
					{
						oldEP.UnRegisterCallBacks((ListenerInterface)(object)udGroupBox0.Controls[index]) ; 
					}
				}
				//registerCallbacks
				BaseConfigParam newEP = (BaseConfigParam)(((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(mcfieldProp.sAppClassName,newFieldName));
				// Registers the same child on the parameter named by newFieldName under the same
				// class name.
				if(newEP != null )
				{
					if(attrType=="DefaultValue")
					{
						newEP.RegisterCallBacksForDefault((ListenerInterface)(object)udGroupBox0.Controls[index]);
					}
					else if(attrType=="Range")
					{
						newEP.RegisterCallBacksForRange((ListenerInterface)(object)udGroupBox0.Controls[index]);
					}
					else if(attrType=="Min")
					{
						newEP.RegisterCallBacksForMin((ListenerInterface)(object)udGroupBox0.Controls[index]);
					}
					else if(attrType=="Max")
					{
						newEP.RegisterCallBacksForMax((ListenerInterface)(object)udGroupBox0.Controls[index]);
					}
					else
					{
						newEP.RegisterCallBacks((ListenerInterface)(object)udGroupBox0.Controls[index]);
						// Only the general registration also redraws the parameter image.
						DrawImageInScreen(newEP);
					}
				}
				// The stored name changes even when either lookup returned null, so the next call
				// unregisters from newFieldName.
				mcfieldProp.sAppClassFieldName = newFieldName;
			}
		}
		/// <summary>
		/// The order matters: the window parent is set first because the image path and the child
		/// initializations read it, and the fields are initialized before properties, visuals and
		/// listeners are applied to them.
		/// </summary>
		public override void Init(McIntParent Parent, string ScreenTitle)
		{
			this.setWindowParent(Parent);			
			_ScreenTitle = ScreenTitle;
			// All colors come from the OEMCustomizations object held in the main DTM object's
			// global data.
			this.verticalPanel.BackColor = ((OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterScreenSeparatorColor;
			this.BackColor = ((OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterAreaColor;
			this.ForeColor = ((OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).TextColor;
			imagePanel.BackColor = ((OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).BitmapPanelColor;
			parameterPanel.BackColor = ((OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterAreaColor;
			path = ((WinBase)this.getWindowParent()).DTMInstalledPath;
			// The result is the installed path followed by "/Images/", with a forward slash
			// whatever separator the installed path uses.
			path +="/Images/";
			this.parameterImage.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.parameterImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			// Each of the seven input fields receives the same parent; the labels need no
			// initialization.
			udGroupBox0_wca_Product_Er.Init(  Parent);
			udGroupBox0_wca_Product_Er_from.Init(  Parent);
			udGroupBox0_wca_Product_Er_to.Init(  Parent);
			udGroupBox0_wca_Product_Buffer.Init(  Parent);
			udGroupBox0_wca_Gas_Er.Init(  Parent);
			udGroupBox0_wca_Gas_Er_from.Init(  Parent);
			udGroupBox0_wca_Gas_Er_to.Init(  Parent);
			setComponentProp();
			setVisualProp();
			addValidListeners();
			ArrayList alist = new ArrayList();
			// The vertical button list starts with an empty group list and gets this screen as its
			// button-panel parent.
			VertGroupButtonList.Init(Parent,alist);
			VertGroupButtonList.setButPanelParent(this);
			DetectInvalidParams();
			UpdateForUserLevel();
			SetInitialFocus();
			// The shared WizardComputations instance is looked up by name in the global
			// application data manager and given this screen. UnInit hands the same screen back to
			// it.
			WizardComputations wizComp= (WizardComputations)((WinBase)Parent).MainDTMObject.GlobalAppDataMngr.getAppObject("WizardComputations");
			wizComp.Init(this);
		}
		public override void UnInit()
		{
			// The window parent is set only by Init, so UnInit on a screen that was never
			// initialized does nothing.
			McIntParent parent = this.getWindowParent();
			if(parent != null)
			{
				WizardComputations wizComp= (WizardComputations)((WinBase)parent).MainDTMObject.GlobalAppDataMngr.getAppObject("WizardComputations");
				wizComp.UnInit(this);
			}
		}

	}
}
