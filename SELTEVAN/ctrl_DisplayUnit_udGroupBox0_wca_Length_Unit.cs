/*
 * A WinForms composite control lays a selection-only drop-down, a unit text box and a status
 * picture side by side, and passes most configuration-parameter calls on to the drop-down.
 * setWindowParent has to run before setIsModified, setIsInvalid or SetValueType. It records the
 * installation path that these methods use to build bitmap paths, and SetValueType also uses the
 * window parent for its tooltip. SetControlValue records a list parameter's enabled flag, and
 * setEditable reads it later. SetValueType also tells the panel parent whether to show an invalid
 * value.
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
    /// Summary description for ctrl_DisplayUnit_udGroupBox0_wca_Length_Unit.
    /// </summary>
    public class ctrl_DisplayUnit_udGroupBox0_wca_Length_Unit : gu_singleud, McIntParent, ListConfigParamInterface, ListenerInterface
    {
        McIntParent cParent;
        /// <summary>
        /// Installation path copied from the window parent. It stays empty until setWindowParent
        /// runs, and image paths then begin at "/Images/".
        /// </summary>
        string path = string.Empty;
        /// <summary>
        /// Set only through setDefaultValue, so it is null until that is called.
        /// </summary>
        String DefaultValue;
        gu_JPanel cPanelParent;
        int nIndex;
        private gu_ddlb sle;
        private gu_text tx;
        PictureBox cb;
        /// <summary>
        /// Enabled flag from the last list parameter passed to SetControlValue. It starts true, and
        /// setEditable reads it.
        /// </summary>
        private bool ControlEnable = true;

        public ctrl_DisplayUnit_udGroupBox0_wca_Length_Unit() : base()
        {
            gmodInit();
        }

        //////////////////////////////////////////DTM_GENERATOR///////////////////////////////

        private void gmodInit()
        {
            // Layout: the drop-down covers x 0–120, the unit text 120–150 and the status picture
            // 150–175, all inside a 180×22 control. defaultSettings restores these same bounds.
            sle = new gu_ddlb();
            sle.SetBounds(0, 0, 120, 22);
            this.Controls.Add(sle);

            tx = new gu_text();
            tx.SetBounds(120, 0, 30, 22);
            this.Controls.Add(tx);


            cb = new System.Windows.Forms.PictureBox();
            cb.SetBounds(150, 0, 25, 22);
            this.Controls.Add(cb);
            SetSize(180, 22);
            // Runs after the controls are created, because it configures sle.
            setUp();
        }

        public void defaultSettings()
        {
            sle.SetBounds(0, 0, 120, 22);
            tx.SetBounds(120, 0, 30, 22);
            cb.SetBounds(150, 0, 25, 22);
            SetSize(180, 22);
        }

        private void SetSize(int wdt, int hgt)
        {
            this.Size = new Size(wdt, hgt);
        }

        #region TclUI
        private void setUp()
        {
            // DropDownList style limits the combo box to its list entries, so no free text can be
            // typed.
            sle.DropDownStyle = ComboBoxStyle.DropDownList;
            sle.setActualParent(this);
        }

        public override int getIndex()
        {
            return nIndex;
        }

        public override void setIndex(int Index)
        {
            nIndex = Index;
            // The index is also handed to the drop-down, so both report the same value.
            sle.setIndex(nIndex);
        }

        public void actionPerformed(object sender)
        {
        }

        public override void setWindowParent(McIntParent Parent)
        {
            cParent = Parent;
            tx.setWindowParent(Parent);
            sle.setWindowParent(Parent);

            // Casts the parent to WinBase, so a parent of any other type throws
            // InvalidCastException. The path stored here is what the image methods build on.
            path = ((WinBase)getWindowParent()).DTMInstalledPath;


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

        public override void setDefaultValue(String sVal)
        {
            DefaultValue = sVal;
            // "" or " " becomes "1", while other input such as "  " is kept unchanged. A null sVal
            // throws at Equals.
            if (sVal.Equals("") || sVal.Equals(" "))
            {
                DefaultValue = "1";
            }


        }

        public override String getDefaultValue()
        {
            return DefaultValue;
        }


        public override void setEditable(bool bFlag)
        {
            // If the last SetControlValue reported the parameter disabled, the drop-down stays
            // non-editable whatever bFlag is. The container's Enabled still follows bFlag.
            if (ControlEnable)
                sle.setEditable(bFlag);
            else
                sle.setEditable(false);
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
            cPanelParent = Parent;
            sle.setPanelParent(Parent);
            // Detaches the drop-down's focus-lost handler, then wires processFocusLost to
            // SelectedValueChanged so it runs whenever the selection changes.
            sle.RemoveFocusLostHandler();
            sle.SelectedValueChanged += new System.EventHandler(sle.processFocusLost);
        }

        public override gu_JPanel getPanelParent()
        {
            return cPanelParent;
        }

        #endregion

        #region TclListConfigParamInterface
        public void Init(McIntParent Parent)
        {
            sle.Init(this);
            // thisType is not declared in this class and is set to "DTMCombo" here.
            thisType = "DTMCombo";
        }

        public void SetHelpKeyword(string keyword)
        {
            ((WinBase)cParent).SetHelpKeyword(sle, keyword);
        }


        public void setIsModified(object sender, EventArgs e)
        {
            Bitmap cVar = new Bitmap(path+"/Images/Modified.bmp");
            cb.Image = cVar;
        }

        public void setIsInvalid()
        {
            // This sets BackgroundImage, while setIsModified and SetValueType set Image. The
            // PictureBox therefore draws their icon over this marker.
            cb.BackgroundImage = new Bitmap(path+"/Images/Invalid.bmp");
        }
        public void SetIsWizardChild(bool wizardChild)
        {
            sle.SetIsWizardChild(wizardChild);
        }
        public void setToAttr()
        {
            sle.setToAttr();
        }

        public void SetControlValue(BaseVar caller, string str)
        {
            sle.SetControlValue(caller, str);
            // Only list parameters supply an enabled flag here. For other parameter types,
            // sle.Enabled and ControlEnable stay unchanged.
            if (caller.GetParamType() == BaseVar.ParamType.ListConfigParam)
            {
                sle.Enabled = ((BaseConfigParam)((ListConfigParam)caller)).IsEnabled;
                ControlEnable = ((BaseConfigParam)((ListConfigParam)caller)).IsEnabled;
            }
        }
        public override string GetLongToolTipText()
        {
            return sle.GetLongToolTipText();
        }

        public override void SetLongToolTipText(string longToolTip_)
        {
            sle.SetLongToolTipText(longToolTip_);
        }

        public override string GetShortTipText()
        {
            return sle.GetShortTipText();
        }

        public override void SetShortTipText(string shortTipText_)
        {
            // The short tip goes through a GlobalHashTable lookup first, while the long tip is
            // passed on unchanged.
            sle.SetShortTipText(GlobalHashTable.GetString(shortTipText_));
        }
        public void SetValueType(BaseConfigParam.eValueType value_)
        {
            // None returns before anything changes, so the previous icon, tooltip and panel state
            // remain.
            if (value_ == BaseConfigParam.eValueType.None)
                return;
            string imgName = string.Empty;
            switch (value_)
            {

                // These three types share a blank icon. Every other type gets its file name from
                // BaseConfigParam.GetImageName, for example an Invalid value loads path +
                // "/Images/" + GetImageName(Invalid).
                case BaseConfigParam.eValueType.DeviceValue:
                case BaseConfigParam.eValueType.GuiValue:
                case BaseConfigParam.eValueType.ProgramDefault:
                    imgName = "Blank_StatusIcon.bmp";
                    break;
                default:
                    imgName = BaseConfigParam.GetImageName(value_);
                    break;
            }
            Bitmap cVar = new Bitmap(path+"/Images/" + imgName);
            cb.Image = cVar;
            ((WinBase)getWindowParent()).WindowShortToolTip.SetToolTip(cb, GlobalHashTable.GetString(BaseConfigParam.GetToolTipText(value_)));
            // OutOfRange and Invalid set the panel's invalid state, and every other non-None type
            // clears it. Both steps are skipped while no panel parent is set.
            if (value_ == BaseConfigParam.eValueType.OutOfRange || value_ == BaseConfigParam.eValueType.Invalid)
            {
                if (cPanelParent != null)
                    cPanelParent.HandleInvalidValue(true);
            }
            else
            {
                if (cPanelParent != null)
                    cPanelParent.HandleInvalidValue(false);
            }
        }

        public void SetUnitChanged(String str)
        {
            // The unit label shows the GlobalHashTable lookup of str, not str itself.
            tx.Text = GlobalHashTable.GetString(str);
        }

        public void SetDropDownList(BaseConfigParam caller, ArrayList list_items)
        {
            sle.SetDropDownList(caller, list_items);
        }

        /// <summary>
        /// SetReadOnly and SetEditable only change the drop-down's Enabled. Unlike setEditable,
        /// they touch neither ControlEnable nor the container's Enabled.
        /// </summary>
        public override void SetReadOnly(bool value)
        {
            sle.Enabled = !value;
        }
        public override void SetEditable(bool value)
        {
            sle.Enabled = value;
        }
        #endregion
    }
}
