/*
 * A single-line text display that fills a fixed 390 by 22 area with one gu_text box. Values arrive
 * through setGuiVal or SetControlValue and are written to the box's Text. getGuiVal and
 * getComponentValue return empty strings rather than the shown text. Most listener and interface
 * members have empty bodies, and isFocusTraversable reports false.
 */
namespace SELTEVAN
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    using com.obdavio.dtmgen.csguilib;
    using com.obdavio.dtmgen.DTMOm;
    using System.Collections;
    using System.Text.RegularExpressions;

    public class ctrl_DisplayUnit_udGroupBox0_wca_Display_Unit_Label : gu_singleud, McIntParent, RangeConfigParamListenerInterface, ListConfigParamInterface, ListenerInterface
    {
        private McIntParent cParent;
        private gu_JPanel cPanelParent;
        private int nIndex;
        private gu_text tx;

        /// <summary>
        /// Builds the child text box in the constructor, so every later call can rely on tx being
        /// set.
        /// </summary>
        public ctrl_DisplayUnit_udGroupBox0_wca_Display_Unit_Label()
        {
            this.gmodInit();
        }

        private void gmodInit()
        {
            this.tx = new gu_text();
            tx.SetBounds(0, 0, 390, 22);
            Controls.Add(tx);
            this.SetSize(390, 22);
        }

        /// <summary>
        /// Restores the 390 by 22 bounds that gmodInit sets, for both the text box and the host.
        /// </summary>
        public void defaultSettings()
        {
            this.tx.SetBounds(0, 0, 390, 22);
            this.SetSize(390, 22);
        }
        private void SetSize(int wdt, int hgt)
        {
            this.Size = new Size(wdt, hgt);
        }

        public void SetHelpKeyword(string keyword)
        {
        }

        /// <summary>
        /// Returns an empty string regardless of what the text box shows.
        /// </summary>
        public object getGuiVal()
        {
            string val = "";
            return val;
        }

        /// <summary>
        /// A null value leaves the current text unchanged and returns an empty string. Any other
        /// value is shown and returned as its ToString text.
        /// </summary>
        public string setGuiVal(object sObj)
        {
            if (sObj != null)
            {
                this.tx.Text = sObj.ToString();
            }
            return sObj != null ? sObj.ToString() : "";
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

        /// <summary>
        /// Also passes the parent to the text box, so both resolve the same window.
        /// </summary>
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

        public string setComponentValue(object sVal)
        {
            return "";
        }

        public string getComponentValue()
        {
            return "";
        }

        /// <summary>
        /// Disabling the host also makes the child text box read as disabled in Windows Forms.
        /// SetEnable, by contrast, changes only the text box.
        /// </summary>
        public override void setEditable(bool bFlag)
        {
            Enabled = bFlag;
        }

        public bool isFocusTraversable()
        {
            return false;
        }

        public override void addListeners()
        {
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

        public void setIsModified(object sender, EventArgs e)
        {
        }

        public void setIsInvalid()
        {
        }

        /// <summary>
        /// List parameters, and a null caller, show the string stored in GlobalHashTable under str.
        /// Any other parameter shows str with its '#' marks replaced alternately by a single quote
        /// and a double quote. Example: "5#3#" splits into "5", "3" and "", which gives 5'3".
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
        /// Changes only the inner text box; the host's Enabled, which setEditable sets, stays as it
        /// is.
        /// </summary>
        public void SetEnable(bool IsEnable)
        {
            if (IsEnable)
                this.tx.Enabled = true;
            else
                this.tx.Enabled = false;
        }
    }
}
