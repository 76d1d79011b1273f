/*
 * Runs the calibration screen for the lower calibration point of one output. The start button asks
 * for confirmation, then a worker thread writes the calibration current and sends cmd_40. When the
 * global PVAnalogOutputFixed flag then reports a fixed output, OK and Cancel become usable. OK
 * sends the command named by CalibrationCommand with the entered value, then sends cmd_40 with 0
 * mA. Cancel restores the field and sends cmd_40 with 0 mA. Worker threads and the UI share
 * IsCommandRunning and calibrationRunning, which StopCommandIfRunning reads when UnInit tears the
 * screen down, and all button changes from workers go through Invoke.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Globalization;
using com.obdavio.dtmgen.DTMUtil;
using com.obdavio.dtmgen.DTMOm;
using ExternalControls;
using com.obdavio.dtmgen.DTMCommunicator;
using com.obdavio.dtmgen.csguilib;
using System.Threading;

namespace SELTEVAN
{
    public partial class CalibrationParam1_4mA : System.Windows.Forms.UserControl, IHandPaintedControlInterface,IParamScreenInterface
    {
        /// <summary>
        /// Host object assigned in Init. Every colour lookup, command send and field retrieval goes
        /// through it, so those paths need Init to have run first.
        /// </summary>
        McIntParent _Parent;
        /// <summary>
        /// Config parameter fetched in Init by CalibrationPointField and bound to the edit box and
        /// both DTMLabels through callbacks. UnInit sets it back to null, which is why the Leave
        /// handler and UpdateForUserLevel test it before use.
        /// </summary>
        private RangeConfigParam Output1LowerCalibrationPointObj = null; 
        private System.Windows.Forms.Label label4;
        protected ExternalControls.DTMSle dtmSle_lowerCalibrationPoint;
        private System.Windows.Forms.Label label3;
        protected System.Windows.Forms.Button but_SetToLowerCalibrationPoint;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private DTMLabel dtmLabel_DefaultValue;
        private DTMLabel dtmLabel_Range;
        private Panel panel1;
        private Button but_Cancel;
        private Button but_OK;
        private Panel panel2;
        /// <summary>
        /// CalibrationCurrent formatted once in the constructor with three decimals in the current
        /// culture, so a value of 4 becomes "4.000" (or "4,000" where the comma is the decimal
        /// mark). It is shown in the warning and written to Output1CalibrationCurrent before the
        /// start command.
        /// </summary>
        private string set_lower_calibration_point_current;
        private PictureBox pictureBox3;
        private Label label5;
        private PictureBox pictureBox2;
        private PictureBox pictureBox1;
        private Label label6;
        private System.ComponentModel.Container components = null;
        /// <summary>
        /// True while a worker thread is sending, or after SetFlag. StopCommandIfRunning checks it
        /// to decide whether to call stopCurrentCommand.
        /// </summary>
        private bool IsCommandRunning = false;
        /// <summary>
        /// Set once the start command has left the output fixed, and cleared when OK, Cancel or a
        /// freed-PV notification ends the calibration. StopCommandIfRunning sends the exit command
        /// only when this and PVAnalogOutputFixed are both true.
        /// </summary>
        public bool calibrationRunning = false;
        private string _ScreenTitle = string.Empty; 

        public CalibrationParam1_4mA()
        {
            // Cloning gives a copy whose decimal count can be changed without touching the shared
            // culture object.
            NumberFormatInfo numFormat = (NumberFormatInfo)CultureInfo.CurrentCulture.NumberFormat.Clone();
            numFormat.NumberDecimalDigits = 3;
            set_lower_calibration_point_current = CalibrationCurrent.ToString("N", numFormat); 
            // The designer fields are null until this runs, so the text and font updates must come
            // after it.
            InitializeComponent();
            // _Parent is still null here, so only the texts are set; the help keyword and tool tip
            // are applied when Init calls this again.
            UpdateDisplayText();
            UpdateFonts();
            IsCommandRunning = false; 
            // Pressing Enter in the edit box goes to the same handler as losing focus, so Enter
            // commits the typed value the same way.
            this.dtmSle_lowerCalibrationPoint.EnterKeyPressed += new EventHandler(dtmSle_lowerCalibrationPoint_Leave); 
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Only the managed component container is released, and only on an explicit Dispose,
            // not during finalization.
            if ( disposing )
            {
                if (components != null) 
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
            this.label6 = new System.Windows.Forms.Label();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.label5 = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label4 = new System.Windows.Forms.Label();
            this.dtmSle_lowerCalibrationPoint = new ExternalControls.DTMSle();
            this.label3 = new System.Windows.Forms.Label();
            this.but_SetToLowerCalibrationPoint = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.dtmLabel_DefaultValue = new ExternalControls.DTMLabel();
            this.dtmLabel_Range = new ExternalControls.DTMLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.but_Cancel = new System.Windows.Forms.Button();
            this.but_OK = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(44, 322);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(78, 16);
            this.label6.TabIndex = 23;
            // 
            // pictureBox3
            // 
            this.pictureBox3.Location = new System.Drawing.Point(21, 322);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(13, 13);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox3.TabIndex = 22;
            this.pictureBox3.TabStop = false;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(44, 296);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(77, 16);
            this.label5.TabIndex = 21;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Location = new System.Drawing.Point(21, 296);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(13, 13);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox2.TabIndex = 20;
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(438, 54);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(120, 200);
            this.pictureBox1.TabIndex = 19;
            this.pictureBox1.TabStop = false;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(21, 232);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(165, 46);
            this.label4.TabIndex = 18;
            // 
            // dtmSle_lowerCalibrationPoint
            // 
            this.dtmSle_lowerCalibrationPoint.Location = new System.Drawing.Point(190, 250);
            this.dtmSle_lowerCalibrationPoint.Name = "dtmSle_lowerCalibrationPoint";
            this.dtmSle_lowerCalibrationPoint.OnEnterKeyPressed = null;
            this.dtmSle_lowerCalibrationPoint.Size = new System.Drawing.Size(232, 40);
            this.dtmSle_lowerCalibrationPoint.TabIndex = 0;
            this.dtmSle_lowerCalibrationPoint.TabStop = true;
            this.dtmSle_lowerCalibrationPoint.Leave += new System.EventHandler(this.dtmSle_lowerCalibrationPoint_Leave);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(21, 192);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(375, 22);
            this.label3.TabIndex = 17;
            // 
            // but_SetToLowerCalibrationPoint
            // 
            this.but_SetToLowerCalibrationPoint.BackColor = System.Drawing.SystemColors.Control;
            this.but_SetToLowerCalibrationPoint.Location = new System.Drawing.Point(208, 95);
            this.but_SetToLowerCalibrationPoint.Name = "but_SetToLowerCalibrationPoint";
            this.but_SetToLowerCalibrationPoint.Size = new System.Drawing.Size(192, 21);
            this.but_SetToLowerCalibrationPoint.TabIndex = 16;
            this.but_SetToLowerCalibrationPoint.Click += new System.EventHandler(this.but_SetToLowerCalibrationPoint_Click);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(21, 95);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(184, 46);
            this.label2.TabIndex = 15;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(21, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(379, 37);
            this.label1.TabIndex = 14;
            // 
            // dtmLabel_DefaultValue
            // 
            this.dtmLabel_DefaultValue.Location = new System.Drawing.Point(190, 296);
            this.dtmLabel_DefaultValue.Name = "dtmLabel_DefaultValue";
            this.dtmLabel_DefaultValue.Size = new System.Drawing.Size(122, 16);
            this.dtmLabel_DefaultValue.TabIndex = 24;
            // 
            // dtmLabel_Range
            // 
            this.dtmLabel_Range.Location = new System.Drawing.Point(190, 322);
            this.dtmLabel_Range.Name = "dtmLabel_Range";
            this.dtmLabel_Range.Size = new System.Drawing.Size(122, 16);
            this.dtmLabel_Range.TabIndex = 25;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(225)))), ((int)(((byte)(241)))));
            this.panel1.Controls.Add(this.but_Cancel);
            this.panel1.Controls.Add(this.but_OK);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 385);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(568, 63);
            this.panel1.TabIndex = 29;
            // 
            // but_Cancel
            // 
            this.but_Cancel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(241)))), ((int)(((byte)(250)))));
            this.but_Cancel.Location = new System.Drawing.Point(464, 21);
            this.but_Cancel.Name = "but_Cancel";
            this.but_Cancel.Size = new System.Drawing.Size(88, 21);
            this.but_Cancel.TabIndex = 4;
            this.but_Cancel.Click += new System.EventHandler(this.but_Cancel_Click);
            // 
            // but_OK
            // 
            this.but_OK.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(241)))), ((int)(((byte)(250)))));
            this.but_OK.Location = new System.Drawing.Point(360, 21);
            this.but_OK.Name = "but_OK";
            this.but_OK.Size = new System.Drawing.Size(88, 21);
            this.but_OK.TabIndex = 3;
            this.but_OK.Click += new System.EventHandler(this.but_OK_Click);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(225)))), ((int)(((byte)(241)))));
            this.panel2.Location = new System.Drawing.Point(422, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(4, 386);
            this.panel2.TabIndex = 30;
            // 
            // CalibrationParam1_4mA
            // 
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.dtmLabel_Range);
            this.Controls.Add(this.dtmLabel_DefaultValue);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.pictureBox3);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.dtmSle_lowerCalibrationPoint);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.but_SetToLowerCalibrationPoint);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Name = "CalibrationParam1_4mA";
            this.Size = new System.Drawing.Size(568, 448);
            this.VisibleChanged += new System.EventHandler(this.CalibrationParam1_4mA_VisibleChanged);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Called from Init after _Parent is set, because the OEM colours are read through it.
        /// Attaches the press and release colour handlers to all three buttons and sets their idle
        /// colours: the start button uses the Parameter palette, OK and Cancel the Wizard palette.
        /// </summary>
        private void SetButtonProperties()
        {
            this.but_SetToLowerCalibrationPoint.Font = new Font("Arial", (float)10, FontStyle.Regular);
            this.but_OK.Font = new Font("Arial", (float)10, FontStyle.Regular);
            this.but_Cancel.Font = new Font("Arial", (float)10, FontStyle.Regular);
            
            but_SetToLowerCalibrationPoint.MouseDown += new MouseEventHandler(ProcessMouseDown);
            but_SetToLowerCalibrationPoint.MouseUp += new MouseEventHandler(ProcessMouseUp);
            but_SetToLowerCalibrationPoint.KeyDown += new KeyEventHandler(ProcessKeyDown);
            but_SetToLowerCalibrationPoint.KeyUp += new KeyEventHandler(ProcessKeyUp);
            
            but_OK.MouseDown += new MouseEventHandler(ProcessMouseDown);
            but_OK.MouseUp += new MouseEventHandler(ProcessMouseUp);
            but_OK.KeyDown += new KeyEventHandler(ProcessKeyDown);
            but_OK.KeyUp += new KeyEventHandler(ProcessKeyUp);

            but_Cancel.MouseDown += new MouseEventHandler(ProcessMouseDown);
            but_Cancel.MouseUp += new MouseEventHandler(ProcessMouseUp);
            but_Cancel.KeyDown += new KeyEventHandler(ProcessKeyDown);
            but_Cancel.KeyUp += new KeyEventHandler(ProcessKeyUp);

            but_SetToLowerCalibrationPoint.BackColor = ((OEMCustomizations)_Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterButtonActiveBackColor;
            but_SetToLowerCalibrationPoint.ForeColor = ((OEMCustomizations)_Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterButtonActiveForeColor;

            but_OK.BackColor = ((OEMCustomizations)_Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonActiveBackColor;
            but_OK.ForeColor = ((OEMCustomizations)_Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonActiveForeColor;
            but_Cancel.BackColor = ((OEMCustomizations)_Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonActiveBackColor;
            but_Cancel.ForeColor = ((OEMCustomizations)_Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonActiveForeColor;

        }

        /// <summary>
        /// A left-button press paints the sender in the pressed colours of its palette. The sender
        /// is cast to Button, so this handler must only be attached to buttons.
        /// </summary>
        public void ProcessMouseDown(object sender, MouseEventArgs margs)
        {                       
            if (margs.Button == MouseButtons.Left)
            {
                if (((Button)sender).Equals(but_SetToLowerCalibrationPoint) == true)
                {
                    ((Button)sender).BackColor = ((OEMCustomizations)_Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterButtonPressedBackColor;
                    ((Button)sender).ForeColor = ((OEMCustomizations)_Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterButtonPressedForeColor;
                }
                else
                {
                    ((Button)sender).BackColor = ((OEMCustomizations)_Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonPressedBackColor;
                    ((Button)sender).ForeColor = ((OEMCustomizations)_Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonPressedForeColor;
                }
            }
        }

        /// <summary>
        /// Restores the active colours on release, but only while this control is enabled; if it is
        /// disabled, the pressed colours stay.
        /// </summary>
        public void ProcessMouseUp(object sender, MouseEventArgs margs)
        {
            if ((margs.Button == MouseButtons.Left) && (this.Enabled == true))
            {
                if (((Button)sender).Equals(but_SetToLowerCalibrationPoint) == true)
                {
                    ((Button)sender).BackColor = ((OEMCustomizations)_Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterButtonActiveBackColor;
                    ((Button)sender).ForeColor = ((OEMCustomizations)_Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterButtonActiveForeColor;
                }
                else
                {
                    ((Button)sender).BackColor = ((OEMCustomizations)_Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonActiveBackColor;
                    ((Button)sender).ForeColor = ((OEMCustomizations)_Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonActiveForeColor;
                }
            }
        }

        /// <summary>
        /// Space presses a focused button, so this mirrors the mouse-down colouring for keyboard
        /// use.
        /// </summary>
        public void ProcessKeyDown(object sender, KeyEventArgs kargs)
        {
            if (kargs.KeyCode == Keys.Space)
            {
                if (((Button)sender).Equals(but_SetToLowerCalibrationPoint) == true)
                {
                    ((Button)sender).BackColor = ((OEMCustomizations)_Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterButtonPressedBackColor;
                    ((Button)sender).ForeColor = ((OEMCustomizations)_Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterButtonPressedForeColor;
                }
                else
                {
                    ((Button)sender).BackColor = ((OEMCustomizations)_Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonPressedBackColor;
                    ((Button)sender).ForeColor = ((OEMCustomizations)_Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonPressedForeColor;
                }

            }
        }

        /// <summary>
        /// Keyboard counterpart of ProcessMouseUp, with the same check on this.Enabled.
        /// </summary>
        public void ProcessKeyUp(object sender, KeyEventArgs kargs)
        {
            if (kargs.KeyCode == Keys.Space && this.Enabled == true)
            {
                if (((Button)sender).Equals(but_SetToLowerCalibrationPoint) == true)
                {
                    ((Button)sender).BackColor = ((OEMCustomizations)_Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterButtonActiveBackColor;
                    ((Button)sender).ForeColor = ((OEMCustomizations)_Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterButtonActiveForeColor;
                }
                else
                {
                    ((Button)sender).BackColor = ((OEMCustomizations)_Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonActiveBackColor;
                    ((Button)sender).ForeColor = ((OEMCustomizations)_Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonActiveForeColor;
                }
            }
        }

        /// <summary>
        /// Subscribed in Init to the global PV analog output status change. Only the freed case
        /// (pvFixed false) is handled: the buttons return to their start state and
        /// calibrationRunning is cleared. A fixed status is left to the start thread, which enables
        /// OK and Cancel itself.
        /// </summary>
        public void On_PVAnalogOutput_Status_Changed(bool pvFixed)
        {
            if (!pvFixed)
            {
                //Enable the fields if PV is free
                this.but_SetToLowerCalibrationPoint.Enabled = true;
                this.but_OK.Enabled = false;
                this.but_Cancel.Enabled = false;
                calibrationRunning = false;
            }
        }
        /// <summary>
        /// _Parent is stored first because SetButtonProperties, the field retrieval and
        /// UpdateForUserLevel all read it. The field must be retrieved before callbacks are
        /// registered and before UpdateForUserLevel, which does nothing while the field is null.
        /// </summary>
        public void Init(McIntParent Parent, string ScreenTitle)
        {
            this._Parent = Parent;
            // The images are read from the install path; if a file is missing, the Bitmap
            // constructor throws and Init stops here.
            pictureBox2.Image = new Bitmap(Parent.DTMInstalledPath + "/Images/from_13px.bmp");
            pictureBox3.Image = new Bitmap(Parent.DTMInstalledPath + "/Images/to_13px.bmp");
            _ScreenTitle = ScreenTitle;

            // Increase Retries for 0x40 and 0x45
            DTMHartCommand cmd40 = (DTMHartCommand)Parent.getAppDataMngr().getCmdObject("cmd_40");
            // Both command objects get six retries before any calibration command is sent from
            // this screen.
            cmd40.NoOfRetries = 6;
            DTMHartCommand cmd45 = (DTMHartCommand)Parent.getAppDataMngr().getCmdObject(CalibrationCommand);
            cmd45.NoOfRetries = 6;
            
            SetButtonProperties();
            this.BackColor = ((OEMCustomizations)_Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterAreaColor;
            // The cast assumes the ConfigData field named by CalibrationPointField is a
            // RangeConfigParam.
            this.Output1LowerCalibrationPointObj = (RangeConfigParam)_Parent.retrieveFieldFirstLevel("ConfigData", CalibrationPointField);
            dtmSle_lowerCalibrationPoint.Init(Parent, GlobalHashTable.GetString); 
            // Registers the field so the edit box follows its value, dtmLabel_DefaultValue its
            // minimum and dtmLabel_Range its maximum.
            this.Output1LowerCalibrationPointObj.RegisterCallBacksForValue(dtmSle_lowerCalibrationPoint);
            dtmSle_lowerCalibrationPoint.SetShortToolTipText("Lower Calibration Point");
            this.Output1LowerCalibrationPointObj.RegisterCallBacksForMin(this.dtmLabel_DefaultValue);
            this.Output1LowerCalibrationPointObj.RegisterCallBacksForMax(this.dtmLabel_Range);
            
            // Baseline button state; UpdateForUserLevel below can override it through the
            // visibility handler.
            but_OK.Enabled = false;
            but_Cancel.Enabled = false;
            this.Dock = DockStyle.Fill;
            // Sizes the vertical divider to end at the top of the bottom button panel. With the
            // designer sizes, 448 - 63 gives 385.
            panel2.Height = this.Height - panel1.Height;
            // Set the user access level permissions if present 
            UpdateForUserLevel();

            dtmSle_lowerCalibrationPoint.SetHelpKeyword(label4.Text);

            // The help keyword is set here from label4, and set again further down from the
            // localized screen title.
            _Parent.SetHelpKeyword(this, label4.Text);
            DTMGlobalData gData = _Parent.MainDTMObject.GlobalData;
            // Removed again in StopCommandIfRunning, so the screen stops reacting to status
            // changes after UnInit.
            gData.delg_PVAnalogOutput_Status_Changed += new DTMGlobalData.PVAnalogOutput_Status_Changed(this.On_PVAnalogOutput_Status_Changed);


            _Parent.SetHelpKeyword(this, GlobalHashTable.GetString(_ScreenTitle));
            
            // Now that _Parent is set, this call also applies the help keyword and the tool tip
            // text.
            UpdateDisplayText();

        }

        /// <summary>
        /// Lets outside code mark a command as in progress, so StopCommandIfRunning will stop it on
        /// teardown.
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
        /// Cancelling the warning dialog aborts the start. Otherwise the send runs on a new thread
        /// so the UI stays responsive while the device answers.
        /// </summary>
        private void but_SetToLowerCalibrationPoint_Click(object sender, EventArgs e)
        {
            // The formatted current is placed between two localized message parts.
            string message2 = GlobalHashTable.GetString("P_Calibration_Msg2") + set_lower_calibration_point_current + GlobalHashTable.GetString("P_Calibration_Msg3");

            if (DTMPrintMessage.ShowWarningFDTUserDialog(message2, _Parent.MainDTMObject) == DTMPrintMessage.ButtonPressed.CANCEL)
            {
                return;
            }

            Thread Cmd40_ForStartCalibrationThread = new Thread(SendCommand40_ForStartCalibration);
            Cmd40_ForStartCalibrationThread.Start();
        }

        /// <summary>
        /// Worker thread for the start step. It writes the calibration current into
        /// Output1CalibrationCurrent, sends cmd_40, then reads PVAnalogOutputFixed (not the send
        /// result) to decide whether to enable OK and Cancel. If the send reports failure, OK and
        /// Cancel are disabled, the M_CAL_LOCK warning is shown and the start button is enabled
        /// again.
        /// </summary>
        private void SendCommand40_ForStartCalibration()
        {
            IsCommandRunning = true;
            string messageText = string.Empty; 
            ((DTMVariable)_Parent.retrieveFieldFirstLevel("DTMVariableData", "Output1CalibrationCurrent")).SetGuiVal(set_lower_calibration_point_current);
            bool commandStatusDone40 = _Parent.sendCommand(_Parent.getCmdObject("cmd_40"));
            if (_Parent.MainDTMObject.GlobalData.PVAnalogOutputFixed)
            {
                // Button state is changed through Invoke because the controls belong to the UI
                // thread and this code runs on a worker.
                Invoke(new MethodInvoker(delegate
                {
                    but_SetToLowerCalibrationPoint.Enabled = false;
                    but_OK.Enabled = true;
                    but_Cancel.Enabled = true;
                }));

                calibrationRunning = true;
            }
            IsCommandRunning = false; 
            if (!commandStatusDone40)
            {
                Invoke(new MethodInvoker(delegate
                {
                    but_OK.Enabled = false;
                    but_Cancel.Enabled = false;
                }));
                messageText = GlobalHashTable.GetString("M_CAL_LOCK");
                DTMPrintMessage.ShowWarningFDTUserDialog(messageText, _Parent.MainDTMObject);
                Invoke(new MethodInvoker(delegate { but_SetToLowerCalibrationPoint.Enabled = true; }));
            }
        }

        /// <summary>
        /// OK does nothing while the entered value is Invalid or OutOfRange, or while the start
        /// button is enabled (calibration not started). The work thread is registered in the global
        /// ThreadPool before it starts.
        /// </summary>
        private void but_OK_Click(object sender, System.EventArgs e)
        {
            if (Output1LowerCalibrationPointObj.ValueType == BaseConfigParam.eValueType.Invalid)
                return;
            if (Output1LowerCalibrationPointObj.ValueType == BaseConfigParam.eValueType.OutOfRange)
                return;
            if (but_SetToLowerCalibrationPoint.Enabled == true)
                return;
            Thread ProcessOkThread = new Thread(SendCommand45And40);
            _Parent.MainDTMObject.GlobalData.ThreadPool.Add(ProcessOkThread);
            ProcessOkThread.Start();
        }

        /// <summary>
        /// Holds the communicator lock across both sends so no other command can run between them.
        /// The finally block releases the lock even if a send throws.
        /// </summary>
        private void SendCommand45And40()
        {
            try
            {
                DTMHartCommand cmd45 = (DTMHartCommand)_Parent.MainDTMObject.GlobalAppDataMngr.getCmdObject(CalibrationCommand);
                DTMHartCommand cmd40 = (DTMHartCommand)_Parent.MainDTMObject.GlobalAppDataMngr.getCmdObject("cmd_40");
                // Increase Retries for 0x40 and 0x45
                cmd45.NoOfRetries = 6;
                cmd40.NoOfRetries = 6;

                _Parent.MainDTMObject.Communicator.getLock();
                IsCommandRunning = true;
                // The screen value of the calibration point is copied into the variable named by
                // CalibrationVariable, which the next command sends to the device.
                DTMVariable var = (DTMVariable)_Parent.retrieveFieldFirstLevel("DTMVariableData", CalibrationVariable);
                var.SetGuiVal(Output1LowerCalibrationPointObj.ScreenVal);
                // Only response code 0 marks the configuration as changed by the DTM. A nonzero
                // code skips that mark, but cmd_40 is still sent afterwards.
                _Parent.MainDTMObject.Communicator.SendCommand(cmd45);
                //Write 4mA Command succeeded
                
                if (cmd45.CurrentResponseCode == 0)
                    ((MainDTM)_Parent.MainDTMObject)._ConfigChangedByDTM = true;

                NumberFormatInfo numFormat = (NumberFormatInfo)CultureInfo.CurrentCulture.NumberFormat.Clone();
                numFormat.NumberDecimalDigits = 3;
                float ma = 0;
                // Zero with three decimals gives "0.000" (culture-dependent separator). It is
                // written before cmd_40, matching the Cancel path and StopCommandIfRunning.
                string mA = ma.ToString("N", numFormat);
                ((DTMVariable)_Parent.retrieveFieldFirstLevel("DTMVariableData", "Output1CalibrationCurrent")).SetGuiVal(mA);
                // Sent directly through the communicator rather than _Parent.sendCommand, while
                // the lock taken above is still held.
                _Parent.MainDTMObject.Communicator.SendCommand(cmd40);

                IsCommandRunning = false; 
                // Puts the buttons back to the start state so a new calibration can begin.
                Invoke(new MethodInvoker(delegate
                {
                    but_SetToLowerCalibrationPoint.Enabled = true;
                    but_OK.Enabled = false;
                    but_Cancel.Enabled = false;
                }));

                calibrationRunning = false;

            }
            finally
            {
                // Must run on every path, or later commands that wait for the communicator lock
                // would block.
                _Parent.MainDTMObject.Communicator.releaseLock();
            }
        }
               
        /// <summary>
        /// Has an empty body, so calls through the screen interface change nothing here.
        /// </summary>
        public void UpdateControl(object sender)
        {
        }

        /// <summary>
        /// Ignored unless calibration has started. The field is restored from the device value, or
        /// from the program default when the device value is null, before the exit command is sent
        /// on a worker thread.
        /// </summary>
        private void but_Cancel_Click(object sender, System.EventArgs e)
        {
            if (but_SetToLowerCalibrationPoint.Enabled == true)
                return;
            string currentValue = Output1LowerCalibrationPointObj.DeviceVal;
            if (null != currentValue)
                Output1LowerCalibrationPointObj.GuiVal = Output1LowerCalibrationPointObj.DeviceVal;
            else
                Output1LowerCalibrationPointObj.GuiVal = Output1LowerCalibrationPointObj.ProgramDefault;
            //send command 40 for exit calibration para
            Thread cmd40ForStopCalibThread = new Thread(SendCommand40_ForStopCalibration);
            _Parent.MainDTMObject.GlobalData.ThreadPool.Add(cmd40ForStopCalibThread);
            cmd40ForStopCalibThread.Start();
        }

        /// <summary>
        /// Worker thread for Cancel. It writes 0 mA, sends cmd_40 and ignores the send result. The
        /// buttons are reset only if PVAnalogOutputFixed has become false; while it stays true, OK
        /// and Cancel remain enabled so the user can try again.
        /// </summary>
        private void SendCommand40_ForStopCalibration()
        {
            IsCommandRunning = true;
            NumberFormatInfo numFormat = (NumberFormatInfo)CultureInfo.CurrentCulture.NumberFormat.Clone();
            numFormat.NumberDecimalDigits = 3;
            float ma = 0;
            string mA = ma.ToString("N", numFormat);
            ((DTMVariable)_Parent.retrieveFieldFirstLevel("DTMVariableData", "Output1CalibrationCurrent")).SetGuiVal(mA);
            _Parent.sendCommand(_Parent.getCmdObject("cmd_40")); 
            if (!_Parent.MainDTMObject.GlobalData.PVAnalogOutputFixed)
            {
                //Enable the fields once the output is no longer fixed
                Invoke(new MethodInvoker(delegate
                {
                    this.but_SetToLowerCalibrationPoint.Enabled = true;
                    this.but_OK.Enabled = false;
                    this.but_Cancel.Enabled = false;
                }));
                calibrationRunning = false;
            }
            IsCommandRunning = false;
        }

        /// <summary>
        /// Runs on a worker thread started by UnInit. It unsubscribes first, which works with a new
        /// delegate because delegates compare equal by target and method. It then sends the exit
        /// command if calibration is still running, and finally stops any command still marked as
        /// in progress.
        /// </summary>
        public void StopCommandIfRunning()
        {
            _Parent.MainDTMObject.GlobalData.delg_PVAnalogOutput_Status_Changed -= new DTMGlobalData.PVAnalogOutput_Status_Changed(this.On_PVAnalogOutput_Status_Changed);

            if (_Parent.MainDTMObject.GlobalData.PVAnalogOutputFixed&&(calibrationRunning))
            {
                ((DTMHartCommand)_Parent.getCmdObject("cmd_40")).NoOfRetries = 1;
                NumberFormatInfo numFormat = (NumberFormatInfo)CultureInfo.CurrentCulture.NumberFormat.Clone();
                numFormat.NumberDecimalDigits = 3;
                float ma = 0;
                string mA = ma.ToString("N", numFormat);
                ((DTMVariable)_Parent.retrieveFieldFirstLevel("DTMVariableData", "Output1CalibrationCurrent")).SetGuiVal(mA);
                _Parent.sendCommand(_Parent.getCmdObject("cmd_40"));
            }
            if (IsCommandRunning)
            {
                // The cast requires the communicator to be a DTMHartCommunicator.
                DTMHartCommunicator hartCommunicator = (DTMHartCommunicator)_Parent.MainDTMObject.Communicator;
                hartCommunicator.stopCurrentCommand();
                IsCommandRunning = false;
            }
        }

        /// <summary>
        /// Nulls the field first, so the Leave handler and UpdateForUserLevel skip it from now on.
        /// If Init never set _Parent, no stop thread is started; otherwise it is added to the
        /// global ThreadPool and UnInit returns without waiting.
        /// </summary>
        public void UnInit()
        { 
            this.Output1LowerCalibrationPointObj = null;
            if (null != _Parent)
            {
                Thread StopCommandThread = new Thread(StopCommandIfRunning);
                _Parent.MainDTMObject.GlobalData.ThreadPool.Add(StopCommandThread);
                StopCommandThread.Start();
            }
        }

        /// <summary>
        /// Also called with null arguments from UpdateForUserLevel, and it reads _Parent, so Init
        /// must have run. Only the Online state enables the start button. OK and Cancel are always
        /// disabled here, so showing the screen again during a calibration leaves them off.
        /// </summary>
        private void CalibrationParam1_4mA_VisibleChanged(object sender, EventArgs e)
        {
            DTMGlobalData.evviraState state = _Parent.MainDTMObject.GlobalData.DTMState;
            //adjust the button enable states 
            if (state==DTMGlobalData.evviraState.Online)
            {
                this.but_SetToLowerCalibrationPoint.Enabled = true;
                this.but_OK.Enabled = false;
                this.but_Cancel.Enabled = false;
            }
            else
            {
                this.but_SetToLowerCalibrationPoint.Enabled = false;
                this.but_OK.Enabled = false;
                this.but_Cancel.Enabled = false;
            }
        }
        /// <summary>
        /// Also runs when Enter is pressed. Only a changed text is committed: the old screen value
        /// goes into ParamScreenHistory, then the field takes the new text and sets the ValueType
        /// that the OK handler checks.
        /// </summary>
        private void dtmSle_lowerCalibrationPoint_Leave(object sender, EventArgs e)
        {
            if (null != Output1LowerCalibrationPointObj)
            {
                if (Output1LowerCalibrationPointObj.ScreenVal != dtmSle_lowerCalibrationPoint.GetText())
                {
                    _Parent.MainDTMObject.GlobalData.ParamScreenHistory.Add(Output1LowerCalibrationPointObj, Output1LowerCalibrationPointObj.ScreenVal);
                    Output1LowerCalibrationPointObj.SetScreenValFromControl(dtmSle_lowerCalibrationPoint.GetText());  
                }
            }
        }

        /// <summary>
        /// Looks up every visible text through GlobalHashTable by its key. The help keyword and
        /// tool tip are set only once _Parent is known.
        /// </summary>
        public void UpdateDisplayText()
        {
            this.but_OK.Text = GlobalHashTable.GetString("MISC_OK");
            this.but_Cancel.Text = GlobalHashTable.GetString("MISC_Cancel");
            this.label6.Text = GlobalHashTable.GetString("MISC_to");
            this.label5.Text = GlobalHashTable.GetString("MISC_from");
            this.label4.Text = GlobalHashTable.GetString(TitleTextId);
            this.label3.Text = GlobalHashTable.GetString("MISC_MA_Value");
            this.but_SetToLowerCalibrationPoint.Text = GlobalHashTable.GetString(ButtonTextId);
            this.label2.Text = GlobalHashTable.GetString(InfoTextId);
            this.label1.Text = GlobalHashTable.GetString("MISC_Calibration_Mode");
            
            if (null != _Parent)
            {
                _Parent.SetHelpKeyword(this, label4.Text);
                dtmSle_lowerCalibrationPoint.SetShortToolTipText(GlobalHashTable.GetString(ToolTipTextId));
            }
        }
        /// <summary>
        /// An accessible field makes the edit box writable, shows its value type and sets the
        /// buttons from the online state. An inaccessible field is shown as Locked and read-only,
        /// with all three buttons disabled. Nothing happens while the field is null.
        /// </summary>
        public void UpdateForUserLevel()
        {
            if ( null != Output1LowerCalibrationPointObj ) 
            {
                if (Output1LowerCalibrationPointObj.IsAccessible)
                {
                    dtmSle_lowerCalibrationPoint.SetReadOnly(false);
                    dtmSle_lowerCalibrationPoint.SetValueType(Output1LowerCalibrationPointObj.ValueType);
                    CalibrationParam1_4mA_VisibleChanged(null,null);
                }
                else
                {
                    dtmSle_lowerCalibrationPoint.SetReadOnly(true);
                    dtmSle_lowerCalibrationPoint.SetValueType(BaseConfigParam.eValueType.Locked);
                    but_SetToLowerCalibrationPoint.Enabled = false;
                    but_OK.Enabled = false;
                    but_Cancel.Enabled = false;
                }
            }
        }
        /// <summary>
        /// All texts use Arial 10, except label4, which is 13 bold as the screen heading and is
        /// also used as the help keyword.
        /// </summary>
        private void UpdateFonts()
        {
            this.label1.Font = new Font("Arial", (float)10, FontStyle.Regular); 
            this.label2.Font = new Font("Arial", (float)10, FontStyle.Regular);
            this.label3.Font = new Font("Arial", (float)10, FontStyle.Regular);
            this.label4.Font = new Font("Arial", (float)13, FontStyle.Bold); 
            this.label5.Font = new Font("Arial", (float)10, FontStyle.Regular); 
            this.label6.Font = new Font("Arial", (float)10, FontStyle.Regular); 
            this.but_SetToLowerCalibrationPoint.Font = new Font("Arial", (float)10, FontStyle.Regular);
            this.dtmSle_lowerCalibrationPoint.Font = new Font("Arial", (float)10, FontStyle.Regular);
            this.dtmLabel_DefaultValue.Font = new Font("Arial", (float)10, FontStyle.Regular);
            this.dtmLabel_Range.Font = new Font("Arial", (float)10, FontStyle.Regular);
        }

        /// <summary>
        /// Undoes the three callback registrations made in Init. Nothing happens once the field has
        /// been set to null.
        /// </summary>
        public void UnRegisterCallBacks()
        {
            if (null != Output1LowerCalibrationPointObj)
            {
                this.Output1LowerCalibrationPointObj.UnRegisterCallBackForValue(this.dtmSle_lowerCalibrationPoint);
                this.Output1LowerCalibrationPointObj.UnRegisterCallBacksForMin(this.dtmLabel_DefaultValue);
                this.Output1LowerCalibrationPointObj.UnRegisterCallBacksForMax(this.dtmLabel_Range);
            }
        }
    }
}
