/*
 * A WinForms parameter screen that reads a device value for output 2 and shows it read-only, with
 * the date and time of the last read. Init binds the display control to the "PVCurrent2"
 * variable's callbacks. It colours the refresh button, enables controls according to the device
 * state, and starts a thread that runs SendCommand. SendCommand disables the button through
 * Invoke, sets "AnalogOutputNumberCode" to "02", sends "cmd_60" through the parent, then stamps
 * the time and re-enables the button. IsCommandRunning is shared between that thread and
 * StopRunndingCommand, which UnInit runs on its own thread. Most members dereference _Parent, so
 * Init must come first.
 */
using System;
using System.ComponentModel; 
using System.Windows.Forms; 
using System.Threading;
using ExternalControls; 
using com.obdavio.dtmgen.DTMOm; 
using com.obdavio.dtmgen.csguilib;
using com.obdavio.dtmgen.DTMUtil;
using SELTEVAN;
using System.Drawing;
using System.Text;

namespace SELTEVAN
{
    /// <summary>
    /// The constructor only builds layout, texts and fonts; everything that needs the parent
    /// (colours, variable binding, the first read) waits for Init.
    /// </summary>
    public class ReadCurrentOutput2 : System.Windows.Forms.UserControl, com.obdavio.dtmgen.DTMOm.IParamScreenInterface
    {
        private System.Windows.Forms.Label label3;
        private DTMSle dtmSle_PV_Current;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.ComponentModel.Container components = null;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBox_LastReadTime;

        /// <summary>
        /// UpdateDisplayText runs here while _Parent is still null, so its help keyword call is
        /// skipped until Init sets it.
        /// </summary>
        public ReadCurrentOutput2() 
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
            UpdateDisplayText();
            UpdateFonts();
            IsCommandRunning = false;
        }

       /// <summary>
       /// InitializeComponent never assigns components, so it stays null here and child controls
       /// are released by base.Dispose.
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
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
        /// 
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox textBox_LastReadDate;
        private System.Windows.Forms.Button button_refresh;

		/// <summary>
		/// The fonts set here are replaced by UpdateFonts, which the constructor calls afterwards;
		/// label3 ends up Arial 10 regular, not bold.
		/// </summary>
		private void InitializeComponent()
		{
			this.label3 = new System.Windows.Forms.Label();
			this.dtmSle_PV_Current = new ExternalControls.DTMSle();
			this.textBox_LastReadDate = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.label4 = new System.Windows.Forms.Label();
			this.textBox_LastReadTime = new System.Windows.Forms.TextBox();
			this.panel1 = new System.Windows.Forms.Panel();
            this.button_refresh = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// label3
			// 
			this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label3.Location = new System.Drawing.Point(21, 21);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(571, 35);
			this.label3.TabIndex = 10;
			// 
			// dtmSle_PV_Current
			// 
			this.dtmSle_PV_Current.Location = new System.Drawing.Point(200, 72);
			this.dtmSle_PV_Current.Name = "dtmSle_PV_Current";
			this.dtmSle_PV_Current.OnEnterKeyPressed = null;
			this.dtmSle_PV_Current.Size = new System.Drawing.Size(240, 40);
			this.dtmSle_PV_Current.TabIndex = 0;
			// 
			// textBox_LastReadDate
			// 
			this.textBox_LastReadDate.Enabled = false;
			this.textBox_LastReadDate.Location = new System.Drawing.Point(200, 136);
			this.textBox_LastReadDate.Name = "textBox_LastReadDate";
			this.textBox_LastReadDate.ReadOnly = true;
			this.textBox_LastReadDate.Size = new System.Drawing.Size(144, 20);
			this.textBox_LastReadDate.TabIndex = 2;
			this.textBox_LastReadDate.Text = "";
			this.textBox_LastReadDate.TextChanged += new System.EventHandler(this.textBox_timestamp_TextChanged);
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(21, 136);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(163, 16);
			this.label2.TabIndex = 8;
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(21, 72);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(163, 30);
			this.label1.TabIndex = 13;
			// 
			// pictureBox1
			// 
			this.pictureBox1.Location = new System.Drawing.Point(464, 72);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(136, 208);
			this.pictureBox1.TabIndex = 7;
			this.pictureBox1.TabStop = false;
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(21, 168);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(163, 16);
			this.label4.TabIndex = 16;
			// 
			// textBox_LastReadTime
			// 
			this.textBox_LastReadTime.Enabled = false;
			this.textBox_LastReadTime.Location = new System.Drawing.Point(200, 168);
			this.textBox_LastReadTime.Name = "textBox_LastReadTime";
			this.textBox_LastReadTime.ReadOnly = true;
			this.textBox_LastReadTime.Size = new System.Drawing.Size(144, 20);
			this.textBox_LastReadTime.TabIndex = 15;
			this.textBox_LastReadTime.Text = "";
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(203)), ((System.Byte)(225)), ((System.Byte)(241)));
			this.panel1.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                                  this.button_refresh});
			this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel1.Location = new System.Drawing.Point(0, 288);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(600, 192);
			this.panel1.TabIndex = 17;
			// 
			// button_refresh
			// 
			this.button_refresh.Location = new System.Drawing.Point(480, 21);
			this.button_refresh.Name = "button_refresh";
			this.button_refresh.Size = new System.Drawing.Size(96, 24);
			this.button_refresh.TabIndex = 2;
			this.button_refresh.Click += new System.EventHandler(this.button_refresh_Click);
			// 
			// ReadCurrentOutput2
			// 
			this.BackColor = System.Drawing.SystemColors.Window;
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                          this.panel1,
                                                                          this.label4,
                                                                          this.textBox_LastReadTime,
                                                                          this.label3,
                                                                          this.dtmSle_PV_Current,
                                                                          this.textBox_LastReadDate,
                                                                          this.label2,
                                                                          this.label1,
                                                                          this.pictureBox1});
			this.Name = "ReadCurrentOutput2";
			this.Size = new System.Drawing.Size(600, 480);
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

        /// <summary>
        /// _Parent is null until Init. UnInit, UnRegisterCallBacks and UpdateDisplayText check for
        /// this; the other members assume it is set.
        /// </summary>
        McIntParent _Parent = null;
        private string _ScreenTitle = string.Empty;
        /// <summary>
        /// The command thread, StopRunndingCommand's thread and SetFlag/ResetFlag all write this
        /// flag.
        /// </summary>
        private bool IsCommandRunning = false;
        public void Init(McIntParent Parent, string ScreenTitle)
        {
            _Parent = Parent;
            _ScreenTitle = ScreenTitle;

            // Every colour lookup in this class casts the global customization object to
            // OEMCustomizations in the same way.
            this.BackColor = ((OEMCustomizations)_Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterAreaColor;
            SetButtonProperties();
            // The control is display-only (setEditable(false)); its value arrives through the
            // callbacks registered on "PVCurrent2", which UnRegisterCallBacks removes.
            dtmSle_PV_Current.Init(Parent, new ListConfigParam.StringDelegate(GlobalHashTable.GetString));
            dtmSle_PV_Current.SetUnitChanged(GlobalHashTable.GetString("MISC_MA"));
            DTMVariable pVariable1 = (DTMVariable)_Parent.retrieveFieldFirstLevel("DTMVariableData", "PVCurrent2");
            pVariable1.RegisterCallBacks(dtmSle_PV_Current);
            dtmSle_PV_Current.setEditable(false);

            // The controls are enabled only when the global state is Online.
            UpdateForUserLevel();
            _Parent.SetHelpKeyword(this,GlobalHashTable.GetString("MT_Show_output_2"));

            // For UI and then read sequentialy
            Thread thr = new Thread(new ThreadStart(SendCommand));
            // The read runs on its own thread, added to the shared ThreadPool list before it
            // starts, so Init returns without waiting for the device.
            _Parent.MainDTMObject.GlobalData.ThreadPool.Add(thr);
            thr.Start();
        }

        /// <summary>
        /// Acts only while a read is flagged. It asks the communicator, cast to
        /// DTMHartCommunicator, to stop its current command, clears the flag, and restores the
        /// active button look that SendCommand had switched off.
        /// </summary>
        public void StopRunndingCommand()
        {
            if (IsCommandRunning)
            {
                com.obdavio.dtmgen.DTMCommunicator.DTMHartCommunicator hc = (com.obdavio.dtmgen.DTMCommunicator.DTMHartCommunicator)_Parent.MainDTMObject.Communicator;
                hc.stopCurrentCommand();
                IsCommandRunning = false;

                //enable button when we cancel command.
                button_refresh.Enabled = true;
                button_refresh.BackColor = ((OEMCustomizations)_Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonActiveBackColor;
                button_refresh.ForeColor = ((OEMCustomizations)_Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonActiveForeColor;
            }
        }

        /// <summary>
        /// SetFlag and ResetFlag let outside code mark a command as running, so StopRunndingCommand
        /// will then try to stop it.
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
        /// Before Init this does nothing. Afterwards it stops any flagged command on a new thread
        /// and returns at once.
        /// </summary>
        public void UnInit()
        {
            if (_Parent != null)
            {
                Thread thr = new Thread(new ThreadStart(StopRunndingCommand));
                _Parent.MainDTMObject.GlobalData.ThreadPool.Add(thr);
                thr.Start();
            }
        }

        /// <summary>
        /// Each click starts a new read thread; the button is only disabled once SendCommand's
        /// first Invoke has run on the UI thread.
        /// </summary>
        private void button_refresh_Click(object sender, System.EventArgs e)
        {
            Thread thr = new Thread(new ThreadStart(SendCommand));
            _Parent.MainDTMObject.GlobalData.ThreadPool.Add(thr);
            thr.Start();
        }

        /// <summary>
        /// Runs off the UI thread, so both button updates go through Invoke, which blocks until the
        /// UI thread has run them. The output number code variable is set before "cmd_60" is
        /// fetched and sent.
        /// </summary>
        private void SendCommand()
        {
            Invoke(new MethodInvoker(delegate
            {
                button_refresh.Enabled = false;
                button_refresh.BackColor = ((OEMCustomizations)_Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonDisabledBackColor;
                button_refresh.ForeColor = ((OEMCustomizations)_Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonDisabledForeColor;
            }));
            // The flag is true only while the send is in progress, which is the window in which
            // StopRunndingCommand can act.
            IsCommandRunning = true;
            ((DTMVariable)_Parent.retrieveFieldFirstLevel("DTMVariableData","AnalogOutputNumberCode")).SetGuiVal("02");
            _Parent.sendCommand(_Parent.getCmdObject("cmd_60"));
            IsCommandRunning = false;
            // set_time_stamp moves itself onto the UI thread, so calling it from this thread is
            // allowed.
            set_time_stamp();
            Invoke(new MethodInvoker(delegate
            {
                button_refresh.Enabled = true;
                button_refresh.BackColor = ((OEMCustomizations)_Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonActiveBackColor;
                button_refresh.ForeColor = ((OEMCustomizations)_Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonActiveForeColor;
            }));
        }

        /// <summary>
        /// Called off the UI thread with a handle, it re-enters itself through Invoke and returns;
        /// otherwise it writes the boxes directly. Date and time come from two separate
        /// DateTime.Now reads: a read that crosses midnight can show the old day with a time of
        /// 00:00.
        /// </summary>
        public void set_time_stamp()
        {
            // On the window's own thread, as the screen's command thread calls it
            if (InvokeRequired && IsHandleCreated)
            {
                Invoke(new MethodInvoker(set_time_stamp));
                return;
            }
            textBox_LastReadDate.Text = System.DateTime.Now.ToShortDateString();
            textBox_LastReadTime.Text = System.DateTime.Now.ToShortTimeString();
        }

        /// <summary>
        /// Covers the button, the display control and the date box only; the time box keeps the
        /// Enabled = false set in InitializeComponent.
        /// </summary>
        public void EnableAllControlsOnScreen(bool _value)
        {
            button_refresh.Enabled = _value;
            dtmSle_PV_Current.Enabled = _value;
            textBox_LastReadDate.Enabled = _value;
        }
        /// <summary>
        /// Enables the controls without checking the state that UpdateForUserLevel consults.
        /// </summary>
        public void NotifyWhenDeviceIsConnected()
        {
            EnableAllControlsOnScreen (true);
        }
        /// <summary>
        /// Required by the screen interface; it does nothing here.
        /// </summary>
        public void UpdateControl(Object sender)
        {
        }
        /// <summary>
        /// Reads every visible text from GlobalHashTable by key, so calling it again refreshes them
        /// from the table's current values.
        /// </summary>
        public void UpdateDisplayText()
        {
            this.label3.Text = GlobalHashTable.GetString("P_Current_Output_2_01");
            this.label2.Text = GlobalHashTable.GetString("P_Current_Output_04");                                  
            this.label1.Text = GlobalHashTable.GetString("P_Current_Output_2_03");
            button_refresh.Text = GlobalHashTable.GetString("P_Current_Output_05");
            this.label4.Text = GlobalHashTable.GetString("P_Current_Output_06");
            if(_Parent!=null)
                _Parent.SetHelpKeyword(this,GlobalHashTable.GetString("MT_Show_output_2"));

        }
        /// <summary>
        /// Each call creates new Font objects for the labels and both text boxes.
        /// </summary>
        private void UpdateFonts()
        {
            this.label3.Font = new Font("Arial",10,FontStyle.Regular); 
            this.label2.Font = new Font("Arial",10,FontStyle.Regular);
            this.label1.Font = new Font("Arial",13,FontStyle.Bold);
            this.label4.Font = new Font("Arial",10,FontStyle.Regular);
            this.textBox_LastReadDate.Font = new Font("Arial",10);
            this.textBox_LastReadTime.Font = new Font("Arial",10);
        }
        /// <summary>
        /// Mirrors the registration in Init for the same variable and control; it does nothing
        /// before Init.
        /// </summary>
        public void UnRegisterCallBacks()
        {
            if (_Parent != null)
            {
                DTMVariable pVariable1 = (DTMVariable)_Parent.retrieveFieldFirstLevel("DTMVariableData", "PVCurrent2");
                pVariable1.UnRegisterCallBacks(dtmSle_PV_Current);
            }
            
        }
        /// <summary>
        /// Each call attaches the four button handlers again, so calling Init twice makes each
        /// handler run twice.
        /// </summary>
        private void SetButtonProperties()
        {
            button_refresh.Font =new Font("Arial",10,FontStyle.Regular); 
            button_refresh.MouseDown += new System.Windows.Forms.MouseEventHandler(ProcessMouseDown);
            button_refresh.MouseUp += new System.Windows.Forms.MouseEventHandler(ProcessMouseUp);
            button_refresh.KeyDown +=new System.Windows.Forms.KeyEventHandler (ProcessKeyDown);
            button_refresh.KeyUp +=new System.Windows.Forms.KeyEventHandler (ProcessKeyUp);
            button_refresh.BackColor=((OEMCustomizations)_Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonActiveBackColor;
            button_refresh.ForeColor=((OEMCustomizations)_Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonActiveForeColor;
        }
        /// <summary>
        /// On a left press the button takes the pressed colours; ProcessMouseUp restores the active
        /// colours only while this control is Enabled. Both cast sender to Button.
        /// </summary>
        public void ProcessMouseDown(System.Object sender, System.Windows.Forms.MouseEventArgs margs)
        {
            if (margs.Button == System.Windows.Forms.MouseButtons.Left)
            {
                ((System.Windows.Forms.Button)sender).BackColor = ((OEMCustomizations)_Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonPressedBackColor;
                ((System.Windows.Forms.Button)sender).ForeColor=((OEMCustomizations)_Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonPressedForeColor;
            }
        }
        public void ProcessMouseUp(System.Object sender, System.Windows.Forms.MouseEventArgs margs)
        {			
            if (margs.Button == System.Windows.Forms.MouseButtons.Left && this.Enabled==true)
            {
                ((System.Windows.Forms.Button)sender).BackColor = ((OEMCustomizations)_Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonActiveBackColor;
                ((System.Windows.Forms.Button)sender).ForeColor=((OEMCustomizations)_Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonActiveForeColor;
            }
        }
        /// <summary>
        /// The Space key gives the same pressed look as a left mouse press.
        /// </summary>
        public void ProcessKeyDown(Object sender,KeyEventArgs kargs)
        {
            if(kargs.KeyCode == Keys.Space)
            {
                ((System.Windows.Forms.Button)sender).BackColor = ((OEMCustomizations)_Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonPressedBackColor;
                ((System.Windows.Forms.Button)sender).ForeColor=((OEMCustomizations)_Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonPressedForeColor;
            }
        }
        /// <summary>
        /// As with the mouse, the active colours return only while this control is Enabled.
        /// </summary>
        public void ProcessKeyUp(Object sender,KeyEventArgs kargs)
        {										
            if(kargs.KeyCode == Keys.Space && this.Enabled==true)
            {
                ((System.Windows.Forms.Button)sender).BackColor = ((OEMCustomizations)_Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonActiveBackColor;
                ((System.Windows.Forms.Button)sender).ForeColor=((OEMCustomizations)_Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonActiveForeColor;
            }
        }
        /// <summary>
        /// Any state other than Online disables the controls.
        /// </summary>
        public void UpdateForUserLevel()
        {
            DTMGlobalData.evviraState pState = ((DTMGlobalData.evviraState)_Parent.MainDTMObject.GlobalData.DTMState);
            switch(pState)
            {
                case DTMGlobalData.evviraState.Online :

                    EnableAllControlsOnScreen(true);
                    break;
                default:
                    EnableAllControlsOnScreen(false);
                    break;
            }
        }

        /// <summary>
        /// Wired to the date box in InitializeComponent; it has no body.
        /// </summary>
        private void textBox_timestamp_TextChanged(object sender, System.EventArgs e)
        {
        }
    }
}
