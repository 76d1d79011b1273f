/*
 * Shows the device's HART polling address and changes it. Init loads the HARTAddress parameter and
 * the colors, then passes the current connection state to UpdateState. On online-type states,
 * UpdateState starts a worker thread that reads the address with cmd_132. The send button checks
 * the typed address on the UI thread, then starts a worker thread that writes it with cmd_133 and
 * reads it back to confirm the change. Each command runs under the communicator lock, and worker
 * threads hand label and button changes to the UI thread through BeginInvoke.
 */
using System;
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
	/// HartAddress class : the frame window of the function "Hart_Address".
	/// Shows the HART polling address of the device and sends a new one (0 - 15) with cmd_133.
	/// </summary>
	public class HartAddress : WinBase
	{
		#region Data members
		private System.Windows.Forms.Panel _TitlePanel;
		private System.Windows.Forms.Label _TitleLabel;
		private System.Windows.Forms.Panel _ScreenPanel;
		private System.Windows.Forms.Label _CurrentAddressLabel;
		private System.Windows.Forms.Label _CurrentAddressValue;
		private System.Windows.Forms.Label _NewAddressLabel;
		private System.Windows.Forms.TextBox _NewAddressText;
		private System.Windows.Forms.Button _SendButton;
		private System.Windows.Forms.Label _ConnStatusLabel;

		/// <summary>
		/// Stays null until Init runs, and the reads, the send and SetConfigID all use it, so Init
		/// must run first.
		/// </summary>
		private ListConfigParam _HARTAddress = null;
		/// <summary>
		/// Set on the UI thread before the send thread starts. The send thread writes it to the
		/// device and compares the read-back value with it.
		/// </summary>
		private string _NewAddress = string.Empty;
		#endregion

		public HartAddress()
		{
			// Required for Windows Form Designer support
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this._TitlePanel = new System.Windows.Forms.Panel();
			this._TitleLabel = new System.Windows.Forms.Label();
			this._ScreenPanel = new System.Windows.Forms.Panel();
			this._CurrentAddressLabel = new System.Windows.Forms.Label();
			this._CurrentAddressValue = new System.Windows.Forms.Label();
			this._NewAddressLabel = new System.Windows.Forms.Label();
			this._NewAddressText = new System.Windows.Forms.TextBox();
			this._SendButton = new System.Windows.Forms.Button();
			this._ConnStatusLabel = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// _TitleLabel
			// 
			this._TitleLabel.Font = new System.Drawing.Font("Arial", 10, System.Drawing.FontStyle.Regular);
			this._TitleLabel.SetBounds(21, 8, 300, 20);
			this._TitlePanel.Controls.Add(this._TitleLabel);
			this._TitlePanel.SetBounds(8, 8, 560, 40);
			// 
			// _CurrentAddressLabel, _CurrentAddressValue
			// 
			this._CurrentAddressLabel.Font = new System.Drawing.Font("Arial", 10, System.Drawing.FontStyle.Regular);
			this._CurrentAddressLabel.SetBounds(19, 21, 211, 16);
			this._CurrentAddressValue.Font = new System.Drawing.Font("Arial", 10, System.Drawing.FontStyle.Bold);
			this._CurrentAddressValue.SetBounds(240, 21, 176, 16);
			// 
			// _NewAddressLabel, _NewAddressText
			// 
			this._NewAddressLabel.Font = new System.Drawing.Font("Arial", 10, System.Drawing.FontStyle.Regular);
			this._NewAddressLabel.SetBounds(19, 53, 211, 16);
			this._NewAddressText.Font = new System.Drawing.Font("Arial", 10, System.Drawing.FontStyle.Regular);
			this._NewAddressText.SetBounds(240, 50, 60, 24);
			this._NewAddressText.MaxLength = 2;
			// 
			// _SendButton
			// 
			this._SendButton.Font = new System.Drawing.Font("Arial", 10, System.Drawing.FontStyle.Bold);
			this._SendButton.SetBounds(240, 90, 176, 24);
			this._SendButton.Enabled = false;
			this._SendButton.Click += new System.EventHandler(this.OnSendButtonClick);
			// 
			// _ConnStatusLabel
			// 
			this._ConnStatusLabel.Font = new System.Drawing.Font("Arial", 9, System.Drawing.FontStyle.Regular);
			this._ConnStatusLabel.SetBounds(19, 140, 300, 20);
			// 
			// _ScreenPanel
			// 
			this._ScreenPanel.Controls.AddRange(new Control[] {
																  this._CurrentAddressLabel,
																  this._CurrentAddressValue,
																  this._NewAddressLabel,
																  this._NewAddressText,
																  this._SendButton,
																  this._ConnStatusLabel});
			this._ScreenPanel.SetBounds(8, 53, 560, 320);
			// 
			// HartAddress
			// 
			this.Controls.AddRange(new Control[] {this._TitlePanel, this._ScreenPanel});
			this.Size = new System.Drawing.Size(580, 380);
			this.ResumeLayout(false);
		}

		#region WinBase Overrides
		public override void Init()
		{
			OEMCustomizations instOEMCust = (OEMCustomizations)MainDTMObj.GlobalData.OEMCustomizationsObj;
			BackColor = instOEMCust.PanelBorderColor;
			ForeColor = instOEMCust.TextColor;
			_TitlePanel.BackColor = instOEMCust.TitlePanelColor;
			_ScreenPanel.BackColor = instOEMCust.ParameterAreaColor;
			_SendButton.BackColor = instOEMCust.ParameterButtonActiveBackColor;
			_SendButton.ForeColor = instOEMCust.ParameterButtonActiveForeColor;

			// This has to come before the UpdateState call below, because the read thread that
			// UpdateState may start calls SetConfigID, which reads _HARTAddress.
			_HARTAddress = (ListConfigParam)retrieveFieldFirstLevel("ConfigData", "HARTAddress");
			_CurrentAddressValue.Text = _HARTAddress.GuiVal;
			UpdateDisplayText();
			UpdateState(MainDTMObj.GlobalData.ConnStatusStrId);
		}

		/// <summary>
		/// Any id not listed in the switch leaves the screen as it is.
		/// </summary>
		public override void UpdateState(string ChangedTo)
		{
			switch (ChangedTo)
			{
				case "MISC_Online":
				case "MISC_CommErr_To_Online":
				case "MISC_WHG_Present":
				case "MISC_WHG_Not_Present":
					_ConnStatusLabel.Text = GlobalHashTable.GetString(ChangedTo);
					// the address is locked while the device protects against overfill (WHG)
					_SendButton.Enabled = !MainDTMObj.GlobalData.WHGStatusFlag;
					// Each of these states starts a new read, so the address is fetched again
					// whenever the connection comes back.
					Thread t = new Thread(new ThreadStart(ReadAddressThrdEntryPt));
					MainDTMObj.GlobalData.ThreadPool.Add(t);
					t.Start();
					break;

				case "MISC_Offline":
				case "MISC_Communication_Error":
					_ConnStatusLabel.Text = GlobalHashTable.GetString(ChangedTo);
					_SendButton.Enabled = false;
					break;

				case "MISC_Data_From_Device":
					// This refreshes the label from the parameter's current value without talking
					// to the device.
					_CurrentAddressValue.Text = _HARTAddress.GuiVal;
					break;
			}
		}
		#endregion

		public void UpdateDisplayText()
		{
			_TitleLabel.Text = GlobalHashTable.GetString("MW_HART_Address");
			_CurrentAddressLabel.Text = GlobalHashTable.GetString("PL_Current_HART_Address");
			_NewAddressLabel.Text = GlobalHashTable.GetString("PL_New_HART_Address");
			_SendButton.Text = GlobalHashTable.GetString("PL_Send");
			_ConnStatusLabel.Text = GlobalHashTable.GetString(MainDTMObj.GlobalData.ConnStatusStrId);
		}

		private void OnSendButtonClick(object sender, System.EventArgs e)
		{
			int address;
			// Input is trimmed before parsing, so " 7 " becomes 7. Text such as "ab", or a number
			// outside the HARTAddress_0 to HARTAddress_15 codes such as "16", shows the error and
			// sends nothing.
			if (!Int32.TryParse(_NewAddressText.Text.Trim(), out address) ||
				address < Convert.ToInt32(ParamValueCodes.HARTAddress_0) || address > Convert.ToInt32(ParamValueCodes.HARTAddress_15))
			{
				DTMPrintMessage.ShowErrorFDTUserDialog(GlobalHashTable.GetString("MISC_ValueType_OutOfRange") + " (" +
					ParamValueCodes.HARTAddress_0 + " - " + ParamValueCodes.HARTAddress_15 + ")", MainDTMObj);
				return;
			}
			// This stores the parsed number, not the raw text, so "07" becomes "7". The same
			// string is written to the device and compared with the read-back value.
			_NewAddress = address.ToString();
			// The button stays disabled until the send thread re-enables it, so a second send
			// can't start while one is running.
			_SendButton.Enabled = false;
			Thread t = new Thread(new ThreadStart(SendAddressThrdEntryPt));
			MainDTMObj.GlobalData.ThreadPool.Add(t);
			t.Start();
		}

		/// <summary>
		/// Writes the new polling address (cmd_133) and reads back the address the device answers at.
		/// </summary>
		private void SendAddressThrdEntryPt()
		{
			DTMHartCommand command133 = (DTMHartCommand)getCmdObject("cmd_133");
			bool IsWritten = false;
			try
			{
				MainDTMObj.Communicator.getLock();
				// The transmitter id goes into ConfigID, and the new address goes into ConfigVal,
				// before cmd_133 is sent.
				SetConfigID();
				((DTMVariable)retrieveFieldFirstLevel("DTMVariableData", "ConfigVal")).SetGuiVal(_NewAddress);
				// The write counts only if the send succeeds and the device answers with response
				// code 0.
				IsWritten = MainDTMObj.Communicator.SendCommand(command133) && command133.CurrentResponseCode == 0;
			}
			finally
			{
				// The lock is released here because ReadAddress takes it again for cmd_132.
				MainDTMObj.Communicator.releaseLock();
			}

			// the address read back tells whether the device answers at it
			if (IsWritten && ReadAddress() && _HARTAddress.GuiVal == _NewAddress)
			{
				((MainDTM)MainDTMObj)._ConfigChangedByDTM = true;
				DTMPrintMessage.ShowInfoFDTUserDialog(GlobalHashTable.GetString("MISC_HART_Address_Changed") + " " + _NewAddress, MainDTMObj);
			}
			else
				DTMPrintMessage.ShowErrorFDTUserDialog(GlobalHashTable.GetString("MISC_Error_HartCommand"), MainDTMObj);
			// This line runs on the worker thread, so the button change is queued to the UI
			// thread. The button comes back on only while the WHG flag is clear.
			BeginInvoke(new MethodInvoker(delegate { _SendButton.Enabled = !MainDTMObj.GlobalData.WHGStatusFlag; }));
		}

		/// <summary>
		/// This is the thread entry for the reads that UpdateState starts. The result is ignored,
		/// because a failed read simply leaves the display unchanged.
		/// </summary>
		private void ReadAddressThrdEntryPt()
		{
			ReadAddress();
		}

		/// <summary>
		/// Reads the polling address from the device (cmd_132) into the HARTAddress parameter.
		/// </summary>
		private bool ReadAddress()
		{
			DTMHartCommand command132 = (DTMHartCommand)getCmdObject("cmd_132");
			string address = null;
			try
			{
				MainDTMObj.Communicator.getLock();
				SetConfigID();
				// The address stays null unless cmd_132 succeeds with response code 0.
				if (MainDTMObj.Communicator.SendCommand(command132) && command132.CurrentResponseCode == 0)
					((DTMVariable)retrieveFieldFirstLevel("DTMVariableData", "ConfigVal")).GetGuiVal(out address);
			}
			finally
			{
				MainDTMObj.Communicator.releaseLock();
			}
			// When the read fails, the parameter and the label keep their old values.
			if (address == null)
				return false;

			// its dependency (Update_HARTAddressDisplay) makes it the DTM's polling address
			_HARTAddress.SetDeviceValFromDevice(address);
			BeginInvoke(new MethodInvoker(delegate { _CurrentAddressValue.Text = address; }));
			return true;
		}

		/// <summary>
		/// Both commands call this first, so ConfigID always holds the transmitter id of the loaded
		/// HARTAddress parameter.
		/// </summary>
		private void SetConfigID()
		{
			((DTMVariable)retrieveFieldFirstLevel("DTMVariableData", "ConfigID")).SetGuiVal(_HARTAddress.TransmitterId);
		}
	}
}
