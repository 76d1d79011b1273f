/*
 * Builds a density-conversion parameter screen: a bordered group holding four captions and six
 * field controls, shown in a scrollable left panel beside an image panel docked to the right. The
 * constructor creates and positions every control, and then AddPanels rebuilds the control tree
 * into that two-panel layout. Init must be called next. It binds the window parent, applies OEM
 * colours, initialises each field control, runs the screen's setup routines and registers the
 * screen with the shared WizardComputations object, which UnInit releases. UpdateFieldCallBacks
 * moves one field control's listener registration from one configuration field to another.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Collections;
using System.Windows.Forms;
using com.obdavio.dtmgen.DTMOm;
using com.obdavio.dtmgen.csguilib;

using System.Resources;

namespace SELTEVAN 
{
		//class definition exposed to the user
	public partial class ctrl_Conv_DensityUnit : UdBase
	{
		/// <summary>
		/// UpdateFieldCallBacks indexes this group's Controls collection, so the order of the Add
		/// calls in gmodInit fixes those indexes: 0 is the value label, 2 UseDensity, 3
		/// BufferControl, 5 Density, 7 From and 9 To, with the captions at 1, 4, 6 and 8.
		/// </summary>
		public	com.obdavio.dtmgen.csguilib.gu_JPanel udGroupBox0;
				public	ctrl_Conv_DensityUnit_udGroupBox0_wca_Conv_DensityValueLabel udGroupBox0_wca_Conv_DensityValueLabel;
		public	com.obdavio.dtmgen.csguilib.gu_text udGroupBox0_st_wca_UseDensity;
		public	ctrl_DisplayUnit_udGroupBox0_wca_Length_Unit udGroupBox0_wca_UseDensity;
		public	ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from udGroupBox0_wca_Conv_BufferControl;
		public	com.obdavio.dtmgen.csguilib.gu_text udGroupBox0_st_wca_Density;
		public	ctrl_TableUnits_udGroupBox0_wca_Density udGroupBox0_wca_Density;
		public	com.obdavio.dtmgen.csguilib.gu_text udGroupBox0_st_wca_Conv_DensityFrom;
		public	ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from udGroupBox0_wca_Conv_DensityFrom;
		public	com.obdavio.dtmgen.csguilib.gu_text udGroupBox0_st_wca_Conv_DensityTo;
		public	ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from udGroupBox0_wca_Conv_DensityTo;
		public	com.obdavio.dtmgen.csguilib.gu_ParameterImage parameterImage;
		public  com.obdavio.dtmgen.csguilib.gu_vertGroupButtonList VertGroupButtonList;
		/// <summary>
		/// Empty until Init sets it to the installed path followed by "/Images/".
		/// </summary>
		private string path = string.Empty;
		object btnObj;
		public System.Windows.Forms.Panel imagePanel;
		public System.Windows.Forms.Panel parameterPanel;
		public System.Windows.Forms.Panel verticalPanel;
		//creates the object
		public ctrl_Conv_DensityUnit() 
		{	 		
	// Everything is created here, but the controls stay unusable until Init supplies the window
	// parent.
	gmodInit();

		}
		
				//function which creates the necessary objects
		private void  gmodInit()
		{
			udGroupBox0 = new com.obdavio.dtmgen.csguilib.gu_JPanel();
// The group's height of 227 is later read by AddPanels to size parameterPanel.
udGroupBox0.SetBounds( 0, 0, 415, 227 );
udGroupBox0.setBorder ( "wc_Conv_DensityValue" );

// This is only a temporary parent; AddPanels clears this.Controls and moves the group into
// parameterPanel.
this.Controls.Add( udGroupBox0 );
udGroupBox0_wca_Conv_DensityValueLabel = new ctrl_Conv_DensityUnit_udGroupBox0_wca_Conv_DensityValueLabel();
udGroupBox0_wca_Conv_DensityValueLabel.SetBounds( 16, 21, 380, 45 );
udGroupBox0_wca_Conv_DensityValueLabel.setDomain ( "d_String", 256 );

udGroupBox0.Controls.Add( udGroupBox0_wca_Conv_DensityValueLabel );
udGroupBox0_st_wca_UseDensity = new com.obdavio.dtmgen.csguilib.gu_text();
udGroupBox0_st_wca_UseDensity.SetBounds( 16, 69, 107, 16 );

udGroupBox0.Controls.Add( udGroupBox0_st_wca_UseDensity );
udGroupBox0_st_wca_UseDensity.Text = "PL_UseDensity";
udGroupBox0_wca_UseDensity = new ctrl_DisplayUnit_udGroupBox0_wca_Length_Unit();
udGroupBox0_wca_UseDensity.SetBounds( 125, 69, 180, 23 );
udGroupBox0_wca_UseDensity.setDomain ( "d_String", 256 );

udGroupBox0.Controls.Add( udGroupBox0_wca_UseDensity );
udGroupBox0_wca_Conv_BufferControl = new ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from();
udGroupBox0_wca_Conv_BufferControl.SetBounds( 16, 95, 200, 23 );
udGroupBox0_wca_Conv_BufferControl.setDomain ( "d_String", 256 );

udGroupBox0.Controls.Add( udGroupBox0_wca_Conv_BufferControl );
udGroupBox0_st_wca_Density = new com.obdavio.dtmgen.csguilib.gu_text();
udGroupBox0_st_wca_Density.SetBounds( 16, 121, 107, 16 );

udGroupBox0.Controls.Add( udGroupBox0_st_wca_Density );
udGroupBox0_st_wca_Density.Text = "PL_Density";
udGroupBox0_wca_Density = new ctrl_TableUnits_udGroupBox0_wca_Density();
udGroupBox0_wca_Density.SetBounds( 125, 121, 210, 32 );
// Density is the only field given the "d_float2" domain with size 12; the other fields use
// "d_String" with 256.
udGroupBox0_wca_Density.setDomain ( "d_float2", 12 );

udGroupBox0.Controls.Add( udGroupBox0_wca_Density );
udGroupBox0_st_wca_Conv_DensityFrom = new com.obdavio.dtmgen.csguilib.gu_text();
udGroupBox0_st_wca_Conv_DensityFrom.SetBounds( 16, 156, 107, 16 );

udGroupBox0.Controls.Add( udGroupBox0_st_wca_Conv_DensityFrom );
udGroupBox0_st_wca_Conv_DensityFrom.Text = "MISC_from";
udGroupBox0_wca_Conv_DensityFrom = new ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from();
udGroupBox0_wca_Conv_DensityFrom.SetBounds( 125, 156, 200, 23 );
udGroupBox0_wca_Conv_DensityFrom.setDomain ( "d_String", 256 );

udGroupBox0.Controls.Add( udGroupBox0_wca_Conv_DensityFrom );
udGroupBox0_st_wca_Conv_DensityTo = new com.obdavio.dtmgen.csguilib.gu_text();
udGroupBox0_st_wca_Conv_DensityTo.SetBounds( 16, 182, 107, 16 );

udGroupBox0.Controls.Add( udGroupBox0_st_wca_Conv_DensityTo );
udGroupBox0_st_wca_Conv_DensityTo.Text = "MISC_to";
udGroupBox0_wca_Conv_DensityTo = new ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from();
udGroupBox0_wca_Conv_DensityTo.SetBounds( 125, 182, 200, 23 );
udGroupBox0_wca_Conv_DensityTo.setDomain ( "d_String", 256 );

udGroupBox0.Controls.Add( udGroupBox0_wca_Conv_DensityTo );
// parameterImage is not added to any container here; AddPanels places it inside imagePanel.
parameterImage = new com.obdavio.dtmgen.csguilib.gu_ParameterImage();
parameterImage.SetBounds( 5, 227, 155, 280 );

// The button list is not placed in a container; Init initialises it with an empty list and makes
// this screen its button panel parent.
VertGroupButtonList = new com.obdavio.dtmgen.csguilib.gu_vertGroupButtonList();

imagePanel = new System.Windows.Forms.Panel();
// These bounds are provisional; AddPanels relocates this panel and docks it to the right.
imagePanel.SetBounds( 420, 787, 160, 280 );
this.Controls.Add( imagePanel );
parameterPanel = new System.Windows.Forms.Panel();
parameterPanel.SetBounds( 5, 787, 415, 1 ); 
this.Controls.Add( parameterPanel );
verticalPanel = new System.Windows.Forms.Panel();
verticalPanel.SetBounds( 0, 507, 5, 280 );
// SetSize runs before AddPanels because AddPanels reads this.Height to size imagePanel and
// verticalPanel.
SetSize( 586, 1068 );
AddPanels();


		}

		/// <summary>
		/// Restores the bounds and size that gmodInit assigns. Adding udGroupBox0 to this.Controls
		/// takes it out of parameterPanel, because a WinForms control has a single parent.
		/// </summary>
		public void defaultSettings()
		{
			udGroupBox0.SetBounds( 0, 0, 415, 227 );
			udGroupBox0.setBorder ( "wc_Conv_DensityValue" );

			this.Controls.Add( udGroupBox0 );
			udGroupBox0_wca_Conv_DensityValueLabel.SetBounds( 16, 21, 380, 45 );

			udGroupBox0_st_wca_UseDensity.SetBounds( 16, 69, 107, 16 );

			udGroupBox0_wca_UseDensity.SetBounds( 125, 69, 180, 23 );

			udGroupBox0_wca_Conv_BufferControl.SetBounds( 16, 95, 200, 23 );

			udGroupBox0_st_wca_Density.SetBounds( 16, 121, 107, 16 );

			udGroupBox0_wca_Density.SetBounds( 125, 121, 210, 32 );

			udGroupBox0_st_wca_Conv_DensityFrom.SetBounds( 16, 156, 107, 16 );

			udGroupBox0_wca_Conv_DensityFrom.SetBounds( 125, 156, 200, 23 );

			udGroupBox0_st_wca_Conv_DensityTo.SetBounds( 16, 182, 107, 16 );

			udGroupBox0_wca_Conv_DensityTo.SetBounds( 125, 182, 200, 23 );

			parameterImage.SetBounds( 5, 227, 155, 280 );

			imagePanel.SetBounds( 420, 787, 160, 280 );
			parameterPanel.SetBounds( 5, 787, 415, 1 ); 
			verticalPanel.SetBounds( 0, 507, 5, 280 );
			SetSize( 586, 1068 );
		}
				/// <summary>
				/// Clearing removes the group and both panels that gmodInit added, so the screen
				/// keeps exactly two direct children. Docking then overrides the locations and
				/// sizes set for the docked panels. parameterImage is not docked and keeps 155 by
				/// 280 at x 5, just right of the 5-pixel separator docked left inside imagePanel.
				/// </summary>
				public void AddPanels()
				{
					this.Controls.Clear();
					this.Controls.Add(imagePanel);
					this.Controls.Add(parameterPanel);
					parameterPanel.Location=new System.Drawing.Point(2,0);
					parameterPanel.Size=new System.Drawing.Size(415,udGroupBox0.Height);
                    
					imagePanel.Location=new System.Drawing.Point(420,0);
					imagePanel.Size=new System.Drawing.Size(160,this.Height);
					parameterImage.Location=new System.Drawing.Point(5,0);
					parameterImage.Size=new System.Drawing.Size(155, 280);
					verticalPanel.Location=new System.Drawing.Point(0,0);
					verticalPanel.Size=new System.Drawing.Size(5, this.Height);
                    
					imagePanel.Controls.Add(verticalPanel);
					imagePanel.Controls.Add(parameterImage);
					parameterPanel.Controls.Add(udGroupBox0);
                    
					parameterPanel.Dock=System.Windows.Forms.DockStyle.Fill;
					imagePanel.Dock=System.Windows.Forms.DockStyle.Right;
					verticalPanel.Dock=System.Windows.Forms.DockStyle.Left;
					// The group is 415 by 227, so scrolling applies only when the fill area
					// shrinks below that size.
					parameterPanel.AutoScroll=true;		
   
				}		

		/// <summary>
		/// The flag is stored here and also forwarded to the six field controls; the captions do
		/// not receive it.
		/// </summary>
		bool		_IsWizardChild = false;
		public void SetIsWizardChild(bool wizardChild)
		{
			_IsWizardChild = wizardChild;

						udGroupBox0_wca_Conv_DensityValueLabel.SetIsWizardChild(wizardChild);
						udGroupBox0_wca_UseDensity.SetIsWizardChild(wizardChild);
						udGroupBox0_wca_Conv_BufferControl.SetIsWizardChild(wizardChild);
						udGroupBox0_wca_Density.SetIsWizardChild(wizardChild);
						udGroupBox0_wca_Conv_DensityFrom.SetIsWizardChild(wizardChild);
						udGroupBox0_wca_Conv_DensityTo.SetIsWizardChild(wizardChild);
					}

				public com.obdavio.dtmgen.csguilib.gu_JPanel panelParent = null;
		
				/// <summary>
				/// Defers entirely to the panel parent when one exists, otherwise to the window
				/// parent, so Init must have set the window parent before this runs without a panel
				/// parent.
				/// </summary>
				public override bool checkMandatory()
				{
                         
                    if (this.getPanelParent() != null)
                        return this.getPanelParent().checkMandatory();
                    return this.getWindowParent().checkMandatory();
				}

				/// <summary>
				/// Enables the button list's button state and reports true without inspecting any
				/// field.
				/// </summary>
				public bool isMandFilled()
				{

														VertGroupButtonList.setButtonState(true);
					return true;
				}
				
				/// <summary>
				/// index is a position in udGroupBox0.Controls, for example 5 for the Density
				/// control. The control's own getIndex selects its vFieldProp entry. Listeners for
				/// attrType are removed from the currently bound field and added to newFieldName.
				/// The stored field name is then replaced, so the next call unregisters from the
				/// new field.
				/// </summary>
				public override void UpdateFieldCallBacks(int index, string newFieldName, string attrType)
				{
					//if the defaultvalue,range is registered for the same var, then vFieldProp doesnt hold the var at this index
					McFieldProp fieldProp;
					// vFieldProp is indexed by the component's own index, not by its position in
					// the group.
					fieldProp = (McFieldProp)vFieldProp[((McIntComponent)(object)udGroupBox0.Controls[index]).getIndex()];
					if(fieldProp != null)
					{
						// The old field is looked up by the stored class and field name; a null
						// result skips unregistration, but registration with the new field still
						// happens.
						BaseConfigParam objSelectedFrom = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(fieldProp.sAppClassName, fieldProp.sAppClassFieldName);
						if(objSelectedFrom != null)
						{
							// attrType is matched as an exact string; any other value, null
							// included, selects the general callbacks.
							if(attrType == "DefaultValue")
								objSelectedFrom.UnRegisterCallBacksForDefault((ListenerInterface)(udGroupBox0.Controls[index]));
							else if(attrType == "Range")
								objSelectedFrom.UnRegisterCallBacksForRange((ListenerInterface)(udGroupBox0.Controls[index]));
							else if(attrType == "Min")
								objSelectedFrom.UnRegisterCallBacksForMin((ListenerInterface)(udGroupBox0.Controls[index]));
							else if(attrType == "Max")
								objSelectedFrom.UnRegisterCallBacksForMax((ListenerInterface)(udGroupBox0.Controls[index]));
							else
								objSelectedFrom.UnRegisterCallBacks((ListenerInterface)(udGroupBox0.Controls[index]));
						}
						BaseConfigParam objSelectedTo = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(fieldProp.sAppClassName, newFieldName);
						if(objSelectedTo != null)
						{
							if(attrType == "DefaultValue")
								objSelectedTo.RegisterCallBacksForDefault ((ListenerInterface) (udGroupBox0.Controls[index]));
							else if(attrType == "Range")
								objSelectedTo.RegisterCallBacksForRange ((ListenerInterface) (udGroupBox0.Controls[index]));
							else if(attrType == "Min")
								objSelectedTo.RegisterCallBacksForMin ((ListenerInterface) (udGroupBox0.Controls[index]));
							else if(attrType == "Max")
								objSelectedTo.RegisterCallBacksForMax ((ListenerInterface) (udGroupBox0.Controls[index]));
							else
							{
								objSelectedTo.RegisterCallBacks ((ListenerInterface) (udGroupBox0.Controls[index]));
								// Only the general registration redraws the parameter image for
								// the newly bound field.
								DrawImageInScreen(objSelectedTo);
							}
						}
						// The name is updated even when neither lookup found a field.
						fieldProp.sAppClassFieldName = newFieldName;
					}
				}
		public override void Init(McIntParent Parent, string ScreenTitle)
		{
			this.setWindowParent(Parent);	
			_ScreenTitle = ScreenTitle;
		// Parent must be a WinBase whose OEMCustomizationsObj is an OEMCustomizations instance,
		// otherwise these casts throw InvalidCastException.
		verticalPanel.BackColor= ((OEMCustomizations)((com.obdavio.dtmgen.csguilib.WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterScreenSeparatorColor;
		this.BackColor= ((OEMCustomizations)((com.obdavio.dtmgen.csguilib.WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterAreaColor;
		this.ForeColor= ((OEMCustomizations)((com.obdavio.dtmgen.csguilib.WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).TextColor;
		imagePanel.BackColor= ((OEMCustomizations)((com.obdavio.dtmgen.csguilib.WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).BitmapPanelColor;
		parameterPanel.BackColor = ((OEMCustomizations)((com.obdavio.dtmgen.csguilib.WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterAreaColor;
		path=((com.obdavio.dtmgen.csguilib.WinBase)getWindowParent()).DTMInstalledPath;
		// The path is assembled by plain concatenation, so an installed path of "D:/App" becomes
		// "D:/App/Images/".
		path=path+"/Images/";
		parameterImage.BorderStyle=System.Windows.Forms.BorderStyle.None;
		parameterImage.SizeMode=System.Windows.Forms.PictureBoxSizeMode.CenterImage;
		// The field controls receive the parent before the setup routines below run.
		udGroupBox0_wca_Conv_DensityValueLabel.Init(Parent);
		udGroupBox0_wca_UseDensity.Init(Parent);
		udGroupBox0_wca_Conv_BufferControl.Init(Parent);
		udGroupBox0_wca_Density.Init(Parent);
		udGroupBox0_wca_Conv_DensityFrom.Init(Parent);
		udGroupBox0_wca_Conv_DensityTo.Init(Parent);
				
		setComponentProp();

		setVisualProp();
		addValidListeners();
		ArrayList list = new ArrayList();
		// The button list starts with an empty ArrayList.
		VertGroupButtonList.Init(Parent, list);

		VertGroupButtonList.setButPanelParent(this);
		
		DetectInvalidParams();
		UpdateForUserLevel();
		SetInitialFocus();
		// The shared object is fetched by the name "WizardComputations"; if no object is stored
		// under that name, wc.Init throws NullReferenceException.
		WizardComputations wc=(WizardComputations)((WinBase)Parent).MainDTMObject.GlobalAppDataMngr.getAppObject("WizardComputations");
		wc.Init(this);
		}
		/// <summary>
		/// A screen whose window parent was never set does nothing here; otherwise it unregisters
		/// from the same shared WizardComputations object it joined in Init.
		/// </summary>
		public override void UnInit()
		{
			McIntParent Parent = this.getWindowParent();
			if (Parent != null)
			{
				WizardComputations wc=(WizardComputations)((WinBase)Parent).MainDTMObject.GlobalAppDataMngr.getAppObject("WizardComputations");
				wc.UnInit(this);
			}
		}
	} //end of class ctrl_Conv_DensityUnit
} //end of namespace SELTEVAN
