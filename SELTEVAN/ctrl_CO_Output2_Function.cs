/*
 * Builds and runs a WinForms parameter screen. A group box holds two input controls and a caption,
 * and a picture area beside it shows an image for the current parameter. Init binds the screen to
 * its window parent: it applies colours, finds the image folder, binds each control to a
 * configuration parameter in setComponentProp (storing a vFieldProp index in the control and
 * registering the control as a listener), then sets visibility, access state and the first image.
 * The settings for each control sit in small parallel arrays indexed 0 and 1, and
 * setComponentProp, setVisualProp, UpdateDisplayText and UnRegisterCallBacks each declare their
 * own copy, so the copies must be kept the same. In wizard-child mode the parameter class name
 * gets a "_Setup" suffix and invalid values are reported to panelParent. Focus, user-level and
 * language events use the stored indices to look the parameters up again.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using com.obdavio.dtmgen.csguilib;
using com.obdavio.dtmgen.DTMOm;
using Jigfdt.Fdt100;

namespace SELTEVAN
{
	/// <summary>
	/// The binding state used throughout comes from UdBase: vFieldProp, setApp, getWindowParent,
	/// bItemCheckStatus and _ScreenTitle. This class supplies the layout and the binding of its two
	/// fixed controls to that state.
	/// </summary>
	public class ctrl_CO_Output2_Function : com.obdavio.dtmgen.csguilib.UdBase
	{
		/// <summary>
		/// Holds the two input controls and the caption. gmodInit adds them in the order first
		/// control, caption, second control, and UpdateFieldCallBacks reads children by their
		/// position in this collection.
		/// </summary>
		public com.obdavio.dtmgen.csguilib.gu_JPanel udGroupBox0;
		/// <summary>
		/// Slot 0 of the per-control arrays. Its attribute value is "Misc_Output2Passive" and its
		/// variable spec is "::".
		/// </summary>
		public ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from udGroupBox0_wca_Output2Function;
		/// <summary>
		/// Caption placed to the left of the second input control. setComponentProp and
		/// UpdateDisplayText replace its text through GlobalHashTable using its StringId.
		/// </summary>
		public com.obdavio.dtmgen.csguilib.gu_text udGroupBox0_st_wca_OutputFunction2;
		/// <summary>
		/// Slot 1 of the per-control arrays. Its variable spec is "ConfigData::OutputFunction2" and
		/// its attribute value is empty, so it takes the plain binding path.
		/// </summary>
		public ctrl_OutputFunction1_udGroupBox0_wca_OutputRange udGroupBox0_wca_OutputFunction2;

		/// <summary>
		/// Shows the image that DrawImageInScreen builds for a parameter. gmodInit sets its bounds
		/// but does not add it to any panel; AddPanels places it inside imagePanel.
		/// </summary>
		public com.obdavio.dtmgen.csguilib.gu_ParameterImage parameterImage;
		/// <summary>
		/// Created in gmodInit and initialised in Init with an empty panel-name list. isMandFilled
		/// and makeAllViewOnly use it.
		/// </summary>
		public gu_vertGroupButtonList VertGroupButtonList;

		/// <summary>
		/// Right-hand area holding verticalPanel and parameterImage. AddPanels docks it to the
		/// right edge.
		/// </summary>
		public System.Windows.Forms.Panel imagePanel;
		/// <summary>
		/// Left-hand area holding udGroupBox0. AddPanels makes it fill the rest of the control and
		/// turns on AutoScroll.
		/// </summary>
		public System.Windows.Forms.Panel parameterPanel;
		/// <summary>
		/// Thin separator strip. Init colours it with ParameterScreenSeparatorColor, and AddPanels
		/// docks it on the left side of imagePanel.
		/// </summary>
		public System.Windows.Forms.Panel verticalPanel;
		/// <summary>
		/// Holds the sender of the most recent click that processButtonClick accepted, set just
		/// before the worker thread starts.
		/// </summary>
		private  object btnObj;
		/// <summary>
		/// Image folder used for the four marker bitmaps and passed to the image conversion. It
		/// stays empty until Init sets it to the installed path plus "/Images/", so
		/// setComponentProp and DrawImageInScreen depend on Init having run first.
		/// </summary>
		private  string path = string.Empty;
        /// <summary>
        /// Optional enclosing panel. DetectInvalidParams and HandleInvalidValue forward
        /// invalid-value state to it, and checkMandatory prefers it over the window parent. It is
        /// set only through setPanelParent.
        /// </summary>
        public gu_JPanel panelParent = null;
        /// <summary>
        /// Wizard-child flag. setComponentProp and UpdateDisplayText read it to choose the "_Setup"
        /// class name, and DetectInvalidParams and HandleInvalidValue do their work only when it is
        /// true.
        /// </summary>
        private bool _IsWizardChild = false;
		
		/// <summary>
		/// Only builds controls and layout. No parameter is bound until Init is called with a
		/// parent.
		/// </summary>
		public ctrl_CO_Output2_Function()
		{
			// Creates every child control and panel, so all fields are non-null once construction
			// finishes.
			gmodInit();
		}
		

		/// <summary>
		/// Creates the group box and its three children, the image and panel controls, and sets the
		/// overall size. It ends with AddPanels, which rebuilds the top-level control tree.
		/// </summary>
		private void gmodInit()
		{
			this.udGroupBox0 = new gu_JPanel();	
			// Group box 415 by 108 at the origin. AddPanels later sizes parameterPanel from this
			// height, giving 415 by 108.
			this.udGroupBox0.SetBounds(0,0,415,108);
			udGroupBox0.setBorder("CO_Output2Function");
			this.Controls.Add(udGroupBox0);
		
			this.udGroupBox0_wca_Output2Function = new ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from();	
			this.udGroupBox0_wca_Output2Function.SetBounds(16,21,200,23);
			// Declares the first control's domain as d_String with length 256. The second control
			// gets the same domain below.
			this.udGroupBox0_wca_Output2Function.setDomain("d_String",256);
			this.udGroupBox0.Controls.Add(udGroupBox0_wca_Output2Function);
			
			this.udGroupBox0_st_wca_OutputFunction2 = new com.obdavio.dtmgen.csguilib.gu_text();	
			this.udGroupBox0_st_wca_OutputFunction2.SetBounds(16,47,170,16);
            this.udGroupBox0.Controls.Add(udGroupBox0_st_wca_OutputFunction2);
			// A key rather than display text. setComponentProp replaces it with
			// GlobalHashTable.GetString of the caption's StringId.
			this.udGroupBox0_st_wca_OutputFunction2.Text = "PL_Output_Function_2_(HART)";

			this.udGroupBox0_wca_OutputFunction2 = new ctrl_OutputFunction1_udGroupBox0_wca_OutputRange();	
			// Starts at x 188, 2 pixels right of the caption's right edge (16 + 170).
			// setComponentProp later moves it to x 185.
			this.udGroupBox0_wca_OutputFunction2.SetBounds(188,47,180,39);
			this.udGroupBox0_wca_OutputFunction2.setDomain("d_String",256);
			this.udGroupBox0.Controls.Add(udGroupBox0_wca_OutputFunction2);
			
			
			
			// Only given bounds here. AddPanels moves it to (5,0) inside imagePanel and adds it
			// there.
			this.parameterImage = new com.obdavio.dtmgen.csguilib.gu_ParameterImage();
			this.parameterImage.SetBounds(5,108,155,280);
			
			this.VertGroupButtonList = new gu_vertGroupButtonList();
			this.imagePanel = new System.Windows.Forms.Panel();
			// Temporary bounds. AddPanels moves imagePanel to (420,0) and docks it right, so only
			// its 160 width lasts.
			this.imagePanel.SetBounds(420,668,160,280);
			this.Controls.Add(imagePanel);
			
			this.parameterPanel = new System.Windows.Forms.Panel();			
			// Height 1 is a placeholder. AddPanels resizes this panel to the group box height
			// before docking it to fill.
			this.parameterPanel.SetBounds(5, 668,415,1);
			this.Controls.Add(parameterPanel);

			this.verticalPanel = new System.Windows.Forms.Panel();
			// Not added to any collection here. AddPanels puts it inside imagePanel.
			this.verticalPanel.SetBounds(0, 388,5,280);
			
			// Overall size 586 by 949. AddPanels reads the 949 height for imagePanel and
			// verticalPanel, so this must come before it.
			this.SetSize(586, 949);

			// Must run last, after every panel exists and the size is set, because it reads
			// udGroupBox0.Height and this.Height.
			this.AddPanels();							
		}

		// gmodInit
		
		public void defaultSettings()
		{
			// Resets the bounds and size set by gmodInit without calling AddPanels again, so
			// docking and parents set by AddPanels stay in place apart from the re-add below.
			this.udGroupBox0.SetBounds(0,0,415,108);
			udGroupBox0.setBorder("CO_Output2Function");
			// A WinForms control has only one parent. Adding udGroupBox0 to this control's own
			// collection takes it out of parameterPanel, where AddPanels had placed it.
			this.Controls.Add(udGroupBox0);
			// The second control is reset to x 188, its gmodInit value, not the x 185 that
			// setComponentProp assigns.
			this.udGroupBox0_wca_Output2Function.SetBounds(16,21,200,23);
			
			
			this.udGroupBox0_st_wca_OutputFunction2.SetBounds(16,47,170,16);
			this.udGroupBox0_wca_OutputFunction2.SetBounds(188,47,180,39);
			this.parameterImage.SetBounds(5,108,155,280);
			
			this.imagePanel.SetBounds(420,668,160,280);
			this.parameterPanel.SetBounds(5, 668,415,1);
			this.verticalPanel.SetBounds(0, 388,5,280);
			
			this.SetSize(586, 949);
		}

		/// <summary>
		/// Rebuilds the top-level tree as two panels: the parameter area holds the group box, and
		/// the image area holds the separator and the picture.
		/// </summary>
		public void AddPanels ()
		{
			// Removes udGroupBox0, imagePanel and parameterPanel, which gmodInit had added
			// directly to this control, so they can be nested again below.
			this.Controls.Clear();
		
			this.Controls.Add(this.imagePanel);			
			this.Controls.Add(this.parameterPanel);		
			
			this.parameterPanel.Location = new Point(2, 0);
			// Takes the group box height, 108 after gmodInit, so the panel starts exactly as tall
			// as its content.
			this.parameterPanel.Size = new Size(415, this.udGroupBox0.Height);
			this.imagePanel.Location = new Point(420, 0);
			// Uses the full control height, 949 after gmodInit. The right dock keeps this 160
			// width.
			this.imagePanel.Size = new Size(160, this.Height);
			
			this.parameterImage.Location = new Point(5, 0);
			this.parameterImage.Size = new Size(155, 280);

			this.verticalPanel.Location = new Point(0, 0);
			this.verticalPanel.Size = new Size(5, this.Height);
			// The separator goes into imagePanel before the picture.
			this.imagePanel.Controls.Add(verticalPanel);
			
			this.imagePanel.Controls.Add(this.parameterImage);
			// Puts the group box inside the scrolling parameter panel instead of on this control
			// directly.
			this.parameterPanel.Controls.Add(this.udGroupBox0);			
			
			// Docking takes over from the Location and Size set above. Fill sets both position and
			// size, Right keeps only the 160 width, and Left keeps only the 5 width.
			this.parameterPanel.Dock = DockStyle.Fill;
			this.imagePanel.Dock = DockStyle.Right;
			this.verticalPanel.Dock = DockStyle.Left;			
			// Shows scroll bars when the group box no longer fits in the space left for
			// parameterPanel.
			this.parameterPanel.AutoScroll = true;

		}
		 // AddPanels
	
        public void SetIsWizardChild(bool wizardChild)
        {
            // setComponentProp and UpdateDisplayText read this flag when they bind, so it has to
            // be set before Init for the "_Setup" class names to be used.
            this._IsWizardChild = wizardChild;
            // Passes the same mode to both input controls so they match this screen.
            this.udGroupBox0_wca_Output2Function.SetIsWizardChild(wizardChild);
            this.udGroupBox0_wca_OutputFunction2.SetIsWizardChild(wizardChild);
        }
        

        /// <summary>
        /// Does not check anything here. It returns the result of the panel parent if one was set,
        /// and otherwise the result of the window parent.
        /// </summary>
        public override bool checkMandatory()
        {
            bool checkMandatory;
            if (getPanelParent() != null)
            {
                checkMandatory = getPanelParent().checkMandatory();
            }
            else
            {
                checkMandatory = getWindowParent().checkMandatory();
            }
            return checkMandatory;
        }
        
			
		#region User Methods

		/// <summary>
		/// Also sets the vertical group button list's state to true before returning.
		/// </summary>
		public bool isMandFilled()
		{
            /* Mandatory check always return true here */
			this.VertGroupButtonList.setButtonState(true);			
			return true;
		}
		#endregion

		#region Framework Methods
		/*******************************************************************************
		Method:		updateFieldCallBacks
		Description:	This is also moved under Framework Methods region since this is being used in the framework.
						It is used to update the framework when we dynamically configure the panel.
						Unregister the old Parameter object and Register the new Parameter object.
		Parameters:
			index:	Index of the component whose value needs to be updated.
			newFieldName:	The new variable name.
		*******************************************************************************/
		public override void UpdateFieldCallBacks(int index, String newFieldName, String attrType)
		{
			// Converts a position among udGroupBox0's children into a vFieldProp entry through the
			// child's own index. With gmodInit's add order, position 0 is the first control and
			// position 2 is the second control.
			McFieldProp fieldProp = (McFieldProp)this.vFieldProp[((McIntComponent)(object)udGroupBox0.Controls[index]).getIndex()];
			if (fieldProp != null)
			{	
				// Looks up the parameter under the old field name, still stored in fieldProp, so
				// the child's existing listener can be removed with the same kind it was
				// registered with.
				BaseConfigParam tempParam = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(fieldProp.sAppClassName, fieldProp.sAppClassFieldName);
				if (tempParam != null)
				{
					// attrType picks which callback list is used. "DefaultValue", "Range", "Min"
					// and "Max" have their own lists, and any other value, including null, falls
					// through to the general one.
					if (attrType == "DefaultValue")
					{
						tempParam.UnRegisterCallBacksForDefault((ListenerInterface)(udGroupBox0.Controls[index]));
					}
					else if (attrType == "Range")
					{
						tempParam.UnRegisterCallBacksForRange((ListenerInterface)(udGroupBox0.Controls[index]));
					}
					else if (attrType == "Min")
					{
						tempParam.UnRegisterCallBacksForMin((ListenerInterface)(udGroupBox0.Controls[index]));
					}
					else if (attrType == "Max")
					{
						tempParam.UnRegisterCallBacksForMax((ListenerInterface)(udGroupBox0.Controls[index]));
					}
					else
					{
						tempParam.UnRegisterCallBacks((ListenerInterface)(udGroupBox0.Controls[index]));
					}
				}

				// The new field is searched in the same class the entry already holds, which in
				// wizard mode already includes the "_Setup" suffix. Only the field name changes.
				tempParam = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(fieldProp.sAppClassName, newFieldName);
				if (tempParam != null)
				{
					if (attrType == "DefaultValue")
					{
						tempParam.RegisterCallBacksForDefault((ListenerInterface)(udGroupBox0.Controls[index]));
					}
					else if (attrType == "Range")
					{
						tempParam.RegisterCallBacksForRange((ListenerInterface)(udGroupBox0.Controls[index]));
					}
					else if (attrType == "Min")
					{
						tempParam.RegisterCallBacksForMin((ListenerInterface)(udGroupBox0.Controls[index]));
					}
					else if (attrType == "Max")
					{
						tempParam.RegisterCallBacksForMax((ListenerInterface)(udGroupBox0.Controls[index]));
					}
					else
					{
						tempParam.RegisterCallBacks((ListenerInterface)(udGroupBox0.Controls[index]));
						// Only the general registration redraws the side image. For the other four
						// attribute kinds the image stays as it was.
						DrawImageInScreen(tempParam);
					}
				}

				// Stored after rebinding, so later focus, user-level and unregister lookups use
				// the new field. It is stored even when neither lookup found a parameter.
				fieldProp.sAppClassFieldName = newFieldName;
			}
		}
		/*********  updateFieldCallBacks  **********/

		/*******************************************************************************
		Method:		Init
		Description:	The variables that are used by the wizardchild are retrieved from the ApplicationDataMngr. 
						Sets a reference to the Parent if this dtm is WindowBaseClass.
		Parameters:		Reference to the Parent.
		*******************************************************************************/

		

		public override void Init(McIntParent Parent, string ScreenTitle)
		{
			// Set a reference to our parent.
			setWindowParent(Parent);

			// Kept so that setComponentProp and UpdateDisplayText can pass its localized text to
			// SetHelpKeyword.
			this._ScreenTitle = ScreenTitle;

			// All colours come from the OEMCustomizations object in the parent's global data, cast
			// directly to that type.
			this.verticalPanel.BackColor = ((OEMCustomizations)Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterScreenSeparatorColor;
			this.BackColor = ((OEMCustomizations)Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterAreaColor;
			this.ForeColor = ((OEMCustomizations)Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).TextColor;

			this.imagePanel.BackColor = ((OEMCustomizations)Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).BitmapPanelColor;
			this.parameterPanel.BackColor = ((OEMCustomizations)Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterAreaColor;

			// Must be set before setComponentProp, which loads bitmaps from path + file name. With
			// path still empty the bitmap files would be looked up by bare name.
			path = getWindowParent().DTMInstalledPath;
											
			path += "/Images/";			
				
							
			this.parameterImage.BorderStyle = System.Windows.Forms.BorderStyle.None;
			// Zoom scales the parameter image to fit 155 by 280 and keeps its aspect ratio.
			this.parameterImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;

			// CO_Output2Function Child initialization
			udGroupBox0_wca_Output2Function.Init(Parent);
			// Both children are initialised before setComponentProp calls setWindowParent,
			// setPanelParent and setIndex on them.
			udGroupBox0_wca_OutputFunction2.Init(Parent);
			

			// Finish up setting visual properties and making event connections
			setComponentProp();			
			// Order matters here. setComponentProp creates the vFieldProp entries and control
			// indices, and setVisualProp, addValidListeners and the steps that follow all use
			// them.
			setVisualProp();
			addValidListeners();
			ArrayList buttonPanelName = new ArrayList();
			// The list passed in is empty, so no button panel names are given.
			this.VertGroupButtonList.Init(Parent,buttonPanelName);
			this.VertGroupButtonList.setButPanelParent(this);

			// These three calls run after binding because each looks up the parameters through the
			// control indices set above. They report invalid values, set read-only or editable
			// state, and draw the first image.
			this.DetectInvalidParams();
			UpdateForUserLevel();
			SetInitialFocus();

            // The WizardComputations object is fetched by name from the global app data manager
            // and given this screen last, once all bindings exist. UnInit removes it again.
            WizardComputations wizardComputation = (WizardComputations)Parent.MainDTMObject.GlobalAppDataMngr.getAppObject("WizardComputations");
            wizardComputation.Init(this);
 		}
		/*********  Init  **********/

		public override void UnInit()
		{
			// Without a window parent, for example if Init never ran, there is nothing to detach
			// and the method returns.
			McIntParent mwindow = getWindowParent();
			if (mwindow != null)
			{
				WizardComputations wizardComputation = (WizardComputations)mwindow.MainDTMObject.GlobalAppDataMngr.getAppObject("WizardComputations");
				wizardComputation.UnInit(this);
			}			
		}


        /// <summary>
        /// Does nothing unless in wizard-child mode. Each control's parameter is checked in turn.
        /// The first range or list parameter marked Invalid or OutOfRange reports true to
        /// panelParent and ends the method; if none is found, false is reported.
        /// </summary>
        public void DetectInvalidParams()
        {
            if (_IsWizardChild)
            {
                McFieldProp tempField = null;
                int index = -1;
                // An index outside the range of vFieldProp, such as -1 for a control that was
                // never bound, leaves tempField unchanged and the lookup is skipped.
                index = udGroupBox0_wca_Output2Function.getIndex();
                if (index >= 0 && index < this.vFieldProp.Count)
                {
                    tempField = (McFieldProp)vFieldProp[index];
                }
                if (tempField != null)
                {
                    BaseConfigParam tempParam = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(tempField.sAppClassName, tempField.sAppClassFieldName);
                    if (tempParam != null)
                    {
                        // Only RangeConfigParam and ListConfigParam are inspected. Any other
                        // parameter type passes this check whatever its value state.
                        if (tempParam.GetParamType() == BaseVar.ParamType.RangeConfigParam)
                        {
                            if ((((RangeConfigParam)tempParam).ValueType == BaseConfigParam.eValueType.Invalid) || (((RangeConfigParam)tempParam).ValueType == BaseConfigParam.eValueType.OutOfRange))
                            {
                                // The result goes only to panelParent. If it is null the method
                                // still returns early and nothing is reported.
                                if (panelParent != null)
                                    panelParent.HandleInvalidValue(true);
                                return;
                            }
                        }
                        else if (tempParam.GetParamType() == BaseVar.ParamType.ListConfigParam)
                        {
                            if ((((ListConfigParam)tempParam).ValueType == BaseConfigParam.eValueType.Invalid) || (((ListConfigParam)tempParam).ValueType == BaseConfigParam.eValueType.OutOfRange))
                            {
                                if (panelParent != null)
                                    panelParent.HandleInvalidValue(true);
                                return;
                            }
                        }
                    }
                }
                // Same check for the second control. It is reached only when the first control did
                // not end the method with an invalid value.
                index = udGroupBox0_wca_OutputFunction2.getIndex();
                if (index >= 0 && index < this.vFieldProp.Count)
                {
                    tempField = (McFieldProp)vFieldProp[index];
                }
                if (tempField != null)
                {
                    BaseConfigParam tempParam = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(tempField.sAppClassName, tempField.sAppClassFieldName);
                    if (tempParam != null)
                    {
                        if (tempParam.GetParamType() == BaseVar.ParamType.RangeConfigParam)
                        {
                            if ((((RangeConfigParam)tempParam).ValueType == BaseConfigParam.eValueType.Invalid) || (((RangeConfigParam)tempParam).ValueType == BaseConfigParam.eValueType.OutOfRange))
                            {
                                if (panelParent != null)
                                    panelParent.HandleInvalidValue(true);
                                return;
                            }
                        }
                        else if (tempParam.GetParamType() == BaseVar.ParamType.ListConfigParam)
                        {
                            if ((((ListConfigParam)tempParam).ValueType == BaseConfigParam.eValueType.Invalid) || (((ListConfigParam)tempParam).ValueType == BaseConfigParam.eValueType.OutOfRange))
                            {
                                if (panelParent != null)
                                    panelParent.HandleInvalidValue(true);
                                return;
                            }
                        }
                    }
                }
                // Reached only when neither control returned early, so false means neither checked
                // parameter was Invalid or OutOfRange.
                if (panelParent != null)
                    panelParent.HandleInvalidValue(false);
            }
        }

		/*******************************************************************************
		Method:		setVisualProp
		Description:	In the visual class, this method finds the value of the attribute in the
						Parameter Object, using the Constants.resolve function.
						Based on the value, the control (UD or WCC) is made visible/hidden using the gu_window's setVisibility.
						setVisibility has 3 parameters:
						1. the parent gu_JPanel
						2. the CommWCC
						3. the caption of the Commwcc
		Parameters:		none
		*******************************************************************************/
		public override void setVisualProp()
		{
			// Asks the window parent to show or hide each control, with its caption if it has one.
			// The Min/Max caption shift applies only when that control's attribute is "Min" or
			// "Max".
			String[] resolvedString;			
			int i=0;


			// Must match the AttrValues in setComponentProp so that slot i describes the same
			// control in both methods.
			String[] AttrValues = {"Misc_Output2Passive",""};
			resolvedString = AttrValues;
			i=0;

			// The first control has no caption, so null is passed in its place.
			getWindowParent().setVisibility(this, udGroupBox0_wca_Output2Function, null);	
			i++;
			
			getWindowParent().setVisibility(this, udGroupBox0_wca_OutputFunction2, udGroupBox0_st_wca_OutputFunction2);
			// With the current values, resolvedString[1] is "", so the caption keeps the left and
			// width set in gmodInit.
			if(resolvedString[i]=="Min" || resolvedString[i]=="Max")
			{
				udGroupBox0_st_wca_OutputFunction2.Left = 38;
				udGroupBox0_st_wca_OutputFunction2.Width = 100;
			}
			i++;

		}
		/*********  setVisualProp  **********/

		/*******************************************************************************
		Method:		setComponentProp
		Description:	Sets the component(UD or WCC) properties like data type, and tool tips from the respective Parameter Object(Setup Parameter Object).
						In case of 'DATA ITEM', the method getDataItem is used with 2 parameters.
						First the ClassName and then the FieldName are passed.
						This method is used in the respective Window Class variables are hooked up to the actual DTI_cpp's
						variable.
						In this method we set the ListInfo/MinMax/RangeInfo to all the list boxes and ranges so that the user gets
						to see the min and max values or the default values inside the components.
		Parameters:		none
		*******************************************************************************/


		public void setComponentProp()
		{
			// Create the bitmaps
			Bitmap defBitmap = new Bitmap(path + "default_value.bmp");
			// The four marker bitmaps are loaded on every call. A missing file makes the Bitmap
			// constructor throw and stops binding. They are attached only in the DefaultValue,
			// Range, Min and Max branches.
			Bitmap rangeBitmap = new Bitmap(path + "range.bmp");
			Bitmap fromBitmap = new Bitmap(path + "from_13px.bmp");
			Bitmap toBitmap = new Bitmap(path + "to_13px.bmp");

			int i = 0;

			// Parallel arrays indexed by slot: 0 is the first control and 1 is the second. Each
			// entry is a "Class::Field" spec given to Constants.resolve.
			String[] frmVarName = {"::" ,"ConfigData::OutputFunction2"};
			String[] AttrValues = {"Misc_Output2Passive",""};
			bool[] mandatory={false,false};
			bool[] showInSetup = { true, true};
			bool[] showInMesg = { true, true};
			bool[] viewOnly = { true, true};
			// Permission strings are passed to setApp unchanged, one per slot.
			String[] permission = {"MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;","MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;"};
			i = 0;
			// Arr stays null until the general branch resolves a spec. The DefaultValue, Range,
			// Min and Max branches bind nothing while it is null, and the second slot can reuse
			// the Arr that the first slot resolved.
			String[] Arr = null;
			// The parent references are set before binding, so calls made by the child during
			// registration can reach this screen and its window.
			this.udGroupBox0_wca_Output2Function.setWindowParent(getWindowParent());		
			udGroupBox0_wca_Output2Function.setPanelParent(this);

			//Check if the component is a default value or a range, or min, max.
			BaseConfigParam tempParam = null;
			// Selects the binding kind from the slot's attribute. For slot 0 the value is
			// "Misc_Output2Passive", which matches none of the four names, so control goes to the
			// general branch at the end.
			if (AttrValues[i] == "DefaultValue")
			{				
				System.Windows.Forms.PictureBox defPictureBox = new System.Windows.Forms.PictureBox();
				defPictureBox.SetBounds(4,this.udGroupBox0_wca_Output2Function.Top,15,15);
				this.udGroupBox0.Controls.Add(defPictureBox);
				defPictureBox.Image = defBitmap;
				if (Arr != null)
				{
                    if (_IsWizardChild)
                    {
                        // In wizard mode the parameter is looked up in a setup copy of the class:
                        // class name X becomes X_Setup, and the field name stays the same.
                        string classNameWithSetup = Arr[0] + "_Setup";
                        tempParam = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(classNameWithSetup, Arr[1]);
                        if (tempParam != null)
                        {
                            // setApp records the binding in vFieldProp and returns its index. The
                            // control keeps that index, and every later lookup in this class goes
                            // through it.
                            this.udGroupBox0_wca_Output2Function.setIndex(this.setApp(classNameWithSetup, Arr[1], mandatory[i], showInSetup[i], showInMesg[i], viewOnly[i], permission[i], this.getWindowParent().nCurrMode, tempParam));
                            tempParam.RegisterCallBacksForDefault((ListenerInterface)(udGroupBox0_wca_Output2Function));
                        }
                    }
                    else
                    {
                        tempParam = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(Arr[0], Arr[1]);
                        if (tempParam != null)
                        {
                            this.udGroupBox0_wca_Output2Function.setIndex(this.setApp(Arr[0], Arr[1], mandatory[i], showInSetup[i], showInMesg[i], viewOnly[i], permission[i], this.getWindowParent().nCurrMode, tempParam));
                            tempParam.RegisterCallBacksForDefault((ListenerInterface)(udGroupBox0_wca_Output2Function));
                        }
                    }					
				}
			}
			else if (AttrValues[i] == "Range")
			{				
				System.Windows.Forms.PictureBox rangePictureBox = new System.Windows.Forms.PictureBox();
				rangePictureBox.SetBounds(4,this.udGroupBox0_wca_Output2Function.Top,15,15);
				this.udGroupBox0.Controls.Add(rangePictureBox);
				rangePictureBox.Image = rangeBitmap;
				if (Arr != null)
				{
                    if (_IsWizardChild)
                    {
                        string classNameWithSetup = Arr[0] + "_Setup";
                        tempParam = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(classNameWithSetup, Arr[1]);
                        if (tempParam != null)
                        {
                            this.udGroupBox0_wca_Output2Function.setIndex(this.setApp(classNameWithSetup, Arr[1], mandatory[i], showInSetup[i], showInMesg[i], viewOnly[i], permission[i], this.getWindowParent().nCurrMode, tempParam));
                            tempParam.RegisterCallBacksForRange((ListenerInterface)(udGroupBox0_wca_Output2Function));
                        }
                    }
                    else
                    {
                        tempParam = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(Arr[0], Arr[1]);
                        if (tempParam != null)
                        {
                            this.udGroupBox0_wca_Output2Function.setIndex(this.setApp(Arr[0], Arr[1], mandatory[i], showInSetup[i], showInMesg[i], viewOnly[i], permission[i], this.getWindowParent().nCurrMode, tempParam));
                            tempParam.RegisterCallBacksForRange((ListenerInterface)(udGroupBox0_wca_Output2Function));
                        }
                    }					
				}				
			}
			else if (AttrValues[i] == "Min")
			{			
				System.Windows.Forms.PictureBox minPictureBox = new System.Windows.Forms.PictureBox();
				minPictureBox.SetBounds(19,this.udGroupBox0_wca_Output2Function.Top,15,15);
				this.udGroupBox0.Controls.Add(minPictureBox);
				minPictureBox.Image = fromBitmap;
				if (Arr != null)
				{
                    if (_IsWizardChild)
                    {
                        string classNameWithSetup = Arr[0] + "_Setup";
                        tempParam = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(classNameWithSetup, Arr[1]);
                        if (tempParam != null)
                        {
                            this.udGroupBox0_wca_Output2Function.setIndex(this.setApp(classNameWithSetup, Arr[1], mandatory[i], showInSetup[i], showInMesg[i], viewOnly[i], permission[i], this.getWindowParent().nCurrMode, tempParam));
                            tempParam.RegisterCallBacksForMin((ListenerInterface)(udGroupBox0_wca_Output2Function));
                        }
                    }
                    else
                    {
                        tempParam = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(Arr[0], Arr[1]);
                        if (tempParam != null)
                        {
                            this.udGroupBox0_wca_Output2Function.setIndex(this.setApp(Arr[0], Arr[1], mandatory[i], showInSetup[i], showInMesg[i], viewOnly[i], permission[i], this.getWindowParent().nCurrMode, tempParam));
                            tempParam.RegisterCallBacksForMin((ListenerInterface)(udGroupBox0_wca_Output2Function));
                        }
                    }					
				}
			}
			else if (AttrValues[i] == "Max")
			{				
				System.Windows.Forms.PictureBox maxPictureBox = new System.Windows.Forms.PictureBox();
				maxPictureBox.SetBounds(19,this.udGroupBox0_wca_Output2Function.Top,15,15);
				this.udGroupBox0.Controls.Add(maxPictureBox);
				maxPictureBox.Image = toBitmap;
				if (Arr != null)
				{					
                    if (_IsWizardChild)
                    {
                        string classNameWithSetup = Arr[0] + "_Setup";
                        tempParam = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(classNameWithSetup, Arr[1]);
                        if (tempParam != null)
                        {
                            this.udGroupBox0_wca_Output2Function.setIndex(this.setApp(classNameWithSetup, Arr[1], mandatory[i], showInSetup[i], showInMesg[i], viewOnly[i], permission[i], this.getWindowParent().nCurrMode, tempParam));
                            tempParam.RegisterCallBacksForMax((ListenerInterface)(udGroupBox0_wca_Output2Function));
                        }
                    }
                    else
                    {
                        tempParam = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(Arr[0], Arr[1]);
                        if (tempParam != null)
                        {
                            this.udGroupBox0_wca_Output2Function.setIndex(this.setApp(Arr[0], Arr[1], mandatory[i], showInSetup[i], showInMesg[i], viewOnly[i], permission[i], this.getWindowParent().nCurrMode, tempParam));
                            tempParam.RegisterCallBacksForMax((ListenerInterface)(udGroupBox0_wca_Output2Function));
                        }
                    }						
				}
			}
			else
			{
				// Splits the slot's "Class::Field" spec into class name and field name. What comes
				// back for "::" depends on Constants.resolve.
				Arr = Constants.resolve(frmVarName[i]);
				// Binds only when both parts are non-null and non-empty. Otherwise the slot's
				// attribute value, if it has one, becomes the control's direct value.
				if((Arr[0] != "") && (Arr[0] != null) && (Arr[0] != string.Empty) && (Arr[1] != "") && (Arr[1] != null) && (Arr[1] != string.Empty))
				{
                    if (_IsWizardChild)
                    {
                        string classNameWithSetup = Arr[0] + "_Setup";
                        tempParam = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(classNameWithSetup, Arr[1]);
                        // The control's AppClassName and AppFieldName are set before the null
                        // check, so they hold the names even when no parameter object is found.
                        udGroupBox0_wca_Output2Function.AppClassName = classNameWithSetup;
                        udGroupBox0_wca_Output2Function.AppFieldName = Arr[1];
                        if (tempParam != null)
                        {
                            this.udGroupBox0_wca_Output2Function.setIndex(this.setApp(classNameWithSetup, Arr[1], mandatory[i], showInSetup[i], showInMesg[i], viewOnly[i], permission[i], this.getWindowParent().nCurrMode, tempParam));
                            // The general registration, used when the attribute is not
                            // DefaultValue, Range, Min or Max. UnRegisterCallBacks chooses the
                            // matching general unregister for the same slot values.
                            tempParam.RegisterCallBacks((ListenerInterface)(udGroupBox0_wca_Output2Function));
                        }
                    }
                    else
                    {
                        tempParam = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(Arr[0], Arr[1]);
                        udGroupBox0_wca_Output2Function.AppClassName = Arr[0];
                        udGroupBox0_wca_Output2Function.AppFieldName = Arr[1];
                        if (tempParam != null)
                        {
                            this.udGroupBox0_wca_Output2Function.setIndex(this.setApp(Arr[0], Arr[1], mandatory[i], showInSetup[i], showInMesg[i], viewOnly[i], permission[i], this.getWindowParent().nCurrMode, tempParam));
                            tempParam.RegisterCallBacks((ListenerInterface)(udGroupBox0_wca_Output2Function));
                        }
                    }					
				}
				else
					if(AttrValues[i] != "" && AttrValues[i] != string.Empty && AttrValues[i] != null)
				{
					// Fallback for an unresolved spec. For slot 0 this passes
					// "Misc_Output2Passive" as the value with a null first argument.
					udGroupBox0_wca_Output2Function.SetControlValue(null,AttrValues[i]);		
				}
			}
						
			// Tooltips come only from a parameter found in this pass. A control left unbound keeps
			// whatever tips it had.
			if (tempParam != null)
			{
				udGroupBox0_wca_Output2Function.SetLongToolTipText(tempParam.LongTip);
				udGroupBox0_wca_Output2Function.SetShortTipText(tempParam.ShortTip);
			}

			this.udGroupBox0_wca_Output2Function.setWindowParent(getWindowParent());						
			// The value is inverted: viewOnly true gives SetReadOnly(false). With both slots true,
			// each control starts writable, and UpdateForUserLevel may change that later in Init.
			udGroupBox0_wca_Output2Function.SetReadOnly(!viewOnly[i]);
			i++;		
			
						
			// Moves the second control 3 pixels left, from 188 to 185, so it starts just short of
			// the caption's right edge at 186.
			this.udGroupBox0_wca_OutputFunction2.Left = 185;		
			
			this.udGroupBox0_wca_OutputFunction2.setWindowParent(getWindowParent());						
			udGroupBox0_wca_OutputFunction2.setPanelParent(this);
			// Hook up components to Parameters, or if Child Dtm, then hook up component to the local application		
			this.udGroupBox0_st_wca_OutputFunction2.Text = GlobalHashTable.GetString(this.udGroupBox0_st_wca_OutputFunction2.StringId);
			// Cleared so that the tooltip step after the second control cannot reuse the first
			// control's parameter.
			tempParam = null;
			//CHECK IF THE COMPONENT IS A RANGE, OR MIN,MAX
			if (AttrValues[i] == "DefaultValue")
			{
				System.Windows.Forms.PictureBox defPictureBox = new System.Windows.Forms.PictureBox();
				defPictureBox.SetBounds(4,this.udGroupBox0_wca_OutputFunction2.Top,15,15);
				this.udGroupBox0.Controls.Add(defPictureBox);
				defPictureBox.Image = defBitmap;
				if (Arr != null)
				{
                    if (_IsWizardChild)
                    {
                        string classNameWithSetup = Arr[0] + "_Setup";
                        tempParam = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(classNameWithSetup, Arr[1]);
                        if (tempParam != null)
                        {
                            this.udGroupBox0_wca_OutputFunction2.setIndex(this.setApp(classNameWithSetup, Arr[1], mandatory[i], showInSetup[i], showInMesg[i], viewOnly[i], permission[i], this.getWindowParent().nCurrMode, tempParam));
                            tempParam.RegisterCallBacksForDefault((ListenerInterface)(udGroupBox0_wca_OutputFunction2));
                        }
                    }
                    else
                    {
                        tempParam = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(Arr[0], Arr[1]);
                        if (tempParam != null)
                        {
                            this.udGroupBox0_wca_OutputFunction2.setIndex(this.setApp(Arr[0], Arr[1], mandatory[i], showInSetup[i], showInMesg[i], viewOnly[i], permission[i], this.getWindowParent().nCurrMode, tempParam));
                            tempParam.RegisterCallBacksForDefault((ListenerInterface)(udGroupBox0_wca_OutputFunction2));
                        }
                    }					
				}
				// A caption next to a DefaultValue, Range, Min or Max control uses regular Arial
				// 10. The general branch below uses bold Arial 13 instead.
				this.udGroupBox0_st_wca_OutputFunction2.Font = new System.Drawing.Font("Arial", 10, System.Drawing.FontStyle.Regular);
			}
			else if (AttrValues[i] == "Range")
			{				
				System.Windows.Forms.PictureBox rangePictureBox = new System.Windows.Forms.PictureBox();
				rangePictureBox.SetBounds(4,this.udGroupBox0_wca_OutputFunction2.Top,15,15);
				this.udGroupBox0.Controls.Add(rangePictureBox);
				rangePictureBox.Image = rangeBitmap;
				if (Arr != null)
				{
                    if (_IsWizardChild)
                    {
                        string classNameWithSetup = Arr[0] + "_Setup";
                        tempParam = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(classNameWithSetup, Arr[1]);
                        if (tempParam != null)
                        {
                            this.udGroupBox0_wca_OutputFunction2.setIndex(this.setApp(classNameWithSetup, Arr[1], mandatory[i], showInSetup[i], showInMesg[i], viewOnly[i], permission[i], this.getWindowParent().nCurrMode, tempParam));
                            tempParam.RegisterCallBacksForRange((ListenerInterface)(udGroupBox0_wca_OutputFunction2));
                        }
                    }
                    else
                    {
                        tempParam = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(Arr[0], Arr[1]);
                        if (tempParam != null)
                        {
                            this.udGroupBox0_wca_OutputFunction2.setIndex(this.setApp(Arr[0], Arr[1], mandatory[i], showInSetup[i], showInMesg[i], viewOnly[i], permission[i], this.getWindowParent().nCurrMode, tempParam));
                            tempParam.RegisterCallBacksForRange((ListenerInterface)(udGroupBox0_wca_OutputFunction2));
                        }
                    }					
				}
				this.udGroupBox0_st_wca_OutputFunction2.Font = new System.Drawing.Font("Arial", 10, System.Drawing.FontStyle.Regular);
			}
			else if (AttrValues[i] == "Min")
			{			
				System.Windows.Forms.PictureBox minPictureBox = new System.Windows.Forms.PictureBox();
				minPictureBox.SetBounds(19,this.udGroupBox0_wca_OutputFunction2.Top,15,15);
				this.udGroupBox0.Controls.Add(minPictureBox);
				minPictureBox.Image = fromBitmap;
				if (Arr != null)
				{
                    if (_IsWizardChild)
                    {
                        string classNameWithSetup = Arr[0] + "_Setup";
                        tempParam = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(classNameWithSetup, Arr[1]);
                        if (tempParam != null)
                        {
                            this.udGroupBox0_wca_OutputFunction2.setIndex(this.setApp(classNameWithSetup, Arr[1], mandatory[i], showInSetup[i], showInMesg[i], viewOnly[i], permission[i], this.getWindowParent().nCurrMode, tempParam));
                            tempParam.RegisterCallBacksForMin((ListenerInterface)(udGroupBox0_wca_OutputFunction2));
                        }
                    }
                    else
                    {
                        tempParam = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(Arr[0], Arr[1]);
                        if (tempParam != null)
                        {
                            this.udGroupBox0_wca_OutputFunction2.setIndex(this.setApp(Arr[0], Arr[1], mandatory[i], showInSetup[i], showInMesg[i], viewOnly[i], permission[i], this.getWindowParent().nCurrMode, tempParam));
                            tempParam.RegisterCallBacksForMin((ListenerInterface)(udGroupBox0_wca_OutputFunction2));
                        }
                    }					
				}
				this.udGroupBox0_st_wca_OutputFunction2.Font = new System.Drawing.Font("Arial", 10, System.Drawing.FontStyle.Regular);
			}
			else if (AttrValues[i] == "Max")
			{				
				System.Windows.Forms.PictureBox maxPictureBox = new System.Windows.Forms.PictureBox();
				maxPictureBox.SetBounds(19,this.udGroupBox0_wca_OutputFunction2.Top,15,15);
				this.udGroupBox0.Controls.Add(maxPictureBox);
				maxPictureBox.Image = toBitmap;
				if (Arr != null)
				{					
                    if (_IsWizardChild)
                    {
                        string classNameWithSetup = Arr[0] + "_Setup";
                        tempParam = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(classNameWithSetup, Arr[1]);
                        if (tempParam != null)
                        {
                            this.udGroupBox0_wca_OutputFunction2.setIndex(this.setApp(classNameWithSetup, Arr[1], mandatory[i], showInSetup[i], showInMesg[i], viewOnly[i], permission[i], this.getWindowParent().nCurrMode, tempParam));
                            tempParam.RegisterCallBacksForMax((ListenerInterface)(udGroupBox0_wca_OutputFunction2));
                        }
                    }
                    else
                    {
                        tempParam = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(Arr[0], Arr[1]);
                        if (tempParam != null)
                        {
                            this.udGroupBox0_wca_OutputFunction2.setIndex(this.setApp(Arr[0], Arr[1], mandatory[i], showInSetup[i], showInMesg[i], viewOnly[i], permission[i], this.getWindowParent().nCurrMode, tempParam));
                            tempParam.RegisterCallBacksForMax((ListenerInterface)(udGroupBox0_wca_OutputFunction2));
                        }
                    }						
				}
				this.udGroupBox0_st_wca_OutputFunction2.Font = new System.Drawing.Font("Arial", 10, System.Drawing.FontStyle.Regular);
			}
			else
			{

                // For the listed control kinds, sets the help keyword for this screen to the
                // localized screen title. "DTMSle_LongUnit" appears twice in the list, which has
                // no effect on the result.
                if (this.udGroupBox0_wca_OutputFunction2.thisType == "DTMTallSle" || this.udGroupBox0_wca_OutputFunction2.thisType == "DTMSle_LongUnit" || this.udGroupBox0_wca_OutputFunction2.thisType == "DTMCombo" || this.udGroupBox0_wca_OutputFunction2.thisType == "DTMComboLong" || this.udGroupBox0_wca_OutputFunction2.thisType == "DTMSle" || this.udGroupBox0_wca_OutputFunction2.thisType == "DTMComboWithUnit" || this.udGroupBox0_wca_OutputFunction2.thisType == "DTMSle_Density" || this.udGroupBox0_wca_OutputFunction2.thisType == "DTMSle_LongUnit" || this.udGroupBox0_wca_OutputFunction2.thisType == "DTMSleApplicationMode" || this.udGroupBox0_wca_OutputFunction2.thisType == "DTMTallCombo" || this.udGroupBox0_wca_OutputFunction2.thisType == "DTMTallSle_LongUnit")
                    this.getWindowParent().SetHelpKeyword(this, GlobalHashTable.GetString(this._ScreenTitle));

				// Slot 1 resolves "ConfigData::OutputFunction2". This replaces any Arr left over
				// from slot 0.
				Arr = Constants.resolve(frmVarName[i]);
				if((Arr[0] != "") && (Arr[0] != null) && (Arr[0] != string.Empty) && (Arr[1] != "") && (Arr[1] != null) && (Arr[1] != string.Empty))
				{
                    if (_IsWizardChild)
                    {
                        string classNameWithSetup = Arr[0] + "_Setup";
                        tempParam = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(classNameWithSetup, Arr[1]);
                        udGroupBox0_wca_OutputFunction2.AppClassName = classNameWithSetup;
                        udGroupBox0_wca_OutputFunction2.AppFieldName = Arr[1];
                        if (tempParam != null)
                        {
                            this.udGroupBox0_wca_OutputFunction2.setIndex(this.setApp(classNameWithSetup, Arr[1], mandatory[i], showInSetup[i], showInMesg[i], viewOnly[i], permission[i], this.getWindowParent().nCurrMode, tempParam));
                            tempParam.RegisterCallBacks((ListenerInterface)(udGroupBox0_wca_OutputFunction2));
                        }
                    }
                    else
                    {
                        tempParam = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(Arr[0], Arr[1]);
                        udGroupBox0_wca_OutputFunction2.AppClassName = Arr[0];
                        udGroupBox0_wca_OutputFunction2.AppFieldName = Arr[1];
                        if (tempParam != null)
                        {
                            this.udGroupBox0_wca_OutputFunction2.setIndex(this.setApp(Arr[0], Arr[1], mandatory[i], showInSetup[i], showInMesg[i], viewOnly[i], permission[i], this.getWindowParent().nCurrMode, tempParam));
                            tempParam.RegisterCallBacks((ListenerInterface)(udGroupBox0_wca_OutputFunction2));
                        }
                    }					
					// Bold Arial 13, with the caption as tall as the control and 164 wide. This is
					// applied only when the spec resolved to both names.
					udGroupBox0_st_wca_OutputFunction2.Font = new System.Drawing.Font("Arial", 13f, System.Drawing.FontStyle.Bold);
					this.udGroupBox0_st_wca_OutputFunction2.Height = this.udGroupBox0_wca_OutputFunction2.Height;
					udGroupBox0_st_wca_OutputFunction2.Width = 164;
					// Checks whether the next slot is a Min entry. For slot 1, i is 1 and
					// AttrValues.Length - 1 is 1, so the test is false and the control keeps its
					// height.
					if(i<AttrValues.Length-1 && AttrValues[i+1]=="Min")
					{
						if(udGroupBox0_wca_OutputFunction2.thisType=="DTMTallSle" || udGroupBox0_wca_OutputFunction2.thisType=="DTMSle_LongUnit")
						{
							this.udGroupBox0_wca_OutputFunction2.Height = 39;
						}
						else
						{
							this.udGroupBox0_wca_OutputFunction2.Height = 22;
						}
					}
				}
				else
					if(AttrValues[i] != "" && AttrValues[i] != string.Empty && AttrValues[i] != null)
				{
					udGroupBox0_wca_OutputFunction2.SetControlValue(null,AttrValues[i]);
				}
			}
		
			// A mandatory slot gets "*" added to its caption. Both entries are currently false, so
			// no asterisk is added.
			if(mandatory[i] == true)
			{
				string text = this.udGroupBox0_st_wca_OutputFunction2.Text;
				string newText = text+"*";
				this.udGroupBox0_st_wca_OutputFunction2.Text=newText;
			}

			if (tempParam != null)
			{
				udGroupBox0_wca_OutputFunction2.SetLongToolTipText(tempParam.LongTip);
				udGroupBox0_wca_OutputFunction2.SetShortTipText(tempParam.ShortTip);
			}

			this.udGroupBox0_wca_OutputFunction2.setWindowParent(getWindowParent());						
			// Inverted as for the first control: viewOnly[1] true makes the control writable here.
			udGroupBox0_wca_OutputFunction2.SetReadOnly(!viewOnly[i]);
			i++;		
		}
		/*********  setComponentProp  **********/


        public override void HandleInvalidValue(bool IsInvalid)
        {
            // Forwards only in wizard-child mode with a panel parent. In any other case the report
            // is dropped.
            if (_IsWizardChild && panelParent != null)
            {                   
                panelParent.HandleInvalidValue(IsInvalid);
            }
        }

		/*******************************************************************************
		Method:		Clear
		Description:	This will be called from the clear event. In the clear event, each component will
						call its respective clear method.
		Parameters:		none
		*******************************************************************************/

		public void Clear()
		{
						
		}
		/*********  Clear  **********/

		public override void paint()
		{
		}

        /*******************************************************************************
        Method:		processFocusGained
        Description:	Called when a component recieves focus.
        Parameters:		reference to the component that recieved focus.
        *******************************************************************************/
		public override void processFocusGained(object sender, System.EventArgs e)
		{
			// Draws the side image for whichever bound control gained focus. It expects
			// setComponentProp to have given that control a valid vFieldProp index, because the
			// index is used without a range check.
			McFieldProp fieldProp;
			BaseConfigParam tempParam;
			if(sender.Equals(udGroupBox0_wca_Output2Function))
			{
				fieldProp = (McFieldProp)(vFieldProp[udGroupBox0_wca_Output2Function.getIndex()]);
				if (fieldProp != null)
				{
					tempParam = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(fieldProp.sAppClassName,fieldProp.sAppClassFieldName);
					if(tempParam != null)
					{
						DrawImageInScreen(tempParam);
					}	
				}
			}			
			// A separate if rather than else-if. Because the sender is one object, at most one of
			// the two branches runs.
			if(sender.Equals(udGroupBox0_wca_OutputFunction2))
			{
				fieldProp = (McFieldProp)(vFieldProp[udGroupBox0_wca_OutputFunction2.getIndex()]);
				if (fieldProp != null)
				{
					tempParam = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(fieldProp.sAppClassName,fieldProp.sAppClassFieldName);
					if(tempParam != null)
					{
						DrawImageInScreen(tempParam);
					}	
				}
			}
		}

        /*******************************************************************************
        Method:		processFocusLost
        Description:	Called when a component loses focus. This method find the component recieving focus
						and update the value in the parameter.
        Parameters:		reference to the component that has lost focus.
        *******************************************************************************/
        public override void processFocusLost(object sender, System.EventArgs e)
		{
            // Leaves at once if there is no sender. Otherwise it calls setToAttr on the control
            // that lost focus and then looks up its parameter.
            if (sender == null) return;
			McFieldProp fieldProp;
			BaseConfigParam tempParam;
			if(sender.Equals(udGroupBox0_wca_Output2Function))
			{
				// Called before the lookup, so the image drawn below reflects whatever setToAttr
				// applied.
				udGroupBox0_wca_Output2Function.setToAttr();
				fieldProp = (McFieldProp)(vFieldProp[udGroupBox0_wca_Output2Function.getIndex()]);
				if (fieldProp != null)
				{
					tempParam = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(fieldProp.sAppClassName,fieldProp.sAppClassFieldName);

					// Only list parameters redraw the image on focus loss. Other types keep the
					// image drawn when focus was gained.
					if(tempParam != null && tempParam.GetParamType() == BaseVar.ParamType.ListConfigParam)
					{
						DrawImageInScreen(tempParam);
					}		
				}
				
			}
				
			if(sender.Equals(udGroupBox0_wca_OutputFunction2))
			{
				udGroupBox0_wca_OutputFunction2.setToAttr();
				fieldProp = (McFieldProp)(vFieldProp[udGroupBox0_wca_OutputFunction2.getIndex()]);
				if (fieldProp != null)
				{
					tempParam = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(fieldProp.sAppClassName,fieldProp.sAppClassFieldName);

					if(tempParam != null && tempParam.GetParamType() == BaseVar.ParamType.ListConfigParam)
					{
						DrawImageInScreen(tempParam);
					}		
				}
				
			}
		}



        /*******************************************************************************
        Method:		setItemCheckStatus
        Description:	Sets the variable bItemCheckStatus in this class and its parent
        to the passed boolean value.
        Parameters:		true for boolean value if called from select event,
        false for boolean value if called from deselect event.
        *******************************************************************************/

		public override void  setItemCheckStatus(bool b)
		{
			// Only the window parent's setItemCheckStatus is called. This instance's own
			// bItemCheckStatus, which processButtonClick reads, is not assigned here.
			this.getWindowParent().setItemCheckStatus(b);
		}

        /*******************************************************************************
        Method:		getItemCheckStatus
        Description:	Returns the variable bItemCheckStatus in the parent of this class.
        Parameters:		the parent as an McintComponent.
        *******************************************************************************/

		public override bool  getItemCheckStatus(McIntComponent comp)
		{
			// The answer comes from the window parent; this instance's own bItemCheckStatus is not
			// consulted.
			return this.getWindowParent().getItemCheckStatus(comp);

		}

        /// <summary>
        /// Empty override. Detaching from WizardComputations is done in UnInit.
        /// </summary>
        public override void udClose()
        {
        }

		private string[] getChild(string ButtonName)
		{
            // Returns a new empty array whatever ButtonName is passed.
            return new string[0];
		}

		//Method to Get a Reference of the Vertical Button List in this object

		public gu_vertGroupButtonList getGroupButton()
		{
			// Gives callers the list created in gmodInit. It has been initialised only after Init
			// has run.
			return this.VertGroupButtonList;
		}

        /// <summary>
        /// This method makes all the WCC's and UD's in this window class and also all its
        /// child controls and their children view only.
        /// </summary>
		public void makeAllViewOnly()
		{
			// Disables this screen through setEnable(false), then asks the vertical button list to
			// make its own entries view-only.
			this.setEnable(false);
			VertGroupButtonList.makeAllViewOnly();
		}
		

        /*******************************************************************************
        Method:		processButtonClick
        Description:	The click method called from the ud/winClass for all its children.
        Parameters:		the parent as a Object.
        *******************************************************************************/
		public override void processButtonClick(Object sender)
		{
			// A click is acted on only while this instance's bItemCheckStatus is true. Otherwise
			// it is ignored and btnObj keeps the previous sender.
			if(this.bItemCheckStatus)
			{					
				this.btnObj=sender;				
				// procBut runs on a new background thread, not the UI thread. Any control access
				// added there must be marshalled back to the UI thread.
				System.Threading.Thread t = new System.Threading.Thread(new System.Threading.ThreadStart(this.procBut));
				t.Start();		
			}															
		}
		

		/// <summary>
		/// Entry point of the click thread. Its body is empty, and btnObj holds the sender it would
		/// read.
		/// </summary>
		public void  procBut()
		{
			
		}
		/*******************************************************************************
		Method:		setPanelParent
		Description:	Method to set the Panel Parent for this object
		Parameters:	The Panel as gu_JPanel
		*******************************************************************************/
		public override void  setPanelParent(gu_JPanel parent)
		{
			// The panel stored here receives DetectInvalidParams and HandleInvalidValue reports,
			// and checkMandatory prefers it over the window parent.
			this.panelParent = parent;
		}


		/*******************************************************************************
		Method:		UpdateDisplay
		Description:	When the Language is changed, this method sets the updated
						language strings for each and every text that is displayed in this
						DTM and also calls the update method for all the controls.
						Registers various callbacks.
		Parameters:	None
		*******************************************************************************/

		public override void  UpdateDisplayText()
		{
			// Rebinds only when a window parent exists. It removes the current listeners, then
			// repeats the slot logic of setComponentProp without setApp, so the vFieldProp indices
			// from Init stay valid, and refreshes the caption text and tooltips.
			if(this.getWindowParent() != null)
			{
				// Removes the listeners registered earlier, using the stored vFieldProp entries,
				// before the same kinds are registered again below.
				UnRegisterCallBacks();
				int i = 0;
				// Must match setComponentProp's arrays. A different attribute here would register
				// a different listener kind than the one UnRegisterCallBacks expects to remove.
				String[] frmVarName = {"::" ,"ConfigData::OutputFunction2"};
				String[] AttrValues = {"Misc_Output2Passive",""};
				i = 0;
			
				String[] Arr = null;
				BaseConfigParam tempParam = null;

				if (AttrValues[i] == "DefaultValue")
				{	
					if (Arr != null)
					{
                        if (_IsWizardChild)
                        {
                            string classNameWithSetup = Arr[0] + "_Setup";
                            tempParam = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(classNameWithSetup, Arr[1]);
                            if (tempParam != null)
                            {
                                tempParam.RegisterCallBacksForDefault((ListenerInterface)(udGroupBox0_wca_Output2Function));
                            }
                        }
                        else
                        {
                            tempParam = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(Arr[0], Arr[1]);
                            if (tempParam != null)
                            {
                                tempParam.RegisterCallBacksForDefault((ListenerInterface)(udGroupBox0_wca_Output2Function));
                            }
                        }
						
					}
				}
				else if (AttrValues[i] == "Range")
				{	
										
					if (Arr != null)
					{
                        if (_IsWizardChild)
                        {
                            string classNameWithSetup = Arr[0] + "_Setup";
                            tempParam = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(classNameWithSetup, Arr[1]);
                            if (tempParam != null)
                            {
                                tempParam.RegisterCallBacksForRange((ListenerInterface)(udGroupBox0_wca_Output2Function));
                            }
                        }
                        else
                        {
                            tempParam = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(Arr[0], Arr[1]);
                            if (tempParam != null)
                            {
                                tempParam.RegisterCallBacksForRange((ListenerInterface)(udGroupBox0_wca_Output2Function));
                            }
                        }
						
					}				
				}
				else if (AttrValues[i] == "Min")
				{			
					
					if (Arr != null)
					{
                        if (_IsWizardChild)
                        {
                            string classNameWithSetup = Arr[0] + "_Setup";
                            tempParam = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(classNameWithSetup, Arr[1]);
                            if (tempParam != null)
                            {
                                tempParam.RegisterCallBacksForMin((ListenerInterface)(udGroupBox0_wca_Output2Function));
                            }
                        }
                        else
                        {
                            tempParam = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(Arr[0], Arr[1]);
                            if (tempParam != null)
                            {
                                tempParam.RegisterCallBacksForMin((ListenerInterface)(udGroupBox0_wca_Output2Function));
                            }
                        }
						
					}
				}
				else if (AttrValues[i] == "Max")
				{				
					
					if (Arr != null)
					{
                        if (_IsWizardChild)
                        {
                            string classNameWithSetup = Arr[0] + "_Setup";
                            tempParam = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(classNameWithSetup, Arr[1]);
                            if (tempParam != null)
                            {
                                tempParam.RegisterCallBacksForMax((ListenerInterface)(udGroupBox0_wca_Output2Function));
                            }
                        }
                        else
                        {
                            tempParam = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(Arr[0], Arr[1]);
                            if (tempParam != null)
                            {
                                tempParam.RegisterCallBacksForMax((ListenerInterface)(udGroupBox0_wca_Output2Function));
                            }
                        }
						
					}
				}
				else
				{
					// Resolved again on every language change. The result also sets the control's
					// AppClassName and AppFieldName again.
					Arr = Constants.resolve(frmVarName[i]);
					if((Arr[0] != "") && (Arr[0] != null) && (Arr[0] != string.Empty) && (Arr[1] != "") && (Arr[1] != null) && (Arr[1] != string.Empty))
					{
                        if (_IsWizardChild)
                        {
                            string classNameWithSetup = Arr[0] + "_Setup";
                            tempParam = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(classNameWithSetup, Arr[1]);
                            udGroupBox0_wca_Output2Function.AppClassName = classNameWithSetup;
                            udGroupBox0_wca_Output2Function.AppFieldName = Arr[1];
                            if (tempParam != null)
                            {
                                tempParam.RegisterCallBacks((ListenerInterface)(udGroupBox0_wca_Output2Function));
                            }
                        }
                        else
                        {
                            tempParam = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(Arr[0], Arr[1]);
                            udGroupBox0_wca_Output2Function.AppClassName = Arr[0];
                            udGroupBox0_wca_Output2Function.AppFieldName = Arr[1];
                            if (tempParam != null)
                            {
                                tempParam.RegisterCallBacks((ListenerInterface)(udGroupBox0_wca_Output2Function));
                            }
                        }
						
					}
					else
						if(AttrValues[i] != "" && AttrValues[i] != string.Empty && AttrValues[i] != null)
					{
						udGroupBox0_wca_Output2Function.SetControlValue(null,AttrValues[i]);		
					}
				}
				if (tempParam != null)
				{
					udGroupBox0_wca_Output2Function.SetLongToolTipText(tempParam.LongTip);
					udGroupBox0_wca_Output2Function.SetShortTipText(tempParam.ShortTip);
				}
				// Moves to slot 1 for the second control. Arr keeps slot 0's result until the
				// general branch resolves it again.
				i++;			
						
				// Reloads the caption in the current language. Unlike setComponentProp, no
				// mandatory asterisk is added again here.
				this.udGroupBox0_st_wca_OutputFunction2.Text = GlobalHashTable.GetString(this.udGroupBox0_st_wca_OutputFunction2.StringId);
				tempParam = null;
				//CHECK IF THE COMPONENT IS A RANGE, OR MIN,MAX
				if (AttrValues[i] == "DefaultValue")
				{
					if (Arr != null)
					{
                        if (_IsWizardChild)
                        {
                            string classNameWithSetup = Arr[0] + "_Setup";
                            tempParam = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(classNameWithSetup, Arr[1]);
                            if (tempParam != null)
                            {
                                tempParam.RegisterCallBacksForDefault((ListenerInterface)(udGroupBox0_wca_OutputFunction2));
                            }
                        }
                        else
                        {
                            tempParam = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(Arr[0], Arr[1]);
                            if (tempParam != null)
                            {
                                tempParam.RegisterCallBacksForDefault((ListenerInterface)(udGroupBox0_wca_OutputFunction2));
                            }
                        }						
					}
				}
				else if (AttrValues[i] == "Range")
				{				
					
					if (Arr != null)
					{
                        if (_IsWizardChild)
                        {
                            string classNameWithSetup = Arr[0] + "_Setup";
                            tempParam = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(classNameWithSetup, Arr[1]);
                            if (tempParam != null)
                            {
                                tempParam.RegisterCallBacksForRange((ListenerInterface)(udGroupBox0_wca_OutputFunction2));
                            }
                        }
                        else
                        {
                            tempParam = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(Arr[0], Arr[1]);
                            if (tempParam != null)
                            {
                                tempParam.RegisterCallBacksForRange((ListenerInterface)(udGroupBox0_wca_OutputFunction2));
                            }
                        }					
					}				
				}
				else if (AttrValues[i] == "Min")
				{			
					
					if (Arr != null)
					{
                        if (_IsWizardChild)
                        {
                            string classNameWithSetup = Arr[0] + "_Setup";
                            tempParam = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(classNameWithSetup, Arr[1]);
                            if (tempParam != null)
                            {
                                tempParam.RegisterCallBacksForMin((ListenerInterface)(udGroupBox0_wca_OutputFunction2));
                            }
                        }
                        else
                        {
                            tempParam = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(Arr[0], Arr[1]);
                            if (tempParam != null)
                            {
                                tempParam.RegisterCallBacksForMin((ListenerInterface)(udGroupBox0_wca_OutputFunction2));
                            }
                        }						
					}
				}
				else if (AttrValues[i] == "Max")
				{				
					
					if (Arr != null)
					{	
                        if (_IsWizardChild)
                        {
                            string classNameWithSetup = Arr[0] + "_Setup";
                            tempParam = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(classNameWithSetup, Arr[1]);
                            if (tempParam != null)
                            {
                                tempParam.RegisterCallBacksForMax((ListenerInterface)(udGroupBox0_wca_OutputFunction2));
                            }
                        }
                        else
                        {
                            tempParam = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(Arr[0], Arr[1]);
                            if (tempParam != null)
                            {
                                tempParam.RegisterCallBacksForMax((ListenerInterface)(udGroupBox0_wca_OutputFunction2));
                            }
                        }							
					}
				}
				else
				{

					if (this.udGroupBox0_wca_OutputFunction2.thisType == "DTMTallSle" || this.udGroupBox0_wca_OutputFunction2.thisType == "DTMSle_LongUnit" || this.udGroupBox0_wca_OutputFunction2.thisType == "DTMCombo" || this.udGroupBox0_wca_OutputFunction2.thisType == "DTMComboLong" || this.udGroupBox0_wca_OutputFunction2.thisType == "DTMSle" || this.udGroupBox0_wca_OutputFunction2.thisType == "DTMComboWithUnit" || this.udGroupBox0_wca_OutputFunction2.thisType == "DTMSle_Density" || this.udGroupBox0_wca_OutputFunction2.thisType == "DTMSle_LongUnit" || this.udGroupBox0_wca_OutputFunction2.thisType == "DTMSleApplicationMode" || this.udGroupBox0_wca_OutputFunction2.thisType == "DTMTallCombo" || this.udGroupBox0_wca_OutputFunction2.thisType == "DTMTallSle_LongUnit")
                        this.getWindowParent().SetHelpKeyword(this, GlobalHashTable.GetString(this._ScreenTitle));

					// Same resolve and registration as in setComponentProp, but without setApp.
					// The control's stored index is left as it is.
					Arr = Constants.resolve(frmVarName[i]);
					if((Arr[0] != "") && (Arr[0] != null) && (Arr[0] != string.Empty) && (Arr[1] != "") && (Arr[1] != null) && (Arr[1] != string.Empty))
					{
                        if (_IsWizardChild)
                        {
                            string classNameWithSetup = Arr[0] + "_Setup";
                            tempParam = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(classNameWithSetup, Arr[1]);
                            udGroupBox0_wca_OutputFunction2.AppClassName = classNameWithSetup;
                            udGroupBox0_wca_OutputFunction2.AppFieldName = Arr[1];
                            if (tempParam != null)
                            {
                                tempParam.RegisterCallBacks((ListenerInterface)(udGroupBox0_wca_OutputFunction2));
                            }
                        }
                        else
                        {
                            tempParam = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(Arr[0], Arr[1]);
                            udGroupBox0_wca_OutputFunction2.AppClassName = Arr[0];
                            udGroupBox0_wca_OutputFunction2.AppFieldName = Arr[1];
                            if (tempParam != null)
                            {
                                tempParam.RegisterCallBacks((ListenerInterface)(udGroupBox0_wca_OutputFunction2));
                            }
                        }						
					
					}
					else
						if(AttrValues[i] != "" && AttrValues[i] != string.Empty && AttrValues[i] != null)
					{
						udGroupBox0_wca_OutputFunction2.SetControlValue(null,AttrValues[i]);
					}
				}

                if (tempParam != null)
				{
					udGroupBox0_wca_OutputFunction2.SetLongToolTipText(tempParam.LongTip);
					udGroupBox0_wca_OutputFunction2.SetShortTipText(tempParam.ShortTip);
				}
				i++;				

								
			}
			// Applies the read-only, editable and value-type state again after rebinding. This
			// call is made even when there is no window parent.
			UpdateForUserLevel();
		}
		/*********  UpdateDisplay  **********/
		
		/*******************************************************************************
		Method:		UnRegisterCallBacks
		Description:	Unregisters various callbacks.			
		Parameters:	None
		*******************************************************************************/
		public override void UnRegisterCallBacks()
		{
			// Removes each control's listener from the parameter named in its stored vFieldProp
			// entry, choosing the unregister kind from this method's own copy of AttrValues. Both
			// current values map to the general UnRegisterCallBacks.
			McFieldProp tempField = null;
			String[] AttrValues = {"Misc_Output2Passive",""};
			int index=-1, i=0;

			index = udGroupBox0_wca_Output2Function.getIndex();
			if (index >= 0 && index < this.vFieldProp.Count)
			{
				tempField = (McFieldProp)vFieldProp[index];
			}
			if (tempField != null)
			{
				BaseConfigParam tempParam = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(tempField.sAppClassName, tempField.sAppClassFieldName);
				if (tempParam != null)
				{
					// The choice must match how setComponentProp registered this slot, or the
					// listener would be looked for in a different callback list.
					if (AttrValues[i] == "DefaultValue")
					{
						tempParam.UnRegisterCallBacksForDefault((ListenerInterface)(udGroupBox0_wca_Output2Function));
					}
					else if (AttrValues[i] == "Range")
					{
						tempParam.UnRegisterCallBacksForRange((ListenerInterface)(udGroupBox0_wca_Output2Function));
					}
					else if (AttrValues[i] == "Min")
					{
						tempParam.UnRegisterCallBacksForMin((ListenerInterface)(udGroupBox0_wca_Output2Function));
					}
					else if (AttrValues[i] == "Max")
					{
						tempParam.UnRegisterCallBacksForMax((ListenerInterface)(udGroupBox0_wca_Output2Function));
					}	
					else
					{
						tempParam.UnRegisterCallBacks((ListenerInterface)(udGroupBox0_wca_Output2Function));
					}
				}
			}
			// Moves to slot 1. tempField is not cleared between the two controls.
			i++;
			index = udGroupBox0_wca_OutputFunction2.getIndex();
			if (index >= 0 && index < this.vFieldProp.Count)
			{
				tempField = (McFieldProp)vFieldProp[index];
			}
			if (tempField != null)
			{
				BaseConfigParam tempParam = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(tempField.sAppClassName, tempField.sAppClassFieldName);
				if (tempParam != null)
				{
					if (AttrValues[i] == "DefaultValue")
					{
						tempParam.UnRegisterCallBacksForDefault((ListenerInterface)(udGroupBox0_wca_OutputFunction2));
					}
					else if (AttrValues[i] == "Range")
					{
						tempParam.UnRegisterCallBacksForRange((ListenerInterface)(udGroupBox0_wca_OutputFunction2));
					}
					else if (AttrValues[i] == "Min")
					{
						tempParam.UnRegisterCallBacksForMin((ListenerInterface)(udGroupBox0_wca_OutputFunction2));
					}
					else if (AttrValues[i] == "Max")
					{
						tempParam.UnRegisterCallBacksForMax((ListenerInterface)(udGroupBox0_wca_OutputFunction2));
					}	
					else
					{
						tempParam.UnRegisterCallBacks((ListenerInterface)(udGroupBox0_wca_OutputFunction2));
					}
				}
			}
			i++;
		}
		/*********  UnRegisterCallBacks  **********/

		#endregion

		/*************  UpdateForUserLevel  *************/
		public override void UpdateForUserLevel()
		{
			// Sets each control's state from its field entry and parameter. An inaccessible
			// parameter on an enabled field is locked read-only, a disabled field is read-only,
			// and otherwise the control is writable, editable according to the parameter's
			// IsEnabled, and shows the parameter's ValueType.
			McFieldProp tempField = null;
			int index=-1;
			index = udGroupBox0_wca_Output2Function.getIndex();
			if (index >= 0 && index < this.vFieldProp.Count)
			{
				tempField = (McFieldProp)vFieldProp[index];
			}
			if (tempField != null)
			{
				BaseConfigParam tempParam = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(tempField.sAppClassName, tempField.sAppClassFieldName);
				if (tempParam != null)
				{
					// Example: IsAccessible false and bEnabled true gives read-only plus Locked.
					// IsAccessible true and bEnabled false gives read-only with the value type
					// unchanged.
					if ((tempParam.IsAccessible) == false && (tempField.bEnabled == true))
					{
						udGroupBox0_wca_Output2Function.SetReadOnly(true);
						udGroupBox0_wca_Output2Function.SetValueType(BaseConfigParam.eValueType.Locked);
					}
					else if (tempField.bEnabled == false)
					{
						udGroupBox0_wca_Output2Function.SetReadOnly(true);
					}
					else
					{
						udGroupBox0_wca_Output2Function.SetReadOnly(false);
						if (tempParam.IsEnabled == false)
						{
							udGroupBox0_wca_Output2Function.SetEditable(false);
						}
						else
						{
							udGroupBox0_wca_Output2Function.SetEditable(true);
						}
						udGroupBox0_wca_Output2Function.SetValueType(tempParam.ValueType);
					}
				}
			}
			index = udGroupBox0_wca_OutputFunction2.getIndex();
			if (index >= 0 && index < this.vFieldProp.Count)
			{
				tempField = (McFieldProp)vFieldProp[index];
			}
			if (tempField != null)
			{
				BaseConfigParam tempParam = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(tempField.sAppClassName, tempField.sAppClassFieldName);
				if (tempParam != null)
				{
					if ((tempParam.IsAccessible) == false && (tempField.bEnabled == true))
					{
						udGroupBox0_wca_OutputFunction2.SetReadOnly(true);
						udGroupBox0_wca_OutputFunction2.SetValueType(BaseConfigParam.eValueType.Locked);
						// The second control is the last step, so these returns skip nothing that
						// the method would otherwise do.
						return;
					}
					else if (tempField.bEnabled == false)
					{
						udGroupBox0_wca_OutputFunction2.SetReadOnly(true);
						return;
					}
					else
					{
						udGroupBox0_wca_OutputFunction2.SetReadOnly(false);
						if (tempParam.IsEnabled == false)
						{
							udGroupBox0_wca_OutputFunction2.SetEditable(false);
						}
						else
						{
							udGroupBox0_wca_OutputFunction2.SetEditable(true);
						}
						udGroupBox0_wca_OutputFunction2.SetValueType(tempParam.ValueType);
					}
				}
			}
		}

		/*************  SetInitialFocus  *************/
		private void SetInitialFocus()
		{
			// Keyboard focus is not moved. The method draws the side image for the first control,
			// in slot order, whose parameter is found, and imageSet stops the second control from
			// replacing it.
			bool imageSet = false;
			McFieldProp tempField = null;
			int index=-1;

			index = udGroupBox0_wca_Output2Function.getIndex();
			if (index >= 0 && index < this.vFieldProp.Count)
			{
				tempField = (McFieldProp)vFieldProp[index];
			}
			if (tempField != null)
			{
				BaseConfigParam tempParam = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(tempField.sAppClassName, tempField.sAppClassFieldName);
				if (tempParam != null)
				{
					if (!imageSet)
					{
						DrawImageInScreen(tempParam);
						imageSet = true;
					}
				}
			}
			index = udGroupBox0_wca_OutputFunction2.getIndex();
			if (index >= 0 && index < this.vFieldProp.Count)
			{
				tempField = (McFieldProp)vFieldProp[index];
			}
			if (tempField != null)
			{
				BaseConfigParam tempParam = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(tempField.sAppClassName, tempField.sAppClassFieldName);
				if (tempParam != null)
				{
					if (!imageSet)
					{
						DrawImageInScreen(tempParam);
						imageSet = true;
					}
				}
			}
		}

		/*************  DrawImageInScreen  *************/
		private void DrawImageInScreen(BaseVar Param)
		{
			// Delegates image building to the object returned by
			// UserDTMConversion.GetUserDTMConversion, passing the image folder set in Init. The
			// result, which may be null, replaces the picture shown.
			string imageName = string.Empty;
			Bitmap paramimage = null;
			UserDTMConversion conversion = (UserDTMConversion)UserDTMConversion.GetUserDTMConversion();
			// path must already hold the image folder. Before Init it is still the empty string
			// from the field initialiser.
			paramimage = conversion.DrawImageInScreen(Param, path);
			this.parameterImage.Image = paramimage;
		}

		/// <summary>
		/// Empty public method; calling it has no effect.
		/// </summary>
		public void DummyFunction()
		{
		}
	}
}
