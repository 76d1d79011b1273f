/*
 * Hosts graph windows in an MDI panel and feeds them from one of two sources: live data read from
 * the device by a cyclic refresh, or a record file replayed by DTMPlayer. The constructor builds
 * the menu bar, the playback toolbar and the panel, and Init links the window into the shared
 * MainDTMObj. UpdateState, which other windows and background threads call, routes connection
 * changes through SwitchState, which enables controls and closes playback or child windows. Going
 * online starts ReadConfigThrdEntryPt on a worker thread; it disables every window, reads the
 * configuration, then runs CyclicRefreshThrdEntryPt, which waits on
 * _SyncCyclicRefreshWithReadConfig until the IsEnabled setter sets it. GraphManager calls
 * UpdateGlobalData to show the current data block, each player seek returns a Player.State that
 * UpdateButtonsState maps to toolbar states, and closing runs processOnCloseWindow, then
 * CloseBackgroundProcesses on its own thread.
 */
using System;
using System.IO;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Security.Permissions;
using System.Windows.Forms.Design;
using System.Threading;
using System.Collections;
using Microsoft.Win32;

using Reflector.UserInterface;
using com.obdavio.dtmgen;
using com.obdavio.dtmgen.csguilib;
using com.obdavio.dtmgen.DTMGraphManager;
using com.obdavio.dtmgen.CyclicRefresh;
using com.obdavio.dtmgen.DTMOm;
using com.obdavio.dtmgen.DTMUtil;
using NS_DTMGraphControl;

namespace SELTEVAN
{
	#region public class DTMMDIGraphManager

	/// <exclude />
	public class MDIGraphManager: WinBase
	{
		/// <summary>
		/// Parameterless callback used to close every child form of the MDI panel.
		/// </summary>
		public delegate void CloseAllWindowDelegate();

        /// <summary>
        /// Bound in the constructor to TotalPanel.CloseAll. SwitchState and OnOpenReordFileOk run
        /// it through Invoke so the child forms close on the window's own thread, and they check it
        /// together with TotalPanel, because both can be gone after closing.
        /// </summary>
        public CloseAllWindowDelegate CloseAllWndDel;

    #region private member variables

		/// <summary>
		/// The MDI panel that holds every graph form. Init also publishes it as
		/// MainDTMObj.MDIPanelObj so other code can reach the open forms.
		/// </summary>
		private MDIPanel TotalPanel = null;
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Install folder read from the registry when the object is built, with "/" appended; the
		/// key and its Path value must exist or construction fails. Every bitmap, the record-file
		/// folder and the default split file name are built from it.
		/// </summary>
		private string _Path = Registry.LocalMachine.OpenSubKey("SOFTWARE\\NewLevelDTM\\TDR_228_HART_V2\\1.0").GetValue("Path").ToString() + "/";
		/// <summary>
		/// Owns the menu bar. graph_control_resized returns early once processOnCloseWindow has set
		/// it to null.
		/// </summary>
		private CommandBarManager commandBarManager = new CommandBarManager();

		// Command Bars
		private CommandBar menuBar = null;
		/// <summary>
		/// File menu: Open and Close are enabled only offline, and File Properties only while
		/// recording or playing back.
		/// </summary>
		private CommandBarMenu _FileMenu = null;
			private CommandBarButton _OpenBtn = null;
			private CommandBarButton _CloseBtn = null;
			private CommandBarButton _FilePropertiesBtn = null;

		private CommandBarMenu _GraphsMenu = null;
			private CommandBarMenu _TrendGraphsMenu = null;

			private CommandBarMenu _NonTrendGraphsMenu = null;

		private CommandBarMenu _ToolsMenu = null;

		private CommandBarMenu _AxisMenu = null;
			public CommandBarCheckBox _AxisDataBlkChkBox = null;
			public CommandBarCheckBox _AxisAbsoluteTimeChkBox = null;
			public CommandBarCheckBox _AxisRelativeTimeChkBox = null;
			public CommandBarCheckBox _AxisTimeChkBox = null;
			public CommandBarCheckBox _AxisDistanceChkBox = null;
			/// <summary>
			/// The axis check box that is checked now. AxisChange unchecks it when another axis is
			/// picked and then stores the new one.
			/// </summary>
			public CommandBarCheckBox _CurrentlySelectedAxis = null;
		private CommandBarMenu _WindowMenu = null;
		private CommandBarMenu _HelpMenu = null;

		// array of array lists with each list containing the command bar items corresponding to a
		// user level
		private ArrayList[] _UserLvlGraphsMapping = new ArrayList[4];

		// contains the command bar items corresponding to the the graphs to be shown according to the
		// category information
		private ArrayList _CategoryGraphsList = new ArrayList();

		// --------------- private sub menu items -----------------

			// graphs submenu
			private CommandBarCheckBox _LvlIntfVarTrendChkBox = null;
			private CommandBarCheckBox _ErrWrngFlgTrendChkBox = null;
			private CommandBarCheckBox _CurrentOpTrendChkBox = null;
			private CommandBarCheckBox _LvlIntfTrendChkBox = null;
			private CommandBarCheckBox _PulsAmpltdTrendWithGainChkBox = null;
			private CommandBarCheckBox _PulsAmpltdTrendWithoutGainChkBox = null;
			private CommandBarCheckBox _DiElecConstTrendChkBox = null;
			private CommandBarCheckBox _PrbEndPlsPosTrendChkBox = null;
			private CommandBarCheckBox _RecIntrvlTrenChkBox = null;
			private CommandBarCheckBox _RecTimeTrendChkBox = null;
			private CommandBarCheckBox _ConversionTrendChkBox = null;

			private CommandBarCheckBox _OscilloscopeChkBox = null;
			private CommandBarCheckBox _TankOverviewChkBox = null;
			private CommandBarCheckBox _MsrdValuesChkBox = null;

		// tools submenu
			private CommandBarButton _CyclicRefreshBtn = null;
			private CommandBarButton _RecordingOptionsBtn = null;
			private CommandBarButton _SplitRecFileBtn = null;
			private CommandBarButton _UserCommentBtn = null;

		// window submenu
			private CommandBarButton _CascadeButton = null;
			private CommandBarButton _TileHorButton = null;
			private CommandBarButton _TileVerButton = null;
			private CommandBarButton _MinAllButton = null;
			private CommandBarButton _MaxAllButton = null;
			private CommandBarButton _CloseAllButton = null;

		// help submenu
            private CommandBarButton _AboutButton = null;

		// logo
			private Label _Logo;
			private CommandBarLabel _LogoCmdBarLbl = null;

		// toolbar

		private UserControl _ToolBarCtrl = new UserControl();

		/// <summary>
		/// Playback speed in seconds per data block, from 0.01 to 99.00 in steps of 0.01;
		/// OnPlayClicked and OnPlaybackSpeedChanged turn it into milliseconds.
		/// </summary>
		private NumericUpDown _PlaybackSpeed = null;
		/// <summary>
		/// Shows the current data block id and, when not read-only, takes a block id to seek to.
		/// </summary>
		private NumericUpDown _SeekRandom = null;
		/// <summary>
		/// Last block id shown or sought. OnSeekRandom compares against it so that a value written
		/// by UpdateGlobalData does not start a second seek.
		/// </summary>
		private int _SeekRandom_OldValue;

			private Label _OfLabel = null;
			private Label _TimeLabel = null;
			private Label _DateLabel = null;

			private Label _StatusLabel = null;

			private Label _DataBlockLabel = null;
			private Label _SpeedLabel = null;
			private Label _SecLabel = null;

			private Button _UsrCommentButton = null;

		//---------------------------------------------------------------------------------------
		//		Tool Bar pictures, bitmaps
		//---------------------------------------------------------------------------------------
		private PictureBox _GoToFirst_PicBox = new PictureBox();
		private PictureBox _GoToPrevious_PicBox = new PictureBox();
		private PictureBox _Play_PicBox = new PictureBox();
		private PictureBox _GoToNext_PicBox = new PictureBox();
		private PictureBox _GoToLast_PicBox = new PictureBox();
		private PictureBox _Record_PicBox = new PictureBox();

		/// <summary>
		/// Each toolbar picture has three bitmaps: active, disabled and pressed. Play and record
		/// are told apart by comparing the shown Image with these references, so each must stay the
		/// same instance for the window's life.
		/// </summary>
		private Bitmap _BmpGoToFirstActive = null;
		private Bitmap _BmpPreviousActive = null;
		private Bitmap _BmpPlayActive = null;
		private Bitmap _BmpGoToNextActive = null;
		private Bitmap _BmpGoToLastActive = null;
		private Bitmap _BmpRecordActive = null;

		/// <summary>
		/// Set by the EnabledChanged handlers whenever a picture box is disabled.
		/// </summary>
		private Bitmap _BmpGoToFirstDisabled = null;
		private Bitmap _BmpPreviousDisabled = null;
		private Bitmap _BmpPlayDisabled = null;
		private Bitmap _BmpGoToNextDisabled = null;
		private Bitmap _BmpGoToLastDisabled = null;
		private Bitmap _BmpRecordDisabled = null;

		/// <summary>
		/// Shown while the mouse is held on a seek button. For play and record the pressed image is
		/// the pause and stop image and marks the running state.
		/// </summary>
		private Bitmap _BmpGoToFirstPressed = null;
		private Bitmap _BmpPreviousPressed = null;
		private Bitmap _BmpPlayPressed = null;
		private Bitmap _BmpGoToNextPressed = null;
		private Bitmap _BmpGoToLastPressed = null;
		private Bitmap _BmpRecordPressed = null;

		private Bitmap _BmpSeparator = null;

		// Other Forms
		private CyclicRefreshSettingsDialogBox crSettingsDialogBox = null;
		private SplitRecordFileDialog _SplitRecFlDlg = null;
		private RecordingOptionsDialog _RecordingOptionsDlg = null;
		private UserCommentsDialog _UserCommentsDlg = null;
		private FileProperties _FilePropertiesDialog = null;

		//---------------------------------------------------------------------------------------
		//		File Dialog Box members
		//---------------------------------------------------------------------------------------
		private System.Windows.Forms.OpenFileDialog openFileDialog_Record;
		/// <summary>
		/// Company logo bitmap that Init loads from the OEM customization file name.
		/// </summary>
		private Bitmap b;
		private System.Windows.Forms.Panel OuterPanel;

        // The player.
		public DTMPlayer dtmPlayer = null;

		// The GraphUtils class
		private GraphUtils _GraphUtilsObj = null;

		// OEM Customizations
		OEMCustomizations _instOEMCust = null;

		// Synchronization object to make Cyclic Refresh Thread wait for Confurations Read Thread,
		// if both start simultaneously.
		private ManualResetEvent _SyncCyclicRefreshWithReadConfig = new ManualResetEvent(true);		

		// flag to indicate Cyclic Refresh Thread is running
		private bool _IsInCRThrd = false;

        //---------------------------------------------------------------------------------------
        //		SaveFileDialog MEMBERS
		//---------------------------------------------------------------------------------------		
		private System.Windows.Forms.SaveFileDialog SaveFileDialog_Record;
		/// <summary>
		/// Thread that shows the save-as dialog for a record file. SaveRecordFile starts a new one
		/// only when none is alive, so only one save dialog is open at a time.
		/// </summary>
		private Thread _SaveRecordFileThread = null;

    #endregion private member variables

        #region public properties

		/// <summary>
		/// Write-only: the recorder reports whether recording runs. Only while the record button is
		/// enabled does it switch the button between stop and record images and turn the comment
		/// and file-properties items on or off to match.
		/// </summary>
		public bool IsRecordingOn
		{
			set
			{
				// On the window's own thread: the recorder's thread sets it
				if (InvokeRequired && IsHandleCreated)
				{
					// Re-enters the setter on the window's thread and returns. The handle check
					// means a call made before the handle exists runs directly on the caller's
					// thread.
					BeginInvoke(new MethodInvoker(delegate { IsRecordingOn = value; }));
					return;
				}
				// A disabled record button keeps its disabled image whatever the recorder reports.
				if(_Record_PicBox.Enabled)
                {
					if(value)
					{
						_Record_PicBox.Image = _BmpRecordPressed;
						_UserCommentBtn.Enabled = true;
                        _FilePropertiesBtn.Enabled = true;

                    }
					else
					{
						_Record_PicBox.Image = _BmpRecordActive;
						_UserCommentBtn.Enabled = false;
                        _FilePropertiesBtn.Enabled = false;
                    }
				}
			}
		}

		#endregion public properties

        /// <summary>
        /// Builds the whole UI in order: menu bar, designer controls, save dialog, MDI panel, menus
        /// and their handlers, the per-level graph table, toolbar bitmaps and controls, and finally
        /// the panel placed into OuterPanel. Init must run afterwards to link to MainDTMObj.
        /// </summary>
        public MDIGraphManager(): base()
		{
			// Required for Windows Form Designer support
			menuBar = new CommandBar(commandBarManager, CommandBarStyle.Menu);
			// The menu bar stretches with the window's width. graph_control_resized also sets the
			// manager's width when the window is large enough.
			menuBar.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			// Creates the two file dialogs and OuterPanel. Everything below that touches
			// SaveFileDialog_Record or OuterPanel depends on this running first.
			InitializeComponent();

			//---------------------------------------------------------------------------------------
			//		File Dialog Box Initializations
			//---------------------------------------------------------------------------------------

			// for Save As
			SaveFileDialog_Record.InitialDirectory = _Path + "RecordFiles";
			// These values replace the filter and title that InitializeComponent loaded from
			// resources. OpenSaveFileDialog later changes the title again.
			SaveFileDialog_Record.Filter = "Record files(*.rcf)|*.rcf" ;
			SaveFileDialog_Record.Title = "Save Record File";

			// One GraphUtils instance is shared by every graph form this window opens. AxisChange
			// stores the previous trend axis unit in it.
			_GraphUtilsObj = new GraphUtils();
			
			// Performs MDI panel initializations
			TotalPanel = new MDIPanel();
			//---------------------------------------------------------------------------------------
			//		Panel Object Initializations
			//--------------------------------------------------------------------------------------		
 
			TotalPanel.AutoScroll = true;
			// The colour set here is a default; HandleOEMCustomizations replaces it with the OEM
			// panel colour during Init.
			TotalPanel.BorderStyle = BorderStyle.Fixed3D;
			TotalPanel.BringToFront();
			TotalPanel.BackColor = Color.FromArgb((System.Byte)(203),
												  (System.Byte)(225),
												  (System.Byte)(241));

            // Menu texts come from GlobalHashTable by string id. UpdateStrings reads the same ids
            // again when the language changes.
            _FileMenu = menuBar.Items.AddMenu(GlobalHashTable.GetString("MISC_File"));
				_OpenBtn = new CommandBarButton(GlobalHashTable.GetString("MISC_Open"), null);
				_CloseBtn = new CommandBarButton(GlobalHashTable.GetString("MISC_Close"), null);
				_FilePropertiesBtn = new CommandBarButton(GlobalHashTable.GetString("MISC_FileProperties"), null);

				_FileMenu.Items.Add(_OpenBtn);
				_FileMenu.Items.Add(_CloseBtn);
				_FileMenu.Items.Add(_FilePropertiesBtn);

                //Attaching a handler to switch files
                _OpenBtn.Click += new System.EventHandler(this.OnBrowseButtonClick);
                _CloseBtn.Click += new System.EventHandler(this.OnFileCloseClick);
                _FilePropertiesBtn.Click += new System.EventHandler(this.OnPropertiesBtnClick);

            _GraphsMenu = menuBar.Items.AddMenu(GlobalHashTable.GetString("GRAPHS"));
			// Tags hold the string ids. OpenGraphForm selects the graph type by the Tag, so the
			// graph chosen stays the same when the visible text is translated.
			_GraphsMenu.Tag = "GRAPHS";
				_TrendGraphsMenu = _GraphsMenu.Items.AddMenu(GlobalHashTable.GetString("TREND_GRAPHS"));
				_TrendGraphsMenu.Tag = "TREND_GRAPHS";

				_LvlIntfVarTrendChkBox = _TrendGraphsMenu.Items.AddCheckBox(GlobalHashTable.GetString("LEVEL_INTERFACE_VARIATION_TREND"));
                _LvlIntfVarTrendChkBox.Tag = "LEVEL_INTERFACE_VARIATION_TREND";
				_ErrWrngFlgTrendChkBox = _TrendGraphsMenu.Items.AddCheckBox(GlobalHashTable.GetString("ERRORS_WARNINGS_FLAGS_TDR"));
                _ErrWrngFlgTrendChkBox.Tag = "ERRORS_WARNINGS_FLAGS_TDR";
				_CurrentOpTrendChkBox = _TrendGraphsMenu.Items.AddCheckBox(GlobalHashTable.GetString("CURRENT_OUTPUT_TDR_TREND"));
                _CurrentOpTrendChkBox.Tag = "CURRENT_OUTPUT_TDR_TREND";
				_LvlIntfTrendChkBox = _TrendGraphsMenu.Items.AddCheckBox(GlobalHashTable.GetString("LEVEL_INTERFACE_TREND"));
                _LvlIntfTrendChkBox.Tag = "LEVEL_INTERFACE_TREND";
				_PulsAmpltdTrendWithGainChkBox = _TrendGraphsMenu.Items.AddCheckBox(GlobalHashTable.GetString("PULSE_AMPLITUDE_TREND_WITH_GAIN"));
                _PulsAmpltdTrendWithGainChkBox.Tag = "PULSE_AMPLITUDE_TREND_WITH_GAIN";
				_PulsAmpltdTrendWithoutGainChkBox = _TrendGraphsMenu.Items.AddCheckBox(GlobalHashTable.GetString("PULSE_AMPLITUDE_TREND_WITHOUT_GAIN"));
                _PulsAmpltdTrendWithoutGainChkBox.Tag = "PULSE_AMPLITUDE_TREND_WITHOUT_GAIN";
				_DiElecConstTrendChkBox = _TrendGraphsMenu.Items.AddCheckBox(GlobalHashTable.GetString("DIELECTRIC_CONSTANT_TREND"));
                _DiElecConstTrendChkBox.Tag = "DIELECTRIC_CONSTANT_TREND";
				_PrbEndPlsPosTrendChkBox = _TrendGraphsMenu.Items.AddCheckBox(GlobalHashTable.GetString("PROBE_END_PULSE_POSITION_TREND"));
                _PrbEndPlsPosTrendChkBox.Tag = "PROBE_END_PULSE_POSITION_TREND";
				_RecIntrvlTrenChkBox = _TrendGraphsMenu.Items.AddCheckBox(GlobalHashTable.GetString("RECORDING_INTERVAL_TDR_TREND"));
                _RecIntrvlTrenChkBox.Tag = "RECORDING_INTERVAL_TDR_TREND";
				_RecTimeTrendChkBox = _TrendGraphsMenu.Items.AddCheckBox(GlobalHashTable.GetString("RECORDING_TIME_TDR_TREND"));
                _RecTimeTrendChkBox.Tag = "RECORDING_TIME_TDR_TREND";
				_ConversionTrendChkBox = _TrendGraphsMenu.Items.AddCheckBox(GlobalHashTable.GetString("CONVERSION_TDR_TREND"));
                _ConversionTrendChkBox.Tag = "CONVERSION_TDR_TREND";

            // One handler serves every graph check box. It opens the form on check and closes it
            // on uncheck, with the check box as the key of the panel's form table.
            EventHandler _GraphMenuClick = new System.EventHandler(this.OnGraphMenuItemClicked);

				_LvlIntfVarTrendChkBox.Click += _GraphMenuClick;
				_ErrWrngFlgTrendChkBox.Click += _GraphMenuClick;
				_CurrentOpTrendChkBox.Click += _GraphMenuClick;
				_LvlIntfTrendChkBox.Click += _GraphMenuClick;
				_PulsAmpltdTrendWithGainChkBox.Click += _GraphMenuClick;
				_PulsAmpltdTrendWithoutGainChkBox.Click += _GraphMenuClick;
				_DiElecConstTrendChkBox.Click += _GraphMenuClick;
				_PrbEndPlsPosTrendChkBox.Click += _GraphMenuClick;
				_RecIntrvlTrenChkBox.Click += _GraphMenuClick;
				_RecTimeTrendChkBox.Click += _GraphMenuClick;
				_ConversionTrendChkBox.Click += _GraphMenuClick;

				_NonTrendGraphsMenu = _GraphsMenu.Items.AddMenu(GlobalHashTable.GetString("NON_TREND_GRAPHS"));
				_NonTrendGraphsMenu.Tag = "NON_TREND_GRAPHS";
					_OscilloscopeChkBox = _NonTrendGraphsMenu.Items.AddCheckBox(GlobalHashTable.GetString("OSCILLOSCOPE"));
                    _OscilloscopeChkBox.Tag = "OSCILLOSCOPE";
					_TankOverviewChkBox = _NonTrendGraphsMenu.Items.AddCheckBox(GlobalHashTable.GetString("TANK_OVERVIEW_TDR"));
                    _TankOverviewChkBox.Tag = "TANK_OVERVIEW_TDR";
					_MsrdValuesChkBox = _NonTrendGraphsMenu.Items.AddCheckBox(GlobalHashTable.GetString("MEASURED_VALUES_TDR"));
                    _MsrdValuesChkBox.Tag = "MEASURED_VALUES_TDR";

					_OscilloscopeChkBox.Click += _GraphMenuClick;
					_TankOverviewChkBox.Click += _GraphMenuClick;
					_MsrdValuesChkBox.Click += _GraphMenuClick;

				// initialize graph command bars according to the user levels
				_UserLvlGraphsMapping[0] = new ArrayList(9);
				// List 0 holds the eight graphs open to the lowest user level.
				// EnableDisableGraphMenuItems enables the lists from 0 up to the user's level, so
				// a higher level also gets every lower list.
				_UserLvlGraphsMapping[0].Add(_MsrdValuesChkBox);
				_UserLvlGraphsMapping[0].Add(_LvlIntfTrendChkBox);
				_UserLvlGraphsMapping[0].Add(_LvlIntfVarTrendChkBox);
				_UserLvlGraphsMapping[0].Add(_ErrWrngFlgTrendChkBox);
				_UserLvlGraphsMapping[0].Add(_RecIntrvlTrenChkBox);
				_UserLvlGraphsMapping[0].Add(_RecTimeTrendChkBox);
				_UserLvlGraphsMapping[0].Add(_ConversionTrendChkBox);
				_UserLvlGraphsMapping[0].Add(_CurrentOpTrendChkBox);

				// List 1 adds six graphs for user level 1 and above: oscilloscope, tank overview
				// and the four pulse-related trends.
				_UserLvlGraphsMapping[1] = new ArrayList(6);
				_UserLvlGraphsMapping[1].Add(_OscilloscopeChkBox);
				_UserLvlGraphsMapping[1].Add(_TankOverviewChkBox);
				_UserLvlGraphsMapping[1].Add(_PulsAmpltdTrendWithGainChkBox);
				_UserLvlGraphsMapping[1].Add(_PulsAmpltdTrendWithoutGainChkBox);
				_UserLvlGraphsMapping[1].Add(_DiElecConstTrendChkBox);
				_UserLvlGraphsMapping[1].Add(_PrbEndPlsPosTrendChkBox);

				// Lists 2 and 3 stay empty. They exist so that levels 2 and 3 index a list and, in
				// effect, see the same graphs as level 1.
				_UserLvlGraphsMapping[2] = new ArrayList(2);
				// The array has four lists, so UserAccessLevel is used as an index from 0 to 3.
				_UserLvlGraphsMapping[3] = new ArrayList(0);
			
			// Tools items pass their handlers to the constructor. Their enabled state is set later
			// by SwitchState, AssignUpdateGraphsDelegate and the record handlers.
			_ToolsMenu = menuBar.Items.AddMenu(GlobalHashTable.GetString("TOOLS"));
				_CyclicRefreshBtn = new CommandBarButton(GlobalHashTable.GetString("CYCLIC_REFRESH_SETTINGS"),
                                                        new System.EventHandler(this.OnCyclicRefreshSettingsButtonClick));
				_ToolsMenu.Items.Add(_CyclicRefreshBtn);

				_RecordingOptionsBtn = new CommandBarButton(GlobalHashTable.GetString("REC_OPTION"),
                                                        new System.EventHandler(this.OnRecordingOptionsButtonClick));
				_ToolsMenu.Items.Add(_RecordingOptionsBtn);

				_SplitRecFileBtn = new CommandBarButton(GlobalHashTable.GetString("SPLIT_REC_FILE"), 
                                                        new System.EventHandler(this.OnSplitRecFileButtonClick));
				_ToolsMenu.Items.Add(_SplitRecFileBtn);

				_UserCommentBtn = new CommandBarButton(GlobalHashTable.GetString("ADD_USR_CMNT"),
                                                       new System.EventHandler(this.OnAddUserCommentButtonClick));
				_ToolsMenu.Items.Add(_UserCommentBtn);
			// Axis Menu
				_AxisMenu = menuBar.Items.AddMenu(GlobalHashTable.GetString("AXIS"));
				// Axis items start disabled, and no code here enables them. AxisChange tells them
				// apart by comparing the item's Text with translated strings.
				_AxisDataBlkChkBox = _AxisMenu.Items.AddCheckBox(GlobalHashTable.GetString("ABS_DATA_BLK"));
				_AxisDataBlkChkBox.Click += new EventHandler(AxisChange);
				// AxisChange expects _CurrentlySelectedAxis to be set before any of these items is
				// clicked while checked.
				_AxisDataBlkChkBox.Enabled = false;

				_AxisAbsoluteTimeChkBox = _AxisMenu.Items.AddCheckBox(GlobalHashTable.GetString("ABSOLUTE_TIME"));
				_AxisAbsoluteTimeChkBox.Click += new EventHandler(AxisChange);
				_AxisAbsoluteTimeChkBox.Enabled = false;

				_AxisRelativeTimeChkBox = _AxisMenu.Items.AddCheckBox(GlobalHashTable.GetString("RELATIVE_TIME"));
				_AxisRelativeTimeChkBox.Click += new EventHandler(AxisChange);
				_AxisRelativeTimeChkBox.Enabled = false;

				_AxisTimeChkBox = _AxisMenu.Items.AddCheckBox(GlobalHashTable.GetString("TIME"));
				_AxisTimeChkBox.Click += new EventHandler(AxisChange);
				_AxisTimeChkBox.Enabled = false;

				_AxisDistanceChkBox = _AxisMenu.Items.AddCheckBox(GlobalHashTable.GetString("DISTANCE"));
				_AxisDistanceChkBox.Click += new EventHandler(AxisChange);
				_AxisDistanceChkBox.Enabled = false;

			// Window Menu
			_WindowMenu = menuBar.Items.AddMenu(GlobalHashTable.GetString("WINDOW"));
				// Window menu items arrange, minimise, maximise or close the child forms of
				// TotalPanel.
				_CascadeButton = _WindowMenu.Items.AddButton(GlobalHashTable.GetString("CASCADE"),
                                                             new System.EventHandler(this.Cascade_form));

				_TileHorButton = _WindowMenu.Items.AddButton(GlobalHashTable.GetString("TILE_HOR"),
                                                             new System.EventHandler(this.TileHorz_form));

				_TileVerButton = _WindowMenu.Items.AddButton(GlobalHashTable.GetString("TILE_VER"),
                                                             new System.EventHandler(this.TileVert_form));

				_MinAllButton = _WindowMenu.Items.AddButton(GlobalHashTable.GetString("MIN_ALL"),
                                                            new System.EventHandler(this.MinimiseAll_form));

				_MaxAllButton = _WindowMenu.Items.AddButton(GlobalHashTable.GetString("MAX_ALL"),
                                                            new System.EventHandler(this.MaximiseAll_form));
				
				_CloseAllButton = _WindowMenu.Items.AddButton(GlobalHashTable.GetString("CLOSE_ALL"),
                                                              new System.EventHandler(this.CloseAll_form));

			_HelpMenu = menuBar.Items.AddMenu(GlobalHashTable.GetString("HELP"));
                _AboutButton = _HelpMenu.Items.AddButton(GlobalHashTable.GetString("ABOUT"),
                                                         new System.EventHandler(this.HelpAbout_form));

				// About gets a second handler besides the empty HelpAbout_form passed at creation,
				// so each click runs both and OnAboutButtonClick shows the dialog.
				_AboutButton.Click += new System.EventHandler(this.OnAboutButtonClick);

			
			// The logo label sits at the end of the menu bar with no image yet. Init loads the
			// bitmap and sizes the label to it.
			_Logo = new Label();
			_Logo.Dock = DockStyle.Left;
			// UpdateStrings removes this label and adds it again, which is why the returned item
			// is kept.
			_LogoCmdBarLbl = menuBar.Items.AddLabel("", _Logo);

			// Menu bar and its manager share a height of 21 pixels, which updateMDIPanelSize
			// subtracts from the panel height.
			menuBar.Height = 21;
			commandBarManager.Height = 21;
			commandBarManager.CommandBars.Add(menuBar);

			//---------------------------------------------------------------------------------------
			//		Tool bar and its items Initializations
			//---------------------------------------------------------------------------------------
			_ToolBarCtrl = new UserControl();
			// Toolbar strip docked at the bottom. Its 44-pixel height is also subtracted from the
			// panel height in updateMDIPanelSize.
			_ToolBarCtrl.Width = 784;
			_ToolBarCtrl.Height = 44;
			_ToolBarCtrl.BackColor = Color.FromArgb((System.Byte)(203),
												    (System.Byte)(225),
												    (System.Byte)(241));

			// Docking at the bottom keeps the toolbar below the MDI panel whatever size the window
			// has.
			_ToolBarCtrl.Dock = DockStyle.Bottom;

			//---------------------------------------------------------------------------------------
			//		Panel Object Bmp Initializations
			//---------------------------------------------------------------------------------------

			_BmpGoToFirstActive = new Bitmap(_Path + "Images/go_to_first_activ.bmp");
			// All bitmaps load from the Images folder under _Path; a missing file makes the Bitmap
			// constructor throw and construction stops.
			_BmpPreviousActive = new Bitmap(_Path + "Images/go_to_previous_activ.bmp");
			_BmpPlayActive = new Bitmap(_Path + "Images/play_activ.bmp");
			_BmpGoToNextActive = new Bitmap(_Path + "Images/go_to_next_activ.bmp");
			_BmpGoToLastActive = new Bitmap(_Path + "Images/go_to_last_activ.bmp");
			_BmpRecordActive = new Bitmap(_Path + "Images/record_activ.bmp");

			_BmpGoToFirstDisabled = new Bitmap(_Path + "Images/go_to_first_disabled.bmp");
			_BmpPreviousDisabled = new Bitmap(_Path + "Images/go_to_previous_disabled.bmp");
			_BmpPlayDisabled = new Bitmap(_Path + "Images/play_disabled.bmp");
			_BmpGoToNextDisabled = new Bitmap(_Path + "Images/go_to_next_disabled.bmp");
			_BmpGoToLastDisabled = new Bitmap(_Path + "Images/go_to_last_disabled.bmp");
			_BmpRecordDisabled = new Bitmap(_Path + "Images/record_disabled.bmp");

			_BmpGoToFirstPressed = new Bitmap(_Path + "Images/go_to_first_pressed.bmp");
			_BmpPreviousPressed = new Bitmap(_Path + "Images/go_to_previous_pressed.bmp");
			_BmpPlayPressed = new Bitmap(_Path + "Images/pause_pressed.bmp");
			_BmpGoToNextPressed = new Bitmap(_Path + "Images/go_to_next_pressed.bmp");
			_BmpGoToLastPressed = new Bitmap(_Path + "Images/go_to_last_pressed.bmp");
			_BmpRecordPressed = new Bitmap(_Path + "Images/stop_pressed.bmp");

			_BmpSeparator = new Bitmap(_Path + "Images/separator.bmp");

			// Seek buttons sit 28 pixels apart from x = 7. Each swaps images on mouse down and up
			// while enabled, and on Enabled changes, and seeks on Click.
			_GoToFirst_PicBox.SetBounds(7, 8, 27, 20);
            _GoToFirst_PicBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnGoToFirstMouseDown);
            _GoToFirst_PicBox.MouseUp += new System.Windows.Forms.MouseEventHandler(this.OnGoToFirstMouseUp);
            _GoToFirst_PicBox.EnabledChanged += new System.EventHandler(this.OnGoToFirstEnabledChanged);
            _GoToFirst_PicBox.Click += new EventHandler(OnGoToFirstClicked);
			_ToolBarCtrl.Controls.Add(_GoToFirst_PicBox);

			_GoToPrevious_PicBox.SetBounds(35, 8, 27, 20);
            _GoToPrevious_PicBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnGoToPreviousMouseDown);
            _GoToPrevious_PicBox.MouseUp += new System.Windows.Forms.MouseEventHandler(this.OnGoToPreviousMouseUp);
            _GoToPrevious_PicBox.EnabledChanged += new System.EventHandler(this.OnGoToPreviousEnabledChanged);
            _GoToPrevious_PicBox.Click += new EventHandler(OnGoToPreviousClicked);
			_ToolBarCtrl.Controls.Add(_GoToPrevious_PicBox);

			// Play has no pressed-image handlers. Its image toggles between play and pause in
			// OnPlayClicked and tells that handler which action to take.
			_Play_PicBox.SetBounds(63, 8, 27, 20);
            _Play_PicBox.EnabledChanged += new System.EventHandler(this.OnPlayEnabledChanged);
            _Play_PicBox.Click += new EventHandler(OnPlayClicked);
			_ToolBarCtrl.Controls.Add(_Play_PicBox);

			_GoToNext_PicBox.SetBounds(91, 8, 27, 20);
            _GoToNext_PicBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnGoToNextMouseDown);
            _GoToNext_PicBox.MouseUp += new System.Windows.Forms.MouseEventHandler(this.OnGoToNextMouseUp);
            _GoToNext_PicBox.EnabledChanged += new System.EventHandler(this.OnGoToNextEnabledChanged);
            _GoToNext_PicBox.Click += new EventHandler(OnGoToNextClicked);
			_ToolBarCtrl.Controls.Add(_GoToNext_PicBox);

			_GoToLast_PicBox.SetBounds(119, 8, 27, 20);
            _GoToLast_PicBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnGoToLastMouseDown);
            _GoToLast_PicBox.MouseUp += new System.Windows.Forms.MouseEventHandler(this.OnGoToLastMouseUp);
            _GoToLast_PicBox.EnabledChanged += new System.EventHandler(this.OnGoToLastEnabledChanged);
            _GoToLast_PicBox.Click += new EventHandler(OnGoToLastClicked);
			_ToolBarCtrl.Controls.Add(_GoToLast_PicBox);

			// Record swaps its image on Enabled changes and toggles recording on click. Its state
			// is driven from SwitchState, the IsRecordingOn setter and the recording options.
			_Record_PicBox.SetBounds(146, 8, 27, 20);
            _Record_PicBox.EnabledChanged += new System.EventHandler(this.OnRecordEnabledChanged);
            _Record_PicBox.Click += new EventHandler(this.OnRecordClicked);
			_ToolBarCtrl.Controls.Add(_Record_PicBox);

			//---------------------------------------------------------------------------------------
			//		Background
			//---------------------------------------------------------------------------------------
			PictureBox Background = new PictureBox();
			// One background bitmap behind the six buttons, covering x = 5 to 175.
			Background.Image = new Bitmap(_Path + "Images/Background.bmp");
			Background.SetBounds(5, 6, 170, 24);
			_ToolBarCtrl.Controls.Add(Background);
			// Sent to the back so that the picture boxes added earlier draw on top of it.
			Background.SendToBack();

			//---------------------------------------------------------------------------------------
			//		Data Block Label
			//---------------------------------------------------------------------------------------
			_DataBlockLabel = new Label();
			_DataBlockLabel.Text = GlobalHashTable.GetString("MISC_Data_Block_No");
			_DataBlockLabel.Font = new Font("Arial", 9, FontStyle.Regular);
			_DataBlockLabel.SetBounds(177, 10, 81, 20);
			_ToolBarCtrl.Controls.Add(_DataBlockLabel);

			//---------------------------------------------------------------------------------------
			//		Seek Random
			//---------------------------------------------------------------------------------------
			_SeekRandom = new NumericUpDown();
            // ValueChanged and Leave both route to OnSeekRandom, so a typed block id is sought
            // when the box loses focus as well as when the value changes.
            _SeekRandom.ValueChanged += new EventHandler(OnSeekRandom);
            // On Leave the value may be unchanged, and OnSeekRandom then does nothing because it
            // compares with _SeekRandom_OldValue.
            _SeekRandom.Leave += new EventHandler(OnSeekRandom);
			_SeekRandom.SetBounds(258, 8, 60, 22);
            // Block ids up to 999999 can be typed. Values within the range but outside the file
            // are left to dtmPlayer.SeekRandom.
            _SeekRandom.Maximum = 999999;
            _SeekRandom.Minimum = 0;
			_ToolBarCtrl.Controls.Add(_SeekRandom);

			//---------------------------------------------------------------------------------------
			//		Of Label
			//---------------------------------------------------------------------------------------
			_OfLabel = new Label();
			_OfLabel.Text = string.Empty;
			_OfLabel.Font = new Font("Arial", 9, FontStyle.Regular);
			_OfLabel.SetBounds(320, 10, 60, 20);
			_ToolBarCtrl.Controls.Add(_OfLabel);

			//---------------------------------------------------------------------------------------
			//		Separator
			//---------------------------------------------------------------------------------------
			PictureBox Separator1 = new PictureBox();
			Separator1.Image = _BmpSeparator;
			Separator1.SetBounds(384, 7, 4, 20);
			_ToolBarCtrl.Controls.Add(Separator1);

			//---------------------------------------------------------------------------------------
			//		Speed Label
			//---------------------------------------------------------------------------------------
			_SpeedLabel = new Label();
			_SpeedLabel.Text = GlobalHashTable.GetString("MISC_Playback_Speed");
			_SpeedLabel.Font = new Font("Arial", 9, FontStyle.Regular);
			_SpeedLabel.SetBounds(390, 10, 98, 20);
			_ToolBarCtrl.Controls.Add(_SpeedLabel);

			//---------------------------------------------------------------------------------------
			//		Playback Speed
			//---------------------------------------------------------------------------------------
			_PlaybackSpeed = new NumericUpDown();
            // The handler is attached before Value is set, but dtmPlayer is null during
            // construction, so setting the value here changes no interval.
            _PlaybackSpeed.ValueChanged += new EventHandler(OnPlaybackSpeedChanged);
			_PlaybackSpeed.DecimalPlaces = 2;
			// The decimal parts {1, 0, 0, 131072} hold 1 with a scale of 2 in bits 16 to 23 of the
			// last int, which is 0.01; the step is therefore 0.01 seconds.
			_PlaybackSpeed.Increment = new decimal(new int[] {1, 0, 0, 131072});
			// Starting value is 0.01 seconds per block.
			_PlaybackSpeed.Value = new System.Decimal(new int[] {1, 0, 0, 131072});
            // 9900 with the same scale of 2 is 99.00, the largest speed.
            _PlaybackSpeed.Maximum = new System.Decimal(new int[] {9900, 0, 0, 131072});
			// Smallest speed is 0.01 seconds, so the interval given to the player is at least 10
			// ms.
			_PlaybackSpeed.Minimum = new System.Decimal(new int[] {1, 0, 0, 131072});
			_PlaybackSpeed.SetBounds(490, 8, 48, 22);
			_ToolBarCtrl.Controls.Add(_PlaybackSpeed);

			//---------------------------------------------------------------------------------------
			//		Sec Label
			//---------------------------------------------------------------------------------------
			_SecLabel = new Label();
			_SecLabel.Text = GlobalHashTable.GetString("MISC_sec");
			_SecLabel.Font = new Font("Arial", 9, FontStyle.Regular);
			_SecLabel.SetBounds(540, 10, 30, 20);
			_ToolBarCtrl.Controls.Add(_SecLabel);

			//---------------------------------------------------------------------------------------
			//		Separator
			//---------------------------------------------------------------------------------------
			PictureBox Separator2 = new PictureBox();
			Separator2.Image = _BmpSeparator;
			Separator2.SetBounds(572, 7, 4, 20);
			_ToolBarCtrl.Controls.Add(Separator2);

			//---------------------------------------------------------------------------------------
			//		Status Label
			//---------------------------------------------------------------------------------------
			_StatusLabel = new Label();
			_StatusLabel.Text = string.Empty;
			_StatusLabel.Font = new Font("Arial", 9, FontStyle.Regular);
			_StatusLabel.SetBounds(578, 10, 90, 40);
			_ToolBarCtrl.Controls.Add(_StatusLabel);

			//---------------------------------------------------------------------------------------
			//		Separator
			//---------------------------------------------------------------------------------------
			PictureBox Separator3 = new PictureBox();
			Separator3.Image = _BmpSeparator;
			Separator3.SetBounds(670, 7, 4, 20);
			_ToolBarCtrl.Controls.Add(Separator3);

			//---------------------------------------------------------------------------------------
			//		Time Label
			//---------------------------------------------------------------------------------------
			_TimeLabel = new Label();
			_TimeLabel.Text = string.Empty;
			_TimeLabel.Font = new Font("Arial", 9, FontStyle.Regular);
			_TimeLabel.SetBounds(676, 10, 60, 20);
			_ToolBarCtrl.Controls.Add(_TimeLabel);

			//---------------------------------------------------------------------------------------
			//		Separator
			//---------------------------------------------------------------------------------------
			PictureBox Separator4 = new PictureBox();
			Separator4.Image = _BmpSeparator;
			Separator4.SetBounds(738, 7, 4, 20);
			_ToolBarCtrl.Controls.Add(Separator4);

			//---------------------------------------------------------------------------------------
			//		Date Label
			//---------------------------------------------------------------------------------------
			_DateLabel = new Label();
			_DateLabel.Text = string.Empty;
			_DateLabel.Font = new Font("Arial", 9, FontStyle.Regular);
			_DateLabel.SetBounds(744, 10, 80, 20);
			_ToolBarCtrl.Controls.Add(_DateLabel);
			
			//---------------------------------------------------------------------------------------
			//		Separator
			//---------------------------------------------------------------------------------------
			PictureBox Separator5 = new PictureBox();
			Separator5.Image = _BmpSeparator;
			Separator5.SetBounds(826, 7, 4, 20);
			_ToolBarCtrl.Controls.Add(Separator5);

			//---------------------------------------------------------------------------------------
			//		User Comment
			//---------------------------------------------------------------------------------------
			_UsrCommentButton = new Button();
			_UsrCommentButton.Text = "";
			_UsrCommentButton.BackgroundImage = new Bitmap(_Path + "Images/Modified.bmp");
			_UsrCommentButton.FlatStyle = FlatStyle.Popup;
			_UsrCommentButton.Font = new Font("Arial", 9, FontStyle.Regular);
			_UsrCommentButton.SetBounds(832, 9, 19, 18);
			_UsrCommentButton.Click += new EventHandler(ShowUserCommentsDialog);
			_ToolBarCtrl.Controls.Add(_UsrCommentButton);

			//---------------------------------------------------------------------------------------
			//		Initialize color and visibility
			//---------------------------------------------------------------------------------------

			_SeekRandom.ReadOnly = true;

			// Seek and play start disabled; UpdateButtonsState enables them once a record file is
			// open. Record is left as is here and set by SwitchState.
			_GoToFirst_PicBox.Enabled = false;
			_GoToPrevious_PicBox.Enabled = false;
			_Play_PicBox.Enabled = false;
			_GoToNext_PicBox.Enabled = false;
			_GoToLast_PicBox.Enabled = false;

            // Bound here so SwitchState can close all child forms through Invoke without naming
            // TotalPanel on other threads.
            CloseAllWndDel = new CloseAllWindowDelegate(TotalPanel.CloseAll);

            // Adds the toolbar and the menu manager after OuterPanel, which InitializeComponent
            // added.
            Controls.AddRange(new System.Windows.Forms.Control[] { _ToolBarCtrl, commandBarManager });

			//---------------------------------------------------------------------------------------
			//		MDIPanel
			//---------------------------------------------------------------------------------------
			TotalPanel.SetBounds(OuterPanel.Left, OuterPanel.Top,
			                     OuterPanel.Width, OuterPanel.Height);

			// Puts TotalPanel inside OuterPanel and builds one graph control on this thread before
			// any graph form is opened.
			LoadForms();
		}

		/// <summary>
		/// Runs when this window closes. It hands the shared progress dialog to the other windows,
		/// lets the user save a running recording, drops this window's references and then stops
		/// background work on a new thread.
		/// </summary>
		public override void processOnCloseWindow(object ev)
		{
			// Each remaining window takes the progress dialog into its own panel, because this
			// window's panel is about to be cleared and disposed.
			foreach(WinBase item in MainDTMObj.GlobalData.OpenedWindowList)
			{
				if(item != this)
				{
					item.AddProgressDlg();
				}
			}

			// Removes the graph forms and the progress dialog from the panel before it is
			// disposed.
			TotalPanel.Controls.Clear();

			// With a recorder present the user may be asked where to save the recording before the
			// recorder is released.
			if (MainDTMObj.RecorderObj != null)
			{
				// SaveRecordFile resets SaveRecFileEvent and starts the dialog thread only while
				// recording is on. OpenSaveFileDialog sets the event when the dialog ends.
				SaveRecordFile(MainDTMObj.RecorderObj.IsEnabled);
				// the Save-as dialog of the other thread needs the messages of this window moving
				while (!MainDTMObj.GlobalData.SaveRecFileEvent.WaitOne(50))
					Application.DoEvents();
			}

			// References are dropped so the closed window holds no dialogs, menus or panel. Code
			// that runs after this point must check these fields for null.
			_UserLvlGraphsMapping = null;
			_CategoryGraphsList = null;
			crSettingsDialogBox = null;
			_SplitRecFlDlg = null;
			_RecordingOptionsDlg = null;
			_UserCommentsDlg = null;
			openFileDialog_Record = null;
			SaveFileDialog_Record = null;
			((MainDTM)MainDTMObj).AboutDialog = null;
			_FilePropertiesDialog = null;
			b = null;
			_Path = null;
			OuterPanel = null;
			_GraphUtilsObj = null;
			_instOEMCust = null;
			// The event is closed and set to null here. CyclicRefreshThrdEntryPt waits on it, so
			// any cyclic refresh thread of this window must be past its wait before closing.
			_SyncCyclicRefreshWithReadConfig.Close();
			_SyncCyclicRefreshWithReadConfig = null;
			// Disposing the panel also clears MainDTMObj.MDIPanelObj below, so other code can no
			// longer reach the forms.
			TotalPanel.Dispose();
			TotalPanel = null;
			// Play and pause check MDIPanelObj for null before using it for this reason.
			MainDTMObj.MDIPanelObj = null;

			_LvlIntfVarTrendChkBox = null;
			_ErrWrngFlgTrendChkBox = null;
			_CurrentOpTrendChkBox = null;
			_LvlIntfTrendChkBox = null;
			_PulsAmpltdTrendWithGainChkBox = null;
			_PulsAmpltdTrendWithoutGainChkBox = null;
			_DiElecConstTrendChkBox = null;
			_PrbEndPlsPosTrendChkBox = null;
			_RecIntrvlTrenChkBox = null;
			_RecTimeTrendChkBox = null;
			_ConversionTrendChkBox = null;
			_OscilloscopeChkBox = null;
			_TankOverviewChkBox = null;
			_MsrdValuesChkBox = null;

			_AxisDataBlkChkBox = null;
			_AxisAbsoluteTimeChkBox = null;
			_AxisRelativeTimeChkBox = null;
			_AxisTimeChkBox = null;
			_AxisDistanceChkBox = null;
			_CurrentlySelectedAxis = null;

			_CyclicRefreshBtn = null;
			_RecordingOptionsBtn = null;
			_SplitRecFileBtn = null;
			_UserCommentBtn = null;
			_OpenBtn = null;
			_FilePropertiesBtn = null;
			_CloseBtn = null;

			_CascadeButton = null;
			_TileHorButton = null;
			_TileVerButton = null;
			_MinAllButton = null;
			_MaxAllButton = null;
			_CloseAllButton = null;
			_AboutButton = null;
			_Logo = null;
			_LogoCmdBarLbl = null;

			_FileMenu = null;
			_GraphsMenu = null;
			_TrendGraphsMenu = null;
			_NonTrendGraphsMenu = null;
			_ToolsMenu = null;
			_AxisMenu = null;
			_WindowMenu = null;
			_HelpMenu = null;
			menuBar = null;
			// The menu manager is disposed last among the menus. graph_control_resized returns
			// early once this field is null.
			commandBarManager.Dispose();
			commandBarManager = null;

			// Stopping refresh, the recorder and the player can block, so CloseBackgroundProcesses
			// runs on its own thread, listed in the global thread pool with the other workers.
			Thread CloseThread = new Thread(new ThreadStart(CloseBackgroundProcesses));
			MainDTMObj.GlobalData.ThreadPool.Add(CloseThread);
			CloseThread.Start();
		}

		/// <summary>
		/// Adds the shared progress dialog to this panel if it is not there already and brings it
		/// to the front. processOnCloseWindow calls it on the windows that stay open.
		/// </summary>
		public override void AddProgressDlg()
		{
			// The check keeps a second call from adding the same control twice.
			if (!TotalPanel.Controls.Contains(MainDTMObj.ProgressDlg))
			{
				TotalPanel.Controls.Add(MainDTMObj.ProgressDlg);
				MainDTMObj.ProgressDlg.BringToFront();
			}
		}

		/// <summary>
		/// Stops the device-facing work for this window. It runs on a worker thread after the
		/// window closes and after a switch to offline; the toolbar and base-class fields are
		/// released only when no window of this type stays open.
		/// </summary>
		public void CloseBackgroundProcesses()
		{
			// With no window open, a running bulk command sequence is interrupted: the flag is
			// raised, the communicator's mutex is taken to wait for that sequence to let go, and
			// both are released again.
			if (MainDTMObj.GlobalData.OpenedWindowList.Count == 0)
			{
				// The flag stays raised only while this thread waits for the mutex.
				MainDTMObj.Communicator.IsBulkCmdInterrupt = true;
				MainDTMObj.Communicator.SyncCmdsMutext.WaitOne();
				MainDTMObj.Communicator.IsBulkCmdInterrupt = false;
				MainDTMObj.Communicator.SyncCmdsMutext.ReleaseMutex();
				// Sleep(0) gives up the rest of the time slice to other ready threads after the
				// mutex is released.
				Thread.Sleep(0);
				// The progress dialog is hidden and reset, and IsConfigRead is cleared so that the
				// next online switch reads the configuration again.
				MainDTMObj.ProgressDlg.Visible = false;
				MainDTMObj.ProgressDlg.ProgressBar.Value = 0;
				((MainDTM)MainDTMObj).IsConfigRead = false;
			}

			// Online and playback are exclusive: with a cyclic refresh running its objects are
			// stopped; otherwise an open record file is closed.
			if (MainDTMObj.CyclicRefreshManager != null)
			{
				// The refresh manager stops before the graph manager and recorder, so no new data
				// blocks reach them while they shut down.
				MainDTMObj.CyclicRefreshManager.Stop();
				MainDTMObj.CyclicRefreshManager = null;
				DTMPrintMessage.LogDeviceCommunication("CyclicRefreshManager is released");

				// The graph manager is stopped and released before the recorder is waited on.
				if (MainDTMObj.GraphManagerObj != null)
				{
					MainDTMObj.GraphManagerObj.Stop();
					MainDTMObj.GraphManagerObj = null;
				}
				if (MainDTMObj.RecorderObj != null)
				{
					// Blocks until the recorder signals CompleteRecording, so the recorder is
					// released only after it reports done.
					MainDTMObj.RecorderObj.CompleteRecording.WaitOne();
					MainDTMObj.RecorderObj = null;
				}
				// The data-block collection and the category and configuration tables are cleared,
				// so the next online session starts from empty tables.
				MainDTMObj.DataBlockCollObj = null;
				((MainDTM)MainDTMObj).CategoryHashTbl.Clear();
				((MainDTM)MainDTMObj).ConfigDataHashTable.Clear();
			}
			else if (dtmPlayer != null)
			{
				// Playback only: the record file is closed and the player, graph manager and block
				// collection are released.
				dtmPlayer.CloseRecordFile();
				dtmPlayer = null;
				MainDTMObj.GraphManagerObj = null;
				MainDTMObj.DataBlockCollObj = null;
			}

			// Looks for another window of the same runtime type still in the open-window list.
			bool isMdiGraphMgrOpen = false;
			// The loop scans every entry even after a match; any match sets the flag.
			for (int index = 0; index < MainDTMObj.GlobalData.OpenedWindowList.Count; index++)
			{
				if (MainDTMObj.GlobalData.OpenedWindowList[index].GetType() == this.GetType())
				{
					isMdiGraphMgrOpen = true;
				}
			}
			// The result is logged with the device communication messages.
			DTMPrintMessage.LogDeviceCommunication("IsMdiGraphMgrOpen = " + isMdiGraphMgrOpen);

			// Shared toolbar and base-class references are dropped only when no window of this
			// type remains and this is the instance MainDTM knows as mdiGraphMgr.
			if (!isMdiGraphMgrOpen && this == ((MainDTM)MainDTMObj).mdiGraphMgr)
			{
				// After this the toolbar fields are null. CloseRecordFile and OnSeekRandom check
				// some of them for null before use.
				_DateLabel = null;
				_StatusLabel = null;
				_TimeLabel = null;
				_SeekRandom = null;
				_PlaybackSpeed = null;
				_OfLabel = null;
				_DataBlockLabel = null;
				_SpeedLabel = null;
				_SecLabel = null;
				_UsrCommentButton = null;

				_GoToFirst_PicBox = null;
				_GoToPrevious_PicBox = null;
				_Play_PicBox = null;
				_GoToNext_PicBox = null;
				_GoToLast_PicBox = null;
				_Record_PicBox = null;

				_BmpGoToFirstActive = null;
				_BmpPreviousActive = null;
				_BmpPlayActive = null;
				_BmpGoToNextActive = null;
				_BmpGoToLastActive = null;
				_BmpRecordActive = null;

				_BmpGoToFirstDisabled = null;
				_BmpPreviousDisabled = null;
				_BmpPlayDisabled = null;
				_BmpGoToNextDisabled = null;
				_BmpGoToLastDisabled = null;
				_BmpRecordDisabled = null;

				_BmpGoToFirstPressed = null;
				_BmpPreviousPressed = null;
				_BmpPlayPressed = null;
				_BmpGoToNextPressed = null;
				_BmpGoToLastPressed = null;
				_BmpRecordPressed = null;

				_BmpSeparator = null;

				cWindow = null;
				dtmObj = null;
				_i18nControls = null;
				_toolTip = null;
				helpProvider1 = null;
				_path = null;
				cAppDataMgr = null;
				vOp = null;
				cParent = null;
				panel = null;

				// On the window's own thread while it has one (it may go meanwhile): a closed window's Dispose clears them
				if (IsHandleCreated)
					try { BeginInvoke(new MethodInvoker(Controls.Clear)); } catch (InvalidOperationException) { }

				// Read by reflection; the field is static and non-public. Clearing its table drops
				// every menu item it holds, including those of other forms.
				FieldInfo menuItemsField = typeof(MenuItem).GetField("allCreatedMenuItems",
					BindingFlags.Static | BindingFlags.NonPublic);
				// the table of .NET's MenuItem; Mono's MenuItem keeps none
				if (menuItemsField != null)
					((Hashtable)menuItemsField.GetValue(null)).Clear();

				((MainDTM)MainDTMObj).mdiGraphMgr = null;
				// The toolbar reference is released last; updateMDIPanelSize returns early once it
				// is null.
				_ToolBarCtrl = null;
			}
		}

		/// <summary>
		/// Designer pattern: disposes the container of designer components when disposing, then
		/// lets the base class dispose its controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer code. It creates the open and save dialogs and OuterPanel and loads their
		/// properties from the class resources. The inherited help provider and tooltip get the
		/// help and tooltip texts. Resize is hooked to graph_control_resized.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(MDIGraphManager));
			this.openFileDialog_Record = new System.Windows.Forms.OpenFileDialog();
			this.SaveFileDialog_Record = new System.Windows.Forms.SaveFileDialog();
			this.OuterPanel = new System.Windows.Forms.Panel();
			this.SuspendLayout();
			// 
			// openFileDialog_Record
			// 
			this.openFileDialog_Record.Filter = resources.GetString("openFileDialog_Record.Filter");
			this.openFileDialog_Record.Title = resources.GetString("openFileDialog_Record.Title");
			this.openFileDialog_Record.FileOk += new System.ComponentModel.CancelEventHandler(this.OnOpenReordFileOk);
			// 
			// SaveFileDialog_Record
			// 
			this.SaveFileDialog_Record.Filter = resources.GetString("SaveFileDialog_Record.Filter");
			this.SaveFileDialog_Record.Title = resources.GetString("SaveFileDialog_Record.Title");
			// 
			// OuterPanel
			// 
			this.OuterPanel.AccessibleDescription = resources.GetString("OuterPanel.AccessibleDescription");
			this.OuterPanel.AccessibleName = resources.GetString("OuterPanel.AccessibleName");
			this.OuterPanel.AccessibleRole = System.Windows.Forms.AccessibleRole.Client;
			this.OuterPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("OuterPanel.Anchor")));
			this.OuterPanel.AutoScroll = ((bool)(resources.GetObject("OuterPanel.AutoScroll")));
			this.OuterPanel.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("OuterPanel.AutoScrollMargin")));
			this.OuterPanel.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("OuterPanel.AutoScrollMinSize")));
			this.OuterPanel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("OuterPanel.BackgroundImage")));
			this.OuterPanel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("OuterPanel.Dock")));
			this.OuterPanel.Enabled = ((bool)(resources.GetObject("OuterPanel.Enabled")));
			this.OuterPanel.Font = ((System.Drawing.Font)(resources.GetObject("OuterPanel.Font")));
			this.helpProvider1.SetHelpKeyword(this.OuterPanel, resources.GetString("OuterPanel.HelpKeyword"));
			this.helpProvider1.SetHelpNavigator(this.OuterPanel, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("OuterPanel.HelpNavigator"))));
			this.helpProvider1.SetHelpString(this.OuterPanel, resources.GetString("OuterPanel.HelpString"));
			this.OuterPanel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("OuterPanel.ImeMode")));
			this.OuterPanel.Location = ((System.Drawing.Point)(resources.GetObject("OuterPanel.Location")));
			this.OuterPanel.Name = "OuterPanel";
			this.OuterPanel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("OuterPanel.RightToLeft")));
			this.helpProvider1.SetShowHelp(this.OuterPanel, ((bool)(resources.GetObject("OuterPanel.ShowHelp"))));
			this.OuterPanel.Size = ((System.Drawing.Size)(resources.GetObject("OuterPanel.Size")));
			this.OuterPanel.TabIndex = ((int)(resources.GetObject("OuterPanel.TabIndex")));
			this.OuterPanel.Text = resources.GetString("OuterPanel.Text");
			this._toolTip.SetToolTip(this.OuterPanel, resources.GetString("OuterPanel.ToolTip"));
			this.OuterPanel.Visible = ((bool)(resources.GetObject("OuterPanel.Visible")));
			// 
			// MDIGraphManager
			// 
			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString("$this.AccessibleName");
			this.AccessibleRole = System.Windows.Forms.AccessibleRole.Client;
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.Controls.Add(this.OuterPanel);
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.helpProvider1.SetHelpKeyword(this, resources.GetString("$this.HelpKeyword"));
			this.helpProvider1.SetHelpNavigator(this, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("$this.HelpNavigator"))));
			this.helpProvider1.SetHelpString(this, resources.GetString("$this.HelpString"));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.Name = "MDIGraphManager";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.helpProvider1.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
			this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
			this._toolTip.SetToolTip(this, resources.GetString("$this.ToolTip"));
			this.Resize += new System.EventHandler(this.graph_control_resized);
			this.OuterPanel.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#region COM Members

		/// <summary>
		/// Called by COM registration with the registered type. It adds the control's subkeys under
		/// its CLSID in HKEY_CLASSES_ROOT: Control, an implemented category, MiscStatus, the type
		/// library id and a version.
		/// </summary>
		[ComRegisterFunction]
		private static void ComRegisterFunction(Type t)
		{
			// The CLSID key is opened writable and must already exist, as it does during COM
			// registration of the type.
			RegistryKey rk = Registry.ClassesRoot.OpenSubKey("CLSID\\" + t.GUID.ToString("B"), true);
			rk.CreateSubKey("Control");
			rk.CreateSubKey(@"ImplementedCategories\{40FC6ED4-2438-11CF-A3DB-080036F12502}");
			// The MiscStatus default value is written as the fixed string given here.
			rk.CreateSubKey("MiscStatus").SetValue("", "131457");
			rk.CreateSubKey("TypeLib").SetValue("", Marshal.GetTypeLibGuidForAssembly(t.Assembly).ToString("B"));
			// Version is major.minor of the assembly; for an assembly version 2.3.x.x this gives
			// "2.3".
			String vers = t.Assembly.GetName().Version.Major.ToString() + "." +
				t.Assembly.GetName().Version.Minor.ToString();
			// An assembly without a version number gives "0.0", which is written as "1.0".
			if (vers == "0.0")
			{
				vers = "1.0";
			}
			rk.CreateSubKey("Version").SetValue("", vers);
			rk.Close();
		}
		/// <summary>
		/// Removes the whole CLSID key tree of the type on COM unregistration.
		/// </summary>
		[ComUnregisterFunction]
		private static void ComUnregisterFunction(Type t)
		{
			// DeleteSubKeyTree throws ArgumentException when the key is absent. That exception is
			// caught, so unregistering twice has no effect.
			try
			{
				Registry.ClassesRoot.DeleteSubKeyTree("CLSID\\" + t.GUID.ToString("B"));
			}
			catch(ArgumentException) {}
		}
		#endregion

        /// <summary>
        /// Fetches the "ConfigData" object from the global app data manager on every read; nothing
        /// is cached here.
        /// </summary>
        public ConfigData ConfigDataObj
        {
            get
            {
                return (ConfigData)MainDTMObj.GlobalAppDataMngr.getAppObject("ConfigData");
            }
        }

        /// <summary>
        /// Creates all child forms in a seperate thread
        /// </summary>
		public void LoadForms()
		{
			// TotalPanel goes inside OuterPanel before any graph form is added to it.
			OuterPanel.Controls.Add(TotalPanel);

			// on the thread of the window: Mono draws controls on that thread only
			CreateDummyInstance();
		}

        /// <summary>
        /// This method just creates an instance of DTMGraphControl so that the 
        /// license is initialized in advance
        /// </summary>
		private void CreateDummyInstance()
		{
			// The menu is off while the graph control is built, so no graph can be opened during
			// that step.
			menuBar.Enabled = false;
			DTMGraphControl dummy = new DTMGraphControl();
			menuBar.Enabled = true;
		}

		/// <summary>
		/// Each layout command turns AutoScroll off for the arrangement and back on afterwards, so
		/// AutoScroll is on after the call whatever it was before.
		/// </summary>
		private void Cascade_form(object sender, System.EventArgs e)
		{
            // Every child form is arranged with AutoScroll off.
            TotalPanel.AutoScroll = false;
            TotalPanel.LayoutMdi(MdiLayout.Cascade);
            TotalPanel.AutoScroll = true;
		}

		private void TileHorz_form(object sender, System.EventArgs e)
		{
            TotalPanel.AutoScroll = false;
            TotalPanel.LayoutMdi(MdiLayout.TileHorizontal);
            TotalPanel.AutoScroll = true;
		}

		private void TileVert_form(object sender, System.EventArgs e)
		{
            TotalPanel.AutoScroll = false;
            TotalPanel.LayoutMdi(MdiLayout.TileVertical);
            TotalPanel.AutoScroll = true;
		}

		private void MinimiseAll_form(object sender, System.EventArgs e)
		{
            TotalPanel.AutoScroll = false;
            TotalPanel.MinimizeAll();
            TotalPanel.AutoScroll = true;
		}

		private void MaximiseAll_form(object sender, System.EventArgs e)
		{
            TotalPanel.AutoScroll = false;
            TotalPanel.MaximizeAll();
            TotalPanel.AutoScroll = true;
		}

		/// <summary>
		/// Closes every child form of the panel, the same call that CloseAllWndDel makes.
		/// </summary>
		private void CloseAll_form(object sender, System.EventArgs e)
		{
			TotalPanel.CloseAll();
		}

		/// <summary>
		/// Attached to About at construction but empty; the dialog is shown by OnAboutButtonClick,
		/// the second handler on that button.
		/// </summary>
		private void HelpAbout_form(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Not attached to any menu item here.
		/// </summary>
		private void Help_Topics_form(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Handles a click on any axis item. It sets the axis type on the active form by its class
		/// name, updates which axis item is checked and asks the form to redraw with the new axis.
		/// </summary>
		private void AxisChange(object sender, System.EventArgs e)
		{
			// Only the axis check boxes are wired to this handler, so the cast holds for every
			// sender.
			CommandBarCheckBox clickedmitem = (CommandBarCheckBox)sender;

			// Without an active form nothing changes, not even the check mark.
			if(TotalPanel.GetActiveForm()==null)
                return;

            // The active form is identified by its runtime class name; a renamed form class no
            // longer matches these strings.
            String clickedform = TotalPanel.GetActiveForm().GetType().Name;

			// Trend forms: the current axis type is saved as the previous unit in the shared
			// GraphUtils first, then replaced according to the clicked item.
			if(clickedform == "MDIGraphHost")
			{
				// PrevTrendAxisUnit is written even when the clicked item is not one of the three
				// trend axes.
				_GraphUtilsObj.PrevTrendAxisUnit = ((MDIGraphHost)TotalPanel.GetActiveForm())._TrendAxisType;
			
				// The item is identified by its translated text, so these comparisons use the
				// current language strings from GlobalHashTable.
				if(clickedmitem.Text == GlobalHashTable.GetString("ABS_DATA_BLK"))
				{
					((MDIGraphHost)TotalPanel.GetActiveForm())._TrendAxisType = TrendAxisEnum.ABSOLUTE_DATABLOCK_NUMBER;
				}
				else if(clickedmitem.Text == GlobalHashTable.GetString("ABSOLUTE_TIME"))
				{
					((MDIGraphHost)TotalPanel.GetActiveForm())._TrendAxisType = TrendAxisEnum.ABSOLUTE_TIME;
				}
				else if(clickedmitem.Text == GlobalHashTable.GetString("RELATIVE_TIME"))
				{
					((MDIGraphHost)TotalPanel.GetActiveForm())._TrendAxisType = TrendAxisEnum.RELATIVE_TIME;
				}
			}
			else if(clickedform=="MDIOscilloscopeGraph" || clickedform=="MDIOscGrphNewTshldStrategy")
			{
				// Oscilloscope forms take TIME or DISTANCE; trend axis items clicked on such a
				// form change nothing here.
				if(clickedmitem.Text == GlobalHashTable.GetString("TIME"))
				{
					((MDIOscilloscopeGraph)TotalPanel.GetActiveForm()).OscillAxisType = OscilloscopeAxisType.TIME;
				}

				if(clickedmitem.Text == GlobalHashTable.GetString("DISTANCE"))
				{
					((MDIOscilloscopeGraph)TotalPanel.GetActiveForm()).OscillAxisType = OscilloscopeAxisType.DISTANCE;
				}
			}
			// The item is checked after the click: the old selection is unchecked, the new one
			// stored, and the form redraws.
			if(clickedmitem.IsChecked == true)
			{
				// _CurrentlySelectedAxis must be set before this line runs.
				this._CurrentlySelectedAxis.IsChecked = false;
				this._CurrentlySelectedAxis = clickedmitem;
			
				// Only MDIGraphHost and MDIOscilloscopeGraph get the switch call; for
				// MDIOscGrphNewTshldStrategy only the axis type is set above.
				if(clickedform == "MDIGraphHost")
				{
					((MDIGraphHost)TotalPanel.GetActiveForm()).OnButtonAxisSwitchClick(null, null);
					return;
				}
				else if(clickedform=="MDIOscilloscopeGraph")
				{
					((MDIOscilloscopeGraph)TotalPanel.GetActiveForm()).btOscillAxisSwitch_Click(null, null);
                    return;
				}
			}
			else
			{
				// The item is unchecked after the click: it is checked again and no switch is
				// made, so one axis stays selected.
				clickedmitem.IsChecked = true;
			}
		}

		/// <summary>
		/// Below 500 by 400 pixels of client area the window scrolls instead of shrinking the MDI
		/// panel; above it the panel and the menu bar follow the window size.
		/// </summary>
		private void graph_control_resized(object sender, System.EventArgs e)
		{
            // Resize events can still arrive after processOnCloseWindow has released the menu
            // manager.
            if (commandBarManager == null)
                return;
			Rectangle clientRect = ClientRectangle;
			// Either side below its limit is enough for scrolling, for example 800 by 350 scrolls
			// because its height is under 400.
			if( clientRect.Width < 500 || clientRect.Height < 400)
			{
				this.AutoScroll = true;
			}
			else
			{
				// AutoScroll is turned off before the panel is sized to the client area.
				this.AutoScroll = false;
				updateMDIPanelSize();
                commandBarManager.Width = this.Width;
			}
		}

		#region WinBase Overirdes

		/// <summary>
		/// Links the window into the shared MainDTMObj and sets it up from the current global
		/// state. It must run after the constructor.
		/// </summary>
		public override void Init()
		{
			// The open dialog takes its filter from the translated strings, replacing the resource
			// filter.
			openFileDialog_Record.Filter = GlobalHashTable.GetString("RecordFileDialog_Filter");
			
			// These two references are how other code reaches this window and its panel;
			// processOnCloseWindow and CloseBackgroundProcesses clear them again.
			MainDTMObj.MDIPanelObj = TotalPanel;
			((MainDTM)MainDTMObj).mdiGraphMgr = this;

			// Add the MDIPanel Progress Dlg to the Panel so that it can be accessed by all forms participating.
			TotalPanel.Controls.Add(MainDTMObj.ProgressDlg);

			// Logo file name and colours come from the OEM customization object.
			_instOEMCust = (OEMCustomizations) MainDTMObj.GlobalData.OEMCustomizationsObj;
			
			// The logo file is loaded from the Images folder; the label takes the bitmap's own
			// width and height.
			b = new Bitmap(_Path + "Images/" + _instOEMCust.CompanyLogo);
			_Logo.Image = b;
			_Logo.Width = b.Width;
			_Logo.Height = b.Height;

			// Colours are applied after the logo is loaded and before the status text is written.
			HandleOEMCustomizations();			

			// The status label starts from the last connection status id stored globally, so a new
			// window shows the state the others already have.
			_StatusLabel.Text = GlobalHashTable.GetString(MainDTMObj.GlobalData.ConnStatusStrId);
			// Online with the progress dialog visible means a read is running, so this window
			// starts disabled and its cyclic refresh waits until it is enabled.
			if (MainDTMObj.GlobalData.DTMState == DTMGlobalData.evviraState.Online)
			{
				// IsEnabled = false also resets the sync event that CyclicRefreshThrdEntryPt waits
				// on.
				if (MainDTMObj.ProgressDlg.Visible)
				{
					this.IsEnabled = false;
				}
				UpdateState("MISC_Online");
			}
			else
			{
                // Offline and other states only refresh controls; no thread is started from here.
                SwitchState(MainDTMObj.GlobalData.ConnStatusStrId);
            }

			// When a graph manager already exists, it is pointed at this window's UpdateGlobalData
			// so the new toolbar shows the current block.
			if (MainDTMObj.GraphManagerObj != null)
				MainDTMObj.GraphManagerObj.UpdateGraphs = new UpdateGraphsDelegate(UpdateGlobalData);
		}

		/// <summary>
		/// Applies the OEM panel colour to the panel and the toolbar, and the OEM text colour to
		/// every toolbar label and both number boxes.
		/// </summary>
		private void HandleOEMCustomizations()
		{
			TotalPanel.BackColor = _instOEMCust.ScreenPanelColor;
			_ToolBarCtrl.BackColor = _instOEMCust.ScreenPanelColor;

			_DataBlockLabel.ForeColor = _instOEMCust.TextColor;
			_OfLabel.ForeColor = _instOEMCust.TextColor;
			_SpeedLabel.ForeColor = _instOEMCust.TextColor;
			_SecLabel.ForeColor = _instOEMCust.TextColor;
			_TimeLabel.ForeColor = _instOEMCust.TextColor;
			_DateLabel.ForeColor = _instOEMCust.TextColor;
			_StatusLabel.ForeColor = _instOEMCust.TextColor;
			_PlaybackSpeed.ForeColor = _instOEMCust.TextColor;
			_SeekRandom.ForeColor = _instOEMCust.TextColor;
		}

		/// <summary>
		/// Handles OK in the cyclic refresh settings dialog. It builds the category byte from the
		/// two check boxes, stores the interval and the refresh-after count, rebuilds the graph
		/// menu and closes the dialog.
		/// </summary>
		private void CRSettingsOkButtonClicked(object sender, System.EventArgs e)
		{
			// Starts from 59, which has bits 1, 2, 8, 16 and 32 set. The two check boxes then set
			// or clear bit 2 and bit 8.
			byte CategoryByte = (byte) 59;
			// Pulse info sets bit 2 (59 | 2 = 59); unchecked it clears it with & 253 (59 & 253 =
			// 57).
			if (crSettingsDialogBox.PulseInfoCheckBox.Checked)
			{
				CategoryByte = (byte) (CategoryByte | 2);
			}
			else
			{
				// 253 is every bit except 2.
				CategoryByte = (byte) (CategoryByte & 253);
			}
			// Oscilloscope sets bit 8; unchecked it clears it with & 247, so both unchecked gives
			// 59 & 253 & 247 = 49.
			if (crSettingsDialogBox.OscilloscopeCheckBox.Checked)
			{
				CategoryByte = (byte) (CategoryByte | 8);
			}
			else
			{
				CategoryByte = (byte) (CategoryByte & 247);
			}
			((MainDTM)MainDTMObj).CategoryByte = CategoryByte;
			// The combo text is in seconds and is stored in milliseconds: "5" becomes 5000.
			MainDTMObj.CyclicRefreshInterval = Convert.ToInt32(
                crSettingsDialogBox.TimeIntervalComboBox.Text) * 1000;

			// The graph menu follows the new category byte at once; ConstructCategoryGraphsList
			// reads it back from MainDTM while online.
			ConstructCategoryGraphsList();

			// A text that does not parse leaves -1, and only a value above 0 replaces the stored
			// RefreshAfter.
			int RefreshAfter = -1;
			try
			{
				RefreshAfter = Convert.ToInt32(crSettingsDialogBox.RefreshAfterComboBox.Text);
			}
			catch {}
			// Zero or a negative number keeps the previous RefreshAfter.
			if (RefreshAfter > 0)
			{
				((MainDTM)MainDTMObj).RefreshAfter = RefreshAfter;
			}

			// The dialog object stays in crSettingsDialogBox and is shown again on the next click.
			crSettingsDialogBox.Close();
		}

		/// <summary>
		/// Rebuilds the list of graphs allowed by the data categories, then applies it together
		/// with the user level to the graph menu.
		/// </summary>
		private void ConstructCategoryGraphsList()
		{
			// Nine graphs are always allowed; the pulse and oscilloscope graphs depend on the
			// category byte.
			_CategoryGraphsList.Clear();
			_CategoryGraphsList.Add(_LvlIntfVarTrendChkBox);
			_CategoryGraphsList.Add(_ErrWrngFlgTrendChkBox);
			_CategoryGraphsList.Add(_CurrentOpTrendChkBox);
			_CategoryGraphsList.Add(_LvlIntfTrendChkBox);
			_CategoryGraphsList.Add(_DiElecConstTrendChkBox);
			_CategoryGraphsList.Add(_RecIntrvlTrenChkBox);
			_CategoryGraphsList.Add(_RecTimeTrendChkBox);
			_CategoryGraphsList.Add(_ConversionTrendChkBox);
			_CategoryGraphsList.Add(_MsrdValuesChkBox);
			// Neither online nor playing back, the byte stays 0 and only the nine base graphs are
			// in the list; EnableDisableGraphMenuItems then disables all of them anyway.
			byte CategoryByte = (byte) 0;
			// Online the byte comes from MainDTM; in playback it comes from the open record file's
			// header.
			if (MainDTMObj.GlobalData.DTMState == DTMGlobalData.evviraState.Online)
			{
				CategoryByte = ((MainDTM)MainDTMObj).CategoryByte;
			}
			else if (dtmPlayer != null)
			{
				// For example 59 has bits 2 and 8 set and allows all fourteen graphs; 49 has
				// neither and allows the nine base graphs.
				CategoryByte = dtmPlayer.RecFileHeader.CategoryByte;
			}
			//PulseInfoCategory
			if ((CategoryByte & 2) == 2)
			{
				_CategoryGraphsList.Add(_PulsAmpltdTrendWithGainChkBox);
				_CategoryGraphsList.Add(_PulsAmpltdTrendWithoutGainChkBox);
				_CategoryGraphsList.Add(_PrbEndPlsPosTrendChkBox);
			}
			//OscilloscopeCategoryBit
			if ((CategoryByte & 8) == 8)
			{
				_CategoryGraphsList.Add(_OscilloscopeChkBox);
				_CategoryGraphsList.Add(_TankOverviewChkBox);
			}
			// The menu is updated immediately, so callers need nothing else after this method.
			EnableDisableGraphMenuItems();
		}

		/// <summary>
		/// Enabled or disables the Graph Menu Items based on the UserLevel and Category
		/// </summary>
		private void EnableDisableGraphMenuItems()
		{

			// i carries on from the enabled lists into the disable loop, so each list is handled
			// once.
			int i=0;
			// Without a data source, neither online nor playing, every graph item is disabled
			// whatever the user level.
			if(!(MainDTMObj.GlobalData.DTMState == DTMGlobalData.evviraState.Online || dtmPlayer != null))
			{
				// Every one of the four lists is walked here.
				for(;i< _UserLvlGraphsMapping.Length; i++)
				{
					foreach(CommandBarCheckBox item in _UserLvlGraphsMapping[i])
					{
						item.Enabled = false;
					}
				}
				// Returns so the level-based enabling below does not run.
				return;
			}

			// enables the graph menu items based upon user level and category.
			for(;i<= MainDTMObj.GlobalData.UserAccessLevel; i++)
			{
				// Lists 0 through the user's level are enabled item by item, but only where the
				// category list holds the item. At level 1 lists 0 and 1 are handled here, and
				// lists 2 and 3 below.
				foreach(CommandBarCheckBox item in _UserLvlGraphsMapping[i])
				{
					item.Enabled = _CategoryGraphsList.Contains(item);
				}
			}

			// disables the rest
			for(; i< _UserLvlGraphsMapping.Length; i++)
			{
				// Lists above the user's level are disabled even for graphs the categories allow.
				foreach(CommandBarCheckBox item in _UserLvlGraphsMapping[i])
				{
					item.Enabled = false;
				}
			}

		}

		/// <summary>
		/// A user level change only affects the graph menu.
		/// </summary>
		public override void UpdateForUserLevel()
		{
			EnableDisableGraphMenuItems();
		}

		/// <summary>
		/// Receives state changes by string id from other windows and threads. Online may start the
		/// configuration read or the cyclic refresh, offline stops background work, and the other
		/// ids only update the status display.
		/// </summary>
		public override void UpdateState(string ChangedTo)
		{
			// On the window's own thread: the read threads report the device's features, and wait, as they
			// did before, until the features have updated the dependencies that the read updates next
			if (InvokeRequired && IsHandleCreated)
			{
				// Invoke waits for the UI thread, so the caller continues only after this window
				// has handled the state.
				Invoke(new MethodInvoker(delegate { UpdateState(ChangedTo); }));
				return;
			}
			// Declared here because only the offline case starts a thread.
			Thread CloseThread;
			switch (ChangedTo)
			{
				// Both communication error ids only update the display through SwitchState.
				case "MISC_Communication_Error" :
				case "MISC_CommErr_To_Online" :
					SwitchState(ChangedTo);
					break;

				// Online starts data work only when no download or upload invoke is pending; the
				// status display is updated in every case.
				case "MISC_Online" :
					// With a pending transfer, neither the read nor the cyclic refresh starts.
					if (!(MainDTMObj.download_invoke_id != null || MainDTMObj.upload_invoke_id != null))
					{
						// IsConfigRead is set before the thread starts, so a second window coming
						// online meanwhile takes the else branch instead of starting a second
						// read.
						if (!((MainDTM)MainDTMObj).IsConfigRead)
						{
							// Progress texts are set here; ReadConfigThrdEntryPt disables the
							// windows, and the IsEnabled setter hides the dialog again at the end.
							MainDTMObj.ProgressDlg.Title.Text = GlobalHashTable.GetString("MISC_Progress_Title");
							MainDTMObj.ProgressDlg.Msg.Text = GlobalHashTable.GetString("MISC_Reading_Config");
							((MainDTM)MainDTMObj).IsConfigRead = true;
					
							// The read runs on a worker thread and ends by starting the cyclic
							// refresh itself.
							Thread t = new Thread(new ThreadStart(ReadConfigThrdEntryPt));
						
							MainDTMObj.GlobalData.ThreadPool.Add(t);
							t.Start();
						}
                        else
                        {
                            // another window reads the configuration: the cyclic refresh waits for its end
                            if (((MainDTM)MainDTMObj).IsInitReadConfig)
                                IsEnabled = false;
                            // StartCyclicRefresh starts at most one thread and only while no
                            // refresh manager exists.
                            StartCyclicRefresh();
                        }
					}
				
					// The display switches to online whether or not any thread was started above.
					SwitchState("MISC_Online");
					break;
	
				// Offline updates the display first, then stops background work on a worker
				// thread.
				case "MISC_Offline":
					SwitchState("MISC_Offline");

					// The WHG flag is cleared and the dependent settings recomputed before the
					// thread starts.
					if (MainDTMObj.GlobalData.WHGStatusFlag)
					{
						MainDTMObj.GlobalData.WHGStatusFlag = false;
						updateWHGDependencies();
					}

					// CloseBackgroundProcesses stops refresh, graph manager and recorder, or
					// closes an open record file.
					CloseThread = new Thread (new ThreadStart(CloseBackgroundProcesses));

					MainDTMObj.GlobalData.ThreadPool.Add(CloseThread);
					CloseThread.Start();
					break;

				// The flag is set before updateWHGDependencies runs, so the updaters see the new
				// presence.
				case "MISC_WHG_Present":
					// update properties
					MainDTMObj.GlobalData.WHGStatusFlag = true;
					updateWHGDependencies();
					SwitchState("MISC_WHG_Present");
					break;
				// Clearing the flag here does not recompute dependencies in this method;
				// SwitchState runs updateWHGDependencies for this case.
				case "MISC_WHG_Not_Present":
					MainDTMObj.GlobalData.WHGStatusFlag = false;
					SwitchState("MISC_WHG_Not_Present");
					break;
			}
		}

        /// <summary>
        /// Starts CyclicRefreshThrdEntryPt on a worker thread unless a refresh manager already
        /// exists or a refresh thread started here has not finished.
        /// </summary>
        public void StartCyclicRefresh()
        {
            // _IsInCRThrd is cleared by CyclicRefreshThrdEntryPt when it ends or gives up, which
            // allows the next start.
            if (MainDTMObj.CyclicRefreshManager == null && !_IsInCRThrd)
            {
                // Set on the calling thread before the new thread starts, so a second call right
                // after does not start another.
                _IsInCRThrd = true;
                Thread t = new Thread(new ThreadStart(CyclicRefreshThrdEntryPt));

                MainDTMObj.GlobalData.ThreadPool.Add(t);
                t.Start();
            }
        }

		/// <summary>
		/// Worker thread run when going online: it disables every window, reads the configuration
		/// in the foreground and on success tells the windows to show device data and runs the
		/// cyclic refresh on this same thread.
		/// </summary>
		private void ReadConfigThrdEntryPt()
		{

			((MainDTM)MainDTMObj).IsInitReadConfig = true;

			// The list is locked only while the calls are queued; each window disables itself
			// later on its own thread.
			lock(MainDTMObj.GlobalData.OpenedWindowList) 
			{
				// Disable dependent ui components
				foreach(WinBase item in MainDTMObj.GlobalData.OpenedWindowList)
				{
					// each window changes on its own thread (Mono draws controls on that thread only)
					item.BeginInvoke(new MethodInvoker(delegate { item.IsEnabled = false; }));
				}
			}

			// Entry 0 of the category table keeps the category byte in force when the read starts;
			// an existing entry is left as it is.
			if (!((MainDTM)MainDTMObj).CategoryHashTbl.ContainsKey(0))
			{
				((MainDTM)MainDTMObj).CategoryHashTbl.Add(0, ((MainDTM)MainDTMObj).CategoryByte);
			}

			// The communicator is created once and kept in MainDTM for later reads.
			if(((MainDTM)MainDTMObj).ConfigDtCommunicator == null)
            {
				((MainDTM)MainDTMObj).ConfigDtCommunicator = new ConfigDataCommunicator(MainDTMObj);
            }

			((MainDTM)MainDTMObj).IsConfigRead = true;
			// On a failed read both flags are cleared, every window is enabled again and no cyclic
			// refresh starts.
			if (!((MainDTM)MainDTMObj).ConfigDtCommunicator.ReadFromDevice(ConfigDataCommunicator.CONFIG_SOURCE.FOREGROUND))
			{
				((MainDTM)MainDTMObj).IsInitReadConfig = false;
				((MainDTM)MainDTMObj).IsConfigRead = false;
				// Re-enabling also sets each window's sync event where its IsEnabled setter does
				// so.
				lock(MainDTMObj.GlobalData.OpenedWindowList) 
				{
					foreach(WinBase item in MainDTMObj.GlobalData.OpenedWindowList)
					{
						item.BeginInvoke(new MethodInvoker(delegate { item.IsEnabled = true; }));
					}
				}
				// Logged with the device messages so the missing refresh can be traced.
				DTMPrintMessage.LogDeviceCommunication("Exiting ReadConfigThrdEntryPt - Error getting config data. Cyclic Refresh won't start");
				return;
			}

			((MainDTM)MainDTMObj).IsInitReadConfig = false;
			// Each window first shows device data and then is enabled, both in one queued call on
			// its own thread.
			lock(MainDTMObj.GlobalData.OpenedWindowList) 
			{
				foreach(WinBase item in MainDTMObj.GlobalData.OpenedWindowList)
				{
					// For this window the enable also sets _SyncCyclicRefreshWithReadConfig, which
					// the cyclic refresh below waits for.
					item.BeginInvoke(new MethodInvoker(delegate
					{
						item.UpdateState("MISC_Data_From_Device");
						item.IsEnabled = true;
					}));
				}
			}

			// Called directly, so _IsInCRThrd is not set on this path. Its wait ends only after
			// the UI thread has run the enable queued above.
			CyclicRefreshThrdEntryPt();
		}

		/// <summary>
		/// Waits for any configuration read to finish, then creates or reuses the data collection,
		/// graph manager, recorder and refresh manager, names the record file and starts them all.
		/// </summary>
		private void CyclicRefreshThrdEntryPt()
		{

			// Entry and exit are logged so each run of this thread can be traced.
			DTMPrintMessage.LogDeviceCommunication("Entering CyclicRefreshThrdEntryPt");

			// wait until configurations are read
			_SyncCyclicRefreshWithReadConfig.WaitOne();

			// A cancelled configuration check stops the refresh here; its return value is reset so
			// the next attempt is not cancelled as well.
			if(MainDTMObj.ConfigCheckDialogBox != null &&
			   MainDTMObj.ConfigCheckDialogBox.ReturnValue == ConfigurationCheckDialogBox.DialogReturn.CANCEL)
			{
				MainDTMObj.ConfigCheckDialogBox.ResetReturnValue();
				_IsInCRThrd = false;
				return;
			}

			// The set of objects is created only when no refresh manager exists; otherwise the
			// existing ones are started again below.
			if(MainDTMObj.CyclicRefreshManager == null)
			{
				MainDTMObj.DataBlockCollObj = new DataBlockCollection();
				MainDTMObj.GraphManagerObj = new GraphManager(MainDTMObj);
				// An existing recorder is kept, so a recording can carry over into the new
				// session.
				if(MainDTMObj.RecorderObj == null)
				{
					MainDTMObj.RecorderObj = new DTMRecorder(MainDTMObj);
				}
				// The refresh manager is created last, after the collection, graph manager and
				// recorder it is given through MainDTMObj.
				MainDTMObj.CyclicRefreshManager = new DTMCyclicRefreshMgr(MainDTMObj);

				DTMPrintMessage.LogDeviceCommunication("Instantiated new CyclicRefreshManager");
			}

			// File name: installed path, "/RecordFiles/TDR_", the device tag with forbidden
			// characters replaced, "_", a fourteen-digit local time stamp, ".rcf". Tag "LT 101"
			// gives "TDR_LT_101_" followed by the stamp.
			MainDTMObj.GlobalData.DTMRecordFileName = MainDTMObj.GlobalData.DTMInstalledPath +
                                                      "/RecordFiles/TDR_" +
														  ReplaceForbiddenCharacter(ConfigDataObj.TagNumber_var.DeviceVal.Trim()) +
														  "_" +
														  DateTime.Now.ToString("yyyyMMddHHmmss") +
														  ".rcf";

			// Refresh starts before the graph manager is put in online mode, and the recorder
			// starts after both.
			MainDTMObj.CyclicRefreshManager.Start();
			MainDTMObj.GraphManagerObj.Start(GraphManager.GraphMgrModes.MODE_ONLINE);

			// Entry 0 of the configuration table is added only if the table is empty;
			// CloseBackgroundProcesses clears it when refresh stops.
			if(((MainDTM)MainDTMObj).ConfigDataHashTable.Count == 0)
			{
				((MainDTM)MainDTMObj).ConfigDataHashTable.Add(0, ConfigDataObj);
			}

			// The recorder starts only after the graph manager is running.
			MainDTMObj.RecorderObj.Start();
			// Queued on the UI thread: enables the record controls and links the graph manager to
			// this window's display.
			BeginInvoke(new MethodInvoker(AssignUpdateGraphsDelegate));
			// Cleared before the thread ends, so StartCyclicRefresh can start a refresh again.
			_IsInCRThrd = false;

			DTMPrintMessage.LogDeviceCommunication("Exiting CyclicRefreshThrdEntryPt");
		}

		/// <summary>
		/// Makes a device tag usable in a file name by replacing each of nine characters with '_';
		/// for example "A/B:C?" becomes "A_B_C_".
		/// </summary>
		private string ReplaceForbiddenCharacter(string fileName)
		{
			// Slash, space, colon, star, question mark, double quote, less-than, greater-than and
			// bar.
			char[] forbiddenChars = {'/',' ',':','*','?','"','<','>','|'};
			// The bound 8 matches the nine entries of the array; a tenth character needs the bound
			// raised too.
			for(int index = 0; index <= 8; index ++)
			{
				fileName = fileName.Replace(forbiddenChars[index], '_');
			}

			return fileName;
		}

		/// <summary>
		/// Enables or disables the window, the menu and the toolbar together, and releases or holds
		/// the cyclic refresh waiting on _SyncCyclicRefreshWithReadConfig.
		/// </summary>
		public override bool IsEnabled
		{
			set
			{
				// On the window's own thread: the read threads set it
				if (InvokeRequired && IsHandleCreated)
				{
					BeginInvoke(new MethodInvoker(delegate { IsEnabled = value; }));
					return;
				}
				// Base Enabled, the menu manager and the toolbar are set to the same value.
				base.Enabled = value;
				commandBarManager.Enabled = value;
				_ToolBarCtrl.Enabled = value;
				
				// Enabling hides and resets the shared progress dialog.
				if(value)
				{
					this.MainDTMObj.ProgressDlg.Visible = false;
					this.MainDTMObj.ProgressDlg.ProgressBar.Value = 0;
					// Setting the event releases a CyclicRefreshThrdEntryPt blocked on it.
					this._SyncCyclicRefreshWithReadConfig.Set();
				}
                else
                {
                    // Sends message 0x404 with a false parameter to this window's own handle.
                    MDIPanelForm.SendMessage(this.Handle, 0x404, new IntPtr(Convert.ToInt32(false)), IntPtr.Zero);

                    // Resetting makes the next cyclic refresh of this window wait until it is
                    // enabled again.
                    this._SyncCyclicRefreshWithReadConfig.Reset();
                }
			}
		}

		/// <summary>
		/// Applies a connection state to the status label and ConnStatusStrId, then sets the
		/// toolbar and menus for online or offline and resets the playback controls and graph menu.
		/// </summary>
		private void SwitchState (string ChangedTo)
		{
			// Fixed at "0", so the online and WHG cases show the MISC_Online text.
			string IsSimulated = "0";

            switch (ChangedTo)
            {
				// A return from a communication error is treated the same as going online.
				case "MISC_CommErr_To_Online" :
				case "MISC_Online" :
                    if (IsSimulated == "1")
                    {
						_StatusLabel.Text = GlobalHashTable.GetString("MISC_Simulation");
                    }
                    else if (IsSimulated == "0")
                    {
						_StatusLabel.Text = GlobalHashTable.GetString("MISC_Online");
                    }

					// The stored id is what Init and UpdateStrings use to rebuild the status text
					// later.
					MainDTMObj.GlobalData.ConnStatusStrId = "MISC_Online";
                    break;
				// WHG presence shows the online text and recomputes the dependent settings.
				case "MISC_WHG_Present":
					// update dependecies
					if (IsSimulated == "1")
					{
						_StatusLabel.Text = GlobalHashTable.GetString("MISC_Simulation");
					}
					else if (IsSimulated == "0")
					{
						_StatusLabel.Text = GlobalHashTable.GetString("MISC_Online");
					}
					updateWHGDependencies();
					MainDTMObj.GlobalData.ConnStatusStrId = "MISC_WHG_Present";
					break;
				// Also recomputes dependencies, after UpdateState cleared the WHG flag.
				case "MISC_WHG_Not_Present":
					if (IsSimulated == "1")
					{
						_StatusLabel.Text = GlobalHashTable.GetString("MISC_Simulation");
					}
					else if (IsSimulated == "0")
					{
						_StatusLabel.Text = GlobalHashTable.GetString("MISC_Online");
					}
					updateWHGDependencies();
					MainDTMObj.GlobalData.ConnStatusStrId = "MISC_WHG_Present";
					break;
				// Error and offline show their own translated text.
				case "MISC_Communication_Error":
				case "MISC_Offline":
					_StatusLabel.Text = GlobalHashTable.GetString(ChangedTo);
					MainDTMObj.GlobalData.ConnStatusStrId = ChangedTo;
                    break;
            }

            // The global DTM state, not ChangedTo, picks the branch below, so WHG ids while online
            // still take the online branch.
            if (MainDTMObj.GlobalData.DTMState == DTMGlobalData.evviraState.Online)
            {
                // Going online closes any open record file and its child windows first; online and
                // playback never run together here.
                if (dtmPlayer != null)
				{
					dtmPlayer.CloseRecordFile();
					_FilePropertiesBtn.Enabled = false;

					// Invoke runs CloseAll on the window's thread.
					if ((TotalPanel != null) && (CloseAllWndDel != null))
						Invoke(CloseAllWndDel);

					dtmPlayer = null;
					MainDTMObj.GraphManagerObj = null;
					MainDTMObj.DataBlockCollObj = null;
					// The toolbar returns to the closed state, with all seek and play buttons off.
					UpdateButtonsState(Player.State.CLOSED);
				}
				// Cyclic refresh settings are available whenever the device is online.
				_CyclicRefreshBtn.Enabled = true;

				// Recording controls need a recorder; until CyclicRefreshThrdEntryPt creates one
				// they stay off, and AssignUpdateGraphsDelegate turns them on later.
				if (MainDTMObj.RecorderObj != null)
				{
					_Record_PicBox.Enabled = true;
					_RecordingOptionsBtn.Enabled = true;
				}
				else
				{
					_Record_PicBox.Enabled = false;
					_RecordingOptionsBtn.Enabled = false;
				}
				// Opening or closing record files is blocked while online.
				_OpenBtn.Enabled = false;
				_CloseBtn.Enabled = false;
                _FilePropertiesBtn.Enabled = true;
            }
			else
			{
				// Offline: refresh and recording controls are off, file open and close are on, and
				// every child form is closed.
				_CyclicRefreshBtn.Enabled = false;
				_RecordingOptionsBtn.Enabled = false;
				_Record_PicBox.Enabled = false;
				_OpenBtn.Enabled = true;
				_CloseBtn.Enabled = true;
                _FilePropertiesBtn.Enabled = false;

				// Closing the forms offline also removes any live graphs still on screen.
				if ((TotalPanel != null) && (CloseAllWndDel != null))
					Invoke(CloseAllWndDel);
			}
			// Playback controls are reset in every state; OnOpenReordFileOk enables them again
			// after this runs for a new file.
			_OfLabel.Text = string.Empty;
			_PlaybackSpeed.Enabled = false;
			_SeekRandom.Enabled = false;
			_SplitRecFileBtn.Enabled = false;
			_UsrCommentButton.Visible = false;

			// The toolbar's date, time and block number are refreshed from the current data, or
			// cleared if there is none.
			UpdateGlobalData();
			// The graph menu is rebuilt for the new source and state.
			ConstructCategoryGraphsList();
		}

		#endregion WinBase Overirdes

        #region Event Handlers
        /// <summary>
        /// Shows the pressed image only while the button is enabled, so a disabled button keeps its
        /// disabled look.
        /// </summary>
        private void OnGoToFirstMouseDown(object obj, MouseEventArgs e)
        {
            if (_GoToFirst_PicBox.Enabled)
            {
                _GoToFirst_PicBox.Image = _BmpGoToFirstPressed;
            }
        }
        private void OnGoToFirstMouseUp(object obj, MouseEventArgs e)
        {
            if (_GoToFirst_PicBox.Enabled)
            {
                _GoToFirst_PicBox.Image = _BmpGoToFirstActive;
            }
        }
        private void OnGoToFirstEnabledChanged(object obj, EventArgs e)
        {
            if (_GoToFirst_PicBox.Enabled)
            {
                _GoToFirst_PicBox.Image = _BmpGoToFirstActive;
            }
            else
            {
                _GoToFirst_PicBox.Image = _BmpGoToFirstDisabled;
            }
        }
        /// <summary>
        /// Each seek handler asks the player to move and passes the returned state to
        /// UpdateButtonsState; with no player open nothing happens.
        /// </summary>
        private void OnGoToFirstClicked(object obj, EventArgs e)
        {
            if (dtmPlayer != null)
            {
                UpdateButtonsState(dtmPlayer.SeekFirst());
            }
        }
        private void OnGoToPreviousMouseDown(object obj, MouseEventArgs e)
        {
            if (_GoToPrevious_PicBox.Enabled)
            {
                _GoToPrevious_PicBox.Image = _BmpPreviousPressed;
            }
        }
        private void OnGoToPreviousMouseUp(object obj, MouseEventArgs e)
        {
            if (_GoToPrevious_PicBox.Enabled)
            {
                _GoToPrevious_PicBox.Image = _BmpPreviousActive;
            }
        }
        private void OnGoToPreviousEnabledChanged(object obj, EventArgs e)
        {
            if (_GoToPrevious_PicBox.Enabled)
            {
                _GoToPrevious_PicBox.Image = _BmpPreviousActive;
            }
            else
            {
                _GoToPrevious_PicBox.Image = _BmpPreviousDisabled;
            }
        }
        private void OnGoToPreviousClicked(object obj, EventArgs e)
        {
            if (dtmPlayer != null)
            {
                UpdateButtonsState(dtmPlayer.SeekPrev());
            }
        }
        private void OnPlayEnabledChanged(object obj, EventArgs e)
        {
            if (_Play_PicBox.Enabled)
            {
                _Play_PicBox.Image = _BmpPlayActive;
            }
            else
            {
                _Play_PicBox.Image = _BmpPlayDisabled;
            }
        }
        /// <summary>
        /// Toggles playback. The play image reference shows whether playback is stopped; any other
        /// image means it is running.
        /// </summary>
        private void OnPlayClicked(object obj, EventArgs e)
        {
            if (dtmPlayer != null)
            {
                // Comparison is by reference against the loaded bitmap, not by picture content.
                if (_Play_PicBox.Image == _BmpPlayActive)
                {
					// Seconds per block become milliseconds: 0.25 gives 250 and 1.005 rounds to
					// 1000 or 1010 by Decimal.Round's rule.
					int interval = (int) Decimal.Round(1000 * _PlaybackSpeed.Value, 0);
					dtmPlayer.ChangeInterval(interval);

					// The pause image now marks playback as running for the next click.
					_Play_PicBox.Image = _BmpPlayPressed;
                    UpdateButtonsState(Player.State.PLAY);
                    // The toolbar goes to the play state before playback starts.
                    dtmPlayer.PlayBack();

					// Graph forms are told playback is running; pause passes true again.
					if(MainDTMObj.MDIPanelObj != null)
					{
						MainDTMObj.MDIPanelObj.UpdateGraphDisplay(false);
					}
                }
                else
                {
                    // Pausing restores the play image and allows seeking again.
                    dtmPlayer.Pause();
                    _Play_PicBox.Image = _BmpPlayActive;
                    UpdateButtonsState(Player.State.PAUSE);
					if(MainDTMObj.MDIPanelObj != null)
					{
						MainDTMObj.MDIPanelObj.UpdateGraphDisplay(true);
					}
                }
            }
        }
        private void OnGoToNextMouseDown(object obj, MouseEventArgs e)
        {
            if (_GoToNext_PicBox.Enabled)
            {
                _GoToNext_PicBox.Image = _BmpGoToNextPressed;
            }
        }
        private void OnGoToNextMouseUp(object obj, MouseEventArgs e)
        {
            if (_GoToNext_PicBox.Enabled)
            {
                _GoToNext_PicBox.Image = _BmpGoToNextActive;
            }
        }
        private void OnGoToNextEnabledChanged(object obj, EventArgs e)
        {
            if (_GoToNext_PicBox.Enabled)
            {
                _GoToNext_PicBox.Image = _BmpGoToNextActive;
            }
            else
            {
                _GoToNext_PicBox.Image = _BmpGoToNextDisabled;
            }
        }
        private void OnGoToNextClicked(object obj, EventArgs e)
        {
            if (dtmPlayer != null)
            {
                UpdateButtonsState(dtmPlayer.SeekNext());
            }
        }
        private void OnGoToLastMouseDown(object obj, MouseEventArgs e)
        {
            if (_GoToLast_PicBox.Enabled)
            {
                _GoToLast_PicBox.Image = _BmpGoToLastPressed;
            }
        }
        private void OnGoToLastMouseUp(object obj, MouseEventArgs e)
        {
            if (_GoToLast_PicBox.Enabled)
            {
                _GoToLast_PicBox.Image = _BmpGoToLastActive;
            }
        }
        private void OnGoToLastEnabledChanged(object obj, EventArgs e)
        {
            if (_GoToLast_PicBox.Enabled)
            {
                _GoToLast_PicBox.Image = _BmpGoToLastActive;
            }
            else
            {
                _GoToLast_PicBox.Image = _BmpGoToLastDisabled;
            }
        }
        private void OnGoToLastClicked(object obj, EventArgs e)
        {
            if (dtmPlayer != null)
            {
                UpdateButtonsState(dtmPlayer.SeekLast());
            }
        }
        /// <summary>
        /// Enabling the button shows the pressed image, so its next click takes the stop-and-save
        /// branch of OnRecordClicked; disabling shows the disabled image. The comment and
        /// file-properties items follow the same state.
        /// </summary>
        private void OnRecordEnabledChanged(object obj, EventArgs e)
        {
            if (_Record_PicBox.Enabled)
            {
                _Record_PicBox.Image = _BmpRecordPressed;
                _UserCommentBtn.Enabled = true;
                _FilePropertiesBtn.Enabled = true;
            }
            else
            {
                _Record_PicBox.Image = _BmpRecordDisabled;
                _UserCommentBtn.Enabled = false;
                _FilePropertiesBtn.Enabled = false;
            }
        }
		/// <summary>
		/// Toggles recording: with the record image shown it starts the recorder, otherwise it
		/// offers to save the file and stops the recorder.
		/// </summary>
		public void OnRecordClicked(object obj, EventArgs e)
		{
			if (MainDTMObj.RecorderObj != null)
			{
				// Reference comparison again: only the exact record bitmap counts as stopped.
				if (_Record_PicBox.Image == _BmpRecordActive)
				{
					MainDTMObj.RecorderObj.IsEnabled = true;
					_Record_PicBox.Image = _BmpRecordPressed;
					_UserCommentBtn.Enabled = true;
                    _FilePropertiesBtn.Enabled = true;
				}
				else
				{			
					// The save dialog thread starts only if the recorder is on when this runs,
					// which it still is, since it is turned off on the next line.
					SaveRecordFile(MainDTMObj.RecorderObj.IsEnabled);
					MainDTMObj.RecorderObj.IsEnabled = false;
					_Record_PicBox.Image = _BmpRecordActive;
					_UserCommentBtn.Enabled = false;
                    _FilePropertiesBtn.Enabled = false;
				}
			}
		}

		/// <summary>
		/// Toolbar browse button.
		/// </summary>
        private void OnBrowseButtonClick(Object sender, System.EventArgs e)
        {
			// The open dialog runs on its own thread, listed in the global thread pool.
			Thread OpenFileThread = new Thread(new ThreadStart(OpenFileDialog));
			// Set to STA before starting, as the WinForms file dialogs need an STA thread.
			OpenFileThread.SetApartmentState(ApartmentState.STA);

			MainDTMObj.GlobalData.ThreadPool.Add(OpenFileThread);
			OpenFileThread.Start();
        }

		/// <summary>
		/// Runs on the dialog thread: closes any open file properties dialog, then shows the open
		/// dialog. OnOpenReordFileOk runs on this same thread when the user accepts a file.
		/// </summary>
		private void OpenFileDialog()
		{
			// The properties dialog is closed and disposed so it does not show the old file's
			// name.
			if (_FilePropertiesDialog != null)
			{
				_FilePropertiesDialog.Close();
				_FilePropertiesDialog.Dispose();
				_FilePropertiesDialog = null;
			}
			// Owned by this window; the file name is read in the FileOk handler.
			openFileDialog_Record.ShowDialog(this);
		}

		/// <summary>
		/// Handler for showing UserCommentsDialog
		/// </summary>
		private void ShowUserCommentsDialog(Object sender, System.EventArgs e)
		{
			// The dialog exists only after a record file with comments was opened; otherwise the
			// click does nothing.
			if(_UserCommentsDlg != null)
			{
				_UserCommentsDlg.UpdateDisplayText();
				_UserCommentsDlg.ShowDialog(this);
			}
		}

		/// <summary>
		/// Adds a user comment to the recording.
		/// </summary>
		private void OnAddUserCommentButtonClick(Object sender, System.EventArgs e)
		{
			// A comment needs a recorder and a current block; CurrentIndex below 0 means no block
			// yet.
			if ((MainDTMObj.RecorderObj != null) && (MainDTMObj.GraphManagerObj.CurrentIndex >= 0))
			{
				// A new dialog each time, with the current block id filled in.
				UserCommentDialog commentDialog = new UserCommentDialog();
				// The block id shown is the id of the block at CurrentIndex in the graph manager's
				// list.
				commentDialog.DatablockNo.Text = (((DataBlock)
					(MainDTMObj.GraphManagerObj.DataBlockList[MainDTMObj.GraphManagerObj.CurrentIndex])).Id).ToString();
				commentDialog.UpdateDisplayText();
			
				// Only OK records the comment.
				DialogResult result = commentDialog.ShowDialog(this);
				if (result == DialogResult.OK)
				{
					// The block number is read back from the dialog text, so the user can change
					// it before saving.
					UserComment comment = new UserComment(
						Convert.ToInt32(commentDialog.DatablockNo.Text), commentDialog.CommentTextBox.Text);
				
					((DTMRecorder)
						MainDTMObj.RecorderObj).RecordUserComment(comment);
				}
			}
		}

		/// <summary>
		/// Calls the Split Record File Dialog box.
		/// </summary>
		private void OnSplitRecFileButtonClick(Object sender, System.EventArgs e)
		{
			// Splitting works only on an open record file.
			if (dtmPlayer != null)
			{
				// The dialog is created and wired once and reused afterwards.
				if (_SplitRecFlDlg == null)
				{
					_SplitRecFlDlg = new SplitRecordFileDialog();
					_SplitRecFlDlg.SaveButton.Click += new EventHandler(OnSplitRecFlDlgSaveAs);
					_SplitRecFlDlg.BrowseButton.Click += new EventHandler(OnSplitRecFlDlgBrowse);
				}
			
				// Each time it opens with a default name under RecordFiles and both block ranges
				// limited to the open file's first and last block ids.
				_SplitRecFlDlg.FileNameTextBox.Text = _Path + "RecordFiles/File1.rcf";
				// Minimum and maximum come from the player for both the From and the To box.
				_SplitRecFlDlg.FromDataBlock.Minimum = dtmPlayer.FirstDataBlockId;
				_SplitRecFlDlg.FromDataBlock.Maximum = dtmPlayer.LastDataBlockId;
				_SplitRecFlDlg.ToDataBlock.Minimum = dtmPlayer.FirstDataBlockId;
				_SplitRecFlDlg.ToDataBlock.Maximum = dtmPlayer.LastDataBlockId;
				_SplitRecFlDlg.UpdateDisplayText();
			
				_SplitRecFlDlg.ShowDialog(this);
			
			}
		}
	
		/// <summary>
		/// Handler for Browse Button in Split Record File Dlg
		/// </summary>
		private void OnSplitRecFlDlgBrowse(Object sender, System.EventArgs e)
		{
			// A new browse dialog that uses the record file filter and starts in RecordFiles.
			OpenFileDialog openFileDialog = new OpenFileDialog();
			openFileDialog.Filter = openFileDialog_Record.Filter;
			openFileDialog.CheckFileExists = true;
			openFileDialog.InitialDirectory = _Path + "RecordFiles";
			// Owned by the split dialog so that it stays above it.
			openFileDialog.ShowDialog(_SplitRecFlDlg);
			// The text box changes only if a file name came back; cancelling leaves the previous
			// text.
			if(_SplitRecFlDlg != null)
				if (openFileDialog.FileName != string.Empty)
					_SplitRecFlDlg.FileNameTextBox.Text = openFileDialog.FileName;
		}

		/// <summary>
		/// Handler for Save As Button in Split Record File Dlg
		/// </summary>
		private void OnSplitRecFlDlgSaveAs(Object sender, System.EventArgs e)
		{
			// From above To is refused with an error; equal values are allowed.
			if (_SplitRecFlDlg.FromDataBlock.Value > _SplitRecFlDlg.ToDataBlock.Value)
			{
				DTMPrintMessage.ShowErrorFDTUserDialog(GlobalHashTable.GetString("MISC_ERROR_From_Less_Than_To"),
                                                       MainDTMObj);
				return;
			}
			if (dtmPlayer != null)
			{
				// The player writes blocks From to To into the named file and reports a status.
				DTMPlayer.SplitStatus splitStatus = dtmPlayer.SplitRecordFile(_SplitRecFlDlg.FileNameTextBox.Text,
					(int)_SplitRecFlDlg.FromDataBlock.Value, (int)_SplitRecFlDlg.ToDataBlock.Value);

				// Only success closes the dialog; each error keeps it open with a message, and
				// other statuses do nothing.
				switch(splitStatus)
				{
					case DTMPlayer.SplitStatus.SUCCESS:
						_SplitRecFlDlg.Close();
						break;
					case DTMPlayer.SplitStatus.ERROR_FILE_EXISTS:
						DTMPrintMessage.ShowErrorFDTUserDialog(GlobalHashTable.GetString("MISC_ERROR_File_Exists"),
							                                                    MainDTMObj);
						break;
					case DTMPlayer.SplitStatus.ERROR_FILE_READ:
						DTMPrintMessage.ShowErrorFDTUserDialog(GlobalHashTable.GetString("MISC_ERROR_File_Read"),
																				MainDTMObj);
						break;
					case DTMPlayer.SplitStatus.ERROR_FILE_WRITE:
						DTMPrintMessage.ShowErrorFDTUserDialog(GlobalHashTable.GetString("MISC_ERROR_File_Write"),
																				MainDTMObj);
						break;
				}
			}
		}

		/// <summary>
		/// Toolbar Cyclic Refresh button.
		/// </summary>
        private void OnCyclicRefreshSettingsButtonClick(Object sender, System.EventArgs e)
        {
			// Created once and wired to CRSettingsOkButtonClicked; later clicks reuse it.
			if(crSettingsDialogBox == null)
			{
				crSettingsDialogBox = new CyclicRefreshSettingsDialogBox((MainDTM)MainDTMObj);
				crSettingsDialogBox.OkButton.Click += 
									new EventHandler(this.CRSettingsOkButtonClicked);

			}
			crSettingsDialogBox.UpdateDisplayText();
			crSettingsDialogBox.UpdateFonts();
			// Shown modal without an owner.
			crSettingsDialogBox.ShowDialog();
        }
    
		
		/// <summary>
		/// Toolbar Recording Options button.
		/// </summary>
        private void OnRecordingOptionsButtonClick(Object sender, System.EventArgs e)
        {
			// Created once, with OK and both When combos wired; later clicks reuse it.
			if (_RecordingOptionsDlg == null)
			{
				_RecordingOptionsDlg = new RecordingOptionsDialog(MainDTMObj);
				_RecordingOptionsDlg.OkButton.Click += new EventHandler(RecordingOptionsOkButtonClicked);
				_RecordingOptionsDlg.WhenComboBox1.SelectedValueChanged += new EventHandler(WhenComboSelectionChanged);
				_RecordingOptionsDlg.WhenComboBox2.SelectedValueChanged += new EventHandler(WhenComboSelectionChanged);
			}
		
			// The When combos are filled from the OutputFunction1 parameter's list of choices.
			ListConfigParam clp = (ListConfigParam) this.retrieveFieldFirstLevel("ConfigData",
															"OutputFunction1");

			// With no choices, the combos and fields keep their previous contents.
			if (clp.combo_data_source != null && clp.combo_data_source.Count > 0)
			{
				// Each combo gets its own copy of the list, so selecting in one does not move the
				// other.
				this._RecordingOptionsDlg.WhenComboBox1.DataSource = new ArrayList(clp.combo_data_source);
				this._RecordingOptionsDlg.WhenComboBox1.DisplayMember = "string_value";
				this._RecordingOptionsDlg.WhenComboBox1.ValueMember = "code"; 
				
				this._RecordingOptionsDlg.WhenComboBox2.DataSource = new ArrayList(clp.combo_data_source);
				this._RecordingOptionsDlg.WhenComboBox2.DisplayMember = "string_value";
				this._RecordingOptionsDlg.WhenComboBox2.ValueMember = "code";

				// The dialog is reset on every opening: Never and From-now-on are selected, every
				// first item is chosen, panels 1 to 4 are off and numbers are "0".
				_RecordingOptionsDlg.NeverRadioButton.Checked = true;
				_RecordingOptionsDlg.FromNowOnRadioBtn.Checked = true;
				if (_RecordingOptionsDlg.Panel3ComboBox1.Items.Count > 0)
					this._RecordingOptionsDlg.Panel3ComboBox1.SelectedIndex = 0;
				if (_RecordingOptionsDlg.Panel4ComboBox1.Items.Count > 0)
					this._RecordingOptionsDlg.Panel4ComboBox1.SelectedIndex = 0;
				if (_RecordingOptionsDlg.WhenComboBox1.Items.Count > 0)
					this._RecordingOptionsDlg.WhenComboBox1.SelectedIndex = 0;
				if (_RecordingOptionsDlg.WhenComboBox2.Items.Count > 0)
					this._RecordingOptionsDlg.WhenComboBox2.SelectedIndex = 0;
				// The four value panels start disabled.
				this._RecordingOptionsDlg.Panel1.Enabled = false;
				this._RecordingOptionsDlg.Panel2.Enabled = false;
				this._RecordingOptionsDlg.Panel3.Enabled = false;
				this._RecordingOptionsDlg.Panel4.Enabled = false;
				this._RecordingOptionsDlg.Panel3WhenTextBox1.Text = "0";
				this._RecordingOptionsDlg.Panel3WhenTextBox2.Text = "0";
				this._RecordingOptionsDlg.Panel4WhenTextBox1.Text = "0";
				this._RecordingOptionsDlg.Panel4WhenTextBox2.Text = "0";
				this._RecordingOptionsDlg.WhenTextBox1.Text = "0";
				this._RecordingOptionsDlg.WhenTextBox2.Text = "0";
				this._RecordingOptionsDlg.StartDateTimePicker.ResetText();
				this._RecordingOptionsDlg.EndDateTimePicker.ResetText();
				this._RecordingOptionsDlg.AfterHoursTextBox.Text = "00:00";
				if (_RecordingOptionsDlg.WhenComboBox1.Items.Count > 0)
					this._RecordingOptionsDlg.WhenComboBox1.SelectedIndex = 0;
				if (_RecordingOptionsDlg.WhenComboBox2.Items.Count > 0)
					this._RecordingOptionsDlg.WhenComboBox2.SelectedIndex = 0;

				if(_RecordingOptionsDlg.Condition1ComboBox.Items.Count>0)
					this._RecordingOptionsDlg.Condition1ComboBox.SelectedIndex = 0;

				if(_RecordingOptionsDlg.Condition2ComboBox.Items.Count>0)
					this._RecordingOptionsDlg.Condition2ComboBox.SelectedIndex = 0;

				if(_RecordingOptionsDlg.AndOrComboBox.Items.Count>0)
					this._RecordingOptionsDlg.AndOrComboBox.SelectedIndex = 0;
				// Runs the unit handling for both combos, so panels and unit labels match the
				// first choice.
				WhenComboSelectionChanged(_RecordingOptionsDlg.WhenComboBox1, null);
				WhenComboSelectionChanged(_RecordingOptionsDlg.WhenComboBox2, null);
			}
			// Texts are refreshed for the current language before the modal show.
			_RecordingOptionsDlg.UpdateDisplayText();
			_RecordingOptionsDlg.ShowDialog();
        }
    
		/// <summary>
		/// Shows the value panel and unit that fit the quantity picked in a When combo: a
		/// fractional panel for length units 240 and 241, or the plain panel with the unit label
		/// otherwise.
		/// </summary>
		private void WhenComboSelectionChanged(object sender, System.EventArgs e)
		{
			ComboBox comboBox = null;
			// A sender that is not a ComboBox ends the handler.
			try
			{
				comboBox = (ComboBox)sender;
			}
			catch
			{
				return;
			}
			// SelectedValue must be a string; while the list is being bound it can be null or an
			// item, and is ignored.
			if (comboBox.SelectedValue == null || comboBox.SelectedValue.GetType() != System.Type.GetType("System.String"))
				return;
			string comboValue = (string)comboBox.SelectedValue;
			// Codes map to unit parameters: 0 to 4 use Length_Unit, 5 to 8 DevVolumeUnit, 9 and 10
			// DevMassUnit; other codes change nothing.
			switch (comboValue)
			{
				// Codes 0 and 1 use the same length handling as 2, 3 and 4 below.
				case "0" :
				case "1" :
				{
					// The length unit's device value decides between the fractional panels and the
					// plain one.
					ListConfigParam UnitParam = (ListConfigParam)this.retrieveFieldFirstLevel("ConfigData",
											"Length_Unit");
					// Length unit 240 uses the 1/16 fraction list; 241 uses the 1/32 list.
					if(UnitParam.DeviceVal == "240")
					{
						// The combo's Name tells which condition this is: the first uses panels 1
						// and 3, the second panels 2 and 4.
						if (comboBox.Name == "_WhenComboBox1")
						{
							_RecordingOptionsDlg.Panel1.Hide();
							_RecordingOptionsDlg.Panel3.Show();
							// The unit parameter in this Tag marks the fractional panel as active;
							// RecordingOptionsOkButtonClicked checks it for null.
							_RecordingOptionsDlg.Panel3UnitLabel1.Tag = UnitParam;
                            //Populate combo box for 1/16 for default
							PopulatePanelCombo1_16("Panel3");
						}
						else
						{
							_RecordingOptionsDlg.Panel2.Hide();
							_RecordingOptionsDlg.Panel4.Show();
							_RecordingOptionsDlg.Panel4UnitLabel1.Tag = UnitParam;
							//Populate combo box for 1/16 for default
							PopulatePanelCombo1_16("Panel4");
						}
					}
					else if(UnitParam.DeviceVal == "241")
					{
						if (comboBox.Name == "_WhenComboBox1")
						{
							_RecordingOptionsDlg.Panel1.Hide();
							_RecordingOptionsDlg.Panel3.Show();
							_RecordingOptionsDlg.Panel3UnitLabel1.Tag = UnitParam;
							//Populate combo box for 1/32 for default
							PopulatePanelCombo1_32("Panel3");
						}
						else
						{
							_RecordingOptionsDlg.Panel2.Hide();
							_RecordingOptionsDlg.Panel4.Show();
							_RecordingOptionsDlg.Panel4UnitLabel1.Tag = UnitParam;
							//Populate combo box for 1/32 for default
							PopulatePanelCombo1_32("Panel4");
						}
					}
					else
					{
						// Other length units use the plain panel and show the translated unit
						// name.
						if (comboBox.Name == "_WhenComboBox1")
						{
							_RecordingOptionsDlg.Panel1.Show();
							_RecordingOptionsDlg.Panel3.Hide();
							// Clearing the Tag sends RecordingOptionsOkButtonClicked to the plain
							// text box path.
							_RecordingOptionsDlg.Panel3UnitLabel1.Tag = null;
							_RecordingOptionsDlg.UnitLabel1.Text = GlobalHashTable.GetString(GlobalHashTable.GetStringId(
								UnitParam.TransmitterId, UnitParam.DeviceVal));
							_RecordingOptionsDlg.UnitLabel1.Tag = UnitParam;
						}
						else
						{
							_RecordingOptionsDlg.Panel2.Show();
							_RecordingOptionsDlg.Panel4.Hide();
							_RecordingOptionsDlg.Panel4UnitLabel1.Tag = null;
							_RecordingOptionsDlg.UnitLabel2.Text = GlobalHashTable.GetString(GlobalHashTable.GetStringId(
								UnitParam.TransmitterId, UnitParam.DeviceVal));
							_RecordingOptionsDlg.UnitLabel2.Tag = UnitParam;
						}
					}
					break;
				}
				// Codes 6 and 8 use the volume unit and always the plain panel.
				case "8" :
				case "6" :
				{
					// The unit parameter is stored in the label Tag for the conversion in the OK
					// handler.
					ListConfigParam UnitParam = (ListConfigParam) this.retrieveFieldFirstLevel("ConfigData",
												"DevVolumeUnit");
					if (comboBox.Name == "_WhenComboBox1")
					{
						_RecordingOptionsDlg.Panel1.Show();
						_RecordingOptionsDlg.Panel3.Hide();
						_RecordingOptionsDlg.Panel3UnitLabel1.Tag = null;
						_RecordingOptionsDlg.UnitLabel1.Text = GlobalHashTable.GetString(GlobalHashTable.GetStringId(
							UnitParam.TransmitterId, UnitParam.DeviceVal));
						_RecordingOptionsDlg.UnitLabel1.Tag = UnitParam;
					}
					else
					{
						_RecordingOptionsDlg.Panel2.Show();
						_RecordingOptionsDlg.Panel4.Hide();
						_RecordingOptionsDlg.Panel4UnitLabel1.Tag = null;
						_RecordingOptionsDlg.UnitLabel2.Text = GlobalHashTable.GetString(GlobalHashTable.GetStringId(
							UnitParam.TransmitterId, UnitParam.DeviceVal));
						_RecordingOptionsDlg.UnitLabel2.Tag = UnitParam;
					}
					break;
				}
				// Codes 9 and 10 use the mass unit with the plain panel.
				case "10" :
				case "9" :
				{
					ListConfigParam UnitParam = (ListConfigParam) this.retrieveFieldFirstLevel("ConfigData",
												"DevMassUnit");
					if (comboBox.Name == "_WhenComboBox1")
					{
						_RecordingOptionsDlg.Panel1.Show();
						_RecordingOptionsDlg.Panel3.Hide();
						_RecordingOptionsDlg.Panel3UnitLabel1.Tag = null;
						_RecordingOptionsDlg.UnitLabel1.Text = GlobalHashTable.GetString(GlobalHashTable.GetStringId(
							UnitParam.TransmitterId, UnitParam.DeviceVal));
						_RecordingOptionsDlg.UnitLabel1.Tag = UnitParam;
					}
					else
					{
						_RecordingOptionsDlg.Panel2.Show();
						_RecordingOptionsDlg.Panel4.Hide();
						_RecordingOptionsDlg.Panel4UnitLabel1.Tag = null;
						_RecordingOptionsDlg.UnitLabel2.Text = GlobalHashTable.GetString(GlobalHashTable.GetStringId(
							UnitParam.TransmitterId, UnitParam.DeviceVal));
						_RecordingOptionsDlg.UnitLabel2.Tag = UnitParam;
					}
					break;
				}
				// Codes 2, 3 and 4 repeat the length handling of codes 0 and 1.
				case "3" :
                case "4" :
                case "2" :
				{
					ListConfigParam UnitParam = (ListConfigParam) this.retrieveFieldFirstLevel("ConfigData",
												"Length_Unit");
					if(UnitParam.DeviceVal == "240")
					{
						if (comboBox.Name == "_WhenComboBox1")
						{
							_RecordingOptionsDlg.Panel1.Hide();
							_RecordingOptionsDlg.Panel3.Show();
							_RecordingOptionsDlg.Panel3UnitLabel1.Tag = UnitParam;
							PopulatePanelCombo1_16("Panel3");
						}
						else
						{
							_RecordingOptionsDlg.Panel2.Hide();
							_RecordingOptionsDlg.Panel4.Show();
							_RecordingOptionsDlg.Panel4UnitLabel1.Tag = UnitParam;
							PopulatePanelCombo1_16("Panel4");
						}
					}
					else if(UnitParam.DeviceVal == "241")
					{
						if (comboBox.Name == "_WhenComboBox1")
						{
							_RecordingOptionsDlg.Panel1.Hide();
							_RecordingOptionsDlg.Panel3.Show();
							_RecordingOptionsDlg.Panel3UnitLabel1.Tag = UnitParam;
							PopulatePanelCombo1_32("Panel3");
						}
						else
						{
							_RecordingOptionsDlg.Panel2.Hide();
							_RecordingOptionsDlg.Panel4.Show();
							_RecordingOptionsDlg.Panel4UnitLabel1.Tag = UnitParam;
							PopulatePanelCombo1_32("Panel4");
						}
					}
					else
					{
						if (comboBox.Name == "_WhenComboBox1")
						{
							_RecordingOptionsDlg.Panel1.Show();
							_RecordingOptionsDlg.Panel3.Hide();
							_RecordingOptionsDlg.Panel3UnitLabel1.Tag = null;
							_RecordingOptionsDlg.UnitLabel1.Text = GlobalHashTable.GetString(GlobalHashTable.GetStringId(
								UnitParam.TransmitterId, UnitParam.DeviceVal));
							_RecordingOptionsDlg.UnitLabel1.Tag = UnitParam;
						}
						else
						{
							_RecordingOptionsDlg.Panel2.Show();
							_RecordingOptionsDlg.Panel4.Hide();
							_RecordingOptionsDlg.Panel4UnitLabel1.Tag = null;
							_RecordingOptionsDlg.UnitLabel2.Text = GlobalHashTable.GetString(GlobalHashTable.GetStringId(
								UnitParam.TransmitterId, UnitParam.DeviceVal));
							_RecordingOptionsDlg.UnitLabel2.Tag = UnitParam;
						}
					}
				break;
				}
                // Codes 5 and 7 repeat the volume handling of 6 and 8.
                case "5":
                case "7":
                {
                    ListConfigParam UnitParam = (ListConfigParam)this.retrieveFieldFirstLevel("ConfigData",
                                                "DevVolumeUnit");
                    if (comboBox.Name == "_WhenComboBox1")
                    {
                        _RecordingOptionsDlg.Panel1.Show();
                        _RecordingOptionsDlg.Panel3.Hide();
                        _RecordingOptionsDlg.Panel3UnitLabel1.Tag = null;
                        _RecordingOptionsDlg.UnitLabel1.Text = GlobalHashTable.GetString(GlobalHashTable.GetStringId(
                            UnitParam.TransmitterId, UnitParam.DeviceVal));
                        _RecordingOptionsDlg.UnitLabel1.Tag = UnitParam;
                    }
                    else
                    {
                        _RecordingOptionsDlg.Panel2.Show();
                        _RecordingOptionsDlg.Panel4.Hide();
                        _RecordingOptionsDlg.Panel4UnitLabel1.Tag = null;
                        _RecordingOptionsDlg.UnitLabel2.Text = GlobalHashTable.GetString(GlobalHashTable.GetStringId(
                            UnitParam.TransmitterId, UnitParam.DeviceVal));
                        _RecordingOptionsDlg.UnitLabel2.Tag = UnitParam;
                    }
                    break;
                }
			}
		}
	
		/// <summary>
		/// Applies the recording options. It works out start and end in milliseconds from now, or
		/// builds an event condition array, stops the current recording, resets the record button
		/// and starts event-based recording.
		/// </summary>
		private void RecordingOptionsOkButtonClicked(object sender, System.EventArgs e)
		{
			// startTime is a delay from now in milliseconds; 0 means now.
			long startTime = 0;
			// endTime -1 means no end; it stays so when the Never option is chosen.
			long endTime = -1;

			// Start-on: the delay is the picked time minus now, in milliseconds.
			if (this._RecordingOptionsDlg.StartOnRadioBtn.Checked)
			{
				// Ticks are 100 ns, so dividing by TicksPerMillisecond gives milliseconds; a pick
				// 90 seconds ahead gives 90000.
				startTime = (_RecordingOptionsDlg.StartDateTimePicker.Value.Ticks - System.DateTime.Now.Ticks) / TimeSpan.TicksPerMillisecond;

				// A start time at or before now is refused.
				if (startTime <= 0)
				{
					DTMPrintMessage.ShowErrorFDTUserDialog(GlobalHashTable.GetString("MISC_ERROR_Start_Time_Is_After_End_Time"),
                                                           MainDTMObj);
					return;
				}

				// End-on: the end, also counted from now, must come after the start.
				if (this._RecordingOptionsDlg.EndOnRadioButton.Checked)
				{
					// For example start 60000 and an end 30000 ms from now is refused.
					endTime = (_RecordingOptionsDlg.EndDateTimePicker.Value.Ticks - System.DateTime.Now.Ticks) / TimeSpan.TicksPerMillisecond;
			
					if (endTime <= startTime)
					{
						DTMPrintMessage.ShowErrorFDTUserDialog(GlobalHashTable.GetString("MISC_ERROR_End_Time_Is_Before_Start_Time"),
                                                               MainDTMObj);
						return;
					}
				}
				else if (this._RecordingOptionsDlg.AfterRadioButton.Checked)
				{
					// After: "HH:MM" is split on ':' and added to the start as a duration; "02:30"
					// adds (2*60 + 30) * 60000 = 9000000 ms.
					string[] timeArray = _RecordingOptionsDlg.AfterHoursTextBox.Text.Split(":".ToCharArray());
					// The text must have two numeric parts, or the conversion or index throws.
					endTime = startTime + (((Convert.ToInt64(timeArray[0]) * 60) + Convert.ToInt64(timeArray[1])) * 60000); 
				}

				// Without a recorder, nothing is started or changed.
				if (MainDTMObj.RecorderObj != null)
				{
					// The running recording is turned off first, and the record button shows idle,
					// before the scheduled one is set up.
					MainDTMObj.RecorderObj.IsEnabled = false;
					_Record_PicBox.Image = _BmpRecordActive;
					_UserCommentBtn.Enabled = false;
                    _FilePropertiesBtn.Enabled = false;

					((DTMRecorder)MainDTMObj.RecorderObj).EventBasedRecording(startTime, endTime);
				}
			}
			else if (this._RecordingOptionsDlg.FromNowOnRadioBtn.Checked)
			{
				// From now on, startTime stays 0, so an end time must be in the future.
				if (this._RecordingOptionsDlg.EndOnRadioButton.Checked)
				{
					// An end at or before now gives endTime <= 0 and is refused.
					endTime = (_RecordingOptionsDlg.EndDateTimePicker.Value.Ticks - System.DateTime.Now.Ticks) / TimeSpan.TicksPerMillisecond;
			
					if (endTime <= startTime)
					{
						DTMPrintMessage.ShowErrorFDTUserDialog(GlobalHashTable.GetString("MISC_ERROR_End_Time_Is_Before_Start_Time"),
                                                               MainDTMObj);
						return;
					}
				}
				else if (this._RecordingOptionsDlg.AfterRadioButton.Checked)
				{
					// With start 0, "01:00" gives an end of 3600000 ms.
					string[] timeArray = _RecordingOptionsDlg.AfterHoursTextBox.Text.Split(":".ToCharArray());
					// Same sum as the Start-on case, with a start of 0.
					endTime = startTime + ((Convert.ToInt64(timeArray[0]) * 60) + Convert.ToInt64(timeArray[1])) * 60000;
				}


				if (MainDTMObj.RecorderObj != null)
				{
					MainDTMObj.RecorderObj.IsEnabled = false;
					_Record_PicBox.Image = _BmpRecordActive;
					_UserCommentBtn.Enabled = false;
                    _FilePropertiesBtn.Enabled = false;

					((DTMRecorder)MainDTMObj.RecorderObj).EventBasedRecording(startTime, endTime);
				}
			}
			else if (this._RecordingOptionsDlg.WhenRadioBtn.Checked)
			{
				// One condition uses three entries: quantity code, comparison, value. Two
				// conditions add the and/or and three more, seven in total.
				string[] eventData = null;
				//two events
				if(this._RecordingOptionsDlg.AndOrComboBox.SelectedIndex == 0)
					eventData = new string[3];
				else
					eventData = new string[7];
				// The selected value is the quantity code from the When combo.
				eventData[0] = (string)this._RecordingOptionsDlg.WhenComboBox1.SelectedValue;
				eventData[1] = (string)this._RecordingOptionsDlg.Condition1ComboBox.SelectedItem;
				
				// Values typed in the user's unit are converted to storage units.
				DTMConversion userDTMConversion = UserDTMConversion.GetUserDTMConversion();

				string typeOfValue = string.Empty;
				// The storage unit follows the quantity: lengths in mm/10, volumes in liter,
				// masses in kg; other codes have none.
				switch (eventData[0])
				{
					case "0":
					case "1":
					case "3":
					case "4":
					case "2" :
					{
						typeOfValue = "mm/10";
						break;
					}
					case "8":
					case "6":
					case "5":
					case "7":
					{
						typeOfValue = "liter";
						break;
					}
					case "10":
					case "9":
					{
						typeOfValue = "kg";
						break;
					}
					default :
					{
						break;
					}
				}
				// Without a storage unit the number is cut to an integer: "12.7" becomes "12".
				if (typeOfValue == string.Empty)
					eventData[2] = ((int)Convert.ToDouble(this._RecordingOptionsDlg.WhenTextBox1.Text)).ToString();
				else if ((ListConfigParam) this._RecordingOptionsDlg.Panel3UnitLabel1.Tag != null)
				{
						// Fractional panel active: the two text boxes and the selected fraction
						// are joined with '#', for example "3#5#1/16", and converted with the
						// stored length unit.
						if (((ListConfigParam) this._RecordingOptionsDlg.Panel3UnitLabel1.Tag).DeviceVal == "240")
						{
								// Both fractional branches build the same string; the unit's
								// device value and custom factor go to the conversion.
								eventData[2] = userDTMConversion.ConvertToStorageUnit(_RecordingOptionsDlg.Panel3WhenTextBox1.Text +
														"#" +
															_RecordingOptionsDlg.Panel3WhenTextBox2.Text +
															"#" +
																_RecordingOptionsDlg.Panel3ComboBox1.Items[_RecordingOptionsDlg.Panel3ComboBox1.SelectedIndex].ToString(),
													typeOfValue, ((ListConfigParam) this._RecordingOptionsDlg.Panel3UnitLabel1.Tag).DeviceVal,
													string.Empty,((ListConfigParam) this._RecordingOptionsDlg.Panel3UnitLabel1.Tag).CustomUnitFactor);
						}
						else if(((ListConfigParam) this._RecordingOptionsDlg.Panel3UnitLabel1.Tag).DeviceVal == "241")
						{
								eventData[2] = userDTMConversion.ConvertToStorageUnit(_RecordingOptionsDlg.Panel3WhenTextBox1.Text +
														"#" +
														_RecordingOptionsDlg.Panel3WhenTextBox2.Text +
														"#" +
														_RecordingOptionsDlg.Panel3ComboBox1.Items[_RecordingOptionsDlg.Panel3ComboBox1.SelectedIndex].ToString(),
														typeOfValue, ((ListConfigParam) this._RecordingOptionsDlg.Panel3UnitLabel1.Tag).DeviceVal,
														string.Empty,((ListConfigParam) this._RecordingOptionsDlg.Panel3UnitLabel1.Tag).CustomUnitFactor);
						}
				}
				else
					eventData[2] = userDTMConversion.ConvertToStorageUnit(
							this._RecordingOptionsDlg.WhenTextBox1.Text, typeOfValue,
							((ListConfigParam)this._RecordingOptionsDlg.UnitLabel1.Tag).DeviceVal, string.Empty,((ListConfigParam) this._RecordingOptionsDlg.UnitLabel1.Tag).CustomUnitFactor);

				// The second condition is filled only when the and/or choice made the array seven
				// long.
				if (eventData.Length == 7)
				{
					eventData[3] = (string)this._RecordingOptionsDlg.AndOrComboBox.SelectedItem;
					eventData[4] = (string)this._RecordingOptionsDlg.WhenComboBox2.SelectedValue;
					eventData[5] = (string)this._RecordingOptionsDlg.Condition2ComboBox.SelectedItem;
					
					typeOfValue = string.Empty;
					// Same unit mapping as for the first condition, now from entry 4.
					switch (eventData[4])
					{
						case "0":
						case "1":
						case "3":
						case "4":
						case "2" :
						{
							typeOfValue = "mm/10";
							break;
						}
						case "8":
						case "6":
						case "5":
						case "7":
						{
							typeOfValue = "liter";
							break;
						}
						case "10":
						case "9":
						{
							typeOfValue = "kg";
							break;
						}
						default :
						{
							break;
						}
					}
					// Same three paths as the first condition, using panel 4, WhenTextBox2 and
					// UnitLabel2.
					if (typeOfValue == string.Empty)
						eventData[6] = ((int)Convert.ToDouble(this._RecordingOptionsDlg.WhenTextBox2.Text)).ToString();
					else if ((ListConfigParam) this._RecordingOptionsDlg.Panel4UnitLabel1.Tag != null)
					{
						if (((ListConfigParam) this._RecordingOptionsDlg.Panel4UnitLabel1.Tag).DeviceVal == "240")
						{
							eventData[6] = userDTMConversion.ConvertToStorageUnit(_RecordingOptionsDlg.Panel4WhenTextBox1.Text +
								"#" +
								_RecordingOptionsDlg.Panel4WhenTextBox2.Text +
								"#" +
								_RecordingOptionsDlg.Panel4ComboBox1.Items[_RecordingOptionsDlg.Panel4ComboBox1.SelectedIndex].ToString(),
								typeOfValue, ((ListConfigParam) this._RecordingOptionsDlg.Panel4UnitLabel1.Tag).DeviceVal,
								string.Empty,((ListConfigParam) this._RecordingOptionsDlg.Panel4UnitLabel1.Tag).CustomUnitFactor);
						}
						else if(((ListConfigParam) this._RecordingOptionsDlg.Panel4UnitLabel1.Tag).DeviceVal == "241")
						{
							eventData[6] = userDTMConversion.ConvertToStorageUnit(_RecordingOptionsDlg.Panel4WhenTextBox1.Text +
								"#" +
								_RecordingOptionsDlg.Panel4WhenTextBox2.Text +
								"#" +
								_RecordingOptionsDlg.Panel4ComboBox1.Items[_RecordingOptionsDlg.Panel4ComboBox1.SelectedIndex].ToString(),
								typeOfValue, ((ListConfigParam) this._RecordingOptionsDlg.Panel4UnitLabel1.Tag).DeviceVal,
								string.Empty,((ListConfigParam) this._RecordingOptionsDlg.Panel4UnitLabel1.Tag).CustomUnitFactor);
						}
					}
					else
						eventData[6] = userDTMConversion.ConvertToStorageUnit(
							this._RecordingOptionsDlg.WhenTextBox2.Text, typeOfValue,
							((ListConfigParam)this._RecordingOptionsDlg.UnitLabel2.Tag).DeviceVal,
							string.Empty,((ListConfigParam) this._RecordingOptionsDlg.UnitLabel2.Tag).CustomUnitFactor);
				}

				// The end is checked against startTime, which is 0 here.
				if (this._RecordingOptionsDlg.EndOnRadioButton.Checked)
				{
					endTime = (_RecordingOptionsDlg.EndDateTimePicker.Value.Ticks - System.DateTime.Now.Ticks) / TimeSpan.TicksPerMillisecond;
			
					if (endTime <= startTime)
					{
						DTMPrintMessage.ShowErrorFDTUserDialog(GlobalHashTable.GetString("MISC_ERROR_End_Time_Is_Before_Start_Time"),
                                                               MainDTMObj);
						return;
					}
				}
				else if (this._RecordingOptionsDlg.AfterRadioButton.Checked)
				{
					string[] timeArray = _RecordingOptionsDlg.AfterHoursTextBox.Text.Split(":".ToCharArray());
					// Here the end is the duration alone, since startTime is 0 in this mode.
					endTime = ((Convert.ToInt64(timeArray[0]) * 60) + Convert.ToInt64(timeArray[1])) * 60000;
				}
				// The event condition array and end time go to the recorder in place of a start
				// time.
				if (MainDTMObj.RecorderObj != null)
				{
					MainDTMObj.RecorderObj.IsEnabled = false;
					_Record_PicBox.Image = _BmpRecordActive;
					_UserCommentBtn.Enabled = false;
                    _FilePropertiesBtn.Enabled = false;

					((DTMRecorder)MainDTMObj.RecorderObj).EventBasedRecording(eventData, endTime);
				}
			}
			// The dialog closes only when the options were accepted; each error above returns with
			// it still open.
			_RecordingOptionsDlg.Close();
		}
		#endregion		//Event Handlers

		// Delegate for Update Graphs 
		public void AssignUpdateGraphsDelegate()
		{      
			// Runs on the UI thread, queued by CyclicRefreshThrdEntryPt: turns on the record
			// controls and links the graph manager to this window.
			_Record_PicBox.Enabled = true;
			_RecordingOptionsBtn.Enabled = true;
            // The graph manager may already be gone if the window went offline in the meantime.
            if (MainDTMObj.GraphManagerObj != null)
			    MainDTMObj.GraphManagerObj.UpdateGraphs = new UpdateGraphsDelegate(UpdateGlobalData);

			EnableDisableGraphMenuItems();
		}


		/// <summary>
		/// Passed to GraphManager in playback mode and called when playback reaches the end.
		/// </summary>
		private void EndOfPlay()
		{
			// At the last block only First and Previous stay usable.
			UpdateButtonsState(Player.State.PAUSE_LAST);
            if (MainDTMObj.MDIPanelObj != null)
            {
                MainDTMObj.MDIPanelObj.UpdateGraphDisplay(true);
            }
		}

		#region FileDialog Event Handlers

		/// <summary>
		/// FileOk of the open dialog, on the dialog thread. It replaces any open playback with a
		/// new player for the chosen file, notifies every window and sets up the playback controls;
		/// a bad file is closed again.
		/// </summary>
		private void OnOpenReordFileOk(object sender, CancelEventArgs e)
		{
			// Files open only while no cyclic refresh runs.
			if (MainDTMObj.CyclicRefreshManager == null)
			{
				// The previous file and its objects are released before new ones are made.
				if (dtmPlayer != null)
				{
					dtmPlayer.CloseRecordFile();
					_FilePropertiesBtn.Enabled = false;
					dtmPlayer = null;
					MainDTMObj.GraphManagerObj = null;
					MainDTMObj.DataBlockCollObj = null;
				}
				// Playback gets its own collection and a graph manager that calls back
				// UpdateGlobalData and EndOfPlay.
				MainDTMObj.DataBlockCollObj = new DataBlockCollection();
				MainDTMObj.GraphManagerObj = new GraphManager(MainDTMObj,
					new UpdateGraphsDelegate(UpdateGlobalData),
					new EndOfPlayDelegate(EndOfPlay));
				
				// The player is created after the graph manager, which it reaches through
				// MainDTMObj.
				dtmPlayer = new DTMPlayer(MainDTMObj);

				// The previous data source id is kept so it can be restored if the file fails to
				// open.
				String strDataSrcStrId = MainDTMObj.GlobalData.DataSrcStrId;
				MainDTMObj.GlobalData.DataSrcStrId = "MISC_Data_From_DB";

					// Start returns false for a file it cannot read as a record file.
					if (dtmPlayer.Start(openFileDialog_Record.FileName))
					{
						// The change counter becomes at least 1 and differs from before: 0 or a
						// negative count becomes 1, and 3 becomes 4.
						if (ConfigDataObj.NoOfParamsChanged <= 0)
						{
							ConfigDataObj.NoOfParamsChanged = 1;
						}
						else
						{
							ConfigDataObj.NoOfParamsChanged += 1;
						}
						// The configuration version from the file is set to "-1".
						ConfigDataObj.ConfigurationVersion_var.SetDeviceValFromDB("-1");
						
						// Every open window is told about the database source and playback, under
						// the list lock.
						lock(MainDTMObj.GlobalData.OpenedWindowList) 
						{
							foreach(WinBase item in MainDTMObj.GlobalData.OpenedWindowList)
							{
								item.UpdateState("MISC_Data_From_DB");
								item.UpdateState("MISC_Playback_ON");
							}
						}

						// Splitting and file properties are available while a file is open.
						_SplitRecFileBtn.Enabled = true;
						_FilePropertiesBtn.Enabled = true;

						ConstructCategoryGraphsList();
						// The comments button and dialog appear only when the file holds comments.
						if (dtmPlayer.UserComments.Count > 0)
						{
							_UsrCommentButton.Visible = true;
							_UserCommentsDlg = new UserCommentsDialog(dtmPlayer.UserComments);
						}
						else
						{
							_UsrCommentButton.Visible = false;
						}
						// The toolbar starts at the first block: forward seeks and play are on,
						// backward seeks are off.
						UpdateButtonsState(Player.State.INIT);
						// These boxes can already be null after CloseBackgroundProcesses.
						if (_SeekRandom != null && _PlaybackSpeed != null)
						{
							_SeekRandom.Enabled = true;
							_PlaybackSpeed.Enabled = true;
						}
					}
					else
					{
						// An unreadable file shows an error, then the player is closed and every
						// child form closed.
						DTMPrintMessage.ShowErrorFDTUserDialog(GlobalHashTable.GetString("MISC_Incorrect_record_file_format"), MainDTMObj);

						lock(MainDTMObj.GlobalData.OpenedWindowList)
						{
							// CloseRecordFile releases the player and resets the toolbar and graph
							// menu.
							CloseRecordFile();
							if ((TotalPanel != null) && (CloseAllWndDel != null))
								Invoke(CloseAllWndDel);
						}

						// The data source id goes back to what it was before the attempt.
						MainDTMObj.GlobalData.DataSrcStrId = strDataSrcStrId;
					}
			}
		}

		#endregion FileDialog Event Handlers

		#region CyclicRefreshMgrThread Event Handlers
		/// <summary>
		/// This method is called by Cyclic Refresh Manager Thread.
		/// </summary>
		private void UpdateGlobalData()
		{
			// Reads the current block under the list's lock, then shows its date, time and id
			// outside it.
			DataBlock dataBlock = null;
			// No graph manager, or an empty list, leaves the block null and the labels are
			// cleared.
			if(MainDTMObj.GraphManagerObj != null)
				lock(MainDTMObj.GraphManagerObj.DataBlockList)
					if(MainDTMObj.GraphManagerObj.DataBlockList.Count > 0)
						dataBlock = (DataBlock)(MainDTMObj.GraphManagerObj.DataBlockList[MainDTMObj.GraphManagerObj.CurrentIndex]);
			// With a block, the date, time and block number come from its PC time stamp and id.
			if(dataBlock != null)
			{
				// For example "05-Mar-2021"; month names follow the current culture.
				_DateLabel.Text = dataBlock.PCTimeStamp.ToString("dd-MMM-yyyy");
				// "hh" is a 12-hour clock, so 14:05 shows "02:05" and then " PM".
				_TimeLabel.Text = dataBlock.PCTimeStamp.ToString("hh:mm");
				// Hour 12 and later count as PM.
				if (dataBlock.PCTimeStamp.Hour >= 12)
				{
					_TimeLabel.Text += " PM"; 
				}
				else
				{
					_TimeLabel.Text += " AM";
				}
				// The stored value is set first, so the ValueChanged event of the next line finds
				// no change and does not seek.
				_SeekRandom_OldValue = dataBlock.Id;
				_SeekRandom.Value = dataBlock.Id;
				// In playback the global configuration follows the shown block, and the "of" label
				// shows the last block id.
				if (dtmPlayer != null)
				{
					dtmPlayer.UpdateGlobalConfigData(dataBlock.Id);
					_OfLabel.Text = GlobalHashTable.GetString("MISC_of") + " " + dtmPlayer.LastDataBlockId;
				}
			}
			else
			{
				// Date and time are cleared and the block box shows the translated zero text.
				_DateLabel.Text = string.Empty;
				_TimeLabel.Text = string.Empty;
				_SeekRandom.Text = GlobalHashTable.GetString("MISC_0"); 
			}
		}
		#endregion CyclicRefreshMgrThread Event Handlers

		#region ToolBarCntrl Event Handlers

		/// <summary>
		/// Seeks the player to the typed block id when it differs from the last one. The stored
		/// value is updated before the seek, so the events caused by the seek do not seek again.
		/// </summary>
		private void OnSeekRandom(object sender, System.EventArgs e)
		{
			// Nothing happens without a player, after the box was released, or when the value is
			// unchanged.
			if (_SeekRandom != null && (((int)_SeekRandom.Value) != _SeekRandom_OldValue) && dtmPlayer != null)
			{
				// The new id is stored, then the seek result sets the toolbar buttons.
				_SeekRandom_OldValue = (int)_SeekRandom.Value;
				UpdateButtonsState(dtmPlayer.SeekRandom(_SeekRandom_OldValue));
			}
		}

		/// <summary>
		/// Changes the player interval as the speed changes, also during playback.
		/// </summary>
		private void OnPlaybackSpeedChanged(object sender, System.EventArgs e)
		{
			if (dtmPlayer != null)
			{
				// Seconds become milliseconds: 0.50 gives 500.
				int interval = (int) Decimal.Round(1000 * _PlaybackSpeed.Value, 0);
				dtmPlayer.ChangeInterval(interval);
			}
		}
		#endregion ToolBarCntrl Event Handlers

		#region Methods which are called in all case event scenarios 
		//---------------------------------------------------------------
		// button is widgets in windows form is disabled and edits are made 
		// readonly if  playback state is playing. This is called in all
		// cases that playback state may change The edit boxes are enabled
		// when playback state changes to not playing
		//--------------------------------------------------------------
		private void OnFileCloseClick(Object sender, System.EventArgs e)
		{

			// The file is closed first, then every child form.
			CloseRecordFile();
			TotalPanel.CloseAll();
		}

		/// <summary>
		/// Closes the open record file and resets the toolbar, labels, dialogs and graph menu; it
		/// also tells every window that playback ended. Without a player it does nothing.
		/// </summary>
		private void CloseRecordFile()
		{
			if (dtmPlayer != null)
			{
				dtmPlayer.CloseRecordFile();
				dtmPlayer = null;
				MainDTMObj.GraphManagerObj = null;
				MainDTMObj.DataBlockCollObj = null;
				_DateLabel.Text = string.Empty;
				_TimeLabel.Text = string.Empty;

				_SplitRecFileBtn.Enabled = false;
				_FilePropertiesBtn.Enabled = false;

				// The toolbar fields may already be null after CloseBackgroundProcesses, so they
				// are checked first.
				if (_SeekRandom != null && _PlaybackSpeed != null && _OfLabel != null)
				{
					_OfLabel.Text = string.Empty;
					_SeekRandom.Text = GlobalHashTable.GetString("MISC_0");
					_SeekRandom.Enabled = false;
					_PlaybackSpeed.Enabled = false;
				}

				if (_UsrCommentButton != null)
				{
					_UsrCommentButton.Visible = false;
				}

				if (_FilePropertiesDialog != null)
				{
					_FilePropertiesDialog.Close();
					_FilePropertiesDialog.Dispose();
					_FilePropertiesDialog = null;
				}

				UpdateButtonsState(Player.State.CLOSED);

				// With the player gone, the graph menu no longer has a data source.
				ConstructCategoryGraphsList();

				// Each open window is told that playback is off.
				foreach(WinBase item in MainDTMObj.GlobalData.OpenedWindowList)
				{
					item.UpdateState("MISC_Playback_OFF");
				}

			}
		}

		/// <summary>
		/// This method controls the enabling and disabling of animation buttons and
		/// edit controls, label and panels
		/// </summary>
		public void UpdateButtonsState(Player.State playerState)
		{
			// Maps a player state to the seek and play buttons and to whether a block id can be
			// typed.
			switch (playerState)
			{
				// INIT is the first block just after opening: backward seeks off, forward seeks
				// and play on, with the play image shown.
				case Player.State.INIT:
					_SeekRandom.ReadOnly = false;
					_GoToFirst_PicBox.Enabled = false; 
					_GoToPrevious_PicBox.Enabled = false;
					_Play_PicBox.Enabled = true;
					_Play_PicBox.Image = _BmpPlayActive;
					_GoToNext_PicBox.Enabled = true;
					_GoToLast_PicBox.Enabled = true;
					break;
				// While playing, every seek button is off and typing is blocked; play stays on to
				// allow pausing.
				case Player.State.PLAY:
					_SeekRandom.ReadOnly = true; 
					_Play_PicBox.Enabled = true;
					_GoToFirst_PicBox.Enabled = false; 
					_GoToPrevious_PicBox.Enabled = false;
					_GoToNext_PicBox.Enabled = false;
					_GoToLast_PicBox.Enabled = false; 
					break;
				// Paused in the middle of the file, every button is on.
				case Player.State.PAUSE:
					_SeekRandom.ReadOnly = false; 
					_GoToFirst_PicBox.Enabled = true;
					_GoToPrevious_PicBox.Enabled = true; 
					_Play_PicBox.Enabled = true;
					_GoToNext_PicBox.Enabled = true;
					_GoToLast_PicBox.Enabled = true; 
					break;
				// Paused at the first block, backward seeks are off.
				case Player.State.PAUSE_FIRST:
					_SeekRandom.ReadOnly = false; 
					_GoToFirst_PicBox.Enabled = false;
					_GoToPrevious_PicBox.Enabled = false; 
					_Play_PicBox.Enabled = true;
					_GoToNext_PicBox.Enabled = true;
					_GoToLast_PicBox.Enabled = true; 
					break;
				// Paused at the last block, play and forward seeks are off.
				case Player.State.PAUSE_LAST:
					_SeekRandom.ReadOnly = false; 
					_GoToFirst_PicBox.Enabled = true;
					_GoToPrevious_PicBox.Enabled = true; 
					_Play_PicBox.Enabled = false;
					_GoToNext_PicBox.Enabled = false;
					_GoToLast_PicBox.Enabled = false; 
					break;
				// Closed: every button off and the block box read-only.
				case Player.State.CLOSED:
					_SeekRandom.ReadOnly = true; 
					_GoToFirst_PicBox.Enabled = false;
					_GoToPrevious_PicBox.Enabled = false; 
					_Play_PicBox.Enabled = false;
					_GoToNext_PicBox.Enabled = false;
					_GoToLast_PicBox.Enabled = false; 
					break;
			}
		}

		#endregion Methods which are called in all case event scenarios

		#region Menu Event Handlers
		/// <summary>
		/// Sizes the panel to the client area minus the menu and toolbar heights; for example 800
		/// by 600 with heights 21 and 44 gives a panel 535 high.
		/// </summary>
		private void updateMDIPanelSize()
		{
			// Returns when the toolbar was released at close.
			if (_ToolBarCtrl == null)
				return;
			Rectangle clientRect = ClientRectangle;

			// The panel starts at the client area's top-left corner and spans its full width.
			TotalPanel.Bounds = new Rectangle(clientRect.Left, 
				clientRect.Top, 
                clientRect.Width, 
				clientRect.Height - commandBarManager.Height - _ToolBarCtrl.Height);

			// The client size is set to the panel's new outer size.
			TotalPanel.ClientSize = new Size(TotalPanel.Width, TotalPanel.Height);
		}

		/// <summary>
		/// Opens the graph form when its menu item is checked after the click, and closes the form
		/// stored for it when unchecked.
		/// </summary>
		private void OnGraphMenuItemClicked(Object Sender, System.EventArgs e)
		{
			// Only graph check boxes use this handler.
			CommandBarCheckBox item = (CommandBarCheckBox) Sender;
			if (item != null)
			{
                // The form table is keyed by the menu item, which OpenGraphForm stores there after
                // opening.
                if (item.IsChecked)
                    OpenGraphForm(item);
                else if (TotalPanel.MDIPanelFormsHashtbl[item] != null)
                {
                    ((MDIPanelForm)TotalPanel.MDIPanelFormsHashtbl[item]).Close();
                }
            }
			
		}

		/// <summary>
		/// Creates the graph form named by the item's Tag, adds it to the panel, stores it under
		/// the item and shows the current block at once. Errors are logged and do not reach the
		/// menu.
		/// </summary>
		private void OpenGraphForm(CommandBarCheckBox GraphToBeOpened)
		{
			MDIPanelForm mdiForm = null;
			string windowTitle = String.Empty;
			try
			{
                // The Tag string picks the class and graph; a Tag with no case leaves mdiForm null
                // and nothing opens.
                switch ((string)GraphToBeOpened.Tag)
				{
					case "LEVEL_INTERFACE_VARIATION_TREND":	
						mdiForm = new MDIGraphHost(this.MainDTMObj, GraphName.LEVEL_INTERFACE_VARIATION_TREND, _GraphUtilsObj);
						windowTitle = GlobalHashTable.GetString("LEVEL_INTERFACE_VARIATION_TREND");
						((MDIGraphHost)mdiForm).Title = windowTitle.Replace("&", "");
						break;
					case "ERRORS_WARNINGS_FLAGS_TDR":
						mdiForm = new MDIGraphHost(this.MainDTMObj, GraphName.ERRORS_WARNINGS_FLAGS_TDR, _GraphUtilsObj);
						windowTitle = GlobalHashTable.GetString("ERRORS_WARNINGS_FLAGS_TDR");
						((MDIGraphHost)mdiForm).Title = windowTitle.Replace("&", "");
						break;
					case "CURRENT_OUTPUT_TDR_TREND":
						mdiForm = new MDIGraphHost(this.MainDTMObj, GraphName.CURRENT_OUTPUT_TDR_TREND, _GraphUtilsObj);
						windowTitle = GlobalHashTable.GetString("CURRENT_OUTPUT_TDR_TREND");
						((MDIGraphHost)mdiForm).Title = windowTitle.Replace("&", "");
						break;
					case "LEVEL_INTERFACE_TREND":
						mdiForm = new MDIGraphHost(this.MainDTMObj, GraphName.LEVEL_INTERFACE_TREND, _GraphUtilsObj);
						windowTitle = GlobalHashTable.GetString("LEVEL_INTERFACE_TREND");
						((MDIGraphHost)mdiForm).Title = windowTitle.Replace("&", "");
						break;
					case "PULSE_AMPLITUDE_TREND_WITH_GAIN":
						mdiForm = new MDIGraphHost(this.MainDTMObj, GraphName.PULSE_AMPLITUDE_TREND_WITH_GAIN, _GraphUtilsObj);
						windowTitle = GlobalHashTable.GetString("PULSE_AMPLITUDE_TREND_WITH_GAIN");
						((MDIGraphHost)mdiForm).Title = windowTitle.Replace("&", "");
						break;
					case "PULSE_AMPLITUDE_TREND_WITHOUT_GAIN":
						mdiForm = new MDIGraphHost(this.MainDTMObj, GraphName.PULSE_AMPLITUDE_TREND_WITHOUT_GAIN, _GraphUtilsObj);
						windowTitle = GlobalHashTable.GetString("PULSE_AMPLITUDE_TREND_WITHOUT_GAIN");
						((MDIGraphHost)mdiForm).Title = windowTitle.Replace("&", "");
						break;
					case "DIELECTRIC_CONSTANT_TREND":	
						mdiForm = new MDIGraphHost(this.MainDTMObj, GraphName.DIELECTRIC_CONSTANT_TREND, _GraphUtilsObj);
						windowTitle = GlobalHashTable.GetString("DIELECTRIC_CONSTANT_TREND");
						((MDIGraphHost)mdiForm).Title = windowTitle.Replace("&", "");
						break;
					case "PROBE_END_PULSE_POSITION_TREND":
						mdiForm = new MDIGraphHost(this.MainDTMObj, GraphName.PROBE_END_PULSE_POSITION_TREND, _GraphUtilsObj);
						windowTitle = GlobalHashTable.GetString("PROBE_END_PULSE_POSITION_TREND");
						((MDIGraphHost)mdiForm).Title = windowTitle.Replace("&", "");
						break;
					case "RECORDING_INTERVAL_TDR_TREND":
						mdiForm = new MDIGraphHost(this.MainDTMObj, GraphName.RECORDING_INTERVAL_TDR_TREND, _GraphUtilsObj);
						windowTitle = GlobalHashTable.GetString("RECORDING_INTERVAL_TDR_TREND");
						((MDIGraphHost)mdiForm).Title = windowTitle.Replace("&", "");
						break;
					case "RECORDING_TIME_TDR_TREND":
						mdiForm = new MDIGraphHost(this.MainDTMObj, GraphName.RECORDING_TIME_TDR_TREND, _GraphUtilsObj);
						windowTitle = GlobalHashTable.GetString("RECORDING_TIME_TDR_TREND");
						((MDIGraphHost)mdiForm).Title = windowTitle.Replace("&", "");
						break;
					case "CONVERSION_TDR_TREND":
						mdiForm = new MDIGraphHost(this.MainDTMObj, GraphName.CONVERSION_TDR_TREND, _GraphUtilsObj);
						windowTitle = GlobalHashTable.GetString("CONVERSION_TDR_TREND");
						((MDIGraphHost)mdiForm).Title = windowTitle.Replace("&", "");
						break;
					// Oscilloscope and tank overview have their own classes and keep their own
					// titles.
					case "OSCILLOSCOPE":
						mdiForm = new MDIOscilloscopeGraph(this.MainDTMObj, _GraphUtilsObj);
						break;

					case "TANK_OVERVIEW_TDR":
						mdiForm = new MDITankOverview(this.MainDTMObj, _GraphUtilsObj);
						break;

					case "MEASURED_VALUES_TDR":
						mdiForm = new MDIGraphHost(this.MainDTMObj, GraphName.MEASURED_VALUES_TDR, _GraphUtilsObj);
						windowTitle = GlobalHashTable.GetString("MEASURED_VALUES_TDR");
						((MDIGraphHost)mdiForm).Title = windowTitle.Replace("&", "");
						break;
				}
				// New forms fill the panel, less 5 pixels each way, and get the focus.
				if (mdiForm != null)
				{
					TotalPanel.Controls.Add(mdiForm);
					// The size comes from the parent, so the form must be in the panel first.
					mdiForm.Size = new System.Drawing.Size(mdiForm.Parent.Size.Width - 5,
						mdiForm.Parent.Size.Height - 5);
					mdiForm.Show();
					mdiForm.FocusAndActivateForm();
					
					// The table is locked while adding, since other threads read it.
					lock(TotalPanel.MDIPanelFormsHashtbl)
					{
						TotalPanel.MDIPanelFormsHashtbl.Add(GraphToBeOpened, mdiForm);
					}

                    // The current block is drawn at once when the index falls inside the list,
                    // online or in playback.
                    if (MainDTMObj.GraphManagerObj != null)
                    {
                        ArrayList dataBlockList = MainDTMObj.GraphManagerObj.DataBlockList;
                        int currentIndex = MainDTMObj.GraphManagerObj.CurrentIndex;

                        // The index check keeps an empty or changing list from being read out of
                        // range.
                        if (dataBlockList != null && currentIndex >= 0 && currentIndex < dataBlockList.Count)
                        {
                            mdiForm.DisplayGraph(dataBlockList, currentIndex, true);
                        }
                   }
				}
			}
			catch (System.Runtime.InteropServices.SEHException seEx)
			{
				// Each handler only logs source, message, inner exception and stack; more specific
				// types come before their base types.
				DTMPrintMessage.LogDeviceCommunication("Graph SEHException=" + seEx.Source + ";" + seEx.Message + ";" + seEx.InnerException + ";" + seEx.StackTrace);
			}
			catch (System.Runtime.InteropServices.COMException seEx)
			{
				DTMPrintMessage.LogDeviceCommunication("Graph ComException=" + seEx.Source + ";" + seEx.Message + ";" + seEx.InnerException + ";" + seEx.StackTrace);
			}
			catch (System.Runtime.InteropServices.ExternalException seEx)
			{
				DTMPrintMessage.LogDeviceCommunication("Graph ExternalException=" + seEx.Source + ";" + seEx.Message + ";" + seEx.InnerException + ";" + seEx.StackTrace);
			}
			catch (System.ArgumentNullException argNEx)
			{
				DTMPrintMessage.LogDeviceCommunication("Graph ArgumentNullException=" + argNEx.Source + ";" + argNEx.Message + ";" + argNEx.InnerException + ";" + argNEx.StackTrace);
			}
			catch (System.ArgumentException argEx)
			{
				DTMPrintMessage.LogDeviceCommunication("Graph ArgumentException=" + argEx.Source + ";" + argEx.Message + ";" + argEx.InnerException + ";" + argEx.StackTrace);
			}
			catch (System.NullReferenceException nulEx)
			{
				DTMPrintMessage.LogDeviceCommunication("Graph NullReferenceException=" + nulEx.Source + ";" + nulEx.Message + ";" + nulEx.InnerException + ";" + nulEx.StackTrace);
			}
			catch (System.SystemException syEx)
            {
				DTMPrintMessage.LogDeviceCommunication("Graph SystemException=" + syEx.Source + ";" + syEx.Message + ";" + syEx.InnerException + ";" + syEx.StackTrace);
			}
			catch (System.Exception ex)
			{
				DTMPrintMessage.LogDeviceCommunication("Graph Exception=" + ex.Source + ";" + ex.Message + ";" + ex.InnerException + ";" + ex.StackTrace);
			}
		}

		/// <summary>
		/// Read-only access to the MDI panel.
		/// </summary>
		public MDIPanel graphPanel
		{
			get
			{
				return this.TotalPanel;
			}
		}

		/// <summary>
		/// Reloads the menu and toolbar texts, then asks each open graph form to reload its own.
		/// </summary>
		public override void ChangeLabelForInternationalization(int LanguageId)
		{	
			this.UpdateStrings();

			// Every form in the panel's table updates its strings; closed forms are no longer in
			// the table.
			Hashtable mdiPanelFormsHashtbl = TotalPanel.MDIPanelFormsHashtbl;
                
			IDictionaryEnumerator mdiPnlFormsEnum = mdiPanelFormsHashtbl.GetEnumerator();
			while (mdiPnlFormsEnum.MoveNext())
			{
				((MDIPanelForm)mdiPnlFormsEnum.Value).UpdateGraphStrings();
			}
		}

        /// <summary>
        /// Sets every menu, toolbar and status text again from GlobalHashTable with the same ids
        /// the constructor used.
        /// </summary>
        public void UpdateStrings()
        {
				_FileMenu.Text = GlobalHashTable.GetString("MISC_File");
				_FilePropertiesBtn.Text = GlobalHashTable.GetString("MISC_FileProperties");
				_OpenBtn.Text = GlobalHashTable.GetString("MISC_Open");
				_CloseBtn.Text = GlobalHashTable.GetString("MISC_Close");

				_GraphsMenu.Text = GlobalHashTable.GetString("GRAPHS");
				_TrendGraphsMenu.Text = GlobalHashTable.GetString("TREND_GRAPHS");
				_NonTrendGraphsMenu.Text = GlobalHashTable.GetString("NON_TREND_GRAPHS");

				_LvlIntfVarTrendChkBox.Text = GlobalHashTable.GetString("LEVEL_INTERFACE_VARIATION_TREND");
				_ErrWrngFlgTrendChkBox.Text  = GlobalHashTable.GetString("ERRORS_WARNINGS_FLAGS_TDR");
				_CurrentOpTrendChkBox.Text = GlobalHashTable.GetString("CURRENT_OUTPUT_TDR_TREND");
				_LvlIntfTrendChkBox.Text  = GlobalHashTable.GetString("LEVEL_INTERFACE_TREND");
				_PulsAmpltdTrendWithGainChkBox.Text  = GlobalHashTable.GetString("PULSE_AMPLITUDE_TREND_WITH_GAIN");
				_PulsAmpltdTrendWithoutGainChkBox.Text  = GlobalHashTable.GetString("PULSE_AMPLITUDE_TREND_WITHOUT_GAIN");
				_DiElecConstTrendChkBox.Text = GlobalHashTable.GetString("DIELECTRIC_CONSTANT_TREND");
				_PrbEndPlsPosTrendChkBox.Text = GlobalHashTable.GetString("PROBE_END_PULSE_POSITION_TREND");
				_RecIntrvlTrenChkBox.Text = GlobalHashTable.GetString("RECORDING_INTERVAL_TDR_TREND");
				_RecTimeTrendChkBox.Text = GlobalHashTable.GetString("RECORDING_TIME_TDR_TREND");
				_ConversionTrendChkBox.Text = GlobalHashTable.GetString("CONVERSION_TDR_TREND");

				_OscilloscopeChkBox.Text = GlobalHashTable.GetString("OSCILLOSCOPE");
				_TankOverviewChkBox.Text = GlobalHashTable.GetString("TANK_OVERVIEW_TDR");
				_MsrdValuesChkBox.Text = GlobalHashTable.GetString("MEASURED_VALUES_TDR");

				_ToolsMenu.Text = GlobalHashTable.GetString("TOOLS");
				_CyclicRefreshBtn.Text = GlobalHashTable.GetString("CYCLIC_REFRESH_SETTINGS");
				_RecordingOptionsBtn.Text = GlobalHashTable.GetString("REC_OPTION");
				_SplitRecFileBtn.Text = GlobalHashTable.GetString("SPLIT_REC_FILE");
				_UserCommentBtn.Text = GlobalHashTable.GetString("ADD_USR_CMNT");

				_AxisMenu.Text = GlobalHashTable.GetString("AXIS");
				_AxisDataBlkChkBox.Text = GlobalHashTable.GetString("ABS_DATA_BLK");
				_AxisAbsoluteTimeChkBox.Text = GlobalHashTable.GetString("ABSOLUTE_TIME");
				_AxisRelativeTimeChkBox.Text = GlobalHashTable.GetString("RELATIVE_TIME");
				_AxisTimeChkBox.Text  = GlobalHashTable.GetString("TIME");
				_AxisDistanceChkBox.Text= GlobalHashTable.GetString("DISTANCE");
				_WindowMenu.Text = GlobalHashTable.GetString("WINDOW");
				_CascadeButton.Text = GlobalHashTable.GetString("CASCADE");
				_TileHorButton.Text = GlobalHashTable.GetString("TILE_HOR");
				_TileVerButton.Text = GlobalHashTable.GetString("TILE_VER");
				_MinAllButton.Text = GlobalHashTable.GetString("MIN_ALL");
				_MaxAllButton.Text = GlobalHashTable.GetString("MAX_ALL");
                _CloseAllButton.Text = GlobalHashTable.GetString("CLOSE_ALL");

				// The logo label is removed and added again after the Help menu gets its new text.
				this.menuBar.Items.Remove(_LogoCmdBarLbl);
				_HelpMenu.Text = GlobalHashTable.GetString("HELP");
				// The new item replaces the stored one, so the next call removes the right label.
				_LogoCmdBarLbl = this.menuBar.Items.AddLabel("", _Logo);
                _AboutButton.Text = GlobalHashTable.GetString("ABOUT");

				_DataBlockLabel.Text = GlobalHashTable.GetString("MISC_Data_Block_No");
				_SpeedLabel.Text  = GlobalHashTable.GetString("MISC_Playback_Speed");
				_SecLabel.Text = GlobalHashTable.GetString("MISC_sec");

				// The "of" label shows the last block id only while a file is open.
				if (dtmPlayer == null)
				{
					_OfLabel.Text = "";
				}
				else
				{
					_OfLabel.Text =  GlobalHashTable.GetString("MISC_of") + " " + dtmPlayer.LastDataBlockId;
				}

				// Fixed at "0", so the online and WHG ids show the MISC_Online text.
				string IsSimulated = "0";
			
				switch (MainDTMObj.GlobalData.ConnStatusStrId)
				{
					case "MISC_Online" :
					case "MISC_CommErr_To_Online" :
					case "MISC_WHG_Present":
					case "MISC_WHG_Not_Present":
						if (IsSimulated == "1")
						{
							_StatusLabel.Text = GlobalHashTable.GetString("MISC_Simulation");
						}
						else if (IsSimulated == "0")
						{
							_StatusLabel.Text = GlobalHashTable.GetString("MISC_Online");
						}
						break;

					case "MISC_Communication_Error" :
					case "MISC_Offline" :
						_StatusLabel.Text = GlobalHashTable.GetString(MainDTMObj.GlobalData.ConnStatusStrId);
						break;
				}
		}
		/// <summary>
		/// Fills the fraction combo of panel 3 or 4 with 1/16 to 15/16 in steps of 1/16, fifteen
		/// entries, and selects 1/16. Another panel name changes nothing.
		/// </summary>
		public void PopulatePanelCombo1_16(string Panel)
		{
			// Each call clears the list first, so repeated calls do not add items twice.
			if (Panel == "Panel3")
			{
				_RecordingOptionsDlg.Panel3ComboBox1.Items.Clear();
				_RecordingOptionsDlg.Panel3ComboBox1.Items.Add("1/16");
				_RecordingOptionsDlg.Panel3ComboBox1.Items.Add("1/8");
				_RecordingOptionsDlg.Panel3ComboBox1.Items.Add("3/16");
				_RecordingOptionsDlg.Panel3ComboBox1.Items.Add("1/4");
				_RecordingOptionsDlg.Panel3ComboBox1.Items.Add("5/16");
				_RecordingOptionsDlg.Panel3ComboBox1.Items.Add("3/8");
				_RecordingOptionsDlg.Panel3ComboBox1.Items.Add("7/16");
				_RecordingOptionsDlg.Panel3ComboBox1.Items.Add("1/2");
				_RecordingOptionsDlg.Panel3ComboBox1.Items.Add("9/16");
				_RecordingOptionsDlg.Panel3ComboBox1.Items.Add("5/8");
				_RecordingOptionsDlg.Panel3ComboBox1.Items.Add("11/16");
				_RecordingOptionsDlg.Panel3ComboBox1.Items.Add("3/4");
				_RecordingOptionsDlg.Panel3ComboBox1.Items.Add("13/16");
				_RecordingOptionsDlg.Panel3ComboBox1.Items.Add("7/8");
				_RecordingOptionsDlg.Panel3ComboBox1.Items.Add("15/16");
				_RecordingOptionsDlg.Panel3ComboBox1.SelectedIndex = 0;
			}
			else if (Panel == "Panel4")
			{
				_RecordingOptionsDlg.Panel4ComboBox1.Items.Clear();
				_RecordingOptionsDlg.Panel4ComboBox1.Items.Add("1/16");
				_RecordingOptionsDlg.Panel4ComboBox1.Items.Add("1/8");
				_RecordingOptionsDlg.Panel4ComboBox1.Items.Add("3/16");
				_RecordingOptionsDlg.Panel4ComboBox1.Items.Add("1/4");
				_RecordingOptionsDlg.Panel4ComboBox1.Items.Add("5/16");
				_RecordingOptionsDlg.Panel4ComboBox1.Items.Add("3/8");
				_RecordingOptionsDlg.Panel4ComboBox1.Items.Add("7/16");
				_RecordingOptionsDlg.Panel4ComboBox1.Items.Add("1/2");
				_RecordingOptionsDlg.Panel4ComboBox1.Items.Add("9/16");
				_RecordingOptionsDlg.Panel4ComboBox1.Items.Add("5/8");
				_RecordingOptionsDlg.Panel4ComboBox1.Items.Add("11/16");
				_RecordingOptionsDlg.Panel4ComboBox1.Items.Add("3/4");
				_RecordingOptionsDlg.Panel4ComboBox1.Items.Add("13/16");
				_RecordingOptionsDlg.Panel4ComboBox1.Items.Add("7/8");
				_RecordingOptionsDlg.Panel4ComboBox1.Items.Add("15/16");
				_RecordingOptionsDlg.Panel4ComboBox1.SelectedIndex = 0;
			}
		}

		/// <summary>
		/// Same as PopulatePanelCombo1_16 but with 1/32 steps, 1/32 to 31/32, thirty-one entries,
		/// with 1/32 selected.
		/// </summary>
		public void PopulatePanelCombo1_32(string Panel)
		{
			if (Panel == "Panel3")
			{
				_RecordingOptionsDlg.Panel3ComboBox1.Items.Clear();
				_RecordingOptionsDlg.Panel3ComboBox1.Items.Add("1/32");
				_RecordingOptionsDlg.Panel3ComboBox1.Items.Add("1/16");
				_RecordingOptionsDlg.Panel3ComboBox1.Items.Add("3/32");
				_RecordingOptionsDlg.Panel3ComboBox1.Items.Add("1/8");
                _RecordingOptionsDlg.Panel3ComboBox1.Items.Add("5/32");
				_RecordingOptionsDlg.Panel3ComboBox1.Items.Add("3/16");
                _RecordingOptionsDlg.Panel3ComboBox1.Items.Add("7/32");
				_RecordingOptionsDlg.Panel3ComboBox1.Items.Add("1/4");
                _RecordingOptionsDlg.Panel3ComboBox1.Items.Add("9/32");
				_RecordingOptionsDlg.Panel3ComboBox1.Items.Add("5/16");
                _RecordingOptionsDlg.Panel3ComboBox1.Items.Add("11/32");
				_RecordingOptionsDlg.Panel3ComboBox1.Items.Add("3/8");
                _RecordingOptionsDlg.Panel3ComboBox1.Items.Add("13/32");
				_RecordingOptionsDlg.Panel3ComboBox1.Items.Add("7/16");
                _RecordingOptionsDlg.Panel3ComboBox1.Items.Add("15/32");
				_RecordingOptionsDlg.Panel3ComboBox1.Items.Add("1/2");
                _RecordingOptionsDlg.Panel3ComboBox1.Items.Add("17/32");
				_RecordingOptionsDlg.Panel3ComboBox1.Items.Add("9/16");
                _RecordingOptionsDlg.Panel3ComboBox1.Items.Add("19/32");
				_RecordingOptionsDlg.Panel3ComboBox1.Items.Add("5/8");
                _RecordingOptionsDlg.Panel3ComboBox1.Items.Add("21/32");
				_RecordingOptionsDlg.Panel3ComboBox1.Items.Add("11/16");
                _RecordingOptionsDlg.Panel3ComboBox1.Items.Add("23/32");
				_RecordingOptionsDlg.Panel3ComboBox1.Items.Add("3/4");
                _RecordingOptionsDlg.Panel3ComboBox1.Items.Add("25/32");
				_RecordingOptionsDlg.Panel3ComboBox1.Items.Add("13/16");
                _RecordingOptionsDlg.Panel3ComboBox1.Items.Add("27/32");
				_RecordingOptionsDlg.Panel3ComboBox1.Items.Add("7/8");
                _RecordingOptionsDlg.Panel3ComboBox1.Items.Add("29/32");
				_RecordingOptionsDlg.Panel3ComboBox1.Items.Add("15/16");
                _RecordingOptionsDlg.Panel3ComboBox1.Items.Add("31/32");
				_RecordingOptionsDlg.Panel3ComboBox1.SelectedIndex = 0;
			}
			else if (Panel == "Panel4")
			{
				_RecordingOptionsDlg.Panel4ComboBox1.Items.Clear();
				_RecordingOptionsDlg.Panel4ComboBox1.Items.Add("1/32");
				_RecordingOptionsDlg.Panel4ComboBox1.Items.Add("1/16");
				_RecordingOptionsDlg.Panel4ComboBox1.Items.Add("3/32");
				_RecordingOptionsDlg.Panel4ComboBox1.Items.Add("1/8");
                _RecordingOptionsDlg.Panel4ComboBox1.Items.Add("5/32");
				_RecordingOptionsDlg.Panel4ComboBox1.Items.Add("3/16");
                _RecordingOptionsDlg.Panel4ComboBox1.Items.Add("7/32");
				_RecordingOptionsDlg.Panel4ComboBox1.Items.Add("1/4");
                _RecordingOptionsDlg.Panel4ComboBox1.Items.Add("9/32");
				_RecordingOptionsDlg.Panel4ComboBox1.Items.Add("5/16");
                _RecordingOptionsDlg.Panel4ComboBox1.Items.Add("11/32");
				_RecordingOptionsDlg.Panel4ComboBox1.Items.Add("3/8");
                _RecordingOptionsDlg.Panel4ComboBox1.Items.Add("13/32");
				_RecordingOptionsDlg.Panel4ComboBox1.Items.Add("7/16");
                _RecordingOptionsDlg.Panel4ComboBox1.Items.Add("15/32");
				_RecordingOptionsDlg.Panel4ComboBox1.Items.Add("1/2");
                _RecordingOptionsDlg.Panel4ComboBox1.Items.Add("17/32");
				_RecordingOptionsDlg.Panel4ComboBox1.Items.Add("9/16");
                _RecordingOptionsDlg.Panel4ComboBox1.Items.Add("19/32");
				_RecordingOptionsDlg.Panel4ComboBox1.Items.Add("5/8");
                _RecordingOptionsDlg.Panel4ComboBox1.Items.Add("21/32");
				_RecordingOptionsDlg.Panel4ComboBox1.Items.Add("11/16");
                _RecordingOptionsDlg.Panel4ComboBox1.Items.Add("23/32");
				_RecordingOptionsDlg.Panel4ComboBox1.Items.Add("3/4");
                _RecordingOptionsDlg.Panel4ComboBox1.Items.Add("25/32");
				_RecordingOptionsDlg.Panel4ComboBox1.Items.Add("13/16");
                _RecordingOptionsDlg.Panel4ComboBox1.Items.Add("27/32");
				_RecordingOptionsDlg.Panel4ComboBox1.Items.Add("7/8");
                _RecordingOptionsDlg.Panel4ComboBox1.Items.Add("29/32");
				_RecordingOptionsDlg.Panel4ComboBox1.Items.Add("15/16");
                _RecordingOptionsDlg.Panel4ComboBox1.Items.Add("31/32");
				_RecordingOptionsDlg.Panel4ComboBox1.SelectedIndex = 0;
			}
		}



		/// <summary>
		/// Toolbar Help - About button.
		/// </summary>
		private void OnAboutButtonClick(Object sender, EventArgs e)
		{
			// The About dialog is created once and kept in MainDTM; later shows only refresh its
			// texts and fonts.
			if(((MainDTM)MainDTMObj).AboutDialog == null)
			{
				((MainDTM)MainDTMObj).AboutDialog = new About((MainDTM)MainDTMObj);
			}
			else
			{
				((MainDTM)MainDTMObj).AboutDialog.UpdateDisplayText();
				((MainDTM)MainDTMObj).AboutDialog.UpdateFonts();
			}
			((MainDTM)MainDTMObj).AboutDialog.ShowDialog();
		}
		#endregion // Menu Event Handlers

		#region Begin Save Record File Methods

		/// <summary>
		/// Offers to save the recording when recording is on, on a separate STA thread for the save
		/// dialog. SaveRecFileEvent is reset first so a waiter blocks until the dialog finishes.
		/// </summary>
		public void SaveRecordFile(bool IsRecordingOn)
		{
			// With recording off nothing happens and the event is not touched.
			if(IsRecordingOn)
			{
				// A save dialog still open is left alone and no second one starts.
				if((_SaveRecordFileThread == null) || (_SaveRecordFileThread != null && !_SaveRecordFileThread.IsAlive))
				{
					// Reset before the thread starts, so the waiting loop in processOnCloseWindow
					// cannot see an earlier signal.
					MainDTMObj.GlobalData.SaveRecFileEvent.Reset();
					_SaveRecordFileThread = new Thread(new ThreadStart(OpenSaveFileDialog));
					// The save dialog needs an STA thread.
					_SaveRecordFileThread.SetApartmentState(ApartmentState.STA);
					_SaveRecordFileThread.Start();
				}
			}
		}

		/// <summary>
		/// Runs on the save thread: asks for a file name, stores it as TargetRecordFileName or
		/// null, and sets the event that releases the waiters.
		/// </summary>
		private void OpenSaveFileDialog()
		{
			SaveFileDialog_Record.Title = GlobalHashTable.GetString("SAVE_REC_FILE");
			// Cancel or an empty name stores null as the target name.
			if(SaveFileDialog_Record.ShowDialog(this) == DialogResult.OK &&
               !GraphUtils.IsStringEmpty(SaveFileDialog_Record.FileName))
				MainDTMObj.GlobalData.TargetRecordFileName = SaveFileDialog_Record.FileName;
			else
				MainDTMObj.GlobalData.TargetRecordFileName = null;
			
			// Set after the name is stored, so a thread released by the event reads the final
			// name.
			MainDTMObj.GlobalData.SaveRecFileEvent.Set();
			_SaveRecordFileThread.Abort();
			_SaveRecordFileThread = null;
		}
		#endregion End Save Record File Methods

		/// <summary>
		/// Code Added for updating WHG dependencies in case DTM has been connected online with WHG and not offline
		/// </summary>
		private void updateWHGDependencies()
		{
			// Runs the WHG-dependent updaters on the global configuration in this order: error
			// handling 1 and 2, HART address display, output functions, search cycle, overfill and
			// level lost bits, current error delay, pulse loss tolerance.
			ConfigData cfg = (ConfigData) ((MainDTM) MainDTMObj).GlobalAppDataMngr.getAppObject("ConfigData");
         
			// Each updater gets the same configuration object; the address display also gets
			// MainDTM.
			cfg.updat.Update_ErrorHandling1(cfg);
            cfg.updat.Update_ErrorHandling2(cfg);
            cfg.updat.Update_HARTAddressDisplay(cfg, (MainDTM) MainDTMObj);
            cfg.updat.Update_OutputFunctions(cfg);
            cfg.updat.Update_GlobalSearchCycle(cfg);
            cfg.updat.Update_OverfillBit(cfg);			
            cfg.updat.Update_LevelLostBit(cfg);			
			cfg.updat.Update_DelayBeforeCurrentError(cfg);
            cfg.updat.Update_PulseLossTolerance(cfg);
		}

		/// <summary>
		/// Shows the file properties for the open record file in playback, or for the current
		/// record file online; otherwise an empty name.
		/// </summary>
		private void OnPropertiesBtnClick(object sender, System.EventArgs e)
		{
			string fileName = string.Empty;
			// Playback takes precedence over online when choosing the file name.
			if(dtmPlayer != null)
				fileName = openFileDialog_Record.FileName;
			else if(MainDTMObj.GlobalData.DTMState == DTMGlobalData.evviraState.Online)
				fileName = MainDTMObj.GlobalData.DTMRecordFileName;

			// Created once and kept; later shows refresh texts and fonts.
			if (_FilePropertiesDialog == null)
				_FilePropertiesDialog = new FileProperties((MainDTM)MainDTMObj);
			else
			{
				_FilePropertiesDialog.UpdateDisplayText();
				_FilePropertiesDialog.UpdateFonts();
			}
			// Each pair of backslashes in the name is turned into one.
			if (fileName != null)
				fileName = fileName.Replace("\\\\", "\\");
			// The label shows the chosen name before the modal show.
			_FilePropertiesDialog.label2.Text = fileName;
			_FilePropertiesDialog.ShowDialog(this);
		}

	}
	#endregion
}
