/*
 * Builds a Windows Forms screen that edits one configuration value, product separation, and shows
 * a picture for that value in a panel docked on the right. The constructor only creates and lays
 * out the controls. Init then does the real setup: it applies the OEM colours and builds the image
 * folder path, binds the input field to a BaseConfigParam through setComponentProp, and runs the
 * validity, user-level and image steps that depend on that binding. The input control's getIndex
 * value is the link between the parts: it points into vFieldProp, whose entry gives the class and
 * field names that most methods pass to retrieveFieldFirstLevel on the window parent. In wizard
 * mode the class name gets a "_Setup" suffix and invalid-value notices go to panelParent, and
 * UpdateDisplayText and UnRegisterCallBacks remove and re-add the parameter callbacks when the
 * configuration behind the screen changes.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Threading;

using com.obdavio.dtmgen.csguilib;
using com.obdavio.dtmgen.DTMOm;



namespace SELTEVAN
{
	
	/// <summary>
	/// Derives from UdBase and overrides its screen hooks, such as the mandatory check, Init and
	/// UnInit, the focus handlers and the callback registration methods, for a single bound field.
	/// </summary>
	public class ctrl_SP_ProductSeparation : UdBase
	{
		/// <summary>
		/// Group box that holds the label and the input field; gmodInit first adds it to this
		/// control, and AddPanels then moves it into parameterPanel.
		/// </summary>
		public gu_JPanel udGroupBox0; 
		/// <summary>
		/// Label for the field; setComponentProp replaces its initial text with the GlobalHashTable
		/// string for its StringId and appends "*" when a label is required.
		/// </summary>
		public gu_text udGroupBox0_st_wca_ProductSeparation; 
		/// <summary>
		/// Input control bound to the configuration parameter; its getIndex value selects the
		/// vFieldProp entry that UpdateForUserLevel, DetectInvalidParams, the focus handlers and
		/// UnRegisterCallBacks all use.
		/// </summary>
		public ctrl_OutputFunction1_udGroupBox0_wca_OutputRange udGroupBox0_wca_ProductSeparation; 
		/// <summary>
		/// Picture box inside imagePanel; only DrawImageInScreen assigns its Image.
		/// </summary>
		public gu_ParameterImage parameterImage; 
		/// <summary>
		/// Button list that Init starts with an empty ArrayList; isMandFilled and makeAllViewOnly
		/// act on it.
		/// </summary>
		public gu_vertGroupButtonList VertGroupButtonList; 
		/// <summary>
		/// Right-hand panel that holds verticalPanel and parameterImage; AddPanels docks it to the
		/// right.
		/// </summary>
		public Panel imagePanel = new Panel(); 
		/// <summary>
		/// Main area that AddPanels docks as Fill with AutoScroll on; it holds udGroupBox0.
		/// </summary>
		public Panel parameterPanel = new Panel(); 
		/// <summary>
		/// Five-pixel strip docked at the left edge of imagePanel; Init gives it the OEM separator
		/// colour.
		/// </summary>
		public Panel verticalPanel; 
		/// <summary>
		/// Image folder, empty until Init sets it to DTMInstalledPath plus "/Images/";
		/// setComponentProp and DrawImageInScreen read it, so they give correct results only after
		/// Init has built it.
		/// </summary>
		private String path = "";		 	
		/// <summary>
		/// Sender of the last button click, stored by processButtonClick just before it starts the
		/// worker thread.
		/// </summary>
		private object btnObj;		 	
		
		/// <summary>
		/// Panel that receives HandleInvalidValue notices in wizard mode; while it is null those
		/// notices go nowhere.
		/// </summary>
		public gu_JPanel panelParent = null;
		/// <summary>
		/// When true, every configuration lookup uses the resolved class name plus "_Setup".
		/// setComponentProp reads it during Init, so SetIsWizardChild has to be called before Init
		/// for the field to bind to the setup class.
		/// </summary>
		private bool _IsWizardChild = false; 

		/// <summary>
		/// Builds the controls only; nothing is bound to configuration data until Init runs with a
		/// parent window.
		/// </summary>
		public ctrl_SP_ProductSeparation()
		{
			gmodInit();
		}


		#region GMOD Code

		   /// <summary>
		   /// Creates the controls with absolute bounds on a 586 by 923 surface, then calls
		   /// AddPanels, which moves them into docked panels and replaces most of these positions.
		   /// </summary>
		   private void gmodInit()
        	    {
				 udGroupBox0 = new gu_JPanel();
				 udGroupBox0.SetBounds(0,0,415,82);
				 udGroupBox0.setBorder("Product separation");
				 // Only an initial placement; AddPanels clears this.Controls and puts the group
				 // box inside parameterPanel.
				 this.Controls.Add(udGroupBox0);
				 udGroupBox0_st_wca_ProductSeparation = new gu_text();
				 udGroupBox0_st_wca_ProductSeparation.SetBounds(16,21,161,16);
				 udGroupBox0.Controls.Add(udGroupBox0_st_wca_ProductSeparation);
				 udGroupBox0_st_wca_ProductSeparation.Text="PL_Product_Separation";
				 udGroupBox0_wca_ProductSeparation = new ctrl_OutputFunction1_udGroupBox0_wca_OutputRange();
				 udGroupBox0_wca_ProductSeparation.SetBounds(179,21,180,39);
				 udGroupBox0_wca_ProductSeparation.setDomain("d_String",256);
				 udGroupBox0.Controls.Add(udGroupBox0_wca_ProductSeparation);
				 parameterImage = new gu_ParameterImage();
				 parameterImage.SetBounds(5,82,155,280);
				 VertGroupButtonList = new gu_vertGroupButtonList();
				 // Temporary bounds; AddPanels moves the panel to (420,0) and sets its height from
				 // this.Height.
				 imagePanel.SetBounds(420,642,160,280);
				 this.Controls.Add(imagePanel);
				 parameterPanel.SetBounds(5,642,415,1);
				 this.Controls.Add(parameterPanel);
				 verticalPanel = new Panel();
				 verticalPanel.SetBounds(0,362,5,280);
				 // Has to come before AddPanels, because AddPanels uses this.Height (923 here) to
				 // size imagePanel and verticalPanel.
				 this.SetSize(586, 923);
				AddPanels();
        	    }

        	    /// <summary>
        	    /// Re-applies the bounds and size from gmodInit without calling AddPanels. Adding
        	    /// udGroupBox0 to this.Controls takes it out of parameterPanel, because a Windows
        	    /// Forms control has only one parent.
        	    /// </summary>
        	    public void defaultSettings()
				{
				 udGroupBox0.SetBounds(0,0,415,82);
				 udGroupBox0.setBorder("Product separation");
				 this.Controls.Add(udGroupBox0);
				 udGroupBox0_st_wca_ProductSeparation.SetBounds(16,21,161,16);
				 udGroupBox0_wca_ProductSeparation.SetBounds(179,21,180,39);
				 parameterImage.SetBounds(5,82,155,280);
				 imagePanel.SetBounds(420,642,160,280);
				 parameterPanel.SetBounds(5,642,415,1);
				 verticalPanel.SetBounds(0,362,5,280);
				 this.SetSize(586, 923);
				}

				/// <summary>
				/// Rebuilds the layout: the parameter area fills the space and the image column
				/// sits on the right, with the thin separator strip at its left edge. The locations
				/// and sizes set here are starting values; the Dock settings at the end decide the
				/// final layout.
				/// </summary>
				public void AddPanels()
				{
				 // Removes the controls that gmodInit added directly, so each one ends up with a
				 // single parent in the nested layout.
				 this.Controls.Clear();

				 this.Controls.Add(imagePanel);
				 this.Controls.Add(parameterPanel);

				 //coordinates
				 parameterPanel.Location = new System.Drawing.Point(2,0);
				 // Starts the panel at the group box height, 82 pixels from the bounds set in
				 // gmodInit.
				 parameterPanel.Size = new System.Drawing.Size(415,udGroupBox0.Height);
			 	 imagePanel.Location = new System.Drawing.Point(420,0);
				 // Uses the control height, 923 after gmodInit, so the image column spans the
				 // whole screen.
				 imagePanel.Size = new System.Drawing.Size(160, this.Height);

				 //parameterImage
				 parameterImage.Location = new System.Drawing.Point(5, 0);
				 parameterImage.Size = new System.Drawing.Size(155,280);

				 //verticalPanel
				 verticalPanel.Location = new System.Drawing.Point(0, 0);
				 verticalPanel.Size = new System.Drawing.Size(5, this.Height);

				 // Separator and picture go into the image column, not directly onto this control.
				 imagePanel.Controls.Add(verticalPanel);
				 imagePanel.Controls.Add(parameterImage);
				
				 parameterPanel.Controls.Add(udGroupBox0);


				 //docking
				 parameterPanel.Dock = DockStyle.Fill;
				 imagePanel.Dock = DockStyle.Right;
				 verticalPanel.Dock = DockStyle.Left;
				 
				 // Shows scroll bars when the docked area is smaller than the group box inside it.
				 parameterPanel.AutoScroll = true;
				
				}
		   // ## GMOD CODE END ### 

		#endregion

		public void SetIsWizardChild(bool wizardChild)
		{
			// Passes the flag on to the input control so that both use the same wizard setting.
			_IsWizardChild = wizardChild;
			udGroupBox0_wca_ProductSeparation.SetIsWizardChild(wizardChild);
		}

		/// <summary>
		/// Leaves the mandatory check to the panel parent when one is set and otherwise to the
		/// window parent, and returns their result unchanged.
		/// </summary>
		public override Boolean checkMandatory()
		{
			if(this.getPanelParent() != null)
				return (this.getPanelParent().checkMandatory());

			return(this.getWindowParent().checkMandatory());

		}
			
		/// <summary>
		/// Sets the button list state to true and returns true without checking the field content.
		/// </summary>
		public bool isMandFilled()
		{
			this.VertGroupButtonList.setButtonState(true);
			return true;
		}


		/// <summary>
		/// Moves the callbacks of the control at position index in udGroupBox0.Controls to another
		/// field of the same class. It finds that control's vFieldProp entry through getIndex,
		/// unregisters it from the old parameter and registers it on the new one. attrType picks
		/// which callback set is used: "DefaultValue", "Range", "Min" or "Max", and the general set
		/// for any other value. The control at index has to implement McIntComponent and
		/// ListenerInterface, or the casts throw InvalidCastException.
		/// </summary>
		public override void UpdateFieldCallBacks(int index, string newFieldName,string attrType)
		{
			McFieldProp tokenFieldProp = (McFieldProp)vFieldProp[((McIntComponent)udGroupBox0.Controls[index]).getIndex()];
				if(tokenFieldProp!=null)
				 { 
				 	// Finds the parameter under the field name that is still stored, before it is
				 	// replaced at the end of this method.
				 	BaseConfigParam oldBaseConfigParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(tokenFieldProp.sAppClassName,tokenFieldProp.sAppClassFieldName);
				 	if(oldBaseConfigParam != null)
				 	{
				 		if(attrType == "DefaultValue")
							oldBaseConfigParam.UnRegisterCallBacksForDefault((ListenerInterface)udGroupBox0.Controls[index]);
						else if(attrType == "Range")
							oldBaseConfigParam.UnRegisterCallBacksForRange((ListenerInterface)udGroupBox0.Controls[index]);
						else if(attrType == "Min")
							oldBaseConfigParam.UnRegisterCallBacksForMin((ListenerInterface)udGroupBox0.Controls[index]);
						else if(attrType == "Max")
							oldBaseConfigParam.UnRegisterCallBacksForMax((ListenerInterface)udGroupBox0.Controls[index]);
						else
							oldBaseConfigParam.UnRegisterCallBacks((ListenerInterface)udGroupBox0.Controls[index]);
				 	}

					 // Finds the new parameter in the same application class but under
					 // newFieldName.
					 BaseConfigParam localBaseConfigParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(tokenFieldProp.sAppClassName,newFieldName);
					 if(localBaseConfigParam !=null)
					 {
						 if(attrType == "DefaultValue")
						 	localBaseConfigParam.RegisterCallBacksForDefault((ListenerInterface)udGroupBox0.Controls[index]);
						 else if(attrType == "Range")
						 	localBaseConfigParam.RegisterCallBacksForRange((ListenerInterface)udGroupBox0.Controls[index]);
						 else if(attrType == "Min")
						 	localBaseConfigParam.RegisterCallBacksForMin((ListenerInterface)udGroupBox0.Controls[index]);
						 else if(attrType == "Max")
						 	localBaseConfigParam.RegisterCallBacksForMax((ListenerInterface)udGroupBox0.Controls[index]);
						 else						 
						 {
						 	localBaseConfigParam.RegisterCallBacks((ListenerInterface)udGroupBox0.Controls[index]);
						 	
						 	// Only the general case redraws the side image for the newly bound
						 	// parameter.
						 	DrawImageInScreen(localBaseConfigParam);
						 	
						 }
						  
						
					}	
					// Stores the new field name even if no parameter was found for it, so later
					// lookups through this entry use newFieldName.
					tokenFieldProp.sAppClassFieldName = newFieldName;
				 }
		}	

		/// <summary>
		/// The order of steps matters. The window parent is set first because almost every later
		/// step casts getWindowParent(). path is built before setComponentProp because that method
		/// loads bitmaps from it. setComponentProp stores the vFieldProp index on the input
		/// control, and DetectInvalidParams, UpdateForUserLevel and SetInitialFocus read that
		/// index.
		/// </summary>
		public override void Init(McIntParent Parent, String ScreenTitle)
        {
			setWindowParent(Parent); // done to set the window parent in parameter screen
			_ScreenTitle = ScreenTitle;
			// All colours come from the OEMCustomizations object in the parent's global data, so
			// changing that object changes the look of every screen that reads it.
			verticalPanel.BackColor = ((OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterScreenSeparatorColor;
			
			this.BackColor = ((OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterAreaColor;			
			this.ForeColor = ((OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).TextColor;             

			imagePanel.BackColor = ((OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).BitmapPanelColor ;
			parameterPanel.BackColor = ((OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterAreaColor;

			// Builds the image folder path, for example "<installed path>/Images/", which
			// setComponentProp and DrawImageInScreen add file names to.
			path = ((WinBase)this.getWindowParent()).DTMInstalledPath ;
			path+="/Images/" ;
			parameterImage.BorderStyle = System.Windows.Forms.BorderStyle.None ;
			parameterImage.SizeMode = PictureBoxSizeMode.CenterImage ;
			
			// Initialises the input control with the parent before setComponentProp configures and
			// binds it.
			udGroupBox0_wca_ProductSeparation.Init(Parent);

			setComponentProp();			
			setVisualProp();
			addValidListeners();
			// The button list starts empty; getChild also returns no children.
			ArrayList vButtonList = new ArrayList();			
			VertGroupButtonList.Init(Parent,vButtonList);	
			VertGroupButtonList.setButPanelParent(this);		
			DetectInvalidParams();
			UpdateForUserLevel();
			SetInitialFocus();

			// Registers this screen with the shared WizardComputations application object; UnInit
			// reverses this.
			WizardComputations localWizardComp = (WizardComputations)((WinBase)Parent).MainDTMObject.GlobalAppDataMngr.getAppObject("WizardComputations"); 
			localWizardComp.Init(this);
		}
		
		public override void UnInit()
		{
			// Detaches from WizardComputations only when a window parent is set; otherwise it does
			// nothing.
			McIntParent cfg = this.getWindowParent();

			if (cfg != null)
			{
				WizardComputations localWizardComp = (WizardComputations)((WinBase)cfg).MainDTMObject.GlobalAppDataMngr.getAppObject("WizardComputations"); 
				localWizardComp.UnInit(this);
			}
		}

		/// <summary>
		///  To Disable Next button as well as cuurent panel if the range is
		///	 invalid.
		/// </summary>
		public void DetectInvalidParams()
		{
			// Runs only in wizard mode; outside wizard mode panelParent gets no notice at all.
			if(_IsWizardChild)
			{
				McFieldProp tokenFieldProp = null;
				int rangeFieldPropIndex = -1;

				// A negative or too-large index means the field was never bound, and then
				// tokenFieldProp stays null.
				rangeFieldPropIndex = udGroupBox0_wca_ProductSeparation.getIndex() ;
				if( rangeFieldPropIndex >=0 && rangeFieldPropIndex < vFieldProp.Count) 
				{
					tokenFieldProp = (McFieldProp)vFieldProp[rangeFieldPropIndex]; 
				}	   

				if(tokenFieldProp!=null)
				{ 
					BaseConfigParam localBaseConfigParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(tokenFieldProp.sAppClassName,tokenFieldProp.sAppClassFieldName);

					if(localBaseConfigParam!=null)
					{
						// Range and list parameters whose ValueType is Invalid or OutOfRange
						// report true to panelParent and return at once, so the false notice at
						// the end is not sent.
						if(localBaseConfigParam.GetParamType() == BaseVar.ParamType.RangeConfigParam)
						{
							if((((RangeConfigParam)localBaseConfigParam).ValueType == BaseConfigParam.eValueType.Invalid) || 
							   (((RangeConfigParam)localBaseConfigParam).ValueType == BaseConfigParam.eValueType.OutOfRange))
							{
								if(panelParent != null)
									panelParent.HandleInvalidValue(true);

								return;
							}
						}

						if(localBaseConfigParam.GetParamType() == BaseVar.ParamType.ListConfigParam)
						{
							if((((ListConfigParam)localBaseConfigParam).ValueType == BaseConfigParam.eValueType.Invalid) || 
							   (((ListConfigParam)localBaseConfigParam).ValueType == BaseConfigParam.eValueType.OutOfRange))
							{
								if(panelParent != null)
									panelParent.HandleInvalidValue(true);

								return;
							}
						}

					}
				}

				// Reached when the value is valid, when the parameter is of another type, or when
				// no field entry or parameter was found. All of these cases report false.
				if(panelParent != null)
					panelParent.HandleInvalidValue(false);
			}
		}


		

		/// <summary>
		/// The token array has only one empty entry, so the Min/Max comparison is false and the
		/// label keeps its position. The visibility set by setVisibility on the window is the only
		/// change here.
		/// </summary>
		public override void setVisualProp()
		{
			String[] tokenArray;
			int tokenCount = 0;
			String[] tokenArray1 = {"" } ;
			tokenArray = tokenArray1 ;
			tokenCount = 0;
		 		
			((gu_window)this.getWindowParent()).setVisibility(this,  udGroupBox0_wca_ProductSeparation, udGroupBox0_st_wca_ProductSeparation);
			if(tokenArray[tokenCount] == "Min" || tokenArray[tokenCount] == "Max" )
			{
				udGroupBox0_st_wca_ProductSeparation.Left = 38;
				udGroupBox0_st_wca_ProductSeparation.Width = 100;
			}
			tokenCount++;

		}
		
		
		
		/// <summary>
		/// Sets up the single field from the parallel token arrays at position count (0):
		/// tokenArray gives the configuration path, tokenPropArray the attribute kind, and the bool
		/// arrays the flags passed to setApp. An empty attribute kind selects the last branch,
		/// which resolves the path, binds the parameter and registers the general callbacks. The
		/// DefaultValue, Range, Min and Max branches add a 15-pixel icon and use resolvedStr, which
		/// is still null when they are reached.
		/// </summary>
		public void setComponentProp()
		{
			// new Bitmap(string) throws when the file cannot be loaded, so each of the four images
			// must exist under path.
			System.Drawing.Bitmap localBitmap = new System.Drawing.Bitmap(path+"default_value.bmp");
			System.Drawing.Bitmap localBitmap1 = new System.Drawing.Bitmap(path+"range.bmp");
			System.Drawing.Bitmap localBitmap2 = new System.Drawing.Bitmap(path+"from_13px.bmp");
			System.Drawing.Bitmap localBitmap3 = new System.Drawing.Bitmap(path+"to_13px.bmp");

			int count = 0;
			String[] tokenArray = {"ConfigData::ProductSeparation"} ;
			String[] tokenPropArray = {"" } ;
			bool[] tokenLabelReqArray = {true} ;
			bool[] tokenEnableArray = {true} ;
			bool[] tokenEditableArray = {true} ;
			bool[] tokenViewArray = {true} ;
			// Mode-to-visibility string, passed to setApp unchanged.
			String[] tokenVisibleArray ={"MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;"}  ;

		   	count = 0;
		 
		 	String[]  resolvedStr = null;

		

			// Moves the input from x = 179 (gmodInit) to 185.
			this.udGroupBox0_wca_ProductSeparation.Left=185;		 
			this.udGroupBox0_wca_ProductSeparation.setWindowParent(this.getWindowParent());
			// Link UserCtrl Panel to Parent for all checkMandatory function calls
			this.udGroupBox0_wca_ProductSeparation.setPanelParent(this);

		    // Replaces the placeholder text with its translation before the required-field "*" is
		    // appended below.
		    this.udGroupBox0_st_wca_ProductSeparation.Text  = GlobalHashTable.GetString(udGroupBox0_st_wca_ProductSeparation.StringId);
		 	BaseConfigParam localBaseConfigParam = null ;
		
			if(tokenPropArray[count] == "DefaultValue")
			{
			    System.Windows.Forms.PictureBox picDefaultvalue = new System.Windows.Forms.PictureBox();
			 	picDefaultvalue.SetBounds(4,udGroupBox0_wca_ProductSeparation.Top,15,15);
			 	udGroupBox0.Controls.Add(picDefaultvalue);
			 	picDefaultvalue.Image = localBitmap;


				if(resolvedStr != null)
			 	{
			 		if(_IsWizardChild)
			 		{
			 			String passedValue = resolvedStr[0] + "_Setup";
			 			localBaseConfigParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(passedValue,resolvedStr[1]);
						if(localBaseConfigParam!=null)
						{	 
							udGroupBox0_wca_ProductSeparation.setIndex(setApp(passedValue,resolvedStr[1],tokenLabelReqArray[count],tokenEnableArray[count],tokenEditableArray[count],tokenViewArray[count],tokenVisibleArray[count],((gu_window)this.getWindowParent()).nCurrMode,localBaseConfigParam));	       
							localBaseConfigParam.RegisterCallBacksForDefault(udGroupBox0_wca_ProductSeparation);	
						}
			 		}
			 		else
			 		{
						localBaseConfigParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(resolvedStr[0],resolvedStr[1]);
						if(localBaseConfigParam!=null)
						{	 
							udGroupBox0_wca_ProductSeparation.setIndex(setApp(resolvedStr[0],resolvedStr[1],tokenLabelReqArray[count],tokenEnableArray[count],tokenEditableArray[count],tokenViewArray[count],tokenVisibleArray[count],((gu_window)this.getWindowParent()).nCurrMode,localBaseConfigParam));	       
							localBaseConfigParam.RegisterCallBacksForDefault(udGroupBox0_wca_ProductSeparation);	
						}
			 		}
			 	}
			 			
			 	udGroupBox0_st_wca_ProductSeparation.Font = new System.Drawing.Font("Arial",10,System.Drawing.FontStyle.Regular);

			}
			else if(tokenPropArray[count] == "Range")
			{
			System.Windows.Forms.PictureBox picRangevalue = new System.Windows.Forms.PictureBox();
			 	picRangevalue.SetBounds (4,udGroupBox0_wca_ProductSeparation.Top,15,15);
			 	udGroupBox0.Controls.Add(picRangevalue);
			 	picRangevalue.Image = localBitmap1;

			 	if(resolvedStr != null)
			 	{
			 		if(_IsWizardChild)
			 		{
			 			String passedValue = resolvedStr[0] + "_Setup";
					 	localBaseConfigParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(passedValue,resolvedStr[1]);
						if(localBaseConfigParam != null)
						{
							udGroupBox0_wca_ProductSeparation.setIndex(setApp(passedValue,resolvedStr[1],tokenLabelReqArray[count],tokenEnableArray[count],tokenEditableArray[count],tokenViewArray[count],tokenVisibleArray[count],((gu_window)this.getWindowParent()).nCurrMode,localBaseConfigParam));
							localBaseConfigParam.RegisterCallBacksForRange(udGroupBox0_wca_ProductSeparation);
						}
			 		}
			 		else
			 		{
					 	localBaseConfigParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(resolvedStr[0],resolvedStr[1]);
						if(localBaseConfigParam != null)
						{
							udGroupBox0_wca_ProductSeparation.setIndex(setApp(resolvedStr[0],resolvedStr[1],tokenLabelReqArray[count],tokenEnableArray[count],tokenEditableArray[count],tokenViewArray[count],tokenVisibleArray[count],((gu_window)this.getWindowParent()).nCurrMode,localBaseConfigParam));
							localBaseConfigParam.RegisterCallBacksForRange(udGroupBox0_wca_ProductSeparation);
						}
					}
			 	}

			 	udGroupBox0_st_wca_ProductSeparation.Font = new System.Drawing.Font("Arial",10,System.Drawing.FontStyle.Regular);
			}
			else if(tokenPropArray[count] == "Min")
			{
				System.Windows.Forms.PictureBox picMinvalue = new System.Windows.Forms.PictureBox();
			 	picMinvalue.SetBounds (19,udGroupBox0_wca_ProductSeparation.Top,15,15);
			 	udGroupBox0.Controls.Add(picMinvalue);
			 	picMinvalue.Image = localBitmap2;
			 	
				if(resolvedStr != null)
			 	{
			 		if(_IsWizardChild)
			 		{
			 			String passedValue = resolvedStr[0] + "_Setup";
			 			localBaseConfigParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(passedValue,resolvedStr[1]);
						if(localBaseConfigParam != null)
						{
							udGroupBox0_wca_ProductSeparation.setIndex(setApp(passedValue,resolvedStr[1],tokenLabelReqArray[count],tokenEnableArray[count],tokenEditableArray[count],tokenViewArray[count],tokenVisibleArray[count],((gu_window)this.getWindowParent()).nCurrMode,localBaseConfigParam));
							localBaseConfigParam.RegisterCallBacksForMin(udGroupBox0_wca_ProductSeparation);
						}
			 		}
			 		else
			 		{
			 			localBaseConfigParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(resolvedStr[0],resolvedStr[1]);
						if(localBaseConfigParam != null)
						{
							udGroupBox0_wca_ProductSeparation.setIndex(setApp(resolvedStr[0],resolvedStr[1],tokenLabelReqArray[count],tokenEnableArray[count],tokenEditableArray[count],tokenViewArray[count],tokenVisibleArray[count],((gu_window)this.getWindowParent()).nCurrMode,localBaseConfigParam));
							localBaseConfigParam.RegisterCallBacksForMin(udGroupBox0_wca_ProductSeparation);
						}
			 		}
				}

			 	udGroupBox0_st_wca_ProductSeparation.Font = new System.Drawing.Font("Arial",10,System.Drawing.FontStyle.Regular);
			}
			else if(tokenPropArray[count] == "Max")
			{
			System.Windows.Forms.PictureBox picMaxvalue = new System.Windows.Forms.PictureBox();
			 	picMaxvalue.SetBounds (19,udGroupBox0_wca_ProductSeparation.Top,15,15);
			 	udGroupBox0.Controls.Add(picMaxvalue);
			 	picMaxvalue.Image = localBitmap3;

			 	if(resolvedStr != null)
			 	{
			 		if(_IsWizardChild)
			 		{
			 			String passedValue = resolvedStr[0] + "_Setup";
			 			localBaseConfigParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(passedValue,resolvedStr[1]);
						if(localBaseConfigParam != null)
						{
							udGroupBox0_wca_ProductSeparation.setIndex(setApp(passedValue,resolvedStr[1],tokenLabelReqArray[count],tokenEnableArray[count],tokenEditableArray[count],tokenViewArray[count],tokenVisibleArray[count],((gu_window)this.getWindowParent()).nCurrMode,localBaseConfigParam));
							localBaseConfigParam.RegisterCallBacksForMax(udGroupBox0_wca_ProductSeparation);
						}
			 		}
			 		else
			 		{
						localBaseConfigParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(resolvedStr[0],resolvedStr[1]);
						if(localBaseConfigParam != null)
						{
							udGroupBox0_wca_ProductSeparation.setIndex(setApp(resolvedStr[0],resolvedStr[1],tokenLabelReqArray[count],tokenEnableArray[count],tokenEditableArray[count],tokenViewArray[count],tokenVisibleArray[count],((gu_window)this.getWindowParent()).nCurrMode,localBaseConfigParam));
							localBaseConfigParam.RegisterCallBacksForMax(udGroupBox0_wca_ProductSeparation);
						}
					}
			 	}

			 	udGroupBox0_st_wca_ProductSeparation.Font = new System.Drawing.Font("Arial",10,System.Drawing.FontStyle.Regular);
			}
			else
			{
		

				// The help keyword is set from the translated screen title only for the control
				// types listed.
				if(udGroupBox0_wca_ProductSeparation.thisType == "DTMTallSle" || udGroupBox0_wca_ProductSeparation.thisType == "DTMSle_LongUnit" || 
				   udGroupBox0_wca_ProductSeparation.thisType == "DTMCombo" ||  udGroupBox0_wca_ProductSeparation.thisType == "DTMComboLong" || 
				   udGroupBox0_wca_ProductSeparation.thisType == "DTMSle" || udGroupBox0_wca_ProductSeparation.thisType == "DTMComboWithUnit" || 
				   udGroupBox0_wca_ProductSeparation.thisType == "DTMSle_Density" || udGroupBox0_wca_ProductSeparation.thisType == "DTMSle_LongUnit" || 
				   udGroupBox0_wca_ProductSeparation.thisType == "DTMSleApplicationMode" || udGroupBox0_wca_ProductSeparation.thisType == "DTMTallCombo" || 
				   udGroupBox0_wca_ProductSeparation.thisType == "DTMTallSle_LongUnit" )
				{
					((WinBase)this.getWindowParent()).SetHelpKeyword(this, GlobalHashTable.GetString(_ScreenTitle));
				  
				}

			    // resolve splits the "Class::Field" token. Its result is indexed at 0 and 1
			    // without a null check, so it must return at least two elements, and both must be
			    // non-empty for the field to be bound.
			    resolvedStr = Constants.resolve(tokenArray[count]);
			 	if(resolvedStr[0] != "" && resolvedStr[0] != null && resolvedStr[0] != String.Empty && resolvedStr[1] != "" && resolvedStr[1] != null && resolvedStr[1] != String.Empty)
			 	{	
			 	     if(_IsWizardChild)
					 {
					 	// In wizard mode the lookup goes to the setup copy of the class, so a
					 	// resolved class name X is looked up as "X_Setup".
					 	String passedValue = resolvedStr[0] + "_Setup";
					 	localBaseConfigParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(passedValue,resolvedStr[1]);
						// The control's class and field names are set even if the lookup returns
						// null, so the control knows its target even without a parameter.
						udGroupBox0_wca_ProductSeparation.AppClassName = passedValue;
						udGroupBox0_wca_ProductSeparation.AppFieldName = resolvedStr[1];
						if(localBaseConfigParam != null)
						{
							// setApp returns the position of the new vFieldProp entry; storing it
							// with setIndex links the control to that entry for all later lookups.
							udGroupBox0_wca_ProductSeparation.setIndex(setApp(passedValue,resolvedStr[1],tokenLabelReqArray[count],tokenEnableArray[count],tokenEditableArray[count],tokenViewArray[count],tokenVisibleArray[count],((gu_window)this.getWindowParent()).nCurrMode,localBaseConfigParam));
							localBaseConfigParam.RegisterCallBacks(udGroupBox0_wca_ProductSeparation);
						}
					 }
				     else
				     {
				     	localBaseConfigParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(resolvedStr[0],resolvedStr[1]);
						udGroupBox0_wca_ProductSeparation.AppClassName = resolvedStr[0];
						udGroupBox0_wca_ProductSeparation.AppFieldName = resolvedStr[1];
						if(localBaseConfigParam != null)
						{
							udGroupBox0_wca_ProductSeparation.setIndex(setApp(resolvedStr[0],resolvedStr[1],tokenLabelReqArray[count],tokenEnableArray[count],tokenEditableArray[count],tokenViewArray[count],tokenVisibleArray[count],((gu_window)this.getWindowParent()).nCurrMode,localBaseConfigParam));
							localBaseConfigParam.RegisterCallBacks(udGroupBox0_wca_ProductSeparation);
					    }
					 }
						
				 	// The bound field's label is Arial 13 bold, as tall as the input control and
				 	// 164 pixels wide.
				 	udGroupBox0_st_wca_ProductSeparation.Font = new System.Drawing.Font("Arial",13,System.Drawing.FontStyle.Bold);
				 	udGroupBox0_st_wca_ProductSeparation.Height = udGroupBox0_wca_ProductSeparation.Height;
				 	udGroupBox0_st_wca_ProductSeparation.Width = 164;
				 	
				 	// Looks ahead for a following "Min" entry. With a single-entry array, 0 < 0 is
				 	// false, so the input height is left as it is.
				 	if(count < tokenPropArray.Length-1 && tokenPropArray[count+1] == "Min") 
				 	{
				 	if(udGroupBox0_wca_ProductSeparation.thisType == "DTMTallSle" || udGroupBox0_wca_ProductSeparation.thisType == "DTMSle_LongUnit")
				 	{
				 		udGroupBox0_wca_ProductSeparation.Height = 39;
				 	}
					else
					{
						udGroupBox0_wca_ProductSeparation.Height = 22;
					}
				   
				 		
				}
				}
			 	else if(tokenPropArray[count] != "" && tokenPropArray[count] != String.Empty && tokenPropArray[count] != null)
				{
					udGroupBox0_wca_ProductSeparation.SetControlValue(null,tokenPropArray[count]);
			     }
			
			}
			// tokenLabelReqArray[0] is true, so a translated label "X" becomes "X*".
			if (tokenLabelReqArray[count])
			{
					String localFieldName = this.udGroupBox0_st_wca_ProductSeparation.Text;
					String localFinalText = localFieldName +"*"; 		
				    this.udGroupBox0_st_wca_ProductSeparation.Text = localFinalText;	
			}
				
			// Tooltips come from the bound parameter and are set only when a lookup succeeded.
			if(localBaseConfigParam!=null)
			{
				udGroupBox0_wca_ProductSeparation.SetLongToolTipText(localBaseConfigParam.LongTip);
				udGroupBox0_wca_ProductSeparation.SetShortTipText(localBaseConfigParam.ShortTip);
			}
			
		 	udGroupBox0_wca_ProductSeparation.setWindowParent(this.getWindowParent());		

		 	// The view flag is true, so this makes the control writable; UpdateForUserLevel, which
		 	// Init calls later, can set it back to read-only.
		 	udGroupBox0_wca_ProductSeparation.SetReadOnly(!tokenViewArray[count]);
			count++;
		}
	    /// <summary>
	    /// Passes the state to panelParent only in wizard mode and when a parent is set; in every
	    /// other case the call is ignored.
	    /// </summary>
	    public override void HandleInvalidValue(bool IsInvalid)
		{
			
			if(_IsWizardChild && (panelParent != null))
			{
				panelParent.HandleInvalidValue(IsInvalid);
			}
		}	      
		
		
		/// <summary>
		/// Empty; there is no field state here to reset.
		/// </summary>
		public void Clear()
		{
		}

		/// <summary>
		/// Empty override; the side image is updated by DrawImageInScreen, not here.
		/// </summary>
		public override void paint()
		{
		}      		
		
		/// <summary>
		/// Redraws the side image for the input's parameter when the input gains focus. The
		/// vFieldProp index is used as it is, so the control must already be bound by
		/// setComponentProp.
		/// </summary>
		public override void processFocusGained(Object sender, System.EventArgs e)
		{
			if(sender.Equals(udGroupBox0_wca_ProductSeparation))
			{
				McFieldProp tokenFieldProp = (McFieldProp)vFieldProp[udGroupBox0_wca_ProductSeparation.getIndex()]; 
				if(tokenFieldProp!=null)
				{ 
					BaseConfigParam localBaseConfigParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(tokenFieldProp.sAppClassName,tokenFieldProp.sAppClassFieldName);
					if(localBaseConfigParam!=null)
					{
						DrawImageInScreen(localBaseConfigParam);
					}
				}
			}
		}

		/// <summary>
		/// A null sender is ignored. For the input control, setToAttr runs before the lookup, and
		/// the image is redrawn only for list parameters.
		/// </summary>
		public override void processFocusLost(Object sender, System.EventArgs e)
		{
			if(sender == null)
				return ;

			if(sender.Equals(udGroupBox0_wca_ProductSeparation))
			{
				udGroupBox0_wca_ProductSeparation.setToAttr();
				McFieldProp tokenFieldProp = (McFieldProp)vFieldProp[udGroupBox0_wca_ProductSeparation.getIndex()]; 
				if(tokenFieldProp!=null)
				{ 
					BaseConfigParam localBaseConfigParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(tokenFieldProp.sAppClassName,tokenFieldProp.sAppClassFieldName);
		    		if(localBaseConfigParam!=null && localBaseConfigParam.GetParamType()==BaseConfigParam.ParamType.ListConfigParam)
		    		{
						DrawImageInScreen(localBaseConfigParam);
		    		}
		    	}
			}
		}

		
 
       /// <summary>
       /// Passes the check status straight to the window parent.
       /// </summary>
       public override void setItemCheckStatus(Boolean b)
		{
			this.getWindowParent().setItemCheckStatus(b);
		} 

		/// <summary>
		/// Asks the window parent for the component's check status and returns its answer.
		/// </summary>
		public override Boolean getItemCheckStatus(McIntComponent comp)
		{
			return (this.getWindowParent().getItemCheckStatus(comp));
		}
		    
		
		

		public override void udClose()
		{
		}
    	
     	/// <summary>
     	/// Always returns an empty array, whatever button name is given.
     	/// </summary>
     	private String[] getChild(String ButtonName)
       	{
       	    String[] tokenChildList = new String[0];
       	    return tokenChildList;
       	}
			
		public gu_vertGroupButtonList getGroupButton()
		{
			return VertGroupButtonList;
		}


		/// <summary>
		/// Disables this control and puts every button in the list into view-only mode.
		/// </summary>
		public void makeAllViewOnly()
		{
			this.setEnable(false);
			VertGroupButtonList.makeAllViewOnly();
		}	 


		/// <summary>
		/// Acts only while bItemCheckStatus is true. It stores the sender in btnObj and runs
		/// procBut on a new thread. That thread is not the UI thread, so any code added to procBut
		/// that touches controls has to marshal the call back to the UI thread.
		/// </summary>
		public override void processButtonClick(Object sender)
		{
												
			if(this.bItemCheckStatus == true)
			{
				this.btnObj=sender;
                System.Threading.Thread butThread = new System.Threading.Thread( new System.Threading.ThreadStart(this.procBut));
                butThread.Start();
			}
			 
		}




		 public void procBut()
		 {
		 }


		   /// <summary>
		   /// Stores the panel that HandleInvalidValue and DetectInvalidParams report to in wizard
		   /// mode.
		   /// </summary>
		   public override void setPanelParent(gu_JPanel parent)
	   {
	   		panelParent = parent;
	   }

	/// <summary>
	/// Call from wizard to indicate the current DTMSetup object has been modified and the 
	///	display should update w/ the new values from config.
	/// </summary>        
	public override void UpdateDisplayText()
    {
    	// Runs only while a window parent is set. Callbacks are removed first so that the
    	// registrations below do not add the listener a second time. Unlike setComponentProp, it
    	// does not call setApp, so the control keeps its existing vFieldProp index.
    	if(this.getWindowParent()!=null)
   		{ 
			// Unregister all callbacks before we setapp
			UnRegisterCallBacks();
    		int tokenCount = 0;

			String[] tokenArray = {"ConfigData::ProductSeparation"} ;
			String[] tokenPropArray = {"" } ;
		 
			tokenCount = 0;
		 
			String[] resolvedStr = null;


	
	 		
			// Reloads the label translation; no "*" is appended here, unlike in setComponentProp.
			this.udGroupBox0_st_wca_ProductSeparation.Text  = GlobalHashTable.GetString(udGroupBox0_st_wca_ProductSeparation.StringId);
		 		 BaseConfigParam localBaseConfigParam = null ;
	 
	 		if(tokenPropArray[tokenCount] == "DefaultValue")
			{
			 	if(resolvedStr != null)
				{
			 		if(_IsWizardChild)
			 		{
			 			String passedValue = resolvedStr[0] + "_Setup";
			 			localBaseConfigParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(passedValue,resolvedStr[1]);
						if(localBaseConfigParam!=null)
						{
							localBaseConfigParam.RegisterCallBacksForDefault(udGroupBox0_wca_ProductSeparation);
						}
			 		}
			 		else
			 		{
						localBaseConfigParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(resolvedStr[0],resolvedStr[1]);
						if(localBaseConfigParam!=null)
						{
							localBaseConfigParam.RegisterCallBacksForDefault(udGroupBox0_wca_ProductSeparation);
						}
			 		}
			 	}
			}
			else if(tokenPropArray[tokenCount] == "Range")
			{
			 	if(resolvedStr != null)
				{
			 		if(_IsWizardChild)
			 		{
			 			String passedValue = resolvedStr[0] + "_Setup";
						localBaseConfigParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(passedValue,resolvedStr[1]);
						if(localBaseConfigParam != null)
						{
							localBaseConfigParam.RegisterCallBacksForRange(udGroupBox0_wca_ProductSeparation);
						}
			 		}
			 		else
			 		{
						localBaseConfigParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(resolvedStr[0],resolvedStr[1]);
						if(localBaseConfigParam != null)
						{
							localBaseConfigParam.RegisterCallBacksForRange(udGroupBox0_wca_ProductSeparation);
						}
					}
			 	}
			
			}
			else if(tokenPropArray[tokenCount] == "Min")
			{
			 	if(resolvedStr != null)
				{
			 		if(_IsWizardChild)
			 		{
			 			String passedValue = resolvedStr[0] + "_Setup";
			 			localBaseConfigParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(passedValue,resolvedStr[1]);
						if(localBaseConfigParam != null)
						{
							localBaseConfigParam.RegisterCallBacksForMin(udGroupBox0_wca_ProductSeparation);
						}
			 		}
			 		else
			 		{
			 			localBaseConfigParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(resolvedStr[0],resolvedStr[1]);
						if(localBaseConfigParam != null)
						{
							localBaseConfigParam.RegisterCallBacksForMin(udGroupBox0_wca_ProductSeparation);
						}
			 		}
				}
			}
			else if(tokenPropArray[tokenCount] == "Max")
			{
			 	if(resolvedStr != null)
				{
			 		if(_IsWizardChild)
			 		{
			 			String passedValue = resolvedStr[0] + "_Setup";
			 			localBaseConfigParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(passedValue,resolvedStr[1]);
						if(localBaseConfigParam != null)
						{
							localBaseConfigParam.RegisterCallBacksForMax(udGroupBox0_wca_ProductSeparation);
						}
		 			}
					else
					{
						localBaseConfigParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(resolvedStr[0],resolvedStr[1]);
						if(localBaseConfigParam != null)
						{
							localBaseConfigParam.RegisterCallBacksForMax(udGroupBox0_wca_ProductSeparation);
						}
					}
			 	}
			}
			else
			{

				if(udGroupBox0_wca_ProductSeparation.thisType == "DTMTallSle" || udGroupBox0_wca_ProductSeparation.thisType == "DTMSle_LongUnit" || 
				   udGroupBox0_wca_ProductSeparation.thisType == "DTMCombo" ||  udGroupBox0_wca_ProductSeparation.thisType == "DTMComboLong" || 
				   udGroupBox0_wca_ProductSeparation.thisType == "DTMSle" || udGroupBox0_wca_ProductSeparation.thisType == "DTMComboWithUnit" || 
				   udGroupBox0_wca_ProductSeparation.thisType == "DTMSle_Density" || udGroupBox0_wca_ProductSeparation.thisType == "DTMSle_LongUnit" || 
				   udGroupBox0_wca_ProductSeparation.thisType == "DTMSleApplicationMode" || udGroupBox0_wca_ProductSeparation.thisType == "DTMTallCombo" || 
				   udGroupBox0_wca_ProductSeparation.thisType == "DTMTallSle_LongUnit" )
				{
					((WinBase)this.getWindowParent()).SetHelpKeyword(this, GlobalHashTable.GetString(_ScreenTitle));
				  
				}

			    // Resolves the same "Class::Field" token again so that the registration follows
			    // the current class, including the "_Setup" suffix in wizard mode.
			    resolvedStr = Constants.resolve(tokenArray[tokenCount]);
				
			 	if(resolvedStr[0] != "" && resolvedStr[0] != null && resolvedStr[0] != String.Empty && resolvedStr[1] != "" && resolvedStr[1] != null && resolvedStr[1] != String.Empty)
			 	{
			 		if(_IsWizardChild)
			 		{
					 	String passedValue = resolvedStr[0] + "_Setup";
					 	localBaseConfigParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(passedValue,resolvedStr[1]);
						// Updates the control's class and field names before the null check, as
						// setComponentProp does.
						udGroupBox0_wca_ProductSeparation.AppClassName = passedValue;
						udGroupBox0_wca_ProductSeparation.AppFieldName = resolvedStr[1];
						if(localBaseConfigParam != null)
						{
							localBaseConfigParam.RegisterCallBacks(udGroupBox0_wca_ProductSeparation);
						}
			 		}
			   		else
			   		{
			 			localBaseConfigParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(resolvedStr[0],resolvedStr[1]);
						udGroupBox0_wca_ProductSeparation.AppClassName = resolvedStr[0];
						udGroupBox0_wca_ProductSeparation.AppFieldName = resolvedStr[1];
						if(localBaseConfigParam != null)
						{
							localBaseConfigParam.RegisterCallBacks(udGroupBox0_wca_ProductSeparation);
					    }
					}
				}
			 	else if(tokenPropArray[tokenCount] != "" && tokenPropArray[tokenCount] != String.Empty && tokenPropArray[tokenCount] != null)
				{
					udGroupBox0_wca_ProductSeparation.SetControlValue(null,tokenPropArray[tokenCount]);
			     }
			}
			// Refreshes the tooltips from whichever parameter was found.
			if(localBaseConfigParam!=null)
			{
				udGroupBox0_wca_ProductSeparation.SetLongToolTipText(localBaseConfigParam.LongTip);
				udGroupBox0_wca_ProductSeparation.SetShortTipText(localBaseConfigParam.ShortTip);
			}
			tokenCount++;
    	}
		// update associated screen info
		UpdateForUserLevel();		
	}

	/// <summary>
	/// Removes the input's callbacks from the parameter named by its current vFieldProp entry.
	/// Those names may have been changed by UpdateFieldCallBacks. The empty attribute kind selects
	/// the general UnRegisterCallBacks.
	/// </summary>
	public override void UnRegisterCallBacks()
	{
		McFieldProp tokenFieldProp = null;
		String[] tokenPropArray = {"" } ;
		int tokenCount = 0;
		int rangeFieldPropIndex = -1;

		// Returns quietly when the control was never bound, because the index check leaves
		// tokenFieldProp null.
		rangeFieldPropIndex = udGroupBox0_wca_ProductSeparation.getIndex() ;
		if( rangeFieldPropIndex >=0 && rangeFieldPropIndex < vFieldProp.Count) 
		{
			tokenFieldProp = (McFieldProp)vFieldProp[rangeFieldPropIndex]; 
		}	   

		if(tokenFieldProp!=null)
		{ 
			BaseConfigParam localBaseConfigParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(tokenFieldProp.sAppClassName,tokenFieldProp.sAppClassFieldName);

			if(localBaseConfigParam!=null)
			{
				if(tokenPropArray[tokenCount] == "DefaultValue")
					localBaseConfigParam.UnRegisterCallBacksForDefault((ListenerInterface)udGroupBox0_wca_ProductSeparation);
				else if(tokenPropArray[tokenCount] == "Range")
					localBaseConfigParam.UnRegisterCallBacksForRange((ListenerInterface)udGroupBox0_wca_ProductSeparation);
				else if(tokenPropArray[tokenCount] == "Min")
					localBaseConfigParam.UnRegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_ProductSeparation);
				else if(tokenPropArray[tokenCount] == "Max")
					localBaseConfigParam.UnRegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_ProductSeparation);
				else  
					localBaseConfigParam.UnRegisterCallBacks((ListenerInterface)udGroupBox0_wca_ProductSeparation);
			}
		}

		tokenCount++ ;
	}

	/// <summary>
	/// Sets the input's editability from the field entry and the parameter. If the field is enabled
	/// but the parameter is not accessible, the input is read-only and shown as Locked. If the
	/// field is disabled, the input is read-only and the method returns without changing the value
	/// type. Otherwise the input is writable, editable only when the parameter IsEnabled, and shows
	/// the parameter's ValueType.
	/// </summary>
	public override void UpdateForUserLevel()
	{
		McFieldProp tokenFieldProp = null;
		int rangeFieldPropIndex = -1;

		rangeFieldPropIndex = udGroupBox0_wca_ProductSeparation.getIndex() ;
		if( rangeFieldPropIndex >=0 && rangeFieldPropIndex < vFieldProp.Count) 
		{
			tokenFieldProp = (McFieldProp)vFieldProp[rangeFieldPropIndex]; 
		}	

		if(tokenFieldProp!=null)
		{ 
			BaseConfigParam localBaseConfigParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(tokenFieldProp.sAppClassName,tokenFieldProp.sAppClassFieldName);
			if (localBaseConfigParam != null)
			{
				if(!localBaseConfigParam.IsAccessible && tokenFieldProp.bEnabled)
				{
					// Existing comment kept; the Locked value type set on the next line marks this
					// state for the user.
					udGroupBox0_wca_ProductSeparation.SetReadOnly(true); // because the parameter could be enabled but not accessible
					udGroupBox0_wca_ProductSeparation.SetValueType(BaseConfigParam.eValueType.Locked);
				}
				else if(!tokenFieldProp.bEnabled)
				{
					udGroupBox0_wca_ProductSeparation.SetReadOnly(true);
				    return ;
				}
				else
				{
					udGroupBox0_wca_ProductSeparation.SetReadOnly(false);
					if(!localBaseConfigParam.IsEnabled)
					{
						udGroupBox0_wca_ProductSeparation.SetEditable(false);
					}
					else
					{
						udGroupBox0_wca_ProductSeparation.SetEditable(true);
					}
				 	udGroupBox0_wca_ProductSeparation.SetValueType(localBaseConfigParam.ValueType);
				}
			}
		}
	}					

	/// <summary>
	/// Draws the bound parameter's image into parameterImage when Init finishes. It does not move
	/// keyboard focus.
	/// </summary>
	private void SetInitialFocus()
	{
		bool bImageSet = false;
		McFieldProp tokenFieldProp = null;
		int rangeFieldPropIndex = -1;

		rangeFieldPropIndex = udGroupBox0_wca_ProductSeparation.getIndex() ;
		if( rangeFieldPropIndex >=0 && rangeFieldPropIndex < vFieldProp.Count) 
		{
			tokenFieldProp = (McFieldProp)vFieldProp[rangeFieldPropIndex]; 
		}

		if(tokenFieldProp!=null)
		{ 
			BaseConfigParam localBaseConfigParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(tokenFieldProp.sAppClassName,tokenFieldProp.sAppClassFieldName);
			if(localBaseConfigParam!=null && bImageSet == false)
			{
				DrawImageInScreen(localBaseConfigParam);
				bImageSet = true;
			}
		}
	}
    
    /// <summary>
    /// Asks the shared UserDTMConversion object for a bitmap for this parameter, built with the
    /// image folder path, and puts it in parameterImage in place of the previous image.
    /// </summary>
    private void DrawImageInScreen(BaseVar Param)
    {
		System.Drawing.Bitmap bmp = null;	
		UserDTMConversion objDrawImages = (UserDTMConversion)(UserDTMConversion.GetUserDTMConversion());
		bmp = objDrawImages.DrawImageInScreen(Param, path);
		parameterImage.Image = bmp;
	}

    
    
    
    /// <summary>
    /// Empty method with no effect.
    /// </summary>
    public void DummyFunction()
    {
    }

	}
}
