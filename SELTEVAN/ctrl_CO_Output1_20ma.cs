/*
 * Builds a parameter screen with four value rows in one bordered group box and an image column on
 * the right that shows a picture for the parameter in focus. The constructor only lays out the
 * controls. Init, given the window parent, colors the screen, binds each row to a configuration
 * parameter through per-row tables in setComponentProp, applies visibility, validity, user-level
 * state and the first image, and registers with the shared WizardComputations object that UnInit
 * releases. Rows 2 and 3 carry the attribute types Min and Max and bind to the class and field
 * that row 1 resolved. The same row tables are repeated in setVisualProp, UpdateDisplayText and
 * UnRegisterCallBacks, so they must stay in step.
 */
using com.obdavio.dtmgen.DTMOm;
using com.obdavio.dtmgen.csguilib;
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace SELTEVAN
{
	/// <summary>
	/// vFieldProp, setApp, bItemCheckStatus and _ScreenTitle are used here without being declared
	/// in this class, so they come from UdBase or one of its bases.
	/// </summary>
	public class ctrl_CO_Output1_20ma : UdBase
	{
		/// <summary>
		/// Bordered container for the seven row controls. In gmodInit order its Controls list holds
		/// Output1Hart at 0, then a label and a value for each of the 20 mA, from and to rows at 1
		/// to 6, and UpdateFieldCallBacks indexes into that list. Icons added by setComponentProp
		/// come after position 6.
		/// </summary>
		public gu_JPanel udGroupBox0;

		/// <summary>
		/// Row 0 value control; setVisualProp passes it to setVisibility with no label.
		/// </summary>
		public ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from udGroupBox0_wca_Output1Hart;

		public gu_text udGroupBox0_st_wca_Level_20mA;

		/// <summary>
		/// Row 1 value control and the only one with the d_float2 domain; the From and To rows bind
		/// to the class and field this row resolves.
		/// </summary>
		public ctrl_ProbeInformation_udGroupBox0_wca_ProbeLenModified udGroupBox0_wca_Level_20mA;

		public gu_text udGroupBox0_st_wca_Level_20ma_From;

		/// <summary>
		/// Row 2 value control; its attribute type is Min, so it registers Min callbacks on row 1's
		/// parameter and shows the from_13px icon.
		/// </summary>
		public ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from udGroupBox0_wca_Level_20ma_From;

		public gu_text udGroupBox0_st_wca_Level_20ma_To;

		/// <summary>
		/// Row 3 value control; its attribute type is Max, so it registers Max callbacks on row 1's
		/// parameter and shows the to_13px icon.
		/// </summary>
		public ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from udGroupBox0_wca_Level_20ma_To;

		/// <summary>
		/// Picture in the right-hand column; each call to DrawImageInScreen replaces its Image.
		/// </summary>
		public gu_ParameterImage parameterImage;

		/// <summary>
		/// Button list that Init sets up with an empty ArrayList and with this screen as its panel
		/// parent; isMandFilled and makeAllViewOnly act on it.
		/// </summary>
		public gu_vertGroupButtonList VertGroupButtonList;

		/// <summary>
		/// Right-docked column that holds verticalPanel and parameterImage once AddPanels has run.
		/// </summary>
		public Panel imagePanel;

		/// <summary>
		/// Fill-docked, auto-scrolling host for udGroupBox0.
		/// </summary>
		public Panel parameterPanel;

		/// <summary>
		/// Thin strip docked to the left of imagePanel; Init colors it with the OEM separator
		/// color.
		/// </summary>
		public Panel verticalPanel;

		/// <summary>
		/// Sender of the latest accepted button click, stored before procBut starts on its thread.
		/// </summary>
		private object btnObj;

		/// <summary>
		/// Folder for the bitmap files. It stays empty until Init sets it to the installed path
		/// plus "/Images/", so setComponentProp and DrawImageInScreen depend on Init having run
		/// first.
		/// </summary>
		private string path = string.Empty;

		/// <summary>
		/// Receiver of invalid-value reports. It is set through setPanelParent; while it is null,
		/// reports from DetectInvalidParams and HandleInvalidValue are dropped.
		/// </summary>
		public gu_JPanel panelParent = null;

		/// <summary>
		/// Wizard mode flag. When true, every binding looks up the class name with "_Setup"
		/// appended, and validity reports are forwarded to panelParent.
		/// </summary>
		private bool _IsWizardChild = false;

		/// <summary>
		/// Builds the layout only; nothing is bound until Init supplies a window parent.
		/// </summary>
		public ctrl_CO_Output1_20ma()
		{
			gmodInit();
		}

		/// <summary>
		/// Creates the controls at fixed pixel bounds: labels at x 16 and values at x 141, with
		/// rows at y 21, 47, 82 and 108. setComponentProp later moves the values to x 185 and
		/// replaces each label's Text with GlobalHashTable.GetString of its StringId.
		/// </summary>
		private void gmodInit()
		{
			udGroupBox0 = new gu_JPanel();
			// The 415 by 153 box sets the starting height of parameterPanel in AddPanels.
			udGroupBox0.SetBounds(0, 0, 415, 153);
			udGroupBox0.setBorder("CO_Output1_20ma");
			// Added to the base control only for now; AddPanels clears base.Controls and moves
			// udGroupBox0 into parameterPanel.
			base.Controls.Add(udGroupBox0);
			udGroupBox0_wca_Output1Hart = new ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from();
			udGroupBox0_wca_Output1Hart.SetBounds(16, 21, 200, 23);
			// The domain name and length are passed to the control as given; the three string rows
			// use the same pair.
			udGroupBox0_wca_Output1Hart.setDomain("d_String", 256);
			udGroupBox0.Controls.Add(udGroupBox0_wca_Output1Hart);
			udGroupBox0_st_wca_Level_20mA = new gu_text();
			udGroupBox0_st_wca_Level_20mA.SetBounds(16, 47, 123, 16);
			udGroupBox0.Controls.Add(udGroupBox0_st_wca_Level_20mA);
			// This Text is overwritten in setComponentProp by the localized string for the label's
			// StringId.
			udGroupBox0_st_wca_Level_20mA.Text = "PL_20mA_Setting";
			udGroupBox0_wca_Level_20mA = new ctrl_ProbeInformation_udGroupBox0_wca_ProbeLenModified();
			udGroupBox0_wca_Level_20mA.SetBounds(141, 47, 180, 32);
			udGroupBox0_wca_Level_20mA.setDomain("d_float2", 12);
			udGroupBox0.Controls.Add(udGroupBox0_wca_Level_20mA);
			udGroupBox0_st_wca_Level_20ma_From = new gu_text();
			udGroupBox0_st_wca_Level_20ma_From.SetBounds(16, 82, 123, 16);
			udGroupBox0.Controls.Add(udGroupBox0_st_wca_Level_20ma_From);
			udGroupBox0_st_wca_Level_20ma_From.Text = "MISC_from";
			udGroupBox0_wca_Level_20ma_From = new ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from();
			udGroupBox0_wca_Level_20ma_From.SetBounds(141, 82, 200, 23);
			udGroupBox0_wca_Level_20ma_From.setDomain("d_String", 256);
			udGroupBox0.Controls.Add(udGroupBox0_wca_Level_20ma_From);
			udGroupBox0_st_wca_Level_20ma_To = new gu_text();
			udGroupBox0_st_wca_Level_20ma_To.SetBounds(16, 108, 123, 16);
			udGroupBox0.Controls.Add(udGroupBox0_st_wca_Level_20ma_To);
			udGroupBox0_st_wca_Level_20ma_To.Text = "MISC_to";
			udGroupBox0_wca_Level_20ma_To = new ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from();
			udGroupBox0_wca_Level_20ma_To.SetBounds(141, 108, 200, 23);
			udGroupBox0_wca_Level_20ma_To.setDomain("d_String", 256);
			udGroupBox0.Controls.Add(udGroupBox0_wca_Level_20ma_To);
			// parameterImage and VertGroupButtonList get no parent here; AddPanels puts
			// parameterImage into imagePanel, and the bounds set here are replaced there.
			parameterImage = new gu_ParameterImage();
			parameterImage.SetBounds(5, 153, 155, 280);
			VertGroupButtonList = new gu_vertGroupButtonList();
			imagePanel = new Panel();
			// The y of 713 is only a starting position; docking in AddPanels moves the panel to
			// the top right.
			imagePanel.SetBounds(420, 713, 160, 280);
			base.Controls.Add(imagePanel);
			parameterPanel = new Panel();
			parameterPanel.SetBounds(5, 713, 415, 1);
			base.Controls.Add(parameterPanel);
			verticalPanel = new Panel();
			verticalPanel.SetBounds(0, 433, 5, 280);
			// SetSize must come before AddPanels, which reads base.Height to size imagePanel and
			// verticalPanel.
			SetSize(586, 994);
			AddPanels();
		}

		/// <summary>
		/// Restores the bounds from gmodInit and the size of 586 by 994, and adds udGroupBox0 back
		/// to this control's own Controls. A WinForms control has one parent, so that Add takes the
		/// group box out of parameterPanel, and the docked layout returns only when AddPanels runs
		/// again. The Left = 185 shifts and height changes made in setComponentProp are overwritten
		/// by these bounds.
		/// </summary>
		public void defaultSettings()
		{
			udGroupBox0.SetBounds(0, 0, 415, 153);
			udGroupBox0.setBorder("CO_Output1_20ma");
			base.Controls.Add(udGroupBox0);
			udGroupBox0_wca_Output1Hart.SetBounds(16, 21, 200, 23);
			udGroupBox0_st_wca_Level_20mA.SetBounds(16, 47, 123, 16);
			udGroupBox0_wca_Level_20mA.SetBounds(141, 47, 180, 32);
			udGroupBox0_st_wca_Level_20ma_From.SetBounds(16, 82, 123, 16);
			udGroupBox0_wca_Level_20ma_From.SetBounds(141, 82, 200, 23);
			udGroupBox0_st_wca_Level_20ma_To.SetBounds(16, 108, 123, 16);
			udGroupBox0_wca_Level_20ma_To.SetBounds(141, 108, 200, 23);
			parameterImage.SetBounds(5, 153, 155, 280);
			imagePanel.SetBounds(420, 713, 160, 280);
			parameterPanel.SetBounds(5, 713, 415, 1);
			verticalPanel.SetBounds(0, 433, 5, 280);
			SetSize(586, 994);
		}

		/// <summary>
		/// Rebuilds the control tree: the base holds imagePanel and parameterPanel, imagePanel
		/// holds verticalPanel and parameterImage, and parameterPanel holds udGroupBox0. The
		/// locations and sizes set here are starting values; once Dock is set, layout gives
		/// imagePanel a 160-pixel column on the right, verticalPanel the left 5 pixels of that
		/// column, and parameterPanel the rest.
		/// </summary>
		public void AddPanels()
		{
			// Clearing also drops the panels added in gmodInit, so they are added again right
			// after in a known order.
			base.Controls.Clear();
			base.Controls.Add(imagePanel);
			base.Controls.Add(parameterPanel);
			parameterPanel.Location = new Point(2, 0);
			// The starting height follows udGroupBox0 (153 from gmodInit); AutoScroll lets the box
			// scroll when the panel is shorter.
			parameterPanel.Size = new Size(415, udGroupBox0.Height);
			imagePanel.Location = new Point(420, 0);
			// Full control height, 994 after SetSize in gmodInit.
			imagePanel.Size = new Size(160, base.Height);
			parameterImage.Location = new Point(5, 0);
			parameterImage.Size = new Size(155, 280);
			verticalPanel.Location = new Point(0, 0);
			verticalPanel.Size = new Size(5, base.Height);
			imagePanel.Controls.Add(verticalPanel);
			imagePanel.Controls.Add(parameterImage);
			parameterPanel.Controls.Add(udGroupBox0);
			// Docking is set after all children are added, so the final positions come from
			// docking rather than the Location values above.
			parameterPanel.Dock = DockStyle.Fill;
			imagePanel.Dock = DockStyle.Right;
			verticalPanel.Dock = DockStyle.Left;
			parameterPanel.AutoScroll = true;
		}

		/// <summary>
		/// Passes the flag to all four value controls. setComponentProp reads _IsWizardChild when
		/// it binds the rows, so this must be called before Init for the _Setup class names to be
		/// used.
		/// </summary>
		public void SetIsWizardChild(bool wizardChild)
		{
			_IsWizardChild = wizardChild;
			udGroupBox0_wca_Output1Hart.SetIsWizardChild(wizardChild);
			udGroupBox0_wca_Level_20mA.SetIsWizardChild(wizardChild);
			udGroupBox0_wca_Level_20ma_From.SetIsWizardChild(wizardChild);
			udGroupBox0_wca_Level_20ma_To.SetIsWizardChild(wizardChild);
		}

		/// <summary>
		/// Asks the panel parent when getPanelParent returns one, and otherwise the window parent;
		/// this screen adds no mandatory check of its own.
		/// </summary>
		public override bool checkMandatory()
		{
			bool result;
			if (getPanelParent() != null)
			{
				result = getPanelParent().checkMandatory();
			}
			else
			{
				result = getWindowParent().checkMandatory();
			}
			return result;
		}

		/// <summary>
		/// Enables the group buttons and always reports true; every entry in setComponentProp's
		/// mandatory table is false.
		/// </summary>
		public bool isMandFilled()
		{
			VertGroupButtonList.setButtonState(true);
			return true;
		}

		/// <summary>
		/// Rebinds one value control to another field of the same class. index is a position in
		/// udGroupBox0.Controls: 0 for Output1Hart, 2 for the 20 mA value, 4 for From and 6 for To,
		/// since odd positions hold labels. The callbacks of the kind named by attrType are removed
		/// from the current field and registered on newFieldName. The McFieldProp is then updated,
		/// so UnRegisterCallBacks, UpdateForUserLevel and the focus handlers see the new field.
		/// </summary>
		public override void UpdateFieldCallBacks(int index, string newFieldName, string attrType)
		{
			// The child at index is cast to McIntComponent here and to ListenerInterface below;
			// its getIndex selects the McFieldProp that holds the current class and field.
			McFieldProp mcFieldProp = (McFieldProp)(object)vFieldProp[((McIntComponent)udGroupBox0.Controls[index]).getIndex()];
			if (mcFieldProp != null)
			{
				BaseConfigParam baseConfigParam = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(mcFieldProp.sAppClassName, mcFieldProp.sAppClassFieldName);
				if (baseConfigParam != null)
				{
					// String == is an exact, case-sensitive comparison, so attrType must match
					// "DefaultValue", "Range", "Min" or "Max" exactly; any other value, including
					// an empty one, takes the plain callbacks.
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
				// The new field is looked up under the same sAppClassName, so this method cannot
				// move a control to another class.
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
						// Only the plain-callback case redraws the side image, using the newly
						// bound parameter.
						DrawImageInScreen(baseConfigParam2);
					}
				}
				// Written even when neither lookup found a parameter, so the next rebind starts
				// from newFieldName.
				mcFieldProp.sAppClassFieldName = newFieldName;
			}
		}

		/// <summary>
		/// The order matters. The window parent is set first because every later step reads
		/// getWindowParent. path is built before setComponentProp, which loads bitmaps from it. The
		/// child controls get Init before they are bound. setComponentProp assigns the vFieldProp
		/// indices that DetectInvalidParams, UpdateForUserLevel and SetInitialFocus read.
		/// WizardComputations.Init runs last, once the screen is fully bound, and UnInit undoes it.
		/// </summary>
		public override void Init(McIntParent Parent, string ScreenTitle)
		{
			setWindowParent(Parent);
			_ScreenTitle = ScreenTitle;
			// All colors come from the OEMCustomizations object in the main DTM object's
			// GlobalData. The screen background and parameterPanel share ParameterAreaColor, so
			// the group box area and its host look the same.
			verticalPanel.BackColor = ((OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterScreenSeparatorColor;
			BackColor = ((OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterAreaColor;
			ForeColor = ((OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).TextColor;
			imagePanel.BackColor = ((OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).BitmapPanelColor;
			parameterPanel.BackColor = ((OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterAreaColor;
			// File names are appended directly later, giving for example "<installed
			// path>/Images/range.bmp".
			path = ((WinBase)getWindowParent()).DTMInstalledPath;
			path += "/Images/";
			// CenterImage draws the bitmap at its own size in the middle of the 155 by 280 box,
			// without scaling.
			parameterImage.BorderStyle = BorderStyle.None;
			parameterImage.SizeMode = PictureBoxSizeMode.CenterImage;
			udGroupBox0_wca_Output1Hart.Init(Parent);
			udGroupBox0_wca_Level_20mA.Init(Parent);
			udGroupBox0_wca_Level_20ma_From.Init(Parent);
			udGroupBox0_wca_Level_20ma_To.Init(Parent);
			// Binding must come before setVisualProp, which moves the Min and Max labels that
			// binding has just styled.
			setComponentProp();
			setVisualProp();
			addValidListeners();
			// Passed empty, so the button list starts with no buttons.
			ArrayList buttons = new ArrayList();
			VertGroupButtonList.Init(Parent, buttons);
			VertGroupButtonList.setButPanelParent((gu_JPanel)(object)this);
			// Runs after binding because it reads the indices that setApp returned; outside wizard
			// mode it does nothing.
			DetectInvalidParams();
			UpdateForUserLevel();
			SetInitialFocus();
			// Taken from the application data manager under the key "WizardComputations"; UnInit
			// looks it up with the same key.
			WizardComputations wizardComputations = (WizardComputations)((WinBase)Parent).MainDTMObject.GlobalAppDataMngr.getAppObject("WizardComputations");
			wizardComputations.Init(this);
		}

		/// <summary>
		/// Releases the WizardComputations registration made at the end of Init, and skips it when
		/// getWindowParent returns null.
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
		/// Does nothing outside wizard mode. It checks the four rows in display order. The first
		/// row whose parameter is a RangeConfigParam or a ListConfigParam with ValueType Invalid or
		/// OutOfRange makes it report true and stop. If every row passes, it reports false, which
		/// clears an earlier invalid report. Parameters of other types are never reported.
		/// </summary>
		public void DetectInvalidParams()
		{
			if (_IsWizardChild)
			{
				McFieldProp mcFieldProp = null;
				int index = -1;
				index = udGroupBox0_wca_Output1Hart.getIndex();
				// When a control's index is out of range, mcFieldProp keeps the previous row's
				// value, so that row's parameter is checked again; for row 0 it stays null and the
				// row is skipped.
				if (index >= 0 && index < vFieldProp.Count)
				{
					mcFieldProp = (McFieldProp)(object)vFieldProp[index];
				}
				if (mcFieldProp != null)
				{
					BaseConfigParam baseConfigParam = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(mcFieldProp.sAppClassName, mcFieldProp.sAppClassFieldName);
					if (baseConfigParam != null)
					{
						// Range and list parameters are tested separately because each has its own
						// ValueType property, reached through its own cast.
						if (((BaseVar)baseConfigParam).GetParamType() == BaseVar.ParamType.RangeConfigParam && (((RangeConfigParam)(object)baseConfigParam).ValueType == BaseConfigParam.eValueType.Invalid || ((RangeConfigParam)(object)baseConfigParam).ValueType == BaseConfigParam.eValueType.OutOfRange))
						{
							if (panelParent != null)
							{
								panelParent.HandleInvalidValue(true);
							}
							// Returns even when panelParent is null, so the later rows are not
							// checked.
							return;
						}
						if (((BaseVar)baseConfigParam).GetParamType() == BaseVar.ParamType.ListConfigParam && (((ListConfigParam)(object)baseConfigParam).ValueType == BaseConfigParam.eValueType.Invalid || ((ListConfigParam)(object)baseConfigParam).ValueType == BaseConfigParam.eValueType.OutOfRange))
						{
							if (panelParent != null)
							{
								panelParent.HandleInvalidValue(true);
							}
							return;
						}
					}
				}
				// The 20 mA row is checked next with the same two tests.
				index = udGroupBox0_wca_Level_20mA.getIndex();
				if (index >= 0 && index < vFieldProp.Count)
				{
					mcFieldProp = (McFieldProp)(object)vFieldProp[index];
				}
				if (mcFieldProp != null)
				{
					BaseConfigParam baseConfigParam2 = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(mcFieldProp.sAppClassName, mcFieldProp.sAppClassFieldName);
					if (baseConfigParam2 != null)
					{
						if (((BaseVar)baseConfigParam2).GetParamType() == BaseVar.ParamType.RangeConfigParam && (((RangeConfigParam)(object)baseConfigParam2).ValueType == BaseConfigParam.eValueType.Invalid || ((RangeConfigParam)(object)baseConfigParam2).ValueType == BaseConfigParam.eValueType.OutOfRange))
						{
							if (panelParent != null)
							{
								panelParent.HandleInvalidValue(true);
							}
							return;
						}
						if (((BaseVar)baseConfigParam2).GetParamType() == BaseVar.ParamType.ListConfigParam && (((ListConfigParam)(object)baseConfigParam2).ValueType == BaseConfigParam.eValueType.Invalid || ((ListConfigParam)(object)baseConfigParam2).ValueType == BaseConfigParam.eValueType.OutOfRange))
						{
							if (panelParent != null)
							{
								panelParent.HandleInvalidValue(true);
							}
							return;
						}
					}
				}
				// From row, which resolves to the same class and field as the 20 mA row in normal
				// binding.
				index = udGroupBox0_wca_Level_20ma_From.getIndex();
				if (index >= 0 && index < vFieldProp.Count)
				{
					mcFieldProp = (McFieldProp)(object)vFieldProp[index];
				}
				if (mcFieldProp != null)
				{
					BaseConfigParam baseConfigParam3 = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(mcFieldProp.sAppClassName, mcFieldProp.sAppClassFieldName);
					if (baseConfigParam3 != null)
					{
						if (((BaseVar)baseConfigParam3).GetParamType() == BaseVar.ParamType.RangeConfigParam && (((RangeConfigParam)(object)baseConfigParam3).ValueType == BaseConfigParam.eValueType.Invalid || ((RangeConfigParam)(object)baseConfigParam3).ValueType == BaseConfigParam.eValueType.OutOfRange))
						{
							if (panelParent != null)
							{
								panelParent.HandleInvalidValue(true);
							}
							return;
						}
						if (((BaseVar)baseConfigParam3).GetParamType() == BaseVar.ParamType.ListConfigParam && (((ListConfigParam)(object)baseConfigParam3).ValueType == BaseConfigParam.eValueType.Invalid || ((ListConfigParam)(object)baseConfigParam3).ValueType == BaseConfigParam.eValueType.OutOfRange))
						{
							if (panelParent != null)
							{
								panelParent.HandleInvalidValue(true);
							}
							return;
						}
					}
				}
				// To row, the last one checked.
				index = udGroupBox0_wca_Level_20ma_To.getIndex();
				if (index >= 0 && index < vFieldProp.Count)
				{
					mcFieldProp = (McFieldProp)(object)vFieldProp[index];
				}
				if (mcFieldProp != null)
				{
					BaseConfigParam baseConfigParam4 = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(mcFieldProp.sAppClassName, mcFieldProp.sAppClassFieldName);
					if (baseConfigParam4 != null)
					{
						if (((BaseVar)baseConfigParam4).GetParamType() == BaseVar.ParamType.RangeConfigParam && (((RangeConfigParam)(object)baseConfigParam4).ValueType == BaseConfigParam.eValueType.Invalid || ((RangeConfigParam)(object)baseConfigParam4).ValueType == BaseConfigParam.eValueType.OutOfRange))
						{
							if (panelParent != null)
							{
								panelParent.HandleInvalidValue(true);
							}
							return;
						}
						if (((BaseVar)baseConfigParam4).GetParamType() == BaseVar.ParamType.ListConfigParam && (((ListConfigParam)(object)baseConfigParam4).ValueType == BaseConfigParam.eValueType.Invalid || ((ListConfigParam)(object)baseConfigParam4).ValueType == BaseConfigParam.eValueType.OutOfRange))
						{
							if (panelParent != null)
							{
								panelParent.HandleInvalidValue(true);
							}
							return;
						}
					}
				}
				// Reached only when no row was found invalid.
				if (panelParent != null)
				{
					panelParent.HandleInvalidValue(false);
				}
			}
		}

		/// <summary>
		/// Lets the window apply visibility to each row, passing the label so that it follows its
		/// control; row 0 has no label. Labels of rows whose attribute type is Min or Max then move
		/// to x 38 and shrink to 100 pixels, which clears the 15-pixel icon that setComponentProp
		/// puts at x 19 (ending at x 34). With the current table this applies to the From and To
		/// labels only.
		/// </summary>
		public override void setVisualProp()
		{
			// This table must match attrTypes in setComponentProp, UpdateDisplayText and
			// UnRegisterCallBacks.
			string[] attrTypes = new string[4] { "Misc_Output1Hart", "", "Min", "Max" };
			byte row = 0;
			((gu_window)getWindowParent()).setVisibility(this, udGroupBox0_wca_Output1Hart, null);
			row++;
			((gu_window)getWindowParent()).setVisibility(this, udGroupBox0_wca_Level_20mA, udGroupBox0_st_wca_Level_20mA);
			// Row 1's entry is empty, so its label keeps the 164-pixel width it was given during
			// binding.
			if (attrTypes[row] == "Min" || attrTypes[row] == "Max")
			{
				udGroupBox0_st_wca_Level_20mA.Left = 38;
				udGroupBox0_st_wca_Level_20mA.Width = 100;
			}
			row++;
			((gu_window)getWindowParent()).setVisibility(this, udGroupBox0_wca_Level_20ma_From, udGroupBox0_st_wca_Level_20ma_From);
			if (attrTypes[row] == "Min" || attrTypes[row] == "Max")
			{
				udGroupBox0_st_wca_Level_20ma_From.Left = 38;
				udGroupBox0_st_wca_Level_20ma_From.Width = 100;
			}
			row++;
			((gu_window)getWindowParent()).setVisibility(this, udGroupBox0_wca_Level_20ma_To, udGroupBox0_st_wca_Level_20ma_To);
			if (attrTypes[row] == "Min" || attrTypes[row] == "Max")
			{
				udGroupBox0_st_wca_Level_20ma_To.Left = 38;
				udGroupBox0_st_wca_Level_20ma_To.Width = 100;
			}
		}

		/// <summary>
		/// Binds the four rows in order. For each row, attrTypes chooses the branch. DefaultValue
		/// and Range add a 15-pixel icon at x 4, Min and Max add one at x 19, and these four bind
		/// to the class and field left in resolved by an earlier row, binding nothing while
		/// resolved is null. Any other value resolves that row's own path. Binding looks up the
		/// parameter (under "&lt;class&gt;_Setup" in wizard mode), stores setApp's index on the
		/// control and registers the matching callback kind. Row 1 resolves
		/// "ConfigData::Level_20mA", and rows 2 and 3 reuse that result.
		/// </summary>
		public void setComponentProp()
		{
			// These four loads run before any branch, so the method throws if any of the files is
			// missing from the Images folder.
			Bitmap defaultBitmap = new Bitmap(path + "default_value.bmp");
			Bitmap rangeBitmap = new Bitmap(path + "range.bmp");
			Bitmap fromBitmap = new Bitmap(path + "from_13px.bmp");
			Bitmap toBitmap = new Bitmap(path + "to_13px.bmp");
			BaseConfigParam baseConfigParam = null;
			Bitmap defaultImage = null;
			Bitmap rangeImage = null;
			Bitmap fromImage = null;
			Bitmap toImage = null;
			string labelText = string.Empty;
			// One entry per row, in the order Output1Hart, 20 mA, From, To; every array here is
			// indexed by the same row counter.
			string[] paths = new string[4] { "::", "ConfigData::Level_20mA", "::", "::" };
			string[] attrTypes = new string[4] { "Misc_Output1Hart", "", "Min", "Max" };
			bool[] mandatory = new bool[4] { false, false, false, false };
			bool[] visible = new bool[4] { true, true, true, true };
			bool[] enabled = new bool[4] { true, true, true, true };
			bool[] editable = new bool[4] { true, true, true, true };
			// The access-mode strings are passed to setApp unchanged.
			string[] accessModes = new string[4] { "MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;", "MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;", "MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;", "MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;" };
			// A byte holds the row counter, which only goes up to 3; each row ends by adding one
			// to it.
			byte row = 0;
			string[] resolved = null;
			udGroupBox0_wca_Output1Hart.setWindowParent(getWindowParent());
			udGroupBox0_wca_Output1Hart.setPanelParent(this);
			// For row 0, "Misc_Output1Hart" matches none of the four named kinds, so the last
			// branch runs.
			if (attrTypes[row] == "DefaultValue")
			{
				defaultImage = new Bitmap(path + "default_value.bmp");
				PictureBox pictureBox = new PictureBox();
				pictureBox.SetBounds(4, udGroupBox0_wca_Output1Hart.Top, 15, 15);
				udGroupBox0.Controls.Add(pictureBox);
				pictureBox.Image = defaultImage;
				// resolved is null at row 0, so if this branch ran there it would add the icon but
				// bind nothing.
				if (resolved != null)
				{
					if (_IsWizardChild)
					{
						// In wizard mode the same field is read from a companion class named by
						// appending _Setup; class X becomes X_Setup.
						string setupClassName = resolved[0] + "_Setup";
						baseConfigParam = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(setupClassName, resolved[1]);
						if (baseConfigParam != null)
						{
							// setApp records the row's flags and access mode and returns the
							// vFieldProp index that every later getIndex lookup relies on.
							udGroupBox0_wca_Output1Hart.setIndex(setApp(setupClassName, resolved[1], mandatory[row], visible[row], enabled[row], editable[row], accessModes[row], ((gu_window)getWindowParent()).nCurrMode, baseConfigParam));
							baseConfigParam.RegisterCallBacksForDefault(udGroupBox0_wca_Output1Hart);
						}
					}
					else
					{
						baseConfigParam = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(resolved[0], resolved[1]);
						if (baseConfigParam != null)
						{
							udGroupBox0_wca_Output1Hart.setIndex(setApp(resolved[0], resolved[1], mandatory[row], visible[row], enabled[row], editable[row], accessModes[row], ((gu_window)getWindowParent()).nCurrMode, baseConfigParam));
							baseConfigParam.RegisterCallBacksForDefault(udGroupBox0_wca_Output1Hart);
						}
					}
				}
			}
			else if (attrTypes[row] == "Range")
			{
				rangeImage = new Bitmap(path + "range.bmp");
				PictureBox pictureBox2 = new PictureBox();
				pictureBox2.SetBounds(4, udGroupBox0_wca_Output1Hart.Top, 15, 15);
				udGroupBox0.Controls.Add(pictureBox2);
				pictureBox2.Image = rangeImage;
				if (resolved != null)
				{
					if (_IsWizardChild)
					{
						string setupClassName = resolved[0] + "_Setup";
						baseConfigParam = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(setupClassName, resolved[1]);
						if (baseConfigParam != null)
						{
							udGroupBox0_wca_Output1Hart.setIndex(setApp(setupClassName, resolved[1], mandatory[row], visible[row], enabled[row], editable[row], accessModes[row], ((gu_window)getWindowParent()).nCurrMode, baseConfigParam));
							baseConfigParam.RegisterCallBacksForRange(udGroupBox0_wca_Output1Hart);
						}
					}
					else
					{
						baseConfigParam = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(resolved[0], resolved[1]);
						if (baseConfigParam != null)
						{
							udGroupBox0_wca_Output1Hart.setIndex(setApp(resolved[0], resolved[1], mandatory[row], visible[row], enabled[row], editable[row], accessModes[row], ((gu_window)getWindowParent()).nCurrMode, baseConfigParam));
							baseConfigParam.RegisterCallBacksForRange(udGroupBox0_wca_Output1Hart);
						}
					}
				}
			}
			else if (attrTypes[row] == "Min")
			{
				fromImage = new Bitmap(path + "from_13px.bmp");
				PictureBox pictureBox3 = new PictureBox();
				// Min and Max icons sit at x 19 rather than 4.
				pictureBox3.SetBounds(19, udGroupBox0_wca_Output1Hart.Top, 15, 15);
				udGroupBox0.Controls.Add(pictureBox3);
				pictureBox3.Image = fromImage;
				if (resolved != null)
				{
					if (_IsWizardChild)
					{
						string setupClassName = resolved[0] + "_Setup";
						baseConfigParam = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(setupClassName, resolved[1]);
						if (baseConfigParam != null)
						{
							udGroupBox0_wca_Output1Hart.setIndex(setApp(setupClassName, resolved[1], mandatory[row], visible[row], enabled[row], editable[row], accessModes[row], ((gu_window)getWindowParent()).nCurrMode, baseConfigParam));
							baseConfigParam.RegisterCallBacksForMin(udGroupBox0_wca_Output1Hart);
						}
					}
					else
					{
						baseConfigParam = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(resolved[0], resolved[1]);
						if (baseConfigParam != null)
						{
							udGroupBox0_wca_Output1Hart.setIndex(setApp(resolved[0], resolved[1], mandatory[row], visible[row], enabled[row], editable[row], accessModes[row], ((gu_window)getWindowParent()).nCurrMode, baseConfigParam));
							baseConfigParam.RegisterCallBacksForMin(udGroupBox0_wca_Output1Hart);
						}
					}
				}
			}
			else if (attrTypes[row] == "Max")
			{
				toImage = new Bitmap(path + "to_13px.bmp");
				PictureBox pictureBox4 = new PictureBox();
				pictureBox4.SetBounds(19, udGroupBox0_wca_Output1Hart.Top, 15, 15);
				udGroupBox0.Controls.Add(pictureBox4);
				pictureBox4.Image = toImage;
				if (resolved != null)
				{
					if (_IsWizardChild)
					{
						string setupClassName = resolved[0] + "_Setup";
						baseConfigParam = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(setupClassName, resolved[1]);
						if (baseConfigParam != null)
						{
							udGroupBox0_wca_Output1Hart.setIndex(setApp(setupClassName, resolved[1], mandatory[row], visible[row], enabled[row], editable[row], accessModes[row], ((gu_window)getWindowParent()).nCurrMode, baseConfigParam));
							baseConfigParam.RegisterCallBacksForMax(udGroupBox0_wca_Output1Hart);
						}
					}
					else
					{
						baseConfigParam = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(resolved[0], resolved[1]);
						if (baseConfigParam != null)
						{
							udGroupBox0_wca_Output1Hart.setIndex(setApp(resolved[0], resolved[1], mandatory[row], visible[row], enabled[row], editable[row], accessModes[row], ((gu_window)getWindowParent()).nCurrMode, baseConfigParam));
							baseConfigParam.RegisterCallBacksForMax(udGroupBox0_wca_Output1Hart);
						}
					}
				}
			}
			else
			{
				// Only this branch calls resolve, and its result stays in resolved for the rows
				// that follow.
				resolved = Constants.resolve(paths[row]);
				// Both the class part and the field part must be non-null and non-empty; the ""
				// and string.Empty tests make the same check.
				if (resolved[0] != "" && resolved[0] != null && resolved[0] != string.Empty && resolved[1] != "" && resolved[1] != null && resolved[1] != string.Empty)
				{
					if (_IsWizardChild)
					{
						string setupClassName = resolved[0] + "_Setup";
						baseConfigParam = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(setupClassName, resolved[1]);
						// AppClassName and AppFieldName are set even when the lookup fails;
						// setIndex and callback registration need a parameter to be found.
						udGroupBox0_wca_Output1Hart.AppClassName = setupClassName;
						udGroupBox0_wca_Output1Hart.AppFieldName = resolved[1];
						if (baseConfigParam != null)
						{
							udGroupBox0_wca_Output1Hart.setIndex(setApp(setupClassName, resolved[1], mandatory[row], visible[row], enabled[row], editable[row], accessModes[row], ((gu_window)getWindowParent()).nCurrMode, baseConfigParam));
							baseConfigParam.RegisterCallBacks(udGroupBox0_wca_Output1Hart);
						}
					}
					else
					{
						baseConfigParam = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(resolved[0], resolved[1]);
						udGroupBox0_wca_Output1Hart.AppClassName = resolved[0];
						udGroupBox0_wca_Output1Hart.AppFieldName = resolved[1];
						if (baseConfigParam != null)
						{
							udGroupBox0_wca_Output1Hart.setIndex(setApp(resolved[0], resolved[1], mandatory[row], visible[row], enabled[row], editable[row], accessModes[row], ((gu_window)getWindowParent()).nCurrMode, baseConfigParam));
							baseConfigParam.RegisterCallBacks(udGroupBox0_wca_Output1Hart);
						}
					}
				}
				else if (attrTypes[row] != "" && attrTypes[row] != string.Empty && attrTypes[row] != null)
				{
					// Without a usable class and field, a non-empty attrTypes entry is shown as
					// the control's value, so row 0 is given "Misc_Output1Hart" when its path "::"
					// yields empty parts.
					udGroupBox0_wca_Output1Hart.SetControlValue(null, attrTypes[row]);
				}
			}
			// Tooltips come from the bound parameter; with no parameter they are not set here.
			if (baseConfigParam != null)
			{
				udGroupBox0_wca_Output1Hart.SetLongToolTipText(baseConfigParam.LongTip);
				udGroupBox0_wca_Output1Hart.SetShortTipText(baseConfigParam.ShortTip);
			}
			// setWindowParent is called again after binding. SetReadOnly follows the editable
			// table, which is true for every row, so the controls start writable until
			// UpdateForUserLevel runs.
			udGroupBox0_wca_Output1Hart.setWindowParent(getWindowParent());
			udGroupBox0_wca_Output1Hart.SetReadOnly(!editable[row]);
			row = (byte)(row + 1);
			// Moves the value control from x 141 to 185, to the right of the 164-pixel label that
			// starts at x 16 and ends at x 180.
			udGroupBox0_wca_Level_20mA.Left = 185;
			udGroupBox0_wca_Level_20mA.setWindowParent(getWindowParent());
			udGroupBox0_wca_Level_20mA.setPanelParent(this);
			// The label's Text is replaced by the localized string for its StringId.
			udGroupBox0_st_wca_Level_20mA.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_Level_20mA.StringId);
			BaseConfigParam baseConfigParam2 = null;
			// For row 1 the attrTypes entry is empty, so the last branch resolves the row's own
			// path.
			if (attrTypes[row] == "DefaultValue")
			{
				defaultImage = new Bitmap(path + "default_value.bmp");
				PictureBox pictureBox5 = new PictureBox();
				pictureBox5.SetBounds(4, udGroupBox0_wca_Level_20mA.Top, 15, 15);
				udGroupBox0.Controls.Add(pictureBox5);
				pictureBox5.Image = defaultImage;
				if (resolved != null)
				{
					if (_IsWizardChild)
					{
						string setupClassName = resolved[0] + "_Setup";
						baseConfigParam2 = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(setupClassName, resolved[1]);
						if (baseConfigParam2 != null)
						{
							udGroupBox0_wca_Level_20mA.setIndex(setApp(setupClassName, resolved[1], mandatory[row], visible[row], enabled[row], editable[row], accessModes[row], ((gu_window)getWindowParent()).nCurrMode, baseConfigParam2));
							baseConfigParam2.RegisterCallBacksForDefault(udGroupBox0_wca_Level_20mA);
						}
					}
					else
					{
						baseConfigParam2 = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(resolved[0], resolved[1]);
						if (baseConfigParam2 != null)
						{
							udGroupBox0_wca_Level_20mA.setIndex(setApp(resolved[0], resolved[1], mandatory[row], visible[row], enabled[row], editable[row], accessModes[row], ((gu_window)getWindowParent()).nCurrMode, baseConfigParam2));
							baseConfigParam2.RegisterCallBacksForDefault(udGroupBox0_wca_Level_20mA);
						}
					}
				}
				// Rows bound through DefaultValue, Range, Min or Max get a 10-point regular label;
				// a row bound to its own path gets a 13-point bold one.
				udGroupBox0_st_wca_Level_20mA.Font = new Font("Arial", 10f, FontStyle.Regular);
			}
			else if (attrTypes[row] == "Range")
			{
				rangeImage = new Bitmap(path + "range.bmp");
				PictureBox pictureBox6 = new PictureBox();
				pictureBox6.SetBounds(4, udGroupBox0_wca_Level_20mA.Top, 15, 15);
				udGroupBox0.Controls.Add(pictureBox6);
				pictureBox6.Image = rangeImage;
				if (resolved != null)
				{
					if (_IsWizardChild)
					{
						string setupClassName = resolved[0] + "_Setup";
						baseConfigParam2 = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(setupClassName, resolved[1]);
						if (baseConfigParam2 != null)
						{
							udGroupBox0_wca_Level_20mA.setIndex(setApp(setupClassName, resolved[1], mandatory[row], visible[row], enabled[row], editable[row], accessModes[row], ((gu_window)getWindowParent()).nCurrMode, baseConfigParam2));
							baseConfigParam2.RegisterCallBacksForRange(udGroupBox0_wca_Level_20mA);
						}
					}
					else
					{
						baseConfigParam2 = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(resolved[0], resolved[1]);
						if (baseConfigParam2 != null)
						{
							udGroupBox0_wca_Level_20mA.setIndex(setApp(resolved[0], resolved[1], mandatory[row], visible[row], enabled[row], editable[row], accessModes[row], ((gu_window)getWindowParent()).nCurrMode, baseConfigParam2));
							baseConfigParam2.RegisterCallBacksForRange(udGroupBox0_wca_Level_20mA);
						}
					}
				}
				udGroupBox0_st_wca_Level_20mA.Font = new Font("Arial", 10f, FontStyle.Regular);
			}
			else if (attrTypes[row] == "Min")
			{
				fromImage = new Bitmap(path + "from_13px.bmp");
				PictureBox pictureBox7 = new PictureBox();
				pictureBox7.SetBounds(19, udGroupBox0_wca_Level_20mA.Top, 15, 15);
				udGroupBox0.Controls.Add(pictureBox7);
				pictureBox7.Image = fromImage;
				if (resolved != null)
				{
					if (_IsWizardChild)
					{
						string setupClassName = resolved[0] + "_Setup";
						baseConfigParam2 = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(setupClassName, resolved[1]);
						if (baseConfigParam2 != null)
						{
							udGroupBox0_wca_Level_20mA.setIndex(setApp(setupClassName, resolved[1], mandatory[row], visible[row], enabled[row], editable[row], accessModes[row], ((gu_window)getWindowParent()).nCurrMode, baseConfigParam2));
							baseConfigParam2.RegisterCallBacksForMin(udGroupBox0_wca_Level_20mA);
						}
					}
					else
					{
						baseConfigParam2 = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(resolved[0], resolved[1]);
						if (baseConfigParam2 != null)
						{
							udGroupBox0_wca_Level_20mA.setIndex(setApp(resolved[0], resolved[1], mandatory[row], visible[row], enabled[row], editable[row], accessModes[row], ((gu_window)getWindowParent()).nCurrMode, baseConfigParam2));
							baseConfigParam2.RegisterCallBacksForMin(udGroupBox0_wca_Level_20mA);
						}
					}
				}
				udGroupBox0_st_wca_Level_20mA.Font = new Font("Arial", 10f, FontStyle.Regular);
			}
			else if (attrTypes[row] == "Max")
			{
				toImage = new Bitmap(path + "to_13px.bmp");
				PictureBox pictureBox8 = new PictureBox();
				pictureBox8.SetBounds(19, udGroupBox0_wca_Level_20mA.Top, 15, 15);
				udGroupBox0.Controls.Add(pictureBox8);
				pictureBox8.Image = toImage;
				if (resolved != null)
				{
					if (_IsWizardChild)
					{
						string setupClassName = resolved[0] + "_Setup";
						baseConfigParam2 = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(setupClassName, resolved[1]);
						if (baseConfigParam2 != null)
						{
							udGroupBox0_wca_Level_20mA.setIndex(setApp(setupClassName, resolved[1], mandatory[row], visible[row], enabled[row], editable[row], accessModes[row], ((gu_window)getWindowParent()).nCurrMode, baseConfigParam2));
							baseConfigParam2.RegisterCallBacksForMax(udGroupBox0_wca_Level_20mA);
						}
					}
					else
					{
						baseConfigParam2 = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(resolved[0], resolved[1]);
						if (baseConfigParam2 != null)
						{
							udGroupBox0_wca_Level_20mA.setIndex(setApp(resolved[0], resolved[1], mandatory[row], visible[row], enabled[row], editable[row], accessModes[row], ((gu_window)getWindowParent()).nCurrMode, baseConfigParam2));
							baseConfigParam2.RegisterCallBacksForMax(udGroupBox0_wca_Level_20mA);
						}
					}
				}
				udGroupBox0_st_wca_Level_20mA.Font = new Font("Arial", 10f, FontStyle.Regular);
			}
			else
			{
				// When the control's thisType is one of these kinds, the screen's help keyword is
				// set to the localized screen title. This happens before resolve and whether or
				// not binding succeeds.
				if (udGroupBox0_wca_Level_20mA.thisType == "DTMTallSle" || udGroupBox0_wca_Level_20mA.thisType == "DTMSle_LongUnit" || udGroupBox0_wca_Level_20mA.thisType == "DTMCombo" || udGroupBox0_wca_Level_20mA.thisType == "DTMComboLong" || udGroupBox0_wca_Level_20mA.thisType == "DTMSle" || udGroupBox0_wca_Level_20mA.thisType == "DTMComboWithUnit" || udGroupBox0_wca_Level_20mA.thisType == "DTMSle_Density" || udGroupBox0_wca_Level_20mA.thisType == "DTMSle_LongUnit" || udGroupBox0_wca_Level_20mA.thisType == "DTMSleApplicationMode" || udGroupBox0_wca_Level_20mA.thisType == "DTMTallCombo" || udGroupBox0_wca_Level_20mA.thisType == "DTMTallSle_LongUnit")
				{
					((WinBase)getWindowParent()).SetHelpKeyword(this, GlobalHashTable.GetString(_ScreenTitle));
				}
				// resolve's first part serves as the class name and its second part as the field
				// name; this result is what rows 2 and 3 bind to.
				resolved = Constants.resolve(paths[row]);
				if (resolved[0] != "" && resolved[0] != null && resolved[0] != string.Empty && resolved[1] != "" && resolved[1] != null && resolved[1] != string.Empty)
				{
					if (_IsWizardChild)
					{
						string setupClassName = resolved[0] + "_Setup";
						baseConfigParam2 = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(setupClassName, resolved[1]);
						// In wizard mode the control records the _Setup class name, so later
						// lookups through it also use the companion class.
						udGroupBox0_wca_Level_20mA.AppClassName = setupClassName;
						udGroupBox0_wca_Level_20mA.AppFieldName = resolved[1];
						if (baseConfigParam2 != null)
						{
							udGroupBox0_wca_Level_20mA.setIndex(setApp(setupClassName, resolved[1], mandatory[row], visible[row], enabled[row], editable[row], accessModes[row], ((gu_window)getWindowParent()).nCurrMode, baseConfigParam2));
							baseConfigParam2.RegisterCallBacks(udGroupBox0_wca_Level_20mA);
						}
					}
					else
					{
						baseConfigParam2 = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(resolved[0], resolved[1]);
						udGroupBox0_wca_Level_20mA.AppClassName = resolved[0];
						udGroupBox0_wca_Level_20mA.AppFieldName = resolved[1];
						if (baseConfigParam2 != null)
						{
							udGroupBox0_wca_Level_20mA.setIndex(setApp(resolved[0], resolved[1], mandatory[row], visible[row], enabled[row], editable[row], accessModes[row], ((gu_window)getWindowParent()).nCurrMode, baseConfigParam2));
							baseConfigParam2.RegisterCallBacks(udGroupBox0_wca_Level_20mA);
						}
					}
					// The label's height is copied before the control's height may change below,
					// so it takes the control's current height, which gmodInit set to 32.
					udGroupBox0_st_wca_Level_20mA.Font = new Font("Arial", 13f, FontStyle.Bold);
					udGroupBox0_st_wca_Level_20mA.Height = udGroupBox0_wca_Level_20mA.Height;
					udGroupBox0_st_wca_Level_20mA.Width = 164;
					// A Min row directly below changes this control's height: 39 for the
					// DTMTallSle and DTMSle_LongUnit kinds and 22 otherwise. attrTypes[2] is Min,
					// so this applies to the 20 mA control. The row < Length - 1 test keeps row +
					// 1 inside the array.
					if (row < attrTypes.Length - 1 && attrTypes[row + 1] == "Min")
					{
						if (udGroupBox0_wca_Level_20mA.thisType == "DTMTallSle" || udGroupBox0_wca_Level_20mA.thisType == "DTMSle_LongUnit")
						{
							udGroupBox0_wca_Level_20mA.Height = 39;
						}
						else
						{
							udGroupBox0_wca_Level_20mA.Height = 22;
						}
					}
				}
				else if (attrTypes[row] != "" && attrTypes[row] != string.Empty && attrTypes[row] != null)
				{
					udGroupBox0_wca_Level_20mA.SetControlValue(null, attrTypes[row]);
				}
			}
			// A mandatory row gets "*" appended to its localized label; every entry in the current
			// table is false.
			if (mandatory[row])
			{
				labelText = udGroupBox0_st_wca_Level_20mA.Text;
				string markedText = labelText + "*";
				udGroupBox0_st_wca_Level_20mA.Text = markedText;
			}
			if (baseConfigParam2 != null)
			{
				udGroupBox0_wca_Level_20mA.SetLongToolTipText(baseConfigParam2.LongTip);
				udGroupBox0_wca_Level_20mA.SetShortTipText(baseConfigParam2.ShortTip);
			}
			udGroupBox0_wca_Level_20mA.setWindowParent(getWindowParent());
			// Editability comes from the table; access rules are applied later by
			// UpdateForUserLevel.
			udGroupBox0_wca_Level_20mA.SetReadOnly(!editable[row]);
			row = (byte)(row + 1);
			// attrTypes[2] is Min, so the From row takes the Min branch and binds to the class and
			// field row 1 left in resolved.
			udGroupBox0_wca_Level_20ma_From.Left = 185;
			udGroupBox0_wca_Level_20ma_From.setWindowParent(getWindowParent());
			udGroupBox0_wca_Level_20ma_From.setPanelParent(this);
			// The label is localized before its branch runs, so the font chosen below applies to
			// the localized text.
			udGroupBox0_st_wca_Level_20ma_From.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_Level_20ma_From.StringId);
			BaseConfigParam baseConfigParam3 = null;
			if (attrTypes[row] == "DefaultValue")
			{
				defaultImage = new Bitmap(path + "default_value.bmp");
				PictureBox pictureBox9 = new PictureBox();
				pictureBox9.SetBounds(4, udGroupBox0_wca_Level_20ma_From.Top, 15, 15);
				udGroupBox0.Controls.Add(pictureBox9);
				pictureBox9.Image = defaultImage;
				if (resolved != null)
				{
					if (_IsWizardChild)
					{
						string setupClassName = resolved[0] + "_Setup";
						baseConfigParam3 = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(setupClassName, resolved[1]);
						if (baseConfigParam3 != null)
						{
							udGroupBox0_wca_Level_20ma_From.setIndex(setApp(setupClassName, resolved[1], mandatory[row], visible[row], enabled[row], editable[row], accessModes[row], ((gu_window)getWindowParent()).nCurrMode, baseConfigParam3));
							baseConfigParam3.RegisterCallBacksForDefault(udGroupBox0_wca_Level_20ma_From);
						}
					}
					else
					{
						baseConfigParam3 = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(resolved[0], resolved[1]);
						if (baseConfigParam3 != null)
						{
							udGroupBox0_wca_Level_20ma_From.setIndex(setApp(resolved[0], resolved[1], mandatory[row], visible[row], enabled[row], editable[row], accessModes[row], ((gu_window)getWindowParent()).nCurrMode, baseConfigParam3));
							baseConfigParam3.RegisterCallBacksForDefault(udGroupBox0_wca_Level_20ma_From);
						}
					}
				}
				// Labels in the four attribute branches get the same 10-point regular font.
				udGroupBox0_st_wca_Level_20ma_From.Font = new Font("Arial", 10f, FontStyle.Regular);
			}
			else if (attrTypes[row] == "Range")
			{
				rangeImage = new Bitmap(path + "range.bmp");
				PictureBox pictureBox10 = new PictureBox();
				pictureBox10.SetBounds(4, udGroupBox0_wca_Level_20ma_From.Top, 15, 15);
				udGroupBox0.Controls.Add(pictureBox10);
				pictureBox10.Image = rangeImage;
				if (resolved != null)
				{
					if (_IsWizardChild)
					{
						string setupClassName = resolved[0] + "_Setup";
						baseConfigParam3 = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(setupClassName, resolved[1]);
						if (baseConfigParam3 != null)
						{
							udGroupBox0_wca_Level_20ma_From.setIndex(setApp(setupClassName, resolved[1], mandatory[row], visible[row], enabled[row], editable[row], accessModes[row], ((gu_window)getWindowParent()).nCurrMode, baseConfigParam3));
							baseConfigParam3.RegisterCallBacksForRange(udGroupBox0_wca_Level_20ma_From);
						}
					}
					else
					{
						baseConfigParam3 = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(resolved[0], resolved[1]);
						if (baseConfigParam3 != null)
						{
							udGroupBox0_wca_Level_20ma_From.setIndex(setApp(resolved[0], resolved[1], mandatory[row], visible[row], enabled[row], editable[row], accessModes[row], ((gu_window)getWindowParent()).nCurrMode, baseConfigParam3));
							baseConfigParam3.RegisterCallBacksForRange(udGroupBox0_wca_Level_20ma_From);
						}
					}
				}
				udGroupBox0_st_wca_Level_20ma_From.Font = new Font("Arial", 10f, FontStyle.Regular);
			}
			else if (attrTypes[row] == "Min")
			{
				fromImage = new Bitmap(path + "from_13px.bmp");
				PictureBox pictureBox11 = new PictureBox();
				pictureBox11.SetBounds(19, udGroupBox0_wca_Level_20ma_From.Top, 15, 15);
				udGroupBox0.Controls.Add(pictureBox11);
				pictureBox11.Image = fromImage;
				if (resolved != null)
				{
					if (_IsWizardChild)
					{
						string setupClassName = resolved[0] + "_Setup";
						baseConfigParam3 = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(setupClassName, resolved[1]);
						if (baseConfigParam3 != null)
						{
							udGroupBox0_wca_Level_20ma_From.setIndex(setApp(setupClassName, resolved[1], mandatory[row], visible[row], enabled[row], editable[row], accessModes[row], ((gu_window)getWindowParent()).nCurrMode, baseConfigParam3));
							// Only the Min callbacks of the shared parameter are registered for
							// this control.
							baseConfigParam3.RegisterCallBacksForMin(udGroupBox0_wca_Level_20ma_From);
						}
					}
					else
					{
						baseConfigParam3 = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(resolved[0], resolved[1]);
						if (baseConfigParam3 != null)
						{
							udGroupBox0_wca_Level_20ma_From.setIndex(setApp(resolved[0], resolved[1], mandatory[row], visible[row], enabled[row], editable[row], accessModes[row], ((gu_window)getWindowParent()).nCurrMode, baseConfigParam3));
							baseConfigParam3.RegisterCallBacksForMin(udGroupBox0_wca_Level_20ma_From);
						}
					}
				}
				udGroupBox0_st_wca_Level_20ma_From.Font = new Font("Arial", 10f, FontStyle.Regular);
			}
			else if (attrTypes[row] == "Max")
			{
				toImage = new Bitmap(path + "to_13px.bmp");
				PictureBox pictureBox12 = new PictureBox();
				pictureBox12.SetBounds(19, udGroupBox0_wca_Level_20ma_From.Top, 15, 15);
				udGroupBox0.Controls.Add(pictureBox12);
				pictureBox12.Image = toImage;
				if (resolved != null)
				{
					if (_IsWizardChild)
					{
						string setupClassName = resolved[0] + "_Setup";
						baseConfigParam3 = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(setupClassName, resolved[1]);
						if (baseConfigParam3 != null)
						{
							udGroupBox0_wca_Level_20ma_From.setIndex(setApp(setupClassName, resolved[1], mandatory[row], visible[row], enabled[row], editable[row], accessModes[row], ((gu_window)getWindowParent()).nCurrMode, baseConfigParam3));
							baseConfigParam3.RegisterCallBacksForMax(udGroupBox0_wca_Level_20ma_From);
						}
					}
					else
					{
						baseConfigParam3 = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(resolved[0], resolved[1]);
						if (baseConfigParam3 != null)
						{
							udGroupBox0_wca_Level_20ma_From.setIndex(setApp(resolved[0], resolved[1], mandatory[row], visible[row], enabled[row], editable[row], accessModes[row], ((gu_window)getWindowParent()).nCurrMode, baseConfigParam3));
							baseConfigParam3.RegisterCallBacksForMax(udGroupBox0_wca_Level_20ma_From);
						}
					}
				}
				udGroupBox0_st_wca_Level_20ma_From.Font = new Font("Arial", 10f, FontStyle.Regular);
			}
			else
			{
				if (udGroupBox0_wca_Level_20ma_From.thisType == "DTMTallSle" || udGroupBox0_wca_Level_20ma_From.thisType == "DTMSle_LongUnit" || udGroupBox0_wca_Level_20ma_From.thisType == "DTMCombo" || udGroupBox0_wca_Level_20ma_From.thisType == "DTMComboLong" || udGroupBox0_wca_Level_20ma_From.thisType == "DTMSle" || udGroupBox0_wca_Level_20ma_From.thisType == "DTMComboWithUnit" || udGroupBox0_wca_Level_20ma_From.thisType == "DTMSle_Density" || udGroupBox0_wca_Level_20ma_From.thisType == "DTMSle_LongUnit" || udGroupBox0_wca_Level_20ma_From.thisType == "DTMSleApplicationMode" || udGroupBox0_wca_Level_20ma_From.thisType == "DTMTallCombo" || udGroupBox0_wca_Level_20ma_From.thisType == "DTMTallSle_LongUnit")
				{
					((WinBase)getWindowParent()).SetHelpKeyword(this, GlobalHashTable.GetString(_ScreenTitle));
				}
				// For row 2 this branch, and so this resolve, runs only if its attrTypes entry is
				// not one of the four named kinds.
				resolved = Constants.resolve(paths[row]);
				if (resolved[0] != "" && resolved[0] != null && resolved[0] != string.Empty && resolved[1] != "" && resolved[1] != null && resolved[1] != string.Empty)
				{
					if (_IsWizardChild)
					{
						string setupClassName = resolved[0] + "_Setup";
						baseConfigParam3 = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(setupClassName, resolved[1]);
						udGroupBox0_wca_Level_20ma_From.AppClassName = setupClassName;
						udGroupBox0_wca_Level_20ma_From.AppFieldName = resolved[1];
						if (baseConfigParam3 != null)
						{
							udGroupBox0_wca_Level_20ma_From.setIndex(setApp(setupClassName, resolved[1], mandatory[row], visible[row], enabled[row], editable[row], accessModes[row], ((gu_window)getWindowParent()).nCurrMode, baseConfigParam3));
							baseConfigParam3.RegisterCallBacks(udGroupBox0_wca_Level_20ma_From);
						}
					}
					else
					{
						baseConfigParam3 = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(resolved[0], resolved[1]);
						udGroupBox0_wca_Level_20ma_From.AppClassName = resolved[0];
						udGroupBox0_wca_Level_20ma_From.AppFieldName = resolved[1];
						if (baseConfigParam3 != null)
						{
							udGroupBox0_wca_Level_20ma_From.setIndex(setApp(resolved[0], resolved[1], mandatory[row], visible[row], enabled[row], editable[row], accessModes[row], ((gu_window)getWindowParent()).nCurrMode, baseConfigParam3));
							baseConfigParam3.RegisterCallBacks(udGroupBox0_wca_Level_20ma_From);
						}
					}
					// Same label widening as row 1: 13-point bold, matched height and 164 pixels.
					udGroupBox0_st_wca_Level_20ma_From.Font = new Font("Arial", 13f, FontStyle.Bold);
					udGroupBox0_st_wca_Level_20ma_From.Height = udGroupBox0_wca_Level_20ma_From.Height;
					udGroupBox0_st_wca_Level_20ma_From.Width = 164;
					// If row 2 ever reached this branch, row 3 being Max would leave its height
					// unchanged, since only a following Min changes it.
					if (row < attrTypes.Length - 1 && attrTypes[row + 1] == "Min")
					{
						if (udGroupBox0_wca_Level_20ma_From.thisType == "DTMTallSle" || udGroupBox0_wca_Level_20ma_From.thisType == "DTMSle_LongUnit")
						{
							udGroupBox0_wca_Level_20ma_From.Height = 39;
						}
						else
						{
							udGroupBox0_wca_Level_20ma_From.Height = 22;
						}
					}
				}
				else if (attrTypes[row] != "" && attrTypes[row] != string.Empty && attrTypes[row] != null)
				{
					// Shows the attribute text as the value when no class and field could be
					// resolved.
					udGroupBox0_wca_Level_20ma_From.SetControlValue(null, attrTypes[row]);
				}
			}
			if (mandatory[row])
			{
				labelText = udGroupBox0_st_wca_Level_20ma_From.Text;
				string markedText = labelText + "*";
				udGroupBox0_st_wca_Level_20ma_From.Text = markedText;
			}
			if (baseConfigParam3 != null)
			{
				udGroupBox0_wca_Level_20ma_From.SetLongToolTipText(baseConfigParam3.LongTip);
				udGroupBox0_wca_Level_20ma_From.SetShortTipText(baseConfigParam3.ShortTip);
			}
			// The From row finishes like the others: parent reset, then read-only from the table.
			udGroupBox0_wca_Level_20ma_From.setWindowParent(getWindowParent());
			udGroupBox0_wca_Level_20ma_From.SetReadOnly(!editable[row]);
			row = (byte)(row + 1);
			// attrTypes[3] is Max, so the To row binds to row 1's class and field with Max
			// callbacks and the to_13px icon.
			udGroupBox0_wca_Level_20ma_To.Left = 185;
			udGroupBox0_wca_Level_20ma_To.setWindowParent(getWindowParent());
			udGroupBox0_wca_Level_20ma_To.setPanelParent(this);
			// The To label is localized the same way as the other labels.
			udGroupBox0_st_wca_Level_20ma_To.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_Level_20ma_To.StringId);
			BaseConfigParam baseConfigParam4 = null;
			if (attrTypes[row] == "DefaultValue")
			{
				defaultImage = new Bitmap(path + "default_value.bmp");
				PictureBox pictureBox13 = new PictureBox();
				pictureBox13.SetBounds(4, udGroupBox0_wca_Level_20ma_To.Top, 15, 15);
				udGroupBox0.Controls.Add(pictureBox13);
				pictureBox13.Image = defaultImage;
				if (resolved != null)
				{
					if (_IsWizardChild)
					{
						string setupClassName = resolved[0] + "_Setup";
						baseConfigParam4 = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(setupClassName, resolved[1]);
						if (baseConfigParam4 != null)
						{
							udGroupBox0_wca_Level_20ma_To.setIndex(setApp(setupClassName, resolved[1], mandatory[row], visible[row], enabled[row], editable[row], accessModes[row], ((gu_window)getWindowParent()).nCurrMode, baseConfigParam4));
							baseConfigParam4.RegisterCallBacksForDefault(udGroupBox0_wca_Level_20ma_To);
						}
					}
					else
					{
						baseConfigParam4 = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(resolved[0], resolved[1]);
						if (baseConfigParam4 != null)
						{
							udGroupBox0_wca_Level_20ma_To.setIndex(setApp(resolved[0], resolved[1], mandatory[row], visible[row], enabled[row], editable[row], accessModes[row], ((gu_window)getWindowParent()).nCurrMode, baseConfigParam4));
							baseConfigParam4.RegisterCallBacksForDefault(udGroupBox0_wca_Level_20ma_To);
						}
					}
				}
				udGroupBox0_st_wca_Level_20ma_To.Font = new Font("Arial", 10f, FontStyle.Regular);
			}
			else if (attrTypes[row] == "Range")
			{
				rangeImage = new Bitmap(path + "range.bmp");
				PictureBox pictureBox14 = new PictureBox();
				pictureBox14.SetBounds(4, udGroupBox0_wca_Level_20ma_To.Top, 15, 15);
				udGroupBox0.Controls.Add(pictureBox14);
				pictureBox14.Image = rangeImage;
				if (resolved != null)
				{
					if (_IsWizardChild)
					{
						string setupClassName = resolved[0] + "_Setup";
						baseConfigParam4 = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(setupClassName, resolved[1]);
						if (baseConfigParam4 != null)
						{
							udGroupBox0_wca_Level_20ma_To.setIndex(setApp(setupClassName, resolved[1], mandatory[row], visible[row], enabled[row], editable[row], accessModes[row], ((gu_window)getWindowParent()).nCurrMode, baseConfigParam4));
							baseConfigParam4.RegisterCallBacksForRange(udGroupBox0_wca_Level_20ma_To);
						}
					}
					else
					{
						baseConfigParam4 = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(resolved[0], resolved[1]);
						if (baseConfigParam4 != null)
						{
							udGroupBox0_wca_Level_20ma_To.setIndex(setApp(resolved[0], resolved[1], mandatory[row], visible[row], enabled[row], editable[row], accessModes[row], ((gu_window)getWindowParent()).nCurrMode, baseConfigParam4));
							baseConfigParam4.RegisterCallBacksForRange(udGroupBox0_wca_Level_20ma_To);
						}
					}
				}
				udGroupBox0_st_wca_Level_20ma_To.Font = new Font("Arial", 10f, FontStyle.Regular);
			}
			else if (attrTypes[row] == "Min")
			{
				fromImage = new Bitmap(path + "from_13px.bmp");
				PictureBox pictureBox15 = new PictureBox();
				pictureBox15.SetBounds(19, udGroupBox0_wca_Level_20ma_To.Top, 15, 15);
				udGroupBox0.Controls.Add(pictureBox15);
				pictureBox15.Image = fromImage;
				if (resolved != null)
				{
					if (_IsWizardChild)
					{
						string setupClassName = resolved[0] + "_Setup";
						baseConfigParam4 = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(setupClassName, resolved[1]);
						if (baseConfigParam4 != null)
						{
							udGroupBox0_wca_Level_20ma_To.setIndex(setApp(setupClassName, resolved[1], mandatory[row], visible[row], enabled[row], editable[row], accessModes[row], ((gu_window)getWindowParent()).nCurrMode, baseConfigParam4));
							baseConfigParam4.RegisterCallBacksForMin(udGroupBox0_wca_Level_20ma_To);
						}
					}
					else
					{
						baseConfigParam4 = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(resolved[0], resolved[1]);
						if (baseConfigParam4 != null)
						{
							udGroupBox0_wca_Level_20ma_To.setIndex(setApp(resolved[0], resolved[1], mandatory[row], visible[row], enabled[row], editable[row], accessModes[row], ((gu_window)getWindowParent()).nCurrMode, baseConfigParam4));
							baseConfigParam4.RegisterCallBacksForMin(udGroupBox0_wca_Level_20ma_To);
						}
					}
				}
				udGroupBox0_st_wca_Level_20ma_To.Font = new Font("Arial", 10f, FontStyle.Regular);
			}
			else if (attrTypes[row] == "Max")
			{
				toImage = new Bitmap(path + "to_13px.bmp");
				PictureBox pictureBox16 = new PictureBox();
				pictureBox16.SetBounds(19, udGroupBox0_wca_Level_20ma_To.Top, 15, 15);
				udGroupBox0.Controls.Add(pictureBox16);
				pictureBox16.Image = toImage;
				if (resolved != null)
				{
					if (_IsWizardChild)
					{
						string setupClassName = resolved[0] + "_Setup";
						baseConfigParam4 = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(setupClassName, resolved[1]);
						if (baseConfigParam4 != null)
						{
							udGroupBox0_wca_Level_20ma_To.setIndex(setApp(setupClassName, resolved[1], mandatory[row], visible[row], enabled[row], editable[row], accessModes[row], ((gu_window)getWindowParent()).nCurrMode, baseConfigParam4));
							// Only the Max callbacks of the shared parameter are registered for
							// this control.
							baseConfigParam4.RegisterCallBacksForMax(udGroupBox0_wca_Level_20ma_To);
						}
					}
					else
					{
						baseConfigParam4 = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(resolved[0], resolved[1]);
						if (baseConfigParam4 != null)
						{
							udGroupBox0_wca_Level_20ma_To.setIndex(setApp(resolved[0], resolved[1], mandatory[row], visible[row], enabled[row], editable[row], accessModes[row], ((gu_window)getWindowParent()).nCurrMode, baseConfigParam4));
							baseConfigParam4.RegisterCallBacksForMax(udGroupBox0_wca_Level_20ma_To);
						}
					}
				}
				udGroupBox0_st_wca_Level_20ma_To.Font = new Font("Arial", 10f, FontStyle.Regular);
			}
			else
			{
				if (udGroupBox0_wca_Level_20ma_To.thisType == "DTMTallSle" || udGroupBox0_wca_Level_20ma_To.thisType == "DTMSle_LongUnit" || udGroupBox0_wca_Level_20ma_To.thisType == "DTMCombo" || udGroupBox0_wca_Level_20ma_To.thisType == "DTMComboLong" || udGroupBox0_wca_Level_20ma_To.thisType == "DTMSle" || udGroupBox0_wca_Level_20ma_To.thisType == "DTMComboWithUnit" || udGroupBox0_wca_Level_20ma_To.thisType == "DTMSle_Density" || udGroupBox0_wca_Level_20ma_To.thisType == "DTMSle_LongUnit" || udGroupBox0_wca_Level_20ma_To.thisType == "DTMSleApplicationMode" || udGroupBox0_wca_Level_20ma_To.thisType == "DTMTallCombo" || udGroupBox0_wca_Level_20ma_To.thisType == "DTMTallSle_LongUnit")
				{
					((WinBase)getWindowParent()).SetHelpKeyword(this, GlobalHashTable.GetString(_ScreenTitle));
				}
				// With the current table the To row never resolves its own path; it relies on the
				// result from row 1.
				resolved = Constants.resolve(paths[row]);
				if (resolved[0] != "" && resolved[0] != null && resolved[0] != string.Empty && resolved[1] != "" && resolved[1] != null && resolved[1] != string.Empty)
				{
					if (_IsWizardChild)
					{
						string setupClassName = resolved[0] + "_Setup";
						baseConfigParam4 = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(setupClassName, resolved[1]);
						udGroupBox0_wca_Level_20ma_To.AppClassName = setupClassName;
						udGroupBox0_wca_Level_20ma_To.AppFieldName = resolved[1];
						if (baseConfigParam4 != null)
						{
							udGroupBox0_wca_Level_20ma_To.setIndex(setApp(setupClassName, resolved[1], mandatory[row], visible[row], enabled[row], editable[row], accessModes[row], ((gu_window)getWindowParent()).nCurrMode, baseConfigParam4));
							baseConfigParam4.RegisterCallBacks(udGroupBox0_wca_Level_20ma_To);
						}
					}
					else
					{
						baseConfigParam4 = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(resolved[0], resolved[1]);
						udGroupBox0_wca_Level_20ma_To.AppClassName = resolved[0];
						udGroupBox0_wca_Level_20ma_To.AppFieldName = resolved[1];
						if (baseConfigParam4 != null)
						{
							udGroupBox0_wca_Level_20ma_To.setIndex(setApp(resolved[0], resolved[1], mandatory[row], visible[row], enabled[row], editable[row], accessModes[row], ((gu_window)getWindowParent()).nCurrMode, baseConfigParam4));
							baseConfigParam4.RegisterCallBacks(udGroupBox0_wca_Level_20ma_To);
						}
					}
					// Same 13-point bold widening as the other rows bound to their own path.
					udGroupBox0_st_wca_Level_20ma_To.Font = new Font("Arial", 13f, FontStyle.Bold);
					udGroupBox0_st_wca_Level_20ma_To.Height = udGroupBox0_wca_Level_20ma_To.Height;
					udGroupBox0_st_wca_Level_20ma_To.Width = 164;
					// For the last row, row < attrTypes.Length - 1 is false, so attrTypes[row + 1]
					// is never read past the end.
					if (row < attrTypes.Length - 1 && attrTypes[row + 1] == "Min")
					{
						if (udGroupBox0_wca_Level_20ma_To.thisType == "DTMTallSle" || udGroupBox0_wca_Level_20ma_To.thisType == "DTMSle_LongUnit")
						{
							udGroupBox0_wca_Level_20ma_To.Height = 39;
						}
						else
						{
							udGroupBox0_wca_Level_20ma_To.Height = 22;
						}
					}
				}
				else if (attrTypes[row] != "" && attrTypes[row] != string.Empty && attrTypes[row] != null)
				{
					// Fallback value text for the To row when nothing was resolved.
					udGroupBox0_wca_Level_20ma_To.SetControlValue(null, attrTypes[row]);
				}
			}
			if (mandatory[row])
			{
				labelText = udGroupBox0_st_wca_Level_20ma_To.Text;
				string markedText = labelText + "*";
				udGroupBox0_st_wca_Level_20ma_To.Text = markedText;
			}
			if (baseConfigParam4 != null)
			{
				udGroupBox0_wca_Level_20ma_To.SetLongToolTipText(baseConfigParam4.LongTip);
				udGroupBox0_wca_Level_20ma_To.SetShortTipText(baseConfigParam4.ShortTip);
			}
			udGroupBox0_wca_Level_20ma_To.setWindowParent(getWindowParent());
			// Ends the last row; no further layout changes follow in this method.
			udGroupBox0_wca_Level_20ma_To.SetReadOnly(!editable[row]);
		}

		/// <summary>
		/// Child controls report through this screen. Outside wizard mode, or with no panelParent,
		/// the report goes nowhere.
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
		/// Shows the image for the value control that gained focus. It uses the class and field
		/// stored in that control's McFieldProp rather than resolving the path again, so a field
		/// changed by UpdateFieldCallBacks is respected. Each test compares the sender with one
		/// control, and at most one matches.
		/// </summary>
		public override void processFocusGained(object sender, EventArgs e)
		{
			if (sender.Equals(udGroupBox0_wca_Output1Hart))
			{
				// getIndex gives the position in vFieldProp that setApp returned during binding.
				McFieldProp mcFieldProp = (McFieldProp)(object)vFieldProp[udGroupBox0_wca_Output1Hart.getIndex()];
				if (mcFieldProp != null)
				{
					BaseConfigParam baseConfigParam = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(mcFieldProp.sAppClassName, mcFieldProp.sAppClassFieldName);
					if (baseConfigParam != null)
					{
						DrawImageInScreen(baseConfigParam);
					}
				}
			}
			if (sender.Equals(udGroupBox0_wca_Level_20mA))
			{
				McFieldProp mcFieldProp2 = (McFieldProp)(object)vFieldProp[udGroupBox0_wca_Level_20mA.getIndex()];
				if (mcFieldProp2 != null)
				{
					BaseConfigParam baseConfigParam2 = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(mcFieldProp2.sAppClassName, mcFieldProp2.sAppClassFieldName);
					if (baseConfigParam2 != null)
					{
						DrawImageInScreen(baseConfigParam2);
					}
				}
			}
			if (sender.Equals(udGroupBox0_wca_Level_20ma_From))
			{
				McFieldProp mcFieldProp3 = (McFieldProp)(object)vFieldProp[udGroupBox0_wca_Level_20ma_From.getIndex()];
				if (mcFieldProp3 != null)
				{
					BaseConfigParam baseConfigParam3 = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(mcFieldProp3.sAppClassName, mcFieldProp3.sAppClassFieldName);
					if (baseConfigParam3 != null)
					{
						DrawImageInScreen(baseConfigParam3);
					}
				}
			}
			if (sender.Equals(udGroupBox0_wca_Level_20ma_To))
			{
				McFieldProp mcFieldProp4 = (McFieldProp)(object)vFieldProp[udGroupBox0_wca_Level_20ma_To.getIndex()];
				if (mcFieldProp4 != null)
				{
					BaseConfigParam baseConfigParam4 = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(mcFieldProp4.sAppClassName, mcFieldProp4.sAppClassFieldName);
					if (baseConfigParam4 != null)
					{
						DrawImageInScreen(baseConfigParam4);
					}
				}
			}
		}

		/// <summary>
		/// When a value control loses focus, setToAttr is called on it first, and the image is then
		/// redrawn only if its parameter is a ListConfigParam. A null sender is ignored.
		/// </summary>
		public override void processFocusLost(object sender, EventArgs e)
		{
			if (sender == null)
			{
				return;
			}
			if (sender.Equals(udGroupBox0_wca_Output1Hart))
			{
				// Called before the parameter lookup, so the redraw below sees the state after
				// setToAttr.
				udGroupBox0_wca_Output1Hart.setToAttr();
				McFieldProp mcFieldProp = (McFieldProp)(object)vFieldProp[udGroupBox0_wca_Output1Hart.getIndex()];
				if (mcFieldProp != null)
				{
					BaseConfigParam baseConfigParam = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(mcFieldProp.sAppClassName, mcFieldProp.sAppClassFieldName);
					// Only list parameters cause a redraw here; other types keep the image drawn
					// when focus was gained.
					if (baseConfigParam != null && ((BaseVar)baseConfigParam).GetParamType() == BaseVar.ParamType.ListConfigParam)
					{
						DrawImageInScreen(baseConfigParam);
					}
				}
			}
			if (sender.Equals(udGroupBox0_wca_Level_20mA))
			{
				udGroupBox0_wca_Level_20mA.setToAttr();
				McFieldProp mcFieldProp2 = (McFieldProp)(object)vFieldProp[udGroupBox0_wca_Level_20mA.getIndex()];
				if (mcFieldProp2 != null)
				{
					BaseConfigParam baseConfigParam2 = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(mcFieldProp2.sAppClassName, mcFieldProp2.sAppClassFieldName);
					if (baseConfigParam2 != null && ((BaseVar)baseConfigParam2).GetParamType() == BaseVar.ParamType.ListConfigParam)
					{
						DrawImageInScreen(baseConfigParam2);
					}
				}
			}
			if (sender.Equals(udGroupBox0_wca_Level_20ma_From))
			{
				udGroupBox0_wca_Level_20ma_From.setToAttr();
				McFieldProp mcFieldProp3 = (McFieldProp)(object)vFieldProp[udGroupBox0_wca_Level_20ma_From.getIndex()];
				if (mcFieldProp3 != null)
				{
					BaseConfigParam baseConfigParam3 = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(mcFieldProp3.sAppClassName, mcFieldProp3.sAppClassFieldName);
					if (baseConfigParam3 != null && ((BaseVar)baseConfigParam3).GetParamType() == BaseVar.ParamType.ListConfigParam)
					{
						DrawImageInScreen(baseConfigParam3);
					}
				}
			}
			if (sender.Equals(udGroupBox0_wca_Level_20ma_To))
			{
				udGroupBox0_wca_Level_20ma_To.setToAttr();
				McFieldProp mcFieldProp4 = (McFieldProp)(object)vFieldProp[udGroupBox0_wca_Level_20ma_To.getIndex()];
				if (mcFieldProp4 != null)
				{
					BaseConfigParam baseConfigParam4 = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(mcFieldProp4.sAppClassName, mcFieldProp4.sAppClassFieldName);
					if (baseConfigParam4 != null && ((BaseVar)baseConfigParam4).GetParamType() == BaseVar.ParamType.ListConfigParam)
					{
						DrawImageInScreen(baseConfigParam4);
					}
				}
			}
		}

		/// <summary>
		/// The window parent keeps the check status; this method and getItemCheckStatus only
		/// delegate to it.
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
		/// Returns an empty array whatever button name is given.
		/// </summary>
		private string[] getChild(string ButtonName)
		{
			string[] result = new string[0];
			return result;
		}

		/// <summary>
		/// Gives callers the button list set up in Init.
		/// </summary>
		public gu_vertGroupButtonList getGroupButton()
		{
			return VertGroupButtonList;
		}

		/// <summary>
		/// Disables this screen through setEnable, then puts every group button in view-only mode.
		/// </summary>
		public void makeAllViewOnly()
		{
			setEnable(false);
			VertGroupButtonList.makeAllViewOnly();
		}

		/// <summary>
		/// Acts only when bItemCheckStatus is set. The sender is passed through btnObj because the
		/// thread entry procBut takes no arguments. The thread starts at once and is not waited on,
		/// so btnObj can be overwritten by a later click.
		/// </summary>
		public override void processButtonClick(object sender)
		{
			if (bItemCheckStatus)
			{
				btnObj = sender;
				System.Threading.Thread thread = new System.Threading.Thread(procBut);
				thread.Start();
			}
		}

		public void procBut()
		{
		}

		/// <summary>
		/// Stores the receiver for HandleInvalidValue and DetectInvalidParams; it is not passed on
		/// to the child controls.
		/// </summary>
		public override void setPanelParent(gu_JPanel parent)
		{
			panelParent = parent;
		}

		/// <summary>
		/// Refreshes labels, tooltips and callbacks without calling setApp, so the vFieldProp
		/// indices from setComponentProp stay valid. Callbacks are removed through
		/// UnRegisterCallBacks first, then registered again by the same row logic as
		/// setComponentProp, without icons, fonts or size changes. UpdateForUserLevel runs at the
		/// end even when there is no window parent.
		/// </summary>
		public override void UpdateDisplayText()
		{
			if (getWindowParent() != null)
			{
				// The removal uses the class and field stored in each McFieldProp, so it undoes
				// what was registered, even after UpdateFieldCallBacks changed a field.
				UnRegisterCallBacks();
				// row is reset and resolved starts as null, so rows 2 and 3 again depend on row 1
				// resolving its path first.
				byte row = 0;
				string[] paths = new string[4] { "::", "ConfigData::Level_20mA", "::", "::" };
				string[] attrTypes = new string[4] { "Misc_Output1Hart", "", "Min", "Max" };
				row = 0;
				string[] resolved = null;
				BaseConfigParam baseConfigParam = null;
				// Row 0 takes the last branch here, as it does in setComponentProp.
				if (attrTypes[row] == "DefaultValue")
				{
					if (resolved != null)
					{
						if (_IsWizardChild)
						{
							string setupClassName = resolved[0] + "_Setup";
							baseConfigParam = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(setupClassName, resolved[1]);
							if (baseConfigParam != null)
							{
								baseConfigParam.RegisterCallBacksForDefault(udGroupBox0_wca_Output1Hart);
							}
						}
						else
						{
							baseConfigParam = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(resolved[0], resolved[1]);
							if (baseConfigParam != null)
							{
								baseConfigParam.RegisterCallBacksForDefault(udGroupBox0_wca_Output1Hart);
							}
						}
					}
				}
				else if (attrTypes[row] == "Range")
				{
					if (resolved != null)
					{
						if (_IsWizardChild)
						{
							string setupClassName = resolved[0] + "_Setup";
							baseConfigParam = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(setupClassName, resolved[1]);
							if (baseConfigParam != null)
							{
								baseConfigParam.RegisterCallBacksForRange(udGroupBox0_wca_Output1Hart);
							}
						}
						else
						{
							baseConfigParam = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(resolved[0], resolved[1]);
							if (baseConfigParam != null)
							{
								baseConfigParam.RegisterCallBacksForRange(udGroupBox0_wca_Output1Hart);
							}
						}
					}
				}
				else if (attrTypes[row] == "Min")
				{
					if (resolved != null)
					{
						if (_IsWizardChild)
						{
							string setupClassName = resolved[0] + "_Setup";
							baseConfigParam = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(setupClassName, resolved[1]);
							if (baseConfigParam != null)
							{
								baseConfigParam.RegisterCallBacksForMin(udGroupBox0_wca_Output1Hart);
							}
						}
						else
						{
							baseConfigParam = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(resolved[0], resolved[1]);
							if (baseConfigParam != null)
							{
								baseConfigParam.RegisterCallBacksForMin(udGroupBox0_wca_Output1Hart);
							}
						}
					}
				}
				else if (attrTypes[row] == "Max")
				{
					if (resolved != null)
					{
						if (_IsWizardChild)
						{
							string setupClassName = resolved[0] + "_Setup";
							baseConfigParam = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(setupClassName, resolved[1]);
							if (baseConfigParam != null)
							{
								baseConfigParam.RegisterCallBacksForMax(udGroupBox0_wca_Output1Hart);
							}
						}
						else
						{
							baseConfigParam = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(resolved[0], resolved[1]);
							if (baseConfigParam != null)
							{
								baseConfigParam.RegisterCallBacksForMax(udGroupBox0_wca_Output1Hart);
							}
						}
					}
				}
				else
				{
					// The path is resolved again here rather than read from the control's
					// AppClassName and AppFieldName.
					resolved = Constants.resolve(paths[row]);
					if (resolved[0] != "" && resolved[0] != null && resolved[0] != string.Empty && resolved[1] != "" && resolved[1] != null && resolved[1] != string.Empty)
					{
						if (_IsWizardChild)
						{
							string setupClassName = resolved[0] + "_Setup";
							baseConfigParam = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(setupClassName, resolved[1]);
							udGroupBox0_wca_Output1Hart.AppClassName = setupClassName;
							udGroupBox0_wca_Output1Hart.AppFieldName = resolved[1];
							if (baseConfigParam != null)
							{
								baseConfigParam.RegisterCallBacks(udGroupBox0_wca_Output1Hart);
							}
						}
						else
						{
							baseConfigParam = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(resolved[0], resolved[1]);
							udGroupBox0_wca_Output1Hart.AppClassName = resolved[0];
							udGroupBox0_wca_Output1Hart.AppFieldName = resolved[1];
							if (baseConfigParam != null)
							{
								baseConfigParam.RegisterCallBacks(udGroupBox0_wca_Output1Hart);
							}
						}
					}
					else if (attrTypes[row] != "" && attrTypes[row] != string.Empty && attrTypes[row] != null)
					{
						// Sets the fallback attribute text again when the path gives no class and
						// field.
						udGroupBox0_wca_Output1Hart.SetControlValue(null, attrTypes[row]);
					}
				}
				// Tooltips are refreshed from the parameter just found.
				if (baseConfigParam != null)
				{
					udGroupBox0_wca_Output1Hart.SetLongToolTipText(baseConfigParam.LongTip);
					udGroupBox0_wca_Output1Hart.SetShortTipText(baseConfigParam.ShortTip);
				}
				row = (byte)(row + 1);
				// The label text is reloaded by StringId, which drops any "*" that a mandatory row
				// would have been given.
				udGroupBox0_st_wca_Level_20mA.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_Level_20mA.StringId);
				BaseConfigParam baseConfigParam2 = null;
				if (attrTypes[row] == "DefaultValue")
				{
					if (resolved != null)
					{
						if (_IsWizardChild)
						{
							string setupClassName = resolved[0] + "_Setup";
							baseConfigParam2 = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(setupClassName, resolved[1]);
							if (baseConfigParam2 != null)
							{
								baseConfigParam2.RegisterCallBacksForDefault(udGroupBox0_wca_Level_20mA);
							}
						}
						else
						{
							baseConfigParam2 = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(resolved[0], resolved[1]);
							if (baseConfigParam2 != null)
							{
								baseConfigParam2.RegisterCallBacksForDefault(udGroupBox0_wca_Level_20mA);
							}
						}
					}
				}
				else if (attrTypes[row] == "Range")
				{
					if (resolved != null)
					{
						if (_IsWizardChild)
						{
							string setupClassName = resolved[0] + "_Setup";
							baseConfigParam2 = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(setupClassName, resolved[1]);
							if (baseConfigParam2 != null)
							{
								baseConfigParam2.RegisterCallBacksForRange(udGroupBox0_wca_Level_20mA);
							}
						}
						else
						{
							baseConfigParam2 = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(resolved[0], resolved[1]);
							if (baseConfigParam2 != null)
							{
								baseConfigParam2.RegisterCallBacksForRange(udGroupBox0_wca_Level_20mA);
							}
						}
					}
				}
				else if (attrTypes[row] == "Min")
				{
					if (resolved != null)
					{
						if (_IsWizardChild)
						{
							string setupClassName = resolved[0] + "_Setup";
							baseConfigParam2 = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(setupClassName, resolved[1]);
							if (baseConfigParam2 != null)
							{
								baseConfigParam2.RegisterCallBacksForMin(udGroupBox0_wca_Level_20mA);
							}
						}
						else
						{
							baseConfigParam2 = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(resolved[0], resolved[1]);
							if (baseConfigParam2 != null)
							{
								baseConfigParam2.RegisterCallBacksForMin(udGroupBox0_wca_Level_20mA);
							}
						}
					}
				}
				else if (attrTypes[row] == "Max")
				{
					if (resolved != null)
					{
						if (_IsWizardChild)
						{
							string setupClassName = resolved[0] + "_Setup";
							baseConfigParam2 = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(setupClassName, resolved[1]);
							if (baseConfigParam2 != null)
							{
								baseConfigParam2.RegisterCallBacksForMax(udGroupBox0_wca_Level_20mA);
							}
						}
						else
						{
							baseConfigParam2 = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(resolved[0], resolved[1]);
							if (baseConfigParam2 != null)
							{
								baseConfigParam2.RegisterCallBacksForMax(udGroupBox0_wca_Level_20mA);
							}
						}
					}
				}
				else
				{
					if (udGroupBox0_wca_Level_20mA.thisType == "DTMTallSle" || udGroupBox0_wca_Level_20mA.thisType == "DTMSle_LongUnit" || udGroupBox0_wca_Level_20mA.thisType == "DTMCombo" || udGroupBox0_wca_Level_20mA.thisType == "DTMComboLong" || udGroupBox0_wca_Level_20mA.thisType == "DTMSle" || udGroupBox0_wca_Level_20mA.thisType == "DTMComboWithUnit" || udGroupBox0_wca_Level_20mA.thisType == "DTMSle_Density" || udGroupBox0_wca_Level_20mA.thisType == "DTMSle_LongUnit" || udGroupBox0_wca_Level_20mA.thisType == "DTMSleApplicationMode" || udGroupBox0_wca_Level_20mA.thisType == "DTMTallCombo" || udGroupBox0_wca_Level_20mA.thisType == "DTMTallSle_LongUnit")
					{
						((WinBase)getWindowParent()).SetHelpKeyword(this, GlobalHashTable.GetString(_ScreenTitle));
					}
					// Resolving row 1's path here gives the From and To rows below their class and
					// field.
					resolved = Constants.resolve(paths[row]);
					if (resolved[0] != "" && resolved[0] != null && resolved[0] != string.Empty && resolved[1] != "" && resolved[1] != null && resolved[1] != string.Empty)
					{
						if (_IsWizardChild)
						{
							string setupClassName = resolved[0] + "_Setup";
							baseConfigParam2 = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(setupClassName, resolved[1]);
							udGroupBox0_wca_Level_20mA.AppClassName = setupClassName;
							udGroupBox0_wca_Level_20mA.AppFieldName = resolved[1];
							if (baseConfigParam2 != null)
							{
								baseConfigParam2.RegisterCallBacks(udGroupBox0_wca_Level_20mA);
							}
						}
						else
						{
							baseConfigParam2 = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(resolved[0], resolved[1]);
							udGroupBox0_wca_Level_20mA.AppClassName = resolved[0];
							udGroupBox0_wca_Level_20mA.AppFieldName = resolved[1];
							if (baseConfigParam2 != null)
							{
								baseConfigParam2.RegisterCallBacks(udGroupBox0_wca_Level_20mA);
							}
						}
					}
					else if (attrTypes[row] != "" && attrTypes[row] != string.Empty && attrTypes[row] != null)
					{
						udGroupBox0_wca_Level_20mA.SetControlValue(null, attrTypes[row]);
					}
				}
				if (baseConfigParam2 != null)
				{
					udGroupBox0_wca_Level_20mA.SetLongToolTipText(baseConfigParam2.LongTip);
					udGroupBox0_wca_Level_20mA.SetShortTipText(baseConfigParam2.ShortTip);
				}
				row = (byte)(row + 1);
				// The From label is reloaded the same way before its row is rebound.
				udGroupBox0_st_wca_Level_20ma_From.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_Level_20ma_From.StringId);
				BaseConfigParam baseConfigParam3 = null;
				// The From row uses Min callbacks on the class and field resolved for row 1.
				if (attrTypes[row] == "DefaultValue")
				{
					if (resolved != null)
					{
						if (_IsWizardChild)
						{
							string setupClassName = resolved[0] + "_Setup";
							baseConfigParam3 = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(setupClassName, resolved[1]);
							if (baseConfigParam3 != null)
							{
								baseConfigParam3.RegisterCallBacksForDefault(udGroupBox0_wca_Level_20ma_From);
							}
						}
						else
						{
							baseConfigParam3 = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(resolved[0], resolved[1]);
							if (baseConfigParam3 != null)
							{
								baseConfigParam3.RegisterCallBacksForDefault(udGroupBox0_wca_Level_20ma_From);
							}
						}
					}
				}
				else if (attrTypes[row] == "Range")
				{
					if (resolved != null)
					{
						if (_IsWizardChild)
						{
							string setupClassName = resolved[0] + "_Setup";
							baseConfigParam3 = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(setupClassName, resolved[1]);
							if (baseConfigParam3 != null)
							{
								baseConfigParam3.RegisterCallBacksForRange(udGroupBox0_wca_Level_20ma_From);
							}
						}
						else
						{
							baseConfigParam3 = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(resolved[0], resolved[1]);
							if (baseConfigParam3 != null)
							{
								baseConfigParam3.RegisterCallBacksForRange(udGroupBox0_wca_Level_20ma_From);
							}
						}
					}
				}
				else if (attrTypes[row] == "Min")
				{
					if (resolved != null)
					{
						if (_IsWizardChild)
						{
							string setupClassName = resolved[0] + "_Setup";
							baseConfigParam3 = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(setupClassName, resolved[1]);
							if (baseConfigParam3 != null)
							{
								baseConfigParam3.RegisterCallBacksForMin(udGroupBox0_wca_Level_20ma_From);
							}
						}
						else
						{
							baseConfigParam3 = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(resolved[0], resolved[1]);
							if (baseConfigParam3 != null)
							{
								baseConfigParam3.RegisterCallBacksForMin(udGroupBox0_wca_Level_20ma_From);
							}
						}
					}
				}
				else if (attrTypes[row] == "Max")
				{
					if (resolved != null)
					{
						if (_IsWizardChild)
						{
							string setupClassName = resolved[0] + "_Setup";
							baseConfigParam3 = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(setupClassName, resolved[1]);
							if (baseConfigParam3 != null)
							{
								baseConfigParam3.RegisterCallBacksForMax(udGroupBox0_wca_Level_20ma_From);
							}
						}
						else
						{
							baseConfigParam3 = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(resolved[0], resolved[1]);
							if (baseConfigParam3 != null)
							{
								baseConfigParam3.RegisterCallBacksForMax(udGroupBox0_wca_Level_20ma_From);
							}
						}
					}
				}
				else
				{
					if (udGroupBox0_wca_Level_20ma_From.thisType == "DTMTallSle" || udGroupBox0_wca_Level_20ma_From.thisType == "DTMSle_LongUnit" || udGroupBox0_wca_Level_20ma_From.thisType == "DTMCombo" || udGroupBox0_wca_Level_20ma_From.thisType == "DTMComboLong" || udGroupBox0_wca_Level_20ma_From.thisType == "DTMSle" || udGroupBox0_wca_Level_20ma_From.thisType == "DTMComboWithUnit" || udGroupBox0_wca_Level_20ma_From.thisType == "DTMSle_Density" || udGroupBox0_wca_Level_20ma_From.thisType == "DTMSle_LongUnit" || udGroupBox0_wca_Level_20ma_From.thisType == "DTMSleApplicationMode" || udGroupBox0_wca_Level_20ma_From.thisType == "DTMTallCombo" || udGroupBox0_wca_Level_20ma_From.thisType == "DTMTallSle_LongUnit")
					{
						((WinBase)getWindowParent()).SetHelpKeyword(this, GlobalHashTable.GetString(_ScreenTitle));
					}
					resolved = Constants.resolve(paths[row]);
					if (resolved[0] != "" && resolved[0] != null && resolved[0] != string.Empty && resolved[1] != "" && resolved[1] != null && resolved[1] != string.Empty)
					{
						if (_IsWizardChild)
						{
							string setupClassName = resolved[0] + "_Setup";
							baseConfigParam3 = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(setupClassName, resolved[1]);
							udGroupBox0_wca_Level_20ma_From.AppClassName = setupClassName;
							udGroupBox0_wca_Level_20ma_From.AppFieldName = resolved[1];
							if (baseConfigParam3 != null)
							{
								baseConfigParam3.RegisterCallBacks(udGroupBox0_wca_Level_20ma_From);
							}
						}
						else
						{
							baseConfigParam3 = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(resolved[0], resolved[1]);
							udGroupBox0_wca_Level_20ma_From.AppClassName = resolved[0];
							udGroupBox0_wca_Level_20ma_From.AppFieldName = resolved[1];
							if (baseConfigParam3 != null)
							{
								baseConfigParam3.RegisterCallBacks(udGroupBox0_wca_Level_20ma_From);
							}
						}
					}
					else if (attrTypes[row] != "" && attrTypes[row] != string.Empty && attrTypes[row] != null)
					{
						udGroupBox0_wca_Level_20ma_From.SetControlValue(null, attrTypes[row]);
					}
				}
				if (baseConfigParam3 != null)
				{
					udGroupBox0_wca_Level_20ma_From.SetLongToolTipText(baseConfigParam3.LongTip);
					udGroupBox0_wca_Level_20ma_From.SetShortTipText(baseConfigParam3.ShortTip);
				}
				row = (byte)(row + 1);
				// The To label is reloaded before the last row.
				udGroupBox0_st_wca_Level_20ma_To.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_Level_20ma_To.StringId);
				BaseConfigParam baseConfigParam4 = null;
				// The To row uses Max callbacks on the same class and field.
				if (attrTypes[row] == "DefaultValue")
				{
					if (resolved != null)
					{
						if (_IsWizardChild)
						{
							string setupClassName = resolved[0] + "_Setup";
							baseConfigParam4 = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(setupClassName, resolved[1]);
							if (baseConfigParam4 != null)
							{
								baseConfigParam4.RegisterCallBacksForDefault(udGroupBox0_wca_Level_20ma_To);
							}
						}
						else
						{
							baseConfigParam4 = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(resolved[0], resolved[1]);
							if (baseConfigParam4 != null)
							{
								baseConfigParam4.RegisterCallBacksForDefault(udGroupBox0_wca_Level_20ma_To);
							}
						}
					}
				}
				else if (attrTypes[row] == "Range")
				{
					if (resolved != null)
					{
						if (_IsWizardChild)
						{
							string setupClassName = resolved[0] + "_Setup";
							baseConfigParam4 = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(setupClassName, resolved[1]);
							if (baseConfigParam4 != null)
							{
								baseConfigParam4.RegisterCallBacksForRange(udGroupBox0_wca_Level_20ma_To);
							}
						}
						else
						{
							baseConfigParam4 = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(resolved[0], resolved[1]);
							if (baseConfigParam4 != null)
							{
								baseConfigParam4.RegisterCallBacksForRange(udGroupBox0_wca_Level_20ma_To);
							}
						}
					}
				}
				else if (attrTypes[row] == "Min")
				{
					if (resolved != null)
					{
						if (_IsWizardChild)
						{
							string setupClassName = resolved[0] + "_Setup";
							baseConfigParam4 = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(setupClassName, resolved[1]);
							if (baseConfigParam4 != null)
							{
								baseConfigParam4.RegisterCallBacksForMin(udGroupBox0_wca_Level_20ma_To);
							}
						}
						else
						{
							baseConfigParam4 = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(resolved[0], resolved[1]);
							if (baseConfigParam4 != null)
							{
								baseConfigParam4.RegisterCallBacksForMin(udGroupBox0_wca_Level_20ma_To);
							}
						}
					}
				}
				else if (attrTypes[row] == "Max")
				{
					if (resolved != null)
					{
						if (_IsWizardChild)
						{
							string setupClassName = resolved[0] + "_Setup";
							baseConfigParam4 = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(setupClassName, resolved[1]);
							if (baseConfigParam4 != null)
							{
								baseConfigParam4.RegisterCallBacksForMax(udGroupBox0_wca_Level_20ma_To);
							}
						}
						else
						{
							baseConfigParam4 = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(resolved[0], resolved[1]);
							if (baseConfigParam4 != null)
							{
								baseConfigParam4.RegisterCallBacksForMax(udGroupBox0_wca_Level_20ma_To);
							}
						}
					}
				}
				else
				{
					if (udGroupBox0_wca_Level_20ma_To.thisType == "DTMTallSle" || udGroupBox0_wca_Level_20ma_To.thisType == "DTMSle_LongUnit" || udGroupBox0_wca_Level_20ma_To.thisType == "DTMCombo" || udGroupBox0_wca_Level_20ma_To.thisType == "DTMComboLong" || udGroupBox0_wca_Level_20ma_To.thisType == "DTMSle" || udGroupBox0_wca_Level_20ma_To.thisType == "DTMComboWithUnit" || udGroupBox0_wca_Level_20ma_To.thisType == "DTMSle_Density" || udGroupBox0_wca_Level_20ma_To.thisType == "DTMSle_LongUnit" || udGroupBox0_wca_Level_20ma_To.thisType == "DTMSleApplicationMode" || udGroupBox0_wca_Level_20ma_To.thisType == "DTMTallCombo" || udGroupBox0_wca_Level_20ma_To.thisType == "DTMTallSle_LongUnit")
					{
						((WinBase)getWindowParent()).SetHelpKeyword(this, GlobalHashTable.GetString(_ScreenTitle));
					}
					resolved = Constants.resolve(paths[row]);
					if (resolved[0] != "" && resolved[0] != null && resolved[0] != string.Empty && resolved[1] != "" && resolved[1] != null && resolved[1] != string.Empty)
					{
						if (_IsWizardChild)
						{
							string setupClassName = resolved[0] + "_Setup";
							baseConfigParam4 = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(setupClassName, resolved[1]);
							udGroupBox0_wca_Level_20ma_To.AppClassName = setupClassName;
							udGroupBox0_wca_Level_20ma_To.AppFieldName = resolved[1];
							if (baseConfigParam4 != null)
							{
								baseConfigParam4.RegisterCallBacks(udGroupBox0_wca_Level_20ma_To);
							}
						}
						else
						{
							baseConfigParam4 = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(resolved[0], resolved[1]);
							udGroupBox0_wca_Level_20ma_To.AppClassName = resolved[0];
							udGroupBox0_wca_Level_20ma_To.AppFieldName = resolved[1];
							if (baseConfigParam4 != null)
							{
								baseConfigParam4.RegisterCallBacks(udGroupBox0_wca_Level_20ma_To);
							}
						}
					}
					else if (attrTypes[row] != "" && attrTypes[row] != string.Empty && attrTypes[row] != null)
					{
						udGroupBox0_wca_Level_20ma_To.SetControlValue(null, attrTypes[row]);
					}
				}
				if (baseConfigParam4 != null)
				{
					udGroupBox0_wca_Level_20ma_To.SetLongToolTipText(baseConfigParam4.LongTip);
					udGroupBox0_wca_Level_20ma_To.SetShortTipText(baseConfigParam4.ShortTip);
				}
			}
			// Runs after the callbacks are registered again, so lock and editability match the
			// parameters as they are now.
			UpdateForUserLevel();
		}

		/// <summary>
		/// Reverses the registration. For each row it finds the parameter through the McFieldProp
		/// at the control's index and removes the callback kind named by that row's attrTypes
		/// entry, so this table must match the one used when registering. A row whose parameter
		/// cannot be found keeps whatever it registered.
		/// </summary>
		public override void UnRegisterCallBacks()
		{
			McFieldProp mcFieldProp = null;
			// With these entries, rows 0 and 1 remove plain callbacks, row 2 removes Min and row 3
			// removes Max.
			string[] attrTypes = new string[4] { "Misc_Output1Hart", "", "Min", "Max" };
			int index = -1;
			byte row = 0;
			index = udGroupBox0_wca_Output1Hart.getIndex();
			// If the index is out of range, mcFieldProp keeps the previous row's value, and that
			// parameter is unregistered for this control instead.
			if (index >= 0 && index < vFieldProp.Count)
			{
				mcFieldProp = (McFieldProp)(object)vFieldProp[index];
			}
			if (mcFieldProp != null)
			{
				BaseConfigParam baseConfigParam = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(mcFieldProp.sAppClassName, mcFieldProp.sAppClassFieldName);
				if (baseConfigParam != null)
				{
					// "Misc_Output1Hart" is none of the named kinds, so row 0 takes the plain
					// removal.
					if (attrTypes[row] == "DefaultValue")
					{
						baseConfigParam.UnRegisterCallBacksForDefault(udGroupBox0_wca_Output1Hart);
					}
					else if (attrTypes[row] == "Range")
					{
						baseConfigParam.UnRegisterCallBacksForRange(udGroupBox0_wca_Output1Hart);
					}
					else if (attrTypes[row] == "Min")
					{
						baseConfigParam.UnRegisterCallBacksForMin(udGroupBox0_wca_Output1Hart);
					}
					else if (attrTypes[row] == "Max")
					{
						baseConfigParam.UnRegisterCallBacksForMax(udGroupBox0_wca_Output1Hart);
					}
					else
					{
						baseConfigParam.UnRegisterCallBacks(udGroupBox0_wca_Output1Hart);
					}
				}
			}
			// Moves to the next row; the value control handled must match the row counter.
			row = (byte)(row + 1);
			index = udGroupBox0_wca_Level_20mA.getIndex();
			if (index >= 0 && index < vFieldProp.Count)
			{
				mcFieldProp = (McFieldProp)(object)vFieldProp[index];
			}
			if (mcFieldProp != null)
			{
				BaseConfigParam baseConfigParam2 = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(mcFieldProp.sAppClassName, mcFieldProp.sAppClassFieldName);
				if (baseConfigParam2 != null)
				{
					if (attrTypes[row] == "DefaultValue")
					{
						baseConfigParam2.UnRegisterCallBacksForDefault(udGroupBox0_wca_Level_20mA);
					}
					else if (attrTypes[row] == "Range")
					{
						baseConfigParam2.UnRegisterCallBacksForRange(udGroupBox0_wca_Level_20mA);
					}
					else if (attrTypes[row] == "Min")
					{
						baseConfigParam2.UnRegisterCallBacksForMin(udGroupBox0_wca_Level_20mA);
					}
					else if (attrTypes[row] == "Max")
					{
						baseConfigParam2.UnRegisterCallBacksForMax(udGroupBox0_wca_Level_20mA);
					}
					else
					{
						baseConfigParam2.UnRegisterCallBacks(udGroupBox0_wca_Level_20mA);
					}
				}
			}
			row = (byte)(row + 1);
			index = udGroupBox0_wca_Level_20ma_From.getIndex();
			if (index >= 0 && index < vFieldProp.Count)
			{
				mcFieldProp = (McFieldProp)(object)vFieldProp[index];
			}
			if (mcFieldProp != null)
			{
				BaseConfigParam baseConfigParam3 = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(mcFieldProp.sAppClassName, mcFieldProp.sAppClassFieldName);
				if (baseConfigParam3 != null)
				{
					if (attrTypes[row] == "DefaultValue")
					{
						baseConfigParam3.UnRegisterCallBacksForDefault(udGroupBox0_wca_Level_20ma_From);
					}
					else if (attrTypes[row] == "Range")
					{
						baseConfigParam3.UnRegisterCallBacksForRange(udGroupBox0_wca_Level_20ma_From);
					}
					else if (attrTypes[row] == "Min")
					{
						baseConfigParam3.UnRegisterCallBacksForMin(udGroupBox0_wca_Level_20ma_From);
					}
					else if (attrTypes[row] == "Max")
					{
						baseConfigParam3.UnRegisterCallBacksForMax(udGroupBox0_wca_Level_20ma_From);
					}
					else
					{
						baseConfigParam3.UnRegisterCallBacks(udGroupBox0_wca_Level_20ma_From);
					}
				}
			}
			row = (byte)(row + 1);
			index = udGroupBox0_wca_Level_20ma_To.getIndex();
			if (index >= 0 && index < vFieldProp.Count)
			{
				mcFieldProp = (McFieldProp)(object)vFieldProp[index];
			}
			if (mcFieldProp != null)
			{
				BaseConfigParam baseConfigParam4 = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(mcFieldProp.sAppClassName, mcFieldProp.sAppClassFieldName);
				if (baseConfigParam4 != null)
				{
					if (attrTypes[row] == "DefaultValue")
					{
						baseConfigParam4.UnRegisterCallBacksForDefault(udGroupBox0_wca_Level_20ma_To);
					}
					else if (attrTypes[row] == "Range")
					{
						baseConfigParam4.UnRegisterCallBacksForRange(udGroupBox0_wca_Level_20ma_To);
					}
					else if (attrTypes[row] == "Min")
					{
						baseConfigParam4.UnRegisterCallBacksForMin(udGroupBox0_wca_Level_20ma_To);
					}
					else if (attrTypes[row] == "Max")
					{
						baseConfigParam4.UnRegisterCallBacksForMax(udGroupBox0_wca_Level_20ma_To);
					}
					else
					{
						baseConfigParam4.UnRegisterCallBacks(udGroupBox0_wca_Level_20ma_To);
					}
				}
			}
		}

		/// <summary>
		/// Sets each row's read-only, editable and value-type state from its McFieldProp and
		/// parameter. A parameter that is not accessible while the row is enabled makes the row
		/// read-only and shows Locked. A row disabled in its McFieldProp becomes read-only with its
		/// value type unchanged. Otherwise the row is writable, editable only when the parameter
		/// IsEnabled, and shows the parameter's ValueType. Example: IsAccessible false with
		/// bEnabled true gives read-only and Locked.
		/// </summary>
		public override void UpdateForUserLevel()
		{
			McFieldProp mcFieldProp = null;
			int index = -1;
			index = udGroupBox0_wca_Output1Hart.getIndex();
			if (index >= 0 && index < vFieldProp.Count)
			{
				mcFieldProp = (McFieldProp)(object)vFieldProp[index];
			}
			if (mcFieldProp != null)
			{
				BaseConfigParam baseConfigParam = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(mcFieldProp.sAppClassName, mcFieldProp.sAppClassFieldName);
				if (baseConfigParam != null)
				{
					// Accessibility is tested together with bEnabled, so a disabled row with an
					// inaccessible parameter takes the second case and is not marked Locked.
					if (!baseConfigParam.IsAccessible && mcFieldProp.bEnabled)
					{
						udGroupBox0_wca_Output1Hart.SetReadOnly(true);
						udGroupBox0_wca_Output1Hart.SetValueType(BaseConfigParam.eValueType.Locked);
					}
					else if (!mcFieldProp.bEnabled)
					{
						udGroupBox0_wca_Output1Hart.SetReadOnly(true);
					}
					else
					{
						udGroupBox0_wca_Output1Hart.SetReadOnly(false);
						// Read-only and editable are separate settings: a writable row can still
						// be non-editable when its parameter is disabled.
						if (!baseConfigParam.IsEnabled)
						{
							udGroupBox0_wca_Output1Hart.SetEditable(false);
						}
						else
						{
							udGroupBox0_wca_Output1Hart.SetEditable(true);
						}
						// The value type is copied only in the writable case, so a locked or
						// disabled row keeps its earlier value type.
						udGroupBox0_wca_Output1Hart.SetValueType(baseConfigParam.ValueType);
					}
				}
			}
			index = udGroupBox0_wca_Level_20mA.getIndex();
			if (index >= 0 && index < vFieldProp.Count)
			{
				mcFieldProp = (McFieldProp)(object)vFieldProp[index];
			}
			if (mcFieldProp != null)
			{
				BaseConfigParam baseConfigParam2 = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(mcFieldProp.sAppClassName, mcFieldProp.sAppClassFieldName);
				if (baseConfigParam2 != null)
				{
					if (!baseConfigParam2.IsAccessible && mcFieldProp.bEnabled)
					{
						udGroupBox0_wca_Level_20mA.SetReadOnly(b: true);
						udGroupBox0_wca_Level_20mA.SetValueType(BaseConfigParam.eValueType.Locked);
					}
					else if (!mcFieldProp.bEnabled)
					{
						udGroupBox0_wca_Level_20mA.SetReadOnly(b: true);
					}
					else
					{
						udGroupBox0_wca_Level_20mA.SetReadOnly(b: false);
						if (!baseConfigParam2.IsEnabled)
						{
							udGroupBox0_wca_Level_20mA.SetEditable(val: false);
						}
						else
						{
							udGroupBox0_wca_Level_20mA.SetEditable(val: true);
						}
						udGroupBox0_wca_Level_20mA.SetValueType(baseConfigParam2.ValueType);
					}
				}
			}
			index = udGroupBox0_wca_Level_20ma_From.getIndex();
			if (index >= 0 && index < vFieldProp.Count)
			{
				mcFieldProp = (McFieldProp)(object)vFieldProp[index];
			}
			if (mcFieldProp != null)
			{
				BaseConfigParam baseConfigParam3 = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(mcFieldProp.sAppClassName, mcFieldProp.sAppClassFieldName);
				if (baseConfigParam3 != null)
				{
					if (!baseConfigParam3.IsAccessible && mcFieldProp.bEnabled)
					{
						udGroupBox0_wca_Level_20ma_From.SetReadOnly(true);
						udGroupBox0_wca_Level_20ma_From.SetValueType(BaseConfigParam.eValueType.Locked);
					}
					else if (!mcFieldProp.bEnabled)
					{
						udGroupBox0_wca_Level_20ma_From.SetReadOnly(true);
					}
					else
					{
						udGroupBox0_wca_Level_20ma_From.SetReadOnly(false);
						if (!baseConfigParam3.IsEnabled)
						{
							udGroupBox0_wca_Level_20ma_From.SetEditable(false);
						}
						else
						{
							udGroupBox0_wca_Level_20ma_From.SetEditable(true);
						}
						udGroupBox0_wca_Level_20ma_From.SetValueType(baseConfigParam3.ValueType);
					}
				}
			}
			index = udGroupBox0_wca_Level_20ma_To.getIndex();
			if (index >= 0 && index < vFieldProp.Count)
			{
				mcFieldProp = (McFieldProp)(object)vFieldProp[index];
			}
			// The last row returns early instead of nesting; nothing follows it.
			if (mcFieldProp == null)
			{
				return;
			}
			BaseConfigParam baseConfigParam4 = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(mcFieldProp.sAppClassName, mcFieldProp.sAppClassFieldName);
			if (baseConfigParam4 != null)
			{
				if (!baseConfigParam4.IsAccessible && mcFieldProp.bEnabled)
				{
					udGroupBox0_wca_Level_20ma_To.SetReadOnly(true);
					udGroupBox0_wca_Level_20ma_To.SetValueType(BaseConfigParam.eValueType.Locked);
				}
				else if (!mcFieldProp.bEnabled)
				{
					udGroupBox0_wca_Level_20ma_To.SetReadOnly(true);
				}
				else
				{
					udGroupBox0_wca_Level_20ma_To.SetReadOnly(false);
					if (!baseConfigParam4.IsEnabled)
					{
						udGroupBox0_wca_Level_20ma_To.SetEditable(false);
					}
					else
					{
						udGroupBox0_wca_Level_20ma_To.SetEditable(true);
					}
					udGroupBox0_wca_Level_20ma_To.SetValueType(baseConfigParam4.ValueType);
				}
			}
		}

		/// <summary>
		/// Moves no focus. It draws the image for the first row, in display order, whose parameter
		/// can be found, and imageDrawn stops later rows from replacing it. Example: if row 0 has
		/// no McFieldProp but row 1's parameter is found, row 1's image is shown.
		/// </summary>
		private void SetInitialFocus()
		{
			bool imageDrawn = false;
			McFieldProp mcFieldProp = null;
			int index = -1;
			index = udGroupBox0_wca_Output1Hart.getIndex();
			if (index >= 0 && index < vFieldProp.Count)
			{
				mcFieldProp = (McFieldProp)(object)vFieldProp[index];
			}
			if (mcFieldProp != null)
			{
				BaseConfigParam baseConfigParam = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(mcFieldProp.sAppClassName, mcFieldProp.sAppClassFieldName);
				// Once a row has drawn its image, the lookups for later rows still run, but no
				// drawing follows.
				if (baseConfigParam != null && !imageDrawn)
				{
					DrawImageInScreen(baseConfigParam);
					imageDrawn = true;
				}
			}
			index = udGroupBox0_wca_Level_20mA.getIndex();
			if (index >= 0 && index < vFieldProp.Count)
			{
				mcFieldProp = (McFieldProp)(object)vFieldProp[index];
			}
			if (mcFieldProp != null)
			{
				BaseConfigParam baseConfigParam2 = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(mcFieldProp.sAppClassName, mcFieldProp.sAppClassFieldName);
				if (baseConfigParam2 != null && !imageDrawn)
				{
					DrawImageInScreen(baseConfigParam2);
					imageDrawn = true;
				}
			}
			index = udGroupBox0_wca_Level_20ma_From.getIndex();
			if (index >= 0 && index < vFieldProp.Count)
			{
				mcFieldProp = (McFieldProp)(object)vFieldProp[index];
			}
			if (mcFieldProp != null)
			{
				BaseConfigParam baseConfigParam3 = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(mcFieldProp.sAppClassName, mcFieldProp.sAppClassFieldName);
				if (baseConfigParam3 != null && !imageDrawn)
				{
					DrawImageInScreen(baseConfigParam3);
					imageDrawn = true;
				}
			}
			index = udGroupBox0_wca_Level_20ma_To.getIndex();
			if (index >= 0 && index < vFieldProp.Count)
			{
				mcFieldProp = (McFieldProp)(object)vFieldProp[index];
			}
			// With no McFieldProp for the last row, the method simply ends.
			if (mcFieldProp == null)
			{
				return;
			}
			BaseConfigParam baseConfigParam4 = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(mcFieldProp.sAppClassName, mcFieldProp.sAppClassFieldName);
			if (baseConfigParam4 != null && !imageDrawn)
			{
				DrawImageInScreen(baseConfigParam4);
			}
		}

		/// <summary>
		/// Asks the shared UserDTMConversion object for the parameter's image, passing the Images
		/// folder path, and shows the result in parameterImage in place of the previous image.
		/// </summary>
		private void DrawImageInScreen(BaseVar Param)
		{
			Bitmap bitmap = null;
			// The converter comes from GetUserDTMConversion rather than being created here, so
			// every call within this method goes through that shared object.
			UserDTMConversion userDTMConversion = (UserDTMConversion)UserDTMConversion.GetUserDTMConversion();
			bitmap = userDTMConversion.DrawImageInScreen(Param, path);
			parameterImage.Image = bitmap;
		}

		public void DummyFunction()
		{
		}
	}
}
