namespace SELTEVAN
{
    using com.obdavio.dtmgen.csguilib;
    using com.obdavio.dtmgen.DTMOm;
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Composite field made of an edit box (sle), a unit label (tx) and a status icon (cb). Most
    /// calls are forwarded to sle.
    /// </summary>
    public class ctrl_SP_LengthAttenuation_udGroupBox0_wca_SP_LengthAttenuation : gu_singleud, McIntParent, RangeConfigParamListenerInterface, ListenerInterface
    {
        #region PUBLIC_REGION

        /// <summary>
        /// Constructor
        /// </summary>
        public ctrl_SP_LengthAttenuation_udGroupBox0_wca_SP_LengthAttenuation()
        {
            this.gmodInit();
        }

        #endregion PUBLIC_REGION

        #region PRIVATE_REGION


        private string path = string.Empty;

        private gu_sle sle;

        private gu_text tx;

        private PictureBox cb;


        private McIntParent cParent;

        private string DefaultValue;

        private gu_JPanel cPanelParent;

        private Int32 nIndex;

        private bool ControlEnable = true;

        private void gmodInit()
        {
            this.sle = new gu_sle();
            // Side-by-side layout at y 16 with height 35: sle spans x 0–120, tx 120–180, cb
            // 180–205. The width of 210 leaves 5 px after the icon.
            this.sle.SetBounds(0, 16, 120, 35);
            this.Controls.Add(this.sle);

            this.tx = new gu_text();
            this.tx.SetBounds(120, 16, 60, 35);
            this.Controls.Add(this.tx);

            this.cb = new PictureBox();
            this.cb.SetBounds(180, 16, 25, 35);
            this.Controls.Add(this.cb);

            this.SetSize(210, 55);

            // setUp must run after sle exists, because it registers this control as sle's actual
            // parent.
            this.setUp();
        }

        #endregion PRIVATE_REGION

        #region McIntParent_IMPLEMENTATION

        /// <summary>
        /// Default
        /// </summary>
        public void defaultSettings()
        {
            // Same bounds as gmodInit; the two places must be changed together.
            this.sle.SetBounds(0, 16, 120, 35);
            this.tx.SetBounds(120, 16, 60, 35);
            this.cb.SetBounds(180, 16, 25, 35);
            this.SetSize(210, 55);
        }

        /// <summary>
        /// Sets Size
        /// </summary>
        /// <param name="wdt"></param>
        /// <param name="hgt"></param>
        private void SetSize(int wdt, int hgt)
        {
            this.Size = new Size(wdt, hgt);
        }

        /// <summary>
        /// Sets Up for instance
        /// </summary>
        private void setUp()
        {
            this.sle.setActualParent(this);
        }

        /// <summary>
        /// Returns Index
        /// </summary>
        /// <seealso cref="gu_singleud.setIndex"/>
        public override Int32 getIndex()
        {
            return nIndex;
        }

        /// <summary>
        /// Sets Index
        /// </summary>
        /// <seealso cref="gu_singleud.getIndex"/>
        public override void setIndex(int Index)
        {
            this.nIndex = Index;
            // The index is passed on to sle so that the composite and its edit field report the
            // same index.
            this.sle.setIndex(this.nIndex);
        }

        /// <summary>
        /// By Default
        /// </summary>
        public void actionPerformed(Object sender)
        {
        }

        /// <summary>
        /// Sets Parent
        /// </summary>
        /// <seealso cref="gu_singleud.getWindowParent"/>
        public override void setWindowParent(McIntParent Parent)
        {
            this.cParent = Parent;
            // The same window parent is handed to tx and sle. cParent itself is later cast to
            // WinBase by SetHelpKeyword and SetValueType.
            this.tx.setWindowParent(Parent);
            this.sle.setWindowParent(Parent);
        }

        /// <summary>
        /// Gets Parent
        /// </summary>
        /// <seealso cref="gu_singleud.setWindowParent"/>
        public override McIntParent getWindowParent()
        {
            return this.cParent;
        }

        /// <summary>
        /// Returns Value
        /// </summary>
        public void setComponentValue(Object sVal, int nRow)
        {
        }

        /// <summary>
        /// Returns Value
        /// </summary>
        public string setComponentValue(Object sVal)
        {
            return "";
        }

        /// <summary>
        /// Returns Value
        /// </summary>
        public string getComponentValue()
        {
            return "";
        }

        /// <summary>
        /// Sets Default Value
        /// </summary>
        /// <seealso cref="gu_singleud.getDefaultValue"/>
        public override void setDefaultValue(string sVal)
        {
            this.DefaultValue = sVal;

            // An empty or single-space default becomes "1". Other whitespace, such as two spaces,
            // is kept as it is. A null sVal throws on Equals.
            if (sVal.Equals("") || sVal.Equals(" "))
            {
                this.DefaultValue = "1";
            }
        }

        /// <summary>
        /// Returns Default Value
        /// </summary>
        /// <seealso cref="gu_singleud.setDefaultValue"/>
        public override string getDefaultValue()
        {
            return this.DefaultValue;
        }

        /// <summary>
        /// Sets Control Editable or not
        /// </summary>
        /// <param name="bFlag">Editable</param>
        public override void setEditable(bool bFlag)
        {

            // A parameter reported as disabled by the last SetControlValue keeps sle non-editable,
            // whatever bFlag says. this.Enabled still follows bFlag, so the whole control can be
            // enabled while sle stays locked.
            if (ControlEnable)
                this.sle.setEditable(bFlag);
            else
                this.sle.setEditable(false);

            this.Enabled = bFlag;
        }

        /// <summary>
        /// By Default
        /// </summary>
        public bool isFocusTraversable()
        {
            return false;
        }

        /// <summary>
        /// By Default
        /// </summary>
        public override void addListeners()
        {
        }

        /// <summary>
        /// Sets Parent
        /// </summary>
        /// <seealso cref="gu_singleud.getPanelParent"/>
        public override void setPanelParent(gu_JPanel Parent)
        {
            this.cPanelParent = Parent;
            this.sle.setPanelParent(Parent);
        }

        /// <summary>
        /// Gets Parent
        /// </summary>
        /// <seealso cref="gu_singleud.setPanelParent"/>
        public override gu_JPanel getPanelParent()
        {
            return this.cPanelParent;
        }

        #endregion McIntParent_IMPLEMENTATION

        /// <summary>
        /// Initializes the instance
        /// </summary>
        public void Init(McIntParent Parent)
        {
            // sle is initialised with this control as its parent, not with the Parent argument.
            this.sle.Init(this);

            this.thisType = "DTMSle_LongUnit";
            // Enter in sle goes through HandleKeys, which passes this composite control as the
            // sender rather than sle.
            this.sle.EnterKeyPressed += new EventHandler(this.HandleKeys);
        }

        /// <summary>
        /// Maps control with a key in help document
        /// </summary>
        /// <param name="keyword"></param>
        public void SetHelpKeyword(string keyword)
        {
            ((WinBase)(object)this.cParent).SetHelpKeyword(sle, keyword);
        }

        /// <summary>
        /// Handles the key press
        /// </summary>
        public override void HandleKeys(object sender, EventArgs ex)
        {
            base.HandleKeys(this, ex);
        }

        /// <summary>
        /// Sets if the control is child part of a wizard
        /// </summary>
        /// <param name="wizardChild"></param>
        public void SetIsWizardChild(bool wizardChild)
        {
            this.sle.SetIsWizardChild(wizardChild);
        }

        /// <summary>
        /// Applies the selected attribute to the sle control
        /// </summary>
        public void setToAttr()
        {
            this.sle.setToAttr();
        }

        /// <summary>
        /// Sets config paramter value into control
        /// </summary>
        /// <param name="caller"></param>
        /// <param name="str"></param>
        public void SetControlValue(BaseVar caller, String str)
        {

            // The raw value is written first for every parameter type. List parameters then
            // overwrite it with the display string, and range parameters write the same string
            // again.
            this.sle.SetControlValue(caller, str);

            // caller must not be null, since GetParamType is called on it.
            if (caller.GetParamType() == BaseVar.ParamType.ListConfigParam)
            {
                // List parameters hold a code. The code is turned into its display string, which
                // is then localized through GlobalHashTable before it is shown.
                string newstr = ((ListConfigParam)caller).Convert_from_code_to_display_string(str);
                this.sle.SetControlValue(caller, GlobalHashTable.GetString(newstr));
                sle.Enabled = ((ListConfigParam)caller).IsEnabled;
                // ControlEnable remembers the parameter's enabled state so that a later
                // setEditable(true) cannot re-enable a disabled parameter. Parameter types other
                // than list and range leave both sle.Enabled and ControlEnable as they were.
                ControlEnable = ((ListConfigParam)caller).IsEnabled;



            }
            else if (BaseVar.ParamType.RangeConfigParam == caller.GetParamType())
            {
                this.sle.SetControlValue(caller, str);
                sle.Enabled = ((RangeConfigParam)caller).IsEnabled;
                ControlEnable = ((RangeConfigParam)caller).IsEnabled;
            }
        }

        /// <summary>
        /// Returns long tool tip text
        /// </summary>
        public override string GetLongToolTipText()
        {
            return sle.GetLongToolTipText();
        }

        /// <summary>
        /// Sets the long tool tip text
        /// </summary>
        /// <param name="longToolTip_"></param>
        public override void SetLongToolTipText(string longToolTip_)
        {
            this.sle.SetLongToolTipText(longToolTip_);
        }
        /// <summary>
        /// Returns tool tip text
        /// </summary>
        public override string GetShortTipText()
        {
            return sle.GetShortTipText();
        }

        /// <summary>
        /// Sets the tool tip text
        /// </summary>
        /// <param name="shortTipText_"></param>
        public override void SetShortTipText(string shortTipText_)
        {
            sle.SetShortTipText(GlobalHashTable.GetString(shortTipText_));
        }

        /// <summary>
        /// Sets value type on control
        /// </summary>
        /// <param name="value_">BaseConfigParam.eValueType value for config parameter</param>
        public void SetValueType(BaseConfigParam.eValueType value_)
        {
            // None returns at once and leaves the icon, the tooltip and the panel's invalid state
            // as they were.
            if (BaseConfigParam.eValueType.None == value_)
            {
                return;
            }

            // This needs setWindowParent to have been called with a WinBase. A parent of any other
            // type makes the cast throw, and no parent at all fails on the property access.
            this.path = ((WinBase)(object)this.getWindowParent()).DTMInstalledPath;

            string img = string.Empty;

            switch (value_)
            {
                // GuiValue falls through to the same blank icon as DeviceValue and ProgramDefault,
                // so these three states show no status marker.
                case BaseConfigParam.eValueType.GuiValue:

                case BaseConfigParam.eValueType.DeviceValue:
                case BaseConfigParam.eValueType.ProgramDefault:
                    {
                        img = "Blank_StatusIcon.bmp";
                    }
                    break;
                default:
                    {
                        img = BaseConfigParam.GetImageName(value_);
                    }
                    break;
            }

            // For example, an installed path "C:/X" and img "Blank_StatusIcon.bmp" give
            // "C:/X/Images/Blank_StatusIcon.bmp". The Bitmap constructor throws if the file is
            // missing.
            Bitmap bitmap = new Bitmap(this.path + "/Images/" + img);
            this.cb.Image = bitmap;
            ((WinBase)(object)this.getWindowParent()).WindowShortToolTip.SetToolTip(this.cb, GlobalHashTable.GetString(BaseConfigParam.GetToolTipText(value_)));

            // Only OutOfRange and Invalid mark the panel invalid. Every other value type clears
            // the mark, so a later valid type resets it. No call is made while no panel parent is
            // set.
            if (value_ == BaseConfigParam.eValueType.OutOfRange || value_ == BaseConfigParam.eValueType.Invalid)
            {
                if (this.cPanelParent != null)
                {
                    this.cPanelParent.HandleInvalidValue(true);
                }
            }
            else if (this.cPanelParent != null)
            {
                this.cPanelParent.HandleInvalidValue(false);
            }
        }

        public void SetUnitChanged(String str)
        {
            // The unit text is localized before it is shown.
            this.tx.Text = GlobalHashTable.GetString(str);
        }

        /// <summary>
        /// Sets the enabled attribute of the sle active control
        /// </summary>
        /// <param name="IsEnable">Boolean value whether to enable or not</param>
        public void SetEnable(bool IsEnable)
        {
            if (IsEnable)
            {
                this.sle.Enabled = true;
                return;
            }
            this.sle.Enabled = false;
        }

        public override void SetReadOnly(bool value)
        {
            this.sle.ReadOnly = value;
        }

        /// <summary>
        /// Unlike setEditable, this only toggles sle.Enabled. It ignores ControlEnable and leaves
        /// this.Enabled alone.
        /// </summary>
        public override void SetEditable(bool value)
        {
            sle.Enabled = value;
        }
    }
}
