/*
 * Builds a parameter screen with two inputs, an output label and an output-function field, inside
 * a bordered group panel, next to a picture area that shows an image for the selected parameter.
 * The constructor only lays out the controls. Init must then be called with the parent window: it
 * sets colours and the image folder, binds each input to a configuration parameter resolved from a
 * viewer key (adding _Setup to the class name in wizard mode), registers change callbacks and sets
 * access. The small per-input tables in setComponentProp, UpdateDisplayText and
 * UnRegisterCallBacks list the inputs in the same order with the same entries, so an input is
 * registered and unregistered with the same kind of callback. The vFieldProp index that setApp
 * gives each input is the shared key that the focus, validation and user-level code use to find
 * its parameter again.
 */
namespace SELTEVAN
{
	using System;
	using System.Drawing;
	using System.Collections;
	using System.ComponentModel;
	using System.Windows.Forms;
	using System.Data;
	using com.obdavio.dtmgen.DTMOm;
	using com.obdavio.dtmgen.csguilib;
	using System.Data.SqlClient;
	
	//DevCo1
	//Opening Class Header
	public class ctrl_CO_Output1_Function:UdBase
	{
		/// <summary>
		/// Bordered panel holding both inputs and the caption. AddPanels later moves it inside
		/// parameterPanel, and UpdateFieldCallBacks indexes into its child list.
		/// </summary>
		public gu_JPanel udGroupBox0;

		/// <summary>
		/// Input bound in setComponentProp to the parameter resolved from the first viewer key. Its
		/// vFieldProp index is assigned there, and the other methods read it back through getIndex.
		/// </summary>
		public ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from udGroupBox0_wca_Output1_Label;
		
		/// <summary>
		/// Caption to the left of the output-function input. setComponentProp replaces its text,
		/// font and size after binding.
		/// </summary>
		public  gu_text udGroupBox0_st_wca_OutputFunction1;

		/// <summary>
		/// Input bound in setComponentProp to the parameter resolved from the second viewer key.
		/// </summary>
		public ctrl_OutputFunction1_udGroupBox0_wca_OutputRange udGroupBox0_wca_OutputFunction1;

		//ParameterImage is used for Global Bitmaps 
		public gu_ParameterImage parameterImage;

		/// <summary>
		/// Button list that Init gives an empty list. isMandFilled and makeAllViewOnly act on it,
		/// but it is never added to a control collection here.
		/// </summary>
		public gu_vertGroupButtonList VertGroupButtonList;
		
		//ParameterImage is used for Images
		public Panel imagePanel;

		public Panel parameterPanel;

		public Panel verticalPanel;

		/// <summary>
		/// Holds the sender of the last click accepted by processButtonClick, for the thread it
		/// starts.
		/// </summary>
		private Object btnObj ;

		/// <summary>
		/// Folder holding the bitmap files, set in Init to the installed path plus /Images/. It is
		/// empty until then, so setComponentProp and DrawImageInScreen must not run before Init
		/// sets it.
		/// </summary>
		private string path = string.Empty ;

		/// <summary>
		/// Enclosing panel set through setPanelParent. While it is null, the invalid-value reports
		/// from DetectInvalidParams and HandleInvalidValue go nowhere.
		/// </summary>
		public gu_JPanel panelParent = null;

		/// <summary>
		/// When true, parameters are looked up under the class name with _Setup appended, and
		/// invalid-value state is forwarded to panelParent. Set it through SetIsWizardChild before
		/// Init, because setComponentProp reads it while binding.
		/// </summary>
		private bool _IsWizardChild = false;

		/// <summary>
		/// Only creates and lays out controls. No parameter is bound and no callback is registered
		/// until Init runs.
		/// </summary>
		public ctrl_CO_Output1_Function()
		{
			
			gmodInit();


		}

		//Method to Initialize individual Components
		//Start
		private void gmodInit()
		{
			//#Start_gmodinit

				udGroupBox0 = new gu_JPanel () ;
				// The group is 415 by 108. AddPanels later sizes parameterPanel to this height.
				udGroupBox0.SetBounds(0,0,415,108) ;
				udGroupBox0.setBorder("CO_Output1_Funtion");
				// This placement is temporary: AddPanels clears this.Controls and puts udGroupBox0
				// inside parameterPanel instead.
				this.Controls.Add(udGroupBox0) ;
				
				// Children are added in this order. In udGroupBox0.Controls the label input is
				// therefore at position 0, the caption at 1 and the output-function input at 2,
				// ahead of any picture boxes that setComponentProp adds.
				udGroupBox0_wca_Output1_Label = new ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from () ;
				udGroupBox0_wca_Output1_Label.SetBounds(16,21,200,23) ;
				udGroupBox0_wca_Output1_Label.setDomain("d_String",256) ;
				udGroupBox0.Controls.Add(udGroupBox0_wca_Output1_Label) ;
				
				udGroupBox0_st_wca_OutputFunction1  = new gu_text () ;
				udGroupBox0_st_wca_OutputFunction1.SetBounds(16,47,170,16) ;
				udGroupBox0.Controls.Add(udGroupBox0_st_wca_OutputFunction1) ;
				// Placeholder caption. setComponentProp and UpdateDisplayText replace it with the
				// string GlobalHashTable returns for the caption's StringId.
				udGroupBox0_st_wca_OutputFunction1.Text = "PL_Output_Function_1_(HART)" ;
				
				udGroupBox0_wca_OutputFunction1  = new ctrl_OutputFunction1_udGroupBox0_wca_OutputRange () ;
				// The left edge of 188 is moved to 185 in setComponentProp.
				udGroupBox0_wca_OutputFunction1.SetBounds(188,47,180,39) ;
				udGroupBox0_wca_OutputFunction1.setDomain("d_String",256) ;
				udGroupBox0.Controls.Add(udGroupBox0_wca_OutputFunction1) ;
	
				//ParameterImage is used for Global Bitmaps 
				parameterImage = new gu_ParameterImage();
				// These bounds are replaced in AddPanels, which places the image at 5,0 inside
				// imagePanel with size 155 by 280.
				parameterImage.SetBounds(5,108,155,280);
				
				
				// Created without a parent. Init later gives it the window parent and this screen
				// as its button panel parent.
				VertGroupButtonList = new gu_vertGroupButtonList();
				
				//ParameterImage is used for Images
				imagePanel = new Panel();
				// The bounds given here to imagePanel, parameterPanel and verticalPanel are
				// replaced in AddPanels by fixed locations and docking.
				imagePanel.SetBounds(420,668,160,280);
				this.Controls.Add(imagePanel);

				//Parameter Panel is used to display Parameters
				parameterPanel = new Panel();
				parameterPanel.SetBounds(5,668,415,1);
				this.Controls.Add(parameterPanel);

				//Panel added to place a Separator
				verticalPanel = new Panel();
				verticalPanel.SetBounds(0,388,5,280);
			
			// AddPanels reads base.Height after this call, so the heights it gives imagePanel and
			// verticalPanel follow whatever height the control has at that moment.
			SetSize(586,949);
			//Calling AddPanels function to add panels
			AddPanels();
			//#End_gmodinit
		}
		//End

		public void defaultSettings()
		{
			//#Start_DefaultSet
			udGroupBox0.SetBounds(0,0,415,108) ;
			// Reapplies the bounds and size that gmodInit set, without recreating controls or
			// touching bindings.
			udGroupBox0.setBorder("CO_Output1_Funtion");
			// A WinForms control has only one parent, so this moves udGroupBox0 out of
			// parameterPanel. Call AddPanels afterwards to put it back inside the scrolling panel.
			this.Controls.Add(udGroupBox0) ;
			udGroupBox0_wca_Output1_Label.SetBounds(16,21,200,23) ;
		
			udGroupBox0_st_wca_OutputFunction1.SetBounds(16,47,170,16) ;
			udGroupBox0_wca_OutputFunction1.SetBounds(188,47,180,39) ;
			// AddPanels replaces these bounds again each time it runs.
			parameterImage.SetBounds(5,108,155,280);
	
			imagePanel.SetBounds(420,668,160,280);

			parameterPanel.SetBounds(5,668,415,1);
			verticalPanel.SetBounds(0,388,5,280);
			SetSize(586,949);
			//#End_DefaultSet
		}
		/// <summary>
		/// Rebuilds the top-level layout from scratch. Because this.Controls is cleared first, it
		/// can be called again without adding the panels twice, and it leaves udGroupBox0 only
		/// inside parameterPanel.
		/// </summary>
		public void AddPanels()
		{
			//#Start_AddPanel


			//Clearing the controls
			this.Controls.Clear();
			//Adding the panels in the order
			this.Controls.Add(imagePanel);
			// In WinForms the order of a Controls collection decides which docked control claims
			// space first. Keep imagePanel and parameterPanel added in this order.
			this.Controls.Add(parameterPanel);
			//Adding the controls to Panels
			  //Setting Location
			parameterPanel.Location = new Point(2,0);
			// parameterPanel takes the group's height, 108 with the bounds from gmodInit, so when
			// docked to the top it is one group tall.
			parameterPanel.Size = new System.Drawing.Size(415,this.udGroupBox0.Height);
			imagePanel.Location = new Point(420,0);
			// Once imagePanel is docked left and verticalPanel docked right, their heights follow
			// their parents. Only the widths, 160 and 5, keep their effect.
			imagePanel.Size = new System.Drawing.Size(160,base.Height);
			
			parameterImage.Location = new Point(5,0);
			parameterImage.Size = new System.Drawing.Size(155,280);

			verticalPanel.Location = new Point(0,0);
			verticalPanel.Size = new System.Drawing.Size(5,base.Height);

			//Add controls
			imagePanel.Controls.Add(verticalPanel);
			// parameterImage is not docked, so it keeps its fixed location at 5,0 inside
			// imagePanel while verticalPanel sits along the right edge.
			imagePanel.Controls.Add(parameterImage);

			//Adding parameters within a Panel
			parameterPanel.Controls.Add(udGroupBox0);
			
				
			//Docking panels
			parameterPanel.Dock = DockStyle.Top;
			// parameterPanel is docked to the top and imagePanel to the left. Which of the two
			// spans the full width depends on the add order above.
			imagePanel.Dock = DockStyle.Left;
			verticalPanel.Dock = DockStyle.Right;
			parameterPanel.AutoScroll = true;
			
			//#End_AddPanel
		}

		/// <summary>
		/// Stores the flag and passes it to both inputs. Call it before Init, because
		/// setComponentProp reads the flag to choose between the plain class name and the _Setup
		/// class name.
		/// </summary>
		public  void SetIsWizardChild(bool wizardChild)
		{
			//#Start_Wizard
			_IsWizardChild = wizardChild;
			udGroupBox0_wca_Output1_Label.SetIsWizardChild(wizardChild);
			udGroupBox0_wca_OutputFunction1.SetIsWizardChild(wizardChild);
			//#End_Wizard
		}
		/// <summary>
		/// Defers to the panel parent when getPanelParent returns one, and to the window parent
		/// otherwise. This screen keeps no mandatory state of its own.
		/// </summary>
		public override bool checkMandatory()
		{
			//#Start_mandatory
			if(this.getPanelParent() != null)
				return this.getPanelParent().checkMandatory();
			else
				return this.getWindowParent().checkMandatory();
			//#End_mandatory
		}
		/// <summary>
		/// Always returns true and sets the button list's state to true. This matches reqFields in
		/// setComponentProp, where neither input is required.
		/// </summary>
		public  bool isMandFilled()
		{
			//#Start_ismandfilled
			bool isMand=true;
			VertGroupButtonList.setButtonState(true);
			return isMand;
			//#End_ismandfilled
		}

		/// <summary>
		/// Moves one input's listener from its current parameter to the field named newFieldName in
		/// the same class. index is a position in udGroupBox0.Controls: 0 for the label input and 2
		/// for the output-function input, given the add order in gmodInit. The child at that
		/// position must be both an McIntComponent and a ListenerInterface for the casts to
		/// succeed. attrType picks the matching unregister and register calls. Any value other than
		/// DefaultValue, Range, Min or Max uses the plain calls and also redraws the image.
		/// </summary>
		public override void UpdateFieldCallBacks(int index, string newFieldName, string attrType)
		{
			//#Start_updatefield
			McFieldProp f=(com.obdavio.dtmgen.csguilib.McFieldProp)this.vFieldProp[((com.obdavio.dtmgen.csguilib.McIntComponent)this.udGroupBox0.Controls[index]).getIndex()];
			// If the vFieldProp entry is null, no listener is moved and the stored field name
			// stays unchanged.
			if(f != null)
			{
				// The old registration must be removed first, while sAppClassFieldName still names
				// the old field. After the rename at the end, that field could no longer be found
				// through this entry.
				BaseConfigParam param = (BaseConfigParam)(((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(f.sAppClassName,f.sAppClassFieldName));
				if(param != null)
				{
					if(attrType == "DefaultValue")
					{
						param.UnRegisterCallBacksForDefault((ListenerInterface)this.udGroupBox0.Controls[index]);
					}
					else if(attrType == "Range")
					{
						param.UnRegisterCallBacksForRange((ListenerInterface)this.udGroupBox0.Controls[index]);
					}
					else if(attrType == "Min")
					{
						param.UnRegisterCallBacksForMin((ListenerInterface)this.udGroupBox0.Controls[index]);
					}
					else if(attrType == "Max")
					{
						param.UnRegisterCallBacksForMax((ListenerInterface)this.udGroupBox0.Controls[index]);
					}
					else
					{
						param.UnRegisterCallBacks((ListenerInterface)this.udGroupBox0.Controls[index]);
					}
				}
				// The lookup keeps f.sAppClassName, so only the field changes. If newFieldName is
				// not found, the input is left unregistered, but the name is still updated below.
				BaseConfigParam param1 = (BaseConfigParam)(((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(f.sAppClassName,newFieldName));
				if(param1 != null)
				{
					if(attrType == "DefaultValue")
					{
						param1.RegisterCallBacksForDefault((ListenerInterface)this.udGroupBox0.Controls[index]);
					}
					else if(attrType == "Range")
					{
						param1.RegisterCallBacksForRange((ListenerInterface)this.udGroupBox0.Controls[index]);
					}
					else if(attrType == "Min")
					{
						param1.RegisterCallBacksForMin((ListenerInterface)this.udGroupBox0.Controls[index]);
					}
					else if(attrType == "Max")
					{
						param1.RegisterCallBacksForMax((ListenerInterface)this.udGroupBox0.Controls[index]);
					}
					else
					{
						param1.RegisterCallBacks((ListenerInterface)this.udGroupBox0.Controls[index]);
						// Only the plain case refreshes parameterImage to show the new parameter.
						DrawImageInScreen(param1);
					}
				}
				
				// Renamed last, so later lookups through this entry, such as the focus handlers,
				// reach the new parameter.
				f.sAppClassFieldName = newFieldName;
			}
			//#End_updatefield
		}

		/// <summary>
		/// Must follow construction and any SetIsWizardChild call. The window parent is stored
		/// first because every later step finds parameters through getWindowParent. path is set
		/// before setComponentProp, which loads bitmaps from it, and before SetInitialFocus, which
		/// draws images from it.
		/// </summary>
		public override void Init(com.obdavio.dtmgen.csguilib.McIntParent Parent,string ScreenTitle)		
		{
			//#Start_init
			this.setWindowParent(Parent);

			// setComponentProp and UpdateDisplayText use this title to set the window's help
			// keyword.
			_ScreenTitle = ScreenTitle;

			//Color Palette
			//Start
			this.verticalPanel.BackColor = ((OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterScreenSeparatorColor;
			this.BackColor = ((OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterAreaColor;
			this.ForeColor = ((OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).TextColor;
			this.imagePanel.BackColor = ((OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).BitmapPanelColor;
			this.parameterPanel.BackColor = ((OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterAreaColor;
			//End

			path = ((WinBase)this.getWindowParent()).DTMInstalledPath;
			// For an installed path P the folder becomes P/Images/, and bitmap file names are
			// appended to it directly.
			path += ("/" + "Images/");
			
			parameterImage.BorderStyle = BorderStyle.None;
			// StretchImage scales each bitmap shown by DrawImageInScreen to the 155 by 280 box
			// that AddPanels sets.
			parameterImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;


			// The inputs receive their parent before setComponentProp binds them.
			udGroupBox0_wca_Output1_Label.Init(Parent);
			udGroupBox0_wca_OutputFunction1.Init(Parent);
			
			// Binding assigns each input's vFieldProp index. setVisualProp, DetectInvalidParams,
			// UpdateForUserLevel and SetInitialFocus all look parameters up through those indices,
			// so this call must come before them.
			setComponentProp() ;

			setVisualProp() ;

			addValidListeners() ;

			System.Collections.ArrayList vec;
			vec = new System.Collections.ArrayList() ;
			// The button list receives an empty list and this screen as its button panel parent.
			VertGroupButtonList.Init(Parent,vec);
			VertGroupButtonList.setButPanelParent(this);

			// Does something only in wizard mode. It tells panelParent whether either bound
			// parameter currently holds an invalid value.
			DetectInvalidParams();

			UpdateForUserLevel();
			//Handles the intial focus
			SetInitialFocus();

			// The shared WizardComputations object is fetched by name from the application data
			// manager. Init registers this screen with it, and UnInit removes it again.
			WizardComputations obj = (WizardComputations)((WinBase)Parent).MainDTMObject.GlobalAppDataMngr.getAppObject("WizardComputations");
			obj.Init(this);
			//#End_init
		}
		/// <summary>
		/// Only unregisters from WizardComputations. When getWindowParent returns null, nothing
		/// happens.
		/// </summary>
		public override void UnInit()
		{
			//#Start_unInit
			com.obdavio.dtmgen.csguilib.McIntParent parent = this.getWindowParent();
			if (parent!=null)
			{
				WizardComputations obj = (WizardComputations)((WinBase)parent).MainDTMObject.GlobalAppDataMngr.getAppObject("WizardComputations");
				obj.UnInit(this);
			}

			//#End_unInit
		}

		/// <summary>
		/// Checks the label input first, then the output-function input. The first range or list
		/// parameter whose ValueType is OutOfRange or Invalid makes it report true to panelParent
		/// and return at once. If neither is invalid, it reports false, which clears any earlier
		/// flag. Outside wizard mode it reports nothing.
		/// </summary>
		public void DetectInvalidParams()
		{
			//#Start_invalid
			if(_IsWizardChild == true)
			{
				McFieldProp fieldprop = null;
				int index = -1;
			
				index = this.udGroupBox0_wca_Output1_Label.getIndex();
				// An index outside vFieldProp, such as the -1 of an input that was never bound,
				// skips the lookup.
				if((index>=0) && (index < this.vFieldProp.Count))
					fieldprop = (McFieldProp)this.vFieldProp[index];

				if(fieldprop != null)
				{
					BaseConfigParam param = (BaseConfigParam)(((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(fieldprop.sAppClassName,fieldprop.sAppClassFieldName));
					if(param != null)
					{
						// Only range and list parameters are checked. Any other parameter type is
						// never reported as invalid here.
						if(param.GetParamType() == BaseVar.ParamType.RangeConfigParam)
						{
							if(((RangeConfigParam)param).ValueType == BaseConfigParam.eValueType.OutOfRange ||
								((RangeConfigParam)param).ValueType == BaseConfigParam.eValueType.Invalid) 
							{
								if(this.panelParent != null)
								{
									panelParent.HandleInvalidValue(true);
								}
								return;
							}
						}
						if(param.GetParamType() == BaseVar.ParamType.ListConfigParam)
						{
							if(((ListConfigParam)param).ValueType ==BaseConfigParam.eValueType.OutOfRange ||
								((ListConfigParam)param).ValueType == BaseConfigParam.eValueType.Invalid) 
							{
								if(this.panelParent != null)
								{
									panelParent.HandleInvalidValue(true);
								}
								return;
							}
						}
					}

				}
				index = this.udGroupBox0_wca_OutputFunction1.getIndex();
				if((index>=0) && (index < this.vFieldProp.Count))
					fieldprop = (McFieldProp)this.vFieldProp[index];

				if(fieldprop != null)
				{
					BaseConfigParam param = (BaseConfigParam)(((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(fieldprop.sAppClassName,fieldprop.sAppClassFieldName));
					if(param != null)
					{
						if(param.GetParamType() == BaseVar.ParamType.RangeConfigParam)
						{
							if(((RangeConfigParam)param).ValueType == BaseConfigParam.eValueType.OutOfRange ||
								((RangeConfigParam)param).ValueType == BaseConfigParam.eValueType.Invalid) 
							{
								if(this.panelParent != null)
								{
									panelParent.HandleInvalidValue(true);
								}
								return;
							}
						}
						if(param.GetParamType() == BaseVar.ParamType.ListConfigParam)
						{
							if(((ListConfigParam)param).ValueType ==BaseConfigParam.eValueType.OutOfRange ||
								((ListConfigParam)param).ValueType == BaseConfigParam.eValueType.Invalid) 
							{
								if(this.panelParent != null)
								{
									panelParent.HandleInvalidValue(true);
								}
								return;
							}
						}
					}

				}
				// Reached only when neither checked parameter was invalid.
				if(this.panelParent != null)
				{
					panelParent.HandleInvalidValue(false);
				}

			}
			//#End_invalid
		}

		/// <summary>
		/// Asks the window to set visibility for each input, and for the second one together with
		/// its caption. The table mirrors functions in setComponentProp.
		/// </summary>
		public override void setVisualProp()
		{
			//#Start_visual

			string[] vecVisualProperty;
			int nIndex ;
			string[] strVisualProperties = {"Misc_Output1Hart","" };
			vecVisualProperty = strVisualProperties;
			nIndex = 0 ;
			
			//Visibility of udGroupBox0_wca_Output1_Label
			((com.obdavio.dtmgen.csguilib.gu_window)this.getWindowParent()).setVisibility(this,udGroupBox0_wca_Output1_Label,null);
			// nIndex steps once per input, so each input reads its own table entry.
			nIndex++ ;	
			
			//Visibility of udGroupBox0_wca_OutputFunction1
			((com.obdavio.dtmgen.csguilib.gu_window)this.getWindowParent()).setVisibility(this,udGroupBox0_wca_OutputFunction1,udGroupBox0_st_wca_OutputFunction1);
			// A Min or Max entry would move the caption to x 38 with width 100. The second entry
			// is empty, so the caption keeps its place.
			if(vecVisualProperty[nIndex] == "Min" || vecVisualProperty[nIndex] == "Max")
			{
				udGroupBox0_st_wca_OutputFunction1.Left = 38;
				udGroupBox0_st_wca_OutputFunction1.Width = 100;
			}
			nIndex++ ;
			
			//#End_visual
		}
		
		/// <summary>
		/// Binds each input in turn, using slot 0 of the parallel tables for the label input and
		/// slot 1 for the output-function input. An entry of DefaultValue, Range, Min or Max adds a
		/// small picture box and reuses the appDetails left by the previous input, with the
		/// matching register call. Any other entry resolves the input's own viewer key and, when
		/// both parts are non-empty, binds it with plain callbacks. setApp returns the vFieldProp
		/// index that is stored on each input.
		/// </summary>
		public void setComponentProp()//wca
		{
			//#Start_component
			System.Drawing.Bitmap bmpDef = new Bitmap(path + "default_value.bmp") ;
			System.Drawing.Bitmap bmpRange = new Bitmap(path + "range.bmp");
			System.Drawing.Bitmap bmpMin = new Bitmap(path + "from_13px.bmp");
			System.Drawing.Bitmap bmpMax = new Bitmap(path + "to_13px.bmp");

			int nIndex = 0;
			// Viewer keys in input order. Each is passed to Constants.resolve, whose result is
			// read as a class name at [0] and a field name at [1].
			string[] aViewerKey = {"::" , "ConfigData::OutputFunction1"};
			
			// Neither entry is DefaultValue, Range, Min or Max, so both inputs take the final else
			// branch. The first entry is also the text the label input shows when its key does not
			// resolve to a class and field.
			string[] functions = {"Misc_Output1Hart","" };
			// Parallel flag arrays with one slot per input: nothing required, and everything
			// visible, displayed and enabled. Both inputs therefore end up writable, and the
			// caption gets no asterisk.
			bool[] reqFields = {false,false} ;
			bool[] visibleFlags = {true,true} ;
			bool[] displayFlags ={true,true} ;
			bool[] enableFlags = {true,true} ;			
		
			string[] metaFormatControls = {"MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;" ,
										   "MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;" ,
			};

			nIndex = 0;

			// Starts null, so the four special branches bind nothing for the first input.
			// appDetails only carries a class and field for the next input after the else branch
			// resolves a key.
			string[] appDetails = null;

			udGroupBox0_wca_Output1_Label.setWindowParent(this.getWindowParent());
			udGroupBox0_wca_Output1_Label.setPanelParent(this);
			// Holds the last parameter looked up, so the tooltips below come from it. It stays
			// null when the lookup fails.
			BaseConfigParam param = null;
			//Added for displaying images
			if(functions[nIndex] == "DefaultValue")
			{
				// The picture box sits at x 4 for DefaultValue and Range and at x 19 for Min and
				// Max, level with the input's Top.
				PictureBox picBox = new PictureBox();
				picBox.SetBounds(4,udGroupBox0_wca_Output1_Label.Top,15,15);
				udGroupBox0.Controls.Add(picBox);
				picBox.Image = bmpDef;
				if(appDetails != null)
				{
					if(_IsWizardChild == true)
					{
						// In wizard mode _Setup is appended to the class name, so a resolved class
						// A is looked up as A_Setup with the same field.
						string wizardChild = appDetails[0] + "_Setup"; 
						param = (BaseConfigParam)(((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(wizardChild, appDetails[1]));
						if(param != null)
						{
							udGroupBox0_wca_Output1_Label.setIndex(this.setApp(wizardChild,appDetails[1],reqFields[nIndex],visibleFlags[nIndex],displayFlags[nIndex],enableFlags[nIndex],metaFormatControls[nIndex],((gu_window)this.getWindowParent()).nCurrMode ,param));
							param.RegisterCallBacksForDefault(udGroupBox0_wca_Output1_Label);
						}
					}
					else
					{
						param = (BaseConfigParam)(((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(appDetails[0], appDetails[1]));
						if(param != null)
						{
							udGroupBox0_wca_Output1_Label.setIndex(this.setApp(appDetails[0],appDetails[1],reqFields[nIndex],visibleFlags[nIndex],displayFlags[nIndex],enableFlags[nIndex],metaFormatControls[nIndex],((gu_window)this.getWindowParent()).nCurrMode ,param));
							param.RegisterCallBacksForDefault(udGroupBox0_wca_Output1_Label);
						}
					}
				}
			}
			else if(functions[nIndex] == "Range")
			{
				PictureBox picBox = new PictureBox();
				picBox.SetBounds(4,udGroupBox0_wca_Output1_Label.Top,15,15);
				udGroupBox0.Controls.Add(picBox);
				picBox.Image = bmpRange;
				if(appDetails != null)
				{
					if(_IsWizardChild == true)
					{
						string wizardChild = appDetails[0] + "_Setup"; 
						param = (BaseConfigParam)(((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(wizardChild, appDetails[1]));
						if(param != null)
						{
							udGroupBox0_wca_Output1_Label.setIndex(this.setApp(wizardChild,appDetails[1],reqFields[nIndex],visibleFlags[nIndex],displayFlags[nIndex],enableFlags[nIndex],metaFormatControls[nIndex],((gu_window)this.getWindowParent()).nCurrMode ,param));
							param.RegisterCallBacksForRange(udGroupBox0_wca_Output1_Label);
						}
					}
					else
					{
						param = (BaseConfigParam)(((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(appDetails[0], appDetails[1]));
						if(param != null)
						{
							udGroupBox0_wca_Output1_Label.setIndex(this.setApp(appDetails[0],appDetails[1],reqFields[nIndex],visibleFlags[nIndex],displayFlags[nIndex],enableFlags[nIndex],metaFormatControls[nIndex],((gu_window)this.getWindowParent()).nCurrMode ,param));
							param.RegisterCallBacksForRange(udGroupBox0_wca_Output1_Label);
						}
					}
				}
			}
			else if(functions[nIndex] == "Min")
			{
				PictureBox picBox = new PictureBox();
				picBox.SetBounds(19,udGroupBox0_wca_Output1_Label.Top,15,15);
				udGroupBox0.Controls.Add(picBox);
				picBox.Image = bmpMin;
				if(appDetails != null)
				{
					if(_IsWizardChild == true)
					{
						string wizardChild = appDetails[0] + "_Setup"; 
						param = (BaseConfigParam)(((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(wizardChild, appDetails[1]));
						if(param != null)
						{
							udGroupBox0_wca_Output1_Label.setIndex(this.setApp(wizardChild,appDetails[1],reqFields[nIndex],visibleFlags[nIndex],displayFlags[nIndex],enableFlags[nIndex],metaFormatControls[nIndex],((gu_window)this.getWindowParent()).nCurrMode ,param));
							param.RegisterCallBacksForMin(udGroupBox0_wca_Output1_Label);
						}
					}
					else
					{
						param = (BaseConfigParam)(((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(appDetails[0], appDetails[1]));
						if(param != null)
						{
							udGroupBox0_wca_Output1_Label.setIndex(this.setApp(appDetails[0],appDetails[1],reqFields[nIndex],visibleFlags[nIndex],displayFlags[nIndex],enableFlags[nIndex],metaFormatControls[nIndex],((gu_window)this.getWindowParent()).nCurrMode ,param));
							param.RegisterCallBacksForMin(udGroupBox0_wca_Output1_Label);
						}
					}
				}
			}
			else if(functions[nIndex] == "Max")
			{
				PictureBox picBox = new PictureBox();
				picBox.SetBounds(19,udGroupBox0_wca_Output1_Label.Top,15,15);
				udGroupBox0.Controls.Add(picBox);
				picBox.Image = bmpMax;
				if(appDetails != null)
				{
					if(_IsWizardChild == true)
					{
						string wizardChild = appDetails[0] + "_Setup"; 
						param = (BaseConfigParam)(((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(wizardChild, appDetails[1]));
						if(param != null)
						{
							udGroupBox0_wca_Output1_Label.setIndex(this.setApp(wizardChild,appDetails[1],reqFields[nIndex],visibleFlags[nIndex],displayFlags[nIndex],enableFlags[nIndex],metaFormatControls[nIndex],((gu_window)this.getWindowParent()).nCurrMode ,param));
							param.RegisterCallBacksForMax(udGroupBox0_wca_Output1_Label);
						}
					}
					else
					{
						param = (BaseConfigParam)(((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(appDetails[0], appDetails[1]));
						if(param != null)
						{
							udGroupBox0_wca_Output1_Label.setIndex(this.setApp(appDetails[0],appDetails[1],reqFields[nIndex],visibleFlags[nIndex],displayFlags[nIndex],enableFlags[nIndex],metaFormatControls[nIndex],((gu_window)this.getWindowParent()).nCurrMode ,param));
							param.RegisterCallBacksForMax(udGroupBox0_wca_Output1_Label);
						}
					}
				}
			}
			else
			{
				//Using Constants.resolve to obtain the cross reference
				appDetails = com.obdavio.dtmgen.csguilib.Constants.resolve(aViewerKey[nIndex]);
				// Both the class and the field must be non-empty. Otherwise the input stays
				// unbound, its index is never set, and later lookups through getIndex skip it.
				if ((appDetails[0] != "") && (appDetails[0] != null) && (appDetails[0] != String.Empty) && (appDetails[1] != "") && (appDetails[1] != null) && (appDetails[1] != String.Empty))
				{
					if(_IsWizardChild == true)
					{
						string wizardChild = appDetails[0] + "_Setup"; 
						param = (BaseConfigParam)(((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(wizardChild, appDetails[1]));
						// AppClassName and AppFieldName are set even when the lookup returns null.
						// Only setIndex and callback registration depend on a parameter being
						// found.
						udGroupBox0_wca_Output1_Label.AppClassName = wizardChild;
						udGroupBox0_wca_Output1_Label.AppFieldName = appDetails[1];
						if(param != null)
						{
							udGroupBox0_wca_Output1_Label.setIndex(this.setApp(wizardChild,appDetails[1],reqFields[nIndex],visibleFlags[nIndex],displayFlags[nIndex],enableFlags[nIndex],metaFormatControls[nIndex],((gu_window)this.getWindowParent()).nCurrMode ,param));
							param.RegisterCallBacks(udGroupBox0_wca_Output1_Label);
						}
					}
					else
					{
						param = (BaseConfigParam)(((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(appDetails[0], appDetails[1]));
						udGroupBox0_wca_Output1_Label.AppClassName = appDetails[0];
						udGroupBox0_wca_Output1_Label.AppFieldName = appDetails[1];
						if(param != null)
						{
							udGroupBox0_wca_Output1_Label.setIndex(this.setApp(appDetails[0],appDetails[1],reqFields[nIndex],visibleFlags[nIndex],displayFlags[nIndex],enableFlags[nIndex],metaFormatControls[nIndex],((gu_window)this.getWindowParent()).nCurrMode ,param));
							param.RegisterCallBacks(udGroupBox0_wca_Output1_Label);
						}
					}
				}
				else if ((functions[nIndex] != "") && (functions[nIndex] != string.Empty) && (functions[nIndex] != null))
				{
					// With an unresolved key, the label input shows the literal entry
					// Misc_Output1Hart instead of a bound value.
					udGroupBox0_wca_Output1_Label.SetControlValue(null,functions[nIndex]) ;
				}
			}
			if(param != null)
			{
				udGroupBox0_wca_Output1_Label.SetLongToolTipText(param.LongTip);
				udGroupBox0_wca_Output1_Label.SetShortTipText(param.ShortTip);
			}
			udGroupBox0_wca_Output1_Label.setWindowParent(this.getWindowParent());
		
			// enableFlags[0] is true, so this passes false.
			udGroupBox0_wca_Output1_Label.SetReadOnly(!enableFlags[nIndex]);
			// Moves to the second slot of every parallel table before the output-function input is
			// handled.
			nIndex++;
			// Replaces the left edge of 188 set in gmodInit.
			udGroupBox0_wca_OutputFunction1.Left = 185;
            
			udGroupBox0_wca_OutputFunction1.setWindowParent(this.getWindowParent());
			udGroupBox0_wca_OutputFunction1.setPanelParent(this);
			// The placeholder text is replaced by the string GlobalHashTable returns for the
			// caption's StringId.
			udGroupBox0_st_wca_OutputFunction1.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_OutputFunction1.StringId);
			// Reset so that the output-function tooltips cannot come from the label input's
			// parameter.
			param = null;
			//Added for displaying images
			if(functions[nIndex] == "DefaultValue")
			{
				PictureBox picBox = new PictureBox();
				picBox.SetBounds(4,udGroupBox0_wca_OutputFunction1.Top,15,15);
				udGroupBox0.Controls.Add(picBox);
				picBox.Image = bmpDef;
				if(appDetails != null)
				{
					if(_IsWizardChild == true)
					{
						string wizardChild = appDetails[0] + "_Setup"; 
						param = (BaseConfigParam)(((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(wizardChild, appDetails[1]));
						if(param != null)
						{
							udGroupBox0_wca_OutputFunction1.setIndex(this.setApp(wizardChild,appDetails[1],reqFields[nIndex],visibleFlags[nIndex],displayFlags[nIndex],enableFlags[nIndex],metaFormatControls[nIndex],((gu_window)this.getWindowParent()).nCurrMode ,param));
							param.RegisterCallBacksForDefault(udGroupBox0_wca_OutputFunction1);
						}
					}
					else
					{
						param = (BaseConfigParam)(((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(appDetails[0], appDetails[1]));
						if(param != null)
						{
							udGroupBox0_wca_OutputFunction1.setIndex(this.setApp(appDetails[0],appDetails[1],reqFields[nIndex],visibleFlags[nIndex],displayFlags[nIndex],enableFlags[nIndex],metaFormatControls[nIndex],((gu_window)this.getWindowParent()).nCurrMode ,param));
							param.RegisterCallBacksForDefault(udGroupBox0_wca_OutputFunction1);
						}
					}
				}
				((Control)this.udGroupBox0_st_wca_OutputFunction1).Font = new System.Drawing.Font("Arial", 10, System.Drawing.FontStyle.Regular);
			}
			else if(functions[nIndex] == "Range")
			{
				PictureBox picBox = new PictureBox();
				picBox.SetBounds(4,udGroupBox0_wca_OutputFunction1.Top,15,15);
				udGroupBox0.Controls.Add(picBox);
				picBox.Image = bmpRange;
				if(appDetails != null)
				{
					if(_IsWizardChild == true)
					{
						string wizardChild = appDetails[0] + "_Setup"; 
						param = (BaseConfigParam)(((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(wizardChild, appDetails[1]));
						if(param != null)
						{
							udGroupBox0_wca_OutputFunction1.setIndex(this.setApp(wizardChild,appDetails[1],reqFields[nIndex],visibleFlags[nIndex],displayFlags[nIndex],enableFlags[nIndex],metaFormatControls[nIndex],((gu_window)this.getWindowParent()).nCurrMode ,param));
							param.RegisterCallBacksForRange(udGroupBox0_wca_OutputFunction1);
						}
					}
					else
					{
						param = (BaseConfigParam)(((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(appDetails[0], appDetails[1]));
						if(param != null)
						{
							udGroupBox0_wca_OutputFunction1.setIndex(this.setApp(appDetails[0],appDetails[1],reqFields[nIndex],visibleFlags[nIndex],displayFlags[nIndex],enableFlags[nIndex],metaFormatControls[nIndex],((gu_window)this.getWindowParent()).nCurrMode ,param));
							param.RegisterCallBacksForRange(udGroupBox0_wca_OutputFunction1);
						}
					}
				}
				((Control)this.udGroupBox0_st_wca_OutputFunction1).Font = new System.Drawing.Font("Arial", 10, System.Drawing.FontStyle.Regular);
			}
			else if(functions[nIndex] == "Min")
			{
				PictureBox picBox = new PictureBox();
				picBox.SetBounds(19,udGroupBox0_wca_OutputFunction1.Top,15,15);
				udGroupBox0.Controls.Add(picBox);
				picBox.Image = bmpMin;
				if(appDetails != null)
				{
					if(_IsWizardChild == true)
					{
						string wizardChild = appDetails[0] + "_Setup"; 
						param = (BaseConfigParam)(((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(wizardChild, appDetails[1]));
						if(param != null)
						{
							udGroupBox0_wca_OutputFunction1.setIndex(this.setApp(wizardChild,appDetails[1],reqFields[nIndex],visibleFlags[nIndex],displayFlags[nIndex],enableFlags[nIndex],metaFormatControls[nIndex],((gu_window)this.getWindowParent()).nCurrMode ,param));
							param.RegisterCallBacksForMin(udGroupBox0_wca_OutputFunction1);
						}
					}
					else
					{
						param = (BaseConfigParam)(((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(appDetails[0], appDetails[1]));
						if(param != null)
						{
							udGroupBox0_wca_OutputFunction1.setIndex(this.setApp(appDetails[0],appDetails[1],reqFields[nIndex],visibleFlags[nIndex],displayFlags[nIndex],enableFlags[nIndex],metaFormatControls[nIndex],((gu_window)this.getWindowParent()).nCurrMode ,param));
							param.RegisterCallBacksForMin(udGroupBox0_wca_OutputFunction1);
						}
					}
				}
				((Control)this.udGroupBox0_st_wca_OutputFunction1).Font = new System.Drawing.Font("Arial", 10, System.Drawing.FontStyle.Regular);
			}
			else if(functions[nIndex] == "Max")
			{
				PictureBox picBox = new PictureBox();
				picBox.SetBounds(19,udGroupBox0_wca_OutputFunction1.Top,15,15);
				udGroupBox0.Controls.Add(picBox);
				picBox.Image = bmpMax;
				if(appDetails != null)
				{
					if(_IsWizardChild == true)
					{
						string wizardChild = appDetails[0] + "_Setup"; 
						param = (BaseConfigParam)(((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(wizardChild, appDetails[1]));
						if(param != null)
						{
							udGroupBox0_wca_OutputFunction1.setIndex(this.setApp(wizardChild,appDetails[1],reqFields[nIndex],visibleFlags[nIndex],displayFlags[nIndex],enableFlags[nIndex],metaFormatControls[nIndex],((gu_window)this.getWindowParent()).nCurrMode ,param));
							param.RegisterCallBacksForMax(udGroupBox0_wca_OutputFunction1);
						}
					}
					else
					{
						param = (BaseConfigParam)(((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(appDetails[0], appDetails[1]));
						if(param != null)
						{
							udGroupBox0_wca_OutputFunction1.setIndex(this.setApp(appDetails[0],appDetails[1],reqFields[nIndex],visibleFlags[nIndex],displayFlags[nIndex],enableFlags[nIndex],metaFormatControls[nIndex],((gu_window)this.getWindowParent()).nCurrMode ,param));
							param.RegisterCallBacksForMax(udGroupBox0_wca_OutputFunction1);
						}
					}
				}
				((Control)this.udGroupBox0_st_wca_OutputFunction1).Font = new System.Drawing.Font("Arial", 10, System.Drawing.FontStyle.Regular);
			}
			else
			{
				// For these input types, the window's help keyword is set to the string
				// GlobalHashTable returns for _ScreenTitle, before the input is bound.
				if (udGroupBox0_wca_OutputFunction1.thisType == "DTMTallSle" || udGroupBox0_wca_OutputFunction1.thisType == "DTMSle_LongUnit" || udGroupBox0_wca_OutputFunction1.thisType == "DTMCombo" || udGroupBox0_wca_OutputFunction1.thisType == "DTMComboLong" || udGroupBox0_wca_OutputFunction1.thisType == "DTMSle" || udGroupBox0_wca_OutputFunction1.thisType == "DTMComboWithUnit" || udGroupBox0_wca_OutputFunction1.thisType == "DTMSle_Density" || udGroupBox0_wca_OutputFunction1.thisType == "DTMSle_LongUnit" || udGroupBox0_wca_OutputFunction1.thisType == "DTMSleApplicationMode" || udGroupBox0_wca_OutputFunction1.thisType == "DTMTallCombo" || udGroupBox0_wca_OutputFunction1.thisType == "DTMTallSle_LongUnit")
				{ 
					((com.obdavio.dtmgen.csguilib.WinBase)(this.getWindowParent())).SetHelpKeyword(this, GlobalHashTable.GetString(_ScreenTitle));
				}
				//Using Constants.resolve to obtain the cross reference
				appDetails = com.obdavio.dtmgen.csguilib.Constants.resolve(aViewerKey[nIndex]);
				// The key here is ConfigData::OutputFunction1. If it does not resolve,
				// functions[1] is empty, so the else-if below sets no value at all.
				if ((appDetails[0] != "") && (appDetails[0] != null) && (appDetails[0] != String.Empty) && (appDetails[1] != "") && (appDetails[1] != null) && (appDetails[1] != String.Empty))
				{
					if(_IsWizardChild == true)
					{
						string wizardChild = appDetails[0] + "_Setup"; 
						param = (BaseConfigParam)(((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(wizardChild, appDetails[1]));
						udGroupBox0_wca_OutputFunction1.AppClassName = wizardChild;
						udGroupBox0_wca_OutputFunction1.AppFieldName = appDetails[1];
						if(param != null)
						{
							udGroupBox0_wca_OutputFunction1.setIndex(this.setApp(wizardChild,appDetails[1],reqFields[nIndex],visibleFlags[nIndex],displayFlags[nIndex],enableFlags[nIndex],metaFormatControls[nIndex],((gu_window)this.getWindowParent()).nCurrMode ,param));
							param.RegisterCallBacks(udGroupBox0_wca_OutputFunction1);
						}
					}
					else
					{
						param = (BaseConfigParam)(((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(appDetails[0], appDetails[1]));
						udGroupBox0_wca_OutputFunction1.AppClassName = appDetails[0];
						udGroupBox0_wca_OutputFunction1.AppFieldName = appDetails[1];
						if(param != null)
						{
							udGroupBox0_wca_OutputFunction1.setIndex(this.setApp(appDetails[0],appDetails[1],reqFields[nIndex],visibleFlags[nIndex],displayFlags[nIndex],enableFlags[nIndex],metaFormatControls[nIndex] ,((gu_window)this.getWindowParent()).nCurrMode,param));
							param.RegisterCallBacks(udGroupBox0_wca_OutputFunction1);
						}
					}
					((Control)this.udGroupBox0_st_wca_OutputFunction1).Font =new System.Drawing.Font("Arial", 13, System.Drawing.FontStyle.Bold);
					((Control)this.udGroupBox0_st_wca_OutputFunction1).Height = ((Control)this.udGroupBox0_wca_OutputFunction1).Height;
					((Control)this.udGroupBox0_st_wca_OutputFunction1).Width = 164;
					// After the bound caption has been set to Arial 13 bold, matched to the
					// input's height and given a width of 164: nIndex is 1 and functions has 2
					// entries, so 1 < 1 fails and the height change is skipped. It would apply
					// only if a Min entry followed.
					if(nIndex <functions.Length - 1 && functions[nIndex+1] == "Min")
					{
						if (udGroupBox0_wca_OutputFunction1.thisType == "DTMTallSle" || udGroupBox0_wca_OutputFunction1.thisType == "DTMSle_LongUnit")
						{
							((Control)this.udGroupBox0_wca_OutputFunction1).Height = 39;
						}
						else
						{
							((Control)this.udGroupBox0_wca_OutputFunction1).Height = 22;
						}
					}
				}
				else if ((functions[nIndex] != "") && (functions[nIndex] != string.Empty) && (functions[nIndex] != null))
				{
					udGroupBox0_wca_OutputFunction1.SetControlValue(null,functions[nIndex]) ;
				}
			}         
			// reqFields[1] is false, so no asterisk is added to the caption.
			if(reqFields[nIndex] == true)
			{
				string temp = ((Control)this.udGroupBox0_st_wca_OutputFunction1).Text;
				string temp1 = temp; 
				temp1 += ("*");
				((Control)this.udGroupBox0_st_wca_OutputFunction1).Text = temp1;
			}
			if(param != null)
			{
				udGroupBox0_wca_OutputFunction1.SetLongToolTipText(param.LongTip);
				udGroupBox0_wca_OutputFunction1.SetShortTipText(param.ShortTip);
			}
			udGroupBox0_wca_OutputFunction1.setWindowParent(this.getWindowParent());
		
			// enableFlags[1] is true, so the input stays writable here. UpdateForUserLevel may
			// still make it read-only.
			udGroupBox0_wca_OutputFunction1.SetReadOnly(!enableFlags[nIndex]);
			nIndex++;
			//#End_component
			
		}
		/// <summary>
		/// Passes a child's invalid-value state upward only in wizard mode and only when
		/// panelParent is set. Otherwise the report stops here.
		/// </summary>
		public override void HandleInvalidValue(bool IsInvalid)
		{
			//#Start_invalid
			if(_IsWizardChild == true)
			{
				if(this.panelParent != null)
				{
					panelParent.HandleInvalidValue(IsInvalid);
				}
			}
			//#End_invalid
		}

		public void Clear()
		{
			//#Start_clear
			//#End_clear
		}

		public override void paint()
		{	
			//#Start_paint
			//#End_paint
		}

		/// <summary>
		/// Shows the image of the parameter behind whichever input gained focus. vFieldProp is
		/// indexed without a range check, so this relies on setComponentProp having set a valid
		/// index on that input.
		/// </summary>
		public override void processFocusGained(object sender, System.EventArgs e)
		{
			//#Start_focusgain

			if (sender.Equals(this.udGroupBox0_wca_Output1_Label))
			{
				McFieldProp fieldprop = (McFieldProp)this.vFieldProp[this.udGroupBox0_wca_Output1_Label.getIndex()];
				if(fieldprop != null)
				{
					BaseConfigParam param = (BaseConfigParam)(((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(fieldprop.sAppClassName,fieldprop.sAppClassFieldName));
					if(param != null)
						DrawImageInScreen(param);
				}
			}
			if (sender.Equals(this.udGroupBox0_wca_OutputFunction1))
			{
				McFieldProp fieldprop = (McFieldProp)this.vFieldProp[this.udGroupBox0_wca_OutputFunction1.getIndex()];
				if(fieldprop != null)
				{
					BaseConfigParam param = (BaseConfigParam)(((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(fieldprop.sAppClassName,fieldprop.sAppClassFieldName));
					if(param != null)
						DrawImageInScreen(param);
				}
			}
			//#End_focusgain
		}

		/// <summary>
		/// Returns early when sender is null. On leaving an input, setToAttr is called on it, and
		/// the image is redrawn only when its parameter is a list parameter. Other types keep the
		/// image shown when the input gained focus.
		/// </summary>
		public override void processFocusLost(object sender, System.EventArgs e)
		{
			//#Start_focuslost

			if (sender == null)
				return;

			if (sender.Equals(this.udGroupBox0_wca_Output1_Label))
			{
				udGroupBox0_wca_Output1_Label.setToAttr();
				McFieldProp fieldprop = (McFieldProp)this.vFieldProp[this.udGroupBox0_wca_Output1_Label.getIndex()];
				if(fieldprop != null)
				{
					BaseConfigParam param = (BaseConfigParam)(((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(fieldprop.sAppClassName,fieldprop.sAppClassFieldName));
					if((param!=null) && (param.GetParamType() == BaseVar.ParamType.ListConfigParam))
						DrawImageInScreen(param);
				}
			}
			if (sender.Equals(this.udGroupBox0_wca_OutputFunction1))
			{
				udGroupBox0_wca_OutputFunction1.setToAttr();
				McFieldProp fieldprop = (McFieldProp)this.vFieldProp[this.udGroupBox0_wca_OutputFunction1.getIndex()];
				if(fieldprop != null)
				{
					BaseConfigParam param = (BaseConfigParam)(((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(fieldprop.sAppClassName,fieldprop.sAppClassFieldName));
					if((param!=null) && (param.GetParamType() == BaseVar.ParamType.ListConfigParam))
						DrawImageInScreen(param);
				}
			}
			//#End_focuslost
		}

		/// <summary>
		/// The item check state lives on the window parent. This setter and the getter below only
		/// delegate to it.
		/// </summary>
		public override void setItemCheckStatus(bool b)
		{
			//#Start_setitem
			this.getWindowParent().setItemCheckStatus(b);
			//#End_setitem
		}

		public override bool getItemCheckStatus(com.obdavio.dtmgen.csguilib.McIntComponent comp)
		{
			//#Start_getitem
			return this.getWindowParent().getItemCheckStatus(comp);
			//#End_getitem
		}

		public override void udClose()
		{
			//#Start_uclose

			//#End_uclose
		}

        /// <summary>
        /// Returns a new empty array for any button name.
        /// </summary>
        private string[] getChild(string ButtonName)
		{
			//#Start_getchild
			string[] childArray = new string[0];
			return childArray;
			//#End_getchild
		}//End

		public gu_vertGroupButtonList getGroupButton()
		{
			//#Start_getgrp
			return this.VertGroupButtonList;
			//#End_getgrp
		}

		/// <summary>
		/// Disables this screen through the base class and makes the button list view-only as well.
		/// </summary>
		public void makeAllViewOnly()
		{
			//#Start_maketheview
			base.setEnable(false);
			VertGroupButtonList.makeAllViewOnly();
			//#End_maketheview
		}

		//Threaded concept implemented for detecting clicks
		public override void processButtonClick(object sender)
		{
			//#Start_procclick
			if(bItemCheckStatus == true)
			{
				// Clicks are acted on only while bItemCheckStatus is true. The sender is kept in
				// btnObj for procBut, which runs on a new thread, so this method returns without
				// waiting for it.
				btnObj =sender;
				System.Threading.Thread t = new System.Threading.Thread(new System.Threading.ThreadStart(procBut));
				t.Start();
			}
			//#End_procclick
		}
		public void procBut()
		{
			//#Start_procbut
			//#End_procbut
		}

		/// <summary>
		/// Stores the enclosing panel that DetectInvalidParams and HandleInvalidValue report to.
		/// </summary>
		public override void setPanelParent(gu_JPanel parent)
		{
			panelParent = parent;
		}

		/// <summary>
		/// Rebinds both inputs: all their callbacks are removed first, then the same key and
		/// function tables as setComponentProp are walked again. vFieldProp indices are not
		/// reassigned and no picture boxes are added, so the bindings made in setComponentProp must
		/// already exist. It ends by reapplying user-level access, even when there is no window
		/// parent.
		/// </summary>
		public override void UpdateDisplayText()
		{
			//#Start_updateDisp
			if(((WinBase)this.getWindowParent()) != null)
			{
				// Removes listeners using the parameters named in the inputs' current vFieldProp
				// entries, before registering again below.
				UnRegisterCallBacks();
				int nIndex = 0 ;
				// These tables must match setComponentProp and UnRegisterCallBacks entry for
				// entry. Otherwise an input could be registered and unregistered with different
				// kinds of callback.
				string[] aViewerKey = {"::" , "ConfigData::OutputFunction1"};
				
				string[] vecProperty = {"Misc_Output1Hart","" };
				
				string[] appDetails = null;
				BaseConfigParam param = null;
				nIndex = 0 ;

				//Added for displaying images
				if(vecProperty[nIndex].Equals("DefaultValue"))
				{
					if(appDetails != null)
					{
						if(_IsWizardChild == true)
						{
							string wizardChild = appDetails[0] + "_Setup"; 
							param = (BaseConfigParam)(((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(wizardChild, appDetails[1]));
							if(param != null)
								param.RegisterCallBacksForDefault(udGroupBox0_wca_Output1_Label);
						}
						else
						{
							param = (BaseConfigParam)(((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(appDetails[0], appDetails[1]));
							if(param != null)
								param.RegisterCallBacksForDefault(udGroupBox0_wca_Output1_Label);
						}
					}
				}
				else if(vecProperty[nIndex].Equals("Range"))
				{
					if(appDetails != null)
					{
						if(_IsWizardChild == true)
						{
							string wizardChild = appDetails[0] + "_Setup"; 
							param = (BaseConfigParam)(((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(wizardChild, appDetails[1]));
							if(param != null)
								param.RegisterCallBacksForRange(udGroupBox0_wca_Output1_Label);
						}
						else
						{
							param = (BaseConfigParam)(((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(appDetails[0], appDetails[1]));
							if(param != null)
								param.RegisterCallBacksForRange(udGroupBox0_wca_Output1_Label);
						}
					}
				}
				else if(vecProperty[nIndex].Equals("Min"))
				{
					if(appDetails != null)
					{
						if(_IsWizardChild == true)
						{
							string wizardChild = appDetails[0] + "_Setup"; 
							param = (BaseConfigParam)(((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(wizardChild, appDetails[1]));
							if(param != null)
								param.RegisterCallBacksForMin(udGroupBox0_wca_Output1_Label);
						}
						else
						{
							param = (BaseConfigParam)(((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(appDetails[0], appDetails[1]));
							if(param != null)
								param.RegisterCallBacksForMin(udGroupBox0_wca_Output1_Label);
						}
					}
				}
				else if(vecProperty[nIndex].Equals("Max"))
				{
					if(appDetails != null)
					{
						if(_IsWizardChild == true)
						{
							string wizardChild = appDetails[0] + "_Setup"; 
							param = (BaseConfigParam)(((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(wizardChild, appDetails[1]));
							if(param != null)
								param.RegisterCallBacksForMax(udGroupBox0_wca_Output1_Label);
						}
						else
						{
							param = (BaseConfigParam)(((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(appDetails[0], appDetails[1]));
							if(param != null)
								param.RegisterCallBacksForMax(udGroupBox0_wca_Output1_Label);
						}
					}
				}
				else
				{
					//Using Constants.resolve to obtain the cross reference
					appDetails = com.obdavio.dtmgen.csguilib.Constants.resolve(aViewerKey[nIndex]);
					if ((appDetails[0] != "") && (appDetails[0] != null) && (appDetails[0] != String.Empty) && (appDetails[1] != "") && (appDetails[1] != null) && (appDetails[1] != String.Empty))
					{
						if(_IsWizardChild == true)
						{
							string wizardChild = appDetails[0] + "_Setup"; 
							param = (BaseConfigParam)(((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(wizardChild, appDetails[1]));
							udGroupBox0_wca_Output1_Label.AppClassName = wizardChild;
							udGroupBox0_wca_Output1_Label.AppFieldName = appDetails[1];
							if(param != null)
								param.RegisterCallBacks(udGroupBox0_wca_Output1_Label);
						}
						else
						{
							param = (BaseConfigParam)(((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(appDetails[0], appDetails[1]));
							udGroupBox0_wca_Output1_Label.AppClassName = appDetails[0];
							udGroupBox0_wca_Output1_Label.AppFieldName = appDetails[1];
							if(param != null)
								param.RegisterCallBacks(udGroupBox0_wca_Output1_Label);
						}
					}
					else if ((vecProperty[nIndex] != "") && (vecProperty[nIndex] != string.Empty) && (vecProperty[nIndex] != null))
					{
						udGroupBox0_wca_Output1_Label.SetControlValue(null, vecProperty[nIndex]) ;
					}
				}
				if(param != null)
				{
					udGroupBox0_wca_Output1_Label.SetLongToolTipText(param.LongTip);
					udGroupBox0_wca_Output1_Label.SetShortTipText(param.ShortTip);
				}
				nIndex++ ;
				((Control)this.udGroupBox0_st_wca_OutputFunction1).Text = GlobalHashTable.GetString(udGroupBox0_st_wca_OutputFunction1.StringId);

				// Cleared so that the output-function tooltips are not taken from the label
				// input's parameter.
				param = null;
				//Added for displaying images
				if(vecProperty[nIndex].Equals("DefaultValue"))
				{
					if(appDetails != null)
					{
						if(_IsWizardChild == true)
						{
							string wizardChild = appDetails[0] + "_Setup"; 
							param = (BaseConfigParam)(((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(wizardChild, appDetails[1]));
							if(param != null)
								param.RegisterCallBacksForDefault(udGroupBox0_wca_OutputFunction1);
						}
						else
						{
							param = (BaseConfigParam)(((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(appDetails[0], appDetails[1]));
							if(param != null)
								param.RegisterCallBacksForDefault(udGroupBox0_wca_OutputFunction1);
						}
					}
				}
				else if(vecProperty[nIndex].Equals("Range"))
				{
					if(appDetails != null)
					{
						if(_IsWizardChild == true)
						{
							string wizardChild = appDetails[0] + "_Setup"; 
							param = (BaseConfigParam)(((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(wizardChild, appDetails[1]));
							if(param != null)
								param.RegisterCallBacksForRange(udGroupBox0_wca_OutputFunction1);
						}
						else
						{
							param = (BaseConfigParam)(((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(appDetails[0], appDetails[1]));
							if(param != null)
								param.RegisterCallBacksForRange(udGroupBox0_wca_OutputFunction1);
						}
					}
				}
				else if(vecProperty[nIndex].Equals("Min"))
				{
					if(appDetails != null)
					{
						if(_IsWizardChild == true)
						{
							string wizardChild = appDetails[0] + "_Setup"; 
							param = (BaseConfigParam)(((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(wizardChild, appDetails[1]));
							if(param != null)
								param.RegisterCallBacksForMin(udGroupBox0_wca_OutputFunction1);
						}
						else
						{
							param = (BaseConfigParam)(((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(appDetails[0], appDetails[1]));
							if(param != null)
								param.RegisterCallBacksForMin(udGroupBox0_wca_OutputFunction1);
						}
					}
				}
				else if(vecProperty[nIndex].Equals("Max"))
				{
					if(appDetails != null)
					{
						if(_IsWizardChild == true)
						{
							string wizardChild = appDetails[0] + "_Setup"; 
							param = (BaseConfigParam)(((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(wizardChild, appDetails[1]));
							if(param != null)
								param.RegisterCallBacksForMax(udGroupBox0_wca_OutputFunction1);
						}
						else
						{
							param = (BaseConfigParam)(((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(appDetails[0], appDetails[1]));
							if(param != null)
								param.RegisterCallBacksForMax(udGroupBox0_wca_OutputFunction1);
						}
					}
				}
				else
				{
					if (udGroupBox0_wca_OutputFunction1.thisType == "DTMTallSle" || udGroupBox0_wca_OutputFunction1.thisType == "DTMSle_LongUnit" || udGroupBox0_wca_OutputFunction1.thisType == "DTMCombo" || udGroupBox0_wca_OutputFunction1.thisType == "DTMComboLong" || udGroupBox0_wca_OutputFunction1.thisType == "DTMSle" || udGroupBox0_wca_OutputFunction1.thisType == "DTMComboWithUnit" || udGroupBox0_wca_OutputFunction1.thisType == "DTMSle_Density" || udGroupBox0_wca_OutputFunction1.thisType == "DTMSle_LongUnit" || udGroupBox0_wca_OutputFunction1.thisType == "DTMSleApplicationMode" || udGroupBox0_wca_OutputFunction1.thisType == "DTMTallCombo" || udGroupBox0_wca_OutputFunction1.thisType == "DTMTallSle_LongUnit")
					{ 
						((com.obdavio.dtmgen.csguilib.WinBase)(this.getWindowParent())).SetHelpKeyword(this, GlobalHashTable.GetString(_ScreenTitle));
					}
					//Using Constants.resolve to obtain the cross reference
					appDetails = com.obdavio.dtmgen.csguilib.Constants.resolve(aViewerKey[nIndex]);
					if ((appDetails[0] != "") && (appDetails[0] != null) && (appDetails[0] != String.Empty) && (appDetails[1] != "") && (appDetails[1] != null) && (appDetails[1] != String.Empty))
					{
						if(_IsWizardChild == true)
						{
							string wizardChild = appDetails[0] + "_Setup"; 
							param = (BaseConfigParam)(((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(wizardChild, appDetails[1]));
							udGroupBox0_wca_OutputFunction1.AppClassName = wizardChild;
							udGroupBox0_wca_OutputFunction1.AppFieldName = appDetails[1];
							if(param != null)
								param.RegisterCallBacks(udGroupBox0_wca_OutputFunction1);
						}
						else
						{
							param = (BaseConfigParam)(((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(appDetails[0], appDetails[1]));
							udGroupBox0_wca_OutputFunction1.AppClassName = appDetails[0];
							udGroupBox0_wca_OutputFunction1.AppFieldName = appDetails[1];
							if(param != null)
								param.RegisterCallBacks(udGroupBox0_wca_OutputFunction1);
						}
					}
					else if ((vecProperty[nIndex] != "")  && (vecProperty[nIndex] != string.Empty) && (vecProperty[nIndex] != null))
					{
						udGroupBox0_wca_OutputFunction1.SetControlValue(null, vecProperty[nIndex]) ;
					}
				}
				if(param != null)
				{
					udGroupBox0_wca_OutputFunction1.SetLongToolTipText(param.LongTip);
					udGroupBox0_wca_OutputFunction1.SetShortTipText(param.ShortTip);
				}
				nIndex++ ;
			}
			// Reapplies read-only, editable and value-type state after rebinding.
			UpdateForUserLevel();
			//#End_updateDisp
		}
		/// <summary>
		/// Removes each input's listener from the parameter named in its vFieldProp entry, choosing
		/// the kind of unregister call from vecProperty. Neither entry is DefaultValue, Range, Min
		/// or Max, so both inputs use the plain UnRegisterCallBacks. An input with no valid index
		/// or no parameter is skipped.
		/// </summary>
		public override void UnRegisterCallBacks()
		{
			//#Start_unRegister
			McFieldProp fieldprop=null;
			int nIndex = 0 ;
			// Must stay equal to functions in setComponentProp, because it decides which kind of
			// registration is undone.
			string[] vecProperty = {"Misc_Output1Hart","" };
			//Label
			BaseConfigParam param;
			int index=-1;
			index=this.udGroupBox0_wca_Output1_Label.getIndex();
			if((index>=0) && (index<this.vFieldProp.Count))
				fieldprop=(McFieldProp)this.vFieldProp[index];
			if(fieldprop != null)
			{
				param = (BaseConfigParam)(((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(fieldprop.sAppClassName,fieldprop.sAppClassFieldName));
				if(param != null && vecProperty[nIndex].Equals("DefaultValue"))
					param.UnRegisterCallBacksForDefault((ListenerInterface)this.udGroupBox0_wca_Output1_Label);
				else if(param != null && vecProperty[nIndex].Equals("Range"))
					param.UnRegisterCallBacksForRange((ListenerInterface)this.udGroupBox0_wca_Output1_Label);
				else if(param != null && vecProperty[nIndex].Equals("Min"))
					param.UnRegisterCallBacksForMin((ListenerInterface)this.udGroupBox0_wca_Output1_Label);
				else if(param != null && vecProperty[nIndex].Equals("Max"))
					param.UnRegisterCallBacksForMax((ListenerInterface)this.udGroupBox0_wca_Output1_Label);
				else if(param != null)
					param.UnRegisterCallBacks((ListenerInterface)this.udGroupBox0_wca_Output1_Label);
			}
			nIndex++;
			index=-1;
			//Output function
			index=this.udGroupBox0_wca_OutputFunction1.getIndex();
			if((index>=0) && (index<this.vFieldProp.Count))
				fieldprop=(McFieldProp)this.vFieldProp[index];
			if(fieldprop != null)
			{
				param = (BaseConfigParam)(((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(fieldprop.sAppClassName,fieldprop.sAppClassFieldName));
				if(param != null && vecProperty[nIndex].Equals("DefaultValue"))
					param.UnRegisterCallBacksForDefault((ListenerInterface)this.udGroupBox0_wca_OutputFunction1);
				else if(param != null && vecProperty[nIndex].Equals("Range"))
					param.UnRegisterCallBacksForRange((ListenerInterface)this.udGroupBox0_wca_OutputFunction1);
				else if(param != null && vecProperty[nIndex].Equals("Min"))
					param.UnRegisterCallBacksForMin((ListenerInterface)this.udGroupBox0_wca_OutputFunction1);
				else if(param != null && vecProperty[nIndex].Equals("Max"))
					param.UnRegisterCallBacksForMax((ListenerInterface)this.udGroupBox0_wca_OutputFunction1);
				else if(param!=null)
					param.UnRegisterCallBacks((ListenerInterface)this.udGroupBox0_wca_OutputFunction1);
			}
			nIndex++;
			//#End_unRegister
		}
		
		/// <summary>
		/// Sets each input's access from its parameter and field flags. An inaccessible parameter
		/// on an enabled field makes the input read-only and marks it Locked. A disabled field
		/// makes it read-only. Otherwise the input is writable, editable only if the parameter is
		/// enabled, and shows the parameter's ValueType. An input whose index is out of range or
		/// whose parameter is not found keeps its current state.
		/// </summary>
		public override void UpdateForUserLevel()//wca

		{
			//#Start_updateUser
			McFieldProp fieldprop = null;
			
			//Label
		
			int index=-1;
			index=this.udGroupBox0_wca_Output1_Label.getIndex();
			if((index>=0) && (index<this.vFieldProp.Count))
				fieldprop=(McFieldProp)this.vFieldProp[index];
			if(fieldprop != null)
			{
				BaseConfigParam param = (BaseConfigParam)(((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(fieldprop.sAppClassName,fieldprop.sAppClassFieldName));
				if(param != null)
				{
					if(param.IsAccessible == false && fieldprop.bEnabled == true )
					{
						this.udGroupBox0_wca_Output1_Label.SetReadOnly(true);
						this.udGroupBox0_wca_Output1_Label.SetValueType(BaseConfigParam.eValueType.Locked);
					}
					else if(fieldprop.bEnabled == false)
					{
						this.udGroupBox0_wca_Output1_Label.SetReadOnly(true);
					}
					else 
					{
						this.udGroupBox0_wca_Output1_Label.SetReadOnly(false);
					    if(param.IsEnabled == false)
					        this.udGroupBox0_wca_Output1_Label.SetEditable(false);
						else
							this.udGroupBox0_wca_Output1_Label.SetEditable(true);
					
									this.udGroupBox0_wca_Output1_Label.SetValueType(param.ValueType);
					}
				}
			}


			//Output function
			index=-1;
			index=this.udGroupBox0_wca_OutputFunction1.getIndex();
			if((index>=0) && (index<this.vFieldProp.Count))
				fieldprop=(McFieldProp)this.vFieldProp[index];
			if(fieldprop != null)
			{
				BaseConfigParam param = (BaseConfigParam)(((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(fieldprop.sAppClassName,fieldprop.sAppClassFieldName));
				if(param != null)
				{
					if(param.IsAccessible == false && fieldprop.bEnabled == true )
					{
						this.udGroupBox0_wca_OutputFunction1.SetReadOnly(true);
						this.udGroupBox0_wca_OutputFunction1.SetValueType(BaseConfigParam.eValueType.Locked);
						// This return ends the method. Any input handled after this block would be
						// skipped in this case.
						return;
					}
					else if(fieldprop.bEnabled == false)
					{
						this.udGroupBox0_wca_OutputFunction1.SetReadOnly(true);
						return;
					}
					else 
					{
						this.udGroupBox0_wca_OutputFunction1.SetReadOnly(false);
						if(param.IsEnabled == false)
							this.udGroupBox0_wca_OutputFunction1.SetEditable(false);
						else
							this.udGroupBox0_wca_OutputFunction1.SetEditable(true);
					
						this.udGroupBox0_wca_OutputFunction1.SetValueType(param.ValueType);
					}
				}
			}
						
			//#End_updateUser
		}

		/// <summary>
		/// Shows the image of the first input, in screen order, that resolves to a parameter. shown
		/// stops the second input from replacing it. Only parameterImage changes, not keyboard
		/// focus.
		/// </summary>
		private void SetInitialFocus()
		{
			//#Start_setinital
			bool shown=false;
			McFieldProp fieldprop = null;
			

			
			//Label
		
			int index=-1;
			index=this.udGroupBox0_wca_Output1_Label.getIndex();
			if((index>=0) && (index<this.vFieldProp.Count))
				fieldprop=(McFieldProp)this.vFieldProp[index];
			if(fieldprop != null)
			{
				BaseConfigParam param = (BaseConfigParam)(((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(fieldprop.sAppClassName,fieldprop.sAppClassFieldName));
				if((param != null) && (shown == false))
				{
						DrawImageInScreen(param);
						shown=true;
				}
			}
			//Output function
			index=-1;
			index=this.udGroupBox0_wca_OutputFunction1.getIndex();
			if((index>=0) && (index<this.vFieldProp.Count))
				fieldprop=(McFieldProp)this.vFieldProp[index];
			if(fieldprop != null)
			{
				BaseConfigParam param = (BaseConfigParam)(((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(fieldprop.sAppClassName,fieldprop.sAppClassFieldName));
				if((param != null) && (shown == false))
				{
						DrawImageInScreen(param);
						shown=true;
				}
			}
			//#End_setinital
		}

		/// <summary>
		/// Asks the shared UserDTMConversion object for the bitmap matching this parameter, passing
		/// the image folder, and puts the result in parameterImage. If it returns null, the picture
		/// box shows nothing.
		/// </summary>
		private void DrawImageInScreen(BaseVar Param)
		{
			//#Start_drawimage
			Bitmap temp = null;
            
			UserDTMConversion userobj = UserDTMConversion.GetUserDTMConversion();
			temp = userobj.DrawImageInScreen(Param,path);
			parameterImage.Image = temp;
			//#End_drawimage
		}

		public void DummyFunction()
		{	
			//#Start_dummy
			//#End_dummy
		}
	
	}   
	//This is the End of the Global Class
}
