using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace SELTEVAN
{
	/// <summary>
	/// The user comments stored in the record file being played back, each with the
	/// number of the data block it belongs to.
	/// </summary>
	public class UserCommentsDialog : System.Windows.Forms.Form
	{
		private System.Windows.Forms.ListView CommentsListView;
		private System.Windows.Forms.ColumnHeader DataBlockColumn;
		private System.Windows.Forms.ColumnHeader CommentColumn;
		private System.Windows.Forms.Button CloseButton;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Every item must be a UserComment, or the foreach cast throws. A null list throws, and an
		/// empty list gives an empty view.
		/// </summary>
		public UserCommentsDialog(ArrayList UserComments)
		{
			InitializeComponent();

			// Rows keep the list order. Subitems follow the column order: block number, then
			// comment text.
			foreach (UserComment comment in UserComments)
				CommentsListView.Items.Add(new ListViewItem(new string[] { comment.DataBlockId.ToString(), comment.CommentText }));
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

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.CommentsListView = new System.Windows.Forms.ListView();
			this.DataBlockColumn = new System.Windows.Forms.ColumnHeader();
			this.CommentColumn = new System.Windows.Forms.ColumnHeader();
			this.CloseButton = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// CommentsListView
			// 
			this.CommentsListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																							   this.DataBlockColumn,
																							   this.CommentColumn});
			this.CommentsListView.FullRowSelect = true;
			this.CommentsListView.Location = new System.Drawing.Point(8, 8);
			this.CommentsListView.Name = "CommentsListView";
			this.CommentsListView.Size = new System.Drawing.Size(400, 200);
			this.CommentsListView.TabIndex = 0;
			this.CommentsListView.View = System.Windows.Forms.View.Details;
			// 
			// DataBlockColumn
			// 
			this.DataBlockColumn.Width = 100;
			// 
			// CommentColumn
			// 
			this.CommentColumn.Width = 280;
			// 
			// CloseButton
			// 
			this.CloseButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.CloseButton.Location = new System.Drawing.Point(328, 216);
			this.CloseButton.Name = "CloseButton";
			this.CloseButton.Size = new System.Drawing.Size(80, 24);
			this.CloseButton.TabIndex = 1;
			// 
			// UserCommentsDialog
			// 
			this.CancelButton = this.CloseButton;
			this.ClientSize = new System.Drawing.Size(416, 248);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.CloseButton,
																		  this.CommentsListView});
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "UserCommentsDialog";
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
			// The designer sets no captions, so call this before showing the dialog.
			this.Text = GlobalHashTable.GetString("UserCommentsDialog.Title");
			// These share resource keys with UserCommentDialog, so both dialogs show the same
			// captions.
			DataBlockColumn.Text = GlobalHashTable.GetString("MISC_Data_Block_No");
			CommentColumn.Text = GlobalHashTable.GetString("UserCommentDialog.Comment");
			CloseButton.Text = GlobalHashTable.GetString("MISC_Close");
		}
	}
}
