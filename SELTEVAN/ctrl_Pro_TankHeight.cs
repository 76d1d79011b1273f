/*
 * Builds a WinForms parameter screen for one configured value and its Min and Max bounds: a group
 * box with three label-and-field rows, a right-hand image panel that shows a picture for the
 * focused parameter, and a thin separator strip. The constructor creates and docks the controls.
 * Init then sets the window parent, colours and image path, and binds each field to a
 * BaseConfigParam through setComponentProp. It also registers with the WizardComputations app
 * object, which UnInit reverses. The first row resolves the class and field pair, and the other
 * two rows reuse it through the Min and Max callback kinds.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using com.obdavio.dtmgen.csguilib;
using com.obdavio.dtmgen.DTMOm;
using System.Drawing;

namespace SELTEVAN
{
    /// <summary>
    /// Title			: public class ctrl_Pro_TankHeight
    /// Function		: This control will be used to display the ctrl_Pro_TankHeight visual object.
    /// </summary>
    public class ctrl_Pro_TankHeight : UdBase
    {
		//Variable Declaration Start
        public gu_JPanel udGroupBox0;
        /// <summary>
        /// Caption of the first row. gmodInit gives it an initial text, and setComponentProp and
        /// UpdateDisplayText replace that with the string GlobalHashTable returns for its StringId.
        /// </summary>
        public gu_text udGroupBox0_st_wca_Pro_TankHeight;
        /// <summary>
        /// Entry field for the parameter's own value. setComponentProp binds it with the plain
        /// RegisterCallBacks, and the value setApp returns, stored with setIndex, is its position
        /// in vFieldProp.
        /// </summary>
        public ctrl_ProbeInformation_udGroupBox0_wca_ProbeLenModified udGroupBox0_wca_Pro_TankHeight;
        /// <summary>
        /// Caption of the second row. setVisualProp moves it to Left 38 and narrows it to 100 so
        /// the 15 px icon that setComponentProp places at x 19 fits in front of it.
        /// </summary>
        public gu_text udGroupBox0_st_wca_Pro_TankHeight_from;
        /// <summary>
        /// Second row field. It shares a type with the third row and is bound to the same parameter
        /// as the first row, but through the Min callbacks, because DispFlags[1] is "Min".
        /// </summary>
        public ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from udGroupBox0_wca_Pro_TankHeight_from;
        /// <summary>
        /// Caption of the third row. It gets the same Left 38 and Width 100 treatment as the second
        /// caption because Vis[2] is "Max".
        /// </summary>
        public gu_text udGroupBox0_st_wca_Pro_TankHeight_to;
        /// <summary>
        /// Third row field. It is bound to the first row's parameter through the Max callbacks,
        /// because DispFlags[2] is "Max".
        /// </summary>
        public ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from udGroupBox0_wca_Pro_TankHeight_to;
        /// <summary>
        /// Picture box that DrawImageInScreen fills. AddPanels places it inside imagePanel, and
        /// Init sets Zoom mode so any bitmap size fits the 155 by 280 area.
        /// </summary>
        public gu_ParameterImage parameterImage;
        /// <summary>
        /// Button list that Init initialises with an empty ArrayList. isMandFilled sets its button
        /// state, and makeAllViewOnly switches it to view-only.
        /// </summary>
        public gu_vertGroupButtonList VertGroupButtonList;
        /// <summary>
        /// Right-docked column, 160 px wide after AddPanels, that holds verticalPanel and
        /// parameterImage.
        /// </summary>
        public System.Windows.Forms.Panel imagePanel;
        /// <summary>
        /// Area that AddPanels docks with Fill and sets to AutoScroll. It hosts udGroupBox0, so the
        /// rows scroll when the space left of imagePanel is smaller than the group box.
        /// </summary>
        public System.Windows.Forms.Panel parameterPanel;
        /// <summary>
        /// Five-pixel strip docked left inside imagePanel. Init paints it with the
        /// ParameterScreenSeparatorColor so it separates the rows from the image.
        /// </summary>
        public System.Windows.Forms.Panel verticalPanel;
		//Variable Declaration End

        string path = string.Empty;
        /// <summary>
        /// Panel that receives forwarded invalid-value reports. setPanelParent sets it. While it is
        /// null, DetectInvalidParams and HandleInvalidValue report to no one.
        /// </summary>
        public gu_JPanel panelParent = null;
        /// <summary>
        /// Set only through SetIsWizardChild. While true, setComponentProp and UpdateDisplayText
        /// look parameters up in the section named by the resolved class plus "_Setup", and
        /// invalid-value reports are forwarded to panelParent.
        /// </summary>
        private bool _IsWizardChild = false;

        /// <summary>
        /// Only creates and lays out the controls. Binding to parameters waits for Init, because it
        /// needs the window parent that Init receives.
        /// </summary>
        public ctrl_Pro_TankHeight()
        {
            // Every field is assigned once this returns, so SetIsWizardChild and setPanelParent
            // can safely be called between construction and Init.
            gmodInit();
        }


        /// <summary>
        /// This is the variable Initializations Method
        /// </summary>
        private void gmodInit()
        {

            // The group box is 415 by 127 at the origin, and every row is positioned relative to
            // it. AddPanels later gives parameterPanel this same height of 127.
            udGroupBox0 = new com.obdavio.dtmgen.csguilib.gu_JPanel();
            udGroupBox0.SetBounds(0, 0, 415, 127);
            // The border key is passed through unchanged to setBorder, which resolves it.
            udGroupBox0.setBorder("Process_TankHeight");
            // Added here only for the moment. AddPanels clears this.Controls and moves udGroupBox0
            // into parameterPanel.
            this.Controls.Add(udGroupBox0);

            // Rows start at y 21, 56 and 82, with labels at x 16 and width 113 and fields at x
            // 131. setComponentProp later moves every field to x 185.
            udGroupBox0_st_wca_Pro_TankHeight = new com.obdavio.dtmgen.csguilib.gu_text();
            udGroupBox0_st_wca_Pro_TankHeight.SetBounds(16, 21, 113, 16);
            // Controls are added to udGroupBox0 as label, field, label, field, label, field, so
            // the three fields sit at Controls indexes 1, 3 and 5. UpdateFieldCallBacks looks
            // controls up by these positions, so keep the order.
            udGroupBox0.Controls.Add(udGroupBox0_st_wca_Pro_TankHeight);
            udGroupBox0_st_wca_Pro_TankHeight.Text = "PL_Tank_Height";

            udGroupBox0_wca_Pro_TankHeight = new ctrl_ProbeInformation_udGroupBox0_wca_ProbeLenModified();
            // The first field is 180 by 32, taller than the 23 px rows below. setComponentProp may
            // later reset its height to 39 or 22 by field type.
            udGroupBox0_wca_Pro_TankHeight.SetBounds(131, 21, 180, 32);

            // Domain name and size are passed as they are to setDomain. The first field takes
            // "d_float2" with 12, while the other two take "d_String" with 256.
            udGroupBox0_wca_Pro_TankHeight.setDomain("d_float2", 12);
            udGroupBox0.Controls.Add(udGroupBox0_wca_Pro_TankHeight);
            udGroupBox0_st_wca_Pro_TankHeight_from = new com.obdavio.dtmgen.csguilib.gu_text();
            udGroupBox0_st_wca_Pro_TankHeight_from.SetBounds(16, 56, 113, 16);
            udGroupBox0.Controls.Add(udGroupBox0_st_wca_Pro_TankHeight_from);
            udGroupBox0_st_wca_Pro_TankHeight_from.Text = "MISC_from";

            udGroupBox0_wca_Pro_TankHeight_from = new ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from();
            // Same width and height as the third row's field, which keeps the two bound rows
            // aligned.
            udGroupBox0_wca_Pro_TankHeight_from.SetBounds(131, 56, 200, 23);

            // String domain of size 256 for the second row's field.
            udGroupBox0_wca_Pro_TankHeight_from.setDomain("d_String", 256);
            udGroupBox0.Controls.Add(udGroupBox0_wca_Pro_TankHeight_from);
            udGroupBox0_st_wca_Pro_TankHeight_to = new com.obdavio.dtmgen.csguilib.gu_text();
            udGroupBox0_st_wca_Pro_TankHeight_to.SetBounds(16, 82, 113, 16);
            udGroupBox0.Controls.Add(udGroupBox0_st_wca_Pro_TankHeight_to);
            udGroupBox0_st_wca_Pro_TankHeight_to.Text = "MISC_to";

            // The third row uses the same field type as the second. Only the binding kind chosen
            // by DispFlags tells them apart.
            udGroupBox0_wca_Pro_TankHeight_to = new ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from();
            udGroupBox0_wca_Pro_TankHeight_to.SetBounds(131, 82, 200, 23);

            // String domain of size 256 for the third row's field.
            udGroupBox0_wca_Pro_TankHeight_to.setDomain("d_String", 256);
            udGroupBox0.Controls.Add(udGroupBox0_wca_Pro_TankHeight_to);
		    // The picture box is given bounds here but not added to any parent. AddPanels places
		    // it inside imagePanel at (5, 0).
		    parameterImage = new com.obdavio.dtmgen.csguilib.gu_ParameterImage();
            parameterImage.SetBounds(5, 127, 155, 280);
            // Created without bounds or a parent. Init supplies the parent and its button list.
            VertGroupButtonList = new com.obdavio.dtmgen.csguilib.gu_vertGroupButtonList();
            imagePanel = new System.Windows.Forms.Panel();
            // These bounds are replaced in AddPanels, which moves the panel to (420, 0), sets its
            // height from this.Height and docks it right.
            imagePanel.SetBounds(420, 687, 160, 280);
            this.Controls.Add(imagePanel);
            parameterPanel = new System.Windows.Forms.Panel();
            // A height of 1 is replaced in AddPanels by udGroupBox0.Height, and the later Fill
            // docking sets the real size.
            parameterPanel.SetBounds(5, 687, 415, 1);
            this.Controls.Add(parameterPanel);
            verticalPanel = new System.Windows.Forms.Panel();
            // Not added to this control here. AddPanels adds it to imagePanel and docks it left.
            verticalPanel.SetBounds(0, 407, 5, 280);
            this.SetSize(586, 968);
            // AddPanels runs after SetSize because it reads this.Height for the heights of
            // imagePanel and verticalPanel.
            AddPanels();
        }

        /// <summary>
        /// Title       : defaultSettings
        /// Parameters  : 
        /// Function    : to set the default settings.
        /// </summary>
        public void defaultSettings()
        {
			// Re-applies the geometry that gmodInit set, so a caller can return the rows and
			// panels to their starting layout.
			udGroupBox0.SetBounds(0, 0, 415, 127);
            udGroupBox0.setBorder("Process_TankHeight");
            // udGroupBox0 is a child of parameterPanel after AddPanels. A WinForms control has a
            // single parent, so this Add moves it back onto this control directly.
            this.Controls.Add(udGroupBox0);
            udGroupBox0_st_wca_Pro_TankHeight.SetBounds(16, 21, 113, 16);
            udGroupBox0_wca_Pro_TankHeight.SetBounds(131, 21, 180, 32);
            udGroupBox0_st_wca_Pro_TankHeight_from.SetBounds(16, 56, 113, 16);
            udGroupBox0_wca_Pro_TankHeight_from.SetBounds(131, 56, 200, 23);
            udGroupBox0_st_wca_Pro_TankHeight_to.SetBounds(16, 82, 113, 16);
            udGroupBox0_wca_Pro_TankHeight_to.SetBounds(131, 82, 200, 23);
			// Restores the bounds that gmodInit gave the image box. AddPanels later resets it to
			// (5, 0) with the same 155 by 280 size.
			parameterImage.SetBounds(5, 127, 155, 280);
            imagePanel.SetBounds(420, 687, 160, 280);
            parameterPanel.SetBounds(5, 687, 415, 1);
            verticalPanel.SetBounds(0, 407, 5, 280);
            // Same size as in gmodInit. Panels docked by AddPanels resize from it.
            SetSize(586, 968);
        }

        /// <summary>
        /// Title       : AddPanels
        /// Parameters  : 
        /// Function    : to add the panel's Parameterpanel, imagePanel and verticalPanel to the Window
        /// </summary>
        public void AddPanels()
        {
            // Clear removes the controls gmodInit added directly: udGroupBox0 and the two panels.
            // Clear detaches them without disposing them, so they can be added again below.
            this.Controls.Clear();
            this.Controls.Add(imagePanel);
            this.Controls.Add(parameterPanel);
            // Location and size are set before Dock. Once Dock applies, docking overrides the
            // location and the docked dimension, so these values act only as the starting size.
            parameterPanel.Location = new System.Drawing.Point(2, 0);
            // The panel starts as tall as the group box, which is 127 with gmodInit's bounds.
            parameterPanel.Size = new System.Drawing.Size(415, udGroupBox0.Height);
            imagePanel.Location = new System.Drawing.Point(420, 0);
            // Reads this.Height, which is why gmodInit calls SetSize before AddPanels.
            imagePanel.Size = new System.Drawing.Size(160, this.Height);
            parameterImage.Location = new System.Drawing.Point(5, 0);
            parameterImage.Size = new System.Drawing.Size(155, 280);
            verticalPanel.Location = new System.Drawing.Point(0, 0);
            verticalPanel.Size = new System.Drawing.Size(5, this.Height);
            // verticalPanel is added before parameterImage and takes the left 5 px when docked.
            // parameterImage starts at x 5, right next to it.
            imagePanel.Controls.Add(verticalPanel);
            imagePanel.Controls.Add(parameterImage);
            // udGroupBox0 now belongs to parameterPanel, so AutoScroll on that panel covers the
            // rows.
            parameterPanel.Controls.Add(udGroupBox0);
            // imagePanel is docked right and takes 160 px. parameterPanel fills whatever width
            // remains on the left, for example 426 px of a 586 px wide control.
            parameterPanel.Dock = DockStyle.Fill;
            imagePanel.Dock = DockStyle.Right;
            verticalPanel.Dock = DockStyle.Left;
            // With AutoScroll on, scroll bars appear when parameterPanel is smaller than the 415
            // by 127 group box it holds.
            parameterPanel.AutoScroll = true;
        }

        /// <summary>
        /// Stores the flag and passes it to the three fields. Call it before Init, because
        /// setComponentProp reads _IsWizardChild to choose between the "_Setup" section and the
        /// plain class name.
        /// </summary>
        public void SetIsWizardChild(bool wizardChild)
        {
            _IsWizardChild = wizardChild;
            udGroupBox0_wca_Pro_TankHeight.SetIsWizardChild(wizardChild);
            udGroupBox0_wca_Pro_TankHeight_from.SetIsWizardChild(wizardChild);
            udGroupBox0_wca_Pro_TankHeight_to.SetIsWizardChild(wizardChild);
        }

        /// <summary>
        /// Delegates the mandatory check to the panel parent when getPanelParent returns one, and
        /// otherwise to the window parent. Returns whatever that parent returns.
        /// </summary>
        public override bool checkMandatory()
        {
            if (getPanelParent() != null)
            {
                return getPanelParent().checkMandatory();
            }
            else
            {
                return this.getWindowParent().checkMandatory();
            }
        }

        /// <summary>
        /// Marks the button list as filled and returns true without looking at any field. All three
        /// Mandatories entries are false, so no row is required.
        /// </summary>
        public bool isMandFilled()
        {
            VertGroupButtonList.setButtonState(true);
            return (true);
        }

        /// <summary>
        /// Moves a field's callback registration from its current parameter to another field of the
        /// same class. The attrType argument picks which callback kind is moved.
        /// </summary>
        public override void UpdateFieldCallBacks(int index, String newFieldName, String attrType)
        {
            // index selects a control in udGroupBox0.Controls, and that control's getIndex then
            // selects its McFieldProp. For example, index 3 is the second-row field, the fourth
            // control gmodInit added, and its stored index picks the matching vFieldProp entry.
            com.obdavio.dtmgen.csguilib.McFieldProp prop = (com.obdavio.dtmgen.csguilib.McFieldProp)vFieldProp[((McIntComponent)udGroupBox0.Controls[index]).getIndex()];

            if (prop != null)
            {
                // The old parameter is looked up with the name still stored in prop.
                // prop.sAppClassFieldName is only overwritten at the end of this method.
                BaseConfigParam oldParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(prop.sAppClassName, prop.sAppClassFieldName);

                if (oldParam != null)
                {
                    // The attrType values "DefaultValue", "Range", "Min" and "Max" select the same
                    // kinds used in setComponentProp, so unregistering and registering here use
                    // the matching variant.
                    if (attrType == "DefaultValue")
                    {
                        oldParam.UnRegisterCallBacksForDefault((ListenerInterface)udGroupBox0.Controls[index]);
                    }
                    else if (attrType == "Range")
                    {
                        oldParam.UnRegisterCallBacksForRange((ListenerInterface)udGroupBox0.Controls[index]);

                    }
                    else if (attrType == "Min")
                    {
                        oldParam.UnRegisterCallBacksForMin((ListenerInterface)udGroupBox0.Controls[index]);

                    }
                    else if (attrType == "Max")
                    {
                        oldParam.UnRegisterCallBacksForMax((ListenerInterface)udGroupBox0.Controls[index]);

                    }
                    else
                    {
                        // Any other attrType, including an empty string, counts as the plain
                        // binding used by the first row.
                        oldParam.UnRegisterCallBacks((ListenerInterface)udGroupBox0.Controls[index]);
                        
                    }

                }

                // The new parameter keeps prop.sAppClassName and changes only the field name. If
                // it is not found, the control is left without any registration.
                BaseConfigParam newParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(prop.sAppClassName, newFieldName);
                if (newParam != null)
                {
                    if (attrType == "DefaultValue")
                    {
                        newParam.RegisterCallBacksForDefault((ListenerInterface)udGroupBox0.Controls[index]);
                    }
                    else if (attrType == "Range")
                    {
                        newParam.RegisterCallBacksForRange((ListenerInterface)udGroupBox0.Controls[index]);

                    }
                    else if (attrType == "Min")
                    {
                        newParam.RegisterCallBacksForMin((ListenerInterface)udGroupBox0.Controls[index]);

                    }
                    else if (attrType == "Max")
                    {
                        newParam.RegisterCallBacksForMax((ListenerInterface)udGroupBox0.Controls[index]);

                    }
                    else
                    {
                        newParam.RegisterCallBacks((ListenerInterface)udGroupBox0.Controls[index]);
                        // Only the plain binding redraws the side image. The Min, Max, Range and
                        // DefaultValue rows keep the current picture.
                        DrawImageInScreen(newParam);
                    }
                }

                // The new name is stored even when newParam was null, so later lookups through
                // prop use the new name.
                prop.sAppClassFieldName = newFieldName;
            }
        }

        /// <summary>
        /// Initializes the control: applies the screen colours, initializes the child controls,
        /// binds them to their parameters and registers the control with the wizard computations.
        /// </summary>
        public override void Init(com.obdavio.dtmgen.csguilib.McIntParent Parent, String ScreenTitle)
        {
            // Set first, because every following step casts getWindowParent or Parent to WinBase
            // or gu_window.
            this.setWindowParent(Parent);
            _ScreenTitle = ScreenTitle;

            // Colours are read from the OEMCustomizations object in the parent's global data. The
            // separator strip, background, text, image panel and parameter area each get their own
            // colour.
            verticalPanel.BackColor = ((OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterScreenSeparatorColor;
            this.BackColor = ((OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterAreaColor;
            this.ForeColor = ((OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).TextColor;
            imagePanel.BackColor = ((OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).BitmapPanelColor;
            parameterPanel.BackColor = ((OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterAreaColor;
            
            // The image folder is the installed path plus "/Images/". For an installed path P,
            // setComponentProp loads "P/Images/range.bmp", so this must run before
            // setComponentProp.
            path = ((WinBase)this.getWindowParent()).DTMInstalledPath;
            path += "/Images/";

            parameterImage.BorderStyle = BorderStyle.None;
            // Zoom scales each bitmap to fit the 155 by 280 box while keeping its aspect ratio.
            parameterImage.SizeMode = PictureBoxSizeMode.Zoom;

            // Each field is given the parent before setComponentProp sets its window parent, index
            // and callbacks.
            udGroupBox0_wca_Pro_TankHeight.Init(Parent);
            udGroupBox0_wca_Pro_TankHeight_from.Init(Parent);
            udGroupBox0_wca_Pro_TankHeight_to.Init(Parent);

            // setComponentProp binds the fields and stores their vFieldProp indexes. setVisualProp
            // then adjusts the Min and Max captions, and later steps depend on those indexes.
            setComponentProp();
            setVisualProp();

            // Add pre validation listeners
            addValidListeners();

            // The list is empty, so this screen has no group buttons of its own.
            ArrayList arrButton = new ArrayList();
            VertGroupButtonList.Init(Parent, arrButton);
            VertGroupButtonList.setButPanelParent(this);
            // Runs after binding so the indexes exist. In wizard mode it reports any Invalid or
            // OutOfRange value to panelParent straight away.
            DetectInvalidParams();
            // Sets read-only, editable and value-type state from each bound parameter and its
            // McFieldProp.
            UpdateForUserLevel();
            // Shows the image for the first row whose parameter was found.
            SetInitialFocus();

            // The WizardComputations object comes from the global app-data manager by name, and it
            // is given this control so it can work with this screen. UnInit removes the control
            // again.
            WizardComputations objWizardComputaions = (WizardComputations)((WinBase)Parent).MainDTMObject.GlobalAppDataMngr.getAppObject("WizardComputations");
            objWizardComputaions.Init( this );
        }

		/// <summary>
		/// Reverses the registration made at the end of Init. Nothing happens when no window parent
		/// was ever set.
		/// </summary>
		public override void UnInit()
		{
			com.obdavio.dtmgen.csguilib.McIntParent windowParent = this.getWindowParent();
			if(windowParent != null)
			{
				WizardComputations objWizardComputaions = (WizardComputations)((WinBase)windowParent).MainDTMObject.GlobalAppDataMngr.getAppObject("WizardComputations");
				objWizardComputaions.UnInit( this );
			}
		}

        /// <summary>
        /// In wizard mode, checks the three bound parameters in row order. It reports true to
        /// panelParent at the first one whose value type is Invalid or OutOfRange, and reports
        /// false only if none is.
        /// </summary>
        public void DetectInvalidParams()
        {
			// Outside wizard mode nothing is checked or reported.
			if( _IsWizardChild )
			{
				McFieldProp prop = null;
				int pos = -1; 
				// getIndex may be outside vFieldProp, for example when setComponentProp found no
				// parameter for the row. The range test skips the lookup in that case.
				pos = udGroupBox0_wca_Pro_TankHeight.getIndex();
				if ((pos >= 0) && (pos < vFieldProp.Count))
				{
					prop = (McFieldProp)vFieldProp[pos] ; 
				}		
				if (prop != null)
				{
					BaseConfigParam prm = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(prop.sAppClassName,prop.sAppClassFieldName);
					if (prm != null)
					{
						// Only range and list parameters carry a value type checked here. Other
						// parameter types pass.
						if (prm.GetParamType() == BaseConfigParam.ParamType.RangeConfigParam)
						{
							if (((RangeConfigParam)prm).ValueType == BaseConfigParam.eValueType.Invalid || ((RangeConfigParam)prm).ValueType == BaseConfigParam.eValueType.OutOfRange)
							{
								if (panelParent != null)
								{
									panelParent.HandleInvalidValue(true);
								}
								// Returns at the first invalid row, so later rows are not checked
								// and no false report is sent.
								return;
							}
						}
						if (prm.GetParamType() == BaseConfigParam.ParamType.ListConfigParam)
						{
							if (((ListConfigParam)prm).ValueType == BaseConfigParam.eValueType.Invalid || ((ListConfigParam)prm).ValueType == BaseConfigParam.eValueType.OutOfRange)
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

				// Second row: the same test for the parameter bound through the Min callbacks.
				pos = udGroupBox0_wca_Pro_TankHeight_from.getIndex();
				if ((pos >= 0) && (pos < vFieldProp.Count))
				{
					prop = (McFieldProp)vFieldProp[pos] ; 
				}		
				if (prop != null)
				{
					BaseConfigParam prm = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(prop.sAppClassName,prop.sAppClassFieldName);
					if (prm != null)
					{
						if (prm.GetParamType() == BaseConfigParam.ParamType.RangeConfigParam)
						{
							if (((RangeConfigParam)prm).ValueType == BaseConfigParam.eValueType.Invalid || ((RangeConfigParam)prm).ValueType == BaseConfigParam.eValueType.OutOfRange)
							{
								if (panelParent != null)
								{
									panelParent.HandleInvalidValue(true);
								}
								return;
							}
						}
						if (prm.GetParamType() == BaseConfigParam.ParamType.ListConfigParam)
						{
							if (((ListConfigParam)prm).ValueType == BaseConfigParam.eValueType.Invalid || ((ListConfigParam)prm).ValueType == BaseConfigParam.eValueType.OutOfRange)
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

				// Third row: the same test for the parameter bound through the Max callbacks.
				pos = udGroupBox0_wca_Pro_TankHeight_to.getIndex();
				if ((pos >= 0) && (pos < vFieldProp.Count))
				{
					prop = (McFieldProp)vFieldProp[pos] ; 
				}		
				if (prop != null)
				{
					BaseConfigParam prm = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(prop.sAppClassName,prop.sAppClassFieldName);
					if (prm != null)
					{
						if (prm.GetParamType() == BaseConfigParam.ParamType.RangeConfigParam)
						{
							if (((RangeConfigParam)prm).ValueType == BaseConfigParam.eValueType.Invalid || ((RangeConfigParam)prm).ValueType == BaseConfigParam.eValueType.OutOfRange)
							{
								if (panelParent != null)
								{
									panelParent.HandleInvalidValue(true);
								}
								return;
							}
						}
						if (prm.GetParamType() == BaseConfigParam.ParamType.ListConfigParam)
						{
							if (((ListConfigParam)prm).ValueType == BaseConfigParam.eValueType.Invalid || ((ListConfigParam)prm).ValueType == BaseConfigParam.eValueType.OutOfRange)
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
				// Reached only when all three rows passed, so the parent learns that the invalid
				// state has cleared.
				if (panelParent != null)
				{
					panelParent.HandleInvalidValue(false);
				}
			}
        }

        /// <summary>
        /// Applies the window's visibility rule to each field and its caption. Rows flagged "Min"
        /// or "Max" then get their caption shifted right to make room for the icon.
        /// </summary>
        public override void setVisualProp()
		{
			// Vis must match DispFlags in setComponentProp. Only rows whose entry is "Min" or
			// "Max" get their captions moved.
			string[] Vis = new string[3]{"",
			"Min",
			"Max"
			};
			int count=0;
						
			//udGroupBox0_wca_Pro_TankHeight Vis mode
			((gu_window)this.getWindowParent()).setVisibility(this,udGroupBox0_wca_Pro_TankHeight,udGroupBox0_st_wca_Pro_TankHeight);
			if (Vis[count] == "Min" || Vis[count] == "Max")
			{
				// The caption moves from x 16 to x 38 with width 100. The icon covers x 19 to 34,
				// and the caption ends at 138, before the field at 185.
				udGroupBox0_st_wca_Pro_TankHeight.Left = 38;
				udGroupBox0_st_wca_Pro_TankHeight.Width = 100;
			}
			count++;
			//udGroupBox0_wca_Pro_TankHeight_from Vis mode
			((gu_window)this.getWindowParent()).setVisibility(this,udGroupBox0_wca_Pro_TankHeight_from,udGroupBox0_st_wca_Pro_TankHeight_from);
			if (Vis[count] == "Min" || Vis[count] == "Max")
			{
				udGroupBox0_st_wca_Pro_TankHeight_from.Left = 38;
				udGroupBox0_st_wca_Pro_TankHeight_from.Width = 100;
			}
			count++;
			//udGroupBox0_wca_Pro_TankHeight_to Vis mode
			((gu_window)this.getWindowParent()).setVisibility(this,udGroupBox0_wca_Pro_TankHeight_to,udGroupBox0_st_wca_Pro_TankHeight_to);
			if (Vis[count] == "Min" || Vis[count] == "Max")
			{
				udGroupBox0_st_wca_Pro_TankHeight_to.Left = 38;
				udGroupBox0_st_wca_Pro_TankHeight_to.Width = 100;
			}
			count++;
		}

		/// <summary>
		/// Binds the three fields to parameters in row order. For each row, DispFlags picks the
		/// branch: "" resolves AppClasses and binds the plain value, while "Min" and "Max" reuse
		/// that resolved pair with the matching callback kind and add an icon.
		/// </summary>
		public void setComponentProp()
		{

			int count = 0;

			// The four bitmaps are loaded from path, which Init sets first. The Bitmap constructor
			// throws ArgumentException if a file is missing from the Images folder.
			Bitmap defBMP = new Bitmap(path+@"default_value.bmp");
			Bitmap rngBMP = new Bitmap(path + @"range.bmp");
			Bitmap fromBMP = new Bitmap(path + @"from_13px.bmp");
			Bitmap toBMP = new Bitmap(path + @"to_13px.bmp");


			// Only the first entry is resolved. Rows two and three take the Min and Max branches,
			// which read temp left by row one, so their "::" entries are not used.
			string[] AppClasses = new string[3]{
				"ConfigData::TankHeight",
				"::",
				"::"};
			
			// Kind of binding for each row. Keep this in step with Vis in setVisualProp and with
			// the DispFlags copies in UpdateDisplayText and UnRegisterCallBacks.
			string[] DispFlags= new string[3]{"",
			"Min",
			"Max"

			};

			// A true entry appends "*" to that row's caption. All three are false.
			bool[] Mandatories = new bool[3]{
				false,
				false,
				false
			};

			// Each entry is passed twice to setApp and, negated, to SetReadOnly. All true means
			// every row starts writable.
			bool[] Editable = new bool[3]{
							   true,
							   true,
							   true
						   };

			// Passed to setApp as the accessibility of each row.
			bool[] Accessible = new bool[3]{
							   true,
							   true,
							   true
						   };

			// Per-row login rights string, passed unchanged to setApp.
			string[] Logins=new string[3]{
							 "MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;",
							 "MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;",
							 "MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;"
						 };

			//Variables for temporory use.
			count = 0;
			// temp holds the pair resolved by the first row and is not cleared between rows. The
			// Min and Max rows rely on it to reach the same parameter.
			string[] temp = null;

			/////////////////////////////////////////
			////	udGroupBox0_wca_Pro_TankHeight Situation Starts here
			/////////////////////////////////////////
			udGroupBox0_wca_Pro_TankHeight.Left = 185;
			// The field gets the window parent and this control as panel parent before binding, so
			// focus and invalid-value callbacks can reach this screen.
			udGroupBox0_wca_Pro_TankHeight.setWindowParent(this.getWindowParent());
			udGroupBox0_wca_Pro_TankHeight.setPanelParent(this);
			// Caption text is looked up in GlobalHashTable by the label's StringId.
			udGroupBox0_st_wca_Pro_TankHeight.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_Pro_TankHeight.StringId);

			BaseConfigParam val_0 = null;
			// With the current DispFlags, the first row skips these four branches and takes the
			// final else, which is the only place temp gets set.
			if (DispFlags[count]== "DefaultValue")
			{
				System.Windows.Forms.PictureBox picturedefBMP = new PictureBox();
				picturedefBMP.SetBounds(4,udGroupBox0_wca_Pro_TankHeight.Top,15,15);
				udGroupBox0.Controls.Add(picturedefBMP);
				picturedefBMP.Image = defBMP;
				// The four flagged branches only bind once an earlier row has resolved temp.
				// Without that, they add the icon and font but leave the field unbound.
				if (temp != null){
					if (_IsWizardChild)
					{
						// In wizard mode, the section name is the resolved class plus "_Setup".
						// For a resolved class C, the lookup is made in "C_Setup" with the same
						// field name.
						string sectionName = (temp[0] + "_Setup");
						val_0 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(sectionName,temp[1]);
						if (val_0 != null)
						{
							// setApp records the row's settings and returns the position that
							// later code uses to index vFieldProp through getIndex.
							udGroupBox0_wca_Pro_TankHeight.setIndex( setApp (sectionName,temp[1],Mandatories[count],Accessible[count],Editable[count],Editable[count] , Logins[count], ((gu_window)(this.getWindowParent())).nCurrMode, val_0));
							val_0.RegisterCallBacksForDefault(udGroupBox0_wca_Pro_TankHeight);
						}
					}
					else
					{
						val_0 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(temp[0],temp[1]);
						if (val_0 != null)
						{
							udGroupBox0_wca_Pro_TankHeight.setIndex( setApp (temp[0],temp[1],Mandatories[count],Accessible[count],Editable[count],Editable[count] , Logins[count], ((gu_window)(this.getWindowParent())).nCurrMode, val_0));
							val_0.RegisterCallBacksForDefault(udGroupBox0_wca_Pro_TankHeight);
						}
					}
				}
				udGroupBox0_st_wca_Pro_TankHeight.Font = new System.Drawing.Font("Arial",10, System.Drawing.FontStyle.Regular);
			}
			else if (DispFlags[count] == "Range")
			{
				System.Windows.Forms.PictureBox picturerngBMP = new PictureBox();
				picturerngBMP.SetBounds(4,udGroupBox0_wca_Pro_TankHeight.Top,15,15);
				udGroupBox0.Controls.Add(picturerngBMP);
				picturerngBMP.Image = rngBMP;
				if (temp != null){
					if (_IsWizardChild)
					{
						string sectionName = (temp[0] + "_Setup");
						val_0 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(sectionName,temp[1]);
						if (val_0 != null)
						{
							udGroupBox0_wca_Pro_TankHeight.setIndex( setApp (sectionName,temp[1],Mandatories[count],Accessible[count],Editable[count],Editable[count] , Logins[count], ((gu_window)(this.getWindowParent())).nCurrMode, val_0));
							val_0.RegisterCallBacksForRange(udGroupBox0_wca_Pro_TankHeight);
						}
					}
					else
					{
						val_0 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(temp[0],temp[1]);
						if (val_0 != null)
						{
							udGroupBox0_wca_Pro_TankHeight.setIndex( setApp (temp[0],temp[1],Mandatories[count],Accessible[count],Editable[count],Editable[count] , Logins[count], ((gu_window)(this.getWindowParent())).nCurrMode, val_0));
							val_0.RegisterCallBacksForRange(udGroupBox0_wca_Pro_TankHeight);
						}
					}
				}
				udGroupBox0_st_wca_Pro_TankHeight.Font = new System.Drawing.Font("Arial",10, System.Drawing.FontStyle.Regular);
			}
		
			else if (DispFlags[count] == "Min")
			{
				System.Windows.Forms.PictureBox picturefromBMP = new PictureBox();
				picturefromBMP.SetBounds(19,udGroupBox0_wca_Pro_TankHeight.Top,15,15);
				udGroupBox0.Controls.Add(picturefromBMP);
				picturefromBMP.Image = fromBMP;
				if (temp != null){
					if (_IsWizardChild)
					{
						string sectionName = (temp[0] + "_Setup");
						val_0 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(sectionName,temp[1]);
						if (val_0 != null)
						{
							udGroupBox0_wca_Pro_TankHeight.setIndex( setApp (sectionName,temp[1],Mandatories[count],Accessible[count],Editable[count],Editable[count] , Logins[count], ((gu_window)(this.getWindowParent())).nCurrMode, val_0));
							val_0.RegisterCallBacksForMin(udGroupBox0_wca_Pro_TankHeight);
						}
					}
					else
					{
						val_0 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(temp[0],temp[1]);
						if (val_0 != null)
						{
							udGroupBox0_wca_Pro_TankHeight.setIndex( setApp (temp[0],temp[1],Mandatories[count],Accessible[count],Editable[count],Editable[count] , Logins[count], ((gu_window)(this.getWindowParent())).nCurrMode, val_0));
							val_0.RegisterCallBacksForMin(udGroupBox0_wca_Pro_TankHeight);
						}
					}
				}
				udGroupBox0_st_wca_Pro_TankHeight.Font = new System.Drawing.Font("Arial",10, System.Drawing.FontStyle.Regular);
			}

			else if (DispFlags[count] == "Max")
			{
				System.Windows.Forms.PictureBox picturetoBMP = new PictureBox();
				picturetoBMP.SetBounds(19,udGroupBox0_wca_Pro_TankHeight.Top,15,15);
				udGroupBox0.Controls.Add(picturetoBMP);
				picturetoBMP.Image = toBMP;
				if (temp != null){
					if (_IsWizardChild)
					{
						string sectionName = (temp[0] + "_Setup");
						val_0 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(sectionName,temp[1]);
						if (val_0 != null)
						{
							udGroupBox0_wca_Pro_TankHeight.setIndex( setApp (sectionName,temp[1],Mandatories[count],Accessible[count],Editable[count],Editable[count] , Logins[count], ((gu_window)(this.getWindowParent())).nCurrMode, val_0));
							val_0.RegisterCallBacksForMax(udGroupBox0_wca_Pro_TankHeight);
						}
					}
					else
					{
						val_0 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(temp[0],temp[1]);
						if (val_0 != null)
						{
							udGroupBox0_wca_Pro_TankHeight.setIndex( setApp (temp[0],temp[1],Mandatories[count],Accessible[count],Editable[count],Editable[count] , Logins[count], ((gu_window)(this.getWindowParent())).nCurrMode, val_0));
							val_0.RegisterCallBacksForMax(udGroupBox0_wca_Pro_TankHeight);
						}
					}
				}				
				udGroupBox0_st_wca_Pro_TankHeight.Font = new System.Drawing.Font("Arial",10, System.Drawing.FontStyle.Regular);
			}
			else
			{
				// For these field types, the screen title's string is set as the window's help
				// keyword. Other types leave the help keyword unchanged.
				if ((udGroupBox0_wca_Pro_TankHeight.thisType == "DTMTallSle"
					|| udGroupBox0_wca_Pro_TankHeight.thisType == "DTMSle_LongUnit"
					|| udGroupBox0_wca_Pro_TankHeight.thisType == "DTMCombo"
					|| udGroupBox0_wca_Pro_TankHeight.thisType == "DTMComboLong"
					|| udGroupBox0_wca_Pro_TankHeight.thisType == "DTMSle"
					|| udGroupBox0_wca_Pro_TankHeight.thisType == "DTMComboWithUnit"
					|| udGroupBox0_wca_Pro_TankHeight.thisType == "DTMSle_Density"
					|| udGroupBox0_wca_Pro_TankHeight.thisType == "DTMSle_LongUnit"
					|| udGroupBox0_wca_Pro_TankHeight.thisType == "DTMSleApplicationMode"
					|| udGroupBox0_wca_Pro_TankHeight.thisType == "DTMTallCombo"
					|| udGroupBox0_wca_Pro_TankHeight.thisType == "DTMTallSle_LongUnit")
				)
				{
					((WinBase)this.getWindowParent()).SetHelpKeyword(this,GlobalHashTable.GetString(_ScreenTitle));
				}
				// Constants.resolve turns the first AppClasses entry into the class and field pair
				// used for this and the next two rows.
				temp = Constants.resolve(AppClasses[count]);
				// Binding happens only when both resolved parts are non-empty. Otherwise the field
				// may get a value from its display flag instead.
				if (temp[0] != "" && temp[0] != null && temp[0] != string.Empty && temp[1] != "" && temp[1] != null && temp[1] != string.Empty)
				{
					if (_IsWizardChild)
					{
						string sectionName = (temp[0] + "_Setup");
						val_0 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(sectionName,temp[1]);
						// AppClassName and AppFieldName are set even when the lookup fails, so the
						// field keeps its binding names without a parameter.
						udGroupBox0_wca_Pro_TankHeight.AppClassName = sectionName;
						udGroupBox0_wca_Pro_TankHeight.AppFieldName = temp[1];
						if (val_0 != null)
						{
							udGroupBox0_wca_Pro_TankHeight.setIndex( setApp (sectionName,temp[1],Mandatories[count],Accessible[count],Editable[count],Editable[count] , Logins[count], ((gu_window)(this.getWindowParent())).nCurrMode, val_0));
							val_0.RegisterCallBacks(udGroupBox0_wca_Pro_TankHeight);
						}
					}
					else
					{
						val_0 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(temp[0],temp[1]);
						udGroupBox0_wca_Pro_TankHeight.AppClassName = temp[0];
						udGroupBox0_wca_Pro_TankHeight.AppFieldName = temp[1];
						if (val_0 != null)
						{
							udGroupBox0_wca_Pro_TankHeight.setIndex( setApp (temp[0],temp[1],Mandatories[count],Accessible[count],Editable[count],Editable[count] , Logins[count], ((gu_window)(this.getWindowParent())).nCurrMode, val_0));
							val_0.RegisterCallBacks(udGroupBox0_wca_Pro_TankHeight);
						}
					}
					// The main row's caption uses a 13 pt bold font and matches the field's
					// height. With Left 16 and Width 164, it ends at 180, just before the field at
					// 185.
					udGroupBox0_st_wca_Pro_TankHeight.Font = new System.Drawing.Font("Arial",13, System.Drawing.FontStyle.Bold);
					udGroupBox0_st_wca_Pro_TankHeight.Height = udGroupBox0_wca_Pro_TankHeight.Height;
                    udGroupBox0_st_wca_Pro_TankHeight.Width = 164;
					// Looks ahead one row. If the next row is "Min", as DispFlags[1] is, the main
					// field's height is set to 39 for the two tall types and to 22 otherwise,
					// replacing the 32 from gmodInit.
					if (count < AppClasses.Length -1)
					{
						if (DispFlags[count + 1] == "Min")
						{
							if (udGroupBox0_wca_Pro_TankHeight.thisType == "DTMTallSle"
								|| udGroupBox0_wca_Pro_TankHeight.thisType == "DTMSle_LongUnit")
							{
								udGroupBox0_wca_Pro_TankHeight.Height = 39;
							}
							else
							{
								udGroupBox0_wca_Pro_TankHeight.Height = 22;
							}
						}
					}
				}
				else if (DispFlags[count] != "" && DispFlags[count] != string.Empty && DispFlags[count] != null)
				{
					// Reached only when resolution gave an empty part and this row's flag is
					// non-empty. The flag text is then passed to SetControlValue with a null first
					// argument.
					udGroupBox0_wca_Pro_TankHeight.SetControlValue(null,DispFlags[count]);
				}
			}
			
			// Appends an asterisk to the caption of required rows, for example "Tank height"
			// becomes "Tank height*".
			if (Mandatories[count])
			{
				String str1 = udGroupBox0_st_wca_Pro_TankHeight.Text;
				String str2 = str1 + "*";
				udGroupBox0_st_wca_Pro_TankHeight.Text = str2;
			}
			// Tooltips come from the bound parameter. When no parameter was found, the field keeps
			// its current tooltips.
			if (val_0 != null)
			{
				udGroupBox0_wca_Pro_TankHeight.SetLongToolTipText(val_0.LongTip);
				udGroupBox0_wca_Pro_TankHeight.SetShortTipText(val_0.ShortTip);
			}
			udGroupBox0_wca_Pro_TankHeight.setWindowParent(this.getWindowParent());
			// The Editable entry is negated, so true leaves the field writable. UpdateForUserLevel
			// may override this later from the parameter and prop state.
			udGroupBox0_wca_Pro_TankHeight.SetReadOnly(!Editable[count]);
			// Moves to row two, so DispFlags[1] ("Min") and the second entries of the other arrays
			// apply.
			count++;
			/////////////////////////////////////////
			////	udGroupBox0_wca_Pro_TankHeight Situation Ends here
			/////////////////////////////////////////
			
			
			
			/////////////////////////////////////////
			////	udGroupBox0_wca_Pro_TankHeight_from Situation Starts here
			/////////////////////////////////////////
			udGroupBox0_wca_Pro_TankHeight_from.Left = 185;
			// The second row is wired the same way as the first before the Min branch below binds
			// it.
			udGroupBox0_wca_Pro_TankHeight_from.setWindowParent(this.getWindowParent());
			udGroupBox0_wca_Pro_TankHeight_from.setPanelParent(this);
			udGroupBox0_st_wca_Pro_TankHeight_from.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_Pro_TankHeight_from.StringId);

			BaseConfigParam val_1 = null;
			// For this row DispFlags is "Min", so the Min branch further down runs and reuses temp
			// from row one.
			if (DispFlags[count]== "DefaultValue")
			{
				System.Windows.Forms.PictureBox picturedefBMP = new PictureBox();
				picturedefBMP.SetBounds(4,udGroupBox0_wca_Pro_TankHeight_from.Top,15,15);
				udGroupBox0.Controls.Add(picturedefBMP);
				picturedefBMP.Image = defBMP;
				if (temp != null){
					if (_IsWizardChild)
					{
						string sectionName = (temp[0] + "_Setup");
						val_1 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(sectionName,temp[1]);
						if (val_1 != null)
						{
							udGroupBox0_wca_Pro_TankHeight_from.setIndex( setApp (sectionName,temp[1],Mandatories[count],Accessible[count],Editable[count],Editable[count] , Logins[count], ((gu_window)(this.getWindowParent())).nCurrMode, val_1));
							val_1.RegisterCallBacksForDefault(udGroupBox0_wca_Pro_TankHeight_from);
						}
					}
					else
					{
						val_1 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(temp[0],temp[1]);
						if (val_1 != null)
						{
							udGroupBox0_wca_Pro_TankHeight_from.setIndex( setApp (temp[0],temp[1],Mandatories[count],Accessible[count],Editable[count],Editable[count] , Logins[count], ((gu_window)(this.getWindowParent())).nCurrMode, val_1));
							val_1.RegisterCallBacksForDefault(udGroupBox0_wca_Pro_TankHeight_from);
						}
					}
				}
				udGroupBox0_st_wca_Pro_TankHeight_from.Font = new System.Drawing.Font("Arial",10, System.Drawing.FontStyle.Regular);
			}
			else if (DispFlags[count] == "Range")
			{
				System.Windows.Forms.PictureBox picturerngBMP = new PictureBox();
				picturerngBMP.SetBounds(4,udGroupBox0_wca_Pro_TankHeight_from.Top,15,15);
				udGroupBox0.Controls.Add(picturerngBMP);
				picturerngBMP.Image = rngBMP;
				if (temp != null){
					if (_IsWizardChild)
					{
						string sectionName = (temp[0] + "_Setup");
						val_1 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(sectionName,temp[1]);
						if (val_1 != null)
						{
							udGroupBox0_wca_Pro_TankHeight_from.setIndex( setApp (sectionName,temp[1],Mandatories[count],Accessible[count],Editable[count],Editable[count] , Logins[count], ((gu_window)(this.getWindowParent())).nCurrMode, val_1));
							val_1.RegisterCallBacksForRange(udGroupBox0_wca_Pro_TankHeight_from);
						}
					}
					else
					{
						val_1 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(temp[0],temp[1]);
						if (val_1 != null)
						{
							udGroupBox0_wca_Pro_TankHeight_from.setIndex( setApp (temp[0],temp[1],Mandatories[count],Accessible[count],Editable[count],Editable[count] , Logins[count], ((gu_window)(this.getWindowParent())).nCurrMode, val_1));
							val_1.RegisterCallBacksForRange(udGroupBox0_wca_Pro_TankHeight_from);
						}
					}
				}
				udGroupBox0_st_wca_Pro_TankHeight_from.Font = new System.Drawing.Font("Arial",10, System.Drawing.FontStyle.Regular);
			}
		
			else if (DispFlags[count] == "Min")
			{
				System.Windows.Forms.PictureBox picturefromBMP = new PictureBox();
				// The "from" icon sits at x 19, is 15 by 15, and is aligned with the field's top
				// edge. udGroupBox0 owns it.
				picturefromBMP.SetBounds(19,udGroupBox0_wca_Pro_TankHeight_from.Top,15,15);
				udGroupBox0.Controls.Add(picturefromBMP);
				picturefromBMP.Image = fromBMP;
				// temp is the pair row one resolved. If row one could not resolve it, this row
				// gets only its icon and font.
				if (temp != null){
					if (_IsWizardChild)
					{
						string sectionName = (temp[0] + "_Setup");
						val_1 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(sectionName,temp[1]);
						if (val_1 != null)
						{
							// Registers this row with setApp using its own Mandatories,
							// Accessible, Editable and Logins entries, even though it shares the
							// parameter with row one.
							udGroupBox0_wca_Pro_TankHeight_from.setIndex( setApp (sectionName,temp[1],Mandatories[count],Accessible[count],Editable[count],Editable[count] , Logins[count], ((gu_window)(this.getWindowParent())).nCurrMode, val_1));
							// The Min callback kind links this field to the Min side of the shared
							// parameter, not to its value.
							val_1.RegisterCallBacksForMin(udGroupBox0_wca_Pro_TankHeight_from);
						}
					}
					else
					{
						val_1 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(temp[0],temp[1]);
						if (val_1 != null)
						{
							udGroupBox0_wca_Pro_TankHeight_from.setIndex( setApp (temp[0],temp[1],Mandatories[count],Accessible[count],Editable[count],Editable[count] , Logins[count], ((gu_window)(this.getWindowParent())).nCurrMode, val_1));
							val_1.RegisterCallBacksForMin(udGroupBox0_wca_Pro_TankHeight_from);
						}
					}
				}
				// Bound rows use a 10 pt regular caption, smaller than the main row's 13 pt bold.
				udGroupBox0_st_wca_Pro_TankHeight_from.Font = new System.Drawing.Font("Arial",10, System.Drawing.FontStyle.Regular);
			}

			else if (DispFlags[count] == "Max")
			{
				System.Windows.Forms.PictureBox picturetoBMP = new PictureBox();
				picturetoBMP.SetBounds(19,udGroupBox0_wca_Pro_TankHeight_from.Top,15,15);
				udGroupBox0.Controls.Add(picturetoBMP);
				picturetoBMP.Image = toBMP;
				if (temp != null){
					if (_IsWizardChild)
					{
						string sectionName = (temp[0] + "_Setup");
						val_1 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(sectionName,temp[1]);
						if (val_1 != null)
						{
							udGroupBox0_wca_Pro_TankHeight_from.setIndex( setApp (sectionName,temp[1],Mandatories[count],Accessible[count],Editable[count],Editable[count] , Logins[count], ((gu_window)(this.getWindowParent())).nCurrMode, val_1));
							val_1.RegisterCallBacksForMax(udGroupBox0_wca_Pro_TankHeight_from);
						}
					}
					else
					{
						val_1 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(temp[0],temp[1]);
						if (val_1 != null)
						{
							udGroupBox0_wca_Pro_TankHeight_from.setIndex( setApp (temp[0],temp[1],Mandatories[count],Accessible[count],Editable[count],Editable[count] , Logins[count], ((gu_window)(this.getWindowParent())).nCurrMode, val_1));
							val_1.RegisterCallBacksForMax(udGroupBox0_wca_Pro_TankHeight_from);
						}
					}
				}				
				udGroupBox0_st_wca_Pro_TankHeight_from.Font = new System.Drawing.Font("Arial",10, System.Drawing.FontStyle.Regular);
			}
			else
			{
				if ((udGroupBox0_wca_Pro_TankHeight_from.thisType == "DTMTallSle"
					|| udGroupBox0_wca_Pro_TankHeight_from.thisType == "DTMSle_LongUnit"
					|| udGroupBox0_wca_Pro_TankHeight_from.thisType == "DTMCombo"
					|| udGroupBox0_wca_Pro_TankHeight_from.thisType == "DTMComboLong"
					|| udGroupBox0_wca_Pro_TankHeight_from.thisType == "DTMSle"
					|| udGroupBox0_wca_Pro_TankHeight_from.thisType == "DTMComboWithUnit"
					|| udGroupBox0_wca_Pro_TankHeight_from.thisType == "DTMSle_Density"
					|| udGroupBox0_wca_Pro_TankHeight_from.thisType == "DTMSle_LongUnit"
					|| udGroupBox0_wca_Pro_TankHeight_from.thisType == "DTMSleApplicationMode"
					|| udGroupBox0_wca_Pro_TankHeight_from.thisType == "DTMTallCombo"
					|| udGroupBox0_wca_Pro_TankHeight_from.thisType == "DTMTallSle_LongUnit")
				)
				{
					((WinBase)this.getWindowParent()).SetHelpKeyword(this,GlobalHashTable.GetString(_ScreenTitle));
				}
				temp = Constants.resolve(AppClasses[count]);
				if (temp[0] != "" && temp[0] != null && temp[0] != string.Empty && temp[1] != "" && temp[1] != null && temp[1] != string.Empty)
				{
					if (_IsWizardChild)
					{
						string sectionName = (temp[0] + "_Setup");
						val_1 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(sectionName,temp[1]);
						udGroupBox0_wca_Pro_TankHeight_from.AppClassName = sectionName;
						udGroupBox0_wca_Pro_TankHeight_from.AppFieldName = temp[1];
						if (val_1 != null)
						{
							udGroupBox0_wca_Pro_TankHeight_from.setIndex( setApp (sectionName,temp[1],Mandatories[count],Accessible[count],Editable[count],Editable[count] , Logins[count], ((gu_window)(this.getWindowParent())).nCurrMode, val_1));
							val_1.RegisterCallBacks(udGroupBox0_wca_Pro_TankHeight_from);
						}
					}
					else
					{
						val_1 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(temp[0],temp[1]);
						udGroupBox0_wca_Pro_TankHeight_from.AppClassName = temp[0];
						udGroupBox0_wca_Pro_TankHeight_from.AppFieldName = temp[1];
						if (val_1 != null)
						{
							udGroupBox0_wca_Pro_TankHeight_from.setIndex( setApp (temp[0],temp[1],Mandatories[count],Accessible[count],Editable[count],Editable[count] , Logins[count], ((gu_window)(this.getWindowParent())).nCurrMode, val_1));
							val_1.RegisterCallBacks(udGroupBox0_wca_Pro_TankHeight_from);
						}
					}
					udGroupBox0_st_wca_Pro_TankHeight_from.Font = new System.Drawing.Font("Arial",13, System.Drawing.FontStyle.Bold);
					udGroupBox0_st_wca_Pro_TankHeight_from.Height = udGroupBox0_wca_Pro_TankHeight_from.Height;
                    udGroupBox0_st_wca_Pro_TankHeight_from.Width = 164;
					if (count < AppClasses.Length -1)
					{
						if (DispFlags[count + 1] == "Min")
						{
							if (udGroupBox0_wca_Pro_TankHeight_from.thisType == "DTMTallSle"
								|| udGroupBox0_wca_Pro_TankHeight_from.thisType == "DTMSle_LongUnit")
							{
								udGroupBox0_wca_Pro_TankHeight_from.Height = 39;
							}
							else
							{
								udGroupBox0_wca_Pro_TankHeight_from.Height = 22;
							}
						}
					}
				}
				else if (DispFlags[count] != "" && DispFlags[count] != string.Empty && DispFlags[count] != null)
				{
					udGroupBox0_wca_Pro_TankHeight_from.SetControlValue(null,DispFlags[count]);
				}
			}
			
			if (Mandatories[count])
			{
				String str1 = udGroupBox0_st_wca_Pro_TankHeight_from.Text;
				String str2 = str1 + "*";
				udGroupBox0_st_wca_Pro_TankHeight_from.Text = str2;
			}
			if (val_1 != null)
			{
				udGroupBox0_wca_Pro_TankHeight_from.SetLongToolTipText(val_1.LongTip);
				udGroupBox0_wca_Pro_TankHeight_from.SetShortTipText(val_1.ShortTip);
			}
			udGroupBox0_wca_Pro_TankHeight_from.setWindowParent(this.getWindowParent());
			udGroupBox0_wca_Pro_TankHeight_from.SetReadOnly(!Editable[count]);
			// Moves to row three, where DispFlags[2] is "Max".
			count++;
			/////////////////////////////////////////
			////	udGroupBox0_wca_Pro_TankHeight_from Situation Ends here
			/////////////////////////////////////////
			
			
			
			/////////////////////////////////////////
			////	udGroupBox0_wca_Pro_TankHeight_to Situation Starts here
			/////////////////////////////////////////
			udGroupBox0_wca_Pro_TankHeight_to.Left = 185;
			// The third row gets the same parent wiring as the other two.
			udGroupBox0_wca_Pro_TankHeight_to.setWindowParent(this.getWindowParent());
			udGroupBox0_wca_Pro_TankHeight_to.setPanelParent(this);
			udGroupBox0_st_wca_Pro_TankHeight_to.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_Pro_TankHeight_to.StringId);

			BaseConfigParam val_2 = null;
			// For this row DispFlags is "Max", so the Max branch below adds the "to" icon and
			// binds the shared parameter's Max side.
			if (DispFlags[count]== "DefaultValue")
			{
				System.Windows.Forms.PictureBox picturedefBMP = new PictureBox();
				picturedefBMP.SetBounds(4,udGroupBox0_wca_Pro_TankHeight_to.Top,15,15);
				udGroupBox0.Controls.Add(picturedefBMP);
				picturedefBMP.Image = defBMP;
				if (temp != null){
					if (_IsWizardChild)
					{
						string sectionName = (temp[0] + "_Setup");
						val_2 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(sectionName,temp[1]);
						if (val_2 != null)
						{
							udGroupBox0_wca_Pro_TankHeight_to.setIndex( setApp (sectionName,temp[1],Mandatories[count],Accessible[count],Editable[count],Editable[count] , Logins[count], ((gu_window)(this.getWindowParent())).nCurrMode, val_2));
							val_2.RegisterCallBacksForDefault(udGroupBox0_wca_Pro_TankHeight_to);
						}
					}
					else
					{
						val_2 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(temp[0],temp[1]);
						if (val_2 != null)
						{
							udGroupBox0_wca_Pro_TankHeight_to.setIndex( setApp (temp[0],temp[1],Mandatories[count],Accessible[count],Editable[count],Editable[count] , Logins[count], ((gu_window)(this.getWindowParent())).nCurrMode, val_2));
							val_2.RegisterCallBacksForDefault(udGroupBox0_wca_Pro_TankHeight_to);
						}
					}
				}
				udGroupBox0_st_wca_Pro_TankHeight_to.Font = new System.Drawing.Font("Arial",10, System.Drawing.FontStyle.Regular);
			}
			else if (DispFlags[count] == "Range")
			{
				System.Windows.Forms.PictureBox picturerngBMP = new PictureBox();
				picturerngBMP.SetBounds(4,udGroupBox0_wca_Pro_TankHeight_to.Top,15,15);
				udGroupBox0.Controls.Add(picturerngBMP);
				picturerngBMP.Image = rngBMP;
				if (temp != null){
					if (_IsWizardChild)
					{
						string sectionName = (temp[0] + "_Setup");
						val_2 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(sectionName,temp[1]);
						if (val_2 != null)
						{
							udGroupBox0_wca_Pro_TankHeight_to.setIndex( setApp (sectionName,temp[1],Mandatories[count],Accessible[count],Editable[count],Editable[count] , Logins[count], ((gu_window)(this.getWindowParent())).nCurrMode, val_2));
							val_2.RegisterCallBacksForRange(udGroupBox0_wca_Pro_TankHeight_to);
						}
					}
					else
					{
						val_2 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(temp[0],temp[1]);
						if (val_2 != null)
						{
							udGroupBox0_wca_Pro_TankHeight_to.setIndex( setApp (temp[0],temp[1],Mandatories[count],Accessible[count],Editable[count],Editable[count] , Logins[count], ((gu_window)(this.getWindowParent())).nCurrMode, val_2));
							val_2.RegisterCallBacksForRange(udGroupBox0_wca_Pro_TankHeight_to);
						}
					}
				}
				udGroupBox0_st_wca_Pro_TankHeight_to.Font = new System.Drawing.Font("Arial",10, System.Drawing.FontStyle.Regular);
			}
		
			else if (DispFlags[count] == "Min")
			{
				System.Windows.Forms.PictureBox picturefromBMP = new PictureBox();
				picturefromBMP.SetBounds(19,udGroupBox0_wca_Pro_TankHeight_to.Top,15,15);
				udGroupBox0.Controls.Add(picturefromBMP);
				picturefromBMP.Image = fromBMP;
				if (temp != null){
					if (_IsWizardChild)
					{
						string sectionName = (temp[0] + "_Setup");
						val_2 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(sectionName,temp[1]);
						if (val_2 != null)
						{
							udGroupBox0_wca_Pro_TankHeight_to.setIndex( setApp (sectionName,temp[1],Mandatories[count],Accessible[count],Editable[count],Editable[count] , Logins[count], ((gu_window)(this.getWindowParent())).nCurrMode, val_2));
							val_2.RegisterCallBacksForMin(udGroupBox0_wca_Pro_TankHeight_to);
						}
					}
					else
					{
						val_2 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(temp[0],temp[1]);
						if (val_2 != null)
						{
							udGroupBox0_wca_Pro_TankHeight_to.setIndex( setApp (temp[0],temp[1],Mandatories[count],Accessible[count],Editable[count],Editable[count] , Logins[count], ((gu_window)(this.getWindowParent())).nCurrMode, val_2));
							val_2.RegisterCallBacksForMin(udGroupBox0_wca_Pro_TankHeight_to);
						}
					}
				}
				udGroupBox0_st_wca_Pro_TankHeight_to.Font = new System.Drawing.Font("Arial",10, System.Drawing.FontStyle.Regular);
			}

			else if (DispFlags[count] == "Max")
			{
				System.Windows.Forms.PictureBox picturetoBMP = new PictureBox();
				// The "to" icon uses the same x 19 and 15 by 15 box as the "from" icon, aligned
				// with this field's top.
				picturetoBMP.SetBounds(19,udGroupBox0_wca_Pro_TankHeight_to.Top,15,15);
				udGroupBox0.Controls.Add(picturetoBMP);
				picturetoBMP.Image = toBMP;
				if (temp != null){
					if (_IsWizardChild)
					{
						string sectionName = (temp[0] + "_Setup");
						val_2 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(sectionName,temp[1]);
						if (val_2 != null)
						{
							// Wizard mode uses the "_Setup" section again, so all three rows read
							// from the same section.
							udGroupBox0_wca_Pro_TankHeight_to.setIndex( setApp (sectionName,temp[1],Mandatories[count],Accessible[count],Editable[count],Editable[count] , Logins[count], ((gu_window)(this.getWindowParent())).nCurrMode, val_2));
							// The Max callback kind pairs with UnRegisterCallBacksForMax in
							// UnRegisterCallBacks, which is chosen from the same DispFlags entry.
							val_2.RegisterCallBacksForMax(udGroupBox0_wca_Pro_TankHeight_to);
						}
					}
					else
					{
						val_2 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(temp[0],temp[1]);
						if (val_2 != null)
						{
							udGroupBox0_wca_Pro_TankHeight_to.setIndex( setApp (temp[0],temp[1],Mandatories[count],Accessible[count],Editable[count],Editable[count] , Logins[count], ((gu_window)(this.getWindowParent())).nCurrMode, val_2));
							val_2.RegisterCallBacksForMax(udGroupBox0_wca_Pro_TankHeight_to);
						}
					}
				}				
				udGroupBox0_st_wca_Pro_TankHeight_to.Font = new System.Drawing.Font("Arial",10, System.Drawing.FontStyle.Regular);
			}
			else
			{
				if ((udGroupBox0_wca_Pro_TankHeight_to.thisType == "DTMTallSle"
					|| udGroupBox0_wca_Pro_TankHeight_to.thisType == "DTMSle_LongUnit"
					|| udGroupBox0_wca_Pro_TankHeight_to.thisType == "DTMCombo"
					|| udGroupBox0_wca_Pro_TankHeight_to.thisType == "DTMComboLong"
					|| udGroupBox0_wca_Pro_TankHeight_to.thisType == "DTMSle"
					|| udGroupBox0_wca_Pro_TankHeight_to.thisType == "DTMComboWithUnit"
					|| udGroupBox0_wca_Pro_TankHeight_to.thisType == "DTMSle_Density"
					|| udGroupBox0_wca_Pro_TankHeight_to.thisType == "DTMSle_LongUnit"
					|| udGroupBox0_wca_Pro_TankHeight_to.thisType == "DTMSleApplicationMode"
					|| udGroupBox0_wca_Pro_TankHeight_to.thisType == "DTMTallCombo"
					|| udGroupBox0_wca_Pro_TankHeight_to.thisType == "DTMTallSle_LongUnit")
				)
				{
					((WinBase)this.getWindowParent()).SetHelpKeyword(this,GlobalHashTable.GetString(_ScreenTitle));
				}
				temp = Constants.resolve(AppClasses[count]);
				if (temp[0] != "" && temp[0] != null && temp[0] != string.Empty && temp[1] != "" && temp[1] != null && temp[1] != string.Empty)
				{
					if (_IsWizardChild)
					{
						string sectionName = (temp[0] + "_Setup");
						val_2 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(sectionName,temp[1]);
						udGroupBox0_wca_Pro_TankHeight_to.AppClassName = sectionName;
						udGroupBox0_wca_Pro_TankHeight_to.AppFieldName = temp[1];
						if (val_2 != null)
						{
							udGroupBox0_wca_Pro_TankHeight_to.setIndex( setApp (sectionName,temp[1],Mandatories[count],Accessible[count],Editable[count],Editable[count] , Logins[count], ((gu_window)(this.getWindowParent())).nCurrMode, val_2));
							val_2.RegisterCallBacks(udGroupBox0_wca_Pro_TankHeight_to);
						}
					}
					else
					{
						val_2 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(temp[0],temp[1]);
						udGroupBox0_wca_Pro_TankHeight_to.AppClassName = temp[0];
						udGroupBox0_wca_Pro_TankHeight_to.AppFieldName = temp[1];
						if (val_2 != null)
						{
							udGroupBox0_wca_Pro_TankHeight_to.setIndex( setApp (temp[0],temp[1],Mandatories[count],Accessible[count],Editable[count],Editable[count] , Logins[count], ((gu_window)(this.getWindowParent())).nCurrMode, val_2));
							val_2.RegisterCallBacks(udGroupBox0_wca_Pro_TankHeight_to);
						}
					}
					udGroupBox0_st_wca_Pro_TankHeight_to.Font = new System.Drawing.Font("Arial",13, System.Drawing.FontStyle.Bold);
					udGroupBox0_st_wca_Pro_TankHeight_to.Height = udGroupBox0_wca_Pro_TankHeight_to.Height;
                    udGroupBox0_st_wca_Pro_TankHeight_to.Width = 164;
					if (count < AppClasses.Length -1)
					{
						if (DispFlags[count + 1] == "Min")
						{
							if (udGroupBox0_wca_Pro_TankHeight_to.thisType == "DTMTallSle"
								|| udGroupBox0_wca_Pro_TankHeight_to.thisType == "DTMSle_LongUnit")
							{
								udGroupBox0_wca_Pro_TankHeight_to.Height = 39;
							}
							else
							{
								udGroupBox0_wca_Pro_TankHeight_to.Height = 22;
							}
						}
					}
				}
				else if (DispFlags[count] != "" && DispFlags[count] != string.Empty && DispFlags[count] != null)
				{
					udGroupBox0_wca_Pro_TankHeight_to.SetControlValue(null,DispFlags[count]);
				}
			}
			
			if (Mandatories[count])
			{
				String str1 = udGroupBox0_st_wca_Pro_TankHeight_to.Text;
				String str2 = str1 + "*";
				udGroupBox0_st_wca_Pro_TankHeight_to.Text = str2;
			}
			if (val_2 != null)
			{
				udGroupBox0_wca_Pro_TankHeight_to.SetLongToolTipText(val_2.LongTip);
				udGroupBox0_wca_Pro_TankHeight_to.SetShortTipText(val_2.ShortTip);
			}
			udGroupBox0_wca_Pro_TankHeight_to.setWindowParent(this.getWindowParent());
			udGroupBox0_wca_Pro_TankHeight_to.SetReadOnly(!Editable[count]);
			// All three rows are done, and count ends at 3, the length of every table above.
			count++;
			/////////////////////////////////////////
			////	udGroupBox0_wca_Pro_TankHeight_to Situation Ends here
			/////////////////////////////////////////
			
			
		}

        /// <summary>
        /// Forwards a field's invalid-value report to panelParent, but only in wizard mode.
        /// Otherwise the report stops here.
        /// </summary>
        public override void HandleInvalidValue(bool IsInvalid)
        {
			if( _IsWizardChild )
			{
				if (panelParent != null)
				{
					panelParent.HandleInvalidValue(IsInvalid);
				}
			}
		}

        /// <summary>
        /// Has no body, so calling it leaves every field as it is.
        /// </summary>
        public void Clear()
        {
			
		}

        public override void paint()
        {

        }

        /// <summary>
        /// Redraws the side image for the parameter of whichever field gained focus. The sender is
        /// matched against each field by Equals.
        /// </summary>
        public override void processFocusGained(Object sender, EventArgs e)
        {
			if (sender.Equals(udGroupBox0_wca_Pro_TankHeight))
			{
				// Indexes vFieldProp directly with the field's stored index, which
				// setComponentProp set when the parameter was found.
				McFieldProp prop = (McFieldProp)vFieldProp[udGroupBox0_wca_Pro_TankHeight.getIndex()] ;
				if (prop != null)
				{
					BaseConfigParam param = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(prop.sAppClassName,prop.sAppClassFieldName);
					if (param != null)
					{
						DrawImageInScreen(param);
					}
				}
			}
			if (sender.Equals(udGroupBox0_wca_Pro_TankHeight_from))
			{
				McFieldProp prop = (McFieldProp)vFieldProp[udGroupBox0_wca_Pro_TankHeight_from.getIndex()] ;
				if (prop != null)
				{
					BaseConfigParam param = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(prop.sAppClassName,prop.sAppClassFieldName);
					if (param != null)
					{
						DrawImageInScreen(param);
					}
				}
			}
			if (sender.Equals(udGroupBox0_wca_Pro_TankHeight_to))
			{
				McFieldProp prop = (McFieldProp)vFieldProp[udGroupBox0_wca_Pro_TankHeight_to.getIndex()] ;
				if (prop != null)
				{
					BaseConfigParam param = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(prop.sAppClassName,prop.sAppClassFieldName);
					if (param != null)
					{
						DrawImageInScreen(param);
					}
				}
			}
        }

        /// <summary>
        /// When a field loses focus, it writes its value back with setToAttr and then refreshes the
        /// image for list parameters.
        /// </summary>
        public override void processFocusLost(Object sender, EventArgs e)
        {
            if (sender == null)
            {
                return;
            }
			if (sender.Equals(udGroupBox0_wca_Pro_TankHeight))
			{
				// setToAttr runs before the lookup, so the image drawn below reflects the value
				// the field just wrote.
				udGroupBox0_wca_Pro_TankHeight.setToAttr();
				McFieldProp prop = (McFieldProp)vFieldProp[udGroupBox0_wca_Pro_TankHeight.getIndex()] ;
				if (prop != null)
				{
					BaseConfigParam param = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(prop.sAppClassName,prop.sAppClassFieldName);
					// Only list parameters redraw on focus loss, since their picture can change
					// with the selected entry. Other types keep the image shown on focus gain.
					if ((param != null) && (param.GetParamType() == BaseConfigParam.ParamType.ListConfigParam))
					{						
						DrawImageInScreen(param);
					}
				}
			}
			if (sender.Equals(udGroupBox0_wca_Pro_TankHeight_from))
			{
				udGroupBox0_wca_Pro_TankHeight_from.setToAttr();
				McFieldProp prop = (McFieldProp)vFieldProp[udGroupBox0_wca_Pro_TankHeight_from.getIndex()] ;
				if (prop != null)
				{
					BaseConfigParam param = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(prop.sAppClassName,prop.sAppClassFieldName);
					if ((param != null) && (param.GetParamType() == BaseConfigParam.ParamType.ListConfigParam))
					{						
						DrawImageInScreen(param);
					}
				}
			}
			if (sender.Equals(udGroupBox0_wca_Pro_TankHeight_to))
			{
				udGroupBox0_wca_Pro_TankHeight_to.setToAttr();
				McFieldProp prop = (McFieldProp)vFieldProp[udGroupBox0_wca_Pro_TankHeight_to.getIndex()] ;
				if (prop != null)
				{
					BaseConfigParam param = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(prop.sAppClassName,prop.sAppClassFieldName);
					if ((param != null) && (param.GetParamType() == BaseConfigParam.ParamType.ListConfigParam))
					{						
						DrawImageInScreen(param);
					}
				}
			}
        }

        /// <summary>
        /// Passes the check status to the window parent.
        /// </summary>
        public override void setItemCheckStatus(bool b)
        {
            this.getWindowParent().setItemCheckStatus(b);
        }

        /// <summary>
        /// Returns the window parent's check status for the given component.
        /// </summary>
        public override bool getItemCheckStatus(com.obdavio.dtmgen.csguilib.McIntComponent comp)
        {
            return (this.getWindowParent().getItemCheckStatus(comp));
        }

        /// <summary>
        /// Returns at once, so closing this control does nothing extra.
        /// </summary>
        public override void udClose()
        {
            return;
        }

        /// <summary>
        /// Always returns an empty array, whatever ButtonName is.
        /// </summary>
        private String[] getChild(String ButtonName)
        {
            String[] strTemp;
            String[] child = new String[] { };
            strTemp = child;


            return (strTemp);
        }

        public gu_vertGroupButtonList getGroupButton()
        {
            return (VertGroupButtonList);
        }

        /// <summary>
        /// Disables this control and switches the button list to view-only.
        /// </summary>
        public void makeAllViewOnly()
        {
            this.setEnable(false);
            VertGroupButtonList.makeAllViewOnly();

        }

        // To handle the button clicks
        System.Object btnObj;
        /// <summary>
        /// Acts only while bItemCheckStatus is set. The sender is stored in btnObj, where procBut
        /// can read it.
        /// </summary>
        public override void processButtonClick(System.Object sender)
        {
            if (bItemCheckStatus)
            {
                btnObj = sender;

                // Spwan a thread so that to release the processing in 
                // procButEvent and here to return immediately to get back
                // the result from the checkItemStatus function without any delay.
                System.Threading.Thread butThread = new System.Threading.Thread(new System.Threading.ThreadStart(this.procBut));
                // procBut runs on a new thread, not the UI thread, so any control access added to
                // it must be marshalled with Invoke.
                butThread.Start();
            }
        }

        /// <summary>
        /// The thread body is empty, so a button click currently has no effect beyond starting the
        /// thread.
        /// </summary>
        public void procBut()
        {
        }


        /// <summary>
        /// Stores the panel that DetectInvalidParams and HandleInvalidValue report to.
        /// </summary>
        public override void setPanelParent(gu_JPanel parent)
        {
            panelParent = parent;
        }

        /// <summary>
        /// Refreshes caption text and rebinds the three rows after a display change. It first
        /// removes every registration, then registers the same kinds again in row order, and
        /// finally reapplies user-level state.
        /// </summary>
        public override void UpdateDisplayText()
        {
            if (this.getWindowParent() != null)
            {
                // Removes the current registrations first, using the names stored in vFieldProp,
                // so each row is attached to its parameter only once after rebinding.
                UnRegisterCallBacks();
                int count = 0;
                // These tables repeat the ones in setComponentProp. A row whose kind differs here
                // would be rebound with a different callback kind than the one it was set up with.
                String[] AppClasses = new String[3]{
								   "ConfigData::TankHeight",
								   "::",
								   "::"};
                String[] DispFlags = new String[3]{
								   "",
								   "Min",
								   "Max"
							   };

                count = 0;
                String[] temp = null;

                /////////////////////////////////////////
                ////	udGroupBox0_wca_Pro_TankHeight Situation Starts here
                /////////////////////////////////////////
                udGroupBox0_st_wca_Pro_TankHeight.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_Pro_TankHeight.StringId);
                // Unlike setComponentProp, this pass does not call setApp, add icons or change
                // fonts. It only re-registers callbacks and refreshes tooltips.
                BaseConfigParam val_0 = null;
                if (DispFlags[count] == "DefaultValue")
                {
                    if (temp != null)
                    {
                        if (_IsWizardChild)
                        {
                            string sectionName = (temp[0] + "_Setup");
                            val_0 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(sectionName, temp[1]);
                            if (val_0 != null)
                            {
                                val_0.RegisterCallBacksForDefault(udGroupBox0_wca_Pro_TankHeight);
                            }
                        }
                        else
                        {
                            val_0 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(temp[0], temp[1]);
                            if (val_0 != null)
                            {
                                val_0.RegisterCallBacksForDefault(udGroupBox0_wca_Pro_TankHeight);
                            }
                        }
                    }
                }
                else if (DispFlags[count] == "Range")
                {
                    if (temp != null)
                    {
                        if (_IsWizardChild)
                        {
                            string sectionName = (temp[0] + "_Setup");
                            val_0 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(sectionName, temp[1]);
                            if (val_0 != null)
                            {
                                val_0.RegisterCallBacksForRange(udGroupBox0_wca_Pro_TankHeight);
                            }
                        }
                        else
                        {
                            val_0 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(temp[0], temp[1]);
                            if (val_0 != null)
                            {
                                val_0.RegisterCallBacksForRange(udGroupBox0_wca_Pro_TankHeight);
                            }

                        }
                    }
                }

                else if (DispFlags[count] == "Min")
                {
                    if (temp != null)
                    {
                        if (_IsWizardChild)
                        {
                            string sectionName = (temp[0] + "_Setup");
                            val_0 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(sectionName, temp[1]);
                            if (val_0 != null)
                            {
                                val_0.RegisterCallBacksForMin(udGroupBox0_wca_Pro_TankHeight);
                            }
                        }
                        else
                        {
                            val_0 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(temp[0], temp[1]);
                            if (val_0 != null)
                            {
                                val_0.RegisterCallBacksForMin(udGroupBox0_wca_Pro_TankHeight);
                            }
                        }
                    }
                }

                else if (DispFlags[count] == "Max")
                {
                    if (temp != null)
                    {
                        if (_IsWizardChild)
                        {
                            string sectionName = (temp[0] + "_Setup");
                            val_0 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(sectionName, temp[1]);
                            if (val_0 != null)
                            {
                                val_0.RegisterCallBacksForMax(udGroupBox0_wca_Pro_TankHeight);
                            }
                        }
                        else
                        {
                            val_0 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(temp[0], temp[1]);
                            if (val_0 != null)
                            {
                                val_0.RegisterCallBacksForMax(udGroupBox0_wca_Pro_TankHeight);
                            }
                        }
                    }
                }
                else
                {
                    if ((udGroupBox0_wca_Pro_TankHeight.thisType == "DTMTallSle"
                        || udGroupBox0_wca_Pro_TankHeight.thisType == "DTMSle_LongUnit"
                        || udGroupBox0_wca_Pro_TankHeight.thisType == "DTMCombo"
                        || udGroupBox0_wca_Pro_TankHeight.thisType == "DTMComboLong"
                        || udGroupBox0_wca_Pro_TankHeight.thisType == "DTMSle"
                        || udGroupBox0_wca_Pro_TankHeight.thisType == "DTMComboWithUnit"
                        || udGroupBox0_wca_Pro_TankHeight.thisType == "DTMSle_Density"
                        || udGroupBox0_wca_Pro_TankHeight.thisType == "DTMSle_LongUnit"
                        || udGroupBox0_wca_Pro_TankHeight.thisType == "DTMSleApplicationMode"
                        || udGroupBox0_wca_Pro_TankHeight.thisType == "DTMTallCombo"
                        || udGroupBox0_wca_Pro_TankHeight.thisType == "DTMTallSle_LongUnit")
                    )
                    {
                        ((WinBase)this.getWindowParent()).SetHelpKeyword(this, GlobalHashTable.GetString(_ScreenTitle));
                    }
                    // Row one resolves the pair again, and temp carries it to rows two and three,
                    // as in setComponentProp.
                    temp = Constants.resolve(AppClasses[count]);
                    if (temp[0] != "" && temp[0] != null && temp[0] != string.Empty && temp[1] != "" && temp[1] != null && temp[1] != string.Empty)
                    {
                        if (_IsWizardChild)
                        {
                            string sectionName = (temp[0] + "_Setup");
                            val_0 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(sectionName, temp[1]);
                            udGroupBox0_wca_Pro_TankHeight.AppClassName = sectionName;
                            udGroupBox0_wca_Pro_TankHeight.AppFieldName = temp[1];
                            if (val_0 != null)
                            {
                                val_0.RegisterCallBacks(udGroupBox0_wca_Pro_TankHeight);
                            }
                        }
                        else
                        {
                            val_0 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(temp[0], temp[1]);
                            udGroupBox0_wca_Pro_TankHeight.AppClassName = temp[0];
                            udGroupBox0_wca_Pro_TankHeight.AppFieldName = temp[1];
                            if (val_0 != null)
                            {
                                val_0.RegisterCallBacks(udGroupBox0_wca_Pro_TankHeight);
                            }
                        }
                    }
                    else if (DispFlags[count] != "" && DispFlags[count] != string.Empty && DispFlags[count] != null)
                    {
                        udGroupBox0_wca_Pro_TankHeight.SetControlValue(null, DispFlags[count]);
                    }
                }

                // Tooltips are reread because the parameter's LongTip and ShortTip may have
                // changed with the display text.
                if (val_0 != null)
                {
                    udGroupBox0_wca_Pro_TankHeight.SetLongToolTipText(val_0.LongTip);
                    udGroupBox0_wca_Pro_TankHeight.SetShortTipText(val_0.ShortTip);
                }

                // Moves to row two, whose "Min" entry selects the Min branch below.
                count++;
                /////////////////////////////////////////
                ////	udGroupBox0_wca_Pro_TankHeight Situation Ends here
                /////////////////////////////////////////



                /////////////////////////////////////////
                ////	udGroupBox0_wca_Pro_TankHeight_from Situation Starts here
                /////////////////////////////////////////
                udGroupBox0_st_wca_Pro_TankHeight_from.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_Pro_TankHeight_from.StringId);
                BaseConfigParam val_1 = null;
                // For row two only the Min branch matches, and it re-registers with
                // RegisterCallBacksForMin.
                if (DispFlags[count] == "DefaultValue")
                {
                    if (temp != null)
                    {
                        if (_IsWizardChild)
                        {
                            string sectionName = (temp[0] + "_Setup");
                            val_1 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(sectionName, temp[1]);
                            if (val_1 != null)
                            {
                                val_1.RegisterCallBacksForDefault(udGroupBox0_wca_Pro_TankHeight_from);
                            }
                        }
                        else
                        {
                            val_1 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(temp[0], temp[1]);
                            if (val_1 != null)
                            {
                                val_1.RegisterCallBacksForDefault(udGroupBox0_wca_Pro_TankHeight_from);
                            }
                        }
                    }
                }
                else if (DispFlags[count] == "Range")
                {
                    if (temp != null)
                    {
                        if (_IsWizardChild)
                        {
                            string sectionName = (temp[0] + "_Setup");
                            val_1 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(sectionName, temp[1]);
                            if (val_1 != null)
                            {
                                val_1.RegisterCallBacksForRange(udGroupBox0_wca_Pro_TankHeight_from);
                            }
                        }
                        else
                        {
                            val_1 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(temp[0], temp[1]);
                            if (val_1 != null)
                            {
                                val_1.RegisterCallBacksForRange(udGroupBox0_wca_Pro_TankHeight_from);
                            }

                        }
                    }
                }

                else if (DispFlags[count] == "Min")
                {
                    if (temp != null)
                    {
                        if (_IsWizardChild)
                        {
                            string sectionName = (temp[0] + "_Setup");
                            val_1 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(sectionName, temp[1]);
                            if (val_1 != null)
                            {
                                // Pairs with the UnRegisterCallBacksForMin call that
                                // UnRegisterCallBacks made for this row at the start.
                                val_1.RegisterCallBacksForMin(udGroupBox0_wca_Pro_TankHeight_from);
                            }
                        }
                        else
                        {
                            val_1 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(temp[0], temp[1]);
                            if (val_1 != null)
                            {
                                val_1.RegisterCallBacksForMin(udGroupBox0_wca_Pro_TankHeight_from);
                            }
                        }
                    }
                }

                else if (DispFlags[count] == "Max")
                {
                    if (temp != null)
                    {
                        if (_IsWizardChild)
                        {
                            string sectionName = (temp[0] + "_Setup");
                            val_1 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(sectionName, temp[1]);
                            if (val_1 != null)
                            {
                                val_1.RegisterCallBacksForMax(udGroupBox0_wca_Pro_TankHeight_from);
                            }
                        }
                        else
                        {
                            val_1 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(temp[0], temp[1]);
                            if (val_1 != null)
                            {
                                val_1.RegisterCallBacksForMax(udGroupBox0_wca_Pro_TankHeight_from);
                            }
                        }
                    }
                }
                else
                {
                    if ((udGroupBox0_wca_Pro_TankHeight_from.thisType == "DTMTallSle"
                        || udGroupBox0_wca_Pro_TankHeight_from.thisType == "DTMSle_LongUnit"
                        || udGroupBox0_wca_Pro_TankHeight_from.thisType == "DTMCombo"
                        || udGroupBox0_wca_Pro_TankHeight_from.thisType == "DTMComboLong"
                        || udGroupBox0_wca_Pro_TankHeight_from.thisType == "DTMSle"
                        || udGroupBox0_wca_Pro_TankHeight_from.thisType == "DTMComboWithUnit"
                        || udGroupBox0_wca_Pro_TankHeight_from.thisType == "DTMSle_Density"
                        || udGroupBox0_wca_Pro_TankHeight_from.thisType == "DTMSle_LongUnit"
                        || udGroupBox0_wca_Pro_TankHeight_from.thisType == "DTMSleApplicationMode"
                        || udGroupBox0_wca_Pro_TankHeight_from.thisType == "DTMTallCombo"
                        || udGroupBox0_wca_Pro_TankHeight_from.thisType == "DTMTallSle_LongUnit")
                    )
                    {
                        ((WinBase)this.getWindowParent()).SetHelpKeyword(this, GlobalHashTable.GetString(_ScreenTitle));
                    }
                    temp = Constants.resolve(AppClasses[count]);
                    if (temp[0] != "" && temp[0] != null && temp[0] != string.Empty && temp[1] != "" && temp[1] != null && temp[1] != string.Empty)
                    {
                        if (_IsWizardChild)
                        {
                            string sectionName = (temp[0] + "_Setup");
                            val_1 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(sectionName, temp[1]);
                            udGroupBox0_wca_Pro_TankHeight_from.AppClassName = sectionName;
                            udGroupBox0_wca_Pro_TankHeight_from.AppFieldName = temp[1];
                            if (val_1 != null)
                            {
                                val_1.RegisterCallBacks(udGroupBox0_wca_Pro_TankHeight_from);
                            }
                        }
                        else
                        {
                            val_1 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(temp[0], temp[1]);
                            udGroupBox0_wca_Pro_TankHeight_from.AppClassName = temp[0];
                            udGroupBox0_wca_Pro_TankHeight_from.AppFieldName = temp[1];
                            if (val_1 != null)
                            {
                                val_1.RegisterCallBacks(udGroupBox0_wca_Pro_TankHeight_from);
                            }
                        }
                    }
                    else if (DispFlags[count] != "" && DispFlags[count] != string.Empty && DispFlags[count] != null)
                    {
                        udGroupBox0_wca_Pro_TankHeight_from.SetControlValue(null, DispFlags[count]);
                    }
                }

                if (val_1 != null)
                {
                    udGroupBox0_wca_Pro_TankHeight_from.SetLongToolTipText(val_1.LongTip);
                    udGroupBox0_wca_Pro_TankHeight_from.SetShortTipText(val_1.ShortTip);
                }

                count++;
                /////////////////////////////////////////
                ////	udGroupBox0_wca_Pro_TankHeight_from Situation Ends here
                /////////////////////////////////////////



                /////////////////////////////////////////
                ////	udGroupBox0_wca_Pro_TankHeight_to Situation Starts here
                /////////////////////////////////////////
                udGroupBox0_st_wca_Pro_TankHeight_to.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_Pro_TankHeight_to.StringId);
                BaseConfigParam val_2 = null;
                // For row three only the Max branch matches, and it re-registers with
                // RegisterCallBacksForMax.
                if (DispFlags[count] == "DefaultValue")
                {
                    if (temp != null)
                    {
                        if (_IsWizardChild)
                        {
                            string sectionName = (temp[0] + "_Setup");
                            val_2 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(sectionName, temp[1]);
                            if (val_2 != null)
                            {
                                val_2.RegisterCallBacksForDefault(udGroupBox0_wca_Pro_TankHeight_to);
                            }
                        }
                        else
                        {
                            val_2 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(temp[0], temp[1]);
                            if (val_2 != null)
                            {
                                val_2.RegisterCallBacksForDefault(udGroupBox0_wca_Pro_TankHeight_to);
                            }
                        }
                    }
                }
                else if (DispFlags[count] == "Range")
                {
                    if (temp != null)
                    {
                        if (_IsWizardChild)
                        {
                            string sectionName = (temp[0] + "_Setup");
                            val_2 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(sectionName, temp[1]);
                            if (val_2 != null)
                            {
                                val_2.RegisterCallBacksForRange(udGroupBox0_wca_Pro_TankHeight_to);
                            }
                        }
                        else
                        {
                            val_2 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(temp[0], temp[1]);
                            if (val_2 != null)
                            {
                                val_2.RegisterCallBacksForRange(udGroupBox0_wca_Pro_TankHeight_to);
                            }

                        }
                    }
                }

                else if (DispFlags[count] == "Min")
                {
                    if (temp != null)
                    {
                        if (_IsWizardChild)
                        {
                            string sectionName = (temp[0] + "_Setup");
                            val_2 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(sectionName, temp[1]);
                            if (val_2 != null)
                            {
                                val_2.RegisterCallBacksForMin(udGroupBox0_wca_Pro_TankHeight_to);
                            }
                        }
                        else
                        {
                            val_2 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(temp[0], temp[1]);
                            if (val_2 != null)
                            {
                                val_2.RegisterCallBacksForMin(udGroupBox0_wca_Pro_TankHeight_to);
                            }
                        }
                    }
                }

                else if (DispFlags[count] == "Max")
                {
                    if (temp != null)
                    {
                        if (_IsWizardChild)
                        {
                            string sectionName = (temp[0] + "_Setup");
                            val_2 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(sectionName, temp[1]);
                            if (val_2 != null)
                            {
                                // Pairs with the UnRegisterCallBacksForMax call made at the start
                                // of this method.
                                val_2.RegisterCallBacksForMax(udGroupBox0_wca_Pro_TankHeight_to);
                            }
                        }
                        else
                        {
                            val_2 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(temp[0], temp[1]);
                            if (val_2 != null)
                            {
                                val_2.RegisterCallBacksForMax(udGroupBox0_wca_Pro_TankHeight_to);
                            }
                        }
                    }
                }
                else
                {
                    if ((udGroupBox0_wca_Pro_TankHeight_to.thisType == "DTMTallSle"
                        || udGroupBox0_wca_Pro_TankHeight_to.thisType == "DTMSle_LongUnit"
                        || udGroupBox0_wca_Pro_TankHeight_to.thisType == "DTMCombo"
                        || udGroupBox0_wca_Pro_TankHeight_to.thisType == "DTMComboLong"
                        || udGroupBox0_wca_Pro_TankHeight_to.thisType == "DTMSle"
                        || udGroupBox0_wca_Pro_TankHeight_to.thisType == "DTMComboWithUnit"
                        || udGroupBox0_wca_Pro_TankHeight_to.thisType == "DTMSle_Density"
                        || udGroupBox0_wca_Pro_TankHeight_to.thisType == "DTMSle_LongUnit"
                        || udGroupBox0_wca_Pro_TankHeight_to.thisType == "DTMSleApplicationMode"
                        || udGroupBox0_wca_Pro_TankHeight_to.thisType == "DTMTallCombo"
                        || udGroupBox0_wca_Pro_TankHeight_to.thisType == "DTMTallSle_LongUnit")
                    )
                    {
                        ((WinBase)this.getWindowParent()).SetHelpKeyword(this, GlobalHashTable.GetString(_ScreenTitle));
                    }
                    temp = Constants.resolve(AppClasses[count]);
                    if (temp[0] != "" && temp[0] != null && temp[0] != string.Empty && temp[1] != "" && temp[1] != null && temp[1] != string.Empty)
                    {
                        if (_IsWizardChild)
                        {
                            string sectionName = (temp[0] + "_Setup");
                            val_2 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(sectionName, temp[1]);
                            udGroupBox0_wca_Pro_TankHeight_to.AppClassName = sectionName;
                            udGroupBox0_wca_Pro_TankHeight_to.AppFieldName = temp[1];
                            if (val_2 != null)
                            {
                                val_2.RegisterCallBacks(udGroupBox0_wca_Pro_TankHeight_to);
                            }
                        }
                        else
                        {
                            val_2 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(temp[0], temp[1]);
                            udGroupBox0_wca_Pro_TankHeight_to.AppClassName = temp[0];
                            udGroupBox0_wca_Pro_TankHeight_to.AppFieldName = temp[1];
                            if (val_2 != null)
                            {
                                val_2.RegisterCallBacks(udGroupBox0_wca_Pro_TankHeight_to);
                            }
                        }
                    }
                    else if (DispFlags[count] != "" && DispFlags[count] != string.Empty && DispFlags[count] != null)
                    {
                        udGroupBox0_wca_Pro_TankHeight_to.SetControlValue(null, DispFlags[count]);
                    }
                }

                if (val_2 != null)
                {
                    udGroupBox0_wca_Pro_TankHeight_to.SetLongToolTipText(val_2.LongTip);
                    udGroupBox0_wca_Pro_TankHeight_to.SetShortTipText(val_2.ShortTip);
                }

                count++;
                /////////////////////////////////////////
                ////	udGroupBox0_wca_Pro_TankHeight_to Situation Ends here
                /////////////////////////////////////////

            }
            // Runs even when there is no window parent, after which the lookups below depend on
            // getWindowParent.
            UpdateForUserLevel();
        }

        /// <summary>
        /// Detaches each field from the parameter named in its McFieldProp. It chooses the
        /// unregister variant from DispFlags so that it matches the kind used when the field was
        /// registered.
        /// </summary>
        public override void UnRegisterCallBacks()
        {
            McFieldProp prop = null;
            // Must match the DispFlags used for registration. For example, row two ("Min") must be
            // detached with UnRegisterCallBacksForMin.
            string[] DispFlags = new String[3]{
								   "",
								   "Min",
								   "Max"
							   };
            int pos = 0;
            int count = 0;

          
            pos = udGroupBox0_wca_Pro_TankHeight.getIndex();
            // An index outside vFieldProp means the row was never bound, so its lookup is skipped.
            if ((pos >= 0) && (pos < vFieldProp.Count))
            {
                prop = (McFieldProp)vFieldProp[pos];
            }
            if (prop != null)
            {
                // Uses the class and field names stored in prop, which UpdateFieldCallBacks
                // updates when a row is moved to another field.
                BaseConfigParam Param1 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(prop.sAppClassName, prop.sAppClassFieldName);
                if (Param1 != null)
                {
                    if (DispFlags[count] == "DefaultValue")
                    {
                        Param1.UnRegisterCallBacksForDefault(udGroupBox0_wca_Pro_TankHeight);
                    }
                    else if (DispFlags[count] == "Range")
                    {
                        Param1.UnRegisterCallBacksForRange(udGroupBox0_wca_Pro_TankHeight);
                    }
                    else if (DispFlags[count] == "Min")
                    {
                        Param1.UnRegisterCallBacksForMin(udGroupBox0_wca_Pro_TankHeight);
                    }
                    else if (DispFlags[count] == "Max")
                    {
                        Param1.UnRegisterCallBacksForMax(udGroupBox0_wca_Pro_TankHeight);
                    }
                    else
                    {
                        // Row one has an empty flag and is detached with the plain
                        // UnRegisterCallBacks.
                        Param1.UnRegisterCallBacks(udGroupBox0_wca_Pro_TankHeight);
                    }
                }
            }
            // The next row uses DispFlags[1], "Min".
            count++;

            pos = udGroupBox0_wca_Pro_TankHeight_from.getIndex();
            if ((pos >= 0) && (pos < vFieldProp.Count))
            {
                prop = (McFieldProp)vFieldProp[pos];
            }
            if (prop != null)
            {
                BaseConfigParam Param1 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(prop.sAppClassName, prop.sAppClassFieldName);
                if (Param1 != null)
                {
                    if (DispFlags[count] == "DefaultValue")
                    {
                        Param1.UnRegisterCallBacksForDefault(udGroupBox0_wca_Pro_TankHeight_from);
                    }
                    else if (DispFlags[count] == "Range")
                    {
                        Param1.UnRegisterCallBacksForRange(udGroupBox0_wca_Pro_TankHeight_from);
                    }
                    else if (DispFlags[count] == "Min")
                    {
                        Param1.UnRegisterCallBacksForMin(udGroupBox0_wca_Pro_TankHeight_from);
                    }
                    else if (DispFlags[count] == "Max")
                    {
                        Param1.UnRegisterCallBacksForMax(udGroupBox0_wca_Pro_TankHeight_from);
                    }
                    else
                    {
                        Param1.UnRegisterCallBacks(udGroupBox0_wca_Pro_TankHeight_from);
                    }
                }
            }
            // The next row uses DispFlags[2], "Max".
            count++;

            pos = udGroupBox0_wca_Pro_TankHeight_to.getIndex();
            if ((pos >= 0) && (pos < vFieldProp.Count))
            {
                prop = (McFieldProp)vFieldProp[pos];
            }
            if (prop != null)
            {
                BaseConfigParam Param1 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(prop.sAppClassName, prop.sAppClassFieldName);
                if (Param1 != null)
                {
                    if (DispFlags[count] == "DefaultValue")
                    {
                        Param1.UnRegisterCallBacksForDefault(udGroupBox0_wca_Pro_TankHeight_to);
                    }
                    else if (DispFlags[count] == "Range")
                    {
                        Param1.UnRegisterCallBacksForRange(udGroupBox0_wca_Pro_TankHeight_to);
                    }
                    else if (DispFlags[count] == "Min")
                    {
                        Param1.UnRegisterCallBacksForMin(udGroupBox0_wca_Pro_TankHeight_to);
                    }
                    else if (DispFlags[count] == "Max")
                    {
                        Param1.UnRegisterCallBacksForMax(udGroupBox0_wca_Pro_TankHeight_to);
                    }
                    else
                    {
                        Param1.UnRegisterCallBacks(udGroupBox0_wca_Pro_TankHeight_to);
                    }
                }
            }
            count++;
        }

        /// <summary>
        /// Sets each row's read-only, editable and value-type state from its McFieldProp and bound
        /// parameter. A parameter that is not accessible while the prop is enabled is shown locked,
        /// and a disabled prop is read-only.
        /// </summary>
        public override void UpdateForUserLevel()
        {
            McFieldProp prop = null;
            int pos = -1;
            pos = udGroupBox0_wca_Pro_TankHeight.getIndex();
            if ((pos >= 0) && (pos < vFieldProp.Count))
            {
                prop = (McFieldProp)vFieldProp[pos];
            }
            if (prop != null)
            {
                BaseConfigParam param = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(prop.sAppClassName, prop.sAppClassFieldName);
                if (param != null)
                {
                    // Three cases, checked in order. Parameter not accessible with the prop
                    // enabled gives read-only and Locked. Prop disabled gives read-only only.
                    // Otherwise the field is writable, editable follows param.IsEnabled, and the
                    // value type follows the parameter.
                    if ((param.IsAccessible == false) && (prop.bEnabled == true))
                    {
                        udGroupBox0_wca_Pro_TankHeight.SetReadOnly(true);
                        // Locked replaces the parameter's own value type, so the field shows it as
                        // locked rather than as valid or invalid.
                        udGroupBox0_wca_Pro_TankHeight.SetValueType(BaseConfigParam.eValueType.Locked);
                    }
                    else if (prop.bEnabled == false)
                    {
                        // A disabled prop leaves the value type as it was and only blocks input.
                        udGroupBox0_wca_Pro_TankHeight.SetReadOnly(true);
                    }
                    else
                    {
                        udGroupBox0_wca_Pro_TankHeight.SetReadOnly(false);
                        if (param.IsEnabled == false)
                        {
                            // The field stays writable but not editable when the parameter itself
                            // is disabled.
                            udGroupBox0_wca_Pro_TankHeight.SetEditable(false);
                        }
                        else
                        {
                            udGroupBox0_wca_Pro_TankHeight.SetEditable(true);
                        }
                        // Copies the parameter's value type, such as Invalid or OutOfRange, so the
                        // field can show it.
                        udGroupBox0_wca_Pro_TankHeight.SetValueType(param.ValueType);
                    }
                }
            }
            // pos is reset before each row so a previous row's index is not reused.
            pos = -1;
            pos = udGroupBox0_wca_Pro_TankHeight_from.getIndex();
            if ((pos >= 0) && (pos < vFieldProp.Count))
            {
                prop = (McFieldProp)vFieldProp[pos];
            }
            if (prop != null)
            {
                BaseConfigParam param = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(prop.sAppClassName, prop.sAppClassFieldName);
                if (param != null)
                {
                    if ((param.IsAccessible == false) && (prop.bEnabled == true))
                    {
                        udGroupBox0_wca_Pro_TankHeight_from.SetReadOnly(true);
                        udGroupBox0_wca_Pro_TankHeight_from.SetValueType(BaseConfigParam.eValueType.Locked);
                    }
                    else if (prop.bEnabled == false)
                    {
                        udGroupBox0_wca_Pro_TankHeight_from.SetReadOnly(true);
                    }
                    else
                    {
                        udGroupBox0_wca_Pro_TankHeight_from.SetReadOnly(false);
                        if (param.IsEnabled == false)
                        {
                            udGroupBox0_wca_Pro_TankHeight_from.SetEditable(false);
                        }
                        else
                        {
                            udGroupBox0_wca_Pro_TankHeight_from.SetEditable(true);
                        }
                        udGroupBox0_wca_Pro_TankHeight_from.SetValueType(param.ValueType);
                    }
                }
            }
            pos = -1;
            pos = udGroupBox0_wca_Pro_TankHeight_to.getIndex();
            if ((pos >= 0) && (pos < vFieldProp.Count))
            {
                prop = (McFieldProp)vFieldProp[pos];
            }
            if (prop != null)
            {
                BaseConfigParam param = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(prop.sAppClassName, prop.sAppClassFieldName);
                if (param != null)
                {
                    if ((param.IsAccessible == false) && (prop.bEnabled == true))
                    {
                        udGroupBox0_wca_Pro_TankHeight_to.SetReadOnly(true);
                        udGroupBox0_wca_Pro_TankHeight_to.SetValueType(BaseConfigParam.eValueType.Locked);
                    }
                    else if (prop.bEnabled == false)
                    {
                        udGroupBox0_wca_Pro_TankHeight_to.SetReadOnly(true);
                    }
                    else
                    {
                        udGroupBox0_wca_Pro_TankHeight_to.SetReadOnly(false);
                        if (param.IsEnabled == false)
                        {
                            udGroupBox0_wca_Pro_TankHeight_to.SetEditable(false);
                        }
                        else
                        {
                            udGroupBox0_wca_Pro_TankHeight_to.SetEditable(true);
                        }
                        udGroupBox0_wca_Pro_TankHeight_to.SetValueType(param.ValueType);
                    }
                }
            }
            pos = -1;
        }

        /// <summary>
        /// Title           : SetInitialFocus
        /// Parameters      : 
        /// Function        : to show the image of the first control that has a parameter.
        /// </summary>
        private void SetInitialFocus()
        {
            //draw the image of the first control with a param in vFieldProp
            bool tempbool = false;
            // Draws the image for the first row, in row order, whose McFieldProp and parameter are
            // found. tempbool stops later rows from drawing, though their lookups still run.
            McFieldProp prop = null;

            int pos = -1;
            pos = udGroupBox0_wca_Pro_TankHeight.getIndex();
            if ((pos >= 0) && (pos < vFieldProp.Count))
            {
                prop = (McFieldProp)vFieldProp[pos];
            }
            BaseConfigParam param;
            if (prop != null)
            {
                param = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(prop.sAppClassName, prop.sAppClassFieldName);
                if (param != null)
                {
                    // tempbool is still false only for the first row found, so for example if row
                    // one has no parameter, row two's image is drawn.
                    if (tempbool == false)
                    {
                        DrawImageInScreen(param);
                        tempbool = true;
                    }
                }
            }
            pos = udGroupBox0_wca_Pro_TankHeight_from.getIndex();
            if ((pos >= 0) && (pos < vFieldProp.Count))
            {
                prop = (McFieldProp)vFieldProp[pos];
            }
            if (prop != null)
            {
                param = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(prop.sAppClassName, prop.sAppClassFieldName);
                if (param != null)
                {
                    if (tempbool == false)
                    {
                        DrawImageInScreen(param);
                        tempbool = true;
                    }
                }
            }
            pos = udGroupBox0_wca_Pro_TankHeight_to.getIndex();
            if ((pos >= 0) && (pos < vFieldProp.Count))
            {
                prop = (McFieldProp)vFieldProp[pos];
            }
            if (prop != null)
            {
                param = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(prop.sAppClassName, prop.sAppClassFieldName);
                if (param != null)
                {
                    if (tempbool == false)
                    {
                        DrawImageInScreen(param);
                        tempbool = true;
                    }
                }
            }
        }

        /// <summary>
        /// Asks the UserDTMConversion instance for the bitmap that matches the parameter, using the
        /// Images folder in path, and shows it in parameterImage.
        /// </summary>
        private void DrawImageInScreen(BaseVar Param)
        {
            Bitmap bmpImage = null;
            UserDTMConversion userConvert = UserDTMConversion.GetUserDTMConversion();
            // path comes from Init. Before Init, path is empty and no folder is given to the
            // lookup.
            bmpImage = userConvert.DrawImageInScreen(Param, path);
            // Whatever the conversion returns is shown, so a null bitmap clears the picture box.
            parameterImage.Image = bmpImage;
        }

        /// <summary>
        /// Has no body, so calling it has no effect.
        /// </summary>
        public void DummyFunction()
        {
        }
    } // End of class
}//End of namespace 	
