/*
 * Builds a composite control from three parts: a drop-down list, a text field that shows a unit,
 * and a picture box that shows a status icon, all laid out in a 180x40 area. Most value, tooltip
 * and editing calls are passed on to the drop-down, while this control keeps the parent window,
 * panel parent, index and default value itself. setWindowParent has to run before any image
 * method, because it reads the installed path used to load bitmaps from the Images folder.
 * SetControlValue records whether a list parameter is enabled, and setEditable then respects that
 * flag.
 */
using System;
using System.Text;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

using System.Runtime.CompilerServices;

using com.obdavio.dtmgen.csguilib;
using com.obdavio.dtmgen.DTMOm;

namespace SELTEVAN
{
    public class ctrl_AutoProbeLength_Question_YesNo : gu_singleud, McIntParent, ListConfigParamInterface, ListenerInterface
    {
        private McIntParent cParent;
        private String DefaultValue;
        private gu_JPanel cPanelParent;
        private int nIndex;
        gu_ddlb sle;
        gu_text tx;
        PictureBox cb;
        /// <summary>
        /// Updated only by SetControlValue for ListConfigParam callers. When it is false,
        /// setEditable keeps the drop-down non-editable whatever flag it is given.
        /// </summary>
        private bool ControlEnable = true;
        /// <summary>
        /// Stays empty until setWindowParent copies the window's installed path, which prefixes
        /// every image path below.
        /// </summary>
        private String path = String.Empty;

        public ctrl_AutoProbeLength_Question_YesNo()
            : base()
        {
            gmodInit();
        }

        private void gmodInit()
        {


            sle = new gu_ddlb();
            // The controls sit side by side at row 16: the drop-down spans x 0–120, the unit text
            // spans 120–150, and the icon spans 150–175 inside a width of 180.
            sle.SetBounds(0, 16, 120, 22);
            this.Controls.Add(sle);
            tx = new gu_text();
            tx.SetBounds(120, 16, 30, 22);
            this.Controls.Add(tx);

            cb = new PictureBox();
            cb.SetBounds(150, 16, 25, 22);
            this.Controls.Add(cb);

            SetSize(180, 40);

            setUp();
        }

        /// <summary>
        /// Restores exactly the bounds and size that gmodInit set.
        /// </summary>
        public void defaultSettings()
        {
            sle.SetBounds(0, 16, 120, 22);
            tx.SetBounds(120, 16, 30, 22);
            cb.SetBounds(150, 16, 25, 22);
            SetSize(180, 40);
        }
        private void SetSize(int wdt, int hgt)
        {
            Size = new Size(wdt, hgt);
        }

        private void setUp()
        {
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
            // The index is mirrored into the drop-down so that both report the same position.
            sle.setIndex(nIndex);
        }

        public void actionPerformed(Object sender)
        {
        }

        public override void setWindowParent(McIntParent Parent)
        {
            cParent = Parent;
            tx.setWindowParent(Parent);
            sle.setWindowParent(Parent);
            // Fetched here so the image loaders can build paths such as path +
            // "/Images/Modified.bmp".
            path = ((WinBase)getWindowParent()).DTMInstalledPath;
        }

        public override McIntParent getWindowParent()
        {
            return cParent;
        }

        public void setComponentValue(Object sVal, int nRow)
        {
        }

        public String setComponentValue(Object sVal)
        {
            return "";
        }

        public String getComponentValue()
        {
            return "";
        }

        public override void setDefaultValue(String sVal)
        {
            DefaultValue = sVal;
            // A blank or single-space default becomes "1"; any other string is kept as given.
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
            // For example, with ControlEnable false and bFlag true, the drop-down stays
            // non-editable but the composite itself is still set Enabled = true.
            if (ControlEnable)
            {
                sle.setEditable(bFlag);
            }
            else
                sle.setEditable(false);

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
            cPanelParent = Parent;
            sle.setPanelParent(Parent);
            // The focus-lost hookup is removed and processFocusLost is attached to
            // SelectedValueChanged, so it runs on each selection change.
            sle.RemoveFocusLostHandler();
            sle.SelectedValueChanged += sle.processFocusLost;

        }

        public override gu_JPanel getPanelParent()
        {
            return cPanelParent;
        }

        public void Init(McIntParent Parent)
        {
            sle.Init(this);
            thisType = "DTMTallCombo";
        }

        public void SetHelpKeyword(String keyword)
        {
            ((WinBase)cParent).SetHelpKeyword(sle, keyword);
        }

        public void setIsModified(Object sender, EventArgs e)
        {
            // Sets the foreground Image, while setIsInvalid sets BackgroundImage, so both markers
            // can appear at once. SetValueType also replaces this same foreground Image.
            Bitmap bnImage = new Bitmap(path + @"/Images/Modified.bmp");
            cb.Image = (Image)bnImage;
        }

        public void setIsInvalid()
        {
            cb.BackgroundImage = new Bitmap(path + @"/Images/Invalid.bmp");
        }

        public void SetIsWizardChild(Boolean wizardChild)
        {
            sle.SetIsWizardChild(wizardChild);
        }
        public void setToAttr()
        {
            sle.setToAttr();
        }
        /***************************************************** 
                 * Interface Implementations of ListConfigParamInterface,ListenerInterface
                 *****************************************************/

        public void SetControlValue(BaseVar caller, String str)
        {
            sle.SetControlValue(caller, str);

            // The enabled state is copied from the caller only for ListConfigParam callers; other
            // callers leave both the drop-down and ControlEnable unchanged.
            if (BaseVar.ParamType.ListConfigParam == caller.GetParamType())
            {
                sle.Enabled = ((ListConfigParam)(object)caller).IsEnabled;
                ControlEnable = ((ListConfigParam)(object)caller).IsEnabled;
            }
        }
        public override String GetLongToolTipText()
        {
            return sle.GetLongToolTipText();
        }
        public override void SetLongToolTipText(String longToolTip_)
        {
            sle.SetLongToolTipText(longToolTip_);
        }
        public override String GetShortTipText()
        {
            return sle.GetShortTipText();
        }
        public override void SetShortTipText(String shortTipText_)
        {
            // The short tip is looked up through GlobalHashTable before it is passed on, whereas
            // the long tip is passed through unchanged.
            sle.SetShortTipText(GlobalHashTable.GetString(shortTipText_));
        }
        public void SetValueType(BaseConfigParam.eValueType value_)
        {
            if (value_ == BaseConfigParam.eValueType.None)
                return;

            String str = String.Empty;

            // ProgramDefault, GuiValue and DeviceValue all show the blank icon. Other types, such
            // as OutOfRange, get the image name that BaseConfigParam returns for them.
            if (value_ == BaseConfigParam.eValueType.ProgramDefault
                || value_ == BaseConfigParam.eValueType.GuiValue
                || value_ == BaseConfigParam.eValueType.DeviceValue)
                str = "Blank_StatusIcon.bmp";
            else
                str = BaseConfigParam.GetImageName(value_);
            Bitmap bnImage = new Bitmap(path + "/Images/" + str);
            cb.Image = (Image)bnImage;
            ((WinBase)getWindowParent()).WindowShortToolTip.SetToolTip(cb, GlobalHashTable.GetString(BaseConfigParam.GetToolTipText(value_)));
            // OutOfRange and Invalid mark the panel invalid, and every other type clears the mark.
            // Nothing is reported when no panel parent has been set.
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
            // The unit key is translated through GlobalHashTable before it is shown.
            tx.Text = GlobalHashTable.GetString(str);
            
        }
        public void SetDropDownList(BaseConfigParam caller, ArrayList list_items)
        {
            sle.SetDropDownList(caller, list_items);
        }
        /// <summary>
        /// This method and SetEditable change only the drop-down's Enabled state, unlike
        /// setEditable, which also sets the composite's Enabled.
        /// </summary>
        public override void SetReadOnly(bool value)
        {
            sle.Enabled = !value;
        }
        public override void SetEditable(bool value)
        {
            sle.Enabled = value;
        }
    }
}
