/*
 * Builds and drives a two-field parameter screen: a label control and a table-type control inside
 * one bordered group, with a bitmap area on the right that shows a picture for the field in focus.
 * Construction only lays out the controls. Init must then run with the owning window, and it binds
 * each control to a configuration field looked up through that window, storing the returned slot
 * in the control so later methods can find the field's McFieldProp in vFieldProp.
 * UnRegisterCallBacks drops the listener callbacks registered on those fields, and
 * UpdateDisplayText or UpdateFieldCallBacks register them again. UpdateForUserLevel maps each
 * field's access and enabled flags onto read-only and editable states. In wizard mode, set through
 * SetIsWizardChild before Init, field lookups use the class name with "_Setup" appended, and
 * invalid-value reports go up to panelParent.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using com.obdavio.dtmgen.csguilib;
using com.obdavio.dtmgen.DTMOm;
using System.Threading;

namespace SELTEVAN
{
	/// <summary>
	///	Class to create panel ctrl_Conv_ConversionType
	/// </summary>
	public class ctrl_Conv_ConversionType : UdBase
	{
		/// <summary>
		/// Bordered group that holds both bound controls and the caption. After AddPanels it sits
		/// inside parameterPanel, and UpdateFieldCallBacks indexes its Controls collection
		/// directly, so the add order in gmodInit matters.
		/// </summary>
		public gu_JPanel udGroupBox0;
		/// <summary>
		/// Control bound to the first field; its getIndex value is the vFieldProp slot that setApp
		/// returns in setComponentProp.
		/// </summary>
		public ctrl_DisplayUnit_udGroupBox0_wca_Display_Unit_Label udGroupBox0_wca_Conv_ConversionTypeLabel;
		/// <summary>
		/// Caption beside the table-type control. setComponentProp and UpdateDisplayText replace
		/// its text from GlobalHashTable, and setVisibility receives it together with the control.
		/// </summary>
		public gu_text udGroupBox0_st_wca_ConversionTableType;
		/// <summary>
		/// Control bound to the second field; its thisType value decides whether the screen's help
		/// keyword is set.
		/// </summary>
		public ctrl_DisplayUnit_udGroupBox0_wca_Length_Unit udGroupBox0_wca_ConversionTableType;
		/// <summary>
		/// Picture shown in imagePanel; DrawImageInScreen replaces its Image with the bitmap for
		/// the field in focus.
		/// </summary>
		public gu_ParameterImage parameterImage;
		/// <summary>
		/// Button list that Init sets up with an empty ArrayList; isMandFilled and makeAllViewOnly
		/// act on it.
		/// </summary>
		public gu_vertGroupButtonList VertGroupButtonList;
		/// <summary>
		/// Right-docked strip, 160 wide, holding verticalPanel and parameterImage.
		/// </summary>
		public Panel imagePanel;
		/// <summary>
		/// Fill-docked, scrollable area that holds udGroupBox0; its height starts at the group's
		/// height.
		/// </summary>
		public Panel parameterPanel;
		/// <summary>
		/// A 5-pixel separator docked to the left edge of imagePanel; Init gives it the separator
		/// colour.
		/// </summary>
		public Panel verticalPanel;

		/// <summary>
		/// Sender of the last button click accepted by processButtonClick.
		/// </summary>
		private object btnObj = null;
		/// <summary>
		/// Image folder, which Init sets to the installed path plus "/Images/". It stays empty
		/// until then, so setComponentProp and DrawImageInScreen depend on Init having set it.
		/// </summary>
		private string path = String.Empty;
		/// <summary>
		/// Enclosing panel that receives HandleInvalidValue reports; while it is null, those
		/// reports are dropped.
		/// </summary>
		public gu_JPanel panelParent = null;
		/// <summary>
		/// Selects wizard mode, which means "_Setup"-suffixed class names for field lookups and
		/// forwarding of invalid-value reports. setComponentProp reads it during Init, so
		/// SetIsWizardChild has to come first.
		/// </summary>
		bool _IsWizardChild = false;


		/// <summary>
		///	Constructor
		/// </summary>
		public ctrl_Conv_ConversionType()
		{
			// Only builds and lays out controls; nothing is bound to configuration data until Init
			// is called.
			gmodInit();
		}

		/// <summary>
		///	Function to initialise the controls in the panel
		/// </summary>
		private void gmodInit()
		{
			// The group starts at the top-left, 415 by 92, and is first added straight to this
			// panel. AddPanels later clears this panel and moves the group into parameterPanel.
			udGroupBox0 = new gu_JPanel();
			udGroupBox0.SetBounds(0,0,415,92);
			udGroupBox0.setBorder("wc_Conv_ConversionType");
			this.Controls.Add(udGroupBox0);

			// Label control with a string domain of length 256, placed across nearly the full
			// width of the group.
			udGroupBox0_wca_Conv_ConversionTypeLabel = new ctrl_DisplayUnit_udGroupBox0_wca_Display_Unit_Label();
			udGroupBox0_wca_Conv_ConversionTypeLabel.SetBounds(16,21,390,23);
			udGroupBox0_wca_Conv_ConversionTypeLabel.setDomain("d_String",256);
			udGroupBox0.Controls.Add(udGroupBox0_wca_Conv_ConversionTypeLabel);

			udGroupBox0_st_wca_ConversionTableType = new gu_text();
			udGroupBox0_st_wca_ConversionTableType.SetBounds(16,47,138,16);
			udGroupBox0.Controls.Add(udGroupBox0_st_wca_ConversionTableType);
			// Initial caption text; setComponentProp overwrites it with the GlobalHashTable string
			// for the caption's StringId.
			udGroupBox0_st_wca_ConversionTableType.Text = "PL_ConversionType";

			// Placed right of the caption with the d_float2 domain and length 12; setComponentProp
			// later moves its left edge from 156 to 185.
			udGroupBox0_wca_ConversionTableType = new ctrl_DisplayUnit_udGroupBox0_wca_Length_Unit();
			udGroupBox0_wca_ConversionTableType.SetBounds(156,47,180,23);
			udGroupBox0_wca_ConversionTableType.setDomain("d_float2",12);
			udGroupBox0.Controls.Add(udGroupBox0_wca_ConversionTableType);

			// The picture and the button list are only created here; AddPanels puts parameterImage
			// into imagePanel, and Init hands the button list this panel.
			parameterImage = new gu_ParameterImage();
			parameterImage.SetBounds(5, 92, 155, 280);

			VertGroupButtonList = new gu_vertGroupButtonList();

			// These bounds are starting values only: AddPanels resets locations and sizes, and
			// docking then takes over the layout.
			imagePanel = new Panel();
			imagePanel.SetBounds(420,652,160,280);
			this.Controls.Add(imagePanel);

			parameterPanel = new Panel();
			parameterPanel.SetBounds(5,652,415,1);
			this.Controls.Add(parameterPanel);

			verticalPanel = new Panel();
			verticalPanel.SetBounds(0,372,5,280);

			// Overall size 586 by 933. AddPanels reads this Height to size imagePanel and
			// verticalPanel, so it must be set before that call.
			this.SetSize(586,933);

			// Must come last, because it relies on the udGroupBox0.Height and this.Height set
			// above.
			AddPanels();
		}

		/// <summary>
		/// Puts every control back to the geometry gmodInit gave it and adds udGroupBox0 to
		/// parameterPanel, where AddPanels already placed it. It does not touch docking, colours or
		/// bindings. The table-type control gets its left edge of 156 back in place of the 185 that
		/// setComponentProp set.
		/// </summary>
		public void defaultSettings()
		{
			udGroupBox0.SetBounds(0,0,415,92);
			udGroupBox0.setBorder("wc_Conv_ConversionType");
			// In Windows Forms, adding a control that already has another parent moves it, so the
			// group never sits in two panels.
			parameterPanel.Controls.Add(udGroupBox0);

			udGroupBox0_wca_Conv_ConversionTypeLabel.SetBounds(16,21,390,23);

			udGroupBox0_st_wca_ConversionTableType.SetBounds(16,47,138,16);

			udGroupBox0_wca_ConversionTableType.SetBounds(156,47,180,23);

			parameterImage.SetBounds(5, 92, 155, 280);

			imagePanel.SetBounds(420,652,160,280);

			parameterPanel.SetBounds(5,652,415,1);

			verticalPanel.SetBounds(0,372,5,280);

			this.SetSize(586,933);

		}

		/// <summary>
		/// Rebuilds the panel tree from scratch. This panel holds only imagePanel and
		/// parameterPanel, imagePanel holds the separator and the picture, and parameterPanel holds
		/// the group. Clearing first drops udGroupBox0 from this panel, where gmodInit put it, so
		/// it can be nested one level down.
		/// </summary>
		public void AddPanels()
		{
			this.Controls.Clear();
			this.Controls.Add(imagePanel);
			this.Controls.Add(parameterPanel);

			parameterPanel.Location = new Point(2, 0);
			// Uses the group's height, 92 at construction, so the scroll area starts the same
			// height as its content.
			parameterPanel.Size = new Size(415, udGroupBox0.Height);


			imagePanel.Location = new Point(420, 0);
			// this.Height is 933 when this runs from gmodInit, so the strip spans the full panel.
			imagePanel.Size = new Size(160, this.Height);


			parameterImage.Location = new Point(5, 0);
			parameterImage.Size = new Size(155, 280);

			verticalPanel.Location = new Point(0, 0);
			verticalPanel.Size = new Size(5, this.Height);
			// The separator is added before the picture. The picture sits at x 5, so the 5-wide
			// separator stays visible to its left.
			imagePanel.Controls.Add(verticalPanel);


			imagePanel.Controls.Add(parameterImage);
			parameterPanel.Controls.Add(udGroupBox0);

			// parameterPanel fills whatever imagePanel leaves over once it is docked right at
			// width 160.
			parameterPanel.Dock = DockStyle.Fill;
			imagePanel.Dock = DockStyle.Right;
			verticalPanel.Dock = DockStyle.Left;

			// Scroll bars appear when the group is larger than the visible parameter area.
			parameterPanel.AutoScroll = true;
		}

		/// <summary>
		/// Stores the mode and passes it on to both bound controls. Call it before Init, because
		/// setComponentProp reads the flag when choosing between the plain and the "_Setup" class
		/// name. Changing it afterwards leaves the existing bindings on the class chosen at Init.
		/// </summary>
		public void SetIsWizardChild(Boolean wizardChild)
		{
		    _IsWizardChild = wizardChild;
            udGroupBox0_wca_Conv_ConversionTypeLabel.SetIsWizardChild(wizardChild);
            udGroupBox0_wca_ConversionTableType.SetIsWizardChild(wizardChild);
		}

		/// <summary>
		/// Delegates the mandatory check to the panel parent when one is known, and otherwise to
		/// the owning window. This screen marks no field as mandatory itself, since every
		/// bMandatory entry in setComponentProp is false.
		/// </summary>
		public override bool checkMandatory()
		{
			if (getPanelParent() != null)
			{
				return getPanelParent().checkMandatory();
			}
			else
			{
				return getWindowParent().checkMandatory();
			}
		}

		/// <summary>
		/// Always reports the mandatory fields as filled and, as a side effect, enables the buttons
		/// of the vertical button list.
		/// </summary>
		public bool isMandFilled()
		{
			VertGroupButtonList.setButtonState(true);
			return true;
		}

		/// <summary>
		/// Moves one control's listener from its current field to another field of the same class.
		/// index is a position in udGroupBox0.Controls, not a vFieldProp slot. The control there
		/// must cast to McIntComponent and ListenerInterface, and its getIndex gives the slot.
		/// attrType picks which family of callbacks is dropped and added; any value other than
		/// DefaultValue, Range, Min or Max means the plain callbacks.
		/// </summary>
		public override void UpdateFieldCallBacks(int index, string newFieldName, string attrType)
		{
			// The control's getIndex must be a valid vFieldProp slot, which holds once setApp has
			// bound it in setComponentProp.
			McFieldProp FieldProp = (McFieldProp)vFieldProp[((McIntComponent)udGroupBox0.Controls[index]).getIndex()];
			if (FieldProp != null)
			{
			    // The old field is found by the stored class and field names, so it has to be
			    // unregistered before those names change below.
			    BaseConfigParam PrevField = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(FieldProp.sAppClassName, FieldProp.sAppClassFieldName);
				if (PrevField != null)
				{
					if (attrType == "DefaultValue")
					{
						PrevField.UnRegisterCallBacksForDefault((ListenerInterface)udGroupBox0.Controls[index]);
					}
					else if (attrType == "Range")
					{
						PrevField.UnRegisterCallBacksForRange((ListenerInterface)udGroupBox0.Controls[index]);
					}
					else if (attrType == "Min")
					{
						PrevField.UnRegisterCallBacksForMin((ListenerInterface)udGroupBox0.Controls[index]);
					}
					else if (attrType == "Max")
					{
						PrevField.UnRegisterCallBacksForMax((ListenerInterface)udGroupBox0.Controls[index]);
					}
					else 
					{
						PrevField.UnRegisterCallBacks((ListenerInterface)udGroupBox0.Controls[index]);
					}
				}

				// The new field keeps the stored class name and changes only the field name. If
				// this lookup finds nothing, the control is left with no listener, but the stored
				// name is still updated.
				BaseConfigParam NewField = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(FieldProp.sAppClassName, newFieldName);
				if (NewField != null)
				{
					if (attrType == "DefaultValue")
					{
						NewField.RegisterCallBacksForDefault((ListenerInterface)udGroupBox0.Controls[index]);
					}
					else if (attrType == "Range")
					{
						NewField.RegisterCallBacksForRange((ListenerInterface)udGroupBox0.Controls[index]);
					}
					else if (attrType == "Min")
					{
						NewField.RegisterCallBacksForMin((ListenerInterface)udGroupBox0.Controls[index]);
					}
					else if (attrType == "Max")
					{
						NewField.RegisterCallBacksForMax((ListenerInterface)udGroupBox0.Controls[index]);
					}
					else 
					{
						NewField.RegisterCallBacks((ListenerInterface)udGroupBox0.Controls[index]);

						// Only a plain rebinding refreshes the picture, so the image follows the
						// newly bound field.
						DrawImageInScreen(NewField);
					}
				}

				// Stored last, so later lookups through vFieldProp in focus handling,
				// UpdateForUserLevel and UnRegisterCallBacks reach the new field.
				FieldProp.sAppClassFieldName = newFieldName;
			}
		}

		/// <summary>
		///	Function to initalise the components in the panel. Needs to be called before using the panel.
		/// </summary>
		/// <param name="Parent">Parent window</param>
		/// <param name="ScreenTitle">Title of the screen</param>
		public override void Init(McIntParent Parent, String ScreenTitle)
		{
			// The window parent has to be set first: the colours, path, the child controls' Init
			// and every later field lookup go through it.
			setWindowParent(Parent);

			this._ScreenTitle = ScreenTitle;

			// All colours come from the OEM customisation object of the main DTM object, so the
			// screen follows that object's theme.
			verticalPanel.BackColor = Parent.MainDTMObject.GlobalData.OEMCustomizationsObj.ParameterScreenSeparatorColor;
			this.BackColor = Parent.MainDTMObject.GlobalData.OEMCustomizationsObj.ParameterAreaColor;
			this.ForeColor = Parent.MainDTMObject.GlobalData.OEMCustomizationsObj.TextColor;

			imagePanel.BackColor = Parent.MainDTMObject.GlobalData.OEMCustomizationsObj.BitmapPanelColor;
			parameterPanel.BackColor = Parent.MainDTMObject.GlobalData.OEMCustomizationsObj.ParameterAreaColor;

			path = getWindowParent().DTMInstalledPath;
			// Example: an installed path D gives D/Images/, the folder setComponentProp loads its
			// four bitmaps from and DrawImageInScreen passes on.
			path = path + "/Images/";

			parameterImage.BorderStyle = BorderStyle.None; 
			// CenterImage shows the bitmap unscaled in the middle of the 155 by 280 box and crops
			// it if it is larger.
			parameterImage.SizeMode = PictureBoxSizeMode.CenterImage;

			// The child controls get the parent before setComponentProp binds them.
			udGroupBox0_wca_Conv_ConversionTypeLabel.Init(Parent);
			udGroupBox0_wca_ConversionTableType.Init(Parent);


			// Order matters: setComponentProp assigns the vFieldProp slots, and setVisualProp,
			// DetectInvalidParams, UpdateForUserLevel and SetInitialFocus all read those slots.
			setComponentProp();
			setVisualProp();
			addValidListeners();

			// The button list gets an empty ArrayList, so this screen adds no buttons of its own.
			System.Collections.ArrayList al = new System.Collections.ArrayList();
			VertGroupButtonList.Init(Parent, al);
			VertGroupButtonList.setButPanelParent((gu_JPanel)this);
			// Runs only in wizard mode and reports the first invalid field to panelParent.
			DetectInvalidParams();
			UpdateForUserLevel();
			SetInitialFocus();
			WizardComputations WizardComp;
			// Looked up by name in the global application data manager and told about this panel;
			// UnInit undoes this on the same object.
			WizardComp = (WizardComputations)Parent.MainDTMObject.GlobalAppDataMngr.getAppObject("WizardComputations");
			WizardComp.Init(this);
		}

		/// <summary>
		/// Detaches this panel from the shared WizardComputations object that Init registered it
		/// with. It does nothing if no window parent was ever set, and it leaves field callbacks
		/// alone; UnRegisterCallBacks removes those.
		/// </summary>
		public override void UnInit()
		{
			McIntParent Parent = getWindowParent();

			if(Parent != null)
			{
				WizardComputations WizardComp;
				WizardComp = (WizardComputations)Parent.MainDTMObject.GlobalAppDataMngr.getAppObject("WizardComputations");
				WizardComp.UnInit(this);
				
			}
		}

		/// <summary>
		/// In wizard mode, checks the two bound fields in order and tells panelParent whether
		/// either one is unusable. The first Range or List field whose ValueType is Invalid or
		/// OutOfRange causes HandleInvalidValue(true) and an immediate return; if neither is,
		/// HandleInvalidValue(false) is sent. Outside wizard mode, or without a panelParent,
		/// nothing is reported.
		/// </summary>
		public void DetectInvalidParams()
		{
			if(_IsWizardChild == true)
			{
			    McFieldProp FieldProp = null;

				int curMccIndex = -1;
				curMccIndex = this.udGroupBox0_wca_Conv_ConversionTypeLabel.getIndex(); 
				// A slot of -1, meaning never bound, or one past the end of vFieldProp leaves
				// FieldProp as it was and skips the lookup for this control.
				if(curMccIndex >= 0 && curMccIndex < vFieldProp.Count)
					FieldProp = (McFieldProp)vFieldProp[curMccIndex];
				if(FieldProp != null)
				{
					BaseConfigParam Field = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(FieldProp.sAppClassName, FieldProp.sAppClassFieldName);
					if(Field != null)
					{
						// Only Range and List parameters have their ValueType checked; fields of
						// any other type pass.
						if(Field.GetParamType() == BaseConfigParam.ParamType.RangeConfigParam)
						{
							if(((RangeConfigParam)Field).ValueType == BaseConfigParam.eValueType.Invalid ||
								((RangeConfigParam)Field).ValueType == BaseConfigParam.eValueType.OutOfRange)
							{
								if(panelParent != null)
									panelParent.HandleInvalidValue(true);
								return ;
							}                                    
						}
						if(Field.GetParamType() == BaseConfigParam.ParamType.ListConfigParam)
						{
							if(((ListConfigParam)Field).ValueType == BaseConfigParam.eValueType.Invalid ||
								((ListConfigParam)Field).ValueType == BaseConfigParam.eValueType.OutOfRange)
							{
								if(panelParent != null)
									panelParent.HandleInvalidValue(true);
								return ;
							}
						}
					}
				}

				// Example: an OutOfRange label field yields true, and this second field is never
				// checked; if both fields are valid, the result is false.
				curMccIndex = this.udGroupBox0_wca_ConversionTableType.getIndex(); 
				if(curMccIndex >= 0 && curMccIndex < vFieldProp.Count)
					FieldProp = (McFieldProp)vFieldProp[curMccIndex];
				if(FieldProp != null)
				{
					BaseConfigParam Field = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(FieldProp.sAppClassName, FieldProp.sAppClassFieldName);
					if(Field != null)
					{
						if(Field.GetParamType() == BaseConfigParam.ParamType.RangeConfigParam)
						{
							if(((RangeConfigParam)Field).ValueType == BaseConfigParam.eValueType.Invalid ||
								((RangeConfigParam)Field).ValueType == BaseConfigParam.eValueType.OutOfRange)
							{
								if(panelParent != null)
									panelParent.HandleInvalidValue(true);
								return ;
							}                                    
						}
						if(Field.GetParamType() == BaseConfigParam.ParamType.ListConfigParam)
						{
							if(((ListConfigParam)Field).ValueType == BaseConfigParam.eValueType.Invalid ||
								((ListConfigParam)Field).ValueType == BaseConfigParam.eValueType.OutOfRange)
							{
								if(panelParent != null)
									panelParent.HandleInvalidValue(true);
								return ;
							}
						}
					}
				}
				// Reached only when neither field failed, so the parent learns the screen is valid
				// again.
				if(panelParent !=  null)
					panelParent.HandleInvalidValue(false);
			}
		}


		/// <summary>
		/// Asks the window to apply visibility to each control, passing the caption along with the
		/// table-type control so both are shown or hidden together. The Min/Max branch would move
		/// the caption to x 38 and narrow it to width 100. Because strAttrNames[1] is "", that
		/// branch is not taken.
		/// </summary>
		public override void setVisualProp()
		{
			String[]strAttrNames = {"GL_ConversionType_Label", ""};

			int j = 0;
			// The label control is passed with no caption, since it has none of its own.
			getWindowParent().setVisibility(this,udGroupBox0_wca_Conv_ConversionTypeLabel,null);
			j++;
			getWindowParent().setVisibility(this,udGroupBox0_wca_ConversionTableType, udGroupBox0_st_wca_ConversionTableType);
			if(strAttrNames[j] == "Min" || strAttrNames[j] == "Max")
			{
				udGroupBox0_st_wca_ConversionTableType.Left = 38;
				udGroupBox0_st_wca_ConversionTableType.Width = 100;
			}
			j++;
		}

		/// <summary>
		///	Function to initalise the component properties
		/// </summary>
		public void setComponentProp()
		{
			// All four bitmaps are loaded up front, whichever branch runs. The files must exist
			// under path, because the Bitmap constructor throws when it cannot open a file.
			Bitmap default_Bitmap = new Bitmap(path + "default_value.bmp");
			Bitmap range_Bitmap = new Bitmap(path + "range.bmp");
			Bitmap min_Bitmap = new Bitmap(path + "from_13px.bmp");
			Bitmap max_Bitmap = new Bitmap(path + "to_13px.bmp");

			int i = 0;
			// Parallel arrays with one entry per control: index 0 is the label control and index 1
			// the table-type control. strClsNames holds class::field keys for Constants.resolve.
			// strAttrNames picks the binding kind (DefaultValue, Range, Min, Max, or anything else
			// for a plain binding) and also serves as fixed display text.
			String[] strClsNames = {"::", "ConfigData::ConversionTableType"};
			String[] strAttrNames = {"GL_ConversionType_Label", ""};
			// With the values set here, no caption gets a star, every binding is enabled, and
			// SetReadOnly receives false for both controls.
			bool[] bMandatory = {false, false};
			bool[] bEnableCheck = {true, true};
			bool[] bEditable = {true, true};
			bool[] bEnabled = {true, true};
			// The same mode-flag string for both controls, passed to setApp unchanged.
			String[] strErrorMessages = {"MC_Create::1;" + "DEF_MODE::1;" + "MC_Delete::1;" + "MC_Modify::1;" + "MC_View::1;" , "MC_Create::1;" + "DEF_MODE::1;" + "MC_Delete::1;" + "MC_Modify::1;" + "MC_View::1;" };
			i=0;
			// Stays null until a plain binding resolves a key, so a DefaultValue, Range, Min or
			// Max branch that runs first binds nothing.
			String[] FieldDetails = null;


			udGroupBox0_wca_Conv_ConversionTypeLabel.setWindowParent(getWindowParent());
			udGroupBox0_wca_Conv_ConversionTypeLabel.setPanelParent((gu_JPanel)this);
			BaseConfigParam Field = null;
			// Trace for index 0: strAttrNames[0] is GL_ConversionType_Label, which matches none of
			// the four kinds, so control goes to the final else.
			if(strAttrNames[i] == "DefaultValue")
			{
				// A 15 by 15 icon marks the binding kind inside the group: at x 4 for the default
				// and range kinds, and at x 19 for min and max.
				PictureBox icon = new PictureBox();
				icon.SetBounds(4, udGroupBox0_wca_Conv_ConversionTypeLabel.Top, 15, 15);
				this.udGroupBox0.Controls.Add(icon);

				icon.Image = default_Bitmap;

				if(FieldDetails != null)
				{
					if(_IsWizardChild == true)
					{
					    // Wizard lookups append "_Setup" to the resolved class name and keep the
					    // same field name.
					    String ClassName = FieldDetails[0] + "_Setup";
						Field = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(ClassName, FieldDetails[1]);
						if(Field != null)
						{
							// setApp records the binding and returns its vFieldProp slot, which
							// the control keeps through setIndex for every later lookup.
							udGroupBox0_wca_Conv_ConversionTypeLabel.setIndex(setApp(ClassName, FieldDetails[1], bMandatory[i], bEnableCheck[i], bEditable[i], bEnabled[i], strErrorMessages[i], getWindowParent().nCurrMode, Field));
							Field.RegisterCallBacksForDefault((ListenerInterface)udGroupBox0_wca_Conv_ConversionTypeLabel);
						}
					}
					else
					{
 						Field = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(FieldDetails[0], FieldDetails[1]);
						if(Field != null)
						{
							udGroupBox0_wca_Conv_ConversionTypeLabel.setIndex(setApp(FieldDetails[0], FieldDetails[1], bMandatory[i], bEnableCheck[i], bEditable[i], bEnabled[i], strErrorMessages[i], getWindowParent().nCurrMode, Field));
							Field.RegisterCallBacksForDefault((ListenerInterface)udGroupBox0_wca_Conv_ConversionTypeLabel);
						}
					}
				}
			}
			else if(strAttrNames[i] == "Range")
			{
				PictureBox icon = new PictureBox();
				icon.SetBounds(4, udGroupBox0_wca_Conv_ConversionTypeLabel.Top, 15, 15);
				this.udGroupBox0.Controls.Add(icon);

				icon.Image = range_Bitmap;

				if(FieldDetails != null)
				{
					if(_IsWizardChild == true)
					{
					    String ClassName = FieldDetails[0] + "_Setup";
						Field = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(ClassName, FieldDetails[1]);
						if(Field != null)
						{
							udGroupBox0_wca_Conv_ConversionTypeLabel.setIndex(setApp(ClassName, FieldDetails[1], bMandatory[i], bEnableCheck[i], bEditable[i], bEnabled[i], strErrorMessages[i], getWindowParent().nCurrMode, Field));
							Field.RegisterCallBacksForRange((ListenerInterface)udGroupBox0_wca_Conv_ConversionTypeLabel);
						}
					}
					else
					{
						Field = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(FieldDetails[0], FieldDetails[1]);
						if(Field != null)
						{
							udGroupBox0_wca_Conv_ConversionTypeLabel.setIndex(setApp(FieldDetails[0], FieldDetails[1], bMandatory[i], bEnableCheck[i], bEditable[i], bEnabled[i], strErrorMessages[i], getWindowParent().nCurrMode, Field));
							Field.RegisterCallBacksForRange((ListenerInterface)udGroupBox0_wca_Conv_ConversionTypeLabel);
						}
					}
				}
			}
			else if(strAttrNames[i] == "Min")
			{
				PictureBox icon = new PictureBox();
				icon.SetBounds(19, udGroupBox0_wca_Conv_ConversionTypeLabel.Top, 15, 15);
				this.udGroupBox0.Controls.Add(icon);
				icon.Image = min_Bitmap;

				if(FieldDetails != null)
				{
					if(_IsWizardChild == true)
					{
					    String ClassName = FieldDetails[0] + "_Setup";
						Field = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(ClassName, FieldDetails[1]);
						if(Field != null)
						{
							udGroupBox0_wca_Conv_ConversionTypeLabel.setIndex(setApp(ClassName, FieldDetails[1], bMandatory[i], bEnableCheck[i], bEditable[i], bEnabled[i], strErrorMessages[i], getWindowParent().nCurrMode, Field));
							Field.RegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_Conv_ConversionTypeLabel);
						}
					}
					else
					{
						Field = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(FieldDetails[0], FieldDetails[1]);
						if(Field != null)
						{
							udGroupBox0_wca_Conv_ConversionTypeLabel.setIndex(setApp(FieldDetails[0], FieldDetails[1], bMandatory[i], bEnableCheck[i], bEditable[i], bEnabled[i], strErrorMessages[i], getWindowParent().nCurrMode, Field));
							Field.RegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_Conv_ConversionTypeLabel);
						}
					}
				}
			}
			else if(strAttrNames[i] == "Max")
			{
				PictureBox icon = new PictureBox();
				icon.SetBounds(19, udGroupBox0_wca_Conv_ConversionTypeLabel.Top, 15, 15);
				this.udGroupBox0.Controls.Add(icon);

				icon.Image = max_Bitmap;
				
				if(FieldDetails != null)
				{
					if(_IsWizardChild == true)
					{
						String ClassName = FieldDetails[0] + "_Setup";
						Field = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(ClassName, FieldDetails[1]);
						if(Field != null)
						{
							udGroupBox0_wca_Conv_ConversionTypeLabel.setIndex(setApp(ClassName, FieldDetails[1], bMandatory[i], bEnableCheck[i], bEditable[i], bEnabled[i], strErrorMessages[i], getWindowParent().nCurrMode, Field));
							Field.RegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_Conv_ConversionTypeLabel);
						}
					}
					else
					{
						Field = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(FieldDetails[0], FieldDetails[1]);
						if(Field != null)
						{
							udGroupBox0_wca_Conv_ConversionTypeLabel.setIndex(setApp(FieldDetails[0], FieldDetails[1], bMandatory[i], bEnableCheck[i], bEditable[i], bEnabled[i], strErrorMessages[i], getWindowParent().nCurrMode, Field));
							Field.RegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_Conv_ConversionTypeLabel);
						}
					}
				}
			}
			else
			{
				// Plain binding: the resolved array is read with element 0 as the class name and
				// element 1 as the field name, as passed to retrieveFieldFirstLevel.
				FieldDetails = Constants.resolve(strClsNames[i]);

				// Both parts must be non-empty and non-null to bind. Otherwise a non-empty
				// strAttrNames entry is shown as fixed text through SetControlValue; for index 0
				// that is GL_ConversionType_Label.
				if(FieldDetails[0] != "" && FieldDetails[0] != null && FieldDetails[0] != String.Empty &&
					FieldDetails[1] != "" && FieldDetails[1] != null && FieldDetails[1] != String.Empty)
				{
					if(_IsWizardChild == true)
					{
					    String ClassName = FieldDetails[0] + "_Setup";
						Field = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(ClassName, FieldDetails[1]);
						// AppClassName and AppFieldName are stored even when the lookup fails,
						// while the vFieldProp slot and callbacks are set only for a found field.
						udGroupBox0_wca_Conv_ConversionTypeLabel.AppClassName = ClassName;
						udGroupBox0_wca_Conv_ConversionTypeLabel.AppFieldName = FieldDetails[1];
						if(Field != null)
						{
							udGroupBox0_wca_Conv_ConversionTypeLabel.setIndex(setApp(ClassName, FieldDetails[1], bMandatory[i], bEnableCheck[i], bEditable[i], bEnabled[i], strErrorMessages[i], getWindowParent().nCurrMode, Field));
							Field.RegisterCallBacks((ListenerInterface)udGroupBox0_wca_Conv_ConversionTypeLabel);
						}
					}
					else
					{
						Field = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(FieldDetails[0], FieldDetails[1]);
						udGroupBox0_wca_Conv_ConversionTypeLabel.AppClassName = FieldDetails[0];
						udGroupBox0_wca_Conv_ConversionTypeLabel.AppFieldName = FieldDetails[1];
						if(Field != null)
						{							
							udGroupBox0_wca_Conv_ConversionTypeLabel.setIndex(setApp(FieldDetails[0], FieldDetails[1], bMandatory[i], bEnableCheck[i], bEditable[i], bEnabled[i], strErrorMessages[i], getWindowParent().nCurrMode, Field));
							Field.RegisterCallBacks((ListenerInterface)udGroupBox0_wca_Conv_ConversionTypeLabel);
						}
					}
				}
				else if(strAttrNames[i] != "" && strAttrNames[i] != String.Empty && strAttrNames[i] != null)
				{
					udGroupBox0_wca_Conv_ConversionTypeLabel.SetControlValue(null, strAttrNames[i]);
				}
			}

			// Tooltips come from the bound field; without one, the control keeps the tips it
			// already had.
			if (Field != null)
			{

			udGroupBox0_wca_Conv_ConversionTypeLabel.SetLongToolTipText(Field.LongTip);
			udGroupBox0_wca_Conv_ConversionTypeLabel.SetShortTipText(Field.ShortTip);
			}
			udGroupBox0_wca_Conv_ConversionTypeLabel.setWindowParent(getWindowParent());
			udGroupBox0_wca_Conv_ConversionTypeLabel.SetReadOnly(!bEnabled[i]);

			i++;

			// Moves the table-type control from its left edge of 156 set at construction to 185.
			udGroupBox0_wca_ConversionTableType.Left = 185;
			udGroupBox0_wca_ConversionTableType.setWindowParent(getWindowParent());
			udGroupBox0_wca_ConversionTableType.setPanelParent((gu_JPanel)this);
			// The caption text is replaced by the string stored in GlobalHashTable under the
			// caption's StringId.
			udGroupBox0_st_wca_ConversionTableType.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_ConversionTableType.StringId);
			BaseConfigParam Field1 = null;
			// Trace for index 1: strAttrNames[1] is "", so the final else runs again. At this
			// point FieldDetails still holds the label's resolve result, which is what the four
			// special branches would use.
			if(strAttrNames[i] == "DefaultValue")
			{
				PictureBox icon = new PictureBox();
				icon.SetBounds(4, udGroupBox0_wca_ConversionTableType.Top, 15, 15);
				this.udGroupBox0.Controls.Add(icon);

				icon.Image = default_Bitmap;

				if(FieldDetails != null)
				{
					if(_IsWizardChild == true)
					{
					    String ClassName = FieldDetails[0] + "_Setup";
						Field1 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(ClassName, FieldDetails[1]);
	
						if(Field1 != null)
						{
							udGroupBox0_wca_ConversionTableType.setIndex(setApp(ClassName, FieldDetails[1], bMandatory[i], bEnableCheck[i], bEditable[i], bEnabled[i], strErrorMessages[i], getWindowParent().nCurrMode, Field1));
							Field1.RegisterCallBacksForDefault((ListenerInterface)udGroupBox0_wca_ConversionTableType);
						}
					}
					else
					{
						Field1 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(FieldDetails[0], FieldDetails[1]);
	
						if(Field1 != null)
						{
							udGroupBox0_wca_ConversionTableType.setIndex(setApp(FieldDetails[0], FieldDetails[1], bMandatory[i], bEnableCheck[i], bEditable[i], bEnabled[i], strErrorMessages[i], getWindowParent().nCurrMode, Field1));
							Field1.RegisterCallBacksForDefault((ListenerInterface)udGroupBox0_wca_ConversionTableType);
						}
					}
				}
				// The special kinds use a 10-point regular caption; a plain binding below uses
				// 13-point bold instead.
				udGroupBox0_st_wca_ConversionTableType.Font = new Font("Arial", 10, FontStyle.Regular);
			}
			else if(strAttrNames[i] == "Range")
			{
				PictureBox icon = new PictureBox();
				icon.SetBounds(4, udGroupBox0_wca_ConversionTableType.Top, 15, 15);
				this.udGroupBox0.Controls.Add(icon);

				icon.Image = range_Bitmap;
				if(FieldDetails != null)
				{
					if(_IsWizardChild == true)
					{
					    String ClassName = FieldDetails[0] + "_Setup";
						Field1 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(ClassName, FieldDetails[1]);
						if(Field1 != null)
						{
							udGroupBox0_wca_ConversionTableType.setIndex(setApp(ClassName, FieldDetails[1], bMandatory[i], bEnableCheck[i], bEditable[i], bEnabled[i], strErrorMessages[i], getWindowParent().nCurrMode, Field1));
							Field1.RegisterCallBacksForRange((ListenerInterface)udGroupBox0_wca_ConversionTableType);
						}
					}
					else
					{
						Field1 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(FieldDetails[0], FieldDetails[1]);
						if(Field1 != null)
						{
							udGroupBox0_wca_ConversionTableType.setIndex(setApp(FieldDetails[0], FieldDetails[1], bMandatory[i], bEnableCheck[i], bEditable[i], bEnabled[i], strErrorMessages[i], getWindowParent().nCurrMode, Field1));
							Field1.RegisterCallBacksForRange((ListenerInterface)udGroupBox0_wca_ConversionTableType);
						}
					}					
				}
				udGroupBox0_st_wca_ConversionTableType.Font = new Font("Arial", 10, FontStyle.Regular);
			}
			else if(strAttrNames[i] == "Min")
			{
				PictureBox icon = new PictureBox();
				icon.SetBounds(19, udGroupBox0_wca_ConversionTableType.Top, 15, 15);
				this.udGroupBox0.Controls.Add(icon);

				icon.Image = min_Bitmap;
				
				if(FieldDetails != null)
				{
					if(_IsWizardChild == true)
					{
					    String ClassName = FieldDetails[0] + "_Setup";
						Field1 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(ClassName, FieldDetails[1]);
						if(Field1 != null)
						{
							udGroupBox0_wca_ConversionTableType.setIndex(setApp(ClassName, FieldDetails[1], bMandatory[i], bEnableCheck[i], bEditable[i], bEnabled[i], strErrorMessages[i], getWindowParent().nCurrMode, Field1));
							Field1.RegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_ConversionTableType);
						}
					}
					else
					{
						Field1 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(FieldDetails[0], FieldDetails[1]);
						if(Field1 != null)
						{
							udGroupBox0_wca_ConversionTableType.setIndex(setApp(FieldDetails[0], FieldDetails[1], bMandatory[i], bEnableCheck[i], bEditable[i], bEnabled[i], strErrorMessages[i], getWindowParent().nCurrMode, Field1));
							Field1.RegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_ConversionTableType);
						}
					}
				}
				udGroupBox0_st_wca_ConversionTableType.Font = new Font("Arial", 10, FontStyle.Regular);
			}
			else if(strAttrNames[i] == "Max")
			{
				PictureBox icon = new PictureBox();
				icon.SetBounds(19, udGroupBox0_wca_ConversionTableType.Top, 15, 15);
				this.udGroupBox0.Controls.Add(icon);

				icon.Image = max_Bitmap;
				
				if(FieldDetails != null)
				{
					if(_IsWizardChild == true)
					{
					    String ClassName = FieldDetails[0] + "_Setup";
						Field1 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(ClassName, FieldDetails[1]);
						if(Field1 != null)
						{		
							udGroupBox0_wca_ConversionTableType.setIndex(setApp(ClassName, FieldDetails[1], bMandatory[i], bEnableCheck[i], bEditable[i], bEnabled[i], strErrorMessages[i], getWindowParent().nCurrMode, Field1));
							Field1.RegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_ConversionTableType);
						}
					}
					else
					{
						Field1 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(FieldDetails[0], FieldDetails[1]);
						if(Field1 != null)
						{		
							udGroupBox0_wca_ConversionTableType.setIndex(setApp(FieldDetails[0], FieldDetails[1], bMandatory[i], bEnableCheck[i], bEditable[i], bEnabled[i], strErrorMessages[i], getWindowParent().nCurrMode, Field1));
							Field1.RegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_ConversionTableType);
						}
					}
				}
				udGroupBox0_st_wca_ConversionTableType.Font = new Font("Arial", 10, FontStyle.Regular);
			}
			else
			{
                // The help keyword is set from the screen title only for these control types;
                // UpdateDisplayText repeats the same list.
                if (udGroupBox0_wca_ConversionTableType.thisType == "DTMTallSle" || udGroupBox0_wca_ConversionTableType.thisType == "DTMSle_LongUnit" || udGroupBox0_wca_ConversionTableType.thisType == "DTMCombo" || udGroupBox0_wca_ConversionTableType.thisType == "DTMComboLong" || udGroupBox0_wca_ConversionTableType.thisType == "DTMSle" || udGroupBox0_wca_ConversionTableType.thisType == "DTMComboWithUnit" || udGroupBox0_wca_ConversionTableType.thisType == "DTMSle_Density" || udGroupBox0_wca_ConversionTableType.thisType == "DTMSle_LongUnit" || udGroupBox0_wca_ConversionTableType.thisType == "DTMSleApplicationMode" || udGroupBox0_wca_ConversionTableType.thisType == "DTMTallCombo" || udGroupBox0_wca_ConversionTableType.thisType == "DTMTallSle_LongUnit")
                {
                    getWindowParent().SetHelpKeyword(this, GlobalHashTable.GetString(_ScreenTitle));
                }

				// Resolved again from strClsNames[1], replacing the label's result.
				FieldDetails = Constants.resolve(strClsNames[i]);

				if(FieldDetails[0] != "" && FieldDetails[0] != null && FieldDetails[0] != String.Empty &&
					FieldDetails[1] != "" && FieldDetails[1] != null && FieldDetails[1] != String.Empty)
				{
					if (_IsWizardChild == true)
					{
					    String Classname = FieldDetails[0] + "_Setup";
						Field1 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(Classname, FieldDetails[1]);
						udGroupBox0_wca_ConversionTableType.AppClassName = Classname;
						udGroupBox0_wca_ConversionTableType.AppFieldName = FieldDetails[1];
						if(Field1 != null)
						{
							udGroupBox0_wca_ConversionTableType.setIndex(setApp(Classname, FieldDetails[1], bMandatory[i], bEnableCheck[i], bEditable[i], bEnabled[i], strErrorMessages[i], getWindowParent().nCurrMode, Field1));
							Field1.RegisterCallBacks((ListenerInterface)udGroupBox0_wca_ConversionTableType);
						}
					}
					else
					{
						Field1 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(FieldDetails[0], FieldDetails[1]);
						udGroupBox0_wca_ConversionTableType.AppClassName = FieldDetails[0];
						udGroupBox0_wca_ConversionTableType.AppFieldName = FieldDetails[1];
						if(Field1 != null)
						{
							udGroupBox0_wca_ConversionTableType.setIndex(setApp(FieldDetails[0], FieldDetails[1], bMandatory[i], bEnableCheck[i], bEditable[i], bEnabled[i], strErrorMessages[i], getWindowParent().nCurrMode, Field1));
							Field1.RegisterCallBacks((ListenerInterface)udGroupBox0_wca_ConversionTableType);
						}
					}
					// The caption height follows the control so the two line up; the width is
					// fixed at 164.
					udGroupBox0_st_wca_ConversionTableType.Font = new Font("Arial", 13, FontStyle.Bold);
					udGroupBox0_st_wca_ConversionTableType.Height = udGroupBox0_wca_ConversionTableType.Height;
					udGroupBox0_st_wca_ConversionTableType.Width = 164;
					// Only when the next entry is Min does the control shrink, to 39 high for the
					// two tall single-line types and 22 for the rest. With two entries and i equal
					// to 1, i < strAttrNames.Length - 1 is false, so this does not run here.
					if(i < strAttrNames.Length - 1 && strAttrNames[i + 1] == "Min")
					{
						if(udGroupBox0_wca_ConversionTableType.thisType == "DTMTallSle" || udGroupBox0_wca_ConversionTableType.thisType == "DTMSle_LongUnit")
						{
							udGroupBox0_wca_ConversionTableType.Height = 39;
						}
						else
						{
							udGroupBox0_wca_ConversionTableType.Height = 22;
						}
					}
				}	
				else if(strAttrNames[i] != "" && strAttrNames[i] != String.Empty && strAttrNames[i] != null)
				{
					// With strAttrNames[1] empty, a failed resolve leaves the control without
					// fixed text.
					udGroupBox0_wca_ConversionTableType.SetControlValue(null, strAttrNames[i]);
				}
			}

			// A mandatory field gets a star after its caption, so Type becomes Type*.
			if(bMandatory[i] == true)
			{
				string strLabel = udGroupBox0_st_wca_ConversionTableType.Text;
				String strText = strLabel + "*";
				udGroupBox0_st_wca_ConversionTableType.Text = strText;
			}
			
			if(Field1 != null)
			{
				udGroupBox0_wca_ConversionTableType.SetLongToolTipText(Field1.LongTip);
				udGroupBox0_wca_ConversionTableType.SetShortTipText(Field1.ShortTip);
			}
			udGroupBox0_wca_ConversionTableType.setWindowParent(getWindowParent());
			// bEnabled[1] is true, so the control is made writable here; UpdateForUserLevel may
			// change that later in Init.
			udGroupBox0_wca_ConversionTableType.SetReadOnly(!bEnabled[i]);

			i++;
		}

		/// <summary>
		///	Function to handle the invalid values. Currently it passes the message to its parent.
		/// </summary>
		public override void HandleInvalidValue(bool IsInvalid)
		{
			// Passes the report up only in wizard mode and only when panelParent is known;
			// otherwise the report is dropped.
			if((_IsWizardChild == true) && (panelParent != null))
				panelParent.HandleInvalidValue(IsInvalid);
		}


		public void Clear()
		{

		}		

		/// <summary>
		///	Function that must be implemented for repainting the panel
		/// </summary>
		public override void paint()
		{
		}
		/// <summary>
		///	Function to handle Gained Focus event
		/// </summary>
		/// <param name="sender">Control that gained focus</param>
		/// <param name="e">Event Object</param>
		public override void processFocusGained(Object sender, EventArgs e)
		{
			// Redraws the picture for whichever bound control received focus, finding its field
			// through the control's vFieldProp slot. That slot must be valid, which holds once
			// setComponentProp has bound the control.
			if (sender.Equals(udGroupBox0_wca_Conv_ConversionTypeLabel))
			{
			    McFieldProp FieldProp = (McFieldProp)vFieldProp[udGroupBox0_wca_Conv_ConversionTypeLabel.getIndex()];
				if(FieldProp != null)
				{
				    BaseConfigParam Field = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(FieldProp.sAppClassName, FieldProp.sAppClassFieldName);
					if(Field != null)
					{
						DrawImageInScreen(Field);
	
					}
				}
			} 
			if (sender.Equals(udGroupBox0_wca_ConversionTableType))
			{
			    McFieldProp FieldProp = (McFieldProp)vFieldProp[udGroupBox0_wca_ConversionTableType.getIndex()];
				if(FieldProp != null)
				{
					BaseConfigParam Field = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(FieldProp.sAppClassName, FieldProp.sAppClassFieldName);
					if(Field != null)
					{
						DrawImageInScreen(Field);
					}
				}
			}
		}

		/// <summary>
		///	Function to handle Lost Focus event
		/// </summary>
		/// <param name="sender">Control that lost focus</param>
		/// <param name="e">Event Object</param>
		public override void processFocusLost(Object sender, EventArgs e)
		{
            // A null sender ends the call here; calling Equals on it below would throw.
            if (sender == null)
                return;

			if (sender.Equals(udGroupBox0_wca_Conv_ConversionTypeLabel))
			{
				udGroupBox0_wca_Conv_ConversionTypeLabel.setToAttr();

			    McFieldProp FieldProp = (McFieldProp)vFieldProp[udGroupBox0_wca_Conv_ConversionTypeLabel.getIndex()];
				if(FieldProp != null)
				{
				    BaseConfigParam Field = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(FieldProp.sAppClassName, FieldProp.sAppClassFieldName);
					// Unlike focus gain, focus loss redraws the picture only for List parameters;
					// other types keep the image already shown.
					if(Field != null && Field.GetParamType() == BaseConfigParam.ParamType.ListConfigParam)
					{
						DrawImageInScreen(Field);
					}
				}
			}

			if (sender.Equals(udGroupBox0_wca_ConversionTableType))
			{
				udGroupBox0_wca_ConversionTableType.setToAttr();

				McFieldProp FieldProp = (McFieldProp)vFieldProp[udGroupBox0_wca_ConversionTableType.getIndex()];
				if(FieldProp != null)
				{
					BaseConfigParam Field = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(FieldProp.sAppClassName, FieldProp.sAppClassFieldName);
					if(Field != null && Field.GetParamType() == BaseConfigParam.ParamType.ListConfigParam)
					{
						DrawImageInScreen(Field);
					}
				}
			}
		}

		/// <summary>
		/// Function to set the Check status of the window
		/// </summary>
		/// <param name="b">Value to be set</param>
		public override void setItemCheckStatus(Boolean b)
		{
			getWindowParent().setItemCheckStatus(b);
		}
		/// <summary>
		///	Function to get the Check status of a component
		/// </summary>
		/// <param name="comp">The McIntComponent whose check status is returned</param>
		/// <returns>boolean specifying the component's check status</returns>
		public override bool getItemCheckStatus(McIntComponent comp)
		{
			return getWindowParent().getItemCheckStatus(comp);
		}

		public override void udClose()
		{
			
		}

		/// <summary>
		/// Function to get the Child buttons of the given button
		/// </summary>
		/// <param name="ButtonName">Button name</param>
		/// <returns>Array of child button names</returns>
		String[] getChild(String ButtonName)
		{
			// No button on this screen has children: an empty array is returned for any name, null
			// included.
			String[] strChildButtons = new String[0];

			return strChildButtons;
		}

		public gu_vertGroupButtonList getGroupButton()
		{
			return VertGroupButtonList;
		}

		public void makeAllViewOnly()
		{
			// Disables this whole panel and switches the button list to view-only.
			this.setEnable(false);
			VertGroupButtonList.makeAllViewOnly();
		}

		public override void processButtonClick(object sender)
		{
			// A click is acted on only while bItemCheckStatus is true. The sender is kept in
			// btnObj, and procBut runs on a new thread, so this call returns at once. procBut has
			// an empty body, so the click has no further effect.
			if(bItemCheckStatus == true)
			{
				btnObj = sender;
				Thread th =  new Thread(new ThreadStart(procBut));
				th.Start();
			}
		}

		public void procBut()
		{
		}

		public override void setPanelParent(gu_JPanel parent)
		{
			// Sets the panelParent field that DetectInvalidParams and HandleInvalidValue report
			// to.
			panelParent = parent;
		}

		/// <summary>
		///	Method to update the panel with the data from the generic under-lying structure 
		/// </summary>
		public override void UpdateDisplayText()
		{
			// Does nothing without a window parent. Otherwise it drops every callback and binds
			// each control again the way setComponentProp does, but without creating icons,
			// calling setApp or changing vFieldProp slots. It then reapplies the user-level
			// states.
			if(getWindowParent() != null)
			{
				// Callbacks are removed from the fields found through the current slots before the
				// fresh lookups below register them again.
				UnRegisterCallBacks();
				int i = 0;
				// The same table as in setComponentProp; it has to match that copy and the
				// strAttrNames copy in UnRegisterCallBacks, or registrations and removals will
				// pick different callback families.
				String[] strClsNames = {"::", "ConfigData::ConversionTableType"};
				String[] strAttrNames = {"GL_ConversionType_Label", ""};
				i = 0;
				String[] FieldDetails = null;

				BaseConfigParam Field = null;

				if(strAttrNames[i] == "DefaultValue")
				{
					if(FieldDetails != null)
					{
						if(_IsWizardChild == true)
						{
							string ClassName = FieldDetails[0]+"_Setup";
							Field = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(ClassName, FieldDetails[1]);
							if(Field != null)
							{
								Field.RegisterCallBacksForDefault((ListenerInterface)udGroupBox0_wca_Conv_ConversionTypeLabel);
							}
						}
						else
						{
							Field = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(FieldDetails[0], FieldDetails[1]);
							if(Field != null)
							{
								Field.RegisterCallBacksForDefault((ListenerInterface)udGroupBox0_wca_Conv_ConversionTypeLabel);
							}
						}
					}
				}
				else if(strAttrNames[i] == "Range")
				{
					if(FieldDetails != null)
					{
						if(_IsWizardChild == true)
						{
							string ClassName = FieldDetails[0]+"_Setup";
							Field = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(ClassName, FieldDetails[1]);
							if(Field != null)
							{
								Field.RegisterCallBacksForRange((ListenerInterface)udGroupBox0_wca_Conv_ConversionTypeLabel);
							}
						}
						else
						{
							Field = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(FieldDetails[0], FieldDetails[1]);
							if(Field != null)
							{
								Field.RegisterCallBacksForRange((ListenerInterface)udGroupBox0_wca_Conv_ConversionTypeLabel);
							}
						}
					}
				}
				else if(strAttrNames[i] == "Min")
				{
					if(FieldDetails != null)
					{
						if(_IsWizardChild == true)
						{
							string ClassName = FieldDetails[0]+"_Setup";
							Field = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(ClassName, FieldDetails[1]);
							if(Field != null)
							{
								Field.RegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_Conv_ConversionTypeLabel);
							}
						}
						else
						{
							Field = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(FieldDetails[0], FieldDetails[1]);
							if(Field != null)
							{
								Field.RegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_Conv_ConversionTypeLabel);
							}
						}
					}
				}
				else if(strAttrNames[i] == "Max")
				{
					if(FieldDetails != null)
					{
						if(_IsWizardChild == true)
						{
							string ClassName = FieldDetails[0]+"_Setup";
							Field = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(ClassName, FieldDetails[1]);
							if(Field != null)
							{
								Field.RegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_Conv_ConversionTypeLabel);
							}
						}
						else
						{
							Field = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(FieldDetails[0], FieldDetails[1]);
							if(Field != null)
							{
								Field.RegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_Conv_ConversionTypeLabel);
							}
						}
					}
				}	
				else
				{
					// Trace: as in setComponentProp, both entries reach this plain path, so only
					// plain callbacks are registered again.
					FieldDetails = Constants.resolve(strClsNames[i]);

					if(FieldDetails[0] != "" && FieldDetails[0] != null && FieldDetails[0] != String.Empty &&
						FieldDetails[1] != "" && FieldDetails[1] != null && FieldDetails[1] != String.Empty)
					{
						if(_IsWizardChild == true)
						{
							string ClassName = FieldDetails[0]+"_Setup";
							Field = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(ClassName, FieldDetails[1]);
							udGroupBox0_wca_Conv_ConversionTypeLabel.AppClassName = ClassName;
							udGroupBox0_wca_Conv_ConversionTypeLabel.AppFieldName = FieldDetails[1];
							if(Field != null)
							{
								Field.RegisterCallBacks((ListenerInterface)udGroupBox0_wca_Conv_ConversionTypeLabel);
							}
						}
						else
						{
							Field = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(FieldDetails[0], FieldDetails[1]);
							udGroupBox0_wca_Conv_ConversionTypeLabel.AppClassName = FieldDetails[0];
							udGroupBox0_wca_Conv_ConversionTypeLabel.AppFieldName = FieldDetails[1];
							if(Field != null)
							{
								Field.RegisterCallBacks((ListenerInterface)udGroupBox0_wca_Conv_ConversionTypeLabel);
							}
						}
					}	
					else if(strAttrNames[i] != "" && strAttrNames[i] != String.Empty && strAttrNames[i] != null)
					{
						udGroupBox0_wca_Conv_ConversionTypeLabel.SetControlValue(null, strAttrNames[i]);
					}
				}

				if(Field != null)
				{
					udGroupBox0_wca_Conv_ConversionTypeLabel.SetLongToolTipText(Field.LongTip);
					udGroupBox0_wca_Conv_ConversionTypeLabel.SetShortTipText(Field.ShortTip);
				}

				i++;
				// The caption is reloaded from GlobalHashTable by its StringId on every refresh.
				udGroupBox0_st_wca_ConversionTableType.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_ConversionTableType.StringId);
				BaseConfigParam Field1 = null;
				if(strAttrNames[i] == "DefaultValue")
				{
					if(FieldDetails != null)
					{
						if(_IsWizardChild == true)
						{
							string ClassName = FieldDetails[0]+"_Setup";
							Field1 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(ClassName, FieldDetails[1]);
							if(Field1 != null)
							{
								Field1.RegisterCallBacksForDefault((ListenerInterface)udGroupBox0_wca_ConversionTableType);
							}
						}
						else
						{
							Field1 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(FieldDetails[0], FieldDetails[1]);
							if(Field1 != null)
							{
								Field1.RegisterCallBacksForDefault((ListenerInterface)udGroupBox0_wca_ConversionTableType);
							}
						}
					}
				}
				else if(strAttrNames[i] == "Range")
				{
					if(FieldDetails != null)
					{
						if(_IsWizardChild == true)
						{
							string ClassName = FieldDetails[0]+"_Setup";
							Field1 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(ClassName, FieldDetails[1]);
							if(Field1 != null)
							{
								Field1.RegisterCallBacksForRange((ListenerInterface)udGroupBox0_wca_ConversionTableType);
							}
						}
						else
						{
							Field1 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(FieldDetails[0], FieldDetails[1]);
							if(Field1 != null)
							{
								Field1.RegisterCallBacksForRange((ListenerInterface)udGroupBox0_wca_ConversionTableType);
							}
						}
					}
				}
				else if(strAttrNames[i] == "Min")
				{
					if(FieldDetails != null)
					{
						if(_IsWizardChild == true)
						{
							String ClassName = FieldDetails[0]+"_Setup";
							Field1 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(ClassName, FieldDetails[1]);
							if(Field1 != null)
							{
								Field1.RegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_ConversionTableType);
							}
						}
						else
						{
							Field1 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(FieldDetails[0], FieldDetails[1]);
							if(Field1 != null)
							{
								Field1.RegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_ConversionTableType);
							}
						}
					}
				}
				else if(strAttrNames[i] == "Max")
				{
					if(FieldDetails != null)
					{
						if(_IsWizardChild == true)
						{
							String ClassName = FieldDetails[0]+"_Setup";
							Field1 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(ClassName, FieldDetails[1]);
							if(Field1 != null)
							{
								Field1.RegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_ConversionTableType);
							}
						}
						else
						{
							Field1 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(FieldDetails[0], FieldDetails[1]);
							if(Field1 != null)
							{
								Field1.RegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_ConversionTableType);
							}
						}
					}
				}
				else
				{
                    // The help keyword is reapplied from the screen title for the same control
                    // types as in setComponentProp.
                    if (udGroupBox0_wca_ConversionTableType.thisType == "DTMTallSle" || udGroupBox0_wca_ConversionTableType.thisType == "DTMSle_LongUnit" || udGroupBox0_wca_ConversionTableType.thisType == "DTMCombo" || udGroupBox0_wca_ConversionTableType.thisType == "DTMComboLong" || udGroupBox0_wca_ConversionTableType.thisType == "DTMSle" || udGroupBox0_wca_ConversionTableType.thisType == "DTMComboWithUnit" || udGroupBox0_wca_ConversionTableType.thisType == "DTMSle_Density" || udGroupBox0_wca_ConversionTableType.thisType == "DTMSle_LongUnit" || udGroupBox0_wca_ConversionTableType.thisType == "DTMSleApplicationMode" || udGroupBox0_wca_ConversionTableType.thisType == "DTMTallCombo" || udGroupBox0_wca_ConversionTableType.thisType == "DTMTallSle_LongUnit")
                        getWindowParent().SetHelpKeyword(this, GlobalHashTable.GetString(_ScreenTitle));

					FieldDetails = Constants.resolve(strClsNames[i]);

					if(FieldDetails[0] != "" && FieldDetails[0] != null && FieldDetails[0] != String.Empty &&
						FieldDetails[1] != "" && FieldDetails[1] != null && FieldDetails[1] != String.Empty)
					{
						if (_IsWizardChild == true)
						{
							string ClassName = FieldDetails[0]+"_Setup";
							Field1 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(ClassName, FieldDetails[1]);
							udGroupBox0_wca_ConversionTableType.AppClassName = ClassName;
							udGroupBox0_wca_ConversionTableType.AppFieldName = FieldDetails[1];
							if(Field1 != null)
							{
								Field1.RegisterCallBacks((ListenerInterface)udGroupBox0_wca_ConversionTableType);
							}
						}
						else
						{
							Field1 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(FieldDetails[0], FieldDetails[1]);
							udGroupBox0_wca_ConversionTableType.AppClassName = FieldDetails[0];
							udGroupBox0_wca_ConversionTableType.AppFieldName = FieldDetails[1];
							if(Field1 != null)
							{
								Field1.RegisterCallBacks((ListenerInterface)udGroupBox0_wca_ConversionTableType);
							}
						}
					}	
					else if(strAttrNames[i] != "" && strAttrNames[i] != String.Empty && strAttrNames[i] != null)
					{
						udGroupBox0_wca_ConversionTableType.SetControlValue(null, strAttrNames[i]);
					}
				}
				if(Field1 != null)
				{
					udGroupBox0_wca_ConversionTableType.SetLongToolTipText(Field1.LongTip);
					udGroupBox0_wca_ConversionTableType.SetShortTipText(Field1.ShortTip);
				}
				i++;
			}
			// Runs after the rebinding, so the read-only and value-type states match the fields
			// now bound.
			UpdateForUserLevel();
		}

		/// <summary>
		/// Removes each control's listener from the field its vFieldProp slot points to, choosing
		/// the callback family from strAttrNames as setComponentProp did when registering. A
		/// control whose slot is -1 or out of range is not looked up.
		/// </summary>
		public override void UnRegisterCallBacks()
		{
		    McFieldProp FieldProp = null;
			String[] strAttrNames = {"GL_ConversionType_Label", ""};
			int CurMccIndex = -1, i = 0;
			CurMccIndex = udGroupBox0_wca_Conv_ConversionTypeLabel.getIndex(); 
			if(CurMccIndex >= 0 && CurMccIndex < vFieldProp.Count)
				FieldProp = (McFieldProp)vFieldProp[CurMccIndex];
			if(FieldProp != null)
			{
				BaseConfigParam PrevField = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(FieldProp.sAppClassName, FieldProp.sAppClassFieldName);
				if(PrevField != null)
				{
					if(strAttrNames[i] == "DefaultValue")
					{
						PrevField.UnRegisterCallBacksForDefault((ListenerInterface)udGroupBox0_wca_Conv_ConversionTypeLabel);
					}
					else if(strAttrNames[i] == "Range")
					{
						PrevField.UnRegisterCallBacksForRange((ListenerInterface)udGroupBox0_wca_Conv_ConversionTypeLabel);
					}
					else if(strAttrNames[i] == "Min")
					{
						PrevField.UnRegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_Conv_ConversionTypeLabel);
					}
					else if(strAttrNames[i] == "Max")
					{
						PrevField.UnRegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_Conv_ConversionTypeLabel);
					}
					else
					{
						PrevField.UnRegisterCallBacks((ListenerInterface)udGroupBox0_wca_Conv_ConversionTypeLabel);
					}
				}
			}
			i++;
			// Second control; strAttrNames[1] is "", so it takes the plain family.
			CurMccIndex = udGroupBox0_wca_ConversionTableType.getIndex(); 
			if(CurMccIndex >= 0 && CurMccIndex < vFieldProp.Count)
				FieldProp = (McFieldProp)vFieldProp[CurMccIndex];
			if(FieldProp != null)
			{
				BaseConfigParam PrevField = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(FieldProp.sAppClassName, FieldProp.sAppClassFieldName);
				if(PrevField != null)
				{
					if(strAttrNames[i] == "DefaultValue")
					{
						PrevField.UnRegisterCallBacksForDefault((ListenerInterface)udGroupBox0_wca_ConversionTableType);
					}
					else if(strAttrNames[i] == "Range")
					{
						PrevField.UnRegisterCallBacksForRange((ListenerInterface)udGroupBox0_wca_ConversionTableType);
					}
					else if(strAttrNames[i] == "Min")
					{
						PrevField.UnRegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_ConversionTableType);
					}
					else if(strAttrNames[i] == "Max")
					{
						PrevField.UnRegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_ConversionTableType);
					}
					else
					{
						PrevField.UnRegisterCallBacks((ListenerInterface)udGroupBox0_wca_ConversionTableType);
					}
				}
			}
			i++;
		}
		/// <summary>
		/// Maps each bound field's state onto its control in three cases. A field that is not
		/// accessible while its McFieldProp is enabled becomes read-only and shows the Locked value
		/// type. A disabled McFieldProp only makes the control read-only. Otherwise the control is
		/// writable, editable as Field.IsEnabled says, and shows the field's ValueType.
		/// </summary>
		public override void UpdateForUserLevel()
		{
		    McFieldProp FieldProp = null;
			int CurMccIndex = -1;
			CurMccIndex = udGroupBox0_wca_Conv_ConversionTypeLabel.getIndex(); 
			if(CurMccIndex >= 0 && CurMccIndex < vFieldProp.Count)
				FieldProp = (McFieldProp)vFieldProp[CurMccIndex];
			if(FieldProp != null)
			{
				BaseConfigParam Field = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(FieldProp.sAppClassName, FieldProp.sAppClassFieldName);
				if(Field != null)
				{
					// Example: IsAccessible false with bEnabled true gives read-only plus Locked;
					// IsAccessible false with bEnabled false takes the second case and stays
					// read-only without Locked.
					if(!Field.IsAccessible && FieldProp.bEnabled == true)
					{
						udGroupBox0_wca_Conv_ConversionTypeLabel.SetReadOnly(true);
						udGroupBox0_wca_Conv_ConversionTypeLabel.SetValueType(BaseConfigParam.eValueType.Locked);
					}
					else if(FieldProp.bEnabled == false)
					{
						udGroupBox0_wca_Conv_ConversionTypeLabel.SetReadOnly(true);
					}
					else
					{
						udGroupBox0_wca_Conv_ConversionTypeLabel.SetReadOnly(false);
						// Read-only and editable are set separately, so a writable control can
						// still be non-editable when the field reports IsEnabled false.
						if(!Field.IsEnabled)
							udGroupBox0_wca_Conv_ConversionTypeLabel.SetEditable(false);
						else
							udGroupBox0_wca_Conv_ConversionTypeLabel.SetEditable(true);

						udGroupBox0_wca_Conv_ConversionTypeLabel.SetValueType(Field.ValueType);
					}
				}
			}

			CurMccIndex = udGroupBox0_wca_ConversionTableType.getIndex(); 
			if(CurMccIndex >= 0 && CurMccIndex < vFieldProp.Count)
				FieldProp = (McFieldProp)vFieldProp[CurMccIndex];
			if(FieldProp != null)
			{
				BaseConfigParam Field = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(FieldProp.sAppClassName, FieldProp.sAppClassFieldName);
				if(Field != null)
				{
					if(!Field.IsAccessible && FieldProp.bEnabled == true)
					{
						udGroupBox0_wca_ConversionTableType.SetReadOnly(true);
						udGroupBox0_wca_ConversionTableType.SetValueType(BaseConfigParam.eValueType.Locked);
						// Returning here ends the method; nothing follows the second control.
						return ;
					}
					if(FieldProp.bEnabled == false)
					{
						udGroupBox0_wca_ConversionTableType.SetReadOnly(true);
						return ;
					}
					else
					{
						udGroupBox0_wca_ConversionTableType.SetReadOnly(false);
						if(!Field.IsEnabled)
							udGroupBox0_wca_ConversionTableType.SetEditable(false);
						else
							udGroupBox0_wca_ConversionTableType.SetEditable(true);

						udGroupBox0_wca_ConversionTableType.SetValueType(Field.ValueType);
					}
				}
			}
		}

		private void SetInitialFocus()
		{
		    // Draws the picture for the first control that has a bound field; bFieldAssigned stops
		    // the second control from replacing it. Keyboard focus is not moved.
		    Boolean bFieldAssigned = false;
		    McFieldProp FieldProp = null;
		    BaseConfigParam Field;
			int CurMccIndex = -1;
			CurMccIndex = udGroupBox0_wca_Conv_ConversionTypeLabel.getIndex(); 
			if(CurMccIndex >= 0 && CurMccIndex < vFieldProp.Count)
				FieldProp = (McFieldProp)vFieldProp[CurMccIndex];
			if(FieldProp != null)
			{
				Field = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(FieldProp.sAppClassName, FieldProp.sAppClassFieldName);
				if(Field != null && !bFieldAssigned)
				{
					DrawImageInScreen(Field);
					bFieldAssigned = true;
				}
			}

			CurMccIndex = udGroupBox0_wca_ConversionTableType.getIndex(); 
			if(CurMccIndex >= 0 && CurMccIndex < vFieldProp.Count)
				FieldProp = (McFieldProp)vFieldProp[CurMccIndex];
			if(FieldProp != null)
			{
				Field = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(FieldProp.sAppClassName, FieldProp.sAppClassFieldName);
				if(Field != null && !bFieldAssigned)
				{
					DrawImageInScreen(Field);
					bFieldAssigned = true;
				}
			}
		}

		/// <summary>
		/// Asks the UserDTMConversion object for the bitmap that belongs to Param, given the image
		/// folder set in Init, and shows it. Whatever comes back is assigned, so a null result
		/// clears the picture.
		/// </summary>
		private	void DrawImageInScreen(BaseVar Param)
		{
			Bitmap image = null;
			UserDTMConversion UserDTMObj = (UserDTMConversion) UserDTMConversion.GetUserDTMConversion();
			image = UserDTMObj.DrawImageInScreen(Param, path);
			parameterImage.Image = image;
		}

		/// <summary>
		/// Has an empty body, so calling it has no effect.
		/// </summary>
		public void DummyFunction ()
		{
		}
	}
}
