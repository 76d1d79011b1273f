/*
 * Builds one parameter screen with four bound fields in a group panel and a side picture for the
 * parameter in use. The constructor only lays out controls. Init, called with a window parent,
 * must run before the other methods because it sets the parent, the image folder and the field
 * bindings. setComponentProp ties each field to a configuration parameter and stores an index into
 * vFieldProp. DetectInvalidParams, UpdateForUserLevel, the focus handlers and UnRegisterCallBacks
 * use that index to find the parameter again. UpdateDisplayText removes and rebuilds the callback
 * registrations without changing those indexes.
 */
using System;
using System.Windows.Forms; 
using System.Drawing; 
using System.Collections; 
using System.ComponentModel; 
using System.Data; 
using com.obdavio.dtmgen.csguilib;
using com.obdavio.dtmgen.DTMOm;

namespace SELTEVAN
{
	/// <summary>
	/// A UdBase screen whose four field controls are matched, by position 0 to 3, with one entry in
	/// each of the parallel arrays used by setComponentProp, setVisualProp, UpdateDisplayText and
	/// UnRegisterCallBacks. Reordering, adding or removing a field means changing every one of
	/// those arrays in the same way, or rows will bind to the wrong address or unregister the wrong
	/// kind of callback.
	/// </summary>
	public class ctrl_CO_Output2_Passive20ma : UdBase
	{
		//Local variable declaration
		#region Local Variabe
		private Object btnObj;
		/// <summary>
		/// Image folder, built in Init from the window parent's DTMInstalledPath with /Images/
		/// appended. setComponentProp loads its marker bitmaps from here and DrawImageInScreen
		/// passes it on, so both rely on Init having set it; before that it is the empty string.
		/// </summary>
		private String path = String.Empty;
		
		#endregion

        /// <summary>
        /// Group panel that holds every field, label and marker picture box. UpdateFieldCallBacks
        /// indexes its Controls collection by position, so adding anything to it changes which
        /// child a given position refers to.
        /// </summary>
        public gu_JPanel udGroupBox0;
		/// <summary>
		/// Row 0 field. It has no label, and its type entry is Misc_Output2Passive, which is none
		/// of the four special kinds, so setComponentProp binds it through its own address entry.
		/// </summary>
		public ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from udGroupBox0_wca_Output2Passive;
		/// <summary>
		/// Label for row 1; its starting text is replaced in setComponentProp with the string
		/// GlobalHashTable returns for its StringId.
		/// </summary>
		public gu_text udGroupBox0_st_wca_Passive_Level_20mA;
		/// <summary>
		/// Row 1 field, the only row whose address entry names a class and field. The names
		/// resolved for it stay in strArrCB, and rows 2 and 3 reuse them.
		/// </summary>
		public ctrl_ProbeInformation_udGroupBox0_wca_ProbeLenModified udGroupBox0_wca_Passive_Level_20mA;
		/// <summary>
		/// Label for row 2, indented by setVisualProp because the row's kind is Min.
		/// </summary>
		public gu_text udGroupBox0_st_wca_Passive20ma_From;
		/// <summary>
		/// Row 2 field. Its kind is Min, so it takes the Min branch and listens for the minimum of
		/// the parameter resolved for row 1.
		/// </summary>
		public ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from udGroupBox0_wca_Passive20ma_From;
		/// <summary>
		/// Label for row 3, indented by setVisualProp because the row's kind is Max.
		/// </summary>
		public gu_text udGroupBox0_st_wca_Passive20ma_To;
		/// <summary>
		/// Row 3 field. Its kind is Max, so it listens for the maximum of the same parameter that
		/// row 1 binds to.
		/// </summary>
		public ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from udGroupBox0_wca_Passive20ma_To;
		/// <summary>
		/// Picture in the image column; DrawImageInScreen replaces its Image whenever a field's
		/// parameter is chosen for display.
		/// </summary>
		public gu_ParameterImage parameterImage;
		/// <summary>
		/// Enclosing panel given through setPanelParent. When it is set, checkMandatory asks it
		/// first, and invalid-value reports in wizard mode go to it.
		/// </summary>
		public gu_JPanel panelParent = null;
		/// <summary>
		/// Vertical group button list. Init gives it an empty hierarchy, isMandFilled enables it,
		/// and makeAllViewOnly passes the view-only state on to it.
		/// </summary>
		public gu_vertGroupButtonList VertGroupButtonList = null;
		/// <summary>
		/// When true, bindings use the class name with _Setup appended, and DetectInvalidParams and
		/// HandleInvalidValue report to panelParent. setComponentProp reads it while binding, so it
		/// only affects the bindings if SetIsWizardChild is called before Init.
		/// </summary>
		private bool _IsWizardChild = false;
		/// <summary>
		/// Layout panels: parameterPanel holds the group panel, imagePanel holds the picture, and
		/// verticalPanel is a thin strip on the left edge of imagePanel.
		/// </summary>
		public Panel imagePanel, parameterPanel, verticalPanel; 
		
			
		/// <summary>
		/// Builds the controls only; nothing is bound to data and no colors are set until Init runs
		/// with a window parent.
		/// </summary>
		public ctrl_CO_Output2_Passive20ma()
		{
			gmodInit();        		
		}

		/// <summary>
		/// Creates the group panel and the four rows with fixed bounds and gives each field a
		/// domain. It then creates the picture and layout panels, sets the overall size and lets
		/// AddPanels arrange them.
		/// </summary>
		private void gmodInit()
		{
			// The group panel is 415 by 153. Its border takes the text CO_Output2_Passive20ma, and
			// the three lower rows sit at y=47, 82 and 108 inside it.
			this.udGroupBox0 = new gu_JPanel();
			this.udGroupBox0.SetBounds( 0,0,415,153);
			this.udGroupBox0.setBorder("CO_Output2_Passive20ma");
			this.Controls.Add(this.udGroupBox0);
			// Each field is cast to McIntComponent to set its domain. Rows 0, 2 and 3 use d_String
			// with 256, while row 1 uses d_float2 with 12.
			this.udGroupBox0_wca_Output2Passive = new ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from();
			this.udGroupBox0_wca_Output2Passive.SetBounds( 16,21,200,23);
			((McIntComponent)this.udGroupBox0_wca_Output2Passive).setDomain( "d_String", 256 );
			this.udGroupBox0.Controls.Add(this.udGroupBox0_wca_Output2Passive);
			// Labels get placeholder text here. setComponentProp and UpdateDisplayText replace it
			// with the string GlobalHashTable returns for the label's StringId.
			this.udGroupBox0_st_wca_Passive_Level_20mA = new gu_text();
			this.udGroupBox0_st_wca_Passive_Level_20mA.SetBounds( 16,47,123,16);
			this.udGroupBox0.Controls.Add(this.udGroupBox0_st_wca_Passive_Level_20mA);
			this.udGroupBox0_st_wca_Passive_Level_20mA.Text = "PL_20mA_Setting";
			// Row 1 uses a different control class from the other three fields, and it is taller
			// (32 against 23).
			this.udGroupBox0_wca_Passive_Level_20mA = new ctrl_ProbeInformation_udGroupBox0_wca_ProbeLenModified();
			this.udGroupBox0_wca_Passive_Level_20mA.SetBounds( 141,47,180,32);
			((McIntComponent)this.udGroupBox0_wca_Passive_Level_20mA).setDomain( "d_float2", 12 );
			this.udGroupBox0.Controls.Add(this.udGroupBox0_wca_Passive_Level_20mA);
			this.udGroupBox0_st_wca_Passive20ma_From = new gu_text();
			this.udGroupBox0_st_wca_Passive20ma_From.SetBounds( 16,82,123,16);
			this.udGroupBox0.Controls.Add(this.udGroupBox0_st_wca_Passive20ma_From);
			this.udGroupBox0_st_wca_Passive20ma_From.Text = "MISC_from";
			this.udGroupBox0_wca_Passive20ma_From = new ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from();
			this.udGroupBox0_wca_Passive20ma_From.SetBounds( 141,82,200,23);
			((McIntComponent)this.udGroupBox0_wca_Passive20ma_From).setDomain( "d_String", 256 );
			this.udGroupBox0.Controls.Add(this.udGroupBox0_wca_Passive20ma_From);
			this.udGroupBox0_st_wca_Passive20ma_To = new gu_text();
			this.udGroupBox0_st_wca_Passive20ma_To.SetBounds( 16,108,123,16);
			this.udGroupBox0.Controls.Add(this.udGroupBox0_st_wca_Passive20ma_To);
			this.udGroupBox0_st_wca_Passive20ma_To.Text = "MISC_to";
			this.udGroupBox0_wca_Passive20ma_To = new ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from();
			this.udGroupBox0_wca_Passive20ma_To.SetBounds( 141,108,200,23);
			((McIntComponent)this.udGroupBox0_wca_Passive20ma_To).setDomain( "d_String", 256 );
			this.udGroupBox0.Controls.Add(this.udGroupBox0_wca_Passive20ma_To);
        
        
			// parameterImage and verticalPanel are not added to this control here; AddPanels
			// places both inside imagePanel.
			this.parameterImage = new gu_ParameterImage(); 
			this.parameterImage.SetBounds(5, 153, 155, 280);

			// The button list is created here but only set up in Init, which passes it the window
			// parent and this screen.
			this.VertGroupButtonList = new gu_vertGroupButtonList();
			// imagePanel and parameterPanel are added now, but AddPanels clears Controls straight
			// afterwards and adds them again with new positions and docking. These first bounds
			// only hold until then.
			this.imagePanel = new Panel();
            this.imagePanel.SetBounds(420, 713, 160, 280);
			this.Controls.Add(this.imagePanel);
			this.parameterPanel = new Panel();
			this.parameterPanel.SetBounds(5, 713, 415, 1);
			this.Controls.Add(this.parameterPanel);
			this.verticalPanel = new Panel();
			this.verticalPanel.SetBounds(0, 433, 5, 280);
			// The size must be set before AddPanels, which reads this.Height (994 here) to size
			// imagePanel and verticalPanel.
			this.SetSize(586, 994);
            // Called last so that udGroupBox0, created above, can be moved into parameterPanel.
            this.AddPanels(); 
		}

		/// <summary>
		/// Puts every control back to the bounds and overall size used in gmodInit. It does not
		/// change bindings, text or colors.
		/// </summary>
		public void defaultSettings()
		{
			this.udGroupBox0.SetBounds( 0,0,415,153);
			this.udGroupBox0.setBorder("CO_Output2_Passive20ma");
			// Adding udGroupBox0 to this.Controls takes it out of parameterPanel, because a
			// WinForms control has only one parent. Calling AddPanels afterwards puts it back in
			// the scrolling panel.
			this.Controls.Add(this.udGroupBox0);
			this.udGroupBox0_wca_Output2Passive.SetBounds( 16,21,200,23);
			this.udGroupBox0_st_wca_Passive_Level_20mA.SetBounds( 16,47,123,16);
			this.udGroupBox0_wca_Passive_Level_20mA.SetBounds( 141,47,180,32);
			this.udGroupBox0_st_wca_Passive20ma_From.SetBounds( 16,82,123,16);
			this.udGroupBox0_wca_Passive20ma_From.SetBounds( 141,82,200,23);
			this.udGroupBox0_st_wca_Passive20ma_To.SetBounds( 16,108,123,16);
			this.udGroupBox0_wca_Passive20ma_To.SetBounds( 141,108,200,23);
			// parameterImage and verticalPanel get their gmodInit bounds again. AddPanels sets
			// different locations and sizes for both, so a later AddPanels call overrides these.
			this.parameterImage.SetBounds(5, 153, 155, 280);
            this.imagePanel.SetBounds(420, 713, 160, 280);
			this.parameterPanel.SetBounds(5, 713, 415, 1);
			this.verticalPanel.SetBounds(0, 433, 5, 280);
			this.SetSize(586, 994);
		}
        
        /// <summary>
        /// Rebuilds the top-level layout. The fields area sits in a scrolling panel, and an image
        /// column on the right holds the picture with a thin separator strip.
        /// </summary>
        public void AddPanels()
        {
            // Clearing first removes every direct child, including a udGroupBox0 that
            // defaultSettings placed here, so each control ends up with exactly one parent in the
            // rebuilt tree.
            Controls.Clear();
            this.Controls.Add(this.imagePanel);
            this.Controls.Add(this.parameterPanel);
            // The parameter panel starts at x=2, and the image column at x=420, just right of the
            // 415-wide fields area.
            this.parameterPanel.Location = new Point(2, 0);
            // The height follows udGroupBox0 (153 after gmodInit), while imagePanel and
            // verticalPanel take the full height of this control (994).
            this.parameterPanel.Size = new Size(415, this.udGroupBox0.Height);

            this.imagePanel.Location = new Point(420, 0);
            this.imagePanel.Size = new Size(160, this.Height);
            this.parameterImage.Location = new Point(5, 0);
            this.parameterImage.Size = new Size(155, 280);
            this.verticalPanel.Location = new Point(0, 0);
            this.verticalPanel.Size = new Size(5, this.Height);
            // The separator strip and the picture live inside imagePanel, and the group panel
            // lives inside parameterPanel, so moving either outer panel moves its contents with
            // it.
            this.imagePanel.Controls.Add(this.verticalPanel);
            this.imagePanel.Controls.Add(this.parameterImage);
            this.parameterPanel.Controls.Add(this.udGroupBox0);
            // With Dock set, WinForms resizes these panels when this control is resized, so the
            // sizes set above are only starting values.
            this.parameterPanel.Dock = DockStyle.Fill;
            this.imagePanel.Dock = DockStyle.Right;
            this.verticalPanel.Dock = DockStyle.Left;
            // AutoScroll lets the fields area scroll when the visible area is shorter than the
            // group panel.
            this.parameterPanel.AutoScroll = true;
        }

		/// <summary>
		/// Passes the wizard flag down to all four fields so they agree with this screen. Call it
		/// before Init, since the bindings made there read _IsWizardChild.
		/// </summary>
		public void SetIsWizardChild(bool wizardChild)
		{
			_IsWizardChild = wizardChild;
			udGroupBox0_wca_Output2Passive.SetIsWizardChild(wizardChild);
			udGroupBox0_wca_Passive_Level_20mA.SetIsWizardChild(wizardChild);
			udGroupBox0_wca_Passive20ma_From.SetIsWizardChild(wizardChild);
			udGroupBox0_wca_Passive20ma_To.SetIsWizardChild(wizardChild);
		}

		/// <summary>
		/// The answer comes entirely from a delegate: the enclosing panel when there is one,
		/// otherwise the window parent.
		/// </summary>
		public override bool checkMandatory()
		{
			if(this.getPanelParent() != null)
				return this.getPanelParent().checkMandatory();
			else
				return this.getWindowParent().checkMandatory();
		}
    
		/// <summary>
		/// Enables the group buttons and always returns true. No field here is marked mandatory,
		/// since every IsMandatory entry in setComponentProp is false.
		/// </summary>
		public bool isMandFilled()
		{
			VertGroupButtonList.setButtonState( true );
			return true;
		}

		/// <summary>
		/// Moves the callback of one child of udGroupBox0 from its current field to newFieldName in
		/// the same application class. attrType picks which pair of unregister and register calls
		/// is used: DefaultValue, Range, Min, Max, or the plain pair for anything else.
		/// </summary>
		public override void UpdateFieldCallBacks(int index, String newFieldName, String attrType)
		{
			// index is a position in udGroupBox0.Controls, which also holds labels and marker
			// picture boxes, so it must point at a field control for the casts to work. That
			// field's own getIndex then picks its vFieldProp entry.
			McFieldProp prop = (McFieldProp) vFieldProp[((McIntComponent)udGroupBox0.Controls[index]).getIndex()];
            if(prop != null)
			{
				// The old parameter is found with the field name still stored in prop, so
				// unregistering must happen before prop.sAppClassFieldName is overwritten at the
				// end.
				BaseConfigParam conf = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(prop.sAppClassName, prop.sAppClassFieldName);
				if(conf != null)
				{
					// Example: with attrType Min, the control is removed only from the old
					// parameter's minimum listeners and then added to the new parameter's minimum
					// listeners.
					if(attrType=="DefaultValue")
						conf.UnRegisterCallBacksForDefault((ListenerInterface) udGroupBox0.Controls[index]);
					else if(attrType=="Range")
						conf.UnRegisterCallBacksForRange((ListenerInterface) udGroupBox0.Controls[index]);
					else if(attrType=="Min")
						conf.UnRegisterCallBacksForMin((ListenerInterface) udGroupBox0.Controls[index]);
					else if(attrType=="Max")
						conf.UnRegisterCallBacksForMax((ListenerInterface) udGroupBox0.Controls[index]);
					else
						conf.UnRegisterCallBacks((ListenerInterface) udGroupBox0.Controls[index]);
				}
				// The new parameter is looked up with the same class name, so only the field name
				// changes. If nothing is found, the control is left registered nowhere.
				BaseConfigParam conf1 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(prop.sAppClassName, newFieldName);
				if(conf1 != null)
				{
					if(attrType=="DefaultValue")
						conf1.RegisterCallBacksForDefault((ListenerInterface) udGroupBox0.Controls[index]);
					else if(attrType=="Range")
						conf1.RegisterCallBacksForRange((ListenerInterface) udGroupBox0.Controls[index]);
					else if(attrType=="Min")
						conf1.RegisterCallBacksForMin((ListenerInterface) udGroupBox0.Controls[index]);
					else if(attrType=="Max")
						conf1.RegisterCallBacksForMax((ListenerInterface) udGroupBox0.Controls[index]);
					else
					{
						// Only the plain registration redraws the side picture. DefaultValue,
						// Range, Min and Max registrations leave the current image in place.
						conf1.RegisterCallBacks((ListenerInterface) udGroupBox0.Controls[index]);
						DrawImageInScreen(conf1);
					}
				}
				// Stored last, and even when the new field was not found, so the next call and
				// every later lookup by the focus and user-level methods use the new name.
				prop.sAppClassFieldName = newFieldName;
			}
		}

		/// <summary>
		/// Sets up the screen for a window parent. Colors, the image path and each field's Init
		/// come first. Bindings follow, and then validation, user-level state and the first image,
		/// which all need the indexes the bindings store.
		/// </summary>
		public override void Init( McIntParent Parent, String ScreenTitle)
		{
			// The window parent must be set first, because nearly every later step reaches the
			// parameters through getWindowParent.
			this.setWindowParent(Parent);
			_ScreenTitle = ScreenTitle;
			// All colors come from the OEMCustomizations object in the parent's global data. The
			// separator strip, field area, text, image column and parameter panel each take their
			// own entry.
			verticalPanel.BackColor = ((OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterScreenSeparatorColor;
			this.BackColor = ((OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterAreaColor;
			this.ForeColor = ((OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).TextColor;
            this.imagePanel.BackColor = ((OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).BitmapPanelColor;
			this.parameterPanel.BackColor = ((OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterAreaColor;

			// The image folder comes from the install path with /Images/ appended, and it must
			// exist before setComponentProp loads bitmaps from it.
			path = ((WinBase)this.getWindowParent()).DTMInstalledPath;
			path += "/Images/";
			// The picture is drawn without a border and centered, not stretched, so bitmaps of any
			// size keep their proportions inside the 155 by 280 box.
			parameterImage.BorderStyle = BorderStyle.None;
			parameterImage.SizeMode = PictureBoxSizeMode.CenterImage ;

            //Initialize host panels
            udGroupBox0_wca_Output2Passive.Init(Parent);
            // Each field receives the parent before setComponentProp binds it and sets its window
            // parent again.
            udGroupBox0_wca_Passive_Level_20mA.Init(Parent);
            udGroupBox0_wca_Passive20ma_From.Init(Parent);
            udGroupBox0_wca_Passive20ma_To.Init(Parent);


			// setComponentProp must run before the calls that follow. DetectInvalidParams,
			// UpdateForUserLevel and SetInitialFocus all find parameters through the field indexes
			// it stores.
			setComponentProp();
			// Visibility and label indents come after binding, so label widths set during binding
			// can be overridden for the Min and Max rows.
			setVisualProp();
			// The listener setup uses addValidListeners from the base screen; it runs only after
			// every field is bound.
			addValidListeners();
			// The group button list starts with an empty hierarchy, matching getChild, which
			// returns no prompts for any button.
			ArrayList hierList = new ArrayList();
			VertGroupButtonList.Init(Parent, hierList);
			VertGroupButtonList.setButPanelParent( this );
			// Invalid-value reporting only does anything in wizard mode; see DetectInvalidParams.
			this.DetectInvalidParams();
			// Read-only and editable state is applied after binding, so a field whose parameter is
			// locked or disabled starts out that way.
			this.UpdateForUserLevel();
			// Picks the first image to show; it needs path and the field indexes set above.
			SetInitialFocus();

			// The WizardComputations object in the global application data is told about this
			// screen. UnInit makes the matching UnInit call.
			WizardComputations wobj = (WizardComputations)((WinBase)Parent).MainDTMObject.GlobalAppDataMngr.getAppObject("WizardComputations") ;
            wobj.Init(this);
		}

		/// <summary>
		/// Undoes the WizardComputations registration made in Init and does nothing when there is
		/// no window parent. Field callbacks are not touched here; UnRegisterCallBacks removes
		/// those.
		/// </summary>
		public override void UnInit()
		{
			McIntParent parent = this.getWindowParent();
			if(parent != null)
			{
				// Looked up again by the same name used in Init, so the object that gets UnInit is
				// the one that got Init.
				WizardComputations wobj = (WizardComputations)((WinBase)parent).MainDTMObject.GlobalAppDataMngr.getAppObject("WizardComputations");
				wobj.UnInit(this);
			}
		}

		/// <summary>
		/// In wizard mode, checks the four fields in screen order and reports the first whose
		/// parameter is a range or list parameter holding an Invalid or OutOfRange value. Outside
		/// wizard mode it reports nothing, not even a valid state.
		/// </summary>
		public void DetectInvalidParams()
		{
            if (_IsWizardChild)
            {
		// prop is set only when a field's index lies inside vFieldProp. If it does not, prop keeps
		// the entry of the field before, so that earlier parameter is checked again.
		McFieldProp prop=null;
                int nFieldPropIndex = -1;
                // Row 0's index comes from the setApp call in setComponentProp; the range test
                // guards against a field that was never bound.
                nFieldPropIndex = udGroupBox0_wca_Output2Passive.getIndex();
                if (nFieldPropIndex >= 0 && nFieldPropIndex < vFieldProp.Count)
                {
                    prop = (McFieldProp)vFieldProp[nFieldPropIndex];
                }
			if(prop != null)
			{
				BaseConfigParam conf = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(prop.sAppClassName, prop.sAppClassFieldName);
				if(conf != null)
				{
					// Only RangeConfigParam and ListConfigParam are tested; a parameter of any
					// other type never counts as invalid here.
					if(conf.GetParamType() == BaseVar.ParamType.RangeConfigParam)
					{
						if(((RangeConfigParam)conf).ValueType ==  BaseConfigParam.eValueType.Invalid
							|| ((RangeConfigParam)conf).ValueType ==  BaseConfigParam.eValueType.OutOfRange)
						{
							// The first bad value ends the scan: the parent hears true once, and
							// later fields are not read. Example: if row 1 is OutOfRange, rows 2
							// and 3 are never looked at.
							if(this.panelParent != null)
								this.panelParent.HandleInvalidValue(true);
							return;
						}
					}
					// List parameters use the same two bad states as range parameters, read
					// through their own ValueType.
					if(conf.GetParamType() == BaseVar.ParamType.ListConfigParam)
					{
						if(((ListConfigParam)conf).ValueType ==  BaseConfigParam.eValueType.Invalid
							|| ((ListConfigParam)conf).ValueType ==  BaseConfigParam.eValueType.OutOfRange)
						{
							if(this.panelParent != null)
								this.panelParent.HandleInvalidValue(true);
							return;
						}
					}
				}
			}
                // Row 1 is the field bound through the address ConfigData::Passive_Level_20mA, so
                // its vFieldProp entry names that parameter, or the _Setup class in wizard mode.
                nFieldPropIndex = udGroupBox0_wca_Passive_Level_20mA.getIndex();
                if (nFieldPropIndex >= 0 && nFieldPropIndex < vFieldProp.Count)
                {
                    prop = (McFieldProp)vFieldProp[nFieldPropIndex];
                }
			if(prop != null)
			{
				BaseConfigParam conf = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(prop.sAppClassName, prop.sAppClassFieldName);
				if(conf != null)
				{
					if(conf.GetParamType() == BaseVar.ParamType.RangeConfigParam)
					{
						if(((RangeConfigParam)conf).ValueType ==  BaseConfigParam.eValueType.Invalid
							|| ((RangeConfigParam)conf).ValueType ==  BaseConfigParam.eValueType.OutOfRange)
						{
							if(this.panelParent != null)
								this.panelParent.HandleInvalidValue(true);
							return;
						}
					}
					if(conf.GetParamType() == BaseVar.ParamType.ListConfigParam)
					{
						if(((ListConfigParam)conf).ValueType ==  BaseConfigParam.eValueType.Invalid
							|| ((ListConfigParam)conf).ValueType ==  BaseConfigParam.eValueType.OutOfRange)
						{
							if(this.panelParent != null)
								this.panelParent.HandleInvalidValue(true);
							return;
						}
					}
				}
			}
                // setComponentProp gave row 2 the class and field names resolved for row 1, so
                // this lookup uses those same names.
                nFieldPropIndex = udGroupBox0_wca_Passive20ma_From.getIndex();
                if (nFieldPropIndex >= 0 && nFieldPropIndex < vFieldProp.Count)
                {
                    prop = (McFieldProp)vFieldProp[nFieldPropIndex];
                }
			if(prop != null)
			{
				BaseConfigParam conf = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(prop.sAppClassName, prop.sAppClassFieldName);
				if(conf != null)
				{
					if(conf.GetParamType() == BaseVar.ParamType.RangeConfigParam)
					{
						if(((RangeConfigParam)conf).ValueType ==  BaseConfigParam.eValueType.Invalid
							|| ((RangeConfigParam)conf).ValueType ==  BaseConfigParam.eValueType.OutOfRange)
						{
							if(this.panelParent != null)
								this.panelParent.HandleInvalidValue(true);
							return;
						}
					}
					if(conf.GetParamType() == BaseVar.ParamType.ListConfigParam)
					{
						if(((ListConfigParam)conf).ValueType ==  BaseConfigParam.eValueType.Invalid
							|| ((ListConfigParam)conf).ValueType ==  BaseConfigParam.eValueType.OutOfRange)
						{
							if(this.panelParent != null)
								this.panelParent.HandleInvalidValue(true);
							return;
						}
					}
				}
			}
                // Row 3, like row 2, was bound with row 1's names, and its check follows the same
                // rule.
                nFieldPropIndex = udGroupBox0_wca_Passive20ma_To.getIndex();
                if (nFieldPropIndex >= 0 && nFieldPropIndex < vFieldProp.Count)
                {
                    prop = (McFieldProp)vFieldProp[nFieldPropIndex];
                }
			if(prop != null)
			{
				BaseConfigParam conf = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(prop.sAppClassName, prop.sAppClassFieldName);
				if(conf != null)
				{
					if(conf.GetParamType() == BaseVar.ParamType.RangeConfigParam)
					{
						if(((RangeConfigParam)conf).ValueType ==  BaseConfigParam.eValueType.Invalid
							|| ((RangeConfigParam)conf).ValueType ==  BaseConfigParam.eValueType.OutOfRange)
						{
							if(this.panelParent != null)
								this.panelParent.HandleInvalidValue(true);
							return;
						}
					}
					if(conf.GetParamType() == BaseVar.ParamType.ListConfigParam)
					{
						if(((ListConfigParam)conf).ValueType ==  BaseConfigParam.eValueType.Invalid
							|| ((ListConfigParam)conf).ValueType ==  BaseConfigParam.eValueType.OutOfRange)
						{
							if(this.panelParent != null)
								this.panelParent.HandleInvalidValue(true);
							return;
						}
					}
				}
			}
			// Reached only when no checked field is bad, so the parent is told the screen holds
			// valid values.
			if(this.panelParent != null)
				this.panelParent.HandleInvalidValue(false);

            }
		}
    
		/// <summary>
		/// Asks the window parent to set visibility for each field and its label, then indents the
		/// labels of Min and Max rows. The type array must match the one in setComponentProp.
		/// </summary>
		public override void setVisualProp()
		{
			// Same kinds by position as in setComponentProp. i walks it in step with the fields,
			// starting at row 0.
			string[] type = new string[4]{"Misc_Output2Passive","", "Min", "Max"} ;
			int i=0;
			((gu_window)this.getWindowParent()).setVisibility( this, udGroupBox0_wca_Output2Passive, null );
			i ++;
			((gu_window)this.getWindowParent()).setVisibility( this, udGroupBox0_wca_Passive_Level_20mA, udGroupBox0_st_wca_Passive_Level_20mA );
			// type[1] is empty, so row 1's label keeps the position and width setComponentProp
			// gave it.
			if( type[i] == "Min" || type[i] == "Max" )
			{

				udGroupBox0_st_wca_Passive_Level_20mA.Left = 38;
				udGroupBox0_st_wca_Passive_Level_20mA.Width = 100;
			
			}
			i ++;
			((gu_window)this.getWindowParent()).setVisibility( this, udGroupBox0_wca_Passive20ma_From, udGroupBox0_st_wca_Passive20ma_From );
			// type[2] is Min, so the From label moves to x=38 with width 100. That clears the
			// 15-wide marker picture at x=19, which ends at x=34.
			if( type[i] == "Min" || type[i] == "Max" )
			{

				udGroupBox0_st_wca_Passive20ma_From.Left = 38;
				udGroupBox0_st_wca_Passive20ma_From.Width = 100;
			
			}
			i ++;
			((gu_window)this.getWindowParent()).setVisibility( this, udGroupBox0_wca_Passive20ma_To, udGroupBox0_st_wca_Passive20ma_To );
			// type[3] is Max, so the To label gets the same indent as the From label.
			if( type[i] == "Min" || type[i] == "Max" )
			{

				udGroupBox0_st_wca_Passive20ma_To.Left = 38;
				udGroupBox0_st_wca_Passive20ma_To.Width = 100;
			
			}
			i ++;
		}
        
		/// <summary>
		/// Binds each field to its parameter in four repeated blocks, one per row, driven by
		/// parallel arrays indexed by count. DefaultValue, Range, Min and Max rows add a marker
		/// picture and bind to the address left in strArrCB by an earlier row. Any other type
		/// resolves the row's own addr entry.
		/// </summary>
		public void setComponentProp() 
		{
			// The four marker bitmaps are loaded from path, so Init must set path first, and a
			// missing file makes the Bitmap constructor throw. Param1 and Param2 go with
			// DefaultValue and Range, Param3 and Param4 with Min and Max.
			Bitmap Param1 = new Bitmap(path+"default_value.bmp");
			Bitmap Param2 = new Bitmap(path+"range.bmp");
			Bitmap Param3 = new Bitmap(path+"from_13px.bmp");
			Bitmap Param4 = new Bitmap(path+"to_13px.bmp");
            // count is the row number for every array below. It is raised once at the end of each
            // row's block, from 0 up to 4.
            int count = 0;
			// Address strings handed to Constants.resolve. Only row 1 names a class and field.
			// Rows 2 and 3 are never resolved, because their kinds send them down the Min and Max
			// paths.
			string[] addr = new string[4]{"::", "ConfigData::Passive_Level_20mA", "::", "::"};
			// Row kinds by position: Misc_Output2Passive, empty, Min, Max. setVisualProp and
			// UnRegisterCallBacks repeat this array, and UpdateDisplayText repeats both it and
			// addr, so all copies must change together.
			string[] type = new string[4]{"Misc_Output2Passive","", "Min", "Max"} ;
			// No row is mandatory, and every row is enabled and accessible. Every viewOnly entry
			// is true, which the negation in SetReadOnly(!viewOnly[count]) turns into a writable
			// field.
			bool[] IsMandatory = new bool[4]{false, false, false, false};
			bool[] enableField = new bool[4]{true, true, true, true};
			bool[] viewOnly = new bool[4]{true, true, true, true};
			bool[] IsAccessible = new bool[4]{true, true, true, true};
			// Every row gets the same access string, passed unchanged to setApp together with the
			// window's current mode.
			string[] accessType = new string[4]{"MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;", "MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;", "MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;", "MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;"};			count = 0;
			// strArrCB starts null and is only set by the general branch. So a DefaultValue,
			// Range, Min or Max row that comes before any resolved row binds nothing and only
			// shows its marker.
			string[] strArrCB = null;
			((McIntComponent)udGroupBox0_wca_Output2Passive).setWindowParent( this.getWindowParent() );
			udGroupBox0_wca_Output2Passive.setPanelParent( this );
			// Working names for the class and field used in each binding; in wizard mode the class
			// name differs from strArrCB[0] by the _Setup suffix.
			String AppClassName;
			String AppFieldName;
			// Stays null unless the row finds a parameter; the tooltip step checks it.
			BaseConfigParam pObj = null;
			

			// Row 0's type is Misc_Output2Passive, so none of these four special branches runs for
			// it and it falls to the general branch below.
			if(type[count] == "DefaultValue")
            {
                // Marker pictures are 15 by 15, at x=4 for DefaultValue and Range rows and at x=19
                // for Min and Max rows, level with the top of the row's field.
                PictureBox tPicBox = new System.Windows.Forms.PictureBox();
                tPicBox.SetBounds(4, udGroupBox0_wca_Output2Passive.Top,15, 15);
                udGroupBox0.Controls.Add(tPicBox);
                tPicBox.Image=(System.Drawing.Image)(Param1);
				if (strArrCB != null)
				{
					if(_IsWizardChild)
					{
						// In wizard mode the class name gets _Setup appended, so the field binds
						// to the parameter found under that suffixed class name instead of the
						// plain one.
						AppClassName = strArrCB[0]+"_Setup";
						pObj = (BaseConfigParam) ((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(AppClassName, strArrCB[1]);
			if(pObj != null)
			{
						// setApp records the binding and returns a position in vFieldProp. The
						// field keeps it through setIndex, and every later lookup goes through
						// that number.
						udGroupBox0_wca_Output2Passive.setIndex(setApp(AppClassName,strArrCB[1],IsMandatory[count],enableField[count],viewOnly[count],IsAccessible[count],accessType[count],((gu_window)(WinBase)this.getWindowParent()).nCurrMode, pObj));
				// This registers the field as a listener for the parameter's default value only,
				// not for its current value.
				pObj.RegisterCallBacksForDefault( udGroupBox0_wca_Output2Passive );
			}
					}
					else
					{
						pObj = (BaseConfigParam) ((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(strArrCB[0], strArrCB[1]);
						if(pObj != null)
						{
							udGroupBox0_wca_Output2Passive.setIndex(setApp(strArrCB[0],strArrCB[1],IsMandatory[count],enableField[count],viewOnly[count],IsAccessible[count],accessType[count],((gu_window)(WinBase)this.getWindowParent()).nCurrMode, pObj));
							pObj.RegisterCallBacksForDefault( udGroupBox0_wca_Output2Passive );
						}
					}
				}
			}
			else if(type[count] == "Range")
			{
                PictureBox tPicBox = new System.Windows.Forms.PictureBox();
                tPicBox.SetBounds(4, udGroupBox0_wca_Output2Passive.Top, 15, 15);
                udGroupBox0.Controls.Add(tPicBox);
                tPicBox.Image = (System.Drawing.Image)(Param2);
				if (strArrCB != null)
				{
					if(_IsWizardChild)
					{
						AppClassName = strArrCB[0]+"_Setup";
						pObj = (BaseConfigParam) ((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(AppClassName, strArrCB[1]);
						if(pObj != null)
						{
							udGroupBox0_wca_Output2Passive.setIndex(setApp(AppClassName,strArrCB[1],IsMandatory[count],enableField[count],viewOnly[count],IsAccessible[count],accessType[count],((gu_window)(WinBase)this.getWindowParent()).nCurrMode, pObj));
							pObj.RegisterCallBacksForRange( udGroupBox0_wca_Output2Passive );
						}
					}
					else
					{
						pObj = (BaseConfigParam) ((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(strArrCB[0], strArrCB[1]);
						if(pObj != null)
						{
							udGroupBox0_wca_Output2Passive.setIndex(setApp(strArrCB[0],strArrCB[1],IsMandatory[count],enableField[count],viewOnly[count],IsAccessible[count],accessType[count],((gu_window)(WinBase)this.getWindowParent()).nCurrMode, pObj));
							pObj.RegisterCallBacksForRange( udGroupBox0_wca_Output2Passive );
						}
					}
				}
			}
			else if(type[count] == "Min")
			{
                // A Min row's marker sits at x=19, further right than DefaultValue and Range
                // markers, and uses the from_13px bitmap.
                PictureBox tPicBox = new System.Windows.Forms.PictureBox();
                tPicBox.SetBounds(19, udGroupBox0_wca_Output2Passive.Top, 15, 15);
                udGroupBox0.Controls.Add(tPicBox);
                tPicBox.Image = (System.Drawing.Image)(Param3);
				if (strArrCB != null)
				{
					if(_IsWizardChild)
					{
						AppClassName = strArrCB[0]+"_Setup";
						pObj = (BaseConfigParam) ((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(AppClassName, strArrCB[1]);
						if(pObj != null)
						{
							udGroupBox0_wca_Output2Passive.setIndex(setApp(AppClassName,strArrCB[1],IsMandatory[count],enableField[count],viewOnly[count],IsAccessible[count],accessType[count],((gu_window)(WinBase)this.getWindowParent()).nCurrMode, pObj));
							pObj.RegisterCallBacksForMin( udGroupBox0_wca_Output2Passive );
						}
					}
					else
					{
						pObj = (BaseConfigParam) ((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(strArrCB[0], strArrCB[1]);
						if(pObj != null)
						{
							udGroupBox0_wca_Output2Passive.setIndex(setApp(strArrCB[0],strArrCB[1],IsMandatory[count],enableField[count],viewOnly[count],IsAccessible[count],accessType[count],((gu_window)(WinBase)this.getWindowParent()).nCurrMode, pObj));
							pObj.RegisterCallBacksForMin( udGroupBox0_wca_Output2Passive );
						}
					}
				}
			}
			else if(type[count] == "Max")
			{
                PictureBox tPicBox = new System.Windows.Forms.PictureBox();
                tPicBox.SetBounds(19, udGroupBox0_wca_Output2Passive.Top, 15, 15);
                udGroupBox0.Controls.Add(tPicBox);
                tPicBox.Image = (System.Drawing.Image)(Param4);
				if (strArrCB != null)
				{
					if(_IsWizardChild)
					{
						AppClassName = strArrCB[0]+"_Setup";
						pObj = (BaseConfigParam) ((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(AppClassName, strArrCB[1]);
						if(pObj != null)
						{
							udGroupBox0_wca_Output2Passive.setIndex(setApp(AppClassName,strArrCB[1],IsMandatory[count],enableField[count],viewOnly[count],IsAccessible[count],accessType[count],((gu_window)(WinBase)this.getWindowParent()).nCurrMode, pObj));
							pObj.RegisterCallBacksForMax( udGroupBox0_wca_Output2Passive );
						}
					}
					else
					{
						pObj = (BaseConfigParam) ((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(strArrCB[0], strArrCB[1]);
						if(pObj != null)
						{
							udGroupBox0_wca_Output2Passive.setIndex(setApp(strArrCB[0],strArrCB[1],IsMandatory[count],enableField[count],viewOnly[count],IsAccessible[count],accessType[count],((gu_window)(WinBase)this.getWindowParent()).nCurrMode, pObj));
							pObj.RegisterCallBacksForMax( udGroupBox0_wca_Output2Passive );
						}
					}
				}
			}
			else
			{
				// Constants.resolve turns the address into an array whose first two entries are
				// used as class and field name. For row 0 the address is ::.
				strArrCB = Constants.resolve(addr[count]);
				// Both names must be non-empty to bind; comparing a null string with "" using !=
				// does not throw in C#. If either is empty and the row's type text is not, that
				// text is passed to SetControlValue with a null first argument. For row 0 that
				// text is Misc_Output2Passive.
				if(strArrCB[0]!="" && strArrCB[0]!=null && strArrCB[0]!="" && strArrCB[1]!="" && strArrCB[1]!=null && strArrCB[1]!="")
				{
					if(_IsWizardChild)
					{
						AppClassName = strArrCB[0]+"_Setup";
						pObj = (BaseConfigParam) ((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(AppClassName, strArrCB[1]);
						// The field keeps the class and field names even when no parameter is
						// found, because they are set before the null test.
						udGroupBox0_wca_Output2Passive.AppClassName = AppClassName;
						udGroupBox0_wca_Output2Passive.AppFieldName = strArrCB[1];;
						if(pObj != null)
						{
							udGroupBox0_wca_Output2Passive.setIndex(setApp(AppClassName,strArrCB[1],IsMandatory[count],enableField[count],viewOnly[count],IsAccessible[count],accessType[count],((gu_window)(WinBase)this.getWindowParent()).nCurrMode, pObj));
							pObj.RegisterCallBacks( udGroupBox0_wca_Output2Passive );
						}
					}
					else
					{
						pObj = (BaseConfigParam) ((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(strArrCB[0], strArrCB[1]);
						udGroupBox0_wca_Output2Passive.AppClassName = strArrCB[0];
						udGroupBox0_wca_Output2Passive.AppFieldName = strArrCB[1];;
						if(pObj != null)
						{
							udGroupBox0_wca_Output2Passive.setIndex(setApp(strArrCB[0],strArrCB[1],IsMandatory[count],enableField[count],viewOnly[count],IsAccessible[count],accessType[count],((gu_window)(WinBase)this.getWindowParent()).nCurrMode, pObj));
							pObj.RegisterCallBacks( udGroupBox0_wca_Output2Passive );
						}
					}
				}
				else if(type[count]!="" && type[count]!=null && type[count]!="")
					udGroupBox0_wca_Output2Passive.SetControlValue( null, type[count] );
			}
			// Row 0 has no label, so nothing is marked for it even when its IsMandatory entry is
			// true.
			if(IsMandatory[count])
			{
			};

			// Tooltips come from the bound parameter, so a row that bound nothing keeps whatever
			// tips the field already had.
			if(pObj != null)
			{
			
			   udGroupBox0_wca_Output2Passive.SetLongToolTipText(pObj.LongTip);
			   udGroupBox0_wca_Output2Passive.SetShortTipText(pObj.ShortTip);
			}
			((gu_JPanel)udGroupBox0_wca_Output2Passive).setWindowParent( this.getWindowParent() );
			// With viewOnly true for this row, the call passes false and the field stays writable.
			udGroupBox0_wca_Output2Passive.SetReadOnly(!viewOnly[count]);
			// count moves to row 1; every array read after this must line up with the next field.
			count++;
			string SetHelpKeyword;
			// Each of the other three fields is moved to x=185 from the x=141 set in gmodInit; row
			// 0 keeps x=16.
			udGroupBox0_wca_Passive_Level_20mA.Left = 185;
			((gu_JPanel)udGroupBox0_wca_Passive_Level_20mA).setWindowParent( this.getWindowParent() );
			// Setting this screen as the field's panel parent lets the field reach back to it, as
			// row 0 did before.
			udGroupBox0_wca_Passive_Level_20mA.setPanelParent( this );
			// The label text is looked up by the label's StringId, so it follows whatever strings
			// GlobalHashTable holds at this moment.
			udGroupBox0_st_wca_Passive_Level_20mA.Text = GlobalHashTable.GetString( udGroupBox0_st_wca_Passive_Level_20mA.StringId ); 
			// Each row has its own parameter variable, so row 0's pObj still drives row 0's
			// tooltips and is not overwritten here.
			BaseConfigParam pObj1 = null;
			// type[1] is empty, so row 1 skips all four special branches and binds through its own
			// address.
			if(type[count] == "DefaultValue")
            {
                PictureBox tPicBox = new System.Windows.Forms.PictureBox();
                tPicBox.SetBounds(4, udGroupBox0_wca_Passive_Level_20mA.Top, 15, 15);
                udGroupBox0.Controls.Add(tPicBox);
                tPicBox.Image = (System.Drawing.Image)(Param1);
				if (strArrCB != null)
				{
					if(_IsWizardChild)
					{
						AppClassName = strArrCB[0]+"_Setup";
						pObj1 = (BaseConfigParam) ((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(AppClassName, strArrCB[1]);
						if(pObj1 != null)
						{
							udGroupBox0_wca_Passive_Level_20mA.setIndex(setApp(AppClassName,strArrCB[1],IsMandatory[count],enableField[count],viewOnly[count],IsAccessible[count],accessType[count],((gu_window)(WinBase)this.getWindowParent()).nCurrMode, pObj1));
							pObj1.RegisterCallBacksForDefault( udGroupBox0_wca_Passive_Level_20mA );
						}
					}
					else
					{
						pObj1 = (BaseConfigParam) ((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(strArrCB[0], strArrCB[1]);
						if(pObj1 != null)
						{
							udGroupBox0_wca_Passive_Level_20mA.setIndex(setApp(strArrCB[0],strArrCB[1],IsMandatory[count],enableField[count],viewOnly[count],IsAccessible[count],accessType[count],((gu_window)(WinBase)this.getWindowParent()).nCurrMode, pObj1));
							pObj1.RegisterCallBacksForDefault( udGroupBox0_wca_Passive_Level_20mA );
						}
					}
				}
				// Special rows get a 10 pt regular label font, while a row bound through its own
				// address gets 13 pt bold below.
				udGroupBox0_st_wca_Passive_Level_20mA.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);

			}
			else if(type[count] == "Range")
			{
                PictureBox tPicBox = new System.Windows.Forms.PictureBox();
                tPicBox.SetBounds(4, udGroupBox0_wca_Passive_Level_20mA.Top, 15, 15);
                udGroupBox0.Controls.Add(tPicBox);
                tPicBox.Image = (System.Drawing.Image)(Param2);
				if (strArrCB != null)
				{
					if(_IsWizardChild)
					{
						AppClassName = strArrCB[0]+"_Setup";
						pObj1 = (BaseConfigParam) ((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(AppClassName, strArrCB[1]);
						if(pObj1 != null)
						{
							udGroupBox0_wca_Passive_Level_20mA.setIndex(setApp(AppClassName,strArrCB[1],IsMandatory[count],enableField[count],viewOnly[count],IsAccessible[count],accessType[count],((gu_window)(WinBase)this.getWindowParent()).nCurrMode, pObj1));
							pObj1.RegisterCallBacksForRange( udGroupBox0_wca_Passive_Level_20mA );
						}
					}
					else
					{
						pObj1 = (BaseConfigParam) ((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(strArrCB[0], strArrCB[1]);
						if(pObj1 != null)
						{
							udGroupBox0_wca_Passive_Level_20mA.setIndex(setApp(strArrCB[0],strArrCB[1],IsMandatory[count],enableField[count],viewOnly[count],IsAccessible[count],accessType[count],((gu_window)(WinBase)this.getWindowParent()).nCurrMode, pObj1));
							pObj1.RegisterCallBacksForRange( udGroupBox0_wca_Passive_Level_20mA );
						}
					}
				}
				udGroupBox0_st_wca_Passive_Level_20mA.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);

			}
			else if(type[count] == "Min")
			{
                PictureBox tPicBox = new System.Windows.Forms.PictureBox();
                tPicBox.SetBounds(19, udGroupBox0_wca_Passive_Level_20mA.Top, 15, 15);
                udGroupBox0.Controls.Add(tPicBox);
                tPicBox.Image = (System.Drawing.Image)(Param3);
				if (strArrCB != null)
				{
					if(_IsWizardChild)
					{
						AppClassName = strArrCB[0]+"_Setup";
						pObj1 = (BaseConfigParam) ((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(AppClassName, strArrCB[1]);
						if(pObj1 != null)
						{
							udGroupBox0_wca_Passive_Level_20mA.setIndex(setApp(AppClassName,strArrCB[1],IsMandatory[count],enableField[count],viewOnly[count],IsAccessible[count],accessType[count],((gu_window)(WinBase)this.getWindowParent()).nCurrMode, pObj1));
							pObj1.RegisterCallBacksForMin( udGroupBox0_wca_Passive_Level_20mA );
						}
					}
					else
					{
						pObj1 = (BaseConfigParam) ((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(strArrCB[0], strArrCB[1]);
						if(pObj1 != null)
						{
							udGroupBox0_wca_Passive_Level_20mA.setIndex(setApp(strArrCB[0],strArrCB[1],IsMandatory[count],enableField[count],viewOnly[count],IsAccessible[count],accessType[count],((gu_window)(WinBase)this.getWindowParent()).nCurrMode, pObj1));
							pObj1.RegisterCallBacksForMin( udGroupBox0_wca_Passive_Level_20mA );
						}
					}
				}
				udGroupBox0_st_wca_Passive_Level_20mA.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);

			}
			else if(type[count] == "Max")
			{
                PictureBox tPicBox = new System.Windows.Forms.PictureBox();
                tPicBox.SetBounds(19, udGroupBox0_wca_Passive_Level_20mA.Top, 15, 15);
                udGroupBox0.Controls.Add(tPicBox);
                tPicBox.Image = (System.Drawing.Image)(Param4);
				if (strArrCB != null)
				{
					if(_IsWizardChild)
					{
						AppClassName = strArrCB[0]+"_Setup";
						pObj1 = (BaseConfigParam) ((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(AppClassName, strArrCB[1]);
						if(pObj1 != null)
						{
							udGroupBox0_wca_Passive_Level_20mA.setIndex(setApp(AppClassName,strArrCB[1],IsMandatory[count],enableField[count],viewOnly[count],IsAccessible[count],accessType[count],((gu_window)(WinBase)this.getWindowParent()).nCurrMode, pObj1));
							pObj1.RegisterCallBacksForMax( udGroupBox0_wca_Passive_Level_20mA );
						}
					}
					else
					{
						pObj1 = (BaseConfigParam) ((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(strArrCB[0], strArrCB[1]);
						if(pObj1 != null)
						{
							udGroupBox0_wca_Passive_Level_20mA.setIndex(setApp(strArrCB[0],strArrCB[1],IsMandatory[count],enableField[count],viewOnly[count],IsAccessible[count],accessType[count],((gu_window)(WinBase)this.getWindowParent()).nCurrMode, pObj1));
							pObj1.RegisterCallBacksForMax( udGroupBox0_wca_Passive_Level_20mA );
						}
					}
				}
				udGroupBox0_st_wca_Passive_Level_20mA.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);

			}
			else
			{
				// If the field's control type is one of these names, the window's help keyword is
				// set to the localized screen title. This check runs before binding and does not
				// depend on whether binding succeeds.
				if( udGroupBox0_wca_Passive_Level_20mA.thisType == "DTMTallSle"
				 || udGroupBox0_wca_Passive_Level_20mA.thisType == "DTMSle_LongUnit"
				 || udGroupBox0_wca_Passive_Level_20mA.thisType == "DTMCombo"
				 || udGroupBox0_wca_Passive_Level_20mA.thisType == "DTMComboLong"
				 || udGroupBox0_wca_Passive_Level_20mA.thisType == "DTMSle"
				 || udGroupBox0_wca_Passive_Level_20mA.thisType == "DTMComboWithUnit"
				 || udGroupBox0_wca_Passive_Level_20mA.thisType == "DTMSle_Density"
				 || udGroupBox0_wca_Passive_Level_20mA.thisType == "DTMSle_LongUnit"
				 || udGroupBox0_wca_Passive_Level_20mA.thisType == "DTMSleApplicationMode"
				 || udGroupBox0_wca_Passive_Level_20mA.thisType == "DTMTallCombo"
				 || udGroupBox0_wca_Passive_Level_20mA.thisType == "DTMTallSle_LongUnit" )
				{
					// The screen title stored by Init is itself looked up in GlobalHashTable, so
					// the keyword is the localized title, not the raw key.
					SetHelpKeyword = GlobalHashTable.GetString(this._ScreenTitle);
					((WinBase)this.getWindowParent()).SetHelpKeyword( this, SetHelpKeyword );
				}
				// Resolves ConfigData::Passive_Level_20mA. The array left in strArrCB here is what
				// rows 2 and 3 bind to, since their branches never call resolve.
				strArrCB = Constants.resolve(addr[count]);
				// Row 1 is the row expected to pass this test. If it fails, rows 2 and 3 still see
				// this array and try the same names.
				if(strArrCB[0]!="" && strArrCB[0]!=null && strArrCB[0]!="" && strArrCB[1]!="" && strArrCB[1]!=null && strArrCB[1]!="")
				{
					if(_IsWizardChild)
					{
						AppClassName = strArrCB[0]+"_Setup";
						pObj1 = (BaseConfigParam) ((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(AppClassName, strArrCB[1]);
						udGroupBox0_wca_Passive_Level_20mA.AppClassName = AppClassName;
						udGroupBox0_wca_Passive_Level_20mA.AppFieldName = strArrCB[1];;
						if(pObj1 != null)
						{
							udGroupBox0_wca_Passive_Level_20mA.setIndex(setApp(AppClassName,strArrCB[1],IsMandatory[count],enableField[count],viewOnly[count],IsAccessible[count],accessType[count],((gu_window)(WinBase)this.getWindowParent()).nCurrMode, pObj1));
							pObj1.RegisterCallBacks( udGroupBox0_wca_Passive_Level_20mA );
						}
					}
					else
					{
						pObj1 = (BaseConfigParam) ((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(strArrCB[0], strArrCB[1]);
						udGroupBox0_wca_Passive_Level_20mA.AppClassName = strArrCB[0];
						udGroupBox0_wca_Passive_Level_20mA.AppFieldName = strArrCB[1];;
						if(pObj1 != null)
						{
							udGroupBox0_wca_Passive_Level_20mA.setIndex(setApp(strArrCB[0],strArrCB[1],IsMandatory[count],enableField[count],viewOnly[count],IsAccessible[count],accessType[count],((gu_window)(WinBase)this.getWindowParent()).nCurrMode, pObj1));
							pObj1.RegisterCallBacks( udGroupBox0_wca_Passive_Level_20mA );
						}
					}
					// A row bound through its own address gets a bold 13 pt label that is as tall
					// as its field and 164 wide.
					udGroupBox0_st_wca_Passive_Level_20mA.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Bold);
					udGroupBox0_st_wca_Passive_Level_20mA.Height =  udGroupBox0_wca_Passive_Level_20mA.Height;
                    udGroupBox0_st_wca_Passive_Level_20mA.Width = 164;
				
					// Looks one row ahead. For count 1, count < 3 holds and type[2] is Min, so the
					// field height is reset. The count test keeps count+1 inside the array on the
					// last row.
					if( count < type.Length-1 && type[count+1] == "Min")
					{
				
						// Example: a DTMTallSle or DTMSle_LongUnit field becomes 39 high; any
						// other type, such as DTMCombo, becomes 22.
						if( ( ( udGroupBox0_wca_Passive_Level_20mA.thisType == "DTMTallSle" || udGroupBox0_wca_Passive_Level_20mA.thisType == "DTMSle_LongUnit" ))  )
							udGroupBox0_wca_Passive_Level_20mA.Height = 39;
						else
							udGroupBox0_wca_Passive_Level_20mA.Height = 22;
					}
				}
				else if(type[count]!="" && type[count]!=null && type[count]!="")
					udGroupBox0_wca_Passive_Level_20mA.SetControlValue( null, type[count] );
			}
			// Only for a mandatory row, an asterisk is appended to the label text that was just
			// loaded from GlobalHashTable.
			if(IsMandatory[count])
			{
				String sTextToCheck =   udGroupBox0_st_wca_Passive_Level_20mA.Text;
				String sTextTochangeTo = sTextToCheck + "*";
				udGroupBox0_st_wca_Passive_Level_20mA.Text = sTextTochangeTo;
			};

			if(pObj1 != null)
			{
			
			   udGroupBox0_wca_Passive_Level_20mA.SetLongToolTipText(pObj1.LongTip);
			   udGroupBox0_wca_Passive_Level_20mA.SetShortTipText(pObj1.ShortTip);
			}
			((gu_JPanel)udGroupBox0_wca_Passive_Level_20mA).setWindowParent( this.getWindowParent() );
			udGroupBox0_wca_Passive_Level_20mA.SetReadOnly(!viewOnly[count]);
			// count moves to row 2, whose kind is Min.
			count++;
			// The From field moves to x=185 like row 1, so its marker at x=19 and its indented
			// label at x=38 sit to its left.
			udGroupBox0_wca_Passive20ma_From.Left = 185;
			((gu_JPanel)udGroupBox0_wca_Passive20ma_From).setWindowParent( this.getWindowParent() );
			udGroupBox0_wca_Passive20ma_From.setPanelParent( this );
			// The From label's text is refreshed before binding, so the font set below applies to
			// the localized text.
			udGroupBox0_st_wca_Passive20ma_From.Text = GlobalHashTable.GetString( udGroupBox0_st_wca_Passive20ma_From.StringId ); 
			BaseConfigParam pObj2 = null;
			// type[2] is Min, so the From row takes the Min branch below.
			if(type[count] == "DefaultValue")
            {
                PictureBox tPicBox = new System.Windows.Forms.PictureBox();
                tPicBox.SetBounds(4, udGroupBox0_wca_Passive20ma_From.Top, 15, 15);
                udGroupBox0.Controls.Add(tPicBox);
                tPicBox.Image = (System.Drawing.Image)(Param1);
				if (strArrCB != null)
				{
					if(_IsWizardChild)
					{
						AppClassName = strArrCB[0]+"_Setup";
						pObj2 = (BaseConfigParam) ((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(AppClassName, strArrCB[1]);
						if(pObj2 != null)
						{
							udGroupBox0_wca_Passive20ma_From.setIndex(setApp(AppClassName,strArrCB[1],IsMandatory[count],enableField[count],viewOnly[count],IsAccessible[count],accessType[count],((gu_window)(WinBase)this.getWindowParent()).nCurrMode, pObj2));
							pObj2.RegisterCallBacksForDefault( udGroupBox0_wca_Passive20ma_From );
						}
					}
					else
					{
						pObj2 = (BaseConfigParam) ((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(strArrCB[0], strArrCB[1]);
						if(pObj2 != null)
						{
							udGroupBox0_wca_Passive20ma_From.setIndex(setApp(strArrCB[0],strArrCB[1],IsMandatory[count],enableField[count],viewOnly[count],IsAccessible[count],accessType[count],((gu_window)(WinBase)this.getWindowParent()).nCurrMode, pObj2));
							pObj2.RegisterCallBacksForDefault( udGroupBox0_wca_Passive20ma_From );
						}
					}
				}
				udGroupBox0_st_wca_Passive20ma_From.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);

			}
			else if(type[count] == "Range")
			{
                PictureBox tPicBox = new System.Windows.Forms.PictureBox();
                tPicBox.SetBounds(4, udGroupBox0_wca_Passive20ma_From.Top, 15, 15);
                udGroupBox0.Controls.Add(tPicBox);
                tPicBox.Image = (System.Drawing.Image)(Param2);
				if (strArrCB != null)
				{
					if(_IsWizardChild)
					{
						AppClassName = strArrCB[0]+"_Setup";
						pObj2 = (BaseConfigParam) ((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(AppClassName, strArrCB[1]);
						if(pObj2 != null)
						{
							udGroupBox0_wca_Passive20ma_From.setIndex(setApp(AppClassName,strArrCB[1],IsMandatory[count],enableField[count],viewOnly[count],IsAccessible[count],accessType[count],((gu_window)(WinBase)this.getWindowParent()).nCurrMode, pObj2));
							pObj2.RegisterCallBacksForRange( udGroupBox0_wca_Passive20ma_From );
						}
					}
					else
					{
						pObj2 = (BaseConfigParam) ((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(strArrCB[0], strArrCB[1]);
						if(pObj2 != null)
						{
							udGroupBox0_wca_Passive20ma_From.setIndex(setApp(strArrCB[0],strArrCB[1],IsMandatory[count],enableField[count],viewOnly[count],IsAccessible[count],accessType[count],((gu_window)(WinBase)this.getWindowParent()).nCurrMode, pObj2));
							pObj2.RegisterCallBacksForRange( udGroupBox0_wca_Passive20ma_From );
						}
					}
				}
				udGroupBox0_st_wca_Passive20ma_From.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);

			}
			else if(type[count] == "Min")
			{
                // The Min marker for the From row uses from_13px at x=19, level with the top of
                // the From field.
                PictureBox tPicBox = new System.Windows.Forms.PictureBox();
                tPicBox.SetBounds(19, udGroupBox0_wca_Passive20ma_From.Top, 15, 15);
                udGroupBox0.Controls.Add(tPicBox);
                tPicBox.Image = (System.Drawing.Image)(Param3);
				// strArrCB still holds row 1's resolved names here, so the From field binds to the
				// same parameter as row 1, with callbacks for its minimum.
				if (strArrCB != null)
				{
					if(_IsWizardChild)
					{
						AppClassName = strArrCB[0]+"_Setup";
						pObj2 = (BaseConfigParam) ((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(AppClassName, strArrCB[1]);
						if(pObj2 != null)
						{
							udGroupBox0_wca_Passive20ma_From.setIndex(setApp(AppClassName,strArrCB[1],IsMandatory[count],enableField[count],viewOnly[count],IsAccessible[count],accessType[count],((gu_window)(WinBase)this.getWindowParent()).nCurrMode, pObj2));
							pObj2.RegisterCallBacksForMin( udGroupBox0_wca_Passive20ma_From );
						}
					}
					else
					{
						pObj2 = (BaseConfigParam) ((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(strArrCB[0], strArrCB[1]);
						if(pObj2 != null)
						{
							udGroupBox0_wca_Passive20ma_From.setIndex(setApp(strArrCB[0],strArrCB[1],IsMandatory[count],enableField[count],viewOnly[count],IsAccessible[count],accessType[count],((gu_window)(WinBase)this.getWindowParent()).nCurrMode, pObj2));
							pObj2.RegisterCallBacksForMin( udGroupBox0_wca_Passive20ma_From );
						}
					}
				}
				udGroupBox0_st_wca_Passive20ma_From.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);

			}
			else if(type[count] == "Max")
			{
                PictureBox tPicBox = new System.Windows.Forms.PictureBox();
                tPicBox.SetBounds(19, udGroupBox0_wca_Passive20ma_From.Top, 15, 15);
                udGroupBox0.Controls.Add(tPicBox);
                tPicBox.Image = (System.Drawing.Image)(Param4);
				if (strArrCB != null)
				{
					if(_IsWizardChild)
					{
						AppClassName = strArrCB[0]+"_Setup";
						pObj2 = (BaseConfigParam) ((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(AppClassName, strArrCB[1]);
						if(pObj2 != null)
						{
							udGroupBox0_wca_Passive20ma_From.setIndex(setApp(AppClassName,strArrCB[1],IsMandatory[count],enableField[count],viewOnly[count],IsAccessible[count],accessType[count],((gu_window)(WinBase)this.getWindowParent()).nCurrMode, pObj2));
							pObj2.RegisterCallBacksForMax( udGroupBox0_wca_Passive20ma_From );
						}
					}
					else
					{
						pObj2 = (BaseConfigParam) ((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(strArrCB[0], strArrCB[1]);
						if(pObj2 != null)
						{
							udGroupBox0_wca_Passive20ma_From.setIndex(setApp(strArrCB[0],strArrCB[1],IsMandatory[count],enableField[count],viewOnly[count],IsAccessible[count],accessType[count],((gu_window)(WinBase)this.getWindowParent()).nCurrMode, pObj2));
							pObj2.RegisterCallBacksForMax( udGroupBox0_wca_Passive20ma_From );
						}
					}
				}
				udGroupBox0_st_wca_Passive20ma_From.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);

			}
			else
			{
				if( udGroupBox0_wca_Passive20ma_From.thisType == "DTMTallSle"
				 || udGroupBox0_wca_Passive20ma_From.thisType == "DTMSle_LongUnit"
				 || udGroupBox0_wca_Passive20ma_From.thisType == "DTMCombo"
				 || udGroupBox0_wca_Passive20ma_From.thisType == "DTMComboLong"
				 || udGroupBox0_wca_Passive20ma_From.thisType == "DTMSle"
				 || udGroupBox0_wca_Passive20ma_From.thisType == "DTMComboWithUnit"
				 || udGroupBox0_wca_Passive20ma_From.thisType == "DTMSle_Density"
				 || udGroupBox0_wca_Passive20ma_From.thisType == "DTMSle_LongUnit"
				 || udGroupBox0_wca_Passive20ma_From.thisType == "DTMSleApplicationMode"
				 || udGroupBox0_wca_Passive20ma_From.thisType == "DTMTallCombo"
				 || udGroupBox0_wca_Passive20ma_From.thisType == "DTMTallSle_LongUnit" )
				{
					// As for row 1, the help keyword is taken from the localized screen title when
					// the field's control type is in the list.
					SetHelpKeyword = GlobalHashTable.GetString(this._ScreenTitle);
					((WinBase)this.getWindowParent()).SetHelpKeyword( this, SetHelpKeyword );
				}
				strArrCB = Constants.resolve(addr[count]);
				if(strArrCB[0]!="" && strArrCB[0]!=null && strArrCB[0]!="" && strArrCB[1]!="" && strArrCB[1]!=null && strArrCB[1]!="")
				{
					if(_IsWizardChild)
					{
						AppClassName = strArrCB[0]+"_Setup";
						pObj2 = (BaseConfigParam) ((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(AppClassName, strArrCB[1]);
						udGroupBox0_wca_Passive20ma_From.AppClassName = AppClassName;
						udGroupBox0_wca_Passive20ma_From.AppFieldName = strArrCB[1];;
						if(pObj2 != null)
						{
							udGroupBox0_wca_Passive20ma_From.setIndex(setApp(AppClassName,strArrCB[1],IsMandatory[count],enableField[count],viewOnly[count],IsAccessible[count],accessType[count],((gu_window)(WinBase)this.getWindowParent()).nCurrMode, pObj2));
							pObj2.RegisterCallBacks( udGroupBox0_wca_Passive20ma_From );
						}
					}
					else
					{
						pObj2 = (BaseConfigParam) ((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(strArrCB[0], strArrCB[1]);
						udGroupBox0_wca_Passive20ma_From.AppClassName = strArrCB[0];
						udGroupBox0_wca_Passive20ma_From.AppFieldName = strArrCB[1];;
						if(pObj2 != null)
						{
							udGroupBox0_wca_Passive20ma_From.setIndex(setApp(strArrCB[0],strArrCB[1],IsMandatory[count],enableField[count],viewOnly[count],IsAccessible[count],accessType[count],((gu_window)(WinBase)this.getWindowParent()).nCurrMode, pObj2));
							pObj2.RegisterCallBacks( udGroupBox0_wca_Passive20ma_From );
						}
					}
					udGroupBox0_st_wca_Passive20ma_From.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Bold);
					udGroupBox0_st_wca_Passive20ma_From.Height =  udGroupBox0_wca_Passive20ma_From.Height;
                    udGroupBox0_st_wca_Passive20ma_From.Width = 164;
				
					// If this branch runs for count 2, count+1 is 3 and type[3] is Max, not Min,
					// so the From field's height is left unchanged.
					if( count < type.Length-1 && type[count+1] == "Min")
					{
				
						if( ( ( udGroupBox0_wca_Passive20ma_From.thisType == "DTMTallSle" || udGroupBox0_wca_Passive20ma_From.thisType == "DTMSle_LongUnit" ))  )
							udGroupBox0_wca_Passive20ma_From.Height = 39;
						else
							udGroupBox0_wca_Passive20ma_From.Height = 22;
					}
				}
				else if(type[count]!="" && type[count]!=null && type[count]!="")
					udGroupBox0_wca_Passive20ma_From.SetControlValue( null, type[count] );
			}
			if(IsMandatory[count])
			{
				String sTextToCheck =   udGroupBox0_st_wca_Passive20ma_From.Text;
				String sTextTochangeTo = sTextToCheck + "*";
				udGroupBox0_st_wca_Passive20ma_From.Text = sTextTochangeTo;
			};

			if(pObj2 != null)
			{
			
			   udGroupBox0_wca_Passive20ma_From.SetLongToolTipText(pObj2.LongTip);
			   udGroupBox0_wca_Passive20ma_From.SetShortTipText(pObj2.ShortTip);
			}
			((gu_JPanel)udGroupBox0_wca_Passive20ma_From).setWindowParent( this.getWindowParent() );
			// viewOnly[2] is true, so the From field is set writable.
			udGroupBox0_wca_Passive20ma_From.SetReadOnly(!viewOnly[count]);
			// count moves to row 3, whose kind is Max.
			count++;
			udGroupBox0_wca_Passive20ma_To.Left = 185;
			((gu_JPanel)udGroupBox0_wca_Passive20ma_To).setWindowParent( this.getWindowParent() );
			udGroupBox0_wca_Passive20ma_To.setPanelParent( this );
			udGroupBox0_st_wca_Passive20ma_To.Text = GlobalHashTable.GetString( udGroupBox0_st_wca_Passive20ma_To.StringId ); 
			BaseConfigParam pObj3 = null;
			// type[3] is Max, so the To row takes the Max branch below.
			if(type[count] == "DefaultValue")
            {
                PictureBox tPicBox = new System.Windows.Forms.PictureBox();
                tPicBox.SetBounds(4, udGroupBox0_wca_Passive20ma_To.Top, 15, 15);
                udGroupBox0.Controls.Add(tPicBox);
                tPicBox.Image = (System.Drawing.Image)(Param1);
				if (strArrCB != null)
				{
					if(_IsWizardChild)
					{
						AppClassName = strArrCB[0]+"_Setup";
						pObj3 = (BaseConfigParam) ((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(AppClassName, strArrCB[1]);
						if(pObj3 != null)
						{
							udGroupBox0_wca_Passive20ma_To.setIndex(setApp(AppClassName,strArrCB[1],IsMandatory[count],enableField[count],viewOnly[count],IsAccessible[count],accessType[count],((gu_window)(WinBase)this.getWindowParent()).nCurrMode, pObj3));
							pObj3.RegisterCallBacksForDefault( udGroupBox0_wca_Passive20ma_To );
						}
					}
					else
					{
						pObj3 = (BaseConfigParam) ((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(strArrCB[0], strArrCB[1]);
						if(pObj3 != null)
						{
							udGroupBox0_wca_Passive20ma_To.setIndex(setApp(strArrCB[0],strArrCB[1],IsMandatory[count],enableField[count],viewOnly[count],IsAccessible[count],accessType[count],((gu_window)(WinBase)this.getWindowParent()).nCurrMode, pObj3));
							pObj3.RegisterCallBacksForDefault( udGroupBox0_wca_Passive20ma_To );
						}
					}
				}
				udGroupBox0_st_wca_Passive20ma_To.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);

			}
			else if(type[count] == "Range")
			{
                PictureBox tPicBox = new System.Windows.Forms.PictureBox();
                tPicBox.SetBounds(4, udGroupBox0_wca_Passive20ma_To.Top, 15, 15);
                udGroupBox0.Controls.Add(tPicBox);
                tPicBox.Image = (System.Drawing.Image)(Param2);
				if (strArrCB != null)
				{
					if(_IsWizardChild)
					{
						AppClassName = strArrCB[0]+"_Setup";
						pObj3 = (BaseConfigParam) ((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(AppClassName, strArrCB[1]);
						if(pObj3 != null)
						{
							udGroupBox0_wca_Passive20ma_To.setIndex(setApp(AppClassName,strArrCB[1],IsMandatory[count],enableField[count],viewOnly[count],IsAccessible[count],accessType[count],((gu_window)(WinBase)this.getWindowParent()).nCurrMode, pObj3));
							pObj3.RegisterCallBacksForRange( udGroupBox0_wca_Passive20ma_To );
						}
					}
					else
					{
						pObj3 = (BaseConfigParam) ((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(strArrCB[0], strArrCB[1]);
						if(pObj3 != null)
						{
							udGroupBox0_wca_Passive20ma_To.setIndex(setApp(strArrCB[0],strArrCB[1],IsMandatory[count],enableField[count],viewOnly[count],IsAccessible[count],accessType[count],((gu_window)(WinBase)this.getWindowParent()).nCurrMode, pObj3));
							pObj3.RegisterCallBacksForRange( udGroupBox0_wca_Passive20ma_To );
						}
					}
				}
				udGroupBox0_st_wca_Passive20ma_To.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);

			}
			else if(type[count] == "Min")
			{
                PictureBox tPicBox = new System.Windows.Forms.PictureBox();
                tPicBox.SetBounds(19, udGroupBox0_wca_Passive20ma_To.Top, 15, 15);
                udGroupBox0.Controls.Add(tPicBox);
                tPicBox.Image = (System.Drawing.Image)(Param3);
				if (strArrCB != null)
				{
					if(_IsWizardChild)
					{
						AppClassName = strArrCB[0]+"_Setup";
						pObj3 = (BaseConfigParam) ((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(AppClassName, strArrCB[1]);
						if(pObj3 != null)
						{
							udGroupBox0_wca_Passive20ma_To.setIndex(setApp(AppClassName,strArrCB[1],IsMandatory[count],enableField[count],viewOnly[count],IsAccessible[count],accessType[count],((gu_window)(WinBase)this.getWindowParent()).nCurrMode, pObj3));
							pObj3.RegisterCallBacksForMin( udGroupBox0_wca_Passive20ma_To );
						}
					}
					else
					{
						pObj3 = (BaseConfigParam) ((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(strArrCB[0], strArrCB[1]);
						if(pObj3 != null)
						{
							udGroupBox0_wca_Passive20ma_To.setIndex(setApp(strArrCB[0],strArrCB[1],IsMandatory[count],enableField[count],viewOnly[count],IsAccessible[count],accessType[count],((gu_window)(WinBase)this.getWindowParent()).nCurrMode, pObj3));
							pObj3.RegisterCallBacksForMin( udGroupBox0_wca_Passive20ma_To );
						}
					}
				}
				udGroupBox0_st_wca_Passive20ma_To.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);

			}
			else if(type[count] == "Max")
			{
                // The Max marker uses to_13px at x=19, the same column as the Min marker on the
                // row above.
                PictureBox tPicBox = new System.Windows.Forms.PictureBox();
                tPicBox.SetBounds(19, udGroupBox0_wca_Passive20ma_To.Top, 15, 15);
                udGroupBox0.Controls.Add(tPicBox);
                tPicBox.Image = (System.Drawing.Image)(Param4);
				// strArrCB is still row 1's result, so the To field listens for the maximum of the
				// same parameter.
				if (strArrCB != null)
				{
					if(_IsWizardChild)
					{
						AppClassName = strArrCB[0]+"_Setup";
						pObj3 = (BaseConfigParam) ((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(AppClassName, strArrCB[1]);
						if(pObj3 != null)
						{
							udGroupBox0_wca_Passive20ma_To.setIndex(setApp(AppClassName,strArrCB[1],IsMandatory[count],enableField[count],viewOnly[count],IsAccessible[count],accessType[count],((gu_window)(WinBase)this.getWindowParent()).nCurrMode, pObj3));
							pObj3.RegisterCallBacksForMax( udGroupBox0_wca_Passive20ma_To );
						}
					}
					else
					{
						pObj3 = (BaseConfigParam) ((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(strArrCB[0], strArrCB[1]);
						if(pObj3 != null)
						{
							udGroupBox0_wca_Passive20ma_To.setIndex(setApp(strArrCB[0],strArrCB[1],IsMandatory[count],enableField[count],viewOnly[count],IsAccessible[count],accessType[count],((gu_window)(WinBase)this.getWindowParent()).nCurrMode, pObj3));
							pObj3.RegisterCallBacksForMax( udGroupBox0_wca_Passive20ma_To );
						}
					}
				}
				udGroupBox0_st_wca_Passive20ma_To.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);

			}
			else
			{
				if( udGroupBox0_wca_Passive20ma_To.thisType == "DTMTallSle"
				 || udGroupBox0_wca_Passive20ma_To.thisType == "DTMSle_LongUnit"
				 || udGroupBox0_wca_Passive20ma_To.thisType == "DTMCombo"
				 || udGroupBox0_wca_Passive20ma_To.thisType == "DTMComboLong"
				 || udGroupBox0_wca_Passive20ma_To.thisType == "DTMSle"
				 || udGroupBox0_wca_Passive20ma_To.thisType == "DTMComboWithUnit"
				 || udGroupBox0_wca_Passive20ma_To.thisType == "DTMSle_Density"
				 || udGroupBox0_wca_Passive20ma_To.thisType == "DTMSle_LongUnit"
				 || udGroupBox0_wca_Passive20ma_To.thisType == "DTMSleApplicationMode"
				 || udGroupBox0_wca_Passive20ma_To.thisType == "DTMTallCombo"
				 || udGroupBox0_wca_Passive20ma_To.thisType == "DTMTallSle_LongUnit" )
				{
					SetHelpKeyword = GlobalHashTable.GetString(this._ScreenTitle);
					((WinBase)this.getWindowParent()).SetHelpKeyword( this, SetHelpKeyword );
				}
				strArrCB = Constants.resolve(addr[count]);
				if(strArrCB[0]!="" && strArrCB[0]!=null && strArrCB[0]!="" && strArrCB[1]!="" && strArrCB[1]!=null && strArrCB[1]!="")
				{
					if(_IsWizardChild)
					{
						AppClassName = strArrCB[0]+"_Setup";
						pObj3 = (BaseConfigParam) ((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(AppClassName, strArrCB[1]);
						udGroupBox0_wca_Passive20ma_To.AppClassName = AppClassName;
						udGroupBox0_wca_Passive20ma_To.AppFieldName = strArrCB[1];;
						if(pObj3 != null)
						{
							udGroupBox0_wca_Passive20ma_To.setIndex(setApp(AppClassName,strArrCB[1],IsMandatory[count],enableField[count],viewOnly[count],IsAccessible[count],accessType[count],((gu_window)(WinBase)this.getWindowParent()).nCurrMode, pObj3));
							pObj3.RegisterCallBacks( udGroupBox0_wca_Passive20ma_To );
						}
					}
					else
					{
						pObj3 = (BaseConfigParam) ((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(strArrCB[0], strArrCB[1]);
						udGroupBox0_wca_Passive20ma_To.AppClassName = strArrCB[0];
						udGroupBox0_wca_Passive20ma_To.AppFieldName = strArrCB[1];;
						if(pObj3 != null)
						{
							udGroupBox0_wca_Passive20ma_To.setIndex(setApp(strArrCB[0],strArrCB[1],IsMandatory[count],enableField[count],viewOnly[count],IsAccessible[count],accessType[count],((gu_window)(WinBase)this.getWindowParent()).nCurrMode, pObj3));
							pObj3.RegisterCallBacks( udGroupBox0_wca_Passive20ma_To );
						}
					}
					udGroupBox0_st_wca_Passive20ma_To.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Bold);
					udGroupBox0_st_wca_Passive20ma_To.Height =  udGroupBox0_wca_Passive20ma_To.Height;
                    udGroupBox0_st_wca_Passive20ma_To.Width = 164;
				
					// On the last row count is 3, so count < type.Length-1 fails and type[count+1]
					// is never read, which keeps the index inside the array.
					if( count < type.Length-1 && type[count+1] == "Min")
					{
				
						if( ( ( udGroupBox0_wca_Passive20ma_To.thisType == "DTMTallSle" || udGroupBox0_wca_Passive20ma_To.thisType == "DTMSle_LongUnit" ))  )
							udGroupBox0_wca_Passive20ma_To.Height = 39;
						else
							udGroupBox0_wca_Passive20ma_To.Height = 22;
					}
				}
				else if(type[count]!="" && type[count]!=null && type[count]!="")
					udGroupBox0_wca_Passive20ma_To.SetControlValue( null, type[count] );
			}
			// As on the earlier rows, an asterisk is appended only when IsMandatory for this row
			// is true.
			if(IsMandatory[count])
			{
				String sTextToCheck =   udGroupBox0_st_wca_Passive20ma_To.Text;
				String sTextTochangeTo = sTextToCheck + "*";
				udGroupBox0_st_wca_Passive20ma_To.Text = sTextTochangeTo;
			};

			if(pObj3 != null)
			{
			
			   udGroupBox0_wca_Passive20ma_To.SetLongToolTipText(pObj3.LongTip);
			   udGroupBox0_wca_Passive20ma_To.SetShortTipText(pObj3.ShortTip);
			}
			((gu_JPanel)udGroupBox0_wca_Passive20ma_To).setWindowParent( this.getWindowParent() );
			udGroupBox0_wca_Passive20ma_To.SetReadOnly(!viewOnly[count]);
			// count ends at 4, one past the last row, after all four blocks have run.
			count++;
		}

		/// <summary>
		/// Forwards the invalid state to the enclosing panel only in wizard mode and only when one
		/// is set; otherwise the report is dropped.
		/// </summary>
		public override void HandleInvalidValue(bool IsInvalid)
		{
			if(_IsWizardChild)
			{
				if(this.panelParent != null)
					this.panelParent.HandleInvalidValue(IsInvalid);
			}
		}

		public void Clear()
		{
		}

		public override void paint()
		{
		}
    
		/// <summary>
		/// Shows the side picture for whichever field gained focus; senders other than the four
		/// fields are ignored. The field's stored index picks its vFieldProp entry, and the window
		/// parent resolves the parameter from it.
		/// </summary>
		public override void processFocusGained(object sender, EventArgs e)
		{


			// These are separate if statements, but a sender can match at most one of them because
			// the four fields are distinct objects.
			if (sender.Equals(udGroupBox0_wca_Output2Passive))
			{
				McFieldProp prop = (McFieldProp) vFieldProp[udGroupBox0_wca_Output2Passive.getIndex()];
				if(prop != null)
				{
					BaseConfigParam conf = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(prop.sAppClassName, prop.sAppClassFieldName);
					if(conf != null)
					{
						DrawImageInScreen(conf);				
					}
				}
			}
			// Rows 1 to 3 show the picture for row 1's parameter when focused, because
			// setComponentProp bound all three with those names.
			if (sender.Equals(udGroupBox0_wca_Passive_Level_20mA))
			{
				McFieldProp prop = (McFieldProp) vFieldProp[udGroupBox0_wca_Passive_Level_20mA.getIndex()];
				if(prop != null)
				{
					BaseConfigParam conf = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(prop.sAppClassName, prop.sAppClassFieldName);
					if(conf != null)
					{
						DrawImageInScreen(conf);				
					}
				}
			}
			if (sender.Equals(udGroupBox0_wca_Passive20ma_From))
			{
				McFieldProp prop = (McFieldProp) vFieldProp[udGroupBox0_wca_Passive20ma_From.getIndex()];
				if(prop != null)
				{
					BaseConfigParam conf = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(prop.sAppClassName, prop.sAppClassFieldName);
					if(conf != null)
					{
						DrawImageInScreen(conf);				
					}
				}
			}
			if (sender.Equals(udGroupBox0_wca_Passive20ma_To))
			{
				McFieldProp prop = (McFieldProp) vFieldProp[udGroupBox0_wca_Passive20ma_To.getIndex()];
				if(prop != null)
				{
					BaseConfigParam conf = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(prop.sAppClassName, prop.sAppClassFieldName);
					if(conf != null)
					{
						DrawImageInScreen(conf);				
					}
				}
			}
		}


		/// <summary>
		/// Calls setToAttr on the field that lost focus. The picture is redrawn only when the
		/// field's parameter is a list parameter; other parameters keep the image drawn when focus
		/// was gained.
		/// </summary>
		public override void processFocusLost(object sender, EventArgs e)
		{
			// A null sender returns here, before Equals is called on it.
			if (sender == null)
				return;		
			if (sender.Equals(udGroupBox0_wca_Output2Passive))
			{
				// setToAttr runs before the vFieldProp lookup, so it happens whether or not a
				// parameter is found.
				udGroupBox0_wca_Output2Passive.setToAttr();
				McFieldProp prop = (McFieldProp) vFieldProp[udGroupBox0_wca_Output2Passive.getIndex()];
				if(prop != null)
				{
					BaseConfigParam conf = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(prop.sAppClassName, prop.sAppClassFieldName);
					if(conf != null)
					{
						// Only list parameters redraw here; a range parameter's picture stays as
						// processFocusGained left it.
						if(conf.GetParamType() == BaseVar.ParamType.ListConfigParam)
						{
							DrawImageInScreen(conf);
						}
					}
				}
			}
			if (sender.Equals(udGroupBox0_wca_Passive_Level_20mA))
			{
				udGroupBox0_wca_Passive_Level_20mA.setToAttr();
				McFieldProp prop = (McFieldProp) vFieldProp[udGroupBox0_wca_Passive_Level_20mA.getIndex()];
				if(prop != null)
				{
					BaseConfigParam conf = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(prop.sAppClassName, prop.sAppClassFieldName);
					if(conf != null)
					{
						if(conf.GetParamType() == BaseVar.ParamType.ListConfigParam)
						{
							DrawImageInScreen(conf);
						}
					}
				}
			}
			if (sender.Equals(udGroupBox0_wca_Passive20ma_From))
			{
				udGroupBox0_wca_Passive20ma_From.setToAttr();
				McFieldProp prop = (McFieldProp) vFieldProp[udGroupBox0_wca_Passive20ma_From.getIndex()];
				if(prop != null)
				{
					BaseConfigParam conf = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(prop.sAppClassName, prop.sAppClassFieldName);
					if(conf != null)
					{
						if(conf.GetParamType() == BaseVar.ParamType.ListConfigParam)
						{
							DrawImageInScreen(conf);
						}
					}
				}
			}
			if (sender.Equals(udGroupBox0_wca_Passive20ma_To))
			{
				udGroupBox0_wca_Passive20ma_To.setToAttr();
				McFieldProp prop = (McFieldProp) vFieldProp[udGroupBox0_wca_Passive20ma_To.getIndex()];
				if(prop != null)
				{
					BaseConfigParam conf = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(prop.sAppClassName, prop.sAppClassFieldName);
					if(conf != null)
					{
						if(conf.GetParamType() == BaseVar.ParamType.ListConfigParam)
						{
							DrawImageInScreen(conf);
						}
					}
				}
			}
		}

		/// <summary>
		/// The check state is held by the window parent, not by this screen.
		/// </summary>
		public override void setItemCheckStatus(bool b)
		{
			this.getWindowParent().setItemCheckStatus(b);
		}

		/// <summary>
		/// Reads the check state for one component from the window parent.
		/// </summary>
		public override bool getItemCheckStatus( McIntComponent comp)
		{
			return this.getWindowParent().getItemCheckStatus(comp);
		}

		public override void udClose()
		{
		}
    
		/// <summary>
		/// Returns an empty prompt list for any button name.
		/// </summary>
		private string[] getChild(String ButtonName)
		{
			string[] Prompts = new string [0]{ };
			return Prompts;
		}
    
		/// <summary>
		/// Gives callers the same button list that Init set up and makeAllViewOnly updates.
		/// </summary>
		public gu_vertGroupButtonList getGroupButton()
		{
			return VertGroupButtonList;
		}

		/// <summary>
		/// Disables this control through setEnable(false) and tells the button list to make its
		/// items view-only as well.
		/// </summary>
		public void makeAllViewOnly()
		{
			this.setEnable(false);
			VertGroupButtonList.makeAllViewOnly();
		}

		/// <summary>
		/// Acts only while bItemCheckStatus is set. The sender is saved in btnObj, and procBut runs
		/// on a new thread so the click handler returns right away.
		/// </summary>
		public override void processButtonClick(object sender)
		{
			if(bItemCheckStatus)
			{
				btnObj = sender;
				// The thread is started with no reference kept, so nothing waits for it or joins
				// it.
				System.Threading.Thread butThread = new System.Threading.Thread(new System.Threading.ThreadStart(procBut));
				butThread.Start();
			}
		}

		/// <summary>
		/// Thread body started by processButtonClick. It runs off the UI thread, so any code here
		/// that touches controls must marshal back to the UI thread, as WinForms requires.
		/// </summary>
		public void procBut()
		{
		}

		/// <summary>
		/// Stores the enclosing panel that checkMandatory, DetectInvalidParams and
		/// HandleInvalidValue report to.
		/// </summary>
		public override void setPanelParent(gu_JPanel parent)
		{
			panelParent = parent;
		}

		/// <summary>
		/// Removes each field's listener from its parameter, using the kind chosen when it was
		/// registered: plain for rows 0 and 1, Min for row 2, Max for row 3. Here strCb holds kinds
		/// and must match the type array in setComponentProp.
		/// </summary>
		public override void UnRegisterCallBacks()
		{
            McFieldProp prop = null;
            // Same four kinds by position as the type array, so strCb[i] names the registration
            // each field received.
            string[] strCb = new string[4]{"Misc_Output2Passive","", "Min", "Max" };
			int nFieldPropIndex = -1;
            int i = 0;
			// prop is not reset between rows. When a field's index is outside vFieldProp, the
			// previous row's entry is used, so the unregister call targets that row's parameter.
			nFieldPropIndex = udGroupBox0_wca_Output2Passive.getIndex();
			if (nFieldPropIndex >= 0 && nFieldPropIndex < vFieldProp.Count)
			{
				prop = (McFieldProp)vFieldProp[nFieldPropIndex];
			}
			if(prop != null)
			{
				BaseConfigParam conf = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(prop.sAppClassName, prop.sAppClassFieldName);
				if(conf != null)
				{
					// Example: for row 2, strCb[2] is Min, so the From field is removed only from
					// the minimum listeners it was added to in setComponentProp.
					if(strCb[i] == "DefaultValue")
						conf.UnRegisterCallBacksForDefault((ListenerInterface)  udGroupBox0_wca_Output2Passive);
					else if(strCb[i] == "Range")
						conf.UnRegisterCallBacksForRange((ListenerInterface) udGroupBox0_wca_Output2Passive);
					else if(strCb[i] == "Min")
						conf.UnRegisterCallBacksForMin((ListenerInterface) udGroupBox0_wca_Output2Passive);
					else if(strCb[i] == "Max")
						conf.UnRegisterCallBacksForMax((ListenerInterface) udGroupBox0_wca_Output2Passive);
					else
						conf.UnRegisterCallBacks( (ListenerInterface)  udGroupBox0_wca_Output2Passive );
				}
			}
            // i advances in step with the fields, so strCb[i] always names the kind of the row
            // being handled.
            i++;
			nFieldPropIndex = udGroupBox0_wca_Passive_Level_20mA.getIndex();
			if (nFieldPropIndex >= 0 && nFieldPropIndex < vFieldProp.Count)
			{
				prop = (McFieldProp)vFieldProp[nFieldPropIndex];
			}
			if(prop != null)
			{
				BaseConfigParam conf = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(prop.sAppClassName, prop.sAppClassFieldName);
				if(conf != null)
				{
					if(strCb[i] == "DefaultValue")
						conf.UnRegisterCallBacksForDefault((ListenerInterface)  udGroupBox0_wca_Passive_Level_20mA);
					else if(strCb[i] == "Range")
						conf.UnRegisterCallBacksForRange((ListenerInterface) udGroupBox0_wca_Passive_Level_20mA);
					else if(strCb[i] == "Min")
						conf.UnRegisterCallBacksForMin((ListenerInterface) udGroupBox0_wca_Passive_Level_20mA);
					else if(strCb[i] == "Max")
						conf.UnRegisterCallBacksForMax((ListenerInterface) udGroupBox0_wca_Passive_Level_20mA);
					else
						conf.UnRegisterCallBacks( (ListenerInterface)  udGroupBox0_wca_Passive_Level_20mA );
				}
			}
            i++;
			nFieldPropIndex = udGroupBox0_wca_Passive20ma_From.getIndex();
			if (nFieldPropIndex >= 0 && nFieldPropIndex < vFieldProp.Count)
			{
				prop = (McFieldProp)vFieldProp[nFieldPropIndex];
			}
			if(prop != null)
			{
				BaseConfigParam conf = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(prop.sAppClassName, prop.sAppClassFieldName);
				if(conf != null)
				{
					if(strCb[i] == "DefaultValue")
						conf.UnRegisterCallBacksForDefault((ListenerInterface)  udGroupBox0_wca_Passive20ma_From);
					else if(strCb[i] == "Range")
						conf.UnRegisterCallBacksForRange((ListenerInterface) udGroupBox0_wca_Passive20ma_From);
					else if(strCb[i] == "Min")
						conf.UnRegisterCallBacksForMin((ListenerInterface) udGroupBox0_wca_Passive20ma_From);
					else if(strCb[i] == "Max")
						conf.UnRegisterCallBacksForMax((ListenerInterface) udGroupBox0_wca_Passive20ma_From);
					else
						conf.UnRegisterCallBacks( (ListenerInterface)  udGroupBox0_wca_Passive20ma_From );
				}
			}
            i++;
			nFieldPropIndex = udGroupBox0_wca_Passive20ma_To.getIndex();
			if (nFieldPropIndex >= 0 && nFieldPropIndex < vFieldProp.Count)
			{
				prop = (McFieldProp)vFieldProp[nFieldPropIndex];
			}
			if(prop != null)
			{
				BaseConfigParam conf = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(prop.sAppClassName, prop.sAppClassFieldName);
				if(conf != null)
				{
					if(strCb[i] == "DefaultValue")
						conf.UnRegisterCallBacksForDefault((ListenerInterface)  udGroupBox0_wca_Passive20ma_To);
					else if(strCb[i] == "Range")
						conf.UnRegisterCallBacksForRange((ListenerInterface) udGroupBox0_wca_Passive20ma_To);
					else if(strCb[i] == "Min")
						conf.UnRegisterCallBacksForMin((ListenerInterface) udGroupBox0_wca_Passive20ma_To);
					else if(strCb[i] == "Max")
						conf.UnRegisterCallBacksForMax((ListenerInterface) udGroupBox0_wca_Passive20ma_To);
					else
						conf.UnRegisterCallBacks( (ListenerInterface)  udGroupBox0_wca_Passive20ma_To );
				}
			}
            i++;
		}
		/// <summary>
		/// Applies access and enable state to each field, from its bound parameter and its
		/// vFieldProp entry. Called from Init and at the end of UpdateDisplayText.
		/// </summary>
		public override void UpdateForUserLevel()
		{
			McFieldProp prop = null;
			int nFieldPropIndex = -1;
			nFieldPropIndex = udGroupBox0_wca_Output2Passive.getIndex();
			if (nFieldPropIndex >= 0 && nFieldPropIndex < vFieldProp.Count)
			{
				prop = (McFieldProp)vFieldProp[nFieldPropIndex];
			}
			
			if(prop != null)
			{
				BaseConfigParam conf = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(prop.sAppClassName, prop.sAppClassFieldName);
				if(conf != null)
				{
					// Three cases in order. An inaccessible parameter on an enabled entry makes
					// the field read-only and Locked. A disabled entry makes it read-only and
					// keeps its value type. Otherwise the field is writable, editable only if the
					// parameter is enabled, and shows the parameter's value type. Example:
					// IsAccessible false with bEnabled false takes the second case, so Locked is
					// not shown.
					if(conf.IsAccessible == false && prop.bEnabled == true)
					{
						udGroupBox0_wca_Output2Passive.SetReadOnly(true);
						udGroupBox0_wca_Output2Passive.SetValueType(BaseConfigParam.eValueType.Locked);
					}
					else if (prop.bEnabled == false)
						udGroupBox0_wca_Output2Passive.SetReadOnly(true);
					else
					{
						udGroupBox0_wca_Output2Passive.SetReadOnly(false);
						if (conf.IsEnabled == false)
							udGroupBox0_wca_Output2Passive.SetEditable(false);
						else
							udGroupBox0_wca_Output2Passive.SetEditable(true);
						udGroupBox0_wca_Output2Passive.SetValueType(conf.ValueType);
					}
				}
			}
			
			// Row 1 gets the same three-case rule; prop still holds row 0's entry if row 1's index
			// is out of range.
			nFieldPropIndex = udGroupBox0_wca_Passive_Level_20mA.getIndex();
			if (nFieldPropIndex >= 0 && nFieldPropIndex < vFieldProp.Count)
			{
				prop = (McFieldProp)vFieldProp[nFieldPropIndex];
			}
			
			if(prop != null)
			{
				BaseConfigParam conf = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(prop.sAppClassName, prop.sAppClassFieldName);
				if(conf != null)
				{
					if(conf.IsAccessible == false && prop.bEnabled == true)
					{
						udGroupBox0_wca_Passive_Level_20mA.SetReadOnly(true);
						udGroupBox0_wca_Passive_Level_20mA.SetValueType(BaseConfigParam.eValueType.Locked);
					}
					else if (prop.bEnabled == false)
						udGroupBox0_wca_Passive_Level_20mA.SetReadOnly(true);
					else
					{
						udGroupBox0_wca_Passive_Level_20mA.SetReadOnly(false);
						if (conf.IsEnabled == false)
							udGroupBox0_wca_Passive_Level_20mA.SetEditable(false);
						else
							udGroupBox0_wca_Passive_Level_20mA.SetEditable(true);
						udGroupBox0_wca_Passive_Level_20mA.SetValueType(conf.ValueType);
					}
				}
			}
			
			// The From and To rows share row 1's parameter, so they usually end up in the same
			// case as row 1.
			nFieldPropIndex = udGroupBox0_wca_Passive20ma_From.getIndex();
			if (nFieldPropIndex >= 0 && nFieldPropIndex < vFieldProp.Count)
			{
				prop = (McFieldProp)vFieldProp[nFieldPropIndex];
			}
			
			if(prop != null)
			{
				BaseConfigParam conf = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(prop.sAppClassName, prop.sAppClassFieldName);
				if(conf != null)
				{
					if(conf.IsAccessible == false && prop.bEnabled == true)
					{
						udGroupBox0_wca_Passive20ma_From.SetReadOnly(true);
						udGroupBox0_wca_Passive20ma_From.SetValueType(BaseConfigParam.eValueType.Locked);
					}
					else if (prop.bEnabled == false)
						udGroupBox0_wca_Passive20ma_From.SetReadOnly(true);
					else
					{
						udGroupBox0_wca_Passive20ma_From.SetReadOnly(false);
						if (conf.IsEnabled == false)
							udGroupBox0_wca_Passive20ma_From.SetEditable(false);
						else
							udGroupBox0_wca_Passive20ma_From.SetEditable(true);
						udGroupBox0_wca_Passive20ma_From.SetValueType(conf.ValueType);
					}
				}
			}
			
			nFieldPropIndex = udGroupBox0_wca_Passive20ma_To.getIndex();
			if (nFieldPropIndex >= 0 && nFieldPropIndex < vFieldProp.Count)
			{
				prop = (McFieldProp)vFieldProp[nFieldPropIndex];
			}
			if(prop != null)
			{
				BaseConfigParam conf = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(prop.sAppClassName, prop.sAppClassFieldName);
				if(conf != null)
				{
					if(conf.IsAccessible == false && prop.bEnabled == true)
					{
						udGroupBox0_wca_Passive20ma_To.SetReadOnly(true);
						udGroupBox0_wca_Passive20ma_To.SetValueType(BaseConfigParam.eValueType.Locked);
					}
					else if (prop.bEnabled == false)
						udGroupBox0_wca_Passive20ma_To.SetReadOnly(true);
					else
					{
						udGroupBox0_wca_Passive20ma_To.SetReadOnly(false);
						if (conf.IsEnabled == false)
							udGroupBox0_wca_Passive20ma_To.SetEditable(false);
						else
							udGroupBox0_wca_Passive20ma_To.SetEditable(true);
						udGroupBox0_wca_Passive20ma_To.SetValueType(conf.ValueType);
					}
				}
			}
		}
		/// <summary>
		/// Refreshes the label texts and rebuilds every callback registration. It removes them
		/// first and then registers them again the way setComponentProp does, but without setApp,
		/// so stored indexes and vFieldProp stay as they were.
		/// </summary>
		public override void UpdateDisplayText()
		{
			// With no window parent, nothing is unregistered or registered and only
			// UpdateForUserLevel runs.
			if((WinBase)this.getWindowParent() != null)
			{
				// UnRegisterCallBacks finds parameters through the indexes set at Init, so the
				// current registrations are removed before the new ones are added.
				this.UnRegisterCallBacks();
				int nIndex = 0 ;
				// Here strCb holds addresses, the same values as addr in setComponentProp, while
				// in UnRegisterCallBacks a variable of the same name holds kinds.
				String[] strCb = new string[4]{"::", "ConfigData::Passive_Level_20mA", "::", "::" } ;
				// The kinds must match setComponentProp so that each field is registered again for
				// the same value it listened to before.
				string[] type = new string[4]{"Misc_Output2Passive","", "Min", "Max" } ;
				nIndex = 0;
				// strArrCB starts null again, so rows 2 and 3 reuse row 1's resolved names, just
				// as in setComponentProp.
				String[] strArrCB = null;
				BaseConfigParam conf = null;
				String AppClassName = String.Empty;
				String AppFieldName = String.Empty;
				// Row 0's kind is Misc_Output2Passive, so the general branch runs for it, as it
				// did during Init.
				if(type[nIndex] == "DefaultValue")
				{
					if (strArrCB != null)
					{
							if(_IsWizardChild)
							{
						AppClassName = strArrCB[0]+"_Setup";
								conf = (BaseConfigParam) ((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(AppClassName, strArrCB[1]);
								if(conf != null)
								{
									conf.RegisterCallBacksForDefault( udGroupBox0_wca_Output2Passive );
								}
							}
							else
							{
								conf = (BaseConfigParam) ((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(strArrCB[0], strArrCB[1]);
								if(conf != null)
								{
									conf.RegisterCallBacksForDefault( udGroupBox0_wca_Output2Passive );
								}
							}
					}
				}
				else if(type[nIndex] == "Range")
				{
					if (strArrCB != null)
					{
							if(_IsWizardChild)
							{
						AppClassName = strArrCB[0]+"_Setup";
								conf = (BaseConfigParam) ((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(AppClassName, strArrCB[1]);
								if(conf != null)
								{
									conf.RegisterCallBacksForRange( udGroupBox0_wca_Output2Passive );
								}
							}
							else
							{
								conf = (BaseConfigParam) ((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(strArrCB[0], strArrCB[1]);
								if(conf != null)
								{
									conf.RegisterCallBacksForRange( udGroupBox0_wca_Output2Passive );
								}
							}
					}
				}
				else if(type[nIndex] == "Min")
				{
					if (strArrCB != null)
					{
							if(_IsWizardChild)
							{
						AppClassName = strArrCB[0]+"_Setup";
								conf = (BaseConfigParam) ((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(AppClassName, strArrCB[1]);
								if(conf != null)
								{
									conf.RegisterCallBacksForMin( udGroupBox0_wca_Output2Passive );
								}
							}
							else
							{
								conf = (BaseConfigParam) ((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(strArrCB[0], strArrCB[1]);
								if(conf != null)
								{
									conf.RegisterCallBacksForMin( udGroupBox0_wca_Output2Passive );
								}
							}
					}
				}
				else if(type[nIndex] == "Max")
				{
					if (strArrCB != null)
					{
							if(_IsWizardChild)
							{
						AppClassName = strArrCB[0]+"_Setup";
								conf = (BaseConfigParam) ((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(AppClassName, strArrCB[1]);
								if(conf != null)
								{
									conf.RegisterCallBacksForMax( udGroupBox0_wca_Output2Passive );
								}
							}
							else
							{
								conf = (BaseConfigParam) ((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(strArrCB[0], strArrCB[1]);
								if(conf != null)
								{
									conf.RegisterCallBacksForMax( udGroupBox0_wca_Output2Passive );
								}
							}
					}
				}
				else
				{
					// Row 0 resolves ::, as in setComponentProp; when that gives no usable names,
					// the type text goes to SetControlValue again.
					strArrCB = Constants.resolve(strCb[nIndex]);
					if(strArrCB[0]!="" && strArrCB[0]!=null && strArrCB[0]!="" && strArrCB[1]!="" && strArrCB[1]!=null && strArrCB[1]!="")
					{
						if(_IsWizardChild)
						{
						AppClassName = strArrCB[0]+"_Setup";
							conf = (BaseConfigParam) ((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(AppClassName, strArrCB[1]);
							// The field's class and field names are set again even if the
							// parameter is not found, matching setComponentProp.
							udGroupBox0_wca_Output2Passive.AppClassName = AppClassName;
							udGroupBox0_wca_Output2Passive.AppFieldName = strArrCB[1];
							if(conf != null)
							{
								conf.RegisterCallBacks( udGroupBox0_wca_Output2Passive );
							}
						}
						else
						{
							conf = (BaseConfigParam) ((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(strArrCB[0], strArrCB[1]);
							udGroupBox0_wca_Output2Passive.AppClassName = strArrCB[0];
							udGroupBox0_wca_Output2Passive.AppFieldName = strArrCB[1];
							if(conf != null)
							{
								conf.RegisterCallBacks( udGroupBox0_wca_Output2Passive );
							}
						}
					}
					else if(type[nIndex]!="" && type[nIndex]!=null && type[nIndex]!="")
						udGroupBox0_wca_Output2Passive.SetControlValue( null, type[nIndex] );
				}
				// Row 0's tooltips are refreshed only when its parameter was found this time.
				if(conf != null)
				{
				   udGroupBox0_wca_Output2Passive.SetLongToolTipText(conf.LongTip);
				   udGroupBox0_wca_Output2Passive.SetShortTipText(conf.ShortTip);
				}
				// nIndex moves to row 1; it plays the part count plays in setComponentProp.
				nIndex++;
				// Label text is reloaded from GlobalHashTable, so changed strings show without
				// rebuilding the controls.
				udGroupBox0_st_wca_Passive_Level_20mA.Text = GlobalHashTable.GetString( udGroupBox0_st_wca_Passive_Level_20mA.StringId );
				// Declared per row, so one row's null lookup does not hide the previous row's
				// tooltips.
				BaseConfigParam pObj = null;
				if(type[nIndex] == "DefaultValue")
				{
					if (strArrCB != null)
					{
							if(_IsWizardChild)
							{
						AppClassName = strArrCB[0]+"_Setup";
								pObj = (BaseConfigParam) ((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(AppClassName, strArrCB[1]);
								if(pObj != null)
								{
									pObj.RegisterCallBacksForDefault( udGroupBox0_wca_Passive_Level_20mA );
								}
							}
							else
							{
								pObj = (BaseConfigParam) ((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(strArrCB[0], strArrCB[1]);
								if(pObj != null)
								{
									pObj.RegisterCallBacksForDefault( udGroupBox0_wca_Passive_Level_20mA );
								}
							}
					}
				}
				else if(type[nIndex] == "Range")
				{
					if (strArrCB != null)
					{
							if(_IsWizardChild)
							{
						AppClassName = strArrCB[0]+"_Setup";
								pObj = (BaseConfigParam) ((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(AppClassName, strArrCB[1]);
								if(pObj != null)
								{
									pObj.RegisterCallBacksForRange( udGroupBox0_wca_Passive_Level_20mA );
								}
							}
							else
							{
								pObj = (BaseConfigParam) ((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(strArrCB[0], strArrCB[1]);
								if(pObj != null)
								{
									pObj.RegisterCallBacksForRange( udGroupBox0_wca_Passive_Level_20mA );
								}
							}
					}
				}
				else if(type[nIndex] == "Min")
				{
					if (strArrCB != null)
					{
							if(_IsWizardChild)
							{
						AppClassName = strArrCB[0]+"_Setup";
								pObj = (BaseConfigParam) ((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(AppClassName, strArrCB[1]);
								if(pObj != null)
								{
									pObj.RegisterCallBacksForMin( udGroupBox0_wca_Passive_Level_20mA );
								}
							}
							else
							{
								pObj = (BaseConfigParam) ((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(strArrCB[0], strArrCB[1]);
								if(pObj != null)
								{
									pObj.RegisterCallBacksForMin( udGroupBox0_wca_Passive_Level_20mA );
								}
							}
					}
				}
				else if(type[nIndex] == "Max")
				{
					if (strArrCB != null)
					{
							if(_IsWizardChild)
							{
						AppClassName = strArrCB[0]+"_Setup";
								pObj = (BaseConfigParam) ((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(AppClassName, strArrCB[1]);
								if(pObj != null)
								{
									pObj.RegisterCallBacksForMax( udGroupBox0_wca_Passive_Level_20mA );
								}
							}
							else
							{
								pObj = (BaseConfigParam) ((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(strArrCB[0], strArrCB[1]);
								if(pObj != null)
								{
									pObj.RegisterCallBacksForMax( udGroupBox0_wca_Passive_Level_20mA );
								}
							}
					}
				}
				else
				{
				    // As in setComponentProp, certain field control types set the help keyword
				    // from the localized screen title.
				    String SetHelpKeyword;
					if( udGroupBox0_wca_Passive_Level_20mA.thisType == "DTMTallSle"
					 || udGroupBox0_wca_Passive_Level_20mA.thisType == "DTMSle_LongUnit"
					 || udGroupBox0_wca_Passive_Level_20mA.thisType == "DTMCombo"
					 || udGroupBox0_wca_Passive_Level_20mA.thisType == "DTMComboLong"
					 || udGroupBox0_wca_Passive_Level_20mA.thisType == "DTMSle"
					 || udGroupBox0_wca_Passive_Level_20mA.thisType == "DTMComboWithUnit"
					 || udGroupBox0_wca_Passive_Level_20mA.thisType == "DTMSle_Density"
					 || udGroupBox0_wca_Passive_Level_20mA.thisType == "DTMSle_LongUnit"
					 || udGroupBox0_wca_Passive_Level_20mA.thisType == "DTMSleApplicationMode"
					 || udGroupBox0_wca_Passive_Level_20mA.thisType == "DTMTallCombo"
					 || udGroupBox0_wca_Passive_Level_20mA.thisType == "DTMTallSle_LongUnit" )
					{
						SetHelpKeyword = GlobalHashTable.GetString(this._ScreenTitle);
						((WinBase)this.getWindowParent()).SetHelpKeyword( this, SetHelpKeyword );
					}
					// Resolving row 1's address again leaves fresh names in strArrCB for rows 2
					// and 3 below.
					strArrCB = Constants.resolve(strCb[nIndex]);
					if(strArrCB[0]!="" && strArrCB[0]!=null && strArrCB[0]!="" && strArrCB[1]!="" && strArrCB[1]!=null && strArrCB[1]!="")
					{
						if(_IsWizardChild)
						{
						AppClassName = strArrCB[0]+"_Setup";
							pObj = (BaseConfigParam) ((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(AppClassName, strArrCB[1]);
							udGroupBox0_wca_Passive_Level_20mA.AppClassName = AppClassName;
							udGroupBox0_wca_Passive_Level_20mA.AppFieldName = strArrCB[1];
							if(pObj != null)
							{
								pObj.RegisterCallBacks( udGroupBox0_wca_Passive_Level_20mA );
							}
						}
						else
						{
							pObj = (BaseConfigParam) ((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(strArrCB[0], strArrCB[1]);
							udGroupBox0_wca_Passive_Level_20mA.AppClassName = strArrCB[0];
							udGroupBox0_wca_Passive_Level_20mA.AppFieldName = strArrCB[1];
							if(pObj != null)
							{
								pObj.RegisterCallBacks( udGroupBox0_wca_Passive_Level_20mA );
							}
						}
					}
					else if(type[nIndex]!="" && type[nIndex]!=null && type[nIndex]!="")
						udGroupBox0_wca_Passive_Level_20mA.SetControlValue( null, type[nIndex] );
				}
				// Row 1's tooltips come from its own parameter and are skipped if the lookup
				// failed.
				if(pObj != null)
				{
				
				   udGroupBox0_wca_Passive_Level_20mA.SetLongToolTipText(pObj.LongTip);
				   udGroupBox0_wca_Passive_Level_20mA.SetShortTipText(pObj.ShortTip);
				}
				// nIndex moves to row 2, whose kind is Min.
				nIndex++;
				// The From label is refreshed here, but its indent from setVisualProp is not
				// changed, since only the text is set.
				udGroupBox0_st_wca_Passive20ma_From.Text = GlobalHashTable.GetString( udGroupBox0_st_wca_Passive20ma_From.StringId );
				BaseConfigParam pObj1 = null;
				// type[2] is Min, so the From field falls through to the Min branch and is
				// registered again for the minimum of row 1's parameter.
				if(type[nIndex] == "DefaultValue")
				{
					if (strArrCB != null)
					{
							if(_IsWizardChild)
							{
						AppClassName = strArrCB[0]+"_Setup";
								pObj1 = (BaseConfigParam) ((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(AppClassName, strArrCB[1]);
								if(pObj1 != null)
								{
									pObj1.RegisterCallBacksForDefault( udGroupBox0_wca_Passive20ma_From );
								}
							}
							else
							{
								pObj1 = (BaseConfigParam) ((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(strArrCB[0], strArrCB[1]);
								if(pObj1 != null)
								{
									pObj1.RegisterCallBacksForDefault( udGroupBox0_wca_Passive20ma_From );
								}
							}
					}
				}
				else if(type[nIndex] == "Range")
				{
					if (strArrCB != null)
					{
							if(_IsWizardChild)
							{
						AppClassName = strArrCB[0]+"_Setup";
								pObj1 = (BaseConfigParam) ((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(AppClassName, strArrCB[1]);
								if(pObj1 != null)
								{
									pObj1.RegisterCallBacksForRange( udGroupBox0_wca_Passive20ma_From );
								}
							}
							else
							{
								pObj1 = (BaseConfigParam) ((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(strArrCB[0], strArrCB[1]);
								if(pObj1 != null)
								{
									pObj1.RegisterCallBacksForRange( udGroupBox0_wca_Passive20ma_From );
								}
							}
					}
				}
				else if(type[nIndex] == "Min")
				{
					// strArrCB still holds row 1's names here, so the registration matches the one
					// made during Init.
					if (strArrCB != null)
					{
							if(_IsWizardChild)
							{
						AppClassName = strArrCB[0]+"_Setup";
								pObj1 = (BaseConfigParam) ((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(AppClassName, strArrCB[1]);
								if(pObj1 != null)
								{
									pObj1.RegisterCallBacksForMin( udGroupBox0_wca_Passive20ma_From );
								}
							}
							else
							{
								pObj1 = (BaseConfigParam) ((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(strArrCB[0], strArrCB[1]);
								if(pObj1 != null)
								{
									pObj1.RegisterCallBacksForMin( udGroupBox0_wca_Passive20ma_From );
								}
							}
					}
				}
				else if(type[nIndex] == "Max")
				{
					if (strArrCB != null)
					{
							if(_IsWizardChild)
							{
						AppClassName = strArrCB[0]+"_Setup";
								pObj1 = (BaseConfigParam) ((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(AppClassName, strArrCB[1]);
								if(pObj1 != null)
								{
									pObj1.RegisterCallBacksForMax( udGroupBox0_wca_Passive20ma_From );
								}
							}
							else
							{
								pObj1 = (BaseConfigParam) ((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(strArrCB[0], strArrCB[1]);
								if(pObj1 != null)
								{
									pObj1.RegisterCallBacksForMax( udGroupBox0_wca_Passive20ma_From );
								}
							}
					}
				}
				else
				{
				    String SetHelpKeyword;
					if( udGroupBox0_wca_Passive20ma_From.thisType == "DTMTallSle"
					 || udGroupBox0_wca_Passive20ma_From.thisType == "DTMSle_LongUnit"
					 || udGroupBox0_wca_Passive20ma_From.thisType == "DTMCombo"
					 || udGroupBox0_wca_Passive20ma_From.thisType == "DTMComboLong"
					 || udGroupBox0_wca_Passive20ma_From.thisType == "DTMSle"
					 || udGroupBox0_wca_Passive20ma_From.thisType == "DTMComboWithUnit"
					 || udGroupBox0_wca_Passive20ma_From.thisType == "DTMSle_Density"
					 || udGroupBox0_wca_Passive20ma_From.thisType == "DTMSle_LongUnit"
					 || udGroupBox0_wca_Passive20ma_From.thisType == "DTMSleApplicationMode"
					 || udGroupBox0_wca_Passive20ma_From.thisType == "DTMTallCombo"
					 || udGroupBox0_wca_Passive20ma_From.thisType == "DTMTallSle_LongUnit" )
					{
						SetHelpKeyword = GlobalHashTable.GetString(this._ScreenTitle);
						((WinBase)this.getWindowParent()).SetHelpKeyword( this, SetHelpKeyword );
					}
					// Reached only for a kind that is none of the four special ones; the From
					// row's kind is Min, so this is not where it is bound.
					strArrCB = Constants.resolve(strCb[nIndex]);
					if(strArrCB[0]!="" && strArrCB[0]!=null && strArrCB[0]!="" && strArrCB[1]!="" && strArrCB[1]!=null && strArrCB[1]!="")
					{
						if(_IsWizardChild)
						{
						AppClassName = strArrCB[0]+"_Setup";
							pObj1 = (BaseConfigParam) ((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(AppClassName, strArrCB[1]);
							udGroupBox0_wca_Passive20ma_From.AppClassName = AppClassName;
							udGroupBox0_wca_Passive20ma_From.AppFieldName = strArrCB[1];
							if(pObj1 != null)
							{
								pObj1.RegisterCallBacks( udGroupBox0_wca_Passive20ma_From );
							}
						}
						else
						{
							pObj1 = (BaseConfigParam) ((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(strArrCB[0], strArrCB[1]);
							udGroupBox0_wca_Passive20ma_From.AppClassName = strArrCB[0];
							udGroupBox0_wca_Passive20ma_From.AppFieldName = strArrCB[1];
							if(pObj1 != null)
							{
								pObj1.RegisterCallBacks( udGroupBox0_wca_Passive20ma_From );
							}
						}
					}
					else if(type[nIndex]!="" && type[nIndex]!=null && type[nIndex]!="")
						udGroupBox0_wca_Passive20ma_From.SetControlValue( null, type[nIndex] );
				}
				if(pObj1 != null)
				{
				
				   udGroupBox0_wca_Passive20ma_From.SetLongToolTipText(pObj1.LongTip);
				   udGroupBox0_wca_Passive20ma_From.SetShortTipText(pObj1.ShortTip);
				}
				// nIndex moves to row 3, whose kind is Max.
				nIndex++;
				udGroupBox0_st_wca_Passive20ma_To.Text = GlobalHashTable.GetString( udGroupBox0_st_wca_Passive20ma_To.StringId );
				BaseConfigParam pObj2 = null;
				// type[3] is Max, so the To field is registered again for the maximum of row 1's
				// parameter.
				if(type[nIndex] == "DefaultValue")
				{
					if (strArrCB != null)
					{
							if(_IsWizardChild)
							{
						AppClassName = strArrCB[0]+"_Setup";
								pObj2 = (BaseConfigParam) ((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(AppClassName, strArrCB[1]);
								if(pObj2 != null)
								{
									pObj2.RegisterCallBacksForDefault( udGroupBox0_wca_Passive20ma_To );
								}
							}
							else
							{
								pObj2 = (BaseConfigParam) ((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(strArrCB[0], strArrCB[1]);
								if(pObj2 != null)
								{
									pObj2.RegisterCallBacksForDefault( udGroupBox0_wca_Passive20ma_To );
								}
							}
					}
				}
				else if(type[nIndex] == "Range")
				{
					if (strArrCB != null)
					{
							if(_IsWizardChild)
							{
						AppClassName = strArrCB[0]+"_Setup";
								pObj2 = (BaseConfigParam) ((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(AppClassName, strArrCB[1]);
								if(pObj2 != null)
								{
									pObj2.RegisterCallBacksForRange( udGroupBox0_wca_Passive20ma_To );
								}
							}
							else
							{
								pObj2 = (BaseConfigParam) ((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(strArrCB[0], strArrCB[1]);
								if(pObj2 != null)
								{
									pObj2.RegisterCallBacksForRange( udGroupBox0_wca_Passive20ma_To );
								}
							}
					}
				}
				else if(type[nIndex] == "Min")
				{
					// A Min registration for the To row would be used only if its kind entry were
					// Min.
					if (strArrCB != null)
					{
							if(_IsWizardChild)
							{
						AppClassName = strArrCB[0]+"_Setup";
								pObj2 = (BaseConfigParam) ((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(AppClassName, strArrCB[1]);
								if(pObj2 != null)
								{
									pObj2.RegisterCallBacksForMin( udGroupBox0_wca_Passive20ma_To );
								}
							}
							else
							{
								pObj2 = (BaseConfigParam) ((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(strArrCB[0], strArrCB[1]);
								if(pObj2 != null)
								{
									pObj2.RegisterCallBacksForMin( udGroupBox0_wca_Passive20ma_To );
								}
							}
					}
				}
				else if(type[nIndex] == "Max")
				{
					if (strArrCB != null)
					{
							if(_IsWizardChild)
							{
						AppClassName = strArrCB[0]+"_Setup";
								pObj2 = (BaseConfigParam) ((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(AppClassName, strArrCB[1]);
								if(pObj2 != null)
								{
									pObj2.RegisterCallBacksForMax( udGroupBox0_wca_Passive20ma_To );
								}
							}
							else
							{
								pObj2 = (BaseConfigParam) ((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(strArrCB[0], strArrCB[1]);
								if(pObj2 != null)
								{
									pObj2.RegisterCallBacksForMax( udGroupBox0_wca_Passive20ma_To );
								}
							}
					}
				}
				else
				{
				    String SetHelpKeyword;
					if( udGroupBox0_wca_Passive20ma_To.thisType == "DTMTallSle"
					 || udGroupBox0_wca_Passive20ma_To.thisType == "DTMSle_LongUnit"
					 || udGroupBox0_wca_Passive20ma_To.thisType == "DTMCombo"
					 || udGroupBox0_wca_Passive20ma_To.thisType == "DTMComboLong"
					 || udGroupBox0_wca_Passive20ma_To.thisType == "DTMSle"
					 || udGroupBox0_wca_Passive20ma_To.thisType == "DTMComboWithUnit"
					 || udGroupBox0_wca_Passive20ma_To.thisType == "DTMSle_Density"
					 || udGroupBox0_wca_Passive20ma_To.thisType == "DTMSle_LongUnit"
					 || udGroupBox0_wca_Passive20ma_To.thisType == "DTMSleApplicationMode"
					 || udGroupBox0_wca_Passive20ma_To.thisType == "DTMTallCombo"
					 || udGroupBox0_wca_Passive20ma_To.thisType == "DTMTallSle_LongUnit" )
					{
						SetHelpKeyword = GlobalHashTable.GetString(this._ScreenTitle);
						((WinBase)this.getWindowParent()).SetHelpKeyword( this, SetHelpKeyword );
					}
					// As for the other rows, a kind outside the four special ones resolves the
					// row's own address entry.
					strArrCB = Constants.resolve(strCb[nIndex]);
					if(strArrCB[0]!="" && strArrCB[0]!=null && strArrCB[0]!="" && strArrCB[1]!="" && strArrCB[1]!=null && strArrCB[1]!="")
					{
						if(_IsWizardChild)
						{
						AppClassName = strArrCB[0]+"_Setup";
							pObj2 = (BaseConfigParam) ((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(AppClassName, strArrCB[1]);
							udGroupBox0_wca_Passive20ma_To.AppClassName = AppClassName;
							udGroupBox0_wca_Passive20ma_To.AppFieldName = strArrCB[1];
							if(pObj2 != null)
							{
								pObj2.RegisterCallBacks( udGroupBox0_wca_Passive20ma_To );
							}
						}
						else
						{
							pObj2 = (BaseConfigParam) ((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(strArrCB[0], strArrCB[1]);
							udGroupBox0_wca_Passive20ma_To.AppClassName = strArrCB[0];
							udGroupBox0_wca_Passive20ma_To.AppFieldName = strArrCB[1];
							if(pObj2 != null)
							{
								pObj2.RegisterCallBacks( udGroupBox0_wca_Passive20ma_To );
							}
						}
					}
					else if(type[nIndex]!="" && type[nIndex]!=null && type[nIndex]!="")
						udGroupBox0_wca_Passive20ma_To.SetControlValue( null, type[nIndex] );
				}
				if(pObj2 != null)
				{
				
				   udGroupBox0_wca_Passive20ma_To.SetLongToolTipText(pObj2.LongTip);
				   udGroupBox0_wca_Passive20ma_To.SetShortTipText(pObj2.ShortTip);
				}
				// nIndex ends at 4, one past the last row.
				nIndex++;
			}
			// Access and enable state are applied again after the registrations change, whether or
			// not a window parent was found.
			UpdateForUserLevel();
		}

		/// <summary>
		/// Draws the picture for the first field, in screen order, whose parameter resolves. Later
		/// fields are still looked up, but bInitialFocusSet stops them from drawing. It moves no
		/// keyboard focus.
		/// </summary>
		private void SetInitialFocus()
		{
			// Set once the first picture is drawn; every later row then skips drawing.
			bool bInitialFocusSet = false;
			McFieldProp prop = null;
			int nFieldPropIndex = -1;
			// Row 0 is tried first; if its index is outside vFieldProp, prop stays null and
			// nothing is drawn for it.
			nFieldPropIndex = udGroupBox0_wca_Output2Passive.getIndex();
			if (nFieldPropIndex >= 0 && nFieldPropIndex < vFieldProp.Count)
			{
				prop = (McFieldProp)vFieldProp[nFieldPropIndex];
			}
			if (prop != null)
			{
				BaseConfigParam baseParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(prop.sAppClassName, prop.sAppClassFieldName);
				// Row 1 draws only if row 0 drew nothing. If row 1's index is out of range, prop
				// still holds row 0's entry, which is looked up again.
				if(baseParam != null && !bInitialFocusSet)
				{
					DrawImageInScreen(baseParam);
					bInitialFocusSet = true;
				}
			}
			nFieldPropIndex = udGroupBox0_wca_Passive_Level_20mA.getIndex();
			if (nFieldPropIndex >= 0 && nFieldPropIndex < vFieldProp.Count)
			{
				prop = (McFieldProp)vFieldProp[nFieldPropIndex];
			}
			if (prop != null)
			{
				BaseConfigParam baseParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(prop.sAppClassName, prop.sAppClassFieldName);
				if(baseParam != null && !bInitialFocusSet)
				{
					DrawImageInScreen(baseParam);
					bInitialFocusSet = true;
				}
			}
			nFieldPropIndex = udGroupBox0_wca_Passive20ma_From.getIndex();
			if (nFieldPropIndex >= 0 && nFieldPropIndex < vFieldProp.Count)
			{
				prop = (McFieldProp)vFieldProp[nFieldPropIndex];
			}
			if (prop != null)
			{
				BaseConfigParam baseParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(prop.sAppClassName, prop.sAppClassFieldName);
				if(baseParam != null && !bInitialFocusSet)
				{
					DrawImageInScreen(baseParam);
					bInitialFocusSet = true;
				}
			}
			nFieldPropIndex = udGroupBox0_wca_Passive20ma_To.getIndex();
			if (nFieldPropIndex >= 0 && nFieldPropIndex < vFieldProp.Count)
			{
				prop = (McFieldProp)vFieldProp[nFieldPropIndex];
			}
			if (prop != null)
			{
				BaseConfigParam baseParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(prop.sAppClassName, prop.sAppClassFieldName);
				if(baseParam != null && !bInitialFocusSet)
				{
					DrawImageInScreen(baseParam);
					bInitialFocusSet = true;
				}
			}

		}
        /// <summary>
        /// Shows the bitmap that the shared UserDTMConversion object returns for the parameter and
        /// the image folder. Each call replaces the previous picture in parameterImage.
        /// </summary>
        private void DrawImageInScreen(BaseVar Param)
		{
			string path1 = string.Empty;
			Bitmap map = null;
			// The conversion object comes from its static GetUserDTMConversion accessor.
			UserDTMConversion objUserDTMConversion = (UserDTMConversion)UserDTMConversion.GetUserDTMConversion();
			// path must already hold the image folder set by Init; it is passed unchanged.
			map = objUserDTMConversion.DrawImageInScreen(Param, path);
			// The returned bitmap, which may be null, is shown as is; with CenterImage set in Init
			// it is centered in the box.
			parameterImage.Image = map;
		}

		public void DummyFunction()
		{

		}
	}
}
