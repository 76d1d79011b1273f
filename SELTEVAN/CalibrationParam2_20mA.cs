/*
 * Runs a calibration screen for an analog output's upper calibration point by sending the commands
 * cmd_66 and cmd_68 through the parent. Init binds the screen to its parent and to the
 * PassiveCalibrationCurrentValueMaxPoint config parameter. The upper-point button asks for
 * confirmation, then sends cmd_66 on a worker thread, and success enables OK and Cancel. OK sends
 * cmd_68 with the entered value and then cmd_66 with zero current, holding the communicator lock;
 * Cancel restores the parameter and sends cmd_66 with zero. Each send runs on a thread registered
 * in the global thread pool and hands button changes back to the UI thread with BeginInvoke.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms; // UserControl, PictureBox, ...
using com.obdavio.dtmgen.DTMUtil;
using com.obdavio.dtmgen.DTMOm;
using com.obdavio.dtmgen.DTMCommunicator;
using com.obdavio.dtmgen.csguilib;
using ExternalControls;
using System.Globalization;
using System.Threading;

namespace SELTEVAN
{
	/// <summary>
	/// Besides the designer controls, the screen needs Init to run before any button, visibility or
	/// user-level handler, because those handlers reach the parent and its OEM colours through
	/// _Parent.
	/// </summary>
	public class CalibrationParam2_20mA : UserControl, IHandPaintedControlInterface, IParamScreenInterface
	{
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.PictureBox pictureBox3;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.PictureBox pictureBox2;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Button but_SetToUpperCalibrationPoint;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Button but_Cancel;
		private System.Windows.Forms.Button but_OK;
		private System.Windows.Forms.Panel panel2;
		private ExternalControls.DTMSle dtmSle_upperCalibrationPoint;
		private ExternalControls.DTMLabel dtmLabel_DefaultValue;
		private ExternalControls.DTMLabel dtmLabel_Range;
		/// <summary>
		/// Set only by Init; until then UpdateDisplayText skips its tooltip and help-keyword steps,
		/// and UnInit does nothing.
		/// </summary>
		private McIntParent _Parent = null;
	
		/// <summary>
		/// The config parameter behind the edit box and both range labels. It is null before Init
		/// and after UnInit, which turns the Leave handler and UnRegisterCallBacks into no-ops.
		/// </summary>
		RangeConfigParam Output2UpperCalibrationPointObj = null;
		/// <summary>
		/// True while a worker thread is inside a send. StopCommandIfRunning reads it to decide
		/// whether to abort the communicator's current command; SetFlag and ResetFlag let outside
		/// code set it too.
		/// </summary>
		bool IsCommandRunning = false;
		/// <summary>
		/// Public progress marker: true once the starting cmd_66 succeeds, false again after OK,
		/// Cancel, or a PV status change with pvFixed false.
		/// </summary>
		public bool calibrationRunning = false;
		
		private const float calibration_point_lower_range = 16.5f;
		private const float calibration_point_upper_range = 17.5f;
		/// <summary>
		/// Text shown in the start confirmation message, built once in the constructor.
		/// </summary>
		private string set_upper_calibration_point_current;
		private string _ScreenTitle = string.Empty;
		private System.ComponentModel.Container components = null;
		public CalibrationParam2_20mA()
		{
			// The culture's number format is cloned so that NumberDecimalDigits can be changed;
			// e.g. with en-US, 17.0f formatted as "N" with 3 digits gives "17.000", and with de-DE
			// it gives "17,000".
			NumberFormatInfo nfi = (NumberFormatInfo)CultureInfo.CurrentCulture.NumberFormat.Clone();
			nfi.NumberDecimalDigits = 3;
			float flag = 17.0f;
			set_upper_calibration_point_current = flag.ToString("N", nfi);
			InitializeComponent();
			// Runs while _Parent is still null, so only the plain label and button texts are set
			// here; Init calls it again to add the tooltip and help keyword.
			UpdateDisplayText();
			UpdateFonts();
			IsCommandRunning = false;
			// Pressing Enter in the edit box commits the value through the same handler as leaving
			// the field.
			dtmSle_upperCalibrationPoint.EnterKeyPressed += new System.EventHandler(dtmSle_upperCalibrationPoint_Leave);

		}
		
		/// <summary>
		/// Receives the global PV analog output status event that Init subscribes to. Only the
		/// unfixed case acts: the screen returns to its idle state with just the upper-point button
		/// enabled.
		/// </summary>
		public void On_PVAnalogOutput_Status_Changed(bool pvFixed)
		{
			if(!pvFixed)
			{
				but_SetToUpperCalibrationPoint.Enabled = true;
				but_OK.Enabled = false;
				but_Cancel.Enabled = false;
				calibrationRunning = false;				
			}
		}
		
		/// <summary>
		/// Runs on the worker thread that UnInit starts, and mirrors the stop sequence. It
		/// unsubscribes the status event, drops cmd_66 to a single retry (Init had set six), writes
		/// a zero current, and sends cmd_66. Only after that send does it abort the communicator's
		/// current command, and only if a send elsewhere has IsCommandRunning set.
		/// </summary>
		public void StopCommandIfRunning()
		{
			_Parent.MainDTMObject.GlobalData.delg_PVAnalogOutput_Status_Changed -= On_PVAnalogOutput_Status_Changed;
			((DTMHartCommand)(_Parent.getCmdObject("cmd_66"))).NoOfRetries = 1;
			((DTMVariable)(_Parent.retrieveFieldFirstLevel("DTMVariableData","AnalogOutputNumberCode"))).SetGuiVal("2");
		((DTMVariable)(_Parent.retrieveFieldFirstLevel("DTMVariableData","AnalogOutputUnit"))).SetGuiVal("39");
			// Zero is formatted the same way as in the constructor, e.g. "0.000" under en-US, so
			// the variable receives culture-formatted text.
			NumberFormatInfo nfi = (NumberFormatInfo)CultureInfo.CurrentCulture.NumberFormat.Clone();
			nfi.NumberDecimalDigits = 3;
			float flag = 0.0f;
			string strVal = flag.ToString("N", nfi);
			((DTMVariable)(_Parent.retrieveFieldFirstLevel("DTMVariableData","Output2CalibrationCurrent"))).SetGuiVal(strVal);
			_Parent.sendCommand(_Parent.getCmdObject("cmd_66"));
			if(IsCommandRunning==true)
			{
				DTMHartCommunicator Communicator = (DTMHartCommunicator)_Parent.MainDTMObject.Communicator;
				Communicator.stopCurrentCommand();
				IsCommandRunning = false;
			}
		}
		
		/// <summary>
		/// The parameter reference is cleared before the stop thread starts, so late Leave events
		/// no longer write to it. The thread is registered in the global thread pool before it is
		/// started.
		/// </summary>
		public void UnInit()
		{
			Output2UpperCalibrationPointObj = null;
			if(_Parent!=null)
			{
				Thread thr = new Thread(new ThreadStart(this.StopCommandIfRunning));
				_Parent.MainDTMObject.GlobalData.ThreadPool.Add(thr);
				thr.Start();
			}
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only managed disposal releases the designer container; the base class disposes the
			// child controls.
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
			this.label6 = new System.Windows.Forms.Label();
			this.pictureBox3 = new System.Windows.Forms.PictureBox();
			this.label5 = new System.Windows.Forms.Label();
			this.pictureBox2 = new System.Windows.Forms.PictureBox();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.label4 = new System.Windows.Forms.Label();
			this.dtmSle_upperCalibrationPoint = new ExternalControls.DTMSle();
			this.label3 = new System.Windows.Forms.Label();
			this.but_SetToUpperCalibrationPoint = new System.Windows.Forms.Button();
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
			this.label6.Location = new System.Drawing.Point(46, 322);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(77, 16);
			this.label6.TabIndex = 22;
			// 
			// pictureBox3
			// 
			this.pictureBox3.Location = new System.Drawing.Point(21, 322);
			this.pictureBox3.Name = "pictureBox3";
			this.pictureBox3.Size = new System.Drawing.Size(13, 13);
			this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.pictureBox3.TabIndex = 21;
			this.pictureBox3.TabStop = false;
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(46, 296);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(77, 16);
			this.label5.TabIndex = 20;
			// 
			// pictureBox2
			// 
			this.pictureBox2.Location = new System.Drawing.Point(21, 296);
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Size = new System.Drawing.Size(13, 13);
			this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.pictureBox2.TabIndex = 19;
			this.pictureBox2.TabStop = false;
			// 
			// pictureBox1
			// 
			this.pictureBox1.Location = new System.Drawing.Point(438, 54);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(120, 200);
			this.pictureBox1.TabIndex = 31;
			this.pictureBox1.TabStop = false;
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(18, 232);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(168, 56);
			this.label4.TabIndex = 30;
			// 
			// dtmSle_upperCalibrationPoint
			// 
			this.dtmSle_upperCalibrationPoint.Location = new System.Drawing.Point(190, 250);
			this.dtmSle_upperCalibrationPoint.Name = "dtmSle_upperCalibrationPoint";
			this.dtmSle_upperCalibrationPoint.OnEnterKeyPressed = null;
			this.dtmSle_upperCalibrationPoint.Size = new System.Drawing.Size(232, 40);
			this.dtmSle_upperCalibrationPoint.TabIndex = 0;
			this.dtmSle_upperCalibrationPoint.Leave += new System.EventHandler(this.dtmSle_upperCalibrationPoint_Leave);
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(21, 192);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(379, 22);
			this.label3.TabIndex = 29;
			// 
			// but_SetToUpperCalibrationPoint
			// 
			this.but_SetToUpperCalibrationPoint.BackColor = System.Drawing.SystemColors.Control;
			this.but_SetToUpperCalibrationPoint.Location = new System.Drawing.Point(208, 95);
			this.but_SetToUpperCalibrationPoint.Name = "but_SetToUpperCalibrationPoint";
			this.but_SetToUpperCalibrationPoint.Size = new System.Drawing.Size(192, 21);
			this.but_SetToUpperCalibrationPoint.TabIndex = 28;
			this.but_SetToUpperCalibrationPoint.Click += new System.EventHandler(this.but_SetToUpperCalibrationPoint_Click);
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(21, 94);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(184, 46);
			this.label2.TabIndex = 27;
			// 
			// label1
			// 
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label1.Location = new System.Drawing.Point(21, 21);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(379, 35);
			this.label1.TabIndex = 26;
			// 
			// dtmLabel_DefaultValue
			// 
			this.dtmLabel_DefaultValue.Location = new System.Drawing.Point(196, 296);
			this.dtmLabel_DefaultValue.Name = "dtmLabel_DefaultValue";
			this.dtmLabel_DefaultValue.Size = new System.Drawing.Size(128, 16);
			this.dtmLabel_DefaultValue.TabIndex = 32;
			// 
			// dtmLabel_Range
			// 
			this.dtmLabel_Range.Location = new System.Drawing.Point(196, 322);
			this.dtmLabel_Range.Name = "dtmLabel_Range";
			this.dtmLabel_Range.Size = new System.Drawing.Size(128, 16);
			this.dtmLabel_Range.TabIndex = 33;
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
			this.panel1.TabIndex = 34;
			// 
			// but_Cancel
			// 
			this.but_Cancel.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(230)), ((System.Byte)(241)), ((System.Byte)(250)));
			this.but_Cancel.Location = new System.Drawing.Point(462, 21);
			this.but_Cancel.Name = "but_Cancel";
			this.but_Cancel.Size = new System.Drawing.Size(88, 21);
			this.but_Cancel.TabIndex = 4;
			this.but_Cancel.Click += new System.EventHandler(this.but_Cancel_Click);
			// 
			// but_OK
			// 
			this.but_OK.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(230)), ((System.Byte)(241)), ((System.Byte)(250)));
			this.but_OK.Location = new System.Drawing.Point(366, 21);
			this.but_OK.Name = "but_OK";
			this.but_OK.Size = new System.Drawing.Size(88, 21);
			this.but_OK.TabIndex = 3;
			this.but_OK.Click += new System.EventHandler(this.but_OK_Click);
			// 
			// panel2
			// 
			this.panel2.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(203)), ((System.Byte)(225)), ((System.Byte)(241)));
			this.panel2.Location = new System.Drawing.Point(422, 0);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(4, 386);
			this.panel2.TabIndex = 35;
			// 
			// CalibrationParam2_20mA
			// 
			this.BackColor = System.Drawing.SystemColors.Window;
			this.Controls.Add(this.panel2);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.dtmLabel_Range);
			this.Controls.Add(this.dtmLabel_DefaultValue);
			this.Controls.Add(this.pictureBox1);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.dtmSle_upperCalibrationPoint);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.but_SetToUpperCalibrationPoint);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.pictureBox3);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.pictureBox2);
			this.Name = "CalibrationParam2_20mA";
			this.Size = new System.Drawing.Size(568, 448);
			this.VisibleChanged += new System.EventHandler(this.CalibrationParam2_20mA_VisibleChanged);
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
		
		/// <summary>
		/// Must run after _Parent is set, because it reads the OEM colours. The upper-point button
		/// uses the parameter colour set, while OK and Cancel use the wizard colour set. Each call
		/// adds another set of the four press and release handlers to every button.
		/// </summary>
		private void SetButtonProperties()
		{
			but_SetToUpperCalibrationPoint.Font = new Font("Arial", 10, FontStyle.Regular);
			but_OK.Font = new Font("Arial", 10, FontStyle.Regular);
			but_Cancel.Font = new Font("Arial", 10, FontStyle.Regular);
			but_SetToUpperCalibrationPoint.MouseDown += new System.Windows.Forms.MouseEventHandler(ProcessMouseDown);
			but_SetToUpperCalibrationPoint.MouseUp += new System.Windows.Forms.MouseEventHandler(ProcessMouseUp);
			but_SetToUpperCalibrationPoint.KeyDown+= new System.Windows.Forms.KeyEventHandler(ProcessKeyDown);
			but_SetToUpperCalibrationPoint.KeyUp+= new System.Windows.Forms.KeyEventHandler(ProcessKeyUp);
			but_OK.MouseDown += new System.Windows.Forms.MouseEventHandler(ProcessMouseDown);
			but_OK.MouseUp += new System.Windows.Forms.MouseEventHandler(ProcessMouseUp);
			but_OK.KeyDown+= new System.Windows.Forms.KeyEventHandler(ProcessKeyDown);
			but_OK.KeyUp+= new System.Windows.Forms.KeyEventHandler(ProcessKeyUp);
			but_Cancel.MouseDown += new System.Windows.Forms.MouseEventHandler(ProcessMouseDown);
			but_Cancel.MouseUp += new System.Windows.Forms.MouseEventHandler(ProcessMouseUp);
			but_Cancel.KeyDown+= new System.Windows.Forms.KeyEventHandler(ProcessKeyDown);
			but_Cancel.KeyUp+= new System.Windows.Forms.KeyEventHandler(ProcessKeyUp);
			but_SetToUpperCalibrationPoint.BackColor = ((OEMCustomizations)this._Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterButtonActiveBackColor;
			but_SetToUpperCalibrationPoint.ForeColor = ((OEMCustomizations)this._Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterButtonActiveForeColor;
			but_OK.BackColor = ((OEMCustomizations)_Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonActiveBackColor;
			but_OK.ForeColor = ((OEMCustomizations)_Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonActiveForeColor;
			but_Cancel.BackColor = ((OEMCustomizations)_Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonActiveBackColor;
			but_Cancel.ForeColor = ((OEMCustomizations)_Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonActiveForeColor;
		}
		
		
		/// <summary>
		/// Shows the pressed colours on a left mouse press; ProcessMouseUp puts back the active
		/// colours.
		/// </summary>
		public void ProcessMouseDown(object sender, MouseEventArgs margs)
		{
			//mouse left button
			if (margs.Button == MouseButtons.Left)
			{
				// The sender is cast to Button, so these handlers only fit the three buttons wired
				// in SetButtonProperties.
				if (((Button)sender).Equals(but_SetToUpperCalibrationPoint))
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
		/// Enabled here is the whole screen's Enabled property, not the button's. While the screen
		/// is disabled, the release does not restore the active colours.
		/// </summary>
		public void ProcessMouseUp(object sender, MouseEventArgs margs)
		{
			//mouse left button
			if (margs.Button == MouseButtons.Left && Enabled)
			{
				if (((Button)sender).Equals(but_SetToUpperCalibrationPoint))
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
		/// The keyboard counterpart of ProcessMouseDown: Space shows the pressed colours, since
		/// Space activates a focused button.
		/// </summary>
		public void ProcessKeyDown(object sender, KeyEventArgs kargs)
		{
			if (kargs.KeyCode == Keys.Space)
			{
				if (((Button)sender).Equals(but_SetToUpperCalibrationPoint))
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
		/// Like ProcessMouseUp, the active colours come back only while the screen itself is
		/// enabled.
		/// </summary>
		public void ProcessKeyUp(object sender, KeyEventArgs kargs)
		{
			if (kargs.KeyCode == Keys.Space && Enabled)
			{
				if (((Button)sender).Equals(but_SetToUpperCalibrationPoint))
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
		/// Wires the screen to its parent and must come before any other use. The images load from
		/// the parent's installed path. Both calibration commands get six retries, and the config
		/// parameter then feeds the edit box (value), dtmLabel_DefaultValue (min) and
		/// dtmLabel_Range (max) through its callbacks.
		/// </summary>
		public void Init(McIntParent Parent, string ScreenTitle)
		{
			//store pointer to main parent
			_Parent = Parent;
			pictureBox2.Image = new Bitmap(Parent.DTMInstalledPath + "/Images/from_13px.bmp");
			pictureBox3.Image = new Bitmap(Parent.DTMInstalledPath + "/Images/to_13px.bmp");
			_ScreenTitle = ScreenTitle;
			// Paired with the removal in StopCommandIfRunning; without UnInit the global delegate
			// keeps a reference to this screen.
			_Parent.MainDTMObject.GlobalData.delg_PVAnalogOutput_Status_Changed += new com.obdavio.dtmgen.DTMUtil.DTMGlobalData.PVAnalogOutput_Status_Changed(On_PVAnalogOutput_Status_Changed);
			
			SetButtonProperties();
			
			this.BackColor = ((OEMCustomizations)_Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterAreaColor;
			DTMHartCommand sendCmd = (DTMHartCommand)Parent.getAppDataMngr().getCmdObject("cmd_66");
			sendCmd.NoOfRetries = 6;
			sendCmd = (DTMHartCommand)Parent.getAppDataMngr().getCmdObject("cmd_68");
			sendCmd.NoOfRetries = 6;
			
			Output2UpperCalibrationPointObj = (RangeConfigParam)_Parent.retrieveFieldFirstLevel("ConfigData","PassiveCalibrationCurrentValueMaxPoint");

			dtmSle_upperCalibrationPoint.Init(Parent, new ListConfigParam.StringDelegate(GlobalHashTable.GetString));
			Output2UpperCalibrationPointObj.RegisterCallBacksForValue(dtmSle_upperCalibrationPoint);
			// This English tooltip is replaced by the localized PT_151C text when
			// UpdateDisplayText runs at the end of Init.
			dtmSle_upperCalibrationPoint.SetShortToolTipText("Upper Calibration Point");
			Output2UpperCalibrationPointObj.RegisterCallBacksForMin(dtmLabel_DefaultValue);
			Output2UpperCalibrationPointObj.RegisterCallBacksForMax(dtmLabel_Range);
			but_OK.Enabled = false;
			but_Cancel.Enabled = false;

			this.Dock = DockStyle.Fill;

			// Sizes the vertical divider to the space above the docked bottom button panel, using
			// the height the control has at this point.
			panel2.Height = this.Height - panel1.Height;
			
			// Needs Output2UpperCalibrationPointObj set above; otherwise it changes nothing.
			UpdateForUserLevel();
			
			
			dtmSle_upperCalibrationPoint.SetHelpKeyword(label4.Text);
			
			_Parent.SetHelpKeyword(this,label4.Text);
			_Parent.SetHelpKeyword(this,GlobalHashTable.GetString(_ScreenTitle));
		
			// Called again now that _Parent is set, so the tooltip and help keyword are applied
			// this time.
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
		
		private void DisableOkCancelButtons()
		{
			but_OK.Enabled = false;
			but_Cancel.Enabled = false;
		}
		
		private void SetCalibrationStartedButtons()
		{
			but_SetToUpperCalibrationPoint.Enabled = false;
			but_OK.Enabled = true;
			but_Cancel.Enabled = true;
		}
		
		private void SetCalibrationStoppedButtons()
		{
			but_SetToUpperCalibrationPoint.Enabled = true;
			DisableOkCancelButtons();
		}
		
		/// <summary>
		/// Leaving the warning dialog with CANCEL aborts the start. Otherwise cmd_66 is sent on a
		/// worker thread so the UI stays responsive during retries.
		/// </summary>
		private void but_SetToUpperCalibrationPoint_Click(object sender, EventArgs e)
		{
			string message = GlobalHashTable.GetString("P_Calibration_Msg1") +" "+ set_upper_calibration_point_current + GlobalHashTable.GetString("P_Calibration_Msg3");
			
			if (DTMPrintMessage.ShowWarningFDTUserDialog(message, _Parent.MainDTMObject) == DTMPrintMessage.ButtonPressed.CANCEL)
				return;

			Thread thr = new Thread(new ThreadStart(this.SendCommand66_ForStartCalibration));
			_Parent.MainDTMObject.GlobalData.ThreadPool.Add(thr);
			thr.Start();
		}

		/// <summary>
		/// Runs on a worker thread. It writes the number code, unit and a calibration current of
		/// "17", and sends cmd_66 through the parent, which reports success as a bool.
		/// </summary>
		private void SendCommand66_ForStartCalibration()
		{
			string message=string.Empty;
			((DTMVariable)(_Parent.retrieveFieldFirstLevel("DTMVariableData","AnalogOutputNumberCode"))).SetGuiVal("2");
		((DTMVariable)(_Parent.retrieveFieldFirstLevel("DTMVariableData","AnalogOutputUnit"))).SetGuiVal("39");
			((DTMVariable)(_Parent.retrieveFieldFirstLevel("DTMVariableData","Output2CalibrationCurrent"))).SetGuiVal("17");
			IsCommandRunning = true;
			bool ret = _Parent.sendCommand(_Parent.getCmdObject("cmd_66"));
			
			IsCommandRunning = false;
			
			if(ret)
			{
				// Button states change on the UI thread through BeginInvoke. Success disables the
				// upper-point button and enables OK and Cancel, which is the state the OK and
				// Cancel guards check for.
				BeginInvoke(new MethodInvoker(SetCalibrationStartedButtons));
				calibrationRunning = true;
			}
			//Command got failed, Display following message.
			if(!ret)
			{
				// On failure the warning dialog is shown from this worker thread and blocks it.
				// The upper-point button comes back only after the user closes the dialog.
				BeginInvoke(new MethodInvoker(DisableOkCancelButtons));
				message = GlobalHashTable.GetString("M_CAL_LOCK");
				DTMPrintMessage.ShowWarningFDTUserDialog(message, _Parent.MainDTMObject);
				BeginInvoke(new MethodInvoker(SetCalibrationStoppedButtons));
			}
		}
		
		/// <summary>
		/// OK acts only when the entered value is neither Invalid nor OutOfRange, and only after a
		/// successful start has disabled the upper-point button.
		/// </summary>
		private void but_OK_Click(object sender, EventArgs e)
		{
			if(Output2UpperCalibrationPointObj.ValueType == BaseConfigParam.eValueType.Invalid)
				return;
			if(Output2UpperCalibrationPointObj.ValueType == BaseConfigParam.eValueType.OutOfRange)
				return;
			
			// OK button should be diabled untill commmand 66 gets succeeded
			if(but_SetToUpperCalibrationPoint.Enabled == true)
				return;
			Thread thr = new Thread(new ThreadStart(this.SendCommand68And66));
			_Parent.MainDTMObject.GlobalData.ThreadPool.Add(thr);
			thr.Start();
		}
		
		/// <summary>
		/// Runs on a worker thread and holds the communicator lock for both sends, which are made
		/// directly on the communicator. cmd_68 goes first, with the screen value copied into
		/// DTMOutput2UpperCalibration20mA; cmd_66 follows with a zero current. The send results are
		/// not checked, so the buttons always return to the stopped state. The finally block
		/// releases the lock even if a step throws.
		/// </summary>
		private void SendCommand68And66()
		{
			try
			{
				DTMHartCommand sendCmd68 = (DTMHartCommand)_Parent.MainDTMObject.GlobalAppDataMngr.getCmdObject("cmd_68");
				
				DTMHartCommand sendCmd66 = (DTMHartCommand)_Parent.MainDTMObject.GlobalAppDataMngr.getCmdObject("cmd_66");
				sendCmd68.NoOfRetries = 6;
				sendCmd66.NoOfRetries = 6;
				
				_Parent.MainDTMObject.Communicator.getLock();
				((DTMVariable)(_Parent.retrieveFieldFirstLevel("DTMVariableData","AnalogOutputNumberCode"))).SetGuiVal("2");
		((DTMVariable)(_Parent.retrieveFieldFirstLevel("DTMVariableData","AnalogOutputUnit"))).SetGuiVal("39");
				DTMVariable DTMOutput2UpperCalibration20mAObj = (DTMVariable)_Parent.retrieveFieldFirstLevel("DTMVariableData","DTMOutput2UpperCalibration20mA");
				DTMOutput2UpperCalibration20mAObj.SetGuiVal(Output2UpperCalibrationPointObj.ScreenVal);
				// Set before cmd_68 and cleared only after cmd_66, so an UnInit during either send
				// also aborts the communicator's current command.
				IsCommandRunning = true;
				_Parent.MainDTMObject.Communicator.SendCommand(sendCmd68);
				((DTMVariable)(_Parent.retrieveFieldFirstLevel("DTMVariableData","AnalogOutputNumberCode"))).SetGuiVal("2");
			((DTMVariable)(_Parent.retrieveFieldFirstLevel("DTMVariableData","AnalogOutputUnit"))).SetGuiVal("39");
				NumberFormatInfo nfi = (NumberFormatInfo)CultureInfo.CurrentCulture.NumberFormat.Clone();
				nfi.NumberDecimalDigits = 3;
				float flag = 0.0f;
				string strVal = flag.ToString("N", nfi);
				((DTMVariable)(_Parent.retrieveFieldFirstLevel("DTMVariableData","Output2CalibrationCurrent"))).SetGuiVal(strVal);
				_Parent.MainDTMObject.Communicator.SendCommand(sendCmd66);
				IsCommandRunning = false;
				
				BeginInvoke(new MethodInvoker(SetCalibrationStoppedButtons));
				calibrationRunning = false; 
			}
			finally
			{
				_Parent.MainDTMObject.Communicator.releaseLock();	
			}
		}
		
		public void UpdateControl(System.Object sender)
		{
			
		}

		/// <summary>
		/// Cancel does nothing until a start has succeeded. It then resets the parameter's GUI
		/// value to the last device value, or to the program default when no device value exists,
		/// and stops calibration on a worker thread.
		/// </summary>
		private void but_Cancel_Click(object sender, EventArgs e)
		{
			//enable cause it disabled while "Set to Upper Calibration Point" is clicked
			if(but_SetToUpperCalibrationPoint.Enabled == true)
				return;
			
			string range = Output2UpperCalibrationPointObj.DeviceVal;
			if (range != null)
				Output2UpperCalibrationPointObj.GuiVal = Output2UpperCalibrationPointObj.DeviceVal;
			else
				Output2UpperCalibrationPointObj.GuiVal = Output2UpperCalibrationPointObj.ProgramDefault;
				
			Thread thr = new Thread(new ThreadStart(this.SendCommand66_ForStopCalibration));
			_Parent.MainDTMObject.GlobalData.ThreadPool.Add(thr);
			thr.Start();
		}

		/// <summary>
		/// The Cancel counterpart of StopCommandIfRunning: it sends cmd_66 with a zero current
		/// through the parent and ignores the result. Afterwards it restores the idle buttons on
		/// the UI thread and clears both flags.
		/// </summary>
		private void SendCommand66_ForStopCalibration()
		{
			IsCommandRunning = true;
			((DTMVariable)(_Parent.retrieveFieldFirstLevel("DTMVariableData","AnalogOutputNumberCode"))).SetGuiVal("2");
		((DTMVariable)(_Parent.retrieveFieldFirstLevel("DTMVariableData","AnalogOutputUnit"))).SetGuiVal("39");
			
			NumberFormatInfo nfi = (NumberFormatInfo)CultureInfo.CurrentCulture.NumberFormat.Clone();
			nfi.NumberDecimalDigits = 3;
			float flag = 0.0f;
			string strVal = flag.ToString("N", nfi);
			((DTMVariable)(_Parent.retrieveFieldFirstLevel("DTMVariableData","Output2CalibrationCurrent"))).SetGuiVal(strVal);
			_Parent.sendCommand(_Parent.getCmdObject("cmd_66"));
			BeginInvoke(new MethodInvoker(SetCalibrationStoppedButtons));
			calibrationRunning = false;
			IsCommandRunning = false;
			}
		
		/// <summary>
		/// Reads the global DTM state each time the visibility changes, and UpdateForUserLevel
		/// calls it directly with null arguments. When online, only the upper-point button is
		/// enabled; in any other state all three buttons are disabled, so any calibration in
		/// progress loses its OK and Cancel buttons.
		/// </summary>
		private void CalibrationParam2_20mA_VisibleChanged(object sender, System.EventArgs e)
		{
			DTMGlobalData.evviraState DtmState = this._Parent.MainDTMObject.GlobalData.DTMState;
			if(DtmState == DTMGlobalData.evviraState.Online)
			{
				but_SetToUpperCalibrationPoint.Enabled = true;
				but_OK.Enabled = false;
				but_Cancel.Enabled = false;
				return;
				
			}
			if(DtmState != DTMGlobalData.evviraState.Online)
			{
				but_SetToUpperCalibrationPoint.Enabled = false;
				but_OK.Enabled = false;
				but_Cancel.Enabled = false;
				return;
			}	
		}
		
		/// <summary>
		/// Writes back only when the text differs from the current screen value. The old value goes
		/// into the global screen history first, then the new text is applied through the
		/// parameter.
		/// </summary>
		private void dtmSle_upperCalibrationPoint_Leave(object sender, System.EventArgs e)
		{
			if(Output2UpperCalibrationPointObj!=null && Output2UpperCalibrationPointObj.ScreenVal!=dtmSle_upperCalibrationPoint.GetText())
			{
				_Parent.MainDTMObject.GlobalData.ParamScreenHistory.Add(Output2UpperCalibrationPointObj,Output2UpperCalibrationPointObj.ScreenVal);
				Output2UpperCalibrationPointObj.SetScreenValFromControl(dtmSle_upperCalibrationPoint.GetText());
			}
		}

		/// <summary>
		/// Reloads every caption from GlobalHashTable, so it can be called again after a language
		/// change. The tooltip and help keyword need _Parent and are skipped before Init.
		/// </summary>
		public void UpdateDisplayText()
		{
			but_OK.Text = GlobalHashTable.GetString("MISC_OK");
			but_Cancel.Text = GlobalHashTable.GetString("MISC_Cancel");
			label6.Text = GlobalHashTable.GetString("MISC_to");
			label5.Text = GlobalHashTable.GetString("MISC_from");
			label4.Text = GlobalHashTable.GetString("P_CALIB_OUT_2_CALIB_20MA_01");
			label3.Text = GlobalHashTable.GetString("MISC_MA_Value");
			but_SetToUpperCalibrationPoint.Text = GlobalHashTable.GetString("MISC_Upper_Calibration_Point");
			label2.Text = GlobalHashTable.GetString("P_CALIB_OUT_2_CALIB_20MA_02");
			label1.Text = GlobalHashTable.GetString("MISC_Calibration_Mode");
			
			if(_Parent!=null)
			{
				dtmSle_upperCalibrationPoint.SetShortToolTipText(GlobalHashTable.GetString("PT_151C"));
				
				_Parent.SetHelpKeyword(this,label4.Text);
			}
		}



		/// <summary>
		/// Does nothing until Init has bound the parameter. An accessible parameter makes the field
		/// editable with its current value type and leaves the button states to the online check.
		/// An inaccessible one shows the field as Locked and disables all three buttons whatever
		/// the DTM state.
		/// </summary>
		public void UpdateForUserLevel()
		{

			if(Output2UpperCalibrationPointObj!=null)
			{
				if(Output2UpperCalibrationPointObj.IsAccessible)
				{
					dtmSle_upperCalibrationPoint.SetReadOnly(false);
					dtmSle_upperCalibrationPoint.SetValueType(Output2UpperCalibrationPointObj.ValueType);

					//Update state of buttons here
					CalibrationParam2_20mA_VisibleChanged(null, null);
				}
				else
				{
					dtmSle_upperCalibrationPoint.SetReadOnly(true);
					dtmSle_upperCalibrationPoint.SetValueType(BaseConfigParam.eValueType.Locked);

					
					//Update state of buttons here
					but_SetToUpperCalibrationPoint.Enabled = false;
					but_OK.Enabled = false;
					but_Cancel.Enabled = false;
					
				}
			}
		}
		
		/// <summary>
		/// Called from the constructor; SetButtonProperties later sets the OK and Cancel fonts,
		/// which this method leaves alone.
		/// </summary>
		private void UpdateFonts()
		{
			label1.Font = new Font("Arial", 10, FontStyle.Regular);
			label2.Font = new Font("Arial", 10, FontStyle.Regular);
			label3.Font = new Font("Arial", 10, FontStyle.Regular);
			label4.Font = new Font("Arial", 13, FontStyle.Bold);
			label5.Font = new Font("Arial", 10, FontStyle.Regular);
			label6.Font = new Font("Arial", 10, FontStyle.Regular);
			but_SetToUpperCalibrationPoint.Font = new Font("Arial", 10, FontStyle.Regular);
			dtmSle_upperCalibrationPoint.Font = new Font("Arial", 10, FontStyle.Regular);
			dtmLabel_DefaultValue.Font = new Font("Arial", 10, FontStyle.Regular);
			dtmLabel_Range.Font = new Font("Arial", 10, FontStyle.Regular);
		}

		/// <summary>
		/// Removes the three callbacks that Init registered. It relies on the parameter reference
		/// that UnInit clears, so it only unregisters while that reference is still set.
		/// </summary>
		public void UnRegisterCallBacks()
		{
			if(Output2UpperCalibrationPointObj!=null)
			{
				Output2UpperCalibrationPointObj.UnRegisterCallBackForValue(dtmSle_upperCalibrationPoint);
				Output2UpperCalibrationPointObj.UnRegisterCallBacksForMin(dtmLabel_DefaultValue);
				Output2UpperCalibrationPointObj.UnRegisterCallBacksForMax(dtmLabel_Range);
			}
		}
	}
}
