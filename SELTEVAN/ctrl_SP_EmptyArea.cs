/*
 * Builds and runs a WinForms parameter panel with three editors inside one framed group: a main
 * value on row 0, and a Min row and a Max row under it. An image column on the right shows a
 * picture for the parameter in use. The constructor only creates and places the controls. Init
 * must follow: it stores the window parent, the image folder and the colours, then binds each
 * editor to a configuration parameter through setApp and callback registration. After binding,
 * Init checks validity, applies user-level locking and draws the first picture. Each row's binding
 * comes from parallel per-row tables, where tableRow picks the callback family (plain, Min or Max)
 * and tmpBinding supplies the class and field text. Later events (focus, label refresh, field
 * rename, unregistering) find each editor's McFieldProp in vFieldProp through the index setApp
 * returned, and UnInit releases the registration Init made with the shared WizardComputations
 * object.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using com.obdavio.dtmgen.csguilib;
using System.Text;
using com.obdavio.dtmgen.DTMOm;
using System.Drawing;


namespace SELTEVAN
{
	/// <summary>
	/// Summary description for ctrl_SP_EmptyArea.
	/// </summary>
	public class  ctrl_SP_EmptyArea: UdBase
	{
		/// <summary>
		/// default constructor for the Class ctrl_SP_EmptyArea 
		/// </summary>
		public ctrl_SP_EmptyArea():base()
	    {
			// Only creates and positions controls and wraps them into the panels; nothing is bound
			// to configuration data until Init runs, and the editors get their vFieldProp index
			// only when setComponentProp calls setIndex on them.
			gmodInit();
		}
		
			/// <summary>
			/// Framed group holding the three label and editor pairs; AddPanels re-parents it into
			/// parameterPanel, and UpdateFieldCallBacks indexes its Controls collection by
			/// position, so the order in which controls are added to it matters.
			/// </summary>
			public gu_JPanel udGroupBox0;
		/// <summary>
		/// Label for the main editor; its Text and Font are set in setComponentProp and its
		/// horizontal placement may be changed in setVisualProp.
		/// </summary>
		public gu_text udGroupBox0_st_wca_SP_EmptyArea;
		    /// <summary>
		    /// Main editor, row 0 of every per-row table, bound through the plain RegisterCallBacks
		    /// family.
		    /// </summary>
		    public ctrl_ProbeInformation_udGroupBox0_wca_ProbeLenModified udGroupBox0_wca_SP_EmptyArea;
		public gu_text udGroupBox0_st_wca_SP_EmptyArea_from;
		    /// <summary>
		    /// Row 1 editor; its tableRow entry is "Min", so it is attached through the Min
		    /// callback family of the parameter resolved for row 0.
		    /// </summary>
		    public ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from udGroupBox0_wca_SP_EmptyArea_from;
		public gu_text udGroupBox0_st_wca_SP_EmptyArea_to;
		    /// <summary>
		    /// Row 2 editor, of the same type as row 1; its tableRow entry is "Max", so it is
		    /// attached through the Max callback family.
		    /// </summary>
		    public ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from udGroupBox0_wca_SP_EmptyArea_to;

		
		
		/// <summary>
		/// Picture box that DrawImageInScreen fills with the picture for the current parameter;
		/// after AddPanels it sits inside imagePanel, and Init removes its border and centres the
		/// image.
		/// </summary>
		public gu_ParameterImage parameterImage;
		/// <summary>
		/// Group button list initialised in Init with an empty option list; isMandFilled,
		/// makeAllViewOnly and getGroupButton work on it, and it is not placed into this control's
		/// Controls in this class.
		/// </summary>
		public gu_vertGroupButtonList VertGroupButtonList;  
		
		
		/// <summary>
		/// imagePanel is docked right and holds verticalPanel and parameterImage, parameterPanel
		/// fills the remaining area and scrolls, and verticalPanel is the 5-pixel strip docked left
		/// inside imagePanel and coloured in Init.
		/// </summary>
		public System.Windows.Forms.Panel imagePanel;
		public System.Windows.Forms.Panel parameterPanel;
		public System.Windows.Forms.Panel verticalPanel;	
		
		/// <summary>
		/// Written by processButtonClick just before a worker thread starts, so it is shared
		/// between the UI thread and procBut.
		/// </summary>
		private object btnObj;
		/// <summary>
		/// Image folder, empty until Init sets it to the installed path plus "/Images/";
		/// setComponentProp and DrawImageInScreen build file paths from it, so both must run after
		/// Init has set it.
		/// </summary>
		private string path = string.Empty;
		/// <summary>
		/// Outer panel that receives HandleInvalidValue reports; set through setPanelParent, and
		/// while it is null validity changes are not passed on.
		/// </summary>
		public gu_JPanel panelParent = null;
			/// <summary>
			/// When true, bindings look up the class name with "_Setup" appended and validity is
			/// reported upward; setComponentProp reads it while binding inside Init, so it has to
			/// be set through SetIsWizardChild before Init to take effect on the bindings.
			/// </summary>
			private bool _IsWizardChild = false;

		/// <summary>
		/// method for laying out the screen
		/// class containing first level configuration parameters
		/// </summary>
		private void gmodInit()
		{
			// The group is 415 pixels wide, the same width parameterPanel is given, and 127 high,
			// which AddPanels later reuses as parameterPanel's starting height.
			udGroupBox0 = new gu_JPanel();
			udGroupBox0.SetBounds(0,0,415,127);
			
			udGroupBox0.setBorder("Empty Area");
			this.Controls.Add(udGroupBox0);
			
				// Each row is a label at x 16 and an editor at x 130, with rows at y 21, 56 and
				// 82; setComponentProp later moves every editor to x 185, and setVisualProp may
				// shift the lower labels.
				udGroupBox0_st_wca_SP_EmptyArea = new gu_text();
				udGroupBox0_st_wca_SP_EmptyArea.SetBounds(16,21,112,16);
				udGroupBox0.Controls.Add(udGroupBox0_st_wca_SP_EmptyArea);
				// This Text is overwritten in setComponentProp and UpdateDisplayText by the
				// GlobalHashTable lookup on the label's StringId.
				udGroupBox0_st_wca_SP_EmptyArea.Text = "PL_Empty_Area";
				udGroupBox0_wca_SP_EmptyArea = new ctrl_ProbeInformation_udGroupBox0_wca_ProbeLenModified();
				udGroupBox0_wca_SP_EmptyArea.SetBounds(130,21,180,32);
				udGroupBox0_wca_SP_EmptyArea.setDomain("d_float2",12);
				udGroupBox0.Controls.Add(udGroupBox0_wca_SP_EmptyArea);
				udGroupBox0_st_wca_SP_EmptyArea_from = new gu_text();
				udGroupBox0_st_wca_SP_EmptyArea_from.SetBounds(16,56,112,16);
				udGroupBox0.Controls.Add(udGroupBox0_st_wca_SP_EmptyArea_from);
				udGroupBox0_st_wca_SP_EmptyArea_from.Text = "MISC_from";
				udGroupBox0_wca_SP_EmptyArea_from = new ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from();
				udGroupBox0_wca_SP_EmptyArea_from.SetBounds(130,56,200,23);
				udGroupBox0_wca_SP_EmptyArea_from.setDomain("d_String",256);
				udGroupBox0.Controls.Add(udGroupBox0_wca_SP_EmptyArea_from);
				udGroupBox0_st_wca_SP_EmptyArea_to = new gu_text();
				udGroupBox0_st_wca_SP_EmptyArea_to.SetBounds(16,82,112,16);
				udGroupBox0.Controls.Add(udGroupBox0_st_wca_SP_EmptyArea_to);
				udGroupBox0_st_wca_SP_EmptyArea_to.Text = "MISC_to";
				udGroupBox0_wca_SP_EmptyArea_to = new ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from();
				udGroupBox0_wca_SP_EmptyArea_to.SetBounds(130,82,200,23);
				udGroupBox0_wca_SP_EmptyArea_to.setDomain("d_String",256);
				udGroupBox0.Controls.Add(udGroupBox0_wca_SP_EmptyArea_to);
			
			// Not added to any parent here; AddPanels places it inside imagePanel and sets its
			// location to (5,0) and its size again, so these bounds are replaced.
			parameterImage = new gu_ParameterImage();
            parameterImage.SetBounds(5,127,155,280);
			
			VertGroupButtonList = new gu_vertGroupButtonList();
			imagePanel = new System.Windows.Forms.Panel();
			// These bounds are replaced in AddPanels by location (420,0) and a height equal to
			// this.Height, and docking then governs the panel's placement.
			imagePanel.SetBounds(420,687,160,280);
			this.Controls.Add(imagePanel);

			parameterPanel = new Panel();
            parameterPanel.SetBounds(5,687,415,1);
            this.Controls.Add(parameterPanel);

			// A 5-pixel-wide strip; AddPanels puts it at the left edge of imagePanel, which is why
			// parameterImage starts at x 5 there.
			verticalPanel = new System.Windows.Forms.Panel();
            verticalPanel.SetBounds(0,407,5,280);
			
			// imagePanel starts at x 420 and is 160 wide, so it ends at 580, inside the 586-pixel
			// width given here.
			this.SetSize(586,968);			
			// Must come last: AddPanels clears this.Controls and rebuilds the hierarchy from the
			// controls created above, so anything added directly to this control before the call
			// is removed again.
			AddPanels();
		}

		public void defaultSettings()
		{
			// Restores the constructor's bounds without creating new controls. Because a WinForms
			// control has only one parent, adding udGroupBox0 to this.Controls again moves it out
			// of parameterPanel, and it stays outside the docked layout until AddPanels runs
			// again.
			udGroupBox0.SetBounds(0,0,415,127);
			
			udGroupBox0.setBorder("Empty Area");
			this.Controls.Add(udGroupBox0);
			
				udGroupBox0_st_wca_SP_EmptyArea.SetBounds(16,21,112,16);
				udGroupBox0_wca_SP_EmptyArea.SetBounds(130,21,180,32);
				udGroupBox0_st_wca_SP_EmptyArea_from.SetBounds(16,56,112,16);
				udGroupBox0_wca_SP_EmptyArea_from.SetBounds(130,56,200,23);
				udGroupBox0_st_wca_SP_EmptyArea_to.SetBounds(16,82,112,16);
				udGroupBox0_wca_SP_EmptyArea_to.SetBounds(130,82,200,23);
			
			parameterImage.SetBounds(5,127,155,280);
			imagePanel.SetBounds(420,687,160,280);

            parameterPanel.SetBounds(5,687,415,1);

            verticalPanel.SetBounds(0,407,5,280);
			
			this.SetSize(586,968);	
		}

        public void AddPanels()
        {
			// Clear drops every child, including the udGroupBox0 that gmodInit added directly, so
			// only the two top-level panels remain on this control before the group is re-parented
			// below.
			Controls.Clear();
			Controls.Add(imagePanel);
            Controls.Add(parameterPanel);

            // Locations and sizes are set before Dock; on the docked sides the layout engine then
            // overrides them, so parameterPanel's starting height of udGroupBox0.Height (127 after
            // gmodInit) is replaced once it fills the control.
            parameterPanel.Location = new System.Drawing.Point(2,0);
            parameterPanel.Size = new System.Drawing.Size(415,udGroupBox0.Height);

            imagePanel.Location = new System.Drawing.Point(420,0);
            imagePanel.Size = new System.Drawing.Size(160,this.Height);

            parameterImage.Location = new System.Drawing.Point(5,0);
            parameterImage.Size = new System.Drawing.Size(155,280);

            verticalPanel.Location = new System.Drawing.Point(0,0);
            verticalPanel.Size = new System.Drawing.Size(5,this.Height);

            // Inside imagePanel the strip is docked to the left edge, while parameterImage keeps
            // its fixed location (5,0) just right of the 5-pixel strip.
            imagePanel.Controls.Add(verticalPanel);
            imagePanel.Controls.Add(parameterImage);
            parameterPanel.Controls.Add(udGroupBox0);

            // parameterPanel fills the space that imagePanel, docked right, leaves free;
            // AutoScroll shows scroll bars when the panel becomes smaller than the group inside
            // it.
            parameterPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			imagePanel.Dock = System.Windows.Forms.DockStyle.Right;
            verticalPanel.Dock = System.Windows.Forms.DockStyle.Left;

            parameterPanel.AutoScroll = true;
        }

		/// <summary>
		/// Also passes the flag to the three editors. setComponentProp reads the stored flag only
		/// during Init, so calling this after Init leaves the bindings Init already made unchanged.
		/// </summary>
		public void SetIsWizardChild(bool wizardChild)
		{
			_IsWizardChild = wizardChild;
			udGroupBox0_wca_SP_EmptyArea.SetIsWizardChild(wizardChild);
			udGroupBox0_wca_SP_EmptyArea_from.SetIsWizardChild(wizardChild);
			udGroupBox0_wca_SP_EmptyArea_to.SetIsWizardChild(wizardChild);
		}		
		
		/// <summary>
		/// window to panel and panel to panel interface method
		/// to accept parent panel 
		/// </summary>
		public override bool checkMandatory()
		{
			// Delegates the whole decision upward: to the panel parent when getPanelParent returns
			// one, otherwise to the window parent; no field on this panel is checked here.
			bool result;
			if (this.getPanelParent() != null)
				result = this.getPanelParent().checkMandatory(); 
			else
                result = this.getWindowParent().checkMandatory();
			return result;
		}

		/// <summary>
		/// window to panel and panel to panel interface method
		/// for setting the Is mandatory field properties at all levels
		/// </summary>
		public bool isMandFilled()
		{
			// Reports every field as filled whatever its content, after enabling the group buttons
			// through setButtonState(true).
			VertGroupButtonList.setButtonState(true);
			return true;
		}
		
		public override void UpdateFieldCallBacks(int index, string newFieldName, string attrType)
		{
			// index selects a child of udGroupBox0 that must implement McIntComponent and
			// ListenerInterface, and its getIndex then selects the McFieldProp in vFieldProp.
			// Labels and the icon picture boxes added by setComponentProp sit in the same Controls
			// collection, so index counts them too.
			McFieldProp fieldProp = (McFieldProp)vFieldProp[((McIntComponent)udGroupBox0.Controls[index]).getIndex()];
            if (fieldProp != null)
			{
                // The control is first detached from the field it is bound to now, using the
                // callback family named by attrType, so it stops receiving updates from the old
                // field before it is attached to the new one.
                BaseConfigParam param = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(fieldProp.sAppClassName,fieldProp.sAppClassFieldName);
				if (param != null)
				{
					// attrType picks the callback family; any value other than the four names,
					// including null, falls through to the plain UnRegisterCallBacks and
					// RegisterCallBacks pair.
					if (attrType == "DefaultValue")
						param.UnRegisterCallBacksForDefault((ListenerInterface)udGroupBox0.Controls[index]);
					else if (attrType == "Range")
						param.UnRegisterCallBacksForRange((ListenerInterface)udGroupBox0.Controls[index]);
					else if (attrType == "Min")
						param.UnRegisterCallBacksForMin((ListenerInterface)udGroupBox0.Controls[index]);
					else if (attrType == "Max")
						param.UnRegisterCallBacksForMax((ListenerInterface)udGroupBox0.Controls[index]);
					else
						param.UnRegisterCallBacks((ListenerInterface)udGroupBox0.Controls[index]);
				}

				// The new field is looked up under the same class name. If it does not exist, the
				// control stays unregistered, but fieldProp still takes the new name below, so
				// later lookups by this fieldProp use the new name.
				param = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(fieldProp.sAppClassName,newFieldName);
				if (param != null)
				{
					if (attrType == "DefaultValue")
						param.RegisterCallBacksForDefault((ListenerInterface)udGroupBox0.Controls[index]);
					else if (attrType == "Range")
						param.RegisterCallBacksForRange((ListenerInterface)udGroupBox0.Controls[index]);
					else if (attrType == "Min")
						param.RegisterCallBacksForMin((ListenerInterface)udGroupBox0.Controls[index]);
					else if (attrType == "Max")
						param.RegisterCallBacksForMax((ListenerInterface)udGroupBox0.Controls[index]);
					else
					{
						param.RegisterCallBacks((ListenerInterface)udGroupBox0.Controls[index]);
						// Only the plain family redraws the picture, so a rename in the Default,
						// Range, Min or Max family leaves the current image in place.
						DrawImageInScreen(param);
					}
				}
				fieldProp.sAppClassFieldName = newFieldName;
			}
		}
		/// <summary>
		///	members for initializing the class
		///	paramaters are
		/// <param name="Parent"> McIntParent - parent </param>
		/// <param name="ScreenTitle"> string - name of the Screen to be laid </param>
		/// </summary>
		public override void Init(McIntParent Parent, string ScreenTitle) 
		{
			// The window parent must be stored first, because setComponentProp, the validity and
			// user-level steps and path all reach the window and its configuration through
			// getWindowParent.
			setWindowParent(Parent);
			_ScreenTitle = ScreenTitle;
			
			
			// All colours come from the customisation object under the main DTM object's global
			// data; Parent must be a WinBase, otherwise these casts throw InvalidCastException.
			verticalPanel.BackColor = ((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj.ParameterScreenSeparatorColor;
			this.BackColor = ((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj.ParameterAreaColor;
			this.ForeColor = ((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj.TextColor;
			imagePanel.BackColor = ((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj.BitmapPanelColor;
            parameterPanel.BackColor = ((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj.ParameterAreaColor;
			
			// path is set before setComponentProp loads the row bitmaps and before SetInitialFocus
			// draws the first picture, since both read it; an installed path X becomes X/Images/.
			path = ((WinBase)this.getWindowParent()).DTMInstalledPath;
			path += "/Images/";
				
			// CenterImage shows the picture centred at its own size in the 155x280 box, without
			// scaling.
			parameterImage.BorderStyle = System.Windows.Forms.BorderStyle.None ;
			parameterImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage; 
			
				// The editors are initialised before setComponentProp binds them, and each
				// receives the window parent, not this panel, as its parent.
				udGroupBox0_wca_SP_EmptyArea.Init((McIntParent)Parent);
				udGroupBox0_wca_SP_EmptyArea_from.Init((McIntParent)Parent);
				udGroupBox0_wca_SP_EmptyArea_to.Init((McIntParent)Parent);
			// Order matters: setComponentProp gives each editor its index, callbacks and label
			// text, setVisualProp then adjusts label placement, and addValidListeners runs once
			// the controls are set up.
			setComponentProp();
			setVisualProp();
			addValidListeners();
			
			// The list is left empty, so VertGroupButtonList.Init receives no options.
			System.Collections.ArrayList defaultOptions = new System.Collections.ArrayList();

			//include defaults options required for group button control
			VertGroupButtonList.Init((McIntParent)Parent, defaultOptions);
			VertGroupButtonList.setButPanelParent(this);

			// These steps need the indexes that setComponentProp assigned: DetectInvalidParams
			// reports validity upward, UpdateForUserLevel applies locking, and SetInitialFocus
			// draws the first picture.
			DetectInvalidParams();
			//Updates the User level for each parameters
			UpdateForUserLevel();
			SetInitialFocus();
			// Registers this panel with the shared WizardComputations application object; the cast
			// assumes getAppObject returns that type for this key, and UnInit undoes the
			// registration.
			WizardComputations obj = (WizardComputations) ((WinBase)Parent).MainDTMObject.GlobalAppDataMngr.getAppObject("WizardComputations");
			obj.Init(this);
		}

		public override void UnInit()
		{
			// When no window parent is set, nothing is looked up and the registration made by Init
			// is not released.
			McIntParent window = this.getWindowParent();
			if (window != null)
			{
				WizardComputations obj = (WizardComputations) ((WinBase)window).MainDTMObject.GlobalAppDataMngr.getAppObject("WizardComputations");
				obj.UnInit(this);
			}
		}

		/// <summary>
		/// This method detects whether the param has valid or invalid
		/// value and informs to the wizard buttons for en or dis
		/// </summary>
		public void DetectInvalidParams()
		{
			// Only wizard children report validity. Rows are checked in the order 0, 1, 2; the
			// first row whose range or list parameter is Invalid or OutOfRange reports true to
			// panelParent and returns at once, and false is reported only when no row does.
			// Example: row 0 valid and row 1 OutOfRange gives a single HandleInvalidValue(true),
			// and row 2 is never checked.
			if (_IsWizardChild == true)
			{
				McFieldProp fieldProp = null;

					int nIndex = -1;
						// An index outside vFieldProp leaves fieldProp unchanged instead of
						// throwing.
						nIndex = udGroupBox0_wca_SP_EmptyArea.getIndex();
						if (nIndex >= 0 && nIndex < vFieldProp.Count)
							fieldProp = (McFieldProp)vFieldProp[nIndex];
						if (fieldProp != null)
						{
							BaseConfigParam param = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(fieldProp.sAppClassName,fieldProp.sAppClassFieldName);
							if (param != null)
							{
								// Parameters of any type other than RangeConfigParam and
								// ListConfigParam never count as invalid in this check.
								if (param.GetParamType() == BaseVar.ParamType.RangeConfigParam &&
									(((RangeConfigParam)param).ValueType == BaseConfigParam.eValueType.Invalid
									|| ((RangeConfigParam)param).ValueType == BaseConfigParam.eValueType.OutOfRange))
								{
									if (panelParent != null)
										panelParent.HandleInvalidValue(true);
									return;
								}
								if (param.GetParamType() == BaseVar.ParamType.ListConfigParam &&
									(((ListConfigParam)param).ValueType == BaseConfigParam.eValueType.Invalid ||
									((ListConfigParam)param).ValueType == BaseConfigParam.eValueType.OutOfRange))
								{
									if (panelParent != null)
										panelParent.HandleInvalidValue(true);
									return;
								}
							}
						}

					nIndex = udGroupBox0_wca_SP_EmptyArea_from.getIndex();
						if (nIndex >= 0 && nIndex < vFieldProp.Count)
							fieldProp = (McFieldProp)vFieldProp[nIndex];
						if (fieldProp != null)
						{
							BaseConfigParam param = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(fieldProp.sAppClassName,fieldProp.sAppClassFieldName);
							if (param != null)
							{
								if (param.GetParamType() == BaseVar.ParamType.RangeConfigParam &&
									(((RangeConfigParam)param).ValueType == BaseConfigParam.eValueType.Invalid
									|| ((RangeConfigParam)param).ValueType == BaseConfigParam.eValueType.OutOfRange))
								{
									if (panelParent != null)
										panelParent.HandleInvalidValue(true);
									return;
								}
								if (param.GetParamType() == BaseVar.ParamType.ListConfigParam &&
									(((ListConfigParam)param).ValueType == BaseConfigParam.eValueType.Invalid ||
									((ListConfigParam)param).ValueType == BaseConfigParam.eValueType.OutOfRange))
								{
									if (panelParent != null)
										panelParent.HandleInvalidValue(true);
									return;
								}
							}
						}

					nIndex = udGroupBox0_wca_SP_EmptyArea_to.getIndex();
						if (nIndex >= 0 && nIndex < vFieldProp.Count)
							fieldProp = (McFieldProp)vFieldProp[nIndex];
						if (fieldProp != null)
						{
							BaseConfigParam param = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(fieldProp.sAppClassName,fieldProp.sAppClassFieldName);
							if (param != null)
							{
								if (param.GetParamType() == BaseVar.ParamType.RangeConfigParam &&
									(((RangeConfigParam)param).ValueType == BaseConfigParam.eValueType.Invalid
									|| ((RangeConfigParam)param).ValueType == BaseConfigParam.eValueType.OutOfRange))
								{
									if (panelParent != null)
										panelParent.HandleInvalidValue(true);
									return;
								}
								if (param.GetParamType() == BaseVar.ParamType.ListConfigParam &&
									(((ListConfigParam)param).ValueType == BaseConfigParam.eValueType.Invalid ||
									((ListConfigParam)param).ValueType == BaseConfigParam.eValueType.OutOfRange))
								{
									if (panelParent != null)
										panelParent.HandleInvalidValue(true);
									return;
								}
							}
						}

				// Reached only when no row returned early, so the parent is told that all values
				// are valid.
				if (panelParent != null)
					panelParent.HandleInvalidValue(false);
			}
		}

		/// <summary>
		/// preset Visual properties
		/// paramaters are
		/// <param name="strFlag">string[] - pre set visual properties</param>
		/// </summary>
		public override void setVisualProp()
		{
			// strFlag mirrors tableRow in setComponentProp. A row flagged Min or Max gets its
			// label moved to x 38 and narrowed to 100 pixels, which clears the 15-pixel icon drawn
			// at x 19 (19 + 15 = 34). With these flags, row 0 keeps its label position and rows 1
			// and 2 are shifted.
			string[] strFlag = new string[3]  {"", "Min", "Max"};
			int i = 0;
				((gu_window)this.getWindowParent()).setVisibility(this,udGroupBox0_wca_SP_EmptyArea,udGroupBox0_st_wca_SP_EmptyArea);
				if (strFlag[i] == "Min" || strFlag[i] == "Max")
				{
					udGroupBox0_st_wca_SP_EmptyArea.Left = 38;
					udGroupBox0_st_wca_SP_EmptyArea.Width = 100;
				}
				i++;
				((gu_window)this.getWindowParent()).setVisibility(this,udGroupBox0_wca_SP_EmptyArea_from,udGroupBox0_st_wca_SP_EmptyArea_from);
				if (strFlag[i] == "Min" || strFlag[i] == "Max")
				{
					udGroupBox0_st_wca_SP_EmptyArea_from.Left = 38;
					udGroupBox0_st_wca_SP_EmptyArea_from.Width = 100;
				}
				i++;
				((gu_window)this.getWindowParent()).setVisibility(this,udGroupBox0_wca_SP_EmptyArea_to,udGroupBox0_st_wca_SP_EmptyArea_to);
				if (strFlag[i] == "Min" || strFlag[i] == "Max")
				{
					udGroupBox0_st_wca_SP_EmptyArea_to.Left = 38;
					udGroupBox0_st_wca_SP_EmptyArea_to.Width = 100;
				}
				i++;
		}
		/// <summary>
		/// method for setting the property and positions of individual component
		/// </summary>

		public void setComponentProp()
		{

			// The four bitmaps, one per row kind (default value, range, Min and Max), are loaded
			// on every call; a missing file makes the Bitmap constructor throw, which stops Init
			// at this point.
			System.Drawing.Bitmap image1 = new System.Drawing.Bitmap(path + "default_value.bmp");  
			System.Drawing.Bitmap image2 = new System.Drawing.Bitmap(path + "range.bmp");        
			System.Drawing.Bitmap image3 = new System.Drawing.Bitmap(path + "from_13px.bmp");      
	        System.Drawing.Bitmap image4 = new System.Drawing.Bitmap(path + "to_13px.bmp");        



		// Parallel per-row tables, with index 0 for the main editor and 1 and 2 for the lower
		// rows: tmpBinding holds the binding text, tableRow the row kind, and the flag arrays and
		// config are passed to setApp for each row.
		int i = 0;
		string[] tmpBinding = new string[3]  { "ConfigData::SP_EmptyArea", "::", "::" };
		string[] tableRow = new string[3]  { "", "Min", "Max" }; 
		bool[] isMandatory = new bool[3] {false, false, false};
		bool[] isEnabled = new bool[3] {true, true, true};
		bool[] isReadOnly = new bool[3] {true, true, true};
		string[] config = new string[3] {"MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;", "MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;", "MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;" };
		i = 0;

		// chkIterationString carries over between rows, because only a row's plain branch sets it.
		// Row 0 resolves tmpBinding[0], and rows 1 and 2 then reuse that class and field through
		// the Min and Max callbacks, so their "::" entries are never resolved.
		string[] chkIterationString = null;
			
			// Every editor is moved to x 185, replacing the 130 set in gmodInit, and gets both its
			// window parent and this panel as panel parent before it is bound.
			udGroupBox0_wca_SP_EmptyArea.Left=185;
			udGroupBox0_wca_SP_EmptyArea.setWindowParent(this.getWindowParent());
			udGroupBox0_wca_SP_EmptyArea.setPanelParent(this);
			udGroupBox0_st_wca_SP_EmptyArea.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_SP_EmptyArea.StringId);
			BaseConfigParam param = null;
			// tableRow[0] is empty, so row 0 skips the four kind branches and takes the final
			// else.
			if (tableRow[i] == "DefaultValue")
			{
				// Each kind row adds a 15x15 icon at its editor's top, at x 4 for Default and
				// Range and at x 19 for Min and Max; the icon goes into udGroupBox0 and so
				// lengthens the Controls list that UpdateFieldCallBacks indexes.
				System.Windows.Forms.PictureBox imgPictureBox = new System.Windows.Forms.PictureBox();
				imgPictureBox.SetBounds(4,udGroupBox0_wca_SP_EmptyArea.Top,15,15);
				udGroupBox0.Controls.Add(imgPictureBox);
				imgPictureBox.Image = image1;
				if (chkIterationString != null)	
				{
					if (_IsWizardChild == true)
					{
						// For a wizard child, "_Setup" is appended to the class name, so class X
						// is looked up as X_Setup with the same field name.
						string AppName_Setup = chkIterationString[0] + "_Setup";
						param = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(AppName_Setup,chkIterationString[1]);
						if (param != null)
						{
							// setApp's return value becomes the editor's index, which getIndex
							// hands to every later method for finding this row's McFieldProp in
							// vFieldProp; it is assigned only when the parameter exists.
							udGroupBox0_wca_SP_EmptyArea.setIndex(setApp(AppName_Setup, chkIterationString[1], isMandatory[i], isEnabled[i], isReadOnly[i], isReadOnly[i], config[i], ((gu_window)(WinBase)this.getWindowParent()).nCurrMode, param));
							param.RegisterCallBacksForDefault((ListenerInterface)udGroupBox0_wca_SP_EmptyArea);				
						}
					}
					else
					{
						param = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(chkIterationString[0],chkIterationString[1]);
						if (param != null)
						{
							udGroupBox0_wca_SP_EmptyArea.setIndex(setApp(chkIterationString[0], chkIterationString[1], isMandatory[i], isEnabled[i], isReadOnly[i], isReadOnly[i], config[i], ((gu_window)(WinBase)this.getWindowParent()).nCurrMode, param));
							param.RegisterCallBacksForDefault((ListenerInterface)udGroupBox0_wca_SP_EmptyArea);				
						}
					}
				}
				// Kind rows get a 10-point regular label font; the plain row gets 13-point bold
				// further down.
				udGroupBox0_st_wca_SP_EmptyArea.Font = new System.Drawing.Font("Arial", 10, System.Drawing.FontStyle.Regular);
				
			}
			else if (tableRow[i] == "Range")
			{
				System.Windows.Forms.PictureBox imgPictureBox = new System.Windows.Forms.PictureBox();
				imgPictureBox.SetBounds(4,udGroupBox0_wca_SP_EmptyArea.Top,15,15);
				udGroupBox0.Controls.Add(imgPictureBox);
				imgPictureBox.Image = image2;
				if (chkIterationString != null)	
				{
					if (_IsWizardChild == true)
					{
						string AppName_Setup = chkIterationString[0] + "_Setup";
						param = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(AppName_Setup,chkIterationString[1]);
						if (param != null)
						{
							udGroupBox0_wca_SP_EmptyArea.setIndex(setApp(AppName_Setup, chkIterationString[1], isMandatory[i], isEnabled[i], isReadOnly[i], isReadOnly[i], config[i], ((gu_window)(WinBase)this.getWindowParent()).nCurrMode, param));
							param.RegisterCallBacksForRange((ListenerInterface)udGroupBox0_wca_SP_EmptyArea);				
						}
					}
					else
					{
						param = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(chkIterationString[0],chkIterationString[1]);
						if (param != null)
						{
							udGroupBox0_wca_SP_EmptyArea.setIndex(setApp(chkIterationString[0], chkIterationString[1], isMandatory[i], isEnabled[i], isReadOnly[i], isReadOnly[i], config[i], ((gu_window)(WinBase)this.getWindowParent()).nCurrMode, param));
							param.RegisterCallBacksForRange((ListenerInterface)udGroupBox0_wca_SP_EmptyArea);				
						}
					}
				}
				udGroupBox0_st_wca_SP_EmptyArea.Font = new System.Drawing.Font("Arial", 10, System.Drawing.FontStyle.Regular);
			}
			else if (tableRow[i] == "Min")
			{
				System.Windows.Forms.PictureBox imgPictureBox = new System.Windows.Forms.PictureBox();
				imgPictureBox.SetBounds(19,udGroupBox0_wca_SP_EmptyArea.Top,15,15);
				udGroupBox0.Controls.Add(imgPictureBox);
				imgPictureBox.Image = image3;
				if (chkIterationString != null)	
				{
					if (_IsWizardChild == true)
					{
						string AppName_Setup = chkIterationString[0] + "_Setup";
						param = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(AppName_Setup,chkIterationString[1]);
						if (param != null)
						{
							udGroupBox0_wca_SP_EmptyArea.setIndex(setApp(AppName_Setup, chkIterationString[1], isMandatory[i], isEnabled[i], isReadOnly[i], isReadOnly[i], config[i], ((gu_window)(WinBase)this.getWindowParent()).nCurrMode, param));
							param.RegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_SP_EmptyArea);				
						}
					}
					else
					{
						param = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(chkIterationString[0],chkIterationString[1]);
						if (param != null)
						{
							udGroupBox0_wca_SP_EmptyArea.setIndex(setApp(chkIterationString[0], chkIterationString[1], isMandatory[i], isEnabled[i], isReadOnly[i], isReadOnly[i], config[i], ((gu_window)(WinBase)this.getWindowParent()).nCurrMode, param));
							param.RegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_SP_EmptyArea);				
						}
					}
				}
				udGroupBox0_st_wca_SP_EmptyArea.Font = new System.Drawing.Font("Arial", 10, System.Drawing.FontStyle.Regular);
			}
			else if (tableRow[i] == "Max")
			{
				System.Windows.Forms.PictureBox imgPictureBox = new System.Windows.Forms.PictureBox();
				imgPictureBox.SetBounds(19,udGroupBox0_wca_SP_EmptyArea.Top,15,15);
				udGroupBox0.Controls.Add(imgPictureBox);
				imgPictureBox.Image = image4;
				if (chkIterationString != null)	
				{
					if (_IsWizardChild == true)
					{
						string AppName_Setup = chkIterationString[0] + "_Setup";
						param = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(AppName_Setup,chkIterationString[1]);
						if (param != null)
						{
							udGroupBox0_wca_SP_EmptyArea.setIndex(setApp(AppName_Setup, chkIterationString[1], isMandatory[i], isEnabled[i], isReadOnly[i], isReadOnly[i], config[i], ((gu_window)(WinBase)this.getWindowParent()).nCurrMode, param));
							param.RegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_SP_EmptyArea);				
						}
					}
					else
					{
						param = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(chkIterationString[0],chkIterationString[1]);
						if (param != null)
						{
							udGroupBox0_wca_SP_EmptyArea.setIndex(setApp(chkIterationString[0], chkIterationString[1], isMandatory[i], isEnabled[i], isReadOnly[i], isReadOnly[i], config[i], ((gu_window)(WinBase)this.getWindowParent()).nCurrMode, param));
							param.RegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_SP_EmptyArea);				
						}
					}
				}
				udGroupBox0_st_wca_SP_EmptyArea.Font = new System.Drawing.Font("Arial", 10, System.Drawing.FontStyle.Regular);
			}
			else
			{
				// For the listed editor types the window's help keyword is set to the localised
				// screen title; any other type skips this step.
				string strActualType = udGroupBox0_wca_SP_EmptyArea.thisType;
				if (strActualType == "DTMTallSle" || strActualType == "DTMSle_LongUnit" || strActualType == "DTMCombo" || strActualType == "DTMComboLong" || strActualType == "DTMSle" || strActualType == "DTMComboWithUnit" || strActualType == "DTMSle_Density" || strActualType == "DTMSle_LongUnit" || strActualType == "DTMSleApplicationMode" || strActualType == "DTMTallCombo" || strActualType == "DTMTallSle_LongUnit")
				{
					((WinBase)this.getWindowParent()).SetHelpKeyword(this, GlobalHashTable.GetString(_ScreenTitle));
				}
				// Element 0 of the resolved binding is used as the class name and element 1 as the
				// field name.
				chkIterationString = Constants.resolve(tmpBinding[i]);
				// Both parts must be non-empty before the editor is bound. Otherwise the row is
				// left unbound, and the else below writes the tableRow text into the editor only
				// when that text is non-empty, which it is not for row 0.
				if (chkIterationString[0] != "" && chkIterationString[0] != null && chkIterationString[0] != string.Empty && chkIterationString[1] != "" && chkIterationString[1] != null && chkIterationString[1] != string.Empty)
				{
					if (_IsWizardChild == true)
					{
						string AppName_Setup = chkIterationString[0] + "_Setup";
						param = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(AppName_Setup,chkIterationString[1]);
						// AppClassName and AppFieldName are set even when the lookup fails,
						// whereas the index and callbacks need a parameter that exists.
						udGroupBox0_wca_SP_EmptyArea.AppClassName = AppName_Setup;
						udGroupBox0_wca_SP_EmptyArea.AppFieldName = chkIterationString[1];
						if (param != null)
						{
							udGroupBox0_wca_SP_EmptyArea.setIndex(setApp(AppName_Setup, chkIterationString[1], isMandatory[i], isEnabled[i], isReadOnly[i], isReadOnly[i], config[i], ((gu_window)(WinBase)this.getWindowParent()).nCurrMode, param));
							param.RegisterCallBacks((ListenerInterface)udGroupBox0_wca_SP_EmptyArea);			
						}
					}
					else
					{
						param = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(chkIterationString[0],chkIterationString[1]);
						udGroupBox0_wca_SP_EmptyArea.AppClassName = chkIterationString[0];
						udGroupBox0_wca_SP_EmptyArea.AppFieldName = chkIterationString[1];
						if (param != null)
						{
							udGroupBox0_wca_SP_EmptyArea.setIndex(setApp(chkIterationString[0], chkIterationString[1], isMandatory[i], isEnabled[i], isReadOnly[i], isReadOnly[i], config[i], ((gu_window)(WinBase)this.getWindowParent()).nCurrMode, param));
							param.RegisterCallBacks((ListenerInterface)udGroupBox0_wca_SP_EmptyArea);				
						}
					}
					udGroupBox0_st_wca_SP_EmptyArea.Font = new System.Drawing.Font("Arial", 13, System.Drawing.FontStyle.Bold);
					// The label copies the editor's height before the resize below, so after it
					// the two heights can differ.
					udGroupBox0_st_wca_SP_EmptyArea.Height = udGroupBox0_wca_SP_EmptyArea.Height;
					udGroupBox0_st_wca_SP_EmptyArea.Width = 164;
					// When the next row is a Min row, the editor height is reset: to 39 pixels for
					// DTMTallSle and DTMSle_LongUnit, otherwise to 22. For row 0, i is 0, 0 < 2
					// and tableRow[1] is "Min", so the main editor is always resized here.
					if (i < tableRow.Length - 1)
					{
						if (tableRow[i+1] == "Min")
						{
							if (udGroupBox0_wca_SP_EmptyArea.thisType == "DTMTallSle" || udGroupBox0_wca_SP_EmptyArea.thisType == "DTMSle_LongUnit")
								udGroupBox0_wca_SP_EmptyArea.Height = 39;
							else
								udGroupBox0_wca_SP_EmptyArea.Height = 22;
						}
					}
				}
				else if (tableRow[i] != "" && tableRow[i] != string.Empty && tableRow[i] != null)
					udGroupBox0_wca_SP_EmptyArea.SetControlValue(null,tableRow[i]);
			}
			// Every isMandatory entry is false, so with this table no label gets the trailing
			// asterisk.
			if (isMandatory[i] == true)
			{
				string strText = udGroupBox0_st_wca_SP_EmptyArea.Text;
				string strFinal = strText + "*";
				udGroupBox0_st_wca_SP_EmptyArea.Text = strFinal;
			}
			// Tooltips come from the bound parameter; an unbound row keeps whatever tooltips its
			// editor already had.
			if (param != null)
			{
				udGroupBox0_wca_SP_EmptyArea.SetLongToolTipText(param.LongTip);
				udGroupBox0_wca_SP_EmptyArea.SetShortTipText(param.ShortTip);
			}

			udGroupBox0_wca_SP_EmptyArea.setWindowParent(this.getWindowParent());
			// Every isReadOnly entry is true, so SetReadOnly receives false for each row;
			// UpdateForUserLevel sets the final read-only state later in Init.
			udGroupBox0_wca_SP_EmptyArea.SetReadOnly(!isReadOnly[i]);
			i++; 
				// Row 1 repeats row 0's steps for the from editor, with param1 holding its
				// parameter.
				udGroupBox0_wca_SP_EmptyArea_from.Left=185;
				udGroupBox0_wca_SP_EmptyArea_from.setWindowParent(this.getWindowParent());
				udGroupBox0_wca_SP_EmptyArea_from.setPanelParent(this);
				udGroupBox0_st_wca_SP_EmptyArea_from.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_SP_EmptyArea_from.StringId);
				// tableRow[1] is "Min", so only the Min branch below runs, and chkIterationString
				// still holds row 0's resolved pair.
				BaseConfigParam param1 = null;
				if (tableRow[i] == "DefaultValue")
				{
					System.Windows.Forms.PictureBox imgPictureBox = new System.Windows.Forms.PictureBox();
					imgPictureBox.SetBounds(4,udGroupBox0_wca_SP_EmptyArea_from.Top,15,15);
					udGroupBox0.Controls.Add(imgPictureBox);
					imgPictureBox.Image = image1;
					if (chkIterationString != null)	
					{
						if (_IsWizardChild == true)
						{
							string AppName_Setup = chkIterationString[0] + "_Setup";
							param1 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(AppName_Setup,chkIterationString[1]);
							if (param1 != null)
							{
								udGroupBox0_wca_SP_EmptyArea_from.setIndex(setApp(AppName_Setup, chkIterationString[1], isMandatory[i], isEnabled[i], isReadOnly[i], isReadOnly[i], config[i], ((gu_window)(WinBase)this.getWindowParent()).nCurrMode, param1));
								param1.RegisterCallBacksForDefault((ListenerInterface)udGroupBox0_wca_SP_EmptyArea_from);				
							}
						}
						else
						{
							param1 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(chkIterationString[0],chkIterationString[1]);
							if (param1 != null)
							{
								udGroupBox0_wca_SP_EmptyArea_from.setIndex(setApp(chkIterationString[0], chkIterationString[1], isMandatory[i], isEnabled[i], isReadOnly[i], isReadOnly[i], config[i], ((gu_window)(WinBase)this.getWindowParent()).nCurrMode, param1));
								param1.RegisterCallBacksForDefault((ListenerInterface)udGroupBox0_wca_SP_EmptyArea_from);				
							}
						}
					}
					udGroupBox0_st_wca_SP_EmptyArea_from.Font = new System.Drawing.Font("Arial", 10, System.Drawing.FontStyle.Regular);
					
				}
				else if (tableRow[i] == "Range")
				{
					System.Windows.Forms.PictureBox imgPictureBox = new System.Windows.Forms.PictureBox();
					imgPictureBox.SetBounds(4,udGroupBox0_wca_SP_EmptyArea_from.Top,15,15);
					udGroupBox0.Controls.Add(imgPictureBox);
					imgPictureBox.Image = image2;
					if (chkIterationString != null)	
					{
						if (_IsWizardChild == true)
						{
							string AppName_Setup = chkIterationString[0] + "_Setup";
							param1 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(AppName_Setup,chkIterationString[1]);
							if (param1 != null)
							{
								udGroupBox0_wca_SP_EmptyArea_from.setIndex(setApp(AppName_Setup, chkIterationString[1], isMandatory[i], isEnabled[i], isReadOnly[i], isReadOnly[i], config[i], ((gu_window)(WinBase)this.getWindowParent()).nCurrMode, param1));
								param1.RegisterCallBacksForRange((ListenerInterface)udGroupBox0_wca_SP_EmptyArea_from);				
							}
						}
						else
						{
							param1 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(chkIterationString[0],chkIterationString[1]);
							if (param1 != null)
							{
								udGroupBox0_wca_SP_EmptyArea_from.setIndex(setApp(chkIterationString[0], chkIterationString[1], isMandatory[i], isEnabled[i], isReadOnly[i], isReadOnly[i], config[i], ((gu_window)(WinBase)this.getWindowParent()).nCurrMode, param1));
								param1.RegisterCallBacksForRange((ListenerInterface)udGroupBox0_wca_SP_EmptyArea_from);				
							}
						}
					}
					udGroupBox0_st_wca_SP_EmptyArea_from.Font = new System.Drawing.Font("Arial", 10, System.Drawing.FontStyle.Regular);
				}
				else if (tableRow[i] == "Min")
				{
					// The Min icon uses image3 at x 19, indented past the x 4 used for Default and
					// Range rows.
					System.Windows.Forms.PictureBox imgPictureBox = new System.Windows.Forms.PictureBox();
					imgPictureBox.SetBounds(19,udGroupBox0_wca_SP_EmptyArea_from.Top,15,15);
					udGroupBox0.Controls.Add(imgPictureBox);
					imgPictureBox.Image = image3;
					if (chkIterationString != null)	
					{
						if (_IsWizardChild == true)
						{
							string AppName_Setup = chkIterationString[0] + "_Setup";
							param1 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(AppName_Setup,chkIterationString[1]);
							if (param1 != null)
							{
								udGroupBox0_wca_SP_EmptyArea_from.setIndex(setApp(AppName_Setup, chkIterationString[1], isMandatory[i], isEnabled[i], isReadOnly[i], isReadOnly[i], config[i], ((gu_window)(WinBase)this.getWindowParent()).nCurrMode, param1));
								param1.RegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_SP_EmptyArea_from);				
							}
						}
						else
						{
							// Non-wizard case: the Min callbacks of row 0's parameter are attached
							// to the from editor, and setApp gives this editor its own index for
							// that same class and field.
							param1 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(chkIterationString[0],chkIterationString[1]);
							if (param1 != null)
							{
								udGroupBox0_wca_SP_EmptyArea_from.setIndex(setApp(chkIterationString[0], chkIterationString[1], isMandatory[i], isEnabled[i], isReadOnly[i], isReadOnly[i], config[i], ((gu_window)(WinBase)this.getWindowParent()).nCurrMode, param1));
								param1.RegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_SP_EmptyArea_from);				
							}
						}
					}
					udGroupBox0_st_wca_SP_EmptyArea_from.Font = new System.Drawing.Font("Arial", 10, System.Drawing.FontStyle.Regular);
				}
				else if (tableRow[i] == "Max")
				{
					System.Windows.Forms.PictureBox imgPictureBox = new System.Windows.Forms.PictureBox();
					imgPictureBox.SetBounds(19,udGroupBox0_wca_SP_EmptyArea_from.Top,15,15);
					udGroupBox0.Controls.Add(imgPictureBox);
					imgPictureBox.Image = image4;
					if (chkIterationString != null)	
					{
						if (_IsWizardChild == true)
						{
							string AppName_Setup = chkIterationString[0] + "_Setup";
							param1 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(AppName_Setup,chkIterationString[1]);
							if (param1 != null)
							{
								udGroupBox0_wca_SP_EmptyArea_from.setIndex(setApp(AppName_Setup, chkIterationString[1], isMandatory[i], isEnabled[i], isReadOnly[i], isReadOnly[i], config[i], ((gu_window)(WinBase)this.getWindowParent()).nCurrMode, param1));
								param1.RegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_SP_EmptyArea_from);				
							}
						}
						else
						{
							param1 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(chkIterationString[0],chkIterationString[1]);
							if (param1 != null)
							{
								udGroupBox0_wca_SP_EmptyArea_from.setIndex(setApp(chkIterationString[0], chkIterationString[1], isMandatory[i], isEnabled[i], isReadOnly[i], isReadOnly[i], config[i], ((gu_window)(WinBase)this.getWindowParent()).nCurrMode, param1));
								param1.RegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_SP_EmptyArea_from);				
							}
						}
					}
					udGroupBox0_st_wca_SP_EmptyArea_from.Font = new System.Drawing.Font("Arial", 10, System.Drawing.FontStyle.Regular);
				}
				else
				{
					string strActualType = udGroupBox0_wca_SP_EmptyArea_from.thisType;
					if (strActualType == "DTMTallSle" || strActualType == "DTMSle_LongUnit" || strActualType == "DTMCombo" || strActualType == "DTMComboLong" || strActualType == "DTMSle" || strActualType == "DTMComboWithUnit" || strActualType == "DTMSle_Density" || strActualType == "DTMSle_LongUnit" || strActualType == "DTMSleApplicationMode" || strActualType == "DTMTallCombo" || strActualType == "DTMTallSle_LongUnit")
					{
						((WinBase)this.getWindowParent()).SetHelpKeyword(this, GlobalHashTable.GetString(_ScreenTitle));
					}
					chkIterationString = Constants.resolve(tmpBinding[i]);
					if (chkIterationString[0] != "" && chkIterationString[0] != null && chkIterationString[0] != string.Empty && chkIterationString[1] != "" && chkIterationString[1] != null && chkIterationString[1] != string.Empty)
					{
						if (_IsWizardChild == true)
						{
							string AppName_Setup = chkIterationString[0] + "_Setup";
							param1 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(AppName_Setup,chkIterationString[1]);
							udGroupBox0_wca_SP_EmptyArea_from.AppClassName = AppName_Setup;
							udGroupBox0_wca_SP_EmptyArea_from.AppFieldName = chkIterationString[1];
							if (param1 != null)
							{
								udGroupBox0_wca_SP_EmptyArea_from.setIndex(setApp(AppName_Setup, chkIterationString[1], isMandatory[i], isEnabled[i], isReadOnly[i], isReadOnly[i], config[i], ((gu_window)(WinBase)this.getWindowParent()).nCurrMode, param1));
								param1.RegisterCallBacks((ListenerInterface)udGroupBox0_wca_SP_EmptyArea_from);			
							}
						}
						else
						{
							param1 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(chkIterationString[0],chkIterationString[1]);
							udGroupBox0_wca_SP_EmptyArea_from.AppClassName = chkIterationString[0];
							udGroupBox0_wca_SP_EmptyArea_from.AppFieldName = chkIterationString[1];
							if (param1 != null)
							{
								udGroupBox0_wca_SP_EmptyArea_from.setIndex(setApp(chkIterationString[0], chkIterationString[1], isMandatory[i], isEnabled[i], isReadOnly[i], isReadOnly[i], config[i], ((gu_window)(WinBase)this.getWindowParent()).nCurrMode, param1));
								param1.RegisterCallBacks((ListenerInterface)udGroupBox0_wca_SP_EmptyArea_from);				
							}
						}
						udGroupBox0_st_wca_SP_EmptyArea_from.Font = new System.Drawing.Font("Arial", 13, System.Drawing.FontStyle.Bold);
						udGroupBox0_st_wca_SP_EmptyArea_from.Height = udGroupBox0_wca_SP_EmptyArea_from.Height;
						udGroupBox0_st_wca_SP_EmptyArea_from.Width = 164;
						if (i < tableRow.Length - 1)
						{
							if (tableRow[i+1] == "Min")
							{
								if (udGroupBox0_wca_SP_EmptyArea_from.thisType == "DTMTallSle" || udGroupBox0_wca_SP_EmptyArea_from.thisType == "DTMSle_LongUnit")
									udGroupBox0_wca_SP_EmptyArea_from.Height = 39;
								else
									udGroupBox0_wca_SP_EmptyArea_from.Height = 22;
							}
						}
					}
					else if (tableRow[i] != "" && tableRow[i] != string.Empty && tableRow[i] != null)
						udGroupBox0_wca_SP_EmptyArea_from.SetControlValue(null,tableRow[i]);
				}
				if (isMandatory[i] == true)
				{
					string strText = udGroupBox0_st_wca_SP_EmptyArea_from.Text;
					string strFinal = strText + "*";
					udGroupBox0_st_wca_SP_EmptyArea_from.Text = strFinal;
				}
				if (param1 != null)
				{
					udGroupBox0_wca_SP_EmptyArea_from.SetLongToolTipText(param1.LongTip);
					udGroupBox0_wca_SP_EmptyArea_from.SetShortTipText(param1.ShortTip);
				}

				udGroupBox0_wca_SP_EmptyArea_from.setWindowParent(this.getWindowParent());
				udGroupBox0_wca_SP_EmptyArea_from.SetReadOnly(!isReadOnly[i]);
			// i becomes 2 for the to editor, whose tableRow entry is "Max".
			i++; 
				udGroupBox0_wca_SP_EmptyArea_to.Left=185;
				udGroupBox0_wca_SP_EmptyArea_to.setWindowParent(this.getWindowParent());
				udGroupBox0_wca_SP_EmptyArea_to.setPanelParent(this);
				udGroupBox0_st_wca_SP_EmptyArea_to.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_SP_EmptyArea_to.StringId);
				// For row 2 only the Max branch runs, with image4 at x 19 and the Max callbacks,
				// again on the class and field resolved for row 0.
				BaseConfigParam param2 = null;
				if (tableRow[i] == "DefaultValue")
				{
					System.Windows.Forms.PictureBox imgPictureBox = new System.Windows.Forms.PictureBox();
					imgPictureBox.SetBounds(4,udGroupBox0_wca_SP_EmptyArea_to.Top,15,15);
					udGroupBox0.Controls.Add(imgPictureBox);
					imgPictureBox.Image = image1;
					if (chkIterationString != null)	
					{
						if (_IsWizardChild == true)
						{
							string AppName_Setup = chkIterationString[0] + "_Setup";
							param2 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(AppName_Setup,chkIterationString[1]);
							if (param2 != null)
							{
								udGroupBox0_wca_SP_EmptyArea_to.setIndex(setApp(AppName_Setup, chkIterationString[1], isMandatory[i], isEnabled[i], isReadOnly[i], isReadOnly[i], config[i], ((gu_window)(WinBase)this.getWindowParent()).nCurrMode, param2));
								param2.RegisterCallBacksForDefault((ListenerInterface)udGroupBox0_wca_SP_EmptyArea_to);				
							}
						}
						else
						{
							param2 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(chkIterationString[0],chkIterationString[1]);
							if (param2 != null)
							{
								udGroupBox0_wca_SP_EmptyArea_to.setIndex(setApp(chkIterationString[0], chkIterationString[1], isMandatory[i], isEnabled[i], isReadOnly[i], isReadOnly[i], config[i], ((gu_window)(WinBase)this.getWindowParent()).nCurrMode, param2));
								param2.RegisterCallBacksForDefault((ListenerInterface)udGroupBox0_wca_SP_EmptyArea_to);				
							}
						}
					}
					udGroupBox0_st_wca_SP_EmptyArea_to.Font = new System.Drawing.Font("Arial", 10, System.Drawing.FontStyle.Regular);
					
				}
				else if (tableRow[i] == "Range")
				{
					System.Windows.Forms.PictureBox imgPictureBox = new System.Windows.Forms.PictureBox();
					imgPictureBox.SetBounds(4,udGroupBox0_wca_SP_EmptyArea_to.Top,15,15);
					udGroupBox0.Controls.Add(imgPictureBox);
					imgPictureBox.Image = image2;
					if (chkIterationString != null)	
					{
						if (_IsWizardChild == true)
						{
							string AppName_Setup = chkIterationString[0] + "_Setup";
							param2 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(AppName_Setup,chkIterationString[1]);
							if (param2 != null)
							{
								udGroupBox0_wca_SP_EmptyArea_to.setIndex(setApp(AppName_Setup, chkIterationString[1], isMandatory[i], isEnabled[i], isReadOnly[i], isReadOnly[i], config[i], ((gu_window)(WinBase)this.getWindowParent()).nCurrMode, param2));
								param2.RegisterCallBacksForRange((ListenerInterface)udGroupBox0_wca_SP_EmptyArea_to);				
							}
						}
						else
						{
							param2 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(chkIterationString[0],chkIterationString[1]);
							if (param2 != null)
							{
								udGroupBox0_wca_SP_EmptyArea_to.setIndex(setApp(chkIterationString[0], chkIterationString[1], isMandatory[i], isEnabled[i], isReadOnly[i], isReadOnly[i], config[i], ((gu_window)(WinBase)this.getWindowParent()).nCurrMode, param2));
								param2.RegisterCallBacksForRange((ListenerInterface)udGroupBox0_wca_SP_EmptyArea_to);				
							}
						}
					}
					udGroupBox0_st_wca_SP_EmptyArea_to.Font = new System.Drawing.Font("Arial", 10, System.Drawing.FontStyle.Regular);
				}
				else if (tableRow[i] == "Min")
				{
					System.Windows.Forms.PictureBox imgPictureBox = new System.Windows.Forms.PictureBox();
					imgPictureBox.SetBounds(19,udGroupBox0_wca_SP_EmptyArea_to.Top,15,15);
					udGroupBox0.Controls.Add(imgPictureBox);
					imgPictureBox.Image = image3;
					if (chkIterationString != null)	
					{
						if (_IsWizardChild == true)
						{
							string AppName_Setup = chkIterationString[0] + "_Setup";
							param2 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(AppName_Setup,chkIterationString[1]);
							if (param2 != null)
							{
								udGroupBox0_wca_SP_EmptyArea_to.setIndex(setApp(AppName_Setup, chkIterationString[1], isMandatory[i], isEnabled[i], isReadOnly[i], isReadOnly[i], config[i], ((gu_window)(WinBase)this.getWindowParent()).nCurrMode, param2));
								param2.RegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_SP_EmptyArea_to);				
							}
						}
						else
						{
							param2 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(chkIterationString[0],chkIterationString[1]);
							if (param2 != null)
							{
								udGroupBox0_wca_SP_EmptyArea_to.setIndex(setApp(chkIterationString[0], chkIterationString[1], isMandatory[i], isEnabled[i], isReadOnly[i], isReadOnly[i], config[i], ((gu_window)(WinBase)this.getWindowParent()).nCurrMode, param2));
								param2.RegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_SP_EmptyArea_to);				
							}
						}
					}
					udGroupBox0_st_wca_SP_EmptyArea_to.Font = new System.Drawing.Font("Arial", 10, System.Drawing.FontStyle.Regular);
				}
				else if (tableRow[i] == "Max")
				{
					System.Windows.Forms.PictureBox imgPictureBox = new System.Windows.Forms.PictureBox();
					imgPictureBox.SetBounds(19,udGroupBox0_wca_SP_EmptyArea_to.Top,15,15);
					udGroupBox0.Controls.Add(imgPictureBox);
					imgPictureBox.Image = image4;
					if (chkIterationString != null)	
					{
						if (_IsWizardChild == true)
						{
							string AppName_Setup = chkIterationString[0] + "_Setup";
							param2 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(AppName_Setup,chkIterationString[1]);
							if (param2 != null)
							{
								udGroupBox0_wca_SP_EmptyArea_to.setIndex(setApp(AppName_Setup, chkIterationString[1], isMandatory[i], isEnabled[i], isReadOnly[i], isReadOnly[i], config[i], ((gu_window)(WinBase)this.getWindowParent()).nCurrMode, param2));
								param2.RegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_SP_EmptyArea_to);				
							}
						}
						else
						{
							param2 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(chkIterationString[0],chkIterationString[1]);
							if (param2 != null)
							{
								// As in row 1, setApp gives the to editor its own index, although
								// it refers to the same class and field as the main editor.
								udGroupBox0_wca_SP_EmptyArea_to.setIndex(setApp(chkIterationString[0], chkIterationString[1], isMandatory[i], isEnabled[i], isReadOnly[i], isReadOnly[i], config[i], ((gu_window)(WinBase)this.getWindowParent()).nCurrMode, param2));
								param2.RegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_SP_EmptyArea_to);				
							}
						}
					}
					udGroupBox0_st_wca_SP_EmptyArea_to.Font = new System.Drawing.Font("Arial", 10, System.Drawing.FontStyle.Regular);
				}
				else
				{
					string strActualType = udGroupBox0_wca_SP_EmptyArea_to.thisType;
					if (strActualType == "DTMTallSle" || strActualType == "DTMSle_LongUnit" || strActualType == "DTMCombo" || strActualType == "DTMComboLong" || strActualType == "DTMSle" || strActualType == "DTMComboWithUnit" || strActualType == "DTMSle_Density" || strActualType == "DTMSle_LongUnit" || strActualType == "DTMSleApplicationMode" || strActualType == "DTMTallCombo" || strActualType == "DTMTallSle_LongUnit")
					{
						((WinBase)this.getWindowParent()).SetHelpKeyword(this, GlobalHashTable.GetString(_ScreenTitle));
					}
					chkIterationString = Constants.resolve(tmpBinding[i]);
					if (chkIterationString[0] != "" && chkIterationString[0] != null && chkIterationString[0] != string.Empty && chkIterationString[1] != "" && chkIterationString[1] != null && chkIterationString[1] != string.Empty)
					{
						if (_IsWizardChild == true)
						{
							string AppName_Setup = chkIterationString[0] + "_Setup";
							param2 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(AppName_Setup,chkIterationString[1]);
							udGroupBox0_wca_SP_EmptyArea_to.AppClassName = AppName_Setup;
							udGroupBox0_wca_SP_EmptyArea_to.AppFieldName = chkIterationString[1];
							if (param2 != null)
							{
								udGroupBox0_wca_SP_EmptyArea_to.setIndex(setApp(AppName_Setup, chkIterationString[1], isMandatory[i], isEnabled[i], isReadOnly[i], isReadOnly[i], config[i], ((gu_window)(WinBase)this.getWindowParent()).nCurrMode, param2));
								param2.RegisterCallBacks((ListenerInterface)udGroupBox0_wca_SP_EmptyArea_to);			
							}
						}
						else
						{
							param2 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(chkIterationString[0],chkIterationString[1]);
							udGroupBox0_wca_SP_EmptyArea_to.AppClassName = chkIterationString[0];
							udGroupBox0_wca_SP_EmptyArea_to.AppFieldName = chkIterationString[1];
							if (param2 != null)
							{
								udGroupBox0_wca_SP_EmptyArea_to.setIndex(setApp(chkIterationString[0], chkIterationString[1], isMandatory[i], isEnabled[i], isReadOnly[i], isReadOnly[i], config[i], ((gu_window)(WinBase)this.getWindowParent()).nCurrMode, param2));
								param2.RegisterCallBacks((ListenerInterface)udGroupBox0_wca_SP_EmptyArea_to);				
							}
						}
						udGroupBox0_st_wca_SP_EmptyArea_to.Font = new System.Drawing.Font("Arial", 13, System.Drawing.FontStyle.Bold);
						udGroupBox0_st_wca_SP_EmptyArea_to.Height = udGroupBox0_wca_SP_EmptyArea_to.Height;
						udGroupBox0_st_wca_SP_EmptyArea_to.Width = 164;
						if (i < tableRow.Length - 1)
						{
							if (tableRow[i+1] == "Min")
							{
								if (udGroupBox0_wca_SP_EmptyArea_to.thisType == "DTMTallSle" || udGroupBox0_wca_SP_EmptyArea_to.thisType == "DTMSle_LongUnit")
									udGroupBox0_wca_SP_EmptyArea_to.Height = 39;
								else
									udGroupBox0_wca_SP_EmptyArea_to.Height = 22;
							}
						}
					}
					else if (tableRow[i] != "" && tableRow[i] != string.Empty && tableRow[i] != null)
						udGroupBox0_wca_SP_EmptyArea_to.SetControlValue(null,tableRow[i]);
				}
				if (isMandatory[i] == true)
				{
					string strText = udGroupBox0_st_wca_SP_EmptyArea_to.Text;
					string strFinal = strText + "*";
					udGroupBox0_st_wca_SP_EmptyArea_to.Text = strFinal;
				}
				if (param2 != null)
				{
					udGroupBox0_wca_SP_EmptyArea_to.SetLongToolTipText(param2.LongTip);
					udGroupBox0_wca_SP_EmptyArea_to.SetShortTipText(param2.ShortTip);
				}

				udGroupBox0_wca_SP_EmptyArea_to.setWindowParent(this.getWindowParent());
				udGroupBox0_wca_SP_EmptyArea_to.SetReadOnly(!isReadOnly[i]);
			i++; 
		} // setComponentProp.

		/// <summary>
		/// Retrieves parent paramater state
		/// </summary>                               
		public override void HandleInvalidValue(bool IsInvalid)
		{
			// Forwarded upward only for a wizard child that has a panel parent; in every other
			// case the report goes nowhere.
			if (_IsWizardChild == true && panelParent != null)
				panelParent.HandleInvalidValue(IsInvalid);
		}

		///	Method for cleaning all the components in the window 	
		/// </summary>
		public void Clear()
		{
		}
		public override void paint()
		{
		}
		/// <summary>                               
		///	To process the focus gained of the components
		///	paramaters are
		///	<param name="sender">object -  the component which has focus</param>
		///	<param name="e">EventArgs - event object</param>
		/// </summary>
		public override void processFocusGained(object sender, EventArgs e)
		{
			// Each editor that matches sender redraws the picture for its own parameter. There is
			// no range check on getIndex here, unlike DetectInvalidParams, so an editor must have
			// received its index from setComponentProp before it takes focus.
			McFieldProp fieldProp;
			BaseConfigParam param;

			if (sender.Equals(udGroupBox0_wca_SP_EmptyArea))
			{
				fieldProp = (McFieldProp)vFieldProp[udGroupBox0_wca_SP_EmptyArea.getIndex()];
                if (fieldProp != null)
				{
					param = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(fieldProp.sAppClassName,fieldProp.sAppClassFieldName);
					if (param != null)
					{
						DrawImageInScreen(param);
					}
				}
			}
			if (sender.Equals(udGroupBox0_wca_SP_EmptyArea_from))
			{
				fieldProp = (McFieldProp)vFieldProp[udGroupBox0_wca_SP_EmptyArea_from.getIndex()];
                if (fieldProp != null)
				{
					param = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(fieldProp.sAppClassName,fieldProp.sAppClassFieldName);
					if (param != null)
					{
						DrawImageInScreen(param);
					}
				}
			}
			if (sender.Equals(udGroupBox0_wca_SP_EmptyArea_to))
			{
				fieldProp = (McFieldProp)vFieldProp[udGroupBox0_wca_SP_EmptyArea_to.getIndex()];
                if (fieldProp != null)
				{
					param = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(fieldProp.sAppClassName,fieldProp.sAppClassFieldName);
					if (param != null)
					{
						DrawImageInScreen(param);
					}
				}
			}
		}
		/// <summary>                               
		///	To process the focus lost of the components
		///	paramaters are
		///	<param name="sender">object -  the component which has focus</param>
		///	<param name="e">EventArgs - event object</param>
		/// </summary>
		public override void processFocusLost(object sender, EventArgs e)
		{
			// A null sender returns at once. For the matching editor, setToAttr runs first; the
			// picture is then redrawn only for list parameters, so other parameters keep the
			// picture drawn on focus gain.
			if (sender == null)
				return;
			McFieldProp fieldProp;
			BaseConfigParam param;
			
			if (sender.Equals(udGroupBox0_wca_SP_EmptyArea))
			{	
				udGroupBox0_wca_SP_EmptyArea.setToAttr();
				fieldProp = (McFieldProp)vFieldProp[udGroupBox0_wca_SP_EmptyArea.getIndex()];
                if (fieldProp != null)
				{
					param = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(fieldProp.sAppClassName,fieldProp.sAppClassFieldName);
					if (param != null && param.GetParamType() == BaseVar.ParamType.ListConfigParam)
					{
						DrawImageInScreen(param);
					}
				}
			}
			if (sender.Equals(udGroupBox0_wca_SP_EmptyArea_from))
			{	
				udGroupBox0_wca_SP_EmptyArea_from.setToAttr();
				fieldProp = (McFieldProp)vFieldProp[udGroupBox0_wca_SP_EmptyArea_from.getIndex()];
                if (fieldProp != null)
				{
					param = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(fieldProp.sAppClassName,fieldProp.sAppClassFieldName);
					if (param != null && param.GetParamType() == BaseVar.ParamType.ListConfigParam)
					{
						DrawImageInScreen(param);
					}
				}
			}
			if (sender.Equals(udGroupBox0_wca_SP_EmptyArea_to))
			{	
				udGroupBox0_wca_SP_EmptyArea_to.setToAttr();
				fieldProp = (McFieldProp)vFieldProp[udGroupBox0_wca_SP_EmptyArea_to.getIndex()];
                if (fieldProp != null)
				{
					param = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(fieldProp.sAppClassName,fieldProp.sAppClassFieldName);
					if (param != null && param.GetParamType() == BaseVar.ParamType.ListConfigParam)
					{
						DrawImageInScreen(param);
					}
				}
			}
		}
		/// <summary>                               
		/// To set the check status of the items
		/// </summary>
		public override void setItemCheckStatus(bool b)
		{
			// Check status is kept by the window, not by this panel; this method and
			// getItemCheckStatus only delegate to it.
			this.getWindowParent().setItemCheckStatus(b);
		}
		/// <summary> 
		///		 To get the check status of the items
		/// </summary>
		public override bool getItemCheckStatus(McIntComponent comp)
		{
			return this.getWindowParent().getItemCheckStatus(comp);
		}
		public override void udClose()
		{
		}
		/// <summary>                               
		///	To get the child button names for the parent button clicked
		///	paramaters are
		///	<param name="ButtonName">string - name of the button</param>
		/// returns the array of string containing chiled button names
		/// </summary>                               
		private string[] getChild(string ButtonName)
        {
            // A new empty array is returned for every button name, so no button has children in
            // this panel.
            string[] childs;
            string[] null_child = {};
			childs = null_child;
			return childs;
        }
		/// <summary>                               
		///	To get the group button values	 
		///	returns the GroupButtonList object
		/// </summary>                               
		public gu_vertGroupButtonList getGroupButton()
		{
			return this.VertGroupButtonList;
			
		}
		/// <summary>                               
		///	method for making all components in view only mode 
		/// </summary>
		public void makeAllViewOnly()
		{
			// Disables this panel through the base class, then puts the group buttons into
			// view-only mode.
			base.setEnable(false);
			VertGroupButtonList.makeAllViewOnly();
		}
		/// <summary>                               
		///	To process the button click events
		///	paramaters are
		///	<param name="sender">object - button which is clicked</param>
		/// </summary>
		public override void processButtonClick(object sender)
		{
			// Acts only when the inherited bItemCheckStatus is true. Each click stores its sender
			// in btnObj and starts a new thread running procBut, so procBut runs outside the UI
			// thread.
			if (bItemCheckStatus == true)
			{
				btnObj = sender;
				Thread thread = new Thread(new ThreadStart(this.procBut));
				// A new Thread is a foreground thread by default, so a procBut that has not
				// finished keeps the process alive.
				thread.Start();
			}
		}
		/// <summary>                               
		///	Windows event handling mathod
		/// </summary>
		public void procBut()
		{
		}
		
		/// <summary>                               
		/// To set the parent of the panel  
		/// paramaters are
		/// <param name="parent">gu_JPanel - panel to be made as the parent panel </param>
		/// </summary>                               
		public override void setPanelParent(gu_JPanel parent)
		{
			// Stores the panel that HandleInvalidValue and DetectInvalidParams report to; setting
			// null stops that forwarding.
			this.panelParent = parent;
		}

		/// <summary>                               
		/// Refreshes the label texts and tool tips and registers the callbacks again
		/// </summary>                               
		public override void UpdateDisplayText()
		{
			
			// With a window parent, this removes the current callbacks, reloads the label texts
			// from GlobalHashTable and binds again with the same tables as setComponentProp. It
			// does not call setApp or add icons, and it makes no font or size changes, so the
			// editors keep their earlier indexes. UpdateForUserLevel runs afterwards whether or
			// not a window parent was found.
			if (this.getWindowParent() != null)
			{
				// Callbacks are removed first because the blocks below register each editor again.
				UnRegisterCallBacks();
				int i = 0;
				// These tables must stay equal to setComponentProp's tmpBinding and tableRow;
				// UnRegisterCallBacks keeps its own copy of tableRow as well.
				string[] tmpBinding = new string[3]  { "ConfigData::SP_EmptyArea", "::", "::" };
				string[] tableRow = new string[3]  { "", "Min", "Max" }; 
				i = 0;
			

					// As in setComponentProp, row 0 resolves the pair here, and rows 1 and 2 reuse
					// it for their Min and Max callbacks.
					string[] chkIterationString = null;
					
				udGroupBox0_st_wca_SP_EmptyArea.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_SP_EmptyArea.StringId);
				BaseConfigParam param = null;
				if (tableRow[i] == "DefaultValue")
				{
				
					if (chkIterationString != null)	
					{
						if (_IsWizardChild == true)
						{
							string AppName_Setup = chkIterationString[0] + "_Setup";
							param = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(AppName_Setup,chkIterationString[1]);
							if (param != null)
							{
								param.RegisterCallBacksForDefault((ListenerInterface)udGroupBox0_wca_SP_EmptyArea);				
							}
						}
						else
						{
							param = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(chkIterationString[0],chkIterationString[1]);
							if (param != null)
							{
								param.RegisterCallBacksForDefault((ListenerInterface)udGroupBox0_wca_SP_EmptyArea);				
							}
						}
					}
				}
				else if (tableRow[i] == "Range")
				{
				
					if (chkIterationString != null)	
					{
						if (_IsWizardChild == true)
						{
							string AppName_Setup = chkIterationString[0] + "_Setup";
							param = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(AppName_Setup,chkIterationString[1]);
							if (param != null)
							{
								param.RegisterCallBacksForRange((ListenerInterface)udGroupBox0_wca_SP_EmptyArea);				
							}
						}
						else
						{
							param = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(chkIterationString[0],chkIterationString[1]);
							if (param != null)
							{
								param.RegisterCallBacksForRange((ListenerInterface)udGroupBox0_wca_SP_EmptyArea);				
							}
						}
					}
				}
				else if (tableRow[i] == "Min")
				{
				
					if (chkIterationString != null)	
					{
						if (_IsWizardChild == true)
						{
							string AppName_Setup = chkIterationString[0] + "_Setup";
							param = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(AppName_Setup,chkIterationString[1]);
							if (param != null)
							{
								param.RegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_SP_EmptyArea);				
							}
						}
						else
						{
							param = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(chkIterationString[0],chkIterationString[1]);
							if (param != null)
							{
								param.RegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_SP_EmptyArea);				
							}
						}
					}
				}
				else if (tableRow[i] == "Max")
				{
				
					if (chkIterationString != null)	
					{
						if (_IsWizardChild == true)
						{
							string AppName_Setup = chkIterationString[0] + "_Setup";
							param = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(AppName_Setup,chkIterationString[1]);
							if (param != null)
							{
								param.RegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_SP_EmptyArea);				
							}
						}
						else
						{
							param = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(chkIterationString[0],chkIterationString[1]);
							if (param != null)
							{
								param.RegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_SP_EmptyArea);				
							}
						}
					}
				}
				else
				{
					string strActualType = udGroupBox0_wca_SP_EmptyArea.thisType;
					if (strActualType == "DTMTallSle" || strActualType == "DTMSle_LongUnit" || strActualType == "DTMCombo" || strActualType == "DTMComboLong" || strActualType == "DTMSle" || strActualType == "DTMComboWithUnit" || strActualType == "DTMSle_Density" || strActualType == "DTMSle_LongUnit" || strActualType == "DTMSleApplicationMode" || strActualType == "DTMTallCombo" || strActualType == "DTMTallSle_LongUnit")
					{
						((WinBase)this.getWindowParent()).SetHelpKeyword(this, GlobalHashTable.GetString(_ScreenTitle));
					}
					chkIterationString = Constants.resolve(tmpBinding[i]);
					if (chkIterationString[0] != "" && chkIterationString[0] != null && chkIterationString[0] != string.Empty && chkIterationString[1] != "" && chkIterationString[1] != null && chkIterationString[1] != string.Empty)
					{
						if (_IsWizardChild == true)
						{
							string AppName_Setup = chkIterationString[0] + "_Setup";
							param = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(AppName_Setup,chkIterationString[1]);
							// The editor's class and field names are refreshed even when the
							// parameter lookup fails.
							udGroupBox0_wca_SP_EmptyArea.AppClassName = AppName_Setup;
							udGroupBox0_wca_SP_EmptyArea.AppFieldName = chkIterationString[1];
							if (param != null)
							{
								param.RegisterCallBacks((ListenerInterface)udGroupBox0_wca_SP_EmptyArea);			
							}
						}
						else
						{
							param = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(chkIterationString[0],chkIterationString[1]);
							udGroupBox0_wca_SP_EmptyArea.AppClassName = chkIterationString[0];
							udGroupBox0_wca_SP_EmptyArea.AppFieldName = chkIterationString[1];
							if (param != null)
							{
								param.RegisterCallBacks((ListenerInterface)udGroupBox0_wca_SP_EmptyArea);			
							}
						}
					}
					else if (tableRow[i] != "" && tableRow[i] != string.Empty && tableRow[i] != null)
						udGroupBox0_wca_SP_EmptyArea.SetControlValue(null,tableRow[i]);
				}
				if (param != null)
				{
					udGroupBox0_wca_SP_EmptyArea.SetLongToolTipText(param.LongTip);
					udGroupBox0_wca_SP_EmptyArea.SetShortTipText(param.ShortTip);
				}
				i++; 
				// Row 1: the label text is reloaded and the from editor is attached again through
				// the Min callbacks.
				udGroupBox0_st_wca_SP_EmptyArea_from.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_SP_EmptyArea_from.StringId);
				BaseConfigParam param1 = null;
				if (tableRow[i] == "DefaultValue")
				{
				
					if (chkIterationString != null)	
					{
						if (_IsWizardChild == true)
						{
							string AppName_Setup = chkIterationString[0] + "_Setup";
							param1 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(AppName_Setup,chkIterationString[1]);
							if (param1 != null)
							{
								param1.RegisterCallBacksForDefault((ListenerInterface)udGroupBox0_wca_SP_EmptyArea_from);				
							}
						}
						else
						{
							param1 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(chkIterationString[0],chkIterationString[1]);
							if (param1 != null)
							{
								param1.RegisterCallBacksForDefault((ListenerInterface)udGroupBox0_wca_SP_EmptyArea_from);				
							}
						}
					}
				}
				else if (tableRow[i] == "Range")
				{
				
					if (chkIterationString != null)	
					{
						if (_IsWizardChild == true)
						{
							string AppName_Setup = chkIterationString[0] + "_Setup";
							param1 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(AppName_Setup,chkIterationString[1]);
							if (param1 != null)
							{
								param1.RegisterCallBacksForRange((ListenerInterface)udGroupBox0_wca_SP_EmptyArea_from);				
							}
						}
						else
						{
							param1 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(chkIterationString[0],chkIterationString[1]);
							if (param1 != null)
							{
								param1.RegisterCallBacksForRange((ListenerInterface)udGroupBox0_wca_SP_EmptyArea_from);				
							}
						}
					}
				}
				else if (tableRow[i] == "Min")
				{
				
					if (chkIterationString != null)	
					{
						if (_IsWizardChild == true)
						{
							string AppName_Setup = chkIterationString[0] + "_Setup";
							param1 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(AppName_Setup,chkIterationString[1]);
							if (param1 != null)
							{
								param1.RegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_SP_EmptyArea_from);				
							}
						}
						else
						{
							param1 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(chkIterationString[0],chkIterationString[1]);
							if (param1 != null)
							{
								param1.RegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_SP_EmptyArea_from);				
							}
						}
					}
				}
				else if (tableRow[i] == "Max")
				{
				
					if (chkIterationString != null)	
					{
						if (_IsWizardChild == true)
						{
							string AppName_Setup = chkIterationString[0] + "_Setup";
							param1 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(AppName_Setup,chkIterationString[1]);
							if (param1 != null)
							{
								param1.RegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_SP_EmptyArea_from);				
							}
						}
						else
						{
							param1 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(chkIterationString[0],chkIterationString[1]);
							if (param1 != null)
							{
								param1.RegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_SP_EmptyArea_from);				
							}
						}
					}
				}
				else
				{
					string strActualType = udGroupBox0_wca_SP_EmptyArea_from.thisType;
					if (strActualType == "DTMTallSle" || strActualType == "DTMSle_LongUnit" || strActualType == "DTMCombo" || strActualType == "DTMComboLong" || strActualType == "DTMSle" || strActualType == "DTMComboWithUnit" || strActualType == "DTMSle_Density" || strActualType == "DTMSle_LongUnit" || strActualType == "DTMSleApplicationMode" || strActualType == "DTMTallCombo" || strActualType == "DTMTallSle_LongUnit")
					{
						((WinBase)this.getWindowParent()).SetHelpKeyword(this, GlobalHashTable.GetString(_ScreenTitle));
					}
					chkIterationString = Constants.resolve(tmpBinding[i]);
					if (chkIterationString[0] != "" && chkIterationString[0] != null && chkIterationString[0] != string.Empty && chkIterationString[1] != "" && chkIterationString[1] != null && chkIterationString[1] != string.Empty)
					{
						if (_IsWizardChild == true)
						{
							string AppName_Setup = chkIterationString[0] + "_Setup";
							param1 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(AppName_Setup,chkIterationString[1]);
							udGroupBox0_wca_SP_EmptyArea_from.AppClassName = AppName_Setup;
							udGroupBox0_wca_SP_EmptyArea_from.AppFieldName = chkIterationString[1];
							if (param1 != null)
							{
								param1.RegisterCallBacks((ListenerInterface)udGroupBox0_wca_SP_EmptyArea_from);			
							}
						}
						else
						{
							param1 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(chkIterationString[0],chkIterationString[1]);
							udGroupBox0_wca_SP_EmptyArea_from.AppClassName = chkIterationString[0];
							udGroupBox0_wca_SP_EmptyArea_from.AppFieldName = chkIterationString[1];
							if (param1 != null)
							{
								param1.RegisterCallBacks((ListenerInterface)udGroupBox0_wca_SP_EmptyArea_from);			
							}
						}
					}
					else if (tableRow[i] != "" && tableRow[i] != string.Empty && tableRow[i] != null)
						udGroupBox0_wca_SP_EmptyArea_from.SetControlValue(null,tableRow[i]);
				}
				if (param1 != null)
				{
					udGroupBox0_wca_SP_EmptyArea_from.SetLongToolTipText(param1.LongTip);
					udGroupBox0_wca_SP_EmptyArea_from.SetShortTipText(param1.ShortTip);
				}
				i++; 
				// Row 2: the label text is reloaded and the to editor is attached again through
				// the Max callbacks.
				udGroupBox0_st_wca_SP_EmptyArea_to.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_SP_EmptyArea_to.StringId);
				BaseConfigParam param2 = null;
				if (tableRow[i] == "DefaultValue")
				{
				
					if (chkIterationString != null)	
					{
						if (_IsWizardChild == true)
						{
							string AppName_Setup = chkIterationString[0] + "_Setup";
							param2 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(AppName_Setup,chkIterationString[1]);
							if (param2 != null)
							{
								param2.RegisterCallBacksForDefault((ListenerInterface)udGroupBox0_wca_SP_EmptyArea_to);				
							}
						}
						else
						{
							param2 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(chkIterationString[0],chkIterationString[1]);
							if (param2 != null)
							{
								param2.RegisterCallBacksForDefault((ListenerInterface)udGroupBox0_wca_SP_EmptyArea_to);				
							}
						}
					}
				}
				else if (tableRow[i] == "Range")
				{
				
					if (chkIterationString != null)	
					{
						if (_IsWizardChild == true)
						{
							string AppName_Setup = chkIterationString[0] + "_Setup";
							param2 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(AppName_Setup,chkIterationString[1]);
							if (param2 != null)
							{
								param2.RegisterCallBacksForRange((ListenerInterface)udGroupBox0_wca_SP_EmptyArea_to);				
							}
						}
						else
						{
							param2 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(chkIterationString[0],chkIterationString[1]);
							if (param2 != null)
							{
								param2.RegisterCallBacksForRange((ListenerInterface)udGroupBox0_wca_SP_EmptyArea_to);				
							}
						}
					}
				}
				else if (tableRow[i] == "Min")
				{
				
					if (chkIterationString != null)	
					{
						if (_IsWizardChild == true)
						{
							string AppName_Setup = chkIterationString[0] + "_Setup";
							param2 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(AppName_Setup,chkIterationString[1]);
							if (param2 != null)
							{
								param2.RegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_SP_EmptyArea_to);				
							}
						}
						else
						{
							param2 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(chkIterationString[0],chkIterationString[1]);
							if (param2 != null)
							{
								param2.RegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_SP_EmptyArea_to);				
							}
						}
					}
				}
				else if (tableRow[i] == "Max")
				{
				
					if (chkIterationString != null)	
					{
						if (_IsWizardChild == true)
						{
							string AppName_Setup = chkIterationString[0] + "_Setup";
							param2 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(AppName_Setup,chkIterationString[1]);
							if (param2 != null)
							{
								param2.RegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_SP_EmptyArea_to);				
							}
						}
						else
						{
							param2 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(chkIterationString[0],chkIterationString[1]);
							if (param2 != null)
							{
								param2.RegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_SP_EmptyArea_to);				
							}
						}
					}
				}
				else
				{
					string strActualType = udGroupBox0_wca_SP_EmptyArea_to.thisType;
					if (strActualType == "DTMTallSle" || strActualType == "DTMSle_LongUnit" || strActualType == "DTMCombo" || strActualType == "DTMComboLong" || strActualType == "DTMSle" || strActualType == "DTMComboWithUnit" || strActualType == "DTMSle_Density" || strActualType == "DTMSle_LongUnit" || strActualType == "DTMSleApplicationMode" || strActualType == "DTMTallCombo" || strActualType == "DTMTallSle_LongUnit")
					{
						((WinBase)this.getWindowParent()).SetHelpKeyword(this, GlobalHashTable.GetString(_ScreenTitle));
					}
					chkIterationString = Constants.resolve(tmpBinding[i]);
					if (chkIterationString[0] != "" && chkIterationString[0] != null && chkIterationString[0] != string.Empty && chkIterationString[1] != "" && chkIterationString[1] != null && chkIterationString[1] != string.Empty)
					{
						if (_IsWizardChild == true)
						{
							string AppName_Setup = chkIterationString[0] + "_Setup";
							param2 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(AppName_Setup,chkIterationString[1]);
							udGroupBox0_wca_SP_EmptyArea_to.AppClassName = AppName_Setup;
							udGroupBox0_wca_SP_EmptyArea_to.AppFieldName = chkIterationString[1];
							if (param2 != null)
							{
								param2.RegisterCallBacks((ListenerInterface)udGroupBox0_wca_SP_EmptyArea_to);			
							}
						}
						else
						{
							param2 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(chkIterationString[0],chkIterationString[1]);
							udGroupBox0_wca_SP_EmptyArea_to.AppClassName = chkIterationString[0];
							udGroupBox0_wca_SP_EmptyArea_to.AppFieldName = chkIterationString[1];
							if (param2 != null)
							{
								param2.RegisterCallBacks((ListenerInterface)udGroupBox0_wca_SP_EmptyArea_to);			
							}
						}
					}
					else if (tableRow[i] != "" && tableRow[i] != string.Empty && tableRow[i] != null)
						udGroupBox0_wca_SP_EmptyArea_to.SetControlValue(null,tableRow[i]);
				}
				if (param2 != null)
				{
					udGroupBox0_wca_SP_EmptyArea_to.SetLongToolTipText(param2.LongTip);
					udGroupBox0_wca_SP_EmptyArea_to.SetShortTipText(param2.ShortTip);
				}
				i++; 
				
			}
			UpdateForUserLevel();
		}

		public override void UnRegisterCallBacks()
		{
			// Each editor is detached using the class and field stored in its McFieldProp instead
			// of resolving tmpBinding again. tableRow picks the family, so row 0 uses plain
			// callbacks, row 1 Min and row 2 Max, matching how setComponentProp attached them.
			McFieldProp fieldProp = null;

			string[] tableRow = new string[3]  { "", "Min", "Max" }; 
			int nIndex = -1;
			int k = 0;

			nIndex = udGroupBox0_wca_SP_EmptyArea.getIndex() ;
			if (nIndex >= 0 && nIndex < vFieldProp.Count)
				fieldProp = (McFieldProp)vFieldProp[nIndex];
			if (fieldProp != null)
			{
				BaseConfigParam param = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(fieldProp.sAppClassName,fieldProp.sAppClassFieldName);
				if (param != null)
				{
					if (tableRow[k] == "DefaultValue")
						param.UnRegisterCallBacksForDefault((ListenerInterface)udGroupBox0_wca_SP_EmptyArea);
					else if (tableRow[k] == "Range")
						param.UnRegisterCallBacksForRange((ListenerInterface)udGroupBox0_wca_SP_EmptyArea);
					else if (tableRow[k] == "Min")
						param.UnRegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_SP_EmptyArea);
					else if (tableRow[k] == "Max")
						param.UnRegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_SP_EmptyArea);
					else
						param.UnRegisterCallBacks((ListenerInterface)udGroupBox0_wca_SP_EmptyArea);
				} 
			} 
			// k moves through tableRow in step with the editors: 0 for the main editor, 1 for from
			// and 2 for to.
			k++;
			nIndex = udGroupBox0_wca_SP_EmptyArea_from.getIndex() ;
			if (nIndex >= 0 && nIndex < vFieldProp.Count)
				fieldProp = (McFieldProp)vFieldProp[nIndex];
			if (fieldProp != null)
			{
				BaseConfigParam param = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(fieldProp.sAppClassName,fieldProp.sAppClassFieldName);
				if (param != null)
				{
					if (tableRow[k] == "DefaultValue")
						param.UnRegisterCallBacksForDefault((ListenerInterface)udGroupBox0_wca_SP_EmptyArea_from);
					else if (tableRow[k] == "Range")
						param.UnRegisterCallBacksForRange((ListenerInterface)udGroupBox0_wca_SP_EmptyArea_from);
					else if (tableRow[k] == "Min")
						param.UnRegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_SP_EmptyArea_from);
					else if (tableRow[k] == "Max")
						param.UnRegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_SP_EmptyArea_from);
					else
						param.UnRegisterCallBacks((ListenerInterface)udGroupBox0_wca_SP_EmptyArea_from);
				} 
			} 
			k++;
			nIndex = udGroupBox0_wca_SP_EmptyArea_to.getIndex() ;
			if (nIndex >= 0 && nIndex < vFieldProp.Count)
				fieldProp = (McFieldProp)vFieldProp[nIndex];
			if (fieldProp != null)
			{
				BaseConfigParam param = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(fieldProp.sAppClassName,fieldProp.sAppClassFieldName);
				if (param != null)
				{
					if (tableRow[k] == "DefaultValue")
						param.UnRegisterCallBacksForDefault((ListenerInterface)udGroupBox0_wca_SP_EmptyArea_to);
					else if (tableRow[k] == "Range")
						param.UnRegisterCallBacksForRange((ListenerInterface)udGroupBox0_wca_SP_EmptyArea_to);
					else if (tableRow[k] == "Min")
						param.UnRegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_SP_EmptyArea_to);
					else if (tableRow[k] == "Max")
						param.UnRegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_SP_EmptyArea_to);
					else
						param.UnRegisterCallBacks((ListenerInterface)udGroupBox0_wca_SP_EmptyArea_to);
				} 
			} 
			k++;
		}
		
		/// <summary>
		/// Three cases are tried in order for each editor. An inaccessible parameter on an enabled
		/// field becomes read-only and shows Locked. A disabled field becomes read-only and keeps
		/// its value type. Otherwise the editor is writable, editable only while the parameter is
		/// enabled, and shows the parameter's value type. Example: IsAccessible false with bEnabled
		/// false falls to the second case, so no Locked state is shown.
		/// </summary>
		public override void UpdateForUserLevel()
		{
				McFieldProp fieldProp = null;
				int nIndex = -1;
				nIndex = udGroupBox0_wca_SP_EmptyArea.getIndex() ;
				if (nIndex >= 0 && nIndex < vFieldProp.Count)
					fieldProp = (McFieldProp)vFieldProp[nIndex];
				if (fieldProp != null)
				{
					BaseConfigParam param = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(fieldProp.sAppClassName,fieldProp.sAppClassFieldName);
					if (param != null)
					{
						if (!param.IsAccessible && fieldProp.bEnabled)
						{
							udGroupBox0_wca_SP_EmptyArea.SetReadOnly(true);
							udGroupBox0_wca_SP_EmptyArea.SetValueType(BaseConfigParam.eValueType.Locked);
						}
                        else if (!fieldProp.bEnabled)
						{
							udGroupBox0_wca_SP_EmptyArea.SetReadOnly(true);
						}
						else
						{
								udGroupBox0_wca_SP_EmptyArea.SetReadOnly(false);
								
								if (! param.IsEnabled)
									udGroupBox0_wca_SP_EmptyArea.SetEditable(false);
								else
									udGroupBox0_wca_SP_EmptyArea.SetEditable(true);

							udGroupBox0_wca_SP_EmptyArea.SetValueType(param.ValueType);
						}
						
					}
				}
				nIndex = udGroupBox0_wca_SP_EmptyArea_from.getIndex() ;
				if (nIndex >= 0 && nIndex < vFieldProp.Count)
					fieldProp = (McFieldProp)vFieldProp[nIndex];
				if (fieldProp != null)
				{
					BaseConfigParam param = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(fieldProp.sAppClassName,fieldProp.sAppClassFieldName);
					if (param != null)
					{
						if (!param.IsAccessible && fieldProp.bEnabled)
						{
							udGroupBox0_wca_SP_EmptyArea_from.SetReadOnly(true);
							udGroupBox0_wca_SP_EmptyArea_from.SetValueType(BaseConfigParam.eValueType.Locked);
						}
                        else if (!fieldProp.bEnabled)
						{
							udGroupBox0_wca_SP_EmptyArea_from.SetReadOnly(true);
						}
						else
						{
								udGroupBox0_wca_SP_EmptyArea_from.SetReadOnly(false);
								
								if (! param.IsEnabled)
									udGroupBox0_wca_SP_EmptyArea_from.SetEditable(false);
								else
									udGroupBox0_wca_SP_EmptyArea_from.SetEditable(true);

							udGroupBox0_wca_SP_EmptyArea_from.SetValueType(param.ValueType);
						}
						
					}
				}
				nIndex = udGroupBox0_wca_SP_EmptyArea_to.getIndex() ;
				if (nIndex >= 0 && nIndex < vFieldProp.Count)
					fieldProp = (McFieldProp)vFieldProp[nIndex];
				if (fieldProp != null)
				{
					BaseConfigParam param = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(fieldProp.sAppClassName,fieldProp.sAppClassFieldName);
					if (param != null)
					{
						if (!param.IsAccessible && fieldProp.bEnabled)
						{
							udGroupBox0_wca_SP_EmptyArea_to.SetReadOnly(true);
							udGroupBox0_wca_SP_EmptyArea_to.SetValueType(BaseConfigParam.eValueType.Locked);
						}
                        else if (!fieldProp.bEnabled)
						{
							udGroupBox0_wca_SP_EmptyArea_to.SetReadOnly(true);
						}
						else
						{
								udGroupBox0_wca_SP_EmptyArea_to.SetReadOnly(false);
								
								if (! param.IsEnabled)
									udGroupBox0_wca_SP_EmptyArea_to.SetEditable(false);
								else
									udGroupBox0_wca_SP_EmptyArea_to.SetEditable(true);

							udGroupBox0_wca_SP_EmptyArea_to.SetValueType(param.ValueType);
						}

					}
				}
		}
		
		/// <summary>                               
		///	To set the intial focus
		/// </summary>
		private void SetInitialFocus()
		{
			// Draws the picture for the first editor, in row order, whose parameter resolves, and
			// bInitialFocus keeps later rows from replacing it; no control receives focus in this
			// method. With all three rows bound, only the main editor's picture is shown.
			McFieldProp fieldProp = null;
			BaseConfigParam param;
			bool bInitialFocus = false;
					int nIndex = -1;
					nIndex = udGroupBox0_wca_SP_EmptyArea.getIndex();
						if (nIndex >= 0 && nIndex < vFieldProp.Count)
							fieldProp = (McFieldProp)vFieldProp[nIndex];
						if (fieldProp != null)
						{	
							param = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(fieldProp.sAppClassName,fieldProp.sAppClassFieldName);
							if (param != null)
							{	
								if (bInitialFocus == false)
								{
									DrawImageInScreen(param);
									bInitialFocus = true;
								}
							}
						}
					nIndex = udGroupBox0_wca_SP_EmptyArea_from.getIndex();
						if (nIndex >= 0 && nIndex < vFieldProp.Count)
							fieldProp = (McFieldProp)vFieldProp[nIndex];
						if (fieldProp != null)
						{	
							param = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(fieldProp.sAppClassName,fieldProp.sAppClassFieldName);
							if (param != null)
							{	
								if (bInitialFocus == false)
								{
									DrawImageInScreen(param);
									bInitialFocus = true;
								}
							}
						}
					nIndex = udGroupBox0_wca_SP_EmptyArea_to.getIndex();
						if (nIndex >= 0 && nIndex < vFieldProp.Count)
							fieldProp = (McFieldProp)vFieldProp[nIndex];
						if (fieldProp != null)
						{	
							param = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(fieldProp.sAppClassName,fieldProp.sAppClassFieldName);
							if (param != null)
							{	
								if (bInitialFocus == false)
								{
									DrawImageInScreen(param);
									bInitialFocus = true;
								}
							}
						}
		}
		
		/// <summary>                               
		///	To draw image on the Form
		///	Paramaters are:
		///  <param name="Param"> BaseVar</param>
		/// </summary>
        private void DrawImageInScreen(BaseVar Param)
		{
			// The shared UserDTMConversion instance builds the bitmap from the parameter and the
			// images folder, and whatever it returns replaces the current picture, so a null
			// result clears the box.
			string strName = string.Empty;
			Bitmap actualImage = null;

			UserDTMConversion convertor = UserDTMConversion.GetUserDTMConversion();
			actualImage = convertor.DrawImageInScreen(Param,path);

			parameterImage.Image = actualImage;
		}
		
	/// <summary>
	/// Empty public method; calling it has no effect.
	/// </summary>
	public void DummyFunction()
	{
	}
	}
}
