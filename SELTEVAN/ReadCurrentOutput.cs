/*
 * Displays the value of the "PVCurrent" variable in a read-only value box, with a refresh button
 * and boxes for the date and time of the last read. Init links the value box to that variable's
 * callbacks, styles the button, enables the controls by the online state, and starts a background
 * thread that runs SendCommand. SendCommand disables the button on the window's thread, sends
 * "cmd_2" through the parent, records the date and time, then re-enables the button. The refresh
 * button starts the same thread path. UnInit starts a thread that stops a command still in
 * progress, and UnRegisterCallBacks detaches the value box.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using ExternalControls;
using System.Threading;
using com.obdavio.dtmgen.csguilib;
using com.obdavio.dtmgen.DTMOm;
using com.obdavio.dtmgen.DTMUtil;
using com.obdavio.dtmgen.DTMCommunicator;

namespace SELTEVAN
{
    /// <summary>
    /// Summary description for ReadCurrentOutput.
    /// </summary>
    public class ReadCurrentOutput : System.Windows.Forms.UserControl, IHandPaintedControlInterface, IParamScreenInterface
    {
        /// <summary>
        /// Null until Init runs. The button handlers, SetButtonProperties, SendCommand and
        /// UpdateForUserLevel all dereference it, so Init must come before any of them.
        /// </summary>
        private McIntParent _Parent;
        /// <summary>
        /// True only while SendCommand waits on the parent's sendCommand, or after SetFlag is
        /// called. StopRunndingCommand does nothing unless it is true.
        /// </summary>
        private bool IsCommandRunning = false;
        private DTMSle dtmSle_PV_Current;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private string _ScreenTitle = String.Empty;
        private System.Windows.Forms.TextBox textBox_LastReadDate;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button button_refresh;
        private System.Windows.Forms.TextBox textBox_LastReadTime;
        private System.Windows.Forms.Label label4;
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        public ReadCurrentOutput()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
            // Runs before Init, so _Parent is still null here and UpdateDisplayText skips its
            // help-keyword step.
            UpdateDisplayText();
            UpdateFonts();
            IsCommandRunning = false;
        }

        /// <summary>
        /// Called from Init once _Parent is set, since every colour comes from the parent's
        /// customization object. Each call attaches the four handlers again.
        /// </summary>
        private void SetButtonProperties()
        {
            button_refresh.Font = new Font("Arial", 10, FontStyle.Regular);
            button_refresh.MouseDown += new MouseEventHandler(this.ProcessMouseDown);
            button_refresh.MouseUp += new MouseEventHandler(this.ProcessMouseUp);
            button_refresh.KeyDown += new KeyEventHandler(this.ProcessKeyDown);
            button_refresh.KeyUp += new KeyEventHandler(this.ProcessKeyUp);
            button_refresh.BackColor = _Parent.MainDTMObject.GlobalData.OEMCustomizationsObj.WizardButtonActiveBackColor;
            button_refresh.ForeColor = _Parent.MainDTMObject.GlobalData.OEMCustomizationsObj.WizardButtonActiveForeColor;

        }

        /// <summary>
        /// The four mouse and key handlers give the button a pressed look. A left-button press or a
        /// Space key-down sets the pressed colours, and the matching release sets the active
        /// colours again.
        /// </summary>
        public void ProcessMouseDown(Object sender, MouseEventArgs margs)
        {
            if (margs.Button == MouseButtons.Left)
            {
                ((Button)sender).BackColor = _Parent.MainDTMObject.GlobalData.OEMCustomizationsObj.WizardButtonPressedBackColor;
                ((Button)sender).ForeColor = _Parent.MainDTMObject.GlobalData.OEMCustomizationsObj.WizardButtonPressedForeColor;
            }
        }

        public void ProcessMouseUp(Object sender, MouseEventArgs margs)
        {
            // Enabled here is this user control's property, not the button's. While the screen is
            // disabled, a release leaves the pressed colours in place.
            if (margs.Button == MouseButtons.Left && Enabled)
            {
                ((Button)sender).BackColor = _Parent.MainDTMObject.GlobalData.OEMCustomizationsObj.WizardButtonActiveBackColor;
                ((Button)sender).ForeColor = _Parent.MainDTMObject.GlobalData.OEMCustomizationsObj.WizardButtonActiveForeColor;
            }

        }

        public void ProcessKeyDown(Object sender, KeyEventArgs kargs)
        {
            if (kargs.KeyCode == Keys.Space)
            {
                ((Button)sender).BackColor = _Parent.MainDTMObject.GlobalData.OEMCustomizationsObj.WizardButtonPressedBackColor;
                ((Button)sender).ForeColor = _Parent.MainDTMObject.GlobalData.OEMCustomizationsObj.WizardButtonPressedForeColor;
            }
        }

        public void ProcessKeyUp(Object sender, KeyEventArgs kargs)
        {
            if (kargs.KeyCode == Keys.Space && Enabled)
            {
                ((Button)sender).BackColor = _Parent.MainDTMObject.GlobalData.OEMCustomizationsObj.WizardButtonActiveBackColor;
                ((Button)sender).ForeColor = _Parent.MainDTMObject.GlobalData.OEMCustomizationsObj.WizardButtonActiveForeColor;
            }

        }

        /// <summary>
        /// Runs on the worker thread started by UnInit. It tells the communicator to stop its
        /// current command, clears the flag, and puts the button back to its active state.
        /// </summary>
        public void StopRunndingCommand()
        {
            if (IsCommandRunning)
            {
                // If the communicator is not a DTMHartCommunicator, this cast throws
                // InvalidCastException.
                DTMHartCommunicator communicator = (DTMHartCommunicator)_Parent.MainDTMObject.Communicator;
                communicator.stopCurrentCommand();
                IsCommandRunning = false;
                this.button_refresh.Enabled = true;
                this.button_refresh.BackColor = _Parent.MainDTMObject.GlobalData.OEMCustomizationsObj.WizardButtonActiveBackColor;
                this.button_refresh.ForeColor = _Parent.MainDTMObject.GlobalData.OEMCustomizationsObj.WizardButtonActiveForeColor;

            }
        }


        public void UnInit()
        {
            if (_Parent != null)
            {
                // The thread is added to the shared list before it starts, the same pattern Init
                // and the refresh click use.
                System.Threading.Thread nt_HartCommand =
                    new System.Threading.Thread(
                    new ThreadStart(StopRunndingCommand));
                _Parent.MainDTMObject.GlobalData.ThreadPool.Add(nt_HartCommand);
                nt_HartCommand.Start();

            }
        }


        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit dispose, not from a finalizer.
            if (disposing)
            {
                if (components != null)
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
        private void InitializeComponent()
        {
            this.dtmSle_PV_Current = new ExternalControls.DTMSle();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.textBox_LastReadDate = new System.Windows.Forms.TextBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label2 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.button_refresh = new System.Windows.Forms.Button();
            this.textBox_LastReadTime = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dtmSle_PV_Current
            // 
            this.dtmSle_PV_Current.Location = new System.Drawing.Point(200, 72);
            this.dtmSle_PV_Current.Name = "dtmSle_PV_Current";
            this.dtmSle_PV_Current.OnEnterKeyPressed = null;
            this.dtmSle_PV_Current.Size = new System.Drawing.Size(232, 40);
            this.dtmSle_PV_Current.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(21, 72);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(163, 30);
            this.label1.TabIndex = 8;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label3.Location = new System.Drawing.Point(21, 21);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(563, 35);
            this.label3.TabIndex = 11;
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
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(448, 72);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(136, 208);
            this.pictureBox1.TabIndex = 6;
            this.pictureBox1.TabStop = false;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(21, 136);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(163, 16);
            this.label2.TabIndex = 7;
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
            this.panel1.TabIndex = 12;
            // 
            // button_refresh
            // 
            this.button_refresh.Location = new System.Drawing.Point(480, 21);
            this.button_refresh.Name = "button_refresh";
            this.button_refresh.Size = new System.Drawing.Size(96, 24);
            this.button_refresh.TabIndex = 2;
            this.button_refresh.Click += new System.EventHandler(this.button_refresh_Click);
            // 
            // textBox_LastReadTime
            // 
            this.textBox_LastReadTime.Enabled = false;
            this.textBox_LastReadTime.Location = new System.Drawing.Point(200, 168);
            this.textBox_LastReadTime.Name = "textBox_LastReadTime";
            this.textBox_LastReadTime.ReadOnly = true;
            this.textBox_LastReadTime.Size = new System.Drawing.Size(144, 20);
            this.textBox_LastReadTime.TabIndex = 13;
            this.textBox_LastReadTime.Text = "";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(21, 168);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(155, 16);
            this.label4.TabIndex = 14;
            // 
            // ReadCurrentOutput
            // 
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                          this.label4,
                                                                          this.textBox_LastReadTime,
                                                                          this.panel1,
                                                                          this.dtmSle_PV_Current,
                                                                          this.label1,
                                                                          this.label3,
                                                                          this.textBox_LastReadDate,
                                                                          this.pictureBox1,
                                                                          this.label2});
            this.Name = "ReadCurrentOutput";
            this.Size = new System.Drawing.Size(600, 480);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion


        /// <summary>
        /// For Implementing  the  IHandPaintedControlInterface methods
        /// Query the client for the controls on his window
        /// the Mc should call this method to initatilize the DTMArea Calls to the client
        /// to do the initialization of the area
        /// </summary>
        public void Init(McIntParent Parent, String ScreenTitle)
        {
            _Parent = Parent;
            _ScreenTitle = ScreenTitle;
            this.BackColor = _Parent.MainDTMObject.GlobalData.OEMCustomizationsObj.ParameterAreaColor;
            // The same lookup is repeated in UnRegisterCallBacks, so that the callbacks removed
            // there are those of the variable registered here.
            DTMVariable dtmPVCurrentObj = (DTMVariable)_Parent.retrieveFieldFirstLevel("DTMVariableData", "PVCurrent");

            // The value box resolves its display text through the GlobalHashTable lookup delegate.
            this.dtmSle_PV_Current.Init(Parent, new ListConfigParam.StringDelegate(GlobalHashTable.GetString));

            // The unit shown beside the value comes from the "MISC_MA" string key.
            this.dtmSle_PV_Current.SetUnitChanged(GlobalHashTable.GetString("MISC_MA"));

            /*
             * register callback function to receive updates on any of the c2 signals.
            */
            dtmPVCurrentObj.RegisterCallBacks(this.dtmSle_PV_Current);
            // The value box is display-only; values reach it through the callbacks registered just
            // above.
            dtmSle_PV_Current.setEditable(false);

            SetButtonProperties();
            // Runs after SetButtonProperties, so the enabled state chosen from the online state is
            // the one that holds.
            UpdateForUserLevel();

            _Parent.SetHelpKeyword(this, GlobalHashTable.GetString("MT_Show_output_1"));

            // The first read starts as soon as the screen initializes. It runs on a background
            // thread, so Init returns without waiting for the device.
            Thread nt_HartCommand =
                new System.Threading.Thread(
                new ThreadStart(this.SendCommand));
            _Parent.MainDTMObject.GlobalData.ThreadPool.Add(nt_HartCommand);
            nt_HartCommand.Start();
        }

        /// <summary>
        /// SetFlag and ResetFlag let other code mark a command as running or finished, which
        /// controls whether StopRunndingCommand acts.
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
        /// Each click starts a new thread. The button is disabled only once SendCommand's first
        /// Invoke runs on the window's thread.
        /// </summary>
        private void button_refresh_Click(object sender, EventArgs e)
        {
            System.Threading.Thread nt_HartCommand =
            new System.Threading.Thread(
                new ThreadStart(this.SendCommand));
            _Parent.MainDTMObject.GlobalData.ThreadPool.Add(nt_HartCommand);
            nt_HartCommand.Start();
        }

        private void SendCommand()
        {
            // Invoke blocks this worker until the window's thread has applied the disabled
            // colours, so the button is off before the command is sent.
            Invoke(new MethodInvoker(delegate
            {
                this.button_refresh.Enabled = false;
                this.button_refresh.BackColor = _Parent.MainDTMObject.GlobalData.OEMCustomizationsObj.WizardButtonDisabledBackColor;
                this.button_refresh.ForeColor = this._Parent.MainDTMObject.GlobalData.OEMCustomizationsObj.WizardButtonDisabledForeColor;
            }));
            IsCommandRunning = true;
            // Blocks this worker until the parent's sendCommand returns. The displayed value
            // changes through the registered callbacks, not through this call.
            this._Parent.sendCommand(this._Parent.getCmdObject("cmd_2"));
            IsCommandRunning = false;
            // Called from the worker thread; set_time_stamp hands itself over to the window's
            // thread.
            set_time_stamp();
            Invoke(new MethodInvoker(delegate
            {
                this.button_refresh.Enabled = true;
                this.button_refresh.BackColor = _Parent.MainDTMObject.GlobalData.OEMCustomizationsObj.WizardButtonActiveBackColor;
                this.button_refresh.ForeColor = this._Parent.MainDTMObject.GlobalData.OEMCustomizationsObj.WizardButtonActiveForeColor;
            }));
        }

        /// <summary>
        /// If the window handle does not exist yet, the check fails and the text is set directly on
        /// the calling thread.
        /// </summary>
        public void set_time_stamp()
        {
            // On the window's own thread, as the screen's command thread calls it
            if (InvokeRequired && IsHandleCreated)
            {
                Invoke(new MethodInvoker(set_time_stamp));
                return;
            }
            // The date and time of the last read are the local clock at the moment the command
            // finished.
            this.textBox_LastReadDate.Text = DateTime.Now.ToShortDateString();
            this.textBox_LastReadTime.Text = DateTime.Now.ToShortTimeString();
        }
        /// <summary>
        /// Enables/disables the controls on the current screen
        /// </summary>
        /// <param name="_value">true or false</param>
        public void EnableAllControlsOnScreen(bool _value)
        {
            // The date and time boxes are ReadOnly, so enabling them changes only how they look.
            this.button_refresh.Enabled = _value;
            dtmSle_PV_Current.Enabled = _value;
            textBox_LastReadDate.Enabled = _value;
            textBox_LastReadTime.Enabled = _value;
        }

        #region interface IHandPaintControl

        /*
		*	Methods required for generating abstract event for the new device is connected
		*/
        public void NotifyWhenDeviceIsConnected()
        {
            // Enables the whole screen without checking DTMState, unlike UpdateForUserLevel.
            EnableAllControlsOnScreen(true);
        }


        /// <summary>
        /// Left empty; value changes arrive through the callbacks registered in Init.
        /// </summary>
        public void UpdateControl(object sender)
        {
        }

        /// <summary>
        /// for dynamic change of the text on the labela to other language.
        /// </summary>
        public void UpdateDisplayText()
        {
            // Every text comes from a GlobalHashTable key, so calling this again after a language
            // change relabels the screen.
            this.label3.Text = GlobalHashTable.GetString("P_Current_Output_03");
            this.label2.Text = GlobalHashTable.GetString("P_Current_Output_04");
            this.button_refresh.Text = GlobalHashTable.GetString("P_Current_Output_05");
            this.label1.Text = GlobalHashTable.GetString("P_Current_Output_02");
            this.label4.Text = GlobalHashTable.GetString("P_Current_Output_06");

            // Null when called from the constructor, because Init has not yet set the parent.
            if (this._Parent != null)
            {
                this._Parent.SetHelpKeyword(this, GlobalHashTable.GetString("MT_Show_output_1"));
            }


        }

        /// <summary>
        /// for setting fonts for all the labels
        /// </summary>
        private void UpdateFonts()
        {
            // Fixed Arial fonts: 10-point regular throughout, except label1, which is 13-point
            // bold.
            this.label3.Font = new Font("Arial", 10, FontStyle.Regular);
            this.label2.Font = new Font("Arial", 10, FontStyle.Regular);
            this.label1.Font = new System.Drawing.Font("Arial", 13, FontStyle.Bold);
            this.label4.Font = new Font("Arial", 10, FontStyle.Regular);
            this.textBox_LastReadDate.Font = new System.Drawing.Font("Arial", 10, FontStyle.Regular);
            this.textBox_LastReadTime.Font = new System.Drawing.Font("Arial", 10, FontStyle.Regular);

        }


        /// <summary>
        /// test for user level - 10/15/03
        /// </summary>
        public void UpdateForUserLevel()
        {
            // Only the Online state enables the screen; any other state disables every control.
            DTMGlobalData.evviraState dtmState = _Parent.MainDTMObject.GlobalData.DTMState;

            if (dtmState == DTMGlobalData.evviraState.Online) EnableAllControlsOnScreen(true);
            else EnableAllControlsOnScreen(false);

        }


        /// <summary>
        /// Cleanup of resources/ callback un register....
        /// </summary>
        public void UnRegisterCallBacks()
        {
            // Skipped when Init never ran. Otherwise it removes the value box from the same
            // "PVCurrent" variable that Init registered it with.
            if (_Parent != null)
            {

                DTMVariable dtmPVCurrentObj = (DTMVariable)_Parent.retrieveFieldFirstLevel("DTMVariableData", "PVCurrent");
                dtmPVCurrentObj.UnRegisterCallBacks(this.dtmSle_PV_Current);
            }
        }

        #endregion

    }
}
