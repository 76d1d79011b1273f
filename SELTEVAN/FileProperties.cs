using System;
using System.Drawing;
using System.Windows.Forms;

namespace SELTEVAN
{
	/// <summary>
	/// File - Properties: the name of the record file being played back or recorded;
	/// the graph window puts it into label2.
	/// </summary>
	public class FileProperties : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label1;
		public System.Windows.Forms.Label label2;
		private System.Windows.Forms.Button OkButton;

		/// <summary>
		/// Texts and fonts are applied right after InitializeComponent, because the controls do not
		/// exist before it.
		/// </summary>
		public FileProperties(MainDTM MainDTMObj)
		{
			InitializeComponent();
			UpdateDisplayText();
			UpdateFonts();
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.OkButton = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(12, 16);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(80, 20);
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(96, 16);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(328, 40);
			// 
			// OkButton
			// 
			this.OkButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.OkButton.Location = new System.Drawing.Point(344, 68);
			this.OkButton.Name = "OkButton";
			this.OkButton.Size = new System.Drawing.Size(80, 24);
			this.OkButton.TabIndex = 0;
			// 
			// FileProperties
			// 
			this.AcceptButton = this.OkButton;
			this.CancelButton = this.OkButton;
			this.ClientSize = new System.Drawing.Size(436, 104);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.OkButton,
																		  this.label2,
																		  this.label1});
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FileProperties";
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
			// Can be called again when the language changes; label2 is not touched because it
			// holds a file name, not a translated string.
			this.Text = GlobalHashTable.GetString("MISC_FileProperties");
			label1.Text = GlobalHashTable.GetString("MISC_File");
			OkButton.Text = GlobalHashTable.GetString("MISC_OK");
		}

		/// <summary>
		/// for setting fonts for all the labels
		/// </summary>
		public void UpdateFonts()
		{
			// Fonts are set in code, so designer font settings would be overridden.
			label1.Font = new Font("Arial", 10, FontStyle.Bold);
			label2.Font = new Font("Arial", 10, FontStyle.Regular);
			OkButton.Font = new Font("Arial", 10, FontStyle.Regular);
		}
	}
}
