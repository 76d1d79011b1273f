/*
 * Implements a WinForms parameter screen for one length-attenuation value and its lower and upper
 * bound, with a picture of the focused parameter beside the edit area. The constructor only builds
 * and docks the controls. Init, called after SetIsWizardChild when needed, sets colors and the
 * image folder, and then setComponentProp resolves the field table, records each binding through
 * setApp and registers the value controls as listeners. The from and to controls reuse the main
 * field's resolved names and register for min and max callbacks. Later methods read the stored
 * indices back from vFieldProp, while UpdateDisplayText and UnInit redo or undo the bindings.
 */
namespace SELTEVAN
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using com.obdavio.dtmgen.csguilib;
    using com.obdavio.dtmgen.DTMOm;
    
    
    /// <summary>
    /// Summary description for ctrl_SP_LengthAttenuation.
    /// </summary>
    public class ctrl_SP_LengthAttenuation : UdBase
    {
        /// <summary>
        /// Bordered panel that holds the three caption and value pairs; AddPanels moves it into
        /// parameterPanel. Its child order is main caption, main value, from caption, from value,
        /// to caption, to value, then any icons setComponentProp adds. The index argument of
        /// UpdateFieldCallBacks refers to positions in that order.
        /// </summary>
        public gu_JPanel udGroupBox0;
        
        /// <summary>
        /// Caption for the main value. Its Text starts as a lookup key and is replaced by the
        /// GlobalHashTable string for its StringId in setComponentProp and again in
        /// UpdateDisplayText.
        /// </summary>
        public gu_text udGroupBox0_st_wca_SP_LengthAttenuation;
        
        /// <summary>
        /// Main value control. It is bound to the parameter named by the first entry of the field
        /// table and registered for plain, unsuffixed callbacks, so that parameter reaches it as a
        /// listener.
        /// </summary>
        public ctrl_SP_LengthAttenuation_udGroupBox0_wca_SP_LengthAttenuation udGroupBox0_wca_SP_LengthAttenuation;
        
        /// <summary>
        /// Caption for the from value; setVisualProp indents it to x=38 so the 15-pixel min icon
        /// placed at x=19 fits in front of it.
        /// </summary>
        public gu_text udGroupBox0_st_wca_SP_LengthAttenuation_from;
        
        /// <summary>
        /// Lower-bound control. With the current suffix table it takes the Min branch of
        /// setComponentProp, so it binds to the same parameter as the main control but registers as
        /// a min listener.
        /// </summary>
        public ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from udGroupBox0_wca_SP_LengthAttenuation_from;
        
        /// <summary>
        /// Caption for the to value, indented like the from caption to leave room for the max icon.
        /// </summary>
        public gu_text udGroupBox0_st_wca_SP_LengthAttenuation_to;
        
        /// <summary>
        /// Upper-bound control, of the same class as the from control. It takes the Max branch and
        /// registers as a max listener on the main control's parameter.
        /// </summary>
        public ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from udGroupBox0_wca_SP_LengthAttenuation_to;
        
        /// <summary>
        /// Picture box inside imagePanel. DrawImageInScreen replaces its image with the bitmap for
        /// the focused parameter, or for the first bound parameter at start-up.
        /// </summary>
        public gu_ParameterImage parameterImage;
        
        /// <summary>
        /// Vertical button list. Init gives it an empty item list and this screen as its panel
        /// parent, and isMandFilled and makeAllViewOnly push state into it.
        /// </summary>
        public gu_vertGroupButtonList VertGroupButtonList;
        
        /// <summary>
        /// Container docked to the right that holds the separator strip and the parameter picture.
        /// </summary>
        public Panel imagePanel;
        
        /// <summary>
        /// Fill-docked, auto-scrolling container for udGroupBox0.
        /// </summary>
        public Panel parameterPanel;
        
        /// <summary>
        /// Five-pixel strip docked to the left edge of imagePanel, between the picture and the
        /// parameters; Init colors it with the OEM separator color.
        /// </summary>
        public Panel verticalPanel;
        
        /// <summary>
        /// Sender of the last accepted button click. processButtonClick stores it before starting
        /// the worker thread so procBut can reach it.
        /// </summary>
        private object btnObj;
        /// <summary>
        /// Folder that bitmap file names are appended to. It is empty until Init sets it to the
        /// installed path plus "/Images/", so setComponentProp and DrawImageInScreen must not run
        /// before Init.
        /// </summary>
        private string path = string.Empty;
        
        /// <summary>
        /// Container that receives invalid-value notices from DetectInvalidParams and
        /// HandleInvalidValue; while it is null those notices are dropped.
        /// </summary>
        public gu_JPanel panelParent = null;
        
        /// <summary>
        /// Wizard-mode flag. When it is set, every binding uses the resolved class name with
        /// "_Setup" appended, and invalid-value states are reported to panelParent. Only
        /// SetIsWizardChild changes it.
        /// </summary>
        private bool _IsWizardChild = false;
        
        /// <summary>
        /// Builds the fixed layout only. No parameter binding, colors or images exist until Init is
        /// called with a parent.
        /// </summary>
        public ctrl_SP_LengthAttenuation()
        {
            this.gmodInit();
        }
        
        /// <summary>
        /// Creates every child control with fixed coordinates, adds the caption and value pairs to
        /// udGroupBox0, then hands the panels to AddPanels, which rebuilds this control's own child
        /// list. Rows sit at y=21, 76 and 102, with captions at x=16 and values at x=174.
        /// </summary>
        private void gmodInit()
        {
            // The 415x147 group box is the whole parameter area; its height later sizes
            // parameterPanel.
            this.udGroupBox0 = new gu_JPanel();
            this.udGroupBox0.SetBounds(0, 0, 415, 147);
            this.udGroupBox0.setBorder("Length attenuation");
            // Added directly here for now; AddPanels clears this collection and places the group
            // box under parameterPanel.
            this.Controls.Add(this.udGroupBox0);
            this.udGroupBox0_st_wca_SP_LengthAttenuation = new gu_text();
            this.udGroupBox0_st_wca_SP_LengthAttenuation.SetBounds(16, 21, 156, 16);
            // Each caption is added before its value control, which fixes the child positions
            // UpdateFieldCallBacks relies on.
            this.udGroupBox0.Controls.Add(this.udGroupBox0_st_wca_SP_LengthAttenuation);
            this.udGroupBox0_st_wca_SP_LengthAttenuation.Text = "PL_Length_Attenuation";
            this.udGroupBox0_wca_SP_LengthAttenuation = new ctrl_SP_LengthAttenuation_udGroupBox0_wca_SP_LengthAttenuation();
            // The main value box is 52 pixels tall here. setComponentProp copies that height to
            // its caption and then shrinks the box to 22 or 39.
            this.udGroupBox0_wca_SP_LengthAttenuation.SetBounds(174, 21, 210, 52);
            // The main value gets its own domain and size; the from and to boxes below share a
            // different domain and size.
            this.udGroupBox0_wca_SP_LengthAttenuation.setDomain("d_float2", 12);
            this.udGroupBox0.Controls.Add(this.udGroupBox0_wca_SP_LengthAttenuation);
            this.udGroupBox0_st_wca_SP_LengthAttenuation_from = new gu_text();
            this.udGroupBox0_st_wca_SP_LengthAttenuation_from.SetBounds(16, 76, 156, 16);
            this.udGroupBox0.Controls.Add(this.udGroupBox0_st_wca_SP_LengthAttenuation_from);
            this.udGroupBox0_st_wca_SP_LengthAttenuation_from.Text = "MISC_from";
            // The from and to boxes are two instances of one class, distinct from the main box's
            // class, so SetIsWizardChild and Init are called on each separately.
            this.udGroupBox0_wca_SP_LengthAttenuation_from = new ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from();
            this.udGroupBox0_wca_SP_LengthAttenuation_from.SetBounds(174, 76, 200, 23);
            this.udGroupBox0_wca_SP_LengthAttenuation_from.setDomain("d_String", 256);
            this.udGroupBox0.Controls.Add(this.udGroupBox0_wca_SP_LengthAttenuation_from);
            this.udGroupBox0_st_wca_SP_LengthAttenuation_to = new gu_text();
            this.udGroupBox0_st_wca_SP_LengthAttenuation_to.SetBounds(16, 102, 156, 16);
            this.udGroupBox0.Controls.Add(this.udGroupBox0_st_wca_SP_LengthAttenuation_to);
            this.udGroupBox0_st_wca_SP_LengthAttenuation_to.Text = "MISC_to";
            this.udGroupBox0_wca_SP_LengthAttenuation_to = new ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from();
            this.udGroupBox0_wca_SP_LengthAttenuation_to.SetBounds(174, 102, 200, 23);
            this.udGroupBox0_wca_SP_LengthAttenuation_to.setDomain("d_String", 256);
            this.udGroupBox0.Controls.Add(this.udGroupBox0_wca_SP_LengthAttenuation_to);
            // These bounds are provisional; AddPanels moves the picture to (5,0) inside imagePanel
            // and keeps its 155x280 size.
            this.parameterImage = new gu_ParameterImage();
            this.parameterImage.SetBounds(5, 147, 155, 280);
            // Created without bounds and not added to any container in this method.
            this.VertGroupButtonList = new gu_vertGroupButtonList();
            this.imagePanel = new Panel();
            // The y=707 position is provisional; AddPanels moves imagePanel to (420,0) and docks
            // it to the right.
            this.imagePanel.SetBounds(420, 707, 160, 280);
            this.Controls.Add(this.imagePanel);
            this.parameterPanel = new Panel();
            // The height of 1 is provisional; AddPanels sizes the panel to udGroupBox0's height of
            // 147 and then docks it to fill.
            this.parameterPanel.SetBounds(5, 707, 415, 1);
            this.Controls.Add(this.parameterPanel);
            this.verticalPanel = new Panel();
            // Provisional position; AddPanels moves the strip to (0,0) inside imagePanel and docks
            // it to the left.
            this.verticalPanel.SetBounds(0, 427, 5, 280);
            // Requests the overall 586x988 size of the screen before the panels are arranged.
            this.SetSize(586, 988);
            // Must come last because it reads udGroupBox0.Height and needs every panel already
            // created.
            this.AddPanels();
        }
        
        /// <summary>
        /// Re-applies the coordinates gmodInit used, without touching the docking that AddPanels
        /// set up. Adding udGroupBox0 to this control's collection again moves it out of
        /// parameterPanel, because a WinForms control has only one parent.
        /// </summary>
        public void defaultSettings()
        {
            this.udGroupBox0.SetBounds(0, 0, 415, 147);
            this.udGroupBox0.setBorder("Length attenuation");
            this.Controls.Add(this.udGroupBox0);
            this.udGroupBox0_st_wca_SP_LengthAttenuation.SetBounds(16, 21, 156, 16);
            this.udGroupBox0_wca_SP_LengthAttenuation.SetBounds(174, 21, 210, 52);
            this.udGroupBox0_st_wca_SP_LengthAttenuation_from.SetBounds(16, 76, 156, 16);
            this.udGroupBox0_wca_SP_LengthAttenuation_from.SetBounds(174, 76, 200, 23);
            this.udGroupBox0_st_wca_SP_LengthAttenuation_to.SetBounds(16, 102, 156, 16);
            this.udGroupBox0_wca_SP_LengthAttenuation_to.SetBounds(174, 102, 200, 23);
            this.parameterImage.SetBounds(5, 147, 155, 280);
            this.imagePanel.SetBounds(420, 707, 160, 280);
            this.parameterPanel.SetBounds(5, 707, 415, 1);
            this.verticalPanel.SetBounds(0, 427, 5, 280);
            this.SetSize(586, 988);
        }
        
        /// <summary>
        /// Regroups the children into two areas. parameterPanel holds udGroupBox0 and fills the
        /// remaining space, and imagePanel, 160 pixels wide, holds the separator strip and the
        /// picture and is docked right. Controls.Clear runs first, so the method can be called
        /// again without duplicating children.
        /// </summary>
        public void AddPanels()
        {
            // Removes udGroupBox0 and the panels that gmodInit added directly, so only the two
            // top-level panels remain on this control.
            this.Controls.Clear();
            this.Controls.Add(this.imagePanel);
            this.Controls.Add(this.parameterPanel);
            this.parameterPanel.Location = new System.Drawing.Point(2, 0);
            // For example, udGroupBox0 is 147 tall, so the parameter panel starts at 415x147
            // before Fill docking resizes it.
            this.parameterPanel.Size = new System.Drawing.Size(415, this.udGroupBox0.Height);
            this.imagePanel.Location = new System.Drawing.Point(420, 0);
            // Uses this control's height at the time of the call; right docking then stretches the
            // panel to the full height anyway.
            this.imagePanel.Size = new System.Drawing.Size(160, this.Height);
            this.parameterImage.Location = new System.Drawing.Point(5, 0);
            this.parameterImage.Size = new System.Drawing.Size(155, 280);
            // The strip starts at the top-left of imagePanel, and the picture at x=5 sits right
            // beside it.
            this.verticalPanel.Location = new System.Drawing.Point(0, 0);
            this.verticalPanel.Size = new System.Drawing.Size(5, this.Height);
            // The separator goes in before the picture. The separator is docked left, and the
            // picture keeps its 155x280 bounds at x=5, next to the 5-pixel strip.
            this.imagePanel.Controls.Add(this.verticalPanel);
            this.imagePanel.Controls.Add(this.parameterImage);
            this.parameterPanel.Controls.Add(this.udGroupBox0);
            // Docking is set after the children are placed; from now on docking, not the Location
            // and Size values above, governs the two top-level panels.
            this.parameterPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.imagePanel.Dock = System.Windows.Forms.DockStyle.Right;
            this.verticalPanel.Dock = System.Windows.Forms.DockStyle.Left;
            // Lets the parameter area scroll when the window is smaller than udGroupBox0.
            this.parameterPanel.AutoScroll = true;
        }
        
        /// <summary>
        /// Stores the wizard flag and passes it to all three value controls. Call it before Init,
        /// because setComponentProp reads the flag to decide whether to bind against the "_Setup"
        /// class, and changing it later does not redo the bindings.
        /// </summary>
        public void SetIsWizardChild(bool wizardChild)
        {
            this._IsWizardChild = wizardChild;
            this.udGroupBox0_wca_SP_LengthAttenuation.SetIsWizardChild(wizardChild);
            this.udGroupBox0_wca_SP_LengthAttenuation_from.SetIsWizardChild(wizardChild);
            this.udGroupBox0_wca_SP_LengthAttenuation_to.SetIsWizardChild(wizardChild);
        }
        
        /// <summary>
        /// Asks the panel parent to check mandatory fields when getPanelParent returns one,
        /// otherwise the window parent, and returns that answer unchanged.
        /// </summary>
        public override bool checkMandatory()
        {
            bool returnVar;
            if ((this.getPanelParent() != null))
            {
                returnVar = this.getPanelParent().checkMandatory();
            }
            else
            {
                returnVar = this.getWindowParent().checkMandatory();
            }
            return returnVar;
        }
        
        /// <summary>
        /// Marks the button list as complete and reports true without inspecting any field value.
        /// </summary>
        public bool isMandFilled()
        {
            VertGroupButtonList.setButtonState(true);
            return true;
        }
        
        /// <summary>
        /// Moves one value control's listener from its current field to newFieldName in the same
        /// application class. attrType selects which callback set is removed and added:
        /// "DefaultValue", "Range", "Min", "Max", or anything else for plain callbacks. It must
        /// match how the control was registered, or the old registration stays in place.
        /// </summary>
        public override void UpdateFieldCallBacks(int index, string newFieldName, string attrType)
        {
            // The control at this position must implement McIntComponent, so index has to point at
            // a value control (1, 3 or 5 in gmodInit order), not at a caption. That control's
            // stored index then selects its entry in vFieldProp.
            McFieldProp mfp = ((McFieldProp)(vFieldProp[((McIntComponent)this.udGroupBox0.Controls[index]).getIndex()]));
            if ((mfp != null))
            {
                // The old field is looked up by the entry's current class and field names, before
                // they change at the end of the method.
                BaseConfigParam objCfgParam = ((BaseConfigParam)(this.getWindowParent().retrieveFieldFirstLevel(mfp.sAppClassName, mfp.sAppClassFieldName)));
                if ((objCfgParam != null))
                {
                    // Unregisters with the same suffix-specific method that was used to register;
                    // a mismatched kind would leave the old parameter still notifying this
                    // control.
                    if ((attrType == "DefaultValue"))
                    {
                        objCfgParam.UnRegisterCallBacksForDefault(((ListenerInterface)(this.udGroupBox0.Controls[index])));
                    }
                    else if ((attrType == "Range"))
                    {
                        objCfgParam.UnRegisterCallBacksForRange(((ListenerInterface)(this.udGroupBox0.Controls[index])));
                    }
                    else if ((attrType == "Min"))
                    {
                        objCfgParam.UnRegisterCallBacksForMin(((ListenerInterface)(this.udGroupBox0.Controls[index])));
                    }
                    else if ((attrType == "Max"))
                    {
                        objCfgParam.UnRegisterCallBacksForMax(((ListenerInterface)(this.udGroupBox0.Controls[index])));
                    }
                    else
                    {
                        // Any attrType other than the four keywords is treated as a plain binding,
                        // the kind the main control uses.
                        objCfgParam.UnRegisterCallBacks(((ListenerInterface)(this.udGroupBox0.Controls[index])));
                    }
                }
                // The new field is looked up in the same class as the old one; only the field name
                // changes.
                BaseConfigParam objNewCfgParam = ((BaseConfigParam)(this.getWindowParent().retrieveFieldFirstLevel(mfp.sAppClassName, newFieldName)));
                if ((objNewCfgParam != null))
                {
                    if ((attrType == "DefaultValue"))
                    {
                        // Registration on the new field mirrors the unregister branch above, one
                        // callback kind per attrType.
                        objNewCfgParam.RegisterCallBacksForDefault(((ListenerInterface)(this.udGroupBox0.Controls[index])));
                    }
                    else if ((attrType == "Range"))
                    {
                        objNewCfgParam.RegisterCallBacksForRange(((ListenerInterface)(this.udGroupBox0.Controls[index])));
                    }
                    else if ((attrType == "Min"))
                    {
                        objNewCfgParam.RegisterCallBacksForMin(((ListenerInterface)(this.udGroupBox0.Controls[index])));
                    }
                    else if ((attrType == "Max"))
                    {
                        objNewCfgParam.RegisterCallBacksForMax(((ListenerInterface)(this.udGroupBox0.Controls[index])));
                    }
                    else
                    {
                        objNewCfgParam.RegisterCallBacks(((ListenerInterface)(this.udGroupBox0.Controls[index])));
                        // Only a plain rebinding refreshes the picture; min, max, range and
                        // default rebindings keep the current image.
                        this.DrawImageInScreen(objNewCfgParam);
                    }
                }
                // Renaming comes last and happens even when the new field was not found. Later
                // lookups in the focus handlers, UpdateForUserLevel, DetectInvalidParams and
                // UnRegisterCallBacks therefore use newFieldName.
                mfp.sAppClassFieldName = newFieldName;
            }
        }
        
        /// <summary>
        /// Connects the screen to its parent and brings it to a working state, in an order that
        /// matters. The image path must be set before setComponentProp loads its bitmaps.
        /// setComponentProp must run before DetectInvalidParams, UpdateForUserLevel and
        /// SetInitialFocus, because it stores the field indices those methods read from vFieldProp.
        /// </summary>
        public override void Init(McIntParent Parent, string ScreenTitle)
        {
            // Every later getWindowParent call in this class depends on this being set first.
            this.setWindowParent(Parent);
            // The screen title is kept for the help keyword that setComponentProp and
            // UpdateDisplayText pass to the parent.
            base._ScreenTitle = ScreenTitle;
            // All colors come from the OEM customization object of the parent's main DTM object,
            // so the screen follows that object's theme.
            this.verticalPanel.BackColor = Parent.MainDTMObject.GlobalData.OEMCustomizationsObj.ParameterScreenSeparatorColor;
            this.BackColor = Parent.MainDTMObject.GlobalData.OEMCustomizationsObj.ParameterAreaColor;
            this.ForeColor = Parent.MainDTMObject.GlobalData.OEMCustomizationsObj.TextColor;
            this.imagePanel.BackColor = Parent.MainDTMObject.GlobalData.OEMCustomizationsObj.BitmapPanelColor;
            this.parameterPanel.BackColor = Parent.MainDTMObject.GlobalData.OEMCustomizationsObj.ParameterAreaColor;
            this.path = this.getWindowParent().DTMInstalledPath;
            // For example, an installed path "D:\App" gives "D:\App/Images/", and file names such
            // as "range.bmp" are appended to it unchanged.
            this.path = (this.path + "/Images/");
            this.parameterImage.BorderStyle = BorderStyle.None;
            // The picture is drawn borderless and centered, not stretched, inside its 155x280 box.
            this.parameterImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            // Each value control is initialised with the same parent before its binding is set up
            // in setComponentProp.
            this.udGroupBox0_wca_SP_LengthAttenuation.Init(Parent);
            this.udGroupBox0_wca_SP_LengthAttenuation_from.Init(Parent);
            this.udGroupBox0_wca_SP_LengthAttenuation_to.Init(Parent);
            // Binding comes before the visibility pass and before the listeners are added.
            this.setComponentProp();
            this.setVisualProp();
            this.addValidListeners();
            // The button list is given an empty entry list.
            System.Collections.ArrayList obj = new System.Collections.ArrayList();
            this.VertGroupButtonList.Init(Parent, obj);
            // The button list gets this screen as its panel parent.
            this.VertGroupButtonList.setButPanelParent(this);
            // Each of these three reads the vFieldProp indices that setComponentProp has just
            // stored.
            this.DetectInvalidParams();
            this.UpdateForUserLevel();
            this.SetInitialFocus();
            // Fetches the shared wizard computation object by name from the application data
            // manager; Init(this) attaches this screen to it, and UnInit detaches it again.
            WizardComputations objWizComp = ((WizardComputations)(Parent.MainDTMObject.GlobalAppDataMngr.getAppObject("WizardComputations")));
            objWizComp.Init(this);
        }
        
        /// <summary>
        /// Detaches this screen from the shared wizard computation object; this is skipped when
        /// getWindowParent returns null.
        /// </summary>
        public override void UnInit()
        {
            McIntParent objParent = this.getWindowParent();
            if ((objParent != null))
            {
                WizardComputations objWizComp = ((WizardComputations)(objParent.MainDTMObject.GlobalAppDataMngr.getAppObject("WizardComputations")));
                objWizComp.UnInit(this);
            }
        }
        
        /// <summary>
        /// Reports to panelParent whether any bound parameter holds an invalid or out-of-range
        /// value; it runs only in wizard mode. Fields are checked in the order main, from, to. The
        /// first bad field sends true and stops the check, and false is sent only when none is bad.
        /// </summary>
        public void DetectInvalidParams()
        {
            if (this._IsWizardChild)
            {
                McFieldProp mfp = null;
                int idx = -1;
                // For the main field, an index outside 0..Count-1, such as -1 when setApp never
                // ran for it, leaves mfp null and skips its check.
                idx = this.udGroupBox0_wca_SP_LengthAttenuation.getIndex();
                if (((idx >= 0) 
                            && (idx < this.vFieldProp.Count)))
                {
                    mfp = ((McFieldProp)(this.vFieldProp[idx]));
                }
                if ((mfp != null))
                {
                    // The parameter is found by the class and field names stored in the vFieldProp
                    // entry, which UpdateFieldCallBacks may have renamed.
                    BaseConfigParam objCfgParam = ((BaseConfigParam)(this.getWindowParent().retrieveFieldFirstLevel(mfp.sAppClassName, mfp.sAppClassFieldName)));
                    if ((objCfgParam != null))
                    {
                        // Only range and list parameters are checked; parameters of any other type
                        // do not mark the screen invalid.
                        if ((objCfgParam.GetParamType() == BaseVar.ParamType.RangeConfigParam))
                        {
                            // Both Invalid and OutOfRange count as bad; every other value type
                            // passes.
                            if ((((objCfgParam as RangeConfigParam).ValueType == BaseConfigParam.eValueType.Invalid) 
                                        || ((objCfgParam as RangeConfigParam).ValueType == BaseConfigParam.eValueType.OutOfRange)))
                            {
                                if ((panelParent != null))
                                {
                                    panelParent.HandleInvalidValue(true);
                                }
                                // Returns right after reporting, so a later valid field cannot
                                // overwrite the invalid state with false.
                                return;
                            }
                        }
                        // List parameters get the same test through their own ValueType.
                        if ((objCfgParam.GetParamType() == BaseVar.ParamType.ListConfigParam))
                        {
                            if ((((objCfgParam as ListConfigParam).ValueType == BaseConfigParam.eValueType.Invalid) 
                                        || ((objCfgParam as ListConfigParam).ValueType == BaseConfigParam.eValueType.OutOfRange)))
                            {
                                if ((panelParent != null))
                                {
                                    panelParent.HandleInvalidValue(true);
                                }
                                return;
                            }
                        }
                    }
                }
                // With the current tables, the from and to entries name the same parameter as the
                // main one, so these checks look at that parameter again.
                idx = this.udGroupBox0_wca_SP_LengthAttenuation_from.getIndex();
                if (((idx >= 0) 
                            && (idx < this.vFieldProp.Count)))
                {
                    mfp = ((McFieldProp)(this.vFieldProp[idx]));
                }
                if ((mfp != null))
                {
                    BaseConfigParam objCfgParam = ((BaseConfigParam)(this.getWindowParent().retrieveFieldFirstLevel(mfp.sAppClassName, mfp.sAppClassFieldName)));
                    if ((objCfgParam != null))
                    {
                        if ((objCfgParam.GetParamType() == BaseVar.ParamType.RangeConfigParam))
                        {
                            if ((((objCfgParam as RangeConfigParam).ValueType == BaseConfigParam.eValueType.Invalid) 
                                        || ((objCfgParam as RangeConfigParam).ValueType == BaseConfigParam.eValueType.OutOfRange)))
                            {
                                if ((panelParent != null))
                                {
                                    panelParent.HandleInvalidValue(true);
                                }
                                return;
                            }
                        }
                        if ((objCfgParam.GetParamType() == BaseVar.ParamType.ListConfigParam))
                        {
                            if ((((objCfgParam as ListConfigParam).ValueType == BaseConfigParam.eValueType.Invalid) 
                                        || ((objCfgParam as ListConfigParam).ValueType == BaseConfigParam.eValueType.OutOfRange)))
                            {
                                if ((panelParent != null))
                                {
                                    panelParent.HandleInvalidValue(true);
                                }
                                return;
                            }
                        }
                    }
                }
                // The to field is checked last and follows the same rules.
                idx = this.udGroupBox0_wca_SP_LengthAttenuation_to.getIndex();
                if (((idx >= 0) 
                            && (idx < this.vFieldProp.Count)))
                {
                    mfp = ((McFieldProp)(this.vFieldProp[idx]));
                }
                if ((mfp != null))
                {
                    BaseConfigParam objCfgParam = ((BaseConfigParam)(this.getWindowParent().retrieveFieldFirstLevel(mfp.sAppClassName, mfp.sAppClassFieldName)));
                    if ((objCfgParam != null))
                    {
                        if ((objCfgParam.GetParamType() == BaseVar.ParamType.RangeConfigParam))
                        {
                            if ((((objCfgParam as RangeConfigParam).ValueType == BaseConfigParam.eValueType.Invalid) 
                                        || ((objCfgParam as RangeConfigParam).ValueType == BaseConfigParam.eValueType.OutOfRange)))
                            {
                                if ((panelParent != null))
                                {
                                    panelParent.HandleInvalidValue(true);
                                }
                                return;
                            }
                        }
                        if ((objCfgParam.GetParamType() == BaseVar.ParamType.ListConfigParam))
                        {
                            if ((((objCfgParam as ListConfigParam).ValueType == BaseConfigParam.eValueType.Invalid) 
                                        || ((objCfgParam as ListConfigParam).ValueType == BaseConfigParam.eValueType.OutOfRange)))
                            {
                                if ((panelParent != null))
                                {
                                    panelParent.HandleInvalidValue(true);
                                }
                                return;
                            }
                        }
                    }
                }
                // Reached only when no checked field was invalid, which clears any earlier invalid
                // state in the panel parent.
                if ((panelParent != null))
                {
                    panelParent.HandleInvalidValue(false);
                }
            }
        }
        
        /// <summary>
        /// Lets the window parent decide the visibility of each value and its caption, then indents
        /// the captions of min and max fields. With the suffixes "", "Min" and "Max", the main
        /// caption stays at x=16, while the from and to captions move to x=38 and become 100 wide.
        /// That keeps them clear of the 15-pixel icon placed at x=19, which ends at x=34.
        /// </summary>
        public override void setVisualProp()
        {
            // Must stay identical to the suffix tables in setComponentProp, UpdateDisplayText and
            // UnRegisterCallBacks; position n belongs to the nth value control.
            string[] objSuffixes = new string[] {
                    "",
                    "Min",
                    "Max"};
            int i = 0;
            // The parent receives this screen, the value control and its caption.
            this.getWindowParent().setVisibility(this, udGroupBox0_wca_SP_LengthAttenuation, udGroupBox0_st_wca_SP_LengthAttenuation);
            // The main field's suffix is "", so its caption keeps its gmodInit position and width.
            if (((objSuffixes[i] == "Min") 
                        || (objSuffixes[i] == "Max")))
            {
                this.udGroupBox0_st_wca_SP_LengthAttenuation.Left = 38;
                this.udGroupBox0_st_wca_SP_LengthAttenuation.Width = 100;
            }
            // i advances once per field so it indexes the suffix of the next pair.
            i = (i + 1);
            this.getWindowParent().setVisibility(this, udGroupBox0_wca_SP_LengthAttenuation_from, udGroupBox0_st_wca_SP_LengthAttenuation_from);
            if (((objSuffixes[i] == "Min") 
                        || (objSuffixes[i] == "Max")))
            {
                // The from caption moves from x=16 to x=38 and narrows from 156 to 100 pixels.
                this.udGroupBox0_st_wca_SP_LengthAttenuation_from.Left = 38;
                this.udGroupBox0_st_wca_SP_LengthAttenuation_from.Width = 100;
            }
            i = (i + 1);
            this.getWindowParent().setVisibility(this, udGroupBox0_wca_SP_LengthAttenuation_to, udGroupBox0_st_wca_SP_LengthAttenuation_to);
            if (((objSuffixes[i] == "Min") 
                        || (objSuffixes[i] == "Max")))
            {
                // The to caption gets the same indent as the from caption.
                this.udGroupBox0_st_wca_SP_LengthAttenuation_to.Left = 38;
                this.udGroupBox0_st_wca_SP_LengthAttenuation_to.Width = 100;
            }
            i = (i + 1);
        }
        
        /// <summary>
        /// Binds each value control to its configuration parameter and styles its caption, walking
        /// the three fields in order with i as the shared index into the field, suffix, flag and
        /// attribute tables. A field with an empty suffix resolves its own "class::field" entry. A
        /// field with a DefaultValue, Range, Min or Max suffix gets a 15x15 icon, reuses the names
        /// resolved for the field before it, and registers the matching callback kind.
        /// </summary>
        public void setComponentProp()
        {
            // All four icons are loaded from path on every call. A missing or unreadable file
            // makes the Bitmap constructor throw, which aborts the rest of the binding.
            Bitmap objDefBitmap = new Bitmap((this.path + "default_value.bmp"));
            Bitmap objRangeBitmap = new Bitmap((this.path + "range.bmp"));
            Bitmap objMinBitmap = new Bitmap((this.path + "from_13px.bmp"));
            Bitmap objMaxBitmap = new Bitmap((this.path + "to_13px.bmp"));
            int i = 0;
            // One "class::field" entry per value control, which Constants.resolve turns into an
            // array whose elements 0 and 1 serve as class and field name. With the current
            // suffixes only the first entry is resolved; the "::" entries belong to fields that
            // take the Min and Max branches and reuse the first field's names.
            string[] littleHack = new string[] {
                    "ConfigData::SP_LengthAttenuation",
                    "::",
                    "::"};
            // Per-field suffix. "" marks a field bound in its own right; "Min" and "Max" mark the
            // lower and upper bound of the previous field's parameter.
            string[] objSuffixes = new string[] {
                    "",
                    "Min",
                    "Max"};
            // ObjBooleanUnKnown appends "*" to the caption when true, and ObjBooleanTrue_1 is
            // inverted into SetReadOnly. All four flag arrays also go to setApp at the field's
            // position. With the current values no caption gets a star and every control starts
            // editable.
            bool[] ObjBooleanUnKnown = new bool[] {
                    false,
                    false,
                    false};
            bool[] ObjBooleanTrue = new bool[] {
                    true,
                    true,
                    true};
            bool[] ObjBooleanFalse = new bool[] {
                    false,
                    false,
                    false};
            bool[] ObjBooleanTrue_1 = new bool[] {
                    true,
                    true,
                    true};
            // Per-field attribute string, passed unchanged to setApp together with the parent's
            // current mode.
            string[] attributes = new string[] {
                    "MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;",
                    "MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;",
                    "MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;"};
            i = 0;
            // Carries the resolved names from one field to the next. It is still null while the
            // main field is processed, so a suffix on the first field would register nothing.
            string[] appfieldargs = null;
            // Moves the value from x=174 to x=185. The 164-pixel-wide caption that starts at x=16
            // ends at x=180, before the value box.
            this.udGroupBox0_wca_SP_LengthAttenuation.Left = 185;
            this.udGroupBox0_wca_SP_LengthAttenuation.setWindowParent(this.getWindowParent());
            // Passes this screen to the value control as its panel parent.
            this.udGroupBox0_wca_SP_LengthAttenuation.setPanelParent(this);
            this.udGroupBox0_st_wca_SP_LengthAttenuation.Text = GlobalHashTable.GetString(this.udGroupBox0_st_wca_SP_LengthAttenuation.StringId);
            // Stays null if no parameter is found, which skips the tooltips below.
            BaseConfigParam objCfgParam = null;
            // The main field's suffix is "", so none of the four suffix branches runs for it and
            // it ends in the final else.
            if ((objSuffixes[i] == "DefaultValue"))
            {
                PictureBox objPictureBox = new PictureBox();
                // A default-value field would get its icon at x=4, level with the top of its value
                // control.
                objPictureBox.SetBounds(4, this.udGroupBox0_wca_SP_LengthAttenuation.Top, 15, 15);
                this.udGroupBox0.Controls.Add(objPictureBox);
                objPictureBox.Image = objDefBitmap;
                // Without names resolved by an earlier field there is nothing to bind, and only
                // the icon and font are applied.
                if ((appfieldargs != null))
                {
                    if (this._IsWizardChild)
                    {
                        // In wizard mode the binding targets the class name with "_Setup"
                        // appended; the field name is unchanged.
                        string sAppName = (appfieldargs[0] + "_Setup");
                        objCfgParam = ((BaseConfigParam)(this.getWindowParent().retrieveFieldFirstLevel(sAppName, appfieldargs[1])));
                        if ((objCfgParam != null))
                        {
                            // setApp records the field in vFieldProp with its flags, attributes
                            // and the parent's current mode. The index it returns is stored in the
                            // control, and getIndex reads it back later.
                            this.udGroupBox0_wca_SP_LengthAttenuation.setIndex(base.setApp(sAppName, appfieldargs[1], ObjBooleanUnKnown[i], ObjBooleanTrue[i], ObjBooleanFalse[i], ObjBooleanTrue_1[i], attributes[i], this.getWindowParent().nCurrMode, objCfgParam));
                            objCfgParam.RegisterCallBacksForDefault(this.udGroupBox0_wca_SP_LengthAttenuation);
                        }
                    }
                    else
                    {
                        // Outside wizard mode the resolved class name is used as it stands.
                        objCfgParam = ((BaseConfigParam)(this.getWindowParent().retrieveFieldFirstLevel(appfieldargs[0], appfieldargs[1])));
                        if ((objCfgParam != null))
                        {
                            this.udGroupBox0_wca_SP_LengthAttenuation.setIndex(base.setApp(appfieldargs[0], appfieldargs[1], ObjBooleanUnKnown[i], ObjBooleanTrue[i], ObjBooleanFalse[i], ObjBooleanTrue_1[i], attributes[i], this.getWindowParent().nCurrMode, objCfgParam));
                            objCfgParam.RegisterCallBacksForDefault(this.udGroupBox0_wca_SP_LengthAttenuation);
                        }
                    }
                }
                // Bound fields get a 10-point regular caption, smaller than the 13-point bold
                // caption of a field bound in its own right.
                this.udGroupBox0_st_wca_SP_LengthAttenuation.Font = new System.Drawing.Font("Arial", 10, FontStyle.Regular);
            }
            else if ((objSuffixes[i] == "Range"))
            {
                PictureBox objPictureBox = new PictureBox();
                // A range icon also sits at x=4, like the default-value icon.
                objPictureBox.SetBounds(4, this.udGroupBox0_wca_SP_LengthAttenuation.Top, 15, 15);
                this.udGroupBox0.Controls.Add(objPictureBox);
                objPictureBox.Image = objRangeBitmap;
                if ((appfieldargs != null))
                {
                    if (this._IsWizardChild)
                    {
                        string sAppName = (appfieldargs[0] + "_Setup");
                        objCfgParam = ((BaseConfigParam)(this.getWindowParent().retrieveFieldFirstLevel(sAppName, appfieldargs[1])));
                        if ((objCfgParam != null))
                        {
                            this.udGroupBox0_wca_SP_LengthAttenuation.setIndex(base.setApp(sAppName, appfieldargs[1], ObjBooleanUnKnown[i], ObjBooleanTrue[i], ObjBooleanFalse[i], ObjBooleanTrue_1[i], attributes[i], this.getWindowParent().nCurrMode, objCfgParam));
                            // Registers the control as a range listener of the parameter.
                            objCfgParam.RegisterCallBacksForRange(this.udGroupBox0_wca_SP_LengthAttenuation);
                        }
                    }
                    else
                    {
                        objCfgParam = ((BaseConfigParam)(this.getWindowParent().retrieveFieldFirstLevel(appfieldargs[0], appfieldargs[1])));
                        if ((objCfgParam != null))
                        {
                            this.udGroupBox0_wca_SP_LengthAttenuation.setIndex(base.setApp(appfieldargs[0], appfieldargs[1], ObjBooleanUnKnown[i], ObjBooleanTrue[i], ObjBooleanFalse[i], ObjBooleanTrue_1[i], attributes[i], this.getWindowParent().nCurrMode, objCfgParam));
                            objCfgParam.RegisterCallBacksForRange(this.udGroupBox0_wca_SP_LengthAttenuation);
                        }
                    }
                }
                this.udGroupBox0_st_wca_SP_LengthAttenuation.Font = new System.Drawing.Font("Arial", 10, FontStyle.Regular);
            }
            else if ((objSuffixes[i] == "Min"))
            {
                PictureBox objPictureBox = new PictureBox();
                // Min and max icons sit at x=19, further in than the default and range icons at
                // x=4.
                objPictureBox.SetBounds(19, this.udGroupBox0_wca_SP_LengthAttenuation.Top, 15, 15);
                this.udGroupBox0.Controls.Add(objPictureBox);
                objPictureBox.Image = objMinBitmap;
                if ((appfieldargs != null))
                {
                    if (this._IsWizardChild)
                    {
                        string sAppName = (appfieldargs[0] + "_Setup");
                        objCfgParam = ((BaseConfigParam)(this.getWindowParent().retrieveFieldFirstLevel(sAppName, appfieldargs[1])));
                        if ((objCfgParam != null))
                        {
                            this.udGroupBox0_wca_SP_LengthAttenuation.setIndex(base.setApp(sAppName, appfieldargs[1], ObjBooleanUnKnown[i], ObjBooleanTrue[i], ObjBooleanFalse[i], ObjBooleanTrue_1[i], attributes[i], this.getWindowParent().nCurrMode, objCfgParam));
                            // Registers the control as a min listener of the parameter.
                            objCfgParam.RegisterCallBacksForMin(this.udGroupBox0_wca_SP_LengthAttenuation);
                        }
                    }
                    else
                    {
                        objCfgParam = ((BaseConfigParam)(this.getWindowParent().retrieveFieldFirstLevel(appfieldargs[0], appfieldargs[1])));
                        if ((objCfgParam != null))
                        {
                            this.udGroupBox0_wca_SP_LengthAttenuation.setIndex(base.setApp(appfieldargs[0], appfieldargs[1], ObjBooleanUnKnown[i], ObjBooleanTrue[i], ObjBooleanFalse[i], ObjBooleanTrue_1[i], attributes[i], this.getWindowParent().nCurrMode, objCfgParam));
                            objCfgParam.RegisterCallBacksForMin(this.udGroupBox0_wca_SP_LengthAttenuation);
                        }
                    }
                }
                this.udGroupBox0_st_wca_SP_LengthAttenuation.Font = new System.Drawing.Font("Arial", 10, FontStyle.Regular);
            }
            else if ((objSuffixes[i] == "Max"))
            {
                PictureBox objPictureBox = new PictureBox();
                objPictureBox.SetBounds(19, this.udGroupBox0_wca_SP_LengthAttenuation.Top, 15, 15);
                this.udGroupBox0.Controls.Add(objPictureBox);
                objPictureBox.Image = objMaxBitmap;
                if ((appfieldargs != null))
                {
                    if (this._IsWizardChild)
                    {
                        string sAppName = (appfieldargs[0] + "_Setup");
                        objCfgParam = ((BaseConfigParam)(this.getWindowParent().retrieveFieldFirstLevel(sAppName, appfieldargs[1])));
                        if ((objCfgParam != null))
                        {
                            this.udGroupBox0_wca_SP_LengthAttenuation.setIndex(base.setApp(sAppName, appfieldargs[1], ObjBooleanUnKnown[i], ObjBooleanTrue[i], ObjBooleanFalse[i], ObjBooleanTrue_1[i], attributes[i], this.getWindowParent().nCurrMode, objCfgParam));
                            // Registers the control as a max listener of the parameter.
                            objCfgParam.RegisterCallBacksForMax(this.udGroupBox0_wca_SP_LengthAttenuation);
                        }
                    }
                    else
                    {
                        objCfgParam = ((BaseConfigParam)(this.getWindowParent().retrieveFieldFirstLevel(appfieldargs[0], appfieldargs[1])));
                        if ((objCfgParam != null))
                        {
                            this.udGroupBox0_wca_SP_LengthAttenuation.setIndex(base.setApp(appfieldargs[0], appfieldargs[1], ObjBooleanUnKnown[i], ObjBooleanTrue[i], ObjBooleanFalse[i], ObjBooleanTrue_1[i], attributes[i], this.getWindowParent().nCurrMode, objCfgParam));
                            objCfgParam.RegisterCallBacksForMax(this.udGroupBox0_wca_SP_LengthAttenuation);
                        }
                    }
                }
                this.udGroupBox0_st_wca_SP_LengthAttenuation.Font = new System.Drawing.Font("Arial", 10, FontStyle.Regular);
            }
            else
            {
                // Only these control kinds set the parent's help keyword, taken from the
                // translated screen title. Each qualifying field sets it again, so the last one
                // processed wins.
                if ((((((((((((this.udGroupBox0_wca_SP_LengthAttenuation.thisType == "DTMTallSle") 
                                || (this.udGroupBox0_wca_SP_LengthAttenuation.thisType == "DTMSle_LongUnit")) 
                                || (this.udGroupBox0_wca_SP_LengthAttenuation.thisType == "DTMCombo")) 
                                || (this.udGroupBox0_wca_SP_LengthAttenuation.thisType == "DTMComboLong")) 
                                || (this.udGroupBox0_wca_SP_LengthAttenuation.thisType == "DTMSle")) 
                                || (this.udGroupBox0_wca_SP_LengthAttenuation.thisType == "DTMComboWithUnit")) 
                                || (this.udGroupBox0_wca_SP_LengthAttenuation.thisType == "DTMSle_Density")) 
                                || (this.udGroupBox0_wca_SP_LengthAttenuation.thisType == "DTMSle_LongUnit")) 
                                || (this.udGroupBox0_wca_SP_LengthAttenuation.thisType == "DTMSleApplicationMode")) 
                                || (this.udGroupBox0_wca_SP_LengthAttenuation.thisType == "DTMTallCombo")) 
                                || (this.udGroupBox0_wca_SP_LengthAttenuation.thisType == "DTMTallSle_LongUnit")))
                {
                    this.getWindowParent().SetHelpKeyword(this, GlobalHashTable.GetString(this._ScreenTitle));
                }
                // Resolves this field's own table entry; the result also stays in appfieldargs for
                // the following Min and Max fields.
                appfieldargs = Constants.resolve(littleHack[i]);
                // Binding happens only when both names are non-null and non-empty.
                if ((((appfieldargs[0] != "") 
                            && (appfieldargs[0] != null)) 
                            && ((appfieldargs[0] != string.Empty) 
                            && ((appfieldargs[1] != "") 
                            && ((appfieldargs[1] != null) 
                            && (appfieldargs[1] != string.Empty))))))
                {
                    if (this._IsWizardChild)
                    {
                        string sAppName = (appfieldargs[0] + "_Setup");
                        objCfgParam = ((BaseConfigParam)(this.getWindowParent().retrieveFieldFirstLevel(sAppName, appfieldargs[1])));
                        // The control's class and field names are set even when the lookup finds
                        // nothing.
                        this.udGroupBox0_wca_SP_LengthAttenuation.AppClassName = sAppName;
                        this.udGroupBox0_wca_SP_LengthAttenuation.AppFieldName = appfieldargs[1];
                        if ((objCfgParam != null))
                        {
                            // setApp and callback registration happen only for a parameter that
                            // exists, so a missing parameter leaves the control's index unset.
                            this.udGroupBox0_wca_SP_LengthAttenuation.setIndex(base.setApp(sAppName, appfieldargs[1], ObjBooleanUnKnown[i], ObjBooleanTrue[i], ObjBooleanFalse[i], ObjBooleanTrue_1[i], attributes[i], this.getWindowParent().nCurrMode, objCfgParam));
                            objCfgParam.RegisterCallBacks(this.udGroupBox0_wca_SP_LengthAttenuation);
                        }
                    }
                    else
                    {
                        objCfgParam = ((BaseConfigParam)(this.getWindowParent().retrieveFieldFirstLevel(appfieldargs[0], appfieldargs[1])));
                        // Outside wizard mode the control keeps the resolved class name without
                        // the suffix.
                        this.udGroupBox0_wca_SP_LengthAttenuation.AppClassName = appfieldargs[0];
                        this.udGroupBox0_wca_SP_LengthAttenuation.AppFieldName = appfieldargs[1];
                        if ((objCfgParam != null))
                        {
                            this.udGroupBox0_wca_SP_LengthAttenuation.setIndex(base.setApp(appfieldargs[0], appfieldargs[1], ObjBooleanUnKnown[i], ObjBooleanTrue[i], ObjBooleanFalse[i], ObjBooleanTrue_1[i], attributes[i], this.getWindowParent().nCurrMode, objCfgParam));
                            objCfgParam.RegisterCallBacks(this.udGroupBox0_wca_SP_LengthAttenuation);
                        }
                    }
                    // A field bound in its own right gets a 13-point bold caption as tall as its
                    // value box and 164 pixels wide.
                    this.udGroupBox0_st_wca_SP_LengthAttenuation.Font = new System.Drawing.Font("Arial", 13, FontStyle.Bold);
                    // Copied before the shrink below, so with the main value box at 52 the caption
                    // stays 52 tall.
                    this.udGroupBox0_st_wca_SP_LengthAttenuation.Height = this.udGroupBox0_wca_SP_LengthAttenuation.Height;
                    this.udGroupBox0_st_wca_SP_LengthAttenuation.Width = 164;
                    // A value box followed by a Min field is shortened. For example, at i=0
                    // littleHack.Length-1 is 2 and objSuffixes[1] is "Min", so a DTMTallSle or
                    // DTMSle_LongUnit box becomes 39 tall and any other type becomes 22.
                    if (((i < (littleHack.Length - 1)) 
                                && (objSuffixes[(i + 1)] == "Min")))
                    {
                        if (((this.udGroupBox0_wca_SP_LengthAttenuation.thisType == "DTMTallSle") 
                                    || (this.udGroupBox0_wca_SP_LengthAttenuation.thisType == "DTMSle_LongUnit")))
                        {
                            this.udGroupBox0_wca_SP_LengthAttenuation.Height = 39;
                        }
                        else
                        {
                            this.udGroupBox0_wca_SP_LengthAttenuation.Height = 22;
                        }
                    }
                }
                else if (((objSuffixes[i] != string.Empty) 
                            && ((objSuffixes[i] != null) 
                            && (objSuffixes[i] != string.Empty))))
                {
                    // When no names could be resolved, a non-empty suffix is written into the
                    // control as its value; the main field's "" suffix skips this.
                    this.udGroupBox0_wca_SP_LengthAttenuation.SetControlValue(null, objSuffixes[i]);
                }
            }
            // False for every field with the current flags, so no caption gets a star.
            if (ObjBooleanUnKnown[i])
            {
                string str1 = this.udGroupBox0_st_wca_SP_LengthAttenuation.Text;
                string str2 = (str1 + "*");
                this.udGroupBox0_st_wca_SP_LengthAttenuation.Text = str2;
            }
            if ((objCfgParam != null))
            {
                // Tooltips come from the parameter's long and short tips when one was found.
                this.udGroupBox0_wca_SP_LengthAttenuation.SetLongToolTipText(objCfgParam.LongTip);
                this.udGroupBox0_wca_SP_LengthAttenuation.SetShortTipText(objCfgParam.ShortTip);
            }
            this.udGroupBox0_wca_SP_LengthAttenuation.setWindowParent(this.getWindowParent());
            // ObjBooleanTrue_1 being true gives SetReadOnly(false). UpdateForUserLevel, which Init
            // runs later, can still lock the control.
            this.udGroupBox0_wca_SP_LengthAttenuation.SetReadOnly(!ObjBooleanTrue_1[i]);
            // i becomes 1 for the from field.
            i = (i + 1);
            // The from value moves from x=174 to x=185, like the main value.
            this.udGroupBox0_wca_SP_LengthAttenuation_from.Left = 185;
            this.udGroupBox0_wca_SP_LengthAttenuation_from.setWindowParent(this.getWindowParent());
            this.udGroupBox0_wca_SP_LengthAttenuation_from.setPanelParent(this);
            // The caption text is looked up by its StringId, as for the main caption.
            this.udGroupBox0_st_wca_SP_LengthAttenuation_from.Text = GlobalHashTable.GetString(this.udGroupBox0_st_wca_SP_LengthAttenuation_from.StringId);
            BaseConfigParam objCfgParam_1 = null;
            // The from field's suffix is "Min", so the Min branch below binds it.
            if ((objSuffixes[i] == "DefaultValue"))
            {
                PictureBox objPictureBox_1 = new PictureBox();
                objPictureBox_1.SetBounds(4, this.udGroupBox0_wca_SP_LengthAttenuation_from.Top, 15, 15);
                this.udGroupBox0.Controls.Add(objPictureBox_1);
                objPictureBox_1.Image = objDefBitmap;
                if ((appfieldargs != null))
                {
                    if (this._IsWizardChild)
                    {
                        string sAppName = (appfieldargs[0] + "_Setup");
                        objCfgParam_1 = ((BaseConfigParam)(this.getWindowParent().retrieveFieldFirstLevel(sAppName, appfieldargs[1])));
                        if ((objCfgParam_1 != null))
                        {
                            this.udGroupBox0_wca_SP_LengthAttenuation_from.setIndex(base.setApp(sAppName, appfieldargs[1], ObjBooleanUnKnown[i], ObjBooleanTrue[i], ObjBooleanFalse[i], ObjBooleanTrue_1[i], attributes[i], this.getWindowParent().nCurrMode, objCfgParam_1));
                            objCfgParam_1.RegisterCallBacksForDefault(this.udGroupBox0_wca_SP_LengthAttenuation_from);
                        }
                    }
                    else
                    {
                        objCfgParam_1 = ((BaseConfigParam)(this.getWindowParent().retrieveFieldFirstLevel(appfieldargs[0], appfieldargs[1])));
                        if ((objCfgParam_1 != null))
                        {
                            this.udGroupBox0_wca_SP_LengthAttenuation_from.setIndex(base.setApp(appfieldargs[0], appfieldargs[1], ObjBooleanUnKnown[i], ObjBooleanTrue[i], ObjBooleanFalse[i], ObjBooleanTrue_1[i], attributes[i], this.getWindowParent().nCurrMode, objCfgParam_1));
                            objCfgParam_1.RegisterCallBacksForDefault(this.udGroupBox0_wca_SP_LengthAttenuation_from);
                        }
                    }
                }
                this.udGroupBox0_st_wca_SP_LengthAttenuation_from.Font = new System.Drawing.Font("Arial", 10, FontStyle.Regular);
            }
            else if ((objSuffixes[i] == "Range"))
            {
                PictureBox objPictureBox_1 = new PictureBox();
                objPictureBox_1.SetBounds(4, this.udGroupBox0_wca_SP_LengthAttenuation_from.Top, 15, 15);
                this.udGroupBox0.Controls.Add(objPictureBox_1);
                objPictureBox_1.Image = objRangeBitmap;
                if ((appfieldargs != null))
                {
                    if (this._IsWizardChild)
                    {
                        string sAppName = (appfieldargs[0] + "_Setup");
                        objCfgParam_1 = ((BaseConfigParam)(this.getWindowParent().retrieveFieldFirstLevel(sAppName, appfieldargs[1])));
                        if ((objCfgParam_1 != null))
                        {
                            this.udGroupBox0_wca_SP_LengthAttenuation_from.setIndex(base.setApp(sAppName, appfieldargs[1], ObjBooleanUnKnown[i], ObjBooleanTrue[i], ObjBooleanFalse[i], ObjBooleanTrue_1[i], attributes[i], this.getWindowParent().nCurrMode, objCfgParam_1));
                            objCfgParam_1.RegisterCallBacksForRange(this.udGroupBox0_wca_SP_LengthAttenuation_from);
                        }
                    }
                    else
                    {
                        objCfgParam_1 = ((BaseConfigParam)(this.getWindowParent().retrieveFieldFirstLevel(appfieldargs[0], appfieldargs[1])));
                        if ((objCfgParam_1 != null))
                        {
                            this.udGroupBox0_wca_SP_LengthAttenuation_from.setIndex(base.setApp(appfieldargs[0], appfieldargs[1], ObjBooleanUnKnown[i], ObjBooleanTrue[i], ObjBooleanFalse[i], ObjBooleanTrue_1[i], attributes[i], this.getWindowParent().nCurrMode, objCfgParam_1));
                            objCfgParam_1.RegisterCallBacksForRange(this.udGroupBox0_wca_SP_LengthAttenuation_from);
                        }
                    }
                }
                this.udGroupBox0_st_wca_SP_LengthAttenuation_from.Font = new System.Drawing.Font("Arial", 10, FontStyle.Regular);
            }
            else if ((objSuffixes[i] == "Min"))
            {
                PictureBox objPictureBox_1 = new PictureBox();
                // The min icon is placed at x=19, level with the from box's top at y=76.
                objPictureBox_1.SetBounds(19, this.udGroupBox0_wca_SP_LengthAttenuation_from.Top, 15, 15);
                this.udGroupBox0.Controls.Add(objPictureBox_1);
                objPictureBox_1.Image = objMinBitmap;
                // appfieldargs still holds the names resolved for the main field, so the lower
                // bound binds to the same parameter.
                if ((appfieldargs != null))
                {
                    if (this._IsWizardChild)
                    {
                        string sAppName = (appfieldargs[0] + "_Setup");
                        objCfgParam_1 = ((BaseConfigParam)(this.getWindowParent().retrieveFieldFirstLevel(sAppName, appfieldargs[1])));
                        if ((objCfgParam_1 != null))
                        {
                            // Stores the index of the new vFieldProp entry in the from control, so
                            // the focus handlers and UpdateForUserLevel find it later.
                            this.udGroupBox0_wca_SP_LengthAttenuation_from.setIndex(base.setApp(sAppName, appfieldargs[1], ObjBooleanUnKnown[i], ObjBooleanTrue[i], ObjBooleanFalse[i], ObjBooleanTrue_1[i], attributes[i], this.getWindowParent().nCurrMode, objCfgParam_1));
                            // Registers the from control as a min listener of that parameter.
                            objCfgParam_1.RegisterCallBacksForMin(this.udGroupBox0_wca_SP_LengthAttenuation_from);
                        }
                    }
                    else
                    {
                        objCfgParam_1 = ((BaseConfigParam)(this.getWindowParent().retrieveFieldFirstLevel(appfieldargs[0], appfieldargs[1])));
                        if ((objCfgParam_1 != null))
                        {
                            this.udGroupBox0_wca_SP_LengthAttenuation_from.setIndex(base.setApp(appfieldargs[0], appfieldargs[1], ObjBooleanUnKnown[i], ObjBooleanTrue[i], ObjBooleanFalse[i], ObjBooleanTrue_1[i], attributes[i], this.getWindowParent().nCurrMode, objCfgParam_1));
                            objCfgParam_1.RegisterCallBacksForMin(this.udGroupBox0_wca_SP_LengthAttenuation_from);
                        }
                    }
                }
                // The from caption uses the regular 10-point font used for bound fields.
                this.udGroupBox0_st_wca_SP_LengthAttenuation_from.Font = new System.Drawing.Font("Arial", 10, FontStyle.Regular);
            }
            else if ((objSuffixes[i] == "Max"))
            {
                PictureBox objPictureBox_1 = new PictureBox();
                objPictureBox_1.SetBounds(19, this.udGroupBox0_wca_SP_LengthAttenuation_from.Top, 15, 15);
                this.udGroupBox0.Controls.Add(objPictureBox_1);
                objPictureBox_1.Image = objMaxBitmap;
                if ((appfieldargs != null))
                {
                    if (this._IsWizardChild)
                    {
                        string sAppName = (appfieldargs[0] + "_Setup");
                        objCfgParam_1 = ((BaseConfigParam)(this.getWindowParent().retrieveFieldFirstLevel(sAppName, appfieldargs[1])));
                        if ((objCfgParam_1 != null))
                        {
                            this.udGroupBox0_wca_SP_LengthAttenuation_from.setIndex(base.setApp(sAppName, appfieldargs[1], ObjBooleanUnKnown[i], ObjBooleanTrue[i], ObjBooleanFalse[i], ObjBooleanTrue_1[i], attributes[i], this.getWindowParent().nCurrMode, objCfgParam_1));
                            objCfgParam_1.RegisterCallBacksForMax(this.udGroupBox0_wca_SP_LengthAttenuation_from);
                        }
                    }
                    else
                    {
                        objCfgParam_1 = ((BaseConfigParam)(this.getWindowParent().retrieveFieldFirstLevel(appfieldargs[0], appfieldargs[1])));
                        if ((objCfgParam_1 != null))
                        {
                            this.udGroupBox0_wca_SP_LengthAttenuation_from.setIndex(base.setApp(appfieldargs[0], appfieldargs[1], ObjBooleanUnKnown[i], ObjBooleanTrue[i], ObjBooleanFalse[i], ObjBooleanTrue_1[i], attributes[i], this.getWindowParent().nCurrMode, objCfgParam_1));
                            objCfgParam_1.RegisterCallBacksForMax(this.udGroupBox0_wca_SP_LengthAttenuation_from);
                        }
                    }
                }
                this.udGroupBox0_st_wca_SP_LengthAttenuation_from.Font = new System.Drawing.Font("Arial", 10, FontStyle.Regular);
            }
            else
            {
                // Not reached for the from field, whose suffix is "Min".
                if ((((((((((((this.udGroupBox0_wca_SP_LengthAttenuation_from.thisType == "DTMTallSle") 
                                || (this.udGroupBox0_wca_SP_LengthAttenuation_from.thisType == "DTMSle_LongUnit")) 
                                || (this.udGroupBox0_wca_SP_LengthAttenuation_from.thisType == "DTMCombo")) 
                                || (this.udGroupBox0_wca_SP_LengthAttenuation_from.thisType == "DTMComboLong")) 
                                || (this.udGroupBox0_wca_SP_LengthAttenuation_from.thisType == "DTMSle")) 
                                || (this.udGroupBox0_wca_SP_LengthAttenuation_from.thisType == "DTMComboWithUnit")) 
                                || (this.udGroupBox0_wca_SP_LengthAttenuation_from.thisType == "DTMSle_Density")) 
                                || (this.udGroupBox0_wca_SP_LengthAttenuation_from.thisType == "DTMSle_LongUnit")) 
                                || (this.udGroupBox0_wca_SP_LengthAttenuation_from.thisType == "DTMSleApplicationMode")) 
                                || (this.udGroupBox0_wca_SP_LengthAttenuation_from.thisType == "DTMTallCombo")) 
                                || (this.udGroupBox0_wca_SP_LengthAttenuation_from.thisType == "DTMTallSle_LongUnit")))
                {
                    this.getWindowParent().SetHelpKeyword(this, GlobalHashTable.GetString(this._ScreenTitle));
                }
                appfieldargs = Constants.resolve(littleHack[i]);
                if ((((appfieldargs[0] != "") 
                            && (appfieldargs[0] != null)) 
                            && ((appfieldargs[0] != string.Empty) 
                            && ((appfieldargs[1] != "") 
                            && ((appfieldargs[1] != null) 
                            && (appfieldargs[1] != string.Empty))))))
                {
                    if (this._IsWizardChild)
                    {
                        string sAppName = (appfieldargs[0] + "_Setup");
                        objCfgParam_1 = ((BaseConfigParam)(this.getWindowParent().retrieveFieldFirstLevel(sAppName, appfieldargs[1])));
                        this.udGroupBox0_wca_SP_LengthAttenuation_from.AppClassName = sAppName;
                        this.udGroupBox0_wca_SP_LengthAttenuation_from.AppFieldName = appfieldargs[1];
                        if ((objCfgParam_1 != null))
                        {
                            this.udGroupBox0_wca_SP_LengthAttenuation_from.setIndex(base.setApp(sAppName, appfieldargs[1], ObjBooleanUnKnown[i], ObjBooleanTrue[i], ObjBooleanFalse[i], ObjBooleanTrue_1[i], attributes[i], this.getWindowParent().nCurrMode, objCfgParam_1));
                            objCfgParam_1.RegisterCallBacks(this.udGroupBox0_wca_SP_LengthAttenuation_from);
                        }
                    }
                    else
                    {
                        objCfgParam_1 = ((BaseConfigParam)(this.getWindowParent().retrieveFieldFirstLevel(appfieldargs[0], appfieldargs[1])));
                        this.udGroupBox0_wca_SP_LengthAttenuation_from.AppClassName = appfieldargs[0];
                        this.udGroupBox0_wca_SP_LengthAttenuation_from.AppFieldName = appfieldargs[1];
                        if ((objCfgParam_1 != null))
                        {
                            this.udGroupBox0_wca_SP_LengthAttenuation_from.setIndex(base.setApp(appfieldargs[0], appfieldargs[1], ObjBooleanUnKnown[i], ObjBooleanTrue[i], ObjBooleanFalse[i], ObjBooleanTrue_1[i], attributes[i], this.getWindowParent().nCurrMode, objCfgParam_1));
                            objCfgParam_1.RegisterCallBacks(this.udGroupBox0_wca_SP_LengthAttenuation_from);
                        }
                    }
                    this.udGroupBox0_st_wca_SP_LengthAttenuation_from.Font = new System.Drawing.Font("Arial", 13, FontStyle.Bold);
                    this.udGroupBox0_st_wca_SP_LengthAttenuation_from.Height = this.udGroupBox0_wca_SP_LengthAttenuation_from.Height;
                    this.udGroupBox0_st_wca_SP_LengthAttenuation_from.Width = 164;
                    if (((i < (littleHack.Length - 1)) 
                                && (objSuffixes[(i + 1)] == "Min")))
                    {
                        if (((this.udGroupBox0_wca_SP_LengthAttenuation_from.thisType == "DTMTallSle") 
                                    || (this.udGroupBox0_wca_SP_LengthAttenuation_from.thisType == "DTMSle_LongUnit")))
                        {
                            this.udGroupBox0_wca_SP_LengthAttenuation_from.Height = 39;
                        }
                        else
                        {
                            this.udGroupBox0_wca_SP_LengthAttenuation_from.Height = 22;
                        }
                    }
                }
                else if (((objSuffixes[i] != string.Empty) 
                            && ((objSuffixes[i] != null) 
                            && (objSuffixes[i] != string.Empty))))
                {
                    this.udGroupBox0_wca_SP_LengthAttenuation_from.SetControlValue(null, objSuffixes[i]);
                }
            }
            // False at index 1 as well, so the from caption keeps its text.
            if (ObjBooleanUnKnown[i])
            {
                string str1 = this.udGroupBox0_st_wca_SP_LengthAttenuation_from.Text;
                string str2 = (str1 + "*");
                this.udGroupBox0_st_wca_SP_LengthAttenuation_from.Text = str2;
            }
            // These are the tips of the shared parameter, so the from control shows the same tips
            // as the main one.
            if ((objCfgParam_1 != null))
            {
                this.udGroupBox0_wca_SP_LengthAttenuation_from.SetLongToolTipText(objCfgParam_1.LongTip);
                this.udGroupBox0_wca_SP_LengthAttenuation_from.SetShortTipText(objCfgParam_1.ShortTip);
            }
            this.udGroupBox0_wca_SP_LengthAttenuation_from.setWindowParent(this.getWindowParent());
            // Leaves the from control editable; UpdateForUserLevel may lock it afterwards.
            this.udGroupBox0_wca_SP_LengthAttenuation_from.SetReadOnly(!ObjBooleanTrue_1[i]);
            // i becomes 2 for the to field.
            i = (i + 1);
            this.udGroupBox0_wca_SP_LengthAttenuation_to.Left = 185;
            this.udGroupBox0_wca_SP_LengthAttenuation_to.setWindowParent(this.getWindowParent());
            this.udGroupBox0_wca_SP_LengthAttenuation_to.setPanelParent(this);
            // The to caption text is looked up by its StringId.
            this.udGroupBox0_st_wca_SP_LengthAttenuation_to.Text = GlobalHashTable.GetString(this.udGroupBox0_st_wca_SP_LengthAttenuation_to.StringId);
            BaseConfigParam objCfgParam_2 = null;
            // The to field's suffix is "Max", so the Max branch below binds it.
            if ((objSuffixes[i] == "DefaultValue"))
            {
                PictureBox objPictureBox_2 = new PictureBox();
                objPictureBox_2.SetBounds(4, this.udGroupBox0_wca_SP_LengthAttenuation_to.Top, 15, 15);
                this.udGroupBox0.Controls.Add(objPictureBox_2);
                objPictureBox_2.Image = objDefBitmap;
                if ((appfieldargs != null))
                {
                    if (this._IsWizardChild)
                    {
                        string sAppName = (appfieldargs[0] + "_Setup");
                        objCfgParam_2 = ((BaseConfigParam)(this.getWindowParent().retrieveFieldFirstLevel(sAppName, appfieldargs[1])));
                        if ((objCfgParam_2 != null))
                        {
                            this.udGroupBox0_wca_SP_LengthAttenuation_to.setIndex(base.setApp(sAppName, appfieldargs[1], ObjBooleanUnKnown[i], ObjBooleanTrue[i], ObjBooleanFalse[i], ObjBooleanTrue_1[i], attributes[i], this.getWindowParent().nCurrMode, objCfgParam_2));
                            objCfgParam_2.RegisterCallBacksForDefault(this.udGroupBox0_wca_SP_LengthAttenuation_to);
                        }
                    }
                    else
                    {
                        objCfgParam_2 = ((BaseConfigParam)(this.getWindowParent().retrieveFieldFirstLevel(appfieldargs[0], appfieldargs[1])));
                        if ((objCfgParam_2 != null))
                        {
                            this.udGroupBox0_wca_SP_LengthAttenuation_to.setIndex(base.setApp(appfieldargs[0], appfieldargs[1], ObjBooleanUnKnown[i], ObjBooleanTrue[i], ObjBooleanFalse[i], ObjBooleanTrue_1[i], attributes[i], this.getWindowParent().nCurrMode, objCfgParam_2));
                            objCfgParam_2.RegisterCallBacksForDefault(this.udGroupBox0_wca_SP_LengthAttenuation_to);
                        }
                    }
                }
                this.udGroupBox0_st_wca_SP_LengthAttenuation_to.Font = new System.Drawing.Font("Arial", 10, FontStyle.Regular);
            }
            else if ((objSuffixes[i] == "Range"))
            {
                PictureBox objPictureBox_2 = new PictureBox();
                objPictureBox_2.SetBounds(4, this.udGroupBox0_wca_SP_LengthAttenuation_to.Top, 15, 15);
                this.udGroupBox0.Controls.Add(objPictureBox_2);
                objPictureBox_2.Image = objRangeBitmap;
                if ((appfieldargs != null))
                {
                    if (this._IsWizardChild)
                    {
                        string sAppName = (appfieldargs[0] + "_Setup");
                        objCfgParam_2 = ((BaseConfigParam)(this.getWindowParent().retrieveFieldFirstLevel(sAppName, appfieldargs[1])));
                        if ((objCfgParam_2 != null))
                        {
                            this.udGroupBox0_wca_SP_LengthAttenuation_to.setIndex(base.setApp(sAppName, appfieldargs[1], ObjBooleanUnKnown[i], ObjBooleanTrue[i], ObjBooleanFalse[i], ObjBooleanTrue_1[i], attributes[i], this.getWindowParent().nCurrMode, objCfgParam_2));
                            objCfgParam_2.RegisterCallBacksForRange(this.udGroupBox0_wca_SP_LengthAttenuation_to);
                        }
                    }
                    else
                    {
                        objCfgParam_2 = ((BaseConfigParam)(this.getWindowParent().retrieveFieldFirstLevel(appfieldargs[0], appfieldargs[1])));
                        if ((objCfgParam_2 != null))
                        {
                            this.udGroupBox0_wca_SP_LengthAttenuation_to.setIndex(base.setApp(appfieldargs[0], appfieldargs[1], ObjBooleanUnKnown[i], ObjBooleanTrue[i], ObjBooleanFalse[i], ObjBooleanTrue_1[i], attributes[i], this.getWindowParent().nCurrMode, objCfgParam_2));
                            objCfgParam_2.RegisterCallBacksForRange(this.udGroupBox0_wca_SP_LengthAttenuation_to);
                        }
                    }
                }
                this.udGroupBox0_st_wca_SP_LengthAttenuation_to.Font = new System.Drawing.Font("Arial", 10, FontStyle.Regular);
            }
            else if ((objSuffixes[i] == "Min"))
            {
                PictureBox objPictureBox_2 = new PictureBox();
                objPictureBox_2.SetBounds(19, this.udGroupBox0_wca_SP_LengthAttenuation_to.Top, 15, 15);
                this.udGroupBox0.Controls.Add(objPictureBox_2);
                objPictureBox_2.Image = objMinBitmap;
                if ((appfieldargs != null))
                {
                    if (this._IsWizardChild)
                    {
                        string sAppName = (appfieldargs[0] + "_Setup");
                        objCfgParam_2 = ((BaseConfigParam)(this.getWindowParent().retrieveFieldFirstLevel(sAppName, appfieldargs[1])));
                        if ((objCfgParam_2 != null))
                        {
                            this.udGroupBox0_wca_SP_LengthAttenuation_to.setIndex(base.setApp(sAppName, appfieldargs[1], ObjBooleanUnKnown[i], ObjBooleanTrue[i], ObjBooleanFalse[i], ObjBooleanTrue_1[i], attributes[i], this.getWindowParent().nCurrMode, objCfgParam_2));
                            objCfgParam_2.RegisterCallBacksForMin(this.udGroupBox0_wca_SP_LengthAttenuation_to);
                        }
                    }
                    else
                    {
                        objCfgParam_2 = ((BaseConfigParam)(this.getWindowParent().retrieveFieldFirstLevel(appfieldargs[0], appfieldargs[1])));
                        if ((objCfgParam_2 != null))
                        {
                            this.udGroupBox0_wca_SP_LengthAttenuation_to.setIndex(base.setApp(appfieldargs[0], appfieldargs[1], ObjBooleanUnKnown[i], ObjBooleanTrue[i], ObjBooleanFalse[i], ObjBooleanTrue_1[i], attributes[i], this.getWindowParent().nCurrMode, objCfgParam_2));
                            objCfgParam_2.RegisterCallBacksForMin(this.udGroupBox0_wca_SP_LengthAttenuation_to);
                        }
                    }
                }
                this.udGroupBox0_st_wca_SP_LengthAttenuation_to.Font = new System.Drawing.Font("Arial", 10, FontStyle.Regular);
            }
            else if ((objSuffixes[i] == "Max"))
            {
                PictureBox objPictureBox_2 = new PictureBox();
                // The max icon is placed at x=19, level with the to box's top at y=102.
                objPictureBox_2.SetBounds(19, this.udGroupBox0_wca_SP_LengthAttenuation_to.Top, 15, 15);
                this.udGroupBox0.Controls.Add(objPictureBox_2);
                objPictureBox_2.Image = objMaxBitmap;
                // Again uses the names resolved for the main field.
                if ((appfieldargs != null))
                {
                    if (this._IsWizardChild)
                    {
                        string sAppName = (appfieldargs[0] + "_Setup");
                        objCfgParam_2 = ((BaseConfigParam)(this.getWindowParent().retrieveFieldFirstLevel(sAppName, appfieldargs[1])));
                        if ((objCfgParam_2 != null))
                        {
                            this.udGroupBox0_wca_SP_LengthAttenuation_to.setIndex(base.setApp(sAppName, appfieldargs[1], ObjBooleanUnKnown[i], ObjBooleanTrue[i], ObjBooleanFalse[i], ObjBooleanTrue_1[i], attributes[i], this.getWindowParent().nCurrMode, objCfgParam_2));
                            // Registers the to control as a max listener of the shared parameter.
                            objCfgParam_2.RegisterCallBacksForMax(this.udGroupBox0_wca_SP_LengthAttenuation_to);
                        }
                    }
                    else
                    {
                        objCfgParam_2 = ((BaseConfigParam)(this.getWindowParent().retrieveFieldFirstLevel(appfieldargs[0], appfieldargs[1])));
                        if ((objCfgParam_2 != null))
                        {
                            this.udGroupBox0_wca_SP_LengthAttenuation_to.setIndex(base.setApp(appfieldargs[0], appfieldargs[1], ObjBooleanUnKnown[i], ObjBooleanTrue[i], ObjBooleanFalse[i], ObjBooleanTrue_1[i], attributes[i], this.getWindowParent().nCurrMode, objCfgParam_2));
                            objCfgParam_2.RegisterCallBacksForMax(this.udGroupBox0_wca_SP_LengthAttenuation_to);
                        }
                    }
                }
                // The to caption uses the regular 10-point font used for bound fields.
                this.udGroupBox0_st_wca_SP_LengthAttenuation_to.Font = new System.Drawing.Font("Arial", 10, FontStyle.Regular);
            }
            else
            {
                // Not reached for the to field, whose suffix is "Max".
                if ((((((((((((this.udGroupBox0_wca_SP_LengthAttenuation_to.thisType == "DTMTallSle") 
                                || (this.udGroupBox0_wca_SP_LengthAttenuation_to.thisType == "DTMSle_LongUnit")) 
                                || (this.udGroupBox0_wca_SP_LengthAttenuation_to.thisType == "DTMCombo")) 
                                || (this.udGroupBox0_wca_SP_LengthAttenuation_to.thisType == "DTMComboLong")) 
                                || (this.udGroupBox0_wca_SP_LengthAttenuation_to.thisType == "DTMSle")) 
                                || (this.udGroupBox0_wca_SP_LengthAttenuation_to.thisType == "DTMComboWithUnit")) 
                                || (this.udGroupBox0_wca_SP_LengthAttenuation_to.thisType == "DTMSle_Density")) 
                                || (this.udGroupBox0_wca_SP_LengthAttenuation_to.thisType == "DTMSle_LongUnit")) 
                                || (this.udGroupBox0_wca_SP_LengthAttenuation_to.thisType == "DTMSleApplicationMode")) 
                                || (this.udGroupBox0_wca_SP_LengthAttenuation_to.thisType == "DTMTallCombo")) 
                                || (this.udGroupBox0_wca_SP_LengthAttenuation_to.thisType == "DTMTallSle_LongUnit")))
                {
                    this.getWindowParent().SetHelpKeyword(this, GlobalHashTable.GetString(this._ScreenTitle));
                }
                appfieldargs = Constants.resolve(littleHack[i]);
                if ((((appfieldargs[0] != "") 
                            && (appfieldargs[0] != null)) 
                            && ((appfieldargs[0] != string.Empty) 
                            && ((appfieldargs[1] != "") 
                            && ((appfieldargs[1] != null) 
                            && (appfieldargs[1] != string.Empty))))))
                {
                    if (this._IsWizardChild)
                    {
                        string sAppName = (appfieldargs[0] + "_Setup");
                        objCfgParam_2 = ((BaseConfigParam)(this.getWindowParent().retrieveFieldFirstLevel(sAppName, appfieldargs[1])));
                        this.udGroupBox0_wca_SP_LengthAttenuation_to.AppClassName = sAppName;
                        this.udGroupBox0_wca_SP_LengthAttenuation_to.AppFieldName = appfieldargs[1];
                        if ((objCfgParam_2 != null))
                        {
                            this.udGroupBox0_wca_SP_LengthAttenuation_to.setIndex(base.setApp(sAppName, appfieldargs[1], ObjBooleanUnKnown[i], ObjBooleanTrue[i], ObjBooleanFalse[i], ObjBooleanTrue_1[i], attributes[i], this.getWindowParent().nCurrMode, objCfgParam_2));
                            objCfgParam_2.RegisterCallBacks(this.udGroupBox0_wca_SP_LengthAttenuation_to);
                        }
                    }
                    else
                    {
                        objCfgParam_2 = ((BaseConfigParam)(this.getWindowParent().retrieveFieldFirstLevel(appfieldargs[0], appfieldargs[1])));
                        this.udGroupBox0_wca_SP_LengthAttenuation_to.AppClassName = appfieldargs[0];
                        this.udGroupBox0_wca_SP_LengthAttenuation_to.AppFieldName = appfieldargs[1];
                        if ((objCfgParam_2 != null))
                        {
                            this.udGroupBox0_wca_SP_LengthAttenuation_to.setIndex(base.setApp(appfieldargs[0], appfieldargs[1], ObjBooleanUnKnown[i], ObjBooleanTrue[i], ObjBooleanFalse[i], ObjBooleanTrue_1[i], attributes[i], this.getWindowParent().nCurrMode, objCfgParam_2));
                            objCfgParam_2.RegisterCallBacks(this.udGroupBox0_wca_SP_LengthAttenuation_to);
                        }
                    }
                    this.udGroupBox0_st_wca_SP_LengthAttenuation_to.Font = new System.Drawing.Font("Arial", 13, FontStyle.Bold);
                    this.udGroupBox0_st_wca_SP_LengthAttenuation_to.Height = this.udGroupBox0_wca_SP_LengthAttenuation_to.Height;
                    this.udGroupBox0_st_wca_SP_LengthAttenuation_to.Width = 164;
                    if (((i < (littleHack.Length - 1)) 
                                && (objSuffixes[(i + 1)] == "Min")))
                    {
                        if (((this.udGroupBox0_wca_SP_LengthAttenuation_to.thisType == "DTMTallSle") 
                                    || (this.udGroupBox0_wca_SP_LengthAttenuation_to.thisType == "DTMSle_LongUnit")))
                        {
                            this.udGroupBox0_wca_SP_LengthAttenuation_to.Height = 39;
                        }
                        else
                        {
                            this.udGroupBox0_wca_SP_LengthAttenuation_to.Height = 22;
                        }
                    }
                }
                else if (((objSuffixes[i] != string.Empty) 
                            && ((objSuffixes[i] != null) 
                            && (objSuffixes[i] != string.Empty))))
                {
                    this.udGroupBox0_wca_SP_LengthAttenuation_to.SetControlValue(null, objSuffixes[i]);
                }
            }
            if (ObjBooleanUnKnown[i])
            {
                string str1 = this.udGroupBox0_st_wca_SP_LengthAttenuation_to.Text;
                string str2 = (str1 + "*");
                this.udGroupBox0_st_wca_SP_LengthAttenuation_to.Text = str2;
            }
            // Same tips as the main and from controls when the shared parameter is found.
            if ((objCfgParam_2 != null))
            {
                this.udGroupBox0_wca_SP_LengthAttenuation_to.SetLongToolTipText(objCfgParam_2.LongTip);
                this.udGroupBox0_wca_SP_LengthAttenuation_to.SetShortTipText(objCfgParam_2.ShortTip);
            }
            this.udGroupBox0_wca_SP_LengthAttenuation_to.setWindowParent(this.getWindowParent());
            this.udGroupBox0_wca_SP_LengthAttenuation_to.SetReadOnly(!ObjBooleanTrue_1[i]);
            // i ends at 3, one past the last field.
            i = (i + 1);
        }
        
        /// <summary>
        /// Passes an invalid-value state upward only in wizard mode and only when a panel parent is
        /// set; otherwise it does nothing.
        /// </summary>
        public override void HandleInvalidValue(bool IsInvalid)
        {
            if (((this._IsWizardChild == true) 
                        && (this.panelParent != null)))
            {
                this.panelParent.HandleInvalidValue(IsInvalid);
            }
        }
        
        /// <summary>
        /// Empty; calling it leaves all values and bindings in place.
        /// </summary>
        public void Clear()
        {
        }
        
        /// <summary>
        /// Empty; drawing is left to the child controls.
        /// </summary>
        public override void paint()
        {
        }
        
        /// <summary>
        /// When one of the three value controls gains focus, shows the picture for the parameter it
        /// is bound to. Each check compares the sender with one control, and nothing happens for
        /// any other sender.
        /// </summary>
        public override void processFocusGained(object sender, System.EventArgs e)
        {
            McFieldProp mfp;
            BaseConfigParam objCfgParam;
            if (sender.Equals(this.udGroupBox0_wca_SP_LengthAttenuation))
            {
                // The control's stored index from setApp picks its entry in vFieldProp, and that
                // entry's names locate the parameter.
                mfp = ((McFieldProp)(this.vFieldProp[this.udGroupBox0_wca_SP_LengthAttenuation.getIndex()]));
                if ((mfp != null))
                {
                    objCfgParam = ((BaseConfigParam)(this.getWindowParent().retrieveFieldFirstLevel(mfp.sAppClassName, mfp.sAppClassFieldName)));
                    if ((objCfgParam != null))
                    {
                        this.DrawImageInScreen(objCfgParam);
                    }
                }
            }
            if (sender.Equals(this.udGroupBox0_wca_SP_LengthAttenuation_from))
            {
                mfp = ((McFieldProp)(this.vFieldProp[this.udGroupBox0_wca_SP_LengthAttenuation_from.getIndex()]));
                if ((mfp != null))
                {
                    objCfgParam = ((BaseConfigParam)(this.getWindowParent().retrieveFieldFirstLevel(mfp.sAppClassName, mfp.sAppClassFieldName)));
                    if ((objCfgParam != null))
                    {
                        this.DrawImageInScreen(objCfgParam);
                    }
                }
            }
            if (sender.Equals(this.udGroupBox0_wca_SP_LengthAttenuation_to))
            {
                mfp = ((McFieldProp)(this.vFieldProp[this.udGroupBox0_wca_SP_LengthAttenuation_to.getIndex()]));
                if ((mfp != null))
                {
                    objCfgParam = ((BaseConfigParam)(this.getWindowParent().retrieveFieldFirstLevel(mfp.sAppClassName, mfp.sAppClassFieldName)));
                    if ((objCfgParam != null))
                    {
                        this.DrawImageInScreen(objCfgParam);
                    }
                }
            }
        }
        
        /// <summary>
        /// When a value control loses focus, calls its setToAttr and, for list parameters only,
        /// redraws the picture; other parameter kinds keep the picture drawn when focus was gained.
        /// A null sender is ignored.
        /// </summary>
        public override void processFocusLost(object sender, System.EventArgs e)
        {
            if ((sender == null))
            {
                return;
            }
            McFieldProp mfp;
            BaseConfigParam objCfgParam;
            if (sender.Equals(this.udGroupBox0_wca_SP_LengthAttenuation))
            {
                // setToAttr runs before the lookup, so it happens even when no field entry or
                // parameter is found.
                this.udGroupBox0_wca_SP_LengthAttenuation.setToAttr();
                mfp = ((McFieldProp)(this.vFieldProp[this.udGroupBox0_wca_SP_LengthAttenuation.getIndex()]));
                if ((mfp != null))
                {
                    objCfgParam = ((BaseConfigParam)(this.getWindowParent().retrieveFieldFirstLevel(mfp.sAppClassName, mfp.sAppClassFieldName)));
                    // Only a list parameter triggers a redraw here.
                    if (((objCfgParam != null) 
                                && (objCfgParam.GetParamType() == BaseVar.ParamType.ListConfigParam)))
                    {
                        this.DrawImageInScreen(objCfgParam);
                    }
                }
            }
            if (sender.Equals(this.udGroupBox0_wca_SP_LengthAttenuation_from))
            {
                this.udGroupBox0_wca_SP_LengthAttenuation_from.setToAttr();
                mfp = ((McFieldProp)(this.vFieldProp[this.udGroupBox0_wca_SP_LengthAttenuation_from.getIndex()]));
                if ((mfp != null))
                {
                    objCfgParam = ((BaseConfigParam)(this.getWindowParent().retrieveFieldFirstLevel(mfp.sAppClassName, mfp.sAppClassFieldName)));
                    if (((objCfgParam != null) 
                                && (objCfgParam.GetParamType() == BaseVar.ParamType.ListConfigParam)))
                    {
                        this.DrawImageInScreen(objCfgParam);
                    }
                }
            }
            if (sender.Equals(this.udGroupBox0_wca_SP_LengthAttenuation_to))
            {
                this.udGroupBox0_wca_SP_LengthAttenuation_to.setToAttr();
                mfp = ((McFieldProp)(this.vFieldProp[this.udGroupBox0_wca_SP_LengthAttenuation_to.getIndex()]));
                if ((mfp != null))
                {
                    objCfgParam = ((BaseConfigParam)(this.getWindowParent().retrieveFieldFirstLevel(mfp.sAppClassName, mfp.sAppClassFieldName)));
                    if (((objCfgParam != null) 
                                && (objCfgParam.GetParamType() == BaseVar.ParamType.ListConfigParam)))
                    {
                        this.DrawImageInScreen(objCfgParam);
                    }
                }
            }
        }
        
        /// <summary>
        /// Forwards the check status to the window parent and keeps no copy here.
        /// </summary>
        public override void setItemCheckStatus(bool b)
        {
            this.getWindowParent().setItemCheckStatus(b);
        }
        
        /// <summary>
        /// The answer comes entirely from the window parent.
        /// </summary>
        public override bool getItemCheckStatus(McIntComponent comp)
        {
            return this.getWindowParent().getItemCheckStatus(comp);
        }
        
        /// <summary>
        /// Empty; closing does nothing here, and detaching from the wizard object is done in
        /// UnInit.
        /// </summary>
        public override void udClose()
        {
        }
        
        /// <summary>
        /// Returns an empty array for any button name.
        /// </summary>
        private string[] getChild(string ButtonName)
        {
            string[] childs;
            string[] child = new string[0];
            childs = child;
            return childs;
        }
        
        /// <summary>
        /// Gives callers the same button list instance that Init set up.
        /// </summary>
        public gu_vertGroupButtonList getGroupButton()
        {
            return this.VertGroupButtonList;
        }
        
        /// <summary>
        /// Disables this screen and puts every button of the list into a view-only state.
        /// </summary>
        public void makeAllViewOnly()
        {
            this.setEnable(false);
            VertGroupButtonList.makeAllViewOnly();
        }
        
        /// <summary>
        /// Only when item checking is on, stores the sender and runs procBut on a new thread;
        /// otherwise the click is ignored.
        /// </summary>
        public override void processButtonClick(object sender)
        {
            if (this.bItemCheckStatus)
            {
                this.btnObj = sender;
                // procBut runs off the UI thread, and WinForms controls belong to the thread that
                // created them, so code added there must not touch the controls directly.
                System.Threading.Thread buttonThread = new System.Threading.Thread(new System.Threading.ThreadStart(this.procBut));
                buttonThread.Start();
            }
        }
        
        /// <summary>
        /// Empty body, so the thread started by processButtonClick ends at once.
        /// </summary>
        public void procBut()
        {
        }
        
        /// <summary>
        /// Stores the container that receives invalid-value notices.
        /// </summary>
        public override void setPanelParent(gu_JPanel parent)
        {
            this.panelParent = parent;
        }
        
        /// <summary>
        /// Refreshes the captions from GlobalHashTable and rebuilds every listener registration. It
        /// first drops the current registrations, then repeats setComponentProp's three-field walk
        /// with the same tables but without setApp, icons, fonts or sizes, so the vFieldProp
        /// indices stay as they were. User-level access is re-applied afterwards even when there is
        /// no window parent.
        /// </summary>
        public override void UpdateDisplayText()
        {
            if ((this.getWindowParent() != null))
            {
                // Unregistering first keeps each control registered once after the walk below.
                this.UnRegisterCallBacks();
                int i = 0;
                // Copies of the tables in setComponentProp. They must match it, or the
                // re-registration differs from the original binding.
                string[] littleHack = new string[] {
                        "ConfigData::SP_LengthAttenuation",
                        "::",
                        "::"};
                string[] objSuffixes = new string[] {
                        "",
                        "Min",
                        "Max"};
                i = 0;
                string[] appfieldargs = null;
                // Only the caption text is refreshed; the font and size set in setComponentProp
                // are kept.
                this.udGroupBox0_st_wca_SP_LengthAttenuation.Text = GlobalHashTable.GetString(this.udGroupBox0_st_wca_SP_LengthAttenuation.StringId);
                BaseConfigParam objCfgParam = null;
                // With suffix "" the main field goes to the final else.
                if ((objSuffixes[i] == "DefaultValue"))
                {
                    if ((appfieldargs != null))
                    {
                        if (this._IsWizardChild)
                        {
                            string sAppName = (appfieldargs[0] + "_Setup");
                            objCfgParam = ((BaseConfigParam)(this.getWindowParent().retrieveFieldFirstLevel(sAppName, appfieldargs[1])));
                            if ((objCfgParam != null))
                            {
                                objCfgParam.RegisterCallBacksForDefault(this.udGroupBox0_wca_SP_LengthAttenuation);
                            }
                        }
                        else
                        {
                            objCfgParam = ((BaseConfigParam)(this.getWindowParent().retrieveFieldFirstLevel(appfieldargs[0], appfieldargs[1])));
                            if ((objCfgParam != null))
                            {
                                objCfgParam.RegisterCallBacksForDefault(this.udGroupBox0_wca_SP_LengthAttenuation);
                            }
                        }
                    }
                }
                else if ((objSuffixes[i] == "Range"))
                {
                    if ((appfieldargs != null))
                    {
                        if (this._IsWizardChild)
                        {
                            string sAppName = (appfieldargs[0] + "_Setup");
                            objCfgParam = ((BaseConfigParam)(this.getWindowParent().retrieveFieldFirstLevel(sAppName, appfieldargs[1])));
                            if ((objCfgParam != null))
                            {
                                objCfgParam.RegisterCallBacksForRange(this.udGroupBox0_wca_SP_LengthAttenuation);
                            }
                        }
                        else
                        {
                            objCfgParam = ((BaseConfigParam)(this.getWindowParent().retrieveFieldFirstLevel(appfieldargs[0], appfieldargs[1])));
                            if ((objCfgParam != null))
                            {
                                objCfgParam.RegisterCallBacksForRange(this.udGroupBox0_wca_SP_LengthAttenuation);
                            }
                        }
                    }
                }
                else if ((objSuffixes[i] == "Min"))
                {
                    if ((appfieldargs != null))
                    {
                        if (this._IsWizardChild)
                        {
                            string sAppName = (appfieldargs[0] + "_Setup");
                            objCfgParam = ((BaseConfigParam)(this.getWindowParent().retrieveFieldFirstLevel(sAppName, appfieldargs[1])));
                            if ((objCfgParam != null))
                            {
                                objCfgParam.RegisterCallBacksForMin(this.udGroupBox0_wca_SP_LengthAttenuation);
                            }
                        }
                        else
                        {
                            objCfgParam = ((BaseConfigParam)(this.getWindowParent().retrieveFieldFirstLevel(appfieldargs[0], appfieldargs[1])));
                            if ((objCfgParam != null))
                            {
                                objCfgParam.RegisterCallBacksForMin(this.udGroupBox0_wca_SP_LengthAttenuation);
                            }
                        }
                    }
                }
                else if ((objSuffixes[i] == "Max"))
                {
                    if ((appfieldargs != null))
                    {
                        if (this._IsWizardChild)
                        {
                            string sAppName = (appfieldargs[0] + "_Setup");
                            objCfgParam = ((BaseConfigParam)(this.getWindowParent().retrieveFieldFirstLevel(sAppName, appfieldargs[1])));
                            if ((objCfgParam != null))
                            {
                                objCfgParam.RegisterCallBacksForMax(this.udGroupBox0_wca_SP_LengthAttenuation);
                            }
                        }
                        else
                        {
                            objCfgParam = ((BaseConfigParam)(this.getWindowParent().retrieveFieldFirstLevel(appfieldargs[0], appfieldargs[1])));
                            if ((objCfgParam != null))
                            {
                                objCfgParam.RegisterCallBacksForMax(this.udGroupBox0_wca_SP_LengthAttenuation);
                            }
                        }
                    }
                }
                else
                {
                    if ((((((((((((this.udGroupBox0_wca_SP_LengthAttenuation.thisType == "DTMTallSle") 
                                    || (this.udGroupBox0_wca_SP_LengthAttenuation.thisType == "DTMSle_LongUnit")) 
                                    || (this.udGroupBox0_wca_SP_LengthAttenuation.thisType == "DTMCombo")) 
                                    || (this.udGroupBox0_wca_SP_LengthAttenuation.thisType == "DTMComboLong")) 
                                    || (this.udGroupBox0_wca_SP_LengthAttenuation.thisType == "DTMSle")) 
                                    || (this.udGroupBox0_wca_SP_LengthAttenuation.thisType == "DTMComboWithUnit")) 
                                    || (this.udGroupBox0_wca_SP_LengthAttenuation.thisType == "DTMSle_Density")) 
                                    || (this.udGroupBox0_wca_SP_LengthAttenuation.thisType == "DTMSle_LongUnit")) 
                                    || (this.udGroupBox0_wca_SP_LengthAttenuation.thisType == "DTMSleApplicationMode")) 
                                    || (this.udGroupBox0_wca_SP_LengthAttenuation.thisType == "DTMTallCombo")) 
                                    || (this.udGroupBox0_wca_SP_LengthAttenuation.thisType == "DTMTallSle_LongUnit")))
                    {
                        this.getWindowParent().SetHelpKeyword(this, GlobalHashTable.GetString(this._ScreenTitle));
                    }
                    // Resolves the main field's entry again; the from and to fields reuse this
                    // result.
                    appfieldargs = Constants.resolve(littleHack[i]);
                    if ((((appfieldargs[0] != "") 
                                && (appfieldargs[0] != null)) 
                                && ((appfieldargs[0] != string.Empty) 
                                && ((appfieldargs[1] != "") 
                                && ((appfieldargs[1] != null) 
                                && (appfieldargs[1] != string.Empty))))))
                    {
                        if (this._IsWizardChild)
                        {
                            string sAppName = (appfieldargs[0] + "_Setup");
                            objCfgParam = ((BaseConfigParam)(this.getWindowParent().retrieveFieldFirstLevel(sAppName, appfieldargs[1])));
                            // The control's names are refreshed whether or not the parameter
                            // exists.
                            this.udGroupBox0_wca_SP_LengthAttenuation.AppClassName = sAppName;
                            this.udGroupBox0_wca_SP_LengthAttenuation.AppFieldName = appfieldargs[1];
                            if ((objCfgParam != null))
                            {
                                // Only the listener is registered; the existing vFieldProp entry
                                // and the control's index are kept.
                                objCfgParam.RegisterCallBacks(this.udGroupBox0_wca_SP_LengthAttenuation);
                            }
                        }
                        else
                        {
                            objCfgParam = ((BaseConfigParam)(this.getWindowParent().retrieveFieldFirstLevel(appfieldargs[0], appfieldargs[1])));
                            this.udGroupBox0_wca_SP_LengthAttenuation.AppClassName = appfieldargs[0];
                            this.udGroupBox0_wca_SP_LengthAttenuation.AppFieldName = appfieldargs[1];
                            if ((objCfgParam != null))
                            {
                                objCfgParam.RegisterCallBacks(this.udGroupBox0_wca_SP_LengthAttenuation);
                            }
                        }
                    }
                    else if (((objSuffixes[i] != string.Empty) 
                                && ((objSuffixes[i] != null) 
                                && (objSuffixes[i] != string.Empty))))
                    {
                        this.udGroupBox0_wca_SP_LengthAttenuation.SetControlValue(null, objSuffixes[i]);
                    }
                }
                // Tooltips are refreshed from the parameter, picking up translated tip text.
                if ((objCfgParam != null))
                {
                    this.udGroupBox0_wca_SP_LengthAttenuation.SetLongToolTipText(objCfgParam.LongTip);
                    this.udGroupBox0_wca_SP_LengthAttenuation.SetShortTipText(objCfgParam.ShortTip);
                }
                i = (i + 1);
                this.udGroupBox0_st_wca_SP_LengthAttenuation_from.Text = GlobalHashTable.GetString(this.udGroupBox0_st_wca_SP_LengthAttenuation_from.StringId);
                BaseConfigParam objCfgParam_1 = null;
                // "Min" for the from field, so the Min branch below handles it.
                if ((objSuffixes[i] == "DefaultValue"))
                {
                    if ((appfieldargs != null))
                    {
                        if (this._IsWizardChild)
                        {
                            string sAppName = (appfieldargs[0] + "_Setup");
                            objCfgParam_1 = ((BaseConfigParam)(this.getWindowParent().retrieveFieldFirstLevel(sAppName, appfieldargs[1])));
                            if ((objCfgParam_1 != null))
                            {
                                objCfgParam_1.RegisterCallBacksForDefault(this.udGroupBox0_wca_SP_LengthAttenuation_from);
                            }
                        }
                        else
                        {
                            objCfgParam_1 = ((BaseConfigParam)(this.getWindowParent().retrieveFieldFirstLevel(appfieldargs[0], appfieldargs[1])));
                            if ((objCfgParam_1 != null))
                            {
                                objCfgParam_1.RegisterCallBacksForDefault(this.udGroupBox0_wca_SP_LengthAttenuation_from);
                            }
                        }
                    }
                }
                else if ((objSuffixes[i] == "Range"))
                {
                    if ((appfieldargs != null))
                    {
                        if (this._IsWizardChild)
                        {
                            string sAppName = (appfieldargs[0] + "_Setup");
                            objCfgParam_1 = ((BaseConfigParam)(this.getWindowParent().retrieveFieldFirstLevel(sAppName, appfieldargs[1])));
                            if ((objCfgParam_1 != null))
                            {
                                objCfgParam_1.RegisterCallBacksForRange(this.udGroupBox0_wca_SP_LengthAttenuation_from);
                            }
                        }
                        else
                        {
                            objCfgParam_1 = ((BaseConfigParam)(this.getWindowParent().retrieveFieldFirstLevel(appfieldargs[0], appfieldargs[1])));
                            if ((objCfgParam_1 != null))
                            {
                                objCfgParam_1.RegisterCallBacksForRange(this.udGroupBox0_wca_SP_LengthAttenuation_from);
                            }
                        }
                    }
                }
                else if ((objSuffixes[i] == "Min"))
                {
                    if ((appfieldargs != null))
                    {
                        if (this._IsWizardChild)
                        {
                            string sAppName = (appfieldargs[0] + "_Setup");
                            objCfgParam_1 = ((BaseConfigParam)(this.getWindowParent().retrieveFieldFirstLevel(sAppName, appfieldargs[1])));
                            if ((objCfgParam_1 != null))
                            {
                                // Re-registers the from control as a min listener, using the names
                                // just resolved for the main field.
                                objCfgParam_1.RegisterCallBacksForMin(this.udGroupBox0_wca_SP_LengthAttenuation_from);
                            }
                        }
                        else
                        {
                            objCfgParam_1 = ((BaseConfigParam)(this.getWindowParent().retrieveFieldFirstLevel(appfieldargs[0], appfieldargs[1])));
                            if ((objCfgParam_1 != null))
                            {
                                objCfgParam_1.RegisterCallBacksForMin(this.udGroupBox0_wca_SP_LengthAttenuation_from);
                            }
                        }
                    }
                }
                else if ((objSuffixes[i] == "Max"))
                {
                    if ((appfieldargs != null))
                    {
                        if (this._IsWizardChild)
                        {
                            string sAppName = (appfieldargs[0] + "_Setup");
                            objCfgParam_1 = ((BaseConfigParam)(this.getWindowParent().retrieveFieldFirstLevel(sAppName, appfieldargs[1])));
                            if ((objCfgParam_1 != null))
                            {
                                objCfgParam_1.RegisterCallBacksForMax(this.udGroupBox0_wca_SP_LengthAttenuation_from);
                            }
                        }
                        else
                        {
                            objCfgParam_1 = ((BaseConfigParam)(this.getWindowParent().retrieveFieldFirstLevel(appfieldargs[0], appfieldargs[1])));
                            if ((objCfgParam_1 != null))
                            {
                                // Not reached for the from field; it would register a max
                                // listener.
                                objCfgParam_1.RegisterCallBacksForMax(this.udGroupBox0_wca_SP_LengthAttenuation_from);
                            }
                        }
                    }
                }
                else
                {
                    if ((((((((((((this.udGroupBox0_wca_SP_LengthAttenuation_from.thisType == "DTMTallSle") 
                                    || (this.udGroupBox0_wca_SP_LengthAttenuation_from.thisType == "DTMSle_LongUnit")) 
                                    || (this.udGroupBox0_wca_SP_LengthAttenuation_from.thisType == "DTMCombo")) 
                                    || (this.udGroupBox0_wca_SP_LengthAttenuation_from.thisType == "DTMComboLong")) 
                                    || (this.udGroupBox0_wca_SP_LengthAttenuation_from.thisType == "DTMSle")) 
                                    || (this.udGroupBox0_wca_SP_LengthAttenuation_from.thisType == "DTMComboWithUnit")) 
                                    || (this.udGroupBox0_wca_SP_LengthAttenuation_from.thisType == "DTMSle_Density")) 
                                    || (this.udGroupBox0_wca_SP_LengthAttenuation_from.thisType == "DTMSle_LongUnit")) 
                                    || (this.udGroupBox0_wca_SP_LengthAttenuation_from.thisType == "DTMSleApplicationMode")) 
                                    || (this.udGroupBox0_wca_SP_LengthAttenuation_from.thisType == "DTMTallCombo")) 
                                    || (this.udGroupBox0_wca_SP_LengthAttenuation_from.thisType == "DTMTallSle_LongUnit")))
                    {
                        this.getWindowParent().SetHelpKeyword(this, GlobalHashTable.GetString(this._ScreenTitle));
                    }
                    appfieldargs = Constants.resolve(littleHack[i]);
                    if ((((appfieldargs[0] != "") 
                                && (appfieldargs[0] != null)) 
                                && ((appfieldargs[0] != string.Empty) 
                                && ((appfieldargs[1] != "") 
                                && ((appfieldargs[1] != null) 
                                && (appfieldargs[1] != string.Empty))))))
                    {
                        if (this._IsWizardChild)
                        {
                            string sAppName = (appfieldargs[0] + "_Setup");
                            objCfgParam_1 = ((BaseConfigParam)(this.getWindowParent().retrieveFieldFirstLevel(sAppName, appfieldargs[1])));
                            this.udGroupBox0_wca_SP_LengthAttenuation_from.AppClassName = sAppName;
                            this.udGroupBox0_wca_SP_LengthAttenuation_from.AppFieldName = appfieldargs[1];
                            if ((objCfgParam_1 != null))
                            {
                                objCfgParam_1.RegisterCallBacks(this.udGroupBox0_wca_SP_LengthAttenuation_from);
                            }
                        }
                        else
                        {
                            objCfgParam_1 = ((BaseConfigParam)(this.getWindowParent().retrieveFieldFirstLevel(appfieldargs[0], appfieldargs[1])));
                            this.udGroupBox0_wca_SP_LengthAttenuation_from.AppClassName = appfieldargs[0];
                            this.udGroupBox0_wca_SP_LengthAttenuation_from.AppFieldName = appfieldargs[1];
                            if ((objCfgParam_1 != null))
                            {
                                objCfgParam_1.RegisterCallBacks(this.udGroupBox0_wca_SP_LengthAttenuation_from);
                            }
                        }
                    }
                    else if (((objSuffixes[i] != string.Empty) 
                                && ((objSuffixes[i] != null) 
                                && (objSuffixes[i] != string.Empty))))
                    {
                        this.udGroupBox0_wca_SP_LengthAttenuation_from.SetControlValue(null, objSuffixes[i]);
                    }
                }
                if ((objCfgParam_1 != null))
                {
                    this.udGroupBox0_wca_SP_LengthAttenuation_from.SetLongToolTipText(objCfgParam_1.LongTip);
                    this.udGroupBox0_wca_SP_LengthAttenuation_from.SetShortTipText(objCfgParam_1.ShortTip);
                }
                i = (i + 1);
                this.udGroupBox0_st_wca_SP_LengthAttenuation_to.Text = GlobalHashTable.GetString(this.udGroupBox0_st_wca_SP_LengthAttenuation_to.StringId);
                BaseConfigParam objCfgParam_2 = null;
                // "Max" for the to field, so the Max branch below handles it.
                if ((objSuffixes[i] == "DefaultValue"))
                {
                    if ((appfieldargs != null))
                    {
                        if (this._IsWizardChild)
                        {
                            string sAppName = (appfieldargs[0] + "_Setup");
                            objCfgParam_2 = ((BaseConfigParam)(this.getWindowParent().retrieveFieldFirstLevel(sAppName, appfieldargs[1])));
                            if ((objCfgParam_2 != null))
                            {
                                objCfgParam_2.RegisterCallBacksForDefault(this.udGroupBox0_wca_SP_LengthAttenuation_to);
                            }
                        }
                        else
                        {
                            objCfgParam_2 = ((BaseConfigParam)(this.getWindowParent().retrieveFieldFirstLevel(appfieldargs[0], appfieldargs[1])));
                            if ((objCfgParam_2 != null))
                            {
                                objCfgParam_2.RegisterCallBacksForDefault(this.udGroupBox0_wca_SP_LengthAttenuation_to);
                            }
                        }
                    }
                }
                else if ((objSuffixes[i] == "Range"))
                {
                    if ((appfieldargs != null))
                    {
                        if (this._IsWizardChild)
                        {
                            string sAppName = (appfieldargs[0] + "_Setup");
                            objCfgParam_2 = ((BaseConfigParam)(this.getWindowParent().retrieveFieldFirstLevel(sAppName, appfieldargs[1])));
                            if ((objCfgParam_2 != null))
                            {
                                objCfgParam_2.RegisterCallBacksForRange(this.udGroupBox0_wca_SP_LengthAttenuation_to);
                            }
                        }
                        else
                        {
                            objCfgParam_2 = ((BaseConfigParam)(this.getWindowParent().retrieveFieldFirstLevel(appfieldargs[0], appfieldargs[1])));
                            if ((objCfgParam_2 != null))
                            {
                                objCfgParam_2.RegisterCallBacksForRange(this.udGroupBox0_wca_SP_LengthAttenuation_to);
                            }
                        }
                    }
                }
                else if ((objSuffixes[i] == "Min"))
                {
                    if ((appfieldargs != null))
                    {
                        if (this._IsWizardChild)
                        {
                            string sAppName = (appfieldargs[0] + "_Setup");
                            objCfgParam_2 = ((BaseConfigParam)(this.getWindowParent().retrieveFieldFirstLevel(sAppName, appfieldargs[1])));
                            if ((objCfgParam_2 != null))
                            {
                                objCfgParam_2.RegisterCallBacksForMin(this.udGroupBox0_wca_SP_LengthAttenuation_to);
                            }
                        }
                        else
                        {
                            objCfgParam_2 = ((BaseConfigParam)(this.getWindowParent().retrieveFieldFirstLevel(appfieldargs[0], appfieldargs[1])));
                            if ((objCfgParam_2 != null))
                            {
                                objCfgParam_2.RegisterCallBacksForMin(this.udGroupBox0_wca_SP_LengthAttenuation_to);
                            }
                        }
                    }
                }
                else if ((objSuffixes[i] == "Max"))
                {
                    if ((appfieldargs != null))
                    {
                        if (this._IsWizardChild)
                        {
                            string sAppName = (appfieldargs[0] + "_Setup");
                            objCfgParam_2 = ((BaseConfigParam)(this.getWindowParent().retrieveFieldFirstLevel(sAppName, appfieldargs[1])));
                            if ((objCfgParam_2 != null))
                            {
                                // Re-registers the to control as a max listener of the shared
                                // parameter.
                                objCfgParam_2.RegisterCallBacksForMax(this.udGroupBox0_wca_SP_LengthAttenuation_to);
                            }
                        }
                        else
                        {
                            objCfgParam_2 = ((BaseConfigParam)(this.getWindowParent().retrieveFieldFirstLevel(appfieldargs[0], appfieldargs[1])));
                            if ((objCfgParam_2 != null))
                            {
                                objCfgParam_2.RegisterCallBacksForMax(this.udGroupBox0_wca_SP_LengthAttenuation_to);
                            }
                        }
                    }
                }
                else
                {
                    if ((((((((((((this.udGroupBox0_wca_SP_LengthAttenuation_to.thisType == "DTMTallSle") 
                                    || (this.udGroupBox0_wca_SP_LengthAttenuation_to.thisType == "DTMSle_LongUnit")) 
                                    || (this.udGroupBox0_wca_SP_LengthAttenuation_to.thisType == "DTMCombo")) 
                                    || (this.udGroupBox0_wca_SP_LengthAttenuation_to.thisType == "DTMComboLong")) 
                                    || (this.udGroupBox0_wca_SP_LengthAttenuation_to.thisType == "DTMSle")) 
                                    || (this.udGroupBox0_wca_SP_LengthAttenuation_to.thisType == "DTMComboWithUnit")) 
                                    || (this.udGroupBox0_wca_SP_LengthAttenuation_to.thisType == "DTMSle_Density")) 
                                    || (this.udGroupBox0_wca_SP_LengthAttenuation_to.thisType == "DTMSle_LongUnit")) 
                                    || (this.udGroupBox0_wca_SP_LengthAttenuation_to.thisType == "DTMSleApplicationMode")) 
                                    || (this.udGroupBox0_wca_SP_LengthAttenuation_to.thisType == "DTMTallCombo")) 
                                    || (this.udGroupBox0_wca_SP_LengthAttenuation_to.thisType == "DTMTallSle_LongUnit")))
                    {
                        this.getWindowParent().SetHelpKeyword(this, GlobalHashTable.GetString(this._ScreenTitle));
                    }
                    appfieldargs = Constants.resolve(littleHack[i]);
                    if ((((appfieldargs[0] != "") 
                                && (appfieldargs[0] != null)) 
                                && ((appfieldargs[0] != string.Empty) 
                                && ((appfieldargs[1] != "") 
                                && ((appfieldargs[1] != null) 
                                && (appfieldargs[1] != string.Empty))))))
                    {
                        if (this._IsWizardChild)
                        {
                            string sAppName = (appfieldargs[0] + "_Setup");
                            objCfgParam_2 = ((BaseConfigParam)(this.getWindowParent().retrieveFieldFirstLevel(sAppName, appfieldargs[1])));
                            this.udGroupBox0_wca_SP_LengthAttenuation_to.AppClassName = sAppName;
                            this.udGroupBox0_wca_SP_LengthAttenuation_to.AppFieldName = appfieldargs[1];
                            if ((objCfgParam_2 != null))
                            {
                                objCfgParam_2.RegisterCallBacks(this.udGroupBox0_wca_SP_LengthAttenuation_to);
                            }
                        }
                        else
                        {
                            objCfgParam_2 = ((BaseConfigParam)(this.getWindowParent().retrieveFieldFirstLevel(appfieldargs[0], appfieldargs[1])));
                            this.udGroupBox0_wca_SP_LengthAttenuation_to.AppClassName = appfieldargs[0];
                            this.udGroupBox0_wca_SP_LengthAttenuation_to.AppFieldName = appfieldargs[1];
                            if ((objCfgParam_2 != null))
                            {
                                objCfgParam_2.RegisterCallBacks(this.udGroupBox0_wca_SP_LengthAttenuation_to);
                            }
                        }
                    }
                    else if (((objSuffixes[i] != string.Empty) 
                                && ((objSuffixes[i] != null) 
                                && (objSuffixes[i] != string.Empty))))
                    {
                        this.udGroupBox0_wca_SP_LengthAttenuation_to.SetControlValue(null, objSuffixes[i]);
                    }
                }
                // Tooltips for the to control come from the same shared parameter.
                if ((objCfgParam_2 != null))
                {
                    this.udGroupBox0_wca_SP_LengthAttenuation_to.SetLongToolTipText(objCfgParam_2.LongTip);
                    this.udGroupBox0_wca_SP_LengthAttenuation_to.SetShortTipText(objCfgParam_2.ShortTip);
                }
                i = (i + 1);
            }
			// Runs even when there is no window parent, after all registrations have been rebuilt.
			this.UpdateForUserLevel();
        }
        
        /// <summary>
        /// Removes each value control's listener from the parameter named by its vFieldProp entry.
        /// The unregister method is chosen from the same suffix table used for registration: plain
        /// for the main control, min for from and max for to.
        /// </summary>
        public override void UnRegisterCallBacks()
        {
            McFieldProp mfp = null;
            string[] objSuffixes = new string[] {
                    "",
                    "Min",
                    "Max"};
            int idx = -1;
            int i = 0;
            idx = this.udGroupBox0_wca_SP_LengthAttenuation.getIndex();
            if (((idx >= 0) 
                        && (idx < this.vFieldProp.Count)))
            {
                // The index stored by setApp locates the entry only when it lies inside
                // vFieldProp.
                mfp = ((McFieldProp)(this.vFieldProp[idx]));
            }
            if ((mfp != null))
            {
                // The entry's names, not the field table, locate the parameter, so a rename by
                // UpdateFieldCallBacks is respected here.
                BaseConfigParam objCfgParam = ((BaseConfigParam)(this.getWindowParent().retrieveFieldFirstLevel(mfp.sAppClassName, mfp.sAppClassFieldName)));
                if ((objCfgParam != null))
                {
                    // The suffix at position i picks the unregister kind; it must match the kind
                    // registered for that control.
                    if ((objSuffixes[i] == "DefaultValue"))
                    {
                        objCfgParam.UnRegisterCallBacksForDefault(((ListenerInterface)(this.udGroupBox0_wca_SP_LengthAttenuation)));
                    }
                    else if ((objSuffixes[i] == "Range"))
                    {
                        objCfgParam.UnRegisterCallBacksForRange(((ListenerInterface)(this.udGroupBox0_wca_SP_LengthAttenuation)));
                    }
                    else if ((objSuffixes[i] == "Min"))
                    {
                        objCfgParam.UnRegisterCallBacksForMin(((ListenerInterface)(this.udGroupBox0_wca_SP_LengthAttenuation)));
                    }
                    else if ((objSuffixes[i] == "Max"))
                    {
                        objCfgParam.UnRegisterCallBacksForMax(((ListenerInterface)(this.udGroupBox0_wca_SP_LengthAttenuation)));
                    }
                    else
                    {
                        // The main control's suffix is "", so it is removed from the plain
                        // callbacks.
                        objCfgParam.UnRegisterCallBacks(((ListenerInterface)(this.udGroupBox0_wca_SP_LengthAttenuation)));
                    }
                }
            }
            i = (i + 1);
            idx = this.udGroupBox0_wca_SP_LengthAttenuation_from.getIndex();
            if (((idx >= 0) 
                        && (idx < this.vFieldProp.Count)))
            {
                mfp = ((McFieldProp)(this.vFieldProp[idx]));
            }
            if ((mfp != null))
            {
                BaseConfigParam objCfgParam = ((BaseConfigParam)(this.getWindowParent().retrieveFieldFirstLevel(mfp.sAppClassName, mfp.sAppClassFieldName)));
                if ((objCfgParam != null))
                {
                    if ((objSuffixes[i] == "DefaultValue"))
                    {
                        objCfgParam.UnRegisterCallBacksForDefault(((ListenerInterface)(this.udGroupBox0_wca_SP_LengthAttenuation_from)));
                    }
                    else if ((objSuffixes[i] == "Range"))
                    {
                        objCfgParam.UnRegisterCallBacksForRange(((ListenerInterface)(this.udGroupBox0_wca_SP_LengthAttenuation_from)));
                    }
                    else if ((objSuffixes[i] == "Min"))
                    {
                        // The from control's suffix is "Min", so it is removed from the min
                        // callbacks.
                        objCfgParam.UnRegisterCallBacksForMin(((ListenerInterface)(this.udGroupBox0_wca_SP_LengthAttenuation_from)));
                    }
                    else if ((objSuffixes[i] == "Max"))
                    {
                        objCfgParam.UnRegisterCallBacksForMax(((ListenerInterface)(this.udGroupBox0_wca_SP_LengthAttenuation_from)));
                    }
                    else
                    {
                        objCfgParam.UnRegisterCallBacks(((ListenerInterface)(this.udGroupBox0_wca_SP_LengthAttenuation_from)));
                    }
                }
            }
            i = (i + 1);
            idx = this.udGroupBox0_wca_SP_LengthAttenuation_to.getIndex();
            if (((idx >= 0) 
                        && (idx < this.vFieldProp.Count)))
            {
                mfp = ((McFieldProp)(this.vFieldProp[idx]));
            }
            if ((mfp != null))
            {
                BaseConfigParam objCfgParam = ((BaseConfigParam)(this.getWindowParent().retrieveFieldFirstLevel(mfp.sAppClassName, mfp.sAppClassFieldName)));
                if ((objCfgParam != null))
                {
                    if ((objSuffixes[i] == "DefaultValue"))
                    {
                        objCfgParam.UnRegisterCallBacksForDefault(((ListenerInterface)(this.udGroupBox0_wca_SP_LengthAttenuation_to)));
                    }
                    else if ((objSuffixes[i] == "Range"))
                    {
                        objCfgParam.UnRegisterCallBacksForRange(((ListenerInterface)(this.udGroupBox0_wca_SP_LengthAttenuation_to)));
                    }
                    else if ((objSuffixes[i] == "Min"))
                    {
                        objCfgParam.UnRegisterCallBacksForMin(((ListenerInterface)(this.udGroupBox0_wca_SP_LengthAttenuation_to)));
                    }
                    else if ((objSuffixes[i] == "Max"))
                    {
                        // The to control's suffix is "Max", so it is removed from the max
                        // callbacks.
                        objCfgParam.UnRegisterCallBacksForMax(((ListenerInterface)(this.udGroupBox0_wca_SP_LengthAttenuation_to)));
                    }
                    else
                    {
                        objCfgParam.UnRegisterCallBacks(((ListenerInterface)(this.udGroupBox0_wca_SP_LengthAttenuation_to)));
                    }
                }
            }
            i = (i + 1);
        }
        
        /// <summary>
        /// Sets each value control's access from its vFieldProp entry and its parameter. An
        /// inaccessible parameter on an enabled entry makes the control read-only and marks it
        /// Locked. A disabled entry makes it read-only and leaves its value type as it is.
        /// Otherwise it is writable, editable only if the parameter is enabled, and shows the
        /// parameter's value type. For example, IsAccessible false with bEnabled false falls into
        /// the second case: read-only but not marked Locked.
        /// </summary>
        public override void UpdateForUserLevel()
        {
            McFieldProp mfp = null;
            int idx = -1;
            idx = this.udGroupBox0_wca_SP_LengthAttenuation.getIndex();
            if (((idx >= 0) 
                        && (idx < this.vFieldProp.Count)))
            {
                mfp = ((McFieldProp)(this.vFieldProp[idx]));
            }
            if ((mfp != null))
            {
                BaseConfigParam objCfgParam = ((BaseConfigParam)(this.getWindowParent().retrieveFieldFirstLevel(mfp.sAppClassName, mfp.sAppClassFieldName)));
                if ((objCfgParam != null))
                {
                    // An enabled entry whose parameter is not accessible is locked rather than
                    // simply made read-only.
                    if (((objCfgParam.IsAccessible == false) 
                                && (mfp.bEnabled == true)))
                    {
                        this.udGroupBox0_wca_SP_LengthAttenuation.SetReadOnly(true);
                        this.udGroupBox0_wca_SP_LengthAttenuation.SetValueType(BaseConfigParam.eValueType.Locked);
                    }
                    else
                    {
                        // A disabled entry only turns read-only; its displayed value type is not
                        // changed.
                        if ((mfp.bEnabled == false))
                        {
                            this.udGroupBox0_wca_SP_LengthAttenuation.SetReadOnly(true);
                        }
                        else
                        {
                            // Writable from here on; editability depends separately on the
                            // parameter's IsEnabled.
                            this.udGroupBox0_wca_SP_LengthAttenuation.SetReadOnly(false);
                            if ((objCfgParam.IsEnabled == false))
                            {
                                this.udGroupBox0_wca_SP_LengthAttenuation.SetEditable(false);
                            }
                            else
                            {
                                this.udGroupBox0_wca_SP_LengthAttenuation.SetEditable(true);
                            }
                            // Shows whatever value type the parameter currently holds, such as
                            // invalid or out of range.
                            this.udGroupBox0_wca_SP_LengthAttenuation.SetValueType(objCfgParam.ValueType);
                        }
                    }
                }
            }
            idx = this.udGroupBox0_wca_SP_LengthAttenuation_from.getIndex();
            if (((idx >= 0) 
                        && (idx < this.vFieldProp.Count)))
            {
                mfp = ((McFieldProp)(this.vFieldProp[idx]));
            }
            if ((mfp != null))
            {
                BaseConfigParam objCfgParam = ((BaseConfigParam)(this.getWindowParent().retrieveFieldFirstLevel(mfp.sAppClassName, mfp.sAppClassFieldName)));
                if ((objCfgParam != null))
                {
                    if (((objCfgParam.IsAccessible == false) 
                                && (mfp.bEnabled == true)))
                    {
                        this.udGroupBox0_wca_SP_LengthAttenuation_from.SetReadOnly(true);
                        this.udGroupBox0_wca_SP_LengthAttenuation_from.SetValueType(BaseConfigParam.eValueType.Locked);
                    }
                    else
                    {
                        if ((mfp.bEnabled == false))
                        {
                            this.udGroupBox0_wca_SP_LengthAttenuation_from.SetReadOnly(true);
                        }
                        else
                        {
                            this.udGroupBox0_wca_SP_LengthAttenuation_from.SetReadOnly(false);
                            if ((objCfgParam.IsEnabled == false))
                            {
                                this.udGroupBox0_wca_SP_LengthAttenuation_from.SetEditable(false);
                            }
                            else
                            {
                                this.udGroupBox0_wca_SP_LengthAttenuation_from.SetEditable(true);
                            }
                            this.udGroupBox0_wca_SP_LengthAttenuation_from.SetValueType(objCfgParam.ValueType);
                        }
                    }
                }
            }
            idx = this.udGroupBox0_wca_SP_LengthAttenuation_to.getIndex();
            if (((idx >= 0) 
                        && (idx < this.vFieldProp.Count)))
            {
                mfp = ((McFieldProp)(this.vFieldProp[idx]));
            }
            if ((mfp != null))
            {
                BaseConfigParam objCfgParam = ((BaseConfigParam)(this.getWindowParent().retrieveFieldFirstLevel(mfp.sAppClassName, mfp.sAppClassFieldName)));
                if ((objCfgParam != null))
                {
                    if (((objCfgParam.IsAccessible == false) 
                                && (mfp.bEnabled == true)))
                    {
                        this.udGroupBox0_wca_SP_LengthAttenuation_to.SetReadOnly(true);
                        this.udGroupBox0_wca_SP_LengthAttenuation_to.SetValueType(BaseConfigParam.eValueType.Locked);
                        // Returns instead of using else; the to field is the last one, so nothing
                        // is skipped.
                        return;
                    }
                    if ((mfp.bEnabled == false))
                    {
                        this.udGroupBox0_wca_SP_LengthAttenuation_to.SetReadOnly(true);
                        // Same early exit for a disabled entry on the last field.
                        return;
                    }
                    this.udGroupBox0_wca_SP_LengthAttenuation_to.SetReadOnly(false);
                    if ((objCfgParam.IsEnabled == false))
                    {
                        this.udGroupBox0_wca_SP_LengthAttenuation_to.SetEditable(false);
                    }
                    else
                    {
                        this.udGroupBox0_wca_SP_LengthAttenuation_to.SetEditable(true);
                    }
                    this.udGroupBox0_wca_SP_LengthAttenuation_to.SetValueType(objCfgParam.ValueType);
                }
            }
        }
        
        /// <summary>
        /// Draws the picture for the first field, in the order main, from, to, whose parameter can
        /// be found; bInitSet stops later fields from replacing it. This method does not move
        /// keyboard focus.
        /// </summary>
        private void SetInitialFocus()
        {
            bool bInitSet = false;
            McFieldProp mfp = null;
            int idx = -1;
            idx = this.udGroupBox0_wca_SP_LengthAttenuation.getIndex();
            if (((idx >= 0) 
                        && (idx < this.vFieldProp.Count)))
            {
                mfp = ((McFieldProp)(this.vFieldProp[idx]));
            }
            if ((mfp != null))
            {
                BaseConfigParam objCfgParam = ((BaseConfigParam)(this.getWindowParent().retrieveFieldFirstLevel(mfp.sAppClassName, mfp.sAppClassFieldName)));
                if (((objCfgParam != null) 
                            && (bInitSet == false)))
                {
                    // Once this runs, bInitSet being true prevents the from and to fields from
                    // drawing.
                    this.DrawImageInScreen(objCfgParam);
                    bInitSet = true;
                }
            }
            idx = this.udGroupBox0_wca_SP_LengthAttenuation_from.getIndex();
            if (((idx >= 0) 
                        && (idx < this.vFieldProp.Count)))
            {
                mfp = ((McFieldProp)(this.vFieldProp[idx]));
            }
            if ((mfp != null))
            {
                BaseConfigParam objCfgParam = ((BaseConfigParam)(this.getWindowParent().retrieveFieldFirstLevel(mfp.sAppClassName, mfp.sAppClassFieldName)));
                if (((objCfgParam != null) 
                            && (bInitSet == false)))
                {
                    this.DrawImageInScreen(objCfgParam);
                    bInitSet = true;
                }
            }
            idx = this.udGroupBox0_wca_SP_LengthAttenuation_to.getIndex();
            if (((idx >= 0) 
                        && (idx < this.vFieldProp.Count)))
            {
                mfp = ((McFieldProp)(this.vFieldProp[idx]));
            }
            if ((mfp != null))
            {
                BaseConfigParam objCfgParam = ((BaseConfigParam)(this.getWindowParent().retrieveFieldFirstLevel(mfp.sAppClassName, mfp.sAppClassFieldName)));
                if (((objCfgParam != null) 
                            && (bInitSet == false)))
                {
                    this.DrawImageInScreen(objCfgParam);
                    bInitSet = true;
                }
            }
        }
        
        /// <summary>
        /// Asks the shared UserDTMConversion object for the bitmap of the given parameter, passing
        /// the images folder held in path, and shows the result in parameterImage.
        /// </summary>
        private void DrawImageInScreen(BaseVar Param)
        {
            string sPath = string.Empty;
            Bitmap objBitmap = null;
            // The converter is obtained through its static accessor rather than created here.
            UserDTMConversion objConv = ((UserDTMConversion)(UserDTMConversion.GetUserDTMConversion()));
            objBitmap = objConv.DrawImageInScreen(Param, this.path);
            // Whatever bitmap the converter returns, including null, replaces the current picture.
            this.parameterImage.Image = objBitmap;
        }
        
        /// <summary>
        /// Empty; calling it has no effect.
        /// </summary>
        public void DummyFunction()
        {
        }
    }
}
