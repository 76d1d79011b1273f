/*
 * Shows the cyclic refresh settings: an interval in seconds, two check boxes for bits of
 * MainDTM.CategoryByte, and a data block count that can be changed only while oscilloscope reading
 * is ticked. Each time the form becomes visible, OnVisibleChanged copies the current MainDTM
 * values into the controls, so edits left from a cancelled showing are dropped. The form writes
 * nothing back to MainDTM; its controls are public so the caller can read the choices. The
 * constructor calls neither UpdateDisplayText nor UpdateFonts.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SELTEVAN
{
	/// <summary>
	/// Tools - Cyclic refresh settings: the refresh interval, whether pulse information
	/// and oscilloscope data are read, and with which data block the oscilloscope is read.
	/// The graph window takes the values when OkButton is clicked.
	/// </summary>
	public class CyclicRefreshSettingsDialogBox : System.Windows.Forms.Form
	{
		// Bits of MainDTM.CategoryByte the check boxes stand for
		private const byte CATEGORY_PULSE_INFO = 2;
		/// <summary>
		/// Each constant is a single bit, so the mask tests in OnVisibleChanged look at that bit
		/// alone.
		/// </summary>
		private const byte CATEGORY_OSCILLOSCOPE = 8;

		/// <summary>
		/// Read only in OnVisibleChanged, so the object passed in must not be null by the time the
		/// form is shown.
		/// </summary>
		private MainDTM _MainDTMObj = null;
		public System.Windows.Forms.CheckBox PulseInfoCheckBox;
		public System.Windows.Forms.CheckBox OscilloscopeCheckBox;
		public System.Windows.Forms.ComboBox TimeIntervalComboBox;
		public System.Windows.Forms.ComboBox RefreshAfterComboBox;
		public System.Windows.Forms.Button OkButton;
		private System.Windows.Forms.Button CancelBtn;
		private System.Windows.Forms.Label TimeIntervalLabel;
		private System.Windows.Forms.Label TimeIntervalUnitLabel;
		private System.Windows.Forms.Label RefreshAfterLabel;
		private System.Windows.Forms.Label RefreshAfterUnitLabel;

		public CyclicRefreshSettingsDialogBox(MainDTM MainDTMObj)
		{
			_MainDTMObj = MainDTMObj;
			InitializeComponent();

			// The items are strings, so SelectItem finds the current value by its text.
			foreach (int seconds in new int[] { 1, 2, 5, 10, 15, 30, 60 })
				TimeIntervalComboBox.Items.Add(seconds.ToString());
			foreach (int blocks in new int[] { 1, 2, 5, 10, 20, 50, 100 })
				RefreshAfterComboBox.Items.Add(blocks.ToString());
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.PulseInfoCheckBox = new System.Windows.Forms.CheckBox();
			this.OscilloscopeCheckBox = new System.Windows.Forms.CheckBox();
			this.TimeIntervalLabel = new System.Windows.Forms.Label();
			this.TimeIntervalComboBox = new System.Windows.Forms.ComboBox();
			this.TimeIntervalUnitLabel = new System.Windows.Forms.Label();
			this.RefreshAfterLabel = new System.Windows.Forms.Label();
			this.RefreshAfterComboBox = new System.Windows.Forms.ComboBox();
			this.RefreshAfterUnitLabel = new System.Windows.Forms.Label();
			this.OkButton = new System.Windows.Forms.Button();
			this.CancelBtn = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// TimeIntervalLabel
			// 
			this.TimeIntervalLabel.Location = new System.Drawing.Point(16, 16);
			this.TimeIntervalLabel.Name = "TimeIntervalLabel";
			this.TimeIntervalLabel.Size = new System.Drawing.Size(160, 21);
			// 
			// TimeIntervalComboBox
			// 
			this.TimeIntervalComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.TimeIntervalComboBox.Location = new System.Drawing.Point(184, 16);
			this.TimeIntervalComboBox.Name = "TimeIntervalComboBox";
			this.TimeIntervalComboBox.Size = new System.Drawing.Size(64, 21);
			this.TimeIntervalComboBox.TabIndex = 0;
			// 
			// TimeIntervalUnitLabel
			// 
			this.TimeIntervalUnitLabel.Location = new System.Drawing.Point(256, 16);
			this.TimeIntervalUnitLabel.Name = "TimeIntervalUnitLabel";
			this.TimeIntervalUnitLabel.Size = new System.Drawing.Size(64, 21);
			// 
			// PulseInfoCheckBox
			// 
			this.PulseInfoCheckBox.Location = new System.Drawing.Point(16, 48);
			this.PulseInfoCheckBox.Name = "PulseInfoCheckBox";
			this.PulseInfoCheckBox.Size = new System.Drawing.Size(304, 21);
			this.PulseInfoCheckBox.TabIndex = 1;
			// 
			// OscilloscopeCheckBox
			// 
			this.OscilloscopeCheckBox.Location = new System.Drawing.Point(16, 76);
			this.OscilloscopeCheckBox.Name = "OscilloscopeCheckBox";
			this.OscilloscopeCheckBox.Size = new System.Drawing.Size(304, 21);
			this.OscilloscopeCheckBox.TabIndex = 2;
			this.OscilloscopeCheckBox.CheckedChanged += new System.EventHandler(this.OscilloscopeCheckBox_CheckedChanged);
			// 
			// RefreshAfterLabel
			// 
			this.RefreshAfterLabel.Location = new System.Drawing.Point(32, 104);
			this.RefreshAfterLabel.Name = "RefreshAfterLabel";
			this.RefreshAfterLabel.Size = new System.Drawing.Size(144, 21);
			// 
			// RefreshAfterComboBox
			// 
			this.RefreshAfterComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.RefreshAfterComboBox.Location = new System.Drawing.Point(184, 104);
			this.RefreshAfterComboBox.Name = "RefreshAfterComboBox";
			this.RefreshAfterComboBox.Size = new System.Drawing.Size(64, 21);
			this.RefreshAfterComboBox.TabIndex = 3;
			// 
			// RefreshAfterUnitLabel
			// 
			this.RefreshAfterUnitLabel.Location = new System.Drawing.Point(256, 104);
			this.RefreshAfterUnitLabel.Name = "RefreshAfterUnitLabel";
			this.RefreshAfterUnitLabel.Size = new System.Drawing.Size(64, 21);
			// 
			// OkButton
			// 
			this.OkButton.Location = new System.Drawing.Point(144, 144);
			this.OkButton.Name = "OkButton";
			this.OkButton.Size = new System.Drawing.Size(80, 24);
			this.OkButton.TabIndex = 4;
			// 
			// CancelBtn
			// 
			this.CancelBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.CancelBtn.Location = new System.Drawing.Point(232, 144);
			this.CancelBtn.Name = "CancelBtn";
			this.CancelBtn.Size = new System.Drawing.Size(80, 24);
			this.CancelBtn.TabIndex = 5;
			// 
			// CyclicRefreshSettingsDialogBox
			// 
			this.AcceptButton = this.OkButton;
			this.CancelButton = this.CancelBtn;
			this.ClientSize = new System.Drawing.Size(328, 184);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.CancelBtn,
																		  this.OkButton,
																		  this.RefreshAfterUnitLabel,
																		  this.RefreshAfterComboBox,
																		  this.RefreshAfterLabel,
																		  this.OscilloscopeCheckBox,
																		  this.PulseInfoCheckBox,
																		  this.TimeIntervalUnitLabel,
																		  this.TimeIntervalComboBox,
																		  this.TimeIntervalLabel});
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "CyclicRefreshSettingsDialogBox";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Each time the dialog is shown it starts from the settings in use.
		/// </summary>
		protected override void OnVisibleChanged(EventArgs e)
		{
			if (Visible)
			{
				// For example, a CategoryByte of 10 (8 | 2) ticks both boxes, and a CategoryByte
				// of 2 ticks only the pulse information box.
				PulseInfoCheckBox.Checked = (_MainDTMObj.CategoryByte & CATEGORY_PULSE_INFO) == CATEGORY_PULSE_INFO;
				OscilloscopeCheckBox.Checked = (_MainDTMObj.CategoryByte & CATEGORY_OSCILLOSCOPE) == CATEGORY_OSCILLOSCOPE;
				// The interval is divided by 1000 to match the seconds in the list, so 5000
				// selects "5".
				SelectItem(TimeIntervalComboBox, (_MainDTMObj.CyclicRefreshInterval / 1000).ToString());
				SelectItem(RefreshAfterComboBox, _MainDTMObj.RefreshAfter.ToString());
				// Set here as well as in the handler because assigning Checked raises
				// CheckedChanged only when the value actually changes.
				RefreshAfterComboBox.Enabled = OscilloscopeCheckBox.Checked;
			}
			base.OnVisibleChanged(e);
		}

		private void SelectItem(ComboBox comboBox, string value)
		{
			comboBox.SelectedItem = value;
			// An item is matched by string equality, for example "10" matches the fourth interval.
			// If nothing is selected afterwards, the first item is taken, so neither list is left
			// without a selection.
			if (comboBox.SelectedIndex < 0)
				comboBox.SelectedIndex = 0;
		}

		private void OscilloscopeCheckBox_CheckedChanged(object sender, System.EventArgs e)
		{
			// Keeps the block count usable only while oscilloscope data is being read.
			RefreshAfterComboBox.Enabled = OscilloscopeCheckBox.Checked;
		}

		/// <summary>
		/// for dynamic change of the text on the labels to other language.
		/// </summary>
		public void UpdateDisplayText()
		{
			this.Text = GlobalHashTable.GetString("CYCLIC_REFRESH_SETTINGS");
			TimeIntervalLabel.Text = GlobalHashTable.GetString("CyclicRefreshSettingsDialogBox.TimeInterval");
			TimeIntervalUnitLabel.Text = GlobalHashTable.GetString("MISC_sec");
			PulseInfoCheckBox.Text = GlobalHashTable.GetString("CyclicRefreshSettingsDialogBox.PulseInfo");
			OscilloscopeCheckBox.Text = GlobalHashTable.GetString("OSCILLOSCOPE");
			RefreshAfterLabel.Text = GlobalHashTable.GetString("CyclicRefreshSettingsDialogBox.RefreshAfter");
			RefreshAfterUnitLabel.Text = GlobalHashTable.GetString("CyclicRefreshSettingsDialogBox.DataBlocks");
			OkButton.Text = GlobalHashTable.GetString("MISC_OK");
			CancelBtn.Text = GlobalHashTable.GetString("MISC_Cancel");
		}

		/// <summary>
		/// for setting fonts for all the labels
		/// </summary>
		public void UpdateFonts()
		{
			// Only direct children of the form are visited; every control here is added straight
			// to the form.
			foreach (Control control in this.Controls)
				control.Font = new Font("Arial", 9, FontStyle.Regular);
		}
	}
}
