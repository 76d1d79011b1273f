using System;
using System.Drawing;
using System.Windows.Forms;
using com.obdavio.dtmgen.DTMOm;

namespace com.obdavio.dtmgen.DTMUtil
{
	/// <summary>
	/// The layout the check dialogs share: a title, a message and a row of buttons ending
	/// with Cancel. A choice "Device" is the button _DeviceButton, labelled MISC_Bn_Device,
	/// and answers DialogReturn.ButtonDevice.
	/// </summary>
	public class CheckDialogBox<DialogReturn> : System.Windows.Forms.Form where DialogReturn : struct
	{
		///Member variables
		private System.Windows.Forms.Label _Title;//Title of the dialog
		private System.Windows.Forms.Label _Msg;//question or warning to the user
		private System.Windows.Forms.Button _CancelButton;
		private DialogReturn _CancelValue;
		protected DialogReturn _ReturnValue;
		private ListConfigParam.StringDelegate _GetString;

		/// Constructor: stringId is the start of the ids of the title and the message,
		/// choices name the buttons left of Cancel, from the left
		protected CheckDialogBox(ListConfigParam.StringDelegate getString, string name, string stringId, DialogReturn cancelValue, params string[] choices)
		{
			// Set first: InitializeComponent fetches every title, message and button text through
			// this delegate.
			_GetString = getString;
			_CancelValue = cancelValue;
			_ReturnValue = cancelValue;
			InitializeComponent(name, stringId, choices);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Cancel sits at x=278 and the choices, 90 pixels apart, end at x=188, so three choices
		/// land at 8, 98 and 188. Each choice needs a DialogReturn member "Button" plus its name,
		/// or Enum.Parse throws.
		/// </summary>
		private void InitializeComponent(string name, string stringId, string[] choices)
		{
			this._Title = new System.Windows.Forms.Label();
			this._Msg = new System.Windows.Forms.Label();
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
			this._Title.Text = _GetString(stringId + "_Title");
			this._Title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// _Msg
			// 
			this._Msg.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this._Msg.Location = new System.Drawing.Point(8, 32);
			this._Msg.Name = "_Msg";
			this._Msg.Size = new System.Drawing.Size(352, 64);
			this._Msg.Text = _GetString(stringId + "_Msg");
			// 
			// _CancelButton
			// 
			this._CancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this._CancelButton.Location = new System.Drawing.Point(278, 104);
			this._CancelButton.Name = "_CancelButton";
			this._CancelButton.Size = new System.Drawing.Size(82, 24);
			this._CancelButton.TabIndex = choices.Length;
			this._CancelButton.Text = _GetString("MISC_Bn_Cancel");
			// 
			// CheckDialogBox
			// 
			this.CancelButton = this._CancelButton;
			this.ClientSize = new System.Drawing.Size(368, 136);
			this.Controls.Add(this._CancelButton);
			// the choices, each 90 pixels left of the next one
			for (int i = choices.Length - 1; i >= 0; i--)
			{
				System.Windows.Forms.Button button = new System.Windows.Forms.Button();
				button.Location = new System.Drawing.Point(188 - 90 * (choices.Length - 1 - i), 104);
				button.Name = "_" + choices[i] + "Button";
				button.Size = new System.Drawing.Size(82, 24);
				button.TabIndex = i;
				button.Text = _GetString("MISC_Bn_" + choices[i]);
				button.Tag = Enum.Parse(typeof(DialogReturn), "Button" + choices[i]);
				button.Click += new System.EventHandler(this.OnChoice);
				this.Controls.Add(button);
			}
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this._Msg,
																		  this._Title});
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = name;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = _GetString(stringId + "_Title");
			this.ResumeLayout(false);

		}
		#endregion

		/// Each time the dialog is shown, closing it without a choice counts as cancel
		protected override void OnVisibleChanged(EventArgs e)
		{
			if (Visible)
				_ReturnValue = _CancelValue;
			base.OnVisibleChanged(e);
		}

		private void OnChoice(object sender, EventArgs e)
		{
			_ReturnValue = (DialogReturn)((Button)sender).Tag;
			// This closes a modally shown dialog; Cancel instead closes with DialogResult.Cancel,
			// keeping the cancel value.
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
