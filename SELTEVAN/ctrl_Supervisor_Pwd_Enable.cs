/*
 * Builds and runs a Windows Forms parameter screen with one bordered group of field controls for
 * the ConfigData::SupervisorPasswdEnable setting, plus a right-hand panel that shows a picture for
 * the parameter in use. The constructor creates the controls and nests them through AddPanels;
 * Init then ties the screen to its window parent, loads colours and the image folder, and binds
 * each control to a configuration parameter in setComponentProp. Binding stores each control's
 * index into the inherited vFieldProp list. DetectInvalidParams, UpdateForUserLevel,
 * SetInitialFocus, the focus handlers and UnRegisterCallBacks all read the parameter back through
 * that index. Init must therefore run before these methods, and UnInit releases the
 * WizardComputations registration that Init makes.
 */
namespace SELTEVAN
{
    using System;
    using System.Collections;
    using System.Drawing;
    using System.Windows.Forms;
    using com.obdavio.dtmgen.csguilib;
    using com.obdavio.dtmgen.DTMOm;

    /// <summary>
    /// Screen panel built on UdBase. Its two field controls are handled as an ordered pair, index 0
    /// and index 1, by every per-control method. Each such method walks the same pair in the same
    /// order.
    /// </summary>
    public class ctrl_Supervisor_Pwd_Enable : UdBase
    {   // class ctrl_Supervisor_Pwd_Enable
        /// <summary>
        /// Group box that holds the field controls and their caption. AddPanels moves it into
        /// parameterPanel and uses its height for that panel. UpdateFieldCallBacks finds controls
        /// by their position in its Controls collection.
        /// </summary>
        public gu_JPanel udGroupBox0;
        /// <summary>
        /// First field control, row 0. setComponentProp binds it only if Constants.resolve("::")
        /// yields two non-empty parts. Otherwise it shows the text key from arrLables[0] through
        /// SetControlValue.
        /// </summary>
        public ctrl_Conv_DensityUnit_udGroupBox0_wca_Conv_DensityValueLabel udGroupBox0_wca_Supervisor_Label;
        /// <summary>
        /// Caption for the editing control. Its Text is replaced by the GlobalHashTable string for
        /// its StringId in setComponentProp and UpdateDisplayText, and an asterisk is appended when
        /// the row is mandatory.
        /// </summary>
        public gu_text udGroupBox0_st_wca_SupervisorPasswdEnable;
        /// <summary>
        /// Editing control, row 1, bound to ConfigData::SupervisorPasswdEnable, or to the wizard
        /// "_Setup" class when the screen is a wizard child.
        /// </summary>
        public ctrl_OutputFunction1_udGroupBox0_wca_OutputRange udGroupBox0_wca_SupervisorPasswdEnable;

        /// <summary>
        /// Picture box that shows the bitmap DrawImageInScreen gets for the parameter in focus.
        /// AddPanels places it inside imagePanel.
        /// </summary>
        public gu_ParameterImage parameterImage;
        /// <summary>
        /// Vertical button list. Init initializes it with an empty button list. isMandFilled and
        /// makeAllViewOnly act on it, and it is never added to a container here.
        /// </summary>
        public gu_vertGroupButtonList VertGroupButtonList;
        /// <summary>
        /// Right-hand panel that holds the separator strip and the parameter image.
        /// </summary>
        public Panel imagePanel;
        /// <summary>
        /// Scrolling panel that fills the remaining area and holds the group box.
        /// </summary>
        public Panel parameterPanel;
        /// <summary>
        /// Five-pixel strip docked on the left edge of imagePanel. Init paints it with the OEM
        /// separator colour.
        /// </summary>
        public Panel verticalPanel;

        /// <summary>
        /// Sender of the last accepted button click. processButtonClick stores it just before
        /// starting procBut on another thread.
        /// </summary>
        private System.Object btnObj;
        /// <summary>
        /// Folder that holds the screen bitmaps. It stays empty until Init sets it to the installed
        /// path plus "/Images/", so setComponentProp and DrawImageInScreen only load the right
        /// files after Init has set it.
        /// </summary>
        private string path = string.Empty;
        /// <summary>
        /// Panel that contains this screen, set through setPanelParent. Invalid-value states are
        /// reported to it, and it stays null when nothing sets it.
        /// </summary>
        public gu_JPanel panelParent = null; //for child class reference
        /// <summary>
        /// Wizard-child flag. When true, parameter lookups use the class name with "_Setup"
        /// appended, and invalid values are forwarded to panelParent. Init reads it, so
        /// SetIsWizardChild has to be called before Init to take effect on binding.
        /// </summary>
        private bool _IsWizardChild = false;

        #region Main routines
        #region Constructor
        /// <summary>
        /// Creates the controls only; nothing is bound to parameters until Init is called with a
        /// window parent.
        /// </summary>
        public ctrl_Supervisor_Pwd_Enable()
        {
            // Builds the controls with their design-time bounds, then rearranges them into the
            // docked panel structure.
            gmodInit();
        }
        #endregion

        /// <summary>
        /// Creates every child control with fixed pixel bounds. It then sizes the screen and hands
        /// the layout to AddPanels, which replaces several of these bounds with docking.
        /// </summary>
        private void gmodInit()
        {
            #region udGroupBox0
            // Group box of 415x130 at the top left; AddPanels later moves it from the screen
            // itself into parameterPanel.
            udGroupBox0 = new gu_JPanel();
            udGroupBox0.SetBounds(0, 0, 415, 130);
            udGroupBox0.setBorder("Supervisor Password Enable");

            // This first Add is temporary: AddPanels clears this.Controls and re-parents the group
            // box into parameterPanel.
            this.Controls.Add(udGroupBox0);
            #region udGroupBox0_wca_Supervisor_Label

            // Row 0 control at x=16, 380 wide and 45 high, above the caption and editor that start
            // at y=69.
            udGroupBox0_wca_Supervisor_Label = new ctrl_Conv_DensityUnit_udGroupBox0_wca_Conv_DensityValueLabel();
            udGroupBox0_wca_Supervisor_Label.SetBounds(16, 21, 380,45);
            udGroupBox0_wca_Supervisor_Label.setDomain("d_String",256);
            udGroupBox0.Controls.Add(udGroupBox0_wca_Supervisor_Label);
            #endregion
            #region udGroupBox0_st_wca_SupervisorPasswdEnable
            // Caption of the editor, 155 wide at x=16, so it ends just before the editor, which
            // starts at x=173.
            udGroupBox0_st_wca_SupervisorPasswdEnable = new gu_text();
            udGroupBox0_st_wca_SupervisorPasswdEnable.SetBounds(16, 69, 155, 16);
            udGroupBox0.Controls.Add(udGroupBox0_st_wca_SupervisorPasswdEnable);
            // Placeholder text that setComponentProp replaces with the localized string for the
            // caption's StringId.
            udGroupBox0_st_wca_SupervisorPasswdEnable.Text = "PL_Supervisor_Enable";
            #endregion
            #region udGroupBox0_wca_SupervisorPasswdEnable

            // Editor at x=173 in gmodInit; setComponentProp moves it to x=185.
            udGroupBox0_wca_SupervisorPasswdEnable = new ctrl_OutputFunction1_udGroupBox0_wca_OutputRange();
            udGroupBox0_wca_SupervisorPasswdEnable.SetBounds(173, 69, 180,39);
            udGroupBox0_wca_SupervisorPasswdEnable.setDomain("d_String",256);
            udGroupBox0.Controls.Add(udGroupBox0_wca_SupervisorPasswdEnable);
            #endregion
            #endregion
            #region parameterImage
            // Initial bounds only. AddPanels sets its location to (5,0) inside imagePanel and
            // keeps the 155x280 size.
            parameterImage = new gu_ParameterImage();
            parameterImage.SetBounds(5, 130, 155, 280);
            #endregion
            #region VertGroupButtonList
            // Created without bounds or a parent. Init later gives it the window parent and an
            // empty button list.
            VertGroupButtonList = new gu_vertGroupButtonList();
            #endregion
            #region imagePanel
            // Placeholder bounds. AddPanels moves it to x=420 and docks it right with a width of
            // 160.
            imagePanel = new Panel();
            imagePanel.SetBounds(420, 690, 160, 280);
            this.Controls.Add(imagePanel);
            #endregion
            #region parameterPanel
            // Placeholder height of 1. AddPanels sets the height to the group box height and then
            // docks the panel to Fill, which decides its final size.
            parameterPanel = new Panel();
            parameterPanel.SetBounds(5, 690, 415, 1);
            this.Controls.Add(parameterPanel);
            #endregion
            #region verticalPanel
            // Not added to the screen here; AddPanels places it inside imagePanel and docks it
            // left.
            verticalPanel = new Panel();
            verticalPanel.SetBounds(0, 410, 5, 280);
            #endregion
            // The size is set before AddPanels because AddPanels reads this.Height for the heights
            // of imagePanel and verticalPanel. The 586 width covers the 415-wide parameter area
            // plus the 160-wide image panel at x=420.
            SetSize(586, 971);
            // Replaces the flat layout from above with the nested, docked layout.
            AddPanels();
        }
        /// <summary>
        /// Restores the design-time bounds and the screen size from gmodInit. Adding udGroupBox0 to
        /// this.Controls again takes it out of parameterPanel, because a Windows Forms control has
        /// only one parent. The image and parameter panels get fixed bounds again even though
        /// docking was applied to them.
        /// </summary>
        public void defaultSettings()
        {
            udGroupBox0.SetBounds(0, 0, 415, 130);
            udGroupBox0.setBorder("Supervisor Password Enable");

            this.Controls.Add(udGroupBox0);
            udGroupBox0_wca_Supervisor_Label.SetBounds(16, 21, 380,45);
            udGroupBox0_st_wca_SupervisorPasswdEnable.SetBounds(16, 69, 155, 16);
            udGroupBox0_wca_SupervisorPasswdEnable.SetBounds(173, 69, 180,39);
            parameterImage.SetBounds(5, 130, 155, 280);
            imagePanel.SetBounds(420, 690, 160, 280);
            parameterPanel.SetBounds(5, 690, 415, 1);
            verticalPanel.SetBounds(0, 410, 5, 280);
            SetSize(586, 971);
        }
        /// <summary>
        /// Rebuilds the control tree. The screen holds parameterPanel (Fill, auto-scroll) and
        /// imagePanel (Right). parameterPanel holds the group box, and imagePanel holds
        /// verticalPanel (Left) and parameterImage.
        /// </summary>
        public void AddPanels()
        {
            // Removes the group box and panels that gmodInit added straight to the screen, so each
            // control can be re-parented without being listed twice.
            this.Controls.Clear();
            this.Controls.Add(imagePanel);
            this.Controls.Add(parameterPanel);

            parameterPanel.Location = new Point(2, 0);
            // Height follows the group box, 130 after gmodInit; the Fill docking set below then
            // takes over the final size.
            parameterPanel.Size = new Size(415, udGroupBox0.Height);

            imagePanel.Location = new Point(420, 0);
            // Matches the screen height, 971 after SetSize in gmodInit, before docking stretches
            // it anyway.
            imagePanel.Size = new Size(160, this.Height);

            parameterImage.Location = new Point(5, 0);
            parameterImage.Size = new Size(155, 280);

            verticalPanel.Location = new Point(0, 0);
            // Same full height as imagePanel; only the 5-pixel width matters once it is docked
            // left.
            verticalPanel.Size = new Size(5, this.Height);

            imagePanel.Controls.Add(verticalPanel);
            // The image sits to the right of the separator strip, at x=5 within imagePanel.
            imagePanel.Controls.Add(parameterImage);
            parameterPanel.Controls.Add(udGroupBox0);

            // Docking runs from the last control in the collection to the first. imagePanel, added
            // after parameterPanel, therefore takes the right 160 pixels first, and parameterPanel
            // fills what is left.
            parameterPanel.Dock = DockStyle.Fill;
            imagePanel.Dock = DockStyle.Right;
            verticalPanel.Dock = DockStyle.Left;
            // Lets the group box scroll when the screen is shorter than its content.
            parameterPanel.AutoScroll = true;
        }
        /// <summary>
        /// Stores the wizard flag and passes it to both field controls. Call it before Init,
        /// because setComponentProp and DetectInvalidParams read the flag while Init runs.
        /// </summary>
        public void SetIsWizardChild(bool wizardChild)
        {
            _IsWizardChild = wizardChild;
            udGroupBox0_wca_Supervisor_Label.SetIsWizardChild(wizardChild);
            udGroupBox0_wca_SupervisorPasswdEnable.SetIsWizardChild(wizardChild);
        }
        /// <summary>
        /// Mandatory-field checks are left to the containing panel when one is set, and to the
        /// window parent otherwise.
        /// </summary>
        public override bool checkMandatory()
        {
            if (getPanelParent() != null)
                return getPanelParent().checkMandatory();
            else
                return getWindowParent().checkMandatory();
        }

        /// <summary>
        /// Enables the group button state and reports the fields as filled without looking at any
        /// of them.
        /// </summary>
        public bool isMandFilled()
        {
            VertGroupButtonList.setButtonState(true);
            return true;
        }// end of isMandFilled

        #region UpdateFieldCallBacks
        /// <summary>
        /// Moves a control's callbacks to another field of the same application class. index is the
        /// control's position in udGroupBox0.Controls, for example 2 for the editor when no marker
        /// pictures have been added. The control there must implement McIntComponent and
        /// ListenerInterface. attrType chooses the kind of callback: DefaultValue, Range, Min or
        /// Max, and any other value means plain value callbacks.
        /// </summary>
        public override void UpdateFieldCallBacks(Int32 index, string newFieldName, string attrType)
        {
            // The control's own getIndex, not the position argument, selects its entry in
            // vFieldProp.
            McFieldProp FieldProp = (McFieldProp)vFieldProp[((McIntComponent)udGroupBox0.Controls[index]).getIndex()];
            if (FieldProp != null)
            {
                // The parameter currently bound, found from the class and field names stored in
                // the field entry.
                BaseConfigParam Cur = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(FieldProp.sAppClassName, FieldProp.sAppClassFieldName);
                if (Cur != null)
                {
                    // Removes only the kind of callback that matches attrType, so a plain binding
                    // is left alone when a Min callback is moved.
                    if (attrType == "DefaultValue")
                        Cur.UnRegisterCallBacksForDefault((ListenerInterface)udGroupBox0.Controls[index]);
                    else if (attrType == "Range")
                        Cur.UnRegisterCallBacksForRange((ListenerInterface)udGroupBox0.Controls[index]);
                    else if (attrType == "Min")
                        Cur.UnRegisterCallBacksForMin((ListenerInterface)udGroupBox0.Controls[index]);
                    else if (attrType == "Max")
                        Cur.UnRegisterCallBacksForMax((ListenerInterface)udGroupBox0.Controls[index]);
                    else
                    {
                        Cur.UnRegisterCallBacks((ListenerInterface)udGroupBox0.Controls[index]);
                    }
                }
                // The new parameter is looked up in the same class, sAppClassName; only the field
                // name changes.
                BaseConfigParam New = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(FieldProp.sAppClassName, newFieldName);
                if (New != null)
                {
                    if (attrType == "DefaultValue")
                    {
                        New.RegisterCallBacksForDefault((ListenerInterface)udGroupBox0.Controls[index]);
                    }
                    else if (attrType == "Range")
                    {
                        New.RegisterCallBacksForRange((ListenerInterface)udGroupBox0.Controls[index]);
                    }
                    else if (attrType == "Min")
                    {
                        New.RegisterCallBacksForMin((ListenerInterface)udGroupBox0.Controls[index]);
                    }
                    else if (attrType == "Max")
                    {
                        New.RegisterCallBacksForMax((ListenerInterface)udGroupBox0.Controls[index]);
                    }
                    else
                    {
                        // Only a plain value binding also refreshes the side image; the attribute
                        // kinds leave the current picture in place.
                        New.RegisterCallBacks((ListenerInterface)udGroupBox0.Controls[index]);
                        DrawImageInScreen(New);

                    }
                }
                // The stored field name is updated last, because the Cur lookup above needs the
                // old name.
                FieldProp.sAppClassFieldName = newFieldName;
            }
        }// end of 	UpdateFieldCallBacks(Int32 index,string newFieldName, string attrType)
        #endregion

        #region Init
        /// <summary>
        /// Sets up the screen in a fixed order: parent and colours, then the image path, then
        /// binding, visibility and listeners, then the button list, then state checks and the first
        /// image. Each later step depends on the earlier ones.
        /// </summary>
        public override void Init(McIntParent Parent, string ScreenTitle)
        {
            // Must come first, because every later step reaches the window through getWindowParent
            // or Parent.
            this.setWindowParent(Parent);
            _ScreenTitle = ScreenTitle;
            // All colours come from the OEMCustomizations object that the parent's MainDTMObject
            // holds. The separator strip, screen, image panel and parameter panel are painted from
            // it.
            verticalPanel.BackColor = ((OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterScreenSeparatorColor;

            this.BackColor = ((OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterAreaColor;
            this.ForeColor = ((OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).TextColor;
            imagePanel.BackColor = ((OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).BitmapPanelColor;
            parameterPanel.BackColor = ((OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterAreaColor;

            // The path must be set before setComponentProp, which loads its marker bitmaps from
            // this folder.
            path = ((WinBase)this.getWindowParent()).DTMInstalledPath;
            path += "/Images/";

            parameterImage.BorderStyle = BorderStyle.None;
            // Stretches every parameter bitmap to the 155x280 picture box, whatever its own size.
            parameterImage.SizeMode = PictureBoxSizeMode.StretchImage;

            // The child controls are initialized before binding, because setComponentProp calls
            // setIndex, SetControlValue and tooltip setters on them.
            udGroupBox0_wca_Supervisor_Label.Init(Parent);
            udGroupBox0_wca_SupervisorPasswdEnable.Init(Parent);
            // Binding records the vFieldProp indices; setVisualProp, DetectInvalidParams,
            // UpdateForUserLevel and SetInitialFocus all read them afterwards.
            setComponentProp();
            setVisualProp();
            addValidListeners();

            // An empty list, so the vertical group has no buttons on this screen.
            ArrayList PanelButtons = new ArrayList();
            VertGroupButtonList.Init(Parent, PanelButtons);
            VertGroupButtonList.setButPanelParent(this);

            // Reports invalid values to panelParent, in wizard mode only. The access rules and the
            // first image follow once the bindings exist.
            DetectInvalidParams();
            UpdateForUserLevel();
            SetInitialFocus();
            // Registers the screen with the shared WizardComputations object; UnInit removes it
            // again.
            WizardComputations WizardComputationsObj = (WizardComputations)((WinBase)Parent).MainDTMObject.GlobalAppDataMngr.getAppObject("WizardComputations");
            WizardComputationsObj.Init(this);
        }// end of 	Init function
        /// <summary>
        /// Skips the WizardComputations release when no window parent was ever set, for example
        /// when Init never ran.
        /// </summary>
        public override void UnInit()
        {
            McIntParent myParent = getWindowParent();
            if (myParent != null)
            {
                WizardComputations WizardComputationsObj = (WizardComputations)((WinBase)myParent).MainDTMObject.GlobalAppDataMngr.getAppObject("WizardComputations");
                WizardComputationsObj.UnInit(this);
            }
        }

        /// <summary>
        /// In wizard mode, tells panelParent whether either bound parameter holds a bad value. The
        /// controls are checked in order, and the first RangeConfigParam or ListConfigParam whose
        /// ValueType is Invalid or OutOfRange sends true and returns at once. Otherwise false is
        /// sent at the end. Outside wizard mode nothing is reported.
        /// </summary>
        public void DetectInvalidParams()
        {
            if (_IsWizardChild)
            {
                McFieldProp mfp = null;
                int ControlIndex = -1;
                // An index outside 0..vFieldProp.Count-1 leaves mfp null, so an unbound control is
                // not checked.
                ControlIndex = udGroupBox0_wca_Supervisor_Label.getIndex();
                if (ControlIndex >= 0 && ControlIndex < vFieldProp.Count)
                    mfp = (McFieldProp)(vFieldProp[ControlIndex]);
                if (mfp != null)
                {
                    BaseConfigParam cp = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(mfp.sAppClassName, mfp.sAppClassFieldName);
                    if (cp != null)
                    {
                        // Only Range and List parameters carry the value state tested here; other
                        // parameter types never count as invalid.
                        if (((BaseVar)cp).GetParamType() == BaseVar.ParamType.RangeConfigParam)
                        {
                            if (((RangeConfigParam)cp).ValueType == BaseConfigParam.eValueType.Invalid ||
                                ((RangeConfigParam)cp).ValueType == BaseConfigParam.eValueType.OutOfRange)
                            {
                                if (panelParent != null)
                                    panelParent.HandleInvalidValue(true);
                                return;
                            }
                        }
                        if (((BaseVar)cp).GetParamType() == BaseVar.ParamType.ListConfigParam)
                        {
                            if (((ListConfigParam)cp).ValueType == BaseConfigParam.eValueType.Invalid ||
                                ((ListConfigParam)cp).ValueType == BaseConfigParam.eValueType.OutOfRange)
                            {
                                if (panelParent != null)
                                    panelParent.HandleInvalidValue(true);
                                return;
                            }
                        }
                    }
                }

                // Same check for the editor row.
                ControlIndex = udGroupBox0_wca_SupervisorPasswdEnable.getIndex();
                if (ControlIndex >= 0 && ControlIndex < vFieldProp.Count)
                    mfp = (McFieldProp)(vFieldProp[ControlIndex]);
                if (mfp != null)
                {
                    BaseConfigParam cp = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(mfp.sAppClassName, mfp.sAppClassFieldName);
                    if (cp != null)
                    {
                        if (((BaseVar)cp).GetParamType() == BaseVar.ParamType.RangeConfigParam)
                        {
                            if (((RangeConfigParam)cp).ValueType == BaseConfigParam.eValueType.Invalid ||
                                ((RangeConfigParam)cp).ValueType == BaseConfigParam.eValueType.OutOfRange)
                            {
                                if (panelParent != null)
                                    panelParent.HandleInvalidValue(true);
                                return;
                            }
                        }
                        if (((BaseVar)cp).GetParamType() == BaseVar.ParamType.ListConfigParam)
                        {
                            if (((ListConfigParam)cp).ValueType == BaseConfigParam.eValueType.Invalid ||
                                ((ListConfigParam)cp).ValueType == BaseConfigParam.eValueType.OutOfRange)
                            {
                                if (panelParent != null)
                                    panelParent.HandleInvalidValue(true);
                                return;
                            }
                        }
                    }
                }
                // Reached only when neither control holds an Invalid or OutOfRange value, so the
                // parent can clear any earlier warning.
                if (panelParent != null)
                    panelParent.HandleInvalidValue(false);
            }
        }
        #endregion

        #region Public Functions
        #region setVisualProp
        /// <summary>
        /// Lets the window decide visibility for each field control, with the editor's caption
        /// passed along so it follows the editor. arrLables must match the array in
        /// setComponentProp row for row.
        /// </summary>
        public override void setVisualProp()
        {
            string[] arrLables = { "MISC_Supervisor_Enable_Label",""};
            int udIndex = 0;
            ((gu_window)getWindowParent()).setVisibility((gu_JPanel)this, (McIntComponent)udGroupBox0_wca_Supervisor_Label, null);
            udIndex++;
            ((gu_window)getWindowParent()).setVisibility((gu_JPanel)this, (McIntComponent)udGroupBox0_wca_SupervisorPasswdEnable, udGroupBox0_st_wca_SupervisorPasswdEnable);
            // Moves the caption only on Min or Max rows. With the current labels, "" for row 1, it
            // keeps the bounds from gmodInit.
            if (arrLables[udIndex] == "Min" || arrLables[udIndex] == "Max")
            {
                udGroupBox0_st_wca_SupervisorPasswdEnable.Left = 38;
                udGroupBox0_st_wca_SupervisorPasswdEnable.Width = 100;
            }
            udIndex++;
        }// end of setVisualProp
        #endregion

        #region setComponentProp
        // called from Init()
        public void setComponentProp()
        {
            // Marker icons are used only when a row's label is DefaultValue, Range, Min or Max.
            // They are loaded from path, so Init must set path first; a missing file makes the
            // Bitmap constructor throw and stops Init.
            Bitmap dval_bitmap = new Bitmap(path + "default_value.bmp");
            Bitmap nrange_bitmap = new Bitmap(path + "range.bmp");
            Bitmap minval_bitmap = new Bitmap(path + "from_13px.bmp");
            Bitmap maxval_bitmap = new Bitmap(path + "to_13px.bmp");
            int i = 0;
            // One "Class::Field" entry per field control, in control order. Constants.resolve
            // splits an entry, and Split[0] is used as the class and Split[1] as the field.
            string[] arrFields = { "::",
                                   "ConfigData::SupervisorPasswdEnable"};
            // Row labels in control order. DefaultValue, Range, Min and Max bind a row to that
            // attribute of the previous row's field and add a marker icon. Any other value binds
            // the row's own field, and a non-empty value is shown as text when the field does not
            // resolve.
            string[] arrLables = { "MISC_Supervisor_Enable_Label",""};
            // Mandatory flags per row; a true entry adds an asterisk to the caption and is passed
            // to setApp.
            bool[] isMands = { false,
										   false };
            // Per-row flags passed to setApp along with the mandatory flag and mode string.
            bool[] autoSets = { true,
										   true };
            bool[] isEdits = { true,
										   true };
            // Per-row enable flags. Each control's SetReadOnly receives the inverse, and setApp
            // receives the value itself.
            bool[] isEnables = { true,
										   true };
            // Per-row mode strings, passed to setApp unchanged together with the window's current
            // mode, nCurrMode.
            string[] modes = { "MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;",
										   "MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;"
									     };
            i = 0;
            // Split is set only in the plain-binding branch. The attribute branches therefore use
            // the Split left by the previous row, and at row 0 it is still null, so they bind
            // nothing.
            string[] Split = null;
            // The parent links are set before binding, so the control can reach the window and
            // this screen while it is being set up.
            udGroupBox0_wca_Supervisor_Label.setWindowParent(getWindowParent());
            udGroupBox0_wca_Supervisor_Label.setPanelParent(this);
            BaseConfigParam curConfigObject = null;
            // Attribute row: binds the default-value callbacks of the previous row's field and
            // shows the default marker.
            if (arrLables[i] == "DefaultValue")
            {
                PictureBox lp = new PictureBox();
                // DefaultValue and Range markers sit at x=4 and Min and Max markers at x=19, each
                // lined up with the top of the row control.
                lp.SetBounds(4, udGroupBox0_wca_Supervisor_Label.Top, 15, 15);
                udGroupBox0.Controls.Add(lp);
                lp.Image = dval_bitmap;

                if (Split != null)
                {
                    if (_IsWizardChild)
                    {
                        // Wizard screens read a parallel class, for example ConfigData becomes
                        // ConfigData_Setup with the same field name.
                        string wizClassName = Split[0] + "_Setup";
                        curConfigObject = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(wizClassName, Split[1]);
                        if (curConfigObject != null)
                        {
                            // setApp adds a field entry and returns its index; storing the index
                            // in the control is what later lets getIndex find the parameter.
                            udGroupBox0_wca_Supervisor_Label.setIndex(base.setApp(wizClassName,
                                Split[1], isMands[i], autoSets[i], isEdits[i],
                                isEnables[i], modes[i], ((WinBase)getWindowParent()).nCurrMode, curConfigObject));
                            // Registration happens only after setApp succeeds on a parameter that
                            // was found, so no callback is left on an unbound control.
                            curConfigObject.RegisterCallBacksForDefault(udGroupBox0_wca_Supervisor_Label);
                        }
                    }
                    else
                    {
                        curConfigObject = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(Split[0], Split[1]);
                        if (curConfigObject != null)
                        {
                            udGroupBox0_wca_Supervisor_Label.setIndex(base.setApp(Split[0],
                                Split[1], isMands[i], autoSets[i], isEdits[i],
                                isEnables[i], modes[i], ((WinBase)getWindowParent()).nCurrMode, curConfigObject));
                            curConfigObject.RegisterCallBacksForDefault(udGroupBox0_wca_Supervisor_Label);
                        }
                    }
                }
            }
            else if (arrLables[i] == "Range")
            {
                PictureBox lp = new PictureBox();
                lp.SetBounds(4, udGroupBox0_wca_Supervisor_Label.Top, 15, 15);
                udGroupBox0.Controls.Add(lp);
                lp.Image = nrange_bitmap;
                if (Split != null)
                {
                    if (_IsWizardChild)
                    {
                        string wizClassName = Split[0] + "_Setup";
                        curConfigObject = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(wizClassName, Split[1]);
                        if (curConfigObject != null)
                        {
                            udGroupBox0_wca_Supervisor_Label.setIndex(base.setApp(wizClassName,
                                Split[1], isMands[i], autoSets[i], isEdits[i],
                                isEnables[i], modes[i], ((WinBase)getWindowParent()).nCurrMode, curConfigObject));
                            curConfigObject.RegisterCallBacksForRange(udGroupBox0_wca_Supervisor_Label);
                        }
                    }
                    else
                    {
                        curConfigObject = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(Split[0], Split[1]);
                        if (curConfigObject != null)
                        {
                            udGroupBox0_wca_Supervisor_Label.setIndex(base.setApp(Split[0],
                                Split[1], isMands[i], autoSets[i], isEdits[i],
                                isEnables[i], modes[i], ((WinBase)getWindowParent()).nCurrMode, curConfigObject));
                            curConfigObject.RegisterCallBacksForRange(udGroupBox0_wca_Supervisor_Label);
                        }
                    }
                }
            }
            else if (arrLables[i] == "Min")
            {
                PictureBox lp = new PictureBox();
                lp.SetBounds(19, udGroupBox0_wca_Supervisor_Label.Top, 15, 15);
                udGroupBox0.Controls.Add(lp);
                lp.Image = minval_bitmap;
                if (Split != null)
                {
                    if (_IsWizardChild)
                    {
                        string wizClassName = Split[0] + "_Setup";
                        curConfigObject = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(wizClassName, Split[1]);
                        if (curConfigObject != null)
                        {
                            udGroupBox0_wca_Supervisor_Label.setIndex(base.setApp(wizClassName,
                                Split[1], isMands[i], autoSets[i], isEdits[i],
                                isEnables[i], modes[i], ((WinBase)getWindowParent()).nCurrMode, curConfigObject));
                            curConfigObject.RegisterCallBacksForMin(udGroupBox0_wca_Supervisor_Label);
                        }
                    }
                    else
                    {
                        curConfigObject = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(Split[0], Split[1]);
                        if (curConfigObject != null)
                        {
                            udGroupBox0_wca_Supervisor_Label.setIndex(base.setApp(Split[0],
                                Split[1], isMands[i], autoSets[i], isEdits[i],
                                isEnables[i], modes[i], ((WinBase)getWindowParent()).nCurrMode, curConfigObject));
                            curConfigObject.RegisterCallBacksForMin(udGroupBox0_wca_Supervisor_Label);
                        }
                    }
                }
            }
            else if (arrLables[i] == "Max")
            {
                PictureBox lp = new PictureBox();
                lp.SetBounds(19, udGroupBox0_wca_Supervisor_Label.Top, 15, 15);
                udGroupBox0.Controls.Add(lp);
                lp.Image = maxval_bitmap;
                if (Split != null)
                {
                    if (_IsWizardChild)
                    {
                        string wizClassName = Split[0] + "_Setup";
                        curConfigObject = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(wizClassName, Split[1]);
                        if (curConfigObject != null)
                        {
                            udGroupBox0_wca_Supervisor_Label.setIndex(base.setApp(wizClassName,
                                Split[1], isMands[i], autoSets[i], isEdits[i],
                                isEnables[i], modes[i], ((WinBase)getWindowParent()).nCurrMode, curConfigObject));
                            curConfigObject.RegisterCallBacksForMax(udGroupBox0_wca_Supervisor_Label);
                        }
                    }
                    else
                    {
                        curConfigObject = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(Split[0], Split[1]);
                        if (curConfigObject != null)
                        {
                            udGroupBox0_wca_Supervisor_Label.setIndex(base.setApp(Split[0],
                                Split[1], isMands[i], autoSets[i], isEdits[i],
                                isEnables[i], modes[i], ((WinBase)getWindowParent()).nCurrMode, curConfigObject));
                            curConfigObject.RegisterCallBacksForMax(udGroupBox0_wca_Supervisor_Label);
                        }
                    }
                }
            }
            else
            {
                // Plain row: resolves this row's own field entry and keeps Split for any attribute
                // rows that follow.
                Split = Constants.resolve(arrFields[i]);
                // Both the class and field parts must be non-empty; otherwise the row falls
                // through to showing its label text.
                if (Split[0] != "" && Split[0] != null && Split[0] != String.Empty
                    && Split[1] != "" && Split[1] != null && Split[1] != String.Empty)
                {
                    if (_IsWizardChild)
                    {
                        string wizClassName = Split[0] + "_Setup";
                        curConfigObject = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(wizClassName, Split[1]);
                        // The control records its class and field names even when the lookup below
                        // returns null, so it keeps its target without being indexed.
                        udGroupBox0_wca_Supervisor_Label.AppClassName = wizClassName;
                        udGroupBox0_wca_Supervisor_Label.AppFieldName = Split[1];
                        if (curConfigObject != null)
                        {
                            udGroupBox0_wca_Supervisor_Label.setIndex(base.setApp(wizClassName,
                                Split[1], isMands[i], autoSets[i], isEdits[i],
                                isEnables[i], modes[i], ((WinBase)getWindowParent()).nCurrMode, curConfigObject));
                            curConfigObject.RegisterCallBacks(udGroupBox0_wca_Supervisor_Label);
                        }
                    }
                    else
                    {
                        curConfigObject = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(Split[0], Split[1]);
                        udGroupBox0_wca_Supervisor_Label.AppClassName = Split[0];
                        udGroupBox0_wca_Supervisor_Label.AppFieldName = Split[1];
                        if (curConfigObject != null)
                        {
                            udGroupBox0_wca_Supervisor_Label.setIndex(base.setApp(Split[0],
                                Split[1], isMands[i], autoSets[i], isEdits[i],
                                isEnables[i], modes[i], ((WinBase)getWindowParent()).nCurrMode, curConfigObject));
                            curConfigObject.RegisterCallBacks(udGroupBox0_wca_Supervisor_Label);
                        }
                    }
                }
                else if (arrLables[i] != "" && arrLables[i] != String.Empty && arrLables[i] != null)
                    udGroupBox0_wca_Supervisor_Label.SetControlValue(null, arrLables[i]);
            }
            // Tooltips are copied only from a parameter that was found; an unbound row keeps
            // whatever tooltips it had.
            if (curConfigObject != null)
            {
                udGroupBox0_wca_Supervisor_Label.SetLongToolTipText(curConfigObject.LongTip);
                udGroupBox0_wca_Supervisor_Label.SetShortTipText(curConfigObject.ShortTip);
            }

            udGroupBox0_wca_Supervisor_Label.setWindowParent(getWindowParent());
            // Applies the static enable flag; UpdateForUserLevel, run later in Init, can override
            // it with the parameter's access state.
            udGroupBox0_wca_Supervisor_Label.SetReadOnly(!isEnables[i]);
            // Moves on to row 1, the editor, whose settings use index 1 of every per-row array.
            i++;
            //// for supervisorpasswdenable-------
            udGroupBox0_wca_SupervisorPasswdEnable.Left = 185;	// to give some area to tall sle
            udGroupBox0_wca_SupervisorPasswdEnable.setWindowParent(getWindowParent());
            udGroupBox0_wca_SupervisorPasswdEnable.setPanelParent(this);
            // Localizes the caption before any mandatory asterisk is added, so the asterisk is not
            // part of the lookup.
            udGroupBox0_st_wca_SupervisorPasswdEnable.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_SupervisorPasswdEnable.StringId);
            // Cleared so that row 0's parameter cannot give this row its tooltips when this row
            // does not bind.
            curConfigObject = null;
            // The attribute branches for row 1 bind to the field Split holds after row 0. They
            // also set the caption to regular 10-point Arial, unlike the bold 13-point used for a
            // plain binding.
            if (arrLables[i] == "DefaultValue")
            {
                PictureBox lp = new PictureBox();
                lp.SetBounds(4, udGroupBox0_wca_SupervisorPasswdEnable.Top, 15, 15);
                udGroupBox0.Controls.Add(lp);
                lp.Image = dval_bitmap;

                if (Split != null)
                {
                    if (_IsWizardChild)
                    {
                        string wizClassName = Split[0] + "_Setup";
                        curConfigObject = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(wizClassName, Split[1]);
                        if (curConfigObject != null)
                        {
                            udGroupBox0_wca_SupervisorPasswdEnable.setIndex(base.setApp(wizClassName,
                                Split[1], isMands[i], autoSets[i], isEdits[i],
                                isEnables[i], modes[i], ((WinBase)getWindowParent()).nCurrMode, curConfigObject));
                            curConfigObject.RegisterCallBacksForDefault(udGroupBox0_wca_SupervisorPasswdEnable);
                        }
                    }
                    else
                    {
                        curConfigObject = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(Split[0], Split[1]);
                        if (curConfigObject != null)
                        {
                            udGroupBox0_wca_SupervisorPasswdEnable.setIndex(base.setApp(Split[0],
                                Split[1], isMands[i], autoSets[i], isEdits[i],
                                isEnables[i], modes[i], ((WinBase)getWindowParent()).nCurrMode, curConfigObject));
                            curConfigObject.RegisterCallBacksForDefault(udGroupBox0_wca_SupervisorPasswdEnable);
                        }
                    }
                }
                udGroupBox0_st_wca_SupervisorPasswdEnable.Font = new Font("Arial", 10, FontStyle.Regular);
            }
            else if (arrLables[i] == "Range")
            {
                PictureBox lp = new PictureBox();
                lp.SetBounds(4, udGroupBox0_wca_SupervisorPasswdEnable.Top, 15, 15);
                udGroupBox0.Controls.Add(lp);
                lp.Image = nrange_bitmap;
                if (Split != null)
                {
                    if (_IsWizardChild)
                    {
                        string wizClassName = Split[0] + "_Setup";
                        curConfigObject = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(wizClassName, Split[1]);
                        if (curConfigObject != null)
                        {
                            udGroupBox0_wca_SupervisorPasswdEnable.setIndex(base.setApp(wizClassName,
                                Split[1], isMands[i], autoSets[i], isEdits[i],
                                isEnables[i], modes[i], ((WinBase)getWindowParent()).nCurrMode, curConfigObject));
                            curConfigObject.RegisterCallBacksForRange(udGroupBox0_wca_SupervisorPasswdEnable);
                        }
                    }
                    else
                    {
                        curConfigObject = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(Split[0], Split[1]);
                        if (curConfigObject != null)
                        {
                            udGroupBox0_wca_SupervisorPasswdEnable.setIndex(base.setApp(Split[0],
                                Split[1], isMands[i], autoSets[i], isEdits[i],
                                isEnables[i], modes[i], ((WinBase)getWindowParent()).nCurrMode, curConfigObject));
                            curConfigObject.RegisterCallBacksForRange(udGroupBox0_wca_SupervisorPasswdEnable);
                        }
                    }
                }
                udGroupBox0_st_wca_SupervisorPasswdEnable.Font = new Font("Arial", 10, FontStyle.Regular);
            }
            else if (arrLables[i] == "Min")
            {
                PictureBox lp = new PictureBox();
                lp.SetBounds(19, udGroupBox0_wca_SupervisorPasswdEnable.Top, 15, 15);
                udGroupBox0.Controls.Add(lp);
                lp.Image = minval_bitmap;
                if (Split != null)
                {
                    if (_IsWizardChild)
                    {
                        string wizClassName = Split[0] + "_Setup";
                        curConfigObject = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(wizClassName, Split[1]);
                        if (curConfigObject != null)
                        {
                            udGroupBox0_wca_SupervisorPasswdEnable.setIndex(base.setApp(wizClassName,
                                Split[1], isMands[i], autoSets[i], isEdits[i],
                                isEnables[i], modes[i], ((WinBase)getWindowParent()).nCurrMode, curConfigObject));
                            curConfigObject.RegisterCallBacksForMin(udGroupBox0_wca_SupervisorPasswdEnable);
                        }
                    }
                    else
                    {
                        curConfigObject = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(Split[0], Split[1]);
                        if (curConfigObject != null)
                        {
                            udGroupBox0_wca_SupervisorPasswdEnable.setIndex(base.setApp(Split[0],
                                Split[1], isMands[i], autoSets[i], isEdits[i],
                                isEnables[i], modes[i], ((WinBase)getWindowParent()).nCurrMode, curConfigObject));
                            curConfigObject.RegisterCallBacksForMin(udGroupBox0_wca_SupervisorPasswdEnable);
                        }
                    }
                }
                udGroupBox0_st_wca_SupervisorPasswdEnable.Font = new Font("Arial", 10, FontStyle.Regular);
            }
            else if (arrLables[i] == "Max")
            {
                PictureBox lp = new PictureBox();
                lp.SetBounds(19, udGroupBox0_wca_SupervisorPasswdEnable.Top, 15, 15);
                udGroupBox0.Controls.Add(lp);
                lp.Image = maxval_bitmap;

                if (Split != null)
                {
                    if (_IsWizardChild)
                    {
                        string wizClassName = Split[0] + "_Setup";
                        curConfigObject = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(wizClassName, Split[1]);
                        if (curConfigObject != null)
                        {
                            udGroupBox0_wca_SupervisorPasswdEnable.setIndex(base.setApp(wizClassName,
                                Split[1], isMands[i], autoSets[i], isEdits[i],
                                isEnables[i], modes[i], ((WinBase)getWindowParent()).nCurrMode, curConfigObject));
                            curConfigObject.RegisterCallBacksForMax(udGroupBox0_wca_SupervisorPasswdEnable);
                        }
                    }
                    else
                    {
                        curConfigObject = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(Split[0], Split[1]);
                        if (curConfigObject != null)
                        {
                            udGroupBox0_wca_SupervisorPasswdEnable.setIndex(base.setApp(Split[0],
                                Split[1], isMands[i], autoSets[i], isEdits[i],
                                isEnables[i], modes[i], ((WinBase)getWindowParent()).nCurrMode, curConfigObject));
                            curConfigObject.RegisterCallBacksForMax(udGroupBox0_wca_SupervisorPasswdEnable);
                        }
                    }

                }
                udGroupBox0_st_wca_SupervisorPasswdEnable.Font = new Font("Arial", 10, FontStyle.Regular);
            }
            else
            {
                // For these editor types, the screen's help keyword is set to the localized screen
                // title before the row is bound.
                if (udGroupBox0_wca_SupervisorPasswdEnable.thisType == "DTMTallSle" ||
                    udGroupBox0_wca_SupervisorPasswdEnable.thisType == "DTMSle_LongUnit" ||
                    udGroupBox0_wca_SupervisorPasswdEnable.thisType == "DTMCombo" ||
                    udGroupBox0_wca_SupervisorPasswdEnable.thisType == "DTMComboLong" ||
                    udGroupBox0_wca_SupervisorPasswdEnable.thisType == "DTMSle" ||
                    udGroupBox0_wca_SupervisorPasswdEnable.thisType == "DTMComboWithUnit" ||
                    udGroupBox0_wca_SupervisorPasswdEnable.thisType == "DTMSle_Density" ||
                    udGroupBox0_wca_SupervisorPasswdEnable.thisType == "DTMSle_LongUnit" ||
                    udGroupBox0_wca_SupervisorPasswdEnable.thisType == "DTMSleApplicationMode" ||
                    udGroupBox0_wca_SupervisorPasswdEnable.thisType == "DTMTallCombo" ||
                    udGroupBox0_wca_SupervisorPasswdEnable.thisType == "DTMTallSle_LongUnit")
                {
                    ((WinBase)getWindowParent()).SetHelpKeyword(this, GlobalHashTable.GetString(_ScreenTitle));
                }

                // Resolves row 1's entry, ConfigData::SupervisorPasswdEnable, into a class and a
                // field name.
                Split = Constants.resolve(arrFields[i]);
                if (Split[0] != "" && Split[0] != null && Split[0] != String.Empty
                    && Split[1] != "" && Split[1] != null && Split[1] != String.Empty)
                {
                    if (_IsWizardChild)
                    {
                        string wizClassName = Split[0] + "_Setup";
                        curConfigObject = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(wizClassName, Split[1]);
                        udGroupBox0_wca_SupervisorPasswdEnable.AppClassName = wizClassName;
                        udGroupBox0_wca_SupervisorPasswdEnable.AppFieldName = Split[1];
                        if (curConfigObject != null)
                        {
                            udGroupBox0_wca_SupervisorPasswdEnable.setIndex(base.setApp(wizClassName,
                                Split[1], isMands[i], autoSets[i], isEdits[i],
                                isEnables[i], modes[i], ((WinBase)getWindowParent()).nCurrMode, curConfigObject));
                            curConfigObject.RegisterCallBacks(udGroupBox0_wca_SupervisorPasswdEnable);
                        }
                    }
                    else
                    {
                        curConfigObject = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(Split[0], Split[1]);
                        udGroupBox0_wca_SupervisorPasswdEnable.AppClassName = Split[0];
                        udGroupBox0_wca_SupervisorPasswdEnable.AppFieldName = Split[1];
                        if (curConfigObject != null)
                        {
                            udGroupBox0_wca_SupervisorPasswdEnable.setIndex(base.setApp(Split[0],
                                Split[1], isMands[i], autoSets[i], isEdits[i],
                                isEnables[i], modes[i], ((WinBase)getWindowParent()).nCurrMode, curConfigObject));
                            curConfigObject.RegisterCallBacks(udGroupBox0_wca_SupervisorPasswdEnable);
                        }
                    }
                    // A plain editor row gets a bold 13-point caption, 164 wide and as tall as the
                    // editor, so the two line up.
                    udGroupBox0_st_wca_SupervisorPasswdEnable.Font = new Font("Arial", 13, FontStyle.Bold);
                    udGroupBox0_st_wca_SupervisorPasswdEnable.Height = udGroupBox0_wca_SupervisorPasswdEnable.Height;
                    udGroupBox0_st_wca_SupervisorPasswdEnable.Width = 164;
                    // Looks ahead one row. When the next row is a Min row, the editor is made 39
                    // high for tall-sle and long-unit types and 22 high otherwise. Row 1 is the
                    // last of two rows, so this is skipped now.
                    if (i < arrLables.Length - 1 && arrLables[i + 1] == "Min")
                    {
                        if (udGroupBox0_wca_SupervisorPasswdEnable.thisType == "DTMTallSle" || udGroupBox0_wca_SupervisorPasswdEnable.thisType == "DTMSle_LongUnit")
                        {
                            udGroupBox0_wca_SupervisorPasswdEnable.Height = 39;
                        }
                        else
                        {
                            udGroupBox0_wca_SupervisorPasswdEnable.Height = 22;
                        }
                    }
                }
                else if (arrLables[i] != "" && arrLables[i] != String.Empty && arrLables[i] != null)
                    udGroupBox0_wca_SupervisorPasswdEnable.SetControlValue(null, arrLables[i]);
            }
            // The asterisk is added after localization. All entries in isMands are false now, so
            // no asterisk appears.
            if (isMands[i])
            {
                string tempString2 = udGroupBox0_st_wca_SupervisorPasswdEnable.Text;	// just to have the astrick symbol out side translate function
                tempString2 = tempString2 + "*";
                udGroupBox0_st_wca_SupervisorPasswdEnable.Text = tempString2;
            }
            // Tooltips come from the editor's own parameter, or none if it did not resolve.
            if (curConfigObject != null)
            {
                udGroupBox0_wca_SupervisorPasswdEnable.SetLongToolTipText(curConfigObject.LongTip);
                udGroupBox0_wca_SupervisorPasswdEnable.SetShortTipText(curConfigObject.ShortTip);
            }
            udGroupBox0_wca_SupervisorPasswdEnable.setWindowParent(getWindowParent());
            // The editor starts writable because isEnables[1] is true; UpdateForUserLevel may lock
            // it later.
            udGroupBox0_wca_SupervisorPasswdEnable.SetReadOnly(!isEnables[i]);
            // i ends at 2, one past the last row.
            i++;
        }
        #endregion

        /// <summary>
        /// Passes a control's invalid-value state up to the containing panel in wizard mode only;
        /// outside wizard mode it is dropped.
        /// </summary>
        public override void HandleInvalidValue(bool IsInvalid)
        {
            if (_IsWizardChild)
                if (panelParent != null)
                    panelParent.HandleInvalidValue(IsInvalid);
        }

        public void Clear()
        {

        }

        public override void paint()
        {
        }
        /// <summary>
        /// Shows the picture for the control that gained focus. The parameter is looked up again
        /// through the control's vFieldProp entry on every focus change, and a missing entry or
        /// parameter leaves the old picture in place.
        /// </summary>
        public override void processFocusGained(object sender, EventArgs e)
        {
            McFieldProp FieldProp;
            BaseConfigParam Param;
            if (sender.Equals(udGroupBox0_wca_Supervisor_Label))
            {
                FieldProp = (McFieldProp)vFieldProp[udGroupBox0_wca_Supervisor_Label.getIndex()];
                if (FieldProp != null)
                {
                    Param = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(FieldProp.sAppClassName, FieldProp.sAppClassFieldName);
                    if (Param != null)
                    {
                        DrawImageInScreen(Param);
                    }
                }
            }
            // A separate check, not an else, though a sender can match only one of the two
            // controls.
            if (sender.Equals(udGroupBox0_wca_SupervisorPasswdEnable))
            {
                FieldProp = (McFieldProp)vFieldProp[udGroupBox0_wca_SupervisorPasswdEnable.getIndex()];
                if (FieldProp != null)
                {
                    Param = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(FieldProp.sAppClassName, FieldProp.sAppClassFieldName);
                    if (Param != null)
                    {
                        DrawImageInScreen(Param);
                    }
                }
            }
        }
        /// <summary>
        /// When a control loses focus, setToAttr is called on it, and the picture is redrawn only
        /// when its parameter is a ListConfigParam. A null sender is ignored before anything is
        /// compared.
        /// </summary>
        public override void processFocusLost(object sender, EventArgs e)
        {
            if (sender == null)
                return;
            McFieldProp FieldProp;
            BaseConfigParam Param;
            if (sender.Equals(udGroupBox0_wca_Supervisor_Label))
            {
                // Called before the parameter lookup, so the control's state is passed on first,
                // even when no picture is drawn afterwards.
                udGroupBox0_wca_Supervisor_Label.setToAttr();
                FieldProp = (McFieldProp)vFieldProp[udGroupBox0_wca_Supervisor_Label.getIndex()];
                if (FieldProp != null)
                {
                    Param = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(FieldProp.sAppClassName, FieldProp.sAppClassFieldName);
                    if (Param != null && Param.GetParamType() == BaseVar.ParamType.ListConfigParam)
                    {
                        DrawImageInScreen(Param);
                    }
                }
            }
            if (sender.Equals(udGroupBox0_wca_SupervisorPasswdEnable))
            {
                udGroupBox0_wca_SupervisorPasswdEnable.setToAttr();
                FieldProp = (McFieldProp)vFieldProp[udGroupBox0_wca_SupervisorPasswdEnable.getIndex()];
                if (FieldProp != null)
                {
                    Param = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(FieldProp.sAppClassName, FieldProp.sAppClassFieldName);
                    if (Param != null && Param.GetParamType() == BaseVar.ParamType.ListConfigParam)
                    {
                        DrawImageInScreen(Param);
                    }
                }
            }
        }
        /// <summary>
        /// Check status is kept by the window parent; this screen only passes the value through.
        /// </summary>
        public override void setItemCheckStatus(bool b)
        {
            getWindowParent().setItemCheckStatus(b);
        }
        /// <summary>
        /// Asks the window parent whether the given component is checked; nothing is stored here.
        /// </summary>
        public override bool getItemCheckStatus(McIntComponent comp)
        {
            return getWindowParent().getItemCheckStatus(comp);
        }

        public override void udClose()
        {
        }
        /// <summary>
        /// Returns an empty array whatever ButtonName is given.
        /// </summary>
        private String[] getChild(String ButtonName)
        {
            String[] childs;
            String[] Temp = { };
            childs = Temp;
            return childs;
        }
        /// <summary>
        /// Gives callers the button list that Init set up, to change its state directly.
        /// </summary>
        public gu_vertGroupButtonList getGroupButton()
        {
            return VertGroupButtonList;
        }

        /// <summary>
        /// Disables the whole screen through the base class and puts every group button into
        /// view-only mode.
        /// </summary>
        public void makeAllViewOnly()
        {
            base.setEnable(false);
            VertGroupButtonList.makeAllViewOnly();
        }
        #region processButtonClick(object sender)
        /// <summary>
        /// Reacts only while the inherited bItemCheckStatus is true. It keeps the sender in btnObj
        /// and runs procBut on a new thread, so the click handler returns without waiting for
        /// procBut.
        /// </summary>
        public override void processButtonClick(object sender)
        {
            if (bItemCheckStatus)		// means user wants to change
            {
                btnObj = sender;
                System.Threading.Thread thread = new System.Threading.Thread(new System.Threading.ThreadStart(procBut));
                thread.Start();
            }
        }
        #endregion

        public void procBut()
        {

        }
        /// <summary>
        /// Stores the container that DetectInvalidParams and HandleInvalidValue report to.
        /// </summary>
        public override void setPanelParent(gu_JPanel parent)
        {
            panelParent = parent;
        }
        #endregion Public Functions

        #region UpdateDisplayText
        /// <summary>
        /// Rebinds and refreshes text without building new field entries. It removes every
        /// callback, repeats the binding decisions of setComponentProp, and re-registers the
        /// callbacks. It then refreshes the caption and tooltips and reapplies the access rules.
        /// setApp is not called again, so the vFieldProp indices from Init stay valid.
        /// </summary>
        public override void UpdateDisplayText()
        {
            if (getWindowParent() != null)
            {

                // Callbacks are removed first so that registering again does not attach a second
                // listener to the same parameter.
                UnRegisterCallBacks();
                int udIndex = 0;
                // These arrays must match the ones in setComponentProp; a different entry would
                // re-register a control on a field other than the one its vFieldProp index points
                // to.
                String[] arrFields = { "::",
                                       "ConfigData::SupervisorPasswdEnable"};
                String[] arrLables = { "MISC_Supervisor_Enable_Label",""};
                udIndex = 0;
                // As in setComponentProp, attribute rows use the Split left by the previous row,
                // which is null for row 0.
                string[] Split = null;
                BaseConfigParam curConfigObject = null;
                if (arrLables[udIndex] == "DefaultValue")
                {
                    if (Split != null)
                    {
                        if (_IsWizardChild)
                        {
                            string wizClassName = Split[0] + "_Setup";
                            curConfigObject = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(wizClassName, Split[1]);
                            if (curConfigObject != null)
                                curConfigObject.RegisterCallBacksForDefault(udGroupBox0_wca_Supervisor_Label);
                        }
                        else
                        {
                            curConfigObject = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(Split[0], Split[1]);
                            if (curConfigObject != null)
                                curConfigObject.RegisterCallBacksForDefault(udGroupBox0_wca_Supervisor_Label);
                        }
                    }

                }
                else if (arrLables[udIndex] == "Range")
                {
                    if (Split != null)
                    {
                        if (_IsWizardChild)
                        {
                            string wizClassName = Split[0] + "_Setup";
                            curConfigObject = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(wizClassName, Split[1]);
                            if (curConfigObject != null)
                                curConfigObject.RegisterCallBacksForRange(udGroupBox0_wca_Supervisor_Label);
                        }
                        else
                        {
                            curConfigObject = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(Split[0], Split[1]);
                            if (curConfigObject != null)
                                curConfigObject.RegisterCallBacksForRange(udGroupBox0_wca_Supervisor_Label);
                        }
                    }
                }
                else if (arrLables[udIndex] == "Min")
                {
                    if (Split != null)
                    {
                        if (_IsWizardChild)
                        {
                            string wizClassName = Split[0] + "_Setup";
                            curConfigObject = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(wizClassName, Split[1]);
                            if (curConfigObject != null)
                                curConfigObject.RegisterCallBacksForMin(udGroupBox0_wca_Supervisor_Label);
                        }
                        else
                        {
                            curConfigObject = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(Split[0], Split[1]);
                            if (curConfigObject != null)
                                curConfigObject.RegisterCallBacksForMin(udGroupBox0_wca_Supervisor_Label);
                        }
                    }
                }
                else if (arrLables[udIndex] == "Max")
                {
                    if (Split != null)
                    {
                        if (_IsWizardChild)
                        {
                            string wizClassName = Split[0] + "_Setup";
                            curConfigObject = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(wizClassName, Split[1]);
                            if (curConfigObject != null)
                                curConfigObject.RegisterCallBacksForMax(udGroupBox0_wca_Supervisor_Label);
                        }
                        else
                        {
                            curConfigObject = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(Split[0], Split[1]);
                            if (curConfigObject != null)
                                curConfigObject.RegisterCallBacksForMax(udGroupBox0_wca_Supervisor_Label);
                        }
                    }
                }
                else
                {
                    // Plain row 0: resolves "::" again and re-registers the label control only if
                    // both parts are non-empty.
                    Split = Constants.resolve(arrFields[udIndex]);
                    if (Split[0] != "" && Split[0] != null && Split[0] != String.Empty
                        && Split[1] != "" && Split[1] != null && Split[1] != String.Empty)
                    {
                        if (_IsWizardChild)
                        {
                            string wizClassName = Split[0] + "_Setup";
                            curConfigObject = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(wizClassName, Split[1]);
                            udGroupBox0_wca_Supervisor_Label.AppClassName = wizClassName;
                            udGroupBox0_wca_Supervisor_Label.AppFieldName = Split[1];
                            if (curConfigObject != null)
                                curConfigObject.RegisterCallBacks(udGroupBox0_wca_Supervisor_Label);
                        }
                        else
                        {
                            curConfigObject = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(Split[0], Split[1]);
                            udGroupBox0_wca_Supervisor_Label.AppClassName = Split[0];
                            udGroupBox0_wca_Supervisor_Label.AppFieldName = Split[1];
                            if (curConfigObject != null)
                                curConfigObject.RegisterCallBacks(udGroupBox0_wca_Supervisor_Label);
                        }
                    }
                    else if (arrLables[udIndex] != "" && arrLables[udIndex] != String.Empty && arrLables[udIndex] != null)
                        udGroupBox0_wca_Supervisor_Label.SetControlValue(null, arrLables[udIndex]);
                }
                // Refreshes row 0's tooltips from the parameter found again here.
                if (curConfigObject != null)
                {
                    udGroupBox0_wca_Supervisor_Label.SetLongToolTipText(curConfigObject.LongTip);
                    udGroupBox0_wca_Supervisor_Label.SetShortTipText(curConfigObject.ShortTip);
                }
                udIndex++;
                //// for supervisorpasswdenable-------
                udGroupBox0_st_wca_SupervisorPasswdEnable.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_SupervisorPasswdEnable.StringId);
                // Cleared so that row 0's tooltips are not applied to the editor.
                curConfigObject = null;
                if (arrLables[udIndex] == "DefaultValue")
                {
                    if (Split != null)
                    {
                        if (_IsWizardChild)
                        {
                            string wizClassName = Split[0] + "_Setup";
                            curConfigObject = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(wizClassName, Split[1]);
                            if (curConfigObject != null)
                                curConfigObject.RegisterCallBacksForDefault(udGroupBox0_wca_SupervisorPasswdEnable);
                        }
                        else
                        {
                            curConfigObject = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(Split[0], Split[1]);
                            if (curConfigObject != null)
                                curConfigObject.RegisterCallBacksForDefault(udGroupBox0_wca_SupervisorPasswdEnable);
                        }
                    }

                }
                else if (arrLables[udIndex] == "Range")
                {
                    if (Split != null)
                    {
                        if (_IsWizardChild)
                        {
                            string wizClassName = Split[0] + "_Setup";
                            curConfigObject = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(wizClassName, Split[1]);
                            if (curConfigObject != null)
                                curConfigObject.RegisterCallBacksForRange(udGroupBox0_wca_SupervisorPasswdEnable);
                        }
                        else
                        {
                            curConfigObject = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(Split[0], Split[1]);
                            if (curConfigObject != null)
                                curConfigObject.RegisterCallBacksForRange(udGroupBox0_wca_SupervisorPasswdEnable);
                        }
                    }
                }
                else if (arrLables[udIndex] == "Min")
                {
                    if (Split != null)
                    {
                        if (_IsWizardChild)
                        {
                            string wizClassName = Split[0] + "_Setup";
                            curConfigObject = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(wizClassName, Split[1]);
                            if (curConfigObject != null)
                                curConfigObject.RegisterCallBacksForMin(udGroupBox0_wca_SupervisorPasswdEnable);
                        }
                        else
                        {
                            curConfigObject = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(Split[0], Split[1]);
                            if (curConfigObject != null)
                                curConfigObject.RegisterCallBacksForMin(udGroupBox0_wca_SupervisorPasswdEnable);
                        }
                    }
                }
                else if (arrLables[udIndex] == "Max")
                {
                    if (Split != null)
                    {
                        if (_IsWizardChild)
                        {
                            string wizClassName = Split[0] + "_Setup";
                            curConfigObject = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(wizClassName, Split[1]);
                            if (curConfigObject != null)
                                curConfigObject.RegisterCallBacksForMax(udGroupBox0_wca_SupervisorPasswdEnable);
                        }
                        else
                        {
                            curConfigObject = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(Split[0], Split[1]);
                            if (curConfigObject != null)
                                curConfigObject.RegisterCallBacksForMax(udGroupBox0_wca_SupervisorPasswdEnable);
                        }
                    }
                }
                else
                {
                    // Sets the help keyword again for the same editor types as in
                    // setComponentProp.
                    if (udGroupBox0_wca_SupervisorPasswdEnable.thisType == "DTMTallSle" ||
                        udGroupBox0_wca_SupervisorPasswdEnable.thisType == "DTMSle_LongUnit" ||
                        udGroupBox0_wca_SupervisorPasswdEnable.thisType == "DTMCombo" ||
                        udGroupBox0_wca_SupervisorPasswdEnable.thisType == "DTMComboLong" ||
                        udGroupBox0_wca_SupervisorPasswdEnable.thisType == "DTMSle" ||
                        udGroupBox0_wca_SupervisorPasswdEnable.thisType == "DTMComboWithUnit" ||
                        udGroupBox0_wca_SupervisorPasswdEnable.thisType == "DTMSle_Density" ||
                        udGroupBox0_wca_SupervisorPasswdEnable.thisType == "DTMSle_LongUnit" ||
                        udGroupBox0_wca_SupervisorPasswdEnable.thisType == "DTMSleApplicationMode" ||
                        udGroupBox0_wca_SupervisorPasswdEnable.thisType == "DTMTallCombo" ||
                        udGroupBox0_wca_SupervisorPasswdEnable.thisType == "DTMTallSle_LongUnit")
                    {
                        ((WinBase)getWindowParent()).SetHelpKeyword(this, GlobalHashTable.GetString(_ScreenTitle));
                    }

                    // Re-resolves ConfigData::SupervisorPasswdEnable, or its _Setup class in
                    // wizard mode, and re-registers the editor's plain callbacks.
                    Split = Constants.resolve(arrFields[udIndex]);
                    if (Split[0] != "" && Split[0] != null && Split[0] != String.Empty
                        && Split[1] != "" && Split[1] != null && Split[1] != String.Empty)
                    {
                        if (_IsWizardChild)
                        {
                            string wizClassName = Split[0] + "_Setup";
                            curConfigObject = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(wizClassName, Split[1]);
                            udGroupBox0_wca_SupervisorPasswdEnable.AppClassName = wizClassName;
                            udGroupBox0_wca_SupervisorPasswdEnable.AppFieldName = Split[1];
                            if (curConfigObject != null)
                                curConfigObject.RegisterCallBacks(udGroupBox0_wca_SupervisorPasswdEnable);
                        }
                        else
                        {
                            curConfigObject = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(Split[0], Split[1]);
                            udGroupBox0_wca_SupervisorPasswdEnable.AppClassName = Split[0];
                            udGroupBox0_wca_SupervisorPasswdEnable.AppFieldName = Split[1];
                            if (curConfigObject != null)
                                curConfigObject.RegisterCallBacks(udGroupBox0_wca_SupervisorPasswdEnable);
                        }
                    }
                    else if (arrLables[udIndex] != "" && arrLables[udIndex] != String.Empty && arrLables[udIndex] != null)
                        udGroupBox0_wca_SupervisorPasswdEnable.SetControlValue(null, arrLables[udIndex]);
                }
                // Refreshes row 1's tooltips from the parameter found again here.
                if (curConfigObject != null)
                {
                    udGroupBox0_wca_SupervisorPasswdEnable.SetLongToolTipText(curConfigObject.LongTip);
                    udGroupBox0_wca_SupervisorPasswdEnable.SetShortTipText(curConfigObject.ShortTip);
                }
                udIndex++;
            }

            // Runs even without a window parent; it then finds no field entries and changes
            // nothing, provided no indices were stored.
            UpdateForUserLevel();
        }
        #endregion

        #region UnRegisterCallBacks
        /// <summary>
        /// Removes each control's callbacks from the parameter its vFieldProp entry names. The
        /// callback kind comes from the control's row in arrLables, which must match
        /// setComponentProp so the same kind that was registered is removed. A control without a
        /// valid index is skipped.
        /// </summary>
        public override void UnRegisterCallBacks()
        {
            McFieldProp FieldProp = null;
            String[] arrLables = { "MISC_Supervisor_Enable_Label",""};

            int ControlIndex = -1, udIndex = 0;
            ControlIndex = udGroupBox0_wca_Supervisor_Label.getIndex();
            // The range check keeps an index that was never set from reading past the end of
            // vFieldProp.
            if (ControlIndex >= 0 && ControlIndex < vFieldProp.Count)
                FieldProp = (McFieldProp)(vFieldProp[ControlIndex]);
            if (FieldProp != null)
            {
                BaseConfigParam Param = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(FieldProp.sAppClassName, FieldProp.sAppClassFieldName);
                if (Param != null)
                {
                    if (arrLables[udIndex] == "DefaultValue")
                        Param.UnRegisterCallBacksForDefault(udGroupBox0_wca_Supervisor_Label);
                    else if (arrLables[udIndex] == "Range")
                        Param.UnRegisterCallBacksForRange(udGroupBox0_wca_Supervisor_Label);
                    else if (arrLables[udIndex] == "Min")
                        Param.UnRegisterCallBacksForMin(udGroupBox0_wca_Supervisor_Label);
                    else if (arrLables[udIndex] == "Max")
                        Param.UnRegisterCallBacksForMax(udGroupBox0_wca_Supervisor_Label);
                    else
                    {
                        Param.UnRegisterCallBacks(udGroupBox0_wca_Supervisor_Label);
                    }
                }
            }
            // Moves on to row 1 so its label entry picks the kind of callback to remove.
            udIndex++;
            // Row 1 uses the same pattern, with the editor as the listener.
            ControlIndex = udGroupBox0_wca_SupervisorPasswdEnable.getIndex();
            if (ControlIndex >= 0 && ControlIndex < vFieldProp.Count)
                FieldProp = (McFieldProp)(vFieldProp[ControlIndex]);
            if (FieldProp != null)
            {
                BaseConfigParam Param = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(FieldProp.sAppClassName, FieldProp.sAppClassFieldName);
                if (Param != null)
                {
                    if (arrLables[udIndex] == "DefaultValue")
                        Param.UnRegisterCallBacksForDefault(udGroupBox0_wca_SupervisorPasswdEnable);
                    else if (arrLables[udIndex] == "Range")
                        Param.UnRegisterCallBacksForRange(udGroupBox0_wca_SupervisorPasswdEnable);
                    else if (arrLables[udIndex] == "Min")
                        Param.UnRegisterCallBacksForMin(udGroupBox0_wca_SupervisorPasswdEnable);
                    else if (arrLables[udIndex] == "Max")
                        Param.UnRegisterCallBacksForMax(udGroupBox0_wca_SupervisorPasswdEnable);
                    else
                    {
                        Param.UnRegisterCallBacks(udGroupBox0_wca_SupervisorPasswdEnable);
                    }
                }
            }
            udIndex++;
        }
        #endregion
        #region UpdateForUserLevel
        /// <summary>
        /// Applies access rules to each bound control. A parameter that is not accessible while its
        /// field is enabled becomes read-only with the Locked value type. A disabled field becomes
        /// read-only only. Otherwise the control is writable, editable as the parameter's IsEnabled
        /// says, and takes the parameter's ValueType.
        /// </summary>
        public override void UpdateForUserLevel()
        {
            
            McFieldProp FieldProp = null;
            int ControlIndex;
            ControlIndex = udGroupBox0_wca_Supervisor_Label.getIndex();
            if (ControlIndex >= 0 && ControlIndex < vFieldProp.Count)
                FieldProp = (McFieldProp)(vFieldProp[ControlIndex]);
            if (FieldProp != null)
            {
                BaseConfigParam Param = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(FieldProp.sAppClassName, FieldProp.sAppClassFieldName);
                if (Param != null)
                {
                    // The inaccessible case is tested first, so a field that is enabled but has an
                    // inaccessible parameter shows as Locked, not as a plain read-only value.
                    if (!Param.IsAccessible && FieldProp.bEnabled)
                    {
                        udGroupBox0_wca_Supervisor_Label.SetReadOnly(true);
                        udGroupBox0_wca_Supervisor_Label.SetValueType(BaseConfigParam.eValueType.Locked);
                    }
                    else if (!FieldProp.bEnabled)
                        udGroupBox0_wca_Supervisor_Label.SetReadOnly(true);
                    else
                    {
                        udGroupBox0_wca_Supervisor_Label.SetReadOnly(false);
                        if (!Param.IsEnabled)
                            udGroupBox0_wca_Supervisor_Label.SetEditable(false);
                        else
                            udGroupBox0_wca_Supervisor_Label.SetEditable(true);
                        udGroupBox0_wca_Supervisor_Label.SetValueType(Param.ValueType);
                    }
                }
            }

            // Same rules for the editor. The early returns do what the else-if chain above does,
            // since this is the last control.
            ControlIndex = udGroupBox0_wca_SupervisorPasswdEnable.getIndex();
            if (ControlIndex >= 0 && ControlIndex < vFieldProp.Count)
                FieldProp = (McFieldProp)(vFieldProp[ControlIndex]);
            if (FieldProp != null)
            {
                BaseConfigParam Param = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(FieldProp.sAppClassName, FieldProp.sAppClassFieldName);
                if (Param != null)
                {
                    if (!Param.IsAccessible && FieldProp.bEnabled)
                    {
                        udGroupBox0_wca_SupervisorPasswdEnable.SetReadOnly(true);
                        udGroupBox0_wca_SupervisorPasswdEnable.SetValueType(BaseConfigParam.eValueType.Locked);
                        return;
                    }
                    if (!FieldProp.bEnabled)
                    {
                        udGroupBox0_wca_SupervisorPasswdEnable.SetReadOnly(true);
                        return;
                    }
                    udGroupBox0_wca_SupervisorPasswdEnable.SetReadOnly(false);
                    if (!Param.IsEnabled)
                        udGroupBox0_wca_SupervisorPasswdEnable.SetEditable(false);
                    else
                        udGroupBox0_wca_SupervisorPasswdEnable.SetEditable(true);
                    udGroupBox0_wca_SupervisorPasswdEnable.SetValueType(Param.ValueType);
                }
            }

        }
        #endregion
        #region Set initial Focus
        /// <summary>
        /// Shows the picture of the first control whose parameter can be found; keyboard focus is
        /// not moved. Once bFocusSet is true, later controls are skipped, so the label's parameter
        /// wins over the editor's.
        /// </summary>
        private void SetInitialFocus()
        {
            bool bFocusSet = false;
            McFieldProp FieldProp = null;
            BaseConfigParam Param;
            int i = -1;

            // A stored index outside vFieldProp leaves FieldProp null and passes the choice to the
            // next control.
            i = udGroupBox0_wca_Supervisor_Label.getIndex();
            if (i >= 0 && i < vFieldProp.Count)
                FieldProp = (McFieldProp)(vFieldProp[i]);
            if (FieldProp != null)
            {
                Param = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(FieldProp.sAppClassName, FieldProp.sAppClassFieldName);
                if (Param != null && !bFocusSet)
                {
                    DrawImageInScreen(Param);
                    bFocusSet = true;
                }
            }

            // FieldProp is not reset here; an out-of-range editor index leaves the row 0 entry in
            // place, and bFocusSet then stops a second drawing.
            i = udGroupBox0_wca_SupervisorPasswdEnable.getIndex();
            if (i >= 0 && i < vFieldProp.Count)
                FieldProp = (McFieldProp)(vFieldProp[i]);
            if (FieldProp != null)
            {
                Param = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(FieldProp.sAppClassName, FieldProp.sAppClassFieldName);
                if (Param != null && !bFocusSet)
                {
                    DrawImageInScreen(Param);
                    bFocusSet = true;
                }
            }
        }
        #endregion
        /// <summary>
        /// The UserDTMConversion object chooses the bitmap for the parameter and the image folder
        /// in path. Whatever it returns, null included, replaces the current picture.
        /// </summary>
        private void DrawImageInScreen(BaseVar Param)
        {
            Bitmap imageName_Bmp = null;
            UserDTMConversion UserConvObj = (UserDTMConversion)UserDTMConversion.GetUserDTMConversion();
            imageName_Bmp = UserConvObj.DrawImageInScreen(Param, path);
            parameterImage.Image = imageName_Bmp;
        }
        public void DummyFunction()
        {
        }
        #endregion
    }    // end of ctrl_Supervisor_Pwd_Enable							  
}	// end of namespace SELTEVAN
