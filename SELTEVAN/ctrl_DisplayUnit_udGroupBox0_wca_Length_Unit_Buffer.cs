/*
 * A WinForms control made of a single 250×37 text box, used as a display slot within the same
 * parameter framework. Values arrive through setGuiVal, which writes the text and returns it,
 * while getGuiVal, setComponentValue and getComponentValue return empty strings. Most
 * list-parameter calls are accepted and do nothing. Only the window parent, the wizard flag and
 * the range enable state reach the text box, and the index and panel parent are only stored for
 * their getters.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Collections;
using com.obdavio.dtmgen.csguilib;
using com.obdavio.dtmgen.DTMOm;

namespace SELTEVAN
{
    /// <summary>
    /// Summary description for ctrl_DisplayUnit_udGroupBox0_wca_Length_Unit_Buffer.
    /// </summary>
    public class ctrl_DisplayUnit_udGroupBox0_wca_Length_Unit_Buffer : gu_singleud, McIntParent, RangeConfigParamListenerInterface, ListConfigParamInterface, ListenerInterface
    {
        McIntParent cParent;
        gu_JPanel cPanelParent;
        /// <summary>
        /// Stored for getIndex only and not passed to the text box.
        /// </summary>
        int nIndex;
        private gu_text tx;

        public ctrl_DisplayUnit_udGroupBox0_wca_Length_Unit_Buffer() : base()
        {
            gmodInit();
        }

        //////////////////////////////////////////DTM_GENERATOR///////////////////////////////

        private void gmodInit()
        {
            // The text box fills the whole control, and defaultSettings restores the same 250×37
            // bounds.
            tx = new gu_text();
            tx.SetBounds(0, 0, 250, 37);
            this.Controls.Add(tx);
            SetSize(250, 37);
        }

        public void defaultSettings()
        {
            tx.SetBounds(0, 0, 250, 37);
            SetSize(250, 37);
        }


        private void SetSize(int wdt, int hgt)
        {
            this.Size = new Size(wdt, hgt);
        }

        public object getGuiVal()
        {
            String sVal = "";
            return sVal;
        }

        public string setGuiVal(object sObj)
        {
            // A null argument leaves the text unchanged and returns an empty string. Otherwise the
            // same ToString result is both shown and returned, so setGuiVal(42) displays "42" and
            // returns "42".
            if (sObj != null)
            {
                tx.Text = sObj.ToString();
            }
            return sObj != null ? sObj.ToString() : string.Empty;
        }
        #region TclUI
        public override int getIndex()
        {
            return nIndex;
        }

        public override void setIndex(int Index)
        {
            nIndex = Index;
        }

        public void actionPerformed(object sender)
        {
        }

        public override void setWindowParent(McIntParent Parent)
        {
            cParent = Parent;

            // Only the text box receives the parent, and nothing is read from it here.
            tx.setWindowParent(Parent);

        }

        public override McIntParent getWindowParent()
        {
            return cParent;
        }

        public void setComponentValue(Object sVal, int nRow)
        {
        }

        public string setComponentValue(Object sVal)
        {
            return "";
        }

        public string getComponentValue()
        {
            return "";
        }

        public override void setEditable(bool bFlag)
        {
            // This enables or disables the whole container. The text box's own Enabled is set
            // separately by SetEnable, so both must be true for input to reach it.
            this.Enabled = bFlag;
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
            // Stored only for getPanelParent. No handlers are attached, unlike in the drop-down
            // control.
            cPanelParent = Parent;
        }

        public override gu_JPanel getPanelParent()
        {
            return cPanelParent;
        }

        #endregion
        #region TclListConfigParamInterface
        /// <summary>
        /// Init and every other member of this region except SetIsWizardChild have empty bodies, so
        /// list-parameter updates change nothing here.
        /// </summary>
        public void Init(McIntParent Parent)
        {
        }
        public void SetIsWizardChild(bool wizardChild)
        {
            tx.SetIsWizardChild(wizardChild);
        }

        public void setIsModified(object sender, EventArgs e)
        {

        }

        public void setIsInvalid()
        {

        }
        public void SetDropDownList(BaseConfigParam caller, ArrayList list_items)
        {
        }

        public void SetControlValue(BaseVar caller, string str)
        {
        }

        public void setToAttr()
        {
        }

        public void SetValueType(BaseConfigParam.eValueType value_)
        {
        }

        public void SetUnitChanged(String str)
        {
        }
        #endregion
        #region RangeConfigParamInterface Members

        /// <summary>
        /// Range-parameter hook that sets the text box's Enabled to IsEnable, leaving the
        /// container's state alone.
        /// </summary>
        public void SetEnable(bool IsEnable)
        {
            if (IsEnable)
            {
                tx.Enabled = true;
            }
            else
                tx.Enabled = false;
        }

        #endregion
    }
}
