using System;
using System.Drawing;
using System.Windows.Forms;
using com.obdavio.dtmgen.DTMOm;

namespace com.obdavio.dtmgen.DTMUtil
{
	/// <summary>
	/// Asked when the configuration in the device has changed while the PC holds
	/// changed parameters: the device data, the PC data, or neither wins.
	/// </summary>
	public class ConfigurationCheckDialogBox : System.Windows.Forms.Form
	{
		/// The user's choice
		public enum DialogReturn
		{
			ButtonDevice,
			ButtonPC,
			ButtonIgnore,
			CANCEL
		}

		///Member variables
		private System.Windows.Forms.Label _Title;//Title of the dialog
		private System.Windows.Forms.Label _Msg;//question to the user
		private System.Windows.Forms.Button _DeviceButton;
		private System.Windows.Forms.Button _PCButton;
		private System.Windows.Forms.Button _IgnoreButton;
		private System.Windows.Forms.Button _CancelButton;
		private DialogReturn _ReturnValue = DialogReturn.ButtonIgnore;
		private ListConfigParam.StringDelegate _GetString;

		/// Constructor
		public ConfigurationCheckDialogBox(ListConfigParam.StringDelegate getString)
		{
			_GetString = getString;
			InitializeComponent();
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this._Title = new System.Windows.Forms.Label();
			this._Msg = new System.Windows.Forms.Label();
			this._DeviceButton = new System.Windows.Forms.Button();
			this._PCButton = new System.Windows.Forms.Button();
			this._IgnoreButton = new System.Windows.Forms.Button();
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
			this._Title.Text = _GetString("MISC_ConfigCheck_Title");
			this._Title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// _Msg
			// 
			this._Msg.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this._Msg.Location = new System.Drawing.Point(8, 32);
			this._Msg.Name = "_Msg";
			this._Msg.Size = new System.Drawing.Size(352, 64);
			this._Msg.Text = _GetString("MISC_ConfigCheck_Msg");
			// 
			// _DeviceButton
			// 
			this._DeviceButton.Location = new System.Drawing.Point(8, 104);
			this._DeviceButton.Name = "_DeviceButton";
			this._DeviceButton.Size = new System.Drawing.Size(82, 24);
			this._DeviceButton.TabIndex = 0;
			this._DeviceButton.Text = _GetString("MISC_Bn_Device");
			this._DeviceButton.Click += new System.EventHandler(this.OnChoice);
			// 
			// _PCButton
			// 
			this._PCButton.Location = new System.Drawing.Point(98, 104);
			this._PCButton.Name = "_PCButton";
			this._PCButton.Size = new System.Drawing.Size(82, 24);
			this._PCButton.TabIndex = 1;
			this._PCButton.Text = _GetString("MISC_Bn_PC");
			this._PCButton.Click += new System.EventHandler(this.OnChoice);
			// 
			// _IgnoreButton
			// 
			this._IgnoreButton.Location = new System.Drawing.Point(188, 104);
			this._IgnoreButton.Name = "_IgnoreButton";
			this._IgnoreButton.Size = new System.Drawing.Size(82, 24);
			this._IgnoreButton.TabIndex = 2;
			this._IgnoreButton.Text = _GetString("MISC_Bn_Ignore");
			this._IgnoreButton.Click += new System.EventHandler(this.OnChoice);
			// 
			// _CancelButton
			// 
			this._CancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this._CancelButton.Location = new System.Drawing.Point(278, 104);
			this._CancelButton.Name = "_CancelButton";
			this._CancelButton.Size = new System.Drawing.Size(82, 24);
			this._CancelButton.TabIndex = 3;
			this._CancelButton.Text = _GetString("MISC_Bn_Cancel");
			// 
			// ConfigurationCheckDialogBox
			// 
			this.CancelButton = this._CancelButton;
			this.ClientSize = new System.Drawing.Size(368, 136);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this._CancelButton,
																		  this._IgnoreButton,
																		  this._PCButton,
																		  this._DeviceButton,
																		  this._Msg,
																		  this._Title});
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ConfigurationCheckDialogBox";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = _GetString("MISC_ConfigCheck_Title");
			this.ResumeLayout(false);

		}
		#endregion

		/// Each time the dialog is shown, closing it without a button counts as cancel
		protected override void OnVisibleChanged(EventArgs e)
		{
			if (Visible)
				_ReturnValue = DialogReturn.CANCEL;
			base.OnVisibleChanged(e);
		}

		private void OnChoice(object sender, EventArgs e)
		{
			if (sender == _DeviceButton)
				_ReturnValue = DialogReturn.ButtonDevice;
			else if (sender == _PCButton)
				_ReturnValue = DialogReturn.ButtonPC;
			else
				_ReturnValue = DialogReturn.ButtonIgnore;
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

		/// Forgets the last answer: no choice is pending
		public void ResetReturnValue()
		{
			_ReturnValue = DialogReturn.ButtonIgnore;
		}
	}
}
