/*
 * Builds and runs a parameter screen with one value control and two limit controls for its lower
 * and upper bounds. These sit in a group box next to an image area. The constructor only creates
 * and places the controls. Init then links the screen to a window parent, loads the icons, and
 * binds each control to a configuration parameter through setApp and callback registration. It
 * also applies access levels. The field index each control stores from setApp is the shared key
 * that the focus, user-level, invalid-value and unregister code uses to find its vFieldProp entry
 * and look the parameter up again.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Collections;
using System.Threading;
using com.obdavio.dtmgen.csguilib;
namespace SELTEVAN
{
	/// <summary>
	/// Summary description for ctrl_CA_CorrectionFactor.
	/// </summary>
	public class ctrl_CA_CorrectionFactor : com.obdavio.dtmgen.csguilib.UdBase
	{
		/// <summary>
		/// Bordered panel that holds the three labels, the three value controls and the small icon
		/// boxes added in setComponentProp. AddPanels moves it into parameterPanel, and
		/// UpdateFieldCallBacks indexes its Controls collection directly, so every child counts
		/// toward those positions, including the icons.
		/// </summary>
		public com.obdavio.dtmgen.csguilib.gu_JPanel udGroupBox0;
		public com.obdavio.dtmgen.csguilib.gu_text udGroupBox0_st_wca_CA_CorrectionFactor;
		/// <summary>
		/// Main value control. setComponentProp binds it to the parameter named by the first screen
		/// attribute and registers it for that parameter's general callbacks.
		/// </summary>
		public ctrl_ProbeInformation_udGroupBox0_wca_ProbeLenModified udGroupBox0_wca_CA_CorrectionFactor;
		public com.obdavio.dtmgen.csguilib.gu_text udGroupBox0_st_wca_CA_CorrectionFactor_from;
		/// <summary>
		/// Lower-limit control. setComponentProp binds it to the same parameter as the main control
		/// and registers it for Min callbacks. The upper-limit field two lines below has the same
		/// type and is registered for Max callbacks.
		/// </summary>
		public ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from udGroupBox0_wca_CA_CorrectionFactor_from;
		public com.obdavio.dtmgen.csguilib.gu_text udGroupBox0_st_wca_CA_CorrectionFactor_to;
		public ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from udGroupBox0_wca_CA_CorrectionFactor_to;
		/// <summary>
		/// Shows the picture that DrawImageInScreen builds for whichever parameter was last focused
		/// or bound. AddPanels places it inside imagePanel.
		/// </summary>
		public com.obdavio.dtmgen.csguilib.gu_ParameterImage parameterImage;
		/// <summary>
		/// Button column. Init hands it an empty label list, so it is set up with no button labels,
		/// and makeAllViewOnly and getGroupButton reach it through this field.
		/// </summary>
		public com.obdavio.dtmgen.csguilib.gu_vertGroupButtonList VertGroupButtonList;

		/// <summary>
		/// imagePanel is docked on the right and holds verticalPanel and parameterImage.
		/// parameterPanel fills the remaining space and holds the group box. verticalPanel is a
		/// 5-pixel strip at the left edge of imagePanel, coloured with the OEM separator colour in
		/// Init.
		/// </summary>
		public System.Windows.Forms.Panel imagePanel;
		public System.Windows.Forms.Panel parameterPanel;
		public System.Windows.Forms.Panel verticalPanel;

		/// <summary>
		/// Holds the sender of the last button click that processButtonClick accepted. It is
		/// written just before procBut starts on its own thread.
		/// </summary>
		private  object btnObj;
		/// <summary>
		/// Image folder. It stays empty until Init sets it to the window parent's install path with
		/// "/Images/" appended. setComponentProp and DrawImageInScreen both build file locations
		/// from it, so both must run after that assignment.
		/// </summary>
		private string path = string.Empty;
		/// <summary>
		/// Enclosing panel, set through setPanelParent. When it is non-null, checkMandatory defers
		/// to it, and DetectInvalidParams and HandleInvalidValue report invalid state to it.
		/// </summary>
		public com.obdavio.dtmgen.csguilib.gu_JPanel panelParent = null;
		/// <summary>
		/// When true, parameter lookups append "_Setup" to the class name and invalid values are
		/// reported upward. It changes which parameters are bound only if SetIsWizardChild is
		/// called before Init or before UpdateDisplayText.
		/// </summary>
		private bool _IsWizardChild = false;

		/// <summary>
		/// Only creates and lays out controls. Nothing is bound to a parameter until Init runs with
		/// a window parent.
		/// </summary>
		public ctrl_CA_CorrectionFactor()
		{
			gmodInit();
		}

		#region viewdes_specific_code
		/// <summary>
		/// Creates every child control with fixed bounds, then hands over to AddPanels for the
		/// final nesting. The bounds set here differ from those in defaultSettings: the group box
		/// is 147 high instead of 127, and the rows start at 21, 76 and 102 instead of 21, 56 and
		/// 82.
		/// </summary>
		private void gmodInit()
		{
			udGroupBox0 = new com.obdavio.dtmgen.csguilib.gu_JPanel();
			udGroupBox0.SetBounds(0, 0, 415, 147);
			udGroupBox0.setBorder("Correction factor");
			// AddPanels starts with Controls.Clear, which undoes this direct add. It then places
			// the group box inside parameterPanel.
			Controls.Add(udGroupBox0);
			udGroupBox0_st_wca_CA_CorrectionFactor = new com.obdavio.dtmgen.csguilib.gu_text();
			udGroupBox0_st_wca_CA_CorrectionFactor.SetBounds(16, 21, 170, 32);
			udGroupBox0.Controls.Add(udGroupBox0_st_wca_CA_CorrectionFactor);
			udGroupBox0_st_wca_CA_CorrectionFactor.Text = "PL_Correction_Factor";
			udGroupBox0_wca_CA_CorrectionFactor = new ctrl_ProbeInformation_udGroupBox0_wca_ProbeLenModified();
			udGroupBox0_wca_CA_CorrectionFactor.SetBounds(188, 21, 210, 52);
			udGroupBox0_wca_CA_CorrectionFactor.setDomain("d_float2",12);
			udGroupBox0.Controls.Add(udGroupBox0_wca_CA_CorrectionFactor);
			udGroupBox0_st_wca_CA_CorrectionFactor_from = new com.obdavio.dtmgen.csguilib.gu_text();
			udGroupBox0_st_wca_CA_CorrectionFactor_from.SetBounds(16, 76, 150, 16);
			udGroupBox0.Controls.Add(udGroupBox0_st_wca_CA_CorrectionFactor_from);
			udGroupBox0_st_wca_CA_CorrectionFactor_from.Text = "MISC_from";
			udGroupBox0_wca_CA_CorrectionFactor_from = new ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from();
			udGroupBox0_wca_CA_CorrectionFactor_from.SetBounds(168, 76, 200, 23);
			udGroupBox0_wca_CA_CorrectionFactor_from.setDomain("d_String",256);
			udGroupBox0.Controls.Add(udGroupBox0_wca_CA_CorrectionFactor_from);
			udGroupBox0_st_wca_CA_CorrectionFactor_to = new com.obdavio.dtmgen.csguilib.gu_text();
			udGroupBox0_st_wca_CA_CorrectionFactor_to.SetBounds(16, 102, 150, 16);
			udGroupBox0.Controls.Add(udGroupBox0_st_wca_CA_CorrectionFactor_to);
			udGroupBox0_st_wca_CA_CorrectionFactor_to.Text = "MISC_to";
			udGroupBox0_wca_CA_CorrectionFactor_to = new ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from();
			udGroupBox0_wca_CA_CorrectionFactor_to.SetBounds(168, 102, 200, 23);
			udGroupBox0_wca_CA_CorrectionFactor_to.setDomain("d_String",256);
			udGroupBox0.Controls.Add(udGroupBox0_wca_CA_CorrectionFactor_to);
			parameterImage = new com.obdavio.dtmgen.csguilib.gu_ParameterImage();
			// parameterImage, VertGroupButtonList and verticalPanel are not added to this control
			// here. AddPanels puts parameterImage and verticalPanel inside imagePanel and resets
			// their positions to the top.
			parameterImage.SetBounds(5, 127, 155, 280);

			VertGroupButtonList = new com.obdavio.dtmgen.csguilib.gu_vertGroupButtonList();

			imagePanel = new System.Windows.Forms.Panel();
			// The y offset of 687 on imagePanel and parameterPanel only lasts until AddPanels
			// moves both panels to the top and docks them.
			imagePanel.SetBounds(420, 687, 160, 280);
			Controls.Add(imagePanel);

			parameterPanel = new System.Windows.Forms.Panel();
			parameterPanel.SetBounds(5, 687, 415, 1);
			Controls.Add(parameterPanel);

			verticalPanel = new System.Windows.Forms.Panel();
			verticalPanel.SetBounds(0, 407, 5, 280);

			// SetSize comes before AddPanels because AddPanels sizes imagePanel and verticalPanel
			// from this.Height. Reversing the two calls would size them from the previous height.
			SetSize(586, 968);
			AddPanels();
		}
		#endregion

		// Code for Setting default location and Height and width //
		#region viewdes_specificCode
		public void defaultSettings()
		{
			// Reapplies the compact layout: rows 26 pixels apart starting at 21, and a 127-high
			// group box. Adding udGroupBox0 to this control's own Controls takes it out of
			// parameterPanel, because a WinForms control can have only one parent. AddPanels has
			// to run again to nest it back inside the scrolling panel.
			udGroupBox0.SetBounds(0, 0, 415, 127);
			udGroupBox0.setBorder("Correction factor");
			Controls.Add(udGroupBox0);
			udGroupBox0_st_wca_CA_CorrectionFactor.SetBounds(16, 21, 150, 16);
			udGroupBox0_wca_CA_CorrectionFactor.SetBounds(168, 21, 180, 32);
			udGroupBox0_st_wca_CA_CorrectionFactor_from.SetBounds(16, 56, 150, 16);
			udGroupBox0_wca_CA_CorrectionFactor_from.SetBounds(168, 56, 200, 23);
			udGroupBox0_st_wca_CA_CorrectionFactor_to.SetBounds(16, 82, 150, 16);
			udGroupBox0_wca_CA_CorrectionFactor_to.SetBounds(168, 82, 200, 23);
			// These four positions match the ones gmodInit sets. Once AddPanels has docked the
			// panels, the Dock settings control their docked edges rather than these coordinates.
			parameterImage.SetBounds(5, 127, 155, 280);
			imagePanel.SetBounds(420, 687, 160, 280);
			parameterPanel.SetBounds(5, 687, 415, 1);
			verticalPanel.SetBounds(0, 407, 5, 280);
			SetSize(586, 968);
		}
		#endregion


		#region viewdes_panel_add_code
		/// <summary>
		/// Rebuilds the container tree from scratch. It clears this control's direct children, puts
		/// the two panels back, then nests the group box in parameterPanel and the separator strip
		/// and image in imagePanel. Clearing first removes the group box and image panel that
		/// gmodInit had added directly, so they exist only at their nested level afterwards.
		/// </summary>
		public void AddPanels()
		{
			Controls.Clear();

			Controls.Add(imagePanel);
			Controls.Add(parameterPanel);

			parameterPanel.Location = new System.Drawing.Point(2, 0); 
			// parameterPanel starts at the group box height, which is 147 after gmodInit. The Fill
			// docking below then stretches it to the free area.
			parameterPanel.Size = new System.Drawing.Size(415, udGroupBox0.Height); 
			imagePanel.Location = new System.Drawing.Point(420, 0); 
			// imagePanel and verticalPanel take the full control height, which is 968 after the
			// SetSize call in gmodInit.
			imagePanel.Size = new System.Drawing.Size(160, this.Height); 
			parameterImage.Location = new System.Drawing.Point(5, 0); 
			parameterImage.Size = new System.Drawing.Size(155, 280); 
			verticalPanel.Location = new System.Drawing.Point(0, 0); 
			verticalPanel.Size = new System.Drawing.Size(5, this.Height); 

			// verticalPanel is docked left inside imagePanel. parameterImage keeps its own
			// location at x 5, just to the right of the 5-pixel strip.
			imagePanel.Controls.Add(verticalPanel); 
			imagePanel.Controls.Add(parameterImage); 
			parameterPanel.Controls.Add(udGroupBox0);

			// Fill gives parameterPanel whatever space the right-docked imagePanel leaves. In the
			// 586-wide control that is 586 minus 160, or 426 pixels. AutoScroll adds scroll bars
			// when the group box does not fit.
			parameterPanel.Dock = DockStyle.Fill;
			imagePanel.Dock = DockStyle.Right;
			verticalPanel.Dock = DockStyle.Left;
			parameterPanel.AutoScroll = true;
			

		}
		#endregion

		#region viewdes_wizard_child
		/// <summary>
		/// Stores the wizard flag and passes it to the three value controls. Call it before Init.
		/// setComponentProp reads the flag to choose between the plain class name and the name with
		/// "_Setup" appended, so a later call changes only DetectInvalidParams and
		/// HandleInvalidValue until UpdateDisplayText rebinds.
		/// </summary>
		public void SetIsWizardChild(bool wizardChild)
		{
			_IsWizardChild = wizardChild;
			udGroupBox0_wca_CA_CorrectionFactor.SetIsWizardChild(wizardChild);
			udGroupBox0_wca_CA_CorrectionFactor_from.SetIsWizardChild(wizardChild);
			udGroupBox0_wca_CA_CorrectionFactor_to.SetIsWizardChild(wizardChild);
		}

		#endregion

		//Method does the Check mandatory For this Control.
		public override bool checkMandatory()
		{
			// The mandatory check is delegated. It goes to getPanelParent() when that returns
			// non-null, otherwise to getWindowParent(), and the result is returned unchanged. On
			// the second path the window parent must already be set.
			bool bSuccess = false;
			if(getPanelParent() != null)
			{
				bSuccess=getPanelParent().checkMandatory();
			}
			else
			{
				bSuccess = getWindowParent().checkMandatory();
			}
			return bSuccess;
		}

		//Method does portion of the Check mandatory For this Control.
		public bool isMandFilled()
		{
			// Enables the button list and reports success without inspecting any field. Every
			// bMand entry in setComponentProp is false, so no field on this screen is marked
			// mandatory.
			VertGroupButtonList.setButtonState(true);			
			return true;
		}

		/// <summary>
		/// Moves one control's callback from its current field to newFieldName in the same class.
		/// The callback kind is given by attrType. FP then records the new field name, so later
		/// lookups by UnRegisterCallBacks, UpdateForUserLevel and the focus handlers follow the new
		/// field.
		/// </summary>
		public override void UpdateFieldCallBacks(int index,string newFieldName,string attrType)
		{
			// index selects a child of udGroupBox0, not a vFieldProp slot; the child's getIndex
			// gives the slot. The child must be both a McIntComponent and a ListenerInterface,
			// otherwise the casts throw InvalidCastException. That rules out pointing index at a
			// label or an icon box.
			McFieldProp FP = (McFieldProp)vFieldProp[((com.obdavio.dtmgen.csguilib.McIntComponent)udGroupBox0.Controls[index]).getIndex()];
			if(FP != null)
			{
				com.obdavio.dtmgen.DTMOm.BaseConfigParam varToUpdate = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(FP.sAppClassName,FP.sAppClassFieldName);

				if(varToUpdate != null)
				{
					// attrType picks the callback list. "DefaultValue", "Range", "Min" and "Max"
					// each have their own list. Any other value, including an empty string, uses
					// the general list. Registration below repeats the same choice, so the
					// unregister and register calls stay matched.
					if(attrType == "DefaultValue")
						varToUpdate.UnRegisterCallBacksForDefault((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0.Controls[index]);
					else if(attrType =="Range")
						varToUpdate.UnRegisterCallBacksForRange((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0.Controls[index]);
					else if(attrType =="Min")
						varToUpdate.UnRegisterCallBacksForMin((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0.Controls[index]);
					else if(attrType =="Max")
						varToUpdate.UnRegisterCallBacksForMax((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0.Controls[index]);
					else
						varToUpdate.UnRegisterCallBacks((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0.Controls[index]);
				}

				com.obdavio.dtmgen.DTMOm.BaseConfigParam newVarToUpdate = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(FP.sAppClassName,newFieldName);
				
				if(newVarToUpdate != null)
				{
					if(attrType =="DefaultValue")
						newVarToUpdate.RegisterCallBacksForDefault((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0.Controls[index]);
					else if(attrType =="Range")
						newVarToUpdate.RegisterCallBacksForRange((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0.Controls[index]);
					else if(attrType =="Min")
						newVarToUpdate.RegisterCallBacksForMin((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0.Controls[index]);
					else if(attrType =="Max")
						newVarToUpdate.RegisterCallBacksForMax((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0.Controls[index]);
					else
					{
						newVarToUpdate.RegisterCallBacks((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0.Controls[index]);
						
						// Only the general-callback case redraws the side image, and it uses the
						// newly bound parameter.
						DrawImageInScreen(newVarToUpdate);//For new vars image sholud be change
					}
				}
				// The name is recorded even when one or both lookups returned null, so FP always
				// ends up naming newFieldName.
				FP.sAppClassFieldName = newFieldName;
			}
		}

		#region viewdes_specificCode

		//Method does the initialising Controls by adding ListenerInterfaces (if any) and showing the Real Time Properties by Setting the Screen
		//According to Property File
		public override void Init(com.obdavio.dtmgen.csguilib.McIntParent Parent,string ScreenTitle)
		{
			// setWindowParent must come first, because every later step reaches the DTM object
			// through getWindowParent, including the colour lookups. The order that follows also
			// matters. path is set before setComponentProp loads bitmaps from it. setComponentProp
			// stores the field indices that DetectInvalidParams, UpdateForUserLevel and
			// SetInitialFocus read back from vFieldProp.
			setWindowParent(Parent);
			_ScreenTitle = ScreenTitle;

			// All colours come from the OEMCustomizations object held in the global data. Each
			// cast throws if a different type is stored there.
			verticalPanel.BackColor = ((OEMCustomizations)(this.getWindowParent().MainDTMObject.GlobalData.OEMCustomizationsObj)).ParameterScreenSeparatorColor;
			this.BackColor = ((OEMCustomizations)(this.getWindowParent().MainDTMObject.GlobalData.OEMCustomizationsObj)).ParameterAreaColor;
			this.ForeColor = ((OEMCustomizations)(this.getWindowParent().MainDTMObject.GlobalData.OEMCustomizationsObj)).TextColor;
			imagePanel.BackColor = ((OEMCustomizations)(this.getWindowParent().MainDTMObject.GlobalData.OEMCustomizationsObj)).BitmapPanelColor;
			parameterPanel.BackColor = ((OEMCustomizations)(this.getWindowParent().MainDTMObject.GlobalData.OEMCustomizationsObj)).ParameterAreaColor;
			// The file names in setComponentProp and the image conversion in DrawImageInScreen are
			// both resolved against this folder.
			path = getWindowParent().DTMInstalledPath; 		
			path+="/Images/";
			// StretchImage scales each parameter picture to the 155 by 280 box set in AddPanels.
			parameterImage.BorderStyle = System.Windows.Forms.BorderStyle.None; 
			parameterImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage; 
			// Each value control receives the window parent before setComponentProp binds it.
			udGroupBox0_wca_CA_CorrectionFactor.Init(Parent);
			udGroupBox0_wca_CA_CorrectionFactor_from.Init(Parent);
			udGroupBox0_wca_CA_CorrectionFactor_to.Init(Parent);
			setComponentProp();
			setVisualProp();
			addValidListeners();
			//This part passes an empty Arraylist to gu_vertGroupButtonList for adding buttons
			ArrayList vButtonLabels = new ArrayList();
			// The empty label list gives the button column no buttons. setButPanelParent then
			// links the column back to this screen.
			VertGroupButtonList.Init(Parent,vButtonLabels);
			VertGroupButtonList.setButPanelParent(this);
			// These three calls read the indices that setComponentProp stored, so they must follow
			// it. DetectInvalidParams does nothing unless the screen is a wizard child.
			DetectInvalidParams();
			UpdateForUserLevel();
			SetInitialFocus();
			// WizardComputations is fetched by name from the global application data manager and
			// given this screen. UnInit releases it with the same lookup. The cast throws if
			// another type is stored under that name.
			WizardComputations wc = (WizardComputations)Parent.MainDTMObject.GlobalAppDataMngr.getAppObject("WizardComputations");
			wc.Init(this);
		}

		public override void UnInit()
		{
			// The WizardComputations release is skipped when no window parent was ever set, for
			// example when Init never ran.
			com.obdavio.dtmgen.csguilib.McIntParent Parent = getWindowParent();
			if( Parent != null)
			{
				WizardComputations wc = (WizardComputations)Parent.MainDTMObject.GlobalAppDataMngr.getAppObject("WizardComputations");
				wc.UnInit(this);
			}
		}
		#region Detect Invalid Params for Wizard
		/// <summary>
		/// For wizard children only. It finds the first of the three bound parameters whose value
		/// type is Invalid or OutOfRange, reports true to panelParent, and returns at once; if none
		/// qualifies, it reports false. Only RangeConfigParam and ListConfigParam parameters are
		/// examined, and other types pass. Example: if all three controls are bound to one range
		/// parameter that is OutOfRange, the first check reports true and the other two are never
		/// reached.
		/// </summary>
		public void DetectInvalidParams()
		{
			if(_IsWizardChild)
			{
				McFieldProp field1 = null;
				int index = -1;

				// getIndex returns the vFieldProp slot stored through setIndex. A value outside 0
				// to Count-1 skips the vFieldProp read.
				index = udGroupBox0_wca_CA_CorrectionFactor.getIndex();

				if (index >=0 && index < vFieldProp.Count)
				{
					field1 = (McFieldProp)vFieldProp[index];
				}

				if(field1 != null)
				{
					// The parameter is looked up again from the stored McFieldProp, so the check
					// follows any field renamed through UpdateFieldCallBacks.
					com.obdavio.dtmgen.DTMOm.BaseConfigParam udGroupBox0_wca_CA_CorrectionFactor_Param = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(field1.sAppClassName,field1.sAppClassFieldName);		
					if(udGroupBox0_wca_CA_CorrectionFactor_Param != null)
					{
						// The value type is read through the concrete class that GetParamType
						// reported, so each branch's cast matches the type it tested.
						if(udGroupBox0_wca_CA_CorrectionFactor_Param.GetParamType() == com.obdavio.dtmgen.DTMOm.BaseVar.ParamType.RangeConfigParam)
						{
							//Set The Warning icon 
							if((((com.obdavio.dtmgen.DTMOm.RangeConfigParam)udGroupBox0_wca_CA_CorrectionFactor_Param).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.Invalid || ((com.obdavio.dtmgen.DTMOm.RangeConfigParam)udGroupBox0_wca_CA_CorrectionFactor_Param).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.OutOfRange))
							{
								if(panelParent != null)
								{
									panelParent.HandleInvalidValue(true);
								}
								// Returning here skips the remaining checks and the final false
								// report.
								return;
							}
						} 
						else if(udGroupBox0_wca_CA_CorrectionFactor_Param.GetParamType() == com.obdavio.dtmgen.DTMOm.BaseVar.ParamType.ListConfigParam)
						{
							//Set The Warning icon 
							if(((com.obdavio.dtmgen.DTMOm.ListConfigParam)udGroupBox0_wca_CA_CorrectionFactor_Param).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.Invalid || ((com.obdavio.dtmgen.DTMOm.ListConfigParam)udGroupBox0_wca_CA_CorrectionFactor_Param).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.OutOfRange)
							{
								if(panelParent != null)
								{
									panelParent.HandleInvalidValue(true);
								}
								return;
							}
						}
					}
				}
				// The lower-limit control is checked only when the main control's parameter was
				// not flagged, because that case has already returned.
				index = udGroupBox0_wca_CA_CorrectionFactor_from.getIndex();

				if (index >=0 && index < vFieldProp.Count)
				{
					field1 = (McFieldProp)vFieldProp[index];
				}

				if(field1 != null)
				{
					com.obdavio.dtmgen.DTMOm.BaseConfigParam udGroupBox0_wca_CA_CorrectionFactor_from_Param = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(field1.sAppClassName,field1.sAppClassFieldName);		
					if(udGroupBox0_wca_CA_CorrectionFactor_from_Param != null)
					{
						if(udGroupBox0_wca_CA_CorrectionFactor_from_Param.GetParamType() == com.obdavio.dtmgen.DTMOm.BaseVar.ParamType.RangeConfigParam)
						{
							//Set The Warning icon 
							if((((com.obdavio.dtmgen.DTMOm.RangeConfigParam)udGroupBox0_wca_CA_CorrectionFactor_from_Param).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.Invalid || ((com.obdavio.dtmgen.DTMOm.RangeConfigParam)udGroupBox0_wca_CA_CorrectionFactor_from_Param).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.OutOfRange))
							{
								if(panelParent != null)
								{
									panelParent.HandleInvalidValue(true);
								}
								return;
							}
						} 
						else if(udGroupBox0_wca_CA_CorrectionFactor_from_Param.GetParamType() == com.obdavio.dtmgen.DTMOm.BaseVar.ParamType.ListConfigParam)
						{
							//Set The Warning icon 
							if(((com.obdavio.dtmgen.DTMOm.ListConfigParam)udGroupBox0_wca_CA_CorrectionFactor_from_Param).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.Invalid || ((com.obdavio.dtmgen.DTMOm.ListConfigParam)udGroupBox0_wca_CA_CorrectionFactor_from_Param).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.OutOfRange)
							{
								if(panelParent != null)
								{
									panelParent.HandleInvalidValue(true);
								}
								return;
							}
						}
					}
				}
				// The upper-limit control is reached only when neither earlier parameter was
				// flagged.
				index = udGroupBox0_wca_CA_CorrectionFactor_to.getIndex();

				if (index >=0 && index < vFieldProp.Count)
				{
					field1 = (McFieldProp)vFieldProp[index];
				}

				if(field1 != null)
				{
					com.obdavio.dtmgen.DTMOm.BaseConfigParam udGroupBox0_wca_CA_CorrectionFactor_to_Param = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(field1.sAppClassName,field1.sAppClassFieldName);		
					if(udGroupBox0_wca_CA_CorrectionFactor_to_Param != null)
					{
						if(udGroupBox0_wca_CA_CorrectionFactor_to_Param.GetParamType() == com.obdavio.dtmgen.DTMOm.BaseVar.ParamType.RangeConfigParam)
						{
							//Set The Warning icon 
							if((((com.obdavio.dtmgen.DTMOm.RangeConfigParam)udGroupBox0_wca_CA_CorrectionFactor_to_Param).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.Invalid || ((com.obdavio.dtmgen.DTMOm.RangeConfigParam)udGroupBox0_wca_CA_CorrectionFactor_to_Param).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.OutOfRange))
							{
								if(panelParent != null)
								{
									panelParent.HandleInvalidValue(true);
								}
								return;
							}
						} 
						else if(udGroupBox0_wca_CA_CorrectionFactor_to_Param.GetParamType() == com.obdavio.dtmgen.DTMOm.BaseVar.ParamType.ListConfigParam)
						{
							//Set The Warning icon 
							if(((com.obdavio.dtmgen.DTMOm.ListConfigParam)udGroupBox0_wca_CA_CorrectionFactor_to_Param).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.Invalid || ((com.obdavio.dtmgen.DTMOm.ListConfigParam)udGroupBox0_wca_CA_CorrectionFactor_to_Param).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.OutOfRange)
							{
								if(panelParent != null)
								{
									panelParent.HandleInvalidValue(true);
								}
								return;
							}
						}
					}
				}
				// Reached only when no examined parameter was Invalid or OutOfRange. Without
				// panelParent the checks still run, but nothing is reported.
				if(panelParent != null)
					panelParent.HandleInvalidValue(false);
			}}
		#endregion
		//Method does the setting the Visual Properties
		public override void setVisualProp()
		{



			// modes follows attr_type in setComponentProp. Entry 0 is the main value, and entries
			// 1 and 2 are the Min and Max limit controls. For those two rows, each label moves to
			// x 38 and narrows to 100. That leaves room for the 15-pixel icons that
			// setComponentProp places at x 19, which end at 34. The main row's label keeps its
			// position.
			string[] modes={"","Min","Max"};
			int cnt = 0;

			// The window parent decides visibility from the value control and its label together.
			// cnt advances through modes in the same order as these calls.
			getWindowParent().setVisibility(this,udGroupBox0_wca_CA_CorrectionFactor,udGroupBox0_st_wca_CA_CorrectionFactor);
			if(modes[cnt] == "Min" || modes[cnt] == "Max")
			{
				udGroupBox0_st_wca_CA_CorrectionFactor.Left=38;
				udGroupBox0_st_wca_CA_CorrectionFactor.Width=100;
			}
			cnt++;
			getWindowParent().setVisibility(this,udGroupBox0_wca_CA_CorrectionFactor_from,udGroupBox0_st_wca_CA_CorrectionFactor_from);
			if(modes[cnt] == "Min" || modes[cnt] == "Max")
			{
				udGroupBox0_st_wca_CA_CorrectionFactor_from.Left=38;
				udGroupBox0_st_wca_CA_CorrectionFactor_from.Width=100;
			}
			cnt++;
			getWindowParent().setVisibility(this,udGroupBox0_wca_CA_CorrectionFactor_to,udGroupBox0_st_wca_CA_CorrectionFactor_to);
			if(modes[cnt] == "Min" || modes[cnt] == "Max")
			{
				udGroupBox0_st_wca_CA_CorrectionFactor_to.Left=38;
				udGroupBox0_st_wca_CA_CorrectionFactor_to.Width=100;
			}
			cnt++;
		}

		//Method does the setting the Component Properties as label,value,image to all components
		public void setComponentProp()
		{
			// Binds the three value controls in a fixed order. cnt selects the row in each
			// parallel array: screen_attrs gives the parameter name, attr_type the row's role, and
			// bMand, showCtrl, showPb, bReadOnly and defAccLevel the flags passed to setApp. The
			// four bitmaps are loaded first from path, so Init must set path beforehand. A missing
			// file makes the Bitmap constructor throw before any control is bound.
			Bitmap bmp = new Bitmap(path+"default_value.bmp");
			Bitmap bmp1 = new Bitmap(path+"range.bmp");
			Bitmap bmp2 = new Bitmap(path+"from_13px.bmp");
			Bitmap bmp3 = new Bitmap(path+"to_13px.bmp");

			int cnt=0;
			// Only the first screen attribute names a parameter. The Min and Max rows take their
			// own branches, which reuse the resolved names left by the first row, so their "::"
			// entries are not read.
			string[] screen_attrs={"ConfigData::CA_CorrectionFactor","::","::"};
			string[] attr_type={"","Min","Max"};
			bool[] bMand = {false,false,false};
			bool[] showCtrl={true,true,true};
			bool[] showPb = { true, true, true };
			// Every bReadOnly entry is true, and each control receives the negation, so all three
			// get SetReadOnly(false) here. UpdateForUserLevel decides the final read-only state
			// afterwards.
			bool[] bReadOnly = { true, true, true };
			
			string[] defAccLevel = { "MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;", 
									 "MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;", 
									 "MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;" }; 
			
			cnt=0;
			// resolved stays null until a row resolves its screen attribute, and the value carries
			// over to later rows. This carry-over is how the limit rows find the main control's
			// class and field.
			string[] resolved = null;

			// Each row follows the same sequence: move the control to x 185, give it the window
			// parent and this screen as panel parent, and fetch its label text from
			// GlobalHashTable. Binding then depends on the row's role. For the main control, 185
			// replaces the 188 set in gmodInit.
			udGroupBox0_wca_CA_CorrectionFactor.Left=185;
			udGroupBox0_wca_CA_CorrectionFactor.setWindowParent(getWindowParent());
			udGroupBox0_wca_CA_CorrectionFactor.setPanelParent(this);
			udGroupBox0_st_wca_CA_CorrectionFactor.Text=GlobalHashTable.GetString(udGroupBox0_st_wca_CA_CorrectionFactor.StringId);
			com.obdavio.dtmgen.DTMOm.BaseConfigParam PARAM = null;
			// The role decides the icon and its x position: 4 for default and range, 19 for Min
			// and Max. It also decides the callback list and the label font. attr_type[0] is
			// empty, so this first row takes the final else branch.
			if(attr_type[cnt] == "DefaultValue")
			{
				PictureBox pb = new System.Windows.Forms.PictureBox();
				pb.SetBounds(4,udGroupBox0_wca_CA_CorrectionFactor.Top,15,15);
				udGroupBox0.Controls.Add(pb);
				pb.Image = bmp;
				if(resolved != null)
				{
					if(_IsWizardChild)
					{
						// Wizard children bind to the class named with "_Setup" appended. Other
						// screens use the resolved class name directly.
						string classname = resolved[0]+"_Setup";
						PARAM = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(classname,resolved[1]);
						if(PARAM != null)
						{
							// The value setApp returns is kept by the control through setIndex.
							// Every later lookup from this screen reads that stored index back
							// into vFieldProp.
							udGroupBox0_wca_CA_CorrectionFactor.setIndex(setApp(classname,resolved[1],bMand[cnt],showCtrl[cnt],showPb[cnt],bReadOnly[cnt],defAccLevel[cnt],getWindowParent().nCurrMode,PARAM));
							PARAM.RegisterCallBacksForDefault(udGroupBox0_wca_CA_CorrectionFactor);
						}
					}
					else
					{
						PARAM = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(resolved[0],resolved[1]);
						if(PARAM != null)
						{
							udGroupBox0_wca_CA_CorrectionFactor.setIndex(setApp(resolved[0],resolved[1],bMand[cnt],showCtrl[cnt],showPb[cnt],bReadOnly[cnt],defAccLevel[cnt],getWindowParent().nCurrMode,PARAM));
							PARAM.RegisterCallBacksForDefault(udGroupBox0_wca_CA_CorrectionFactor);
						}
					}
				}
				udGroupBox0_st_wca_CA_CorrectionFactor.Font = new Font("Arial",10,FontStyle.Regular);
			}
			else if(attr_type[cnt] == "Range")
			{
				PictureBox pb = new System.Windows.Forms.PictureBox();
				pb.SetBounds(4,udGroupBox0_wca_CA_CorrectionFactor.Top,15,15);
				udGroupBox0.Controls.Add(pb);
				pb.Image = bmp1;
				if(resolved != null)
				{
					if(_IsWizardChild)
					{
						string classname = resolved[0]+"_Setup";
						PARAM = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(classname,resolved[1]);
						if(PARAM != null)
						{
							udGroupBox0_wca_CA_CorrectionFactor.setIndex(setApp(classname,resolved[1],bMand[cnt],showCtrl[cnt],showPb[cnt],bReadOnly[cnt],defAccLevel[cnt],getWindowParent().nCurrMode,PARAM));
							PARAM.RegisterCallBacksForRange(udGroupBox0_wca_CA_CorrectionFactor);
						}
					}
					else
					{
						PARAM = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(resolved[0],resolved[1]);
						if(PARAM != null)
						{
							udGroupBox0_wca_CA_CorrectionFactor.setIndex(setApp(resolved[0],resolved[1],bMand[cnt],showCtrl[cnt],showPb[cnt],bReadOnly[cnt],defAccLevel[cnt],getWindowParent().nCurrMode,PARAM));
							PARAM.RegisterCallBacksForRange(udGroupBox0_wca_CA_CorrectionFactor);
						}
					}
				}
				udGroupBox0_st_wca_CA_CorrectionFactor.Font = new Font("Arial",10,FontStyle.Regular);
			}
			else if(attr_type[cnt] == "Min")
			{
				PictureBox pb = new System.Windows.Forms.PictureBox();
				pb.SetBounds(19,udGroupBox0_wca_CA_CorrectionFactor.Top,15,15);
				udGroupBox0.Controls.Add(pb);
				pb.Image = bmp2;
				if(resolved != null)
				{
					if(_IsWizardChild)
					{
						string classname = resolved[0]+"_Setup";
						PARAM = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(classname,resolved[1]);
						if(PARAM != null)
						{
							udGroupBox0_wca_CA_CorrectionFactor.setIndex(setApp(classname,resolved[1],bMand[cnt],showCtrl[cnt],showPb[cnt],bReadOnly[cnt],defAccLevel[cnt],getWindowParent().nCurrMode,PARAM));
							PARAM.RegisterCallBacksForMin(udGroupBox0_wca_CA_CorrectionFactor);
						}
					}
					else
					{
						PARAM = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(resolved[0],resolved[1]);
						if(PARAM != null)
						{
							udGroupBox0_wca_CA_CorrectionFactor.setIndex(setApp(resolved[0],resolved[1],bMand[cnt],showCtrl[cnt],showPb[cnt],bReadOnly[cnt],defAccLevel[cnt],getWindowParent().nCurrMode,PARAM));
							PARAM.RegisterCallBacksForMin(udGroupBox0_wca_CA_CorrectionFactor);
						}
					}
				}
				udGroupBox0_st_wca_CA_CorrectionFactor.Font = new Font("Arial",10,FontStyle.Regular);
			}
			else if(attr_type[cnt] == "Max")
			{
				PictureBox pb = new System.Windows.Forms.PictureBox();
				pb.SetBounds(19,udGroupBox0_wca_CA_CorrectionFactor.Top,15,15);
				udGroupBox0.Controls.Add(pb);
				pb.Image = bmp3;
				if(resolved != null)
				{
					if(_IsWizardChild)
					{
						string classname = resolved[0]+"_Setup";
						PARAM = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(classname,resolved[1]);
						if(PARAM != null)
						{
							udGroupBox0_wca_CA_CorrectionFactor.setIndex(setApp(classname,resolved[1],bMand[cnt],showCtrl[cnt],showPb[cnt],bReadOnly[cnt],defAccLevel[cnt],getWindowParent().nCurrMode,PARAM));
							PARAM.RegisterCallBacksForMax(udGroupBox0_wca_CA_CorrectionFactor);
						}
					}
					else
					{
						PARAM = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(resolved[0],resolved[1]);
						if(PARAM != null)
						{
							udGroupBox0_wca_CA_CorrectionFactor.setIndex(setApp(resolved[0],resolved[1],bMand[cnt],showCtrl[cnt],showPb[cnt],bReadOnly[cnt],defAccLevel[cnt],getWindowParent().nCurrMode,PARAM));
							PARAM.RegisterCallBacksForMax(udGroupBox0_wca_CA_CorrectionFactor);
						}
					}
				}
				udGroupBox0_st_wca_CA_CorrectionFactor.Font = new Font("Arial",10,FontStyle.Regular);
			}
			else
			{
				// The help keyword is set from the screen title only for the listed control kinds.
				// thisType is compared as a string, so a kind missing from the list gets no
				// keyword.
				if(udGroupBox0_wca_CA_CorrectionFactor.thisType=="DTMTallSle"||udGroupBox0_wca_CA_CorrectionFactor.thisType=="DTMSle_LongUnit" || udGroupBox0_wca_CA_CorrectionFactor.thisType=="DTMCombo"  || udGroupBox0_wca_CA_CorrectionFactor.thisType=="DTMComboLong"  || udGroupBox0_wca_CA_CorrectionFactor.thisType=="DTMSle" || udGroupBox0_wca_CA_CorrectionFactor.thisType=="DTMComboWithUnit" || udGroupBox0_wca_CA_CorrectionFactor.thisType=="DTMSle_Density" || udGroupBox0_wca_CA_CorrectionFactor.thisType=="DTMSle_LongUnit" || udGroupBox0_wca_CA_CorrectionFactor.thisType=="DTMSleApplicationMode" || udGroupBox0_wca_CA_CorrectionFactor.thisType=="DTMTallCombo" || udGroupBox0_wca_CA_CorrectionFactor.thisType=="DTMTallSle_LongUnit")
					getWindowParent().SetHelpKeyword(this,GlobalHashTable.GetString(_ScreenTitle));

				// Constants.resolve turns the attribute into an array whose first two entries are
				// used as the class name and field name.
				resolved = com.obdavio.dtmgen.csguilib.Constants.resolve(screen_attrs[cnt]);
				
				// Both names must be non-empty to bind. Otherwise a non-empty role is written to
				// the control through SetControlValue. This row's role is empty, so in that case
				// nothing is bound or written.
				if(resolved[0] != "" && resolved[0] != null && resolved[0] != string.Empty && resolved[1] !="" && resolved[1] != null && resolved[1] != string.Empty)
				{
					if(_IsWizardChild)
					{
						string classname = resolved[0]+"_Setup";
						PARAM = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(classname,resolved[1]);
						// AppClassName and AppFieldName are set even when the lookup returns null.
						// The control then keeps the names but has no index and no callbacks.
						udGroupBox0_wca_CA_CorrectionFactor.AppClassName = classname;
						udGroupBox0_wca_CA_CorrectionFactor.AppFieldName = resolved[1];
						if(PARAM != null)
						{
							udGroupBox0_wca_CA_CorrectionFactor.setIndex(setApp(classname,resolved[1],bMand[cnt],showCtrl[cnt],showPb[cnt],bReadOnly[cnt],defAccLevel[cnt],getWindowParent().nCurrMode,PARAM));
							PARAM.RegisterCallBacks(udGroupBox0_wca_CA_CorrectionFactor);
						}
					}
					else
					{
						PARAM = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(resolved[0],resolved[1]);
						udGroupBox0_wca_CA_CorrectionFactor.AppClassName = resolved[0];
						udGroupBox0_wca_CA_CorrectionFactor.AppFieldName = resolved[1];
						if(PARAM != null)
						{
							udGroupBox0_wca_CA_CorrectionFactor.setIndex(setApp(resolved[0],resolved[1],bMand[cnt],showCtrl[cnt],showPb[cnt],bReadOnly[cnt],defAccLevel[cnt],getWindowParent().nCurrMode,PARAM));
							PARAM.RegisterCallBacks(udGroupBox0_wca_CA_CorrectionFactor);
						}
					}
					// A bound main row gets a bold 13-point label, matched to the control's height
					// and 164 wide. The Min and Max rows keep the 10-point regular font set in
					// their own branches.
					udGroupBox0_st_wca_CA_CorrectionFactor.Font = new Font("Arial",13,FontStyle.Bold);
					udGroupBox0_st_wca_CA_CorrectionFactor.Height=udGroupBox0_wca_CA_CorrectionFactor.Height;
					udGroupBox0_st_wca_CA_CorrectionFactor.Width=164;
					// The bounds check keeps attr_type[cnt+1] from reading past the last row. When
					// the next row is a Min row, this control is resized to 39 pixels for the two
					// tall single-line kinds and 22 for all others. With roles "", "Min" and
					// "Max", only the main control is resized.
					if((cnt<attr_type.Length-1))
					{
						if(attr_type[cnt+1]=="Min")
						{
							if(udGroupBox0_wca_CA_CorrectionFactor.thisType=="DTMTallSle"||udGroupBox0_wca_CA_CorrectionFactor.thisType=="DTMSle_LongUnit")
							{
								udGroupBox0_wca_CA_CorrectionFactor.Height=39;
							}
							else
							{
								udGroupBox0_wca_CA_CorrectionFactor.Height=22;
							}
						}
					}
				}
				else if(attr_type[cnt] != "" && attr_type[cnt] != string.Empty && attr_type[cnt] != null)
				{
					// Reached only for a non-empty role whose screen attribute did not resolve to
					// two names. The Min and Max rows never get here because their own branches
					// are tested first.
					udGroupBox0_wca_CA_CorrectionFactor.SetControlValue(null,attr_type[cnt]);
				}
			}


			// With every bMand entry false, no asterisk is appended to any label.
			if(bMand[cnt])
			{
				string str = udGroupBox0_st_wca_CA_CorrectionFactor.Text;
				string str2 = str+"*";
				udGroupBox0_st_wca_CA_CorrectionFactor.Text = str2;
			}
			// Tooltips come from the parameter this row bound. A row whose lookup failed leaves
			// its control's tips as they were.
			if(PARAM != null)
			{
				udGroupBox0_wca_CA_CorrectionFactor.SetLongToolTipText(PARAM.LongTip);
				udGroupBox0_wca_CA_CorrectionFactor.SetShortTipText(PARAM.ShortTip);
			}
			udGroupBox0_wca_CA_CorrectionFactor.setWindowParent(getWindowParent());
			udGroupBox0_wca_CA_CorrectionFactor.SetReadOnly(!bReadOnly[cnt]);
			// cnt moves to row 1, and the same sequence repeats for the lower-limit control.
			cnt++;

			// The lower-limit control moves from the x 168 set in gmodInit to 185, lining up with
			// the main control.
			udGroupBox0_wca_CA_CorrectionFactor_from.Left=185;
			udGroupBox0_wca_CA_CorrectionFactor_from.setWindowParent(getWindowParent());
			udGroupBox0_wca_CA_CorrectionFactor_from.setPanelParent(this);
			udGroupBox0_st_wca_CA_CorrectionFactor_from.Text=GlobalHashTable.GetString(udGroupBox0_st_wca_CA_CorrectionFactor_from.StringId);
			com.obdavio.dtmgen.DTMOm.BaseConfigParam PARAM1 = null;
			// attr_type[1] is "Min", so this row takes the Min branch. It gets a from_13px icon at
			// x 19. Using the resolved names left by row 0, it looks up the same class and field
			// as the main control and registers for Min callbacks.
			if(attr_type[cnt] == "DefaultValue")
			{
				PictureBox pb = new System.Windows.Forms.PictureBox();
				pb.SetBounds(4,udGroupBox0_wca_CA_CorrectionFactor_from.Top,15,15);
				udGroupBox0.Controls.Add(pb);
				pb.Image = bmp;
				if(resolved != null)
				{
					if(_IsWizardChild)
					{
						string classname = resolved[0]+"_Setup";
						PARAM1 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(classname,resolved[1]);
						if(PARAM1 != null)
						{
							udGroupBox0_wca_CA_CorrectionFactor_from.setIndex(setApp(classname,resolved[1],bMand[cnt],showCtrl[cnt],showPb[cnt],bReadOnly[cnt],defAccLevel[cnt],getWindowParent().nCurrMode,PARAM1));
							PARAM1.RegisterCallBacksForDefault(udGroupBox0_wca_CA_CorrectionFactor_from);
						}
					}
					else
					{
						PARAM1 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(resolved[0],resolved[1]);
						if(PARAM1 != null)
						{
							udGroupBox0_wca_CA_CorrectionFactor_from.setIndex(setApp(resolved[0],resolved[1],bMand[cnt],showCtrl[cnt],showPb[cnt],bReadOnly[cnt],defAccLevel[cnt],getWindowParent().nCurrMode,PARAM1));
							PARAM1.RegisterCallBacksForDefault(udGroupBox0_wca_CA_CorrectionFactor_from);
						}
					}
				}
				udGroupBox0_st_wca_CA_CorrectionFactor_from.Font = new Font("Arial",10,FontStyle.Regular);
			}
			else if(attr_type[cnt] == "Range")
			{
				PictureBox pb = new System.Windows.Forms.PictureBox();
				pb.SetBounds(4,udGroupBox0_wca_CA_CorrectionFactor_from.Top,15,15);
				udGroupBox0.Controls.Add(pb);
				pb.Image = bmp1;
				if(resolved != null)
				{
					if(_IsWizardChild)
					{
						string classname = resolved[0]+"_Setup";
						PARAM1 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(classname,resolved[1]);
						if(PARAM1 != null)
						{
							udGroupBox0_wca_CA_CorrectionFactor_from.setIndex(setApp(classname,resolved[1],bMand[cnt],showCtrl[cnt],showPb[cnt],bReadOnly[cnt],defAccLevel[cnt],getWindowParent().nCurrMode,PARAM1));
							PARAM1.RegisterCallBacksForRange(udGroupBox0_wca_CA_CorrectionFactor_from);
						}
					}
					else
					{
						PARAM1 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(resolved[0],resolved[1]);
						if(PARAM1 != null)
						{
							udGroupBox0_wca_CA_CorrectionFactor_from.setIndex(setApp(resolved[0],resolved[1],bMand[cnt],showCtrl[cnt],showPb[cnt],bReadOnly[cnt],defAccLevel[cnt],getWindowParent().nCurrMode,PARAM1));
							PARAM1.RegisterCallBacksForRange(udGroupBox0_wca_CA_CorrectionFactor_from);
						}
					}
				}
				udGroupBox0_st_wca_CA_CorrectionFactor_from.Font = new Font("Arial",10,FontStyle.Regular);
			}
			else if(attr_type[cnt] == "Min")
			{
				// The icon is aligned with the control's top, which is 76 after gmodInit or 56
				// after defaultSettings.
				PictureBox pb = new System.Windows.Forms.PictureBox();
				pb.SetBounds(19,udGroupBox0_wca_CA_CorrectionFactor_from.Top,15,15);
				udGroupBox0.Controls.Add(pb);
				pb.Image = bmp2;
				if(resolved != null)
				{
					if(_IsWizardChild)
					{
						string classname = resolved[0]+"_Setup";
						PARAM1 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(classname,resolved[1]);
						if(PARAM1 != null)
						{
							// Row 1 passes its own flags to setApp and stores whatever slot comes
							// back. This holds even though the field is the one row 0 bound.
							udGroupBox0_wca_CA_CorrectionFactor_from.setIndex(setApp(classname,resolved[1],bMand[cnt],showCtrl[cnt],showPb[cnt],bReadOnly[cnt],defAccLevel[cnt],getWindowParent().nCurrMode,PARAM1));
							PARAM1.RegisterCallBacksForMin(udGroupBox0_wca_CA_CorrectionFactor_from);
						}
					}
					else
					{
						PARAM1 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(resolved[0],resolved[1]);
						if(PARAM1 != null)
						{
							// Non-wizard screens bind to resolved[0] itself, the same class the
							// main control used.
							udGroupBox0_wca_CA_CorrectionFactor_from.setIndex(setApp(resolved[0],resolved[1],bMand[cnt],showCtrl[cnt],showPb[cnt],bReadOnly[cnt],defAccLevel[cnt],getWindowParent().nCurrMode,PARAM1));
							PARAM1.RegisterCallBacksForMin(udGroupBox0_wca_CA_CorrectionFactor_from);
						}
					}
				}
				udGroupBox0_st_wca_CA_CorrectionFactor_from.Font = new Font("Arial",10,FontStyle.Regular);
			}
			else if(attr_type[cnt] == "Max")
			{
				PictureBox pb = new System.Windows.Forms.PictureBox();
				pb.SetBounds(19,udGroupBox0_wca_CA_CorrectionFactor_from.Top,15,15);
				udGroupBox0.Controls.Add(pb);
				pb.Image = bmp3;
				if(resolved != null)
				{
					if(_IsWizardChild)
					{
						string classname = resolved[0]+"_Setup";
						PARAM1 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(classname,resolved[1]);
						if(PARAM1 != null)
						{
							udGroupBox0_wca_CA_CorrectionFactor_from.setIndex(setApp(classname,resolved[1],bMand[cnt],showCtrl[cnt],showPb[cnt],bReadOnly[cnt],defAccLevel[cnt],getWindowParent().nCurrMode,PARAM1));
							PARAM1.RegisterCallBacksForMax(udGroupBox0_wca_CA_CorrectionFactor_from);
						}
					}
					else
					{
						PARAM1 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(resolved[0],resolved[1]);
						if(PARAM1 != null)
						{
							udGroupBox0_wca_CA_CorrectionFactor_from.setIndex(setApp(resolved[0],resolved[1],bMand[cnt],showCtrl[cnt],showPb[cnt],bReadOnly[cnt],defAccLevel[cnt],getWindowParent().nCurrMode,PARAM1));
							PARAM1.RegisterCallBacksForMax(udGroupBox0_wca_CA_CorrectionFactor_from);
						}
					}
				}
				udGroupBox0_st_wca_CA_CorrectionFactor_from.Font = new Font("Arial",10,FontStyle.Regular);
			}
			else
			{
				if(udGroupBox0_wca_CA_CorrectionFactor_from.thisType=="DTMTallSle"||udGroupBox0_wca_CA_CorrectionFactor_from.thisType=="DTMSle_LongUnit" || udGroupBox0_wca_CA_CorrectionFactor_from.thisType=="DTMCombo"  || udGroupBox0_wca_CA_CorrectionFactor_from.thisType=="DTMComboLong"  || udGroupBox0_wca_CA_CorrectionFactor_from.thisType=="DTMSle" || udGroupBox0_wca_CA_CorrectionFactor_from.thisType=="DTMComboWithUnit" || udGroupBox0_wca_CA_CorrectionFactor_from.thisType=="DTMSle_Density" || udGroupBox0_wca_CA_CorrectionFactor_from.thisType=="DTMSle_LongUnit" || udGroupBox0_wca_CA_CorrectionFactor_from.thisType=="DTMSleApplicationMode" || udGroupBox0_wca_CA_CorrectionFactor_from.thisType=="DTMTallCombo" || udGroupBox0_wca_CA_CorrectionFactor_from.thisType=="DTMTallSle_LongUnit")
					getWindowParent().SetHelpKeyword(this,GlobalHashTable.GetString(_ScreenTitle));

				resolved = com.obdavio.dtmgen.csguilib.Constants.resolve(screen_attrs[cnt]);
				
				if(resolved[0] != "" && resolved[0] != null && resolved[0] != string.Empty && resolved[1] !="" && resolved[1] != null && resolved[1] != string.Empty)
				{
					if(_IsWizardChild)
					{
						string classname = resolved[0]+"_Setup";
						PARAM1 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(classname,resolved[1]);
						udGroupBox0_wca_CA_CorrectionFactor_from.AppClassName = classname;
						udGroupBox0_wca_CA_CorrectionFactor_from.AppFieldName = resolved[1];
						if(PARAM1 != null)
						{
							udGroupBox0_wca_CA_CorrectionFactor_from.setIndex(setApp(classname,resolved[1],bMand[cnt],showCtrl[cnt],showPb[cnt],bReadOnly[cnt],defAccLevel[cnt],getWindowParent().nCurrMode,PARAM1));
							PARAM1.RegisterCallBacks(udGroupBox0_wca_CA_CorrectionFactor_from);
						}
					}
					else
					{
						PARAM1 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(resolved[0],resolved[1]);
						udGroupBox0_wca_CA_CorrectionFactor_from.AppClassName = resolved[0];
						udGroupBox0_wca_CA_CorrectionFactor_from.AppFieldName = resolved[1];
						if(PARAM1 != null)
						{
							udGroupBox0_wca_CA_CorrectionFactor_from.setIndex(setApp(resolved[0],resolved[1],bMand[cnt],showCtrl[cnt],showPb[cnt],bReadOnly[cnt],defAccLevel[cnt],getWindowParent().nCurrMode,PARAM1));
							PARAM1.RegisterCallBacks(udGroupBox0_wca_CA_CorrectionFactor_from);
						}
					}
					udGroupBox0_st_wca_CA_CorrectionFactor_from.Font = new Font("Arial",13,FontStyle.Bold);
					udGroupBox0_st_wca_CA_CorrectionFactor_from.Height=udGroupBox0_wca_CA_CorrectionFactor_from.Height;
					udGroupBox0_st_wca_CA_CorrectionFactor_from.Width=164;
					if((cnt<attr_type.Length-1))
					{
						if(attr_type[cnt+1]=="Min")
						{
							if(udGroupBox0_wca_CA_CorrectionFactor_from.thisType=="DTMTallSle"||udGroupBox0_wca_CA_CorrectionFactor_from.thisType=="DTMSle_LongUnit")
							{
								udGroupBox0_wca_CA_CorrectionFactor_from.Height=39;
							}
							else
							{
								udGroupBox0_wca_CA_CorrectionFactor_from.Height=22;
							}
						}
					}
				}
				else if(attr_type[cnt] != "" && attr_type[cnt] != string.Empty && attr_type[cnt] != null)
				{
					udGroupBox0_wca_CA_CorrectionFactor_from.SetControlValue(null,attr_type[cnt]);
				}
			}


			if(bMand[cnt])
			{
				string str = udGroupBox0_st_wca_CA_CorrectionFactor_from.Text;
				string str2 = str+"*";
				udGroupBox0_st_wca_CA_CorrectionFactor_from.Text = str2;
			}
			if(PARAM1 != null)
			{
				udGroupBox0_wca_CA_CorrectionFactor_from.SetLongToolTipText(PARAM1.LongTip);
				udGroupBox0_wca_CA_CorrectionFactor_from.SetShortTipText(PARAM1.ShortTip);
			}
			udGroupBox0_wca_CA_CorrectionFactor_from.setWindowParent(getWindowParent());
			udGroupBox0_wca_CA_CorrectionFactor_from.SetReadOnly(!bReadOnly[cnt]);
			// cnt moves to row 2, the upper-limit control.
			cnt++;

			udGroupBox0_wca_CA_CorrectionFactor_to.Left=185;
			udGroupBox0_wca_CA_CorrectionFactor_to.setWindowParent(getWindowParent());
			udGroupBox0_wca_CA_CorrectionFactor_to.setPanelParent(this);
			udGroupBox0_st_wca_CA_CorrectionFactor_to.Text=GlobalHashTable.GetString(udGroupBox0_st_wca_CA_CorrectionFactor_to.StringId);
			com.obdavio.dtmgen.DTMOm.BaseConfigParam PARAM2=null;
			// attr_type[2] is "Max", so this row gets the to_13px icon at x 19. Through row 0's
			// resolved names, it registers for Max callbacks on the same parameter.
			if(attr_type[cnt] == "DefaultValue")
			{
				PictureBox pb = new System.Windows.Forms.PictureBox();
				pb.SetBounds(4,udGroupBox0_wca_CA_CorrectionFactor_to.Top,15,15);
				udGroupBox0.Controls.Add(pb);
				pb.Image = bmp;
				if(resolved != null)
				{
					if(_IsWizardChild)
					{
						string classname = resolved[0]+"_Setup";
						PARAM2 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(classname,resolved[1]);
						if(PARAM2 != null)
						{
							udGroupBox0_wca_CA_CorrectionFactor_to.setIndex(setApp(classname,resolved[1],bMand[cnt],showCtrl[cnt],showPb[cnt],bReadOnly[cnt],defAccLevel[cnt],getWindowParent().nCurrMode,PARAM2));
							PARAM2.RegisterCallBacksForDefault(udGroupBox0_wca_CA_CorrectionFactor_to);
						}
					}
					else
					{
						PARAM2 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(resolved[0],resolved[1]);
						if(PARAM2 != null)
						{
							udGroupBox0_wca_CA_CorrectionFactor_to.setIndex(setApp(resolved[0],resolved[1],bMand[cnt],showCtrl[cnt],showPb[cnt],bReadOnly[cnt],defAccLevel[cnt],getWindowParent().nCurrMode,PARAM2));
							PARAM2.RegisterCallBacksForDefault(udGroupBox0_wca_CA_CorrectionFactor_to);
						}
					}
				}
				udGroupBox0_st_wca_CA_CorrectionFactor_to.Font = new Font("Arial",10,FontStyle.Regular);
			}
			else if(attr_type[cnt] == "Range")
			{
				PictureBox pb = new System.Windows.Forms.PictureBox();
				pb.SetBounds(4,udGroupBox0_wca_CA_CorrectionFactor_to.Top,15,15);
				udGroupBox0.Controls.Add(pb);
				pb.Image = bmp1;
				if(resolved != null)
				{
					if(_IsWizardChild)
					{
						string classname = resolved[0]+"_Setup";
						PARAM2 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(classname,resolved[1]);
						if(PARAM2 != null)
						{
							udGroupBox0_wca_CA_CorrectionFactor_to.setIndex(setApp(classname,resolved[1],bMand[cnt],showCtrl[cnt],showPb[cnt],bReadOnly[cnt],defAccLevel[cnt],getWindowParent().nCurrMode,PARAM2));
							PARAM2.RegisterCallBacksForRange(udGroupBox0_wca_CA_CorrectionFactor_to);
						}
					}
					else
					{
						PARAM2 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(resolved[0],resolved[1]);
						if(PARAM2 != null)
						{
							udGroupBox0_wca_CA_CorrectionFactor_to.setIndex(setApp(resolved[0],resolved[1],bMand[cnt],showCtrl[cnt],showPb[cnt],bReadOnly[cnt],defAccLevel[cnt],getWindowParent().nCurrMode,PARAM2));
							PARAM2.RegisterCallBacksForRange(udGroupBox0_wca_CA_CorrectionFactor_to);
						}
					}
				}
				udGroupBox0_st_wca_CA_CorrectionFactor_to.Font = new Font("Arial",10,FontStyle.Regular);
			}
			else if(attr_type[cnt] == "Min")
			{
				PictureBox pb = new System.Windows.Forms.PictureBox();
				pb.SetBounds(19,udGroupBox0_wca_CA_CorrectionFactor_to.Top,15,15);
				udGroupBox0.Controls.Add(pb);
				pb.Image = bmp2;
				if(resolved != null)
				{
					if(_IsWizardChild)
					{
						string classname = resolved[0]+"_Setup";
						PARAM2 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(classname,resolved[1]);
						if(PARAM2 != null)
						{
							udGroupBox0_wca_CA_CorrectionFactor_to.setIndex(setApp(classname,resolved[1],bMand[cnt],showCtrl[cnt],showPb[cnt],bReadOnly[cnt],defAccLevel[cnt],getWindowParent().nCurrMode,PARAM2));
							PARAM2.RegisterCallBacksForMin(udGroupBox0_wca_CA_CorrectionFactor_to);
						}
					}
					else
					{
						PARAM2 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(resolved[0],resolved[1]);
						if(PARAM2 != null)
						{
							udGroupBox0_wca_CA_CorrectionFactor_to.setIndex(setApp(resolved[0],resolved[1],bMand[cnt],showCtrl[cnt],showPb[cnt],bReadOnly[cnt],defAccLevel[cnt],getWindowParent().nCurrMode,PARAM2));
							PARAM2.RegisterCallBacksForMin(udGroupBox0_wca_CA_CorrectionFactor_to);
						}
					}
				}
				udGroupBox0_st_wca_CA_CorrectionFactor_to.Font = new Font("Arial",10,FontStyle.Regular);
			}
			else if(attr_type[cnt] == "Max")
			{
				PictureBox pb = new System.Windows.Forms.PictureBox();
				// The icon is aligned with the control's top, which is 102 after gmodInit.
				pb.SetBounds(19,udGroupBox0_wca_CA_CorrectionFactor_to.Top,15,15);
				udGroupBox0.Controls.Add(pb);
				pb.Image = bmp3;
				if(resolved != null)
				{
					if(_IsWizardChild)
					{
						string classname = resolved[0]+"_Setup";
						PARAM2 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(classname,resolved[1]);
						if(PARAM2 != null)
						{
							udGroupBox0_wca_CA_CorrectionFactor_to.setIndex(setApp(classname,resolved[1],bMand[cnt],showCtrl[cnt],showPb[cnt],bReadOnly[cnt],defAccLevel[cnt],getWindowParent().nCurrMode,PARAM2));
							PARAM2.RegisterCallBacksForMax(udGroupBox0_wca_CA_CorrectionFactor_to);
						}
					}
					else
					{
						PARAM2 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(resolved[0],resolved[1]);
						if(PARAM2 != null)
						{
							udGroupBox0_wca_CA_CorrectionFactor_to.setIndex(setApp(resolved[0],resolved[1],bMand[cnt],showCtrl[cnt],showPb[cnt],bReadOnly[cnt],defAccLevel[cnt],getWindowParent().nCurrMode,PARAM2));
							PARAM2.RegisterCallBacksForMax(udGroupBox0_wca_CA_CorrectionFactor_to);
						}
					}
				}
				udGroupBox0_st_wca_CA_CorrectionFactor_to.Font = new Font("Arial",10,FontStyle.Regular);
			}
			else
			{
				if(udGroupBox0_wca_CA_CorrectionFactor_to.thisType=="DTMTallSle"||udGroupBox0_wca_CA_CorrectionFactor_to.thisType=="DTMSle_LongUnit" || udGroupBox0_wca_CA_CorrectionFactor_to.thisType=="DTMCombo"  || udGroupBox0_wca_CA_CorrectionFactor_to.thisType=="DTMComboLong"  || udGroupBox0_wca_CA_CorrectionFactor_to.thisType=="DTMSle" || udGroupBox0_wca_CA_CorrectionFactor_to.thisType=="DTMComboWithUnit" || udGroupBox0_wca_CA_CorrectionFactor_to.thisType=="DTMSle_Density" || udGroupBox0_wca_CA_CorrectionFactor_to.thisType=="DTMSle_LongUnit" || udGroupBox0_wca_CA_CorrectionFactor_to.thisType=="DTMSleApplicationMode" || udGroupBox0_wca_CA_CorrectionFactor_to.thisType=="DTMTallCombo" || udGroupBox0_wca_CA_CorrectionFactor_to.thisType=="DTMTallSle_LongUnit")
					getWindowParent().SetHelpKeyword(this,GlobalHashTable.GetString(_ScreenTitle));

				resolved = com.obdavio.dtmgen.csguilib.Constants.resolve(screen_attrs[cnt]);
				
				if(resolved[0] != "" && resolved[0] != null && resolved[0] != string.Empty && resolved[1] !="" && resolved[1] != null && resolved[1] != string.Empty)
				{
					if(_IsWizardChild)
					{
						string classname = resolved[0]+"_Setup";
						PARAM2 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(classname,resolved[1]);
						udGroupBox0_wca_CA_CorrectionFactor_to.AppClassName = classname;
						udGroupBox0_wca_CA_CorrectionFactor_to.AppFieldName = resolved[1];
						if(PARAM2 != null)
						{
							udGroupBox0_wca_CA_CorrectionFactor_to.setIndex(setApp(classname,resolved[1],bMand[cnt],showCtrl[cnt],showPb[cnt],bReadOnly[cnt],defAccLevel[cnt],getWindowParent().nCurrMode,PARAM2));
							PARAM2.RegisterCallBacks(udGroupBox0_wca_CA_CorrectionFactor_to);
						}
					}
					else
					{
						PARAM2 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(resolved[0],resolved[1]);
						udGroupBox0_wca_CA_CorrectionFactor_to.AppClassName = resolved[0];
						udGroupBox0_wca_CA_CorrectionFactor_to.AppFieldName = resolved[1];
						if(PARAM2 != null)
						{
							udGroupBox0_wca_CA_CorrectionFactor_to.setIndex(setApp(resolved[0],resolved[1],bMand[cnt],showCtrl[cnt],showPb[cnt],bReadOnly[cnt],defAccLevel[cnt],getWindowParent().nCurrMode,PARAM2));
							PARAM2.RegisterCallBacks(udGroupBox0_wca_CA_CorrectionFactor_to);
						}
					}
					udGroupBox0_st_wca_CA_CorrectionFactor_to.Font = new Font("Arial",13,FontStyle.Bold);
					udGroupBox0_st_wca_CA_CorrectionFactor_to.Height=udGroupBox0_wca_CA_CorrectionFactor_to.Height;
					udGroupBox0_st_wca_CA_CorrectionFactor_to.Width=164;
					if((cnt<attr_type.Length-1))
					{
						if(attr_type[cnt+1]=="Min")
						{
							if(udGroupBox0_wca_CA_CorrectionFactor_to.thisType=="DTMTallSle"||udGroupBox0_wca_CA_CorrectionFactor_to.thisType=="DTMSle_LongUnit")
							{
								udGroupBox0_wca_CA_CorrectionFactor_to.Height=39;
							}
							else
							{
								udGroupBox0_wca_CA_CorrectionFactor_to.Height=22;
							}
						}
					}
				}
				else if(attr_type[cnt] != "" && attr_type[cnt] != string.Empty && attr_type[cnt] != null)
				{
					udGroupBox0_wca_CA_CorrectionFactor_to.SetControlValue(null,attr_type[cnt]);
				}
			}


			if(bMand[cnt])
			{
				string str = udGroupBox0_st_wca_CA_CorrectionFactor_to.Text;
				string str2 = str+"*";
				udGroupBox0_st_wca_CA_CorrectionFactor_to.Text = str2;
			}
			if(PARAM2 != null)
			{
				udGroupBox0_wca_CA_CorrectionFactor_to.SetLongToolTipText(PARAM2.LongTip);
				udGroupBox0_wca_CA_CorrectionFactor_to.SetShortTipText(PARAM2.ShortTip);
			}
			udGroupBox0_wca_CA_CorrectionFactor_to.setWindowParent(getWindowParent());
			udGroupBox0_wca_CA_CorrectionFactor_to.SetReadOnly(!bReadOnly[cnt]);
			cnt++;
		}

			//Method does the handlinginvalid value for labels When an contorl
			//Value is changed using ckeckValues Method in guwindow
		public override void HandleInvalidValue(bool IsInvalid)
		{
			// Outside a wizard, or with no panelParent set, invalid-value reports from the child
			// controls go no further than here.
			if(_IsWizardChild && panelParent != null)
			{
				panelParent.HandleInvalidValue(IsInvalid);
			}
		}

		//Method does the Clearing Of controls when the control is removed from view or when the window is closed
		public void Clear()
		{
		}
		#endregion

			//Visual De Specific Code
		public override void paint()
		{
		}
			//Implementation Method to support Focus Event on the controls
		public override void processFocusGained(System.Object sender, System.EventArgs e)
		{
			// Redraws the side image for whichever value control gained focus, looking its
			// parameter up again from the stored field index. That index is used without a range
			// check, so the control must hold the slot setComponentProp gave it.
			if(sender.Equals(udGroupBox0_wca_CA_CorrectionFactor))
			{
				McFieldProp FProp = (McFieldProp)vFieldProp[udGroupBox0_wca_CA_CorrectionFactor.getIndex()];
				if(FProp!=null)
				{
					com.obdavio.dtmgen.DTMOm.BaseConfigParam VarImage = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(FProp.sAppClassName,FProp.sAppClassFieldName);

					if(VarImage != null)
					{
						DrawImageInScreen(VarImage);
					}
				}
			}		
			if(sender.Equals(udGroupBox0_wca_CA_CorrectionFactor_from))
			{
				// After setComponentProp, the lower-limit control's entry names the same field as
				// the main control's, so focusing either one shows the same picture.
				McFieldProp FProp = (McFieldProp)vFieldProp[udGroupBox0_wca_CA_CorrectionFactor_from.getIndex()];
				if(FProp!=null)
				{
					com.obdavio.dtmgen.DTMOm.BaseConfigParam VarImage = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(FProp.sAppClassName,FProp.sAppClassFieldName);

					if(VarImage != null)
					{
						DrawImageInScreen(VarImage);
					}
				}
			}		
			if(sender.Equals(udGroupBox0_wca_CA_CorrectionFactor_to))
			{
				McFieldProp FProp = (McFieldProp)vFieldProp[udGroupBox0_wca_CA_CorrectionFactor_to.getIndex()];
				if(FProp!=null)
				{
					com.obdavio.dtmgen.DTMOm.BaseConfigParam VarImage = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(FProp.sAppClassName,FProp.sAppClassFieldName);

					if(VarImage != null)
					{
						DrawImageInScreen(VarImage);
					}
				}
			}		
		}

			//Implementation Method to support Focus Lost Event on the controls
		public override void processFocusLost(System.Object sender, System.EventArgs e)
		{
			// A null sender returns at once, since the checks below call Equals on it.
			if(sender == null)
			{
				return;
			}
			if(sender.Equals(udGroupBox0_wca_CA_CorrectionFactor))
			{
				// setToAttr is called on the control before its parameter is looked up.
				udGroupBox0_wca_CA_CorrectionFactor.setToAttr();
				McFieldProp FProp = (McFieldProp)vFieldProp[udGroupBox0_wca_CA_CorrectionFactor.getIndex()];
				if(FProp!=null)
				{
					com.obdavio.dtmgen.DTMOm.BaseConfigParam VarImage = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(FProp.sAppClassName,FProp.sAppClassFieldName);

					// On focus loss, the image is redrawn only for list parameters. For other
					// types, the picture drawn on focus gain stays.
					if(VarImage != null && VarImage.GetParamType() == com.obdavio.dtmgen.DTMOm.BaseVar.ParamType.ListConfigParam)
					{
						DrawImageInScreen(VarImage);
					}
				}
			}					
			if(sender.Equals(udGroupBox0_wca_CA_CorrectionFactor_from))
			{
				udGroupBox0_wca_CA_CorrectionFactor_from.setToAttr();
				McFieldProp FProp = (McFieldProp)vFieldProp[udGroupBox0_wca_CA_CorrectionFactor_from.getIndex()];
				if(FProp!=null)
				{
					com.obdavio.dtmgen.DTMOm.BaseConfigParam VarImage = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(FProp.sAppClassName,FProp.sAppClassFieldName);

					if(VarImage != null && VarImage.GetParamType() == com.obdavio.dtmgen.DTMOm.BaseVar.ParamType.ListConfigParam)
					{
						DrawImageInScreen(VarImage);
					}
				}
			}					
			if(sender.Equals(udGroupBox0_wca_CA_CorrectionFactor_to))
			{
				udGroupBox0_wca_CA_CorrectionFactor_to.setToAttr();
				McFieldProp FProp = (McFieldProp)vFieldProp[udGroupBox0_wca_CA_CorrectionFactor_to.getIndex()];
				if(FProp!=null)
				{
					com.obdavio.dtmgen.DTMOm.BaseConfigParam VarImage = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(FProp.sAppClassName,FProp.sAppClassFieldName);

					if(VarImage != null && VarImage.GetParamType() == com.obdavio.dtmgen.DTMOm.BaseVar.ParamType.ListConfigParam)
					{
						DrawImageInScreen(VarImage);
					}
				}
			}					
		}

		//Methods sets the Item Check Status allowing the program to pass the control to next level in flow of execution
		public override void setItemCheckStatus(bool b)
		{
			// Item-check status lives in the window parent. This screen only forwards reads and
			// writes to it.
			getWindowParent().setItemCheckStatus(b);
		}
		//Method gets the Item Check Status for that Component allowing the program to pass the control to next level in flow of execution
		public override bool getItemCheckStatus(com.obdavio.dtmgen.csguilib.McIntComponent comp)
		{
			return getWindowParent().getItemCheckStatus(comp);
		}

		public override void udClose()
		{
		}

		//Method gets a String array of child buttons for de button data is hard Coded Inside the method
		private string[] getChild(string ButtonName)
		{
			// Returns an empty array whatever ButtonName is.
			string[] result = new string[0] ;
			return result;
		}
		//Method returns all the Buttons of that View
		public com.obdavio.dtmgen.csguilib.gu_vertGroupButtonList getGroupButton()
		{
			return VertGroupButtonList;
		}
			//Method sets all controls in the View to be viewable only. 
		public void makeAllViewOnly()
		{
			// Disables this screen through setEnable, then tells the button list to go view-only
			// as well.
			setEnable(false);
			VertGroupButtonList.makeAllViewOnly();
		}
			//Implementation Method for processing each button's Label
			// in this each button label is filtered uniquely.
		public override void processButtonClick(System.Object sender)
		{
			// Clicks are ignored while bItemCheckStatus is false. Otherwise the sender is stored
			// in btnObj and procBut runs on a new thread, so this call returns without waiting.
			if(bItemCheckStatus)
			{
				btnObj=sender;
				System.Threading.Thread t = new System.Threading.Thread(new ThreadStart(procBut));
				t.Start();
			}
		}

		public void procBut()
		{
		}

		public override void setPanelParent(com.obdavio.dtmgen.csguilib.gu_JPanel parent)
		{
			panelParent = parent;
		}
			// UpdateDisplayText is one of the very important function added for different Locale support
			// This Method gets called when there is locale change. Then we have to unregister callbacks and register agains with new values
			// and set the different text properties for all labels
		public override void UpdateDisplayText()
		{
			// Rebinding needs a window parent. UpdateForUserLevel at the end runs in either case.
			if(getWindowParent() != null)
			{
				// All three controls are unregistered first, using the field names stored in
				// vFieldProp. They are then registered again from the screen attributes below, so
				// the unregister and register calls come in matched pairs.
				UnRegisterCallBacks();
				int cnt;
				cnt = 0;
				//Change this attribute according to the screen attributes that is been paased to Init method.
				string[] screen_attrs={"ConfigData::CA_CorrectionFactor","::","::"};
				string[] attr_type={"","Min","Max"};
				cnt = 0;
				string[] resolved = null;

				// Label texts are reloaded from GlobalHashTable so they follow the current locale.
				udGroupBox0_st_wca_CA_CorrectionFactor.Text=GlobalHashTable.GetString(udGroupBox0_st_wca_CA_CorrectionFactor.StringId);
				com.obdavio.dtmgen.DTMOm.BaseConfigParam PARAM = null;
				// This pass does not call setApp, so the vFieldProp indices stored at Init stay in
				// place. It also adds no icons and changes no fonts or sizes.
				if(attr_type[cnt] == "DefaultValue")
				{
					if(resolved != null)
					{
						if(_IsWizardChild)
						{
							string classname = resolved[0]+"_Setup";
							PARAM = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(classname,resolved[1]);
							if(PARAM != null)
							{
								PARAM.RegisterCallBacksForDefault(udGroupBox0_wca_CA_CorrectionFactor);
							}
						}
						else
						{
							PARAM = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(resolved[0],resolved[1]);
							if(PARAM != null)
							{
								PARAM.RegisterCallBacksForDefault(udGroupBox0_wca_CA_CorrectionFactor);
							}
						}
					}
				}
				else if(attr_type[cnt] == "Range")
				{
					if(resolved != null)
					{
						if(_IsWizardChild)
						{
							string classname = resolved[0]+"_Setup";
							PARAM = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(classname,resolved[1]);
							if(PARAM != null)
							{
								PARAM.RegisterCallBacksForRange(udGroupBox0_wca_CA_CorrectionFactor);
							}
						}
						else
						{
							PARAM = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(resolved[0],resolved[1]);
							if(PARAM != null)
							{
								PARAM.RegisterCallBacksForRange(udGroupBox0_wca_CA_CorrectionFactor);
							}
						}
					}
				}
				else if(attr_type[cnt] == "Min")
				{
					if(resolved != null)
					{
						if(_IsWizardChild)
						{
							string classname = resolved[0]+"_Setup";
							PARAM = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(classname,resolved[1]);
							if(PARAM != null)
							{
								PARAM.RegisterCallBacksForMin(udGroupBox0_wca_CA_CorrectionFactor);
							}
						}
						else
						{
							PARAM = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(resolved[0],resolved[1]);
							if(PARAM != null)
							{
								PARAM.RegisterCallBacksForMin(udGroupBox0_wca_CA_CorrectionFactor);
							}
						}
					}
				}
				else if(attr_type[cnt] == "Max")
				{
					if(resolved != null)
					{
						if(_IsWizardChild)
						{
							string classname = resolved[0]+"_Setup";
							PARAM = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(classname,resolved[1]);
							if(PARAM != null)
							{
								PARAM.RegisterCallBacksForMax(udGroupBox0_wca_CA_CorrectionFactor);
							}
						}
						else
						{
							PARAM = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(resolved[0],resolved[1]);
							if(PARAM != null)
							{
								PARAM.RegisterCallBacksForMax(udGroupBox0_wca_CA_CorrectionFactor);
							}
						}
					}
				}
				else
				{
					if(udGroupBox0_wca_CA_CorrectionFactor.thisType=="DTMTallSle"||udGroupBox0_wca_CA_CorrectionFactor.thisType=="DTMSle_LongUnit" || udGroupBox0_wca_CA_CorrectionFactor.thisType=="DTMCombo"  || udGroupBox0_wca_CA_CorrectionFactor.thisType=="DTMComboLong"  || udGroupBox0_wca_CA_CorrectionFactor.thisType=="DTMSle" || udGroupBox0_wca_CA_CorrectionFactor.thisType=="DTMComboWithUnit" || udGroupBox0_wca_CA_CorrectionFactor.thisType=="DTMSle_Density" || udGroupBox0_wca_CA_CorrectionFactor.thisType=="DTMSle_LongUnit" || udGroupBox0_wca_CA_CorrectionFactor.thisType=="DTMSleApplicationMode" || udGroupBox0_wca_CA_CorrectionFactor.thisType=="DTMTallCombo" || udGroupBox0_wca_CA_CorrectionFactor.thisType=="DTMTallSle_LongUnit")
						getWindowParent().SetHelpKeyword(this,GlobalHashTable.GetString(_ScreenTitle));

					resolved = com.obdavio.dtmgen.csguilib.Constants.resolve(screen_attrs[cnt]);
				
					if(resolved[0] != "" && resolved[0] != null && resolved[0] != string.Empty && resolved[1] !="" && resolved[1] != null && resolved[1] != string.Empty)
					{
						if(_IsWizardChild)
						{
							string classname = resolved[0]+"_Setup";
							PARAM = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(classname,resolved[1]);
							udGroupBox0_wca_CA_CorrectionFactor.AppClassName = classname;
							udGroupBox0_wca_CA_CorrectionFactor.AppFieldName = resolved[1];
							if(PARAM != null)
							{
								PARAM.RegisterCallBacks(udGroupBox0_wca_CA_CorrectionFactor);
							}
						}
						else
						{
							PARAM = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(resolved[0],resolved[1]);
							udGroupBox0_wca_CA_CorrectionFactor.AppClassName = resolved[0];
							udGroupBox0_wca_CA_CorrectionFactor.AppFieldName = resolved[1];
							if(PARAM != null)
							{
								PARAM.RegisterCallBacks(udGroupBox0_wca_CA_CorrectionFactor);
							}
						}
					}
					else if(attr_type[cnt] != "" && attr_type[cnt] != string.Empty && attr_type[cnt] != null)
					{
						udGroupBox0_wca_CA_CorrectionFactor.SetControlValue(null,attr_type[cnt]);
					}
				}
				if(PARAM != null)
				{
					udGroupBox0_wca_CA_CorrectionFactor.SetLongToolTipText(PARAM.LongTip);
					udGroupBox0_wca_CA_CorrectionFactor.SetShortTipText(PARAM.ShortTip);
				}
				// Row 1 takes the Min branch with row 0's resolved names, as in setComponentProp.
				cnt++;

				udGroupBox0_st_wca_CA_CorrectionFactor_from.Text=GlobalHashTable.GetString(udGroupBox0_st_wca_CA_CorrectionFactor_from.StringId);
				com.obdavio.dtmgen.DTMOm.BaseConfigParam PARAM1 = null;
				if(attr_type[cnt] == "DefaultValue")
				{
					if(resolved != null)
					{
						if(_IsWizardChild)
						{
							string classname = resolved[0]+"_Setup";
							PARAM1 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(classname,resolved[1]);
							if(PARAM1 != null)
							{
								PARAM1.RegisterCallBacksForDefault(udGroupBox0_wca_CA_CorrectionFactor_from);
							}
						}
						else
						{
							PARAM1 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(resolved[0],resolved[1]);
							if(PARAM1 != null)
							{
								PARAM1.RegisterCallBacksForDefault(udGroupBox0_wca_CA_CorrectionFactor_from);
							}
						}
					}
				}
				else if(attr_type[cnt] == "Range")
				{
					if(resolved != null)
					{
						if(_IsWizardChild)
						{
							string classname = resolved[0]+"_Setup";
							PARAM1 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(classname,resolved[1]);
							if(PARAM1 != null)
							{
								PARAM1.RegisterCallBacksForRange(udGroupBox0_wca_CA_CorrectionFactor_from);
							}
						}
						else
						{
							PARAM1 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(resolved[0],resolved[1]);
							if(PARAM1 != null)
							{
								PARAM1.RegisterCallBacksForRange(udGroupBox0_wca_CA_CorrectionFactor_from);
							}
						}
					}
				}
				else if(attr_type[cnt] == "Min")
				{
					if(resolved != null)
					{
						if(_IsWizardChild)
						{
							string classname = resolved[0]+"_Setup";
							PARAM1 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(classname,resolved[1]);
							if(PARAM1 != null)
							{
								PARAM1.RegisterCallBacksForMin(udGroupBox0_wca_CA_CorrectionFactor_from);
							}
						}
						else
						{
							PARAM1 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(resolved[0],resolved[1]);
							if(PARAM1 != null)
							{
								PARAM1.RegisterCallBacksForMin(udGroupBox0_wca_CA_CorrectionFactor_from);
							}
						}
					}
				}
				else if(attr_type[cnt] == "Max")
				{
					if(resolved != null)
					{
						if(_IsWizardChild)
						{
							string classname = resolved[0]+"_Setup";
							PARAM1 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(classname,resolved[1]);
							if(PARAM1 != null)
							{
								PARAM1.RegisterCallBacksForMax(udGroupBox0_wca_CA_CorrectionFactor_from);
							}
						}
						else
						{
							PARAM1 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(resolved[0],resolved[1]);
							if(PARAM1 != null)
							{
								PARAM1.RegisterCallBacksForMax(udGroupBox0_wca_CA_CorrectionFactor_from);
							}
						}
					}
				}
				else
				{
					if(udGroupBox0_wca_CA_CorrectionFactor_from.thisType=="DTMTallSle"||udGroupBox0_wca_CA_CorrectionFactor_from.thisType=="DTMSle_LongUnit" || udGroupBox0_wca_CA_CorrectionFactor_from.thisType=="DTMCombo"  || udGroupBox0_wca_CA_CorrectionFactor_from.thisType=="DTMComboLong"  || udGroupBox0_wca_CA_CorrectionFactor_from.thisType=="DTMSle" || udGroupBox0_wca_CA_CorrectionFactor_from.thisType=="DTMComboWithUnit" || udGroupBox0_wca_CA_CorrectionFactor_from.thisType=="DTMSle_Density" || udGroupBox0_wca_CA_CorrectionFactor_from.thisType=="DTMSle_LongUnit" || udGroupBox0_wca_CA_CorrectionFactor_from.thisType=="DTMSleApplicationMode" || udGroupBox0_wca_CA_CorrectionFactor_from.thisType=="DTMTallCombo" || udGroupBox0_wca_CA_CorrectionFactor_from.thisType=="DTMTallSle_LongUnit")
						getWindowParent().SetHelpKeyword(this,GlobalHashTable.GetString(_ScreenTitle));

					resolved = com.obdavio.dtmgen.csguilib.Constants.resolve(screen_attrs[cnt]);
				
					if(resolved[0] != "" && resolved[0] != null && resolved[0] != string.Empty && resolved[1] !="" && resolved[1] != null && resolved[1] != string.Empty)
					{
						if(_IsWizardChild)
						{
							string classname = resolved[0]+"_Setup";
							PARAM1 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(classname,resolved[1]);
							udGroupBox0_wca_CA_CorrectionFactor_from.AppClassName = classname;
							udGroupBox0_wca_CA_CorrectionFactor_from.AppFieldName = resolved[1];
							if(PARAM1 != null)
							{
								PARAM1.RegisterCallBacks(udGroupBox0_wca_CA_CorrectionFactor_from);
							}
						}
						else
						{
							PARAM1 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(resolved[0],resolved[1]);
							udGroupBox0_wca_CA_CorrectionFactor_from.AppClassName = resolved[0];
							udGroupBox0_wca_CA_CorrectionFactor_from.AppFieldName = resolved[1];
							if(PARAM1 != null)
							{
								PARAM1.RegisterCallBacks(udGroupBox0_wca_CA_CorrectionFactor_from);
							}
						}
					}
					else if(attr_type[cnt] != "" && attr_type[cnt] != string.Empty && attr_type[cnt] != null)
					{
						udGroupBox0_wca_CA_CorrectionFactor_from.SetControlValue(null,attr_type[cnt]);
					}
				}
				if(PARAM1 != null)
				{
					udGroupBox0_wca_CA_CorrectionFactor_from.SetLongToolTipText(PARAM1.LongTip);
					udGroupBox0_wca_CA_CorrectionFactor_from.SetShortTipText(PARAM1.ShortTip);
				}
				// Row 2 takes the Max branch in the same way.
				cnt++;

				udGroupBox0_st_wca_CA_CorrectionFactor_to.Text=GlobalHashTable.GetString(udGroupBox0_st_wca_CA_CorrectionFactor_to.StringId);
				com.obdavio.dtmgen.DTMOm.BaseConfigParam PARAM2 = null;
				if(attr_type[cnt] == "DefaultValue")
				{
					if(resolved != null)
					{
						if(_IsWizardChild)
						{
							string classname = resolved[0]+"_Setup";
							PARAM2 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(classname,resolved[1]);
							if(PARAM2 != null)
							{
								PARAM2.RegisterCallBacksForDefault(udGroupBox0_wca_CA_CorrectionFactor_to);
							}
						}
						else
						{
							PARAM2 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(resolved[0],resolved[1]);
							if(PARAM2 != null)
							{
								PARAM2.RegisterCallBacksForDefault(udGroupBox0_wca_CA_CorrectionFactor_to);
							}
						}
					}
				}
				else if(attr_type[cnt] == "Range")
				{
					if(resolved != null)
					{
						if(_IsWizardChild)
						{
							string classname = resolved[0]+"_Setup";
							PARAM2 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(classname,resolved[1]);
							if(PARAM2 != null)
							{
								PARAM2.RegisterCallBacksForRange(udGroupBox0_wca_CA_CorrectionFactor_to);
							}
						}
						else
						{
							PARAM2 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(resolved[0],resolved[1]);
							if(PARAM2 != null)
							{
								PARAM2.RegisterCallBacksForRange(udGroupBox0_wca_CA_CorrectionFactor_to);
							}
						}
					}
				}
				else if(attr_type[cnt] == "Min")
				{
					if(resolved != null)
					{
						if(_IsWizardChild)
						{
							string classname = resolved[0]+"_Setup";
							PARAM2 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(classname,resolved[1]);
							if(PARAM2 != null)
							{
								PARAM2.RegisterCallBacksForMin(udGroupBox0_wca_CA_CorrectionFactor_to);
							}
						}
						else
						{
							PARAM2 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(resolved[0],resolved[1]);
							if(PARAM2 != null)
							{
								PARAM2.RegisterCallBacksForMin(udGroupBox0_wca_CA_CorrectionFactor_to);
							}
						}
					}
				}
				else if(attr_type[cnt] == "Max")
				{
					if(resolved != null)
					{
						if(_IsWizardChild)
						{
							string classname = resolved[0]+"_Setup";
							PARAM2 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(classname,resolved[1]);
							if(PARAM2 != null)
							{
								PARAM2.RegisterCallBacksForMax(udGroupBox0_wca_CA_CorrectionFactor_to);
							}
						}
						else
						{
							PARAM2 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(resolved[0],resolved[1]);
							if(PARAM2 != null)
							{
								PARAM2.RegisterCallBacksForMax(udGroupBox0_wca_CA_CorrectionFactor_to);
							}
						}
					}
				}
				else
				{
					if(udGroupBox0_wca_CA_CorrectionFactor_to.thisType=="DTMTallSle"||udGroupBox0_wca_CA_CorrectionFactor_to.thisType=="DTMSle_LongUnit" || udGroupBox0_wca_CA_CorrectionFactor_to.thisType=="DTMCombo"  || udGroupBox0_wca_CA_CorrectionFactor_to.thisType=="DTMComboLong"  || udGroupBox0_wca_CA_CorrectionFactor_to.thisType=="DTMSle" || udGroupBox0_wca_CA_CorrectionFactor_to.thisType=="DTMComboWithUnit" || udGroupBox0_wca_CA_CorrectionFactor_to.thisType=="DTMSle_Density" || udGroupBox0_wca_CA_CorrectionFactor_to.thisType=="DTMSle_LongUnit" || udGroupBox0_wca_CA_CorrectionFactor_to.thisType=="DTMSleApplicationMode" || udGroupBox0_wca_CA_CorrectionFactor_to.thisType=="DTMTallCombo" || udGroupBox0_wca_CA_CorrectionFactor_to.thisType=="DTMTallSle_LongUnit")
						getWindowParent().SetHelpKeyword(this,GlobalHashTable.GetString(_ScreenTitle));

					resolved = com.obdavio.dtmgen.csguilib.Constants.resolve(screen_attrs[cnt]);
				
					if(resolved[0] != "" && resolved[0] != null && resolved[0] != string.Empty && resolved[1] !="" && resolved[1] != null && resolved[1] != string.Empty)
					{
						if(_IsWizardChild)
						{
							string classname = resolved[0]+"_Setup";
							PARAM2 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(classname,resolved[1]);
							udGroupBox0_wca_CA_CorrectionFactor_to.AppClassName = classname;
							udGroupBox0_wca_CA_CorrectionFactor_to.AppFieldName = resolved[1];
							if(PARAM2 != null)
							{
								PARAM2.RegisterCallBacks(udGroupBox0_wca_CA_CorrectionFactor_to);
							}
						}
						else
						{
							PARAM2 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(resolved[0],resolved[1]);
							udGroupBox0_wca_CA_CorrectionFactor_to.AppClassName = resolved[0];
							udGroupBox0_wca_CA_CorrectionFactor_to.AppFieldName = resolved[1];
							if(PARAM2 != null)
							{
								PARAM2.RegisterCallBacks(udGroupBox0_wca_CA_CorrectionFactor_to);
							}
						}
					}
					else if(attr_type[cnt] != "" && attr_type[cnt] != string.Empty && attr_type[cnt] != null)
					{
						udGroupBox0_wca_CA_CorrectionFactor_to.SetControlValue(null,attr_type[cnt]);
					}
				}
				if(PARAM2 != null)
				{
					udGroupBox0_wca_CA_CorrectionFactor_to.SetLongToolTipText(PARAM2.LongTip);
					udGroupBox0_wca_CA_CorrectionFactor_to.SetShortTipText(PARAM2.ShortTip);
				}
				cnt++;
			}
			// User-level states are applied again because the controls have just been rebound.
			UpdateForUserLevel();
		}

		/// <summary>
		/// Removes each control's listener from the parameter named in its vFieldProp entry. The
		/// list is chosen from the same roles used at registration: general callbacks for the main
		/// control, Min for the lower limit, Max for the upper limit. The names are read from FP,
		/// so a field renamed through UpdateFieldCallBacks is unregistered from its new name.
		/// </summary>
		public override void UnRegisterCallBacks()
		{
			McFieldProp FP = null;
			int index = -1;
			//	Change this attribute according to the screen attributes that is been paased to Init method.
			string[] attr_type={"","Min","Max"};
			int cnt = 0;

			index = udGroupBox0_wca_CA_CorrectionFactor.getIndex();

			// Only an index from 0 to Count-1 is read from vFieldProp.
			if (index >=0 && index < vFieldProp.Count)
			{
				FP = (McFieldProp)vFieldProp[index];
			}

			if(FP != null)
			{
				com.obdavio.dtmgen.DTMOm.BaseConfigParam PARAM = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(FP.sAppClassName,FP.sAppClassFieldName);
				if(PARAM != null)
				{
					if(attr_type[cnt]=="DefaultValue")
						PARAM.UnRegisterCallBacksForDefault(udGroupBox0_wca_CA_CorrectionFactor);
					else if(attr_type[cnt]=="Range")
						PARAM.UnRegisterCallBacksForRange(udGroupBox0_wca_CA_CorrectionFactor);
					else if(attr_type[cnt]=="Min")
						PARAM.UnRegisterCallBacksForMin(udGroupBox0_wca_CA_CorrectionFactor);
					else if(attr_type[cnt]=="Max")
						PARAM.UnRegisterCallBacksForMax(udGroupBox0_wca_CA_CorrectionFactor);
					else
						PARAM.UnRegisterCallBacks(udGroupBox0_wca_CA_CorrectionFactor);
				}
			}
			// cnt moves to the Min row, so the lower-limit control is removed from the Min list.
			// The next step does the same for the upper-limit control and the Max list.
			cnt++;
			index = udGroupBox0_wca_CA_CorrectionFactor_from.getIndex();

			if (index >=0 && index < vFieldProp.Count)
			{
				FP = (McFieldProp)vFieldProp[index];
			}

			if(FP != null)
			{
				com.obdavio.dtmgen.DTMOm.BaseConfigParam PARAM = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(FP.sAppClassName,FP.sAppClassFieldName);
				if(PARAM != null)
				{
					if(attr_type[cnt]=="DefaultValue")
						PARAM.UnRegisterCallBacksForDefault(udGroupBox0_wca_CA_CorrectionFactor_from);
					else if(attr_type[cnt]=="Range")
						PARAM.UnRegisterCallBacksForRange(udGroupBox0_wca_CA_CorrectionFactor_from);
					else if(attr_type[cnt]=="Min")
						PARAM.UnRegisterCallBacksForMin(udGroupBox0_wca_CA_CorrectionFactor_from);
					else if(attr_type[cnt]=="Max")
						PARAM.UnRegisterCallBacksForMax(udGroupBox0_wca_CA_CorrectionFactor_from);
					else
						PARAM.UnRegisterCallBacks(udGroupBox0_wca_CA_CorrectionFactor_from);
				}
			}
			cnt++;
			index = udGroupBox0_wca_CA_CorrectionFactor_to.getIndex();

			if (index >=0 && index < vFieldProp.Count)
			{
				FP = (McFieldProp)vFieldProp[index];
			}

			if(FP != null)
			{
				com.obdavio.dtmgen.DTMOm.BaseConfigParam PARAM = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(FP.sAppClassName,FP.sAppClassFieldName);
				if(PARAM != null)
				{
					if(attr_type[cnt]=="DefaultValue")
						PARAM.UnRegisterCallBacksForDefault(udGroupBox0_wca_CA_CorrectionFactor_to);
					else if(attr_type[cnt]=="Range")
						PARAM.UnRegisterCallBacksForRange(udGroupBox0_wca_CA_CorrectionFactor_to);
					else if(attr_type[cnt]=="Min")
						PARAM.UnRegisterCallBacksForMin(udGroupBox0_wca_CA_CorrectionFactor_to);
					else if(attr_type[cnt]=="Max")
						PARAM.UnRegisterCallBacksForMax(udGroupBox0_wca_CA_CorrectionFactor_to);
					else
						PARAM.UnRegisterCallBacks(udGroupBox0_wca_CA_CorrectionFactor_to);
				}
			}
			cnt++;
		}
		
		//This Method is used for checking user level during specific panels. 
		public override void UpdateForUserLevel()
		{
			// Applies one of three states to each control in turn. An inaccessible parameter on an
			// enabled field becomes read-only and shows Locked. A field disabled in its
			// McFieldProp becomes read-only and keeps its current value type. Otherwise the
			// control is writable, editable only if the parameter is enabled, and shows the
			// parameter's own value type.
			McFieldProp FP = null;
			int index = -1;

			index = udGroupBox0_wca_CA_CorrectionFactor.getIndex();

			if (index >=0 && index < vFieldProp.Count)
			{
				FP = (McFieldProp)vFieldProp[index];
			}

			if(FP != null)
			{
				com.obdavio.dtmgen.DTMOm.BaseConfigParam PARAM = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(FP.sAppClassName,FP.sAppClassFieldName);
				if(PARAM != null)
				{
					// Example: IsAccessible false with bEnabled false fails this test and lands in
					// the next branch. The control becomes read-only but is not marked Locked.
					if(!PARAM.IsAccessible && FP.bEnabled)
					{
						udGroupBox0_wca_CA_CorrectionFactor.SetReadOnly(true);
						udGroupBox0_wca_CA_CorrectionFactor.SetValueType(com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.Locked);
					}
					else if(!FP.bEnabled)
					{
						udGroupBox0_wca_CA_CorrectionFactor.SetReadOnly(true);
					}
					else
					{
						udGroupBox0_wca_CA_CorrectionFactor.SetReadOnly(false);
						// SetReadOnly(false) comes first, so a control locked by an earlier pass
						// is opened again before its editability is set from IsEnabled.
						if(!PARAM.IsEnabled)
						{
							udGroupBox0_wca_CA_CorrectionFactor.SetEditable(false);
						}
						else
							udGroupBox0_wca_CA_CorrectionFactor.SetEditable(true);
						udGroupBox0_wca_CA_CorrectionFactor.SetValueType(PARAM.ValueType);
					}
				}
			}
			index = udGroupBox0_wca_CA_CorrectionFactor_from.getIndex();

			if (index >=0 && index < vFieldProp.Count)
			{
				FP = (McFieldProp)vFieldProp[index];
			}

			if(FP != null)
			{
				com.obdavio.dtmgen.DTMOm.BaseConfigParam PARAM = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(FP.sAppClassName,FP.sAppClassFieldName);
				if(PARAM != null)
				{
					if(!PARAM.IsAccessible && FP.bEnabled)
					{
						udGroupBox0_wca_CA_CorrectionFactor_from.SetReadOnly(true);
						udGroupBox0_wca_CA_CorrectionFactor_from.SetValueType(com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.Locked);
					}
					else if(!FP.bEnabled)
					{
						udGroupBox0_wca_CA_CorrectionFactor_from.SetReadOnly(true);
					}
					else
					{
						udGroupBox0_wca_CA_CorrectionFactor_from.SetReadOnly(false);
						if(!PARAM.IsEnabled)
						{
							udGroupBox0_wca_CA_CorrectionFactor_from.SetEditable(false);
						}
						else
							udGroupBox0_wca_CA_CorrectionFactor_from.SetEditable(true);
						udGroupBox0_wca_CA_CorrectionFactor_from.SetValueType(PARAM.ValueType);
					}
				}
			}
			index = udGroupBox0_wca_CA_CorrectionFactor_to.getIndex();

			if (index >=0 && index < vFieldProp.Count)
			{
				FP = (McFieldProp)vFieldProp[index];
			}

			if(FP != null)
			{
				com.obdavio.dtmgen.DTMOm.BaseConfigParam PARAM = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(FP.sAppClassName,FP.sAppClassFieldName);
				if(PARAM != null)
				{
					if(!PARAM.IsAccessible && FP.bEnabled)
					{
						udGroupBox0_wca_CA_CorrectionFactor_to.SetReadOnly(true);
						udGroupBox0_wca_CA_CorrectionFactor_to.SetValueType(com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.Locked);
					}
					else if(!FP.bEnabled)
					{
                        udGroupBox0_wca_CA_CorrectionFactor_to.SetReadOnly(true);
					}
					else
					{
						udGroupBox0_wca_CA_CorrectionFactor_to.SetReadOnly(false);
						if(!PARAM.IsEnabled)
						{
							udGroupBox0_wca_CA_CorrectionFactor_to.SetEditable(false);
						}
						else
							udGroupBox0_wca_CA_CorrectionFactor_to.SetEditable(true);
						udGroupBox0_wca_CA_CorrectionFactor_to.SetValueType(PARAM.ValueType);
					}
				}
			}
		}

		private void SetInitialFocus()
		{
			// Sets no keyboard focus here. It draws the image for the first control, in screen
			// order, whose parameter lookup succeeds, and flag stops later controls from replacing
			// it. setComponentProp binds all three controls to one parameter, so the main
			// control's image is normally the one shown.
			bool flag = false;
			McFieldProp FP = null;
			int index = -1;

			index = udGroupBox0_wca_CA_CorrectionFactor.getIndex();

			if (index >=0 && index < vFieldProp.Count)
			{
				FP = (McFieldProp)vFieldProp[index];
			}

			if(FP != null)
			{
				com.obdavio.dtmgen.DTMOm.BaseConfigParam VarImage = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(FP.sAppClassName,FP.sAppClassFieldName);

				if(VarImage != null && !flag)
				{
					DrawImageInScreen(VarImage);
					flag = true;
				}
			}
			// flag is already true if the main control drew an image. This block and the next
			// therefore act only when the earlier lookups failed.
			index = udGroupBox0_wca_CA_CorrectionFactor_from.getIndex();

			if (index >=0 && index < vFieldProp.Count)
			{
				FP = (McFieldProp)vFieldProp[index];
			}

			if(FP != null)
			{
				com.obdavio.dtmgen.DTMOm.BaseConfigParam VarImage = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(FP.sAppClassName,FP.sAppClassFieldName);

				if(VarImage != null && !flag)
				{
					DrawImageInScreen(VarImage);
					flag = true;
				}
			}
			index = udGroupBox0_wca_CA_CorrectionFactor_to.getIndex();

			if (index >=0 && index < vFieldProp.Count)
			{
				FP = (McFieldProp)vFieldProp[index];
			}

			if(FP != null)
			{
				com.obdavio.dtmgen.DTMOm.BaseConfigParam VarImage = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(FP.sAppClassName,FP.sAppClassFieldName);

				if(VarImage != null&& !flag)
				{
					DrawImageInScreen(VarImage);
					flag = true;
				}
			}
		}

		//This Method shows the image of the given parameter in the image area
		private void DrawImageInScreen(com.obdavio.dtmgen.DTMOm.BaseVar Param)
		{
			Bitmap bitmap = null;
			// The bitmap comes from the shared UserDTMConversion object, which is given the
			// parameter and the image folder. Its result replaces the current picture whatever it
			// returns.
			UserDTMConversion uConversion = (UserDTMConversion)UserDTMConversion.GetUserDTMConversion();
			bitmap = uConversion.DrawImageInScreen(Param,path);
			parameterImage.Image = bitmap;
		}
		#region udGroupBox0_wca_CA_CorrectionFactor_srchList
		public void DummyFunction(){}
		#endregion

	}
}
