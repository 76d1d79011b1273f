/*
 * Builds a composite control with a drop-down list, a text field for unit text and a status
 * picture in a fixed row, and hands many calls on to the drop-down. The constructor creates and
 * places the three children. setWindowParent must run before any status image is loaded, because
 * it stores the install path that image file names are built from. SetControlValue fills the list
 * and records whether the parameter is enabled, which later setEditable calls respect.
 * SetValueType shows a status icon and tooltip and tells the panel parent whether the value is
 * invalid.
 */
using System;
using System.ComponentModel;
using System.Collections;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Data;
using com.obdavio.dtmgen.csguilib;
using com.obdavio.dtmgen.DTMOm;

namespace SELTEVAN
{
  public class ctrl_OutputFunction1_udGroupBox0_wca_OutputRange : gu_singleud, McIntParent, ListConfigParamInterface, ListenerInterface
  {
    #region Variable Declaration


    McIntParent cParent;
    string DefaultValue;

    gu_JPanel cPanelParent;
    int nIndex;
    gu_ddlb sle;
    gu_text tx;
    PictureBox cb;
    /// <summary>
    /// Starts true and changes only in SetControlValue, for ListConfigParam callers; while false,
    /// setEditable keeps the list non-editable.
    /// </summary>
    bool ControlEnable = true;
    /// <summary>
    /// Set by setWindowParent from the window parent's install path and used as the prefix for
    /// every image file loaded.
    /// </summary>
    string path = string.Empty;


    #endregion // Variable Declaration


    #region Constructors

    public ctrl_OutputFunction1_udGroupBox0_wca_OutputRange()
      : base()
    {
      gmodInit();
    }

    #endregion // Constructors
    private void gmodInit()
    {
      sle = new gu_ddlb();
      // The list spans x 0 to 120, the text 120 to 150 and the picture 150 to 175, all at y 16
      // with height 22, inside a 180 by 40 control.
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
    #region UI Designer Methods
    /// <summary>
    /// Restores the same layout that gmodInit builds.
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
      this.Size = new Size(Convert.ToInt32(wdt), Convert.ToInt32(hgt));
    }
    #endregion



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
      // The index is passed to the list too, so both report the same value.
      sle.setIndex(nIndex);
    }

    public void actionPerformed(Object sender)
    {
      // not used
    }

    public override void setWindowParent(McIntParent Parent)
    {
      cParent = Parent;
      tx.setWindowParent(Parent);
      sle.setWindowParent(Parent);
      // The parent must be a WinBase or this cast throws; getWindowParent returns the cParent
      // assigned above.
      path = ((WinBase)this.getWindowParent()).DTMInstalledPath;
    }

    public override McIntParent getWindowParent()
    {
      return cParent;
    } // getWindowParent()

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

    public override void setDefaultValue(string sVal)
    {
      DefaultValue = sVal;
      // An empty or single-space value becomes "1", so " " gives "1" while "0" stays "0"; a null
      // value throws here.
      if (sVal.Equals("") || sVal.Equals(" "))
        DefaultValue = "1";
    }

    public override string getDefaultValue()
    {
      return DefaultValue;
    }

    public override void setEditable(bool bFlag)
    {
      // The list is editable only when bFlag and ControlEnable are both true, while the whole
      // control's Enabled follows bFlag alone.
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
      // not used
    }

    public override void setPanelParent(gu_JPanel Parent)
    {
      cPanelParent = Parent;
      sle.setPanelParent(Parent);
      sle.RemoveFocusLostHandler();
      // With the focus-lost handler removed, the list's processFocusLost runs on each selection
      // change instead.
      sle.SelectedValueChanged += new EventHandler(sle.processFocusLost);
    }
    public override gu_JPanel getPanelParent()
    {
      return cPanelParent;
    }//getPanelParent()

    public void Init(McIntParent Parent)
    {
      sle.Init(this);

      thisType = "DTMTallCombo";
    } // Init()

    public void SetHelpKeyword(string keyword)
    {
      ((WinBase)cParent).SetHelpKeyword(sle, keyword);
    }

    public void setIsModified(System.Object sender, System.EventArgs e)
    {
      // Reads the bitmap from disk on each call, so path must already be set.
      Bitmap b = new Bitmap(path + "/Images/Modified.bmp");
      cb.Image = b;
    }
    public void setIsInvalid()
    {
      cb.BackgroundImage = (new Bitmap(path + "/Images/Invalid.bmp"));
    }
    public void SetIsWizardChild(bool wizardChild)
    {
      sle.SetIsWizardChild(wizardChild);
    }
    public void setToAttr()
    {
      sle.setToAttr();
    }
    /**
    * This method is implemented to fill the component with text from database
    */
    public void SetControlValue(BaseVar caller, string str)
    {
      sle.SetControlValue(caller, str);
      // Only ListConfigParam callers change the enabled state; other parameter types leave the
      // list and ControlEnable as they were.
      if (BaseVar.ParamType.ListConfigParam == caller.GetParamType())
      {
        sle.Enabled = ((ListConfigParam)caller).IsEnabled;
        ControlEnable = ((ListConfigParam)caller).IsEnabled;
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
      // The short tip goes through GlobalHashTable first, while the long tip is passed unchanged.
      sle.SetShortTipText(GlobalHashTable.GetString(shortTipText_));
    }

    public void SetValueType(BaseConfigParam.eValueType value_)
    {
      // None returns before any icon change, so the panel parent is not told about it.
      if (value_ == BaseConfigParam.eValueType.None)
        return;
      string str = string.Empty;
      // DeviceValue, GuiValue and ProgramDefault all show the blank icon; every other state uses
      // the image name BaseConfigParam gives.
      switch (value_)
      {
        case BaseConfigParam.eValueType.DeviceValue:
        case BaseConfigParam.eValueType.GuiValue:
        case BaseConfigParam.eValueType.ProgramDefault:
          str = "Blank_StatusIcon.bmp";
          break;
        default:
          {
            str = BaseConfigParam.GetImageName(value_);
          }
          break;
      }
      Bitmap b = new Bitmap(path + "/Images/" + str);
      cb.Image = b;
      ((WinBase)this.getWindowParent()).WindowShortToolTip.SetToolTip(cb, GlobalHashTable.GetString(BaseConfigParam.GetToolTipText(value_)));
      // OutOfRange or Invalid reports true to the panel parent and any other state reports false;
      // nothing is reported when no panel parent is set.
      if (value_ == BaseConfigParam.eValueType.OutOfRange || value_ == BaseConfigParam.eValueType.Invalid)
      {
        if (cPanelParent != null)
          cPanelParent.HandleInvalidValue(true);
      }
      else
        if (cPanelParent != null)
          cPanelParent.HandleInvalidValue(false);
    }

    public void SetUnitChanged(string str)
    {
      tx.Text = GlobalHashTable.GetString(str);
    }
    public void SetDropDownList(BaseConfigParam caller, ArrayList list_items)
    {
      sle.SetDropDownList(caller, list_items);
    }

  
    /// <summary>
    /// SetReadOnly and SetEditable change only the list's Enabled flag, not ControlEnable or the
    /// control's own Enabled.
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
