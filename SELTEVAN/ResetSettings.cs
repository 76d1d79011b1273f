/*
 * A user control offers two device reset actions. Each action needs a confirmation dialog and
 * sends command cmd_136 on a background thread. A confirmed click on button1 or button3 stores "0"
 * or "2" in cmd136Val. InvokeCommand then starts SendCommand, which disables the matching button
 * through Invoke, writes the value into the ResetType field of ConfigData, sends the command and
 * re-enables the button. Button colours come from the OEMCustomizations object and switch between
 * active, pressed and disabled states in the mouse and key handlers. Init must run before any
 * colour handler or command, because they all read _Parent.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using com.obdavio.dtmgen.DTMOm;
using com.obdavio.dtmgen.DTMCommunicator;
using com.obdavio.dtmgen.DTMUtil;
using System.Threading;
using com.obdavio.dtmgen.csguilib;

namespace SELTEVAN
{
	/// <summary>
	/// The hosting framework reaches this control through the two interfaces and hands it its
	/// McIntParent in Init.
	/// </summary>
	public class ResetSettings : System.Windows.Forms.UserControl, com.obdavio.dtmgen.DTMOm.IHandPaintedControlInterface, com.obdavio.dtmgen.DTMOm.IParamScreenInterface
	{
		private System.Windows.Forms.Panel panelSplitter;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Button button1;
		protected com.obdavio.dtmgen.csguilib.McIntParent _Parent;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Button button3;
		/// <summary>
		/// Holds the reset value from the last confirmed click: "0" from button1, "2" from button3.
		/// SendCommand copies it into a local at its start, so a later click does not change the
		/// value used during a run.
		/// </summary>
		string cmd136Val=string.Empty;

		/// <summary>
		/// Filled anew on each SendCommand with the ResetType field of ConfigData.
		/// </summary>
		RangeConfigParam Reset = null;
		/// <summary>
		/// Set while SendCommand is between its two Invoke blocks, or through SetFlag.
		/// StopRunndingCommand asks the communicator to stop only when this is true.
		/// </summary>
		bool IsCommandRunning = false;

		/// <summary> 
		/// This variable stores the screen title.
		/// </summary>
		private string _ScreenTitle = string.Empty;

		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// The text and font setup here never touches _Parent, so it can run before Init has
		/// supplied one.
		/// </summary>
		public ResetSettings()
		{
			// This call is required by the Windows.Forms Designer.
     		InitializeComponent();
    		UpdateDisplayText();
			UpdateFonts();
		}
		/// <summary>
		/// Runs on the thread started by UnInit. If a command is marked running, it casts the
		/// communicator to DTMHartCommunicator, stops the current command and clears the flag. In
		/// every case it then re-enables both buttons and restores their active colours.
		/// </summary>
		public void StopRunndingCommand()
		{
            if (IsCommandRunning)
            {
                // If command is running then abort the command
                DTMHartCommunicator commObj = (DTMHartCommunicator)_Parent.MainDTMObject.Communicator;
                commObj.stopCurrentCommand();
                IsCommandRunning = false;

            }
            this.button1.Enabled = true;
            this.button3.Enabled = true;
            this.button1.BackColor = ((OEMCustomizations)_Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterButtonActiveBackColor;
            this.button1.ForeColor = ((OEMCustomizations)_Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterButtonActiveForeColor;
            this.button3.BackColor = ((OEMCustomizations)_Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterButtonActiveBackColor;
            this.button3.ForeColor = ((OEMCustomizations)_Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterButtonActiveForeColor;
		}
		/// <summary>
		/// Does nothing when Init never set _Parent. Otherwise StopRunndingCommand runs on a new
		/// thread that is also recorded in the global ThreadPool list.
		/// </summary>
		public void UnInit()
		{
			if(_Parent!= null)
			{
				Thread thread1 = new Thread(new ThreadStart(this.StopRunndingCommand));
				_Parent.MainDTMObject.GlobalData.ThreadPool.Add(thread1);
				thread1.Start();
			}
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
            this.panelSplitter = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.button3 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // panelSplitter
            // 
            this.panelSplitter.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(203)), ((System.Byte)(225)), ((System.Byte)(241)));
            this.panelSplitter.Location = new System.Drawing.Point(424, -96);
            this.panelSplitter.Name = "panelSplitter";
            this.panelSplitter.Size = new System.Drawing.Size(5, 520);
            this.panelSplitter.TabIndex = 158;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((System.Byte)(0)));
            this.label1.Location = new System.Drawing.Point(19, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(211, 16);
            this.label1.TabIndex = 159;
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((System.Byte)(0)));
            this.label4.Location = new System.Drawing.Point(19, 45);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(211, 16);
            this.label4.TabIndex = 162;
            this.label4.Tag = "x";
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((System.Byte)(0)));
            this.label5.Location = new System.Drawing.Point(19, 69);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(211, 16);
            this.label5.TabIndex = 163;
            // 
            // button1
            // 
            this.button1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((System.Byte)(0)));
            this.button1.Location = new System.Drawing.Point(240, 32);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(176, 24);
            this.button1.TabIndex = 164;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            this.button1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button1_MouseDown);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(19, 160);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(211, 16);
            this.label3.TabIndex = 171;
            this.label3.Tag = "";
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(19, 136);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(211, 16);
            this.label8.TabIndex = 170;
            // 
            // button3
            // 
            this.button3.BackColor = System.Drawing.SystemColors.Control;
            this.button3.Location = new System.Drawing.Point(240, 152);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(176, 24);
            this.button3.TabIndex = 166;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            this.button3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button3_MouseDown);
            // 
            // ResetSettings
            // 
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.panelSplitter);
            this.Name = "ResetSettings";
            this.Size = new System.Drawing.Size(580, 380);
            this.ResumeLayout(false);

        }

        #endregion


		/// <summary>
		/// Called from Init after the constructor's UpdateFonts, so the buttons end up in regular
		/// Arial 10 rather than bold. The generic colour handlers are added on top of the
		/// designer's MouseDown handlers. Each call of Init attaches them once more.
		/// </summary>
		private void SetButtonProperties()
		{
			button1.Font= new System.Drawing.Font("Arial",10,System.Drawing.FontStyle.Regular);
			button3.Font= new System.Drawing.Font("Arial",10,System.Drawing.FontStyle.Regular);
			this.button1.MouseDown += new MouseEventHandler(this.ProcessMouseDown);
			this.button1.MouseUp += new MouseEventHandler(this.ProcessMouseUp);
			this.button1.KeyDown += new KeyEventHandler(this.ProcessKeyDown);
			this.button1.KeyUp += new KeyEventHandler(this.ProcessKeyUp);

            this.button3.MouseDown += new MouseEventHandler(this.ProcessMouseDown);
			this.button3.MouseUp += new MouseEventHandler(this.ProcessMouseUp);
			this.button3.KeyDown += new KeyEventHandler(this.ProcessKeyDown);
			this.button3.KeyUp += new KeyEventHandler(this.ProcessKeyUp);

            this.button1.BackColor = ((OEMCustomizations)_Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterButtonActiveBackColor;
            this.button1.ForeColor = ((OEMCustomizations)_Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterButtonActiveForeColor;
            this.button3.BackColor = ((OEMCustomizations)_Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterButtonActiveBackColor;
            this.button3.ForeColor = ((OEMCustomizations)_Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterButtonActiveForeColor;
		
		}
		/// <summary>
		/// Only the left mouse button shows the pressed colours.
		/// </summary>
		public void ProcessMouseDown(object sender, MouseEventArgs margs) 
		{

			if (margs.Button == MouseButtons.Left) 
			{
				((Control)(Button)sender).BackColor = ((OEMCustomizations)_Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterButtonPressedBackColor;
				((Control)(Button)sender).ForeColor = ((OEMCustomizations)_Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterButtonPressedForeColor;
			}
		}
		/// <summary>
		/// The check reads this control's Enabled, not the button's. When the whole control is
		/// disabled, the button keeps its pressed colours.
		/// </summary>
		public void ProcessMouseUp(object sender, MouseEventArgs margs) 
		{

			if (margs.Button == MouseButtons.Left && Enabled) 
			{
				((Control)(Button)sender).BackColor = ((OEMCustomizations)_Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterButtonActiveBackColor;
				((Control)(Button)sender).ForeColor = ((OEMCustomizations)_Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterButtonActiveForeColor;
			}
		}
		/// <summary>
		/// Space is the only key that shows the pressed colours, matching how a button is activated
		/// from the keyboard.
		/// </summary>
		public void ProcessKeyDown(object sender, KeyEventArgs kargs) 
		{

			if (kargs.KeyCode == Keys.Space) 
			{
				((Control)(Button)sender).BackColor = ((OEMCustomizations)_Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterButtonPressedBackColor;
				((Control)(Button)sender).ForeColor = ((OEMCustomizations)_Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterButtonPressedForeColor;
			}
		}
		/// <summary>
		/// Active colours come back on Space release only while this control is enabled, as in
		/// ProcessMouseUp.
		/// </summary>
		public void ProcessKeyUp(object sender, KeyEventArgs kargs) 
		{

			if (kargs.KeyCode == Keys.Space && Enabled) 
			{
				((Control)(Button)sender).BackColor = ((OEMCustomizations)_Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterButtonActiveBackColor;
				((Control)(Button)sender).ForeColor = ((OEMCustomizations)_Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterButtonActiveForeColor;
			}
		}
		/// <summary>
		/// Must run before any handler or command, since they all dereference _Parent. The
		/// localised screen title is registered as the help keyword for this control.
		/// </summary>
		public virtual void Init(McIntParent Parent, string ScreenTitle)
		{
			_Parent = Parent;
			_ScreenTitle = ScreenTitle;
			BackColor = ((OEMCustomizations)_Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterAreaColor;

			SetButtonProperties();
			_Parent.SetHelpKeyword(this,GlobalHashTable.GetString(_ScreenTitle));
		}
		/// <summary>
		/// Each label and button takes its text from a GlobalHashTable key. label5 shows key _02
		/// and label4 shows key _04, so the key numbers do not follow the label numbers.
		/// </summary>
		public virtual void UpdateDisplayText()
		{
			label1.Text=GlobalHashTable.GetString("P_ResetSetting_01");
			label3.Text=GlobalHashTable.GetString("P_ResetSetting_03");
			label4.Text=GlobalHashTable.GetString("P_ResetSetting_04");
			label5.Text=GlobalHashTable.GetString("P_ResetSetting_02");
			label8.Text=GlobalHashTable.GetString("P_ResetSetting_08");
			button1.Text=GlobalHashTable.GetString("P_ResetSetting_09");
			button3.Text=GlobalHashTable.GetString("P_ResetSetting_11");
		}
		private void UpdateFonts()
		{
			label1.Font = new System.Drawing.Font("Arial",10,System.Drawing.FontStyle.Regular);
			label3.Font = new System.Drawing.Font("Arial",10,System.Drawing.FontStyle.Regular);
			label4.Font = new System.Drawing.Font("Arial",10,System.Drawing.FontStyle.Regular);
			label5.Font = new System.Drawing.Font("Arial",10,System.Drawing.FontStyle.Regular);
			label8.Font = new System.Drawing.Font("Arial",10,System.Drawing.FontStyle.Regular);
			button1.Font= new System.Drawing.Font("Arial",10,System.Drawing.FontStyle.Bold);
			button3.Font= new System.Drawing.Font("Arial",10,System.Drawing.FontStyle.Bold);
		}


		public void UpdateControl(object sender)
		{
		}
		public void UnRegisterCallBacks() 
		{
		}
		public void UpdateForUserLevel() 
		{
		}

		/// <summary>
		/// Lets outside code mark a command as running, so a later UnInit will stop it.
		/// </summary>
		public void SetFlag()
		{
			IsCommandRunning = true;
		}
		public void ResetFlag()
		{
			IsCommandRunning = false;
		}
		/// <summary>
		/// Runs off the UI thread, so every change to a control goes through Invoke. Only the
		/// button matching resetVal is disabled; any other value leaves both buttons unchanged but
		/// still sends the command.
		/// </summary>
		public void SendCommand()
		{
			string resetVal = cmd136Val;
			Invoke(new MethodInvoker(delegate
			{
				if(resetVal=="0")
				{
					this.button1.Enabled = false;
					this.button1.BackColor = ((OEMCustomizations)_Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterButtonDisabledBackColor;
					this.button1.ForeColor = ((OEMCustomizations)_Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterButtonDisabledForeColor;		
				}
				else if (resetVal=="2")
				{
					this.button3.Enabled = false;
					this.button3.BackColor = ((OEMCustomizations)_Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterButtonDisabledBackColor;
					this.button3.ForeColor = ((OEMCustomizations)_Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterButtonDisabledForeColor;		
				}
			}));
			// The flag is set after the button is disabled. From here until the send finishes,
			// UnInit can stop the command.
			IsCommandRunning = true;
			// The chosen value goes into the GuiVal of ResetType before cmd_136 is fetched and
			// sent.
			Reset = (RangeConfigParam)_Parent.retrieveFieldFirstLevel("ConfigData","ResetType");
			Reset.GuiVal = resetVal;
			DTMHartCommand cmdObj= (DTMHartCommand)_Parent.getCmdObject("cmd_136");
			
			// The change-action flag is cleared to NONE before sending.
			_Parent.MainDTMObject.GlobalData.ConfigChangedAction_Flag = DTMGlobalData.ConfigChangedAction.NONE;
			_Parent.sendCommand(cmdObj);
			// Only a response code of 0 marks the configuration as changed by the DTM. Any other
			// code leaves that marker unchanged.
			if (cmdObj.CurrentResponseCode == 0) {
				((MainDTM)_Parent.MainDTMObject)._ConfigChangedByDTM = true;
			}
      
			// Cleared whatever the response code is. If sendCommand throws, this line and the
			// re-enable block below never run.
			IsCommandRunning = false;
			// Uses the same local resetVal, so the button disabled earlier is the one re-enabled,
			// even if cmd136Val has changed since.
			Invoke(new MethodInvoker(delegate
			{
				if(resetVal=="0")
				{
					this.button1.Enabled = true;
					this.button1.BackColor = ((OEMCustomizations)_Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterButtonActiveBackColor;
					this.button1.ForeColor = ((OEMCustomizations)_Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterButtonActiveForeColor;		
				}
				else if (resetVal=="2")
				{
					this.button3.Enabled = true;
					this.button3.BackColor = ((OEMCustomizations)_Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterButtonActiveBackColor;
					this.button3.ForeColor = ((OEMCustomizations)_Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterButtonActiveForeColor;	
				}
			}));
		}
		/// <summary>
		/// SendCommand runs on its own thread so the UI thread stays free while the command is
		/// sent. The thread is added to the global ThreadPool list before it starts.
		/// </summary>
		public void InvokeCommand()
		{
			Thread thread1 = new Thread(new ThreadStart(this.SendCommand));
			_Parent.MainDTMObject.GlobalData.ThreadPool.Add(thread1);
			thread1.Start();
		}
		/// <summary>
		/// The reset goes ahead only if the user confirms the warning for key _12 with OK. Any
		/// other button press leaves cmd136Val and the device untouched.
		/// </summary>
		private void button1_Click(object sender, System.EventArgs e)
		{
			string argmsg=GlobalHashTable.GetString("P_ResetSetting_12");
			DTMPrintMessage.ButtonPressed retVal=DTMPrintMessage.ShowWarningFDTUserDialog(argmsg,_Parent.MainDTMObject);
			if(retVal==DTMPrintMessage.ButtonPressed.OK)
			{
				cmd136Val="0";
				InvokeCommand();
			}
		}

		/// <summary>
		/// Works like button1_Click, but with warning key _14 and reset value "2".
		/// </summary>
		private void button3_Click(object sender, System.EventArgs e)
		{
			string argmsg=GlobalHashTable.GetString("P_ResetSetting_14");
			DTMPrintMessage.ButtonPressed retVal=DTMPrintMessage.ShowWarningFDTUserDialog(argmsg,_Parent.MainDTMObject);
			if(retVal==DTMPrintMessage.ButtonPressed.OK)
			{
				cmd136Val="2";
				InvokeCommand();
			}
		}

		/// <summary>
		/// Designer-wired handler that shows the pressed colours for any mouse button.
		/// ProcessMouseDown, also attached to button1, limits this to the left button.
		/// </summary>
		private void button1_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			this.button1.BackColor = ((OEMCustomizations)_Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterButtonPressedBackColor;
			this.button1.ForeColor  = ((OEMCustomizations)_Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterButtonPressedForeColor;
		}

		/// <summary>
		/// Same as button1_MouseDown, but for button3.
		/// </summary>
		private void button3_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			this.button3.BackColor = ((OEMCustomizations)_Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterButtonPressedBackColor;
			this.button3.ForeColor  = ((OEMCustomizations)_Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterButtonPressedForeColor;

		}

	}
}
