/*
 * Builds a "Table Units" parameter screen: a bordered group box of labels and fields for length
 * unit, conversion unit, density and a from/to pair, placed beside an image panel. The constructor
 * lays out the controls and docks the panels. Init then binds each field to the parent window,
 * applies OEM colours, sets the image path and registers the screen with the shared
 * "WizardComputations" object, which UnInit detaches again. UpdateFieldCallBacks moves a field's
 * listener registrations from its current configuration parameter to a newly named one. Mandatory
 * checks are handed to whichever parent is present.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

using com.obdavio.dtmgen.csguilib;
using com.obdavio.dtmgen.DTMOm;

namespace SELTEVAN
{
	/// <summary>
	/// This is automatically generated file. Strictly donot modify.
	/// </summary>
	public partial class ctrl_TableUnits : UdBase
	{
		/// <summary>
		/// Holds every label and field. UpdateFieldCallBacks addresses controls by their position
		/// in its Controls collection, so the Add order in gmodInit fixes each index: 0 length
		/// label, 1 length unit, 2 its buffer, 3 conversion label, 4 conversion unit, 5 its buffer,
		/// 6 density label, 7 density, 8 from label, 9 from, 10 to label, 11 to.
		/// </summary>
		public gu_JPanel udGroupBox0;
		public gu_text udGroupBox0_st_wca_Table_LengthUnit;
		public ctrl_DisplayUnit_udGroupBox0_wca_Length_Unit udGroupBox0_wca_Table_LengthUnit;
		public ctrl_ProbeInformation_udGroupBox0_wca_Buffr_length udGroupBox0_wca_Table_LengthUnit_Buffer;
		public gu_text udGroupBox0_st_wca_Table_ConversionUnit;
		public ctrl_OutputFunction1_udGroupBox0_wca_OutputRange udGroupBox0_wca_Table_ConversionUnit;
		public ctrl_ProbeInformation_udGroupBox0_wca_Buffr_length udGroupBox0_wca_Table_ConversionUnit_Buffer;
		public gu_text udGroupBox0_st_wca_Density;
		public ctrl_TableUnits_udGroupBox0_wca_Density udGroupBox0_wca_Density;
		public gu_text udGroupBox0_st_wca_Density_from;
		/// <summary>
		/// The "from" and "to" fields are two separate instances of the same control type.
		/// </summary>
		public ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from udGroupBox0_wca_Density_from;
		public gu_text udGroupBox0_st_wca_Density_to;
		public ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from udGroupBox0_wca_Density_to;

		public gu_ParameterImage parameterImage;
		public gu_vertGroupButtonList VertGroupButtonList;

		public Panel imagePanel;
		public Panel parameterPanel;
		public Panel verticalPanel;

		private Object btnObj;
		/// <summary>
		/// Stays empty until Init sets it to the installed path plus "/Images/".
		/// </summary>
		String path = String.Empty;

		public gu_JPanel panelParent = null;
		/// <summary>
		/// Set by SetIsWizardChild, which also passes the same flag on to each field.
		/// </summary>
		bool _IsWizardChild = false;

		public ctrl_TableUnits()
		{
			gmodInit();
		}

		private  void gmodInit()
		{
			udGroupBox0 = new gu_JPanel();
			// Every row puts its label at x=16 and its field at x=157, except the two buffer
			// controls, which start at x=16 below their unit field.
			udGroupBox0.SetBounds(0, 0, 415, 277);
			udGroupBox0.setBorder("Table Units");
			Controls.Add(udGroupBox0);
			udGroupBox0_st_wca_Table_LengthUnit = new gu_text();
			udGroupBox0_st_wca_Table_LengthUnit.SetBounds(16, 21, 139, 16);
			udGroupBox0.Controls.Add(udGroupBox0_st_wca_Table_LengthUnit);
			udGroupBox0_st_wca_Table_LengthUnit.Text = "PL_Length_Unit";
			udGroupBox0_wca_Table_LengthUnit = new ctrl_DisplayUnit_udGroupBox0_wca_Length_Unit();
			udGroupBox0_wca_Table_LengthUnit.SetBounds(157, 21, 180, 23);
			// Each field receives a domain name and a length; string fields use "d_String" with
			// 256, and only the density field uses "d_float2" with 12.
			udGroupBox0_wca_Table_LengthUnit.setDomain("d_String", 256);
			udGroupBox0.Controls.Add(udGroupBox0_wca_Table_LengthUnit);
			udGroupBox0_wca_Table_LengthUnit_Buffer = new ctrl_ProbeInformation_udGroupBox0_wca_Buffr_length();
			udGroupBox0_wca_Table_LengthUnit_Buffer.SetBounds(16, 47, 250, 38);
			udGroupBox0_wca_Table_LengthUnit_Buffer.setDomain("d_String", 256);
			udGroupBox0.Controls.Add(udGroupBox0_wca_Table_LengthUnit_Buffer);
			udGroupBox0_st_wca_Table_ConversionUnit = new gu_text();
			udGroupBox0_st_wca_Table_ConversionUnit.SetBounds(16, 88, 139, 16);
			udGroupBox0.Controls.Add(udGroupBox0_st_wca_Table_ConversionUnit);
			udGroupBox0_st_wca_Table_ConversionUnit.Text = "PL_Conversion_Unit";
			udGroupBox0_wca_Table_ConversionUnit = new ctrl_OutputFunction1_udGroupBox0_wca_OutputRange();
			udGroupBox0_wca_Table_ConversionUnit.SetBounds(157, 88, 180, 39);
			udGroupBox0_wca_Table_ConversionUnit.setDomain("d_String", 256);
			udGroupBox0.Controls.Add(udGroupBox0_wca_Table_ConversionUnit);
			udGroupBox0_wca_Table_ConversionUnit_Buffer = new ctrl_ProbeInformation_udGroupBox0_wca_Buffr_length();
			udGroupBox0_wca_Table_ConversionUnit_Buffer.SetBounds(16, 130, 250, 38);
			udGroupBox0_wca_Table_ConversionUnit_Buffer.setDomain("d_String", 256);
			udGroupBox0.Controls.Add(udGroupBox0_wca_Table_ConversionUnit_Buffer);
			udGroupBox0_st_wca_Density = new gu_text();
			udGroupBox0_st_wca_Density.SetBounds(16, 171, 139, 16);
			udGroupBox0.Controls.Add(udGroupBox0_st_wca_Density);
			udGroupBox0_st_wca_Density.Text = "PL_Density";
			udGroupBox0_wca_Density = new ctrl_TableUnits_udGroupBox0_wca_Density();
			udGroupBox0_wca_Density.SetBounds(157, 171, 210, 32);
			udGroupBox0_wca_Density.setDomain("d_float2", 12);
			udGroupBox0.Controls.Add(udGroupBox0_wca_Density);
			udGroupBox0_st_wca_Density_from = new gu_text();
			udGroupBox0_st_wca_Density_from.SetBounds(16, 206, 139, 16);
			udGroupBox0.Controls.Add(udGroupBox0_st_wca_Density_from);
			udGroupBox0_st_wca_Density_from.Text = "MISC_from";
			udGroupBox0_wca_Density_from = new ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from();
			udGroupBox0_wca_Density_from.SetBounds(157, 206, 200, 23);
			udGroupBox0_wca_Density_from.setDomain("d_String", 256);
			udGroupBox0.Controls.Add(udGroupBox0_wca_Density_from);
			udGroupBox0_st_wca_Density_to = new gu_text();
			udGroupBox0_st_wca_Density_to.SetBounds(16, 232, 139, 16);
			udGroupBox0.Controls.Add(udGroupBox0_st_wca_Density_to);
			udGroupBox0_st_wca_Density_to.Text = "MISC_to";
			udGroupBox0_wca_Density_to = new ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from();
			udGroupBox0_wca_Density_to.SetBounds(157, 232, 200, 23);
			udGroupBox0_wca_Density_to.setDomain("d_String", 256);
			udGroupBox0.Controls.Add(udGroupBox0_wca_Density_to);
			// The image box is not added here; AddPanels places it inside imagePanel.
			parameterImage = new gu_ParameterImage();

			//User Defined Positions
			parameterImage.SetBounds(5, 277, 155, 280);
			// Only constructed here; Init initialises it later with an empty label list.
			VertGroupButtonList = new gu_vertGroupButtonList();
			//Add Panels
			imagePanel = new Panel();
			// These bounds are provisional: AddPanels resets the locations and sizes and then
			// docks the panels.
			imagePanel.SetBounds(420, 837, 160, 280);
			Controls.Add(imagePanel);
			parameterPanel = new Panel();
			parameterPanel.SetBounds(5, 837, 415, 1);
			Controls.Add(parameterPanel);
			verticalPanel = new Panel();
			// Not added to this control here; AddPanels puts it inside imagePanel.
			verticalPanel.SetBounds(0, 557, 5, 280);
			SetSize(586, 1118);
			// Must run after SetSize, because AddPanels reads Height to size imagePanel and
			// verticalPanel (1118 here).
			AddPanels();
		}

		/// <summary>
		/// Reapplies the same coordinates that gmodInit uses and re-adds the group box to
		/// parameterPanel. It does not change the Dock settings that AddPanels set.
		/// </summary>
		public void defaultSettings()
		{
			udGroupBox0.SetBounds(0, 0, 415, 277);
			udGroupBox0.setBorder("Table Units");
			parameterPanel.Controls.Add(udGroupBox0);
			udGroupBox0_st_wca_Table_LengthUnit.SetBounds(16, 21, 139, 16);
			udGroupBox0_wca_Table_LengthUnit.SetBounds(157, 21, 180, 23);
			udGroupBox0_wca_Table_LengthUnit_Buffer.SetBounds(16, 47, 250, 38);
			udGroupBox0_st_wca_Table_ConversionUnit.SetBounds(16, 88, 139, 16);
			udGroupBox0_wca_Table_ConversionUnit.SetBounds(157, 88, 180, 39);
			udGroupBox0_wca_Table_ConversionUnit_Buffer.SetBounds(16, 130, 250, 38);
			udGroupBox0_st_wca_Density.SetBounds(16, 171, 139, 16);
			udGroupBox0_wca_Density.SetBounds(157, 171, 210, 32);
			udGroupBox0_st_wca_Density_from.SetBounds(16, 206, 139, 16);
			udGroupBox0_wca_Density_from.SetBounds(157, 206, 200, 23);
			udGroupBox0_st_wca_Density_to.SetBounds(16, 232, 139, 16);
			udGroupBox0_wca_Density_to.SetBounds(157, 232, 200, 23);

			//User Defined Positions
			parameterImage.SetBounds(5, 277, 155, 280);
			imagePanel.SetBounds(420, 837, 160, 280);
			parameterPanel.SetBounds(5, 837, 415, 1);
			verticalPanel.SetBounds(0, 557, 5, 280);
			SetSize(586, 1118);
		}

		public void AddPanels()
		{
			// Removes the group box that gmodInit added directly, so only the two panels remain as
			// direct children.
			Controls.Clear();
			Controls.Add(imagePanel);
			Controls.Add(parameterPanel);

			parameterPanel.Location = new Point(2, 0);
			// The height follows the group box (277) until Dock.Fill takes over.
			parameterPanel.Size = new System.Drawing.Size(415, udGroupBox0.Height);

			imagePanel.Location = new Point(420, 0);
			imagePanel.Size = new System.Drawing.Size(160, Height);

			parameterImage.Location = new Point(5, 0);
			parameterImage.Size = new System.Drawing.Size(155, 280);

			verticalPanel.Location = new Point(0, 0);
			verticalPanel.Size = new System.Drawing.Size(5, Height);

			// The separator strip and the image go into the right-hand image panel; the group box
			// goes into the scrollable parameter panel.
			imagePanel.Controls.Add(verticalPanel);
			imagePanel.Controls.Add(parameterImage);

			parameterPanel.Controls.Add(udGroupBox0);

			// Docking is applied last. parameterPanel fills the space that the right-docked,
			// 160-wide imagePanel leaves, and AutoScroll lets the 277-high group box scroll when
			// that space is smaller.
			parameterPanel.Dock = DockStyle.Fill;
			imagePanel.Dock = DockStyle.Right;
			verticalPanel.Dock = DockStyle.Left;
			parameterPanel.AutoScroll = true;
		}

		/// <summary>
		/// Only the seven field controls receive the flag; the labels do not.
		/// </summary>
		public void SetIsWizardChild( bool wizardChild )
		{
			this._IsWizardChild = wizardChild;

			this.udGroupBox0_wca_Table_LengthUnit.SetIsWizardChild( wizardChild );
			this.udGroupBox0_wca_Table_LengthUnit_Buffer.SetIsWizardChild( wizardChild );
			this.udGroupBox0_wca_Table_ConversionUnit.SetIsWizardChild( wizardChild );
			this.udGroupBox0_wca_Table_ConversionUnit_Buffer.SetIsWizardChild( wizardChild );
			this.udGroupBox0_wca_Density.SetIsWizardChild( wizardChild );
			this.udGroupBox0_wca_Density_from.SetIsWizardChild( wizardChild );
			this.udGroupBox0_wca_Density_to.SetIsWizardChild( wizardChild );
		}

		/// <summary>
		/// Does not inspect its own fields. It returns the panel parent's result when a panel
		/// parent is set, and otherwise the window parent's result.
		/// </summary>
		public override Boolean checkMandatory()
		{
			Boolean isDataAssigned;

			if (this.getPanelParent() != null)
			{
				isDataAssigned = this.getPanelParent().checkMandatory();
			}
			else
			{
				isDataAssigned = this.getWindowParent().checkMandatory();
			}

			return isDataAssigned;
		}

		/// <summary>
		/// Unconditionally enables the vertical group buttons and reports success.
		/// </summary>
		public Boolean isMandFilled()
		{
			//If the system has reached here it implies that all the required fields are filled.
			VertGroupButtonList.setButtonState(true);
			return true;
		}

		/// <summary>
		/// Rebinds one field. The field's McFieldProp is found through the control's getIndex, its
		/// listener is unregistered from the currently named parameter, registered on the parameter
		/// named newFieldName, and the stored name is updated. attrType picks the callback family:
		/// "DefaultValue", "Range", "Min" or "Max", and any other value uses the general callbacks
		/// and also redraws the image. For example, index 7 rebinds the density field.
		/// </summary>
		public override void UpdateFieldCallBacks( int index, String newFieldName, String attrType )
		{
			McFieldProp mc;
			BaseConfigParam btms;

			// index is a position in udGroupBox0.Controls, not in vFieldProp; the control's own
			// getIndex gives the vFieldProp slot.
			mc = (McFieldProp) vFieldProp[((McIntComponent)(object)udGroupBox0.Controls[index]).getIndex()];

			// When no McFieldProp exists for the control, the call does nothing.
			if ( mc != null )
			{
				btms = (BaseConfigParam)(((WinBase)(object)this.getWindowParent()).retrieveFieldFirstLevel(mc.sAppClassName, mc.sAppClassFieldName));

				if ( btms != null )
				{
					if (attrType == "DefaultValue")
					{
						btms.UnRegisterCallBacksForDefault((ListenerInterface)(object)udGroupBox0.Controls[index]);
					}
					else if (attrType == "Range")
					{
						btms.UnRegisterCallBacksForRange((ListenerInterface)(object)udGroupBox0.Controls[index]);
					}
					else if (attrType == "Min")
					{
						btms.UnRegisterCallBacksForMin((ListenerInterface)(object)udGroupBox0.Controls[index]);
					}
					else if (attrType == "Max")
					{
						btms.UnRegisterCallBacksForMax((ListenerInterface)(object)udGroupBox0.Controls[index]);
					}
					else
					{
						btms.UnRegisterCallBacks((ListenerInterface)(object)udGroupBox0.Controls[index]);
					}
				}

				// The new parameter is looked up in the same application class as the old one. If
				// it is not found, the listener is only unregistered.
				btms = (BaseConfigParam)(((WinBase)(object)this.getWindowParent()).retrieveFieldFirstLevel(mc.sAppClassName, newFieldName));

				if ( btms != null )
				{
					if (attrType == "DefaultValue")
					{
						btms.RegisterCallBacksForDefault((ListenerInterface)(object)udGroupBox0.Controls[index]);
					}
					else if (attrType == "Range")
					{
						btms.RegisterCallBacksForRange((ListenerInterface)(object)udGroupBox0.Controls[index]);
					}
					else if (attrType == "Min")
					{
						btms.RegisterCallBacksForMin((ListenerInterface)(object)udGroupBox0.Controls[index]);
					}
					else if (attrType == "Max")
					{
						btms.RegisterCallBacksForMax((ListenerInterface)(object)udGroupBox0.Controls[index]);
					}
					else
					{
						btms.RegisterCallBacks((ListenerInterface)(object)udGroupBox0.Controls[index]);

						DrawImageInScreen( btms );
					}
				}

				// Saved even when either lookup returned null, so the next call unregisters from
				// this name.
				mc.sAppClassFieldName = newFieldName;
			}
		}

		public override void Init(McIntParent Parent, String ScreenTitle)
		{
			// The window parent must be set first, because later steps read the installed path and
			// the callback targets from it.
			this.setWindowParent(Parent);

			_ScreenTitle = ScreenTitle;

			// Colours come from the OEM customisation object held in the parent's main DTM
			// object's global data.
			OEMCustomizations oemCustomizations = (OEMCustomizations)(object)((WinBase)(object)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj;

			verticalPanel.BackColor = oemCustomizations.ParameterScreenSeparatorColor;
			BackColor = oemCustomizations.ParameterAreaColor;
			ForeColor = oemCustomizations.TextColor;

			imagePanel.BackColor = oemCustomizations.BitmapPanelColor;
			parameterPanel.BackColor = oemCustomizations.ParameterAreaColor;

			path = ((WinBase)(object)this.getWindowParent()).DTMInstalledPath;
			// "/Images/" is appended as text, so the installed path is used as given.
			path = path + "/Images/";

			parameterImage.BorderStyle = BorderStyle.None;
			parameterImage.SizeMode = PictureBoxSizeMode.CenterImage;
			// Every field is initialised with the parent before setComponentProp and setVisualProp
			// run.
			udGroupBox0_wca_Table_LengthUnit.Init(Parent);
			udGroupBox0_wca_Table_LengthUnit_Buffer.Init(Parent);

			udGroupBox0_wca_Table_ConversionUnit.Init(Parent);
			udGroupBox0_wca_Table_ConversionUnit_Buffer.Init(Parent);
			udGroupBox0_wca_Density.Init(Parent);

			udGroupBox0_wca_Density_from.Init(Parent);
			udGroupBox0_wca_Density_to.Init(Parent);

			setComponentProp();
			setVisualProp();

			addValidListeners();
			// An empty list, so the button list is initialised with no labels.
			ArrayList GroupButtonList_vecLabel = new ArrayList();

			VertGroupButtonList.Init(Parent, GroupButtonList_vecLabel);

			// This screen becomes the button list's panel parent.
			VertGroupButtonList.setButPanelParent((gu_JPanel)this);
			DetectInvalidParams();

			UpdateForUserLevel();
			SetInitialFocus();

			// Fetched by name from the global application data manager and initialised with this
			// screen as the last step, after all fields are set up.
			WizardComputations wizardComputations = (WizardComputations)(object)
						((WinBase)(object)Parent).MainDTMObject.GlobalAppDataMngr.getAppObject("WizardComputations");
			wizardComputations.Init(this);
		}

		/// <summary>
		/// Detaches from WizardComputations only when a window parent is set, that is, after Init
		/// has run.
		/// </summary>
		public override void UnInit()
		{
			McIntParent parent = this.getWindowParent();
			if ( parent != null )
			{
				WizardComputations wizardComputations = (WizardComputations)(object)
					((WinBase)(object)parent).MainDTMObject.GlobalAppDataMngr.getAppObject("WizardComputations");

				wizardComputations.UnInit(this);
			}
		}
	}
}
