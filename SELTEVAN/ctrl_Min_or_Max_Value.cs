namespace SELTEVAN
{
    using System;
    using System.Windows.Forms;
    using System.Drawing;
    using System.Collections;
    using System.Text;
    using com.obdavio.dtmgen.csguilib;
    using com.obdavio.dtmgen.DTMOm;

    /// <summary>
    /// Single text box control bound to a config param. It implements the listener interfaces so a
    /// param can push its display text in through SetControlValue.
    /// </summary>
    public class ctrl_Min_or_Max_Value : gu_singleud, McIntParent, RangeConfigParamListenerInterface, ListConfigParamInterface, ListenerInterface
    {
        //member variables-------------

        private McIntParent cParent;
        private gu_JPanel cPanelParent;
        private int nIndex;

        gu_text tx = null;

        //member variables ends-------------

        public ctrl_Min_or_Max_Value()
        {
            gmodInit();
        }

        // <summary>  
        // Creates the text box of the component.
        // gmodInit() gets invoked by the constructor. 
        // </summary>
        private void gmodInit()
        {
            // The text box fills the control at 200x22 from the origin. defaultSettings repeats
            // these numbers, so change them together.
            tx = new gu_text();
            tx.SetBounds(0, 0, 200, 22);
            this.Controls.Add(tx);
            SetSize(200, 22);
        }


        // <summary>
        //  Resets the component to its default size.
        //  </summary>
        public void defaultSettings()
        {
            tx.SetBounds(0, 0, 200, 22);
            SetSize(200, 22);
        }

        // <summary>
        //  To set the size of the component in order to set its bounds.
        //  X and Y are always 0.
        //  </summary>
        private void SetSize(int wdt, int hgt)
        {
            Size = new System.Drawing.Size(wdt, hgt);
        }

        public object getGuiVal()
        {
            string sVal = "";
            return sVal;
        }

        // <summary>
        //  Shows the given value in the text box.
        //  </summary>
        public string setGuiVal(object sObj)
        {
            // A null value leaves the current text unchanged, and an empty string is returned.
            if (sObj != null)
            {
                tx.Text = sObj.ToString();
            }
            return sObj != null ? sObj.ToString() : "";
        }

        public override int getIndex()
        {
            return nIndex;
        }

        public void SetHelpKeyword(string keyword)
        {
        }

        // <summary>
        //  To set the index of the component in a group.
        //  </summary>
        //
        // <param name="Index">
        //  The integer index of the component.
        //  </param>
        public override void setIndex(int Index)
        {
            nIndex = Index;
        }

        public void actionPerformed(object sender)
        {

        }

        // <summary>
        //  To set the parent of the component and of its text box.
        //  </summary>
        //
        // <param name="Parent">
        //  The CommonInterface Parent.
        //  </param>
        public override void setWindowParent(McIntParent Parent)
        {
            cParent = Parent;
            // The text box gets the same window parent, so both report to one window.
            tx.setWindowParent(Parent);
        }

        // <summary>
        //  To get the parent of the component.
        //  </summary>
        //
        // <returns>
        //  The Common Interface Parent
        //  </returns>
        public override McIntParent getWindowParent()
        {
            return cParent;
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

        // <summary>
        //  To set the component enabled or disabled based on the flag value.
        //  </summary>
        //
        // <param name="bFlag">
        //  True if the component should be enabled.
        //  False otherwise.
        //  </param>
        public override void setEditable(bool bFlag)
        {
            // This enables or disables the whole control. SetEnable toggles only the inner text
            // box.
            base.Enabled = bFlag;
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
            cPanelParent = Parent;
        }
        public override gu_JPanel getPanelParent()
        {
            return cPanelParent;
        }

        public void Init(McIntParent Parent)
        {
        }

        public void SetIsWizardChild(bool wizardChild)
        {
            tx.SetIsWizardChild(wizardChild);
        }
        public void setIsModified(object sender, System.EventArgs e)
        {
        }

        public void setIsInvalid()
        {
        }


        public void SetControlValue(BaseVar caller, String str)
        {
            if (caller != null)
            {
                // List params send a key, and its display string is looked up in GlobalHashTable.
                if (caller.GetParamType() == BaseVar.ParamType.ListConfigParam)
                {
                    tx.Text = GlobalHashTable.GetString(str);
                    return;
                }

                // Segments split on '#' are rejoined with marks that alternate between ' and " and
                // are followed by a space. For example "5#3#2" becomes 5' 3" 2. An empty str gives
                // empty text. str must not be null on this path, because Split is called on it
                // directly.
                String[] array = str.Split("#".ToCharArray());
                String txt = array[0];
                for (int i = 1; i < array.Length; i++)
                {
                    txt += (i % 2 == 1 ? "'" : "\"") + " " + array[i];
                }

                tx.Text = txt;
            }
            else
            {
                // With no caller, str is also treated as a lookup key rather than literal text.
                tx.Text = GlobalHashTable.GetString(str);
                return;
            }
        }

        public void setToAttr()
        {
        }


        public void SetValueType(BaseConfigParam.eValueType value_)
        {
            return;
        }

        public void SetUnitChanged(String str)
        {
        }

        public void SetDropDownList(BaseConfigParam caller, System.Collections.ArrayList drop_down_list)
        {
        }

        public void SetEnable(bool IsEnable)
        {
            if (IsEnable)
                ((System.Windows.Forms.Control)tx).Enabled = true;
            else
                ((System.Windows.Forms.Control)tx).Enabled = false;
        }
    }
}
