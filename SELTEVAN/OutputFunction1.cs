/*
 * Shows and edits the current-output settings: an output-function choice, the 4 mA and 20 mA
 * setting fields with their from/to labels, an error-current choice with a delay field, a range
 * choice and a HART address. Init fetches each parameter object from the host's "ConfigData"
 * level, binds the combos to it, and then calls UpdateCallbacks, which uses the output function's
 * GuiVal to pick the 4 mA / 20 mA parameter pair that the setting fields show. User edits flow
 * back through the SelectedIndexChanged and Leave handlers. Each handler first adds the old value
 * to the parameter-screen history and then calls SetScreenValFromControl. Changing the output
 * function runs UpdateCallbacks again, so the setting fields follow it, and entering a setting
 * field draws an explanatory bitmap beside the panel. Init must run before most other members
 * because they cast and dereference _Parent; UnRegisterCallBacks and UnInit undo the bindings.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.IO;

using com.obdavio.dtmgen.DTMOm;
using com.obdavio.dtmgen.csguilib;
using ExternalControls;

namespace SELTEVAN
{
	/// <summary>
	/// Parameter screen for the current output settings.
	/// </summary>
	public class OutputFunction1 : System.Windows.Forms.UserControl, IHandPaintedControlInterface, IParamScreenInterface
	{
		/// <summary>
		/// Host screen given to Init and null until then. Every lookup casts it to WinBase, so a
		/// host of any other type makes those casts throw.
		/// </summary>
		private McIntParent _Parent;
		/// <summary>
		/// Right-hand picture box whose image is replaced by DisplayImage and by the 4 mA and 20 mA
		/// Enter handlers.
		/// </summary>
		private System.Windows.Forms.PictureBox pictureBox_for_bitmap;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.PictureBox pictureBox9;
		private ExternalControls.DTMSle dtmSle_4mAsetting;
		private ExternalControls.SimpleDTMCombo simpleDTMCombo_OutputFunction1;
		private System.Windows.Forms.PictureBox pictureBox5;
		private System.Windows.Forms.PictureBox pictureBox4;
		private System.Windows.Forms.PictureBox pictureBox3;
		private System.Windows.Forms.PictureBox pictureBox2;
		/// <summary>
		/// These four picture boxes sit beside the combos and are passed to each combo's Init
		/// together with the combo's parameter.
		/// </summary>
		private System.Windows.Forms.PictureBox pictureBox_HARTAddress;
		private System.Windows.Forms.PictureBox pictureBox_ErrorHandling;
		private System.Windows.Forms.PictureBox pictureBox_OutputRange;
		private System.Windows.Forms.PictureBox pictureBox_OutputFunction1;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.Label label_HARTDefault;
		private System.Windows.Forms.Label label15;
		private ExternalControls.SimpleDTMCombo simpleDTMCombo_HARTAddress;
		private ExternalControls.DTMSle dtmSle_20mAsetting;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label_HartAddress;
		private System.Windows.Forms.Label label14;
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
		/// <summary>
		/// Thin coloured strip between the scrolling left panel and the bitmap picture box.
		/// </summary>
		private System.Windows.Forms.Panel _PanelSpacer;
		private System.Windows.Forms.PictureBox pictureBox8;
		private ExternalControls.DTMSle dtmSle_ErrorHandlingsetting;
		private ExternalControls.DTMLabel dtmLabel_to_ErrorHandling;
		private ExternalControls.DTMLabel dtmLabel_from_ErrorHandling;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.PictureBox pictureBox6;
		private System.Windows.Forms.PictureBox pictureBox7;
		private System.Windows.Forms.PictureBox pictureBox11;
		/// <summary>
		/// Shown instead of the delay field and its from/to labels when GlobalVar.NewDependencies
		/// is false. It has the same location and size as that field.
		/// </summary>
		private System.Windows.Forms.Label Label_FunctionNotSupported;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Parameter bound to the 20 mA field and its from/to labels. UpdateCallbacks reassigns it
		/// according to the output function's GuiVal.
		/// </summary>
		private RangeConfigParam cur_20mAObj = null;
		/// <summary>
		/// Parameter bound to the 4 mA field and its from/to labels, chosen in the same branch as
		/// cur_20mAObj so that the two always come from the same output function.
		/// </summary>
		private RangeConfigParam cur_4mAObj = null;
		/// <summary>
		/// Output-function list parameter. Its GuiVal string decides which range parameters are
		/// bound, and several methods fetch it again from the host instead of relying on this
		/// cached copy.
		/// </summary>
		private ListConfigParam outputfunction1Obj = null;
		private ListConfigParam output_range_obj = null;
		private ListConfigParam error_handling_obj = null;
		private ListConfigParam hart_addr_obj = null;
		/// <summary>
		/// Key that is looked up in GlobalHashTable to form the help keyword at the end of Init.
		/// </summary>
		private string _ScreenTitle = string.Empty;
		/// <summary>
		/// Delay parameter bound to the error-handling field and labels. Unlike the other fields,
		/// it is first fetched and registered in UpdateCallbacks rather than in Init.
		/// </summary>
		private RangeConfigParam cur_ErrorHandlingObj = null;
		
		public OutputFunction1()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			// _Parent is still null at this point, so UpdateDisplayText only sets the label texts
			// and skips its combo and tooltip part. Init later supplies the parent.
			this.UpdateDisplayText(); 
			this.UpdateFonts();
		
			//Registering for Enter/ Return Key
			dtmSle_4mAsetting.EnterKeyPressed+=new EventHandler(dtmSle_4mAsetting_Leave);
			// Pressing Enter in any of the three setting fields runs the same handler as leaving
			// it, so a typed value is committed without moving focus.
			dtmSle_20mAsetting.EnterKeyPressed+=new EventHandler(dtmSle_20mAsetting_Leave);
			dtmSle_ErrorHandlingsetting.EnterKeyPressed+=new EventHandler(dtmSle_ErrorHandlingsetting_Leave);
		}

		/// <summary>
		/// Empties all four combo lists by passing null lists. Parameter callback registrations are
		/// left untouched and are removed separately by UnRegisterCallBacks.
		/// </summary>
		public void UnInit()
		{
			simpleDTMCombo_OutputFunction1.SetDropDownList(null, null);
			simpleDTMCombo_ErrorHandling.SetDropDownList(null, null);
			simpleDTMCombo_HARTAddress.SetDropDownList(null, null);
			simpleDTMCombo_OutputRange.SetDropDownList(null, null);
		}

		/// <summary> 
		/// Clean up any resources being used.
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

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(OutputFunction1));
            this.pictureBox_for_bitmap = new System.Windows.Forms.PictureBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.dtmSle_4mAsetting = new ExternalControls.DTMSle();
            this.simpleDTMCombo_OutputFunction1 = new ExternalControls.SimpleDTMCombo();
            this.pictureBox8 = new System.Windows.Forms.PictureBox();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox_HARTAddress = new System.Windows.Forms.PictureBox();
            this.pictureBox_ErrorHandling = new System.Windows.Forms.PictureBox();
            this.pictureBox_OutputRange = new System.Windows.Forms.PictureBox();
            this.pictureBox_OutputFunction1 = new System.Windows.Forms.PictureBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label_HARTDefault = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.simpleDTMCombo_HARTAddress = new ExternalControls.SimpleDTMCombo();
            this.dtmSle_20mAsetting = new ExternalControls.DTMSle();
            this.dtmSle_ErrorHandlingsetting = new ExternalControls.DTMSle();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label_HartAddress = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.simpleDTMCombo_ErrorHandling = new ExternalControls.SimpleDTMCombo();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.simpleDTMCombo_OutputRange = new ExternalControls.SimpleDTMCombo();
            this.label9 = new System.Windows.Forms.Label();
            this.dtmLabel_to_20mA = new ExternalControls.DTMLabel();
            this.dtmLabel_from_20mA = new ExternalControls.DTMLabel();
            this.dtmLabel_to_ErrorHandling = new ExternalControls.DTMLabel();
            this.dtmLabel_from_ErrorHandling = new ExternalControls.DTMLabel();
            this.pictureBox11 = new System.Windows.Forms.PictureBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.dtmLabel_to_4mA = new ExternalControls.DTMLabel();
            this.dtmLabel_from_4mA = new ExternalControls.DTMLabel();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.Label_FunctionNotSupported = new System.Windows.Forms.Label();
            this.pictureBox9 = new System.Windows.Forms.PictureBox();
            this._PanelSpacer = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pictureBox_for_bitmap
            // 
            this.pictureBox_for_bitmap.Location = new System.Drawing.Point(458, 21);
            this.pictureBox_for_bitmap.Name = "pictureBox_for_bitmap";
            this.pictureBox_for_bitmap.Size = new System.Drawing.Size(87, 280);
            this.pictureBox_for_bitmap.TabIndex = 79;
            this.pictureBox_for_bitmap.TabStop = false;
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.pictureBox7);
            this.panel1.Controls.Add(this.pictureBox6);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.dtmSle_4mAsetting);
            this.panel1.Controls.Add(this.simpleDTMCombo_OutputFunction1);
            this.panel1.Controls.Add(this.pictureBox8);
            this.panel1.Controls.Add(this.pictureBox5);
            this.panel1.Controls.Add(this.pictureBox4);
            this.panel1.Controls.Add(this.pictureBox3);
            this.panel1.Controls.Add(this.pictureBox2);
            this.panel1.Controls.Add(this.pictureBox_HARTAddress);
            this.panel1.Controls.Add(this.pictureBox_ErrorHandling);
            this.panel1.Controls.Add(this.pictureBox_OutputRange);
            this.panel1.Controls.Add(this.pictureBox_OutputFunction1);
            this.panel1.Controls.Add(this.label17);
            this.panel1.Controls.Add(this.label16);
            this.panel1.Controls.Add(this.label_HARTDefault);
            this.panel1.Controls.Add(this.label15);
            this.panel1.Controls.Add(this.simpleDTMCombo_HARTAddress);
            this.panel1.Controls.Add(this.dtmSle_20mAsetting);
            this.panel1.Controls.Add(this.dtmSle_ErrorHandlingsetting);
            this.panel1.Controls.Add(this.label20);
            this.panel1.Controls.Add(this.label21);
            this.panel1.Controls.Add(this.label22);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.label_HartAddress);
            this.panel1.Controls.Add(this.label14);
            this.panel1.Controls.Add(this.simpleDTMCombo_ErrorHandling);
            this.panel1.Controls.Add(this.label12);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.simpleDTMCombo_OutputRange);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.dtmLabel_to_20mA);
            this.panel1.Controls.Add(this.dtmLabel_from_20mA);
            this.panel1.Controls.Add(this.dtmLabel_to_ErrorHandling);
            this.panel1.Controls.Add(this.dtmLabel_from_ErrorHandling);
            this.panel1.Controls.Add(this.pictureBox11);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.dtmLabel_to_4mA);
            this.panel1.Controls.Add(this.dtmLabel_from_4mA);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.Label_FunctionNotSupported);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(415, 752);
            this.panel1.TabIndex = 93;
            // 
            // pictureBox7
            // 
            this.pictureBox7.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox7.Image")));
            this.pictureBox7.Location = new System.Drawing.Point(22, 560);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new System.Drawing.Size(16, 16);
            this.pictureBox7.TabIndex = 149;
            this.pictureBox7.TabStop = false;
            // 
            // pictureBox6
            // 
            this.pictureBox6.BackColor = System.Drawing.SystemColors.Window;
            this.pictureBox6.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox6.Image")));
            this.pictureBox6.Location = new System.Drawing.Point(22, 532);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(16, 16);
            this.pictureBox6.TabIndex = 148;
            this.pictureBox6.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(22, 720);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(16, 16);
            this.pictureBox1.TabIndex = 147;
            this.pictureBox1.TabStop = false;
            // 
            // dtmSle_4mAsetting
            // 
            this.dtmSle_4mAsetting.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, ((System.Drawing.GraphicsUnit)(((byte)(3)))), ((byte)(0)));
            this.dtmSle_4mAsetting.Location = new System.Drawing.Point(186, 90);
            this.dtmSle_4mAsetting.Name = "dtmSle_4mAsetting";
            this.dtmSle_4mAsetting.OnEnterKeyPressed = null;
            this.dtmSle_4mAsetting.Size = new System.Drawing.Size(211, 24);
            this.dtmSle_4mAsetting.TabIndex = 94;
            this.dtmSle_4mAsetting.Enter += new System.EventHandler(this.dtmSle_4mAsetting_Enter);
            this.dtmSle_4mAsetting.Leave += new System.EventHandler(this.dtmSle_4mAsetting_Leave);
            // 
            // simpleDTMCombo_OutputFunction1
            // 
            this.simpleDTMCombo_OutputFunction1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.simpleDTMCombo_OutputFunction1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, ((System.Drawing.GraphicsUnit)(((byte)(3)))), ((byte)(0)));
            this.simpleDTMCombo_OutputFunction1.Location = new System.Drawing.Point(186, 36);
            this.simpleDTMCombo_OutputFunction1.Name = "simpleDTMCombo_OutputFunction1";
            this.simpleDTMCombo_OutputFunction1.Size = new System.Drawing.Size(150, 24);
            this.simpleDTMCombo_OutputFunction1.TabIndex = 93;
            this.simpleDTMCombo_OutputFunction1.SelectedIndexChanged += new System.EventHandler(this.simpleDTMCombo_OutputFunction1_SelectedIndexChanged);
            this.simpleDTMCombo_OutputFunction1.Enter += new System.EventHandler(this.simpleDTMCombo_OutputFunction1_Enter);
            // 
            // pictureBox8
            // 
            this.pictureBox8.BackColor = System.Drawing.SystemColors.Window;
            this.pictureBox8.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox8.Image")));
            this.pictureBox8.Location = new System.Drawing.Point(21, 696);
            this.pictureBox8.Name = "pictureBox8";
            this.pictureBox8.Size = new System.Drawing.Size(16, 16);
            this.pictureBox8.TabIndex = 137;
            this.pictureBox8.TabStop = false;
            // 
            // pictureBox5
            // 
            this.pictureBox5.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox5.Image")));
            this.pictureBox5.Location = new System.Drawing.Point(21, 270);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(16, 16);
            this.pictureBox5.TabIndex = 134;
            this.pictureBox5.TabStop = false;
            // 
            // pictureBox4
            // 
            this.pictureBox4.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox4.Image")));
            this.pictureBox4.Location = new System.Drawing.Point(21, 246);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(16, 16);
            this.pictureBox4.TabIndex = 133;
            this.pictureBox4.TabStop = false;
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
            this.pictureBox3.Location = new System.Drawing.Point(21, 150);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(16, 16);
            this.pictureBox3.TabIndex = 132;
            this.pictureBox3.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(21, 126);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(16, 16);
            this.pictureBox2.TabIndex = 131;
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox_HARTAddress
            // 
            this.pictureBox_HARTAddress.Location = new System.Drawing.Point(379, 664);
            this.pictureBox_HARTAddress.Name = "pictureBox_HARTAddress";
            this.pictureBox_HARTAddress.Size = new System.Drawing.Size(18, 18);
            this.pictureBox_HARTAddress.TabIndex = 129;
            this.pictureBox_HARTAddress.TabStop = false;
            // 
            // pictureBox_ErrorHandling
            // 
            this.pictureBox_ErrorHandling.Location = new System.Drawing.Point(379, 432);
            this.pictureBox_ErrorHandling.Name = "pictureBox_ErrorHandling";
            this.pictureBox_ErrorHandling.Size = new System.Drawing.Size(18, 18);
            this.pictureBox_ErrorHandling.TabIndex = 128;
            this.pictureBox_ErrorHandling.TabStop = false;
            // 
            // pictureBox_OutputRange
            // 
            this.pictureBox_OutputRange.Location = new System.Drawing.Point(379, 340);
            this.pictureBox_OutputRange.Name = "pictureBox_OutputRange";
            this.pictureBox_OutputRange.Size = new System.Drawing.Size(18, 18);
            this.pictureBox_OutputRange.TabIndex = 127;
            this.pictureBox_OutputRange.TabStop = false;
            // 
            // pictureBox_OutputFunction1
            // 
            this.pictureBox_OutputFunction1.Location = new System.Drawing.Point(379, 40);
            this.pictureBox_OutputFunction1.Name = "pictureBox_OutputFunction1";
            this.pictureBox_OutputFunction1.Size = new System.Drawing.Size(18, 18);
            this.pictureBox_OutputFunction1.TabIndex = 126;
            this.pictureBox_OutputFunction1.TabStop = false;
            // 
            // label17
            // 
            this.label17.Font = new System.Drawing.Font("Arial", 10F);
            this.label17.Location = new System.Drawing.Point(186, 720);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(208, 16);
            this.label17.TabIndex = 121;
            // 
            // label16
            // 
            this.label16.Font = new System.Drawing.Font("Arial", 10F);
            this.label16.Location = new System.Drawing.Point(45, 720);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(80, 16);
            this.label16.TabIndex = 120;
            // 
            // label_HARTDefault
            // 
            this.label_HARTDefault.Font = new System.Drawing.Font("Arial", 10F);
            this.label_HARTDefault.Location = new System.Drawing.Point(186, 696);
            this.label_HARTDefault.Name = "label_HARTDefault";
            this.label_HARTDefault.Size = new System.Drawing.Size(142, 16);
            this.label_HARTDefault.TabIndex = 119;
            this.label_HARTDefault.Text = "0";
            // 
            // label15
            // 
            this.label15.Font = new System.Drawing.Font("Arial", 10F);
            this.label15.Location = new System.Drawing.Point(45, 696);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(83, 16);
            this.label15.TabIndex = 118;
            // 
            // simpleDTMCombo_HARTAddress
            // 
            this.simpleDTMCombo_HARTAddress.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.simpleDTMCombo_HARTAddress.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, ((System.Drawing.GraphicsUnit)(((byte)(3)))), ((byte)(0)));
            this.simpleDTMCombo_HARTAddress.ItemHeight = 16;
            this.simpleDTMCombo_HARTAddress.Location = new System.Drawing.Point(186, 664);
            this.simpleDTMCombo_HARTAddress.Name = "simpleDTMCombo_HARTAddress";
            this.simpleDTMCombo_HARTAddress.Size = new System.Drawing.Size(150, 24);
            this.simpleDTMCombo_HARTAddress.TabIndex = 99;
            this.simpleDTMCombo_HARTAddress.SelectedIndexChanged += new System.EventHandler(this.simpleDTMCombo_HARTAddress_SelectedIndexChanged);
            // 
            // dtmSle_20mAsetting
            // 
            this.dtmSle_20mAsetting.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, ((System.Drawing.GraphicsUnit)(((byte)(3)))), ((byte)(0)));
            this.dtmSle_20mAsetting.Location = new System.Drawing.Point(186, 214);
            this.dtmSle_20mAsetting.Name = "dtmSle_20mAsetting";
            this.dtmSle_20mAsetting.OnEnterKeyPressed = null;
            this.dtmSle_20mAsetting.Size = new System.Drawing.Size(211, 24);
            this.dtmSle_20mAsetting.TabIndex = 95;
            this.dtmSle_20mAsetting.Enter += new System.EventHandler(this.dtmSle_20mAsetting_Enter);
            this.dtmSle_20mAsetting.Leave += new System.EventHandler(this.dtmSle_20mAsetting_Leave);
            // 
            // dtmSle_ErrorHandlingsetting
            // 
            this.dtmSle_ErrorHandlingsetting.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, ((System.Drawing.GraphicsUnit)(((byte)(3)))), ((byte)(0)));
            this.dtmSle_ErrorHandlingsetting.Location = new System.Drawing.Point(186, 494);
            this.dtmSle_ErrorHandlingsetting.Name = "dtmSle_ErrorHandlingsetting";
            this.dtmSle_ErrorHandlingsetting.OnEnterKeyPressed = null;
            this.dtmSle_ErrorHandlingsetting.Size = new System.Drawing.Size(211, 24);
            this.dtmSle_ErrorHandlingsetting.TabIndex = 98;
            this.dtmSle_ErrorHandlingsetting.Enter += new System.EventHandler(this.dtmSle_ErrorHandlingsetting_Enter);
            this.dtmSle_ErrorHandlingsetting.Leave += new System.EventHandler(this.dtmSle_ErrorHandlingsetting_Leave);
            // 
            // Label_FunctionNotSupported
            // 
            this.Label_FunctionNotSupported.Location = new System.Drawing.Point(186, 494);
            this.Label_FunctionNotSupported.Name = "Label_FunctionNotSupported";
            this.Label_FunctionNotSupported.Size = new System.Drawing.Size(211, 24);

            if (GlobalVar.NewDependencies)
            {
                this.dtmSle_ErrorHandlingsetting.Visible = true;
                this.Label_FunctionNotSupported.Visible = false;
                this.label21.Visible = true;
                this.label22.Visible = true;
                this.dtmLabel_from_ErrorHandling.Visible = true;
                this.dtmLabel_to_ErrorHandling.Visible = true;
            }
            else
            {
                this.dtmSle_ErrorHandlingsetting.Visible = false;
                this.Label_FunctionNotSupported.Visible = true;
                this.label21.Visible = false;
                this.label22.Visible = false;
                this.dtmLabel_from_ErrorHandling.Visible = false;
                this.dtmLabel_to_ErrorHandling.Visible = false;
            }
            
            
            // 
            // label20
            // 
            this.label20.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Bold);
            this.label20.Location = new System.Drawing.Point(21, 486);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(155, 40);
            this.label20.TabIndex = 143;
            // 
            // label21
            // 
            this.label21.Font = new System.Drawing.Font("Arial", 10F);
            this.label21.Location = new System.Drawing.Point(45, 532);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(83, 16);
            this.label21.TabIndex = 144;
            // 
            // label22
            // 
            this.label22.Font = new System.Drawing.Font("Arial", 10F);
            this.label22.Location = new System.Drawing.Point(45, 558);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(83, 16);
            this.label22.TabIndex = 145;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(20, 30);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(155, 36);
            this.label1.TabIndex = 100;
            // 
            // label_HartAddress
            // 
            this.label_HartAddress.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Bold);
            this.label_HartAddress.Location = new System.Drawing.Point(21, 664);
            this.label_HartAddress.Name = "label_HartAddress";
            this.label_HartAddress.Size = new System.Drawing.Size(153, 24);
            this.label_HartAddress.TabIndex = 117;
            this.label_HartAddress.Click += new System.EventHandler(this.label_HartAddress_Click);
            // 
            // label14
            // 
            this.label14.Font = new System.Drawing.Font("Arial", 10F);
            this.label14.Location = new System.Drawing.Point(22, 626);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(357, 38);
            this.label14.TabIndex = 116;
            // 
            // simpleDTMCombo_ErrorHandling
            // 
            this.simpleDTMCombo_ErrorHandling.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.simpleDTMCombo_ErrorHandling.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, ((System.Drawing.GraphicsUnit)(((byte)(3)))), ((byte)(0)));
            this.simpleDTMCombo_ErrorHandling.ItemHeight = 16;
            this.simpleDTMCombo_ErrorHandling.Location = new System.Drawing.Point(186, 432);
            this.simpleDTMCombo_ErrorHandling.Name = "simpleDTMCombo_ErrorHandling";
            this.simpleDTMCombo_ErrorHandling.Size = new System.Drawing.Size(150, 24);
            this.simpleDTMCombo_ErrorHandling.TabIndex = 97;
            this.simpleDTMCombo_ErrorHandling.SelectedIndexChanged += new System.EventHandler(this.simpleDTMCombo_ErrorHandling_SelectedIndexChanged);
            // 
            // label12
            // 
            this.label12.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Bold);
            this.label12.Location = new System.Drawing.Point(21, 432);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(155, 24);
            this.label12.TabIndex = 114;
            this.label12.Click += new System.EventHandler(this.label12_Click);
            // 
            // label11
            // 
            this.label11.Font = new System.Drawing.Font("Arial", 10F);
            this.label11.Location = new System.Drawing.Point(20, 400);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(348, 42);
            this.label11.TabIndex = 113;
            // 
            // simpleDTMCombo_OutputRange
            // 
            this.simpleDTMCombo_OutputRange.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.simpleDTMCombo_OutputRange.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, ((System.Drawing.GraphicsUnit)(((byte)(3)))), ((byte)(0)));
            this.simpleDTMCombo_OutputRange.ItemHeight = 16;
            this.simpleDTMCombo_OutputRange.Location = new System.Drawing.Point(186, 334);
            this.simpleDTMCombo_OutputRange.Name = "simpleDTMCombo_OutputRange";
            this.simpleDTMCombo_OutputRange.Size = new System.Drawing.Size(150, 24);
            this.simpleDTMCombo_OutputRange.TabIndex = 96;
            this.simpleDTMCombo_OutputRange.SelectedIndexChanged += new System.EventHandler(this.simpleDTMCombo_OutputRange_SelectedIndexChanged);
            // 
            // label9
            // 
            this.label9.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Bold);
            this.label9.Location = new System.Drawing.Point(20, 316);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(164, 42);
            this.label9.TabIndex = 111;
            // 
            // dtmLabel_to_20mA
            // 
            this.dtmLabel_to_20mA.Font = new System.Drawing.Font("Arial", 10F);
            this.dtmLabel_to_20mA.Location = new System.Drawing.Point(186, 270);
            this.dtmLabel_to_20mA.Name = "dtmLabel_to_20mA";
            this.dtmLabel_to_20mA.Size = new System.Drawing.Size(136, 16);
            this.dtmLabel_to_20mA.TabIndex = 110;
            // 
            // dtmLabel_from_20mA
            // 
            this.dtmLabel_from_20mA.Font = new System.Drawing.Font("Arial", 10F);
            this.dtmLabel_from_20mA.Location = new System.Drawing.Point(186, 246);
            this.dtmLabel_from_20mA.Name = "dtmLabel_from_20mA";
            this.dtmLabel_from_20mA.Size = new System.Drawing.Size(134, 16);
            this.dtmLabel_from_20mA.TabIndex = 109;
            // 
            // dtmLabel_to_ErrorHandling
            // 
            this.dtmLabel_to_ErrorHandling.Font = new System.Drawing.Font("Arial", 10F);
            this.dtmLabel_to_ErrorHandling.Location = new System.Drawing.Point(186, 558);
            this.dtmLabel_to_ErrorHandling.Name = "dtmLabel_to_ErrorHandling";
            this.dtmLabel_to_ErrorHandling.Size = new System.Drawing.Size(136, 16);
            this.dtmLabel_to_ErrorHandling.TabIndex = 110;
            // 
            // dtmLabel_from_ErrorHandling
            // 
            this.dtmLabel_from_ErrorHandling.Font = new System.Drawing.Font("Arial", 10F);
            this.dtmLabel_from_ErrorHandling.Location = new System.Drawing.Point(186, 532);
            this.dtmLabel_from_ErrorHandling.Name = "dtmLabel_from_ErrorHandling";
            this.dtmLabel_from_ErrorHandling.Size = new System.Drawing.Size(134, 16);
            this.dtmLabel_from_ErrorHandling.TabIndex = 109;
            // 
            // pictureBox11
            // 
            this.pictureBox11.Location = new System.Drawing.Point(0, 0);
            this.pictureBox11.Name = "pictureBox11";
            this.pictureBox11.TabIndex = 146;
            this.pictureBox11.TabStop = false;
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("Arial", 10F);
            this.label7.Location = new System.Drawing.Point(45, 270);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(88, 16);
            this.label7.TabIndex = 108;
            // 
            // label8
            // 
            this.label8.Font = new System.Drawing.Font("Arial", 10F);
            this.label8.Location = new System.Drawing.Point(45, 246);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(124, 16);
            this.label8.TabIndex = 107;
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("Arial", 12.75F, System.Drawing.FontStyle.Bold, ((System.Drawing.GraphicsUnit)(((byte)(3)))), ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(21, 214);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(165, 24);
            this.label6.TabIndex = 106;
            // 
            // dtmLabel_to_4mA
            // 
            this.dtmLabel_to_4mA.Font = new System.Drawing.Font("Arial", 10F);
            this.dtmLabel_to_4mA.Location = new System.Drawing.Point(186, 150);
            this.dtmLabel_to_4mA.Name = "dtmLabel_to_4mA";
            this.dtmLabel_to_4mA.Size = new System.Drawing.Size(136, 16);
            this.dtmLabel_to_4mA.TabIndex = 105;
            // 
            // dtmLabel_from_4mA
            // 
            this.dtmLabel_from_4mA.Font = new System.Drawing.Font("Arial", 10F);
            this.dtmLabel_from_4mA.Location = new System.Drawing.Point(186, 126);
            this.dtmLabel_from_4mA.Name = "dtmLabel_from_4mA";
            this.dtmLabel_from_4mA.Size = new System.Drawing.Size(134, 16);
            this.dtmLabel_from_4mA.TabIndex = 104;
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Arial", 10F);
            this.label5.Location = new System.Drawing.Point(45, 150);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(88, 16);
            this.label5.TabIndex = 103;
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Arial", 10F);
            this.label4.Location = new System.Drawing.Point(45, 126);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(124, 16);
            this.label4.TabIndex = 102;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Arial", 12.75F, System.Drawing.FontStyle.Bold, ((System.Drawing.GraphicsUnit)(((byte)(3)))), ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(21, 94);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(155, 24);
            this.label3.TabIndex = 101;
            // 
            // pictureBox9
            // 
            this.pictureBox9.Location = new System.Drawing.Point(0, 0);
            this.pictureBox9.Name = "pictureBox9";
            this.pictureBox9.TabIndex = 0;
            this.pictureBox9.TabStop = false;
            // 
            // _PanelSpacer
            // 
            this._PanelSpacer.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(203)), ((System.Byte)(225)), ((System.Byte)(241)));
            this._PanelSpacer.Location = new System.Drawing.Point(415, 0);
            this._PanelSpacer.Name = "_PanelSpacer";
            this._PanelSpacer.Size = new System.Drawing.Size(5, 744);
            this._PanelSpacer.TabIndex = 94;
            // 
            // OutputFunction1
            // 
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.pictureBox_for_bitmap);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this._PanelSpacer);
            this.Name = "OutputFunction1";
            this.Size = new System.Drawing.Size(588, 752);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion

		#region Custom Functions
		/// <summary>
		/// Binds the screen to its host and must run before the event handlers, because they all
		/// cast and dereference _Parent.
		/// </summary>
		public  void Init(McIntParent Parent, String ScreenTitle)
		{
			_Parent = Parent;
			_ScreenTitle = ScreenTitle;

			//Change backgroung color of panel1
			this.BackColor = 
				(((OEMCustomizations)
				((WinBase)_Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterAreaColor);

			// Each combo is initialised and registered only when its parameter is found. A missing
			// parameter leaves that combo unbound, and its field stays null, so
			// UnRegisterCallBacks later skips it.
			outputfunction1Obj = (ListConfigParam) ((WinBase)_Parent).retrieveFieldFirstLevel("ConfigData","OutputFunction1");
			
			if (outputfunction1Obj != null)
			{
				//Initialize Output function 1 combo
				simpleDTMCombo_OutputFunction1.Init(_Parent, pictureBox_OutputFunction1,
					null,new ListConfigParam.StringDelegate(GlobalHashTable.GetString));
				// The three setting fields are initialised only inside this branch, so they stay
				// uninitialised when OutputFunction1 is missing.
				dtmSle_4mAsetting.Init(_Parent,new ListConfigParam.StringDelegate(GlobalHashTable.GetString));
				dtmSle_20mAsetting.Init(_Parent,new ListConfigParam.StringDelegate(GlobalHashTable.GetString));
				dtmSle_ErrorHandlingsetting.Init(_Parent,new ListConfigParam.StringDelegate(GlobalHashTable.GetString));
				//Registered for ListChanged condition and also for Valuechanged			
				outputfunction1Obj.RegisterCallBacksForListChange(this.simpleDTMCombo_OutputFunction1);
				outputfunction1Obj.RegisterCallBacksForValue(this.simpleDTMCombo_OutputFunction1);
			}

			//Initialize Output Range combo	
			output_range_obj = (ListConfigParam) ((WinBase)_Parent).retrieveFieldFirstLevel("ConfigData","NamurComplianceFlag");
			if (output_range_obj != null)
			{
				simpleDTMCombo_OutputRange.Init(_Parent, pictureBox_OutputRange, 
					null, new ListConfigParam.StringDelegate(GlobalHashTable.GetString));
				//Registered for ListChanged condition and also for Valuechanged
				output_range_obj.RegisterCallBacksForListChange(this.simpleDTMCombo_OutputRange);
				output_range_obj.RegisterCallBacksForValue(this.simpleDTMCombo_OutputRange);
			}
					
			//Initialize Error Handling combo
			error_handling_obj = (ListConfigParam) ((WinBase)_Parent).retrieveFieldFirstLevel("ConfigData","ErrorCurrentValue");
			if (error_handling_obj != null)
			{
				simpleDTMCombo_ErrorHandling.Init(_Parent, pictureBox_ErrorHandling,
					null,new ListConfigParam.StringDelegate(GlobalHashTable.GetString));
				//Registered for ListChanged condition and also for Valuechanged
				error_handling_obj.RegisterCallBacksForListChange(this.simpleDTMCombo_ErrorHandling);
				error_handling_obj.RegisterCallBacksForValue(this.simpleDTMCombo_ErrorHandling);
			}

			//Initialize HART Address combo
			hart_addr_obj = (ListConfigParam)((WinBase)_Parent).retrieveFieldFirstLevel("ConfigData","HARTAddress");
			if (hart_addr_obj != null)
			{
				simpleDTMCombo_HARTAddress.Init(_Parent, pictureBox_HARTAddress,
					null,new ListConfigParam.StringDelegate(GlobalHashTable.GetString));
				//Registered for ListChanged condition and also for Valuechanged
				hart_addr_obj.RegisterCallBacksForListChange(this.simpleDTMCombo_HARTAddress);
				hart_addr_obj.RegisterCallBacksForValue(this.simpleDTMCombo_HARTAddress);
			}

			// Must come before the tooltip lines below, because UpdateCallbacks is what assigns
			// cur_ErrorHandlingObj, cur_4mAObj and cur_20mAObj. On the first call all three are
			// still null here.
			UpdateCallbacks();

			//Set Tool Tips text from TDT file		
			dtmSle_20mAsetting.SetShortToolTipText(GlobalHashTable.GetString(GlobalHashTable.GetString(cur_20mAObj.ShortTip)));			
			// ShortTip goes through GetString twice: the text returned by the first lookup is
			// itself used as the key for the second.
			dtmSle_ErrorHandlingsetting.SetShortToolTipText(GlobalHashTable.GetString(GlobalHashTable.GetString(cur_ErrorHandlingObj.ShortTip)));			
			dtmSle_4mAsetting.SetShortToolTipText(GlobalHashTable.GetString(GlobalHashTable.GetString(cur_4mAObj.ShortTip)));
			
			// The combo tooltips use fixed text keys instead of a parameter's ShortTip.
			simpleDTMCombo_ErrorHandling.SetShortToolTipText(GlobalHashTable.GetString("PT_141C"));
			simpleDTMCombo_HARTAddress.SetShortToolTipText(GlobalHashTable.GetString("PT_3400"));
			simpleDTMCombo_OutputFunction1.SetShortToolTipText(GlobalHashTable.GetString("PT_1401"));					
			simpleDTMCombo_OutputRange.SetShortToolTipText(GlobalHashTable.GetString("PT_141F"));					
			// Runs after the bindings so that read-only states are computed for the parameters
			// just bound, including the range pair chosen by UpdateCallbacks.
			UpdateForUserLevel();
			((WinBase)_Parent).SetHelpKeyword(this, GlobalHashTable.GetString(_ScreenTitle));
		}

		/// <summary>
		/// Notification entry point. Only a notification from the output-function combo re-binds
		/// the range fields; any other sender is ignored.
		/// </summary>
		public void UpdateControl (Object sender)
		{
			if (sender == simpleDTMCombo_OutputFunction1)
			{
				this.UpdateCallbacks();
			}
		}

		/// <summary>
		/// Re-binds the setting fields in three steps: drop the old registrations, fetch the
		/// objects for the current output function, and register the new ones. Unregistering first
		/// means each field and label is fed only by the newly chosen parameter and not also by the
		/// previous one.
		/// </summary>
		public void UpdateCallbacks()
		{
			//Unregistering for ListChanged condition and also for Valuechanged
			if (cur_ErrorHandlingObj != null)
			{
				cur_ErrorHandlingObj.UnRegisterCallBackForValue(this.dtmSle_ErrorHandlingsetting); 
				cur_ErrorHandlingObj.UnRegisterCallBacksForMin(this.dtmLabel_from_ErrorHandling);
				cur_ErrorHandlingObj.UnRegisterCallBacksForMax(this.dtmLabel_to_ErrorHandling);
			}
			// The delay parameter does not depend on the output function, but it is still
			// unregistered, fetched again and re-registered on every call.
			cur_ErrorHandlingObj = (RangeConfigParam) ((WinBase)_Parent).retrieveFieldFirstLevel("ConfigData","DelayBeforeCurrentError");
			//Registering for ListChanged condition and also for Valuechanged						
			cur_ErrorHandlingObj.RegisterCallBacksForValue(this.dtmSle_ErrorHandlingsetting);
			cur_ErrorHandlingObj.RegisterCallBacksForMin(this.dtmLabel_from_ErrorHandling);		
			cur_ErrorHandlingObj.RegisterCallBacksForMax(this.dtmLabel_to_ErrorHandling);
		

			//Unregistering for ListChanged condition and also for Valuechanged
			if ((cur_4mAObj != null) && (cur_20mAObj != null))
			{
				// The old pair is released only when both objects are set, which is the case on
				// every call after the first successful one.
				cur_4mAObj.UnRegisterCallBackForValue(this.dtmSle_4mAsetting); 
				cur_20mAObj.UnRegisterCallBackForValue(this.dtmSle_20mAsetting);
				cur_4mAObj.UnRegisterCallBacksForMin(this.dtmLabel_from_4mA);
				cur_4mAObj.UnRegisterCallBacksForMax(this.dtmLabel_to_4mA);
				cur_20mAObj.UnRegisterCallBacksForMin(this.dtmLabel_from_20mA);
				cur_20mAObj.UnRegisterCallBacksForMax(this.dtmLabel_to_20mA);
			}

			outputfunction1Obj = (ListConfigParam) ((WinBase)_Parent).retrieveFieldFirstLevel("ConfigData","OutputFunction1");
			// GuiVal is compared as a string. For example, "8" binds LevelVol_4mA and
			// LevelVol_20mA, and "10" binds DistanceMass_4mA and DistanceMass_20mA.
			String outputFuction1 = outputfunction1Obj.GuiVal;
			
			// If GuiVal matches none of the eleven branches, both fields keep their previous
			// objects, which were just unregistered above and are registered again below.
			if (outputFuction1 == "0") // Level
			{
				cur_4mAObj = (RangeConfigParam) ((WinBase)_Parent).retrieveFieldFirstLevel("ConfigData","Level_4mA");					
				cur_20mAObj = (RangeConfigParam) ((WinBase)_Parent).retrieveFieldFirstLevel("ConfigData","Level_20mA");
			}
			else if (outputFuction1 == "1") // Distance
			{						
				cur_4mAObj = (RangeConfigParam) ((WinBase)_Parent).retrieveFieldFirstLevel("ConfigData","Distance_4mA");
				cur_20mAObj = (RangeConfigParam) ((WinBase)_Parent).retrieveFieldFirstLevel("ConfigData","Distance_20mA");
			}
			else if (outputFuction1 == "8")//Level Volume
			{
				cur_4mAObj = (RangeConfigParam) ((WinBase)_Parent).retrieveFieldFirstLevel("ConfigData","LevelVol_4mA");					
				cur_20mAObj = (RangeConfigParam) ((WinBase)_Parent).retrieveFieldFirstLevel("ConfigData","LevelVol_20mA");
			}
			else if (outputFuction1 == "6")
			{
				cur_4mAObj = (RangeConfigParam) ((WinBase)_Parent).retrieveFieldFirstLevel("ConfigData","DistanceVol_4mA");
				cur_20mAObj = (RangeConfigParam) ((WinBase)_Parent).retrieveFieldFirstLevel("ConfigData","DistanceVol_20mA");
			}
			else if(outputFuction1 == "10")
			{	
				cur_4mAObj = (RangeConfigParam) ((WinBase)_Parent).retrieveFieldFirstLevel("ConfigData","DistanceMass_4mA");
				cur_20mAObj = (RangeConfigParam) ((WinBase)_Parent).retrieveFieldFirstLevel("ConfigData","DistanceMass_20mA");
			}
			else if(outputFuction1 == "9")
			{
				cur_4mAObj = (RangeConfigParam) ((WinBase)_Parent).retrieveFieldFirstLevel("ConfigData","LevelMass_4mA");					
				cur_20mAObj = (RangeConfigParam) ((WinBase)_Parent).retrieveFieldFirstLevel("ConfigData","LevelMass_20mA");		
			}
			else if (outputFuction1 == "3")
			{
				cur_4mAObj = (RangeConfigParam) ((WinBase)_Parent).retrieveFieldFirstLevel("ConfigData","InterfaceDistance_4mA");
				cur_20mAObj = (RangeConfigParam) ((WinBase)_Parent).retrieveFieldFirstLevel("ConfigData","InterfaceDistance_20mA");
			}
			else if (outputFuction1 == "4")
			{						
				cur_4mAObj = (RangeConfigParam) ((WinBase)_Parent).retrieveFieldFirstLevel("ConfigData","Layer_4mA");
				cur_20mAObj = (RangeConfigParam) ((WinBase)_Parent).retrieveFieldFirstLevel("ConfigData","Layer_20mA");
			}
			else if (outputFuction1 == "5")//Interface volume iss
			{
				cur_4mAObj = (RangeConfigParam) ((WinBase)_Parent).retrieveFieldFirstLevel("ConfigData","InterfaceVol_4mA");					
				cur_20mAObj = (RangeConfigParam) ((WinBase)_Parent).retrieveFieldFirstLevel("ConfigData","InterfaceVol_20mA");
			}
			else if (outputFuction1 == "2")//Interface Level is
			{						
				cur_4mAObj = (RangeConfigParam) ((WinBase)_Parent).retrieveFieldFirstLevel("ConfigData","InterfaceLevel_4mA");
				cur_20mAObj = (RangeConfigParam) ((WinBase)_Parent).retrieveFieldFirstLevel("ConfigData","InterfaceLevel_20mA");
			}
			else if (outputFuction1 == "7")//Layer Volume
			{
				cur_4mAObj = (RangeConfigParam) ((WinBase)_Parent).retrieveFieldFirstLevel("ConfigData","LayerVol_4mA");					
				cur_20mAObj = (RangeConfigParam) ((WinBase)_Parent).retrieveFieldFirstLevel("ConfigData","LayerVol_20mA");
			}

			//Registering for ListChanged condition and also for Valuechanged						
			cur_4mAObj.RegisterCallBacksForValue(this.dtmSle_4mAsetting);
			// Value callbacks feed the two text fields, and the min and max callbacks feed the
			// from and to labels under each field.
			cur_20mAObj.RegisterCallBacksForValue(this.dtmSle_20mAsetting);
			cur_4mAObj.RegisterCallBacksForMin(this.dtmLabel_from_4mA);
			cur_4mAObj.RegisterCallBacksForMax(this.dtmLabel_to_4mA);
			cur_20mAObj.RegisterCallBacksForMin(this.dtmLabel_from_20mA);
			cur_20mAObj.RegisterCallBacksForMax(this.dtmLabel_to_20mA);

		}

		
		/// <summary>
		/// Writes a new output-function choice back to the parameter, then refreshes the picture
		/// and re-binds the range fields. DisplayImage and UpdateCallbacks run even when nothing
		/// was written.
		/// </summary>
		private void simpleDTMCombo_OutputFunction1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			outputfunction1Obj =(ListConfigParam) ((WinBase)_Parent).retrieveFieldFirstLevel("ConfigData","OutputFunction1");
			// Only a non-null string selection that differs from ScreenVal is written. Re-showing
			// the value the parameter already holds therefore adds no history entry.
			if (simpleDTMCombo_OutputFunction1.SelectedValue != null 
					&& simpleDTMCombo_OutputFunction1.SelectedValue.GetType() == (Type.GetType("System.String")) 
					&& simpleDTMCombo_OutputFunction1.SelectedValue.ToString() != outputfunction1Obj.ScreenVal)
			{
				((WinBase)_Parent).MainDTMObject.GlobalData.ParamScreenHistory.Add(outputfunction1Obj,
					outputfunction1Obj.ScreenVal);
				// The history entry just added holds the value from before this change, so it has
				// to be taken before SetScreenValFromControl overwrites ScreenVal.
				outputfunction1Obj.SetScreenValFromControl(simpleDTMCombo_OutputFunction1.SelectedValue.ToString());
			}

			// The picture is refreshed first, then the 4 mA and 20 mA fields and labels switch to
			// the parameters of the newly chosen function.
			DisplayImage();
			this.UpdateCallbacks();
		}


		/// <summary>
		/// Same write-back pattern for the range flag. The parameter is fetched fresh instead of
		/// taken from output_range_obj, and nothing is re-bound afterwards.
		/// </summary>
		private void simpleDTMCombo_OutputRange_SelectedIndexChanged(object sender, System.EventArgs e)
		{		
			ListConfigParam namur_compliance_flag_obj = 
				(ListConfigParam) ((WinBase)_Parent).retrieveFieldFirstLevel("ConfigData","NamurComplianceFlag");
			if (simpleDTMCombo_OutputRange.SelectedValue != null 
				&& simpleDTMCombo_OutputRange.SelectedValue.GetType() == 
				(Type.GetType("System.String")) && 
				simpleDTMCombo_OutputRange.SelectedValue.ToString() != namur_compliance_flag_obj.ScreenVal)
			{
				((WinBase)_Parent).MainDTMObject.GlobalData.ParamScreenHistory.Add(namur_compliance_flag_obj,
					namur_compliance_flag_obj.ScreenVal);
				namur_compliance_flag_obj.SetScreenValFromControl(simpleDTMCombo_OutputRange.SelectedValue.ToString());		
			}
		}

		/// <summary>
		/// Same write-back pattern for the error-current choice. The comparison is written in the
		/// opposite order, which does not change the result.
		/// </summary>
		private void simpleDTMCombo_ErrorHandling_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			ListConfigParam errorcurrentvalue_obj = 
				(ListConfigParam) ((WinBase)_Parent).retrieveFieldFirstLevel("ConfigData","ErrorCurrentValue");
			if (simpleDTMCombo_ErrorHandling.SelectedValue != null 
				&& simpleDTMCombo_ErrorHandling.SelectedValue.GetType() == 
				(Type.GetType("System.String")) && 
				errorcurrentvalue_obj.ScreenVal != simpleDTMCombo_ErrorHandling.SelectedValue.ToString())
			{
				((WinBase)_Parent).MainDTMObject.GlobalData.ParamScreenHistory.Add(errorcurrentvalue_obj,
					errorcurrentvalue_obj.ScreenVal);
				errorcurrentvalue_obj.SetScreenValFromControl(simpleDTMCombo_ErrorHandling.SelectedValue.ToString());
			}
		}

		private void simpleDTMCombo_HARTAddress_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// This local variable hides the field of the same name for the rest of the handler.
			ListConfigParam hart_addr_obj = 
				(ListConfigParam) ((WinBase)_Parent).retrieveFieldFirstLevel("ConfigData","HARTAddress");
			if (simpleDTMCombo_HARTAddress.SelectedValue != null 
				&& simpleDTMCombo_HARTAddress.SelectedValue.GetType() == 
				(Type.GetType("System.String")) && 
				hart_addr_obj.ScreenVal != simpleDTMCombo_HARTAddress.SelectedValue.ToString())
			{
				((WinBase)_Parent).MainDTMObject.GlobalData.ParamScreenHistory.Add(hart_addr_obj,
					hart_addr_obj.ScreenVal);
				hart_addr_obj.SetScreenValFromControl(simpleDTMCombo_HARTAddress.SelectedValue.ToString());
			}
		}

		/// <summary>
		/// Commits the 4 mA text when focus leaves the field or Enter is pressed. Nothing happens
		/// when no parameter is bound or when the text already equals ScreenVal.
		/// </summary>
		private void dtmSle_4mAsetting_Leave(object sender, System.EventArgs e)
		{
            if (cur_4mAObj != null )
            {
                if (cur_4mAObj.ScreenVal != this.dtmSle_4mAsetting.GetText())
                {
                    ((WinBase)_Parent).MainDTMObject.GlobalData.ParamScreenHistory.Add(cur_4mAObj, cur_4mAObj.ScreenVal);
                    // Runs after the old ScreenVal has been recorded in the history on the line
                    // above.
                    cur_4mAObj.SetScreenValFromControl(dtmSle_4mAsetting.GetText());
                }
            }

		
		}

		/// <summary>
		/// Counterpart for the 20 mA field, using the same null check, comparison and
		/// history-then-set order.
		/// </summary>
		private void dtmSle_20mAsetting_Leave(object sender, System.EventArgs e)
		{
			  if (cur_20mAObj != null )
                {
                   if (cur_20mAObj.ScreenVal != this.dtmSle_20mAsetting.GetText())
                    {
                        ((WinBase)_Parent).MainDTMObject.GlobalData.ParamScreenHistory.Add(cur_20mAObj, cur_20mAObj.ScreenVal);
                        cur_20mAObj.SetScreenValFromControl(dtmSle_20mAsetting.GetText());
                    }
                }
		}

		/// <summary>
		/// Counterpart for the delay field, bound through cur_ErrorHandlingObj.
		/// </summary>
		private void dtmSle_ErrorHandlingsetting_Leave(object sender, System.EventArgs e)
		{
			if(cur_ErrorHandlingObj!= null)
			{
				if(cur_ErrorHandlingObj.ScreenVal != this.dtmSle_ErrorHandlingsetting.GetText())
				{
					((WinBase)_Parent).MainDTMObject.GlobalData.ParamScreenHistory.Add(cur_ErrorHandlingObj,cur_ErrorHandlingObj.ScreenVal);
				cur_ErrorHandlingObj.SetScreenValFromControl(dtmSle_ErrorHandlingsetting.GetText());
				}
			}
			
		}

		/// <summary>
		/// Loads every caption from GlobalHashTable keys. The combo and tooltip refresh below runs
		/// only when _Parent is set, and only Init sets it.
		/// </summary>
		public  void UpdateDisplayText()
		{
			label20.Text = GlobalHashTable.GetString("MT_ErrorHandling_setting");
			label21.Text = GlobalHashTable.GetString("MISC_from");
			label22.Text = GlobalHashTable.GetString("MISC_to");
			// label15/label16 are the captions beside the HART rows, label21/label22 those beside
			// the error-handling from/to labels, label4/label5 belong to the 4 mA rows and
			// label8/label7 to the 20 mA rows.
			label16.Text = GlobalHashTable.GetString("MISC_to");
			label15.Text = GlobalHashTable.GetString("MISC_from");
			label1.Text = GlobalHashTable.GetString("PL_Output_Function");
			label14.Text = GlobalHashTable.GetString("MISC_SHOW_OUT_03");
            label17.Text = GlobalHashTable.GetString("MISC_SHOW_OUT_01");
			label12.Text = GlobalHashTable.GetString("PL_Error_Handling");
			label11.Text = GlobalHashTable.GetString("P_TEST_SHOW_OUT_1_01");
			label9.Text = GlobalHashTable.GetString("PL_Output_Range");
			label8.Text = GlobalHashTable.GetString("MISC_from");
			label7.Text = GlobalHashTable.GetString("MISC_to");
			label6.Text = GlobalHashTable.GetString("MT_20mA_setting");
			label5.Text = GlobalHashTable.GetString("MISC_to");
			label4.Text = GlobalHashTable.GetString("MISC_from");
			label3.Text = GlobalHashTable.GetString("MT_4mA_setting");
			label_HartAddress.Text = GlobalHashTable.GetString("MW_HART_Address");
			Label_FunctionNotSupported.Text = GlobalHashTable.GetString("MT_FunctionNotSupported");
			
			label_HARTDefault.Text = GlobalHashTable.GetString("MISC_SHOW_OUT_02");

			if (_Parent != null)
			{
				//Update Output Function 1 combo
				outputfunction1Obj = (ListConfigParam)((WinBase)_Parent).retrieveFieldFirstLevel("ConfigData","OutputFunction1");
				if (outputfunction1Obj != null)
				{
					// Each combo's list is cleared between removing and re-adding its list
					// callback. The value callback registered in Init stays in place.
					outputfunction1Obj.UnRegisterCallBacksForListChange(this.simpleDTMCombo_OutputFunction1);
					simpleDTMCombo_OutputFunction1.SetDropDownList(null,null);
					outputfunction1Obj.RegisterCallBacksForListChange(this.simpleDTMCombo_OutputFunction1);
				}	


				//Update Output Range combo
				output_range_obj = (ListConfigParam) 
					((WinBase)_Parent).retrieveFieldFirstLevel("ConfigData","NamurComplianceFlag");
				if (output_range_obj != null)
				{
					output_range_obj.UnRegisterCallBacksForListChange(this.simpleDTMCombo_OutputRange);
					simpleDTMCombo_OutputRange.SetDropDownList(null,null);
					output_range_obj.RegisterCallBacksForListChange(this.simpleDTMCombo_OutputRange);
				}

				//Update Error Handling Combo
				error_handling_obj = (ListConfigParam) 
					((WinBase)_Parent).retrieveFieldFirstLevel("ConfigData","ErrorCurrentValue");
				if (error_handling_obj != null)
				{
					error_handling_obj.UnRegisterCallBacksForListChange(this.simpleDTMCombo_ErrorHandling);
					simpleDTMCombo_ErrorHandling.SetDropDownList(null,null);
					error_handling_obj.RegisterCallBacksForListChange(this.simpleDTMCombo_ErrorHandling);
				}
				
				//Update HART Address Combo
				hart_addr_obj = (ListConfigParam)
					((WinBase)_Parent).retrieveFieldFirstLevel("ConfigData","HARTAddress");
				
				if (hart_addr_obj != null)
				{
					hart_addr_obj.UnRegisterCallBacksForListChange(this.simpleDTMCombo_HARTAddress);
					simpleDTMCombo_HARTAddress.SetDropDownList(null,null);
					hart_addr_obj.RegisterCallBacksForListChange(this.simpleDTMCombo_HARTAddress);
				}
				
				// These three lines dereference the current range objects, so this branch depends
				// on UpdateCallbacks having run already; Init guarantees this by calling it before
				// this method can reach here.
				dtmSle_20mAsetting.SetShortToolTipText(GlobalHashTable.GetString(GlobalHashTable.GetString(cur_20mAObj.ShortTip)));
				dtmSle_ErrorHandlingsetting.SetShortToolTipText(GlobalHashTable.GetString(GlobalHashTable.GetString(cur_ErrorHandlingObj.ShortTip)));
				dtmSle_4mAsetting.SetShortToolTipText(GlobalHashTable.GetString(GlobalHashTable.GetString(cur_4mAObj.ShortTip)));
				
				simpleDTMCombo_ErrorHandling.SetShortToolTipText(GlobalHashTable.GetString("PT_141C"));
				simpleDTMCombo_HARTAddress.SetShortToolTipText(GlobalHashTable.GetString("PT_3400"));
				simpleDTMCombo_OutputFunction1.SetShortToolTipText(GlobalHashTable.GetString("PT_1401"));
				simpleDTMCombo_OutputRange.SetShortToolTipText(GlobalHashTable.GetString("PT_141F"));
				// Ends with the same re-binding step that an output-function change triggers.
				this.UpdateCallbacks();
			}
		}

		private void label_HartAddress_Click(object sender, System.EventArgs e)
		{
		
		}

		private void label12_Click(object sender, System.EventArgs e)
		{
			
		}

		/// <summary>
		/// Focusing the output-function combo shows the same picture as a change of selection.
		/// </summary>
		private void simpleDTMCombo_OutputFunction1_Enter(object sender, System.EventArgs e)
		{
			this.DisplayImage();	
		}

		/// <summary>
		/// Builds the picture for the 4 mA field. It picks a base bitmap and a parameter by GuiVal,
		/// passes the slot arrays to SetLetterForDisplay, and draws every filled slot onto the
		/// bitmap.
		/// </summary>
		private void dtmSle_4mAsetting_Enter(object sender, System.EventArgs e)
		{
			string image_name = string.Empty;
			Bitmap newImage = null;
			// There are two text slots with matching points and brushes. A point left at (-1,-1)
			// or an empty text marks a slot that is not drawn.
			string[] TxtSrt = new string[2];   
			TxtSrt[0] = string.Empty;     
			TxtSrt[1] = string.Empty;     
			Point[] Spt = new Point[2];     
			Spt[0] = new Point(-1,-1);
			Spt[1] = new Point(-1,-1);
			SolidBrush[] ImageTextPenb = new SolidBrush[2] {
				new SolidBrush(Color.White), 
				new SolidBrush(Color.White) }; 

			// 23-point bold Arial, used for every text slot drawn onto the bitmap.
			Font ImageFontObj = new Font("Arial", 23, FontStyle.Bold, GraphicsUnit.Point );
			
			UserDTMConversion userDtmConv = (UserDTMConversion)UserDTMConversion.GetUserDTMConversion();
			string installpath = ((WinBase)_Parent).MainDTMObject.GlobalData.DTMInstalledPath;
			BaseConfigParam obj = null;
			
			// Each GuiVal selects a base image and the matching 4 mA parameter. For example, "9"
			// uses Level_4mA.bmp with LevelMass_4mA, and "6" uses Distance_4mA.bmp with
			// DistanceVol_4mA. The parameter names match those in UpdateCallbacks.
			if (outputfunction1Obj.GuiVal == "0")
			{
				image_name = installpath + @"/Images/Level_4mA.bmp";
				obj = (BaseConfigParam) ((WinBase)_Parent).retrieveFieldFirstLevel("ConfigData","Level_4mA");
			}
			else if (outputfunction1Obj.GuiVal == "1")
			{
				image_name = installpath + @"/Images/Distance_4mA.bmp";
				obj = (BaseConfigParam) ((WinBase)_Parent).retrieveFieldFirstLevel("ConfigData","Distance_4mA");
			}
			else if (outputfunction1Obj.GuiVal == "8")
			{
				image_name = installpath + @"/Images/Level_4mA.bmp";
				obj = (BaseConfigParam) ((WinBase)_Parent).retrieveFieldFirstLevel("ConfigData","LevelVol_4mA");
			}
			else if (outputfunction1Obj.GuiVal == "9")
			{
				image_name = installpath + @"/Images/Level_4mA.bmp";
				obj = (BaseConfigParam) ((WinBase)_Parent).retrieveFieldFirstLevel("ConfigData","LevelMass_4mA");
			}
			else if (outputfunction1Obj.GuiVal == "6")
			{
				image_name = installpath + @"/Images/Distance_4mA.bmp";
				obj = (BaseConfigParam) ((WinBase)_Parent).retrieveFieldFirstLevel("ConfigData","DistanceVol_4mA");
			}
			else if (outputfunction1Obj.GuiVal =="10")
			{
				image_name = installpath + @"/Images/Distance_4mA.bmp";
				obj = (BaseConfigParam) ((WinBase)_Parent).retrieveFieldFirstLevel("ConfigData","DistanceMass_4mA");
			}
			//2
			else if (outputfunction1Obj.GuiVal == "2")
			{
				image_name = installpath + @"/Images/Level_4mA.bmp";
				obj = (BaseConfigParam) ((WinBase)_Parent).retrieveFieldFirstLevel("ConfigData","InterfaceLevel_4mA");
			}
			//3
			else if (outputfunction1Obj.GuiVal == "3")
			{
				image_name = installpath + @"/Images/Distance_4mA.bmp";
				obj = (BaseConfigParam) ((WinBase)_Parent).retrieveFieldFirstLevel("ConfigData","InterfaceDistance_4mA");
			}
			//5
			else if (outputfunction1Obj.GuiVal == "5")
			{
				image_name = installpath + @"/Images/Level_4mA.bmp";
				obj = (BaseConfigParam) ((WinBase)_Parent).retrieveFieldFirstLevel("ConfigData","InterfaceVol_4mA");
			}
			//4
			else if (outputfunction1Obj.GuiVal == "4")
			{
				image_name = installpath + @"/Images/Layer_4mA.bmp";
				obj = (BaseConfigParam) ((WinBase)_Parent).retrieveFieldFirstLevel("ConfigData","Layer_4mA");
			}
			//7
			else if (outputfunction1Obj.GuiVal == "7")
			{
				image_name = installpath + @"/Images/Layer_4mA.bmp";
				obj = (BaseConfigParam) ((WinBase)_Parent).retrieveFieldFirstLevel("ConfigData","LayerVol_4mA");
			}
			
			// When GuiVal matches no branch, image_name stays empty, so this test fails and the
			// default picture is shown.
			if (File.Exists(image_name))
			{
				// Arrays are reference types, so anything SetLetterForDisplay writes into their
				// elements is visible to the drawing loop below.
				userDtmConv.SetLetterForDisplay(TxtSrt,Spt, "", obj, ImageTextPenb);
				newImage = new Bitmap(image_name);
				Graphics GraphicsObj = Graphics.FromImage(newImage);

				for (int i=0;i<Spt.Length;i++)
				{
					// For example, if only slot 0 received a point and text, slot 1 still has X =
					// -1 and is skipped.
					if ((Spt[i].X != -1) && (TxtSrt[i] != String.Empty))
					{
										
						GraphicsObj.DrawString(TxtSrt[i], ImageFontObj, 
							ImageTextPenb[i], Spt[i]);
					}

				}
				
			}
			else
			{
				// Fallback picture. The pixel at (1,1) is taken as the background colour, and
				// every pixel of that colour is made transparent.
				newImage = new Bitmap (installpath + @"/Images/Default_DTM.bmp");
				Color colorObj = newImage.GetPixel (1,1);
				newImage.MakeTransparent( colorObj );
			}
			
			// Replaces whatever DisplayImage or the 20 mA Enter handler last put into the picture
			// box.
			pictureBox_for_bitmap.Image = newImage;
		}

		/// <summary>
		/// Overrides the designer fonts with 13-point bold Arial for headings and 10-point regular
		/// Arial for the rest. For example, the designer's 9.75-point field fonts and 12.75-point
		/// headings are replaced.
		/// </summary>
		private void UpdateFonts()
		{
			dtmSle_ErrorHandlingsetting.Font = new System.Drawing.Font("Arial",10, FontStyle.Regular);
			label20.Font = new System.Drawing.Font("Arial",13, FontStyle.Bold);
			label21.Font = new System.Drawing.Font("Arial",10, FontStyle.Regular);
			label22.Font = new System.Drawing.Font("Arial",10, FontStyle.Regular);
			dtmLabel_to_ErrorHandling.Font = new System.Drawing.Font("Arial",10, FontStyle.Regular);
			dtmLabel_from_ErrorHandling.Font = new System.Drawing.Font("Arial",10, FontStyle.Regular);
			dtmSle_4mAsetting.Font = new System.Drawing.Font("Arial",10, FontStyle.Regular);		
			simpleDTMCombo_OutputFunction1.Font = new System.Drawing.Font("Arial",10, FontStyle.Regular);
			label17.Font = new System.Drawing.Font("Arial",10, FontStyle.Regular);
			label16.Font = new System.Drawing.Font("Arial",10, FontStyle.Regular);
			label_HARTDefault.Font = new System.Drawing.Font("Arial",10, FontStyle.Regular);
			label15.Font = new System.Drawing.Font("Arial",10, FontStyle.Regular);
			simpleDTMCombo_HARTAddress.Font = new System.Drawing.Font("Arial",10, FontStyle.Regular);
			dtmSle_20mAsetting.Font = new System.Drawing.Font("Arial",10, FontStyle.Regular);
			label1.Font = new System.Drawing.Font("Arial",13, FontStyle.Bold);
			label_HartAddress.Font = new System.Drawing.Font("Arial",13, FontStyle.Bold);
			label14.Font = new System.Drawing.Font("Arial",10, FontStyle.Regular);
			simpleDTMCombo_ErrorHandling.Font = new System.Drawing.Font("Arial",10, FontStyle.Regular);
			label12.Font = new System.Drawing.Font("Arial",13, FontStyle.Bold);
			label11.Font = new System.Drawing.Font("Arial",10, FontStyle.Regular);
			simpleDTMCombo_OutputRange.Font = new System.Drawing.Font("Arial",10, FontStyle.Regular);
			label9.Font = new System.Drawing.Font("Arial",13, FontStyle.Bold);
			dtmLabel_to_20mA.Font = new System.Drawing.Font("Arial",10, FontStyle.Regular);
			dtmLabel_from_20mA.Font =new System.Drawing.Font("Arial",10, FontStyle.Regular);
			label7.Font = new System.Drawing.Font("Arial",10, FontStyle.Regular);
			label8.Font = new System.Drawing.Font("Arial",10, FontStyle.Regular);
			label6.Font = new System.Drawing.Font("Arial",13, FontStyle.Bold);
			dtmLabel_to_4mA.Font = new System.Drawing.Font("Arial",10, FontStyle.Regular);
			dtmLabel_from_4mA.Font = new System.Drawing.Font("Arial",10, FontStyle.Regular);
			label5.Font = new System.Drawing.Font("Arial",10, FontStyle.Regular);
			label4.Font = new System.Drawing.Font("Arial",10, FontStyle.Regular);
			label3.Font = new System.Drawing.Font("Arial",13, FontStyle.Bold);
		}

		/// <summary>
		/// Makes each control editable or read-only from its parameter's IsAccessible flag. An
		/// accessible parameter passes its own ValueType and an inaccessible one gets Locked. A
		/// control whose parameter is null is left as it is.
		/// </summary>
		public void UpdateForUserLevel()
		{
			if (outputfunction1Obj != null)
			{
				if (outputfunction1Obj.IsAccessible == true)
				{
					simpleDTMCombo_OutputFunction1.SetReadOnly(false);	
					simpleDTMCombo_OutputFunction1.SetValueType(outputfunction1Obj.ValueType);

				}
				else
				{
					simpleDTMCombo_OutputFunction1.SetReadOnly(true);	
					simpleDTMCombo_OutputFunction1.SetValueType(BaseConfigParam.eValueType.Locked);
				}
			}	
		
			if (cur_4mAObj != null)
			{
				if (cur_4mAObj.IsAccessible == true)
				{
					this.dtmSle_4mAsetting.SetReadOnly(false);	
					this.dtmSle_4mAsetting.SetValueType(cur_4mAObj.ValueType);

				}

				else
				{
					this.dtmSle_4mAsetting.SetReadOnly(true);
					this.dtmSle_4mAsetting.SetValueType(BaseConfigParam.eValueType.Locked);
				}
			}
		
			if (cur_20mAObj != null)
			{
				if (cur_20mAObj.IsAccessible == true)
				{
					this.dtmSle_20mAsetting.SetReadOnly(false);	
					this.dtmSle_20mAsetting.SetValueType(cur_20mAObj.ValueType);
				}

				else
				{
					this.dtmSle_20mAsetting.SetReadOnly(true);			
					this.dtmSle_20mAsetting.SetValueType(BaseConfigParam.eValueType.Locked);
				}
			}
			if (cur_ErrorHandlingObj != null)
			{
				if (cur_ErrorHandlingObj.IsAccessible == true)
				{
					// When WHGStatusFlag is set, the delay field becomes read-only even though the
					// parameter is accessible, but it keeps the parameter's own value type instead
					// of Locked.
					if(((WinBase)_Parent).MainDTMObject.GlobalData.WHGStatusFlag)
                    {
						dtmSle_ErrorHandlingsetting.SetReadOnly(true);	 
						dtmSle_ErrorHandlingsetting.SetValueType(cur_ErrorHandlingObj.ValueType);
					}
					else
					{
						dtmSle_ErrorHandlingsetting.SetReadOnly(false);	 
						dtmSle_ErrorHandlingsetting.SetValueType(cur_ErrorHandlingObj.ValueType);
					}

				}

				else
				{
					dtmSle_ErrorHandlingsetting.SetReadOnly(true);			
					dtmSle_ErrorHandlingsetting.SetValueType(BaseConfigParam.eValueType.Locked);
				}
			}
			// The range, error-current and HART parameters are looked up again here instead of
			// read from the fields that Init set.
			ListConfigParam namur_compliance_flag_obj = 
				(ListConfigParam) ((WinBase)_Parent).retrieveFieldFirstLevel("ConfigData","NamurComplianceFlag");
			if (namur_compliance_flag_obj != null)
			{
				if (namur_compliance_flag_obj.IsAccessible == true)
				{
					simpleDTMCombo_OutputRange.SetReadOnly(false);	
					simpleDTMCombo_OutputRange.SetValueType(namur_compliance_flag_obj.ValueType);
				}
				else
				{
					simpleDTMCombo_OutputRange.SetReadOnly(true);		
					simpleDTMCombo_OutputRange.SetValueType(BaseConfigParam.eValueType.Locked);
				}
			}

			ListConfigParam errorcurrentvalue_obj = 
				(ListConfigParam) ((WinBase)_Parent).retrieveFieldFirstLevel("ConfigData","ErrorCurrentValue");
			if (errorcurrentvalue_obj != null)
			{
				if (errorcurrentvalue_obj.IsAccessible == true)
				{
					// Same WHGStatusFlag rule as the delay field: read-only, but with the
					// parameter's own value type.
					if(((WinBase)_Parent).MainDTMObject.GlobalData.WHGStatusFlag)
                    {
						simpleDTMCombo_ErrorHandling.SetReadOnly(true);
						simpleDTMCombo_ErrorHandling.SetValueType(errorcurrentvalue_obj.ValueType);
					}
					else
					{
						simpleDTMCombo_ErrorHandling.SetReadOnly(false);
						simpleDTMCombo_ErrorHandling.SetValueType(errorcurrentvalue_obj.ValueType);
					}
				}

				else
				{
					simpleDTMCombo_ErrorHandling.SetReadOnly(true);		
					simpleDTMCombo_ErrorHandling.SetValueType(BaseConfigParam.eValueType.Locked);
				}
			}

			ListConfigParam hart_address_obj = 
				(ListConfigParam) ((WinBase)_Parent).retrieveFieldFirstLevel("ConfigData","HARTAddress");
			if (hart_address_obj != null)
			{
				if (hart_address_obj.IsAccessible == true)
				{
					// The HART combo follows the same WHGStatusFlag rule.
					if(((WinBase)_Parent).MainDTMObject.GlobalData.WHGStatusFlag)
                    {
						simpleDTMCombo_HARTAddress.SetReadOnly(true);
						simpleDTMCombo_HARTAddress.SetValueType(hart_address_obj.ValueType);
					}
					else
					{
						simpleDTMCombo_HARTAddress.SetReadOnly(false);	
						simpleDTMCombo_HARTAddress.SetValueType(hart_address_obj.ValueType);
						
					}				
				}

				else
				{
					simpleDTMCombo_HARTAddress.SetReadOnly(true);
					simpleDTMCombo_HARTAddress.SetValueType(BaseConfigParam.eValueType.Locked);
				}
			}		
		}
		
		/// <summary>
		/// Undoes the bindings made in Init and UpdateCallbacks. It removes the value, min and max
		/// callbacks of the three setting fields and the list and value callbacks of the four
		/// combos, skipping any object that is still null.
		/// </summary>
		public void UnRegisterCallBacks()
		{
			//Unregistering for ListChanged condition and also for Valuechanged
			if ((cur_4mAObj != null) && (cur_20mAObj != null))
			{
				cur_4mAObj.UnRegisterCallBackForValue(this.dtmSle_4mAsetting); //Unregistering callback from parameter creator
				cur_4mAObj.UnRegisterCallBacksForMin(this.dtmLabel_from_4mA);
				cur_4mAObj.UnRegisterCallBacksForMax(this.dtmLabel_to_4mA);
				cur_20mAObj.UnRegisterCallBackForValue(this.dtmSle_20mAsetting);
				cur_20mAObj.UnRegisterCallBacksForMin(this.dtmLabel_from_20mA);
				cur_20mAObj.UnRegisterCallBacksForMax(this.dtmLabel_to_20mA);
			}
			// Checked on its own, separately from the 4 mA / 20 mA pair, because it is assigned
			// independently in UpdateCallbacks.
			if (cur_ErrorHandlingObj != null)
			{
				cur_ErrorHandlingObj.UnRegisterCallBackForValue(this.dtmSle_ErrorHandlingsetting); //Unregistering callback from parameter creator
				cur_ErrorHandlingObj.UnRegisterCallBacksForMin(this.dtmLabel_from_ErrorHandling);
				cur_ErrorHandlingObj.UnRegisterCallBacksForMax(this.dtmLabel_to_ErrorHandling);
			}
			if (outputfunction1Obj != null)
			{
				outputfunction1Obj.UnRegisterCallBacksForListChange(this.simpleDTMCombo_OutputFunction1);
				outputfunction1Obj.UnRegisterCallBackForValue(this.simpleDTMCombo_OutputFunction1);
			}

			if (output_range_obj != null)
			{
				output_range_obj.UnRegisterCallBacksForListChange(this.simpleDTMCombo_OutputRange);
				output_range_obj.UnRegisterCallBackForValue(this.simpleDTMCombo_OutputRange);
			}
			if (error_handling_obj != null)
			{
				error_handling_obj.UnRegisterCallBacksForListChange(this.simpleDTMCombo_ErrorHandling);
				error_handling_obj.UnRegisterCallBackForValue(this.simpleDTMCombo_ErrorHandling);
			}

			if (hart_addr_obj != null)
			{
				hart_addr_obj.UnRegisterCallBacksForListChange(this.simpleDTMCombo_HARTAddress);
				hart_addr_obj.UnRegisterCallBackForValue(this.simpleDTMCombo_HARTAddress);
			}
		}
	

		/// <summary>
		/// Lets UserDTMConversion build the output-function picture from the images folder. Unlike
		/// the Enter handlers, this method does no drawing itself.
		/// </summary>
		void DisplayImage()
		{
			UserDTMConversion userDtmConv = (UserDTMConversion)UserDTMConversion.GetUserDTMConversion();
			Bitmap newImage = null;
			string strimagepath = ((WinBase)_Parent).MainDTMObject.GlobalData.DTMInstalledPath +
				"/Images/";

			// Uses the cached outputfunction1Obj, which the selection handler has just fetched
			// again before calling here.
			newImage =userDtmConv.DrawImageInScreen(outputfunction1Obj,strimagepath);				
						
			pictureBox_for_bitmap.Image = newImage;

		}

		/// <summary>
		/// 20 mA counterpart of the 4 mA Enter handler, with the same slot arrays, font, drawing
		/// loop and fallback but with the _20mA images and parameters. For example, "4" uses
		/// Layer_20mA.bmp with Layer_20mA, and an unmatched GuiVal falls back to the default
		/// picture.
		/// </summary>
		private void dtmSle_20mAsetting_Enter(object sender, System.EventArgs e)
		{
			string image_name = string.Empty;
			Bitmap newImage = null;
			string[] TxtSrt = new string[2];   
			TxtSrt[0] = string.Empty;     
			TxtSrt[1] = string.Empty;     
			Point[] Spt = new Point[2];     
			Spt[0] = new Point(-1,-1);
			Spt[1] = new Point(-1,-1);
			SolidBrush[] ImageTextPenb = new SolidBrush[2] {
															   new SolidBrush(Color.White), 
															   new SolidBrush(Color.White) }; 

			Font ImageFontObj = new Font("Arial", 23, FontStyle.Bold, GraphicsUnit.Point );
			
			UserDTMConversion userDtmConv = (UserDTMConversion)UserDTMConversion.GetUserDTMConversion();
			string installpath = ((WinBase)_Parent).MainDTMObject.GlobalData.DTMInstalledPath;
			BaseConfigParam obj = null;
			
			if (outputfunction1Obj.GuiVal == "0")
			{
				image_name = installpath + @"/Images/Level_20mA.bmp";
				obj = (BaseConfigParam) ((WinBase)_Parent).retrieveFieldFirstLevel("ConfigData","Level_20mA");
			}
			else if (outputfunction1Obj.GuiVal == "1")
			{
				image_name = installpath + @"/Images/Distance_20mA.bmp";
				obj = (BaseConfigParam) ((WinBase)_Parent).retrieveFieldFirstLevel("ConfigData","Distance_20mA");
			}
			else if (outputfunction1Obj.GuiVal == "8")
			{
				image_name = installpath + @"/Images/Level_20mA.bmp";
				obj = (BaseConfigParam) ((WinBase)_Parent).retrieveFieldFirstLevel("ConfigData","LevelVol_20mA");
			}
			else if (outputfunction1Obj.GuiVal == "9")
			{
				image_name = installpath + @"/Images/Level_20mA.bmp";
				obj = (BaseConfigParam) ((WinBase)_Parent).retrieveFieldFirstLevel("ConfigData","LevelMass_20mA");
			}
			else if (outputfunction1Obj.GuiVal == "6")
			{
				image_name = installpath + @"/Images/Distance_20mA.bmp";
				obj = (BaseConfigParam) ((WinBase)_Parent).retrieveFieldFirstLevel("ConfigData","DistanceVol_20mA");
			}
			else if (outputfunction1Obj.GuiVal =="10")
			{
				image_name = installpath + @"/Images/Distance_20mA.bmp";
				obj = (BaseConfigParam) ((WinBase)_Parent).retrieveFieldFirstLevel("ConfigData","DistanceMass_20mA");
			}
			//2
			else if (outputfunction1Obj.GuiVal == "2")
			{
				image_name = installpath + @"/Images/Level_20mA.bmp";
				obj = (BaseConfigParam) ((WinBase)_Parent).retrieveFieldFirstLevel("ConfigData","InterfaceLevel_20mA");
			}
			//3
			else if (outputfunction1Obj.GuiVal == "3")
			{
				image_name = installpath + @"/Images/Distance_20mA.bmp";
				obj = (BaseConfigParam) ((WinBase)_Parent).retrieveFieldFirstLevel("ConfigData","InterfaceDistance_20mA");
			}
			//5
			else if (outputfunction1Obj.GuiVal == "5")
			{
				image_name = installpath + @"/Images/Level_20mA.bmp";
				obj = (BaseConfigParam) ((WinBase)_Parent).retrieveFieldFirstLevel("ConfigData","InterfaceVol_20mA");
			}
			//4
			else if (outputfunction1Obj.GuiVal == "4")
			{
				image_name = installpath + @"/Images/Layer_20mA.bmp";
				obj = (BaseConfigParam) ((WinBase)_Parent).retrieveFieldFirstLevel("ConfigData","Layer_20mA");
			}
			//7
			else if (outputfunction1Obj.GuiVal == "7")
			{
				image_name = installpath + @"/Images/Layer_20mA.bmp";
				obj = (BaseConfigParam) ((WinBase)_Parent).retrieveFieldFirstLevel("ConfigData","LayerVol_20mA");
			}
			
			// As in the 4 mA handler, an empty image_name fails this test and leads to the default
			// picture.
			if (File.Exists(image_name))
			{
				userDtmConv.SetLetterForDisplay(TxtSrt,Spt, "", obj, ImageTextPenb);
				newImage = new Bitmap(image_name);
				Graphics GraphicsObj = Graphics.FromImage(newImage);

				for (int i=0;i<Spt.Length;i++)
				{
					if ((Spt[i].X != -1) && (TxtSrt[i] != String.Empty))
					{
										
						GraphicsObj.DrawString(TxtSrt[i], ImageFontObj, 
							ImageTextPenb[i], Spt[i]);
					}

				}
				
			}
			else
			{
				// Same fallback as the 4 mA handler, using the colour at pixel (1,1) as the
				// transparent colour.
				newImage = new Bitmap (installpath + @"/Images/Default_DTM.bmp");
				Color colorObj = newImage.GetPixel (1,1);
				newImage.MakeTransparent( colorObj );
			}
			
			pictureBox_for_bitmap.Image = newImage;
		}

		private void dtmSle_ErrorHandlingsetting_Enter(object sender, System.EventArgs e)
		{
		}

		private void panel2_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
		
		}

		#endregion
	

	}
}
