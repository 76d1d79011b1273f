namespace SELTEVAN
{
    using com.obdavio.dtmgen.csguilib;
    using com.obdavio.dtmgen.DTMOm;
    using System;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;

    /// <summary>
    /// Widget of a parameter with a value : the edit box, the unit and the icon of the value type.
    /// A list parameter is shown by its display string.
    /// </summary>
    public class ctrl_Parameter_with_Range_Value : gu_singleud, McIntParent, RangeConfigParamListenerInterface, ListConfigParamInterface, ListenerInterface
    {
        #region PUBLIC_REGION

        /// <summary>
        /// Constructor
        /// </summary>
        public ctrl_Parameter_with_Range_Value()
        {
            this.gmodInit();
        }

        #endregion PUBLIC_REGION

        #region PRIVATE_REGION

        private gu_sle sle;

        private gu_text tx;

        private PictureBox cb;

        private McIntParent cParent;

        private gu_JPanel cPanelParent;

        private Int32 nIndex;

        private bool ControlEnable = true;

        private void gmodInit()
        {
            this.sle = new gu_sle();
            // The widget is 180 px wide: a 95-px edit box, a 60-px unit text and a 25-px icon at x
            // = 155.
            this.sle.SetBounds(0, 0, 95, 22);
            this.Controls.Add(this.sle);

            this.tx = new gu_text();
            this.tx.SetBounds(95, 0, 60, 22);
            this.Controls.Add(this.tx);

            this.cb = new PictureBox();
            this.cb.SetBounds(155, 0, 25, 22);
            this.Controls.Add(this.cb);

            this.Size = new Size(180, 22);

            this.sle.setActualParent(this);
        }

        #endregion PRIVATE_REGION

        #region McIntParent_IMPLEMENTATION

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
            this.sle.setIndex(this.nIndex);
        }

        /// <summary>
        /// Sets Parent
        /// </summary>
        /// <seealso cref="gu_singleud.getWindowParent"/>
        public override void setWindowParent(McIntParent Parent)
        {
            this.cParent = Parent;
            this.tx.setWindowParent(Parent);
            // Unlike the list widget, no install path is cached here. SetValueType reads
            // DTMInstalledPath on every call, so the window parent must be set first.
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
        /// Sets Control Editable or not
        /// </summary>
        /// <param name="bFlag">Editable</param>
        public override void setEditable(bool bFlag)
        {
            // ControlEnable comes from the last SetControlValue. A disabled parameter keeps the
            // edit box read-only even when bFlag is true, while the widget itself still follows
            // bFlag.
            if (ControlEnable)
                this.sle.setEditable(bFlag);
            else
                this.sle.setEditable(false);

            this.Enabled = bFlag;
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
            this.sle.Init(this);

            this.thisType = "DTMSle";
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
        /// <param name="caller">the parameter, null for a text of the screen</param>
        /// <param name="str"></param>
        public void SetControlValue(BaseVar caller, String str)
        {
            // With no caller, str is a text key translated through GlobalHashTable, and the
            // enabled state is left as it was.
            if (caller == null)
            {
                this.sle.SetControlValue(caller, GlobalHashTable.GetString(str));
                return;
            }

            if (caller.GetParamType() == BaseVar.ParamType.ListConfigParam)
            {
                // A list parameter's stored code is first turned into its display string and then
                // translated.
                string newstr = ((ListConfigParam)caller).Convert_from_code_to_display_string(str);
                this.sle.SetControlValue(caller, GlobalHashTable.GetString(newstr));
            }
            else
            {
                // Values of other parameter types are shown as given, with no translation.
                this.sle.SetControlValue(caller, str);
            }
            // Any non-null caller must be a BaseConfigParam, or this cast throws
            // InvalidCastException.
            sle.Enabled = ((BaseConfigParam)caller).IsEnabled;
            ControlEnable = ((BaseConfigParam)caller).IsEnabled;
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
            string img = string.Empty;

            switch (value_)
            {
                case BaseConfigParam.eValueType.GuiValue:
                case BaseConfigParam.eValueType.None:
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

            // The Bitmap constructor throws if the image file is missing under the Images folder.
            this.cb.Image = new Bitmap(Path.Combine(Path.Combine(this.getWindowParent().DTMInstalledPath, "Images"), img));
            this.getWindowParent().WindowShortToolTip.SetToolTip(this.cb, GlobalHashTable.GetString(BaseConfigParam.GetToolTipText(value_)));

            if (this.cPanelParent != null)
            {
                // Only Invalid and OutOfRange flag the panel; any other value type passes false.
                this.cPanelParent.HandleInvalidValue(value_ == BaseConfigParam.eValueType.Invalid || value_ == BaseConfigParam.eValueType.OutOfRange);
            }
        }

        public void SetUnitChanged(String str)
        {
            this.tx.Text = GlobalHashTable.GetString(str);
        }

        /// <summary>
        /// A list parameter is shown by the display string of its value (see SetControlValue) :
        /// the edit box has no use of the list.
        /// </summary>
        public void SetDropDownList(BaseConfigParam caller, System.Collections.ArrayList drop_down_list)
        {
        }

        public override void SetReadOnly(bool b)
        {
            // Uses ReadOnly rather than Enabled, unlike the list widget's SetReadOnly, and leaves
            // ControlEnable untouched.
            this.sle.ReadOnly = b;
        }

        public override void SetEditable(bool val)
        {
            sle.Enabled = val;
        }
    }
}
