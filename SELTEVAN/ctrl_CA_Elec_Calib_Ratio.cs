/*
 * Builds a parameter screen with three label-and-field rows in a bordered group box, plus an image
 * panel on the right that shows a picture for the parameter in use. Init runs a fixed sequence:
 * colours, image folder path, binding each field to a configuration parameter, then invalid-value
 * checks, access rules and the first image. Binding stores a per-field index into the inherited
 * vFieldProp list, and later handlers go from field to index to property record to parameter
 * object. A row type array ("", "Min", "Max") is repeated in four methods and picks each row's
 * callback family and icon, so the copies must agree.
 */
using System;
using System.Windows.Forms;
using com.obdavio.dtmgen.csguilib;
using com.obdavio.dtmgen.DTMOm;
using System.Data;
using System.Collections;

namespace SELTEVAN
{
	/// <summary>
	/// Class for Screen ctrl_CA_Elec_Calib_Ratio.
	/// </summary>
	public class ctrl_CA_Elec_Calib_Ratio : UdBase
	{
		#region Generated Source Variables

		/// <summary>
		/// Bordered box that holds all three rows and the icons that setComponentProp adds.
		/// AddPanels moves it into parameterPanel, and UpdateFieldCallBacks indexes its Controls
		/// collection directly.
		/// </summary>
		public gu_JPanel udGroupBox0;
		/// <summary>
		/// Label for the first row. Its text is localised from its StringId in setComponentProp and
		/// UpdateDisplayText, and its font and size depend on the row's type entry.
		/// </summary>
		public gu_text udGroupBox0_st_wca_CA_Elec_Calib_ratio;
		/// <summary>
		/// Main value field. gmodInit gives it the d_float2 domain with size 12. It is the only row
		/// whose configuration path is resolved, and the other two rows then bind with the class
		/// and field names resolved for it.
		/// </summary>
		public ctrl_SP_LengthAttenuation_udGroupBox0_wca_SP_LengthAttenuation udGroupBox0_wca_CA_Elec_Calib_ratio;
		public gu_text udGroupBox0_st_wca_CA_Elec_Calib_ratio_from;
		/// <summary>
		/// Row typed "Min" in setComponentProp, so it gets the min icon and the Min callback
		/// family. Its control type is shared with the "to" row below.
		/// </summary>
		public ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from udGroupBox0_wca_CA_Elec_Calib_ratio_from;
		public gu_text udGroupBox0_st_wca_CA_Elec_Calib_ratio_to;
		/// <summary>
		/// Row typed "Max". It uses the same control type as the from row but registers Max
		/// callbacks and shows the max icon.
		/// </summary>
		public ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from udGroupBox0_wca_CA_Elec_Calib_ratio_to;
		/// <summary>
		/// Picture box that ends up inside imagePanel. DrawImageInScreen replaces its Image when a
		/// field gains focus, when a list-type field loses focus, when a field is rebound to a new
		/// name, and once during Init.
		/// </summary>
		public gu_ParameterImage parameterImage;
		/// <summary>
		/// Button list created in gmodInit but not added to any container here. Init hands it an
		/// empty list and makes this screen its button panel parent.
		/// </summary>
		public gu_vertGroupButtonList VertGroupButtonList;
		/// <summary>
		/// imagePanel, parameterPanel and verticalPanel get first bounds in gmodInit. AddPanels
		/// then resets their location and size and docks them, so those first bounds hold only
		/// until AddPanels runs.
		/// </summary>
		public System.Windows.Forms.Panel imagePanel;
		public System.Windows.Forms.Panel parameterPanel;
		public System.Windows.Forms.Panel verticalPanel;

		#endregion

		#region Generated Source Methods

		/// <summary>
		/// All layout happens in the constructor. Binding to parameters waits for Init, because
		/// that needs a window parent.
		/// </summary>
		public ctrl_CA_Elec_Calib_Ratio()
		{
			gmodInit();
		}

		/// <summary>
		/// Creates every control with fixed pixel bounds, then calls AddPanels. AddPanels clears
		/// this control's Controls and rebuilds the tree, so the direct Controls.Add calls made
		/// here are undone at the end.
		/// </summary>
		private void gmodInit()
		{
			udGroupBox0=new gu_JPanel();
			// The group box is 415 pixels wide, the same width parameterPanel gets in AddPanels.
			// It is 147 pixels high, which AddPanels copies as parameterPanel's starting height.
			udGroupBox0.SetBounds(0, 0, 415, 147);
			udGroupBox0.setBorder("Elec calib ratio");
			Controls.Add(udGroupBox0);
			// Each row is a label at x 16 and a value field at x 188. Both are added to the group
			// box rather than to this control, so the order of additions fixes their positions in
			// udGroupBox0.Controls.
			udGroupBox0_st_wca_CA_Elec_Calib_ratio=new gu_text();
			udGroupBox0_st_wca_CA_Elec_Calib_ratio.SetBounds(16, 21, 170,16);
			udGroupBox0.Controls.Add(udGroupBox0_st_wca_CA_Elec_Calib_ratio);
			// This text is replaced by GlobalHashTable.GetString of the label's StringId in
			// setComponentProp and UpdateDisplayText, so a change here does not last once Init
			// runs.
			udGroupBox0_st_wca_CA_Elec_Calib_ratio.Text = "PL_Electrical_Calibration_Ratio";
			udGroupBox0_wca_CA_Elec_Calib_ratio=new ctrl_SP_LengthAttenuation_udGroupBox0_wca_SP_LengthAttenuation();
			// The field starts 52 pixels tall. setComponentProp later sets it to 22 or 39
			// depending on its thisType, because the next type entry is "Min".
			udGroupBox0_wca_CA_Elec_Calib_ratio.SetBounds(188, 21, 210, 52);
			// The domain is given as a name and a size: d_float2 with 12 for this value field,
			// against d_String with 256 for the two rows below.
			udGroupBox0_wca_CA_Elec_Calib_ratio.setDomain("d_float2",12);
			udGroupBox0.Controls.Add(udGroupBox0_wca_CA_Elec_Calib_ratio);
			udGroupBox0_st_wca_CA_Elec_Calib_ratio_from=new gu_text();
			// Row tops are 21, 76 and 102. setComponentProp reads each field's Top to line up its
			// 15-pixel icon with the row.
			udGroupBox0_st_wca_CA_Elec_Calib_ratio_from.SetBounds(16, 76, 170,16);
			udGroupBox0.Controls.Add(udGroupBox0_st_wca_CA_Elec_Calib_ratio_from);
			udGroupBox0_st_wca_CA_Elec_Calib_ratio_from.Text = "MISC_from";
			udGroupBox0_wca_CA_Elec_Calib_ratio_from=new ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from();
			udGroupBox0_wca_CA_Elec_Calib_ratio_from.SetBounds(188, 76, 200, 23);
			udGroupBox0_wca_CA_Elec_Calib_ratio_from.setDomain("d_String",256);
			udGroupBox0.Controls.Add(udGroupBox0_wca_CA_Elec_Calib_ratio_from);
			udGroupBox0_st_wca_CA_Elec_Calib_ratio_to=new gu_text();
			udGroupBox0_st_wca_CA_Elec_Calib_ratio_to.SetBounds(16, 102, 170,16);
			udGroupBox0.Controls.Add(udGroupBox0_st_wca_CA_Elec_Calib_ratio_to);
			udGroupBox0_st_wca_CA_Elec_Calib_ratio_to.Text = "MISC_to";
			udGroupBox0_wca_CA_Elec_Calib_ratio_to=new ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from();
			udGroupBox0_wca_CA_Elec_Calib_ratio_to.SetBounds(188, 102, 200, 23);
			udGroupBox0_wca_CA_Elec_Calib_ratio_to.setDomain("d_String",256);
			udGroupBox0.Controls.Add(udGroupBox0_wca_CA_Elec_Calib_ratio_to);
			// parameterImage is not added to any container here. AddPanels places it inside
			// imagePanel at x 5, just right of the 5-pixel verticalPanel.
			parameterImage = new gu_ParameterImage(); 
			parameterImage.SetBounds(5, 147, 155,280);
			VertGroupButtonList=new gu_vertGroupButtonList();
			imagePanel=new System.Windows.Forms.Panel();
			// These bounds put imagePanel at y 707. AddPanels moves it to y 0 and docks it right,
			// so the values here matter only until that call and when defaultSettings reapplies
			// them.
			imagePanel.SetBounds(420, 707, 160,280);
			Controls.Add(imagePanel);
			parameterPanel=new System.Windows.Forms.Panel();
			parameterPanel.SetBounds(5, 707, 415,1);
			Controls.Add(parameterPanel);
			verticalPanel=new System.Windows.Forms.Panel();
			verticalPanel.SetBounds(0, 427, 5,280);
			// Overall size is 586 by 988. The 420 offset plus imagePanel's 160 width ends at 580,
			// inside the 586 width.
			SetSize(586,988);
			// Must run last in gmodInit. It calls Controls.Clear and reads udGroupBox0.Height and
			// this.Height, which the lines above set.
			AddPanels(); 
		}

		/// <summary>
		/// Reapplies the bounds from gmodInit without recreating controls and without touching the
		/// Dock settings made in AddPanels.
		/// </summary>
		public void defaultSettings()
		{
			udGroupBox0.SetBounds(0, 0, 415, 147);
			udGroupBox0.setBorder("Elec calib ratio");
			// Adding udGroupBox0 to this control's Controls makes it a direct child again and
			// takes it out of parameterPanel, where AddPanels put it.
			Controls.Add(udGroupBox0);
			udGroupBox0_st_wca_CA_Elec_Calib_ratio.SetBounds(16, 21, 170,16);
			udGroupBox0_wca_CA_Elec_Calib_ratio.SetBounds(188, 21, 210, 52);
			udGroupBox0_st_wca_CA_Elec_Calib_ratio_from.SetBounds(16, 76, 170,16);
			udGroupBox0_wca_CA_Elec_Calib_ratio_from.SetBounds(188, 76, 200, 23);
			udGroupBox0_st_wca_CA_Elec_Calib_ratio_to.SetBounds(16, 102, 170,16);
			udGroupBox0_wca_CA_Elec_Calib_ratio_to.SetBounds(188, 102, 200, 23);
			parameterImage.SetBounds(5, 147, 155,280);
			// The panels get their first y 707 bounds back, but their Dock values from AddPanels
			// stay as they are, and docking governs where docked controls end up on layout.
			imagePanel.SetBounds(420, 707, 160,280);
			parameterPanel.SetBounds(5, 707, 415,1);
			verticalPanel.SetBounds(0, 427, 5,280);
			SetSize(586,988);
		}

		/// <summary>
		/// Rebuilds the container tree. parameterPanel fills the space and holds the group box with
		/// scrolling, while imagePanel docks right, with the 5-pixel separator on its left and the
		/// parameter image beside it.
		/// </summary>
		public void AddPanels()
		{
			// Clearing drops the direct children added in gmodInit, including udGroupBox0, so the
			// group box ends up only under parameterPanel.
			Controls.Clear();
			Controls.Add(imagePanel);
			Controls.Add(parameterPanel);
			parameterPanel.Location = new System.Drawing.Point(2,0);
			// The height is the group box's 147 pixels, but Dock = Fill below sizes the panel to
			// the remaining client area anyway.
			parameterPanel.Size = new System.Drawing.Size(415,udGroupBox0.Height);
			imagePanel.Location = new System.Drawing.Point(420,0);
			// Uses this.Height, which SetSize(586,988) set just before, so the panel starts 988
			// pixels tall. Right docking then keeps its height equal to the control's.
			imagePanel.Size = new System.Drawing.Size(160,this.Height);
			// x 5 leaves room for verticalPanel, which is 5 pixels wide, so 5 + 155 fills
			// imagePanel's 160-pixel width exactly.
			parameterImage.Location = new System.Drawing.Point(5,0);
			parameterImage.Size = new System.Drawing.Size(155,280);
			verticalPanel.Location = new System.Drawing.Point(0,0);
			verticalPanel.Size = new System.Drawing.Size(5,this.Height);
			// verticalPanel is added before parameterImage and is docked left below, while
			// parameterImage keeps the location set above.
			imagePanel.Controls.Add(verticalPanel);
			imagePanel.Controls.Add(parameterImage);
			parameterPanel.Controls.Add(udGroupBox0);
			parameterPanel.Dock = DockStyle.Fill;
			imagePanel.Dock = DockStyle.Right;
			verticalPanel.Dock = DockStyle.Left;
			// With the group box inside a filling panel, AutoScroll adds scroll bars when the
			// visible area is smaller than the 415 by 147 box.
			parameterPanel.AutoScroll = true;
		}

		#endregion

		/// <summary>
		/// Image folder, built in Init as the installed path plus "/Images/". It is empty until
		/// then, and setComponentProp and DrawImageInScreen both build file paths from it.
		/// </summary>
		String path = String.Empty;

		/// <summary>
		/// Panel set through setPanelParent. Invalid-value results go to it when this screen is a
		/// wizard child; while it is null, those results are dropped.
		/// </summary>
		public gu_JPanel panelParent = null;

		/// <summary>
		/// When true, parameter lookups use the resolved class name plus "_Setup", and
		/// invalid-value state is passed up to panelParent. When false, DetectInvalidParams and
		/// HandleInvalidValue do nothing.
		/// </summary>
		private bool _IsWizardChild = false;

		/// <summary>
		/// Call before Init. setComponentProp and DetectInvalidParams read the flag during Init, so
		/// a later call changes the child fields and future lookups but not bindings already made.
		/// </summary>
		public void SetIsWizardChild(bool wizardChild)
		{
			_IsWizardChild = wizardChild;
			udGroupBox0_wca_CA_Elec_Calib_ratio.SetIsWizardChild(wizardChild);
			udGroupBox0_wca_CA_Elec_Calib_ratio_from.SetIsWizardChild(wizardChild);
			udGroupBox0_wca_CA_Elec_Calib_ratio_to.SetIsWizardChild(wizardChild);
		}

		/// <summary>
		/// Delegates the whole check upward: to the panel parent when there is one, otherwise to
		/// the window parent. This screen adds no rule of its own.
		/// </summary>
		public override bool checkMandatory()
		{
			if(getPanelParent()!=null)
			{
				return getPanelParent().checkMandatory();
			}
			else
			{
				return getWindowParent().checkMandatory();
			}
		}

		/// <summary>
		/// Reports true in every case. The mandatory array in setComponentProp holds only false
		/// values, so no row here is required.
		/// </summary>
		public bool isMandFilled()
		{
			// setButtonState(true) is applied on every call, so calling this changes the button
			// list even though the return value is fixed.
			VertGroupButtonList.setButtonState(true);
			return true;
		}

		/// <summary>
		/// Moves one control's callbacks from its current parameter field to newFieldName within
		/// the same class, then records the new name in the control's property record. index
		/// addresses udGroupBox0.Controls, which also holds labels and icons. Given the add order
		/// in gmodInit, 1 is the ratio field, 3 the from field and 5 the to field.
		/// </summary>
		public override void UpdateFieldCallBacks(int index, String newFieldName, String attrType) 
		{

			// Two indexes meet here. index picks the control, and the control's own getIndex picks
			// its record in vFieldProp, so the control at index must implement McIntComponent and
			// ListenerInterface.
			McFieldProp fprop = (McFieldProp)vFieldProp[((McIntComponent)this.udGroupBox0.Controls[index]).getIndex()];
			if (fprop != null) 
			{

				// The old field is looked up before fprop is changed, so its callbacks are removed
				// from the parameter they were registered on.
				BaseConfigParam fld = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(fprop.sAppClassName, fprop.sAppClassFieldName);
				if(fld != null)
				{
					// attrType chooses the callback family: DefaultValue, Range, Min or Max, with
					// any other text meaning the plain family. It should name the family the
					// control was registered under.
					if (attrType == "DefaultValue") 
					{
						fld.UnRegisterCallBacksForDefault(((ListenerInterface)(this.udGroupBox0.Controls[index])));
					}
					else if (attrType == "Range")
					{
						fld.UnRegisterCallBacksForRange(((ListenerInterface)(this.udGroupBox0.Controls[index])));
					}
					else if (attrType == "Min") 
					{
						fld.UnRegisterCallBacksForMin(((ListenerInterface)(this.udGroupBox0.Controls[index])));
					}
					else if (attrType == "Max") 
					{
						fld.UnRegisterCallBacksForMax(((ListenerInterface)(this.udGroupBox0.Controls[index])));
					}
					else 
					{
						fld.UnRegisterCallBacks(((ListenerInterface)(this.udGroupBox0.Controls[index])));
					}
				}
				// The new field is looked up under the same class name. Only the field name
				// changes.
				BaseConfigParam newFld = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(fprop.sAppClassName, newFieldName);
				if(newFld != null)
				{
					if (attrType == "DefaultValue") 
					{
						newFld.RegisterCallBacksForDefault(((ListenerInterface)(this.udGroupBox0.Controls[index])));
					}
					else if (attrType == "Range")
					{
						newFld.RegisterCallBacksForRange(((ListenerInterface)(this.udGroupBox0.Controls[index])));
					}
					else if (attrType == "Min") 
					{
						newFld.RegisterCallBacksForMin(((ListenerInterface)(this.udGroupBox0.Controls[index])));
					}
					else if (attrType == "Max") 
					{
						newFld.RegisterCallBacksForMax(((ListenerInterface)(this.udGroupBox0.Controls[index])));
					}
					else 
					{
						newFld.RegisterCallBacks(((ListenerInterface)(this.udGroupBox0.Controls[index])));
						// Only the plain family redraws the side image for the new parameter. The
						// Min, Max, Range and DefaultValue cases leave the current picture.
						DrawImageInScreen(newFld);
					}
				}
				// Updated even when either lookup returned null, so later lookups for this control
				// use newFieldName regardless.
				fprop.sAppClassFieldName = newFieldName;
			}
		}

		/// <summary>
		/// Order matters. path must be set before setComponentProp loads icons and before
		/// SetInitialFocus draws the first image. setComponentProp must run before
		/// DetectInvalidParams, UpdateForUserLevel and SetInitialFocus, because it assigns the
		/// vFieldProp indexes they read.
		/// </summary>
		public override void Init(McIntParent Parent, String ScreenTitle)
		{ 
			setWindowParent(Parent);
			_ScreenTitle = ScreenTitle;
			// Colours come from the OEM customisation object on the window parent's main DTM
			// object. The separator strip, this control, the image panel and the parameter panel
			// each take one of its colours.
			verticalPanel.BackColor = ((OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterScreenSeparatorColor;
			this.BackColor = ((OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterAreaColor;
			this.ForeColor = ((OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).TextColor;
			imagePanel.BackColor = ((OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).BitmapPanelColor;
			parameterPanel.BackColor = ((OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterAreaColor;
			// The images folder sits under DTMInstalledPath. For an installed path D:/Tool, path
			// becomes D:/Tool/Images/.
			path = ((WinBase)getWindowParent()).DTMInstalledPath;
			path = path + "/Images/";
			// With no border and CenterImage, a drawn bitmap is centred in the 155 by 280 box at
			// its own size, without scaling.
			parameterImage.BorderStyle = System.Windows.Forms.BorderStyle.None;
			parameterImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			// Each child field is initialised with the window parent before setComponentProp reads
			// values such as thisType and Top from it.
			udGroupBox0_wca_CA_Elec_Calib_ratio.Init(Parent);
			udGroupBox0_wca_CA_Elec_Calib_ratio_from.Init(Parent);
			udGroupBox0_wca_CA_Elec_Calib_ratio_to.Init(Parent);
			setComponentProp();
			setVisualProp();
			addValidListeners();
			ArrayList gBoxButtonList = new ArrayList();
			// The button list gets an empty ArrayList, matching getChild, which also yields no
			// screen names.
			VertGroupButtonList.Init(Parent,gBoxButtonList);
			VertGroupButtonList.setButPanelParent(this);
			// Runs once the indexes exist. It does nothing unless SetIsWizardChild(true) was
			// called before Init.
			DetectInvalidParams();
			UpdateForUserLevel();
			SetInitialFocus();
			// WizardComputations is fetched by name from the global app data manager and given
			// this screen. UnInit makes the matching UnInit call on the same object.
			WizardComputations WCObject = (WizardComputations)((WinBase)Parent).MainDTMObject.GlobalAppDataMngr.getAppObject("WizardComputations");
			WCObject.Init(this);
		}

		/// <summary>
		/// Undoes only the WizardComputations registration. Parameter callbacks registered in
		/// setComponentProp are removed by UnRegisterCallBacks, not here.
		/// </summary>
		public override void UnInit()
		{
			McIntParent winParent = getWindowParent();
			// Skips everything when no window parent was ever set, for example if Init never ran.
			if(winParent != null)
			{
				WizardComputations WCObject = (WizardComputations)((WinBase)winParent).MainDTMObject.GlobalAppDataMngr.getAppObject("WizardComputations");
				WCObject.UnInit(this);
			}
		}

		/// <summary>
		/// Checks the three rows in order and reports the first parameter whose value is Invalid or
		/// OutOfRange to panelParent with true, then returns. If none is found, it reports false.
		/// Nothing happens unless _IsWizardChild is true.
		/// </summary>
		public  void DetectInvalidParams()
		{
			if(_IsWizardChild)
			{	
				McFieldProp fprop = null;
				// index is read fresh for each row, but fprop is not cleared between rows. A row
				// whose index is out of range therefore rechecks the previous row's parameter.
				int index =-1;
				index = udGroupBox0_wca_CA_Elec_Calib_ratio.getIndex(); 
				if(index>=0 && index<vFieldProp.Count)
				{
					fprop = (McFieldProp)vFieldProp[index];
				}
				if (fprop != null) 
				{
					BaseConfigParam fld = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(fprop.sAppClassName, fprop.sAppClassFieldName);
					if(fld != null)
					{
						// Only Range and List parameters are checked, each through its own
						// ValueType. A parameter of any other type passes.
						if (fld.GetParamType() == BaseVar.ParamType.RangeConfigParam)
						{
							if(((RangeConfigParam)fld).ValueType == BaseConfigParam.eValueType.Invalid || ((RangeConfigParam)fld).ValueType == BaseConfigParam.eValueType.OutOfRange)
							{
								// Without a panelParent the result is dropped, but the method
								// still returns, so later rows are not checked.
								if(panelParent != null)
									panelParent.HandleInvalidValue(true);
								return;
							}
						}
						else if(fld.GetParamType() == BaseVar.ParamType.ListConfigParam)
						{
							if(((ListConfigParam)fld).ValueType == BaseConfigParam.eValueType.Invalid || ((ListConfigParam)fld).ValueType == BaseConfigParam.eValueType.OutOfRange)
							{
								if(panelParent != null)
									panelParent.HandleInvalidValue(true);
								return;

							}
						}
					}
				}
				// setComponentProp bound the from and to rows with the class and field names
				// resolved for the first row, under the Min and Max callback families. The same
				// check repeats for each of them.
				index = udGroupBox0_wca_CA_Elec_Calib_ratio_from.getIndex(); 
				if(index>=0 && index<vFieldProp.Count)
				{
					fprop = (McFieldProp)vFieldProp[index];

				}
				if (fprop != null) 
				{
					BaseConfigParam fld = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(fprop.sAppClassName, fprop.sAppClassFieldName);
					if(fld != null)
					{
						if (fld.GetParamType() == BaseVar.ParamType.RangeConfigParam)
						{
							if(((RangeConfigParam)fld).ValueType == BaseConfigParam.eValueType.Invalid || ((RangeConfigParam)fld).ValueType == BaseConfigParam.eValueType.OutOfRange)
							{
								if(panelParent != null)
									panelParent.HandleInvalidValue(true);
								return;
							}
						}
						else if(fld.GetParamType() == BaseVar.ParamType.ListConfigParam)
						{
							if(((ListConfigParam)fld).ValueType == BaseConfigParam.eValueType.Invalid || ((ListConfigParam)fld).ValueType == BaseConfigParam.eValueType.OutOfRange)
							{
								if(panelParent != null)
									panelParent.HandleInvalidValue(true);
								return;

							}
						}
					}
				}
				index = udGroupBox0_wca_CA_Elec_Calib_ratio_to.getIndex(); 
				if(index>=0 && index<vFieldProp.Count)
				{
					fprop = (McFieldProp)vFieldProp[index];
				}
				if (fprop != null) 
				{
					BaseConfigParam fld = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(fprop.sAppClassName, fprop.sAppClassFieldName);
					if(fld != null)
					{
						if (fld.GetParamType() == BaseVar.ParamType.RangeConfigParam)
						{
							if(((RangeConfigParam)fld).ValueType == BaseConfigParam.eValueType.Invalid || ((RangeConfigParam)fld).ValueType == BaseConfigParam.eValueType.OutOfRange)
							{
								if(panelParent != null)
									panelParent.HandleInvalidValue(true);
								return;
							}
						}
						else if(fld.GetParamType() == BaseVar.ParamType.ListConfigParam)
						{
							if(((ListConfigParam)fld).ValueType == BaseConfigParam.eValueType.Invalid || ((ListConfigParam)fld).ValueType == BaseConfigParam.eValueType.OutOfRange)
							{
								if(panelParent != null)
									panelParent.HandleInvalidValue(true);
								return;

							}
						}
					}
				}
				// Reached only when all three rows passed, and reports false to the panel parent.
				if(panelParent != null)
					panelParent.HandleInvalidValue(false);
			}
		}

		/// <summary>
		/// Lets the window parent set each row's visibility, then indents the labels of Min and Max
		/// rows. Trace: index 0 is "", so the first label stays at x 16. Indexes 1 and 2 are Min
		/// and Max, so those labels move to x 38 with width 100, clear of the 15-pixel icon placed
		/// at x 19.
		/// </summary>
		public override void setVisualProp()
		{
			// Must match the type arrays in setComponentProp, UpdateDisplayText and
			// UnRegisterCallBacks entry for entry.
			String[] type= new String[]{"","Min","Max"};
			int itypeCnt = 0;
			((gu_window)getWindowParent()).setVisibility(this,udGroupBox0_wca_CA_Elec_Calib_ratio,(udGroupBox0_st_wca_CA_Elec_Calib_ratio));
			if(type[itypeCnt].Equals("Min") || type[itypeCnt].Equals("Max"))
			{
				// The label starts 4 pixels past the icon's right edge (19 + 15 = 34), and its
				// width shrinks from 170 to 100.
				udGroupBox0_st_wca_CA_Elec_Calib_ratio.Left = 38;
				udGroupBox0_st_wca_CA_Elec_Calib_ratio.Width = 100;
			}
			itypeCnt ++;
			((gu_window)getWindowParent()).setVisibility(this,udGroupBox0_wca_CA_Elec_Calib_ratio_from,(udGroupBox0_st_wca_CA_Elec_Calib_ratio_from));
			if(type[itypeCnt].Equals("Min") || type[itypeCnt].Equals("Max"))
			{
				udGroupBox0_st_wca_CA_Elec_Calib_ratio_from.Left = 38;
				udGroupBox0_st_wca_CA_Elec_Calib_ratio_from.Width = 100;
			}
			itypeCnt ++;
			((gu_window)getWindowParent()).setVisibility(this,udGroupBox0_wca_CA_Elec_Calib_ratio_to,(udGroupBox0_st_wca_CA_Elec_Calib_ratio_to));
			if(type[itypeCnt].Equals("Min") || type[itypeCnt].Equals("Max"))
			{
				udGroupBox0_st_wca_CA_Elec_Calib_ratio_to.Left = 38;
				udGroupBox0_st_wca_CA_Elec_Calib_ratio_to.Width = 100;
			}
			itypeCnt ++;
		}

		/// <summary>
		/// Binds each row to its configuration parameter through setApp, stores the returned
		/// vFieldProp index on the field, and registers the field for the callback family chosen by
		/// its type entry. It also sets label text, font, tooltips and read-only state. The first
		/// row resolves ConfigData::CA_Elec_Calib_ratio into the shared arrFldApp_Fld, and the Min
		/// and Max rows reuse that array, so the row order is a dependency.
		/// </summary>
		public void setComponentProp()
		{

			// All four icon bitmaps are loaded before any branch runs, so each file must exist
			// under path. The Bitmap constructor throws ArgumentException for a file that does not
			// exist. With this screen's types, only the min and max icons are shown.
			String defaultIconPath = path+"default_value.bmp"; 
			String rangeIconPath = path+"range.bmp"; 
			String minIconPath = path+"from_13px.bmp"; 
			String maxIconPath = path+"to_13px.bmp"; 
			System.Drawing.Bitmap defBitmap = new System.Drawing.Bitmap(defaultIconPath); 
			System.Drawing.Bitmap rangeBitmap = new System.Drawing.Bitmap(rangeIconPath);
			System.Drawing.Bitmap minBitmap = new System.Drawing.Bitmap(minIconPath); 
			System.Drawing.Bitmap maxBitmap = new System.Drawing.Bitmap(maxIconPath); 
			// Row counter that indexes every per-row array. It is incremented after each row
			// block, taking the values 0, 1 and 2.
			int flCnt = 0;

			// Only the first entry names a class and a field. The "::" entries for the from and to
			// rows are never resolved here, because their type entries send those rows down the
			// Min and Max branches.
			String[] fldApp_Fld= new String[]{"ConfigData::CA_Elec_Calib_ratio","::","::"};

			String[] type= new String[]{"","Min","Max"};

			// new Boolean[3] holds three false values, so no row is mandatory and no label gets
			// the trailing asterisk.
			Boolean[] mandatory = new Boolean[3];
			// editable, state and isAccessible are all true. isAccessible also drives the
			// SetReadOnly(false) call at the end of each row block.
			Boolean[] editable = new Boolean[]{true,true,true};
			Boolean[] state = new Boolean[]{true,true,true};
			Boolean[] isAccessible = new Boolean[]{true,true,true};

			// One permission string per row, passed to setApp unchanged. The three strings are
			// identical.
			String[] permission = new String[]{"MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;",
													  "MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;",
													  "MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;"};

			//Component Props generation for udGroupBox0_wca_CA_Elec_Calib_ratio

			flCnt = 0;
			// Stays null until a row takes the final else branch and resolves its path. The
			// DefaultValue, Range, Min and Max branches skip binding while it is null.
			String[] arrFldApp_Fld = null;
			// Left 185 overrides the 188 from gmodInit. That puts the field 5 pixels past the end
			// of the 164-wide label that starts at x 16 (16 + 164 = 180).
			udGroupBox0_wca_CA_Elec_Calib_ratio.Left = 185;
			// setWindowParent is called here and again at the end of the row block. setPanelParent
			// makes this screen the field's panel parent, so the field's invalid-value reports
			// reach HandleInvalidValue.
			udGroupBox0_wca_CA_Elec_Calib_ratio.setWindowParent(getWindowParent());
			udGroupBox0_wca_CA_Elec_Calib_ratio.setPanelParent(this);
			udGroupBox0_st_wca_CA_Elec_Calib_ratio.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_CA_Elec_Calib_ratio.StringId);
			BaseConfigParam fld=null;
			// type[0] is "", so for the first row the four named branches are skipped and the
			// final else does the binding.
			if(type[flCnt] == "DefaultValue")
			{
				PictureBox LabImg = new PictureBox();
				// Icons for DefaultValue and Range rows sit at x 4, and Min and Max icons at x 19.
				// Each is 15 by 15, placed at the field's Top.
				LabImg.SetBounds(4, udGroupBox0_wca_CA_Elec_Calib_ratio.Top, 15, 15);
				udGroupBox0.Controls.Add(LabImg);
				LabImg.Image = defBitmap;

				if(arrFldApp_Fld!=null)
				{
					if(_IsWizardChild)
					{
						// Wizard screens bind to a parallel class named by appending "_Setup": a
						// resolved class name X becomes X_Setup.
						String wizardClass = (arrFldApp_Fld[0]) + "_Setup";
						fld = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(wizardClass, arrFldApp_Fld[1]);
						if(fld != null)
						{
							// setApp takes class, field, flags, permissions and the current mode,
							// and returns the index into vFieldProp that every later getIndex
							// lookup for this field relies on.
							udGroupBox0_wca_CA_Elec_Calib_ratio.setIndex(setApp(wizardClass,arrFldApp_Fld[1],mandatory[flCnt],editable[flCnt],state[flCnt],isAccessible[flCnt], permission[flCnt],((WinBase)getWindowParent()).nCurrMode, fld));
							fld.RegisterCallBacksForDefault(udGroupBox0_wca_CA_Elec_Calib_ratio);
						}
					}
					else
					{
						fld = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(arrFldApp_Fld[0], arrFldApp_Fld[1]);
						if(fld != null)
						{
							udGroupBox0_wca_CA_Elec_Calib_ratio.setIndex(setApp(arrFldApp_Fld[0],arrFldApp_Fld[1],mandatory[flCnt],editable[flCnt],state[flCnt],isAccessible[flCnt], permission[flCnt],((WinBase)getWindowParent()).nCurrMode, fld));
							fld.RegisterCallBacksForDefault(udGroupBox0_wca_CA_Elec_Calib_ratio);
						}
					}
				}

				udGroupBox0_st_wca_CA_Elec_Calib_ratio.Font = new System.Drawing.Font("Arial",10f, System.Drawing.FontStyle.Regular);
			}
			else if(type[flCnt] == "Range")
			{				
				PictureBox LabImg = new PictureBox();
				LabImg.SetBounds(4, udGroupBox0_wca_CA_Elec_Calib_ratio.Top, 15, 15);
				udGroupBox0.Controls.Add(LabImg);
				LabImg.Image = rangeBitmap;

				if(arrFldApp_Fld!=null)
				{
					if(_IsWizardChild)
					{
						String wizardClass = (arrFldApp_Fld[0]) + "_Setup";
						fld = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(wizardClass, arrFldApp_Fld[1]);
						if(fld!=null)
						{
							udGroupBox0_wca_CA_Elec_Calib_ratio.setIndex(setApp(wizardClass,arrFldApp_Fld[1],mandatory[flCnt],editable[flCnt],state[flCnt],isAccessible[flCnt], permission[flCnt],((WinBase)getWindowParent()).nCurrMode, (BaseVar)fld));
							fld.RegisterCallBacksForRange(udGroupBox0_wca_CA_Elec_Calib_ratio);
						}
					}
					else
					{
						fld = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(arrFldApp_Fld[0], arrFldApp_Fld[1]);
						if(fld!=null)
						{
							udGroupBox0_wca_CA_Elec_Calib_ratio.setIndex(setApp(arrFldApp_Fld[0],arrFldApp_Fld[1],mandatory[flCnt],editable[flCnt],state[flCnt],isAccessible[flCnt], permission[flCnt],((WinBase)getWindowParent()).nCurrMode, (BaseVar)fld));
							fld.RegisterCallBacksForRange(udGroupBox0_wca_CA_Elec_Calib_ratio);
						}
					}
				}
				udGroupBox0_st_wca_CA_Elec_Calib_ratio.Font = new System.Drawing.Font("Arial",10f, System.Drawing.FontStyle.Regular);
			}
			else if(type[flCnt] == "Min")
			{				
				PictureBox LabImg = new PictureBox();
				LabImg.SetBounds(19, udGroupBox0_wca_CA_Elec_Calib_ratio.Top, 15, 15);
				udGroupBox0.Controls.Add(LabImg);
				LabImg.Image = minBitmap;
				if(arrFldApp_Fld!=null)
				{
					if(_IsWizardChild)
					{
						String wizardClass = (arrFldApp_Fld[0]) + "_Setup";
						fld = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(wizardClass, arrFldApp_Fld[1]);
						if(fld!=null)
						{
							udGroupBox0_wca_CA_Elec_Calib_ratio.setIndex(setApp(wizardClass,arrFldApp_Fld[1],mandatory[flCnt],editable[flCnt],state[flCnt],isAccessible[flCnt], permission[flCnt],((WinBase)getWindowParent()).nCurrMode, (BaseVar)fld));
							fld.RegisterCallBacksForMin(udGroupBox0_wca_CA_Elec_Calib_ratio);
						}
					}
					else
					{
						fld = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(arrFldApp_Fld[0], arrFldApp_Fld[1]);
						if(fld!=null)
						{
							udGroupBox0_wca_CA_Elec_Calib_ratio.setIndex(setApp(arrFldApp_Fld[0],arrFldApp_Fld[1],mandatory[flCnt],editable[flCnt],state[flCnt],isAccessible[flCnt], permission[flCnt],((WinBase)getWindowParent()).nCurrMode, (BaseVar)fld));
							fld.RegisterCallBacksForMin(udGroupBox0_wca_CA_Elec_Calib_ratio);
						}
					}
				}
				udGroupBox0_st_wca_CA_Elec_Calib_ratio.Font = new System.Drawing.Font("Arial",10f, System.Drawing.FontStyle.Regular);
			}
			else if(type[flCnt] == "Max")
			{				
				PictureBox LabImg = new PictureBox();
				LabImg.SetBounds(19, udGroupBox0_wca_CA_Elec_Calib_ratio.Top, 15, 15);
				udGroupBox0.Controls.Add(LabImg);
				LabImg.Image = maxBitmap;
				if(arrFldApp_Fld!=null)
				{
					if(_IsWizardChild)
					{
						String wizardClass = (arrFldApp_Fld[0]) + "_Setup";
						fld = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(wizardClass, arrFldApp_Fld[1]);
						if(fld!=null)
						{
							udGroupBox0_wca_CA_Elec_Calib_ratio.setIndex(setApp(wizardClass,arrFldApp_Fld[1],mandatory[flCnt],editable[flCnt],state[flCnt],isAccessible[flCnt], permission[flCnt],((WinBase)getWindowParent()).nCurrMode, (BaseVar)fld));
							fld.RegisterCallBacksForMax(udGroupBox0_wca_CA_Elec_Calib_ratio);
						}
					}
					else
					{
						fld = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(arrFldApp_Fld[0], arrFldApp_Fld[1]);
						if(fld!=null)
						{
							udGroupBox0_wca_CA_Elec_Calib_ratio.setIndex(setApp(arrFldApp_Fld[0],arrFldApp_Fld[1],mandatory[flCnt],editable[flCnt],state[flCnt],isAccessible[flCnt], permission[flCnt],((WinBase)getWindowParent()).nCurrMode, (BaseVar)fld));
							fld.RegisterCallBacksForMax(udGroupBox0_wca_CA_Elec_Calib_ratio);
						}
					}
				}
				udGroupBox0_st_wca_CA_Elec_Calib_ratio.Font = new System.Drawing.Font("Arial",10f, System.Drawing.FontStyle.Regular);
			}
			else
			{
				// For any of these control types, the screen's help keyword is set to the
				// localised screen title. The check repeats for each row that reaches this branch.
				if(udGroupBox0_wca_CA_Elec_Calib_ratio.thisType.Equals("DTMTallSle") || udGroupBox0_wca_CA_Elec_Calib_ratio.thisType.Equals("DTMSle_LongUnit") || udGroupBox0_wca_CA_Elec_Calib_ratio.thisType.Equals("DTMCombo") || udGroupBox0_wca_CA_Elec_Calib_ratio.thisType.Equals("DTMComboLong") || udGroupBox0_wca_CA_Elec_Calib_ratio.thisType.Equals("DTMSle") || udGroupBox0_wca_CA_Elec_Calib_ratio.thisType.Equals("DTMComboWithUnit") || udGroupBox0_wca_CA_Elec_Calib_ratio.thisType.Equals("DTMSle_Density") || udGroupBox0_wca_CA_Elec_Calib_ratio.thisType.Equals("DTMSle_LongUnit") || udGroupBox0_wca_CA_Elec_Calib_ratio.thisType.Equals("DTMSleApplicationMode") || udGroupBox0_wca_CA_Elec_Calib_ratio.thisType.Equals("DTMTallCombo") || udGroupBox0_wca_CA_Elec_Calib_ratio.thisType.Equals("DTMTallSle_LongUnit"))
				{
					((WinBase)getWindowParent()).SetHelpKeyword(this,GlobalHashTable.GetString(_ScreenTitle));
				}
				// Constants.resolve must return at least two entries, read as class name [0] and
				// field name [1]. Both must be non-empty for the row to bind.
				arrFldApp_Fld = Constants.resolve(fldApp_Fld[flCnt]);
				if (arrFldApp_Fld[0]!="" && arrFldApp_Fld[0]!=null && arrFldApp_Fld[0]!=String.Empty && arrFldApp_Fld[1]!="" && arrFldApp_Fld[1]!=null && arrFldApp_Fld[1]!=String.Empty)
				{

					if(_IsWizardChild)
					{
						String wizardClass = (arrFldApp_Fld[0]) + "_Setup";
						fld = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(wizardClass, arrFldApp_Fld[1]);
						// AppClassName and AppFieldName are set even when the lookup returns null.
						// In that case the field holds the names but gets no index or callbacks
						// from this block.
						this.udGroupBox0_wca_CA_Elec_Calib_ratio.AppClassName = wizardClass;
						this.udGroupBox0_wca_CA_Elec_Calib_ratio.AppFieldName = arrFldApp_Fld[1];
						if(fld != null)
						{
							udGroupBox0_wca_CA_Elec_Calib_ratio.setIndex(setApp(wizardClass,arrFldApp_Fld[1],mandatory[flCnt],editable[flCnt],state[flCnt],isAccessible[flCnt], permission[flCnt],((WinBase)getWindowParent()).nCurrMode, (BaseVar)fld));
							fld.RegisterCallBacks(udGroupBox0_wca_CA_Elec_Calib_ratio);
						}
					}
					else
					{
						fld = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(arrFldApp_Fld[0], arrFldApp_Fld[1]);
						this.udGroupBox0_wca_CA_Elec_Calib_ratio.AppClassName = arrFldApp_Fld[0];
						this.udGroupBox0_wca_CA_Elec_Calib_ratio.AppFieldName = arrFldApp_Fld[1];
						if(fld != null)
						{
							udGroupBox0_wca_CA_Elec_Calib_ratio.setIndex(setApp(arrFldApp_Fld[0],arrFldApp_Fld[1],mandatory[flCnt],editable[flCnt],state[flCnt],isAccessible[flCnt], permission[flCnt],((WinBase)getWindowParent()).nCurrMode, (BaseVar)fld));
							fld.RegisterCallBacks(udGroupBox0_wca_CA_Elec_Calib_ratio);
						}
					}

					// Plain rows get a 13-point bold label. Min, Max, Range and DefaultValue rows
					// get a 10-point regular one.
					udGroupBox0_st_wca_CA_Elec_Calib_ratio.Font = new System.Drawing.Font("Arial",13f, System.Drawing.FontStyle.Bold);
					// Copies the field's height as it is at this point, before the resize below,
					// so the label keeps that height while the field may shrink.
					udGroupBox0_st_wca_CA_Elec_Calib_ratio.Height = udGroupBox0_wca_CA_Elec_Calib_ratio.Height;
					udGroupBox0_st_wca_CA_Elec_Calib_ratio.Width = 164;
					// Trace for row 0: flCnt 0 is less than type.Length - 1 = 2, and type[1] is
					// "Min". The field is therefore set to 39 pixels for DTMTallSle or
					// DTMSle_LongUnit and to 22 otherwise.
					if(flCnt<(type.Length-1) && type[flCnt+1].Equals("Min"))
					{
						if(udGroupBox0_wca_CA_Elec_Calib_ratio.thisType.Equals("DTMTallSle") || udGroupBox0_wca_CA_Elec_Calib_ratio.thisType.Equals("DTMSle_LongUnit"))
						{
							udGroupBox0_wca_CA_Elec_Calib_ratio.Height = 39;
						}
						else
						{
							udGroupBox0_wca_CA_Elec_Calib_ratio.Height = 22;
						}
					}
				}
				else if (type[flCnt]!="" && type[flCnt]!=String.Empty && type[flCnt]!=null)
				{
					// Reached only when the path did not resolve and the type entry is a non-empty
					// name that none of the four branches matched. With this screen's type entries
					// it does not run.
					udGroupBox0_wca_CA_Elec_Calib_ratio.SetControlValue(null, type[flCnt]);
				}

			}

			// A mandatory row appends "*" to the label text localised above. Repeated calls would
			// keep appending, but this runs once per Init.
			if(mandatory[flCnt])
			{
				String mandChar = udGroupBox0_st_wca_CA_Elec_Calib_ratio.Text;
				string mandString = mandChar + "*";
				udGroupBox0_st_wca_CA_Elec_Calib_ratio.Text =mandString;
			}
			// fld stays null when no branch bound the row, and the tooltips are then left
			// unchanged.
			if (fld != null)
			{
				udGroupBox0_wca_CA_Elec_Calib_ratio.SetLongToolTipText(fld.LongTip);
				udGroupBox0_wca_CA_Elec_Calib_ratio.SetShortTipText(fld.ShortTip);
			}
			udGroupBox0_wca_CA_Elec_Calib_ratio.setWindowParent(getWindowParent());
			// isAccessible[0] is true, so the field is left writable here. UpdateForUserLevel
			// later makes the final read-only decision from the parameter's state.
			udGroupBox0_wca_CA_Elec_Calib_ratio.SetReadOnly(!(isAccessible[flCnt])); 
			flCnt++;

			//Component Props generation for udGroupBox0_wca_CA_Elec_Calib_ratio_from

			udGroupBox0_wca_CA_Elec_Calib_ratio_from.Left = 185;
			udGroupBox0_wca_CA_Elec_Calib_ratio_from.setWindowParent(getWindowParent());
			udGroupBox0_wca_CA_Elec_Calib_ratio_from.setPanelParent(this);
			udGroupBox0_st_wca_CA_Elec_Calib_ratio_from.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_CA_Elec_Calib_ratio_from.StringId);
			BaseConfigParam fld1=null;
			// type[1] is "Min", so the from row takes the Min branch below.
			if(type[flCnt] == "DefaultValue")
			{
				PictureBox LabImg = new PictureBox();
				LabImg.SetBounds(4, udGroupBox0_wca_CA_Elec_Calib_ratio_from.Top, 15, 15);
				udGroupBox0.Controls.Add(LabImg);
				LabImg.Image = defBitmap;

				if(arrFldApp_Fld!=null)
				{
					if(_IsWizardChild)
					{
						String wizardClass = (arrFldApp_Fld[0]) + "_Setup";
						fld1 = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(wizardClass, arrFldApp_Fld[1]);
						if(fld1 != null)
						{
							udGroupBox0_wca_CA_Elec_Calib_ratio_from.setIndex(setApp(wizardClass,arrFldApp_Fld[1],mandatory[flCnt],editable[flCnt],state[flCnt],isAccessible[flCnt], permission[flCnt],((WinBase)getWindowParent()).nCurrMode, fld1));
							fld1.RegisterCallBacksForDefault(udGroupBox0_wca_CA_Elec_Calib_ratio_from);
						}
					}
					else
					{
						fld1 = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(arrFldApp_Fld[0], arrFldApp_Fld[1]);
						if(fld1 != null)
						{
							udGroupBox0_wca_CA_Elec_Calib_ratio_from.setIndex(setApp(arrFldApp_Fld[0],arrFldApp_Fld[1],mandatory[flCnt],editable[flCnt],state[flCnt],isAccessible[flCnt], permission[flCnt],((WinBase)getWindowParent()).nCurrMode, fld1));
							fld1.RegisterCallBacksForDefault(udGroupBox0_wca_CA_Elec_Calib_ratio_from);
						}
					}
				}

				udGroupBox0_st_wca_CA_Elec_Calib_ratio_from.Font = new System.Drawing.Font("Arial",10f, System.Drawing.FontStyle.Regular);
			}
			else if(type[flCnt] == "Range")
			{				
				PictureBox LabImg = new PictureBox();
				LabImg.SetBounds(4, udGroupBox0_wca_CA_Elec_Calib_ratio_from.Top, 15, 15);
				udGroupBox0.Controls.Add(LabImg);
				LabImg.Image = rangeBitmap;

				if(arrFldApp_Fld!=null)
				{
					if(_IsWizardChild)
					{
						String wizardClass = (arrFldApp_Fld[0]) + "_Setup";
						fld1 = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(wizardClass, arrFldApp_Fld[1]);
						if(fld1!=null)
						{
							udGroupBox0_wca_CA_Elec_Calib_ratio_from.setIndex(setApp(wizardClass,arrFldApp_Fld[1],mandatory[flCnt],editable[flCnt],state[flCnt],isAccessible[flCnt], permission[flCnt],((WinBase)getWindowParent()).nCurrMode, (BaseVar)fld1));
							fld1.RegisterCallBacksForRange(udGroupBox0_wca_CA_Elec_Calib_ratio_from);
						}
					}
					else
					{
						fld1 = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(arrFldApp_Fld[0], arrFldApp_Fld[1]);
						if(fld1!=null)
						{
							udGroupBox0_wca_CA_Elec_Calib_ratio_from.setIndex(setApp(arrFldApp_Fld[0],arrFldApp_Fld[1],mandatory[flCnt],editable[flCnt],state[flCnt],isAccessible[flCnt], permission[flCnt],((WinBase)getWindowParent()).nCurrMode, (BaseVar)fld1));
							fld1.RegisterCallBacksForRange(udGroupBox0_wca_CA_Elec_Calib_ratio_from);
						}
					}
				}
				udGroupBox0_st_wca_CA_Elec_Calib_ratio_from.Font = new System.Drawing.Font("Arial",10f, System.Drawing.FontStyle.Regular);
			}
			else if(type[flCnt] == "Min")
			{				
				PictureBox LabImg = new PictureBox();
				// x 19 puts the icon right of the column where DefaultValue and Range icons sit.
				// setVisualProp later moves this row's label to x 38.
				LabImg.SetBounds(19, udGroupBox0_wca_CA_Elec_Calib_ratio_from.Top, 15, 15);
				udGroupBox0.Controls.Add(LabImg);
				LabImg.Image = minBitmap;
				// arrFldApp_Fld still holds the class and field resolved for the first row, so
				// this row binds that same parameter under the Min callback family. If the array
				// is still null, nothing is bound for this row.
				if(arrFldApp_Fld!=null)
				{
					if(_IsWizardChild)
					{
						String wizardClass = (arrFldApp_Fld[0]) + "_Setup";
						fld1 = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(wizardClass, arrFldApp_Fld[1]);
						if(fld1!=null)
						{
							udGroupBox0_wca_CA_Elec_Calib_ratio_from.setIndex(setApp(wizardClass,arrFldApp_Fld[1],mandatory[flCnt],editable[flCnt],state[flCnt],isAccessible[flCnt], permission[flCnt],((WinBase)getWindowParent()).nCurrMode, (BaseVar)fld1));
							fld1.RegisterCallBacksForMin(udGroupBox0_wca_CA_Elec_Calib_ratio_from);
						}
					}
					else
					{
						fld1 = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(arrFldApp_Fld[0], arrFldApp_Fld[1]);
						if(fld1!=null)
						{
							udGroupBox0_wca_CA_Elec_Calib_ratio_from.setIndex(setApp(arrFldApp_Fld[0],arrFldApp_Fld[1],mandatory[flCnt],editable[flCnt],state[flCnt],isAccessible[flCnt], permission[flCnt],((WinBase)getWindowParent()).nCurrMode, (BaseVar)fld1));
							fld1.RegisterCallBacksForMin(udGroupBox0_wca_CA_Elec_Calib_ratio_from);
						}
					}
				}
				// Min and Max rows keep a 10-point regular label font, unlike the bold plain row
				// above.
				udGroupBox0_st_wca_CA_Elec_Calib_ratio_from.Font = new System.Drawing.Font("Arial",10f, System.Drawing.FontStyle.Regular);
			}
			else if(type[flCnt] == "Max")
			{				
				PictureBox LabImg = new PictureBox();
				LabImg.SetBounds(19, udGroupBox0_wca_CA_Elec_Calib_ratio_from.Top, 15, 15);
				udGroupBox0.Controls.Add(LabImg);
				LabImg.Image = maxBitmap;
				if(arrFldApp_Fld!=null)
				{
					if(_IsWizardChild)
					{
						String wizardClass = (arrFldApp_Fld[0]) + "_Setup";
						fld1 = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(wizardClass, arrFldApp_Fld[1]);
						if(fld1!=null)
						{
							udGroupBox0_wca_CA_Elec_Calib_ratio_from.setIndex(setApp(wizardClass,arrFldApp_Fld[1],mandatory[flCnt],editable[flCnt],state[flCnt],isAccessible[flCnt], permission[flCnt],((WinBase)getWindowParent()).nCurrMode, (BaseVar)fld1));
							fld1.RegisterCallBacksForMax(udGroupBox0_wca_CA_Elec_Calib_ratio_from);
						}
					}
					else
					{
						fld1 = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(arrFldApp_Fld[0], arrFldApp_Fld[1]);
						if(fld1!=null)
						{
							udGroupBox0_wca_CA_Elec_Calib_ratio_from.setIndex(setApp(arrFldApp_Fld[0],arrFldApp_Fld[1],mandatory[flCnt],editable[flCnt],state[flCnt],isAccessible[flCnt], permission[flCnt],((WinBase)getWindowParent()).nCurrMode, (BaseVar)fld1));
							fld1.RegisterCallBacksForMax(udGroupBox0_wca_CA_Elec_Calib_ratio_from);
						}
					}
				}
				udGroupBox0_st_wca_CA_Elec_Calib_ratio_from.Font = new System.Drawing.Font("Arial",10f, System.Drawing.FontStyle.Regular);
			}
			else
			{
				if(udGroupBox0_wca_CA_Elec_Calib_ratio_from.thisType.Equals("DTMTallSle") || udGroupBox0_wca_CA_Elec_Calib_ratio_from.thisType.Equals("DTMSle_LongUnit") || udGroupBox0_wca_CA_Elec_Calib_ratio_from.thisType.Equals("DTMCombo") || udGroupBox0_wca_CA_Elec_Calib_ratio_from.thisType.Equals("DTMComboLong") || udGroupBox0_wca_CA_Elec_Calib_ratio_from.thisType.Equals("DTMSle") || udGroupBox0_wca_CA_Elec_Calib_ratio_from.thisType.Equals("DTMComboWithUnit") || udGroupBox0_wca_CA_Elec_Calib_ratio_from.thisType.Equals("DTMSle_Density") || udGroupBox0_wca_CA_Elec_Calib_ratio_from.thisType.Equals("DTMSle_LongUnit") || udGroupBox0_wca_CA_Elec_Calib_ratio_from.thisType.Equals("DTMSleApplicationMode") || udGroupBox0_wca_CA_Elec_Calib_ratio_from.thisType.Equals("DTMTallCombo") || udGroupBox0_wca_CA_Elec_Calib_ratio_from.thisType.Equals("DTMTallSle_LongUnit"))
				{
					((WinBase)getWindowParent()).SetHelpKeyword(this,GlobalHashTable.GetString(_ScreenTitle));
				}
				arrFldApp_Fld = Constants.resolve(fldApp_Fld[flCnt]);
				if (arrFldApp_Fld[0]!="" && arrFldApp_Fld[0]!=null && arrFldApp_Fld[0]!=String.Empty && arrFldApp_Fld[1]!="" && arrFldApp_Fld[1]!=null && arrFldApp_Fld[1]!=String.Empty)
				{

					if(_IsWizardChild)
					{
						String wizardClass = (arrFldApp_Fld[0]) + "_Setup";
						fld1 = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(wizardClass, arrFldApp_Fld[1]);
						this.udGroupBox0_wca_CA_Elec_Calib_ratio_from.AppClassName = wizardClass;
						this.udGroupBox0_wca_CA_Elec_Calib_ratio_from.AppFieldName = arrFldApp_Fld[1];
						if(fld1 != null)
						{
							udGroupBox0_wca_CA_Elec_Calib_ratio_from.setIndex(setApp(wizardClass,arrFldApp_Fld[1],mandatory[flCnt],editable[flCnt],state[flCnt],isAccessible[flCnt], permission[flCnt],((WinBase)getWindowParent()).nCurrMode, (BaseVar)fld1));
							fld1.RegisterCallBacks(udGroupBox0_wca_CA_Elec_Calib_ratio_from);
						}
					}
					else
					{
						fld1 = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(arrFldApp_Fld[0], arrFldApp_Fld[1]);
						this.udGroupBox0_wca_CA_Elec_Calib_ratio_from.AppClassName = arrFldApp_Fld[0];
						this.udGroupBox0_wca_CA_Elec_Calib_ratio_from.AppFieldName = arrFldApp_Fld[1];
						if(fld1 != null)
						{
							udGroupBox0_wca_CA_Elec_Calib_ratio_from.setIndex(setApp(arrFldApp_Fld[0],arrFldApp_Fld[1],mandatory[flCnt],editable[flCnt],state[flCnt],isAccessible[flCnt], permission[flCnt],((WinBase)getWindowParent()).nCurrMode, (BaseVar)fld1));
							fld1.RegisterCallBacks(udGroupBox0_wca_CA_Elec_Calib_ratio_from);
						}
					}

					udGroupBox0_st_wca_CA_Elec_Calib_ratio_from.Font = new System.Drawing.Font("Arial",13f, System.Drawing.FontStyle.Bold);
					udGroupBox0_st_wca_CA_Elec_Calib_ratio_from.Height = udGroupBox0_wca_CA_Elec_Calib_ratio_from.Height;
					udGroupBox0_st_wca_CA_Elec_Calib_ratio_from.Width = 164;
					if(flCnt<(type.Length-1) && type[flCnt+1].Equals("Min"))
					{
						if(udGroupBox0_wca_CA_Elec_Calib_ratio_from.thisType.Equals("DTMTallSle") || udGroupBox0_wca_CA_Elec_Calib_ratio_from.thisType.Equals("DTMSle_LongUnit"))
						{
							udGroupBox0_wca_CA_Elec_Calib_ratio_from.Height = 39;
						}
						else
						{
							udGroupBox0_wca_CA_Elec_Calib_ratio_from.Height = 22;
						}
					}
				}
				else if (type[flCnt]!="" && type[flCnt]!=String.Empty && type[flCnt]!=null)
				{
					udGroupBox0_wca_CA_Elec_Calib_ratio_from.SetControlValue(null, type[flCnt]);
				}

			}

			if(mandatory[flCnt])
			{
				String mandChar = udGroupBox0_st_wca_CA_Elec_Calib_ratio_from.Text;
				string mandString = mandChar + "*";
				udGroupBox0_st_wca_CA_Elec_Calib_ratio_from.Text =mandString;
			}
			if (fld1 != null)
			{
				udGroupBox0_wca_CA_Elec_Calib_ratio_from.SetLongToolTipText(fld1.LongTip);
				udGroupBox0_wca_CA_Elec_Calib_ratio_from.SetShortTipText(fld1.ShortTip);
			}
			udGroupBox0_wca_CA_Elec_Calib_ratio_from.setWindowParent(getWindowParent());
			udGroupBox0_wca_CA_Elec_Calib_ratio_from.SetReadOnly(!(isAccessible[flCnt])); 
			flCnt++;

			//Component Props generation for udGroupBox0_wca_CA_Elec_Calib_ratio_to

			udGroupBox0_wca_CA_Elec_Calib_ratio_to.Left = 185;
			udGroupBox0_wca_CA_Elec_Calib_ratio_to.setWindowParent(getWindowParent());
			udGroupBox0_wca_CA_Elec_Calib_ratio_to.setPanelParent(this);
			udGroupBox0_st_wca_CA_Elec_Calib_ratio_to.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_CA_Elec_Calib_ratio_to.StringId);
			BaseConfigParam fld2=null;
			// type[2] is "Max", so the to row takes the Max branch, with the max icon and Max
			// callbacks.
			if(type[flCnt] == "DefaultValue")
			{
				PictureBox LabImg = new PictureBox();
				LabImg.SetBounds(4, udGroupBox0_wca_CA_Elec_Calib_ratio_to.Top, 15, 15);
				udGroupBox0.Controls.Add(LabImg);
				LabImg.Image = defBitmap;

				if(arrFldApp_Fld!=null)
				{
					if(_IsWizardChild)
					{
						String wizardClass = (arrFldApp_Fld[0]) + "_Setup";
						fld2 = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(wizardClass, arrFldApp_Fld[1]);
						if(fld2 != null)
						{
							udGroupBox0_wca_CA_Elec_Calib_ratio_to.setIndex(setApp(wizardClass,arrFldApp_Fld[1],mandatory[flCnt],editable[flCnt],state[flCnt],isAccessible[flCnt], permission[flCnt],((WinBase)getWindowParent()).nCurrMode, fld2));
							fld2.RegisterCallBacksForDefault(udGroupBox0_wca_CA_Elec_Calib_ratio_to);
						}
					}
					else
					{
						fld2 = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(arrFldApp_Fld[0], arrFldApp_Fld[1]);
						if(fld2 != null)
						{
							udGroupBox0_wca_CA_Elec_Calib_ratio_to.setIndex(setApp(arrFldApp_Fld[0],arrFldApp_Fld[1],mandatory[flCnt],editable[flCnt],state[flCnt],isAccessible[flCnt], permission[flCnt],((WinBase)getWindowParent()).nCurrMode, fld2));
							fld2.RegisterCallBacksForDefault(udGroupBox0_wca_CA_Elec_Calib_ratio_to);
						}
					}
				}

				udGroupBox0_st_wca_CA_Elec_Calib_ratio_to.Font = new System.Drawing.Font("Arial",10f, System.Drawing.FontStyle.Regular);
			}
			else if(type[flCnt] == "Range")
			{				
				PictureBox LabImg = new PictureBox();
				LabImg.SetBounds(4, udGroupBox0_wca_CA_Elec_Calib_ratio_to.Top, 15, 15);
				udGroupBox0.Controls.Add(LabImg);
				LabImg.Image = rangeBitmap;

				if(arrFldApp_Fld!=null)
				{
					if(_IsWizardChild)
					{
						String wizardClass = (arrFldApp_Fld[0]) + "_Setup";
						fld2 = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(wizardClass, arrFldApp_Fld[1]);
						if(fld2!=null)
						{
							udGroupBox0_wca_CA_Elec_Calib_ratio_to.setIndex(setApp(wizardClass,arrFldApp_Fld[1],mandatory[flCnt],editable[flCnt],state[flCnt],isAccessible[flCnt], permission[flCnt],((WinBase)getWindowParent()).nCurrMode, (BaseVar)fld2));
							fld2.RegisterCallBacksForRange(udGroupBox0_wca_CA_Elec_Calib_ratio_to);
						}
					}
					else
					{
						fld2 = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(arrFldApp_Fld[0], arrFldApp_Fld[1]);
						if(fld2!=null)
						{
							udGroupBox0_wca_CA_Elec_Calib_ratio_to.setIndex(setApp(arrFldApp_Fld[0],arrFldApp_Fld[1],mandatory[flCnt],editable[flCnt],state[flCnt],isAccessible[flCnt], permission[flCnt],((WinBase)getWindowParent()).nCurrMode, (BaseVar)fld2));
							fld2.RegisterCallBacksForRange(udGroupBox0_wca_CA_Elec_Calib_ratio_to);
						}
					}
				}
				udGroupBox0_st_wca_CA_Elec_Calib_ratio_to.Font = new System.Drawing.Font("Arial",10f, System.Drawing.FontStyle.Regular);
			}
			else if(type[flCnt] == "Min")
			{				
				PictureBox LabImg = new PictureBox();
				LabImg.SetBounds(19, udGroupBox0_wca_CA_Elec_Calib_ratio_to.Top, 15, 15);
				udGroupBox0.Controls.Add(LabImg);
				LabImg.Image = minBitmap;
				if(arrFldApp_Fld!=null)
				{
					if(_IsWizardChild)
					{
						String wizardClass = (arrFldApp_Fld[0]) + "_Setup";
						fld2 = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(wizardClass, arrFldApp_Fld[1]);
						if(fld2!=null)
						{
							udGroupBox0_wca_CA_Elec_Calib_ratio_to.setIndex(setApp(wizardClass,arrFldApp_Fld[1],mandatory[flCnt],editable[flCnt],state[flCnt],isAccessible[flCnt], permission[flCnt],((WinBase)getWindowParent()).nCurrMode, (BaseVar)fld2));
							fld2.RegisterCallBacksForMin(udGroupBox0_wca_CA_Elec_Calib_ratio_to);
						}
					}
					else
					{
						fld2 = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(arrFldApp_Fld[0], arrFldApp_Fld[1]);
						if(fld2!=null)
						{
							udGroupBox0_wca_CA_Elec_Calib_ratio_to.setIndex(setApp(arrFldApp_Fld[0],arrFldApp_Fld[1],mandatory[flCnt],editable[flCnt],state[flCnt],isAccessible[flCnt], permission[flCnt],((WinBase)getWindowParent()).nCurrMode, (BaseVar)fld2));
							fld2.RegisterCallBacksForMin(udGroupBox0_wca_CA_Elec_Calib_ratio_to);
						}
					}
				}
				udGroupBox0_st_wca_CA_Elec_Calib_ratio_to.Font = new System.Drawing.Font("Arial",10f, System.Drawing.FontStyle.Regular);
			}
			else if(type[flCnt] == "Max")
			{				
				PictureBox LabImg = new PictureBox();
				LabImg.SetBounds(19, udGroupBox0_wca_CA_Elec_Calib_ratio_to.Top, 15, 15);
				udGroupBox0.Controls.Add(LabImg);
				LabImg.Image = maxBitmap;
				// Same carry-over as the from row: the first row's resolved class and field are
				// reused here, so the to row binds only if row 0 resolved its path.
				if(arrFldApp_Fld!=null)
				{
					if(_IsWizardChild)
					{
						String wizardClass = (arrFldApp_Fld[0]) + "_Setup";
						fld2 = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(wizardClass, arrFldApp_Fld[1]);
						if(fld2!=null)
						{
							udGroupBox0_wca_CA_Elec_Calib_ratio_to.setIndex(setApp(wizardClass,arrFldApp_Fld[1],mandatory[flCnt],editable[flCnt],state[flCnt],isAccessible[flCnt], permission[flCnt],((WinBase)getWindowParent()).nCurrMode, (BaseVar)fld2));
							fld2.RegisterCallBacksForMax(udGroupBox0_wca_CA_Elec_Calib_ratio_to);
						}
					}
					else
					{
						fld2 = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(arrFldApp_Fld[0], arrFldApp_Fld[1]);
						if(fld2!=null)
						{
							udGroupBox0_wca_CA_Elec_Calib_ratio_to.setIndex(setApp(arrFldApp_Fld[0],arrFldApp_Fld[1],mandatory[flCnt],editable[flCnt],state[flCnt],isAccessible[flCnt], permission[flCnt],((WinBase)getWindowParent()).nCurrMode, (BaseVar)fld2));
							fld2.RegisterCallBacksForMax(udGroupBox0_wca_CA_Elec_Calib_ratio_to);
						}
					}
				}
				udGroupBox0_st_wca_CA_Elec_Calib_ratio_to.Font = new System.Drawing.Font("Arial",10f, System.Drawing.FontStyle.Regular);
			}
			else
			{
				if(udGroupBox0_wca_CA_Elec_Calib_ratio_to.thisType.Equals("DTMTallSle") || udGroupBox0_wca_CA_Elec_Calib_ratio_to.thisType.Equals("DTMSle_LongUnit") || udGroupBox0_wca_CA_Elec_Calib_ratio_to.thisType.Equals("DTMCombo") || udGroupBox0_wca_CA_Elec_Calib_ratio_to.thisType.Equals("DTMComboLong") || udGroupBox0_wca_CA_Elec_Calib_ratio_to.thisType.Equals("DTMSle") || udGroupBox0_wca_CA_Elec_Calib_ratio_to.thisType.Equals("DTMComboWithUnit") || udGroupBox0_wca_CA_Elec_Calib_ratio_to.thisType.Equals("DTMSle_Density") || udGroupBox0_wca_CA_Elec_Calib_ratio_to.thisType.Equals("DTMSle_LongUnit") || udGroupBox0_wca_CA_Elec_Calib_ratio_to.thisType.Equals("DTMSleApplicationMode") || udGroupBox0_wca_CA_Elec_Calib_ratio_to.thisType.Equals("DTMTallCombo") || udGroupBox0_wca_CA_Elec_Calib_ratio_to.thisType.Equals("DTMTallSle_LongUnit"))
				{
					((WinBase)getWindowParent()).SetHelpKeyword(this,GlobalHashTable.GetString(_ScreenTitle));
				}
				arrFldApp_Fld = Constants.resolve(fldApp_Fld[flCnt]);
				if (arrFldApp_Fld[0]!="" && arrFldApp_Fld[0]!=null && arrFldApp_Fld[0]!=String.Empty && arrFldApp_Fld[1]!="" && arrFldApp_Fld[1]!=null && arrFldApp_Fld[1]!=String.Empty)
				{

					if(_IsWizardChild)
					{
						String wizardClass = (arrFldApp_Fld[0]) + "_Setup";
						fld2 = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(wizardClass, arrFldApp_Fld[1]);
						this.udGroupBox0_wca_CA_Elec_Calib_ratio_to.AppClassName = wizardClass;
						this.udGroupBox0_wca_CA_Elec_Calib_ratio_to.AppFieldName = arrFldApp_Fld[1];
						if(fld2 != null)
						{
							udGroupBox0_wca_CA_Elec_Calib_ratio_to.setIndex(setApp(wizardClass,arrFldApp_Fld[1],mandatory[flCnt],editable[flCnt],state[flCnt],isAccessible[flCnt], permission[flCnt],((WinBase)getWindowParent()).nCurrMode, (BaseVar)fld2));
							fld2.RegisterCallBacks(udGroupBox0_wca_CA_Elec_Calib_ratio_to);
						}
					}
					else
					{
						fld2 = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(arrFldApp_Fld[0], arrFldApp_Fld[1]);
						this.udGroupBox0_wca_CA_Elec_Calib_ratio_to.AppClassName = arrFldApp_Fld[0];
						this.udGroupBox0_wca_CA_Elec_Calib_ratio_to.AppFieldName = arrFldApp_Fld[1];
						if(fld2 != null)
						{
							udGroupBox0_wca_CA_Elec_Calib_ratio_to.setIndex(setApp(arrFldApp_Fld[0],arrFldApp_Fld[1],mandatory[flCnt],editable[flCnt],state[flCnt],isAccessible[flCnt], permission[flCnt],((WinBase)getWindowParent()).nCurrMode, (BaseVar)fld2));
							fld2.RegisterCallBacks(udGroupBox0_wca_CA_Elec_Calib_ratio_to);
						}
					}

					udGroupBox0_st_wca_CA_Elec_Calib_ratio_to.Font = new System.Drawing.Font("Arial",13f, System.Drawing.FontStyle.Bold);
					udGroupBox0_st_wca_CA_Elec_Calib_ratio_to.Height = udGroupBox0_wca_CA_Elec_Calib_ratio_to.Height;
					udGroupBox0_st_wca_CA_Elec_Calib_ratio_to.Width = 164;
					if(flCnt<(type.Length-1) && type[flCnt+1].Equals("Min"))
					{
						if(udGroupBox0_wca_CA_Elec_Calib_ratio_to.thisType.Equals("DTMTallSle") || udGroupBox0_wca_CA_Elec_Calib_ratio_to.thisType.Equals("DTMSle_LongUnit"))
						{
							udGroupBox0_wca_CA_Elec_Calib_ratio_to.Height = 39;
						}
						else
						{
							udGroupBox0_wca_CA_Elec_Calib_ratio_to.Height = 22;
						}
					}
				}
				else if (type[flCnt]!="" && type[flCnt]!=String.Empty && type[flCnt]!=null)
				{
					udGroupBox0_wca_CA_Elec_Calib_ratio_to.SetControlValue(null, type[flCnt]);
				}

			}

			if(mandatory[flCnt])
			{
				String mandChar = udGroupBox0_st_wca_CA_Elec_Calib_ratio_to.Text;
				string mandString = mandChar + "*";
				udGroupBox0_st_wca_CA_Elec_Calib_ratio_to.Text =mandString;
			}
			if (fld2 != null)
			{
				udGroupBox0_wca_CA_Elec_Calib_ratio_to.SetLongToolTipText(fld2.LongTip);
				udGroupBox0_wca_CA_Elec_Calib_ratio_to.SetShortTipText(fld2.ShortTip);
			}
			udGroupBox0_wca_CA_Elec_Calib_ratio_to.setWindowParent(getWindowParent());
			udGroupBox0_wca_CA_Elec_Calib_ratio_to.SetReadOnly(!(isAccessible[flCnt])); 
			flCnt++;

		}

		/// <summary>
		/// Passes a child field's invalid state up to panelParent, but only for wizard children.
		/// Outside a wizard, or without a panelParent, the report is dropped.
		/// </summary>
		public override void HandleInvalidValue(bool IsInvalid)
		{
			if(_IsWizardChild)
			{
				if(panelParent != null)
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
		/// Shows the image for whichever row gained focus by mapping the field to its parameter.
		/// Unlike the other lookups, this one indexes vFieldProp without a range check, so each
		/// field needs a valid index from setApp before it can take focus.
		/// </summary>
		public override void processFocusGained(System.Object sender, System.EventArgs e) 
		{
			// Each sender test is a separate if rather than else-if. A sender equal to none of the
			// three fields draws nothing.
			if(sender.Equals(udGroupBox0_wca_CA_Elec_Calib_ratio))
			{
				McFieldProp fprop = (McFieldProp)vFieldProp[udGroupBox0_wca_CA_Elec_Calib_ratio.getIndex()];
				if (fprop != null) 
				{
					BaseConfigParam fld = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(fprop.sAppClassName, fprop.sAppClassFieldName);
					if(fld != null)
					{
						DrawImageInScreen(fld);
					}
				}
			}
			if(sender.Equals(udGroupBox0_wca_CA_Elec_Calib_ratio_from))
			{
				McFieldProp fprop = (McFieldProp)vFieldProp[udGroupBox0_wca_CA_Elec_Calib_ratio_from.getIndex()];
				if (fprop != null) 
				{
					BaseConfigParam fld = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(fprop.sAppClassName, fprop.sAppClassFieldName);
					if(fld != null)
					{
						DrawImageInScreen(fld);
					}
				}
			}
			if(sender.Equals(udGroupBox0_wca_CA_Elec_Calib_ratio_to))
			{
				McFieldProp fprop = (McFieldProp)vFieldProp[udGroupBox0_wca_CA_Elec_Calib_ratio_to.getIndex()];
				if (fprop != null) 
				{
					BaseConfigParam fld = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(fprop.sAppClassName, fprop.sAppClassFieldName);
					if(fld != null)
					{
						DrawImageInScreen(fld);
					}

				}
			}
		}

		/// <summary>
		/// For each row, setToAttr runs on the field before the parameter lookup. The image is then
		/// redrawn only when the parameter is a ListConfigParam.
		/// </summary>
		public override void processFocusLost(System.Object sender, System.EventArgs e) 
		{
			// A null sender returns at once, since the Equals calls below are made on it.
			if(sender == null)
				return;

			if(sender.Equals(udGroupBox0_wca_CA_Elec_Calib_ratio))
			{
				udGroupBox0_wca_CA_Elec_Calib_ratio.setToAttr();
				McFieldProp fprop = (McFieldProp)vFieldProp[udGroupBox0_wca_CA_Elec_Calib_ratio.getIndex()];
				if (fprop != null) 
				{
					BaseConfigParam fld = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(fprop.sAppClassName, fprop.sAppClassFieldName);
					if(fld != null && fld.GetParamType() == BaseVar.ParamType.ListConfigParam)
					{
						if(fld != null)
						{
							DrawImageInScreen(fld);
						}
					}
				}
			}

			if(sender.Equals(udGroupBox0_wca_CA_Elec_Calib_ratio_from))
			{
				udGroupBox0_wca_CA_Elec_Calib_ratio_from.setToAttr();
				McFieldProp fprop = (McFieldProp)vFieldProp[udGroupBox0_wca_CA_Elec_Calib_ratio_from.getIndex()];
				if (fprop != null) 
				{
					BaseConfigParam fld = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(fprop.sAppClassName, fprop.sAppClassFieldName);
					if(fld != null && fld.GetParamType() == BaseVar.ParamType.ListConfigParam)
					{
						if(fld != null)
						{
							DrawImageInScreen(fld);
						}
					}
				}
			}

			if(sender.Equals(udGroupBox0_wca_CA_Elec_Calib_ratio_to))
			{
				udGroupBox0_wca_CA_Elec_Calib_ratio_to.setToAttr();
				McFieldProp fprop = (McFieldProp)vFieldProp[udGroupBox0_wca_CA_Elec_Calib_ratio_to.getIndex()];
				if (fprop != null) 
				{
					BaseConfigParam fld = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(fprop.sAppClassName, fprop.sAppClassFieldName);
					if(fld != null && fld.GetParamType() == BaseVar.ParamType.ListConfigParam)
					{
						if(fld != null)
						{
							DrawImageInScreen(fld);
						}

					}
				}
			}
		}

		/// <summary>
		/// The check state is kept by the window parent, and this screen only forwards the get and
		/// set calls.
		/// </summary>
		public override  void setItemCheckStatus(bool b)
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
		/// Returns a new empty array for any button name, so this screen lists no child screens.
		/// </summary>
		private String[] getChild(String ButtonName)
		{
			String[] screennames=new String[0];

			return screennames;
		}

		public gu_vertGroupButtonList getGroupButton()
		{
			return (VertGroupButtonList);
		}

		/// <summary>
		/// Disables this control through setEnable(false), then turns the button list view-only.
		/// </summary>
		public void makeAllViewOnly()
		{
			setEnable(false);				
			VertGroupButtonList.makeAllViewOnly();
		}

		/// <summary>
		/// Sender of the last accepted button click, written on the UI thread before the worker
		/// thread starts.
		/// </summary>
		Object btnObj;

		/// <summary>
		/// Acts only when the inherited bItemCheckStatus is true. It stores the sender and starts a
		/// new thread on procBut, so the click handler returns without waiting.
		/// </summary>
		public override void processButtonClick(Object sender)
		{

			// When bItemCheckStatus is false, the click is ignored with no feedback.
			if (this.bItemCheckStatus==true)
			{
				btnObj = sender;
				// A Thread created this way is a foreground thread by default in .NET. It is
				// started without a name and is not joined.
				System.Threading.Thread thread_forButtonClick=new System.Threading.Thread(new System.Threading.ThreadStart(procBut));
				thread_forButtonClick.Start();
			}
		}

		/// <summary>
		/// Thread entry started by processButtonClick. Its body is empty, so the thread ends right
		/// after it starts.
		/// </summary>
		public void procBut()
		{
		}

		/// <summary>
		/// Stores the panel that receives invalid-value reports. setComponentProp calls the same
		/// method on each field with this screen as the argument.
		/// </summary>
		public override void setPanelParent(gu_JPanel parent)
		{
			panelParent = parent;
		}

		/// <summary>
		/// Refreshes localised label text and rebinds callbacks. It first removes every row's
		/// callbacks, then repeats setComponentProp's branch logic without setApp, icons or fonts,
		/// and registers again. UpdateForUserLevel runs last, even when there is no window parent.
		/// </summary>
		public override void UpdateDisplayText()
		{
			if(getWindowParent() != null)
			{
				// Removal uses the names stored in each row's vFieldProp record, while
				// registration below uses freshly resolved names. After UpdateFieldCallBacks
				// changes a field name, the two can differ.
				UnRegisterCallBacks();

				int uiIndx = 0;
				// Copies of the path and type arrays from setComponentProp. They must be kept in
				// step with it.
				String[] fldApp_Fld= new String[]{"ConfigData::CA_Elec_Calib_ratio","::","::"};
				String[] type= new String[]{"","Min","Max"};
				uiIndx = 0;
				// Null again here, so the same carry-over applies: the from and to rows register
				// only after row 0 resolves its path.
				String[] arrFldApp_Fld = null;
				udGroupBox0_st_wca_CA_Elec_Calib_ratio.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_CA_Elec_Calib_ratio.StringId);
				BaseConfigParam fld=null;
				// type[0] is "", so, as in setComponentProp, row 0 goes to the final else branch.
				if(type[uiIndx] == "DefaultValue")
				{
					if(arrFldApp_Fld!=null)
					{
						if(_IsWizardChild)
						{
							String wizardClass = (arrFldApp_Fld[0]) + "_Setup";
							fld = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(wizardClass, arrFldApp_Fld[1]);
							if(fld != null)
							{
								fld.RegisterCallBacksForDefault(udGroupBox0_wca_CA_Elec_Calib_ratio);
							}
						}
						else {
							fld = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(arrFldApp_Fld[0], arrFldApp_Fld[1]);
							if(fld != null)
							{
								fld.RegisterCallBacksForDefault(udGroupBox0_wca_CA_Elec_Calib_ratio);
							}
						}
					}
				}
				else  if(type[uiIndx] == "Range")
				{

					if(arrFldApp_Fld!=null)
					{
						if(_IsWizardChild)
						{
							String wizardClass = (arrFldApp_Fld[0]) + "_Setup";
							fld = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(wizardClass, arrFldApp_Fld[1]);
							if(fld != null)
							{
								fld.RegisterCallBacksForRange(udGroupBox0_wca_CA_Elec_Calib_ratio);
							}
						}
						else {
							fld = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(arrFldApp_Fld[0], arrFldApp_Fld[1]);
							if(fld != null)
							{
								fld.RegisterCallBacksForRange(udGroupBox0_wca_CA_Elec_Calib_ratio);
							}
						}
					}
				}
				else  if(type[uiIndx] == "Min")
				{

					if(arrFldApp_Fld!=null)
					{
						if(_IsWizardChild)
						{
							String wizardClass = (arrFldApp_Fld[0]) + "_Setup";
							fld = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(wizardClass, arrFldApp_Fld[1]);
							if(fld != null)
							{
								fld.RegisterCallBacksForMin(udGroupBox0_wca_CA_Elec_Calib_ratio);
							}
						}
						else {
							fld = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(arrFldApp_Fld[0], arrFldApp_Fld[1]);
							if(fld != null)
							{
								fld.RegisterCallBacksForMin(udGroupBox0_wca_CA_Elec_Calib_ratio);
							}
						}
					}
				}
				else  if(type[uiIndx] == "Max")
				{

					if(arrFldApp_Fld!=null)
					{
						if(_IsWizardChild)
						{
							String wizardClass = (arrFldApp_Fld[0]) + "_Setup";
							fld = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(wizardClass, arrFldApp_Fld[1]);
							if(fld != null)
							{
								fld.RegisterCallBacksForMax(udGroupBox0_wca_CA_Elec_Calib_ratio);
							}
						}
						else {
							fld = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(arrFldApp_Fld[0], arrFldApp_Fld[1]);
							if(fld != null)
							{
								fld.RegisterCallBacksForMax(udGroupBox0_wca_CA_Elec_Calib_ratio);
							}
						}
					}
				}
				else 
				{
					if(udGroupBox0_wca_CA_Elec_Calib_ratio.thisType.Equals("DTMTallSle") || udGroupBox0_wca_CA_Elec_Calib_ratio.thisType.Equals("DTMSle_LongUnit") || udGroupBox0_wca_CA_Elec_Calib_ratio.thisType.Equals("DTMCombo") || udGroupBox0_wca_CA_Elec_Calib_ratio.thisType.Equals("DTMComboLong") || udGroupBox0_wca_CA_Elec_Calib_ratio.thisType.Equals("DTMSle") || udGroupBox0_wca_CA_Elec_Calib_ratio.thisType.Equals("DTMComboWithUnit") || udGroupBox0_wca_CA_Elec_Calib_ratio.thisType.Equals("DTMSle_Density") || udGroupBox0_wca_CA_Elec_Calib_ratio.thisType.Equals("DTMSle_LongUnit") || udGroupBox0_wca_CA_Elec_Calib_ratio.thisType.Equals("DTMSleApplicationMode") || udGroupBox0_wca_CA_Elec_Calib_ratio.thisType.Equals("DTMTallCombo") || udGroupBox0_wca_CA_Elec_Calib_ratio.thisType.Equals("DTMTallSle_LongUnit"))
					{
						((WinBase)getWindowParent()).SetHelpKeyword(this,GlobalHashTable.GetString(_ScreenTitle));
					}
					// Row 0 resolves the path again and sets AppClassName and AppFieldName just as
					// setComponentProp did, but the vFieldProp index from Init is kept.
					arrFldApp_Fld = Constants.resolve(fldApp_Fld[uiIndx]);
					if (arrFldApp_Fld[0] != "" && arrFldApp_Fld[0] != null && arrFldApp_Fld[0] != String.Empty && arrFldApp_Fld[1] != "" && arrFldApp_Fld[1] != null && arrFldApp_Fld[1] != String.Empty)
					{
						if(_IsWizardChild)
						{
							String wizardClass = (arrFldApp_Fld[0]) + "_Setup";
							fld = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(wizardClass, arrFldApp_Fld[1]);
							this.udGroupBox0_wca_CA_Elec_Calib_ratio.AppClassName = wizardClass;
							this.udGroupBox0_wca_CA_Elec_Calib_ratio.AppFieldName = arrFldApp_Fld[1];
							if(fld != null)
							{
								fld.RegisterCallBacks(udGroupBox0_wca_CA_Elec_Calib_ratio);
							}
						}
						else
						{
							fld = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(arrFldApp_Fld[0], arrFldApp_Fld[1]);
							this.udGroupBox0_wca_CA_Elec_Calib_ratio.AppClassName = arrFldApp_Fld[0];
							this.udGroupBox0_wca_CA_Elec_Calib_ratio.AppFieldName = arrFldApp_Fld[1];
							if(fld != null)
							{
								fld.RegisterCallBacks(udGroupBox0_wca_CA_Elec_Calib_ratio);
							}
						}
					}
					else if (type[uiIndx]!="" && type[uiIndx]!=String.Empty && type[uiIndx]!=null)
					{
						udGroupBox0_wca_CA_Elec_Calib_ratio.SetControlValue(null, type[uiIndx]);
					}
				}

				// Tooltips are reread from the parameter's LongTip and ShortTip whenever a row was
				// bound.
				if (fld != null)
				{
					udGroupBox0_wca_CA_Elec_Calib_ratio.SetLongToolTipText(fld.LongTip);
					udGroupBox0_wca_CA_Elec_Calib_ratio.SetShortTipText(fld.ShortTip);
				}

				// uiIndx moves to 1, so the from row uses type "Min" and the Min callback family.
				uiIndx +=1;
				udGroupBox0_st_wca_CA_Elec_Calib_ratio_from.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_CA_Elec_Calib_ratio_from.StringId);
				BaseConfigParam fld1=null;
				if(type[uiIndx] == "DefaultValue")
				{
					if(arrFldApp_Fld!=null)
					{
						if(_IsWizardChild)
						{
							String wizardClass = (arrFldApp_Fld[0]) + "_Setup";
							fld1 = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(wizardClass, arrFldApp_Fld[1]);
							if(fld1 != null)
							{
								fld1.RegisterCallBacksForDefault(udGroupBox0_wca_CA_Elec_Calib_ratio_from);
							}
						}
						else {
							fld1 = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(arrFldApp_Fld[0], arrFldApp_Fld[1]);
							if(fld1 != null)
							{
								fld1.RegisterCallBacksForDefault(udGroupBox0_wca_CA_Elec_Calib_ratio_from);
							}
						}
					}
				}
				else  if(type[uiIndx] == "Range")
				{

					if(arrFldApp_Fld!=null)
					{
						if(_IsWizardChild)
						{
							String wizardClass = (arrFldApp_Fld[0]) + "_Setup";
							fld1 = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(wizardClass, arrFldApp_Fld[1]);
							if(fld1 != null)
							{
								fld1.RegisterCallBacksForRange(udGroupBox0_wca_CA_Elec_Calib_ratio_from);
							}
						}
						else {
							fld1 = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(arrFldApp_Fld[0], arrFldApp_Fld[1]);
							if(fld1 != null)
							{
								fld1.RegisterCallBacksForRange(udGroupBox0_wca_CA_Elec_Calib_ratio_from);
							}
						}
					}
				}
				else  if(type[uiIndx] == "Min")
				{

					// arrFldApp_Fld here is the path row 0 just resolved, so the from row
					// reattaches to the same parameter under Min.
					if(arrFldApp_Fld!=null)
					{
						if(_IsWizardChild)
						{
							String wizardClass = (arrFldApp_Fld[0]) + "_Setup";
							fld1 = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(wizardClass, arrFldApp_Fld[1]);
							if(fld1 != null)
							{
								fld1.RegisterCallBacksForMin(udGroupBox0_wca_CA_Elec_Calib_ratio_from);
							}
						}
						else {
							fld1 = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(arrFldApp_Fld[0], arrFldApp_Fld[1]);
							if(fld1 != null)
							{
								fld1.RegisterCallBacksForMin(udGroupBox0_wca_CA_Elec_Calib_ratio_from);
							}
						}
					}
				}
				else  if(type[uiIndx] == "Max")
				{

					if(arrFldApp_Fld!=null)
					{
						if(_IsWizardChild)
						{
							String wizardClass = (arrFldApp_Fld[0]) + "_Setup";
							fld1 = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(wizardClass, arrFldApp_Fld[1]);
							if(fld1 != null)
							{
								fld1.RegisterCallBacksForMax(udGroupBox0_wca_CA_Elec_Calib_ratio_from);
							}
						}
						else {
							fld1 = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(arrFldApp_Fld[0], arrFldApp_Fld[1]);
							if(fld1 != null)
							{
								fld1.RegisterCallBacksForMax(udGroupBox0_wca_CA_Elec_Calib_ratio_from);
							}
						}
					}
				}
				else 
				{
					if(udGroupBox0_wca_CA_Elec_Calib_ratio_from.thisType.Equals("DTMTallSle") || udGroupBox0_wca_CA_Elec_Calib_ratio_from.thisType.Equals("DTMSle_LongUnit") || udGroupBox0_wca_CA_Elec_Calib_ratio_from.thisType.Equals("DTMCombo") || udGroupBox0_wca_CA_Elec_Calib_ratio_from.thisType.Equals("DTMComboLong") || udGroupBox0_wca_CA_Elec_Calib_ratio_from.thisType.Equals("DTMSle") || udGroupBox0_wca_CA_Elec_Calib_ratio_from.thisType.Equals("DTMComboWithUnit") || udGroupBox0_wca_CA_Elec_Calib_ratio_from.thisType.Equals("DTMSle_Density") || udGroupBox0_wca_CA_Elec_Calib_ratio_from.thisType.Equals("DTMSle_LongUnit") || udGroupBox0_wca_CA_Elec_Calib_ratio_from.thisType.Equals("DTMSleApplicationMode") || udGroupBox0_wca_CA_Elec_Calib_ratio_from.thisType.Equals("DTMTallCombo") || udGroupBox0_wca_CA_Elec_Calib_ratio_from.thisType.Equals("DTMTallSle_LongUnit"))
					{
						((WinBase)getWindowParent()).SetHelpKeyword(this,GlobalHashTable.GetString(_ScreenTitle));
					}
					arrFldApp_Fld = Constants.resolve(fldApp_Fld[uiIndx]);
					if (arrFldApp_Fld[0] != "" && arrFldApp_Fld[0] != null && arrFldApp_Fld[0] != String.Empty && arrFldApp_Fld[1] != "" && arrFldApp_Fld[1] != null && arrFldApp_Fld[1] != String.Empty)
					{
						if(_IsWizardChild)
						{
							String wizardClass = (arrFldApp_Fld[0]) + "_Setup";
							fld1 = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(wizardClass, arrFldApp_Fld[1]);
							this.udGroupBox0_wca_CA_Elec_Calib_ratio_from.AppClassName = wizardClass;
							this.udGroupBox0_wca_CA_Elec_Calib_ratio_from.AppFieldName = arrFldApp_Fld[1];
							if(fld1 != null)
							{
								fld1.RegisterCallBacks(udGroupBox0_wca_CA_Elec_Calib_ratio_from);
							}
						}
						else
						{
							fld1 = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(arrFldApp_Fld[0], arrFldApp_Fld[1]);
							this.udGroupBox0_wca_CA_Elec_Calib_ratio_from.AppClassName = arrFldApp_Fld[0];
							this.udGroupBox0_wca_CA_Elec_Calib_ratio_from.AppFieldName = arrFldApp_Fld[1];
							if(fld1 != null)
							{
								fld1.RegisterCallBacks(udGroupBox0_wca_CA_Elec_Calib_ratio_from);
							}
						}
					}
					else if (type[uiIndx]!="" && type[uiIndx]!=String.Empty && type[uiIndx]!=null)
					{
						udGroupBox0_wca_CA_Elec_Calib_ratio_from.SetControlValue(null, type[uiIndx]);
					}
				}

				if (fld1 != null)
				{
					udGroupBox0_wca_CA_Elec_Calib_ratio_from.SetLongToolTipText(fld1.LongTip);
					udGroupBox0_wca_CA_Elec_Calib_ratio_from.SetShortTipText(fld1.ShortTip);
				}

				// uiIndx 2 selects "Max" for the to row, again reusing row 0's resolved path.
				uiIndx +=1;
				udGroupBox0_st_wca_CA_Elec_Calib_ratio_to.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_CA_Elec_Calib_ratio_to.StringId);
				BaseConfigParam fld2=null;
				if(type[uiIndx] == "DefaultValue")
				{
					if(arrFldApp_Fld!=null)
					{
						if(_IsWizardChild)
						{
							String wizardClass = (arrFldApp_Fld[0]) + "_Setup";
							fld2 = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(wizardClass, arrFldApp_Fld[1]);
							if(fld2 != null)
							{
								fld2.RegisterCallBacksForDefault(udGroupBox0_wca_CA_Elec_Calib_ratio_to);
							}
						}
						else {
							fld2 = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(arrFldApp_Fld[0], arrFldApp_Fld[1]);
							if(fld2 != null)
							{
								fld2.RegisterCallBacksForDefault(udGroupBox0_wca_CA_Elec_Calib_ratio_to);
							}
						}
					}
				}
				else  if(type[uiIndx] == "Range")
				{

					if(arrFldApp_Fld!=null)
					{
						if(_IsWizardChild)
						{
							String wizardClass = (arrFldApp_Fld[0]) + "_Setup";
							fld2 = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(wizardClass, arrFldApp_Fld[1]);
							if(fld2 != null)
							{
								fld2.RegisterCallBacksForRange(udGroupBox0_wca_CA_Elec_Calib_ratio_to);
							}
						}
						else {
							fld2 = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(arrFldApp_Fld[0], arrFldApp_Fld[1]);
							if(fld2 != null)
							{
								fld2.RegisterCallBacksForRange(udGroupBox0_wca_CA_Elec_Calib_ratio_to);
							}
						}
					}
				}
				else  if(type[uiIndx] == "Min")
				{

					if(arrFldApp_Fld!=null)
					{
						if(_IsWizardChild)
						{
							String wizardClass = (arrFldApp_Fld[0]) + "_Setup";
							fld2 = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(wizardClass, arrFldApp_Fld[1]);
							if(fld2 != null)
							{
								fld2.RegisterCallBacksForMin(udGroupBox0_wca_CA_Elec_Calib_ratio_to);
							}
						}
						else {
							fld2 = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(arrFldApp_Fld[0], arrFldApp_Fld[1]);
							if(fld2 != null)
							{
								fld2.RegisterCallBacksForMin(udGroupBox0_wca_CA_Elec_Calib_ratio_to);
							}
						}
					}
				}
				else  if(type[uiIndx] == "Max")
				{

					if(arrFldApp_Fld!=null)
					{
						if(_IsWizardChild)
						{
							String wizardClass = (arrFldApp_Fld[0]) + "_Setup";
							fld2 = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(wizardClass, arrFldApp_Fld[1]);
							if(fld2 != null)
							{
								fld2.RegisterCallBacksForMax(udGroupBox0_wca_CA_Elec_Calib_ratio_to);
							}
						}
						else {
							fld2 = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(arrFldApp_Fld[0], arrFldApp_Fld[1]);
							if(fld2 != null)
							{
								fld2.RegisterCallBacksForMax(udGroupBox0_wca_CA_Elec_Calib_ratio_to);
							}
						}
					}
				}
				else 
				{
					if(udGroupBox0_wca_CA_Elec_Calib_ratio_to.thisType.Equals("DTMTallSle") || udGroupBox0_wca_CA_Elec_Calib_ratio_to.thisType.Equals("DTMSle_LongUnit") || udGroupBox0_wca_CA_Elec_Calib_ratio_to.thisType.Equals("DTMCombo") || udGroupBox0_wca_CA_Elec_Calib_ratio_to.thisType.Equals("DTMComboLong") || udGroupBox0_wca_CA_Elec_Calib_ratio_to.thisType.Equals("DTMSle") || udGroupBox0_wca_CA_Elec_Calib_ratio_to.thisType.Equals("DTMComboWithUnit") || udGroupBox0_wca_CA_Elec_Calib_ratio_to.thisType.Equals("DTMSle_Density") || udGroupBox0_wca_CA_Elec_Calib_ratio_to.thisType.Equals("DTMSle_LongUnit") || udGroupBox0_wca_CA_Elec_Calib_ratio_to.thisType.Equals("DTMSleApplicationMode") || udGroupBox0_wca_CA_Elec_Calib_ratio_to.thisType.Equals("DTMTallCombo") || udGroupBox0_wca_CA_Elec_Calib_ratio_to.thisType.Equals("DTMTallSle_LongUnit"))
					{
						((WinBase)getWindowParent()).SetHelpKeyword(this,GlobalHashTable.GetString(_ScreenTitle));
					}
					arrFldApp_Fld = Constants.resolve(fldApp_Fld[uiIndx]);
					if (arrFldApp_Fld[0] != "" && arrFldApp_Fld[0] != null && arrFldApp_Fld[0] != String.Empty && arrFldApp_Fld[1] != "" && arrFldApp_Fld[1] != null && arrFldApp_Fld[1] != String.Empty)
					{
						if(_IsWizardChild)
						{
							String wizardClass = (arrFldApp_Fld[0]) + "_Setup";
							fld2 = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(wizardClass, arrFldApp_Fld[1]);
							this.udGroupBox0_wca_CA_Elec_Calib_ratio_to.AppClassName = wizardClass;
							this.udGroupBox0_wca_CA_Elec_Calib_ratio_to.AppFieldName = arrFldApp_Fld[1];
							if(fld2 != null)
							{
								fld2.RegisterCallBacks(udGroupBox0_wca_CA_Elec_Calib_ratio_to);
							}
						}
						else
						{
							fld2 = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(arrFldApp_Fld[0], arrFldApp_Fld[1]);
							this.udGroupBox0_wca_CA_Elec_Calib_ratio_to.AppClassName = arrFldApp_Fld[0];
							this.udGroupBox0_wca_CA_Elec_Calib_ratio_to.AppFieldName = arrFldApp_Fld[1];
							if(fld2 != null)
							{
								fld2.RegisterCallBacks(udGroupBox0_wca_CA_Elec_Calib_ratio_to);
							}
						}
					}
					else if (type[uiIndx]!="" && type[uiIndx]!=String.Empty && type[uiIndx]!=null)
					{
						udGroupBox0_wca_CA_Elec_Calib_ratio_to.SetControlValue(null, type[uiIndx]);
					}
				}

				if (fld2 != null)
				{
					udGroupBox0_wca_CA_Elec_Calib_ratio_to.SetLongToolTipText(fld2.LongTip);
					udGroupBox0_wca_CA_Elec_Calib_ratio_to.SetShortTipText(fld2.ShortTip);
				}

				uiIndx +=1;
			}
			// Runs whether or not a window parent exists. UpdateForUserLevel itself calls
			// getWindowParent once it finds a row's record.
			UpdateForUserLevel();
		}


		/// <summary>
		/// Reverses setComponentProp's registrations row by row, choosing the family from the same
		/// type array: row 0 uses the plain family, row 1 Min and row 2 Max.
		/// </summary>
		public override void UnRegisterCallBacks() 
		{
			// fprop is shared across rows and not reset, so a row with an out-of-range index acts
			// on the previous row's record.
			McFieldProp fprop=null; ;
			String[] type= new String[]{"","Min","Max"};
			int index = -1; 
			int uiIndx=0;
			index = udGroupBox0_wca_CA_Elec_Calib_ratio.getIndex();
			// The range check covers a field whose index is -1 or past the end of vFieldProp, such
			// as a row for which setApp was never called.
			if(index>=0 && index<vFieldProp.Count)
			{
				fprop = (McFieldProp)vFieldProp[index];
			}
			if (fprop != null) 
			{
				BaseConfigParam fld = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(fprop.sAppClassName, fprop.sAppClassFieldName);
				if(fld != null)
				{
					// Row 0's type entry is "", so its plain callbacks are removed.
					if (type[uiIndx] == "DefaultValue") 
					{
						fld.UnRegisterCallBacksForDefault(udGroupBox0_wca_CA_Elec_Calib_ratio);
					}
					else if (type[uiIndx] == "Range")
					{
						fld.UnRegisterCallBacksForRange(udGroupBox0_wca_CA_Elec_Calib_ratio);
					}
					else if (type[uiIndx] == "Min") 
					{
						fld.UnRegisterCallBacksForMin(udGroupBox0_wca_CA_Elec_Calib_ratio);
					}
					else if (type[uiIndx] == "Max") 
					{
						fld.UnRegisterCallBacksForMax(udGroupBox0_wca_CA_Elec_Calib_ratio);
					}
					else 
					{
						fld.UnRegisterCallBacks(udGroupBox0_wca_CA_Elec_Calib_ratio);
					}
				}
			}
			// uiIndx 1 picks the Min family for the from field, mirroring the
			// RegisterCallBacksForMin call in setComponentProp.
			uiIndx +=1;
			index = udGroupBox0_wca_CA_Elec_Calib_ratio_from.getIndex();
			if(index>=0 && index<vFieldProp.Count)
			{
				fprop = (McFieldProp)vFieldProp[index];
			}
			if (fprop != null) 
			{
				BaseConfigParam fld = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(fprop.sAppClassName, fprop.sAppClassFieldName);
				if(fld != null)
				{
					if (type[uiIndx] == "DefaultValue") 
					{
						fld.UnRegisterCallBacksForDefault(udGroupBox0_wca_CA_Elec_Calib_ratio_from);
					}
					else if (type[uiIndx] == "Range")
					{
						fld.UnRegisterCallBacksForRange(udGroupBox0_wca_CA_Elec_Calib_ratio_from);
					}
					else if (type[uiIndx] == "Min") 
					{
						fld.UnRegisterCallBacksForMin(udGroupBox0_wca_CA_Elec_Calib_ratio_from);
					}
					else if (type[uiIndx] == "Max") 
					{
						fld.UnRegisterCallBacksForMax(udGroupBox0_wca_CA_Elec_Calib_ratio_from);
					}
					else 
					{
						fld.UnRegisterCallBacks(udGroupBox0_wca_CA_Elec_Calib_ratio_from);
					}
				}
			}
			// uiIndx 2 picks the Max family for the to field.
			uiIndx +=1;
			index = udGroupBox0_wca_CA_Elec_Calib_ratio_to.getIndex();
			if(index>=0 && index<vFieldProp.Count)
			{
				fprop = (McFieldProp)vFieldProp[index];
			}
			if (fprop != null) 
			{
				BaseConfigParam fld = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(fprop.sAppClassName, fprop.sAppClassFieldName);
				if(fld != null)
				{
					if (type[uiIndx] == "DefaultValue") 
					{
						fld.UnRegisterCallBacksForDefault(udGroupBox0_wca_CA_Elec_Calib_ratio_to);
					}
					else if (type[uiIndx] == "Range")
					{
						fld.UnRegisterCallBacksForRange(udGroupBox0_wca_CA_Elec_Calib_ratio_to);
					}
					else if (type[uiIndx] == "Min") 
					{
						fld.UnRegisterCallBacksForMin(udGroupBox0_wca_CA_Elec_Calib_ratio_to);
					}
					else if (type[uiIndx] == "Max") 
					{
						fld.UnRegisterCallBacksForMax(udGroupBox0_wca_CA_Elec_Calib_ratio_to);
					}
					else 
					{
						fld.UnRegisterCallBacks(udGroupBox0_wca_CA_Elec_Calib_ratio_to);
					}
				}
			}
			uiIndx +=1;
		}

		/// <summary>
		/// Sets each row's read-only, editable and value-type state from its parameter and property
		/// record. Not accessible while the record is enabled gives read-only plus Locked. A
		/// disabled record gives read-only only. Otherwise the row is writable, editable as the
		/// parameter's IsEnabled says, and shows the parameter's ValueType.
		/// </summary>
		public override void UpdateForUserLevel()
		{
			McFieldProp fprop = null;
			int index = -1;
			index = udGroupBox0_wca_CA_Elec_Calib_ratio.getIndex();
			if(index>=0 && index<vFieldProp.Count)
			{
				fprop = (McFieldProp)vFieldProp[index];
			}
			if (fprop != null) 
			{
				BaseConfigParam fld = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(fprop.sAppClassName, fprop.sAppClassFieldName);
				if(fld != null)
				{
					// Example: IsAccessible false with bEnabled true gives read-only and Locked.
					// IsAccessible false with bEnabled false falls to the else branch and only
					// sets read-only, leaving the value type as it was.
					if(!fld.IsAccessible  && fprop.bEnabled)
					{
						udGroupBox0_wca_CA_Elec_Calib_ratio.SetReadOnly(true);
						udGroupBox0_wca_CA_Elec_Calib_ratio.SetValueType(BaseConfigParam.eValueType.Locked);
					}
					else
					{
						if(!(fprop.bEnabled))
						{
							udGroupBox0_wca_CA_Elec_Calib_ratio.SetReadOnly(true);
						}
						else
						{
							udGroupBox0_wca_CA_Elec_Calib_ratio.SetReadOnly(false);
							if(!fld.IsEnabled)
							{
								udGroupBox0_wca_CA_Elec_Calib_ratio.SetEditable(false);
							}
							else
							{
								udGroupBox0_wca_CA_Elec_Calib_ratio.SetEditable(true);
							}
							// Passes the parameter's current ValueType to the field, so states
							// such as Invalid or OutOfRange, which DetectInvalidParams reads, are
							// set on the control.
							udGroupBox0_wca_CA_Elec_Calib_ratio.SetValueType(fld.ValueType);
						}
					}
				}
			}
			// fprop keeps the first row's record when this index is out of range, so the first
			// row's parameter state would be applied to this row.
			index = udGroupBox0_wca_CA_Elec_Calib_ratio_from.getIndex();
			if(index>=0 && index<vFieldProp.Count)
			{
				fprop = (McFieldProp)vFieldProp[index];
			}
			if (fprop != null) 
			{
				BaseConfigParam fld = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(fprop.sAppClassName, fprop.sAppClassFieldName);
				if(fld != null)
				{
					if(!fld.IsAccessible  && fprop.bEnabled)
					{
						udGroupBox0_wca_CA_Elec_Calib_ratio_from.SetReadOnly(true);
						udGroupBox0_wca_CA_Elec_Calib_ratio_from.SetValueType(BaseConfigParam.eValueType.Locked);
					}
					else
					{
						if(!(fprop.bEnabled))
						{
							udGroupBox0_wca_CA_Elec_Calib_ratio_from.SetReadOnly(true);
						}	
						else
						{
							udGroupBox0_wca_CA_Elec_Calib_ratio_from.SetReadOnly(false);
							if(!fld.IsEnabled)
							{
								udGroupBox0_wca_CA_Elec_Calib_ratio_from.SetEditable(false);
							}
							else
							{
								udGroupBox0_wca_CA_Elec_Calib_ratio_from.SetEditable(true);
							}
							udGroupBox0_wca_CA_Elec_Calib_ratio_from.SetValueType(fld.ValueType);
						}
					}
				}
			}
			index = udGroupBox0_wca_CA_Elec_Calib_ratio_to.getIndex();
			if(index>=0 && index<vFieldProp.Count)
			{
				fprop = (McFieldProp)vFieldProp[index];
			}
			if (fprop != null) 
			{
				BaseConfigParam fld = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(fprop.sAppClassName, fprop.sAppClassFieldName);
				if(fld != null)
				{
					if(!fld.IsAccessible  && fprop.bEnabled)
					{
						udGroupBox0_wca_CA_Elec_Calib_ratio_to.SetReadOnly(true);
						udGroupBox0_wca_CA_Elec_Calib_ratio_to.SetValueType(BaseConfigParam.eValueType.Locked);
					}
					else
					{
						if(!(fprop.bEnabled))
						{
							udGroupBox0_wca_CA_Elec_Calib_ratio_to.SetReadOnly(true);
						}
						else
						{
							udGroupBox0_wca_CA_Elec_Calib_ratio_to.SetReadOnly(false);
							if(!fld.IsEnabled)
							{
								udGroupBox0_wca_CA_Elec_Calib_ratio_to.SetEditable(false);
							}
							else
							{
								udGroupBox0_wca_CA_Elec_Calib_ratio_to.SetEditable(true);
							}
							udGroupBox0_wca_CA_Elec_Calib_ratio_to.SetValueType(fld.ValueType);
						}
					}
				}
			}
		}

		/// <summary>
		/// Draws the image for the first row whose parameter can be found and ignores the rest. The
		/// method does not move keyboard focus.
		/// </summary>
		private void SetInitialFocus()
		{
			// Guard flag. Once one image is drawn, later rows still look up their parameter but
			// skip drawing.
			bool bInitialFocusSet = false;

			McFieldProp fprop = null;
			int index =-1;
			index = udGroupBox0_wca_CA_Elec_Calib_ratio.getIndex(); 
			if(index>=0 && index<vFieldProp.Count)
			{
				fprop = (McFieldProp)vFieldProp[index];
			}
			if (fprop != null) 
			{
				BaseConfigParam fld = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(fprop.sAppClassName, fprop.sAppClassFieldName);
				if(fld != null && !(bInitialFocusSet))
				{
					DrawImageInScreen(fld);
					bInitialFocusSet =true;
				}
			}
			index = udGroupBox0_wca_CA_Elec_Calib_ratio_from.getIndex(); 
			if(index>=0 && index<vFieldProp.Count)
			{
				fprop = (McFieldProp)vFieldProp[index];
			}
			if (fprop != null) 
			{
				BaseConfigParam fld = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(fprop.sAppClassName, fprop.sAppClassFieldName);
				if(fld != null && !(bInitialFocusSet))
				{
					DrawImageInScreen(fld);
					bInitialFocusSet =true;
				}
			}
			index = udGroupBox0_wca_CA_Elec_Calib_ratio_to.getIndex(); 
			if(index>=0 && index<vFieldProp.Count)
			{
				fprop = (McFieldProp)vFieldProp[index];
			}
			if (fprop != null) 
			{
				BaseConfigParam fld = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(fprop.sAppClassName, fprop.sAppClassFieldName);
				if(fld != null && !(bInitialFocusSet))
				{
					DrawImageInScreen(fld);
					bInitialFocusSet =true;
				}
			}
		}

		/// <summary>
		/// Asks the UserDTMConversion object returned by GetUserDTMConversion for a bitmap for the
		/// parameter, given the image folder path, and shows it in parameterImage. path must have
		/// been set by Init.
		/// </summary>
		private void DrawImageInScreen(BaseVar Param)
		{
			string screenName = string.Empty;
			System.Drawing.Bitmap myBitMap = null;

			UserDTMConversion userDTMConvObj = UserDTMConversion.GetUserDTMConversion();
			// The returned bitmap replaces the previous image as it is. A null result leaves the
			// picture box empty.
			myBitMap = userDTMConvObj.DrawImageInScreen(Param, path);
			this.parameterImage.Image = myBitMap;
		}

		public void DummyFunction()
		{
		}
	}
}
