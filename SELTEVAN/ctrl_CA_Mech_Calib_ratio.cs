/*
 * Builds and drives a parameter screen with one group box: a main field for the value of the
 * parameter named by the entry "ConfigData::CA_Mech_Calib_ratio", two fields bound to that same
 * parameter's Min and Max attributes, and an image column that shows a picture for a parameter.
 * The constructor only creates and lays out controls, through gmodInit and then AddPanels. Init
 * must follow, because setComponentProp binds each field to its parameter, stores the index setApp
 * returns and registers the field as a listener. Later passes find a field's parameter again
 * through getIndex, vFieldProp and retrieveFieldFirstLevel; these are UpdateDisplayText,
 * UpdateForUserLevel, UpdateFieldCallBacks, DetectInvalidParams and the focus handlers.
 * SetIsWizardChild has to be called before Init, since it decides whether lookups use the "_Setup"
 * class name and whether invalid values are reported to panelParent.
 */
using System;

namespace SELTEVAN
{

	using gu_text = com.obdavio.dtmgen.csguilib.gu_text;
	using McIntComponent = com.obdavio.dtmgen.csguilib.McIntComponent;
	using McIntParent = com.obdavio.dtmgen.csguilib.McIntParent;

	/// <summary>
	/// A screen class derived from UdBase; vFieldProp, _ScreenTitle, bItemCheckStatus, setApp,
	/// getPanelParent and addValidListeners are used here without being declared, so they come from
	/// that base.
	/// </summary>
	public class ctrl_CA_Mech_Calib_ratio : com.obdavio.dtmgen.csguilib.UdBase
	{


	//Construction of GUI screen

	public com.obdavio.dtmgen.csguilib.gu_JPanel udGroupBox0;
	/// <summary>
	/// Label of the main field; its placeholder text is replaced by the GlobalHashTable string for
	/// its StringId, in setComponentProp and again in UpdateDisplayText.
	/// </summary>
	public com.obdavio.dtmgen.csguilib.gu_text udGroupBox0_st_wca_CA_Mech_Calib_ratio;
	/// <summary>
	/// Main value field, bound in setComponentProp with plain RegisterCallBacks to the resolved
	/// parameter and given the d_float2 domain in gmodInit.
	/// </summary>
	public ctrl_SP_LengthAttenuation_udGroupBox0_wca_SP_LengthAttenuation udGroupBox0_wca_CA_Mech_Calib_ratio;
	public com.obdavio.dtmgen.csguilib.gu_text udGroupBox0_st_wca_CA_Mech_Calib_ratio_from;
	/// <summary>
	/// Field bound to the Min attribute of the same parameter as the main field, because wcaAttr[1]
	/// is "Min" in every attribute table below.
	/// </summary>
	public ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from udGroupBox0_wca_CA_Mech_Calib_ratio_from;
	public com.obdavio.dtmgen.csguilib.gu_text udGroupBox0_st_wca_CA_Mech_Calib_ratio_to;
	/// <summary>
	/// Field bound to the Max attribute (wcaAttr[2]); it uses the same control class as the Min
	/// field.
	/// </summary>
	public ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from udGroupBox0_wca_CA_Mech_Calib_ratio_to;
	/// <summary>
	/// Picture box that DrawImageInScreen fills with the bitmap for the last drawn parameter;
	/// AddPanels places it inside imagePanel.
	/// </summary>
	public com.obdavio.dtmgen.csguilib.gu_ParameterImage parameterImage;
	/// <summary>
	/// Button list set up in Init with an empty exclusion list; isMandFilled, getGroupButton and
	/// makeAllViewOnly work on it.
	/// </summary>
	public com.obdavio.dtmgen.csguilib.gu_vertGroupButtonList VertGroupButtonList;
	/// <summary>
	/// After AddPanels this is the right-docked column that holds verticalPanel and parameterImage.
	/// </summary>
	public System.Windows.Forms.Panel imagePanel;
	/// <summary>
	/// After AddPanels this is the fill-docked, auto-scrolling container that holds udGroupBox0.
	/// </summary>
	public System.Windows.Forms.Panel parameterPanel;
	/// <summary>
	/// Five-pixel strip docked to the left edge of imagePanel; Init gives it the separator colour.
	/// </summary>
	public System.Windows.Forms.Panel verticalPanel;
	/// <summary>
	/// Sender of the last accepted button click, written by processButtonClick before it starts the
	/// worker thread.
	/// </summary>
	private System.Object btnObj;
	/// <summary>
	/// Image folder, built in Init from DTMInstalledPath plus "/Images/"; it is empty until then,
	/// so setComponentProp and DrawImageInScreen only find their bitmaps once Init has set it.
	/// </summary>
	private string path = System.String.Empty;


	/// <summary>
	/// Enclosing panel given through setPanelParent; invalid-value reports reach it only when it is
	/// set and the screen is a wizard child.
	/// </summary>
	public com.obdavio.dtmgen.csguilib.gu_JPanel panelParent = null;


	/// <summary>
	/// Decides, in setComponentProp and UpdateDisplayText, whether each parameter is looked up
	/// under the resolved class name or under that name with "_Setup" appended, and whether invalid
	/// values are passed to panelParent.
	/// </summary>
	private bool _IsWizardChild = false;

	/// <summary>
	/// Only builds the controls; no field is bound to a parameter until Init is called with the
	/// parent.
	/// </summary>
	public ctrl_CA_Mech_Calib_ratio() : base()
	{
		// gmodInit ends with AddPanels, so the control tree is in its final shape when the
		// constructor returns.
		gmodInit();

	}

	/////////////////////////<summary>
	/// This function serves the purpose of constructing the GUI display components.
	/// </summary>
	private void gmodInit()
	{

		    // The group box is 415 wide and 147 high; labels sit at x=16 with width 170 and value
		    // fields at x=188, in three rows at y=21, 76 and 102.
		    udGroupBox0 = new com.obdavio.dtmgen.csguilib.gu_JPanel();
		    udGroupBox0.SetBounds(0,0,415,147);
		    udGroupBox0.setBorder("Mech calib ratio");
		    // Added straight to the screen here, then taken off again by Controls.Clear in
		    // AddPanels and placed in parameterPanel.
		    this.Controls.Add(udGroupBox0);
		    udGroupBox0_st_wca_CA_Mech_Calib_ratio = new com.obdavio.dtmgen.csguilib.gu_text();
		    udGroupBox0_st_wca_CA_Mech_Calib_ratio.SetBounds(16,21,170,16);
		    udGroupBox0.Controls.Add(udGroupBox0_st_wca_CA_Mech_Calib_ratio);
		    // Placeholder text only; setComponentProp overwrites it with the string stored under
		    // the label's StringId.
		    udGroupBox0_st_wca_CA_Mech_Calib_ratio.Text = "PL_Mechanical_Calibration_Ratio";
		    udGroupBox0_wca_CA_Mech_Calib_ratio = new ctrl_SP_LengthAttenuation_udGroupBox0_wca_SP_LengthAttenuation();
		    // The main field is 52 high, so its row runs from y=21 to 73 and the Min row can start
		    // just below at 76.
		    udGroupBox0_wca_CA_Mech_Calib_ratio.SetBounds(188,21,210,52);
		    // The main field takes the d_float2 domain, while the Min and Max fields below take
		    // d_String.
		    udGroupBox0_wca_CA_Mech_Calib_ratio.setDomain("d_float2",12);
		    udGroupBox0.Controls.Add(udGroupBox0_wca_CA_Mech_Calib_ratio);
		    udGroupBox0_st_wca_CA_Mech_Calib_ratio_from = new com.obdavio.dtmgen.csguilib.gu_text();
		    udGroupBox0_st_wca_CA_Mech_Calib_ratio_from.SetBounds(16,76,170,16);
		    udGroupBox0.Controls.Add(udGroupBox0_st_wca_CA_Mech_Calib_ratio_from);
		    udGroupBox0_st_wca_CA_Mech_Calib_ratio_from.Text = "MISC_from";
		    // Min and Max fields are 23 high: the Min row covers y=76 to 99 and the Max row starts
		    // at 102.
		    udGroupBox0_wca_CA_Mech_Calib_ratio_from = new ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from();
		    udGroupBox0_wca_CA_Mech_Calib_ratio_from.SetBounds(188,76,200,23);
		    udGroupBox0_wca_CA_Mech_Calib_ratio_from.setDomain("d_String",256);
		    udGroupBox0.Controls.Add(udGroupBox0_wca_CA_Mech_Calib_ratio_from);
		    udGroupBox0_st_wca_CA_Mech_Calib_ratio_to = new com.obdavio.dtmgen.csguilib.gu_text();
		    udGroupBox0_st_wca_CA_Mech_Calib_ratio_to.SetBounds(16,102,170,16);
		    udGroupBox0.Controls.Add(udGroupBox0_st_wca_CA_Mech_Calib_ratio_to);
		    udGroupBox0_st_wca_CA_Mech_Calib_ratio_to.Text = "MISC_to";
		    udGroupBox0_wca_CA_Mech_Calib_ratio_to = new ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from();
		    udGroupBox0_wca_CA_Mech_Calib_ratio_to.SetBounds(188,102,200,23);
		    udGroupBox0_wca_CA_Mech_Calib_ratio_to.setDomain("d_String",256);
		    udGroupBox0.Controls.Add(udGroupBox0_wca_CA_Mech_Calib_ratio_to);
		    // Created without a container; AddPanels later adds it to imagePanel and sets its size
		    // again to 155 by 280.
		    parameterImage = new com.obdavio.dtmgen.csguilib.gu_ParameterImage();
		    parameterImage.SetBounds(5,147,155,280);
		    VertGroupButtonList = new com.obdavio.dtmgen.csguilib.gu_vertGroupButtonList();
		    imagePanel = new System.Windows.Forms.Panel();
		    // Provisional bounds; AddPanels moves imagePanel to (420,0), sizes it to the screen
		    // height and docks it to the right.
		    imagePanel.SetBounds(420,707,160,280);
		    this.Controls.Add(imagePanel);
		    parameterPanel = new System.Windows.Forms.Panel();
		    // One pixel high for now; AddPanels gives it the group box height and docks it to
		    // fill.
		    parameterPanel.SetBounds(5,707,415,1);
		    this.Controls.Add(parameterPanel);
		    verticalPanel = new System.Windows.Forms.Panel();
		    verticalPanel.SetBounds(0,427,5,280);
		    // The width splits as 415 for the parameter area, 5 for the separator strip and 160
		    // for the image column, which is 580 of the 586 pixels.
		    SetSize(586,988);
		    // Must run after every control exists, because it clears this.Controls and rebuilds
		    // the whole tree from these fields.
		    AddPanels();
	}

	/// <summary>
	/// Puts every bound and the screen size back to the values gmodInit used; it does not rebuild
	/// the panel tree or change any Dock setting.
	/// </summary>
	public void defaultSettings()
	{

		    udGroupBox0.SetBounds(0,0,415,147);
		    udGroupBox0.setBorder("Mech calib ratio");
		    // A WinForms control has one parent at a time, so this Add takes udGroupBox0 out of
		    // parameterPanel, where AddPanels had put it, and makes it a direct child of the
		    // screen again.
		    this.Controls.Add(udGroupBox0);
		    udGroupBox0_st_wca_CA_Mech_Calib_ratio.SetBounds(16,21,170,16);
		    udGroupBox0_wca_CA_Mech_Calib_ratio.SetBounds(188,21,210,52);
		    udGroupBox0_st_wca_CA_Mech_Calib_ratio_from.SetBounds(16,76,170,16);
		    udGroupBox0_wca_CA_Mech_Calib_ratio_from.SetBounds(188,76,200,23);
		    udGroupBox0_st_wca_CA_Mech_Calib_ratio_to.SetBounds(16,102,170,16);
		    udGroupBox0_wca_CA_Mech_Calib_ratio_to.SetBounds(188,102,200,23);
		    parameterImage.SetBounds(5,147,155,280);
		    imagePanel.SetBounds(420,707,160,280);
		    parameterPanel.SetBounds(5,707,415,1);
		    verticalPanel.SetBounds(0,427,5,280);
		    SetSize(586,988);
	}

	/// <summary>
	/// Rebuilds the tree so that the screen holds imagePanel and parameterPanel, imagePanel holds
	/// verticalPanel and parameterImage, and parameterPanel holds udGroupBox0.
	/// </summary>
	public void AddPanels()
	{
		// Clears the screen's own children, including the udGroupBox0 that gmodInit added, so
		// every control ends up inside one of the two panels.
		this.Controls.Clear();
		this.Controls.Add(imagePanel);
		this.Controls.Add(parameterPanel);

		    parameterPanel.Location = new System.Drawing.Point(2,0);
		    // The parameter panel starts with the group box height, 147 after gmodInit; docking
		    // then sizes it from the screen.
		    parameterPanel.Size = new System.Drawing.Size(415,udGroupBox0.Height);

		    imagePanel.Location = new System.Drawing.Point(420,0);
		    // The image column takes the screen height as read after SetSize in gmodInit, and the
		    // separator strip below does the same.
		    imagePanel.Size = new System.Drawing.Size(160,this.Height);
		    parameterImage.Location = new System.Drawing.Point(5,0);
		    parameterImage.Size = new System.Drawing.Size(155,280);
		    verticalPanel.Location = new System.Drawing.Point(0,0);
		    verticalPanel.Size = new System.Drawing.Size(5,this.Height);
		    imagePanel.Controls.Add(verticalPanel);
		    imagePanel.Controls.Add(parameterImage);
		    parameterPanel.Controls.Add(udGroupBox0);
		    // With Dock set, WinForms sizes these panels from their parent's client area, so the
		    // Location and Size values above are only starting values.
		    parameterPanel.Dock = System.Windows.Forms.DockStyle.Fill;
		    imagePanel.Dock = System.Windows.Forms.DockStyle.Right;
		    verticalPanel.Dock = System.Windows.Forms.DockStyle.Left;
		    // Scrollbars appear in the parameter area when udGroupBox0 is larger than the part of
		    // the panel that is visible.
		    parameterPanel.AutoScroll = true;
	}


	/// <summary>
	/// Must come before Init: setComponentProp reads _IsWizardChild to choose the lookup class
	/// name, so calling this later leaves bindings that were made under the plain name.
	/// </summary>
	public void SetIsWizardChild(bool wizardChild)
	{
		_IsWizardChild = wizardChild;

		// Passed on to each of the three value fields so they share the screen's wizard state.
		udGroupBox0_wca_CA_Mech_Calib_ratio.SetIsWizardChild(wizardChild);
		udGroupBox0_wca_CA_Mech_Calib_ratio_from.SetIsWizardChild(wizardChild);
		udGroupBox0_wca_CA_Mech_Calib_ratio_to.SetIsWizardChild(wizardChild);

	}

	/////////////////////////<summary>
	/// This is called from the base class to check for mandatory fields.
	/// </summary>
	/// <returns>
	/// bool</returns>
	public override bool checkMandatory() //Pre Processing function
	{
		// The screen keeps no mandatory rule of its own and delegates the check: to the panel
		// parent when getPanelParent returns one, otherwise to the window parent.
		if(getPanelParent() != null)
		{
			return getPanelParent().checkMandatory();
		}
		else
		{
			return getWindowParent().checkMandatory();
		}


	}

	/////////////////////////<summary>
	/// This checks if all the mandatory fields are filled by the user.
	/// </summary>
	/// <returns>
	/// bool</returns>
	public bool isMandFilled()
	{

		// Every entry of boolwcaMand in setComponentProp is false, so the buttons are enabled and
		// true is returned without checking any field.
		VertGroupButtonList.setButtonState(true);


		return true;
	}

	/////////////////////////<summary>
	/// This updates the call back functions for a field.
	/// </summary>
	/// <param name="index"> int</param>
	/// <param name="newFieldName"> String</param>
	/// <param name="attrType"> String</param>
	public override void UpdateFieldCallBacks(int index, System.String newFieldName,String attrType)
	{

		com.obdavio.dtmgen.csguilib.McFieldProp archFieldProp;

		// index selects a control in udGroupBox0.Controls, not an entry of vFieldProp, and that
		// control must be an McIntComponent and a ListenerInterface. In the order gmodInit adds
		// them, the value fields sit at 1, 3 and 5 between their labels at 0, 2 and 4, and the Min
		// and Max icons from setComponentProp follow at 6 and 7. The control's own getIndex then
		// picks its vFieldProp entry.
		archFieldProp = (com.obdavio.dtmgen.csguilib.McFieldProp) (vFieldProp[((com.obdavio.dtmgen.csguilib.McIntComponent)udGroupBox0.Controls[index]).getIndex()]);
		if(archFieldProp != null)
		{

			// Finds the parameter the field is bound to now, under the class and field names held
			// in its vFieldProp entry.
			com.obdavio.dtmgen.DTMOm.BaseConfigParam archConfigParam =(com.obdavio.dtmgen.DTMOm.BaseConfigParam) (this.getWindowParent().retrieveFieldFirstLevel(archFieldProp.sAppClassName,archFieldProp.sAppClassFieldName));

			if(archConfigParam != null)
			{
				// attrType chooses which registration is removed and must match the Register call
				// that made the binding; any value other than "DefaultValue", "Range", "Min" or
				// "Max", such as an empty string, is treated as a plain value binding.
				if(attrType == "DefaultValue")
				{
					archConfigParam.UnRegisterCallBacksForDefault((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0.Controls[index]);
				}
				else if(attrType == "Range")
				{
					archConfigParam.UnRegisterCallBacksForRange((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0.Controls[index]);
				}
				else if(attrType == "Min")
				{
					archConfigParam.UnRegisterCallBacksForMin((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0.Controls[index]);
				}
				else if(attrType == "Max")
				{
					archConfigParam.UnRegisterCallBacksForMax((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0.Controls[index]);
				}
				else
				{
					archConfigParam.UnRegisterCallBacks((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0.Controls[index]);
				}
			}

			// The new field is looked up in the same application class as the old one; only the
			// field name changes.
			com.obdavio.dtmgen.DTMOm.BaseConfigParam newConfigParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) (this.getWindowParent().retrieveFieldFirstLevel(archFieldProp.sAppClassName,newFieldName));

			if(newConfigParam != null)
			{
				if(attrType == "DefaultValue")
				{
					newConfigParam.RegisterCallBacksForDefault((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0.Controls[index]);
				}
				else if(attrType == "Range")
				{
					newConfigParam.RegisterCallBacksForRange((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0.Controls[index]);
				}
				else if(attrType == "Min")
				{
					newConfigParam.RegisterCallBacksForMin((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0.Controls[index]);
				}
				else if(attrType == "Max")
				{
					newConfigParam.RegisterCallBacksForMax((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0.Controls[index]);
				}
				else
				{
					newConfigParam.RegisterCallBacks((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0.Controls[index]);
					// Only a plain value binding redraws the picture, so the image follows the
					// newly bound parameter; default, Range, Min and Max bindings leave the
					// picture as it was.
					DrawImageInScreen(newConfigParam );
				}
			}
			// Stored even when either lookup returned null, so every later lookup through this
			// vFieldProp entry uses newFieldName.
			archFieldProp.sAppClassFieldName = newFieldName;

		}

	}

	/////////////////////////<summary>
	/// This is the init function which is called after the object of this class is created.
	/// This sets the mc_int parent and initialises the values of the visual and non visual controls.
	/// </summary>
	/// <param name="Parent"> gmod_mc_int</param>
	public override void Init(com.obdavio.dtmgen.csguilib.McIntParent Parent, System.String ScreenTitle)
	{

		// Set first, because setComponentProp, setVisualProp and every lookup below reach the
		// parameter data through getWindowParent.
		this.setWindowParent(Parent);

		_ScreenTitle = ScreenTitle;

		// The global customisation object is cast to OEMCustomizations; its colours style the
		// separator strip, the screen background and text, the image column and the parameter
		// area.
		verticalPanel.BackColor = ((OEMCustomizations)Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterScreenSeparatorColor;
		this.BackColor = ((OEMCustomizations)Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterAreaColor;
		this.ForeColor = ((OEMCustomizations)Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).TextColor;
		imagePanel.BackColor = ((OEMCustomizations)Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).BitmapPanelColor;
		parameterPanel.BackColor = ((OEMCustomizations)Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterAreaColor;


		// path must hold the image folder before setComponentProp loads its four bitmaps and
		// before any DrawImageInScreen call.
		path = this.getWindowParent().DTMInstalledPath;
		path = path + "/Images/";

		parameterImage.BorderStyle = System.Windows.Forms.BorderStyle.None;
		// CenterImage shows each bitmap at its own size, centred in the 155 by 280 picture box.
		parameterImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;


		    // The child fields receive the parent before setComponentProp binds them to
		    // parameters.
		    udGroupBox0_wca_CA_Mech_Calib_ratio.Init(Parent);
		    udGroupBox0_wca_CA_Mech_Calib_ratio_from.Init(Parent);
		    udGroupBox0_wca_CA_Mech_Calib_ratio_to.Init(Parent);

		    // Binds each field and stores its vFieldProp index; every later step that finds a
		    // field's parameter through getIndex depends on this having run.
		    this.setComponentProp();


		    // Runs after binding, so setVisibility works on fields that already have their
		    // parameters; it also indents the Min and Max labels.
		    this.setVisualProp();

		    this.addValidListeners();

		    // An empty list, so no button of the list is excluded on this screen.
		    System.Collections.ArrayList excludedButtonList = new System.Collections.ArrayList();

		    VertGroupButtonList.Init(Parent, excludedButtonList);



		    VertGroupButtonList.setButPanelParent(this);
		    // Reports invalid values to panelParent only for wizard children; on any other screen
		    // the call does nothing.
		    DetectInvalidParams();
		    // Runs after binding and so overrides the SetReadOnly(false) each field got in
		    // setComponentProp whenever the parameter or its vFieldProp entry says otherwise.
		    UpdateForUserLevel();

		    // Draws the picture for the first field whose parameter can be found.
		    SetInitialFocus();


		    // The WizardComputations object is fetched from the app data manager by that name and
		    // given this screen; UnInit hands the same screen back to it.
		    Object LObj = Parent.MainDTMObject.GlobalAppDataMngr.getAppObject("WizardComputations");

		    WizardComputations cWizardComputationsObj = (WizardComputations)LObj;
		    cWizardComputationsObj.Init(this);
	}

	/////////////////////////<summary>
	/// This called from the base class Winbase.
	/// </summary>
	public override void UnInit()
	{
		com.obdavio.dtmgen.csguilib.McIntParent iParent = this.getWindowParent();


		// WizardComputations can only be reached through the window parent, so with no parent set
		// nothing is done.
		if(iParent != null)
		{
			Object LObj = iParent.MainDTMObject.GlobalAppDataMngr.getAppObject("WizardComputations");

			WizardComputations cWizardComputationsObj = (WizardComputations)LObj;

			cWizardComputationsObj.UnInit(this);
		}

	}

	/////////////////////////<summary>
	/// This is called from Init function only.
	/// When the screen is a wizard child, this tells the parent panel whether any
	/// of the screen's parameters holds an invalid or masked value.
	/// </summary>
	public void DetectInvalidParams()
	{
		// Outside a wizard nothing is reported: panelParent is told neither true nor false.
		if(_IsWizardChild)
		{
			com.obdavio.dtmgen.csguilib.McFieldProp archFieldProp = null;


			int Index = -1;


			Index = udGroupBox0_wca_CA_Mech_Calib_ratio.getIndex();
			// An index outside vFieldProp leaves archFieldProp null for this first field, so its
			// check is skipped.
			if( Index >= 0 && Index < vFieldProp.Count)
			{
				archFieldProp = (com.obdavio.dtmgen.csguilib.McFieldProp) (vFieldProp[Index]);
			}

			if( archFieldProp != null)
			{
				com.obdavio.dtmgen.DTMOm.BaseConfigParam configParam =(com.obdavio.dtmgen.DTMOm.BaseConfigParam) (this.getWindowParent().retrieveFieldFirstLevel(archFieldProp.sAppClassName,archFieldProp.sAppClassFieldName));

				if(configParam != null)
				{
					// Only range and list parameters are checked; for either kind a value type of
					// Invalid or OutOfRange ends the scan at once.
					if(configParam.GetParamType() == com.obdavio.dtmgen.DTMOm.BaseVar.ParamType.RangeConfigParam)
					{
						if (((com.obdavio.dtmgen.DTMOm.BaseConfigParam)(com.obdavio.dtmgen.DTMOm.RangeConfigParam)configParam ).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.Invalid ||
							((com.obdavio.dtmgen.DTMOm.BaseConfigParam)(com.obdavio.dtmgen.DTMOm.RangeConfigParam)configParam ).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.OutOfRange)
						{
							if(panelParent != null)
							{
								// The first bad field reports true and returns, so the fields
								// after it are not examined.
								panelParent.HandleInvalidValue(true);
							}
							return;
						}
					}
					if(configParam.GetParamType() == com.obdavio.dtmgen.DTMOm.BaseVar.ParamType.ListConfigParam)
					{
						if (((com.obdavio.dtmgen.DTMOm.BaseConfigParam)(com.obdavio.dtmgen.DTMOm.ListConfigParam)configParam ).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.Invalid ||
							((com.obdavio.dtmgen.DTMOm.BaseConfigParam)(com.obdavio.dtmgen.DTMOm.ListConfigParam)configParam ).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.OutOfRange)
						{
							if(panelParent != null)
							{
								panelParent.HandleInvalidValue(true);
							}
							return;
						}
					}
				}
			}
			// setComponentProp gave the Min field the same class and field names as the main
			// field, so this checks that parameter again through the Min field's own index.
			Index = udGroupBox0_wca_CA_Mech_Calib_ratio_from.getIndex();
			if( Index >= 0 && Index < vFieldProp.Count)
			{
				archFieldProp = (com.obdavio.dtmgen.csguilib.McFieldProp) (vFieldProp[Index]);
			}

			if( archFieldProp != null)
			{
				com.obdavio.dtmgen.DTMOm.BaseConfigParam configParam =(com.obdavio.dtmgen.DTMOm.BaseConfigParam) (this.getWindowParent().retrieveFieldFirstLevel(archFieldProp.sAppClassName,archFieldProp.sAppClassFieldName));

				if(configParam != null)
				{
					if(configParam.GetParamType() == com.obdavio.dtmgen.DTMOm.BaseVar.ParamType.RangeConfigParam)
					{
						if (((com.obdavio.dtmgen.DTMOm.BaseConfigParam)(com.obdavio.dtmgen.DTMOm.RangeConfigParam)configParam ).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.Invalid ||
							((com.obdavio.dtmgen.DTMOm.BaseConfigParam)(com.obdavio.dtmgen.DTMOm.RangeConfigParam)configParam ).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.OutOfRange)
						{
							if(panelParent != null)
							{
								panelParent.HandleInvalidValue(true);
							}
							return;
						}
					}
					if(configParam.GetParamType() == com.obdavio.dtmgen.DTMOm.BaseVar.ParamType.ListConfigParam)
					{
						if (((com.obdavio.dtmgen.DTMOm.BaseConfigParam)(com.obdavio.dtmgen.DTMOm.ListConfigParam)configParam ).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.Invalid ||
							((com.obdavio.dtmgen.DTMOm.BaseConfigParam)(com.obdavio.dtmgen.DTMOm.ListConfigParam)configParam ).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.OutOfRange)
						{
							if(panelParent != null)
							{
								panelParent.HandleInvalidValue(true);
							}
							return;
						}
					}
				}
			}
			// The Max field is checked last, in the same way.
			Index = udGroupBox0_wca_CA_Mech_Calib_ratio_to.getIndex();
			if( Index >= 0 && Index < vFieldProp.Count)
			{
				archFieldProp = (com.obdavio.dtmgen.csguilib.McFieldProp) (vFieldProp[Index]);
			}

			if( archFieldProp != null)
			{
				com.obdavio.dtmgen.DTMOm.BaseConfigParam configParam =(com.obdavio.dtmgen.DTMOm.BaseConfigParam) (this.getWindowParent().retrieveFieldFirstLevel(archFieldProp.sAppClassName,archFieldProp.sAppClassFieldName));

				if(configParam != null)
				{
					if(configParam.GetParamType() == com.obdavio.dtmgen.DTMOm.BaseVar.ParamType.RangeConfigParam)
					{
						if (((com.obdavio.dtmgen.DTMOm.BaseConfigParam)(com.obdavio.dtmgen.DTMOm.RangeConfigParam)configParam ).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.Invalid ||
							((com.obdavio.dtmgen.DTMOm.BaseConfigParam)(com.obdavio.dtmgen.DTMOm.RangeConfigParam)configParam ).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.OutOfRange)
						{
							if(panelParent != null)
							{
								panelParent.HandleInvalidValue(true);
							}
							return;
						}
					}
					if(configParam.GetParamType() == com.obdavio.dtmgen.DTMOm.BaseVar.ParamType.ListConfigParam)
					{
						if (((com.obdavio.dtmgen.DTMOm.BaseConfigParam)(com.obdavio.dtmgen.DTMOm.ListConfigParam)configParam ).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.Invalid ||
							((com.obdavio.dtmgen.DTMOm.BaseConfigParam)(com.obdavio.dtmgen.DTMOm.ListConfigParam)configParam ).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.OutOfRange)
						{
							if(panelParent != null)
							{
								panelParent.HandleInvalidValue(true);
							}
							return;
						}
					}
				}
			}

			// Reached only when none of the three fields holds an Invalid or OutOfRange range or
			// list value, and then false is reported.
			if(panelParent != null)
			{
				panelParent.HandleInvalidValue(false);
			}
		}



	}

	/////////////////////////<summary>
	/// This sets the visual properties for the fields.
	/// </summary>
	public override void setVisualProp()
	{

		    // The same attribute table as setComponentProp: entry 0 is the plain value, entry 1
		    // the Min field and entry 2 the Max field.
		    String[] wcaAttr = {"","Min","Max"};

		    int i = 0;


		    // The window parent decides visibility for each field together with its label.
		    this.getWindowParent().setVisibility(this,udGroupBox0_wca_CA_Mech_Calib_ratio,udGroupBox0_st_wca_CA_Mech_Calib_ratio);
		    // With i = 0 the attribute is empty, so the main label keeps x=16 and width 170 from
		    // gmodInit.
		    if(wcaAttr[i] == "Min" || wcaAttr[i] == "Max")
		    {
		    	udGroupBox0_st_wca_CA_Mech_Calib_ratio.Left = 38;
		    	udGroupBox0_st_wca_CA_Mech_Calib_ratio.Width = 100;
		    }

		    i++;
		    this.getWindowParent().setVisibility(this,udGroupBox0_wca_CA_Mech_Calib_ratio_from,udGroupBox0_st_wca_CA_Mech_Calib_ratio_from);
		    // With i = 1 the attribute is "Min": the label moves to x=38 and width 100, clear of
		    // the 15-pixel icon that setComponentProp puts at x=19 (19 + 15 = 34).
		    if(wcaAttr[i] == "Min" || wcaAttr[i] == "Max")
		    {
		    	udGroupBox0_st_wca_CA_Mech_Calib_ratio_from.Left = 38;
		    	udGroupBox0_st_wca_CA_Mech_Calib_ratio_from.Width = 100;
		    }

		    i++;
		    this.getWindowParent().setVisibility(this,udGroupBox0_wca_CA_Mech_Calib_ratio_to,udGroupBox0_st_wca_CA_Mech_Calib_ratio_to);
		    // With i = 2 the attribute is "Max", and the Max label gets the same indent.
		    if(wcaAttr[i] == "Min" || wcaAttr[i] == "Max")
		    {
		    	udGroupBox0_st_wca_CA_Mech_Calib_ratio_to.Left = 38;
		    	udGroupBox0_st_wca_CA_Mech_Calib_ratio_to.Width = 100;
		    }

		    i++;
	}

	/////////////////////////<summary>
	/// This sets the component properties for the controls.
	/// </summary>
	public void setComponentProp()
	{
		// The four icons are read from path, so Init must set it first; the System.Drawing.Bitmap
		// constructor throws when a file cannot be loaded, and the exception then leaves Init
		// before the remaining steps run.
		System.Drawing.Bitmap wcaDefVal = new System.Drawing.Bitmap(path + "default_value.bmp");
		    System.Drawing.Bitmap wcaRange = new System.Drawing.Bitmap(path + "range.bmp");
		    System.Drawing.Bitmap wcaMin = new System.Drawing.Bitmap(path + "from_13px.bmp");
		    System.Drawing.Bitmap wcaMax = new System.Drawing.Bitmap(path + "to_13px.bmp");


		    // i walks the three fields in order 0, 1, 2 and indexes every table below.
		    int i =0;


		    // Only entry 0 is passed to resolve; fields 1 and 2 take the Min and Max branches,
		    // which reuse the names resolved for field 0.
		    String[] tempFieldName = { "ConfigData::CA_Mech_Calib_ratio","::","::" };
		    String[] wcaAttr = {"","Min","Max"};
		    // Per-field flags handed to setApp: no field is mandatory, and all are enabled,
		    // visible and editable.
		    bool[] boolwcaMand = {false,false,false};
		    bool[] boolwcaEnab = {true,true,true};
		    bool[] boolwcaView = {true,true,true};
		    bool[] boolwcaEditable = {true,true,true};
		    // Mode permission text passed unchanged to setApp, one string per field.
		    String[] wcaModePermission = {"MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;",
	"MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;",
	"MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;"};
      	// Filled by resolve in field 0's plain-value branch and kept for fields 1 and 2; while it
      	// is null the attribute branches bind nothing.
      	String[] wcaStAppClassName = null;
      	com.obdavio.dtmgen.DTMOm.BaseConfigParam wcaConfigParam = null;


		    // Moves the field from x=188, set in gmodInit, to 185.
		    udGroupBox0_wca_CA_Mech_Calib_ratio.Left = 185;
		    ((com.obdavio.dtmgen.csguilib.gu_JPanel)udGroupBox0_wca_CA_Mech_Calib_ratio).setWindowParent(this.getWindowParent());
		    udGroupBox0_wca_CA_Mech_Calib_ratio.setPanelParent(this);
		    // Replaces the placeholder label text with the string stored under the label's
		    // StringId.
		    udGroupBox0_st_wca_CA_Mech_Calib_ratio.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_CA_Mech_Calib_ratio.StringId);
		    // Reset for each field, so the tooltips below only come from a parameter found for
		    // this field.
		    wcaConfigParam = null;


		    // wcaAttr[0] is empty, so field 0 passes over the DefaultValue, Range, Min and Max
		    // branches and takes the final else branch.
		    if (wcaAttr[i] == "DefaultValue")
		    {
		      System.Windows.Forms.PictureBox imagepanelwcaDefValue = new System.Windows.Forms.PictureBox();
		      // The default-value icon is 15 by 15 at x=4, level with the top edge of the field.
		      imagepanelwcaDefValue.SetBounds(4,udGroupBox0_wca_CA_Mech_Calib_ratio.Top,15,15);
		      udGroupBox0.Controls.Add(imagepanelwcaDefValue);
		      imagepanelwcaDefValue.Image = wcaDefVal;
		      if(wcaStAppClassName != null)
		      {
		      	if(_IsWizardChild)
		      	{
		      		// In a wizard the lookup uses the resolved class name with "_Setup" appended,
		      		// and the field name stays the same.
		      		String appClassName =  wcaStAppClassName[0] + "_Setup" ;
			      	wcaConfigParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) (this.getWindowParent().retrieveFieldFirstLevel(appClassName,wcaStAppClassName[1]));
			      	if(wcaConfigParam != null)
			      	{
			      		// setApp takes this field's flags and returns the index that the field
			      		// keeps, through setIndex, for all later vFieldProp lookups.
			      		udGroupBox0_wca_CA_Mech_Calib_ratio.setIndex(setApp(appClassName,wcaStAppClassName[1],boolwcaMand[i],boolwcaEnab[i],boolwcaView[i],boolwcaEditable[i],wcaModePermission[i],this.getWindowParent().nCurrMode,wcaConfigParam));
						wcaConfigParam.RegisterCallBacksForDefault((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_CA_Mech_Calib_ratio);
					}
		      	}
		      	else
		      	{
			      	wcaConfigParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) (this.getWindowParent().retrieveFieldFirstLevel(wcaStAppClassName[0],wcaStAppClassName[1]));
			      	if(wcaConfigParam != null)
			      	{
			      		udGroupBox0_wca_CA_Mech_Calib_ratio.setIndex(setApp(wcaStAppClassName[0],wcaStAppClassName[1],boolwcaMand[i],boolwcaEnab[i],boolwcaView[i],boolwcaEditable[i],wcaModePermission[i],this.getWindowParent().nCurrMode,wcaConfigParam));
						wcaConfigParam.RegisterCallBacksForDefault((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_CA_Mech_Calib_ratio);
			      	}
			      }
		      }
		      // Attribute fields keep a regular 10-point Arial label; only the plain-value branch
		      // switches to 13-point bold.
		      udGroupBox0_st_wca_CA_Mech_Calib_ratio.Font = new System.Drawing.Font("Arial",10,System.Drawing.FontStyle.Regular);


		     }
		    else if(wcaAttr[i] == "Range")
		    {
		      System.Windows.Forms.PictureBox imagepanelwcaRange = new System.Windows.Forms.PictureBox ();
		      // The Range icon uses the same x=4 position as the default-value icon.
		      imagepanelwcaRange.SetBounds(4,udGroupBox0_wca_CA_Mech_Calib_ratio.Top,15,15);
		      udGroupBox0.Controls.Add(imagepanelwcaRange);
		      imagepanelwcaRange.Image = wcaRange;
		      if(wcaStAppClassName != null)
		      {
		      	if(_IsWizardChild)
		      	{
		      		String appClassName =  wcaStAppClassName[0] + "_Setup" ;
			      	wcaConfigParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) (this.getWindowParent().retrieveFieldFirstLevel(appClassName,wcaStAppClassName[1]));
			      	if(wcaConfigParam != null)
			      	{
			      		udGroupBox0_wca_CA_Mech_Calib_ratio.setIndex(setApp(appClassName,wcaStAppClassName[1],boolwcaMand[i],boolwcaEnab[i],boolwcaView[i],boolwcaEditable[i],wcaModePermission[i],this.getWindowParent().nCurrMode,wcaConfigParam));
						wcaConfigParam.RegisterCallBacksForRange((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_CA_Mech_Calib_ratio);
						}
		      	}
		      	else
		      	{
					wcaConfigParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) (this.getWindowParent().retrieveFieldFirstLevel(wcaStAppClassName[0],wcaStAppClassName[1]));
			      	if(wcaConfigParam != null)
			      	{
			      		udGroupBox0_wca_CA_Mech_Calib_ratio.setIndex(setApp(wcaStAppClassName[0],wcaStAppClassName[1],boolwcaMand[i],boolwcaEnab[i],boolwcaView[i],boolwcaEditable[i],wcaModePermission[i],this.getWindowParent().nCurrMode,wcaConfigParam));
						wcaConfigParam.RegisterCallBacksForRange((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_CA_Mech_Calib_ratio);
					}
				}

			}
		      udGroupBox0_st_wca_CA_Mech_Calib_ratio.Font = new System.Drawing.Font("Arial",10,System.Drawing.FontStyle.Regular);


		     }
		    else if(wcaAttr[i] == "Min")
		    {
		      System.Windows.Forms.PictureBox imagepanelwcaMin = new System.Windows.Forms.PictureBox ();
		      // Min and Max icons sit further right, at x=19, in line with the labels that
		      // setVisualProp indents to x=38.
		      imagepanelwcaMin.SetBounds(19,udGroupBox0_wca_CA_Mech_Calib_ratio.Top,15,15);
		      udGroupBox0.Controls.Add(imagepanelwcaMin);
		      imagepanelwcaMin.Image = wcaMin;
		      if(wcaStAppClassName != null)
		      {
		      	if(_IsWizardChild)
		      	{
		      		String appClassName =  wcaStAppClassName[0] + "_Setup" ;
			      	wcaConfigParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) (this.getWindowParent().retrieveFieldFirstLevel(appClassName,wcaStAppClassName[1]));
			      	if(wcaConfigParam != null)
			      	{
			      		udGroupBox0_wca_CA_Mech_Calib_ratio.setIndex(setApp(appClassName,wcaStAppClassName[1],boolwcaMand[i],boolwcaEnab[i],boolwcaView[i],boolwcaEditable[i],wcaModePermission[i],this.getWindowParent().nCurrMode,wcaConfigParam));
						wcaConfigParam.RegisterCallBacksForMin((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_CA_Mech_Calib_ratio);
					}
		      	}
		      	else
		      	{
					wcaConfigParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) (this.getWindowParent().retrieveFieldFirstLevel(wcaStAppClassName[0],wcaStAppClassName[1]));
			      	if(wcaConfigParam != null)
			      	{
			      		udGroupBox0_wca_CA_Mech_Calib_ratio.setIndex(setApp(wcaStAppClassName[0],wcaStAppClassName[1],boolwcaMand[i],boolwcaEnab[i],boolwcaView[i],boolwcaEditable[i],wcaModePermission[i],this.getWindowParent().nCurrMode,wcaConfigParam));
						wcaConfigParam.RegisterCallBacksForMin((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_CA_Mech_Calib_ratio);
			      	}
			      }
		      }
		      udGroupBox0_st_wca_CA_Mech_Calib_ratio.Font = new System.Drawing.Font("Arial",10,System.Drawing.FontStyle.Regular);


		     }
		    else if(wcaAttr[i] == "Max")
		    {
		      System.Windows.Forms.PictureBox imagepanelwcaMax = new System.Windows.Forms.PictureBox ();
		      imagepanelwcaMax.SetBounds(19,udGroupBox0_wca_CA_Mech_Calib_ratio.Top,15,15);
		      udGroupBox0.Controls.Add(imagepanelwcaMax);
		      imagepanelwcaMax.Image = wcaMax;
		      if(wcaStAppClassName != null)
		      {
		      	if(_IsWizardChild)
		      	{
		      		String appClassName =  wcaStAppClassName[0] + "_Setup" ;
			      	wcaConfigParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) (this.getWindowParent().retrieveFieldFirstLevel(appClassName,wcaStAppClassName[1]));
			      	if(wcaConfigParam != null)
			      	{
			      		udGroupBox0_wca_CA_Mech_Calib_ratio.setIndex(setApp(appClassName,wcaStAppClassName[1],boolwcaMand[i],boolwcaEnab[i],boolwcaView[i],boolwcaEditable[i],wcaModePermission[i],this.getWindowParent().nCurrMode,wcaConfigParam));
						wcaConfigParam.RegisterCallBacksForMax((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_CA_Mech_Calib_ratio);
					}
		      	}
		      	else
		      	{
					wcaConfigParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) (this.getWindowParent().retrieveFieldFirstLevel(wcaStAppClassName[0],wcaStAppClassName[1]));
			      	if(wcaConfigParam != null)
			      	{
			      		udGroupBox0_wca_CA_Mech_Calib_ratio.setIndex(setApp(wcaStAppClassName[0],wcaStAppClassName[1],boolwcaMand[i],boolwcaEnab[i],boolwcaView[i],boolwcaEditable[i],wcaModePermission[i],this.getWindowParent().nCurrMode,wcaConfigParam));
						wcaConfigParam.RegisterCallBacksForMax((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_CA_Mech_Calib_ratio);
			      	}
			      }
		      }
		      udGroupBox0_st_wca_CA_Mech_Calib_ratio.Font = new System.Drawing.Font("Arial",10,System.Drawing.FontStyle.Regular);


		     }
		    else
		    {
		      // The help keyword from the screen title is set only when the field's thisType is
		      // one of the listed kinds; DTMSle_LongUnit is listed twice.
		      if(this.udGroupBox0_wca_CA_Mech_Calib_ratio.thisType== "DTMTallSle" || this.udGroupBox0_wca_CA_Mech_Calib_ratio.thisType== "DTMSle_LongUnit"  ||
		           this.udGroupBox0_wca_CA_Mech_Calib_ratio.thisType == "DTMCombo" || this.udGroupBox0_wca_CA_Mech_Calib_ratio.thisType== "DTMComboLong"||
		           this.udGroupBox0_wca_CA_Mech_Calib_ratio.thisType == "DTMSle" ||this.udGroupBox0_wca_CA_Mech_Calib_ratio.thisType== "DTMComboWithUnit"||
		           this.udGroupBox0_wca_CA_Mech_Calib_ratio.thisType== "DTMSle_Density"||this.udGroupBox0_wca_CA_Mech_Calib_ratio.thisType == "DTMSle_LongUnit"||
		           this.udGroupBox0_wca_CA_Mech_Calib_ratio.thisType == "DTMSleApplicationMode" || this.udGroupBox0_wca_CA_Mech_Calib_ratio.thisType == "DTMTallCombo"||
		           this.udGroupBox0_wca_CA_Mech_Calib_ratio.thisType == "DTMTallSle_LongUnit")
		      {
		      	this.getWindowParent().SetHelpKeyword(this, GlobalHashTable.GetString(_ScreenTitle));
		      }
		      // resolve turns tempFieldName[i] into an array read as application class name [0]
		      // and field name [1]; for field 0 the entry is "ConfigData::CA_Mech_Calib_ratio".
		      wcaStAppClassName = com.obdavio.dtmgen.csguilib.Constants.resolve(tempFieldName[i]);
		      // Both names must be non-empty for the field to be bound; otherwise the else-if
		      // below may write a literal attribute value into the field instead.
		      if(wcaStAppClassName[0] != ""  && wcaStAppClassName[0]!= null && wcaStAppClassName[0]!= String.Empty && wcaStAppClassName[1] != ""  && wcaStAppClassName[1]!= null  && wcaStAppClassName[1]!= String.Empty)
		      {
		      	if(_IsWizardChild)
		      	{
		      		String appClassName  = wcaStAppClassName[0] + "_Setup" ;
			      	wcaConfigParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) (this.getWindowParent().retrieveFieldFirstLevel(appClassName,wcaStAppClassName[1]));
					// AppClassName and AppFieldName are stored whether or not the lookup found a
					// parameter.
					udGroupBox0_wca_CA_Mech_Calib_ratio.AppClassName =  appClassName;
					udGroupBox0_wca_CA_Mech_Calib_ratio.AppFieldName =  wcaStAppClassName[1];
			      	if(wcaConfigParam != null)
			      	{
			      		udGroupBox0_wca_CA_Mech_Calib_ratio.setIndex(setApp(appClassName,wcaStAppClassName[1],boolwcaMand[i],boolwcaEnab[i],boolwcaView[i],boolwcaEditable[i],wcaModePermission[i],this.getWindowParent().nCurrMode,wcaConfigParam));
						// RegisterCallBacks, with no attribute suffix, ties the field to the
						// parameter's value itself.
						wcaConfigParam.RegisterCallBacks((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_CA_Mech_Calib_ratio);
			      	}
			    }
			    else
			    {
					wcaConfigParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) (this.getWindowParent().retrieveFieldFirstLevel(wcaStAppClassName[0],wcaStAppClassName[1]));
					udGroupBox0_wca_CA_Mech_Calib_ratio.AppClassName =  wcaStAppClassName[0];
					udGroupBox0_wca_CA_Mech_Calib_ratio.AppFieldName =  wcaStAppClassName[1];
			      	if(wcaConfigParam != null)
			      	{
			      		udGroupBox0_wca_CA_Mech_Calib_ratio.setIndex(setApp(wcaStAppClassName[0],wcaStAppClassName[1],boolwcaMand[i],boolwcaEnab[i],boolwcaView[i],boolwcaEditable[i],wcaModePermission[i],this.getWindowParent().nCurrMode,wcaConfigParam));
						wcaConfigParam.RegisterCallBacks((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_CA_Mech_Calib_ratio);
					}
				}
					// The label switches to 13-point bold, takes the field's current height and a
					// width of 164.
					udGroupBox0_st_wca_CA_Mech_Calib_ratio.Font = new System.Drawing.Font("Arial",13,System.Drawing.FontStyle.Bold );
					udGroupBox0_st_wca_CA_Mech_Calib_ratio.Height = udGroupBox0_wca_CA_Mech_Calib_ratio.Height;
					udGroupBox0_st_wca_CA_Mech_Calib_ratio.Width = 164;
					// For field 0, wcaAttr[1] is "Min", so the main field is resized to 39 for
					// DTMTallSle and DTMSle_LongUnit and to 22 otherwise, while the label keeps
					// the height it copied just above.
					if(i < wcaAttr.Length - 1 && (wcaAttr[i+1] == "Min") )
					{
						if(this.udGroupBox0_wca_CA_Mech_Calib_ratio.thisType== "DTMTallSle" || this.udGroupBox0_wca_CA_Mech_Calib_ratio.thisType== "DTMSle_LongUnit" )
						{
							udGroupBox0_wca_CA_Mech_Calib_ratio.Height=39;
						}
						else

							udGroupBox0_wca_CA_Mech_Calib_ratio.Height=22;
					}
				}
				else if(wcaAttr[i] != "" && wcaAttr[i]!= String.Empty  && wcaAttr[i] != null)
				{
					// With empty names and a non-empty attribute, the attribute text goes to
					// SetControlValue; for field 0 the attribute is empty, so nothing is written.
					udGroupBox0_wca_CA_Mech_Calib_ratio.SetControlValue(null, wcaAttr[i]);
				}
		    }
		    // false for every field in boolwcaMand, so no asterisk is added to any label.
		    if(boolwcaMand[i])
		    {
		      String text = udGroupBox0_st_wca_CA_Mech_Calib_ratio.Text;
		      String finalString = text  + "*";
		      udGroupBox0_st_wca_CA_Mech_Calib_ratio.Text = finalString;
		    }

		    // Tooltips come from the parameter found for this field; none are set when no
		    // parameter was found.
		    if(wcaConfigParam != null)
		    {
		    	udGroupBox0_wca_CA_Mech_Calib_ratio.SetLongToolTipText((String)wcaConfigParam.LongTip) ;
		    	udGroupBox0_wca_CA_Mech_Calib_ratio.SetShortTipText((String)wcaConfigParam.ShortTip) ;
		    }

		    ((com.obdavio.dtmgen.csguilib.gu_JPanel)udGroupBox0_wca_CA_Mech_Calib_ratio).setWindowParent(this.getWindowParent());
		    // boolwcaEditable is true for every field, so each one is left writable here;
		    // UpdateForUserLevel, which Init runs later, can still lock it.
		    udGroupBox0_wca_CA_Mech_Calib_ratio.SetReadOnly(!boolwcaEditable[i]);
		    // Moves on to the Min field.
		    i = i + 1;

		    udGroupBox0_wca_CA_Mech_Calib_ratio_from.Left = 185;
		    ((com.obdavio.dtmgen.csguilib.gu_JPanel)udGroupBox0_wca_CA_Mech_Calib_ratio_from).setWindowParent(this.getWindowParent());
		    udGroupBox0_wca_CA_Mech_Calib_ratio_from.setPanelParent(this);
		    udGroupBox0_st_wca_CA_Mech_Calib_ratio_from.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_CA_Mech_Calib_ratio_from.StringId);
		    wcaConfigParam = null;


		    // wcaAttr[1] is "Min", so this field takes the Min branch below.
		    if (wcaAttr[i] == "DefaultValue")
		    {
		      System.Windows.Forms.PictureBox imagepanelwcaDefValue = new System.Windows.Forms.PictureBox();
		      imagepanelwcaDefValue.SetBounds(4,udGroupBox0_wca_CA_Mech_Calib_ratio_from.Top,15,15);
		      udGroupBox0.Controls.Add(imagepanelwcaDefValue);
		      imagepanelwcaDefValue.Image = wcaDefVal;
		      if(wcaStAppClassName != null)
		      {
		      	if(_IsWizardChild)
		      	{
		      		String appClassName =  wcaStAppClassName[0] + "_Setup" ;
			      	wcaConfigParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) (this.getWindowParent().retrieveFieldFirstLevel(appClassName,wcaStAppClassName[1]));
			      	if(wcaConfigParam != null)
			      	{
			      		udGroupBox0_wca_CA_Mech_Calib_ratio_from.setIndex(setApp(appClassName,wcaStAppClassName[1],boolwcaMand[i],boolwcaEnab[i],boolwcaView[i],boolwcaEditable[i],wcaModePermission[i],this.getWindowParent().nCurrMode,wcaConfigParam));
						wcaConfigParam.RegisterCallBacksForDefault((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_CA_Mech_Calib_ratio_from);
					}
		      	}
		      	else
		      	{
			      	wcaConfigParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) (this.getWindowParent().retrieveFieldFirstLevel(wcaStAppClassName[0],wcaStAppClassName[1]));
			      	if(wcaConfigParam != null)
			      	{
			      		udGroupBox0_wca_CA_Mech_Calib_ratio_from.setIndex(setApp(wcaStAppClassName[0],wcaStAppClassName[1],boolwcaMand[i],boolwcaEnab[i],boolwcaView[i],boolwcaEditable[i],wcaModePermission[i],this.getWindowParent().nCurrMode,wcaConfigParam));
						wcaConfigParam.RegisterCallBacksForDefault((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_CA_Mech_Calib_ratio_from);
			      	}
			      }
		      }
		      udGroupBox0_st_wca_CA_Mech_Calib_ratio_from.Font = new System.Drawing.Font("Arial",10,System.Drawing.FontStyle.Regular);


		     }
		    else if(wcaAttr[i] == "Range")
		    {
		      System.Windows.Forms.PictureBox imagepanelwcaRange = new System.Windows.Forms.PictureBox ();
		      imagepanelwcaRange.SetBounds(4,udGroupBox0_wca_CA_Mech_Calib_ratio_from.Top,15,15);
		      udGroupBox0.Controls.Add(imagepanelwcaRange);
		      imagepanelwcaRange.Image = wcaRange;
		      if(wcaStAppClassName != null)
		      {
		      	if(_IsWizardChild)
		      	{
		      		String appClassName =  wcaStAppClassName[0] + "_Setup" ;
			      	wcaConfigParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) (this.getWindowParent().retrieveFieldFirstLevel(appClassName,wcaStAppClassName[1]));
			      	if(wcaConfigParam != null)
			      	{
			      		udGroupBox0_wca_CA_Mech_Calib_ratio_from.setIndex(setApp(appClassName,wcaStAppClassName[1],boolwcaMand[i],boolwcaEnab[i],boolwcaView[i],boolwcaEditable[i],wcaModePermission[i],this.getWindowParent().nCurrMode,wcaConfigParam));
						wcaConfigParam.RegisterCallBacksForRange((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_CA_Mech_Calib_ratio_from);
						}
		      	}
		      	else
		      	{
					wcaConfigParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) (this.getWindowParent().retrieveFieldFirstLevel(wcaStAppClassName[0],wcaStAppClassName[1]));
			      	if(wcaConfigParam != null)
			      	{
			      		udGroupBox0_wca_CA_Mech_Calib_ratio_from.setIndex(setApp(wcaStAppClassName[0],wcaStAppClassName[1],boolwcaMand[i],boolwcaEnab[i],boolwcaView[i],boolwcaEditable[i],wcaModePermission[i],this.getWindowParent().nCurrMode,wcaConfigParam));
						wcaConfigParam.RegisterCallBacksForRange((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_CA_Mech_Calib_ratio_from);
					}
				}

			}
		      udGroupBox0_st_wca_CA_Mech_Calib_ratio_from.Font = new System.Drawing.Font("Arial",10,System.Drawing.FontStyle.Regular);


		     }
		    else if(wcaAttr[i] == "Min")
		    {
		      // The Min icon goes at x=19, level with this field's top at y=76.
		      System.Windows.Forms.PictureBox imagepanelwcaMin = new System.Windows.Forms.PictureBox ();
		      imagepanelwcaMin.SetBounds(19,udGroupBox0_wca_CA_Mech_Calib_ratio_from.Top,15,15);
		      udGroupBox0.Controls.Add(imagepanelwcaMin);
		      imagepanelwcaMin.Image = wcaMin;
		      // wcaStAppClassName still holds the names resolved for field 0, so the Min field
		      // binds to that same parameter.
		      if(wcaStAppClassName != null)
		      {
		      	if(_IsWizardChild)
		      	{
		      		// In a wizard the "_Setup" class name is used, as it was for field 0.
		      		String appClassName =  wcaStAppClassName[0] + "_Setup" ;
			      	wcaConfigParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) (this.getWindowParent().retrieveFieldFirstLevel(appClassName,wcaStAppClassName[1]));
			      	if(wcaConfigParam != null)
			      	{
			      		// setApp gets the Min field's flags from index 1 but the same class and
			      		// field names as field 0.
			      		udGroupBox0_wca_CA_Mech_Calib_ratio_from.setIndex(setApp(appClassName,wcaStAppClassName[1],boolwcaMand[i],boolwcaEnab[i],boolwcaView[i],boolwcaEditable[i],wcaModePermission[i],this.getWindowParent().nCurrMode,wcaConfigParam));
						// RegisterCallBacksForMin links this field to the Min side of the
						// parameter rather than to its value.
						wcaConfigParam.RegisterCallBacksForMin((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_CA_Mech_Calib_ratio_from);
					}
		      	}
		      	else
		      	{
					wcaConfigParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) (this.getWindowParent().retrieveFieldFirstLevel(wcaStAppClassName[0],wcaStAppClassName[1]));
			      	if(wcaConfigParam != null)
			      	{
			      		udGroupBox0_wca_CA_Mech_Calib_ratio_from.setIndex(setApp(wcaStAppClassName[0],wcaStAppClassName[1],boolwcaMand[i],boolwcaEnab[i],boolwcaView[i],boolwcaEditable[i],wcaModePermission[i],this.getWindowParent().nCurrMode,wcaConfigParam));
						wcaConfigParam.RegisterCallBacksForMin((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_CA_Mech_Calib_ratio_from);
			      	}
			      }
		      }
		      udGroupBox0_st_wca_CA_Mech_Calib_ratio_from.Font = new System.Drawing.Font("Arial",10,System.Drawing.FontStyle.Regular);


		     }
		    else if(wcaAttr[i] == "Max")
		    {
		      System.Windows.Forms.PictureBox imagepanelwcaMax = new System.Windows.Forms.PictureBox ();
		      imagepanelwcaMax.SetBounds(19,udGroupBox0_wca_CA_Mech_Calib_ratio_from.Top,15,15);
		      udGroupBox0.Controls.Add(imagepanelwcaMax);
		      imagepanelwcaMax.Image = wcaMax;
		      if(wcaStAppClassName != null)
		      {
		      	if(_IsWizardChild)
		      	{
		      		String appClassName =  wcaStAppClassName[0] + "_Setup" ;
			      	wcaConfigParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) (this.getWindowParent().retrieveFieldFirstLevel(appClassName,wcaStAppClassName[1]));
			      	if(wcaConfigParam != null)
			      	{
			      		udGroupBox0_wca_CA_Mech_Calib_ratio_from.setIndex(setApp(appClassName,wcaStAppClassName[1],boolwcaMand[i],boolwcaEnab[i],boolwcaView[i],boolwcaEditable[i],wcaModePermission[i],this.getWindowParent().nCurrMode,wcaConfigParam));
						wcaConfigParam.RegisterCallBacksForMax((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_CA_Mech_Calib_ratio_from);
					}
		      	}
		      	else
		      	{
					wcaConfigParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) (this.getWindowParent().retrieveFieldFirstLevel(wcaStAppClassName[0],wcaStAppClassName[1]));
			      	if(wcaConfigParam != null)
			      	{
			      		udGroupBox0_wca_CA_Mech_Calib_ratio_from.setIndex(setApp(wcaStAppClassName[0],wcaStAppClassName[1],boolwcaMand[i],boolwcaEnab[i],boolwcaView[i],boolwcaEditable[i],wcaModePermission[i],this.getWindowParent().nCurrMode,wcaConfigParam));
						wcaConfigParam.RegisterCallBacksForMax((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_CA_Mech_Calib_ratio_from);
			      	}
			      }
		      }
		      udGroupBox0_st_wca_CA_Mech_Calib_ratio_from.Font = new System.Drawing.Font("Arial",10,System.Drawing.FontStyle.Regular);


		     }
		    else
		    {
		      if(this.udGroupBox0_wca_CA_Mech_Calib_ratio_from.thisType== "DTMTallSle" || this.udGroupBox0_wca_CA_Mech_Calib_ratio_from.thisType== "DTMSle_LongUnit"  ||
		           this.udGroupBox0_wca_CA_Mech_Calib_ratio_from.thisType == "DTMCombo" || this.udGroupBox0_wca_CA_Mech_Calib_ratio_from.thisType== "DTMComboLong"||
		           this.udGroupBox0_wca_CA_Mech_Calib_ratio_from.thisType == "DTMSle" ||this.udGroupBox0_wca_CA_Mech_Calib_ratio_from.thisType== "DTMComboWithUnit"||
		           this.udGroupBox0_wca_CA_Mech_Calib_ratio_from.thisType== "DTMSle_Density"||this.udGroupBox0_wca_CA_Mech_Calib_ratio_from.thisType == "DTMSle_LongUnit"||
		           this.udGroupBox0_wca_CA_Mech_Calib_ratio_from.thisType == "DTMSleApplicationMode" || this.udGroupBox0_wca_CA_Mech_Calib_ratio_from.thisType == "DTMTallCombo"||
		           this.udGroupBox0_wca_CA_Mech_Calib_ratio_from.thisType == "DTMTallSle_LongUnit")
		      {
		      	this.getWindowParent().SetHelpKeyword(this, GlobalHashTable.GetString(_ScreenTitle));
		      }
		      // Plain-value binding for a field whose attribute is empty; resolve would then
		      // overwrite the names kept from field 0.
		      wcaStAppClassName = com.obdavio.dtmgen.csguilib.Constants.resolve(tempFieldName[i]);
		      if(wcaStAppClassName[0] != ""  && wcaStAppClassName[0]!= null && wcaStAppClassName[0]!= String.Empty && wcaStAppClassName[1] != ""  && wcaStAppClassName[1]!= null  && wcaStAppClassName[1]!= String.Empty)
		      {
		      	if(_IsWizardChild)
		      	{
		      		String appClassName  = wcaStAppClassName[0] + "_Setup" ;
			      	wcaConfigParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) (this.getWindowParent().retrieveFieldFirstLevel(appClassName,wcaStAppClassName[1]));
					udGroupBox0_wca_CA_Mech_Calib_ratio_from.AppClassName =  appClassName;
					udGroupBox0_wca_CA_Mech_Calib_ratio_from.AppFieldName =  wcaStAppClassName[1];
			      	if(wcaConfigParam != null)
			      	{
			      		udGroupBox0_wca_CA_Mech_Calib_ratio_from.setIndex(setApp(appClassName,wcaStAppClassName[1],boolwcaMand[i],boolwcaEnab[i],boolwcaView[i],boolwcaEditable[i],wcaModePermission[i],this.getWindowParent().nCurrMode,wcaConfigParam));
						wcaConfigParam.RegisterCallBacks((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_CA_Mech_Calib_ratio_from);
			      	}
			    }
			    else
			    {
					wcaConfigParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) (this.getWindowParent().retrieveFieldFirstLevel(wcaStAppClassName[0],wcaStAppClassName[1]));
					udGroupBox0_wca_CA_Mech_Calib_ratio_from.AppClassName =  wcaStAppClassName[0];
					udGroupBox0_wca_CA_Mech_Calib_ratio_from.AppFieldName =  wcaStAppClassName[1];
			      	if(wcaConfigParam != null)
			      	{
			      		udGroupBox0_wca_CA_Mech_Calib_ratio_from.setIndex(setApp(wcaStAppClassName[0],wcaStAppClassName[1],boolwcaMand[i],boolwcaEnab[i],boolwcaView[i],boolwcaEditable[i],wcaModePermission[i],this.getWindowParent().nCurrMode,wcaConfigParam));
						wcaConfigParam.RegisterCallBacks((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_CA_Mech_Calib_ratio_from);
					}
				}
					udGroupBox0_st_wca_CA_Mech_Calib_ratio_from.Font = new System.Drawing.Font("Arial",13,System.Drawing.FontStyle.Bold );
					udGroupBox0_st_wca_CA_Mech_Calib_ratio_from.Height = udGroupBox0_wca_CA_Mech_Calib_ratio_from.Height;
					udGroupBox0_st_wca_CA_Mech_Calib_ratio_from.Width = 164;
					if(i < wcaAttr.Length - 1 && (wcaAttr[i+1] == "Min") )
					{
						if(this.udGroupBox0_wca_CA_Mech_Calib_ratio_from.thisType== "DTMTallSle" || this.udGroupBox0_wca_CA_Mech_Calib_ratio_from.thisType== "DTMSle_LongUnit" )
						{
							udGroupBox0_wca_CA_Mech_Calib_ratio_from.Height=39;
						}
						else

							udGroupBox0_wca_CA_Mech_Calib_ratio_from.Height=22;
					}
				}
				else if(wcaAttr[i] != "" && wcaAttr[i]!= String.Empty  && wcaAttr[i] != null)
				{
					udGroupBox0_wca_CA_Mech_Calib_ratio_from.SetControlValue(null, wcaAttr[i]);
				}
		    }
		    if(boolwcaMand[i])
		    {
		      String text = udGroupBox0_st_wca_CA_Mech_Calib_ratio_from.Text;
		      String finalString = text  + "*";
		      udGroupBox0_st_wca_CA_Mech_Calib_ratio_from.Text = finalString;
		    }

		    if(wcaConfigParam != null)
		    {
		    	udGroupBox0_wca_CA_Mech_Calib_ratio_from.SetLongToolTipText((String)wcaConfigParam.LongTip) ;
		    	udGroupBox0_wca_CA_Mech_Calib_ratio_from.SetShortTipText((String)wcaConfigParam.ShortTip) ;
		    }

		    ((com.obdavio.dtmgen.csguilib.gu_JPanel)udGroupBox0_wca_CA_Mech_Calib_ratio_from).setWindowParent(this.getWindowParent());
		    // The same writable default as for field 0.
		    udGroupBox0_wca_CA_Mech_Calib_ratio_from.SetReadOnly(!boolwcaEditable[i]);
		    // Moves on to the Max field.
		    i = i + 1;

		    udGroupBox0_wca_CA_Mech_Calib_ratio_to.Left = 185;
		    ((com.obdavio.dtmgen.csguilib.gu_JPanel)udGroupBox0_wca_CA_Mech_Calib_ratio_to).setWindowParent(this.getWindowParent());
		    udGroupBox0_wca_CA_Mech_Calib_ratio_to.setPanelParent(this);
		    udGroupBox0_st_wca_CA_Mech_Calib_ratio_to.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_CA_Mech_Calib_ratio_to.StringId);
		    wcaConfigParam = null;


		    // wcaAttr[2] is "Max", so the Max branch is taken for this field.
		    if (wcaAttr[i] == "DefaultValue")
		    {
		      System.Windows.Forms.PictureBox imagepanelwcaDefValue = new System.Windows.Forms.PictureBox();
		      imagepanelwcaDefValue.SetBounds(4,udGroupBox0_wca_CA_Mech_Calib_ratio_to.Top,15,15);
		      udGroupBox0.Controls.Add(imagepanelwcaDefValue);
		      imagepanelwcaDefValue.Image = wcaDefVal;
		      if(wcaStAppClassName != null)
		      {
		      	if(_IsWizardChild)
		      	{
		      		String appClassName =  wcaStAppClassName[0] + "_Setup" ;
			      	wcaConfigParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) (this.getWindowParent().retrieveFieldFirstLevel(appClassName,wcaStAppClassName[1]));
			      	if(wcaConfigParam != null)
			      	{
			      		udGroupBox0_wca_CA_Mech_Calib_ratio_to.setIndex(setApp(appClassName,wcaStAppClassName[1],boolwcaMand[i],boolwcaEnab[i],boolwcaView[i],boolwcaEditable[i],wcaModePermission[i],this.getWindowParent().nCurrMode,wcaConfigParam));
						wcaConfigParam.RegisterCallBacksForDefault((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_CA_Mech_Calib_ratio_to);
					}
		      	}
		      	else
		      	{
			      	wcaConfigParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) (this.getWindowParent().retrieveFieldFirstLevel(wcaStAppClassName[0],wcaStAppClassName[1]));
			      	if(wcaConfigParam != null)
			      	{
			      		udGroupBox0_wca_CA_Mech_Calib_ratio_to.setIndex(setApp(wcaStAppClassName[0],wcaStAppClassName[1],boolwcaMand[i],boolwcaEnab[i],boolwcaView[i],boolwcaEditable[i],wcaModePermission[i],this.getWindowParent().nCurrMode,wcaConfigParam));
						wcaConfigParam.RegisterCallBacksForDefault((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_CA_Mech_Calib_ratio_to);
			      	}
			      }
		      }
		      udGroupBox0_st_wca_CA_Mech_Calib_ratio_to.Font = new System.Drawing.Font("Arial",10,System.Drawing.FontStyle.Regular);


		     }
		    else if(wcaAttr[i] == "Range")
		    {
		      System.Windows.Forms.PictureBox imagepanelwcaRange = new System.Windows.Forms.PictureBox ();
		      imagepanelwcaRange.SetBounds(4,udGroupBox0_wca_CA_Mech_Calib_ratio_to.Top,15,15);
		      udGroupBox0.Controls.Add(imagepanelwcaRange);
		      imagepanelwcaRange.Image = wcaRange;
		      if(wcaStAppClassName != null)
		      {
		      	if(_IsWizardChild)
		      	{
		      		String appClassName =  wcaStAppClassName[0] + "_Setup" ;
			      	wcaConfigParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) (this.getWindowParent().retrieveFieldFirstLevel(appClassName,wcaStAppClassName[1]));
			      	if(wcaConfigParam != null)
			      	{
			      		udGroupBox0_wca_CA_Mech_Calib_ratio_to.setIndex(setApp(appClassName,wcaStAppClassName[1],boolwcaMand[i],boolwcaEnab[i],boolwcaView[i],boolwcaEditable[i],wcaModePermission[i],this.getWindowParent().nCurrMode,wcaConfigParam));
						wcaConfigParam.RegisterCallBacksForRange((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_CA_Mech_Calib_ratio_to);
						}
		      	}
		      	else
		      	{
					wcaConfigParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) (this.getWindowParent().retrieveFieldFirstLevel(wcaStAppClassName[0],wcaStAppClassName[1]));
			      	if(wcaConfigParam != null)
			      	{
			      		udGroupBox0_wca_CA_Mech_Calib_ratio_to.setIndex(setApp(wcaStAppClassName[0],wcaStAppClassName[1],boolwcaMand[i],boolwcaEnab[i],boolwcaView[i],boolwcaEditable[i],wcaModePermission[i],this.getWindowParent().nCurrMode,wcaConfigParam));
						wcaConfigParam.RegisterCallBacksForRange((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_CA_Mech_Calib_ratio_to);
					}
				}

			}
		      udGroupBox0_st_wca_CA_Mech_Calib_ratio_to.Font = new System.Drawing.Font("Arial",10,System.Drawing.FontStyle.Regular);


		     }
		    else if(wcaAttr[i] == "Min")
		    {
		      System.Windows.Forms.PictureBox imagepanelwcaMin = new System.Windows.Forms.PictureBox ();
		      imagepanelwcaMin.SetBounds(19,udGroupBox0_wca_CA_Mech_Calib_ratio_to.Top,15,15);
		      udGroupBox0.Controls.Add(imagepanelwcaMin);
		      imagepanelwcaMin.Image = wcaMin;
		      if(wcaStAppClassName != null)
		      {
		      	if(_IsWizardChild)
		      	{
		      		String appClassName =  wcaStAppClassName[0] + "_Setup" ;
			      	wcaConfigParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) (this.getWindowParent().retrieveFieldFirstLevel(appClassName,wcaStAppClassName[1]));
			      	if(wcaConfigParam != null)
			      	{
			      		udGroupBox0_wca_CA_Mech_Calib_ratio_to.setIndex(setApp(appClassName,wcaStAppClassName[1],boolwcaMand[i],boolwcaEnab[i],boolwcaView[i],boolwcaEditable[i],wcaModePermission[i],this.getWindowParent().nCurrMode,wcaConfigParam));
						wcaConfigParam.RegisterCallBacksForMin((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_CA_Mech_Calib_ratio_to);
					}
		      	}
		      	else
		      	{
					wcaConfigParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) (this.getWindowParent().retrieveFieldFirstLevel(wcaStAppClassName[0],wcaStAppClassName[1]));
			      	if(wcaConfigParam != null)
			      	{
			      		udGroupBox0_wca_CA_Mech_Calib_ratio_to.setIndex(setApp(wcaStAppClassName[0],wcaStAppClassName[1],boolwcaMand[i],boolwcaEnab[i],boolwcaView[i],boolwcaEditable[i],wcaModePermission[i],this.getWindowParent().nCurrMode,wcaConfigParam));
						wcaConfigParam.RegisterCallBacksForMin((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_CA_Mech_Calib_ratio_to);
			      	}
			      }
		      }
		      udGroupBox0_st_wca_CA_Mech_Calib_ratio_to.Font = new System.Drawing.Font("Arial",10,System.Drawing.FontStyle.Regular);


		     }
		    else if(wcaAttr[i] == "Max")
		    {
		      System.Windows.Forms.PictureBox imagepanelwcaMax = new System.Windows.Forms.PictureBox ();
		      // The Max icon goes at x=19, level with this field's top at y=102.
		      imagepanelwcaMax.SetBounds(19,udGroupBox0_wca_CA_Mech_Calib_ratio_to.Top,15,15);
		      udGroupBox0.Controls.Add(imagepanelwcaMax);
		      imagepanelwcaMax.Image = wcaMax;
		      if(wcaStAppClassName != null)
		      {
		      	if(_IsWizardChild)
		      	{
		      		String appClassName =  wcaStAppClassName[0] + "_Setup" ;
			      	wcaConfigParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) (this.getWindowParent().retrieveFieldFirstLevel(appClassName,wcaStAppClassName[1]));
			      	if(wcaConfigParam != null)
			      	{
			      		udGroupBox0_wca_CA_Mech_Calib_ratio_to.setIndex(setApp(appClassName,wcaStAppClassName[1],boolwcaMand[i],boolwcaEnab[i],boolwcaView[i],boolwcaEditable[i],wcaModePermission[i],this.getWindowParent().nCurrMode,wcaConfigParam));
						// RegisterCallBacksForMax ties the third field to the Max side of the same
						// parameter.
						wcaConfigParam.RegisterCallBacksForMax((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_CA_Mech_Calib_ratio_to);
					}
		      	}
		      	else
		      	{
					wcaConfigParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) (this.getWindowParent().retrieveFieldFirstLevel(wcaStAppClassName[0],wcaStAppClassName[1]));
			      	if(wcaConfigParam != null)
			      	{
			      		// Outside a wizard the resolved class name is used as it is.
			      		udGroupBox0_wca_CA_Mech_Calib_ratio_to.setIndex(setApp(wcaStAppClassName[0],wcaStAppClassName[1],boolwcaMand[i],boolwcaEnab[i],boolwcaView[i],boolwcaEditable[i],wcaModePermission[i],this.getWindowParent().nCurrMode,wcaConfigParam));
						wcaConfigParam.RegisterCallBacksForMax((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_CA_Mech_Calib_ratio_to);
			      	}
			      }
		      }
		      udGroupBox0_st_wca_CA_Mech_Calib_ratio_to.Font = new System.Drawing.Font("Arial",10,System.Drawing.FontStyle.Regular);


		     }
		    else
		    {
		      if(this.udGroupBox0_wca_CA_Mech_Calib_ratio_to.thisType== "DTMTallSle" || this.udGroupBox0_wca_CA_Mech_Calib_ratio_to.thisType== "DTMSle_LongUnit"  ||
		           this.udGroupBox0_wca_CA_Mech_Calib_ratio_to.thisType == "DTMCombo" || this.udGroupBox0_wca_CA_Mech_Calib_ratio_to.thisType== "DTMComboLong"||
		           this.udGroupBox0_wca_CA_Mech_Calib_ratio_to.thisType == "DTMSle" ||this.udGroupBox0_wca_CA_Mech_Calib_ratio_to.thisType== "DTMComboWithUnit"||
		           this.udGroupBox0_wca_CA_Mech_Calib_ratio_to.thisType== "DTMSle_Density"||this.udGroupBox0_wca_CA_Mech_Calib_ratio_to.thisType == "DTMSle_LongUnit"||
		           this.udGroupBox0_wca_CA_Mech_Calib_ratio_to.thisType == "DTMSleApplicationMode" || this.udGroupBox0_wca_CA_Mech_Calib_ratio_to.thisType == "DTMTallCombo"||
		           this.udGroupBox0_wca_CA_Mech_Calib_ratio_to.thisType == "DTMTallSle_LongUnit")
		      {
		      	this.getWindowParent().SetHelpKeyword(this, GlobalHashTable.GetString(_ScreenTitle));
		      }
		      wcaStAppClassName = com.obdavio.dtmgen.csguilib.Constants.resolve(tempFieldName[i]);
		      if(wcaStAppClassName[0] != ""  && wcaStAppClassName[0]!= null && wcaStAppClassName[0]!= String.Empty && wcaStAppClassName[1] != ""  && wcaStAppClassName[1]!= null  && wcaStAppClassName[1]!= String.Empty)
		      {
		      	if(_IsWizardChild)
		      	{
		      		String appClassName  = wcaStAppClassName[0] + "_Setup" ;
			      	wcaConfigParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) (this.getWindowParent().retrieveFieldFirstLevel(appClassName,wcaStAppClassName[1]));
					udGroupBox0_wca_CA_Mech_Calib_ratio_to.AppClassName =  appClassName;
					udGroupBox0_wca_CA_Mech_Calib_ratio_to.AppFieldName =  wcaStAppClassName[1];
			      	if(wcaConfigParam != null)
			      	{
			      		udGroupBox0_wca_CA_Mech_Calib_ratio_to.setIndex(setApp(appClassName,wcaStAppClassName[1],boolwcaMand[i],boolwcaEnab[i],boolwcaView[i],boolwcaEditable[i],wcaModePermission[i],this.getWindowParent().nCurrMode,wcaConfigParam));
						wcaConfigParam.RegisterCallBacks((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_CA_Mech_Calib_ratio_to);
			      	}
			    }
			    else
			    {
					wcaConfigParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) (this.getWindowParent().retrieveFieldFirstLevel(wcaStAppClassName[0],wcaStAppClassName[1]));
					udGroupBox0_wca_CA_Mech_Calib_ratio_to.AppClassName =  wcaStAppClassName[0];
					udGroupBox0_wca_CA_Mech_Calib_ratio_to.AppFieldName =  wcaStAppClassName[1];
			      	if(wcaConfigParam != null)
			      	{
			      		udGroupBox0_wca_CA_Mech_Calib_ratio_to.setIndex(setApp(wcaStAppClassName[0],wcaStAppClassName[1],boolwcaMand[i],boolwcaEnab[i],boolwcaView[i],boolwcaEditable[i],wcaModePermission[i],this.getWindowParent().nCurrMode,wcaConfigParam));
						wcaConfigParam.RegisterCallBacks((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_CA_Mech_Calib_ratio_to);
					}
				}
					udGroupBox0_st_wca_CA_Mech_Calib_ratio_to.Font = new System.Drawing.Font("Arial",13,System.Drawing.FontStyle.Bold );
					udGroupBox0_st_wca_CA_Mech_Calib_ratio_to.Height = udGroupBox0_wca_CA_Mech_Calib_ratio_to.Height;
					udGroupBox0_st_wca_CA_Mech_Calib_ratio_to.Width = 164;
					if(i < wcaAttr.Length - 1 && (wcaAttr[i+1] == "Min") )
					{
						if(this.udGroupBox0_wca_CA_Mech_Calib_ratio_to.thisType== "DTMTallSle" || this.udGroupBox0_wca_CA_Mech_Calib_ratio_to.thisType== "DTMSle_LongUnit" )
						{
							udGroupBox0_wca_CA_Mech_Calib_ratio_to.Height=39;
						}
						else

							udGroupBox0_wca_CA_Mech_Calib_ratio_to.Height=22;
					}
				}
				else if(wcaAttr[i] != "" && wcaAttr[i]!= String.Empty  && wcaAttr[i] != null)
				{
					udGroupBox0_wca_CA_Mech_Calib_ratio_to.SetControlValue(null, wcaAttr[i]);
				}
		    }
		    if(boolwcaMand[i])
		    {
		      String text = udGroupBox0_st_wca_CA_Mech_Calib_ratio_to.Text;
		      String finalString = text  + "*";
		      udGroupBox0_st_wca_CA_Mech_Calib_ratio_to.Text = finalString;
		    }

		    if(wcaConfigParam != null)
		    {
		    	udGroupBox0_wca_CA_Mech_Calib_ratio_to.SetLongToolTipText((String)wcaConfigParam.LongTip) ;
		    	udGroupBox0_wca_CA_Mech_Calib_ratio_to.SetShortTipText((String)wcaConfigParam.ShortTip) ;
		    }

		    ((com.obdavio.dtmgen.csguilib.gu_JPanel)udGroupBox0_wca_CA_Mech_Calib_ratio_to).setWindowParent(this.getWindowParent());
		    // Last field; after this step i is 3, one past the end of the tables.
		    udGroupBox0_wca_CA_Mech_Calib_ratio_to.SetReadOnly(!boolwcaEditable[i]);
		    i = i + 1;
	}

	/// <summary>
	/// Passes a child field's invalid-value state up to panelParent; outside a wizard, or when no
	/// panel parent is set, the report stops here.
	/// </summary>
	public override void HandleInvalidValue(bool IsInvalid)
	{
		if(_IsWizardChild)
		{
			if(panelParent	!= null)
			{
				panelParent.HandleInvalidValue(IsInvalid);
			}
		}

	}
	/////////////////////////<summary>
	/// This function is used to to get rid of all Text in the controls.
	/// </summary>
	public void Clear()
	{

	}

	/////////////////////////<summary>
	/// Interface function that needs to be given definition.
	/// This function would paint the window.
	/// </summary>
	public override void paint()
	{

	}

	/////////////////////////<summary>
	/// Interface function that needs to be given definition.
	/// This function is called when any of the fields in the screen get focus
	/// </summary>
	/// <param name="sender">  Object</param>
	/// <param name="e">  EventArgs</param>
	public override void processFocusGained(System.Object sender, System.EventArgs e)
	{
		// sender is compared with each of the three fields in turn and matches at most one; the
		// index is range-checked before vFieldProp is read, and a missing entry or parameter
		// leaves the picture unchanged.
		com.obdavio.dtmgen.csguilib.McFieldProp archFieldProp;
		if(sender.Equals(udGroupBox0_wca_CA_Mech_Calib_ratio))
		{
			archFieldProp = (udGroupBox0_wca_CA_Mech_Calib_ratio.getIndex() >= 0 && udGroupBox0_wca_CA_Mech_Calib_ratio.getIndex() < vFieldProp.Count) ? (com.obdavio.dtmgen.csguilib.McFieldProp) (vFieldProp[udGroupBox0_wca_CA_Mech_Calib_ratio.getIndex()]) : null;
			if(archFieldProp != null)
			{
				com.obdavio.dtmgen.DTMOm.BaseConfigParam archConfigParam =(com.obdavio.dtmgen.DTMOm.BaseConfigParam) (this.getWindowParent().retrieveFieldFirstLevel(archFieldProp.sAppClassName,archFieldProp.sAppClassFieldName));
				if(archConfigParam != null)
				{
					// Focus on a field shows the picture for the parameter its vFieldProp entry
					// names.
					DrawImageInScreen(archConfigParam );
				}
			}
		}

		if(sender.Equals(udGroupBox0_wca_CA_Mech_Calib_ratio_from))
		{
			archFieldProp = (udGroupBox0_wca_CA_Mech_Calib_ratio_from.getIndex() >= 0 && udGroupBox0_wca_CA_Mech_Calib_ratio_from.getIndex() < vFieldProp.Count) ? (com.obdavio.dtmgen.csguilib.McFieldProp) (vFieldProp[udGroupBox0_wca_CA_Mech_Calib_ratio_from.getIndex()]) : null;
			if(archFieldProp != null)
			{
				com.obdavio.dtmgen.DTMOm.BaseConfigParam archConfigParam =(com.obdavio.dtmgen.DTMOm.BaseConfigParam) (this.getWindowParent().retrieveFieldFirstLevel(archFieldProp.sAppClassName,archFieldProp.sAppClassFieldName));
				if(archConfigParam != null)
				{
					DrawImageInScreen(archConfigParam );
				}
			}
		}

		if(sender.Equals(udGroupBox0_wca_CA_Mech_Calib_ratio_to))
		{
			archFieldProp = (udGroupBox0_wca_CA_Mech_Calib_ratio_to.getIndex() >= 0 && udGroupBox0_wca_CA_Mech_Calib_ratio_to.getIndex() < vFieldProp.Count) ? (com.obdavio.dtmgen.csguilib.McFieldProp) (vFieldProp[udGroupBox0_wca_CA_Mech_Calib_ratio_to.getIndex()]) : null;
			if(archFieldProp != null)
			{
				com.obdavio.dtmgen.DTMOm.BaseConfigParam archConfigParam =(com.obdavio.dtmgen.DTMOm.BaseConfigParam) (this.getWindowParent().retrieveFieldFirstLevel(archFieldProp.sAppClassName,archFieldProp.sAppClassFieldName));
				if(archConfigParam != null)
				{
					DrawImageInScreen(archConfigParam );
				}
			}
		}


	}

	/////////////////////////<summary>
	/// Interface function that needs to be given definition.
	/// This function is called when any of the fields in the screen loose focus.
	/// </summary>
	/// <param name="sender">  Object</param>
	/// <param name="e">  EventArgs</param>
	public override void processFocusLost(System.Object sender, System.EventArgs e)
	{
		// A null sender returns here, before Equals is called on it.
		if( sender == null)
			return;
		com.obdavio.dtmgen.csguilib.McFieldProp archFieldProp;
		if(sender.Equals(udGroupBox0_wca_CA_Mech_Calib_ratio))
		{
			// setToAttr is called on the field losing focus before its parameter is read back.
			udGroupBox0_wca_CA_Mech_Calib_ratio.setToAttr();
			archFieldProp = (udGroupBox0_wca_CA_Mech_Calib_ratio.getIndex() >= 0 && udGroupBox0_wca_CA_Mech_Calib_ratio.getIndex() < vFieldProp.Count) ? (com.obdavio.dtmgen.csguilib.McFieldProp) (vFieldProp[udGroupBox0_wca_CA_Mech_Calib_ratio.getIndex()]) : null;
			if(archFieldProp != null)
			{
				com.obdavio.dtmgen.DTMOm.BaseConfigParam archConfigParam =(com.obdavio.dtmgen.DTMOm.BaseConfigParam) (this.getWindowParent().retrieveFieldFirstLevel(archFieldProp.sAppClassName,archFieldProp.sAppClassFieldName));
				// Only list parameters redraw the picture when focus is lost; other kinds keep the
				// picture drawn on focus gain.
				if(archConfigParam != null && archConfigParam.GetParamType() == com.obdavio.dtmgen.DTMOm.BaseVar.ParamType.ListConfigParam)
				{
					DrawImageInScreen(archConfigParam );
				}
			}
		}

		if(sender.Equals(udGroupBox0_wca_CA_Mech_Calib_ratio_from))
		{
			udGroupBox0_wca_CA_Mech_Calib_ratio_from.setToAttr();
			archFieldProp = (udGroupBox0_wca_CA_Mech_Calib_ratio_from.getIndex() >= 0 && udGroupBox0_wca_CA_Mech_Calib_ratio_from.getIndex() < vFieldProp.Count) ? (com.obdavio.dtmgen.csguilib.McFieldProp) (vFieldProp[udGroupBox0_wca_CA_Mech_Calib_ratio_from.getIndex()]) : null;
			if(archFieldProp != null)
			{
				com.obdavio.dtmgen.DTMOm.BaseConfigParam archConfigParam =(com.obdavio.dtmgen.DTMOm.BaseConfigParam) (this.getWindowParent().retrieveFieldFirstLevel(archFieldProp.sAppClassName,archFieldProp.sAppClassFieldName));
				if(archConfigParam != null && archConfigParam.GetParamType() == com.obdavio.dtmgen.DTMOm.BaseVar.ParamType.ListConfigParam)
				{
					DrawImageInScreen(archConfigParam );
				}
			}
		}

		if(sender.Equals(udGroupBox0_wca_CA_Mech_Calib_ratio_to))
		{
			udGroupBox0_wca_CA_Mech_Calib_ratio_to.setToAttr();
			archFieldProp = (udGroupBox0_wca_CA_Mech_Calib_ratio_to.getIndex() >= 0 && udGroupBox0_wca_CA_Mech_Calib_ratio_to.getIndex() < vFieldProp.Count) ? (com.obdavio.dtmgen.csguilib.McFieldProp) (vFieldProp[udGroupBox0_wca_CA_Mech_Calib_ratio_to.getIndex()]) : null;
			if(archFieldProp != null)
			{
				com.obdavio.dtmgen.DTMOm.BaseConfigParam archConfigParam =(com.obdavio.dtmgen.DTMOm.BaseConfigParam) (this.getWindowParent().retrieveFieldFirstLevel(archFieldProp.sAppClassName,archFieldProp.sAppClassFieldName));
				if(archConfigParam != null && archConfigParam.GetParamType() == com.obdavio.dtmgen.DTMOm.BaseVar.ParamType.ListConfigParam)
				{
					DrawImageInScreen(archConfigParam );
				}
			}
		}

	}

	/////////////////////////<summary>
	/// Interface function that needs to be given definition.
	/// </summary>
	/// <param name="b">  Boolean</param>
	public override void setItemCheckStatus(bool b)
	{
	    // Item check state is kept by the window parent; this screen only forwards it, and the
	    // getter below reads it back the same way.
	    this.getWindowParent().setItemCheckStatus(b);
	}
	/////////////////////////<summary>
	/// Interface function that needs to be given definition.
	/// </summary>
	public override bool getItemCheckStatus(com.obdavio.dtmgen.csguilib.McIntComponent comp)
	{
	    return this.getWindowParent().getItemCheckStatus(comp);
	}


	/////////////////////////<summary>
	/// This function is called from the base class to close the screen
	/// </summary>
	public override void udClose()
	{

	}
	/////////////////////////<summary>
	/// This function returns the child panels of a particular button.
	/// </summary>
	/// <param name="ButtonName"> String</param>
	/// <returns>
	/// String[]</returns>
	private String[] getChild(System.String ButtonName) //This function is called to find out the child panels of a particular button.
	{
		// Always returns a new zero-length array, never null, whatever ButtonName is, because this
		// screen declares no child panels.
		String[] childList;
		String[] temp = new String[0];
		childList = temp;
	    return childList;
	}

	/////////////////////////<summary>
	/// This function is called from the getWindowParent to get the
	/// buttonlist.
	/// </summary>
	/// <returns>
	/// gu_vertGroupButtonList</returns>
	public com.obdavio.dtmgen.csguilib.gu_vertGroupButtonList getGroupButton()
	{
	    // Returns the button list set up in Init.
	    return VertGroupButtonList;
	}

	/////////////////////////<summary>
	/// This function sets the screen and all the buttons view only.
	/// </summary>
	public void makeAllViewOnly()
	{

		// The screen is disabled through the base class, and the button list is switched to view
		// only as well.
		base.setEnable(false);
		VertGroupButtonList.makeAllViewOnly();
	}

	/////////////////////////<summary>
	/// Called from vertical button panel when any of the button is clicked
	/// </summary>
	/// <param name="sender">  Object</param>
	public override void processButtonClick(System.Object sender)
	{
	    // Clicks are ignored while bItemCheckStatus, which comes from the base class, is false.
	    if(bItemCheckStatus)
	    {
	        	    // ThreadStart takes no argument, so the worker can only reach the clicked
	        	    // sender through the btnObj field.
	        	    btnObj=sender;
	        	    System.Threading.Thread prcsBut = new System.Threading.Thread(new System.Threading.ThreadStart(this.procBut));
	        	    // procBut runs on a new thread, so this handler returns without waiting for
	        	    // it.
	        	    prcsBut.Start();
	    }
	}

	/////////////////////////<summary>
	/// Runs on a worker thread when a button of the vertical button list is clicked.
	/// </summary>
	public void procBut()
	{

	}

	/////////////////////////<summary>
	/// Interface function that needs to be given definition.
	/// </summary>
	/// <param name="parent">  gu_BitWinPanel</param>
	public override void setPanelParent(com.obdavio.dtmgen.csguilib.gu_JPanel parent)
	{
		// Stored for HandleInvalidValue and DetectInvalidParams.
		panelParent = parent;
	}

	/// <summary>
	/// Reloads label texts and redoes the listener registrations, then applies user-level state
	/// again; the rebinding is skipped when there is no window parent.
	/// </summary>
	public override void UpdateDisplayText()
	{
		if(this.getWindowParent() != null)
		{
			// Removes the registrations made earlier for the three fields before they are made
			// again below.
			UnRegisterCallBacks();


			int ParamCount = 0;


			// The same tables as setComponentProp, so the three fields are registered again as
			// plain value, Min and Max.
			String[]  tempFieldName = { "ConfigData::CA_Mech_Calib_ratio","::","::" };
			String[] wcaAttr = {"","Min","Max"};


			ParamCount = 0;

			// null until field 0's plain-value branch resolves it; the Min and Max fields then
			// reuse it.
			String[] wcaStAppClassName = null;


			// Label text is read again from GlobalHashTable by StringId.
			udGroupBox0_st_wca_CA_Mech_Calib_ratio.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_CA_Mech_Calib_ratio.StringId);
			    com.obdavio.dtmgen.DTMOm.BaseConfigParam wcaConfigParam = null;


			    // Field 0's attribute is empty, so only the final else branch runs for it.
			    if (wcaAttr[ParamCount] == "DefaultValue")
			    {
			      if(wcaStAppClassName != null)
			      {
			      	if(_IsWizardChild)
			      	{
			      		String appClassName =  wcaStAppClassName[0]+"_Setup";
			      		wcaConfigParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) (this.getWindowParent().retrieveFieldFirstLevel(appClassName,wcaStAppClassName[1]));
				      	if(wcaConfigParam != null)
				      		wcaConfigParam.RegisterCallBacksForDefault((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_CA_Mech_Calib_ratio);
					}
		      		else
		      		{
			      		wcaConfigParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) (this.getWindowParent().retrieveFieldFirstLevel(wcaStAppClassName[0],wcaStAppClassName[1]));
				      	if(wcaConfigParam != null)
				      		wcaConfigParam.RegisterCallBacksForDefault((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_CA_Mech_Calib_ratio);
					}
				}
			    }
			    else if(wcaAttr[ParamCount] == "Range")
			    {
			      if(wcaStAppClassName != null)
			      {
			      	if(_IsWizardChild)
			      	{
			      		String appClassName =  wcaStAppClassName[0]+"_Setup";
			      		wcaConfigParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) (this.getWindowParent().retrieveFieldFirstLevel(appClassName,wcaStAppClassName[1]));
				      	if(wcaConfigParam != null)
				      		wcaConfigParam.RegisterCallBacksForRange((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_CA_Mech_Calib_ratio);
					}
		      		else
		      		{
						wcaConfigParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) (this.getWindowParent().retrieveFieldFirstLevel(wcaStAppClassName[0],wcaStAppClassName[1]));
				      	if(wcaConfigParam != null)
				      		wcaConfigParam.RegisterCallBacksForRange((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_CA_Mech_Calib_ratio);
					}
				}

			    }
			    else if(wcaAttr[ParamCount] == "Min")
			    {
			      if(wcaStAppClassName != null)
			      {
			      	if(_IsWizardChild)
			      	{
			      		String appClassName =  wcaStAppClassName[0]+"_Setup";
			      		wcaConfigParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) (this.getWindowParent().retrieveFieldFirstLevel(appClassName,wcaStAppClassName[1]));
				      	if(wcaConfigParam != null)
				      		wcaConfigParam.RegisterCallBacksForMin((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_CA_Mech_Calib_ratio);
					}
		      		else
		      		{
						wcaConfigParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) (this.getWindowParent().retrieveFieldFirstLevel(wcaStAppClassName[0],wcaStAppClassName[1]));
				      	if(wcaConfigParam != null)
				      		wcaConfigParam.RegisterCallBacksForMin((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_CA_Mech_Calib_ratio);
					}
				}
			    }
			    else if(wcaAttr[ParamCount] == "Max")
			    {
			      if(wcaStAppClassName != null)
			      {
			      	if(_IsWizardChild)
			      	{
			      		String appClassName =  wcaStAppClassName[0]+"_Setup";
			      		wcaConfigParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) (this.getWindowParent().retrieveFieldFirstLevel(appClassName,wcaStAppClassName[1]));
				      	if(wcaConfigParam != null)
				      		wcaConfigParam.RegisterCallBacksForMax((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_CA_Mech_Calib_ratio);
					}
		      		else
		      		{
						wcaConfigParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) (this.getWindowParent().retrieveFieldFirstLevel(wcaStAppClassName[0],wcaStAppClassName[1]));
				      	if(wcaConfigParam != null)
				      		wcaConfigParam.RegisterCallBacksForMax((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_CA_Mech_Calib_ratio);
					}
				}

			    }
			    else
			    {
			      if(this.udGroupBox0_wca_CA_Mech_Calib_ratio.thisType== "DTMTallSle" || this.udGroupBox0_wca_CA_Mech_Calib_ratio.thisType== "DTMSle_LongUnit"  ||
			           this.udGroupBox0_wca_CA_Mech_Calib_ratio.thisType == "DTMCombo" || this.udGroupBox0_wca_CA_Mech_Calib_ratio.thisType== "DTMComboLong"||
			           this.udGroupBox0_wca_CA_Mech_Calib_ratio.thisType == "DTMSle" ||this.udGroupBox0_wca_CA_Mech_Calib_ratio.thisType== "DTMComboWithUnit"||
			           this.udGroupBox0_wca_CA_Mech_Calib_ratio.thisType== "DTMSle_Density"||this.udGroupBox0_wca_CA_Mech_Calib_ratio.thisType == "DTMSle_LongUnit"||
			           this.udGroupBox0_wca_CA_Mech_Calib_ratio.thisType == "DTMSleApplicationMode" || this.udGroupBox0_wca_CA_Mech_Calib_ratio.thisType == "DTMTallCombo"||
			           this.udGroupBox0_wca_CA_Mech_Calib_ratio.thisType == "DTMTallSle_LongUnit")
			      {
			      	this.getWindowParent().SetHelpKeyword(this, GlobalHashTable.GetString(_ScreenTitle));
			      }
			      // Unlike setComponentProp, this pass calls no setApp, so every field keeps the
			      // vFieldProp index it received during Init.
			      wcaStAppClassName = com.obdavio.dtmgen.csguilib.Constants.resolve(tempFieldName[ParamCount]);
			      if(wcaStAppClassName[0] != ""  && wcaStAppClassName[0]!= null && wcaStAppClassName[0]!= String.Empty && wcaStAppClassName[1] != ""  && wcaStAppClassName[1]!= null  && wcaStAppClassName[1]!= String.Empty)
			      {
			      	if(_IsWizardChild)
			      	{
			      		String appClassName  = wcaStAppClassName[0]+"_Setup";
			      		wcaConfigParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) (this.getWindowParent().retrieveFieldFirstLevel(appClassName,wcaStAppClassName[1]));
						udGroupBox0_wca_CA_Mech_Calib_ratio.AppClassName =  appClassName;
						udGroupBox0_wca_CA_Mech_Calib_ratio.AppFieldName =  wcaStAppClassName[1];
				      	// Registers again the plain value listener that UnRegisterCallBacks
				      	// removed.
				      	if(wcaConfigParam != null)
							wcaConfigParam.RegisterCallBacks((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_CA_Mech_Calib_ratio);
				    }
				    else
				    {
						wcaConfigParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) (this.getWindowParent().retrieveFieldFirstLevel(wcaStAppClassName[0],wcaStAppClassName[1]));
						udGroupBox0_wca_CA_Mech_Calib_ratio.AppClassName =  wcaStAppClassName[0];
						udGroupBox0_wca_CA_Mech_Calib_ratio.AppFieldName =  wcaStAppClassName[1];
				      	if(wcaConfigParam != null)
							wcaConfigParam.RegisterCallBacks((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_CA_Mech_Calib_ratio);
					}
				}
				else if(wcaAttr[ParamCount] != "" && wcaAttr[ParamCount]!= String.Empty  && wcaAttr[ParamCount] != null)
				{
					udGroupBox0_wca_CA_Mech_Calib_ratio.SetControlValue(null, wcaAttr[ParamCount]);
				}
		    }


	 	    // Tooltips are refreshed from the parameter found for field 0.
	 	    if(wcaConfigParam != null)
			{
		    	udGroupBox0_wca_CA_Mech_Calib_ratio.SetLongToolTipText((String)wcaConfigParam.LongTip) ;
		    	udGroupBox0_wca_CA_Mech_Calib_ratio.SetShortTipText((String)wcaConfigParam.ShortTip) ;
		    }
	 	    ParamCount = ParamCount + 1;

			udGroupBox0_st_wca_CA_Mech_Calib_ratio_from.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_CA_Mech_Calib_ratio_from.StringId);
			    wcaConfigParam = null;


			    // ParamCount is 1 here, so the Min branch registers the Min field again with the
			    // names resolved for field 0.
			    if (wcaAttr[ParamCount] == "DefaultValue")
			    {
			      if(wcaStAppClassName != null)
			      {
			      	if(_IsWizardChild)
			      	{
			      		String appClassName =  wcaStAppClassName[0]+"_Setup";
			      		wcaConfigParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) (this.getWindowParent().retrieveFieldFirstLevel(appClassName,wcaStAppClassName[1]));
				      	if(wcaConfigParam != null)
				      		wcaConfigParam.RegisterCallBacksForDefault((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_CA_Mech_Calib_ratio_from);
					}
		      		else
		      		{
			      		wcaConfigParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) (this.getWindowParent().retrieveFieldFirstLevel(wcaStAppClassName[0],wcaStAppClassName[1]));
				      	if(wcaConfigParam != null)
				      		wcaConfigParam.RegisterCallBacksForDefault((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_CA_Mech_Calib_ratio_from);
					}
				}
			    }
			    else if(wcaAttr[ParamCount] == "Range")
			    {
			      if(wcaStAppClassName != null)
			      {
			      	if(_IsWizardChild)
			      	{
			      		String appClassName =  wcaStAppClassName[0]+"_Setup";
			      		wcaConfigParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) (this.getWindowParent().retrieveFieldFirstLevel(appClassName,wcaStAppClassName[1]));
				      	if(wcaConfigParam != null)
				      		wcaConfigParam.RegisterCallBacksForRange((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_CA_Mech_Calib_ratio_from);
					}
		      		else
		      		{
						wcaConfigParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) (this.getWindowParent().retrieveFieldFirstLevel(wcaStAppClassName[0],wcaStAppClassName[1]));
				      	if(wcaConfigParam != null)
				      		wcaConfigParam.RegisterCallBacksForRange((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_CA_Mech_Calib_ratio_from);
					}
				}

			    }
			    else if(wcaAttr[ParamCount] == "Min")
			    {
			      if(wcaStAppClassName != null)
			      {
			      	if(_IsWizardChild)
			      	{
			      		String appClassName =  wcaStAppClassName[0]+"_Setup";
			      		// The Min field is registered on the parameter resolved for field 0,
			      		// matching the binding setComponentProp made.
			      		wcaConfigParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) (this.getWindowParent().retrieveFieldFirstLevel(appClassName,wcaStAppClassName[1]));
				      	if(wcaConfigParam != null)
				      		wcaConfigParam.RegisterCallBacksForMin((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_CA_Mech_Calib_ratio_from);
					}
		      		else
		      		{
						wcaConfigParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) (this.getWindowParent().retrieveFieldFirstLevel(wcaStAppClassName[0],wcaStAppClassName[1]));
				      	if(wcaConfigParam != null)
				      		wcaConfigParam.RegisterCallBacksForMin((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_CA_Mech_Calib_ratio_from);
					}
				}
			    }
			    else if(wcaAttr[ParamCount] == "Max")
			    {
			      if(wcaStAppClassName != null)
			      {
			      	if(_IsWizardChild)
			      	{
			      		String appClassName =  wcaStAppClassName[0]+"_Setup";
			      		wcaConfigParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) (this.getWindowParent().retrieveFieldFirstLevel(appClassName,wcaStAppClassName[1]));
				      	if(wcaConfigParam != null)
				      		wcaConfigParam.RegisterCallBacksForMax((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_CA_Mech_Calib_ratio_from);
					}
		      		else
		      		{
						wcaConfigParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) (this.getWindowParent().retrieveFieldFirstLevel(wcaStAppClassName[0],wcaStAppClassName[1]));
				      	if(wcaConfigParam != null)
				      		wcaConfigParam.RegisterCallBacksForMax((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_CA_Mech_Calib_ratio_from);
					}
				}

			    }
			    else
			    {
			      if(this.udGroupBox0_wca_CA_Mech_Calib_ratio_from.thisType== "DTMTallSle" || this.udGroupBox0_wca_CA_Mech_Calib_ratio_from.thisType== "DTMSle_LongUnit"  ||
			           this.udGroupBox0_wca_CA_Mech_Calib_ratio_from.thisType == "DTMCombo" || this.udGroupBox0_wca_CA_Mech_Calib_ratio_from.thisType== "DTMComboLong"||
			           this.udGroupBox0_wca_CA_Mech_Calib_ratio_from.thisType == "DTMSle" ||this.udGroupBox0_wca_CA_Mech_Calib_ratio_from.thisType== "DTMComboWithUnit"||
			           this.udGroupBox0_wca_CA_Mech_Calib_ratio_from.thisType== "DTMSle_Density"||this.udGroupBox0_wca_CA_Mech_Calib_ratio_from.thisType == "DTMSle_LongUnit"||
			           this.udGroupBox0_wca_CA_Mech_Calib_ratio_from.thisType == "DTMSleApplicationMode" || this.udGroupBox0_wca_CA_Mech_Calib_ratio_from.thisType == "DTMTallCombo"||
			           this.udGroupBox0_wca_CA_Mech_Calib_ratio_from.thisType == "DTMTallSle_LongUnit")
			      {
			      	this.getWindowParent().SetHelpKeyword(this, GlobalHashTable.GetString(_ScreenTitle));
			      }
			      wcaStAppClassName = com.obdavio.dtmgen.csguilib.Constants.resolve(tempFieldName[ParamCount]);
			      if(wcaStAppClassName[0] != ""  && wcaStAppClassName[0]!= null && wcaStAppClassName[0]!= String.Empty && wcaStAppClassName[1] != ""  && wcaStAppClassName[1]!= null  && wcaStAppClassName[1]!= String.Empty)
			      {
			      	if(_IsWizardChild)
			      	{
			      		String appClassName  = wcaStAppClassName[0]+"_Setup";
			      		wcaConfigParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) (this.getWindowParent().retrieveFieldFirstLevel(appClassName,wcaStAppClassName[1]));
						udGroupBox0_wca_CA_Mech_Calib_ratio_from.AppClassName =  appClassName;
						udGroupBox0_wca_CA_Mech_Calib_ratio_from.AppFieldName =  wcaStAppClassName[1];
				      	if(wcaConfigParam != null)
							wcaConfigParam.RegisterCallBacks((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_CA_Mech_Calib_ratio_from);
				    }
				    else
				    {
						wcaConfigParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) (this.getWindowParent().retrieveFieldFirstLevel(wcaStAppClassName[0],wcaStAppClassName[1]));
						udGroupBox0_wca_CA_Mech_Calib_ratio_from.AppClassName =  wcaStAppClassName[0];
						udGroupBox0_wca_CA_Mech_Calib_ratio_from.AppFieldName =  wcaStAppClassName[1];
				      	if(wcaConfigParam != null)
							wcaConfigParam.RegisterCallBacks((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_CA_Mech_Calib_ratio_from);
					}
				}
				else if(wcaAttr[ParamCount] != "" && wcaAttr[ParamCount]!= String.Empty  && wcaAttr[ParamCount] != null)
				{
					udGroupBox0_wca_CA_Mech_Calib_ratio_from.SetControlValue(null, wcaAttr[ParamCount]);
				}
		    }


	 	    // For the Min field the tooltips come from the parameter found in its Min branch.
	 	    if(wcaConfigParam != null)
			{
		    	udGroupBox0_wca_CA_Mech_Calib_ratio_from.SetLongToolTipText((String)wcaConfigParam.LongTip) ;
		    	udGroupBox0_wca_CA_Mech_Calib_ratio_from.SetShortTipText((String)wcaConfigParam.ShortTip) ;
		    }
	 	    ParamCount = ParamCount + 1;

			udGroupBox0_st_wca_CA_Mech_Calib_ratio_to.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_CA_Mech_Calib_ratio_to.StringId);
			    wcaConfigParam = null;


			    // ParamCount 2 selects the Max branch for the third field.
			    if (wcaAttr[ParamCount] == "DefaultValue")
			    {
			      if(wcaStAppClassName != null)
			      {
			      	if(_IsWizardChild)
			      	{
			      		String appClassName =  wcaStAppClassName[0]+"_Setup";
			      		wcaConfigParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) (this.getWindowParent().retrieveFieldFirstLevel(appClassName,wcaStAppClassName[1]));
				      	if(wcaConfigParam != null)
				      		wcaConfigParam.RegisterCallBacksForDefault((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_CA_Mech_Calib_ratio_to);
					}
		      		else
		      		{
			      		wcaConfigParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) (this.getWindowParent().retrieveFieldFirstLevel(wcaStAppClassName[0],wcaStAppClassName[1]));
				      	if(wcaConfigParam != null)
				      		wcaConfigParam.RegisterCallBacksForDefault((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_CA_Mech_Calib_ratio_to);
					}
				}
			    }
			    else if(wcaAttr[ParamCount] == "Range")
			    {
			      if(wcaStAppClassName != null)
			      {
			      	if(_IsWizardChild)
			      	{
			      		String appClassName =  wcaStAppClassName[0]+"_Setup";
			      		wcaConfigParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) (this.getWindowParent().retrieveFieldFirstLevel(appClassName,wcaStAppClassName[1]));
				      	if(wcaConfigParam != null)
				      		wcaConfigParam.RegisterCallBacksForRange((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_CA_Mech_Calib_ratio_to);
					}
		      		else
		      		{
						wcaConfigParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) (this.getWindowParent().retrieveFieldFirstLevel(wcaStAppClassName[0],wcaStAppClassName[1]));
				      	if(wcaConfigParam != null)
				      		wcaConfigParam.RegisterCallBacksForRange((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_CA_Mech_Calib_ratio_to);
					}
				}

			    }
			    else if(wcaAttr[ParamCount] == "Min")
			    {
			      if(wcaStAppClassName != null)
			      {
			      	if(_IsWizardChild)
			      	{
			      		String appClassName =  wcaStAppClassName[0]+"_Setup";
			      		wcaConfigParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) (this.getWindowParent().retrieveFieldFirstLevel(appClassName,wcaStAppClassName[1]));
				      	if(wcaConfigParam != null)
				      		wcaConfigParam.RegisterCallBacksForMin((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_CA_Mech_Calib_ratio_to);
					}
		      		else
		      		{
						wcaConfigParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) (this.getWindowParent().retrieveFieldFirstLevel(wcaStAppClassName[0],wcaStAppClassName[1]));
				      	if(wcaConfigParam != null)
				      		wcaConfigParam.RegisterCallBacksForMin((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_CA_Mech_Calib_ratio_to);
					}
				}
			    }
			    else if(wcaAttr[ParamCount] == "Max")
			    {
			      if(wcaStAppClassName != null)
			      {
			      	if(_IsWizardChild)
			      	{
			      		String appClassName =  wcaStAppClassName[0]+"_Setup";
			      		// The Max listener is restored for the third field on the same parameter.
			      		wcaConfigParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) (this.getWindowParent().retrieveFieldFirstLevel(appClassName,wcaStAppClassName[1]));
				      	if(wcaConfigParam != null)
				      		wcaConfigParam.RegisterCallBacksForMax((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_CA_Mech_Calib_ratio_to);
					}
		      		else
		      		{
						wcaConfigParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) (this.getWindowParent().retrieveFieldFirstLevel(wcaStAppClassName[0],wcaStAppClassName[1]));
				      	if(wcaConfigParam != null)
				      		wcaConfigParam.RegisterCallBacksForMax((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_CA_Mech_Calib_ratio_to);
					}
				}

			    }
			    else
			    {
			      if(this.udGroupBox0_wca_CA_Mech_Calib_ratio_to.thisType== "DTMTallSle" || this.udGroupBox0_wca_CA_Mech_Calib_ratio_to.thisType== "DTMSle_LongUnit"  ||
			           this.udGroupBox0_wca_CA_Mech_Calib_ratio_to.thisType == "DTMCombo" || this.udGroupBox0_wca_CA_Mech_Calib_ratio_to.thisType== "DTMComboLong"||
			           this.udGroupBox0_wca_CA_Mech_Calib_ratio_to.thisType == "DTMSle" ||this.udGroupBox0_wca_CA_Mech_Calib_ratio_to.thisType== "DTMComboWithUnit"||
			           this.udGroupBox0_wca_CA_Mech_Calib_ratio_to.thisType== "DTMSle_Density"||this.udGroupBox0_wca_CA_Mech_Calib_ratio_to.thisType == "DTMSle_LongUnit"||
			           this.udGroupBox0_wca_CA_Mech_Calib_ratio_to.thisType == "DTMSleApplicationMode" || this.udGroupBox0_wca_CA_Mech_Calib_ratio_to.thisType == "DTMTallCombo"||
			           this.udGroupBox0_wca_CA_Mech_Calib_ratio_to.thisType == "DTMTallSle_LongUnit")
			      {
			      	this.getWindowParent().SetHelpKeyword(this, GlobalHashTable.GetString(_ScreenTitle));
			      }
			      wcaStAppClassName = com.obdavio.dtmgen.csguilib.Constants.resolve(tempFieldName[ParamCount]);
			      if(wcaStAppClassName[0] != ""  && wcaStAppClassName[0]!= null && wcaStAppClassName[0]!= String.Empty && wcaStAppClassName[1] != ""  && wcaStAppClassName[1]!= null  && wcaStAppClassName[1]!= String.Empty)
			      {
			      	if(_IsWizardChild)
			      	{
			      		String appClassName  = wcaStAppClassName[0]+"_Setup";
			      		wcaConfigParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) (this.getWindowParent().retrieveFieldFirstLevel(appClassName,wcaStAppClassName[1]));
						udGroupBox0_wca_CA_Mech_Calib_ratio_to.AppClassName =  appClassName;
						udGroupBox0_wca_CA_Mech_Calib_ratio_to.AppFieldName =  wcaStAppClassName[1];
				      	if(wcaConfigParam != null)
							wcaConfigParam.RegisterCallBacks((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_CA_Mech_Calib_ratio_to);
				    }
				    else
				    {
						wcaConfigParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) (this.getWindowParent().retrieveFieldFirstLevel(wcaStAppClassName[0],wcaStAppClassName[1]));
						udGroupBox0_wca_CA_Mech_Calib_ratio_to.AppClassName =  wcaStAppClassName[0];
						udGroupBox0_wca_CA_Mech_Calib_ratio_to.AppFieldName =  wcaStAppClassName[1];
				      	if(wcaConfigParam != null)
							wcaConfigParam.RegisterCallBacks((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_CA_Mech_Calib_ratio_to);
					}
				}
				else if(wcaAttr[ParamCount] != "" && wcaAttr[ParamCount]!= String.Empty  && wcaAttr[ParamCount] != null)
				{
					udGroupBox0_wca_CA_Mech_Calib_ratio_to.SetControlValue(null, wcaAttr[ParamCount]);
				}
		    }


	 	    if(wcaConfigParam != null)
			{
		    	udGroupBox0_wca_CA_Mech_Calib_ratio_to.SetLongToolTipText((String)wcaConfigParam.LongTip) ;
		    	udGroupBox0_wca_CA_Mech_Calib_ratio_to.SetShortTipText((String)wcaConfigParam.ShortTip) ;
		    }
	 	    ParamCount = ParamCount + 1;
		}


		// Runs even when there was no window parent and the rebinding above was skipped.
		UpdateForUserLevel();
	}

	/// <summary>
	/// Removes each field's listener from the parameter its vFieldProp entry names, choosing the
	/// UnRegister call from wcaAttr so it matches the Register call that bound the field.
	/// </summary>
	public override void UnRegisterCallBacks()
	{

		com.obdavio.dtmgen.csguilib.McFieldProp archFieldProp = null;


		String[] wcaAttr = {"","Min","Max"};

		int index = -1;
		// currentIndex takes the values 0, 1 and 2, one per field, and selects that field's
		// wcaAttr entry.
		int currentIndex = 0;
		if(currentIndex == 0)
		{
			index = udGroupBox0_wca_CA_Mech_Calib_ratio.getIndex();
			if( index >= 0 && index < vFieldProp.Count)
			{
				archFieldProp = (com.obdavio.dtmgen.csguilib.McFieldProp) (vFieldProp[index]);
			}

			if(archFieldProp != null)
			{
				com.obdavio.dtmgen.DTMOm.BaseConfigParam archConfigParam =(com.obdavio.dtmgen.DTMOm.BaseConfigParam) (this.getWindowParent().retrieveFieldFirstLevel(archFieldProp.sAppClassName,archFieldProp.sAppClassFieldName));
				if(archConfigParam != null)
				{

					// wcaAttr[0] is empty, so the main field falls through to the plain
					// UnRegisterCallBacks.
					if(wcaAttr[currentIndex] == "DefaultValue")
					{
						archConfigParam.UnRegisterCallBacksForDefault((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_CA_Mech_Calib_ratio);
					}
					else if(wcaAttr[currentIndex] == "Range")
					{
						archConfigParam.UnRegisterCallBacksForRange((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_CA_Mech_Calib_ratio);
					}
					else if(wcaAttr[currentIndex] == "Min")
					{
						archConfigParam.UnRegisterCallBacksForMin((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_CA_Mech_Calib_ratio);
					}
					else if(wcaAttr[currentIndex] == "Max")
					{
						archConfigParam.UnRegisterCallBacksForMax((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_CA_Mech_Calib_ratio);
					}

					else
					{
						archConfigParam.UnRegisterCallBacks((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_CA_Mech_Calib_ratio);
					}
				}
			}
		}
		currentIndex = currentIndex +1;
		if(currentIndex == 0+1)
		{
			// Field 1 is the Min field: wcaAttr[1] is "Min", so UnRegisterCallBacksForMin is used.
			index = udGroupBox0_wca_CA_Mech_Calib_ratio_from.getIndex();
			if( index >= 0 && index < vFieldProp.Count)
			{
				archFieldProp = (com.obdavio.dtmgen.csguilib.McFieldProp) (vFieldProp[index]);
			}

			if(archFieldProp != null)
			{
				com.obdavio.dtmgen.DTMOm.BaseConfigParam archConfigParam =(com.obdavio.dtmgen.DTMOm.BaseConfigParam) (this.getWindowParent().retrieveFieldFirstLevel(archFieldProp.sAppClassName,archFieldProp.sAppClassFieldName));
				if(archConfigParam != null)
				{

					if(wcaAttr[currentIndex] == "DefaultValue")
					{
						archConfigParam.UnRegisterCallBacksForDefault((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_CA_Mech_Calib_ratio_from);
					}
					else if(wcaAttr[currentIndex] == "Range")
					{
						archConfigParam.UnRegisterCallBacksForRange((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_CA_Mech_Calib_ratio_from);
					}
					else if(wcaAttr[currentIndex] == "Min")
					{
						archConfigParam.UnRegisterCallBacksForMin((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_CA_Mech_Calib_ratio_from);
					}
					else if(wcaAttr[currentIndex] == "Max")
					{
						archConfigParam.UnRegisterCallBacksForMax((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_CA_Mech_Calib_ratio_from);
					}

					else
					{
						archConfigParam.UnRegisterCallBacks((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_CA_Mech_Calib_ratio_from);
					}
				}
			}
		}
		currentIndex = currentIndex +1;
		if(currentIndex == 0+1+1)
		{
			// Field 2 is the Max field and uses UnRegisterCallBacksForMax.
			index = udGroupBox0_wca_CA_Mech_Calib_ratio_to.getIndex();
			if( index >= 0 && index < vFieldProp.Count)
			{
				archFieldProp = (com.obdavio.dtmgen.csguilib.McFieldProp) (vFieldProp[index]);
			}

			if(archFieldProp != null)
			{
				com.obdavio.dtmgen.DTMOm.BaseConfigParam archConfigParam =(com.obdavio.dtmgen.DTMOm.BaseConfigParam) (this.getWindowParent().retrieveFieldFirstLevel(archFieldProp.sAppClassName,archFieldProp.sAppClassFieldName));
				if(archConfigParam != null)
				{

					if(wcaAttr[currentIndex] == "DefaultValue")
					{
						archConfigParam.UnRegisterCallBacksForDefault((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_CA_Mech_Calib_ratio_to);
					}
					else if(wcaAttr[currentIndex] == "Range")
					{
						archConfigParam.UnRegisterCallBacksForRange((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_CA_Mech_Calib_ratio_to);
					}
					else if(wcaAttr[currentIndex] == "Min")
					{
						archConfigParam.UnRegisterCallBacksForMin((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_CA_Mech_Calib_ratio_to);
					}
					else if(wcaAttr[currentIndex] == "Max")
					{
						archConfigParam.UnRegisterCallBacksForMax((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_CA_Mech_Calib_ratio_to);
					}

					else
					{
						archConfigParam.UnRegisterCallBacks((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_CA_Mech_Calib_ratio_to);
					}
				}
			}
		}
		currentIndex = currentIndex +1;
	}


	/// <summary>
	/// Sets each field's read-only, editable and value-type state from its parameter and from its
	/// vFieldProp entry.
	/// </summary>
	public override void UpdateForUserLevel()
	{
		com.obdavio.dtmgen.csguilib.McFieldProp archFieldProp = null;

		int Index = -1;


		Index = udGroupBox0_wca_CA_Mech_Calib_ratio.getIndex();
		if( Index >= 0 && Index < vFieldProp.Count)
		{
			archFieldProp = (com.obdavio.dtmgen.csguilib.McFieldProp) (vFieldProp[Index]);
		}

		if(archFieldProp != null)
		{
			com.obdavio.dtmgen.DTMOm.BaseConfigParam archConfigParam =(com.obdavio.dtmgen.DTMOm.BaseConfigParam) (this.getWindowParent().retrieveFieldFirstLevel(archFieldProp.sAppClassName,archFieldProp.sAppClassFieldName));

			if(archConfigParam != null)
			{

				// First match wins: a parameter that is not accessible while the entry is enabled
				// gives read-only with the Locked value type; a disabled entry gives read-only
				// only and leaves the value type as it was; otherwise the field is writable,
				// editable when the parameter's IsEnabled is true, and shows the parameter's own
				// value type.
				if(archConfigParam.IsAccessible == false && archFieldProp.bEnabled == true)
				{
					udGroupBox0_wca_CA_Mech_Calib_ratio.SetReadOnly(true);
					udGroupBox0_wca_CA_Mech_Calib_ratio.SetValueType(com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.Locked);
				}
				else if ( archFieldProp.bEnabled == false)
				{
					udGroupBox0_wca_CA_Mech_Calib_ratio.SetReadOnly(true);
				}
				else
				{
					// Example: IsAccessible true, bEnabled true and IsEnabled false leave the
					// field writable but not editable, showing the parameter's value type.
					udGroupBox0_wca_CA_Mech_Calib_ratio.SetReadOnly(false);
					if(archConfigParam.IsEnabled == false)
					{
						udGroupBox0_wca_CA_Mech_Calib_ratio.SetEditable(false);
					}
					else
					{
						udGroupBox0_wca_CA_Mech_Calib_ratio.SetEditable(true);
					}
					udGroupBox0_wca_CA_Mech_Calib_ratio.SetValueType(archConfigParam.ValueType);
				}
			}
		}



		// The same rules for the Min field, read through its own vFieldProp entry.
		Index = udGroupBox0_wca_CA_Mech_Calib_ratio_from.getIndex();
		if( Index >= 0 && Index < vFieldProp.Count)
		{
			archFieldProp = (com.obdavio.dtmgen.csguilib.McFieldProp) (vFieldProp[Index]);
		}

		if(archFieldProp != null)
		{
			com.obdavio.dtmgen.DTMOm.BaseConfigParam archConfigParam =(com.obdavio.dtmgen.DTMOm.BaseConfigParam) (this.getWindowParent().retrieveFieldFirstLevel(archFieldProp.sAppClassName,archFieldProp.sAppClassFieldName));

			if(archConfigParam != null)
			{

				if(archConfigParam.IsAccessible == false && archFieldProp.bEnabled == true)
				{
					udGroupBox0_wca_CA_Mech_Calib_ratio_from.SetReadOnly(true);
					udGroupBox0_wca_CA_Mech_Calib_ratio_from.SetValueType(com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.Locked);
				}
				else if ( archFieldProp.bEnabled == false)
				{
					udGroupBox0_wca_CA_Mech_Calib_ratio_from.SetReadOnly(true);
				}
				else
				{
					udGroupBox0_wca_CA_Mech_Calib_ratio_from.SetReadOnly(false);
					if(archConfigParam.IsEnabled == false)
					{
						udGroupBox0_wca_CA_Mech_Calib_ratio_from.SetEditable(false);
					}
					else
					{
						udGroupBox0_wca_CA_Mech_Calib_ratio_from.SetEditable(true);
					}
					udGroupBox0_wca_CA_Mech_Calib_ratio_from.SetValueType(archConfigParam.ValueType);
				}
			}
		}



		// And for the Max field.
		Index = udGroupBox0_wca_CA_Mech_Calib_ratio_to.getIndex();
		if( Index >= 0 && Index < vFieldProp.Count)
		{
			archFieldProp = (com.obdavio.dtmgen.csguilib.McFieldProp) (vFieldProp[Index]);
		}

		if(archFieldProp != null)
		{
			com.obdavio.dtmgen.DTMOm.BaseConfigParam archConfigParam =(com.obdavio.dtmgen.DTMOm.BaseConfigParam) (this.getWindowParent().retrieveFieldFirstLevel(archFieldProp.sAppClassName,archFieldProp.sAppClassFieldName));

			if(archConfigParam != null)
			{

				if(archConfigParam.IsAccessible == false && archFieldProp.bEnabled == true)
				{
					udGroupBox0_wca_CA_Mech_Calib_ratio_to.SetReadOnly(true);
					udGroupBox0_wca_CA_Mech_Calib_ratio_to.SetValueType(com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.Locked);
				}
				else if ( archFieldProp.bEnabled == false)
				{
					udGroupBox0_wca_CA_Mech_Calib_ratio_to.SetReadOnly(true);
				}
				else
				{
					udGroupBox0_wca_CA_Mech_Calib_ratio_to.SetReadOnly(false);
					if(archConfigParam.IsEnabled == false)
					{
						udGroupBox0_wca_CA_Mech_Calib_ratio_to.SetEditable(false);
					}
					else
					{
						udGroupBox0_wca_CA_Mech_Calib_ratio_to.SetEditable(true);
					}
					udGroupBox0_wca_CA_Mech_Calib_ratio_to.SetValueType(archConfigParam.ValueType);
				}
			}
		}



	}
	/// <summary>
	/// Draws the picture for the first field, in screen order, whose vFieldProp entry leads to a
	/// parameter; it only draws the picture.
	/// </summary>
	private void SetInitialFocus()
	{

		// imageSet stops later fields from drawing once one picture has been shown.
		bool imageSet = false;

		com.obdavio.dtmgen.csguilib.McFieldProp archFieldProp = null;
		int Index = -1;




		Index = udGroupBox0_wca_CA_Mech_Calib_ratio.getIndex();
		if( Index >= 0 && Index < vFieldProp.Count)
		{
			archFieldProp = (com.obdavio.dtmgen.csguilib.McFieldProp) (vFieldProp[Index]);
		}

		if( archFieldProp != null)
		{
			com.obdavio.dtmgen.DTMOm.BaseConfigParam archConfigParam =(com.obdavio.dtmgen.DTMOm.BaseConfigParam) (this.getWindowParent().retrieveFieldFirstLevel(archFieldProp.sAppClassName,archFieldProp.sAppClassFieldName));

			// The main field is checked first, so when its parameter is found its picture is the
			// one shown.
			if(archConfigParam != null && !imageSet )
			{
				DrawImageInScreen(archConfigParam);
				imageSet = true;
			}
		}



		Index = udGroupBox0_wca_CA_Mech_Calib_ratio_from.getIndex();
		if( Index >= 0 && Index < vFieldProp.Count)
		{
			archFieldProp = (com.obdavio.dtmgen.csguilib.McFieldProp) (vFieldProp[Index]);
		}

		if( archFieldProp != null)
		{
			com.obdavio.dtmgen.DTMOm.BaseConfigParam archConfigParam =(com.obdavio.dtmgen.DTMOm.BaseConfigParam) (this.getWindowParent().retrieveFieldFirstLevel(archFieldProp.sAppClassName,archFieldProp.sAppClassFieldName));

			if(archConfigParam != null && !imageSet )
			{
				DrawImageInScreen(archConfigParam);
				imageSet = true;
			}
		}



		Index = udGroupBox0_wca_CA_Mech_Calib_ratio_to.getIndex();
		if( Index >= 0 && Index < vFieldProp.Count)
		{
			archFieldProp = (com.obdavio.dtmgen.csguilib.McFieldProp) (vFieldProp[Index]);
		}

		if( archFieldProp != null)
		{
			com.obdavio.dtmgen.DTMOm.BaseConfigParam archConfigParam =(com.obdavio.dtmgen.DTMOm.BaseConfigParam) (this.getWindowParent().retrieveFieldFirstLevel(archFieldProp.sAppClassName,archFieldProp.sAppClassFieldName));

			if(archConfigParam != null && !imageSet )
			{
				DrawImageInScreen(archConfigParam);
				imageSet = true;
			}
		}

	}

	/// <summary>
	/// Asks the object returned by UserDTMConversion.GetUserDTMConversion for a bitmap for Param,
	/// passing the image folder in path, and shows the result in parameterImage.
	/// </summary>
	private void DrawImageInScreen(com.obdavio.dtmgen.DTMOm.BaseVar Param)
	{
		System.Drawing.Bitmap b = null;
		UserDTMConversion objDTMConversion = UserDTMConversion.GetUserDTMConversion();
		b = objDTMConversion.DrawImageInScreen(Param,path);

		// The returned bitmap is assigned as it is and replaces the picture shown before.
		parameterImage.Image = b;

	}

           /// <summary>
           /// Dummy Function
           /// </summary>

           public void DummyFunction()
           {

           }
	}

}
