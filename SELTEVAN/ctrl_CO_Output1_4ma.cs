/*
 * Builds one parameter panel of a configuration screen: a bordered group box with four editors and
 * their labels, and beside it an image panel that shows a picture for the editor in focus. The
 * constructor only creates and lays out the controls. Init, which must follow, sets the window
 * parent, loads the icon bitmaps and binds each editor to a configuration parameter through
 * setComponentProp, then applies visibility, validity, user-level and first-image state. Each
 * binding is stored as an index into the inherited vFieldProp list, and most later methods get
 * from an editor back to its parameter through that index and retrieveFieldFirstLevel. The From
 * and To editors reuse the class and field resolved for the Level_4mA editor and register only for
 * its Min and Max callbacks; UpdateDisplayText and UnRegisterCallBacks redo or remove those
 * registrations. In wizard mode, lookups use the class name with "_Setup" added and invalid values
 * are reported up to the panel parent.
 */
namespace SELTEVAN
{
    /// <summary>
    /// All child controls are public fields so the owning window can reach them. gmodInit creates
    /// every one of them in the constructor, so they are non-null once construction is done.
    /// panelParent stays null until setPanelParent is called, and every use of it is guarded by a
    /// null check.
    /// </summary>
    public class ctrl_CO_Output1_4ma : com.obdavio.dtmgen.csguilib.UdBase
    {
        /// <summary>
        /// ControlName  : udGroupBox0
        /// </summary>
        public com.obdavio.dtmgen.csguilib.gu_JPanel udGroupBox0;
        /// <summary>
        /// ControlName  : udGroupBox0_wca_Output1Level4ma
        /// </summary>
        public SELTEVAN.ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from udGroupBox0_wca_Output1Level4ma;
        
        /// <summary>
        /// Text For Label 'udGroupBox0_st_wca_Level_4mA'.
        /// </summary>
        public com.obdavio.dtmgen.csguilib.gu_text udGroupBox0_st_wca_Level_4mA;
        /// <summary>
        /// ControlName  : udGroupBox0_wca_Level_4mA
        /// </summary>
        public SELTEVAN.ctrl_ProbeInformation_udGroupBox0_wca_ProbeLenModified udGroupBox0_wca_Level_4mA;
        
        /// <summary>
        /// Text For Label 'udGroupBox0_st_wca_Level_4ma_From'.
        /// </summary>
        public com.obdavio.dtmgen.csguilib.gu_text udGroupBox0_st_wca_Level_4ma_From;
        /// <summary>
        /// ControlName  : udGroupBox0_wca_Level_4ma_From
        /// </summary>
        public SELTEVAN.ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from udGroupBox0_wca_Level_4ma_From;
        
        /// <summary>
        /// Text For Label 'udGroupBox0_st_wca_Level_4ma_To'.
        /// </summary>
        public com.obdavio.dtmgen.csguilib.gu_text udGroupBox0_st_wca_Level_4ma_To;
        /// <summary>
        /// ControlName  : udGroupBox0_wca_Level_4ma_To
        /// </summary>
        public SELTEVAN.ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from udGroupBox0_wca_Level_4ma_To;
        /// <summary>
        /// Picture box that DrawImageInScreen fills with the bitmap for a parameter. AddPanels
        /// places it inside imagePanel, below the separator strip. Init turns off its border and
        /// sets StretchImage, so every bitmap is scaled to the 155 by 280 box.
        /// </summary>
        public com.obdavio.dtmgen.csguilib.gu_ParameterImage parameterImage;
        /// <summary>
        /// Button list that Init sets up with an empty ArrayList, so this panel gives it no
        /// buttons. isMandFilled and makeAllViewOnly change its state, and getGroupButton hands it
        /// to callers. It is never added to a container here.
        /// </summary>
        public com.obdavio.dtmgen.csguilib.gu_vertGroupButtonList VertGroupButtonList;
        /// <summary>
        /// Host on the right for verticalPanel and parameterImage. The bounds set in gmodInit and
        /// defaultSettings put it at y=713, but AddPanels moves it to (420, 0) and docks it to the
        /// right.
        /// </summary>
        public System.Windows.Forms.Panel imagePanel;
        /// <summary>
        /// Host on the left whose only child is the group box. AddPanels gives it the group box's
        /// height and turns on AutoScroll, so the group box can scroll when it is taller than the
        /// visible area.
        /// </summary>
        public System.Windows.Forms.Panel parameterPanel;
        /// <summary>
        /// Narrow 5-pixel strip that AddPanels docks to the top of imagePanel. Init paints it with
        /// the OEM separator colour, so it shows as a line between the parameter area and the image
        /// area.
        /// </summary>
        public System.Windows.Forms.Panel verticalPanel;
        /// <summary>
        /// Holds the sender of the last accepted button click. processButtonClick writes it just
        /// before it starts the worker thread.
        /// </summary>
        private object btnObj;
        /// <summary>
        /// Images folder that Init builds from the install path, ending in "/Images/". It stays
        /// empty until Init runs. setComponentProp and DrawImageInScreen both build file paths from
        /// it, so neither should run before Init.
        /// </summary>
        private string path = string.Empty;
        /// <summary>
        /// Field to store the instance of parent gu-jpanel
        /// </summary>
        public com.obdavio.dtmgen.csguilib.gu_JPanel panelParent = null;
        /// <summary>
        /// bool variable indicating whether the control is a child of a wizard
        /// </summary>
        private bool _IsWizardChild = false;

        /// <summary>
        /// Function that intializes the 
        /// Parameters' contained in Class ctrl_CO_Output1_4ma
        /// </summary>
        public ctrl_CO_Output1_4ma()
            : base()
        {
            // Only creates and positions the controls. No editor is bound to a parameter yet,
            // because binding needs a window parent, and only Init supplies one.
            gmodInit();
        }

        /// <summary>
        /// Function that Sets Default Panel Settings
        /// </summary>
        /// <param name="">No Parameters</param>
        /// <returns>NoReturn</returns>
        private void gmodInit()
        {
            // The group box holds the four editors and their labels. UpdateFieldCallBacks treats
            // positions in its Controls collection as component indices, so the order of the Add
            // calls below fixes which index means which control.
            udGroupBox0 = new com.obdavio.dtmgen.csguilib.gu_JPanel();
            udGroupBox0.SetBounds(0, 0, 415, 153);
            // The border is given a key string rather than literal text; how it is shown is left
            // to gu_JPanel.setBorder.
            udGroupBox0.setBorder("CO_Output4ma"); 
            this.Controls.Add(udGroupBox0);
             
            // First editor of the group box, placed at the top left. Unlike the other three
            // editors it has no label, and setVisualProp passes null as its label.
            udGroupBox0_wca_Output1Level4ma = new SELTEVAN.ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from();
            udGroupBox0_wca_Output1Level4ma.SetBounds(16, 21, 200, 23);
            // Three editors get "d_String" with 256 and the Level_4mA editor gets "d_float2" with
            // 12. These pairs must stay as they are, because the editor classes interpret them.
            udGroupBox0_wca_Output1Level4ma.setDomain("d_String", 256);
            udGroupBox0.Controls.Add(udGroupBox0_wca_Output1Level4ma); 
            // The literal assigned to this label's Text is only a starting value. setComponentProp
            // and UpdateDisplayText replace it with the string that GlobalHashTable returns for
            // the label's StringId.
            udGroupBox0_st_wca_Level_4mA = new com.obdavio.dtmgen.csguilib.gu_text();
            udGroupBox0_st_wca_Level_4mA.SetBounds(16, 47, 115, 16);
            udGroupBox0.Controls.Add(udGroupBox0_st_wca_Level_4mA);
            udGroupBox0_st_wca_Level_4mA.Text = "PL_4mA_Setting";

            // This editor is 32 high, taller than the 23 of its siblings. setComponentProp later
            // moves it to x=185. Because the next row is a Min row, it also resets the height to
            // 39 or 22, depending on thisType.
            udGroupBox0_wca_Level_4mA = new SELTEVAN.ctrl_ProbeInformation_udGroupBox0_wca_ProbeLenModified();
            udGroupBox0_wca_Level_4mA.SetBounds(133, 47, 180, 32);
            udGroupBox0_wca_Level_4mA.setDomain("d_float2", 12);
            udGroupBox0.Controls.Add(udGroupBox0_wca_Level_4mA); 
            // Label for the From row, one row below the Level_4mA editor. setVisualProp shifts it
            // right to x=38 because this row is a Min row, which leaves room for the icon placed
            // at x=19.
            udGroupBox0_st_wca_Level_4ma_From = new com.obdavio.dtmgen.csguilib.gu_text();
            udGroupBox0_st_wca_Level_4ma_From.SetBounds(16, 82, 115, 16);
            udGroupBox0.Controls.Add(udGroupBox0_st_wca_Level_4ma_From);
            udGroupBox0_st_wca_Level_4ma_From.Text = "MISC_from";

            // From editor. setComponentProp binds it to the same parameter as the Level_4mA
            // editor, registered only for Min callbacks, and shows the from_13px icon beside it.
            udGroupBox0_wca_Level_4ma_From = new SELTEVAN.ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from();
            udGroupBox0_wca_Level_4ma_From.SetBounds(133, 82, 200, 23);
            udGroupBox0_wca_Level_4ma_From.setDomain("d_String", 256);
            udGroupBox0.Controls.Add(udGroupBox0_wca_Level_4ma_From); 
            // Label for the To row. Like the From label, it moves to x=38 and narrows to 100
            // because this row is a Max row.
            udGroupBox0_st_wca_Level_4ma_To = new com.obdavio.dtmgen.csguilib.gu_text();
            udGroupBox0_st_wca_Level_4ma_To.SetBounds(16, 108, 115, 16);
            udGroupBox0.Controls.Add(udGroupBox0_st_wca_Level_4ma_To);
            udGroupBox0_st_wca_Level_4ma_To.Text = "MISC_to";

            // To editor. It is bound like the From editor, but registered for Max callbacks and
            // shown with the to_13px icon.
            udGroupBox0_wca_Level_4ma_To = new SELTEVAN.ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from();
            udGroupBox0_wca_Level_4ma_To.SetBounds(133, 108, 200, 23);
            udGroupBox0_wca_Level_4ma_To.setDomain("d_String", 256);
            udGroupBox0.Controls.Add(udGroupBox0_wca_Level_4ma_To); 
            // The image box is not added to any container here. AddPanels puts it into imagePanel
            // and resets its location to (5, 0), so these bounds matter only until then.
            parameterImage = new com.obdavio.dtmgen.csguilib.gu_ParameterImage();
            parameterImage.SetBounds(5,153, 155, 280);
            // The button list is created but not placed. Init later gives it the window parent and
            // this panel as its button-panel parent.
            VertGroupButtonList = new com.obdavio.dtmgen.csguilib.gu_vertGroupButtonList();
            // imagePanel is added to this.Controls here, but AddPanels clears that collection and
            // adds it again. The y=713 position is replaced there by y=0.
            this.imagePanel = new System.Windows.Forms.Panel();
            this.imagePanel.SetBounds(420, 713, 160, 280);
            this.Controls.Add(this.imagePanel);
            this.parameterPanel = new System.Windows.Forms.Panel();
            this.parameterPanel.SetBounds(5, 713, 415, 1);
            this.Controls.Add(this.parameterPanel);
            // verticalPanel is not added here. AddPanels later makes it a child of imagePanel.
            this.verticalPanel = new System.Windows.Forms.Panel();
            this.verticalPanel.SetBounds(0, 433, 5, 280);
            // SetSize is called before AddPanels because AddPanels reads this.Height to size
            // imagePanel and verticalPanel.
            SetSize(586, 994);
            // AddPanels clears this.Controls. The group box and imagePanel added above are then
            // re-parented into the docked layout.
            AddPanels();
        }

        /// <summary>
        /// Re-applies the positions and sizes from gmodInit without creating anything. Adding
        /// udGroupBox0 to this.Controls moves it out of parameterPanel, because a WinForms control
        /// has only one parent. AddPanels is not called here, so the docked parent-child
        /// arrangement from Init is not rebuilt.
        /// </summary>
        public void defaultSettings()
        {
            udGroupBox0.SetBounds(0, 0, 415, 153);
            udGroupBox0.setBorder("CO_Output4ma");
            this.Controls.Add(udGroupBox0);

            // The editors return to x=133, which undoes the x=185 set in setComponentProp. The
            // Level_4mA editor also returns to a height of 32.
            udGroupBox0_wca_Output1Level4ma.SetBounds(16, 21, 200, 23);
            udGroupBox0_st_wca_Level_4mA.SetBounds(16, 47, 115, 16);
            udGroupBox0_wca_Level_4mA.SetBounds(133, 47, 180, 32);
            udGroupBox0_st_wca_Level_4ma_From.SetBounds(16, 82, 115, 16);
            udGroupBox0_wca_Level_4ma_From.SetBounds(133, 82, 200, 23);
            udGroupBox0_st_wca_Level_4ma_To.SetBounds(16, 108, 115, 16);
            udGroupBox0_wca_Level_4ma_To.SetBounds(133, 108, 200, 23);
            parameterImage.SetBounds(5,153, 155, 280);
            // imagePanel and parameterPanel get their gmodInit bounds again. parameterPanel is
            // back to a height of 1 instead of the group box's height that AddPanels gave it.
            this.imagePanel.SetBounds(420, 713, 160, 280);
            this.parameterPanel.SetBounds(5, 713, 415, 1);
            this.verticalPanel.SetBounds(0, 433, 5, 280);
            SetSize(586, 994);
        }
        
        /// <summary>
        /// Add Panels to main window based on docking styles
        /// </summary>
        public void AddPanels()
        {
            // Clearing first removes udGroupBox0 and the earlier imagePanel entry, so each panel
            // is added back once and has exactly one parent.
            this.Controls.Clear();
            this.Controls.Add(this.imagePanel);
            this.Controls.Add(this.parameterPanel);
            // parameterPanel starts 2 pixels from the left edge. imagePanel starts at x=420, just
            // right of the 415-wide parameter area.
            this.parameterPanel.Location = new System.Drawing.Point(2, 0);
            // The height follows udGroupBox0, which is 153 after gmodInit. If the group box grows,
            // this method has to run again for parameterPanel to follow.
            this.parameterPanel.Size = new System.Drawing.Size(415, udGroupBox0.Height);
            this.imagePanel.Location = new System.Drawing.Point(420, 0);
            // imagePanel and verticalPanel take the control's current height, which gmodInit sets
            // through SetSize just before calling this method.
            this.imagePanel.Size = new System.Drawing.Size(160, this.Height);
            this.parameterImage.Location = new System.Drawing.Point(5,0);
            this.parameterImage.Size = new System.Drawing.Size(155, 280);
            this.verticalPanel.Location = new System.Drawing.Point(0, 0);
            this.verticalPanel.Size = new System.Drawing.Size(5, this.Height);
            // verticalPanel and parameterImage both go inside imagePanel. The group box goes into
            // parameterPanel, so the parameter side and the picture side are kept apart.
            this.imagePanel.Controls.Add(this.verticalPanel);
            this.imagePanel.Controls.Add(this.parameterImage);
            this.parameterPanel.Controls.Add(udGroupBox0);
            // Docking is set after every child is in place. parameterPanel sticks to the left,
            // imagePanel to the right, and verticalPanel spans the top of imagePanel. AutoScroll
            // lets the group box scroll when parameterPanel is shorter than it.
            this.parameterPanel.Dock=System.Windows.Forms.DockStyle.Left;
            this.imagePanel.Dock=System.Windows.Forms.DockStyle.Right;
            this.verticalPanel.Dock=System.Windows.Forms.DockStyle.Top;
            this.parameterPanel.AutoScroll=true;
        }

        /// <summary>
        /// Sets the wizard flag on this panel and on each editor. Call it before Init:
        /// setComponentProp reads _IsWizardChild once to choose between the plain class name and
        /// its "_Setup" variant. A later change only affects DetectInvalidParams and
        /// HandleInvalidValue until UpdateDisplayText binds again.
        /// </summary>
        public void SetIsWizardChild(bool wizardChild)
        {
            _IsWizardChild = wizardChild;

            udGroupBox0_wca_Output1Level4ma.SetIsWizardChild(wizardChild);
            udGroupBox0_wca_Level_4mA.SetIsWizardChild(wizardChild);
            udGroupBox0_wca_Level_4ma_From.SetIsWizardChild(wizardChild);
            udGroupBox0_wca_Level_4ma_To.SetIsWizardChild(wizardChild);
        }

        /// <summary>
        /// Delegates the check to the panel parent when getPanelParent returns one, and otherwise
        /// to the window parent. Every strpMandatory entry in this panel is false, so no check of
        /// its own is added here.
        /// </summary>
        public override bool checkMandatory()
        {
            bool retVal;

            // getPanelParent is called twice. A panel parent therefore takes priority over the
            // window parent whenever one is set.
            if (this.getPanelParent() != null)
                retVal = this.getPanelParent().checkMandatory();
            else retVal = this.getWindowParent().checkMandatory();

            return retVal;
        }

        /// <summary>
        /// Check if mandatory is filled.
        /// </summary>
        public bool isMandFilled()
        {
            // Reports the mandatory fields as filled and switches the button list on, without
            // looking at any editor. This matches the all-false strpMandatory table in
            // setComponentProp.
            VertGroupButtonList.setButtonState(true);
            return (true);
        }

        /// <summary>
        /// sets the fields to have new app fields.
        /// </summary>
        public override void UpdateFieldCallBacks(int index, string newFieldName, string attrType)
        {
            com.obdavio.dtmgen.csguilib.McFieldProp m;
            com.obdavio.dtmgen.DTMOm.BaseConfigParam bDef, bcDef;
            // index is a position in udGroupBox0.Controls, not in vFieldProp; the control found
            // there supplies its own vFieldProp index through getIndex. Positions count labels and
            // icons in the order they were added, so after gmodInit position 0 is the
            // Output1Level4ma editor and position 2 is the Level_4mA editor. The control must be
            // an McIntComponent and a ListenerInterface, or the casts throw.
            m = (com.obdavio.dtmgen.csguilib.McFieldProp)vFieldProp[((com.obdavio.dtmgen.csguilib.McIntComponent)udGroupBox0.Controls[index]).getIndex()];
            if (m != null)
            {
                // The old binding is found by the class and field names stored in the vFieldProp
                // entry. attrType picks the matching unregister call, so it must name the same
                // kind of callback (plain, default, range, min or max) that was used when the
                // control was registered.
                bDef = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(m.sAppClassName, m.sAppClassFieldName);
                if (bDef != null)
                {
                    if (attrType == "DefaultValue")
                        bDef.UnRegisterCallBacksForDefault((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0.Controls[index]);
									else if (attrType == "Range")
											bDef.UnRegisterCallBacksForRange((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0.Controls[index]);
 									else if (attrType == "Min")
											bDef.UnRegisterCallBacksForMin((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0.Controls[index]);
 									else if (attrType == "Max")
											bDef.UnRegisterCallBacksForMax((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0.Controls[index]);
                            else
                        bDef.UnRegisterCallBacks((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0.Controls[index]);
                }
                // The new field is looked up in the same application class as before; only the
                // field name changes.
                bcDef = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(m.sAppClassName, newFieldName);
                if (bcDef != null)
                {
                    if (attrType == "DefaultValue")
                        bcDef.RegisterCallBacksForDefault((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0.Controls[index]);
                    else if (attrType == "Range")
                            bcDef.RegisterCallBacksForRange((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0.Controls[index]);
                    else if (attrType == "Min")
                            bcDef.RegisterCallBacksForMin((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0.Controls[index]);
                    else if (attrType == "Max")
                            bcDef.RegisterCallBacksForMax((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0.Controls[index]);
                    else {
                        // Only a plain binding redraws the side image. The picture then follows
                        // the newly bound field, while Default, Range, Min and Max rebindings
                        // leave the current image in place.
                        bcDef.RegisterCallBacks((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0.Controls[index]);
                        DrawImageInScreen(bcDef);
                    }
                }
                // The stored field name is updated even when the new field was not found. Later
                // lookups through this vFieldProp entry, such as in UpdateForUserLevel or the
                // focus handlers, use newFieldName either way.
                m.sAppClassFieldName = newFieldName;
            }
        }

        public override void Init(com.obdavio.dtmgen.csguilib.McIntParent Parent, string ScreenTitle)
        {
            // The window parent is set first because the path, setComponentProp and every
            // index-based helper below reach the parameter model through getWindowParent.
            this.setWindowParent(Parent);

            // Stored so that setComponentProp can pass its localised form to SetHelpKeyword for
            // editors of the listed thisType kinds.
            _ScreenTitle = ScreenTitle;

            // Set up Panels colors

            verticalPanel.BackColor = ((OEMCustomizations)Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterScreenSeparatorColor;
            // All the colours come from the OEMCustomizations object in the global data. The cast
            // throws if a different object type is stored there, so this object must be set up
            // before any panel is initialised.
            this.BackColor = ((OEMCustomizations)Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterAreaColor;
            this.ForeColor = ((OEMCustomizations)Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).TextColor;
            imagePanel.BackColor = ((OEMCustomizations)Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).BitmapPanelColor;
            parameterPanel.BackColor = ((OEMCustomizations)Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterAreaColor;

            //Set Parameter Image variable
            path = this.getWindowParent().DTMInstalledPath;
            // The image path is built before setComponentProp, which loads its four icon bitmaps
            // from this folder. For an install path P, the range icon is read from
            // P/Images/range.bmp.
            path += "/Images/";
            parameterImage.BorderStyle = System.Windows.Forms.BorderStyle.None;
            parameterImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            //Initialize Parameter MC objects and set its default Values
            udGroupBox0_wca_Output1Level4ma.Init(Parent);
            udGroupBox0_wca_Level_4mA.Init(Parent);
            udGroupBox0_wca_Level_4ma_From.Init(Parent);
            udGroupBox0_wca_Level_4ma_To.Init(Parent);
            // setComponentProp assigns the vFieldProp indices through setApp. setVisualProp,
            // DetectInvalidParams, UpdateForUserLevel and SetInitialFocus below all read those
            // indices, so it must run before them.
            setComponentProp();

            // Set visual properties
            setVisualProp();
            // Dependency addition
            addValidListeners();

            // An empty list, so the vertical button list gets no buttons from this panel. This
            // matches getChild, which also returns no children.
            System.Collections.ArrayList v = new System.Collections.ArrayList();
            VertGroupButtonList.Init(Parent, v);
            VertGroupButtonList.setButPanelParent(this);

            // Runs after binding so that the value types checked belong to the bound parameters.
            // It does nothing unless SetIsWizardChild(true) was called earlier.
            DetectInvalidParams();

            UpdateForUserLevel();
            // Draws the first available parameter image once the bindings and the user-level state
            // are in place.
            SetInitialFocus();

            // The shared WizardComputations object is fetched by name from the global app data
            // manager and given this panel. UnInit passes the same panel back to it, so the two
            // calls come as a pair.
            SELTEVAN.WizardComputations wacgen = (SELTEVAN.WizardComputations)Parent.MainDTMObject.GlobalAppDataMngr.getAppObject("WizardComputations");
            wacgen.Init(this);

        }
        
        /// <summary>
        /// Only detaches this panel from WizardComputations. The callbacks registered by
        /// setComponentProp stay in place here; UnRegisterCallBacks removes those. When no window
        /// parent was ever set, the method does nothing.
        /// </summary>
        public override void UnInit()
        {
            com.obdavio.dtmgen.csguilib.McIntParent mcObj;
            mcObj = this.getWindowParent();

            if (mcObj != null)
            {
                SELTEVAN.WizardComputations wacgen = (SELTEVAN.WizardComputations)mcObj.MainDTMObject.GlobalAppDataMngr.getAppObject("WizardComputations");
                wacgen.UnInit(this);
            }

        }

        /// <summary>
        /// Detects the invalid parameters and displays the warning icon.
        /// </summary>
        public void DetectInvalidParams()
        {
            //If the control is a child of a wizard, perform the detection feature.
            //Else, return.
            if (_IsWizardChild == true)
            {
                // The window parent is cast to gu_window. Only the wizard path needs that cast,
                // and it throws if the parent is another McIntParent type.
                com.obdavio.dtmgen.csguilib.gu_window win = (com.obdavio.dtmgen.csguilib.gu_window)getWindowParent();
                com.obdavio.dtmgen.csguilib.McFieldProp mc = null;
                // The editors are checked in screen order. The first Invalid or OutOfRange value
                // reports true and returns at once, so later editors are not inspected. If all
                // four pass, the final call reports false and clears the warning.
                int index = -1;
                //Checking for the udGroupBox0_wca_Output1Level4ma object.
                index = udGroupBox0_wca_Output1Level4ma.getIndex();
                // Range guard: an editor whose index is outside vFieldProp is skipped. mc keeps
                // whatever it held before, which for this first editor is null.
                if (index >= 0 && index < vFieldProp.Count)
                    mc = (com.obdavio.dtmgen.csguilib.McFieldProp)vFieldProp[index];

                if (mc != null)
                {
                    com.obdavio.dtmgen.DTMOm.BaseConfigParam var;
                    
                    var = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)(win.retrieveFieldFirstLevel(mc.sAppClassName, mc.sAppClassFieldName));
                    if (var != null)
                    {
                        // Only range and list parameters are examined. A parameter of any other
                        // type counts as valid here and does not stop the scan.
                        if (var.GetParamType() == com.obdavio.dtmgen.DTMOm.BaseVar.ParamType.RangeConfigParam)
                        {
                            // The parameter is cast to its concrete type and back to
                            // BaseConfigParam only to read ValueType. Both Invalid and OutOfRange
                            // raise the warning; any other value type lets the scan continue.
                            if (((com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.DTMOm.RangeConfigParam)var)).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.Invalid ||
                                ((com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.DTMOm.RangeConfigParam)var)).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.OutOfRange)
                            {
                                // Without a panel parent the problem is not reported anywhere, but
                                // the method still returns, so the clearing call at the end is not
                                // reached either.
                                if (panelParent != null)
                                    panelParent.HandleInvalidValue(true);
                                return;
                            }
                        }
                        else if (var.GetParamType() == com.obdavio.dtmgen.DTMOm.BaseVar.ParamType.ListConfigParam)
                        {
                            if (((com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.DTMOm.ListConfigParam)var)).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.Invalid ||
                                ((com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.DTMOm.ListConfigParam)var)).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.OutOfRange)
                            {
                                if (panelParent != null)
                                    panelParent.HandleInvalidValue(true);
                                return;
                            }
                        }
                    }
                }
                //Checking for the udGroupBox0_wca_Level_4mA object.
                index = udGroupBox0_wca_Level_4mA.getIndex();
                // Second editor: the same lookup and test. This is the row bound to the Level_4mA
                // field that setComponentProp resolved.
                if (index >= 0 && index < vFieldProp.Count)
                    mc = (com.obdavio.dtmgen.csguilib.McFieldProp)vFieldProp[index];

                if (mc != null)
                {
                    com.obdavio.dtmgen.DTMOm.BaseConfigParam var;

                    var = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)(win.retrieveFieldFirstLevel(mc.sAppClassName, mc.sAppClassFieldName));
                    if (var != null)
                    {
                        if (var.GetParamType() == com.obdavio.dtmgen.DTMOm.BaseVar.ParamType.RangeConfigParam)
                        {
                            if (((com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.DTMOm.RangeConfigParam)var)).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.Invalid ||
                                ((com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.DTMOm.RangeConfigParam)var)).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.OutOfRange)
                            {
                                if (panelParent != null)
                                    panelParent.HandleInvalidValue(true);
                                return;
                            }
                        }
                        else if (var.GetParamType() == com.obdavio.dtmgen.DTMOm.BaseVar.ParamType.ListConfigParam)
                        {
                            if (((com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.DTMOm.ListConfigParam)var)).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.Invalid ||
                                ((com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.DTMOm.ListConfigParam)var)).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.OutOfRange)
                            {
                                if (panelParent != null)
                                    panelParent.HandleInvalidValue(true);
                                return;
                            }
                        }
                    }
                }
                //Checking for the udGroupBox0_wca_Level_4ma_From object.
                index = udGroupBox0_wca_Level_4ma_From.getIndex();
                // The From editor's vFieldProp entry names the same class and field as the
                // Level_4mA editor, because setComponentProp reused that pair for the Min row.
                // This check therefore reads the same parameter as the previous one.
                if (index >= 0 && index < vFieldProp.Count)
                    mc = (com.obdavio.dtmgen.csguilib.McFieldProp)vFieldProp[index];

                if (mc != null)
                {
                    com.obdavio.dtmgen.DTMOm.BaseConfigParam var;
                    
                    var = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)(win.retrieveFieldFirstLevel(mc.sAppClassName, mc.sAppClassFieldName));
                    if (var != null)
                    {
                        if (var.GetParamType() == com.obdavio.dtmgen.DTMOm.BaseVar.ParamType.RangeConfigParam)
                        {
                            if (((com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.DTMOm.RangeConfigParam)var)).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.Invalid ||
                                ((com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.DTMOm.RangeConfigParam)var)).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.OutOfRange)
                            {
                                if (panelParent != null)
                                    panelParent.HandleInvalidValue(true);
                                return;
                            }
                        }
                        else if (var.GetParamType() == com.obdavio.dtmgen.DTMOm.BaseVar.ParamType.ListConfigParam)
                        {
                            if (((com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.DTMOm.ListConfigParam)var)).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.Invalid ||
                                ((com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.DTMOm.ListConfigParam)var)).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.OutOfRange)
                            {
                                if (panelParent != null)
                                    panelParent.HandleInvalidValue(true);
                                return;
                            }
                        }
                    }
                }
                //Checking for the udGroupBox0_wca_Level_4ma_To object.
                index = udGroupBox0_wca_Level_4ma_To.getIndex();
                // The To editor is checked in the same way and also points at the Level_4mA
                // parameter.
                if (index >= 0 && index < vFieldProp.Count)
                    mc = (com.obdavio.dtmgen.csguilib.McFieldProp)vFieldProp[index];

                if (mc != null)
                {
                    com.obdavio.dtmgen.DTMOm.BaseConfigParam var;
                    
                    var = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)(win.retrieveFieldFirstLevel(mc.sAppClassName, mc.sAppClassFieldName));
                    if (var != null)
                    {
                        if (var.GetParamType() == com.obdavio.dtmgen.DTMOm.BaseVar.ParamType.RangeConfigParam)
                        {
                            if (((com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.DTMOm.RangeConfigParam)var)).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.Invalid ||
                                ((com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.DTMOm.RangeConfigParam)var)).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.OutOfRange)
                            {
                                if (panelParent != null)
                                    panelParent.HandleInvalidValue(true);
                                return;
                            }
                        }
                        else if (var.GetParamType() == com.obdavio.dtmgen.DTMOm.BaseVar.ParamType.ListConfigParam)
                        {
                            if (((com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.DTMOm.ListConfigParam)var)).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.Invalid ||
                                ((com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.DTMOm.ListConfigParam)var)).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.OutOfRange)
                            {
                                if (panelParent != null)
                                    panelParent.HandleInvalidValue(true);
                                return;
                            }
                        }
                    }
                }
                // Reached only when no editor returned early. The panel parent is then told the
                // values are valid, which clears an earlier warning.
                if (panelParent != null)
                    panelParent.HandleInvalidValue(false);
            }   //End of if child wizard.
        }  

        
        /// <summary>
        /// Function that Sets Visual Properties
        /// </summary>
        /// <param name="">No Parameter</param>
        /// <returns>NoReturn</returns>
        public override void setVisualProp()
        {
            // One entry for each editor, in screen order. Only "Min" and "Max" change the layout
            // here, and the entries match strParamType in setComponentProp, so the two tables must
            // be changed together.
            string[] strpVisualProperties = {
                                                    "Misc_Output1Hart"
														,""
														,"Min"
														,"Max"
                                            };
            // insIterator moves on once per editor: entry 1 ("") goes with Level_4mA, entry 2
            // ("Min") with From and entry 3 ("Max") with To. Entry 0 is skipped because that
            // editor has no label to move.
            int insIterator = 0;
            // for Parameter 'Misc_Output1Hart'
            ((com.obdavio.dtmgen.csguilib.gu_window)getWindowParent()).setVisibility(this, udGroupBox0_wca_Output1Level4ma, null);
            // The first editor has no label, so setVisibility gets null for it and no label-shift
            // check is made.
            insIterator++;

            // for Parameter 'Level_4mA'
            ((com.obdavio.dtmgen.csguilib.gu_window)getWindowParent()).setVisibility(this, udGroupBox0_wca_Level_4mA, udGroupBox0_st_wca_Level_4mA);
            // Worked case: for Level_4mA the entry is "", so its label stays at x=16. For From the
            // entry is "Min", so its label moves to x=38 and narrows to 100, leaving room for the
            // 15-pixel icon that setComponentProp puts at x=19.
            if (strpVisualProperties[insIterator] == "Min" || strpVisualProperties[insIterator] == "Max")
            {
                udGroupBox0_st_wca_Level_4mA.Left = 38;
                udGroupBox0_st_wca_Level_4mA.Width = 100;
            }
            insIterator++;

            // for Parameter 'Level_4ma_From'
            ((com.obdavio.dtmgen.csguilib.gu_window)getWindowParent()).setVisibility(this, udGroupBox0_wca_Level_4ma_From, udGroupBox0_st_wca_Level_4ma_From);
            if (strpVisualProperties[insIterator] == "Min" || strpVisualProperties[insIterator] == "Max")
            {
                udGroupBox0_st_wca_Level_4ma_From.Left = 38;
                udGroupBox0_st_wca_Level_4ma_From.Width = 100;
            }
            insIterator++;

            // for Parameter 'Level_4ma_To'
            ((com.obdavio.dtmgen.csguilib.gu_window)getWindowParent()).setVisibility(this, udGroupBox0_wca_Level_4ma_To, udGroupBox0_st_wca_Level_4ma_To);
            // The To row's entry is "Max", so its label gets the same shift as the From label.
            if (strpVisualProperties[insIterator] == "Min" || strpVisualProperties[insIterator] == "Max")
            {
                udGroupBox0_st_wca_Level_4ma_To.Left = 38;
                udGroupBox0_st_wca_Level_4ma_To.Width = 100;
            }
            insIterator++;
        }




        /// <summary>
        /// Function that Sets Component Properties.
        /// </summary>
        /// <param name="">No Parameters</param>
        /// <returns>NoReturn</returns>
        public void setComponentProp()
        {
            // All four icons are loaded from the Images folder at the start, so every file must
            // exist there, even though the current table only uses the Min and Max icons. The
            // Bitmap constructor throws when a file cannot be loaded.
            System.Drawing.Bitmap BitmapObjects0 = new System.Drawing.Bitmap(path+"default_value.bmp");
            System.Drawing.Bitmap BitmapObjects1 = new System.Drawing.Bitmap(path+"range.bmp");
            System.Drawing.Bitmap BitmapObjects2 = new System.Drawing.Bitmap(path + "from_13px.bmp");
            System.Drawing.Bitmap BitmapObjects3 = new System.Drawing.Bitmap(path + "to_13px.bmp");
            int iterator = 0;
                // Class and field pairs for each editor, in screen order; Constants.resolve splits
                // each pair. Entry 1 names ConfigData and Level_4mA. Entries 2 and 3 are not read,
                // because those rows take the Min and Max branches, which reuse strResolve
                // instead.
                string[] appNameField = 
                    {
                        "::", "ConfigData::Level_4mA"
														,"::"
														,"::"
                    };
            // Visibility, mandatory and enabled flags for each editor, passed to setApp. With
            // every mandatory flag false, no label gets the "*" suffix. With every enabled flag
            // true, each editor ends the row with SetReadOnly(false).
            bool[] strpVisibility = { 
                                              true,true	,true	,true	
                                        };
            bool[] strpMandatory = { 
                                                false,false	,false	,false	
                                        };
            bool[] strpEnabled = { 
                                                 true,true	,true	,true	
                                       };
            // One user-level string for each editor, passed unchanged to setApp. All four entries
            // are the same, so every editor gets the same access rules.
            string[] strpGUDTMUserLevel = { 
                            "MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;","MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;","MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;","MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;"
                        };

            // iterator indexes every parallel table, and each row block ends with iterator++. The
            // tables must therefore keep one entry per editor, in the order of the blocks below.
            iterator = 0;


            // Chooses how each row is bound. "DefaultValue", "Range", "Min" and "Max" attach that
            // kind of callback to the pair left in strResolve and add an icon. Any other entry
            // resolves the row's own appNameField pair; if no pair resolves, the entry itself goes
            // to SetControlValue.
            var strParamType = new[]
                                    {
                                            "Misc_Output1Hart"
														,""
														,"Min"
														,"Max"
                                    };
            // for Parameter 'Misc_Output1Hart'
             
            string[] strResolve = null;
            // Window and panel parents are set before any binding. The window parent is set again
            // at the end of the row.
            udGroupBox0_wca_Output1Level4ma.setWindowParent(this.getWindowParent());
            udGroupBox0_wca_Output1Level4ma.setPanelParent(this);
            // detect if Default value is set
            com.obdavio.dtmgen.DTMOm.BaseConfigParam baseMc = null;
            // strResolve is still null on the first row. If this row's type were DefaultValue,
            // Range, Min or Max, it would only get an icon and no binding.
            if (strParamType[iterator] == "DefaultValue")
            {
                System.Windows.Forms.PictureBox pic1 = new System.Windows.Forms.PictureBox();
                // Default and Range icons sit at x=4 and Min and Max icons at x=19, each 15 by 15
                // and level with the editor's top edge. They are added to the group box and so
                // take later positions in its Controls collection.
                pic1.SetBounds(4, udGroupBox0_wca_Output1Level4ma.Top, 15, 15);
                udGroupBox0.Controls.Add(pic1);
                pic1.Image = BitmapObjects0;
                if (strResolve != null)
                {
                    if (_IsWizardChild == false)
                    {
                        baseMc = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(strResolve[0], strResolve[1]);
                        if (baseMc != null)
                        {
                            // setApp records the binding and returns its position in vFieldProp.
                            // Storing that position on the editor is what lets
                            // DetectInvalidParams, UpdateForUserLevel and the focus handlers find
                            // the parameter again.
                            udGroupBox0_wca_Output1Level4ma.setIndex(setApp(strResolve[0], strResolve[1], strpVisibility[iterator], strpMandatory[iterator], strpEnabled[iterator], false, strpGUDTMUserLevel[iterator], this.getWindowParent().nCurrMode, (com.obdavio.dtmgen.DTMOm.BaseVar)baseMc));
                            baseMc.RegisterCallBacksForDefault(udGroupBox0_wca_Output1Level4ma);
                        }
                    }
                    else
                    {
                        // Wizard children bind to the class name with "_Setup" added, so
                        // ConfigData becomes ConfigData_Setup; the field name stays the same.
                        string grName = strResolve[0] + "_Setup";
                        baseMc = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(grName, strResolve[1]);
                        if (baseMc != null)
                        {
                            udGroupBox0_wca_Output1Level4ma.setIndex(setApp(grName, strResolve[1], strpVisibility[iterator], strpMandatory[iterator], strpEnabled[iterator], false, strpGUDTMUserLevel[iterator], this.getWindowParent().nCurrMode, (com.obdavio.dtmgen.DTMOm.BaseVar)baseMc));
                            baseMc.RegisterCallBacksForDefault(udGroupBox0_wca_Output1Level4ma);
                        }
                    }
                }
            }
            else if (strParamType[iterator] == "Range")
            {
                System.Windows.Forms.PictureBox pic1 = new System.Windows.Forms.PictureBox();
                pic1.SetBounds(4, udGroupBox0_wca_Output1Level4ma.Top, 15, 15);
                udGroupBox0.Controls.Add(pic1);
                pic1.Image = BitmapObjects1;
                if (strResolve != null)
                {
                    if (_IsWizardChild == false)
                    {
                        baseMc = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(strResolve[0], strResolve[1]);
                        if (baseMc != null)
                        {
                            udGroupBox0_wca_Output1Level4ma.setIndex(setApp(strResolve[0], strResolve[1], strpVisibility[iterator], strpMandatory[iterator], strpEnabled[iterator], false, strpGUDTMUserLevel[iterator], this.getWindowParent().nCurrMode, (com.obdavio.dtmgen.DTMOm.BaseVar)baseMc));
                            baseMc.RegisterCallBacksForRange(udGroupBox0_wca_Output1Level4ma);
                        }
                    }
                    else
                    {
                        string grName = strResolve[0] + "_Setup";
                        baseMc = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(grName, strResolve[1]);
                        if (baseMc != null)
                        {
                            udGroupBox0_wca_Output1Level4ma.setIndex(setApp(grName, strResolve[1], strpVisibility[iterator], strpMandatory[iterator], strpEnabled[iterator], false, strpGUDTMUserLevel[iterator], this.getWindowParent().nCurrMode, (com.obdavio.dtmgen.DTMOm.BaseVar)baseMc));
                            baseMc.RegisterCallBacksForRange(udGroupBox0_wca_Output1Level4ma);
                        }
                    }
                }
            }
            else if (strParamType[iterator] == "Min")
            {
                System.Windows.Forms.PictureBox pic1 = new System.Windows.Forms.PictureBox();
                pic1.SetBounds(19, udGroupBox0_wca_Output1Level4ma.Top, 15, 15);
                udGroupBox0.Controls.Add(pic1);
                pic1.Image = BitmapObjects2;
                if (strResolve != null)
                {
                    if (_IsWizardChild == false)
                    {
                        baseMc = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(strResolve[0], strResolve[1]);
                        if (baseMc != null)
                        {
                            udGroupBox0_wca_Output1Level4ma.setIndex(setApp(strResolve[0], strResolve[1], strpVisibility[iterator], strpMandatory[iterator], strpEnabled[iterator], false, strpGUDTMUserLevel[iterator], this.getWindowParent().nCurrMode, (com.obdavio.dtmgen.DTMOm.BaseVar)baseMc));
                            baseMc.RegisterCallBacksForMin(udGroupBox0_wca_Output1Level4ma);
                        }
                    }
                    else
                    {
                        string grName = strResolve[0] + "_Setup";
                        baseMc = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(grName, strResolve[1]);
                        if (baseMc != null)
                        {
                            udGroupBox0_wca_Output1Level4ma.setIndex(setApp(grName, strResolve[1], strpVisibility[iterator], strpMandatory[iterator], strpEnabled[iterator], false, strpGUDTMUserLevel[iterator], this.getWindowParent().nCurrMode, (com.obdavio.dtmgen.DTMOm.BaseVar)baseMc));
                            baseMc.RegisterCallBacksForMin(udGroupBox0_wca_Output1Level4ma);
                        }
                    }
                }
            }
            else if (strParamType[iterator] == "Max")
            {
                System.Windows.Forms.PictureBox pic1 = new System.Windows.Forms.PictureBox();
                pic1.SetBounds(19, udGroupBox0_wca_Output1Level4ma.Top, 15, 15);
                udGroupBox0.Controls.Add(pic1);
                pic1.Image = BitmapObjects3;
                if (strResolve != null)
                {
                    if (_IsWizardChild == false)
                    {
                        baseMc = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(strResolve[0], strResolve[1]);
                        if (baseMc != null)
                        {
                            udGroupBox0_wca_Output1Level4ma.setIndex(setApp(strResolve[0], strResolve[1], strpVisibility[iterator], strpMandatory[iterator], strpEnabled[iterator], false, strpGUDTMUserLevel[iterator], this.getWindowParent().nCurrMode, (com.obdavio.dtmgen.DTMOm.BaseVar)baseMc));
                            baseMc.RegisterCallBacksForMax(udGroupBox0_wca_Output1Level4ma);
                        }
                    }
                    else
                    {
                        string grName = strResolve[0] + "_Setup";
                        baseMc = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(grName, strResolve[1]);
                        if (baseMc != null)
                        {
                            udGroupBox0_wca_Output1Level4ma.setIndex(setApp(grName, strResolve[1], strpVisibility[iterator], strpMandatory[iterator], strpEnabled[iterator], false, strpGUDTMUserLevel[iterator], this.getWindowParent().nCurrMode, (com.obdavio.dtmgen.DTMOm.BaseVar)baseMc));
                            baseMc.RegisterCallBacksForMax(udGroupBox0_wca_Output1Level4ma);
                        }
                    }
                }
            }
            else
            {
                // The first row takes this branch because its type "Misc_Output1Hart" is none of
                // the four keywords. Its appNameField entry "::" is resolved, and a binding is
                // made only when both resolved parts are non-empty.
                strResolve = com.obdavio.dtmgen.csguilib.Constants.resolve(appNameField[iterator]);
                if (strResolve[0] != "" && strResolve[0] != null && strResolve[0] != string.Empty && strResolve[1] != "" && strResolve[1] != null && strResolve[1] != string.Empty)
                {
                    if (_IsWizardChild == false)
                    {
                        baseMc = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(strResolve[0], strResolve[1]);
                        // AppClassName and AppFieldName are set even when the parameter lookup
                        // returns null. setApp and callback registration, however, happen only
                        // when a parameter was found.
                        udGroupBox0_wca_Output1Level4ma.AppClassName = strResolve[0];
                        udGroupBox0_wca_Output1Level4ma.AppFieldName = strResolve[1];
                        if (baseMc != null)
                        {
                            udGroupBox0_wca_Output1Level4ma.setIndex(setApp(strResolve[0], strResolve[1], strpVisibility[iterator], strpMandatory[iterator], strpEnabled[iterator], false, strpGUDTMUserLevel[iterator], this.getWindowParent().nCurrMode, (com.obdavio.dtmgen.DTMOm.BaseVar)baseMc));
                            baseMc.RegisterCallBacks(udGroupBox0_wca_Output1Level4ma);
                        }
                    }
                    else
                    {
                        string grName = strResolve[0] + "_Setup";
                        baseMc = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(grName, strResolve[1]);
                        udGroupBox0_wca_Output1Level4ma.AppClassName = grName;
                        udGroupBox0_wca_Output1Level4ma.AppFieldName = strResolve[1];
                        if (baseMc != null)
                        {
                            udGroupBox0_wca_Output1Level4ma.setIndex(setApp(grName, strResolve[1], strpVisibility[iterator], strpMandatory[iterator], strpEnabled[iterator], false, strpGUDTMUserLevel[iterator], this.getWindowParent().nCurrMode, (com.obdavio.dtmgen.DTMOm.BaseVar)baseMc));
                            baseMc.RegisterCallBacks(udGroupBox0_wca_Output1Level4ma);
                        }
                    }
                }
                else if (strParamType[iterator] != "" && strParamType[iterator] != string.Empty && strParamType[iterator] != null)
                {
                    // When no class and field pair resolves, the row's own type string is passed
                    // to SetControlValue. For this row that is "Misc_Output1Hart", and the editor
                    // gets it instead of a parameter binding.
                    udGroupBox0_wca_Output1Level4ma.SetControlValue(null, strParamType[iterator]);
                }
            }

            // Tooltips come from the bound parameter and are set only when one was found. baseMc
            // is reset to null before each following row, so a row never shows the previous row's
            // tips.
            if (baseMc != null)
            {
                udGroupBox0_wca_Output1Level4ma.SetLongToolTipText(baseMc.LongTip);
                udGroupBox0_wca_Output1Level4ma.SetShortTipText(baseMc.ShortTip);
            }
            udGroupBox0_wca_Output1Level4ma.setWindowParent(this.getWindowParent());
            // Every enabled flag is true, so this leaves the editor writable. UpdateForUserLevel
            // may later make it read-only from the parameter's accessibility.
            udGroupBox0_wca_Output1Level4ma.SetReadOnly(!strpEnabled[iterator]);
            iterator++;




            // for Parameter 'Level_4mA'
             
            udGroupBox0_wca_Level_4mA.Left = 185;
            // The editor was moved to x=185 just above, replacing the 133 from gmodInit. The label
            // text is then replaced by its localised string before any "*" suffix could be added.
            udGroupBox0_wca_Level_4mA.setWindowParent(this.getWindowParent());
            udGroupBox0_wca_Level_4mA.setPanelParent(this);
            udGroupBox0_st_wca_Level_4mA.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_Level_4mA.StringId);
            // detect if Default value is set
            baseMc = null;
            // The Level_4mA entry in strParamType is "", so none of the keyword branches match and
            // this row runs the final else branch.
            if (strParamType[iterator] == "DefaultValue")
            {
                System.Windows.Forms.PictureBox pic1 = new System.Windows.Forms.PictureBox();
                pic1.SetBounds(4, udGroupBox0_wca_Level_4mA.Top, 15, 15);
                udGroupBox0.Controls.Add(pic1);
                pic1.Image = BitmapObjects0;
                if (strResolve != null)
                {
                    if (_IsWizardChild == false)
                    {
                        baseMc = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(strResolve[0], strResolve[1]);
                        if (baseMc != null)
                        {
                            udGroupBox0_wca_Level_4mA.setIndex(setApp(strResolve[0], strResolve[1], strpVisibility[iterator], strpMandatory[iterator], strpEnabled[iterator], false, strpGUDTMUserLevel[iterator], this.getWindowParent().nCurrMode, (com.obdavio.dtmgen.DTMOm.BaseVar)baseMc));
                            baseMc.RegisterCallBacksForDefault(udGroupBox0_wca_Level_4mA);
                        }
                    }
                    else
                    {
                        string grName = strResolve[0] + "_Setup";
                        baseMc = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(grName, strResolve[1]);
                        if (baseMc != null)
                        {
                            udGroupBox0_wca_Level_4mA.setIndex(setApp(grName, strResolve[1], strpVisibility[iterator], strpMandatory[iterator], strpEnabled[iterator], false, strpGUDTMUserLevel[iterator], this.getWindowParent().nCurrMode, (com.obdavio.dtmgen.DTMOm.BaseVar)baseMc));
                            baseMc.RegisterCallBacksForDefault(udGroupBox0_wca_Level_4mA);
                        }
                    }
                }
                udGroupBox0_st_wca_Level_4mA.Font = new System.Drawing.Font("Arial", (float)10, System.Drawing.FontStyle.Regular);
            }
            else if (strParamType[iterator] == "Range")
            {
                System.Windows.Forms.PictureBox pic1 = new System.Windows.Forms.PictureBox();
                pic1.SetBounds(4, udGroupBox0_wca_Level_4mA.Top, 15, 15);
                udGroupBox0.Controls.Add(pic1);
                pic1.Image = BitmapObjects1;
                if (strResolve != null)
                {
                    if (_IsWizardChild == false)
                    {
                        baseMc = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(strResolve[0], strResolve[1]);
                        if (baseMc != null)
                        {
                            udGroupBox0_wca_Level_4mA.setIndex(setApp(strResolve[0], strResolve[1], strpVisibility[iterator], strpMandatory[iterator], strpEnabled[iterator], false, strpGUDTMUserLevel[iterator], this.getWindowParent().nCurrMode, (com.obdavio.dtmgen.DTMOm.BaseVar)baseMc));
                            baseMc.RegisterCallBacksForRange(udGroupBox0_wca_Level_4mA);
                        }
                    }
                    else
                    {
                        string grName = strResolve[0] + "_Setup";
                        baseMc = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(grName, strResolve[1]);
                        if (baseMc != null)
                        {
                            udGroupBox0_wca_Level_4mA.setIndex(setApp(grName, strResolve[1], strpVisibility[iterator], strpMandatory[iterator], strpEnabled[iterator], false, strpGUDTMUserLevel[iterator], this.getWindowParent().nCurrMode, (com.obdavio.dtmgen.DTMOm.BaseVar)baseMc));
                            baseMc.RegisterCallBacksForRange(udGroupBox0_wca_Level_4mA);
                        }
                    }
                }
                udGroupBox0_st_wca_Level_4mA.Font = new System.Drawing.Font("Arial", (float)10, System.Drawing.FontStyle.Regular);
            }
            else if (strParamType[iterator] == "Min")
            {
                System.Windows.Forms.PictureBox pic1 = new System.Windows.Forms.PictureBox();
                pic1.SetBounds(19, udGroupBox0_wca_Level_4mA.Top, 15, 15);
                udGroupBox0.Controls.Add(pic1);
                pic1.Image = BitmapObjects2;
                if (strResolve != null)
                {
                    if (_IsWizardChild == false)
                    {
                        baseMc = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(strResolve[0], strResolve[1]);
                        if (baseMc != null)
                        {
                            udGroupBox0_wca_Level_4mA.setIndex(setApp(strResolve[0], strResolve[1], strpVisibility[iterator], strpMandatory[iterator], strpEnabled[iterator], false, strpGUDTMUserLevel[iterator], this.getWindowParent().nCurrMode, (com.obdavio.dtmgen.DTMOm.BaseVar)baseMc));
                            baseMc.RegisterCallBacksForMin(udGroupBox0_wca_Level_4mA);
                        }
                    }
                    else
                    {
                        string grName = strResolve[0] + "_Setup";
                        baseMc = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(grName, strResolve[1]);
                        if (baseMc != null)
                        {
                            udGroupBox0_wca_Level_4mA.setIndex(setApp(grName, strResolve[1], strpVisibility[iterator], strpMandatory[iterator], strpEnabled[iterator], false, strpGUDTMUserLevel[iterator], this.getWindowParent().nCurrMode, (com.obdavio.dtmgen.DTMOm.BaseVar)baseMc));
                            baseMc.RegisterCallBacksForMin(udGroupBox0_wca_Level_4mA);
                        }
                    }
                }
                udGroupBox0_st_wca_Level_4mA.Font = new System.Drawing.Font("Arial", (float)10, System.Drawing.FontStyle.Regular);
            }
            else if (strParamType[iterator] == "Max")
            {
                System.Windows.Forms.PictureBox pic1 = new System.Windows.Forms.PictureBox();
                pic1.SetBounds(19, udGroupBox0_wca_Level_4mA.Top, 15, 15);
                udGroupBox0.Controls.Add(pic1);
                pic1.Image = BitmapObjects3;
                if (strResolve != null)
                {
                    if (_IsWizardChild == false)
                    {
                        baseMc = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(strResolve[0], strResolve[1]);
                        if (baseMc != null)
                        {
                            udGroupBox0_wca_Level_4mA.setIndex(setApp(strResolve[0], strResolve[1], strpVisibility[iterator], strpMandatory[iterator], strpEnabled[iterator], false, strpGUDTMUserLevel[iterator], this.getWindowParent().nCurrMode, (com.obdavio.dtmgen.DTMOm.BaseVar)baseMc));
                            baseMc.RegisterCallBacksForMax(udGroupBox0_wca_Level_4mA);
                        }
                    }
                    else
                    {
                        string grName = strResolve[0] + "_Setup";
                        baseMc = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(grName, strResolve[1]);
                        if (baseMc != null)
                        {
                            udGroupBox0_wca_Level_4mA.setIndex(setApp(grName, strResolve[1], strpVisibility[iterator], strpMandatory[iterator], strpEnabled[iterator], false, strpGUDTMUserLevel[iterator], this.getWindowParent().nCurrMode, (com.obdavio.dtmgen.DTMOm.BaseVar)baseMc));
                            baseMc.RegisterCallBacksForMax(udGroupBox0_wca_Level_4mA);
                        }
                    }
                }
                udGroupBox0_st_wca_Level_4mA.Font = new System.Drawing.Font("Arial", (float)10, System.Drawing.FontStyle.Regular);
            }
            else
            {
                // When the editor's thisType is one of the listed kinds, the window's help keyword
                // is set to the localised screen title. Each plain row repeats this check, so more
                // than one row may set the same keyword.
                if (udGroupBox0_wca_Level_4mA.thisType == "DTMTallSle" || udGroupBox0_wca_Level_4mA.thisType == "DTMSle_LongUnit" || udGroupBox0_wca_Level_4mA.thisType == "DTMCombo" || udGroupBox0_wca_Level_4mA.thisType == "DTMComboLong" || udGroupBox0_wca_Level_4mA.thisType == "DTMSle" || udGroupBox0_wca_Level_4mA.thisType == "DTMComboWithUnit" || udGroupBox0_wca_Level_4mA.thisType == "DTMSle_Density" || udGroupBox0_wca_Level_4mA.thisType == "DTMSle_LongUnit" || udGroupBox0_wca_Level_4mA.thisType == "DTMSleApplicationMode" || udGroupBox0_wca_Level_4mA.thisType == "DTMTallCombo" || udGroupBox0_wca_Level_4mA.thisType == "DTMTallSle_LongUnit")
                {
                    this.getWindowParent().SetHelpKeyword(this, GlobalHashTable.GetString(_ScreenTitle));
                }
                // This row resolves "ConfigData::Level_4mA". The result stays in strResolve, and
                // the From and To rows below reuse it.
                strResolve = com.obdavio.dtmgen.csguilib.Constants.resolve(appNameField[iterator]);
                if (strResolve[0] != "" && strResolve[0] != null && strResolve[0] != string.Empty && strResolve[1] != "" && strResolve[1] != null && strResolve[1] != string.Empty)
                {
                    if (_IsWizardChild == false)
                    {
                        baseMc = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(strResolve[0], strResolve[1]);
                        udGroupBox0_wca_Level_4mA.AppClassName = strResolve[0];
                        udGroupBox0_wca_Level_4mA.AppFieldName = strResolve[1];
                        if (baseMc != null)
                        {
                            // The index returned here ties the Level_4mA editor to the ConfigData
                            // class (or ConfigData_Setup in a wizard), with Level_4mA as the
                            // field. The From and To rows register against the same parameter.
                            udGroupBox0_wca_Level_4mA.setIndex(setApp(strResolve[0], strResolve[1], strpVisibility[iterator], strpMandatory[iterator], strpEnabled[iterator], strpEnabled[iterator], strpGUDTMUserLevel[iterator], this.getWindowParent().nCurrMode, (com.obdavio.dtmgen.DTMOm.BaseVar)baseMc));
                            baseMc.RegisterCallBacks(udGroupBox0_wca_Level_4mA);
                        }
                    }
                    else
                    {
                        string grName = strResolve[0] + "_Setup";
                        baseMc = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(grName, strResolve[1]);
                        udGroupBox0_wca_Level_4mA.AppClassName = grName;
                        udGroupBox0_wca_Level_4mA.AppFieldName = strResolve[1];
                        if (baseMc != null)
                        {
                            udGroupBox0_wca_Level_4mA.setIndex(setApp(grName, strResolve[1], strpVisibility[iterator], strpMandatory[iterator], strpEnabled[iterator], strpEnabled[iterator], strpGUDTMUserLevel[iterator], this.getWindowParent().nCurrMode, (com.obdavio.dtmgen.DTMOm.BaseVar)baseMc));
                            baseMc.RegisterCallBacks(udGroupBox0_wca_Level_4mA);
                        }
                    }
                    // A bound plain row gets a bold 13-point label that matches the editor's
                    // height and is 164 wide. The Min and Max rows below get a regular 10-point
                    // label instead.
                    udGroupBox0_st_wca_Level_4mA.Font = new System.Drawing.Font("Arial", (float)13, System.Drawing.FontStyle.Bold);
                    udGroupBox0_st_wca_Level_4mA.Height = udGroupBox0_wca_Level_4mA.Height;
                    udGroupBox0_st_wca_Level_4mA.Width = 164;
                    // Looks one row ahead. Here iterator is 1 and strParamType[2] is "Min", so the
                    // editor's height becomes 39 for DTMTallSle or DTMSle_LongUnit and 22
                    // otherwise. The length check stops the last row from reading past the table.
                    if (iterator < (strParamType.Length - 1) && strParamType[iterator + 1] == "Min")
                    {
                        if (udGroupBox0_wca_Level_4mA.thisType == "DTMTallSle" || udGroupBox0_wca_Level_4mA.thisType == "DTMSle_LongUnit")
                        {
                            udGroupBox0_wca_Level_4mA.Height = 39;
                        }
                        else
                        {
                            udGroupBox0_wca_Level_4mA.Height = 22;
                        }
                    }
                }
                else if (strParamType[iterator] != "" && strParamType[iterator] != string.Empty && strParamType[iterator] != null)
                {
                    udGroupBox0_wca_Level_4mA.SetControlValue(null, strParamType[iterator]);
                }
            }

            // Skipped while strpMandatory is all false. When a flag is set, "*" is added to the
            // already localised label text, so this must run after the GetString call at the top
            // of the row.
            if (strpMandatory[iterator] == true)
            {
                string tempost = udGroupBox0_st_wca_Level_4mA.Text;
                string strFinal = tempost + "*";
                udGroupBox0_st_wca_Level_4mA.Text = strFinal;
            }
            if (baseMc != null)
            {
                udGroupBox0_wca_Level_4mA.SetLongToolTipText(baseMc.LongTip);
                udGroupBox0_wca_Level_4mA.SetShortTipText(baseMc.ShortTip);
            }
            udGroupBox0_wca_Level_4mA.setWindowParent(this.getWindowParent());
            // This is the last step of the Level_4mA row. The editor stays writable because
            // strpEnabled[1] is true.
            udGroupBox0_wca_Level_4mA.SetReadOnly(!strpEnabled[iterator]);
            iterator++;




            // for Parameter 'Level_4ma_From'
             
            udGroupBox0_wca_Level_4ma_From.Left = 185;
            udGroupBox0_wca_Level_4ma_From.setWindowParent(this.getWindowParent());
            udGroupBox0_wca_Level_4ma_From.setPanelParent(this);
            // The From row's entry is "Min", so after the label is localised it takes the Min
            // branch below.
            udGroupBox0_st_wca_Level_4ma_From.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_Level_4ma_From.StringId);
            // detect if Default value is set
            baseMc = null;
            if (strParamType[iterator] == "DefaultValue")
            {
                System.Windows.Forms.PictureBox pic1 = new System.Windows.Forms.PictureBox();
                pic1.SetBounds(4, udGroupBox0_wca_Level_4ma_From.Top, 15, 15);
                udGroupBox0.Controls.Add(pic1);
                pic1.Image = BitmapObjects0;
                if (strResolve != null)
                {
                    if (_IsWizardChild == false)
                    {
                        baseMc = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(strResolve[0], strResolve[1]);
                        if (baseMc != null)
                        {
                            udGroupBox0_wca_Level_4ma_From.setIndex(setApp(strResolve[0], strResolve[1], strpVisibility[iterator], strpMandatory[iterator], strpEnabled[iterator], false, strpGUDTMUserLevel[iterator], this.getWindowParent().nCurrMode, (com.obdavio.dtmgen.DTMOm.BaseVar)baseMc));
                            baseMc.RegisterCallBacksForDefault(udGroupBox0_wca_Level_4ma_From);
                        }
                    }
                    else
                    {
                        string grName = strResolve[0] + "_Setup";
                        baseMc = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(grName, strResolve[1]);
                        if (baseMc != null)
                        {
                            udGroupBox0_wca_Level_4ma_From.setIndex(setApp(grName, strResolve[1], strpVisibility[iterator], strpMandatory[iterator], strpEnabled[iterator], false, strpGUDTMUserLevel[iterator], this.getWindowParent().nCurrMode, (com.obdavio.dtmgen.DTMOm.BaseVar)baseMc));
                            baseMc.RegisterCallBacksForDefault(udGroupBox0_wca_Level_4ma_From);
                        }
                    }
                }
                udGroupBox0_st_wca_Level_4ma_From.Font = new System.Drawing.Font("Arial", (float)10, System.Drawing.FontStyle.Regular);
            }
            else if (strParamType[iterator] == "Range")
            {
                System.Windows.Forms.PictureBox pic1 = new System.Windows.Forms.PictureBox();
                pic1.SetBounds(4, udGroupBox0_wca_Level_4ma_From.Top, 15, 15);
                udGroupBox0.Controls.Add(pic1);
                pic1.Image = BitmapObjects1;
                if (strResolve != null)
                {
                    if (_IsWizardChild == false)
                    {
                        baseMc = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(strResolve[0], strResolve[1]);
                        if (baseMc != null)
                        {
                            udGroupBox0_wca_Level_4ma_From.setIndex(setApp(strResolve[0], strResolve[1], strpVisibility[iterator], strpMandatory[iterator], strpEnabled[iterator], false, strpGUDTMUserLevel[iterator], this.getWindowParent().nCurrMode, (com.obdavio.dtmgen.DTMOm.BaseVar)baseMc));
                            baseMc.RegisterCallBacksForRange(udGroupBox0_wca_Level_4ma_From);
                        }
                    }
                    else
                    {
                        string grName = strResolve[0] + "_Setup";
                        baseMc = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(grName, strResolve[1]);
                        if (baseMc != null)
                        {
                            udGroupBox0_wca_Level_4ma_From.setIndex(setApp(grName, strResolve[1], strpVisibility[iterator], strpMandatory[iterator], strpEnabled[iterator], false, strpGUDTMUserLevel[iterator], this.getWindowParent().nCurrMode, (com.obdavio.dtmgen.DTMOm.BaseVar)baseMc));
                            baseMc.RegisterCallBacksForRange(udGroupBox0_wca_Level_4ma_From);
                        }
                    }
                }
                udGroupBox0_st_wca_Level_4ma_From.Font = new System.Drawing.Font("Arial", (float)10, System.Drawing.FontStyle.Regular);
            }
            else if (strParamType[iterator] == "Min")
            {
                // Worked case: the From row runs this branch. strResolve still holds the
                // ConfigData and Level_4mA pair from the previous row, so this editor is bound to
                // that same parameter, registered only for its Min callbacks, and shown with the
                // from_13px icon at x=19.
                System.Windows.Forms.PictureBox pic1 = new System.Windows.Forms.PictureBox();
                pic1.SetBounds(19, udGroupBox0_wca_Level_4ma_From.Top, 15, 15);
                udGroupBox0.Controls.Add(pic1);
                pic1.Image = BitmapObjects2;
                // strResolve is non-null here only because an earlier row resolved a pair. If the
                // rows were reordered so that a Min row came first, it would get an icon and a
                // regular font but no binding.
                if (strResolve != null)
                {
                    if (_IsWizardChild == false)
                    {
                        baseMc = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(strResolve[0], strResolve[1]);
                        if (baseMc != null)
                        {
                            udGroupBox0_wca_Level_4ma_From.setIndex(setApp(strResolve[0], strResolve[1], strpVisibility[iterator], strpMandatory[iterator], strpEnabled[iterator], false, strpGUDTMUserLevel[iterator], this.getWindowParent().nCurrMode, (com.obdavio.dtmgen.DTMOm.BaseVar)baseMc));
                            baseMc.RegisterCallBacksForMin(udGroupBox0_wca_Level_4ma_From);
                        }
                    }
                    else
                    {
                        string grName = strResolve[0] + "_Setup";
                        baseMc = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(grName, strResolve[1]);
                        if (baseMc != null)
                        {
                            udGroupBox0_wca_Level_4ma_From.setIndex(setApp(grName, strResolve[1], strpVisibility[iterator], strpMandatory[iterator], strpEnabled[iterator], false, strpGUDTMUserLevel[iterator], this.getWindowParent().nCurrMode, (com.obdavio.dtmgen.DTMOm.BaseVar)baseMc));
                            baseMc.RegisterCallBacksForMin(udGroupBox0_wca_Level_4ma_From);
                        }
                    }
                }
                // Min rows get a regular 10-point label. setVisualProp later moves the same label
                // to x=38, next to the icon.
                udGroupBox0_st_wca_Level_4ma_From.Font = new System.Drawing.Font("Arial", (float)10, System.Drawing.FontStyle.Regular);
            }
            else if (strParamType[iterator] == "Max")
            {
                System.Windows.Forms.PictureBox pic1 = new System.Windows.Forms.PictureBox();
                pic1.SetBounds(19, udGroupBox0_wca_Level_4ma_From.Top, 15, 15);
                udGroupBox0.Controls.Add(pic1);
                pic1.Image = BitmapObjects3;
                if (strResolve != null)
                {
                    if (_IsWizardChild == false)
                    {
                        baseMc = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(strResolve[0], strResolve[1]);
                        if (baseMc != null)
                        {
                            udGroupBox0_wca_Level_4ma_From.setIndex(setApp(strResolve[0], strResolve[1], strpVisibility[iterator], strpMandatory[iterator], strpEnabled[iterator], false, strpGUDTMUserLevel[iterator], this.getWindowParent().nCurrMode, (com.obdavio.dtmgen.DTMOm.BaseVar)baseMc));
                            baseMc.RegisterCallBacksForMax(udGroupBox0_wca_Level_4ma_From);
                        }
                    }
                    else
                    {
                        string grName = strResolve[0] + "_Setup";
                        baseMc = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(grName, strResolve[1]);
                        if (baseMc != null)
                        {
                            udGroupBox0_wca_Level_4ma_From.setIndex(setApp(grName, strResolve[1], strpVisibility[iterator], strpMandatory[iterator], strpEnabled[iterator], false, strpGUDTMUserLevel[iterator], this.getWindowParent().nCurrMode, (com.obdavio.dtmgen.DTMOm.BaseVar)baseMc));
                            baseMc.RegisterCallBacksForMax(udGroupBox0_wca_Level_4ma_From);
                        }
                    }
                }
                udGroupBox0_st_wca_Level_4ma_From.Font = new System.Drawing.Font("Arial", (float)10, System.Drawing.FontStyle.Regular);
            }
            else
            {
                if (udGroupBox0_wca_Level_4ma_From.thisType == "DTMTallSle" || udGroupBox0_wca_Level_4ma_From.thisType == "DTMSle_LongUnit" || udGroupBox0_wca_Level_4ma_From.thisType == "DTMCombo" || udGroupBox0_wca_Level_4ma_From.thisType == "DTMComboLong" || udGroupBox0_wca_Level_4ma_From.thisType == "DTMSle" || udGroupBox0_wca_Level_4ma_From.thisType == "DTMComboWithUnit" || udGroupBox0_wca_Level_4ma_From.thisType == "DTMSle_Density" || udGroupBox0_wca_Level_4ma_From.thisType == "DTMSle_LongUnit" || udGroupBox0_wca_Level_4ma_From.thisType == "DTMSleApplicationMode" || udGroupBox0_wca_Level_4ma_From.thisType == "DTMTallCombo" || udGroupBox0_wca_Level_4ma_From.thisType == "DTMTallSle_LongUnit")
                {
                    this.getWindowParent().SetHelpKeyword(this, GlobalHashTable.GetString(_ScreenTitle));
                }
                strResolve = com.obdavio.dtmgen.csguilib.Constants.resolve(appNameField[iterator]);
                if (strResolve[0] != "" && strResolve[0] != null && strResolve[0] != string.Empty && strResolve[1] != "" && strResolve[1] != null && strResolve[1] != string.Empty)
                {
                    if (_IsWizardChild == false)
                    {
                        baseMc = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(strResolve[0], strResolve[1]);
                        udGroupBox0_wca_Level_4ma_From.AppClassName = strResolve[0];
                        udGroupBox0_wca_Level_4ma_From.AppFieldName = strResolve[1];
                        if (baseMc != null)
                        {
                            udGroupBox0_wca_Level_4ma_From.setIndex(setApp(strResolve[0], strResolve[1], strpVisibility[iterator], strpMandatory[iterator], strpEnabled[iterator], false, strpGUDTMUserLevel[iterator], this.getWindowParent().nCurrMode, (com.obdavio.dtmgen.DTMOm.BaseVar)baseMc));
                            baseMc.RegisterCallBacks(udGroupBox0_wca_Level_4ma_From);
                        }
                    }
                    else
                    {
                        string grName = strResolve[0] + "_Setup";
                        baseMc = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(grName, strResolve[1]);
                        udGroupBox0_wca_Level_4ma_From.AppClassName = grName;
                        udGroupBox0_wca_Level_4ma_From.AppFieldName = strResolve[1];
                        if (baseMc != null)
                        {
                            udGroupBox0_wca_Level_4ma_From.setIndex(setApp(grName, strResolve[1], strpVisibility[iterator], strpMandatory[iterator], strpEnabled[iterator], false, strpGUDTMUserLevel[iterator], this.getWindowParent().nCurrMode, (com.obdavio.dtmgen.DTMOm.BaseVar)baseMc));
                            baseMc.RegisterCallBacks(udGroupBox0_wca_Level_4ma_From);
                        }
                    }
                    udGroupBox0_st_wca_Level_4ma_From.Font = new System.Drawing.Font("Arial", (float)13, System.Drawing.FontStyle.Bold);
                    udGroupBox0_st_wca_Level_4ma_From.Height = udGroupBox0_wca_Level_4ma_From.Height;
                    udGroupBox0_st_wca_Level_4ma_From.Width = 164;
                    // For the From row this branch is not taken. If it were, the look-ahead would
                    // see "Max" rather than "Min" and leave the height alone.
                    if (iterator < (strParamType.Length - 1) && strParamType[iterator + 1] == "Min")
                    {
                        if (udGroupBox0_wca_Level_4ma_From.thisType == "DTMTallSle" || udGroupBox0_wca_Level_4ma_From.thisType == "DTMSle_LongUnit")
                        {
                            udGroupBox0_wca_Level_4ma_From.Height = 39;
                        }
                        else
                        {
                            udGroupBox0_wca_Level_4ma_From.Height = 22;
                        }
                    }
                }
                else if (strParamType[iterator] != "" && strParamType[iterator] != string.Empty && strParamType[iterator] != null)
                {
                    udGroupBox0_wca_Level_4ma_From.SetControlValue(null, strParamType[iterator]);
                }
            }

            if (strpMandatory[iterator] == true)
            {
                string tempost = udGroupBox0_st_wca_Level_4ma_From.Text;
                string strFinal = tempost + "*";
                udGroupBox0_st_wca_Level_4ma_From.Text = strFinal;
            }
            if (baseMc != null)
            {
                udGroupBox0_wca_Level_4ma_From.SetLongToolTipText(baseMc.LongTip);
                udGroupBox0_wca_Level_4ma_From.SetShortTipText(baseMc.ShortTip);
            }
            udGroupBox0_wca_Level_4ma_From.setWindowParent(this.getWindowParent());
            // From is the third row; once the increment below runs, iterator points at the To
            // row's entries.
            udGroupBox0_wca_Level_4ma_From.SetReadOnly(!strpEnabled[iterator]);
            iterator++;




            // for Parameter 'Level_4ma_To'
             
            udGroupBox0_wca_Level_4ma_To.Left = 185;
            udGroupBox0_wca_Level_4ma_To.setWindowParent(this.getWindowParent());
            udGroupBox0_wca_Level_4ma_To.setPanelParent(this);
            // The To row's entry is "Max", so it takes the Max branch with the same reused
            // strResolve.
            udGroupBox0_st_wca_Level_4ma_To.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_Level_4ma_To.StringId);
            // detect if Default value is set
            baseMc = null;
            if (strParamType[iterator] == "DefaultValue")
            {
                System.Windows.Forms.PictureBox pic1 = new System.Windows.Forms.PictureBox();
                pic1.SetBounds(4, udGroupBox0_wca_Level_4ma_To.Top, 15, 15);
                udGroupBox0.Controls.Add(pic1);
                pic1.Image = BitmapObjects0;
                if (strResolve != null)
                {
                    if (_IsWizardChild == false)
                    {
                        baseMc = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(strResolve[0], strResolve[1]);
                        if (baseMc != null)
                        {
                            udGroupBox0_wca_Level_4ma_To.setIndex(setApp(strResolve[0], strResolve[1], strpVisibility[iterator], strpMandatory[iterator], strpEnabled[iterator], false, strpGUDTMUserLevel[iterator], this.getWindowParent().nCurrMode, (com.obdavio.dtmgen.DTMOm.BaseVar)baseMc));
                            baseMc.RegisterCallBacksForDefault(udGroupBox0_wca_Level_4ma_To);
                        }
                    }
                    else
                    {
                        string grName = strResolve[0] + "_Setup";
                        baseMc = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(grName, strResolve[1]);
                        if (baseMc != null)
                        {
                            udGroupBox0_wca_Level_4ma_To.setIndex(setApp(grName, strResolve[1], strpVisibility[iterator], strpMandatory[iterator], strpEnabled[iterator], false, strpGUDTMUserLevel[iterator], this.getWindowParent().nCurrMode, (com.obdavio.dtmgen.DTMOm.BaseVar)baseMc));
                            baseMc.RegisterCallBacksForDefault(udGroupBox0_wca_Level_4ma_To);
                        }
                    }
                }
                udGroupBox0_st_wca_Level_4ma_To.Font = new System.Drawing.Font("Arial", (float)10, System.Drawing.FontStyle.Regular);
            }
            else if (strParamType[iterator] == "Range")
            {
                System.Windows.Forms.PictureBox pic1 = new System.Windows.Forms.PictureBox();
                pic1.SetBounds(4, udGroupBox0_wca_Level_4ma_To.Top, 15, 15);
                udGroupBox0.Controls.Add(pic1);
                pic1.Image = BitmapObjects1;
                if (strResolve != null)
                {
                    if (_IsWizardChild == false)
                    {
                        baseMc = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(strResolve[0], strResolve[1]);
                        if (baseMc != null)
                        {
                            udGroupBox0_wca_Level_4ma_To.setIndex(setApp(strResolve[0], strResolve[1], strpVisibility[iterator], strpMandatory[iterator], strpEnabled[iterator], false, strpGUDTMUserLevel[iterator], this.getWindowParent().nCurrMode, (com.obdavio.dtmgen.DTMOm.BaseVar)baseMc));
                            baseMc.RegisterCallBacksForRange(udGroupBox0_wca_Level_4ma_To);
                        }
                    }
                    else
                    {
                        string grName = strResolve[0] + "_Setup";
                        baseMc = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(grName, strResolve[1]);
                        if (baseMc != null)
                        {
                            udGroupBox0_wca_Level_4ma_To.setIndex(setApp(grName, strResolve[1], strpVisibility[iterator], strpMandatory[iterator], strpEnabled[iterator], false, strpGUDTMUserLevel[iterator], this.getWindowParent().nCurrMode, (com.obdavio.dtmgen.DTMOm.BaseVar)baseMc));
                            baseMc.RegisterCallBacksForRange(udGroupBox0_wca_Level_4ma_To);
                        }
                    }
                }
                udGroupBox0_st_wca_Level_4ma_To.Font = new System.Drawing.Font("Arial", (float)10, System.Drawing.FontStyle.Regular);
            }
            else if (strParamType[iterator] == "Min")
            {
                System.Windows.Forms.PictureBox pic1 = new System.Windows.Forms.PictureBox();
                pic1.SetBounds(19, udGroupBox0_wca_Level_4ma_To.Top, 15, 15);
                udGroupBox0.Controls.Add(pic1);
                pic1.Image = BitmapObjects2;
                if (strResolve != null)
                {
                    if (_IsWizardChild == false)
                    {
                        baseMc = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(strResolve[0], strResolve[1]);
                        if (baseMc != null)
                        {
                            udGroupBox0_wca_Level_4ma_To.setIndex(setApp(strResolve[0], strResolve[1], strpVisibility[iterator], strpMandatory[iterator], strpEnabled[iterator], false, strpGUDTMUserLevel[iterator], this.getWindowParent().nCurrMode, (com.obdavio.dtmgen.DTMOm.BaseVar)baseMc));
                            baseMc.RegisterCallBacksForMin(udGroupBox0_wca_Level_4ma_To);
                        }
                    }
                    else
                    {
                        string grName = strResolve[0] + "_Setup";
                        baseMc = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(grName, strResolve[1]);
                        if (baseMc != null)
                        {
                            udGroupBox0_wca_Level_4ma_To.setIndex(setApp(grName, strResolve[1], strpVisibility[iterator], strpMandatory[iterator], strpEnabled[iterator], false, strpGUDTMUserLevel[iterator], this.getWindowParent().nCurrMode, (com.obdavio.dtmgen.DTMOm.BaseVar)baseMc));
                            baseMc.RegisterCallBacksForMin(udGroupBox0_wca_Level_4ma_To);
                        }
                    }
                }
                udGroupBox0_st_wca_Level_4ma_To.Font = new System.Drawing.Font("Arial", (float)10, System.Drawing.FontStyle.Regular);
            }
            else if (strParamType[iterator] == "Max")
            {
                // Worked case: the To row runs this branch. The ConfigData and Level_4mA pair in
                // strResolve is bound again, this time registered for Max callbacks and shown with
                // the to_13px icon at x=19.
                System.Windows.Forms.PictureBox pic1 = new System.Windows.Forms.PictureBox();
                pic1.SetBounds(19, udGroupBox0_wca_Level_4ma_To.Top, 15, 15);
                udGroupBox0.Controls.Add(pic1);
                pic1.Image = BitmapObjects3;
                if (strResolve != null)
                {
                    if (_IsWizardChild == false)
                    {
                        baseMc = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(strResolve[0], strResolve[1]);
                        if (baseMc != null)
                        {
                            udGroupBox0_wca_Level_4ma_To.setIndex(setApp(strResolve[0], strResolve[1], strpVisibility[iterator], strpMandatory[iterator], strpEnabled[iterator], false, strpGUDTMUserLevel[iterator], this.getWindowParent().nCurrMode, (com.obdavio.dtmgen.DTMOm.BaseVar)baseMc));
                            baseMc.RegisterCallBacksForMax(udGroupBox0_wca_Level_4ma_To);
                        }
                    }
                    else
                    {
                        string grName = strResolve[0] + "_Setup";
                        baseMc = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(grName, strResolve[1]);
                        if (baseMc != null)
                        {
                            udGroupBox0_wca_Level_4ma_To.setIndex(setApp(grName, strResolve[1], strpVisibility[iterator], strpMandatory[iterator], strpEnabled[iterator], false, strpGUDTMUserLevel[iterator], this.getWindowParent().nCurrMode, (com.obdavio.dtmgen.DTMOm.BaseVar)baseMc));
                            baseMc.RegisterCallBacksForMax(udGroupBox0_wca_Level_4ma_To);
                        }
                    }
                }
                // Same regular 10-point label as the other bound rows. setVisualProp shifts it to
                // x=38 because this row is "Max".
                udGroupBox0_st_wca_Level_4ma_To.Font = new System.Drawing.Font("Arial", (float)10, System.Drawing.FontStyle.Regular);
            }
            else
            {
                if (udGroupBox0_wca_Level_4ma_To.thisType == "DTMTallSle" || udGroupBox0_wca_Level_4ma_To.thisType == "DTMSle_LongUnit" || udGroupBox0_wca_Level_4ma_To.thisType == "DTMCombo" || udGroupBox0_wca_Level_4ma_To.thisType == "DTMComboLong" || udGroupBox0_wca_Level_4ma_To.thisType == "DTMSle" || udGroupBox0_wca_Level_4ma_To.thisType == "DTMComboWithUnit" || udGroupBox0_wca_Level_4ma_To.thisType == "DTMSle_Density" || udGroupBox0_wca_Level_4ma_To.thisType == "DTMSle_LongUnit" || udGroupBox0_wca_Level_4ma_To.thisType == "DTMSleApplicationMode" || udGroupBox0_wca_Level_4ma_To.thisType == "DTMTallCombo" || udGroupBox0_wca_Level_4ma_To.thisType == "DTMTallSle_LongUnit")
                {
                    this.getWindowParent().SetHelpKeyword(this, GlobalHashTable.GetString(_ScreenTitle));
                }
                strResolve = com.obdavio.dtmgen.csguilib.Constants.resolve(appNameField[iterator]);
                if (strResolve[0] != "" && strResolve[0] != null && strResolve[0] != string.Empty && strResolve[1] != "" && strResolve[1] != null && strResolve[1] != string.Empty)
                {
                    if (_IsWizardChild == false)
                    {
                        baseMc = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(strResolve[0], strResolve[1]);
                        udGroupBox0_wca_Level_4ma_To.AppClassName = strResolve[0];
                        udGroupBox0_wca_Level_4ma_To.AppFieldName = strResolve[1];
                        if (baseMc != null)
                        {
                            udGroupBox0_wca_Level_4ma_To.setIndex(setApp(strResolve[0], strResolve[1], strpVisibility[iterator], strpMandatory[iterator], strpEnabled[iterator], false, strpGUDTMUserLevel[iterator], this.getWindowParent().nCurrMode, (com.obdavio.dtmgen.DTMOm.BaseVar)baseMc));
                            baseMc.RegisterCallBacks(udGroupBox0_wca_Level_4ma_To);
                        }
                    }
                    else
                    {
                        string grName = strResolve[0] + "_Setup";
                        baseMc = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(grName, strResolve[1]);
                        udGroupBox0_wca_Level_4ma_To.AppClassName = grName;
                        udGroupBox0_wca_Level_4ma_To.AppFieldName = strResolve[1];
                        if (baseMc != null)
                        {
                            udGroupBox0_wca_Level_4ma_To.setIndex(setApp(grName, strResolve[1], strpVisibility[iterator], strpMandatory[iterator], strpEnabled[iterator], false, strpGUDTMUserLevel[iterator], this.getWindowParent().nCurrMode, (com.obdavio.dtmgen.DTMOm.BaseVar)baseMc));
                            baseMc.RegisterCallBacks(udGroupBox0_wca_Level_4ma_To);
                        }
                    }
                    udGroupBox0_st_wca_Level_4ma_To.Font = new System.Drawing.Font("Arial", (float)13, System.Drawing.FontStyle.Bold);
                    udGroupBox0_st_wca_Level_4ma_To.Height = udGroupBox0_wca_Level_4ma_To.Height;
                    udGroupBox0_st_wca_Level_4ma_To.Width = 164;
                    if (iterator < (strParamType.Length - 1) && strParamType[iterator + 1] == "Min")
                    {
                        if (udGroupBox0_wca_Level_4ma_To.thisType == "DTMTallSle" || udGroupBox0_wca_Level_4ma_To.thisType == "DTMSle_LongUnit")
                        {
                            udGroupBox0_wca_Level_4ma_To.Height = 39;
                        }
                        else
                        {
                            udGroupBox0_wca_Level_4ma_To.Height = 22;
                        }
                    }
                }
                else if (strParamType[iterator] != "" && strParamType[iterator] != string.Empty && strParamType[iterator] != null)
                {
                    udGroupBox0_wca_Level_4ma_To.SetControlValue(null, strParamType[iterator]);
                }
            }

            if (strpMandatory[iterator] == true)
            {
                string tempost = udGroupBox0_st_wca_Level_4ma_To.Text;
                string strFinal = tempost + "*";
                udGroupBox0_st_wca_Level_4ma_To.Text = strFinal;
            }
            if (baseMc != null)
            {
                udGroupBox0_wca_Level_4ma_To.SetLongToolTipText(baseMc.LongTip);
                udGroupBox0_wca_Level_4ma_To.SetShortTipText(baseMc.ShortTip);
            }
            udGroupBox0_wca_Level_4ma_To.setWindowParent(this.getWindowParent());
            udGroupBox0_wca_Level_4ma_To.SetReadOnly(!strpEnabled[iterator]);
            // After this increment iterator equals the table length of 4, one past the last entry;
            // no further row is handled.
            iterator++;
        }

        /// <summary>
        /// Handles the Invalid Value and its icon.
        /// </summary>
        /// <param name="IsInvalid">Whether the Value set is valid/invalid.</param>
        public override void HandleInvalidValue(bool IsInvalid)
        {
            //If the panelParent is not null then call its HandleInvalidValue with the IsInvalid value
            if (_IsWizardChild == true && panelParent != null)
            {
                // Forwards only in wizard mode. Outside a wizard the report is dropped, which
                // matches DetectInvalidParams, since that method also acts only in wizard mode.
                panelParent.HandleInvalidValue(IsInvalid);
            }
        }
        
        /// <summary>
        /// Function to Clear 
        /// </summary>
        /// <param name="">No Parameters</param>
        /// <returns>NoReturn</returns>
        public void Clear()
        {
        }
        
        /// <summary>
        /// Overriden function to paint components. 
        /// </summary>
        /// <param name="">No Parameters</param>
        /// <returns>NoReturn</returns>
        public override void paint()
        {
        }


        /// <summary>
        /// Function that is called when a component gains focus.
        /// </summary>
        /// <param name="sender"> Object Passed </param>
        /// <param name="e">Event Argument</param>
        /// <returns>NoReturn</returns>
        public override void processFocusGained(object sender, System.EventArgs e)
        {
            com.obdavio.dtmgen.csguilib.McFieldProp mc1;
            com.obdavio.dtmgen.DTMOm.BaseConfigParam baseMc;
            // The four checks are separate if statements, but a sender equals at most one editor,
            // so at most one image is drawn. Each check indexes vFieldProp without a range check,
            // so it relies on the editor having received a valid index from setApp.
            if (sender.Equals(udGroupBox0_wca_Output1Level4ma))
            {
                mc1 = (com.obdavio.dtmgen.csguilib.McFieldProp)vFieldProp[udGroupBox0_wca_Output1Level4ma.getIndex()];
                if (mc1 != null)
                {
                    // The image is drawn for the focused editor's parameter whatever its type.
                    // Focus loss, in contrast, redraws only for list parameters.
                    baseMc = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(mc1.sAppClassName, mc1.sAppClassFieldName);
                    if (baseMc != null)
                    {
                        DrawImageInScreen(baseMc);
                    }
                }
            }
            if (sender.Equals(udGroupBox0_wca_Level_4mA))
            {
                // The Level_4mA, From and To editors all point at the same parameter, so focusing
                // any of them passes the same parameter to DrawImageInScreen.
                mc1 = (com.obdavio.dtmgen.csguilib.McFieldProp)vFieldProp[udGroupBox0_wca_Level_4mA.getIndex()];
                if (mc1 != null)
                {
                    baseMc = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(mc1.sAppClassName, mc1.sAppClassFieldName);
                    if (baseMc != null)
                    {
                        DrawImageInScreen(baseMc);
                    }
                }
            }
            if (sender.Equals(udGroupBox0_wca_Level_4ma_From))
            {
                mc1 = (com.obdavio.dtmgen.csguilib.McFieldProp)vFieldProp[udGroupBox0_wca_Level_4ma_From.getIndex()];
                if (mc1 != null)
                {
                    baseMc = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(mc1.sAppClassName, mc1.sAppClassFieldName);
                    if (baseMc != null)
                    {
                        DrawImageInScreen(baseMc);
                    }
                }
            }
            if (sender.Equals(udGroupBox0_wca_Level_4ma_To))
            {
                mc1 = (com.obdavio.dtmgen.csguilib.McFieldProp)vFieldProp[udGroupBox0_wca_Level_4ma_To.getIndex()];
                if (mc1 != null)
                {
                    baseMc = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(mc1.sAppClassName, mc1.sAppClassFieldName);
                    if (baseMc != null)
                    {
                        DrawImageInScreen(baseMc);
                    }
                }
            }

        }


        /// <summary>
        /// Function that is called when a component losts focus.
        /// </summary>
        /// <param name="sender"> Object Passed </param>
        /// <param name="e">Event Argument</param>
        /// <returns>NoReturn</returns>
        public override void processFocusLost(object sender, System.EventArgs e)
        {
            //null pointer checking for sender
            if (sender == null)
            {
                // Returns early because sender.Equals below would throw on a null sender.
                return;
            }
            com.obdavio.dtmgen.csguilib.McFieldProp mc1;
            com.obdavio.dtmgen.DTMOm.BaseConfigParam baseMc;
            if (sender.Equals(udGroupBox0_wca_Output1Level4ma))
            {
                // The editor's setToAttr runs as soon as it loses focus, before the parameter is
                // looked up and before any image is redrawn.
                udGroupBox0_wca_Output1Level4ma.setToAttr();
                mc1 = (com.obdavio.dtmgen.csguilib.McFieldProp)vFieldProp[udGroupBox0_wca_Output1Level4ma.getIndex()];
                if (mc1 != null)
                {
                    baseMc = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(mc1.sAppClassName, mc1.sAppClassFieldName);
                    // Only list parameters redraw on focus loss. For other types, the image drawn
                    // when the editor gained focus stays as it is.
                    if (baseMc != null && baseMc.GetParamType() == com.obdavio.dtmgen.DTMOm.BaseVar.ParamType.ListConfigParam)
                        DrawImageInScreen(baseMc);
                }
            }
            if (sender.Equals(udGroupBox0_wca_Level_4mA))
            {
                udGroupBox0_wca_Level_4mA.setToAttr();
                mc1 = (com.obdavio.dtmgen.csguilib.McFieldProp)vFieldProp[udGroupBox0_wca_Level_4mA.getIndex()];
                if (mc1 != null)
                {
                    baseMc = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(mc1.sAppClassName, mc1.sAppClassFieldName);
                    if (baseMc != null && baseMc.GetParamType() == com.obdavio.dtmgen.DTMOm.BaseVar.ParamType.ListConfigParam)
                        DrawImageInScreen(baseMc);
                }
            }
            if (sender.Equals(udGroupBox0_wca_Level_4ma_From))
            {
                udGroupBox0_wca_Level_4ma_From.setToAttr();
                mc1 = (com.obdavio.dtmgen.csguilib.McFieldProp)vFieldProp[udGroupBox0_wca_Level_4ma_From.getIndex()];
                if (mc1 != null)
                {
                    baseMc = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(mc1.sAppClassName, mc1.sAppClassFieldName);
                    if (baseMc != null && baseMc.GetParamType() == com.obdavio.dtmgen.DTMOm.BaseVar.ParamType.ListConfigParam)
                        DrawImageInScreen(baseMc);
                }
            }
            if (sender.Equals(udGroupBox0_wca_Level_4ma_To))
            {
                udGroupBox0_wca_Level_4ma_To.setToAttr();
                mc1 = (com.obdavio.dtmgen.csguilib.McFieldProp)vFieldProp[udGroupBox0_wca_Level_4ma_To.getIndex()];
                if (mc1 != null)
                {
                    baseMc = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(mc1.sAppClassName, mc1.sAppClassFieldName);
                    if (baseMc != null && baseMc.GetParamType() == com.obdavio.dtmgen.DTMOm.BaseVar.ParamType.ListConfigParam)
                        DrawImageInScreen(baseMc);
                }
            }
        }
        
        public override void setItemCheckStatus(bool b)
        {
            // Passes the flag straight to the window parent. This panel's own bItemCheckStatus,
            // which processButtonClick reads, is not changed here.
            this.getWindowParent().setItemCheckStatus(b);
        }

        public override bool getItemCheckStatus(com.obdavio.dtmgen.csguilib.McIntComponent comp)
        {
            // Answered entirely by the window parent, for any component.
            return (this.getWindowParent().getItemCheckStatus(comp));
        }

        public override void udClose()
        {
        }
        

        /// <summary>
        /// Returns the children of the given button; this panel has none.
        /// </summary>
        /// <param name="ButtonName"> parameter containing button name </param>
        /// <returns>return the contained </returns>
        private string[] getChild(string ButtonName)
        {
            // ButtonName is ignored and a new empty array is returned, so callers never get a null
            // array from this method.
            string[] Child;
                string[] Empty = { };
                Child = Empty;
        
            return (Child);
        }
        
        public com.obdavio.dtmgen.csguilib.gu_vertGroupButtonList getGroupButton()
        {
            return VertGroupButtonList;
        }

        public void makeAllViewOnly()
        {
            // Disables this panel through setEnable(false) and then puts the button list into
            // view-only mode as well.
            setEnable(false);
            VertGroupButtonList.makeAllViewOnly();
        }

        public override void processButtonClick(object sender)
        {
            // Clicks are handled only while bItemCheckStatus is true. The sender goes into btnObj
            // before the thread starts, and procBut runs on that new thread rather than the UI
            // thread, so any WinForms control access there would need Invoke.
            if (bItemCheckStatus == true)
            {

                btnObj = sender;
                System.Threading.Thread t;
                t = new System.Threading.Thread(new System.Threading.ThreadStart(procBut));
                t.Start();
            }
        }
        
        /// <summary>
        /// Runs on the background thread that processButtonClick starts for each accepted click.
        /// </summary>
        public void procBut()
        {   
		}

        /// <summary>
        /// Function set Parent Panel if available; else Window Parent.
        /// </summary>
        /// <param name="parent">Parent which contains the current component.</param>
        public override void setPanelParent(com.obdavio.dtmgen.csguilib.gu_JPanel parent)
        {
            // Stores the parent that DetectInvalidParams and HandleInvalidValue report to.
            // setComponentProp passes this panel to each editor through the editors' own
            // setPanelParent.
            this.panelParent = parent;
        }

        public override void UpdateDisplayText()
        {
            // Refreshes the label texts and redoes the callback registrations that
            // setComponentProp made, without creating icons or calling setApp, so the existing
            // vFieldProp indices are kept. The whole refresh is skipped when there is no window
            // parent.
            if (getWindowParent() != null)
            {
                // Old registrations are removed first, using the names stored in vFieldProp, and
                // only then does the code below register again by name.
                UnRegisterCallBacks();
                int iterator = 0;

                // These tables repeat appNameField and strParamType from setComponentProp. The two
                // copies must stay in step, or the rebinding here differs from the first binding.
                var strResolveApps = new[]
                                    {
                                            "::", "ConfigData::Level_4mA"
															,"::"
															,"::"
                                    };
                string[] strResolve;
                com.obdavio.dtmgen.DTMOm.BaseConfigParam baseMc;
            
                var strParamType = new[]
                                    {
                                            "Misc_Output1Hart"
															,""
															,"Min"
															,"Max"
                                    };

                // for Parameter 'Misc_Output1Hart'
                iterator = 0;
                // strResolve is reset to null so the first row cannot reuse a pair left over from
                // an earlier call.
                strResolve = null;
                baseMc = null;
                // detect if Default value is set
                     
                    if (strParamType[iterator] == "DefaultValue")
                    {
                        if (strResolve != null)
                        {
                            if (_IsWizardChild == false)
                            {
                                baseMc = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(strResolve[0], strResolve[1]);
                                if (baseMc != null)
                                {
                                    baseMc.RegisterCallBacksForDefault(udGroupBox0_wca_Output1Level4ma);
                                }
                            }
                            else
                            {
                                string grName = strResolve[0] + "_Setup";
                                baseMc = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(grName, strResolve[1]);
                                if (baseMc != null)
                                {
                                    baseMc.RegisterCallBacksForDefault(udGroupBox0_wca_Output1Level4ma);
                                }
                            }
                        }
                    }
                    else if (strParamType[iterator] == "Range")
                    {
                        if (strResolve != null)
                        {
                            if (_IsWizardChild == false)
                            {
                                baseMc = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(strResolve[0], strResolve[1]);
                                if (baseMc != null)
                                {
                                    baseMc.RegisterCallBacksForRange(udGroupBox0_wca_Output1Level4ma);
                                }
                            }
                            else
                            {
                                string grName = strResolve[0] + "_Setup";
                                baseMc = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(grName, strResolve[1]);
                                if (baseMc != null)
                                {
                                    baseMc.RegisterCallBacksForRange(udGroupBox0_wca_Output1Level4ma);
                                }
                            }
                        }
                    }
                    else if (strParamType[iterator] == "Min")
                    {
                        if (strResolve != null)
                        {
                            if (_IsWizardChild == false)
                            {
                                baseMc = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(strResolve[0], strResolve[1]);
                                if (baseMc != null)
                                {
                                    baseMc.RegisterCallBacksForMin(udGroupBox0_wca_Output1Level4ma);
                                }
                            }
                            else
                            {
                                string grName = strResolve[0] + "_Setup";
                                baseMc = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(grName, strResolve[1]);
                                if (baseMc != null)
                                {
                                    baseMc.RegisterCallBacksForMin(udGroupBox0_wca_Output1Level4ma);
                                }
                            }
                        }
                    }
                    else if (strParamType[iterator] == "Max")
                    {
                        if (strResolve != null)
                        {
                            if (_IsWizardChild == false)
                            {
                                baseMc = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(strResolve[0], strResolve[1]);
                                if (baseMc != null)
                                {
                                    baseMc.RegisterCallBacksForMax(udGroupBox0_wca_Output1Level4ma);
                                }
                            }
                            else
                            {
                                string grName = strResolve[0] + "_Setup";
                                baseMc = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(grName, strResolve[1]);
                                if (baseMc != null)
                                {
                                    baseMc.RegisterCallBacksForMax(udGroupBox0_wca_Output1Level4ma);
                                }
                            }
                        }
                    }
                    else
                    {
                    // The first row resolves its own "::" entry, just as it does in
                    // setComponentProp.
                    strResolve = com.obdavio.dtmgen.csguilib.Constants.resolve(strResolveApps[iterator]);
                        if (strResolve[0] != "" && strResolve[0] != null && strResolve[0] != string.Empty && strResolve[1] != "" && strResolve[1] != null && strResolve[1] != string.Empty)
                        {
                            if (_IsWizardChild == false)
                            {
                                baseMc = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(strResolve[0], strResolve[1]);
                                udGroupBox0_wca_Output1Level4ma.AppClassName = strResolve[0];
                                udGroupBox0_wca_Output1Level4ma.AppFieldName = strResolve[1];
                                if (baseMc != null)
                                {
                                    baseMc.RegisterCallBacks(udGroupBox0_wca_Output1Level4ma);
                                }
                            }
                            else
                            {
                                string grName = strResolve[0] + "_Setup";
                                baseMc = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(grName, strResolve[1]);
                                udGroupBox0_wca_Output1Level4ma.AppClassName = grName;
                                udGroupBox0_wca_Output1Level4ma.AppFieldName = strResolve[1];
                                if (baseMc != null)
                                {
                                    baseMc.RegisterCallBacks(udGroupBox0_wca_Output1Level4ma);
                                }
                            }
                        }
                        else if (strParamType[iterator] != "" && strParamType[iterator] != string.Empty && strParamType[iterator] != null)
                        {
                        // Without a resolved pair, the row's type string "Misc_Output1Hart" is
                        // passed to SetControlValue again, as in the first binding.
                        udGroupBox0_wca_Output1Level4ma.SetControlValue(null, strParamType[iterator]);
                        }
                    }
                    if (baseMc != null)
                    {
                    udGroupBox0_wca_Output1Level4ma.SetLongToolTipText(baseMc.LongTip);
                    udGroupBox0_wca_Output1Level4ma.SetShortTipText(baseMc.ShortTip);
                    }
                iterator++;
                // The Level_4mA label is refreshed between rows, before its editor is rebound. The
                // other labels are refreshed in the same way before their rows.
                udGroupBox0_st_wca_Level_4mA.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_Level_4mA.StringId);

                // for Parameter 'Level_4mA'
                iterator = 1;
                baseMc = null;
                // detect if Default value is set
                     
                    if (strParamType[iterator] == "DefaultValue")
                    {
                        if (strResolve != null)
                        {
                            if (_IsWizardChild == false)
                            {
                                baseMc = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(strResolve[0], strResolve[1]);
                                if (baseMc != null)
                                {
                                    baseMc.RegisterCallBacksForDefault(udGroupBox0_wca_Level_4mA);
                                }
                            }
                            else
                            {
                                string grName = strResolve[0] + "_Setup";
                                baseMc = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(grName, strResolve[1]);
                                if (baseMc != null)
                                {
                                    baseMc.RegisterCallBacksForDefault(udGroupBox0_wca_Level_4mA);
                                }
                            }
                        }
                    }
                    else if (strParamType[iterator] == "Range")
                    {
                        if (strResolve != null)
                        {
                            if (_IsWizardChild == false)
                            {
                                baseMc = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(strResolve[0], strResolve[1]);
                                if (baseMc != null)
                                {
                                    baseMc.RegisterCallBacksForRange(udGroupBox0_wca_Level_4mA);
                                }
                            }
                            else
                            {
                                string grName = strResolve[0] + "_Setup";
                                baseMc = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(grName, strResolve[1]);
                                if (baseMc != null)
                                {
                                    baseMc.RegisterCallBacksForRange(udGroupBox0_wca_Level_4mA);
                                }
                            }
                        }
                    }
                    else if (strParamType[iterator] == "Min")
                    {
                        if (strResolve != null)
                        {
                            if (_IsWizardChild == false)
                            {
                                baseMc = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(strResolve[0], strResolve[1]);
                                if (baseMc != null)
                                {
                                    baseMc.RegisterCallBacksForMin(udGroupBox0_wca_Level_4mA);
                                }
                            }
                            else
                            {
                                string grName = strResolve[0] + "_Setup";
                                baseMc = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(grName, strResolve[1]);
                                if (baseMc != null)
                                {
                                    baseMc.RegisterCallBacksForMin(udGroupBox0_wca_Level_4mA);
                                }
                            }
                        }
                    }
                    else if (strParamType[iterator] == "Max")
                    {
                        if (strResolve != null)
                        {
                            if (_IsWizardChild == false)
                            {
                                baseMc = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(strResolve[0], strResolve[1]);
                                if (baseMc != null)
                                {
                                    baseMc.RegisterCallBacksForMax(udGroupBox0_wca_Level_4mA);
                                }
                            }
                            else
                            {
                                string grName = strResolve[0] + "_Setup";
                                baseMc = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(grName, strResolve[1]);
                                if (baseMc != null)
                                {
                                    baseMc.RegisterCallBacksForMax(udGroupBox0_wca_Level_4mA);
                                }
                            }
                        }
                    }
                    else
                    {
                        if (udGroupBox0_wca_Level_4mA.thisType == "DTMTallSle" || udGroupBox0_wca_Level_4mA.thisType == "DTMSle_LongUnit" || udGroupBox0_wca_Level_4mA.thisType == "DTMCombo" || udGroupBox0_wca_Level_4mA.thisType == "DTMComboLong" || udGroupBox0_wca_Level_4mA.thisType == "DTMSle" || udGroupBox0_wca_Level_4mA.thisType == "DTMComboWithUnit" || udGroupBox0_wca_Level_4mA.thisType == "DTMSle_Density" || udGroupBox0_wca_Level_4mA.thisType == "DTMSle_LongUnit" || udGroupBox0_wca_Level_4mA.thisType == "DTMSleApplicationMode" || udGroupBox0_wca_Level_4mA.thisType == "DTMTallCombo" || udGroupBox0_wca_Level_4mA.thisType == "DTMTallSle_LongUnit")
                        {
                            this.getWindowParent().SetHelpKeyword(this, GlobalHashTable.GetString(_ScreenTitle));
                        }
                    // The Level_4mA pair resolved here stays in strResolve for the next two rows,
                    // exactly as in setComponentProp.
                    strResolve = com.obdavio.dtmgen.csguilib.Constants.resolve(strResolveApps[iterator]);
                        if (strResolve[0] != "" && strResolve[0] != null && strResolve[0] != string.Empty && strResolve[1] != "" && strResolve[1] != null && strResolve[1] != string.Empty)
                        {
                            if (_IsWizardChild == false)
                            {
                                baseMc = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(strResolve[0], strResolve[1]);
                                udGroupBox0_wca_Level_4mA.AppClassName = strResolve[0];
                                udGroupBox0_wca_Level_4mA.AppFieldName = strResolve[1];
                                if (baseMc != null)
                                {
                                    baseMc.RegisterCallBacks(udGroupBox0_wca_Level_4mA);
                                }
                            }
                            else
                            {
                                string grName = strResolve[0] + "_Setup";
                                baseMc = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(grName, strResolve[1]);
                                udGroupBox0_wca_Level_4mA.AppClassName = grName;
                                udGroupBox0_wca_Level_4mA.AppFieldName = strResolve[1];
                                if (baseMc != null)
                                {
                                    baseMc.RegisterCallBacks(udGroupBox0_wca_Level_4mA);
                                }
                            }
                        }
                        else if (strParamType[iterator] != "" && strParamType[iterator] != string.Empty && strParamType[iterator] != null)
                        {
                        udGroupBox0_wca_Level_4mA.SetControlValue(null, strParamType[iterator]);
                        }
                    }
                    if (baseMc != null)
                    {
                    udGroupBox0_wca_Level_4mA.SetLongToolTipText(baseMc.LongTip);
                    udGroupBox0_wca_Level_4mA.SetShortTipText(baseMc.ShortTip);
                    }
                iterator++;
                udGroupBox0_st_wca_Level_4ma_From.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_Level_4ma_From.StringId);

                // for Parameter 'Level_4ma_From'
                iterator = 2;
                baseMc = null;
                // detect if Default value is set
                     
                    if (strParamType[iterator] == "DefaultValue")
                    {
                        if (strResolve != null)
                        {
                            if (_IsWizardChild == false)
                            {
                                baseMc = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(strResolve[0], strResolve[1]);
                                if (baseMc != null)
                                {
                                    baseMc.RegisterCallBacksForDefault(udGroupBox0_wca_Level_4ma_From);
                                }
                            }
                            else
                            {
                                string grName = strResolve[0] + "_Setup";
                                baseMc = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(grName, strResolve[1]);
                                if (baseMc != null)
                                {
                                    baseMc.RegisterCallBacksForDefault(udGroupBox0_wca_Level_4ma_From);
                                }
                            }
                        }
                    }
                    else if (strParamType[iterator] == "Range")
                    {
                        if (strResolve != null)
                        {
                            if (_IsWizardChild == false)
                            {
                                baseMc = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(strResolve[0], strResolve[1]);
                                if (baseMc != null)
                                {
                                    baseMc.RegisterCallBacksForRange(udGroupBox0_wca_Level_4ma_From);
                                }
                            }
                            else
                            {
                                string grName = strResolve[0] + "_Setup";
                                baseMc = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(grName, strResolve[1]);
                                if (baseMc != null)
                                {
                                    baseMc.RegisterCallBacksForRange(udGroupBox0_wca_Level_4ma_From);
                                }
                            }
                        }
                    }
                    else if (strParamType[iterator] == "Min")
                    {
                        // For the From row only this branch runs. It registers the Level_4mA
                        // parameter's Min callbacks on the From editor again.
                        if (strResolve != null)
                        {
                            if (_IsWizardChild == false)
                            {
                                baseMc = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(strResolve[0], strResolve[1]);
                                if (baseMc != null)
                                {
                                    baseMc.RegisterCallBacksForMin(udGroupBox0_wca_Level_4ma_From);
                                }
                            }
                            else
                            {
                                string grName = strResolve[0] + "_Setup";
                                baseMc = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(grName, strResolve[1]);
                                if (baseMc != null)
                                {
                                    baseMc.RegisterCallBacksForMin(udGroupBox0_wca_Level_4ma_From);
                                }
                            }
                        }
                    }
                    else if (strParamType[iterator] == "Max")
                    {
                        if (strResolve != null)
                        {
                            if (_IsWizardChild == false)
                            {
                                baseMc = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(strResolve[0], strResolve[1]);
                                if (baseMc != null)
                                {
                                    baseMc.RegisterCallBacksForMax(udGroupBox0_wca_Level_4ma_From);
                                }
                            }
                            else
                            {
                                string grName = strResolve[0] + "_Setup";
                                baseMc = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(grName, strResolve[1]);
                                if (baseMc != null)
                                {
                                    baseMc.RegisterCallBacksForMax(udGroupBox0_wca_Level_4ma_From);
                                }
                            }
                        }
                    }
                    else
                    {
                        if (udGroupBox0_wca_Level_4ma_From.thisType == "DTMTallSle" || udGroupBox0_wca_Level_4ma_From.thisType == "DTMSle_LongUnit" || udGroupBox0_wca_Level_4ma_From.thisType == "DTMCombo" || udGroupBox0_wca_Level_4ma_From.thisType == "DTMComboLong" || udGroupBox0_wca_Level_4ma_From.thisType == "DTMSle" || udGroupBox0_wca_Level_4ma_From.thisType == "DTMComboWithUnit" || udGroupBox0_wca_Level_4ma_From.thisType == "DTMSle_Density" || udGroupBox0_wca_Level_4ma_From.thisType == "DTMSle_LongUnit" || udGroupBox0_wca_Level_4ma_From.thisType == "DTMSleApplicationMode" || udGroupBox0_wca_Level_4ma_From.thisType == "DTMTallCombo" || udGroupBox0_wca_Level_4ma_From.thisType == "DTMTallSle_LongUnit")
                        {
                            this.getWindowParent().SetHelpKeyword(this, GlobalHashTable.GetString(_ScreenTitle));
                        }
                    strResolve = com.obdavio.dtmgen.csguilib.Constants.resolve(strResolveApps[iterator]);
                        if (strResolve[0] != "" && strResolve[0] != null && strResolve[0] != string.Empty && strResolve[1] != "" && strResolve[1] != null && strResolve[1] != string.Empty)
                        {
                            if (_IsWizardChild == false)
                            {
                                baseMc = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(strResolve[0], strResolve[1]);
                                udGroupBox0_wca_Level_4ma_From.AppClassName = strResolve[0];
                                udGroupBox0_wca_Level_4ma_From.AppFieldName = strResolve[1];
                                if (baseMc != null)
                                {
                                    baseMc.RegisterCallBacks(udGroupBox0_wca_Level_4ma_From);
                                }
                            }
                            else
                            {
                                string grName = strResolve[0] + "_Setup";
                                baseMc = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(grName, strResolve[1]);
                                udGroupBox0_wca_Level_4ma_From.AppClassName = grName;
                                udGroupBox0_wca_Level_4ma_From.AppFieldName = strResolve[1];
                                if (baseMc != null)
                                {
                                    baseMc.RegisterCallBacks(udGroupBox0_wca_Level_4ma_From);
                                }
                            }
                        }
                        else if (strParamType[iterator] != "" && strParamType[iterator] != string.Empty && strParamType[iterator] != null)
                        {
                        udGroupBox0_wca_Level_4ma_From.SetControlValue(null, strParamType[iterator]);
                        }
                    }
                    if (baseMc != null)
                    {
                    udGroupBox0_wca_Level_4ma_From.SetLongToolTipText(baseMc.LongTip);
                    udGroupBox0_wca_Level_4ma_From.SetShortTipText(baseMc.ShortTip);
                    }
                iterator++;
                // The To label is localised again before the last row is rebound.
                udGroupBox0_st_wca_Level_4ma_To.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_Level_4ma_To.StringId);

                // for Parameter 'Level_4ma_To'
                iterator = 3;
                baseMc = null;
                // detect if Default value is set
                     
                    if (strParamType[iterator] == "DefaultValue")
                    {
                        if (strResolve != null)
                        {
                            if (_IsWizardChild == false)
                            {
                                baseMc = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(strResolve[0], strResolve[1]);
                                if (baseMc != null)
                                {
                                    baseMc.RegisterCallBacksForDefault(udGroupBox0_wca_Level_4ma_To);
                                }
                            }
                            else
                            {
                                string grName = strResolve[0] + "_Setup";
                                baseMc = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(grName, strResolve[1]);
                                if (baseMc != null)
                                {
                                    baseMc.RegisterCallBacksForDefault(udGroupBox0_wca_Level_4ma_To);
                                }
                            }
                        }
                    }
                    else if (strParamType[iterator] == "Range")
                    {
                        if (strResolve != null)
                        {
                            if (_IsWizardChild == false)
                            {
                                baseMc = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(strResolve[0], strResolve[1]);
                                if (baseMc != null)
                                {
                                    baseMc.RegisterCallBacksForRange(udGroupBox0_wca_Level_4ma_To);
                                }
                            }
                            else
                            {
                                string grName = strResolve[0] + "_Setup";
                                baseMc = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(grName, strResolve[1]);
                                if (baseMc != null)
                                {
                                    baseMc.RegisterCallBacksForRange(udGroupBox0_wca_Level_4ma_To);
                                }
                            }
                        }
                    }
                    else if (strParamType[iterator] == "Min")
                    {
                        if (strResolve != null)
                        {
                            if (_IsWizardChild == false)
                            {
                                baseMc = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(strResolve[0], strResolve[1]);
                                if (baseMc != null)
                                {
                                    baseMc.RegisterCallBacksForMin(udGroupBox0_wca_Level_4ma_To);
                                }
                            }
                            else
                            {
                                string grName = strResolve[0] + "_Setup";
                                baseMc = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(grName, strResolve[1]);
                                if (baseMc != null)
                                {
                                    baseMc.RegisterCallBacksForMin(udGroupBox0_wca_Level_4ma_To);
                                }
                            }
                        }
                    }
                    else if (strParamType[iterator] == "Max")
                    {
                        // For the To row only this branch runs. It registers the Level_4mA
                        // parameter's Max callbacks on the To editor again.
                        if (strResolve != null)
                        {
                            if (_IsWizardChild == false)
                            {
                                baseMc = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(strResolve[0], strResolve[1]);
                                if (baseMc != null)
                                {
                                    baseMc.RegisterCallBacksForMax(udGroupBox0_wca_Level_4ma_To);
                                }
                            }
                            else
                            {
                                string grName = strResolve[0] + "_Setup";
                                baseMc = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(grName, strResolve[1]);
                                if (baseMc != null)
                                {
                                    baseMc.RegisterCallBacksForMax(udGroupBox0_wca_Level_4ma_To);
                                }
                            }
                        }
                    }
                    else
                    {
                        if (udGroupBox0_wca_Level_4ma_To.thisType == "DTMTallSle" || udGroupBox0_wca_Level_4ma_To.thisType == "DTMSle_LongUnit" || udGroupBox0_wca_Level_4ma_To.thisType == "DTMCombo" || udGroupBox0_wca_Level_4ma_To.thisType == "DTMComboLong" || udGroupBox0_wca_Level_4ma_To.thisType == "DTMSle" || udGroupBox0_wca_Level_4ma_To.thisType == "DTMComboWithUnit" || udGroupBox0_wca_Level_4ma_To.thisType == "DTMSle_Density" || udGroupBox0_wca_Level_4ma_To.thisType == "DTMSle_LongUnit" || udGroupBox0_wca_Level_4ma_To.thisType == "DTMSleApplicationMode" || udGroupBox0_wca_Level_4ma_To.thisType == "DTMTallCombo" || udGroupBox0_wca_Level_4ma_To.thisType == "DTMTallSle_LongUnit")
                        {
                            this.getWindowParent().SetHelpKeyword(this, GlobalHashTable.GetString(_ScreenTitle));
                        }
                    strResolve = com.obdavio.dtmgen.csguilib.Constants.resolve(strResolveApps[iterator]);
                        if (strResolve[0] != "" && strResolve[0] != null && strResolve[0] != string.Empty && strResolve[1] != "" && strResolve[1] != null && strResolve[1] != string.Empty)
                        {
                            if (_IsWizardChild == false)
                            {
                                baseMc = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(strResolve[0], strResolve[1]);
                                udGroupBox0_wca_Level_4ma_To.AppClassName = strResolve[0];
                                udGroupBox0_wca_Level_4ma_To.AppFieldName = strResolve[1];
                                if (baseMc != null)
                                {
                                    baseMc.RegisterCallBacks(udGroupBox0_wca_Level_4ma_To);
                                }
                            }
                            else
                            {
                                string grName = strResolve[0] + "_Setup";
                                baseMc = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(grName, strResolve[1]);
                                udGroupBox0_wca_Level_4ma_To.AppClassName = grName;
                                udGroupBox0_wca_Level_4ma_To.AppFieldName = strResolve[1];
                                if (baseMc != null)
                                {
                                    baseMc.RegisterCallBacks(udGroupBox0_wca_Level_4ma_To);
                                }
                            }
                        }
                        else if (strParamType[iterator] != "" && strParamType[iterator] != string.Empty && strParamType[iterator] != null)
                        {
                        udGroupBox0_wca_Level_4ma_To.SetControlValue(null, strParamType[iterator]);
                        }
                    }
                    if (baseMc != null)
                    {
                    udGroupBox0_wca_Level_4ma_To.SetLongToolTipText(baseMc.LongTip);
                    udGroupBox0_wca_Level_4ma_To.SetShortTipText(baseMc.ShortTip);
                    }
                iterator++;
            }
            // User-level state is applied after the rebinding, so the read-only, editable and
            // value-type settings match the parameters as they are now.
            UpdateForUserLevel();

        }

        /// <summary>
        /// Method to UnRegister the CallBacks set for Parameters in this panel.
        /// </summary>
        public override void UnRegisterCallBacks()
        {
            // Looks up each editor's stored class and field through vFieldProp and removes the
            // kind of callback that strParamType gives for its row. This table must match the one
            // used for registration.
            com.obdavio.dtmgen.csguilib.McFieldProp mc = null;
            string[] strParamType = {
                                                    "Misc_Output1Hart"
														,""
														,"Min"
														,"Max"
                                            };
            int index = -1, iterator = 0;

            // for Parameter 'Misc_Output1Hart'
            index = udGroupBox0_wca_Output1Level4ma.getIndex();
            // An editor whose index is outside vFieldProp gets no lookup of its own at this step.
            if (index >= 0 && index < vFieldProp.Count)
                mc = (com.obdavio.dtmgen.csguilib.McFieldProp)vFieldProp[index];

            if (mc != null)
            {
                com.obdavio.dtmgen.DTMOm.BaseConfigParam baseMcName;
                
                baseMcName = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(mc.sAppClassName, mc.sAppClassFieldName);
                if (baseMcName != null)
                {
                    // Worked case: row 0 ("Misc_Output1Hart") and row 1 ("") fall through to the
                    // plain UnRegisterCallBacks. Row 2 uses UnRegisterCallBacksForMin and row 3
                    // uses UnRegisterCallBacksForMax.
                    if (strParamType[iterator] == "DefaultValue")
                            baseMcName.UnRegisterCallBacksForDefault(udGroupBox0_wca_Output1Level4ma);
									else if (strParamType[iterator] == "Range")
												 baseMcName.UnRegisterCallBacksForRange(udGroupBox0_wca_Output1Level4ma);
											else if (strParamType[iterator] == "Min")
												 baseMcName.UnRegisterCallBacksForMin(udGroupBox0_wca_Output1Level4ma);
											else if (strParamType[iterator] == "Max")
												 baseMcName.UnRegisterCallBacksForMax(udGroupBox0_wca_Output1Level4ma);
												else
													baseMcName.UnRegisterCallBacks(udGroupBox0_wca_Output1Level4ma);
                }
            }
            iterator++;

            // for Parameter 'Level_4mA'
            index = udGroupBox0_wca_Level_4mA.getIndex();
            if (index >= 0 && index < vFieldProp.Count)
                mc = (com.obdavio.dtmgen.csguilib.McFieldProp)vFieldProp[index];

            if (mc != null)
            {
                com.obdavio.dtmgen.DTMOm.BaseConfigParam baseMcName;
                
                // The From and To entries name the same parameter as this one, so the next two
                // steps call the same parameter object again, each time for a different editor and
                // kind of callback.
                baseMcName = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(mc.sAppClassName, mc.sAppClassFieldName);
                if (baseMcName != null)
                {
                    if (strParamType[iterator] == "DefaultValue")
                            baseMcName.UnRegisterCallBacksForDefault(udGroupBox0_wca_Level_4mA);
									else if (strParamType[iterator] == "Range")
												 baseMcName.UnRegisterCallBacksForRange(udGroupBox0_wca_Level_4mA);
											else if (strParamType[iterator] == "Min")
												 baseMcName.UnRegisterCallBacksForMin(udGroupBox0_wca_Level_4mA);
											else if (strParamType[iterator] == "Max")
												 baseMcName.UnRegisterCallBacksForMax(udGroupBox0_wca_Level_4mA);
												else
													baseMcName.UnRegisterCallBacks(udGroupBox0_wca_Level_4mA);
                }
            }
            iterator++;

            // for Parameter 'Level_4ma_From'
            index = udGroupBox0_wca_Level_4ma_From.getIndex();
            if (index >= 0 && index < vFieldProp.Count)
                mc = (com.obdavio.dtmgen.csguilib.McFieldProp)vFieldProp[index];

            if (mc != null)
            {
                com.obdavio.dtmgen.DTMOm.BaseConfigParam baseMcName;
                
                baseMcName = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(mc.sAppClassName, mc.sAppClassFieldName);
                if (baseMcName != null)
                {
                    if (strParamType[iterator] == "DefaultValue")
                            baseMcName.UnRegisterCallBacksForDefault(udGroupBox0_wca_Level_4ma_From);
									else if (strParamType[iterator] == "Range")
												 baseMcName.UnRegisterCallBacksForRange(udGroupBox0_wca_Level_4ma_From);
											else if (strParamType[iterator] == "Min")
												 baseMcName.UnRegisterCallBacksForMin(udGroupBox0_wca_Level_4ma_From);
											else if (strParamType[iterator] == "Max")
												 baseMcName.UnRegisterCallBacksForMax(udGroupBox0_wca_Level_4ma_From);
												else
													baseMcName.UnRegisterCallBacks(udGroupBox0_wca_Level_4ma_From);
                }
            }
            iterator++;

            // for Parameter 'Level_4ma_To'
            index = udGroupBox0_wca_Level_4ma_To.getIndex();
            if (index >= 0 && index < vFieldProp.Count)
                mc = (com.obdavio.dtmgen.csguilib.McFieldProp)vFieldProp[index];

            if (mc != null)
            {
                com.obdavio.dtmgen.DTMOm.BaseConfigParam baseMcName;
                
                baseMcName = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(mc.sAppClassName, mc.sAppClassFieldName);
                if (baseMcName != null)
                {
                    if (strParamType[iterator] == "DefaultValue")
                            baseMcName.UnRegisterCallBacksForDefault(udGroupBox0_wca_Level_4ma_To);
									else if (strParamType[iterator] == "Range")
												 baseMcName.UnRegisterCallBacksForRange(udGroupBox0_wca_Level_4ma_To);
											else if (strParamType[iterator] == "Min")
												 baseMcName.UnRegisterCallBacksForMin(udGroupBox0_wca_Level_4ma_To);
											else if (strParamType[iterator] == "Max")
												 baseMcName.UnRegisterCallBacksForMax(udGroupBox0_wca_Level_4ma_To);
												else
													baseMcName.UnRegisterCallBacks(udGroupBox0_wca_Level_4ma_To);
                }
            }
            // After the last row iterator is 4, one past the table.
            iterator++;
        }

        /// <summary>
        /// Method to update the panel for any user-level events.
        /// </summary>
        public override void UpdateForUserLevel()
        {
            // For each editor there are three cases. If the parameter is not accessible but the
            // panel enables the editor, the editor becomes read-only and shows Locked. If the
            // panel disables it, it only becomes read-only. Otherwise it is writable, its
            // editability follows the parameter's IsEnabled, and its value type follows the
            // parameter's.
            com.obdavio.dtmgen.csguilib.McFieldProp mc = null;
            int index = -1;
            index = udGroupBox0_wca_Output1Level4ma.getIndex();
            if (index >= 0 && index < vFieldProp.Count)
                mc = (com.obdavio.dtmgen.csguilib.McFieldProp)vFieldProp[index];

            if (mc != null)
            {
                com.obdavio.dtmgen.DTMOm.BaseConfigParam baseMc1;
                
                baseMc1 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(mc.sAppClassName, mc.sAppClassFieldName);
                if (baseMc1 != null)
                {
                    // Worked cases: IsAccessible false with bEnabled true gives read-only plus
                    // Locked. IsAccessible false with bEnabled false reaches the next branch,
                    // which makes the editor read-only and leaves its value type untouched.
                    if (!baseMc1.IsAccessible && mc.bEnabled)
                    {
                        udGroupBox0_wca_Output1Level4ma.SetReadOnly(true);
                        udGroupBox0_wca_Output1Level4ma.SetValueType(com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.Locked);
                    }
                    else if (!mc.bEnabled)
                    {
                        udGroupBox0_wca_Output1Level4ma.SetReadOnly(true);
                    }
                    else
                    {
                        udGroupBox0_wca_Output1Level4ma.SetReadOnly(false);
                        // SetEditable is set separately from SetReadOnly. A writable editor can
                        // still be marked non-editable when the parameter reports IsEnabled false.
                        if (!baseMc1.IsEnabled)
                        {
                            udGroupBox0_wca_Output1Level4ma.SetEditable(false);
                        }
                        else
                        {
                            udGroupBox0_wca_Output1Level4ma.SetEditable(true);
                        }
                        // The value type is mirrored only in this branch, so an Invalid or
                        // OutOfRange parameter shows through only when the editor is writable.
                        udGroupBox0_wca_Output1Level4ma.SetValueType(baseMc1.ValueType);
                    }
                }
            }
            index = udGroupBox0_wca_Level_4mA.getIndex();
            if (index >= 0 && index < vFieldProp.Count)
                mc = (com.obdavio.dtmgen.csguilib.McFieldProp)vFieldProp[index];

            if (mc != null)
            {
                com.obdavio.dtmgen.DTMOm.BaseConfigParam baseMc1;
                
                baseMc1 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(mc.sAppClassName, mc.sAppClassFieldName);
                if (baseMc1 != null)
                {
                    if (!baseMc1.IsAccessible && mc.bEnabled)
                    {
                        udGroupBox0_wca_Level_4mA.SetReadOnly(true);
                        udGroupBox0_wca_Level_4mA.SetValueType(com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.Locked);
                    }
                    else if (!mc.bEnabled)
                    {
                        udGroupBox0_wca_Level_4mA.SetReadOnly(true);
                    }
                    else
                    {
                        udGroupBox0_wca_Level_4mA.SetReadOnly(false);
                        if (!baseMc1.IsEnabled)
                        {
                            udGroupBox0_wca_Level_4mA.SetEditable(false);
                        }
                        else
                        {
                            udGroupBox0_wca_Level_4mA.SetEditable(true);
                        }
                        udGroupBox0_wca_Level_4mA.SetValueType(baseMc1.ValueType);
                    }
                }
            }
            index = udGroupBox0_wca_Level_4ma_From.getIndex();
            if (index >= 0 && index < vFieldProp.Count)
                mc = (com.obdavio.dtmgen.csguilib.McFieldProp)vFieldProp[index];

            if (mc != null)
            {
                com.obdavio.dtmgen.DTMOm.BaseConfigParam baseMc1;
                
                baseMc1 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(mc.sAppClassName, mc.sAppClassFieldName);
                if (baseMc1 != null)
                {
                    if (!baseMc1.IsAccessible && mc.bEnabled)
                    {
                        udGroupBox0_wca_Level_4ma_From.SetReadOnly(true);
                        udGroupBox0_wca_Level_4ma_From.SetValueType(com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.Locked);
                    }
                    else if (!mc.bEnabled)
                    {
                        udGroupBox0_wca_Level_4ma_From.SetReadOnly(true);
                    }
                    else
                    {
                        udGroupBox0_wca_Level_4ma_From.SetReadOnly(false);
                        if (!baseMc1.IsEnabled)
                        {
                            udGroupBox0_wca_Level_4ma_From.SetEditable(false);
                        }
                        else
                        {
                            udGroupBox0_wca_Level_4ma_From.SetEditable(true);
                        }
                        udGroupBox0_wca_Level_4ma_From.SetValueType(baseMc1.ValueType);
                    }
                }
            }
            index = udGroupBox0_wca_Level_4ma_To.getIndex();
            if (index >= 0 && index < vFieldProp.Count)
                mc = (com.obdavio.dtmgen.csguilib.McFieldProp)vFieldProp[index];

            if (mc != null)
            {
                com.obdavio.dtmgen.DTMOm.BaseConfigParam baseMc1;
                
                baseMc1 = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(mc.sAppClassName, mc.sAppClassFieldName);
                if (baseMc1 != null)
                {
                    if (!baseMc1.IsAccessible && mc.bEnabled)
                    {
                        udGroupBox0_wca_Level_4ma_To.SetReadOnly(true);
                        udGroupBox0_wca_Level_4ma_To.SetValueType(com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.Locked);
                    }
                    else if (!mc.bEnabled)
                    {
                        udGroupBox0_wca_Level_4ma_To.SetReadOnly(true);
                    }
                    else
                    {
                        udGroupBox0_wca_Level_4ma_To.SetReadOnly(false);
                        if (!baseMc1.IsEnabled)
                        {
                            udGroupBox0_wca_Level_4ma_To.SetEditable(false);
                        }
                        else
                        {
                            udGroupBox0_wca_Level_4ma_To.SetEditable(true);
                        }
                        udGroupBox0_wca_Level_4ma_To.SetValueType(baseMc1.ValueType);
                    }
                }
            }
        }


        /// <summary>
        /// Method that will set the Initial focus of the window when the panel has been loaded. 
        /// It will also draw the image of the first Baseconfigparameter.
        /// </summary>
        private void SetInitialFocus()
        {
            // Keyboard focus is not moved here. The method draws the image for the first editor,
            // in screen order, whose parameter is found, and the flag keeps later editors from
            // replacing it.
            bool foundInitialForcus = false;
            com.obdavio.dtmgen.csguilib.McFieldProp mc = null;
            com.obdavio.dtmgen.DTMOm.BaseConfigParam bvar;

            int index = -1;
            index = udGroupBox0_wca_Output1Level4ma.getIndex();
            if (index >= 0 && index < vFieldProp.Count)
                mc = (com.obdavio.dtmgen.csguilib.McFieldProp)vFieldProp[index];

            if (mc != null)
            {
                bvar = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(mc.sAppClassName, mc.sAppClassFieldName);
                // Worked case: if the Output1Level4ma editor has no bound parameter, the image for
                // the Level_4mA parameter is drawn instead.
                if (bvar != null && !foundInitialForcus)
                {
                    DrawImageInScreen(bvar);
                    foundInitialForcus = true;
                }
            }
            index = udGroupBox0_wca_Level_4mA.getIndex();
            if (index >= 0 && index < vFieldProp.Count)
                mc = (com.obdavio.dtmgen.csguilib.McFieldProp)vFieldProp[index];

            if (mc != null)
            {
                bvar = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(mc.sAppClassName, mc.sAppClassFieldName);
                if (bvar != null && !foundInitialForcus)
                {
                    DrawImageInScreen(bvar);
                    foundInitialForcus = true;
                }
            }
            index = udGroupBox0_wca_Level_4ma_From.getIndex();
            if (index >= 0 && index < vFieldProp.Count)
                mc = (com.obdavio.dtmgen.csguilib.McFieldProp)vFieldProp[index];

            if (mc != null)
            {
                bvar = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(mc.sAppClassName, mc.sAppClassFieldName);
                if (bvar != null && !foundInitialForcus)
                {
                    DrawImageInScreen(bvar);
                    foundInitialForcus = true;
                }
            }
            index = udGroupBox0_wca_Level_4ma_To.getIndex();
            if (index >= 0 && index < vFieldProp.Count)
                mc = (com.obdavio.dtmgen.csguilib.McFieldProp)vFieldProp[index];

            if (mc != null)
            {
                bvar = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(mc.sAppClassName, mc.sAppClassFieldName);
                if (bvar != null && !foundInitialForcus)
                {
                    DrawImageInScreen(bvar);
                    foundInitialForcus = true;
                }
            }
        }

        /// <summary>
        /// Method that will Draw the image in the Parameter Image Panel.
        /// </summary>
        /// <param name="Param">BaseConfigParameter</param>
        private void DrawImageInScreen(com.obdavio.dtmgen.DTMOm.BaseVar Param)
        {
            // UserDTMConversion is fetched through its static GetUserDTMConversion accessor on
            // every call. It builds the bitmap from the parameter and the Images path, and the
            // result replaces the picture in parameterImage.
            System.Drawing.Bitmap bitmap = null;
            SELTEVAN.UserDTMConversion objDTMImages;
            objDTMImages = (SELTEVAN.UserDTMConversion)SELTEVAN.UserDTMConversion.GetUserDTMConversion();
            bitmap = objDTMImages.DrawImageInScreen(Param, path);
            parameterImage.Image = (System.Drawing.Image)bitmap;
        }

        public void DummyFunction()
        {
        }
        // Class Ends
    }
}
