/*
 * Builds a WinForms parameter screen for one tag-number field, binds that field to an application
 * configuration parameter, and keeps the field's state and a side image in step with that
 * parameter. The constructor lays out the controls. Init then applies colours, finds the image
 * folder, binds the field through setComponentProp, and only after that runs the checks that read
 * the binding index. Focus changes and field renames look the parameter up again through
 * vFieldProp and redraw the image. UpdateDisplayText unregisters and re-registers callbacks, and
 * UnInit releases the shared WizardComputations object that Init attached this control to.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using com.obdavio.dtmgen.csguilib;
using com.obdavio.dtmgen.DTMOm;
using System.Text;
using System.Threading;

namespace SELTEVAN
{
    /// <summary>
    /// UdBase-derived control holding one labelled field. Most methods reach the bound parameter
    /// the same way: the field's getIndex picks a McFieldProp descriptor in vFieldProp, and the
    /// descriptor's class and field names go to retrieveFieldFirstLevel on the window parent.
    /// </summary>
    public class ctrl_TagNumber : com.obdavio.dtmgen.csguilib.UdBase
    {
        /// <summary>
        /// Bordered group holding the label and the field. After AddPanels it sits inside
        /// parameterPanel, not directly in this control.
        /// </summary>
        public gu_JPanel udGroupBox0 = null;
        /// <summary>
        /// Label for the field. setComponentProp and UpdateDisplayText replace its text with the
        /// GlobalHashTable string for its StringId.
        /// </summary>
        public gu_text udGroupBox0_st_wca_TagNumber = null;
        /// <summary>
        /// The editable field. Its getIndex value is the key into vFieldProp that every lookup of
        /// the bound parameter goes through.
        /// </summary>
        public ctrl_ProbeInformation_udGroupBox0_wca_ProbeLenModified udGroupBox0_wca_TagNumber = null;
        /// <summary>
        /// Picture in the right-hand column. DrawImageInScreen replaces its image each time the
        /// bound parameter is redrawn.
        /// </summary>
        public gu_ParameterImage parameterImage = null;

        /// <summary>
        /// Button list that Init sets up with an empty button list. isMandFilled and
        /// makeAllViewOnly act on it.
        /// </summary>
        public gu_vertGroupButtonList VertGroupButtonList = null;
        /// <summary>
        /// Right-docked column that AddPanels fills with verticalPanel and parameterImage.
        /// </summary>
        public Panel imagePanel;
        /// <summary>
        /// Fill-docked, auto-scrolling area that hosts udGroupBox0 after AddPanels.
        /// </summary>
        public Panel parameterPanel;
        /// <summary>
        /// Narrow strip docked to the left edge of imagePanel. Init colours it with the separator
        /// colour.
        /// </summary>
        public Panel verticalPanel;

        /// <summary>
        /// Sender of the last accepted button click. It is stored before procBut starts on its own
        /// thread.
        /// </summary>
        private Object btnObj;

        /// <summary>
        /// Set through setPanelParent. When present, it receives the invalid-value state from
        /// DetectInvalidParams and HandleInvalidValue.
        /// </summary>
        public gu_JPanel panelParent = null;

        /// <summary>
        /// Image folder, built in Init from the DTM install path plus "/Images/". It stays empty
        /// until Init runs, so setComponentProp and DrawImageInScreen rely on Init having set it.
        /// </summary>
        private string path = String.Empty;

        /// <summary>
        /// When true, the field binds to the application class name with "_Setup" appended, and
        /// invalid-value state is forwarded to panelParent.
        /// </summary>
        private bool _IsWizardChild = false;


        #region Constructors
        /// <summary>
        /// Only lays out the controls. Colours, the image folder and the parameter binding wait for
        /// Init.
        /// </summary>
        public ctrl_TagNumber()
        {
            gmodInit();
        }
        #endregion

        #region Initialize_Method

        /// <summary>
        /// Creates each child control with fixed bounds, then calls AddPanels. AddPanels clears
        /// Controls and reparents the pieces, so the Controls.Add calls made here are only a first
        /// placement.
        /// </summary>
        private void gmodInit()
        {
            udGroupBox0 = new gu_JPanel();
            udGroupBox0.SetBounds(0, 0, 415, 75);
            udGroupBox0.setBorder("Tag number");
            // Added to this control for now. AddPanels removes it again and moves it into
            // parameterPanel.
            Controls.Add(udGroupBox0);

            udGroupBox0_st_wca_TagNumber = new gu_text();
            udGroupBox0_st_wca_TagNumber.SetBounds(16, 21, 117, 16);
            udGroupBox0.Controls.Add(udGroupBox0_st_wca_TagNumber);
            // Placeholder text. setComponentProp overwrites it with the GlobalHashTable string for
            // the label's StringId.
            udGroupBox0_st_wca_TagNumber.Text = "PL_Tag_Number";

            udGroupBox0_wca_TagNumber = new ctrl_ProbeInformation_udGroupBox0_wca_ProbeLenModified();
            udGroupBox0_wca_TagNumber.SetBounds(135, 21, 180, 32);
            udGroupBox0_wca_TagNumber.setDomain("d_String", 256);
            udGroupBox0.Controls.Add(udGroupBox0_wca_TagNumber);

            // parameterImage and verticalPanel get bounds here, but no container holds them until
            // AddPanels adds both to imagePanel.
            parameterImage = new gu_ParameterImage();
            parameterImage.SetBounds(5, 75, 155, 280);
            VertGroupButtonList = new gu_vertGroupButtonList();
            imagePanel = new System.Windows.Forms.Panel();
            // An x of 420 plus a width of 160 ends at 580, inside the width of 586 passed to
            // SetSize below.
            imagePanel.SetBounds(420, 635, 160, 280);
            Controls.Add(imagePanel);

            parameterPanel = new System.Windows.Forms.Panel();
            parameterPanel.SetBounds(5, 635, 415, 1);
            Controls.Add(parameterPanel);
            verticalPanel = new System.Windows.Forms.Panel();
            verticalPanel.SetBounds(0, 355, 5, 280);

            // AddPanels must run last because it reads udGroupBox0.Height and this control's
            // Height, so the sizes above have to be in place first.
            SetSize(586, 916);
            AddPanels();
        }

        /// <summary>
        /// Reapplies the constructor's bounds and size without the docking or reparenting that
        /// AddPanels does. A WinForms control has one parent, so if AddPanels has already run, the
        /// Controls.Add here moves udGroupBox0 out of parameterPanel and back onto this control.
        /// </summary>
        public void defaultSettings()
        {
            udGroupBox0.SetBounds(0, 0, 415, 75);
            udGroupBox0.setBorder("Tag number");
            Controls.Add(udGroupBox0);
            udGroupBox0_st_wca_TagNumber.SetBounds(16, 21, 117, 16);
            udGroupBox0_wca_TagNumber.SetBounds(135, 21, 180, 32);
            parameterImage.SetBounds(5, 75, 155, 280);
            imagePanel.SetBounds(420, 635, 160, 280);
            parameterPanel.SetBounds(5, 635, 415, 1);
            verticalPanel.SetBounds(0, 355, 5, 280);
            SetSize(586, 916);
        }

        /// <summary>
        /// Clearing Controls drops udGroupBox0 from the top level, leaving only the two outer
        /// panels. The group is then placed inside parameterPanel. imagePanel docks right at width
        /// 160, and parameterPanel fills the remaining space. Inside imagePanel, verticalPanel
        /// docks left as a 5-pixel strip, and parameterImage sits next to it at x 5. Docking
        /// overrides the locations and sizes set here along the docked edges.
        /// </summary>
        public void AddPanels()
        {

            Controls.Clear();
            Controls.Add(imagePanel);
            Controls.Add(parameterPanel);

            parameterPanel.Location = new Point(2, 0);
            // Height follows udGroupBox0, which is 75 after gmodInit.
            parameterPanel.Size = new Size(415, udGroupBox0.Height);


            imagePanel.Location = new Point(420, 0);
            imagePanel.Size = new Size(160, Height);

            parameterImage.Location = new Point(5, 0);

            parameterImage.Size = new Size(155, 280);
            verticalPanel.Location = new Point(0, 0);

            verticalPanel.Size = new Size(5, Height);
            imagePanel.Controls.Add(verticalPanel);
            imagePanel.Controls.Add(parameterImage);


            parameterPanel.Controls.Add(udGroupBox0);
            parameterPanel.Dock = DockStyle.Fill;
            imagePanel.Dock = DockStyle.Right;
            verticalPanel.Dock = DockStyle.Left;
            // Scroll bars appear when udGroupBox0 is larger than the space left for the fill area.
            parameterPanel.AutoScroll = true;


        }


        #endregion

        #region Public methods
        /// <summary>
        /// Stores the flag and passes it on to the field. Call it before Init: during Init,
        /// setComponentProp and DetectInvalidParams read the flag to choose the "_Setup" class and
        /// to decide whether invalid state is forwarded.
        /// </summary>
        public void SetIsWizardChild(bool wizardChild)
        {
            _IsWizardChild = wizardChild;
            udGroupBox0_wca_TagNumber.SetIsWizardChild(wizardChild);
        }
        #region for DTM.NET generator
        /// <summary>
        /// Does not inspect the field itself. The answer comes from the panel parent when
        /// getPanelParent returns one, otherwise from the window parent.
        /// </summary>
        public override bool checkMandatory()
        {
            bool isFilled;
            // if this occurs as a part of a tab, then we let the tab window decide
            if (getPanelParent() != null)
            {
                isFilled = getPanelParent().checkMandatory();
            }
            else
            {
                isFilled = getWindowParent().checkMandatory();
            }
            return isFilled;
        }

        /// <summary>
        /// Always returns true after setting the button list's state to true, whatever the field
        /// holds.
        /// </summary>
        public bool isMandFilled()
        {
            VertGroupButtonList.setButtonState(true);
            return true;
        }



        /**
         * This function is called asynchronously on the application data managerthread which modifies the application fld.
         * This way all the user interface fields pointing to these fields can be updated to reflect new domains and 
         * values of these field.
         */
        public override void UpdateFieldCallBacks(int index, String newFieldName, string attrType)
        {
            // index selects a child of udGroupBox0. That child must be an McIntComponent and a
            // ListenerInterface, or the casts below throw. Its getIndex picks the vFieldProp entry
            // with no range check, so an index outside the list makes ArrayList throw
            // ArgumentOutOfRangeException.
            McFieldProp desc = (McFieldProp)vFieldProp[((McIntComponent)udGroupBox0.Controls[index]).getIndex()];
            if (desc != null) // the field being modified is part of the this.user interface
            {
                // unregister the user interface object from the old field
                // and register it on the new field
                BaseConfigParam configParam = (BaseConfigParam)(this.getWindowParent()).retrieveFieldFirstLevel(desc.sAppClassName, desc.sAppClassFieldName);
                // The control leaves the old field's callbacks before joining the new field's, so
                // it does not stay registered on both. attrType picks which of the five callback
                // sets is removed; any value other than DefaultValue, Range, Min or Max means the
                // plain set.
                if (configParam != null)
                {
                    if (attrType == "DefaultValue")
                        configParam.UnRegisterCallBacksForDefault((ListenerInterface)udGroupBox0.Controls[index]);
                    else if (attrType == "Range")
                        configParam.UnRegisterCallBacksForRange((ListenerInterface)udGroupBox0.Controls[index]);
                    else if (attrType == "Min")
                        configParam.UnRegisterCallBacksForMin((ListenerInterface)udGroupBox0.Controls[index]);
                    else if (attrType == "Max")
                        configParam.UnRegisterCallBacksForMax((ListenerInterface)udGroupBox0.Controls[index]);
                    else
                        configParam.UnRegisterCallBacks((ListenerInterface)udGroupBox0.Controls[index]);
                }

                // The new field is looked up in the same application class as the old one; only
                // the field name changes. attrType again selects the callback set.
                BaseConfigParam newconfigParam = (BaseConfigParam)(this.getWindowParent()).retrieveFieldFirstLevel(desc.sAppClassName, newFieldName);
                if (newconfigParam != null)
                {
                    if (attrType == "DefaultValue")
                        newconfigParam.RegisterCallBacksForDefault((ListenerInterface)udGroupBox0.Controls[index]);
                    else if (attrType == "Range")
                        newconfigParam.RegisterCallBacksForRange((ListenerInterface)udGroupBox0.Controls[index]);
                    else if (attrType == "Min")
                        newconfigParam.RegisterCallBacksForMin((ListenerInterface)udGroupBox0.Controls[index]);
                    else if (attrType == "Max")
                        newconfigParam.RegisterCallBacksForMax((ListenerInterface)udGroupBox0.Controls[index]);
                    else
                    {
                        newconfigParam.RegisterCallBacks((ListenerInterface)udGroupBox0.Controls[index]);
                        // Only the plain registration redraws the side image. The DefaultValue,
                        // Range, Min and Max paths leave the picture as it was.
                        DrawImageInScreen(newconfigParam);
                    }
                }
                // Recording the new name in the descriptor makes later lookups resolve the new
                // field, in the focus handlers, UpdateForUserLevel, UnRegisterCallBacks and
                // DetectInvalidParams. The name is updated even when neither lookup found a
                // parameter.
                desc.sAppClassFieldName = newFieldName;
            }

        }  // end of function

        #region User interface to applicationdata binding functions

        /**
         * Used to initialize the user interface with application fields, domains.
         * registers callbacks for <b>udInitialize</b>, <b>udSwitchContext</b>, <b>udClose</b>.
         * would generate listeners: processFocusGained, processFocusLost, processValueChanged (based on boolean listenersWindow)
         * those user functions need to be filled up later based of the type of value that
         * needs to be changed in result of the event.
         * <p>
         * The logic of filling up the listening <b>processFocusLost</b> etc. functions would be different
         * for different user interface objects; a sle (string type) should directly modify
         * its application field from target function processFocusLost whereas a group  of toggle buttons
         * should modify the user interface only onValueChanged.
         *
         * @param Parent for putting error messages into the error window of the current user interface
         * @param ScreenTitle title of the screen, used as help keyword
         */
        public override void Init(com.obdavio.dtmgen.csguilib.McIntParent Parent, String ScreenTitle)
        {
            // The window parent is stored first because setComponentProp, the later checks and the
            // WizardComputations lookup all go through getWindowParent.
            this.setWindowParent(Parent); _ScreenTitle = ScreenTitle;
            // Parent must be a WinBase whose global OEMCustomizationsObj is an OEMCustomizations,
            // or these casts throw. That object supplies the separator colour, the parameter area
            // colour (used twice), the text colour and the bitmap panel colour.
            verticalPanel.BackColor = ((OEMCustomizations)((WinBase)(Parent)).MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterScreenSeparatorColor;

            this.BackColor = ((OEMCustomizations)((WinBase)(Parent)).MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterAreaColor;
            this.ForeColor = ((OEMCustomizations)((WinBase)(Parent)).MainDTMObject.GlobalData.OEMCustomizationsObj).TextColor;

            imagePanel.BackColor = ((OEMCustomizations)((WinBase)(Parent)).MainDTMObject.GlobalData.OEMCustomizationsObj).BitmapPanelColor;
            parameterPanel.BackColor = ((OEMCustomizations)((WinBase)(Parent)).MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterAreaColor;
           
            //= Assigning images

            path = this.getWindowParent().DTMInstalledPath;
            // Example: an install path D becomes D/Images/, and setComponentProp then opens
            // D/Images/default_value.bmp and the three other bitmaps from that folder.
            path += "/Images/";
            parameterImage.BorderStyle = BorderStyle.None;
            parameterImage.SizeMode = PictureBoxSizeMode.CenterImage;
            udGroupBox0_wca_TagNumber.Init(Parent);
            // Order matters here. setComponentProp needs the path set above, and it gives the
            // field its vFieldProp index. DetectInvalidParams, UpdateForUserLevel and
            // SetInitialFocus below all read that index.
            setComponentProp();
            setVisualProp();
            addValidListeners();

            // The button list gets an empty ArrayList, so it starts with no buttons.
            ArrayList vertButtons = new ArrayList();

            VertGroupButtonList.Init(Parent, vertButtons);
            // Making this control the list's panel parent lets the list call back into
            // setItemCheckStatus and getItemCheckStatus.
            VertGroupButtonList.setButPanelParent(this);
            DetectInvalidParams();
            // Runs after setComponentProp, so its read-only and value-type settings override the
            // SetReadOnly(false) made there.
            UpdateForUserLevel();
            SetInitialFocus();

            // Initialize the WizardComputation class
            WizardComputations wizardComputations = (WizardComputations)(this.getWindowParent()).MainDTMObject.GlobalAppDataMngr.getAppObject("WizardComputations");
            wizardComputations.Init(this);
        }

        public override void UnInit()
        {

            // WizardComputations is released only when a window parent is set. Without one there
            // is nothing to look up, and the method does nothing.
            McIntParent parent = this.getWindowParent();
            if (parent != null)
            {
                // UnInitialize the WizardComputation class
                WizardComputations wizardComputations = (WizardComputations)parent.MainDTMObject.GlobalAppDataMngr.getAppObject("WizardComputations");
                wizardComputations.UnInit(this);
            }

        }

        /**
		 * When TabGroupButton for tabs is created, it needs to know whether the
		 * following buttons are for wizard or parameter tabs. This information is
		 * present in window type set in watc_TabDialog.cpp. So this function detects
		 * if this user interface is for Wizard tabs, sets the window type inside this
		 * user interface, gets the Parent Tab Group button corresponding to this Tab
         * and sets the _bIsInvalid Parameter in the Parent button.
		 */

        public void DetectInvalidParams()
        {
            // Does nothing unless the control is a wizard child. The bound parameter counts as
            // invalid only when it is a RangeConfigParam or ListConfigParam whose ValueType is
            // Invalid or OutOfRange; then panelParent gets true and the method returns early.
            // Every other case ends with false, including an index outside vFieldProp or a
            // parameter that cannot be found. Example: a ListConfigParam with ValueType OutOfRange
            // reports true; a valid one reports false.
            if (_IsWizardChild == true)
            {
                McFieldProp desc = null;

                int ud_index = -1;
                // 1 if authorised field
                ud_index = udGroupBox0_wca_TagNumber.getIndex();

                // The range check keeps an index outside vFieldProp from throwing on the ArrayList
                // lookup. desc stays null instead, and the method falls through to reporting
                // false.
                if ((ud_index >= 0) && (ud_index < vFieldProp.Count))
                {
                    desc = (McFieldProp)vFieldProp[ud_index];
                }  // end of if

                if (desc != null)
                {
                    BaseConfigParam configParam = (BaseConfigParam)(this.getWindowParent()).retrieveFieldFirstLevel(desc.sAppClassName, desc.sAppClassFieldName); ;
                    if (configParam != null)
                    {
                        // Parameters of any other kind are never flagged, whatever their
                        // ValueType.
                        if (configParam.GetParamType() == BaseVar.ParamType.RangeConfigParam)
                        {
                            RangeConfigParam rangeparam = (RangeConfigParam)configParam;
                            if (rangeparam.ValueType == BaseConfigParam.eValueType.Invalid || rangeparam.ValueType == BaseConfigParam.eValueType.OutOfRange)
                            {
                                if (panelParent != null)
                                {
                                    panelParent.HandleInvalidValue(true);
                                }
                                return;

                            }
                        }
                        if (configParam.GetParamType() == BaseVar.ParamType.ListConfigParam)
                        {
                            ListConfigParam listparam = (ListConfigParam)configParam;
                            if (listparam.ValueType == BaseConfigParam.eValueType.Invalid || listparam.ValueType == BaseConfigParam.eValueType.OutOfRange)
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

                // Reached only when nothing was flagged, so an earlier invalid state on
                // panelParent is cleared.
                if (panelParent != null)
                {
                    panelParent.HandleInvalidValue(false);
                }
            }
        }

        /**
         * Based on the application tags change the visibility of the user interface
         * and realigns the label for Min/Max elements.
         */
        public override void setVisualProp()
        {
            // ATTRIBUTETYPE has one empty entry, so the Min/Max relabel below is not taken, and
            // only the setVisibility call on the window parent has an effect.
            String[] ATTRIBUTETYPE = new string[1] { "" };

            int combo_index = 0;
            ((gu_window)this.getWindowParent()).setVisibility(this,udGroupBox0_wca_TagNumber, udGroupBox0_st_wca_TagNumber);
            if (ATTRIBUTETYPE[combo_index] == "Min" || ATTRIBUTETYPE[combo_index] == "Max")
            {
                // Moves the label to x 38 and narrows it to 100. This leaves room for the 15-pixel
                // icon that setComponentProp places at x 19 for Min and Max rows (19 + 15 = 34).
                udGroupBox0_st_wca_TagNumber.Left = 38;
                udGroupBox0_st_wca_TagNumber.Width = 100;

            }
            ++combo_index;
        }

        /**
         * Binds the user interface element to its application parameter,
         * sets the label text, fonts and tool tips and fills the user interface
         * field with value initially.
         */
        public void setComponentProp()
        {
            // The four bitmaps are loaded from path on every call. path must already hold the
            // image folder from Init, and the Bitmap constructor throws if a file is missing.
            Bitmap bmp = new Bitmap(path + "default_value.bmp");
            Bitmap range = new Bitmap(path + "range.bmp");
            Bitmap from_range = new Bitmap(path + "from_13px.bmp");
            Bitmap to_range = new Bitmap(path + "to_13px.bmp");
 

            // Every new element added to decsription need to be added here.
            // it is preferred to have a enum type to specify the type of the UD element.
            String[] UdElement = new String[] { "ConfigData::TagNumber" };
             // Each element name in UdElement pairs with the attribute type at the same position.
             // The single empty type sends control to the final else branch, where the element
             // name is resolved and bound.
             String[] ATTRIBUTETYPE = new string[]{""};
            int combo_index = 0;
            // resolved_info is filled only in the final else branch, from Constants.resolve.
            string[] resolved_info = null;

            // Loop to arrange the position of OD field
            udGroupBox0_wca_TagNumber.Left = 185;
            // The field gets both parents before binding: the window parent for lookups and this
            // control as its panel parent.
            udGroupBox0_wca_TagNumber.setWindowParent(this.getWindowParent());
            udGroupBox0_wca_TagNumber.setPanelParent(this);



            // Replaces the placeholder text set in gmodInit with the string looked up for the
            // label's StringId.
            udGroupBox0_st_wca_TagNumber.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_TagNumber.StringId);

            // Holds the parameter found by whichever branch runs. The mandatory star and the tool
            // tips below use it, and it stays null when no lookup succeeds.
            BaseConfigParam param = null;



            // The four attribute branches share one pattern. Each adds a 15 by 15 icon beside the
            // field and looks up the parameter, under the "_Setup" class for a wizard child. It
            // then binds the parameter with setApp, registers the matching callback set and sets a
            // regular 10-point Arial label font.
            if (ATTRIBUTETYPE[combo_index] == "DefaultValue")
            {
                System.Windows.Forms.PictureBox defaultV = new System.Windows.Forms.PictureBox();
                // The DefaultValue and Range icons sit at x 4; the Min and Max icons are indented
                // to x 19.
                defaultV.SetBounds(4, udGroupBox0_wca_TagNumber.Top, 15, 15);
                udGroupBox0.Controls.Add(defaultV);
                defaultV.Image = bmp;

                
                if (resolved_info != null)
                {
                    if (_IsWizardChild == true)
                    {
                        // Example: for a wizard child, a resolved class name C is looked up as
                        // C_Setup, while the field name is used unchanged.
                        string appclassname = resolved_info[0] + "_Setup";
                        param = (BaseConfigParam)(this.getWindowParent()).retrieveFieldFirstLevel(appclassname, resolved_info[1]);
                        if (param != null)
                        {
                            // setApp's result becomes the field's index, the position of its
                            // descriptor in vFieldProp that all later lookups use.
                            udGroupBox0_wca_TagNumber.setIndex(setApp(appclassname, resolved_info[1], false, true, true, true, "MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;", (this.getWindowParent()).nCurrMode, param));
                            param.RegisterCallBacksForDefault(udGroupBox0_wca_TagNumber);
                        }
                    }
                    else
                    {
                        param = (BaseConfigParam)(this.getWindowParent()).retrieveFieldFirstLevel(resolved_info[0], resolved_info[1]);
                        if (param != null)
                        {
                            udGroupBox0_wca_TagNumber.setIndex(setApp(resolved_info[0], resolved_info[1], false, true, true, true, "MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;", (this.getWindowParent()).nCurrMode, param));
                            param.RegisterCallBacksForDefault(udGroupBox0_wca_TagNumber);
                        }
                    }
                }
                udGroupBox0_st_wca_TagNumber.Font = (new Font("Arial", 10, FontStyle.Regular)); 

            }
            else if (ATTRIBUTETYPE[combo_index] == "Range")
            {
                System.Windows.Forms.PictureBox rangeV = new System.Windows.Forms.PictureBox();
                rangeV.SetBounds(4, udGroupBox0_wca_TagNumber.Top, 15, 15);
                udGroupBox0.Controls.Add(rangeV);
                rangeV.Image = range;
                if (resolved_info != null)
                {
                    if (_IsWizardChild == true)
                    {
                        string appclassname = resolved_info[0] + "_Setup";
                        param = (BaseConfigParam)(this.getWindowParent()).retrieveFieldFirstLevel(appclassname, resolved_info[1]);
                        if (param != null)
                        {
                            udGroupBox0_wca_TagNumber.setIndex(setApp(appclassname, resolved_info[1], false, true, true, true, "MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;", (this.getWindowParent()).nCurrMode, param));
                            param.RegisterCallBacksForRange(udGroupBox0_wca_TagNumber);
                        }
                    }
                    else
                    {
                        param = (BaseConfigParam)(this.getWindowParent()).retrieveFieldFirstLevel(resolved_info[0], resolved_info[1]);
                        if (param != null)
                        {
                            udGroupBox0_wca_TagNumber.setIndex(setApp(resolved_info[0], resolved_info[1], false, true, true, true, "MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;", (this.getWindowParent()).nCurrMode, param));
                            param.RegisterCallBacksForRange(udGroupBox0_wca_TagNumber);
                        }
                    }
                }
                udGroupBox0_st_wca_TagNumber.Font = (new Font("Arial", 10, FontStyle.Regular));
            }
            else if (ATTRIBUTETYPE[combo_index] == "Min")
            {
                System.Windows.Forms.PictureBox min = new System.Windows.Forms.PictureBox();
                min.SetBounds(19, udGroupBox0_wca_TagNumber.Top, 15, 15);
                udGroupBox0.Controls.Add(min);
                min.Image = from_range;
                if (resolved_info != null)
                {
                    
                    if (_IsWizardChild == true)
                    {
                        string appclassname = resolved_info[0] + "_Setup";
                        param = (BaseConfigParam)(this.getWindowParent()).retrieveFieldFirstLevel(appclassname, resolved_info[1]);
                        if (param != null)
                        {
                            udGroupBox0_wca_TagNumber.setIndex(setApp(appclassname, resolved_info[1], false, true, true, true, "MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;", (this.getWindowParent()).nCurrMode, param));
                            param.RegisterCallBacksForMin(udGroupBox0_wca_TagNumber);
                        }
                    }
                    else
                    {
                        param = (BaseConfigParam)(this.getWindowParent()).retrieveFieldFirstLevel(resolved_info[0], resolved_info[1]);
                        if (param != null)
                        {
                            udGroupBox0_wca_TagNumber.setIndex(setApp(resolved_info[0], resolved_info[1], false, true, true, true, "MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;", (this.getWindowParent()).nCurrMode, param));
                            param.RegisterCallBacksForMin(udGroupBox0_wca_TagNumber);
                        }
                    }
                }
                udGroupBox0_st_wca_TagNumber.Font = (new Font("Arial", 10, FontStyle.Regular));
            }
            else if (ATTRIBUTETYPE[combo_index] == "Max")
            {
                System.Windows.Forms.PictureBox max = new System.Windows.Forms.PictureBox();
                max.SetBounds(19, udGroupBox0_wca_TagNumber.Top, 15, 15);
                udGroupBox0.Controls.Add(max);
                max.Image = to_range;
                if (resolved_info != null)
                {
                    if (_IsWizardChild == true)
                    {
                        string appclassname = resolved_info[0] + "_Setup";
                        param = (BaseConfigParam)(this.getWindowParent()).retrieveFieldFirstLevel(appclassname, resolved_info[1]);
                        if (param != null)
                        {
                            udGroupBox0_wca_TagNumber.setIndex(setApp(appclassname, resolved_info[1], false, true, true, true, "MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;", (this.getWindowParent()).nCurrMode, param));
                            param.RegisterCallBacksForMax(udGroupBox0_wca_TagNumber);
                        }
                    }
                    else
                    {
                        param = (BaseConfigParam)(this.getWindowParent()).retrieveFieldFirstLevel(resolved_info[0], resolved_info[1]);
                        if (param != null)
                        {
                            udGroupBox0_wca_TagNumber.setIndex(setApp(resolved_info[0], resolved_info[1], false, true, true, true, "MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;", (this.getWindowParent()).nCurrMode, param));
                            param.RegisterCallBacksForMax(udGroupBox0_wca_TagNumber);
                        }
                    }
                }
                udGroupBox0_st_wca_TagNumber.Font = (new Font("Arial", 10, FontStyle.Regular));
            }
            else
            {
				// Sets the screen's help keyword only for these field types. The keyword is the
				// GlobalHashTable string for the screen title passed to Init.
				if( udGroupBox0_wca_TagNumber.thisType == "DTMTallSle" || 
					udGroupBox0_wca_TagNumber.thisType == "DTMSle_LongUnit" || 
					udGroupBox0_wca_TagNumber.thisType == "DTMCombo" ||
					udGroupBox0_wca_TagNumber.thisType == "DTMComboLong" ||
					udGroupBox0_wca_TagNumber.thisType == "DTMSle" ||
					udGroupBox0_wca_TagNumber.thisType == "DTMComboWithUnit" ||
					udGroupBox0_wca_TagNumber.thisType == "DTMSle_Density" ||
					udGroupBox0_wca_TagNumber.thisType == "DTMSle_LongUnit" ||
					udGroupBox0_wca_TagNumber.thisType == "DTMSleApplicationMode" ||
					udGroupBox0_wca_TagNumber.thisType == "DTMTallCombo" ||
					udGroupBox0_wca_TagNumber.thisType == "DTMTallSle_LongUnit" )
				{
					this.getWindowParent().SetHelpKeyword(this, GlobalHashTable.GetString(_ScreenTitle));
				}

                // Constants.resolve turns the element name into an array. Entry 0 is used as the
                // application class name and entry 1 as the field name.
                resolved_info = com.obdavio.dtmgen.csguilib.Constants.resolve(UdElement[combo_index]);
                // Binding all the user interface elements with corresponding app parameters.
                if (resolved_info[0] !="" && resolved_info[0] != null && resolved_info[0] != string.Empty
                        &&resolved_info[1] != "" && resolved_info[1] != null && resolved_info[1]!= string.Empty)
                 
                {
                    // A wizard child binds to the class name with "_Setup" appended. AppClassName
                    // and AppFieldName are set even when the lookup fails, but the field gets an
                    // index and callbacks only when a parameter is found.
                    if (_IsWizardChild == true)
                    {
                        string appclassname = resolved_info[0] + "_Setup";
                        param = (BaseConfigParam)(this.getWindowParent()).retrieveFieldFirstLevel(appclassname, resolved_info[1]);
                        udGroupBox0_wca_TagNumber.AppClassName = appclassname;
                        udGroupBox0_wca_TagNumber.AppFieldName = resolved_info[1];
                        if (param != null)
                        {
                            udGroupBox0_wca_TagNumber.setIndex(setApp(appclassname, resolved_info[1], false, true, true, true, "MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;", (this.getWindowParent()).nCurrMode, param));
                            param.RegisterCallBacks(udGroupBox0_wca_TagNumber);
                        }
                    }
                    else
                    {
                        param = (BaseConfigParam)(this.getWindowParent()).retrieveFieldFirstLevel(resolved_info[0], resolved_info[1]);
                        udGroupBox0_wca_TagNumber.AppClassName = resolved_info[0];
                        udGroupBox0_wca_TagNumber.AppFieldName = resolved_info[1];
                        if (param != null)
                        {
                            udGroupBox0_wca_TagNumber.setIndex(setApp(resolved_info[0], resolved_info[1], false, true, true, true, "MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;", (this.getWindowParent()).nCurrMode, param));
                            param.RegisterCallBacks(udGroupBox0_wca_TagNumber);
                        }
                    }
                    // A plain row gets a 13-point bold Arial label, as tall as the field and 164
                    // pixels wide.
                    udGroupBox0_st_wca_TagNumber.Font = (new Font("Arial", 13, FontStyle.Bold));
                    udGroupBox0_st_wca_TagNumber.Height = udGroupBox0_wca_TagNumber.Height;
                    udGroupBox0_st_wca_TagNumber.Width = 164;
                    // if this is not the last control and its next user interface type is min (means this user interface type has
                    // a range check. realign label accordingly
                    if (combo_index < ATTRIBUTETYPE.Length - 1 && ATTRIBUTETYPE[combo_index + 1] == "Min")
                    {

                        // The enclosing test needs a following Min entry. With ATTRIBUTETYPE of
                        // length 1, 0 < 0 fails, so the field height is left as it is. When the
                        // test passes, tall and long-unit fields get height 39 and the rest get
                        // 22.
                        if (udGroupBox0_wca_TagNumber.thisType == "DTMTallSle" || udGroupBox0_wca_TagNumber.thisType == "DTMSle_LongUnit")
                        {
                            udGroupBox0_wca_TagNumber.Height = 39;
                        }
                        else
                        {
                            udGroupBox0_wca_TagNumber.Height = 22;
                        }
                    }
                }
                else
                {

                    // Reached when resolve gives an empty class or field name. The field is given
                    // the attribute type as its value only when that type is non-empty, so with
                    // the one empty entry nothing is set.
                    if (ATTRIBUTETYPE[combo_index] != "" && ATTRIBUTETYPE[combo_index] != string.Empty && ATTRIBUTETYPE[combo_index] != null)
                    {
                        udGroupBox0_wca_TagNumber.SetControlValue(null, ATTRIBUTETYPE[combo_index]);
                    }
                }
            }


            // The star is added only for attribute rows whose parameter is mandatory. A plain row
            // keeps its label unchanged.
            if (ATTRIBUTETYPE[combo_index] == "DefaultValue" || ATTRIBUTETYPE[combo_index] == "Range"
                || ATTRIBUTETYPE[combo_index] == "Min" || ATTRIBUTETYPE[combo_index] == "Max"
                || ATTRIBUTETYPE[combo_index] == "DefaultValue" || ATTRIBUTETYPE[combo_index] == "Range"
                || ATTRIBUTETYPE[combo_index] == "Min" || ATTRIBUTETYPE[combo_index] == "Max")
            {
                // Example: a label L bound to a mandatory parameter becomes L*.
                if (param != null && param.Mandatory == true)
                {
                    string uiLabel = udGroupBox0_st_wca_TagNumber.Text;
                    string uiLabelWithMand = uiLabel + "*";
                    udGroupBox0_st_wca_TagNumber.Text = uiLabelWithMand;
                }
            }


            //the short and long tip in 4.7_sp3 requirement, for all the labels
            if (param != null)
            {
                // Tool tips are copied only when a parameter was found. Otherwise the field keeps
                // the tips it already had.
                udGroupBox0_wca_TagNumber.SetLongToolTipText(param.LongTip);
                udGroupBox0_wca_TagNumber.SetShortTipText(param.ShortTip);
            }

            // Set BackGround and Foreground color to the UD elements
            udGroupBox0_wca_TagNumber.setWindowParent(this.getWindowParent());
            // Leaves the field writable here. UpdateForUserLevel, which Init runs later, may make
            // it read-only again.
            udGroupBox0_wca_TagNumber.SetReadOnly(false);


            // Increment combo loop counter
            ++combo_index;
        }


        /// <summary>
        /// Forwards only for a wizard child with a panel parent. In any other case the invalid
        /// state is not passed on.
        /// </summary>
        public override void HandleInvalidValue(Boolean IsInvalid)
        {
            if ((_IsWizardChild == true) && (panelParent != null))
            {
                panelParent.HandleInvalidValue(IsInvalid);
            }
        }

        /// <summary>
        /// Has no body, so nothing is cleared.
        /// </summary>
        public void Clear()
        {
        }

        public override void paint()
        {

        }
        public override void processFocusGained(Object sender, System.EventArgs e)
        {
            // Reacts only to the tag field. It looks up the bound parameter through the field's
            // vFieldProp index, with no range check here, and redraws the side image when the
            // parameter is found.
            if (sender.Equals(udGroupBox0_wca_TagNumber))
            {
                McFieldProp desc = (McFieldProp)vFieldProp[udGroupBox0_wca_TagNumber.getIndex()];
                if (desc != null)
                {
                    BaseConfigParam configParam = (BaseConfigParam)(this.getWindowParent()).retrieveFieldFirstLevel(desc.sAppClassName, desc.sAppClassFieldName); ;
                    if (configParam != null)
                    {
                        DrawImageInScreen(configParam);
                    }
                }
            }
        }
        public override void processFocusLost(Object sender, System.EventArgs e)
        {
            // A null sender is returned on before Equals would be called on it.
            if (sender == null)
            {
                return;
            }
            if (sender.Equals(udGroupBox0_wca_TagNumber))
            {
                udGroupBox0_wca_TagNumber.setToAttr();

                McFieldProp desc = (McFieldProp)vFieldProp[udGroupBox0_wca_TagNumber.getIndex()];
                if (desc != null)
                {
                    BaseConfigParam configParam = (BaseConfigParam)(this.getWindowParent()).retrieveFieldFirstLevel(desc.sAppClassName, desc.sAppClassFieldName); ;

                    // Unlike focus gain, focus loss redraws the image only for a ListConfigParam.
                    // setToAttr runs on the field before the lookup in either case.
                    if (configParam != null && configParam.GetParamType() == BaseVar.ParamType.ListConfigParam)
                    {
                        DrawImageInScreen(configParam);
                    }
                }
            }
        }

        /**
         * The function is called when the user does anything on the window for any
         * valid input/dialog. The group button list calls this function to enable/disable
         * ok button on the window.
         * @param b
         */
        public override void setItemCheckStatus(Boolean b)
        {
            // Delegates to the window parent and does not change bItemCheckStatus, which
            // processButtonClick reads.
            this.getWindowParent().setItemCheckStatus(b);
        }

        /**
         * The function is called when the user does anything on the window for any
         * valid input/dialog. The group button list calls this function to enable/disable
         * ok button on the window.
         * @param b
         */
        public override Boolean getItemCheckStatus(McIntComponent comp)
        {
            // The status for comp comes entirely from the window parent.
            return this.getWindowParent().getItemCheckStatus(comp);
        }

        public override void udClose()
        {
        }
 
        /// <summary>
        /// Returns a new empty array for any button name.
        /// </summary>
        private string[] getChild(string ButtonName)
        {
            string[] cNames = new string[0];
            return cNames;
        }

        public gu_vertGroupButtonList getGroupButton()
        {
            return VertGroupButtonList;
        }

        /// <summary>
        /// Disables this whole control and asks the button list to become view-only as well.
        /// </summary>
        public void makeAllViewOnly()
        {
            setEnable(false);
            VertGroupButtonList.makeAllViewOnly();
        }
        public override void processButtonClick(Object sender)
        {
            // return immediately if not valid input
            if (!bItemCheckStatus)
            {
                // Clicks are dropped while bItemCheckStatus is false, before any thread is
                // created.
                return;
            }

            // The sender is kept in btnObj because procBut takes no arguments and runs on the new
            // thread.
            btnObj = sender;
            Thread mythread = new Thread(new ThreadStart(procBut));
            // The thread is started and never joined, so this method returns at once.
            mythread.Start();
        }

        public void procBut()
        {
        }

        /// <summary>
        /// Each call replaces panelParent, and passing null clears it.
        /// </summary>
        public override void setPanelParent(gu_JPanel parent)
        {
            panelParent = parent;
        }
        public override void UpdateDisplayText()
        {

            // Without a window parent the rebinding is skipped, and only UpdateForUserLevel runs.
            if (this.getWindowParent() != null)
            {
                // unregister all callbacks
                UnRegisterCallBacks();

                // Every new element added to decsription need to be added here.
                // it is preferred to have a enum type to specify the type of the UD element.
                String[] UdElement = new String[] { "ConfigData::TagNumber" };

                // Uses the same element and attribute tables as setComponentProp and repeats its
                // binding and tool tips. It does not call setApp, so the field keeps the
                // vFieldProp index it already has.
                String[] ATTRIBUTETYPE = new String[] { "" };
                int combo_index = 0;
                string[] resolved_info = null;

                // Refreshes the label text from GlobalHashTable. Unlike setComponentProp, this
                // pass leaves fonts, sizes and icons alone.
                udGroupBox0_st_wca_TagNumber.Text = (GlobalHashTable.GetString(udGroupBox0_st_wca_TagNumber.StringId));
                BaseConfigParam param = null;

                if (ATTRIBUTETYPE[combo_index] == "DefaultValue")
                {
                    if (resolved_info != null)
                    {
                        if (_IsWizardChild == true)
                        {
                            string appclassname = resolved_info[0] + "_Setup";
                            param = (BaseConfigParam)(this.getWindowParent()).retrieveFieldFirstLevel(appclassname, resolved_info[1]);
                            if (param != null)
                            {
                                param.RegisterCallBacksForDefault((ListenerInterface)udGroupBox0_wca_TagNumber);
                            }
                        }
                        else
                        {
                            param = (BaseConfigParam)(this.getWindowParent()).retrieveFieldFirstLevel(resolved_info[0], resolved_info[1]);
                            if (param != null)
                            {
                                param.RegisterCallBacksForDefault((ListenerInterface)udGroupBox0_wca_TagNumber);
                            }
                        }
                    }
                }
                else if (ATTRIBUTETYPE[combo_index] == "Range")
                {
                    if (resolved_info != null)
                    {
                        if (_IsWizardChild == true)
                        {
                            string appclassname = resolved_info[0] + "_Setup";
                            param = (BaseConfigParam)(this.getWindowParent()).retrieveFieldFirstLevel(appclassname, resolved_info[1]);
                            if (param != null)
                            {
                                param.RegisterCallBacksForRange((ListenerInterface)udGroupBox0_wca_TagNumber);
                            }
                        }
                        else
                        {
                            param = (BaseConfigParam)(this.getWindowParent()).retrieveFieldFirstLevel(resolved_info[0], resolved_info[1]);
                            if (param != null)
                            {
                                param.RegisterCallBacksForRange((ListenerInterface)udGroupBox0_wca_TagNumber);
                            }
                        }
                    }
                }
                else if (ATTRIBUTETYPE[combo_index] == "Min")
                {
                    if (resolved_info != null)
                    {

                        if (_IsWizardChild == true)
                        {
                            string appclassname = resolved_info[0] + "_Setup";
                            param = (BaseConfigParam)(this.getWindowParent()).retrieveFieldFirstLevel(appclassname, resolved_info[1]);
                            if (param != null)
                            {
                                param.RegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_TagNumber);
                            }
                        }
                        else
                        {
                            param = (BaseConfigParam)(this.getWindowParent()).retrieveFieldFirstLevel(resolved_info[0], resolved_info[1]);
                            if (param != null)
                            {
                                param.RegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_TagNumber);
                            }
                        }
                    }
                }
                else if (ATTRIBUTETYPE[combo_index] == "Max")
                {
                    if (resolved_info != null)
                    {

                        if (_IsWizardChild == true)
                        {
                            string appclassname = resolved_info[0] + "_Setup";
                            param = (BaseConfigParam)(this.getWindowParent()).retrieveFieldFirstLevel(appclassname, resolved_info[1]);
                            if (param != null)
                            {
                                param.RegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_TagNumber);
                            }
                        }
                        else
                        {
                            param = (BaseConfigParam)(this.getWindowParent()).retrieveFieldFirstLevel(resolved_info[0], resolved_info[1]);
                            if (param != null)
                            {
                                param.RegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_TagNumber);
                            }
                        }
                    }
                }
                else
                {

					if( udGroupBox0_wca_TagNumber.thisType == "DTMTallSle" || 
						udGroupBox0_wca_TagNumber.thisType == "DTMSle_LongUnit" || 
						udGroupBox0_wca_TagNumber.thisType == "DTMCombo" ||
						udGroupBox0_wca_TagNumber.thisType == "DTMComboLong" ||
						udGroupBox0_wca_TagNumber.thisType == "DTMSle" ||
						udGroupBox0_wca_TagNumber.thisType == "DTMComboWithUnit" ||
						udGroupBox0_wca_TagNumber.thisType == "DTMSle_Density" ||
						udGroupBox0_wca_TagNumber.thisType == "DTMSle_LongUnit" ||
						udGroupBox0_wca_TagNumber.thisType == "DTMSleApplicationMode" ||
						udGroupBox0_wca_TagNumber.thisType == "DTMTallCombo" ||
						udGroupBox0_wca_TagNumber.thisType == "DTMTallSle_LongUnit" )
					{
						this.getWindowParent().SetHelpKeyword(this, GlobalHashTable.GetString(_ScreenTitle));
					}

                    // The element name is resolved again. The field's AppClassName and
                    // AppFieldName are reset from the result before callbacks are registered.
                    resolved_info = com.obdavio.dtmgen.csguilib.Constants.resolve(UdElement[combo_index]);
                    // Binding all the user interface elements with corresponding app parameters.
                    if (resolved_info[0] != "" && resolved_info[0] != null && resolved_info[0] != string.Empty
                        && resolved_info[1] != "" && resolved_info[1] != null && resolved_info[1] != string.Empty)
                    {
                        if (_IsWizardChild == true)
                        {
                            string appclassname = resolved_info[0] + "_Setup";
                            param = (BaseConfigParam)(this.getWindowParent()).retrieveFieldFirstLevel(appclassname, resolved_info[1]);
                            udGroupBox0_wca_TagNumber.AppClassName = appclassname;
                            udGroupBox0_wca_TagNumber.AppFieldName = resolved_info[1];
                            if (param != null)
                            {
                                param.RegisterCallBacks(udGroupBox0_wca_TagNumber);
                            }
                        }
                        else
                        {
                            param = (BaseConfigParam)(this.getWindowParent()).retrieveFieldFirstLevel(resolved_info[0], resolved_info[1]);
                            udGroupBox0_wca_TagNumber.AppClassName = resolved_info[0];
                            udGroupBox0_wca_TagNumber.AppFieldName = resolved_info[1];
                            if (param != null)
                            {
                                param.RegisterCallBacks(udGroupBox0_wca_TagNumber);
                            }
                        }
                    }
                    else
                    {
                        if (ATTRIBUTETYPE[combo_index] != "" && ATTRIBUTETYPE[combo_index] != string.Empty && ATTRIBUTETYPE[combo_index] != null)
                        {
                            udGroupBox0_wca_TagNumber.SetControlValue(null, ATTRIBUTETYPE[combo_index]);

                        }
                    }
                }

                // Tool tips are refreshed from the parameter found in this pass, or left as they
                // are when none was found.
                if (param != null)
                {
                    udGroupBox0_wca_TagNumber.SetLongToolTipText(param.LongTip);
                    udGroupBox0_wca_TagNumber.SetShortTipText(param.ShortTip);
                }

                // Increment combo loop counter
                ++combo_index;

            }
            // Access-level state is applied after the rebinding, so it reflects the parameter just
            // registered.
            UpdateForUserLevel();
        }

        /// <summary>
        /// Removes the field's callbacks from the parameter named by its descriptor. The
        /// descriptor, not the element name, decides which parameter, so a rename made by
        /// UpdateFieldCallBacks is respected.
        /// </summary>
        public override void UnRegisterCallBacks()
        {
            McFieldProp desc = null;

            String[] ATTRIBUTETYPE = new string[] { "" };
            int ud_index = -1;
            int combo_index = 0;

            // 1 if authorised field
            ud_index = udGroupBox0_wca_TagNumber.getIndex();
            // An index outside vFieldProp leaves desc null, and nothing is unregistered.
            if ((ud_index >= 0) && (ud_index < vFieldProp.Count))
            {
                desc = (McFieldProp)vFieldProp[ud_index];
            }  // end of if

            if (desc != null)
            {
                BaseConfigParam configParam = (BaseConfigParam)(this.getWindowParent()).retrieveFieldFirstLevel(desc.sAppClassName, desc.sAppClassFieldName);
                if (configParam != null)
                {
                    // With the one empty attribute type, the final else removes the plain callback
                    // set, matching the RegisterCallBacks made for a plain row.
                    if (ATTRIBUTETYPE[combo_index] == "DefaultValue")
                        configParam.UnRegisterCallBacksForDefault((ListenerInterface)udGroupBox0_wca_TagNumber);
                    else if (ATTRIBUTETYPE[combo_index] == "Range")
                        configParam.UnRegisterCallBacksForRange((ListenerInterface)udGroupBox0_wca_TagNumber);
                    else if (ATTRIBUTETYPE[combo_index] == "Min")
                        configParam.UnRegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_TagNumber);
                    else if (ATTRIBUTETYPE[combo_index] == "Max")
                        configParam.UnRegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_TagNumber);
                    else
                        configParam.UnRegisterCallBacks((ListenerInterface)udGroupBox0_wca_TagNumber);

                }

            }
            ++combo_index;
        }


        /**
         * In case of views with several components visibiliy of which are
         * mutually exclusive based on access mode level, update them.
         * If required override.
         */
        public override void UpdateForUserLevel()
        {
            // Three cases follow from the descriptor's bEnabled and the parameter's flags. An
            // inaccessible parameter with bEnabled true makes the field read-only and Locked. A
            // descriptor with bEnabled false makes it read-only and leaves its value type as it
            // is. Otherwise the field is writable, editable only when param.IsEnabled is true, and
            // shows param.ValueType. Example: IsAccessible false with bEnabled false takes the
            // second case.
            McFieldProp desc = null;

            int ud_index = -1;
            // 1 if authorised field
            ud_index = udGroupBox0_wca_TagNumber.getIndex();
            // Nothing changes when the index is out of range or the parameter cannot be found.
            if ((ud_index >= 0) && (ud_index < vFieldProp.Count))
            {
                desc = (McFieldProp)vFieldProp[ud_index];
            }  // end of if

            if (desc != null)
            {
                BaseConfigParam param = (BaseConfigParam)(this.getWindowParent()).retrieveFieldFirstLevel(desc.sAppClassName, desc.sAppClassFieldName);
                if (param != null)
                {
                    if (!param.IsAccessible && desc.bEnabled)	// based on user access level useless to display value but applicable to current DTM instance
                    {
                        udGroupBox0_wca_TagNumber.SetReadOnly(true);
                        udGroupBox0_wca_TagNumber.SetValueType(BaseConfigParam.eValueType.Locked);
                        return;
                    }
                    else if (!desc.bEnabled)
                    {
                        udGroupBox0_wca_TagNumber.SetReadOnly(true);
                        return;
                    }
                    else
                    {
                        udGroupBox0_wca_TagNumber.SetReadOnly(false);

                        if (!param.IsEnabled)
                            udGroupBox0_wca_TagNumber.SetEditable(false);
                        else
                            udGroupBox0_wca_TagNumber.SetEditable(true);

                        udGroupBox0_wca_TagNumber.SetValueType(param.ValueType);
                    }
                }
            }
        }


        /**
         *  If a mandatory field is INVALID then this function decides the initial focus
         *  else sets the initial focus.
         *  If no mandatory fields with invalid values, the focus is set to the desired field
         */
        private void SetInitialFocus()
        {
            // Draws the side image for the bound parameter when one is found. The flag is set
            // after that first draw.
            bool InvalidParam = false;
            McFieldProp desc = null;


            int ud_index = -1;
            // 1 if authorised field
            ud_index = udGroupBox0_wca_TagNumber.getIndex();
            if ((ud_index >= 0) && (ud_index < vFieldProp.Count))
            {
                desc = (McFieldProp)vFieldProp[ud_index];
            }  // end of if

            if (desc != null)
            {
                BaseConfigParam configParam = (BaseConfigParam)(this.getWindowParent()).retrieveFieldFirstLevel(desc.sAppClassName, desc.sAppClassFieldName); ;
                if (configParam != null)
                {
                    if (InvalidParam == false)
                    {
                        DrawImageInScreen(configParam);
                        InvalidParam = true;
                    }
                }
            }


        }

        private void DrawImageInScreen(BaseVar Param)
        {
            string imagePath = String.Empty;

            Bitmap BMP = null;

            // The image is built by the object GetUserDTMConversion returns, from the parameter
            // and the image folder in path. Whatever it returns, including null, replaces the
            // current picture.
            UserDTMConversion userConversion = (UserDTMConversion)UserDTMConversion.GetUserDTMConversion();
            BMP = userConversion.DrawImageInScreen(Param, path);
            parameterImage.Image = BMP;

        }
        public void DummyFunction()
        { }
        #endregion
        // End of for DTM.NET generator
        #endregion
        #endregion
    }   // end of class


}   // end of namespace
