/*
 * Edits the passive current-output settings of a device configuration: output function, 4 mA and
 * 20 mA setpoints with their allowed ranges, output range, error current choice and an error
 * delay. Init looks up the parameters by name under "ConfigData" through the parent and registers
 * the controls as callbacks, so parameter changes reach the controls and the controls show them.
 * The 4 mA and 20 mA fields are bound to a different pair of parameters for each output function
 * key, so UpdateCallbacks unbinds the old pair and binds the new one on every function change.
 * User edits go through the SelectedIndexChanged and Leave handlers, which push the old value into
 * ParamScreenHistory before writing the new one. The expected order is constructor, then Init,
 * then UnRegisterCallBacks or UnInit before the control is thrown away.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using com.obdavio.dtmgen.DTMOm;

namespace SELTEVAN {
	/// <summary>
	/// Hosted by a McIntParent that supplies parameters, help keywords and global data; it does
	/// nothing useful until Init has stored that parent.
	/// </summary>
	public class OutputFunction2 : System.Windows.Forms.UserControl,
        com.obdavio.dtmgen.DTMOm.IHandPaintedControlInterface,
        com.obdavio.dtmgen.DTMOm.IParamScreenInterface {
		/// <summary>
		/// Set by Init and used by almost every method, so any handler that fires before Init would
		/// hit a null parent.
		/// </summary>
		private com.obdavio.dtmgen.csguilib.McIntParent _Parent;
		private System.Windows.Forms.PictureBox pictureBox_for_bitmap;
		private System.Windows.Forms.Panel panel1;
		private ExternalControls.DTMSle dtmSle_20mAsetting;
		private System.Windows.Forms.Label label1;
		private ExternalControls.DTMSle dtmSle_4mAsetting;
		private ExternalControls.SimpleDTMCombo simpleDTMCombo_OutputFunction2;
		private System.Windows.Forms.PictureBox pictureBox5;
		private System.Windows.Forms.PictureBox pictureBox4;
		private System.Windows.Forms.PictureBox pictureBox3;
		private System.Windows.Forms.PictureBox pictureBox2;
		private System.Windows.Forms.PictureBox pictureBox_ErrorHandling;
		private System.Windows.Forms.PictureBox pictureBox_OutputRange;
		private System.Windows.Forms.PictureBox pictureBox_OutputFunction2;
		private ExternalControls.SimpleDTMCombo simpleDTMCombo_ErrorHandling;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label label11;
		private ExternalControls.SimpleDTMCombo simpleDTMCombo_OutputRange;
		private System.Windows.Forms.Label label9;
		private ExternalControls.DTMLabel dtmLabel_to_20mA;
		private ExternalControls.DTMLabel dtmLabel_from_20mA;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label6;
		private ExternalControls.DTMLabel dtmLabel_to_4mA;
		private ExternalControls.DTMLabel dtmLabel_from_4mA;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Panel _PanelSpacer;
		/// <summary>
		/// The 4 mA and 20 mA parameters currently bound to the setpoint fields and range labels;
		/// UpdateCallbacks swaps them whenever the output function changes, and the Leave handlers
		/// write into whichever pair is current.
		/// </summary>
		private com.obdavio.dtmgen.DTMOm.RangeConfigParam cur_4mAObj = null;
		private com.obdavio.dtmgen.DTMOm.RangeConfigParam cur_20mAObj = null;
		/// <summary>
		/// The three list parameters are looked up again in several methods, so these fields hold
		/// the latest lookup and are what the unregister methods act on.
		/// </summary>
		private com.obdavio.dtmgen.DTMOm.ListConfigParam outputfunction2Obj = null;
		private com.obdavio.dtmgen.DTMOm.ListConfigParam output_range_obj = null;
		private com.obdavio.dtmgen.DTMOm.ListConfigParam error_handling_obj = null;
		/// <summary>
		/// Bound to dtmSle1 by UpdateCallbacks; UpdateForUserLevel always makes that field
		/// read-only.
		/// </summary>
		private com.obdavio.dtmgen.DTMOm.RangeConfigParam cur_ErrorHandlingDelayObj = null;
		private ExternalControls.DTMSle dtmSle1;
        private System.Windows.Forms.Label label13;
		private Label label_FunctionNotSupported;
		/// <summary>
		/// Used as the help keyword key in Init.
		/// </summary>
		private string _ScreenTitle = string.Empty;

		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		
		/// <summary>
		/// Runs before Init, so _Parent is still null here and UpdateDisplayText only sets the
		/// label texts and skips its parameter block.
		/// </summary>
		public OutputFunction2() {
			// This call is required by the Windows Form Designer.
			InitializeComponent();
            // Label texts come from GlobalHashTable by key, so they follow the current language
            // table.
            UpdateDisplayText();
            UpdateFonts();
            // Pressing Enter in either setpoint field goes through the same handler as leaving it,
            // so Enter commits the typed value without moving focus.
            dtmSle_4mAsetting.EnterKeyPressed += new EventHandler(dtmSle_4mAsetting_Leave);
            dtmSle_20mAsetting.EnterKeyPressed += new EventHandler(dtmSle_20mAsetting_Leave);
		}

		/// <summary>
		/// Detaches the combos from their lists and drops the list-change registrations of the
		/// three list parameters, plus the value and min/max registrations of the current setpoint
		/// pair and delay parameter; the value registrations of the list parameters stay, which
		/// UnRegisterCallBacks removes.
		/// </summary>
		public void UnInit() {
			
			// Clearing the drop-down lists first leaves the combos empty, so a late list callback
			// has nothing stale to show.
			simpleDTMCombo_OutputFunction2.SetDropDownList(null, null);
            simpleDTMCombo_ErrorHandling.SetDropDownList(null, null);
            simpleDTMCombo_OutputRange.SetDropDownList(null, null);

            if (cur_ErrorHandlingDelayObj != null)
            {
                cur_ErrorHandlingDelayObj.UnRegisterCallBackForValue(dtmSle1);
            }
			// The 4 mA and 20 mA parameters are always bound and unbound as a pair, so both must
			// be set before either is released.
			if (cur_4mAObj != null && cur_20mAObj != null) {
				cur_4mAObj.UnRegisterCallBackForValue(dtmSle_4mAsetting);
				cur_20mAObj.UnRegisterCallBackForValue(dtmSle_20mAsetting);

				cur_4mAObj.UnRegisterCallBacksForMin(dtmLabel_from_4mA);
				cur_4mAObj.UnRegisterCallBacksForMax(dtmLabel_to_4mA);
				cur_20mAObj.UnRegisterCallBacksForMin(dtmLabel_from_20mA);
				cur_20mAObj.UnRegisterCallBacksForMax(dtmLabel_to_20mA);
			}

			if (outputfunction2Obj != null) {
				outputfunction2Obj.UnRegisterCallBacksForListChange(simpleDTMCombo_OutputFunction2);
			}
			if (output_range_obj != null) {
				output_range_obj.UnRegisterCallBacksForListChange(simpleDTMCombo_OutputRange);
			}
			if (error_handling_obj != null) {
				error_handling_obj.UnRegisterCallBacksForListChange(simpleDTMCombo_ErrorHandling);
			}

		}

		
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			// Only the designer container is disposed here; parameter callbacks are released by
			// UnInit or UnRegisterCallBacks, not by Dispose.
			if( disposing ) {
				if (components != null) {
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
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(OutputFunction2));
			this.pictureBox_for_bitmap = new System.Windows.Forms.PictureBox();
			this.panel1 = new System.Windows.Forms.Panel();
            this.dtmSle1 = new ExternalControls.DTMSle();
            this.label13 = new System.Windows.Forms.Label();
			this.dtmSle_20mAsetting = new ExternalControls.DTMSle();
			this.label1 = new System.Windows.Forms.Label();
			this.dtmSle_4mAsetting = new ExternalControls.DTMSle();
			this.simpleDTMCombo_OutputFunction2 = new ExternalControls.SimpleDTMCombo();
			this.pictureBox5 = new System.Windows.Forms.PictureBox();
			this.pictureBox4 = new System.Windows.Forms.PictureBox();
			this.pictureBox3 = new System.Windows.Forms.PictureBox();
			this.pictureBox2 = new System.Windows.Forms.PictureBox();
			this.pictureBox_ErrorHandling = new System.Windows.Forms.PictureBox();
			this.pictureBox_OutputRange = new System.Windows.Forms.PictureBox();
			this.pictureBox_OutputFunction2 = new System.Windows.Forms.PictureBox();
			this.simpleDTMCombo_ErrorHandling = new ExternalControls.SimpleDTMCombo();
			this.label12 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.simpleDTMCombo_OutputRange = new ExternalControls.SimpleDTMCombo();
			this.label9 = new System.Windows.Forms.Label();
			this.dtmLabel_to_20mA = new ExternalControls.DTMLabel();
			this.dtmLabel_from_20mA = new ExternalControls.DTMLabel();
			this.label7 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.dtmLabel_to_4mA = new ExternalControls.DTMLabel();
			this.dtmLabel_from_4mA = new ExternalControls.DTMLabel();
			this.label5 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this._PanelSpacer = new System.Windows.Forms.Panel();
			this.label_FunctionNotSupported = new System.Windows.Forms.Label();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// pictureBox_for_bitmap
			// 
			this.pictureBox_for_bitmap.Location = new System.Drawing.Point(458, 21);
			this.pictureBox_for_bitmap.Name = "pictureBox_for_bitmap";
			this.pictureBox_for_bitmap.Size = new System.Drawing.Size(87, 280);
			this.pictureBox_for_bitmap.TabIndex = 69;
			this.pictureBox_for_bitmap.TabStop = false;
			// 
			// panel1
			// 
			this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.dtmSle1);
            this.panel1.Controls.Add(this.label13);
			this.panel1.Controls.Add(this.dtmSle_20mAsetting);
			this.panel1.Controls.Add(this.label1);
			this.panel1.Controls.Add(this.dtmSle_4mAsetting);
			this.panel1.Controls.Add(this.simpleDTMCombo_OutputFunction2);
			this.panel1.Controls.Add(this.pictureBox5);
			this.panel1.Controls.Add(this.pictureBox4);
			this.panel1.Controls.Add(this.pictureBox3);
			this.panel1.Controls.Add(this.pictureBox2);
			this.panel1.Controls.Add(this.pictureBox_ErrorHandling);
			this.panel1.Controls.Add(this.pictureBox_OutputRange);
			this.panel1.Controls.Add(this.pictureBox_OutputFunction2);
			this.panel1.Controls.Add(this.simpleDTMCombo_ErrorHandling);
			this.panel1.Controls.Add(this.label12);
			this.panel1.Controls.Add(this.label11);
			this.panel1.Controls.Add(this.simpleDTMCombo_OutputRange);
			this.panel1.Controls.Add(this.label9);
			this.panel1.Controls.Add(this.dtmLabel_to_20mA);
			this.panel1.Controls.Add(this.dtmLabel_from_20mA);
			this.panel1.Controls.Add(this.label7);
			this.panel1.Controls.Add(this.label8);
			this.panel1.Controls.Add(this.label6);
			this.panel1.Controls.Add(this.dtmLabel_to_4mA);
			this.panel1.Controls.Add(this.dtmLabel_from_4mA);
			this.panel1.Controls.Add(this.label5);
			this.panel1.Controls.Add(this.label4);
			this.panel1.Controls.Add(this.label3);
			this.panel1.Controls.Add(this.label_FunctionNotSupported);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(415, 576);
			this.panel1.TabIndex = 70;
			// 
			// dtmSle_20mAsetting
			// 
			this.dtmSle_20mAsetting.Location = new System.Drawing.Point(186, 204);
			this.dtmSle_20mAsetting.Name = "dtmSle_20mAsetting";
			this.dtmSle_20mAsetting.OnEnterKeyPressed = null;
			this.dtmSle_20mAsetting.Size = new System.Drawing.Size(211, 24);
			this.dtmSle_20mAsetting.TabIndex = 82;
			this.dtmSle_20mAsetting.Enter += new System.EventHandler(this.dtmSle_20mAsetting_Enter);
			this.dtmSle_20mAsetting.Leave += new System.EventHandler(this.dtmSle_20mAsetting_Leave);
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(21, 22);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(155, 36);
			this.label1.TabIndex = 90;
			// 
			// dtmSle_4mAsetting
			// 
			this.dtmSle_4mAsetting.Location = new System.Drawing.Point(186, 95);
			this.dtmSle_4mAsetting.Name = "dtmSle_4mAsetting";
			this.dtmSle_4mAsetting.OnEnterKeyPressed = null;
			this.dtmSle_4mAsetting.Size = new System.Drawing.Size(211, 24);
			this.dtmSle_4mAsetting.TabIndex = 81;
			this.dtmSle_4mAsetting.Enter += new System.EventHandler(this.dtmSle_4mAsetting_Enter);
			this.dtmSle_4mAsetting.Leave += new System.EventHandler(this.dtmSle_4mAsetting_Leave);
			// 
			// simpleDTMCombo_OutputFunction2
			// 
			this.simpleDTMCombo_OutputFunction2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.simpleDTMCombo_OutputFunction2.Font = new System.Drawing.Font("Arial", 10F);
			this.simpleDTMCombo_OutputFunction2.Location = new System.Drawing.Point(186, 34);
			this.simpleDTMCombo_OutputFunction2.Name = "simpleDTMCombo_OutputFunction2";
			this.simpleDTMCombo_OutputFunction2.Size = new System.Drawing.Size(138, 24);
			this.simpleDTMCombo_OutputFunction2.TabIndex = 80;
			this.simpleDTMCombo_OutputFunction2.SelectedIndexChanged += new System.EventHandler(this.simpleDTMCombo_OutputFunction2_SelectedIndexChanged);
			this.simpleDTMCombo_OutputFunction2.Enter += new System.EventHandler(this.simpleDTMCombo_OutputFunction2_Enter);
			// 
			// pictureBox5
			// 
			this.pictureBox5.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox5.Image")));
			this.pictureBox5.Location = new System.Drawing.Point(21, 260);
			this.pictureBox5.Name = "pictureBox5";
			this.pictureBox5.Size = new System.Drawing.Size(16, 16);
			this.pictureBox5.TabIndex = 112;
			this.pictureBox5.TabStop = false;
			// 
			// pictureBox4
			// 
			this.pictureBox4.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox4.Image")));
			this.pictureBox4.Location = new System.Drawing.Point(21, 236);
			this.pictureBox4.Name = "pictureBox4";
			this.pictureBox4.Size = new System.Drawing.Size(16, 16);
			this.pictureBox4.TabIndex = 111;
			this.pictureBox4.TabStop = false;
			// 
			// pictureBox3
			// 
			this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
			this.pictureBox3.Location = new System.Drawing.Point(21, 151);
			this.pictureBox3.Name = "pictureBox3";
			this.pictureBox3.Size = new System.Drawing.Size(16, 16);
			this.pictureBox3.TabIndex = 110;
			this.pictureBox3.TabStop = false;
			// 
			// pictureBox2
			// 
			this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
			this.pictureBox2.Location = new System.Drawing.Point(21, 127);
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Size = new System.Drawing.Size(19, 15);
			this.pictureBox2.TabIndex = 109;
			this.pictureBox2.TabStop = false;
			// 
			// pictureBox_ErrorHandling
			// 
			this.pictureBox_ErrorHandling.Location = new System.Drawing.Point(379, 422);
			this.pictureBox_ErrorHandling.Name = "pictureBox_ErrorHandling";
			this.pictureBox_ErrorHandling.Size = new System.Drawing.Size(18, 18);
			this.pictureBox_ErrorHandling.TabIndex = 107;
			this.pictureBox_ErrorHandling.TabStop = false;
			// 
			// pictureBox_OutputRange
			// 
			this.pictureBox_OutputRange.Location = new System.Drawing.Point(379, 324);
			this.pictureBox_OutputRange.Name = "pictureBox_OutputRange";
			this.pictureBox_OutputRange.Size = new System.Drawing.Size(18, 18);
			this.pictureBox_OutputRange.TabIndex = 106;
			this.pictureBox_OutputRange.TabStop = false;
			// 
			// pictureBox_OutputFunction2
			// 
			this.pictureBox_OutputFunction2.Location = new System.Drawing.Point(379, 40);
			this.pictureBox_OutputFunction2.Name = "pictureBox_OutputFunction2";
			this.pictureBox_OutputFunction2.Size = new System.Drawing.Size(18, 18);
			this.pictureBox_OutputFunction2.TabIndex = 105;
			this.pictureBox_OutputFunction2.TabStop = false;
			// 
			// simpleDTMCombo_ErrorHandling
			// 
			this.simpleDTMCombo_ErrorHandling.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.simpleDTMCombo_ErrorHandling.Font = new System.Drawing.Font("Arial", 10F);
			this.simpleDTMCombo_ErrorHandling.Location = new System.Drawing.Point(186, 418);
			this.simpleDTMCombo_ErrorHandling.Name = "simpleDTMCombo_ErrorHandling";
			this.simpleDTMCombo_ErrorHandling.Size = new System.Drawing.Size(138, 24);
			this.simpleDTMCombo_ErrorHandling.TabIndex = 84;
			this.simpleDTMCombo_ErrorHandling.SelectedIndexChanged += new System.EventHandler(this.simpleDTMCombo_ErrorHandling_SelectedIndexChanged);
			this.simpleDTMCombo_ErrorHandling.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.simpleDTMCombo_ErrorHandling_KeyPress);
			// 
			// label12
			// 
			this.label12.Location = new System.Drawing.Point(21, 418);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(155, 24);
			this.label12.TabIndex = 100;
			// 
			// label11
			// 
			this.label11.Location = new System.Drawing.Point(21, 378);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(321, 38);
			this.label11.TabIndex = 99;
			// 
			// simpleDTMCombo_OutputRange
			// 
			this.simpleDTMCombo_OutputRange.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.simpleDTMCombo_OutputRange.Font = new System.Drawing.Font("Arial", 10F);
			this.simpleDTMCombo_OutputRange.Location = new System.Drawing.Point(186, 318);
			this.simpleDTMCombo_OutputRange.Name = "simpleDTMCombo_OutputRange";
			this.simpleDTMCombo_OutputRange.Size = new System.Drawing.Size(150, 24);
			this.simpleDTMCombo_OutputRange.TabIndex = 83;
			this.simpleDTMCombo_OutputRange.SelectedIndexChanged += new System.EventHandler(this.simpleDTMCombo_OutputRange_SelectedIndexChanged);
			this.simpleDTMCombo_OutputRange.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.simpleDTMCombo_OutputRange_KeyPress);
			// 
			// label9
			// 
			this.label9.Location = new System.Drawing.Point(21, 302);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(155, 42);
			this.label9.TabIndex = 97;
			// 
			// dtmLabel_to_20mA
			// 
			this.dtmLabel_to_20mA.Location = new System.Drawing.Point(186, 260);
			this.dtmLabel_to_20mA.Name = "dtmLabel_to_20mA";
			this.dtmLabel_to_20mA.Size = new System.Drawing.Size(136, 16);
			this.dtmLabel_to_20mA.TabIndex = 96;
			// 
			// dtmLabel_from_20mA
			// 
			this.dtmLabel_from_20mA.Location = new System.Drawing.Point(186, 236);
			this.dtmLabel_from_20mA.Name = "dtmLabel_from_20mA";
			this.dtmLabel_from_20mA.Size = new System.Drawing.Size(134, 16);
			this.dtmLabel_from_20mA.TabIndex = 95;
			this.dtmLabel_from_20mA.Click += new System.EventHandler(this.dtmLabel_from_20mA_Click);
			// 
			// label7
			// 
			this.label7.Location = new System.Drawing.Point(46, 260);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(88, 16);
			this.label7.TabIndex = 94;
			// 
			// label8
			// 
			this.label8.Location = new System.Drawing.Point(46, 236);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(105, 16);
			this.label8.TabIndex = 93;
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(21, 204);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(160, 24);
			this.label6.TabIndex = 92;
			this.label6.Click += new System.EventHandler(this.label6_Click);
			// 
			// dtmLabel_to_4mA
			// 
			this.dtmLabel_to_4mA.Location = new System.Drawing.Point(186, 151);
			this.dtmLabel_to_4mA.Name = "dtmLabel_to_4mA";
			this.dtmLabel_to_4mA.Size = new System.Drawing.Size(136, 16);
			this.dtmLabel_to_4mA.TabIndex = 91;
			// 
			// dtmLabel_from_4mA
			// 
			this.dtmLabel_from_4mA.Location = new System.Drawing.Point(186, 127);
			this.dtmLabel_from_4mA.Name = "dtmLabel_from_4mA";
			this.dtmLabel_from_4mA.Size = new System.Drawing.Size(134, 16);
			this.dtmLabel_from_4mA.TabIndex = 89;
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(46, 151);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(88, 16);
			this.label5.TabIndex = 88;
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(46, 127);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(105, 16);
			this.label4.TabIndex = 87;
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(21, 95);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(155, 24);
			this.label3.TabIndex = 86;
			// 
			// _PanelSpacer
			// 
			this._PanelSpacer.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(203)), ((System.Byte)(225)), ((System.Byte)(241)));
			this._PanelSpacer.Location = new System.Drawing.Point(414, 0);
			this._PanelSpacer.Name = "_PanelSpacer";
			this._PanelSpacer.Size = new System.Drawing.Size(5, 732);
			this._PanelSpacer.TabIndex = 94;
			// 
			// dtmSle1
			// 
			this.dtmSle1.Location = new System.Drawing.Point(188, 482);
			this.dtmSle1.Name = "dtmSle1";
			this.dtmSle1.OnEnterKeyPressed = null;
			this.dtmSle1.Size = new System.Drawing.Size(211, 24);
			this.dtmSle1.TabIndex = 113;
			this.dtmSle1.Paint += new System.Windows.Forms.PaintEventHandler(this.dtmSle1_Paint);
			// 
			// label_FunctionNotSupported
			// 
			this.label_FunctionNotSupported.Location = new System.Drawing.Point(188, 482);
			this.label_FunctionNotSupported.Name = "label_FunctionNotSupported";
			this.label_FunctionNotSupported.Size = new System.Drawing.Size(211, 24);
			this.label_FunctionNotSupported.TabIndex = 188;
			if (GlobalVar.NewDependencies)
			{
				this.dtmSle1.Visible = true;
				this.label_FunctionNotSupported.Visible = false;
			}
			else
			{
				this.dtmSle1.Visible = false;
				this.label_FunctionNotSupported.Visible = true;
			}
			// 
			// label13
			// 
			this.label13.Location = new System.Drawing.Point(22, 482);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(160, 46);
			this.label13.TabIndex = 114;
			this.label13.Click += new System.EventHandler(this.label13_Click);
			// 
			// OutputFunction2
			// 
			this.BackColor = System.Drawing.SystemColors.Window;
			this.Controls.Add(panel1);
			this.Controls.Add(pictureBox_for_bitmap);
			this.Controls.Add(this._PanelSpacer);
			this.Name = "OutputFunction2";
			this.Size = new System.Drawing.Size(604, 576);
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
		
        /// <summary>
        /// Binds the control to a parent: stores it, fetches each list parameter, initialises and
        /// registers its combo, then builds the setpoint bindings and tooltips and applies access
        /// rights. Each list parameter is optional, since its block is skipped when the lookup
        /// returns no ListConfigParam.
        /// </summary>
        public void Init(com.obdavio.dtmgen.csguilib.McIntParent Parent, string ScreenTitle)
        {
			_Parent = Parent;
			_ScreenTitle = ScreenTitle;

			// The background follows the parameter-area colour from the parent's customization
			// settings rather than the designer colour.
			this.BackColor = _Parent.MainDTMObject.GlobalData.OEMCustomizationsObj.ParameterAreaColor;

            // The setpoint fields and dtmSle1 are initialised only inside this block, so they stay
            // uninitialised if the OutputFunction2 parameter is missing.
            outputfunction2Obj = _Parent.retrieveFieldFirstLevel("ConfigData", "OutputFunction2") as ListConfigParam;
            if (outputfunction2Obj != null)
            {
				// The picture box passed to each combo belongs to it, and the GetString delegate
				// lets it translate list entries.
				simpleDTMCombo_OutputFunction2.Init(_Parent, pictureBox_OutputFunction2, null, new ListConfigParam.StringDelegate(GlobalHashTable.GetString));
                dtmSle_4mAsetting.Init(_Parent, new ListConfigParam.StringDelegate(GlobalHashTable.GetString));
                dtmSle_20mAsetting.Init(_Parent, new ListConfigParam.StringDelegate(GlobalHashTable.GetString));
                dtmSle1.Init(_Parent, new ListConfigParam.StringDelegate(GlobalHashTable.GetString));
                // List-change registration fills the combo's items; value registration makes it
                // select the parameter's current value.
                outputfunction2Obj.RegisterCallBacksForListChange(simpleDTMCombo_OutputFunction2);
                outputfunction2Obj.RegisterCallBacksForValue(simpleDTMCombo_OutputFunction2);
            }
            // The output range combo is bound to the PassiveNamurComplianceFlag parameter.
            output_range_obj = _Parent.retrieveFieldFirstLevel("ConfigData", "PassiveNamurComplianceFlag") as ListConfigParam;
            if (output_range_obj != null)
            {
				simpleDTMCombo_OutputRange.Init(_Parent, pictureBox_OutputRange, null, new ListConfigParam.StringDelegate(GlobalHashTable.GetString));
                output_range_obj.RegisterCallBacksForListChange(simpleDTMCombo_OutputRange);
                output_range_obj.RegisterCallBacksForValue(simpleDTMCombo_OutputRange);
            }
            // The error handling combo is bound to the PassiveErrorCurrentValue parameter.
            error_handling_obj = _Parent.retrieveFieldFirstLevel("ConfigData", "PassiveErrorCurrentValue") as ListConfigParam;
            if (error_handling_obj != null)
            {
				simpleDTMCombo_ErrorHandling.Init(_Parent, pictureBox_ErrorHandling, null, new ListConfigParam.StringDelegate(GlobalHashTable.GetString));
                error_handling_obj.RegisterCallBacksForListChange(simpleDTMCombo_ErrorHandling);
                error_handling_obj.RegisterCallBacksForValue(simpleDTMCombo_ErrorHandling);
            }

            // Must run before the tooltip lines below, because they read ShortTip from
            // cur_20mAObj, cur_4mAObj and cur_ErrorHandlingDelayObj, which UpdateCallbacks sets.
            UpdateCallbacks();

            // ShortTip is passed through GetString twice: the first call gives a key or text, and
            // the second translates that result.
            this.dtmSle_20mAsetting.SetShortToolTipText(GlobalHashTable.GetString(GlobalHashTable.GetString(cur_20mAObj.ShortTip)));
            this.dtmSle1.SetShortToolTipText(GlobalHashTable.GetString(GlobalHashTable.GetString(cur_ErrorHandlingDelayObj.ShortTip)));
            this.dtmSle_4mAsetting.SetShortToolTipText(GlobalHashTable.GetString(GlobalHashTable.GetString(cur_4mAObj.ShortTip)));
            // The combo tooltips use fixed string keys passed once through GetString.
            this.simpleDTMCombo_ErrorHandling.SetShortToolTipText(GlobalHashTable.GetString("PT_151A"));
            this.simpleDTMCombo_OutputFunction2.SetShortToolTipText(GlobalHashTable.GetString("PT_1501"));
            this.simpleDTMCombo_OutputRange.SetShortToolTipText(GlobalHashTable.GetString("PT_151D"));

            // Access rights are applied last, so they act on the setpoint pair that
            // UpdateCallbacks has just chosen.
            UpdateForUserLevel();

			// The screen title is translated and used as this control's help keyword.
			_Parent.SetHelpKeyword(this, GlobalHashTable.GetString(_ScreenTitle));
        }

		/// <summary>
		/// Called by the framework with the control whose parameter changed; only a change of the
		/// output function combo needs the setpoint bindings rebuilt.
		/// </summary>
		public void UpdateControl(object sender) {
            if (sender == this.simpleDTMCombo_OutputFunction2)
            {
                UpdateCallbacks();
            }
		}

        /// <summary>
        /// Rebinds the setpoint fields to the parameter pair for the current output function, then
        /// rebinds dtmSle1 to DelayBeforeCurrentError. The old pair is unregistered first, so a
        /// field never gets callbacks from two parameters.
        /// </summary>
        public void UpdateCallbacks()
        {
            // The first call finds both fields null and skips the unregister step.
            if (cur_4mAObj != null && cur_20mAObj != null) {
				cur_4mAObj.UnRegisterCallBackForValue(dtmSle_4mAsetting);
				cur_20mAObj.UnRegisterCallBackForValue(dtmSle_20mAsetting);

                cur_4mAObj.UnRegisterCallBacksForMin(dtmLabel_from_4mA);
                cur_4mAObj.UnRegisterCallBacksForMax(dtmLabel_to_4mA);
                cur_20mAObj.UnRegisterCallBacksForMin(dtmLabel_from_20mA);
                cur_20mAObj.UnRegisterCallBacksForMax(dtmLabel_to_20mA);
            }


            // Looked up fresh so the key reflects the parameter as it is now, not the value cached
            // when Init ran.
            outputfunction2Obj = _Parent.retrieveFieldFirstLevel("ConfigData", "OutputFunction2") as ListConfigParam;
            string selected_key = outputfunction2Obj.GuiVal;

            // Maps the GuiVal key to a parameter pair, for example "8" gives Passive_LevelVol_4mA
            // and Passive_LevelVol_20mA, and "10" gives the DistanceMass pair. If the key matches
            // none of these branches, both fields keep the pair they held before and that pair is
            // registered again below.
            if (selected_key == "0")
            {
                cur_4mAObj = _Parent.retrieveFieldFirstLevel("ConfigData", "Passive_Level_4mA") as RangeConfigParam;
                cur_20mAObj = _Parent.retrieveFieldFirstLevel("ConfigData", "Passive_Level_20mA") as RangeConfigParam;
            }
            else if (selected_key == "1")
            {
                cur_4mAObj = _Parent.retrieveFieldFirstLevel("ConfigData", "Passive_Distance_4mA") as RangeConfigParam;
                cur_20mAObj = _Parent.retrieveFieldFirstLevel("ConfigData", "Passive_Distance_20mA") as RangeConfigParam;
            }
            else if (selected_key == "8")
            {
                cur_4mAObj = _Parent.retrieveFieldFirstLevel("ConfigData", "Passive_LevelVol_4mA") as RangeConfigParam;
                cur_20mAObj = _Parent.retrieveFieldFirstLevel("ConfigData", "Passive_LevelVol_20mA") as RangeConfigParam;
            }
            else if (selected_key == "6")
            {
                cur_4mAObj = _Parent.retrieveFieldFirstLevel("ConfigData", "Passive_DistanceVol_4mA") as RangeConfigParam;
                cur_20mAObj = _Parent.retrieveFieldFirstLevel("ConfigData", "Passive_DistanceVol_20mA") as RangeConfigParam;
            }
            else if (selected_key == "10")
            {
                cur_4mAObj = _Parent.retrieveFieldFirstLevel("ConfigData", "Passive_DistanceMass_4mA") as RangeConfigParam;
                cur_20mAObj = _Parent.retrieveFieldFirstLevel("ConfigData", "Passive_DistanceMass_20mA") as RangeConfigParam;
            }
            else if (selected_key == "9")
            {
                cur_4mAObj = _Parent.retrieveFieldFirstLevel("ConfigData", "Passive_LevelMass_4mA") as RangeConfigParam;
                cur_20mAObj = _Parent.retrieveFieldFirstLevel("ConfigData", "Passive_LevelMass_20mA") as RangeConfigParam;
            }
            else if (selected_key == "3")
            {
                cur_4mAObj = _Parent.retrieveFieldFirstLevel("ConfigData", "Passive_InterfaceDistance_4mA") as RangeConfigParam;
                cur_20mAObj = _Parent.retrieveFieldFirstLevel("ConfigData", "Passive_InterfaceDistance_20mA") as RangeConfigParam;
            }
            else if (selected_key == "5")
            {
                cur_4mAObj = _Parent.retrieveFieldFirstLevel("ConfigData", "Passive_InterfaceVol_4mA") as RangeConfigParam;
                cur_20mAObj = _Parent.retrieveFieldFirstLevel("ConfigData", "Passive_InterfaceVol_20mA") as RangeConfigParam;
            }
            else if (selected_key == "2")
            {
                cur_4mAObj = _Parent.retrieveFieldFirstLevel("ConfigData", "Passive_InterfaceLevel_4mA") as RangeConfigParam;
                cur_20mAObj = _Parent.retrieveFieldFirstLevel("ConfigData", "Passive_InterfaceLevel_20mA") as RangeConfigParam;
            }
            else if (selected_key == "4")
            {
                cur_4mAObj = _Parent.retrieveFieldFirstLevel("ConfigData", "Passive_Layer_4mA") as RangeConfigParam;
                cur_20mAObj = _Parent.retrieveFieldFirstLevel("ConfigData", "Passive_Layer_20mA") as RangeConfigParam;
            }
            else if (selected_key == "7")
            {
                cur_4mAObj = _Parent.retrieveFieldFirstLevel("ConfigData", "Passive_LayerVol_4mA") as RangeConfigParam;
                cur_20mAObj = _Parent.retrieveFieldFirstLevel("ConfigData", "Passive_LayerVol_20mA") as RangeConfigParam;
            }

            // Value callbacks put the current setpoints in the two edit fields, and the min and
            // max callbacks fill the from and to labels under each field.
            cur_4mAObj.RegisterCallBacksForValue(dtmSle_4mAsetting);
            cur_20mAObj.RegisterCallBacksForValue(dtmSle_20mAsetting);

            cur_4mAObj.RegisterCallBacksForMin(dtmLabel_from_4mA);
            cur_4mAObj.RegisterCallBacksForMax(dtmLabel_to_4mA);
            cur_20mAObj.RegisterCallBacksForMin(dtmLabel_from_20mA);
            cur_20mAObj.RegisterCallBacksForMax(dtmLabel_to_20mA);

            // The delay parameter is unregistered and looked up again on every call, so repeated
            // calls do not stack registrations on dtmSle1.
            if (cur_ErrorHandlingDelayObj != null)
            {
                cur_ErrorHandlingDelayObj.UnRegisterCallBackForValue(dtmSle1);
            }
            // A hard cast is used here, unlike the as casts above, so a parameter of another type
            // under this name throws.
            cur_ErrorHandlingDelayObj = (RangeConfigParam)_Parent.retrieveFieldFirstLevel("ConfigData", "DelayBeforeCurrentError");
            cur_ErrorHandlingDelayObj.RegisterCallBacksForValue(dtmSle1);

        }

		/// <summary>
		/// Writes the chosen output function to its parameter, then refreshes the preview image and
		/// rebinds the setpoint pair to match the new function.
		/// </summary>
		private void simpleDTMCombo_OutputFunction2_SelectedIndexChanged(object sender, System.EventArgs e) {
            outputfunction2Obj = _Parent.retrieveFieldFirstLevel("ConfigData", "OutputFunction2") as ListConfigParam;
            // SelectedValue holds the key of the chosen item; only an exact System.String is
            // accepted, so null or other values skip the write.
            object selected_object = this.simpleDTMCombo_OutputFunction2.SelectedValue;

            if (selected_object != null && selected_object.GetType() == Type.GetType("System.String"))
            {
                string val = (string)selected_object;
                // Writing only when the value differs keeps a re-fill of the combo with the same
                // value from adding history entries.
                if (val != outputfunction2Obj.ScreenVal)
                {
                    // The old ScreenVal goes into history before the new value is set, so the
                    // history entry holds what the value was before this edit.
                    _Parent.MainDTMObject.GlobalData.ParamScreenHistory.Add(outputfunction2Obj, outputfunction2Obj.ScreenVal);
                    outputfunction2Obj.SetScreenValFromControl(val);
                }
            }

			// The image and the rebinding run even when no value was written, so entering the
			// combo with an unchanged value still refreshes them.
			DisplayImage();

            UpdateCallbacks();
        }

		/// <summary>
		/// Same write pattern as the output function combo, for PassiveNamurComplianceFlag; it does
		/// not touch the image or the setpoint bindings.
		/// </summary>
		private void simpleDTMCombo_OutputRange_SelectedIndexChanged(object sender, System.EventArgs e) {
			ListConfigParam ListConfigParamObj = _Parent.retrieveFieldFirstLevel("ConfigData", "PassiveNamurComplianceFlag") as ListConfigParam;

            object selected_object = this.simpleDTMCombo_OutputRange.SelectedValue;

            if (selected_object != null && selected_object.GetType() == Type.GetType("System.String"))
            {
                string val = (string)selected_object;
                if (val != ListConfigParamObj.ScreenVal)
                {
                    _Parent.MainDTMObject.GlobalData.ParamScreenHistory.Add(ListConfigParamObj, ListConfigParamObj.ScreenVal);
                    ListConfigParamObj.SetScreenValFromControl(val);
                }
            }
		}

		/// <summary>
		/// Same write pattern for PassiveErrorCurrentValue: a string selection that differs from
		/// ScreenVal records the old value in history and then sets the new one.
		/// </summary>
		private void simpleDTMCombo_ErrorHandling_SelectedIndexChanged(object sender, System.EventArgs e) {
			ListConfigParam ListConfigParamObj = _Parent.retrieveFieldFirstLevel("ConfigData", "PassiveErrorCurrentValue") as ListConfigParam;
            object selected_object = this.simpleDTMCombo_ErrorHandling.SelectedValue;

            if (selected_object != null && selected_object.GetType() == Type.GetType("System.String"))
            {
                string val = (string)selected_object;
                if (ListConfigParamObj.ScreenVal != val)
                {
                    _Parent.MainDTMObject.GlobalData.ParamScreenHistory.Add(ListConfigParamObj, ListConfigParamObj.ScreenVal);
                    ListConfigParamObj.SetScreenValFromControl(val);
                }
            }
		}

        /// <summary>
        /// Runs on focus loss and on Enter; it writes the field text to whichever 4 mA parameter is
        /// bound at that moment and does nothing before the first UpdateCallbacks.
        /// </summary>
        void dtmSle_4mAsetting_Leave(object sender, EventArgs e)
        {
            // Text equal to ScreenVal is skipped, so tabbing through the field without typing adds
            // no history entry.
            if (cur_4mAObj != null && cur_4mAObj.ScreenVal != dtmSle_4mAsetting.GetText())
            {
                _Parent.MainDTMObject.GlobalData.ParamScreenHistory.Add(cur_4mAObj, cur_4mAObj.ScreenVal);
                cur_4mAObj.SetScreenValFromControl(dtmSle_4mAsetting.GetText());
            }
        }

        /// <summary>
        /// Same as the 4 mA handler, for the 20 mA field and cur_20mAObj.
        /// </summary>
        void dtmSle_20mAsetting_Leave(object sender, EventArgs e)
        {
            if (cur_20mAObj != null && cur_20mAObj.ScreenVal != dtmSle_20mAsetting.GetText())
            {
                _Parent.MainDTMObject.GlobalData.ParamScreenHistory.Add(cur_20mAObj, cur_20mAObj.ScreenVal);
                cur_20mAObj.SetScreenValFromControl(dtmSle_20mAsetting.GetText());
            }
        }

        #region IScreenInterface Members

		/// <summary>
		/// Sets all label texts from the string table, then, once a parent is set, reloads the
		/// three combo lists and refreshes tooltips and bindings, so it can be called again after a
		/// language change.
		/// </summary>
		public void UpdateDisplayText() {

            this.label13.Text = GlobalHashTable.GetString("MT_ErrorHandling_setting");
            this.label12.Text = GlobalHashTable.GetString("PL_Error_Handling");
            this.label11.Text = GlobalHashTable.GetString("P_TEST_SHOW_OUT_2_01");
            this.label9.Text = GlobalHashTable.GetString("PL_Output_Range");

            this.label7.Text = GlobalHashTable.GetString("MISC_to");
            this.label8.Text = GlobalHashTable.GetString("MISC_from");
            this.label6.Text = GlobalHashTable.GetString("MT_20mA_setting");

            this.label5.Text = GlobalHashTable.GetString("MISC_to");
            this.label4.Text = GlobalHashTable.GetString("MISC_from");
            this.label3.Text = GlobalHashTable.GetString("MT_4mA_setting");

            this.label1.Text = GlobalHashTable.GetString("PL_Output_Function");
            // This label overlays dtmSle1 and is shown instead of it when
            // GlobalVar.NewDependencies is false.
            label_FunctionNotSupported.Text = GlobalHashTable.GetString("MT_FunctionNotSupported");

			// Skipped on the constructor call, since _Parent is only set by Init.
			if (_Parent != null) {
				outputfunction2Obj = _Parent.retrieveFieldFirstLevel("ConfigData", "OutputFunction2") as ListConfigParam;
				if (outputfunction2Obj != null) {
					// Unregister, clear and register again forces the combo to rebuild its items
					// from the list, which picks up entry texts in the current language.
					outputfunction2Obj.UnRegisterCallBacksForListChange(simpleDTMCombo_OutputFunction2);
					simpleDTMCombo_OutputFunction2.SetDropDownList(null, null);
					outputfunction2Obj.RegisterCallBacksForListChange(simpleDTMCombo_OutputFunction2);
				}
				output_range_obj = _Parent.retrieveFieldFirstLevel("ConfigData", "PassiveNamurComplianceFlag") as ListConfigParam;
				if (output_range_obj != null) {
					output_range_obj.UnRegisterCallBacksForListChange(simpleDTMCombo_OutputRange);
					simpleDTMCombo_OutputRange.SetDropDownList(null, null);
					output_range_obj.RegisterCallBacksForListChange(simpleDTMCombo_OutputRange);
				}
				error_handling_obj = _Parent.retrieveFieldFirstLevel("ConfigData", "PassiveErrorCurrentValue") as ListConfigParam;
				if (error_handling_obj != null) {
					error_handling_obj.UnRegisterCallBacksForListChange(simpleDTMCombo_ErrorHandling);
					simpleDTMCombo_ErrorHandling.SetDropDownList(null, null);
					error_handling_obj.RegisterCallBacksForListChange(simpleDTMCombo_ErrorHandling);
				}
                // These lines read the current setpoint and delay parameters, so this block relies
                // on Init having run UpdateCallbacks first.
                this.dtmSle_20mAsetting.SetShortToolTipText(GlobalHashTable.GetString(GlobalHashTable.GetString(cur_20mAObj.ShortTip)));
                this.dtmSle1.SetShortToolTipText(GlobalHashTable.GetString(GlobalHashTable.GetString(cur_ErrorHandlingDelayObj.ShortTip)));
                this.dtmSle_4mAsetting.SetShortToolTipText(GlobalHashTable.GetString(GlobalHashTable.GetString(cur_4mAObj.ShortTip)));
                // The combo tooltip keys here are not the same as the ones Init uses, so after
                // this call the tooltips show the texts for these keys.
                this.simpleDTMCombo_ErrorHandling.SetShortToolTipText(GlobalHashTable.GetString("PT_141C"));
                this.simpleDTMCombo_OutputFunction2.SetShortToolTipText(GlobalHashTable.GetString("PT_1401"));
                this.simpleDTMCombo_OutputRange.SetShortToolTipText(GlobalHashTable.GetString("PT_141F"));
                // Rebinding here makes the setpoint fields show their values again after the
                // refresh.
                UpdateCallbacks();
			}

		}

		/// <summary>
		/// Applies Arial to all editing controls and labels: 13 point bold for section headings, 10
		/// point regular for fields and the from and to texts.
		/// </summary>
		private void UpdateFonts() {
            this.dtmSle_4mAsetting.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
            this.simpleDTMCombo_OutputFunction2.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
            this.dtmSle_20mAsetting.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
            this.dtmSle1.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
            this.label1.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Bold);
            this.simpleDTMCombo_ErrorHandling.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
            this.label12.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Bold);
            this.label11.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
            this.simpleDTMCombo_OutputRange.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
            this.label9.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Bold);
            this.dtmLabel_to_20mA.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
            this.dtmLabel_from_20mA.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
            this.label7.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
            this.label8.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
            this.label6.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Bold);
            this.dtmLabel_to_4mA.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
            this.dtmLabel_from_4mA.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
            this.label5.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
            this.label4.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
            this.label3.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Bold);
            this.label13.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Bold);
        }

		/// <summary>
		/// Removes every callback this control registered, including the value callbacks of the
		/// three list parameters, but leaves the combo lists as they are.
		/// </summary>
		public void UnRegisterCallBacks() {
            if (cur_ErrorHandlingDelayObj != null)
            {
                cur_ErrorHandlingDelayObj.UnRegisterCallBackForValue(dtmSle1);
            }
			// The setpoint pair is released only when both fields are set, just as UpdateCallbacks
			// registers both together.
			if (cur_4mAObj != null && cur_20mAObj != null) {
				cur_4mAObj.UnRegisterCallBackForValue(dtmSle_4mAsetting);
				cur_4mAObj.UnRegisterCallBacksForMin(dtmLabel_from_4mA);
				cur_4mAObj.UnRegisterCallBacksForMax(dtmLabel_to_4mA);

				cur_20mAObj.UnRegisterCallBackForValue(dtmSle_20mAsetting);
				cur_20mAObj.UnRegisterCallBacksForMin(dtmLabel_from_20mA);
				cur_20mAObj.UnRegisterCallBacksForMax(dtmLabel_to_20mA);
			}
			if (outputfunction2Obj != null) {
				outputfunction2Obj.UnRegisterCallBacksForListChange(simpleDTMCombo_OutputFunction2);
				outputfunction2Obj.UnRegisterCallBackForValue(simpleDTMCombo_OutputFunction2);
			}
			if (output_range_obj != null) {
				output_range_obj.UnRegisterCallBacksForListChange(simpleDTMCombo_OutputRange);
				output_range_obj.UnRegisterCallBackForValue(simpleDTMCombo_OutputRange);
			}
			if (error_handling_obj != null) {
				error_handling_obj.UnRegisterCallBacksForListChange(simpleDTMCombo_ErrorHandling);
				error_handling_obj.UnRegisterCallBackForValue(simpleDTMCombo_ErrorHandling);
			}
		}

		/// <summary>
		/// Sets each control's read-only state and value type from its parameter's IsAccessible
		/// flag; inaccessible parameters show as read-only with the Locked value type.
		/// </summary>
		public void UpdateForUserLevel() {

			// The setpoint checks use the pair bound at call time, so this must run again after
			// UpdateCallbacks changes the pair.
			if (outputfunction2Obj != null) {
                if (outputfunction2Obj.IsAccessible)
                {
                    simpleDTMCombo_OutputFunction2.SetReadOnly(false);
					simpleDTMCombo_OutputFunction2.SetValueType(outputfunction2Obj.ValueType);
                }
                else
                {
                    simpleDTMCombo_OutputFunction2.SetReadOnly(true);
                    simpleDTMCombo_OutputFunction2.SetValueType(BaseConfigParam.eValueType.Locked);
                }
			}
			if (cur_4mAObj != null) {
				if (cur_4mAObj.IsAccessible) {
					dtmSle_4mAsetting.SetReadOnly(false);
					dtmSle_4mAsetting.SetValueType(cur_4mAObj.ValueType);
				} else {
					dtmSle_4mAsetting.SetReadOnly(true);
					dtmSle_4mAsetting.SetValueType(BaseConfigParam.eValueType.Locked);
				}
			}
			if (cur_20mAObj != null) {
				if (cur_20mAObj.IsAccessible) {
					dtmSle_20mAsetting.SetReadOnly(false);
					dtmSle_20mAsetting.SetValueType(cur_20mAObj.ValueType);
				} else {
					dtmSle_20mAsetting.SetReadOnly(true);
					dtmSle_20mAsetting.SetValueType(BaseConfigParam.eValueType.Locked);
				}
			}

            // The delay field is read-only whenever its parameter is bound, whatever IsAccessible
            // says, and it keeps the parameter's own value type.
            if (this.cur_ErrorHandlingDelayObj != null)
            {
                this.dtmSle1.SetReadOnly(true);
                this.dtmSle1.SetValueType(this.cur_ErrorHandlingDelayObj.ValueType);
            }

			// The two list parameters are looked up fresh here, not taken from the cached fields.
			ListConfigParam NamurOutputRangeParamObj = _Parent.retrieveFieldFirstLevel("ConfigData", "PassiveNamurComplianceFlag") as ListConfigParam;
			if (NamurOutputRangeParamObj != null) {
                if (NamurOutputRangeParamObj.IsAccessible)
                {
					simpleDTMCombo_OutputRange.SetReadOnly(false);
					simpleDTMCombo_OutputRange.SetValueType(NamurOutputRangeParamObj.ValueType);
                }
                else
                {
                    simpleDTMCombo_OutputRange.SetReadOnly(true);
                    simpleDTMCombo_OutputRange.SetValueType(BaseConfigParam.eValueType.Locked);
                }
			}

			ListConfigParam ErrorCurrentValueParamObj = _Parent.retrieveFieldFirstLevel("ConfigData", "PassiveErrorCurrentValue") as ListConfigParam;
			if (ErrorCurrentValueParamObj != null) {
                if (ErrorCurrentValueParamObj.IsAccessible)
                {
                    // When WHGStatusFlag is set, an accessible error handling combo is still
                    // read-only but keeps its real value type instead of Locked.
                    if (_Parent.MainDTMObject.GlobalData.WHGStatusFlag)
                    {
						simpleDTMCombo_ErrorHandling.SetReadOnly(true);
						simpleDTMCombo_ErrorHandling.SetValueType(ErrorCurrentValueParamObj.ValueType);
                    }
                    else
                    {
						simpleDTMCombo_ErrorHandling.SetReadOnly(false);
						simpleDTMCombo_ErrorHandling.SetValueType(ErrorCurrentValueParamObj.ValueType);
                    }
                }
                else
                {
					simpleDTMCombo_ErrorHandling.SetReadOnly(true);
					simpleDTMCombo_ErrorHandling.SetValueType(BaseConfigParam.eValueType.Locked);
                }
			}

		}

        /// <summary>
        /// Shows a preview for the 4 mA setpoint when the field gets focus: picks an image and
        /// parameter from the output function key, lets UserDTMConversion fill in up to two overlay
        /// strings, and draws them onto the image.
        /// </summary>
        private void dtmSle_4mAsetting_Enter(object sender, EventArgs e)
        {
            //Enables user to see the image while data is being entered
            string file_to_show = string.Empty;
            // A new Bitmap is made on each entry and replaces the picture box image.
            Bitmap bitmapImage = null;
            // The two-slot arrays are passed to SetLetterForDisplay, which may write into their
            // elements; the -1 X and empty string defaults mark a slot that is not drawn.
            string[] outstr = { string.Empty, string.Empty };
            Point[] letter_position = { new Point(-1, -1), new Point(-1, -1) };

            SolidBrush[] CharBrush = { new SolidBrush(System.Drawing.Color.White), new SolidBrush(System.Drawing.Color.White) };

            // The size is in pixels, so the overlay text is the same size whatever the screen DPI.
            System.Drawing.Font objFont = new System.Drawing.Font("Arial", 23, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            UserDTMConversion objUserConv = UserDTMConversion.GetUserDTMConversion() as UserDTMConversion;
            string dtm_path = _Parent.MainDTMObject.GlobalData.DTMInstalledPath;
            RangeConfigParam screen_value = null;

            // Image families: keys 0, 8, 9, 2 and 5 use Level_4mA.bmp, keys 1, 6, 10 and 3 use
            // Distance_4mA.bmp, and keys 4 and 7 use Layer_4mA.bmp, each paired with its own
            // parameter.
            if (outputfunction2Obj.GuiVal == "0")
            {
                file_to_show = dtm_path + "/Images/Level_4mA.bmp";
                screen_value = _Parent.retrieveFieldFirstLevel("ConfigData", "Passive_Level_4mA") as RangeConfigParam;
            }
            else if (outputfunction2Obj.GuiVal == "1")
            {
                file_to_show = dtm_path + "/Images/Distance_4mA.bmp";
                screen_value = _Parent.retrieveFieldFirstLevel("ConfigData", "Passive_Distance_4mA") as RangeConfigParam;
            }
            else if (outputfunction2Obj.GuiVal == "8")
            {
                file_to_show = dtm_path + "/Images/Level_4mA.bmp";
                screen_value = _Parent.retrieveFieldFirstLevel("ConfigData", "Passive_LevelVol_4mA") as RangeConfigParam;
            }
            else if (outputfunction2Obj.GuiVal == "9")
            {
                file_to_show = dtm_path + "/Images/Level_4mA.bmp";
                screen_value = _Parent.retrieveFieldFirstLevel("ConfigData", "Passive_LevelMass_4mA") as RangeConfigParam;
            }
            else if (outputfunction2Obj.GuiVal == "6") {
                file_to_show = dtm_path + "/Images/Distance_4mA.bmp";
                screen_value = _Parent.retrieveFieldFirstLevel("ConfigData", "Passive_DistanceVol_4mA") as RangeConfigParam;
            }
            else if (outputfunction2Obj.GuiVal == "10")
            {
                file_to_show = dtm_path + "/Images/Distance_4mA.bmp";
                screen_value = _Parent.retrieveFieldFirstLevel("ConfigData", "Passive_DistanceMass_4mA") as RangeConfigParam;
            }
            else if (outputfunction2Obj.GuiVal == "2")
            {
                file_to_show = dtm_path + "/Images/Level_4mA.bmp";
                screen_value = _Parent.retrieveFieldFirstLevel("ConfigData", "Passive_InterfaceLevel_4mA") as RangeConfigParam;
            }
            else if (outputfunction2Obj.GuiVal == "3")
            {
                file_to_show = dtm_path + "/Images/Distance_4mA.bmp";
                screen_value = _Parent.retrieveFieldFirstLevel("ConfigData", "Passive_InterfaceDistance_4mA") as RangeConfigParam;
            }
            else if (outputfunction2Obj.GuiVal == "5") {
                file_to_show = dtm_path + "/Images/Level_4mA.bmp";
                screen_value = _Parent.retrieveFieldFirstLevel("ConfigData", "Passive_InterfaceVol_4mA") as RangeConfigParam;
            }
            else if (outputfunction2Obj.GuiVal == "4")
            {
                file_to_show = dtm_path + "/Images/Layer_4mA.bmp";
                screen_value = _Parent.retrieveFieldFirstLevel("ConfigData", "Passive_Layer_4mA") as RangeConfigParam;
            }
            else if (outputfunction2Obj.GuiVal == "7")
            {
                file_to_show = dtm_path + "/Images/Layer_4mA.bmp";
                screen_value = _Parent.retrieveFieldFirstLevel("ConfigData", "Passive_LayerVol_4mA") as RangeConfigParam;
            }

            // An unmatched key leaves file_to_show empty, and File.Exists returns false for an
            // empty path, so that case shows the default image like a missing file.
            if (File.Exists(file_to_show))
            {
                // The overlay text and positions are worked out from the selected parameter before
                // the image is loaded.
                objUserConv.SetLetterForDisplay(outstr, letter_position, string.Empty, screen_value, CharBrush);

                bitmapImage = new Bitmap(file_to_show);

                // Overlaying string 
                Graphics DTMImage = Graphics.FromImage(bitmapImage);

                // Write * in respective positions
                for (int display_index = 0; display_index < letter_position.Length; display_index++)
                {
                    // Display the String in Image in the required Colour
                    if (letter_position[display_index].X != -1 && outstr[display_index] != string.Empty)
                    {
                        // Only slots with a real X position and non-empty text are drawn; for
                        // example if only slot 0 is filled, just that string is drawn, at
                        // letter_position[0].
                        DTMImage.DrawString(outstr[display_index], objFont, CharBrush[display_index], letter_position[display_index]);
                    }
                }
            }
            else
            {
                //Show the image as "Not Assigned"
                bitmapImage = new Bitmap(dtm_path + "/Images/Default_DTM.bmp");
                // The colour of pixel (1, 1) becomes transparent, so the default image's
                // background blends into the control.
                Color mColor = bitmapImage.GetPixel(1, 1);
                bitmapImage.MakeTransparent(mColor);
            }
            pictureBox_for_bitmap.Image = bitmapImage;
        }

        /// <summary>
        /// Asks UserDTMConversion to draw the image for the current output function from the Images
        /// folder and shows whatever bitmap it returns.
        /// </summary>
        private void DisplayImage()
        {
            UserDTMConversion objUserConv = UserDTMConversion.GetUserDTMConversion() as UserDTMConversion;
            Bitmap bitmapimage = null;
            string image_path = _Parent.MainDTMObject.GlobalData.DTMInstalledPath + "/Images/";
            // This reads the cached outputfunction2Obj, so it shows the function as last fetched
            // by a handler or UpdateCallbacks.
            bitmapimage = objUserConv.DrawImageInScreen(outputfunction2Obj, image_path);
            pictureBox_for_bitmap.Image = bitmapimage;
        }

        /// <summary>
        /// Shows the output function image as soon as the combo gets focus, before any selection
        /// change.
        /// </summary>
        private void simpleDTMCombo_OutputFunction2_Enter(object sender, EventArgs e)
        {
            DisplayImage();
        }

        /// <summary>
        /// Same as the 4 mA preview, using the 20 mA images and the 20 mA parameter for each output
        /// function key.
        /// </summary>
        private void dtmSle_20mAsetting_Enter(object sender, EventArgs e)
        {
            //Enables user to see the image while data is being entered
            string file_to_show = string.Empty;
            Bitmap bitmapImage = null;
            string[] outstr = { string.Empty, string.Empty };
            Point[] letter_position = { new Point(-1, -1), new Point(-1, -1) };

            SolidBrush[] CharBrush = { new SolidBrush(System.Drawing.Color.White), new SolidBrush(System.Drawing.Color.White) };

            System.Drawing.Font objFont = new System.Drawing.Font("Arial", 23, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            UserDTMConversion objUserConv = UserDTMConversion.GetUserDTMConversion() as UserDTMConversion;
            string dtm_path = _Parent.MainDTMObject.GlobalData.DTMInstalledPath;
            RangeConfigParam screen_value = null;

            // The key to image family mapping is the same as in the 4 mA handler, with the 20 mA
            // file for each family.
            if (outputfunction2Obj.GuiVal == "0")
            {
                file_to_show = dtm_path + "/Images/Level_20mA.bmp";
                screen_value = _Parent.retrieveFieldFirstLevel("ConfigData", "Passive_Level_20mA") as RangeConfigParam;
            }
            else if (outputfunction2Obj.GuiVal == "1")
            {
                file_to_show = dtm_path + "/Images/Distance_20mA.bmp";
                screen_value = _Parent.retrieveFieldFirstLevel("ConfigData", "Passive_Distance_20mA") as RangeConfigParam;
            }
            else if (outputfunction2Obj.GuiVal == "8")
            {
                file_to_show = dtm_path + "/Images/Level_20mA.bmp";
                screen_value = _Parent.retrieveFieldFirstLevel("ConfigData", "Passive_LevelVol_20mA") as RangeConfigParam;
            }
            else if (outputfunction2Obj.GuiVal == "9")
            {
                file_to_show = dtm_path + "/Images/Level_20mA.bmp";
                screen_value = _Parent.retrieveFieldFirstLevel("ConfigData", "Passive_LevelMass_20mA") as RangeConfigParam;
            }
            else if (outputfunction2Obj.GuiVal == "6")
            {
                file_to_show = dtm_path + "/Images/Distance_20mA.bmp";
                screen_value = _Parent.retrieveFieldFirstLevel("ConfigData", "Passive_DistanceVol_20mA") as RangeConfigParam;
            }
            else if (outputfunction2Obj.GuiVal == "10")
            {
                file_to_show = dtm_path + "/Images/Distance_20mA.bmp";
                screen_value = _Parent.retrieveFieldFirstLevel("ConfigData", "Passive_DistanceMass_20mA") as RangeConfigParam;
            }
            else if (outputfunction2Obj.GuiVal == "2")
            {
                file_to_show = dtm_path + "/Images/Level_20mA.bmp";
                screen_value = _Parent.retrieveFieldFirstLevel("ConfigData", "Passive_InterfaceLevel_20mA") as RangeConfigParam;
            }
            else if (outputfunction2Obj.GuiVal == "3")
            {
                file_to_show = dtm_path + "/Images/Distance_20mA.bmp";
                screen_value = _Parent.retrieveFieldFirstLevel("ConfigData", "Passive_InterfaceDistance_20mA") as RangeConfigParam;
            }
            else if (outputfunction2Obj.GuiVal == "5")
            {
                file_to_show = dtm_path + "/Images/Level_20mA.bmp";
                screen_value = _Parent.retrieveFieldFirstLevel("ConfigData", "Passive_InterfaceVol_20mA") as RangeConfigParam;
            }
            else if (outputfunction2Obj.GuiVal == "4")
            {
                file_to_show = dtm_path + "/Images/Layer_20mA.bmp";
                screen_value = _Parent.retrieveFieldFirstLevel("ConfigData", "Passive_Layer_20mA") as RangeConfigParam;
            }
            else if (outputfunction2Obj.GuiVal == "7")
            {
                file_to_show = dtm_path + "/Images/Layer_20mA.bmp";
                screen_value = _Parent.retrieveFieldFirstLevel("ConfigData", "Passive_LayerVol_20mA") as RangeConfigParam;
            }

            // As in the 4 mA handler, a missing or unmatched image falls back to Default_DTM.bmp.
            if (File.Exists(file_to_show))
            {
                objUserConv.SetLetterForDisplay(outstr, letter_position, string.Empty, screen_value, CharBrush);

                bitmapImage = new Bitmap(file_to_show);

                // Overlaying string 
                Graphics DTMImage = Graphics.FromImage(bitmapImage);

                // Write * in respective positions
                for (int display_index = 0; display_index < letter_position.Length; display_index++)
                {
                    // Display the String in Image in the required Colour
                    if (letter_position[display_index].X != -1 && outstr[display_index] != string.Empty)
                    {
                        DTMImage.DrawString(outstr[display_index], objFont, CharBrush[display_index], letter_position[display_index]);
                    }
                }
            }
            else
            {
                //Show the image as "Not Assigned"
                bitmapImage = new Bitmap(dtm_path + "/Images/Default_DTM.bmp");
                // The colour of pixel (1, 1) becomes transparent, as in the 4 mA handler.
                Color mColor = bitmapImage.GetPixel(1, 1);
                bitmapImage.MakeTransparent(mColor);
            }
            pictureBox_for_bitmap.Image = bitmapImage;
        }

        /// <summary>
        /// Wired to the combo's KeyPress event; the empty body leaves key handling to the combo.
        /// </summary>
        private void simpleDTMCombo_ErrorHandling_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        private void simpleDTMCombo_OutputRange_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        
        #endregion

        /// <summary>
        /// Public no-op: the wizard-child flag is not stored or used by this control.
        /// </summary>
        public void SetIsWizardChild(bool wizardChild)
        {

        }

        /// <summary>
        /// Public no-op: painting is left to the child controls and the picture box image.
        /// </summary>
        public void paint()
        {

        }

        /// <summary>
        /// Public no-op: closing does not release callbacks; UnInit or UnRegisterCallBacks does
        /// that.
        /// </summary>
        public void udClose()
        {

        }

        /// <summary>
        /// Wired to the Click events of label13, label6 and dtmLabel_from_20mA; the empty bodies
        /// mean clicking those labels has no effect.
        /// </summary>
        private void label13_Click(object sender, EventArgs e)
        {

        }

        private void label6_Click(object sender, EventArgs e)
        {

        }

        private void dtmLabel2_Click(object sender, EventArgs e)
        {

        }

        private void dtmLabel_from_20mA_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Wired to dtmSle1's Paint event; the empty body leaves painting of that field to the
        /// control itself.
        /// </summary>
        private void dtmSle1_Paint(object sender, PaintEventArgs e)
        {

        }
    }
}
