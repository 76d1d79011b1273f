/*
 * Lets a user log in at a chosen access level by entering a six-key password, either on four
 * on-screen buttons or with the F9 to F12 keys, and sending it to the device. Init must run after
 * construction: it supplies the parent that the image paths, variable lookups and command depend
 * on, and it fills the level combo. Each key press appends two digits to PasswdString and one
 * asterisk to txtPwd. At the sixth press, ProcessCommand writes the password and level into DTM
 * variables, and SendCommand sends cmd_147 on a worker thread. The reply is handled back on the
 * control's thread: on success it raises the global access level and hides the control, otherwise
 * it shows the error and clears the entry.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using com.obdavio.dtmgen.csguilib;
using com.obdavio.dtmgen.DTMOm;
using com.obdavio.dtmgen.DTMCommunicator;
using com.obdavio.dtmgen.DTMUtil;


namespace SELTEVAN
{
	public class Login : UserControl, IHandPaintedControlInterface, IParamScreenInterface
	{
		#region Members
			/// <summary>
			/// Stays null until Init runs, and UpdateDisplayText skips its combo work while it is
			/// null.
			/// </summary>
			private McIntParent		 _Parent = null;

			private System.Windows.Forms.Panel panelDeviceImage;
			private System.Windows.Forms.Panel panelControls;
			private ExternalControls.SimpleDTMCombo UserLevelCombo;
			private System.Windows.Forms.TextBox txtPwd;
			private System.Windows.Forms.Button but_F1;
			private System.Windows.Forms.Button but_F2;
			private System.Windows.Forms.Button but_F3;
			private System.Windows.Forms.Button but_F4;
			private System.Windows.Forms.Label lab_AccessLevel;
			private System.Windows.Forms.Label lab_OldPwd;
			private System.Windows.Forms.Label lab_PressKey;
			ListConfigParam Access_level;
			DTMHartCommand cmd;
			/// <summary>
			/// Holds the digits actually sent as the password, while txtPwd only shows one asterisk
			/// per press. For example, F1, F3, F2, F4, F1, F1 gives "010302040101".
			/// </summary>
			private System.Text.StringBuilder PasswdString;
			private System.Windows.Forms.Label lab_ShortCuts;
			/// <summary>
			/// Counts the characters in PasswdString, two per press, so it is always even and 12
			/// means six presses were entered.
			/// </summary>
			private int Counter=0;
			/// <summary>
			/// Set when input must not change the text box; txtPwd_TextChanged then restores
			/// oldText and clears the flag.
			/// </summary>
			private bool bError = false;
			/// <summary>
			/// The last accepted text of txtPwd, used to undo rejected edits.
			/// </summary>
			private string oldText="";

			private string _ScreenTitle = string.Empty;


			/// <summary>
			/// Written by the SendCommand worker thread and by SetFlag or ResetFlag, and read by
			/// UnInit to decide whether a device command must be stopped.
			/// </summary>
			private bool IsCommandRunning = false;
			#endregion 


		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		


		public Login()
		{
			PasswdString = new System.Text.StringBuilder();
			InitializeComponent();
			// Runs before Init, so _Parent is still null and only the label texts are set here.
			UpdateDisplayText();
            IsCommandRunning = false;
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

		#region IHandPaintedControlInterface Members

		/// <summary>
		/// Does nothing unless a command is in flight. The stop thread is added to the global
		/// thread pool list, as the send thread is.
		/// </summary>
		public void UnInit()
		{

            if ((_Parent != null) && (IsCommandRunning))
            {
                DTMHartCommunicator comm = (DTMHartCommunicator)_Parent.MainDTMObject.Communicator;
                // On a thread of its own, as the other screens stop theirs: it waits for the device lock, which a
                // read holds while it waits for this window's thread
                Thread stopThread = new Thread(new ThreadStart(comm.stopCurrentCommand));
                _Parent.MainDTMObject.GlobalData.ThreadPool.Add(stopThread);
                stopThread.Start();
                IsCommandRunning = false;
            }
		}


		#endregion

	
		#region Public functions
	
		public void Init(McIntParent Parent, String ScreenTitle)
		{
			string imgFile;

			_Parent = Parent;
			_ScreenTitle = ScreenTitle;

			this.BackColor = ((OEMCustomizations)_Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterAreaColor;
			imgFile = _Parent.MainDTMObject.GlobalData.DTMInstalledPath + "/Images/Login_screen";
            // Returns null when Login.bmp is missing, and the fallback then loads the same file
            // directly.
            Bitmap bm = DisplayShortCutKeyNames();
            if (bm != null)
                this.panelDeviceImage.BackgroundImage = (Image)bm;
            else
                this.panelDeviceImage.BackgroundImage = Image.FromFile(imgFile + "/Login.bmp");

			this.but_F1.Image = Image.FromFile(imgFile + "/F1_activ.bmp");
			this.but_F2.Image = Image.FromFile(imgFile + "/F2_activ.bmp");
			this.but_F3.Image = Image.FromFile(imgFile + "/F3_activ.bmp");
			this.but_F4.Image = Image.FromFile(imgFile + "/F4_activ.bmp");

			Access_level = (ListConfigParam)_Parent.retrieveFieldFirstLevel("ConfigData", "AccessLevel");

			UserLevelCombo.Init((_Parent), null, null, new com.obdavio.dtmgen.DTMOm.ListConfigParam.StringDelegate(GlobalHashTable.GetString));
			
			ArrayList AccessLevel = new ArrayList(3);
			
			foreach(ComboMember cm in Access_level.combo_data_source)
			{
				// Levels with code "0" or "4" are never offered in the combo; UpdateDisplayText
				// repeats this same filter.
				if(cm.code != "0" && cm.code !="4")
				{
					AccessLevel.Add(cm); 
				}			
			}
			
			UserLevelCombo.SetDropDownList(Access_level, AccessLevel);
			// Choosing the first entry raises SelectedIndexChanged, which stores the level and
			// resets the password entry with active button images.
			UserLevelCombo.SelectedIndex = 0;
			
			_Parent.SetHelpKeyword(this,GlobalHashTable.GetString("MT_Login"));

		}
		#endregion

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.panelDeviceImage = new System.Windows.Forms.Panel();
			this.panelControls = new System.Windows.Forms.Panel();
			this.but_F4 = new System.Windows.Forms.Button();
			this.but_F3 = new System.Windows.Forms.Button();
			this.but_F2 = new System.Windows.Forms.Button();
			this.but_F1 = new System.Windows.Forms.Button();
			this.txtPwd = new System.Windows.Forms.TextBox();
			this.UserLevelCombo = new ExternalControls.SimpleDTMCombo();
			this.lab_AccessLevel = new System.Windows.Forms.Label();
			this.lab_OldPwd = new System.Windows.Forms.Label();
			this.lab_PressKey = new System.Windows.Forms.Label();
			this.lab_ShortCuts = new System.Windows.Forms.Label();
			this.panelDeviceImage.SuspendLayout();
			this.panelControls.SuspendLayout();
			this.SuspendLayout();
			// 
			// panelDeviceImage
			// 
			this.panelDeviceImage.Controls.Add(this.panelControls);
			this.panelDeviceImage.Location = new System.Drawing.Point(200, 43);
			this.panelDeviceImage.Name = "panelDeviceImage";
			this.panelDeviceImage.Size = new System.Drawing.Size(350, 370);
			this.panelDeviceImage.TabIndex = 0;
			// 
			// panelControls
			// 
			this.panelControls.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(144)), ((System.Byte)(156)), ((System.Byte)(158)));
			this.panelControls.Controls.Add(this.but_F4);
			this.panelControls.Controls.Add(this.but_F3);
			this.panelControls.Controls.Add(this.but_F2);
			this.panelControls.Controls.Add(this.but_F1);
			this.panelControls.Controls.Add(this.txtPwd);
			this.panelControls.Controls.Add(this.UserLevelCombo);
			this.panelControls.Location = new System.Drawing.Point(50, 37);
			this.panelControls.Name = "panelControls";
			this.panelControls.Size = new System.Drawing.Size(158, 170);
			this.panelControls.TabIndex = 0;
			// 
			// but_F4
			// 
			this.but_F4.Location = new System.Drawing.Point(118, 137);
			this.but_F4.Name = "but_F4";
			this.but_F4.Size = new System.Drawing.Size(30, 21);
			this.but_F4.TabIndex = 7;
			this.but_F4.MouseUp += new System.Windows.Forms.MouseEventHandler(this.but_MouseUp);
			this.but_F4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.but_MouseDown);
			// 
			// but_F3
			// 
			this.but_F3.Location = new System.Drawing.Point(82, 137);
			this.but_F3.Name = "but_F3";
			this.but_F3.Size = new System.Drawing.Size(30, 21);
			this.but_F3.TabIndex = 6;
			this.but_F3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.but_MouseUp);
			this.but_F3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.but_MouseDown);
			// 
			// but_F2
			// 
			this.but_F2.Location = new System.Drawing.Point(46, 137);
			this.but_F2.Name = "but_F2";
			this.but_F2.Size = new System.Drawing.Size(30, 21);
			this.but_F2.TabIndex = 5;
			this.but_F2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.but_MouseUp);
			this.but_F2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.but_MouseDown);
			// 
			// but_F1
			// 
			this.but_F1.Location = new System.Drawing.Point(10, 137);
			this.but_F1.Name = "but_F1";
			this.but_F1.Size = new System.Drawing.Size(30, 21);
			this.but_F1.TabIndex = 4;
			this.but_F1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.but_MouseUp);
			this.but_F1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.but_MouseDown);
			// 
			// txtPwd
			// 
			this.txtPwd.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtPwd.Location = new System.Drawing.Point(10, 71);
			this.txtPwd.Name = "txtPwd";
			this.txtPwd.Size = new System.Drawing.Size(138, 21);
			this.txtPwd.TabIndex = 1;
			this.txtPwd.Text = "";
			this.txtPwd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPwd_KeyDown);
			this.txtPwd.TextChanged += new System.EventHandler(this.txtPwd_TextChanged);
			// 
			// UserLevelCombo
			// 
			this.UserLevelCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.UserLevelCombo.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.UserLevelCombo.Location = new System.Drawing.Point(10, 41);
			this.UserLevelCombo.Name = "UserLevelCombo";
			this.UserLevelCombo.Size = new System.Drawing.Size(138, 23);
			this.UserLevelCombo.TabIndex = 0;
			this.UserLevelCombo.SelectedIndexChanged += new System.EventHandler(this.UserLevelCombo_SelectedIndexChanged);
			// 
			// lab_AccessLevel
			// 
			this.lab_AccessLevel.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lab_AccessLevel.Location = new System.Drawing.Point(21, 121);
			this.lab_AccessLevel.Name = "lab_AccessLevel";
			this.lab_AccessLevel.Size = new System.Drawing.Size(123, 17);
			this.lab_AccessLevel.TabIndex = 1;
			// 
			// lab_OldPwd
			// 
			this.lab_OldPwd.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lab_OldPwd.Location = new System.Drawing.Point(21, 151);
			this.lab_OldPwd.Name = "lab_OldPwd";
			this.lab_OldPwd.Size = new System.Drawing.Size(120, 16);
			this.lab_OldPwd.TabIndex = 2;
			// 
			// lab_PressKey
			// 
			this.lab_PressKey.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lab_PressKey.Location = new System.Drawing.Point(21, 221);
			this.lab_PressKey.Name = "lab_PressKey";
			this.lab_PressKey.Size = new System.Drawing.Size(171, 16);
			this.lab_PressKey.TabIndex = 5;
			// 
			// lab_ShortCuts
			// 
			this.lab_ShortCuts.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lab_ShortCuts.Location = new System.Drawing.Point(21, 260);
			this.lab_ShortCuts.Name = "lab_ShortCuts";
			this.lab_ShortCuts.Size = new System.Drawing.Size(175, 16);
			this.lab_ShortCuts.TabIndex = 6;
			// 
			// Login
			// 
			this.BackColor = System.Drawing.SystemColors.Window;
			this.Controls.Add(this.lab_ShortCuts);
			this.Controls.Add(this.lab_PressKey);
			this.Controls.Add(this.lab_OldPwd);
			this.Controls.Add(this.lab_AccessLevel);
			this.Controls.Add(this.panelDeviceImage);
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((System.Byte)(0)));
			this.Name = "Login";
			this.Size = new System.Drawing.Size(628, 440);
			this.panelDeviceImage.ResumeLayout(false);
			this.panelControls.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		#region SSDN buttons.

		/// <summary>
		/// Lets other code mark a command as running, so that UnInit will stop it.
		/// </summary>
		public void SetFlag()
		{
			IsCommandRunning = true;
		}

		public void ResetFlag()
		{
			IsCommandRunning = false;
		}
		#endregion

		/// <summary>
		/// Reloads the label texts from GlobalHashTable. Once Init has run, it also rebuilds the
		/// combo, because the level names come from the same string lookup.
		/// </summary>
		public void UpdateDisplayText()
		{

			lab_AccessLevel.Text = GlobalHashTable.GetString("PL_Login_AccessLevel");
			lab_OldPwd.Text = GlobalHashTable.GetString("PL_Login_Passwd");
			lab_PressKey.Text = GlobalHashTable.GetString("PL_Login_Keys");
			lab_ShortCuts.Text = GlobalHashTable.GetString("PL_Login_ShortCuts");
			if(_Parent != null)
			{
				// Clears the old list before the filtered levels are bound again.
				UserLevelCombo.SetDropDownList(null,null);

				ArrayList AccessLevel = new ArrayList(3);
			
				foreach(ComboMember cm in Access_level.combo_data_source)
				{
					if(cm.code != "0" && cm.code !="4")
					{
						AccessLevel.Add(cm); 
					}			
				}
				UserLevelCombo.SetDropDownList(Access_level, AccessLevel);
				UserLevelCombo.SelectedIndex = 0;
			
				_Parent.SetHelpKeyword(this,GlobalHashTable.GetString("MT_Login"));
				_Parent.SetHelpKeyword(this,GlobalHashTable.GetString("MT_Login"));
			}
		}
		#region IParamScreenInterface Members

		public void UnRegisterCallBacks()
		{
		}

		#endregion

		#region IHandPaintedControlInterface Members

		public void UpdateForUserLevel()
		{
			// Compares by type name, so the menu is refreshed only when the parent is a DTMMenu.
			if(_Parent.GetType().ToString().IndexOf("DTMMenu") != -1)
			{
				((DTMMenu)_Parent).UpdateOptionMenuStatus();
			}	
		}

		#endregion

		public void UpdateControl(object sender)
		{
		}

		private void but_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			string imgFile = _Parent.MainDTMObject.GlobalData.DTMInstalledPath + "/Images/Login_screen";
			// Counter is even, so this is true while fewer than six presses are stored. After the
			// sixth press, the release leaves all four buttons showing the disabled image.
			if(Counter <= 11)
			{
				switch(((Button)sender).Name)
				{
					case "but_F1":
						((Button)sender).Image = Image.FromFile(imgFile + "/F1_activ.bmp");
						break;

					case "but_F2":
						((Button)sender).Image =Image.FromFile( imgFile + "/F2_activ.bmp");
						break;

					case "but_F3":
						((Button)sender).Image = Image.FromFile(imgFile + "/F3_activ.bmp");
						break;

					case "but_F4":
						((Button)sender).Image = Image.FromFile(imgFile + "/F4_activ.bmp");
						break;
						
					default :
						break;
				}
			}
			else
			{
				Enable_Disable_Buttons(false);
			}		
		}

		private void but_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			string imgFile = _Parent.MainDTMObject.GlobalData.DTMInstalledPath + "/Images/Login_screen";

			// Once six presses are stored, further clicks only set bError and add nothing.
			if(Counter <12)
			{
				switch(((Button)sender).Name)
				{
					case "but_F1":
						((Button)sender).Image = Image.FromFile(imgFile + "/F1_pressed.bmp");
						// Each button adds "0" and its own digit, from "01" for F1 to "04" for F4.
						PasswdString.Append("0" + 1.ToString());
						txtPwd.AppendText("*");
						Counter +=2;
						break;

					case "but_F2":
						((Button)sender).Image =Image.FromFile( imgFile + "/F2_pressed.bmp");
						PasswdString.Append("0" + 2.ToString());
						txtPwd.AppendText("*");
						Counter +=2;
						break;

					case "but_F3":
						((Button)sender).Image = Image.FromFile(imgFile + "/F3_pressed.bmp");
						PasswdString.Append("0" + 3.ToString());
						txtPwd.AppendText("*");
						Counter +=2;
						break;

					case "but_F4":
						((Button)sender).Image = Image.FromFile(imgFile + "/F4_pressed.bmp");
						PasswdString.Append("0" + 4.ToString());
						txtPwd.AppendText("*");
						Counter +=2;
						break;
						
					default :
						break;
				}
			
				// Adding two at a time from zero reaches exactly 12 at the sixth press. Input then
				// locks, so the level cannot change while the command runs.
				if(Counter == 12)
				{
					Enable_Disable_Buttons(false);
					this.UserLevelCombo.Enabled = false;
					ProcessCommand();
				}
			}
			else
			{
				bError = true;				
			}
		}

		/// <summary>
		/// F9 to F12 map to the same digits as buttons F1 to F4. Any other key sets bError, so that
		/// txtPwd_TextChanged undoes whatever the key typed.
		/// </summary>
		private void txtPwd_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(Counter < 12)
			{
				switch (e.KeyData)
				{
					case Keys.F9:
						PasswdString.Append("0" + 1.ToString());
						Counter+=2;
						txtPwd.AppendText("*");
						break;
					case Keys.F10:
						PasswdString.Append("0" + 2.ToString());
						Counter+=2;
						txtPwd.AppendText("*");
						e.Handled = true;
						break;
					case Keys.F11:
						PasswdString.Append("0" + 3.ToString());
						Counter+=2;
						txtPwd.AppendText("*");
						break;
					case Keys.F12:
						PasswdString.Append("0" + 4.ToString());
						Counter+=2;
						txtPwd.AppendText("*");
						break;
					default :
						bError = true;
						break;
				}
				if(Counter == 12)
				{
					Enable_Disable_Buttons(false);
					this.UserLevelCombo.Enabled = false;
					ProcessCommand();
				}		
			}
			else
			{
				// Keys pressed after the sixth entry are rejected the same way, and the buttons
				// stay drawn as disabled.
				bError = true;
				Enable_Disable_Buttons(false);
			}
		}

		/// <summary>
		/// Only swaps the button images; the buttons stay clickable, and the Counter checks in the
		/// handlers are what stop further input.
		/// </summary>
		private void Enable_Disable_Buttons(bool Enable_Button)
		{
			string imgFile = _Parent.MainDTMObject.GlobalData.DTMInstalledPath + "/Images/Login_screen";
			if(Enable_Button == true)
			{
				this.but_F1.Image = Image.FromFile(imgFile + "/F1_activ.bmp");
				this.but_F2.Image = Image.FromFile(imgFile + "/F2_activ.bmp");
				this.but_F3.Image = Image.FromFile(imgFile + "/F3_activ.bmp");
				this.but_F4.Image = Image.FromFile(imgFile + "/F4_activ.bmp");
			}
			else
			{
				this.but_F1.Image = Image.FromFile(imgFile + "/F1_disabled.bmp");
				this.but_F2.Image = Image.FromFile(imgFile + "/F2_disabled.bmp");
				this.but_F3.Image = Image.FromFile(imgFile + "/F3_disabled.bmp");
				this.but_F4.Image = Image.FromFile(imgFile + "/F4_disabled.bmp");
			}
		}

		private void txtPwd_TextChanged(object sender, System.EventArgs e)
		{
			if(oldText != txtPwd.Text)
			{
				if(bError == true)
				{
					// Puts back the last accepted text; the assignment raises this event again,
					// but oldText then equals the text, so nothing more happens.
					txtPwd.Text = oldText;
				}
				bError = false;
				oldText = txtPwd.Text;
			}
		}
		/// <summary>
		/// Needs Init to have set Access_level, and is called only once Counter reaches 12.
		/// </summary>
		private void ProcessCommand()
		{
			DTMVariable var_passwd = (DTMVariable)_Parent.retrieveFieldFirstLevel("DTMVariableData", "Password");
			var_passwd.SetGuiVal(PasswdString.ToString());				
			DTMVariable levelRead = (DTMVariable)(_Parent.retrieveFieldFirstLevel("DTMVariableData", "AccLevel"));
			String levelReadString;
			levelReadString= Access_level.GuiVal;
			// Levels "0" to "3" pass through unchanged, and any other value, such as "5", is sent
			// as 1.
			byte level=1;
			if(levelReadString=="0") level=0;
			else if(levelReadString=="1") level=1;
			else if(levelReadString=="2") level=2;
			else if(levelReadString=="3") level=3;
			levelRead.SetGuiVal(level.ToString());			
		
			// The send runs off the window's thread, and the thread is listed in the global thread
			// pool.
			System.Threading.ThreadStart ts= new System.Threading.ThreadStart(SendCommand);
			System.Threading.Thread th= new System.Threading.Thread(ts);
			_Parent.MainDTMObject.GlobalData.ThreadPool .Add(th);
			th.Start();
		}
		private void SendCommand()
		{
			cmd = (DTMHartCommand)_Parent.getCmdObject("cmd_147");
			// The command is given six retries.
			cmd.NoOfRetries = 6;
            IsCommandRunning = true;
			_Parent.sendCommand (cmd);
            IsCommandRunning = false;
			// the answer is shown by the screen's own thread
			if (IsDisposed || Disposing || !IsHandleCreated) return;
			try {
			BeginInvoke(new MethodInvoker(delegate {
			String errString = string.Empty;
			DTMVariable var_encryptedPasswd = (DTMVariable)(_Parent.retrieveFieldFirstLevel("DTMVariableData", "EncryptedPasswd"));
			DTMVariable var_loginStatus = (DTMVariable)_Parent.retrieveFieldFirstLevel("DTMVariableData", "loginStatus");
			// "0000" in loginStatus means the login succeeded; any other value is handled as a
			// failure.
			if(var_loginStatus.GuiVal == "0000")
			{  // Login success
				byte Level = 0; 
				string tmpLevel = Access_level.GuiVal;
				
				if(tmpLevel == "0")
				{
					Level = 0;
				}
				else if(tmpLevel == "1")
				{
					Level  = 1;
				}
				else if(tmpLevel == "2")
				{
					Level = 2;
				}
				else if(tmpLevel == "3")
				{
					Level  = 3;
				}	
				
				// Here any level other than "0" to "3" becomes 0, unlike ProcessCommand, which
				// sends 1 for such a value.
				_Parent.MainDTMObject.GlobalData.UserAccessLevel = Level;
				//Updates the opened windows for the new access level
				foreach(WinBase win in _Parent.MainDTMObject.GlobalData.OpenedWindowList)
				{
					win.UpdateForUserLevel();
				}

				// A successful login hides the control, and the combo is enabled again below.
				this.Visible = false;
								
			}
			else
			{			
				
				errString =UserDTMConversion.ReverseString(var_encryptedPasswd.GuiVal);
				// The reversed text is read as hexadecimal, so "00A1" would give 161, which is
				// added to the error text.
				int errCode=Int32.Parse(errString,System.Globalization.NumberStyles.AllowHexSpecifier);
				DTMPrintMessage.ShowErrorFDTUserDialog(GlobalHashTable.GetString("MISC_ERROR_Login") + errCode,_Parent.MainDTMObject);
				ClearPasswdstring();
				txtPwd.Focus();
					
			}
			// Runs after both success and failure, undoing the lock set at the sixth press.
			this.UserLevelCombo.Enabled = true;
			}));
			} catch (ObjectDisposedException) { } catch (InvalidOperationException) { }
		}

		private void UserLevelCombo_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			object SelectedValue = UserLevelCombo.SelectedValue;
			// The old value goes into the parameter history only when the selection really
			// changed, and a null selection is ignored.
			if(SelectedValue!=null && Access_level.ScreenVal != (String)SelectedValue.ToString())
			{
				_Parent.MainDTMObject.GlobalData.ParamScreenHistory.Add(Access_level, Access_level.ScreenVal);
				Access_level.SetScreenValFromControl((String) SelectedValue.ToString());
			}
			// Any change of level discards the digits entered so far.
			ClearPasswdstring();
		}

		/// <summary>
		/// Returns the entry to its start: active images, empty text, no digits and Counter at
		/// zero. Clearing oldText before the text means the text change is accepted even while
		/// bError is set.
		/// </summary>
		private void ClearPasswdstring()
		{
			this.Enable_Disable_Buttons(true);
			this.oldText = "";
			this.txtPwd.Text = "";
			this.PasswdString.Remove(0,PasswdString.Length);
			Counter = 0;
		}


		/// <summary>
		/// Draws the key names F9 to F12 onto a copy of Login.bmp, 36 pixels apart at y 215, to
		/// label the matching buttons.
		/// </summary>
		private Bitmap DisplayShortCutKeyNames()
        {
     
			string imgFile = _Parent.MainDTMObject.GlobalData.DTMInstalledPath + "/Images/Login_screen";
            Graphics graphic;
            Bitmap bitmap = null;
            SolidBrush drawBrush = new SolidBrush(Color.Black);
            Font font = new Font("Arial", 13);

            if (System.IO.File.Exists(imgFile + "/Login.bmp") == true)
            {
                bitmap = new Bitmap(imgFile + "/Login.bmp");
                graphic = Graphics.FromImage(bitmap);

                graphic.DrawString("F9", font, drawBrush, new Point(64, 215));
                graphic.DrawString("F10", font, drawBrush, new Point(100, 215));
                graphic.DrawString("F11", font, drawBrush, new Point(136, 215));
                graphic.DrawString("F12", font, drawBrush, new Point(172, 215));
            }
            // Null when the image file is missing, and Init then uses its own fallback.
            return bitmap;

        }
	}
}
