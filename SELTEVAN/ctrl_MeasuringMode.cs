/*
 * Builds a WinForms parameter screen that binds one configuration field, resolved from
 * "ConfigData::MeasuringMode", to an edit control in a bordered group box, and shows an image for
 * the bound parameter in a picture panel on the right. The constructor creates the controls, and
 * AddPanels moves them into a left parameter panel and a right image panel. Init then applies
 * colours, sets the image folder and runs setComponentProp, which registers the field with the
 * base class through setApp and stores the returned index on the edit control. Every later step
 * (user-level locking, invalid-value detection, focus images, callback re-registration) finds the
 * field again through that index in vFieldProp and then retrieveFieldFirstLevel. The wizard-child
 * flag swaps the class name for its "_Setup" variant and turns on invalid-value reporting to the
 * panel parent, so it has to be set before Init runs.
 */
namespace SELTEVAN
{
    using com.obdavio.dtmgen.csguilib;
    using com.obdavio.dtmgen.DTMOm;
    using System;
    using System.Collections;
    using System.Data;
    using System.Drawing;
    using System.Resources;
    using System.Threading;
    using System.Windows.Forms;
    using System.Xml.Xsl;

    /// <summary>
    /// Screen control for a single field. The small parallel tables built inside setComponentProp,
    /// UpdateDisplayText, UnRegisterCallBacks and setVisualProp each hold one entry per field, read
    /// at position 0. If a field or kind is changed in one table, the matching entries in the
    /// others have to change with it, or registration and unregistration will target different
    /// callback families.
    /// </summary>
    public class ctrl_MeasuringMode : UdBase
    {
        /// <summary>
        /// Bordered group box that holds the field label and the edit control. After AddPanels it
        /// sits inside parameterPanel, whose height is copied from this box.
        /// </summary>
        public gu_JPanel udGroupBox0;
        /// <summary>
        /// Label for the field. The placeholder text set in gmodInit is replaced in
        /// setComponentProp and UpdateDisplayText with GlobalHashTable.GetString of its StringId,
        /// and a "*" is appended when the field is mandatory.
        /// </summary>
        public gu_text udGroupBox0_st_wca_MeasuringMode;
        /// <summary>
        /// Edit control for the field. Its getIndex value, stored from setApp in setComponentProp,
        /// is the key into vFieldProp that most methods here use to find the parameter again.
        /// </summary>
        public ctrl_DisplayUnit_udGroupBox0_wca_Length_Unit udGroupBox0_wca_MeasuringMode;
        /// <summary>
        /// Picture box placed inside imagePanel by AddPanels. DrawImageInScreen replaces its image,
        /// and Init sets it to stretch the image over its bounds.
        /// </summary>
        public gu_ParameterImage parameterImage;
        /// <summary>
        /// Button list that Init initialises with an empty list. isMandFilled and makeAllViewOnly
        /// act on it, but it is never added to a Controls collection here.
        /// </summary>
        public gu_vertGroupButtonList VertGroupButtonList;
        public Panel imagePanel;
        public Panel parameterPanel;
        /// <summary>
        /// Narrow strip docked to the top of imagePanel, coloured with the separator colour in
        /// Init.
        /// </summary>
        public Panel verticalPanel;
        /// <summary>
        /// Sender saved by processButtonClick just before procBut is started on a new thread.
        /// </summary>
        private object btnObj;
        /// <summary>
        /// Image folder, empty until Init sets it to the installed path plus "/Images/".
        /// setComponentProp loads its bitmaps from it and DrawImageInScreen passes it on, so both
        /// depend on Init having assigned it first.
        /// </summary>
        private string path = string.Empty;
        /// <summary>
        /// Receives invalid-value reports from DetectInvalidParams and HandleInvalidValue. While it
        /// is null, those methods report nothing.
        /// </summary>
        public gu_JPanel panelParent = null;
        /// <summary>
        /// Set through SetIsWizardChild. When true, lookups use the "_Setup" class name and
        /// invalid-value reports are forwarded to panelParent.
        /// </summary>
        private bool _IsWizardChild = false;

        /// <summary>
        /// Only builds and lays out the controls. No parameter is bound until Init supplies a
        /// window parent.
        /// </summary>
        public ctrl_MeasuringMode() : base()
        {
            this.gmodInit();
        }

        /// <summary>
        /// Creates every control with its starting bounds, sets the overall size, and then hands
        /// the layout to AddPanels, which reparents most of these controls.
        /// </summary>
        private void gmodInit()
        {
            this.udGroupBox0 = new gu_JPanel();
            // In decimal these bounds are 415 wide and 66 high; AddPanels later copies the 66 into
            // parameterPanel's height.
            this.udGroupBox0.SetBounds(0, 0, 0x19f, 0x42);
            this.udGroupBox0.setBorder("Measuring Mode");
            base.Controls.Add(this.udGroupBox0);
            this.udGroupBox0_st_wca_MeasuringMode = new gu_text();
            this.udGroupBox0_st_wca_MeasuringMode.SetBounds(0x10, 0x15, 0x8e, 0x10);
            this.udGroupBox0.Controls.Add(this.udGroupBox0_st_wca_MeasuringMode);
            this.udGroupBox0_st_wca_MeasuringMode.Text = "PL_Measuring_Mode";
            this.udGroupBox0_wca_MeasuringMode = new ctrl_DisplayUnit_udGroupBox0_wca_Length_Unit();
            // Left edge 160 is only a starting value; setComponentProp moves the control to 185
            // (0xb9).
            this.udGroupBox0_wca_MeasuringMode.SetBounds(160, 0x15, 180, 0x17);
            this.udGroupBox0_wca_MeasuringMode.setDomain("d_String", 0x100);
            this.udGroupBox0.Controls.Add(this.udGroupBox0_wca_MeasuringMode);
            // Not added to any container here; AddPanels places it inside imagePanel.
            this.parameterImage = new gu_ParameterImage();
            this.parameterImage.SetBounds(5, 0x42, 0x9b, 280);
            this.VertGroupButtonList = new gu_vertGroupButtonList();
            this.imagePanel = new Panel();
            // These starting bounds are replaced in AddPanels by a location at the top and docking
            // to the right.
            this.imagePanel.SetBounds(420, 0x272, 160, 280);
            base.Controls.Add(this.imagePanel);
            this.parameterPanel = new Panel();
            this.parameterPanel.SetBounds(5, 0x272, 0x19f, 1);
            base.Controls.Add(this.parameterPanel);
            this.verticalPanel = new Panel();
            this.verticalPanel.SetBounds(0, 0x15a, 5, 280);
            // The size (586 by 907) must be set before AddPanels, which reads base.Height for the
            // heights of imagePanel and verticalPanel.
            base.SetSize(0x24a, 0x38b);
            this.AddPanels();
        }

        /// <summary>
        /// Restores the bounds and size first applied in gmodInit, without re-running AddPanels.
        /// </summary>
        public void defaultSettings()
        {
            this.udGroupBox0.SetBounds(0, 0, 0x19f, 0x42);
            this.udGroupBox0.setBorder("Measuring Mode");
            // Adding udGroupBox0 to this control's own collection reparents it. After this call it
            // sits directly on this control instead of inside parameterPanel, until AddPanels runs
            // again.
            base.Controls.Add(this.udGroupBox0);
            this.udGroupBox0_st_wca_MeasuringMode.SetBounds(0x10, 0x15, 0x8e, 0x10);
            this.udGroupBox0_wca_MeasuringMode.SetBounds(160, 0x15, 180, 0x17);
            this.parameterImage.SetBounds(5, 0x42, 0x9b, 280);
            this.imagePanel.SetBounds(420, 0x272, 160, 280);
            this.parameterPanel.SetBounds(5, 0x272, 0x19f, 1);
            this.verticalPanel.SetBounds(0, 0x15a, 5, 280);
            base.SetSize(0x24a, 0x38b);
        }

        /// <summary>
        /// Rebuilds the top-level layout: a left parameter panel holding the group box and a right
        /// image panel holding the separator strip and the picture box.
        /// </summary>
        public void AddPanels()
        {
            // Removes the direct children added by gmodInit so that only the two panels remain at
            // the top level. The group box is put back inside parameterPanel below.
            base.Controls.Clear();
            base.Controls.Add(this.imagePanel);
            base.Controls.Add(this.parameterPanel);
            this.parameterPanel.Location = new Point(2, 0);
            // The parameter panel is as tall as the group box, which is 66 with the bounds from
            // gmodInit.
            this.parameterPanel.Size = new Size(0x19f, this.udGroupBox0.Height);
            this.imagePanel.Location = new Point(420, 0);
            // Takes its height from base.Height, which is 907 after gmodInit's SetSize call.
            this.imagePanel.Size = new Size(160, base.Height);
            this.parameterImage.Location = new Point(5, 0);
            this.parameterImage.Size = new Size(0x9b, 280);
            this.verticalPanel.Location = new Point(0, 0);
            this.verticalPanel.Size = new Size(5, base.Height);
            this.imagePanel.Controls.Add(this.verticalPanel);
            this.imagePanel.Controls.Add(this.parameterImage);
            this.parameterPanel.Controls.Add(this.udGroupBox0);
            // Docking is applied after sizes are set. Left and Right docking then stretch the two
            // panels to the full height of this control, and Top docking stretches the strip
            // across imagePanel's width.
            this.parameterPanel.Dock = DockStyle.Left;
            this.imagePanel.Dock = DockStyle.Right;
            this.verticalPanel.Dock = DockStyle.Top;
            // Lets the parameter area scroll when the group box is larger than the visible panel.
            this.parameterPanel.AutoScroll = true;
        }

        /// <summary>
        /// Stores the flag and passes it to the edit control. Call this before Init, because
        /// setComponentProp reads the flag to choose the "_Setup" class name when it binds the
        /// field.
        /// </summary>
        public void SetIsWizardChild(bool wizardChild)
        {
            this._IsWizardChild = wizardChild;
            this.udGroupBox0_wca_MeasuringMode.SetIsWizardChild(wizardChild);
        }

        /// <summary>
        /// Delegates the mandatory check to the panel parent when one is set, and otherwise to the
        /// window parent. This control performs no check of its own.
        /// </summary>
        public override bool checkMandatory()
        {
            bool flag;
            if (this.getPanelParent() != null)
            {
                flag = this.getPanelParent().checkMandatory();
            }
            else
            {
                flag = this.getWindowParent().checkMandatory();
            }
            return flag;
        }

        /// <summary>
        /// Does not inspect the field. It always enables the button list state and returns true.
        /// </summary>
        public bool isMandFilled()
        {
            this.VertGroupButtonList.setButtonState(true);
            return true;
        }

        /// <summary>
        /// Moves one control's callback registration from its current field to newFieldName in the
        /// same class. attrType selects the callback family: "DefaultValue", "Range", "Min" or
        /// "Max" use their specific register and unregister calls, and any other value uses the
        /// general ones. For example, "Range" unregisters the range callbacks on the old parameter
        /// and registers the range callbacks on the new one.
        /// </summary>
        public override void UpdateFieldCallBacks(int index, string newFieldName, string attrType)
        {
            // index is a position in udGroupBox0.Controls, not a vFieldProp index. With the order
            // used in gmodInit, the label is at position 0 and the edit control at 1. The
            // control's own getIndex then selects the field properties.
            McFieldProp prop = (McFieldProp) this.vFieldProp[((McIntComponent) this.udGroupBox0.Controls[index]).getIndex()];
            if (prop != null)
            {
                // The old parameter is found from the names still stored in prop, so this lookup
                // has to happen before the field name is overwritten at the end.
                BaseConfigParam use_param = (BaseConfigParam) ((WinBase) this.getWindowParent()).retrieveFieldFirstLevel(prop.sAppClassName, prop.sAppClassFieldName);
                if (use_param != null)
                {
                    if (attrType == "DefaultValue")
                    {
                        use_param.UnRegisterCallBacksForDefault((ListenerInterface) this.udGroupBox0.Controls[index]);
                    }
                    else if (attrType == "Range")
                    {
                        use_param.UnRegisterCallBacksForRange((ListenerInterface) this.udGroupBox0.Controls[index]);
                    }
                    else if (attrType == "Min")
                    {
                        use_param.UnRegisterCallBacksForMin((ListenerInterface) this.udGroupBox0.Controls[index]);
                    }
                    else if (attrType == "Max")
                    {
                        use_param.UnRegisterCallBacksForMax((ListenerInterface) this.udGroupBox0.Controls[index]);
                    }
                    else
                    {
                        use_param.UnRegisterCallBacks((ListenerInterface) this.udGroupBox0.Controls[index]);
                    }
                }
                // The new parameter is looked up under the same class name with newFieldName. If
                // the lookup fails, the control is left with no registration for this family.
                BaseConfigParam param2 = (BaseConfigParam) ((WinBase) this.getWindowParent()).retrieveFieldFirstLevel(prop.sAppClassName, newFieldName);
                if (param2 != null)
                {
                    if (attrType == "DefaultValue")
                    {
                        param2.RegisterCallBacksForDefault((ListenerInterface) this.udGroupBox0.Controls[index]);
                    }
                    else if (attrType == "Range")
                    {
                        param2.RegisterCallBacksForRange((ListenerInterface) this.udGroupBox0.Controls[index]);
                    }
                    else if (attrType == "Min")
                    {
                        param2.RegisterCallBacksForMin((ListenerInterface) this.udGroupBox0.Controls[index]);
                    }
                    else if (attrType == "Max")
                    {
                        param2.RegisterCallBacksForMax((ListenerInterface) this.udGroupBox0.Controls[index]);
                    }
                    else
                    {
                        param2.RegisterCallBacks((ListenerInterface) this.udGroupBox0.Controls[index]);
                        // Only the general case redraws the side image, using the newly bound
                        // parameter.
                        this.DrawImageInScreen(param2);
                    }
                }
                // Storing the new name makes later lookups in UnRegisterCallBacks,
                // UpdateForUserLevel and the focus handlers find the new field. The class name is
                // left unchanged.
                prop.sAppClassFieldName = newFieldName;
            }
        }

        /// <summary>
        /// Binds the screen to its window. The order matters: the window parent and path are set
        /// first, setComponentProp then stores the field index, and the checks that follow read
        /// that index back.
        /// </summary>
        public override void Init(McIntParent Parent, string ScreenTitle)
        {
            // Must come first, because every later step calls getWindowParent.
            this.setWindowParent(Parent);
            base._ScreenTitle = ScreenTitle;
            // Parent must be a WinBase whose OEMCustomizationsObj is an OEMCustomizations,
            // otherwise these casts throw.
            this.verticalPanel.BackColor = ((OEMCustomizations) ((WinBase) Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterScreenSeparatorColor;
            this.BackColor = ((OEMCustomizations) ((WinBase) Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterAreaColor;
            this.ForeColor = ((OEMCustomizations) ((WinBase) Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).TextColor;
            this.imagePanel.BackColor = ((OEMCustomizations) ((WinBase) Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).BitmapPanelColor;
            this.parameterPanel.BackColor = ((OEMCustomizations) ((WinBase) Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterAreaColor;
            this.path = ((WinBase) this.getWindowParent()).DTMInstalledPath;
            // The slash is appended as given, so DTMInstalledPath is expected without a trailing
            // separator.
            this.path = this.path + "/Images/";
            this.parameterImage.BorderStyle = BorderStyle.None;
            this.parameterImage.SizeMode = PictureBoxSizeMode.StretchImage;
            // The edit control is initialised before setComponentProp sets its parents, bounds and
            // binding.
            this.udGroupBox0_wca_MeasuringMode.Init(Parent);
            this.setComponentProp();
            this.setVisualProp();
            this.addValidListeners();
            // The vertical button list is initialised with an empty list, so it holds no buttons.
            ArrayList buttonArray = new ArrayList();
            this.VertGroupButtonList.Init(Parent, buttonArray);
            this.VertGroupButtonList.setButPanelParent(this);
            // These three calls depend on the index that setComponentProp stored. Their bounds
            // checks skip the work when no valid index was stored because the parameter lookup
            // failed.
            this.DetectInvalidParams();
            this.UpdateForUserLevel();
            this.SetInitialFocus();
            // Registers this screen with the shared WizardComputations object. UnInit makes the
            // matching UnInit call.
            WizardComputations appObject = (WizardComputations) ((WinBase) Parent).MainDTMObject.GlobalAppDataMngr.getAppObject("WizardComputations");
            appObject.Init(this);
        }

        /// <summary>
        /// Reverses the WizardComputations registration from Init. It does nothing if no window
        /// parent was ever set.
        /// </summary>
        public override void UnInit()
        {
            McIntParent windowParent = this.getWindowParent();
            if (windowParent != null)
            {
                WizardComputations appObject = (WizardComputations) ((WinBase) windowParent).MainDTMObject.GlobalAppDataMngr.getAppObject("WizardComputations");
                appObject.UnInit(this);
            }
        }

        /// <summary>
        /// Only for wizard children: reports to panelParent whether the bound parameter holds an
        /// invalid or out-of-range value. For example, a RangeConfigParam whose ValueType is
        /// OutOfRange sends true and returns early. A valid value, a missing field property or an
        /// unresolved parameter all fall through and send false.
        /// </summary>
        public void DetectInvalidParams()
        {
            if (this._IsWizardChild)
            {
                BaseConfigParam use_param;
                McFieldProp prop = null;
                int index = -1;
                index = this.udGroupBox0_wca_MeasuringMode.getIndex();
                // The index is bounds-checked, because it is only stored when setComponentProp
                // resolved the parameter.
                if ((index >= 0) && (index < this.vFieldProp.Count))
                {
                    prop = (McFieldProp) this.vFieldProp[index];
                }
                // The parameter is assigned inside the condition, so the type checks below see the
                // resolved parameter.
                if ((prop != null) && ((use_param = (BaseConfigParam) this.getWindowParent().retrieveFieldFirstLevel(prop.sAppClassName, prop.sAppClassFieldName)) != null))
                {
                    // Only range and list parameters are checked. Any other parameter type falls
                    // through to the false report below.
                    if ((use_param.GetParamType() == BaseVar.ParamType.RangeConfigParam) && ((((RangeConfigParam) use_param).ValueType == BaseConfigParam.eValueType.Invalid) || (((RangeConfigParam) use_param).ValueType == BaseConfigParam.eValueType.OutOfRange)))
                    {
                        if (this.panelParent != null)
                        {
                            this.panelParent.HandleInvalidValue(true);
                        }
                        return;
                    }
                    if ((use_param.GetParamType() == BaseVar.ParamType.ListConfigParam) && ((((ListConfigParam) use_param).ValueType == BaseConfigParam.eValueType.Invalid) || (((ListConfigParam) use_param).ValueType == BaseConfigParam.eValueType.OutOfRange)))
                    {
                        if (this.panelParent != null)
                        {
                            this.panelParent.HandleInvalidValue(true);
                        }
                        return;
                    }
                }
                // Reached when no invalid state was found or the field could not be resolved, so
                // any earlier invalid mark on the panel parent is cleared.
                if (this.panelParent != null)
                {
                    this.panelParent.HandleInvalidValue(false);
                }
            }
        }

        /// <summary>
        /// Lets the window parent set the visibility of the field's label and edit control, then
        /// shifts the label for a Min or Max entry.
        /// </summary>
        public override void setVisualProp()
        {
            string[] textArray1 = new string[] { "" };
            string[] textArray = textArray1;
            int index = 0;
            this.getWindowParent().setVisibility(this, this.udGroupBox0_wca_MeasuringMode, this.udGroupBox0_st_wca_MeasuringMode);
            // The kind table holds a single empty entry, so the Min or Max label shift (left 38,
            // width 100) does not apply to this field.
            if ((textArray[index] == "Min") || (textArray[index] == "Max"))
            {
                this.udGroupBox0_st_wca_MeasuringMode.Left = 0x26;
                this.udGroupBox0_st_wca_MeasuringMode.Width = 100;
            }
            index++;
        }

        /// <summary>
        /// Creates the field's label text, optional kind icon and binding from small per-field
        /// tables. On success it stores the vFieldProp index returned by setApp on the edit control
        /// and registers that control for the parameter's callbacks.
        /// </summary>
        public void setComponentProp()
        {
            // The bitmaps are loaded from path on every call, so Init must have set path first.
            // The Bitmap constructor throws if a file is missing. They are only shown in the kind
            // branches.
            Bitmap image = new Bitmap(this.path + "default_value.bmp");
            Bitmap bitmap2 = new Bitmap(this.path + "range.bmp");
            Bitmap bitmap3 = new Bitmap(this.path + "from_13px.bmp");
            Bitmap bitmap4 = new Bitmap(this.path + "to_13px.bmp");
            int index = 0;
            // Per-field tables, all read at position 0. labels holds the "class::field" reference
            // passed to Constants.resolve, and stringIds holds the kind, here empty.
            string[] textArray1 = new string[] { "ConfigData::MeasuringMode" };
            string[] labels = textArray1;
            textArray1 = new string[] { "" };
            string[] stringIds = textArray1;
            // visible is reused for several tables. After the reassignments, mandatory and
            // useInCalc are {false}, while editable, userLevel and visible end up as {true};
            // visible and userLevel refer to the same array, so setApp receives true for
            // visibility.
            bool[] visible = new bool[1];
            bool[] mandatory = visible;
            visible = new bool[1];
            bool[] useInCalc = visible;
            visible = new bool[] { true };
            bool[] editable = visible;
            visible = new bool[] { true };
            bool[] userLevel = visible;
            // Passed unchanged to setApp as the field's valid-listener setting.
            textArray1 = new string[] { "MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;" };
            string[] validListenerValue = textArray1;
            index = 0;
            // ut stays null until the general branch resolves the label. In the four kind
            // branches, the null check therefore skips the binding and only the icon and font are
            // applied.
            string[] ut = null;
            // Overrides the left edge of 160 set in gmodInit and defaultSettings.
            this.udGroupBox0_wca_MeasuringMode.Left = 0xb9;
            this.udGroupBox0_wca_MeasuringMode.setWindowParent(this.getWindowParent());
            this.udGroupBox0_wca_MeasuringMode.setPanelParent(this);
            // The label text comes from the string table, replacing the placeholder set in
            // gmodInit.
            this.udGroupBox0_st_wca_MeasuringMode.Text = GlobalHashTable.GetString(this.udGroupBox0_st_wca_MeasuringMode.StringId);
            BaseConfigParam use_param = null;
            // With an empty kind entry none of the four kind branches match, and the general
            // branch at the end is taken.
            if (stringIds[index] == "DefaultValue")
            {
                // Default and Range icons are placed at x=4, level with the edit control.
                PictureBox box = new PictureBox();
                box.SetBounds(4, this.udGroupBox0_wca_MeasuringMode.Top, 15, 15);
                this.udGroupBox0.Controls.Add(box);
                box.Image = image;
                if (ut != null)
                {
                    if (this._IsWizardChild)
                    {
                        // Wizard children bind to the "_Setup" variant of the class, here and in
                        // each branch below.
                        string str = ut[0] + "_Setup";
                        use_param = (BaseConfigParam) this.getWindowParent().retrieveFieldFirstLevel(str, ut[1]);
                        if (use_param != null)
                        {
                            this.udGroupBox0_wca_MeasuringMode.setIndex(base.setApp(str, ut[1], mandatory[index], useInCalc[index], visible[index], editable[index], validListenerValue[index], this.getWindowParent().nCurrMode, use_param));
                            use_param.RegisterCallBacksForDefault(this.udGroupBox0_wca_MeasuringMode);
                        }
                    }
                    else
                    {
                        use_param = (BaseConfigParam) this.getWindowParent().retrieveFieldFirstLevel(ut[0], ut[1]);
                        if (use_param != null)
                        {
                            this.udGroupBox0_wca_MeasuringMode.setIndex(base.setApp(ut[0], ut[1], mandatory[index], useInCalc[index], visible[index], editable[index], validListenerValue[index], this.getWindowParent().nCurrMode, use_param));
                            use_param.RegisterCallBacksForDefault(this.udGroupBox0_wca_MeasuringMode);
                        }
                    }
                }
                this.udGroupBox0_st_wca_MeasuringMode.Font = new Font("Arial", 10f, FontStyle.Regular);
            }
            else if (stringIds[index] == "Range")
            {
                PictureBox box2 = new PictureBox();
                box2.SetBounds(4, this.udGroupBox0_wca_MeasuringMode.Top, 15, 15);
                this.udGroupBox0.Controls.Add(box2);
                box2.Image = bitmap2;
                if (ut != null)
                {
                    if (this._IsWizardChild)
                    {
                        string str2 = ut[0] + "_Setup";
                        use_param = (BaseConfigParam) this.getWindowParent().retrieveFieldFirstLevel(str2, ut[1]);
                        if (use_param != null)
                        {
                            this.udGroupBox0_wca_MeasuringMode.setIndex(base.setApp(str2, ut[1], mandatory[index], useInCalc[index], visible[index], editable[index], validListenerValue[index], this.getWindowParent().nCurrMode, use_param));
                            use_param.RegisterCallBacksForRange(this.udGroupBox0_wca_MeasuringMode);
                        }
                    }
                    else
                    {
                        use_param = (BaseConfigParam) this.getWindowParent().retrieveFieldFirstLevel(ut[0], ut[1]);
                        if (use_param != null)
                        {
                            this.udGroupBox0_wca_MeasuringMode.setIndex(base.setApp(ut[0], ut[1], mandatory[index], useInCalc[index], visible[index], editable[index], validListenerValue[index], this.getWindowParent().nCurrMode, use_param));
                            use_param.RegisterCallBacksForRange(this.udGroupBox0_wca_MeasuringMode);
                        }
                    }
                }
                this.udGroupBox0_st_wca_MeasuringMode.Font = new Font("Arial", 10f, FontStyle.Regular);
            }
            else if (stringIds[index] == "Min")
            {
                PictureBox box3 = new PictureBox();
                // Min and Max icons are placed further right (x=19) than the Default and Range
                // icons.
                box3.SetBounds(0x13, this.udGroupBox0_wca_MeasuringMode.Top, 15, 15);
                this.udGroupBox0.Controls.Add(box3);
                box3.Image = bitmap3;
                if (ut != null)
                {
                    if (this._IsWizardChild)
                    {
                        string str3 = ut[0] + "_Setup";
                        use_param = (BaseConfigParam) this.getWindowParent().retrieveFieldFirstLevel(str3, ut[1]);
                        if (use_param != null)
                        {
                            this.udGroupBox0_wca_MeasuringMode.setIndex(base.setApp(str3, ut[1], mandatory[index], useInCalc[index], visible[index], editable[index], validListenerValue[index], this.getWindowParent().nCurrMode, use_param));
                            use_param.RegisterCallBacksForMin(this.udGroupBox0_wca_MeasuringMode);
                        }
                    }
                    else
                    {
                        use_param = (BaseConfigParam) this.getWindowParent().retrieveFieldFirstLevel(ut[0], ut[1]);
                        if (use_param != null)
                        {
                            this.udGroupBox0_wca_MeasuringMode.setIndex(base.setApp(ut[0], ut[1], mandatory[index], useInCalc[index], visible[index], editable[index], validListenerValue[index], this.getWindowParent().nCurrMode, use_param));
                            use_param.RegisterCallBacksForMin(this.udGroupBox0_wca_MeasuringMode);
                        }
                    }
                }
                this.udGroupBox0_st_wca_MeasuringMode.Font = new Font("Arial", 10f, FontStyle.Regular);
            }
            else if (stringIds[index] == "Max")
            {
                PictureBox box4 = new PictureBox();
                box4.SetBounds(0x13, this.udGroupBox0_wca_MeasuringMode.Top, 15, 15);
                this.udGroupBox0.Controls.Add(box4);
                box4.Image = bitmap4;
                if (ut != null)
                {
                    if (this._IsWizardChild)
                    {
                        string str4 = ut[0] + "_Setup";
                        use_param = (BaseConfigParam) this.getWindowParent().retrieveFieldFirstLevel(str4, ut[1]);
                        if (use_param != null)
                        {
                            this.udGroupBox0_wca_MeasuringMode.setIndex(base.setApp(str4, ut[1], mandatory[index], useInCalc[index], visible[index], editable[index], validListenerValue[index], this.getWindowParent().nCurrMode, use_param));
                            use_param.RegisterCallBacksForMax(this.udGroupBox0_wca_MeasuringMode);
                        }
                    }
                    else
                    {
                        use_param = (BaseConfigParam) this.getWindowParent().retrieveFieldFirstLevel(ut[0], ut[1]);
                        if (use_param != null)
                        {
                            this.udGroupBox0_wca_MeasuringMode.setIndex(base.setApp(ut[0], ut[1], mandatory[index], useInCalc[index], visible[index], editable[index], validListenerValue[index], this.getWindowParent().nCurrMode, use_param));
                            use_param.RegisterCallBacksForMax(this.udGroupBox0_wca_MeasuringMode);
                        }
                    }
                }
                this.udGroupBox0_st_wca_MeasuringMode.Font = new Font("Arial", 10f, FontStyle.Regular);
            }
            else
            {
                // For the listed edit-control types, the screen title, looked up in the string
                // table, is registered as the help keyword.
                if (((((this.udGroupBox0_wca_MeasuringMode.thisType == "DTMTallSle") || (this.udGroupBox0_wca_MeasuringMode.thisType == "DTMSle_LongUnit")) || ((this.udGroupBox0_wca_MeasuringMode.thisType == "DTMCombo") || (this.udGroupBox0_wca_MeasuringMode.thisType == "DTMComboLong"))) || (((this.udGroupBox0_wca_MeasuringMode.thisType == "DTMSle") || (this.udGroupBox0_wca_MeasuringMode.thisType == "DTMComboWithUnit")) || ((this.udGroupBox0_wca_MeasuringMode.thisType == "DTMSle_Density") || (this.udGroupBox0_wca_MeasuringMode.thisType == "DTMSle_LongUnit")))) || ((((this.udGroupBox0_wca_MeasuringMode.thisType == "DTMSleApplicationMode") || (this.udGroupBox0_wca_MeasuringMode.thisType == "DTMTallCombo")) || (this.udGroupBox0_wca_MeasuringMode.thisType == "DTMTallSle_LongUnit")) || (this.udGroupBox0_wca_MeasuringMode.thisType == "DTMTallSle_LongUnit")))
                {
                    this.getWindowParent().SetHelpKeyword(this, GlobalHashTable.GetString(base._ScreenTitle));
                }
                // The tokens are then used as class name (position 0) and field name (position 1)
                // in the lookups below.
                ut = Constants.resolve(labels[index]);
                // Binding only proceeds when both tokens are non-empty. Otherwise the kind entry,
                // if any, is written into the control as a literal value.
                if ((((ut[0] != "") && (ut[0] != null)) && ((ut[0] != string.Empty) && (ut[1] != "")) && ((ut[1] != null) && (ut[1] != string.Empty))) && ((ut != null) && (ut.Length > 1)))
                {
                    if (this._IsWizardChild)
                    {
                        string str5 = ut[0] + "_Setup";
                        use_param = (BaseConfigParam) this.getWindowParent().retrieveFieldFirstLevel(str5, ut[1]);
                        // The names are stored on the control even when the lookup below returns
                        // null, so the control still carries them when no parameter exists.
                        this.udGroupBox0_wca_MeasuringMode.AppClassName = str5;
                        this.udGroupBox0_wca_MeasuringMode.AppFieldName = ut[1];
                        if (use_param != null)
                        {
                            // setApp records the field's flags and returns its vFieldProp index.
                            // Storing it here links the control to every later lookup by getIndex.
                            this.udGroupBox0_wca_MeasuringMode.setIndex(base.setApp(str5, ut[1], mandatory[index], useInCalc[index], visible[index], editable[index], validListenerValue[index], this.getWindowParent().nCurrMode, use_param));
                            use_param.RegisterCallBacks(this.udGroupBox0_wca_MeasuringMode);
                        }
                    }
                    else
                    {
                        use_param = (BaseConfigParam) this.getWindowParent().retrieveFieldFirstLevel(ut[0], ut[1]);
                        this.udGroupBox0_wca_MeasuringMode.AppClassName = ut[0];
                        this.udGroupBox0_wca_MeasuringMode.AppFieldName = ut[1];
                        if (use_param != null)
                        {
                            this.udGroupBox0_wca_MeasuringMode.setIndex(base.setApp(ut[0], ut[1], mandatory[index], useInCalc[index], visible[index], editable[index], validListenerValue[index], this.getWindowParent().nCurrMode, use_param));
                            use_param.RegisterCallBacks(this.udGroupBox0_wca_MeasuringMode);
                        }
                    }
                    // A bound general field gets a 13 pt bold label that matches the control's
                    // height and is 164 wide.
                    this.udGroupBox0_st_wca_MeasuringMode.Font = new Font("Arial", 13f, FontStyle.Bold);
                    this.udGroupBox0_st_wca_MeasuringMode.Height = this.udGroupBox0_wca_MeasuringMode.Height;
                    this.udGroupBox0_st_wca_MeasuringMode.Width = 0xa4;
                    // Looks ahead to the next kind entry to size the control above a Min row. With
                    // one entry, 0 < 0 is false, so the heights stay unchanged.
                    if (((index < (stringIds.Length - 1)) && (stringIds != null)) && (stringIds[index + 1] == "Min"))
                    {
                        if ((this.udGroupBox0_wca_MeasuringMode.thisType == "DTMTallSle") || (this.udGroupBox0_wca_MeasuringMode.thisType == "DTMSle_LongUnit"))
                        {
                            this.udGroupBox0_wca_MeasuringMode.Height = 0x27;
                        }
                        else
                        {
                            this.udGroupBox0_wca_MeasuringMode.Height = 0x16;
                        }
                    }
                }
                else if (((stringIds[index] != "") && (stringIds[index] != string.Empty)) && (stringIds[index] != null))
                {
                    // The kind entry is written into the control as a literal value when the label
                    // did not resolve to a class and field.
                    this.udGroupBox0_wca_MeasuringMode.SetControlValue(null, stringIds[index]);
                }
            }
            // mandatory[0] is false, so no "*" is appended to this label.
            if (mandatory[index])
            {
                string text = this.udGroupBox0_st_wca_MeasuringMode.Text;
                string str6 = text + "*";
                this.udGroupBox0_st_wca_MeasuringMode.Text = str6;
            }
            // Tooltips are taken from the resolved parameter. If no parameter was found, the
            // control keeps its current tips.
            if (use_param != null)
            {
                this.udGroupBox0_wca_MeasuringMode.SetLongToolTipText(use_param.LongTip);
                this.udGroupBox0_wca_MeasuringMode.SetShortTipText(use_param.ShortTip);
            }
            this.udGroupBox0_wca_MeasuringMode.setWindowParent(this.getWindowParent());
            // userLevel[0] is true, so the control starts editable. UpdateForUserLevel, run later
            // from Init, may lock it again.
            this.udGroupBox0_wca_MeasuringMode.SetReadOnly(!userLevel[index]);
            index++;
        }

        /// <summary>
        /// Forwards an invalid-value report to panelParent, but only for wizard children that have
        /// a panel parent set.
        /// </summary>
        public override void HandleInvalidValue(bool IsInvalid)
        {
            if (this._IsWizardChild && (this.panelParent != null))
            {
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
        /// When the edit control gains focus, its parameter's image is shown. The vFieldProp index
        /// is not bounds-checked here, so setComponentProp must have stored a valid one.
        /// </summary>
        public override void processFocusGained(object sender, EventArgs e)
        {
            if (sender.Equals(this.udGroupBox0_wca_MeasuringMode))
            {
                McFieldProp prop = (McFieldProp) this.vFieldProp[this.udGroupBox0_wca_MeasuringMode.getIndex()];
                if (prop != null)
                {
                    BaseConfigParam param = (BaseConfigParam) this.getWindowParent().retrieveFieldFirstLevel(prop.sAppClassName, prop.sAppClassFieldName);
                    if (param != null)
                    {
                        this.DrawImageInScreen(param);
                    }
                }
            }
        }

        /// <summary>
        /// On losing focus, setToAttr is called on the edit control before the lookup. The image is
        /// then redrawn only when the bound parameter is a ListConfigParam.
        /// </summary>
        public override void processFocusLost(object sender, EventArgs e)
        {
            if (sender != null)
            {
                if (sender.Equals(this.udGroupBox0_wca_MeasuringMode))
                {
                    this.udGroupBox0_wca_MeasuringMode.setToAttr();
                    McFieldProp prop = (McFieldProp) this.vFieldProp[this.udGroupBox0_wca_MeasuringMode.getIndex()];
                    if (prop != null)
                    {
                        BaseConfigParam param = (BaseConfigParam) this.getWindowParent().retrieveFieldFirstLevel(prop.sAppClassName, prop.sAppClassFieldName);
                        if ((param != null) && (param.GetParamType() == BaseVar.ParamType.ListConfigParam))
                        {
                            this.DrawImageInScreen(param);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Passes the check status through to the window parent, which keeps the value.
        /// </summary>
        public override void setItemCheckStatus(bool b)
        {
            this.getWindowParent().setItemCheckStatus(b);
        }

        /// <summary>
        /// Answered by the window parent for the given component.
        /// </summary>
        public override bool getItemCheckStatus(McIntComponent comp)
        {
            return this.getWindowParent().getItemCheckStatus(comp);
        }

        public override void udClose()
        {
        }

        /// <summary>
        /// Returns an empty array for any button name.
        /// </summary>
        private string[] getChild(string ButtonName)
        {
            string[] textArray1 = new string[0];
            return textArray1;
        }

        public gu_vertGroupButtonList getGroupButton()
        {
            return this.VertGroupButtonList;
        }

        /// <summary>
        /// Disables this control and also turns the vertical button list to view-only.
        /// </summary>
        public void makeAllViewOnly()
        {
            base.setEnable(false);
            this.VertGroupButtonList.makeAllViewOnly();
        }

        /// <summary>
        /// Acts only while the base item-check status is set. The sender is kept in btnObj, and
        /// procBut runs on a new thread, so anything added to procBut that touches controls must
        /// marshal back to the UI thread.
        /// </summary>
        public override void processButtonClick(object sender)
        {
            if (base.bItemCheckStatus)
            {
                this.btnObj = sender;
                new Thread(new ThreadStart(this.procBut)).Start();
            }
        }

        public void procBut()
        {
        }

        /// <summary>
        /// Stores the panel that receives invalid-value reports from DetectInvalidParams and
        /// HandleInvalidValue.
        /// </summary>
        public override void setPanelParent(gu_JPanel parent)
        {
            this.panelParent = parent;
        }

        /// <summary>
        /// Refreshes the label text, re-registers callbacks and updates tooltips, using the same
        /// tables and resolution as setComponentProp. It does not call setApp, so the stored
        /// vFieldProp index stays unchanged. UpdateForUserLevel runs afterwards in every case.
        /// </summary>
        public override void UpdateDisplayText()
        {
            if (this.getWindowParent() != null)
            {
                // Existing registrations are released first, using the names stored in vFieldProp.
                // The lookup below then registers the control again under the currently resolved
                // names.
                this.UnRegisterCallBacks();
                int index = 0;
                // These tables must match labels and stringIds in setComponentProp.
                string[] textArray1 = new string[] { "ConfigData::MeasuringMode" };
                string[] labelValues = textArray1;
                textArray1 = new string[] { "" };
                string[] controlValueTypes = textArray1;
                index = 0;
                string[] tokens = null;
                // Re-reads the label from the string table. Unlike setComponentProp, no "*" is
                // appended afterwards.
                this.udGroupBox0_st_wca_MeasuringMode.Text = GlobalHashTable.GetString(this.udGroupBox0_st_wca_MeasuringMode.StringId);
                BaseConfigParam use_param = null;
                if (controlValueTypes[index] == "DefaultValue")
                {
                    if (tokens != null)
                    {
                        if (this._IsWizardChild)
                        {
                            string str = tokens[0] + "_Setup";
                            use_param = (BaseConfigParam) this.getWindowParent().retrieveFieldFirstLevel(str, tokens[1]);
                            if (use_param != null)
                            {
                                use_param.RegisterCallBacksForDefault(this.udGroupBox0_wca_MeasuringMode);
                            }
                        }
                        else
                        {
                            use_param = (BaseConfigParam) this.getWindowParent().retrieveFieldFirstLevel(tokens[0], tokens[1]);
                            if (use_param != null)
                            {
                                use_param.RegisterCallBacksForDefault(this.udGroupBox0_wca_MeasuringMode);
                            }
                        }
                    }
                }
                else if (controlValueTypes[index] == "Range")
                {
                    if (tokens != null)
                    {
                        if (this._IsWizardChild)
                        {
                            string str2 = tokens[0] + "_Setup";
                            use_param = (BaseConfigParam) this.getWindowParent().retrieveFieldFirstLevel(str2, tokens[1]);
                            if (use_param != null)
                            {
                                use_param.RegisterCallBacksForRange(this.udGroupBox0_wca_MeasuringMode);
                            }
                        }
                        else
                        {
                            use_param = (BaseConfigParam) this.getWindowParent().retrieveFieldFirstLevel(tokens[0], tokens[1]);
                            if (use_param != null)
                            {
                                use_param.RegisterCallBacksForRange(this.udGroupBox0_wca_MeasuringMode);
                            }
                        }
                    }
                }
                else if (controlValueTypes[index] == "Min")
                {
                    if (tokens != null)
                    {
                        if (this._IsWizardChild)
                        {
                            string str3 = tokens[0] + "_Setup";
                            use_param = (BaseConfigParam) this.getWindowParent().retrieveFieldFirstLevel(str3, tokens[1]);
                            if (use_param != null)
                            {
                                use_param.RegisterCallBacksForMin(this.udGroupBox0_wca_MeasuringMode);
                            }
                        }
                        else
                        {
                            use_param = (BaseConfigParam) this.getWindowParent().retrieveFieldFirstLevel(tokens[0], tokens[1]);
                            if (use_param != null)
                            {
                                use_param.RegisterCallBacksForMin(this.udGroupBox0_wca_MeasuringMode);
                            }
                        }
                    }
                }
                else if (controlValueTypes[index] == "Max")
                {
                    if (tokens != null)
                    {
                        if (this._IsWizardChild)
                        {
                            string str4 = tokens[0] + "_Setup";
                            use_param = (BaseConfigParam) this.getWindowParent().retrieveFieldFirstLevel(str4, tokens[1]);
                            if (use_param != null)
                            {
                                use_param.RegisterCallBacksForMax(this.udGroupBox0_wca_MeasuringMode);
                            }
                        }
                        else
                        {
                            use_param = (BaseConfigParam) this.getWindowParent().retrieveFieldFirstLevel(tokens[0], tokens[1]);
                            if (use_param != null)
                            {
                                use_param.RegisterCallBacksForMax(this.udGroupBox0_wca_MeasuringMode);
                            }
                        }
                    }
                }
                else
                {
                    if (((((this.udGroupBox0_wca_MeasuringMode.thisType == "DTMTallSle") || (this.udGroupBox0_wca_MeasuringMode.thisType == "DTMSle_LongUnit")) || ((this.udGroupBox0_wca_MeasuringMode.thisType == "DTMCombo") || (this.udGroupBox0_wca_MeasuringMode.thisType == "DTMComboLong"))) || (((this.udGroupBox0_wca_MeasuringMode.thisType == "DTMSle") || (this.udGroupBox0_wca_MeasuringMode.thisType == "DTMComboWithUnit")) || ((this.udGroupBox0_wca_MeasuringMode.thisType == "DTMSle_Density") || (this.udGroupBox0_wca_MeasuringMode.thisType == "DTMSle_LongUnit")))) || ((((this.udGroupBox0_wca_MeasuringMode.thisType == "DTMSleApplicationMode") || (this.udGroupBox0_wca_MeasuringMode.thisType == "DTMTallCombo")) || (this.udGroupBox0_wca_MeasuringMode.thisType == "DTMTallSle_LongUnit")) || (this.udGroupBox0_wca_MeasuringMode.thisType == "DTMTallSle_LongUnit")))
                    {
                        this.getWindowParent().SetHelpKeyword(this, GlobalHashTable.GetString(base._ScreenTitle));
                    }
                    // Same resolution and "_Setup" handling as setComponentProp, but only the
                    // names and callbacks are updated.
                    tokens = Constants.resolve(labelValues[index]);
                    if (((tokens[0] != "") && (tokens[0] != null)) && ((tokens[0] != string.Empty) && (tokens[1] != "")) && ((tokens[1] != null) && (tokens[1] != string.Empty)))
                    {
                        if (this._IsWizardChild)
                        {
                            string str5 = tokens[0] + "_Setup";
                            use_param = (BaseConfigParam) this.getWindowParent().retrieveFieldFirstLevel(str5, tokens[1]);
                            this.udGroupBox0_wca_MeasuringMode.AppClassName = str5;
                            this.udGroupBox0_wca_MeasuringMode.AppFieldName = tokens[1];
                            if (use_param != null)
                            {
                                use_param.RegisterCallBacks(this.udGroupBox0_wca_MeasuringMode);
                            }
                        }
                        else
                        {
                            use_param = (BaseConfigParam) this.getWindowParent().retrieveFieldFirstLevel(tokens[0], tokens[1]);
                            this.udGroupBox0_wca_MeasuringMode.AppClassName = tokens[0];
                            this.udGroupBox0_wca_MeasuringMode.AppFieldName = tokens[1];
                            if (use_param != null)
                            {
                                use_param.RegisterCallBacks(this.udGroupBox0_wca_MeasuringMode);
                            }
                        }
                    }
                    else if (((controlValueTypes[index] != "") && (controlValueTypes[index] != string.Empty)) && (controlValueTypes[index] != null))
                    {
                        this.udGroupBox0_wca_MeasuringMode.SetControlValue(null, controlValueTypes[index]);
                    }
                }
                if (use_param != null)
                {
                    this.udGroupBox0_wca_MeasuringMode.SetLongToolTipText(use_param.LongTip);
                    this.udGroupBox0_wca_MeasuringMode.SetShortTipText(use_param.ShortTip);
                }
                index++;
            }
            this.UpdateForUserLevel();
        }

        /// <summary>
        /// Releases the edit control's callback registration on the parameter named in its stored
        /// field properties. The kind table has one empty entry, so the general UnRegisterCallBacks
        /// call is used, matching the general RegisterCallBacks in setComponentProp.
        /// </summary>
        public override void UnRegisterCallBacks()
        {
            McFieldProp prop = null;
            string[] textArray1 = new string[] { "" };
            string[] stringIds = textArray1;
            int index = -1;
            int num2 = 0;
            index = this.udGroupBox0_wca_MeasuringMode.getIndex();
            if ((index >= 0) && (index < this.vFieldProp.Count))
            {
                prop = (McFieldProp) this.vFieldProp[index];
            }
            if (prop != null)
            {
                // The stored names already include the "_Setup" suffix for wizard children,
                // because setApp received the suffixed class name.
                BaseConfigParam use_param = (BaseConfigParam) this.getWindowParent().retrieveFieldFirstLevel(prop.sAppClassName, prop.sAppClassFieldName);
                if (use_param != null)
                {
                    if (stringIds[num2] == "DefaultValue")
                    {
                        use_param.UnRegisterCallBacksForDefault(this.udGroupBox0_wca_MeasuringMode);
                    }
                    else if (stringIds[num2] == "Range")
                    {
                        use_param.UnRegisterCallBacksForRange(this.udGroupBox0_wca_MeasuringMode);
                    }
                    else if (stringIds[num2] == "Min")
                    {
                        use_param.UnRegisterCallBacksForMin(this.udGroupBox0_wca_MeasuringMode);
                    }
                    else if (stringIds[num2] == "Max")
                    {
                        use_param.UnRegisterCallBacksForMax(this.udGroupBox0_wca_MeasuringMode);
                    }
                    else
                    {
                        use_param.UnRegisterCallBacks(this.udGroupBox0_wca_MeasuringMode);
                    }
                }
            }
            num2++;
        }

        /// <summary>
        /// Sets the edit control's lock state from the stored field properties and the parameter.
        /// If the parameter is not accessible while the field is enabled, the control becomes
        /// read-only and Locked. If the field is disabled, the control becomes read-only only.
        /// Otherwise it is writable, editable according to param.IsEnabled, and shows the
        /// parameter's ValueType.
        /// </summary>
        public override void UpdateForUserLevel()
        {
            McFieldProp prop = null;
            int index = -1;
            index = this.udGroupBox0_wca_MeasuringMode.getIndex();
            if ((index >= 0) && (index < this.vFieldProp.Count))
            {
                prop = (McFieldProp) this.vFieldProp[index];
            }
            if (prop != null)
            {
                BaseConfigParam param = (BaseConfigParam) this.getWindowParent().retrieveFieldFirstLevel(prop.sAppClassName, prop.sAppClassFieldName);
                if (param != null)
                {
                    // Example: IsAccessible false and bEnabled true gives read-only with value
                    // type Locked. The other branches leave the value type unchanged when bEnabled
                    // is false.
                    if (!param.IsAccessible && prop.bEnabled)
                    {
                        this.udGroupBox0_wca_MeasuringMode.SetReadOnly(true);
                        this.udGroupBox0_wca_MeasuringMode.SetValueType(BaseConfigParam.eValueType.Locked);
                    }
                    else if (!prop.bEnabled)
                    {
                        this.udGroupBox0_wca_MeasuringMode.SetReadOnly(true);
                    }
                    else
                    {
                        this.udGroupBox0_wca_MeasuringMode.SetReadOnly(false);
                        if (!param.IsEnabled)
                        {
                            this.udGroupBox0_wca_MeasuringMode.SetEditable(false);
                        }
                        else
                        {
                            this.udGroupBox0_wca_MeasuringMode.SetEditable(true);
                        }
                        this.udGroupBox0_wca_MeasuringMode.SetValueType(param.ValueType);
                    }
                }
            }
        }

        /// <summary>
        /// Shows the image for the bound parameter when the screen opens; it does not move keyboard
        /// focus. The flag lets the single field draw at most once per call.
        /// </summary>
        private void SetInitialFocus()
        {
            bool flag = false;
            McFieldProp prop = null;
            int index = -1;
            index = this.udGroupBox0_wca_MeasuringMode.getIndex();
            if ((index >= 0) && (index < this.vFieldProp.Count))
            {
                prop = (McFieldProp) this.vFieldProp[index];
            }
            if (prop != null)
            {
                BaseConfigParam param = (BaseConfigParam) this.getWindowParent().retrieveFieldFirstLevel(prop.sAppClassName, prop.sAppClassFieldName);
                if ((param != null) && !flag)
                {
                    this.DrawImageInScreen(param);
                    flag = true;
                }
            }
        }

        /// <summary>
        /// Asks the UserDTMConversion object returned by GetUserDTMConversion to build the bitmap
        /// for the parameter from the image folder, and shows the result in the picture box,
        /// replacing any earlier image.
        /// </summary>
        private void DrawImageInScreen(BaseVar Param)
        {
            Bitmap bitmap = null;
            UserDTMConversion instance = (UserDTMConversion) UserDTMConversion.GetUserDTMConversion();
            bitmap = instance.DrawImageInScreen(Param, this.path);
            this.parameterImage.Image = bitmap;
        }

        public void DummyFunction()
        {
        }
    }
}
