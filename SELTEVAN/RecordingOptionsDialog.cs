/*
 * Builds the recording-options form in code and keeps the enabled state of every input in step
 * with the chosen radio buttons and the And/Or choice. Each feet-and-inch panel sits at the same
 * place as a value panel, one pair per condition row. UpdateEnabledControls runs in the
 * constructor, on CheckedChanged of all six radio buttons, on every And/Or selection and whenever
 * the form becomes visible. Text is set only when UpdateDisplayText is called. OkButton carries no
 * DialogResult, unlike CancelBtn.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using com.obdavio.dtmgen.csguilib;

namespace SELTEVAN
{
	/// <summary>
	/// Tools - Recording options: when a recording starts (from now on, at a date and
	/// time, or when one or two conditions on the measured values hold) and when it
	/// ends (never, at a date and time, or after hh:mm). The graph window fills the
	/// measurand lists, shows the unit panels and reads the choices when OkButton is
	/// clicked. Panel1/Panel2 take a value in the display unit, Panel3/Panel4 a value
	/// in feet, inches and a fraction of an inch.
	/// </summary>
	public class RecordingOptionsDialog : System.Windows.Forms.Form
	{
		private System.Windows.Forms.GroupBox StartGroupBox;
		private System.Windows.Forms.GroupBox EndGroupBox;
		public System.Windows.Forms.RadioButton FromNowOnRadioBtn;
		public System.Windows.Forms.RadioButton StartOnRadioBtn;
		public System.Windows.Forms.RadioButton WhenRadioBtn;
		public System.Windows.Forms.RadioButton NeverRadioButton;
		public System.Windows.Forms.RadioButton EndOnRadioButton;
		public System.Windows.Forms.RadioButton AfterRadioButton;
		public System.Windows.Forms.DateTimePicker StartDateTimePicker;
		public System.Windows.Forms.DateTimePicker EndDateTimePicker;
		public System.Windows.Forms.TextBox AfterHoursTextBox;
		private System.Windows.Forms.Label AfterHoursLabel;
		public System.Windows.Forms.ComboBox WhenComboBox1;
		public System.Windows.Forms.ComboBox Condition1ComboBox;
		public System.Windows.Forms.ComboBox AndOrComboBox;
		public System.Windows.Forms.ComboBox WhenComboBox2;
		public System.Windows.Forms.ComboBox Condition2ComboBox;
		public System.Windows.Forms.Panel Panel1;
		public System.Windows.Forms.TextBox WhenTextBox1;
		public System.Windows.Forms.Label UnitLabel1;
		public System.Windows.Forms.Panel Panel2;
		public System.Windows.Forms.TextBox WhenTextBox2;
		public System.Windows.Forms.Label UnitLabel2;
		public System.Windows.Forms.Panel Panel3;
		public System.Windows.Forms.TextBox Panel3WhenTextBox1;
		public System.Windows.Forms.TextBox Panel3WhenTextBox2;
		public System.Windows.Forms.ComboBox Panel3ComboBox1;
		public System.Windows.Forms.Label Panel3UnitLabel1;
		public System.Windows.Forms.Panel Panel4;
		public System.Windows.Forms.TextBox Panel4WhenTextBox1;
		public System.Windows.Forms.TextBox Panel4WhenTextBox2;
		public System.Windows.Forms.ComboBox Panel4ComboBox1;
		public System.Windows.Forms.Label Panel4UnitLabel1;
		public System.Windows.Forms.Button OkButton;
		private System.Windows.Forms.Button CancelBtn;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public RecordingOptionsDialog(MainDTMBase MainDTMObj)
		{
			InitializeComponent();

			// Both condition boxes get the same five comparison operators, in this order.
			foreach (ComboBox comboBox in new ComboBox[] { Condition1ComboBox, Condition2ComboBox })
				comboBox.Items.AddRange(new object[] { ">", ">=", "<", "<=", "=" });
			// the first entry: no second condition
			AndOrComboBox.Items.AddRange(new object[] { "-", "And", "Or" });

			// Panel3 and Panel4 lie exactly over Panel1 and Panel2, so hiding them leaves the
			// plain value panels in view at first.
			Panel3.Hide();
			Panel4.Hide();
			// Called with null arguments, since the handler uses neither sender nor e.
			UpdateEnabledControls(null, null);
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// A panel with a value box and a unit label for one condition.
		/// </summary>
		private Panel CreateValuePanel(string name, TextBox textBox, Label unitLabel)
		{
			// Only sizes, places and adds the boxes it is given; the caller keeps its own fields
			// for them and sets the panel's Location afterwards.
			Panel panel = new Panel();
			panel.Name = name;
			panel.Size = new System.Drawing.Size(232, 24);
			textBox.Location = new System.Drawing.Point(0, 0);
			textBox.Size = new System.Drawing.Size(96, 20);
			unitLabel.Location = new System.Drawing.Point(104, 2);
			unitLabel.Size = new System.Drawing.Size(120, 20);
			panel.Controls.AddRange(new Control[] { unitLabel, textBox });
			return panel;
		}

		/// <summary>
		/// A panel with boxes for feet, inches and the fraction of an inch for one condition.
		/// </summary>
		private Panel CreateFeetInchPanel(string name, TextBox feetBox, TextBox inchBox, ComboBox fractionBox, Label unitLabel)
		{
			Panel panel = new Panel();
			panel.Name = name;
			panel.Size = new System.Drawing.Size(232, 24);
			feetBox.Location = new System.Drawing.Point(0, 0);
			feetBox.Size = new System.Drawing.Size(48, 20);
			inchBox.Location = new System.Drawing.Point(52, 0);
			inchBox.Size = new System.Drawing.Size(40, 20);
			// The fraction is picked from a list, not typed. Across the 232-wide panel, feet 0–48,
			// inches 52–92, fraction 96–160 and label 164–232 leave 4-pixel gaps.
			fractionBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			fractionBox.Location = new System.Drawing.Point(96, 0);
			fractionBox.Size = new System.Drawing.Size(64, 21);
			unitLabel.Location = new System.Drawing.Point(164, 2);
			unitLabel.Size = new System.Drawing.Size(68, 20);
			panel.Controls.AddRange(new Control[] { unitLabel, fractionBox, inchBox, feetBox });
			return panel;
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.StartGroupBox = new System.Windows.Forms.GroupBox();
			this.EndGroupBox = new System.Windows.Forms.GroupBox();
			this.FromNowOnRadioBtn = new System.Windows.Forms.RadioButton();
			this.StartOnRadioBtn = new System.Windows.Forms.RadioButton();
			this.WhenRadioBtn = new System.Windows.Forms.RadioButton();
			this.NeverRadioButton = new System.Windows.Forms.RadioButton();
			this.EndOnRadioButton = new System.Windows.Forms.RadioButton();
			this.AfterRadioButton = new System.Windows.Forms.RadioButton();
			this.StartDateTimePicker = new System.Windows.Forms.DateTimePicker();
			this.EndDateTimePicker = new System.Windows.Forms.DateTimePicker();
			this.AfterHoursTextBox = new System.Windows.Forms.TextBox();
			this.AfterHoursLabel = new System.Windows.Forms.Label();
			this.WhenComboBox1 = new System.Windows.Forms.ComboBox();
			this.Condition1ComboBox = new System.Windows.Forms.ComboBox();
			this.AndOrComboBox = new System.Windows.Forms.ComboBox();
			this.WhenComboBox2 = new System.Windows.Forms.ComboBox();
			this.Condition2ComboBox = new System.Windows.Forms.ComboBox();
			this.WhenTextBox1 = new System.Windows.Forms.TextBox();
			this.UnitLabel1 = new System.Windows.Forms.Label();
			this.WhenTextBox2 = new System.Windows.Forms.TextBox();
			this.UnitLabel2 = new System.Windows.Forms.Label();
			this.Panel3WhenTextBox1 = new System.Windows.Forms.TextBox();
			this.Panel3WhenTextBox2 = new System.Windows.Forms.TextBox();
			this.Panel3ComboBox1 = new System.Windows.Forms.ComboBox();
			this.Panel3UnitLabel1 = new System.Windows.Forms.Label();
			this.Panel4WhenTextBox1 = new System.Windows.Forms.TextBox();
			this.Panel4WhenTextBox2 = new System.Windows.Forms.TextBox();
			this.Panel4ComboBox1 = new System.Windows.Forms.ComboBox();
			this.Panel4UnitLabel1 = new System.Windows.Forms.Label();
			this.Panel1 = CreateValuePanel("Panel1", this.WhenTextBox1, this.UnitLabel1);
			this.Panel2 = CreateValuePanel("Panel2", this.WhenTextBox2, this.UnitLabel2);
			this.Panel3 = CreateFeetInchPanel("Panel3", this.Panel3WhenTextBox1, this.Panel3WhenTextBox2, this.Panel3ComboBox1, this.Panel3UnitLabel1);
			this.Panel4 = CreateFeetInchPanel("Panel4", this.Panel4WhenTextBox1, this.Panel4WhenTextBox2, this.Panel4ComboBox1, this.Panel4UnitLabel1);
			this.OkButton = new System.Windows.Forms.Button();
			this.CancelBtn = new System.Windows.Forms.Button();
			this.StartGroupBox.SuspendLayout();
			this.EndGroupBox.SuspendLayout();
			this.SuspendLayout();
			// 
			// FromNowOnRadioBtn
			// 
			this.FromNowOnRadioBtn.Location = new System.Drawing.Point(12, 20);
			this.FromNowOnRadioBtn.Name = "FromNowOnRadioBtn";
			this.FromNowOnRadioBtn.Size = new System.Drawing.Size(120, 20);
			this.FromNowOnRadioBtn.CheckedChanged += new System.EventHandler(this.UpdateEnabledControls);
			// 
			// StartOnRadioBtn
			// 
			this.StartOnRadioBtn.Location = new System.Drawing.Point(12, 46);
			this.StartOnRadioBtn.Name = "StartOnRadioBtn";
			this.StartOnRadioBtn.Size = new System.Drawing.Size(120, 20);
			this.StartOnRadioBtn.CheckedChanged += new System.EventHandler(this.UpdateEnabledControls);
			// 
			// StartDateTimePicker
			// 
			this.StartDateTimePicker.CustomFormat = "yyyy-MM-dd HH:mm";
			this.StartDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.StartDateTimePicker.Location = new System.Drawing.Point(140, 46);
			this.StartDateTimePicker.Name = "StartDateTimePicker";
			this.StartDateTimePicker.Size = new System.Drawing.Size(150, 20);
			// 
			// WhenRadioBtn
			// 
			this.WhenRadioBtn.Location = new System.Drawing.Point(12, 72);
			this.WhenRadioBtn.Name = "WhenRadioBtn";
			this.WhenRadioBtn.Size = new System.Drawing.Size(120, 20);
			this.WhenRadioBtn.CheckedChanged += new System.EventHandler(this.UpdateEnabledControls);
			// 
			// WhenComboBox1
			// 
			this.WhenComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.WhenComboBox1.Location = new System.Drawing.Point(28, 98);
			this.WhenComboBox1.Name = "_WhenComboBox1";
			this.WhenComboBox1.Size = new System.Drawing.Size(160, 21);
			// 
			// Condition1ComboBox
			// 
			this.Condition1ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Condition1ComboBox.Location = new System.Drawing.Point(196, 98);
			this.Condition1ComboBox.Name = "Condition1ComboBox";
			this.Condition1ComboBox.Size = new System.Drawing.Size(48, 21);
			// 
			// Panel1
			// 
			this.Panel1.Location = new System.Drawing.Point(252, 98);
			// 
			// Panel3
			// 
			this.Panel3.Location = new System.Drawing.Point(252, 98);
			// 
			// AndOrComboBox
			// 
			this.AndOrComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.AndOrComboBox.Location = new System.Drawing.Point(28, 126);
			this.AndOrComboBox.Name = "AndOrComboBox";
			this.AndOrComboBox.Size = new System.Drawing.Size(64, 21);
			this.AndOrComboBox.SelectedIndexChanged += new System.EventHandler(this.UpdateEnabledControls);
			// 
			// WhenComboBox2
			// 
			this.WhenComboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.WhenComboBox2.Location = new System.Drawing.Point(28, 154);
			this.WhenComboBox2.Name = "_WhenComboBox2";
			this.WhenComboBox2.Size = new System.Drawing.Size(160, 21);
			// 
			// Condition2ComboBox
			// 
			this.Condition2ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Condition2ComboBox.Location = new System.Drawing.Point(196, 154);
			this.Condition2ComboBox.Name = "Condition2ComboBox";
			this.Condition2ComboBox.Size = new System.Drawing.Size(48, 21);
			// 
			// Panel2
			// 
			this.Panel2.Location = new System.Drawing.Point(252, 154);
			// 
			// Panel4
			// 
			this.Panel4.Location = new System.Drawing.Point(252, 154);
			// 
			// StartGroupBox
			// 
			this.StartGroupBox.Controls.AddRange(new System.Windows.Forms.Control[] {
																						this.Panel4,
																						this.Panel2,
																						this.Condition2ComboBox,
																						this.WhenComboBox2,
																						this.AndOrComboBox,
																						this.Panel3,
																						this.Panel1,
																						this.Condition1ComboBox,
																						this.WhenComboBox1,
																						this.WhenRadioBtn,
																						this.StartDateTimePicker,
																						this.StartOnRadioBtn,
																						this.FromNowOnRadioBtn});
			this.StartGroupBox.Location = new System.Drawing.Point(8, 8);
			this.StartGroupBox.Name = "StartGroupBox";
			this.StartGroupBox.Size = new System.Drawing.Size(496, 188);
			this.StartGroupBox.TabStop = false;
			// 
			// NeverRadioButton
			// 
			this.NeverRadioButton.Location = new System.Drawing.Point(12, 20);
			this.NeverRadioButton.Name = "NeverRadioButton";
			this.NeverRadioButton.Size = new System.Drawing.Size(120, 20);
			this.NeverRadioButton.CheckedChanged += new System.EventHandler(this.UpdateEnabledControls);
			// 
			// EndOnRadioButton
			// 
			this.EndOnRadioButton.Location = new System.Drawing.Point(12, 46);
			this.EndOnRadioButton.Name = "EndOnRadioButton";
			this.EndOnRadioButton.Size = new System.Drawing.Size(120, 20);
			this.EndOnRadioButton.CheckedChanged += new System.EventHandler(this.UpdateEnabledControls);
			// 
			// EndDateTimePicker
			// 
			this.EndDateTimePicker.CustomFormat = "yyyy-MM-dd HH:mm";
			this.EndDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.EndDateTimePicker.Location = new System.Drawing.Point(140, 46);
			this.EndDateTimePicker.Name = "EndDateTimePicker";
			this.EndDateTimePicker.Size = new System.Drawing.Size(150, 20);
			// 
			// AfterRadioButton
			// 
			this.AfterRadioButton.Location = new System.Drawing.Point(12, 72);
			this.AfterRadioButton.Name = "AfterRadioButton";
			this.AfterRadioButton.Size = new System.Drawing.Size(120, 20);
			this.AfterRadioButton.CheckedChanged += new System.EventHandler(this.UpdateEnabledControls);
			// 
			// AfterHoursTextBox
			// 
			this.AfterHoursTextBox.Location = new System.Drawing.Point(140, 72);
			this.AfterHoursTextBox.Name = "AfterHoursTextBox";
			this.AfterHoursTextBox.Size = new System.Drawing.Size(64, 20);
			// 
			// AfterHoursLabel
			// 
			this.AfterHoursLabel.Location = new System.Drawing.Point(212, 74);
			this.AfterHoursLabel.Name = "AfterHoursLabel";
			this.AfterHoursLabel.Size = new System.Drawing.Size(80, 20);
			// 
			// EndGroupBox
			// 
			this.EndGroupBox.Controls.AddRange(new System.Windows.Forms.Control[] {
																					  this.AfterHoursLabel,
																					  this.AfterHoursTextBox,
																					  this.AfterRadioButton,
																					  this.EndDateTimePicker,
																					  this.EndOnRadioButton,
																					  this.NeverRadioButton});
			this.EndGroupBox.Location = new System.Drawing.Point(8, 204);
			this.EndGroupBox.Name = "EndGroupBox";
			this.EndGroupBox.Size = new System.Drawing.Size(496, 104);
			this.EndGroupBox.TabStop = false;
			// 
			// OkButton
			// 
			this.OkButton.Location = new System.Drawing.Point(328, 320);
			this.OkButton.Name = "OkButton";
			this.OkButton.Size = new System.Drawing.Size(80, 24);
			// 
			// CancelBtn
			// 
			this.CancelBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.CancelBtn.Location = new System.Drawing.Point(424, 320);
			this.CancelBtn.Name = "CancelBtn";
			this.CancelBtn.Size = new System.Drawing.Size(80, 24);
			// 
			// RecordingOptionsDialog
			// 
			this.AcceptButton = this.OkButton;
			this.CancelButton = this.CancelBtn;
			this.ClientSize = new System.Drawing.Size(512, 356);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.CancelBtn,
																		  this.OkButton,
																		  this.EndGroupBox,
																		  this.StartGroupBox});
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "RecordingOptionsDialog";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.StartGroupBox.ResumeLayout(false);
			this.EndGroupBox.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Only the inputs of the chosen start and end options can be edited; the
		/// second condition only when it is joined by And or Or.
		/// </summary>
		private void UpdateEnabledControls(object sender, System.EventArgs e)
		{
			// A second condition needs both When and an And/Or index above 0. Index 0 is the "-"
			// entry, and -1, with nothing selected, also means no second condition.
			bool when = WhenRadioBtn.Checked;
			bool second = when && AndOrComboBox.SelectedIndex > 0;
			StartDateTimePicker.Enabled = StartOnRadioBtn.Checked;
			WhenComboBox1.Enabled = when;
			Condition1ComboBox.Enabled = when;
			// Both panels of a row are enabled together, whichever of them is shown.
			Panel1.Enabled = when;
			Panel3.Enabled = when;
			AndOrComboBox.Enabled = when;
			WhenComboBox2.Enabled = second;
			Condition2ComboBox.Enabled = second;
			Panel2.Enabled = second;
			Panel4.Enabled = second;
			// The end date picker and the hours box follow only their own radio buttons, whatever
			// the start choice.
			EndDateTimePicker.Enabled = EndOnRadioButton.Checked;
			AfterHoursTextBox.Enabled = AfterRadioButton.Checked;
		}

		/// <summary>
		/// Each time the dialog is shown the inputs follow the options set by the graph window.
		/// </summary>
		protected override void OnVisibleChanged(EventArgs e)
		{
			// Rechecks the enabled state on becoming visible, before the base class raises
			// VisibleChanged.
			if (Visible)
				UpdateEnabledControls(null, null);
			base.OnVisibleChanged(e);
		}

		/// <summary>
		/// for dynamic change of the text on the labels to other language.
		/// </summary>
		public void UpdateDisplayText()
		{
			// Called again after a language change. Both feet-and-inch labels use one string, and
			// the unit labels of Panel1 and Panel2 are not set here.
			this.Text = GlobalHashTable.GetString("REC_OPTION");
			StartGroupBox.Text = GlobalHashTable.GetString("RecordingOptionsDialog.Start");
			EndGroupBox.Text = GlobalHashTable.GetString("RecordingOptionsDialog.End");
			FromNowOnRadioBtn.Text = GlobalHashTable.GetString("RecordingOptionsDialog.FromNowOn");
			StartOnRadioBtn.Text = GlobalHashTable.GetString("RecordingOptionsDialog.StartOn");
			WhenRadioBtn.Text = GlobalHashTable.GetString("RecordingOptionsDialog.When");
			NeverRadioButton.Text = GlobalHashTable.GetString("RecordingOptionsDialog.Never");
			EndOnRadioButton.Text = GlobalHashTable.GetString("RecordingOptionsDialog.EndOn");
			AfterRadioButton.Text = GlobalHashTable.GetString("RecordingOptionsDialog.After");
			AfterHoursLabel.Text = GlobalHashTable.GetString("RecordingOptionsDialog.HoursMinutes");
			Panel3UnitLabel1.Text = GlobalHashTable.GetString("RecordingOptionsDialog.FeetInch");
			Panel4UnitLabel1.Text = GlobalHashTable.GetString("RecordingOptionsDialog.FeetInch");
			OkButton.Text = GlobalHashTable.GetString("MISC_OK");
			CancelBtn.Text = GlobalHashTable.GetString("MISC_Cancel");
		}
	}
}
