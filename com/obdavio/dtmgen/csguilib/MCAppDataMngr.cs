/*
 * Keeps two name-keyed registries: application objects (including the DTMGlobalData instance used
 * for screen history) and command objects. Screen edits flow from updateField to
 * retrieveFieldFirstLevel, then to getMObj, which reads the "<field>_var" property by reflection.
 * A changed BaseConfigParam gets its old screen value logged to ParamScreenHistory before the new
 * one is set. Named methods run by reflection on the object stored in GetSetAllDTMMethods, which
 * must be assigned first. The async path stores each new thread's data in _RunningThreads before
 * the thread starts, and the thread then reads it back by its own hash code.
 */
using System;
using System.Collections;
using System.Threading;
using com.obdavio.dtmgen.DTMUtil;

namespace com.obdavio.dtmgen.csguilib
{
  using DTMMethod = DTMCommunicator.DTMMethod;
  using BaseVar = com.obdavio.dtmgen.DTMOm.BaseVar;
  using BaseConfigParam = com.obdavio.dtmgen.DTMOm.BaseConfigParam;
  using DTMGlobalData = DTMUtil.DTMGlobalData;
  using DTMCommand = com.obdavio.dtmgen.DTMCommunicator.DTMCommand;
  /// <summary>
  /// Summary description for MCAppDataMngr.
  /// </summary>
  public class MCAppDataMngr
  {
    private Hashtable HtClass;		// holds the base classes hash table
    private Hashtable HtCommand;         //holds the command hash table
    private object instAllDTMMethods = null;  //instance of class Defined by DTM
    public Hashtable _RunningThreads;       //to check whether the thread is running or not
    //needed to register for the callback
    public MCAppDataMngr()
    {
      HtClass = new Hashtable(5);
      HtCommand = new Hashtable(5);
      // Synchronized because the starting thread writes an entry and the started thread reads it
      // concurrently.
      _RunningThreads = Hashtable.Synchronized( new Hashtable(5) ); 
    }


    public Hashtable AllRegisteredClasses
    {
      get
      {
        return HtClass;
      }
    }

    /// <summary>
    /// The indexer replaces an existing entry of the same name instead of throwing on a duplicate.
    /// </summary>
    public void addAppObject(string sObjName,object obj)  // adds class1 to the hash table
    {
      HtClass[sObjName] = obj;
    }

    public void deleteAppObj(string sObjName)
    {
      HtClass.Remove(sObjName);
    }

    public void addCmdObject(string sCmdName,object obj)  // adds command to the hash table
    {
      HtCommand[sCmdName] = obj;
    }

    /// <summary>
    /// An unknown name yields null rather than an exception.
    /// </summary>
    public object getAppObject(string sObjName) //returns the class of classname sObjName
    {
      object o = HtClass[sObjName];
      return o;
    }

    public DTMCommand getCmdObject(string sCmdName) // return the command of command name sCmdName
    {
      return (DTMCommand)(HtCommand[sCmdName]);
    }

		/// <summary>
		/// Only BaseConfigParam fields are updated, and only when the text differs. The old screen
		/// value is read into the history before SetScreenValFromControl runs, because reading it
		/// afterwards would record the new value. This requires an object registered under
		/// "DTMGlobalData".
		/// </summary>
		public void updateField (string sObjName, string sFieldName, object cValue)
		{
      object f = retrieveFieldFirstLevel(sObjName, sFieldName);
      if (f == null)
        return;
			if (f is BaseConfigParam)
      {
        if(((BaseConfigParam)f).ScreenVal != cValue.ToString())
        {
          ((DTMGlobalData)HtClass["DTMGlobalData"]).ParamScreenHistory.Add((BaseConfigParam)f, ((BaseConfigParam)f).ScreenVal);
          ((BaseConfigParam)f).SetScreenValFromControl(cValue.ToString());
        }
      }
		}

		public void updateField (int nRow, int nCol, string sObjName, string sFieldName, string cValue)
		{
      object f = retrieveFieldFirstLevel(sObjName, sFieldName);
      if (f == null)
        return;
			if (f is BaseConfigParam)
      {
        if(((BaseConfigParam)f).GetScreenVal(nRow, nCol) != cValue)
        {
          ((DTMGlobalData)HtClass["DTMGlobalData"]).ParamScreenHistory.Add((BaseConfigParam)f, ((BaseConfigParam)f).GetScreenVal(nRow, nCol), nRow, nCol);
          ((BaseConfigParam)f).SetScreenValFromControl(nRow, nCol, cValue);
        }
      }
		}

    /// <summary>
    /// Returns null when the object is not registered. If the "_var" property is absent,
    /// GetProperty yields null and the chained getter call throws; that exception is logged here
    /// and null is returned.
    /// </summary>
    public object retrieveFieldFirstLevel(string sObjName, string sFieldName)
    {
      object sVal = null;
      object mObj = getAppObject (sObjName);
      if (mObj == null)
      {
        return null;
      }
      try
      {
        sVal = getMObj(mObj, sFieldName);
      }
      catch(Exception ex)
      {
        DTMPrintMessage.LogError("", "Exception in method retrieveFieldFirstLevel " + ex);
        DTMPrintMessage.LogError("", "Could not get the value of the field  " + sFieldName);
      }
      return sVal;
    }

    public object GetSetAllDTMMethods
    {
      get
      {
        return instAllDTMMethods;
      }
      set
      {
        instAllDTMMethods = value;
      }
    }
    
    /// <summary>
    /// Only a public method found by name is called, with no arguments. A missing method is logged
    /// and skipped. An exception thrown inside the invoked method arrives wrapped by reflection, so
    /// the logged message is the wrapper's.
    /// </summary>
    public void invokeMethod(string methodName)
    {
      Type methClass = GetSetAllDTMMethods.GetType();
      System.Reflection.MethodInfo mi = methClass.GetMethod(methodName);
      DTMPrintMessage.LogInfo("","Invoking Method : " + methodName );
      if (mi != null)
        try
        {
          mi.Invoke (GetSetAllDTMMethods, null);
        }
        catch(Exception ex)
        {
          DTMPrintMessage.LogError("",ex.Message + "Exception for Method : " + methodName );
        }
    }

    //Core Method which will be used to invoke an async method 
    public void invokeMethod()
    {
      // The key matches because this runs on the very Thread object whose hash code
      // InvokeAsyncMethod used as the key.
      DTMInterThreadData InterThreadData = (DTMInterThreadData) _RunningThreads[Thread.CurrentThread.GetHashCode()];
      string strMethodName = InterThreadData.MethodName;
      string InvokeId = InterThreadData.InvokeId;
      if (strMethodName != null)
        invokeMethod(strMethodName);
    }

    //To invoke the Async Method 
    public ManualResetEvent InvokeAsyncMethod (string methodName)
    {
      ManualResetEvent finished = new ManualResetEvent(false);
      DTMInterThreadData InterThreadData = new DTMInterThreadData(methodName,finished);
      Thread asyncRun = new Thread(new ThreadStart(this.invokeMethod));
      //To Remember the data to be passed in case this async Method
      _RunningThreads[asyncRun.GetHashCode()] = InterThreadData;
      // Background, so a still-running method does not keep the process alive.
      asyncRun.IsBackground = true;
      asyncRun.Start();
      return finished;
    }

    //To invoke the Async Method with an extra InvokeId
    public ManualResetEvent InvokeAsyncMethod (string methodName, string InvokeId)
    {
      ManualResetEvent finished = new ManualResetEvent(false);
      DTMInterThreadData InterThreadData = new DTMInterThreadData(methodName, InvokeId, finished);
      Thread asyncRun = new Thread( new ThreadStart(this.invokeMethod));
      //To Remember the data to be passed in case this async Method
      _RunningThreads[asyncRun.GetHashCode()] = InterThreadData;
      asyncRun.IsBackground = true;
      asyncRun.Start();
      return finished;
    }

    public object getMObj(object cAppClass, string sAppField)
    {
      object ret_val = null;
      Type objClass = cAppClass.GetType();
      // Example: field "Gain" reads property "Gain_var". A property without a public getter makes
      // GetGetMethod return null, and the result is null.
      System.Reflection.MethodInfo mi = objClass.GetProperty(sAppField + "_var").GetGetMethod();
      if (mi != null)
      {
        ret_val = mi.Invoke(cAppClass, null);
      }
      else
      {
        return null;
      }
      return ret_val;
    }

    public void setMObj(object cAppClass, string sAppField, object cValue)
    {
      Type appClass = cAppClass.GetType();
      // Without a public setter nothing is assigned.
      System.Reflection.MethodInfo mi = appClass.GetProperty(sAppField + "_var").GetSetMethod();
      object[] parArray = new object[1];
      parArray[0] = cValue;
      if (mi != null)
        mi.Invoke(cAppClass, parArray);
    }

    public void updateField(int nPoolId, int nInstId, string sAppClassFieldName, object sVal)
    {
    }
    public bool createMultiClasses(int nPoolId, int nNoOfInsts, string sObjName)
    {
      return true;
    }
    public bool createMultiClasses(string sCompName, string sObjName, int nNoOfInsts)
    {
      return true;
    }
    public int getNoOfObjs(string s1, string s2)
    {
      return 0;
    }
  }
}
