/*
 * Builds and drives a parameter screen with one labelled input, bound to the configuration field
 * that Constants.resolve returns for "ConfigData::InstallationType", plus a side panel that shows
 * a picture for that parameter. The constructor creates and lays out the controls. Init then takes
 * the parent window, applies its colours, registers the input with setApp and attaches parameter
 * callbacks, sets visibility and user-level state, and starts the shared WizardComputations
 * object; UnInit detaches that object. The index stored on the input by setApp is how most later
 * methods find its McFieldProp in vFieldProp and, through it, the BaseConfigParam. When the screen
 * is a wizard child, the class name gets "_Setup" appended and invalid-value reports go to
 * panelParent.
 */
using System;
using System.ComponentModel;
using System.Collections;
using System.Drawing;
using System.Data;
using System.Text;
using System.Windows.Forms;
using com.obdavio.dtmgen.csguilib;
using com.obdavio.dtmgen.DTMOm;

namespace SELTEVAN
{
	/// <summary>
	/// Screen control holding one parameter row; most behaviour comes from the UdBase base, and
	/// this class supplies the layout and the wiring to a single config parameter.
	/// </summary>
	public class ctrl_Pro_Process_Connection : UdBase
	{
		/** Title - Process_ProcessConnection */
		public gu_JPanel udGroupBox0;
		/// <summary>
		/// Caption label of the parameter row; setComponentProp replaces its text with a lookup of
		/// its StringId and may append an asterisk when the field is mandatory.
		/// </summary>
		public gu_text udGroupBox0_st_wca_InstallationType;
		/// <summary>
		/// Input control for the parameter; its getIndex value is the key into vFieldProp that the
		/// callback, focus and user-level methods all use.
		/// </summary>
		public ctrl_OutputFunction1_udGroupBox0_wca_OutputRange udGroupBox0_wca_InstallationType;
		/// <summary>
		/// Picture box inside imagePanel that DrawImageInScreen fills with the bitmap for the
		/// current parameter.
		/// </summary>
		public gu_ParameterImage parameterImage;
		/// <summary>
		/// Button list whose state isMandFilled sets and which makeAllViewOnly switches to
		/// view-only; Init gives it an empty component list.
		/// </summary>
		public gu_vertGroupButtonList VertGroupButtonList;
		public Panel imagePanel;
		public Panel parameterPanel;
		public Panel verticalPanel;
		/// <summary>
		/// Sender of the last accepted button click, stored by processButtonClick before procBut
		/// runs on a new thread.
		/// </summary>
		private Object btnObj;
		/// <summary>
		/// Image folder, set in Init to the installed path plus "/Images/"; both the bitmap loads
		/// in setComponentProp and DrawImageInScreen read it, so it must be set before either runs.
		/// </summary>
		private String path = String.Empty;
		/// <summary>
		/// Receives HandleInvalidValue reports when the screen is a wizard child; set through
		/// setPanelParent, and null means reports are dropped.
		/// </summary>
		public gu_JPanel panelParent = null;
		/// <summary>
		/// Chosen by SetIsWizardChild; when true, field lookups use the resolved class name with
		/// "_Setup" appended. It must be set before Init, because setComponentProp reads it while
		/// registering the field.
		/// </summary>
		private bool _IsWizardChild = false;

		public ctrl_Pro_Process_Connection()
		{
			// All controls exist once construction ends, so the setters and Init can be called in
			// any order after it.
			gmodInit();
		}

		/** Creates and lays out all components
		* @param void
		* @return void
		*/
		private void gmodInit()
		{
			// The group box is first added straight to this control; AddPanels later clears
			// Controls and moves it into parameterPanel.
			udGroupBox0 = new gu_JPanel();
			udGroupBox0.SetBounds(0, 0, 415, 82);
			udGroupBox0.setBorder("Process_ProcessConnection");
			Controls.Add(udGroupBox0);
			udGroupBox0_st_wca_InstallationType = new gu_text();
			udGroupBox0_st_wca_InstallationType.SetBounds(16, 21, 161, 16);
			udGroupBox0.Controls.Add(udGroupBox0_st_wca_InstallationType);
			udGroupBox0_st_wca_InstallationType.Text = "P_Process_Connection";
			udGroupBox0_wca_InstallationType = new ctrl_OutputFunction1_udGroupBox0_wca_OutputRange();
			udGroupBox0_wca_InstallationType.SetBounds(179, 21, 180, 39);
			// Sets the domain of the input; the arguments are passed as given.
			udGroupBox0_wca_InstallationType.setDomain("d_String",256);
			udGroupBox0.Controls.Add(udGroupBox0_wca_InstallationType);
			// parameterImage and verticalPanel are not added to any parent here; AddPanels places
			// both inside imagePanel.
			parameterImage = new gu_ParameterImage();
			parameterImage.SetBounds(5, 82, 155, 280);
			VertGroupButtonList = new gu_vertGroupButtonList();
			imagePanel = new Panel();
			imagePanel.SetBounds(420, 642, 160, 280);
			Controls.Add(imagePanel);
			parameterPanel = new Panel();
			parameterPanel.SetBounds(5, 642, 415, 1);
			Controls.Add(parameterPanel);
			verticalPanel = new Panel();
			verticalPanel.SetBounds(0, 362, 5, 280);
			// The bounds set so far are overridden in part by AddPanels, which repositions and
			// docks the panels right after.
			SetSize(586, 923);
			// Must run after all panels exist, since it clears Controls and rebuilds the tree from
			// them.
			AddPanels();
		}

		/** 
		* Restores all setting to previous state
		* @param void
		* @return void
		*/
		public void defaultSettings()
		{
			// Bounds and size match those in gmodInit, so calling this brings the layout back to
			// its constructed values.
			udGroupBox0.SetBounds(0, 0, 415, 82);
			udGroupBox0.setBorder("Process_ProcessConnection");
			// Adding the group box to this control's collection takes it out of parameterPanel if
			// AddPanels already moved it there, since a WinForms control has only one parent.
			Controls.Add(udGroupBox0);
			udGroupBox0_st_wca_InstallationType.SetBounds(16, 21, 161, 16);
			udGroupBox0_wca_InstallationType.SetBounds(179, 21, 180, 39);
			parameterImage.SetBounds(5, 82, 155, 280);
			imagePanel.SetBounds(420, 642, 160, 280);
			parameterPanel.SetBounds(5, 642, 415, 1);
			verticalPanel.SetBounds(0, 362, 5, 280);
			SetSize(586, 923);
		}

		/** 
		* Adds panels to the main panel
		* @param void
		* @return void
		*/
		public void AddPanels()
		{
			// Clearing first removes the group box and panels that gmodInit added directly, so
			// each control ends up with exactly one parent in the new tree.
			Controls.Clear();
			Controls.Add(imagePanel);
			Controls.Add(parameterPanel);
			parameterPanel.Location = new Point(2, 0);
			// The height follows the group box (82 after gmodInit); the Fill dock set below then
			// governs the panel's final size.
			parameterPanel.Size = new Size(415, udGroupBox0.Height);
			imagePanel.Location = new Point(420,0);
			// Width 160 matches parameterImage (155) plus its 5-pixel offset; the height follows
			// the control's current Height.
			imagePanel.Size = new Size(160, Height);
			parameterImage.Location = new Point(5, 0);
			parameterImage.Size = new Size(155, 280);
			verticalPanel.Location = new Point(0,0);
			verticalPanel.Size = new Size(5, Height);
			imagePanel.Controls.Add(verticalPanel);
			imagePanel.Controls.Add(parameterImage);
			parameterPanel.Controls.Add(udGroupBox0);
			// Docking sets the final layout: imagePanel keeps 160 pixels on the right,
			// verticalPanel is a 5-pixel strip on imagePanel's left edge, and parameterPanel fills
			// the rest.
			parameterPanel.Dock = DockStyle.Fill;
			imagePanel.Dock = DockStyle.Right;
			verticalPanel.Dock = DockStyle.Left;
			// Scrolling lets the parameter area stay usable when the control is shorter than its
			// content.
			parameterPanel.AutoScroll = true;
		}

		/// <summary>
		/// Stores the flag and passes it to the input control, so both use the same wizard mode;
		/// call this before Init for the "_Setup" lookups to apply.
		/// </summary>
		public void SetIsWizardChild(bool wizardChild)
		{
			_IsWizardChild = wizardChild;
			udGroupBox0_wca_InstallationType.SetIsWizardChild(wizardChild);
		}

		/** 
		* Checks whether all mandatory parameters are filled before proceding to next step
		* @param void
		* @return boolean
		*/
		public override bool checkMandatory()
		{
			// Delegates the whole check: the panel parent is asked first if there is one,
			// otherwise the window parent.
			if (getPanelParent() != null)
			{
				return getPanelParent().checkMandatory();
			}
			else
			{
				return getWindowParent().checkMandatory();
			}
		}

		/** 
		* Checks whether all mandatory parameters are filled
		* @param void
		* @return boolean
		*/
		public bool isMandFilled()
		{
			// Enables the button list and reports success without checking any field value.
			VertGroupButtonList.setButtonState(true);
			return true;
		}

		/** 
		* 
		* @param index 
		* @param newFieldName 
		* @return 
		*/
		public override void UpdateFieldCallBacks(int index, String newFieldName,String attrType)
		{
			// Looks up the McFieldProp through the index of the control at position index in the
			// group box, so index must point at a control that implements McIntComponent.
			McFieldProp prop = (McFieldProp)vFieldProp[((McIntComponent)udGroupBox0.Controls[index]).getIndex()];
			if (prop != null)
			{
				// The old parameter is found by the field name still held in prop, so it must be
				// read before prop.sAppClassFieldName is overwritten at the end.
				BaseConfigParam prevParam = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(prop.sAppClassName, prop.sAppClassFieldName);
				if (prevParam != null)
				{
					// attrType chooses the callback family: "DefaultValue", "Range", "Min" or
					// "Max" pick the matching variant, and any other value uses the plain
					// callbacks.
					if (attrType == "DefaultValue")
					{
						prevParam.UnRegisterCallBacksForDefault((ListenerInterface)udGroupBox0.Controls[index]);
					}
					else if (attrType == "Range")
					{
						prevParam.UnRegisterCallBacksForRange((ListenerInterface)udGroupBox0.Controls[index]);
					}
					else if (attrType == "Min")
					{
						prevParam.UnRegisterCallBacksForMin((ListenerInterface)udGroupBox0.Controls[index]);
					}
					else if (attrType == "Max")
					{
						prevParam.UnRegisterCallBacksForMax((ListenerInterface)udGroupBox0.Controls[index]);
					}
					else
					{
						prevParam.UnRegisterCallBacks((ListenerInterface)udGroupBox0.Controls[index]);
					}
				}
				// Same class name as before, new field name; the same attrType rule applies so the
				// control moves between like callback families.
				BaseConfigParam newParam = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(prop.sAppClassName, newFieldName);
				if (newParam != null)
				{
					if (attrType == "DefaultValue")
					{
						newParam.RegisterCallBacksForDefault((ListenerInterface)udGroupBox0.Controls[index]);
					}
					else if (attrType == "Range")
					{
						newParam.RegisterCallBacksForRange((ListenerInterface)udGroupBox0.Controls[index]);
					}
					else if (attrType == "Min")
					{
						newParam.RegisterCallBacksForMin((ListenerInterface)udGroupBox0.Controls[index]);
					}
					else if (attrType == "Max")
					{
						newParam.RegisterCallBacksForMax((ListenerInterface)udGroupBox0.Controls[index]);
					}
					else
					{
						newParam.RegisterCallBacks((ListenerInterface)udGroupBox0.Controls[index]);
						// Only the plain case redraws the side image, so the picture follows the
						// newly bound parameter.
						DrawImageInScreen(newParam);
					}
				}
				// Stored after both swaps so later lookups by this prop reach the new field.
				prop.sAppClassFieldName = newFieldName;
			}

		}

		/** 
		* Initializes local variables and sets properties to all components
		* @param Parent 
		* @param ScreenTitle 
		* @return void
		*/
		public override void Init(McIntParent Parent,String ScreenTitle)
		{
			// The window parent must be set first: the colour, path and field lookups below all go
			// through it.
			setWindowParent(Parent);
			_ScreenTitle = ScreenTitle;
			verticalPanel.BackColor = Parent.MainDTMObject.GlobalData.OEMCustomizationsObj.ParameterScreenSeparatorColor;
			this.BackColor = Parent.MainDTMObject.GlobalData.OEMCustomizationsObj.ParameterAreaColor;
			this.ForeColor = Parent.MainDTMObject.GlobalData.OEMCustomizationsObj.TextColor;
			imagePanel.BackColor = Parent.MainDTMObject.GlobalData.OEMCustomizationsObj.BitmapPanelColor;
			parameterPanel.BackColor = Parent.MainDTMObject.GlobalData.OEMCustomizationsObj.ParameterAreaColor;
			// Builds the image folder before setComponentProp, whose new Bitmap calls throw if a
			// file cannot be loaded from it.
			path = this.getWindowParent().DTMInstalledPath;
			path += "/Images/";
			parameterImage.BorderStyle = BorderStyle.None;
			parameterImage.SizeMode = PictureBoxSizeMode.CenterImage;
			// The input is initialised before setComponentProp registers it with setApp and
			// attaches callbacks.
			udGroupBox0_wca_InstallationType.Init(Parent);
			// Order matters: setComponentProp sets the input index that setVisualProp,
			// DetectInvalidParams, UpdateForUserLevel and SetInitialFocus read afterwards.
			setComponentProp();
			setVisualProp();
			addValidListeners();
			ArrayList vComp = new ArrayList();
			VertGroupButtonList.Init(Parent, vComp);
			VertGroupButtonList.setButPanelParent(this);
			DetectInvalidParams();
			UpdateForUserLevel();
			SetInitialFocus();
			// The shared WizardComputations object is fetched from the application data manager
			// and given this screen; UnInit detaches it through the same lookup.
			WizardComputations wizardMconputations = (WizardComputations)Parent.MainDTMObject.GlobalAppDataMngr.getAppObject("WizardComputations");
			wizardMconputations.Init(this);
		}

		public override void UnInit()
		{
			// With no window parent there is nothing to look up, so the detach is skipped.
			McIntParent _mcIntParent = getWindowParent();
			if (_mcIntParent != null)
			{
				WizardComputations wizardMconputations = (WizardComputations)_mcIntParent.MainDTMObject.GlobalAppDataMngr.getAppObject("WizardComputations");
				wizardMconputations.UnInit(this);
			}
		}

	    /// <summary>
		/// Checks whether the parameters in this Wizard screen have invalid params
		/// </summary>
		public void DetectInvalidParams()
		{
			// Only wizard children report; in any other mode the method does nothing.
			if (_IsWizardChild == true)
			{
				McFieldProp prop =null;
				int index = -1;
				index = udGroupBox0_wca_InstallationType.getIndex();
				// The range check keeps a missing or unregistered index (-1) from reaching
				// vFieldProp; prop then stays null and the code falls through to report valid.
				if (index >= 0 && index < vFieldProp.Count)
				{	prop = (McFieldProp)vFieldProp[index];
				}
				if (prop != null)
				{
					BaseConfigParam param = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(prop.sAppClassName, prop.sAppClassFieldName);
					if (param != null)
					{
						// Only range and list parameters are checked; a value type of Invalid or
						// OutOfRange marks the screen invalid.
						if (param.GetParamType() == BaseVar.ParamType.RangeConfigParam)
						{
							if (((RangeConfigParam)param).ValueType == BaseConfigParam.eValueType.Invalid 
								|| ((RangeConfigParam)param).ValueType == BaseConfigParam.eValueType.OutOfRange)
							{
								if (panelParent != null)
								{
									panelParent.HandleInvalidValue(true);
								}
								// Returning early keeps the later HandleInvalidValue(false) from
								// cancelling the invalid report just made.
								return;
							}
						}
						if (param.GetParamType() == BaseVar.ParamType.ListConfigParam)
						{
							if (((ListConfigParam)param).ValueType == BaseConfigParam.eValueType.Invalid 
								|| ((ListConfigParam)param).ValueType == BaseConfigParam.eValueType.OutOfRange)
							{
								if (panelParent != null)
								{
									panelParent.HandleInvalidValue(true);
								}
								return;
							}
						}
					}
				}
				// Reached when no parameter was found or its value is neither Invalid nor
				// OutOfRange, so the screen is reported valid.
				if (panelParent != null)
				{
					panelParent.HandleInvalidValue(false);
				}
			}	
		}

		/** 
		* Sets visual properties to all components
		* @param void
		* @return void
		*/
		public override void setVisualProp()
		{
			String[] sParArray;
			int iIndex;
			// One empty entry, so the Min/Max check below is false and the label keeps its bounds.
			sParArray = new String[] {""};
		
			iIndex = 0;
			// Visibility of the input and its label is decided by the window parent.
			getWindowParent().setVisibility(this, udGroupBox0_wca_InstallationType, udGroupBox0_st_wca_InstallationType);

			if(sParArray[iIndex] == "Min" || sParArray[iIndex] == "Max")
			{
				udGroupBox0_st_wca_InstallationType.Left = 38;
				udGroupBox0_st_wca_InstallationType.Width = 100;
			}
			iIndex++;
		}

		/** 
		* Sets DD and DA related properties to all components and loads files from DA.
		* @param void
		* @return void
		*/
		public void setComponentProp()
		{
			// All four bitmaps are loaded from path on each call, which is why Init builds path
			// before calling this method.
			Bitmap DefValueImage = new Bitmap(path + "default_value.bmp");
			Bitmap RangeImage = new Bitmap(path + "range.bmp");
			Bitmap FromImage = new Bitmap(path + "from_13px.bmp");
			Bitmap ToImage = new Bitmap(path + "to_13px.bmp");
			int i = 0;
			// The parallel arrays hold one entry each and are read with i = 0: the field key, its
			// extra text, and its mandatory, edit, view and enable flags and icon string.
			String[] sParArray = new String[] {@"ConfigData::InstallationType"};
			String[] sParArray_txt = new String[] {""};
			bool[] cMandArray = {false};
			bool[] cEditArray = {true};
			bool[] cViewArray = {true};
			bool[] cEnableArray = {true};
			String[] sIconArray = new String[] { "MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;" };
			i = 0;
			String[] o = null;
			udGroupBox0_wca_InstallationType.Left = 185;
			udGroupBox0_wca_InstallationType.setWindowParent(this.getWindowParent());
			udGroupBox0_wca_InstallationType.setPanelParent(this);
			udGroupBox0_st_wca_InstallationType.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_InstallationType.StringId);
			BaseConfigParam prop = null;
			// sParArray_txt[0] is "", so none of the DefaultValue, Range, Min or Max branches
			// match and the final else branch binds the field.
			if(sParArray_txt[i] == "DefaultValue")
            {
				System.Windows.Forms.PictureBox img_DefValueImage = new PictureBox();
                img_DefValueImage.SetBounds(4, udGroupBox0_wca_InstallationType.Top, 15, 15);
				udGroupBox0.Controls.Add(img_DefValueImage);
				img_DefValueImage.Image = DefValueImage;
				// o is still null at this point, so these nested registrations only run if o gets
				// set before this check.
				if (o != null)
				{
					if (_IsWizardChild == true)
					{
						String cFieldName = o[0] + "_Setup";
						prop = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(cFieldName, o[1]);
						if (prop != null)
						{
							udGroupBox0_wca_InstallationType.setIndex(setApp(cFieldName, o[1], cMandArray[i], cEditArray[i], cViewArray[i], cEnableArray[i], sIconArray[i], getWindowParent().nCurrMode, prop));
							prop.RegisterCallBacksForDefault(udGroupBox0_wca_InstallationType);
						}
					}
					else
					{
						prop = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(o[0], o[1]);
						if (prop != null)
						{
							udGroupBox0_wca_InstallationType.setIndex(setApp(o[0], o[1], cMandArray[i], cEditArray[i], cViewArray[i], cEnableArray[i], sIconArray[i], getWindowParent().nCurrMode, prop));
							prop.RegisterCallBacksForDefault(udGroupBox0_wca_InstallationType);
						}
					}
				}
				udGroupBox0_st_wca_InstallationType.Font = new Font("Arial", 10);
			}
			else if (sParArray_txt[i] == "Range")
			{
				System.Windows.Forms.PictureBox img_RangeImage = new PictureBox();
				img_RangeImage.SetBounds(4, udGroupBox0_wca_InstallationType.Top, 15, 15);
				udGroupBox0.Controls.Add(img_RangeImage);
				img_RangeImage.Image = RangeImage;
				if (o != null)
				{
					if (_IsWizardChild == true)
					{
						String cFieldName = o[0] + "_Setup";
						prop = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(cFieldName, o[1]);
						if (prop != null)
						{
							udGroupBox0_wca_InstallationType.setIndex(setApp(cFieldName, o[1], cMandArray[i], cEditArray[i], cViewArray[i], cEnableArray[i], sIconArray[i], getWindowParent().nCurrMode, prop));
							prop.RegisterCallBacksForRange(udGroupBox0_wca_InstallationType);
						}
					}
					else
					{
						prop = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(o[0], o[1]);
						if (prop != null)
						{
							udGroupBox0_wca_InstallationType.setIndex(setApp(o[0], o[1], cMandArray[i], cEditArray[i], cViewArray[i], cEnableArray[i], sIconArray[i], getWindowParent().nCurrMode, prop));
							prop.RegisterCallBacksForRange(udGroupBox0_wca_InstallationType);
						}
					}
				}
				udGroupBox0_st_wca_InstallationType.Font = new Font("Arial", 10);
			}
			else if (sParArray_txt[i] == "Min")
			{
				System.Windows.Forms.PictureBox img_FromImage = new PictureBox();
				img_FromImage.SetBounds(19, udGroupBox0_wca_InstallationType.Top, 15, 15);
				udGroupBox0.Controls.Add(img_FromImage);
				img_FromImage.Image = FromImage;
				if (o != null)
				{
					if (_IsWizardChild == true)
					{
						String cFieldName = o[0] + "_Setup";
						prop = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(cFieldName, o[1]);
						if (prop != null)
						{
							udGroupBox0_wca_InstallationType.setIndex(setApp(cFieldName, o[1], cMandArray[i], cEditArray[i], cViewArray[i], cEnableArray[i], sIconArray[i], getWindowParent().nCurrMode, prop));
							prop.RegisterCallBacksForMin(udGroupBox0_wca_InstallationType);
						}
					}
					else
					{
						prop = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(o[0], o[1]);
						if (prop != null)
						{
							udGroupBox0_wca_InstallationType.setIndex(setApp(o[0], o[1], cMandArray[i], cEditArray[i], cViewArray[i], cEnableArray[i], sIconArray[i], getWindowParent().nCurrMode, prop));
							prop.RegisterCallBacksForMin(udGroupBox0_wca_InstallationType);
						}
					}
				}
				udGroupBox0_st_wca_InstallationType.Font = new Font("Arial", 10);
			}
			else if (sParArray_txt[i] == "Max")
			{
				System.Windows.Forms.PictureBox img_ToImage = new PictureBox();
				img_ToImage.SetBounds(19, udGroupBox0_wca_InstallationType.Top, 15, 15);
				udGroupBox0.Controls.Add(img_ToImage);
				img_ToImage.Image = ToImage;
				if (o != null)
				{
					if (_IsWizardChild == true)
					{
						String cFieldName = o[0] + "_Setup";
						prop = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(cFieldName, o[1]);
						if (prop != null)
						{
							udGroupBox0_wca_InstallationType.setIndex(setApp(cFieldName, o[1], cMandArray[i], cEditArray[i], cViewArray[i], cEnableArray[i], sIconArray[i], getWindowParent().nCurrMode, prop));
							prop.RegisterCallBacksForMax(udGroupBox0_wca_InstallationType);
						}
					}
					else
					{
						prop = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(o[0], o[1]);
						if (prop != null)
						{
							udGroupBox0_wca_InstallationType.setIndex(setApp(o[0], o[1], cMandArray[i], cEditArray[i], cViewArray[i], cEnableArray[i], sIconArray[i], getWindowParent().nCurrMode, prop));
							prop.RegisterCallBacksForMax(udGroupBox0_wca_InstallationType);
						}
					}
				}
				udGroupBox0_st_wca_InstallationType.Font = new Font("Arial", 10);
			}
			else
			{
				// For any of the listed input types the help keyword is set from the translated
				// screen title.
				if (udGroupBox0_wca_InstallationType.thisType == "DTMTallSle" 
					|| udGroupBox0_wca_InstallationType.thisType == "DTMSle_LongUnit" 
					|| udGroupBox0_wca_InstallationType.thisType == "DTMCombo" 
					|| udGroupBox0_wca_InstallationType.thisType == "DTMComboLong" 
					|| udGroupBox0_wca_InstallationType.thisType == "DTMSle" 
					|| udGroupBox0_wca_InstallationType.thisType == "DTMComboWithUnit" 
					|| udGroupBox0_wca_InstallationType.thisType == "DTMSle_Density" 
					|| udGroupBox0_wca_InstallationType.thisType == "DTMSle_LongUnit" 
					|| udGroupBox0_wca_InstallationType.thisType == "DTMSleApplicationMode" 
					|| udGroupBox0_wca_InstallationType.thisType == "DTMTallCombo" 
					|| udGroupBox0_wca_InstallationType.thisType == "DTMTallSle_LongUnit" )
				{
					getWindowParent().SetHelpKeyword(this, GlobalHashTable.GetString(_ScreenTitle));
				}
				// Constants.resolve is expected to return at least two entries; o[0] is used as
				// the class name and o[1] as the field name.
				o = Constants.resolve(sParArray[i]);
				// Both class and field name must be non-empty; otherwise no parameter is bound and
				// only non-empty extra text, if any, is shown.
				if (!(o[0] == "" || o[0] == null || o[0] == String.Empty) && (o[1] != "" && o[1] != null && o[1] != String.Empty))
				{
					if (_IsWizardChild == true)
					{
						// Example: for a wizard child, a class name C becomes "C_Setup", while the
						// field name stays o[1].
						String cFieldName = o[0] + "_Setup";
						prop = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(cFieldName, o[1]);
						// The names are stored on the input even when the lookup returns null, so
						// the control still knows which field it stands for.
						udGroupBox0_wca_InstallationType.AppClassName = cFieldName;
						udGroupBox0_wca_InstallationType.AppFieldName = o[1];
						if (prop != null)
						{
							// setApp registers the field with its flags and current mode and
							// returns the vFieldProp index, which the input keeps for later
							// lookups.
							udGroupBox0_wca_InstallationType.setIndex(setApp(cFieldName, o[1], cMandArray[i], cEditArray[i], cViewArray[i], cEnableArray[i], sIconArray[i], getWindowParent().nCurrMode, prop));
							prop.RegisterCallBacks(udGroupBox0_wca_InstallationType);
						}
					}
					else
					{
						prop = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(o[0], o[1]);
						udGroupBox0_wca_InstallationType.AppClassName = o[0];
						udGroupBox0_wca_InstallationType.AppFieldName = o[1];
						if (prop != null)
						{
							udGroupBox0_wca_InstallationType.setIndex(setApp(o[0], o[1], cMandArray[i], cEditArray[i], cViewArray[i], cEnableArray[i], sIconArray[i], getWindowParent().nCurrMode, prop));
							prop.RegisterCallBacks(udGroupBox0_wca_InstallationType);
						}
					}
					// A bound field gets a bold 13-point caption sized to the input's height.
					udGroupBox0_st_wca_InstallationType.Font = new Font("Arial", 13, FontStyle.Bold);
					udGroupBox0_st_wca_InstallationType.Height = udGroupBox0_wca_InstallationType.Height;
					udGroupBox0_st_wca_InstallationType.Width = 164 ;
					// With one entry, i < sParArray_txt.Length - 1 is 0 < 0, which is false, so
					// the height adjustment is skipped.
					if (i < sParArray_txt.Length - 1 && sParArray_txt[i+1] == "Min")
					{
						if (udGroupBox0_wca_InstallationType.thisType == "DTMTallSle" 
							|| udGroupBox0_wca_InstallationType.thisType == "DTMSle_LongUnit")
						{
							udGroupBox0_wca_InstallationType.Height = 39;
						}
						else
						{
							udGroupBox0_wca_InstallationType.Height = 22;
						}
					}
				}
				else if (sParArray_txt[i] != "" && sParArray_txt[i] != String.Empty && sParArray_txt[i] != null)
				{
					udGroupBox0_wca_InstallationType.SetControlValue(null, sParArray_txt[i]);
				}
			}
			// cMandArray[0] is false, so the caption gets no asterisk.
			if (cMandArray[i])
			{
				String sText = udGroupBox0_st_wca_InstallationType.Text;
				String sNewText = sText + "*";
				udGroupBox0_st_wca_InstallationType.Text = sNewText;
			}
			// prop is non-null only when a parameter was found above; its tooltips are then copied
			// to the input.
			if (prop != null)
			{
				udGroupBox0_wca_InstallationType.SetLongToolTipText(prop.LongTip);
				udGroupBox0_wca_InstallationType.SetShortTipText(prop.ShortTip);
			}
			udGroupBox0_wca_InstallationType.setWindowParent(this.getWindowParent());
			// cViewArray[0] is true, so the input is set editable here; UpdateForUserLevel may
			// later make it read-only.
			udGroupBox0_wca_InstallationType.SetReadOnly(!cViewArray[i]);
			i++;
		}

		public override void HandleInvalidValue(bool IsInvalid)
		{
			// Reports are forwarded only in wizard mode and only when a panel parent is set.
			if (_IsWizardChild == true)
			{
				if (panelParent != null)
				{
					panelParent.HandleInvalidValue(IsInvalid);
				}
			}
		}
		
		/** 
		* Clears all the components in the panel
		* @param void
		* @return void
		*/
		public void Clear()
		{
		}

		/** 
		* Repaints the panel
		* @param void
		* @return void
		*/
		public override void paint()
		{					
		}

		/** 
		* Process focus gained event
		* @param sender 
		* @param e 
		* @return  void
		*/
		public override void processFocusGained(Object sender, EventArgs e)
		{
			// Only focus on the parameter input changes the side image.
			if (sender.Equals(udGroupBox0_wca_InstallationType))
			{
				// Reads vFieldProp at the input's index without the range check the other methods
				// use.
				McFieldProp prop = (McFieldProp)vFieldProp[udGroupBox0_wca_InstallationType.getIndex()];
				if (prop != null)
				{
					BaseConfigParam param = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(prop.sAppClassName, prop.sAppClassFieldName);
					if (param != null)
					{
						DrawImageInScreen(param);
					}
				}
			}
		}

		/** 
		* Process focus lost event
		* @param sender 
		* @param e 
		* @return void
		*/
		public override void processFocusLost(Object sender, EventArgs e)
		{
			// A null sender returns early, since Equals below is called on it.
			if (sender == null)
			{ 
				return;
			}
			if (sender.Equals(udGroupBox0_wca_InstallationType))
			{
				// setToAttr runs before the lookup, so the parameter is read after the input's
				// value has been applied.
				udGroupBox0_wca_InstallationType.setToAttr();
				McFieldProp prop = ((McFieldProp)vFieldProp[udGroupBox0_wca_InstallationType.getIndex()]);
				if (prop != null)
				{
					BaseConfigParam param = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(prop.sAppClassName, prop.sAppClassFieldName);
					if (param != null)
					{
						// On focus loss, only list parameters redraw the image, so it reflects the
						// newly chosen entry.
						if (param.GetParamType() == BaseVar.ParamType.ListConfigParam)
						{
							DrawImageInScreen(param);
						}
					}
				}
			}
		}

		/** 
		* Sets the itemCheck Status
		* @param b 
		* @return void
		*/
		public override void setItemCheckStatus(bool b)
		{
			// Both item-check accessors delegate to the window parent, which holds the state.
			getWindowParent().setItemCheckStatus(b);
		}

		/** 
		* Gets the itemCheck Status
		* @param comp 
		* @return 
		*/
		public override bool getItemCheckStatus(McIntComponent comp)
		{
			return getWindowParent().getItemCheckStatus(comp);
		}

		/** 
		* Logic Handles on closing the window
		* @param void
		* @return void
		*/
		public override void udClose()
		{
		}

		
		/** 
		* Gets all child button names of the given button
		* @param ButtonName 
		* @return 
		*/
		private String[] getChild(String ButtonName)
		{
			// Returns a new empty array on every call, for any button name.
			String[] sArray = new String[] {};
			return sArray;
		}

		/** 
		* Gets all the vertical buttons in the left hand side
		* @param void
		* @return 
		*/
		public gu_vertGroupButtonList getGroupButton()
		{
			return VertGroupButtonList;
		}

		/** 
		* Makes all text fields and buttons equal to ViewOnly mode
		* @param void
		* @return void
		*/
		public void makeAllViewOnly()
		{
			// Disables the screen's own controls, then switches the button list to view-only.
			setEnable(false);
			VertGroupButtonList.makeAllViewOnly();
		}

		/** 
		* Handles the task to do when a button is clicked
		* @param sender 
		* @return void
		*/
		public override void processButtonClick(Object sender)
		{
			// Clicks are ignored unless bItemCheckStatus is true.
			if (bItemCheckStatus)
			{
				// The sender is saved in a field because procBut takes no arguments and runs on a
				// separate thread.
				this.btnObj = sender;
				System.Threading.Thread thread = new System.Threading.Thread(new System.Threading.ThreadStart(this.procBut));
				thread.Start();
			}
		}

		/** 
		* Logic when a button is clicked
		* @param void
		* @return void
		*/
		public void procBut()
		{
		}

		public override void setPanelParent(gu_JPanel parent)
		{
			panelParent = parent;
		}

		public override void UpdateDisplayText()
		{
			// With no window parent nothing is rebound, but the user-level update at the end still
			// runs.
			if (getWindowParent() != null)
			{
				// Existing callbacks are removed first, so the re-registration below does not
				// attach the input twice.
				UnRegisterCallBacks();
				int i = 0;
				String[] sParArray = new string[] { @"ConfigData::InstallationType" };
				// Uses the same one-entry arrays as setComponentProp, so again only the final else
				// branch is taken.
				String[] sParArray_txt = new string[] { "" };
				i = 0;
				String[] o = null;
				// Reloads the caption from the string table, so a language change is picked up; no
				// asterisk is added here.
				udGroupBox0_st_wca_InstallationType.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_InstallationType.StringId);
				BaseConfigParam prop = null;
				if (sParArray_txt[i] == "DefaultValue")
				{
					if (o != null)
					{
						if (_IsWizardChild == true)
						{
							String cFieldName = o[0] + "_Setup";
							prop = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(cFieldName, o[1]);
							if (prop != null)
							{
								prop.RegisterCallBacksForDefault(udGroupBox0_wca_InstallationType);
							}
						}
						else
						{
							prop = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(o[0], o[1]);
							if (prop != null)
							{
								prop.RegisterCallBacksForDefault(udGroupBox0_wca_InstallationType);
							}
						}
					}
				}
				else if (sParArray_txt[i] == "Range")
				{
					if (o != null)
					{
						if (_IsWizardChild == true)
						{
							String cFieldName = o[0] + "_Setup";
							prop = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(cFieldName, o[1]);
							if (prop != null)
							{
								prop.RegisterCallBacksForRange(udGroupBox0_wca_InstallationType);
							}
						}
						else
						{
							prop = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(o[0], o[1]);
							if (prop != null)
							{
								prop.RegisterCallBacksForRange(udGroupBox0_wca_InstallationType);
							}
						}
					}
				}
				else if (sParArray_txt[i] == "Min")
				{
					if (o != null)
					{
						if (_IsWizardChild == true)
						{
							String cFieldName = o[0] + "_Setup";
							prop = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(cFieldName, o[1]);
							if (prop != null)
							{
								prop.RegisterCallBacksForMin(udGroupBox0_wca_InstallationType);
							}
						}
						else
						{
							prop = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(o[0], o[1]);
							if (prop != null)
							{
								prop.RegisterCallBacksForMin(udGroupBox0_wca_InstallationType);
							}
						}
					}
				}
				else if (sParArray_txt[i] == "Max")
				{
					if (o != null)
					{
						if (_IsWizardChild == true)
						{
							String cFieldName = o[0] + "_Setup";
							prop = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(cFieldName, o[1]);
							if (prop != null)
							{
								prop.RegisterCallBacksForMax(udGroupBox0_wca_InstallationType);
							}
						}
						else
						{
							prop = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(o[0], o[1]);
							if (prop != null)
							{
								prop.RegisterCallBacksForMax(udGroupBox0_wca_InstallationType);
							}
						}
					}
				}
				else
				{
					if (udGroupBox0_wca_InstallationType.thisType == "DTMTallSle" 
						|| udGroupBox0_wca_InstallationType.thisType == "DTMSle_LongUnit" 
						|| udGroupBox0_wca_InstallationType.thisType == "DTMCombo" 
						|| udGroupBox0_wca_InstallationType.thisType == "DTMComboLong" 
						|| udGroupBox0_wca_InstallationType.thisType == "DTMSle" 
						|| udGroupBox0_wca_InstallationType.thisType == "DTMComboWithUnit" 
						|| udGroupBox0_wca_InstallationType.thisType == "DTMSle_Density" 
						|| udGroupBox0_wca_InstallationType.thisType == "DTMSle_LongUnit" 
						|| udGroupBox0_wca_InstallationType.thisType == "DTMSleApplicationMode" 
						|| udGroupBox0_wca_InstallationType.thisType == "DTMTallCombo" 
						|| udGroupBox0_wca_InstallationType.thisType == "DTMTallSle_LongUnit" )
					{
						getWindowParent().SetHelpKeyword(this, GlobalHashTable.GetString(_ScreenTitle));
					}
					// Resolves the field again and re-attaches callbacks without calling setApp,
					// so the input keeps the index it got in Init.
					o = Constants.resolve(sParArray[i]);
					if (!(o[0] == "" || o[0] == null || o[0] == String.Empty) && (o[1] != "" && o[1] != null && o[1] != String.Empty))
					{
						if (_IsWizardChild == true)
						{
							String cFieldName = o[0] + "_Setup";
							prop = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(cFieldName, o[1]);
							udGroupBox0_wca_InstallationType.AppClassName = cFieldName;
							udGroupBox0_wca_InstallationType.AppFieldName = o[1];
							if (prop != null)
							{
								prop.RegisterCallBacks(udGroupBox0_wca_InstallationType);
							}
						}
						else
						{
							prop = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(o[0], o[1]);
							udGroupBox0_wca_InstallationType.AppClassName = o[0];
							udGroupBox0_wca_InstallationType.AppFieldName = o[1];
							if (prop != null)
							{
								prop.RegisterCallBacks(udGroupBox0_wca_InstallationType);
							}
						}
					}
					else if (sParArray_txt[i] != "" && sParArray_txt[i] != String.Empty && sParArray_txt[i] != null)
					{
						udGroupBox0_wca_InstallationType.SetControlValue(null, sParArray_txt[i]);
					}
				}
				if (prop != null)
				{
					udGroupBox0_wca_InstallationType.SetLongToolTipText(prop.LongTip);
					udGroupBox0_wca_InstallationType.SetShortTipText(prop.ShortTip);				
				}
				i++;
			}
			// Re-applies read-only, editable and value-type state after the rebind.
			UpdateForUserLevel();
		}

		public override void UnRegisterCallBacks()
		{
			McFieldProp prop = null;
			// One empty entry, so the final else branch removes the plain callbacks, matching what
			// the binding branch registers.
			String[] sParArray = new String[] {""};
			int i = 0, j = -1;
			i = 0;
			j = udGroupBox0_wca_InstallationType.getIndex();
			// An index outside vFieldProp leaves prop null, and nothing is unregistered.
			if (j >= 0 && j < vFieldProp.Count)
			{	prop = (McFieldProp)vFieldProp[j];}
			if (prop != null)
			{
				// The parameter is found by the names stored in prop, the same pair that was
				// registered.
				BaseConfigParam param = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(prop.sAppClassName, prop.sAppClassFieldName);
				if (param != null)
				{
					if (sParArray[i] == "DefaultValue")
					{
						param.UnRegisterCallBacksForDefault(udGroupBox0_wca_InstallationType);
					}
					else if (sParArray[i] == "Range")
					{
						param.UnRegisterCallBacksForRange(udGroupBox0_wca_InstallationType);
					}
					else if (sParArray[i] == "Min")
					{
						param.UnRegisterCallBacksForMin(udGroupBox0_wca_InstallationType);
					}
					else if (sParArray[i] == "Max")
					{
						param.UnRegisterCallBacksForMax(udGroupBox0_wca_InstallationType);
					}
					else
					{
						param.UnRegisterCallBacks(udGroupBox0_wca_InstallationType);
					}
				}
			}
			i++;
		}

		public override void UpdateForUserLevel()
		{
			McFieldProp prop = null;
			int index = -1;
			index = udGroupBox0_wca_InstallationType.getIndex();
			// Without a valid index the input keeps its current state.
			if (index >= 0 && index < vFieldProp.Count)
			{
				prop = (McFieldProp)vFieldProp[index];
			}
			if (prop != null)
			{
				BaseConfigParam param = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(prop.sAppClassName, prop.sAppClassFieldName);
				if (param != null)
				{
					// Three cases: an inaccessible parameter on an enabled field becomes read-only
					// and shown as Locked; a disabled field becomes read-only; otherwise the input
					// is writable, its editability follows param.IsEnabled, and it shows the
					// parameter's value type.
					if (!param.IsAccessible && prop.bEnabled)
					{
						udGroupBox0_wca_InstallationType.SetReadOnly(true);
						udGroupBox0_wca_InstallationType.SetValueType(BaseConfigParam.eValueType.Locked);
					}
					else if (!prop.bEnabled)
					{
						udGroupBox0_wca_InstallationType.SetReadOnly(true);						
					}
					else
					{
						udGroupBox0_wca_InstallationType.SetReadOnly(false);
						if (!param.IsEnabled)
						{
							udGroupBox0_wca_InstallationType.SetEditable(false);
						}
						else
						{
							udGroupBox0_wca_InstallationType.SetEditable(true);
						}
						udGroupBox0_wca_InstallationType.SetValueType(param.ValueType);
					}
				}
			}			
		}

		private void SetInitialFocus()
		{
			// The flag is local, so at most one image is drawn per call.
			bool bFocusSet = false;
			McFieldProp prop = null;
			BaseConfigParam param = null;
			int index = -1;
			index = udGroupBox0_wca_InstallationType.getIndex();
			if (index >= 0 && index < vFieldProp.Count)
			{	prop = (McFieldProp)vFieldProp[index];
			}
			if (prop != null)
			{
				param = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(prop.sAppClassName, prop.sAppClassFieldName);
				if (param != null)
				{
					if (!bFocusSet)
					{					
						// Shows the parameter's picture at start-up without needing the input to
						// get focus.
						DrawImageInScreen(param);
						bFocusSet = true;
					}					
				}
			}			
		}

		private void DrawImageInScreen(BaseVar Param)
		{
			String sImageName = String.Empty;
			Bitmap image = null;
			// The image is produced by the conversion object from the parameter and the image
			// folder in path.
			UserDTMConversion userdtmconversion = UserDTMConversion.GetUserDTMConversion();
			image = userdtmconversion.DrawImageInScreen(Param, path);			
			// The returned bitmap is assigned as is; a null result leaves the picture box empty.
			parameterImage.Image = image;	
		}

		public void DummyFunction()
		{
		}
	}
}
