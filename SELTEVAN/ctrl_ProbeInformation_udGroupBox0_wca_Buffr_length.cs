/*
 * A single-line editable text field of fixed 170 by 22 pixels, built from one gu_text box. Text
 * goes in through setGuiVal or SetControlValue. getGuiVal, getComponentValue and setComponentValue
 * all read the same text back unchanged. addListeners ties the box's LostFocus event to
 * setIsModified, and setWindowParent shares the window parent with the box. isFocusTraversable
 * reports true, unlike the display label.
 */
namespace SELTEVAN
{
    using System;
    using System.Text.RegularExpressions;

    using com.obdavio.dtmgen.csguilib;
    using com.obdavio.dtmgen.DTMOm;
    using System.Collections;

    public class ctrl_ProbeInformation_udGroupBox0_wca_Buffr_length : gu_singleud, McIntParent, RangeConfigParamListenerInterface, ListConfigParamInterface, ListenerInterface
    {
        private McIntParent cParent;
        private gu_JPanel cPanelParent;
        private int nIndex;
        private gu_text tx;

        public ctrl_ProbeInformation_udGroupBox0_wca_Buffr_length()
        {
            this.gmodInit();
        }

        private void gmodInit()
        {
            this.tx = new gu_text();
            // 0x16 is 22; defaultSettings repeats these bounds for both the text box and the host.
            this.tx.SetBounds(0, 0, 170, 0x16);
            this.Controls.Add(this.tx);
            this.SetSize(170, 0x16);
        }

        public void defaultSettings()
        {
            this.tx.SetBounds(0, 0, 170, 0x16);
            this.SetSize(170, 0x16);
        }

        private void SetSize(int wdt, int hgt)
        {
            base.Size = new System.Drawing.Size(wdt, hgt);
        }

        public void SetHelpKeyword(string keyword)
        {
        }

        public object getGuiVal()
        {
            // Returns the text as the box currently holds it, including any edits the user has
            // typed.
            return this.tx.Text;
        }

        /// <summary>
        /// A null value leaves the text as it is and returns null, whereas the display label
        /// returns an empty string in that case.
        /// </summary>
        public string setGuiVal(object sObj)
        {
            if (sObj != null)
            {
                this.tx.Text = sObj.ToString();
            }
            return sObj != null ? sObj.ToString() : null;
        }

        public override int getIndex()
        {
            return this.nIndex;
        }

        public override void setIndex(int Index)
        {
            this.nIndex = Index;
        }

        public void actionPerformed(object sender)
        {
        }

        public override void setWindowParent(McIntParent Parent)
        {
            this.cParent = Parent;
            this.tx.setWindowParent(Parent);
        }

        public override McIntParent getWindowParent()
        {
            return this.cParent;
        }

        public void setComponentValue(object sVal, int nRow)
        {
        }

        /// <summary>
        /// The argument is ignored and the current text is returned unchanged.
        /// </summary>
        public string setComponentValue(object sVal)
        {
            return this.tx.Text;
        }

        public string getComponentValue()
        {
            return this.tx.Text;
        }

        public override void setEditable(bool bFlag)
        {
            base.Enabled = bFlag;
        }

        public bool isFocusTraversable()
        {
            return true;
        }

        /// <summary>
        /// Adds a new handler on each call, so calling this twice makes setIsModified run twice for
        /// every loss of focus.
        /// </summary>
        public override void addListeners()
        {
            this.tx.LostFocus += new System.EventHandler(this.setIsModified);
        }

        public override void setPanelParent(gu_JPanel Parent)
        {
            this.cPanelParent = Parent;
        }

        public override gu_JPanel getPanelParent()
        {
            return this.cPanelParent;
        }

        public void Init(McIntParent Parent)
        {
        }

        public void SetIsWizardChild(bool wizardChild)
        {
            this.tx.SetIsWizardChild(wizardChild);
        }

        public void setIsModified(object sender, System.EventArgs e)
        {
        }

        public void setIsInvalid()
        {
        }

        /// <summary>
        /// Uses the same rules as the display label's SetControlValue: a GlobalHashTable lookup for
        /// list parameters or a null caller, and otherwise '#' marks alternately turned into ' and
        /// ". Example: "12#6#" gives 12'6".
        /// </summary>
        public void SetControlValue(BaseVar caller, string str)
        {
            if ((caller != null))
            {
                if (caller.GetParamType() == BaseVar.ParamType.ListConfigParam)
                {
                    this.tx.Text = GlobalHashTable.GetString(str);
                }
                else
                {
                    string[] splits = Regex.Split(str, "#");
                    string temp = splits[0];
                    for (int index = 1; index < splits.Length; index++)
                    {
                        temp = temp + ((index % 2) == 1 ? "\'" : "\"") + splits[index];
                    }
                    this.tx.Text = temp;
                }
            }
            else
            {
                this.tx.Text = GlobalHashTable.GetString(str);
            }
        }

        public void setToAttr()
        {
        }

        /// <summary>
        /// Always reports no errors, as an empty string.
        /// </summary>
        public string GetErrorsIfAny()
        {
            return "";
        }

        public void SetValueType(BaseConfigParam.eValueType value_)
        {
        }

        public void SetUnitChanged(string str)
        {
        }

        public void SetDropDownList(BaseConfigParam caller, ArrayList drop_down_list)
        {
        }

        /// <summary>
        /// Changes only the inner text box, whereas setEditable disables the whole host.
        /// </summary>
        public void SetEnable(bool IsEnable)
        {
            if (IsEnable)
            {
                this.tx.Enabled = true;
            }
            else
            {
                this.tx.Enabled = false;
            }
        }
    }
}
