/*
 * Abstract base for user-defined screen panels built on gu_singleud. Subclasses must supply Init,
 * paint and udClose, and may override the empty virtual hooks for layout, enabling, buttons and
 * field callbacks. The constructor creates the listener list and calls SuspendLayout, so layout
 * stays suspended until a ResumeLayout call, which this class does not make. The constants give
 * the two label fonts: regular 10-point Arial for attribute labels and bold 13-point Arial for
 * parameter names.
 */
using System.Collections;

namespace com.obdavio.dtmgen.csguilib
{
  using BaseVar = com.obdavio.dtmgen.DTMOm.BaseVar;
  using DTMPrintMessage = com.obdavio.dtmgen.DTMUtil.DTMPrintMessage;
  using DTMCommand = com.obdavio.dtmgen.DTMCommunicator.DTMCommand;
  using DTMCommandListenerInterface = com.obdavio.dtmgen.DTMCommunicator.DTMCommandListenerInterface;

  /// <summary>
  /// Summary description for UdBase.
  /// </summary>
  public abstract class UdBase : gu_singleud
  {
    /// <summary>
    /// dataClasses and userVec are not created here and stay null until assigned.
    /// </summary>
    public ArrayList dataClasses;
    public ArrayList gui_listenerList;
    public ArrayList userVec;
    protected string _ScreenTitle = string.Empty;

    // fonts of the labels of a screen: attribute labels (Min, Max, ...) and parameter names
    protected const string STATIC_TEXT_FONTFAMILY = "Arial";
    protected const float STATIC_TEXT_FONTSIZE = 10;
    protected const System.Drawing.FontStyle STATIC_TEXT_FONTSTYLE = System.Drawing.FontStyle.Regular;
    protected const string PARAM_TEXT_FONTFAMILY = "Arial";
    protected const float PARAM_TEXT_FONTSIZE = 13;
    protected const System.Drawing.FontStyle PARAM_TEXT_FONTSTYLE = System.Drawing.FontStyle.Bold;

    public UdBase()
    {
      gui_listenerList = new ArrayList();
      SuspendLayout();
    }

    public virtual void SetSize (int width ,int height)
    {
      this.Size = new System.Drawing.Size(width, height);
    }

    public void receiveReturnFromChild(string strChildName)
    {
    }

    public virtual void adjustTableLayout()
    {
    }

    public abstract void Init (McIntParent cParent, string ScreenTitle);
    public abstract void paint();

    /// <summary>
    /// Reports every mandatory check as passed.
    /// </summary>
    public override bool checkMandatory ()
    {
      return true;
    }

    public abstract void udClose();

    // The before Functions are added to support the silent GUI
    public virtual void SetEnabled (int index, bool _value) {}
    public virtual void UpdateFieldCallBacks(int index, string fieldName, string attrType) {}
    public virtual void DisableButton(int index) {}
    public virtual void EnableButton(int index) {}
    public virtual void ButtonClickActions(string buttonName) {}
    public virtual void addValidListeners() {}
  } // end of class UdBase
}
