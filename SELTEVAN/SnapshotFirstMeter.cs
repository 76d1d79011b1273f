using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using com.obdavio.dtmgen.DTMOm;
using com.obdavio.dtmgen.DTMUtil;
using com.obdavio.dtmgen.csguilib;
using System.Threading;
using com.obdavio.dtmgen.DTMCommunicator;

namespace SELTEVAN
{
	/// <summary>
	/// Parameter screen for the snapshot of the first meter.
	/// </summary>
	public class SnapshotFirstMeter : System.Windows.Forms.UserControl, IHandPaintedControlInterface, IParamScreenInterface
	{
		#region member fields
		private System.Windows.Forms.Panel panelSplitter;

		protected McIntParent _Parent;
		private System.Windows.Forms.Label label2;
		private ExternalControls.SimpleDTMCombo DTMComboSnapshotFirstMeter;
		private System.Windows.Forms.PictureBox pictureBox_SnapshotFirstMeter;
          
        /// <summary>
        /// Index last seen by the selection handler. A selection event counts as a change only when
        /// the combo index differs from this.
        /// </summary>
        private int IndexComboValue;
        /// <summary>
        /// Set while a device command is in flight, by SendCommand168 or SetFlag.
        /// StopRunndingCommand stops the communicator only when it is set.
        /// </summary>
        private bool IsCommandRunning = false;

        private string _ScreenTitle = string.Empty;
        private ListConfigParam objSnapshotFirstMeter = null;
        /// <summary>
        /// False while SendCommand168 runs. The handler starts no new command until it is true
        /// again.
        /// </summary>
        private bool ChangeCompleted = true;
        /// <summary>
        /// Stays false until Init ends, so selections made while the combo is being set up are not
        /// sent.
        /// </summary>
        bool IsComboInitialized = false;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		#endregion
     
        /// <summary>
        /// Constructor
        /// </summary>
        public SnapshotFirstMeter()
        {
            InitializeComponent();
			
            //Update display text
            UpdateDisplayText();
			//Update fonts
			UpdateFonts();
        }

        /// <summary>
        /// This function is responsible to stop current communication 
        /// with the device
        /// </summary>
        public void StopRunndingCommand()
        {
            if (IsCommandRunning)
            {
                (((DTMHartCommunicator)(this._Parent.MainDTMObject.Communicator))).stopCurrentCommand();
                IsCommandRunning = false;
            }
        }

        /// <summary>
        /// This function is for releasing allocated resources to this
        /// control
        /// </summary>
        public void UnInit()
        {
            //Clear combo and list
            DTMComboSnapshotFirstMeter.SetDropDownList(null, null);
            //stop any running communication
            if (_Parent != null)
            {
                // The stop runs on its own thread, added to the global thread list, so UnInit does
                // not wait for the communicator.
                Thread obj = new Thread(new ThreadStart(StopRunndingCommand));
                _Parent.MainDTMObject.GlobalData.ThreadPool.Add(obj);
                obj.Start();
            }
        }

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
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
            this.panelSplitter = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.DTMComboSnapshotFirstMeter = new ExternalControls.SimpleDTMCombo();
            this.pictureBox_SnapshotFirstMeter = new System.Windows.Forms.PictureBox();
            this.SuspendLayout();
            this.panelSplitter.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(203)), ((System.Byte)(225)), ((System.Byte)(241)));
            this.panelSplitter.Location = new System.Drawing.Point(415, 0);
            this.panelSplitter.Name = "panelSplitter";
            this.panelSplitter.Size = new System.Drawing.Size(5, 520);
            this.panelSplitter.TabIndex = 158;
            this.label2.Location = new System.Drawing.Point(21, 80);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(179, 40);
            this.label2.TabIndex = 161;
            this.label2.Text = "label2";
            this.DTMComboSnapshotFirstMeter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DTMComboSnapshotFirstMeter.Font = new System.Drawing.Font("Arial", 10F);
            this.DTMComboSnapshotFirstMeter.Location = new System.Drawing.Point(232, 96);
            this.DTMComboSnapshotFirstMeter.Name = "DTMComboSnapshotFirstMeter";
            this.DTMComboSnapshotFirstMeter.Size = new System.Drawing.Size(88, 24);
            this.DTMComboSnapshotFirstMeter.TabIndex = 162;
            this.DTMComboSnapshotFirstMeter.SelectedIndexChanged += new System.EventHandler(this.DTMComboSnapshotFirstMeter_SelectedIndexChanged);
            this.pictureBox_SnapshotFirstMeter.Location = new System.Drawing.Point(345, 96);
            this.pictureBox_SnapshotFirstMeter.Name = "pictureBox_SnapshotFirstMeter";
            this.pictureBox_SnapshotFirstMeter.Size = new System.Drawing.Size(18, 18);
            this.pictureBox_SnapshotFirstMeter.TabIndex = 164;
            this.pictureBox_SnapshotFirstMeter.TabStop = false;
            this.Controls.Add(this.pictureBox_SnapshotFirstMeter);
            this.Controls.Add(this.DTMComboSnapshotFirstMeter);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.panelSplitter);
            this.Name = "SnapshotFirstMeter";
            this.Size = new System.Drawing.Size(580, 380);
            this.ResumeLayout(false);
        }
        #endregion


        #region IParamScreenInterface Members

        /// <summary>
        /// This function is use for initialize the IHandPaintedControlInterface 
        /// which contain constructor code
        /// </summary>
        /// <param name="Parent">Parent if of the control</param>
        public virtual void Init(McIntParent Parent, string ScreenTitle)
        {
            _Parent = Parent;
            _ScreenTitle = ScreenTitle;
            // Set back color
            this.BackColor = _Parent.MainDTMObject.GlobalData.OEMCustomizationsObj.ParameterAreaColor;
            //Reterive the snapshot value
            objSnapshotFirstMeter = (ListConfigParam)_Parent.retrieveFieldFirstLevel("ConfigData", "SP_Snapshot_1stm");
            // Without this parameter the combo is neither initialised nor registered.
            // UnRegisterCallBacks and UpdateForUserLevel check the same null.
            if (objSnapshotFirstMeter != null)
            {
                DTMComboSnapshotFirstMeter.Init(_Parent, pictureBox_SnapshotFirstMeter, null,
                                                            new ListConfigParam.StringDelegate(GlobalHashTable.GetString));
                objSnapshotFirstMeter.RegisterCallBacksForListChange(DTMComboSnapshotFirstMeter);
                objSnapshotFirstMeter.RegisterCallBacksForValue(DTMComboSnapshotFirstMeter);
            }
            // Update Display text depending on the user
            UpdateForUserLevel();
            _Parent.SetHelpKeyword(this, GlobalHashTable.GetString(_ScreenTitle));
            // The index is recorded before the flag is set, so the first real change is measured
            // against the value shown after Init.
            IndexComboValue = DTMComboSnapshotFirstMeter.SelectedIndex;
            IsComboInitialized = true;
        }
        #endregion

        #region IHandPaintedControlInterface implementation
        /// <summary>
        /// This function is use for updating the display text
        /// and get it from Windata Resolver Interface
        /// </summary>
        public virtual void UpdateDisplayText()
        {
            label2.Text = (GlobalHashTable.GetString("PL_Snapshot_First_Meter"));
        }
		/// <summary>
		/// This function is use for updating the Fonts
		/// </summary>
		private void UpdateFonts()
		{
			label2.Font = new Font("Arial", 13F, FontStyle.Bold);
		}
        /// <summary>
        /// This function is updating the state of the control
        /// </summary>
        /// <param name="sender"></param>
        public void UpdateControl(object sender)
        {
        }

        /// <summary>
        /// This function is use for un-registering the callbacks
        /// </summary>
        public void UnRegisterCallBacks()
        {
            //un-register call backs
            if (objSnapshotFirstMeter != null)
            {
                objSnapshotFirstMeter.UnRegisterCallBacksForListChange(DTMComboSnapshotFirstMeter);
                objSnapshotFirstMeter.UnRegisterCallBackForValue(DTMComboSnapshotFirstMeter);
            }
		}

        /// <summary>
        /// This function is use for update the display fields
        /// depending upon the user level.
        /// </summary>
		public void UpdateForUserLevel()
		{
            if (objSnapshotFirstMeter != null)
            {
                if (objSnapshotFirstMeter.IsAccessible)
                {
                    DTMComboSnapshotFirstMeter.SetReadOnly(false);
                    DTMComboSnapshotFirstMeter.SetValueType(objSnapshotFirstMeter.ValueType);
                }
                else
                {
                    DTMComboSnapshotFirstMeter.SetReadOnly(true);
                    DTMComboSnapshotFirstMeter.SetValueType(BaseConfigParam.eValueType.Locked);
                }
            }
		}
        #endregion
       
        #region Event Handling functions

        /// <summary>
        /// This function is responsible to set the flag of Downloading
        /// for Tree Node click event.
        /// </summary>
        public void SetFlag()
        {
            //Set flag to indicate device is downloading
            IsCommandRunning = true;
        }

        /// <summary>
        /// This function is responsible to reset the flag for
        /// running process.
        /// </summary>
        public void ResetFlag()
        {
            //Reset flag to indicate process completed
            IsCommandRunning = false;
        }

        /// <summary>
        /// This function is responsible to send command 168 to device 
        /// </summary>
        public void SendCommand168()
        {
            // Both flags stay set until the response has been handled, including any revert. The
            // handler runs again when the revert changes the index.
            IsCommandRunning = true;
            ChangeCompleted = false;
            DTMVariable dsnapshotVal = (DTMVariable)_Parent.retrieveFieldFirstLevel("DTMVariableData", "SnapshotVal");
            ListConfigParam objIsCmdEnabled = (ListConfigParam)_Parent.retrieveFieldFirstLevel("ConfigData", "SP_Snapshot_1stm");
            dsnapshotVal.SetGuiVal(objIsCmdEnabled.GuiVal.ToString());

            // Get Command 168
            DTMHartCommand cmd168 = (DTMHartCommand)_Parent.getAppDataMngr().getCmdObject("cmd_168_old");
            cmd168.NoOfRetries = 6;
            _Parent.sendCommand(_Parent.getCmdObject("cmd_168_old"));
            // Any non-zero response code switches the combo back to the other entry.
            if(cmd168.CurrentResponseCode!= 0)
            {
                // This runs on a worker thread, so the combo is changed through Invoke on the UI
                // thread. Invoke waits, so ChangeCompleted is still false while the revert raises
                // the selection event and no second command starts.
                this.Invoke(new MethodInvoker(this.RevertSnapshotCombo));
            }

            ChangeCompleted = true;
            IsCommandRunning = false;
            return;
        }

        /// <summary>
        /// Restores the previous snapshot selection on the UI thread
        /// </summary>
        private void RevertSnapshotCombo()
        {
            // Toggles between the first two entries: index 1 gives 0, index 0 gives 1, and no
            // selection (-1) gives 0.
            int temp = (DTMComboSnapshotFirstMeter.SelectedIndex + 1) % 2;
            DTMComboSnapshotFirstMeter.SelectedIndex = temp;
            // The config parameter takes the same index as text, so screen and parameter agree
            // after the revert.
            objSnapshotFirstMeter.SetScreenValFromControl(temp.ToString());
        }
      
        /// <summary>
        /// This function is event handling function for the selection change
        /// of the snapshot combo box. On a changed selection in the run state
        /// it starts the SendCommand168() thread.
        /// </summary>
        /// <param name="sender"> sender:depends on event</param>
        /// <param name="e"> e: depends on event </param>
        private void DTMComboSnapshotFirstMeter_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // The checks run in this order: state, then initialisation, then whether the index
            // really changed, then whether a command is still running.
            DTMGlobalData.evviraState temp = _Parent.MainDTMObject.GlobalData.DTMState;
            // Return if not in the RUN state
            if (temp != DTMGlobalData.evviraState.Online)
            {
                return;
            }
            if (!IsComboInitialized)
            {
                return;
            }
            // The last index is stored on every event that gets this far, even when no command
            // starts, so the next comparison is against what the combo shows.
            if (IndexComboValue != DTMComboSnapshotFirstMeter.SelectedIndex)
            {
                IndexComboValue = DTMComboSnapshotFirstMeter.SelectedIndex;
            }
            else
            {
                IndexComboValue = DTMComboSnapshotFirstMeter.SelectedIndex;
                return;
            }

            // While a command is running, the new index is recorded but is neither written to the
            // parameter nor sent.
            if (ChangeCompleted)
            {
                if (objSnapshotFirstMeter != null)
                {
                    SetComboValueToConfigParam("SP_Snapshot_1stm", DTMComboSnapshotFirstMeter);
                    // The command is sent on a worker thread so the screen stays responsive during
                    // the exchange and its six retries.
                    Thread obj = new Thread(new ThreadStart(SendCommand168));
                    _Parent.MainDTMObject.GlobalData.ThreadPool.Add(obj);
                    obj.Start();
                }
            } 
        }

        /// <summary>
        /// Function to set the combo box value to config parameter
        /// </summary>
        /// <param name="ConfigName">Config parameter name</param>
        /// <param name="cmb">combo box</param>
        private void SetComboValueToConfigParam(string ConfigName, ExternalControls.SimpleDTMCombo cmb)
        {
            //Retrieve config object
            ListConfigParam objConfig = (ListConfigParam)_Parent.
                                        retrieveFieldFirstLevel("ConfigData",
                                        ConfigName);

            // Only string values are written. A null or non-string selection leaves the parameter
            // unchanged.
            object selectedObject = cmb.SelectedValue;
            if (selectedObject != null)
            {
                if (selectedObject.GetType() == System.Type.GetType("System.String"))
                {
                    // An unchanged value adds no history entry.
                    if (selectedObject.ToString() != objConfig.ScreenVal)
                    {
                        // The old screen value goes into the history before it is overwritten, so
                        // the order of these two lines matters.
                        this._Parent.MainDTMObject.GlobalData.ParamScreenHistory.Add(objConfig, objConfig.ScreenVal);
                        objConfig.SetScreenValFromControl(selectedObject.ToString());
                    }
                }
            }
        }
        #endregion
    }
}
