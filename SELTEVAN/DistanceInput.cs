/*
 * Asks for a distance, converts it to storage units, stores it together with the pulse type in two
 * DTMVariableData variables, and sends cmd_151 from a worker thread. Init must run before the form
 * is shown: it sets _MainDTMObj, chooses level or interface from the title, and fills in the
 * labels, including the current length unit. OkButton_Click validates the text, writes the
 * variables, starts the thread, and closes the form at once without waiting for the command.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using com.obdavio.dtmgen.csguilib;
using com.obdavio.dtmgen.DTMOm;
using com.obdavio.dtmgen.DTMCommunicator;
using com.obdavio.dtmgen.DTMUtil;

namespace SELTEVAN
{
	/// <summary>
	/// Opened from the level or interface threshold arrow of the oscilloscope: the
	/// distance typed (in the display length unit) is sent to the device, which takes
	/// the pulse found there as the level or interface pulse (command 151).
	/// </summary>
	public class DistanceInput : System.Windows.Forms.Form
	{
		/// <summary>
		/// Set only by Init; every use casts it to MainDTM to reach mdiGraphMgr.
		/// </summary>
		private MainDTMBase _MainDTMObj = null;
		// Pulse forced to the distance: EPulseType.LEVEL or EPulseType.INTERFACE
		private EPulseType _ChosenPulse = EPulseType.LEVEL;
		private System.Windows.Forms.Label DistanceLabel;
		private System.Windows.Forms.TextBox DistanceTextBox;
		private System.Windows.Forms.Label UnitLabel;
		private System.Windows.Forms.Button OkButton;
		private System.Windows.Forms.Button CancelBtn;

		public DistanceInput()
		{
			InitializeComponent();
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.DistanceLabel = new System.Windows.Forms.Label();
			this.DistanceTextBox = new System.Windows.Forms.TextBox();
			this.UnitLabel = new System.Windows.Forms.Label();
			this.OkButton = new System.Windows.Forms.Button();
			this.CancelBtn = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// DistanceLabel
			// 
			this.DistanceLabel.Location = new System.Drawing.Point(12, 16);
			this.DistanceLabel.Name = "DistanceLabel";
			this.DistanceLabel.Size = new System.Drawing.Size(100, 20);
			// 
			// DistanceTextBox
			// 
			this.DistanceTextBox.Location = new System.Drawing.Point(116, 14);
			this.DistanceTextBox.Name = "DistanceTextBox";
			this.DistanceTextBox.Size = new System.Drawing.Size(96, 20);
			this.DistanceTextBox.TabIndex = 0;
			// 
			// UnitLabel
			// 
			this.UnitLabel.Location = new System.Drawing.Point(220, 16);
			this.UnitLabel.Name = "UnitLabel";
			this.UnitLabel.Size = new System.Drawing.Size(80, 20);
			// 
			// OkButton
			// 
			this.OkButton.Location = new System.Drawing.Point(132, 52);
			this.OkButton.Name = "OkButton";
			this.OkButton.Size = new System.Drawing.Size(80, 24);
			this.OkButton.TabIndex = 1;
			this.OkButton.Click += new System.EventHandler(this.OkButton_Click);
			// 
			// CancelBtn
			// 
			this.CancelBtn.Location = new System.Drawing.Point(220, 52);
			this.CancelBtn.Name = "CancelBtn";
			this.CancelBtn.Size = new System.Drawing.Size(80, 24);
			this.CancelBtn.TabIndex = 2;
			this.CancelBtn.Click += new System.EventHandler(this.CancelBtn_Click);
			// 
			// DistanceInput
			// 
			this.AcceptButton = this.OkButton;
			this.CancelButton = this.CancelBtn;
			this.ClientSize = new System.Drawing.Size(312, 88);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.CancelBtn,
																		  this.OkButton,
																		  this.UnitLabel,
																		  this.DistanceTextBox,
																		  this.DistanceLabel});
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "DistanceInput";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.TopMost = true;
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// ScreenTitle names the threshold the input is for: "Level Distance Input" or
		/// "Interface Distance Input".
		/// </summary>
		public void Init(MainDTMBase MainDTMObj, string ScreenTitle)
		{
			_MainDTMObj = MainDTMObj;
			// The title is both the selector and a string key: "Interface Distance Input" gives
			// INTERFACE, and any other title gives LEVEL.
			_ChosenPulse = ScreenTitle.StartsWith("Interface") ? EPulseType.INTERFACE : EPulseType.LEVEL;
			this.Text = GlobalHashTable.GetString(ScreenTitle);
			this.Font = new Font("Arial", 9, FontStyle.Regular);

			// The unit label comes from the Length_Unit parameter's transmitter id and current GUI
			// value.
			ListConfigParam lengthUnit = (ListConfigParam)((MainDTM)_MainDTMObj).mdiGraphMgr.retrieveFieldFirstLevel("ConfigData", "Length_Unit");
			DistanceLabel.Text = GlobalHashTable.GetString("DISTANCE");
			UnitLabel.Text = GlobalHashTable.GetString(GlobalHashTable.GetStringId(lengthUnit.TransmitterId, lengthUnit.GuiVal));
			OkButton.Text = GlobalHashTable.GetString("MISC_OK");
			CancelBtn.Text = GlobalHashTable.GetString("MISC_Cancel");
		}

		private void OkButton_Click(object sender, System.EventArgs e)
		{
			MDIGraphManager graphManager = ((MainDTM)_MainDTMObj).mdiGraphMgr;
			ListConfigParam lengthUnit = (ListConfigParam)graphManager.retrieveFieldFirstLevel("ConfigData", "Length_Unit");
			double distance = 0;
			try
			{
				// Converts the typed text from the display unit to "mm/10". Text the converter
				// cannot parse raises FormatException, which shows an error and leaves the form
				// open for correction.
				distance = Convert.ToDouble(UserDTMConversion.GetUserDTMConversion().ConvertToStorageUnit(
					DistanceTextBox.Text, "mm/10", lengthUnit.GuiVal, string.Empty, lengthUnit.CustomUnitFactor));
			}
			catch (FormatException)
			{
				DTMPrintMessage.ShowErrorFDTUserDialog(GlobalHashTable.GetString("PL_Invalid_Format"), _MainDTMObj);
				return;
			}
			((DTMVariable)graphManager.retrieveFieldFirstLevel("DTMVariableData", "ChosenPulse")).SetGuiVal(((int)_ChosenPulse).ToString());
			((DTMVariable)graphManager.retrieveFieldFirstLevel("DTMVariableData", "DistanceToForce")).SetGuiVal(Math.Round(distance).ToString());

			// Both variables are written before the thread starts, so the command sent on it sees
			// the new values. Registering the thread in ThreadPool keeps track of it.
			Thread t = new Thread(new ThreadStart(this.SendCommand));
			_MainDTMObj.GlobalData.ThreadPool.Add(t);
			t.Start();
			// The form closes without waiting, so no result of cmd_151 is reported here.
			this.Close();
		}

		private void SendCommand()
		{
			MDIGraphManager graphManager = ((MainDTM)_MainDTMObj).mdiGraphMgr;
			graphManager.sendCommand(graphManager.getCmdObject("cmd_151"));
		}

		private void CancelBtn_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}
	}
}
