/*
 * Base window hosted through IDtmActiveXControl. Its explicit Init stores the DTM object, joins
 * the shared opened-window list and runs openWindow, whose fixed order of virtual hooks subclasses
 * fill in; the explicit PrepareToRelease undoes that registration. Commands go to the DTM's
 * communicator under its lock, named methods go to the application data manager, and private
 * window messages open shared dialogs on the UI thread. It also handles help keywords, tooltips,
 * arrow-style key routing and relabelling of controls for another language.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using System.Drawing;
using Jigfdt.Fdt100; //To interact with the DTMEnv
using com.obdavio.dtmgen.DTMUtil;

namespace com.obdavio.dtmgen.csguilib
{
  using BaseVar = DTMOm.BaseVar;
  using DTMCommand = DTMCommunicator.DTMCommand;
  using DTMCommandListenerInterface = DTMCommunicator.DTMCommandListenerInterface;
  using DTMMethod = DTMCommunicator.DTMMethod;
  using DTMHartCommand = DTMCommunicator.DTMHartCommand;
  using DTMHartCommunicator = DTMCommunicator.DTMHartCommunicator;

  /// <summary>
  /// Summary description for WinBase.
  /// </summary>
  public class WinBase : gu_window, IDtmActiveXControl
  {
    /// <summary>
    /// Win32 ranges: WM_USER starts the private messages of a window class and WM_APP those free
    /// for applications. For example, WM_USER + 2 is 0x0402.
    /// </summary>
    public const int WM_USER = 0x0400;
    public const int WM_APP = 0x8000;
    // WM_USER + 1 is the mouse-enter message of Mono's window driver: this one stays clear of it
    public const int WM_DISP_CONFIGCHK_DIALOG = WM_APP + 1;
    public const int WM_DISP_WHGCHK1_DIALOG = WM_USER + 2;
    public const int WM_DISP_WHGCHK2_DIALOG = WM_USER + 3;
    public const int WM_DISP_PROGRESS_DIALOG = WM_USER + 4;
    /// <summary>
    /// These table and refresh messages fall through this class's WndProc to base.WndProc.
    /// </summary>
    public const int WM_REFRESH_PARAM_SCREEN = WM_USER + 5;
    public const int WM_UPDATE_ERROR_TABLE = WM_USER + 6;
    public const int WM_UPDATE_CONVERSION_TABLE = WM_USER + 7;
    public const int WM_UPDATE_LINEARIZATION_TABLE = WM_USER + 8;

    protected IDtm dtmObj;
    public string appInvokeId;
    protected ArrayList _i18nControls;
    public ToolTip _toolTip;

    // Delivers the message to the window procedure of the control on its own thread and returns once it is handled
    public static IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam)
    {
      Control control = Control.FromChildHandle(hWnd);
      Message message = Message.Create(hWnd, msg, wParam, lParam);
      // The delegate captures the local message, so the Result written by the window procedure is
      // visible once Invoke returns.
      control.Invoke(new MethodInvoker(delegate { control.WindowTarget.OnMessage(ref message); }));
      return message.Result;
    }

    public WinBase()
    {
      // Field initializers run before this body, so their null for helpProvider1 does not
      // overwrite the provider created here.
      vOp = new ArrayList();
      _i18nControls = new ArrayList(5);
      _path = "";
      CreateShortToolTip();
      helpProvider1 = new System.Windows.Forms.HelpProvider();
    }

    public gu_window cWindow = null;
    protected MainDTMBase MainDTMObj = null;
    public HelpProvider helpProvider1 = null;
    protected string _path = "";

    public override string DTMInstalledPath
    {
      get
      {
        return _path;
      }
    }

    public override MainDTMBase MainDTMObject
    {
      get
      {
        return MainDTMObj;
      }
    }

    public virtual bool IsEnabled
    {
      set
      {}
    }

    public virtual void processOnOpenWindow (object ev) {}

    public virtual void processOnCloseWindow (object ev) {}

    public virtual void processOnRefreshWindow (object ev) {}

    public virtual bool validateOnOpenWindow (object ev) {return true;}

    public virtual bool validateOnRefreshWindow (object ev) {return true;}

    public virtual bool validateOnCloseWindow (object ev) {return true;}

    //******** Implement the IDtmActiveXControl Interface *******************

    bool IDtmActiveXControl.Init (string pInvokeId, string pXmlDoc, IDtm pIDtm)
    {
      // The data manager and installed path are set before openWindow so that the hooks it calls
      // can use them. The list is locked because every window of the DTM adds and removes itself
      // there. It returns true even when validation fails and openWindow disposes the window.
      MainDTMObj = (MainDTMBase)pIDtm;
      dtmObj = pIDtm;
      appInvokeId = pInvokeId;
      setAppDataMngr(MainDTMObj.GlobalAppDataMngr);
      lock(MainDTMObj.GlobalData.OpenedWindowList)
      {
        MainDTMObj.GlobalData.OpenedWindowList.Add(this);
      }
      _path = MainDTMObj.GlobalData.DTMInstalledPath;
      openWindow("DEF_MODE", null);
      return true;
    }

    bool IDtmActiveXControl.PrepareToRelease ()
    {
      // The close hook runs first, and the event is raised with appInvokeId before the id is
      // cleared. Interface calls reach this method, not the public PrepareToRelease, which returns
      // false.
      processOnCloseWindow(new object());
      lock(MainDTMObj.GlobalData.OpenedWindowList)
      {
        MainDTMObj.GlobalData.OpenedWindowList.Remove(this);
      }
      MainDTMObj.GlobalData.DTMEvents.OnApplicationClosed(appInvokeId);
      appInvokeId = null;
      return true;
    }

    //***************** Override in sub classes for the main entry **********************

    public virtual void setMode (string mode) {}

    public virtual void Init (){}

    public virtual void paint ()
    {
    }

    public void setHelpNameSpace(string chmFilename)
    {
      helpProvider1.HelpNamespace = chmFilename;
    }

    public override void SetHelpKeyword(Control ctl,string keyword)
    {
      // Only the first keyword given to a control is kept; KeywordIndex opens help at that keyword
      // in the index of HelpNamespace.
      if(helpProvider1.GetHelpKeyword(ctl) == null)
      {
        helpProvider1.SetHelpKeyword(ctl,keyword);
        helpProvider1.SetHelpNavigator(ctl,System.Windows.Forms.HelpNavigator.KeywordIndex);
      }
    }

    public override bool checkMandatory()
    {
      // for now true in all the modes.
      return true;
    }

    public virtual void adjustButtonWidth()
    {
    }

    public virtual bool callWindowOpenFunction()
    {
      return true;
    }

    public override gu_groupbutton getGroupButton()
    {
      return null;
    }

    public virtual void openWindow (string mode, gu_window cWindow)
    {
      // On failed validation an error dialog is shown and the window is disposed without being
      // shown. Otherwise the result of callWindowOpenFunction is ignored, and button widths are
      // adjusted only after Show. The cWindow parameter hides the field of that name and is null
      // when opened through the interface Init.
      setWindowParent(cWindow);
      setMode(mode);
      this.Init();
      if (!validateOnOpenWindow(null))
      {
        DTMPrintMessage.ShowErrorFDTUserDialog("Pre Event Code validation failed", MainDTMObj);
        Dispose();
        return;
      }
      callWindowOpenFunction();
      this.paint();
      processOnOpenWindow(null);
      checkMandatory();
      Show();
      adjustButtonWidth();
    }

    public string[] findApplicableCall(string[] sWindowName)
    {
      string[] opNames;
      int	nResolvedMode;
      string[] coWindowName = {"",""};
      opNames = coWindowName;
      string[] MODERes;

      // Constants.resolve splits each entry into a mode part and a rest, and an empty mode part
      // means the current mode. The first entry matching nCurrMode wins; its rest is split again,
      // and an empty second part becomes "DEF_MODE". With nCurrMode 3, an "MC_View" entry matches
      // while an "MC_Modify" (2) entry is skipped. With no match the result is {"", ""}.
      for (int i = 0; i < sWindowName.Length; i ++)
      {
        MODERes = Constants.resolve(sWindowName[i]);
        if (MODERes[0].Length == 0)
        {
          nResolvedMode = nCurrMode ;
        }
        else
        {
          nResolvedMode = MODE.getModeValue(MODERes[0]);
        }
        if (nResolvedMode == nCurrMode)
        {
          opNames =Constants.resolve(MODERes[1]);
          if (opNames[1].Equals("") == false)
          {
            break;
          }
          else
          {
            opNames[1] = "DEF_MODE";
            break;
          }
        }
      }
      return opNames;
    }

    public ArrayList getOperation(string[] sOperation)
    {
      int nResolvedMode;
      string[] MODERes;
  
      // Empty input returns null with vOp null. No match returns null while vOp holds an empty
      // list.
      vOp = null;
      if (sOperation.Length == 0)
      {
        return vOp;
      }

      vOp = new ArrayList();
      for (int i = 0; i < sOperation.Length; i ++)
      {
        MODERes = Constants.resolve(sOperation[i]);
          nResolvedMode = -1;
          // Unknown mode names resolve to 0, so such entries are taken only while the current mode
          // is MC_Create.
          nResolvedMode = MODE.getModeValue(MODERes[0]);
        if ((nResolvedMode == -1) || (nCurrMode == nResolvedMode))
        {
          vOp.Add (MODERes[1]);
        }
      }
      if (vOp.Count > 0)
      {
        return vOp;
      }
      return null;
    }

    public override bool sendCommand(DTMCommand cmd)
    {
      Type commandType = cmd.GetType();
      bool retVal = false;
      // The full runtime type name is compared as a string, so only exactly DTMHartCommand is
      // sent; a subclass gets the error dialog and false. The finally releases the lock even when
      // SendCommand throws.
      if ((commandType.ToString()).Equals("com.obdavio.dtmgen.DTMCommunicator.DTMHartCommand"))
      {
        try
        {
          MainDTMObj.Communicator.getLock();
          retVal = MainDTMObj.Communicator.SendCommand(cmd);
        }
        finally
        {
          MainDTMObj.Communicator.releaseLock();
        }
        return retVal;
      }
      else
      {
        DTMPrintMessage.ShowErrorFDTUserDialog(MainDTMObj.GetStringDlgt("MISC_Error_HartCommand"), MainDTMObj);
        return false;
      }
    }

    public void WaitOnInvokeId(string invoke_id)
    {
      ((DTMHartCommunicator)MainDTMObj.Communicator).WaitOnInvokeId(invoke_id);
    }

    public void invokeMethod(string methodName) // Will execute after the  callback execution
    {
      getAppDataMngr().invokeMethod(methodName);
    }

    public void InvokeAsyncMethod(string methodName) // Will execute asynchronously in a new independant thread
    {
      getAppDataMngr().InvokeAsyncMethod(methodName);
    }

    public void InvokeAsyncMethod(string methodName, string InvokeId) // Will execute asynchronously in a new independant thread
    {
      getAppDataMngr().InvokeAsyncMethod(methodName, InvokeId);   
    }

    public virtual void ChangeLabelForInternationalization(int LanguageId)
    {
      foreach (Control obj in _i18nControls)
      {
        // Exact type-name matching skips subclasses of these three types; other controls in the
        // list are left as they are.
        if(obj.GetType().ToString() == "com.obdavio.dtmgen.csguilib.gu_text") ((gu_text)obj).changeLabel();
        if(obj.GetType().ToString() == "com.obdavio.dtmgen.csguilib.gu_cbutton") ((gu_cbutton)obj).changeLabel();
        if(obj.GetType().ToString() == "com.obdavio.dtmgen.csguilib.gu_JPanel") ((gu_JPanel)obj).changeLabel();
      }
    }

    public ArrayList I18nControls
    {
      get
      {
        return _i18nControls;
      }
    }

    public string getLabelFromResourceBundler(string label)
    {
      // Null or blank keys give "". A resource manager is built on each call and reads the file
      // named by Constants.ResourceFile from the current directory. When no file is found,
      // GetString throws and the key itself is returned; when the key is absent from a found file,
      // GetString returns null.
      if(label == null || label.Trim() == "") return "";

      if(Constants.ResourceFile != null)
      {
        System.Resources.ResourceManager rm = System.Resources.ResourceManager.CreateFileBasedResourceManager(Constants.ResourceFile,".",null);
        try
        {
          label = rm.GetString(label);
        }
        catch(System.Resources.MissingManifestResourceException exp)
        {
          label = label;
          DTMPrintMessage.LogError("Exception",exp.StackTrace);
        }
      }

      return label;
    }


    protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
    {
      switch(msg.Msg)
      {
        case (0x100): //WM_KEYDOWN
        case (0x101): //WM_KEYUP
          // Key codes 35 to 40, on both down and up, are delivered straight to the window
          // procedure of the control that received them and reported handled, so the form's own
          // key processing skips them. F1 is swallowed; every other key goes to the base.
          switch(msg.WParam.ToInt32())
          {
            case (35):
            case (36):
            case (37):
            case (38):
            case (39):
            case (40):
              SendMessage(msg.HWnd,msg.Msg,msg.WParam,msg.LParam);
              return true;
            case (112): //F1
              return true;
            default:
              break;
          }
          break;
        default:
          break;
      }

      return base.ProcessCmdKey(ref msg, keyData);
    }
    
    //Tool tip methods
    public void showLongToolTip()
    {
      bool bShowToolTip = false;
      Control c = ActiveControl;
      if (c is System.Windows.Forms.TextBox || c is System.Windows.Forms.RichTextBox ||
          c is System.Windows.Forms.ComboBox || c is System.Windows.Forms.CheckBox)
      {
        // Only a text box, rich text box, combo box or check box qualifies.
        bShowToolTip = true;
					
        if (bShowToolTip == true)
        {
          Rectangle clientRect = new Rectangle();
          Rectangle parentRect = new Rectangle();
          clientRect = ActiveControl.Bounds;
          int nParentX = 0;
          int nParentY = 0;
          bool bReachedWindow = false;
          // The loop adds the Bounds offsets of the control and of each parent below the first
          // gu_window ancestor, giving the control's position in window coordinates. The 225 by
          // 100 rectangle starts just below the control.
          while(bReachedWindow == false)
          {
            nParentX = nParentX + c.Bounds.X;
            nParentY = nParentY + c.Bounds.Y;
            c = c.Parent;
            if(c is gu_window)
            {
              bReachedWindow = true;
            }
          }
          parentRect = new Rectangle(nParentX, nParentY + clientRect.Height, 225, 100);			
        }
      }
    }

    public void hideToolTip()
    {
    }

    public void onKeyPressed(object sender, System.Windows.Forms.KeyPressEventArgs e)
    {
      if(e.KeyChar == (char) 27)
        hideToolTip();
    }

    public void CreateShortToolTip()
    {
      _toolTip = new ToolTip();
      // The tooltip stays up for 15 seconds and waits 500 ms before showing for the next control.
      // ShowAlways keeps it working while the window is inactive.
      _toolTip.AutoPopDelay = 15000;
      _toolTip.ReshowDelay = 500;
      _toolTip.ShowAlways= true;
    }

    public override ToolTip WindowShortToolTip
    {
      get
      {
        return _toolTip;
      }
    }

    /// <summary>
    /// need to override in Windows which has gu_combobox, using gu_text, to handle droppped list
    /// </summary>
    public virtual void UpdateForUserLevel()
    {}

    /// <summary>
    /// it is called for each gu_controls to update visibility,mandatory and mandatory state
    /// </summary>
    public virtual void UpdateState(string ChangedTo)
    {
    }

    //To enable rich GUIs to get Callbacks on Variables as well as Commands
    public void RegisterControlWithCommandOrMethod(string CmdMethodName, DTMCommandListenerInterface c)
    {
      //Try if an equivalent command exist
      DTMCommand cmd = getCmdObject(CmdMethodName);
      // A name with a registered command gets the command callback. Any other name is treated as a
      // DTM method, so GetSetAllDTMMethods must hold a DTMMethod or the cast throws.
      if(cmd == null)
      {
        //Register for a callback on DTM Method
        DTMMethod method = (DTMMethod) cAppDataMgr.GetSetAllDTMMethods;
        method.RegisterCallBacks(CmdMethodName, c);
      }
      else
        //Register for a callback on command
        cmd.RegisterCallBacks(CmdMethodName, c);
    }

    public virtual void ChildDispose(Control obj)
    {
    }

    protected override void WndProc(ref System.Windows.Forms.Message message)
    {
      // Each dialog is created on first use and stored on MainDTMObj, so all windows of the DTM
      // share one instance. ShowDialog keeps it modal over this window until it closes. The
      // progress message only shows the existing ProgressDlg, which must already exist. None of
      // these messages reach base.WndProc.
      if (message.Msg == WM_DISP_CONFIGCHK_DIALOG)
      {
        if(MainDTMObj.ConfigCheckDialogBox == null)
          MainDTMObj.ConfigCheckDialogBox = new ConfigurationCheckDialogBox(MainDTMObj.GetStringDlgt);
        MainDTMObj.ConfigCheckDialogBox.ShowDialog(this);
      }
      else if(message.Msg == WM_DISP_WHGCHK1_DIALOG)
      {
        if(MainDTMObj.WHGChkDialogBox1 == null)
          MainDTMObj.WHGChkDialogBox1 = new WHGCheckDialogBox1(MainDTMObj.GetStringDlgt);
        MainDTMObj.WHGChkDialogBox1.ShowDialog(this);
      }
      else if(message.Msg == WM_DISP_WHGCHK2_DIALOG)
      {
        if(MainDTMObj.WHGChkDialogBox2 == null)
          MainDTMObj.WHGChkDialogBox2 = new WHGCheckDialogBox2(MainDTMObj.GetStringDlgt);
        MainDTMObj.WHGChkDialogBox2.ShowDialog(this);
      }
      else if(message.Msg == WM_DISP_PROGRESS_DIALOG)
      {
        MainDTMObj.ProgressDlg.Visible = true;
        MainDTMObj.ProgressDlg.BringToFront();
      }
      else
      {
        base.WndProc(ref message);
      }
    }

    // Adds the Progress Dialog to the Window
    public virtual void AddProgressDlg()
    {}

    public virtual void CreateScreenInstance (String TreeNodeTag)
    {
    }

    public string GetFunctions (String operationState)
    {
      return null;
    }

    public bool SetLanguage (int languageId)
    {
      return false;
    }

    public bool Config (string userInfo)
    {
      return false;
    }

    public bool ReleaseCommunication ()
    {
      return false;
    }

    public bool PrepareToDelete ()
    {
      return false;
    }

    public bool InitNew (string deviceType)
    {
      return false;
    }

    public bool PrepareToRelease ()
    {
      return false;
    }

    public bool Environment (string systemTag, Jigfdt.Fdt100.IFdtContainer container)
    {
      return false;
    }

    public bool PrepareToReleaseCommunication ()
    {
      return false;
    }

    public bool PrivateDialogEnabled (bool enabled)
    {
      return false;
    }

    public bool SetCommunication (Jigfdt.Fdt100.IFdtCommunication communication)
    {
      return false;
    }

    public bool InvokeFunctionRequest (string invokeId, string functionCall)
    {
      return false;
    }
  } //end of class WinBase
}
