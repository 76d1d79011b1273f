/*
 * Builds a parameter page with three label-and-field rows inside a group box, and a picture area
 * docked on the right. The first row binds to the parameter named by the class and field tokens
 * resolved from "ConfigData::StillwellHeight". The second and third rows reuse those same tokens
 * but register Min and Max callbacks instead, as the parallel view and sConFigStr arrays dictate.
 * Init must run first: it sets the window parent and the image path, binds each field through
 * setApp so that getIndex later points into vFieldProp, then checks validity, applies access
 * rights and draws the first parameter's picture. Focus events redraw the picture, and
 * UpdateDisplayText re-binds after UnRegisterCallBacks. The _IsWizardChild flag switches lookups
 * to the class name plus "_Setup" and forwards invalid-value reports to panelParent.
 */
using System;
using System.Text;
using com.obdavio.dtmgen.csguilib;
using System.Drawing;
using System.Windows.Forms;
using com.obdavio.dtmgen.csguilib;
using System.Collections;
using com.obdavio.dtmgen.DTMOm;
using SELTEVAN;

namespace SELTEVAN
{
    /// <summary>
    /// Page control that relies on inherited state it does not declare. That state is vFieldProp,
    /// _ScreenTitle, bItemCheckStatus, setApp and the window and panel parent accessors. Each
    /// field's getIndex is used as a position in vFieldProp, whose entry supplies the sAppClassName
    /// and sAppClassFieldName used to look the bound parameter up again through
    /// retrieveFieldFirstLevel.
    /// </summary>
    public class ctrl_Stirwell_Height : UdBase
    {
        #region ATTRIBUTES

        /// <summary>
        /// Group box holding all six row controls at 415x127. UpdateFieldCallBacks addresses its
        /// children by position, so the order in which gmodInit adds them is part of that method's
        /// contract.
        /// </summary>
        public gu_JPanel udGroupBox0;
        /// <summary>
        /// Caption for the first row. The literal set in gmodInit is replaced in setComponentProp
        /// and UpdateDisplayText by GlobalHashTable.GetString of the label's StringId.
        /// </summary>
        public gu_text udGroupBox0_st_wca_StillwellHeight;
        /// <summary>
        /// First-row input, view entry "" (index 0). setComponentProp binds it with plain
        /// RegisterCallBacks, gives it a bold 13pt caption, and may resize it to 39 or 22 pixels
        /// high depending on its thisType.
        /// </summary>
        public ctrl_ProbeInformation_udGroupBox0_wca_ProbeLenModified udGroupBox0_wca_StillwellHeight;
        /// <summary>
        /// Caption for the second row. setVisualProp moves it to Left 38 with width 100, which
        /// leaves room for the 15-pixel marker picture that setComponentProp places at x 19.
        /// </summary>
        public gu_text udGroupBox0_st_wa_stillwell_from;
        /// <summary>
        /// Second-row input, view entry "Min" (index 1). It is registered with
        /// RegisterCallBacksForMin on the parameter resolved for the first row, not on a parameter
        /// of its own.
        /// </summary>
        public ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from udGroupBox0_wa_stillwell_from;
        /// <summary>
        /// Caption for the third row. It gets the same Left 38 and width 100 treatment as the
        /// second row's caption because its view entry is "Max".
        /// </summary>
        public gu_text udGroupBox0_st_wca_Stillwell_to;
        /// <summary>
        /// Third-row input, view entry "Max" (index 2). It uses the same control class as the
        /// second row and is registered with RegisterCallBacksForMax on the first row's parameter.
        /// </summary>
        public ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from udGroupBox0_wca_Stillwell_to;
        /// <summary>
        /// Picture box in the right-hand panel. DrawImageInScreen replaces its Image each time a
        /// field gains focus, a list parameter loses focus, or the page is first shown.
        /// </summary>
        public gu_ParameterImage parameterImage;
        /// <summary>
        /// Button list that is created in gmodInit but not added to any container here. Init
        /// initialises it with an empty ArrayList, and getGroupButton, isMandFilled and
        /// makeAllViewOnly act on it.
        /// </summary>
        public gu_vertGroupButtonList VertGroupButtonList;

        /// <summary>
        /// Right-hand container, docked right by AddPanels. It holds verticalPanel and
        /// parameterImage and is coloured with the OEM bitmap panel colour in Init.
        /// </summary>
        public Panel imagePanel;
        /// <summary>
        /// Left-hand container that AddPanels sets to fill with AutoScroll on. udGroupBox0 is its
        /// only child, so the rows can scroll when the page is shorter than the group box.
        /// </summary>
        public Panel parameterPanel;
        /// <summary>
        /// Five-pixel strip docked to the left edge of imagePanel. Init paints it with the OEM
        /// parameter screen separator colour.
        /// </summary>
        public Panel verticalPanel;
        
        /// <summary>
        /// Holds the sender of the last accepted button click; processButtonClick stores it just
        /// before starting the procBut thread.
        /// </summary>
        private object btnObj;
        /// <summary>
        /// Image folder, empty until Init sets it to the installed path plus "/Images/".
        /// setComponentProp and DrawImageInScreen both build file paths from it, so neither may run
        /// before Init.
        /// </summary>
        private string path = string.Empty;
        /// <summary>
        /// reference to the parent 
        /// allows others to access the key value controls
        /// </summary>
        public gu_JPanel panelParent = null;

        // record if the parameter is a wizard child or not
        private bool _IsWizardChild = false;

        #endregion 

        #region Constructor
        /// <summary>
        /// Creates and lays out every child control but binds nothing. No window parent, colours or
        /// parameters exist until Init is called.
        /// </summary>
        public ctrl_Stirwell_Height()
        {
            gmodInit();
        }
        /// <summary>
        /// This method is always there to set Panel's property and create child components
        /// </summary>
        private void gmodInit()
        {
            // The group box is created at the page origin with the size that AddPanels later
            // copies into parameterPanel's height (127).
            udGroupBox0 = new gu_JPanel();
            udGroupBox0.SetBounds(0, 0, 415, 127);
            udGroupBox0.setBorder("wc_Pro_Stirrwell");
            // This Add is undone at the end of gmodInit: AddPanels clears this.Controls and places
            // the group box inside parameterPanel instead.
            this.Controls.Add(udGroupBox0);

            udGroupBox0_st_wca_StillwellHeight = new gu_text();
            udGroupBox0_st_wca_StillwellHeight.SetBounds(16, 21, 129, 16);
            udGroupBox0.Controls.Add(udGroupBox0_st_wca_StillwellHeight);
            // Placeholder caption; setComponentProp overwrites it with a string-table lookup
            // before the page is shown.
            udGroupBox0_st_wca_StillwellHeight.Text = "PL_Stillwell_Height";
            
            // The first input starts at x 147 and 180x32. setComponentProp later sets Left to 185
            // and may change Height.
            udGroupBox0_wca_StillwellHeight = new ctrl_ProbeInformation_udGroupBox0_wca_ProbeLenModified();
            udGroupBox0_wca_StillwellHeight.SetBounds(147, 21, 180, 32);
			// Domain name and size are handed to the field as they stand; the field interprets
			// them.
			udGroupBox0_wca_StillwellHeight.setDomain("d_float2",12);
            udGroupBox0.Controls.Add(udGroupBox0_wca_StillwellHeight);
            
            udGroupBox0_st_wa_stillwell_from = new gu_text();
            // Rows sit at y 21, 56 and 82. This caption and its input share the 56 line.
            udGroupBox0_st_wa_stillwell_from.SetBounds(16, 56, 129, 16);
            udGroupBox0.Controls.Add(udGroupBox0_st_wa_stillwell_from);
            udGroupBox0_st_wa_stillwell_from.Text = "MISC_from";
            
            // Both the second and third inputs use this control class, each with a 256-length
            // string domain.
            udGroupBox0_wa_stillwell_from = new ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from();
            udGroupBox0_wa_stillwell_from.SetBounds(147, 56, 200, 23);
			udGroupBox0_wa_stillwell_from.setDomain("d_String",256);
            udGroupBox0.Controls.Add(udGroupBox0_wa_stillwell_from);
            
            udGroupBox0_st_wca_Stillwell_to = new gu_text();
            // The third caption and input share the y 82 line, 26 pixels below the second row.
            udGroupBox0_st_wca_Stillwell_to.SetBounds(16, 82, 129, 16);
            udGroupBox0.Controls.Add(udGroupBox0_st_wca_Stillwell_to);
            udGroupBox0_st_wca_Stillwell_to.Text = "MISC_to";
            
            udGroupBox0_wca_Stillwell_to = new ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from();
            udGroupBox0_wca_Stillwell_to.SetBounds(147, 82, 200, 23);
			udGroupBox0_wca_Stillwell_to.setDomain("d_String",256);
            udGroupBox0.Controls.Add(udGroupBox0_wca_Stillwell_to);
            
            // These bounds are replaced in AddPanels, which places the picture at (5, 0) inside
            // imagePanel.
            parameterImage = new gu_ParameterImage();
            parameterImage.SetBounds(5, 127, 155, 280);
            // Created only so the field is non-null for Init, getGroupButton and makeAllViewOnly;
            // it is never placed on the page here.
            VertGroupButtonList = new gu_vertGroupButtonList();
            
            imagePanel = new Panel();
            // The y 687 positions given to imagePanel, parameterPanel and verticalPanel are
            // placeholders. AddPanels resets each panel's Location and Size and then docks them.
            imagePanel.SetBounds(420, 687, 160, 280);
            this.Controls.Add(imagePanel);
            
            parameterPanel = new Panel();
            parameterPanel.SetBounds(5, 687, 415, 1);
            this.Controls.Add(parameterPanel);
            
            verticalPanel = new Panel();
            verticalPanel.SetBounds(0, 407, 5, 280);
            // Sizing happens before AddPanels because AddPanels reads this.Height for the heights
            // of imagePanel and verticalPanel.
            SetSize(586, 968);
            
            // Must stay the last step: it clears this.Controls and rebuilds the nesting of panels
            // and group box.
            AddPanels();
        }
        #endregion 

        #region PUBLIC METHODS

        /// <summary>
        /// Restores the bounds gmodInit gave each control and the 586x968 page size. It does not
        /// rerun AddPanels, so docking and AutoScroll set there are left as they are.
        /// </summary>
        public void defaultSettings()
        {
            udGroupBox0.SetBounds(0, 0, 415, 127);
            udGroupBox0.setBorder("wc_Pro_Stirrwell");
            this.Controls.Add(udGroupBox0);

            udGroupBox0_st_wca_StillwellHeight.SetBounds(16, 21, 129, 16);
            udGroupBox0_wca_StillwellHeight.SetBounds(147, 21, 180, 32);
            udGroupBox0_st_wa_stillwell_from.SetBounds(16, 56, 129, 16);
            udGroupBox0_wa_stillwell_from.SetBounds(147, 56, 200, 23);
            udGroupBox0_st_wca_Stillwell_to.SetBounds(16, 82, 129, 16);
            udGroupBox0_wca_Stillwell_to.SetBounds(147, 82, 200, 23);
            parameterImage.SetBounds(5, 127, 155, 280);
            imagePanel.SetBounds(420, 687, 160, 280);
            parameterPanel.SetBounds(5, 687, 415, 1);
            verticalPanel.SetBounds(0, 407, 5, 280);
            SetSize(586, 968);
        }

        /// <summary>
        /// Rebuilds the page as two panels. parameterPanel is set to fill and hosts the group box;
        /// imagePanel is docked right, 160 wide, and holds the 5-pixel separator plus the 155-pixel
        /// picture. The 5 + 155 = 160 sum is why the picture starts at x 5.
        /// </summary>
        public void AddPanels()
        {
            // Clearing first removes the group box and panels that gmodInit added straight to this
            // control, so each control ends up with exactly one container.
            this.Controls.Clear();
            this.Controls.Add(imagePanel);
            this.Controls.Add(parameterPanel);
            parameterPanel.Location = new System.Drawing.Point(2, 0);
            // The panel height copies the group box height, 127 with the constructor's bounds,
            // before Fill docking takes over sizing.
            parameterPanel.Size = new System.Drawing.Size(415, udGroupBox0.Height);
            imagePanel.Location = new System.Drawing.Point(420, 0);
            // Height comes from this.Height as it stands after SetSize, 968 with the constructor's
            // values.
            imagePanel.Size = new System.Drawing.Size(160, this.Height);
            parameterImage.Location = new System.Drawing.Point(5, 0);
            parameterImage.Size = new System.Drawing.Size(155, 280);
            verticalPanel.Location = new System.Drawing.Point(0, 0);
            verticalPanel.Size = new System.Drawing.Size(5, this.Height);
            // Separator and picture are children of imagePanel, so they move with it when it docks
            // to the right edge.
            imagePanel.Controls.Add(verticalPanel);
            imagePanel.Controls.Add(parameterImage);
            // Moving the group box into parameterPanel is what lets AutoScroll scroll the rows.
            parameterPanel.Controls.Add(udGroupBox0);
            parameterPanel.Dock = DockStyle.Fill;
            imagePanel.Dock = DockStyle.Right;
            verticalPanel.Dock = DockStyle.Left;
            parameterPanel.AutoScroll = true;

        }

        /// <summary>
        /// Records the flag and passes it to all three inputs. setComponentProp and
        /// DetectInvalidParams read it during Init, so bindings use the "_Setup" class name only if
        /// this is called before Init or before a later UpdateDisplayText.
        /// </summary>
        public void SetIsWizardChild(bool wizardChild)
        {
            _IsWizardChild = wizardChild;
            udGroupBox0_wca_StillwellHeight.SetIsWizardChild(wizardChild);
            udGroupBox0_wa_stillwell_from.SetIsWizardChild(wizardChild);
            udGroupBox0_wca_Stillwell_to.SetIsWizardChild(wizardChild);
        }

        /// <summary>
        /// Delegates the mandatory check to the panel parent when getPanelParent returns one, and
        /// to the window parent otherwise; this page adds no check of its own.
        /// </summary>
        public override bool checkMandatory()
        {
            if (this.getPanelParent() != null )
            {
                return this.getPanelParent().checkMandatory();
            }
            else
            {
                return this.getWindowParent().checkMandatory();
            }
        }
        /// <summary>
        /// Always marks the button list as set and reports true, whatever the fields contain.
        /// </summary>
        public bool isMandFilled()
        {
            VertGroupButtonList.setButtonState(true);
            return true;
        }
        /// <summary>
        /// Moves one input's callbacks from its current parameter to newFieldName within the same
        /// class. attrType must name the kind used at registration: "DefaultValue", "Range", "Min",
        /// "Max", or anything else for plain callbacks.
        /// </summary>
        public override void UpdateFieldCallBacks(int index, string newFieldName, string attrType)
        {
            // index is a position in udGroupBox0.Controls, not in vFieldProp. In the order
            // gmodInit adds children, the inputs sit at 1, 3 and 5, with captions at 0, 2 and 4.
            // The chosen control's getIndex then selects its vFieldProp entry.
            McFieldProp fprop = (McFieldProp)vFieldProp[((McIntComponent)((gu_JPanel)udGroupBox0).Controls[index]).getIndex()];
            if (fprop != null)
            {
                // The old parameter is found with the field name stored in vFieldProp, which is
                // the name of the current binding.
                BaseConfigParam oParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(fprop.sAppClassName, fprop.sAppClassFieldName);
                if (oParam != null)
                {
                    // The unregister kind has to match the register kind used earlier, or the old
                    // parameter keeps calling back into this control.
                    if (attrType == "DefaultValue")
                    {
                        oParam.UnRegisterCallBacksForDefault((ListenerInterface)((gu_JPanel)udGroupBox0).Controls[index]);
                    }
                    else if (attrType == "Range")
                    {
                        oParam.UnRegisterCallBacksForRange((ListenerInterface)((gu_JPanel)udGroupBox0).Controls[index]);
                    }
                    else if (attrType == "Min")
                    {
                        oParam.UnRegisterCallBacksForMin((ListenerInterface)((gu_JPanel)udGroupBox0).Controls[index]);
                    }
                    else if (attrType == "Max")
                    {
                        oParam.UnRegisterCallBacksForMax((ListenerInterface)((gu_JPanel)udGroupBox0).Controls[index]);
                    }
                    else
                    {
                        oParam.UnRegisterCallBacks((ListenerInterface)((gu_JPanel)udGroupBox0).Controls[index]);
                    }
                }
                // The new parameter keeps the old class name; only the field name changes.
                BaseConfigParam oNewParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(fprop.sAppClassName, newFieldName);
                if (oNewParam != null)
                {
                    if (attrType == "DefaultValue")
                    {
                        oNewParam.RegisterCallBacksForDefault((ListenerInterface)((gu_JPanel)udGroupBox0).Controls[index]);
                    }
                    else if (attrType == "Range")
                    {
                        oNewParam.RegisterCallBacksForRange((ListenerInterface)((gu_JPanel)udGroupBox0).Controls[index]);
                    }
                    else if (attrType == "Min")
                    {
                        oNewParam.RegisterCallBacksForMin((ListenerInterface)((gu_JPanel)udGroupBox0).Controls[index]);
                    }
                    else if (attrType == "Max")
                    {
                        oNewParam.RegisterCallBacksForMax((ListenerInterface)((gu_JPanel)udGroupBox0).Controls[index]);
                    }
                    else
                    {
                        oNewParam.RegisterCallBacks((ListenerInterface)((gu_JPanel)udGroupBox0).Controls[index]);
                        // Only plain bindings redraw the picture, so a Default, Range, Min or Max
                        // rebinding leaves the previous image on screen.
                        DrawImageInScreen(oNewParam);
                    }
                }
                // The new name is stored even when the new parameter was not found. Later lookups,
                // including the next UpdateFieldCallBacks, then use that name.
                fprop.sAppClassFieldName = newFieldName;
            }
        }
        #endregion

        /// <summary>
        /// Wires the page to its host window and must run before any other method that touches
        /// parameters. The order below matters: colours, image path, field Init, bindings, visual
        /// adjustments, validity, access rights, picture, and finally registration with
        /// WizardComputations.
        /// </summary>
        public override void Init(McIntParent Parent, String ScreenTitle)
        {
            // Set first because every later step reaches the host through getWindowParent.
            setWindowParent(Parent);
            this._ScreenTitle = ScreenTitle;

            // Colours are read from the OEM customisation object held in the main DTM object's
            // global data. They are applied to the separator, the page, both panels and the text
            // colour.
            verticalPanel.BackColor = ((OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterScreenSeparatorColor;
            this.BackColor = ((OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterAreaColor;
            this.ForeColor = ((OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).TextColor;

            imagePanel.BackColor = ((OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).BitmapPanelColor;
            parameterPanel.BackColor = ((OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterAreaColor;

            // With an installed path P, path becomes P + "/Images/", so setComponentProp opens
            // P/Images/range.bmp and similar files. The path must be set before setComponentProp
            // runs.
            path = ((WinBase)this.getWindowParent()).DTMInstalledPath;
            path = path + "/Images/";
            parameterImage.BorderStyle = BorderStyle.None;
            // CenterImage shows each bitmap centred in the 155x280 box without scaling it.
            parameterImage.SizeMode = PictureBoxSizeMode.CenterImage;
         
            // Each input gets the parent before setComponentProp calls setWindowParent, setApp and
            // the registration methods on it.
            udGroupBox0_wca_StillwellHeight.Init(Parent);
            
            udGroupBox0_wa_stillwell_from.Init(Parent);
            
            udGroupBox0_wca_Stillwell_to.Init(Parent);
            // Binding happens here: after it, each found parameter's field has an index into
            // vFieldProp that the remaining steps rely on.
            setComponentProp();
            // Runs after setComponentProp so its Left and Width for the Min and Max captions
            // override the sizes set during binding.
            setVisualProp();
            addValidListeners();

            ArrayList vChmButtons = new ArrayList();
            // The button list is given an empty button collection, so it starts with no buttons.
            VertGroupButtonList.Init(Parent, vChmButtons);
            VertGroupButtonList.setButPanelParent(this);
            
            // Needs the bindings from setComponentProp; with _IsWizardChild false it does nothing.
            DetectInvalidParams();
            UpdateForUserLevel();
            // Draws the picture of the first bound parameter so the image area is not empty on
            // first display.
            SetInitialFocus();

            // Fetched by name from the global application data manager and cast without a null
            // check. UnInit makes the matching UnInit call on the same object.
            WizardComputations oWCalc = (WizardComputations)((WinBase)Parent).MainDTMObject.GlobalAppDataMngr.getAppObject("WizardComputations");
            oWCalc.Init(this);

        }

        /// <summary>
        /// Detaches this page from WizardComputations, the counterpart of the last step of Init.
        /// </summary>
        public override void UnInit()
        {
            McIntParent oParent = this.getWindowParent();
            // With no window parent there is no path to the global data manager, so nothing is
            // undone.
            if (oParent == null)
            {
                //the form was already closed
                return;
            }

            WizardComputations oWCalc = (WizardComputations)((WinBase)oParent).MainDTMObject.GlobalAppDataMngr.getAppObject("WizardComputations");
            oWCalc.UnInit(this);
        }
        /// <summary>
        /// In wizard mode, reports through panelParent whether any bound Range or List parameter
        /// has ValueType Invalid or OutOfRange. Rows are checked in order and the first bad one
        /// sends true. When all pass, false is sent. Outside wizard mode nothing is reported.
        /// </summary>
        public void DetectInvalidParams()
        {
            if (_IsWizardChild == true)
            {
                // record if the parameters is invalid
                McFieldProp fprop = null;
                int nComp = -1;
                // The bounds check keeps a field without a valid index from throwing. fprop is not
                // reset between rows, though, so an out-of-range index makes that row re-check the
                // previous row's parameter.
                nComp = udGroupBox0_wca_StillwellHeight.getIndex();
                if (nComp >= 0 && nComp < vFieldProp.Count)
                {
                    fprop = (McFieldProp)vFieldProp[nComp];
                }

                if (fprop != null)
                {
                    BaseConfigParam oParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(fprop.sAppClassName, fprop.sAppClassFieldName);
                    if (oParam != null)
                    {
                        // Only Range and List parameters are inspected; any other parameter type
                        // counts as valid here.
                        if (oParam.GetParamType() == BaseConfigParam.ParamType.RangeConfigParam)
                        {
                            if (((RangeConfigParam)oParam).ValueType == BaseConfigParam.eValueType.Invalid || ((RangeConfigParam)oParam).ValueType == BaseConfigParam.eValueType.OutOfRange)
                            {
                                if (panelParent != null)
                                {
                                    panelParent.HandleInvalidValue(true);
                                }
                                // Returning at once means later rows are not examined and
                                // HandleInvalidValue(true) is sent only once per call.
                                return;
                            }
                        }
                        if (oParam.GetParamType() == BaseConfigParam.ParamType.ListConfigParam)
                        {
                            if (((ListConfigParam)oParam).ValueType == BaseConfigParam.eValueType.Invalid || ((ListConfigParam)oParam).ValueType == BaseConfigParam.eValueType.OutOfRange)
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
                // Second row; in the current binding its vFieldProp entry names the same parameter
                // as the first row.
                nComp = udGroupBox0_wa_stillwell_from.getIndex();
                if (nComp >= 0 && nComp < vFieldProp.Count)
                {
                    fprop = (McFieldProp)vFieldProp[nComp];
                }

                if (fprop != null)
                {
                    BaseConfigParam oParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(fprop.sAppClassName, fprop.sAppClassFieldName);
                    if (oParam != null)
                    {
                        if (oParam.GetParamType() == BaseConfigParam.ParamType.RangeConfigParam)
                        {
                            if (((RangeConfigParam)oParam).ValueType == BaseConfigParam.eValueType.Invalid || ((RangeConfigParam)oParam).ValueType == BaseConfigParam.eValueType.OutOfRange)
                            {
                                if (panelParent != null)
                                {
                                    panelParent.HandleInvalidValue(true);
                                }
                                return;
                            }
                        }
                        if (oParam.GetParamType() == BaseConfigParam.ParamType.ListConfigParam)
                        {
                            if (((ListConfigParam)oParam).ValueType == BaseConfigParam.eValueType.Invalid || ((ListConfigParam)oParam).ValueType == BaseConfigParam.eValueType.OutOfRange)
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
                // Third row; it follows the same rules as the first two.
                nComp = udGroupBox0_wca_Stillwell_to.getIndex();
                if (nComp >= 0 && nComp < vFieldProp.Count)
                {
                    fprop = (McFieldProp)vFieldProp[nComp];
                }

                if (fprop != null)
                {
                    BaseConfigParam oParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(fprop.sAppClassName, fprop.sAppClassFieldName);
                    if (oParam != null)
                    {
                        if (oParam.GetParamType() == BaseConfigParam.ParamType.RangeConfigParam)
                        {
                            if (((RangeConfigParam)oParam).ValueType == BaseConfigParam.eValueType.Invalid || ((RangeConfigParam)oParam).ValueType == BaseConfigParam.eValueType.OutOfRange)
                            {
                                if (panelParent != null)
                                {
                                    panelParent.HandleInvalidValue(true);
                                }
                                return;
                            }
                        }
                        if (oParam.GetParamType() == BaseConfigParam.ParamType.ListConfigParam)
                        {
                            if (((ListConfigParam)oParam).ValueType == BaseConfigParam.eValueType.Invalid || ((ListConfigParam)oParam).ValueType == BaseConfigParam.eValueType.OutOfRange)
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
                // Reached only when no row returned early, so the parent is told the page is
                // valid. This happens even when no row was bound at all.
                if (panelParent != null)
                {
                    panelParent.HandleInvalidValue(false);
                }
            }
        }
        
        /// <summary>
        /// Applies the host's visibility rule to each caption and input pair. It then shifts
        /// captions of Min and Max rows to Left 38, width 100.
        /// </summary>
        public override void setVisualProp()
        {
            //STATIC DATA
            string[] view = new string[] { "", "Min", "Max" };

            // m walks the same row order as setComponentProp, so view[m] must describe the row
            // handled next.
            int m = 0;
            ((WinBase)this.getWindowParent()).setVisibility(this, (McIntComponent)udGroupBox0_wca_StillwellHeight, udGroupBox0_st_wca_StillwellHeight);
            // Row 0 has view "" and keeps the caption size that setComponentProp gave it.
            if ((view[m]).Equals("Min") || (view[m]).Equals("Max"))
            {
                udGroupBox0_st_wca_StillwellHeight.Left = 38;
                udGroupBox0_st_wca_StillwellHeight.Width = 100;
            }
            m++;
            ((WinBase)this.getWindowParent()).setVisibility(this, (McIntComponent)udGroupBox0_wa_stillwell_from, udGroupBox0_st_wa_stillwell_from);
            if ((view[m]).Equals("Min") || (view[m]).Equals("Max"))
            {
                // A picture at x 19 with width 15 ends at x 34, so a caption at 38 leaves a
                // 4-pixel gap. Width 100 then ends the caption at 138.
                udGroupBox0_st_wa_stillwell_from.Left = 38;
                udGroupBox0_st_wa_stillwell_from.Width = 100;
            }
            m++;
            ((WinBase)this.getWindowParent()).setVisibility(this, (McIntComponent)udGroupBox0_wca_Stillwell_to, udGroupBox0_st_wca_Stillwell_to);
            if ((view[m]).Equals("Min") || (view[m]).Equals("Max"))
            {
                // Same adjustment for the "Max" row.
                udGroupBox0_st_wca_Stillwell_to.Left = 38;
                udGroupBox0_st_wca_Stillwell_to.Width = 100;
            }
            m++;
        }

        /// <summary>
        /// Binds each input to its parameter, row by row, in the order height, from, to. view[m]
        /// picks the branch. "", the first row, resolves sConFigStr[m] into class and field tokens
        /// and registers plain callbacks. "Min" and "Max" add a marker picture and register Min or
        /// Max callbacks using the tokens left in p_tokens by an earlier plain row. "DefaultValue"
        /// and "Range" work like Min and Max but are not present in the current view array.
        /// </summary>
        public void setComponentProp()
        {
            #region IMAGE RETRIEVAL
            // All four bitmaps are loaded on every call, and the Bitmap constructor throws if a
            // file cannot be opened. Every file must therefore exist under path, even though only
            // the Min and Max images are used with the current view entries.
            Bitmap myBitmap_default_value = new Bitmap(path + "default_value.bmp");
            Bitmap myBitmap_range = new Bitmap(path + "range.bmp");
            Bitmap myBitmap_minvalue = new Bitmap(path + "from_13px.bmp");
            Bitmap myBitmap_maxvalue = new Bitmap(path + "to_13px.bmp");
            #endregion

            int m = 0;
            // One entry per row, parallel to view. Only entries for rows whose view is "" are
            // resolved, so the "::" entries for the Min and Max rows are never read.
            string[] sConFigStr = new string[] { "ConfigData::StillwellHeight", "::" ,"::"};
            // This array drives the branch choice for each row. The same contents appear in
            // setVisualProp, UpdateDisplayText and UnRegisterCallBacks, and all four copies must
            // be changed together or registration and unregistration will disagree.
            string[] view = new string[] { "", "Min", "Max" };
            // mand, vis, edit and enable are passed to setApp per row. mand also appends "*" to
            // the caption, and enable also drives SetReadOnly(!enable[m]).
            bool[] mand = new bool[] { false, false, false };
            bool[] vis = new bool[] { true, true, true };
            bool[] edit = new bool[] { true, true, true };
            bool[] enable = new bool[] { true, true, true };
            // Per-row rights strings handed unchanged to setApp.
            string[] sapp = new string[] { "MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;","MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;","MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;" };

            m = 0;
            // Stays null until a plain row resolves tokens. A Min or Max row placed before any
            // plain row would create its picture but bind to nothing.
            string[] p_tokens = null;
            // Moving the input to x 185 leaves room for the 164-pixel bold caption starting at x
            // 16: 16 + 164 = 180.
            udGroupBox0_wca_StillwellHeight.Left = 185;
            udGroupBox0_wca_StillwellHeight.setWindowParent(this.getWindowParent());
            // The input reports to this page as its panel parent, which is how its focus and value
            // events reach the handlers below.
            udGroupBox0_wca_StillwellHeight.setPanelParent((gu_JPanel)this);
            udGroupBox0_st_wca_StillwellHeight.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_StillwellHeight.StringId);
            // Shared by all three rows and never cleared between them. If a later row skips its
            // lookup, the tooltip code for that row reuses the previous row's parameter.
            BaseConfigParam oWinbaseConfg = null;
            // Not taken with the current view entries. It would place the default-value marker at
            // x 4 and register default-value callbacks.
            if ((view[m]).Equals("DefaultValue"))
            {
                PictureBox myPicBox = new PictureBox();
                myPicBox.SetBounds(4, udGroupBox0_wca_StillwellHeight.Top, 15, 15);
                udGroupBox0.Controls.Add(myPicBox);
                myPicBox.Image = myBitmap_default_value;
                if (p_tokens != null)
                {
                    if (_IsWizardChild)
                    {
                       // In wizard mode the class token gets "_Setup" appended, so a class token
                       // "C" is looked up as "C_Setup" while the field token is unchanged.
                       string sAppName= p_tokens[0] + "_Setup";
                       oWinbaseConfg = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(sAppName, p_tokens[1]);
                       if (oWinbaseConfg != null)
                       {
                           // setApp's return value is stored with setIndex, and every later
                           // getIndex lookup into vFieldProp depends on it.
                           udGroupBox0_wca_StillwellHeight.setIndex(setApp(sAppName, p_tokens[1], mand[m], vis[m], edit[m], enable[m], sapp[m], ((gu_window)this.getWindowParent()).nCurrMode, oWinbaseConfg));
                           oWinbaseConfg.RegisterCallBacksForDefault(udGroupBox0_wca_StillwellHeight);
                       }
                    }
                    else
                    {
                        oWinbaseConfg = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(p_tokens[0], p_tokens[1]);
                        if (oWinbaseConfg != null)
                        {
                            udGroupBox0_wca_StillwellHeight.setIndex(setApp(p_tokens[0], p_tokens[1], mand[m], vis[m], edit[m], enable[m], sapp[m], ((gu_window)this.getWindowParent()).nCurrMode, oWinbaseConfg));
                            oWinbaseConfg.RegisterCallBacksForDefault(udGroupBox0_wca_StillwellHeight);
                        }
                    }
                }
                udGroupBox0_st_wca_StillwellHeight.Font = new System.Drawing.Font("Arial", 10f, System.Drawing.FontStyle.Regular);
            }
            else if ((view[m]).Equals("Range"))
            {
                PictureBox myPicBox = new PictureBox();
                myPicBox.SetBounds(4, udGroupBox0_wca_StillwellHeight.Top, 15, 15);
                udGroupBox0.Controls.Add(myPicBox);
                myPicBox.Image = myBitmap_range;
                if (p_tokens != null)
                {
                    if (_IsWizardChild)
                    {
                        string sAppName= p_tokens[0] + "_Setup";
                        oWinbaseConfg = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(sAppName, p_tokens[1]);
                        if (oWinbaseConfg != null)
                        {
                            udGroupBox0_wca_StillwellHeight.setIndex(setApp(sAppName, p_tokens[1], mand[m], vis[m], edit[m], enable[m], sapp[m], ((gu_window)this.getWindowParent()).nCurrMode, oWinbaseConfg));
                            oWinbaseConfg.RegisterCallBacksForRange(udGroupBox0_wca_StillwellHeight);
                        }
                    }
                    else
                    {
                        oWinbaseConfg = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(p_tokens[0], p_tokens[1]);
                        if (oWinbaseConfg != null)
                        {
                            udGroupBox0_wca_StillwellHeight.setIndex(setApp(p_tokens[0], p_tokens[1], mand[m], vis[m], edit[m], enable[m], sapp[m], ((gu_window)this.getWindowParent()).nCurrMode, oWinbaseConfg));
                            oWinbaseConfg.RegisterCallBacksForRange(udGroupBox0_wca_StillwellHeight);
                        }
                    }
                    
                }
                udGroupBox0_st_wca_StillwellHeight.Font = new System.Drawing.Font("Arial", 10f, System.Drawing.FontStyle.Regular);
            }
            else if ((view[m]).Equals("Min"))
            {
                PictureBox myPicBox = new PictureBox();
                myPicBox.SetBounds(19, udGroupBox0_wca_StillwellHeight.Top, 15, 15);
                udGroupBox0.Controls.Add(myPicBox);
                myPicBox.Image = myBitmap_minvalue;
                if (p_tokens != null)
                {
                    if (_IsWizardChild)
                    {
                        string sAppName= p_tokens[0] + "_Setup";
                        oWinbaseConfg = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(sAppName, p_tokens[1]);
                        if (oWinbaseConfg != null)
                        {
                            udGroupBox0_wca_StillwellHeight.setIndex(setApp(sAppName, p_tokens[1], mand[m], vis[m], edit[m], enable[m], sapp[m], ((gu_window)this.getWindowParent()).nCurrMode, oWinbaseConfg));
                            oWinbaseConfg.RegisterCallBacksForMin(udGroupBox0_wca_StillwellHeight);
                        }
                    }
                    else
                    {
                        oWinbaseConfg = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(p_tokens[0], p_tokens[1]);
                        if (oWinbaseConfg != null)
                        {
                            udGroupBox0_wca_StillwellHeight.setIndex(setApp(p_tokens[0], p_tokens[1], mand[m], vis[m], edit[m], enable[m], sapp[m], ((gu_window)this.getWindowParent()).nCurrMode, oWinbaseConfg));
                            oWinbaseConfg.RegisterCallBacksForMin(udGroupBox0_wca_StillwellHeight);
                        }
                    }
                    
                }
                udGroupBox0_st_wca_StillwellHeight.Font = new System.Drawing.Font("Arial", 10f, System.Drawing.FontStyle.Regular);

            }
            else if ((view[m]).Equals("Max"))
            {
                PictureBox myPicBox = new PictureBox();
                myPicBox.SetBounds(19, udGroupBox0_wca_StillwellHeight.Top, 15, 15);
                udGroupBox0.Controls.Add(myPicBox);
                myPicBox.Image = myBitmap_maxvalue;
                if (p_tokens != null)
                {
                    if (_IsWizardChild)
                    {
                        string sAppName= p_tokens[0] + "_Setup";
                        oWinbaseConfg = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(sAppName, p_tokens[1]);
                        if (oWinbaseConfg != null)
                        {
                            udGroupBox0_wca_StillwellHeight.setIndex(setApp(sAppName, p_tokens[1], mand[m], vis[m], edit[m], enable[m], sapp[m], ((gu_window)this.getWindowParent()).nCurrMode, oWinbaseConfg));
                            oWinbaseConfg.RegisterCallBacksForMax(udGroupBox0_wca_StillwellHeight);
                        }
                    }
                    else
                    {
                        oWinbaseConfg = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(p_tokens[0], p_tokens[1]);
                        if (oWinbaseConfg != null)
                        {
                            udGroupBox0_wca_StillwellHeight.setIndex(setApp(p_tokens[0], p_tokens[1], mand[m], vis[m], edit[m], enable[m], sapp[m], ((gu_window)this.getWindowParent()).nCurrMode, oWinbaseConfg));
                            oWinbaseConfg.RegisterCallBacksForMax(udGroupBox0_wca_StillwellHeight);
                        }
                    }
                    
                }
                udGroupBox0_st_wca_StillwellHeight.Font = new System.Drawing.Font("Arial", 10f, System.Drawing.FontStyle.Regular);
            }
            else
            {
                // For these control types the page's help keyword is set from the localised screen
                // title. The keyword is the same for every row, so up to three identical calls can
                // be made.
                if (udGroupBox0_wca_StillwellHeight.thisType == "DTMTallSle"
                    || udGroupBox0_wca_StillwellHeight.thisType == "DTMSle_LongUnit"
                    || udGroupBox0_wca_StillwellHeight.thisType == "DTMCombo"
                    || udGroupBox0_wca_StillwellHeight.thisType == "DTMComboLong"
                    || udGroupBox0_wca_StillwellHeight.thisType == "DTMSle"
                    || udGroupBox0_wca_StillwellHeight.thisType == "DTMComboWithUnit"
                    || udGroupBox0_wca_StillwellHeight.thisType == "DTMSle_Density"
                    || udGroupBox0_wca_StillwellHeight.thisType == "DTMSle_LongUnit"
                    || udGroupBox0_wca_StillwellHeight.thisType == "DTMSleApplicationMode"
                    || udGroupBox0_wca_StillwellHeight.thisType == "DTMTallCombo"
                    || udGroupBox0_wca_StillwellHeight.thisType == "DTMTallSle_LongUnit")
                {
                    //for provinding context sensitive help - not supported in the combo
                    ((WinBase)this.getWindowParent()).SetHelpKeyword(this, GlobalHashTable.GetString(_ScreenTitle));
                }
                // Resolved only for plain rows. The tokens stay in p_tokens and are reused by the
                // Min and Max rows that follow.
                p_tokens = Constants.resolve(sConFigStr[m]);
                // Binding needs both a class token and a field token. If either is empty, the row
                // may instead get a literal value from view[m].
                if (!(p_tokens[0] == "" || p_tokens[0] == null || p_tokens[0] == string.Empty)
                && !(p_tokens[1] == "" || p_tokens[1] == null || p_tokens[1] == string.Empty))
                {
                    if (_IsWizardChild)
                    {
                       string sAppName= p_tokens[0] + "_Setup";
                        oWinbaseConfg = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(sAppName, p_tokens[1]);
                        // AppClassName and AppFieldName are recorded on the input even when the
                        // lookup below returns null.
                        udGroupBox0_wca_StillwellHeight.AppClassName = sAppName;
                        udGroupBox0_wca_StillwellHeight.AppFieldName = p_tokens[1];
                        if (oWinbaseConfg != null)
                        {
                            // When the parameter is not found, setIndex is not called. Later
                            // vFieldProp lookups for this input then depend on whatever index it
                            // already had.
                            udGroupBox0_wca_StillwellHeight.setIndex(setApp(sAppName, p_tokens[1], mand[m], vis[m], edit[m], enable[m], sapp[m], ((gu_window)this.getWindowParent()).nCurrMode, oWinbaseConfg));
                            oWinbaseConfg.RegisterCallBacks(udGroupBox0_wca_StillwellHeight);
                        }
                    }
                    else
                    {
                        oWinbaseConfg = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(p_tokens[0], p_tokens[1]);
                        udGroupBox0_wca_StillwellHeight.AppClassName = p_tokens[0];
                        udGroupBox0_wca_StillwellHeight.AppFieldName = p_tokens[1];
                        if (oWinbaseConfg != null)
                        {
                            udGroupBox0_wca_StillwellHeight.setIndex(setApp(p_tokens[0], p_tokens[1], mand[m], vis[m], edit[m], enable[m], sapp[m], ((gu_window)this.getWindowParent()).nCurrMode, oWinbaseConfg));
                            oWinbaseConfg.RegisterCallBacks(udGroupBox0_wca_StillwellHeight);
                        }
                    }
                    
                    // Plain rows get a bold 13pt caption 164 pixels wide, matching the input's
                    // Left of 185 with a 5-pixel gap.
                    udGroupBox0_st_wca_StillwellHeight.Font = new System.Drawing.Font("Arial", 13f, System.Drawing.FontStyle.Bold);
                    // The caption copies the input height before the lookahead below may change it
                    // to 39 or 22.
                    udGroupBox0_st_wca_StillwellHeight.Height = udGroupBox0_wca_StillwellHeight.Height;
                    udGroupBox0_st_wca_StillwellHeight.Width = 164;
                    // Looks at the next row's view. With view[1] = "Min", the first input becomes
                    // 39 high for DTMTallSle or DTMSle_LongUnit and 22 high for other types.
                    if (m < view.Length - 1)
                    {
                        if (view[m + 1] == "Min")
                        {
                            if (udGroupBox0_wca_StillwellHeight.thisType == "DTMTallSle" || udGroupBox0_wca_StillwellHeight.thisType == "DTMSle_LongUnit")
                            {
                                udGroupBox0_wca_StillwellHeight.Height = 39;
                            }
                            else
                            {
                                udGroupBox0_wca_StillwellHeight.Height = 22;
                            }
                        }
                    }
                }
                else if (view[m] != "" && view[m] != string.Empty && view[m] != null)
                {
                    udGroupBox0_wca_StillwellHeight.SetControlValue(null, view[m]);
                }
            }
            // With mand[m] true, a caption "X" becomes "X*". All entries are currently false.
            if (mand[m])
            {
                string sCurrText = udGroupBox0_st_wca_StillwellHeight.Text;
                string sCurrTextPlusMand = sCurrText + "*";
                udGroupBox0_st_wca_StillwellHeight.Text = sCurrTextPlusMand;
            }

            // long and short tip text
            if (oWinbaseConfg != null)
            {
                // Tooltips come from whichever parameter oWinbaseConfg holds at this point,
                // usually the one just found for this row.
                udGroupBox0_wca_StillwellHeight.SetLongToolTipText(oWinbaseConfg.LongTip);
                udGroupBox0_wca_StillwellHeight.SetShortTipText(oWinbaseConfg.ShortTip);
            }
            udGroupBox0_wca_StillwellHeight.setWindowParent(this.getWindowParent());
            // With enable[m] true for every row, this clears read-only. UpdateForUserLevel later
            // sets the final state from access rights.
            udGroupBox0_wca_StillwellHeight.SetReadOnly(!enable[m]);
            m++;
            // Second row; view[1] is "Min", so only the Min branch below runs.
            udGroupBox0_wa_stillwell_from.Left = 185;
            udGroupBox0_wa_stillwell_from.setWindowParent(this.getWindowParent());
            udGroupBox0_wa_stillwell_from.setPanelParent((gu_JPanel)this);
            udGroupBox0_st_wa_stillwell_from.Text = GlobalHashTable.GetString(udGroupBox0_st_wa_stillwell_from.StringId);
            // Not taken for this row with the current view entries.
            if ((view[m]).Equals("DefaultValue"))
            {
                PictureBox myPicBox = new PictureBox();
                myPicBox.SetBounds(4, udGroupBox0_wa_stillwell_from.Top, 15, 15);
                udGroupBox0.Controls.Add(myPicBox);
                myPicBox.Image = myBitmap_default_value;
                if (p_tokens != null)
                {
                    if (_IsWizardChild)
                    {
                       string sAppName= p_tokens[0] + "_Setup";
                        oWinbaseConfg = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(sAppName, p_tokens[1]);
                        if (oWinbaseConfg != null)
                        {
                            udGroupBox0_wa_stillwell_from.setIndex(setApp(sAppName, p_tokens[1], mand[m], vis[m], edit[m], enable[m], sapp[m], ((gu_window)this.getWindowParent()).nCurrMode, oWinbaseConfg));
                            oWinbaseConfg.RegisterCallBacksForDefault(udGroupBox0_wa_stillwell_from);
                        }
                    }
                    else
                    {
                        oWinbaseConfg = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(p_tokens[0], p_tokens[1]);
                        if (oWinbaseConfg != null)
                        {
                            udGroupBox0_wa_stillwell_from.setIndex(setApp(p_tokens[0], p_tokens[1], mand[m], vis[m], edit[m], enable[m], sapp[m], ((gu_window)this.getWindowParent()).nCurrMode, oWinbaseConfg));
                            oWinbaseConfg.RegisterCallBacksForDefault(udGroupBox0_wa_stillwell_from);
                        }
                    }
                }
                udGroupBox0_st_wa_stillwell_from.Font = new System.Drawing.Font("Arial", 10f, System.Drawing.FontStyle.Regular);
            }
            else if ((view[m]).Equals("Range"))
            {
                PictureBox myPicBox = new PictureBox();
                myPicBox.SetBounds(4, udGroupBox0_wa_stillwell_from.Top, 15, 15);
                udGroupBox0.Controls.Add(myPicBox);
                myPicBox.Image = myBitmap_range;
                if (p_tokens != null)
                {
                    if (_IsWizardChild)
                    {
                       string sAppName= p_tokens[0] + "_Setup";
                        oWinbaseConfg = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(sAppName, p_tokens[1]);
                        if (oWinbaseConfg != null)
                        {
                            udGroupBox0_wa_stillwell_from.setIndex(setApp(sAppName, p_tokens[1], mand[m], vis[m], edit[m], enable[m], sapp[m], ((gu_window)this.getWindowParent()).nCurrMode, oWinbaseConfg));
                            oWinbaseConfg.RegisterCallBacksForRange(udGroupBox0_wa_stillwell_from);
                        }
                    }
                    else
                    {
                        oWinbaseConfg = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(p_tokens[0], p_tokens[1]);
                        if (oWinbaseConfg != null)
                        {
                            udGroupBox0_wa_stillwell_from.setIndex(setApp(p_tokens[0], p_tokens[1], mand[m], vis[m], edit[m], enable[m], sapp[m], ((gu_window)this.getWindowParent()).nCurrMode, oWinbaseConfg));
                            oWinbaseConfg.RegisterCallBacksForRange(udGroupBox0_wa_stillwell_from);
                        }
                    }
                    
                }
                udGroupBox0_st_wa_stillwell_from.Font = new System.Drawing.Font("Arial", 10f, System.Drawing.FontStyle.Regular);
            }
            else if ((view[m]).Equals("Min"))
            {
                // Marker picture at (19, input Top), 15x15, showing from_13px.bmp; it is added to
                // the group box after the original six children.
                PictureBox myPicBox = new PictureBox();
                myPicBox.SetBounds(19, udGroupBox0_wa_stillwell_from.Top, 15, 15);
                udGroupBox0.Controls.Add(myPicBox);
                myPicBox.Image = myBitmap_minvalue;
                // p_tokens still holds the first row's tokens, so the lookup below targets the
                // same class and field as the height input.
                if (p_tokens != null)
                {
                    if (_IsWizardChild)
                    {
                       string sAppName= p_tokens[0] + "_Setup";
                        oWinbaseConfg = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(sAppName, p_tokens[1]);
                        if (oWinbaseConfg != null)
                        {
                            // setApp records a vFieldProp entry for the second input using the
                            // first row's class and field names.
                            udGroupBox0_wa_stillwell_from.setIndex(setApp(sAppName, p_tokens[1], mand[m], vis[m], edit[m], enable[m], sapp[m], ((gu_window)this.getWindowParent()).nCurrMode, oWinbaseConfg));
                            // Only Min callbacks are registered, so the input follows that part of
                            // the shared parameter.
                            oWinbaseConfg.RegisterCallBacksForMin(udGroupBox0_wa_stillwell_from);
                        }
                    }
                    else
                    {
                        oWinbaseConfg = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(p_tokens[0], p_tokens[1]);
                        if (oWinbaseConfg != null)
                        {
                            udGroupBox0_wa_stillwell_from.setIndex(setApp(p_tokens[0], p_tokens[1], mand[m], vis[m], edit[m], enable[m], sapp[m], ((gu_window)this.getWindowParent()).nCurrMode, oWinbaseConfg));
                            oWinbaseConfg.RegisterCallBacksForMin(udGroupBox0_wa_stillwell_from);
                        }
                    }
                    
                }
                // Min and Max rows keep a regular 10pt caption, unlike the bold plain row.
                udGroupBox0_st_wa_stillwell_from.Font = new System.Drawing.Font("Arial", 10f, System.Drawing.FontStyle.Regular);

            }
            else if ((view[m]).Equals("Max"))
            {
                PictureBox myPicBox = new PictureBox();
                myPicBox.SetBounds(19, udGroupBox0_wa_stillwell_from.Top, 15, 15);
                udGroupBox0.Controls.Add(myPicBox);
                myPicBox.Image = myBitmap_maxvalue;

                if (p_tokens != null)
                {
                    if (_IsWizardChild)
                    {
                       string sAppName= p_tokens[0] + "_Setup";
                        oWinbaseConfg = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(sAppName, p_tokens[1]);
                        if (oWinbaseConfg != null)
                        {
                            udGroupBox0_wa_stillwell_from.setIndex(setApp(sAppName, p_tokens[1], mand[m], vis[m], edit[m], enable[m], sapp[m], ((gu_window)this.getWindowParent()).nCurrMode, oWinbaseConfg));
                            oWinbaseConfg.RegisterCallBacksForMax(udGroupBox0_wa_stillwell_from);
                        }
                    }
                    else
                    {
                        oWinbaseConfg = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(p_tokens[0], p_tokens[1]);
                        if (oWinbaseConfg != null)
                        {
                            udGroupBox0_wa_stillwell_from.setIndex(setApp(p_tokens[0], p_tokens[1], mand[m], vis[m], edit[m], enable[m], sapp[m], ((gu_window)this.getWindowParent()).nCurrMode, oWinbaseConfg));
                            oWinbaseConfg.RegisterCallBacksForMax(udGroupBox0_wa_stillwell_from);
                        }
                    }
                    
                }
                udGroupBox0_st_wa_stillwell_from.Font = new System.Drawing.Font("Arial", 10f, System.Drawing.FontStyle.Regular);
            }
            else
            {
                if (udGroupBox0_wa_stillwell_from.thisType == "DTMTallSle"
                    || udGroupBox0_wa_stillwell_from.thisType == "DTMSle_LongUnit"
                    || udGroupBox0_wa_stillwell_from.thisType == "DTMCombo"
                    || udGroupBox0_wa_stillwell_from.thisType == "DTMComboLong"
                    || udGroupBox0_wa_stillwell_from.thisType == "DTMSle"
                    || udGroupBox0_wa_stillwell_from.thisType == "DTMComboWithUnit"
                    || udGroupBox0_wa_stillwell_from.thisType == "DTMSle_Density"
                    || udGroupBox0_wa_stillwell_from.thisType == "DTMSle_LongUnit"
                    || udGroupBox0_wa_stillwell_from.thisType == "DTMSleApplicationMode"
                    || udGroupBox0_wa_stillwell_from.thisType == "DTMTallCombo"
                    || udGroupBox0_wa_stillwell_from.thisType == "DTMTallSle_LongUnit")
                {
                    //for provinding context sensitive help - not supported in the combo
                    ((WinBase)this.getWindowParent()).SetHelpKeyword(this, GlobalHashTable.GetString(_ScreenTitle));
                }
                p_tokens = Constants.resolve(sConFigStr[m]);
                if (!(p_tokens[0] == "" || p_tokens[0] == null || p_tokens[0] == string.Empty)
                && !(p_tokens[1] == "" || p_tokens[1] == null || p_tokens[1] == string.Empty))
                {
                    if (_IsWizardChild)
                    {
                       string sAppName= p_tokens[0] + "_Setup";
                        oWinbaseConfg = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(sAppName, p_tokens[1]);
                        udGroupBox0_wa_stillwell_from.AppClassName = sAppName;
                        udGroupBox0_wa_stillwell_from.AppFieldName = p_tokens[1];
                        if (oWinbaseConfg != null)
                        {
                            udGroupBox0_wa_stillwell_from.setIndex(setApp(sAppName, p_tokens[1], mand[m], vis[m], edit[m], enable[m], sapp[m], ((gu_window)this.getWindowParent()).nCurrMode, oWinbaseConfg));
                            oWinbaseConfg.RegisterCallBacks(udGroupBox0_wa_stillwell_from);
                        }
                    }
                    else
                    {
                        oWinbaseConfg = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(p_tokens[0], p_tokens[1]);
                        udGroupBox0_wa_stillwell_from.AppClassName = p_tokens[0];
                        udGroupBox0_wa_stillwell_from.AppFieldName = p_tokens[1];
                        if (oWinbaseConfg != null)
                        {
                            udGroupBox0_wa_stillwell_from.setIndex(setApp(p_tokens[0], p_tokens[1], mand[m], vis[m], edit[m], enable[m], sapp[m], ((gu_window)this.getWindowParent()).nCurrMode, oWinbaseConfg));
                            oWinbaseConfg.RegisterCallBacks(udGroupBox0_wa_stillwell_from);
                        }
                    }
                    
                    udGroupBox0_st_wa_stillwell_from.Font = new System.Drawing.Font("Arial", 13f, System.Drawing.FontStyle.Bold);
                    udGroupBox0_st_wa_stillwell_from.Height = udGroupBox0_wa_stillwell_from.Height;
                    udGroupBox0_st_wa_stillwell_from.Width = 164;
                    if (m < view.Length - 1)
                    {
                        if (view[m + 1] == "Min")
                        {
                            if (udGroupBox0_wa_stillwell_from.thisType == "DTMTallSle" || udGroupBox0_wa_stillwell_from.thisType == "DTMSle_LongUnit")
                            {
                                udGroupBox0_wa_stillwell_from.Height = 39;
                            }
                            else
                            {
                                udGroupBox0_wa_stillwell_from.Height = 22;
                            }
                        }
                    }
                }
                else if (view[m] != "" && view[m] != string.Empty && view[m] != null)
                {
                    udGroupBox0_wa_stillwell_from.SetControlValue(null, view[m]);
                }
            }
            // Same "*" suffix rule as the first row, using mand[1].
            if (mand[m])
            {
                string sCurrText = udGroupBox0_st_wa_stillwell_from.Text;
                string sCurrTextPlusMand = sCurrText + "*";
                udGroupBox0_st_wa_stillwell_from.Text = sCurrTextPlusMand;
            }

            // long and short tip text
            if (oWinbaseConfg != null)
            {
                // If p_tokens was null and no lookup ran, these are the first row's tooltips,
                // because oWinbaseConfg was not reset.
                udGroupBox0_wa_stillwell_from.SetLongToolTipText(oWinbaseConfg.LongTip);
                udGroupBox0_wa_stillwell_from.SetShortTipText(oWinbaseConfg.ShortTip);
            }
            udGroupBox0_wa_stillwell_from.setWindowParent(this.getWindowParent());
            udGroupBox0_wa_stillwell_from.SetReadOnly(!enable[m]);
            m++;
            // Third row; view[2] is "Max", so only the Max branch below runs.
            udGroupBox0_wca_Stillwell_to.Left = 185;
            udGroupBox0_wca_Stillwell_to.setWindowParent(this.getWindowParent());
            udGroupBox0_wca_Stillwell_to.setPanelParent((gu_JPanel)this);
            udGroupBox0_st_wca_Stillwell_to.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_Stillwell_to.StringId);
            if ((view[m]).Equals("DefaultValue"))
            {
                PictureBox myPicBox = new PictureBox();
                myPicBox.SetBounds(4, udGroupBox0_wca_Stillwell_to.Top, 15, 15);
                udGroupBox0.Controls.Add(myPicBox);
                myPicBox.Image = myBitmap_default_value;
                if (p_tokens != null)
                {
                    if (_IsWizardChild)
                    {
                       string sAppName= p_tokens[0] + "_Setup";
                        oWinbaseConfg = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(sAppName, p_tokens[1]);
                        if (oWinbaseConfg != null)
                        {
                            udGroupBox0_wca_Stillwell_to.setIndex(setApp(sAppName, p_tokens[1], mand[m], vis[m], edit[m], enable[m], sapp[m], ((gu_window)this.getWindowParent()).nCurrMode, oWinbaseConfg));
                            oWinbaseConfg.RegisterCallBacksForDefault(udGroupBox0_wca_Stillwell_to);
                        }
                    }
                    else
                    {
                        oWinbaseConfg = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(p_tokens[0], p_tokens[1]);
                        if (oWinbaseConfg != null)
                        {
                            udGroupBox0_wca_Stillwell_to.setIndex(setApp(p_tokens[0], p_tokens[1], mand[m], vis[m], edit[m], enable[m], sapp[m], ((gu_window)this.getWindowParent()).nCurrMode, oWinbaseConfg));
                            oWinbaseConfg.RegisterCallBacksForDefault(udGroupBox0_wca_Stillwell_to);
                        }
                    }
                }
                udGroupBox0_st_wca_Stillwell_to.Font = new System.Drawing.Font("Arial", 10f, System.Drawing.FontStyle.Regular);
            }
            else if ((view[m]).Equals("Range"))
            {
                PictureBox myPicBox = new PictureBox();
                myPicBox.SetBounds(4, udGroupBox0_wca_Stillwell_to.Top, 15, 15);
                udGroupBox0.Controls.Add(myPicBox);
                myPicBox.Image = myBitmap_range;
                if (p_tokens != null)
                {
                    if (_IsWizardChild)
                    {
                       string sAppName= p_tokens[0] + "_Setup";
                        oWinbaseConfg = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(sAppName, p_tokens[1]);
                        if (oWinbaseConfg != null)
                        {
                            udGroupBox0_wca_Stillwell_to.setIndex(setApp(sAppName, p_tokens[1], mand[m], vis[m], edit[m], enable[m], sapp[m], ((gu_window)this.getWindowParent()).nCurrMode, oWinbaseConfg));
                            oWinbaseConfg.RegisterCallBacksForRange(udGroupBox0_wca_Stillwell_to);
                        }
                    }
                    else
                    {
                        oWinbaseConfg = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(p_tokens[0], p_tokens[1]);
                        if (oWinbaseConfg != null)
                        {
                            udGroupBox0_wca_Stillwell_to.setIndex(setApp(p_tokens[0], p_tokens[1], mand[m], vis[m], edit[m], enable[m], sapp[m], ((gu_window)this.getWindowParent()).nCurrMode, oWinbaseConfg));
                            oWinbaseConfg.RegisterCallBacksForRange(udGroupBox0_wca_Stillwell_to);
                        }
                    }
                    
                }
                udGroupBox0_st_wca_Stillwell_to.Font = new System.Drawing.Font("Arial", 10f, System.Drawing.FontStyle.Regular);
            }
            else if ((view[m]).Equals("Min"))
            {
                PictureBox myPicBox = new PictureBox();
                myPicBox.SetBounds(19, udGroupBox0_wca_Stillwell_to.Top, 15, 15);
                udGroupBox0.Controls.Add(myPicBox);
                myPicBox.Image = myBitmap_minvalue;
                if (p_tokens != null)
                {
                    if (_IsWizardChild)
                    {
                       string sAppName= p_tokens[0] + "_Setup";
                        oWinbaseConfg = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(sAppName, p_tokens[1]);
                        if (oWinbaseConfg != null)
                        {
                            udGroupBox0_wca_Stillwell_to.setIndex(setApp(sAppName, p_tokens[1], mand[m], vis[m], edit[m], enable[m], sapp[m], ((gu_window)this.getWindowParent()).nCurrMode, oWinbaseConfg));
                            oWinbaseConfg.RegisterCallBacksForMin(udGroupBox0_wca_Stillwell_to);
                        }
                    }
                    else
                    {
                        oWinbaseConfg = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(p_tokens[0], p_tokens[1]);
                        if (oWinbaseConfg != null)
                        {
                            udGroupBox0_wca_Stillwell_to.setIndex(setApp(p_tokens[0], p_tokens[1], mand[m], vis[m], edit[m], enable[m], sapp[m], ((gu_window)this.getWindowParent()).nCurrMode, oWinbaseConfg));
                            oWinbaseConfg.RegisterCallBacksForMin(udGroupBox0_wca_Stillwell_to);
                        }
                    }
                    
                }
                udGroupBox0_st_wca_Stillwell_to.Font = new System.Drawing.Font("Arial", 10f, System.Drawing.FontStyle.Regular);

            }
            else if ((view[m]).Equals("Max"))
            {
                // Marker picture at x 19 showing to_13px.bmp, aligned with the third input's Top.
                PictureBox myPicBox = new PictureBox();
                myPicBox.SetBounds(19, udGroupBox0_wca_Stillwell_to.Top, 15, 15);
                udGroupBox0.Controls.Add(myPicBox);
                myPicBox.Image = myBitmap_maxvalue;
                if (p_tokens != null)
                {
                    if (_IsWizardChild)
                    {
                       string sAppName= p_tokens[0] + "_Setup";
                        oWinbaseConfg = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(sAppName, p_tokens[1]);
                        if (oWinbaseConfg != null)
                        {
                            udGroupBox0_wca_Stillwell_to.setIndex(setApp(sAppName, p_tokens[1], mand[m], vis[m], edit[m], enable[m], sapp[m], ((gu_window)this.getWindowParent()).nCurrMode, oWinbaseConfg));
                            // Max callbacks on the first row's class and field, the counterpart of
                            // the Min registration for the second row.
                            oWinbaseConfg.RegisterCallBacksForMax(udGroupBox0_wca_Stillwell_to);
                        }
                    }
                    else
                    {
                        oWinbaseConfg = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(p_tokens[0], p_tokens[1]);
                        if (oWinbaseConfg != null)
                        {
                            udGroupBox0_wca_Stillwell_to.setIndex(setApp(p_tokens[0], p_tokens[1], mand[m], vis[m], edit[m], enable[m], sapp[m], ((gu_window)this.getWindowParent()).nCurrMode, oWinbaseConfg));
                            oWinbaseConfg.RegisterCallBacksForMax(udGroupBox0_wca_Stillwell_to);
                        }
                    }
                    
                }
                udGroupBox0_st_wca_Stillwell_to.Font = new System.Drawing.Font("Arial", 10f, System.Drawing.FontStyle.Regular);
            }
            else
            {
                if (udGroupBox0_wca_Stillwell_to.thisType == "DTMTallSle"
                    || udGroupBox0_wca_Stillwell_to.thisType == "DTMSle_LongUnit"
                    || udGroupBox0_wca_Stillwell_to.thisType == "DTMCombo"
                    || udGroupBox0_wca_Stillwell_to.thisType == "DTMComboLong"
                    || udGroupBox0_wca_Stillwell_to.thisType == "DTMSle"
                    || udGroupBox0_wca_Stillwell_to.thisType == "DTMComboWithUnit"
                    || udGroupBox0_wca_Stillwell_to.thisType == "DTMSle_Density"
                    || udGroupBox0_wca_Stillwell_to.thisType == "DTMSle_LongUnit"
                    || udGroupBox0_wca_Stillwell_to.thisType == "DTMSleApplicationMode"
                    || udGroupBox0_wca_Stillwell_to.thisType == "DTMTallCombo"
                    || udGroupBox0_wca_Stillwell_to.thisType == "DTMTallSle_LongUnit")
                {
                    //for provinding context sensitive help - not supported in the combo
                    ((WinBase)this.getWindowParent()).SetHelpKeyword(this, GlobalHashTable.GetString(_ScreenTitle));
                }
                p_tokens = Constants.resolve(sConFigStr[m]);
                if (!(p_tokens[0] == "" || p_tokens[0] == null || p_tokens[0] == string.Empty)
                && !(p_tokens[1] == "" || p_tokens[1] == null || p_tokens[1] == string.Empty))
                {
                    if (_IsWizardChild)
                    {
                        string sAppName= p_tokens[0] + "_Setup";
                        oWinbaseConfg = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(sAppName, p_tokens[1]);
                        udGroupBox0_wca_Stillwell_to.AppClassName = sAppName;
                        udGroupBox0_wca_Stillwell_to.AppFieldName = p_tokens[1];
                        if (oWinbaseConfg != null)
                        {
                            udGroupBox0_wca_Stillwell_to.setIndex(setApp(sAppName, p_tokens[1], mand[m], vis[m], edit[m], enable[m], sapp[m], ((gu_window)this.getWindowParent()).nCurrMode, oWinbaseConfg));
                            oWinbaseConfg.RegisterCallBacks(udGroupBox0_wca_Stillwell_to);
                        }
                    }
                    else
                    {
                        oWinbaseConfg = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(p_tokens[0], p_tokens[1]);
                        udGroupBox0_wca_Stillwell_to.AppClassName = p_tokens[0];
                        udGroupBox0_wca_Stillwell_to.AppFieldName = p_tokens[1];
                        if (oWinbaseConfg != null)
                        {
                            udGroupBox0_wca_Stillwell_to.setIndex(setApp(p_tokens[0], p_tokens[1], mand[m], vis[m], edit[m], enable[m], sapp[m], ((gu_window)this.getWindowParent()).nCurrMode, oWinbaseConfg));
                            oWinbaseConfg.RegisterCallBacks(udGroupBox0_wca_Stillwell_to);
                        }
                    }
                    
                    udGroupBox0_st_wca_Stillwell_to.Font = new System.Drawing.Font("Arial", 13f, System.Drawing.FontStyle.Bold);
                    udGroupBox0_st_wca_Stillwell_to.Height = udGroupBox0_wca_Stillwell_to.Height;
                    udGroupBox0_st_wca_Stillwell_to.Width = 164;
                    if (m < view.Length - 1)
                    {
                        if (view[m + 1] == "Min")
                        {
                            if (udGroupBox0_wca_Stillwell_to.thisType == "DTMTallSle" || udGroupBox0_wca_Stillwell_to.thisType == "DTMSle_LongUnit")
                            {
                                udGroupBox0_wca_Stillwell_to.Height = 39;
                            }
                            else
                            {
                                udGroupBox0_wca_Stillwell_to.Height = 22;
                            }
                        }
                    }
                }
                else if (view[m] != "" && view[m] != string.Empty && view[m] != null)
                {
                    udGroupBox0_wca_Stillwell_to.SetControlValue(null, view[m]);
                }
            }
            // Uses mand[2]; the caption is unchanged while the entry is false.
            if (mand[m])
            {
                string sCurrText = udGroupBox0_st_wca_Stillwell_to.Text;
                string sCurrTextPlusMand = sCurrText + "*";
                udGroupBox0_st_wca_Stillwell_to.Text = sCurrTextPlusMand;
            }

            // long and short tip text
            if (oWinbaseConfg != null)
            {
                udGroupBox0_wca_Stillwell_to.SetLongToolTipText(oWinbaseConfg.LongTip);
                udGroupBox0_wca_Stillwell_to.SetShortTipText(oWinbaseConfg.ShortTip);
            }
            udGroupBox0_wca_Stillwell_to.setWindowParent(this.getWindowParent());
            // m ends at 3, one past the last view entry; nothing reads it afterwards.
            udGroupBox0_wca_Stillwell_to.SetReadOnly(!enable[m]);
            m++;
        }

        /// <summary>
        /// Forwards the state only in wizard mode and only when a panel parent was set; otherwise
        /// the report is dropped.
        /// </summary>
        public override void HandleInvalidValue(bool IsInvalid)
        {
            if (_IsWizardChild == true && panelParent != null)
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

        #region EVENT HANDLERS
        /// <summary>
        /// Redraws the picture for whichever input gained focus. vFieldProp is indexed without a
        /// bounds check here, so each input needs a valid index from setApp before it can receive
        /// focus.
        /// </summary>
        public override void processFocusGained(object sender, System.EventArgs e)
        {
            if (sender.Equals(udGroupBox0_wca_StillwellHeight))
            {
                // The vFieldProp entry supplies the class and field names used to fetch the
                // parameter again, rather than caching the parameter.
                McFieldProp fprop = (McFieldProp)vFieldProp[udGroupBox0_wca_StillwellHeight.getIndex()];
                if (fprop != null)
                {
                  
                    BaseConfigParam oParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(fprop.sAppClassName, fprop.sAppClassFieldName);
                   
                    if (oParam != null)
                    {
                        DrawImageInScreen(oParam);
                    }
                }
            }
            if (sender.Equals(udGroupBox0_wa_stillwell_from))
            {
                McFieldProp fprop = (McFieldProp)vFieldProp[udGroupBox0_wa_stillwell_from.getIndex()];
                if (fprop != null)
                {
                  
                    BaseConfigParam oParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(fprop.sAppClassName, fprop.sAppClassFieldName);
                   
                    if (oParam != null)
                    {
                        DrawImageInScreen(oParam);
                    }
                }
            }
            if (sender.Equals(udGroupBox0_wca_Stillwell_to))
            {
                McFieldProp fprop = (McFieldProp)vFieldProp[udGroupBox0_wca_Stillwell_to.getIndex()];
                if (fprop != null)
                {
                  
                    BaseConfigParam oParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(fprop.sAppClassName, fprop.sAppClassFieldName);
                   
                    if (oParam != null)
                    {
                        DrawImageInScreen(oParam);
                    }
                }
            }
        }
        /// <summary>
        /// When an input loses focus, setToAttr is called on it. The picture is redrawn only when
        /// its parameter is a ListConfigParam.
        /// </summary>
        public override void processFocusLost(object sender, System.EventArgs e)
        {
            if (sender == null)
                return;
            if (sender.Equals(udGroupBox0_wca_StillwellHeight))
            {
                // setToAttr runs before the parameter lookup, so it happens even when no picture
                // is drawn.
                udGroupBox0_wca_StillwellHeight.setToAttr();
                McFieldProp fprop = (McFieldProp)vFieldProp[udGroupBox0_wca_StillwellHeight.getIndex()];
                if (fprop != null)
                {
                  
                    BaseConfigParam oParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(fprop.sAppClassName, fprop.sAppClassFieldName);
                   
                    // Non-list parameters keep the picture drawn on focus gain; only list
                    // parameters are redrawn on focus loss.
                    if (oParam.GetParamType() == BaseConfigParam.ParamType.ListConfigParam)
                    {
                        if (oParam != null)
                        {
                            DrawImageInScreen(oParam);
                        }
                    }
                }
            }
            if (sender.Equals(udGroupBox0_wa_stillwell_from))
            {
                // Second input; it follows the same steps as the first.
                udGroupBox0_wa_stillwell_from.setToAttr();
                McFieldProp fprop = (McFieldProp)vFieldProp[udGroupBox0_wa_stillwell_from.getIndex()];
                if (fprop != null)
                {
                  
                    BaseConfigParam oParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(fprop.sAppClassName, fprop.sAppClassFieldName);
                   
                    if (oParam.GetParamType() == BaseConfigParam.ParamType.ListConfigParam)
                    {
                        if (oParam != null)
                        {
                            DrawImageInScreen(oParam);
                        }
                    }
                }
            }
            if (sender.Equals(udGroupBox0_wca_Stillwell_to))
            {
                // Third input; it follows the same steps as the first.
                udGroupBox0_wca_Stillwell_to.setToAttr();
                McFieldProp fprop = (McFieldProp)vFieldProp[udGroupBox0_wca_Stillwell_to.getIndex()];
                if (fprop != null)
                {
                  
                    BaseConfigParam oParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(fprop.sAppClassName, fprop.sAppClassFieldName);
                   
                    if (oParam.GetParamType() == BaseConfigParam.ParamType.ListConfigParam)
                    {
                        if (oParam != null)
                        {
                            DrawImageInScreen(oParam);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Item check state is held by the window parent; this page only forwards reads and writes.
        /// </summary>
        public override void setItemCheckStatus(bool b)
        {
            (this.getWindowParent()).setItemCheckStatus(b);
        }
        public override bool getItemCheckStatus(McIntComponent comp)
        {
            return (this.getWindowParent()).getItemCheckStatus(comp);
        }
        public override void udClose()
        {
        }

        private string[] getChild(string ButtonName)
        {
            string[] retVal = new string[0];
            return retVal;
        }
        #endregion

        #region ADDMETHODS
        /// <summary>
        /// Returns the button list created in gmodInit, which Init set up with no buttons.
        /// </summary>
        public gu_vertGroupButtonList getGroupButton()
        {
            return VertGroupButtonList;
        }

        /// <summary>
        /// Disables this page through setEnable(false) and puts the button list into view-only
        /// mode.
        /// </summary>
        public void makeAllViewOnly()
        {
            setEnable(false);
            VertGroupButtonList.makeAllViewOnly();
        }
        #endregion

        /// <summary>
        /// Acts only when the inherited bItemCheckStatus is set. The sender is kept in btnObj and
        /// procBut runs on a new thread, so this returns without waiting for it.
        /// </summary>
        public override void processButtonClick(object sender)
        {
            if (bItemCheckStatus)
            {
                btnObj = sender;
                System.Threading.Thread t = new System.Threading.Thread(new System.Threading.ThreadStart(procBut));
                t.Start();
            }
        }
        public void procBut()
        {
        }

        /// <summary>
        /// Stored for DetectInvalidParams and HandleInvalidValue, which both skip their reports
        /// while this is null.
        /// </summary>
        public override void setPanelParent(gu_JPanel parent)
        {
            panelParent = (gu_JPanel)parent;
        }

        /// <summary>
        /// Refreshes caption texts and re-registers every input's callbacks using the same view and
        /// token rules as setComponentProp. It does not call setApp, add pictures or change fonts.
        /// UpdateForUserLevel runs at the end whether or not a window parent exists.
        /// </summary>
        public override void UpdateDisplayText()
        {//update all the Parameters name displayed on lables.
            if (this.getWindowParent() != null)
            {
                // The current bindings are detached first, using the names stored in vFieldProp,
                // before the registrations below are made again.
                UnRegisterCallBacks();
                int m = 0;
                //STATIC DATA
                string[] sConFigStr = new string[] { "ConfigData::StillwellHeight", "::" ,"::"};
                string[] view = new string[] { "", "Min", "Max" };

                m = 0;
                string[] p_tokens = null;
                // The caption is re-read from the string table.
                udGroupBox0_st_wca_StillwellHeight.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_StillwellHeight.StringId);
                // Each row has its own variable here (oWinbaseConfg, oWinbaseConfg1,
                // oWinbaseConfg2). As a result, a row whose lookup is skipped gets no tooltips
                // instead of the previous row's.
                BaseConfigParam oWinbaseConfg = null;
                if ((view[m]).Equals("DefaultValue"))
                {
                    if (p_tokens != null)
                    {
                        if (_IsWizardChild)
                        {
                           string sAppName= p_tokens[0] + "_Setup";
                            oWinbaseConfg = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(sAppName, p_tokens[1]);
                            if (oWinbaseConfg != null)
                            {
                                oWinbaseConfg.RegisterCallBacksForDefault(udGroupBox0_wca_StillwellHeight);
                            }
                        }
                        else
                        {
                            oWinbaseConfg = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(p_tokens[0], p_tokens[1]);
                            if (oWinbaseConfg != null)
                            {
                                oWinbaseConfg.RegisterCallBacksForDefault(udGroupBox0_wca_StillwellHeight);
                            }
                        }
                    }
                }
                else if ((view[m]).Equals("Range"))
                {
                    if (p_tokens != null)
                    {
                        if (_IsWizardChild)
                        {
                           string sAppName= p_tokens[0] + "_Setup";
                            oWinbaseConfg = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(sAppName, p_tokens[1]);
                            if (oWinbaseConfg != null)
                            {
                                oWinbaseConfg.RegisterCallBacksForRange(udGroupBox0_wca_StillwellHeight);
                            }
                        }
                        else
                        {
                            oWinbaseConfg = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(p_tokens[0], p_tokens[1]);
                            if (oWinbaseConfg != null)
                            {
                                oWinbaseConfg.RegisterCallBacksForRange(udGroupBox0_wca_StillwellHeight);
                            }
                        }
                        
                    }
                }
                else if ((view[m]).Equals("Min"))
                {
                    if (p_tokens != null)
                    {
                        if (_IsWizardChild)
                        {
                           string sAppName= p_tokens[0] + "_Setup";
                            oWinbaseConfg = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(sAppName, p_tokens[1]);
                            if (oWinbaseConfg != null)
                            {
                                oWinbaseConfg.RegisterCallBacksForMin(udGroupBox0_wca_StillwellHeight);
                            }
                        }
                        else
                        {
                            oWinbaseConfg = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(p_tokens[0], p_tokens[1]);
                            if (oWinbaseConfg != null)
                            {
                                oWinbaseConfg.RegisterCallBacksForMin(udGroupBox0_wca_StillwellHeight);
                            }
                        }
                        
                    }
                }
                else if ((view[m]).Equals("Max"))
                {
                    if (p_tokens != null)
                    {
                        if (_IsWizardChild)
                        {
                           string sAppName= p_tokens[0] + "_Setup";
                            oWinbaseConfg = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(sAppName, p_tokens[1]);
                            if (oWinbaseConfg != null)
                            {
                                oWinbaseConfg.RegisterCallBacksForMax(udGroupBox0_wca_StillwellHeight);
                            }
                        }
                        else
                        {
                            oWinbaseConfg = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(p_tokens[0], p_tokens[1]);
                            if (oWinbaseConfg != null)
                            {
                                oWinbaseConfg.RegisterCallBacksForMax(udGroupBox0_wca_StillwellHeight);
                            }
                        }
                        
                    }
                }
                else
                {
                    if (udGroupBox0_wca_StillwellHeight.thisType == "DTMTallSle"
                        || udGroupBox0_wca_StillwellHeight.thisType == "DTMSle_LongUnit"
                        || udGroupBox0_wca_StillwellHeight.thisType == "DTMCombo"
                        || udGroupBox0_wca_StillwellHeight.thisType == "DTMComboLong"
                        || udGroupBox0_wca_StillwellHeight.thisType == "DTMSle"
                        || udGroupBox0_wca_StillwellHeight.thisType == "DTMComboWithUnit"
                        || udGroupBox0_wca_StillwellHeight.thisType == "DTMSle_Density"
                        || udGroupBox0_wca_StillwellHeight.thisType == "DTMSle_LongUnit"
                        || udGroupBox0_wca_StillwellHeight.thisType == "DTMSleApplicationMode"
                        || udGroupBox0_wca_StillwellHeight.thisType == "DTMTallCombo"
                        || udGroupBox0_wca_StillwellHeight.thisType == "DTMTallSle_LongUnit")
                    {
                        //for provinding context sensitive help - not supported in the combo
                        ((WinBase)this.getWindowParent()).SetHelpKeyword(this, GlobalHashTable.GetString(_ScreenTitle));
                    }
                    // Tokens are resolved again, so a change in what resolve returns is picked up
                    // here. The Min and Max rows below reuse these tokens.
                    p_tokens = Constants.resolve(sConFigStr[m]);
                    if (!(p_tokens[0] == "" || p_tokens[0] == null || p_tokens[0] == string.Empty)
                    && !(p_tokens[1] == "" || p_tokens[1] == null || p_tokens[1] == string.Empty))
                    {
                        if (_IsWizardChild)
                        {
                           string sAppName= p_tokens[0] + "_Setup";
                            oWinbaseConfg = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(sAppName, p_tokens[1]);

                            // The input's class and field names are refreshed even when the
                            // parameter lookup returns null.
                            udGroupBox0_wca_StillwellHeight.AppClassName = sAppName;
                            udGroupBox0_wca_StillwellHeight.AppFieldName = p_tokens[1];

                            if (oWinbaseConfg != null)
                            {
                                oWinbaseConfg.RegisterCallBacks(udGroupBox0_wca_StillwellHeight);
                            }
                        }
                        else
                        {
                            oWinbaseConfg = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(p_tokens[0], p_tokens[1]);
                            udGroupBox0_wca_StillwellHeight.AppClassName = p_tokens[0];
                            udGroupBox0_wca_StillwellHeight.AppFieldName = p_tokens[1];
                            if (oWinbaseConfg != null)
                            {
                                oWinbaseConfg.RegisterCallBacks(udGroupBox0_wca_StillwellHeight);
                            }
                        }
                        
                    }
                    else if (view[m] != "" && view[m] != string.Empty && view[m] != null)
                    {
                        udGroupBox0_wca_StillwellHeight.SetControlValue(null, view[m]);
                    }
                }
                // Tooltips are refreshed from the first row's parameter when it was found.
                if (oWinbaseConfg != null)
                {
                    udGroupBox0_wca_StillwellHeight.SetLongToolTipText(oWinbaseConfg.LongTip);
                    udGroupBox0_wca_StillwellHeight.SetShortTipText(oWinbaseConfg.ShortTip);
                }
                m++;         
                // Second row; view[1] is "Min", so only the Min branch re-registers.
                udGroupBox0_st_wa_stillwell_from.Text = GlobalHashTable.GetString(udGroupBox0_st_wa_stillwell_from.StringId);
                BaseConfigParam oWinbaseConfg1 = null;
                if ((view[m]).Equals("DefaultValue"))
                {
                    if (p_tokens != null)
                    {
                        if (_IsWizardChild)
                        {
                           string sAppName= p_tokens[0] + "_Setup";
                            oWinbaseConfg1 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(sAppName, p_tokens[1]);
                            if (oWinbaseConfg1 != null)
                            {
                                oWinbaseConfg1.RegisterCallBacksForDefault(udGroupBox0_wa_stillwell_from);
                            }
                        }
                        else
                        {
                            oWinbaseConfg1 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(p_tokens[0], p_tokens[1]);
                            if (oWinbaseConfg1 != null)
                            {
                                oWinbaseConfg1.RegisterCallBacksForDefault(udGroupBox0_wa_stillwell_from);
                            }
                        }
                    }
                }
                else if ((view[m]).Equals("Range"))
                {
                    if (p_tokens != null)
                    {
                        if (_IsWizardChild)
                        {
                           string sAppName= p_tokens[0] + "_Setup";
                            oWinbaseConfg1 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(sAppName, p_tokens[1]);
                            if (oWinbaseConfg1 != null)
                            {
                                oWinbaseConfg1.RegisterCallBacksForRange(udGroupBox0_wa_stillwell_from);
                            }
                        }
                        else
                        {
                            oWinbaseConfg1 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(p_tokens[0], p_tokens[1]);
                            if (oWinbaseConfg1 != null)
                            {
                                oWinbaseConfg1.RegisterCallBacksForRange(udGroupBox0_wa_stillwell_from);
                            }
                        }
                        
                    }
                }
                else if ((view[m]).Equals("Min"))
                {
                    // Re-registers the second input's Min callbacks on the parameter named by the
                    // first row's tokens.
                    if (p_tokens != null)
                    {
                        if (_IsWizardChild)
                        {
                           string sAppName= p_tokens[0] + "_Setup";
                            oWinbaseConfg1 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(sAppName, p_tokens[1]);
                            if (oWinbaseConfg1 != null)
                            {
                                oWinbaseConfg1.RegisterCallBacksForMin(udGroupBox0_wa_stillwell_from);
                            }
                        }
                        else
                        {
                            oWinbaseConfg1 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(p_tokens[0], p_tokens[1]);
                            if (oWinbaseConfg1 != null)
                            {
                                oWinbaseConfg1.RegisterCallBacksForMin(udGroupBox0_wa_stillwell_from);
                            }
                        }
                        
                    }
                }
                else if ((view[m]).Equals("Max"))
                {
                    if (p_tokens != null)
                    {
                        if (_IsWizardChild)
                        {
                           string sAppName= p_tokens[0] + "_Setup";
                            oWinbaseConfg1 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(sAppName, p_tokens[1]);
                            if (oWinbaseConfg1 != null)
                            {
                                oWinbaseConfg1.RegisterCallBacksForMax(udGroupBox0_wa_stillwell_from);
                            }
                        }
                        else
                        {
                            oWinbaseConfg1 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(p_tokens[0], p_tokens[1]);
                            if (oWinbaseConfg1 != null)
                            {
                                oWinbaseConfg1.RegisterCallBacksForMax(udGroupBox0_wa_stillwell_from);
                            }
                        }
                        
                    }
                }
                else
                {
                    if (udGroupBox0_wa_stillwell_from.thisType == "DTMTallSle"
                        || udGroupBox0_wa_stillwell_from.thisType == "DTMSle_LongUnit"
                        || udGroupBox0_wa_stillwell_from.thisType == "DTMCombo"
                        || udGroupBox0_wa_stillwell_from.thisType == "DTMComboLong"
                        || udGroupBox0_wa_stillwell_from.thisType == "DTMSle"
                        || udGroupBox0_wa_stillwell_from.thisType == "DTMComboWithUnit"
                        || udGroupBox0_wa_stillwell_from.thisType == "DTMSle_Density"
                        || udGroupBox0_wa_stillwell_from.thisType == "DTMSle_LongUnit"
                        || udGroupBox0_wa_stillwell_from.thisType == "DTMSleApplicationMode"
                        || udGroupBox0_wa_stillwell_from.thisType == "DTMTallCombo"
                        || udGroupBox0_wa_stillwell_from.thisType == "DTMTallSle_LongUnit")
                    {
                        //for provinding context sensitive help - not supported in the combo
                        ((WinBase)this.getWindowParent()).SetHelpKeyword(this, GlobalHashTable.GetString(_ScreenTitle));
                    }
                    p_tokens = Constants.resolve(sConFigStr[m]);
                    if (!(p_tokens[0] == "" || p_tokens[0] == null || p_tokens[0] == string.Empty)
                    && !(p_tokens[1] == "" || p_tokens[1] == null || p_tokens[1] == string.Empty))
                    {
                        if (_IsWizardChild)
                        {
                           string sAppName= p_tokens[0] + "_Setup";
                            oWinbaseConfg1 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(sAppName, p_tokens[1]);

                            udGroupBox0_wa_stillwell_from.AppClassName = sAppName;
                            udGroupBox0_wa_stillwell_from.AppFieldName = p_tokens[1];

                            if (oWinbaseConfg1 != null)
                            {
                                oWinbaseConfg1.RegisterCallBacks(udGroupBox0_wa_stillwell_from);
                            }
                        }
                        else
                        {
                            oWinbaseConfg1 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(p_tokens[0], p_tokens[1]);
                            udGroupBox0_wa_stillwell_from.AppClassName = p_tokens[0];
                            udGroupBox0_wa_stillwell_from.AppFieldName = p_tokens[1];
                            if (oWinbaseConfg1 != null)
                            {
                                oWinbaseConfg1.RegisterCallBacks(udGroupBox0_wa_stillwell_from);
                            }
                        }
                        
                    }
                    else if (view[m] != "" && view[m] != string.Empty && view[m] != null)
                    {
                        udGroupBox0_wa_stillwell_from.SetControlValue(null, view[m]);
                    }
                }
                if (oWinbaseConfg1 != null)
                {
                    udGroupBox0_wa_stillwell_from.SetLongToolTipText(oWinbaseConfg1.LongTip);
                    udGroupBox0_wa_stillwell_from.SetShortTipText(oWinbaseConfg1.ShortTip);
                }
                m++;         
                // Third row; view[2] is "Max", so only the Max branch re-registers.
                udGroupBox0_st_wca_Stillwell_to.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_Stillwell_to.StringId);
                BaseConfigParam oWinbaseConfg2 = null;
                if ((view[m]).Equals("DefaultValue"))
                {
                    if (p_tokens != null)
                    {
                        if (_IsWizardChild)
                        {
                           string sAppName= p_tokens[0] + "_Setup";
                            oWinbaseConfg2 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(sAppName, p_tokens[1]);
                            if (oWinbaseConfg2 != null)
                            {
                                oWinbaseConfg2.RegisterCallBacksForDefault(udGroupBox0_wca_Stillwell_to);
                            }
                        }
                        else
                        {
                            oWinbaseConfg2 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(p_tokens[0], p_tokens[1]);
                            if (oWinbaseConfg2 != null)
                            {
                                oWinbaseConfg2.RegisterCallBacksForDefault(udGroupBox0_wca_Stillwell_to);
                            }
                        }
                    }
                }
                else if ((view[m]).Equals("Range"))
                {
                    if (p_tokens != null)
                    {
                        if (_IsWizardChild)
                        {
                           string sAppName= p_tokens[0] + "_Setup";
                            oWinbaseConfg2 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(sAppName, p_tokens[1]);
                            if (oWinbaseConfg2 != null)
                            {
                                oWinbaseConfg2.RegisterCallBacksForRange(udGroupBox0_wca_Stillwell_to);
                            }
                        }
                        else
                        {
                            oWinbaseConfg2 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(p_tokens[0], p_tokens[1]);
                            if (oWinbaseConfg2 != null)
                            {
                                oWinbaseConfg2.RegisterCallBacksForRange(udGroupBox0_wca_Stillwell_to);
                            }
                        }
                        
                    }
                }
                else if ((view[m]).Equals("Min"))
                {
                    if (p_tokens != null)
                    {
                        if (_IsWizardChild)
                        {
                           string sAppName= p_tokens[0] + "_Setup";
                            oWinbaseConfg2 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(sAppName, p_tokens[1]);
                            if (oWinbaseConfg2 != null)
                            {
                                oWinbaseConfg2.RegisterCallBacksForMin(udGroupBox0_wca_Stillwell_to);
                            }
                        }
                        else
                        {
                            oWinbaseConfg2 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(p_tokens[0], p_tokens[1]);
                            if (oWinbaseConfg2 != null)
                            {
                                oWinbaseConfg2.RegisterCallBacksForMin(udGroupBox0_wca_Stillwell_to);
                            }
                        }
                        
                    }
                }
                else if ((view[m]).Equals("Max"))
                {
                    // Re-registers the third input's Max callbacks with the same tokens.
                    if (p_tokens != null)
                    {
                        if (_IsWizardChild)
                        {
                           string sAppName= p_tokens[0] + "_Setup";
                            oWinbaseConfg2 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(sAppName, p_tokens[1]);
                            if (oWinbaseConfg2 != null)
                            {
                                oWinbaseConfg2.RegisterCallBacksForMax(udGroupBox0_wca_Stillwell_to);
                            }
                        }
                        else
                        {
                            oWinbaseConfg2 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(p_tokens[0], p_tokens[1]);
                            if (oWinbaseConfg2 != null)
                            {
                                oWinbaseConfg2.RegisterCallBacksForMax(udGroupBox0_wca_Stillwell_to);
                            }
                        }
                        
                    }
                }
                else
                {
                    if (udGroupBox0_wca_Stillwell_to.thisType == "DTMTallSle"
                        || udGroupBox0_wca_Stillwell_to.thisType == "DTMSle_LongUnit"
                        || udGroupBox0_wca_Stillwell_to.thisType == "DTMCombo"
                        || udGroupBox0_wca_Stillwell_to.thisType == "DTMComboLong"
                        || udGroupBox0_wca_Stillwell_to.thisType == "DTMSle"
                        || udGroupBox0_wca_Stillwell_to.thisType == "DTMComboWithUnit"
                        || udGroupBox0_wca_Stillwell_to.thisType == "DTMSle_Density"
                        || udGroupBox0_wca_Stillwell_to.thisType == "DTMSle_LongUnit"
                        || udGroupBox0_wca_Stillwell_to.thisType == "DTMSleApplicationMode"
                        || udGroupBox0_wca_Stillwell_to.thisType == "DTMTallCombo"
                        || udGroupBox0_wca_Stillwell_to.thisType == "DTMTallSle_LongUnit")
                    {
                        //for provinding context sensitive help - not supported in the combo
                        ((WinBase)this.getWindowParent()).SetHelpKeyword(this, GlobalHashTable.GetString(_ScreenTitle));
                    }
                    p_tokens = Constants.resolve(sConFigStr[m]);
                    if (!(p_tokens[0] == "" || p_tokens[0] == null || p_tokens[0] == string.Empty)
                    && !(p_tokens[1] == "" || p_tokens[1] == null || p_tokens[1] == string.Empty))
                    {
                        if (_IsWizardChild)
                        {
                           string sAppName= p_tokens[0] + "_Setup";
                            oWinbaseConfg2 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(sAppName, p_tokens[1]);

                            udGroupBox0_wca_Stillwell_to.AppClassName = sAppName;
                            udGroupBox0_wca_Stillwell_to.AppFieldName = p_tokens[1];

                            if (oWinbaseConfg2 != null)
                            {
                                oWinbaseConfg2.RegisterCallBacks(udGroupBox0_wca_Stillwell_to);
                            }
                        }
                        else
                        {
                            oWinbaseConfg2 = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(p_tokens[0], p_tokens[1]);
                            udGroupBox0_wca_Stillwell_to.AppClassName = p_tokens[0];
                            udGroupBox0_wca_Stillwell_to.AppFieldName = p_tokens[1];
                            if (oWinbaseConfg2 != null)
                            {
                                oWinbaseConfg2.RegisterCallBacks(udGroupBox0_wca_Stillwell_to);
                            }
                        }
                        
                    }
                    else if (view[m] != "" && view[m] != string.Empty && view[m] != null)
                    {
                        udGroupBox0_wca_Stillwell_to.SetControlValue(null, view[m]);
                    }
                }
                if (oWinbaseConfg2 != null)
                {
                    udGroupBox0_wca_Stillwell_to.SetLongToolTipText(oWinbaseConfg2.LongTip);
                    udGroupBox0_wca_Stillwell_to.SetShortTipText(oWinbaseConfg2.ShortTip);
                }
                m++;         
            }
            // Re-applies access rights after the rebinding, so read-only and locked states follow
            // the parameters just registered.
            UpdateForUserLevel();
        }

        /// <summary>
        /// Removes each input's callbacks from the parameter recorded in vFieldProp. The unregister
        /// kind is chosen from view so that it mirrors what setComponentProp registered: plain for
        /// row 0, Min for row 1, Max for row 2.
        /// </summary>
        public override void UnRegisterCallBacks()
        {
            McFieldProp fprop = null;
            //STATIC DATA
            string[] view = new string[] { "", "Min", "Max" };
            int nComp = -1;
            int m = 0;
            // Out-of-range indexes are skipped. Because fprop is not reset, such a row acts on the
            // previous row's parameter.
            nComp = udGroupBox0_wca_StillwellHeight.getIndex();
            if (nComp >= 0 && nComp < vFieldProp.Count)
            {
                fprop = (McFieldProp)vFieldProp[nComp];
            }
            
            if (fprop != null)
            {
                BaseConfigParam oParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(fprop.sAppClassName, fprop.sAppClassFieldName);
                if (oParam != null)
                {
                    // The branches must stay aligned with the register branches in
                    // setComponentProp and UpdateDisplayText for the same view value.
                    if (view[m] == "DefaultValue")
                    {
                        oParam.UnRegisterCallBacksForDefault(udGroupBox0_wca_StillwellHeight);
                    }
                    else if (view[m] == "Range")
                    {
                        oParam.UnRegisterCallBacksForRange(udGroupBox0_wca_StillwellHeight);
                    }
                    else if (view[m] == "Min")
                    {
                        oParam.UnRegisterCallBacksForMin(udGroupBox0_wca_StillwellHeight);
                    }
                    else if (view[m] == "Max")
                    {
                        oParam.UnRegisterCallBacksForMax(udGroupBox0_wca_StillwellHeight);
                    }
                    else
                    {
                        oParam.UnRegisterCallBacks(udGroupBox0_wca_StillwellHeight);
                    }
                }
            }
            // m must advance in step with the row being handled so that view[m] picks the matching
            // unregister call.
            m++;
            nComp = udGroupBox0_wa_stillwell_from.getIndex();
            if (nComp >= 0 && nComp < vFieldProp.Count)
            {
                fprop = (McFieldProp)vFieldProp[nComp];
            }
            
            if (fprop != null)
            {
                BaseConfigParam oParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(fprop.sAppClassName, fprop.sAppClassFieldName);
                if (oParam != null)
                {
                    if (view[m] == "DefaultValue")
                    {
                        oParam.UnRegisterCallBacksForDefault(udGroupBox0_wa_stillwell_from);
                    }
                    else if (view[m] == "Range")
                    {
                        oParam.UnRegisterCallBacksForRange(udGroupBox0_wa_stillwell_from);
                    }
                    else if (view[m] == "Min")
                    {
                        oParam.UnRegisterCallBacksForMin(udGroupBox0_wa_stillwell_from);
                    }
                    else if (view[m] == "Max")
                    {
                        oParam.UnRegisterCallBacksForMax(udGroupBox0_wa_stillwell_from);
                    }
                    else
                    {
                        oParam.UnRegisterCallBacks(udGroupBox0_wa_stillwell_from);
                    }
                }
            }
            m++;
            nComp = udGroupBox0_wca_Stillwell_to.getIndex();
            if (nComp >= 0 && nComp < vFieldProp.Count)
            {
                fprop = (McFieldProp)vFieldProp[nComp];
            }
            
            if (fprop != null)
            {
                BaseConfigParam oParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(fprop.sAppClassName, fprop.sAppClassFieldName);
                if (oParam != null)
                {
                    if (view[m] == "DefaultValue")
                    {
                        oParam.UnRegisterCallBacksForDefault(udGroupBox0_wca_Stillwell_to);
                    }
                    else if (view[m] == "Range")
                    {
                        oParam.UnRegisterCallBacksForRange(udGroupBox0_wca_Stillwell_to);
                    }
                    else if (view[m] == "Min")
                    {
                        oParam.UnRegisterCallBacksForMin(udGroupBox0_wca_Stillwell_to);
                    }
                    else if (view[m] == "Max")
                    {
                        oParam.UnRegisterCallBacksForMax(udGroupBox0_wca_Stillwell_to);
                    }
                    else
                    {
                        oParam.UnRegisterCallBacks(udGroupBox0_wca_Stillwell_to);
                    }
                }
            }
            m++;
        }

        /// <summary>
        /// Sets each input's read-only, editable and value-type state from its parameter and its
        /// vFieldProp entry.
        /// </summary>
        public override void UpdateForUserLevel()
        {
            McFieldProp fprop = null;
            int nComp = -1;
            nComp = udGroupBox0_wca_StillwellHeight.getIndex();
            if (nComp >= 0 && nComp < vFieldProp.Count)
            {
                fprop = (McFieldProp)vFieldProp[nComp];
            }
            
            if (fprop != null)
            {
                BaseConfigParam oParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(fprop.sAppClassName, fprop.sAppClassFieldName);
                if (oParam != null)
                {
                    // First case: a parameter the current user may not access, on a field marked
                    // enabled, is shown read-only and with the Locked value type.
                    if (oParam.IsAccessible == false && fprop.bEnabled == true)
                    {
                        udGroupBox0_wca_StillwellHeight.SetReadOnly(true);
                        udGroupBox0_wca_StillwellHeight.SetValueType(BaseConfigParam.eValueType.Locked);
                    }
                    else if (fprop.bEnabled == false)
                    {
                        // Second case: a field disabled in vFieldProp is read-only whatever the
                        // parameter says, and its value type is left unchanged.
                        udGroupBox0_wca_StillwellHeight.SetReadOnly(true);
                        //in DTM the Editable is irrespective of the user level.
                    }
                    else
                    {
                        // Third case: the field is writable. Editable follows the parameter's
                        // IsEnabled and the value type is copied from the parameter, for example
                        // Invalid or OutOfRange.
                        udGroupBox0_wca_StillwellHeight.SetReadOnly(false);
                        if (oParam.IsEnabled == false)
                        {
                            udGroupBox0_wca_StillwellHeight.SetEditable(false);
                        }
                        else
                        {
                            udGroupBox0_wca_StillwellHeight.SetEditable(true);
                        }
                        udGroupBox0_wca_StillwellHeight.SetValueType(oParam.ValueType);
                    }
                }
            }
            // Second input; it uses the same three cases. fprop carries over if its index is out
            // of range.
            nComp = udGroupBox0_wa_stillwell_from.getIndex();
            if (nComp >= 0 && nComp < vFieldProp.Count)
            {
                fprop = (McFieldProp)vFieldProp[nComp];
            }
            
            if (fprop != null)
            {
                BaseConfigParam oParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(fprop.sAppClassName, fprop.sAppClassFieldName);
                if (oParam != null)
                {
                    if (oParam.IsAccessible == false && fprop.bEnabled == true)
                    {
                        udGroupBox0_wa_stillwell_from.SetReadOnly(true);
                        udGroupBox0_wa_stillwell_from.SetValueType(BaseConfigParam.eValueType.Locked);
                    }
                    else if (fprop.bEnabled == false)
                    {
                        udGroupBox0_wa_stillwell_from.SetReadOnly(true);
                        //in DTM the Editable is irrespective of the user level.
                    }
                    else
                    {
                        udGroupBox0_wa_stillwell_from.SetReadOnly(false);
                        if (oParam.IsEnabled == false)
                        {
                            udGroupBox0_wa_stillwell_from.SetEditable(false);
                        }
                        else
                        {
                            udGroupBox0_wa_stillwell_from.SetEditable(true);
                        }
                        udGroupBox0_wa_stillwell_from.SetValueType(oParam.ValueType);
                    }
                }
            }
            nComp = udGroupBox0_wca_Stillwell_to.getIndex();
            if (nComp >= 0 && nComp < vFieldProp.Count)
            {
                fprop = (McFieldProp)vFieldProp[nComp];
            }
            
            if (fprop != null)
            {
                BaseConfigParam oParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(fprop.sAppClassName, fprop.sAppClassFieldName);
                if (oParam != null)
                {
                    if (oParam.IsAccessible == false && fprop.bEnabled == true)
                    {
                        udGroupBox0_wca_Stillwell_to.SetReadOnly(true);
                        udGroupBox0_wca_Stillwell_to.SetValueType(BaseConfigParam.eValueType.Locked);
                        // The early returns for the last input give the same result as else
                        // branches, since nothing follows it.
                        return;
                    }
                    else if (fprop.bEnabled == false)
                    {
                        udGroupBox0_wca_Stillwell_to.SetReadOnly(true);
                        //in DTM the Editable is irrespective of the user level.
                        return;
                    }
                    udGroupBox0_wca_Stillwell_to.SetReadOnly(false);
                    if (oParam.IsEnabled == false)
                    {
                        udGroupBox0_wca_Stillwell_to.SetEditable(false);
                    }
                    else
                    {
                        udGroupBox0_wca_Stillwell_to.SetEditable(true);
                    }
                    udGroupBox0_wca_Stillwell_to.SetValueType(oParam.ValueType);
                }
            }
        }

        /// <summary>
        /// Draws the picture of the first row, in height, from, to order, whose parameter can be
        /// found. No keyboard focus is set in this method.
        /// </summary>
        void SetInitialFocus()
        {
            bool isAssignedDone = false;
            McFieldProp fprop = null;
            BaseConfigParam oParam;

            int nComp = -1;
            nComp = udGroupBox0_wca_StillwellHeight.getIndex();
            if (nComp >= 0 && nComp < vFieldProp.Count)
            {
                fprop = (McFieldProp)vFieldProp[nComp];
            }
            if (fprop != null)
            {
                oParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(fprop.sAppClassName, fprop.sAppClassFieldName);
                // isAssignedDone blocks the later rows once one picture is drawn, so with the
                // current bindings the first row's parameter wins.
                if (oParam != null && !isAssignedDone)
                {
                    DrawImageInScreen(oParam); 
                    isAssignedDone = true;
                }
            }
            nComp = udGroupBox0_wa_stillwell_from.getIndex();
            if (nComp >= 0 && nComp < vFieldProp.Count)
            {
                fprop = (McFieldProp)vFieldProp[nComp];
            }
            if (fprop != null)
            {
                oParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(fprop.sAppClassName, fprop.sAppClassFieldName);
                if (oParam != null && !isAssignedDone)
                {
                    DrawImageInScreen(oParam); 
                    isAssignedDone = true;
                }
            }
            nComp = udGroupBox0_wca_Stillwell_to.getIndex();
            if (nComp >= 0 && nComp < vFieldProp.Count)
            {
                fprop = (McFieldProp)vFieldProp[nComp];
            }
            if (fprop != null)
            {
                oParam = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(fprop.sAppClassName, fprop.sAppClassFieldName);
                if (oParam != null && !isAssignedDone)
                {
                    DrawImageInScreen(oParam); 
                    isAssignedDone = true;
                }
            }
        }
        /// <summary>
        /// Asks the shared UserDTMConversion object for the bitmap that belongs to the parameter,
        /// passing the image folder. The result is shown in parameterImage, and a null result
        /// clears the picture.
        /// </summary>
        private void DrawImageInScreen(BaseVar Param)
        {
            // The conversion object comes from its static accessor rather than from this page's
            // state.
            UserDTMConversion conversion = (UserDTMConversion)UserDTMConversion.GetUserDTMConversion();
            string strParamValue = string.Empty;
            Bitmap myBitmap_Displayed = null;
            // path must already hold the folder set in Init, or the conversion receives an empty
            // folder.
            myBitmap_Displayed = conversion.DrawImageInScreen(Param, path);
            parameterImage.Image = myBitmap_Displayed;
        }
        
        public void DummyFunction()
        {
        }
}
}
