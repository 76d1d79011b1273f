/*
 * A parameter screen for a custom length unit: it lays out a bordered group of label, caption and
 * value controls at fixed pixel positions, places it in a scrolling left panel beside a
 * right-docked image panel, and connects it to its owning window. The constructor builds
 * everything through gmodInit, which finishes with AddPanels to rearrange the control tree. Init
 * must run before the screen is used: it stores the window parent, applies OEM colours,
 * initialises each value control and the button list, and registers the screen with the
 * WizardComputations application object, which UnInit later releases. UpdateFieldCallBacks moves a
 * control's listener registration from one configuration parameter to another.
 */
#region Using...Directives
using System;
using System.ComponentModel;
using System.Collections;
using System.Windows.Forms;
using System.Drawing;
using com.obdavio.dtmgen.csguilib;
using com.obdavio.dtmgen.DTMOm;
#endregion

namespace SELTEVAN
{
	public partial class ctrl_Conv_CustomLengthUnit : UdBase
	{	
		/// <summary>
		/// Holds every field control; AddPanels sizes parameterPanel to its height, and
		/// UpdateFieldCallBacks indexes into its Controls collection.
		/// </summary>
		public gu_JPanel udGroupBox0;
		public ctrl_DisplayUnit_udGroupBox0_wca_Display_Unit_Label udGroupBox0_wca_Conv_CustomUnitLabel;
		public gu_text udGroupBox0_st_wca_Custom_Unit;
		public ctrl_ProbeInformation_udGroupBox0_wca_CounterWeightType udGroupBox0_wca_Custom_Unit;
		public ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from udGroupBox0_wca_Conv_Buffer1;
		public ctrl_DisplayUnit_udGroupBox0_wca_Display_Unit_Label udGroupBox0_wca_Conv_CustomUnitRatioLabel;
		public gu_text udGroupBox0_st_wca_Custom_Length_Ratio;
		public ctrl_ProbeInformation_udGroupBox0_wca_CounterWeightType udGroupBox0_wca_Custom_Length_Ratio;
		public gu_text udGroupBox0_st_wca_Conv_CustomUnitFrom;
		public ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from udGroupBox0_wca_Conv_CustomUnitFrom;
		public gu_text udGroupBox0_st_wca_Conv_CustomUnitTo;
		public ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from udGroupBox0_wca_Conv_CustomUnitTo;
		/// <summary>
		/// Shown inside imagePanel; the bounds given in gmodInit are replaced by AddPanels.
		/// </summary>
		public gu_ParameterImage parameterImage;
		/// <summary>
		/// Created but never added to any Controls collection; Init gives it an empty button list
		/// and isMandFilled changes its button state.
		/// </summary>
		public gu_vertGroupButtonList VertGroupButtonList;
		public Panel imagePanel;
		public Panel parameterPanel;
		public Panel verticalPanel;
		object btnObj = null;
		/// <summary>
		/// Set by Init to the window's installed path with "/Images/" appended.
		/// </summary>
		private string path = string.Empty;
		
		
		public  gu_JPanel panelParent =null;
		/// <summary>
		/// Only stored here; SetIsWizardChild also pushes the flag to the child controls.
		/// </summary>
		private bool _IsWizardChild = false;


		public ctrl_Conv_CustomLengthUnit()
		{
			gmodInit();
		}
		
		#region Generated Code
		//Function:		gmodinit
		//Comments :	Creates new instances of objects and initializes the default proeprties of the controls
		void gmodInit()
		{			
			this.udGroupBox0 = new gu_JPanel();
			this.udGroupBox0.SetBounds(0, 0, 415, 280);
			this.udGroupBox0.setBorder("wca_Conv_CustomUnit");
			this.Controls.Add(this.udGroupBox0); 
			
			this.udGroupBox0_wca_Conv_CustomUnitLabel = new ctrl_DisplayUnit_udGroupBox0_wca_Display_Unit_Label();
			// Rows run down the group box at y = 21, 47, 102, 128, 154, 209 and 235; captions sit
			// in a left column at x = 16, values in a right column at x = 187.
			this.udGroupBox0_wca_Conv_CustomUnitLabel.SetBounds(16, 21, 390, 23);
			this.udGroupBox0_wca_Conv_CustomUnitLabel.setDomain("d_String", 256);
			this.udGroupBox0.Controls.Add(this.udGroupBox0_wca_Conv_CustomUnitLabel);
			
			this.udGroupBox0_st_wca_Custom_Unit = new gu_text();
			this.udGroupBox0_st_wca_Custom_Unit.SetBounds(16, 47, 169, 16);
			this.udGroupBox0.Controls.Add(this.udGroupBox0_st_wca_Custom_Unit);
			this.udGroupBox0_st_wca_Custom_Unit.Text = "PL_CustomUnit";
			
			this.udGroupBox0_wca_Custom_Unit = new ctrl_ProbeInformation_udGroupBox0_wca_CounterWeightType();
			this.udGroupBox0_wca_Custom_Unit.SetBounds(187, 47, 180, 52);
			this.udGroupBox0_wca_Custom_Unit.setDomain("d_String", 256);
			this.udGroupBox0.Controls.Add(this.udGroupBox0_wca_Custom_Unit);
			
			this.udGroupBox0_wca_Conv_Buffer1 = new ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from();
			this.udGroupBox0_wca_Conv_Buffer1.SetBounds(16, 102, 200, 23);
			this.udGroupBox0_wca_Conv_Buffer1.setDomain("d_String", 256);
			this.udGroupBox0.Controls.Add(this.udGroupBox0_wca_Conv_Buffer1);
			
			this.udGroupBox0_wca_Conv_CustomUnitRatioLabel = new ctrl_DisplayUnit_udGroupBox0_wca_Display_Unit_Label();
			this.udGroupBox0_wca_Conv_CustomUnitRatioLabel.SetBounds(16, 128, 390, 23);
			this.udGroupBox0_wca_Conv_CustomUnitRatioLabel.setDomain("d_String", 256);
			this.udGroupBox0.Controls.Add(this.udGroupBox0_wca_Conv_CustomUnitRatioLabel);
			
			this.udGroupBox0_st_wca_Custom_Length_Ratio = new gu_text();
			this.udGroupBox0_st_wca_Custom_Length_Ratio.SetBounds(16, 154, 169, 16);
			this.udGroupBox0.Controls.Add(this.udGroupBox0_st_wca_Custom_Length_Ratio);
			this.udGroupBox0_st_wca_Custom_Length_Ratio.Text = "MT_Custom_length_ratio";
			
			this.udGroupBox0_wca_Custom_Length_Ratio = new ctrl_ProbeInformation_udGroupBox0_wca_CounterWeightType();
			this.udGroupBox0_wca_Custom_Length_Ratio.SetBounds(187, 154, 180, 52);
			// Every value control uses the d_String domain with 256, except this ratio field,
			// which uses d_float2 with 12.
			this.udGroupBox0_wca_Custom_Length_Ratio.setDomain("d_float2", 12);
			this.udGroupBox0.Controls.Add(this.udGroupBox0_wca_Custom_Length_Ratio);
			
			this.udGroupBox0_st_wca_Conv_CustomUnitFrom = new gu_text();
			this.udGroupBox0_st_wca_Conv_CustomUnitFrom.SetBounds(16, 209, 169, 16);
			this.udGroupBox0.Controls.Add(this.udGroupBox0_st_wca_Conv_CustomUnitFrom);
			this.udGroupBox0_st_wca_Conv_CustomUnitFrom.Text = "MISC_from";
			
			this.udGroupBox0_wca_Conv_CustomUnitFrom = new ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from();
			this.udGroupBox0_wca_Conv_CustomUnitFrom.SetBounds(187, 209, 200, 23);
			this.udGroupBox0_wca_Conv_CustomUnitFrom.setDomain("d_String", 256);
			this.udGroupBox0.Controls.Add(this.udGroupBox0_wca_Conv_CustomUnitFrom);
			
			this.udGroupBox0_st_wca_Conv_CustomUnitTo = new gu_text();
			this.udGroupBox0_st_wca_Conv_CustomUnitTo.SetBounds(16, 235, 169, 16);
			this.udGroupBox0.Controls.Add(this.udGroupBox0_st_wca_Conv_CustomUnitTo);
			this.udGroupBox0_st_wca_Conv_CustomUnitTo.Text = "MISC_to";
			
			this.udGroupBox0_wca_Conv_CustomUnitTo = new ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from();
			this.udGroupBox0_wca_Conv_CustomUnitTo.SetBounds(187, 235, 200, 23);
			this.udGroupBox0_wca_Conv_CustomUnitTo.setDomain("d_String", 256);
			this.udGroupBox0.Controls.Add(this.udGroupBox0_wca_Conv_CustomUnitTo);
			
            // These bounds are temporary; AddPanels moves it to (5, 0) with size 155 x 280 inside
            // imagePanel.
            this.parameterImage = new gu_ParameterImage();
            this.parameterImage.SetBounds(5, 280, 155, 280);

			this.VertGroupButtonList = new gu_vertGroupButtonList();
			
			// The bounds of the three panels are also superseded by AddPanels and their Dock
			// settings.
			imagePanel = new Panel();
			imagePanel.SetBounds(420, 840, 160, 280);
			this.Controls.Add(this.imagePanel);

			parameterPanel = new Panel();
			parameterPanel.SetBounds(5, 840, 415, 1);
			this.Controls.Add(this.parameterPanel);
			// Not added to this control here; AddPanels puts it inside imagePanel as a 5-pixel
			// separator strip.
			verticalPanel = new Panel();
			verticalPanel.SetBounds(0, 560, 5, 280);

			// Must come before AddPanels, which reads this.Height (1121) to size imagePanel and
			// verticalPanel.
			this.SetSize(586, 1121);
			// AddPanels clears this.Controls, so the direct Controls.Add calls above are undone
			// and the group box ends up inside parameterPanel.
			AddPanels();
		}

		/// <summary>
		/// Reapplies the same bounds and size as gmodInit to the existing controls without creating
		/// new ones. Adding udGroupBox0 to this.Controls moves it out of parameterPanel, since a
		/// WinForms control has only one parent at a time.
		/// </summary>
		public void defaultSettings()
		{
			this.udGroupBox0.SetBounds(0, 0, 415, 280);
			this.udGroupBox0.setBorder("wca_Conv_CustomUnit");
			this.Controls.Add(this.udGroupBox0); 
			
			this.udGroupBox0_wca_Conv_CustomUnitLabel.SetBounds(16, 21, 390, 23);
			
			this.udGroupBox0_st_wca_Custom_Unit.SetBounds(16, 47, 169, 16);
			
			this.udGroupBox0_wca_Custom_Unit.SetBounds(187, 47, 180, 52);
			
			this.udGroupBox0_wca_Conv_Buffer1.SetBounds(16, 102, 200, 23);
			
			this.udGroupBox0_wca_Conv_CustomUnitRatioLabel.SetBounds(16, 128, 390, 23);
			
			this.udGroupBox0_st_wca_Custom_Length_Ratio.SetBounds(16, 154, 169, 16);
			
			this.udGroupBox0_wca_Custom_Length_Ratio.SetBounds(187, 154, 180, 52);
			
			this.udGroupBox0_st_wca_Conv_CustomUnitFrom.SetBounds(16, 209, 169, 16);
			
			this.udGroupBox0_wca_Conv_CustomUnitFrom.SetBounds(187, 209, 200, 23);
			
			this.udGroupBox0_st_wca_Conv_CustomUnitTo.SetBounds(16, 235, 169, 16);
			
			this.udGroupBox0_wca_Conv_CustomUnitTo.SetBounds(187, 235, 200, 23);
			
            this.parameterImage.SetBounds(5, 280, 155, 280);
			
			this.imagePanel.SetBounds(420, 840, 160, 280);
			
			this.parameterPanel.SetBounds(5, 840, 415, 1);
			
			this.verticalPanel.SetBounds(0, 560, 5, 280);

			this.SetSize(586, 1121);
		}

		public void AddPanels()
		{
			// Removes the group box and panels added directly in gmodInit, leaving imagePanel and
			// parameterPanel as the only top-level children.
			this.Controls.Clear();
			this.Controls.Add(this.imagePanel);
			this.Controls.Add(this.parameterPanel);
			this.parameterPanel.Location = new Point(2, 0);
			// With the group box 280 high, parameterPanel starts as 415 x 280.
			this.parameterPanel.Size = new Size(415, this.udGroupBox0.Height);

			this.imagePanel.Location = new Point(420, 0);
			// The separator and image panel span the full control height set by SetSize.
			this.imagePanel.Size = new Size(160, this.Height);
			this.parameterImage.Location = new Point(5, 0);
			this.parameterImage.Size = new Size(155, 280);
			this.verticalPanel.Location = new Point(0, 0);
			this.verticalPanel.Size = new Size(5, this.Height);

			this.imagePanel.Controls.Add(this.verticalPanel);
            this.imagePanel.Controls.Add(this.parameterImage);


			this.parameterPanel.Controls.Add(this.udGroupBox0);

			// Docking overrides the Locations set above: parameterPanel fills the space left of
			// the 160-wide imagePanel, and verticalPanel hugs the left edge of imagePanel.
			this.parameterPanel.Dock = DockStyle.Fill;
			this.imagePanel.Dock = DockStyle.Right;
			this.verticalPanel.Dock = DockStyle.Left;
			// Lets the group box scroll when parameterPanel is smaller than its contents.
			this.parameterPanel.AutoScroll = true;
			
		}
		#endregion

		/// <summary>
		/// Forwards the flag to the seven label and value controls; the gu_text captions do not
		/// receive it.
		/// </summary>
		public void SetIsWizardChild(bool wizardChild)
		{
			this._IsWizardChild = wizardChild;
			udGroupBox0_wca_Conv_CustomUnitLabel.SetIsWizardChild(wizardChild);
			udGroupBox0_wca_Custom_Unit.SetIsWizardChild(wizardChild);
			udGroupBox0_wca_Conv_Buffer1.SetIsWizardChild(wizardChild);
			udGroupBox0_wca_Conv_CustomUnitRatioLabel.SetIsWizardChild(wizardChild);
			udGroupBox0_wca_Custom_Length_Ratio.SetIsWizardChild(wizardChild);
			udGroupBox0_wca_Conv_CustomUnitFrom.SetIsWizardChild(wizardChild);
			udGroupBox0_wca_Conv_CustomUnitTo.SetIsWizardChild(wizardChild);
		}
		/// <summary>
		/// Asks the panel parent when one is set, otherwise the window parent, and returns its
		/// answer unchanged.
		/// </summary>
		public override bool checkMandatory()
		{
			bool status;
			if (this.getPanelParent() != null )
			{
				status = this.getPanelParent().checkMandatory();
			}
			else
			{
				status = this.getWindowParent().checkMandatory();
			}
			return(status);
		}
		
		/// <summary>
		/// Calls setButtonState(true) on the button list and returns true without examining any
		/// field.
		/// </summary>
		public bool isMandFilled()
		{
			this.VertGroupButtonList.setButtonState(true);
			return(true);
		}
		
		/// <summary>
		/// index is a position in udGroupBox0.Controls, in the order gmodInit added them; for
		/// example, index 2 is udGroupBox0_wca_Custom_Unit, after the label at 0 and its caption at
		/// 1. That control's getIndex selects its entry in vFieldProp. attrType picks which
		/// callback kind is moved: "DefaultValue", "Range", "Min", "Max", or the general callbacks
		/// for any other value.
		/// </summary>
		public override void UpdateFieldCallBacks(int index, string newFieldName, string attrType)
		{
			McFieldProp fldProp = (McFieldProp)(vFieldProp[((McIntComponent)(object)this.udGroupBox0.Controls[index]).getIndex()]);

			if(fldProp != null)
			{
				// Looks up the parameter by the field name currently stored, so the control stops
				// listening to it before it is registered with the new one.
				BaseConfigParam oldParam = (BaseConfigParam)((WinBase)(object)this.getWindowParent()).retrieveFieldFirstLevel(fldProp.sAppClassName, fldProp.sAppClassFieldName);
				if(oldParam != null)
				{
					if(attrType == "DefaultValue")
					{
						oldParam.UnRegisterCallBacksForDefault((ListenerInterface)(object)this.udGroupBox0.Controls[index]);
					}
					else if(attrType == "Range")
					{
						oldParam.UnRegisterCallBacksForRange((ListenerInterface)(object)this.udGroupBox0.Controls[index]);
					}
					else if(attrType == "Min")
					{
						oldParam.UnRegisterCallBacksForMin((ListenerInterface)(object)this.udGroupBox0.Controls[index]);
					}
					else if(attrType == "Max")
					{
						oldParam.UnRegisterCallBacksForMax((ListenerInterface)(object)this.udGroupBox0.Controls[index]);
					}
					else
					{
						oldParam.UnRegisterCallBacks((ListenerInterface)(object)this.udGroupBox0.Controls[index]);
					}
				}

				// Same class name as before; only the field name changes.
				BaseConfigParam newParam = (BaseConfigParam)((WinBase)(object)this.getWindowParent()).retrieveFieldFirstLevel(fldProp.sAppClassName, newFieldName);
				if(newParam != null)
				{
					if(attrType == "DefaultValue")
					{
						newParam.RegisterCallBacksForDefault((ListenerInterface)(object)this.udGroupBox0.Controls[index]);
					}
					else if(attrType == "Range")
					{
						newParam.RegisterCallBacksForRange((ListenerInterface)(object)this.udGroupBox0.Controls[index]);
					}
					else if(attrType == "Min")
					{
						newParam.RegisterCallBacksForMin((ListenerInterface)(object)this.udGroupBox0.Controls[index]);
					}
					else if(attrType == "Max")
					{
						newParam.RegisterCallBacksForMax((ListenerInterface)(object)this.udGroupBox0.Controls[index]);
					}
					else
					{
						newParam.RegisterCallBacks((ListenerInterface)(object)this.udGroupBox0.Controls[index]);
						DrawImageInScreen(newParam); // WorkAround for the Control Library UpdateFieldCallBacks not updating the Image.
					}
				}

				// Stored even when either lookup returned null, so the next call treats
				// newFieldName as the current field.
				fldProp.sAppClassFieldName = newFieldName;
			}
		}
	
		/// <summary>
		/// setWindowParent must come first because the installed-path lookup below reads
		/// getWindowParent.
		/// </summary>
		public override void Init(McIntParent Parent, string ScreenTitle)
		{
			this.setWindowParent(Parent);
			this._ScreenTitle = ScreenTitle;

			//Set Properties
			verticalPanel.BackColor  = ((OEMCustomizations)(object)(((WinBase)(object)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj)).ParameterScreenSeparatorColor;
			this.BackColor = ((OEMCustomizations)(object)(((WinBase)(object)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj)).ParameterAreaColor;
			this.ForeColor = ((OEMCustomizations)(object)(((WinBase)(object)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj)).TextColor;
			imagePanel.BackColor = ((OEMCustomizations)(object)(((WinBase)(object)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj)).BitmapPanelColor;
			parameterPanel.BackColor = ((OEMCustomizations)(object)(((WinBase)(object)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj)).ParameterAreaColor;
			// Get the DTM installed path
			path = ((WinBase)(object)this.getWindowParent()).DTMInstalledPath;
			// If DTMInstalledPath is "D", path becomes "D/Images/".
			path+="/Images/";
			this.parameterImage.BorderStyle = BorderStyle.None;
			this.parameterImage.SizeMode = PictureBoxSizeMode.CenterImage;
			//Init the UD and set default values
			this.udGroupBox0_wca_Conv_CustomUnitLabel.Init(Parent);
			this.udGroupBox0_wca_Custom_Unit.Init(Parent);
			this.udGroupBox0_wca_Conv_Buffer1.Init(Parent);
			this.udGroupBox0_wca_Conv_CustomUnitRatioLabel.Init(Parent);
			this.udGroupBox0_wca_Custom_Length_Ratio.Init(Parent);
			this.udGroupBox0_wca_Conv_CustomUnitFrom.Init(Parent);
			this.udGroupBox0_wca_Conv_CustomUnitTo.Init(Parent);
			this.setComponentProp();
			this.setVisualProp();
			this.addValidListeners();
			
			//Initialise the Vertical Button Manager
			ArrayList rightButtons = new ArrayList();
			this.VertGroupButtonList.Init(Parent, rightButtons);
			this.VertGroupButtonList.setButPanelParent(this);
			this.DetectInvalidParams();
			this.UpdateForUserLevel();
			this.SetInitialFocus();
			// The WizardComputations object is fetched by name from the global application data
			// manager and given this screen; UnInit hands the same screen back.
			WizardComputations wiz = (WizardComputations)(object)((WinBase)(object)Parent).MainDTMObject.GlobalAppDataMngr.getAppObject("WizardComputations");
			wiz.Init(this);	
		}

		/// <summary>
		/// Does nothing when no window parent has been set, for example when Init never ran.
		/// </summary>
		public override void UnInit()
		{
			McIntParent Parent = this.getWindowParent();
			if(Parent != null)
			{
				WizardComputations wiz = (WizardComputations)(object)((WinBase)(object)Parent).MainDTMObject.GlobalAppDataMngr.getAppObject("WizardComputations");
				wiz.UnInit(this);	
		
			}
		}
	}
}
