/*
 * Builds a parameter screen with one labelled input bound to the ConfigData::Dev_Language entry,
 * plus a right-hand panel that shows an image for the bound parameter. The constructor only lays
 * out and docks controls; Init must run next, because it sets the window parent and image path,
 * then calls setComponentProp, which binds the input through setApp and stores the returned index
 * on the input. DetectInvalidParams, UpdateForUserLevel, SetInitialFocus, the focus handlers and
 * UnRegisterCallBacks all look up the field's vFieldProp entry through that index.
 * UpdateDisplayText and UpdateFieldCallBacks unregister callbacks before registering again, and
 * UnInit pairs with the WizardComputations setup at the end of Init.
 */
namespace SELTEVAN
{
	using System;
	using System.Drawing;
	using System.Collections;
	using System.ComponentModel;
	using System.Windows.Forms;
	using com.obdavio.dtmgen.csguilib;
	using com.obdavio.dtmgen.DTMOm;
	using Constants = com.obdavio.dtmgen.csguilib.Constants;
	/// <summary>
	/// User Developed Class.
	/// </summary>
	public class ctrl_DevLanguage : UdBase
	{
		/// <summary>
		/// Group box that holds the label and the input; AddPanels moves it inside parameterPanel,
		/// so its height sets the height of the top docked area.
		/// </summary>
		public gu_JPanel udGroupBox0;
		public gu_text udGroupBox0_st_wca_Dev_Language;
		/// <summary>
		/// The one bound input on this screen; its getIndex value is the key into vFieldProp for
		/// every later lookup in this class.
		/// </summary>
		public ctrl_DisplayUnit_udGroupBox0_wca_Length_Unit udGroupBox0_wca_Dev_Language;
		/// <summary>
		/// Picture box that DrawImageInScreen fills; it lives inside imagePanel after AddPanels.
		/// </summary>
		public gu_ParameterImage parameterImage;
		public gu_vertGroupButtonList VertGroupButtonList;
		public Panel imagePanel;
		public Panel parameterPanel;
		public Panel verticalPanel;
		/// <summary>
		/// Holds the sender of the last accepted button click, because the ThreadStart delegate
		/// used in processButtonClick passes no arguments to procBut.
		/// </summary>
		private object btnObj;
		/// <summary>
		/// Folder for the screen's bitmaps, built in Init as the installed path plus "/Images/";
		/// setComponentProp and DrawImageInScreen both read it, so it must be set before either
		/// runs.
		/// </summary>
		private string path = string.Empty;
		/// <summary>
		/// Set through setPanelParent; when non-null it receives HandleInvalidValue calls from
		/// DetectInvalidParams and HandleInvalidValue.
		/// </summary>
		public gu_JPanel panelParent = null;
		/// <summary>
		/// Chooses between the plain class name and the class name with "_Setup" appended when a
		/// field is looked up, and gates invalid-value reporting; set it through SetIsWizardChild
		/// before Init so the binding uses the intended class.
		/// </summary>
		private bool _IsWizardChild = false;

		//______________________________
		// constructor
		public ctrl_DevLanguage()
		{
			gmodInit();
		}
		//_____________________________________________
		// Creates and lays out the controls
		private void gmodInit()
		{
			// Positions given here are first placements; AddPanels then clears Controls,
			// re-parents the panels and docks them, so most of these bounds are replaced.
			udGroupBox0 = new gu_JPanel();
			udGroupBox0.SetBounds(0, 0, 415, 66);
			udGroupBox0.setBorder("DevLanguage");
			Controls.Add(udGroupBox0);
			
			udGroupBox0_st_wca_Dev_Language = new gu_text();
			udGroupBox0_st_wca_Dev_Language.SetBounds(16, 21, 96, 16);
			udGroupBox0.Controls.Add(udGroupBox0_st_wca_Dev_Language);
			udGroupBox0_st_wca_Dev_Language.Text = "PL_Language";
			// NOW FOR THE CMBO/SLE
			udGroupBox0_wca_Dev_Language = new ctrl_DisplayUnit_udGroupBox0_wca_Length_Unit();
			udGroupBox0_wca_Dev_Language.SetBounds(114, 21, 180, 23);
			// The input is given the d_String domain with 256 as its second argument before it is
			// added to the group box.
			udGroupBox0_wca_Dev_Language.setDomain("d_String", 256);
			udGroupBox0.Controls.Add(udGroupBox0_wca_Dev_Language);
			
			parameterImage = new gu_ParameterImage();
			parameterImage.SetBounds(5, 66, 155, 280);
			// The button list is created here but gets no bounds and is not added to any Controls
			// collection in this class.
			VertGroupButtonList = new gu_vertGroupButtonList();

			imagePanel = new Panel();
			imagePanel.SetBounds( 420, 626, 160, 280);
			Controls.Add( imagePanel);

			parameterPanel = new Panel();
			parameterPanel.SetBounds(5, 626, 415, 1);
			Controls.Add(parameterPanel);

			verticalPanel = new Panel();
			verticalPanel.SetBounds(0, 346, 5, 280);

			// SetSize comes before AddPanels because AddPanels reads Height to size imagePanel and
			// verticalPanel.
			SetSize(586, 907);
			AddPanels();
		}
		//_____________________________________________
		// restore
		public void defaultSettings()
		{
			// Restores the layout values used in gmodInit; adding udGroupBox0 to this control's
			// Controls moves it out of parameterPanel, since a WinForms control has only one
			// parent at a time.
			udGroupBox0.SetBounds(0, 0, 415, 66);
			udGroupBox0.setBorder("DevLanguage");
			Controls.Add(udGroupBox0);
			udGroupBox0_st_wca_Dev_Language.SetBounds(16, 21, 96, 16);
			udGroupBox0_wca_Dev_Language.SetBounds(114, 21, 180, 23);
			parameterImage.SetBounds(5, 66, 155, 280);
			imagePanel.SetBounds(420, 626, 160, 280);
			parameterPanel.SetBounds(5, 626, 415, 1);
			verticalPanel.SetBounds(0, 346, 5, 280);
			SetSize(586, 907);
		}

		//_____________________________________________
		// 
		public void AddPanels()
		{
			// Clearing first removes udGroupBox0, which gmodInit added directly, so the only
			// direct children afterwards are imagePanel and parameterPanel.
			Controls.Clear();
			Controls.Add(imagePanel);
			Controls.Add(parameterPanel);

			parameterPanel.Location = new Point(2,0);
			// The parameter area is made exactly as tall as the group box (66 from gmodInit)
			// before it is docked to the top.
			parameterPanel.Size = new Size (415, udGroupBox0.Height);
			imagePanel.Location = new Point(420,0);
			// imagePanel spans the full current height; with the 586 by 907 size set in gmodInit
			// it is 160 wide and 907 high, and docking to the right keeps that width.
			imagePanel.Size = new Size(160,Height);
			parameterImage.Location = new Point(5, 0);
			parameterImage.Size = new Size(155, 280);
			verticalPanel.Location = new Point (0,0);	
			verticalPanel.Size = new Size ( 5 , Height ); 
			
			// verticalPanel is docked left inside imagePanel, so it draws as a 5-pixel separator
			// strip between the parameter area and the image.
			imagePanel.Controls.Add(verticalPanel);
			imagePanel.Controls.Add(parameterImage);
			parameterPanel.Controls.Add(udGroupBox0);

			parameterPanel.Dock = DockStyle.Top;
			imagePanel.Dock = DockStyle.Right;
			verticalPanel.Dock = DockStyle.Left;
			// AutoScroll lets the top area scroll when the group box grows beyond the docked
			// height.
			parameterPanel.AutoScroll = true;
		}
		/// <summary>
		/// Method to set whether the screen is hosted in a wizard
		/// </summary>
		/// <param name="wizardChild"></param>
		//_____________________________________________
		//
		public void SetIsWizardChild(bool wizardChild)
		{
			// The flag is also passed to the input, so the screen and its control agree on which
			// class name variant is in use.
			_IsWizardChild = wizardChild;
			udGroupBox0_wca_Dev_Language.SetIsWizardChild(wizardChild);
		}

		/// <summary>
		/// The very fine method that does all the explicit checks of all the SLEs and the CHECKBOXS 
		///	in the screen. Returns a boolean value of true if valid values are there in all mandaorty components of 
		/// DevLanguage, false otherwise. This method can be called from the client side user apps from after it to 
		/// determine the values have been filled in.
		/// </summary>
		/// <returns> Returns true if the components are fine </returns>
		//_____________________________________________
		// 
		public override bool checkMandatory()
		{
			// Validation is done by the container rather than here: the panel parent answers if
			// one is set, otherwise the window parent does.
			if(this.getPanelParent() != null)
				return this.getPanelParent().checkMandatory();
			else
				return this.getWindowParent().checkMandatory();
		}

		/// <summary>
		/// The extremely fine method that does all the explicit checks of all the SLEs 
		///	This method returns true if all the mandatory sles are completely filled in
		///	else returns false
		/// </summary>
		/// <returns> Returns true if the components are filled in, else false </returns>
		//_____________________________________________
		// 
		public bool isMandFilled()
		{

			// Enables the group buttons and reports success; no field content is checked, so the
			// result is true on every call.
			VertGroupButtonList.setButtonState(true);

			return true;
		}
        
		/// <summary>
		/// Method to update the field with new names - It's been put up to suite the IAO
		/// </summary>
		/// <param name="index"></param>
		/// <param name="newFieldName"></param>
		//_____________________________________________
		// 
		public override void UpdateFieldCallBacks(int index, string newFieldName, string attrType)
		{
			// index points into udGroupBox0.Controls, not vFieldProp; the control found there must
			// implement both McIntComponent and ListenerInterface, and its own getIndex value
			// selects the field properties.
			McFieldProp fldProp = (McFieldProp)vFieldProp[ ((McIntComponent)udGroupBox0.Controls[index]).getIndex() ];
			if(fldProp != null)
			{
				// First drop the control's registration on the field it is bound to now, matching
				// the kind of callback named by attrType.
				BaseConfigParam param = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(fldProp.sAppClassName, fldProp.sAppClassFieldName);
				if(param != null)
				{
					// attrType is compared with exact, case-sensitive strings; any other value,
					// including null, takes the final else and uses the general callback pair. For
					// example, "Min" unregisters with UnRegisterCallBacksForMin and later
					// registers with RegisterCallBacksForMin.
					if(attrType == "DefaultValue")
					{
						param.UnRegisterCallBacksForDefault((ListenerInterface)udGroupBox0.Controls[index]);
					}
					else if (attrType == "Range")
					{
						param.UnRegisterCallBacksForRange((ListenerInterface)udGroupBox0.Controls[index]);
					}
					else if (attrType == "Min")
					{
						param.UnRegisterCallBacksForMin((ListenerInterface)udGroupBox0.Controls[index]);
					}
					else if (attrType == "Max")
					{
						param.UnRegisterCallBacksForMax((ListenerInterface)udGroupBox0.Controls[index]);
					}
					else
					{
						param.UnRegisterCallBacks((ListenerInterface)udGroupBox0.Controls[index]);
					}
				}
				// The new field is looked up in the same application class as the old one; only
				// the field name changes.
				param = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(fldProp.sAppClassName, newFieldName);
				if(param != null)
				{
					if(attrType == "DefaultValue")
					{
						param.RegisterCallBacksForDefault((ListenerInterface)udGroupBox0.Controls[index]);
					}
					else if (attrType == "Range")
					{
						param.RegisterCallBacksForRange((ListenerInterface)udGroupBox0.Controls[index]);
					}
					else if (attrType == "Min")
					{
						param.RegisterCallBacksForMin((ListenerInterface)udGroupBox0.Controls[index]);
					}
					else if (attrType == "Max")
					{
						param.RegisterCallBacksForMax((ListenerInterface)udGroupBox0.Controls[index]);
					}
					else
					{
						param.RegisterCallBacks((ListenerInterface)udGroupBox0.Controls[index]);
						// The image is redrawn only in the general case, so the picture follows
						// the new field when the main value binding is moved.
						DrawImageInScreen(param);
					}
				}
				// The stored name is updated whether or not the new field was found, so later
				// lookups such as UnRegisterCallBacks target newFieldName.
				fldProp.sAppClassFieldName = newFieldName;
			}
		}

		/// <summary>
		/// This method is the customer interface to plug in any customer specific or arbitrary code in the 
		/// application screen. This is like <I><B>InitComponent()</I></B> method 
		/// in standard Windows C# code.
		/// <P>
		/// InitComponent() has to be followed by DTM Component specific Init() methods, which associates
		/// the DTM version object and its properties to the UI Component.
		/// </P>
		/// </summary>
		/// <param name="Parent"></param>
		/// <param name="ScreenTitle"></param>
		//_____________________________________________
		// 
		public override void Init(McIntParent Parent, string ScreenTitle)
		{
		// The window parent has to be set first: the colour settings, the image path,
		// setComponentProp and every later field lookup cast it to WinBase or gu_window.
		this.setWindowParent(Parent);

			_ScreenTitle = ScreenTitle;
			// All colours come from the OEMCustomizations object in the main DTM object's global
			// data; the parameter area and the whole control share ParameterAreaColor.
			verticalPanel.BackColor = ((OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterScreenSeparatorColor;
			BackColor = ((OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterAreaColor;
			ForeColor = ((OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).TextColor;
			imagePanel.BackColor =((OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).BitmapPanelColor;
			parameterPanel.BackColor = ((OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterAreaColor;
			// Building path here, before setComponentProp, matters because setComponentProp opens
			// four bitmaps from this folder straight away.
			path = ((WinBase)this.getWindowParent()).DTMInstalledPath;
			path += "/Images/";

			parameterImage.BorderStyle = BorderStyle.None;
			parameterImage.SizeMode = PictureBoxSizeMode.CenterImage;
			udGroupBox0_wca_Dev_Language.Init(Parent);

			// Binding happens here; DetectInvalidParams, UpdateForUserLevel and SetInitialFocus
			// below depend on the index that setComponentProp stores on the input.
			this.setComponentProp();

			setVisualProp();
			addValidListeners();

			ArrayList strBtn = new ArrayList();
			// The vertical button list is initialised with an empty list of button names and then
			// told that this screen is its panel parent.
			VertGroupButtonList.Init(Parent, strBtn);
			
			VertGroupButtonList.setButPanelParent(this);
			this.DetectInvalidParams();

			// Now Update the values
			this.UpdateForUserLevel();

			// Now Call the Function SetInitialFocus
			this.SetInitialFocus();

			// The WizardComputations object is fetched by name from the global application data
			// manager and given this screen; UnInit hands the same screen back to it.
			WizardComputations compObj = (WizardComputations)((WinBase)Parent).MainDTMObject.GlobalAppDataMngr.getAppObject("WizardComputations");
			compObj.Init(this);

		}

		/// <summary>
		/// This method is the customer interface to unregister for all Variables and Parameters for user level callbacks and parameter
		/// helpcontext changes
		/// </summary>
		public override void UnInit()
		{
			// Skips the WizardComputations call when no window parent is set, for example when
			// Init never ran.
			McIntParent window = this.getWindowParent();
			if (window != null)
			{
				WizardComputations compObj = (WizardComputations)((WinBase)window).MainDTMObject.GlobalAppDataMngr.getAppObject("WizardComputations");
				compObj.UnInit(this);
			}
		}

		/// <summary>
		/// Method to detect the existence of Invalid Parameters in the CrtlCentric.
		/// </summary> 
		/// <returns></returns>
		//_____________________________________________
		// 
		public void DetectInvalidParams()
		{
			// Only wizard-hosted screens report invalid values; for other screens nothing is sent
			// to panelParent at all.
			if (_IsWizardChild == false)
                return;

			McFieldProp fldProp = null;
			int index = -1;
						
			index = udGroupBox0_wca_Dev_Language.getIndex();
			// A negative index or one past the end of vFieldProp leaves fldProp null, which falls
			// through to reporting the value as valid.
			if( index >= 0 && index <vFieldProp.Count)
				fldProp = (McFieldProp)vFieldProp[index];

			if(fldProp != null)
			{
				BaseConfigParam param = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(fldProp.sAppClassName, fldProp.sAppClassFieldName);
				if(param != null)
				{
					// Range and list parameters count as invalid when their value type is Invalid
					// or OutOfRange; for example, a list parameter with ValueType OutOfRange calls
					// HandleInvalidValue(true) and returns before the final false call.
					if((param.GetParamType() == BaseVar.ParamType.RangeConfigParam) && (((RangeConfigParam)param).ValueType == BaseConfigParam.eValueType.Invalid || ((RangeConfigParam)param).ValueType == BaseConfigParam.eValueType.OutOfRange))
					{
						if(panelParent != null)
							panelParent.HandleInvalidValue(true);

						return;
					}
					if((param.GetParamType() == BaseVar.ParamType.ListConfigParam) && (((ListConfigParam)param).ValueType == BaseConfigParam.eValueType.Invalid || ((ListConfigParam)param).ValueType == BaseConfigParam.eValueType.OutOfRange))
					{
						if(panelParent != null)
							panelParent.HandleInvalidValue(true);

						return;
					}
				}
			}
			// Reached when no field properties or parameter were found, or the parameter is valid
			// or of another type; the panel parent is then told there is no invalid value.
			if(panelParent != null)
				panelParent.HandleInvalidValue(false);
		}

		/// <summary>
		/// Method to set the Visual Properties of the SLE / CMBO 
		///</summary>
		//_____________________________________________
		// 
		public override void setVisualProp()
		{
			// The single modifier entry is empty, so the Min/Max label adjustment below does not
			// apply and the label keeps its layout.
			string[] strModNames ={""};
			int k=0;

			((gu_window)this.getWindowParent()).setVisibility( (gu_JPanel)this, (McIntComponent)udGroupBox0_wca_Dev_Language, udGroupBox0_st_wca_Dev_Language);
			if(strModNames[k] == "Min" || strModNames[k] == "Max")
			{
				udGroupBox0_st_wca_Dev_Language.Left = 38;
				udGroupBox0_st_wca_Dev_Language.Width = 100;
			}
			k++;
		}

		/// <summary>
		/// Method to set the Component Properties of the SLE / CMBO is based on the maximum space it uses 
		/// for optimising space display 
		///	</summary>
		//_____________________________________________
		// 
		public void setComponentProp()
		{
			// Each new Bitmap opens its file from path at once, and the constructor throws if a
			// file cannot be opened, so path must already be set and the four files present.
			System.Drawing.Bitmap defaultImage = new Bitmap(path + "default_value.bmp");
			System.Drawing.Bitmap rangeImage = new Bitmap(path + "range.bmp");
			System.Drawing.Bitmap minImage = new Bitmap(path + "from_13px.bmp");
			System.Drawing.Bitmap maxImage = new Bitmap(path + "to_13px.bmp");

			int k = 0;

			string[]	strName,strModNames,val,valid;
			bool[] 	bMand,bCheckMand,bView,bStandards;
			// The arrays below are parallel and have one entry each, all read at index k, which is
			// 0: the field name, its modifier, the mandatory, check-mandatory, view and standards
			// flags, the value and the valid-modes string.
			strName = new string[1];
			strName[0] = "ConfigData::Dev_Language";

			// NOW SET THE MODIFIER
			strModNames = new string[1];
			strModNames[0] = "";

			bMand = new bool[1];
			bMand[0] = false;

			bCheckMand = new bool[1];
			bCheckMand[0] = true;

			bView = new bool[1];
			bView[0] = true;


			bStandards = new bool[1];
			bStandards[0] = true;



			// NOW SET THE VALUE
			val = new string[1];
			val[0] = "";

			// NOW SET THE VALID MODES STRING
			string[]	validModes = new string[1];
			// Valid-modes string handed to setApp; each entry is a mode name followed by "::1".
			validModes[0] = "MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;";
			valid = validModes;

			k=0;

			string[] lun = null;

			// Moves the input right from the 114 set in gmodInit to 185.
			udGroupBox0_wca_Dev_Language.Left = 185;

			((gu_JPanel)udGroupBox0_wca_Dev_Language).setWindowParent(this.getWindowParent());
			// Making this screen the input's panel parent lets the input send its events back
			// here, for example into HandleInvalidValue.
			udGroupBox0_wca_Dev_Language.setPanelParent(this);

			// The label's text is replaced by the localised string for its StringId, overwriting
			// the "PL_Language" text set in gmodInit.
			udGroupBox0_st_wca_Dev_Language.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_Dev_Language.StringId);

			BaseConfigParam parameter = null;

			// With strModNames[0] empty, none of the DefaultValue, Range, Min or Max branches
			// match and control goes to the final else branch.
			if(strModNames[k] == "DefaultValue")
			{
				PictureBox defaultValImg = new PictureBox();
				defaultValImg.SetBounds( 4 ,udGroupBox0_wca_Dev_Language.Top,15,15);
				udGroupBox0.Controls.Add( defaultValImg);
				defaultValImg.Image = defaultImage;
				if(lun!=null)
				{
					if(_IsWizardChild)
					{
						string className = lun[0]+"_Setup";
						parameter = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel( className, lun[1]);
						if(parameter != null)
						{
							udGroupBox0_wca_Dev_Language.setIndex(setApp(className ,lun[1],bMand[k],bCheckMand[k],bView[k],bStandards[k],valid[k],((gu_window)this.getWindowParent()).nCurrMode, parameter));
							parameter.RegisterCallBacksForDefault(udGroupBox0_wca_Dev_Language);
						}
					}
					else
					{
						parameter = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel( lun[0], lun[1]);
						if(parameter != null)
						{
							udGroupBox0_wca_Dev_Language.setIndex(setApp(lun[0],lun[1],bMand[k],bCheckMand[k],bView[k],bStandards[k],valid[k],((gu_window)this.getWindowParent()).nCurrMode, parameter));
							parameter.RegisterCallBacksForDefault(udGroupBox0_wca_Dev_Language);
						}
					}
				}
				udGroupBox0_st_wca_Dev_Language.Font = new System.Drawing.Font("Arial", 10f, FontStyle.Regular);
			}
			else if(strModNames[k] == "Range")
			{
				PictureBox rangeValImg = new PictureBox();
				rangeValImg.SetBounds( 4 ,udGroupBox0_wca_Dev_Language.Top,15,15);
				udGroupBox0.Controls.Add( rangeValImg);

				rangeValImg.Image = rangeImage;
				if(lun!=null)
				{
					if(_IsWizardChild)
					{
						string className = lun[0]+"_Setup";
						parameter = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel( className, lun[1]);
						if(parameter != null)
						{
							udGroupBox0_wca_Dev_Language.setIndex(setApp(className ,lun[1],bMand[k],bCheckMand[k],bView[k],bStandards[k],valid[k],((gu_window)this.getWindowParent()).nCurrMode, parameter));
							parameter.RegisterCallBacksForRange(udGroupBox0_wca_Dev_Language);
						}
					}
					else
					{
						parameter = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel( lun[0], lun[1]);
						if(parameter != null)
						{
							udGroupBox0_wca_Dev_Language.setIndex(setApp(lun[0],lun[1],bMand[k],bCheckMand[k],bView[k],bStandards[k],valid[k],((gu_window)this.getWindowParent()).nCurrMode, parameter));
							parameter.RegisterCallBacksForRange(udGroupBox0_wca_Dev_Language);
						}
					}
				}
				udGroupBox0_st_wca_Dev_Language.Font = new System.Drawing.Font("Arial", 10f, FontStyle.Regular);
			}
			else if(strModNames[k] == "Min")
			{
				PictureBox minValImg = new PictureBox();
				minValImg.SetBounds( 19 ,udGroupBox0_wca_Dev_Language.Top,15,15);
				udGroupBox0.Controls.Add( minValImg);

				minValImg.Image = minImage;
				if(lun!=null)
				{
					if(_IsWizardChild)
					{
						string className = lun[0]+"_Setup";
						parameter = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel( className, lun[1]);
						if(parameter != null)
						{
							udGroupBox0_wca_Dev_Language.setIndex(setApp(className ,lun[1],bMand[k],bCheckMand[k],bView[k],bStandards[k],valid[k],((gu_window)this.getWindowParent()).nCurrMode, parameter));
							parameter.RegisterCallBacksForMin(udGroupBox0_wca_Dev_Language);
						}
					}
					else
					{
						parameter = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel( lun[0], lun[1]);
						if(parameter != null)
						{
							udGroupBox0_wca_Dev_Language.setIndex(setApp(lun[0],lun[1],bMand[k],bCheckMand[k],bView[k],bStandards[k],valid[k],((gu_window)this.getWindowParent()).nCurrMode, parameter));
							parameter.RegisterCallBacksForMin(udGroupBox0_wca_Dev_Language);
						}
					}
				}
				udGroupBox0_st_wca_Dev_Language.Font = new System.Drawing.Font("Arial", 10f, FontStyle.Regular);
			}
			else if(strModNames[k] == "Max")
			{
				PictureBox maxValImg = new PictureBox();
				maxValImg.SetBounds( 19 ,udGroupBox0_wca_Dev_Language.Top,15,15);
				udGroupBox0.Controls.Add( maxValImg);

				maxValImg.Image = maxImage;
				if(lun!=null)
				{
					if(_IsWizardChild)
					{
						string className = lun[0]+"_Setup";
						parameter = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel( className, lun[1]);
						if(parameter != null)
						{
							udGroupBox0_wca_Dev_Language.setIndex(setApp(className ,lun[1],bMand[k],bCheckMand[k],bView[k],bStandards[k],valid[k],((gu_window)this.getWindowParent()).nCurrMode, parameter));
							parameter.RegisterCallBacksForMax(udGroupBox0_wca_Dev_Language);
						}
					}
					else
					{
						parameter = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel( lun[0], lun[1]);
						if(parameter != null)
						{
							udGroupBox0_wca_Dev_Language.setIndex(setApp(lun[0],lun[1],bMand[k],bCheckMand[k],bView[k],bStandards[k],valid[k],((gu_window)this.getWindowParent()).nCurrMode, parameter));
							parameter.RegisterCallBacksForMax(udGroupBox0_wca_Dev_Language);
						}
					}
				}
				udGroupBox0_st_wca_Dev_Language.Font = new System.Drawing.Font("Arial", 10f, FontStyle.Regular);
			}
			else
			{
				// For any of the listed input types, the help keyword for the screen is set from
				// the localised screen title.
				if(	udGroupBox0_wca_Dev_Language.thisType == "DTMTallSle" ||
					udGroupBox0_wca_Dev_Language.thisType == "DTMSle_LongUnit" ||
					udGroupBox0_wca_Dev_Language.thisType == "DTMCombo" ||
					udGroupBox0_wca_Dev_Language.thisType == "DTMComboLong" ||
					udGroupBox0_wca_Dev_Language.thisType == "DTMSle" ||
					udGroupBox0_wca_Dev_Language.thisType == "DTMComboWithUnit" ||
					udGroupBox0_wca_Dev_Language.thisType == "DTMSle_Density" ||
					udGroupBox0_wca_Dev_Language.thisType == "DTMSle_LongUnit" ||
					udGroupBox0_wca_Dev_Language.thisType == "DTMSleApplicationMode" ||
					udGroupBox0_wca_Dev_Language.thisType == "DTMTallCombo" ||
					udGroupBox0_wca_Dev_Language.thisType == "DTMTallSle_LongUnit"
					)
				{
					((WinBase)this.getWindowParent()).SetHelpKeyword( this, GlobalHashTable.GetString( _ScreenTitle));
				}


				// RESOLVE THE PARAMETER
				lun = Constants.resolve(strName[k]);
				// Binding happens only when both resolved parts are non-empty; lun[0] is used as
				// the class name and lun[1] as the field name.
				if(lun[0] != "" && lun[0] != null && lun[0] != string.Empty && lun[1] != "" && lun[1] != null && lun[1] != string.Empty)
				{
					if(_IsWizardChild)
					{
						// In a wizard the lookup uses the class name with "_Setup" appended, so a
						// first part "X" becomes "X_Setup" while the field name stays lun[1].
						string className = lun[0]+"_Setup";
						parameter = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel( className, lun[1]);
						// The class and field names are stored on the input even if the lookup
						// fails, but setIndex and callback registration happen only when a
						// parameter was found; otherwise the input keeps its earlier index.
						udGroupBox0_wca_Dev_Language.AppClassName = className;
						udGroupBox0_wca_Dev_Language.AppFieldName = lun[1];
						if(parameter != null)
						{
							udGroupBox0_wca_Dev_Language.setIndex(setApp(className ,lun[1],bMand[k],bCheckMand[k],bView[k],bStandards[k],valid[k],((gu_window)this.getWindowParent()).nCurrMode, parameter));
							parameter.RegisterCallBacks(udGroupBox0_wca_Dev_Language);
						}
					}
					else
					{
						parameter = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel( lun[0], lun[1]);
						udGroupBox0_wca_Dev_Language.AppClassName = lun[0];
						udGroupBox0_wca_Dev_Language.AppFieldName = lun[1];
						if(parameter != null)
						{
							udGroupBox0_wca_Dev_Language.setIndex(setApp(lun[0],lun[1],bMand[k],bCheckMand[k],bView[k],bStandards[k],valid[k],((gu_window)this.getWindowParent()).nCurrMode, parameter));
							parameter.RegisterCallBacks(udGroupBox0_wca_Dev_Language);
						}
					}
					// Label styling for the bound case: 13-point bold Arial, the input's height,
					// and a width of 164.
					udGroupBox0_st_wca_Dev_Language.Font = new System.Drawing.Font("Arial", 13f, FontStyle.Bold);
					udGroupBox0_st_wca_Dev_Language.Height = udGroupBox0_wca_Dev_Language.Height;
					udGroupBox0_st_wca_Dev_Language.Width = 164;
					// Looks ahead to the next modifier; with one entry, k is 0 and
					// strModNames.Length - 1 is 0, so the test is false and the input height is
					// left alone.
					if (k < (strModNames.Length-1))
						if(strModNames[k+1] == "Min")
							if(	udGroupBox0_wca_Dev_Language.thisType == "DTMTallSle" ||  
								udGroupBox0_wca_Dev_Language.thisType == "DTMSle_LongUnit")
								udGroupBox0_wca_Dev_Language.Height = 39;
							else
								udGroupBox0_wca_Dev_Language.Height = 22; 
				}
				else if(strModNames[k] != "" && strModNames[k] != string.Empty && strModNames[k] != null)
				{
					udGroupBox0_wca_Dev_Language.SetControlValue(null, strModNames[k]);				
				}
			}
			// A mandatory field gets "*" appended to its label; bMand[0] is false here, so the
			// label is unchanged.
			if( bMand[k] )
			{
				string ulabel = udGroupBox0_st_wca_Dev_Language.Text;
				string newLabel = ulabel + "*";
				udGroupBox0_st_wca_Dev_Language.Text = newLabel;
			}
			// Tooltips come from the last parameter found; if no lookup succeeded they are not
			// set.
			if (parameter != null)
			{
				udGroupBox0_wca_Dev_Language.SetLongToolTipText(parameter.LongTip);
				udGroupBox0_wca_Dev_Language.SetShortTipText(parameter.ShortTip);
			}

			((gu_JPanel)udGroupBox0_wca_Dev_Language).setWindowParent(this.getWindowParent());

			// The input is read-only when the view flag is false; bView[0] is true, so it starts
			// editable, and UpdateForUserLevel can change this later.
			udGroupBox0_wca_Dev_Language.SetReadOnly(!bView[k]);

			k++;
		}

		/// <summary>
		/// Method to handle the panel in case of invalid values in Wizard.
		/// </summary>
		/// <param name="IsInvalid"></param>
		//_____________________________________________
		// 
		public override void HandleInvalidValue(bool IsInvalid)
		{
			// For WizardChild forms we need to enable/disable the buttons of the panel
			// Update Indexcntrl for proper upadation of button states.
			if(_IsWizardChild && panelParent != null)
				panelParent.HandleInvalidValue(IsInvalid);

		}

		/// <summary>
		/// Method to clear the variables of the screen.
		/// </summary>
		//_____________________________________________
		// 
		public void Clear()
		{
		}

		/// <summary>
		/// Package implemented Paint method 
		/// </summary>
		//_____________________________________________
		// 
		public override void paint()
		{
		}

		/// <summary>
		/// Method to process the focus gained events of the component
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		//_____________________________________________
		// 
		public override void processFocusGained(object sender, System.EventArgs e)
		{
			// Only the bound input triggers a redraw; the image shown is the one produced for its
			// parameter.
			if(sender.Equals(this.udGroupBox0_wca_Dev_Language)) 
			{				
				McFieldProp fldProp = (McFieldProp)vFieldProp[udGroupBox0_wca_Dev_Language.getIndex() ];
				if(fldProp != null) 
				{
					BaseConfigParam param = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(fldProp.sAppClassName ,fldProp.sAppClassFieldName );
					if(param != null)
					{
						DrawImageInScreen( param);
					}
				}
			}

		}

		/// <summary>
		/// Method to process the focus lost events of the component
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		//_____________________________________________
		// 
		public override void processFocusLost(object sender, System.EventArgs e)
		{
			if(sender == null)
				return;

			// setToAttr is called on the input before the parameter is looked up; the image is
			// redrawn on focus loss only for list parameters.
			if ( sender.Equals( this.udGroupBox0_wca_Dev_Language)) 
			{
				udGroupBox0_wca_Dev_Language.setToAttr();

				McFieldProp fldProp = (McFieldProp)vFieldProp[udGroupBox0_wca_Dev_Language.getIndex() ];
				if(fldProp != null)
				{
					BaseConfigParam param = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(fldProp.sAppClassName ,fldProp.sAppClassFieldName );
					if( param != null && param.GetParamType() == BaseVar.ParamType.ListConfigParam)
					{	
						DrawImageInScreen( param);
					}
				}
			}
			
		}

		/// <summary>
		/// Method to set the flag to enable or disable the message box displays
		/// </summary>
		/// <param name="b"></param>
		//_____________________________________________
		// 
		public override void setItemCheckStatus(bool b)
		{
			// The flag is kept by the window parent; this screen only passes the value through.
			this.getWindowParent().setItemCheckStatus(b);
		}

		/// <summary>
		/// Method to get the flag status of variable
		/// </summary>
		/// <returns></returns>
		//_____________________________________________
		// 
		public override bool getItemCheckStatus(McIntComponent comp)
		{
			return this.getWindowParent().getItemCheckStatus(comp);
		}

		/// <summary>
		/// Clean up all the menus on udClose
		/// NOT REQUIRED IN CASE OF PARAMETER WIZARD/FORMS
		/// There is no overriding of Close button in parameter wizards
		/// </summary>
		//_____________________________________________
		// 
		public override void udClose()
		{
		}

		/// <summary>
		/// Method to return the list of child items in a group box for the given parent name
		/// </summary>
		/// <param name="ButtonName"></param>
		/// <returns></returns>
		//_____________________________________________
		// 
		private string[]  getChild( string ButtonName)
		{
			// Returns an empty array for any button name.
			string[] str = new string[0];
			return str;
		}
		//_____________________________________________
		//
		public gu_vertGroupButtonList getGroupButton()
		{ 
			return VertGroupButtonList;
		}

		/// <summary>
		/// Make all the memebers of the screen non-editable
		/// </summary>
		//_____________________________________________
		// 
		public void makeAllViewOnly()
		{
			// Disables the whole screen and also switches the group buttons to view-only.
			this.setEnable(false);

			VertGroupButtonList.makeAllViewOnly();
		}

		/// <summary>
		/// Method to process the button actions from group buttons and other buttons
		/// </summary>
		/// <param name="sender"></param>
		//_____________________________________________
		// 
		public override void processButtonClick(object sender)
		{
			// Clicks are acted on only while bItemCheckStatus is true; otherwise they are ignored.
			if( bItemCheckStatus )
			{
				btnObj = sender;
				// procBut runs on a new thread, which reads the sender through btnObj.
				System.Threading.Thread thread = new System.Threading.Thread(new System.Threading.ThreadStart(procBut));
				thread.Start();
			}						
		}

		/// <summary>
		/// Process Button for associating a thread
		/// </summary>
		//_____________________________________________
		// 
		public void procBut() 
		{
		}
		public override void setPanelParent(gu_JPanel parent)
		{
			panelParent = parent;
		}


		/// <summary>
		/// This method is for updating the controls with latest texts reading from the DTM 
		/// </summary>
		//_____________________________________________
		// 
		public override void UpdateDisplayText()
		{
			// Text and callbacks are refreshed only when a window parent exists, while
			// UpdateForUserLevel at the end runs in either case.
			if( this.getWindowParent() != null )
			{
				// Unregistering before the registrations below keeps the input from being
				// registered twice with the same parameter.
				UnRegisterCallBacks();
				int k=0;

				// Uses the same field name and empty modifier as setComponentProp, so the same
				// final else branch runs, but setIndex is not called: the index stored during Init
				// stays in use.
				string[] strName = {"ConfigData::Dev_Language"};
				string[] strModNames = {""};

				k=0;

				// LOCAL VARIABLE
				string[] lun = null;

				BaseConfigParam parameter = null;

				// Re-reads the localised label text; no "*" is appended here, unlike
				// setComponentProp.
				udGroupBox0_st_wca_Dev_Language.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_Dev_Language.StringId);

				if(strModNames[k] == "DefaultValue")
				{
					if(lun!=null)
					{
						if(_IsWizardChild)
						{
							string className = lun[0] + "_Setup";
							parameter = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel( className, lun[1]);
							if(parameter != null) 
							{
								parameter.RegisterCallBacksForDefault(udGroupBox0_wca_Dev_Language);
							}
						}
						else
						{
							parameter = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel( lun[0], lun[1]);
							if(parameter != null) 
							{
								parameter.RegisterCallBacksForDefault(udGroupBox0_wca_Dev_Language);
							}
						}
					}
				}
				else if(strModNames[k] == "Range")
				{
					if(lun!=null)
					{
						if(_IsWizardChild)
						{
							string className =  lun[0] + "_Setup";
							parameter = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel( className, lun[1]);
							if(parameter != null) 
							{
								parameter.RegisterCallBacksForRange(udGroupBox0_wca_Dev_Language);
							}
						}
						else
						{
							parameter = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel( lun[0], lun[1]);
							if(parameter != null) 
							{
								parameter.RegisterCallBacksForRange(udGroupBox0_wca_Dev_Language);
							}
						}
					}
				}
				else if(strModNames[k] == "Min")
				{
					if(lun!=null)
					{
						if(_IsWizardChild)
						{
							string className = lun[0] + "_Setup";
							parameter = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel( className, lun[1]);
							if(parameter != null) 
							{
								parameter.RegisterCallBacksForMin(udGroupBox0_wca_Dev_Language);
							}
						}
						else
						{
							parameter = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel( lun[0], lun[1]);
							if(parameter != null) 
							{
								parameter.RegisterCallBacksForMin(udGroupBox0_wca_Dev_Language);
							}
						}
					}

				}
				else if(strModNames[k] == "Max")
				{
					if(lun!=null)
					{
						if(_IsWizardChild)
						{
							string className = lun[0] + "_Setup";
							parameter = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel( className, lun[1]);
							if(parameter != null) 
							{
								parameter.RegisterCallBacksForMax(udGroupBox0_wca_Dev_Language);
							}
						}
						else
						{
							parameter = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel( lun[0], lun[1]);
							if(parameter != null) 
							{
								parameter.RegisterCallBacksForMax(udGroupBox0_wca_Dev_Language);
							}
						}
					}
				}
				else
				{

					if(	udGroupBox0_wca_Dev_Language.thisType == "DTMTallSle" ||
						udGroupBox0_wca_Dev_Language.thisType == "DTMSle_LongUnit" ||
						udGroupBox0_wca_Dev_Language.thisType == "DTMCombo" ||
						udGroupBox0_wca_Dev_Language.thisType == "DTMComboLong" ||
						udGroupBox0_wca_Dev_Language.thisType == "DTMSle" ||
						udGroupBox0_wca_Dev_Language.thisType == "DTMComboWithUnit" ||
						udGroupBox0_wca_Dev_Language.thisType == "DTMSle_Density" ||
						udGroupBox0_wca_Dev_Language.thisType == "DTMSle_LongUnit" ||
						udGroupBox0_wca_Dev_Language.thisType == "DTMSleApplicationMode" ||
						udGroupBox0_wca_Dev_Language.thisType == "DTMTallCombo" ||
						udGroupBox0_wca_Dev_Language.thisType == "DTMTallSle_LongUnit"
						)
					{
						((WinBase)this.getWindowParent()).SetHelpKeyword( this, GlobalHashTable.GetString( _ScreenTitle));
					}


					// RESOLVE THE PARAMETER
					lun = Constants.resolve(strName[k]);
					if(lun[0] != "" && lun[0] != null && lun[0] != string.Empty && lun[1] != "" && lun[1] != null && lun[1] != string.Empty)
					{
						if(_IsWizardChild)
						{
							string className = lun[0] + "_Setup";
							parameter = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel( className, lun[1]);
							udGroupBox0_wca_Dev_Language.AppClassName = className;
							udGroupBox0_wca_Dev_Language.AppFieldName = lun[1];
							if(parameter != null)
							{
								parameter.RegisterCallBacks(udGroupBox0_wca_Dev_Language);
							}
						}
						else
						{
							parameter = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel( lun[0], lun[1]);
							udGroupBox0_wca_Dev_Language.AppClassName = lun[0];
							udGroupBox0_wca_Dev_Language.AppFieldName = lun[1];
							if(parameter != null)
							{
								parameter.RegisterCallBacks(udGroupBox0_wca_Dev_Language);
							}
						}
					}
					else if(strModNames[k] != "" && strModNames[k] != string.Empty && strModNames[k] != null)
					{
						udGroupBox0_wca_Dev_Language.SetControlValue(null, strModNames[k]);				
					}
				}

				if (parameter != null)
				{
					udGroupBox0_wca_Dev_Language.SetLongToolTipText(parameter.LongTip);
					udGroupBox0_wca_Dev_Language.SetShortTipText(parameter.ShortTip);
				}
				k++;
			}
			this.UpdateForUserLevel();
		}

		/// <summary>
		/// This method is for unregistering the user level callback when the backend value changes
		/// </summary>
		//_____________________________________________
		// 
		public override void UnRegisterCallBacks()
		{
			// The parameter to leave is found through the stored field properties rather than by
			// resolving the name again, so a field renamed by UpdateFieldCallBacks is the one
			// unregistered.
			McFieldProp fldProp = null;
			// The modifier is empty here as in setComponentProp, so the general
			// UnRegisterCallBacks call in the final else is used, matching the general
			// RegisterCallBacks made at binding.
			string[] strModNames ={""};
			int index = -1;
			int k=0;

			index = udGroupBox0_wca_Dev_Language.getIndex();
			if( index >= 0 && index <vFieldProp.Count)
				fldProp = (McFieldProp)vFieldProp[index];

			if(fldProp != null)
			{
				BaseConfigParam param = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(fldProp.sAppClassName, fldProp.sAppClassFieldName);
				if(param != null)
				{
					if(strModNames[k] == "DefaultValue")
					{
						param.UnRegisterCallBacksForDefault((ListenerInterface)udGroupBox0_wca_Dev_Language);
					}
					else if (strModNames[k] == "Range")
					{
						param.UnRegisterCallBacksForRange((ListenerInterface)udGroupBox0_wca_Dev_Language);
					}
					else if (strModNames[k] == "Min")
					{
						param.UnRegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_Dev_Language);
					}
					else if (strModNames[k] == "Max")
					{
						param.UnRegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_Dev_Language);
					}
					else
					{
						param.UnRegisterCallBacks((ListenerInterface)udGroupBox0_wca_Dev_Language);
					}
				}
			}
			k++;
		}

		/// <summary>
		/// This method is for updating the screen for a change in UserLevel
		/// </summary>
		public override void UpdateForUserLevel()
		{

			McFieldProp fldProp = null;
			int index = -1;
						
			index = udGroupBox0_wca_Dev_Language.getIndex();
			// An index outside vFieldProp leaves fldProp null, and the input's state is then left
			// unchanged.
			if( index >= 0 && index <vFieldProp.Count)
				fldProp = (McFieldProp)vFieldProp[index];

			if(fldProp != null)
			{
					
				BaseConfigParam parameter = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(fldProp.sAppClassName, fldProp.sAppClassFieldName);
				if(parameter != null)
				{
					// Rules in order: an inaccessible parameter on an enabled field makes the
					// input read-only and shows the Locked value type; a disabled field only makes
					// it read-only; otherwise it is writable, editable only if the parameter is
					// enabled, and shows the parameter's own value type.
					if(!parameter.IsAccessible && fldProp.bEnabled)
					{
						// For example, with IsAccessible false and bEnabled true the method stops
						// here, so SetEditable is not called and the value type stays Locked.
						udGroupBox0_wca_Dev_Language.SetReadOnly(true);
						udGroupBox0_wca_Dev_Language.SetValueType(BaseConfigParam.eValueType.Locked);
						return;
					}
					if(!fldProp.bEnabled)
					{	
						udGroupBox0_wca_Dev_Language.SetReadOnly(true);
						return;
					}
					
					udGroupBox0_wca_Dev_Language.SetReadOnly(false);

					if(!parameter.IsEnabled)
					{
						udGroupBox0_wca_Dev_Language.SetEditable(false);
					}
					else
					{
						udGroupBox0_wca_Dev_Language.SetEditable(true);
					}
					udGroupBox0_wca_Dev_Language.SetValueType(parameter.ValueType);
				}
			}
		}

		/// <summary>
		/// This method is for settting the focus to the Initial Field in the UI
		/// </summary>
		//_____________________________________________
		// 
		private void SetInitialFocus()
		{
			bool bPicBox = false;
			McFieldProp fieldProp = null;
			int index = -1;
						
			// Keyboard focus is not moved; the method only draws the image for the bound parameter
			// when its field properties and parameter are found.
			index = udGroupBox0_wca_Dev_Language.getIndex();
			if( index >= 0 && index <vFieldProp.Count)
				fieldProp = (McFieldProp)vFieldProp[index];

			if(fieldProp != null)
			{
				BaseConfigParam param = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(fieldProp.sAppClassName ,fieldProp.sAppClassFieldName );

				if(param != null && !bPicBox)
				{
					DrawImageInScreen( param);
					bPicBox = true;
				}
			}
		}	//END SetInitialFocus()
	
		//_____________________________________________
		// 
		// 
		private void DrawImageInScreen(BaseVar Param)
		{
			System.Drawing.Bitmap img = null;

			// The image is built by the object returned from
			// UserDTMConversion.GetUserDTMConversion, given the parameter and the screen's image
			// folder; whatever it returns, including null, replaces the image shown.
			UserDTMConversion userConv = (UserDTMConversion)UserDTMConversion.GetUserDTMConversion() ;
			img = userConv.DrawImageInScreen(Param  , path);
			parameterImage.Image = img;
			
		}

		/// <summary>
		/// DummyFunction
		/// </summary>
		//_____________________________________________
		// 
		public void DummyFunction()
		{
		}
	}　//END class ctrl_DevLanguage
}
