/*
 * Holds per-instance state shared by one DTM's windows and commands: access level, FDT container
 * and communication references, device status flags, record file names and an XMLUtil helper. Most
 * members are plain get/set pairs over private fields. A few setters do more: some fire a delegate
 * when a status flag changes, and the access-level setter pushes the new level to every open
 * window. The container set through FDTContainer serves as both the event sink and the dialog
 * host, cast afresh on each access. init must run after DTMInstalledPath is set, because it hands
 * the path to XMLUtil only at that moment.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Diagnostics;
using System.Threading;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using com.obdavio.dtmgen.XMLLib;
using Jigfdt.Fdt100;
using com.obdavio.dtmgen.csguilib;
using com.obdavio.dtmgen.CyclicRefresh;

namespace com.obdavio.dtmgen.DTMUtil
{
	#region Globaldata class

	public class DTMGlobalData 
	{
        /// <summary>
        /// Only stored and returned here; no member of this class reads the flag to decide
        /// anything.
        /// </summary>
        public enum ConfigChangedAction { NONE, CHANGED, IGNORE };
        private ConfigChangedAction _ConfigChangedAction_Flag = ConfigChangedAction.NONE;
        public ConfigChangedAction ConfigChangedAction_Flag
        {
            get { return _ConfigChangedAction_Flag; }
            set {_ConfigChangedAction_Flag = value;}
        }


        /// <summary>
        /// Levels run from 0 to 3; UserAccessLevel accepts any byte and does not check this range.
        /// </summary>
        public const byte ACCESS_LEVEL_OPERATOR = 0;

        public const byte ACCESS_LEVEL_SUPERVISOR = 1;

        public const byte ACCESS_LEVEL_SERVICE = 2;

        public const byte ACCESS_LEVEL_MASTER = 3;

        /// <summary>
        /// The offline default equals the master level and the online default equals the operator
        /// level; _UserAccessLevel below starts at master whatever the connection state.
        /// </summary>
        public const byte ACCESS_LEVEL_DEFAULT_OFFLINE = 3;
        public const byte ACCESS_LEVEL_DEFAULT_ONLINE = 0;

        public const int MaxMesgSize = 32; 

        /// <summary>
        /// A const may refer to a const declared further down, so this resolves to the same family
        /// as default_font_family.
        /// </summary>
        public const string main_param_font_family		= DTMGlobalData.default_font_family;
        public const float main_param_font_size			= 13;
        public const FontStyle main_param_font_style	= FontStyle.Bold;
        public const string default_bold_font_family	= "Arial";
        public const float default_bold_font_size		= 10;
        public const FontStyle default_bold_font_style	= FontStyle.Bold;
        public const string default_font_family			= "Arial";
        public const float default_font_size			= 10;
        public const FontStyle default_font_style		= FontStyle.Regular;

        public const string small_font_family			= "Arial";
        public const float small_font_size				= 9;
        public const FontStyle small_font_style			= FontStyle.Regular;
        
        /// <summary>
        /// These are static and writable, so a change made through any instance is seen by all
        /// instances of the class.
        /// </summary>
        public static Color ButtonActiveBackColor    = Color.FromArgb(230, 241, 250);
        public static Color ButtonPressedBackColor   = Color.FromArgb(75, 115, 188);
        public static Color ButtonDisabledBackColor  = Color.FromArgb(203, 225, 241);
        public static Color ButtonActiveForeColor    = Color.Black;
        public static Color ButtonPressedForeColor   = Color.White;
        public static Color ButtonDisabledForeColor  = Color.FromArgb(66, 66, 66);

        /// <summary>
        /// Identifier strings rather than display text; ConnStatusStrId and DeviceTypeStrId below
        /// start from the offline and device-type entries, while DataSrcStrId starts empty.
        /// </summary>
        public const string STRING_ID_DEVICE_TYPE			= "MISC_DeviceType";
		public const string STRING_ID_ONLINE				= "MISC_Online";
		public const string STRING_ID_OFFLINE				= "MISC_Offline";
		public const string STRING_ID_SIMULATION			= "MISC_Simulation";
        public const string STRING_ID_COMM_ERR 				= "MISC_Communication_Error";
        public const string STRING_ID_DATA_FRM_DEVICE		= "MISC_Data_From_Device";
		public const string STRING_ID_DATA_FRM_DB			= "MISC_Data_From_DB";
        public const string STRING_ID_DATA_DEVICE_TAG		= "MISC_Device_Tag";
		
		public const string STRING_ID_PLAYBACK_ON           = "MISC_Playback_ON";
		public const string STRING_ID_PLAYBACK_OFF			= "MISC_Playback_OFF";
		
		public const string	COMMERR_TO_ONLINE				= "MISC_CommErr_To_Online";

        public const string WHG_PRESENT						= "MISC_WHG_Present";
		public const string WHG_NOT_PRESENT					= "MISC_WHG_Not_Present";
		
		public const string STRING_ID_DYNAMIC_DATA_FIRST_PAGE = "MISC_Dynamic_Data_Read_First_Page";

        /// <summary>
        /// Created with the object and exposed read-only through ParamScreenHistory, so the same
        /// history object lives as long as this instance.
        /// </summary>
        private ScreenHistory _ParamScreenHistory = new ScreenHistory();
        private GraphManager _graphManager = null;
        public IDtm _GlobalIDtm = null;

        private string _InstalledPath = null;
        private string _RecordFileName = null;
        private string _TargetRecordFileName = null;
        private byte _UserAccessLevel = ACCESS_LEVEL_MASTER;
        public string ConnStatusStrId = DTMGlobalData.STRING_ID_OFFLINE;
        public bool WHGStatusFlag = false;
        public string DataSrcStrId = String.Empty;
        public string DeviceTypeStrId = STRING_ID_DEVICE_TYPE;
        public const string RecFileExtension = "rcf";
        public bool IsResponseReceived = true;
        public bool bIsSnapshotRead = false;

        /// <summary>
        /// FDT Parameters
        /// </summary>
		private string				_systemTag;
		private IFdtContainer m_container;
		private IFdtCommunication m_FdtCommunication;

        /// <summary>
        /// The getters hand out these live tables, so any entry a caller adds to RunningCommands
        /// shows up in AreCommandsActive at once.
        /// </summary>
        private Hashtable _RunningCommands;
        private ArrayList _OpenedWindowList;
        private Hashtable _RunningFunctions;

        public enum eInvokeIdStatus { Success, Failed, Cancelled, InProgress };

        /// <summary>
        /// Enum fields start at their zero member until set: DTMState at Up, DTMDataSetState at
        /// Default, InvokeIdStatus at Success; the constructor sets only the storage state.
        /// </summary>
        private evviraState 			_dtmState;
		private evviraDataSetState    _evviraDataSetState;
		private evviraStorageState	_evviraStorageState;
		private XMLUtil				_xmlUtil;
		private bool				_dlgEnabledState;
		private CultureInfo			prevCult;
		private CultureInfo			prevUICult;
        private eInvokeIdStatus		_invokeIdStatus;
		
		private bool _FieldDeviceMalfunction;
		private bool _ConfigurationChanged;
		private bool _ColdStart;
		private bool _MoreStatusAvailable;
		private bool _PVAnalogOutputFixed;
		private bool _PVAnalogOutputSaturated;
		private bool _NPVOutOfLimits;
		private bool _PVOutOfLimits;
		private string _Mode;
		private string _Debug;
		private string _DTMTag;
		private string _DTMPollingAdress;
        /// <summary>
        /// Created in the signalled state, so a wait on it returns at once until something resets
        /// it.
        /// </summary>
        public ManualResetEvent SaveRecFileEvent = new ManualResetEvent(true);
        /// <summary>
        /// A plain list of objects; inside this class the simple name ThreadPool means this field,
        /// not System.Threading.ThreadPool.
        /// </summary>
        public ArrayList ThreadPool = null;
        private cOEMCustomizations _OEMCustomizationsObj;

        /// <summary>
        /// Global Constructor
        /// </summary>
        public DTMGlobalData()
		{
            // The capacity of 5 only sizes the collections at first; they grow past it as entries
            // are added.
            _RunningCommands = new Hashtable(5);
            _OpenedWindowList = new ArrayList(5);
            _xmlUtil = new XMLUtil();
            _RunningFunctions = new Hashtable(5);

			m_FdtCommunication = null;
			// Captures the cultures of the thread that constructs this object, so PrevCulture and
			// PrevUICulture describe that thread even if the instance is later used from another.
			prevCult = Thread.CurrentThread.CurrentCulture;
			prevUICult = Thread.CurrentThread.CurrentUICulture;
			_DTMTag = "NLT DTM";
			_DTMPollingAdress = "0";
			_evviraStorageState = evviraStorageState.transient;
            ThreadPool = new ArrayList();
        }
        
        public string GetDataSetStateString() 
        {
            // Default is reported in lower case; every other member uses its enum name as written,
            // for example validModified or AllDataLoaded.
            if(_evviraDataSetState == evviraDataSetState.Default)
            {
                return "default";
            }
            else
            {
                return _evviraDataSetState.ToString();	
            }
        }

		/// <summary>
		/// Initializes XMLUtil class
		/// </summary>
		public void init() 
		{
			// Reads _InstalledPath at call time; a DTMInstalledPath assigned after this call does
			// not reach XMLUtil through this method.
			_xmlUtil.SetPath (_InstalledPath);
		}

		/// <summary>
		/// Get/Set Methods
		/// </summary>
		public bool FieldDeviceMalfunction
		{
			get{ return _FieldDeviceMalfunction;}
			set{_FieldDeviceMalfunction = value;}
		}

        public cOEMCustomizations OEMCustomizationsObj
        {
            get { return _OEMCustomizationsObj; }
            set { _OEMCustomizationsObj = value; }
        }

        public delegate void Config_Changed();
        public Config_Changed delg_Config_Changed = null;
        
        public bool ConfigurationChanged
        {
            get { return _ConfigurationChanged; }
            set 
            {
                // The old value is kept so the callback runs only on a false-to-true transition:
                // setting true twice calls it once, and setting false never calls it. The field is
                // written first, so the callback already sees true.
                bool oldConfigurationChangedValue = _ConfigurationChanged;
                _ConfigurationChanged = value;
                if (oldConfigurationChangedValue!=value)
                {
                    if (value)
                    {
                        if (delg_Config_Changed != null)
                        {
                            delg_Config_Changed();
                        }
                    }
                }
            }
        }

		public bool ColdStart
		{
			get{ return _ColdStart;}
			set{_ColdStart = value;}
		}

		
		public bool MoreStatusAvailable
		{
			get{ return _MoreStatusAvailable;}
			set{_MoreStatusAvailable = value;}
		}

        public delegate void PVAnalogOutput_Status_Changed(bool bFixed);
        public PVAnalogOutput_Status_Changed delg_PVAnalogOutput_Status_Changed = null;

        public bool PVAnalogOutputFixed
		{
			get{ return _PVAnalogOutputFixed;}
            set 
            {
                // Unlike ConfigurationChanged, this callback runs on a change in either direction
                // and receives the new value; going from true to false calls it with false.
                bool oldPVAnalogOutputFixed = _PVAnalogOutputFixed;
                _PVAnalogOutputFixed = value;
                if (oldPVAnalogOutputFixed != value)
                {
                    if (delg_PVAnalogOutput_Status_Changed != null)
                    {
                        delg_PVAnalogOutput_Status_Changed(value);
                    }
                }
            }
		}

		public bool PVAnalogOutputSaturated
		{
			get{ return _PVAnalogOutputSaturated;}
			set{_PVAnalogOutputSaturated = value;}
		}

		public bool NPVOutOfLimits
		{
			get{ return _NPVOutOfLimits;}
			set{_NPVOutOfLimits = value;}
		}

		public bool PVOutOfLimits
		{
			get{ return _PVOutOfLimits;}
			set{_PVOutOfLimits = value;}
		}

		public string Mode
		{
			get{ return _Mode;}
			set{_Mode = value;}
		}

		
		public string Debug
		{
			get{ return _Debug;}
			set{_Debug = value;}
		}

		public UserInformation DTMUserInformation
		{
			// The value lives on the XMLUtil instance, the same object GlobalXmlUtil returns, not
			// in a field of this class.
			get{ return _xmlUtil.DTMUserInformation; }
			set{_xmlUtil.DTMUserInformation = value; }
		}

		public Hashtable RunningCommands
        {
            get { return _RunningCommands;}
        }

        public Hashtable RunningFunctions
        {
            get { return _RunningFunctions;}
        }

        public CultureInfo PrevCulture
		{
			get{return prevCult;}
			set{prevCult = value;}
		}

		public CultureInfo PrevUICulture
		{
			get{return prevUICult;}
			set{prevUICult = value;}
		}

		public bool DialogEnabledState
		{
			get {return _dlgEnabledState;}
			set {_dlgEnabledState = value;}
		}

		public string GetFunctionsString(string opState)
		{
			return _xmlUtil.GetFunctionsString(opState);
		}

		public XmlDocument GetFunctionsXML()
		{
			return _xmlUtil.GetFunctionsXML();
		}

		public string GetInformationString()
		{
			return _xmlUtil.GetDTMInformationString();
		}

		public XMLUtil GlobalXmlUtil
		{
			get {return _xmlUtil;}
		}


        public bool AreCommandsActive()
        {
            // True as soon as RunningCommands holds one entry; RunningFunctions is not consulted.
            if (_RunningCommands.Count != 0)
                return true;
            return false;
        }

        public bool AreWindowsOpen()
        {
            if (_OpenedWindowList.Count != 0)
                return true;
            return false;
        }
		public IFdtCommunication FDTCommunication
		{
			get {return m_FdtCommunication;}
			set {m_FdtCommunication = value;}
		}

		public evviraState DTMState
		{
			get {return _dtmState;}
			set {_dtmState = value;}
		}

		public evviraDataSetState DTMDataSetState
		{
			get {return _evviraDataSetState;}
			set {_evviraDataSetState = value;}
		}

		public evviraStorageState DTMStorageState
		{
			get {return _evviraStorageState;}
			set {_evviraStorageState = value;}
		}

		public eInvokeIdStatus InvokeIdStatus
		{
			get {return _invokeIdStatus;}
			set {_invokeIdStatus = value;}
		}

        public ArrayList OpenedWindowList
        {
            get { return _OpenedWindowList; }
            set { _OpenedWindowList = value; }
        }

        public string SystemTag
        {
            get {return _systemTag;}
            set {_systemTag = value;}
        }

        public IDtmEvents DTMEvents
        {
            // The container is cast on every access: a null container gives null, and a container
            // that does not implement IDtmEvents throws InvalidCastException.
            get {return (IDtmEvents)m_container;}
        }

        public IFdtDialog FDTDialog
        {
            // Same cast as DTMEvents, so dialogs and events both go to the one container object.
            get {return (IFdtDialog)m_container;}
        }

        public IFdtContainer FDTContainer
        {
            get {return m_container;}
            set {m_container = value;}
        }

        public void RaiseOnFunctionChangedEvent()
        {
            this.DTMEvents.OnFunctionChanged(SystemTag);
        }

        public void RaiseOnOnlineStateChangedEvent()
        {
            // Only evviraState.Online reports true; every other state, including GoingOnline and
            // GoingOffline, reports false. Nothing is sent while the container is null.
            if(this.DTMState == evviraState.Online)
            {
                if(this.DTMEvents != null)
                {
                    this.DTMEvents.OnOnlineStateChanged(SystemTag,true);
                }
            }
            else
            {
                if(this.DTMEvents != null)
                {
                    this.DTMEvents.OnOnlineStateChanged(SystemTag,false);
                }
            }
        }
        
        public GraphManager GlobalGraphManager
        {
            get { return _graphManager; }
            set { _graphManager = value; }
        }

        public string DTMRecordFileName
        {
            get { return _RecordFileName; }
            set { _RecordFileName = value; }
        }
        public string TargetRecordFileName
        {
            get { return _TargetRecordFileName; }
            set { _TargetRecordFileName = value; }
        }

        public string DTMInstalledPath
        {
            get { return _InstalledPath;}
            set { _InstalledPath = value;}
        }

		public string DTMTag
		{
			get {return _DTMTag;}
			set {_DTMTag = value;}
		}

		public string DTMPollingAddress
		{
			get {return _DTMPollingAdress;}
			set {_DTMPollingAdress = value;}
		}
		
		/// <summary>
		/// User access mode.
        /// Access level receives values of -
        /// ACCESS_LEVEL_OPERATOR, ACCESS_LEVEL_SUPERVISOR, ACCESS_LEVEL_SERVICE, ACCESS_LEVEL_MASTER 
		/// </summary>
        public byte UserAccessLevel
        {
            get { return _UserAccessLevel; }
            set
            {
                // Windows are refreshed only when the level actually changes; assigning the
                // current level does nothing.
                if (_UserAccessLevel != value)
                {
                    _UserAccessLevel = value;
                    // The lock is taken on the list object held at this moment; the
                    // OpenedWindowList setter can swap in another list, and only code that locks
                    // the same object is kept out.
                    lock (this.OpenedWindowList)
                    {
                        // foreach casts each entry to WinBase, so an entry of another type throws
                        // InvalidCastException and the remaining windows are not updated.
                        foreach (WinBase openWindow in this.OpenedWindowList)
						{
							openWindow.UpdateForUserLevel();
                        }
                    }
                }
            }
        }

        public ScreenHistory ParamScreenHistory
        {
            get { return _ParamScreenHistory;}
        }

        public int ScreensCount()
        {
            return _ParamScreenHistory.Count();
        }
        public enum CommandIOType
        {
            READ, WRITE, READWRITE
        }

        public enum CommandCategoryType
        {
            NONE, 
			READ_VALUE, WRITE_VALUE, 
			START_BULK_READ_VALUE, ACTUAL_BULK_READ_VALUE, END_BULK_READ_VALUE, 
			START_BULK_WRITE_VALUE, ACTUAL_BULK_WRITE_VALUE, END_BULK_WRITE_VALUE 
        }

        public enum CommandResponse
        {
            INTERRUPTED, ERROR, DTM_ERROR, DATAERROR, FAILED, SUCCESS, ABORT, RETRY
        }

		/// <summary>
		/// Enumeration that is related to the FDT scheme initialization and reset.
		/// </summary>
		public enum evviraState
		{
			Up, NewCreated, Zombie, NewEnabled, Running, Configured, CommSet, Destroyed, GoingOnline, Online, GoingOffline, Offline, ExistingCreated
		};

		/// <summary>
		/// Enumeration that holds the DataSetState
		/// </summary>
		public enum evviraDataSetState
		{
			Default, validModified, invalidModified, zombie, AllDataLoaded
		};

		/// <summary>
		/// Enumeration that is related to the FDT scheme initialization and reset.
		/// </summary>
		public enum evviraStorageState
		{
			persistent, transient
		};

        public delegate void progressBarDelegate(string title, int _value);
    }

	#endregion
}
