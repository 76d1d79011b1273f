/*
 * A WinBase screen that loads a firmware file, checks its kind and content, shows its type,
 * version and checksum, and downloads it to a connected device on a worker thread. The loaded file
 * goes into _Firmware only after OnFileOpenDiagOk has read it without error. The Download button
 * is enabled only when a file is loaded and _IsOnline is true; UpdateState and OnFileOpenDiagOk
 * each set it from the other's state. Download and version reads run on threads added to the
 * global ThreadPool and reach the UI through BeginInvoke. After every download attempt, successful
 * or not, the device versions are read again.
 */
using System;
using System.IO;
using System.Text;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

using com.obdavio.dtmgen.DTMOm;
using com.obdavio.dtmgen.DTMCommunicator;
using com.obdavio.dtmgen.DTMUtil;
using com.obdavio.dtmgen.csguilib;

namespace SELTEVAN
{
	/// <summary>
	/// FirmwareForm class : the frame window of the function "Firmware".
	/// Reads a firmware file (Motorola S-record for the main and the companion CPU, COFF for the DSP),
	/// shows its type, version and checksum, downloads it to the device (bulk cmd_190), makes it
	/// the active firmware (cmd_131) and reads the versions back (cmd_130).
	/// </summary>
	public class FirmwareForm : WinBase
	{
		#region Data members
		private System.Windows.Forms.Panel _TitlePanel;
		private System.Windows.Forms.Label _TitleLabel;
		private System.Windows.Forms.Panel _ScreenPanel;
		private System.Windows.Forms.Label _FileLabel;
		private System.Windows.Forms.TextBox _FileText;
		private System.Windows.Forms.Button _BrowseButton;
		private System.Windows.Forms.Label _TypeLabel;
		private System.Windows.Forms.Label _TypeValue;
		private System.Windows.Forms.Label _VersionLabel;
		private System.Windows.Forms.Label _VersionValue;
		private System.Windows.Forms.Label _ChecksumLabel;
		private System.Windows.Forms.Label _ChecksumValue;
		private System.Windows.Forms.ProgressBar _ProgressBar;
		private System.Windows.Forms.Button _DownloadButton;
		private System.Windows.Forms.Label _MainCPUVersionLabel;
		private System.Windows.Forms.Label _MainCPUVersionValue;
		private System.Windows.Forms.Label _CompCPUVersionLabel;
		private System.Windows.Forms.Label _CompCPUVersionValue;
		private System.Windows.Forms.Label _ConnStatusLabel;

		// This is the supplied OpenFileDialog object
		private System.Windows.Forms.OpenFileDialog _FileOpenDiag = null;

		/// <summary>
		/// Null until a file has been read successfully; the download thread relies on it being
		/// set.
		/// </summary>
		private Firmware _Firmware = null;
		/// <summary>
		/// Eight hex characters built from the file's version; they are sent as Firmware_Version
		/// and shown through GetFirmwareVersion.
		/// </summary>
		private string _HexVersion = string.Empty;
		/// <summary>
		/// Tracks the last connection state, so a file loaded while offline does not enable the
		/// Download button.
		/// </summary>
		private bool _IsOnline = false;
		#endregion

		public FirmwareForm()
		{
			// Required for Windows Form Designer support
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this._TitlePanel = new System.Windows.Forms.Panel();
			this._TitleLabel = new System.Windows.Forms.Label();
			this._ScreenPanel = new System.Windows.Forms.Panel();
			this._FileLabel = new System.Windows.Forms.Label();
			this._FileText = new System.Windows.Forms.TextBox();
			this._BrowseButton = new System.Windows.Forms.Button();
			this._TypeLabel = new System.Windows.Forms.Label();
			this._TypeValue = new System.Windows.Forms.Label();
			this._VersionLabel = new System.Windows.Forms.Label();
			this._VersionValue = new System.Windows.Forms.Label();
			this._ChecksumLabel = new System.Windows.Forms.Label();
			this._ChecksumValue = new System.Windows.Forms.Label();
			this._ProgressBar = new System.Windows.Forms.ProgressBar();
			this._DownloadButton = new System.Windows.Forms.Button();
			this._MainCPUVersionLabel = new System.Windows.Forms.Label();
			this._MainCPUVersionValue = new System.Windows.Forms.Label();
			this._CompCPUVersionLabel = new System.Windows.Forms.Label();
			this._CompCPUVersionValue = new System.Windows.Forms.Label();
			this._ConnStatusLabel = new System.Windows.Forms.Label();
			this._FileOpenDiag = new System.Windows.Forms.OpenFileDialog();
			this.SuspendLayout();
			// 
			// _TitleLabel
			// 
			this._TitleLabel.Font = new System.Drawing.Font("Arial", 10, System.Drawing.FontStyle.Regular);
			this._TitleLabel.SetBounds(21, 8, 300, 20);
			this._TitlePanel.Controls.Add(this._TitleLabel);
			this._TitlePanel.SetBounds(8, 8, 560, 40);
			// 
			// File, type, version and checksum of the firmware file
			// 
			this._FileLabel.SetBounds(19, 21, 150, 16);
			this._FileText.SetBounds(170, 18, 270, 24);
			this._FileText.ReadOnly = true;
			this._BrowseButton.SetBounds(450, 18, 96, 24);
			this._BrowseButton.Click += new System.EventHandler(this.OnBrowseButtonClick);
			this._FileOpenDiag.Filter = "Firmware files (*.mot;*.out)|*.mot;*.out|All files (*.*)|*.*";
			this._FileOpenDiag.FileOk += new System.ComponentModel.CancelEventHandler(this.OnFileOpenDiagOk);
			this._TypeLabel.SetBounds(19, 53, 150, 16);
			this._TypeValue.SetBounds(170, 53, 270, 16);
			this._VersionLabel.SetBounds(19, 77, 150, 16);
			this._VersionValue.SetBounds(170, 77, 270, 16);
			this._ChecksumLabel.SetBounds(19, 101, 150, 16);
			this._ChecksumValue.SetBounds(170, 101, 270, 16);
			// 
			// _ProgressBar, _DownloadButton
			// 
			this._ProgressBar.SetBounds(19, 136, 421, 20);
			this._DownloadButton.SetBounds(450, 134, 96, 24);
			this._DownloadButton.Enabled = false;
			this._DownloadButton.Click += new System.EventHandler(this.OnDownloadButtonClick);
			// 
			// Firmware versions of the device
			// 
			this._MainCPUVersionLabel.SetBounds(19, 184, 150, 16);
			this._MainCPUVersionValue.SetBounds(170, 184, 270, 16);
			this._CompCPUVersionLabel.SetBounds(19, 208, 150, 16);
			this._CompCPUVersionValue.SetBounds(170, 208, 270, 16);
			this._ConnStatusLabel.SetBounds(19, 250, 300, 20);
			// 
			// _ScreenPanel
			// 
			this._ScreenPanel.Controls.AddRange(new Control[] {
																  this._FileLabel,
																  this._FileText,
																  this._BrowseButton,
																  this._TypeLabel,
																  this._TypeValue,
																  this._VersionLabel,
																  this._VersionValue,
																  this._ChecksumLabel,
																  this._ChecksumValue,
																  this._ProgressBar,
																  this._DownloadButton,
																  this._MainCPUVersionLabel,
																  this._MainCPUVersionValue,
																  this._CompCPUVersionLabel,
																  this._CompCPUVersionValue,
																  this._ConnStatusLabel});
			foreach (Control ctl in this._ScreenPanel.Controls)
				ctl.Font = new System.Drawing.Font("Arial", 10, System.Drawing.FontStyle.Regular);
			this._ScreenPanel.SetBounds(8, 53, 560, 320);
			// 
			// FirmwareForm
			// 
			this.Controls.AddRange(new Control[] {this._TitlePanel, this._ScreenPanel});
			this.Size = new System.Drawing.Size(580, 380);
			this.ResumeLayout(false);
		}

		/// <summary>
		/// The version "a.b.c.d" (decimal parts) of a 4-byte hex version value as cmd_130 reports it.
		/// </summary>
		public static string GetFirmwareVersion(string HexVersion)
		{
			string Version = string.Empty;
			for (int i = 0; i + 2 <= HexVersion.Length; i += 2)
				Version += (i == 0 ? "" : ".") + Convert.ToInt32(HexVersion.Substring(i, 2), 16).ToString();
			return Version;
		}

		#region WinBase Overrides
		public override void Init()
		{
			OEMCustomizations instOEMCust = (OEMCustomizations)MainDTMObj.GlobalData.OEMCustomizationsObj;
			BackColor = instOEMCust.PanelBorderColor;
			ForeColor = instOEMCust.TextColor;
			_TitlePanel.BackColor = instOEMCust.TitlePanelColor;
			_ScreenPanel.BackColor = instOEMCust.ParameterAreaColor;
			foreach (Button btn in new Button[] {_BrowseButton, _DownloadButton})
			{
				btn.BackColor = instOEMCust.ParameterButtonActiveBackColor;
				btn.ForeColor = instOEMCust.ParameterButtonActiveForeColor;
			}

			UpdateDisplayText();
			// Applies the current connection state immediately; if the device is online, this also
			// starts a version read.
			UpdateState(MainDTMObj.GlobalData.ConnStatusStrId);
		}

		public override void UpdateState(string ChangedTo)
		{
			// Any other state string leaves the screen unchanged.
			switch (ChangedTo)
			{
				case "MISC_Online":
				case "MISC_CommErr_To_Online":
				case "MISC_WHG_Present":
				case "MISC_WHG_Not_Present":
					_ConnStatusLabel.Text = GlobalHashTable.GetString(ChangedTo);
					_IsOnline = true;
					// The button is enabled only when a file has already been loaded.
					_DownloadButton.Enabled = _Firmware != null;
					// The versions are read again each time the device comes online, on a thread
					// so the UI is not blocked.
					Thread t = new Thread(new ThreadStart(ReadVersionsThrdEntryPt));
					MainDTMObj.GlobalData.ThreadPool.Add(t);
					t.Start();
					break;

				case "MISC_Offline":
				case "MISC_Communication_Error":
					_ConnStatusLabel.Text = GlobalHashTable.GetString(ChangedTo);
					_IsOnline = false;
					_DownloadButton.Enabled = false;
					break;
			}
		}
		#endregion

		public void UpdateDisplayText()
		{
			_TitleLabel.Text = GlobalHashTable.GetString("MW_Firmware");
			_FileLabel.Text = GlobalHashTable.GetString("PL_Firmware_File");
			_BrowseButton.Text = GlobalHashTable.GetString("PL_Browse");
			_TypeLabel.Text = GlobalHashTable.GetString("PL_Firmware_Type");
			_VersionLabel.Text = GlobalHashTable.GetString("PL_Firmware_Version");
			_ChecksumLabel.Text = GlobalHashTable.GetString("PL_Firmware_Checksum");
			_DownloadButton.Text = GlobalHashTable.GetString("PL_Download");
			_MainCPUVersionLabel.Text = GlobalHashTable.GetString("PL_MainCPU_Version");
			_CompCPUVersionLabel.Text = GlobalHashTable.GetString("PL_CompCPU_Version");
			_ConnStatusLabel.Text = GlobalHashTable.GetString(MainDTMObj.GlobalData.ConnStatusStrId);
		}

		/// <summary>
		/// The kind of firmware a file holds: a TI COFF file is the DSP's; a Motorola S-record file
		/// ending with an S8 record (24-bit addresses) is the main CPU's, with an S9 record the companion CPU's.
		/// </summary>
		private FirmwareType GetFirmwareType(string FileName)
		{
			byte[] content = File.ReadAllBytes(FileName);
			// A DSP file needs at least 22 bytes and a first 16-bit value of 0xC1 or 0xC2, read in
			// the machine's byte order.
			if (content.Length >= 22 && (BitConverter.ToUInt16(content, 0) == 0xC1 || BitConverter.ToUInt16(content, 0) == 0xC2))
				return FirmwareType.DSP;
			string text = Encoding.ASCII.GetString(content);
			// S8 is tested before S9, so a file containing both record types counts as main CPU
			// firmware.
			if (text.StartsWith("S") && text.Contains("\nS8"))
				return FirmwareType.MainCPU;
			if (text.StartsWith("S") && text.Contains("\nS9"))
				return FirmwareType.Companion;
			return FirmwareType.NONE;
		}

		private void OnBrowseButtonClick(object sender, System.EventArgs e)
		{
			// The file is loaded in the FileOk handler, not here.
			_FileOpenDiag.ShowDialog(this);
		}

		private void OnFileOpenDiagOk(object sender, System.ComponentModel.CancelEventArgs e)
		{
			Firmware firmware = new Firmware();
			firmware.filename = _FileOpenDiag.FileName;
			// The previous file is cleared first, so a failed load leaves nothing that can be
			// downloaded.
			_Firmware = null;
			_FileText.Text = firmware.filename;
			_TypeValue.Text = _VersionValue.Text = _ChecksumValue.Text = string.Empty;
			_DownloadButton.Enabled = false;
			try
			{
				firmware.fmType = GetFirmwareType(firmware.filename);
				// An unknown file kind or empty bundled data is treated as an invalid file.
				if (firmware.fmType == FirmwareType.NONE || firmware.BundleData(BundleDataCategory.All) == string.Empty)
					throw new FormatException();
				// the version of the file name, two decimal digits a part, as the 4 bytes of cmd_190
				_HexVersion = string.Empty;
				// A Firm_Version shorter than eight characters makes Substring throw, and the
				// catch below reports it as an invalid file.
				for (int i = 0; i < 8; i += 2)
					_HexVersion += firmware.GetHex(firmware.Firm_Version.Substring(i, 2));
			}
			catch (Exception)
			{
				// Any exception, including a failed file read, ends here; _Firmware stays null and
				// the fields stay empty.
				DTMPrintMessage.ShowErrorFDTUserDialog(GlobalHashTable.GetString("MISC_Firmware_Invalid_File"), MainDTMObj);
				return;
			}
			_Firmware = firmware;
			_TypeValue.Text = GlobalHashTable.GetString("FW_Type_" + firmware.fmType.ToString());
			_VersionValue.Text = GetFirmwareVersion(_HexVersion);
			// The checksum is shown as four uppercase hex digits, so 4660 appears as "1234".
			_ChecksumValue.Text = firmware.CheckSum.ToString("X4");
			_DownloadButton.Enabled = _IsOnline;
		}

		private void OnDownloadButtonClick(object sender, System.EventArgs e)
		{
			if (DTMPrintMessage.ShowWarningFDTUserDialog(GlobalHashTable.GetString("MISC_Firmware_Download_Confirm"), MainDTMObj) != DTMPrintMessage.ButtonPressed.OK)
				return;
			// Disabling both buttons prevents a second download or a change of file while the
			// thread is running.
			_DownloadButton.Enabled = false;
			_BrowseButton.Enabled = false;
			_ProgressBar.Value = 0;
			Thread t = new Thread(new ThreadStart(DownloadThrdEntryPt));
			MainDTMObj.GlobalData.ThreadPool.Add(t);
			t.Start();
		}

		/// <summary>
		/// Writes the firmware to the device (bulk cmd_190), makes it active (cmd_131) and reads the versions (cmd_130).
		/// </summary>
		private void DownloadThrdEntryPt()
		{
			DTMHartCommunicator hartCommunicator = (DTMHartCommunicator)MainDTMObj.Communicator;
			DTMHartCommand startCmd = (DTMHartCommand)getCmdObject("cmd_190_start_bulk");
			DTMHartCommand actualCmd = (DTMHartCommand)getCmdObject("cmd_190_actual_bulk");
			DTMHartCommand terminateCmd = (DTMHartCommand)getCmdObject("cmd_190_terminate_bulk");
			DTMHartCommand command131 = (DTMHartCommand)getCmdObject("cmd_131");

			((DTMVariable)retrieveFieldFirstLevel("DTMVariableData", "FirmWareType")).SetGuiVal(((int)_Firmware.fmType).ToString());
			((DTMVariable)retrieveFieldFirstLevel("DTMVariableData", "checksum")).SetGuiVal(_Firmware.CheckSum.ToString());
			((DTMVariable)retrieveFieldFirstLevel("DTMVariableData", "Firmware_Version")).SetGuiVal(_HexVersion);

			bool IsSuccess = false;
			try
			{
				// The lock covers both the bulk write and cmd_131, so no other command can run
				// between them. The finally block releases it even if either call throws.
				hartCommunicator.getLock();
				// ShowProgress is called back during the write to move the progress bar.
				DTMGlobalData.CommandResponse Response = hartCommunicator.BulkWriteToDevice(startCmd, actualCmd, terminateCmd, _Firmware,
					BundleDataCategory.All, true, new DTMGlobalData.progressBarDelegate(ShowProgress), GlobalHashTable.GetString("MISC_Writing_Firmware"));
				// the downloaded firmware becomes the active one
				IsSuccess = Response == DTMGlobalData.CommandResponse.SUCCESS &&
					hartCommunicator.SendCommand(command131) && command131.CurrentResponseCode == 0;
			}
			finally
			{
				hartCommunicator.releaseLock();
			}

			// Success requires the bulk write, sending cmd_131, and a response code of 0 from
			// cmd_131.
			if (IsSuccess)
			{
				((MainDTM)MainDTMObj)._ConfigChangedByDTM = true;
				DTMPrintMessage.ShowInfoFDTUserDialog(GlobalHashTable.GetString("MISC_Firmware_Download_Done"), MainDTMObj);
			}
			else
			{
				DTMPrintMessage.ShowErrorFDTUserDialog(GlobalHashTable.GetString("MISC_Firmware_Download_Failed"), MainDTMObj);
			}
			// The versions are read after the lock is released, so the screen shows what the
			// device now reports.
			ReadVersionsThrdEntryPt();
			// Controls are touched through BeginInvoke because this code runs on the download
			// thread. Download is re-enabled only if the device is still online.
			BeginInvoke(new MethodInvoker(delegate
			{
				_BrowseButton.Enabled = true;
				_DownloadButton.Enabled = _IsOnline;
			}));
		}

		private void ShowProgress(string title, int _Value)
		{
			// The short cast passes the value to the framework's progress event as well as to the
			// bar.
			MainDTMObj.GlobalData.DTMEvents.OnProgress(MainDTMObj.GlobalData.SystemTag, title, (short)_Value, true);
			BeginInvoke(new MethodInvoker(delegate { _ProgressBar.Value = _Value; }));
		}

		/// <summary>
		/// Reads the active and the inactive firmware versions of the main and the companion CPU (cmd_130).
		/// </summary>
		private void ReadVersionsThrdEntryPt()
		{
			DTMHartCommand command130 = (DTMHartCommand)getCmdObject("cmd_130");
			// If the send fails or the response code is not 0, nothing is updated and the labels
			// keep their previous text.
			if (!sendCommand(command130) || command130.CurrentResponseCode != 0)
				return;

			string BackEndActiveVer, BackEndNonActiveVer, CompCPUActiveVer, CompCPUNonActiveVer;
			((DTMVariable)retrieveFieldFirstLevel("DTMVariableData", "BackEndActiveVer")).GetGuiVal(out BackEndActiveVer);
			((DTMVariable)retrieveFieldFirstLevel("DTMVariableData", "BackEndNonActiveVer")).GetGuiVal(out BackEndNonActiveVer);
			((DTMVariable)retrieveFieldFirstLevel("DTMVariableData", "CompCPUActiveVer")).GetGuiVal(out CompCPUActiveVer);
			((DTMVariable)retrieveFieldFirstLevel("DTMVariableData", "CompCPUNonActiveVer")).GetGuiVal(out CompCPUNonActiveVer);
			((RangeConfigParam)retrieveFieldFirstLevel("ConfigData", "MainCPU_Active_FirmwareVer")).GuiVal = GetFirmwareVersion(BackEndActiveVer);

			// The strings are read on the worker thread; only the label assignments are passed to
			// the UI thread.
			string inactive = GlobalHashTable.GetString("PL_Firmware_Inactive");
			BeginInvoke(new MethodInvoker(delegate
			{
				_MainCPUVersionValue.Text = GetFirmwareVersion(BackEndActiveVer) + "  (" + inactive + " " + GetFirmwareVersion(BackEndNonActiveVer) + ")";
				_CompCPUVersionValue.Text = GetFirmwareVersion(CompCPUActiveVer) + "  (" + inactive + " " + GetFirmwareVersion(CompCPUNonActiveVer) + ")";
			}));
		}
	}
}
