/*
 * A parameter screen where the user picks an installation type from a list parameter and edits the
 * height and diameter for that type. The list value drives everything else: "2" binds the
 * Stillwell range parameters, and "1" or "0" bind the Nozzle ones. The bound parameters are
 * attached to one text box and two value labels per quantity, and "0" greys those controls out.
 * Init must run first: it fetches the list parameter, binds the range parameters through
 * UpdateCallbacks, then sets enabled state, texts, fonts and access. Text box edits are committed
 * on Leave or Enter key, with the old screen value recorded in the parent's history; entering a
 * field shows a picture in the right-hand box.
 */
namespace SELTEVAN
{
	/// <summary>
	/// Several public members below have empty bodies; they exist only to satisfy the base class
	/// and the two interfaces, so a change in this class does nothing there.
	/// </summary>
	public class InstallationType : com.obdavio.dtmgen.csguilib.UdBase, com.obdavio.dtmgen.DTMOm.IHandPaintedControlInterface, com.obdavio.dtmgen.DTMOm.IParamScreenInterface
	{
		/// <summary>
		/// Never assigned in InitializeComponent, so it stays null and the null check in Dispose
		/// skips it.
		/// </summary>
		private System.ComponentModel.Container components = null;

		private ExternalControls.SimpleDTMCombo simpleDTMCombo_InstallationType;

		private ExternalControls.DTMSle dtmSle_InstallationTypeHeight;

		private ExternalControls.DTMLabel dtmLabel_InstallationTypeDiameterRange;

		private ExternalControls.DTMLabel dtmLabel_InstallationTypeDiameterDefaultValue;

		private ExternalControls.DTMLabel dtmLabel_InstallationTypeHeightRange;

		private ExternalControls.DTMLabel dtmLabel_InstallationTypeHeightDefaultValue;

		private ExternalControls.DTMSle dtmSle_InstallationTypeDiameter;

		private System.Windows.Forms.Label label7;

		private System.Windows.Forms.Label label8;

		private System.Windows.Forms.Label label5;

		private System.Windows.Forms.Label label4;

		private System.Windows.Forms.PictureBox pictureBox_InstallationType;

		private System.Windows.Forms.Label label_installation_height;

		private System.Windows.Forms.Label label_installation_diameter;

		private System.Windows.Forms.Label label_installation_type;

		/// <summary>
		/// The range parameter currently bound to the height text box and its two labels. It is
		/// null until the first UpdateCallbacks and is replaced whenever the type changes, so the
		/// Leave handlers and UnRegisterCallBacks test it for null.
		/// </summary>
		private com.obdavio.dtmgen.DTMOm.RangeConfigParam cur_installation_height = null;

		/// <summary>
		/// Same role as cur_installation_height, for the diameter text box and labels.
		/// </summary>
		private com.obdavio.dtmgen.DTMOm.RangeConfigParam cur_installation_diameter = null;

		/// <summary>
		/// Fetched once in Init and kept for the control's lifetime. Its GuiVal string ("0", "1" or
		/// "2") is read by UpdateCallbacks, UpdateDisplayText and the Enter handlers to decide
		/// which parameters, texts and pictures apply.
		/// </summary>
		private com.obdavio.dtmgen.DTMOm.ListConfigParam installation_typeObj = null;

		/// <summary>
		/// Every use casts this to WinBase to reach retrieveFieldFirstLevel, the DTM install path
		/// and the global history.
		/// </summary>
		private com.obdavio.dtmgen.csguilib.McIntParent _Parent;

		private System.Windows.Forms.PictureBox pictureBox1;

		private System.Windows.Forms.PictureBox pictureBox2;

		private System.Windows.Forms.PictureBox pictureBox3;

		private System.Windows.Forms.PictureBox pictureBox4;

		private System.Windows.Forms.Panel panelSplitter;

		/// <summary>
		/// Sits right of panelSplitter; each Enter handler replaces its Image, and null clears it.
		/// </summary>
		private System.Windows.Forms.PictureBox pictureBox_for_bitmap;

		public InstallationType()
		{
			InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout: the label texts are left empty here and filled later by
		/// UpdateDisplayText and UpdateCallbacks, and most fonts are replaced by UpdateFonts. Only
		/// pictureBox1 to pictureBox4 take their images from the resources.
		/// </summary>
		private void InitializeComponent()
		{
			//注: ResourceManager 的已生成建立程序代码会自动擷取每个属性字串及表单的字串。如果您想要修改这些属性字串，请修改所附加的 .resx 档。
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(InstallationType));
			this.simpleDTMCombo_InstallationType = new ExternalControls.SimpleDTMCombo();
			this.dtmSle_InstallationTypeHeight = new ExternalControls.DTMSle();
			this.label_installation_type = new System.Windows.Forms.Label();
			this.dtmLabel_InstallationTypeDiameterRange = new ExternalControls.DTMLabel();
			this.dtmLabel_InstallationTypeDiameterDefaultValue = new ExternalControls.DTMLabel();
			this.label7 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.dtmLabel_InstallationTypeHeightRange = new ExternalControls.DTMLabel();
			this.dtmLabel_InstallationTypeHeightDefaultValue = new ExternalControls.DTMLabel();
			this.label5 = new System.Windows.Forms.Label();
			this.dtmSle_InstallationTypeDiameter = new ExternalControls.DTMSle();
			this.label4 = new System.Windows.Forms.Label();
			this.pictureBox_InstallationType = new System.Windows.Forms.PictureBox();
			this.label_installation_height = new System.Windows.Forms.Label();
			this.label_installation_diameter = new System.Windows.Forms.Label();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.pictureBox2 = new System.Windows.Forms.PictureBox();
			this.pictureBox3 = new System.Windows.Forms.PictureBox();
			this.pictureBox4 = new System.Windows.Forms.PictureBox();
			this.panelSplitter = new System.Windows.Forms.Panel();
			this.pictureBox_for_bitmap = new System.Windows.Forms.PictureBox();
			this.SuspendLayout();
			// 
			// simpleDTMCombo_InstallationType
			// 
			this.simpleDTMCombo_InstallationType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.simpleDTMCombo_InstallationType.Font = new System.Drawing.Font("Arial", 10F);
			this.simpleDTMCombo_InstallationType.Location = new System.Drawing.Point(186, 21);
			this.simpleDTMCombo_InstallationType.Name = "simpleDTMCombo_InstallationType";
			this.simpleDTMCombo_InstallationType.Size = new System.Drawing.Size(144, 24);
			this.simpleDTMCombo_InstallationType.TabIndex = 1;
			this.simpleDTMCombo_InstallationType.SelectedIndexChanged += new System.EventHandler(this.simpleDTMCombo_InstallationType_SelectedIndexChanged);
			this.simpleDTMCombo_InstallationType.Enter += new System.EventHandler(this.simpleDTMCombo_InstallationType_Enter);
			// 
			// dtmSle_InstallationTypeHeight
			// 
			this.dtmSle_InstallationTypeHeight.Location = new System.Drawing.Point(186, 94);
			this.dtmSle_InstallationTypeHeight.Name = "dtmSle_InstallationTypeHeight";
			this.dtmSle_InstallationTypeHeight.OnEnterKeyPressed = null;
			this.dtmSle_InstallationTypeHeight.Size = new System.Drawing.Size(219, 24);
			this.dtmSle_InstallationTypeHeight.TabIndex = 5;
			this.dtmSle_InstallationTypeHeight.EnterKeyPressed += new System.EventHandler(this.dtmSle_InstallationTypeHeight_EnterKeyPressed);
			this.dtmSle_InstallationTypeHeight.Enter += new System.EventHandler(this.dtmSle_InstallationTypeHeight_Enter);
			this.dtmSle_InstallationTypeHeight.Leave += new System.EventHandler(this.dtmSle_InstallationTypeHeight_Leave);
			// 
			// label_installation_type
			// 
			this.label_installation_type.Location = new System.Drawing.Point(21, 21);
			this.label_installation_type.Name = "label_installation_type";
			this.label_installation_type.Size = new System.Drawing.Size(152, 24);
			this.label_installation_type.TabIndex = 0;
			// 
			// dtmLabel_InstallationTypeDiameterRange
			// 
			this.dtmLabel_InstallationTypeDiameterRange.Location = new System.Drawing.Point(186, 282);
			this.dtmLabel_InstallationTypeDiameterRange.Name = "dtmLabel_InstallationTypeDiameterRange";
			this.dtmLabel_InstallationTypeDiameterRange.Size = new System.Drawing.Size(136, 16);
			this.dtmLabel_InstallationTypeDiameterRange.TabIndex = 15;
			// 
			// dtmLabel_InstallationTypeDiameterDefaultValue
			// 
			this.dtmLabel_InstallationTypeDiameterDefaultValue.Location = new System.Drawing.Point(186, 258);
			this.dtmLabel_InstallationTypeDiameterDefaultValue.Name = "dtmLabel_InstallationTypeDiameterDefaultValue";
			this.dtmLabel_InstallationTypeDiameterDefaultValue.Size = new System.Drawing.Size(134, 16);
			this.dtmLabel_InstallationTypeDiameterDefaultValue.TabIndex = 13;
			// 
			// label7
			// 
			this.label7.Location = new System.Drawing.Point(46, 282);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(88, 16);
			this.label7.TabIndex = 14;
			// 
			// label8
			// 
			this.label8.Location = new System.Drawing.Point(46, 258);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(112, 16);
			this.label8.TabIndex = 12;
			// 
			// dtmLabel_InstallationTypeHeightRange
			// 
			this.dtmLabel_InstallationTypeHeightRange.Location = new System.Drawing.Point(186, 150);
			this.dtmLabel_InstallationTypeHeightRange.Name = "dtmLabel_InstallationTypeHeightRange";
			this.dtmLabel_InstallationTypeHeightRange.Size = new System.Drawing.Size(136, 16);
			this.dtmLabel_InstallationTypeHeightRange.TabIndex = 9;
			// 
			// dtmLabel_InstallationTypeHeightDefaultValue
			// 
			this.dtmLabel_InstallationTypeHeightDefaultValue.Location = new System.Drawing.Point(186, 126);
			this.dtmLabel_InstallationTypeHeightDefaultValue.Name = "dtmLabel_InstallationTypeHeightDefaultValue";
			this.dtmLabel_InstallationTypeHeightDefaultValue.Size = new System.Drawing.Size(134, 16);
			this.dtmLabel_InstallationTypeHeightDefaultValue.TabIndex = 7;
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(46, 150);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(88, 16);
			this.label5.TabIndex = 8;
			// 
			// dtmSle_InstallationTypeDiameter
			// 
			this.dtmSle_InstallationTypeDiameter.Location = new System.Drawing.Point(186, 224);
			this.dtmSle_InstallationTypeDiameter.Name = "dtmSle_InstallationTypeDiameter";
			this.dtmSle_InstallationTypeDiameter.OnEnterKeyPressed = null;
			this.dtmSle_InstallationTypeDiameter.Size = new System.Drawing.Size(219, 24);
			this.dtmSle_InstallationTypeDiameter.TabIndex = 11;
			this.dtmSle_InstallationTypeDiameter.EnterKeyPressed += new System.EventHandler(this.dtmSle_InstallationTypeDiameter_EnterKeyPressed);
			this.dtmSle_InstallationTypeDiameter.Enter += new System.EventHandler(this.dtmSle_InstallationTypeDiameter_Enter);
			this.dtmSle_InstallationTypeDiameter.Leave += new System.EventHandler(this.dtmSle_InstallationTypeDiameter_Leave);
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(46, 126);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(112, 16);
			this.label4.TabIndex = 6;
			// 
			// pictureBox_InstallationType
			// 
			this.pictureBox_InstallationType.Location = new System.Drawing.Point(381, 21);
			this.pictureBox_InstallationType.Name = "pictureBox_InstallationType";
			this.pictureBox_InstallationType.Size = new System.Drawing.Size(24, 24);
			this.pictureBox_InstallationType.TabIndex = 61;
			this.pictureBox_InstallationType.TabStop = false;
			// 
			// label_installation_height
			// 
			this.label_installation_height.Location = new System.Drawing.Point(21, 94);
			this.label_installation_height.Name = "label_installation_height";
			this.label_installation_height.Size = new System.Drawing.Size(152, 24);
			this.label_installation_height.TabIndex = 4;
			// 
			// label_installation_diameter
			// 
			this.label_installation_diameter.Location = new System.Drawing.Point(21, 214);
			this.label_installation_diameter.Name = "label_installation_diameter";
			this.label_installation_diameter.Size = new System.Drawing.Size(143, 36);
			this.label_installation_diameter.TabIndex = 10;
			// 
			// pictureBox1
			// 
			this.pictureBox1.Image = ((System.Drawing.Bitmap)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.Location = new System.Drawing.Point(21, 126);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(16, 16);
			this.pictureBox1.TabIndex = 132;
			this.pictureBox1.TabStop = false;
			// 
			// pictureBox2
			// 
			this.pictureBox2.Image = ((System.Drawing.Bitmap)(resources.GetObject("pictureBox2.Image")));
			this.pictureBox2.Location = new System.Drawing.Point(21, 258);
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Size = new System.Drawing.Size(16, 16);
			this.pictureBox2.TabIndex = 133;
			this.pictureBox2.TabStop = false;
			// 
			// pictureBox3
			// 
			this.pictureBox3.Image = ((System.Drawing.Bitmap)(resources.GetObject("pictureBox3.Image")));
			this.pictureBox3.Location = new System.Drawing.Point(21, 150);
			this.pictureBox3.Name = "pictureBox3";
			this.pictureBox3.Size = new System.Drawing.Size(16, 16);
			this.pictureBox3.TabIndex = 134;
			this.pictureBox3.TabStop = false;
			// 
			// pictureBox4
			// 
			this.pictureBox4.Image = ((System.Drawing.Bitmap)(resources.GetObject("pictureBox4.Image")));
			this.pictureBox4.Location = new System.Drawing.Point(21, 282);
			this.pictureBox4.Name = "pictureBox4";
			this.pictureBox4.Size = new System.Drawing.Size(16, 16);
			this.pictureBox4.TabIndex = 135;
			this.pictureBox4.TabStop = false;
			// 
			// panelSplitter
			// 
			this.panelSplitter.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(203)), ((System.Byte)(225)), ((System.Byte)(241)));
			this.panelSplitter.Location = new System.Drawing.Point(415, 0);
			this.panelSplitter.Name = "panelSplitter";
			this.panelSplitter.Size = new System.Drawing.Size(5, 520);
			this.panelSplitter.TabIndex = 158;
			// 
			// pictureBox_for_bitmap
			// 
			this.pictureBox_for_bitmap.Location = new System.Drawing.Point(422, 0);
			this.pictureBox_for_bitmap.Name = "pictureBox_for_bitmap";
			this.pictureBox_for_bitmap.Size = new System.Drawing.Size(160, 280);
			this.pictureBox_for_bitmap.TabIndex = 159;
			this.pictureBox_for_bitmap.TabStop = false;
			// 
			// InstallationType
			// 
			this.BackColor = System.Drawing.SystemColors.Window;
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.pictureBox_for_bitmap,
																		  this.panelSplitter,
																		  this.pictureBox4,
																		  this.pictureBox3,
																		  this.pictureBox2,
																		  this.pictureBox1,
																		  this.label_installation_diameter,
																		  this.label_installation_height,
																		  this.pictureBox_InstallationType,
																		  this.simpleDTMCombo_InstallationType,
																		  this.dtmSle_InstallationTypeHeight,
																		  this.label_installation_type,
																		  this.dtmLabel_InstallationTypeDiameterRange,
																		  this.dtmLabel_InstallationTypeDiameterDefaultValue,
																		  this.label7,
																		  this.label8,
																		  this.dtmLabel_InstallationTypeHeightRange,
																		  this.dtmLabel_InstallationTypeHeightDefaultValue,
																		  this.label5,
																		  this.dtmSle_InstallationTypeDiameter,
																		  this.label4});
			this.Name = "InstallationType";
			this.Size = new System.Drawing.Size(586, 513);
			this.ResumeLayout(false);

		}

		/// <summary>
		/// Order matters. installation_typeObj must exist before UpdateCallbacks reads its GuiVal,
		/// and UpdateCallbacks must run before UpdateForUserLevel, which skips any range parameter
		/// that is still null.
		/// </summary>
		public override void Init(com.obdavio.dtmgen.csguilib.McIntParent Parent, string ScreenTitle)
		{
			this._Parent = Parent;
			_ScreenTitle = ScreenTitle;
			// The explicit cast throws if the "InstallationType" field under "ConfigData" is some
			// other parameter type.
			installation_typeObj = (com.obdavio.dtmgen.DTMOm.ListConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)_Parent).retrieveFieldFirstLevel("ConfigData", "InstallationType");
			// Every control gets GlobalHashTable.GetString as its string lookup; the combo is also
			// given the small picture box beside it.
			this.simpleDTMCombo_InstallationType.Init(_Parent, pictureBox_InstallationType, null, new com.obdavio.dtmgen.DTMOm.ListConfigParam.StringDelegate(GlobalHashTable.GetString));
			this.dtmSle_InstallationTypeHeight.Init(_Parent, new com.obdavio.dtmgen.DTMOm.ListConfigParam.StringDelegate(GlobalHashTable.GetString));
			this.dtmSle_InstallationTypeDiameter.Init(_Parent, new com.obdavio.dtmgen.DTMOm.ListConfigParam.StringDelegate(GlobalHashTable.GetString));
			installation_typeObj.RegisterCallBacksForListChange(simpleDTMCombo_InstallationType);
			installation_typeObj.RegisterCallBacksForValue(simpleDTMCombo_InstallationType);
			UpdateCallbacks();
			// Only the exact string "0" disables the height and diameter controls; "1", "2" or
			// anything else enables them.
			if (installation_typeObj.GuiVal != "0")
			{
				MakeOtherControlsEnabled(true);
			}
			else
			{
				MakeOtherControlsEnabled(false);
			}
			UpdateDisplayText();
			UpdateFonts();
			UpdateForUserLevel();
		}
		/// <summary>
		/// Leaves the type combo and its picture box untouched, so the user can still pick a
		/// non-zero type again after choosing "0".
		/// </summary>
		private void MakeOtherControlsEnabled(bool value)
		{
			this.pictureBox2.Enabled = value;
			this.pictureBox3.Enabled = value;
			this.pictureBox4.Enabled = value;
			this.label4.Enabled = value;
			this.label5.Enabled = value;
			this.label7.Enabled = value;
			this.label8.Enabled = value;
			this.label_installation_diameter.Enabled = value;
			this.label_installation_height.Enabled = value;
			this.dtmLabel_InstallationTypeDiameterDefaultValue.Enabled = value;
			this.dtmLabel_InstallationTypeDiameterRange.Enabled = value;
			this.dtmLabel_InstallationTypeHeightDefaultValue.Enabled = value;
			this.dtmLabel_InstallationTypeHeightRange.Enabled = value;
			this.dtmSle_InstallationTypeDiameter.Enabled = value;
			this.dtmSle_InstallationTypeHeight.Enabled = value;
		}

		public void UpdateControl(System.Object sender)
		{
		}

		/// <summary>
		/// Rebinds the height and diameter controls to the parameters of the current type, then
		/// sets the two bold captions to match.
		/// </summary>
		public void UpdateCallbacks()
		{
			// Detaching before the fields are overwritten keeps the old parameter from still
			// pushing values into controls that now belong to another one.
			if (cur_installation_height != null)
			{
				cur_installation_height.UnRegisterCallBackForValue(dtmSle_InstallationTypeHeight);
				cur_installation_height.UnRegisterCallBacksForMin(dtmLabel_InstallationTypeHeightDefaultValue);
				cur_installation_height.UnRegisterCallBacksForMax(dtmLabel_InstallationTypeHeightRange);
			}

			if (cur_installation_diameter != null)
			{
				cur_installation_diameter.UnRegisterCallBackForValue(dtmSle_InstallationTypeDiameter);
				cur_installation_diameter.UnRegisterCallBacksForMin(dtmLabel_InstallationTypeDiameterDefaultValue);
				cur_installation_diameter.UnRegisterCallBacksForMax(dtmLabel_InstallationTypeDiameterRange);
			}
			string installation_selection = installation_typeObj.GuiVal;
			// Example: GuiVal "2" binds StillwellHeight and StillwellDiameter; "1" or "0" bind
			// Nozzle_Height and NozzleDiameter; any other value keeps whatever the fields already
			// held.
			if (installation_selection == "2")
			{
				// Stillwell Instrument
				cur_installation_height = (com.obdavio.dtmgen.DTMOm.RangeConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)_Parent).retrieveFieldFirstLevel("ConfigData", "StillwellHeight");
				cur_installation_height.RegisterCallBacksForValue(dtmSle_InstallationTypeHeight);
				cur_installation_diameter = (com.obdavio.dtmgen.DTMOm.RangeConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)_Parent).retrieveFieldFirstLevel("ConfigData", "StillwellDiameter");
				cur_installation_diameter.RegisterCallBacksForValue(dtmSle_InstallationTypeDiameter);
			}
			else if (installation_selection == "1" || installation_selection == "0")
			{
				// Nozzle Installation
				cur_installation_height = (com.obdavio.dtmgen.DTMOm.RangeConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)_Parent).retrieveFieldFirstLevel("ConfigData", "Nozzle_Height");
				cur_installation_height.RegisterCallBacksForValue(dtmSle_InstallationTypeHeight);
				cur_installation_diameter = (com.obdavio.dtmgen.DTMOm.RangeConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)_Parent).retrieveFieldFirstLevel("ConfigData", "NozzleDiameter");
				cur_installation_diameter.RegisterCallBacksForValue(dtmSle_InstallationTypeDiameter);
			}
			// Min and max are registered after the branches for every selection, using whichever
			// parameters the fields now hold. The min value goes to the default-value label and
			// the max to the range label.
			cur_installation_height.RegisterCallBacksForMin(dtmLabel_InstallationTypeHeightDefaultValue);
			cur_installation_height.RegisterCallBacksForMax(dtmLabel_InstallationTypeHeightRange);
			cur_installation_diameter.RegisterCallBacksForMin(dtmLabel_InstallationTypeDiameterDefaultValue);
			cur_installation_diameter.RegisterCallBacksForMax(dtmLabel_InstallationTypeDiameterRange);

			// Same caption choice as UpdateDisplayText: only "2" gets the Stillwell texts, and
			// every other value gets the Nozzle texts.
			if (installation_selection == "1")
			{
				this.label_installation_height.Text = GlobalHashTable.GetString("PL_Nozzle_Height");
				this.label_installation_diameter.Text = GlobalHashTable.GetString("PL_Inner_Nozzle_Diameter");
			}
			else if (installation_selection == "2")
			{
				this.label_installation_height.Text = GlobalHashTable.GetString("PL_Stillwell_Height");
				this.label_installation_diameter.Text = GlobalHashTable.GetString("PL_Inner_Stillwell_Diameter");
			}
			else
			{
				this.label_installation_height.Text = GlobalHashTable.GetString("PL_Nozzle_Height");
				this.label_installation_diameter.Text = GlobalHashTable.GetString("PL_Inner_Nozzle_Diameter");
			}
		}

		/// <summary>
		/// Fetches the list parameter again instead of using installation_typeObj. It writes the
		/// combo's value only when it differs from GuiVal, first adding the old ScreenVal to the
		/// parent's history so the change can be traced back.
		/// </summary>
		private void simpleDTMCombo_InstallationType_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			com.obdavio.dtmgen.DTMOm.ListConfigParam installation_selection = (com.obdavio.dtmgen.DTMOm.ListConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)_Parent).retrieveFieldFirstLevel("ConfigData", "InstallationType");

			System.Object selectedObj = this.simpleDTMCombo_InstallationType.SelectedValue;
			// Only a selected value whose runtime type is exactly string is written; any other
			// type skips the write but still updates the enabled state below.
			if (selectedObj.GetType() == System.Type.GetType("System.String"))
			{
				//the check for installation_selection.GuiVal != selectedObj.ToString() is required
				// because the register for value temporarily sets the cur_user_level to -1.
				// Thus for the register, we do not like it to go through the entire process
				// of adding to history and setting the new value. In other cases, this check
				// would have been unnecessary.
				if (installation_selection.GuiVal != selectedObj.ToString())
				{
					((com.obdavio.dtmgen.csguilib.WinBase)_Parent).MainDTMObject.GlobalData.ParamScreenHistory.Add(installation_selection, installation_selection.ScreenVal);
					installation_selection.SetScreenValFromControl(selectedObj.ToString());
				}
			}
			// The decision reads the parameter's GuiVal after the write, not the combo's value, so
			// it follows whatever the parameter accepted.
			string installation_type = installation_selection.GuiVal;
			// For "0" the controls are only disabled; UpdateCallbacks is not called, so the
			// previous bindings stay attached.
			if (installation_type == "0")
			{
				MakeOtherControlsEnabled(false);
			}
			else
			{
				MakeOtherControlsEnabled(true);
				UpdateCallbacks();
			}
		}

		/// <summary>
		/// Commits the height text only when a parameter is bound and the text differs from its
		/// ScreenVal. Example: ScreenVal "100" and text "120" add "100" to history and then set
		/// "120"; text "100" does nothing.
		/// </summary>
		private void dtmSle_InstallationTypeHeight_Leave(object sender, System.EventArgs e)
		{
			if ((cur_installation_height != null) && (cur_installation_height.ScreenVal != dtmSle_InstallationTypeHeight.GetText()))
			{
				((com.obdavio.dtmgen.csguilib.WinBase)_Parent).MainDTMObject.GlobalData.ParamScreenHistory.Add(cur_installation_height, cur_installation_height.ScreenVal);
				cur_installation_height.SetScreenValFromControl(dtmSle_InstallationTypeHeight.GetText());
			}
		}

		/// <summary>
		/// Same commit rule as the height handler, applied to the diameter parameter and text box.
		/// </summary>
		private void dtmSle_InstallationTypeDiameter_Leave(object sender, System.EventArgs e)
		{
			if ((cur_installation_diameter != null) && (cur_installation_diameter.ScreenVal != dtmSle_InstallationTypeDiameter.GetText()))
			{
				((com.obdavio.dtmgen.csguilib.WinBase)_Parent).MainDTMObject.GlobalData.ParamScreenHistory.Add(cur_installation_diameter, cur_installation_diameter.ScreenVal);
				cur_installation_diameter.SetScreenValFromControl(dtmSle_InstallationTypeDiameter.GetText());
			}
		}

		/// <summary>
		/// Undoes every registration made by Init and UpdateCallbacks. The cur_ fields are not
		/// reset, so a later UpdateCallbacks would unregister from the same parameters again.
		/// </summary>
		public override void UnRegisterCallBacks()
		{
			if (cur_installation_height != null)
			{
				cur_installation_height.UnRegisterCallBackForValue(dtmSle_InstallationTypeHeight);
				cur_installation_height.UnRegisterCallBacksForMin(dtmLabel_InstallationTypeHeightDefaultValue);
				cur_installation_height.UnRegisterCallBacksForMax(dtmLabel_InstallationTypeHeightRange);
			}

			if (cur_installation_diameter != null)
			{
				cur_installation_diameter.UnRegisterCallBackForValue(dtmSle_InstallationTypeDiameter);
				cur_installation_diameter.UnRegisterCallBacksForMin(dtmLabel_InstallationTypeDiameterDefaultValue);
				cur_installation_diameter.UnRegisterCallBacksForMax(dtmLabel_InstallationTypeDiameterRange);
			}

			if (installation_typeObj != null)
			{
				installation_typeObj.UnRegisterCallBacksForListChange(simpleDTMCombo_InstallationType);
				installation_typeObj.UnRegisterCallBackForValue(simpleDTMCombo_InstallationType);
			}

		}

		/// <summary>
		/// label4 and label8 hold "from" and label5 and label7 hold "to"; they sit on the height
		/// rows (y 126, 150) and the diameter rows (y 258, 282). The captions are skipped while
		/// installation_typeObj is still null.
		/// </summary>
		public override void UpdateDisplayText()
		{
			this.label_installation_type.Text = GlobalHashTable.GetString("PL_Installation_Type");
			this.label4.Text = GlobalHashTable.GetString("MISC_from");
			this.label5.Text = GlobalHashTable.GetString("MISC_to");
			this.label8.Text = GlobalHashTable.GetString("MISC_from");
			this.label7.Text = GlobalHashTable.GetString("MISC_to");
			if (this.installation_typeObj != null)
			{
				if (this.installation_typeObj.GuiVal == "1")
				{
					this.label_installation_height.Text = GlobalHashTable.GetString("PL_Nozzle_Height");
					this.label_installation_diameter.Text = GlobalHashTable.GetString("PL_Inner_Nozzle_Diameter");
				}
				else if (installation_typeObj.GuiVal == "2")
				{
					this.label_installation_height.Text = GlobalHashTable.GetString("PL_Stillwell_Height");
					this.label_installation_diameter.Text = GlobalHashTable.GetString("PL_Inner_Stillwell_Diameter");
				}
				else
				{
					this.label_installation_height.Text = GlobalHashTable.GetString("PL_Nozzle_Height");
					this.label_installation_diameter.Text = GlobalHashTable.GetString("PL_Inner_Nozzle_Diameter");
				}
			}
		}

		/// <summary>
		/// For each bound parameter, an accessible one makes its control editable with the
		/// parameter's own ValueType; otherwise the control is read-only and shown as Locked. Null
		/// parameters are skipped, so this must follow UpdateCallbacks.
		/// </summary>
		public override void UpdateForUserLevel()
		{
			if (this.installation_typeObj != null)
			{
				if (this.installation_typeObj.IsAccessible)
				{
					this.simpleDTMCombo_InstallationType.SetReadOnly(false);
					this.simpleDTMCombo_InstallationType.SetValueType(installation_typeObj.ValueType);
				}
				else
				{
					this.simpleDTMCombo_InstallationType.SetReadOnly(true);
					this.simpleDTMCombo_InstallationType.SetValueType(com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.Locked);
				}
			}
			if (this.cur_installation_height != null)
			{
				if (this.cur_installation_height.IsAccessible)
				{
					this.dtmSle_InstallationTypeHeight.SetReadOnly(false);
					this.dtmSle_InstallationTypeHeight.SetValueType(cur_installation_height.ValueType);
				}
				else
				{
					this.dtmSle_InstallationTypeHeight.SetReadOnly(true);
					this.dtmSle_InstallationTypeHeight.SetValueType(com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.Locked);
				}
			}
			if (this.cur_installation_diameter != null)
			{
				if (this.cur_installation_diameter.IsAccessible)
				{
					this.dtmSle_InstallationTypeDiameter.SetReadOnly(false);
					this.dtmSle_InstallationTypeDiameter.SetValueType(cur_installation_diameter.ValueType);
				}
				else
				{
					this.dtmSle_InstallationTypeDiameter.SetReadOnly(true);
					this.dtmSle_InstallationTypeDiameter.SetValueType(com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.Locked);
				}
			}
		}

		/// <summary>
		/// Overrides the designer fonts: bold 13pt for the three captions and regular 10pt Arial
		/// for the rest. New Font objects are created on each call.
		/// </summary>
		private void UpdateFonts()
		{
			this.label_installation_type.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Bold);
			this.label_installation_diameter.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Bold);
			this.label_installation_height.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Bold);
			this.label4.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
			this.label5.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
			this.label7.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
			this.label8.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
			this.dtmSle_InstallationTypeDiameter.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
			this.dtmSle_InstallationTypeHeight.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
			this.simpleDTMCombo_InstallationType.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
			this.dtmLabel_InstallationTypeDiameterDefaultValue.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
			this.dtmLabel_InstallationTypeDiameterRange.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
			this.dtmLabel_InstallationTypeHeightDefaultValue.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
			this.dtmLabel_InstallationTypeHeightRange.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
		}

        /// <summary>
        /// Empties the combo's drop-down by passing null for both arguments.
        /// </summary>
        public override void UnInit()
        {
            this.simpleDTMCombo_InstallationType.SetDropDownList(null, null);
        }

        /// <summary>
        /// Builds the image folder from DTMInstalledPath plus "/Images/" and asks the conversion
        /// helper for a picture of the height parameter. For "0" or any value other than "1" or
        /// "2", curBitmap stays null and the picture box is cleared.
        /// </summary>
        private void dtmSle_InstallationTypeHeight_Enter(object sender, System.EventArgs e)
        {
            System.Drawing.Bitmap curBitmap = null;
            UserDTMConversion conversion = (UserDTMConversion)UserDTMConversion.GetUserDTMConversion();
            string navCurrent = ((com.obdavio.dtmgen.csguilib.WinBase)_Parent).DTMInstalledPath + "/Images/";
            if (installation_typeObj.GuiVal == "1")
            {
                // Looked up by name again rather than through cur_installation_height, so the
                // picture follows the type even if the bindings are stale.
                com.obdavio.dtmgen.DTMOm.BaseConfigParam baseConfigParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)_Parent).retrieveFieldFirstLevel("ConfigData", "Nozzle_Height");
                curBitmap = conversion.DrawImageInScreen(baseConfigParam, navCurrent);
            }
            else if (installation_typeObj.GuiVal == "2")
            {
                com.obdavio.dtmgen.DTMOm.BaseConfigParam selectedObject = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)_Parent).retrieveFieldFirstLevel("ConfigData", "StillwellHeight");
                curBitmap = conversion.DrawImageInScreen(selectedObject, navCurrent);
            }

            pictureBox_for_bitmap.Image = curBitmap;
        }

        /// <summary>
        /// Mirrors the height Enter handler with NozzleDiameter and StillwellDiameter; other type
        /// values again clear the picture.
        /// </summary>
        private void dtmSle_InstallationTypeDiameter_Enter(object sender, System.EventArgs e)
        {
            System.Drawing.Bitmap curBitmap = null;
            UserDTMConversion conversion = (UserDTMConversion)UserDTMConversion.GetUserDTMConversion();
            string navCurrent = ((com.obdavio.dtmgen.csguilib.WinBase)_Parent).DTMInstalledPath + "/Images/";
            if (installation_typeObj.GuiVal == "1")
            {
                com.obdavio.dtmgen.DTMOm.BaseConfigParam baseConfigParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)_Parent).retrieveFieldFirstLevel("ConfigData", "NozzleDiameter");
                curBitmap = conversion.DrawImageInScreen(baseConfigParam, navCurrent);
            }
            else if (installation_typeObj.GuiVal == "2")
            {
                com.obdavio.dtmgen.DTMOm.BaseConfigParam selectedObject = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)((com.obdavio.dtmgen.csguilib.WinBase)_Parent).retrieveFieldFirstLevel("ConfigData", "StillwellDiameter");
                curBitmap = conversion.DrawImageInScreen(selectedObject, navCurrent);
            }
            pictureBox_for_bitmap.Image = curBitmap;
        }
        /// <summary>
        /// Loads Default_DTM.bmp from the images folder on every entry. The colour of pixel (1, 1)
        /// is treated as background and made transparent.
        /// </summary>
        private void simpleDTMCombo_InstallationType_Enter(object sender, System.EventArgs e)
        {
            string navCurrent = ((com.obdavio.dtmgen.csguilib.WinBase)_Parent).DTMInstalledPath + "/Images/";
            System.Drawing.Bitmap curBitmap = new System.Drawing.Bitmap(navCurrent + "Default_DTM.bmp");
            System.Drawing.Color color = curBitmap.GetPixel(1, 1);
            curBitmap.MakeTransparent(color);
            pictureBox_for_bitmap.Image = curBitmap;
        }

        /// <summary>
        /// The Enter key reuses the Leave logic so a value commits without moving focus; pressing
        /// it again with unchanged text adds nothing to history.
        /// </summary>
        private void dtmSle_InstallationTypeHeight_EnterKeyPressed(object sender, System.EventArgs e)
        {
            dtmSle_InstallationTypeHeight_Leave(sender, e);
        }

        /// <summary>
        /// Diameter counterpart of the Enter key handler above.
        /// </summary>
        private void dtmSle_InstallationTypeDiameter_EnterKeyPressed(object sender, System.EventArgs e)
        {
            dtmSle_InstallationTypeDiameter_Leave(sender, e);
        }

        /// <summary>
        /// Ignores its argument, so wizard membership has no effect on this screen.
        /// </summary>
        public void SetIsWizardChild(bool wizardChild)
        {
            return;
        }

        public override void paint()
        {

        }

		public override void udClose()
		{
			
		}

	}
}
