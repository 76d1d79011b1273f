/*
 * Builds a parameter screen with two bound input controls in one bordered group box, a caption for
 * the second control, and a picture area docked on the right. The constructor creates and
 * positions every control, then nests them into docked panels. Init themes the panels from the
 * host window's customizations, binds each control to a configuration field in setComponentProp,
 * and then applies visibility, validation, user-level access and the first parameter picture, in
 * that order. During binding, each control's index into vFieldProp is stored on it. The focus,
 * callback, invalid-value and user-level methods later use that index to find the field again. In
 * wizard mode the field's class name gets a "_Setup" suffix, and invalid values are reported to an
 * enclosing panel.
 */
using System;
using System.Collections;
using com.obdavio.dtmgen.DTMOm;
using com.obdavio.dtmgen.csguilib;
namespace SELTEVAN
{
	/// <summary>
	/// The two bound controls read their settings from parallel arrays by a running count. Entry 0
	/// belongs to udGroupBox0_wca_Output1Range and entry 1 to udGroupBox0_wca_NamurComplianceFlag.
	/// This holds in setComponentProp, setVisualProp, UpdateDisplayText and UnRegisterCallBacks, so
	/// the arrays in those methods must be changed together.
	/// </summary>
	public class ctrl_CO_Output1_Range : com.obdavio.dtmgen.csguilib.UdBase
	{
		/// <summary>
		/// Bordered container for both bound controls and the caption; AddPanels moves it into
		/// parameterPanel.
		/// </summary>
		public com.obdavio.dtmgen.csguilib.gu_JPanel udGroupBox0;
		/// <summary>
		/// First bound control, configured from array entry 0; it has no caption of its own.
		/// </summary>
		public ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from udGroupBox0_wca_Output1Range;
		/// <summary>
		/// Caption for the second control. Its text is replaced by a localized string from
		/// GlobalHashTable in setComponentProp and UpdateDisplayText.
		/// </summary>
		public com.obdavio.dtmgen.csguilib.gu_text udGroupBox0_st_wca_NamurComplianceFlag;
		/// <summary>
		/// Second bound control, configured from array entry 1.
		/// </summary>
		public ctrl_SP_ProbeType_udGroupBox0_wca_SP_ProbeType udGroupBox0_wca_NamurComplianceFlag;
		/// <summary>
		/// Shows the picture for the parameter that was bound, focused or changed most recently; it
		/// sits inside imagePanel after AddPanels.
		/// </summary>
		public com.obdavio.dtmgen.csguilib.gu_ParameterImage parameterImage;
		/// <summary>
		/// Created in gmodInit and initialized in Init with an empty item list; isMandFilled and
		/// makeAllViewOnly act on it.
		/// </summary>
		public com.obdavio.dtmgen.csguilib.gu_vertGroupButtonList VertGroupButtonList;
		/// <summary>
		/// Right-hand docked panel that holds verticalPanel and parameterImage.
		/// </summary>
		public System.Windows.Forms.Panel imagePanel;
		/// <summary>
		/// Top docked panel that holds udGroupBox0 and scrolls when its content is larger than the
		/// panel.
		/// </summary>
		public System.Windows.Forms.Panel parameterPanel;
		/// <summary>
		/// Thin strip docked to the left edge of imagePanel and colored with the separator color in
		/// Init.
		/// </summary>
		public System.Windows.Forms.Panel verticalPanel;
		/// <summary>
		/// Sender of the last accepted button click, kept for procBut.
		/// </summary>
		private Object btnObj;
		/// <summary>
		/// Image folder, built in Init from the installed path. Bitmap loading in setComponentProp
		/// and DrawImageInScreen both rely on it being set first.
		/// </summary>
		private string path = string.Empty;
		/// <summary>
		/// Enclosing panel. When set, checkMandatory goes to it, and it receives the invalid-value
		/// reports in wizard mode.
		/// </summary>
		public com.obdavio.dtmgen.csguilib.gu_JPanel panelParent=null;
		/// <summary>
		/// Selects the "_Setup" field classes during binding and turns on invalid-value reporting.
		/// Set through SetIsWizardChild.
		/// </summary>
		private bool _IsWizardChild = false;

		/// <summary>
		/// All controls and panels are built here, so they already exist when Init themes and binds
		/// them.
		/// </summary>
		public ctrl_CO_Output1_Range() 
		{
			//
			// initialize GUI panels.
			//
			gmodInit();
		}
		
		private void gmodInit()
		{

			//
			//create the child windows
			//

			// 
			// udGroupBox0
			// 
			this.udGroupBox0 = new com.obdavio.dtmgen.csguilib.gu_JPanel();
			// A width of 415 matches parameterPanel's width. The height of 114 later decides
			// parameterPanel's height in AddPanels.
			this.udGroupBox0.SetBounds(0, 0, 415, 114);
			this.udGroupBox0.setBorder("CO_Output1Range");
			// This direct add is undone by Controls.Clear in AddPanels, which places the group box
			// inside parameterPanel instead.
			this.Controls.Add(this.udGroupBox0);

			// 
			// udGroupBox0_wca_Output1Range
			// 
			this.udGroupBox0_wca_Output1Range = new ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from();
			this.udGroupBox0_wca_Output1Range.SetBounds(16, 21, 200, 23);
			this.udGroupBox0_wca_Output1Range.setDomain("d_String", 256);
			this.udGroupBox0.Controls.Add(this.udGroupBox0_wca_Output1Range);

			// 
			// udGroupBox0_st_wca_NamurComplianceFlag
			// 
			this.udGroupBox0_st_wca_NamurComplianceFlag = new com.obdavio.dtmgen.csguilib.gu_text();
			this.udGroupBox0_st_wca_NamurComplianceFlag.SetBounds(16, 47, 170, 16);
			this.udGroupBox0.Controls.Add(this.udGroupBox0_st_wca_NamurComplianceFlag);
			// Placeholder only; setComponentProp overwrites it with the localized string for the
			// label's StringId.
			this.udGroupBox0_st_wca_NamurComplianceFlag.Text = "PL_Output_Range_Setup";

			// 
			// udGroupBox0_wca_NamurComplianceFlag
			// 
			this.udGroupBox0_wca_NamurComplianceFlag = new ctrl_SP_ProbeType_udGroupBox0_wca_SP_ProbeType();
			// setComponentProp later moves this control to Left = 185.
			this.udGroupBox0_wca_NamurComplianceFlag.SetBounds(188, 47, 180, 45);
			this.udGroupBox0_wca_NamurComplianceFlag.setDomain("d_String", 256);
			this.udGroupBox0.Controls.Add(this.udGroupBox0_wca_NamurComplianceFlag);

			//
			// create the window panels
			//
			this.parameterImage = new com.obdavio.dtmgen.csguilib.gu_ParameterImage();
			// These bounds are temporary; AddPanels moves the picture to (5, 0) inside imagePanel
			// with the same 155 by 280 size.
			this.parameterImage.SetBounds(5, 114, 155, 280);
			
			this.VertGroupButtonList = new com.obdavio.dtmgen.csguilib.gu_vertGroupButtonList();

			//
			//imagePanel--created manually.But displayed.
			//
			this.imagePanel = new System.Windows.Forms.Panel();
			// The y of 674 is temporary; AddPanels moves this panel to (420, 0) and docks it
			// right.
			this.imagePanel.SetBounds(420, 674, 160, 280);
			this.Controls.Add(this.imagePanel);

			//
			// paramterPanel--created manually.But displayed
			//
			this.parameterPanel = new System.Windows.Forms.Panel();
			// The height of 1 is temporary; AddPanels sets it to the group box height.
			this.parameterPanel.SetBounds(5, 674, 415, 1);
			this.Controls.Add(this.parameterPanel);

			//
			// vertical panel-- created manually.
			//
			this.verticalPanel = new System.Windows.Forms.Panel();
			this.verticalPanel.SetBounds(0, 394, 5, 280);
			// The size must be set before AddPanels, because AddPanels sizes imagePanel and
			// verticalPanel from this.Height.
			this.SetSize(586,955);
			// Rebuilds the control tree into its docked, nested layout; everything added directly
			// above is discarded.
			this.AddPanels();
			
		}

		
		/// <summary>
		/// Restores the bounds and size given in gmodInit. A WinForms control has only one parent,
		/// so adding udGroupBox0 to this.Controls moves it out of parameterPanel; AddPanels puts it
		/// back.
		/// </summary>
		public void defaultSettings()
		{
			this.udGroupBox0.SetBounds(0, 0, 415, 114);
			this.udGroupBox0.setBorder("CO_Output1Range");
			this.Controls.Add(this.udGroupBox0);
			
			this.udGroupBox0_wca_Output1Range.SetBounds(16, 21, 200, 23);

			this.udGroupBox0_st_wca_NamurComplianceFlag.SetBounds(16, 47, 170, 16);

			this.udGroupBox0_wca_NamurComplianceFlag.SetBounds(188, 47, 180, 45);

			this.parameterImage.SetBounds(5, 114, 155, 280);
			
			this.imagePanel.SetBounds(420, 674, 160, 280);
			
			this.parameterPanel.SetBounds(5, 674, 415, 1);
			
			this.verticalPanel.SetBounds(0, 394, 5, 280);
			this.SetSize( 586, 955);

		}		
		
		/// <summary>
		/// Rebuilds the layout. Only imagePanel and parameterPanel stay directly on this control.
		/// The picture and the separator strip go into imagePanel, and the group box goes into
		/// parameterPanel. Docking then pins the panels to the top, right and left edges.
		/// </summary>
		public void AddPanels()
		{
			// Removes udGroupBox0 and the panels that gmodInit added, so each control is added
			// exactly once below.
			this.Controls.Clear();
			this.Controls.Add(this.imagePanel);
			// WinForms lays out docked siblings by their position in the Controls collection, so
			// the order of these two adds decides which panel claims its edge first.
			this.Controls.Add(this.parameterPanel);
			
			// resize the panels.
			this.parameterPanel.Location = new System.Drawing.Point(2, 0);
			// With the group box at 114 high, parameterPanel becomes 415 by 114.
			this.parameterPanel.Size = new System.Drawing.Size(415,this.udGroupBox0.Height);
			this.imagePanel.Location = new System.Drawing.Point(420, 0);
			// The image panel takes the full current height of this control, for example 955 after
			// gmodInit's SetSize.
			this.imagePanel.Size = new System.Drawing.Size(160, this.Height);

			this.parameterImage.Location = new System.Drawing.Point(5, 0);
			this.parameterImage.Size = new System.Drawing.Size(155, 280);

			this.verticalPanel.Location = new System.Drawing.Point(0, 0);
			this.verticalPanel.Size = new System.Drawing.Size(5, this.Height);
			
			// add all the widgets to the corresponding panel.
			this.imagePanel.Controls.Add(this.verticalPanel);
			// The separator strip is added before the picture, so it shares imagePanel with it.
			this.imagePanel.Controls.Add(this.parameterImage);
			// From here on, udGroupBox0's parent is parameterPanel, not this control.
			this.parameterPanel.Controls.Add(this.udGroupBox0);
			// dock all the panels.			
			this.parameterPanel.Dock = System.Windows.Forms.DockStyle.Top;
			// Within imagePanel, verticalPanel is docked left on the next line, so the picture
			// keeps its fixed location beside it.
			this.imagePanel.Dock = System.Windows.Forms.DockStyle.Right;
			this.verticalPanel.Dock = System.Windows.Forms.DockStyle.Left;
			//if the more than one panel makes gui_JPanel to exceed its parent dims
			//enable the AutoScroll for scrolling
			this.parameterPanel.AutoScroll = true;

		}
		
		
		
		/// <summary>
		/// Stores the wizard flag and passes it to both bound controls. It has to run before Init,
		/// because setComponentProp and DetectInvalidParams read the flag during Init.
		/// </summary>
		public void SetIsWizardChild(bool wizardChild)
		{
			_IsWizardChild = wizardChild;
			udGroupBox0_wca_Output1Range.SetIsWizardChild(wizardChild);
			udGroupBox0_wca_NamurComplianceFlag.SetIsWizardChild(wizardChild);
		}	
	

		/// <summary>
		/// Asks the enclosing panel if one was set through setPanelParent; otherwise it asks the
		/// window parent.
		/// </summary>
		public override bool checkMandatory()
		{
			if(getPanelParent() != null)
				return getPanelParent().checkMandatory();
			else
				return getWindowParent().checkMandatory();
		}

		/// <summary>
		/// Sets the button list to its enabled state and reports true without checking any field.
		/// </summary>
		public bool isMandFilled()
		{
			this.VertGroupButtonList.setButtonState(true);
			return true;
		}
		/// <summary>
		/// Moves one control's callback registration from its current field to newFieldName in the
		/// same app class. attrType chooses the kind: "DefaultValue", "Range", "Min", "Max", or any
		/// other value for the plain callbacks. The stored field name is updated at the end, so
		/// later lookups through vFieldProp find the new field.
		/// </summary>
		override public void UpdateFieldCallBacks(int index, string newFieldName, string attrType)
		{
			// index counts children of udGroupBox0, not bound controls. The child at that position
			// must implement McIntComponent; otherwise the as-cast yields null and the getIndex
			// call throws.
			McFieldProp fProp = (McFieldProp)this.vFieldProp[(this.udGroupBox0.Controls[index] as McIntComponent).getIndex()];
			if(fProp != null)
			{
				// The old registration is found with the field name still stored in fProp, before
				// it is overwritten below.
				BaseConfigParam config = ((WinBase)getWindowParent()).retrieveFieldFirstLevel(fProp.sAppClassName, fProp.sAppClassFieldName) as BaseConfigParam;
				if(config != null)
				{
					if(attrType == "DefaultValue")
						config.UnRegisterCallBacksForDefault(this.udGroupBox0.Controls[index] as ListenerInterface);
					else if(attrType == "Range")
						config.UnRegisterCallBacksForRange(this.udGroupBox0.Controls[index] as ListenerInterface);
					else if(attrType == "Min")
						config.UnRegisterCallBacksForMin(this.udGroupBox0.Controls[index] as ListenerInterface);
					else if(attrType == "Max")
						config.UnRegisterCallBacksForMax(this.udGroupBox0.Controls[index] as ListenerInterface);
					else
						config.UnRegisterCallBacks(this.udGroupBox0.Controls[index] as ListenerInterface);
				
				}
				// The new field is looked up in the same app class as before; only the field name
				// changes.
				BaseConfigParam config1 = ((WinBase)getWindowParent()).retrieveFieldFirstLevel(fProp.sAppClassName, newFieldName) as BaseConfigParam;
				if(config1 != null)
				{
					if(attrType == "DefaultValue")
						config1.RegisterCallBacksForDefault(this.udGroupBox0.Controls[index] as ListenerInterface);
					else if(attrType == "Range")
						config1.RegisterCallBacksForRange(this.udGroupBox0.Controls[index] as ListenerInterface);
					else if(attrType == "Min")
						config1.RegisterCallBacksForMin(this.udGroupBox0.Controls[index] as ListenerInterface);
					else if(attrType == "Max")
						config1.RegisterCallBacksForMax(this.udGroupBox0.Controls[index] as ListenerInterface);
					else
					{
						config1.RegisterCallBacks(this.udGroupBox0.Controls[index] as ListenerInterface);
						// Only plain value callbacks refresh the picture; the default, range, min
						// and max kinds leave it as it is.
						DrawImageInScreen(config1);
						
					}
				}
				// The name is updated even when neither lookup found a configuration object.
				fProp.sAppClassFieldName = newFieldName;
			}
		}
		
		/// <summary>
		/// Binds the screen to its host window. Each step depends on the ones before it: the window
		/// parent and image path first, then binding, which stores each control's vFieldProp index.
		/// Only after that come visibility, listeners, invalid-value detection, user-level access
		/// and the first picture, all of which look fields up through those indexes.
		/// </summary>
		public override void Init(McIntParent Parent, string ScreenTitle)
		{
			// getWindowParent is used by nearly every later step, so the parent must be set first.
			setWindowParent(Parent);
			
			// Copy screen title string to derived class variable	
			_ScreenTitle = ScreenTitle;
			
			//Here we are giving theme to the panels(IntegrationEngineer)
			this.verticalPanel.BackColor = ((OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterScreenSeparatorColor;
			this.BackColor = ((OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterAreaColor;
			this.ForeColor = ((OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).TextColor;
			this.imagePanel.BackColor = ((OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).BitmapPanelColor;
			this.parameterPanel.BackColor = ((OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterAreaColor;
			// For an installed path P, path becomes P + "/Images/". The bitmaps in
			// setComponentProp and the pictures in DrawImageInScreen are loaded relative to it.
			path = ((WinBase)this.getWindowParent()).DTMInstalledPath;
			path += "/Images/";
			this.parameterImage.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.parameterImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			
			// Sub module child initializations

			 udGroupBox0_wca_Output1Range.Init(Parent);
			 // The child controls are initialized before setComponentProp binds them.
			 udGroupBox0_wca_NamurComplianceFlag.Init(Parent);
			
			// Stores each control's vFieldProp index through setIndex. The steps after it look
			// fields up by those indexes, so they must not run earlier.
			setComponentProp();
			setVisualProp();
			addValidListeners();
			// The button list gets an empty item list, so no group buttons are created from it
			// here.
			ArrayList itemsList = new ArrayList();
			
			this.VertGroupButtonList.Init(Parent , itemsList);
			this.VertGroupButtonList.setButPanelParent(this);
			// In wizard mode this reports the current validity of both fields to the enclosing
			// panel right away.
			this.DetectInvalidParams();
			// Update screen for user level
			UpdateForUserLevel();
			this.SetInitialFocus();
			// Registers this screen with the shared WizardComputations object from the global app
			// data manager. UnInit removes the registration.
			WizardComputations wzComp = (WizardComputations)((WinBase)Parent).MainDTMObject.GlobalAppDataMngr.getAppObject("WizardComputations");
			wzComp.Init(this);

		}
		
		
		/// <summary>
		/// Undoes the WizardComputations registration made in Init; it does nothing if no window
		/// parent is set.
		/// </summary>
		public override void UnInit()
		{
			com.obdavio.dtmgen.csguilib.McIntParent mparent = getWindowParent();
			if(mparent != null)
			{
				WizardComputations wzComp = (WizardComputations)((com.obdavio.dtmgen.csguilib.WinBase)mparent).MainDTMObject.GlobalAppDataMngr.getAppObject("WizardComputations");
				wzComp.UnInit(this);
			}
		}

		
		/// <summary>
		/// In wizard mode, checks both bound fields in order and tells the enclosing panel whether
		/// either one holds an invalid or out-of-range value. Only range and list parameters are
		/// checked; other parameter types count as valid.
		/// </summary>
		public void DetectInvalidParams()
		{
			// Outside wizard mode nothing is reported, not even a false result.
			if(_IsWizardChild)
			{
				com.obdavio.dtmgen.csguilib.McFieldProp fProp = null;
				int index= -1;
				index = udGroupBox0_wca_Output1Range.getIndex();
				// A control that was never bound keeps an index outside the list, so the lookup is
				// skipped.
				if(index >= 0 && index < vFieldProp.Count)
				{
				fProp = (com.obdavio.dtmgen.csguilib.McFieldProp)vFieldProp[index];
				}
				if(fProp != null)
				{
					BaseConfigParam wzParam = ((WinBase)getWindowParent()).retrieveFieldFirstLevel(fProp.sAppClassName, fProp.sAppClassFieldName) as BaseConfigParam;
					if(wzParam != null)
					{
						// ValueType is read through the concrete parameter class, so each of the
						// two supported types has its own branch.
						if(((BaseVar)wzParam).GetParamType() == BaseVar.ParamType.RangeConfigParam)
						{
							if(((RangeConfigParam)wzParam).ValueType == BaseConfigParam.eValueType.Invalid ||((RangeConfigParam)wzParam).ValueType == BaseConfigParam.eValueType.OutOfRange)
							{
								if(this.panelParent != null)
									this.panelParent.HandleInvalidValue(true);
								// The first invalid field ends the check: the panel gets true
								// once, and the second control is not examined.
								return;
							}
						}
						else if(((BaseVar)wzParam).GetParamType() == BaseVar.ParamType.ListConfigParam)
						{
							if(((ListConfigParam)wzParam).ValueType == BaseConfigParam.eValueType.Invalid ||((ListConfigParam)wzParam).ValueType == BaseConfigParam.eValueType.OutOfRange)
							{
								if(this.panelParent != null)
									this.panelParent.HandleInvalidValue(true);
								return;
							}
						}
					}
				}
				
				// The same check for the second control, using its own vFieldProp index.
				index = udGroupBox0_wca_NamurComplianceFlag.getIndex();
				if(index >= 0 && index < vFieldProp.Count)
				{
				fProp = (com.obdavio.dtmgen.csguilib.McFieldProp)vFieldProp[index];
				}
				if(fProp != null)
				{
					BaseConfigParam wzParam = ((WinBase)getWindowParent()).retrieveFieldFirstLevel(fProp.sAppClassName, fProp.sAppClassFieldName) as BaseConfigParam;
					if(wzParam != null)
					{
						if(((BaseVar)wzParam).GetParamType() == BaseVar.ParamType.RangeConfigParam)
						{
							if(((RangeConfigParam)wzParam).ValueType == BaseConfigParam.eValueType.Invalid ||((RangeConfigParam)wzParam).ValueType == BaseConfigParam.eValueType.OutOfRange)
							{
								if(this.panelParent != null)
									this.panelParent.HandleInvalidValue(true);
								return;
							}
						}
						else if(((BaseVar)wzParam).GetParamType() == BaseVar.ParamType.ListConfigParam)
						{
							if(((ListConfigParam)wzParam).ValueType == BaseConfigParam.eValueType.Invalid ||((ListConfigParam)wzParam).ValueType == BaseConfigParam.eValueType.OutOfRange)
							{
								if(this.panelParent != null)
									this.panelParent.HandleInvalidValue(true);
								return;
							}
						}
					}
				}
				// false is sent only when neither field was found to be invalid.
				if(this.panelParent != null)
					this.panelParent.HandleInvalidValue(false);
			}

		}

		/// <summary>
		/// Asks the window parent to apply visibility to each bound control; the second control's
		/// caption is passed along with it, and the first control has none. A "Min" or "Max" entry
		/// would also shift and narrow the caption.
		/// </summary>
		public override void setVisualProp()
		{

			// Must match the visibility entries in setComponentProp; entry 0 is for the first
			// control and entry 1 for the second.
			string[] visibility = new string[]{"Misc_Output1Hart", ""};
			int count = 0;

		    ((com.obdavio.dtmgen.csguilib.gu_window)getWindowParent()).setVisibility(this, (McIntComponent)this.udGroupBox0_wca_Output1Range, null);
		    count = count + 1 ;

		    ((com.obdavio.dtmgen.csguilib.gu_window)getWindowParent()).setVisibility(this, (McIntComponent)this.udGroupBox0_wca_NamurComplianceFlag, this.udGroupBox0_st_wca_NamurComplianceFlag);
		    // With entry 1 set to "", neither test is true, so the caption keeps the bounds from
		    // gmodInit.
		    if(visibility[count] == "Min"||visibility[count] == "Max")
		    {
		    	this.udGroupBox0_st_wca_NamurComplianceFlag.Left = 38;
		    	this.udGroupBox0_st_wca_NamurComplianceFlag.Width = 100;
		    }
		    count = count + 1 ;
		    
		}
		
		/// <summary>
		/// Binds each control to its configuration field, using the parallel arrays below. The
		/// visibility entry chooses the kind of binding. "DefaultValue", "Range", "Min" and "Max"
		/// add a small icon and register that kind of callback. Any other entry resolves appInfo to
		/// a class and field name, binds the control through setApp and setIndex, and registers the
		/// plain callbacks. Tooltips and the read-only state follow.
		/// </summary>
		public void setComponentProp()
		{
			// A Bitmap is loaded from disk, so path must already hold the image folder set in
			// Init; a missing file makes the constructor throw.
			System.Drawing.Bitmap bmp_default = new System.Drawing.Bitmap(path + "default_value.bmp");
			System.Drawing.Bitmap bmp_range = new System.Drawing.Bitmap(path + "range.bmp");
			System.Drawing.Bitmap bmp_min = new System.Drawing.Bitmap(path + "from_13px.bmp");
			System.Drawing.Bitmap bmp_max= new System.Drawing.Bitmap(path + "to_13px.bmp");
			
			int count = 0;
			// Each entry goes through Constants.resolve. The first two results are used as the
			// class name and the field name.
			string[] appInfo = new string[]{"::" , "ConfigData::NamurComplianceFlag"};
			string[] visibility = new string[]{"Misc_Output1Hart", ""};
			// These four flag arrays and the role strings below are passed to setApp for each
			// control, picked by the same count.
			bool[] itemCheckStatus = new bool[]{false, false};
			bool[] bVIPStatus = new bool[]{true, true};
			bool[] bEnabledStatus = new bool[]{true, true};
			bool[] showparameterroles = new bool[]{true, true};
			string[] findlevelrightroles =  new string[]{"MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;","MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;"};
			
			count = 0;
			string[] resolvedvalue = null;
			BaseConfigParam bConfig = null;
			// The parents must be set before binding, because setApp and the callbacks work
			// through this window.
			this.udGroupBox0_wca_Output1Range.setWindowParent(this.getWindowParent());
			this.udGroupBox0_wca_Output1Range.setPanelParent(this);
			
				// bConfig is cleared so that the tooltip step only uses a configuration found for
				// this control.
				bConfig = null;

			// For the first control, resolvedvalue is still null at this point. So in this branch
			// and the three after it, only the icon is placed and no field is bound.
			if(visibility[count] == "DefaultValue")
			{
				// create a small image of default at position
				System.Windows.Forms.PictureBox  imgPictureBox = new System.Windows.Forms.PictureBox();
				imgPictureBox.SetBounds(4, this.udGroupBox0_wca_Output1Range.Top, 15, 15);
				this.udGroupBox0.Controls.Add(imgPictureBox);
				imgPictureBox.Image = bmp_default;
			
				if (resolvedvalue != null)
				{
					if( _IsWizardChild == true )
					{
					  // In wizard mode the class name gets a suffix, for example "ConfigData"
					  // becomes "ConfigData_Setup", and the field name stays the same.
					  string wzClass = resolvedvalue[0] + "_Setup";
			
			          bConfig = ((WinBase)getWindowParent()).retrieveFieldFirstLevel(wzClass, resolvedvalue[1]) as BaseConfigParam;
					  if(bConfig != null)
					  {
					  // The index returned by setApp is stored on the control; every later lookup
					  // through vFieldProp depends on it.
					  this.udGroupBox0_wca_Output1Range.setIndex(this.setApp(wzClass, resolvedvalue[1], itemCheckStatus[count], bVIPStatus[count], bEnabledStatus[count], showparameterroles[count], findlevelrightroles[count], ((WinBase)getWindowParent()).nCurrMode, bConfig));
			          bConfig.RegisterCallBacksForDefault(this.udGroupBox0_wca_Output1Range);
					  }
					}
					else
					{
					   bConfig = ((WinBase)getWindowParent()).retrieveFieldFirstLevel(resolvedvalue[0], resolvedvalue[1]) as BaseConfigParam;
					   if(bConfig != null)
					   {
					   this.udGroupBox0_wca_Output1Range.setIndex(this.setApp(resolvedvalue[0], resolvedvalue[1], itemCheckStatus[count], bVIPStatus[count], bEnabledStatus[count], showparameterroles[count], findlevelrightroles[count], ((WinBase)getWindowParent()).nCurrMode, bConfig));
			           bConfig.RegisterCallBacksForDefault(this.udGroupBox0_wca_Output1Range);
					   }
					}
				}
			}
			else if(visibility[count] == "Range")
			{
				// create a small image of range at position
				System.Windows.Forms.PictureBox  imgPictureBox = new System.Windows.Forms.PictureBox();
				// Default and range icons sit at x = 4; min and max icons sit at x = 19. All are
				// 15 by 15 at the control's top edge.
				imgPictureBox.SetBounds(4, this.udGroupBox0_wca_Output1Range.Top, 15, 15);
				this.udGroupBox0.Controls.Add(imgPictureBox);
				imgPictureBox.Image = bmp_range;
				if (resolvedvalue != null)
				{
					if(_IsWizardChild == true)
					{
					  string wzClass = resolvedvalue[0] + "_Setup";
				      bConfig = ((WinBase)getWindowParent()).retrieveFieldFirstLevel(wzClass, resolvedvalue[1]) as BaseConfigParam;
				      if(bConfig != null)
					  {
					    this.udGroupBox0_wca_Output1Range.setIndex(this.setApp(wzClass, resolvedvalue[1], itemCheckStatus[count], bVIPStatus[count], bEnabledStatus[count], showparameterroles[count], findlevelrightroles[count], ((WinBase)getWindowParent()).nCurrMode, bConfig));
					    bConfig.RegisterCallBacksForRange(this.udGroupBox0_wca_Output1Range);
					  }
					}
					else
					{
					  bConfig = ((WinBase)getWindowParent()).retrieveFieldFirstLevel(resolvedvalue[0], resolvedvalue[1]) as BaseConfigParam;
					  if(bConfig != null)
					  {
					    this.udGroupBox0_wca_Output1Range.setIndex(this.setApp(resolvedvalue[0], resolvedvalue[1], itemCheckStatus[count], bVIPStatus[count], bEnabledStatus[count], showparameterroles[count], findlevelrightroles[count], ((WinBase)getWindowParent()).nCurrMode, bConfig));
			          bConfig.RegisterCallBacksForRange(this.udGroupBox0_wca_Output1Range);
					  }
					}
				}
			}
			else if(visibility[count] == "Min")
			{
				// create a small image of min at position
				System.Windows.Forms.PictureBox  imgPictureBox = new System.Windows.Forms.PictureBox();
				// The min icon is indented to x = 19, unlike the default and range icons at x = 4.
				imgPictureBox.SetBounds(19, this.udGroupBox0_wca_Output1Range.Top, 15, 15);
				this.udGroupBox0.Controls.Add(imgPictureBox);
				imgPictureBox.Image = bmp_min;
				
				if (resolvedvalue != null)
				{
					if(_IsWizardChild == true)
					{
					 string wzClass = resolvedvalue[0] + "_Setup";
				     bConfig = ((WinBase)getWindowParent()).retrieveFieldFirstLevel(wzClass, resolvedvalue[1]) as BaseConfigParam;
				     if(bConfig != null)
					 {
					   this.udGroupBox0_wca_Output1Range.setIndex(this.setApp(wzClass, resolvedvalue[1], itemCheckStatus[count], bVIPStatus[count], bEnabledStatus[count], showparameterroles[count], findlevelrightroles[count], ((WinBase)getWindowParent()).nCurrMode, bConfig));
					   bConfig.RegisterCallBacksForMin(this.udGroupBox0_wca_Output1Range);
					 }
					}
					else
					{
					  bConfig = ((WinBase)getWindowParent()).retrieveFieldFirstLevel(resolvedvalue[0], resolvedvalue[1]) as BaseConfigParam;
					  if(bConfig != null)
					  {
					    this.udGroupBox0_wca_Output1Range.setIndex(this.setApp(resolvedvalue[0], resolvedvalue[1], itemCheckStatus[count], bVIPStatus[count], bEnabledStatus[count], showparameterroles[count], findlevelrightroles[count], ((WinBase)getWindowParent()).nCurrMode, bConfig));
			         bConfig.RegisterCallBacksForMin(this.udGroupBox0_wca_Output1Range);
					 }
					}
				}
			}
			else if(visibility[count] == "Max")
			{
				// create a small image of max at position
				System.Windows.Forms.PictureBox  imgPictureBox = new System.Windows.Forms.PictureBox();
				// The max icon uses the same indented x = 19 as the min icon.
				imgPictureBox.SetBounds(19, this.udGroupBox0_wca_Output1Range.Top, 15, 15);
				this.udGroupBox0.Controls.Add(imgPictureBox);
				imgPictureBox.Image = bmp_max;

				
				if (resolvedvalue != null)
				{
					if(_IsWizardChild == true)
					{
				      string wzClass = resolvedvalue[0] + "_Setup";
					  bConfig = ((WinBase)getWindowParent()).retrieveFieldFirstLevel(wzClass, resolvedvalue[1]) as BaseConfigParam;
					  if(bConfig != null)
					  {
					    this.udGroupBox0_wca_Output1Range.setIndex(this.setApp(wzClass, resolvedvalue[1], itemCheckStatus[count], bVIPStatus[count], bEnabledStatus[count], showparameterroles[count], findlevelrightroles[count], ((WinBase)getWindowParent()).nCurrMode, bConfig));
					    bConfig.RegisterCallBacksForMax(this.udGroupBox0_wca_Output1Range);
					  }
					}
					else
					{
					  bConfig = ((WinBase)getWindowParent()).retrieveFieldFirstLevel(resolvedvalue[0], resolvedvalue[1]) as BaseConfigParam;
					  if(bConfig != null)
					  {
					    this.udGroupBox0_wca_Output1Range.setIndex(this.setApp(resolvedvalue[0], resolvedvalue[1], itemCheckStatus[count], bVIPStatus[count], bEnabledStatus[count], showparameterroles[count], findlevelrightroles[count], ((WinBase)getWindowParent()).nCurrMode, bConfig));
			          bConfig.RegisterCallBacksForMax(this.udGroupBox0_wca_Output1Range);
					  }
					}
				}
			}
			else
			{
				// for other visibilities
				resolvedvalue = Constants.resolve(appInfo[count]);
				// The control is bound only when both resolved names are non-empty. Otherwise a
				// non-empty visibility entry is shown as a fixed value instead.
				if( resolvedvalue[0] != "" && resolvedvalue[0] != null && resolvedvalue[0] != string.Empty &&  resolvedvalue[1] != "" && resolvedvalue[1] != null && resolvedvalue[1] != string.Empty)
				{
				    if(_IsWizardChild == true)
					{
				      string wzClass = resolvedvalue[0] + "_Setup";
					  bConfig = ((WinBase)getWindowParent()).retrieveFieldFirstLevel(wzClass, resolvedvalue[1]) as BaseConfigParam;
					  // The names are stored on the control even when the lookup fails, so it
					  // always records the field it was meant for.
					  this.udGroupBox0_wca_Output1Range.AppClassName = wzClass;
					  this.udGroupBox0_wca_Output1Range.AppFieldName = resolvedvalue[1];
					  if(bConfig != null)
					  {
					    this.udGroupBox0_wca_Output1Range.setIndex(this.setApp(wzClass, resolvedvalue[1], itemCheckStatus[count], bVIPStatus[count], bEnabledStatus[count], showparameterroles[count], findlevelrightroles[count], ((WinBase)getWindowParent()).nCurrMode, bConfig));
					  bConfig.RegisterCallBacks(this.udGroupBox0_wca_Output1Range);
					  }
					}
					else
					{
					  bConfig = ((WinBase)getWindowParent()).retrieveFieldFirstLevel(resolvedvalue[0], resolvedvalue[1]) as BaseConfigParam;
					  this.udGroupBox0_wca_Output1Range.AppClassName = resolvedvalue[0];
					  this.udGroupBox0_wca_Output1Range.AppFieldName = resolvedvalue[1];
					  if(bConfig != null)
					  {
					    this.udGroupBox0_wca_Output1Range.setIndex(this.setApp(resolvedvalue[0], resolvedvalue[1], itemCheckStatus[count], bVIPStatus[count], bEnabledStatus[count], showparameterroles[count], findlevelrightroles[count], ((WinBase)getWindowParent()).nCurrMode, bConfig));
			          bConfig.RegisterCallBacks(this.udGroupBox0_wca_Output1Range);
					  }
					}
				}
				else if( visibility[count] != "" && visibility[count] != string.Empty && visibility[count] != null)
				{
					// Entry 0 is "Misc_Output1Hart", so an unbound first control receives that
					// text through SetControlValue.
					this.udGroupBox0_wca_Output1Range.SetControlValue(null,visibility[count]);
				}

			}

				// Tooltips come only from a configuration found in this pass; a failed lookup
				// leaves the control's tooltips untouched.
				if(bConfig != null)
				{
					this.udGroupBox0_wca_Output1Range.SetLongToolTipText(bConfig.LongTip);
					this.udGroupBox0_wca_Output1Range.SetShortTipText(bConfig.ShortTip);
				}
			((com.obdavio.dtmgen.csguilib.gu_JPanel)udGroupBox0_wca_Output1Range).setWindowParent(this.getWindowParent());
			// bEnabledStatus[0] is true, so the first control is left writable here.
			// UpdateForUserLevel may still lock it later.
			this.udGroupBox0_wca_Output1Range.SetReadOnly(!bEnabledStatus[count]);
			// Moves every array lookup below to entry 1, for the second control.
			count++;

			// Overrides the x of 188 set in gmodInit, placing the control at 185.
			this.udGroupBox0_wca_NamurComplianceFlag.Left = 185;
			((com.obdavio.dtmgen.csguilib.gu_JPanel)this.udGroupBox0_wca_NamurComplianceFlag).setWindowParent(this.getWindowParent());
			this.udGroupBox0_wca_NamurComplianceFlag.setPanelParent(this);
			//Setting label properties
			
			this.udGroupBox0_st_wca_NamurComplianceFlag.Text = GlobalHashTable.GetString(this.udGroupBox0_st_wca_NamurComplianceFlag.StringId);

				// Cleared so the second control's tooltips are not taken from the first control's
				// configuration.
				bConfig = null;

			if(visibility[count] == "DefaultValue")
			{
				// create a small image of default at position
				System.Windows.Forms.PictureBox  imgPictureBox = new System.Windows.Forms.PictureBox();
				imgPictureBox.SetBounds(4, this.udGroupBox0_wca_NamurComplianceFlag.Top, 15, 15);
				this.udGroupBox0.Controls.Add(imgPictureBox);
				imgPictureBox.Image = bmp_default;
			
				// Here resolvedvalue holds whatever the first control's pass left in it; this pass
				// does not resolve entry 1 before this point.
				if (resolvedvalue != null)
				{
					if(_IsWizardChild == true)
					{
					  string wzClass = resolvedvalue[0] + "_Setup";
			
			          bConfig = ((WinBase)getWindowParent()).retrieveFieldFirstLevel(wzClass, resolvedvalue[1]) as BaseConfigParam;
					  if(bConfig != null)
					  {
						  this.udGroupBox0_wca_NamurComplianceFlag.setIndex(this.setApp(wzClass, resolvedvalue[1], itemCheckStatus[count], bVIPStatus[count], bEnabledStatus[count], showparameterroles[count], findlevelrightroles[count], ((WinBase)getWindowParent()).nCurrMode, bConfig));
			             bConfig.RegisterCallBacksForDefault(this.udGroupBox0_wca_NamurComplianceFlag);
					  }
					}
					else
					{
					   bConfig = ((WinBase)getWindowParent()).retrieveFieldFirstLevel(resolvedvalue[0], resolvedvalue[1]) as BaseConfigParam;
					   if(bConfig != null)
					   {
						   this.udGroupBox0_wca_NamurComplianceFlag.setIndex(this.setApp(resolvedvalue[0], resolvedvalue[1], itemCheckStatus[count], bVIPStatus[count], bEnabledStatus[count], showparameterroles[count], findlevelrightroles[count], ((WinBase)getWindowParent()).nCurrMode, bConfig));
			           bConfig.RegisterCallBacksForDefault(this.udGroupBox0_wca_NamurComplianceFlag);
					   }
					}

				}


				// The visibility branches give the caption a regular 10-point font; the bound
				// branch below uses 13-point bold instead.
				this.udGroupBox0_st_wca_NamurComplianceFlag.Font = new System.Drawing.Font ("Arial",10, System.Drawing.FontStyle.Regular);

			}
			else if(visibility[count] == "Range")
			{
				// create a small image of range at position
				System.Windows.Forms.PictureBox  imgPictureBox = new System.Windows.Forms.PictureBox();
				imgPictureBox.SetBounds(4, this.udGroupBox0_wca_NamurComplianceFlag.Top, 15, 15);
				this.udGroupBox0.Controls.Add(imgPictureBox);
				imgPictureBox.Image = bmp_range;
				if (resolvedvalue != null)
				{
					if(_IsWizardChild == true)
					{
					  string wzClass = resolvedvalue[0] + "_Setup";
				      bConfig = ((WinBase)getWindowParent()).retrieveFieldFirstLevel(wzClass, resolvedvalue[1]) as BaseConfigParam;
				      if(bConfig != null)
					  {
						  this.udGroupBox0_wca_NamurComplianceFlag.setIndex(this.setApp(wzClass, resolvedvalue[1], itemCheckStatus[count], bVIPStatus[count], bEnabledStatus[count], showparameterroles[count], findlevelrightroles[count], ((WinBase)getWindowParent()).nCurrMode, bConfig));
					       bConfig.RegisterCallBacksForRange(this.udGroupBox0_wca_NamurComplianceFlag);
					  }
					}
					else
					{
					  bConfig = ((WinBase)getWindowParent()).retrieveFieldFirstLevel(resolvedvalue[0], resolvedvalue[1]) as BaseConfigParam;
					  if(bConfig != null)
					  {
						  this.udGroupBox0_wca_NamurComplianceFlag.setIndex(this.setApp(resolvedvalue[0], resolvedvalue[1], itemCheckStatus[count], bVIPStatus[count], bEnabledStatus[count], showparameterroles[count], findlevelrightroles[count], ((WinBase)getWindowParent()).nCurrMode, bConfig));
			             bConfig.RegisterCallBacksForRange(this.udGroupBox0_wca_NamurComplianceFlag);
					  }
					}

				}
				this.udGroupBox0_st_wca_NamurComplianceFlag.Font = new System.Drawing.Font ("Arial",10, System.Drawing.FontStyle.Regular);
			}
			else if(visibility[count] == "Min")
			{
				// create a small image of min at position
				System.Windows.Forms.PictureBox  imgPictureBox = new System.Windows.Forms.PictureBox();
				imgPictureBox.SetBounds(19, this.udGroupBox0_wca_NamurComplianceFlag.Top, 15, 15);
				this.udGroupBox0.Controls.Add(imgPictureBox);
				imgPictureBox.Image = bmp_min;
				
				if (resolvedvalue != null)
				{
					if(_IsWizardChild == true)
					{
					 string wzClass = resolvedvalue[0] + "_Setup";
				     bConfig = ((WinBase)getWindowParent()).retrieveFieldFirstLevel(wzClass, resolvedvalue[1]) as BaseConfigParam;
				     if(bConfig != null)
					 {
						 this.udGroupBox0_wca_NamurComplianceFlag.setIndex(this.setApp(wzClass, resolvedvalue[1], itemCheckStatus[count], bVIPStatus[count], bEnabledStatus[count], showparameterroles[count], findlevelrightroles[count], ((WinBase)getWindowParent()).nCurrMode, bConfig));
			            bConfig.RegisterCallBacksForMin(this.udGroupBox0_wca_NamurComplianceFlag);
					 }
					}
					else
					{
					  bConfig = ((WinBase)getWindowParent()).retrieveFieldFirstLevel(resolvedvalue[0], resolvedvalue[1]) as BaseConfigParam;
					  if(bConfig != null)
					  {
						  this.udGroupBox0_wca_NamurComplianceFlag.setIndex(this.setApp(resolvedvalue[0], resolvedvalue[1], itemCheckStatus[count], bVIPStatus[count], bEnabledStatus[count], showparameterroles[count], findlevelrightroles[count], ((WinBase)getWindowParent()).nCurrMode, bConfig));
			             bConfig.RegisterCallBacksForMin(this.udGroupBox0_wca_NamurComplianceFlag);
					  }
					}

				}
				this.udGroupBox0_st_wca_NamurComplianceFlag.Font = new System.Drawing.Font ("Arial",10, System.Drawing.FontStyle.Regular);
			}
			else if(visibility[count] == "Max")
			{
				// create a small image of max at position
				System.Windows.Forms.PictureBox  imgPictureBox = new System.Windows.Forms.PictureBox();
				imgPictureBox.SetBounds(19, this.udGroupBox0_wca_NamurComplianceFlag.Top, 15, 15);
				this.udGroupBox0.Controls.Add(imgPictureBox);
				imgPictureBox.Image = bmp_max;

				
				if (resolvedvalue != null)
				{
					if(_IsWizardChild == true)
					{
				      string wzClass = resolvedvalue[0] + "_Setup";
					  bConfig = ((WinBase)getWindowParent()).retrieveFieldFirstLevel(wzClass, resolvedvalue[1]) as BaseConfigParam;
					  if(bConfig != null)
					  {
						  this.udGroupBox0_wca_NamurComplianceFlag.setIndex(this.setApp(wzClass, resolvedvalue[1], itemCheckStatus[count], bVIPStatus[count], bEnabledStatus[count], showparameterroles[count], findlevelrightroles[count], ((WinBase)getWindowParent()).nCurrMode, bConfig));
			             bConfig.RegisterCallBacksForMax(this.udGroupBox0_wca_NamurComplianceFlag);
					  }
					}
					else
					{
					  bConfig = ((WinBase)getWindowParent()).retrieveFieldFirstLevel(resolvedvalue[0], resolvedvalue[1]) as BaseConfigParam;
					  if(bConfig != null)
					  {
						  this.udGroupBox0_wca_NamurComplianceFlag.setIndex(this.setApp(resolvedvalue[0], resolvedvalue[1], itemCheckStatus[count], bVIPStatus[count], bEnabledStatus[count], showparameterroles[count], findlevelrightroles[count], ((WinBase)getWindowParent()).nCurrMode, bConfig));
			             bConfig.RegisterCallBacksForMax(this.udGroupBox0_wca_NamurComplianceFlag);
					  }
					}

				}

				this.udGroupBox0_st_wca_NamurComplianceFlag.Font = new System.Drawing.Font ("Arial",10, System.Drawing.FontStyle.Regular);
			}
			else
			{
		// For the listed control types, the help keyword of this screen is set to the localized
		// screen title; any other type leaves the help keyword as it is.
		if(this.udGroupBox0_wca_NamurComplianceFlag.thisType == "DTMTallSle" )
		{
		((WinBase)this.getWindowParent()).SetHelpKeyword(this, GlobalHashTable.GetString(this._ScreenTitle));
		}
		else		if(this.udGroupBox0_wca_NamurComplianceFlag.thisType == "DTMSle_LongUnit" )
		{
		((WinBase)this.getWindowParent()).SetHelpKeyword(this, GlobalHashTable.GetString(this._ScreenTitle));
		}
		else		if(this.udGroupBox0_wca_NamurComplianceFlag.thisType == "DTMCombo" )
		{
		((WinBase)this.getWindowParent()).SetHelpKeyword(this, GlobalHashTable.GetString(this._ScreenTitle));
		}
		else		if(this.udGroupBox0_wca_NamurComplianceFlag.thisType == "DTMComboLong" )
		{
		((WinBase)this.getWindowParent()).SetHelpKeyword(this, GlobalHashTable.GetString(this._ScreenTitle));
		}
		else		if(this.udGroupBox0_wca_NamurComplianceFlag.thisType == "DTMSle" )
		{
		((WinBase)this.getWindowParent()).SetHelpKeyword(this, GlobalHashTable.GetString(this._ScreenTitle));
		}
		else		if(this.udGroupBox0_wca_NamurComplianceFlag.thisType == "DTMComboWithUnit" )
		{
		((WinBase)this.getWindowParent()).SetHelpKeyword(this, GlobalHashTable.GetString(this._ScreenTitle));
		}
		else		if(this.udGroupBox0_wca_NamurComplianceFlag.thisType == "DTMSle_Density" )
		{
		((WinBase)this.getWindowParent()).SetHelpKeyword(this, GlobalHashTable.GetString(this._ScreenTitle));
		}
		else		if(this.udGroupBox0_wca_NamurComplianceFlag.thisType == "DTMSle_LongUnit" )
		{
		((WinBase)this.getWindowParent()).SetHelpKeyword(this, GlobalHashTable.GetString(this._ScreenTitle));
		}
		else		if(this.udGroupBox0_wca_NamurComplianceFlag.thisType == "DTMSleApplicationMode" )
		{
		((WinBase)this.getWindowParent()).SetHelpKeyword(this, GlobalHashTable.GetString(this._ScreenTitle));
		}
		else		if(this.udGroupBox0_wca_NamurComplianceFlag.thisType == "DTMTallCombo" )
		{
		((WinBase)this.getWindowParent()).SetHelpKeyword(this, GlobalHashTable.GetString(this._ScreenTitle));
		}
		else		if(this.udGroupBox0_wca_NamurComplianceFlag.thisType == "DTMTallSle_LongUnit" )
		{
		((WinBase)this.getWindowParent()).SetHelpKeyword(this, GlobalHashTable.GetString(this._ScreenTitle));
		}
				// for other visibilities
				resolvedvalue = Constants.resolve(appInfo[count]);
				// Resolves entry 1, "ConfigData::NamurComplianceFlag", for the second control.
				if( resolvedvalue[0] != "" && resolvedvalue[0] != null && resolvedvalue[0] != string.Empty &&  resolvedvalue[1] != "" && resolvedvalue[1] != null && resolvedvalue[1] != string.Empty)
				{
					if(_IsWizardChild == true)
					{
				      string wzClass = resolvedvalue[0] + "_Setup";
					  bConfig = ((WinBase)getWindowParent()).retrieveFieldFirstLevel(wzClass, resolvedvalue[1]) as BaseConfigParam;
					  this.udGroupBox0_wca_NamurComplianceFlag.AppClassName = wzClass;
					  this.udGroupBox0_wca_NamurComplianceFlag.AppFieldName = resolvedvalue[1];
					  if(bConfig != null)
					  {
					    this.udGroupBox0_wca_NamurComplianceFlag.setIndex(this.setApp(wzClass, resolvedvalue[1], itemCheckStatus[count], bVIPStatus[count], bEnabledStatus[count], showparameterroles[count], findlevelrightroles[count], ((WinBase)getWindowParent()).nCurrMode, bConfig));
					    bConfig.RegisterCallBacks(this.udGroupBox0_wca_NamurComplianceFlag);
					  }
					}
					else
					{
					  bConfig = ((WinBase)getWindowParent()).retrieveFieldFirstLevel(resolvedvalue[0], resolvedvalue[1]) as BaseConfigParam;
					  this.udGroupBox0_wca_NamurComplianceFlag.AppClassName = resolvedvalue[0];
					  this.udGroupBox0_wca_NamurComplianceFlag.AppFieldName = resolvedvalue[1];
					  if(bConfig != null)
					  {
					    this.udGroupBox0_wca_NamurComplianceFlag.setIndex(this.setApp(resolvedvalue[0], resolvedvalue[1], itemCheckStatus[count], bVIPStatus[count], bEnabledStatus[count], showparameterroles[count], findlevelrightroles[count], ((WinBase)getWindowParent()).nCurrMode, bConfig));
			          bConfig.RegisterCallBacks(this.udGroupBox0_wca_NamurComplianceFlag);
					  }
					}
					// A bound second control gets a 13-point bold caption.
					this.udGroupBox0_st_wca_NamurComplianceFlag.Font = new System.Drawing.Font ("Arial",13, System.Drawing.FontStyle.Bold);
					// The caption takes the control's height, 45 from gmodInit unless it was
					// changed since, and a width of 164.
					this.udGroupBox0_st_wca_NamurComplianceFlag.Height = this.udGroupBox0_wca_NamurComplianceFlag.Height;
					this.udGroupBox0_st_wca_NamurComplianceFlag.Width = 164;
					// Here count is 1 and visibility.Length - 1 is also 1, so the test is false
					// and the control keeps its height.
					if(count < visibility.Length - 1 && visibility[count + 1] == "Min")
					{
					// With a following "Min" entry, tall text types would shrink to 39 and other
					// types to 22.
					if(this.udGroupBox0_wca_NamurComplianceFlag.thisType == "DTMTallSle" || this.udGroupBox0_wca_NamurComplianceFlag.thisType == "DTMSle_LongUnit")
			        this.udGroupBox0_wca_NamurComplianceFlag.Height = 39;
					else
					this.udGroupBox0_wca_NamurComplianceFlag.Height = 22;
					}
				}
				else if( visibility[count] != "" && visibility[count] != string.Empty && visibility[count] != null)
				{
					this.udGroupBox0_wca_NamurComplianceFlag.SetControlValue(null,visibility[count]);
				}

			}

			// itemCheckStatus[1] is false, so the caption gets no trailing "*" here.
			if(itemCheckStatus[count])
			{
				 string strtemp = this.udGroupBox0_st_wca_NamurComplianceFlag.Text;
				 string stramt = strtemp + "*";
				 this.udGroupBox0_st_wca_NamurComplianceFlag.Text = stramt;
			}


				// The tooltips come from the field found in this pass for the second control, if
				// any.
				if(bConfig != null)
				{
					this.udGroupBox0_wca_NamurComplianceFlag.SetLongToolTipText(bConfig.LongTip);
					this.udGroupBox0_wca_NamurComplianceFlag.SetShortTipText(bConfig.ShortTip);
				}
			((com.obdavio.dtmgen.csguilib.gu_JPanel)udGroupBox0_wca_NamurComplianceFlag).setWindowParent(this.getWindowParent());
			// bEnabledStatus[1] is true, so the second control also starts writable.
			this.udGroupBox0_wca_NamurComplianceFlag.SetReadOnly(!bEnabledStatus[count]);
			// count ends at 2, one past the last array entry.
			count++;


		}
		//
		// Component event Handling
		//
		
		public override void HandleInvalidValue(bool IsInvalid)
		{

			// Passes the state up only in wizard mode and only when an enclosing panel was set;
			// otherwise the call has no effect.
			if(_IsWizardChild == true && this.panelParent != null)
				this.panelParent.HandleInvalidValue(IsInvalid);
		}
		
		public void Clear()
		{
		}

	public override void paint()
	{
	}
		
	/// <summary>
	/// Shows the picture for the field behind whichever bound control received focus.
	/// </summary>
	public override void processFocusGained(object sender, System.EventArgs e)
	{
		if(sender.Equals(this.udGroupBox0_wca_Output1Range))
		{
			// vFieldProp is indexed without a range check, so the control must carry a valid index
			// from setComponentProp; an index outside the list makes ArrayList throw.
			com.obdavio.dtmgen.csguilib.McFieldProp fProp = (com.obdavio.dtmgen.csguilib.McFieldProp)this.vFieldProp[this.udGroupBox0_wca_Output1Range.getIndex()];
			if(fProp != null)
			{
				BaseConfigParam bConfig = ((WinBase)getWindowParent()).retrieveFieldFirstLevel(fProp.sAppClassName, fProp.sAppClassFieldName) as BaseConfigParam;
				if(bConfig != null)
					DrawImageInScreen(bConfig);
			}
		}
		// The second check also runs after the first matched, but one sender cannot equal both
		// controls.
		if(sender.Equals(this.udGroupBox0_wca_NamurComplianceFlag))
		{
			com.obdavio.dtmgen.csguilib.McFieldProp fProp = (com.obdavio.dtmgen.csguilib.McFieldProp)this.vFieldProp[this.udGroupBox0_wca_NamurComplianceFlag.getIndex()];
			if(fProp != null)
			{
				BaseConfigParam bConfig = ((WinBase)getWindowParent()).retrieveFieldFirstLevel(fProp.sAppClassName, fProp.sAppClassFieldName) as BaseConfigParam;
				if(bConfig != null)
					DrawImageInScreen(bConfig);
			}
		}
	}
		

	/// <summary>
	/// When a bound control loses focus, its value is handed to setToAttr. The picture is redrawn
	/// only when the field is a list parameter.
	/// </summary>
	public override void processFocusLost(object sender, System.EventArgs e)
	{
		// A null sender would throw in Equals below, so it returns early.
		if(sender == null)
			return;
		if(sender.Equals(this.udGroupBox0_wca_Output1Range))
		{
			// setToAttr runs before the field lookup, whether or not the lookup succeeds.
			this.udGroupBox0_wca_Output1Range.setToAttr();
			com.obdavio.dtmgen.csguilib.McFieldProp fProp = (com.obdavio.dtmgen.csguilib.McFieldProp)this.vFieldProp[this.udGroupBox0_wca_Output1Range.getIndex()];
			if(fProp != null)
			{
				BaseConfigParam bConfig = ((WinBase)getWindowParent()).retrieveFieldFirstLevel(fProp.sAppClassName, fProp.sAppClassFieldName) as BaseConfigParam;
				// Other parameter types keep the picture drawn when focus was gained.
				if(bConfig != null && ((BaseVar)bConfig).GetParamType() == BaseVar.ParamType.ListConfigParam)
				DrawImageInScreen(bConfig);	
			}
		}
		if(sender.Equals(this.udGroupBox0_wca_NamurComplianceFlag))
		{
			this.udGroupBox0_wca_NamurComplianceFlag.setToAttr();
			// As above, the index must be valid for the ArrayList lookup.
			com.obdavio.dtmgen.csguilib.McFieldProp fProp = (com.obdavio.dtmgen.csguilib.McFieldProp)this.vFieldProp[this.udGroupBox0_wca_NamurComplianceFlag.getIndex()];
			if(fProp != null)
			{
				BaseConfigParam bConfig = ((WinBase)getWindowParent()).retrieveFieldFirstLevel(fProp.sAppClassName, fProp.sAppClassFieldName) as BaseConfigParam;
				if(bConfig != null && ((BaseVar)bConfig).GetParamType() == BaseVar.ParamType.ListConfigParam)
				DrawImageInScreen(bConfig);	
			}
		}
		
	}

	/// <summary>
	/// The item check state is held by the window parent, not by this screen.
	/// </summary>
	public override void setItemCheckStatus(bool b)
	{
		this.getWindowParent().setItemCheckStatus(b);
	}

	/// <summary>
	/// Asks the window parent, which also holds the state for the setter above.
	/// </summary>
	public override bool getItemCheckStatus(com.obdavio.dtmgen.csguilib.McIntComponent comp)
	{
		return  this.getWindowParent().getItemCheckStatus(comp);
	}



		public override void  udClose()
		{
			}
		
		/// <summary>
		/// Returns a new empty array on every call.
		/// </summary>
		private string[] getChild(string ButtonName)
		{
			string[] result = new String[]{};
			return result;
		}
		
		/// <summary>
		/// Gives callers the same list instance that Init initialized.
		/// </summary>
		public com.obdavio.dtmgen.csguilib.gu_vertGroupButtonList getGroupButton()
		{
			return this.VertGroupButtonList;
		}

		/// <summary>
		/// Disables this screen and puts every entry of the button list into view-only mode.
		/// </summary>
		public void makeAllViewOnly()
		{
		this.setEnable(false);
		this.VertGroupButtonList.makeAllViewOnly();
		}

		/// <summary>
		/// Acts only while the inherited bItemCheckStatus flag is true. It keeps the sender and
		/// starts procBut on a new thread, so the click handler returns at once.
		/// </summary>
		public override void  processButtonClick(System.Object sender)
		{
			if(bItemCheckStatus)
			{
				// Stored before the thread starts, so procBut can find the sender in btnObj.
				btnObj = sender;
				System.Threading.Thread th1 = new System.Threading.Thread(new System.Threading.ThreadStart(procBut));
				//Executes the thread
				th1.Start();
			}
		}
		/// <summary>
		/// Thread body started by processButtonClick; it has no statements, so the thread ends at
		/// once.
		/// </summary>
		public void procBut()	
		{
		}
		

		/// <summary>
		/// Sets the panel used by checkMandatory, DetectInvalidParams and HandleInvalidValue; call
		/// it before Init for Init's invalid-value report to arrive.
		/// </summary>
		public override void setPanelParent(com.obdavio.dtmgen.csguilib.gu_JPanel parent)
		{
			this.panelParent = parent;
		}
		
		/// <summary>
		/// Rebinds both controls' callbacks and refreshes their tooltips and the caption text,
		/// following the same branches as setComponentProp. It does not create icons, call setApp,
		/// or change any fonts, so each control keeps the vFieldProp index it got at Init.
		/// UpdateForUserLevel then applies access rights again.
		/// </summary>
		override public void UpdateDisplayText()
		{
			if(this.getWindowParent() != null)
			{
				// Existing registrations are removed first; the branches below then register each
				// control again for the field resolved in this pass.
				UnRegisterCallBacks();
				int count =0;
				// These arrays must stay identical to those in setComponentProp, or the rebinding
				// would target different fields.
				string[] appInfo = new string[]{"::" , "ConfigData::NamurComplianceFlag"};
				string[] visibility = new string[]{"Misc_Output1Hart", ""};
				count = 0;
				string[] resolvedvalue = null;
				BaseConfigParam bConfig = null;
			// As in setComponentProp, resolvedvalue is null in these branches for the first
			// control, so nothing is registered for it there.
			if(visibility[count] == "DefaultValue")
			{
				if (resolvedvalue != null)
				{
					if( _IsWizardChild == true)
					{
					  string wzClass = resolvedvalue[0] + "_Setup";
			
			          bConfig = ((WinBase)getWindowParent()).retrieveFieldFirstLevel(wzClass, resolvedvalue[1]) as BaseConfigParam;
					  if(bConfig != null)
			              bConfig.RegisterCallBacksForDefault(this.udGroupBox0_wca_Output1Range);
					}
					else
					{
					   bConfig = ((WinBase)getWindowParent()).retrieveFieldFirstLevel(resolvedvalue[0], resolvedvalue[1]) as BaseConfigParam;
					   if(bConfig != null)
			              bConfig.RegisterCallBacksForDefault(this.udGroupBox0_wca_Output1Range);
					}
				}
			}
			else if(visibility[count] == "Range")
			{
				if (resolvedvalue != null)
				{
					if(_IsWizardChild == true)
					{
					  string wzClass = resolvedvalue[0] + "_Setup";
				      bConfig = ((WinBase)getWindowParent()).retrieveFieldFirstLevel(wzClass, resolvedvalue[1]) as BaseConfigParam;
				      if(bConfig != null)
			            bConfig.RegisterCallBacksForRange(this.udGroupBox0_wca_Output1Range);
					}
					else
					{
					  bConfig = ((WinBase)getWindowParent()).retrieveFieldFirstLevel(resolvedvalue[0], resolvedvalue[1]) as BaseConfigParam;
					  if(bConfig != null)
			          bConfig.RegisterCallBacksForRange(this.udGroupBox0_wca_Output1Range);
					}
				}
			}
			else if(visibility[count] == "Min")
			{
				if (resolvedvalue != null)
				{
					if(_IsWizardChild == true)
					{
					 string wzClass = resolvedvalue[0] + "_Setup";
				     bConfig = ((WinBase)getWindowParent()).retrieveFieldFirstLevel(wzClass, resolvedvalue[1]) as BaseConfigParam;
				     if(bConfig != null)
			         bConfig.RegisterCallBacksForMin(this.udGroupBox0_wca_Output1Range);
					}
					else
					{
					  bConfig = ((WinBase)getWindowParent()).retrieveFieldFirstLevel(resolvedvalue[0], resolvedvalue[1]) as BaseConfigParam;
					  if(bConfig != null)
			         bConfig.RegisterCallBacksForMin(this.udGroupBox0_wca_Output1Range);
					}
				}
			}
			else if(visibility[count] == "Max")
			{
				
				if (resolvedvalue != null)
				{
					if(_IsWizardChild == true)
					{
				      string wzClass = resolvedvalue[0] + "_Setup";
					  bConfig = ((WinBase)getWindowParent()).retrieveFieldFirstLevel(wzClass, resolvedvalue[1]) as BaseConfigParam;
					  if(bConfig != null)
			          bConfig.RegisterCallBacksForMax(this.udGroupBox0_wca_Output1Range);
					}
					else
					{
					  bConfig = ((WinBase)getWindowParent()).retrieveFieldFirstLevel(resolvedvalue[0], resolvedvalue[1]) as BaseConfigParam;
					  if(bConfig != null)
			          bConfig.RegisterCallBacksForMax(this.udGroupBox0_wca_Output1Range);
					}
				}
			}
			else
			{
				// for other visibilities
				resolvedvalue = Constants.resolve(appInfo[count]);
				// Only a fully resolved class and field name rebinds the control; otherwise a
				// non-empty visibility entry is written as a fixed value.
				if( resolvedvalue[0] != "" && resolvedvalue[0] != null && resolvedvalue[0] != string.Empty &&  resolvedvalue[1] != "" && resolvedvalue[1] != null && resolvedvalue[1] != string.Empty)
				{
				    if(_IsWizardChild == true)
					{
				      string wzClass = resolvedvalue[0] + "_Setup";
					  bConfig = ((WinBase)getWindowParent()).retrieveFieldFirstLevel(wzClass, resolvedvalue[1]) as BaseConfigParam;
					  this.udGroupBox0_wca_Output1Range.AppClassName = wzClass;
					  this.udGroupBox0_wca_Output1Range.AppFieldName = resolvedvalue[1];
					  if(bConfig != null)
					  bConfig.RegisterCallBacks(this.udGroupBox0_wca_Output1Range);
					}
					else
					{
					  bConfig = ((WinBase)getWindowParent()).retrieveFieldFirstLevel(resolvedvalue[0], resolvedvalue[1]) as BaseConfigParam;
					  this.udGroupBox0_wca_Output1Range.AppClassName = resolvedvalue[0];
					  this.udGroupBox0_wca_Output1Range.AppFieldName = resolvedvalue[1];
					  if(bConfig != null)
					  bConfig.RegisterCallBacks(this.udGroupBox0_wca_Output1Range);
					}
				}
				else if( visibility[count] != "" && visibility[count] != string.Empty && visibility[count] != null)
				{
					this.udGroupBox0_wca_Output1Range.SetControlValue(null,visibility[count]);
				}

			}

				// The tooltips are refreshed from the configuration found in this pass.
				if(bConfig != null)
				{
					this.udGroupBox0_wca_Output1Range.SetLongToolTipText(bConfig.LongTip);
					this.udGroupBox0_wca_Output1Range.SetShortTipText(bConfig.ShortTip);
				}
			count++;
			// The caption text is reloaded from GlobalHashTable.
			this.udGroupBox0_st_wca_NamurComplianceFlag.Text = GlobalHashTable.GetString(this.udGroupBox0_st_wca_NamurComplianceFlag.StringId);
				// Cleared so the second control does not take the first control's tooltips.
				bConfig = null;
			if(visibility[count] == "DefaultValue")
			{
				if (resolvedvalue != null)
				{
					if(_IsWizardChild == true)
					{
					  string wzClass = resolvedvalue[0] + "_Setup";
			
			          bConfig = ((WinBase)getWindowParent()).retrieveFieldFirstLevel(wzClass, resolvedvalue[1]) as BaseConfigParam;
					  if(bConfig != null)
			              bConfig.RegisterCallBacksForDefault(this.udGroupBox0_wca_NamurComplianceFlag);
					}
					else
					{
					   bConfig = ((WinBase)getWindowParent()).retrieveFieldFirstLevel(resolvedvalue[0], resolvedvalue[1]) as BaseConfigParam;
					   if(bConfig != null)
			              bConfig.RegisterCallBacksForDefault(this.udGroupBox0_wca_NamurComplianceFlag);
					}

				}



			}
			else if(visibility[count] == "Range")
			{
				if (resolvedvalue != null)
				{
					if(_IsWizardChild == true)
					{
					  string wzClass = resolvedvalue[0] + "_Setup";
				      bConfig = ((WinBase)getWindowParent()).retrieveFieldFirstLevel(wzClass, resolvedvalue[1]) as BaseConfigParam;
				      if(bConfig != null)
			            bConfig.RegisterCallBacksForRange(this.udGroupBox0_wca_NamurComplianceFlag);
					}
					else
					{
					  bConfig = ((WinBase)getWindowParent()).retrieveFieldFirstLevel(resolvedvalue[0], resolvedvalue[1]) as BaseConfigParam;
					  if(bConfig != null)
			          bConfig.RegisterCallBacksForRange(this.udGroupBox0_wca_NamurComplianceFlag);
					}

				}
			}
			else if(visibility[count] == "Min")
			{

				
				if (resolvedvalue != null)
				{
					if(_IsWizardChild == true)
					{
					 string wzClass = resolvedvalue[0] + "_Setup";
				     bConfig = ((WinBase)getWindowParent()).retrieveFieldFirstLevel(wzClass, resolvedvalue[1]) as BaseConfigParam;
				     if(bConfig != null)
			         bConfig.RegisterCallBacksForMin(this.udGroupBox0_wca_NamurComplianceFlag);
					}
					else
					{
					  bConfig = ((WinBase)getWindowParent()).retrieveFieldFirstLevel(resolvedvalue[0], resolvedvalue[1]) as BaseConfigParam;
					  if(bConfig != null)
			         bConfig.RegisterCallBacksForMin(this.udGroupBox0_wca_NamurComplianceFlag);
					}

				}
			}
			else if(visibility[count] == "Max")
			{

				
				if (resolvedvalue != null)
				{
					if(_IsWizardChild == true)
					{
				      string wzClass = resolvedvalue[0] + "_Setup";
					  bConfig = ((WinBase)getWindowParent()).retrieveFieldFirstLevel(wzClass, resolvedvalue[1]) as BaseConfigParam;
					  if(bConfig != null)
			          bConfig.RegisterCallBacksForMax(this.udGroupBox0_wca_NamurComplianceFlag);
					}
					else
					{
					  bConfig = ((WinBase)getWindowParent()).retrieveFieldFirstLevel(resolvedvalue[0], resolvedvalue[1]) as BaseConfigParam;
					  if(bConfig != null)
			          bConfig.RegisterCallBacksForMax(this.udGroupBox0_wca_NamurComplianceFlag);
					}

				}

			}
			else
			{
		// The same help-keyword selection by control type as in setComponentProp.
		if(this.udGroupBox0_wca_NamurComplianceFlag.thisType == "DTMTallSle" )
		{
		((WinBase)this.getWindowParent()).SetHelpKeyword(this, GlobalHashTable.GetString(this._ScreenTitle));
		}
		else		if(this.udGroupBox0_wca_NamurComplianceFlag.thisType == "DTMSle_LongUnit" )
		{
		((WinBase)this.getWindowParent()).SetHelpKeyword(this, GlobalHashTable.GetString(this._ScreenTitle));
		}
		else		if(this.udGroupBox0_wca_NamurComplianceFlag.thisType == "DTMCombo" )
		{
		((WinBase)this.getWindowParent()).SetHelpKeyword(this, GlobalHashTable.GetString(this._ScreenTitle));
		}
		else		if(this.udGroupBox0_wca_NamurComplianceFlag.thisType == "DTMComboLong" )
		{
		((WinBase)this.getWindowParent()).SetHelpKeyword(this, GlobalHashTable.GetString(this._ScreenTitle));
		}
		else		if(this.udGroupBox0_wca_NamurComplianceFlag.thisType == "DTMSle" )
		{
		((WinBase)this.getWindowParent()).SetHelpKeyword(this, GlobalHashTable.GetString(this._ScreenTitle));
		}
		else		if(this.udGroupBox0_wca_NamurComplianceFlag.thisType == "DTMComboWithUnit" )
		{
		((WinBase)this.getWindowParent()).SetHelpKeyword(this, GlobalHashTable.GetString(this._ScreenTitle));
		}
		else		if(this.udGroupBox0_wca_NamurComplianceFlag.thisType == "DTMSle_Density" )
		{
		((WinBase)this.getWindowParent()).SetHelpKeyword(this, GlobalHashTable.GetString(this._ScreenTitle));
		}
		else		if(this.udGroupBox0_wca_NamurComplianceFlag.thisType == "DTMSle_LongUnit" )
		{
		((WinBase)this.getWindowParent()).SetHelpKeyword(this, GlobalHashTable.GetString(this._ScreenTitle));
		}
		else		if(this.udGroupBox0_wca_NamurComplianceFlag.thisType == "DTMSleApplicationMode" )
		{
		((WinBase)this.getWindowParent()).SetHelpKeyword(this, GlobalHashTable.GetString(this._ScreenTitle));
		}
		else		if(this.udGroupBox0_wca_NamurComplianceFlag.thisType == "DTMTallCombo" )
		{
		((WinBase)this.getWindowParent()).SetHelpKeyword(this, GlobalHashTable.GetString(this._ScreenTitle));
		}
		else		if(this.udGroupBox0_wca_NamurComplianceFlag.thisType == "DTMTallSle_LongUnit" )
		{
		((WinBase)this.getWindowParent()).SetHelpKeyword(this, GlobalHashTable.GetString(this._ScreenTitle));
		}
				// for other visibilities
				resolvedvalue = Constants.resolve(appInfo[count]);
				// Resolves entry 1 again and rebinds the second control.
				if( resolvedvalue[0] != "" && resolvedvalue[0] != null && resolvedvalue[0] != string.Empty &&  resolvedvalue[1] != "" && resolvedvalue[1] != null && resolvedvalue[1] != string.Empty)
				{
					if(_IsWizardChild == true)
					{
				      string wzClass = resolvedvalue[0] + "_Setup";
					  bConfig = ((WinBase)getWindowParent()).retrieveFieldFirstLevel(wzClass, resolvedvalue[1]) as BaseConfigParam;
					  this.udGroupBox0_wca_NamurComplianceFlag.AppClassName = wzClass;
					  this.udGroupBox0_wca_NamurComplianceFlag.AppFieldName = resolvedvalue[1];
					  if(bConfig != null)
					  bConfig.RegisterCallBacks(this.udGroupBox0_wca_NamurComplianceFlag);
					}
					else
					{
					  bConfig = ((WinBase)getWindowParent()).retrieveFieldFirstLevel(resolvedvalue[0], resolvedvalue[1]) as BaseConfigParam;
					  this.udGroupBox0_wca_NamurComplianceFlag.AppClassName = resolvedvalue[0];
					  this.udGroupBox0_wca_NamurComplianceFlag.AppFieldName = resolvedvalue[1];
					  if(bConfig != null)
					  bConfig.RegisterCallBacks(this.udGroupBox0_wca_NamurComplianceFlag);
					}

				}
				else if( visibility[count] != "" && visibility[count] != string.Empty && visibility[count] != null)
				{
					this.udGroupBox0_wca_NamurComplianceFlag.SetControlValue(null,visibility[count]);
				}

			}

				// The second control's tooltips are refreshed only if its field was found.
				if(bConfig != null)
				{
					this.udGroupBox0_wca_NamurComplianceFlag.SetLongToolTipText(bConfig.LongTip);
					this.udGroupBox0_wca_NamurComplianceFlag.SetShortTipText(bConfig.ShortTip);
				}
			count++;
			}
			// This runs after the window-parent test, whether or not any rebinding happened.
			UpdateForUserLevel();	
		}

	    
		/// <summary>
		/// Removes each bound control's callbacks from the field stored in its vFieldProp entry.
		/// The visibility entry picks which kind to remove, and that kind must match the one
		/// registered in setComponentProp.
		/// </summary>
		public override void UnRegisterCallBacks()//In case of change in text etc
		{
			McFieldProp fProp = null;
			// Same entries as setComponentProp; both are plain kinds, so both controls lose their
			// plain callbacks.
			string[] visibility = new string[]{"Misc_Output1Hart", ""};
			int index = -1;
			int count = 0;

				index = udGroupBox0_wca_Output1Range.getIndex();
				// A control that was never bound keeps an index outside the list and is skipped.
				if(index >= 0 && index < vFieldProp.Count)
				{
				fProp = (com.obdavio.dtmgen.csguilib.McFieldProp)vFieldProp[index];
				}
			//Get the application class name and variable
			if(fProp != null)
			{
				BaseConfigParam bParam = ((WinBase)getWindowParent()).retrieveFieldFirstLevel(fProp.sAppClassName, fProp.sAppClassFieldName) as BaseConfigParam;
				if(bParam != null)
				{
					if(visibility[count] == "DefaultValue")
						bParam.UnRegisterCallBacksForDefault(this.udGroupBox0_wca_Output1Range);
				else if( visibility[count] == "Range")
					bParam.UnRegisterCallBacksForRange(this.udGroupBox0_wca_Output1Range);
				else if (visibility[count] == "Min")
					bParam.UnRegisterCallBacksForMin(this.udGroupBox0_wca_Output1Range);
				else if (visibility[count] == "Max")
						bParam.UnRegisterCallBacksForMax(this.udGroupBox0_wca_Output1Range);
				else
					bParam.UnRegisterCallBacks(this.udGroupBox0_wca_Output1Range);
				}
			}
			// Moves to entry 1, for the second control.
			count = count + 1;

				index = udGroupBox0_wca_NamurComplianceFlag.getIndex();
				if(index >= 0 && index < vFieldProp.Count)
				{
				fProp = (com.obdavio.dtmgen.csguilib.McFieldProp)vFieldProp[index];
				}
			//Get the application class name and variable
			if(fProp != null)
			{
				BaseConfigParam bParam = ((WinBase)getWindowParent()).retrieveFieldFirstLevel(fProp.sAppClassName, fProp.sAppClassFieldName) as BaseConfigParam;
				if(bParam != null)
				{
					if(visibility[count] == "DefaultValue")
						bParam.UnRegisterCallBacksForDefault(this.udGroupBox0_wca_NamurComplianceFlag);
				else if( visibility[count] == "Range")
					bParam.UnRegisterCallBacksForRange(this.udGroupBox0_wca_NamurComplianceFlag);
				else if (visibility[count] == "Min")
					bParam.UnRegisterCallBacksForMin(this.udGroupBox0_wca_NamurComplianceFlag);
				else if (visibility[count] == "Max")
						bParam.UnRegisterCallBacksForMax(this.udGroupBox0_wca_NamurComplianceFlag);
				else
					bParam.UnRegisterCallBacks(this.udGroupBox0_wca_NamurComplianceFlag);
				}
			}
			count = count + 1;
		}

		/// <summary>
		/// Sets each bound control's read-only state, editability and value display from its field
		/// and the binding flags. An inaccessible field on an enabled binding is shown locked. A
		/// disabled binding is only made read-only. Otherwise the control is writable, editable as
		/// the field allows, and shows the field's value type.
		/// </summary>
		public override void UpdateForUserLevel()
		{
			McFieldProp fProp = null;
			int index = -1;
			index = udGroupBox0_wca_Output1Range.getIndex();
			if(index >= 0 && index < vFieldProp.Count)
			{
			fProp = (com.obdavio.dtmgen.csguilib.McFieldProp)vFieldProp[index];
			}
			//Get the application class name and variable
			if(fProp != null)
			{
				BaseConfigParam bParam = ((WinBase)getWindowParent()).retrieveFieldFirstLevel(fProp.sAppClassName, fProp.sAppClassFieldName) as BaseConfigParam;
				if(bParam != null)
				{
					// Example: IsAccessible false and bEnabled true give a read-only control
					// marked Locked. bEnabled false gives read-only with the value type unchanged.
					// IsAccessible true and bEnabled true give a writable control, editable only
					// if the field's IsEnabled is true.
					if(bParam.IsAccessible == false && fProp.bEnabled == true)
					{
						this.udGroupBox0_wca_Output1Range.SetReadOnly(true);
						this.udGroupBox0_wca_Output1Range.SetValueType(BaseConfigParam.eValueType.Locked);
					}
					else if(fProp.bEnabled == false)
					{
						this.udGroupBox0_wca_Output1Range.SetReadOnly(true);
					}
					else
					{
					  this.udGroupBox0_wca_Output1Range.SetReadOnly(false);
					  if(!bParam.IsEnabled)
						this.udGroupBox0_wca_Output1Range.SetEditable(false);
					  else
					  	this.udGroupBox0_wca_Output1Range.SetEditable(true);
					  this.udGroupBox0_wca_Output1Range.SetValueType(bParam.ValueType);
					}
				}
			}
			// The same rules for the second control, through its own vFieldProp index.
			index = udGroupBox0_wca_NamurComplianceFlag.getIndex();
			if(index >= 0 && index < vFieldProp.Count)
			{
			fProp = (com.obdavio.dtmgen.csguilib.McFieldProp)vFieldProp[index];
			}
			//Get the application class name and variable
			if(fProp != null)
			{
				BaseConfigParam bParam = ((WinBase)getWindowParent()).retrieveFieldFirstLevel(fProp.sAppClassName, fProp.sAppClassFieldName) as BaseConfigParam;
				if(bParam != null)
				{
					if(bParam.IsAccessible == false && fProp.bEnabled == true)
					{
						this.udGroupBox0_wca_NamurComplianceFlag.SetReadOnly(true);
						this.udGroupBox0_wca_NamurComplianceFlag.SetValueType(BaseConfigParam.eValueType.Locked);
					}
					else if(fProp.bEnabled == false)
					{
						this.udGroupBox0_wca_NamurComplianceFlag.SetReadOnly(true);
					}
					else
					{
					  this.udGroupBox0_wca_NamurComplianceFlag.SetReadOnly(false);
					  if(!bParam.IsEnabled)
						this.udGroupBox0_wca_NamurComplianceFlag.SetEditable(false);
					  else
					  	this.udGroupBox0_wca_NamurComplianceFlag.SetEditable(true);
					  this.udGroupBox0_wca_NamurComplianceFlag.SetValueType(bParam.ValueType);
					}
				}
			}
		}
		

		/// <summary>
		/// Draws the picture for the first bound control whose field can be found. Only the picture
		/// changes; no control receives keyboard focus in this method.
		/// </summary>
		private void SetInitialFocus()
		{
			bool focusset = false;
				com.obdavio.dtmgen.csguilib.McFieldProp fProp = null;
				int index = -1;
				index = udGroupBox0_wca_Output1Range.getIndex();
				if(index >= 0 && index < vFieldProp.Count)
				{
				fProp = (com.obdavio.dtmgen.csguilib.McFieldProp)vFieldProp[index];
				}
			//Get the application class name and variable
			if(fProp != null)
			{
				BaseConfigParam bParam = ((WinBase)getWindowParent()).retrieveFieldFirstLevel(fProp.sAppClassName, fProp.sAppClassFieldName) as BaseConfigParam;
				// focusset stops the second control from replacing a picture the first control
				// already drew.
				if(bParam != null && !focusset)
				{
					DrawImageInScreen(bParam);
					focusset = true;
				}
			}
			index = udGroupBox0_wca_NamurComplianceFlag.getIndex();
			if(index >= 0 && index < vFieldProp.Count)
			{
			fProp = (com.obdavio.dtmgen.csguilib.McFieldProp)vFieldProp[index];
			}
			//Get the application class name and variable
			if(fProp != null)
			{
				BaseConfigParam bParam = ((WinBase)getWindowParent()).retrieveFieldFirstLevel(fProp.sAppClassName, fProp.sAppClassFieldName) as BaseConfigParam;
				if(bParam != null && !focusset)
				{
					DrawImageInScreen(bParam);
					focusset = true;
				}
			}
		}

		/// <summary>
		/// The picture comes from the shared UserDTMConversion instance, based on the parameter and
		/// the image folder in path. It replaces whatever parameterImage showed before.
		/// </summary>
		private void DrawImageInScreen(BaseVar Param)
		{
			System.Drawing.Bitmap imageBitmap = null;
			// Standard customization
			UserDTMConversion conversionObj = UserDTMConversion.GetUserDTMConversion();
			// path must already hold the image folder from Init, because the picture is resolved
			// relative to it.
			imageBitmap = conversionObj.DrawImageInScreen(Param,path);		
			this.parameterImage.Image = imageBitmap;
		}

		


		public void DummyFunction()
		{
		}

	}
}
