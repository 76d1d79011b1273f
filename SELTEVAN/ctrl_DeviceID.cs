/*
 * Builds a WinForms user control that shows five string-valued configuration fields as
 * caption-and-edit rows inside a bordered group box, with a picture area on the right. The
 * constructor creates the controls at fixed pixel positions, and AddPanels then nests them into a
 * left scrolling parameter panel and a right image panel. The host calls Init with its window,
 * which colours the panels, binds each edit control to its configuration parameter through
 * setComponentProp and registers callbacks. Init then checks for invalid values, applies
 * user-level access and draws the first parameter's image. Focus events redraw that image,
 * UpdateDisplayText and UnRegisterCallBacks rebind or detach the callbacks, and UnInit detaches
 * from WizardComputations. Most methods meet in the inherited vFieldProp list, which they index
 * with each edit control's getIndex value, and they resolve parameters through getWindowParent().
 */
using System;
using System.Collections;
using System.Windows;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using com.obdavio.dtmgen.csguilib;
using com.obdavio.dtmgen.DTMOm;


namespace SELTEVAN
{	public partial class ctrl_DeviceID
		: UdBase
	{	public com.obdavio.dtmgen.csguilib.gu_JPanel udGroupBox0;
		/// <summary>
		/// Caption label for the first row. gmodInit gives it a key-like text, and setComponentProp
		/// and UpdateDisplayText replace that text with GlobalHashTable.GetString of the label's
		/// StringId.
		/// </summary>
		public com.obdavio.dtmgen.csguilib.gu_text udGroupBox0_st_wca_JaldetoOrderNumber;
		/// <summary>
		/// Edit control for the first row. Four of the five edit controls share this control type,
		/// which gmodInit sizes 52 pixels high; the V_Number row uses a different type sized 32
		/// pixels high.
		/// </summary>
		public ctrl_ProbeInformation_udGroupBox0_wca_CounterWeightType udGroupBox0_wca_JaldetoOrderNumber;
		public com.obdavio.dtmgen.csguilib.gu_text udGroupBox0_st_wca_V_Number;
		/// <summary>
		/// The only edit control of the ProbeLenModified type. Its 32-pixel height is why its row
		/// sits closer to the next row than the other rows do.
		/// </summary>
		public ctrl_ProbeInformation_udGroupBox0_wca_ProbeLenModified udGroupBox0_wca_V_Number;
		public com.obdavio.dtmgen.csguilib.gu_text udGroupBox0_st_wca_ServiceNumber;
		public ctrl_ProbeInformation_udGroupBox0_wca_CounterWeightType udGroupBox0_wca_ServiceNumber;
		public com.obdavio.dtmgen.csguilib.gu_text udGroupBox0_st_wca_MainCPU_Active_FirmwareVer;
		public ctrl_ProbeInformation_udGroupBox0_wca_CounterWeightType udGroupBox0_wca_MainCPU_Active_FirmwareVer;
		public com.obdavio.dtmgen.csguilib.gu_text udGroupBox0_st_wca_CompCPU_ActiveFirmwareVer;
		public ctrl_ProbeInformation_udGroupBox0_wca_CounterWeightType udGroupBox0_wca_CompCPU_ActiveFirmwareVer;
		/// <summary>
		/// Shows the bitmap that DrawImageInScreen builds for one parameter. AddPanels places it
		/// inside imagePanel, to the right of the separator strip.
		/// </summary>
		public com.obdavio.dtmgen.csguilib.gu_ParameterImage parameterImage;
		/// <summary>
		/// Never placed in this control's Controls. Init gives it an empty link list and sets this
		/// control as its button panel parent, isMandFilled and makeAllViewOnly change its state,
		/// and getGroupButton hands it out.
		/// </summary>
		public com.obdavio.dtmgen.csguilib.gu_vertGroupButtonList VertGroupButtonList;

		/// <summary>
		/// Right-hand container that holds the separator strip and parameterImage. AddPanels docks
		/// it to the right side.
		/// </summary>
		public System.Windows.Forms.Panel imagePanel;
		/// <summary>
		/// Left-hand container that holds udGroupBox0. AddPanels docks it to the left side and
		/// turns on scrolling.
		/// </summary>
		public System.Windows.Forms.Panel parameterPanel;
		/// <summary>
		/// Narrow coloured strip between the parameter area and the picture. Init sets its colour
		/// from the OEM separator setting.
		/// </summary>
		public System.Windows.Forms.Panel verticalPanel;

		/// <summary>
		/// Holds the sender of the last accepted button click. processButtonClick writes it so that
		/// procBut, which runs on a separate thread, can read it.
		/// </summary>
		Object btnObj;
		/// <summary>
		/// Image folder, made of the installed path plus "/Images/". Init sets it, and both the
		/// bitmap loads in setComponentProp and DrawImageInScreen read it. They therefore only find
		/// their files after Init has set this field, and Init sets it before it calls
		/// setComponentProp.
		/// </summary>
		String path = string.Empty;
		/// <summary>
		/// Receives HandleInvalidValue reports from DetectInvalidParams and from
		/// HandleInvalidValue. While it is null, those reports are dropped without error.
		/// </summary>
		public gu_JPanel panelParent = null;
		/// <summary>
		/// Set through SetIsWizardChild. When true, every parameter lookup uses the resolved class
		/// name with "_Setup" appended, and DetectInvalidParams does its work. It must be set
		/// before Init, because the bindings are made during Init.
		/// </summary>
		bool _IsWizardChild = false;

		/// <summary>
		/// Builds the layout only. No field is bound to a configuration parameter until Init runs.
		/// </summary>
		public ctrl_DeviceID()
		{	gmodInit();
		}

		/// <summary>
		/// Creates every control at fixed pixel positions. Each label is at x 16 and 170 wide, and
		/// each edit control is at x 188 and 180 wide. The row tops are 21, 76, 111, 166 and 221.
		/// The step is 55 pixels after a 52-high control and 35 after the 32-high V_Number control:
		/// 76 + 35 = 111.
		/// </summary>
		private void gmodInit()
		{	udGroupBox0 = new gu_JPanel();
			// The group box is 415 by 295 pixels. AddPanels later sizes parameterPanel from this
			// height.
			udGroupBox0.SetBounds(0, 0, 415, 295);
			udGroupBox0.setBorder("Device ID");
			// This and the other direct additions to Controls are temporary. AddPanels, called at
			// the end of this method, clears Controls and rebuilds the nesting.
			Controls.Add(udGroupBox0);

			udGroupBox0_st_wca_JaldetoOrderNumber = new gu_text();
			udGroupBox0_st_wca_JaldetoOrderNumber.SetBounds(16, 21, 170, 16);
			// Children are added to the group box as label, edit control, label, edit control, and
			// so on. UpdateFieldCallBacks relies on that order: in udGroupBox0.Controls, indexes
			// 1, 3, 5, 7 and 9 are the edit controls.
			udGroupBox0.Controls.Add(udGroupBox0_st_wca_JaldetoOrderNumber);
			udGroupBox0_st_wca_JaldetoOrderNumber.Text = "PL_Jaldeto_Order_Number";
			udGroupBox0_wca_JaldetoOrderNumber = new ctrl_ProbeInformation_udGroupBox0_wca_CounterWeightType();
			udGroupBox0_wca_JaldetoOrderNumber.SetBounds(188, 21, 180, 52);
			// All five edit controls receive the same domain arguments, "d_String" and 256.
			udGroupBox0_wca_JaldetoOrderNumber.setDomain("d_String", 256);
			this.udGroupBox0.Controls.Add(udGroupBox0_wca_JaldetoOrderNumber);
			udGroupBox0_st_wca_V_Number = new com.obdavio.dtmgen.csguilib.gu_text();
			udGroupBox0_st_wca_V_Number.SetBounds(16, 76, 170, 16);
			this.udGroupBox0.Controls.Add(udGroupBox0_st_wca_V_Number);
			udGroupBox0_st_wca_V_Number.Text = "PL_V-Number";
			udGroupBox0_wca_V_Number = new ctrl_ProbeInformation_udGroupBox0_wca_ProbeLenModified();
			udGroupBox0_wca_V_Number.SetBounds(188, 76, 180, 32);
			udGroupBox0_wca_V_Number.setDomain("d_String", 256);
			this.udGroupBox0.Controls.Add(udGroupBox0_wca_V_Number);
			udGroupBox0_st_wca_ServiceNumber = new com.obdavio.dtmgen.csguilib.gu_text();
			udGroupBox0_st_wca_ServiceNumber.SetBounds(16, 111, 170, 16);
			this.udGroupBox0.Controls.Add(udGroupBox0_st_wca_ServiceNumber);
			udGroupBox0_st_wca_ServiceNumber.Text = "PL_Service_Number";
			udGroupBox0_wca_ServiceNumber = new ctrl_ProbeInformation_udGroupBox0_wca_CounterWeightType();
			udGroupBox0_wca_ServiceNumber.SetBounds(188, 111, 180, 52);
			udGroupBox0_wca_ServiceNumber.setDomain("d_String", 256);
			this.udGroupBox0.Controls.Add(udGroupBox0_wca_ServiceNumber);
			udGroupBox0_st_wca_MainCPU_Active_FirmwareVer = new com.obdavio.dtmgen.csguilib.gu_text();
			udGroupBox0_st_wca_MainCPU_Active_FirmwareVer.SetBounds(16, 166, 170, 16);
			this.udGroupBox0.Controls.Add(udGroupBox0_st_wca_MainCPU_Active_FirmwareVer);
			udGroupBox0_st_wca_MainCPU_Active_FirmwareVer.Text = "PL_Firmware_1_Version";
			udGroupBox0_wca_MainCPU_Active_FirmwareVer = new ctrl_ProbeInformation_udGroupBox0_wca_CounterWeightType();
			udGroupBox0_wca_MainCPU_Active_FirmwareVer.SetBounds(188, 166, 180, 52);
			udGroupBox0_wca_MainCPU_Active_FirmwareVer.setDomain("d_String", 256);
			this.udGroupBox0.Controls.Add(udGroupBox0_wca_MainCPU_Active_FirmwareVer);
			udGroupBox0_st_wca_CompCPU_ActiveFirmwareVer = new com.obdavio.dtmgen.csguilib.gu_text();
			udGroupBox0_st_wca_CompCPU_ActiveFirmwareVer.SetBounds(16, 221, 170, 16);
			this.udGroupBox0.Controls.Add(udGroupBox0_st_wca_CompCPU_ActiveFirmwareVer);
			udGroupBox0_st_wca_CompCPU_ActiveFirmwareVer.Text = "PL_Firmware_2_Version";
			udGroupBox0_wca_CompCPU_ActiveFirmwareVer = new ctrl_ProbeInformation_udGroupBox0_wca_CounterWeightType();
			udGroupBox0_wca_CompCPU_ActiveFirmwareVer.SetBounds(188, 221, 180, 52);
			udGroupBox0_wca_CompCPU_ActiveFirmwareVer.setDomain("d_String", 256);
			this.udGroupBox0.Controls.Add(udGroupBox0_wca_CompCPU_ActiveFirmwareVer);
			// Starts below the group box. AddPanels moves it to (5, 0) inside imagePanel, keeping
			// its size of 155 by 280.
			parameterImage = new com.obdavio.dtmgen.csguilib.gu_ParameterImage();
			parameterImage.SetBounds(5, 295, 155, 280);

			VertGroupButtonList = new com.obdavio.dtmgen.csguilib.gu_vertGroupButtonList();

			imagePanel = new System.Windows.Forms.Panel();
			// The y value of 855 is only a starting point. AddPanels moves this panel to (420, 0)
			// and docks it to the right.
			imagePanel.SetBounds(420, 855, 160, 280);
			this.Controls.Add(imagePanel);

			parameterPanel = new System.Windows.Forms.Panel();
			// Starts one pixel high. AddPanels sizes it to the group box height and docks it to
			// the left.
			parameterPanel.SetBounds(5, 855, 415, 1);
			this.Controls.Add(parameterPanel);

			verticalPanel = new System.Windows.Forms.Panel();
			// Not added to any container here. AddPanels adds it to imagePanel and docks it to the
			// left of the picture.
			verticalPanel.SetBounds(0, 575, 5, 280);


			// Sets the overall size before AddPanels runs, because AddPanels reads Height for the
			// heights of imagePanel and verticalPanel.
			this.SetSize(586, 1136);
			// Must stay the last step, because it clears the controls added above and builds the
			// final parent-child tree.
			AddPanels();
		}

		/// <summary>
		/// Puts every control back at the bounds used in gmodInit without creating or re-nesting
		/// any control. Any coordinate changed in gmodInit must also be changed here so that the
		/// two stay in step.
		/// </summary>
		public void defaultSettings()
		{
			udGroupBox0.SetBounds(0, 0, 415, 295);
			udGroupBox0.setBorder("Device ID");
			Controls.Add(udGroupBox0);

			udGroupBox0_st_wca_JaldetoOrderNumber.SetBounds(16, 21, 170, 16);
			udGroupBox0_wca_JaldetoOrderNumber.SetBounds(188, 21, 180, 52);
			udGroupBox0_st_wca_V_Number.SetBounds(16, 76, 170, 16);
			udGroupBox0_wca_V_Number.SetBounds(188, 76, 180, 32);
			udGroupBox0_st_wca_ServiceNumber.SetBounds(16, 111, 170, 16);
			udGroupBox0_wca_ServiceNumber.SetBounds(188, 111, 180, 52);
			udGroupBox0_st_wca_MainCPU_Active_FirmwareVer.SetBounds(16, 166, 170, 16);
			udGroupBox0_wca_MainCPU_Active_FirmwareVer.SetBounds(188, 166, 180, 52);
			udGroupBox0_st_wca_CompCPU_ActiveFirmwareVer.SetBounds(16, 221, 170, 16);
			udGroupBox0_wca_CompCPU_ActiveFirmwareVer.SetBounds(188, 221, 180, 52);
			parameterImage.SetBounds(5, 295, 155, 280);
			imagePanel.SetBounds(420, 855, 160, 280);
			parameterPanel.SetBounds(5, 855, 415, 1);
			verticalPanel.SetBounds(0, 575, 5, 280);
			this.SetSize(586, 1136);
		}

		/// <summary>
		/// Rebuilds the control tree. This control holds parameterPanel, which holds udGroupBox0,
		/// and imagePanel, which holds the separator and the picture. Controls.Clear runs first, so
		/// calling this again does not leave leftover children at the top level.
		/// </summary>
		public void AddPanels()
		{	Controls.Clear();

			Controls.Add(imagePanel);
			Controls.Add(parameterPanel);

			parameterPanel.Location = new System.Drawing.Point(2, 0);
			// The 415 width is what matters here. Docking to the left below stretches the panel to
			// the control's full height whatever height is set now.
			parameterPanel.Size = new System.Drawing.Size(415, udGroupBox0.Height);

			imagePanel.Location = new System.Drawing.Point(420, 0);
			imagePanel.Size = new System.Drawing.Size(160, Height);
			// Not docked, so it keeps this position. It sits just right of the 5-pixel separator,
			// and 5 + 155 fills the 160-pixel-wide imagePanel.
			parameterImage.Location = new System.Drawing.Point(5,0);
			parameterImage.Size = new System.Drawing.Size(155, 280);
			verticalPanel.Location = new System.Drawing.Point(0, 0);
			verticalPanel.Size = new System.Drawing.Size(5, Height);

			// The separator is added before the picture. Its left dock pins it to x 0 of
			// imagePanel, next to the picture at x 5.
			imagePanel.Controls.Add(verticalPanel);
			imagePanel.Controls.Add(parameterImage);

			parameterPanel.Controls.Add(udGroupBox0);

			// Docking overrides the Location values set above for the two panels and the
			// separator. With 415 pixels docked left and 160 docked right, the 586-wide control
			// leaves an 11-pixel gap between them.
			parameterPanel.Dock= DockStyle.Left;
			imagePanel.Dock=DockStyle.Right;
			verticalPanel.Dock=DockStyle.Left;

			// If the control is shorter than the group box, the parameter area scrolls instead of
			// clipping the rows.
			parameterPanel.AutoScroll = true;
		}

		/// <summary>
		/// Stores the wizard flag and passes it to all five edit controls. Call it before Init so
		/// that the "_Setup" lookups in setComponentProp and the checks in DetectInvalidParams use
		/// the new value.
		/// </summary>
		public void SetIsWizardChild(bool wizardChild)
		{
			this._IsWizardChild = wizardChild;
			udGroupBox0_wca_JaldetoOrderNumber.SetIsWizardChild(wizardChild);
			udGroupBox0_wca_V_Number.SetIsWizardChild(wizardChild);
			udGroupBox0_wca_ServiceNumber.SetIsWizardChild(wizardChild);
			udGroupBox0_wca_MainCPU_Active_FirmwareVer.SetIsWizardChild(wizardChild);
			udGroupBox0_wca_CompCPU_ActiveFirmwareVer.SetIsWizardChild(wizardChild);
		}

		/// <summary>
		/// Checks none of its own fields. It asks the panel parent when one exists, and otherwise
		/// the window parent, and returns that answer.
		/// </summary>
		public override bool checkMandatory()
		{
			bool bOK;
			if(getPanelParent() != null)
			{
				bOK = getPanelParent().checkMandatory();
			}
			else
			{
				bOK = getWindowParent().checkMandatory();
			}
			return bOK;
		}

		/// <summary>
		/// Sets the group button list's state to true and always returns true, whatever the fields
		/// contain.
		/// </summary>
		public bool isMandFilled()
		{
			VertGroupButtonList.setButtonState(true);
			return true;
		}

		/// <summary>
		/// Moves one edit control's callback registration from its current parameter to
		/// newFieldName in the same app class. The index addresses udGroupBox0.Controls, and that
		/// control's getIndex value then selects the vFieldProp entry. For example, index 3 is the
		/// V_Number edit control. attrType picks which callback list is left and joined.
		/// </summary>
		public override void UpdateFieldCallBacks(int index, String newFieldName, String attrType)
		{
			// The casts are not checked, so an index that points at a control that is not an
			// McIntComponent throws an InvalidCastException.
			McFieldProp FieldProp = (McFieldProp)vFieldProp[((McIntComponent)udGroupBox0.Controls[index]).getIndex()];

			if (FieldProp != null)
			{
				// The old parameter is found from the names still stored in FieldProp.
				// Unregistering comes first so that the control does not stay attached to both
				// parameters.
				BaseConfigParam oldParam = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(FieldProp.sAppClassName, FieldProp.sAppClassFieldName);
				if (oldParam != null)
				{
					// "DefaultValue", "Range", "Min" and "Max" select the matching callback list.
					// Any other string, including an empty one, selects the plain value callbacks.
					if (attrType == "DefaultValue")
						oldParam.UnRegisterCallBacksForDefault((ListenerInterface)udGroupBox0.Controls[index]);
					else if (attrType == "Range")
						oldParam.UnRegisterCallBacksForRange((ListenerInterface)udGroupBox0.Controls[index]);
					else if (attrType == "Min")
						oldParam.UnRegisterCallBacksForMin((ListenerInterface)udGroupBox0.Controls[index]);
					else if (attrType == "Max")
						oldParam.UnRegisterCallBacksForMax((ListenerInterface)udGroupBox0.Controls[index]);
					else
						oldParam.UnRegisterCallBacks((ListenerInterface)udGroupBox0.Controls[index]);
				}
				// The new parameter is looked up in the same app class. If it is not found,
				// nothing is registered, but the stored field name still changes below.
				BaseConfigParam newParam = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(FieldProp.sAppClassName, newFieldName);

				if (newParam != null)
				{
					if (attrType == "DefaultValue")
						newParam.RegisterCallBacksForDefault((ListenerInterface)udGroupBox0.Controls[index]);
					else if (attrType == "Range")
						newParam.RegisterCallBacksForRange((ListenerInterface)udGroupBox0.Controls[index]);
					else if (attrType == "Min")
						newParam.RegisterCallBacksForMin((ListenerInterface)udGroupBox0.Controls[index]);
					else if (attrType == "Max")
						newParam.RegisterCallBacksForMax((ListenerInterface)udGroupBox0.Controls[index]);
					else
					{
						// Only the plain value case redraws the picture, so switching a default,
						// range, min or max binding leaves the image unchanged.
						newParam.RegisterCallBacks((ListenerInterface)udGroupBox0.Controls[index]);
						DrawImageInScreen(newParam);
					}
				}
				// Updated last, so the old name is used for unregistering above. Later lookups in
				// the focus handlers, DetectInvalidParams and UnRegisterCallBacks then follow the
				// new field.
				FieldProp.sAppClassFieldName = newFieldName;
			}
		}

		public override void Init(McIntParent Parent, String ScreenTitle)
		{
			// Stored first, because getWindowParent is read below for the image path and
			// throughout setComponentProp.
			setWindowParent(Parent);
			_ScreenTitle = ScreenTitle;

			// All five colours come from the same OEM customisation object. The separator strip
			// gets its own colour, and both the control and parameterPanel use the parameter-area
			// colour.
			verticalPanel.BackColor = ((OEMCustomizations)Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterScreenSeparatorColor;
			this.BackColor = ((OEMCustomizations)Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterAreaColor;
			this.ForeColor = ((OEMCustomizations)Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).TextColor;
			imagePanel.BackColor = ((OEMCustomizations)Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).BitmapPanelColor;
			parameterPanel.BackColor = ((OEMCustomizations)Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterAreaColor;
			// Must be set before setComponentProp, which loads its row icons from this folder.
			path = getWindowParent().DTMInstalledPath;
			path += ("/Images/");

			parameterImage.BorderStyle = System.Windows.Forms.BorderStyle.None;
			// Stretches every drawn parameter image to the 155-by-280 picture box.
			parameterImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;

			// Each edit control is initialised with the parent before setComponentProp gives it
			// its window parent, panel parent and binding.
			udGroupBox0_wca_JaldetoOrderNumber.Init(Parent);
			udGroupBox0_wca_V_Number.Init(Parent);
			udGroupBox0_wca_ServiceNumber.Init(Parent);
			udGroupBox0_wca_MainCPU_Active_FirmwareVer.Init(Parent);
			udGroupBox0_wca_CompCPU_ActiveFirmwareVer.Init(Parent);

			// The order of these three calls matters. setComponentProp sets each control's index
			// and callbacks, setVisualProp lets the window show or hide each row, and
			// addValidListeners comes after the bindings exist.
			setComponentProp();
			setVisualProp();
			addValidListeners();

			// An empty link list, so the vertical group button list starts with no link entries
			// from this screen.
			System.Collections.ArrayList LinkButtonList = new System.Collections.ArrayList();
			VertGroupButtonList.Init(Parent, LinkButtonList);
			VertGroupButtonList.setButPanelParent(this);

			
			// These three calls read vFieldProp through each control's getIndex value, so they
			// must run after setComponentProp has stored those indexes.
			DetectInvalidParams();
			// Runs after setComponentProp has made every field read-only through abStates. This is
			// where enabled and accessible fields become writable again.
			UpdateForUserLevel();
			SetInitialFocus();


			// Fetched by name from the global app data manager and cast without a check.
			// Init(this) here is paired with UnInit(this) in UnInit.
			WizardComputations wizardComputations = (WizardComputations)Parent.MainDTMObject.GlobalAppDataMngr.getAppObject("WizardComputations");

			wizardComputations.Init(this);
		}
		/// <summary>
		/// Detaches this screen from WizardComputations. If no window parent was ever set, it does
		/// nothing, because the manager can only be reached through that parent.
		/// </summary>
		public override void UnInit()
		{
			McIntParent wizardAssistantScreen = getWindowParent();
			if (wizardAssistantScreen != null)
			{
				WizardComputations wizardComputations = (WizardComputations)wizardAssistantScreen.MainDTMObject.GlobalAppDataMngr.getAppObject("WizardComputations");
				wizardComputations.UnInit(this);
			}
		}

		/// <summary>
		/// Only in wizard mode. Checks the fields in row order and stops at the first Range or List
		/// parameter whose value type is Invalid or OutOfRange, sending HandleInvalidValue(true).
		/// For example, if ServiceNumber is out of range, rows 4 and 5 are not examined. Parameters
		/// of other types are never flagged.
		/// </summary>
		public void DetectInvalidParams()
		{
         if (_IsWizardChild)
			{
				McFieldProp FieldProp = null;
				// An index outside 0 to Count-1 is not read from vFieldProp. This keeps a control
				// whose index was never set from causing an out-of-range read.
				int IndexInGroup = -1;
				IndexInGroup = udGroupBox0_wca_JaldetoOrderNumber.getIndex();
				if (IndexInGroup >= 0 && IndexInGroup < vFieldProp.Count)
					FieldProp = (McFieldProp)vFieldProp[IndexInGroup];
				if (FieldProp != null)
				{
					BaseConfigParam baseConfigParam = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(FieldProp.sAppClassName, FieldProp.sAppClassFieldName);
					if (baseConfigParam != null)
					{
						// The value type is read through the concrete type, so each of the two
						// parameter kinds has its own test.
						if (baseConfigParam.GetParamType() == BaseVar.ParamType.RangeConfigParam)
						{
							if (((RangeConfigParam)baseConfigParam).ValueType == BaseConfigParam.eValueType.Invalid || ((RangeConfigParam)baseConfigParam).ValueType == BaseConfigParam.eValueType.OutOfRange)
							{
								if (panelParent != null)
									panelParent.HandleInvalidValue(true);
								// Returns at once, so only one true report is sent, for the first
								// bad field.
								return;
							}
						}
						if (baseConfigParam.GetParamType() == BaseVar.ParamType.ListConfigParam)
						{
							if (((ListConfigParam)baseConfigParam).ValueType == BaseConfigParam.eValueType.Invalid || ((ListConfigParam)baseConfigParam).ValueType == BaseConfigParam.eValueType.OutOfRange)
							{
								if (panelParent != null)
									panelParent.HandleInvalidValue(true);
								return;
							}
						}
					}
				}
				// The second row goes through the same test. The third, fourth and fifth rows
				// repeat it with their own controls.
				IndexInGroup = udGroupBox0_wca_V_Number.getIndex();
				if (IndexInGroup >= 0 && IndexInGroup < vFieldProp.Count)
					FieldProp = (McFieldProp)vFieldProp[IndexInGroup];
				if (FieldProp != null)
				{
					BaseConfigParam baseConfigParam = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(FieldProp.sAppClassName, FieldProp.sAppClassFieldName);
					if (baseConfigParam != null)
					{
						if (baseConfigParam.GetParamType() == BaseVar.ParamType.RangeConfigParam)
						{
							if (((RangeConfigParam)baseConfigParam).ValueType == BaseConfigParam.eValueType.Invalid || ((RangeConfigParam)baseConfigParam).ValueType == BaseConfigParam.eValueType.OutOfRange)
							{
								if (panelParent != null)
									panelParent.HandleInvalidValue(true);
								return;
							}
						}
						if (baseConfigParam.GetParamType() == BaseVar.ParamType.ListConfigParam)
						{
							if (((ListConfigParam)baseConfigParam).ValueType == BaseConfigParam.eValueType.Invalid || ((ListConfigParam)baseConfigParam).ValueType == BaseConfigParam.eValueType.OutOfRange)
							{
								if (panelParent != null)
									panelParent.HandleInvalidValue(true);
								return;
							}
						}
					}
				}
				IndexInGroup = udGroupBox0_wca_ServiceNumber.getIndex();
				if (IndexInGroup >= 0 && IndexInGroup < vFieldProp.Count)
					FieldProp = (McFieldProp)vFieldProp[IndexInGroup];
				if (FieldProp != null)
				{
					BaseConfigParam baseConfigParam = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(FieldProp.sAppClassName, FieldProp.sAppClassFieldName);
					if (baseConfigParam != null)
					{
						if (baseConfigParam.GetParamType() == BaseVar.ParamType.RangeConfigParam)
						{
							if (((RangeConfigParam)baseConfigParam).ValueType == BaseConfigParam.eValueType.Invalid || ((RangeConfigParam)baseConfigParam).ValueType == BaseConfigParam.eValueType.OutOfRange)
							{
								if (panelParent != null)
									panelParent.HandleInvalidValue(true);
								return;
							}
						}
						if (baseConfigParam.GetParamType() == BaseVar.ParamType.ListConfigParam)
						{
							if (((ListConfigParam)baseConfigParam).ValueType == BaseConfigParam.eValueType.Invalid || ((ListConfigParam)baseConfigParam).ValueType == BaseConfigParam.eValueType.OutOfRange)
							{
								if (panelParent != null)
									panelParent.HandleInvalidValue(true);
								return;
							}
						}
					}
				}
				IndexInGroup = udGroupBox0_wca_MainCPU_Active_FirmwareVer.getIndex();
				if (IndexInGroup >= 0 && IndexInGroup < vFieldProp.Count)
					FieldProp = (McFieldProp)vFieldProp[IndexInGroup];
				if (FieldProp != null)
				{
					BaseConfigParam baseConfigParam = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(FieldProp.sAppClassName, FieldProp.sAppClassFieldName);
					if (baseConfigParam != null)
					{
						if (baseConfigParam.GetParamType() == BaseVar.ParamType.RangeConfigParam)
						{
							if (((RangeConfigParam)baseConfigParam).ValueType == BaseConfigParam.eValueType.Invalid || ((RangeConfigParam)baseConfigParam).ValueType == BaseConfigParam.eValueType.OutOfRange)
							{
								if (panelParent != null)
									panelParent.HandleInvalidValue(true);
								return;
							}
						}
						if (baseConfigParam.GetParamType() == BaseVar.ParamType.ListConfigParam)
						{
							if (((ListConfigParam)baseConfigParam).ValueType == BaseConfigParam.eValueType.Invalid || ((ListConfigParam)baseConfigParam).ValueType == BaseConfigParam.eValueType.OutOfRange)
							{
								if (panelParent != null)
									panelParent.HandleInvalidValue(true);
								return;
							}
						}
					}
				}
				IndexInGroup = udGroupBox0_wca_CompCPU_ActiveFirmwareVer.getIndex();
				if (IndexInGroup >= 0 && IndexInGroup < vFieldProp.Count)
					FieldProp = (McFieldProp)vFieldProp[IndexInGroup];
				if (FieldProp != null)
				{
					BaseConfigParam baseConfigParam = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(FieldProp.sAppClassName, FieldProp.sAppClassFieldName);
					if (baseConfigParam != null)
					{
						if (baseConfigParam.GetParamType() == BaseVar.ParamType.RangeConfigParam)
						{
							if (((RangeConfigParam)baseConfigParam).ValueType == BaseConfigParam.eValueType.Invalid || ((RangeConfigParam)baseConfigParam).ValueType == BaseConfigParam.eValueType.OutOfRange)
							{
								if (panelParent != null)
									panelParent.HandleInvalidValue(true);
								return;
							}
						}
						if (baseConfigParam.GetParamType() == BaseVar.ParamType.ListConfigParam)
						{
							if (((ListConfigParam)baseConfigParam).ValueType == BaseConfigParam.eValueType.Invalid || ((ListConfigParam)baseConfigParam).ValueType == BaseConfigParam.eValueType.OutOfRange)
							{
								if (panelParent != null)
									panelParent.HandleInvalidValue(true);
								return;
							}
						}
					}
				}
				// Reached only when none of the five rows was flagged. Reporting false clears any
				// earlier invalid state held by the panel parent.
				if (panelParent != null)
					panelParent.HandleInvalidValue(false);
			}
		}

		/// <summary>
		/// Gives each row to the window's setVisibility with its edit control and label. asWindows
		/// holds an empty entry for every row, so the caption shift to x 38 and width 100, which
		/// needs "Min" or "Max", is not applied. Only setVisibility acts.
		/// </summary>
		public override void setVisualProp()
		{	String[] asWindows = new String[]
			{	"", "", "", "", ""
			};
		
			// Steps 0 to 4 in row order, keeping asWindows aligned with the rows.
			int iCont = 0;

			getWindowParent().setVisibility(this, udGroupBox0_wca_JaldetoOrderNumber, udGroupBox0_st_wca_JaldetoOrderNumber);
			if (asWindows[iCont] == "Min" || asWindows[iCont] == "Max")
			{	udGroupBox0_st_wca_JaldetoOrderNumber.Left = 38;
				udGroupBox0_st_wca_JaldetoOrderNumber.Width = 100;
			}
			iCont++;
			getWindowParent().setVisibility(this, udGroupBox0_wca_V_Number, udGroupBox0_st_wca_V_Number);
			if (asWindows[iCont] == "Min" || asWindows[iCont] == "Max")
			{	udGroupBox0_st_wca_V_Number.Left = 38;
				udGroupBox0_st_wca_V_Number.Width = 100;
			}
			iCont++;
			getWindowParent().setVisibility(this, udGroupBox0_wca_ServiceNumber, udGroupBox0_st_wca_ServiceNumber);
			if (asWindows[iCont] == "Min" || asWindows[iCont] == "Max")
			{	udGroupBox0_st_wca_ServiceNumber.Left = 38;
				udGroupBox0_st_wca_ServiceNumber.Width = 100;
			}
			iCont++;
			getWindowParent().setVisibility(this, udGroupBox0_wca_MainCPU_Active_FirmwareVer, udGroupBox0_st_wca_MainCPU_Active_FirmwareVer);
			if (asWindows[iCont] == "Min" || asWindows[iCont] == "Max")
			{	udGroupBox0_st_wca_MainCPU_Active_FirmwareVer.Left = 38;
				udGroupBox0_st_wca_MainCPU_Active_FirmwareVer.Width = 100;
			}
			iCont++;
			getWindowParent().setVisibility(this, udGroupBox0_wca_CompCPU_ActiveFirmwareVer, udGroupBox0_st_wca_CompCPU_ActiveFirmwareVer);
			if (asWindows[iCont] == "Min" || asWindows[iCont] == "Max")
			{	udGroupBox0_st_wca_CompCPU_ActiveFirmwareVer.Left = 38;
				udGroupBox0_st_wca_CompCPU_ActiveFirmwareVer.Width = 100;
			}
			iCont++;
        }

		/// <summary>
		/// Binds the five rows one after another with parallel arrays indexed by iCont. Each row
		/// takes one of two paths. An attribute path ("DefaultValue", "Range", "Min", "Max") adds a
		/// small icon and registers a specialised callback. The final else resolves the row's field
		/// name and registers plain value callbacks. Every row ends with the mandatory star,
		/// tooltips and read-only state.
		/// </summary>
		public void setComponentProp()
		{	Bitmap defBitmap = new Bitmap(path + "default_value.bmp");
			Bitmap rangeBitmap = new Bitmap(path + "range.bmp");
			Bitmap minBitmap = new Bitmap(path + "from_13px.bmp");
			Bitmap maxBitmap = new Bitmap(path + "to_13px.bmp");
			int iCont = 0;
			// Each entry is passed to Constants.resolve. Index 0 of the result is used as the app
			// class name and index 1 as the field name.
			String[] asFields = new String[]
			{	"ConfigData::JaldetoOrderNumber"
			,	"ConfigData::V_Number"
			,	"ConfigData::ServiceNumber"
			,	"ConfigData::MainCPU_Active_FirmwareVer"
			,	"ConfigData::CompCPU_ActiveFirmwareVer"
			};
			// Selects each row's attribute path. Every entry is empty, so each row takes the final
			// else branch and binds its plain value.
			String[] asWindows = new String[]
			{	"", "", "", "", ""
			};
			// All false, so no caption gets the trailing "*". The flags are also passed to setApp.
			bool[] isMandFillDone = new bool[]
			{false,false,false,false,false};
			// These two arrays, all true for the five rows, are passed to setApp unchanged.
			bool[] iscreated = new bool[]
			{	true, true, true, true, true
			};
			bool[] MandFill = new bool[]
			{	true, true, true, true, true
			};
			// All false, and each row ends with SetReadOnly(!abStates[iCont]), so every edit
			// control leaves this method read-only. Init's later UpdateForUserLevel call is what
			// opens them for editing.
			bool[] abStates = new bool[]
			{false,false,false,false,false};
			// One access string per row, passed to setApp as it stands. All five rows use the same
			// string.
			String[] levels = new String[]
			{	"MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;"
			,	"MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;"
			,	"MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;"
			,	"MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;"
			,	"MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;"
			};

			// Stays null until a row reaches the final else and calls Constants.resolve. The
			// attribute paths bind nothing while it is null.
			String[] resolvedName;
			iCont = 0;
			resolvedName = null;

			// Moves the edit control three pixels left of the x 188 set in gmodInit.
			udGroupBox0_wca_JaldetoOrderNumber.Left = 185;
			udGroupBox0_wca_JaldetoOrderNumber.setWindowParent(this.getWindowParent());
            udGroupBox0_wca_JaldetoOrderNumber.setPanelParent(this);
			// Replaces the key-like caption from gmodInit with GlobalHashTable's string for the
			// label's id.
			udGroupBox0_st_wca_JaldetoOrderNumber.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_JaldetoOrderNumber.StringId);
			// Kept after the branch so that the tooltips below come from the parameter this row
			// was bound to. It stays null if no parameter was found.
			BaseConfigParam oldParam = null;
			if (asWindows[iCont] == "DefaultValue")
			{	PictureBox image = new PictureBox();
				// Attribute icons are 15 by 15 and aligned with the edit control's top. Default
				// and range icons sit at x 4, min and max icons at x 19.
				image.SetBounds(4, udGroupBox0_wca_JaldetoOrderNumber.Top, 15, 15);
				this.udGroupBox0.Controls.Add(image);
				image.Image = defBitmap;

				if (resolvedName != null)
				{
					if (_IsWizardChild == true)
					{
						// In wizard mode the class name gains "_Setup". For example, a resolved
						// class name X is looked up as X_Setup with the same field name.
						String strWizardAppClassName = resolvedName[0] + "_Setup";
                        oldParam = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(strWizardAppClassName, resolvedName[1]);
		                if (oldParam != null)
		                {
                            // The value setApp returns is stored with setIndex. Later methods read
                            // vFieldProp at that getIndex value to find the row's class and field
                            // names again.
                            udGroupBox0_wca_JaldetoOrderNumber.setIndex(setApp(strWizardAppClassName, resolvedName[1]
							    , isMandFillDone[iCont], iscreated[iCont], MandFill[iCont], abStates[iCont], levels[iCont], ((gu_window)getWindowParent()).nCurrMode, oldParam));
					        oldParam.RegisterCallBacksForDefault((ListenerInterface)udGroupBox0_wca_JaldetoOrderNumber);
                        }
					}
					else
					{
						oldParam = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(resolvedName[0], resolvedName[1]);
						if (oldParam != null)
						{
							udGroupBox0_wca_JaldetoOrderNumber.setIndex(setApp(resolvedName[0], resolvedName[1]
								, isMandFillDone[iCont], iscreated[iCont], MandFill[iCont], abStates[iCont], levels[iCont], ((gu_window)getWindowParent()).nCurrMode, oldParam));
							    oldParam.RegisterCallBacksForDefault((ListenerInterface)udGroupBox0_wca_JaldetoOrderNumber);
                        }
					}
				}
				// Attribute rows get a 10-point caption. Plain rows get 13-point bold in the final
				// else.
				udGroupBox0_st_wca_JaldetoOrderNumber.Font = new System.Drawing.Font("Arial" , 10);
			}
			else if (asWindows[iCont] == "Range")
			{	PictureBox image = new PictureBox();
				image.SetBounds(4, udGroupBox0_wca_JaldetoOrderNumber.Top, 15, 15);
				this.udGroupBox0.Controls.Add(image);
				image.Image = rangeBitmap;

				if (resolvedName != null)
				{
					if (_IsWizardChild == true)
					{
						String strWizardAppClassName = resolvedName[0] + "_Setup";
						oldParam = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(strWizardAppClassName, resolvedName[1]);
						if (oldParam != null)
						{
							udGroupBox0_wca_JaldetoOrderNumber.setIndex(setApp(strWizardAppClassName, resolvedName[1]
								, isMandFillDone[iCont], iscreated[iCont], MandFill[iCont], abStates[iCont], levels[iCont], ((gu_window)getWindowParent()).nCurrMode, oldParam));
							oldParam.RegisterCallBacksForRange((ListenerInterface)udGroupBox0_wca_JaldetoOrderNumber);
						}
                    }
					else
					{
                    oldParam = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(resolvedName[0], resolvedName[1]);
                    if (oldParam != null)
                    {
                        udGroupBox0_wca_JaldetoOrderNumber.setIndex(setApp(resolvedName[0], resolvedName[1]
								, isMandFillDone[iCont], iscreated[iCont], MandFill[iCont], abStates[iCont], levels[iCont], ((gu_window)getWindowParent()).nCurrMode, oldParam));
					        oldParam.RegisterCallBacksForRange((ListenerInterface)udGroupBox0_wca_JaldetoOrderNumber);
                    }
					}
				}
				udGroupBox0_st_wca_JaldetoOrderNumber.Font = new System.Drawing.Font("Arial" , 10);
			}
			else if (asWindows[iCont] == "Min")
			{	PictureBox image = new PictureBox();
				image.SetBounds(19, udGroupBox0_wca_JaldetoOrderNumber.Top, 15, 15);
				this.udGroupBox0.Controls.Add(image);
				image.Image = minBitmap;

				if (resolvedName != null)
				{
					if (_IsWizardChild == true)
					{
						String strWizardAppClassName = resolvedName[0] + "_Setup";
						oldParam = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(strWizardAppClassName, resolvedName[1]);
						if (oldParam != null)
						{
							udGroupBox0_wca_JaldetoOrderNumber.setIndex(setApp(strWizardAppClassName, resolvedName[1]
								, isMandFillDone[iCont], iscreated[iCont], MandFill[iCont], abStates[iCont], levels[iCont], ((gu_window)getWindowParent()).nCurrMode, oldParam));
							oldParam.RegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_JaldetoOrderNumber);
						}
					}
					else
					{
						oldParam = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(resolvedName[0], resolvedName[1]);
						if (oldParam != null)
						{
							udGroupBox0_wca_JaldetoOrderNumber.setIndex(setApp(resolvedName[0], resolvedName[1]
								, isMandFillDone[iCont], iscreated[iCont], MandFill[iCont], abStates[iCont], levels[iCont], ((gu_window)getWindowParent()).nCurrMode, oldParam));
							oldParam.RegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_JaldetoOrderNumber);
						}
					}
				}
				udGroupBox0_st_wca_JaldetoOrderNumber.Font = new System.Drawing.Font("Arial" , 10);
			}
			else if (asWindows[iCont] == "Max")
			{	PictureBox image = new PictureBox();
				image.SetBounds(19, udGroupBox0_wca_JaldetoOrderNumber.Top, 15, 15);
				this.udGroupBox0.Controls.Add(image);
				image.Image = maxBitmap;

				if(resolvedName != null)
				{
					if (_IsWizardChild == true)
					{
						String strWizardAppClassName = resolvedName[0] + "_Setup";
						oldParam = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(strWizardAppClassName, resolvedName[1]);
						if (oldParam != null)
						{
							udGroupBox0_wca_JaldetoOrderNumber.setIndex(setApp(strWizardAppClassName, resolvedName[1]
								, isMandFillDone[iCont], iscreated[iCont], MandFill[iCont], abStates[iCont], levels[iCont], ((gu_window)getWindowParent()).nCurrMode, oldParam));
							oldParam.RegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_JaldetoOrderNumber);
						}
					}
					else
					{
						oldParam = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(resolvedName[0], resolvedName[1]);
						if (oldParam != null)
						{
							udGroupBox0_wca_JaldetoOrderNumber.setIndex(setApp(resolvedName[0], resolvedName[1]
								, isMandFillDone[iCont], iscreated[iCont], MandFill[iCont], abStates[iCont], levels[iCont], ((gu_window)getWindowParent()).nCurrMode, oldParam));
							oldParam.RegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_JaldetoOrderNumber);
						}
					}
				}
				udGroupBox0_st_wca_JaldetoOrderNumber.Font = new System.Drawing.Font("Arial" ,10);
			}
			else
			{
				// When the edit control's thisType is one of the listed kinds, the screen's help
				// keyword is set to GlobalHashTable's string for _ScreenTitle.
				if ((udGroupBox0_wca_JaldetoOrderNumber.thisType == "DTMTallSle") || (udGroupBox0_wca_JaldetoOrderNumber.thisType == "DTMSle_LongUnit") || (udGroupBox0_wca_JaldetoOrderNumber.thisType == "DTMCombo") || (udGroupBox0_wca_JaldetoOrderNumber.thisType == "DTMComboLong") || (udGroupBox0_wca_JaldetoOrderNumber.thisType == "DTMSle") || (udGroupBox0_wca_JaldetoOrderNumber.thisType == "DTMComboWithUnit") || (udGroupBox0_wca_JaldetoOrderNumber.thisType == "DTMSle_Density") || (udGroupBox0_wca_JaldetoOrderNumber.thisType == "DTMSle_LongUnit") || (udGroupBox0_wca_JaldetoOrderNumber.thisType == "DTMSleApplicationMode") || (udGroupBox0_wca_JaldetoOrderNumber.thisType == "DTMTallCombo") || (udGroupBox0_wca_JaldetoOrderNumber.thisType == "DTMTallSle_LongUnit"))
				{
					getWindowParent().SetHelpKeyword(this, GlobalHashTable.GetString(_ScreenTitle));
				}
				// Splits the row's field string into a class name and a field name. Both parts
				// must be non-empty before anything is bound.
				resolvedName = Constants.resolve(asFields[iCont]);
				if (resolvedName[0] != "" && resolvedName[0] != null && resolvedName[0] != string.Empty && resolvedName[1] != "" && resolvedName[1] != null && resolvedName[1] != string.Empty)
				{
					if (_IsWizardChild == true)
					{
						String strWizardAppClassName = resolvedName[0] + "_Setup";
						oldParam = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(strWizardAppClassName, resolvedName[1]);
						// The control gets its app class and field names even if the lookup fails.
						// setIndex and RegisterCallBacks run only when the parameter exists, so
						// otherwise the control's index stays as it was.
						udGroupBox0_wca_JaldetoOrderNumber.AppClassName = strWizardAppClassName;
						udGroupBox0_wca_JaldetoOrderNumber.AppFieldName = resolvedName[1];
						if (oldParam != null)
						{
							udGroupBox0_wca_JaldetoOrderNumber.setIndex(setApp(strWizardAppClassName, resolvedName[1]
								, isMandFillDone[iCont], iscreated[iCont], MandFill[iCont], abStates[iCont], levels[iCont], ((gu_window)getWindowParent()).nCurrMode, oldParam));
							oldParam.RegisterCallBacks((ListenerInterface)udGroupBox0_wca_JaldetoOrderNumber);
						}
					}
					else
					{
						oldParam = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(resolvedName[0], resolvedName[1]);

						udGroupBox0_wca_JaldetoOrderNumber.AppClassName = resolvedName[0];
						udGroupBox0_wca_JaldetoOrderNumber.AppFieldName = resolvedName[1];

						if (oldParam != null)
						{
							udGroupBox0_wca_JaldetoOrderNumber.setIndex(setApp(resolvedName[0], resolvedName[1]
								, isMandFillDone[iCont], iscreated[iCont], MandFill[iCont], abStates[iCont], levels[iCont], ((gu_window)getWindowParent()).nCurrMode, oldParam));
							oldParam.RegisterCallBacks((ListenerInterface)udGroupBox0_wca_JaldetoOrderNumber);
						}
					}
					// Plain rows get a bold 13-point caption that is as tall as the edit control
					// and 164 pixels wide.
					udGroupBox0_st_wca_JaldetoOrderNumber.Font = new System.Drawing.Font("Arial", 13, System.Drawing.FontStyle.Bold);
					udGroupBox0_st_wca_JaldetoOrderNumber.Height = udGroupBox0_wca_JaldetoOrderNumber.Height;
					udGroupBox0_st_wca_JaldetoOrderNumber.Width = 164;
					// Looks ahead one row. If the next row is a "Min" row, this edit control
					// shrinks to 39 pixels for the two listed tall kinds and to 22 for all others.
					// The bound check stops the last row, at iCont 4, from reading asWindows[5].
					if (iCont < (asWindows.Length - 1))
					{
						if (asWindows[iCont + 1] == "Min")
						{
							if ((udGroupBox0_wca_JaldetoOrderNumber.thisType == "DTMTallSle") || (udGroupBox0_wca_JaldetoOrderNumber.thisType == "DTMSle_LongUnit"))
							{
								udGroupBox0_wca_JaldetoOrderNumber.Height = 39;
							}
							else
							{
								udGroupBox0_wca_JaldetoOrderNumber.Height = 22;
							}
						}

					}
				}
				else if (asWindows[iCont] != "" && asWindows[iCont] != string.Empty && asWindows[iCont] != null)
				{
					// Reached when the resolved name has an empty part. A non-empty asWindows
					// entry is then written straight into the control as its value.
					udGroupBox0_wca_JaldetoOrderNumber.SetControlValue(null,asWindows[iCont]);
				}
			}
			// Appends "*" to the caption when the row is flagged. With isMandFillDone all false,
			// no caption changes.
			if (isMandFillDone[iCont])
			{
				String currTxt = udGroupBox0_st_wca_JaldetoOrderNumber.Text;
				String Txt = currTxt + "*";
				udGroupBox0_st_wca_JaldetoOrderNumber.Text = Txt;
			}
			if (oldParam != null)
			{
				// Tooltips come from whichever parameter the row was bound to, so an unbound row
				// keeps its previous tooltips.
				udGroupBox0_wca_JaldetoOrderNumber.SetLongToolTipText(oldParam.LongTip);
				udGroupBox0_wca_JaldetoOrderNumber.SetShortTipText(oldParam.ShortTip);
			}
			udGroupBox0_wca_JaldetoOrderNumber.setWindowParent(this.getWindowParent());
			// Read-only unless the row's abStates entry is true. This runs after binding, so
			// setApp and the callbacks see the control before the state is fixed.
			udGroupBox0_wca_JaldetoOrderNumber.SetReadOnly(!abStates[iCont]);
			// Moves to the V_Number row, iCont 1, which repeats the same sequence with its own
			// parameter variable.
			iCont++;
			udGroupBox0_wca_V_Number.Left = 185;
			udGroupBox0_wca_V_Number.setWindowParent(this.getWindowParent());
			udGroupBox0_wca_V_Number.setPanelParent(this);
			udGroupBox0_st_wca_V_Number.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_V_Number.StringId);
			// A separate variable for this row, so its tooltips never come from the previous row's
			// parameter.
			BaseConfigParam Param = null;
			if (asWindows[iCont] == "DefaultValue")
			{	PictureBox image = new PictureBox();
				image.SetBounds(4, udGroupBox0_wca_V_Number.Top, 15, 15);
				this.udGroupBox0.Controls.Add(image);
				image.Image = defBitmap;

				if (resolvedName != null)
				{
					if (_IsWizardChild == true)
					{
						String strWizardAppClassName = resolvedName[0] + "_Setup";
						Param = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(strWizardAppClassName, resolvedName[1]);
						if (Param != null)
						{
							udGroupBox0_wca_V_Number.setIndex(setApp(strWizardAppClassName, resolvedName[1]
								, isMandFillDone[iCont], iscreated[iCont], MandFill[iCont], abStates[iCont], levels[iCont], ((gu_window)getWindowParent()).nCurrMode, Param));
							Param.RegisterCallBacksForDefault((ListenerInterface)udGroupBox0_wca_V_Number);
						}
					}
					else
					{
						Param = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(resolvedName[0], resolvedName[1]);
						if (Param != null)
						{
							udGroupBox0_wca_V_Number.setIndex(setApp(resolvedName[0], resolvedName[1]
								, isMandFillDone[iCont], iscreated[iCont], MandFill[iCont], abStates[iCont], levels[iCont], ((gu_window)getWindowParent()).nCurrMode, Param));
							Param.RegisterCallBacksForDefault((ListenerInterface)udGroupBox0_wca_V_Number);
						}
					}
				}
				udGroupBox0_st_wca_V_Number.Font = new System.Drawing.Font("Arial" , 10);
			}
			else if (asWindows[iCont] == "Range")
			{	PictureBox image = new PictureBox();
				image.SetBounds(4, udGroupBox0_wca_V_Number.Top, 15, 15);
				this.udGroupBox0.Controls.Add(image);
				image.Image = rangeBitmap;

				if (resolvedName != null)
				{
					if (_IsWizardChild == true)
					{
						String strWizardAppClassName = resolvedName[0] + "_Setup";
						Param = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(strWizardAppClassName, resolvedName[1]);
						if (Param != null)
						{
							udGroupBox0_wca_V_Number.setIndex(setApp(strWizardAppClassName, resolvedName[1]
								, isMandFillDone[iCont], iscreated[iCont], MandFill[iCont], abStates[iCont], levels[iCont], ((gu_window)getWindowParent()).nCurrMode, Param));
							Param.RegisterCallBacksForRange((ListenerInterface)udGroupBox0_wca_V_Number);
						}
					}
					else
					{
						Param = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(resolvedName[0], resolvedName[1]);
						if (Param != null)
						{
							udGroupBox0_wca_V_Number.setIndex(setApp(resolvedName[0], resolvedName[1]
								, isMandFillDone[iCont], iscreated[iCont], MandFill[iCont], abStates[iCont], levels[iCont], ((gu_window)getWindowParent()).nCurrMode, Param));
							Param.RegisterCallBacksForRange((ListenerInterface)udGroupBox0_wca_V_Number);
						}
					}
				}
				udGroupBox0_st_wca_V_Number.Font = new System.Drawing.Font("Arial" , 10);
			}
			else if (asWindows[iCont] == "Min")
			{	PictureBox image = new PictureBox();
				image.SetBounds(19, udGroupBox0_wca_V_Number.Top, 15, 15);
				this.udGroupBox0.Controls.Add(image);
				image.Image = minBitmap;

				if (resolvedName != null)
				{
					if (_IsWizardChild == true)
					{
						String strWizardAppClassName = resolvedName[0] + "_Setup";
						Param = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(strWizardAppClassName, resolvedName[1]);
						if(Param != null)
						{
							udGroupBox0_wca_V_Number.setIndex(setApp(strWizardAppClassName, resolvedName[1]
								, isMandFillDone[iCont], iscreated[iCont], MandFill[iCont], abStates[iCont], levels[iCont], ((gu_window)getWindowParent()).nCurrMode, Param));
							Param.RegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_V_Number);
						}
					}
					else
					{
						Param = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(resolvedName[0], resolvedName[1]);
						if(Param != null)
						{
							udGroupBox0_wca_V_Number.setIndex(setApp(resolvedName[0], resolvedName[1]
								, isMandFillDone[iCont], iscreated[iCont], MandFill[iCont], abStates[iCont], levels[iCont], ((gu_window)getWindowParent()).nCurrMode, Param));
							Param.RegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_V_Number);
						}
					}
				}
				udGroupBox0_st_wca_V_Number.Font = new System.Drawing.Font("Arial" , 10);
			}
			else if (asWindows[iCont] == "Max")
			{	PictureBox image = new PictureBox();
				image.SetBounds(19, udGroupBox0_wca_V_Number.Top, 15, 15);
				this.udGroupBox0.Controls.Add(image);
				image.Image = maxBitmap;

				if(resolvedName != null)
				{
					if (_IsWizardChild == true)
					{
						String strWizardAppClassName = resolvedName[0] + "_Setup";
						Param = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(strWizardAppClassName, resolvedName[1]);
						if(Param != null)
						{
							udGroupBox0_wca_V_Number.setIndex(setApp(strWizardAppClassName, resolvedName[1]
								, isMandFillDone[iCont], iscreated[iCont], MandFill[iCont], abStates[iCont], levels[iCont], ((gu_window)getWindowParent()).nCurrMode, Param));
							Param.RegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_V_Number);
						}
					}
					else
					{
						Param = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(resolvedName[0], resolvedName[1]);
						if(Param != null)
						{
							udGroupBox0_wca_V_Number.setIndex(setApp(resolvedName[0], resolvedName[1]
								, isMandFillDone[iCont], iscreated[iCont], MandFill[iCont], abStates[iCont], levels[iCont], ((gu_window)getWindowParent()).nCurrMode, Param));
							Param.RegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_V_Number);
						}
					}
				}
				udGroupBox0_st_wca_V_Number.Font = new System.Drawing.Font("Arial" ,10);
			}
			else
			{
				if ((udGroupBox0_wca_V_Number.thisType == "DTMTallSle") || (udGroupBox0_wca_V_Number.thisType == "DTMSle_LongUnit") || (udGroupBox0_wca_V_Number.thisType == "DTMCombo") || (udGroupBox0_wca_V_Number.thisType == "DTMComboLong") || (udGroupBox0_wca_V_Number.thisType == "DTMSle") || (udGroupBox0_wca_V_Number.thisType == "DTMComboWithUnit") || (udGroupBox0_wca_V_Number.thisType == "DTMSle_Density") || (udGroupBox0_wca_V_Number.thisType == "DTMSle_LongUnit") || (udGroupBox0_wca_V_Number.thisType == "DTMSleApplicationMode") || (udGroupBox0_wca_V_Number.thisType == "DTMTallCombo") || (udGroupBox0_wca_V_Number.thisType == "DTMTallSle_LongUnit"))
				{
					getWindowParent().SetHelpKeyword(this, GlobalHashTable.GetString(_ScreenTitle));
				}
				// Resolves the V_Number field string at asFields[1].
				resolvedName = Constants.resolve(asFields[iCont]);
				if (resolvedName[0] != "" && resolvedName[0] != null && resolvedName[0] != string.Empty && resolvedName[1] != "" && resolvedName[1] != null && resolvedName[1] != string.Empty)
				{
					if (_IsWizardChild == true)
					{
						String strWizardAppClassName = resolvedName[0] + "_Setup";
						Param = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(strWizardAppClassName, resolvedName[1]);
						udGroupBox0_wca_V_Number.AppClassName = strWizardAppClassName;
						udGroupBox0_wca_V_Number.AppFieldName = resolvedName[1];
						if (Param != null)
						{
							udGroupBox0_wca_V_Number.setIndex(setApp(strWizardAppClassName, resolvedName[1]
								, isMandFillDone[iCont], iscreated[iCont], MandFill[iCont], abStates[iCont], levels[iCont], ((gu_window)getWindowParent()).nCurrMode, Param));
							Param.RegisterCallBacks((ListenerInterface)udGroupBox0_wca_V_Number);
						}
					}
					else
					{
						Param = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(resolvedName[0], resolvedName[1]);
						udGroupBox0_wca_V_Number.AppClassName = resolvedName[0];
						udGroupBox0_wca_V_Number.AppFieldName = resolvedName[1];
						if(Param != null)
						{
							udGroupBox0_wca_V_Number.setIndex(setApp(resolvedName[0], resolvedName[1]
								, isMandFillDone[iCont], iscreated[iCont], MandFill[iCont], abStates[iCont], levels[iCont], ((gu_window)getWindowParent()).nCurrMode, Param));
							Param.RegisterCallBacks((ListenerInterface)udGroupBox0_wca_V_Number);
						}
					}
					udGroupBox0_st_wca_V_Number.Font = new System.Drawing.Font("Arial", 13, System.Drawing.FontStyle.Bold);
					udGroupBox0_st_wca_V_Number.Height = udGroupBox0_wca_V_Number.Height;
					udGroupBox0_st_wca_V_Number.Width = 164;
					// For this row the look-ahead reads asWindows[2], the ServiceNumber entry.
					if (iCont < (asWindows.Length - 1))
					{
						if (asWindows[iCont + 1] == "Min")
						{
							if ((udGroupBox0_wca_V_Number.thisType == "DTMTallSle") || (udGroupBox0_wca_V_Number.thisType == "DTMSle_LongUnit"))
							{
								udGroupBox0_wca_V_Number.Height = 39;
							}
							else
							{
								udGroupBox0_wca_V_Number.Height = 22;
							}
						}

					}
				}
				else if (asWindows[iCont] != "" && asWindows[iCont] != string.Empty && asWindows[iCont] != null)
				{
					udGroupBox0_wca_V_Number.SetControlValue(null,asWindows[iCont]);
				}
			}
			if (isMandFillDone[iCont])
			{
				String currTxt = udGroupBox0_st_wca_V_Number.Text;
				String Txt = currTxt + "*";
				udGroupBox0_st_wca_V_Number.Text = Txt;
			}
			if (Param != null)
			{
				udGroupBox0_wca_V_Number.SetLongToolTipText(Param.LongTip);
				udGroupBox0_wca_V_Number.SetShortTipText(Param.ShortTip);
			}
			udGroupBox0_wca_V_Number.setWindowParent(this.getWindowParent());
			// V_Number finishes read-only like the first row. ServiceNumber follows at iCont 2.
			udGroupBox0_wca_V_Number.SetReadOnly(!abStates[iCont]);
			iCont++;
			udGroupBox0_wca_ServiceNumber.Left = 185;
			udGroupBox0_wca_ServiceNumber.setWindowParent(this.getWindowParent());
			udGroupBox0_wca_ServiceNumber.setPanelParent(this);
			udGroupBox0_st_wca_ServiceNumber.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_ServiceNumber.StringId);
			// Starts null so that, if no parameter is found, the ServiceNumber tooltips are not
			// set.
			BaseConfigParam baseConfigParam = null;
			if (asWindows[iCont] == "DefaultValue")
			{	PictureBox image = new PictureBox();
				image.SetBounds(4, udGroupBox0_wca_ServiceNumber.Top, 15, 15);
				this.udGroupBox0.Controls.Add(image);
				image.Image = defBitmap;

				if (resolvedName != null)
				{
					if (_IsWizardChild == true)
					{
						String strWizardAppClassName = resolvedName[0] + "_Setup";
						baseConfigParam = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(strWizardAppClassName, resolvedName[1]);
						if (baseConfigParam != null)
						{
							udGroupBox0_wca_ServiceNumber.setIndex(setApp(strWizardAppClassName, resolvedName[1]
								, isMandFillDone[iCont], iscreated[iCont], MandFill[iCont], abStates[iCont], levels[iCont], ((gu_window)getWindowParent()).nCurrMode, baseConfigParam));
							baseConfigParam.RegisterCallBacksForDefault((ListenerInterface)udGroupBox0_wca_ServiceNumber);
						}
					}
					else
					{
						baseConfigParam = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(resolvedName[0], resolvedName[1]);
						if (baseConfigParam != null)
						{
							udGroupBox0_wca_ServiceNumber.setIndex(setApp(resolvedName[0], resolvedName[1]
								, isMandFillDone[iCont], iscreated[iCont], MandFill[iCont], abStates[iCont], levels[iCont], ((gu_window)getWindowParent()).nCurrMode, baseConfigParam));
							baseConfigParam.RegisterCallBacksForDefault((ListenerInterface)udGroupBox0_wca_ServiceNumber);
						}
					}
				}
				udGroupBox0_st_wca_ServiceNumber.Font = new System.Drawing.Font("Arial" , 10);
			}
			else if (asWindows[iCont] == "Range")
			{	PictureBox image = new PictureBox();
				image.SetBounds(4, udGroupBox0_wca_ServiceNumber.Top, 15, 15);
				this.udGroupBox0.Controls.Add(image);
				image.Image = rangeBitmap;

				if (resolvedName != null)
				{
					if (_IsWizardChild == true)
					{
						String strWizardAppClassName = resolvedName[0] + "_Setup";
						baseConfigParam = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(strWizardAppClassName, resolvedName[1]);
						if (baseConfigParam != null)
						{
							udGroupBox0_wca_ServiceNumber.setIndex(setApp(strWizardAppClassName, resolvedName[1]
								, isMandFillDone[iCont], iscreated[iCont], MandFill[iCont], abStates[iCont], levels[iCont], ((gu_window)getWindowParent()).nCurrMode, baseConfigParam));
							baseConfigParam.RegisterCallBacksForRange((ListenerInterface)udGroupBox0_wca_ServiceNumber);
						}
					}
					else
					{
						baseConfigParam = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(resolvedName[0], resolvedName[1]);
						if (baseConfigParam != null)
						{
							udGroupBox0_wca_ServiceNumber.setIndex(setApp(resolvedName[0], resolvedName[1]
								, isMandFillDone[iCont], iscreated[iCont], MandFill[iCont], abStates[iCont], levels[iCont], ((gu_window)getWindowParent()).nCurrMode, baseConfigParam));
							baseConfigParam.RegisterCallBacksForRange((ListenerInterface)udGroupBox0_wca_ServiceNumber);
						}
					}
				}
				udGroupBox0_st_wca_ServiceNumber.Font = new System.Drawing.Font("Arial" , 10);
			}
			else if (asWindows[iCont] == "Min")
			{	PictureBox image = new PictureBox();
				image.SetBounds(19, udGroupBox0_wca_ServiceNumber.Top, 15, 15);
				this.udGroupBox0.Controls.Add(image);
				image.Image = minBitmap;

				if (resolvedName != null)
				{
					if (_IsWizardChild == true)
					{
						String strWizardAppClassName = resolvedName[0] + "_Setup";
						baseConfigParam = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(strWizardAppClassName, resolvedName[1]);
						if (baseConfigParam != null)
						{
							udGroupBox0_wca_ServiceNumber.setIndex(setApp(strWizardAppClassName, resolvedName[1]
								, isMandFillDone[iCont], iscreated[iCont], MandFill[iCont], abStates[iCont], levels[iCont], ((gu_window)getWindowParent()).nCurrMode, baseConfigParam));
							baseConfigParam.RegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_ServiceNumber);
						}
					}
					else
					{
						baseConfigParam = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(resolvedName[0], resolvedName[1]);
						if (baseConfigParam != null)
						{
							udGroupBox0_wca_ServiceNumber.setIndex(setApp(resolvedName[0], resolvedName[1]
								, isMandFillDone[iCont], iscreated[iCont], MandFill[iCont], abStates[iCont], levels[iCont], ((gu_window)getWindowParent()).nCurrMode, baseConfigParam));
							baseConfigParam.RegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_ServiceNumber);
						}
					}
				}
				udGroupBox0_st_wca_ServiceNumber.Font = new System.Drawing.Font("Arial" , 10);
			}
			else if (asWindows[iCont] == "Max")
			{	PictureBox image = new PictureBox();
				image.SetBounds(19, udGroupBox0_wca_ServiceNumber.Top, 15, 15);
				this.udGroupBox0.Controls.Add(image);
				image.Image = maxBitmap;

				if(resolvedName != null)
				{
					if (_IsWizardChild == true)
					{
						String strWizardAppClassName = resolvedName[0] + "_Setup";
						baseConfigParam = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(strWizardAppClassName, resolvedName[1]);
						if (baseConfigParam != null)
						{
							udGroupBox0_wca_ServiceNumber.setIndex(setApp(strWizardAppClassName, resolvedName[1]
								, isMandFillDone[iCont], iscreated[iCont], MandFill[iCont], abStates[iCont], levels[iCont], ((gu_window)getWindowParent()).nCurrMode, baseConfigParam));
							baseConfigParam.RegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_ServiceNumber);
						}
					}
					else
					{
						baseConfigParam = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(resolvedName[0], resolvedName[1]);
						if (baseConfigParam != null)
						{
							udGroupBox0_wca_ServiceNumber.setIndex(setApp(resolvedName[0], resolvedName[1]
								, isMandFillDone[iCont], iscreated[iCont], MandFill[iCont], abStates[iCont], levels[iCont], ((gu_window)getWindowParent()).nCurrMode, baseConfigParam));
							baseConfigParam.RegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_ServiceNumber);
						}
					}
				}
				udGroupBox0_st_wca_ServiceNumber.Font = new System.Drawing.Font("Arial" ,10);
			}
			else
			{
				if ((udGroupBox0_wca_ServiceNumber.thisType == "DTMTallSle") || (udGroupBox0_wca_ServiceNumber.thisType == "DTMSle_LongUnit") || (udGroupBox0_wca_ServiceNumber.thisType == "DTMCombo") || (udGroupBox0_wca_ServiceNumber.thisType == "DTMComboLong") || (udGroupBox0_wca_ServiceNumber.thisType == "DTMSle") || (udGroupBox0_wca_ServiceNumber.thisType == "DTMComboWithUnit") || (udGroupBox0_wca_ServiceNumber.thisType == "DTMSle_Density") || (udGroupBox0_wca_ServiceNumber.thisType == "DTMSle_LongUnit") || (udGroupBox0_wca_ServiceNumber.thisType == "DTMSleApplicationMode") || (udGroupBox0_wca_ServiceNumber.thisType == "DTMTallCombo") || (udGroupBox0_wca_ServiceNumber.thisType == "DTMTallSle_LongUnit"))
				{
					getWindowParent().SetHelpKeyword(this, GlobalHashTable.GetString(_ScreenTitle));
				}
				// Resolves asFields[2], the ServiceNumber field string.
				resolvedName = Constants.resolve(asFields[iCont]);
				if (resolvedName[0] != "" && resolvedName[0] != null && resolvedName[0] != string.Empty && resolvedName[1] != "" && resolvedName[1] != null && resolvedName[1] != string.Empty)
				{
					if (_IsWizardChild == true)
					{
						String strWizardAppClassName = resolvedName[0] + "_Setup";
						baseConfigParam = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(strWizardAppClassName, resolvedName[1]);
						udGroupBox0_wca_ServiceNumber.AppClassName = strWizardAppClassName;
						udGroupBox0_wca_ServiceNumber.AppFieldName = resolvedName[1];
						if (baseConfigParam != null)
						{
							udGroupBox0_wca_ServiceNumber.setIndex(setApp(strWizardAppClassName, resolvedName[1]
								, isMandFillDone[iCont], iscreated[iCont], MandFill[iCont], abStates[iCont], levels[iCont], ((gu_window)getWindowParent()).nCurrMode, baseConfigParam));
							baseConfigParam.RegisterCallBacks((ListenerInterface)udGroupBox0_wca_ServiceNumber);
						}
					}
					else
					{
						baseConfigParam = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(resolvedName[0], resolvedName[1]);
						udGroupBox0_wca_ServiceNumber.AppClassName = resolvedName[0];
						udGroupBox0_wca_ServiceNumber.AppFieldName = resolvedName[1];
						if (baseConfigParam != null)
						{
							udGroupBox0_wca_ServiceNumber.setIndex(setApp(resolvedName[0], resolvedName[1]
								, isMandFillDone[iCont], iscreated[iCont], MandFill[iCont], abStates[iCont], levels[iCont], ((gu_window)getWindowParent()).nCurrMode, baseConfigParam));
							baseConfigParam.RegisterCallBacks((ListenerInterface)udGroupBox0_wca_ServiceNumber);
						}
					}
					udGroupBox0_st_wca_ServiceNumber.Font = new System.Drawing.Font("Arial", 13, System.Drawing.FontStyle.Bold);
					udGroupBox0_st_wca_ServiceNumber.Height = udGroupBox0_wca_ServiceNumber.Height;
					udGroupBox0_st_wca_ServiceNumber.Width = 164;
					// For this row the look-ahead reads asWindows[3], the firmware row that
					// follows.
					if (iCont < (asWindows.Length - 1))
					{
						if (asWindows[iCont + 1] == "Min")
						{
							if ((udGroupBox0_wca_ServiceNumber.thisType == "DTMTallSle") || (udGroupBox0_wca_ServiceNumber.thisType == "DTMSle_LongUnit"))
							{
								udGroupBox0_wca_ServiceNumber.Height = 39;
							}
							else
							{
								udGroupBox0_wca_ServiceNumber.Height = 22;
							}
						}

					}
				}
				else if (asWindows[iCont] != "" && asWindows[iCont] != string.Empty && asWindows[iCont] != null)
				{
					udGroupBox0_wca_ServiceNumber.SetControlValue(null,asWindows[iCont]);
				}
			}
			if (isMandFillDone[iCont])
			{
				String currTxt = udGroupBox0_st_wca_ServiceNumber.Text;
				String Txt = currTxt + "*";
				udGroupBox0_st_wca_ServiceNumber.Text = Txt;
			}
			if (baseConfigParam != null)
			{
				udGroupBox0_wca_ServiceNumber.SetLongToolTipText(baseConfigParam.LongTip);
				udGroupBox0_wca_ServiceNumber.SetShortTipText(baseConfigParam.ShortTip);
			}
			udGroupBox0_wca_ServiceNumber.setWindowParent(this.getWindowParent());
			udGroupBox0_wca_ServiceNumber.SetReadOnly(!abStates[iCont]);
			// Moves to iCont 3, the fourth row, which uses baseConfigParam1.
			iCont++;
			udGroupBox0_wca_MainCPU_Active_FirmwareVer.Left = 185;
			udGroupBox0_wca_MainCPU_Active_FirmwareVer.setWindowParent(this.getWindowParent());
			udGroupBox0_wca_MainCPU_Active_FirmwareVer.setPanelParent(this);
			udGroupBox0_st_wca_MainCPU_Active_FirmwareVer.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_MainCPU_Active_FirmwareVer.StringId);
			// Row-local parameter for the fourth row, null until a lookup succeeds.
			BaseConfigParam baseConfigParam1 = null;
			if (asWindows[iCont] == "DefaultValue")
			{	PictureBox image = new PictureBox();
				image.SetBounds(4, udGroupBox0_wca_MainCPU_Active_FirmwareVer.Top, 15, 15);
				this.udGroupBox0.Controls.Add(image);
				image.Image = defBitmap;

				if (resolvedName != null)
				{
					if (_IsWizardChild == true)
					{
						String strWizardAppClassName = resolvedName[0] + "_Setup";
						baseConfigParam1 = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(strWizardAppClassName, resolvedName[1]);
						if (baseConfigParam1 != null)
						{
							udGroupBox0_wca_MainCPU_Active_FirmwareVer.setIndex(setApp(strWizardAppClassName, resolvedName[1]
								, isMandFillDone[iCont], iscreated[iCont], MandFill[iCont], abStates[iCont], levels[iCont], ((gu_window)getWindowParent()).nCurrMode, baseConfigParam1));
							baseConfigParam1.RegisterCallBacksForDefault((ListenerInterface)udGroupBox0_wca_MainCPU_Active_FirmwareVer);
						}
					}
					else
					{
						baseConfigParam1 = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(resolvedName[0], resolvedName[1]);
						if (baseConfigParam1 != null)
						{
							udGroupBox0_wca_MainCPU_Active_FirmwareVer.setIndex(setApp(resolvedName[0], resolvedName[1]
								, isMandFillDone[iCont], iscreated[iCont], MandFill[iCont], abStates[iCont], levels[iCont], ((gu_window)getWindowParent()).nCurrMode, baseConfigParam1));
							baseConfigParam1.RegisterCallBacksForDefault((ListenerInterface)udGroupBox0_wca_MainCPU_Active_FirmwareVer);
						}
					}
				}
				udGroupBox0_st_wca_MainCPU_Active_FirmwareVer.Font = new System.Drawing.Font("Arial" , 10);
			}
			else if (asWindows[iCont] == "Range")
			{	PictureBox image = new PictureBox();
				image.SetBounds(4, udGroupBox0_wca_MainCPU_Active_FirmwareVer.Top, 15, 15);
				this.udGroupBox0.Controls.Add(image);
				image.Image = rangeBitmap;

				if (resolvedName != null)
				{
					if (_IsWizardChild == true)
					{
						String strWizardAppClassName = resolvedName[0] + "_Setup";
						baseConfigParam1 = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(strWizardAppClassName, resolvedName[1]);
						if (baseConfigParam1 != null)
						{
							udGroupBox0_wca_MainCPU_Active_FirmwareVer.setIndex(setApp(strWizardAppClassName, resolvedName[1]
								, isMandFillDone[iCont], iscreated[iCont], MandFill[iCont], abStates[iCont], levels[iCont], ((gu_window)getWindowParent()).nCurrMode, baseConfigParam1));
							baseConfigParam1.RegisterCallBacksForRange((ListenerInterface)udGroupBox0_wca_MainCPU_Active_FirmwareVer);
						}
					}
					else
					{
						baseConfigParam1 = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(resolvedName[0], resolvedName[1]);
						if (baseConfigParam1 != null)
						{
							udGroupBox0_wca_MainCPU_Active_FirmwareVer.setIndex(setApp(resolvedName[0], resolvedName[1]
								, isMandFillDone[iCont], iscreated[iCont], MandFill[iCont], abStates[iCont], levels[iCont], ((gu_window)getWindowParent()).nCurrMode, baseConfigParam1));
							baseConfigParam1.RegisterCallBacksForRange((ListenerInterface)udGroupBox0_wca_MainCPU_Active_FirmwareVer);
						}
					}
				}
				udGroupBox0_st_wca_MainCPU_Active_FirmwareVer.Font = new System.Drawing.Font("Arial" , 10);
			}
			else if (asWindows[iCont] == "Min")
			{	PictureBox image = new PictureBox();
				image.SetBounds(19, udGroupBox0_wca_MainCPU_Active_FirmwareVer.Top, 15, 15);
				this.udGroupBox0.Controls.Add(image);
				image.Image = minBitmap;

				if (resolvedName != null)
				{
					if (_IsWizardChild == true)
					{
						String strWizardAppClassName = resolvedName[0] + "_Setup";
						baseConfigParam1 = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(strWizardAppClassName, resolvedName[1]);
						if (baseConfigParam1 != null)
						{
							udGroupBox0_wca_MainCPU_Active_FirmwareVer.setIndex(setApp(strWizardAppClassName, resolvedName[1]
								, isMandFillDone[iCont], iscreated[iCont], MandFill[iCont], abStates[iCont], levels[iCont], ((gu_window)getWindowParent()).nCurrMode, baseConfigParam1));
							baseConfigParam1.RegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_MainCPU_Active_FirmwareVer);
						}
					}
					else
					{
						baseConfigParam1 = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(resolvedName[0], resolvedName[1]);
						if (baseConfigParam1 != null)
						{
							udGroupBox0_wca_MainCPU_Active_FirmwareVer.setIndex(setApp(resolvedName[0], resolvedName[1]
								, isMandFillDone[iCont], iscreated[iCont], MandFill[iCont], abStates[iCont], levels[iCont], ((gu_window)getWindowParent()).nCurrMode, baseConfigParam1));
							baseConfigParam1.RegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_MainCPU_Active_FirmwareVer);
						}
					}
				}
				udGroupBox0_st_wca_MainCPU_Active_FirmwareVer.Font = new System.Drawing.Font("Arial" , 10);
			}
			else if (asWindows[iCont] == "Max")
			{	PictureBox image = new PictureBox();
				image.SetBounds(19, udGroupBox0_wca_MainCPU_Active_FirmwareVer.Top, 15, 15);
				this.udGroupBox0.Controls.Add(image);
				image.Image = maxBitmap;

				if(resolvedName != null)
				{
					if (_IsWizardChild == true)
					{
						String strWizardAppClassName = resolvedName[0] + "_Setup";
						baseConfigParam1 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(strWizardAppClassName, resolvedName[1]);
						if (baseConfigParam1 != null)
						{
							udGroupBox0_wca_MainCPU_Active_FirmwareVer.setIndex(setApp(strWizardAppClassName, resolvedName[1]
								, isMandFillDone[iCont], iscreated[iCont], MandFill[iCont], abStates[iCont], levels[iCont], ((gu_window)getWindowParent()).nCurrMode, baseConfigParam1));
							baseConfigParam1.RegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_MainCPU_Active_FirmwareVer);
						}
					}
					else
					{
						baseConfigParam1 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(resolvedName[0], resolvedName[1]);
						if (baseConfigParam1 != null)
						{
							udGroupBox0_wca_MainCPU_Active_FirmwareVer.setIndex(setApp(resolvedName[0], resolvedName[1]
								, isMandFillDone[iCont], iscreated[iCont], MandFill[iCont], abStates[iCont], levels[iCont], ((gu_window)getWindowParent()).nCurrMode, baseConfigParam1));
							baseConfigParam1.RegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_MainCPU_Active_FirmwareVer);
						}
					}
				}
				udGroupBox0_st_wca_MainCPU_Active_FirmwareVer.Font = new System.Drawing.Font("Arial" , 10);
			}
			else
			{
				if ((udGroupBox0_wca_MainCPU_Active_FirmwareVer.thisType == "DTMTallSle") || (udGroupBox0_wca_MainCPU_Active_FirmwareVer.thisType == "DTMSle_LongUnit") || (udGroupBox0_wca_MainCPU_Active_FirmwareVer.thisType == "DTMCombo") || (udGroupBox0_wca_MainCPU_Active_FirmwareVer.thisType == "DTMComboLong") || (udGroupBox0_wca_MainCPU_Active_FirmwareVer.thisType == "DTMSle") || (udGroupBox0_wca_MainCPU_Active_FirmwareVer.thisType == "DTMComboWithUnit") || (udGroupBox0_wca_MainCPU_Active_FirmwareVer.thisType == "DTMSle_Density") || (udGroupBox0_wca_MainCPU_Active_FirmwareVer.thisType == "DTMSle_LongUnit") || (udGroupBox0_wca_MainCPU_Active_FirmwareVer.thisType == "DTMSleApplicationMode") || (udGroupBox0_wca_MainCPU_Active_FirmwareVer.thisType == "DTMTallCombo") || (udGroupBox0_wca_MainCPU_Active_FirmwareVer.thisType == "DTMTallSle_LongUnit"))
				{
					getWindowParent().SetHelpKeyword(this, GlobalHashTable.GetString(_ScreenTitle));
				}
				// Resolves asFields[3] for the fourth row.
				resolvedName = Constants.resolve(asFields[iCont]);
				if (resolvedName[0] != "" && resolvedName[0] != null && resolvedName[0] != string.Empty && resolvedName[1] != "" && resolvedName[1] != null && resolvedName[1] != string.Empty)
				{
					if (_IsWizardChild == true)
					{
						String strWizardAppClassName = resolvedName[0] + "_Setup";
						baseConfigParam1 = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(strWizardAppClassName, resolvedName[1]);
						udGroupBox0_wca_MainCPU_Active_FirmwareVer.AppClassName = strWizardAppClassName;
						udGroupBox0_wca_MainCPU_Active_FirmwareVer.AppFieldName = resolvedName[1];
						if (baseConfigParam1 != null)
						{
							udGroupBox0_wca_MainCPU_Active_FirmwareVer.setIndex(setApp(strWizardAppClassName, resolvedName[1]
								, isMandFillDone[iCont], iscreated[iCont], MandFill[iCont], abStates[iCont], levels[iCont], ((gu_window)getWindowParent()).nCurrMode, baseConfigParam1));
							baseConfigParam1.RegisterCallBacks((ListenerInterface)udGroupBox0_wca_MainCPU_Active_FirmwareVer);
						}
					}
					else
					{
						baseConfigParam1 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(resolvedName[0], resolvedName[1]);

						udGroupBox0_wca_MainCPU_Active_FirmwareVer.AppClassName = resolvedName[0];
						udGroupBox0_wca_MainCPU_Active_FirmwareVer.AppFieldName = resolvedName[1];

						if (baseConfigParam1 != null)
						{
							udGroupBox0_wca_MainCPU_Active_FirmwareVer.setIndex(setApp(resolvedName[0], resolvedName[1]
								, isMandFillDone[iCont], iscreated[iCont], MandFill[iCont], abStates[iCont], levels[iCont], ((gu_window)getWindowParent()).nCurrMode, baseConfigParam1));
							baseConfigParam1.RegisterCallBacks((ListenerInterface)udGroupBox0_wca_MainCPU_Active_FirmwareVer);
						}
					}
					udGroupBox0_st_wca_MainCPU_Active_FirmwareVer.Font = new System.Drawing.Font("Arial", 13, System.Drawing.FontStyle.Bold);
					udGroupBox0_st_wca_MainCPU_Active_FirmwareVer.Height = udGroupBox0_wca_MainCPU_Active_FirmwareVer.Height;
					udGroupBox0_st_wca_MainCPU_Active_FirmwareVer.Width = 164;
					// For the fourth row the look-ahead reads asWindows[4], the last row.
					if (iCont < (asWindows.Length - 1))
					{
						if (asWindows[iCont + 1] == "Min")
						{
							if ((udGroupBox0_wca_MainCPU_Active_FirmwareVer.thisType == "DTMTallSle") || (udGroupBox0_wca_MainCPU_Active_FirmwareVer.thisType == "DTMSle_LongUnit"))
							{
								udGroupBox0_wca_MainCPU_Active_FirmwareVer.Height = 39;
							}
							else
							{
								udGroupBox0_wca_MainCPU_Active_FirmwareVer.Height = 22;
							}
						}

					}
				}
				else if (asWindows[iCont] != "" && asWindows[iCont] != string.Empty && asWindows[iCont] != null)
				{
					udGroupBox0_wca_MainCPU_Active_FirmwareVer.SetControlValue(null,asWindows[iCont]);
				}
			}
			if (isMandFillDone[iCont])
			{
				String currTxt = udGroupBox0_st_wca_MainCPU_Active_FirmwareVer.Text;
				String Txt = currTxt + "*";
				udGroupBox0_st_wca_MainCPU_Active_FirmwareVer.Text = Txt;
			}
			if (baseConfigParam1 != null)
			{
				udGroupBox0_wca_MainCPU_Active_FirmwareVer.SetLongToolTipText(baseConfigParam1.LongTip);
				udGroupBox0_wca_MainCPU_Active_FirmwareVer.SetShortTipText(baseConfigParam1.ShortTip);
			}
			udGroupBox0_wca_MainCPU_Active_FirmwareVer.setWindowParent(this.getWindowParent());
			udGroupBox0_wca_MainCPU_Active_FirmwareVer.SetReadOnly(!abStates[iCont]);
			// Moves to iCont 4, the last row, which uses baseConfigParam2.
			iCont++;
			udGroupBox0_wca_CompCPU_ActiveFirmwareVer.Left = 185;
			udGroupBox0_wca_CompCPU_ActiveFirmwareVer.setWindowParent(this.getWindowParent());
			udGroupBox0_wca_CompCPU_ActiveFirmwareVer.setPanelParent(this);
			udGroupBox0_st_wca_CompCPU_ActiveFirmwareVer.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_CompCPU_ActiveFirmwareVer.StringId);
			// Row-local parameter for the last row.
			BaseConfigParam baseConfigParam2 = null;
			if (asWindows[iCont] == "DefaultValue")
			{	PictureBox image = new PictureBox();
				image.SetBounds(4, udGroupBox0_wca_CompCPU_ActiveFirmwareVer.Top, 15, 15);
				this.udGroupBox0.Controls.Add(image);
				image.Image = defBitmap;

				if (resolvedName != null)
				{
					if (_IsWizardChild == true)
					{
						String strWizardAppClassName = resolvedName[0] + "_Setup";
						baseConfigParam2 = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(strWizardAppClassName, resolvedName[1]);
						if (baseConfigParam2 != null)
						{
							udGroupBox0_wca_CompCPU_ActiveFirmwareVer.setIndex(setApp(strWizardAppClassName, resolvedName[1]
								, isMandFillDone[iCont], iscreated[iCont], MandFill[iCont], abStates[iCont], levels[iCont], ((gu_window)getWindowParent()).nCurrMode, baseConfigParam2));
							baseConfigParam2.RegisterCallBacksForDefault((ListenerInterface)udGroupBox0_wca_CompCPU_ActiveFirmwareVer);
						}
					}
					else
					{
						baseConfigParam2 = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(resolvedName[0], resolvedName[1]);
						if (baseConfigParam2 != null)
						{
							udGroupBox0_wca_CompCPU_ActiveFirmwareVer.setIndex(setApp(resolvedName[0], resolvedName[1]
								, isMandFillDone[iCont], iscreated[iCont], MandFill[iCont], abStates[iCont], levels[iCont], ((gu_window)getWindowParent()).nCurrMode, baseConfigParam2));
							baseConfigParam2.RegisterCallBacksForDefault((ListenerInterface)udGroupBox0_wca_CompCPU_ActiveFirmwareVer);
						}
					}
				}
				udGroupBox0_st_wca_CompCPU_ActiveFirmwareVer.Font = new System.Drawing.Font("Arial" , 10);
			}
			else if (asWindows[iCont] == "Range")
			{	PictureBox image = new PictureBox();
				image.SetBounds(4, udGroupBox0_wca_CompCPU_ActiveFirmwareVer.Top, 15, 15);
				this.udGroupBox0.Controls.Add(image);
				image.Image = rangeBitmap;

				if (resolvedName != null)
				{
					if (_IsWizardChild == true)
					{
						String strWizardAppClassName = resolvedName[0] + "_Setup";
						baseConfigParam2 = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(strWizardAppClassName, resolvedName[1]);
						if (baseConfigParam2 != null)
						{
							udGroupBox0_wca_CompCPU_ActiveFirmwareVer.setIndex(setApp(strWizardAppClassName, resolvedName[1]
								, isMandFillDone[iCont], iscreated[iCont], MandFill[iCont], abStates[iCont], levels[iCont], ((gu_window)getWindowParent()).nCurrMode, baseConfigParam2));
							baseConfigParam2.RegisterCallBacksForRange((ListenerInterface)udGroupBox0_wca_CompCPU_ActiveFirmwareVer);
						}
					}
					else
					{
						baseConfigParam2 = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(resolvedName[0], resolvedName[1]);
						if (baseConfigParam2 != null)
						{
							udGroupBox0_wca_CompCPU_ActiveFirmwareVer.setIndex(setApp(resolvedName[0], resolvedName[1]
								, isMandFillDone[iCont], iscreated[iCont], MandFill[iCont], abStates[iCont], levels[iCont], ((gu_window)getWindowParent()).nCurrMode, baseConfigParam2));
							baseConfigParam2.RegisterCallBacksForRange((ListenerInterface)udGroupBox0_wca_CompCPU_ActiveFirmwareVer);
						}
					}
				}
				udGroupBox0_st_wca_CompCPU_ActiveFirmwareVer.Font = new System.Drawing.Font("Arial" , 10);
			}
			else if (asWindows[iCont] == "Min")
			{	PictureBox image = new PictureBox();
				image.SetBounds(19, udGroupBox0_wca_CompCPU_ActiveFirmwareVer.Top, 15, 15);
				this.udGroupBox0.Controls.Add(image);
				image.Image = minBitmap;

				if (resolvedName != null)
				{
					if (_IsWizardChild == true)
					{
						String strWizardAppClassName = resolvedName[0] + "_Setup";
						baseConfigParam2 = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(strWizardAppClassName, resolvedName[1]);
						if (baseConfigParam2 != null)
						{
							udGroupBox0_wca_CompCPU_ActiveFirmwareVer.setIndex(setApp(strWizardAppClassName, resolvedName[1]
								, isMandFillDone[iCont], iscreated[iCont], MandFill[iCont], abStates[iCont], levels[iCont], ((gu_window)getWindowParent()).nCurrMode, baseConfigParam2));
							baseConfigParam2.RegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_CompCPU_ActiveFirmwareVer);
						}
					}
					else
					{
						baseConfigParam2 = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(resolvedName[0], resolvedName[1]);
						if (baseConfigParam2 != null)
						{
							udGroupBox0_wca_CompCPU_ActiveFirmwareVer.setIndex(setApp(resolvedName[0], resolvedName[1]
								, isMandFillDone[iCont], iscreated[iCont], MandFill[iCont], abStates[iCont], levels[iCont], ((gu_window)getWindowParent()).nCurrMode, baseConfigParam2));
							baseConfigParam2.RegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_CompCPU_ActiveFirmwareVer);
						}
					}
				}
				udGroupBox0_st_wca_CompCPU_ActiveFirmwareVer.Font = new System.Drawing.Font("Arial" , 10);
			}
			else if (asWindows[iCont] == "Max")
			{	PictureBox image = new PictureBox();
				image.SetBounds(19, udGroupBox0_wca_CompCPU_ActiveFirmwareVer.Top, 15, 15);
				this.udGroupBox0.Controls.Add(image);
				image.Image = maxBitmap;

				if(resolvedName != null)
				{
					if (_IsWizardChild == true)
					{
						String strWizardAppClassName = resolvedName[0] + "_Setup";
						baseConfigParam2 = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(strWizardAppClassName, resolvedName[1]);
						if (baseConfigParam2 != null)
						{
							udGroupBox0_wca_CompCPU_ActiveFirmwareVer.setIndex(setApp(strWizardAppClassName, resolvedName[1]
								, isMandFillDone[iCont], iscreated[iCont], MandFill[iCont], abStates[iCont], levels[iCont], ((gu_window)getWindowParent()).nCurrMode, baseConfigParam2));
							baseConfigParam2.RegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_CompCPU_ActiveFirmwareVer);
						}
					}
					else
					{
						baseConfigParam2 = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(resolvedName[0], resolvedName[1]);
						if (baseConfigParam2 != null)
						{
							udGroupBox0_wca_CompCPU_ActiveFirmwareVer.setIndex(setApp(resolvedName[0], resolvedName[1]
								, isMandFillDone[iCont], iscreated[iCont], MandFill[iCont], abStates[iCont], levels[iCont], ((gu_window)getWindowParent()).nCurrMode, baseConfigParam2));
							baseConfigParam2.RegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_CompCPU_ActiveFirmwareVer);
						}
					}
				}
				udGroupBox0_st_wca_CompCPU_ActiveFirmwareVer.Font = new System.Drawing.Font("Arial" , 10);
			}
			else
			{
				if ((udGroupBox0_wca_CompCPU_ActiveFirmwareVer.thisType == "DTMTallSle") || (udGroupBox0_wca_CompCPU_ActiveFirmwareVer.thisType == "DTMSle_LongUnit") || (udGroupBox0_wca_CompCPU_ActiveFirmwareVer.thisType == "DTMCombo") || (udGroupBox0_wca_CompCPU_ActiveFirmwareVer.thisType == "DTMComboLong") || (udGroupBox0_wca_CompCPU_ActiveFirmwareVer.thisType == "DTMSle") || (udGroupBox0_wca_CompCPU_ActiveFirmwareVer.thisType == "DTMComboWithUnit") || (udGroupBox0_wca_CompCPU_ActiveFirmwareVer.thisType == "DTMSle_Density") || (udGroupBox0_wca_CompCPU_ActiveFirmwareVer.thisType == "DTMSle_LongUnit") || (udGroupBox0_wca_CompCPU_ActiveFirmwareVer.thisType == "DTMSleApplicationMode") || (udGroupBox0_wca_CompCPU_ActiveFirmwareVer.thisType == "DTMTallCombo") || (udGroupBox0_wca_CompCPU_ActiveFirmwareVer.thisType == "DTMTallSle_LongUnit"))
				{
					getWindowParent().SetHelpKeyword(this, GlobalHashTable.GetString(_ScreenTitle));
				}
				// Resolves asFields[4], the last field string.
				resolvedName = Constants.resolve(asFields[iCont]);
				if (resolvedName[0] != "" && resolvedName[0] != null && resolvedName[0] != string.Empty && resolvedName[1] != "" && resolvedName[1] != null && resolvedName[1] != string.Empty)
				{
					if (_IsWizardChild == true)
					{
						String strWizardAppClassName = resolvedName[0] + "_Setup";
						baseConfigParam2 = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(strWizardAppClassName, resolvedName[1]);
						udGroupBox0_wca_CompCPU_ActiveFirmwareVer.AppClassName = strWizardAppClassName;
						udGroupBox0_wca_CompCPU_ActiveFirmwareVer.AppFieldName = resolvedName[1];
						if (baseConfigParam2 != null)
						{
							udGroupBox0_wca_CompCPU_ActiveFirmwareVer.setIndex(setApp(strWizardAppClassName, resolvedName[1]
								, isMandFillDone[iCont], iscreated[iCont], MandFill[iCont], abStates[iCont], levels[iCont], ((gu_window)getWindowParent()).nCurrMode, baseConfigParam2));
							baseConfigParam2.RegisterCallBacks((ListenerInterface)udGroupBox0_wca_CompCPU_ActiveFirmwareVer);
						}
					}
					else
					{
						baseConfigParam2 = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(resolvedName[0], resolvedName[1]);

						udGroupBox0_wca_CompCPU_ActiveFirmwareVer.AppClassName = resolvedName[0];
						udGroupBox0_wca_CompCPU_ActiveFirmwareVer.AppFieldName = resolvedName[1];

						if (baseConfigParam2 != null)
						{
							udGroupBox0_wca_CompCPU_ActiveFirmwareVer.setIndex(setApp(resolvedName[0], resolvedName[1]
								, isMandFillDone[iCont], iscreated[iCont], MandFill[iCont], abStates[iCont], levels[iCont], ((gu_window)getWindowParent()).nCurrMode, baseConfigParam2));
							baseConfigParam2.RegisterCallBacks((ListenerInterface)udGroupBox0_wca_CompCPU_ActiveFirmwareVer);
						}
					}
					udGroupBox0_st_wca_CompCPU_ActiveFirmwareVer.Font = new System.Drawing.Font("Arial", 13, System.Drawing.FontStyle.Bold);
					udGroupBox0_st_wca_CompCPU_ActiveFirmwareVer.Height = udGroupBox0_wca_CompCPU_ActiveFirmwareVer.Height;
					udGroupBox0_st_wca_CompCPU_ActiveFirmwareVer.Width = 164;
					// With iCont 4 and five entries, 4 < 4 is false, so the last row never shrinks
					// its edit control.
					if (iCont < (asWindows.Length - 1))
					{
						if (asWindows[iCont + 1] == "Min")
						{
							if ((udGroupBox0_wca_CompCPU_ActiveFirmwareVer.thisType == "DTMTallSle") || (udGroupBox0_wca_CompCPU_ActiveFirmwareVer.thisType == "DTMSle_LongUnit"))
							{
								udGroupBox0_wca_CompCPU_ActiveFirmwareVer.Height = 39;
							}
							else
							{
								udGroupBox0_wca_CompCPU_ActiveFirmwareVer.Height = 22;
							}
						}

					}
				}
				else if (asWindows[iCont] != "" && asWindows[iCont] != string.Empty && asWindows[iCont] != null)
				{
					udGroupBox0_wca_CompCPU_ActiveFirmwareVer.SetControlValue(null,asWindows[iCont]);
				}
			}
			if (isMandFillDone[iCont])
			{
				String currTxt = udGroupBox0_st_wca_CompCPU_ActiveFirmwareVer.Text;
				String Txt = currTxt + "*";
				udGroupBox0_st_wca_CompCPU_ActiveFirmwareVer.Text = Txt;
			}
			if (baseConfigParam2 != null)
			{
				udGroupBox0_wca_CompCPU_ActiveFirmwareVer.SetLongToolTipText(baseConfigParam2.LongTip);
				udGroupBox0_wca_CompCPU_ActiveFirmwareVer.SetShortTipText(baseConfigParam2.ShortTip);
			}
			udGroupBox0_wca_CompCPU_ActiveFirmwareVer.setWindowParent(this.getWindowParent());
			udGroupBox0_wca_CompCPU_ActiveFirmwareVer.SetReadOnly(!abStates[iCont]);
			// iCont ends at 5, one past the last row, and is not read after this.
			iCont++;
        }


		/// <summary>
		/// Passes the invalid flag up only in wizard mode and only when a panel parent is set.
		/// Otherwise the call has no effect.
		/// </summary>
		public override void HandleInvalidValue(bool IsInvalid)
		{
			if (_IsWizardChild && panelParent != null)
				panelParent.HandleInvalidValue(IsInvalid);
		}

		public void Clear()
		{
		}

		public override void paint()
		{
		}

		/// <summary>
		/// Compares the sender with each edit control in turn. For a match, it finds the bound
		/// parameter through vFieldProp and redraws the picture for it, whatever the parameter's
		/// type.
		/// </summary>
		public override void processFocusGained(System.Object sender, System.EventArgs e)
		{
			if (sender.Equals(udGroupBox0_wca_JaldetoOrderNumber))
			{
				// Indexes vFieldProp directly with the control's getIndex value, so the index set
				// during setComponentProp must be valid when focus arrives.
				McFieldProp FieldProp = (McFieldProp)vFieldProp[udGroupBox0_wca_JaldetoOrderNumber.getIndex()];
				if (FieldProp != null)
				{
					BaseConfigParam Param = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(FieldProp.sAppClassName, FieldProp.sAppClassFieldName);
					if (Param != null)
					{
						DrawImageInScreen(Param);
					}
				}
			}
			if (sender.Equals(udGroupBox0_wca_V_Number))
			{
				McFieldProp FieldProp = (McFieldProp)vFieldProp[udGroupBox0_wca_V_Number.getIndex()];
				if (FieldProp != null)
				{
					BaseConfigParam Param = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(FieldProp.sAppClassName, FieldProp.sAppClassFieldName);
					if (Param != null)
					{
						DrawImageInScreen(Param);
					}
				}
			}
			if (sender.Equals(udGroupBox0_wca_ServiceNumber))
			{
				McFieldProp FieldProp = (McFieldProp)vFieldProp[udGroupBox0_wca_ServiceNumber.getIndex()];
				if (FieldProp != null)
				{
					BaseConfigParam Param = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(FieldProp.sAppClassName, FieldProp.sAppClassFieldName);
					if (Param != null)
					{
						DrawImageInScreen(Param);
					}
				}
			}
			if (sender.Equals(udGroupBox0_wca_MainCPU_Active_FirmwareVer))
			{
				McFieldProp FieldProp = (McFieldProp)vFieldProp[udGroupBox0_wca_MainCPU_Active_FirmwareVer.getIndex()];
				if (FieldProp != null)
				{
					BaseConfigParam Param = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(FieldProp.sAppClassName, FieldProp.sAppClassFieldName);
					if (Param != null)
					{
						DrawImageInScreen(Param);
					}
				}
			}
			if (sender.Equals(udGroupBox0_wca_CompCPU_ActiveFirmwareVer))
			{
				McFieldProp FieldProp = (McFieldProp)vFieldProp[udGroupBox0_wca_CompCPU_ActiveFirmwareVer.getIndex()];
				if (FieldProp != null)
				{
					BaseConfigParam Param = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(FieldProp.sAppClassName, FieldProp.sAppClassFieldName);
					if (Param != null)
					{
						DrawImageInScreen(Param);
					}
				}
			}
		}

		/// <summary>
		/// A null sender returns at once. Otherwise, for the matching edit control, setToAttr runs
		/// first and then the bound parameter is looked up. Only a ListConfigParam redraws the
		/// picture on focus loss, while focus gain redraws for any type.
		/// </summary>
		public override void processFocusLost(System.Object sender, System.EventArgs e)
		{
			if (sender == null)
				return;
			if (sender.Equals(udGroupBox0_wca_JaldetoOrderNumber))
			{
				// Called before the lookup, so the control's own step completes even when no
				// parameter or image follows.
				udGroupBox0_wca_JaldetoOrderNumber.setToAttr();
				McFieldProp FieldProp = (McFieldProp)vFieldProp[udGroupBox0_wca_JaldetoOrderNumber.getIndex()];
				if (FieldProp != null)
				{
					BaseConfigParam Param = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(FieldProp.sAppClassName, FieldProp.sAppClassFieldName);
					if (Param != null && Param.GetParamType() == BaseVar.ParamType.ListConfigParam)
					{
						if (Param != null)
						{
							DrawImageInScreen(Param);
						}
					}
				}
			}
			if (sender.Equals(udGroupBox0_wca_V_Number))
			{
				udGroupBox0_wca_V_Number.setToAttr();
				McFieldProp FieldProp = (McFieldProp)vFieldProp[udGroupBox0_wca_V_Number.getIndex()];
				if (FieldProp != null)
				{
					BaseConfigParam Param = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(FieldProp.sAppClassName, FieldProp.sAppClassFieldName);
					if (Param != null && Param.GetParamType() == BaseVar.ParamType.ListConfigParam)
					{
						if (Param != null)
						{
							DrawImageInScreen(Param);
						}
					}
				}
			}
			if (sender.Equals(udGroupBox0_wca_ServiceNumber))
			{
				udGroupBox0_wca_ServiceNumber.setToAttr();
				McFieldProp FieldProp = (McFieldProp)vFieldProp[udGroupBox0_wca_ServiceNumber.getIndex()];
				if (FieldProp != null)
				{
					BaseConfigParam Param = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(FieldProp.sAppClassName, FieldProp.sAppClassFieldName);
					if (Param != null && Param.GetParamType() == BaseVar.ParamType.ListConfigParam) 
					{
						if (Param != null)
						{
							DrawImageInScreen(Param);
						}
					}
				}
			}
			if (sender.Equals(udGroupBox0_wca_MainCPU_Active_FirmwareVer))
			{
				udGroupBox0_wca_MainCPU_Active_FirmwareVer.setToAttr();
				McFieldProp FieldProp = (McFieldProp)vFieldProp[udGroupBox0_wca_MainCPU_Active_FirmwareVer.getIndex()];
				if (FieldProp != null)
				{
					BaseConfigParam Param = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(FieldProp.sAppClassName, FieldProp.sAppClassFieldName);
					if (Param != null && Param.GetParamType() == BaseVar.ParamType.ListConfigParam)
					{
						if (Param != null)
						{
							DrawImageInScreen(Param);
						}
					}
				}
			}
			if (sender.Equals(udGroupBox0_wca_CompCPU_ActiveFirmwareVer))
			{
				udGroupBox0_wca_CompCPU_ActiveFirmwareVer.setToAttr();
				McFieldProp FieldProp = (McFieldProp)vFieldProp[udGroupBox0_wca_CompCPU_ActiveFirmwareVer.getIndex()];
				if (FieldProp != null)
				{
					BaseConfigParam Param = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(FieldProp.sAppClassName, FieldProp.sAppClassFieldName);
					if (Param != null && Param.GetParamType() == BaseVar.ParamType.ListConfigParam)
					{
						if (Param != null)
						{
							DrawImageInScreen(Param);
						}
					}
				}
			}
		}
		/// <summary>
		/// Only forwards the check status to the window parent and keeps no copy here.
		/// </summary>
		public override void setItemCheckStatus(bool b)
		{
			this.getWindowParent().setItemCheckStatus(b);
		}

		/// <summary>
		/// Returns the window parent's answer for the given component unchanged.
		/// </summary>
		public override bool getItemCheckStatus(McIntComponent comp)
		{
			bool b = this.getWindowParent().getItemCheckStatus(comp);
			return b;
		}

		public override void udClose()
		{}

		/// <summary>
		/// Returns a new empty array for any button name.
		/// </summary>
		private String []getChild(String ButtonName)
		{	String []children = new String [] {};
			return children;
		}

		public gu_vertGroupButtonList getGroupButton()
		{	return VertGroupButtonList;
		}

		/// <summary>
		/// Disables this control, then puts the vertical group button list into view-only mode.
		/// </summary>
		public void makeAllViewOnly()
		{
            setEnable(false);
			VertGroupButtonList.makeAllViewOnly();
		}

		/// <summary>
		/// Acts only while the inherited bItemCheckStatus is true. The sender is stored before the
		/// thread starts, so procBut sees it. procBut runs off the UI thread, so any code added
		/// there that touches controls must marshal through Invoke or BeginInvoke.
		/// </summary>
		public override void processButtonClick(System.Object sender)
		{
			if (bItemCheckStatus)
			{
				btnObj = sender;
				System.Threading.Thread thread1 = new System.Threading.Thread(new System.Threading.ThreadStart(procBut));
				thread1.Start();
			}
		}
		
		public void procBut()
		{
		}

		/// <summary>
		/// Stores the container that later receives HandleInvalidValue reports. Passing null turns
		/// those reports off.
		/// </summary>
		public override void setPanelParent(com.obdavio.dtmgen.csguilib.gu_JPanel parent)
		{
			panelParent = parent;
		}

		/// <summary>
		/// Rebinds all five rows without rebuilding them. It detaches every callback, re-reads each
		/// caption from GlobalHashTable, and registers again through the same attribute-or-plain
		/// choice as setComponentProp. It does not call setApp, add icons, change fonts or set
		/// read-only state. UpdateForUserLevel runs at the end, outside the parent check.
		/// </summary>
		public override void UpdateDisplayText()
		{
			if (getWindowParent() != null)
			{
				// Detaches first, so the re-registration below does not attach a control to the
				// same parameter twice.
				UnRegisterCallBacks();
				int iCont;
			
				String[] asFields = new String[]
					{	"ConfigData::JaldetoOrderNumber"
						,	"ConfigData::V_Number"
						,	"ConfigData::ServiceNumber"
						,	"ConfigData::MainCPU_Active_FirmwareVer"
						,	"ConfigData::CompCPU_ActiveFirmwareVer"
					};
				String[] asWindows = new String[]
					{	"", "", "", "", ""
					};

				iCont = 0;

				// Null until the first plain row resolves its name, as in setComponentProp.
				String []resolvedName = null;

				udGroupBox0_st_wca_JaldetoOrderNumber.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_JaldetoOrderNumber.StringId);
				BaseConfigParam Param = null;
				if (asWindows[iCont] == "DefaultValue")
				{
					if (resolvedName != null)
					{
                        if (_IsWizardChild == true)
                        {
                            String strWizardAppClassName = resolvedName[0] + "_Setup";
                            Param = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(strWizardAppClassName, resolvedName[1]);
						    if (Param != null)
						    {
							    Param.RegisterCallBacksForDefault((ListenerInterface)udGroupBox0_wca_JaldetoOrderNumber);
						    }
                        }
                        else
                        {
                            Param = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(resolvedName[0], resolvedName[1]);
						    if (Param != null)
						    {
							    Param.RegisterCallBacksForDefault((ListenerInterface)udGroupBox0_wca_JaldetoOrderNumber);
						    }
                        }
					}
				}
				else if (asWindows[iCont] == "Range")
				{
					if (resolvedName != null)
					{
                        if (_IsWizardChild == true)
                        {
                            String strWizardAppClassName = resolvedName[0] + "_Setup";
                            Param = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(strWizardAppClassName, resolvedName[1]);
						    if (Param != null)
						    {
							    Param.RegisterCallBacksForRange((ListenerInterface)udGroupBox0_wca_JaldetoOrderNumber);
						    }
                        }
                        else
                        {
                            Param = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(resolvedName[0], resolvedName[1]);
                            if (Param != null)
                            {
							    Param.RegisterCallBacksForRange((ListenerInterface)udGroupBox0_wca_JaldetoOrderNumber);
						    }
                        }
					}
				}
				else if (asWindows[iCont] == "Min")
				{
					if (resolvedName != null)
					{
                        if (_IsWizardChild == true)
                        {
                            String strWizardAppClassName = resolvedName[0] + "_Setup";
                            Param = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(strWizardAppClassName, resolvedName[1]);
						    if (Param != null)
						    {
							    Param.RegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_JaldetoOrderNumber);
						    }
                        }
                        else
                        {
                            Param = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(resolvedName[0], resolvedName[1]);
                            if (Param != null)
                            {
							    Param.RegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_JaldetoOrderNumber);
						    }
                        }
					}
				}
				else if (asWindows[iCont] == "Max")
				{
					if (resolvedName != null)
					{
                        if (_IsWizardChild == true)
                        {
                            String strWizardAppClassName = resolvedName[0] + "_Setup";
                            Param = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(strWizardAppClassName, resolvedName[1]);
						    if (Param != null)
						    {
							    Param.RegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_JaldetoOrderNumber);
						    }
                        }
                        else
                        {
                            Param = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(resolvedName[0], resolvedName[1]);
                            if (Param != null)
                            {
							    Param.RegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_JaldetoOrderNumber);
						    }
                        }
					}
				}

				else
				{
					if ((udGroupBox0_wca_JaldetoOrderNumber.thisType == "DTMTallSle") || (udGroupBox0_wca_JaldetoOrderNumber.thisType == "DTMSle_LongUnit") || (udGroupBox0_wca_JaldetoOrderNumber.thisType == "DTMCombo") || (udGroupBox0_wca_JaldetoOrderNumber.thisType == "DTMComboLong") || (udGroupBox0_wca_JaldetoOrderNumber.thisType == "DTMSle") || (udGroupBox0_wca_JaldetoOrderNumber.thisType == "DTMComboWithUnit") || (udGroupBox0_wca_JaldetoOrderNumber.thisType == "DTMSle_Density") || (udGroupBox0_wca_JaldetoOrderNumber.thisType == "DTMSle_LongUnit") || (udGroupBox0_wca_JaldetoOrderNumber.thisType == "DTMSleApplicationMode") || (udGroupBox0_wca_JaldetoOrderNumber.thisType == "DTMTallCombo") || (udGroupBox0_wca_JaldetoOrderNumber.thisType == "DTMTallSle_LongUnit"))
					{
						getWindowParent().SetHelpKeyword(this,   GlobalHashTable.GetString(_ScreenTitle));
					}
					// Resolves the first field string again and refreshes the control's class and
					// field names, including the "_Setup" form in wizard mode.
					resolvedName = Constants.resolve(asFields[iCont]);
					if (resolvedName[0] != "" && resolvedName[0] != null && resolvedName[0] != string.Empty && resolvedName[1] != "" && resolvedName[1] != null && resolvedName[1] != string.Empty)
					{
						if (_IsWizardChild == true)
						{
							String strWizardAppClassName = resolvedName[0] + "_Setup";
                            Param = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(strWizardAppClassName, resolvedName[1]);
						    udGroupBox0_wca_JaldetoOrderNumber.AppClassName = strWizardAppClassName;
						    udGroupBox0_wca_JaldetoOrderNumber.AppFieldName = resolvedName[1];

						    if (Param != null)
						    {
							    Param.RegisterCallBacks((ListenerInterface)udGroupBox0_wca_JaldetoOrderNumber);
						    }
						}
						else
						{
                            Param = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(resolvedName[0], resolvedName[1]);

						    udGroupBox0_wca_JaldetoOrderNumber.AppClassName = resolvedName[0];
						    udGroupBox0_wca_JaldetoOrderNumber.AppFieldName = resolvedName[1];

						    if (Param != null)
						    {
							    Param.RegisterCallBacks((ListenerInterface)udGroupBox0_wca_JaldetoOrderNumber);
						    }
						}
					}
					else if (asWindows[iCont] != "" && asWindows[iCont] != string.Empty && asWindows[iCont] != null)
					{
						udGroupBox0_wca_JaldetoOrderNumber.SetControlValue(null,asWindows[iCont]);
					}
				}
				// Refreshes the tooltips from the parameter just found for this row.
				if (Param != null)
				{
					udGroupBox0_wca_JaldetoOrderNumber.SetLongToolTipText(Param.LongTip);
					udGroupBox0_wca_JaldetoOrderNumber.SetShortTipText(Param.ShortTip);
				}
				iCont++;
				udGroupBox0_st_wca_V_Number.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_V_Number.StringId);
				// Reset per row, so a row whose lookup fails does not take the previous row's
				// tooltips.
				Param = null;
				if (asWindows[iCont] == "DefaultValue")
				{
					if (resolvedName != null)
					{
						if (_IsWizardChild == true)
						{
							String strWizardAppClassName = resolvedName[0] + "_Setup";
							Param = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(strWizardAppClassName, resolvedName[1]);
							if (Param != null)
							{
								Param.RegisterCallBacksForDefault((ListenerInterface)udGroupBox0_wca_V_Number);
							}
						}
						else
						{
							Param = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(resolvedName[0], resolvedName[1]);
							if (Param != null)
							{
								Param.RegisterCallBacksForDefault((ListenerInterface)udGroupBox0_wca_V_Number);
							}
						}
					}
				}
				else if (asWindows[iCont] == "Range")
				{
					if (resolvedName != null)
					{
						if (_IsWizardChild == true)
						{
							String strWizardAppClassName = resolvedName[0] + "_Setup";
							Param = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(strWizardAppClassName, resolvedName[1]);
							if (Param != null)
							{
								Param.RegisterCallBacksForRange((ListenerInterface)udGroupBox0_wca_V_Number);
							}
						}
						else
						{
							Param = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(resolvedName[0], resolvedName[1]);
							if (Param != null)
							{
								Param.RegisterCallBacksForRange((ListenerInterface)udGroupBox0_wca_V_Number);
							}
						}
					}
				}
				else if (asWindows[iCont] == "Min")
				{
					if (resolvedName != null)
					{
						if (_IsWizardChild == true)
						{
							String strWizardAppClassName = resolvedName[0] + "_Setup";
							Param = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(strWizardAppClassName, resolvedName[1]);
							if (Param != null)
							{
								Param.RegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_V_Number);
							}
						}
						else
						{
							Param = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(resolvedName[0], resolvedName[1]);
							if (Param != null)
							{
								Param.RegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_V_Number);
							}
						}
					}
				}
				else if (asWindows[iCont] == "Max")
				{
					if (resolvedName != null)
					{
						if (_IsWizardChild == true)
						{
							String strWizardAppClassName = resolvedName[0] + "_Setup";
							Param = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(strWizardAppClassName, resolvedName[1]);
							if (Param != null)
							{
								Param.RegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_V_Number);
							}
						}
						else
						{
							Param = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(resolvedName[0], resolvedName[1]);
							if (Param != null)
							{
								Param.RegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_V_Number);
							}
						}
					}
				}

				else
				{
					if ((udGroupBox0_wca_V_Number.thisType == "DTMTallSle") || (udGroupBox0_wca_V_Number.thisType == "DTMSle_LongUnit") || (udGroupBox0_wca_V_Number.thisType == "DTMCombo") || (udGroupBox0_wca_V_Number.thisType == "DTMComboLong") || (udGroupBox0_wca_V_Number.thisType == "DTMSle") || (udGroupBox0_wca_V_Number.thisType == "DTMComboWithUnit") || (udGroupBox0_wca_V_Number.thisType == "DTMSle_Density") || (udGroupBox0_wca_V_Number.thisType == "DTMSle_LongUnit") || (udGroupBox0_wca_V_Number.thisType == "DTMSleApplicationMode") || (udGroupBox0_wca_V_Number.thisType == "DTMTallCombo") || (udGroupBox0_wca_V_Number.thisType == "DTMTallSle_LongUnit"))
					{
						getWindowParent().SetHelpKeyword(this,   GlobalHashTable.GetString(_ScreenTitle));
					}
					resolvedName = Constants.resolve(asFields[iCont]);
					if (resolvedName[0] != "" && resolvedName[0] != null && resolvedName[0] != string.Empty && resolvedName[1] != "" && resolvedName[1] != null && resolvedName[1] != string.Empty)
					{
						if (_IsWizardChild == true)
						{
							String strWizardAppClassName = resolvedName[0] + "_Setup";
							Param = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(strWizardAppClassName, resolvedName[1]);
							udGroupBox0_wca_V_Number.AppClassName = strWizardAppClassName;
							udGroupBox0_wca_V_Number.AppFieldName = resolvedName[1];
							if (Param != null)
							{
								Param.RegisterCallBacks((ListenerInterface)udGroupBox0_wca_V_Number);
							}
						}
						else
						{
							Param = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(resolvedName[0], resolvedName[1]);
							udGroupBox0_wca_V_Number.AppClassName = resolvedName[0];
							udGroupBox0_wca_V_Number.AppFieldName = resolvedName[1];
							if (Param != null)
							{
								Param.RegisterCallBacks((ListenerInterface)udGroupBox0_wca_V_Number);
							}
						}
					}
					else if (asWindows[iCont] != "" && asWindows[iCont] != string.Empty && asWindows[iCont] != null)
					{
						udGroupBox0_wca_V_Number.SetControlValue(null,asWindows[iCont]);
					}
				}
				if (Param != null)
				{
					udGroupBox0_wca_V_Number.SetLongToolTipText(Param.LongTip);
					udGroupBox0_wca_V_Number.SetShortTipText(Param.ShortTip);
				}
				iCont++;
				// The third row repeats the same refresh with asFields[2].
				udGroupBox0_st_wca_ServiceNumber.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_ServiceNumber.StringId);
				Param = null;
				if (asWindows[iCont] == "DefaultValue")
				{
					if (resolvedName != null)
					{
						if (_IsWizardChild == true)
						{
							String strWizardAppClassName = resolvedName[0] + "_Setup";
							Param = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(strWizardAppClassName, resolvedName[1]);
							if (Param != null)
							{
								Param.RegisterCallBacksForDefault((ListenerInterface)udGroupBox0_wca_ServiceNumber);
							}
						}
						else
						{
							Param = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(resolvedName[0], resolvedName[1]);
							if (Param != null)
							{
								Param.RegisterCallBacksForDefault((ListenerInterface)udGroupBox0_wca_ServiceNumber);
							}
						}
					}
				}
				else if (asWindows[iCont] == "Range")
				{
					if (resolvedName != null)
					{
						if (_IsWizardChild == true)
						{
							String strWizardAppClassName = resolvedName[0] + "_Setup";
							Param = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(strWizardAppClassName, resolvedName[1]);
							if (Param != null)
							{
								Param.RegisterCallBacksForRange((ListenerInterface)udGroupBox0_wca_ServiceNumber);
							}
						}
						else
						{
							Param = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(resolvedName[0], resolvedName[1]);
							if (Param != null)
							{
								Param.RegisterCallBacksForRange((ListenerInterface)udGroupBox0_wca_ServiceNumber);
							}
						}
					}
				}
				else if (asWindows[iCont] == "Min")
				{
					if (resolvedName != null)
					{
						if (_IsWizardChild == true)
						{
							String strWizardAppClassName = resolvedName[0] + "_Setup";
							Param = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(strWizardAppClassName, resolvedName[1]);
							if (Param != null)
							{
								Param.RegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_ServiceNumber);
							}
						}
						else
						{
							Param = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(resolvedName[0], resolvedName[1]);
							if (Param != null)
							{
								Param.RegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_ServiceNumber);
							}
						}
					}
				}
				else if (asWindows[iCont] == "Max")
				{
					if (resolvedName != null)
					{
						if (_IsWizardChild == true)
						{
							String strWizardAppClassName = resolvedName[0] + "_Setup";
							Param = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(strWizardAppClassName, resolvedName[1]);
							if (Param != null)
							{
								Param.RegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_ServiceNumber);
							}
						}
						else
						{
							Param = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(resolvedName[0], resolvedName[1]);
							if (Param != null)
							{
								Param.RegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_ServiceNumber);
							}
						}
					}
				}

				else
				{
					if ((udGroupBox0_wca_ServiceNumber.thisType == "DTMTallSle") || (udGroupBox0_wca_ServiceNumber.thisType == "DTMSle_LongUnit") || (udGroupBox0_wca_ServiceNumber.thisType == "DTMCombo") || (udGroupBox0_wca_ServiceNumber.thisType == "DTMComboLong") || (udGroupBox0_wca_ServiceNumber.thisType == "DTMSle") || (udGroupBox0_wca_ServiceNumber.thisType == "DTMComboWithUnit") || (udGroupBox0_wca_ServiceNumber.thisType == "DTMSle_Density") || (udGroupBox0_wca_ServiceNumber.thisType == "DTMSle_LongUnit") || (udGroupBox0_wca_ServiceNumber.thisType == "DTMSleApplicationMode") || (udGroupBox0_wca_ServiceNumber.thisType == "DTMTallCombo") || (udGroupBox0_wca_ServiceNumber.thisType == "DTMTallSle_LongUnit"))
					{
						getWindowParent().SetHelpKeyword(this,   GlobalHashTable.GetString(_ScreenTitle));
					}
					resolvedName = Constants.resolve(asFields[iCont]);
					if (resolvedName[0] != "" && resolvedName[0] != null && resolvedName[0] != string.Empty && resolvedName[1] != "" && resolvedName[1] != null && resolvedName[1] != string.Empty)
					{
						if (_IsWizardChild == true)
						{
							String strWizardAppClassName = resolvedName[0] + "_Setup";
							Param = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(strWizardAppClassName, resolvedName[1]);
							udGroupBox0_wca_ServiceNumber.AppClassName = strWizardAppClassName;
							udGroupBox0_wca_ServiceNumber.AppFieldName = resolvedName[1];
							if (Param != null)
							{
								Param.RegisterCallBacks((ListenerInterface)udGroupBox0_wca_ServiceNumber);
							}
						}
						else
						{
							Param = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(resolvedName[0], resolvedName[1]);
							udGroupBox0_wca_ServiceNumber.AppClassName = resolvedName[0];
							udGroupBox0_wca_ServiceNumber.AppFieldName = resolvedName[1];
							if (Param != null)
							{
								Param.RegisterCallBacks((ListenerInterface)udGroupBox0_wca_ServiceNumber);
							}
						}
					}
					else if (asWindows[iCont] != "" && asWindows[iCont] != string.Empty && asWindows[iCont] != null)
					{
						udGroupBox0_wca_ServiceNumber.SetControlValue(null,asWindows[iCont]);
					}
				}
				if (Param != null)
				{
					udGroupBox0_wca_ServiceNumber.SetLongToolTipText(Param.LongTip);
					udGroupBox0_wca_ServiceNumber.SetShortTipText(Param.ShortTip);
				}
				iCont++;
				// The fourth row repeats the refresh with asFields[3].
				udGroupBox0_st_wca_MainCPU_Active_FirmwareVer.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_MainCPU_Active_FirmwareVer.StringId);
				Param = null;
				if (asWindows[iCont] == "DefaultValue")
				{
					if (resolvedName != null)
					{
						if (_IsWizardChild == true)
						{
							String strWizardAppClassName = resolvedName[0] + "_Setup";
							Param = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(strWizardAppClassName, resolvedName[1]);
							if (Param != null)
							{
								Param.RegisterCallBacksForDefault((ListenerInterface)udGroupBox0_wca_MainCPU_Active_FirmwareVer);
							}
						}
						else
						{
							Param = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(resolvedName[0], resolvedName[1]);
							if (Param != null)
							{
								Param.RegisterCallBacksForDefault((ListenerInterface)udGroupBox0_wca_MainCPU_Active_FirmwareVer);
							}
						}
					}
				}
				else if (asWindows[iCont] == "Range")
				{
					if (resolvedName != null)
					{
						if (_IsWizardChild == true)
						{
							String strWizardAppClassName = resolvedName[0] + "_Setup";
							Param = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(strWizardAppClassName, resolvedName[1]);
							if (Param != null)
							{
								Param.RegisterCallBacksForRange((ListenerInterface)udGroupBox0_wca_MainCPU_Active_FirmwareVer);
							}
						}
						else
						{
							Param = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(resolvedName[0], resolvedName[1]);
							if (Param != null)
							{
								Param.RegisterCallBacksForRange((ListenerInterface)udGroupBox0_wca_MainCPU_Active_FirmwareVer);
							}
						}
					}
				}
				else if (asWindows[iCont] == "Min")
				{
					if (resolvedName != null)
					{
						if (_IsWizardChild == true)
						{
							String strWizardAppClassName = resolvedName[0] + "_Setup";
							Param = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(strWizardAppClassName, resolvedName[1]);
							if (Param != null)
							{
								Param.RegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_MainCPU_Active_FirmwareVer);
							}
						}
						else
						{
							Param = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(resolvedName[0], resolvedName[1]);
							if (Param != null)
							{
								Param.RegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_MainCPU_Active_FirmwareVer);
							}
						}
					}
				}
				else if (asWindows[iCont] == "Max")
				{
					if (resolvedName != null)
					{
						if (_IsWizardChild == true)
						{
							String strWizardAppClassName = resolvedName[0] + "_Setup";
							Param = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(strWizardAppClassName, resolvedName[1]);
							if (Param != null)
							{
								Param.RegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_MainCPU_Active_FirmwareVer);
							}
						}
						else
						{
							Param = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(resolvedName[0], resolvedName[1]);
							if (Param != null)
							{
								Param.RegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_MainCPU_Active_FirmwareVer);
							}
						}
					}
				}

				else
				{
					if ((udGroupBox0_wca_MainCPU_Active_FirmwareVer.thisType == "DTMTallSle") || (udGroupBox0_wca_MainCPU_Active_FirmwareVer.thisType == "DTMSle_LongUnit") || (udGroupBox0_wca_MainCPU_Active_FirmwareVer.thisType == "DTMCombo") || (udGroupBox0_wca_MainCPU_Active_FirmwareVer.thisType == "DTMComboLong") || (udGroupBox0_wca_MainCPU_Active_FirmwareVer.thisType == "DTMSle") || (udGroupBox0_wca_MainCPU_Active_FirmwareVer.thisType == "DTMComboWithUnit") || (udGroupBox0_wca_MainCPU_Active_FirmwareVer.thisType == "DTMSle_Density") || (udGroupBox0_wca_MainCPU_Active_FirmwareVer.thisType == "DTMSle_LongUnit") || (udGroupBox0_wca_MainCPU_Active_FirmwareVer.thisType == "DTMSleApplicationMode") || (udGroupBox0_wca_MainCPU_Active_FirmwareVer.thisType == "DTMTallCombo") || (udGroupBox0_wca_MainCPU_Active_FirmwareVer.thisType == "DTMTallSle_LongUnit"))
					{
						getWindowParent().SetHelpKeyword(this,   GlobalHashTable.GetString(_ScreenTitle));
					}
					resolvedName = Constants.resolve(asFields[iCont]);
					if (resolvedName[0] != "" && resolvedName[0] != null && resolvedName[0] != string.Empty && resolvedName[1] != "" && resolvedName[1] != null && resolvedName[1] != string.Empty)
					{
						if (_IsWizardChild == true)
						{
							String strWizardAppClassName = resolvedName[0] + "_Setup";
							Param = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(strWizardAppClassName, resolvedName[1]);
							udGroupBox0_wca_MainCPU_Active_FirmwareVer.AppClassName = strWizardAppClassName;
							udGroupBox0_wca_MainCPU_Active_FirmwareVer.AppFieldName = resolvedName[1];
							if (Param != null)
							{
								Param.RegisterCallBacks((ListenerInterface)udGroupBox0_wca_MainCPU_Active_FirmwareVer);
							}
						}
						else
						{
							Param = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(resolvedName[0], resolvedName[1]);
							udGroupBox0_wca_MainCPU_Active_FirmwareVer.AppClassName = resolvedName[0];
							udGroupBox0_wca_MainCPU_Active_FirmwareVer.AppFieldName = resolvedName[1];
							if (Param != null)
							{
								Param.RegisterCallBacks((ListenerInterface)udGroupBox0_wca_MainCPU_Active_FirmwareVer);
							}
						}
					}
					else if (asWindows[iCont] != "" && asWindows[iCont] != string.Empty && asWindows[iCont] != null)
					{
						udGroupBox0_wca_MainCPU_Active_FirmwareVer.SetControlValue(null,asWindows[iCont]);
					}
				}
				if (Param != null)
				{
					udGroupBox0_wca_MainCPU_Active_FirmwareVer.SetLongToolTipText(Param.LongTip);
					udGroupBox0_wca_MainCPU_Active_FirmwareVer.SetShortTipText(Param.ShortTip);
				}
				iCont++;
				// The last row repeats the refresh with asFields[4].
				udGroupBox0_st_wca_CompCPU_ActiveFirmwareVer.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_CompCPU_ActiveFirmwareVer.StringId);
				Param = null;
				if (asWindows[iCont] == "DefaultValue")
				{
					if (resolvedName != null)
					{
						if (_IsWizardChild == true)
						{
							String strWizardAppClassName = resolvedName[0] + "_Setup";
							Param = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(strWizardAppClassName, resolvedName[1]);
							if (Param != null)
							{
								Param.RegisterCallBacksForDefault((ListenerInterface)udGroupBox0_wca_CompCPU_ActiveFirmwareVer);
							}
						}
						else
						{
							Param = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(resolvedName[0], resolvedName[1]);
							if (Param != null)
							{
								Param.RegisterCallBacksForDefault((ListenerInterface)udGroupBox0_wca_CompCPU_ActiveFirmwareVer);
							}
						}
					}
				}
				else if (asWindows[iCont] == "Range")
				{
					if (resolvedName != null)
					{
						if (_IsWizardChild == true)
						{
							String strWizardAppClassName = resolvedName[0] + "_Setup";
							Param = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(strWizardAppClassName, resolvedName[1]);
							if (Param != null)
							{
								Param.RegisterCallBacksForRange((ListenerInterface)udGroupBox0_wca_CompCPU_ActiveFirmwareVer);
							}
						}
						else
						{
							Param = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(resolvedName[0], resolvedName[1]);
							if (Param != null)
							{
								Param.RegisterCallBacksForRange((ListenerInterface)udGroupBox0_wca_CompCPU_ActiveFirmwareVer);
							}
						}
					}
				}
				else if (asWindows[iCont] == "Min")
				{
					if (resolvedName != null)
					{
						if (_IsWizardChild == true)
						{
							String strWizardAppClassName = resolvedName[0] + "_Setup";
							Param = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(strWizardAppClassName, resolvedName[1]);
							if (Param != null)
							{
								Param.RegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_CompCPU_ActiveFirmwareVer);
							}
						}
						else
						{
							Param = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(resolvedName[0], resolvedName[1]);
							if (Param != null)
							{
								Param.RegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_CompCPU_ActiveFirmwareVer);
							}
						}
					}
				}
				else if (asWindows[iCont] == "Max")
				{
					if (resolvedName != null)
					{
						if (_IsWizardChild == true)
						{
							String strWizardAppClassName = resolvedName[0] + "_Setup";
							Param = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(strWizardAppClassName, resolvedName[1]);
							if (Param != null)
							{
								Param.RegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_CompCPU_ActiveFirmwareVer);
							}
						}
						else
						{
							Param = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(resolvedName[0], resolvedName[1]);
							if (Param != null)
							{
								Param.RegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_CompCPU_ActiveFirmwareVer);
							}
						}
					}
				}

				else
				{
					if ((udGroupBox0_wca_CompCPU_ActiveFirmwareVer.thisType == "DTMTallSle") || (udGroupBox0_wca_CompCPU_ActiveFirmwareVer.thisType == "DTMSle_LongUnit") || (udGroupBox0_wca_CompCPU_ActiveFirmwareVer.thisType == "DTMCombo") || (udGroupBox0_wca_CompCPU_ActiveFirmwareVer.thisType == "DTMComboLong") || (udGroupBox0_wca_CompCPU_ActiveFirmwareVer.thisType == "DTMSle") || (udGroupBox0_wca_CompCPU_ActiveFirmwareVer.thisType == "DTMComboWithUnit") || (udGroupBox0_wca_CompCPU_ActiveFirmwareVer.thisType == "DTMSle_Density") || (udGroupBox0_wca_CompCPU_ActiveFirmwareVer.thisType == "DTMSle_LongUnit") || (udGroupBox0_wca_CompCPU_ActiveFirmwareVer.thisType == "DTMSleApplicationMode") || (udGroupBox0_wca_CompCPU_ActiveFirmwareVer.thisType == "DTMTallCombo") || (udGroupBox0_wca_CompCPU_ActiveFirmwareVer.thisType == "DTMTallSle_LongUnit"))
					{
						getWindowParent().SetHelpKeyword(this,   GlobalHashTable.GetString(_ScreenTitle));
					}
					resolvedName = Constants.resolve(asFields[iCont]);
					if (resolvedName[0] != "" && resolvedName[0] != null && resolvedName[0] != string.Empty && resolvedName[1] != "" && resolvedName[1] != null && resolvedName[1] != string.Empty)
					{
						if (_IsWizardChild == true)
						{
							String strWizardAppClassName = resolvedName[0] + "_Setup";
							Param = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(strWizardAppClassName, resolvedName[1]);
							udGroupBox0_wca_CompCPU_ActiveFirmwareVer.AppClassName = strWizardAppClassName;
							udGroupBox0_wca_CompCPU_ActiveFirmwareVer.AppFieldName = resolvedName[1];
							if (Param != null)
							{
								Param.RegisterCallBacks((ListenerInterface)udGroupBox0_wca_CompCPU_ActiveFirmwareVer);
							}
						}
						else
						{
							Param = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(resolvedName[0], resolvedName[1]);
							udGroupBox0_wca_CompCPU_ActiveFirmwareVer.AppClassName = resolvedName[0];
							udGroupBox0_wca_CompCPU_ActiveFirmwareVer.AppFieldName = resolvedName[1];
							if (Param != null)
							{
								Param.RegisterCallBacks((ListenerInterface)udGroupBox0_wca_CompCPU_ActiveFirmwareVer);
							}
						}
					}
					else if (asWindows[iCont] != "" && asWindows[iCont] != string.Empty && asWindows[iCont] != null)
					{
						udGroupBox0_wca_CompCPU_ActiveFirmwareVer.SetControlValue(null,asWindows[iCont]);
					}
				}
				if (Param != null)
				{
					udGroupBox0_wca_CompCPU_ActiveFirmwareVer.SetLongToolTipText(Param.LongTip);
					udGroupBox0_wca_CompCPU_ActiveFirmwareVer.SetShortTipText(Param.ShortTip);
				}
				iCont++;
			}
			// Reapplies read-only, editable and value-type state for the freshly bound parameters.
			UpdateForUserLevel();
 		}

		/// <summary>
		/// Detaches every edit control from the parameter named in its vFieldProp entry, not from
		/// asFields. A control moved by UpdateFieldCallBacks is therefore detached from its current
		/// field. asWindows must match the one in setComponentProp so that the same callback list
		/// is left as was joined.
		/// </summary>
		public override void UnRegisterCallBacks()
		{
			McFieldProp FieldProp = null;
			int iCont;
			int IndexInGroup = -1;
			String[] asWindows = new String[]
					{	"", "", "", "", ""
					};

			iCont = 0;

			IndexInGroup = udGroupBox0_wca_JaldetoOrderNumber.getIndex();

			// An index outside vFieldProp is not read.
			if (IndexInGroup >= 0 && IndexInGroup < vFieldProp.Count)
				FieldProp = (McFieldProp)vFieldProp[IndexInGroup];

			if (FieldProp != null)
			{
				BaseConfigParam oldParam = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(FieldProp.sAppClassName, FieldProp.sAppClassFieldName);
				if (oldParam != null)
				{
					// Every entry of asWindows is empty, so each row takes the plain
					// UnRegisterCallBacks path, matching the plain RegisterCallBacks made in
					// setComponentProp.
					if (asWindows[iCont] == "DefaultValue")
						oldParam.UnRegisterCallBacksForDefault((ListenerInterface)udGroupBox0_wca_JaldetoOrderNumber);
					else if (asWindows[iCont] == "Range")
						oldParam.UnRegisterCallBacksForRange((ListenerInterface)udGroupBox0_wca_JaldetoOrderNumber);
					else if (asWindows[iCont] == "Min")
						oldParam.UnRegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_JaldetoOrderNumber);
					else if (asWindows[iCont] == "Max")
						oldParam.UnRegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_JaldetoOrderNumber);
					else
						oldParam.UnRegisterCallBacks((ListenerInterface)udGroupBox0_wca_JaldetoOrderNumber);
				}
			}

			iCont++;

			IndexInGroup = udGroupBox0_wca_V_Number.getIndex();

			if (IndexInGroup >= 0 && IndexInGroup < vFieldProp.Count)
				FieldProp = (McFieldProp)vFieldProp[IndexInGroup];

			if (FieldProp != null)
			{
				BaseConfigParam oldParam = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(FieldProp.sAppClassName, FieldProp.sAppClassFieldName);
				if (oldParam != null)
				{
					if (asWindows[iCont] == "DefaultValue")
						oldParam.UnRegisterCallBacksForDefault((ListenerInterface)udGroupBox0_wca_V_Number);
					else if (asWindows[iCont] == "Range")
						oldParam.UnRegisterCallBacksForRange((ListenerInterface)udGroupBox0_wca_V_Number);
					else if (asWindows[iCont] == "Min")
						oldParam.UnRegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_V_Number);
					else if (asWindows[iCont] == "Max")
						oldParam.UnRegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_V_Number);
					else
						oldParam.UnRegisterCallBacks((ListenerInterface)udGroupBox0_wca_V_Number);
				}
			}

			iCont++;

			IndexInGroup = udGroupBox0_wca_ServiceNumber.getIndex();

			if (IndexInGroup >= 0 && IndexInGroup < vFieldProp.Count)
				FieldProp = (McFieldProp)vFieldProp[IndexInGroup];

			if (FieldProp != null)
			{
				BaseConfigParam oldParam = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(FieldProp.sAppClassName, FieldProp.sAppClassFieldName);
				if (oldParam != null)
				{
					if (asWindows[iCont] == "DefaultValue")
						oldParam.UnRegisterCallBacksForDefault((ListenerInterface)udGroupBox0_wca_ServiceNumber);
					else if (asWindows[iCont] == "Range")
						oldParam.UnRegisterCallBacksForRange((ListenerInterface)udGroupBox0_wca_ServiceNumber);
					else if (asWindows[iCont] == "Min")
						oldParam.UnRegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_ServiceNumber);
					else if (asWindows[iCont] == "Max")
						oldParam.UnRegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_ServiceNumber);
					else
						oldParam.UnRegisterCallBacks((ListenerInterface)udGroupBox0_wca_ServiceNumber);
				}
			}

			iCont++;

			IndexInGroup = udGroupBox0_wca_MainCPU_Active_FirmwareVer.getIndex();

			if (IndexInGroup >= 0 && IndexInGroup < vFieldProp.Count)
				FieldProp = (McFieldProp)vFieldProp[IndexInGroup];

			if (FieldProp != null)
			{
				BaseConfigParam oldParam = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(FieldProp.sAppClassName, FieldProp.sAppClassFieldName);
				if (oldParam != null)
				{
					if (asWindows[iCont] == "DefaultValue")
						oldParam.UnRegisterCallBacksForDefault((ListenerInterface)udGroupBox0_wca_MainCPU_Active_FirmwareVer);
					else if (asWindows[iCont] == "Range")
						oldParam.UnRegisterCallBacksForRange((ListenerInterface)udGroupBox0_wca_MainCPU_Active_FirmwareVer);
					else if (asWindows[iCont] == "Min")
						oldParam.UnRegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_MainCPU_Active_FirmwareVer);
					else if (asWindows[iCont] == "Max")
						oldParam.UnRegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_MainCPU_Active_FirmwareVer);
					else
						oldParam.UnRegisterCallBacks((ListenerInterface)udGroupBox0_wca_MainCPU_Active_FirmwareVer);
				}
			}

			iCont++;

			IndexInGroup = udGroupBox0_wca_CompCPU_ActiveFirmwareVer.getIndex();

			if (IndexInGroup >= 0 && IndexInGroup < vFieldProp.Count)
				FieldProp = (McFieldProp)vFieldProp[IndexInGroup];

			if (FieldProp != null)
			{
				BaseConfigParam oldParam = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(FieldProp.sAppClassName, FieldProp.sAppClassFieldName);
				if (oldParam != null)
				{
					if (asWindows[iCont] == "DefaultValue")
						oldParam.UnRegisterCallBacksForDefault((ListenerInterface)udGroupBox0_wca_CompCPU_ActiveFirmwareVer);
					else if (asWindows[iCont] == "Range")
						oldParam.UnRegisterCallBacksForRange((ListenerInterface)udGroupBox0_wca_CompCPU_ActiveFirmwareVer);
					else if (asWindows[iCont] == "Min")
						oldParam.UnRegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_CompCPU_ActiveFirmwareVer);
					else if (asWindows[iCont] == "Max")
						oldParam.UnRegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_CompCPU_ActiveFirmwareVer);
					else
						oldParam.UnRegisterCallBacks((ListenerInterface)udGroupBox0_wca_CompCPU_ActiveFirmwareVer);
				}
			}

			iCont++;
		}

		/// <summary>
		/// Sets each edit control's state from the parameter's access flags and the row's bEnabled.
		/// An inaccessible parameter on an enabled row becomes read-only and shows Locked. A
		/// disabled row becomes read-only and keeps its value type. Otherwise the control is
		/// writable, editable only while IsEnabled is true, and takes the parameter's value type.
		/// </summary>
		public override void UpdateForUserLevel()
		{
			McFieldProp FieldProp = null;
			int IndexInGroup = -1;
			
			IndexInGroup = udGroupBox0_wca_JaldetoOrderNumber.getIndex();

			if (IndexInGroup >= 0 && IndexInGroup < vFieldProp.Count)
				FieldProp = (McFieldProp)vFieldProp[IndexInGroup];

			if (FieldProp != null)
			{
				BaseConfigParam baseConfigParam = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(FieldProp.sAppClassName, FieldProp.sAppClassFieldName);
				if (baseConfigParam != null)
				{
					// For example, IsAccessible false with bEnabled true gives read-only and
					// Locked. IsAccessible true with bEnabled true and IsEnabled false gives
					// writable but not editable.
					if (baseConfigParam.IsAccessible == false && FieldProp.bEnabled == true)
					{
						udGroupBox0_wca_JaldetoOrderNumber.SetReadOnly(true);
						udGroupBox0_wca_JaldetoOrderNumber.SetValueType(BaseConfigParam.eValueType.Locked);
					}
					else if (FieldProp.bEnabled == false)
					{	udGroupBox0_wca_JaldetoOrderNumber.SetReadOnly(true);
					}
					else
					{
						udGroupBox0_wca_JaldetoOrderNumber.SetReadOnly(false);
						if (baseConfigParam.IsEnabled == false)
							udGroupBox0_wca_JaldetoOrderNumber.SetEditable(false);
						else
							udGroupBox0_wca_JaldetoOrderNumber.SetEditable(true);	
						udGroupBox0_wca_JaldetoOrderNumber.SetValueType(baseConfigParam.ValueType);
					}
				}
			}			

			IndexInGroup = udGroupBox0_wca_V_Number.getIndex();

			if (IndexInGroup >= 0 && IndexInGroup < vFieldProp.Count)
				FieldProp = (McFieldProp)vFieldProp[IndexInGroup];

			if (FieldProp != null)
			{
				BaseConfigParam baseConfigParam = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(FieldProp.sAppClassName, FieldProp.sAppClassFieldName);
				if (baseConfigParam != null)
				{
					if (baseConfigParam.IsAccessible == false && FieldProp.bEnabled == true)
					{
						udGroupBox0_wca_V_Number.SetReadOnly(true);
						udGroupBox0_wca_V_Number.SetValueType(BaseConfigParam.eValueType.Locked);
					}
					else if (FieldProp.bEnabled == false)
					{	udGroupBox0_wca_V_Number.SetReadOnly(true);
					}
					else
					{
						udGroupBox0_wca_V_Number.SetReadOnly(false);
						if (baseConfigParam.IsEnabled == false)
							udGroupBox0_wca_V_Number.SetEditable(false);
						else
							udGroupBox0_wca_V_Number.SetEditable(true);	
						udGroupBox0_wca_V_Number.SetValueType(baseConfigParam.ValueType);
					}
				}
			}			

			IndexInGroup = udGroupBox0_wca_ServiceNumber.getIndex();

			if (IndexInGroup >= 0 && IndexInGroup < vFieldProp.Count)
				FieldProp = (McFieldProp)vFieldProp[IndexInGroup];

			if (FieldProp != null)
			{
				BaseConfigParam baseConfigParam = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(FieldProp.sAppClassName, FieldProp.sAppClassFieldName);
				if (baseConfigParam != null)
				{
					if (baseConfigParam.IsAccessible == false && FieldProp.bEnabled == true)
					{
						udGroupBox0_wca_ServiceNumber.SetReadOnly(true);
						udGroupBox0_wca_ServiceNumber.SetValueType(BaseConfigParam.eValueType.Locked);
					}
					else if (FieldProp.bEnabled == false)
					{	udGroupBox0_wca_ServiceNumber.SetReadOnly(true);
					}
					else
					{
						udGroupBox0_wca_ServiceNumber.SetReadOnly(false);
						if (baseConfigParam.IsEnabled == false)
							udGroupBox0_wca_ServiceNumber.SetEditable(false);
						else
							udGroupBox0_wca_ServiceNumber.SetEditable(true);	
						udGroupBox0_wca_ServiceNumber.SetValueType(baseConfigParam.ValueType);
					}
				}
			}			

			IndexInGroup = udGroupBox0_wca_MainCPU_Active_FirmwareVer.getIndex();

			if (IndexInGroup >= 0 && IndexInGroup < vFieldProp.Count)
				FieldProp = (McFieldProp)vFieldProp[IndexInGroup];

			if (FieldProp != null)
			{
				BaseConfigParam baseConfigParam = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(FieldProp.sAppClassName, FieldProp.sAppClassFieldName);
				if (baseConfigParam != null)
				{
					if (baseConfigParam.IsAccessible == false && FieldProp.bEnabled == true)
					{
						udGroupBox0_wca_MainCPU_Active_FirmwareVer.SetReadOnly(true);
						udGroupBox0_wca_MainCPU_Active_FirmwareVer.SetValueType(BaseConfigParam.eValueType.Locked);
					}
					else if (FieldProp.bEnabled == false)
					{	udGroupBox0_wca_MainCPU_Active_FirmwareVer.SetReadOnly(true);
					}
					else
					{
						udGroupBox0_wca_MainCPU_Active_FirmwareVer.SetReadOnly(false);
						if (baseConfigParam.IsEnabled == false)
							udGroupBox0_wca_MainCPU_Active_FirmwareVer.SetEditable(false);
						else
							udGroupBox0_wca_MainCPU_Active_FirmwareVer.SetEditable(true);	
						udGroupBox0_wca_MainCPU_Active_FirmwareVer.SetValueType(baseConfigParam.ValueType);
					}
				}
			}			

			IndexInGroup = udGroupBox0_wca_CompCPU_ActiveFirmwareVer.getIndex();

			if (IndexInGroup >= 0 && IndexInGroup < vFieldProp.Count)
				FieldProp = (McFieldProp)vFieldProp[IndexInGroup];

			if (FieldProp != null)
			{
				BaseConfigParam baseConfigParam = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(FieldProp.sAppClassName, FieldProp.sAppClassFieldName);
				if (baseConfigParam != null)
				{
					if (baseConfigParam.IsAccessible == false && FieldProp.bEnabled == true)
					{
						udGroupBox0_wca_CompCPU_ActiveFirmwareVer.SetReadOnly(true);
						udGroupBox0_wca_CompCPU_ActiveFirmwareVer.SetValueType(BaseConfigParam.eValueType.Locked);
						// The last row returns early instead of using else. No code follows it, so
						// the result is the same as in the other rows.
						return;
					}
					if (FieldProp.bEnabled == false)
					{	udGroupBox0_wca_CompCPU_ActiveFirmwareVer.SetReadOnly(true);
						return;
					}
					udGroupBox0_wca_CompCPU_ActiveFirmwareVer.SetReadOnly(false);
					if (baseConfigParam.IsEnabled == false)
						udGroupBox0_wca_CompCPU_ActiveFirmwareVer.SetEditable(false);
					else
						udGroupBox0_wca_CompCPU_ActiveFirmwareVer.SetEditable(true);	
					udGroupBox0_wca_CompCPU_ActiveFirmwareVer.SetValueType(baseConfigParam.ValueType);
				}
			}			

		}

		/// <summary>
		/// Does not move focus. It draws the picture for the first row whose parameter can be
		/// found, and imageChanged then stops every later row from replacing it. For example, if
		/// the first row's parameter is missing, the V_Number image is shown.
		/// </summary>
		void SetInitialFocus()
		{
			Boolean imageChanged = false;
			McFieldProp FieldProp = null;
			int IndexInGroup = -1;
			
			IndexInGroup = udGroupBox0_wca_JaldetoOrderNumber.getIndex();

			if (IndexInGroup >= 0 && IndexInGroup < vFieldProp.Count)
				FieldProp = (McFieldProp)vFieldProp[IndexInGroup];

			if (FieldProp != null)
			{
				BaseConfigParam baseConfigParam = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(FieldProp.sAppClassName, FieldProp.sAppClassFieldName);
				if (baseConfigParam != null)
				{
					if (!imageChanged)
					{
						DrawImageInScreen(baseConfigParam);
						imageChanged = true;
					}
				}
			}

			IndexInGroup = udGroupBox0_wca_V_Number.getIndex();

			if (IndexInGroup >= 0 && IndexInGroup < vFieldProp.Count)
				FieldProp = (McFieldProp)vFieldProp[IndexInGroup];

			if (FieldProp != null)
			{
				BaseConfigParam baseConfigParam = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(FieldProp.sAppClassName, FieldProp.sAppClassFieldName);
				if (baseConfigParam != null)
				{
					if (!imageChanged)
					{
						DrawImageInScreen(baseConfigParam);
						imageChanged = true;
					}
				}
			}

			IndexInGroup = udGroupBox0_wca_ServiceNumber.getIndex();

			if (IndexInGroup >= 0 && IndexInGroup < vFieldProp.Count)
				FieldProp = (McFieldProp)vFieldProp[IndexInGroup];

			if (FieldProp != null)
			{
				BaseConfigParam baseConfigParam = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(FieldProp.sAppClassName, FieldProp.sAppClassFieldName);
				if (baseConfigParam != null)
				{
					if (!imageChanged)
					{
						DrawImageInScreen(baseConfigParam);
						imageChanged = true;
					}
				}
			}

			IndexInGroup = udGroupBox0_wca_MainCPU_Active_FirmwareVer.getIndex();

			if (IndexInGroup >= 0 && IndexInGroup < vFieldProp.Count)
				FieldProp = (McFieldProp)vFieldProp[IndexInGroup];

			if (FieldProp != null)
			{
				BaseConfigParam baseConfigParam = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(FieldProp.sAppClassName, FieldProp.sAppClassFieldName);
				if (baseConfigParam != null)
				{
					if (!imageChanged)
					{
						DrawImageInScreen(baseConfigParam);
						imageChanged = true;
					}
				}
			}

			IndexInGroup = udGroupBox0_wca_CompCPU_ActiveFirmwareVer.getIndex();

			if (IndexInGroup >= 0 && IndexInGroup < vFieldProp.Count)
				FieldProp = (McFieldProp)vFieldProp[IndexInGroup];

			if (FieldProp != null)
			{
				BaseConfigParam baseConfigParam = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(FieldProp.sAppClassName, FieldProp.sAppClassFieldName);
				if (baseConfigParam != null)
				{
					if (!imageChanged)
					{
						DrawImageInScreen(baseConfigParam);
						imageChanged = true;
					}
				}
			}

		}

		/// <summary>
		/// Asks the shared conversion object from GetUserDTMConversion to build the bitmap for this
		/// parameter from the image folder. It then shows the result in parameterImage, which
		/// stretches it to fit.
		/// </summary>
		private void DrawImageInScreen(BaseVar Param)
		{
			Bitmap newImage = null;
			UserDTMConversion userDTMConv = (UserDTMConversion)(UserDTMConversion.GetUserDTMConversion());
			newImage = userDTMConv.DrawImageInScreen(Param, path);
			parameterImage.Image = newImage;
		}
		public void DummyFunction()
		{}
	}
}
