/*
 * Modal dialog in which the user types a comment for one data block. The caller fills the
 * read-only block number, calls UpdateDisplayText, because InitializeComponent sets no texts, and
 * reads CommentTextBox after an OK result. Escape maps to Cancel.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SELTEVAN
{
	/// <summary>
	/// Tools - Add user comment: the comment the user types for the data block being
	/// recorded. The graph window records it when the dialog closes with OK.
	/// </summary>
	public class UserCommentDialog : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label DatablockNoLabel;
		/// <summary>
		/// Public so the caller can write the block number; it is read-only and not a tab stop, so
		/// the cursor starts in the comment box.
		/// </summary>
		public System.Windows.Forms.TextBox DatablockNo;
		private System.Windows.Forms.Label CommentLabel;
		/// <summary>
		/// Public and multiline; the caller reads its Text after ShowDialog returns
		/// DialogResult.OK.
		/// </summary>
		public System.Windows.Forms.TextBox CommentTextBox;
		private System.Windows.Forms.Button OkButton;
		private System.Windows.Forms.Button CancelBtn;

		public UserCommentDialog()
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
			this.DatablockNoLabel = new System.Windows.Forms.Label();
			this.DatablockNo = new System.Windows.Forms.TextBox();
			this.CommentLabel = new System.Windows.Forms.Label();
			this.CommentTextBox = new System.Windows.Forms.TextBox();
			this.OkButton = new System.Windows.Forms.Button();
			this.CancelBtn = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// DatablockNoLabel
			// 
			this.DatablockNoLabel.Location = new System.Drawing.Point(12, 16);
			this.DatablockNoLabel.Name = "DatablockNoLabel";
			this.DatablockNoLabel.Size = new System.Drawing.Size(120, 20);
			// 
			// DatablockNo
			// 
			this.DatablockNo.Location = new System.Drawing.Point(136, 14);
			this.DatablockNo.Name = "DatablockNo";
			this.DatablockNo.ReadOnly = true;
			this.DatablockNo.Size = new System.Drawing.Size(96, 20);
			this.DatablockNo.TabStop = false;
			// 
			// CommentLabel
			// 
			this.CommentLabel.Location = new System.Drawing.Point(12, 48);
			this.CommentLabel.Name = "CommentLabel";
			this.CommentLabel.Size = new System.Drawing.Size(120, 20);
			// 
			// CommentTextBox
			// 
			this.CommentTextBox.Location = new System.Drawing.Point(136, 46);
			this.CommentTextBox.Multiline = true;
			this.CommentTextBox.Name = "CommentTextBox";
			this.CommentTextBox.Size = new System.Drawing.Size(264, 80);
			this.CommentTextBox.TabIndex = 0;
			// 
			// OkButton
			// 
			this.OkButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.OkButton.Location = new System.Drawing.Point(232, 140);
			this.OkButton.Name = "OkButton";
			this.OkButton.Size = new System.Drawing.Size(80, 24);
			this.OkButton.TabIndex = 1;
			// 
			// CancelBtn
			// 
			this.CancelBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.CancelBtn.Location = new System.Drawing.Point(320, 140);
			this.CancelBtn.Name = "CancelBtn";
			this.CancelBtn.Size = new System.Drawing.Size(80, 24);
			this.CancelBtn.TabIndex = 2;
			// 
			// UserCommentDialog
			// 
			this.CancelButton = this.CancelBtn;
			this.ClientSize = new System.Drawing.Size(412, 176);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.CancelBtn,
																		  this.OkButton,
																		  this.CommentTextBox,
																		  this.CommentLabel,
																		  this.DatablockNo,
																		  this.DatablockNoLabel});
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "UserCommentDialog";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// for dynamic change of the text on the labels to other language.
		/// </summary>
		public void UpdateDisplayText()
		{
			// The constructor does not call this method, so the caller must do so before the
			// dialog is shown.
			this.Text = GlobalHashTable.GetString("ADD_USR_CMNT");
			DatablockNoLabel.Text = GlobalHashTable.GetString("MISC_Data_Block_No");
			CommentLabel.Text = GlobalHashTable.GetString("UserCommentDialog.Comment");
			OkButton.Text = GlobalHashTable.GetString("MISC_OK");
			CancelBtn.Text = GlobalHashTable.GetString("MISC_Cancel");
		}
	}
}
