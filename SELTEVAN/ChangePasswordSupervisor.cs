/*
 * Lets the user change a device password by entering three six-key codes (old, new and
 * confirmation) with the F1–F4 keys or the four on-screen buttons. Keyboard and mouse handlers
 * both add a two-character code per press to one of three buffers and move Counter forward by two,
 * enabling each text box in turn. At 36 characters ProcessCommand checks that the new and
 * confirmation codes match, writes access level and passwords into DTM variables, and starts
 * SendCommand on a worker thread. SendCommand sends cmd_144 and passes the outcome back to the UI
 * thread, where success hides the screen and failure resets every field. IsCommandRunning is
 * shared between that worker and UnInit so a forced close can stop the command in flight.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading;
using com.obdavio.dtmgen.csguilib;
using com.obdavio.dtmgen.DTMOm;
using com.obdavio.dtmgen.DTMUtil;
using com.obdavio.dtmgen.DTMCommunicator;
namespace SELTEVAN
{
	/// <summary>
	/// Hosted by a McIntParent through the UdBase lifecycle: Init sets it up, UnInit runs on forced
	/// close, and UpdateDisplayText refreshes the help keyword.
	/// </summary>
	public class ChangePasswordSupervisor : com.obdavio.dtmgen.csguilib.UdBase
	{
		#region Private Global Variables
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.ComboBox comboBox1;
		private System.Windows.Forms.TextBox textBox1;
		private System.Windows.Forms.TextBox textBox2;
		private System.Windows.Forms.TextBox textBox3;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label10;
		/// <summary>
		/// Host supplied to Init; every device access, command send and help lookup goes through
		/// it, so members other than the constructor depend on Init having run.
		/// </summary>
		private com.obdavio.dtmgen.csguilib.McIntParent _Parent;
		private System.Windows.Forms.Button but_F4;
		private System.Windows.Forms.Button but_F3;
		private System.Windows.Forms.Button but_F2;
		private System.Windows.Forms.Button but_F1;
		private System.Text.StringBuilder PasswdString;
		/// <summary>
		/// Access level code written to the AccLevel variable: 1 for combo index 0, 2 for index 1;
		/// any other index leaves the earlier value in place.
		/// </summary>
		private byte byte_val;
		/// <summary>
		/// Folder for button and background bitmaps, built in Init from the installed path.
		/// </summary>
		private string imagePath =  string.Empty;
		/// <summary>
		/// Set when a key other than F1–F4 (or Escape where it is handled) is pressed; the next
		/// TextChanged puts the box's last accepted text back and clears the flag, so typed
		/// characters do not stay in the box.
		/// </summary>
		private bool bError =false;
		private string oldText= string.Empty;
		/// <summary>
		/// Last accepted text of textBox1, textBox2 and textBox3, used by the TextChanged handlers
		/// to undo rejected keystrokes.
		/// </summary>
		private string oldText1= string.Empty;
		private string oldText2= string.Empty;
		private string oldText3= string.Empty;
		/// <summary>
		/// Characters entered so far across the three buffers, two per press: values 0–10 mean the
		/// old password is being entered, 12–22 the new one, 24–34 the confirmation. Reaching 12 or
		/// 24 moves to the next box and 36 triggers ProcessCommand; Escape and mismatches move it
		/// back to 0 or 12.
		/// </summary>
		private int Counter=0;
		/// <summary>
		/// Old, new and confirmation codes; each press appends "0" followed by the key number, e.g.
		/// F3 adds "03", so six presses give a 12-character string.
		/// </summary>
		private System.Text.StringBuilder PasswdString1=new System.Text.StringBuilder();
		private System.Text.StringBuilder PasswdString2=new System.Text.StringBuilder();
		private System.Text.StringBuilder PasswdString3=new System.Text.StringBuilder();

		/// <summary>
		/// True only while SendCommand is blocked on the device; StopRunndingCommand reads it to
		/// decide whether there is a command to cancel.
		/// </summary>
		bool IsCommandRunning = false ;
		#endregion
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Constructor of the Class
		/// </summary>
		public ChangePasswordSupervisor()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			IsCommandRunning = false ;


		}

		/// <summary>
		/// Cancels the running command through the parent's communicator, which is cast to
		/// DTMHartCommunicator, then clears the flag; does nothing when no command is running.
		/// </summary>
		public void StopRunndingCommand()
		{

			if (IsCommandRunning)
			{
				DTMHartCommunicator commObj = (DTMHartCommunicator) _Parent.MainDTMObject.Communicator;
				commObj.stopCurrentCommand () ;
				IsCommandRunning = false ;
			}

		}
		/// <summary>
		/// This functon is called when the window is force closed before command completion
		/// </summary>
		public override void UnInit()
		{
			// The stop runs on its own thread, registered in the global thread list, so UnInit
			// returns without waiting for the communicator.
			Thread  stopThread = new Thread (new ThreadStart (StopRunndingCommand));
            _Parent.MainDTMObject.GlobalData.ThreadPool.Add(stopThread);
			stopThread.Start () ;

		}

		/// <summary>
		/// Public setters for IsCommandRunning, for callers outside SendCommand.
		/// </summary>
		public void SetFlag () 
		{
			IsCommandRunning = true ;
		}

		public void ResetFlag () 
		{
			IsCommandRunning = false ;
		}

		/// <summary>
		/// Override of Init function of udBase
		/// </summary>
		/// <param name="Parent"></param>
		/// <param name="ScreenTitle"></param>
		public override void Init(McIntParent Parent,string ScreenTitle)
		{
			_Parent = Parent;
			_ScreenTitle = ScreenTitle;
			this.BackColor = ((OEMCustomizations)_Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterAreaColor;
			byte_val = 0;
			panel2.BackColor = Color.FromArgb(144,156,158);
			// Captions are cleared so only the bitmaps show on the buttons.
			but_F1.Text ="";
			but_F2.Text ="";
			but_F3.Text ="";
			but_F4.Text ="";
			textBox1.Text ="";
			textBox2.Text ="";
			textBox3.Text ="";
			// Every image is loaded from the installed path plus /Images/Login_screen/; a missing
			// file makes the Bitmap constructor throw and ends Init there.
			imagePath = _Parent.DTMInstalledPath;
			imagePath += "/Images/Login_screen/";
			Bitmap imgF1 = new Bitmap (imagePath +@"F1_activ.bmp");
			if (imgF1 != null) 
			{
				but_F1.Image = (Image) imgF1 ;
			}
			Bitmap imgF2 = new Bitmap (imagePath +@"F2_activ.bmp");
			if (imgF2 != null) 
			{
				but_F2.Image = (Image) imgF2 ;
			}
			Bitmap imgF3 = new Bitmap (imagePath +@"F3_activ.bmp");
			if (imgF3 != null) 
			{
				but_F3.Image = (Image) imgF3 ;
			}
			Bitmap imgF4 = new Bitmap (imagePath +@"F4_activ.bmp");
			if (imgF4 != null) 
			{
				but_F4.Image = (Image) imgF4 ;
			}
			label5.Text =GlobalHashTable.GetString("P_Access_Level");
			label6.Text =GlobalHashTable.GetString("P_Old_Password");
			label7.Text =GlobalHashTable.GetString("P_New_Password");
			label8.Text =GlobalHashTable.GetString("P_Confirm_new_Password");
			label9.Text =GlobalHashTable.GetString("P_Please_press_keys");
			label10.Text="";
			label5.Font =new Font("Arial",10, FontStyle.Regular);
			label6.Font =new Font("Arial",10, FontStyle.Regular);
			label7.Font =new Font("Arial",10, FontStyle.Regular);
			label8.Font =new Font("Arial",10, FontStyle.Regular);
			label9.Font =new Font("Arial",10, FontStyle.Bold);
			label10.Font =new Font("Arial",10, FontStyle.Regular);
			// TextChanged handlers undo rejected keystrokes, while KeyDown and the button mouse
			// events do the actual entry.
			this.textBox1.TextChanged +=new EventHandler (this.ProcessTextChanged1);
			this.textBox2.TextChanged +=new EventHandler (this.ProcessTextChanged2);
			this.textBox3.TextChanged +=new EventHandler (this.ProcessTextChanged3);
			this.textBox1.KeyDown +=new KeyEventHandler (this.ProcessKeyDown);
			this.textBox2.KeyDown +=new KeyEventHandler (this.ProcessKeyDown);
			this.textBox3.KeyDown +=new KeyEventHandler (this.ProcessKeyDown);
			this.but_F1.MouseDown +=new MouseEventHandler (this.ProcessMouseDown);
			this.but_F1.MouseUp +=new MouseEventHandler (this.ProcessMouseUp);
			this.but_F2.MouseDown +=new MouseEventHandler (this.ProcessMouseDown);
			this.but_F2.MouseUp +=new MouseEventHandler (this.ProcessMouseUp);
			this.but_F3.MouseDown +=new MouseEventHandler (this.ProcessMouseDown);
			this.but_F3.MouseUp +=new MouseEventHandler (this.ProcessMouseUp);
			this.but_F4.MouseDown +=new MouseEventHandler (this.ProcessMouseDown);
			this.but_F4.MouseUp +=new MouseEventHandler (this.ProcessMouseUp);
			// Buffers are recreated so each Init starts with empty codes.
			PasswdString1 = new System.Text.StringBuilder();
			PasswdString2 = new System.Text.StringBuilder();
			PasswdString3 = new System.Text.StringBuilder();
			PasswdString = new System.Text.StringBuilder();
			// Only textBox1 stays enabled, so entry always begins with the old password.
			textBox2.Enabled = false;
			textBox3.Enabled = false;
			textBox1.Focus();
			FillCombo();
		

			// When the device is not online every input control is disabled and no password can be
			// entered.
			if(_Parent.MainDTMObject.GlobalData.DTMState != DTMGlobalData.evviraState.Online)
			{
				comboBox1.Enabled = false;
				textBox1.Enabled = false;
				textBox2.Enabled = false;
				textBox3.Enabled = false;
				but_F1.Enabled = false;
				but_F2.Enabled = false;
				but_F3.Enabled = false;
				but_F4.Enabled = false;
			}
			_Parent.SetHelpKeyword(this,GlobalHashTable.GetString("PL_Login_Passwd"));
            _Parent.SetHelpKeyword(this,GlobalHashTable.GetString(_ScreenTitle));

			Bitmap imgBackGround = new Bitmap (imagePath + @"Login.bmp");
			this.pictureBox1.Image = (Image) imgBackGround ;
		}
		/// <summary>
		/// This function fills the combo box with options for selection of the password
		/// </summary>	
		public void FillCombo()
		{
			// The user's access level picks the choices: level 1 sees only the first entry, levels
			// 2 and 3 see both with the second preselected, and any other level leaves the list as
			// it was.
			string sval = _Parent.MainDTMObject.GlobalData.UserAccessLevel.ToString();
			if(sval == "1")
			{
				comboBox1.Items.Clear();
				comboBox1.Items.Add(GlobalHashTable.GetString("PV_A201_1"));
				comboBox1.SelectedIndex=0;
				return;
			}
			
			if(sval == "2")
			{
				comboBox1.Items.Clear();
				comboBox1.Items.Add(GlobalHashTable.GetString("PV_A201_1"));
				comboBox1.Items.Add(GlobalHashTable.GetString("PV_A201_2"));
				comboBox1.SelectedIndex=1;
				return;
			}
			if(sval == "3")
			{
				comboBox1.Items.Clear();
				comboBox1.Items.Add(GlobalHashTable.GetString("PV_A201_1"));
				comboBox1.Items.Add(GlobalHashTable.GetString("PV_A201_2"));
				comboBox1.SelectedIndex=1;
			}
		}

		/// <summary>
		/// Routes each F1–F4 key to the buffer chosen by Counter: below 12 the old password, below
		/// 24 the new one, below 36 the confirmation. Example: after five presses in the first
		/// stage Counter is 10; F2 appends "02", Counter becomes 12, textBox1 is disabled and
		/// textBox2 takes focus.
		/// </summary>
		private void ProcessKeyDown(object sender,KeyEventArgs e)
		{
			if(Counter<12)
			{	
				switch(e.KeyData)
				{	
					case Keys.F1 :
					// "0"+1 is string concatenation and gives "01", so each press adds two
					// characters, matching the step of two in Counter.
					PasswdString1.Append("0"+1);
					Counter = Counter + 2;
					textBox1.AppendText("*");
					break;

					case Keys.F2 :
					   PasswdString1.Append("0"+2);
					   Counter = Counter + 2;
					   textBox1.AppendText("*");
					   e.Handled = true;
					   break;

					case Keys.F3 :
					   PasswdString1.Append("0"+3);
					   Counter = Counter + 2;
					   textBox1.AppendText("*");
					   break;
					  
					 case Keys.F4 :
						PasswdString1.Append("0"+4);
						Counter = Counter + 2;
						textBox1.AppendText("*");
						break;
					// Any other key, Escape included in this stage, marks the keystroke so the
					// following TextChanged restores the box's previous text.
					default : 
						bError =true;
						break;
				}
				if(Counter == 12)
				{
					textBox1.Enabled = false;
					textBox2.Enabled = true;
					textBox2.Focus();
				}
				return;
			}
			if(Counter <24)
			{
				switch(e.KeyData)
				{	case Keys.F1 :
						PasswdString2.Append("0"+1);
						Counter = Counter + 2;
						textBox2.AppendText("*");
						break;
					
					case Keys.F2 :
						PasswdString2.Append("0"+2);
						Counter = Counter + 2;
						textBox2.AppendText("*");
						e.Handled = true;
						break;
					
					case Keys.F3 :
						PasswdString2.Append("0"+3);
						Counter = Counter + 2;
						textBox2.AppendText("*");
						break;
					
					case Keys.F4 :
						PasswdString2.Append("0"+4);
						Counter = Counter + 2;
						textBox2.AppendText("*");
						break;
					
					// Escape here drops both the old and the new entries and returns to the first
					// box with Counter at 0.
					case Keys.Escape :
						textBox2.Clear();
						textBox1.Clear();
						PasswdString2.Remove(0,PasswdString2.Length);
						PasswdString1.Remove(0,PasswdString1.Length);
						Counter = 0;
						textBox2.Enabled = false;
						textBox1.Enabled = true;
						textBox1.Focus();
						break;
					default : 
						bError =true;
						break;

				}
				if(Counter == 24)
				{
					textBox2.Enabled = false;
					textBox3.Enabled = true;
					textBox3.Focus(); 
				}
				return;
			}
			if(Counter < 36)
			{
				switch(e.KeyData)
				{
					case Keys.F1 :
						PasswdString3.Append("0"+1);
						Counter = Counter + 2;
						textBox3.AppendText("*");
						break;
					
					case Keys.F2 :
						PasswdString3.Append("0"+2);
						Counter = Counter + 2;
						textBox3.AppendText("*");
						e.Handled = true;
						break;
					
					case Keys.F3 :
						PasswdString3.Append("0"+3);
						Counter = Counter + 2;
						textBox3.AppendText("*");
						break;
					
					case Keys.F4 :
						PasswdString3.Append("0"+4);
						Counter = Counter + 2;
						textBox3.AppendText("*");
						break;

					// Escape here keeps the old password and clears only the new and confirmation
					// entries, going back to Counter 12.
					case Keys.Escape :
						textBox3.Clear();
						textBox2.Clear();
						PasswdString3.Remove(0,PasswdString3.Length);
						PasswdString2.Remove(0,PasswdString2.Length);
						Counter = 12;
						textBox3.Enabled = false;
						textBox2.Enabled = true;
						textBox2.Focus(); 
						break;

					default :
						bError =true;
						break;
				}
				// The sixth confirmation press brings Counter to 36 and starts validation and
				// sending.
				if(Counter == 36)
					ProcessCommand();
				return;
				
				
			}
			// With all 36 characters entered, further keys are rejected and the buttons show their
			// disabled images.
			bError =true;
			Enable_Disable_Buttons(false);

		}
		/// <summary>
		/// Accepts a text change unless bError is set, in which case the box is set back to
		/// oldText1; that reset raises TextChanged again, but the text then equals oldText1 so the
		/// nested call does nothing. The handlers for boxes 2 and 3 work the same way.
		/// </summary>
		private void ProcessTextChanged1(object sender, System.EventArgs e) 
		{
			if(oldText1 != ((System.Windows.Forms.TextBox)sender).Text) 
			{
				if(bError) 
				{
					((System.Windows.Forms.TextBox)sender).Text = this.oldText1;
				}
				bError =false;
				oldText1 = ((System.Windows.Forms.TextBox)sender).Text;
			}
		}
		private void ProcessTextChanged2(object sender, System.EventArgs e) 
		{
			if(oldText2 != ((System.Windows.Forms.TextBox)sender).Text) 
			{
				if(bError) 
				{
					((System.Windows.Forms.TextBox)sender).Text = this.oldText2;
				}
				bError =false;
				oldText2 = ((System.Windows.Forms.TextBox)sender).Text;
			}
		}
		private void ProcessTextChanged3(object sender, System.EventArgs e) 
		{
			if(oldText3 != ((System.Windows.Forms.TextBox)sender).Text) 
			{
				if(bError) 
				{
					((System.Windows.Forms.TextBox)sender).Text = this.oldText3;
				}
				bError =false;
				oldText3 = ((System.Windows.Forms.TextBox)sender).Text;
			}
		}
		/// <summary>
		/// Restores the button's normal image after a click while entry is still open; once Counter
		/// reaches 36 all four buttons get their disabled images instead.
		/// </summary>
		private void ProcessMouseUp(object sender,System.Windows.Forms.MouseEventArgs e)
		{
			if(Counter <36)
			{
				switch(((System.Windows.Forms.Button)(sender)).Name)
				{
					case "but_F1":
					   ((System.Windows.Forms.Button)(sender)).Image = System.Drawing.Image.FromFile(imagePath+"/F1_activ.bmp");
					   break;
					
					case "but_F2":
						((System.Windows.Forms.Button)(sender)).Image = System.Drawing.Image.FromFile(imagePath+"/F2_activ.bmp");
					    break;

					case "but_F3":
						((System.Windows.Forms.Button)(sender)).Image = System.Drawing.Image.FromFile(imagePath+"/F3_activ.bmp");
					    break;
					
					case "but_F4":
						((System.Windows.Forms.Button)(sender)).Image = System.Drawing.Image.FromFile(imagePath+"/F4_activ.bmp");
					    break;
				}

				return;
			}	
			Enable_Disable_Buttons(false);
				
		}
		/// <summary>
		/// Mouse version of ProcessKeyDown: the button's Name picks the key, the pressed image is
		/// shown until MouseUp, and the same two-character code goes to the buffer for the current
		/// stage. There is no Escape path here.
		/// </summary>
		private void ProcessMouseDown(object sender,System.Windows.Forms.MouseEventArgs e)
		{
			if(Counter<12)
			{	
				switch(((System.Windows.Forms.Button)(sender)).Name)
				{
					case "but_F1":
						((System.Windows.Forms.Button)(sender)).Image = System.Drawing.Image.FromFile(imagePath+"/F1_pressed.bmp");
						PasswdString1.Append("0"+1);
						textBox1.AppendText("*");
						Counter = Counter +2;
						break;

					case "but_F2":
						((System.Windows.Forms.Button)(sender)).Image = System.Drawing.Image.FromFile(imagePath+"/F2_pressed.bmp");
						PasswdString1.Append("0"+2);
						textBox1.AppendText("*");
						Counter = Counter +2;
						break;

				
					case "but_F3":
						((System.Windows.Forms.Button)(sender)).Image = System.Drawing.Image.FromFile(imagePath+"/F3_pressed.bmp");
						PasswdString1.Append("0"+3);
						textBox1.AppendText("*");
						Counter = Counter +2;
						break;
					
					case "but_F4":
						((System.Windows.Forms.Button)(sender)).Image = System.Drawing.Image.FromFile(imagePath+"/F4_pressed.bmp");
						PasswdString1.Append("0"+4);
						textBox1.AppendText("*");
						Counter = Counter +2;
						break;
				}
				if(Counter == 12)
				{
					textBox1.Enabled = false;
					textBox2.Enabled = true;
					textBox2.Focus();
				}
				return;
			}
			if(Counter <24)
			{
				switch(((System.Windows.Forms.Button)(sender)).Name)
				{	case "but_F1":
						
						((System.Windows.Forms.Button)(sender)).Image = System.Drawing.Image.FromFile(imagePath+"/F1_pressed.bmp");
						PasswdString2.Append("0"+1);
						textBox2.AppendText("*");
						Counter = Counter +2;
						break;
					
					case "but_F2":
						
						((System.Windows.Forms.Button)(sender)).Image = System.Drawing.Image.FromFile(imagePath+"/F2_pressed.bmp");
						PasswdString2.Append("0"+2);
						textBox2.AppendText("*");
						Counter = Counter +2;
						
						break;
					
					case "but_F3":
						((System.Windows.Forms.Button)(sender)).Image = System.Drawing.Image.FromFile(imagePath+"/F3_pressed.bmp");
						PasswdString2.Append("0"+3);
						textBox2.AppendText("*");
						Counter = Counter +2;
						break;
					
					case "but_F4":
						((System.Windows.Forms.Button)(sender)).Image = System.Drawing.Image.FromFile(imagePath+"/F4_pressed.bmp");
						PasswdString2.Append("0"+4);
						textBox2.AppendText("*");
						Counter = Counter +2;
						break;

				}
				if(Counter == 24)
				{
					textBox2.Enabled = false;
					textBox3.Enabled = true;
				}
				return;
			}

			if(Counter < 36)
			{
				switch(((System.Windows.Forms.Button)(sender)).Name)
				{
					case "but_F1":
						((System.Windows.Forms.Button)(sender)).Image = System.Drawing.Image.FromFile(imagePath+"/F1_pressed.bmp");
						PasswdString3.Append("0"+1);
						textBox3.AppendText("*");
						Counter = Counter +2;
						break;

					case "but_F2":
						((System.Windows.Forms.Button)(sender)).Image = System.Drawing.Image.FromFile(imagePath+"/F2_pressed.bmp");
						PasswdString3.Append("0"+2);
						textBox3.AppendText("*");
						Counter = Counter +2;
						break;

					case "but_F3":
						((System.Windows.Forms.Button)(sender)).Image = System.Drawing.Image.FromFile(imagePath+"/F3_pressed.bmp");
						PasswdString3.Append("0"+3);
						textBox3.AppendText("*");
						Counter = Counter +2;
						break;
					
					case "but_F4":
						((System.Windows.Forms.Button)(sender)).Image = System.Drawing.Image.FromFile(imagePath+"/F4_pressed.bmp");
						PasswdString3.Append("0"+4);
						textBox3.AppendText("*");
						Counter = Counter +2;
						break;

				}
				if(Counter == 36)
					ProcessCommand();
				return;
			}
			// Clicks after the 36th character are only flagged.
			bError =true;
		}
		
		/// <summary>
		/// This function processes the command
		/// </summary>
		public void ProcessCommand()
		{
			// Only the new and confirmation strings are compared here; the old password is passed
			// on as entered.
			if(PasswdString2.ToString().Equals(PasswdString3.ToString()))
			{
				// Index 0 maps to access level 1 and index 1 to level 2.
				if (comboBox1.SelectedIndex == 0)
				{
					byte_val = 1;	
				}
				else if (comboBox1.SelectedIndex == 1) 
				{
					byte_val = 2;					
				}
				DTMVariable obj =(DTMVariable) _Parent.retrieveFieldFirstLevel("DTMVariableData","AccLevel");
				if (obj != null)
				{
					obj.SetGuiVal(byte_val.ToString());
				}

				// VerifyOldPaswordFlag is 0 only when a level-2 user sets access level 1
				// (obj.GuiVal read back as "1"); every other case writes 1.
				DTMVariable objVF =(DTMVariable) _Parent.retrieveFieldFirstLevel("DTMVariableData","VerifyOldPaswordFlag");
				if (objVF != null)
				{
					string userAccess = _Parent.MainDTMObject.GlobalData.UserAccessLevel.ToString();
					if ((userAccess == "2")  && (obj.GuiVal == "1"))
					{
						objVF.SetGuiVal("0");
					}
					else
					{
						objVF.SetGuiVal("1");
					}
				}


				// The passwords are stored as the digit strings built from the presses, e.g. F1 F2
				// F3 F4 F1 F2 gives "010203040102".
				DTMVariable objOldPsd =(DTMVariable) _Parent.retrieveFieldFirstLevel("DTMVariableData","OldPassword");
				if (objOldPsd != null)
				{
					objOldPsd.SetGuiVal(PasswdString1.ToString());
				}
				
				DTMVariable objNewPsd =(DTMVariable) _Parent.retrieveFieldFirstLevel("DTMVariableData","NewPassword");
				if (objNewPsd != null)
				{
					objNewPsd.SetGuiVal(PasswdString2.ToString());
				}
				// Sending runs on a worker thread registered in the global thread list so the UI
				// stays responsive; SendCommand hands its result back with BeginInvoke.
				Thread  sendCmdThread = new Thread (new ThreadStart (this.SendCommand));
                _Parent.MainDTMObject.GlobalData.ThreadPool.Add(sendCmdThread);
				sendCmdThread.Start () ;
				return;
			}
			// On mismatch only the new and confirmation codes are re-entered: both buffers and
			// boxes are cleared and Counter returns to 12, keeping the old password.
			DTMPrintMessage.ShowError("",GlobalHashTable.GetString ("GL_PasswordMismatch_Label")  , _Parent.MainDTMObject);
			PasswdString3.Remove(0,PasswdString3.Length);
			PasswdString2.Remove(0,PasswdString2.Length);
			textBox2.Clear();
			textBox3.Clear();
			textBox2.Focus();
			textBox3.Enabled = false;
			textBox2.Enabled = true;
			Counter = 12;
		}
		
		/// <summary>
		/// This function sends the command ands updattes the variables
		/// </summary>
		public void SendCommand()
		{
			bool retValue=false;
			// cmd_144 is fetched from the parent and allowed six retries.
			DTMHartCommand cmdObj = (DTMHartCommand)_Parent.getCmdObject("cmd_144");
            cmdObj.NoOfRetries = 6;
			if (cmdObj != null)
			{
				// The flag brackets the blocking send so UnInit can cancel it from another thread.
				IsCommandRunning = true ;
				retValue = _Parent.sendCommand(cmdObj);
				IsCommandRunning = false ;
				// the answer is shown by the screen's own thread
				if (IsDisposed || Disposing || !IsHandleCreated) return;
				// The catches cover the screen being disposed between the check above and the
				// BeginInvoke call.
				try {
				// Runs on the UI thread: a true return with response code 0 hides the screen and
				// selects the parent node; otherwise an error is shown and all three entries
				// restart from Counter 0.
				BeginInvoke(new MethodInvoker(delegate {
				if((retValue) && (cmdObj.CurrentResponseCode == 0))
				{
					this.Visible =false;
					_Parent.SelectParentNode();
					return;
				}
				DTMPrintMessage.ShowError("",GlobalHashTable.GetString("GL_PasswordChangeUnSuccessful_Label") , _Parent.MainDTMObject);
				PasswdString3.Remove(0,PasswdString3.Length);
				PasswdString2.Remove(0,PasswdString2.Length);
				PasswdString1.Remove(0,PasswdString1.Length);
				textBox1.Enabled = true;
				textBox2.Enabled = false;
				textBox3.Enabled = false;
				
				textBox1.Clear();
				textBox2.Clear();
				textBox3.Clear();
				textBox1.Focus();
				Counter = 0;
				}));
				} catch (ObjectDisposedException) { } catch (InvalidOperationException) { }
			}
		}
		
		/// <summary>
		/// This function enables/disables the function/command buttons
		/// </summary>
		/// <param name="Enable_Button"></param>
		private void Enable_Disable_Buttons(bool Enable_Button)
		{
			// true loads the active bitmaps and false the disabled ones; only the images change,
			// the buttons' Enabled state stays as it is.
			if (Enable_Button==true)
			{
				but_F1.Image = System.Drawing.Image.FromFile(imagePath+"/F1_activ.bmp");
				but_F2.Image = System.Drawing.Image.FromFile(imagePath+"/F2_activ.bmp");
				but_F3.Image = System.Drawing.Image.FromFile(imagePath+"/F3_activ.bmp");
				but_F4.Image = System.Drawing.Image.FromFile(imagePath+"/F4_activ.bmp");
			}
			else
			{
				but_F1.Image = System.Drawing.Image.FromFile(imagePath+"/F1_disabled.bmp");
				but_F2.Image = System.Drawing.Image.FromFile(imagePath+"/F2_disabled.bmp");
				but_F3.Image = System.Drawing.Image.FromFile(imagePath+"/F3_disabled.bmp");
				but_F4.Image = System.Drawing.Image.FromFile(imagePath+"/F4_disabled.bmp");
			}
		}

		/// <summary>
		///  override of udClose function of udBase
		/// </summary>
		public override void udClose()
		{
			
		}
		/// <summary>
		/// override of paint function of udBase
		/// </summary>
		public override void paint()
		{
		
		}
		
		/// <summary>
		/// This function sets if it is called from wizard or normally
		/// </summary>
		/// <param name="wizChild"></param>
		public void SetIsWizardChild( bool wizChild)
		{
		
		}

		
		/// <summary>
		/// Releases the designer component container before the base class cleanup.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// This is the function that gets called when display text changed
		/// </summary>
		public override void UpdateDisplayText()
		{
			// _Parent is null until Init runs, so the help keyword is only reset after Init.
			if (_Parent != null) 
			{
				_Parent.SetHelpKeyword (this , GlobalHashTable.GetString ("PL_Login_Passwd")) ;
			} 
		}


		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ChangePasswordSupervisor));
			this.panel1 = new System.Windows.Forms.Panel();
			this.panel2 = new System.Windows.Forms.Panel();
			this.but_F4 = new System.Windows.Forms.Button();
			this.but_F3 = new System.Windows.Forms.Button();
			this.but_F2 = new System.Windows.Forms.Button();
			this.but_F1 = new System.Windows.Forms.Button();
			this.textBox3 = new System.Windows.Forms.TextBox();
			this.textBox2 = new System.Windows.Forms.TextBox();
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.comboBox1 = new System.Windows.Forms.ComboBox();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.label5 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.panel1.SuspendLayout();
			this.panel2.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.Controls.AddRange(new System.Windows.Forms.Control[] {
																				 this.panel2,
																				 this.pictureBox1});
			this.panel1.Location = new System.Drawing.Point(215, 43);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(360, 380);
			this.panel1.TabIndex = 0;
			// 
			// panel2
			// 
			this.panel2.Controls.AddRange(new System.Windows.Forms.Control[] {
																				 this.but_F4,
																				 this.but_F3,
																				 this.but_F2,
																				 this.but_F1,
																				 this.textBox3,
																				 this.textBox2,
																				 this.textBox1,
																				 this.comboBox1});
			this.panel2.Location = new System.Drawing.Point(55, 42);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(158, 170);
			this.panel2.TabIndex = 1;
			// 
			// but_F4
			// 
			this.but_F4.Location = new System.Drawing.Point(118, 139);
			this.but_F4.Name = "but_F4";
			this.but_F4.Size = new System.Drawing.Size(30, 21);
			this.but_F4.TabIndex = 7;
			this.but_F4.Text = "button4";
			// 
			// but_F3
			// 
			this.but_F3.Location = new System.Drawing.Point(82, 139);
			this.but_F3.Name = "but_F3";
			this.but_F3.Size = new System.Drawing.Size(30, 21);
			this.but_F3.TabIndex = 6;
			this.but_F3.Text = "button3";
			// 
			// but_F2
			// 
			this.but_F2.Location = new System.Drawing.Point(46, 139);
			this.but_F2.Name = "but_F2";
			this.but_F2.Size = new System.Drawing.Size(30, 21);
			this.but_F2.TabIndex = 5;
			this.but_F2.Text = "button2";
			// 
			// but_F1
			// 
			this.but_F1.Location = new System.Drawing.Point(10, 139);
			this.but_F1.Name = "but_F1";
			this.but_F1.Size = new System.Drawing.Size(30, 21);
			this.but_F1.TabIndex = 4;
			this.but_F1.Text = "button1";
			// 
			// textBox3
			// 
			this.textBox3.Location = new System.Drawing.Point(10, 103);
			this.textBox3.Name = "textBox3";
			this.textBox3.Size = new System.Drawing.Size(138, 20);
			this.textBox3.TabIndex = 3;
			this.textBox3.Text = "textBox3";
			// 
			// textBox2
			// 
			this.textBox2.Location = new System.Drawing.Point(10, 72);
			this.textBox2.Name = "textBox2";
			this.textBox2.Size = new System.Drawing.Size(138, 20);
			this.textBox2.TabIndex = 2;
			this.textBox2.Text = "textBox2";
			// 
			// textBox1
			// 
			this.textBox1.Location = new System.Drawing.Point(10, 41);
			this.textBox1.Name = "textBox1";
			this.textBox1.Size = new System.Drawing.Size(138, 20);
			this.textBox1.TabIndex = 1;
			this.textBox1.Text = "textBox1";
			// 
			// comboBox1
			// 
			this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox1.Location = new System.Drawing.Point(10, 10);
			this.comboBox1.Name = "comboBox1";
			this.comboBox1.Size = new System.Drawing.Size(138, 21);
			this.comboBox1.TabIndex = 0;
			// 
			// pictureBox1
			// 
			this.pictureBox1.Location = new System.Drawing.Point(5, 5);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(350, 370);
			this.pictureBox1.TabIndex = 0;
			this.pictureBox1.TabStop = false;
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(19, 95);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(181, 21);
			this.label5.TabIndex = 1;
			this.label5.Text = "label5";
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(19, 126);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(181, 21);
			this.label6.TabIndex = 2;
			this.label6.Text = "label6";
			// 
			// label7
			// 
			this.label7.Location = new System.Drawing.Point(19, 157);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(181, 21);
			this.label7.TabIndex = 3;
			this.label7.Text = "label7";
			// 
			// label8
			// 
			this.label8.Location = new System.Drawing.Point(19, 188);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(181, 21);
			this.label8.TabIndex = 4;
			this.label8.Text = "label8";
			// 
			// label9
			// 
			this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label9.Location = new System.Drawing.Point(19, 223);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(181, 21);
			this.label9.TabIndex = 5;
			this.label9.Text = "label9";
			// 
			// label10
			// 
			this.label10.Location = new System.Drawing.Point(19, 261);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(181, 21);
			this.label10.TabIndex = 6;
			this.label10.Text = "label10";
			// 
			// ChangePasswordSupervisor
			// 
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.label10,
																		  this.label9,
																		  this.label8,
																		  this.label7,
																		  this.label6,
																		  this.label5,
																		  this.panel1});
			this.Name = "ChangePasswordSupervisor";
			this.Size = new System.Drawing.Size(600, 488);
			this.panel1.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// This function checks the password with the stored one 
		/// </summary>
		/// <param name="pwd"></param>
		/// <returns></returns>
		public bool CheckOldPassword(string pwd)
		{
			// Compares the stored password for the selected entry (SupervisorPasswd for index 0,
			// ServicePasswd for index 1) with pwd converted by hex_to_ascii; on mismatch it clears
			// the old-password buffer and returns false. It returns true on a match, when the
			// parameter is not found, or when neither index is selected.
			if(comboBox1.SelectedIndex==0)
			{
				RangeConfigParam parm=(RangeConfigParam)_Parent.retrieveFieldFirstLevel("ConfigData","SupervisorPasswd");
				if ((parm!=null)&&(parm.GuiVal!=(DataFormatHandling.hex_to_ascii(pwd))))
				{
					PasswdString1.Remove(0,PasswdString1.Length);
					return false;
				}
			}
			else if (comboBox1.SelectedIndex==1)
			{
				RangeConfigParam parm=(RangeConfigParam)_Parent.retrieveFieldFirstLevel("ConfigData","ServicePasswd");
				if ((parm!=null)&&(parm.GuiVal!=(DataFormatHandling.hex_to_ascii(pwd))))
				{
					PasswdString1.Remove(0,PasswdString1.Length);
					return false;
				}
			}
			return true;
		}
	}
}
