/*
 * Builds one parameter screen with three bound inputs: a value row for a configuration parameter
 * and two string-domain rows tied to that same parameter's Min and Max callbacks, plus a picture
 * of the parameter at the side. The constructor only lays out controls. It nests the group box in
 * a scrolling parameter panel and places the picture in a right-hand image panel. Init then binds
 * everything in a fixed sequence: colours and image path, child Init, setComponentProp,
 * setVisualProp, listeners, invalid-value check, user-level access, first picture, and last the
 * shared WizardComputations object. Binding stores a vFieldProp index on each input, and the focus
 * handlers, UnRegisterCallBacks, UpdateForUserLevel and DetectInvalidParams map that index back to
 * a BaseConfigParam. Parallel order and resource arrays, repeated in several methods, decide for
 * each row whether plain, Min or Max callbacks are used, and the wizard flag swaps in the _Setup
 * class.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using System.Drawing;
using com.obdavio.dtmgen.csguilib;
using com.obdavio.dtmgen;
using com.obdavio.dtmgen.DTMOm;

namespace SELTEVAN
{
    /// <summary>
    /// Hosts three label/input rows inside udGroupBox0 and keeps them in step with configuration
    /// parameters through callback registration. Row 0 is the value input, row 1 the from input and
    /// row 2 the to input. That sequence corresponds to positions 0, 1 and 2 of every order,
    /// resource and flag array used in setVisualProp, setComponentProp, UpdateDisplayText and
    /// UnRegisterCallBacks.
    /// </summary>
    public class ctrl_Pro_NozzleDiameter : UdBase
    {
        /// <summary>
        /// Single group box that holds the six label and input controls. After AddPanels it sits
        /// inside parameterPanel. setComponentProp appends picture boxes to it, so its Controls
        /// collection holds labels and inputs first, in the order gmodInit added them, followed by
        /// any icons.
        /// </summary>
        public gu_JPanel udGroupBox0;// groupbox
        /// <summary>
        /// Label for row 0. Its Text starts as a resource key and is replaced from GlobalHashTable
        /// using its StringId in setComponentProp and again in UpdateDisplayText.
        /// </summary>
        public gu_text udGroupBox0_st_wca_NozzleDiameter;
        /// <summary>
        /// Row 0 input, created with domain d_float2 and length 12. setComponentProp binds it to
        /// the resolved parameter's plain value list through RegisterCallBacks and sets its
        /// AppClassName and AppFieldName.
        /// </summary>
        public ctrl_ProbeInformation_udGroupBox0_wca_CounterWeightType udGroupBox0_wca_NozzleDiameter;
        /// <summary>
        /// Label for row 1. Because order[1] is Min, setVisualProp moves it to x 38 and narrows it
        /// to 100 pixels.
        /// </summary>
        public gu_text udGroupBox0_st_wca_Pro_NozzleDiameter_from;
        /// <summary>
        /// Row 1 input with domain d_String and length 256. setComponentProp registers it with
        /// RegisterCallBacksForMin on the same parameter that row 0 resolved.
        /// </summary>
        public ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from udGroupBox0_wca_Pro_NozzleDiameter_from;
        /// <summary>
        /// Label for row 2, indented by setVisualProp to x 38 with width 100 because order[2] is
        /// Max.
        /// </summary>
        public gu_text udGroupBox0_st_wca_Pro_NozzleDiameter_to;
        /// <summary>
        /// Row 2 input, the same control type as row 1. It is registered with
        /// RegisterCallBacksForMax on row 0's parameter, so rows 1 and 2 together edit the lower
        /// and upper bound of one parameter.
        /// </summary>
        public ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from udGroupBox0_wca_Pro_NozzleDiameter_to;

        /// <summary>
        /// Picture area placed inside imagePanel. DrawImageInScreen replaces its Image when an
        /// input gains focus, when a list parameter loses focus, on plain-value rebinding and once
        /// in SetInitialFocus.
        /// </summary>
        public gu_ParameterImage parameterImage;
        /// <summary>
        /// Button list that Init initialises with an empty image list and tells that this panel is
        /// its parent. It is not placed in this control's layout here. isMandFilled, getGroupButton
        /// and makeAllViewOnly work through it.
        /// </summary>
        public gu_vertGroupButtonList VertGroupButtonList;
        /// <summary>
        /// imagePanel docks to the right and holds verticalPanel and parameterImage. parameterPanel
        /// fills the remaining space and scrolls. verticalPanel is a 5 px strip docked to the left
        /// of imagePanel, which Init colours with the separator colour.
        /// </summary>
        public System.Windows.Forms.Panel imagePanel, parameterPanel, verticalPanel;

        /// <summary>
        /// Sender of the last button click accepted by processButtonClick. It is stored before the
        /// worker thread starts so that procBut can read which button was pressed.
        /// </summary>
        private object btnObj;
        /// <summary>
        /// Folder prefix for bitmaps, built in Init as the installed path followed by /Images/.
        /// setComponentProp and DrawImageInScreen append file names to it, so it has to be set
        /// before either runs. While it is still empty, the bitmap names would be read relative to
        /// the working directory.
        /// </summary>
        private string path = String.Empty;

        /// <summary>
        /// Receives invalid-value reports, but only in wizard mode. It is assigned through
        /// setPanelParent and may stay null; the reporting code checks for null first, so the
        /// reports are then dropped.
        /// </summary>
        public gu_JPanel panelParent = null;
        /// <summary>
        /// When true, setComponentProp and UpdateDisplayText bind to the resolved class name with
        /// _Setup appended. DetectInvalidParams and HandleInvalidValue also act only when it is
        /// true.
        /// </summary>
        private bool _IsWizardChild = false;

        /// <summary>
        /// Creates and arranges the controls only. No parameter is bound and no colours are applied
        /// until Init is called with a parent.
        /// </summary>
        public ctrl_Pro_NozzleDiameter()
        {
            gmodInit();
        }

        /// <summary>
        /// Creates every control with fixed pixel bounds and adds the group box directly to this
        /// control. It then calls AddPanels, which clears this.Controls and moves the group box
        /// into parameterPanel. For imagePanel, parameterPanel, parameterImage and verticalPanel,
        /// AddPanels assigns its own Location and Size, replacing the bounds set here.
        /// </summary>
        private void gmodInit()
        {
            this.udGroupBox0 = new gu_JPanel();//groupbox
            // 415 pixels matches the width AddPanels gives parameterPanel. The three rows end at y
            // 125 (102 + 23), inside the 147 px height.
            this.udGroupBox0.SetBounds(0, 0, 415, 147);
            this.udGroupBox0.setBorder("wc_Pro_Inner_NozzleHeight");
            this.Controls.Add(this.udGroupBox0);

            this.udGroupBox0_st_wca_NozzleDiameter = new gu_text();
            this.udGroupBox0_st_wca_NozzleDiameter.SetBounds(16, 21, 170, 16);
            this.udGroupBox0.Controls.Add(this.udGroupBox0_st_wca_NozzleDiameter);

            // Placeholder text; setComponentProp overwrites it with GlobalHashTable.GetString of
            // the label's StringId.
            this.udGroupBox0_st_wca_NozzleDiameter.Text = "PL_Inner_Nozzle_Diameter";

            this.udGroupBox0_wca_NozzleDiameter = new ctrl_ProbeInformation_udGroupBox0_wca_CounterWeightType();
            // x = 164 + 24 = 188, the same column as the other two inputs. setComponentProp moves
            // it to 14 + 171 = 185. Because the next row is a Min row, the look-ahead in
            // setComponentProp replaces the 52 px height with 39 or 22.
            this.udGroupBox0_wca_NozzleDiameter.SetBounds(164 + 24, 21, 180, 52);
            // Row 0 uses a different domain key and length from the two range rows below, which
            // use d_String with length 256.
            this.udGroupBox0_wca_NozzleDiameter.setDomain("d_float2", 12);
            this.udGroupBox0.Controls.Add(this.udGroupBox0_wca_NozzleDiameter);

            this.udGroupBox0_st_wca_Pro_NozzleDiameter_from = new gu_text();
            // Row 1 starts at y 76. Row 0's input spans y 21 to 73 (21 + 52) with these bounds, so
            // the rows do not overlap before setComponentProp shrinks row 0.
            this.udGroupBox0_st_wca_Pro_NozzleDiameter_from.SetBounds(16, 76, 170, 16);
            this.udGroupBox0.Controls.Add(this.udGroupBox0_st_wca_Pro_NozzleDiameter_from);

            this.udGroupBox0_st_wca_Pro_NozzleDiameter_from.Text = "MISC_from";

            this.udGroupBox0_wca_Pro_NozzleDiameter_from = new ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from();
            this.udGroupBox0_wca_Pro_NozzleDiameter_from.SetBounds(188, 76, 200, 23);
            this.udGroupBox0_wca_Pro_NozzleDiameter_from.setDomain("d_String", 256);
            this.udGroupBox0.Controls.Add(this.udGroupBox0_wca_Pro_NozzleDiameter_from);

            this.udGroupBox0_st_wca_Pro_NozzleDiameter_to = new gu_text();
            // Row 2 sits 26 px below row 1 (76 + 26 = 102).
            this.udGroupBox0_st_wca_Pro_NozzleDiameter_to.SetBounds(16, 102, 170, 16);
            this.udGroupBox0.Controls.Add(this.udGroupBox0_st_wca_Pro_NozzleDiameter_to);

            this.udGroupBox0_st_wca_Pro_NozzleDiameter_to.Text = "MISC_to";

            this.udGroupBox0_wca_Pro_NozzleDiameter_to = new ctrl_DevCustomUnit_udGroupBox0_wca_CustomLengthRatio_from();
            this.udGroupBox0_wca_Pro_NozzleDiameter_to.SetBounds(188, 102, 200, 23);
            this.udGroupBox0_wca_Pro_NozzleDiameter_to.setDomain("d_String", 256);
            this.udGroupBox0.Controls.Add(this.udGroupBox0_wca_Pro_NozzleDiameter_to);

            // Temporary bounds; AddPanels places it at (5, 0) with size 155 by 280 inside
            // imagePanel.
            parameterImage = new gu_ParameterImage();
            parameterImage.SetBounds(5, 147, 155, 280);

            // Created here but only connected in Init, where it receives the parent and this
            // panel.
            VertGroupButtonList = new gu_vertGroupButtonList();
            imagePanel = new Panel();

            // Temporary bounds; AddPanels moves imagePanel to (420, 0) with the control's current
            // height and then docks it to the right.
            imagePanel.SetBounds(420, 707, 160, 280);
            Controls.Add(imagePanel);
            parameterPanel = new Panel();
            // The height of 1 is temporary. AddPanels resizes the panel to the group box height
            // and then docks it to Fill, which controls its final size.
            parameterPanel.SetBounds(5, 707, 415, 1);
            Controls.Add(parameterPanel);

            verticalPanel = new Panel();
            // Not added to any collection here; AddPanels places it inside imagePanel and docks it
            // to the left.
            verticalPanel.SetBounds(0, 427, 5, 280);

            // AddPanels reads this.Height for imagePanel and verticalPanel, so the overall size is
            // set before it runs.
            SetSize(586, 988);

            // Must come after every control above exists, because AddPanels nests them and reads
            // udGroupBox0.Height.
            AddPanels();
        }

        /// <summary>
        /// Writes the gmodInit bounds back onto every control, adds the group box to parameterPanel
        /// again and resets the overall size. It neither clears Controls nor calls AddPanels, so
        /// the Dock and AutoScroll settings made there stay on the panels. It also leaves the row 0
        /// Left and height changes from setComponentProp undone until setComponentProp runs again.
        /// </summary>
        public void defaultSettings()
        {
            this.udGroupBox0.SetBounds(0, 0, 415, 147);
            this.udGroupBox0.setBorder("wc_Pro_Inner_NozzleHeight");
            this.parameterPanel.Controls.Add(this.udGroupBox0);

            this.udGroupBox0_st_wca_NozzleDiameter.SetBounds(16, 21, 170, 16);

            // Puts row 0 back at 188 with height 52, the values from gmodInit rather than the 185
            // and 39 or 22 that setComponentProp assigned.
            this.udGroupBox0_wca_NozzleDiameter.SetBounds(164 + 24, 21, 180, 52);

            this.udGroupBox0_st_wca_Pro_NozzleDiameter_from.SetBounds(16, 76, 170, 16);
            this.udGroupBox0_wca_Pro_NozzleDiameter_from.SetBounds(188, 76, 200, 23);

            this.udGroupBox0_st_wca_Pro_NozzleDiameter_to.SetBounds(16, 102, 170, 16);
            this.udGroupBox0_wca_Pro_NozzleDiameter_to.SetBounds(188, 102, 200, 23);

            parameterImage.SetBounds(5, 147, 155, 280);

            imagePanel.SetBounds(420, 707, 160, 280);

            parameterPanel.SetBounds(5, 707, 415, 1);

            verticalPanel.SetBounds(0, 427, 5, 280);

            // The same 586 by 988 as in gmodInit.
            SetSize(586, 988);
        }

        /// <summary>
        /// Resets this control's children to exactly imagePanel and parameterPanel, nests the
        /// picture and separator inside imagePanel and the group box inside parameterPanel, then
        /// docks them. Calling it again rebuilds the same tree, because Controls.Clear removes the
        /// panels before they are added back.
        /// </summary>
        public void AddPanels()
        {
            // Also removes the group box that gmodInit added directly to this control, so the
            // group box ends up only inside parameterPanel once it is added there below.
            Controls.Clear();
            Controls.Add(imagePanel);
            Controls.Add(parameterPanel);

            parameterPanel.Location = new System.Drawing.Point(2, 0);
            // Uses the group box height, 147 from gmodInit. The Fill docking set below overrides
            // this size afterwards.
            parameterPanel.Size = new System.Drawing.Size(415, this.udGroupBox0.Height);
            imagePanel.Location = new System.Drawing.Point(420, 0);
            // Takes the full current height of this control so that the picture column runs the
            // whole length of the screen.
            imagePanel.Size = new System.Drawing.Size(160, this.Height);
            parameterImage.Location = new System.Drawing.Point(5, 0);
            parameterImage.Size = new System.Drawing.Size(155, 280);
            verticalPanel.Location = new System.Drawing.Point(0, 0);
            verticalPanel.Size = new System.Drawing.Size(5, this.Height);

            // The separator and picture are added before docking is set, so DockStyle.Left on
            // verticalPanel positions it inside imagePanel rather than inside this control.
            imagePanel.Controls.Add(verticalPanel);
            imagePanel.Controls.Add(parameterImage);
            parameterPanel.Controls.Add(this.udGroupBox0);

            // AutoScroll on the filled panel lets the 415 by 147 group box scroll when the panel
            // is shorter than the box.
            parameterPanel.Dock = DockStyle.Fill;
            imagePanel.Dock = DockStyle.Right;
            verticalPanel.Dock = DockStyle.Left;
            parameterPanel.AutoScroll = true;
        }

        #region IsWizardChild
        /// <summary>
        /// Stores the wizard flag and passes it to all three inputs. setComponentProp reads the
        /// flag to choose the class name, so it has to be set before Init for the _Setup class to
        /// be bound. A later change affects DetectInvalidParams, HandleInvalidValue and the next
        /// UpdateDisplayText, but not the vFieldProp entries created during Init.
        /// </summary>
        public void SetIsWizardChild(bool wizardChild)
        {
            _IsWizardChild = wizardChild;
            udGroupBox0_wca_NozzleDiameter.SetIsWizardChild(wizardChild);
			udGroupBox0_wca_Pro_NozzleDiameter_from.SetIsWizardChild(wizardChild);
			udGroupBox0_wca_Pro_NozzleDiameter_to.SetIsWizardChild(wizardChild);
		}
		#endregion //IsWizardChild

        #region checkMandatory
        /// <summary>
        /// Delegates the whole mandatory check upward: to the panel parent when getPanelParent
        /// returns one, otherwise to the window parent. This panel marks none of its own rows as
        /// mandatory, since every mand entry in setComponentProp is false.
        /// </summary>
        public override bool checkMandatory()
        {
            if (this.getPanelParent() != null)
            {
                return this.getPanelParent().checkMandatory();
            }
            else
            {
                return this.getWindowParent().checkMandatory();
            }
        }

        /// <summary>
        /// Marks the button list as complete and always returns true, with no row-by-row check.
        /// </summary>
        public bool isMandFilled()
        {
            VertGroupButtonList.setButtonState(true);
            return true;
        }
        #endregion checkMandatory
        /// <summary>
        /// Moves one input's callback registration from its current field to newFieldName within
        /// the same class and records the new name. index is a position in udGroupBox0.Controls.
        /// attrType selects the callback list and must match how the input was registered; for
        /// example, for the from input it is Min.
        /// </summary>
        override public void UpdateFieldCallBacks(int index, string newFieldName, string attrType)
        {
            // Two lookups happen here: the control at index gives its stored vFieldProp index, and
            // that entry gives the field record. With the add order in gmodInit, positions 1, 3
            // and 5 are the three inputs, and positions 0, 2 and 4 are labels. So index 3 selects
            // the from input, whose vFieldProp entry setComponentProp created.
            McFieldProp fld = (McFieldProp)vFieldProp[((McIntComponent)this.udGroupBox0.Controls[index]).getIndex()];
            if (fld != null)
            {
                // Looks up the parameter still bound, using the old field name held in fld. This
                // is why fld.sAppClassFieldName is only overwritten at the end.
                BaseConfigParam prevParam = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(fld.sAppClassName, fld.sAppClassFieldName);
                if (prevParam != null)
                {
                    // DefaultValue, Range, Min and Max each leave their own list. Any other
                    // attrType, including an empty string, leaves the plain value list.
                    if (attrType == "DefaultValue")
                        prevParam.UnRegisterCallBacksForDefault((ListenerInterface)this.udGroupBox0.Controls[index]);
                    else if (attrType == "Range")
                        prevParam.UnRegisterCallBacksForRange((ListenerInterface)this.udGroupBox0.Controls[index]);
                    else if (attrType == "Min")
                        prevParam.UnRegisterCallBacksForMin((ListenerInterface)this.udGroupBox0.Controls[index]);
                    else if (attrType == "Max")
                        prevParam.UnRegisterCallBacksForMax((ListenerInterface)this.udGroupBox0.Controls[index]);
                    else
                        prevParam.UnRegisterCallBacks((ListenerInterface)this.udGroupBox0.Controls[index]);
                }
                // Looks up the target in the same class with the new field name. If nothing is
                // found, the input stays unregistered, yet the field name is still updated below.
                BaseConfigParam currentParam = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(fld.sAppClassName, newFieldName);
                if (currentParam != null)
                {
                    if (attrType == "DefaultValue")
                        currentParam.RegisterCallBacksForDefault((ListenerInterface)this.udGroupBox0.Controls[index]);
                    else if (attrType == "Range")
                        currentParam.RegisterCallBacksForRange((ListenerInterface)this.udGroupBox0.Controls[index]);
                    else if (attrType == "Min")
                        currentParam.RegisterCallBacksForMin((ListenerInterface)this.udGroupBox0.Controls[index]);
                    else if (attrType == "Max")
                        currentParam.RegisterCallBacksForMax((ListenerInterface)this.udGroupBox0.Controls[index]);
                    else
                    {
                        // Only rebinding the plain value refreshes the picture. Rebinding
                        // DefaultValue, Range, Min or Max leaves the image drawn earlier.
                        currentParam.RegisterCallBacks((ListenerInterface)this.udGroupBox0.Controls[index]);
                        DrawImageInScreen(currentParam);
                    }

                }
                // Assigned last. After this, the focus handlers, UnRegisterCallBacks and
                // UpdateForUserLevel resolve the input to the new field.
                fld.sAppClassFieldName = newFieldName;
            }
        }
        /// <summary>
        /// Binds the screen to its parent in a fixed order and applies the parent's colour
        /// customisation. setComponentProp needs the window parent and path, and everything after
        /// it needs the vFieldProp indices it assigns. Reordering these calls would make the
        /// index-based lookups find nothing or load images from the wrong folder.
        /// </summary>
        override public void Init(McIntParent Parent, string ScreenTitle)
        {
            // Must come first, because the colour, path and binding steps below all reach the
            // parent through getWindowParent.
            this.setWindowParent(Parent);
            _ScreenTitle = ScreenTitle;

            // All five colours come from the parent's customisation object. The separator strip,
            // the background, text and the picture column can therefore be restyled without
            // changing this class.
            this.verticalPanel.BackColor = Parent.MainDTMObject.GlobalData.OEMCustomizationsObj.ParameterScreenSeparatorColor;
            this.BackColor = Parent.MainDTMObject.GlobalData.OEMCustomizationsObj.ParameterAreaColor;
            this.ForeColor = Parent.MainDTMObject.GlobalData.OEMCustomizationsObj.TextColor;
            this.imagePanel.BackColor = Parent.MainDTMObject.GlobalData.OEMCustomizationsObj.BitmapPanelColor;
            this.parameterPanel.BackColor = Parent.MainDTMObject.GlobalData.OEMCustomizationsObj.ParameterAreaColor;

            // path becomes the installed path followed by /Images/. With an installed path X,
            // setComponentProp later opens X/Images/range.bmp and similar files.
            path = this.getWindowParent().DTMInstalledPath;
            path += "/Images/";

            // The picture is centred without scaling, so a bitmap larger than 155 by 280 is
            // cropped rather than shrunk.
            this.parameterImage.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.parameterImage.SizeMode = PictureBoxSizeMode.CenterImage;

            // Each input is initialised with the parent before setComponentProp sets its window
            // parent, panel parent, index and callbacks.
            udGroupBox0_wca_NozzleDiameter.Init(Parent);
			udGroupBox0_wca_Pro_NozzleDiameter_from.Init(Parent);
			udGroupBox0_wca_Pro_NozzleDiameter_to.Init(Parent);

            // setComponentProp assigns the vFieldProp indices and registrations. setVisualProp
            // then adjusts label placement, and the three calls after the listeners read those
            // indices, so this sequence must stay.
            setComponentProp();
            setVisualProp();
            addValidListeners();

            // An empty list, so the button list starts without any images.
            ArrayList image = new ArrayList();
            VertGroupButtonList.Init(Parent, image);
            VertGroupButtonList.setButPanelParent(this);
            // Runs after binding so that each input's parameter can be found. It reports to the
            // panel parent only in wizard mode.
            DetectInvalidParams();
            UpdateForUserLevel();
            // Draws the picture of the first bound parameter. With the current arrays that is row
            // 0's parameter.
            SetInitialFocus();

			// Registers this panel with the shared WizardComputations object last, once every
			// input is bound. It expects the application data manager to hold an object of that
			// type under this key; UnInit makes the matching call.
			WizardComputations ssc = (WizardComputations) Parent.MainDTMObject.GlobalAppDataMngr.getAppObject("WizardComputations");
			ssc.Init(this);

		}

        /// <summary>
        /// Undoes the WizardComputations registration made at the end of Init. When no window
        /// parent is set, nothing is called, so UnInit before Init does nothing.
        /// </summary>
        override public void UnInit()
        {
            McIntParent parent = getWindowParent();

            if (parent != null)
            {
                WizardComputations ssc = (WizardComputations)parent.MainDTMObject.GlobalAppDataMngr.getAppObject("WizardComputations");
                ssc.UnInit(this);
            }
        }

        /// <summary>
        /// Wizard-only check that reports at most once to the panel parent: true at the first row
        /// whose parameter is invalid, false if none is. For example, if row 0's parameter is a
        /// RangeConfigParam with ValueType OutOfRange, the parent gets true and rows 1 and 2 are
        /// not examined. Outside wizard mode the method does nothing.
        /// </summary>
        public void DetectInvalidParams()
        {
            if (_IsWizardChild)
            {
                McFieldProp fieldProp = null;
                int index = -1;
                // The bounds check keeps an index outside vFieldProp from being used. The input's
                // own index from setComponentProp decides which field record is read.
                index = udGroupBox0_wca_NozzleDiameter.getIndex();
                if (index >= 0 && index < vFieldProp.Count)
                {
                    fieldProp = (McFieldProp)vFieldProp[index];
                }
                if (fieldProp != null)
                {
                    BaseConfigParam paramField = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(fieldProp.sAppClassName, fieldProp.sAppClassFieldName);
                    if (paramField != null)
                    {
                        // Only Range and List parameters are examined, and both Invalid and
                        // OutOfRange count as bad. Any other parameter type passes this row.
                        if (paramField.GetParamType() == BaseConfigParam.ParamType.RangeConfigParam && (
                            ((RangeConfigParam)paramField).ValueType == BaseConfigParam.eValueType.Invalid ||
                            ((RangeConfigParam)paramField).ValueType == BaseConfigParam.eValueType.OutOfRange))
                        {
                            if (panelParent != null)
                                panelParent.HandleInvalidValue(true);
                            // Returning here stops the scan, so the parent receives one true
                            // report and no final false.
                            return;
                        }

                        if (paramField.GetParamType() == BaseConfigParam.ParamType.ListConfigParam && (
                            ((ListConfigParam)paramField).ValueType == BaseConfigParam.eValueType.Invalid ||
                            ((ListConfigParam)paramField).ValueType == BaseConfigParam.eValueType.OutOfRange))
                        {
                            if (panelParent != null)
                                panelParent.HandleInvalidValue(true);
                            return;
                        }
                    }
                }
                // Row 1's record normally names the same parameter as row 0, because
                // setComponentProp registered it with row 0's resolved names. A bad value
                // therefore usually stops the scan at row 0 already.
                index = udGroupBox0_wca_Pro_NozzleDiameter_from.getIndex();
                if (index >= 0 && index < vFieldProp.Count)
                {
                    fieldProp = (McFieldProp)vFieldProp[index];
                }
                if (fieldProp != null)
                {
                    BaseConfigParam paramField = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(fieldProp.sAppClassName, fieldProp.sAppClassFieldName);
                    if (paramField != null)
                    {
                        if (paramField.GetParamType() == BaseConfigParam.ParamType.RangeConfigParam && (
                            ((RangeConfigParam)paramField).ValueType == BaseConfigParam.eValueType.Invalid ||
                            ((RangeConfigParam)paramField).ValueType == BaseConfigParam.eValueType.OutOfRange))
                        {
                            if (panelParent != null)
                                panelParent.HandleInvalidValue(true);
                            return;
                        }

                        if (paramField.GetParamType() == BaseConfigParam.ParamType.ListConfigParam && (
                            ((ListConfigParam)paramField).ValueType == BaseConfigParam.eValueType.Invalid ||
                            ((ListConfigParam)paramField).ValueType == BaseConfigParam.eValueType.OutOfRange))
                        {
                            if (panelParent != null)
                                panelParent.HandleInvalidValue(true);
                            return;
                        }
                    }
                }
                // Row 2 is checked in the same way. Reaching it means neither earlier row reported
                // a problem.
                index = udGroupBox0_wca_Pro_NozzleDiameter_to.getIndex();
                if (index >= 0 && index < vFieldProp.Count)
                {
                    fieldProp = (McFieldProp)vFieldProp[index];
                }
                if (fieldProp != null)
                {
                    BaseConfigParam paramField = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(fieldProp.sAppClassName, fieldProp.sAppClassFieldName);
                    if (paramField != null)
                    {
                        if (paramField.GetParamType() == BaseConfigParam.ParamType.RangeConfigParam && (
                            ((RangeConfigParam)paramField).ValueType == BaseConfigParam.eValueType.Invalid ||
                            ((RangeConfigParam)paramField).ValueType == BaseConfigParam.eValueType.OutOfRange))
                        {
                            if (panelParent != null)
                                panelParent.HandleInvalidValue(true);
                            return;
                        }

                        if (paramField.GetParamType() == BaseConfigParam.ParamType.ListConfigParam && (
                            ((ListConfigParam)paramField).ValueType == BaseConfigParam.eValueType.Invalid ||
                            ((ListConfigParam)paramField).ValueType == BaseConfigParam.eValueType.OutOfRange))
                        {
                            if (panelParent != null)
                                panelParent.HandleInvalidValue(true);
                            return;
                        }
                    }
                }
                // Reached only when no row returned early. The false report clears any invalid
                // state the parent held for this panel.
                if (panelParent != null)
                    panelParent.HandleInvalidValue(false);
            }
        }

        #region setVisualProperty
        /// <summary>
        /// Calls the window parent's setVisibility for each input and label pair. It then indents
        /// the label of each Min or Max row to x 38 with width 100. With order {"", "Min", "Max"},
        /// row 0 keeps its label position and rows 1 and 2 are indented. It runs after
        /// setComponentProp in Init, so these label settings win over any set there.
        /// </summary>
        override public void setVisualProp()
        {
            // The entries must match the order arrays in setComponentProp, UpdateDisplayText and
            // UnRegisterCallBacks. A mismatch would indent a label whose row is bound to a
            // different callback list.
            string[] order = { "", "Min", "Max" };//must never be null.

            // These order's should be same in all the 3 functions setVisualProp, setComponentProp, UpdateDisplayText 
            int counter = 0;
            this.getWindowParent().setVisibility(this, udGroupBox0_wca_NozzleDiameter, udGroupBox0_st_wca_NozzleDiameter);
			if (order[counter] == "Min" || order[counter] == "Max")
			{
				// 14 + 24 = 38, to the right of the 15 px icon that setComponentProp draws at x 19
				// for Min and Max rows (19 + 15 = 34).
				udGroupBox0_st_wca_NozzleDiameter.Left = 14 + 24;
				udGroupBox0_st_wca_NozzleDiameter.Width = 100;
			}
            // counter indexes order, so each row block has to advance it exactly once to keep
            // later rows aligned with their entries.
            counter++;
            this.getWindowParent().setVisibility(this, udGroupBox0_wca_Pro_NozzleDiameter_from, udGroupBox0_st_wca_Pro_NozzleDiameter_from);
			if (order[counter] == "Min" || order[counter] == "Max")
			{
				udGroupBox0_st_wca_Pro_NozzleDiameter_from.Left = 14 + 24;
				udGroupBox0_st_wca_Pro_NozzleDiameter_from.Width = 100;
			}
            counter++;
            this.getWindowParent().setVisibility(this, udGroupBox0_wca_Pro_NozzleDiameter_to, udGroupBox0_st_wca_Pro_NozzleDiameter_to);
			if (order[counter] == "Min" || order[counter] == "Max")
			{
				udGroupBox0_st_wca_Pro_NozzleDiameter_to.Left = 14 + 24;
				udGroupBox0_st_wca_Pro_NozzleDiameter_to.Width = 100;
			}
            counter++;
        }
        #endregion setVisualProp
        #region SetComponentPoperties

        /// <summary>
        /// Binds each row in turn to a configuration parameter, places its icon and styles its
        /// label; counter walks rows 0 to 2 and order[counter] selects the branch. Resolved is
        /// filled only in the plain branch and is not cleared between rows. Row 0 therefore
        /// resolves ConfigData::NozzleDiameter and binds its plain value. Row 1 takes the Min
        /// branch with the same Resolved pair and gets the from icon, and row 2 takes the Max
        /// branch with the to icon. Each setApp call returns the vFieldProp index the input stores.
        /// </summary>
        public void setComponentProp()
        {
            // All four bitmaps are loaded on every call. The Bitmap constructor throws if a file
            // cannot be opened, so every file must exist under path before Init runs.
            System.Drawing.Bitmap bmpDefault = new Bitmap(path + "default_value.bmp");
            System.Drawing.Bitmap bmpRange = new Bitmap(path + "range.bmp");
            System.Drawing.Bitmap bmpFromMin = new Bitmap(path + "from_13px.bmp");
            System.Drawing.Bitmap bmpToMax = new Bitmap(path + "to_13px.bmp");
            // Row cursor; each row block ends by advancing it, keeping order, resource, mand,
            // bAdd, bModify, bView and mcMode aligned.
            int counter = 0;

            // > prefix of the string in resource file.
            // :: seperator between the variablename::fieldname
            string[] resource = { "ConfigData::NozzleDiameter", "::", "::" };
            string[] order = { "", "Min", "Max" };
            // All false here, so the check after each row never appends an asterisk to a label.
            bool[] mand = { false, false, false };            //true -if it is mandatory

            //the below bools had to be passed to setapp method that's why they initialized.
            bool[] bUniqueValue = { true, true, true };            //for AltDisplay
            bool[] bAdd = { true, true, true };                    //passed to Add method of glist
            // bView is also read at the end of each row as SetReadOnly(!bView[counter]). true
            // keeps every input writable at this stage, and UpdateForUserLevel may lock it
            // afterwards.
            bool[] bModify = { true, true, true };
            bool[] bView = { true, true, true };

            // One mode string per row, passed unchanged to setApp together with the window
            // parent's current mode.
            string[] mcMode = {
			"MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;",//1
			"MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;",//2
			"MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;"//3
		};

            counter = 0;
            // Starts null. A DefaultValue, Range, Min or Max row placed before any plain row would
            // therefore skip binding and only receive its icon.
            string[] Resolved = null;

            // 14 + 171 = 185. With the label widened to 164 from x 16 (ending at 180), this leaves
            // a 5 px gap before the input.
            this.udGroupBox0_wca_NozzleDiameter.Left = 14 + 171;

            this.udGroupBox0_wca_NozzleDiameter.setWindowParent(this.getWindowParent());

            this.udGroupBox0_wca_NozzleDiameter.setPanelParent(this);

            // The label text is looked up before branching, so the asterisk appended at the end of
            // the row builds on the localized text rather than the placeholder.
            this.udGroupBox0_st_wca_NozzleDiameter.Text = GlobalHashTable.GetString(this.udGroupBox0_st_wca_NozzleDiameter.StringId);

            // Reset for each row, so the tooltips set after the branch come only from this row's
            // own lookup.
            BaseConfigParam prevBaseConfigParam = null;
            // Not taken for row 0 with the current order. If it were, it would draw the default
            // icon at x 4 beside the input and bind DefaultValue callbacks using whichever
            // Resolved pair an earlier plain row left behind.
            if (order[counter] == "DefaultValue")
            {
                System.Windows.Forms.PictureBox p = new System.Windows.Forms.PictureBox();
                p.SetBounds(4, this.udGroupBox0_wca_NozzleDiameter.Top, 15, 15);
                this.udGroupBox0.Controls.Add(p);
                p.Image = bmpDefault;

                if (Resolved != null)
                {

                    // In wizard mode the same field is looked up in the class named with _Setup
                    // appended, so the wizard edits a separate set of values.
                    if (_IsWizardChild)
                    {
                        string val_SetupClassName = Resolved[0] + "_Setup";

                        prevBaseConfigParam = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(val_SetupClassName, Resolved[1]);

                        if (prevBaseConfigParam != null)
                        {
                            // setApp records the field and returns its vFieldProp index, which the
                            // input stores. A lookup that finds no parameter leaves the input
                            // without an index and without registration.
                            this.udGroupBox0_wca_NozzleDiameter.setIndex(setApp(val_SetupClassName, Resolved[1], mand[counter], bAdd[counter], bModify[counter], bView[counter], mcMode[counter], getWindowParent().nCurrMode, (BaseVar)prevBaseConfigParam));
                            prevBaseConfigParam.RegisterCallBacksForDefault(this.udGroupBox0_wca_NozzleDiameter);
                        }
                    }
                    else
                    {
                        prevBaseConfigParam = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(Resolved[0], Resolved[1]);

                        if (prevBaseConfigParam != null)
                        {
                            this.udGroupBox0_wca_NozzleDiameter.setIndex(setApp(Resolved[0], Resolved[1], mand[counter], bAdd[counter], bModify[counter], bView[counter], mcMode[counter], getWindowParent().nCurrMode, (BaseVar)prevBaseConfigParam));
                            prevBaseConfigParam.RegisterCallBacksForDefault(this.udGroupBox0_wca_NozzleDiameter);
                        }
                    }
                }
                this.udGroupBox0_st_wca_NozzleDiameter.Font = new Font("Arial", 10, FontStyle.Regular);
            }
            else if (order[counter] == "Range")
            {
                System.Windows.Forms.PictureBox p = new System.Windows.Forms.PictureBox();
                p.SetBounds(4, this.udGroupBox0_wca_NozzleDiameter.Top, 15, 15);
                this.udGroupBox0.Controls.Add(p);
                p.Image = bmpRange;

                if (Resolved != null)
                {
                    if (_IsWizardChild)
                    {
                        string val_SetupClassName = Resolved[0] + "_Setup";

                        prevBaseConfigParam = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(val_SetupClassName, Resolved[1]);
                        if (prevBaseConfigParam != null)
                        {
                            this.udGroupBox0_wca_NozzleDiameter.setIndex(setApp(val_SetupClassName, Resolved[1], mand[counter], bAdd[counter], bModify[counter], bView[counter], mcMode[counter], getWindowParent().nCurrMode, (BaseVar)prevBaseConfigParam));
                            prevBaseConfigParam.RegisterCallBacksForRange(this.udGroupBox0_wca_NozzleDiameter);
                        }
                    }
                    else
                    {
                        prevBaseConfigParam = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(Resolved[0], Resolved[1]);
                        if (prevBaseConfigParam != null)
                        {
                            this.udGroupBox0_wca_NozzleDiameter.setIndex(setApp(Resolved[0], Resolved[1], mand[counter], bAdd[counter], bModify[counter], bView[counter], mcMode[counter], getWindowParent().nCurrMode, (BaseVar)prevBaseConfigParam));
                            prevBaseConfigParam.RegisterCallBacksForRange(this.udGroupBox0_wca_NozzleDiameter);
                        }
                    }
                }
                this.udGroupBox0_st_wca_NozzleDiameter.Font = new Font("Arial", 10, FontStyle.Regular);
            }
            else if (order[counter] == "Min")
            {
                System.Windows.Forms.PictureBox p = new System.Windows.Forms.PictureBox();
                p.SetBounds(14 + 5, this.udGroupBox0_wca_NozzleDiameter.Top, 15, 15);
                this.udGroupBox0.Controls.Add(p);
                p.Image = bmpFromMin;

                if (Resolved != null)
                {
                    if (_IsWizardChild)
                    {
                        string val_SetupClassName = Resolved[0] + "_Setup";

                        prevBaseConfigParam = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(val_SetupClassName, Resolved[1]);
                        if (prevBaseConfigParam != null)
                        {
                            this.udGroupBox0_wca_NozzleDiameter.setIndex(setApp(val_SetupClassName, Resolved[1], mand[counter], bAdd[counter], bModify[counter], bView[counter], mcMode[counter], getWindowParent().nCurrMode, (BaseVar)prevBaseConfigParam));
                            prevBaseConfigParam.RegisterCallBacksForMin(this.udGroupBox0_wca_NozzleDiameter);
                        }
                    }
                    else
                    {
                        prevBaseConfigParam = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(Resolved[0], Resolved[1]);
                        if (prevBaseConfigParam != null)
                        {
                            this.udGroupBox0_wca_NozzleDiameter.setIndex(setApp(Resolved[0], Resolved[1], mand[counter], bAdd[counter], bModify[counter], bView[counter], mcMode[counter], getWindowParent().nCurrMode, (BaseVar)prevBaseConfigParam));
                            prevBaseConfigParam.RegisterCallBacksForMin(this.udGroupBox0_wca_NozzleDiameter);
                        }
                    }
                }
                this.udGroupBox0_st_wca_NozzleDiameter.Font = new Font("Arial", 10, FontStyle.Regular);
            }
            else if (order[counter] == "Max")
            {
                System.Windows.Forms.PictureBox p = new System.Windows.Forms.PictureBox();
                p.SetBounds(14 + 5, this.udGroupBox0_wca_NozzleDiameter.Top, 15, 15);
                this.udGroupBox0.Controls.Add(p);
                p.Image = bmpToMax;

                if (Resolved != null)
                {
                    if (_IsWizardChild)
                    {
                        string val_SetupClassName = Resolved[0] + "_Setup";

                        prevBaseConfigParam = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(val_SetupClassName, Resolved[1]);
                        if (prevBaseConfigParam != null)
                        {
                            this.udGroupBox0_wca_NozzleDiameter.setIndex(setApp(val_SetupClassName, Resolved[1], mand[counter], bAdd[counter], bModify[counter], bView[counter], mcMode[counter], getWindowParent().nCurrMode, (BaseVar)prevBaseConfigParam));
                            prevBaseConfigParam.RegisterCallBacksForMax(this.udGroupBox0_wca_NozzleDiameter);
                        }
                    }
                    else
                    {
                        prevBaseConfigParam = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(Resolved[0], Resolved[1]);
                        if (prevBaseConfigParam != null)
                        {
                            this.udGroupBox0_wca_NozzleDiameter.setIndex(setApp(Resolved[0], Resolved[1], mand[counter], bAdd[counter], bModify[counter], bView[counter], mcMode[counter], getWindowParent().nCurrMode, (BaseVar)prevBaseConfigParam));
                            prevBaseConfigParam.RegisterCallBacksForMax(this.udGroupBox0_wca_NozzleDiameter);
                        }
                    }
                }
                this.udGroupBox0_st_wca_NozzleDiameter.Font = new Font("Arial", 10, FontStyle.Regular);
            }
            else
            {
                // When the input reports any of these type names, the screen's help keyword is set
                // to the localized screen title. Only plain rows reach this test.
                if (udGroupBox0_wca_NozzleDiameter.thisType == "DTMTallSle" || udGroupBox0_wca_NozzleDiameter.thisType == "DTMSle_LongUnit" ||
                    udGroupBox0_wca_NozzleDiameter.thisType == "DTMCombo" || udGroupBox0_wca_NozzleDiameter.thisType == "DTMComboLong" || udGroupBox0_wca_NozzleDiameter.thisType == "DTMSle" ||
                    udGroupBox0_wca_NozzleDiameter.thisType == "DTMComboWithUnit" || udGroupBox0_wca_NozzleDiameter.thisType == "DTMSle_Density" || udGroupBox0_wca_NozzleDiameter.thisType == "DTMSle_LongUnit" ||
                    udGroupBox0_wca_NozzleDiameter.thisType == "DTMSleApplicationMode" || udGroupBox0_wca_NozzleDiameter.thisType == "DTMTallCombo" || udGroupBox0_wca_NozzleDiameter.thisType == "DTMTallSle_LongUnit")
                {
                    this.getWindowParent().SetHelpKeyword(this, GlobalHashTable.GetString(this._ScreenTitle));
                }

                // Splits the resource entry at the :: separator described above. Resolved[0] is
                // the class part and Resolved[1] the field part; for ConfigData::NozzleDiameter
                // they are ConfigData and NozzleDiameter.
                Resolved = Constants.resolve(resource[counter]);
                // Both parts must be non-null and non-empty to bind. Otherwise the row stays
                // unbound, and a non-empty order entry would be written into the input as its
                // value instead.
                if (Resolved[0] != "" && Resolved[0] != null && Resolved[0] != string.Empty && Resolved[1] != "" && Resolved[1] != null && Resolved[1] != string.Empty)
                {
                    if (_IsWizardChild)
                    {
                        // For example, class ConfigData becomes ConfigData_Setup, while the field
                        // name stays Resolved[1].
                        string val_SetupClassName = Resolved[0] + "_Setup";

                        prevBaseConfigParam = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(val_SetupClassName, Resolved[1]);
                        // AppClassName and AppFieldName are set even when the lookup below finds
                        // nothing, so the input still carries the names it was meant for.
                        udGroupBox0_wca_NozzleDiameter.AppClassName = val_SetupClassName;
                        udGroupBox0_wca_NozzleDiameter.AppFieldName = Resolved[1];
                        if (prevBaseConfigParam != null)
                        {
                            this.udGroupBox0_wca_NozzleDiameter.setIndex(setApp(val_SetupClassName, Resolved[1], mand[counter], bAdd[counter], bModify[counter], bView[counter], mcMode[counter], getWindowParent().nCurrMode, (BaseVar)prevBaseConfigParam));
                            // Plain value callbacks. The Min and Max rows later register with this
                            // same parameter object through their own lists.
                            prevBaseConfigParam.RegisterCallBacks(this.udGroupBox0_wca_NozzleDiameter);
                        }
                    }
                    else
                    {
                        prevBaseConfigParam = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(Resolved[0], Resolved[1]);
                        udGroupBox0_wca_NozzleDiameter.AppClassName = Resolved[0];
                        udGroupBox0_wca_NozzleDiameter.AppFieldName = Resolved[1];
                        if (prevBaseConfigParam != null)
                        {
                            this.udGroupBox0_wca_NozzleDiameter.setIndex(setApp(Resolved[0], Resolved[1], mand[counter], bAdd[counter], bModify[counter], bView[counter], mcMode[counter], getWindowParent().nCurrMode, (BaseVar)prevBaseConfigParam));
                            prevBaseConfigParam.RegisterCallBacks(this.udGroupBox0_wca_NozzleDiameter);
                        }
                    }
                    // Plain rows get a 13 pt bold label, while Min and Max rows keep 10 pt
                    // regular, which sets the main row apart from its range rows.
                    this.udGroupBox0_st_wca_NozzleDiameter.Font = new Font("Arial", 13, FontStyle.Bold);
                    // The label copies the input's height as it is at this point, before the
                    // look-ahead below may shrink the input.
                    this.udGroupBox0_st_wca_NozzleDiameter.Height = this.udGroupBox0_wca_NozzleDiameter.Height;// Proper Alignment of Label with GuControls
                    this.udGroupBox0_st_wca_NozzleDiameter.Width = 164;
                    // Looks one row ahead: since order[1] is Min, row 0's input is set to 39 px
                    // for the two tall types and 22 px otherwise. The counter < order.Length - 1
                    // test keeps order[counter + 1] inside the array. For row 2, counter 2 equals
                    // 3 - 1, so the test stops before order[3] is read.
                    if (counter < (order.Length - 1) &&
                        order[counter + 1] == "Min")
                    {
                        if (udGroupBox0_wca_NozzleDiameter.thisType == "DTMTallSle" ||
                            udGroupBox0_wca_NozzleDiameter.thisType == "DTMSle_LongUnit")
                        {
                            this.udGroupBox0_wca_NozzleDiameter.Height = 39;                       // to adjust the height
                        }
                        else
                        {
                            this.udGroupBox0_wca_NozzleDiameter.Height = 22;                       // to adjust the height
                        }
                    }
                }
                else
                {
                    // Reached only when resolving fails. An empty order entry, as for row 0,
                    // leaves the input's value untouched.
                    if (order[counter] != "" && order[counter] != string.Empty && order[counter] != null)
                    {
                        this.udGroupBox0_wca_NozzleDiameter.SetControlValue(null, order[counter]);
                    }
                }
            }
            // Appends one asterisk per call. Running setComponentProp again without resetting the
            // text first would add another, but the label text is reloaded above each time.
            if (mand[counter] == true)
            {
                String str = this.udGroupBox0_st_wca_NozzleDiameter.Text;
                str = str + "*";
                this.udGroupBox0_st_wca_NozzleDiameter.Text = str;
            }
            // Tooltips come from whichever parameter this row found. For rows 1 and 2 that is row
            // 0's parameter, so all three inputs show the same tips.
            if (prevBaseConfigParam != null)
            {
                udGroupBox0_wca_NozzleDiameter.SetLongToolTipText(prevBaseConfigParam.LongTip);
                udGroupBox0_wca_NozzleDiameter.SetShortTipText(prevBaseConfigParam.ShortTip);
            }
            this.udGroupBox0_wca_NozzleDiameter.setWindowParent(this.getWindowParent());
            // bView[0] is true, so this call leaves the input writable. UpdateForUserLevel applies
            // the access rules afterwards.
            this.udGroupBox0_wca_NozzleDiameter.SetReadOnly(!bView[counter]);
            counter++;


            // Row 1 begins. counter is 1 and order[1] is Min, so of the branches below only the
            // Min one runs. It reuses the Resolved pair that row 0 set.
            this.udGroupBox0_wca_Pro_NozzleDiameter_from.Left = 14 + 171;

            this.udGroupBox0_wca_Pro_NozzleDiameter_from.setWindowParent(this.getWindowParent());

            this.udGroupBox0_wca_Pro_NozzleDiameter_from.setPanelParent(this);

            this.udGroupBox0_st_wca_Pro_NozzleDiameter_from.Text = GlobalHashTable.GetString(this.udGroupBox0_st_wca_Pro_NozzleDiameter_from.StringId);

            // Cleared so that a failed lookup for this row does not reuse row 0's tooltips through
            // the variable.
            prevBaseConfigParam = null;
            // Not taken for row 1; it would draw the default icon at x 4 beside the from input.
            if (order[counter] == "DefaultValue")
            {
                System.Windows.Forms.PictureBox p = new System.Windows.Forms.PictureBox();
                p.SetBounds(4, this.udGroupBox0_wca_Pro_NozzleDiameter_from.Top, 15, 15);
                this.udGroupBox0.Controls.Add(p);
                p.Image = bmpDefault;

                if (Resolved != null)
                {

                    if (_IsWizardChild)
                    {
                        string val_SetupClassName = Resolved[0] + "_Setup";

                        prevBaseConfigParam = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(val_SetupClassName, Resolved[1]);

                        if (prevBaseConfigParam != null)
                        {
                            this.udGroupBox0_wca_Pro_NozzleDiameter_from.setIndex(setApp(val_SetupClassName, Resolved[1], mand[counter], bAdd[counter], bModify[counter], bView[counter], mcMode[counter], getWindowParent().nCurrMode, (BaseVar)prevBaseConfigParam));
                            prevBaseConfigParam.RegisterCallBacksForDefault(this.udGroupBox0_wca_Pro_NozzleDiameter_from);
                        }
                    }
                    else
                    {
                        prevBaseConfigParam = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(Resolved[0], Resolved[1]);

                        if (prevBaseConfigParam != null)
                        {
                            this.udGroupBox0_wca_Pro_NozzleDiameter_from.setIndex(setApp(Resolved[0], Resolved[1], mand[counter], bAdd[counter], bModify[counter], bView[counter], mcMode[counter], getWindowParent().nCurrMode, (BaseVar)prevBaseConfigParam));
                            prevBaseConfigParam.RegisterCallBacksForDefault(this.udGroupBox0_wca_Pro_NozzleDiameter_from);
                        }
                    }
                }
                this.udGroupBox0_st_wca_Pro_NozzleDiameter_from.Font = new Font("Arial", 10, FontStyle.Regular);
            }
            else if (order[counter] == "Range")
            {
                System.Windows.Forms.PictureBox p = new System.Windows.Forms.PictureBox();
                p.SetBounds(4, this.udGroupBox0_wca_Pro_NozzleDiameter_from.Top, 15, 15);
                this.udGroupBox0.Controls.Add(p);
                p.Image = bmpRange;

                if (Resolved != null)
                {
                    if (_IsWizardChild)
                    {
                        string val_SetupClassName = Resolved[0] + "_Setup";

                        prevBaseConfigParam = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(val_SetupClassName, Resolved[1]);
                        if (prevBaseConfigParam != null)
                        {
                            this.udGroupBox0_wca_Pro_NozzleDiameter_from.setIndex(setApp(val_SetupClassName, Resolved[1], mand[counter], bAdd[counter], bModify[counter], bView[counter], mcMode[counter], getWindowParent().nCurrMode, (BaseVar)prevBaseConfigParam));
                            prevBaseConfigParam.RegisterCallBacksForRange(this.udGroupBox0_wca_Pro_NozzleDiameter_from);
                        }
                    }
                    else
                    {
                        prevBaseConfigParam = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(Resolved[0], Resolved[1]);
                        if (prevBaseConfigParam != null)
                        {
                            this.udGroupBox0_wca_Pro_NozzleDiameter_from.setIndex(setApp(Resolved[0], Resolved[1], mand[counter], bAdd[counter], bModify[counter], bView[counter], mcMode[counter], getWindowParent().nCurrMode, (BaseVar)prevBaseConfigParam));
                            prevBaseConfigParam.RegisterCallBacksForRange(this.udGroupBox0_wca_Pro_NozzleDiameter_from);
                        }
                    }
                }
                this.udGroupBox0_st_wca_Pro_NozzleDiameter_from.Font = new Font("Arial", 10, FontStyle.Regular);
            }
            else if (order[counter] == "Min")
            {
                System.Windows.Forms.PictureBox p = new System.Windows.Forms.PictureBox();
                p.SetBounds(14 + 5, this.udGroupBox0_wca_Pro_NozzleDiameter_from.Top, 15, 15);
                this.udGroupBox0.Controls.Add(p);
                p.Image = bmpFromMin;

                if (Resolved != null)
                {
                    if (_IsWizardChild)
                    {
                        // In wizard mode row 1 binds to the _Setup class just as row 0 did, so
                        // both rows point at the same wizard copy of the parameter.
                        string val_SetupClassName = Resolved[0] + "_Setup";

                        prevBaseConfigParam = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(val_SetupClassName, Resolved[1]);
                        if (prevBaseConfigParam != null)
                        {
                            // setApp receives row 0's class and field names, so this row's
                            // vFieldProp entry names the same parameter. The focus, user-level and
                            // invalid-value handling for row 1 therefore acts on that parameter.
                            this.udGroupBox0_wca_Pro_NozzleDiameter_from.setIndex(setApp(val_SetupClassName, Resolved[1], mand[counter], bAdd[counter], bModify[counter], bView[counter], mcMode[counter], getWindowParent().nCurrMode, (BaseVar)prevBaseConfigParam));
                            prevBaseConfigParam.RegisterCallBacksForMin(this.udGroupBox0_wca_Pro_NozzleDiameter_from);
                        }
                    }
                    else
                    {
                        prevBaseConfigParam = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(Resolved[0], Resolved[1]);
                        if (prevBaseConfigParam != null)
                        {
                            this.udGroupBox0_wca_Pro_NozzleDiameter_from.setIndex(setApp(Resolved[0], Resolved[1], mand[counter], bAdd[counter], bModify[counter], bView[counter], mcMode[counter], getWindowParent().nCurrMode, (BaseVar)prevBaseConfigParam));
                            prevBaseConfigParam.RegisterCallBacksForMin(this.udGroupBox0_wca_Pro_NozzleDiameter_from);
                        }
                    }
                }
                // The regular 10 pt font differs from the bold 13 pt that row 0's plain label
                // received.
                this.udGroupBox0_st_wca_Pro_NozzleDiameter_from.Font = new Font("Arial", 10, FontStyle.Regular);
            }
            else if (order[counter] == "Max")
            {
                System.Windows.Forms.PictureBox p = new System.Windows.Forms.PictureBox();
                p.SetBounds(14 + 5, this.udGroupBox0_wca_Pro_NozzleDiameter_from.Top, 15, 15);
                this.udGroupBox0.Controls.Add(p);
                p.Image = bmpToMax;

                if (Resolved != null)
                {
                    if (_IsWizardChild)
                    {
                        string val_SetupClassName = Resolved[0] + "_Setup";

                        prevBaseConfigParam = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(val_SetupClassName, Resolved[1]);
                        if (prevBaseConfigParam != null)
                        {
                            this.udGroupBox0_wca_Pro_NozzleDiameter_from.setIndex(setApp(val_SetupClassName, Resolved[1], mand[counter], bAdd[counter], bModify[counter], bView[counter], mcMode[counter], getWindowParent().nCurrMode, (BaseVar)prevBaseConfigParam));
                            prevBaseConfigParam.RegisterCallBacksForMax(this.udGroupBox0_wca_Pro_NozzleDiameter_from);
                        }
                    }
                    else
                    {
                        prevBaseConfigParam = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(Resolved[0], Resolved[1]);
                        if (prevBaseConfigParam != null)
                        {
                            this.udGroupBox0_wca_Pro_NozzleDiameter_from.setIndex(setApp(Resolved[0], Resolved[1], mand[counter], bAdd[counter], bModify[counter], bView[counter], mcMode[counter], getWindowParent().nCurrMode, (BaseVar)prevBaseConfigParam));
                            prevBaseConfigParam.RegisterCallBacksForMax(this.udGroupBox0_wca_Pro_NozzleDiameter_from);
                        }
                    }
                }
                this.udGroupBox0_st_wca_Pro_NozzleDiameter_from.Font = new Font("Arial", 10, FontStyle.Regular);
            }
            else
            {
                if (udGroupBox0_wca_Pro_NozzleDiameter_from.thisType == "DTMTallSle" || udGroupBox0_wca_Pro_NozzleDiameter_from.thisType == "DTMSle_LongUnit" ||
                    udGroupBox0_wca_Pro_NozzleDiameter_from.thisType == "DTMCombo" || udGroupBox0_wca_Pro_NozzleDiameter_from.thisType == "DTMComboLong" || udGroupBox0_wca_Pro_NozzleDiameter_from.thisType == "DTMSle" ||
                    udGroupBox0_wca_Pro_NozzleDiameter_from.thisType == "DTMComboWithUnit" || udGroupBox0_wca_Pro_NozzleDiameter_from.thisType == "DTMSle_Density" || udGroupBox0_wca_Pro_NozzleDiameter_from.thisType == "DTMSle_LongUnit" ||
                    udGroupBox0_wca_Pro_NozzleDiameter_from.thisType == "DTMSleApplicationMode" || udGroupBox0_wca_Pro_NozzleDiameter_from.thisType == "DTMTallCombo" || udGroupBox0_wca_Pro_NozzleDiameter_from.thisType == "DTMTallSle_LongUnit")
                {
                    this.getWindowParent().SetHelpKeyword(this, GlobalHashTable.GetString(this._ScreenTitle));
                }

                Resolved = Constants.resolve(resource[counter]);
                if (Resolved[0] != "" && Resolved[0] != null && Resolved[0] != string.Empty && Resolved[1] != "" && Resolved[1] != null && Resolved[1] != string.Empty)
                {
                    if (_IsWizardChild)
                    {
                        string val_SetupClassName = Resolved[0] + "_Setup";

                        prevBaseConfigParam = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(val_SetupClassName, Resolved[1]);
                        udGroupBox0_wca_Pro_NozzleDiameter_from.AppClassName = val_SetupClassName;
                        udGroupBox0_wca_Pro_NozzleDiameter_from.AppFieldName = Resolved[1];
                        if (prevBaseConfigParam != null)
                        {
                            this.udGroupBox0_wca_Pro_NozzleDiameter_from.setIndex(setApp(val_SetupClassName, Resolved[1], mand[counter], bAdd[counter], bModify[counter], bView[counter], mcMode[counter], getWindowParent().nCurrMode, (BaseVar)prevBaseConfigParam));
                            prevBaseConfigParam.RegisterCallBacks(this.udGroupBox0_wca_Pro_NozzleDiameter_from);
                        }
                    }
                    else
                    {
                        prevBaseConfigParam = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(Resolved[0], Resolved[1]);
                        udGroupBox0_wca_Pro_NozzleDiameter_from.AppClassName = Resolved[0];
                        udGroupBox0_wca_Pro_NozzleDiameter_from.AppFieldName = Resolved[1];
                        if (prevBaseConfigParam != null)
                        {
                            this.udGroupBox0_wca_Pro_NozzleDiameter_from.setIndex(setApp(Resolved[0], Resolved[1], mand[counter], bAdd[counter], bModify[counter], bView[counter], mcMode[counter], getWindowParent().nCurrMode, (BaseVar)prevBaseConfigParam));
                            prevBaseConfigParam.RegisterCallBacks(this.udGroupBox0_wca_Pro_NozzleDiameter_from);
                        }
                    }
                    this.udGroupBox0_st_wca_Pro_NozzleDiameter_from.Font = new Font("Arial", 13, FontStyle.Bold);
                    this.udGroupBox0_st_wca_Pro_NozzleDiameter_from.Height = this.udGroupBox0_wca_Pro_NozzleDiameter_from.Height;// Proper Alignment of Label with GuControls
                    this.udGroupBox0_st_wca_Pro_NozzleDiameter_from.Width = 164;
                    // If row 1 were plain, the look-ahead would check order[2]. That entry is Max,
                    // not Min, so no height change would follow.
                    if (counter < (order.Length - 1) &&
                        order[counter + 1] == "Min")
                    {
                        if (udGroupBox0_wca_Pro_NozzleDiameter_from.thisType == "DTMTallSle" ||
                            udGroupBox0_wca_Pro_NozzleDiameter_from.thisType == "DTMSle_LongUnit")
                        {
                            this.udGroupBox0_wca_Pro_NozzleDiameter_from.Height = 39;                       // to adjust the height
                        }
                        else
                        {
                            this.udGroupBox0_wca_Pro_NozzleDiameter_from.Height = 22;                       // to adjust the height
                        }
                    }
                }
                else
                {
                    if (order[counter] != "" && order[counter] != string.Empty && order[counter] != null)
                    {
                        this.udGroupBox0_wca_Pro_NozzleDiameter_from.SetControlValue(null, order[counter]);
                    }
                }
            }
            if (mand[counter] == true)
            {
                String str = this.udGroupBox0_st_wca_Pro_NozzleDiameter_from.Text;
                str = str + "*";
                this.udGroupBox0_st_wca_Pro_NozzleDiameter_from.Text = str;
            }
            // Row 1 receives the tips of row 0's parameter, since the Min branch looked up the
            // same names.
            if (prevBaseConfigParam != null)
            {
                udGroupBox0_wca_Pro_NozzleDiameter_from.SetLongToolTipText(prevBaseConfigParam.LongTip);
                udGroupBox0_wca_Pro_NozzleDiameter_from.SetShortTipText(prevBaseConfigParam.ShortTip);
            }
            this.udGroupBox0_wca_Pro_NozzleDiameter_from.setWindowParent(this.getWindowParent());
            // bView[1] is true, so the from input stays writable until UpdateForUserLevel decides.
            this.udGroupBox0_wca_Pro_NozzleDiameter_from.SetReadOnly(!bView[counter]);
            counter++;

            // Row 2 begins. counter is 2 and order[2] is Max, so only the Max branch runs, again
            // with row 0's Resolved pair.
            this.udGroupBox0_wca_Pro_NozzleDiameter_to.Left = 14 + 171;

            this.udGroupBox0_wca_Pro_NozzleDiameter_to.setWindowParent(this.getWindowParent());

            this.udGroupBox0_wca_Pro_NozzleDiameter_to.setPanelParent(this);

            this.udGroupBox0_st_wca_Pro_NozzleDiameter_to.Text = GlobalHashTable.GetString(this.udGroupBox0_st_wca_Pro_NozzleDiameter_to.StringId);

            prevBaseConfigParam = null;
            // Not taken for row 2; it would place the default icon at x 4.
            if (order[counter] == "DefaultValue")
            {
                System.Windows.Forms.PictureBox p = new System.Windows.Forms.PictureBox();
                p.SetBounds(4, this.udGroupBox0_wca_Pro_NozzleDiameter_to.Top, 15, 15);
                this.udGroupBox0.Controls.Add(p);
                p.Image = bmpDefault;

                if (Resolved != null)
                {

                    if (_IsWizardChild)
                    {
                        string val_SetupClassName = Resolved[0] + "_Setup";

                        prevBaseConfigParam = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(val_SetupClassName, Resolved[1]);

                        if (prevBaseConfigParam != null)
                        {
                            this.udGroupBox0_wca_Pro_NozzleDiameter_to.setIndex(setApp(val_SetupClassName, Resolved[1], mand[counter], bAdd[counter], bModify[counter], bView[counter], mcMode[counter], getWindowParent().nCurrMode, (BaseVar)prevBaseConfigParam));
                            prevBaseConfigParam.RegisterCallBacksForDefault(this.udGroupBox0_wca_Pro_NozzleDiameter_to);
                        }
                    }
                    else
                    {
                        prevBaseConfigParam = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(Resolved[0], Resolved[1]);

                        if (prevBaseConfigParam != null)
                        {
                            this.udGroupBox0_wca_Pro_NozzleDiameter_to.setIndex(setApp(Resolved[0], Resolved[1], mand[counter], bAdd[counter], bModify[counter], bView[counter], mcMode[counter], getWindowParent().nCurrMode, (BaseVar)prevBaseConfigParam));
                            prevBaseConfigParam.RegisterCallBacksForDefault(this.udGroupBox0_wca_Pro_NozzleDiameter_to);
                        }
                    }
                }
                this.udGroupBox0_st_wca_Pro_NozzleDiameter_to.Font = new Font("Arial", 10, FontStyle.Regular);
            }
            else if (order[counter] == "Range")
            {
                System.Windows.Forms.PictureBox p = new System.Windows.Forms.PictureBox();
                p.SetBounds(4, this.udGroupBox0_wca_Pro_NozzleDiameter_to.Top, 15, 15);
                this.udGroupBox0.Controls.Add(p);
                p.Image = bmpRange;

                if (Resolved != null)
                {
                    if (_IsWizardChild)
                    {
                        string val_SetupClassName = Resolved[0] + "_Setup";

                        prevBaseConfigParam = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(val_SetupClassName, Resolved[1]);
                        if (prevBaseConfigParam != null)
                        {
                            this.udGroupBox0_wca_Pro_NozzleDiameter_to.setIndex(setApp(val_SetupClassName, Resolved[1], mand[counter], bAdd[counter], bModify[counter], bView[counter], mcMode[counter], getWindowParent().nCurrMode, (BaseVar)prevBaseConfigParam));
                            prevBaseConfigParam.RegisterCallBacksForRange(this.udGroupBox0_wca_Pro_NozzleDiameter_to);
                        }
                    }
                    else
                    {
                        prevBaseConfigParam = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(Resolved[0], Resolved[1]);
                        if (prevBaseConfigParam != null)
                        {
                            this.udGroupBox0_wca_Pro_NozzleDiameter_to.setIndex(setApp(Resolved[0], Resolved[1], mand[counter], bAdd[counter], bModify[counter], bView[counter], mcMode[counter], getWindowParent().nCurrMode, (BaseVar)prevBaseConfigParam));
                            prevBaseConfigParam.RegisterCallBacksForRange(this.udGroupBox0_wca_Pro_NozzleDiameter_to);
                        }
                    }
                }
                this.udGroupBox0_st_wca_Pro_NozzleDiameter_to.Font = new Font("Arial", 10, FontStyle.Regular);
            }
            else if (order[counter] == "Min")
            {
                System.Windows.Forms.PictureBox p = new System.Windows.Forms.PictureBox();
                p.SetBounds(14 + 5, this.udGroupBox0_wca_Pro_NozzleDiameter_to.Top, 15, 15);
                this.udGroupBox0.Controls.Add(p);
                p.Image = bmpFromMin;

                if (Resolved != null)
                {
                    if (_IsWizardChild)
                    {
                        string val_SetupClassName = Resolved[0] + "_Setup";

                        prevBaseConfigParam = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(val_SetupClassName, Resolved[1]);
                        if (prevBaseConfigParam != null)
                        {
                            this.udGroupBox0_wca_Pro_NozzleDiameter_to.setIndex(setApp(val_SetupClassName, Resolved[1], mand[counter], bAdd[counter], bModify[counter], bView[counter], mcMode[counter], getWindowParent().nCurrMode, (BaseVar)prevBaseConfigParam));
                            prevBaseConfigParam.RegisterCallBacksForMin(this.udGroupBox0_wca_Pro_NozzleDiameter_to);
                        }
                    }
                    else
                    {
                        prevBaseConfigParam = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(Resolved[0], Resolved[1]);
                        if (prevBaseConfigParam != null)
                        {
                            this.udGroupBox0_wca_Pro_NozzleDiameter_to.setIndex(setApp(Resolved[0], Resolved[1], mand[counter], bAdd[counter], bModify[counter], bView[counter], mcMode[counter], getWindowParent().nCurrMode, (BaseVar)prevBaseConfigParam));
                            prevBaseConfigParam.RegisterCallBacksForMin(this.udGroupBox0_wca_Pro_NozzleDiameter_to);
                        }
                    }
                }
                this.udGroupBox0_st_wca_Pro_NozzleDiameter_to.Font = new Font("Arial", 10, FontStyle.Regular);
            }
            else if (order[counter] == "Max")
            {
                System.Windows.Forms.PictureBox p = new System.Windows.Forms.PictureBox();
                p.SetBounds(14 + 5, this.udGroupBox0_wca_Pro_NozzleDiameter_to.Top, 15, 15);
                this.udGroupBox0.Controls.Add(p);
                p.Image = bmpToMax;

                if (Resolved != null)
                {
                    if (_IsWizardChild)
                    {
                        string val_SetupClassName = Resolved[0] + "_Setup";

                        prevBaseConfigParam = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(val_SetupClassName, Resolved[1]);
                        if (prevBaseConfigParam != null)
                        {
                            // In wizard mode the Max binding also goes to the _Setup class, which
                            // keeps all three rows on the same copy of the parameter.
                            this.udGroupBox0_wca_Pro_NozzleDiameter_to.setIndex(setApp(val_SetupClassName, Resolved[1], mand[counter], bAdd[counter], bModify[counter], bView[counter], mcMode[counter], getWindowParent().nCurrMode, (BaseVar)prevBaseConfigParam));
                            prevBaseConfigParam.RegisterCallBacksForMax(this.udGroupBox0_wca_Pro_NozzleDiameter_to);
                        }
                    }
                    else
                    {
                        prevBaseConfigParam = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(Resolved[0], Resolved[1]);
                        if (prevBaseConfigParam != null)
                        {
                            this.udGroupBox0_wca_Pro_NozzleDiameter_to.setIndex(setApp(Resolved[0], Resolved[1], mand[counter], bAdd[counter], bModify[counter], bView[counter], mcMode[counter], getWindowParent().nCurrMode, (BaseVar)prevBaseConfigParam));
                            prevBaseConfigParam.RegisterCallBacksForMax(this.udGroupBox0_wca_Pro_NozzleDiameter_to);
                        }
                    }
                }
                this.udGroupBox0_st_wca_Pro_NozzleDiameter_to.Font = new Font("Arial", 10, FontStyle.Regular);
            }
            else
            {
                if (udGroupBox0_wca_Pro_NozzleDiameter_to.thisType == "DTMTallSle" || udGroupBox0_wca_Pro_NozzleDiameter_to.thisType == "DTMSle_LongUnit" ||
                    udGroupBox0_wca_Pro_NozzleDiameter_to.thisType == "DTMCombo" || udGroupBox0_wca_Pro_NozzleDiameter_to.thisType == "DTMComboLong" || udGroupBox0_wca_Pro_NozzleDiameter_to.thisType == "DTMSle" ||
                    udGroupBox0_wca_Pro_NozzleDiameter_to.thisType == "DTMComboWithUnit" || udGroupBox0_wca_Pro_NozzleDiameter_to.thisType == "DTMSle_Density" || udGroupBox0_wca_Pro_NozzleDiameter_to.thisType == "DTMSle_LongUnit" ||
                    udGroupBox0_wca_Pro_NozzleDiameter_to.thisType == "DTMSleApplicationMode" || udGroupBox0_wca_Pro_NozzleDiameter_to.thisType == "DTMTallCombo" || udGroupBox0_wca_Pro_NozzleDiameter_to.thisType == "DTMTallSle_LongUnit")
                {
                    this.getWindowParent().SetHelpKeyword(this, GlobalHashTable.GetString(this._ScreenTitle));
                }

                Resolved = Constants.resolve(resource[counter]);
                if (Resolved[0] != "" && Resolved[0] != null && Resolved[0] != string.Empty && Resolved[1] != "" && Resolved[1] != null && Resolved[1] != string.Empty)
                {
                    if (_IsWizardChild)
                    {
                        string val_SetupClassName = Resolved[0] + "_Setup";

                        prevBaseConfigParam = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(val_SetupClassName, Resolved[1]);
                        udGroupBox0_wca_Pro_NozzleDiameter_to.AppClassName = val_SetupClassName;
                        udGroupBox0_wca_Pro_NozzleDiameter_to.AppFieldName = Resolved[1];
                        if (prevBaseConfigParam != null)
                        {
                            this.udGroupBox0_wca_Pro_NozzleDiameter_to.setIndex(setApp(val_SetupClassName, Resolved[1], mand[counter], bAdd[counter], bModify[counter], bView[counter], mcMode[counter], getWindowParent().nCurrMode, (BaseVar)prevBaseConfigParam));
                            prevBaseConfigParam.RegisterCallBacks(this.udGroupBox0_wca_Pro_NozzleDiameter_to);
                        }
                    }
                    else
                    {
                        prevBaseConfigParam = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(Resolved[0], Resolved[1]);
                        udGroupBox0_wca_Pro_NozzleDiameter_to.AppClassName = Resolved[0];
                        udGroupBox0_wca_Pro_NozzleDiameter_to.AppFieldName = Resolved[1];
                        if (prevBaseConfigParam != null)
                        {
                            this.udGroupBox0_wca_Pro_NozzleDiameter_to.setIndex(setApp(Resolved[0], Resolved[1], mand[counter], bAdd[counter], bModify[counter], bView[counter], mcMode[counter], getWindowParent().nCurrMode, (BaseVar)prevBaseConfigParam));
                            prevBaseConfigParam.RegisterCallBacks(this.udGroupBox0_wca_Pro_NozzleDiameter_to);
                        }
                    }
                    this.udGroupBox0_st_wca_Pro_NozzleDiameter_to.Font = new Font("Arial", 13, FontStyle.Bold);
                    this.udGroupBox0_st_wca_Pro_NozzleDiameter_to.Height = this.udGroupBox0_wca_Pro_NozzleDiameter_to.Height;// Proper Alignment of Label with GuControls
                    this.udGroupBox0_st_wca_Pro_NozzleDiameter_to.Width = 164;
                    // For the last row, counter is 2 and order.Length - 1 is 2. The test is false,
                    // so order[3] is never read.
                    if (counter < (order.Length - 1) &&
                        order[counter + 1] == "Min")
                    {
                        if (udGroupBox0_wca_Pro_NozzleDiameter_to.thisType == "DTMTallSle" ||
                            udGroupBox0_wca_Pro_NozzleDiameter_to.thisType == "DTMSle_LongUnit")
                        {
                            this.udGroupBox0_wca_Pro_NozzleDiameter_to.Height = 39;                       // to adjust the height
                        }
                        else
                        {
                            this.udGroupBox0_wca_Pro_NozzleDiameter_to.Height = 22;                       // to adjust the height
                        }
                    }
                }
                else
                {
                    if (order[counter] != "" && order[counter] != string.Empty && order[counter] != null)
                    {
                        this.udGroupBox0_wca_Pro_NozzleDiameter_to.SetControlValue(null, order[counter]);
                    }
                }
            }
            if (mand[counter] == true)
            {
                String str = this.udGroupBox0_st_wca_Pro_NozzleDiameter_to.Text;
                str = str + "*";
                this.udGroupBox0_st_wca_Pro_NozzleDiameter_to.Text = str;
            }
            // Row 2 also shows row 0's tips, because the Max branch looked up the same parameter.
            if (prevBaseConfigParam != null)
            {
                udGroupBox0_wca_Pro_NozzleDiameter_to.SetLongToolTipText(prevBaseConfigParam.LongTip);
                udGroupBox0_wca_Pro_NozzleDiameter_to.SetShortTipText(prevBaseConfigParam.ShortTip);
            }
            this.udGroupBox0_wca_Pro_NozzleDiameter_to.setWindowParent(this.getWindowParent());
            this.udGroupBox0_wca_Pro_NozzleDiameter_to.SetReadOnly(!bView[counter]);
            // After this step counter is 3, one past the last array position, and the method ends.
            counter++;
        }
        #endregion SetComponentProperties

        /// <summary>
        /// Forwards the report only when the panel is a wizard child and has a panel parent. In any
        /// other state the report is ignored.
        /// </summary>
        public override void HandleInvalidValue(bool IsInvalid)
        {
            if (_IsWizardChild && panelParent != null)
                panelParent.HandleInvalidValue(IsInvalid);
        }

        public void Clear()
        {

        }

        public override void paint()
        {
        }

        /// <summary>
        /// Finds which input raised the event and draws the picture for the parameter bound to it.
        /// It indexes vFieldProp with the input's stored index directly, so it expects
        /// setComponentProp to have assigned that index. Because rows 1 and 2 were bound with row
        /// 0's names, focusing any of the three inputs normally shows the same parameter's picture.
        /// </summary>
        public override void processFocusGained(object sender, System.EventArgs e)
        {
            McFieldProp fieldProp = null;
            BaseConfigParam param = null;
            if (sender.Equals(udGroupBox0_wca_NozzleDiameter))
            {
                // The record's class and field names lead to the parameter that DrawImageInScreen
                // renders.
                fieldProp = (McFieldProp)vFieldProp[udGroupBox0_wca_NozzleDiameter.getIndex()];
                if (fieldProp != null)
                {
                    param = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(fieldProp.sAppClassName, fieldProp.sAppClassFieldName);
                    if (param != null)
                    {
                        DrawImageInScreen(param);
                    }
                }
            }
            // A separate test rather than an else branch. Since the three inputs are different
            // objects, a sender can match at most one block.
            if (sender.Equals(udGroupBox0_wca_Pro_NozzleDiameter_from))
            {
                fieldProp = (McFieldProp)vFieldProp[udGroupBox0_wca_Pro_NozzleDiameter_from.getIndex()];
                if (fieldProp != null)
                {
                    param = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(fieldProp.sAppClassName, fieldProp.sAppClassFieldName);
                    if (param != null)
                    {
                        DrawImageInScreen(param);
                    }
                }
            }
            if (sender.Equals(udGroupBox0_wca_Pro_NozzleDiameter_to))
            {
                fieldProp = (McFieldProp)vFieldProp[udGroupBox0_wca_Pro_NozzleDiameter_to.getIndex()];
                if (fieldProp != null)
                {
                    param = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(fieldProp.sAppClassName, fieldProp.sAppClassFieldName);
                    if (param != null)
                    {
                        DrawImageInScreen(param);
                    }
                }

            }

        }

        /// <summary>
        /// Calls setToAttr on the input that lost focus, then looks up its parameter. The picture
        /// is redrawn only when that parameter is a ListConfigParam; other parameter types keep the
        /// picture drawn on focus. A null sender returns immediately, before any input comparison.
        /// </summary>
        public override void processFocusLost(object sender, System.EventArgs e)
        {
            if (sender == null) return;

            McFieldProp fieldProp = null;
            BaseConfigParam param = null;
            if (sender.Equals(udGroupBox0_wca_NozzleDiameter))
            {
                // Runs before the parameter lookup, so any redraw below happens after setToAttr
                // has run on the input.
                udGroupBox0_wca_NozzleDiameter.setToAttr();
                fieldProp = (McFieldProp)vFieldProp[udGroupBox0_wca_NozzleDiameter.getIndex()];
                if (fieldProp != null)
                {
                    param = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(fieldProp.sAppClassName, fieldProp.sAppClassFieldName);
                    if (param != null)
                    {
                        // List parameters are the only type redrawn on focus loss.
                        if (param.GetParamType() == BaseVar.ParamType.ListConfigParam)
                        {
                            DrawImageInScreen(param);
                        }
                    }
                }
            }
            if (sender.Equals(udGroupBox0_wca_Pro_NozzleDiameter_from))
            {
                udGroupBox0_wca_Pro_NozzleDiameter_from.setToAttr();
                fieldProp = (McFieldProp)vFieldProp[udGroupBox0_wca_Pro_NozzleDiameter_from.getIndex()];
                if (fieldProp != null)
                {
                    param = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(fieldProp.sAppClassName, fieldProp.sAppClassFieldName);
                    if (param != null)
                    {
                        if (param.GetParamType() == BaseVar.ParamType.ListConfigParam)
                        {
                            DrawImageInScreen(param);
                        }
                    }
                }
            }
            if (sender.Equals(udGroupBox0_wca_Pro_NozzleDiameter_to))
            {
                udGroupBox0_wca_Pro_NozzleDiameter_to.setToAttr();
                fieldProp = (McFieldProp)vFieldProp[udGroupBox0_wca_Pro_NozzleDiameter_to.getIndex()];
                if (fieldProp != null)
                {
                    param = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(fieldProp.sAppClassName, fieldProp.sAppClassFieldName);
                    if (param != null)
                    {
                        if (param.GetParamType() == BaseVar.ParamType.ListConfigParam)
                        {
                            DrawImageInScreen(param);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Stores the check status through the window parent rather than in this panel.
        /// </summary>
        public override void setItemCheckStatus(bool b)
        {
            this.getWindowParent().setItemCheckStatus(b);
        }

        /// <summary>
        /// Reads the status from the window parent for the given component. This keeps it
        /// consistent with what setItemCheckStatus stored.
        /// </summary>
        public override bool getItemCheckStatus(McIntComponent comp)
        {
            return this.getWindowParent().getItemCheckStatus(comp);
        }

        public override void udClose()
        {
        }

        /// <summary>
        /// Returns an empty array for any ButtonName.
        /// </summary>
        private string[] getChild(string ButtonName)
        {
            string[] Child;

            string[] dummy = { };

            Child = dummy;
            return Child;
        }

        public gu_vertGroupButtonList getGroupButton()
        {
            return VertGroupButtonList;
        }

        /// <summary>
        /// Disables this panel through setEnable and puts the button list into view-only mode as
        /// well.
        /// </summary>
        public void makeAllViewOnly()
        {
            this.setEnable(false);
            VertGroupButtonList.makeAllViewOnly();
        }

        /// <summary>
        /// Acts only when bItemCheckStatus is true. It keeps the sender in btnObj and runs procBut
        /// on a new thread, so the click handler returns at once.
        /// </summary>
        public override void processButtonClick(object sender)
        {
            if (bItemCheckStatus)
            {
                // Set before the thread starts, so procBut sees this click's sender. A later click
                // replaces it.
                btnObj = sender;
                // procBut runs outside the UI thread, so any control access placed there has to be
                // marshalled back with Invoke. A new Thread is a foreground thread by default and
                // keeps the process alive until procBut returns.
                System.Threading.Thread bgThread = new System.Threading.Thread(new System.Threading.ThreadStart(procBut));
                bgThread.Start();
            }
        }

        /// <summary>
        /// Runs on the thread started by processButtonClick. btnObj holds the sender of the click
        /// that started it.
        /// </summary>
        public void procBut()
        {
        }

        /// <summary>
        /// Only stores the parent. HandleInvalidValue and DetectInvalidParams use it when the
        /// wizard flag is set.
        /// </summary>
        public override void setPanelParent(gu_JPanel parent)
        {
            this.panelParent = parent;
        }

        /// <summary>
        /// Reloads label texts from GlobalHashTable and redoes every callback registration. It
        /// first calls UnRegisterCallBacks, then repeats setComponentProp's per-row branch choice
        /// without setApp, icons, fonts or layout, so the vFieldProp indices from Init stay
        /// unchanged. Without a window parent it skips all of this and only reapplies user-level
        /// access.
        /// </summary>
        override public void UpdateDisplayText()
        {
            if (this.getWindowParent() != null)
            {
                // Removes the existing registrations before the same ones are made again below. It
                // relies on the indices still pointing at the fields bound in Init.
                UnRegisterCallBacks();
                // These order's should be same in all the 3 functions setVisualProp, setComponentProp, UpdateDisplayText 

                int counter = 0;
                // These arrays must match setComponentProp. With them, row 0 re-registers plain
                // callbacks, row 1 Min and row 2 Max, all on row 0's parameter.
                string[] resource = { "ConfigData::NozzleDiameter", "::", "::" };
                string[] order = { "", "Min", "Max" };

                counter = 0;

                // Starts null so that only a plain row can supply the class and field names. Row 0
                // fills it before rows 1 and 2 need it.
                string[] Resolved = null;
                // Label text is refreshed from GlobalHashTable before rebinding, so a change of
                // language shows up here.
                this.udGroupBox0_st_wca_NozzleDiameter.Text = GlobalHashTable.GetString(this.udGroupBox0_st_wca_NozzleDiameter.StringId);
                // Reset for each row so that the tooltip refresh after the branch uses only this
                // row's lookup.
                BaseConfigParam param = null;

                // Not taken for row 0 with the current order; a DefaultValue row would re-register
                // DefaultValue callbacks only.
                if (order[counter] == "DefaultValue")
                {
                    if (Resolved != null)
                    {
                        if (_IsWizardChild)
                        {
                            string val_SetupClassName = Resolved[0] + "_Setup";

                            param = (BaseConfigParam)(this.getWindowParent().retrieveFieldFirstLevel(val_SetupClassName, Resolved[1]));
                            if (param != null)
                            {
                                param.RegisterCallBacksForDefault(this.udGroupBox0_wca_NozzleDiameter);
                            }
                        }
                        else
                        {
                            param = (BaseConfigParam)(this.getWindowParent().retrieveFieldFirstLevel(Resolved[0], Resolved[1]));
                            if (param != null)
                            {
                                param.RegisterCallBacksForDefault(this.udGroupBox0_wca_NozzleDiameter);
                            }
                        }
                    }
                }
                else if (order[counter] == "Range")
                {
                    if (Resolved != null)
                    {
                        if (_IsWizardChild)
                        {
                            string val_SetupClassName = Resolved[0] + "_Setup";

                            param = (BaseConfigParam)(this.getWindowParent().retrieveFieldFirstLevel(val_SetupClassName, Resolved[1]));
                            if (param != null)
                            {
                                param.RegisterCallBacksForRange(this.udGroupBox0_wca_NozzleDiameter);
                            }
                        }
                        else
                        {
                            param = (BaseConfigParam)(this.getWindowParent().retrieveFieldFirstLevel(Resolved[0], Resolved[1]));
                            if (param != null)
                            {
                                param.RegisterCallBacksForRange(this.udGroupBox0_wca_NozzleDiameter);
                            }
                        }
                    }
                }
                else if (order[counter] == "Min")
                {
                    if (Resolved != null)
                    {
                        if (_IsWizardChild)
                        {
                            string val_SetupClassName = Resolved[0] + "_Setup";

                            param = (BaseConfigParam)(this.getWindowParent().retrieveFieldFirstLevel(val_SetupClassName, Resolved[1]));
                            if (param != null)
                            {
                                param.RegisterCallBacksForMin(this.udGroupBox0_wca_NozzleDiameter);
                            }
                        }
                        else
                        {
                            param = (BaseConfigParam)(this.getWindowParent().retrieveFieldFirstLevel(Resolved[0], Resolved[1]));
                            if (param != null)
                            {
                                param.RegisterCallBacksForMin(this.udGroupBox0_wca_NozzleDiameter);
                            }
                        }
                    }
                }
                else if (order[counter] == "Max")
                {
                    if (Resolved != null)
                    {
                        if (_IsWizardChild)
                        {
                            string val_SetupClassName = Resolved[0] + "_Setup";

                            param = (BaseConfigParam)(this.getWindowParent().retrieveFieldFirstLevel(val_SetupClassName, Resolved[1]));
                            if (param != null)
                            {
                                param.RegisterCallBacksForMax(this.udGroupBox0_wca_NozzleDiameter);
                            }
                        }
                        else
                        {
                            param = (BaseConfigParam)(this.getWindowParent().retrieveFieldFirstLevel(Resolved[0], Resolved[1]));
                            if (param != null)
                            {
                                param.RegisterCallBacksForMax(this.udGroupBox0_wca_NozzleDiameter);
                            }
                        }
                    }
                }
                else
                {
                    // The help keyword is set again from the localized screen title, so it follows
                    // a change of language as well.
                    if (udGroupBox0_wca_NozzleDiameter.thisType == "DTMTallSle" || udGroupBox0_wca_NozzleDiameter.thisType == "DTMSle_LongUnit" ||
                        udGroupBox0_wca_NozzleDiameter.thisType == "DTMCombo" || udGroupBox0_wca_NozzleDiameter.thisType == "DTMComboLong" || udGroupBox0_wca_NozzleDiameter.thisType == "DTMSle" ||
                        udGroupBox0_wca_NozzleDiameter.thisType == "DTMComboWithUnit" || udGroupBox0_wca_NozzleDiameter.thisType == "DTMSle_Density" || udGroupBox0_wca_NozzleDiameter.thisType == "DTMSle_LongUnit" ||
                        udGroupBox0_wca_NozzleDiameter.thisType == "DTMSleApplicationMode" || udGroupBox0_wca_NozzleDiameter.thisType == "DTMTallCombo" || udGroupBox0_wca_NozzleDiameter.thisType == "DTMTallSle_LongUnit")
                    {
                        this.getWindowParent().SetHelpKeyword(this, GlobalHashTable.GetString(this._ScreenTitle));
                    }

                    // Re-resolves ConfigData::NozzleDiameter for row 0. The result also serves
                    // rows 1 and 2, because Resolved is not cleared between rows.
                    Resolved = Constants.resolve(resource[counter]);
                    if (Resolved[0] != "" && Resolved[0] != null && Resolved[0] != string.Empty && Resolved[1] != "" && Resolved[1] != null && Resolved[1] != string.Empty)
                    {
                        // The wizard flag is read at this point. If it changed after Init, the
                        // registrations here go to a different class than the vFieldProp entries
                        // name.
                        if (_IsWizardChild)
                        {
                            string val_SetupClassName = Resolved[0] + "_Setup";

                            param = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(val_SetupClassName, Resolved[1]);
                            // The names on the input are refreshed even when the lookup finds no
                            // parameter.
                            udGroupBox0_wca_NozzleDiameter.AppClassName = val_SetupClassName;
                            udGroupBox0_wca_NozzleDiameter.AppFieldName = Resolved[1];
                            if (param != null)
                            {
                                param.RegisterCallBacks(this.udGroupBox0_wca_NozzleDiameter);
                            }
                        }
                        else
                        {
                            param = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(Resolved[0], Resolved[1]);
                            udGroupBox0_wca_NozzleDiameter.AppClassName = Resolved[0];
                            udGroupBox0_wca_NozzleDiameter.AppFieldName = Resolved[1];
                            if (param != null)
                            {
                                param.RegisterCallBacks(this.udGroupBox0_wca_NozzleDiameter);
                            }
                        }
                    }
                    else
                    {
                        // Reached only when resolving fails. Row 0's empty order entry leaves the
                        // input value as it is.
                        if (order[counter] != "" && order[counter] != string.Empty && order[counter] != null)
                        {
                            this.udGroupBox0_wca_NozzleDiameter.SetControlValue(null, order[counter]);
                        }
                    }
                }
                // Tooltips are refreshed from the parameter just found, so they follow a language
                // change too.
                if (param != null)
                {
                    udGroupBox0_wca_NozzleDiameter.SetLongToolTipText(param.LongTip);
                    udGroupBox0_wca_NozzleDiameter.SetShortTipText(param.ShortTip);
                }
                counter++;

                // Row 1: the label text is reloaded, then the Min branch re-registers Min
                // callbacks on row 0's parameter.
                this.udGroupBox0_st_wca_Pro_NozzleDiameter_from.Text = GlobalHashTable.GetString(this.udGroupBox0_st_wca_Pro_NozzleDiameter_from.StringId);
                param = null;

                // Not taken for row 1 with the current order.
                if (order[counter] == "DefaultValue")
                {
                    if (Resolved != null)
                    {
                        if (_IsWizardChild)
                        {
                            string val_SetupClassName = Resolved[0] + "_Setup";

                            param = (BaseConfigParam)(this.getWindowParent().retrieveFieldFirstLevel(val_SetupClassName, Resolved[1]));
                            if (param != null)
                            {
                                param.RegisterCallBacksForDefault(this.udGroupBox0_wca_Pro_NozzleDiameter_from);
                            }
                        }
                        else
                        {
                            param = (BaseConfigParam)(this.getWindowParent().retrieveFieldFirstLevel(Resolved[0], Resolved[1]));
                            if (param != null)
                            {
                                param.RegisterCallBacksForDefault(this.udGroupBox0_wca_Pro_NozzleDiameter_from);
                            }
                        }
                    }
                }
                else if (order[counter] == "Range")
                {
                    if (Resolved != null)
                    {
                        if (_IsWizardChild)
                        {
                            string val_SetupClassName = Resolved[0] + "_Setup";

                            param = (BaseConfigParam)(this.getWindowParent().retrieveFieldFirstLevel(val_SetupClassName, Resolved[1]));
                            if (param != null)
                            {
                                param.RegisterCallBacksForRange(this.udGroupBox0_wca_Pro_NozzleDiameter_from);
                            }
                        }
                        else
                        {
                            param = (BaseConfigParam)(this.getWindowParent().retrieveFieldFirstLevel(Resolved[0], Resolved[1]));
                            if (param != null)
                            {
                                param.RegisterCallBacksForRange(this.udGroupBox0_wca_Pro_NozzleDiameter_from);
                            }
                        }
                    }
                }
                else if (order[counter] == "Min")
                {
                    if (Resolved != null)
                    {
                        if (_IsWizardChild)
                        {
                            string val_SetupClassName = Resolved[0] + "_Setup";

                            param = (BaseConfigParam)(this.getWindowParent().retrieveFieldFirstLevel(val_SetupClassName, Resolved[1]));
                            if (param != null)
                            {
                                param.RegisterCallBacksForMin(this.udGroupBox0_wca_Pro_NozzleDiameter_from);
                            }
                        }
                        else
                        {
                            param = (BaseConfigParam)(this.getWindowParent().retrieveFieldFirstLevel(Resolved[0], Resolved[1]));
                            if (param != null)
                            {
                                param.RegisterCallBacksForMin(this.udGroupBox0_wca_Pro_NozzleDiameter_from);
                            }
                        }
                    }
                }
                else if (order[counter] == "Max")
                {
                    if (Resolved != null)
                    {
                        if (_IsWizardChild)
                        {
                            string val_SetupClassName = Resolved[0] + "_Setup";

                            param = (BaseConfigParam)(this.getWindowParent().retrieveFieldFirstLevel(val_SetupClassName, Resolved[1]));
                            if (param != null)
                            {
                                param.RegisterCallBacksForMax(this.udGroupBox0_wca_Pro_NozzleDiameter_from);
                            }
                        }
                        else
                        {
                            param = (BaseConfigParam)(this.getWindowParent().retrieveFieldFirstLevel(Resolved[0], Resolved[1]));
                            if (param != null)
                            {
                                param.RegisterCallBacksForMax(this.udGroupBox0_wca_Pro_NozzleDiameter_from);
                            }
                        }
                    }
                }
                else
                {
                    if (udGroupBox0_wca_Pro_NozzleDiameter_from.thisType == "DTMTallSle" || udGroupBox0_wca_Pro_NozzleDiameter_from.thisType == "DTMSle_LongUnit" ||
                        udGroupBox0_wca_Pro_NozzleDiameter_from.thisType == "DTMCombo" || udGroupBox0_wca_Pro_NozzleDiameter_from.thisType == "DTMComboLong" || udGroupBox0_wca_Pro_NozzleDiameter_from.thisType == "DTMSle" ||
                        udGroupBox0_wca_Pro_NozzleDiameter_from.thisType == "DTMComboWithUnit" || udGroupBox0_wca_Pro_NozzleDiameter_from.thisType == "DTMSle_Density" || udGroupBox0_wca_Pro_NozzleDiameter_from.thisType == "DTMSle_LongUnit" ||
                        udGroupBox0_wca_Pro_NozzleDiameter_from.thisType == "DTMSleApplicationMode" || udGroupBox0_wca_Pro_NozzleDiameter_from.thisType == "DTMTallCombo" || udGroupBox0_wca_Pro_NozzleDiameter_from.thisType == "DTMTallSle_LongUnit")
                    {
                        this.getWindowParent().SetHelpKeyword(this, GlobalHashTable.GetString(this._ScreenTitle));
                    }

                    Resolved = Constants.resolve(resource[counter]);
                    if (Resolved[0] != "" && Resolved[0] != null && Resolved[0] != string.Empty && Resolved[1] != "" && Resolved[1] != null && Resolved[1] != string.Empty)
                    {
                        if (_IsWizardChild)
                        {
                            string val_SetupClassName = Resolved[0] + "_Setup";

                            param = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(val_SetupClassName, Resolved[1]);
                            udGroupBox0_wca_Pro_NozzleDiameter_from.AppClassName = val_SetupClassName;
                            udGroupBox0_wca_Pro_NozzleDiameter_from.AppFieldName = Resolved[1];
                            if (param != null)
                            {
                                param.RegisterCallBacks(this.udGroupBox0_wca_Pro_NozzleDiameter_from);
                            }
                        }
                        else
                        {
                            param = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(Resolved[0], Resolved[1]);
                            udGroupBox0_wca_Pro_NozzleDiameter_from.AppClassName = Resolved[0];
                            udGroupBox0_wca_Pro_NozzleDiameter_from.AppFieldName = Resolved[1];
                            if (param != null)
                            {
                                param.RegisterCallBacks(this.udGroupBox0_wca_Pro_NozzleDiameter_from);
                            }
                        }
                    }
                    else
                    {
                        if (order[counter] != "" && order[counter] != string.Empty && order[counter] != null)
                        {
                            this.udGroupBox0_wca_Pro_NozzleDiameter_from.SetControlValue(null, order[counter]);
                        }
                    }
                }
                // Row 1's tips come from row 0's parameter, as in setComponentProp.
                if (param != null)
                {
                    udGroupBox0_wca_Pro_NozzleDiameter_from.SetLongToolTipText(param.LongTip);
                    udGroupBox0_wca_Pro_NozzleDiameter_from.SetShortTipText(param.ShortTip);
                }
                counter++;
                // Row 2: the label is reloaded, then the Max branch runs with row 0's Resolved
                // pair.
                this.udGroupBox0_st_wca_Pro_NozzleDiameter_to.Text = GlobalHashTable.GetString(this.udGroupBox0_st_wca_Pro_NozzleDiameter_to.StringId);
                param = null;

                // Not taken for row 2 with the current order.
                if (order[counter] == "DefaultValue")
                {
                    if (Resolved != null)
                    {
                        if (_IsWizardChild)
                        {
                            string val_SetupClassName = Resolved[0] + "_Setup";

                            param = (BaseConfigParam)(this.getWindowParent().retrieveFieldFirstLevel(val_SetupClassName, Resolved[1]));
                            if (param != null)
                            {
                                param.RegisterCallBacksForDefault(this.udGroupBox0_wca_Pro_NozzleDiameter_to);
                            }
                        }
                        else
                        {
                            param = (BaseConfigParam)(this.getWindowParent().retrieveFieldFirstLevel(Resolved[0], Resolved[1]));
                            if (param != null)
                            {
                                param.RegisterCallBacksForDefault(this.udGroupBox0_wca_Pro_NozzleDiameter_to);
                            }
                        }
                    }
                }
                else if (order[counter] == "Range")
                {
                    if (Resolved != null)
                    {
                        if (_IsWizardChild)
                        {
                            string val_SetupClassName = Resolved[0] + "_Setup";

                            param = (BaseConfigParam)(this.getWindowParent().retrieveFieldFirstLevel(val_SetupClassName, Resolved[1]));
                            if (param != null)
                            {
                                param.RegisterCallBacksForRange(this.udGroupBox0_wca_Pro_NozzleDiameter_to);
                            }
                        }
                        else
                        {
                            param = (BaseConfigParam)(this.getWindowParent().retrieveFieldFirstLevel(Resolved[0], Resolved[1]));
                            if (param != null)
                            {
                                param.RegisterCallBacksForRange(this.udGroupBox0_wca_Pro_NozzleDiameter_to);
                            }
                        }
                    }
                }
                else if (order[counter] == "Min")
                {
                    if (Resolved != null)
                    {
                        if (_IsWizardChild)
                        {
                            string val_SetupClassName = Resolved[0] + "_Setup";

                            param = (BaseConfigParam)(this.getWindowParent().retrieveFieldFirstLevel(val_SetupClassName, Resolved[1]));
                            if (param != null)
                            {
                                param.RegisterCallBacksForMin(this.udGroupBox0_wca_Pro_NozzleDiameter_to);
                            }
                        }
                        else
                        {
                            param = (BaseConfigParam)(this.getWindowParent().retrieveFieldFirstLevel(Resolved[0], Resolved[1]));
                            if (param != null)
                            {
                                param.RegisterCallBacksForMin(this.udGroupBox0_wca_Pro_NozzleDiameter_to);
                            }
                        }
                    }
                }
                else if (order[counter] == "Max")
                {
                    if (Resolved != null)
                    {
                        if (_IsWizardChild)
                        {
                            string val_SetupClassName = Resolved[0] + "_Setup";

                            param = (BaseConfigParam)(this.getWindowParent().retrieveFieldFirstLevel(val_SetupClassName, Resolved[1]));
                            if (param != null)
                            {
                                param.RegisterCallBacksForMax(this.udGroupBox0_wca_Pro_NozzleDiameter_to);
                            }
                        }
                        else
                        {
                            param = (BaseConfigParam)(this.getWindowParent().retrieveFieldFirstLevel(Resolved[0], Resolved[1]));
                            if (param != null)
                            {
                                param.RegisterCallBacksForMax(this.udGroupBox0_wca_Pro_NozzleDiameter_to);
                            }
                        }
                    }
                }
                else
                {
                    if (udGroupBox0_wca_Pro_NozzleDiameter_to.thisType == "DTMTallSle" || udGroupBox0_wca_Pro_NozzleDiameter_to.thisType == "DTMSle_LongUnit" ||
                        udGroupBox0_wca_Pro_NozzleDiameter_to.thisType == "DTMCombo" || udGroupBox0_wca_Pro_NozzleDiameter_to.thisType == "DTMComboLong" || udGroupBox0_wca_Pro_NozzleDiameter_to.thisType == "DTMSle" ||
                        udGroupBox0_wca_Pro_NozzleDiameter_to.thisType == "DTMComboWithUnit" || udGroupBox0_wca_Pro_NozzleDiameter_to.thisType == "DTMSle_Density" || udGroupBox0_wca_Pro_NozzleDiameter_to.thisType == "DTMSle_LongUnit" ||
                        udGroupBox0_wca_Pro_NozzleDiameter_to.thisType == "DTMSleApplicationMode" || udGroupBox0_wca_Pro_NozzleDiameter_to.thisType == "DTMTallCombo" || udGroupBox0_wca_Pro_NozzleDiameter_to.thisType == "DTMTallSle_LongUnit")
                    {
                        this.getWindowParent().SetHelpKeyword(this, GlobalHashTable.GetString(this._ScreenTitle));
                    }

                    Resolved = Constants.resolve(resource[counter]);
                    if (Resolved[0] != "" && Resolved[0] != null && Resolved[0] != string.Empty && Resolved[1] != "" && Resolved[1] != null && Resolved[1] != string.Empty)
                    {
                        if (_IsWizardChild)
                        {
                            string val_SetupClassName = Resolved[0] + "_Setup";

                            param = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(val_SetupClassName, Resolved[1]);
                            udGroupBox0_wca_Pro_NozzleDiameter_to.AppClassName = val_SetupClassName;
                            udGroupBox0_wca_Pro_NozzleDiameter_to.AppFieldName = Resolved[1];
                            if (param != null)
                            {
                                param.RegisterCallBacks(this.udGroupBox0_wca_Pro_NozzleDiameter_to);
                            }
                        }
                        else
                        {
                            param = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(Resolved[0], Resolved[1]);
                            udGroupBox0_wca_Pro_NozzleDiameter_to.AppClassName = Resolved[0];
                            udGroupBox0_wca_Pro_NozzleDiameter_to.AppFieldName = Resolved[1];
                            if (param != null)
                            {
                                param.RegisterCallBacks(this.udGroupBox0_wca_Pro_NozzleDiameter_to);
                            }
                        }
                    }
                    else
                    {
                        if (order[counter] != "" && order[counter] != string.Empty && order[counter] != null)
                        {
                            this.udGroupBox0_wca_Pro_NozzleDiameter_to.SetControlValue(null, order[counter]);
                        }
                    }
                }
                // Row 2's tooltips also come from row 0's parameter.
                if (param != null)
                {
                    udGroupBox0_wca_Pro_NozzleDiameter_to.SetLongToolTipText(param.LongTip);
                    udGroupBox0_wca_Pro_NozzleDiameter_to.SetShortTipText(param.ShortTip);
                }
                counter++;
            }
            // Runs whether or not a window parent was found. Read-only, editable and value-type
            // state is therefore reapplied after every text refresh.
            UpdateForUserLevel();
        }

        /// <summary>
        /// For each row, maps the stored index through vFieldProp to the bound parameter and
        /// removes the callback list that order names for that row. This mirrors the registrations
        /// made in setComponentProp and UpdateDisplayText. order must match those arrays; if row 1
        /// were listed as Max here while registered for Min, its Min registration would remain.
        /// </summary>
        public override void UnRegisterCallBacks()
        {
            McFieldProp fieldProp = null;
            string[] order = { "", "Min", "Max" };
            // index starts at -1, outside vFieldProp. counter walks rows 0 to 2 like the other
            // methods.
            int index = -1, counter = 0;

            index = udGroupBox0_wca_NozzleDiameter.getIndex();
            // An index outside vFieldProp skips the lookup for this row.
            if (index >= 0 && index < vFieldProp.Count)
            {
                fieldProp = (McFieldProp)vFieldProp[index];
            }
            if (fieldProp != null)
            {
                // Uses the names stored in the field record, so an UpdateFieldCallBacks change to
                // the field name is respected here.
                BaseConfigParam currentParam = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(fieldProp.sAppClassName, fieldProp.sAppClassFieldName);
                if (currentParam != null)
                {
                    if (order[counter] == "DefaultValue")
                    {
                        currentParam.UnRegisterCallBacksForDefault(this.udGroupBox0_wca_NozzleDiameter);
                    }
                    else if (order[counter] == "Range")
                    {
                        currentParam.UnRegisterCallBacksForRange(this.udGroupBox0_wca_NozzleDiameter);
                    }
                    else if (order[counter] == "Min")
                    {
                        currentParam.UnRegisterCallBacksForMin(this.udGroupBox0_wca_NozzleDiameter);
                    }
                    else if (order[counter] == "Max")
                    {
                        currentParam.UnRegisterCallBacksForMax(this.udGroupBox0_wca_NozzleDiameter);
                    }
                    else
                    {
                        currentParam.UnRegisterCallBacks(this.udGroupBox0_wca_NozzleDiameter);
                    }
                }
            }
            // Moves to row 1, whose order entry Min selects UnRegisterCallBacksForMin.
            counter++;

            index = udGroupBox0_wca_Pro_NozzleDiameter_from.getIndex();
            if (index >= 0 && index < vFieldProp.Count)
            {
                fieldProp = (McFieldProp)vFieldProp[index];
            }
            if (fieldProp != null)
            {
                BaseConfigParam currentParam = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(fieldProp.sAppClassName, fieldProp.sAppClassFieldName);
                if (currentParam != null)
                {
                    if (order[counter] == "DefaultValue")
                    {
                        currentParam.UnRegisterCallBacksForDefault(this.udGroupBox0_wca_Pro_NozzleDiameter_from);
                    }
                    else if (order[counter] == "Range")
                    {
                        currentParam.UnRegisterCallBacksForRange(this.udGroupBox0_wca_Pro_NozzleDiameter_from);
                    }
                    else if (order[counter] == "Min")
                    {
                        currentParam.UnRegisterCallBacksForMin(this.udGroupBox0_wca_Pro_NozzleDiameter_from);
                    }
                    else if (order[counter] == "Max")
                    {
                        currentParam.UnRegisterCallBacksForMax(this.udGroupBox0_wca_Pro_NozzleDiameter_from);
                    }
                    else
                    {
                        currentParam.UnRegisterCallBacks(this.udGroupBox0_wca_Pro_NozzleDiameter_from);
                    }
                }
            }
            // Moves to row 2, whose order entry Max selects UnRegisterCallBacksForMax.
            counter++;

            index = udGroupBox0_wca_Pro_NozzleDiameter_to.getIndex();
            if (index >= 0 && index < vFieldProp.Count)
            {
                fieldProp = (McFieldProp)vFieldProp[index];
            }
            if (fieldProp != null)
            {
                BaseConfigParam currentParam = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(fieldProp.sAppClassName, fieldProp.sAppClassFieldName);
                if (currentParam != null)
                {
                    if (order[counter] == "DefaultValue")
                    {
                        currentParam.UnRegisterCallBacksForDefault(this.udGroupBox0_wca_Pro_NozzleDiameter_to);
                    }
                    else if (order[counter] == "Range")
                    {
                        currentParam.UnRegisterCallBacksForRange(this.udGroupBox0_wca_Pro_NozzleDiameter_to);
                    }
                    else if (order[counter] == "Min")
                    {
                        currentParam.UnRegisterCallBacksForMin(this.udGroupBox0_wca_Pro_NozzleDiameter_to);
                    }
                    else if (order[counter] == "Max")
                    {
                        currentParam.UnRegisterCallBacksForMax(this.udGroupBox0_wca_Pro_NozzleDiameter_to);
                    }
                    else
                    {
                        currentParam.UnRegisterCallBacks(this.udGroupBox0_wca_Pro_NozzleDiameter_to);
                    }
                }
            }
            counter++;
        }

        /// <summary>
        /// Applies access rules to each input from its field record and parameter. If the parameter
        /// is not accessible while the record is enabled, the input is read-only and shows Locked.
        /// If the record is disabled, the input is read-only and its value type is left as it was.
        /// Otherwise the input is writable, its editability follows the parameter's IsEnabled, and
        /// it shows the parameter's own ValueType.
        /// </summary>
        public override void UpdateForUserLevel()
        {
            McFieldProp fieldProp = null;
            int index = -1;
            index = udGroupBox0_wca_NozzleDiameter.getIndex();
            if (index >= 0 && index < vFieldProp.Count)
            {
                fieldProp = (McFieldProp)vFieldProp[index];
            }
            if (fieldProp != null)
            {
                BaseConfigParam field = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(fieldProp.sAppClassName, fieldProp.sAppClassFieldName);
                if (field != null)
                {
                    // The inaccessible case is tested first. A parameter that is inaccessible in
                    // an enabled record is therefore shown as Locked rather than as merely
                    // read-only.
                    if (field.IsAccessible == false && fieldProp.bEnabled == true)
                    {
                        udGroupBox0_wca_NozzleDiameter.SetReadOnly(true);
                        udGroupBox0_wca_NozzleDiameter.SetValueType(BaseConfigParam.eValueType.Locked);
                    }
                    else if (fieldProp.bEnabled == false)
                    {
                        // The record-level disable blocks input without touching the displayed
                        // value type. The input keeps whatever type a previous call set.
                        udGroupBox0_wca_NozzleDiameter.SetReadOnly(true);
                    }
                    else
                    {
                        // Read-only and editable are set separately. An input can be writable at
                        // the record level yet not editable because the parameter's IsEnabled is
                        // false.
                        udGroupBox0_wca_NozzleDiameter.SetReadOnly(false);
                        if (field.IsEnabled == false)
                        {
                            udGroupBox0_wca_NozzleDiameter.SetEditable(false);
                        }
                        else
                        {
                            udGroupBox0_wca_NozzleDiameter.SetEditable(true);
                        }
                        // Showing the parameter's own ValueType lets an Invalid or OutOfRange
                        // state appear on the input.
                        udGroupBox0_wca_NozzleDiameter.SetValueType(field.ValueType);
                    }
                }
            }
            // Row 1 normally resolves to the same parameter as row 0, so it usually receives the
            // same access state.
            index = udGroupBox0_wca_Pro_NozzleDiameter_from.getIndex();
            if (index >= 0 && index < vFieldProp.Count)
            {
                fieldProp = (McFieldProp)vFieldProp[index];
            }
            if (fieldProp != null)
            {
                BaseConfigParam field = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(fieldProp.sAppClassName, fieldProp.sAppClassFieldName);
                if (field != null)
                {
                    if (field.IsAccessible == false && fieldProp.bEnabled == true)
                    {
                        udGroupBox0_wca_Pro_NozzleDiameter_from.SetReadOnly(true);
                        udGroupBox0_wca_Pro_NozzleDiameter_from.SetValueType(BaseConfigParam.eValueType.Locked);
                    }
                    else if (fieldProp.bEnabled == false)
                    {
                        udGroupBox0_wca_Pro_NozzleDiameter_from.SetReadOnly(true);
                    }
                    else
                    {
                        udGroupBox0_wca_Pro_NozzleDiameter_from.SetReadOnly(false);
                        if (field.IsEnabled == false)
                        {
                            udGroupBox0_wca_Pro_NozzleDiameter_from.SetEditable(false);
                        }
                        else
                        {
                            udGroupBox0_wca_Pro_NozzleDiameter_from.SetEditable(true);
                        }
                        udGroupBox0_wca_Pro_NozzleDiameter_from.SetValueType(field.ValueType);
                    }
                }
            }
            // Row 2 follows the same rules and, bound to the same parameter, normally matches rows
            // 0 and 1.
            index = udGroupBox0_wca_Pro_NozzleDiameter_to.getIndex();
            if (index >= 0 && index < vFieldProp.Count)
            {
                fieldProp = (McFieldProp)vFieldProp[index];
            }
            if (fieldProp != null)
            {
                BaseConfigParam field = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(fieldProp.sAppClassName, fieldProp.sAppClassFieldName);
                if (field != null)
                {
                    if (field.IsAccessible == false && fieldProp.bEnabled == true)
                    {
                        udGroupBox0_wca_Pro_NozzleDiameter_to.SetReadOnly(true);
                        udGroupBox0_wca_Pro_NozzleDiameter_to.SetValueType(BaseConfigParam.eValueType.Locked);
                    }
                    else if (fieldProp.bEnabled == false)
                    {
                        udGroupBox0_wca_Pro_NozzleDiameter_to.SetReadOnly(true);
                    }
                    else
                    {
                        udGroupBox0_wca_Pro_NozzleDiameter_to.SetReadOnly(false);
                        if (field.IsEnabled == false)
                        {
                            udGroupBox0_wca_Pro_NozzleDiameter_to.SetEditable(false);
                        }
                        else
                        {
                            udGroupBox0_wca_Pro_NozzleDiameter_to.SetEditable(true);
                        }
                        udGroupBox0_wca_Pro_NozzleDiameter_to.SetValueType(field.ValueType);
                    }
                }
            }
        }

        /// <summary>
        /// Moves no keyboard focus. It draws the picture for the first row whose parameter
        /// resolves, and isFocus then blocks the later rows. With all rows bound, row 0's parameter
        /// image is shown. If row 0's lookup fails, row 1's parameter is drawn instead.
        /// </summary>
        private void SetInitialFocus()
        {
            bool isFocus = false;
            McFieldProp fieldProp = null;
            BaseConfigParam param = null;
            int index = -1;
            index = udGroupBox0_wca_NozzleDiameter.getIndex();
            if (index >= 0 && index < vFieldProp.Count)
            {
                fieldProp = (McFieldProp)vFieldProp[index];
            }
            if (fieldProp != null)
            {
                param = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(fieldProp.sAppClassName, fieldProp.sAppClassFieldName);
                // isFocus is still false for the first row, so the test here reduces to whether
                // the parameter was found.
                if (param != null && isFocus == false)
                {
                    DrawImageInScreen(param);
                    isFocus = true;
                }
            }

            index = udGroupBox0_wca_Pro_NozzleDiameter_from.getIndex();
            if (index >= 0 && index < vFieldProp.Count)
            {
                fieldProp = (McFieldProp)vFieldProp[index];
            }
            if (fieldProp != null)
            {
                param = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(fieldProp.sAppClassName, fieldProp.sAppClassFieldName);
                // Skipped once row 0 has drawn a picture.
                if (param != null && isFocus == false)
                {
                    DrawImageInScreen(param);
                    isFocus = true;
                }
            }
            index = udGroupBox0_wca_Pro_NozzleDiameter_to.getIndex();
            if (index >= 0 && index < vFieldProp.Count)
            {
                fieldProp = (McFieldProp)vFieldProp[index];
            }
            if (fieldProp != null)
            {
                param = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(fieldProp.sAppClassName, fieldProp.sAppClassFieldName);
                if (param != null && isFocus == false)
                {
                    DrawImageInScreen(param);
                    isFocus = true;
                }
            }
        }
        /// <summary>
        /// Asks the UserDTMConversion instance to build a bitmap for the parameter from files under
        /// path and shows the result in parameterImage. Whatever it returns replaces the previous
        /// image, so path must already be set by Init.
        /// </summary>
        private void DrawImageInScreen(BaseVar Param)
        {
            String imagePath = string.Empty;
            System.Drawing.Bitmap tempBmp = null;
            UserDTMConversion devInfoConv = (UserDTMConversion)UserDTMConversion.GetUserDTMConversion();
            tempBmp = devInfoConv.DrawImageInScreen(Param, path);
            this.parameterImage.Image = tempBmp;
        }
        public void DummyFunction() { }
    }
}
