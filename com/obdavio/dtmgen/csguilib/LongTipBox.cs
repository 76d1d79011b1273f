/******************************************************************************
/* File		   : LongTipBox.cs
/* Description : This file contains LongTipBox which is user control that will
/*               be added to classes having long and short tip text. same instance
/*				 will be used by all.
/*****************************************************************************/
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace com.obdavio.dtmgen.csguilib
{
	/// <summary>
	/// This is the control class.
	/// </summary>
	public class LongTipBox : System.Windows.Forms.UserControl
	{
		public System.Windows.Forms.TextBox LongTipTextBox;
		private System.Windows.Forms.PictureBox pictureBox1;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public LongTipBox()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
			// Set after designer setup, so the tip can be read and selected but not edited.
			// SetText still replaces it.
			LongTipTextBox.ReadOnly = true;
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

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.LongTipTextBox = new System.Windows.Forms.TextBox();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.SuspendLayout();
			// 
			// LongTipTextBox
			// 
			this.LongTipTextBox.ForeColor = System.Drawing.Color.Black;
			this.LongTipTextBox.Location = new System.Drawing.Point(8, 8);
			this.LongTipTextBox.Multiline = true;
			this.LongTipTextBox.Name = "LongTipTextBox";
			this.LongTipTextBox.Size = new System.Drawing.Size(210, 80);
			this.LongTipTextBox.TabIndex = 1;
			this.LongTipTextBox.Text = "textBox1";
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                          this.LongTipTextBox});
			this.Name = "LongTipBox";
			this.Size = new System.Drawing.Size(225, 96);
			this.ResumeLayout(false);

		}
		#endregion

		// This function sets the string which will be displayed by the box (when any tooltip is opened then it will display this text in the box)
		public void SetText(string text)
		{
			this.LongTipTextBox.Text = text;
		}

		public void SetImage(string imageName,string path)
		{
			// With an empty path nothing is loaded and any earlier image stays.
			if(path != string.Empty)
			{
				path = path + "/Images/";
				// The Bitmap constructor throws if the file is missing. It keeps the file open for
				// as long as the image lives.
				this.pictureBox1.Image = new Bitmap(path+imageName); 
			}
		}
	}
}
