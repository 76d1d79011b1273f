/*
 * Implements the device type manager that an FDT frame hosts for a HART device: it carries out the
 * frame's calls and moves the DTM through its lifecycle states. Nearly every interface method has
 * the same shape. A Pre hook of UserFDTFunctions decides whether the DTM's own work runs, and the
 * matching Post hook receives the outcome and supplies or joins in the final result. The state
 * goes Up, Running, NewCreated or ExistingCreated, Configured, CommSet, Online, then GoingOffline
 * and Offline, with Destroyed and Zombie at the end. The frame's connection answers are passed to
 * the HART communicator in Comm, and connection state changes are pushed to every open window.
 */
using System;
using System.Collections;
using System.Threading;
using System.Xml;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using Microsoft.Win32;
using Jigfdt.Fdt100;
using com.obdavio.dtmgen.csguilib;
using com.obdavio.dtmgen.DTMUtil;
using com.obdavio.dtmgen.DTMOm;
using com.obdavio.dtmgen.DTMCommunicator;
using com.obdavio.dtmgen.XMLLib;

namespace SELTEVAN
{
    /// <summary>
    /// The DTM object the FDT frame creates. It builds the data model of the device,
    /// answers the frame's calls (each one wrapped in its UserFDTFunctions hooks) and
    /// carries the frame's communication answers to the HART communicator.
    /// </summary>
    public class MainDTM : MainDTMBase, IDtm, IDtmActiveXInformation, IDtmOnlineParameter,
        IFdtCommunicationEvents, IPersistStreamInit, DTMCommunicationInterface
    {
        #region Data members
        public MDIGraphManager mdiGraphMgr = null;
        /// <summary>
        /// Created in the constructor. Its OnConfigChangedReadFromDeviceThreadEntryPoint becomes
        /// the global data's config-changed delegate, and its IsDeviceFeaturesRead flag is cleared
        /// on each disconnect response.
        /// </summary>
        public ConfigDataCommunicator ConfigDtCommunicator = null;
        public About AboutDialog = null;

        // Categories of the cyclic data block (59: measurement, flags and currents, no pulse info, no oscilloscope)
        public byte CategoryByte = 59;
        public Hashtable CategoryHashTbl = new Hashtable();
        public Hashtable ConfigDataHashTable = new Hashtable();
        // The oscilloscope is read with every RefreshAfter-th data block
        public int RefreshAfter = 1;

        public bool IsConfigRead = false;
        public bool IsInitReadConfig = false;
        public bool IsInitWriteConfig = false;
        public bool bForceReading = false;
        public bool bForceWriting = false;
        public bool bWriteAllParameters = true;
        public bool _ConfigChangedByDTM = false;

        public Thread writerThread = null;
        public Thread ConfigDataChangedThread = null;

        // Last oscilloscope data block and configuration met during playback
        public DTMDataBlock oscilloscopeHistory = null;
        public ConfigData configHistory = null;

        /// <summary>
        /// Hooks built in the constructor over the application data manager and this object; every
        /// frame call runs a Pre hook before and a Post hook after the DTM's own work.
        /// </summary>
        private UserFDTFunctions _UserFunctions = null;
        private DTMGetFunctions _DTMGetFunctions = null;
        private MainDTMOm _MainDTMOm = null;
        /// <summary>
        /// The communicationReference attribute of the last good ConnectResponse.
        /// PrepareToReleaseCommunication sends it with DisconnectRequest, and OnAbort and
        /// OnDisconnectResponse set it back to empty.
        /// </summary>
        private string _CommunicationReference = string.Empty;
        #endregion Data members

        #region Constructor
        public MainDTM()
        {
            _AppDataMngr = new MCAppDataMngr();
            _GlobalData = new DTMGlobalData();
            // The global data is registered under "DTMGlobalData" before the hooks are built, so
            // the manager they receive already holds it.
            _AppDataMngr.addAppObject("DTMGlobalData", _GlobalData);
            _UserFunctions = new UserFDTFunctions(_AppDataMngr, this);
            _DTMGetFunctions = new DTMGetFunctions();

            // Get the install folder of the DTM from the registry.
            RegistryKey keyref = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\NewLevelDTM\TDR_228_HART_V2\1.0");
            // The Path value under the DTM's key in HKEY_LOCAL_MACHINE gives the install folder;
            // it is stored before init runs and is later copied into GlobalHashTable's
            // InstallPath, here and in SetLanguage.
            _GlobalData.DTMInstalledPath = keyref.GetValue("Path").ToString();
            _GlobalData.init();
            _GlobalData._GlobalIDtm = this;
            // Up is the first state; Environment moves it on to Running.
            _GlobalData.DTMState = DTMGlobalData.evviraState.Up;

            GlobalHashTable.InstallPath = _GlobalData.DTMInstalledPath;
            GetStringDlgt = new ListConfigParam.StringDelegate(GlobalHashTable.GetString);
            _GlobalData.OEMCustomizationsObj = new OEMCustomizations();

            // The HART communicator gets the global data by ref and this object;
            // OnConnectResponse, OnDisconnectResponse and OnTransactionResponse forward the
            // frame's answers to it.
            Comm = new DTMHartCommunicator(ref _GlobalData, this);
            _MainDTMOm = new MainDTMOm(this);

            ConfigDtCommunicator = new ConfigDataCommunicator(this);
            // The config-changed delegate binds to a method of the communicator created just
            // above, so this must come after it.
            _GlobalData.delg_Config_Changed = new DTMGlobalData.Config_Changed(ConfigDtCommunicator.OnConfigChangedReadFromDeviceThreadEntryPoint);
        }
        #endregion Constructor

        #region IDtm
        /// <summary>
        /// Stores the frame's system tag and container and sets Running only when the Pre hook
        /// allows it; otherwise PostEnvironment gets false, and its result is what the frame
        /// receives.
        /// </summary>
        public bool Environment(string systemTag, IFdtContainer container)
        {
            bool returnVal = false;
            if (_UserFunctions.PreEnvironment(systemTag, container))
            {
                GlobalData.SystemTag = systemTag;
                GlobalData.FDTContainer = container;
                GlobalData.DTMState = DTMGlobalData.evviraState.Running;
                returnVal = true;
            }
            return _UserFunctions.PostEnvironment(systemTag, container, returnVal);
        }

        /// <summary>
        /// ReadXML on the device type string decides the result, but once the Pre hook passes, the
        /// state becomes NewCreated with a Default dataset even if ReadXML fails.
        /// </summary>
        public bool InitNew(string deviceType)
        {
            bool returnVal = false;
            if (_UserFunctions.PreInitNew(deviceType))
            {
                DtmDeviceType deviceTypeObj = new DtmDeviceType(this);
                returnVal = deviceTypeObj.ReadXML(deviceType);
                GlobalData.DTMState = DTMGlobalData.evviraState.NewCreated;
                GlobalData.DTMDataSetState = DTMGlobalData.evviraDataSetState.Default;
            }
            return _UserFunctions.PostInitNew(deviceType, returnVal);
        }

        /// <summary>
        /// The user information parsed from userInfo later decides, through its user level, which
        /// functions GetFunctions offers.
        /// </summary>
        public bool Config(string userInfo)
        {
            bool returnVal = false;
            if (_UserFunctions.PreConfig(userInfo))
            {
                GlobalData.DTMUserInformation = new UserInformation(userInfo);
                GlobalData.DTMState = DTMGlobalData.evviraState.Configured;
                returnVal = true;
            }
            return _UserFunctions.PostConfig(userInfo, returnVal);
        }

        /// <summary>
        /// CommSet is the only state from which SendConnectRequest starts a connection.
        /// </summary>
        public bool SetCommunication(IFdtCommunication communication)
        {
            bool returnVal = false;
            if (_UserFunctions.PreSetCommunication(communication))
            {
                GlobalData.FDTCommunication = communication;
                GlobalData.DTMState = DTMGlobalData.evviraState.CommSet;
                returnVal = true;
            }
            return _UserFunctions.PostSetCommunication(communication, returnVal);
        }

        /// <summary>
        /// Falls back to Configured, so SetCommunication has to run again before a new connection
        /// can be made.
        /// </summary>
        public bool ReleaseCommunication()
        {
            bool returnVal = false;
            if (_UserFunctions.PreReleaseCommunication())
            {
                GlobalData.FDTCommunication = null;
                GlobalData.DTMState = DTMGlobalData.evviraState.Configured;
                returnVal = true;
            }
            return _UserFunctions.PostReleaseCommunication(returnVal);
        }

        /// <summary>
        /// The frame is about to take the communication away: disconnect from the device.
        /// </summary>
        public bool PrepareToReleaseCommunication()
        {
            bool returnVal = false;
            if (_UserFunctions.PrePrepareToReleaseCommunication())
            {
                // Only an Online DTM sends a disconnect. The invoke id is a fresh GUID in upper
                // case, and the frame's answer arrives in OnDisconnectResponse.
                if (GlobalData.DTMState == DTMGlobalData.evviraState.Online)
                {
                    GlobalData.DTMState = DTMGlobalData.evviraState.GoingOffline;
                    GlobalData.FDTCommunication.DisconnectRequest(Guid.NewGuid().ToString().ToUpper(), _CommunicationReference);
                }
                // Reports success in every state once the Pre hook passes, whether or not a
                // disconnect was sent.
                returnVal = true;
            }
            return _UserFunctions.PostPrepareToReleaseCommunication(returnVal);
        }

        /// <summary>
        /// The frame is about to release the DTM: stop the threads the DTM still runs.
        /// </summary>
        public bool PrepareToRelease()
        {
            bool returnVal = false;
            if (_UserFunctions.PrePrepareToRelease())
            {
                // Aborting the alive threads and emptying the list happen under the pool's lock,
                // so other code that locks the pool cannot touch it midway.
                lock (GlobalData.ThreadPool)
                {
                    foreach (Thread t in GlobalData.ThreadPool)
                    {
                        if (t.IsAlive)
                            t.Abort();
                    }
                    GlobalData.ThreadPool.Clear();
                }
                GlobalData.DTMState = DTMGlobalData.evviraState.Destroyed;
                returnVal = true;
            }
            return _UserFunctions.PostPrepareToRelease(returnVal);
        }

        public bool PrepareToDelete()
        {
            bool returnVal = false;
            if (_UserFunctions.PrePrepareToDelete())
            {
                // Zombie is the last state; nothing else is freed here.
                GlobalData.DTMState = DTMGlobalData.evviraState.Zombie;
                returnVal = true;
            }
            return _UserFunctions.PostPrepareToDelete(returnVal);
        }

        public bool SetLanguage(int languageId)
        {
            bool returnVal = false;
            if (_UserFunctions.PreSetLanguage(languageId))
            {
                GlobalVar.CurrLangID = languageId;
                GlobalVar.CurrLangName = GlobalHashTable.GetLanguageName(languageId);
                // Reload the strings of the new language
                GlobalHashTable.ClearStringTable();
                GlobalHashTable.InstallPath = GlobalData.DTMInstalledPath;
                // The open windows relabel themselves in the new language
                foreach (WinBase window in GlobalData.OpenedWindowList)
                    window.ChangeLabelForInternationalization(languageId);
                returnVal = true;
            }
            // Here, unlike Environment, the Post hook cannot turn a refused call into success:
            // both it and the DTM's own work must succeed.
            return _UserFunctions.PostSetLanguage(languageId) && returnVal;
        }

        /// <summary>
        /// The functions of the DTM, switched on or off for the level of the user given in Config.
        /// </summary>
        public string GetFunctions(string operationState)
        {
            string returnVal = null;
            if (_UserFunctions.PreGetFunctions(operationState))
            {
                // Until Config has supplied user information, the global function string for
                // operationState is returned. After that, the functions XML is filtered by the
                // user level as an int, and operationState plays no part.
                if (GlobalData.DTMUserInformation == null)
                    returnVal = GlobalData.GetFunctionsString(operationState);
                else
                    returnVal = _DTMGetFunctions.GetXMLString((int)GlobalData.DTMUserInformation.GetUserLevel, GlobalData.GetFunctionsXML());
            }
            return _UserFunctions.PostGetFunctions(operationState, returnVal);
        }

        /// <summary>
        /// Opens the window of a function in a window of the DTM's own.
        /// </summary>
        public bool InvokeFunctionRequest(string invokeId, string functionCall)
        {
            bool returnVal = false;
            if (_UserFunctions.PreInvokeFunctionRequest(invokeId, functionCall))
            {
                // The window name for the function call is looked up as a type of this assembly;
                // an unknown name gives null, and the call then returns false.
                Type windowType = GetType().Assembly.GetType(_DTMGetFunctions.GetWindowName(functionCall));
                if (windowType != null)
                {
                    // The type needs a public parameterless constructor and must implement
                    // IDtmActiveXControl, as the casts below require.
                    Control window = (Control)Activator.CreateInstance(windowType);
                    Form windowForm = new Form();
                    windowForm.Text = GlobalData.SystemTag;
                    // The form takes the control's designed size before docking makes the control
                    // fill it.
                    windowForm.Size = window.Size;
                    window.Dock = DockStyle.Fill;
                    windowForm.Controls.Add(window);
                    // Closing the form lets the control release itself through its
                    // PrepareToRelease.
                    windowForm.FormClosing += delegate { ((IDtmActiveXControl)window).PrepareToRelease(); };
                    // Init gets the invoke id, the call and this DTM before the form is shown, and
                    // its result becomes the return value; the form is shown non-modally even when
                    // Init fails.
                    returnVal = ((IDtmActiveXControl)window).Init(invokeId, functionCall, this);
                    windowForm.Show();
                }
            }
            return _UserFunctions.PostInvokeFunctionRequest(invokeId, functionCall) && returnVal;
        }

        public bool PrivateDialogEnabled(bool enabled)
        {
            bool returnVal = false;
            if (_UserFunctions.PrePrivateDialogEnabled(enabled))
            {
                GlobalData.DialogEnabledState = enabled;
                returnVal = true;
            }
            return _UserFunctions.PostPrivateDialogEnabled(enabled) && returnVal;
        }

        public string GetInformation()
        {
            string returnVal = null;
            if (_UserFunctions.PreGetInformation())
            {
                returnVal = GlobalData.GetInformationString();
            }
            return _UserFunctions.PostGetInformation(returnVal);
        }
        #endregion IDtm

        #region IDtmActiveXInformation
        /// <summary>
        /// The ProgID of the window that serves a function call.
        /// </summary>
        public string GetActiveXProgId(string functionCall)
        {
            string returnVal = null;
            if (_UserFunctions.PreGetActiveXProgId(functionCall))
            {
                // The same window name that InvokeFunctionRequest resolves as a type name serves
                // as the ProgID.
                returnVal = _DTMGetFunctions.GetWindowName(functionCall);
            }
            return _UserFunctions.PostGetActiveXProgId(functionCall, returnVal);
        }

        public string GetActiveXGuid(string functionCall)
        {
            string returnVal = null;
            if (_UserFunctions.PreGetActiveXGuid(functionCall))
            {
                // Here the Post hook alone supplies the GUID, and it is only called when the Pre
                // hook passes; otherwise null is returned.
                returnVal = _UserFunctions.PostGetActiveXGuid(functionCall);
            }
            return returnVal;
        }
        #endregion IDtmActiveXInformation

        #region IDtmOnlineParameter
        /// <summary>
        /// Reads the dataset from the device; the upload method reports OnUploadFinished.
        /// </summary>
        public bool UploadRequest(string invokeId, string parameterPath)
        {
            bool returnVal = false;
            if (_UserFunctions.PreUploadRequest(invokeId, parameterPath))
            {
                // The id is kept in upload_invoke_id and marked InProgress before the async method
                // starts, so a CancelAction arriving meanwhile finds it in RunningFunctions.
                upload_invoke_id = invokeId;
                GlobalData.RunningFunctions[invokeId] = DTMGlobalData.eInvokeIdStatus.InProgress;
                // The upload runs through the application data manager's InvokeAsyncMethod, named
                // by the string "UpLoadRequest", which has to follow any rename of that method.
                GlobalAppDataMngr.InvokeAsyncMethod("UpLoadRequest", invokeId);
                returnVal = true;
            }
            return _UserFunctions.PostUploadRequest(invokeId, parameterPath) && returnVal;
        }

        /// <summary>
        /// Writes the dataset to the device; the download method reports OnDownloadFinished.
        /// </summary>
        public bool DownloadRequest(string invokeId, string parameterPath)
        {
            bool returnVal = false;
            if (_UserFunctions.PreDownloadRequest(invokeId, parameterPath))
            {
                // Same sequence as the upload, with download_invoke_id and the string
                // "DownLoadRequest".
                download_invoke_id = invokeId;
                GlobalData.RunningFunctions[invokeId] = DTMGlobalData.eInvokeIdStatus.InProgress;
                GlobalAppDataMngr.InvokeAsyncMethod("DownLoadRequest", invokeId);
                returnVal = true;
            }
            return _UserFunctions.PostDownloadRequest(invokeId, parameterPath) && returnVal;
        }

        public bool CancelAction(string invokeId)
        {
            bool returnVal = false;
            if (_UserFunctions.PreCancelAction(invokeId))
            {
                // Only ids already in RunningFunctions can be cancelled; an unknown id returns
                // false. Nothing here stops the request: it only finds Cancelled in the status
                // table.
                if (GlobalData.RunningFunctions.ContainsKey(invokeId))
                {
                    GlobalData.RunningFunctions[invokeId] = DTMGlobalData.eInvokeIdStatus.Cancelled;
                    returnVal = true;
                }
            }
            return _UserFunctions.PostCancelAction(invokeId) && returnVal;
        }
        #endregion IDtmOnlineParameter

        #region Communication
        /// <summary>
        /// Asks the frame to connect to the device.
        /// </summary>
        public override void SendConnectRequest()
        {
            // Acts only from CommSet, so Online and the Offline state left by a disconnect are
            // both ignored.
            if (GlobalData.DTMState == DTMGlobalData.evviraState.CommSet)
            {
                ((DTMHartCommunicator)Comm).ConnectToDevice();
                // The communicator prepares its side first. The frame then gets a fresh upper-case
                // GUID as invoke id, Comm's protocol id and the XML from ConstuctConnectRequest,
                // and its answer comes back in OnConnectResponse.
                GlobalData.FDTCommunication.ConnectRequest(this, Guid.NewGuid().ToString().ToUpper(),
                    Comm.ProtocolId, GlobalData.GlobalXmlUtil.ConstuctConnectRequest());
            }
        }

        public void OnAbort(string communicationReference)
        {
            if (_UserFunctions.PreOnAbort(communicationReference))
            {
                // An abort drops the reference and returns to CommSet so SendConnectRequest can
                // connect again; the online-state event is raised before the windows show a
                // communication error.
                _CommunicationReference = string.Empty;
                GlobalData.DTMState = DTMGlobalData.evviraState.CommSet;
                GlobalData.RaiseOnOnlineStateChangedEvent();
                UpdateWindowsState(DTMGlobalData.STRING_ID_COMM_ERR);
            }
            _UserFunctions.PostOnAbort(communicationReference);
        }

        public void OnConnectResponse(string invokeId, string response)
        {
            if (_UserFunctions.PreOnConnectResponse(invokeId, response))
            {
                // A true result from CheckForCommunicationError counts as a good connect. Any
                // other answer leaves the DTM in CommSet, with the windows showing a communication
                // error.
                if (GlobalData.GlobalXmlUtil.CheckForCommunicationError(response))
                {
                    XmlDocument doc = new XmlDocument();
                    // No external resources are resolved while the response is parsed.
                    doc.XmlResolver = null;
                    XmlNamespaceManager ns = new XmlNamespaceManager(doc.NameTable);
                    // The "default" prefix maps to the HART communication schema namespace, so the
                    // XPath can reach ConnectResponse under the document element and read its
                    // communicationReference attribute.
                    ns.AddNamespace("default", "x-schema:FDTHARTCommunicationSchema.xml");
                    doc.LoadXml(response);
                    _CommunicationReference = doc.DocumentElement.SelectSingleNode("./default:ConnectResponse/@communicationReference", ns).Value;

                    // The reference is stored before Comm handles the response. The state becomes
                    // Online, with the default online access level, only after that.
                    Comm.OnConnectResponse(invokeId, response);
                    GlobalData.DTMState = DTMGlobalData.evviraState.Online;
                    GlobalData.UserAccessLevel = DTMGlobalData.ACCESS_LEVEL_DEFAULT_ONLINE;
                    UpdateWindowsState(DTMGlobalData.STRING_ID_ONLINE);
                }
                else
                {
                    GlobalData.DTMState = DTMGlobalData.evviraState.CommSet;
                    UpdateWindowsState(DTMGlobalData.STRING_ID_COMM_ERR);
                }
            }
            _UserFunctions.PostOnConnectResponse(invokeId, response);
        }

        public void OnDisconnectResponse(string invokeId, string response)
        {
            if (_UserFunctions.PreOnDisconnectResponse(invokeId, response))
            {
                // Comm handles the response before the reference is dropped and the state changes.
                Comm.OnDisconnectResponse(invokeId, response);
                _CommunicationReference = string.Empty;
                // Offline, not CommSet: a command still running does not connect again while the frame releases the communication
                GlobalData.DTMState = DTMGlobalData.evviraState.Offline;
                GlobalData.UserAccessLevel = DTMGlobalData.ACCESS_LEVEL_DEFAULT_OFFLINE;
                // The windows drop the WHG state offline: the device's features are read again on the next read or write
                ConfigDtCommunicator.IsDeviceFeaturesRead = false;
                // and the next Connect reads the configuration again
                IsConfigRead = false;
                UpdateWindowsState(DTMGlobalData.STRING_ID_OFFLINE);
            }
            _UserFunctions.PostOnDisconnectResponse(invokeId, response);
        }

        public void OnTransactionResponse(string invokeId, string response)
        {
            if (_UserFunctions.PreOnTransactionResponse(invokeId, response))
            {
                Comm.OnTransactionResponse(invokeId, response);
            }
            _UserFunctions.PostOnTransactionResponse(invokeId, response);
        }

        /// <summary>
        /// Tells every open window that the connection state changed.
        /// </summary>
        private void UpdateWindowsState(string ChangedTo)
        {
            // The new status id is stored first, then each open window updates itself while the
            // list is locked.
            GlobalData.ConnStatusStrId = ChangedTo;
            lock (GlobalData.OpenedWindowList)
            {
                foreach (WinBase openWindow in GlobalData.OpenedWindowList)
                {
                    openWindow.UpdateState(ChangedTo);
                }
            }
        }
        #endregion Communication

        #region IPersistStreamInit
        public void GetClassID(out Guid pClassID)
        {
            // An out parameter must be assigned before the hook sees it, so Pre receives
            // Guid.Empty; when it passes, the class's GUID from reflection replaces it.
            pClassID = Guid.Empty;
            if (_UserFunctions.PreGetClassID(pClassID))
            {
                pClassID = GetType().GUID;
            }
            _UserFunctions.PostGetClassID(pClassID);
        }

        /// <summary>
        /// The explicit IPersist version does the same through its own pair of hooks.
        /// </summary>
        void IPersist.GetClassID(out Guid pClassID)
        {
            pClassID = Guid.Empty;
            if (_UserFunctions.PreIPersistGetClassID(pClassID))
            {
                pClassID = GetType().GUID;
            }
            _UserFunctions.PostIPersistGetClassID(pClassID);
        }

        /// <summary>
        /// S_OK (0) while the dataset holds edits, S_FALSE (1) otherwise.
        /// </summary>
        public int IsDirty()
        {
            // Starts at S_FALSE, and only a ConfigData reporting more than zero changed parameters
            // turns it to S_OK; for example, 3 changed gives 0. A refused Pre hook passes 1 to
            // Post.
            int returnVal = 1;
            if (_UserFunctions.PreIsDirty())
            {
                if (((ConfigData)GlobalAppDataMngr.getAppObject("ConfigData")).NoOfParamsChanged > 0)
                    returnVal = 0;
            }
            return _UserFunctions.PostIsDirty(returnVal);
        }

        public void Load(UCOMIStream pStm)
        {
            // Only the state is set here; the stream is passed only to the hooks.
            if (_UserFunctions.PreLoad(this, pStm))
            {
                GlobalData.DTMState = DTMGlobalData.evviraState.ExistingCreated;
            }
            _UserFunctions.PostLoad(pStm);
        }

        public void Save(UCOMIStream pStm, bool fClearDirty)
        {
            // The Pre hook's result is not used, and both hooks run on every Save.
            _UserFunctions.PreSave(pStm, fClearDirty);
            _UserFunctions.PostSave(pStm, fClearDirty);
        }

        /// <summary>
        /// Size of the saved dataset: 16 header bytes and one byte per character of the bundled data.
        /// </summary>
        public void GetSizeMax(out long ocbSize)
        {
            ocbSize = 0;
            if (_UserFunctions.PreGetSizeMax(ocbSize))
            {
                // For example, a bundle of 500 characters gives 516.
                ocbSize = ((ConfigData)GlobalAppDataMngr.getAppObject("ConfigData")).BundleData(BundleDataCategory.All).Length + 16;
            }
            _UserFunctions.PostGetSizeMax(ocbSize);
        }

        public void InitNew()
        {
            // Unlike InitNew(string), this one sets only the state and leaves the dataset state as
            // it is.
            if (_UserFunctions.PreIPersistStreamInitNew())
            {
                GlobalData.DTMState = DTMGlobalData.evviraState.NewCreated;
            }
            _UserFunctions.PostIPersistStreamInitNew();
        }
        #endregion IPersistStreamInit
    }
}
