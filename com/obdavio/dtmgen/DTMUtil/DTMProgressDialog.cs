using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using com.obdavio.dtmgen.DTMOm;

namespace com.obdavio.dtmgen.DTMUtil
{
	/// <summary>
	/// The class represents a user defined control implementation.
	/// It shows a progressbar with appropriate message.
	/// </summary>

	public class DTMProgressDialog : System.Windows.Forms.UserControl
	{

		///Member variables
		private DTMProgressBar _ProgressBar;//Progress Bar
		private System.Windows.Forms.Label _Title;//Title of the progressbar control
		private DTMProgressLabel _Msg;//progress message
		private System.Windows.Forms.Label _Border;

		/// Required designer variable.
		private System.ComponentModel.Container components = null;

		/// Constructor
		public DTMProgressDialog()
		{

			InitializeComponent();
			// The dialog starts hidden, and the owner has to set Visible to show it.
			this.Visible = false;
		}

		/// Dispose of all control components
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
                			components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Controls are added topmost first, so _Border, which fills the control, is drawn behind
		/// the message, title and bar.
		/// </summary>
		private void InitializeComponent()
		{
			this._ProgressBar = new DTMProgressBar();
			this._Title = new System.Windows.Forms.Label();
			this._Msg = new DTMProgressLabel();
			this._Border = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// _ProgressBar
			// 
			this._ProgressBar.Location = new System.Drawing.Point(8, 80);
			this._ProgressBar.Name = "_ProgressBar";
			this._ProgressBar.Size = new System.Drawing.Size(232, 16);
			this._ProgressBar.TabIndex = 0;
			// 
			// _Title
			// 
			this._Title.BackColor = System.Drawing.SystemColors.ActiveCaption;
			this._Title.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this._Title.Dock = System.Windows.Forms.DockStyle.Top;
			this._Title.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this._Title.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this._Title.Name = "_Title";
			this._Title.Size = new System.Drawing.Size(248, 23);
			this._Title.TabIndex = 1;
			this._Title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// _Msg
			// 
			this._Msg.BackColor = System.Drawing.SystemColors.Control;
			this._Msg.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this._Msg.Location = new System.Drawing.Point(8, 32);
			this._Msg.Name = "_Msg";
			this._Msg.Size = new System.Drawing.Size(232, 40);
			this._Msg.TabIndex = 2;
			// 
			// _Border
			// 
			this._Border.BackColor = System.Drawing.SystemColors.Control;
			this._Border.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this._Border.Dock = System.Windows.Forms.DockStyle.Fill;
			this._Border.Name = "_Border";
			this._Border.Size = new System.Drawing.Size(248, 104);
			this._Border.TabIndex = 3;
			// 
			// DTMProgressDialog
			// 
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this._Msg,
																		  this._Title,
																		  this._ProgressBar,
																		  this._Border});
			this.Location = new System.Drawing.Point(250, 200);
			this.Name = "DTMProgressDialog";
			this.Size = new System.Drawing.Size(248, 104);
			this.ResumeLayout(false);

		}
		#endregion

		/// Returns the reference to progress bar
		public DTMProgressBar ProgressBar
		{
			get
			{
				return this._ProgressBar;
			}
		}

		/// Returns the reference to progress title control
		public System.Windows.Forms.Label Title
		{
			get
			{
				return this._Title;
			}
		}

		/// Returns the reference to progress message control
		public DTMProgressLabel Msg
		{
			get
			{
				return this._Msg;
			}
		}

		/// Progress bar whose value the read and write threads set on the dialog's own thread
		public class DTMProgressBar : System.Windows.Forms.ProgressBar
		{
			public new int Value
			{
				get { return base.Value; }
				set
				{
					// Before the handle exists there is no UI thread to post to, so the value is
					// set directly. BeginInvoke returns at once, so an out-of-range value throws
					// later on the UI thread.
					if (InvokeRequired && IsHandleCreated)
						BeginInvoke(new MethodInvoker(delegate { base.Value = value; }));
					else
						base.Value = value;
				}
			}
		}

		/// Message label whose text the read and write threads set on the dialog's own thread
		public class DTMProgressLabel : System.Windows.Forms.Label
		{
			public override string Text
			{
				// Reads are not marshalled to the UI thread.
				get { return base.Text; }
				set
				{
					if (InvokeRequired && IsHandleCreated)
						BeginInvoke(new MethodInvoker(delegate { base.Text = value; }));
					else
						base.Text = value;
				}
			}
		}
	}
}
