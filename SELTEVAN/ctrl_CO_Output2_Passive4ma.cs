/*
 * Builds a settings screen of four bound fields in one bordered group box, with a side panel that
 * shows a picture for the parameter in focus. The constructor only lays out controls, and Init
 * must run next: in order, it sets the image folder, initialises each field, binds fields to
 * configuration parameters and registers change callbacks (setComponentProp), adjusts label layout
 * (setVisualProp), reports invalid values, applies access rules and draws the first picture.
 * Binding fills the inherited vFieldProp list, and each field keeps its slot there through
 * setIndex and getIndex. Focus handling, UnRegisterCallBacks, UpdateForUserLevel and
 * DetectInvalidParams use that slot to find the parameter again by class and field name. Four
 * parallel arrays, one entry per field in the order Output2Passive, Level, From, To, drive every
 * binding pass, and UpdateDisplayText repeats that pass after unregistering.
 */
using System;
using com.obdavio.dtmgen.csguilib;
using com.obdavio.dtmgen.DTMOm;
using System.Drawing;
using System.Windows.Forms;

namespace SELTEVAN
{
	/// <summary>
	/// Relies on several inherited members that are not declared here: vFieldProp, setApp,
	/// getWindowParent, getPanelParent, bItemCheckStatus and _ScreenTitle.
	/// </summary>
	public class ctrl_CO_Output2_Passive4ma : UdBase 
	{
		/// <summary>
		/// Bordered container for the four fields and three labels. Its Controls order matters to
		/// UpdateFieldCallBacks, which takes a position in that collection. In the order gmodInit
		/// adds them, positions 0, 2, 4 and 6 are the Output2Passive, Level, From and To fields,
		/// and 1, 3 and 5 are their labels. setComponentProp later appends any icon PictureBoxes
		/// after these seven.
		/// </summary>
		public gu_JPanel udGroupBox0;
		/// <summary>
		/// Bound by entry 0 of the binding arrays in setComponentProp. It has no label, so
		/// setVisualProp passes null in place of one.
		/// </summary>
		public ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from udGroupBox0_wca_Output2Passive;
		public gu_text udGroupBox0_st_wca_Passive_Level_4mA;
		/// <summary>
		/// The only field of this type and the only one given a float domain. Its thisType also
		/// decides the height it gets when the next entry in the token table is a Min binding.
		/// </summary>
		public ctrl_ProbeInformation_udGroupBox0_wca_ProbeLenModified udGroupBox0_wca_Passive_Level_4mA;
		public gu_text udGroupBox0_st_wca_Passive_4ma_From;
		/// <summary>
		/// Entry 2 binds this field with the token Min, so it attaches to the minimum of the
		/// parameter resolved for the Level entry instead of resolving an attribute of its own.
		/// </summary>
		public ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from udGroupBox0_wca_Passive_4ma_From;
		public gu_text udGroupBox0_st_wca_Passive_4ma_To;
		/// <summary>
		/// Entry 3 binds this field with the token Max. The Min branch leaves the resolved pair
		/// untouched, so this field attaches to the maximum of the same parameter the Level entry
		/// resolved.
		/// </summary>
		public ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from udGroupBox0_wca_Passive_4ma_To;
		/// <summary>
		/// Picture area in the right-hand panel. DrawImageInScreen replaces its Image when a field
		/// gains focus, when a plain callback is rebound, and once during Init.
		/// </summary>
		public gu_ParameterImage parameterImage;
		/// <summary>
		/// Init gives this list an empty button-panel list, so it starts with no panels.
		/// isMandFilled, makeAllViewOnly and getGroupButton reach it.
		/// </summary>
		public gu_vertGroupButtonList VertGroupButtonList;
		/// <summary>
		/// imagePanel holds verticalPanel and parameterImage, and parameterPanel holds udGroupBox0.
		/// AddPanels sets up this nesting and the docking, overriding the bounds gmodInit gives
		/// these panels.
		/// </summary>
		public System.Windows.Forms.Panel imagePanel , parameterPanel , verticalPanel;
		private Object btnObj;
		/// <summary>
		/// Image folder, empty until Init sets it to the installation path plus /Images/.
		/// setComponentProp loads its icon files from here and DrawImageInScreen passes it on, so
		/// both depend on Init having set it first.
		/// </summary>
		private string path = System.String.Empty;
		/// <summary>
		/// Receives invalid-value reports from DetectInvalidParams and HandleInvalidValue. While it
		/// is null, those reports go nowhere.
		/// </summary>
		public gu_JPanel panelParent = null;
		/// <summary>
		/// Read during binding. When true, every class name gets _Setup appended before lookup, and
		/// invalid-value detection and forwarding are active. SetIsWizardChild must run before Init
		/// for the bindings made there to use it.
		/// </summary>
		private bool _IsWizardChild = false;

		/// <summary>
		/// Creates and lays out the controls only. No parameter is bound and vFieldProp gets no
		/// slots until Init runs.
		/// </summary>
		public ctrl_CO_Output2_Passive4ma():base()
		{
			gmodInit();
		}
		
		/// <summary>
		/// Creates each label and field, gives each fixed pixel bounds inside udGroupBox0, then
		/// builds the three layout panels and hands the nesting to AddPanels. setComponentProp
		/// later replaces the label texts set here and moves every field to a new Left;
		/// setVisualProp and the plain binding branch may also resize labels.
		/// </summary>
		private void gmodInit()
		{

			udGroupBox0 									= new gu_JPanel();
			// Labels sit at x=16 and fields at x=133, one row each at y=21, 47, 82 and 108. The
			// first row has a field and no label.
			udGroupBox0.SetBounds(0,0,415,153);
			udGroupBox0.setBorder("CO_Output2_Passive4ma");
			Controls.Add(udGroupBox0);
			udGroupBox0_wca_Output2Passive 							= new ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from();
			udGroupBox0_wca_Output2Passive.SetBounds(16,21,200,23);
			udGroupBox0_wca_Output2Passive.setDomain("d_String",256);
			udGroupBox0.Controls.Add(udGroupBox0_wca_Output2Passive);
			udGroupBox0_st_wca_Passive_Level_4mA 				= new gu_text();
			udGroupBox0_st_wca_Passive_Level_4mA.SetBounds(16,47,115,16);
			udGroupBox0.Controls.Add(udGroupBox0_st_wca_Passive_Level_4mA);
	
			udGroupBox0_st_wca_Passive_Level_4mA.Text = "PL_4mA_Setting";
			udGroupBox0_wca_Passive_Level_4mA 					= new ctrl_ProbeInformation_udGroupBox0_wca_ProbeLenModified();
			udGroupBox0_wca_Passive_Level_4mA.SetBounds(133,47,180,32);
			udGroupBox0_wca_Passive_Level_4mA.setDomain("d_float2",12);
			udGroupBox0.Controls.Add(udGroupBox0_wca_Passive_Level_4mA);
			udGroupBox0_st_wca_Passive_4ma_From 				= new gu_text();
			udGroupBox0_st_wca_Passive_4ma_From.SetBounds(16,82,115,16);
			udGroupBox0.Controls.Add(udGroupBox0_st_wca_Passive_4ma_From);
	
			udGroupBox0_st_wca_Passive_4ma_From.Text = "MISC_from";
			udGroupBox0_wca_Passive_4ma_From 					= new ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from();
			udGroupBox0_wca_Passive_4ma_From.SetBounds(133,82,200,23);
			udGroupBox0_wca_Passive_4ma_From.setDomain("d_String",256);
			udGroupBox0.Controls.Add(udGroupBox0_wca_Passive_4ma_From);
			udGroupBox0_st_wca_Passive_4ma_To 				= new gu_text();
			udGroupBox0_st_wca_Passive_4ma_To.SetBounds(16,108,115,16);
			udGroupBox0.Controls.Add(udGroupBox0_st_wca_Passive_4ma_To);
	
			udGroupBox0_st_wca_Passive_4ma_To.Text = "MISC_to";
			udGroupBox0_wca_Passive_4ma_To 					= new ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from();
			udGroupBox0_wca_Passive_4ma_To.SetBounds(133,108,200,23);
			udGroupBox0_wca_Passive_4ma_To.setDomain("d_String",256);
			udGroupBox0.Controls.Add(udGroupBox0_wca_Passive_4ma_To);
			parameterImage 						= new gu_ParameterImage();
			parameterImage.SetBounds(5,153,155,280);
			VertGroupButtonList					= new gu_vertGroupButtonList();
			imagePanel					= new System.Windows.Forms.Panel();
			// The y of 713 here and for parameterPanel has no lasting effect: AddPanels moves
			// imagePanel to (420,0) and parameterPanel to (2,0) and then docks both.
			imagePanel.SetBounds(420,713,160,280);
			Controls.Add(imagePanel);
			
			parameterPanel					= new System.Windows.Forms.Panel();
			parameterPanel.SetBounds(5,713,415,1);
			Controls.Add(parameterPanel);
			
			verticalPanel					= new System.Windows.Forms.Panel();
			verticalPanel.SetBounds( 0, 433, 5, 280 );
			// Runs before AddPanels because AddPanels reads this control's Height to size
			// imagePanel and verticalPanel.
			SetSize(586,994);
			// Clears this control's children. As a result udGroupBox0, which was added directly to
			// this control above, ends up inside parameterPanel instead.
			AddPanels();
			
		}
		/// <summary>
		/// Puts every control back to the bounds gmodInit used and re-adds udGroupBox0 directly to
		/// this control. Because a WinForms control has only one parent, adding it here removes it
		/// from parameterPanel. Icons, label texts and fonts set by setComponentProp are not
		/// touched.
		/// </summary>
		public void defaultSettings()
		{

			udGroupBox0.SetBounds(0,0,415,153);
			udGroupBox0.setBorder("CO_Output2_Passive4ma");
			Controls.Add(udGroupBox0);
			udGroupBox0_wca_Output2Passive.SetBounds(16,21,200,23);
			udGroupBox0_st_wca_Passive_Level_4mA.SetBounds(16,47,115,16);
			udGroupBox0_wca_Passive_Level_4mA.SetBounds(133,47,180,32);
			udGroupBox0_st_wca_Passive_4ma_From.SetBounds(16,82,115,16);
			udGroupBox0_wca_Passive_4ma_From.SetBounds(133,82,200,23);
			udGroupBox0_st_wca_Passive_4ma_To.SetBounds(16,108,115,16);
			udGroupBox0_wca_Passive_4ma_To.SetBounds(133,108,200,23);
			parameterImage.SetBounds(5,153,155,280);
			imagePanel.SetBounds(420,713,160,280);
			parameterPanel.SetBounds(5,713,415,1);
			verticalPanel.SetBounds( 0, 433, 5, 280 );
			SetSize(586,994);
		}

		/*
		Adding panels to base panel
		*/
		public void AddPanels()
		{
			// Removes every existing child, including the udGroupBox0 that gmodInit added, before
			// the panels are re-added in the intended nesting.
			this.Controls.Clear();
			this.Controls.Add(imagePanel);
			this.Controls.Add(parameterPanel);

			parameterPanel.Location = new Point(2,0);
			// The starting height equals the group box height, 153 after gmodInit, before Fill
			// docking takes over the size.
			parameterPanel.Size = new Size (415,udGroupBox0.Height);
			imagePanel.Location = new Point(420,0);
			imagePanel.Size = new Size (160,Height);
			parameterImage.Location = new Point(5,0);
			parameterImage.Size = new Size(155,280);
			verticalPanel.Location = new Point(0,0);
			verticalPanel.Size = new Size(5,Height);
			imagePanel.Controls.Add(verticalPanel);
			imagePanel.Controls.Add(parameterImage);
			parameterPanel.Controls.Add(udGroupBox0);
			parameterPanel.Dock = DockStyle.Fill;
			imagePanel.Dock = DockStyle.Right;
			verticalPanel.Dock = DockStyle.Left;
			// The group box keeps its fixed 415 by 153 size inside the docked panel, so scroll
			// bars appear when the panel is smaller than that.
			parameterPanel.AutoScroll = true;
		}

		/// <summary>
		/// Stores the flag and pushes it to all four fields. Call it before Init: setComponentProp
		/// reads _IsWizardChild to choose between plain and _Setup class names, and
		/// DetectInvalidParams does nothing unless the flag is set.
		/// </summary>
		public void SetIsWizardChild(bool wizardChild)
		{
			_IsWizardChild = wizardChild;
			udGroupBox0_wca_Output2Passive.SetIsWizardChild(wizardChild);
 			udGroupBox0_wca_Passive_Level_4mA.SetIsWizardChild(wizardChild);
 			udGroupBox0_wca_Passive_4ma_From.SetIsWizardChild(wizardChild);
 			udGroupBox0_wca_Passive_4ma_To.SetIsWizardChild(wizardChild);
		}

		/// <summary>
		/// Does no field check of its own. The result comes from the panel parent's checkMandatory
		/// when one is set, and otherwise from the window parent's.
		/// </summary>
		public override bool checkMandatory()
		{
			bool b;
			if(getPanelParent() != null)
			{
				b =  getPanelParent().checkMandatory();
			}
			else
			{
				b = getWindowParent().checkMandatory();
			}

			return b;
		}

		/// <summary>
		/// Enables the group buttons and returns true every time. No entry in setComponentProp's
		/// bArMand table is mandatory either.
		/// </summary>
		public bool isMandFilled()
		{
			VertGroupButtonList.setButtonState(true);
			return true;
		}

		/// <summary>
		/// Moves one field's callbacks to a different field name of the same class. index is a
		/// position in udGroupBox0.Controls, not a vFieldProp slot; that control's getIndex
		/// supplies the slot, and the slot must exist because this lookup has no range check.
		/// attrType picks the matching unregister and register pair: DefaultValue, Range, Min and
		/// Max use their facet calls. Any other value uses the plain calls and also redraws the
		/// picture for the new parameter.
		/// </summary>
		public override void UpdateFieldCallBacks(int index,string newFieldName,String attrType)
		{
			// index must name a field position (0, 2, 4 or 6 in gmodInit's order), because the
			// control there is cast to McIntComponent here and to ListenerInterface below.
			McFieldProp mcFieldProp = (McFieldProp)vFieldProp[((McIntComponent)udGroupBox0.Controls[index]).getIndex()];
			if(mcFieldProp != null)
			{
				// Looks up the parameter currently bound, using the stored class and field names,
				// so its listeners can be removed before the field is rebound.
				BaseConfigParam Param= (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(mcFieldProp.sAppClassName,mcFieldProp.sAppClassFieldName);
				if(Param != null)
				{
					if(attrType == "DefaultValue")
						Param.UnRegisterCallBacksForDefault((ListenerInterface)udGroupBox0.Controls[index]);
					else if(attrType == "Range")
						Param.UnRegisterCallBacksForRange((ListenerInterface)udGroupBox0.Controls[index]);
					else if(attrType == "Min")
						Param.UnRegisterCallBacksForMin((ListenerInterface)udGroupBox0.Controls[index]);
					else if(attrType == "Max")
						Param.UnRegisterCallBacksForMax((ListenerInterface)udGroupBox0.Controls[index]);
					else
						Param.UnRegisterCallBacks((ListenerInterface)udGroupBox0.Controls[index]);
				}

				// The new parameter keeps the old class name; only the field name changes. If the
				// new parameter is not found, nothing is registered, but the stored field name is
				// still updated below.
				BaseConfigParam NewParam = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(mcFieldProp.sAppClassName,newFieldName);
				if(NewParam != null)
				{
					if(attrType == "DefaultValue")
						NewParam.RegisterCallBacksForDefault((ListenerInterface)udGroupBox0.Controls[index]);
					else if(attrType == "Range")
						NewParam.RegisterCallBacksForRange((ListenerInterface)udGroupBox0.Controls[index]);
					else if(attrType == "Min")
						NewParam.RegisterCallBacksForMin((ListenerInterface)udGroupBox0.Controls[index]);
					else if(attrType == "Max")
						NewParam.RegisterCallBacksForMax((ListenerInterface)udGroupBox0.Controls[index]);
					else
					{
						NewParam.RegisterCallBacks((ListenerInterface)udGroupBox0.Controls[index]);
						DrawImageInScreen(NewParam);
					}
				}
				// Stored last, so later lookups by focus handling, UpdateForUserLevel and
				// UnRegisterCallBacks find the new parameter rather than the old one.
				mcFieldProp.sAppClassFieldName = newFieldName;
			}
		}

		/// <summary>
		/// Run after SetIsWizardChild and setPanelParent if either is used, because the bindings
		/// and the invalid-value report made here read _IsWizardChild and panelParent.
		/// </summary>
		public override void Init(McIntParent	Parent,String ScreenTitle)	
		{
			setWindowParent(Parent);
			_ScreenTitle = ScreenTitle;
			// The separator strip, this control, the image panel and the parameter panel take
			// their colours from the OEM customisation object in the parent's global data. This
			// control and parameterPanel share ParameterAreaColor.
			verticalPanel.BackColor = ((OEMCustomizations) Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterScreenSeparatorColor;
			this.BackColor = ((OEMCustomizations) Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterAreaColor;
			this.ForeColor = ((OEMCustomizations) Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).TextColor;
			imagePanel.BackColor = ((OEMCustomizations) Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).BitmapPanelColor;
			parameterPanel.BackColor = ((OEMCustomizations)  Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterAreaColor;
			// path must be set before setComponentProp, which opens icon bitmaps from this folder.
			// The result is the installation path followed by /Images/.
			path =this.getWindowParent().DTMInstalledPath;
			path+="/Images/";
			parameterImage.BorderStyle = System.Windows.Forms.BorderStyle.None;
			parameterImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;

			// Each field is initialised against the parent before binding; setComponentProp then
			// sets its window and panel parents and its slot index.
			udGroupBox0_wca_Output2Passive.Init(Parent);
 			udGroupBox0_wca_Passive_Level_4mA.Init(Parent);
 			udGroupBox0_wca_Passive_4ma_From.Init(Parent);
 			udGroupBox0_wca_Passive_4ma_To.Init(Parent);
			// Binding fills vFieldProp and stores each field's slot index. setVisualProp,
			// DetectInvalidParams, UpdateForUserLevel and SetInitialFocus all read those indices,
			// so this call must come first.
			setComponentProp();
			setVisualProp();
			addValidListeners();
			// The list passed in is empty, so the group button list starts with no panels.
			System.Collections.ArrayList buttonPanelArray = new System.Collections.ArrayList();
			VertGroupButtonList.Init(Parent,buttonPanelArray);
			VertGroupButtonList.setButPanelParent(this);
			// Runs after binding because it finds each parameter through the vFieldProp slots that
			// setApp filled.
			DetectInvalidParams();
				UpdateForUserLevel();
			// Shows the picture of the first field whose parameter can be found.
			SetInitialFocus();
			// The WizardComputations object is fetched by name from the application data manager
			// and told about this screen. UnInit makes the matching UnInit call.
			WizardComputations wizObj = (WizardComputations)Parent.MainDTMObject.GlobalAppDataMngr.getAppObject("WizardComputations");
			wizObj.Init(this);

		}

		/// <summary>
		/// Mirrors the WizardComputations registration made in Init, and is skipped when no window
		/// parent was ever set. Field callbacks are removed separately through UnRegisterCallBacks.
		/// </summary>
		public override void UnInit()
		{
			McIntParent	Parent = getWindowParent();
			if(Parent != null)
			{
				WizardComputations wizObj = (WizardComputations)Parent.MainDTMObject.GlobalAppDataMngr.getAppObject("WizardComputations");
				wizObj.UnInit(this);
			}
		}

		/// <summary>
		/// Outside wizard mode nothing happens and panelParent hears nothing. In wizard mode the
		/// four fields are checked in screen order. The first one whose parameter is a
		/// RangeConfigParam or ListConfigParam with ValueType Invalid or OutOfRange calls
		/// panelParent.HandleInvalidValue(true) and ends the scan. Parameters of any other type
		/// pass. Example: if Level is fine and From's range parameter is OutOfRange, the parent
		/// gets true and To is never checked.
		/// </summary>
		public void DetectInvalidParams()
		{
			if (_IsWizardChild)
			{
				McFieldProp mcFieldProp = null;
				int nIndex = -1;
			nIndex = udGroupBox0_wca_Output2Passive.getIndex();
			// The range check keeps an unset or stale index from reading past the end of
			// vFieldProp.
			if (nIndex >= 0 && nIndex < vFieldProp.Count)
				{
				    mcFieldProp = (McFieldProp) vFieldProp[nIndex];
				}
			if (mcFieldProp != null)
			{
				BaseConfigParam Param     = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(mcFieldProp.sAppClassName,mcFieldProp.sAppClassFieldName);
				if(Param != null)
				{
					// The parameter is cast to its own type to read ValueType; range and list
					// parameters are tested for the same two states.
					if (Param.GetParamType() == BaseVar.ParamType.RangeConfigParam)
					{
						if (((RangeConfigParam) Param).ValueType == BaseConfigParam.eValueType.Invalid || ((RangeConfigParam) Param).ValueType == BaseConfigParam.eValueType.OutOfRange)
						{
							if (panelParent != null)
							{
								panelParent.HandleInvalidValue(true);
							}
							return;
						}
					}
					else if (Param.GetParamType() == BaseVar.ParamType.ListConfigParam)
					{
						// List parameters flag the parent on the same two states, Invalid and
						// OutOfRange, as range parameters.
						if (((ListConfigParam) Param).ValueType == BaseConfigParam.eValueType.Invalid || ((ListConfigParam) Param).ValueType == BaseConfigParam.eValueType.OutOfRange)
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
			nIndex = udGroupBox0_wca_Passive_Level_4mA.getIndex();
			if (nIndex >= 0 && nIndex < vFieldProp.Count)
				{
				    mcFieldProp = (McFieldProp) vFieldProp[nIndex];
				}
			if (mcFieldProp != null)
			{
				BaseConfigParam Param     = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(mcFieldProp.sAppClassName,mcFieldProp.sAppClassFieldName);
				if(Param != null)
				{
					if (Param.GetParamType() == BaseVar.ParamType.RangeConfigParam)
					{
						if (((RangeConfigParam) Param).ValueType == BaseConfigParam.eValueType.Invalid || ((RangeConfigParam) Param).ValueType == BaseConfigParam.eValueType.OutOfRange)
						{
							if (panelParent != null)
							{
								panelParent.HandleInvalidValue(true);
							}
							return;
						}
					}
					else if (Param.GetParamType() == BaseVar.ParamType.ListConfigParam)
					{
						if (((ListConfigParam) Param).ValueType == BaseConfigParam.eValueType.Invalid || ((ListConfigParam) Param).ValueType == BaseConfigParam.eValueType.OutOfRange)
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
			nIndex = udGroupBox0_wca_Passive_4ma_From.getIndex();
			if (nIndex >= 0 && nIndex < vFieldProp.Count)
				{
				    mcFieldProp = (McFieldProp) vFieldProp[nIndex];
				}
			if (mcFieldProp != null)
			{
				BaseConfigParam Param     = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(mcFieldProp.sAppClassName,mcFieldProp.sAppClassFieldName);
				if(Param != null)
				{
					if (Param.GetParamType() == BaseVar.ParamType.RangeConfigParam)
					{
						if (((RangeConfigParam) Param).ValueType == BaseConfigParam.eValueType.Invalid || ((RangeConfigParam) Param).ValueType == BaseConfigParam.eValueType.OutOfRange)
						{
							if (panelParent != null)
							{
								panelParent.HandleInvalidValue(true);
							}
							return;
						}
					}
					else if (Param.GetParamType() == BaseVar.ParamType.ListConfigParam)
					{
						if (((ListConfigParam) Param).ValueType == BaseConfigParam.eValueType.Invalid || ((ListConfigParam) Param).ValueType == BaseConfigParam.eValueType.OutOfRange)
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
			nIndex = udGroupBox0_wca_Passive_4ma_To.getIndex();
			if (nIndex >= 0 && nIndex < vFieldProp.Count)
				{
				    mcFieldProp = (McFieldProp) vFieldProp[nIndex];
				}
			if (mcFieldProp != null)
			{
				BaseConfigParam Param     = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(mcFieldProp.sAppClassName,mcFieldProp.sAppClassFieldName);
				if(Param != null)
				{
					if (Param.GetParamType() == BaseVar.ParamType.RangeConfigParam)
					{
						if (((RangeConfigParam) Param).ValueType == BaseConfigParam.eValueType.Invalid || ((RangeConfigParam) Param).ValueType == BaseConfigParam.eValueType.OutOfRange)
						{
							if (panelParent != null)
							{
								panelParent.HandleInvalidValue(true);
							}
							return;
						}
					}
					else if (Param.GetParamType() == BaseVar.ParamType.ListConfigParam)
					{
						if (((ListConfigParam) Param).ValueType == BaseConfigParam.eValueType.Invalid || ((ListConfigParam) Param).ValueType == BaseConfigParam.eValueType.OutOfRange)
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
				// Reached only when no field was flagged, so the parent's invalid state is
				// cleared. If panelParent is null, nothing is sent.
				if (panelParent != null) 
				{
					panelParent.HandleInvalidValue(false);
				}
			}
		}
		//Indivdual Property setting for components present in this xml
		public override void setVisualProp()
		{
			// Uses the same four-entry token table as setComponentProp, indexed by field. After
			// each setVisibility call the index has already moved to that field's entry, and a Min
			// or Max token shifts the label to x=38 with width 100. Traced: entry 1 is empty, so
			// the Level label stays put; entries 2 and 3 are Min and Max, so the From and To
			// labels both move to x=38 with width 100.
			String[]  strToken = new String[]{"Misc_Output2Passive","","Min","Max"};
			int i=0;
			// The first field has no label, so null is passed; each later setVisibility call pairs
			// a field with its label.
			getWindowParent().setVisibility(this,udGroupBox0_wca_Output2Passive,null);
			i++;	
			getWindowParent().setVisibility(this,udGroupBox0_wca_Passive_Level_4mA,udGroupBox0_st_wca_Passive_Level_4mA);
			if((strToken[i] == "Min") || (strToken[i] == "Max"))
			{
				udGroupBox0_st_wca_Passive_Level_4mA.Left = 38;
				udGroupBox0_st_wca_Passive_Level_4mA.Width = 100;
			}
				i++;	
			getWindowParent().setVisibility(this,udGroupBox0_wca_Passive_4ma_From,udGroupBox0_st_wca_Passive_4ma_From);
			if((strToken[i] == "Min") || (strToken[i] == "Max"))
			{
				udGroupBox0_st_wca_Passive_4ma_From.Left = 38;
				udGroupBox0_st_wca_Passive_4ma_From.Width = 100;
			}
				i++;	
			getWindowParent().setVisibility(this,udGroupBox0_wca_Passive_4ma_To,udGroupBox0_st_wca_Passive_4ma_To);
			if((strToken[i] == "Min") || (strToken[i] == "Max"))
			{
				udGroupBox0_st_wca_Passive_4ma_To.Left = 38;
				udGroupBox0_st_wca_Passive_4ma_To.Width = 100;
			}
				i++;	
		}
		//Indivdual Property setting for components present in this xml
		public void setComponentProp()
		{
			// All four icons are opened from path before any of them is needed. A missing file
			// makes the Bitmap constructor throw, so Init must have set path and every file must
			// exist, even though this table only draws the Min and Max icons.
			Bitmap defaultBitmap = new Bitmap(path+"default_value.bmp");
			Bitmap rangeBitmap = new Bitmap(path+"range.bmp");
			Bitmap minBitmap = new Bitmap(path+"from_13px.bmp");
			Bitmap maxBitmap = new Bitmap(path+"to_13px.bmp");
			int i=0;
			// One entry per field, in the order Output2Passive, Level, From, To, and
			// Constants.resolve splits each attribute string into a class and field name. The
			// token decides how the field binds: DefaultValue, Range, Min or Max attach to that
			// facet of whatever pair strArAttr already holds. Any other token resolves the field's
			// own attribute string and binds plainly. If that pair is incomplete, the token text
			// is shown as a fixed value instead.
			String[]  strArAttributes = new String[]{"::","ConfigData::Passive_Level_4mA","::","::"};
			String[]  strToken = new String[]{"Misc_Output2Passive","","Min","Max"};
			// bArMand appends an asterisk to a label. bArModFlag, bArRdOnly and the license
			// strings are passed through to setApp, and bArRdOnly also decides SetReadOnly for
			// each field.
			bool[]   bArMand = new bool[]{false,false,false,false};
			bool[]   bArModFlag = new bool[]{true,true,true,true};
			bool[]   bArRdOnly = new bool[]{true,true,true,true};
			String[]  sArGUIGenLicense = new String[]{"MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;"
			                               ,"MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;"
			                               ,"MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;"
			                               ,"MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;"
					        };
			// strArAttr starts null, so a facet token on entry 0 would add its icon but bind
			// nothing. Facet entries bind only after a plain entry has resolved a pair.
			i=0;
			String [] strArAttr = null;
			((gu_JPanel)udGroupBox0_wca_Output2Passive).setWindowParent(getWindowParent());
 			// The window parent and panel parent are set before binding, which makes this screen
 			// the field's panel parent.
 			udGroupBox0_wca_Output2Passive.setPanelParent(this);

			BaseConfigParam Param     = null;
			// Entry 0's token matches none of the four facet names, so the final else branch binds
			// this field from its own attribute string.
			if(strToken[i] == "DefaultValue")
			{
				PictureBox defaultPB = new PictureBox();
				// Facet icons sit at the start of the field's row: Default and Range at x=4, Min
				// and Max at x=19, each 15 pixels square at the field's Top.
				defaultPB.SetBounds(4,udGroupBox0_wca_Output2Passive.Top,15,15);
				udGroupBox0.Controls.Add(defaultPB);
				defaultPB.Image = defaultBitmap;
				if(strArAttr != null)
				{
					if(_IsWizardChild)
					{
						String sAppClassName = strArAttr[0] +"_Setup";
						Param     = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(sAppClassName,strArAttr[1]);
						if(Param != null)
						{
							// setApp records the binding in vFieldProp and returns its slot, which
							// setIndex stores on the field; every later lookup of this field's
							// parameter goes through that slot. In wizard mode the _Setup class
							// name is used for both the lookup and setApp.
							udGroupBox0_wca_Output2Passive.setIndex(base.setApp(sAppClassName,strArAttr[1],bArMand[i] ,bArModFlag[i],bArRdOnly[i] ,true,sArGUIGenLicense[i],getWindowParent().nCurrMode ,Param));
							Param.RegisterCallBacksForDefault(udGroupBox0_wca_Output2Passive);
						}
					}
					else
					{
						Param     = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(strArAttr[0],strArAttr[1]);
						if(Param != null)
						{
							udGroupBox0_wca_Output2Passive.setIndex(base.setApp(strArAttr[0],strArAttr[1],bArMand[i] , bArModFlag[i],bArRdOnly[i] ,true,sArGUIGenLicense[i],getWindowParent().nCurrMode,Param));
							Param.RegisterCallBacksForDefault(udGroupBox0_wca_Output2Passive);
						}
					}
				}
			}
			else if(strToken[i] == "Range")
			{
				PictureBox rangePB = new PictureBox();
				rangePB.SetBounds(4,udGroupBox0_wca_Output2Passive.Top,15,15);
				udGroupBox0.Controls.Add(rangePB);
				rangePB.Image = rangeBitmap;
				if(strArAttr != null)
				{
					if(_IsWizardChild)
					{
						String sAppClassName = strArAttr[0] +"_Setup";
						Param     = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(sAppClassName,strArAttr[1]);
						if(Param != null)
						{
							udGroupBox0_wca_Output2Passive.setIndex(base.setApp(sAppClassName,strArAttr[1],bArMand[i] , bArModFlag[i],bArRdOnly[i] ,true,sArGUIGenLicense[i],getWindowParent().nCurrMode,Param));
							Param.RegisterCallBacksForRange(udGroupBox0_wca_Output2Passive);
						}
					}
					else
					{
						Param     = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(strArAttr[0],strArAttr[1]);
						if(Param != null)
						{
							udGroupBox0_wca_Output2Passive.setIndex(base.setApp(strArAttr[0],strArAttr[1],bArMand[i] , bArModFlag[i],bArRdOnly[i] ,true,sArGUIGenLicense[i],getWindowParent().nCurrMode,Param));
							Param.RegisterCallBacksForRange(udGroupBox0_wca_Output2Passive);
						}
					}
				}
			}
			else if(strToken[i] == "Min")
			{
				PictureBox minPB = new PictureBox();
				minPB.SetBounds(19,udGroupBox0_wca_Output2Passive.Top,15,15);
				udGroupBox0.Controls.Add(minPB);
				minPB.Image = minBitmap;
				if(strArAttr != null)
				{
					if(_IsWizardChild)
					{
						String sAppClassName = strArAttr[0] +"_Setup";
						Param     = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(sAppClassName,strArAttr[1]);
						if(Param != null)
						{
							udGroupBox0_wca_Output2Passive.setIndex(base.setApp(sAppClassName,strArAttr[1],bArMand[i] , bArModFlag[i],bArRdOnly[i] ,true,sArGUIGenLicense[i],getWindowParent().nCurrMode,Param));
							Param.RegisterCallBacksForMin(udGroupBox0_wca_Output2Passive);
						}
					}
					else
					{
						Param     = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(strArAttr[0],strArAttr[1]);
						if(Param != null)
						{
							udGroupBox0_wca_Output2Passive.setIndex(base.setApp(strArAttr[0],strArAttr[1],bArMand[i] , bArModFlag[i],bArRdOnly[i] ,true,sArGUIGenLicense[i],getWindowParent().nCurrMode,Param));
							Param.RegisterCallBacksForMin(udGroupBox0_wca_Output2Passive);
						}
					}
				}
			}
			else if(strToken[i] == "Max")
			{
				PictureBox maxPB = new PictureBox();
				maxPB.SetBounds(19,udGroupBox0_wca_Output2Passive.Top,15,15);
				udGroupBox0.Controls.Add(maxPB);
				maxPB.Image = maxBitmap;
				if(strArAttr != null)
				{
					if(_IsWizardChild)
					{
						String sAppClassName = strArAttr[0] +"_Setup";
						Param     = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(sAppClassName,strArAttr[1]);
						if(Param != null)
						{
							udGroupBox0_wca_Output2Passive.setIndex(base.setApp(sAppClassName,strArAttr[1],bArMand[i] , bArModFlag[i],bArRdOnly[i] ,true,sArGUIGenLicense[i],getWindowParent().nCurrMode,Param));
							Param.RegisterCallBacksForMax(udGroupBox0_wca_Output2Passive);
						}
					}
					else
					{
						Param     = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(strArAttr[0],strArAttr[1]);
						if(Param != null)
						{
							udGroupBox0_wca_Output2Passive.setIndex(base.setApp(strArAttr[0],strArAttr[1],bArMand[i] , bArModFlag[i],bArRdOnly[i] ,true,sArGUIGenLicense[i],getWindowParent().nCurrMode,Param));
							Param.RegisterCallBacksForMax(udGroupBox0_wca_Output2Passive);
						}
					}
				}
			}
			else
			{
				// Resolves this field's own attribute string into a class and field pair. The pair
				// also stays in strArAttr for any facet entries that follow.
				strArAttr = Constants.resolve(strArAttributes[i]);
				// Both parts must be non-null and non-empty for the field to be bound. Otherwise a
				// non-empty token is shown as a fixed value instead.
				if(strArAttr[0]!=""&&strArAttr[0]!=null && strArAttr[0] != String.Empty  && strArAttr[1]!=""&&strArAttr[1]!=null && strArAttr[1] != String.Empty )
				{
					if(_IsWizardChild)
					{
						String sAppClassName = strArAttr[0] +"_Setup";
						Param     = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(sAppClassName,strArAttr[1]);
						// The binding names are stored on the field even when the parameter lookup
						// returns null, so the field keeps them even though it gets no slot.
						udGroupBox0_wca_Output2Passive.AppClassName = sAppClassName;
						udGroupBox0_wca_Output2Passive.AppFieldName = strArAttr[1];
						if(Param != null)
						{
							udGroupBox0_wca_Output2Passive.setIndex(base.setApp(sAppClassName,strArAttr[1], bArMand[i] ,bArModFlag[i] ,bArRdOnly[i] ,true,sArGUIGenLicense[i],getWindowParent().nCurrMode,Param));
							Param.RegisterCallBacks(udGroupBox0_wca_Output2Passive);
						}
					}
					else
					{
						Param     = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(strArAttr[0],strArAttr[1]);
						udGroupBox0_wca_Output2Passive.AppClassName = strArAttr[0];
						udGroupBox0_wca_Output2Passive.AppFieldName = strArAttr[1];
						if(Param != null)
						{
							udGroupBox0_wca_Output2Passive.setIndex(base.setApp(strArAttr[0],strArAttr[1],bArMand[i] ,bArModFlag[i] ,bArRdOnly[i] ,true,sArGUIGenLicense[i],getWindowParent().nCurrMode,Param));
							Param.RegisterCallBacks(udGroupBox0_wca_Output2Passive);
						}
					}
				}
				else if(strToken[i] != ""&& strToken[i] != String.Empty && strToken[i] != null)
				{
					udGroupBox0_wca_Output2Passive.SetControlValue(null,strToken[i]);
				}
			}
			// Tooltips come from whichever parameter this entry bound. If none was found, the
			// field keeps its previous tips.
			if(Param != null)
			{
				udGroupBox0_wca_Output2Passive.SetLongToolTipText(Param.LongTip);
				udGroupBox0_wca_Output2Passive.SetShortTipText(Param.ShortTip);
			}

			((gu_JPanel)udGroupBox0_wca_Output2Passive).setWindowParent(getWindowParent());
			// Passes the negation of bArRdOnly. Every entry is true, so each field gets
			// SetReadOnly(false) here; UpdateForUserLevel may later make it read-only.
			udGroupBox0_wca_Output2Passive.SetReadOnly(!bArRdOnly[i]);
				// Each field block uses exactly one entry of every array, so this increment keeps
				// the next field aligned with entry 1.
				i++;
			// Moves the field from x=133 to x=185, replacing gmodInit's position.
			udGroupBox0_wca_Passive_Level_4mA.Left = 185;
			((gu_JPanel)udGroupBox0_wca_Passive_Level_4mA).setWindowParent(getWindowParent());
 			udGroupBox0_wca_Passive_Level_4mA.setPanelParent(this);
			// Replaces the placeholder text set in gmodInit with the string GlobalHashTable
			// returns for the label's StringId.
			udGroupBox0_st_wca_Passive_Level_4mA.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_Passive_Level_4mA.StringId);

			BaseConfigParam Param_wca_Passive_Level_4mA     = null;
			// Entry 1's token is empty, so no facet branch matches and the else branch binds Level
			// from its own attribute string.
			if(strToken[i] == "DefaultValue")
			{
				PictureBox defaultPB = new PictureBox();
				defaultPB.SetBounds(4,udGroupBox0_wca_Passive_Level_4mA.Top,15,15);
				udGroupBox0.Controls.Add(defaultPB);
				defaultPB.Image = defaultBitmap;
				if(strArAttr != null)
				{
					if(_IsWizardChild)
					{
						String sAppClassName = strArAttr[0] +"_Setup";
						Param_wca_Passive_Level_4mA     = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(sAppClassName,strArAttr[1]);
						if(Param_wca_Passive_Level_4mA != null)
						{
							udGroupBox0_wca_Passive_Level_4mA.setIndex(base.setApp(sAppClassName,strArAttr[1],bArMand[i] , bArModFlag[i],bArRdOnly[i] ,true,sArGUIGenLicense[i],getWindowParent().nCurrMode,Param_wca_Passive_Level_4mA));
							Param_wca_Passive_Level_4mA.RegisterCallBacksForDefault(udGroupBox0_wca_Passive_Level_4mA);
						}
					}
					else
					{
						Param_wca_Passive_Level_4mA     = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(strArAttr[0],strArAttr[1]);
						if(Param_wca_Passive_Level_4mA != null)
						{
							udGroupBox0_wca_Passive_Level_4mA.setIndex(base.setApp(strArAttr[0],strArAttr[1],bArMand[i] , bArModFlag[i],bArRdOnly[i] ,true,sArGUIGenLicense[i],getWindowParent().nCurrMode,Param_wca_Passive_Level_4mA));
							Param_wca_Passive_Level_4mA.RegisterCallBacksForDefault(udGroupBox0_wca_Passive_Level_4mA);
						}
					}
				}
				// Labels of facet-bound fields use a 10-point regular font; fields bound plainly
				// get a 13-point bold label further down.
				udGroupBox0_st_wca_Passive_Level_4mA.Font = new Font("Arial",10,FontStyle.Regular);
			}
			else if(strToken[i] == "Range")
			{
				PictureBox rangePB = new PictureBox();
				rangePB.SetBounds(4,udGroupBox0_wca_Passive_Level_4mA.Top,15,15);
				udGroupBox0.Controls.Add(rangePB);
				rangePB.Image = rangeBitmap;
				if(strArAttr != null)
				{
					if(_IsWizardChild)
					{
						String sAppClassName = strArAttr[0] +"_Setup";
						Param_wca_Passive_Level_4mA     = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(sAppClassName,strArAttr[1]);
						if(Param_wca_Passive_Level_4mA != null)
						{
							udGroupBox0_wca_Passive_Level_4mA.setIndex(base.setApp(sAppClassName,strArAttr[1],bArMand[i] , bArModFlag[i],bArRdOnly[i] ,true,sArGUIGenLicense[i],getWindowParent().nCurrMode,Param_wca_Passive_Level_4mA));
							Param_wca_Passive_Level_4mA.RegisterCallBacksForRange(udGroupBox0_wca_Passive_Level_4mA);
						}
					}
					else
					{
						Param_wca_Passive_Level_4mA     = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(strArAttr[0],strArAttr[1]);
						if(Param_wca_Passive_Level_4mA != null)
						{
							udGroupBox0_wca_Passive_Level_4mA.setIndex(base.setApp(strArAttr[0],strArAttr[1],bArMand[i] , bArModFlag[i],bArRdOnly[i] ,true,sArGUIGenLicense[i],getWindowParent().nCurrMode,Param_wca_Passive_Level_4mA));
							Param_wca_Passive_Level_4mA.RegisterCallBacksForRange(udGroupBox0_wca_Passive_Level_4mA);
						}
					}
				}
				udGroupBox0_st_wca_Passive_Level_4mA.Font = new Font("Arial",10,FontStyle.Regular);
			}
			else if(strToken[i] == "Min")
			{
				PictureBox minPB = new PictureBox();
				minPB.SetBounds(19,udGroupBox0_wca_Passive_Level_4mA.Top,15,15);
				udGroupBox0.Controls.Add(minPB);
				minPB.Image = minBitmap;
				if(strArAttr != null)
				{
					if(_IsWizardChild)
					{
						String sAppClassName = strArAttr[0] +"_Setup";
						Param_wca_Passive_Level_4mA     = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(sAppClassName,strArAttr[1]);
						if(Param_wca_Passive_Level_4mA != null)
						{
							udGroupBox0_wca_Passive_Level_4mA.setIndex(base.setApp(sAppClassName,strArAttr[1],bArMand[i] , bArModFlag[i],bArRdOnly[i] ,true,sArGUIGenLicense[i],getWindowParent().nCurrMode,Param_wca_Passive_Level_4mA));
							Param_wca_Passive_Level_4mA.RegisterCallBacksForMin(udGroupBox0_wca_Passive_Level_4mA);
						}
					}
					else
					{
						Param_wca_Passive_Level_4mA     = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(strArAttr[0],strArAttr[1]);
						if(Param_wca_Passive_Level_4mA != null)
						{
							udGroupBox0_wca_Passive_Level_4mA.setIndex(base.setApp(strArAttr[0],strArAttr[1],bArMand[i] , bArModFlag[i],bArRdOnly[i] ,true,sArGUIGenLicense[i],getWindowParent().nCurrMode,Param_wca_Passive_Level_4mA));
							Param_wca_Passive_Level_4mA.RegisterCallBacksForMin(udGroupBox0_wca_Passive_Level_4mA);
						}
					}
				}
				udGroupBox0_st_wca_Passive_Level_4mA.Font = new Font("Arial",10,FontStyle.Regular);
			}
			else if(strToken[i] == "Max")
			{
				PictureBox maxPB = new PictureBox();
				maxPB.SetBounds(19,udGroupBox0_wca_Passive_Level_4mA.Top,15,15);
				udGroupBox0.Controls.Add(maxPB);
				maxPB.Image = maxBitmap;
				if(strArAttr != null)
				{
					if(_IsWizardChild)
					{
						String sAppClassName = strArAttr[0] +"_Setup";
						Param_wca_Passive_Level_4mA     = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(sAppClassName,strArAttr[1]);
						if(Param_wca_Passive_Level_4mA != null)
						{
							udGroupBox0_wca_Passive_Level_4mA.setIndex(base.setApp(sAppClassName,strArAttr[1],bArMand[i] , bArModFlag[i],bArRdOnly[i] ,true,sArGUIGenLicense[i],getWindowParent().nCurrMode,Param_wca_Passive_Level_4mA));
							Param_wca_Passive_Level_4mA.RegisterCallBacksForMax(udGroupBox0_wca_Passive_Level_4mA);
						}
					}
					else
					{
						Param_wca_Passive_Level_4mA     = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(strArAttr[0],strArAttr[1]);
						if(Param_wca_Passive_Level_4mA != null)
						{
							udGroupBox0_wca_Passive_Level_4mA.setIndex(base.setApp(strArAttr[0],strArAttr[1],bArMand[i] , bArModFlag[i],bArRdOnly[i] ,true,sArGUIGenLicense[i],getWindowParent().nCurrMode,Param_wca_Passive_Level_4mA));
							Param_wca_Passive_Level_4mA.RegisterCallBacksForMax(udGroupBox0_wca_Passive_Level_4mA);
						}
					}
				}
				udGroupBox0_st_wca_Passive_Level_4mA.Font = new Font("Arial",10,FontStyle.Regular);
			}
			else
			{
				// When the field reports one of these control types, the screen's help keyword is
				// set from the localized screen title. This check runs before binding, whatever
				// the binding's outcome.
				if((udGroupBox0_wca_Passive_Level_4mA.thisType == "DTMTallSle") ||
					(udGroupBox0_wca_Passive_Level_4mA.thisType == "DTMSle_LongUnit") ||
					(udGroupBox0_wca_Passive_Level_4mA.thisType == "DTMCombo") ||
					(udGroupBox0_wca_Passive_Level_4mA.thisType == "DTMComboLong") ||
					(udGroupBox0_wca_Passive_Level_4mA.thisType == "DTMSle") ||
					(udGroupBox0_wca_Passive_Level_4mA.thisType == "DTMComboWithUnit") ||
					(udGroupBox0_wca_Passive_Level_4mA.thisType == "DTMSle_Density") ||
					(udGroupBox0_wca_Passive_Level_4mA.thisType == "DTMSle_LongUnit") ||
					(udGroupBox0_wca_Passive_Level_4mA.thisType == "DTMSleApplicationMode") ||
					(udGroupBox0_wca_Passive_Level_4mA.thisType == "DTMTallCombo") ||
					(udGroupBox0_wca_Passive_Level_4mA.thisType == "DTMTallSle_LongUnit"))
				{
					getWindowParent().SetHelpKeyword(this,GlobalHashTable.GetString(_ScreenTitle));
				}
				// The pair resolved here stays in strArAttr after this block, so the From and To
				// entries, being Min and Max, bind to facets of this same parameter.
				strArAttr = Constants.resolve(strArAttributes[i]);
				if(strArAttr[0]!=""&&strArAttr[0]!=null && strArAttr[0] != String.Empty  && strArAttr[1]!=""&&strArAttr[1]!=null && strArAttr[1] != String.Empty )
				{
					if(_IsWizardChild)
					{
						String sAppClassName = strArAttr[0] +"_Setup";
						// In wizard mode the lookup, the names stored on the field and setApp all
						// use the _Setup class name.
						Param_wca_Passive_Level_4mA     = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(sAppClassName,strArAttr[1]);
						udGroupBox0_wca_Passive_Level_4mA.AppClassName = sAppClassName;
						udGroupBox0_wca_Passive_Level_4mA.AppFieldName = strArAttr[1];
						if(Param_wca_Passive_Level_4mA != null)
						{
							udGroupBox0_wca_Passive_Level_4mA.setIndex(base.setApp(sAppClassName,strArAttr[1], bArMand[i] ,bArModFlag[i] ,bArRdOnly[i] ,true,sArGUIGenLicense[i],getWindowParent().nCurrMode,Param_wca_Passive_Level_4mA));
							Param_wca_Passive_Level_4mA.RegisterCallBacks(udGroupBox0_wca_Passive_Level_4mA);
						}
					}
					else
					{
						Param_wca_Passive_Level_4mA     = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(strArAttr[0],strArAttr[1]);
						udGroupBox0_wca_Passive_Level_4mA.AppClassName = strArAttr[0];
						udGroupBox0_wca_Passive_Level_4mA.AppFieldName = strArAttr[1];
						if(Param_wca_Passive_Level_4mA != null)
						{
							udGroupBox0_wca_Passive_Level_4mA.setIndex(base.setApp(strArAttr[0],strArAttr[1],bArMand[i] ,bArModFlag[i] ,bArRdOnly[i] ,true,sArGUIGenLicense[i],getWindowParent().nCurrMode,Param_wca_Passive_Level_4mA));
							Param_wca_Passive_Level_4mA.RegisterCallBacks(udGroupBox0_wca_Passive_Level_4mA);
						}
					}
				udGroupBox0_st_wca_Passive_Level_4mA.Font = new Font("Arial",13,FontStyle.Bold);
				// The label takes the field's height and a width of 164. Starting at x=16 it ends
				// at x=180, just short of the field now placed at x=185.
				udGroupBox0_st_wca_Passive_Level_4mA.Height = udGroupBox0_wca_Passive_Level_4mA.Height ;
				udGroupBox0_st_wca_Passive_Level_4mA.Width = 164 ;
				// Checks the next entry, with a guard against reading past the end of the table.
				// For Level, entry 2 is Min, so the field's height becomes 39 for DTMTallSle or
				// DTMSle_LongUnit and 22 for any other type.
				if((i+1 < strToken.Length) && (strToken[i+1] == "Min"))
				{
					if((udGroupBox0_wca_Passive_Level_4mA.thisType == "DTMTallSle")||(udGroupBox0_wca_Passive_Level_4mA.thisType == "DTMSle_LongUnit"))
					{
						udGroupBox0_wca_Passive_Level_4mA.Height = 39;
					
					}
					else
					{
						udGroupBox0_wca_Passive_Level_4mA.Height = 22;
					}
				
				}
				}
				else if(strToken[i] != ""&& strToken[i] != String.Empty && strToken[i] != null)
				{
					udGroupBox0_wca_Passive_Level_4mA.SetControlValue(null,strToken[i]);
				}
			}
				// A mandatory field is marked by appending an asterisk to its label. Every entry
				// in bArMand is false, so no label gets one with this table.
				if(bArMand[i])
				{
					String st = udGroupBox0_st_wca_Passive_Level_4mA.Text;
					String st1 = st + "*";
					udGroupBox0_st_wca_Passive_Level_4mA.Text = st1;
				}
			if(Param_wca_Passive_Level_4mA != null)
			{
				udGroupBox0_wca_Passive_Level_4mA.SetLongToolTipText(Param_wca_Passive_Level_4mA.LongTip);
				udGroupBox0_wca_Passive_Level_4mA.SetShortTipText(Param_wca_Passive_Level_4mA.ShortTip);
			}

			((gu_JPanel)udGroupBox0_wca_Passive_Level_4mA).setWindowParent(getWindowParent());
			// Same rule as for the first field: bArRdOnly is true, so this call is
			// SetReadOnly(false).
			udGroupBox0_wca_Passive_Level_4mA.SetReadOnly(!bArRdOnly[i]);
				i++;
			// From moves to x=185 like Level, before it is bound.
			udGroupBox0_wca_Passive_4ma_From.Left = 185;
			((gu_JPanel)udGroupBox0_wca_Passive_4ma_From).setWindowParent(getWindowParent());
 			udGroupBox0_wca_Passive_4ma_From.setPanelParent(this);
			udGroupBox0_st_wca_Passive_4ma_From.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_Passive_4ma_From.StringId);

			BaseConfigParam Param_wca_Passive_4ma_From     = null;
			// Entry 2's token is Min, so the Min branch below runs for From.
			if(strToken[i] == "DefaultValue")
			{
				PictureBox defaultPB = new PictureBox();
				defaultPB.SetBounds(4,udGroupBox0_wca_Passive_4ma_From.Top,15,15);
				udGroupBox0.Controls.Add(defaultPB);
				defaultPB.Image = defaultBitmap;
				if(strArAttr != null)
				{
					if(_IsWizardChild)
					{
						String sAppClassName = strArAttr[0] +"_Setup";
						Param_wca_Passive_4ma_From     = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(sAppClassName,strArAttr[1]);
						if(Param_wca_Passive_4ma_From != null)
						{
							udGroupBox0_wca_Passive_4ma_From.setIndex(base.setApp(sAppClassName,strArAttr[1],bArMand[i] , bArModFlag[i],bArRdOnly[i] ,true,sArGUIGenLicense[i],getWindowParent().nCurrMode,Param_wca_Passive_4ma_From));
							Param_wca_Passive_4ma_From.RegisterCallBacksForDefault(udGroupBox0_wca_Passive_4ma_From);
						}
					}
					else
					{
						Param_wca_Passive_4ma_From     = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(strArAttr[0],strArAttr[1]);
						if(Param_wca_Passive_4ma_From != null)
						{
							udGroupBox0_wca_Passive_4ma_From.setIndex(base.setApp(strArAttr[0],strArAttr[1],bArMand[i] , bArModFlag[i],bArRdOnly[i] ,true,sArGUIGenLicense[i],getWindowParent().nCurrMode,Param_wca_Passive_4ma_From));
							Param_wca_Passive_4ma_From.RegisterCallBacksForDefault(udGroupBox0_wca_Passive_4ma_From);
						}
					}
				}
				udGroupBox0_st_wca_Passive_4ma_From.Font = new Font("Arial",10,FontStyle.Regular);
			}
			else if(strToken[i] == "Range")
			{
				PictureBox rangePB = new PictureBox();
				rangePB.SetBounds(4,udGroupBox0_wca_Passive_4ma_From.Top,15,15);
				udGroupBox0.Controls.Add(rangePB);
				rangePB.Image = rangeBitmap;
				if(strArAttr != null)
				{
					if(_IsWizardChild)
					{
						String sAppClassName = strArAttr[0] +"_Setup";
						Param_wca_Passive_4ma_From     = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(sAppClassName,strArAttr[1]);
						if(Param_wca_Passive_4ma_From != null)
						{
							udGroupBox0_wca_Passive_4ma_From.setIndex(base.setApp(sAppClassName,strArAttr[1],bArMand[i] , bArModFlag[i],bArRdOnly[i] ,true,sArGUIGenLicense[i],getWindowParent().nCurrMode,Param_wca_Passive_4ma_From));
							Param_wca_Passive_4ma_From.RegisterCallBacksForRange(udGroupBox0_wca_Passive_4ma_From);
						}
					}
					else
					{
						Param_wca_Passive_4ma_From     = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(strArAttr[0],strArAttr[1]);
						if(Param_wca_Passive_4ma_From != null)
						{
							udGroupBox0_wca_Passive_4ma_From.setIndex(base.setApp(strArAttr[0],strArAttr[1],bArMand[i] , bArModFlag[i],bArRdOnly[i] ,true,sArGUIGenLicense[i],getWindowParent().nCurrMode,Param_wca_Passive_4ma_From));
							Param_wca_Passive_4ma_From.RegisterCallBacksForRange(udGroupBox0_wca_Passive_4ma_From);
						}
					}
				}
				udGroupBox0_st_wca_Passive_4ma_From.Font = new Font("Arial",10,FontStyle.Regular);
			}
			else if(strToken[i] == "Min")
			{
				// The Min icon is placed at x=19 on From's row.
				PictureBox minPB = new PictureBox();
				minPB.SetBounds(19,udGroupBox0_wca_Passive_4ma_From.Top,15,15);
				udGroupBox0.Controls.Add(minPB);
				minPB.Image = minBitmap;
				// strArAttr is non-null here only because the Level entry resolved a pair, so From
				// binds to the Min facet of that parameter. Only the plain branch sets
				// AppClassName and AppFieldName, so From's are left unset.
				if(strArAttr != null)
				{
					if(_IsWizardChild)
					{
						String sAppClassName = strArAttr[0] +"_Setup";
						Param_wca_Passive_4ma_From     = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(sAppClassName,strArAttr[1]);
						if(Param_wca_Passive_4ma_From != null)
						{
							udGroupBox0_wca_Passive_4ma_From.setIndex(base.setApp(sAppClassName,strArAttr[1],bArMand[i] , bArModFlag[i],bArRdOnly[i] ,true,sArGUIGenLicense[i],getWindowParent().nCurrMode,Param_wca_Passive_4ma_From));
							Param_wca_Passive_4ma_From.RegisterCallBacksForMin(udGroupBox0_wca_Passive_4ma_From);
						}
					}
					else
					{
						// Outside wizard mode the resolved class name is used as is, for both the
						// lookup and setApp.
						Param_wca_Passive_4ma_From     = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(strArAttr[0],strArAttr[1]);
						if(Param_wca_Passive_4ma_From != null)
						{
							udGroupBox0_wca_Passive_4ma_From.setIndex(base.setApp(strArAttr[0],strArAttr[1],bArMand[i] , bArModFlag[i],bArRdOnly[i] ,true,sArGUIGenLicense[i],getWindowParent().nCurrMode,Param_wca_Passive_4ma_From));
							Param_wca_Passive_4ma_From.RegisterCallBacksForMin(udGroupBox0_wca_Passive_4ma_From);
						}
					}
				}
				udGroupBox0_st_wca_Passive_4ma_From.Font = new Font("Arial",10,FontStyle.Regular);
			}
			else if(strToken[i] == "Max")
			{
				PictureBox maxPB = new PictureBox();
				maxPB.SetBounds(19,udGroupBox0_wca_Passive_4ma_From.Top,15,15);
				udGroupBox0.Controls.Add(maxPB);
				maxPB.Image = maxBitmap;
				if(strArAttr != null)
				{
					if(_IsWizardChild)
					{
						String sAppClassName = strArAttr[0] +"_Setup";
						Param_wca_Passive_4ma_From     = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(sAppClassName,strArAttr[1]);
						if(Param_wca_Passive_4ma_From != null)
						{
							udGroupBox0_wca_Passive_4ma_From.setIndex(base.setApp(sAppClassName,strArAttr[1],bArMand[i] , bArModFlag[i],bArRdOnly[i] ,true,sArGUIGenLicense[i],getWindowParent().nCurrMode,Param_wca_Passive_4ma_From));
							Param_wca_Passive_4ma_From.RegisterCallBacksForMax(udGroupBox0_wca_Passive_4ma_From);
						}
					}
					else
					{
						Param_wca_Passive_4ma_From     = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(strArAttr[0],strArAttr[1]);
						if(Param_wca_Passive_4ma_From != null)
						{
							udGroupBox0_wca_Passive_4ma_From.setIndex(base.setApp(strArAttr[0],strArAttr[1],bArMand[i] , bArModFlag[i],bArRdOnly[i] ,true,sArGUIGenLicense[i],getWindowParent().nCurrMode,Param_wca_Passive_4ma_From));
							Param_wca_Passive_4ma_From.RegisterCallBacksForMax(udGroupBox0_wca_Passive_4ma_From);
						}
					}
				}
				udGroupBox0_st_wca_Passive_4ma_From.Font = new Font("Arial",10,FontStyle.Regular);
			}
			else
			{
				if((udGroupBox0_wca_Passive_4ma_From.thisType == "DTMTallSle") ||
					(udGroupBox0_wca_Passive_4ma_From.thisType == "DTMSle_LongUnit") ||
					(udGroupBox0_wca_Passive_4ma_From.thisType == "DTMCombo") ||
					(udGroupBox0_wca_Passive_4ma_From.thisType == "DTMComboLong") ||
					(udGroupBox0_wca_Passive_4ma_From.thisType == "DTMSle") ||
					(udGroupBox0_wca_Passive_4ma_From.thisType == "DTMComboWithUnit") ||
					(udGroupBox0_wca_Passive_4ma_From.thisType == "DTMSle_Density") ||
					(udGroupBox0_wca_Passive_4ma_From.thisType == "DTMSle_LongUnit") ||
					(udGroupBox0_wca_Passive_4ma_From.thisType == "DTMSleApplicationMode") ||
					(udGroupBox0_wca_Passive_4ma_From.thisType == "DTMTallCombo") ||
					(udGroupBox0_wca_Passive_4ma_From.thisType == "DTMTallSle_LongUnit"))
				{
					getWindowParent().SetHelpKeyword(this,GlobalHashTable.GetString(_ScreenTitle));
				}
				strArAttr = Constants.resolve(strArAttributes[i]);
				if(strArAttr[0]!=""&&strArAttr[0]!=null && strArAttr[0] != String.Empty  && strArAttr[1]!=""&&strArAttr[1]!=null && strArAttr[1] != String.Empty )
				{
					if(_IsWizardChild)
					{
						String sAppClassName = strArAttr[0] +"_Setup";
						Param_wca_Passive_4ma_From     = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(sAppClassName,strArAttr[1]);
						udGroupBox0_wca_Passive_4ma_From.AppClassName = sAppClassName;
						udGroupBox0_wca_Passive_4ma_From.AppFieldName = strArAttr[1];
						if(Param_wca_Passive_4ma_From != null)
						{
							udGroupBox0_wca_Passive_4ma_From.setIndex(base.setApp(sAppClassName,strArAttr[1], bArMand[i] ,bArModFlag[i] ,bArRdOnly[i] ,true,sArGUIGenLicense[i],getWindowParent().nCurrMode,Param_wca_Passive_4ma_From));
							Param_wca_Passive_4ma_From.RegisterCallBacks(udGroupBox0_wca_Passive_4ma_From);
						}
					}
					else
					{
						Param_wca_Passive_4ma_From     = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(strArAttr[0],strArAttr[1]);
						udGroupBox0_wca_Passive_4ma_From.AppClassName = strArAttr[0];
						udGroupBox0_wca_Passive_4ma_From.AppFieldName = strArAttr[1];
						if(Param_wca_Passive_4ma_From != null)
						{
							udGroupBox0_wca_Passive_4ma_From.setIndex(base.setApp(strArAttr[0],strArAttr[1],bArMand[i] ,bArModFlag[i] ,bArRdOnly[i] ,true,sArGUIGenLicense[i],getWindowParent().nCurrMode,Param_wca_Passive_4ma_From));
							Param_wca_Passive_4ma_From.RegisterCallBacks(udGroupBox0_wca_Passive_4ma_From);
						}
					}
				udGroupBox0_st_wca_Passive_4ma_From.Font = new Font("Arial",13,FontStyle.Bold);
				udGroupBox0_st_wca_Passive_4ma_From.Height = udGroupBox0_wca_Passive_4ma_From.Height ;
				udGroupBox0_st_wca_Passive_4ma_From.Width = 164 ;
				if((i+1 < strToken.Length) && (strToken[i+1] == "Min"))
				{
					if((udGroupBox0_wca_Passive_4ma_From.thisType == "DTMTallSle")||(udGroupBox0_wca_Passive_4ma_From.thisType == "DTMSle_LongUnit"))
					{
						udGroupBox0_wca_Passive_4ma_From.Height = 39;
					
					}
					else
					{
						udGroupBox0_wca_Passive_4ma_From.Height = 22;
					}
				
				}
				}
				else if(strToken[i] != ""&& strToken[i] != String.Empty && strToken[i] != null)
				{
					udGroupBox0_wca_Passive_4ma_From.SetControlValue(null,strToken[i]);
				}
			}
				// bArMand is false for this entry, so From's label text stays unchanged.
				if(bArMand[i])
				{
					String st = udGroupBox0_st_wca_Passive_4ma_From.Text;
					String st1 = st + "*";
					udGroupBox0_st_wca_Passive_4ma_From.Text = st1;
				}
			if(Param_wca_Passive_4ma_From != null)
			{
				udGroupBox0_wca_Passive_4ma_From.SetLongToolTipText(Param_wca_Passive_4ma_From.LongTip);
				udGroupBox0_wca_Passive_4ma_From.SetShortTipText(Param_wca_Passive_4ma_From.ShortTip);
			}

			((gu_JPanel)udGroupBox0_wca_Passive_4ma_From).setWindowParent(getWindowParent());
			udGroupBox0_wca_Passive_4ma_From.SetReadOnly(!bArRdOnly[i]);
				i++;
			// To also moves to x=185 before it is bound.
			udGroupBox0_wca_Passive_4ma_To.Left = 185;
			((gu_JPanel)udGroupBox0_wca_Passive_4ma_To).setWindowParent(getWindowParent());
 			udGroupBox0_wca_Passive_4ma_To.setPanelParent(this);
			udGroupBox0_st_wca_Passive_4ma_To.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_Passive_4ma_To.StringId);

			BaseConfigParam Param_wca_Passive_4ma_To     = null;
			// Entry 3's token is Max, so the Max branch below runs for To.
			if(strToken[i] == "DefaultValue")
			{
				PictureBox defaultPB = new PictureBox();
				defaultPB.SetBounds(4,udGroupBox0_wca_Passive_4ma_To.Top,15,15);
				udGroupBox0.Controls.Add(defaultPB);
				defaultPB.Image = defaultBitmap;
				if(strArAttr != null)
				{
					if(_IsWizardChild)
					{
						String sAppClassName = strArAttr[0] +"_Setup";
						Param_wca_Passive_4ma_To     = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(sAppClassName,strArAttr[1]);
						if(Param_wca_Passive_4ma_To != null)
						{
							udGroupBox0_wca_Passive_4ma_To.setIndex(base.setApp(sAppClassName,strArAttr[1],bArMand[i] , bArModFlag[i],bArRdOnly[i] ,true,sArGUIGenLicense[i],getWindowParent().nCurrMode,Param_wca_Passive_4ma_To));
							Param_wca_Passive_4ma_To.RegisterCallBacksForDefault(udGroupBox0_wca_Passive_4ma_To);
						}
					}
					else
					{
						Param_wca_Passive_4ma_To     = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(strArAttr[0],strArAttr[1]);
						if(Param_wca_Passive_4ma_To != null)
						{
							udGroupBox0_wca_Passive_4ma_To.setIndex(base.setApp(strArAttr[0],strArAttr[1],bArMand[i] , bArModFlag[i],bArRdOnly[i] ,true,sArGUIGenLicense[i],getWindowParent().nCurrMode,Param_wca_Passive_4ma_To));
							Param_wca_Passive_4ma_To.RegisterCallBacksForDefault(udGroupBox0_wca_Passive_4ma_To);
						}
					}
				}
				udGroupBox0_st_wca_Passive_4ma_To.Font = new Font("Arial",10,FontStyle.Regular);
			}
			else if(strToken[i] == "Range")
			{
				PictureBox rangePB = new PictureBox();
				rangePB.SetBounds(4,udGroupBox0_wca_Passive_4ma_To.Top,15,15);
				udGroupBox0.Controls.Add(rangePB);
				rangePB.Image = rangeBitmap;
				if(strArAttr != null)
				{
					if(_IsWizardChild)
					{
						String sAppClassName = strArAttr[0] +"_Setup";
						Param_wca_Passive_4ma_To     = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(sAppClassName,strArAttr[1]);
						if(Param_wca_Passive_4ma_To != null)
						{
							udGroupBox0_wca_Passive_4ma_To.setIndex(base.setApp(sAppClassName,strArAttr[1],bArMand[i] , bArModFlag[i],bArRdOnly[i] ,true,sArGUIGenLicense[i],getWindowParent().nCurrMode,Param_wca_Passive_4ma_To));
							Param_wca_Passive_4ma_To.RegisterCallBacksForRange(udGroupBox0_wca_Passive_4ma_To);
						}
					}
					else
					{
						Param_wca_Passive_4ma_To     = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(strArAttr[0],strArAttr[1]);
						if(Param_wca_Passive_4ma_To != null)
						{
							udGroupBox0_wca_Passive_4ma_To.setIndex(base.setApp(strArAttr[0],strArAttr[1],bArMand[i] , bArModFlag[i],bArRdOnly[i] ,true,sArGUIGenLicense[i],getWindowParent().nCurrMode,Param_wca_Passive_4ma_To));
							Param_wca_Passive_4ma_To.RegisterCallBacksForRange(udGroupBox0_wca_Passive_4ma_To);
						}
					}
				}
				udGroupBox0_st_wca_Passive_4ma_To.Font = new Font("Arial",10,FontStyle.Regular);
			}
			else if(strToken[i] == "Min")
			{
				PictureBox minPB = new PictureBox();
				minPB.SetBounds(19,udGroupBox0_wca_Passive_4ma_To.Top,15,15);
				udGroupBox0.Controls.Add(minPB);
				minPB.Image = minBitmap;
				if(strArAttr != null)
				{
					if(_IsWizardChild)
					{
						String sAppClassName = strArAttr[0] +"_Setup";
						Param_wca_Passive_4ma_To     = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(sAppClassName,strArAttr[1]);
						if(Param_wca_Passive_4ma_To != null)
						{
							udGroupBox0_wca_Passive_4ma_To.setIndex(base.setApp(sAppClassName,strArAttr[1],bArMand[i] , bArModFlag[i],bArRdOnly[i] ,true,sArGUIGenLicense[i],getWindowParent().nCurrMode,Param_wca_Passive_4ma_To));
							Param_wca_Passive_4ma_To.RegisterCallBacksForMin(udGroupBox0_wca_Passive_4ma_To);
						}
					}
					else
					{
						Param_wca_Passive_4ma_To     = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(strArAttr[0],strArAttr[1]);
						if(Param_wca_Passive_4ma_To != null)
						{
							udGroupBox0_wca_Passive_4ma_To.setIndex(base.setApp(strArAttr[0],strArAttr[1],bArMand[i] , bArModFlag[i],bArRdOnly[i] ,true,sArGUIGenLicense[i],getWindowParent().nCurrMode,Param_wca_Passive_4ma_To));
							Param_wca_Passive_4ma_To.RegisterCallBacksForMin(udGroupBox0_wca_Passive_4ma_To);
						}
					}
				}
				udGroupBox0_st_wca_Passive_4ma_To.Font = new Font("Arial",10,FontStyle.Regular);
			}
			else if(strToken[i] == "Max")
			{
				PictureBox maxPB = new PictureBox();
				maxPB.SetBounds(19,udGroupBox0_wca_Passive_4ma_To.Top,15,15);
				udGroupBox0.Controls.Add(maxPB);
				maxPB.Image = maxBitmap;
				// The Min branch for From never reassigns strArAttr, so To binds to the Max facet
				// of the parameter resolved for Level, the same one From uses for Min.
				if(strArAttr != null)
				{
					if(_IsWizardChild)
					{
						String sAppClassName = strArAttr[0] +"_Setup";
						Param_wca_Passive_4ma_To     = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(sAppClassName,strArAttr[1]);
						if(Param_wca_Passive_4ma_To != null)
						{
							udGroupBox0_wca_Passive_4ma_To.setIndex(base.setApp(sAppClassName,strArAttr[1],bArMand[i] , bArModFlag[i],bArRdOnly[i] ,true,sArGUIGenLicense[i],getWindowParent().nCurrMode,Param_wca_Passive_4ma_To));
							Param_wca_Passive_4ma_To.RegisterCallBacksForMax(udGroupBox0_wca_Passive_4ma_To);
						}
					}
					else
					{
						Param_wca_Passive_4ma_To     = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(strArAttr[0],strArAttr[1]);
						if(Param_wca_Passive_4ma_To != null)
						{
							udGroupBox0_wca_Passive_4ma_To.setIndex(base.setApp(strArAttr[0],strArAttr[1],bArMand[i] , bArModFlag[i],bArRdOnly[i] ,true,sArGUIGenLicense[i],getWindowParent().nCurrMode,Param_wca_Passive_4ma_To));
							Param_wca_Passive_4ma_To.RegisterCallBacksForMax(udGroupBox0_wca_Passive_4ma_To);
						}
					}
				}
				udGroupBox0_st_wca_Passive_4ma_To.Font = new Font("Arial",10,FontStyle.Regular);
			}
			else
			{
				if((udGroupBox0_wca_Passive_4ma_To.thisType == "DTMTallSle") ||
					(udGroupBox0_wca_Passive_4ma_To.thisType == "DTMSle_LongUnit") ||
					(udGroupBox0_wca_Passive_4ma_To.thisType == "DTMCombo") ||
					(udGroupBox0_wca_Passive_4ma_To.thisType == "DTMComboLong") ||
					(udGroupBox0_wca_Passive_4ma_To.thisType == "DTMSle") ||
					(udGroupBox0_wca_Passive_4ma_To.thisType == "DTMComboWithUnit") ||
					(udGroupBox0_wca_Passive_4ma_To.thisType == "DTMSle_Density") ||
					(udGroupBox0_wca_Passive_4ma_To.thisType == "DTMSle_LongUnit") ||
					(udGroupBox0_wca_Passive_4ma_To.thisType == "DTMSleApplicationMode") ||
					(udGroupBox0_wca_Passive_4ma_To.thisType == "DTMTallCombo") ||
					(udGroupBox0_wca_Passive_4ma_To.thisType == "DTMTallSle_LongUnit"))
				{
					getWindowParent().SetHelpKeyword(this,GlobalHashTable.GetString(_ScreenTitle));
				}
				strArAttr = Constants.resolve(strArAttributes[i]);
				if(strArAttr[0]!=""&&strArAttr[0]!=null && strArAttr[0] != String.Empty  && strArAttr[1]!=""&&strArAttr[1]!=null && strArAttr[1] != String.Empty )
				{
					if(_IsWizardChild)
					{
						String sAppClassName = strArAttr[0] +"_Setup";
						Param_wca_Passive_4ma_To     = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(sAppClassName,strArAttr[1]);
						udGroupBox0_wca_Passive_4ma_To.AppClassName = sAppClassName;
						udGroupBox0_wca_Passive_4ma_To.AppFieldName = strArAttr[1];
						if(Param_wca_Passive_4ma_To != null)
						{
							udGroupBox0_wca_Passive_4ma_To.setIndex(base.setApp(sAppClassName,strArAttr[1], bArMand[i] ,bArModFlag[i] ,bArRdOnly[i] ,true,sArGUIGenLicense[i],getWindowParent().nCurrMode,Param_wca_Passive_4ma_To));
							Param_wca_Passive_4ma_To.RegisterCallBacks(udGroupBox0_wca_Passive_4ma_To);
						}
					}
					else
					{
						Param_wca_Passive_4ma_To     = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(strArAttr[0],strArAttr[1]);
						udGroupBox0_wca_Passive_4ma_To.AppClassName = strArAttr[0];
						udGroupBox0_wca_Passive_4ma_To.AppFieldName = strArAttr[1];
						if(Param_wca_Passive_4ma_To != null)
						{
							udGroupBox0_wca_Passive_4ma_To.setIndex(base.setApp(strArAttr[0],strArAttr[1],bArMand[i] ,bArModFlag[i] ,bArRdOnly[i] ,true,sArGUIGenLicense[i],getWindowParent().nCurrMode,Param_wca_Passive_4ma_To));
							Param_wca_Passive_4ma_To.RegisterCallBacks(udGroupBox0_wca_Passive_4ma_To);
						}
					}
				udGroupBox0_st_wca_Passive_4ma_To.Font = new Font("Arial",13,FontStyle.Bold);
				udGroupBox0_st_wca_Passive_4ma_To.Height = udGroupBox0_wca_Passive_4ma_To.Height ;
				udGroupBox0_st_wca_Passive_4ma_To.Width = 164 ;
				// For To, i is 3, so i+1 equals the table length of 4 and the guard stops a read
				// past the end. With the current tokens this branch is not reached anyway.
				if((i+1 < strToken.Length) && (strToken[i+1] == "Min"))
				{
					if((udGroupBox0_wca_Passive_4ma_To.thisType == "DTMTallSle")||(udGroupBox0_wca_Passive_4ma_To.thisType == "DTMSle_LongUnit"))
					{
						udGroupBox0_wca_Passive_4ma_To.Height = 39;
					
					}
					else
					{
						udGroupBox0_wca_Passive_4ma_To.Height = 22;
					}
				
				}
				}
				else if(strToken[i] != ""&& strToken[i] != String.Empty && strToken[i] != null)
				{
					udGroupBox0_wca_Passive_4ma_To.SetControlValue(null,strToken[i]);
				}
			}
				if(bArMand[i])
				{
					String st = udGroupBox0_st_wca_Passive_4ma_To.Text;
					String st1 = st + "*";
					udGroupBox0_st_wca_Passive_4ma_To.Text = st1;
				}
			if(Param_wca_Passive_4ma_To != null)
			{
				udGroupBox0_wca_Passive_4ma_To.SetLongToolTipText(Param_wca_Passive_4ma_To.LongTip);
				udGroupBox0_wca_Passive_4ma_To.SetShortTipText(Param_wca_Passive_4ma_To.ShortTip);
			}

			((gu_JPanel)udGroupBox0_wca_Passive_4ma_To).setWindowParent(getWindowParent());
			udGroupBox0_wca_Passive_4ma_To.SetReadOnly(!bArRdOnly[i]);
				i++;
		}

	    //Used for invalid parameter detection
		public override void HandleInvalidValue(Boolean IsInvalid)
		{
			if ( _IsWizardChild && panelParent != null)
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
		/// Compares the sender with each field and draws the picture for the focused field's
		/// parameter. The slot lookup has no range check, so a field that receives focus must
		/// already have been bound by setApp.
		/// </summary>
		public override void processFocusGained(Object sender,System.EventArgs e)
		{
			if(sender.Equals(udGroupBox0_wca_Output2Passive))
			{
				McFieldProp mcFieldProp = (McFieldProp) vFieldProp[udGroupBox0_wca_Output2Passive.getIndex()];
				if(mcFieldProp != null)
				{
					BaseConfigParam Param     = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(mcFieldProp.sAppClassName,mcFieldProp.sAppClassFieldName);
					if(Param != null)
					{
						DrawImageInScreen(Param);
					}
					
				}
			}
			if(sender.Equals(udGroupBox0_wca_Passive_Level_4mA))
			{
				McFieldProp mcFieldProp = (McFieldProp) vFieldProp[udGroupBox0_wca_Passive_Level_4mA.getIndex()];
				if(mcFieldProp != null)
				{
					BaseConfigParam Param     = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(mcFieldProp.sAppClassName,mcFieldProp.sAppClassFieldName);
					if(Param != null)
					{
						DrawImageInScreen(Param);
					}
					
				}
			}
			if(sender.Equals(udGroupBox0_wca_Passive_4ma_From))
			{
				McFieldProp mcFieldProp = (McFieldProp) vFieldProp[udGroupBox0_wca_Passive_4ma_From.getIndex()];
				if(mcFieldProp != null)
				{
					BaseConfigParam Param     = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(mcFieldProp.sAppClassName,mcFieldProp.sAppClassFieldName);
					if(Param != null)
					{
						DrawImageInScreen(Param);
					}
					
				}
			}
			if(sender.Equals(udGroupBox0_wca_Passive_4ma_To))
			{
				McFieldProp mcFieldProp = (McFieldProp) vFieldProp[udGroupBox0_wca_Passive_4ma_To.getIndex()];
				if(mcFieldProp != null)
				{
					BaseConfigParam Param     = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(mcFieldProp.sAppClassName,mcFieldProp.sAppClassFieldName);
					if(Param != null)
					{
						DrawImageInScreen(Param);
					}
					
				}
			}
		}
		/// <summary>
		/// A null sender returns at once. For the field that lost focus, setToAttr runs first, then
		/// the picture is redrawn only when the parameter is a list parameter.
		/// </summary>
		public override void processFocusLost(Object sender,System.EventArgs e)
		{
			if(sender == null)
				return;
			if(sender.Equals(udGroupBox0_wca_Output2Passive))
			{
				// setToAttr runs for the matched field before any lookup, whatever its parameter
				// type.
				udGroupBox0_wca_Output2Passive.setToAttr();
				McFieldProp mcFieldProp = (McFieldProp) vFieldProp[udGroupBox0_wca_Output2Passive.getIndex()];
				if(mcFieldProp != null)
				{
					BaseConfigParam Param     = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(mcFieldProp.sAppClassName,mcFieldProp.sAppClassFieldName);
					// Only list parameters trigger a redraw here; range and other parameters keep
					// the picture drawn when the field gained focus.
					if(Param != null && Param.GetParamType() == BaseVar.ParamType.ListConfigParam)
					{
						DrawImageInScreen(Param);
					}
						
				}	
			}
			if(sender.Equals(udGroupBox0_wca_Passive_Level_4mA))
			{
				udGroupBox0_wca_Passive_Level_4mA.setToAttr();
				McFieldProp mcFieldProp = (McFieldProp) vFieldProp[udGroupBox0_wca_Passive_Level_4mA.getIndex()];
				if(mcFieldProp != null)
				{
					BaseConfigParam Param     = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(mcFieldProp.sAppClassName,mcFieldProp.sAppClassFieldName);
					if(Param != null && Param.GetParamType() == BaseVar.ParamType.ListConfigParam)
					{
						DrawImageInScreen(Param);
					}
						
				}	
			}
			if(sender.Equals(udGroupBox0_wca_Passive_4ma_From))
			{
				udGroupBox0_wca_Passive_4ma_From.setToAttr();
				McFieldProp mcFieldProp = (McFieldProp) vFieldProp[udGroupBox0_wca_Passive_4ma_From.getIndex()];
				if(mcFieldProp != null)
				{
					BaseConfigParam Param     = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(mcFieldProp.sAppClassName,mcFieldProp.sAppClassFieldName);
					if(Param != null && Param.GetParamType() == BaseVar.ParamType.ListConfigParam)
					{
						DrawImageInScreen(Param);
					}
						
				}	
			}
			if(sender.Equals(udGroupBox0_wca_Passive_4ma_To))
			{
				udGroupBox0_wca_Passive_4ma_To.setToAttr();
				McFieldProp mcFieldProp = (McFieldProp) vFieldProp[udGroupBox0_wca_Passive_4ma_To.getIndex()];
				if(mcFieldProp != null)
				{
					BaseConfigParam Param     = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(mcFieldProp.sAppClassName,mcFieldProp.sAppClassFieldName);
					if(Param != null && Param.GetParamType() == BaseVar.ParamType.ListConfigParam)
					{
						DrawImageInScreen(Param);
					}
						
				}	
			}
		}
		/// <summary>
		/// Item check state is held by the window parent; this screen only forwards it, as
		/// getItemCheckStatus does below.
		/// </summary>
		public  override void setItemCheckStatus(Boolean b)
		{
			getWindowParent().setItemCheckStatus(b);
		}
	    public  override Boolean getItemCheckStatus(McIntComponent comp)
		{
			return getWindowParent().getItemCheckStatus(comp);
		}

	
		public override void udClose()
		{
		}
		private String[] getChild(String ButtonName)
		{
			string [] childArr;
			string [] arr = new string[0];
			childArr = arr;
			return childArr;
		}
		/// <summary>
		/// Returns the button list created in gmodInit and initialised in Init.
		/// </summary>
		public gu_vertGroupButtonList getGroupButton()
		{
			return VertGroupButtonList;
		}
		/// <summary>
		/// Disables this screen through the base class and puts every group button into view-only
		/// mode.
		/// </summary>
		public void makeAllViewOnly()
		{
			base.setEnable(false);
			VertGroupButtonList.makeAllViewOnly();
		}

		/// <summary>
		/// Acts only while the inherited bItemCheckStatus is true. The sender is kept in btnObj and
		/// procBut starts on a new thread, so the click handler returns at once.
		/// </summary>
		public override void processButtonClick(Object sender)
		{
			if(bItemCheckStatus)
			{
				btnObj = sender;
				System.Threading.Thread myThread = new System.Threading.Thread(new System.Threading.ThreadStart(procBut));
				myThread.Start();
			}
		}

		public void procBut()
		{
		}

		/// <summary>
		/// Sets the receiver used by DetectInvalidParams and HandleInvalidValue. Call it before
		/// Init if the first check made in Init should reach it.
		/// </summary>
		public override void setPanelParent(gu_JPanel parent)
		{
			panelParent = parent;
		}

		/// <summary>
		/// Re-runs the binding pass of setComponentProp after removing all current callbacks. It
		/// re-registers callbacks and reloads label text and tooltips, but skips setApp, icons,
		/// fonts, sizes and read-only changes, so the slots already in vFieldProp stay as they are.
		/// Nothing is rebound without a window parent, while UpdateForUserLevel runs after that
		/// check either way.
		/// </summary>
		public override void UpdateDisplayText()
		{
			if(getWindowParent() != null)
			{
				// Existing listeners are removed first, using the names stored in vFieldProp,
				// before the same registrations are made again below.
				UnRegisterCallBacks();
				// These are the same tables as in setComponentProp. They must stay in step with it
				// and with UnRegisterCallBacks, which choose the same facet for each entry.
				string[]  strToken = new String[]{"Misc_Output2Passive","","Min","Max"};
				int i=0;
				String[]  strArAttributes = new String[]{"::","ConfigData::Passive_Level_4mA","::","::"};
				String [] strArAttr = null;
				BaseConfigParam Param=null;
				// Entry 0's token matches no facet, so the final else branch re-registers
				// Output2Passive from its own attribute string.
				if(strToken[i] == "DefaultValue")
				{
					if(strArAttr != null)
					{
						if(_IsWizardChild)
						{
							String sAppClassName = strArAttr[0] +"_Setup";
							Param     = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(sAppClassName,strArAttr[1]);
							if(Param != null)
							{
								Param.RegisterCallBacksForDefault(udGroupBox0_wca_Output2Passive);
							}
						}
						else
						{
							Param     = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(strArAttr[0],strArAttr[1]);
							if(Param != null)
							{
								Param.RegisterCallBacksForDefault(udGroupBox0_wca_Output2Passive);
							}
						}
					}
				}
				else if(strToken[i] == "Range")
				{
					if(strArAttr != null)
					{
						if(_IsWizardChild)
						{
							String sAppClassName = strArAttr[0] +"_Setup";
							Param     = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(sAppClassName,strArAttr[1]);
							if(Param != null)
							{
								Param.RegisterCallBacksForRange(udGroupBox0_wca_Output2Passive);
							}
						}
						else
						{
							Param     = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(strArAttr[0],strArAttr[1]);
							if(Param != null)
							{
								Param.RegisterCallBacksForRange(udGroupBox0_wca_Output2Passive);
							}
						}
					}
				}
				else if(strToken[i] == "Min")
				{
					if(strArAttr != null)
					{
						if(_IsWizardChild)
						{
							String sAppClassName = strArAttr[0] +"_Setup";
							Param     = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(sAppClassName,strArAttr[1]);
							if(Param != null)
							{
								Param.RegisterCallBacksForMin(udGroupBox0_wca_Output2Passive);
							}
						}
						else
						{
							Param     = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(strArAttr[0],strArAttr[1]);
							if(Param != null)
							{
								Param.RegisterCallBacksForMin(udGroupBox0_wca_Output2Passive);
							}
						}
					}
				}
				else if(strToken[i] == "Max")
				{
					if(strArAttr != null)
					{
						if(_IsWizardChild)
						{
							String sAppClassName = strArAttr[0] +"_Setup";
							Param     = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(sAppClassName,strArAttr[1]);
							if(Param != null)
							{
								Param.RegisterCallBacksForMax(udGroupBox0_wca_Output2Passive);
							}
						}
						else
						{
							Param     = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(strArAttr[0],strArAttr[1]);
							if(Param != null)
							{
								Param.RegisterCallBacksForMax(udGroupBox0_wca_Output2Passive);
							}
						}
					}
				}
				else
				{
					strArAttr = Constants.resolve(strArAttributes[i]);
					if(strArAttr[0]!=""&&strArAttr[0]!=null && strArAttr[0] != String.Empty  && strArAttr[1]!=""&&strArAttr[1]!=null && strArAttr[1] != String.Empty )
					{
						if(_IsWizardChild)
						{
							String sAppClassName = strArAttr[0] +"_Setup";
							Param     = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(sAppClassName,strArAttr[1]);
							udGroupBox0_wca_Output2Passive.AppClassName = sAppClassName;
							udGroupBox0_wca_Output2Passive.AppFieldName = strArAttr[1];
							if(Param != null)
							{
								Param.RegisterCallBacks(udGroupBox0_wca_Output2Passive);
							}
						}
						else
						{
							Param     = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(strArAttr[0],strArAttr[1]);
							udGroupBox0_wca_Output2Passive.AppClassName = strArAttr[0];
							udGroupBox0_wca_Output2Passive.AppFieldName = strArAttr[1];
							if(Param != null)
							{
								Param.RegisterCallBacks(udGroupBox0_wca_Output2Passive);
							}
						}
					}
					else if(strToken[i] != ""&& strToken[i] != String.Empty && strToken[i] != null)
					{
						udGroupBox0_wca_Output2Passive.SetControlValue(null,strToken[i]);
					}
				}
				// Tooltips are refreshed from the parameter found again here; a field with no
				// parameter keeps its old tips.
				if(Param != null)
				{
					udGroupBox0_wca_Output2Passive.SetLongToolTipText(Param.LongTip);
					udGroupBox0_wca_Output2Passive.SetShortTipText(Param.ShortTip);
				}
				i++;
				udGroupBox0_st_wca_Passive_Level_4mA.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_Passive_Level_4mA.StringId);

				BaseConfigParam Param_wca_Passive_Level_4mA=null;
				if(strToken[i] == "DefaultValue")
				{
					if(strArAttr != null)
					{
						if(_IsWizardChild)
						{
							String sAppClassName = strArAttr[0] +"_Setup";
							Param_wca_Passive_Level_4mA     = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(sAppClassName,strArAttr[1]);
							if(Param_wca_Passive_Level_4mA != null)
							{
								Param_wca_Passive_Level_4mA.RegisterCallBacksForDefault(udGroupBox0_wca_Passive_Level_4mA);
							}
						}
						else
						{
							Param_wca_Passive_Level_4mA     = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(strArAttr[0],strArAttr[1]);
							if(Param_wca_Passive_Level_4mA != null)
							{
								Param_wca_Passive_Level_4mA.RegisterCallBacksForDefault(udGroupBox0_wca_Passive_Level_4mA);
							}
						}
					}
				}
				else if(strToken[i] == "Range")
				{
					if(strArAttr != null)
					{
						if(_IsWizardChild)
						{
							String sAppClassName = strArAttr[0] +"_Setup";
							Param_wca_Passive_Level_4mA     = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(sAppClassName,strArAttr[1]);
							if(Param_wca_Passive_Level_4mA != null)
							{
								Param_wca_Passive_Level_4mA.RegisterCallBacksForRange(udGroupBox0_wca_Passive_Level_4mA);
							}
						}
						else
						{
							Param_wca_Passive_Level_4mA     = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(strArAttr[0],strArAttr[1]);
							if(Param_wca_Passive_Level_4mA != null)
							{
								Param_wca_Passive_Level_4mA.RegisterCallBacksForRange(udGroupBox0_wca_Passive_Level_4mA);
							}
						}
					}
				}
				else if(strToken[i] == "Min")
				{
					if(strArAttr != null)
					{
						if(_IsWizardChild)
						{
							String sAppClassName = strArAttr[0] +"_Setup";
							Param_wca_Passive_Level_4mA     = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(sAppClassName,strArAttr[1]);
							if(Param_wca_Passive_Level_4mA != null)
							{
								Param_wca_Passive_Level_4mA.RegisterCallBacksForMin(udGroupBox0_wca_Passive_Level_4mA);
							}
						}
						else
						{
							Param_wca_Passive_Level_4mA     = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(strArAttr[0],strArAttr[1]);
							if(Param_wca_Passive_Level_4mA != null)
							{
								Param_wca_Passive_Level_4mA.RegisterCallBacksForMin(udGroupBox0_wca_Passive_Level_4mA);
							}
						}
					}
				}
				else if(strToken[i] == "Max")
				{
					if(strArAttr != null)
					{
						if(_IsWizardChild)
						{
							String sAppClassName = strArAttr[0] +"_Setup";
							Param_wca_Passive_Level_4mA     = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(sAppClassName,strArAttr[1]);
							if(Param_wca_Passive_Level_4mA != null)
							{
								Param_wca_Passive_Level_4mA.RegisterCallBacksForMax(udGroupBox0_wca_Passive_Level_4mA);
							}
						}
						else
						{
							Param_wca_Passive_Level_4mA     = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(strArAttr[0],strArAttr[1]);
							if(Param_wca_Passive_Level_4mA != null)
							{
								Param_wca_Passive_Level_4mA.RegisterCallBacksForMax(udGroupBox0_wca_Passive_Level_4mA);
							}
						}
					}
				}
				else
				{
					if((udGroupBox0_wca_Passive_Level_4mA.thisType == "DTMTallSle") ||
						(udGroupBox0_wca_Passive_Level_4mA.thisType == "DTMSle_LongUnit") ||
						(udGroupBox0_wca_Passive_Level_4mA.thisType == "DTMCombo") ||
						(udGroupBox0_wca_Passive_Level_4mA.thisType == "DTMComboLong") ||
						(udGroupBox0_wca_Passive_Level_4mA.thisType == "DTMSle") ||
						(udGroupBox0_wca_Passive_Level_4mA.thisType == "DTMComboWithUnit") ||
						(udGroupBox0_wca_Passive_Level_4mA.thisType == "DTMSle_Density") ||
						(udGroupBox0_wca_Passive_Level_4mA.thisType == "DTMSle_LongUnit") ||
						(udGroupBox0_wca_Passive_Level_4mA.thisType == "DTMSleApplicationMode") ||
						(udGroupBox0_wca_Passive_Level_4mA.thisType == "DTMTallCombo") ||
						(udGroupBox0_wca_Passive_Level_4mA.thisType == "DTMTallSle_LongUnit"))
					{
						getWindowParent().SetHelpKeyword(this,GlobalHashTable.GetString(_ScreenTitle));
					}
					// Level's pair replaces strArAttr here, and the From and To blocks below reuse
					// it for their Min and Max registrations.
					strArAttr = Constants.resolve(strArAttributes[i]);
					if(strArAttr[0]!=""&&strArAttr[0]!=null && strArAttr[0] != String.Empty  && strArAttr[1]!=""&&strArAttr[1]!=null && strArAttr[1] != String.Empty )
					{
						if(_IsWizardChild)
						{
							String sAppClassName = strArAttr[0] +"_Setup";
							// Wizard mode appends _Setup again, matching the class names
							// setComponentProp used.
							Param_wca_Passive_Level_4mA     = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(sAppClassName,strArAttr[1]);
							udGroupBox0_wca_Passive_Level_4mA.AppClassName = sAppClassName;
							udGroupBox0_wca_Passive_Level_4mA.AppFieldName = strArAttr[1];
							if(Param_wca_Passive_Level_4mA != null)
							{
								Param_wca_Passive_Level_4mA.RegisterCallBacks(udGroupBox0_wca_Passive_Level_4mA);
							}
						}
						else
						{
							Param_wca_Passive_Level_4mA     = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(strArAttr[0],strArAttr[1]);
							udGroupBox0_wca_Passive_Level_4mA.AppClassName = strArAttr[0];
							udGroupBox0_wca_Passive_Level_4mA.AppFieldName = strArAttr[1];
							if(Param_wca_Passive_Level_4mA != null)
							{
								Param_wca_Passive_Level_4mA.RegisterCallBacks(udGroupBox0_wca_Passive_Level_4mA);
							}
						}
					}
					else if(strToken[i] != ""&& strToken[i] != String.Empty && strToken[i] != null)
					{
						udGroupBox0_wca_Passive_Level_4mA.SetControlValue(null,strToken[i]);
					}
				}
				if(Param_wca_Passive_Level_4mA != null)
				{
					udGroupBox0_wca_Passive_Level_4mA.SetLongToolTipText(Param_wca_Passive_Level_4mA.LongTip);
					udGroupBox0_wca_Passive_Level_4mA.SetShortTipText(Param_wca_Passive_Level_4mA.ShortTip);
				}
				i++;
				udGroupBox0_st_wca_Passive_4ma_From.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_Passive_4ma_From.StringId);

				BaseConfigParam Param_wca_Passive_4ma_From=null;
				// Entry 2 is Min, so From re-registers for the Min facet of the pair left over
				// from Level.
				if(strToken[i] == "DefaultValue")
				{
					if(strArAttr != null)
					{
						if(_IsWizardChild)
						{
							String sAppClassName = strArAttr[0] +"_Setup";
							Param_wca_Passive_4ma_From     = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(sAppClassName,strArAttr[1]);
							if(Param_wca_Passive_4ma_From != null)
							{
								Param_wca_Passive_4ma_From.RegisterCallBacksForDefault(udGroupBox0_wca_Passive_4ma_From);
							}
						}
						else
						{
							Param_wca_Passive_4ma_From     = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(strArAttr[0],strArAttr[1]);
							if(Param_wca_Passive_4ma_From != null)
							{
								Param_wca_Passive_4ma_From.RegisterCallBacksForDefault(udGroupBox0_wca_Passive_4ma_From);
							}
						}
					}
				}
				else if(strToken[i] == "Range")
				{
					if(strArAttr != null)
					{
						if(_IsWizardChild)
						{
							String sAppClassName = strArAttr[0] +"_Setup";
							Param_wca_Passive_4ma_From     = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(sAppClassName,strArAttr[1]);
							if(Param_wca_Passive_4ma_From != null)
							{
								Param_wca_Passive_4ma_From.RegisterCallBacksForRange(udGroupBox0_wca_Passive_4ma_From);
							}
						}
						else
						{
							Param_wca_Passive_4ma_From     = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(strArAttr[0],strArAttr[1]);
							if(Param_wca_Passive_4ma_From != null)
							{
								Param_wca_Passive_4ma_From.RegisterCallBacksForRange(udGroupBox0_wca_Passive_4ma_From);
							}
						}
					}
				}
				else if(strToken[i] == "Min")
				{
					if(strArAttr != null)
					{
						if(_IsWizardChild)
						{
							String sAppClassName = strArAttr[0] +"_Setup";
							Param_wca_Passive_4ma_From     = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(sAppClassName,strArAttr[1]);
							if(Param_wca_Passive_4ma_From != null)
							{
								Param_wca_Passive_4ma_From.RegisterCallBacksForMin(udGroupBox0_wca_Passive_4ma_From);
							}
						}
						else
						{
							Param_wca_Passive_4ma_From     = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(strArAttr[0],strArAttr[1]);
							if(Param_wca_Passive_4ma_From != null)
							{
								Param_wca_Passive_4ma_From.RegisterCallBacksForMin(udGroupBox0_wca_Passive_4ma_From);
							}
						}
					}
				}
				else if(strToken[i] == "Max")
				{
					if(strArAttr != null)
					{
						if(_IsWizardChild)
						{
							String sAppClassName = strArAttr[0] +"_Setup";
							Param_wca_Passive_4ma_From     = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(sAppClassName,strArAttr[1]);
							if(Param_wca_Passive_4ma_From != null)
							{
								Param_wca_Passive_4ma_From.RegisterCallBacksForMax(udGroupBox0_wca_Passive_4ma_From);
							}
						}
						else
						{
							Param_wca_Passive_4ma_From     = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(strArAttr[0],strArAttr[1]);
							if(Param_wca_Passive_4ma_From != null)
							{
								Param_wca_Passive_4ma_From.RegisterCallBacksForMax(udGroupBox0_wca_Passive_4ma_From);
							}
						}
					}
				}
				else
				{
					if((udGroupBox0_wca_Passive_4ma_From.thisType == "DTMTallSle") ||
						(udGroupBox0_wca_Passive_4ma_From.thisType == "DTMSle_LongUnit") ||
						(udGroupBox0_wca_Passive_4ma_From.thisType == "DTMCombo") ||
						(udGroupBox0_wca_Passive_4ma_From.thisType == "DTMComboLong") ||
						(udGroupBox0_wca_Passive_4ma_From.thisType == "DTMSle") ||
						(udGroupBox0_wca_Passive_4ma_From.thisType == "DTMComboWithUnit") ||
						(udGroupBox0_wca_Passive_4ma_From.thisType == "DTMSle_Density") ||
						(udGroupBox0_wca_Passive_4ma_From.thisType == "DTMSle_LongUnit") ||
						(udGroupBox0_wca_Passive_4ma_From.thisType == "DTMSleApplicationMode") ||
						(udGroupBox0_wca_Passive_4ma_From.thisType == "DTMTallCombo") ||
						(udGroupBox0_wca_Passive_4ma_From.thisType == "DTMTallSle_LongUnit"))
					{
						getWindowParent().SetHelpKeyword(this,GlobalHashTable.GetString(_ScreenTitle));
					}
					strArAttr = Constants.resolve(strArAttributes[i]);
					if(strArAttr[0]!=""&&strArAttr[0]!=null && strArAttr[0] != String.Empty  && strArAttr[1]!=""&&strArAttr[1]!=null && strArAttr[1] != String.Empty )
					{
						if(_IsWizardChild)
						{
							String sAppClassName = strArAttr[0] +"_Setup";
							Param_wca_Passive_4ma_From     = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(sAppClassName,strArAttr[1]);
							udGroupBox0_wca_Passive_4ma_From.AppClassName = sAppClassName;
							udGroupBox0_wca_Passive_4ma_From.AppFieldName = strArAttr[1];
							if(Param_wca_Passive_4ma_From != null)
							{
								Param_wca_Passive_4ma_From.RegisterCallBacks(udGroupBox0_wca_Passive_4ma_From);
							}
						}
						else
						{
							Param_wca_Passive_4ma_From     = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(strArAttr[0],strArAttr[1]);
							udGroupBox0_wca_Passive_4ma_From.AppClassName = strArAttr[0];
							udGroupBox0_wca_Passive_4ma_From.AppFieldName = strArAttr[1];
							if(Param_wca_Passive_4ma_From != null)
							{
								Param_wca_Passive_4ma_From.RegisterCallBacks(udGroupBox0_wca_Passive_4ma_From);
							}
						}
					}
					else if(strToken[i] != ""&& strToken[i] != String.Empty && strToken[i] != null)
					{
						udGroupBox0_wca_Passive_4ma_From.SetControlValue(null,strToken[i]);
					}
				}
				if(Param_wca_Passive_4ma_From != null)
				{
					udGroupBox0_wca_Passive_4ma_From.SetLongToolTipText(Param_wca_Passive_4ma_From.LongTip);
					udGroupBox0_wca_Passive_4ma_From.SetShortTipText(Param_wca_Passive_4ma_From.ShortTip);
				}
				i++;
				udGroupBox0_st_wca_Passive_4ma_To.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_Passive_4ma_To.StringId);

				BaseConfigParam Param_wca_Passive_4ma_To=null;
				// Entry 3 is Max, so To re-registers for the Max facet of that same pair.
				if(strToken[i] == "DefaultValue")
				{
					if(strArAttr != null)
					{
						if(_IsWizardChild)
						{
							String sAppClassName = strArAttr[0] +"_Setup";
							Param_wca_Passive_4ma_To     = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(sAppClassName,strArAttr[1]);
							if(Param_wca_Passive_4ma_To != null)
							{
								Param_wca_Passive_4ma_To.RegisterCallBacksForDefault(udGroupBox0_wca_Passive_4ma_To);
							}
						}
						else
						{
							Param_wca_Passive_4ma_To     = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(strArAttr[0],strArAttr[1]);
							if(Param_wca_Passive_4ma_To != null)
							{
								Param_wca_Passive_4ma_To.RegisterCallBacksForDefault(udGroupBox0_wca_Passive_4ma_To);
							}
						}
					}
				}
				else if(strToken[i] == "Range")
				{
					if(strArAttr != null)
					{
						if(_IsWizardChild)
						{
							String sAppClassName = strArAttr[0] +"_Setup";
							Param_wca_Passive_4ma_To     = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(sAppClassName,strArAttr[1]);
							if(Param_wca_Passive_4ma_To != null)
							{
								Param_wca_Passive_4ma_To.RegisterCallBacksForRange(udGroupBox0_wca_Passive_4ma_To);
							}
						}
						else
						{
							Param_wca_Passive_4ma_To     = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(strArAttr[0],strArAttr[1]);
							if(Param_wca_Passive_4ma_To != null)
							{
								Param_wca_Passive_4ma_To.RegisterCallBacksForRange(udGroupBox0_wca_Passive_4ma_To);
							}
						}
					}
				}
				else if(strToken[i] == "Min")
				{
					if(strArAttr != null)
					{
						if(_IsWizardChild)
						{
							String sAppClassName = strArAttr[0] +"_Setup";
							Param_wca_Passive_4ma_To     = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(sAppClassName,strArAttr[1]);
							if(Param_wca_Passive_4ma_To != null)
							{
								Param_wca_Passive_4ma_To.RegisterCallBacksForMin(udGroupBox0_wca_Passive_4ma_To);
							}
						}
						else
						{
							Param_wca_Passive_4ma_To     = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(strArAttr[0],strArAttr[1]);
							if(Param_wca_Passive_4ma_To != null)
							{
								Param_wca_Passive_4ma_To.RegisterCallBacksForMin(udGroupBox0_wca_Passive_4ma_To);
							}
						}
					}
				}
				else if(strToken[i] == "Max")
				{
					if(strArAttr != null)
					{
						if(_IsWizardChild)
						{
							String sAppClassName = strArAttr[0] +"_Setup";
							Param_wca_Passive_4ma_To     = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(sAppClassName,strArAttr[1]);
							if(Param_wca_Passive_4ma_To != null)
							{
								Param_wca_Passive_4ma_To.RegisterCallBacksForMax(udGroupBox0_wca_Passive_4ma_To);
							}
						}
						else
						{
							Param_wca_Passive_4ma_To     = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(strArAttr[0],strArAttr[1]);
							if(Param_wca_Passive_4ma_To != null)
							{
								Param_wca_Passive_4ma_To.RegisterCallBacksForMax(udGroupBox0_wca_Passive_4ma_To);
							}
						}
					}
				}
				else
				{
					if((udGroupBox0_wca_Passive_4ma_To.thisType == "DTMTallSle") ||
						(udGroupBox0_wca_Passive_4ma_To.thisType == "DTMSle_LongUnit") ||
						(udGroupBox0_wca_Passive_4ma_To.thisType == "DTMCombo") ||
						(udGroupBox0_wca_Passive_4ma_To.thisType == "DTMComboLong") ||
						(udGroupBox0_wca_Passive_4ma_To.thisType == "DTMSle") ||
						(udGroupBox0_wca_Passive_4ma_To.thisType == "DTMComboWithUnit") ||
						(udGroupBox0_wca_Passive_4ma_To.thisType == "DTMSle_Density") ||
						(udGroupBox0_wca_Passive_4ma_To.thisType == "DTMSle_LongUnit") ||
						(udGroupBox0_wca_Passive_4ma_To.thisType == "DTMSleApplicationMode") ||
						(udGroupBox0_wca_Passive_4ma_To.thisType == "DTMTallCombo") ||
						(udGroupBox0_wca_Passive_4ma_To.thisType == "DTMTallSle_LongUnit"))
					{
						getWindowParent().SetHelpKeyword(this,GlobalHashTable.GetString(_ScreenTitle));
					}
					strArAttr = Constants.resolve(strArAttributes[i]);
					if(strArAttr[0]!=""&&strArAttr[0]!=null && strArAttr[0] != String.Empty  && strArAttr[1]!=""&&strArAttr[1]!=null && strArAttr[1] != String.Empty )
					{
						if(_IsWizardChild)
						{
							String sAppClassName = strArAttr[0] +"_Setup";
							Param_wca_Passive_4ma_To     = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(sAppClassName,strArAttr[1]);
							udGroupBox0_wca_Passive_4ma_To.AppClassName = sAppClassName;
							udGroupBox0_wca_Passive_4ma_To.AppFieldName = strArAttr[1];
							if(Param_wca_Passive_4ma_To != null)
							{
								Param_wca_Passive_4ma_To.RegisterCallBacks(udGroupBox0_wca_Passive_4ma_To);
							}
						}
						else
						{
							Param_wca_Passive_4ma_To     = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(strArAttr[0],strArAttr[1]);
							udGroupBox0_wca_Passive_4ma_To.AppClassName = strArAttr[0];
							udGroupBox0_wca_Passive_4ma_To.AppFieldName = strArAttr[1];
							if(Param_wca_Passive_4ma_To != null)
							{
								Param_wca_Passive_4ma_To.RegisterCallBacks(udGroupBox0_wca_Passive_4ma_To);
							}
						}
					}
					else if(strToken[i] != ""&& strToken[i] != String.Empty && strToken[i] != null)
					{
						udGroupBox0_wca_Passive_4ma_To.SetControlValue(null,strToken[i]);
					}
				}
				if(Param_wca_Passive_4ma_To != null)
				{
					udGroupBox0_wca_Passive_4ma_To.SetLongToolTipText(Param_wca_Passive_4ma_To.LongTip);
					udGroupBox0_wca_Passive_4ma_To.SetShortTipText(Param_wca_Passive_4ma_To.ShortTip);
				}
				i++;
			}

			// Access rules are reapplied last, after the callbacks have been rebuilt.
			UpdateForUserLevel();
		}

		/// <summary>
		/// Mirrors the registrations made by binding. Each parameter is found through the field's
		/// vFieldProp slot and the names stored there rather than by resolving attributes again,
		/// and the token table picks the matching removal call. Because From and To were bound with
		/// the Level pair, their slots name the same parameter as Level.
		/// </summary>
		public override void UnRegisterCallBacks()
		{
			McFieldProp mcFieldProp = null;
			string[]  strToken = new String[]{"Misc_Output2Passive","","Min","Max"};
			int nIndex = -1;
			int i=0;
			nIndex = udGroupBox0_wca_Output2Passive.getIndex();
			if (nIndex >= 0 && nIndex < vFieldProp.Count)
			{
				mcFieldProp = (McFieldProp)vFieldProp[nIndex];
			}
			if (mcFieldProp != null)
			{
				BaseConfigParam	Param = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(mcFieldProp.sAppClassName,mcFieldProp.sAppClassFieldName);
				if (Param != null)
				{
					// Entry 0 is not a facet name, so the plain UnRegisterCallBacks call applies;
					// entry 1 falls to the same call for Level.
					if (strToken[i] == "DefaultValue")
						Param.UnRegisterCallBacksForDefault( (ListenerInterface)udGroupBox0_wca_Output2Passive);
					else if (strToken[i] == "Range")
						Param.UnRegisterCallBacksForRange( (ListenerInterface)udGroupBox0_wca_Output2Passive);
					else if (strToken[i] == "Min")
						Param.UnRegisterCallBacksForMin( (ListenerInterface)udGroupBox0_wca_Output2Passive);
					else if (strToken[i] == "Max")
						Param.UnRegisterCallBacksForMax( (ListenerInterface)udGroupBox0_wca_Output2Passive);
					else
						Param.UnRegisterCallBacks((ListenerInterface)udGroupBox0_wca_Output2Passive);
				}
				
			}
			i++;
			nIndex = udGroupBox0_wca_Passive_Level_4mA.getIndex();
			if (nIndex >= 0 && nIndex < vFieldProp.Count)
			{
				mcFieldProp = (McFieldProp)vFieldProp[nIndex];
			}
			if (mcFieldProp != null)
			{
				BaseConfigParam	Param = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(mcFieldProp.sAppClassName,mcFieldProp.sAppClassFieldName);
				if (Param != null)
				{
					if (strToken[i] == "DefaultValue")
						Param.UnRegisterCallBacksForDefault( (ListenerInterface)udGroupBox0_wca_Passive_Level_4mA);
					else if (strToken[i] == "Range")
						Param.UnRegisterCallBacksForRange( (ListenerInterface)udGroupBox0_wca_Passive_Level_4mA);
					else if (strToken[i] == "Min")
						Param.UnRegisterCallBacksForMin( (ListenerInterface)udGroupBox0_wca_Passive_Level_4mA);
					else if (strToken[i] == "Max")
						Param.UnRegisterCallBacksForMax( (ListenerInterface)udGroupBox0_wca_Passive_Level_4mA);
					else
						Param.UnRegisterCallBacks((ListenerInterface)udGroupBox0_wca_Passive_Level_4mA);
				}
				
			}
			i++;
			nIndex = udGroupBox0_wca_Passive_4ma_From.getIndex();
			if (nIndex >= 0 && nIndex < vFieldProp.Count)
			{
				mcFieldProp = (McFieldProp)vFieldProp[nIndex];
			}
			if (mcFieldProp != null)
			{
				BaseConfigParam	Param = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(mcFieldProp.sAppClassName,mcFieldProp.sAppClassFieldName);
				if (Param != null)
				{
					// Entry 2 is Min, so From's Min listener is removed.
					if (strToken[i] == "DefaultValue")
						Param.UnRegisterCallBacksForDefault( (ListenerInterface)udGroupBox0_wca_Passive_4ma_From);
					else if (strToken[i] == "Range")
						Param.UnRegisterCallBacksForRange( (ListenerInterface)udGroupBox0_wca_Passive_4ma_From);
					else if (strToken[i] == "Min")
						Param.UnRegisterCallBacksForMin( (ListenerInterface)udGroupBox0_wca_Passive_4ma_From);
					else if (strToken[i] == "Max")
						Param.UnRegisterCallBacksForMax( (ListenerInterface)udGroupBox0_wca_Passive_4ma_From);
					else
						Param.UnRegisterCallBacks((ListenerInterface)udGroupBox0_wca_Passive_4ma_From);
				}
				
			}
			i++;
			nIndex = udGroupBox0_wca_Passive_4ma_To.getIndex();
			if (nIndex >= 0 && nIndex < vFieldProp.Count)
			{
				mcFieldProp = (McFieldProp)vFieldProp[nIndex];
			}
			if (mcFieldProp != null)
			{
				BaseConfigParam	Param = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(mcFieldProp.sAppClassName,mcFieldProp.sAppClassFieldName);
				if (Param != null)
				{
					// Entry 3 is Max, so To's Max listener is removed.
					if (strToken[i] == "DefaultValue")
						Param.UnRegisterCallBacksForDefault( (ListenerInterface)udGroupBox0_wca_Passive_4ma_To);
					else if (strToken[i] == "Range")
						Param.UnRegisterCallBacksForRange( (ListenerInterface)udGroupBox0_wca_Passive_4ma_To);
					else if (strToken[i] == "Min")
						Param.UnRegisterCallBacksForMin( (ListenerInterface)udGroupBox0_wca_Passive_4ma_To);
					else if (strToken[i] == "Max")
						Param.UnRegisterCallBacksForMax( (ListenerInterface)udGroupBox0_wca_Passive_4ma_To);
					else
						Param.UnRegisterCallBacks((ListenerInterface)udGroupBox0_wca_Passive_4ma_To);
				}
				
			}
			i++;
		}

        /// <summary>
        /// Sets each bound field's access from its parameter and its vFieldProp entry, in three
        /// cases. An inaccessible parameter on an enabled entry makes the field read-only and shows
        /// the Locked value type. A disabled entry makes it read-only and leaves the value type as
        /// it was. Otherwise the field is made writable, its editability follows the parameter's
        /// IsEnabled, and it shows the parameter's own value type. Example: IsAccessible false with
        /// bEnabled true gives read-only plus Locked, whatever IsEnabled says.
        /// </summary>
        public  override void UpdateForUserLevel()
        {
			McFieldProp mcFieldProp = null;
			int nIndex = -1;
			nIndex = udGroupBox0_wca_Output2Passive.getIndex();
			if (nIndex >= 0 && nIndex < vFieldProp.Count)
			{
				mcFieldProp = (McFieldProp) vFieldProp[nIndex];
			}
			if (mcFieldProp != null)
			{
				BaseConfigParam Param = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(mcFieldProp.sAppClassName,mcFieldProp.sAppClassFieldName);
				if (Param != null)
				{
						// This case is tested first, so an inaccessible parameter is locked even
						// though its entry is enabled.
						if ( !Param.IsAccessible && mcFieldProp.bEnabled)
						{
							udGroupBox0_wca_Output2Passive.SetReadOnly(true);
							udGroupBox0_wca_Output2Passive.SetValueType(BaseConfigParam.eValueType.Locked);
						}
						else if (!mcFieldProp.bEnabled)
						{
							// The value type is not updated in this case, so the field keeps
							// whatever it showed before.
							udGroupBox0_wca_Output2Passive.SetReadOnly(true);
						}
						else
						{
							udGroupBox0_wca_Output2Passive.SetReadOnly(false);
							// IsEnabled decides SetEditable on its own, separately from the
							// SetReadOnly(false) above.
							if (!Param.IsEnabled)
							{
								udGroupBox0_wca_Output2Passive.SetEditable(false);
							}
							else
							{
								udGroupBox0_wca_Output2Passive.SetEditable(true);
							}
							// Copies the parameter's value type, which may be Invalid or
							// OutOfRange, the same states DetectInvalidParams reports.
							udGroupBox0_wca_Output2Passive.SetValueType(Param.ValueType);
						}
				}
			}
			nIndex = udGroupBox0_wca_Passive_Level_4mA.getIndex();
			if (nIndex >= 0 && nIndex < vFieldProp.Count)
			{
				mcFieldProp = (McFieldProp) vFieldProp[nIndex];
			}
			if (mcFieldProp != null)
			{
				BaseConfigParam Param = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(mcFieldProp.sAppClassName,mcFieldProp.sAppClassFieldName);
				if (Param != null)
				{
						if ( !Param.IsAccessible && mcFieldProp.bEnabled)
						{
							udGroupBox0_wca_Passive_Level_4mA.SetReadOnly(true);
							udGroupBox0_wca_Passive_Level_4mA.SetValueType(BaseConfigParam.eValueType.Locked);
						}
						else if (!mcFieldProp.bEnabled)
						{
							udGroupBox0_wca_Passive_Level_4mA.SetReadOnly(true);
						}
						else
						{
							udGroupBox0_wca_Passive_Level_4mA.SetReadOnly(false);
							if (!Param.IsEnabled)
							{
								udGroupBox0_wca_Passive_Level_4mA.SetEditable(false);
							}
							else
							{
								udGroupBox0_wca_Passive_Level_4mA.SetEditable(true);
							}
							udGroupBox0_wca_Passive_Level_4mA.SetValueType(Param.ValueType);
						}
				}
			}
			nIndex = udGroupBox0_wca_Passive_4ma_From.getIndex();
			if (nIndex >= 0 && nIndex < vFieldProp.Count)
			{
				mcFieldProp = (McFieldProp) vFieldProp[nIndex];
			}
			if (mcFieldProp != null)
			{
				BaseConfigParam Param = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(mcFieldProp.sAppClassName,mcFieldProp.sAppClassFieldName);
				if (Param != null)
				{
						if ( !Param.IsAccessible && mcFieldProp.bEnabled)
						{
							udGroupBox0_wca_Passive_4ma_From.SetReadOnly(true);
							udGroupBox0_wca_Passive_4ma_From.SetValueType(BaseConfigParam.eValueType.Locked);
						}
						else if (!mcFieldProp.bEnabled)
						{
							udGroupBox0_wca_Passive_4ma_From.SetReadOnly(true);
						}
						else
						{
							udGroupBox0_wca_Passive_4ma_From.SetReadOnly(false);
							if (!Param.IsEnabled)
							{
								udGroupBox0_wca_Passive_4ma_From.SetEditable(false);
							}
							else
							{
								udGroupBox0_wca_Passive_4ma_From.SetEditable(true);
							}
							udGroupBox0_wca_Passive_4ma_From.SetValueType(Param.ValueType);
						}
				}
			}
			nIndex = udGroupBox0_wca_Passive_4ma_To.getIndex();
			if (nIndex >= 0 && nIndex < vFieldProp.Count)
			{
				mcFieldProp = (McFieldProp) vFieldProp[nIndex];
			}
			if (mcFieldProp != null)
			{
				BaseConfigParam Param = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(mcFieldProp.sAppClassName,mcFieldProp.sAppClassFieldName);
				if (Param != null)
				{
						if ( !Param.IsAccessible && mcFieldProp.bEnabled)
						{
							udGroupBox0_wca_Passive_4ma_To.SetReadOnly(true);
							udGroupBox0_wca_Passive_4ma_To.SetValueType(BaseConfigParam.eValueType.Locked);
						}
						else if (!mcFieldProp.bEnabled)
						{
							udGroupBox0_wca_Passive_4ma_To.SetReadOnly(true);
						}
						else
						{
							udGroupBox0_wca_Passive_4ma_To.SetReadOnly(false);
							if (!Param.IsEnabled)
							{
								udGroupBox0_wca_Passive_4ma_To.SetEditable(false);
							}
							else
							{
								udGroupBox0_wca_Passive_4ma_To.SetEditable(true);
							}
							udGroupBox0_wca_Passive_4ma_To.SetValueType(Param.ValueType);
						}
				}
			}
        }

		/*Set initial focus function */
		private void SetInitialFocus()
		{
			// Draws the picture for the first field, in screen order, whose parameter can be
			// found; bAllreadyNavigated blocks every later draw. No keyboard focus is moved here.
			Boolean bAllreadyNavigated = false;
			McFieldProp mcFieldProp = null;
			BaseConfigParam Param;
			int nIndex = -1;
			nIndex = udGroupBox0_wca_Output2Passive.getIndex();
			if (nIndex >= 0 && nIndex < vFieldProp.Count)
			{
				mcFieldProp = (McFieldProp) vFieldProp[nIndex];
			}
			if (mcFieldProp != null)
			{
				Param = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(mcFieldProp.sAppClassName,mcFieldProp.sAppClassFieldName);
				if (Param != null && !bAllreadyNavigated)
				{
					DrawImageInScreen(Param);
					bAllreadyNavigated = true;
				}
			}
			nIndex = udGroupBox0_wca_Passive_Level_4mA.getIndex();
			if (nIndex >= 0 && nIndex < vFieldProp.Count)
			{
				mcFieldProp = (McFieldProp) vFieldProp[nIndex];
			}
			if (mcFieldProp != null)
			{
				Param = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(mcFieldProp.sAppClassName,mcFieldProp.sAppClassFieldName);
				if (Param != null && !bAllreadyNavigated)
				{
					DrawImageInScreen(Param);
					bAllreadyNavigated = true;
				}
			}
			nIndex = udGroupBox0_wca_Passive_4ma_From.getIndex();
			if (nIndex >= 0 && nIndex < vFieldProp.Count)
			{
				mcFieldProp = (McFieldProp) vFieldProp[nIndex];
			}
			if (mcFieldProp != null)
			{
				Param = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(mcFieldProp.sAppClassName,mcFieldProp.sAppClassFieldName);
				if (Param != null && !bAllreadyNavigated)
				{
					DrawImageInScreen(Param);
					bAllreadyNavigated = true;
				}
			}
			nIndex = udGroupBox0_wca_Passive_4ma_To.getIndex();
			if (nIndex >= 0 && nIndex < vFieldProp.Count)
			{
				mcFieldProp = (McFieldProp) vFieldProp[nIndex];
			}
			if (mcFieldProp != null)
			{
				Param = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(mcFieldProp.sAppClassName,mcFieldProp.sAppClassFieldName);
				if (Param != null && !bAllreadyNavigated)
				{
					DrawImageInScreen(Param);
					bAllreadyNavigated = true;
				}
			}

		}
		/// <summary>
		/// The shared UserDTMConversion instance builds a bitmap for the parameter from the image
		/// folder, and the result replaces parameterImage's picture. path must already have been
		/// set by Init.
		/// </summary>
		private void DrawImageInScreen(BaseVar Param)
		{
			Bitmap tempBitmap = null;
			UserDTMConversion userDTMConversion = (UserDTMConversion) UserDTMConversion.GetUserDTMConversion();
			tempBitmap = userDTMConversion.DrawImageInScreen(Param,path);
			parameterImage.Image = tempBitmap;
		}
		public void DummyFunction()
		{
		}

	}
}
