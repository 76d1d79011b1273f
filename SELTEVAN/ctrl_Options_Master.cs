/*
 * Shows a parameter screen with two list settings in drop-down combos and two range settings in
 * text boxes, each with from/to labels, all bound to parameter objects that the parent returns
 * from "ConfigData". Init stores the parent, fetches the objects, prepares the controls and
 * registers them for callbacks so that values, lists and limits flow from the objects into the
 * controls. User edits flow back the other way. A combo selection change, or leaving a text box or
 * pressing Enter in it, compares the new text with ScreenVal, records the old value in
 * ParamScreenHistory and then calls SetScreenValFromControl. A change in the first combo reruns
 * UpdateCallbacks, which rebinds the two range objects. The constructor runs before Init, so
 * _Parent is null until Init is called.
 */
namespace SELTEVAN
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;
	using com.obdavio.dtmgen.csguilib;
	using ExternalControls;
	using com.obdavio.dtmgen.DTMOm;
	/// <summary>
	/// The region at the end gives three interface members empty bodies, so calls to them have no
	/// effect on this screen.
	/// </summary>
	public class ctrl_Options_Master : System.Windows.Forms.UserControl, IHandPaintedControlInterface, IParamScreenInterface
	{
		/// <summary>
		/// Set only in Init. UpdateDisplayText tests it for null to tell a constructor call from a
		/// later one.
		/// </summary>
		McIntParent _Parent;
		System.Windows.Forms.Panel panel1;
		private ExternalControls.DTMSle dtmSle_Option3setting;
		private System.Windows.Forms.Label label1;
		private ExternalControls.DTMSle dtmSle_Option4setting;
		private ExternalControls.SimpleDTMCombo simpleDTMCombo_Option1;
		private System.Windows.Forms.PictureBox pictureBox5;
		private System.Windows.Forms.PictureBox pictureBox4;
		private System.Windows.Forms.PictureBox pictureBox3;
		private System.Windows.Forms.PictureBox pictureBox2;
		private System.Windows.Forms.PictureBox pictureBox_Option2;
		private System.Windows.Forms.PictureBox pictureBox_Option1;
		private ExternalControls.SimpleDTMCombo simpleDTMCombo_Option2;
		private System.Windows.Forms.Label label9;
		private ExternalControls.DTMLabel dtmLabel_to_Option3;
		private ExternalControls.DTMLabel dtmLabel_from_Option3;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label6;
		private ExternalControls.DTMLabel dtmLabel_to_Option4;
		private ExternalControls.DTMLabel dtmLabel_from_Option4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label3;
		string _ScreenTitle = string.Empty;
		/// <summary>
		/// A 5-pixel coloured strip placed at x=414, so it overlaps the last pixel column of the
		/// 415-wide, left-docked panel1.
		/// </summary>
		System.Windows.Forms.Panel _PanelSpacer;

		/// <summary>
		/// Clears both combo lists, then detaches the controls from the parameter objects.
		/// UnRegisterCallBacks also removes the combos' value callbacks and does not clear the
		/// lists.
		/// </summary>
		public void UnInit()
		{
			simpleDTMCombo_Option1.SetDropDownList(null,null);
			simpleDTMCombo_Option2.SetDropDownList(null,null);
			// Both range objects are assigned together in UpdateCallbacks, so they are tested as a
			// pair.
			if(Option4_Obj!= null && Option3_Obj != null)
			{
				Option4_Obj.UnRegisterCallBackForValue(this.dtmSle_Option4setting);
				Option3_Obj.UnRegisterCallBackForValue(this.dtmSle_Option3setting);
				Option4_Obj.UnRegisterCallBacksForMin(this.dtmLabel_from_Option4);
				Option4_Obj.UnRegisterCallBacksForMax(this.dtmLabel_to_Option4);
				Option3_Obj.UnRegisterCallBacksForMin(this.dtmLabel_from_Option3);
				Option3_Obj.UnRegisterCallBacksForMax(this.dtmLabel_to_Option3);
			}
			if(Option1_Obj != null)
			{
				Option1_Obj.UnRegisterCallBacksForListChange(this.simpleDTMCombo_Option1);
			}
			if(Option2_obj != null)
			{
				Option2_obj.UnRegisterCallBacksForListChange(this.simpleDTMCombo_Option2);
			}
			
		}
		/// <summary>
		/// Replaced on every UpdateCallbacks call. They stay null until Init has run.
		/// </summary>
		RangeConfigParam Option4_Obj = null,Option3_Obj = null;
		ListConfigParam Option1_Obj = null;
		ListConfigParam Option2_obj = null;

		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Because _Parent is still null here, UpdateDisplayText only sets label text. Enter in
		/// either text box is routed to that box's Leave handler, so pressing Enter commits the
		/// value the same way losing focus does.
		/// </summary>
		public ctrl_Options_Master()
		{
			InitializeComponent();
			UpdateDisplayText();
			UpdateFonts();
			dtmSle_Option4setting.EnterKeyPressed += new EventHandler( dtmSle_Option4setting_Leave );
			dtmSle_Option3setting.EnterKeyPressed += new EventHandler( dtmSle_Option3setting_Leave );
		}

		/// <summary>
		/// Only the components container is disposed here. The child controls are owned through the
		/// Controls collections and are handled by the base class.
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
		/// Headings and icons sit in the left column and the editors at about x=186. Each range box
		/// has its from/to labels 32 and 56 pixels below it.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ctrl_Options_Master));
			this.panel1 = new System.Windows.Forms.Panel();
			this.dtmSle_Option3setting = new ExternalControls.DTMSle();
			this.label1 = new System.Windows.Forms.Label();
			this.dtmSle_Option4setting = new ExternalControls.DTMSle();
			this.simpleDTMCombo_Option1 = new ExternalControls.SimpleDTMCombo();
			this.pictureBox5 = new System.Windows.Forms.PictureBox();
			this.pictureBox4 = new System.Windows.Forms.PictureBox();
			this.pictureBox3 = new System.Windows.Forms.PictureBox();
			this.pictureBox2 = new System.Windows.Forms.PictureBox();
			this.pictureBox_Option2 = new System.Windows.Forms.PictureBox();
			this.pictureBox_Option1 = new System.Windows.Forms.PictureBox();
			this.simpleDTMCombo_Option2 = new ExternalControls.SimpleDTMCombo();
			this.label9 = new System.Windows.Forms.Label();
			this.dtmLabel_to_Option3 = new ExternalControls.DTMLabel();
			this.dtmLabel_from_Option3 = new ExternalControls.DTMLabel();
			this.label7 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.dtmLabel_to_Option4 = new ExternalControls.DTMLabel();
			this.dtmLabel_from_Option4 = new ExternalControls.DTMLabel();
			this.label5 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this._PanelSpacer = new System.Windows.Forms.Panel();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.AutoScroll = true;
			this.panel1.Controls.Add(this.dtmSle_Option3setting);
			this.panel1.Controls.Add(this.label1);
			this.panel1.Controls.Add(this.dtmSle_Option4setting);
			this.panel1.Controls.Add(this.simpleDTMCombo_Option1);
			this.panel1.Controls.Add(this.pictureBox5);
			this.panel1.Controls.Add(this.pictureBox4);
			this.panel1.Controls.Add(this.pictureBox3);
			this.panel1.Controls.Add(this.pictureBox2);
			this.panel1.Controls.Add(this.pictureBox_Option2);
			this.panel1.Controls.Add(this.pictureBox_Option1);
			this.panel1.Controls.Add(this.simpleDTMCombo_Option2);
			this.panel1.Controls.Add(this.label9);
			this.panel1.Controls.Add(this.dtmLabel_to_Option3);
			this.panel1.Controls.Add(this.dtmLabel_from_Option3);
			this.panel1.Controls.Add(this.label7);
			this.panel1.Controls.Add(this.label8);
			this.panel1.Controls.Add(this.label6);
			this.panel1.Controls.Add(this.dtmLabel_to_Option4);
			this.panel1.Controls.Add(this.dtmLabel_from_Option4);
			this.panel1.Controls.Add(this.label5);
			this.panel1.Controls.Add(this.label4);
			this.panel1.Controls.Add(this.label3);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(415, 576);
			this.panel1.TabIndex = 70;
			// 
			// dtmSle_Option3setting
			// 
			this.dtmSle_Option3setting.Location = new System.Drawing.Point(186, 176);
			this.dtmSle_Option3setting.Name = "dtmSle_Option3setting";
			this.dtmSle_Option3setting.OnEnterKeyPressed = null;
			this.dtmSle_Option3setting.Size = new System.Drawing.Size(211, 24);
			this.dtmSle_Option3setting.TabIndex = 82;
			this.dtmSle_Option3setting.Enter += new System.EventHandler(this.dtmSle_Option3setting_Enter);
			this.dtmSle_Option3setting.Leave += new System.EventHandler(this.dtmSle_Option3setting_Leave);
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(21, 22);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(155, 36);
			this.label1.TabIndex = 90;
			// 
			// dtmSle_Option4setting
			// 
			this.dtmSle_Option4setting.Location = new System.Drawing.Point(186, 284);
			this.dtmSle_Option4setting.Name = "dtmSle_Option4setting";
			this.dtmSle_Option4setting.OnEnterKeyPressed = null;
			this.dtmSle_Option4setting.Size = new System.Drawing.Size(211, 24);
			this.dtmSle_Option4setting.TabIndex = 81;
			this.dtmSle_Option4setting.Enter += new System.EventHandler(this.dtmSle_Option4setting_Enter);
			this.dtmSle_Option4setting.Leave += new System.EventHandler(this.dtmSle_Option4setting_Leave);
			// 
			// simpleDTMCombo_Option1
			// 
			this.simpleDTMCombo_Option1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.simpleDTMCombo_Option1.Font = new System.Drawing.Font("Arial", 10F);
			this.simpleDTMCombo_Option1.Location = new System.Drawing.Point(186, 20);
			this.simpleDTMCombo_Option1.Name = "simpleDTMCombo_Option1";
			this.simpleDTMCombo_Option1.Size = new System.Drawing.Size(138, 24);
			this.simpleDTMCombo_Option1.TabIndex = 80;
			this.simpleDTMCombo_Option1.SelectedIndexChanged += new System.EventHandler(this.simpleDTMCombo_Option1_SelectedIndexChanged);
			this.simpleDTMCombo_Option1.Enter += new System.EventHandler(this.simpleDTMCombo_Option1_Enter);
			// 
			// pictureBox5
			// 
			this.pictureBox5.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox5.Image")));
			this.pictureBox5.Location = new System.Drawing.Point(21, 232);
			this.pictureBox5.Name = "pictureBox5";
			this.pictureBox5.Size = new System.Drawing.Size(16, 16);
			this.pictureBox5.TabIndex = 112;
			this.pictureBox5.TabStop = false;
			// 
			// pictureBox4
			// 
			this.pictureBox4.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox4.Image")));
			this.pictureBox4.Location = new System.Drawing.Point(21, 208);
			this.pictureBox4.Name = "pictureBox4";
			this.pictureBox4.Size = new System.Drawing.Size(16, 16);
			this.pictureBox4.TabIndex = 111;
			this.pictureBox4.TabStop = false;
			// 
			// pictureBox3
			// 
			this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
			this.pictureBox3.Location = new System.Drawing.Point(20, 340);
			this.pictureBox3.Name = "pictureBox3";
			this.pictureBox3.Size = new System.Drawing.Size(16, 16);
			this.pictureBox3.TabIndex = 110;
			this.pictureBox3.TabStop = false;
			// 
			// pictureBox2
			// 
			this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
			this.pictureBox2.Location = new System.Drawing.Point(20, 316);
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Size = new System.Drawing.Size(19, 15);
			this.pictureBox2.TabIndex = 109;
			this.pictureBox2.TabStop = false;
			// 
			// pictureBox_Option2
			// 
			this.pictureBox_Option2.Location = new System.Drawing.Point(378, 100);
			this.pictureBox_Option2.Name = "pictureBox_Option2";
			this.pictureBox_Option2.Size = new System.Drawing.Size(18, 18);
			this.pictureBox_Option2.TabIndex = 106;
			this.pictureBox_Option2.TabStop = false;
			// 
			// pictureBox_Option1
			// 
			this.pictureBox_Option1.Location = new System.Drawing.Point(376, 24);
			this.pictureBox_Option1.Name = "pictureBox_Option1";
			this.pictureBox_Option1.Size = new System.Drawing.Size(18, 18);
			this.pictureBox_Option1.TabIndex = 105;
			this.pictureBox_Option1.TabStop = false;
			// 
			// simpleDTMCombo_Option2
			// 
			this.simpleDTMCombo_Option2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.simpleDTMCombo_Option2.Font = new System.Drawing.Font("Arial", 10F);
			this.simpleDTMCombo_Option2.Location = new System.Drawing.Point(184, 96);
			this.simpleDTMCombo_Option2.Name = "simpleDTMCombo_Option2";
			this.simpleDTMCombo_Option2.Size = new System.Drawing.Size(150, 24);
			this.simpleDTMCombo_Option2.TabIndex = 83;
			this.simpleDTMCombo_Option2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.simpleDTMCombo_Option2_KeyPress);
			this.simpleDTMCombo_Option2.SelectedIndexChanged += new System.EventHandler(this.simpleDTMCombo_Option2_SelectedIndexChanged);
			// 
			// label9
			// 
			this.label9.Location = new System.Drawing.Point(20, 96);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(155, 42);
			this.label9.TabIndex = 97;
			// 
			// dtmLabel_to_Option3
			// 
			this.dtmLabel_to_Option3.Location = new System.Drawing.Point(186, 232);
			this.dtmLabel_to_Option3.Name = "dtmLabel_to_Option3";
			this.dtmLabel_to_Option3.Size = new System.Drawing.Size(136, 16);
			this.dtmLabel_to_Option3.TabIndex = 96;
			// 
			// dtmLabel_from_Option3
			// 
			this.dtmLabel_from_Option3.Location = new System.Drawing.Point(186, 208);
			this.dtmLabel_from_Option3.Name = "dtmLabel_from_Option3";
			this.dtmLabel_from_Option3.Size = new System.Drawing.Size(134, 16);
			this.dtmLabel_from_Option3.TabIndex = 95;
			// 
			// label7
			// 
			this.label7.Location = new System.Drawing.Point(46, 232);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(88, 16);
			this.label7.TabIndex = 94;
			// 
			// label8
			// 
			this.label8.Location = new System.Drawing.Point(46, 208);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(105, 16);
			this.label8.TabIndex = 93;
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(21, 176);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(160, 24);
			this.label6.TabIndex = 92;
			// 
			// dtmLabel_to_Option4
			// 
			this.dtmLabel_to_Option4.Location = new System.Drawing.Point(186, 340);
			this.dtmLabel_to_Option4.Name = "dtmLabel_to_Option4";
			this.dtmLabel_to_Option4.Size = new System.Drawing.Size(136, 16);
			this.dtmLabel_to_Option4.TabIndex = 91;
			// 
			// dtmLabel_from_Option4
			// 
			this.dtmLabel_from_Option4.Location = new System.Drawing.Point(186, 316);
			this.dtmLabel_from_Option4.Name = "dtmLabel_from_Option4";
			this.dtmLabel_from_Option4.Size = new System.Drawing.Size(134, 16);
			this.dtmLabel_from_Option4.TabIndex = 89;
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(46, 340);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(88, 16);
			this.label5.TabIndex = 88;
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(46, 316);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(105, 16);
			this.label4.TabIndex = 87;
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(20, 284);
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
			// ctrl_Options_Master
			// 
			this.BackColor = System.Drawing.SystemColors.Window;
			this.Controls.Add(this.panel1);
			this.Controls.Add(this._PanelSpacer);
			this.Name = "ctrl_Options_Master";
			this.Size = new System.Drawing.Size(604, 576);
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#region GUILibDatastructures
		/// <summary>
		/// Order matters here. _Parent must be set before any retrieveFieldFirstLevel call.
		/// UpdateCallbacks must run before the tooltip lines, because those read Option3_Obj and
		/// Option4_Obj. UpdateForUserLevel comes last so that it sees all four objects.
		/// </summary>
		public void Init(McIntParent Parent,String ScreenTitle)
		{
			_Parent = Parent;
			_ScreenTitle = ScreenTitle;
			// The background is taken from the customization object rather than the designer
			// colour.
			this.BackColor = _Parent.MainDTMObject.GlobalData.OEMCustomizationsObj.ParameterAreaColor;
			// get the value from McIntParent.IParam..... and store in control
			Option1_Obj = (ListConfigParam)_Parent.retrieveFieldFirstLevel("ConfigData","SP_Option1"); // to registrer the callback for it.
			if(Option1_Obj != null)
			{
				// The text boxes are initialised inside this branch, so they are set up only when
				// the SP_Option1 object exists.
				simpleDTMCombo_Option1.Init(_Parent,this.pictureBox_Option1 ,null ,new ListConfigParam.StringDelegate(GlobalHashTable.GetString));
				this.dtmSle_Option4setting.Init(_Parent, new ListConfigParam.StringDelegate(GlobalHashTable.GetString));
				this.dtmSle_Option3setting.Init(_Parent, new ListConfigParam.StringDelegate(GlobalHashTable.GetString));
				// Registers the combo for both list changes and value changes of the parameter.
				Option1_Obj.RegisterCallBacksForListChange(this.simpleDTMCombo_Option1);
				Option1_Obj.RegisterCallBacksForValue(this.simpleDTMCombo_Option1);
			}
			Option2_obj = (ListConfigParam)_Parent.retrieveFieldFirstLevel("ConfigData","SP_Option2");
			if(Option2_obj != null)
			{
				simpleDTMCombo_Option2.Init(_Parent,this.pictureBox_Option2 ,null ,new ListConfigParam.StringDelegate(GlobalHashTable.GetString));
				Option2_obj.RegisterCallBacksForListChange(this.simpleDTMCombo_Option2);
				Option2_obj.RegisterCallBacksForValue(this.simpleDTMCombo_Option2);
				
			}
			UpdateCallbacks();
			// The tip is looked up twice: the text returned by the first GetString is used as the
			// key for the second.
			this.dtmSle_Option3setting.SetShortToolTipText(GlobalHashTable.GetString(GlobalHashTable.GetString(this.Option3_Obj.ShortTip)));
			this.dtmSle_Option4setting.SetShortToolTipText(GlobalHashTable.GetString(GlobalHashTable.GetString(this.Option4_Obj.ShortTip)));
			simpleDTMCombo_Option1.SetShortToolTipText(GlobalHashTable.GetString("PT_A709"));
			simpleDTMCombo_Option2.SetShortToolTipText(GlobalHashTable.GetString("PT_A712"));

			#region Set User Level Based Restrictions On Fields
			UpdateForUserLevel();
			#endregion
			_Parent.SetHelpKeyword(this, GlobalHashTable.GetString(_ScreenTitle));
		}
		/// <summary>
		/// Only the first combo triggers a rebind of the range objects. Any other sender is
		/// ignored.
		/// </summary>
		public void UpdateControl(object sender)
		{
			if(sender == simpleDTMCombo_Option1)
			{
				UpdateCallbacks();
			}
		}
		#endregion

		/// <summary>
		/// Detaches the controls from the current range objects before fetching them again, so no
		/// control stays registered on an object it no longer shows. On the first call from Init
		/// both objects are null and the detach step is skipped.
		/// </summary>
		public void UpdateCallbacks()
		{
			#region Unregister Periodic callbacks
			if(Option4_Obj!= null && Option3_Obj != null)
			{
				Option4_Obj.UnRegisterCallBackForValue(this.dtmSle_Option4setting);
				Option3_Obj.UnRegisterCallBackForValue(this.dtmSle_Option3setting);
                Option4_Obj.UnRegisterCallBacksForMin(this.dtmLabel_from_Option4);
				Option4_Obj.UnRegisterCallBacksForMax(this.dtmLabel_to_Option4);
				Option3_Obj.UnRegisterCallBacksForMin(this.dtmLabel_from_Option3);
				Option3_Obj.UnRegisterCallBacksForMax(this.dtmLabel_to_Option3);
			}
			#endregion			
			#region Register for periodic callbacks
			// Re-fetched on every call, so the registrations follow whatever objects the parent
			// returns at that moment.
			Option3_Obj = (RangeConfigParam)_Parent.retrieveFieldFirstLevel("ConfigData","SP_Option3");
			Option4_Obj = (RangeConfigParam)_Parent.retrieveFieldFirstLevel("ConfigData","SP_Option4");
			Option3_Obj.RegisterCallBacksForValue(this.dtmSle_Option3setting);
			Option4_Obj.RegisterCallBacksForValue(this.dtmSle_Option4setting);
			Option3_Obj.RegisterCallBacksForMin(this.dtmLabel_from_Option3);
			Option3_Obj.RegisterCallBacksForMax(this.dtmLabel_to_Option3);
			Option4_Obj.RegisterCallBacksForMin(this.dtmLabel_from_Option4);
			Option4_Obj.RegisterCallBacksForMax(this.dtmLabel_to_Option4);
			#endregion
		}


		#region Option1
		#endregion
		#region Option2
		
		/// <summary>
		/// The object is re-fetched, and a value is committed only when it is a string that differs
		/// from ScreenVal. For example, with ScreenVal "A" and a selection of "B", history gets
		/// (object, "A") before the screen value becomes "B". Selecting "A" again records nothing.
		/// DisplayImage and UpdateCallbacks run in every case.
		/// </summary>
		private void simpleDTMCombo_Option1_SelectedIndexChanged(object sender, System.EventArgs e)
		{			
			Option1_Obj  = (ListConfigParam)_Parent.retrieveFieldFirstLevel("ConfigData","SP_Option1");
			object val = this.simpleDTMCombo_Option1.SelectedValue;
			// The exact type must be System.String. A null SelectedValue, meaning no selection, is
			// skipped.
			if(val != null && val.GetType() == Type.GetType("System.String") && val.ToString()!=Option1_Obj.ScreenVal)
			{
				this._Parent.MainDTMObject.GlobalData.ParamScreenHistory.Add(Option1_Obj, Option1_Obj.ScreenVal);
				Option1_Obj.SetScreenValFromControl(val.ToString());
			}
			DisplayImage();
			UpdateCallbacks();
		}

        
		/// <summary>
		/// Same commit pattern as the first combo, but with no rebind afterwards. The object is
		/// held in a local, so the Option2_obj field is left as it was.
		/// </summary>
		private void simpleDTMCombo_Option2_SelectedIndexChanged(object sender, System.EventArgs e)
		{			
			ListConfigParam Option2_Obj  = (ListConfigParam)_Parent.retrieveFieldFirstLevel("ConfigData","SP_Option2");
			object val = this.simpleDTMCombo_Option2.SelectedValue;
			if(val != null && val.GetType() == Type.GetType("System.String") && val.ToString()!=Option2_Obj.ScreenVal)
			{
				this._Parent.MainDTMObject.GlobalData.ParamScreenHistory.Add(Option2_Obj, Option2_Obj.ScreenVal);
				Option2_Obj.SetScreenValFromControl(val.ToString());
			}
		}
        
		#endregion

		#region Option4
		/// <summary>
		/// Also called through EnterKeyPressed. Leaving the box without changing its text adds no
		/// history entry. Nothing happens while Option4_Obj is still null.
		/// </summary>
		private void dtmSle_Option4setting_Leave(object sender, System.EventArgs e)
		{
			if(Option4_Obj!= null && Option4_Obj.ScreenVal != this.dtmSle_Option4setting.GetText())
			{
				this._Parent.MainDTMObject.GlobalData.ParamScreenHistory.Add(Option4_Obj, Option4_Obj.ScreenVal);
				Option4_Obj.SetScreenValFromControl(this.dtmSle_Option4setting.GetText());
			}
		}
		#endregion

		#region Option3
		/// <summary>
		/// Same as the Option4 handler, applied to the Option3 box and its range object.
		/// </summary>
		private void dtmSle_Option3setting_Leave(object sender, System.EventArgs e)
		{
			if(Option3_Obj!= null &&Option3_Obj.ScreenVal != this.dtmSle_Option3setting.GetText())
			{
				this._Parent.MainDTMObject.GlobalData.ParamScreenHistory.Add(Option3_Obj, Option3_Obj.ScreenVal);
				Option3_Obj.SetScreenValFromControl(this.dtmSle_Option3setting.GetText());
			}
		}
		#endregion
		/// <summary>
		/// The same "MISC_from" and "MISC_to" strings label both ranges. Once a parent exists, each
		/// list callback is removed, the combo list cleared and the callback added again, so the
		/// combo is filled anew with the current strings.
		/// </summary>
		public void UpdateDisplayText()
		{
			this.label1.Text = GlobalHashTable.GetString("PL_Option1");
			this.label9.Text = GlobalHashTable.GetString("PL_Option2");
			this.label6.Text = GlobalHashTable.GetString("PL_Option3");
			this.label8.Text = GlobalHashTable.GetString("MISC_from");
			this.label7.Text = GlobalHashTable.GetString("MISC_to");
            this.label3.Text = GlobalHashTable.GetString("PL_Option4");
			this.label4.Text = GlobalHashTable.GetString("MISC_from");
			this.label5.Text = GlobalHashTable.GetString("MISC_to");
            if (this._Parent != null) // if called from constructor
            {

                Option1_Obj = (ListConfigParam)_Parent.retrieveFieldFirstLevel("ConfigData", "SP_Option1");
                if (Option1_Obj != null)
                {
                    Option1_Obj.UnRegisterCallBacksForListChange(this.simpleDTMCombo_Option1); // to make it call back again.
                    // The list is cleared between unregistering and re-registering, so the list
                    // callback fills it again rather than keeping stale entries.
                    this.simpleDTMCombo_Option1.SetDropDownList(null, null);
                    Option1_Obj.RegisterCallBacksForListChange(this.simpleDTMCombo_Option1);
                }
                Option2_obj = (ListConfigParam)_Parent.retrieveFieldFirstLevel("ConfigData", "SP_Option2");
                if (Option2_obj != null)
                {
                    Option2_obj.UnRegisterCallBacksForListChange(this.simpleDTMCombo_Option2); // to make it call back again.
                    this.simpleDTMCombo_Option2.SetDropDownList(null, null);
                    Option2_obj.RegisterCallBacksForListChange(this.simpleDTMCombo_Option2);
                }

                // Uses the range objects from the previous UpdateCallbacks call. The call below
                // then rebinds them.
                this.dtmSle_Option3setting.SetShortToolTipText(GlobalHashTable.GetString(GlobalHashTable.GetString(this.Option3_Obj.ShortTip)));
                this.dtmSle_Option4setting.SetShortToolTipText(GlobalHashTable.GetString(GlobalHashTable.GetString(this.Option4_Obj.ShortTip)));
                this.simpleDTMCombo_Option1.SetShortToolTipText(GlobalHashTable.GetString("PT_A709"));
                simpleDTMCombo_Option2.SetShortToolTipText(GlobalHashTable.GetString("PT_A712"));
                UpdateCallbacks();
            }
            
		}
		/// <summary>
		/// Overrides the designer fonts: headings use 13pt bold Arial and every other control uses
		/// 10pt regular Arial.
		/// </summary>
		void UpdateFonts()
		{
			dtmSle_Option4setting.Font = new Font("Arial", 10F, FontStyle.Regular);
			simpleDTMCombo_Option1.Font = new Font("Arial", 10F, FontStyle.Regular);
			dtmSle_Option3setting.Font = new Font("Arial", 10F, FontStyle.Regular);
			label1.Font = new Font("Arial", 13F, FontStyle.Bold);
			simpleDTMCombo_Option2.Font = new Font("Arial", 10F, FontStyle.Regular);
			label9.Font = new Font("Arial", 13F, FontStyle.Bold);
			dtmLabel_to_Option3.Font = new Font("Arial", 10F, FontStyle.Regular);
			dtmLabel_from_Option3.Font = new Font("Arial", 10F, FontStyle.Regular);
			label7.Font = new Font("Arial", 10F, FontStyle.Regular);
			label8.Font = new Font("Arial", 10F, FontStyle.Regular);
			label6.Font = new Font("Arial", 13F, FontStyle.Bold);
			dtmLabel_to_Option4.Font = new Font("Arial", 10F, FontStyle.Regular);
			dtmLabel_from_Option4.Font = new Font("Arial", 10F, FontStyle.Regular);
			label5.Font = new Font("Arial", 10F, FontStyle.Regular);
			label4.Font = new Font("Arial", 10F, FontStyle.Regular);
			label3.Font = new Font("Arial", 13F, FontStyle.Bold);
		}
		/// <summary>
		/// Removes the same range callbacks as UnInit and also the combos' value callbacks. It
		/// leaves the combo lists filled.
		/// </summary>
		public void UnRegisterCallBacks()
		{
			if(Option4_Obj!= null && Option3_Obj != null)
			{
				Option4_Obj.UnRegisterCallBackForValue(this.dtmSle_Option4setting);
				Option4_Obj.UnRegisterCallBacksForMin(this.dtmLabel_from_Option4);
				Option4_Obj.UnRegisterCallBacksForMax(this.dtmLabel_to_Option4);
				Option3_Obj.UnRegisterCallBackForValue(this.dtmSle_Option3setting);
				Option3_Obj.UnRegisterCallBacksForMin(this.dtmLabel_from_Option3);
				Option3_Obj.UnRegisterCallBacksForMax(this.dtmLabel_to_Option3);
			}
			if(Option1_Obj != null)
			{
				Option1_Obj.UnRegisterCallBacksForListChange(this.simpleDTMCombo_Option1);
				Option1_Obj.UnRegisterCallBackForValue(this.simpleDTMCombo_Option1);
			}
			if(Option2_obj != null)
			{
				Option2_obj.UnRegisterCallBacksForListChange(this.simpleDTMCombo_Option2);
				Option2_obj.UnRegisterCallBackForValue(this.simpleDTMCombo_Option2);
			}

		}
		#region user level Changes
		/// <summary>
		/// A control whose object is not accessible becomes read-only with the Locked value type.
		/// Otherwise it is editable and takes the object's ValueType. A control whose object is
		/// null is left unchanged.
		/// </summary>
		public void UpdateForUserLevel()
		{
			
			if(Option1_Obj != null)
			{ 
				if(Option1_Obj.IsAccessible)
				{
					simpleDTMCombo_Option1.SetReadOnly(false);
					this.simpleDTMCombo_Option1.SetValueType(Option1_Obj.ValueType);
				}
				else
				{
					simpleDTMCombo_Option1.SetReadOnly(true);
					this.simpleDTMCombo_Option1.SetValueType(BaseConfigParam.eValueType.Locked);
				}
			}

			if(Option4_Obj != null)
			{ 
				if(Option4_Obj.IsAccessible)
				{
					dtmSle_Option4setting.SetReadOnly(false);
					this.dtmSle_Option4setting.SetValueType(Option4_Obj.ValueType);
				}
				else
				{
					dtmSle_Option4setting.SetReadOnly(true);
					this.dtmSle_Option4setting.SetValueType(BaseConfigParam.eValueType.Locked);
				}
			}
			if(Option3_Obj != null)
			{ 
				if(Option3_Obj.IsAccessible)
				{
					dtmSle_Option3setting.SetReadOnly(false);
					this.dtmSle_Option3setting.SetValueType(Option3_Obj.ValueType);
				}
				else
				{
					dtmSle_Option3setting.SetReadOnly(true);
					this.dtmSle_Option3setting.SetValueType(BaseConfigParam.eValueType.Locked);
				}
			}
			if(Option2_obj != null)
			{ 
				if(Option2_obj.IsAccessible)
				{
					simpleDTMCombo_Option2.SetReadOnly(false);
					this.simpleDTMCombo_Option2.SetValueType(Option2_obj.ValueType);
				}
				else
				{
					simpleDTMCombo_Option2.SetReadOnly(true);
					this.simpleDTMCombo_Option2.SetValueType(BaseConfigParam.eValueType.Locked);
				}
			}
			
		}
		#endregion
 
		private void DisplayImage()
		{
		}

		private void simpleDTMCombo_Option2_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
		}


		private void dtmSle_Option4setting_Enter(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Focusing the first combo calls DisplayImage, as its selection change does.
		/// </summary>
		private void simpleDTMCombo_Option1_Enter(object sender, System.EventArgs e)
		{
			DisplayImage();
		}

		private void dtmSle_Option3setting_Enter(object sender, System.EventArgs e)
		{
		}

	
		#region StubImplementation
		public void SetIsWizardChild(bool wizardChild)
		{
		}

		public void paint()
		{
		}

		public void udClose()
		{
		}
		#endregion 
    }
}
