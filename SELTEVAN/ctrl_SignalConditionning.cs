/*
 * A parameter screen that binds three settings from the parent's "ConfigData" group to edit
 * controls: a filter type list to a combo box, and two range parameters (peak detection count and
 * filter size) to edit fields with min/max labels. Init must run first: it stores the parent,
 * binds the combo, registers the range bindings through UpdateCallbacks, then sets the enable
 * state, texts, fonts and read-only state. User edits flow back through the combo's selection
 * handler and the edit fields' Leave and Enter-key handlers, which push the old screen value into
 * ParamScreenHistory before writing the new one. The filter size row is enabled when the filter
 * type's GuiVal is "2" and disabled for any other value. UnRegisterCallBacks detaches all the
 * bindings made here.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.Resources;
using ExternalControls;
using NS_DTMGraphControl;
using com.obdavio.dtmgen.csguilib;
using com.obdavio.dtmgen.DTMOm;

namespace SELTEVAN
{
	/// <summary>
	/// Summary description for ctrl_SignalConditionning.
	/// </summary>
	public class ctrl_SignalConditionning :  UdBase  ,
		com.obdavio.dtmgen.DTMOm.IHandPaintedControlInterface, com.obdavio.dtmgen.DTMOm.IParamScreenInterface
	{
		private System.Windows.Forms.PictureBox pictureBox_FilterType;

		/// <summary>
		/// Set in Init and used by every handler to fetch parameters and reach the undo history, so
		/// no handler may run before Init.
		/// </summary>
		private McIntParent _Parent;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label_filter_type;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label_peak_detection_count;
        private System.Windows.Forms.Label label_filter_size;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.Panel panelSplitter;
        private System.Windows.Forms.PictureBox pictureBox_for_bitmap;
        private SimpleDTMCombo simpleDTMCombo_FilterType;
        private DTMSle dtm_Sle_PeakDetectionCount;
        private DTMLabel dtmLabel_PeakDetectionCount_MinValue;
        private DTMLabel dtmLabel_PeakDetectionCount_MaxValue;
        private DTMLabel dtmLabel_FilterSize_MaxValue;
        private DTMLabel dtmLabel_FilterSize_MinValue;
        private DTMSle dtm_Sle_FilterSize;
        /// <summary>
        /// Placed on the same bounds as the filter type combo; when GlobalVar.NewDependencies is
        /// false the combo and its picture are hidden and this label is shown in their place.
        /// </summary>
        private Label label_Function1_Notsupported;
        /// <summary>
        /// Shares the filter size edit field's bounds and is shown instead of it, its min/max
        /// labels and its from/to labels when GlobalVar.NewDependencies is false.
        /// </summary>
        private Label label_Function2_Notsupported;
        private System.ComponentModel.Container components = null;

		#region ****************V A R I A B L E S****************
        /// <summary>
        /// Holds the parameter the peak count controls are currently registered with, so the next
        /// UpdateCallbacks or UnRegisterCallBacks can detach them; null until UpdateCallbacks first
        /// runs.
        /// </summary>
        private RangeConfigParam cur_peak_detection_count = null;
        private RangeConfigParam cur_filter_size = null;
        /// <summary>
        /// Fetched once in Init and kept so UpdateForUserLevel and UnRegisterCallBacks can reach
        /// the same object the combo was registered with.
        /// </summary>
        private ListConfigParam FilterTypeObj = null;
	
		#endregion

		#region ****************C O N S T R U C T O R / D E S T R U C T O R ****************
		public ctrl_SignalConditionning()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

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

		#endregion

		#region ****************C o d e   G e n e r a t e d   b y  W i n d o w s   F o r m s   D e s i g n e r****************
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctrl_SignalConditionning));
            this.simpleDTMCombo_FilterType = new ExternalControls.SimpleDTMCombo();
            this.dtm_Sle_PeakDetectionCount = new ExternalControls.DTMSle();
            this.label_filter_type = new System.Windows.Forms.Label();
            this.dtmLabel_PeakDetectionCount_MinValue = new ExternalControls.DTMLabel();
            this.dtmLabel_PeakDetectionCount_MaxValue = new ExternalControls.DTMLabel();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.dtmLabel_FilterSize_MaxValue = new ExternalControls.DTMLabel();
            this.dtmLabel_FilterSize_MinValue = new ExternalControls.DTMLabel();
            this.label5 = new System.Windows.Forms.Label();
            this.dtm_Sle_FilterSize = new ExternalControls.DTMSle();
            this.label4 = new System.Windows.Forms.Label();
            this.pictureBox_FilterType = new System.Windows.Forms.PictureBox();
            this.label_peak_detection_count = new System.Windows.Forms.Label();
            this.label_filter_size = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.panelSplitter = new System.Windows.Forms.Panel();
            this.pictureBox_for_bitmap = new System.Windows.Forms.PictureBox();
            this.label_Function1_Notsupported = new System.Windows.Forms.Label();
            this.label_Function2_Notsupported = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // simpleDTMCombo_FilterType
            // 
            this.simpleDTMCombo_FilterType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.simpleDTMCombo_FilterType.Font = new System.Drawing.Font("Arial", 10F);
            this.simpleDTMCombo_FilterType.Location = new System.Drawing.Point(186, 21);
            this.simpleDTMCombo_FilterType.Name = "simpleDTMCombo_FilterType";
            this.simpleDTMCombo_FilterType.Size = new System.Drawing.Size(144, 24);
            this.simpleDTMCombo_FilterType.TabIndex = 1;
            this.simpleDTMCombo_FilterType.SelectedIndexChanged += new System.EventHandler(this.simpleDTMCombo_FilterType_SelectedIndexChanged);
            this.simpleDTMCombo_FilterType.Enter += new System.EventHandler(this.simpleDTMCombo_FilterType_Enter);
            this.label_Function1_Notsupported.Location = new System.Drawing.Point(186, 21);
            this.label_Function1_Notsupported.Name = "label_Function1_Notsupported";
            this.label_Function1_Notsupported.Size = new System.Drawing.Size(144, 24);
            
            if (GlobalVar.NewDependencies)
            {
                this.simpleDTMCombo_FilterType.Visible = true;
                this.label_Function1_Notsupported.Visible = false;
                this.pictureBox_FilterType.Visible = true;
            }
            else
            {
                this.simpleDTMCombo_FilterType.Visible = false;
                this.label_Function1_Notsupported.Visible = true;
                this.pictureBox_FilterType.Visible = false;
            }
            // 
            // dtm_Sle_PeakDetectionCount
            // 
            this.dtm_Sle_PeakDetectionCount.Location = new System.Drawing.Point(186, 96);
            this.dtm_Sle_PeakDetectionCount.Name = "dtm_Sle_PeakDetectionCount";
            this.dtm_Sle_PeakDetectionCount.OnEnterKeyPressed = null;
            this.dtm_Sle_PeakDetectionCount.Size = new System.Drawing.Size(219, 24);
            this.dtm_Sle_PeakDetectionCount.TabIndex = 5;
            this.dtm_Sle_PeakDetectionCount.Enter += new System.EventHandler(this.dtm_Sle_PeakDetectionCount_Enter);
            this.dtm_Sle_PeakDetectionCount.Leave += new System.EventHandler(this.dtm_Sle_PeakDetectionCount_Leave);
            this.dtm_Sle_PeakDetectionCount.EnterKeyPressed += new System.EventHandler(this.dtm_Sle_PeakDetectionCount_EnterKeyPressed);
            // 
            // label_filter_type
            // 
            this.label_filter_type.Location = new System.Drawing.Point(21, 21);
            this.label_filter_type.Name = "label_filter_type";
            this.label_filter_type.Size = new System.Drawing.Size(152, 24);
            this.label_filter_type.TabIndex = 0;
            // 
            // dtmLabel_PeakDetectionCount_MinValue
            // 
            this.dtmLabel_PeakDetectionCount_MinValue.Location = new System.Drawing.Point(186, 142);
            this.dtmLabel_PeakDetectionCount_MinValue.Name = "dtmLabel_PeakDetectionCount_MinValue";
            this.dtmLabel_PeakDetectionCount_MinValue.Size = new System.Drawing.Size(136, 16);
            this.dtmLabel_PeakDetectionCount_MinValue.TabIndex = 15;
            // 
            // dtmLabel_PeakDetectionCount_MaxValue
            // 
            this.dtmLabel_PeakDetectionCount_MaxValue.Location = new System.Drawing.Point(186, 166);
            this.dtmLabel_PeakDetectionCount_MaxValue.Name = "dtmLabel_PeakDetectionCount_MaxValue";
            this.dtmLabel_PeakDetectionCount_MaxValue.Size = new System.Drawing.Size(134, 16);
            this.dtmLabel_PeakDetectionCount_MaxValue.TabIndex = 13;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(46, 298);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(88, 16);
            this.label7.TabIndex = 14;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(46, 274);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(112, 16);
            this.label8.TabIndex = 12;
            // 
            // dtmLabel_FilterSize_MaxValue
            // 
            this.dtmLabel_FilterSize_MaxValue.Location = new System.Drawing.Point(186, 298);
            this.dtmLabel_FilterSize_MaxValue.Name = "dtmLabel_FilterSize_MaxValue";
            this.dtmLabel_FilterSize_MaxValue.Size = new System.Drawing.Size(136, 16);
            this.dtmLabel_FilterSize_MaxValue.TabIndex = 9;
            // 
            // dtmLabel_FilterSize_MinValue
            // 
            this.dtmLabel_FilterSize_MinValue.Location = new System.Drawing.Point(186, 274);
            this.dtmLabel_FilterSize_MinValue.Name = "dtmLabel_FilterSize_MinValue";
            this.dtmLabel_FilterSize_MinValue.Size = new System.Drawing.Size(134, 16);
            this.dtmLabel_FilterSize_MinValue.TabIndex = 7;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(46, 166);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(88, 16);
            this.label5.TabIndex = 8;
            // 
            // dtm_Sle_FilterSize
            // 
            this.dtm_Sle_FilterSize.Location = new System.Drawing.Point(186, 235);
            this.dtm_Sle_FilterSize.Name = "dtm_Sle_FilterSize";
            this.dtm_Sle_FilterSize.OnEnterKeyPressed = null;
            this.dtm_Sle_FilterSize.Size = new System.Drawing.Size(219, 24);
            this.dtm_Sle_FilterSize.TabIndex = 11;
            this.dtm_Sle_FilterSize.Enter += new System.EventHandler(this.dtm_Sle_FilterSize_Enter);
            this.dtm_Sle_FilterSize.Leave += new System.EventHandler(this.dtm_Sle_FilterSize_Leave);
            this.dtm_Sle_FilterSize.EnterKeyPressed += new System.EventHandler(this.dtm_Sle_FilterSize_EnterKeyPressed);
            this.label_Function2_Notsupported.Location = new System.Drawing.Point(186, 235);
            this.label_Function2_Notsupported.Name = "label_Function2_Notsupported";
            this.label_Function2_Notsupported.Size = new System.Drawing.Size(219, 24);
            if (GlobalVar.NewDependencies)
            {
                this.dtm_Sle_FilterSize.Visible = true;
                this.label_Function2_Notsupported.Visible = false;
                this.dtmLabel_FilterSize_MaxValue.Visible = true;
                this.dtmLabel_FilterSize_MinValue.Visible = true;
                this.label7.Visible = true;
                this.label8.Visible = true;
            }
            else
            {
                this.dtm_Sle_FilterSize.Visible = false;
                label_Function2_Notsupported.Visible = true;
                this.dtmLabel_FilterSize_MaxValue.Visible = false;
                this.dtmLabel_FilterSize_MinValue.Visible = false;
                this.label7.Visible = false;
                this.label8.Visible = false;
            }
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(46, 142);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(112, 16);
            this.label4.TabIndex = 6;
            // 
            // pictureBox_FilterType
            // 
            this.pictureBox_FilterType.Location = new System.Drawing.Point(381, 21);
            this.pictureBox_FilterType.Name = "pictureBox_FilterType";
            this.pictureBox_FilterType.Size = new System.Drawing.Size(24, 24);
            this.pictureBox_FilterType.TabIndex = 61;
            this.pictureBox_FilterType.TabStop = false;
            // 
            // label_peak_detection_count
            // 
            this.label_peak_detection_count.Location = new System.Drawing.Point(21, 82);
            this.label_peak_detection_count.Name = "label_peak_detection_count";
            this.label_peak_detection_count.Size = new System.Drawing.Size(152, 50);
            this.label_peak_detection_count.TabIndex = 4;
            // 
            // label_filter_size
            // 
            this.label_filter_size.Location = new System.Drawing.Point(21, 230);
            this.label_filter_size.Name = "label_filter_size";
            this.label_filter_size.Size = new System.Drawing.Size(152, 50);
            this.label_filter_size.TabIndex = 10;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(21, 142);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(16, 16);
            this.pictureBox1.TabIndex = 132;
            this.pictureBox1.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(21, 274);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(16, 16);
            this.pictureBox2.TabIndex = 133;
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
            this.pictureBox3.Location = new System.Drawing.Point(21, 166);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(16, 16);
            this.pictureBox3.TabIndex = 134;
            this.pictureBox3.TabStop = false;
            // 
            // pictureBox4
            // 
            this.pictureBox4.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox4.Image")));
            this.pictureBox4.Location = new System.Drawing.Point(21, 298);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(16, 16);
            this.pictureBox4.TabIndex = 135;
            this.pictureBox4.TabStop = false;
            // 
            // panelSplitter
            // 
            this.panelSplitter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(225)))), ((int)(((byte)(241)))));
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
            // ctrl_SignalConditionning
            // 
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.pictureBox_for_bitmap);
            this.Controls.Add(this.panelSplitter);
            this.Controls.Add(this.pictureBox4);
            this.Controls.Add(this.pictureBox3);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.label_filter_size);
            this.Controls.Add(this.label_peak_detection_count);
            this.Controls.Add(this.pictureBox_FilterType);
            this.Controls.Add(this.simpleDTMCombo_FilterType);
            this.Controls.Add(this.dtm_Sle_PeakDetectionCount);
            this.Controls.Add(this.label_filter_type);
            this.Controls.Add(this.dtmLabel_PeakDetectionCount_MinValue);
            this.Controls.Add(this.dtmLabel_PeakDetectionCount_MaxValue);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.dtmLabel_FilterSize_MaxValue);
            this.Controls.Add(this.dtmLabel_FilterSize_MinValue);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.dtm_Sle_FilterSize);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label_Function1_Notsupported);
            this.Controls.Add(this.label_Function2_Notsupported);
            this.Name = "ctrl_SignalConditionning";
            this.Size = new System.Drawing.Size(586, 513);
            this.ResumeLayout(false);
        }
		#endregion


		#region ****************P U B L I C   M E T H O D S****************
		/// <summary>
		/// Init expects "SP_FilterType" to exist as a ListConfigParam; if the lookup returns null,
		/// the registration calls a few lines below throw. UpdateForUserLevel runs after
		/// UpdateCallbacks because it skips null range parameters and would otherwise leave both
		/// edit fields unlocked.
		/// </summary>
		public override void Init(McIntParent Parent, string ScreenTitle)
		{
            _Parent = Parent;
            _ScreenTitle = ScreenTitle;
            FilterTypeObj = (ListConfigParam)_Parent.retrieveFieldFirstLevel("ConfigData", "SP_FilterType");
            simpleDTMCombo_FilterType.Init(_Parent, pictureBox_FilterType, null, GlobalHashTable.GetString);
            dtm_Sle_PeakDetectionCount.Init(_Parent, GlobalHashTable.GetString);
            dtm_Sle_FilterSize.Init(_Parent, GlobalHashTable.GetString);
            FilterTypeObj.RegisterCallBacksForListChange(simpleDTMCombo_FilterType);
            FilterTypeObj.RegisterCallBacksForValue(simpleDTMCombo_FilterType);
            UpdateCallbacks();
            // GuiVal is compared as a string: "2" enables the filter size row, while "0" or any
            // other value, including an empty string, disables it.
            if (FilterTypeObj.GuiVal == "2")
            {
                MakeOtherControlsEnabled(true);//User defined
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
        /// Only the filter size row changes: its heading, edit field, min/max labels, from/to
        /// labels and their icons (pictureBox2 and pictureBox4). The peak detection controls stay
        /// enabled, and Visible, which is set at construction, is not touched here.
        /// </summary>
        void MakeOtherControlsEnabled(bool value)
        {
            pictureBox2.Enabled = value;
            pictureBox4.Enabled = value;
            label7.Enabled = value;
            label8.Enabled = value;
            label_filter_size.Enabled = value;
            dtmLabel_FilterSize_MinValue.Enabled = value;
            dtmLabel_FilterSize_MaxValue.Enabled = value;
            dtm_Sle_FilterSize.Enabled = value;
        }
        public void UpdateControl(object sender)
        {

        }
        /// <summary>
        /// Unregistering before fetching again keeps a control from being registered twice with one
        /// parameter and stops a replaced parameter object from updating these controls. The fetch
        /// then binds whatever objects the parent currently returns.
        /// </summary>
        public  void UpdateCallbacks()
        {
            if (cur_peak_detection_count != null)
            {
                cur_peak_detection_count.UnRegisterCallBackForValue(dtm_Sle_PeakDetectionCount);
                cur_peak_detection_count.UnRegisterCallBacksForMin(dtmLabel_PeakDetectionCount_MinValue);
                cur_peak_detection_count.UnRegisterCallBacksForMax(dtmLabel_PeakDetectionCount_MaxValue);
            }
            if (cur_filter_size != null)
            {
                cur_filter_size.UnRegisterCallBackForValue(dtm_Sle_FilterSize);
                cur_filter_size.UnRegisterCallBacksForMin(dtmLabel_FilterSize_MinValue);
                cur_filter_size.UnRegisterCallBacksForMax(dtmLabel_FilterSize_MaxValue);
            }
            cur_peak_detection_count = (RangeConfigParam)_Parent.retrieveFieldFirstLevel("ConfigData", "SP_PeakDet_Count");
            cur_peak_detection_count.RegisterCallBacksForValue(dtm_Sle_PeakDetectionCount);
            cur_peak_detection_count.RegisterCallBacksForMin(dtmLabel_PeakDetectionCount_MinValue);
            cur_peak_detection_count.RegisterCallBacksForMax(dtmLabel_PeakDetectionCount_MaxValue);
            cur_filter_size = (RangeConfigParam)_Parent.retrieveFieldFirstLevel("ConfigData", "SP_FilterSize");
            cur_filter_size.RegisterCallBacksForValue(dtm_Sle_FilterSize);
            cur_filter_size.RegisterCallBacksForMin(dtmLabel_FilterSize_MinValue);
            cur_filter_size.RegisterCallBacksForMax(dtmLabel_FilterSize_MaxValue);
        }

        /// <summary>
        /// The filter type is fetched again here instead of using FilterTypeObj, so the write and
        /// the enable decision use the parent's current object.
        /// </summary>
        private void simpleDTMCombo_FilterType_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            ListConfigParam FilterTypeObjwithRetrieved = (ListConfigParam)_Parent.retrieveFieldFirstLevel("ConfigData", "SP_FilterType");
            //Undo-redo changes
            Object lastSelection = simpleDTMCombo_FilterType.SelectedValue;
            // The new value is written only when SelectedValue is a string; any other selection
            // skips the write, but the enable state below is still updated from the parameter's
            // current GuiVal.
            if (lastSelection != null && lastSelection.GetType() == System.Type.GetType("System.String"))
            {
                // Choosing the value that is already set adds no history entry. Otherwise the old
                // ScreenVal is recorded before the new value is set, so undo restores it.
                if (FilterTypeObjwithRetrieved.GuiVal != lastSelection.ToString())
                {
                    _Parent.MainDTMObject.GlobalData.ParamScreenHistory.Add(FilterTypeObjwithRetrieved, FilterTypeObjwithRetrieved.ScreenVal);
                    FilterTypeObjwithRetrieved.SetScreenValFromControl(lastSelection.ToString());
                }
            }
            // When the filter size row is re-enabled, the range bindings are rebuilt so its
            // controls reflect the current parameter objects.
            if (FilterTypeObjwithRetrieved.GuiVal == "2")//User defined
            {
                MakeOtherControlsEnabled(true);
                UpdateCallbacks();
            }
            else
            {
                MakeOtherControlsEnabled(false);
            }
        }

        /// <summary>
        /// Commits the typed text only when it differs from ScreenVal. For example, with ScreenVal
        /// "5" and text "8", "5" goes into the history and "8" is set; with text "5" nothing
        /// happens. The null check covers a Leave event before Init.
        /// </summary>
        private void dtm_Sle_PeakDetectionCount_Leave(object sender, System.EventArgs e)
        {
            if (cur_peak_detection_count != null)
            {
                if (cur_peak_detection_count.ScreenVal != dtm_Sle_PeakDetectionCount.GetText())
                {
                    _Parent.MainDTMObject.GlobalData.ParamScreenHistory.Add(cur_peak_detection_count, cur_peak_detection_count.ScreenVal);
                    cur_peak_detection_count.SetScreenValFromControl(dtm_Sle_PeakDetectionCount.GetText());
                }
            }  
        }

        /// <summary>
        /// The filter size edit field follows the same compare, record, then set order as the peak
        /// count field.
        /// </summary>
        private void dtm_Sle_FilterSize_Leave(object sender, System.EventArgs e)
        {
            if (cur_filter_size != null)
            {
                if (cur_filter_size.ScreenVal != dtm_Sle_FilterSize.GetText())
                {
                    _Parent.MainDTMObject.GlobalData.ParamScreenHistory.Add(cur_filter_size, cur_filter_size.ScreenVal);
                    cur_filter_size.SetScreenValFromControl(dtm_Sle_FilterSize.GetText());
                }
            }  
        }

		#endregion

		#region ****************P R I V A T E   M E T H O D S****************

        /// <summary>
        /// Detaches the same value, min and max bindings that UpdateCallbacks creates, plus the
        /// combo's list and value bindings from Init. Each step is skipped if its parameter was
        /// never fetched, so this may run before Init.
        /// </summary>
        public override void UnRegisterCallBacks()
        {
            if (cur_peak_detection_count != null)
            {
                cur_peak_detection_count.UnRegisterCallBackForValue(dtm_Sle_PeakDetectionCount);
                cur_peak_detection_count.UnRegisterCallBacksForMin(dtmLabel_PeakDetectionCount_MinValue);
                cur_peak_detection_count.UnRegisterCallBacksForMax(dtmLabel_PeakDetectionCount_MaxValue);
            }
            if (cur_filter_size != null)
            {
                cur_filter_size.UnRegisterCallBackForValue(dtm_Sle_FilterSize);
                cur_filter_size.UnRegisterCallBacksForMin(dtmLabel_FilterSize_MinValue);
                cur_filter_size.UnRegisterCallBacksForMax(dtmLabel_FilterSize_MaxValue);
            }
            if (FilterTypeObj != null)
            {
                FilterTypeObj.UnRegisterCallBacksForListChange(simpleDTMCombo_FilterType);
                FilterTypeObj.UnRegisterCallBackForValue(simpleDTMCombo_FilterType);
            }
        }

        /// <summary>
        /// Every caption comes from GlobalHashTable by key. The "from" and "to" keys are used
        /// twice: label4 and label5 belong to the peak count range, and label8 and label7 to the
        /// filter size range.
        /// </summary>
        public override void UpdateDisplayText()
        {
            label_filter_type.Text = GlobalHashTable.GetString("PL_Filter_Type");
            label4.Text = GlobalHashTable.GetString("MISC_from");
            label5.Text = GlobalHashTable.GetString("MISC_to");
            label8.Text = GlobalHashTable.GetString("MISC_from");
            label7.Text = GlobalHashTable.GetString("MISC_to");
            label_peak_detection_count.Text = GlobalHashTable.GetString("PL_Peak_Detection_Count");
            label_filter_size.Text = GlobalHashTable.GetString("PL_FilterSize");
            label_Function1_Notsupported.Text = GlobalHashTable.GetString("MT_FunctionNotSupported");
            label_Function2_Notsupported.Text = GlobalHashTable.GetString("MT_FunctionNotSupported");

        }
		/// <summary>
		/// An accessible parameter leaves its control editable with the parameter's own value type;
		/// an inaccessible one makes it read-only with the Locked type. A parameter that is still
		/// null leaves its control as it is.
		/// </summary>
		public override void UpdateForUserLevel()
		{
            if (FilterTypeObj != null)
            {
                if (FilterTypeObj.IsAccessible == true)
                {
                    this.simpleDTMCombo_FilterType.SetReadOnly(false);
                    this.simpleDTMCombo_FilterType.SetValueType(FilterTypeObj.ValueType);
                }
                else
                {
                    this.simpleDTMCombo_FilterType.SetReadOnly(true);
                    this.simpleDTMCombo_FilterType.SetValueType(BaseConfigParam.eValueType.Locked);
                }
            }
            if (cur_peak_detection_count != null)
            {
                if (cur_peak_detection_count.IsAccessible == true)
                {
                    dtm_Sle_PeakDetectionCount.SetReadOnly(false);
                    dtm_Sle_PeakDetectionCount.SetValueType(cur_peak_detection_count.ValueType);
                }
                else
                {
                    dtm_Sle_PeakDetectionCount.SetReadOnly(true);
                    dtm_Sle_PeakDetectionCount.SetValueType(BaseConfigParam.eValueType.Locked);
                }
            }
            if (cur_filter_size != null)
            {
                if (cur_filter_size.IsAccessible == true)
                {
                    dtm_Sle_FilterSize.SetReadOnly(false);
                    dtm_Sle_FilterSize.SetValueType(cur_filter_size.ValueType);
                }
                else
                {
                    dtm_Sle_FilterSize.SetReadOnly(true);
                    dtm_Sle_FilterSize.SetValueType(BaseConfigParam.eValueType.Locked);
                }
            }
            
		}
        /// <summary>
        /// Replaces the fonts set at construction: the three headings use Arial 13 bold, and all
        /// other labels and edit controls use Arial 10 regular.
        /// </summary>
        private void UpdateFonts()
        {
            //Static label fonts
            label_filter_type.Font = new Font("Arial", 13, FontStyle.Bold);
            label_filter_size.Font = new Font("Arial", 13, FontStyle.Bold);
            label_peak_detection_count.Font = new Font("Arial", 13, FontStyle.Bold);
            label4.Font = new Font("Arial", 10, FontStyle.Regular);
            label5.Font = new Font("Arial", 10, FontStyle.Regular);
            label7.Font = new Font("Arial", 10, FontStyle.Regular);
            label8.Font = new Font("Arial", 10, FontStyle.Regular);
            //Dynamic label Fonts.
            dtm_Sle_FilterSize.Font = new Font("Arial", 10, FontStyle.Regular);
            dtm_Sle_PeakDetectionCount.Font = new Font("Arial", 10, FontStyle.Regular);
            simpleDTMCombo_FilterType.Font = new Font("Arial", 10, FontStyle.Regular);
            dtmLabel_PeakDetectionCount_MaxValue.Font = new Font("Arial", 10, FontStyle.Regular);
            dtmLabel_PeakDetectionCount_MinValue.Font = new Font("Arial", 10, FontStyle.Regular);
            dtmLabel_FilterSize_MinValue.Font = new Font("Arial", 10, FontStyle.Regular);
            dtmLabel_FilterSize_MaxValue.Font = new Font("Arial", 10, FontStyle.Regular);
        }
        /// <summary>
        /// Clears only the combo's drop-down list; the parameter bindings are removed separately by
        /// UnRegisterCallBacks.
        /// </summary>
        public override void UnInit()
        {
            simpleDTMCombo_FilterType.SetDropDownList(null, null);
        }
		#endregion

        private void dtm_Sle_PeakDetectionCount_Enter(object sender, System.EventArgs e)
        {

        }

        private void dtm_Sle_FilterSize_Enter(object sender, System.EventArgs e)
        {

        }

        private void simpleDTMCombo_FilterType_Enter(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// Pressing Enter commits through the Leave logic without moving focus. A later real Leave
        /// then finds ScreenVal equal to the text and adds no second history entry.
        /// </summary>
        private void dtm_Sle_PeakDetectionCount_EnterKeyPressed(object sender, System.EventArgs e)
        {
            this.dtm_Sle_PeakDetectionCount_Leave(sender , e);
        }

        /// <summary>
        /// Commits the filter size value on Enter, the same way as the peak count field.
        /// </summary>
        private void dtm_Sle_FilterSize_EnterKeyPressed(object sender, System.EventArgs e)
        {
            this.dtm_Sle_FilterSize_Leave(sender, e);
        }


        #region IParamScreenInterface Members

        public void SetIsWizardChild(bool wizardChild)
        {
        }

        #endregion

        #region IHandPaintedControlInterface Members

        public override void paint()
        {
            
        }

        public override void udClose()
        {
        }
        #endregion

    }
}
