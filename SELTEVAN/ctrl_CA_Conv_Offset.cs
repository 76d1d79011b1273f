using System;
using System.Collections;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.IO.Ports;
using System.Windows.Forms;

using com.obdavio.dtmgen.csguilib;
using com.obdavio.dtmgen.DTMOm;
namespace SELTEVAN
{
	public partial class ctrl_CA_Conv_Offset : UdBase
	{
		/// <summary>
		/// Bordered container for all three rows. AddPanels later moves it inside parameterPanel,
		/// and UpdateFieldCallBacks looks editors up by their position in its Controls collection.
		/// </summary>
		public gu_JPanel udGroupBox0;
		public gu_text udGroupBox0_st_wca_CA_ConverterOffset;
		/// <summary>
		/// Main value editor. setComponentProp binds it with plain callbacks, and its row matches
		/// entry 0 ("") of the role lists.
		/// </summary>
		public ctrl_ProbeInformation_udGroupBox0_wca_CounterWeightType udGroupBox0_wca_CA_ConverterOffset;
		public gu_text udGroupBox0_st_wca_CA_ConverterOffset_from;
		/// <summary>
		/// The "from" and "to" editors share one type. Both are bound from the same resolved name
		/// as the main editor, "from" with Min callbacks and "to" with Max callbacks.
		/// </summary>
		public ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from udGroupBox0_wca_CA_ConverterOffset_from;
		public gu_text udGroupBox0_st_wca_CA_ConverterOffset_to;
		public ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from udGroupBox0_wca_CA_ConverterOffset_to;


		/// <summary>
		/// Picture box inside the right-hand panel. DrawImageInScreen replaces its Image with the
		/// bitmap for the parameter most recently drawn.
		/// </summary>
		public gu_ParameterImage parameterImage;
		/// <summary>
		/// Vertical button list. Init gives it an empty button list and sets this screen as its
		/// button panel parent.
		/// </summary>
		public gu_vertGroupButtonList VertGroupButtonList;		
		/// <summary>
		/// imagePanel docks right and holds verticalPanel and parameterImage. parameterPanel fills
		/// the remaining area and scrolls udGroupBox0. verticalPanel is the thin separator strip
		/// that Init colours.
		/// </summary>
		public Panel imagePanel;
		public Panel parameterPanel;
		public Panel verticalPanel;
		/// <summary>
		/// Holds the sender of the last button click accepted by processButtonClick.
		/// </summary>
		object btnObj;
		/// <summary>
		/// Image folder, built in Init as the installed path plus "/Images/". It is empty until
		/// then, so bitmap loading in setComponentProp and DrawImageInScreen depends on Init
		/// running first.
		/// </summary>
		string path = string.Empty;
		/// <summary>
		/// Receives invalid-value reports in wizard mode. It is set through setPanelParent; while
		/// it is null, the reports are dropped.
		/// </summary>
		public gu_JPanel panelParent = null;
		/// <summary>
		/// True when the screen runs inside a wizard. This changes which class names are looked up
		/// and whether invalid values are reported.
		/// </summary>
		private bool _IsWizardChild = false;

		/// <summary>
		/// Builds and lays out the controls only; no parameter is bound until Init.
		/// </summary>
		public ctrl_CA_Conv_Offset()
		{
			gmodInit();
		}

		/// <summary>
		/// Creates each control with fixed bounds, then calls AddPanels, which clears this
		/// control's Controls and re-parents the panels. The locations given here to imagePanel and
		/// parameterPanel are therefore replaced by the ones set in AddPanels.
		/// </summary>
		private void gmodInit()
		{
			// The group box is added to this control first, but AddPanels clears that and moves it
			// into parameterPanel.
			udGroupBox0 = new gu_JPanel();
			udGroupBox0.SetBounds(0,0,415,147);
			udGroupBox0.setBorder("Converter Offset");
			Controls.Add(udGroupBox0);

			// Label texts set in this method are replaced in setComponentProp and
			// UpdateDisplayText by GlobalHashTable.GetString of each label's StringId.
			udGroupBox0_st_wca_CA_ConverterOffset = new gu_text();
			udGroupBox0_st_wca_CA_ConverterOffset.SetBounds(16,21,144,16);
			udGroupBox0.Controls.Add(udGroupBox0_st_wca_CA_ConverterOffset);
			udGroupBox0_st_wca_CA_ConverterOffset.Text = "PL_Converter_Offset";

			// Editors start at x=162. setComponentProp moves all three to Left=185, and it can cut
			// this editor's 52-pixel height to 22 or 39.
			udGroupBox0_wca_CA_ConverterOffset = new ctrl_ProbeInformation_udGroupBox0_wca_CounterWeightType();
			udGroupBox0_wca_CA_ConverterOffset.SetBounds(162,21,180,52);
			// The main editor takes the "d_float2" domain, while the from and to editors below
			// take "d_String".
			udGroupBox0_wca_CA_ConverterOffset.setDomain("d_float2", 12);
			udGroupBox0.Controls.Add(udGroupBox0_wca_CA_ConverterOffset);

			udGroupBox0_st_wca_CA_ConverterOffset_from = new gu_text();
			udGroupBox0_st_wca_CA_ConverterOffset_from.SetBounds(16,76,144,16);
			udGroupBox0.Controls.Add(udGroupBox0_st_wca_CA_ConverterOffset_from);
			udGroupBox0_st_wca_CA_ConverterOffset_from.Text = "MISC_from";

			// The from row sits at y=76, 55 pixels below the main row at y=21, which leaves room
			// for the main editor's initial 52-pixel height.
			udGroupBox0_wca_CA_ConverterOffset_from = new ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from();
			udGroupBox0_wca_CA_ConverterOffset_from.SetBounds(162,76,200,23);
			udGroupBox0_wca_CA_ConverterOffset_from.setDomain("d_String", 256);
			udGroupBox0.Controls.Add(udGroupBox0_wca_CA_ConverterOffset_from);

			udGroupBox0_st_wca_CA_ConverterOffset_to = new gu_text();
			udGroupBox0_st_wca_CA_ConverterOffset_to.SetBounds(16,102,144,16);
			udGroupBox0.Controls.Add(udGroupBox0_st_wca_CA_ConverterOffset_to);
			udGroupBox0_st_wca_CA_ConverterOffset_to.Text = "MISC_to";

			// The to row sits 26 pixels below the from row (102 versus 76), one 23-pixel editor
			// plus a 3-pixel gap.
			udGroupBox0_wca_CA_ConverterOffset_to = new ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from();
			udGroupBox0_wca_CA_ConverterOffset_to.SetBounds(162,102,200,23);
			udGroupBox0_wca_CA_ConverterOffset_to.setDomain("d_String", 256);
			udGroupBox0.Controls.Add(udGroupBox0_wca_CA_ConverterOffset_to);


			// parameterImage and verticalPanel are not added to any Controls collection here;
			// AddPanels places both inside imagePanel.
			parameterImage = new gu_ParameterImage();
			parameterImage.SetBounds(5,147,155,280);

			VertGroupButtonList = new gu_vertGroupButtonList();

			// The y=707 positions of imagePanel and parameterPanel are short-lived, because
			// AddPanels sets both locations to y=0 and then docks them.
			imagePanel = new Panel();
			imagePanel.SetBounds(420,707,160,280);
			Controls.Add(imagePanel);

			parameterPanel = new Panel();
			parameterPanel.SetBounds(5,707,415,1);
			Controls.Add(parameterPanel);

			verticalPanel = new Panel();
			verticalPanel.SetBounds(0,427,5,280);



			// Called before AddPanels because that method sizes imagePanel and verticalPanel from
			// this control's Height.
			this.SetSize(586, 988);
			AddPanels();
		}
        /// <summary>
        /// Reapplies the bounds and size used by gmodInit without creating controls or calling
        /// AddPanels again.
        /// </summary>
        public void defaultSettings()
        {
			udGroupBox0.SetBounds(0, 0, 415, 147);
			udGroupBox0.setBorder("Converter Offset");
			// Adding udGroupBox0 to this control's Controls takes it out of parameterPanel,
			// because a WinForms control has only one parent at a time.
			Controls.Add(udGroupBox0);
			udGroupBox0_st_wca_CA_ConverterOffset.SetBounds(16, 21, 144, 16);
			udGroupBox0_wca_CA_ConverterOffset.SetBounds(162, 21, 180, 52);
			udGroupBox0_st_wca_CA_ConverterOffset_from.SetBounds(16, 76, 144, 16);
			udGroupBox0_wca_CA_ConverterOffset_from.SetBounds(162, 76, 200, 23);
			udGroupBox0_st_wca_CA_ConverterOffset_to.SetBounds(16, 102, 144, 16);
			udGroupBox0_wca_CA_ConverterOffset_to.SetBounds(162, 102, 200, 23);
			parameterImage.SetBounds(5, 147, 155, 280);
			imagePanel.SetBounds(420, 707, 160, 280);
			parameterPanel.SetBounds(5, 707, 415, 1);
			verticalPanel.SetBounds(0, 427, 5, 280);

			SetSize(586, 988);
		}
		/// <summary>
		/// Rebuilds the control tree. This control holds imagePanel and parameterPanel, imagePanel
		/// holds the separator and the picture, and parameterPanel holds the group box. It reads
		/// Height and udGroupBox0.Height, so sizes must already be set.
		/// </summary>
		public void AddPanels()
		{
			// Removes the controls that gmodInit added directly, including udGroupBox0, so they
			// can be re-parented below. Clearing a Controls collection does not dispose the
			// controls.
			Controls.Clear();

			Controls.Add(imagePanel);
			Controls.Add(parameterPanel);

			// parameterPanel starts as wide as the group box (415) and as tall as it. Docking
			// below then stretches it to fill the space beside the image panel.
			parameterPanel.Location = new Point(2, 0);
			parameterPanel.Size = new Size(415, udGroupBox0.Height);

			// The image panel and separator take this control's current Height. They are 160 and 5
			// pixels wide, so the picture area inside is 155 wide, matching parameterImage.
			imagePanel.Location = new Point(420, 0);
			imagePanel.Size = new Size(160, Height);

			parameterImage.Location = new Point(5, 0);
			parameterImage.Size = new Size(155, 280);

			verticalPanel.Location = new Point(0, 0);
			verticalPanel.Size = new Size(5, Height);

			imagePanel.Controls.Add(verticalPanel);
			imagePanel.Controls.Add(parameterImage);
			parameterPanel.Controls.Add(udGroupBox0);

			// Docking overrides the locations set above: the image panel is pinned to the right
			// edge, the separator to the left edge of the image panel, and parameterPanel fills
			// the rest. AutoScroll lets the group box scroll when the control is smaller than it.
			parameterPanel.Dock = DockStyle.Fill;
			imagePanel.Dock = DockStyle.Right;
			verticalPanel.Dock = DockStyle.Left;
			parameterPanel.AutoScroll = true;
		}		
		/// <summary>
		/// Must be called before Init, because setComponentProp reads the flag to choose class
		/// names. DetectInvalidParams and HandleInvalidValue also read it later. Each editor
		/// receives the same value.
		/// </summary>
		public void SetIsWizardChild(bool wizardChild)
		{
			_IsWizardChild = wizardChild;


			udGroupBox0_wca_CA_ConverterOffset.SetIsWizardChild(wizardChild);


			udGroupBox0_wca_CA_ConverterOffset_from.SetIsWizardChild(wizardChild);


			udGroupBox0_wca_CA_ConverterOffset_to.SetIsWizardChild(wizardChild);

		}
		/// <summary>
		/// Hands the mandatory-field check to the panel parent when one is returned, otherwise to
		/// the window parent. This screen checks no field itself.
		/// </summary>
		public override bool checkMandatory()
		{
			if (getPanelParent() != null)
				return getPanelParent().checkMandatory();
			else
				return getWindowParent().checkMandatory();
		}
		/// <summary>
		/// Sets the group button state to true and reports the fields as filled whatever they
		/// contain.
		/// </summary>
		public bool isMandFilled()
		{
			VertGroupButtonList.setButtonState(true);
			return true;
		}
		/// <summary>
		/// Moves one editor's callbacks from its current field to newFieldName in the same
		/// application class. index is a position in udGroupBox0.Controls, not in vFieldProp; the
		/// control found there supplies its own vFieldProp index through getIndex. attrType picks
		/// which callback set is moved.
		/// </summary>
		public override void UpdateFieldCallBacks(int index, string newFieldName, string attrType)
		{
			McFieldProp prop = (McFieldProp)vFieldProp[(udGroupBox0.Controls[index] as McIntComponent).getIndex()];
			if (prop != null)
			{
				// The old registration is removed using the field name still stored in prop. That
				// name is only overwritten at the end, after both lookups.
				BaseConfigParam oldap = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(prop.sAppClassName, prop.sAppClassFieldName);

				if (oldap != null)
				{
					// attrType must match "DefaultValue", "Range", "Min" or "Max" exactly. Any
					// other text, including an empty one, moves the plain callbacks.
					if (attrType == "DefaultValue")
						oldap.UnRegisterCallBacksForDefault(udGroupBox0.Controls[index] as ListenerInterface);
					else if (attrType == "Range")
						oldap.UnRegisterCallBacksForRange(udGroupBox0.Controls[index] as ListenerInterface);
					else if (attrType == "Min")
						oldap.UnRegisterCallBacksForMin(udGroupBox0.Controls[index] as ListenerInterface);
					else if (attrType == "Max")
						oldap.UnRegisterCallBacksForMax(udGroupBox0.Controls[index] as ListenerInterface);
					else
						oldap.UnRegisterCallBacks(udGroupBox0.Controls[index] as ListenerInterface);
				}

				// The new field is looked up with the unchanged class name from prop. For example,
				// class C with field A becomes class C with field B.
				BaseConfigParam ap = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(prop.sAppClassName, newFieldName);

				if (ap != null)
				{
					if (attrType == "DefaultValue")
						ap.RegisterCallBacksForDefault(udGroupBox0.Controls[index] as ListenerInterface);
					else if (attrType == "Range")
						ap.RegisterCallBacksForRange(udGroupBox0.Controls[index] as ListenerInterface);
					else if (attrType == "Min")
						ap.RegisterCallBacksForMin(udGroupBox0.Controls[index] as ListenerInterface);
					else if (attrType == "Max")
						ap.RegisterCallBacksForMax(udGroupBox0.Controls[index] as ListenerInterface);

					else
					{
						// Only the plain case redraws the picture for the new field; the
						// DefaultValue, Range, Min and Max cases leave the current image in place.
						ap.RegisterCallBacks(udGroupBox0.Controls[index] as ListenerInterface);
						DrawImageInScreen(ap);
					}
				}
				// Set even when the new field was not found, so later lookups for this editor use
				// newFieldName from now on.
				prop.sAppClassFieldName = newFieldName;

			}
		}
		/// <summary>
		/// Wires the screen to its window. The parent is set first because every later step reaches
		/// configuration data through getWindowParent. path is set before setComponentProp loads
		/// its bitmaps. The remaining steps bind editors, apply visibility, call addValidListeners,
		/// evaluate validity and access, draw the first picture, and finally register with
		/// WizardComputations.
		/// </summary>
		public override void Init(McIntParent Parent, string ScreenTitle)
		{
			setWindowParent(Parent);
			_ScreenTitle = ScreenTitle;
			// All colours come from the OEMCustomizations object in the parent's global data. The
			// content area and parameterPanel share ParameterAreaColor, and the separator uses
			// ParameterScreenSeparatorColor.
			verticalPanel.BackColor = ((OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterScreenSeparatorColor;
			this.BackColor = ((OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterAreaColor;
			this.ForeColor = ((OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).TextColor;

			imagePanel.BackColor = ((OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).BitmapPanelColor;
			parameterPanel.BackColor = ((OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterAreaColor;
			// A forward-slash folder is appended and bitmap file names are then appended directly.
			// An installed path D gives D/Images/ and then D/Images/range.bmp.
			path = ((WinBase)getWindowParent()).DTMInstalledPath;
			path += "/Images/";

			// CenterImage shows each bitmap at its own size, centred in the 155 by 280 box; edges
			// of a larger bitmap are clipped.
			parameterImage.BorderStyle = BorderStyle.None;
			parameterImage.SizeMode = PictureBoxSizeMode.CenterImage;

			// Each editor is initialised with the window parent before setComponentProp binds it.
			udGroupBox0_wca_CA_ConverterOffset.Init(Parent);


			udGroupBox0_wca_CA_ConverterOffset_from.Init(Parent);


			udGroupBox0_wca_CA_ConverterOffset_to.Init(Parent);

			// setComponentProp runs before DetectInvalidParams, UpdateForUserLevel and
			// SetInitialFocus, because those steps find parameters through the vFieldProp indexes
			// it assigns.
			setComponentProp();
			setVisualProp();
			addValidListeners();
			// The button list receives an empty ArrayList, so this screen contributes no group
			// buttons of its own.
			ArrayList listVertButtons = new ArrayList();
			VertGroupButtonList.Init(Parent, listVertButtons);
			VertGroupButtonList.setButPanelParent(this);
			// Does nothing unless SetIsWizardChild(true) ran before Init.
			DetectInvalidParams();
			// Runs after binding, so it can override the read-only state that setComponentProp set
			// from pArr.
			UpdateForUserLevel();
			// Draws the picture for the first bound editor; see SetInitialFocus.
			SetInitialFocus();

			// The shared computation object is fetched by name from the global application data
			// manager and cast directly. UnInit fetches the same object to remove this screen.
			WizardComputations ObjComputations = (WizardComputations)((WinBase)Parent).MainDTMObject.GlobalAppDataMngr.getAppObject("WizardComputations");
			ObjComputations.Init(this);
		}
		/// <summary>
		/// Removes this screen from WizardComputations. It is skipped when no window parent is set,
		/// for example if Init never ran.
		/// </summary>
		public override void UnInit()
		{
			McIntParent Parent = getWindowParent();
			if (Parent != null)
			{
				WizardComputations ObjComputations = (WizardComputations)((WinBase)Parent).MainDTMObject.GlobalAppDataMngr.getAppObject("WizardComputations");
				ObjComputations.UnInit(this);
			}
		}
		/// <summary>
		/// In wizard mode, tells panelParent whether any bound parameter holds an Invalid or
		/// OutOfRange value. Editors are checked in the order main, from, to. The first bad range
		/// or list parameter sends true and returns immediately; false is sent only after all
		/// checks pass. Parameters of other types never count as invalid here.
		/// </summary>
		public void DetectInvalidParams()
		{
			// Outside a wizard nothing is checked or reported, so panelParent keeps whatever state
			// it had.
			if (_IsWizardChild == true)
			{
				McFieldProp prop = null;
				int index = -1;



				// An index outside vFieldProp means setApp never bound this editor, and prop stays
				// null so the first check is skipped.
				index = udGroupBox0_wca_CA_ConverterOffset.getIndex();
				if (index >= 0 && index < vFieldProp.Count)
					prop = (McFieldProp)vFieldProp[index];
				if (prop != null)
				{
					BaseConfigParam ap = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(prop.sAppClassName, prop.sAppClassFieldName);
					if (ap != null)
					{
						// Range and list parameters expose ValueType only after casting, so each
						// type is tested in its own branch.
						if (ap.GetParamType() == BaseVar.ParamType.RangeConfigParam)
						{
							if ((object)ap != null
								&& (((RangeConfigParam)ap).ValueType == BaseConfigParam.eValueType.Invalid
								|| ((RangeConfigParam)ap).ValueType == BaseConfigParam.eValueType.OutOfRange))
							{
								// Reports only when a panel parent exists, but returns either way,
								// so one bad value stops the remaining checks.
								if (panelParent != null)
									panelParent.HandleInvalidValue(true);
								return;
							}
						}
						else if (ap.GetParamType() == BaseVar.ParamType.ListConfigParam)
						{
							if ((object)ap != null
								&& (((ListConfigParam)ap).ValueType == BaseConfigParam.eValueType.Invalid
								|| ((ListConfigParam)ap).ValueType == BaseConfigParam.eValueType.OutOfRange))
							{
								if (panelParent != null)
									panelParent.HandleInvalidValue(true);
								return;
							}
						}
					}
				}


				// Same test for the from editor, whose parameter was looked up from the same
				// resolved name as the main editor.
				index = udGroupBox0_wca_CA_ConverterOffset_from.getIndex();
				if (index >= 0 && index < vFieldProp.Count)
					prop = (McFieldProp)vFieldProp[index];
				if (prop != null)
				{
					BaseConfigParam ap = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(prop.sAppClassName, prop.sAppClassFieldName);
					if (ap != null)
					{
						if (ap.GetParamType() == BaseVar.ParamType.RangeConfigParam)
						{
							if ((object)ap != null
								&& (((RangeConfigParam)ap).ValueType == BaseConfigParam.eValueType.Invalid
								|| ((RangeConfigParam)ap).ValueType == BaseConfigParam.eValueType.OutOfRange))
							{
								if (panelParent != null)
									panelParent.HandleInvalidValue(true);
								return;
							}
						}
						else if (ap.GetParamType() == BaseVar.ParamType.ListConfigParam)
						{
							if ((object)ap != null
								&& (((ListConfigParam)ap).ValueType == BaseConfigParam.eValueType.Invalid
								|| ((ListConfigParam)ap).ValueType == BaseConfigParam.eValueType.OutOfRange))
							{
								if (panelParent != null)
									panelParent.HandleInvalidValue(true);
								return;
							}
						}
					}
				}


				// Same test for the to editor.
				index = udGroupBox0_wca_CA_ConverterOffset_to.getIndex();
				if (index >= 0 && index < vFieldProp.Count)
					prop = (McFieldProp)vFieldProp[index];
				if (prop != null)
				{
					BaseConfigParam ap = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(prop.sAppClassName, prop.sAppClassFieldName);
					if (ap != null)
					{
						if (ap.GetParamType() == BaseVar.ParamType.RangeConfigParam)
						{
							if ((object)ap != null
								&& (((RangeConfigParam)ap).ValueType == BaseConfigParam.eValueType.Invalid
								|| ((RangeConfigParam)ap).ValueType == BaseConfigParam.eValueType.OutOfRange))
							{
								if (panelParent != null)
									panelParent.HandleInvalidValue(true);
								return;
							}
						}
						else if (ap.GetParamType() == BaseVar.ParamType.ListConfigParam)
						{
							if ((object)ap != null
								&& (((ListConfigParam)ap).ValueType == BaseConfigParam.eValueType.Invalid
								|| ((ListConfigParam)ap).ValueType == BaseConfigParam.eValueType.OutOfRange))
							{
								if (panelParent != null)
									panelParent.HandleInvalidValue(true);
								return;
							}
						}
					}
				}
				// Reached only when none of the checked parameters was invalid or out of range,
				// which clears any earlier report.
				if (panelParent != null)
					panelParent.HandleInvalidValue(false);
			}
		}
		/// <summary>
		/// Asks the window to set each row's visibility. For Min and Max rows it then moves the
		/// label to x=38 and narrows it to 100 pixels, beside the 15-pixel icon that
		/// setComponentProp places at x=19 (19 + 15 = 34, leaving a 4-pixel gap). The list must
		/// match the one in setComponentProp so the same rows are indented.
		/// </summary>
		public override void setVisualProp()
		{
			{
				// i walks this list in step with the three blocks below: index 0 is the main row,
				// 1 the from row, 2 the to row.
				string[] list = { "", "Min", "Max" };
				int i = 0;
{
((gu_window)getWindowParent()).setVisibility(this, udGroupBox0_wca_CA_ConverterOffset, udGroupBox0_st_wca_CA_ConverterOffset);
				// False for the main row, whose label keeps the position from gmodInit.
				if (list[i] == "Min" || list[i] == "Max")
				{
					udGroupBox0_st_wca_CA_ConverterOffset.Left = 38;
					udGroupBox0_st_wca_CA_ConverterOffset.Width = 100;

				}

// Advances to the from row, so the next block reads list[1].
i++;
}
{
((gu_window)getWindowParent()).setVisibility(this, udGroupBox0_wca_CA_ConverterOffset_from, udGroupBox0_st_wca_CA_ConverterOffset_from);
				// True for the from row, because list[1] is "Min".
				if (list[i] == "Min" || list[i] == "Max")
				{
					udGroupBox0_st_wca_CA_ConverterOffset_from.Left = 38;
					udGroupBox0_st_wca_CA_ConverterOffset_from.Width = 100;

				}

i++;
}
{
((gu_window)getWindowParent()).setVisibility(this, udGroupBox0_wca_CA_ConverterOffset_to, udGroupBox0_st_wca_CA_ConverterOffset_to);
				// True for the to row, because list[2] is "Max".
				if (list[i] == "Min" || list[i] == "Max")
				{
					udGroupBox0_st_wca_CA_ConverterOffset_to.Left = 38;
					udGroupBox0_st_wca_CA_ConverterOffset_to.Width = 100;

				}

i++;
}
			}
		}


		/// <summary>
		/// Binds the three editors to configuration parameters and styles their labels. The three
		/// blocks share i, the role arrays and strArr, and must run in order. Only the first row,
		/// whose role is empty, resolves paramList; the Min and Max rows that follow reuse the
		/// strArr it left behind. Requires path and the window parent set by Init.
		/// </summary>
		public void setComponentProp()
		{
			// All four bitmaps are loaded on every call. The Bitmap constructor throws
			// ArgumentException if a file is missing, which would stop Init at this point.
			Bitmap def = new Bitmap(path + "default_value.bmp");
			Bitmap ran = new Bitmap(path + "range.bmp");
			Bitmap min = new Bitmap(path + "from_13px.bmp");
			Bitmap max = new Bitmap(path + "to_13px.bmp");
			// Row counter shared by the three blocks; each block ends by incrementing it.
			int i = 0;

			// Only the first entry names a parameter. The "::" entries for rows 1 and 2 are not
			// resolved here, because those rows take the Min and Max branches.
			string[] paramList = { "ConfigData::CA_ConverterOffset", "::", "::" };
			// Role of each row: "" for the main value, "Min" for from, "Max" for to. The same list
			// appears in setVisualProp, UpdateDisplayText and UnRegisterCallBacks, and all four
			// must agree.
			string[] list = { "", "Min", "Max" };
			// Per-row flags passed to setApp. bArr also decides whether the label gets a trailing
			// asterisk, and pArr whether the editor starts writable. With every bArr false and
			// every pArr true, no label is starred and all three editors start writable.
			bool[] bArr = new bool[] { false, false, false };
			bool[] cArr = new bool[] { true, true, true };
			bool[] pArr = new bool[] { true, true, true };
			bool[] vArr = new bool[] { true, true, true };
			// Per-row constraint strings, passed unchanged to setApp.
			string[] constraints = new string[] {
				"MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;", 
				"MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;", 
				"MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;"
			};

			i = 0;
			// Stays null until the first row resolves its name. A Min or Max row reached while it
			// is null still draws its icon but binds nothing.
			string[] strArr = null;

{
			// Moves the editor from x=162 to 185, overriding gmodInit.
			udGroupBox0_wca_CA_ConverterOffset.Left = 185;
			// The window parent is set before the lookups below, which reach it through
			// getWindowParent.
			udGroupBox0_wca_CA_ConverterOffset.setWindowParent(getWindowParent());

			udGroupBox0_wca_CA_ConverterOffset.setPanelParent(this);

			// Replaces the text from gmodInit; any bArr asterisk is appended after this.
			udGroupBox0_st_wca_CA_ConverterOffset.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_CA_ConverterOffset.StringId);
			BaseConfigParam ap = null;
			// DefaultValue and Range rows put their icon at x=4, Min and Max rows at x=19. Each
			// branch registers the matching callback set on the parameter named by the
			// carried-over strArr.
			if (list[i] == "DefaultValue")
			{
				PictureBox img = new PictureBox();
				img.SetBounds(4, udGroupBox0_wca_CA_ConverterOffset.Top, 15, 15);
				udGroupBox0.Controls.Add(img);
				img.Image = def;

				if (strArr != null)
				{
					if (_IsWizardChild == true)
					{
						// In wizard mode "_Setup" is appended to the class name and the field name
						// is kept. A class part ConfigData is looked up as ConfigData_Setup.
						string resolvedAppClassName = strArr[0] + "_Setup";
						ap = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(resolvedAppClassName, strArr[1]);
						if (ap != null)
						{
							udGroupBox0_wca_CA_ConverterOffset.setIndex(setApp(resolvedAppClassName, strArr[1], bArr[i], cArr[i], pArr[i], vArr[i], constraints[i], ((WinBase)getWindowParent()).nCurrMode, ap));
							ap.RegisterCallBacksForDefault(udGroupBox0_wca_CA_ConverterOffset);
						}
					}
					else
					{
						ap = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(strArr[0], strArr[1]);
						if (ap != null)
						{
							udGroupBox0_wca_CA_ConverterOffset.setIndex(setApp(strArr[0], strArr[1], bArr[i], cArr[i], pArr[i], vArr[i], constraints[i], ((WinBase)getWindowParent()).nCurrMode, ap));
							ap.RegisterCallBacksForDefault(udGroupBox0_wca_CA_ConverterOffset);
						}
					}
				}
				udGroupBox0_st_wca_CA_ConverterOffset.Font = new Font("Arial", 10f, FontStyle.Regular);
			}
			else if (list[i] == "Range")
			{
				PictureBox img = new PictureBox();
				img.SetBounds(4, udGroupBox0_wca_CA_ConverterOffset.Top, 15, 15);
				udGroupBox0.Controls.Add(img);
				img.Image = ran;

				if (strArr != null)
				{
					if (_IsWizardChild == true)
					{
						string resolvedAppClassName = strArr[0] + "_Setup";
						ap = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(resolvedAppClassName, strArr[1]);
						if (ap != null)
						{
							udGroupBox0_wca_CA_ConverterOffset.setIndex(setApp(resolvedAppClassName, strArr[1], bArr[i], cArr[i], pArr[i], vArr[i], constraints[i], ((WinBase)getWindowParent()).nCurrMode, ap));
							ap.RegisterCallBacksForRange(udGroupBox0_wca_CA_ConverterOffset);
						}
					}
					else
					{
						ap = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(strArr[0], strArr[1]);
						if (ap != null)
						{
							udGroupBox0_wca_CA_ConverterOffset.setIndex(setApp(strArr[0], strArr[1], bArr[i], cArr[i], pArr[i], vArr[i], constraints[i], ((WinBase)getWindowParent()).nCurrMode, ap));
							ap.RegisterCallBacksForRange(udGroupBox0_wca_CA_ConverterOffset);
						}
					}
				}
				udGroupBox0_st_wca_CA_ConverterOffset.Font = new Font("Arial", 10f, FontStyle.Regular);
			}
			else if (list[i] == "Min")
			{
				PictureBox img = new PictureBox();
				img.SetBounds(19, udGroupBox0_wca_CA_ConverterOffset.Top, 15, 15);
				udGroupBox0.Controls.Add(img);
				img.Image = min;

				if (strArr != null)
				{
					if (_IsWizardChild == true)
					{
						string resolvedAppClassName = strArr[0] + "_Setup";
						ap = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(resolvedAppClassName, strArr[1]);
						if (ap != null)
						{
							udGroupBox0_wca_CA_ConverterOffset.setIndex(setApp(resolvedAppClassName, strArr[1], bArr[i], cArr[i], pArr[i], vArr[i], constraints[i], ((WinBase)getWindowParent()).nCurrMode, ap));
							ap.RegisterCallBacksForMin(udGroupBox0_wca_CA_ConverterOffset);
						}
					}
					else
					{
						ap = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(strArr[0], strArr[1]);
						if (ap != null)
						{
							udGroupBox0_wca_CA_ConverterOffset.setIndex(setApp(strArr[0], strArr[1], bArr[i], cArr[i], pArr[i], vArr[i], constraints[i], ((WinBase)getWindowParent()).nCurrMode, ap));
							ap.RegisterCallBacksForMin(udGroupBox0_wca_CA_ConverterOffset);
						}
					}
				}
				udGroupBox0_st_wca_CA_ConverterOffset.Font = new Font("Arial", 10f, FontStyle.Regular);

			}
			else if (list[i] == "Max")
			{
				PictureBox img = new PictureBox();
				img.SetBounds(19, udGroupBox0_wca_CA_ConverterOffset.Top, 15, 15);
				udGroupBox0.Controls.Add(img);
				img.Image = max;

				if (strArr != null)
				{
					if (_IsWizardChild == true)
					{
						string resolvedAppClassName = strArr[0] + "_Setup";
						ap = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(resolvedAppClassName, strArr[1]);
						if (ap != null)
						{
							udGroupBox0_wca_CA_ConverterOffset.setIndex(setApp(resolvedAppClassName, strArr[1], bArr[i], cArr[i], pArr[i], vArr[i], constraints[i], ((WinBase)getWindowParent()).nCurrMode, ap));
							ap.RegisterCallBacksForMax(udGroupBox0_wca_CA_ConverterOffset);
						}
					}
					else
					{
						ap = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(strArr[0], strArr[1]);
						if (ap != null)
						{
							udGroupBox0_wca_CA_ConverterOffset.setIndex(setApp(strArr[0], strArr[1], bArr[i], cArr[i], pArr[i], vArr[i], constraints[i], ((WinBase)getWindowParent()).nCurrMode, ap));
							ap.RegisterCallBacksForMax(udGroupBox0_wca_CA_ConverterOffset);
						}
					}
				}
				udGroupBox0_st_wca_CA_ConverterOffset.Font = new Font("Arial", 10f, FontStyle.Regular);
			}
			else
			{
				// For the listed editor types, the help keyword becomes the text for the screen
				// title. Each row repeats this check, so several matches set the same keyword.
				if (udGroupBox0_wca_CA_ConverterOffset.thisType == "DTMTallSle" ||
			udGroupBox0_wca_CA_ConverterOffset.thisType == "DTMSle_LongUnit" ||
			udGroupBox0_wca_CA_ConverterOffset.thisType == "DTMCombo" ||
			udGroupBox0_wca_CA_ConverterOffset.thisType == "DTMComboLong" ||
			udGroupBox0_wca_CA_ConverterOffset.thisType == "DTMSle" ||
			udGroupBox0_wca_CA_ConverterOffset.thisType == "DTMComboWithUnit" ||
			udGroupBox0_wca_CA_ConverterOffset.thisType == "DTMSle_Density" ||
			udGroupBox0_wca_CA_ConverterOffset.thisType == "DTMSle_LongUnit" ||
			udGroupBox0_wca_CA_ConverterOffset.thisType == "DTMSleApplicationMode" ||
			udGroupBox0_wca_CA_ConverterOffset.thisType == "DTMTallCombo" ||
			udGroupBox0_wca_CA_ConverterOffset.thisType == "DTMTallSle_LongUnit")
					((WinBase)getWindowParent()).SetHelpKeyword(this, GlobalHashTable.GetString(_ScreenTitle));

				// Element 0 of the resolved array is used as the class name and element 1 as the
				// field name. The array stays in strArr for the rows after this one.
				strArr = Constants.resolve(paramList[i]);
				// Binding happens only when both parts are non-null and non-empty. Otherwise the
				// editor gets no vFieldProp index and no callbacks.
				if (strArr[0] != "" && strArr[0] != null && strArr[0] != string.Empty
					&& strArr[1] != "" && strArr[1] != null && strArr[1] != string.Empty
					)
				{

					if (_IsWizardChild == true)
					{
						string resolvedAppClassName = strArr[0] + "_Setup";
						ap = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(resolvedAppClassName, strArr[1]);
						// AppClassName and AppFieldName are set even when the lookup finds
						// nothing. setIndex and callback registration happen only for a found
						// parameter.
						udGroupBox0_wca_CA_ConverterOffset.AppClassName = resolvedAppClassName;
						udGroupBox0_wca_CA_ConverterOffset.AppFieldName = strArr[1];
						if (ap != null)
						{
							udGroupBox0_wca_CA_ConverterOffset.setIndex(setApp(resolvedAppClassName, strArr[1], bArr[i], cArr[i], pArr[i], vArr[i], constraints[i], ((WinBase)getWindowParent()).nCurrMode, ap));
							ap.RegisterCallBacks(udGroupBox0_wca_CA_ConverterOffset);
						}
					}
					else
					{
						ap = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(strArr[0], strArr[1]);

						udGroupBox0_wca_CA_ConverterOffset.AppClassName = strArr[0];
						udGroupBox0_wca_CA_ConverterOffset.AppFieldName = strArr[1];
						if (ap != null)
						{
							udGroupBox0_wca_CA_ConverterOffset.setIndex(setApp(strArr[0], strArr[1], bArr[i], cArr[i], pArr[i], vArr[i], constraints[i], ((WinBase)getWindowParent()).nCurrMode, ap));
							ap.RegisterCallBacks(udGroupBox0_wca_CA_ConverterOffset);
						}
					}
					// The main row's label becomes bold 13-point, as tall as its editor and 164
					// pixels wide. Limit rows keep 10-point regular text.
					udGroupBox0_st_wca_CA_ConverterOffset.Font = new Font("Arial", 13f, FontStyle.Bold);
					udGroupBox0_st_wca_CA_ConverterOffset.Height = udGroupBox0_wca_CA_ConverterOffset.Height;
					udGroupBox0_st_wca_CA_ConverterOffset.Width = 164;

					// The guard keeps list[i + 1] inside the array. When the next row is Min, the
					// main editor shrinks from 52 pixels: DTMTallSle and DTMSle_LongUnit types to
					// 39, all others to 22.
					if (i < list.Length - 1)
					{
						if (list[i + 1] == "Min")
						{
							if (udGroupBox0_wca_CA_ConverterOffset.thisType == "DTMTallSle" ||
								udGroupBox0_wca_CA_ConverterOffset.thisType == "DTMSle_LongUnit")
								udGroupBox0_wca_CA_ConverterOffset.Height = 39;
							else
								udGroupBox0_wca_CA_ConverterOffset.Height = 22;
						}
					}
				}
				else
				{
					// With no resolvable name, a non-empty role text is passed to SetControlValue.
					// For the main row list[0] is empty, so nothing is passed.
					if (list[i] != "" && list[i] != string.Empty && list[i] != null)
						udGroupBox0_wca_CA_ConverterOffset.SetControlValue(null, list[i]);
				}

			}

			// No asterisk is added, because every bArr entry is false.
			if (bArr[i] == true)
			{
				string str = udGroupBox0_st_wca_CA_ConverterOffset.Text;
				string str1 = str + '*';
				udGroupBox0_st_wca_CA_ConverterOffset.Text = str1;

			}
			// Tooltips come from the parameter found for this row. If none was found, the editor
			// keeps its existing tips.
			if (ap != null)
			{
				udGroupBox0_wca_CA_ConverterOffset.SetLongToolTipText(ap.LongTip);
				udGroupBox0_wca_CA_ConverterOffset.SetShortTipText(ap.ShortTip);
			}
			udGroupBox0_wca_CA_ConverterOffset.setWindowParent(getWindowParent());
			// Read-only is the inverse of pArr. UpdateForUserLevel, called later in Init, can
			// change it according to the parameter's access state.
			udGroupBox0_wca_CA_ConverterOffset.SetReadOnly(!pArr[i]);
			// Moves to the next row's entries, so the from block reads list[1].
			i++;
		}

{
			// From row: list[1] is "Min", so the Min branch below runs with the strArr resolved by
			// the main row.
			udGroupBox0_wca_CA_ConverterOffset_from.Left = 185;
			udGroupBox0_wca_CA_ConverterOffset_from.setWindowParent(getWindowParent());

			udGroupBox0_wca_CA_ConverterOffset_from.setPanelParent(this);

			udGroupBox0_st_wca_CA_ConverterOffset_from.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_CA_ConverterOffset_from.StringId);
			BaseConfigParam ap = null;
			if (list[i] == "DefaultValue")
			{
				PictureBox img = new PictureBox();
				img.SetBounds(4, udGroupBox0_wca_CA_ConverterOffset_from.Top, 15, 15);
				udGroupBox0.Controls.Add(img);
				img.Image = def;

				if (strArr != null)
				{
					if (_IsWizardChild == true)
					{
						string resolvedAppClassName = strArr[0] + "_Setup";
						ap = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(resolvedAppClassName, strArr[1]);
						if (ap != null)
						{
							udGroupBox0_wca_CA_ConverterOffset_from.setIndex(setApp(resolvedAppClassName, strArr[1], bArr[i], cArr[i], pArr[i], vArr[i], constraints[i], ((WinBase)getWindowParent()).nCurrMode, ap));
							ap.RegisterCallBacksForDefault(udGroupBox0_wca_CA_ConverterOffset_from);
						}
					}
					else
					{
						ap = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(strArr[0], strArr[1]);
						if (ap != null)
						{
							udGroupBox0_wca_CA_ConverterOffset_from.setIndex(setApp(strArr[0], strArr[1], bArr[i], cArr[i], pArr[i], vArr[i], constraints[i], ((WinBase)getWindowParent()).nCurrMode, ap));
							ap.RegisterCallBacksForDefault(udGroupBox0_wca_CA_ConverterOffset_from);
						}
					}
				}
				udGroupBox0_st_wca_CA_ConverterOffset_from.Font = new Font("Arial", 10f, FontStyle.Regular);
			}
			else if (list[i] == "Range")
			{
				PictureBox img = new PictureBox();
				img.SetBounds(4, udGroupBox0_wca_CA_ConverterOffset_from.Top, 15, 15);
				udGroupBox0.Controls.Add(img);
				img.Image = ran;

				if (strArr != null)
				{
					if (_IsWizardChild == true)
					{
						string resolvedAppClassName = strArr[0] + "_Setup";
						ap = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(resolvedAppClassName, strArr[1]);
						if (ap != null)
						{
							udGroupBox0_wca_CA_ConverterOffset_from.setIndex(setApp(resolvedAppClassName, strArr[1], bArr[i], cArr[i], pArr[i], vArr[i], constraints[i], ((WinBase)getWindowParent()).nCurrMode, ap));
							ap.RegisterCallBacksForRange(udGroupBox0_wca_CA_ConverterOffset_from);
						}
					}
					else
					{
						ap = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(strArr[0], strArr[1]);
						if (ap != null)
						{
							udGroupBox0_wca_CA_ConverterOffset_from.setIndex(setApp(strArr[0], strArr[1], bArr[i], cArr[i], pArr[i], vArr[i], constraints[i], ((WinBase)getWindowParent()).nCurrMode, ap));
							ap.RegisterCallBacksForRange(udGroupBox0_wca_CA_ConverterOffset_from);
						}
					}
				}
				udGroupBox0_st_wca_CA_ConverterOffset_from.Font = new Font("Arial", 10f, FontStyle.Regular);
			}
			else if (list[i] == "Min")
			{
				// Taken for the from row. It places the Min icon at x=19 and registers Min
				// callbacks on the main parameter, while setApp gives this editor its own
				// vFieldProp index.
				PictureBox img = new PictureBox();
				img.SetBounds(19, udGroupBox0_wca_CA_ConverterOffset_from.Top, 15, 15);
				udGroupBox0.Controls.Add(img);
				img.Image = min;

				if (strArr != null)
				{
					if (_IsWizardChild == true)
					{
						string resolvedAppClassName = strArr[0] + "_Setup";
						ap = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(resolvedAppClassName, strArr[1]);
						if (ap != null)
						{
							udGroupBox0_wca_CA_ConverterOffset_from.setIndex(setApp(resolvedAppClassName, strArr[1], bArr[i], cArr[i], pArr[i], vArr[i], constraints[i], ((WinBase)getWindowParent()).nCurrMode, ap));
							ap.RegisterCallBacksForMin(udGroupBox0_wca_CA_ConverterOffset_from);
						}
					}
					else
					{
						ap = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(strArr[0], strArr[1]);
						if (ap != null)
						{
							udGroupBox0_wca_CA_ConverterOffset_from.setIndex(setApp(strArr[0], strArr[1], bArr[i], cArr[i], pArr[i], vArr[i], constraints[i], ((WinBase)getWindowParent()).nCurrMode, ap));
							ap.RegisterCallBacksForMin(udGroupBox0_wca_CA_ConverterOffset_from);
						}
					}
				}
				udGroupBox0_st_wca_CA_ConverterOffset_from.Font = new Font("Arial", 10f, FontStyle.Regular);

			}
			else if (list[i] == "Max")
			{
				PictureBox img = new PictureBox();
				img.SetBounds(19, udGroupBox0_wca_CA_ConverterOffset_from.Top, 15, 15);
				udGroupBox0.Controls.Add(img);
				img.Image = max;

				if (strArr != null)
				{
					if (_IsWizardChild == true)
					{
						string resolvedAppClassName = strArr[0] + "_Setup";
						ap = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(resolvedAppClassName, strArr[1]);
						if (ap != null)
						{
							udGroupBox0_wca_CA_ConverterOffset_from.setIndex(setApp(resolvedAppClassName, strArr[1], bArr[i], cArr[i], pArr[i], vArr[i], constraints[i], ((WinBase)getWindowParent()).nCurrMode, ap));
							ap.RegisterCallBacksForMax(udGroupBox0_wca_CA_ConverterOffset_from);
						}
					}
					else
					{
						ap = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(strArr[0], strArr[1]);
						if (ap != null)
						{
							udGroupBox0_wca_CA_ConverterOffset_from.setIndex(setApp(strArr[0], strArr[1], bArr[i], cArr[i], pArr[i], vArr[i], constraints[i], ((WinBase)getWindowParent()).nCurrMode, ap));
							ap.RegisterCallBacksForMax(udGroupBox0_wca_CA_ConverterOffset_from);
						}
					}
				}
				udGroupBox0_st_wca_CA_ConverterOffset_from.Font = new Font("Arial", 10f, FontStyle.Regular);
			}
			else
			{
				if (udGroupBox0_wca_CA_ConverterOffset_from.thisType == "DTMTallSle" ||
			udGroupBox0_wca_CA_ConverterOffset_from.thisType == "DTMSle_LongUnit" ||
			udGroupBox0_wca_CA_ConverterOffset_from.thisType == "DTMCombo" ||
			udGroupBox0_wca_CA_ConverterOffset_from.thisType == "DTMComboLong" ||
			udGroupBox0_wca_CA_ConverterOffset_from.thisType == "DTMSle" ||
			udGroupBox0_wca_CA_ConverterOffset_from.thisType == "DTMComboWithUnit" ||
			udGroupBox0_wca_CA_ConverterOffset_from.thisType == "DTMSle_Density" ||
			udGroupBox0_wca_CA_ConverterOffset_from.thisType == "DTMSle_LongUnit" ||
			udGroupBox0_wca_CA_ConverterOffset_from.thisType == "DTMSleApplicationMode" ||
			udGroupBox0_wca_CA_ConverterOffset_from.thisType == "DTMTallCombo" ||
			udGroupBox0_wca_CA_ConverterOffset_from.thisType == "DTMTallSle_LongUnit")
					((WinBase)getWindowParent()).SetHelpKeyword(this, GlobalHashTable.GetString(_ScreenTitle));

				strArr = Constants.resolve(paramList[i]);
				if (strArr[0] != "" && strArr[0] != null && strArr[0] != string.Empty
					&& strArr[1] != "" && strArr[1] != null && strArr[1] != string.Empty
					)
				{

					if (_IsWizardChild == true)
					{
						string resolvedAppClassName = strArr[0] + "_Setup";
						ap = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(resolvedAppClassName, strArr[1]);
						udGroupBox0_wca_CA_ConverterOffset_from.AppClassName = resolvedAppClassName;
						udGroupBox0_wca_CA_ConverterOffset_from.AppFieldName = strArr[1];
						if (ap != null)
						{
							udGroupBox0_wca_CA_ConverterOffset_from.setIndex(setApp(resolvedAppClassName, strArr[1], bArr[i], cArr[i], pArr[i], vArr[i], constraints[i], ((WinBase)getWindowParent()).nCurrMode, ap));
							ap.RegisterCallBacks(udGroupBox0_wca_CA_ConverterOffset_from);
						}
					}
					else
					{
						ap = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(strArr[0], strArr[1]);

						udGroupBox0_wca_CA_ConverterOffset_from.AppClassName = strArr[0];
						udGroupBox0_wca_CA_ConverterOffset_from.AppFieldName = strArr[1];
						if (ap != null)
						{
							udGroupBox0_wca_CA_ConverterOffset_from.setIndex(setApp(strArr[0], strArr[1], bArr[i], cArr[i], pArr[i], vArr[i], constraints[i], ((WinBase)getWindowParent()).nCurrMode, ap));
							ap.RegisterCallBacks(udGroupBox0_wca_CA_ConverterOffset_from);
						}
					}
					udGroupBox0_st_wca_CA_ConverterOffset_from.Font = new Font("Arial", 13f, FontStyle.Bold);
					udGroupBox0_st_wca_CA_ConverterOffset_from.Height = udGroupBox0_wca_CA_ConverterOffset_from.Height;
					udGroupBox0_st_wca_CA_ConverterOffset_from.Width = 164;

					if (i < list.Length - 1)
					{
						if (list[i + 1] == "Min")
						{
							if (udGroupBox0_wca_CA_ConverterOffset_from.thisType == "DTMTallSle" ||
								udGroupBox0_wca_CA_ConverterOffset_from.thisType == "DTMSle_LongUnit")
								udGroupBox0_wca_CA_ConverterOffset_from.Height = 39;
							else
								udGroupBox0_wca_CA_ConverterOffset_from.Height = 22;
						}
					}
				}
				else
				{
					if (list[i] != "" && list[i] != string.Empty && list[i] != null)
						udGroupBox0_wca_CA_ConverterOffset_from.SetControlValue(null, list[i]);
				}

			}

			if (bArr[i] == true)
			{
				string str = udGroupBox0_st_wca_CA_ConverterOffset_from.Text;
				string str1 = str + '*';
				udGroupBox0_st_wca_CA_ConverterOffset_from.Text = str1;

			}
			if (ap != null)
			{
				udGroupBox0_wca_CA_ConverterOffset_from.SetLongToolTipText(ap.LongTip);
				udGroupBox0_wca_CA_ConverterOffset_from.SetShortTipText(ap.ShortTip);
			}
			udGroupBox0_wca_CA_ConverterOffset_from.setWindowParent(getWindowParent());
			udGroupBox0_wca_CA_ConverterOffset_from.SetReadOnly(!pArr[i]);
			i++;
		}

{
			// To row: list[2] is "Max", so it binds the main parameter with Max callbacks and
			// shows the Max icon at x=19.
			udGroupBox0_wca_CA_ConverterOffset_to.Left = 185;
			udGroupBox0_wca_CA_ConverterOffset_to.setWindowParent(getWindowParent());

			udGroupBox0_wca_CA_ConverterOffset_to.setPanelParent(this);

			udGroupBox0_st_wca_CA_ConverterOffset_to.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_CA_ConverterOffset_to.StringId);
			BaseConfigParam ap = null;
			if (list[i] == "DefaultValue")
			{
				PictureBox img = new PictureBox();
				img.SetBounds(4, udGroupBox0_wca_CA_ConverterOffset_to.Top, 15, 15);
				udGroupBox0.Controls.Add(img);
				img.Image = def;

				if (strArr != null)
				{
					if (_IsWizardChild == true)
					{
						string resolvedAppClassName = strArr[0] + "_Setup";
						ap = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(resolvedAppClassName, strArr[1]);
						if (ap != null)
						{
							udGroupBox0_wca_CA_ConverterOffset_to.setIndex(setApp(resolvedAppClassName, strArr[1], bArr[i], cArr[i], pArr[i], vArr[i], constraints[i], ((WinBase)getWindowParent()).nCurrMode, ap));
							ap.RegisterCallBacksForDefault(udGroupBox0_wca_CA_ConverterOffset_to);
						}
					}
					else
					{
						ap = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(strArr[0], strArr[1]);
						if (ap != null)
						{
							udGroupBox0_wca_CA_ConverterOffset_to.setIndex(setApp(strArr[0], strArr[1], bArr[i], cArr[i], pArr[i], vArr[i], constraints[i], ((WinBase)getWindowParent()).nCurrMode, ap));
							ap.RegisterCallBacksForDefault(udGroupBox0_wca_CA_ConverterOffset_to);
						}
					}
				}
				udGroupBox0_st_wca_CA_ConverterOffset_to.Font = new Font("Arial", 10f, FontStyle.Regular);
			}
			else if (list[i] == "Range")
			{
				PictureBox img = new PictureBox();
				img.SetBounds(4, udGroupBox0_wca_CA_ConverterOffset_to.Top, 15, 15);
				udGroupBox0.Controls.Add(img);
				img.Image = ran;

				if (strArr != null)
				{
					if (_IsWizardChild == true)
					{
						string resolvedAppClassName = strArr[0] + "_Setup";
						ap = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(resolvedAppClassName, strArr[1]);
						if (ap != null)
						{
							udGroupBox0_wca_CA_ConverterOffset_to.setIndex(setApp(resolvedAppClassName, strArr[1], bArr[i], cArr[i], pArr[i], vArr[i], constraints[i], ((WinBase)getWindowParent()).nCurrMode, ap));
							ap.RegisterCallBacksForRange(udGroupBox0_wca_CA_ConverterOffset_to);
						}
					}
					else
					{
						ap = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(strArr[0], strArr[1]);
						if (ap != null)
						{
							udGroupBox0_wca_CA_ConverterOffset_to.setIndex(setApp(strArr[0], strArr[1], bArr[i], cArr[i], pArr[i], vArr[i], constraints[i], ((WinBase)getWindowParent()).nCurrMode, ap));
							ap.RegisterCallBacksForRange(udGroupBox0_wca_CA_ConverterOffset_to);
						}
					}
				}
				udGroupBox0_st_wca_CA_ConverterOffset_to.Font = new Font("Arial", 10f, FontStyle.Regular);
			}
			else if (list[i] == "Min")
			{
				// Positions the Min icon at the to editor's Top, beside that row, if this branch
				// is taken.
				PictureBox img = new PictureBox();
				img.SetBounds(19, udGroupBox0_wca_CA_ConverterOffset_to.Top, 15, 15);
				udGroupBox0.Controls.Add(img);
				img.Image = min;

				if (strArr != null)
				{
					if (_IsWizardChild == true)
					{
						string resolvedAppClassName = strArr[0] + "_Setup";
						ap = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(resolvedAppClassName, strArr[1]);
						if (ap != null)
						{
							udGroupBox0_wca_CA_ConverterOffset_to.setIndex(setApp(resolvedAppClassName, strArr[1], bArr[i], cArr[i], pArr[i], vArr[i], constraints[i], ((WinBase)getWindowParent()).nCurrMode, ap));
							ap.RegisterCallBacksForMin(udGroupBox0_wca_CA_ConverterOffset_to);
						}
					}
					else
					{
						ap = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(strArr[0], strArr[1]);
						if (ap != null)
						{
							udGroupBox0_wca_CA_ConverterOffset_to.setIndex(setApp(strArr[0], strArr[1], bArr[i], cArr[i], pArr[i], vArr[i], constraints[i], ((WinBase)getWindowParent()).nCurrMode, ap));
							ap.RegisterCallBacksForMin(udGroupBox0_wca_CA_ConverterOffset_to);
						}
					}
				}
				udGroupBox0_st_wca_CA_ConverterOffset_to.Font = new Font("Arial", 10f, FontStyle.Regular);

			}
			else if (list[i] == "Max")
			{
				PictureBox img = new PictureBox();
				img.SetBounds(19, udGroupBox0_wca_CA_ConverterOffset_to.Top, 15, 15);
				udGroupBox0.Controls.Add(img);
				img.Image = max;

				if (strArr != null)
				{
					if (_IsWizardChild == true)
					{
						string resolvedAppClassName = strArr[0] + "_Setup";
						ap = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(resolvedAppClassName, strArr[1]);
						if (ap != null)
						{
							udGroupBox0_wca_CA_ConverterOffset_to.setIndex(setApp(resolvedAppClassName, strArr[1], bArr[i], cArr[i], pArr[i], vArr[i], constraints[i], ((WinBase)getWindowParent()).nCurrMode, ap));
							ap.RegisterCallBacksForMax(udGroupBox0_wca_CA_ConverterOffset_to);
						}
					}
					else
					{
						ap = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(strArr[0], strArr[1]);
						if (ap != null)
						{
							udGroupBox0_wca_CA_ConverterOffset_to.setIndex(setApp(strArr[0], strArr[1], bArr[i], cArr[i], pArr[i], vArr[i], constraints[i], ((WinBase)getWindowParent()).nCurrMode, ap));
							ap.RegisterCallBacksForMax(udGroupBox0_wca_CA_ConverterOffset_to);
						}
					}
				}
				udGroupBox0_st_wca_CA_ConverterOffset_to.Font = new Font("Arial", 10f, FontStyle.Regular);
			}
			else
			{
				if (udGroupBox0_wca_CA_ConverterOffset_to.thisType == "DTMTallSle" ||
			udGroupBox0_wca_CA_ConverterOffset_to.thisType == "DTMSle_LongUnit" ||
			udGroupBox0_wca_CA_ConverterOffset_to.thisType == "DTMCombo" ||
			udGroupBox0_wca_CA_ConverterOffset_to.thisType == "DTMComboLong" ||
			udGroupBox0_wca_CA_ConverterOffset_to.thisType == "DTMSle" ||
			udGroupBox0_wca_CA_ConverterOffset_to.thisType == "DTMComboWithUnit" ||
			udGroupBox0_wca_CA_ConverterOffset_to.thisType == "DTMSle_Density" ||
			udGroupBox0_wca_CA_ConverterOffset_to.thisType == "DTMSle_LongUnit" ||
			udGroupBox0_wca_CA_ConverterOffset_to.thisType == "DTMSleApplicationMode" ||
			udGroupBox0_wca_CA_ConverterOffset_to.thisType == "DTMTallCombo" ||
			udGroupBox0_wca_CA_ConverterOffset_to.thisType == "DTMTallSle_LongUnit")
					((WinBase)getWindowParent()).SetHelpKeyword(this, GlobalHashTable.GetString(_ScreenTitle));

				strArr = Constants.resolve(paramList[i]);
				if (strArr[0] != "" && strArr[0] != null && strArr[0] != string.Empty
					&& strArr[1] != "" && strArr[1] != null && strArr[1] != string.Empty
					)
				{

					if (_IsWizardChild == true)
					{
						string resolvedAppClassName = strArr[0] + "_Setup";
						ap = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(resolvedAppClassName, strArr[1]);
						udGroupBox0_wca_CA_ConverterOffset_to.AppClassName = resolvedAppClassName;
						udGroupBox0_wca_CA_ConverterOffset_to.AppFieldName = strArr[1];
						if (ap != null)
						{
							udGroupBox0_wca_CA_ConverterOffset_to.setIndex(setApp(resolvedAppClassName, strArr[1], bArr[i], cArr[i], pArr[i], vArr[i], constraints[i], ((WinBase)getWindowParent()).nCurrMode, ap));
							ap.RegisterCallBacks(udGroupBox0_wca_CA_ConverterOffset_to);
						}
					}
					else
					{
						ap = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(strArr[0], strArr[1]);

						udGroupBox0_wca_CA_ConverterOffset_to.AppClassName = strArr[0];
						udGroupBox0_wca_CA_ConverterOffset_to.AppFieldName = strArr[1];
						if (ap != null)
						{
							udGroupBox0_wca_CA_ConverterOffset_to.setIndex(setApp(strArr[0], strArr[1], bArr[i], cArr[i], pArr[i], vArr[i], constraints[i], ((WinBase)getWindowParent()).nCurrMode, ap));
							ap.RegisterCallBacks(udGroupBox0_wca_CA_ConverterOffset_to);
						}
					}
					udGroupBox0_st_wca_CA_ConverterOffset_to.Font = new Font("Arial", 13f, FontStyle.Bold);
					udGroupBox0_st_wca_CA_ConverterOffset_to.Height = udGroupBox0_wca_CA_ConverterOffset_to.Height;
					udGroupBox0_st_wca_CA_ConverterOffset_to.Width = 164;

					if (i < list.Length - 1)
					{
						if (list[i + 1] == "Min")
						{
							if (udGroupBox0_wca_CA_ConverterOffset_to.thisType == "DTMTallSle" ||
								udGroupBox0_wca_CA_ConverterOffset_to.thisType == "DTMSle_LongUnit")
								udGroupBox0_wca_CA_ConverterOffset_to.Height = 39;
							else
								udGroupBox0_wca_CA_ConverterOffset_to.Height = 22;
						}
					}
				}
				else
				{
					if (list[i] != "" && list[i] != string.Empty && list[i] != null)
						udGroupBox0_wca_CA_ConverterOffset_to.SetControlValue(null, list[i]);
				}

			}

			if (bArr[i] == true)
			{
				string str = udGroupBox0_st_wca_CA_ConverterOffset_to.Text;
				string str1 = str + '*';
				udGroupBox0_st_wca_CA_ConverterOffset_to.Text = str1;

			}
			if (ap != null)
			{
				udGroupBox0_wca_CA_ConverterOffset_to.SetLongToolTipText(ap.LongTip);
				udGroupBox0_wca_CA_ConverterOffset_to.SetShortTipText(ap.ShortTip);
			}
			udGroupBox0_wca_CA_ConverterOffset_to.setWindowParent(getWindowParent());
			udGroupBox0_wca_CA_ConverterOffset_to.SetReadOnly(!pArr[i]);
			i++;
		}



		}
		/// <summary>
		/// Forwards validity changes to panelParent only in wizard mode with a panel parent set;
		/// otherwise they are ignored.
		/// </summary>
		public override void HandleInvalidValue(bool IsInvalid)
		{
			if (_IsWizardChild == true && panelParent != null)
				panelParent.HandleInvalidValue(IsInvalid);
		}
		public void Clear()
		{
		}
		public override void paint()
		{

		}

		/// <summary>
		/// Redraws the parameter picture for whichever of the three editors gained focus. The
		/// parameter is found through the editor's vFieldProp index; other senders change nothing.
		/// </summary>
		public override void processFocusGained(object sender, EventArgs e)
		{

			// Each editor is tested separately, so only the block matching the sender does work.
			if (sender.Equals(udGroupBox0_wca_CA_ConverterOffset))
			{
				McFieldProp prop = (McFieldProp)vFieldProp[udGroupBox0_wca_CA_ConverterOffset.getIndex()];
				if (prop != null)
				{
					BaseConfigParam ap = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(prop.sAppClassName, prop.sAppClassFieldName);
					if (ap != null)
						DrawImageInScreen(ap);

				}
			}


			if (sender.Equals(udGroupBox0_wca_CA_ConverterOffset_from))
			{
				McFieldProp prop = (McFieldProp)vFieldProp[udGroupBox0_wca_CA_ConverterOffset_from.getIndex()];
				if (prop != null)
				{
					BaseConfigParam ap = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(prop.sAppClassName, prop.sAppClassFieldName);
					if (ap != null)
						DrawImageInScreen(ap);

				}
			}


			if (sender.Equals(udGroupBox0_wca_CA_ConverterOffset_to))
			{
				McFieldProp prop = (McFieldProp)vFieldProp[udGroupBox0_wca_CA_ConverterOffset_to.getIndex()];
				if (prop != null)
				{
					BaseConfigParam ap = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(prop.sAppClassName, prop.sAppClassFieldName);
					if (ap != null)
						DrawImageInScreen(ap);

				}
			}
		}

		/// <summary>
		/// When an editor loses focus, setToAttr is called on it first. The picture is then redrawn
		/// only for list parameters, while other parameter types keep the current image.
		/// </summary>
		public override void processFocusLost(object sender, EventArgs e)
		{
			// A null sender would make sender.Equals throw, so the method returns first.
			if (sender == null)
				return;

			if (sender.Equals(udGroupBox0_wca_CA_ConverterOffset))
			{
				// setToAttr runs before the lookup below, whether or not a parameter is found.
				udGroupBox0_wca_CA_ConverterOffset.setToAttr();
				McFieldProp prop = (McFieldProp)vFieldProp[udGroupBox0_wca_CA_ConverterOffset.getIndex()];

				if (prop != null)
				{
					BaseConfigParam ap = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(prop.sAppClassName, prop.sAppClassFieldName);
					if (ap != null && ap.GetParamType() == BaseVar.ParamType.ListConfigParam)
						DrawImageInScreen(ap);


				}
			}


			if (sender.Equals(udGroupBox0_wca_CA_ConverterOffset_from))
			{
				udGroupBox0_wca_CA_ConverterOffset_from.setToAttr();
				McFieldProp prop = (McFieldProp)vFieldProp[udGroupBox0_wca_CA_ConverterOffset_from.getIndex()];

				if (prop != null)
				{
					BaseConfigParam ap = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(prop.sAppClassName, prop.sAppClassFieldName);
					if (ap != null && ap.GetParamType() == BaseVar.ParamType.ListConfigParam)
						DrawImageInScreen(ap);


				}
			}


			if (sender.Equals(udGroupBox0_wca_CA_ConverterOffset_to))
			{
				udGroupBox0_wca_CA_ConverterOffset_to.setToAttr();
				McFieldProp prop = (McFieldProp)vFieldProp[udGroupBox0_wca_CA_ConverterOffset_to.getIndex()];

				if (prop != null)
				{
					BaseConfigParam ap = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(prop.sAppClassName, prop.sAppClassFieldName);
					if (ap != null && ap.GetParamType() == BaseVar.ParamType.ListConfigParam)
						DrawImageInScreen(ap);


				}
			}
		}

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
		/// Returns an empty array for every ButtonName.
		/// </summary>
		private string[] getChild(string ButtonName)
		{
			string[] listname;

			string[] list = { };
			listname = list;
			return listname;
		}
		public gu_vertGroupButtonList getGroupButton()
		{
			return VertGroupButtonList;
		}
		/// <summary>
		/// Disables this control through setEnable(false) and makes the group buttons view-only.
		/// </summary>
		public void makeAllViewOnly()
		{
			setEnable(false);
			VertGroupButtonList.makeAllViewOnly();
		}
		/// <summary>
		/// Accepts clicks only while bItemCheckStatus is true. The sender is stored in btnObj, and
		/// procBut runs on a new thread so the UI thread is not blocked.
		/// </summary>
		public override void processButtonClick(object sender)
		{
			if (bItemCheckStatus == true)
			{
				btnObj = sender;
				System.Threading.Thread showBtn = new System.Threading.Thread(procBut);
				showBtn.Start();
			}
		}
		public void procBut()
		{

		}
		/// <summary>
		/// Stores the parent that receives HandleInvalidValue reports.
		/// </summary>
		public override void setPanelParent(gu_JPanel parent)
		{
			panelParent = parent;
		}

		/// <summary>
		/// Refreshes label texts, tooltips and callback registrations without calling setApp again,
		/// so vFieldProp indexes are unchanged. It follows the same row order and strArr carry-over
		/// as setComponentProp, then reapplies the access state.
		/// </summary>
		public override void UpdateDisplayText()
		{
			// Without a window parent no lookup is possible, so only UpdateForUserLevel runs.
			if (getWindowParent() != null)
			{
				// Drops the registrations made from the names stored in vFieldProp before
				// registering again from freshly resolved names below.
				UnRegisterCallBacks();

				int i = 0;
{
// These arrays must match those in setComponentProp, so each editor gets back the same kind of
// registration.
string[] paramList = { "ConfigData::CA_ConverterOffset", "::", "::" };
string[] list = { "", "Min", "Max" };
i = 0;
// Null until the main row resolves its name below; the from and to rows then reuse it.
string[] strArr = null;
udGroupBox0_st_wca_CA_ConverterOffset.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_CA_ConverterOffset.StringId);
BaseConfigParam ap = null;

				// The main row's role is "", so control falls to the final else, which resolves
				// paramList[0].
				if (list[i] == "DefaultValue")
				{
			
				if (strArr != null)
				{
					if (_IsWizardChild == true)
					{
						string resolvedAppClassName = strArr[0] + "_Setup";
						ap = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(resolvedAppClassName, strArr[1]);
						if (ap != null)
						{
							ap.RegisterCallBacksForDefault(udGroupBox0_wca_CA_ConverterOffset);
						}
					}
					else
					{
						ap = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(strArr[0], strArr[1]);
						if (ap != null)
						{
							ap.RegisterCallBacksForDefault(udGroupBox0_wca_CA_ConverterOffset);
						}
					}
				}
			
			}
			else if (list[i] == "Range")
			{
			
				if (strArr != null)
				{
					if (_IsWizardChild == true)
					{
						string resolvedAppClassName = strArr[0] + "_Setup";
						ap = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(resolvedAppClassName, strArr[1]);
						if (ap != null)
						{
							ap.RegisterCallBacksForRange(udGroupBox0_wca_CA_ConverterOffset);
						}
					}
					else
					{
						ap = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(strArr[0], strArr[1]);
						if (ap != null)
						{
							ap.RegisterCallBacksForRange(udGroupBox0_wca_CA_ConverterOffset);
						}
					}
				}
			}
			else if (list[i] == "Min")
			{
			
				if (strArr != null)
				{
					if (_IsWizardChild == true)
					{
						string resolvedAppClassName = strArr[0] + "_Setup";
						ap = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(resolvedAppClassName, strArr[1]);
						if (ap != null)
						{
							ap.RegisterCallBacksForMin(udGroupBox0_wca_CA_ConverterOffset);
						}
					}
					else
					{
						ap = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(strArr[0], strArr[1]);
						if (ap != null)
						{
							ap.RegisterCallBacksForMin(udGroupBox0_wca_CA_ConverterOffset);
						}
					}
				}
			}
			else if (list[i] == "Max")
			{
			
				if (strArr != null)
				{
					if (_IsWizardChild == true)
					{
						string resolvedAppClassName = strArr[0] + "_Setup";
						ap = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(resolvedAppClassName, strArr[1]);
						if (ap != null)
						{
							ap.RegisterCallBacksForMax(udGroupBox0_wca_CA_ConverterOffset);
						}
					}
					else
					{
						ap = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(strArr[0], strArr[1]);
						if (ap != null)
						{
							ap.RegisterCallBacksForMax(udGroupBox0_wca_CA_ConverterOffset);
						}
					}
				}
			}
			else
			{
				if (udGroupBox0_wca_CA_ConverterOffset.thisType == "DTMTallSle" ||
			udGroupBox0_wca_CA_ConverterOffset.thisType == "DTMSle_LongUnit" ||
			udGroupBox0_wca_CA_ConverterOffset.thisType == "DTMCombo" ||
			udGroupBox0_wca_CA_ConverterOffset.thisType == "DTMComboLong" ||
			udGroupBox0_wca_CA_ConverterOffset.thisType == "DTMSle" ||
			udGroupBox0_wca_CA_ConverterOffset.thisType == "DTMComboWithUnit" ||
			udGroupBox0_wca_CA_ConverterOffset.thisType == "DTMSle_Density" ||
			udGroupBox0_wca_CA_ConverterOffset.thisType == "DTMSle_LongUnit" ||
			udGroupBox0_wca_CA_ConverterOffset.thisType == "DTMSleApplicationMode" ||
			udGroupBox0_wca_CA_ConverterOffset.thisType == "DTMTallCombo" ||
			udGroupBox0_wca_CA_ConverterOffset.thisType == "DTMTallSle_LongUnit")
					((WinBase)getWindowParent()).SetHelpKeyword(this, GlobalHashTable.GetString(_ScreenTitle));

				// Resolving sets strArr, which the from and to rows reuse for their Min and Max
				// registrations.
				strArr = Constants.resolve(paramList[i]);
				if (strArr[0] != "" && strArr[0] != null && strArr[0] != string.Empty
					&& strArr[1] != "" && strArr[1] != null && strArr[1] != string.Empty
					)
				{

					if (_IsWizardChild == true)
					{
						string resolvedAppClassName = strArr[0] + "_Setup";
						ap = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(resolvedAppClassName, strArr[1]);
						udGroupBox0_wca_CA_ConverterOffset.AppClassName = resolvedAppClassName;
						udGroupBox0_wca_CA_ConverterOffset.AppFieldName = strArr[1];
						if (ap != null)
						{
							ap.RegisterCallBacks(udGroupBox0_wca_CA_ConverterOffset);
						}
					}
					else
					{
						ap = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(strArr[0], strArr[1]);

						udGroupBox0_wca_CA_ConverterOffset.AppClassName = strArr[0];
						udGroupBox0_wca_CA_ConverterOffset.AppFieldName = strArr[1];
						if (ap != null)
						{
							ap.RegisterCallBacks(udGroupBox0_wca_CA_ConverterOffset);
						}
					}
				}
				else
				{
					if (list[i] != "" && list[i] != string.Empty && list[i] != null)
						udGroupBox0_wca_CA_ConverterOffset.SetControlValue(null, list[i]);
				}

			}

			// Each row keeps its own parameter variable (ap, ap_from, ap_to), so a row whose
			// lookup finds nothing leaves its tooltips untouched.
			if (ap != null)
			{
				udGroupBox0_wca_CA_ConverterOffset.SetLongToolTipText(ap.LongTip);
				udGroupBox0_wca_CA_ConverterOffset.SetShortTipText(ap.ShortTip);
			}
			// Moves to the from row; its label text is refreshed before its role is tested.
			i++;
			udGroupBox0_st_wca_CA_ConverterOffset_from.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_CA_ConverterOffset_from.StringId);
			BaseConfigParam ap_from = null;

				// list[1] is "Min", so the from editor is registered for Min callbacks on the
				// parameter named by strArr.
				if (list[i] == "DefaultValue")
				{
			
				if (strArr != null)
				{
					if (_IsWizardChild == true)
					{
						string resolvedAppClassName = strArr[0] + "_Setup";
						ap_from = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(resolvedAppClassName, strArr[1]);
						if (ap_from != null)
						{
							ap_from.RegisterCallBacksForDefault(udGroupBox0_wca_CA_ConverterOffset_from);
						}
					}
					else
					{
						ap_from = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(strArr[0], strArr[1]);
						if (ap_from != null)
						{
							ap_from.RegisterCallBacksForDefault(udGroupBox0_wca_CA_ConverterOffset_from);
						}
					}
				}
			
			}
			else if (list[i] == "Range")
			{
			
				if (strArr != null)
				{
					if (_IsWizardChild == true)
					{
						string resolvedAppClassName = strArr[0] + "_Setup";
						ap_from = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(resolvedAppClassName, strArr[1]);
						if (ap_from != null)
						{
							ap_from.RegisterCallBacksForRange(udGroupBox0_wca_CA_ConverterOffset_from);
						}
					}
					else
					{
						ap_from = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(strArr[0], strArr[1]);
						if (ap_from != null)
						{
							ap_from.RegisterCallBacksForRange(udGroupBox0_wca_CA_ConverterOffset_from);
						}
					}
				}
			}
			else if (list[i] == "Min")
			{
			
				if (strArr != null)
				{
					if (_IsWizardChild == true)
					{
						string resolvedAppClassName = strArr[0] + "_Setup";
						ap_from = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(resolvedAppClassName, strArr[1]);
						if (ap_from != null)
						{
							ap_from.RegisterCallBacksForMin(udGroupBox0_wca_CA_ConverterOffset_from);
						}
					}
					else
					{
						ap_from = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(strArr[0], strArr[1]);
						if (ap_from != null)
						{
							ap_from.RegisterCallBacksForMin(udGroupBox0_wca_CA_ConverterOffset_from);
						}
					}
				}
			}
			else if (list[i] == "Max")
			{
			
				if (strArr != null)
				{
					if (_IsWizardChild == true)
					{
						string resolvedAppClassName = strArr[0] + "_Setup";
						ap_from = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(resolvedAppClassName, strArr[1]);
						if (ap_from != null)
						{
							ap_from.RegisterCallBacksForMax(udGroupBox0_wca_CA_ConverterOffset_from);
						}
					}
					else
					{
						ap_from = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(strArr[0], strArr[1]);
						if (ap_from != null)
						{
							ap_from.RegisterCallBacksForMax(udGroupBox0_wca_CA_ConverterOffset_from);
						}
					}
				}
			}
			else
			{
				if (udGroupBox0_wca_CA_ConverterOffset_from.thisType == "DTMTallSle" ||
			udGroupBox0_wca_CA_ConverterOffset_from.thisType == "DTMSle_LongUnit" ||
			udGroupBox0_wca_CA_ConverterOffset_from.thisType == "DTMCombo" ||
			udGroupBox0_wca_CA_ConverterOffset_from.thisType == "DTMComboLong" ||
			udGroupBox0_wca_CA_ConverterOffset_from.thisType == "DTMSle" ||
			udGroupBox0_wca_CA_ConverterOffset_from.thisType == "DTMComboWithUnit" ||
			udGroupBox0_wca_CA_ConverterOffset_from.thisType == "DTMSle_Density" ||
			udGroupBox0_wca_CA_ConverterOffset_from.thisType == "DTMSle_LongUnit" ||
			udGroupBox0_wca_CA_ConverterOffset_from.thisType == "DTMSleApplicationMode" ||
			udGroupBox0_wca_CA_ConverterOffset_from.thisType == "DTMTallCombo" ||
			udGroupBox0_wca_CA_ConverterOffset_from.thisType == "DTMTallSle_LongUnit")
					((WinBase)getWindowParent()).SetHelpKeyword(this, GlobalHashTable.GetString(_ScreenTitle));

				strArr = Constants.resolve(paramList[i]);
				if (strArr[0] != "" && strArr[0] != null && strArr[0] != string.Empty
					&& strArr[1] != "" && strArr[1] != null && strArr[1] != string.Empty
					)
				{

					if (_IsWizardChild == true)
					{
						string resolvedAppClassName = strArr[0] + "_Setup";
						ap_from = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(resolvedAppClassName, strArr[1]);
						udGroupBox0_wca_CA_ConverterOffset_from.AppClassName = resolvedAppClassName;
						udGroupBox0_wca_CA_ConverterOffset_from.AppFieldName = strArr[1];
						if (ap_from != null)
						{
							ap_from.RegisterCallBacks(udGroupBox0_wca_CA_ConverterOffset_from);
						}
					}
					else
					{
						ap_from = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(strArr[0], strArr[1]);

						udGroupBox0_wca_CA_ConverterOffset_from.AppClassName = strArr[0];
						udGroupBox0_wca_CA_ConverterOffset_from.AppFieldName = strArr[1];
						if (ap_from != null)
						{
							ap_from.RegisterCallBacks(udGroupBox0_wca_CA_ConverterOffset_from);
						}
					}
				}
				else
				{
					if (list[i] != "" && list[i] != string.Empty && list[i] != null)
						udGroupBox0_wca_CA_ConverterOffset_from.SetControlValue(null, list[i]);
				}

			}

			if (ap_from != null)
			{
				udGroupBox0_wca_CA_ConverterOffset_from.SetLongToolTipText(ap_from.LongTip);
				udGroupBox0_wca_CA_ConverterOffset_from.SetShortTipText(ap_from.ShortTip);
			}
			// Moves to the to row.
			i++;
			udGroupBox0_st_wca_CA_ConverterOffset_to.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_CA_ConverterOffset_to.StringId);
			BaseConfigParam ap_to = null;

				// list[2] is "Max", so the to editor is registered for Max callbacks on the same
				// parameter.
				if (list[i] == "DefaultValue")
				{
			
				if (strArr != null)
				{
					if (_IsWizardChild == true)
					{
						string resolvedAppClassName = strArr[0] + "_Setup";
						ap_to = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(resolvedAppClassName, strArr[1]);
						if (ap_to != null)
						{
							ap_to.RegisterCallBacksForDefault(udGroupBox0_wca_CA_ConverterOffset_to);
						}
					}
					else
					{
						ap_to = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(strArr[0], strArr[1]);
						if (ap_to != null)
						{
							ap_to.RegisterCallBacksForDefault(udGroupBox0_wca_CA_ConverterOffset_to);
						}
					}
				}
			
			}
			else if (list[i] == "Range")
			{
			
				if (strArr != null)
				{
					if (_IsWizardChild == true)
					{
						string resolvedAppClassName = strArr[0] + "_Setup";
						ap_to = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(resolvedAppClassName, strArr[1]);
						if (ap_to != null)
						{
							ap_to.RegisterCallBacksForRange(udGroupBox0_wca_CA_ConverterOffset_to);
						}
					}
					else
					{
						ap_to = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(strArr[0], strArr[1]);
						if (ap_to != null)
						{
							ap_to.RegisterCallBacksForRange(udGroupBox0_wca_CA_ConverterOffset_to);
						}
					}
				}
			}
			else if (list[i] == "Min")
			{
			
				if (strArr != null)
				{
					if (_IsWizardChild == true)
					{
						string resolvedAppClassName = strArr[0] + "_Setup";
						ap_to = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(resolvedAppClassName, strArr[1]);
						if (ap_to != null)
						{
							ap_to.RegisterCallBacksForMin(udGroupBox0_wca_CA_ConverterOffset_to);
						}
					}
					else
					{
						ap_to = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(strArr[0], strArr[1]);
						if (ap_to != null)
						{
							ap_to.RegisterCallBacksForMin(udGroupBox0_wca_CA_ConverterOffset_to);
						}
					}
				}
			}
			else if (list[i] == "Max")
			{
			
				if (strArr != null)
				{
					if (_IsWizardChild == true)
					{
						string resolvedAppClassName = strArr[0] + "_Setup";
						ap_to = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(resolvedAppClassName, strArr[1]);
						if (ap_to != null)
						{
							ap_to.RegisterCallBacksForMax(udGroupBox0_wca_CA_ConverterOffset_to);
						}
					}
					else
					{
						ap_to = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(strArr[0], strArr[1]);
						if (ap_to != null)
						{
							ap_to.RegisterCallBacksForMax(udGroupBox0_wca_CA_ConverterOffset_to);
						}
					}
				}
			}
			else
			{
				if (udGroupBox0_wca_CA_ConverterOffset_to.thisType == "DTMTallSle" ||
			udGroupBox0_wca_CA_ConverterOffset_to.thisType == "DTMSle_LongUnit" ||
			udGroupBox0_wca_CA_ConverterOffset_to.thisType == "DTMCombo" ||
			udGroupBox0_wca_CA_ConverterOffset_to.thisType == "DTMComboLong" ||
			udGroupBox0_wca_CA_ConverterOffset_to.thisType == "DTMSle" ||
			udGroupBox0_wca_CA_ConverterOffset_to.thisType == "DTMComboWithUnit" ||
			udGroupBox0_wca_CA_ConverterOffset_to.thisType == "DTMSle_Density" ||
			udGroupBox0_wca_CA_ConverterOffset_to.thisType == "DTMSle_LongUnit" ||
			udGroupBox0_wca_CA_ConverterOffset_to.thisType == "DTMSleApplicationMode" ||
			udGroupBox0_wca_CA_ConverterOffset_to.thisType == "DTMTallCombo" ||
			udGroupBox0_wca_CA_ConverterOffset_to.thisType == "DTMTallSle_LongUnit")
					((WinBase)getWindowParent()).SetHelpKeyword(this, GlobalHashTable.GetString(_ScreenTitle));

				strArr = Constants.resolve(paramList[i]);
				if (strArr[0] != "" && strArr[0] != null && strArr[0] != string.Empty
					&& strArr[1] != "" && strArr[1] != null && strArr[1] != string.Empty
					)
				{

					if (_IsWizardChild == true)
					{
						string resolvedAppClassName = strArr[0] + "_Setup";
						ap_to = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(resolvedAppClassName, strArr[1]);
						udGroupBox0_wca_CA_ConverterOffset_to.AppClassName = resolvedAppClassName;
						udGroupBox0_wca_CA_ConverterOffset_to.AppFieldName = strArr[1];
						if (ap_to != null)
						{
							ap_to.RegisterCallBacks(udGroupBox0_wca_CA_ConverterOffset_to);
						}
					}
					else
					{
						ap_to = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(strArr[0], strArr[1]);

						udGroupBox0_wca_CA_ConverterOffset_to.AppClassName = strArr[0];
						udGroupBox0_wca_CA_ConverterOffset_to.AppFieldName = strArr[1];
						if (ap_to != null)
						{
							ap_to.RegisterCallBacks(udGroupBox0_wca_CA_ConverterOffset_to);
						}
					}
				}
				else
				{
					if (list[i] != "" && list[i] != string.Empty && list[i] != null)
						udGroupBox0_wca_CA_ConverterOffset_to.SetControlValue(null, list[i]);
				}

			}

			if (ap_to != null)
			{
				udGroupBox0_wca_CA_ConverterOffset_to.SetLongToolTipText(ap_to.LongTip);
				udGroupBox0_wca_CA_ConverterOffset_to.SetShortTipText(ap_to.ShortTip);
			}
			i++;

            }
			}
			// Runs after the registrations above, and also when there is no window parent.
			UpdateForUserLevel();
		}


		/// <summary>
		/// Undoes the editors' registrations using the class and field names stored in their
		/// vFieldProp entries. The role list decides the kind: plain for the main editor, Min for
		/// from, Max for to, matching what setComponentProp registered.
		/// </summary>
		public override void UnRegisterCallBacks()
		{
			McFieldProp prop = null;
			int i;
			// Must match the role list used when registering, or a different callback set would be
			// removed than was added.
			string[] list = {"","Min","Max"};
			int index= -1;

					i = 0;

					index = this.udGroupBox0_wca_CA_ConverterOffset.getIndex();
					if (index >= 0 && index < vFieldProp.Count)
						prop = (McFieldProp)vFieldProp[index];
					if (prop != null)
					{
						BaseConfigParam ap = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(prop.sAppClassName, prop.sAppClassFieldName);
						if (ap != null)
						{
							// list[0] is "", so the plain set is removed for the main editor.
							if (list[i] == "DefaultValue")
								ap.UnRegisterCallBacksForDefault(udGroupBox0_wca_CA_ConverterOffset);
							else if (list[i] == "Range")
								ap.UnRegisterCallBacksForRange(udGroupBox0_wca_CA_ConverterOffset);
							else if (list[i] == "Min")
								ap.UnRegisterCallBacksForMin(udGroupBox0_wca_CA_ConverterOffset);
							else if (list[i] == "Max")
								ap.UnRegisterCallBacksForMax(udGroupBox0_wca_CA_ConverterOffset);

						else ap.UnRegisterCallBacks(udGroupBox0_wca_CA_ConverterOffset);	
						}
					}
					i++;


					// The from editor is handled next, with i at 1, so its Min callbacks are
					// removed.
					index = this.udGroupBox0_wca_CA_ConverterOffset_from.getIndex();
					if (index >= 0 && index < vFieldProp.Count)
						prop = (McFieldProp)vFieldProp[index];
					if (prop != null)
					{
						BaseConfigParam ap = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(prop.sAppClassName, prop.sAppClassFieldName);
						if (ap != null)
						{
							if (list[i] == "DefaultValue")
								ap.UnRegisterCallBacksForDefault(udGroupBox0_wca_CA_ConverterOffset_from);
							else if (list[i] == "Range")
								ap.UnRegisterCallBacksForRange(udGroupBox0_wca_CA_ConverterOffset_from);
							else if (list[i] == "Min")
								ap.UnRegisterCallBacksForMin(udGroupBox0_wca_CA_ConverterOffset_from);
							else if (list[i] == "Max")
								ap.UnRegisterCallBacksForMax(udGroupBox0_wca_CA_ConverterOffset_from);

						else ap.UnRegisterCallBacks(udGroupBox0_wca_CA_ConverterOffset_from);	
						}
					}
					i++;


					// The to editor follows with i at 2, so its Max callbacks are removed.
					index = this.udGroupBox0_wca_CA_ConverterOffset_to.getIndex();
					if (index >= 0 && index < vFieldProp.Count)
						prop = (McFieldProp)vFieldProp[index];
					if (prop != null)
					{
						BaseConfigParam ap = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(prop.sAppClassName, prop.sAppClassFieldName);
						if (ap != null)
						{
							if (list[i] == "DefaultValue")
								ap.UnRegisterCallBacksForDefault(udGroupBox0_wca_CA_ConverterOffset_to);
							else if (list[i] == "Range")
								ap.UnRegisterCallBacksForRange(udGroupBox0_wca_CA_ConverterOffset_to);
							else if (list[i] == "Min")
								ap.UnRegisterCallBacksForMin(udGroupBox0_wca_CA_ConverterOffset_to);
							else if (list[i] == "Max")
								ap.UnRegisterCallBacksForMax(udGroupBox0_wca_CA_ConverterOffset_to);

						else ap.UnRegisterCallBacks(udGroupBox0_wca_CA_ConverterOffset_to);	
						}
					}
					i++;

		}
		/// <summary>
		/// Sets each editor's writability from its parameter and its field properties. A parameter
		/// that is not accessible while the field is enabled makes the editor read-only and Locked.
		/// A disabled field makes it read-only with its value type unchanged. Otherwise the editor
		/// is writable, editable as ap.IsEnabled says, and shows the parameter's ValueType.
		/// </summary>
		public override void UpdateForUserLevel()
		{
			McFieldProp prop = null;
			int index=-1;


			// An editor without a vFieldProp entry is not looked up from its own index.
			index = udGroupBox0_wca_CA_ConverterOffset.getIndex();
			if (index >= 0 && index < vFieldProp.Count)
				prop = (McFieldProp)vFieldProp[index];
			if (prop != null)
			{
				BaseConfigParam ap = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(prop.sAppClassName, prop.sAppClassFieldName);
				if (ap != null)
				{
					// For example, IsAccessible false with bEnabled true gives read-only plus
					// Locked. IsAccessible false with bEnabled false falls to the next branch and
					// only sets read-only.
					if (ap.IsAccessible == false && prop.bEnabled)
					{
						udGroupBox0_wca_CA_ConverterOffset.SetReadOnly(true);
						udGroupBox0_wca_CA_ConverterOffset.SetValueType(BaseConfigParam.eValueType.Locked);
					}
					else if (prop.bEnabled == false)
					{
						udGroupBox0_wca_CA_ConverterOffset.SetReadOnly(true);
					}
					else
					{
						udGroupBox0_wca_CA_ConverterOffset.SetReadOnly(false);
						// An enabled field whose parameter is disabled stays writable but not
						// editable.
						if (ap.IsEnabled == false)
							udGroupBox0_wca_CA_ConverterOffset.SetEditable(false);
						else
							udGroupBox0_wca_CA_ConverterOffset.SetEditable(true);


						// The displayed value type follows the parameter, so invalid or
						// out-of-range values show as such.
						udGroupBox0_wca_CA_ConverterOffset.SetValueType(ap.ValueType);
					}
				}
			}


			// Same rules for the from editor.
			index = udGroupBox0_wca_CA_ConverterOffset_from.getIndex();
			if (index >= 0 && index < vFieldProp.Count)
				prop = (McFieldProp)vFieldProp[index];
			if (prop != null)
			{
				BaseConfigParam ap = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(prop.sAppClassName, prop.sAppClassFieldName);
				if (ap != null)
				{
					if (ap.IsAccessible == false && prop.bEnabled)
					{
						udGroupBox0_wca_CA_ConverterOffset_from.SetReadOnly(true);
						udGroupBox0_wca_CA_ConverterOffset_from.SetValueType(BaseConfigParam.eValueType.Locked);
					}
					else if (prop.bEnabled == false)
					{
						udGroupBox0_wca_CA_ConverterOffset_from.SetReadOnly(true);
					}
					else
					{
						udGroupBox0_wca_CA_ConverterOffset_from.SetReadOnly(false);
						if (ap.IsEnabled == false)
							udGroupBox0_wca_CA_ConverterOffset_from.SetEditable(false);
						else
							udGroupBox0_wca_CA_ConverterOffset_from.SetEditable(true);


						udGroupBox0_wca_CA_ConverterOffset_from.SetValueType(ap.ValueType);
					}
				}
			}


			// Same rules for the to editor.
			index = udGroupBox0_wca_CA_ConverterOffset_to.getIndex();
			if (index >= 0 && index < vFieldProp.Count)
				prop = (McFieldProp)vFieldProp[index];
			if (prop != null)
			{
				BaseConfigParam ap = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(prop.sAppClassName, prop.sAppClassFieldName);
				if (ap != null)
				{
					if (ap.IsAccessible == false && prop.bEnabled)
					{
						udGroupBox0_wca_CA_ConverterOffset_to.SetReadOnly(true);
						udGroupBox0_wca_CA_ConverterOffset_to.SetValueType(BaseConfigParam.eValueType.Locked);
					}
					else if (prop.bEnabled == false)
					{
						udGroupBox0_wca_CA_ConverterOffset_to.SetReadOnly(true);
					}
					else
					{
						udGroupBox0_wca_CA_ConverterOffset_to.SetReadOnly(false);
						if (ap.IsEnabled == false)
							udGroupBox0_wca_CA_ConverterOffset_to.SetEditable(false);
						else
							udGroupBox0_wca_CA_ConverterOffset_to.SetEditable(true);


						udGroupBox0_wca_CA_ConverterOffset_to.SetValueType(ap.ValueType);
					}
				}
			}
		}
		/// <summary>
		/// Draws the picture for the first of the three editors, in row order, whose parameter is
		/// found. focus records that a picture was drawn, so later editors are skipped. Keyboard
		/// focus itself is not moved.
		/// </summary>
		void SetInitialFocus()
		{
			bool focus = false;
			McFieldProp prop = null;
			int index = -1;
			index = udGroupBox0_wca_CA_ConverterOffset.getIndex();
			if (index >= 0 && index < vFieldProp.Count)
				prop = (McFieldProp)vFieldProp[index];
			if (prop != null)
			{
				BaseConfigParam ap = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(prop.sAppClassName, prop.sAppClassFieldName);
				// Once focus is true, the remaining blocks only perform lookups and draw nothing.
				if (ap != null && !focus)
				{
					DrawImageInScreen(ap);
					focus = true;
				}
			}
			index = udGroupBox0_wca_CA_ConverterOffset_from.getIndex();
			if (index >= 0 && index < vFieldProp.Count)
				prop = (McFieldProp)vFieldProp[index];
			if (prop != null)
			{
				BaseConfigParam ap = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(prop.sAppClassName, prop.sAppClassFieldName);
				if (ap != null && !focus)
				{
					DrawImageInScreen(ap);
					focus = true;
				}
			}
			index = udGroupBox0_wca_CA_ConverterOffset_to.getIndex();
			if (index >= 0 && index < vFieldProp.Count)
				prop = (McFieldProp)vFieldProp[index];
			if (prop != null)
			{
				BaseConfigParam ap = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(prop.sAppClassName, prop.sAppClassFieldName);
				if (ap != null && !focus)
				{
					DrawImageInScreen(ap);
					focus = true;
				}
			}
		}
		/// <summary>
		/// Asks the UserDTMConversion object for the bitmap that belongs to Param, given the image
		/// folder in path, and shows the result. Whatever it returns, including null, replaces the
		/// current image.
		/// </summary>
		void DrawImageInScreen(BaseVar Param)
		{
			string imagestr = string.Empty;
			Bitmap bm = null;
			UserDTMConversion objUserConversion = (UserDTMConversion)UserDTMConversion.GetUserDTMConversion();
			
			// path must already hold the folder set in Init; before Init it is empty.
			bm = objUserConversion.DrawImageInScreen(Param,path );

			parameterImage.Image = bm;
		}
		public void DummyFunction()
		{
		}
	}
}
