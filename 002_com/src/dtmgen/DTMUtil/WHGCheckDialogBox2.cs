using System;
using System.Drawing;
using System.Windows.Forms;
using com.obdavio.dtmgen.DTMOm;

namespace com.obdavio.dtmgen.DTMUtil
{
	/// <summary>
	/// Second WHG confirmation: the user confirms that the configuration written to the
	/// overfill protection has been checked, before it is sent to the device.
	/// </summary>
	public class WHGCheckDialogBox2 : System.Windows.Forms.Form
	{
		/// The user's choice
		public enum DialogReturn
		{
			ButtonConfirm,
			CANCEL
		}

		///Member variables
		private System.Windows.Forms.Label _Title;//Title of the dialog
		private System.Windows.Forms.Label _Msg;//warning to the user
		private System.Windows.Forms.Button _ConfirmButton;
		private System.Windows.Forms.Button _CancelButton;
		private DialogReturn _ReturnValue = DialogReturn.CANCEL;
		private ListConfigParam.StringDelegate _GetString;

		/// Constructor
		public WHGCheckDialogBox2(ListConfigParam.StringDelegate getString)
		{
			_GetString = getString;
			InitializeComponent();
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this._Title = new System.Windows.Forms.Label();
			this._Msg = new System.Windows.Forms.Label();
			this._ConfirmButton = new System.Windows.Forms.Button();
			this._CancelButton = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// _Title
			// 
			this._Title.BackColor = System.Drawing.SystemColors.ActiveCaption;
			this._Title.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this._Title.Dock = System.Windows.Forms.DockStyle.Top;
			this._Title.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this._Title.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this._Title.Name = "_Title";
			this._Title.Size = new System.Drawing.Size(368, 23);
			this._Title.Text = _GetString("MISC_WHGCheck2_Title");
			this._Title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// _Msg
			// 
			this._Msg.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this._Msg.Location = new System.Drawing.Point(8, 32);
			this._Msg.Name = "_Msg";
			this._Msg.Size = new System.Drawing.Size(352, 64);
			this._Msg.Text = _GetString("MISC_WHGCheck2_Msg");
			// 
			// _ConfirmButton
			// 
			this._ConfirmButton.Location = new System.Drawing.Point(188, 104);
			this._ConfirmButton.Name = "_ConfirmButton";
			this._ConfirmButton.Size = new System.Drawing.Size(82, 24);
			this._ConfirmButton.TabIndex = 0;
			this._ConfirmButton.Text = _GetString("MISC_Bn_Confirm");
			this._ConfirmButton.Click += new System.EventHandler(this.OnConfirm);
			// 
			// _CancelButton
			// 
			this._CancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this._CancelButton.Location = new System.Drawing.Point(278, 104);
			this._CancelButton.Name = "_CancelButton";
			this._CancelButton.Size = new System.Drawing.Size(82, 24);
			this._CancelButton.TabIndex = 1;
			this._CancelButton.Text = _GetString("MISC_Bn_Cancel");
			// 
			// WHGCheckDialogBox2
			// 
			this.CancelButton = this._CancelButton;
			this.ClientSize = new System.Drawing.Size(368, 136);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this._CancelButton,
																		  this._ConfirmButton,
																		  this._Msg,
																		  this._Title});
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "WHGCheckDialogBox2";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = _GetString("MISC_WHGCheck2_Title");
			this.ResumeLayout(false);

		}
		#endregion

		/// Each time the dialog is shown, closing it without confirming counts as cancel
		protected override void OnVisibleChanged(EventArgs e)
		{
			if (Visible)
				_ReturnValue = DialogReturn.CANCEL;
			base.OnVisibleChanged(e);
		}

		private void OnConfirm(object sender, EventArgs e)
		{
			_ReturnValue = DialogReturn.ButtonConfirm;
			this.DialogResult = System.Windows.Forms.DialogResult.OK;
		}

		/// The button the user pressed the last time the dialog was shown
		public DialogReturn ReturnValue
		{
			get
			{
				return _ReturnValue;
			}
		}
	}
}
