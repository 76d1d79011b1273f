/*
 * Runs a lower-point current calibration screen that talks to the device through the command
 * objects cmd_66 and cmd_67. Init binds the screen to its parent and to the
 * PassiveCalibrationCurrentValueMinPoint parameter, whose value, minimum and maximum feed the
 * entry box and two labels. The set button sends cmd_66 with a fixed current on a worker thread,
 * and OK and Cancel are enabled only when that send succeeds. OK writes the entered value with
 * cmd_67 and then sends cmd_66 with zero current. Cancel restores the parameter and sends only the
 * zero-current cmd_66. Button enabling, IsCommandRunning and calibrationRunning carry the state
 * between these steps, and UnInit sends the zero-current command again when the screen is torn
 * down.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using com.obdavio.dtmgen.csguilib;
using com.obdavio.dtmgen.DTMCommunicator;
using com.obdavio.dtmgen.DTMOm;
using com.obdavio.dtmgen.DTMUtil;
using System.Threading;
using ExternalControls;

namespace SELTEVAN
{
	/// <summary>
	/// Summary description for CalibrationParam2_4mA.
	/// </summary>
	public class CalibrationParam2_4mA : System.Windows.Forms.UserControl, IHandPaintedControlInterface, IParamScreenInterface
	{
		McIntParent _Parent;
		/// <summary>
		/// Parameter behind the entry box; assigned in Init and set to null by UnInit, so every
		/// handler that reads it either checks for null or runs only while the screen is live.
		/// </summary>
		private RangeConfigParam Output2LowerCalibrationPointObj = null;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.PictureBox pictureBox3;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.PictureBox pictureBox2;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.Label label4;
		private ExternalControls.DTMSle dtmSle_lowerCalibrationPoint;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		/// <summary>
		/// Current sent with cmd_66 when calibration starts, formatted once in the constructor with
		/// the user's culture and shown in the confirmation message.
		/// </summary>
		private string set_lower_calibration_point_current;
		/// <summary>
		/// Set by the worker threads while a command is in flight; StopCommandIfRunning reads it to
		/// decide whether to abort the communicator's current command.
		/// </summary>
		private bool IsCommandRunning = false;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Button but_SetToLowerCalibrationPoint;
		private ExternalControls.DTMLabel dtmLabel_DefaultValue;
		private ExternalControls.DTMLabel dtmLabel_Range;
		private System.Windows.Forms.Button but_Cancel;
		private System.Windows.Forms.Button but_OK;
		/// <summary>
		/// Public flag that is true from a successful start until OK, Cancel, the stop path or a PV
		/// analog output status change resets it.
		/// </summary>
		public bool calibrationRunning = false;
		private System.Windows.Forms.Panel panel2;
		private string _ScreenTitle = string.Empty;

		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public CalibrationParam2_4mA()
		{	
			// Cloning gives a writable copy, so the digit count can change without touching the
			// culture's shared format object.
			System.Globalization.NumberFormatInfo numberFormatInfo = (System.Globalization.NumberFormatInfo) System.Globalization.CultureInfo.CurrentCulture.NumberFormat.Clone();
			numberFormatInfo.NumberDecimalDigits = 3;

			float tempVal = (float) 5.70000;
			// The "N" format with 3 decimals turns 5.7 into "5.700" under a period-decimal culture
			// and "5,700" under a comma-decimal one, so the device variable receives
			// culture-formatted text.
			set_lower_calibration_point_current = tempVal.ToString("N",numberFormatInfo);

			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
			// _Parent is still null here, so the parent-dependent part of UpdateDisplayText is
			// skipped; Init calls it again after setting _Parent.
			UpdateDisplayText();
			UpdateFonts();
			IsCommandRunning = false;

			//Events to enable setting value
			dtmSle_lowerCalibrationPoint.EnterKeyPressed += new System.EventHandler(this.dtmSle_lowerCalibrationPoint_Leave);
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

		/// <summary>
		/// Reads colours through _Parent, so it must run after Init has assigned _Parent. Every
		/// button gets the same four press and release handlers, which swap between active and
		/// pressed colours.
		/// </summary>
		private void SetButtonProperties()
		{
			but_SetToLowerCalibrationPoint.Font = new Font("Arial",(float)10,FontStyle.Regular);
			but_OK.Font = new Font("Arial",(float)10,FontStyle.Regular);
			but_Cancel.Font = new Font("Arial",(float)10,FontStyle.Regular);

			but_SetToLowerCalibrationPoint.MouseDown += new MouseEventHandler(this.ProcessMouseDown);
			but_SetToLowerCalibrationPoint.MouseUp += new MouseEventHandler(this.ProcessMouseUp);
			but_SetToLowerCalibrationPoint.KeyDown += new KeyEventHandler(this.ProcessKeyDown);
			but_SetToLowerCalibrationPoint.KeyUp += new KeyEventHandler(this.ProcessKeyUp);

			but_OK.MouseDown += new MouseEventHandler(this.ProcessMouseDown);
			but_OK.MouseUp += new MouseEventHandler(this.ProcessMouseUp);
			but_OK.KeyDown += new KeyEventHandler(this.ProcessKeyDown);
			but_OK.KeyUp += new KeyEventHandler(this.ProcessKeyUp);

			but_Cancel.MouseDown += new MouseEventHandler(this.ProcessMouseDown);
			but_Cancel.MouseUp += new MouseEventHandler(this.ProcessMouseUp);
			but_Cancel.KeyDown += new KeyEventHandler(this.ProcessKeyDown);
			but_Cancel.KeyUp += new KeyEventHandler(this.ProcessKeyUp);

			//Get Colors From Config
			but_SetToLowerCalibrationPoint.BackColor = _Parent.MainDTMObject.GlobalData.OEMCustomizationsObj.ParameterButtonActiveBackColor;
			but_SetToLowerCalibrationPoint.ForeColor = _Parent.MainDTMObject.GlobalData.OEMCustomizationsObj.ParameterButtonActiveForeColor;
			but_OK.BackColor = _Parent.MainDTMObject.GlobalData.OEMCustomizationsObj.WizardButtonActiveBackColor;
			but_OK.ForeColor = _Parent.MainDTMObject.GlobalData.OEMCustomizationsObj.WizardButtonActiveForeColor;			
			but_Cancel.BackColor = _Parent.MainDTMObject.GlobalData.OEMCustomizationsObj.WizardButtonActiveBackColor;
			but_Cancel.ForeColor = _Parent.MainDTMObject.GlobalData.OEMCustomizationsObj.WizardButtonActiveForeColor;
		}

		/// <summary>
		/// A left press paints the set button with the parameter-button pressed colours and OK or
		/// Cancel with the wizard-button pressed colours.
		/// </summary>
		public void ProcessMouseDown(Object sender,MouseEventArgs margs)
		{
			if (margs.Button == MouseButtons.Left)
			{
			
				if(((Button)sender).Equals(this.but_SetToLowerCalibrationPoint))
				{
					((Button)sender).BackColor = _Parent.MainDTMObject.GlobalData.OEMCustomizationsObj.ParameterButtonPressedBackColor;
					((Button)sender).ForeColor = _Parent.MainDTMObject.GlobalData.OEMCustomizationsObj.ParameterButtonPressedForeColor;
				}
				else
				{
					((Button)sender).BackColor = _Parent.MainDTMObject.GlobalData.OEMCustomizationsObj.WizardButtonPressedBackColor;
					((Button)sender).ForeColor = _Parent.MainDTMObject.GlobalData.OEMCustomizationsObj.WizardButtonPressedForeColor;
				}
			}
		}

		public void ProcessMouseUp(Object sender,MouseEventArgs margs)
		{
			// Active colours come back only while this control is Enabled; otherwise the button
			// keeps its pressed colours.
			if (margs.Button == MouseButtons.Left && Enabled == true)
			{
			
				if(((Button)sender).Equals(this.but_SetToLowerCalibrationPoint))
				{
					((Button)sender).BackColor = _Parent.MainDTMObject.GlobalData.OEMCustomizationsObj.ParameterButtonActiveBackColor;
					((Button)sender).ForeColor = _Parent.MainDTMObject.GlobalData.OEMCustomizationsObj.ParameterButtonActiveForeColor;
				}
				else
				{
					((Button)sender).BackColor = _Parent.MainDTMObject.GlobalData.OEMCustomizationsObj.WizardButtonActiveBackColor;
					((Button)sender).ForeColor = _Parent.MainDTMObject.GlobalData.OEMCustomizationsObj.WizardButtonActiveForeColor;
				}
			}
		}

		public void ProcessKeyDown(Object sender,KeyEventArgs kargs)
		{
			// The key is matched by the name text of its code, so only the space bar, which also
			// clicks a focused button, shows the pressed look.
			if(kargs.KeyCode.ToString().Equals("Space"))
			{

				if(((Button)sender).Equals(this.but_SetToLowerCalibrationPoint))
				{
					((Button)sender).BackColor = _Parent.MainDTMObject.GlobalData.OEMCustomizationsObj.ParameterButtonPressedBackColor;
					((Button)sender).ForeColor = _Parent.MainDTMObject.GlobalData.OEMCustomizationsObj.ParameterButtonPressedForeColor;
				}
				else
				{
					((Button)sender).BackColor = _Parent.MainDTMObject.GlobalData.OEMCustomizationsObj.WizardButtonPressedBackColor;
					((Button)sender).ForeColor = _Parent.MainDTMObject.GlobalData.OEMCustomizationsObj.WizardButtonPressedForeColor;
				}
			}
		}

		public void ProcessKeyUp(Object sender,KeyEventArgs kargs)
		{
			if(kargs.KeyCode.ToString().Equals("Space") && Enabled == true)
			{
				if(((Button)sender).Equals(this.but_SetToLowerCalibrationPoint))
				{
					((Button)sender).BackColor = _Parent.MainDTMObject.GlobalData.OEMCustomizationsObj.ParameterButtonActiveBackColor;
					((Button)sender).ForeColor = _Parent.MainDTMObject.GlobalData.OEMCustomizationsObj.ParameterButtonActiveForeColor;
				}
				else
				{
					((Button)sender).BackColor = _Parent.MainDTMObject.GlobalData.OEMCustomizationsObj.WizardButtonActiveBackColor;
					((Button)sender).ForeColor = _Parent.MainDTMObject.GlobalData.OEMCustomizationsObj.WizardButtonActiveForeColor;
				}
			}

		}

		/// <summary>
		/// A false status puts the buttons back in the idle state, with only the set button
		/// enabled, and clears calibrationRunning; a true status changes nothing.
		/// </summary>
		public void On_PVAnalogOutput_Status_Changed(bool pvFixed)
		{
			if (!pvFixed)
			{
				this.but_SetToLowerCalibrationPoint.Enabled = true;
				this.but_OK.Enabled = false;
				this.but_Cancel.Enabled = false;
				calibrationRunning = false;
			}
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
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.dtmLabel_DefaultValue = new ExternalControls.DTMLabel();
			this.dtmLabel_Range = new ExternalControls.DTMLabel();
			this.panel1 = new System.Windows.Forms.Panel();
			this.but_Cancel = new System.Windows.Forms.Button();
			this.but_OK = new System.Windows.Forms.Button();
			this.but_SetToLowerCalibrationPoint = new System.Windows.Forms.Button();
			this.panel2 = new System.Windows.Forms.Panel();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(42, 320);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(78, 16);
			this.label6.TabIndex = 29;
			// 
			// pictureBox3
			// 
			this.pictureBox3.Location = new System.Drawing.Point(21, 320);
			this.pictureBox3.Name = "pictureBox3";
			this.pictureBox3.Size = new System.Drawing.Size(13, 13);
			this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.pictureBox3.TabIndex = 28;
			this.pictureBox3.TabStop = false;
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(42, 296);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(77, 16);
			this.label5.TabIndex = 27;
			// 
			// pictureBox2
			// 
			this.pictureBox2.Location = new System.Drawing.Point(21, 296);
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Size = new System.Drawing.Size(13, 13);
			this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.pictureBox2.TabIndex = 26;
			this.pictureBox2.TabStop = false;
			// 
			// pictureBox1
			// 
			this.pictureBox1.Location = new System.Drawing.Point(438, 54);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(120, 200);
			this.pictureBox1.TabIndex = 25;
			this.pictureBox1.TabStop = false;
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(18, 236);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(168, 54);
			this.label4.TabIndex = 19;
			// 
			// dtmSle_lowerCalibrationPoint
			// 
			this.dtmSle_lowerCalibrationPoint.Location = new System.Drawing.Point(196, 250);
			this.dtmSle_lowerCalibrationPoint.Name = "dtmSle_lowerCalibrationPoint";
			this.dtmSle_lowerCalibrationPoint.OnEnterKeyPressed = null;
			this.dtmSle_lowerCalibrationPoint.Size = new System.Drawing.Size(226, 40);
			this.dtmSle_lowerCalibrationPoint.TabIndex = 0;
			this.dtmSle_lowerCalibrationPoint.Leave+=new EventHandler(dtmSle_lowerCalibrationPoint_Leave);
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(21, 190);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(381, 22);
			this.label3.TabIndex = 24;
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(21, 95);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(184, 46);
			this.label2.TabIndex = 22;
			// 
			// label1
			// 
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", (float)8.25, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label1.Location = new System.Drawing.Point(21, 21);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(381, 31);
			this.label1.TabIndex = 21;
			// 
			// dtmLabel_DefaultValue
			// 
			this.dtmLabel_DefaultValue.Location = new System.Drawing.Point(196, 296);
			this.dtmLabel_DefaultValue.Name = "dtmLabel_DefaultValue";
			this.dtmLabel_DefaultValue.Size = new System.Drawing.Size(136, 16);
			this.dtmLabel_DefaultValue.TabIndex = 49;
			this.dtmLabel_DefaultValue.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.dtmLabel_DefaultValue.Click += new EventHandler(dtmLabel_DefaultValue_Click);
			// 
			// dtmLabel_Range
			// 
			this.dtmLabel_Range.Location = new System.Drawing.Point(196, 320);
			this.dtmLabel_Range.Name = "dtmLabel_Range";
			this.dtmLabel_Range.Size = new System.Drawing.Size(136, 16);
			this.dtmLabel_Range.TabIndex = 50;
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(203)), ((System.Byte)(225)), ((System.Byte)(241)));
			this.panel1.Controls.Add(this.but_Cancel);
			this.panel1.Controls.Add(this.but_OK);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel1.Location = new System.Drawing.Point(0, 385);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(568, 63);
			this.panel1.TabIndex = 51;
			// 
			// but_Cancel
			// 
			this.but_Cancel.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(230)), ((System.Byte)(241)), ((System.Byte)(250)));
			this.but_Cancel.Location = new System.Drawing.Point(466, 21);
			this.but_Cancel.Name = "but_Cancel";
			this.but_Cancel.Size = new System.Drawing.Size(88, 21);
			this.but_Cancel.TabIndex = 4;
			this.but_Cancel.Click+=new EventHandler(but_Cancel_Click);
			// 
			// but_OK
			// 
			this.but_OK.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(230)), ((System.Byte)(241)), ((System.Byte)(250)));
			this.but_OK.Location = new System.Drawing.Point(370, 21);
			this.but_OK.Name = "but_OK";
			this.but_OK.Size = new System.Drawing.Size(88, 21);
			this.but_OK.TabIndex = 3;
			this.but_OK.Click+=new EventHandler(but_OK_Click);
			// 
			// but_SetToLowerCalibrationPoint
			// 
			this.but_SetToLowerCalibrationPoint.BackColor = System.Drawing.SystemColors.Control;
			this.but_SetToLowerCalibrationPoint.Location = new System.Drawing.Point(208, 95);
			this.but_SetToLowerCalibrationPoint.Name = "but_SetToLowerCalibrationPoint";
			this.but_SetToLowerCalibrationPoint.Size = new System.Drawing.Size(192, 21);
			this.but_SetToLowerCalibrationPoint.TabIndex = 23;
			this.but_SetToLowerCalibrationPoint.Click+=new EventHandler(but_SetToLowerCalibrationPoint_Click);
			// 
			// panel2
			// 
			this.panel2.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(203)), ((System.Byte)(225)), ((System.Byte)(241)));
			this.panel2.Location = new System.Drawing.Point(422, 0);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(4, 386);
			this.panel2.TabIndex = 52;
			// 
			// CalibrationParam2_4mA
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
			this.Name = "CalibrationParam2_4mA";
			this.Size = new System.Drawing.Size(568, 448);
			this.VisibleChanged += new EventHandler(CalibrationParam2_4mA_VisibleChanged);
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
		/// <summary>
		/// Order matters. _Parent is stored first because SetButtonProperties and the colour
		/// lookups read it, and the parameter object is fetched before UpdateForUserLevel, which
		/// does nothing while the object is null.
		/// </summary>
		public void Init(McIntParent Parent, string ScreenTitle)
		{
			_Parent = Parent;
			pictureBox2.Image = new Bitmap(Parent.DTMInstalledPath + "/Images/from_13px.bmp");
			pictureBox3.Image = new Bitmap(Parent.DTMInstalledPath + "/Images/to_13px.bmp");
			_ScreenTitle = ScreenTitle;

			DTMHartCommand Cmd_66 = (DTMHartCommand)Parent.getAppDataMngr().getCmdObject("cmd_66");
			// Both commands get six retries here, and SendCommand67And66 sets six again before
			// sending; StopCommandIfRunning lowers cmd_66 to one retry.
			Cmd_66.NoOfRetries = 6;
			
			DTMHartCommand Cmd_67 = (DTMHartCommand)Parent.getAppDataMngr().getCmdObject("cmd_67");
			Cmd_67.NoOfRetries = 6;


			SetButtonProperties();
			this.BackColor = _Parent.MainDTMObject.GlobalData.OEMCustomizationsObj.ParameterAreaColor;
			//Initialize Param Objects
			Output2LowerCalibrationPointObj = (RangeConfigParam)_Parent.retrieveFieldFirstLevel("ConfigData", "PassiveCalibrationCurrentValueMinPoint");
			
			dtmSle_lowerCalibrationPoint.Init(Parent,new ListConfigParam.StringDelegate(GlobalHashTable.GetString));
			// The entry box follows the parameter's value, the default-value label follows its
			// minimum and the range label follows its maximum; UnRegisterCallBacks removes these
			// same three links.
			Output2LowerCalibrationPointObj.RegisterCallBacksForValue(dtmSle_lowerCalibrationPoint);
			dtmSle_lowerCalibrationPoint.SetShortToolTipText("Lower Calibration Point");
			
			Output2LowerCalibrationPointObj.RegisterCallBacksForMin(this.dtmLabel_DefaultValue);
			Output2LowerCalibrationPointObj.RegisterCallBacksForMax(this.dtmLabel_Range);

			//Initialize button only
			but_OK.Enabled = false;
			// OK and Cancel stay disabled until a successful start enables them.
			but_Cancel.Enabled = false;
			
			this.Dock = DockStyle.Fill;
			// Stretches the vertical divider down to the bottom panel; with the designer sizes,
			// 448 minus 63 gives 385.
			panel2.Height = this.Height - panel1.Height;

			

			UpdateForUserLevel();

			dtmSle_lowerCalibrationPoint.SetHelpKeyword(label4.Text);
	
			//
			// register for pv analog output change.
			//
			DTMGlobalData gblData = _Parent.MainDTMObject.GlobalData;
			// Subscribes to PV analog output status changes; StopCommandIfRunning removes this
			// handler.
			gblData.delg_PVAnalogOutput_Status_Changed += new DTMGlobalData.PVAnalogOutput_Status_Changed(On_PVAnalogOutput_Status_Changed);

			_Parent.SetHelpKeyword(this,label4.Text);
			_Parent.SetHelpKeyword(this,GlobalHashTable.GetString(_ScreenTitle));


			// Repeated now that _Parent is set, so the tooltip and help keyword are applied as
			// well.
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
		/// After the user confirms the warning, the start runs on a worker thread so the UI stays
		/// responsive while cmd_66 is sent. Cancelling the dialog sends nothing.
		/// </summary>
		private void but_SetToLowerCalibrationPoint_Click(object sender, System.EventArgs e)
		{	
			string displayMessage;
			displayMessage = GlobalHashTable.GetString("P_Calibration_Msg1") + " " + set_lower_calibration_point_current + GlobalHashTable.GetString("P_Calibration_Msg3");
			if(DTMPrintMessage.ShowWarningFDTUserDialog(displayMessage, _Parent.MainDTMObject) == DTMPrintMessage.ButtonPressed.CANCEL)
				return;

			Thread SendCommand66_ForStartCalibration = new Thread(new ThreadStart(this.SendCommand66_ForStartCalibration));
			// The thread is recorded in the shared thread pool list before it starts.
			_Parent.MainDTMObject.GlobalData.ThreadPool.Add(SendCommand66_ForStartCalibration);

			SendCommand66_ForStartCalibration.Start();

		}


		/// <summary>
		/// Runs on a worker thread. It fills the device variables that cmd_66 reads and sends the
		/// command through the parent, then updates the buttons by marshalling onto the UI thread.
		/// </summary>
		private void SendCommand66_ForStartCalibration()
		{
			string messgString = string.Empty;

            DTMVariable DeviceVariable;
            DeviceVariable = (DTMVariable)_Parent.retrieveFieldFirstLevel("DTMVariableData", "AnalogOutputNumberCode");
            // The number code "2" and the unit "39" are written as they stand, and every path that
            // sends cmd_66 or cmd_67 writes the same pair.
            DeviceVariable.SetGuiVal("2");
            DeviceVariable = (DTMVariable)_Parent.retrieveFieldFirstLevel("DTMVariableData", "AnalogOutputUnit");
            DeviceVariable.SetGuiVal("39");

            DeviceVariable = (DTMVariable)_Parent.retrieveFieldFirstLevel("DTMVariableData", "Output2CalibrationCurrent");
            DeviceVariable.SetGuiVal(set_lower_calibration_point_current);


			IsCommandRunning = true;
			bool retVal;
			// The result decides the next state. On success OK and Cancel are enabled and the set
			// button is disabled. On failure the set button comes back and the M_CAL_LOCK warning
			// is shown.
			retVal = _Parent.sendCommand(_Parent.getCmdObject("cmd_66"));

			if(retVal == true)
			{
				// Control properties must be changed on the thread that owns them, so Invoke runs
				// the update on the UI thread and blocks until it is done.
				Invoke(new MethodInvoker(delegate
				{
					but_SetToLowerCalibrationPoint.Enabled = false;
					but_OK.Enabled = true;
					but_Cancel.Enabled = true;
				}));
				calibrationRunning = true;
			}
			IsCommandRunning = false;
			if(retVal == false)
			{
				Invoke(new MethodInvoker(delegate
				{
					this.but_OK.Enabled = false;
					this.but_Cancel.Enabled = false;
				}));
				messgString = GlobalHashTable.GetString("M_CAL_LOCK");
				DTMPrintMessage.ShowWarningFDTUserDialog(messgString, _Parent.MainDTMObject);
				Invoke(new MethodInvoker(delegate { but_SetToLowerCalibrationPoint.Enabled = true; }));

			}
		}

		/// <summary>
		/// Proceeds only when the entered value is neither invalid nor out of range and a
		/// calibration is in progress, which the disabled set button signals.
		/// </summary>
		private void but_OK_Click(object sender, System.EventArgs e)
		{
			if(Output2LowerCalibrationPointObj.ValueType == BaseConfigParam.eValueType.Invalid)
				return;

			if(Output2LowerCalibrationPointObj.ValueType == BaseConfigParam.eValueType.OutOfRange)
				return;

			if(but_SetToLowerCalibrationPoint.Enabled == true)
				return;

			Thread SendCommand67And66 = new Thread(new ThreadStart(this.SendCommand67And66));
			_Parent.MainDTMObject.GlobalData.ThreadPool.Add(SendCommand67And66);

			SendCommand67And66.Start();

		}

		/// <summary>
		/// The communicator lock is held across both sends, so no other send can run between cmd_67
		/// and the cmd_66 that follows it; the finally block releases the lock even if a step
		/// throws.
		/// </summary>
		private void SendCommand67And66()
		{
            try
            {
                DTMHartCommand Cmd_67 = (DTMHartCommand)_Parent.MainDTMObject.GlobalAppDataMngr.getCmdObject("cmd_67");
                DTMHartCommand Cmd_66 = (DTMHartCommand)_Parent.MainDTMObject.GlobalAppDataMngr.getCmdObject("cmd_66");
                Cmd_67.NoOfRetries = 6;
                Cmd_66.NoOfRetries = 6;

                _Parent.MainDTMObject.Communicator.getLock();


                IsCommandRunning = true;

                DTMVariable DeviceVariable;
                DeviceVariable = (DTMVariable)_Parent.retrieveFieldFirstLevel("DTMVariableData", "AnalogOutputNumberCode");
                DeviceVariable.SetGuiVal("2");
                DeviceVariable = (DTMVariable)_Parent.retrieveFieldFirstLevel("DTMVariableData", "AnalogOutputUnit");
                DeviceVariable.SetGuiVal("39");

                DTMVariable Output2LowerCalibrationValueVar = (DTMVariable)_Parent.retrieveFieldFirstLevel("DTMVariableData", "DTMOutput2LowerCalibration4mA");
                // The screen value, not the device value, is what cmd_67 writes as the new lower
                // calibration value.
                Output2LowerCalibrationValueVar.SetGuiVal(Output2LowerCalibrationPointObj.ScreenVal);

                IsCommandRunning = true;

                _Parent.MainDTMObject.Communicator.SendCommand(Cmd_67);

                DeviceVariable = (DTMVariable)_Parent.retrieveFieldFirstLevel("DTMVariableData", "AnalogOutputNumberCode");
                DeviceVariable.SetGuiVal("2");
                DeviceVariable = (DTMVariable)_Parent.retrieveFieldFirstLevel("DTMVariableData", "AnalogOutputUnit");
                DeviceVariable.SetGuiVal("39");

                NumberFormatInfo numberFormatInfo = (NumberFormatInfo)CultureInfo.CurrentCulture.NumberFormat.Clone();
                numberFormatInfo.NumberDecimalDigits = 3;

                float tempVal = (float)0;
                // Zero formatted this way gives "0.000" or "0,000", depending on the culture, and
                // is sent as the calibration current with the second cmd_66.
                string valueStr = tempVal.ToString("N", numberFormatInfo);

                DeviceVariable = (DTMVariable)_Parent.retrieveFieldFirstLevel("DTMVariableData", "Output2CalibrationCurrent");
                DeviceVariable.SetGuiVal(valueStr);


                _Parent.MainDTMObject.Communicator.SendCommand(Cmd_66);

                IsCommandRunning = false;

                // The buttons go back to idle after both sends; the results of the sends are not
                // checked.
                Invoke(new MethodInvoker(delegate
                {
                    but_SetToLowerCalibrationPoint.Enabled = true;
                    but_OK.Enabled = false;
                    but_Cancel.Enabled = false;
                }));
                calibrationRunning = false;
            }
            finally { _Parent.MainDTMObject.Communicator.releaseLock(); }

		}

		public void UpdateControl(object sender)
		{
			;
		}

		/// <summary>
		/// Does nothing unless a calibration is in progress. The on-screen value is rolled back to
		/// the device value, or to the program default when no device value exists, before the stop
		/// thread starts.
		/// </summary>
		private void but_Cancel_Click(object sender, System.EventArgs e)
		{
			if(but_SetToLowerCalibrationPoint.Enabled == true)
				return;

            string srvVal = Output2LowerCalibrationPointObj.DeviceVal;

            if (srvVal != null)
                Output2LowerCalibrationPointObj.GuiVal = Output2LowerCalibrationPointObj.DeviceVal;
            else
                Output2LowerCalibrationPointObj.GuiVal = Output2LowerCalibrationPointObj.ProgramDefault;

			Thread SendCommand66_ForStopCalibration = new Thread(new ThreadStart(this.SendCommand66_ForStopCalibration));
			_Parent.MainDTMObject.GlobalData.ThreadPool.Add(SendCommand66_ForStopCalibration);

			SendCommand66_ForStopCalibration.Start();

		}
		/// <summary>
		/// Runs on a worker thread. It sends cmd_66 with zero current and then returns the buttons
		/// to idle whatever the send returned.
		/// </summary>
		private void SendCommand66_ForStopCalibration()
		{
			IsCommandRunning = true;

            DTMVariable DeviceVariable;
            DeviceVariable = (DTMVariable)_Parent.retrieveFieldFirstLevel("DTMVariableData", "AnalogOutputNumberCode");
            DeviceVariable.SetGuiVal("2");
            DeviceVariable = (DTMVariable)_Parent.retrieveFieldFirstLevel("DTMVariableData", "AnalogOutputUnit");
            DeviceVariable.SetGuiVal("39");

            NumberFormatInfo numberFormatInfo = (NumberFormatInfo)CultureInfo.CurrentCulture.NumberFormat.Clone();
            numberFormatInfo.NumberDecimalDigits = 3;

            float tempVal = (float)0;
            string valueStr = tempVal.ToString("N", numberFormatInfo);

            DeviceVariable = (DTMVariable)_Parent.retrieveFieldFirstLevel("DTMVariableData", "Output2CalibrationCurrent");
            DeviceVariable.SetGuiVal(valueStr);

            _Parent.sendCommand(_Parent.getCmdObject("cmd_66"));


			Invoke(new MethodInvoker(delegate
			{
				but_SetToLowerCalibrationPoint.Enabled = true;
				but_OK.Enabled = false;
				but_Cancel.Enabled = false;
			}));
			calibrationRunning = false;

			IsCommandRunning = false;
		}

		/// <summary>
		/// Runs on its own thread from UnInit. It first unsubscribes from status changes; a new
		/// delegate removes the old one because delegates compare by target and method.
		/// </summary>
		public void StopCommandIfRunning()
		{
			DTMGlobalData gblData = _Parent.MainDTMObject.GlobalData;
			gblData.delg_PVAnalogOutput_Status_Changed -= new DTMGlobalData.PVAnalogOutput_Status_Changed(On_PVAnalogOutput_Status_Changed);
			
			DTMHartCommand SentCmd;
			SentCmd = (DTMHartCommand)_Parent.getCmdObject("cmd_66");
			// With one retry, this teardown send finishes sooner than the six-retry sends.
			SentCmd.NoOfRetries = 1;

			DTMVariable DeviceVariable;
			
            DeviceVariable = (DTMVariable)_Parent.retrieveFieldFirstLevel("DTMVariableData", "AnalogOutputNumberCode");
            DeviceVariable.SetGuiVal("2");

			DeviceVariable = (DTMVariable)_Parent.retrieveFieldFirstLevel("DTMVariableData", "AnalogOutputUnit");
			DeviceVariable.SetGuiVal("39");

			NumberFormatInfo numberFormatInfo = (NumberFormatInfo) CultureInfo.CurrentCulture.NumberFormat.Clone();
			numberFormatInfo.NumberDecimalDigits = 3;

			float tempVal = (float) 0.0;
			string valueStr = tempVal.ToString("N",numberFormatInfo);

			DeviceVariable = (DTMVariable)_Parent.retrieveFieldFirstLevel("DTMVariableData", "Output2CalibrationCurrent");
			DeviceVariable.SetGuiVal(valueStr);

			_Parent.sendCommand(_Parent.getCmdObject("cmd_66"));


			// If a worker thread still has a command in flight, the communicator is told to stop
			// it and the flag is cleared.
			if(IsCommandRunning)
			{
				DTMHartCommunicator _Communicator = (DTMHartCommunicator)_Parent.MainDTMObject.Communicator;
				_Communicator.stopCurrentCommand();
				IsCommandRunning = false;
			}
		}
		
		/// <summary>
		/// Clearing the parameter first makes the Leave handler, UpdateForUserLevel and
		/// UnRegisterCallBacks skip their work, so UnRegisterCallBacks must be called before UnInit
		/// for it to take effect.
		/// </summary>
		public void UnInit()
		{
			Output2LowerCalibrationPointObj = null;

			if(_Parent !=  null)
			{
				Thread StopCommandIfRunning = new Thread(new ThreadStart(this.StopCommandIfRunning));
				_Parent.MainDTMObject.GlobalData.ThreadPool.Add(StopCommandIfRunning);
				StopCommandIfRunning.Start();
			}
		}

		/// <summary>
		/// Sets the buttons from the DTM state alone: the set button is enabled only when online,
		/// and OK and Cancel are always disabled here. UpdateForUserLevel calls this with null
		/// arguments.
		/// </summary>
		private void CalibrationParam2_4mA_VisibleChanged(object sender, System.EventArgs e)
		{
			DTMGlobalData.evviraState dtmState;
			dtmState = _Parent.MainDTMObject.GlobalData.DTMState;
			if(dtmState == DTMGlobalData.evviraState.Online)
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
		/// Attached to both Leave and the box's Enter-key event. It acts only when the text differs
		/// from the current screen value, and it stores the old value in the screen history before
		/// applying the new text.
		/// </summary>
		private void dtmSle_lowerCalibrationPoint_Leave(object sender, System.EventArgs e)
		{
			if(Output2LowerCalibrationPointObj != null && Output2LowerCalibrationPointObj.ScreenVal != dtmSle_lowerCalibrationPoint.GetText())
			{
				_Parent.MainDTMObject.GlobalData.ParamScreenHistory.Add(Output2LowerCalibrationPointObj, Output2LowerCalibrationPointObj.ScreenVal);
				Output2LowerCalibrationPointObj.SetScreenValFromControl(dtmSle_lowerCalibrationPoint.GetText());
			}
		}

		/// <summary>
		/// label4's localised text doubles as the help keyword, so the keyword changes with the
		/// language.
		/// </summary>
		public void UpdateDisplayText()
		{

			this.but_OK.Text = GlobalHashTable.GetString("MISC_OK");
			this.but_Cancel.Text = GlobalHashTable.GetString("MISC_Cancel");
			this.label6.Text = GlobalHashTable.GetString("MISC_to");
			this.label5.Text = GlobalHashTable.GetString("MISC_from");
			this.label4.Text = GlobalHashTable.GetString("P_CALIB_OUT_2_CALIB_4MA_01");
			this.label3.Text = GlobalHashTable.GetString("MISC_MA_Value");
			this.but_SetToLowerCalibrationPoint.Text = GlobalHashTable.GetString("MISC_Lower_Calibration_Point");
			this.label2.Text = GlobalHashTable.GetString("P_CALIB_OUT_2_CALIB_4MA_02");
			this.label1.Text = GlobalHashTable.GetString("MISC_Calibration_Mode");
			
			if(_Parent != null)
            {
				this.dtmSle_lowerCalibrationPoint.SetShortToolTipText(GlobalHashTable.GetString("PT_151B"));
				_Parent.SetHelpKeyword(this,label4.Text); 
            }

		}

		/// <summary>
		/// An accessible parameter makes the box editable and takes its state from the parameter,
		/// then applies the online/offline button rule. A locked parameter makes the box read-only
		/// and disables all three buttons.
		/// </summary>
		public void UpdateForUserLevel()
		{
			if(Output2LowerCalibrationPointObj != null)
			{
				if(Output2LowerCalibrationPointObj.IsAccessible == true)
				{
					dtmSle_lowerCalibrationPoint.SetReadOnly(false);
					dtmSle_lowerCalibrationPoint.SetValueType(Output2LowerCalibrationPointObj.ValueType);
					CalibrationParam2_4mA_VisibleChanged(null,null);
				}
				else
				{
					dtmSle_lowerCalibrationPoint.SetReadOnly(true);
					dtmSle_lowerCalibrationPoint.SetValueType(BaseConfigParam.eValueType.Locked);

					this.but_SetToLowerCalibrationPoint.Enabled = false;
					this.but_OK.Enabled = false;
					this.but_Cancel.Enabled = false;
				}
			}
		}
		private void UpdateFonts()
		{
			this.label1.Font = new Font("Arial", (float)10, FontStyle.Regular);
			this.label2.Font = new Font("Arial", (float)10, FontStyle.Regular);
			this.label3.Font = new Font("Arial", (float)10, FontStyle.Regular);
			// label4 is the only label that is larger and bold.
			this.label4.Font = new Font("Arial", (float)13, FontStyle.Bold);
			this.label5.Font = new Font("Arial", (float)10, FontStyle.Regular);
			this.label6.Font = new Font("Arial", (float)10, FontStyle.Regular);
			this.but_SetToLowerCalibrationPoint.Font = new Font("Arial", (float)10, FontStyle.Regular);
			this.dtmSle_lowerCalibrationPoint.Font = new Font("Arial", (float)10, FontStyle.Regular);
			this.dtmLabel_DefaultValue.Font = new Font("Arial", (float)10, FontStyle.Regular);
			this.dtmLabel_Range.Font = new Font("Arial", (float)10, FontStyle.Regular);
		}
		/// <summary>
		/// Removes the value, minimum and maximum callbacks that Init registered; it does nothing
		/// once UnInit has cleared the parameter.
		/// </summary>
		public void UnRegisterCallBacks()
		{
			if(this.Output2LowerCalibrationPointObj != null)
			{
				this.Output2LowerCalibrationPointObj.UnRegisterCallBackForValue(this.dtmSle_lowerCalibrationPoint);
				this.Output2LowerCalibrationPointObj.UnRegisterCallBacksForMin(this.dtmLabel_DefaultValue);
				this.Output2LowerCalibrationPointObj.UnRegisterCallBacksForMax(this.dtmLabel_Range);
			}
		}

		private void dtmLabel_DefaultValue_Click(object sender, System.EventArgs e)
		{
			
		}		

	}
}
