/*
 * Builds a fixed-size dialog, centred on its owner, with a file name box, a From/To pair of block
 * spinners and Save and Cancel buttons, and fills its visible text from GlobalHashTable strings.
 * InitializeComponent sets only layout and tab order, so every caption stays empty until
 * UpdateDisplayText runs.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SELTEVAN
{
	/// <summary>
	/// Tools - Split record file: the data blocks From..To of the record file being
	/// played back are copied into the file named. The graph window sets the block
	/// range, browses for the file and splits when SaveButton is clicked.
	/// </summary>
	public class SplitRecordFileDialog : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label FileNameLabel;
		/// <summary>
		/// Public, like the spinners and Save, so code outside the form can read the values and
		/// attach handlers; this file wires none.
		/// </summary>
		public System.Windows.Forms.TextBox FileNameTextBox;
		public System.Windows.Forms.Button BrowseButton;
		private System.Windows.Forms.Label FromLabel;
		/// <summary>
		/// No Minimum or Maximum is set here, so both spinners keep the NumericUpDown default range
		/// of 0 to 100 unless the caller changes it.
		/// </summary>
		public System.Windows.Forms.NumericUpDown FromDataBlock;
		private System.Windows.Forms.Label ToLabel;
		public System.Windows.Forms.NumericUpDown ToDataBlock;
		public System.Windows.Forms.Button SaveButton;
		/// <summary>
		/// Closes the dialog with DialogResult.Cancel, and as the form's CancelButton it also
		/// answers the Escape key.
		/// </summary>
		private System.Windows.Forms.Button CancelBtn;

		public SplitRecordFileDialog()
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
			this.FileNameLabel = new System.Windows.Forms.Label();
			this.FileNameTextBox = new System.Windows.Forms.TextBox();
			this.BrowseButton = new System.Windows.Forms.Button();
			this.FromLabel = new System.Windows.Forms.Label();
			this.FromDataBlock = new System.Windows.Forms.NumericUpDown();
			this.ToLabel = new System.Windows.Forms.Label();
			this.ToDataBlock = new System.Windows.Forms.NumericUpDown();
			this.SaveButton = new System.Windows.Forms.Button();
			this.CancelBtn = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.FromDataBlock)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ToDataBlock)).BeginInit();
			this.SuspendLayout();
			// 
			// FileNameLabel
			// 
			this.FileNameLabel.Location = new System.Drawing.Point(12, 16);
			this.FileNameLabel.Name = "FileNameLabel";
			this.FileNameLabel.Size = new System.Drawing.Size(100, 20);
			// 
			// FileNameTextBox
			// 
			this.FileNameTextBox.Location = new System.Drawing.Point(116, 14);
			this.FileNameTextBox.Name = "FileNameTextBox";
			this.FileNameTextBox.Size = new System.Drawing.Size(232, 20);
			this.FileNameTextBox.TabIndex = 0;
			// 
			// BrowseButton
			// 
			this.BrowseButton.Location = new System.Drawing.Point(356, 12);
			this.BrowseButton.Name = "BrowseButton";
			this.BrowseButton.Size = new System.Drawing.Size(80, 24);
			this.BrowseButton.TabIndex = 1;
			// 
			// FromLabel
			// 
			this.FromLabel.Location = new System.Drawing.Point(12, 52);
			this.FromLabel.Name = "FromLabel";
			this.FromLabel.Size = new System.Drawing.Size(100, 20);
			// 
			// FromDataBlock
			// 
			this.FromDataBlock.Location = new System.Drawing.Point(116, 50);
			this.FromDataBlock.Name = "FromDataBlock";
			this.FromDataBlock.Size = new System.Drawing.Size(96, 20);
			this.FromDataBlock.TabIndex = 2;
			// 
			// ToLabel
			// 
			this.ToLabel.Location = new System.Drawing.Point(224, 52);
			this.ToLabel.Name = "ToLabel";
			this.ToLabel.Size = new System.Drawing.Size(24, 20);
			// 
			// ToDataBlock
			// 
			this.ToDataBlock.Location = new System.Drawing.Point(252, 50);
			this.ToDataBlock.Name = "ToDataBlock";
			this.ToDataBlock.Size = new System.Drawing.Size(96, 20);
			this.ToDataBlock.TabIndex = 3;
			// 
			// SaveButton
			// 
			this.SaveButton.Location = new System.Drawing.Point(268, 92);
			this.SaveButton.Name = "SaveButton";
			this.SaveButton.Size = new System.Drawing.Size(80, 24);
			this.SaveButton.TabIndex = 4;
			// 
			// CancelBtn
			// 
			this.CancelBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.CancelBtn.Location = new System.Drawing.Point(356, 92);
			this.CancelBtn.Name = "CancelBtn";
			this.CancelBtn.Size = new System.Drawing.Size(80, 24);
			this.CancelBtn.TabIndex = 5;
			// 
			// SplitRecordFileDialog
			// 
			this.CancelButton = this.CancelBtn;
			this.ClientSize = new System.Drawing.Size(448, 128);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.CancelBtn,
																		  this.SaveButton,
																		  this.ToDataBlock,
																		  this.ToLabel,
																		  this.FromDataBlock,
																		  this.FromLabel,
																		  this.BrowseButton,
																		  this.FileNameTextBox,
																		  this.FileNameLabel});
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "SplitRecordFileDialog";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			((System.ComponentModel.ISupportInitialize)(this.FromDataBlock)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ToDataBlock)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// for dynamic change of the text on the labels to other language.
		/// </summary>
		public void UpdateDisplayText()
		{
			this.Text = GlobalHashTable.GetString("SPLIT_REC_FILE");
			FileNameLabel.Text = GlobalHashTable.GetString("MISC_File");
			BrowseButton.Text = GlobalHashTable.GetString("SplitRecordFileDialog.Browse");
			// The From caption joins two looked-up strings with a space.
			FromLabel.Text = GlobalHashTable.GetString("MISC_Data_Block_No") + " " + GlobalHashTable.GetString("MISC_from");
			ToLabel.Text = GlobalHashTable.GetString("MISC_to");
			SaveButton.Text = GlobalHashTable.GetString("SAVE_REC_FILE");
			CancelBtn.Text = GlobalHashTable.GetString("MISC_Cancel");
		}
	}
}
