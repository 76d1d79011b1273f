/******************************************************************************
/* File		   : lookAndfeel.cs
/* Description : This file contains lookAndfeel class which is used to define
			style for all the widgets in the IMP application
/*****************************************************************************/
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;
using System.Resources;
using com.obdavio.dtmgen.csguilib;
using com.obdavio.dtmgen.DTMUtil;
using com.obdavio.dtmgen.DTMOm;
using com.obdavio.dtmgen.DTMCommunicator;

namespace com.obdavio.dtmgen.csguilib
{
	/// <summary>
	/// Description of Look and Feel class. This contains color, font,
	/// style constants
	/// </summary>
	public class lookAndfeel
	{
		/// <summary>
		/// Shared, writable static styles; a change applies to every control that reads the field
		/// afterwards. FONT and THeaderFont have the same settings but are separate Font objects.
		/// </summary>
		public static Font FONT  = new Font("Verdana",8,System.Drawing.FontStyle.Regular);
		public static Font FONT1 = new Font("Verdana",7,System.Drawing.FontStyle.Regular);
		public static Color mandColor = Color.Blue;
		public static Color focusGainedColor = Color.Gray;
		/// <summary>
		/// TBackgroundColor and TBackColor start with the same colour but are separate fields, so
		/// assigning one leaves the other as it was.
		/// </summary>
		public static Color TBackgroundColor	= Color.AliceBlue;
		public static Font THeaderFont	        = new Font("Verdana",8,FontStyle.Regular);
		public static Color TAlternatingBackColor = Color.LightBlue;
		public static Color TBackColor			= Color.AliceBlue;
		public static Color TForeColor			= Color.DarkBlue;
		public static Color TGridLineColor		= Color.Silver;
		public static  Color THeaderBackColor  = Color.DarkBlue;
		public static Color THeaderForeColor	= Color.White;
		public static Color TSelectionBackColor= Color.Navy;
		public static Color TSelectionForeColor= Color.White;
		public static int imageflag = 0;
		public static Color SCROLLBARBACKGROUNDCOLOR=Color.Black;
	    
		public static Cursor busyCursor = Cursors.AppStarting;
		public static Cursor normalCursor = Cursors.Default;

        /// Constants for Status bar
		public static int StatusBarHt = 25;
		public static Color StatusBarColor = System.Drawing.Color.White;
		
		// Size values used in the application
		public static int   Max_ButtonWidth = 100;
		/// <summary>
		/// cbuttonBack, mouseOverFore and textForeColor all start from Control.DefaultBackColor.
		/// </summary>
		public static Color cbuttonBack = System.Windows.Forms.Control.DefaultBackColor;
		public static Color cbuttonFore = System.Drawing.Color.White;
		public static Color disableBack = Color.Gainsboro;
		public static Color disableFore = Color.Black;
		public static Color mouseOverBack = System.Drawing.SystemColors.HighlightText;
		public static Color mouseOverFore =  System.Windows.Forms.Control.DefaultBackColor;
		public static Color imgForeColor = SystemColors.Control;
		public static FlatStyle Flatstyle = FlatStyle.Flat;
		public static String imageLoc = String.Empty;
		public static Color  textForeColor = System.Windows.Forms.Control.DefaultBackColor;
		public static String imagExtn = ".gif";
	}

	/// <summary>
	/// Holds the objects a device DTM shares: the data manager, global data, communicator, cyclic
	/// refresh and graph objects, and check dialogs. Communicator, allMethodObj and GlobalData have
	/// only getters, so only subclasses can fill them through the protected fields; the rest can be
	/// set from outside. gu_window reaches this object through its parent's MainDTMObject.
	/// </summary>
	public class MainDTMBase
	{	
		/// <summary>
		/// Used as the starting interval and whenever 0 is assigned to CyclicRefreshInterval.
		/// </summary>
		private const int DEFAULT_INTERVAL = 10;

		protected MCAppDataMngr                _AppDataMngr = null;
		protected DTMGlobalData                _GlobalData = null;
		protected DTMBaseCommunicator          Comm = null;
		protected DTMMethod                    _allMethodObj = null;
		protected CyclicRefresh.DataBlockCollection _DataBlockCollection = null;
		protected CyclicRefresh.GraphManager  _GraphManager = null;
		protected CyclicRefresh.CyclicRefreshMgr _CyclicRefreshMgr = null;
		protected CyclicRefresh.Recorder _RecorderObj = null;
		protected DTMGraphManager.MDIPanel mdiPanelObj = null;

		public String upload_invoke_id = null;
		public String download_invoke_id = null; 

		private   int      _CyclicRefreshInterval = DEFAULT_INTERVAL;

		private DTMUtil.ConfigurationCheckDialogBox  _ConfigCheckDialogBox = null;
		private DTMUtil.WHGCheckDialogBox1     _WHGChkDialogBox1 = null;
		private DTMUtil.WHGCheckDialogBox2     _WHGChkDialogBox2 = null;
		/// <summary>
		/// The progress dialog is created along with this object and cannot be replaced through its
		/// property. The three check dialogs start null and are assigned through setters.
		/// </summary>
		private DTMUtil.DTMProgressDialog		_ProgressDlg = new DTMProgressDialog();

		public ListConfigParam.StringDelegate GetStringDlgt = null;

		/// <summary>
		/// The levels a user logs in with, as GlobalData.UserAccessLevel holds them
		/// </summary>
		public class AccessLevel
		{
			/// <summary>
			/// Copies of the DTMGlobalData access level constants, reached through clsAccessLevel.
			/// </summary>
			public readonly byte OPERATOR_LEVEL = DTMGlobalData.ACCESS_LEVEL_OPERATOR;
			public readonly byte SUPERVISOR_LEVEL = DTMGlobalData.ACCESS_LEVEL_SUPERVISOR;
			public readonly byte SERVICE_LEVEL = DTMGlobalData.ACCESS_LEVEL_SERVICE;
			public readonly byte MASTER_LEVEL = DTMGlobalData.ACCESS_LEVEL_MASTER;
		}
		public readonly AccessLevel clsAccessLevel = new AccessLevel();

		/// <summary>
		/// Constants.ResourceFile is static, so constructing any MainDTMBase switches every later
		/// label lookup, as in gu_text and gu_window.setTitle, to this resource name.
		/// </summary>
		public MainDTMBase()
		{
			Constants.ResourceFile = "Label_In_Language"; 
		}

		/// <summary>
		/// Assigning 0 stores 10 instead; any other value, negative ones included, is kept. When a
		/// refresh manager exists, its RefreshTimer is changed at once with 0 and the new interval,
		/// so assigning 0 leads to Change(0, 10).
		/// </summary>
		public int CyclicRefreshInterval
		{
			get
			{
				return _CyclicRefreshInterval;
			}
			set
			{
				_CyclicRefreshInterval = value;
				
				if (_CyclicRefreshInterval == 0)
					_CyclicRefreshInterval = DEFAULT_INTERVAL;

				if(_CyclicRefreshMgr != null) 
				{
				   _CyclicRefreshMgr.RefreshTimer.Change(0, _CyclicRefreshInterval);
				}
			}
		}
		/// <summary>
		/// Read-only; only subclasses set Comm.
		/// </summary>
		public DTMBaseCommunicator Communicator
		{
			get 
			{
				return Comm;
			}
		}
		public DTMMethod allMethodObj
		{
			get
			{
				return _allMethodObj;
			}
		}
		public DTMGlobalData GlobalData
		{
			get
			{
				return _GlobalData;
			}
		}
		public MCAppDataMngr GlobalAppDataMngr
		{
			get {return _AppDataMngr; }
			set {_AppDataMngr = value; }
		}
		public CyclicRefresh.DataBlockCollection DataBlockCollObj
		{
			get	{ return _DataBlockCollection; }
			set  { _DataBlockCollection = value; }
		}
		public CyclicRefresh.GraphManager GraphManagerObj
		{
			get { return _GraphManager; }
			set      { _GraphManager = value; }
		}
		public DTMGraphManager.MDIPanel MDIPanelObj
		{
			get  { return mdiPanelObj; }
			set   { mdiPanelObj = value; }
		}
	
		public CyclicRefresh.CyclicRefreshMgr CyclicRefreshManager
		{
			get { return _CyclicRefreshMgr; }
			set { _CyclicRefreshMgr = value; }
		}
		public CyclicRefresh.Recorder RecorderObj
		{
			get { return _RecorderObj; }
			set { _RecorderObj = value; }
		}
		public DTMUtil.ConfigurationCheckDialogBox ConfigCheckDialogBox
		{
			get { return _ConfigCheckDialogBox; }
			set {_ConfigCheckDialogBox = value; }
		}
		public DTMUtil.WHGCheckDialogBox1 WHGChkDialogBox1
		{
			get { return _WHGChkDialogBox1; }
			set {_WHGChkDialogBox1 = value; }
		}
		public DTMUtil.WHGCheckDialogBox2 WHGChkDialogBox2
		{
			get { return _WHGChkDialogBox2; }
			set {_WHGChkDialogBox2 = value; }
		}
		public DTMUtil.DTMProgressDialog ProgressDlg
		{
			get {return _ProgressDlg;}
		}
		/// <summary>
		/// Does nothing here; subclasses override it.
		/// </summary>
		public virtual void SendConnectRequest()
		{
		}
   }
}
