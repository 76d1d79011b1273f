/*
 * Builds a fixed-layout WinForms parameter screen for two limits, a full area and an empty area,
 * each shown as a range-value input with a pair of from/to inputs under it, plus an image column
 * on the right. The constructor creates every control and then AddPanels reparents them: the group
 * box goes into a scrolling parameter panel, and the image and a thin separator go into a
 * right-docked image panel. Init must be called with the window parent before the screen is used.
 * It colours the panels, initialises the six inputs, runs the setup and validation steps, and
 * hands the screen to the WizardComputations application object, which UnInit later releases.
 * UpdateFieldCallBacks moves one input's listener registration from one configuration field to
 * another.
 */
namespace SELTEVAN
{
using System;
using System.Collections;



using System.Windows.Forms;

using System.Drawing;

using com.obdavio.dtmgen.csguilib;
using com.obdavio.dtmgen.DTMOm;



	/// <summary>
	/// CS-Visited(EXT-Libraries) : csguilib.UdBase
	/// </summary>
	public partial class ctrl_Full_Empty_Area: UdBase

	{
		/// <summary>
		/// Each gu_text caption is declared just before the input it labels. The two
		/// ctrl_Parameter_with_Range_Value inputs hold the full and empty area values, and each has
		/// a from and a to ctrl_Min_or_Max_Value below it.
		/// </summary>
		public gu_JPanel udGroupBox0;public gu_text udGroupBox0_st_wca_FullArea;public ctrl_Parameter_with_Range_Value udGroupBox0_wca_FullArea;public gu_text udGroupBox0_st_wca_FullArea_from;public ctrl_Min_or_Max_Value udGroupBox0_wca_FullArea_from;public gu_text udGroupBox0_st_wca_FullArea_to;public ctrl_Min_or_Max_Value udGroupBox0_wca_FullArea_to;public gu_text udGroupBox0_st_wca_EmptyArea;public ctrl_Parameter_with_Range_Value udGroupBox0_wca_EmptyArea;public gu_text udGroupBox0_st_wca_EmptyArea_from;public ctrl_Min_or_Max_Value udGroupBox0_wca_EmptyArea_from;public gu_text udGroupBox0_st_wca_EmptyArea_to;public ctrl_Min_or_Max_Value udGroupBox0_wca_EmptyArea_to;
		/// <summary>
		/// Occupies the full-area input's place when GlobalVar.NewDependencies is false.
		/// </summary>
		private Label label_Function1_Notsupported;
		public gu_ParameterImage parameterImage;

		public gu_vertGroupButtonList VertGroupButtonList;
		public Panel imagePanel;                           
		public Panel parameterPanel;
		public Panel verticalPanel;
		private object btnObj;
		/// <summary>
		/// Set in Init to the DTM install path with "/Images/" appended.
		/// </summary>
		private string path = string.Empty;
		public gu_JPanel panelParent = null;
		/// <summary>
		/// Written only by SetIsWizardChild.
		/// </summary>
		private bool _IsWizardChild = false;

		public ctrl_Full_Empty_Area()
		{
			// The whole control tree exists after construction, so the fields can be used before
			// Init.
			gmodInit();
		}

		/// <summary>
		/// A method to set properties of JNI layer elements
		/// </summary>
		private void gmodInit()
		{
			udGroupBox0 = new gu_JPanel();
			udGroupBox0.SetBounds(0,0,415,275);
			udGroupBox0.setBorder("Limits Area");
			// Added directly for now, but AddPanels at the end of this method clears Controls and
			// moves the group box into parameterPanel.
			Controls.Add(udGroupBox0);
			udGroupBox0_st_wca_FullArea = new gu_text();
			udGroupBox0_st_wca_FullArea.SetBounds(16,15,167,50);
			udGroupBox0.Controls.Add(udGroupBox0_st_wca_FullArea) ;
			udGroupBox0_st_wca_FullArea.Text = GlobalHashTable.GetString("MT_Full_area");
			udGroupBox0_wca_FullArea = new ctrl_Parameter_with_Range_Value();
			udGroupBox0_wca_FullArea.SetBounds(185,6,180,32);
			// The two main area inputs use domain "d_float2" with length 12, while the four
			// from/to inputs use "d_String" with length 256.
			udGroupBox0_wca_FullArea.setDomain("d_float2",12);
			udGroupBox0.Controls.Add(udGroupBox0_wca_FullArea);
			udGroupBox0_st_wca_FullArea_from = new gu_text();
			udGroupBox0_st_wca_FullArea_from.SetBounds(16,70,167,16);
			udGroupBox0.Controls.Add(udGroupBox0_st_wca_FullArea_from) ;
			udGroupBox0_st_wca_FullArea_from.Text = "MISC_from";
			udGroupBox0_wca_FullArea_from = new ctrl_Min_or_Max_Value();
			udGroupBox0_wca_FullArea_from.SetBounds(185,70,200,16);
			udGroupBox0_wca_FullArea_from.setDomain("d_String",256);
			udGroupBox0.Controls.Add(udGroupBox0_wca_FullArea_from);
			udGroupBox0_st_wca_FullArea_to = new gu_text();
			udGroupBox0_st_wca_FullArea_to.SetBounds(16,95,167,16);
			udGroupBox0.Controls.Add(udGroupBox0_st_wca_FullArea_to) ;
			udGroupBox0_st_wca_FullArea_to.Text = "MISC_to";
			udGroupBox0_wca_FullArea_to = new ctrl_Min_or_Max_Value();
			udGroupBox0_wca_FullArea_to.SetBounds(185,95,200,16);
			udGroupBox0_wca_FullArea_to.setDomain("d_String",256);
			udGroupBox0.Controls.Add(udGroupBox0_wca_FullArea_to);
			udGroupBox0_st_wca_EmptyArea = new gu_text();
			udGroupBox0_st_wca_EmptyArea.SetBounds(16,149,167,32);
			udGroupBox0.Controls.Add(udGroupBox0_st_wca_EmptyArea) ;
			udGroupBox0_st_wca_EmptyArea.Text = GlobalHashTable.GetString("MT_Empty_area");
			udGroupBox0_wca_EmptyArea = new ctrl_Parameter_with_Range_Value();
			udGroupBox0_wca_EmptyArea.SetBounds(185,134,180,32);
			udGroupBox0_wca_EmptyArea.setDomain("d_float2",12);
			udGroupBox0.Controls.Add(udGroupBox0_wca_EmptyArea);
			udGroupBox0_st_wca_EmptyArea_from = new gu_text();
			udGroupBox0_st_wca_EmptyArea_from.SetBounds(16,204,167,16);
			udGroupBox0.Controls.Add(udGroupBox0_st_wca_EmptyArea_from) ;
			udGroupBox0_st_wca_EmptyArea_from.Text = "MISC_from";
			udGroupBox0_wca_EmptyArea_from = new ctrl_Min_or_Max_Value();
			udGroupBox0_wca_EmptyArea_from.SetBounds(185,204,200,16);
			udGroupBox0_wca_EmptyArea_from.setDomain("d_String",256);
			udGroupBox0.Controls.Add(udGroupBox0_wca_EmptyArea_from);
			udGroupBox0_st_wca_EmptyArea_to = new gu_text();
			udGroupBox0_st_wca_EmptyArea_to.SetBounds(16,230,167,16);
			udGroupBox0.Controls.Add(udGroupBox0_st_wca_EmptyArea_to) ;
			udGroupBox0_st_wca_EmptyArea_to.Text = "MISC_to";
			udGroupBox0_wca_EmptyArea_to = new ctrl_Min_or_Max_Value();
			udGroupBox0_wca_EmptyArea_to.SetBounds(185,230,200,16);
			udGroupBox0_wca_EmptyArea_to.setDomain("d_String",256);
			udGroupBox0.Controls.Add(udGroupBox0_wca_EmptyArea_to);


			// Placed at (180, 32), over the area of the full-area input, so only one of the two
			// should be visible at a time.
			label_Function1_Notsupported = new System.Windows.Forms.Label();
			udGroupBox0.Controls.Add(label_Function1_Notsupported);
			label_Function1_Notsupported.Location = new System.Drawing.Point(180, 32);
			label_Function1_Notsupported.Name = "label_Function1_Notsupported";
			label_Function1_Notsupported.Size = new System.Drawing.Size(185, 24);
			label_Function1_Notsupported.Text = GlobalHashTable.GetString("MT_FunctionNotSupported");

			// True shows the full-area input with its from/to rows and hides the notice, and false
			// does the reverse. The empty-area controls are visible in both cases.
			if ( GlobalVar.NewDependencies == true )
			{
				udGroupBox0_wca_FullArea.Visible = true;
				
				label_Function1_Notsupported.Visible = false;		   
		   
				udGroupBox0_wca_FullArea_from.Visible = true;
				udGroupBox0_st_wca_FullArea_from.Visible = true;
				udGroupBox0_wca_FullArea_to.Visible = true;
				udGroupBox0_st_wca_FullArea_to.Visible = true;
			}
			else
			{
				udGroupBox0_wca_FullArea.Visible = false;
				
				label_Function1_Notsupported.Visible = true;		   
		   
				udGroupBox0_wca_FullArea_from.Visible = false;
				udGroupBox0_st_wca_FullArea_from.Visible = false;
				udGroupBox0_wca_FullArea_to.Visible = false;
				udGroupBox0_st_wca_FullArea_to.Visible = false;
			}



			// These bounds are provisional, because AddPanels later sets parameterImage to
			// location (5, 0) and size 155x280.
			parameterImage = new gu_ParameterImage();
			parameterImage.SetBounds(5, 275,155,280);
			VertGroupButtonList = new gu_vertGroupButtonList();
			imagePanel = new System.Windows.Forms.Panel();
			// Both panels are added here and then removed again by Controls.Clear in AddPanels,
			// which re-adds and docks them.
			imagePanel.SetBounds(420,835,160,280);
			Controls.Add(imagePanel);

			parameterPanel = new System.Windows.Forms.Panel();
			parameterPanel.SetBounds(5,835,415,1);
			Controls.Add(parameterPanel);
			
			verticalPanel = new Panel();
			verticalPanel.SetBounds(0,555,5,280);
			// Must come before AddPanels, which reads Height to size imagePanel and verticalPanel.
			SetSize(586,1116);
			AddPanels();
		}
		/// <summary>
		/// Restores the constructor coordinates and puts udGroupBox0 back into parameterPanel. The
		/// notice label, the visibility flags and the docking set by AddPanels are left as they
		/// are.
		/// </summary>
		public void defaultSettings()
		{
			udGroupBox0.SetBounds(0,0,415,275);
			udGroupBox0.setBorder("Limits Area");
			parameterPanel.Controls.Add(udGroupBox0);
			udGroupBox0_st_wca_FullArea.SetBounds(16,15,167,50);
			udGroupBox0_wca_FullArea.SetBounds(185,6,180,32);
			udGroupBox0_st_wca_FullArea_from.SetBounds(16,70,167,16);
			udGroupBox0_wca_FullArea_from.SetBounds(185,70,200,16);
			udGroupBox0_st_wca_FullArea_to.SetBounds(16,95,167,16);
			udGroupBox0_wca_FullArea_to.SetBounds(185,95,200,16);
			udGroupBox0_st_wca_EmptyArea.SetBounds(16,149,167,32);
			udGroupBox0_wca_EmptyArea.SetBounds(185,134,180,32);
			udGroupBox0_st_wca_EmptyArea_from.SetBounds(16,204,167,16);
			udGroupBox0_wca_EmptyArea_from.SetBounds(185,204,200,16);
			udGroupBox0_st_wca_EmptyArea_to.SetBounds(16,230,167,16);
			udGroupBox0_wca_EmptyArea_to.SetBounds(185,230,200,16);
			parameterImage.SetBounds(5, 275,155,280);
			imagePanel.SetBounds(420,835,160,280);
			parameterPanel.SetBounds(5,835,415,1);
			verticalPanel.SetBounds(0,555,5,280);

			SetSize(586,1116);
		}
		public void AddPanels()
		{
			///Remove All UI elements in each panel
			Controls.Clear();
			// Clear drops every direct child, including the group box added in gmodInit, so
			// afterwards only these two panels are direct children of the screen.
			Controls.Add(imagePanel);
			Controls.Add(parameterPanel);


			parameterPanel.Location = new System.Drawing.Point (2, 0);
			// The panel height follows the group box, which is 275 after gmodInit.
			parameterPanel.Size = new System.Drawing.Size (415 , udGroupBox0.Height);
			imagePanel.Location = new System.Drawing.Point(420,0);
			imagePanel.Size = new System.Drawing.Size (160, Height);
			///Add UI Elements to different panels
			parameterImage.Location = new System.Drawing.Point(5,0);
			parameterImage.Size = new System.Drawing.Size(155,280);
			
			verticalPanel.Location = new System.Drawing.Point(0,0);
			verticalPanel.Size = new System.Drawing.Size(5,Height);
			///Add UI Elements to different panels
			imagePanel.Controls.Add(verticalPanel);
			imagePanel.Controls.Add(parameterImage);
			
			parameterPanel.Controls.Add(udGroupBox0);
			
			// Docking overrides the locations and sizes set above. AutoScroll lets the 415x275
			// group box scroll when the filled area is smaller than that.
			parameterPanel.Dock = DockStyle.Fill;  
			imagePanel.Dock = DockStyle.Right;  
			verticalPanel.Dock = DockStyle.Left;  
			parameterPanel.AutoScroll = true;
			///UI Elementd Added
		}

		
		/// <summary>
		/// Stores the flag and passes it on to all six input controls. The captions and the notice
		/// label do not receive it.
		/// </summary>
		public void SetIsWizardChild( bool wizardChild )
		{
			_IsWizardChild = wizardChild;
			(udGroupBox0_wca_FullArea as ctrl_Parameter_with_Range_Value).SetIsWizardChild(wizardChild);
			(udGroupBox0_wca_FullArea_from as ctrl_Min_or_Max_Value).SetIsWizardChild(wizardChild);
			(udGroupBox0_wca_FullArea_to as ctrl_Min_or_Max_Value).SetIsWizardChild(wizardChild);
			(udGroupBox0_wca_EmptyArea as ctrl_Parameter_with_Range_Value).SetIsWizardChild(wizardChild);
			(udGroupBox0_wca_EmptyArea_from as ctrl_Min_or_Max_Value).SetIsWizardChild(wizardChild);
			(udGroupBox0_wca_EmptyArea_to as ctrl_Min_or_Max_Value).SetIsWizardChild(wizardChild);
		}

		/// <summary>
		/// Delegates to the panel parent when one is set and otherwise to the window parent, so
		/// this screen adds no mandatory check of its own.
		/// </summary>
		public override bool checkMandatory()
		{
			bool ret;
			if(getPanelParent() != null)
			{
				ret = getPanelParent().checkMandatory();
			}
			else
			{
				ret = getWindowParent().checkMandatory();
			}
			return ret;
		}

		/// <summary>
		/// Always enables the button list's state and reports the mandatory fields as filled.
		/// </summary>
		public bool isMandFilled()
		{
			VertGroupButtonList.setButtonState(true); 
			return true;
		}

		/// <summary>
		/// Example: index 1 addresses udGroupBox0_wca_FullArea if the group box children stay in
		/// the order gmodInit added them. That control's getIndex selects its McFieldProp. Its
		/// listener is then unregistered from the field named in sAppClassFieldName and registered
		/// on newFieldName.
		/// </summary>
		public override void UpdateFieldCallBacks(int index, String newFieldName, String attrType)
		{
			McFieldProp fProp; 
			BaseConfigParam cParam;

			// index addresses udGroupBox0.Controls, not vFieldProp. The child control supplies its
			// own index into vFieldProp.
			fProp = (McFieldProp)(vFieldProp[((McIntComponent)udGroupBox0.Controls[index]).getIndex()]);
			if( fProp != null )
			{
				cParam = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel( fProp.sAppClassName, fProp.sAppClassFieldName);
				if( cParam != null )
				{
					// attrType picks the callback kind: "DefaultValue", "Range", "Min" or "Max".
					// Any other value handles the general callbacks.
					if (attrType == "DefaultValue")
						cParam.UnRegisterCallBacksForDefault((ListenerInterface)this.udGroupBox0.Controls[index]);
					else if (attrType == "Range")
						cParam.UnRegisterCallBacksForRange((ListenerInterface)this.udGroupBox0.Controls[index]);
					else if (attrType == "Min")
						cParam.UnRegisterCallBacksForMin((ListenerInterface)this.udGroupBox0.Controls[index]);
					else if (attrType == "Max")
						cParam.UnRegisterCallBacksForMax((ListenerInterface)this.udGroupBox0.Controls[index]);
					else
						cParam.UnRegisterCallBacks((ListenerInterface)this.udGroupBox0.Controls[index]);
				}
				// The new field is looked up in the same application class as the old one, and
				// only the field name changes.
				cParam = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel( fProp.sAppClassName, newFieldName);
				if( cParam != null )
				{
					if (attrType == "DefaultValue")
						cParam.RegisterCallBacksForDefault((ListenerInterface)this.udGroupBox0.Controls[index]);
					else if (attrType == "Range")
						cParam.RegisterCallBacksForRange((ListenerInterface)this.udGroupBox0.Controls[index]);
					else if (attrType == "Min")
						cParam.RegisterCallBacksForMin((ListenerInterface)this.udGroupBox0.Controls[index]);
					else if (attrType == "Max")
						cParam.RegisterCallBacksForMax((ListenerInterface)this.udGroupBox0.Controls[index]);
					else
					{
						cParam.RegisterCallBacks((ListenerInterface)this.udGroupBox0.Controls[index]);
						// Only a general re-registration redraws the image for the new parameter.
						this.DrawImageInScreen( cParam );
					}
				}
				// Updated even when the new field was not found, so the next call unregisters from
				// newFieldName.
				fProp.sAppClassFieldName = newFieldName;
			}

		}
		
		/// <summary>
		/// Initialize the visual elements of this screen
		/// </summary>	
		/// <param name="Parent">
		/// Window Parent for this UI
		/// </param>
		/// <param name="ScreenTitle">
		/// The title of the screen
		///</param>
		public override void Init(McIntParent Parent, String ScreenTitle)
		{
			// Must come first, because the path lookup below and later steps read getWindowParent.
			setWindowParent(Parent);
			_ScreenTitle = ScreenTitle;

			verticalPanel.BackColor = ((OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterScreenSeparatorColor;
			this.BackColor = ((OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterAreaColor;
			this.ForeColor = ((OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).TextColor;
			imagePanel.BackColor = ((OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).BitmapPanelColor;
			parameterPanel.BackColor = ((OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterAreaColor;


			// The images folder path is the install path plus "/Images/".
			path = ((WinBase)this.getWindowParent()).DTMInstalledPath;
			path += "/Images/" ;

			parameterImage.BorderStyle = System.Windows.Forms.BorderStyle.None;
			parameterImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;

			// The six inputs are initialised with the same parent before the component and visual
			// properties are applied.
			udGroupBox0_wca_FullArea.Init(Parent);
			udGroupBox0_wca_FullArea_from.Init(Parent);
			udGroupBox0_wca_FullArea_to.Init(Parent);
			udGroupBox0_wca_EmptyArea.Init(Parent);
			udGroupBox0_wca_EmptyArea_from.Init(Parent);
			udGroupBox0_wca_EmptyArea_to.Init(Parent);



			setComponentProp();
			setVisualProp();

			addValidListeners();
			ArrayList subMenuLabels;
			subMenuLabels = new ArrayList();

			// The button list gets an empty sub-menu label list, so this screen offers no sub-menu
			// entries.
			VertGroupButtonList.Init(Parent, subMenuLabels);
			VertGroupButtonList.setButPanelParent(this);

			//Check and give proper 
			//info for each erroneous parameter
			DetectInvalidParams();

			UpdateForUserLevel();
			SetInitialFocus();

			// Get the AppObject to call set Mask
			WizardComputations appObj;
			// The cast assumes that the "WizardComputations" entry returned by the data manager is
			// a WizardComputations object.
			appObj = (WizardComputations)((WinBase)Parent).MainDTMObject.GlobalAppDataMngr.getAppObject("WizardComputations");
			appObj.Init( this );
			
		} // end Init

		public override void UnInit()
		{
			// Get the AppObject to call reset Mask
			McIntParent parent = this.getWindowParent();
			// If Init never ran there is no window parent, and the application object is not
			// called.
			if( parent != null )
			{
				WizardComputations appObj;
				appObj = (WizardComputations)((WinBase)parent).MainDTMObject.GlobalAppDataMngr.getAppObject("WizardComputations");
				appObj.UnInit( this );
			}
		}  // end UnInit

		
		
	}
}
