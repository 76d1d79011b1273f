/*
 * Builds and drives a WinForms parameter screen: one bordered group holds a caption control and a
 * single value control, and a right-hand strip shows a picture for the current parameter. Init
 * does the setup in a required order. It takes colors from the OEM customization object, builds
 * the image folder path and binds each control to a configuration parameter through
 * setComponentProp. It then applies visibility, validity, user-level access and the first image.
 * Both controls reach their data through the index returned by getIndex into the shared vFieldProp
 * table, and every parameter lookup goes through retrieveFieldFirstLevel on the window parent.
 * setComponentProp registers the callbacks, and UnRegisterCallBacks, UpdateDisplayText and
 * UpdateFieldCallBacks remove or redo them, all keyed by the same per-slot tag table.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using com.obdavio.dtmgen.csguilib;
using com.obdavio.dtmgen.DTMOm;

namespace SELTEVAN
{
	/// <summary>
	/// Parameter screen control derived from UdBase. Its two bound controls are always handled in
	/// fixed order: the caption control is slot 0 and the value control is slot 1. Every per-slot
	/// table in setComponentProp, UpdateDisplayText, UnRegisterCallBacks and setVisualProp is
	/// indexed the same way.
	/// </summary>
	public class ctrl_Conv_CustomConversionUnit : UdBase
	{
		/// <summary>
		/// Bordered group holding the caption control, the static caption text and the value
		/// control. AddPanels moves it inside parameterPanel, and UpdateFieldCallBacks indexes its
		/// Controls collection by position.
		/// </summary>
		public gu_JPanel udGroupBox0 = new gu_JPanel();

		/// <summary>
		/// Caption control in slot 0. setComponentProp either binds it to a resolved field or
		/// writes the slot's tag into it as its value.
		/// </summary>
		public ctrl_Conv_DensityUnit_udGroupBox0_wca_Conv_DensityValueLabel udGroupBox0_wca_Conv_CustomConversionUnitLabel = new ctrl_Conv_DensityUnit_udGroupBox0_wca_Conv_DensityValueLabel();

		/// <summary>
		/// Static caption for the value control. setComponentProp and UpdateDisplayText replace its
		/// text with the localized string for its StringId. It gains a trailing asterisk when the
		/// slot's entry in the first bool table is set.
		/// </summary>
		public gu_text udGroupBox0_st_wca_DevCustomConvUnit = new gu_text();

		/// <summary>
		/// Value control in slot 1, bound to the parameter that setComponentProp resolves. Its
		/// thisType decides whether the screen help keyword is set.
		/// </summary>
		public ctrl_ProbeInformation_udGroupBox0_wca_CounterWeightType udGroupBox0_wca_DevCustomConvUnit = new ctrl_ProbeInformation_udGroupBox0_wca_CounterWeightType();

		/// <summary>
		/// Picture box inside imagePanel; DrawImageInScreen fills it with the bitmap for the
		/// parameter currently shown.
		/// </summary>
		public gu_ParameterImage parameterImage = new gu_ParameterImage();

		/// <summary>
		/// Vertical button list that Init starts with an empty button set; isMandFilled and
		/// makeAllViewOnly change its state.
		/// </summary>
		public gu_vertGroupButtonList VertGroupButtonList = new gu_vertGroupButtonList();

		/// <summary>
		/// Right-hand strip, docked right by AddPanels, that holds the separator and the parameter
		/// image.
		/// </summary>
		public System.Windows.Forms.Panel imagePanel = new System.Windows.Forms.Panel();

		/// <summary>
		/// Fill-docked, auto-scrolling area that hosts udGroupBox0.
		/// </summary>
		public System.Windows.Forms.Panel parameterPanel = new System.Windows.Forms.Panel();

		/// <summary>
		/// Thin separator docked to the left edge of imagePanel; Init colors it with the OEM
		/// separator color.
		/// </summary>
		public System.Windows.Forms.Panel verticalPanel = new System.Windows.Forms.Panel();

		/// <summary>
		/// Sender of the last accepted button click. It is stored before the worker thread starts
		/// because the ThreadStart delegate takes no argument.
		/// </summary>
		private object btnObj;

		/// <summary>
		/// Folder of the screen's bitmaps, built in Init as the installed path plus /Images/.
		/// setComponentProp and DrawImageInScreen depend on it, and it stays empty until Init has
		/// run.
		/// </summary>
		private string path = string.Empty;

		/// <summary>
		/// Enclosing panel set through setPanelParent. When present, checkMandatory asks it first
		/// and wizard validity results are forwarded to it.
		/// </summary>
		public gu_JPanel panelParent = null;

		/// <summary>
		/// Set by SetIsWizardChild. When true, field lookups use the class name with _Setup
		/// appended and validity is reported to panelParent. It must be set before Init for
		/// setComponentProp and DetectInvalidParams to see it.
		/// </summary>
		private bool _IsWizardChild = false;

		/// <summary>
		/// The layout is built at construction; binding to configuration data waits for Init, which
		/// needs a window parent.
		/// </summary>
		public ctrl_Conv_CustomConversionUnit()
		{
			gmodInit();
		}

		/// <summary>
		/// Places every child at fixed pixel bounds and sizes the screen, then lets AddPanels
		/// regroup the children into the docked panels.
		/// </summary>
		private void gmodInit()
		{
			udGroupBox0.SetBounds(0, 0, 415, 143);
			udGroupBox0.setBorder("wc_Conv_CustomConversionUnit");
			// This direct add is temporary: AddPanels clears this.Controls and re-adds udGroupBox0
			// inside parameterPanel.
			Controls.Add(udGroupBox0);
			udGroupBox0_wca_Conv_CustomConversionUnitLabel.SetBounds(16, 21, 380, 45);
			udGroupBox0_wca_Conv_CustomConversionUnitLabel.setDomain("d_String", 256);
			udGroupBox0.Controls.Add(udGroupBox0_wca_Conv_CustomConversionUnitLabel);
			udGroupBox0_st_wca_DevCustomConvUnit.SetBounds(16, 69, 109, 16);
			udGroupBox0.Controls.Add(udGroupBox0_st_wca_DevCustomConvUnit);
			// Placeholder caption; setComponentProp replaces it with GlobalHashTable.GetString of
			// the caption's StringId.
			udGroupBox0_st_wca_DevCustomConvUnit.Text = "PL_CustomUnit";
			udGroupBox0_wca_DevCustomConvUnit.SetBounds(127, 69, 180, 52);
			udGroupBox0_wca_DevCustomConvUnit.setDomain("d_String", 256);
			udGroupBox0.Controls.Add(udGroupBox0_wca_DevCustomConvUnit);
			// These bounds are superseded, because AddPanels moves parameterImage to (5, 0) inside
			// imagePanel.
			parameterImage.SetBounds(5, 143, 155, 280);
			imagePanel.SetBounds(420, 703, 160, 280);
			Controls.Add(imagePanel);
			parameterPanel.SetBounds(5, 703, 415, 1);
			Controls.Add(parameterPanel);
			verticalPanel.SetBounds(0, 423, 5, 280);
			// The screen size must be set before AddPanels, which reads this.Height for the
			// heights of the image strip and the separator.
			SetSize(586, 984);
			AddPanels();
		}

		/// <summary>
		/// Reapplies the bounds and screen size from gmodInit. It sets no domains or captions and
		/// does not call AddPanels.
		/// </summary>
		public void defaultSettings()
		{
			udGroupBox0.SetBounds(0, 0, 415, 143);
			udGroupBox0.setBorder("wc_Conv_CustomConversionUnit");
			Controls.Add(udGroupBox0);
			udGroupBox0_wca_Conv_CustomConversionUnitLabel.SetBounds(16, 21, 380, 45);
			udGroupBox0_st_wca_DevCustomConvUnit.SetBounds(16, 69, 109, 16);
			udGroupBox0_wca_DevCustomConvUnit.SetBounds(127, 69, 180, 52);
			parameterImage.SetBounds(5, 143, 155, 280);
			imagePanel.SetBounds(420, 703, 160, 280);
			parameterPanel.SetBounds(5, 703, 415, 1);
			verticalPanel.SetBounds(0, 423, 5, 280);
			SetSize(586, 984);
		}

		public void AddPanels()
		{
			// Clearing first removes the direct children added in gmodInit, so each control ends
			// up with one parent in the docked layout.
			this.Controls.Clear();
			this.Controls.Add(this.imagePanel);
			this.Controls.Add(this.parameterPanel);
			this.parameterPanel.Location = new Point(2, 0);
			// The initial height follows the group box (143 from gmodInit). The Fill dock set
			// below then takes over the size.
			this.parameterPanel.Size = new Size(415, this.udGroupBox0.Height);
			this.imagePanel.Location = new Point(420, 0);
			// Uses the screen height from SetSize, which is 984 when called from gmodInit. Dock
			// Right below keeps the 160 width and stretches the height.
			this.imagePanel.Size = new Size(160, this.Height);
			this.parameterImage.Location = new Point(5, 0);
			this.parameterImage.Size = new Size(155, 280);
			this.verticalPanel.Location = new Point(0, 0);
			this.verticalPanel.Size = new Size(5, this.Height);
			this.imagePanel.Controls.Add(this.verticalPanel);
			this.imagePanel.Controls.Add(this.parameterImage);
			this.parameterPanel.Controls.Add(this.udGroupBox0);
			// parameterPanel fills whatever width imagePanel's right dock leaves, about 426 of the
			// 586 pixels set in gmodInit.
			this.parameterPanel.Dock = DockStyle.Fill;
			this.imagePanel.Dock = DockStyle.Right;
			this.verticalPanel.Dock = DockStyle.Left;
			// Auto-scroll keeps the 143-pixel group reachable when the visible fill area is
			// smaller.
			this.parameterPanel.AutoScroll = true;
		}

		/// <summary>
		/// Passes the wizard flag on to both bound controls. Call it before Init so
		/// setComponentProp uses the _Setup class names.
		/// </summary>
		public void SetIsWizardChild(bool wizardChild)
		{
			_IsWizardChild = wizardChild;
			udGroupBox0_wca_Conv_CustomConversionUnitLabel.SetIsWizardChild(wizardChild);
			udGroupBox0_wca_DevCustomConvUnit.SetIsWizardChild(wizardChild);
		}

		/// <summary>
		/// The mandatory check is delegated: the panel parent decides when one is set, otherwise
		/// the window parent does.
		/// </summary>
		public override bool checkMandatory()
		{
			bool result;
			if (this.getPanelParent() != null)
			{
				result = this.getPanelParent().checkMandatory();
			}
			else
			{
				result = this.getWindowParent().checkMandatory();
			}
			return result;
		}

		/// <summary>
		/// Reports the screen as complete without inspecting any field, and enables the group
		/// buttons as a side effect.
		/// </summary>
		public bool isMandFilled()
		{
			VertGroupButtonList.setButtonState(true);
			return true;
		}

		/// <summary>
		/// Rebinds one control of udGroupBox0 to another field of the same class. It unregisters
		/// the control's listener from the old field, registers it with newFieldName using the
		/// callback flavor chosen by attrType, then records the new name in the control's field
		/// property. index must select a control that is both an McIntComponent and a
		/// ListenerInterface, or the casts throw; with gmodInit's add order that is 0 for the
		/// caption control or 2 for the value control.
		/// </summary>
		public override void UpdateFieldCallBacks(int index, string newFieldName, string attrType)
		{
			// The control's own getIndex result, not index, selects the vFieldProp entry that
			// holds the current class and field names.
			McFieldProp mcFieldProp = (McFieldProp)vFieldProp[((McIntComponent)udGroupBox0.Controls[index]).getIndex()];
			if (mcFieldProp != null)
			{
				// This lookup uses the old field name, so it must run before sAppClassFieldName is
				// overwritten at the end.
				BaseConfigParam baseConfigParam = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(mcFieldProp.sAppClassName, mcFieldProp.sAppClassFieldName);
				if (baseConfigParam != null)
				{
					if (attrType == "DefaultValue")
					{
						baseConfigParam.UnRegisterCallBacksForDefault((ListenerInterface)udGroupBox0.Controls[index]);
					}
					else if (attrType == "Range")
					{
						baseConfigParam.UnRegisterCallBacksForRange((ListenerInterface)udGroupBox0.Controls[index]);
					}
					else if (attrType == "Min")
					{
						baseConfigParam.UnRegisterCallBacksForMin((ListenerInterface)udGroupBox0.Controls[index]);
					}
					else if (attrType == "Max")
					{
						baseConfigParam.UnRegisterCallBacksForMax((ListenerInterface)udGroupBox0.Controls[index]);
					}
					else
					{
						baseConfigParam.UnRegisterCallBacks((ListenerInterface)udGroupBox0.Controls[index]);
					}
				}
				// Only the field name changes and the class name is kept, so a wizard child stays
				// on its _Setup class.
				BaseConfigParam baseConfigParam2 = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(mcFieldProp.sAppClassName, newFieldName);
				if (baseConfigParam2 != null)
				{
					if (attrType == "DefaultValue")
					{
						baseConfigParam2.RegisterCallBacksForDefault((ListenerInterface)udGroupBox0.Controls[index]);
					}
					else if (attrType == "Range")
					{
						baseConfigParam2.RegisterCallBacksForRange((ListenerInterface)udGroupBox0.Controls[index]);
					}
					else if (attrType == "Min")
					{
						baseConfigParam2.RegisterCallBacksForMin((ListenerInterface)udGroupBox0.Controls[index]);
					}
					else if (attrType == "Max")
					{
						baseConfigParam2.RegisterCallBacksForMax((ListenerInterface)udGroupBox0.Controls[index]);
					}
					else
					{
						baseConfigParam2.RegisterCallBacks((ListenerInterface)udGroupBox0.Controls[index]);
						// Only the plain-value flavor redraws the side image, using the newly
						// bound field.
						DrawImageInScreen(baseConfigParam2);
					}
				}
				// Stored last so that later lookups in focus handling, UpdateForUserLevel and
				// UnRegisterCallBacks resolve the new field.
				mcFieldProp.sAppClassFieldName = newFieldName;
			}
		}

		/// <summary>
		/// Brings the screen live, in a required order. The window parent is set first because
		/// every later step reads it. path is built before setComponentProp because that method
		/// loads the bitmaps from it. Binding must come before setVisualProp, DetectInvalidParams,
		/// UpdateForUserLevel and SetInitialFocus, which all read the indices that setComponentProp
		/// stores through setApp.
		/// </summary>
		public override void Init(McIntParent Parent, string ScreenTitle)
		{
			setWindowParent(Parent);
			_ScreenTitle = ScreenTitle;
			// All colors come from the OEM customization object of the main DTM object, so the
			// screen follows the configured theme.
			verticalPanel.BackColor = ((OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterScreenSeparatorColor;
			this.BackColor = ((OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterAreaColor;
			this.ForeColor = ((OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).TextColor;
			imagePanel.BackColor = ((OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).BitmapPanelColor;
			parameterPanel.BackColor = ((OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterAreaColor;
			path = ((WinBase)getWindowParent()).DTMInstalledPath;
			// With an installed path D, the files resolve as D/Images/range.bmp and so on.
			path += "/Images/";
			parameterImage.BorderStyle = System.Windows.Forms.BorderStyle.None;
			parameterImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			// Both child controls are initialised with the parent before setComponentProp binds
			// them and registers them as listeners.
			udGroupBox0_wca_Conv_CustomConversionUnitLabel.Init(Parent);
			udGroupBox0_wca_DevCustomConvUnit.Init(Parent);
			setComponentProp();
			setVisualProp();
			addValidListeners();
			// The group button list starts with no buttons.
			ArrayList alButts = new ArrayList();
			VertGroupButtonList.Init(Parent, alButts);
			VertGroupButtonList.setButPanelParent(this);
			DetectInvalidParams();
			UpdateForUserLevel();
			SetInitialFocus();
			// Registered last, after all binding and state setup; UnInit makes the matching
			// UnInit(this) call.
			WizardComputations wizardComputations = (WizardComputations)((WinBase)Parent).MainDTMObject.GlobalAppDataMngr.getAppObject("WizardComputations");
			wizardComputations.Init(this);
		}

		/// <summary>
		/// Undoes Init's registration with the WizardComputations app object. It is skipped when no
		/// window parent is set, since the lookup path starts from that parent.
		/// </summary>
		public override void UnInit()
		{
			McIntParent windowParent = getWindowParent();
			if (windowParent != null)
			{
				WizardComputations wizardComputations = (WizardComputations)((WinBase)windowParent).MainDTMObject.GlobalAppDataMngr.getAppObject("WizardComputations");
				wizardComputations.UnInit(this);
			}
		}

		/// <summary>
		/// Runs only for wizard children. It scans the caption control, then the value control, and
		/// reports to panelParent. The first bound field that is a range or list parameter with
		/// ValueType OutOfRange or Invalid makes it report true and stop. If neither field
		/// qualifies, it reports false. Fields of other parameter types never count as invalid
		/// here. On a plain screen nothing happens, and with no panelParent the result is dropped.
		/// </summary>
		public void DetectInvalidParams()
		{
			if (_IsWizardChild)
			{
				McFieldProp mcFieldProp = null;
				int num = -1;
				num = udGroupBox0_wca_Conv_CustomConversionUnitLabel.getIndex();
				// The bounds check skips controls whose index lies outside vFieldProp, such as a
				// negative one.
				if (num >= 0 && num < vFieldProp.Count)
				{
					mcFieldProp = (McFieldProp)vFieldProp[num];
				}
				if (mcFieldProp != null)
				{
					BaseConfigParam baseConfigParam = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(mcFieldProp.sAppClassName, mcFieldProp.sAppClassFieldName);
					if (baseConfigParam != null)
					{
						// Range and list parameters are judged the same way, each after
						// GetParamType names the type that the cast expects.
						if (baseConfigParam.GetParamType() == BaseVar.ParamType.RangeConfigParam && (((RangeConfigParam)baseConfigParam).ValueType == BaseConfigParam.eValueType.OutOfRange || ((RangeConfigParam)baseConfigParam).ValueType == BaseConfigParam.eValueType.Invalid))
						{
							if (panelParent != null)
							{
								panelParent.HandleInvalidValue(IsInvalid: true);
							}
							// The early return keeps an invalid caption field from being
							// overwritten by a later valid value field.
							return;
						}
						if (baseConfigParam.GetParamType() == BaseVar.ParamType.ListConfigParam && (((ListConfigParam)baseConfigParam).ValueType == BaseConfigParam.eValueType.OutOfRange || ((ListConfigParam)baseConfigParam).ValueType == BaseConfigParam.eValueType.Invalid))
						{
							if (panelParent != null)
							{
								panelParent.HandleInvalidValue(IsInvalid: true);
							}
							return;
						}
					}
				}
				// The value control is checked only when the caption control's field was not
				// flagged.
				num = udGroupBox0_wca_DevCustomConvUnit.getIndex();
				if (num >= 0 && num < vFieldProp.Count)
				{
					mcFieldProp = (McFieldProp)vFieldProp[num];
				}
				if (mcFieldProp != null)
				{
					BaseConfigParam baseConfigParam2 = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(mcFieldProp.sAppClassName, mcFieldProp.sAppClassFieldName);
					if (baseConfigParam2 != null)
					{
						if (baseConfigParam2.GetParamType() == BaseVar.ParamType.RangeConfigParam && (((RangeConfigParam)baseConfigParam2).ValueType == BaseConfigParam.eValueType.OutOfRange || ((RangeConfigParam)baseConfigParam2).ValueType == BaseConfigParam.eValueType.Invalid))
						{
							if (panelParent != null)
							{
								panelParent.HandleInvalidValue(IsInvalid: true);
							}
							return;
						}
						if (baseConfigParam2.GetParamType() == BaseVar.ParamType.ListConfigParam && (((ListConfigParam)baseConfigParam2).ValueType == BaseConfigParam.eValueType.OutOfRange || ((ListConfigParam)baseConfigParam2).ValueType == BaseConfigParam.eValueType.Invalid))
						{
							if (panelParent != null)
							{
								panelParent.HandleInvalidValue(IsInvalid: true);
							}
							return;
						}
					}
				}
				// Reached only when neither field is flagged; it clears any earlier invalid state
				// in the parent.
				if (panelParent != null)
				{
					panelParent.HandleInvalidValue(IsInvalid: false);
				}
			}
		}

		/// <summary>
		/// Asks the gu_window parent to set each bound control's visibility. For the value control
		/// it also passes the static caption, so the caption is handled together with the control.
		/// The tag table mirrors setComponentProp's; a Min or Max tag would move the caption to x
		/// 38 with width 100.
		/// </summary>
		public override void setVisualProp()
		{
			string[] array = new string[2]
			{
				"GL_CustomConvUnit_Label",
				""
			};

			int num = 0;

			((gu_window)getWindowParent()).setVisibility(this, udGroupBox0_wca_Conv_CustomConversionUnitLabel, null);
			num++;
			((gu_window)getWindowParent()).setVisibility(this, udGroupBox0_wca_DevCustomConvUnit, udGroupBox0_st_wca_DevCustomConvUnit);
			// Slot 1's tag is empty, so this test fails and the caption keeps the position set
			// earlier.
			if (array[num] == "Min" || array[num] == "Max")
			{
				udGroupBox0_st_wca_DevCustomConvUnit.Left = 38;
				udGroupBox0_st_wca_DevCustomConvUnit.Width = 100;
			}
			num++;
		}

		/// <summary>
		/// Binds both controls to their configuration parameters by slot. The slot's tag in the
		/// second string table picks a flavor. DefaultValue, Range, Min and Max add a small icon
		/// and register the matching limited callbacks. Any other tag resolves the slot's
		/// class::field spec and registers full callbacks. If the spec does not yield two non-empty
		/// parts, the non-empty tag is written as the control's value. Each successful binding
		/// calls setApp and stores the returned index on the control.
		/// </summary>
		public void setComponentProp()
		{
			// All four icons are loaded up front from path, so each file must exist or the Bitmap
			// constructor throws.
			Bitmap image = new Bitmap(path + "default_value.bmp");
			Bitmap image2 = new Bitmap(path + "range.bmp");
			Bitmap image3 = new Bitmap(path + "from_13px.bmp");
			Bitmap image4 = new Bitmap(path + "to_13px.bmp");
			int num = 0;
			// Per-slot tables, slot 0 for the caption control and slot 1 for the value control:
			// binding specs, tags, four bool tables and permission strings, all passed to setApp.
			// The first bool table also drives the asterisk on the caption, and the last one
			// drives read-only, as the end of each slot shows.
			string[] array = new string[2] { "::", "ConfigData::DevCustomConvUnit" };
			string[] array2 = new string[2] { "GL_CustomConvUnit_Label", "" };
			var array3 = new bool[2] { false, false };
			var array4 = new bool[2] { true, true };
			var array5 = new bool[2] { true, true };
			var array6 = new bool[2] { true, true };
			string[] array7 = new string[2] { "MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;", "MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;" };
			num = 0;
			// Holds the resolved class and field pair. It is shared across both slots and is
			// overwritten when slot 1 resolves its own spec.
			string[] array8 = null;
			udGroupBox0_wca_Conv_CustomConversionUnitLabel.setWindowParent(getWindowParent());
			udGroupBox0_wca_Conv_CustomConversionUnitLabel.setPanelParent(this);
			BaseConfigParam baseConfigParam = null;
			// Slot 0's tag is GL_CustomConvUnit_Label, which matches none of the four flavors, so
			// the final else branch runs for the caption control.
			if (array2[num] == "DefaultValue")
			{
				PictureBox pictureBox = new PictureBox();
				pictureBox.SetBounds(4, udGroupBox0_wca_Conv_CustomConversionUnitLabel.Top, 15, 15);
				udGroupBox0.Controls.Add(pictureBox);
				pictureBox.Image = image;
				if (array8 != null)
				{
					if (_IsWizardChild)
					{
						string text = array8[0] + "_Setup";
						baseConfigParam = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(text, array8[1]);
						if (baseConfigParam != null)
						{
							udGroupBox0_wca_Conv_CustomConversionUnitLabel.setIndex(setApp(text, array8[1], array3[num], array4[num], array5[num], array6[num], array7[num], ((gu_window)getWindowParent()).nCurrMode, baseConfigParam));
							baseConfigParam.RegisterCallBacksForDefault(udGroupBox0_wca_Conv_CustomConversionUnitLabel);
						}
					}
					else
					{
						baseConfigParam = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(array8[0], array8[1]);
						if (baseConfigParam != null)
						{
							udGroupBox0_wca_Conv_CustomConversionUnitLabel.setIndex(setApp(array8[0], array8[1], array3[num], array4[num], array5[num], array6[num], array7[num], ((gu_window)getWindowParent()).nCurrMode, baseConfigParam));
							baseConfigParam.RegisterCallBacksForDefault(udGroupBox0_wca_Conv_CustomConversionUnitLabel);
						}
					}
				}
			}
			else if (array2[num] == "Range")
			{
				PictureBox pictureBox2 = new PictureBox();
				pictureBox2.SetBounds(4, udGroupBox0_wca_Conv_CustomConversionUnitLabel.Top, 15, 15);
				udGroupBox0.Controls.Add(pictureBox2);
				pictureBox2.Image = image2;
				if (array8 != null)
				{
					if (_IsWizardChild)
					{
						string text2 = array8[0] + "_Setup";
						baseConfigParam = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(text2, array8[1]);
						if (baseConfigParam != null)
						{
							udGroupBox0_wca_Conv_CustomConversionUnitLabel.setIndex(setApp(text2, array8[1], array3[num], array4[num], array5[num], array6[num], array7[num], ((gu_window)getWindowParent()).nCurrMode, baseConfigParam));
							baseConfigParam.RegisterCallBacksForRange(udGroupBox0_wca_Conv_CustomConversionUnitLabel);
						}
					}
					else
					{
						baseConfigParam = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(array8[0], array8[1]);
						if (baseConfigParam != null)
						{
							udGroupBox0_wca_Conv_CustomConversionUnitLabel.setIndex(setApp(array8[0], array8[1], array3[num], array4[num], array5[num], array6[num], array7[num], ((gu_window)getWindowParent()).nCurrMode, baseConfigParam));
							baseConfigParam.RegisterCallBacksForRange(udGroupBox0_wca_Conv_CustomConversionUnitLabel);
						}
					}
				}
			}
			else if (array2[num] == "Min")
			{
				PictureBox pictureBox3 = new PictureBox();
				// Min and Max icons sit at x 19, 15 pixels further right than the Default and
				// Range icons at x 4.
				pictureBox3.SetBounds(19, udGroupBox0_wca_Conv_CustomConversionUnitLabel.Top, 15, 15);
				udGroupBox0.Controls.Add(pictureBox3);
				pictureBox3.Image = image3;
				if (array8 != null)
				{
					if (_IsWizardChild)
					{
						string text3 = array8[0] + "_Setup";
						baseConfigParam = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(text3, array8[1]);
						if (baseConfigParam != null)
						{
							udGroupBox0_wca_Conv_CustomConversionUnitLabel.setIndex(setApp(text3, array8[1], array3[num], array4[num], array5[num], array6[num], array7[num], ((gu_window)getWindowParent()).nCurrMode, baseConfigParam));
							baseConfigParam.RegisterCallBacksForMin(udGroupBox0_wca_Conv_CustomConversionUnitLabel);
						}
					}
					else
					{
						baseConfigParam = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(array8[0], array8[1]);
						if (baseConfigParam != null)
						{
							udGroupBox0_wca_Conv_CustomConversionUnitLabel.setIndex(setApp(array8[0], array8[1], array3[num], array4[num], array5[num], array6[num], array7[num], ((gu_window)getWindowParent()).nCurrMode, baseConfigParam));
							baseConfigParam.RegisterCallBacksForMin(udGroupBox0_wca_Conv_CustomConversionUnitLabel);
						}
					}
				}
			}
			else if (array2[num] == "Max")
			{
				PictureBox pictureBox4 = new PictureBox();
				pictureBox4.SetBounds(19, udGroupBox0_wca_Conv_CustomConversionUnitLabel.Top, 15, 15);
				udGroupBox0.Controls.Add(pictureBox4);
				pictureBox4.Image = image4;
				if (array8 != null)
				{
					if (_IsWizardChild)
					{
						string text4 = array8[0] + "_Setup";
						baseConfigParam = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(text4, array8[1]);
						if (baseConfigParam != null)
						{
							udGroupBox0_wca_Conv_CustomConversionUnitLabel.setIndex(setApp(text4, array8[1], array3[num], array4[num], array5[num], array6[num], array7[num], ((gu_window)getWindowParent()).nCurrMode, baseConfigParam));
							baseConfigParam.RegisterCallBacksForMax(udGroupBox0_wca_Conv_CustomConversionUnitLabel);
						}
					}
					else
					{
						baseConfigParam = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(array8[0], array8[1]);
						if (baseConfigParam != null)
						{
							udGroupBox0_wca_Conv_CustomConversionUnitLabel.setIndex(setApp(array8[0], array8[1], array3[num], array4[num], array5[num], array6[num], array7[num], ((gu_window)getWindowParent()).nCurrMode, baseConfigParam));
							baseConfigParam.RegisterCallBacksForMax(udGroupBox0_wca_Conv_CustomConversionUnitLabel);
						}
					}
				}
			}
			else
			{
				// Resolves the slot's spec into a class name and a field name; the control is
				// bound only if both are non-empty.
				array8 = Constants.resolve(array[num]);
				if (array8[0] != "" && array8[0] != null && array8[0] != string.Empty && array8[1] != "" && array8[1] != null && array8[1] != string.Empty)
				{
					if (_IsWizardChild)
					{
						// For example, if resolve yields (C, F), a wizard child looks up C_Setup.F
						// and a plain screen looks up C.F.
						string text5 = array8[0] + "_Setup";
						baseConfigParam = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(text5, array8[1]);
						// The names are stored on the control even when the lookup finds no
						// parameter. Without a parameter, no index is set and no callbacks are
						// registered.
						udGroupBox0_wca_Conv_CustomConversionUnitLabel.AppClassName = text5;
						udGroupBox0_wca_Conv_CustomConversionUnitLabel.AppFieldName = array8[1];
						if (baseConfigParam != null)
						{
							// setApp receives the slot's flags, its permission string and the
							// window's current mode. The index it returns is what getIndex yields
							// for every later vFieldProp lookup.
							udGroupBox0_wca_Conv_CustomConversionUnitLabel.setIndex(setApp(text5, array8[1], array3[num], array4[num], array5[num], array6[num], array7[num], ((gu_window)getWindowParent()).nCurrMode, baseConfigParam));
							baseConfigParam.RegisterCallBacks(udGroupBox0_wca_Conv_CustomConversionUnitLabel);
						}
					}
					else
					{
						baseConfigParam = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(array8[0], array8[1]);
						udGroupBox0_wca_Conv_CustomConversionUnitLabel.AppClassName = array8[0];
						udGroupBox0_wca_Conv_CustomConversionUnitLabel.AppFieldName = array8[1];
						if (baseConfigParam != null)
						{
							udGroupBox0_wca_Conv_CustomConversionUnitLabel.setIndex(setApp(array8[0], array8[1], array3[num], array4[num], array5[num], array6[num], array7[num], ((gu_window)getWindowParent()).nCurrMode, baseConfigParam));
							baseConfigParam.RegisterCallBacks(udGroupBox0_wca_Conv_CustomConversionUnitLabel);
						}
					}
				}
				else if (array2[num] != "" && array2[num] != string.Empty && array2[num] != null)
				{
					// When the spec yields no field, the non-empty tag is written as the control's
					// value, with no parameter behind it.
					udGroupBox0_wca_Conv_CustomConversionUnitLabel.SetControlValue(null, array2[num]);
				}
			}
			// Tool tips come only from a bound parameter; an unbound control keeps its existing
			// tips.
			if (baseConfigParam != null)
			{
				udGroupBox0_wca_Conv_CustomConversionUnitLabel.SetLongToolTipText(baseConfigParam.LongTip);
				udGroupBox0_wca_Conv_CustomConversionUnitLabel.SetShortTipText(baseConfigParam.ShortTip);
			}
			udGroupBox0_wca_Conv_CustomConversionUnitLabel.setWindowParent(getWindowParent());
			// Slot 0's entry in the last bool table is true, so the caption control is left
			// writable here; UpdateForUserLevel may still lock it.
			udGroupBox0_wca_Conv_CustomConversionUnitLabel.SetReadOnly(!array6[num]);
			num++;
			// Moves the value control from x 127 to 185. With its width of 180 it spans 185 to 365
			// of the 415-pixel group.
			udGroupBox0_wca_DevCustomConvUnit.Left = 185;
			udGroupBox0_wca_DevCustomConvUnit.setWindowParent(getWindowParent());
			udGroupBox0_wca_DevCustomConvUnit.setPanelParent(this);
			// Replaces the placeholder caption with the localized string for the caption's
			// StringId.
			udGroupBox0_st_wca_DevCustomConvUnit.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_DevCustomConvUnit.StringId);
			BaseConfigParam baseConfigParam2 = null;
			// Slot 1's tag is empty, so the final else branch runs here too.
			if (array2[num] == "DefaultValue")
			{
				PictureBox pictureBox5 = new PictureBox();
				pictureBox5.SetBounds(4, udGroupBox0_wca_DevCustomConvUnit.Top, 15, 15);
				udGroupBox0.Controls.Add(pictureBox5);
				pictureBox5.Image = image;
				if (array8 != null)
				{
					if (_IsWizardChild)
					{
						string text6 = array8[0] + "_Setup";
						baseConfigParam2 = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(text6, array8[1]);
						if (baseConfigParam2 != null)
						{
							udGroupBox0_wca_DevCustomConvUnit.setIndex(setApp(text6, array8[1], array3[num], array4[num], array5[num], array6[num], array7[num], ((gu_window)getWindowParent()).nCurrMode, baseConfigParam2));
							baseConfigParam2.RegisterCallBacksForDefault(udGroupBox0_wca_DevCustomConvUnit);
						}
					}
					else
					{
						baseConfigParam2 = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(array8[0], array8[1]);
						if (baseConfigParam2 != null)
						{
							udGroupBox0_wca_DevCustomConvUnit.setIndex(setApp(array8[0], array8[1], array3[num], array4[num], array5[num], array6[num], array7[num], ((gu_window)getWindowParent()).nCurrMode, baseConfigParam2));
							baseConfigParam2.RegisterCallBacksForDefault(udGroupBox0_wca_DevCustomConvUnit);
						}
					}
				}
				// Flavor rows get a regular 10-point caption, unlike the bold 13-point caption of
				// a full binding below.
				udGroupBox0_st_wca_DevCustomConvUnit.Font = new Font("Arial", 10f, FontStyle.Regular);
			}
			else if (array2[num] == "Range")
			{
				PictureBox pictureBox6 = new PictureBox();
				pictureBox6.SetBounds(4, udGroupBox0_wca_DevCustomConvUnit.Top, 15, 15);
				udGroupBox0.Controls.Add(pictureBox6);
				pictureBox6.Image = image2;
				if (array8 != null)
				{
					if (_IsWizardChild)
					{
						string text7 = array8[0] + "_Setup";
						baseConfigParam2 = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(text7, array8[1]);
						if (baseConfigParam2 != null)
						{
							udGroupBox0_wca_DevCustomConvUnit.setIndex(setApp(text7, array8[1], array3[num], array4[num], array5[num], array6[num], array7[num], ((gu_window)getWindowParent()).nCurrMode, baseConfigParam2));
							baseConfigParam2.RegisterCallBacksForRange(udGroupBox0_wca_DevCustomConvUnit);
						}
					}
					else
					{
						baseConfigParam2 = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(array8[0], array8[1]);
						if (baseConfigParam2 != null)
						{
							udGroupBox0_wca_DevCustomConvUnit.setIndex(setApp(array8[0], array8[1], array3[num], array4[num], array5[num], array6[num], array7[num], ((gu_window)getWindowParent()).nCurrMode, baseConfigParam2));
							baseConfigParam2.RegisterCallBacksForRange(udGroupBox0_wca_DevCustomConvUnit);
						}
					}
				}
				udGroupBox0_st_wca_DevCustomConvUnit.Font = new Font("Arial", 10f, FontStyle.Regular);
			}
			else if (array2[num] == "Min")
			{
				PictureBox pictureBox7 = new PictureBox();
				pictureBox7.SetBounds(19, udGroupBox0_wca_DevCustomConvUnit.Top, 15, 15);
				udGroupBox0.Controls.Add(pictureBox7);
				pictureBox7.Image = image3;
				if (array8 != null)
				{
					if (_IsWizardChild)
					{
						string text8 = array8[0] + "_Setup";
						baseConfigParam2 = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(text8, array8[1]);
						if (baseConfigParam2 != null)
						{
							udGroupBox0_wca_DevCustomConvUnit.setIndex(setApp(text8, array8[1], array3[num], array4[num], array5[num], array6[num], array7[num], ((gu_window)getWindowParent()).nCurrMode, baseConfigParam2));
							baseConfigParam2.RegisterCallBacksForMin(udGroupBox0_wca_DevCustomConvUnit);
						}
					}
					else
					{
						baseConfigParam2 = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(array8[0], array8[1]);
						if (baseConfigParam2 != null)
						{
							udGroupBox0_wca_DevCustomConvUnit.setIndex(setApp(array8[0], array8[1], array3[num], array4[num], array5[num], array6[num], array7[num], ((gu_window)getWindowParent()).nCurrMode, baseConfigParam2));
							baseConfigParam2.RegisterCallBacksForMin(udGroupBox0_wca_DevCustomConvUnit);
						}
					}
				}
				udGroupBox0_st_wca_DevCustomConvUnit.Font = new Font("Arial", 10f, FontStyle.Regular);
			}
			else if (array2[num] == "Max")
			{
				PictureBox pictureBox8 = new PictureBox();
				pictureBox8.SetBounds(19, udGroupBox0_wca_DevCustomConvUnit.Top, 15, 15);
				udGroupBox0.Controls.Add(pictureBox8);
				pictureBox8.Image = image4;
				if (array8 != null)
				{
					if (_IsWizardChild)
					{
						string text9 = array8[0] + "_Setup";
						baseConfigParam2 = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(text9, array8[1]);
						if (baseConfigParam2 != null)
						{
							udGroupBox0_wca_DevCustomConvUnit.setIndex(setApp(text9, array8[1], array3[num], array4[num], array5[num], array6[num], array7[num], ((gu_window)getWindowParent()).nCurrMode, baseConfigParam2));
							baseConfigParam2.RegisterCallBacksForMax(udGroupBox0_wca_DevCustomConvUnit);
						}
					}
					else
					{
						baseConfigParam2 = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(array8[0], array8[1]);
						if (baseConfigParam2 != null)
						{
							udGroupBox0_wca_DevCustomConvUnit.setIndex(setApp(array8[0], array8[1], array3[num], array4[num], array5[num], array6[num], array7[num], ((gu_window)getWindowParent()).nCurrMode, baseConfigParam2));
							baseConfigParam2.RegisterCallBacksForMax(udGroupBox0_wca_DevCustomConvUnit);
						}
					}
				}
				udGroupBox0_st_wca_DevCustomConvUnit.Font = new Font("Arial", 10f, FontStyle.Regular);
			}
			else
			{
				// For the listed value-control types, the window's help keyword for this screen
				// becomes the localized screen title.
				if (udGroupBox0_wca_DevCustomConvUnit.thisType == "DTMTallSle" || udGroupBox0_wca_DevCustomConvUnit.thisType == "DTMSle_LongUnit" || udGroupBox0_wca_DevCustomConvUnit.thisType == "DTMCombo" || udGroupBox0_wca_DevCustomConvUnit.thisType == "DTMComboLong" || udGroupBox0_wca_DevCustomConvUnit.thisType == "DTMSle" || udGroupBox0_wca_DevCustomConvUnit.thisType == "DTMComboWithUnit" || udGroupBox0_wca_DevCustomConvUnit.thisType == "DTMSle_Density" || udGroupBox0_wca_DevCustomConvUnit.thisType == "DTMSle_LongUnit" || udGroupBox0_wca_DevCustomConvUnit.thisType == "DTMSleApplicationMode" || udGroupBox0_wca_DevCustomConvUnit.thisType == "DTMTallCombo" || udGroupBox0_wca_DevCustomConvUnit.thisType == "DTMTallSle_LongUnit")
				{
					((WinBase)getWindowParent()).SetHelpKeyword(this, GlobalHashTable.GetString(_ScreenTitle));
				}
				// array8 now takes slot 1's pair, replacing the one resolved for slot 0.
				array8 = Constants.resolve(array[num]);
				if (array8[0] != "" && array8[0] != null && array8[0] != string.Empty && array8[1] != "" && array8[1] != null && array8[1] != string.Empty)
				{
					if (_IsWizardChild)
					{
						string text10 = array8[0] + "_Setup";
						baseConfigParam2 = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(text10, array8[1]);
						udGroupBox0_wca_DevCustomConvUnit.AppClassName = text10;
						udGroupBox0_wca_DevCustomConvUnit.AppFieldName = array8[1];
						if (baseConfigParam2 != null)
						{
							udGroupBox0_wca_DevCustomConvUnit.setIndex(setApp(text10, array8[1], array3[num], array4[num], array5[num], array6[num], array7[num], ((gu_window)getWindowParent()).nCurrMode, baseConfigParam2));
							baseConfigParam2.RegisterCallBacks(udGroupBox0_wca_DevCustomConvUnit);
						}
					}
					else
					{
						baseConfigParam2 = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(array8[0], array8[1]);
						udGroupBox0_wca_DevCustomConvUnit.AppClassName = array8[0];
						udGroupBox0_wca_DevCustomConvUnit.AppFieldName = array8[1];
						if (baseConfigParam2 != null)
						{
							udGroupBox0_wca_DevCustomConvUnit.setIndex(setApp(array8[0], array8[1], array3[num], array4[num], array5[num], array6[num], array7[num], ((gu_window)getWindowParent()).nCurrMode, baseConfigParam2));
							baseConfigParam2.RegisterCallBacks(udGroupBox0_wca_DevCustomConvUnit);
						}
					}
					// A bound row gets a bold 13-point caption, as tall as the value control and
					// 164 wide. It spans x 16 to 180 and so ends 5 pixels before the value control
					// at 185.
					udGroupBox0_st_wca_DevCustomConvUnit.Font = new Font("Arial", 13f, FontStyle.Bold);
					udGroupBox0_st_wca_DevCustomConvUnit.Height = udGroupBox0_wca_DevCustomConvUnit.Height;
					udGroupBox0_st_wca_DevCustomConvUnit.Width = 164;
					// Looks ahead for a Min row after this one and, if found, shrinks the control
					// to 39 for the two tall single-line types and 22 otherwise. Here num is 1 and
					// the tables have 2 entries, so 1 < 1 fails and the height stays.
					if (num < array2.Length - 1 && array2[num + 1] == "Min")
					{
						if (udGroupBox0_wca_DevCustomConvUnit.thisType == "DTMTallSle" || udGroupBox0_wca_DevCustomConvUnit.thisType == "DTMSle_LongUnit")
						{
							udGroupBox0_wca_DevCustomConvUnit.Height = 39;
						}
						else
						{
							udGroupBox0_wca_DevCustomConvUnit.Height = 22;
						}
					}
				}
				else if (array2[num] != "" && array2[num] != string.Empty && array2[num] != null)
				{
					// Slot 1's tag is empty, so an unresolved spec leaves the value control
					// untouched.
					udGroupBox0_wca_DevCustomConvUnit.SetControlValue(null, array2[num]);
				}
			}
			// Slot 1's entry in the first bool table is false, so no asterisk is appended.
			if (array3[num])
			{
				string text11 = udGroupBox0_st_wca_DevCustomConvUnit.Text;
				string text12 = udGroupBox0_st_wca_DevCustomConvUnit.Text = text11 + "*";
			}
			if (baseConfigParam2 != null)
			{
				udGroupBox0_wca_DevCustomConvUnit.SetLongToolTipText(baseConfigParam2.LongTip);
				udGroupBox0_wca_DevCustomConvUnit.SetShortTipText(baseConfigParam2.ShortTip);
			}
			udGroupBox0_wca_DevCustomConvUnit.setWindowParent(getWindowParent());
			// The table leaves slot 1 writable; UpdateForUserLevel applies the access rules
			// afterwards.
			udGroupBox0_wca_DevCustomConvUnit.SetReadOnly(!array6[num]);
			num++;
		}

		/// <summary>
		/// Forwards validity changes upward only for a wizard child that has a panel parent;
		/// otherwise the report is dropped.
		/// </summary>
		public override void HandleInvalidValue(bool IsInvalid)
		{
			if (_IsWizardChild && panelParent != null)
			{
				panelParent.HandleInvalidValue(IsInvalid);
			}
		}

		public void Clear()
		{
		}

		public override void paint()
		{
		}

		/// <summary>
		/// Redraws the side image for whichever bound control gained focus, using the field named
		/// in its vFieldProp entry. Precondition: the control was bound by setComponentProp,
		/// because its index goes straight into vFieldProp.
		/// </summary>
		public override void processFocusGained(object sender, EventArgs e)
		{
			McFieldProp mcFieldProp;
			BaseConfigParam baseConfigParam;
			if (sender.Equals(udGroupBox0_wca_Conv_CustomConversionUnitLabel))
			{
				mcFieldProp = (McFieldProp)vFieldProp[udGroupBox0_wca_Conv_CustomConversionUnitLabel.getIndex()];
				if (mcFieldProp != null)
				{
					baseConfigParam = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(mcFieldProp.sAppClassName, mcFieldProp.sAppClassFieldName);
					if (baseConfigParam != null)
					{
						DrawImageInScreen(baseConfigParam);
					}
				}
			}
			// Any sender other than the value control stops here, including the caption control
			// after its image was drawn.
			if (!sender.Equals(udGroupBox0_wca_DevCustomConvUnit))
			{
				return;
			}
			mcFieldProp = (McFieldProp)vFieldProp[udGroupBox0_wca_DevCustomConvUnit.getIndex()];
			if (mcFieldProp != null)
			{
				baseConfigParam = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(mcFieldProp.sAppClassName, mcFieldProp.sAppClassFieldName);
				if (baseConfigParam != null)
				{
					DrawImageInScreen(baseConfigParam);
				}
			}
		}

		/// <summary>
		/// On leaving a bound control, setToAttr runs before the parameter is looked up, and the
		/// image is then redrawn only for list parameters. A null sender is ignored.
		/// </summary>
		public override void processFocusLost(object sender, EventArgs e)
		{
			if (sender == null)
			{
				return;
			}
			// Caption-control handling then falls through to the value-control test below, which
			// returns because the sender differs.
			if (sender.Equals(udGroupBox0_wca_Conv_CustomConversionUnitLabel))
			{
				udGroupBox0_wca_Conv_CustomConversionUnitLabel.setToAttr();
				McFieldProp mcFieldProp = (McFieldProp)vFieldProp[udGroupBox0_wca_Conv_CustomConversionUnitLabel.getIndex()];
				if (mcFieldProp != null)
				{
					BaseConfigParam baseConfigParam = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(mcFieldProp.sAppClassName, mcFieldProp.sAppClassFieldName);
					if (baseConfigParam != null && baseConfigParam.GetParamType() == BaseVar.ParamType.ListConfigParam)
					{
						DrawImageInScreen(baseConfigParam);
					}
				}
			}
			if (!sender.Equals(udGroupBox0_wca_DevCustomConvUnit))
			{
				return;
			}
			udGroupBox0_wca_DevCustomConvUnit.setToAttr();
			McFieldProp mcFieldProp2 = (McFieldProp)vFieldProp[udGroupBox0_wca_DevCustomConvUnit.getIndex()];
			if (mcFieldProp2 != null)
			{
				BaseConfigParam baseConfigParam2 = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(mcFieldProp2.sAppClassName, mcFieldProp2.sAppClassFieldName);
				if (baseConfigParam2 != null && baseConfigParam2.GetParamType() == BaseVar.ParamType.ListConfigParam)
				{
					DrawImageInScreen(baseConfigParam2);
				}
			}
		}

		/// <summary>
		/// The item check status is kept by the window parent; this control only forwards.
		/// </summary>
		public override void setItemCheckStatus(bool b)
		{
			getWindowParent().setItemCheckStatus(b);
		}

		public override bool getItemCheckStatus(McIntComponent comp)
		{
			return getWindowParent().getItemCheckStatus(comp);
		}

		public override void udClose()
		{
		}

		/// <summary>
		/// Returns an empty array for any button name.
		/// </summary>
		private string[] getChild(string ButtonName)
		{
			string[] array = new string[0];
			string[] result = array;
			return result;
		}

		public gu_vertGroupButtonList getGroupButton()
		{
			return VertGroupButtonList;
		}

		/// <summary>
		/// Disables this control and puts every group button into view-only mode.
		/// </summary>
		public void makeAllViewOnly()
		{
			setEnable(false);
			VertGroupButtonList.makeAllViewOnly();
		}

		/// <summary>
		/// Clicks are handled only while bItemCheckStatus is true. procBut runs on a new thread, so
		/// the UI thread returns at once.
		/// </summary>
		public override void processButtonClick(object sender)
		{
			if (bItemCheckStatus)
			{
				btnObj = sender;
				Thread thread = new Thread(procBut);
				thread.Start();
			}
		}

		public void procBut()
		{
		}

		/// <summary>
		/// Stores the enclosing panel used by checkMandatory, DetectInvalidParams and
		/// HandleInvalidValue.
		/// </summary>
		public override void setPanelParent(gu_JPanel parent)
		{
			panelParent = parent;
		}

		/// <summary>
		/// Re-binds both controls after the display text changes. UnRegisterCallBacks runs first to
		/// remove the listeners that binding registered. Each slot is then resolved and registered
		/// as in setComponentProp, captions and tips are refreshed, and user-level access is
		/// reapplied. It calls neither setApp nor setIndex, so each control keeps its vFieldProp
		/// index, and it adds no icons. Without a window parent nothing is re-bound, but
		/// UpdateForUserLevel still runs.
		/// </summary>
		public override void UpdateDisplayText()
		{
			if (getWindowParent() != null)
			{
				UnRegisterCallBacks();
				int num = 0;
				// These tables must stay identical to setComponentProp's, or a control would be
				// re-registered under a different field or flavor than it was bound with.
				string[] array = new string[2] { "::", "ConfigData::DevCustomConvUnit" };
				var array2 = new string[2] { "GL_CustomConvUnit_Label", "" };
				num = 0;
				string[] array3 = null;
				BaseConfigParam baseConfigParam = null;
				if (array2[num] == "DefaultValue")
				{
					if (array3 != null)
					{
						if (_IsWizardChild)
						{
							string text = array3[0] + "_Setup";
							baseConfigParam = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(text, array3[1]);
							if (baseConfigParam != null)
							{
								baseConfigParam.RegisterCallBacksForDefault(udGroupBox0_wca_Conv_CustomConversionUnitLabel);
							}
						}
						else
						{
							baseConfigParam = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(array3[0], array3[1]);
							if (baseConfigParam != null)
							{
								baseConfigParam.RegisterCallBacksForDefault(udGroupBox0_wca_Conv_CustomConversionUnitLabel);
							}
						}
					}
				}
				else if (array2[num] == "Range")
				{
					if (array3 != null)
					{
						if (_IsWizardChild)
						{
							string text2 = array3[0] + "_Setup";
							baseConfigParam = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(text2, array3[1]);
							if (baseConfigParam != null)
							{
								baseConfigParam.RegisterCallBacksForRange(udGroupBox0_wca_Conv_CustomConversionUnitLabel);
							}
						}
						else
						{
							baseConfigParam = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(array3[0], array3[1]);
							if (baseConfigParam != null)
							{
								baseConfigParam.RegisterCallBacksForRange(udGroupBox0_wca_Conv_CustomConversionUnitLabel);
							}
						}
					}
				}
				else if (array2[num] == "Min")
				{
					if (array3 != null)
					{
						if (_IsWizardChild)
						{
							string text3 = array3[0] + "_Setup";
							baseConfigParam = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(text3, array3[1]);
							if (baseConfigParam != null)
							{
								baseConfigParam.RegisterCallBacksForMin(udGroupBox0_wca_Conv_CustomConversionUnitLabel);
							}
						}
						else
						{
							baseConfigParam = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(array3[0], array3[1]);
							if (baseConfigParam != null)
							{
								baseConfigParam.RegisterCallBacksForMin(udGroupBox0_wca_Conv_CustomConversionUnitLabel);
							}
						}
					}
				}
				else if (array2[num] == "Max")
				{
					if (array3 != null)
					{
						if (_IsWizardChild)
						{
							string text4 = array3[0] + "_Setup";
							baseConfigParam = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(text4, array3[1]);
							if (baseConfigParam != null)
							{
								baseConfigParam.RegisterCallBacksForMax(udGroupBox0_wca_Conv_CustomConversionUnitLabel);
							}
						}
						else
						{
							baseConfigParam = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(array3[0], array3[1]);
							if (baseConfigParam != null)
							{
								baseConfigParam.RegisterCallBacksForMax(udGroupBox0_wca_Conv_CustomConversionUnitLabel);
							}
						}
					}
				}
				else
				{
					// Resolves slot 0's spec again, as setComponentProp did.
					array3 = Constants.resolve(array[num]);
					if (array3[0] != "" && array3[0] != null && array3[0] != string.Empty && array3[1] != "" && array3[1] != null && array3[1] != string.Empty)
					{
						if (_IsWizardChild)
						{
							string text5 = array3[0] + "_Setup";
							baseConfigParam = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(text5, array3[1]);
							udGroupBox0_wca_Conv_CustomConversionUnitLabel.AppClassName = text5;
							udGroupBox0_wca_Conv_CustomConversionUnitLabel.AppFieldName = array3[1];
							if (baseConfigParam != null)
							{
								baseConfigParam.RegisterCallBacks(udGroupBox0_wca_Conv_CustomConversionUnitLabel);
							}
						}
						else
						{
							baseConfigParam = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(array3[0], array3[1]);
							udGroupBox0_wca_Conv_CustomConversionUnitLabel.AppClassName = array3[0];
							udGroupBox0_wca_Conv_CustomConversionUnitLabel.AppFieldName = array3[1];
							if (baseConfigParam != null)
							{
								baseConfigParam.RegisterCallBacks(udGroupBox0_wca_Conv_CustomConversionUnitLabel);
							}
						}
					}
					else if (array2[num] != "" && array2[num] != string.Empty && array2[num] != null)
					{
						udGroupBox0_wca_Conv_CustomConversionUnitLabel.SetControlValue(null, array2[num]);
					}
				}
				if (baseConfigParam != null)
				{
					udGroupBox0_wca_Conv_CustomConversionUnitLabel.SetLongToolTipText(baseConfigParam.LongTip);
					udGroupBox0_wca_Conv_CustomConversionUnitLabel.SetShortTipText(baseConfigParam.ShortTip);
				}
				num++;
				// The caption text is re-read from GlobalHashTable for its StringId.
				udGroupBox0_st_wca_DevCustomConvUnit.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_DevCustomConvUnit.StringId);
				BaseConfigParam baseConfigParam2 = null;
				if (array2[num] == "DefaultValue")
				{
					if (array3 != null)
					{
						if (_IsWizardChild)
						{
							string text6 = array3[0] + "_Setup";
							baseConfigParam2 = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(text6, array3[1]);
							if (baseConfigParam2 != null)
							{
								baseConfigParam2.RegisterCallBacksForDefault(udGroupBox0_wca_DevCustomConvUnit);
							}
						}
						else
						{
							baseConfigParam2 = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(array3[0], array3[1]);
							if (baseConfigParam2 != null)
							{
								baseConfigParam2.RegisterCallBacksForDefault(udGroupBox0_wca_DevCustomConvUnit);
							}
						}
					}
				}
				else if (array2[num] == "Range")
				{
					if (array3 != null)
					{
						if (_IsWizardChild)
						{
							string text7 = array3[0] + "_Setup";
							baseConfigParam2 = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(text7, array3[1]);
							if (baseConfigParam2 != null)
							{
								baseConfigParam2.RegisterCallBacksForRange(udGroupBox0_wca_DevCustomConvUnit);
							}
						}
						else
						{
							baseConfigParam2 = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(array3[0], array3[1]);
							if (baseConfigParam2 != null)
							{
								baseConfigParam2.RegisterCallBacksForRange(udGroupBox0_wca_DevCustomConvUnit);
							}
						}
					}
				}
				else if (array2[num] == "Min")
				{
					if (array3 != null)
					{
						if (_IsWizardChild)
						{
							string text8 = array3[0] + "_Setup";
							baseConfigParam2 = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(text8, array3[1]);
							if (baseConfigParam2 != null)
							{
								baseConfigParam2.RegisterCallBacksForMin(udGroupBox0_wca_DevCustomConvUnit);
							}
						}
						else
						{
							baseConfigParam2 = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(array3[0], array3[1]);
							if (baseConfigParam2 != null)
							{
								baseConfigParam2.RegisterCallBacksForMin(udGroupBox0_wca_DevCustomConvUnit);
							}
						}
					}
				}
				else if (array2[num] == "Max")
				{
					if (array3 != null)
					{
						if (_IsWizardChild)
						{
							string text9 = array3[0] + "_Setup";
							baseConfigParam2 = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(text9, array3[1]);
							if (baseConfigParam2 != null)
							{
								baseConfigParam2.RegisterCallBacksForMax(udGroupBox0_wca_DevCustomConvUnit);
							}
						}
						else
						{
							baseConfigParam2 = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(array3[0], array3[1]);
							if (baseConfigParam2 != null)
							{
								baseConfigParam2.RegisterCallBacksForMax(udGroupBox0_wca_DevCustomConvUnit);
							}
						}
					}
				}
				else
				{
					// Same help keyword rule as in setComponentProp.
					if (udGroupBox0_wca_DevCustomConvUnit.thisType == "DTMTallSle" || udGroupBox0_wca_DevCustomConvUnit.thisType == "DTMSle_LongUnit" || udGroupBox0_wca_DevCustomConvUnit.thisType == "DTMCombo" || udGroupBox0_wca_DevCustomConvUnit.thisType == "DTMComboLong" || udGroupBox0_wca_DevCustomConvUnit.thisType == "DTMSle" || udGroupBox0_wca_DevCustomConvUnit.thisType == "DTMComboWithUnit" || udGroupBox0_wca_DevCustomConvUnit.thisType == "DTMSle_Density" || udGroupBox0_wca_DevCustomConvUnit.thisType == "DTMSle_LongUnit" || udGroupBox0_wca_DevCustomConvUnit.thisType == "DTMSleApplicationMode" || udGroupBox0_wca_DevCustomConvUnit.thisType == "DTMTallCombo" || udGroupBox0_wca_DevCustomConvUnit.thisType == "DTMTallSle_LongUnit")
					{
						((WinBase)getWindowParent()).SetHelpKeyword(this, GlobalHashTable.GetString(_ScreenTitle));
					}
					array3 = Constants.resolve(array[num]);
					if (array3[0] != "" && array3[0] != null && array3[0] != string.Empty && array3[1] != "" && array3[1] != null && array3[1] != string.Empty)
					{
						if (_IsWizardChild)
						{
							string text10 = array3[0] + "_Setup";
							baseConfigParam2 = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(text10, array3[1]);
							udGroupBox0_wca_DevCustomConvUnit.AppClassName = text10;
							udGroupBox0_wca_DevCustomConvUnit.AppFieldName = array3[1];
							if (baseConfigParam2 != null)
							{
								baseConfigParam2.RegisterCallBacks(udGroupBox0_wca_DevCustomConvUnit);
							}
						}
						else
						{
							baseConfigParam2 = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(array3[0], array3[1]);
							udGroupBox0_wca_DevCustomConvUnit.AppClassName = array3[0];
							udGroupBox0_wca_DevCustomConvUnit.AppFieldName = array3[1];
							if (baseConfigParam2 != null)
							{
								baseConfigParam2.RegisterCallBacks(udGroupBox0_wca_DevCustomConvUnit);
							}
						}
					}
					else if (array2[num] != "" && array2[num] != string.Empty && array2[num] != null)
					{
						udGroupBox0_wca_DevCustomConvUnit.SetControlValue(null, array2[num]);
					}
				}
				if (baseConfigParam2 != null)
				{
					udGroupBox0_wca_DevCustomConvUnit.SetLongToolTipText(baseConfigParam2.LongTip);
					udGroupBox0_wca_DevCustomConvUnit.SetShortTipText(baseConfigParam2.ShortTip);
				}
				num++;
			}
			// Access rules are reapplied after re-binding, so read-only and locked states follow
			// the refreshed parameters.
			UpdateForUserLevel();
		}

		/// <summary>
		/// Removes the listeners registered for both controls. Each control's current field comes
		/// from its vFieldProp entry, and the slot's tag picks the Unregister flavor that matches
		/// the Register call made at binding. With tags GL_CustomConvUnit_Label and empty, both
		/// controls use the plain UnRegisterCallBacks.
		/// </summary>
		public override void UnRegisterCallBacks()
		{
			McFieldProp mcFieldProp = null;
			// Must match the tag tables in setComponentProp and UpdateDisplayText.
			string[] array = new string[2] { "GL_CustomConvUnit_Label", "" };
			int index = -1;
			int num = 0;
			index = udGroupBox0_wca_Conv_CustomConversionUnitLabel.getIndex();
			// Indices outside vFieldProp are skipped, so an unbound control is left alone.
			if (index >= 0 && index < vFieldProp.Count)
			{
				mcFieldProp = (McFieldProp)vFieldProp[index];
			}
			if (mcFieldProp != null)
			{
				BaseConfigParam baseConfigParam = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(mcFieldProp.sAppClassName, mcFieldProp.sAppClassFieldName);
				if (baseConfigParam != null)
				{
					if (array[num] == "DefaultValue")
					{
						baseConfigParam.UnRegisterCallBacksForDefault(udGroupBox0_wca_Conv_CustomConversionUnitLabel);
					}
					else if (array[num] == "Range")
					{
						baseConfigParam.UnRegisterCallBacksForRange(udGroupBox0_wca_Conv_CustomConversionUnitLabel);
					}
					else if (array[num] == "Min")
					{
						baseConfigParam.UnRegisterCallBacksForMin(udGroupBox0_wca_Conv_CustomConversionUnitLabel);
					}
					else if (array[num] == "Max")
					{
						baseConfigParam.UnRegisterCallBacksForMax(udGroupBox0_wca_Conv_CustomConversionUnitLabel);
					}
					else
					{
						baseConfigParam.UnRegisterCallBacks(udGroupBox0_wca_Conv_CustomConversionUnitLabel);
					}
				}
			}
			num++;
			index = udGroupBox0_wca_DevCustomConvUnit.getIndex();
			if (index >= 0 && index < vFieldProp.Count)
			{
				mcFieldProp = (McFieldProp)vFieldProp[index];
			}
			if (mcFieldProp != null)
			{
				BaseConfigParam baseConfigParam2 = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(mcFieldProp.sAppClassName, mcFieldProp.sAppClassFieldName);
				if (baseConfigParam2 != null)
				{
					if (array[num] == "DefaultValue")
					{
						baseConfigParam2.UnRegisterCallBacksForDefault(udGroupBox0_wca_DevCustomConvUnit);
					}
					else if (array[num] == "Range")
					{
						baseConfigParam2.UnRegisterCallBacksForRange(udGroupBox0_wca_DevCustomConvUnit);
					}
					else if (array[num] == "Min")
					{
						baseConfigParam2.UnRegisterCallBacksForMin(udGroupBox0_wca_DevCustomConvUnit);
					}
					else if (array[num] == "Max")
					{
						baseConfigParam2.UnRegisterCallBacksForMax(udGroupBox0_wca_DevCustomConvUnit);
					}
					else
					{
						baseConfigParam2.UnRegisterCallBacks(udGroupBox0_wca_DevCustomConvUnit);
					}
				}
			}
			num++;
		}

		/// <summary>
		/// Applies access rules to each bound control from its parameter and field property. If the
		/// parameter is not accessible but the field is enabled, the control becomes read-only and
		/// shows the Locked value type. If the field is disabled, it is only made read-only.
		/// Otherwise it is writable, editable exactly when the parameter is enabled, and shows the
		/// parameter's own value type.
		/// </summary>
		public override void UpdateForUserLevel()
		{
			McFieldProp mcFieldProp = null;
			int num = -1;
			num = udGroupBox0_wca_Conv_CustomConversionUnitLabel.getIndex();
			if (num >= 0 && num < vFieldProp.Count)
			{
				mcFieldProp = (McFieldProp)vFieldProp[num];
			}
			if (mcFieldProp != null)
			{
				BaseConfigParam baseConfigParam = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(mcFieldProp.sAppClassName, mcFieldProp.sAppClassFieldName);
				if (baseConfigParam != null)
				{
					// Example: IsAccessible false with bEnabled true gives read-only plus Locked.
					// IsAccessible false with bEnabled false falls to the next case and is
					// read-only without Locked.
					if (!baseConfigParam.IsAccessible && mcFieldProp.bEnabled)
					{
						udGroupBox0_wca_Conv_CustomConversionUnitLabel.SetReadOnly(true);
						udGroupBox0_wca_Conv_CustomConversionUnitLabel.SetValueType(BaseConfigParam.eValueType.Locked);
					}
					else if (!mcFieldProp.bEnabled)
					{
						udGroupBox0_wca_Conv_CustomConversionUnitLabel.SetReadOnly(true);
					}
					else
					{
						udGroupBox0_wca_Conv_CustomConversionUnitLabel.SetReadOnly(false);
						if (!baseConfigParam.IsEnabled)
						{
							udGroupBox0_wca_Conv_CustomConversionUnitLabel.SetEditable(false);
						}
						else
						{
							udGroupBox0_wca_Conv_CustomConversionUnitLabel.SetEditable(true);
						}
						udGroupBox0_wca_Conv_CustomConversionUnitLabel.SetValueType(baseConfigParam.ValueType);
					}
				}
			}
			num = udGroupBox0_wca_DevCustomConvUnit.getIndex();
			if (num >= 0 && num < vFieldProp.Count)
			{
				mcFieldProp = (McFieldProp)vFieldProp[num];
			}
			if (mcFieldProp != null)
			{
				BaseConfigParam baseConfigParam2 = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(mcFieldProp.sAppClassName, mcFieldProp.sAppClassFieldName);
				if (baseConfigParam2 != null)
				{
					if (!baseConfigParam2.IsAccessible && mcFieldProp.bEnabled)
					{
						udGroupBox0_wca_DevCustomConvUnit.SetReadOnly(true);
						udGroupBox0_wca_DevCustomConvUnit.SetValueType(BaseConfigParam.eValueType.Locked);
					}
					else if (!mcFieldProp.bEnabled)
					{
						udGroupBox0_wca_DevCustomConvUnit.SetReadOnly(true);
					}
					else
					{
						udGroupBox0_wca_DevCustomConvUnit.SetReadOnly(false);
						if (!baseConfigParam2.IsEnabled)
						{
							udGroupBox0_wca_DevCustomConvUnit.SetEditable(false);
						}
						else
						{
							udGroupBox0_wca_DevCustomConvUnit.SetEditable(true);
						}
						udGroupBox0_wca_DevCustomConvUnit.SetValueType(baseConfigParam2.ValueType);
					}
				}
			}
		}

		/// <summary>
		/// Shows the image for the first control that resolves to a parameter, checking the caption
		/// control before the value control; the flag keeps the second from replacing it. It draws
		/// the image only and moves no focus.
		/// </summary>
		private void SetInitialFocus()
		{
			bool flag = false;
			McFieldProp mcFieldProp = null;
			int num = -1;
			num = udGroupBox0_wca_Conv_CustomConversionUnitLabel.getIndex();
			if (num >= 0 && num < vFieldProp.Count)
			{
				mcFieldProp = (McFieldProp)vFieldProp[num];
			}
			if (mcFieldProp != null)
			{
				BaseConfigParam baseConfigParam = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(mcFieldProp.sAppClassName, mcFieldProp.sAppClassFieldName);
				if (baseConfigParam != null && !flag)
				{
					DrawImageInScreen(baseConfigParam);
					flag = true;
				}
			}
			num = udGroupBox0_wca_DevCustomConvUnit.getIndex();
			if (num >= 0 && num < vFieldProp.Count)
			{
				mcFieldProp = (McFieldProp)vFieldProp[num];
			}
			if (mcFieldProp != null)
			{
				BaseConfigParam baseConfigParam2 = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(mcFieldProp.sAppClassName, mcFieldProp.sAppClassFieldName);
				if (baseConfigParam2 != null && !flag)
				{
					DrawImageInScreen(baseConfigParam2);
					flag = true;
				}
			}
		}

		/// <summary>
		/// The object from GetUserDTMConversion builds the bitmap from the parameter and the images
		/// folder. Whatever it returns, including null, becomes the image shown.
		/// </summary>
		private void DrawImageInScreen(BaseVar Param)
		{
			Bitmap bitmap = null;
			UserDTMConversion userDTMConversion = (UserDTMConversion)UserDTMConversion.GetUserDTMConversion();
			bitmap = userDTMConversion.DrawImageInScreen(Param, path);
			parameterImage.Image = bitmap;
		}

		public void DummyFunction()
		{
		}
	}
}
