/*
 * Builds a Windows Forms screen panel that shows one labelled value field, bound to a single
 * configuration parameter, next to an image column that shows that parameter's picture. The
 * constructor lays out the controls, and AddPanels re-parents them into a scrolling parameter area
 * and a right-docked image column. Init must follow: it sets colours and the image path, then
 * setComponentProp binds the field through setApp and callback registration, storing a vFieldProp
 * index on the field. Validity, user-level, focus and display-text methods later find the
 * parameter again through that index. In wizard-child mode the class name gets a "_Setup" suffix
 * and invalid states are forwarded to panelParent.
 */
using System;
using System.Collections;
using com.obdavio.dtmgen.DTMOm;
using System.Drawing;
using System.Windows.Forms;
using com.obdavio.dtmgen.csguilib;

namespace SELTEVAN
{
	/// <summary>
	/// Members such as vFieldProp, _ScreenTitle, bItemCheckStatus, setApp and getWindowParent are
	/// used here without being declared in this class; they come from UdBase.
	/// </summary>
	public  class ctrl_SP_LinearityActivation: UdBase
	{
		//Component Declarations

		public gu_JPanel udGroupBox0;
		/// <summary>
		/// Label beside the value field; its text is replaced from GlobalHashTable by StringId in
		/// setComponentProp and again in UpdateDisplayText.
		/// </summary>
		public gu_text udGroupBox0_st_wca_SP_Linearity_actv;
		/// <summary>
		/// The value field itself; its getIndex() value is the key into vFieldProp that every later
		/// lookup of the bound parameter goes through.
		/// </summary>
		public ctrl_OutputFunction1_udGroupBox0_wca_OutputRange udGroupBox0_wca_SP_Linearity_actv ;
		/// <summary>
		/// Picture box filled by DrawImageInScreen; it gets its parent only in AddPanels, where it
		/// is placed inside imagePanel.
		/// </summary>
		public gu_ParameterImage parameterImage;
		/// <summary>
		/// Button list that isMandFilled, makeAllViewOnly and getGroupButton act on; Init passes it
		/// an empty child list.
		/// </summary>
		public gu_vertGroupButtonList VertGroupButtonList;
		/// <summary>
		/// Right-hand column holding verticalPanel and parameterImage, docked Right in AddPanels.
		/// </summary>
		public Panel imagePanel;
		/// <summary>
		/// Scrollable area that holds udGroupBox0; it is docked Fill, so it takes the width left
		/// over by imagePanel.
		/// </summary>
		public Panel parameterPanel;
		/// <summary>
		/// Thin separator strip; AddPanels docks it Left inside imagePanel, and Init colours it
		/// with the OEM separator colour.
		/// </summary>
		public Panel verticalPanel;
		//Data Members
		private object btnObj;
		/// <summary>
		/// Stays empty until Init appends "/Images/" to the installed path; setComponentProp builds
		/// bitmap file names from it, so it must run after that step.
		/// </summary>
		private string path = String.Empty;

		/// <summary>
		/// Receives invalid-value notifications from DetectInvalidParams and HandleInvalidValue;
		/// when null, those notifications are dropped.
		/// </summary>
		public gu_JPanel panelParent = null;//[Bug 17740]
		/// <summary>
		/// Selects the "_Setup" class-name suffix when binding and enables forwarding of invalid
		/// states; set it through SetIsWizardChild before Init so the binding sees it.
		/// </summary>
		private bool _IsWizardChild = false;

		//Member Functions
		public ctrl_SP_LinearityActivation()
		{
			// All controls are created here, so every field is non-null before Init or any other
			// method can run.
			gmodInit();
		}

		private void gmodInit()
		{
			// The group box holds the label and the value field at 415x82 pixels, and its height
			// later sets the height of parameterPanel.
			udGroupBox0= new gu_JPanel();

			udGroupBox0.SetBounds(0,0,415,82);
			udGroupBox0.setBorder("Linearity activation");
			Controls.Add(udGroupBox0);
			this.udGroupBox0_st_wca_SP_Linearity_actv = new gu_text();
			udGroupBox0_st_wca_SP_Linearity_actv.SetBounds(16,21,156,16);
			udGroupBox0.Controls.Add(udGroupBox0_st_wca_SP_Linearity_actv);
			// Placeholder text only; setComponentProp overwrites it with the string table entry
			// for the label's StringId.
			udGroupBox0_st_wca_SP_Linearity_actv.Text="PL_Linearity_Activation";
			this.udGroupBox0_wca_SP_Linearity_actv = new ctrl_OutputFunction1_udGroupBox0_wca_OutputRange();
			udGroupBox0_wca_SP_Linearity_actv.SetBounds(174,21,180,39);
			// Gives the field a string domain with a length of 256.
			udGroupBox0_wca_SP_Linearity_actv.setDomain("d_String",256);
			udGroupBox0.Controls.Add(udGroupBox0_wca_SP_Linearity_actv);
			// parameterImage and VertGroupButtonList are not added to Controls here; AddPanels and
			// Init take care of placing and setting them up.
			this.parameterImage = new gu_ParameterImage();
			parameterImage.SetBounds(5,82,155,280);
			this.VertGroupButtonList = new gu_vertGroupButtonList() ;
			this.imagePanel = new Panel();
			// These design bounds are temporary; AddPanels moves the panel to the top and docks
			// it.
			imagePanel.SetBounds(420,642,160,280);
			Controls.Add(imagePanel);
			this.parameterPanel = new Panel();
			parameterPanel.SetBounds(5,642,415,1);
			Controls.Add(parameterPanel);
			this.verticalPanel = new Panel();
			verticalPanel.SetBounds(0,362,5,280);
		
			// The size must be set before AddPanels, which copies this.Height (923) into the
			// heights of imagePanel and verticalPanel.
			this.SetSize(586,923);

			// AddPanels clears Controls first, so the controls added directly to this panel above
			// are removed and then re-parented into the docked layout.
			AddPanels();
		}

		/// <summary>
		/// Re-applies the gmodInit bounds and sizes and puts udGroupBox0 back inside
		/// parameterPanel; unlike gmodInit it does not call AddPanels.
		/// </summary>
		public void defaultSettings()
		{
			this.udGroupBox0.SetBounds(0,0,415,82);
			this.udGroupBox0.setBorder("Linearity activation");
			parameterPanel.Controls.Add(udGroupBox0);
			this.udGroupBox0_st_wca_SP_Linearity_actv.SetBounds(16,21,156,16);
			this.udGroupBox0_wca_SP_Linearity_actv.SetBounds(174,21,180,39);
			this.parameterImage.SetBounds(5,82,155,280);
			this.imagePanel.SetBounds(420,642,160,280);
			this.parameterPanel.SetBounds(5,642,415,1);
			this.verticalPanel.SetBounds(0,362,5,280);
			this.SetSize(586,923);

		}

		public void AddPanels()
		{
			// Empties this panel before rebuilding the layout, so the method can run again without
			// adding imagePanel and parameterPanel twice.
			this.Controls.Clear();
			this.Controls.Add(imagePanel);
			this.Controls.Add(parameterPanel);
			parameterPanel.Location = new Point(2,0);
			// The parameter area starts exactly as tall as the group box, 82 pixels with the
			// gmodInit bounds.
			parameterPanel.Size = new Size(415,udGroupBox0.Height);
			imagePanel.Location = new Point(420,0);
			// The image column spans the panel's full height, 923 after SetSize, and the separator
			// below gets the same height.
			imagePanel.Size = new Size(160, this.Height);
			parameterImage.Location = new Point(5,0);
			parameterImage.Size = new Size(155,280);
			verticalPanel.Location = new Point(0,0);
			verticalPanel.Size = new Size(5,this.Height);
			imagePanel.Controls.Add(verticalPanel);
			imagePanel.Controls.Add(parameterImage);
			parameterPanel.Controls.Add(udGroupBox0);
			// With imagePanel docked Right at a width of 160, parameterPanel fills the remaining
			// width; the separator takes the left 5 pixels of the image column, matching
			// parameterImage's x of 5.
			parameterPanel.Dock = DockStyle.Fill;
			imagePanel.Dock = DockStyle.Right;
			verticalPanel.Dock = DockStyle.Left;
			// Lets the parameter area scroll when the group box is larger than the space left to
			// it.
			parameterPanel.AutoScroll = true;


		}

		/// <summary>
		/// Stores the flag and passes it on to the field, so the field and this panel agree on
		/// wizard mode.
		/// </summary>
		public void SetIsWizardChild(bool wizardChild)
		{
			_IsWizardChild = wizardChild;
			this.udGroupBox0_wca_SP_Linearity_actv.SetIsWizardChild(wizardChild);			
		}

		#region Validation Functions
		/// <summary>
		/// returns false if any mandatory data field is empty
		/// </summary>
		public override bool checkMandatory()
		{
			// The panel checks none of its own fields and asks the panel parent if one is set,
			// otherwise the window parent.
			if(getPanelParent() != null)
				return getPanelParent().checkMandatory();
			else
				return getWindowParent().checkMandatory();				
		}


		/// <summary>
		/// fills in some default values for mandatory fields to be filled later by user
		/// Also enables next button , if btn_NextEnable= true, else next button is 
		/// left to be disabled
		/// </summary>
		public bool isMandFilled()
		{
			// Always enables the buttons and reports success, whatever the field holds.
			VertGroupButtonList.setButtonState(true);
			return true;
		}




		#endregion

		///
		/// This fn finds the index of the component with "index". Needed to update callbacks
		/// on a dynamic change of ValueType.
		/// [Bug 19603] 						
		public override void UpdateFieldCallBacks(int index, string newFieldName, string attrType)
		{
			// index selects a control inside udGroupBox0, not a vFieldProp slot; the control's own
			// getIndex gives the slot. Given the add order in gmodInit, the label is at 0 and the
			// value field at 1, and a control that is not an McIntComponent makes this cast throw.
			McFieldProp prop = (McFieldProp)(vFieldProp[((McIntComponent)udGroupBox0.Controls[index]).getIndex()]);//Bug6188
			if (prop != null)
			{//Bug6356
				//Bug 12004 start------
				BaseConfigParam lastParse = (BaseConfigParam)(this.getWindowParent().retrieveFieldFirstLevel(prop.sAppClassName,prop.sAppClassFieldName));
			
				// The old registration is removed with the same attribute kind used to add it, so
				// a Range listener is removed as a Range listener and so on.
				if (lastParse != null)
				{
					if (attrType == "DefaultValue")
						lastParse.UnRegisterCallBacksForDefault((ListenerInterface)(udGroupBox0.Controls[index]));
					else if (attrType == "Range")
						lastParse.UnRegisterCallBacksForRange((ListenerInterface)(udGroupBox0.Controls[index]));
					else if (attrType == "Min")
						lastParse.UnRegisterCallBacksForMin((ListenerInterface)(udGroupBox0.Controls[index]));
					else if (attrType == "Max")
						lastParse.UnRegisterCallBacksForMax((ListenerInterface)(udGroupBox0.Controls[index]));
					else
						lastParse.UnRegisterCallBacks((ListenerInterface)(udGroupBox0.Controls[index]));
						

				}

				// The new parameter is looked up under the same class name, and only the field
				// name changes.
				BaseConfigParam obj = (BaseConfigParam)(this.getWindowParent().retrieveFieldFirstLevel(prop.sAppClassName,newFieldName));
				if (obj != null)
				{
					if (attrType == "DefaultValue")
						obj.RegisterCallBacksForDefault((ListenerInterface)(udGroupBox0.Controls[index]));
					else if (attrType == "Range")
						obj.RegisterCallBacksForRange((ListenerInterface)(udGroupBox0.Controls[index]));
					else if (attrType == "Min")
						obj.RegisterCallBacksForMin((ListenerInterface)(udGroupBox0.Controls[index]));
					else if (attrType == "Max")
						obj.RegisterCallBacksForMax((ListenerInterface)(udGroupBox0.Controls[index]));
					else
					{
						// Only the plain value binding redraws the image; Default, Range, Min and
						// Max re-bindings leave the picture as it is.
						obj.RegisterCallBacks((ListenerInterface)(udGroupBox0.Controls[index]));
						//Draw Image in Screen.
						this.DrawImageInScreen(obj);
					}

				}

				// The property switches to the new field name even when no parameter was found, so
				// later lookups by focus, user level and validity use the new name.
				prop.sAppClassFieldName = newFieldName;
			}
		}

		/// <summary>
		/// initialize the panel , setting its color , mf_group views & fields
		/// </summary>
		public override void Init(McIntParent Parent,String ScreenTitle)
		{
			// Must come first because every step below reaches the parameter store and colours
			// through the window parent.
			setWindowParent(Parent);
			//Bug7911 Start
			_ScreenTitle = ScreenTitle;
			//Bug7911 End
			verticalPanel.BackColor = ((OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterScreenSeparatorColor;
			this.BackColor = ((OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterAreaColor;
			this.ForeColor = ((OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).TextColor;
			imagePanel.BackColor = ((OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).BitmapPanelColor;
			parameterPanel.BackColor = ((OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterAreaColor;

			// For an installed path P, path becomes P + "/Images/", and the bitmaps and parameter
			// images are loaded relative to it.
			this.path = this.getWindowParent().DTMInstalledPath;
			this.path+="/Images/";
			
			parameterImage.BorderStyle = BorderStyle.None;//[Bug17784]
			parameterImage.SizeMode = PictureBoxSizeMode.CenterImage;			

			// The field is initialised before setComponentProp binds it to a parameter.
			udGroupBox0_wca_SP_Linearity_actv.Init(Parent);

			// Order matters: setComponentProp stores the vFieldProp index on the field, and
			// setVisualProp, DetectInvalidParams, UpdateForUserLevel and SetInitialFocus all read
			// that index.
			setComponentProp();
			setVisualProp();
			addValidListeners();

			// The list is empty, so the button list is set up with no popup children.
			ArrayList childAttribs = new ArrayList();       //Pop up child
			VertGroupButtonList.Init((McIntParent)Parent,childAttribs);
			
			VertGroupButtonList.setButPanelParent(this);
			DetectInvalidParams();
			UpdateForUserLevel();
			SetInitialFocus();		
						
			// Registers this panel with the shared WizardComputations object; UnInit makes the
			// matching UnInit call.
			WizardComputations wCal = (WizardComputations)(Parent.MainDTMObject.GlobalAppDataMngr.getAppObject("WizardComputations"));
			wCal.Init(this);			
		}

		// [Bug 9295] FV
		public override void UnInit()
		{
			// Without a window parent there is no way to reach WizardComputations, so
			// de-registration is skipped.
			McIntParent parent = getWindowParent();
			if (parent != null)
			{
				WizardComputations wCal = (WizardComputations)(parent.MainDTMObject.GlobalAppDataMngr.getAppObject("WizardComputations"));
				wCal.UnInit(this);
			}
		}


		/// <summary>
		/// Acts only for wizard children: it reports true to panelParent when a Range or List
		/// parameter's value type is Invalid or OutOfRange, and false in every other case,
		/// including an unbound field or another parameter type.
		/// </summary>
		public void DetectInvalidParams()
		{
			if (_IsWizardChild)
			{
				// Bug 12200 and 11050
				McFieldProp prop = null;
				int indexZ = -1;
				indexZ = this.udGroupBox0_wca_SP_Linearity_actv.getIndex();
				// The range check covers a field that was never bound by setApp, whose index would
				// fall outside vFieldProp.
				if (indexZ >= 0 && indexZ < vFieldProp.Count)
				{
					prop = (McFieldProp)(vFieldProp[indexZ]);
				}

				if (prop != null)
				{
					BaseConfigParam param;
  					param = (BaseConfigParam)(this.getWindowParent().retrieveFieldFirstLevel(prop.sAppClassName,prop.sAppClassFieldName));
					
					if (param != null)
					{
						if (param.GetParamType() == BaseVar.ParamType.RangeConfigParam)
						{
							if ( ((RangeConfigParam)param).ValueType == BaseConfigParam.eValueType.Invalid ||
								((RangeConfigParam)param).ValueType == BaseConfigParam.eValueType.OutOfRange)
							{
								if (panelParent != null)				
										panelParent.HandleInvalidValue(true);												
								// Returning here keeps the final false report from replacing the
								// true just sent.
								return;		
							}
						}
						else if (param.GetParamType() == BaseVar.ParamType.ListConfigParam)
						{
							if ( ((ListConfigParam)param).ValueType ==BaseConfigParam.eValueType.Invalid ||
								((ListConfigParam)param).ValueType ==BaseConfigParam.eValueType.OutOfRange)
							{
								if (panelParent != null)				
									panelParent.HandleInvalidValue(true);
								return;
							}
						}
					}
				}

				if (panelParent != null)
					panelParent.HandleInvalidValue(false);
			}
		}

		/// <summary>
		/// This function sets panels such as edit,group & label
		/// title,bounds,visibility,enability,font bold & italic,colors etc 
		/// </summary>
		public override void setVisualProp()
		{
			//Bug8200
			String[] m_vFieldName = new String[]{  ""
													};
			// The one entry is empty, so the label keeps its gmodInit position; the shift to x=38,
			// width 100 applies only when the entry reads Min or Max.
			int k =0;

			this.getWindowParent().setVisibility(this,udGroupBox0_wca_SP_Linearity_actv,udGroupBox0_st_wca_SP_Linearity_actv);
			if (m_vFieldName[k] == "Min" || m_vFieldName[k] == "Max")
			{
				udGroupBox0_st_wca_SP_Linearity_actv.Left = 38;
				udGroupBox0_st_wca_SP_Linearity_actv.Width = 100;

			}
			k++;
			return;
		}

		/// <summary>
		/// This function sets panel's(numeric/alphanumeric) specific components such as edit,
		/// group & label title,bounds,visibility,enability,font bold & italic,colors etc 
		/// </summary>
		public void setComponentProp()
		{                                               //008
			// All four bitmaps are loaded from path whichever branch runs below; a missing file
			// makes the Bitmap constructor throw and stops Init.
			Bitmap defaultbmp = new Bitmap(path+"default_value.bmp");//[Bug17740] Constant bitmap
			Bitmap rangebmp = new Bitmap(path+"range.bmp");
			Bitmap minbmp = new Bitmap(path+"from_13px.bmp");
			Bitmap maxbmp = new Bitmap(path+"to_13px.bmp");

			// Parallel one-entry arrays, all read at position k (0): field name, label kind,
			// mandatory flag, group, the two key flags and the execute-ability string passed to
			// setApp.
			String[] m_vFieldName = new String[]{"ConfigData::SP_Linearity_actv" //Wiz Child
													};
			String[] m_vLabelName = new String[]{""
												};
			bool[]   m_vIsMand =  new Boolean[]{false  //Wiz child 
												};

			bool[]   m_bGrp =  new Boolean[]{true	  //Wiz child 
											};

			bool[]   m_bCKeys =  new Boolean[]{true	//Wiz child 
												};

			bool[]   m_bSKeys =  new Boolean[]{true	//Wiz child 
												};

			String[] m_vExecAbil =  new String[]{"MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;"		//Wiz Child
												};
			int k =0;
			// Assigned only by Constants.resolve in the final else branch below.
			String[] strAppMod =null;//Wiz Child
			
			//Bug12211: For Max = 0 display problem: To fix this, update dynamic(runtime) max with static Max always
			udGroupBox0_wca_SP_Linearity_actv.Left = 185; 
			//Bug12211: For Max = 0 display problem: End
	 
			udGroupBox0_wca_SP_Linearity_actv.setWindowParent(this.getWindowParent()); 																										//019  
			// Makes this panel the field's panel parent, so the field's invalid-value reports
			// arrive at HandleInvalidValue here.
			udGroupBox0_wca_SP_Linearity_actv.setPanelParent(this);//Bug17740		
			udGroupBox0_st_wca_SP_Linearity_actv.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_SP_Linearity_actv.StringId);	//Bug7503
			BaseConfigParam obj = null;

			// The label kind chooses the marker icon and the callback kind (Default, Range, Min,
			// Max or plain); with the empty entry here, none of the named kinds match and the
			// final else branch runs.
			if (m_vLabelName[k]=="DefaultValue")
			{
				PictureBox pb = new PictureBox();
				// A 15x15 icon at x=4 is lined up with the field's top; the Min and Max branches
				// place theirs at x=19 instead.
				pb.SetBounds(4,udGroupBox0_wca_SP_Linearity_actv.Top,15,15);
				udGroupBox0.Controls.Add(pb);
				pb.Image = defaultbmp;  //[Bug17740] 
				//Bug6372-Start
				if(strAppMod != null)
				{
					if (_IsWizardChild)
					{
						// Wizard children bind to the class name with "_Setup" appended, so "A"
						// becomes "A_Setup"; otherwise the resolved class name is used unchanged.
						String appclassname = strAppMod[0]+"_Setup";
						obj = (BaseConfigParam)(this.getWindowParent().retrieveFieldFirstLevel(appclassname,strAppMod[1]));
						if (obj != null)
						{
							
							// setApp records the field's properties and returns its vFieldProp
							// slot, which the field keeps and getIndex later returns.
							udGroupBox0_wca_SP_Linearity_actv.setIndex(setApp(	appclassname,
																				strAppMod[1],
																				m_vIsMand[k],
																				m_bGrp[k],
																				m_bCKeys[k],
																				m_bSKeys[k],
																				m_vExecAbil[k],
																				getWindowParent().nCurrMode,
																				obj));
							
							obj.RegisterCallBacksForDefault((ListenerInterface)(udGroupBox0_wca_SP_Linearity_actv));
						}
					}
					else
					{
						obj = (BaseConfigParam)(this.getWindowParent().retrieveFieldFirstLevel(strAppMod[0],strAppMod[1]));
						if (obj != null)
						{
							
							udGroupBox0_wca_SP_Linearity_actv.setIndex(setApp(	strAppMod[0],
																				strAppMod[1],
																				m_vIsMand[k],
																				m_bGrp[k],
																				m_bCKeys[k],
																				m_bSKeys[k],
																				m_vExecAbil[k],
																				getWindowParent().nCurrMode,
																				obj));
							
							obj.RegisterCallBacksForDefault((ListenerInterface)(udGroupBox0_wca_SP_Linearity_actv));
						}
					}
				}
				udGroupBox0_st_wca_SP_Linearity_actv.Font = new Font("Arial",10,FontStyle.Regular);
			}
			else if (m_vLabelName[k] == "Range")
			{
				
				//Bug17740 start
				PictureBox pb = new PictureBox();
				pb.SetBounds(4,udGroupBox0_wca_SP_Linearity_actv.Top,15,15);
				udGroupBox0.Controls.Add(pb);
				pb.Image = rangebmp;
				//Bug17740 end
				
				//Bug6372-Start
				if(strAppMod != null)
				{
					if (_IsWizardChild)
					{
						String appclassname = strAppMod[0]+"_Setup";
						obj = (BaseConfigParam)(this.getWindowParent().retrieveFieldFirstLevel(appclassname,strAppMod[1]));
						if (obj != null)
						{
							
							udGroupBox0_wca_SP_Linearity_actv.setIndex(setApp(	appclassname,
																				strAppMod[1],
																				m_vIsMand[k],
																				m_bGrp[k],
																				m_bCKeys[k],
																				m_bSKeys[k],
																				m_vExecAbil[k],
																				getWindowParent().nCurrMode,
																				obj));
						
							obj.RegisterCallBacksForRange((ListenerInterface)(udGroupBox0_wca_SP_Linearity_actv));						
						}
					}
					else
					{
						obj = (BaseConfigParam)(this.getWindowParent().retrieveFieldFirstLevel(strAppMod[0],strAppMod[1]));
						if (obj != null)
						{
							
							udGroupBox0_wca_SP_Linearity_actv.setIndex(setApp(	strAppMod[0],
																				strAppMod[1],
																				m_vIsMand[k],
																				m_bGrp[k],
																				m_bCKeys[k],
																				m_bSKeys[k],
																				m_vExecAbil[k],
																				getWindowParent().nCurrMode,
																				obj));
						
							obj.RegisterCallBacksForRange((ListenerInterface)(udGroupBox0_wca_SP_Linearity_actv));						
						}
					}
				}
				udGroupBox0_st_wca_SP_Linearity_actv.Font = new Font("Arial",10,FontStyle.Regular);
			}
			else if (m_vLabelName[k] == "Min")
			{
				//Bug17740 start
				PictureBox pb = new PictureBox();
				pb.SetBounds(19,udGroupBox0_wca_SP_Linearity_actv.Top,15,15);
				udGroupBox0.Controls.Add(pb);
				pb.Image = minbmp;				
				//Bug17740 end
				//Bug6372-Start
				if(strAppMod != null)
				{
					if (_IsWizardChild)
					{
						String appclassname = strAppMod[0]+"_Setup";
						obj = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(appclassname,strAppMod[1]);
						if (obj != null)
						{
							
							udGroupBox0_wca_SP_Linearity_actv.setIndex(setApp(	appclassname,
																				strAppMod[1],
																				m_vIsMand[k],
																				m_bGrp[k],
																				m_bCKeys[k],
																				m_bSKeys[k],
																				m_vExecAbil[k],
																				getWindowParent().nCurrMode,
																				obj));
						
							obj.RegisterCallBacksForMin((ListenerInterface)(udGroupBox0_wca_SP_Linearity_actv));
						}
					}
					else
					{
						obj = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(strAppMod[0],strAppMod[1]);
						if (obj != null)
						{
							
							udGroupBox0_wca_SP_Linearity_actv.setIndex(setApp(	strAppMod[0],
																				strAppMod[1],
																				m_vIsMand[k],
																				m_bGrp[k],
																				m_bCKeys[k],
																				m_bSKeys[k],
																				m_vExecAbil[k],
																				getWindowParent().nCurrMode,
																				obj));
						
							obj.RegisterCallBacksForMin((ListenerInterface)(udGroupBox0_wca_SP_Linearity_actv));
						}
					}
				}
				udGroupBox0_st_wca_SP_Linearity_actv.Font = new Font("Arial",10,FontStyle.Regular);
			}
			else if (m_vLabelName[k] == "Max")
			{
				//Bug17740 start
				PictureBox pb = new PictureBox();
				pb.SetBounds(19,udGroupBox0_wca_SP_Linearity_actv.Top,15,15);
				udGroupBox0.Controls.Add(pb);
				pb.Image = maxbmp;
				//Bug17740 end				
				//Bug6372-Start
				if(strAppMod != null)
				{
					if (_IsWizardChild)
					{
						String appclassname = strAppMod[0]+"_Setup";
						obj = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(appclassname,strAppMod[1]);
						if (obj != null)
						{
							
							udGroupBox0_wca_SP_Linearity_actv.setIndex(setApp(	appclassname,
																				strAppMod[1],
																				m_vIsMand[k],
																				m_bGrp[k],
																				m_bCKeys[k],
																				m_bSKeys[k],
																				m_vExecAbil[k],
																				getWindowParent().nCurrMode,
																				obj));
						
							obj.RegisterCallBacksForMax((ListenerInterface)(udGroupBox0_wca_SP_Linearity_actv));
						}
					}
					else
					{
						obj = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(strAppMod[0],strAppMod[1]);
						if (obj != null)
						{
							
							udGroupBox0_wca_SP_Linearity_actv.setIndex(setApp(	strAppMod[0],
																				strAppMod[1],
																				m_vIsMand[k],
																				m_bGrp[k],
																				m_bCKeys[k],
																				m_bSKeys[k],
																				m_vExecAbil[k],
																				getWindowParent().nCurrMode,
																				obj));
						
							obj.RegisterCallBacksForMax((ListenerInterface)(udGroupBox0_wca_SP_Linearity_actv));
						}					
					}
				}
				udGroupBox0_st_wca_SP_Linearity_actv.Font = new Font("Arial",10,FontStyle.Regular);
			}
			else
			{

				// The help keyword is set from the screen title only for the listed control types,
				// compared as exact strings.
				if (udGroupBox0_wca_SP_Linearity_actv.thisType == "DTMTallSle" || 
					udGroupBox0_wca_SP_Linearity_actv.thisType == "DTMSle_LongUnit" || 
					udGroupBox0_wca_SP_Linearity_actv.thisType == "DTMCombo" || 
					udGroupBox0_wca_SP_Linearity_actv.thisType == "DTMComboLong" || 
					udGroupBox0_wca_SP_Linearity_actv.thisType == "DTMSle" ||
					udGroupBox0_wca_SP_Linearity_actv.thisType == "DTMComboWithUnit" ||
					udGroupBox0_wca_SP_Linearity_actv.thisType == "DTMSle_Density" ||
					udGroupBox0_wca_SP_Linearity_actv.thisType == "DTMSle_LongUnit" ||
					udGroupBox0_wca_SP_Linearity_actv.thisType == "DTMSleApplicationMode" ||                           
					udGroupBox0_wca_SP_Linearity_actv.thisType == "DTMTallCombo" ||
					udGroupBox0_wca_SP_Linearity_actv.thisType == "DTMTallSle_LongUnit" )

					getWindowParent().SetHelpKeyword(this,GlobalHashTable.GetString(_ScreenTitle));


				// The resolved array must have at least two entries, read as class name and field
				// name; a shorter array makes the [1] access throw.
				strAppMod = Constants.resolve(m_vFieldName[k]);
				// Both parts must be non-null and non-empty; otherwise the label name, if any, is
				// shown as the field's value instead of binding.
				if((strAppMod[0] != "" && strAppMod[0] != null && strAppMod[0] != String.Empty) && 
					(strAppMod[1] != "" && strAppMod[1] != null && strAppMod[1] != String.Empty) )
				{
					if(_IsWizardChild)
					{
						String appclassname = strAppMod[0]+"_Setup";
						obj = (BaseConfigParam)(this.getWindowParent().retrieveFieldFirstLevel(appclassname,strAppMod[1]));
						// The names are stored on the field even when no parameter is found, so
						// the field still knows what it was meant to show.
						udGroupBox0_wca_SP_Linearity_actv.AppClassName = appclassname;//Bug19603
						udGroupBox0_wca_SP_Linearity_actv.AppFieldName = strAppMod[1];//Bug19603
	
						if (obj != null)
						{
							udGroupBox0_wca_SP_Linearity_actv.setIndex(setApp(	appclassname,
																				strAppMod[1],
																				m_vIsMand[k],
																				m_bGrp[k],
																				m_bCKeys[k],
																				m_bSKeys[k],
																				m_vExecAbil[k],
																				getWindowParent().nCurrMode,
																				obj));
							obj.RegisterCallBacks((ListenerInterface)udGroupBox0_wca_SP_Linearity_actv);
						
						}

					}
					else
					{
						obj = (BaseConfigParam)(this.getWindowParent().retrieveFieldFirstLevel(strAppMod[0],strAppMod[1]));
						udGroupBox0_wca_SP_Linearity_actv.AppClassName = strAppMod[0];//Bug19603
						udGroupBox0_wca_SP_Linearity_actv.AppFieldName = strAppMod[1];//Bug19603
					

						if (obj != null)
						{
							udGroupBox0_wca_SP_Linearity_actv.setIndex(setApp(	strAppMod[0],
																				strAppMod[1],
																				m_vIsMand[k],
																				m_bGrp[k],
																				m_bCKeys[k],
																				m_bSKeys[k],
																				m_vExecAbil[k],
																				getWindowParent().nCurrMode,
																				obj));						
							obj.RegisterCallBacks((ListenerInterface)udGroupBox0_wca_SP_Linearity_actv);
						
						}
					}
					// A bound plain field gets a bold 13-point label as tall as the field and 164
					// pixels wide.
					udGroupBox0_st_wca_SP_Linearity_actv.Font = new Font("Arial",13,FontStyle.Bold);
					udGroupBox0_st_wca_SP_Linearity_actv.Height = udGroupBox0_wca_SP_Linearity_actv.Height;
					udGroupBox0_st_wca_SP_Linearity_actv.Width = 164;//Bug7503

					// Height is adjusted only when the next label kind is Min; with one entry, k
					// (0) < Length-1 (0) is false, so the field keeps its height.
					if (k < m_vLabelName.Length-1 && m_vLabelName[k+1]== "Min")//if Range exists adjust heights.
					{
						if (udGroupBox0_wca_SP_Linearity_actv.thisType=="DTMTallSle" || udGroupBox0_wca_SP_Linearity_actv.thisType == "DTMSle_LongUnit")
						{
							udGroupBox0_wca_SP_Linearity_actv.Height = 39;
						}
						else
						{
							udGroupBox0_wca_SP_Linearity_actv.Height = 22;
						}
					}
	
				}
				else 	if(m_vLabelName[k] != "" && m_vLabelName[k] != String.Empty && m_vLabelName[k] != null)
				{
					// When nothing resolves, the label string itself is shown as the field value.
					udGroupBox0_wca_SP_Linearity_actv.SetControlValue(null,(string)m_vLabelName[k]);
				}
			}
			// A mandatory field gets an asterisk after its label, so "Text" becomes "Text*"; the
			// flag is false here.
			if (m_vIsMand[k])
			{

				String label = udGroupBox0_st_wca_SP_Linearity_actv.Text;
				String markmf = label + "*";
				udGroupBox0_st_wca_SP_Linearity_actv.Text = markmf;

			}
			// Tooltips are copied only when a parameter was found.
			if (obj != null)
			{
				udGroupBox0_wca_SP_Linearity_actv.SetLongToolTipText(obj.LongTip);
				udGroupBox0_wca_SP_Linearity_actv.SetShortTipText(obj.ShortTip);
			}

			((gu_JPanel)udGroupBox0_wca_SP_Linearity_actv).setWindowParent(this.getWindowParent());

			// The editable flag (true here) makes the field writable; UpdateForUserLevel, run
			// later in Init, can make it read-only again.
			udGroupBox0_wca_SP_Linearity_actv.SetReadOnly(!(m_bSKeys[k]));				
			k++;
		}
		//Bug17740 start-- to handle Invalid values
		public override void HandleInvalidValue(bool IsInvalid)
		{
			// Invalid states are passed up only for wizard children that have a panel parent;
			// otherwise they stop here.
			if (_IsWizardChild && panelParent != null)
				panelParent.HandleInvalidValue(IsInvalid);
		
		}
		//Bug17740 end
		public void Clear()
	    {
	    }

		
		/// <summary>
		/// overides the functionality defined at base.base class
		/// This paint function paints only the desired sections
		/// can be used in place of a refresh
		/// </summary>
		public override void paint()
		{
		}

		/// <summary>
		/// Redraws the image for the bound parameter when the value field gains focus; vFieldProp
		/// is indexed without a range check, so the field must already have been bound by setApp.
		/// </summary>
		public override void processFocusGained(Object sender,EventArgs e)
		{
			if(sender.Equals(udGroupBox0_wca_SP_Linearity_actv))
			{
				McFieldProp prop = (McFieldProp)(vFieldProp[udGroupBox0_wca_SP_Linearity_actv.getIndex()]);
				if (prop != null)
				{
					BaseConfigParam Param = (BaseConfigParam)(this.getWindowParent().retrieveFieldFirstLevel(prop.sAppClassName,prop.sAppClassFieldName));
					if (Param != null)
						DrawImageInScreen(Param);
				}
			}
		}
		/// <summary>
		/// A null sender is ignored, because Equals below would throw on it.
		/// </summary>
		public override void processFocusLost(Object sender,EventArgs e)
		{
			if (sender == null)
				return;

			if(sender.Equals(udGroupBox0_wca_SP_Linearity_actv))
			{
				// setToAttr runs on the field before the lookup; after that, the image is redrawn
				// only for list parameters.
				this.udGroupBox0_wca_SP_Linearity_actv.setToAttr();
				McFieldProp prop = (McFieldProp)(vFieldProp[udGroupBox0_wca_SP_Linearity_actv.getIndex()]);
				if (prop != null)
				{
					BaseConfigParam Param = (BaseConfigParam)(this.getWindowParent().retrieveFieldFirstLevel(prop.sAppClassName,prop.sAppClassFieldName));
					//Bug 12164: Display image as soon as user modifies the value. 
					if (Param != null && Param.GetParamType()== BaseVar.ParamType.ListConfigParam)
						DrawImageInScreen(Param);
				}
			}
		}
		/// <summary>
		/// This is called when user selects an item from popup and presses
		/// enter key. It sets the Check status of all the components. 
		/// </summary>
		public override void setItemCheckStatus(bool b)
		{
			// Item check status is kept by the window parent, and this panel only passes the calls
			// through.
			this.getWindowParent().setItemCheckStatus(b);
		}

		/// <summary>
		/// This is called before popup appears. It gets the check status
		/// of the component so that it can be restored to its original
		/// state , if user presses escape to exit of popups.
		/// </summary>
		public override bool getItemCheckStatus(McIntComponent comp)
		{
			return this.getWindowParent().getItemCheckStatus(comp);
		}

		public override void udClose()
		{
		}

		/// <summary>
		/// gets the child components name of widget with  name : ButtonName
		/// </summary>
		private string[] getChild(string ButtonName)
		{
			// Always returns an empty array, whatever ButtonName is.
			string[] tmpList = new String[0]; 
			return tmpList;
		}

		
		#region getters

		public gu_vertGroupButtonList getGroupButton()
		{
			return this.VertGroupButtonList;
		}

		#endregion


		/// <summary>
		/// makes all components view only( non editable )  , useful for 
		/// user levels not having editing permissions to a panel
		/// </summary>
		public void makeAllViewOnly()
		{
			// Disables this panel and makes the button list view-only as well.
			setEnable(false);
			VertGroupButtonList.makeAllViewOnly();//002

		}

		/// <summary>
		/// Check call back for button clicked in vertical button panel in the
		/// popup.
		/// </summary>
		public override void processButtonClick(object sender)
		{
			// Button clicks count only while the item check status is set; procBut has an empty
			// body, so the thread it starts ends at once.
			if (this.bItemCheckStatus)
			{
				btnObj = sender;	
				System.Threading.Thread t = new System.Threading.Thread(new System.Threading.ThreadStart(this.procBut));
				t.Start();
			}
		}

		/// <summary>
		/// No use for this method. This method will come in flow only from
		/// processButtonClick(object sender) ,which is not used any more.
		/// </summary>
		public void procBut()
		{
		}

		public override void setPanelParent(gu_JPanel parent)
		{
			// Replaces any earlier parent; pass null to stop the forwarding in DetectInvalidParams
			// and HandleInvalidValue.
			panelParent = parent;
		}

		/// <summary>
		/// This function updates the text of label (and field).
		/// Needed when we are switching between different modes.
		/// [16 Oct]- This function can also be called in a case where we change a
		/// field to see another parameter. e.g: Change a image button field and display
		/// certain categorty: when user clicks on a button.
		/// </summary>
		public override void UpdateDisplayText()
		{
			// Everything except the final UpdateForUserLevel is skipped when there is no window
			// parent.
			if (this.getWindowParent() != null)//[bug12001] here. Happens when dynamic wizard case
			{
				// Removes the callback registered through the field's current vFieldProp entry
				// before registering again below, so the field listens only to the parameter it is
				// bound to now.
				UnRegisterCallBacks();
				int k =0;
				String[] m_vFieldName = new String[]{	  "ConfigData::SP_Linearity_actv"
													};
				String[] m_vLabelName = new String[]{""
												};	
				
				k=0;
				String[] strfieldnamearr = null;
				BaseConfigParam obj = null;
				// Reloads the label from the string table so the text follows the current mode.
				this.udGroupBox0_st_wca_SP_Linearity_actv.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_SP_Linearity_actv.StringId);	//Bug7503
				obj = null;
				if (m_vLabelName[k]=="DefaultValue")
				{
					if(strfieldnamearr != null)
					{
						if(this._IsWizardChild)
						{
							String appclassname = strfieldnamearr[0]+"_Setup";
							obj = (BaseConfigParam)(this.getWindowParent().retrieveFieldFirstLevel(appclassname,strfieldnamearr[1]));
							if (obj != null)
							{
								obj.RegisterCallBacksForDefault((ListenerInterface)this.udGroupBox0_wca_SP_Linearity_actv);
							}

						}
						else
						{
							obj = (BaseConfigParam)(this.getWindowParent().retrieveFieldFirstLevel(strfieldnamearr[0],strfieldnamearr[1]));
							if (obj != null)
							{
								obj.RegisterCallBacksForDefault((ListenerInterface)this.udGroupBox0_wca_SP_Linearity_actv);
							}

						}
					}
				}
				else if (m_vLabelName[k] == "Range")
				{
				
					if(strfieldnamearr != null)
					{
						if(this._IsWizardChild)
						{
							String appclassname = strfieldnamearr[0]+"_Setup";
							obj = (BaseConfigParam)(this.getWindowParent().retrieveFieldFirstLevel(appclassname,strfieldnamearr[1]));
							if (obj != null)
							{
								obj.RegisterCallBacksForRange((ListenerInterface)this.udGroupBox0_wca_SP_Linearity_actv);
							}
						}
						else
						{
							obj = (BaseConfigParam)(this.getWindowParent().retrieveFieldFirstLevel(strfieldnamearr[0],strfieldnamearr[1]));
							if (obj != null)
							{
								obj.RegisterCallBacksForRange((ListenerInterface)this.udGroupBox0_wca_SP_Linearity_actv);
							}

						}
					}
				}
				else if (m_vLabelName[k] == "Min")
				{
				
					if(strfieldnamearr != null)
					{
						if(this._IsWizardChild)
						{
							String appclassname = strfieldnamearr[0]+"_Setup";
							obj = (BaseConfigParam)(this.getWindowParent().retrieveFieldFirstLevel(appclassname,strfieldnamearr[1]));
							if (obj != null)
							{
								obj.RegisterCallBacksForMin((ListenerInterface)this.udGroupBox0_wca_SP_Linearity_actv);
							}

						}
						else
						{
							obj = (BaseConfigParam)(this.getWindowParent().retrieveFieldFirstLevel(strfieldnamearr[0],strfieldnamearr[1]));
							if (obj != null)
							{
								obj.RegisterCallBacksForMin((ListenerInterface)this.udGroupBox0_wca_SP_Linearity_actv);
							}

						}
					}
				}
				else if (m_vLabelName[k] == "Max")
				{
				
					if(strfieldnamearr != null)
					{
						if(this._IsWizardChild)
						{
							String appclassname = strfieldnamearr[0]+"_Setup";
							obj = (BaseConfigParam)(this.getWindowParent().retrieveFieldFirstLevel(appclassname,strfieldnamearr[1]));
							if (obj != null)
							{
								obj.RegisterCallBacksForMax((ListenerInterface)this.udGroupBox0_wca_SP_Linearity_actv);
							}
						}
						else
						{
							obj = (BaseConfigParam)(this.getWindowParent().retrieveFieldFirstLevel(strfieldnamearr[0],strfieldnamearr[1]));
							if (obj != null)
							{
								obj.RegisterCallBacksForMax((ListenerInterface)this.udGroupBox0_wca_SP_Linearity_actv);
							}
						}
					}
				}
				else
				{

					if (udGroupBox0_wca_SP_Linearity_actv.thisType == "DTMTallSle" || 
						udGroupBox0_wca_SP_Linearity_actv.thisType == "DTMSle_LongUnit" || 
						udGroupBox0_wca_SP_Linearity_actv.thisType == "DTMCombo" || 
						udGroupBox0_wca_SP_Linearity_actv.thisType == "DTMComboLong" || 
						udGroupBox0_wca_SP_Linearity_actv.thisType == "DTMSle" ||
						udGroupBox0_wca_SP_Linearity_actv.thisType == "DTMComboWithUnit" || 
						udGroupBox0_wca_SP_Linearity_actv.thisType == "DTMSle_Density" || 
						udGroupBox0_wca_SP_Linearity_actv.thisType == "DTMSle_LongUnit" || 
						udGroupBox0_wca_SP_Linearity_actv.thisType == "DTMSleApplicationMode" ||                           
						udGroupBox0_wca_SP_Linearity_actv.thisType == "DTMTallCombo" || 
						udGroupBox0_wca_SP_Linearity_actv.thisType == "DTMTallSle_LongUnit" )
					
						getWindowParent().SetHelpKeyword(this,GlobalHashTable.GetString(_ScreenTitle));

					// Resolves the same field name as setComponentProp but does not call setApp,
					// so the field's vFieldProp slot and its properties stay as they were.
					strfieldnamearr = Constants.resolve(m_vFieldName[k]);
					if((strfieldnamearr[0] != "" && strfieldnamearr[0] != null && strfieldnamearr[0] != String.Empty) && 
						(strfieldnamearr[1] != "" && strfieldnamearr[1] != null && strfieldnamearr[1] != String.Empty) )
					{
						if(this._IsWizardChild)
						{
							String appclassname = strfieldnamearr[0]+"_Setup";
							obj = (BaseConfigParam)(this.getWindowParent().retrieveFieldFirstLevel(appclassname,strfieldnamearr[1]));
							udGroupBox0_wca_SP_Linearity_actv.AppClassName = appclassname;//Bug19603
							udGroupBox0_wca_SP_Linearity_actv.AppFieldName = strfieldnamearr[1];//Bug19603

							if (obj != null)
							{
								obj.RegisterCallBacks((ListenerInterface)this.udGroupBox0_wca_SP_Linearity_actv);

							}

						}
						else
						{
							obj = (BaseConfigParam)(this.getWindowParent().retrieveFieldFirstLevel(strfieldnamearr[0],strfieldnamearr[1]));
							udGroupBox0_wca_SP_Linearity_actv.AppClassName = strfieldnamearr[0];//Bug19603
							udGroupBox0_wca_SP_Linearity_actv.AppFieldName = strfieldnamearr[1];//Bug19603
					

							if (obj != null)
							{
								obj.RegisterCallBacks((ListenerInterface)this.udGroupBox0_wca_SP_Linearity_actv);

							}
						}
					}
					else if(m_vLabelName[k] != "" && m_vLabelName[k] != String.Empty && m_vLabelName[k] != null)
					{
						udGroupBox0_wca_SP_Linearity_actv.SetControlValue(null,(string)m_vLabelName[k]);
					}
				}
				// Tooltips are refreshed from the newly found parameter, if any.
				if (obj != null)
				{
					udGroupBox0_wca_SP_Linearity_actv.SetLongToolTipText(obj.LongTip);
					udGroupBox0_wca_SP_Linearity_actv.SetShortTipText(obj.ShortTip);
				}
				k++;
			}
			// Runs even without a window parent, so read-only state and value type are refreshed
			// after every text update.
			UpdateForUserLevel();
		}

        /// <summary>
		/// It removes back all callbacks registered to
		/// components
		/// </summary>
		public override void UnRegisterCallBacks()
		{
			McFieldProp prop = null;
			// The single empty label kind leads to the plain UnRegisterCallBacks call, which
			// matches the plain RegisterCallBacks made in the final branch of setComponentProp.
			String[] m_vLabel = new String[] { "" };
			
			int indexZ = -1;
			int nInc = 0;
			indexZ = this.udGroupBox0_wca_SP_Linearity_actv.getIndex();
			// Guards against an unbound field whose index lies outside vFieldProp; in that case
			// nothing is removed.
			if (indexZ >= 0 && indexZ < vFieldProp.Count)
			{
				prop = (McFieldProp)(vFieldProp[indexZ]);
			}

		
			if (prop != null)
			{
				BaseConfigParam param;
				param = (BaseConfigParam)(this.getWindowParent().retrieveFieldFirstLevel(prop.sAppClassName,prop.sAppClassFieldName));
			
				if (param != null)
				{
					if (m_vLabel[nInc]== "DefaultValue")
						param.UnRegisterCallBacksForDefault((ListenerInterface)this.udGroupBox0_wca_SP_Linearity_actv);
					else if (m_vLabel[nInc]== "Range")
						param.UnRegisterCallBacksForRange((ListenerInterface)this.udGroupBox0_wca_SP_Linearity_actv);
					else if (m_vLabel[nInc]== "Min")
						param.UnRegisterCallBacksForMin((ListenerInterface)this.udGroupBox0_wca_SP_Linearity_actv);
					else if (m_vLabel[nInc]== "Max")
						param.UnRegisterCallBacksForMax((ListenerInterface)this.udGroupBox0_wca_SP_Linearity_actv);
					else 
						param.UnRegisterCallBacks((ListenerInterface)this.udGroupBox0_wca_SP_Linearity_actv);
				}
			}
			nInc++;
		}

		/// <summary>
		/// This function makes the GUI component ReadOnly
		/// if the user level does not have access rights to the parameter attached to the field.
		/// It enables the GUI component according to configuration information and
		/// the number of users values are set accordingly.
		/// </summary>
		public override void UpdateForUserLevel()
		{                     
			// Bug 13597 start
			McFieldProp prop = null;
			int indexZ = -1;
			indexZ = this.udGroupBox0_wca_SP_Linearity_actv.getIndex();
			if (indexZ >= 0 && indexZ < vFieldProp.Count)
			{
				prop = (McFieldProp)(vFieldProp[indexZ]);
			}

			if (prop != null)
			{
				BaseConfigParam param;
  				param = (BaseConfigParam)(this.getWindowParent().retrieveFieldFirstLevel(prop.sAppClassName,prop.sAppClassFieldName));

				if (param != null)
				{
					//Bug19603
						if (!(param.IsAccessible) && prop.bEnabled)
						{
							this.udGroupBox0_wca_SP_Linearity_actv.SetReadOnly(true);
							this.udGroupBox0_wca_SP_Linearity_actv.SetValueType(BaseConfigParam.eValueType.Locked);

						}
						else if (prop.bEnabled == false)
						{
							this.udGroupBox0_wca_SP_Linearity_actv.SetReadOnly(true);
						}
						else
						{
							this.udGroupBox0_wca_SP_Linearity_actv.SetReadOnly(false);
							
							if (!param.IsEnabled)
							{
								this.udGroupBox0_wca_SP_Linearity_actv.SetEditable(false);
							}
							else
							{
								this.udGroupBox0_wca_SP_Linearity_actv.SetEditable(true); 
								
							}

							this.udGroupBox0_wca_SP_Linearity_actv.SetValueType(param.ValueType);

						}

					//Bug19603
					

				}
			}
			// Bug13597: End
		}

		/// <summary>
		/// Displays the image of the parameter attached to the first field of the screen.
		/// </summary>
		private void SetInitialFocus()
		{
			// With only one field, the flag is still false when it is checked, so the image is
			// drawn whenever the parameter is found.
			bool bFocusSet = false;
			McFieldProp prop = null;
			BaseConfigParam param;
			int indexZ = -1;
			indexZ = this.udGroupBox0_wca_SP_Linearity_actv.getIndex();
			if (indexZ >= 0 && indexZ < vFieldProp.Count)
			{
				prop = (McFieldProp)(vFieldProp[indexZ]);
			}

			if (prop != null)
			{
				param = (BaseConfigParam)(this.getWindowParent().retrieveFieldFirstLevel(prop.sAppClassName,prop.sAppClassFieldName));
				if (param != null && !bFocusSet)
				{
					DrawImageInScreen(param);
					bFocusSet = true;
				}
			}
		}

		/// <summary>
		/// Shows the image belonging to the given parameter in the image panel.
		/// </summary>
		private void DrawImageInScreen(BaseVar Param)
		{
			Bitmap image = null;
			// The image comes from the shared UserDTMConversion object using the images path;
			// whatever it returns, including null, replaces the shown picture.
			UserDTMConversion userDTM = (UserDTMConversion)UserDTMConversion.GetUserDTMConversion();
			image = userDTM.DrawImageInScreen(Param, path);
			parameterImage.Image = image;
		}

		public void DummyFunction()
		{
		}
	}
}
