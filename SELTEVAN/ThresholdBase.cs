/*
 * Base screen for a device threshold, with two input rows, each with its own range labels, above a
 * splitter and three display rows below it for what the device measures with the threshold.
 * InitializeComponent only builds and places the controls, and Init must run before anything else
 * because it stores the parent. Init then looks up the amplitude and gain parameters and binds
 * them to the second and third display fields as read-only outputs. Derived screens override the
 * two Leave handlers, call SendCommand to push the values to the device and may call
 * RemoveDistanceparam. UnInit detaches the bindings that Init made.
 */
using System;
using System.Windows.Forms;
using com.obdavio.dtmgen.csguilib;
using com.obdavio.dtmgen.DTMOm;
using com.obdavio.dtmgen.DTMUtil;
using ExternalControls;

namespace SELTEVAN
{
    /// <summary>
    /// Online threshold screen : the amplitude and the gain of a threshold (with their ranges),
    /// sent at once to the device, and the distance, amplitude and gain the device measures with them.
    /// </summary>
    public class ThresholdBase : UdBase
    {
        #region Init_Global
        /// <summary>
        /// Null until Init runs, so SendCommand and the lookups can only work after Init.
        /// </summary>
        protected McIntParent _Parent;
        /// <summary>
        /// Protected, unlike the amplitude and gain objects, so a derived class can reach it; this
        /// class never assigns it and UnInit only resets it to null.
        /// </summary>
        protected RangeConfigParam _Dynamic_DistanceObj = null;
        /// <summary>
        /// Stays null when ConfigData has no ThresholdAmplitude, and UnInit detaches the field only
        /// when it is not null.
        /// </summary>
        private RangeConfigParam _Dynamic_AmplitudeObj = null;
        private RangeConfigParam _Dynamic_GainObj = null;

        protected System.Windows.Forms.Label label_Param1Name;
        protected System.Windows.Forms.Label lab_From_Param1;
        protected System.Windows.Forms.Label lab_To_Param1;
        /// <summary>
        /// Its Leave event goes to the virtual dtmSle_Param1_Leave, which does nothing until a
        /// derived screen overrides it.
        /// </summary>
        protected ExternalControls.DTMSle dtmSle_Param1;
        protected ExternalControls.DTMLabel dtmLabel_From_Param1;
        protected ExternalControls.DTMLabel dtmLabel_To_Param1;

        protected System.Windows.Forms.Label label_Param2Name;
        protected System.Windows.Forms.Label lab_From_Param2;
        protected System.Windows.Forms.Label lab_To_Param2;
        protected ExternalControls.DTMSle dtmSle_Param2;
        protected ExternalControls.DTMLabel dtmLabel_From_Param2;
        protected ExternalControls.DTMLabel dtmLabel_To_Param2;

        private System.Windows.Forms.Panel panelSplitter;
        protected System.Windows.Forms.Label lab_Dynamic1;
        protected System.Windows.Forms.Label lab_Dynamic2;
        protected System.Windows.Forms.Label label_Dynamic3;
        /// <summary>
        /// The three display fields have TabStop false, so tabbing moves only between the two input
        /// fields.
        /// </summary>
        protected ExternalControls.DTMSle dtmSle_Dynamic1;
        protected ExternalControls.DTMSle dtmSle_Dynamic2;
        protected ExternalControls.DTMSle dtmSle_Dynamic3;

        public ThresholdBase()
        {
            InitializeComponent();
        }
        #endregion

        #region Component Designer generated code
        private void InitializeComponent()
        {
            this.label_Param1Name = new System.Windows.Forms.Label();
            this.dtmSle_Param1 = new ExternalControls.DTMSle();
            this.lab_From_Param1 = new System.Windows.Forms.Label();
            this.dtmLabel_From_Param1 = new ExternalControls.DTMLabel();
            this.lab_To_Param1 = new System.Windows.Forms.Label();
            this.dtmLabel_To_Param1 = new ExternalControls.DTMLabel();
            this.label_Param2Name = new System.Windows.Forms.Label();
            this.dtmSle_Param2 = new ExternalControls.DTMSle();
            this.lab_From_Param2 = new System.Windows.Forms.Label();
            this.dtmLabel_From_Param2 = new ExternalControls.DTMLabel();
            this.lab_To_Param2 = new System.Windows.Forms.Label();
            this.dtmLabel_To_Param2 = new ExternalControls.DTMLabel();
            this.panelSplitter = new System.Windows.Forms.Panel();
            this.lab_Dynamic1 = new System.Windows.Forms.Label();
            this.dtmSle_Dynamic1 = new ExternalControls.DTMSle();
            this.lab_Dynamic2 = new System.Windows.Forms.Label();
            this.dtmSle_Dynamic2 = new ExternalControls.DTMSle();
            this.label_Dynamic3 = new System.Windows.Forms.Label();
            this.dtmSle_Dynamic3 = new ExternalControls.DTMSle();
            this.SuspendLayout();
            // 
            // label_Param1Name
            // 
            this.label_Param1Name.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Bold);
            this.label_Param1Name.Location = new System.Drawing.Point(21, 21);
            this.label_Param1Name.Size = new System.Drawing.Size(152, 24);
            this.label_Param1Name.TabIndex = 0;
            // 
            // dtmSle_Param1
            // 
            this.dtmSle_Param1.Location = new System.Drawing.Point(186, 21);
            this.dtmSle_Param1.Size = new System.Drawing.Size(219, 24);
            this.dtmSle_Param1.TabIndex = 1;
            this.dtmSle_Param1.Leave += new System.EventHandler(this.dtmSle_Param1_Leave);
            // 
            // lab_From_Param1, dtmLabel_From_Param1, lab_To_Param1, dtmLabel_To_Param1
            // 
            this.lab_From_Param1.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
            this.lab_From_Param1.Location = new System.Drawing.Point(46, 53);
            this.lab_From_Param1.Size = new System.Drawing.Size(112, 16);
            this.dtmLabel_From_Param1.Location = new System.Drawing.Point(186, 53);
            this.dtmLabel_From_Param1.Size = new System.Drawing.Size(136, 16);
            this.lab_To_Param1.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
            this.lab_To_Param1.Location = new System.Drawing.Point(46, 77);
            this.lab_To_Param1.Size = new System.Drawing.Size(112, 16);
            this.dtmLabel_To_Param1.Location = new System.Drawing.Point(186, 77);
            this.dtmLabel_To_Param1.Size = new System.Drawing.Size(136, 16);
            // 
            // label_Param2Name
            // 
            this.label_Param2Name.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Bold);
            this.label_Param2Name.Location = new System.Drawing.Point(21, 121);
            this.label_Param2Name.Size = new System.Drawing.Size(152, 24);
            this.label_Param2Name.TabIndex = 2;
            // 
            // dtmSle_Param2
            // 
            this.dtmSle_Param2.Location = new System.Drawing.Point(186, 121);
            this.dtmSle_Param2.Size = new System.Drawing.Size(219, 24);
            this.dtmSle_Param2.TabIndex = 3;
            this.dtmSle_Param2.Leave += new System.EventHandler(this.dtmSle_Param2_Leave);
            // 
            // lab_From_Param2, dtmLabel_From_Param2, lab_To_Param2, dtmLabel_To_Param2
            // 
            this.lab_From_Param2.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
            this.lab_From_Param2.Location = new System.Drawing.Point(46, 153);
            this.lab_From_Param2.Size = new System.Drawing.Size(112, 16);
            this.dtmLabel_From_Param2.Location = new System.Drawing.Point(186, 153);
            this.dtmLabel_From_Param2.Size = new System.Drawing.Size(136, 16);
            this.lab_To_Param2.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
            this.lab_To_Param2.Location = new System.Drawing.Point(46, 177);
            this.lab_To_Param2.Size = new System.Drawing.Size(112, 16);
            this.dtmLabel_To_Param2.Location = new System.Drawing.Point(186, 177);
            this.dtmLabel_To_Param2.Size = new System.Drawing.Size(136, 16);
            // 
            // panelSplitter
            // 
            this.panelSplitter.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(203)), ((System.Byte)(225)), ((System.Byte)(241)));
            this.panelSplitter.Location = new System.Drawing.Point(21, 213);
            this.panelSplitter.Size = new System.Drawing.Size(384, 5);
            // 
            // lab_Dynamic1, dtmSle_Dynamic1 : the distance measured with the threshold
            // 
            this.lab_Dynamic1.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
            this.lab_Dynamic1.Location = new System.Drawing.Point(21, 238);
            this.lab_Dynamic1.Size = new System.Drawing.Size(152, 24);
            this.dtmSle_Dynamic1.Location = new System.Drawing.Point(186, 238);
            this.dtmSle_Dynamic1.Size = new System.Drawing.Size(219, 24);
            this.dtmSle_Dynamic1.TabStop = false;
            // 
            // lab_Dynamic2, dtmSle_Dynamic2 : the amplitude the device uses
            // 
            this.lab_Dynamic2.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
            this.lab_Dynamic2.Location = new System.Drawing.Point(21, 270);
            this.lab_Dynamic2.Size = new System.Drawing.Size(152, 24);
            this.dtmSle_Dynamic2.Location = new System.Drawing.Point(186, 270);
            this.dtmSle_Dynamic2.Size = new System.Drawing.Size(219, 24);
            this.dtmSle_Dynamic2.TabStop = false;
            // 
            // label_Dynamic3, dtmSle_Dynamic3 : the gain the device uses
            // 
            this.label_Dynamic3.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
            this.label_Dynamic3.Location = new System.Drawing.Point(21, 302);
            this.label_Dynamic3.Size = new System.Drawing.Size(152, 24);
            this.dtmSle_Dynamic3.Location = new System.Drawing.Point(186, 302);
            this.dtmSle_Dynamic3.Size = new System.Drawing.Size(219, 24);
            this.dtmSle_Dynamic3.TabStop = false;
            // 
            // ThresholdBase
            // 
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                          this.label_Param1Name,
                                                                          this.dtmSle_Param1,
                                                                          this.lab_From_Param1,
                                                                          this.dtmLabel_From_Param1,
                                                                          this.lab_To_Param1,
                                                                          this.dtmLabel_To_Param1,
                                                                          this.label_Param2Name,
                                                                          this.dtmSle_Param2,
                                                                          this.lab_From_Param2,
                                                                          this.dtmLabel_From_Param2,
                                                                          this.lab_To_Param2,
                                                                          this.dtmLabel_To_Param2,
                                                                          this.panelSplitter,
                                                                          this.lab_Dynamic1,
                                                                          this.dtmSle_Dynamic1,
                                                                          this.lab_Dynamic2,
                                                                          this.dtmSle_Dynamic2,
                                                                          this.label_Dynamic3,
                                                                          this.dtmSle_Dynamic3});
            this.Name = "ThresholdBase";
            this.Size = new System.Drawing.Size(586, 513);
            this.ResumeLayout(false);
        }
        #endregion

        /// <summary>
        /// Keeps the parent window and shows what the device answers to the threshold command
        /// </summary>
        public override void Init(McIntParent Parent, string ScreenTitle)
        {
            _Parent = Parent;
            _ScreenTitle = ScreenTitle;

            // The explicit cast lets a null result through, which leaves the row unbound, but a
            // field of another type throws InvalidCastException.
            _Dynamic_AmplitudeObj = (RangeConfigParam)_Parent.retrieveFieldFirstLevel("ConfigData", "ThresholdAmplitude");
            if (_Dynamic_AmplitudeObj != null)
            {
                // The field gets the parent and the text lookup first; then the parameter
                // registers it for value callbacks, and SetReadOnly keeps the user from editing a
                // value only the device sets.
                dtmSle_Dynamic2.Init(_Parent, new ListConfigParam.StringDelegate(GlobalHashTable.GetString));
                _Dynamic_AmplitudeObj.RegisterCallBacksForValue(dtmSle_Dynamic2);
                dtmSle_Dynamic2.SetReadOnly(true);
            }

            _Dynamic_GainObj = (RangeConfigParam)_Parent.retrieveFieldFirstLevel("ConfigData", "ThresholdGain");
            if (_Dynamic_GainObj != null)
            {
                dtmSle_Dynamic3.Init(_Parent, new ListConfigParam.StringDelegate(GlobalHashTable.GetString));
                _Dynamic_GainObj.RegisterCallBacksForValue(dtmSle_Dynamic3);
                dtmSle_Dynamic3.SetReadOnly(true);
            }
        }

        /// <summary>
        /// Hides the distance row, for the thresholds the device measures no distance with
        /// </summary>
        protected void RemoveDistanceparam()
        {
            // Controls sit at fixed locations, so hiding the row leaves a gap and the gain row
            // does not move up.
            lab_Dynamic1.Visible = false;
            dtmSle_Dynamic1.Visible = false;
        }

        /// <summary>
        /// Sends the pulse type, amplitude and gain set in DTMVariableData to the device (cmd_172);
        /// the answer updates the measured distance, amplitude and gain
        /// </summary>
        protected void SendCommand()
        {
            // No value is passed here because the command object carries the values, so a derived
            // screen must set them before calling this.
            _Parent.sendCommand(_Parent.getCmdObject("cmd_172"));
        }

        /// <summary>
        /// Empty virtual handler, wired up in InitializeComponent; derived screens override it to
        /// act when focus leaves the first input field.
        /// </summary>
        public virtual void dtmSle_Param1_Leave(object sender, EventArgs e)
        {
        }

        public virtual void dtmSle_Param2_Leave(object sender, EventArgs e)
        {
        }

        public override void UnInit()
        {
            // Detaches only what Init bound; after the first call the fields are null, so a second
            // UnInit does nothing.
            if (_Dynamic_AmplitudeObj != null)
            {
                _Dynamic_AmplitudeObj.UnRegisterCallBackForValue(dtmSle_Dynamic2);
            }
            if (_Dynamic_GainObj != null)
            {
                _Dynamic_GainObj.UnRegisterCallBackForValue(dtmSle_Dynamic3);
            }
            _Dynamic_AmplitudeObj = null;
            _Dynamic_GainObj = null;
            _Dynamic_DistanceObj = null;
        }

        public override void paint()
        {
        }

        public override void udClose()
        {
        }
    }
}
