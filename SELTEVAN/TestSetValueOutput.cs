/*
 * Lets a user hold a current output at a typed fixed value and release it again, using one device
 * command whose name, loop-current variable, label text and help keyword a subclass passes to the
 * constructor. Init must run before the buttons are used, because it stores the parent that the
 * colour lookups, the handlers and every command send read. A Set click checks the text, asks for
 * confirmation and starts a thread that fills the command variables through SetCommandVariables
 * and sends the command; Release sends the same command with 0 mA. IsOutputFixed is shared by the
 * worker threads, the status callback and EnableAllControlsOnScreen, and it decides which of the
 * two buttons is enabled.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Globalization;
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
    /// Test screen that puts a current output into fixed current mode at the value
    /// typed and releases it again (the same command with 0 mA); TestSetValueOutput1
    /// and TestSetValueOutput2 name the output, its command and its variables.
    /// </summary>
    public abstract class TestSetValueOutput : System.Windows.Forms.UserControl, IHandPaintedControlInterface, IParamScreenInterface
    {
        /// <summary>
        /// Null until Init stores it, which is why UpdateDisplayText, UnInit and
        /// UnRegisterCallBacks test it before use.
        /// </summary>
        protected McIntParent _Parent;
        // the command that fixes the output, the variable of its loop current, the text id of
        // the current's label and the screen's help keyword
        private readonly string _CommandName;
        private readonly string _CurrentVariable;
        private readonly string _CurrentLabel;
        private readonly string _HelpKeyword;
        /// <summary>
        /// True only while SendCommand waits on the device, so StopCommandIfRunning knows there is
        /// a command to stop; SetFlag and ResetFlag change it from outside.
        /// </summary>
        private bool IsCommandRunning = false;
        /// <summary>
        /// Becomes true after a successful fixed send, and false after a successful release or a
        /// status report that the output is no longer fixed.
        /// </summary>
        private bool IsOutputFixed = false;
        // the output drives 3.6 mA to 22 mA, its two error currents (ErrorHandling 3.6 mA / 22 mA)
        private const float fixed_current_lower_range = 3.6f;
        private const float fixed_current_upper_range = 22.0f;
        /// <summary>
        /// Carries the checked value from the Set click to the worker thread that sends it.
        /// </summary>
        private float _SetValue = 0.0f;
        private DTMSle dtmSle_PV_Current;
        private System.Windows.Forms.TextBox textBox_SetValue;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label_Range;
        private string _ScreenTitle = String.Empty;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button button_Set;
        private System.Windows.Forms.Button button_Release;
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// The controls and their texts are built here, but the button colours wait for Init
        /// because they come from the parent's customization object.
        /// </summary>
        protected TestSetValueOutput(string CommandName, string CurrentVariable, string CurrentLabel, string HelpKeyword)
        {
            _CommandName = CommandName;
            _CurrentVariable = CurrentVariable;
            _CurrentLabel = CurrentLabel;
            _HelpKeyword = HelpKeyword;
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
            // _Parent is still null at this point, so the help keyword step is skipped until Init
            // calls this again.
            UpdateDisplayText();
            UpdateFonts();
            IsCommandRunning = false;
        }

        /// <summary>
        /// Needs _Parent; each call attaches another set of handlers, so it belongs in Init only.
        /// </summary>
        private void SetButtonProperties()
        {
            foreach (Button button in new Button[] { button_Set, button_Release })
            {
                button.Font = new Font("Arial", 10, FontStyle.Regular);
                button.MouseDown += new MouseEventHandler(this.ProcessMouseDown);
                button.MouseUp += new MouseEventHandler(this.ProcessMouseUp);
                button.KeyDown += new KeyEventHandler(this.ProcessKeyDown);
                button.KeyUp += new KeyEventHandler(this.ProcessKeyUp);
                button.BackColor = ((OEMCustomizations)_Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonActiveBackColor;
                button.ForeColor = ((OEMCustomizations)_Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonActiveForeColor;
            }
        }

        /// <summary>
        /// A left press shows the pressed colours; ProcessMouseUp restores the active colours.
        /// </summary>
        public void ProcessMouseDown(Object sender, MouseEventArgs margs)
        {
            if (margs.Button == MouseButtons.Left)
            {
                ((Button)sender).BackColor = ((OEMCustomizations)_Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonPressedBackColor;
                ((Button)sender).ForeColor = ((OEMCustomizations)_Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonPressedForeColor;
            }
        }

        public void ProcessMouseUp(Object sender, MouseEventArgs margs)
        {
            // Enabled is this screen's flag, not the button's, so a release while the screen is
            // disabled keeps the pressed colours.
            if (margs.Button == MouseButtons.Left && Enabled)
            {
                ((Button)sender).BackColor = ((OEMCustomizations)_Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonActiveBackColor;
                ((Button)sender).ForeColor = ((OEMCustomizations)_Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonActiveForeColor;
            }
        }

        public void ProcessKeyDown(Object sender, KeyEventArgs kargs)
        {
            // The Space key gives the same pressed look as a mouse press, since Space also clicks
            // a focused button.
            if (kargs.KeyCode == Keys.Space)
            {
                ((Button)sender).BackColor = ((OEMCustomizations)_Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonPressedBackColor;
                ((Button)sender).ForeColor = ((OEMCustomizations)_Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonPressedForeColor;
            }
        }

        public void ProcessKeyUp(Object sender, KeyEventArgs kargs)
        {
            if (kargs.KeyCode == Keys.Space && Enabled)
            {
                ((Button)sender).BackColor = ((OEMCustomizations)_Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonActiveBackColor;
                ((Button)sender).ForeColor = ((OEMCustomizations)_Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonActiveForeColor;
            }
        }

        /// <summary>
        /// The output leaves the fixed current mode (device status), e.g. after a timeout.
        /// </summary>
        public void On_PVAnalogOutput_Status_Changed(bool pvFixed)
        {
            // Only the change to not fixed is handled; a report that the output is fixed leaves
            // the buttons unchanged.
            if (!pvFixed)
            {
                IsOutputFixed = false;
                button_Set.Enabled = true;
                button_Release.Enabled = false;
            }
        }

        /// <summary>
        /// Releases the output when the screen is left while it is fixed.
        /// </summary>
        public virtual void StopCommandIfRunning()
        {
            // A send still in progress is stopped first; after that, a fixed output is released
            // with the 0 mA command.
            if (IsCommandRunning)
            {
                DTMHartCommunicator communicator = (DTMHartCommunicator)_Parent.MainDTMObject.Communicator;
                communicator.stopCurrentCommand();
                IsCommandRunning = false;
            }
            if (IsOutputFixed)
            {
                SendCommand(0.0f);
            }
        }

        public void UnInit()
        {
            if (_Parent != null)
            {
                // Runs on its own thread so closing the screen does not block on the device; the
                // thread is also added to the global thread list.
                System.Threading.Thread nt_HartCommand =
                    new System.Threading.Thread(
                    new ThreadStart(StopCommandIfRunning));
                _Parent.MainDTMObject.GlobalData.ThreadPool.Add(nt_HartCommand);
                nt_HartCommand.Start();
            }
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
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
            this.textBox_SetValue = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label_Range = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.button_Set = new System.Windows.Forms.Button();
            this.button_Release = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(21, 21);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(563, 35);
            this.label3.TabIndex = 11;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(21, 72);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(163, 30);
            this.label2.TabIndex = 7;
            // 
            // textBox_SetValue
            // 
            this.textBox_SetValue.Location = new System.Drawing.Point(200, 72);
            this.textBox_SetValue.Name = "textBox_SetValue";
            this.textBox_SetValue.Size = new System.Drawing.Size(144, 20);
            this.textBox_SetValue.TabIndex = 0;
            this.textBox_SetValue.Text = "";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(352, 72);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(60, 20);
            this.label4.TabIndex = 9;
            // 
            // label_Range
            // 
            this.label_Range.Location = new System.Drawing.Point(200, 100);
            this.label_Range.Name = "label_Range";
            this.label_Range.Size = new System.Drawing.Size(232, 20);
            this.label_Range.TabIndex = 10;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(21, 100);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(163, 20);
            this.label5.TabIndex = 12;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(21, 144);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(163, 30);
            this.label1.TabIndex = 8;
            // 
            // dtmSle_PV_Current
            // 
            this.dtmSle_PV_Current.Location = new System.Drawing.Point(200, 144);
            this.dtmSle_PV_Current.Name = "dtmSle_PV_Current";
            this.dtmSle_PV_Current.OnEnterKeyPressed = null;
            this.dtmSle_PV_Current.Size = new System.Drawing.Size(232, 40);
            this.dtmSle_PV_Current.TabIndex = 1;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(203)), ((System.Byte)(225)), ((System.Byte)(241)));
            this.panel1.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                                  this.button_Release,
                                                                                  this.button_Set});
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 288);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(600, 192);
            this.panel1.TabIndex = 13;
            // 
            // button_Set
            // 
            this.button_Set.Location = new System.Drawing.Point(376, 21);
            this.button_Set.Name = "button_Set";
            this.button_Set.Size = new System.Drawing.Size(96, 24);
            this.button_Set.TabIndex = 2;
            this.button_Set.Click += new System.EventHandler(this.button_Set_Click);
            // 
            // button_Release
            // 
            this.button_Release.Location = new System.Drawing.Point(480, 21);
            this.button_Release.Name = "button_Release";
            this.button_Release.Size = new System.Drawing.Size(96, 24);
            this.button_Release.TabIndex = 3;
            this.button_Release.Click += new System.EventHandler(this.button_Release_Click);
            // 
            // TestSetValueOutput
            // 
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                          this.panel1,
                                                                          this.dtmSle_PV_Current,
                                                                          this.label1,
                                                                          this.label5,
                                                                          this.label_Range,
                                                                          this.label4,
                                                                          this.textBox_SetValue,
                                                                          this.label2,
                                                                          this.label3});
            this.Name = GetType().Name;
            this.Size = new System.Drawing.Size(600, 480);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion


        /// <summary>
        /// For Implementing  the  IHandPaintedControlInterface methods
        /// </summary>
        public virtual void Init(McIntParent Parent, String ScreenTitle)
        {
            // Stored first because every step below reads it.
            _Parent = Parent;
            _ScreenTitle = ScreenTitle;
            this.BackColor = ((OEMCustomizations)_Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterAreaColor;
            // The control is registered with the loop-current variable and made read-only, so it
            // only shows the current the device reports; UnRegisterCallBacks removes the
            // registration.
            DTMVariable dtmPVCurrentObj = (DTMVariable)_Parent.retrieveFieldFirstLevel("DTMVariableData", _CurrentVariable);

            this.dtmSle_PV_Current.Init(Parent, new ListConfigParam.StringDelegate(GlobalHashTable.GetString));
            this.dtmSle_PV_Current.SetUnitChanged(GlobalHashTable.GetString("MISC_MA"));
            dtmPVCurrentObj.RegisterCallBacks(this.dtmSle_PV_Current);
            dtmSle_PV_Current.setEditable(false);

            ((DTMHartCommand)_Parent.getCmdObject(_CommandName)).NoOfRetries = 6;

            // Colours and handlers are set first, then UpdateForUserLevel enables the controls
            // only when the state is Online.
            SetButtonProperties();
            UpdateForUserLevel();
            // With _Parent set, this call also passes the help keyword.
            UpdateDisplayText();
        }

        public void SetFlag()
        {
            IsCommandRunning = true;
        }

        public void ResetFlag()
        {
            IsCommandRunning = false;
        }

        /// <summary>
        /// Value typed for the fixed current, or NaN if it is no number or outside the
        /// range the command accepts.
        /// </summary>
        private float GetSetValue()
        {
            // Parsed with the current culture; empty or non-numeric text throws and yields NaN.
            float value = float.NaN;
            try
            {
                value = float.Parse(textBox_SetValue.Text, NumberStyles.Float, CultureInfo.CurrentCulture);
            }
            catch (Exception)
            {
                return float.NaN;
            }
            // Both limits are inclusive: "3.6" and "22" pass, while "3.5" or "22.5" give NaN.
            if (value < fixed_current_lower_range || value > fixed_current_upper_range)
                return float.NaN;
            return value;
        }

        private void button_Set_Click(object sender, EventArgs e)
        {
            // NaN means an error dialog showing the range text, and no command is sent.
            float value = GetSetValue();
            if (float.IsNaN(value))
            {
                DTMPrintMessage.ShowErrorFDTUserDialog(GlobalHashTable.GetString("P_Set_Output_05") + " " + label_Range.Text, _Parent.MainDTMObject);
                return;
            }
            // Three decimals in the current culture, e.g. 4 is shown as "4.000" in an English
            // culture, the same form SendCommand sends.
            NumberFormatInfo nfi = (NumberFormatInfo)CultureInfo.CurrentCulture.NumberFormat.Clone();
            nfi.NumberDecimalDigits = 3;
            // Stored before confirmation; after a Cancel it stays, but no thread starts.
            _SetValue = value;
            if (DTMPrintMessage.ShowWarningFDTUserDialog(ConfirmMessage(value.ToString("N", nfi)), _Parent.MainDTMObject) == DTMPrintMessage.ButtonPressed.CANCEL)
                return;

            // The device command blocks, so it runs off the UI thread, and the worker reaches the
            // controls only through Invoke.
            Thread nt_HartCommand = new Thread(new ThreadStart(this.SendCommand_ForFixedCurrent));
            _Parent.MainDTMObject.GlobalData.ThreadPool.Add(nt_HartCommand);
            nt_HartCommand.Start();
        }

        private void button_Release_Click(object sender, EventArgs e)
        {
            // There is no confirmation and no check of IsOutputFixed here, because the button is
            // enabled only while the output is fixed.
            Thread nt_HartCommand = new Thread(new ThreadStart(this.SendCommand_ForRelease));
            _Parent.MainDTMObject.GlobalData.ThreadPool.Add(nt_HartCommand);
            nt_HartCommand.Start();
        }

        private void SendCommand_ForFixedCurrent()
        {
            // Set is disabled before sending so a second click cannot start another send; if the
            // send fails, a warning dialog appears and Set is enabled again.
            Invoke(new MethodInvoker(delegate { button_Set.Enabled = false; }));
            if (SendCommand(_SetValue))
            {
                IsOutputFixed = true;
                Invoke(new MethodInvoker(delegate { button_Release.Enabled = true; }));
            }
            else
            {
                DTMPrintMessage.ShowWarningFDTUserDialog(GlobalHashTable.GetString("M_CAL_LOCK"), _Parent.MainDTMObject);
                Invoke(new MethodInvoker(delegate { button_Set.Enabled = true; }));
            }
        }

        private void SendCommand_ForRelease()
        {
            // Release is disabled during the send; it is enabled again if the send fails, so the
            // user can retry while the output stays fixed.
            Invoke(new MethodInvoker(delegate { button_Release.Enabled = false; }));
            if (SendCommand(0.0f))
            {
                IsOutputFixed = false;
                Invoke(new MethodInvoker(delegate { button_Set.Enabled = true; }));
            }
            else
                Invoke(new MethodInvoker(delegate { button_Release.Enabled = true; }));
        }

        /// <summary>
        /// The question asked before the output is fixed at the current (formatted).
        /// </summary>
        protected abstract string ConfirmMessage(string current);

        /// <summary>
        /// Sets the variables the command sends for the fixed current (formatted).
        /// </summary>
        protected abstract void SetCommandVariables(string current);

        /// <summary>
        /// Sends the command: fixed current in mA, 0 leaves the fixed current mode.
        /// </summary>
        private bool SendCommand(float current)
        {
            // Rounds to three decimals, e.g. 12.3456 becomes "12.346" and the release value 0
            // becomes "0.000", matching the text the user confirmed.
            NumberFormatInfo nfi = (NumberFormatInfo)CultureInfo.CurrentCulture.NumberFormat.Clone();
            nfi.NumberDecimalDigits = 3;
            SetCommandVariables(current.ToString("N", nfi));
            // The flag brackets the blocking send so StopCommandIfRunning can see it; the parent's
            // result is returned unchanged.
            IsCommandRunning = true;
            bool ret = _Parent.sendCommand(_Parent.getCmdObject(_CommandName));
            IsCommandRunning = false;
            return ret;
        }

        /// <summary>
        /// Enables/disables the controls on the current screen
        /// </summary>
        public void EnableAllControlsOnScreen(bool _value)
        {
            // Set is enabled only while the output is not fixed and Release only while it is
            // fixed; passing false disables everything.
            this.button_Set.Enabled = _value && !IsOutputFixed;
            this.button_Release.Enabled = _value && IsOutputFixed;
            this.textBox_SetValue.Enabled = _value;
            dtmSle_PV_Current.Enabled = _value;
        }

        #region interface IHandPaintControl

        public void NotifyWhenDeviceIsConnected()
        {
            // Connecting enables the controls, and IsOutputFixed still decides between Set and
            // Release.
            EnableAllControlsOnScreen(true);
        }

        public void UpdateControl(object sender)
        {
        }

        /// <summary>
        /// for dynamic change of the text on the labels to other language.
        /// </summary>
        public void UpdateDisplayText()
        {
            // Texts come from the string table, so a language change only needs this method to run
            // again.
            this.label3.Text = GlobalHashTable.GetString("P_Set_Output_01");
            this.label2.Text = GlobalHashTable.GetString("P_Set_Output_02");
            this.label4.Text = GlobalHashTable.GetString("MISC_MA");
            this.label5.Text = GlobalHashTable.GetString("PL_Output_Range");
            // The range text is built from the same constants GetSetValue checks, so message and
            // check cannot differ; F1 gives "3.6" and "22.0" in an English culture.
            this.label_Range.Text = GlobalHashTable.GetString("MISC_from") + " " + fixed_current_lower_range.ToString("F1") + " " +
                GlobalHashTable.GetString("MISC_to") + " " + fixed_current_upper_range.ToString("F1") + " " + GlobalHashTable.GetString("MISC_MA");
            this.label1.Text = GlobalHashTable.GetString(_CurrentLabel);
            this.button_Set.Text = GlobalHashTable.GetString("P_Set_Output_03");
            this.button_Release.Text = GlobalHashTable.GetString("P_Set_Output_04");

            // Skipped while _Parent is null, as in the constructor's call.
            if (this._Parent != null)
            {
                this._Parent.SetHelpKeyword(this, GlobalHashTable.GetString(_HelpKeyword));
            }
        }

        /// <summary>
        /// for setting fonts for all the labels
        /// </summary>
        private void UpdateFonts()
        {
            // Fonts are set in code rather than in the designer; label1, the current's label, is
            // larger and bold.
            this.label3.Font = new Font("Arial", 10, FontStyle.Regular);
            this.label2.Font = new Font("Arial", 10, FontStyle.Regular);
            this.label4.Font = new Font("Arial", 10, FontStyle.Regular);
            this.label5.Font = new Font("Arial", 10, FontStyle.Regular);
            this.label_Range.Font = new Font("Arial", 10, FontStyle.Regular);
            this.label1.Font = new System.Drawing.Font("Arial", 13, FontStyle.Bold);
            this.textBox_SetValue.Font = new System.Drawing.Font("Arial", 10, FontStyle.Regular);
        }

        public void UpdateForUserLevel()
        {
            // Any state other than Online disables every control.
            DTMGlobalData.evviraState dtmState = _Parent.MainDTMObject.GlobalData.DTMState;

            if (dtmState == DTMGlobalData.evviraState.Online) EnableAllControlsOnScreen(true);
            else EnableAllControlsOnScreen(false);
        }

        /// <summary>
        /// Cleanup of resources/ callback un register....
        /// </summary>
        public void UnRegisterCallBacks()
        {
            // Looks up the same variable Init registered with, so the display control stops
            // getting updates; nothing happens if Init never ran.
            if (_Parent != null)
            {
                DTMVariable dtmPVCurrentObj = (DTMVariable)_Parent.retrieveFieldFirstLevel("DTMVariableData", _CurrentVariable);
                dtmPVCurrentObj.UnRegisterCallBacks(this.dtmSle_PV_Current);
            }
        }

        #endregion

    }
}
