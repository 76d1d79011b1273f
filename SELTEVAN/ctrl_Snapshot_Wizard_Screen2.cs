/*
 * Wizard page that lets the user start a snapshot recording over HART and waits for it to finish.
 * gmodInit builds a group box holding a prompt and a Start button, and AddPanels lays that box out
 * in a scrolling parameter panel beside an image panel. Init then applies OEM colors and registers
 * the screen with the WizardComputations object, which UnInit later releases. Clicking Start runs
 * Send_168 on a background thread: it sends cmd_168, polls cmd_169 while the status reads "1", and
 * on "0" marks the snapshot valid and sends cmd_133. Every control change from that thread goes
 * through Invoke, and the public flags IsSnapshotRunning and IsSnapshotExecuted report its
 * progress.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Text;
using System.Collections;
using System.Threading;
using Jigfdt.Fdt100;
using com.obdavio.dtmgen.csguilib;
using com.obdavio.dtmgen.DTMUtil;
using com.obdavio.dtmgen.DTMOm;
using com.obdavio.dtmgen.DTMCommunicator;
namespace SELTEVAN

{
	public class ctrl_Snapshot_Wizard_Screen2: UdBase
	{

        public gu_JPanel udGroupBox0;
		public gu_text udGroupBox0_st_wca_StartSnapshotRecording;
        public System.Windows.Forms.Button StartRecordingButton;

        public gu_ParameterImage parameterImage;

        public gu_vertGroupButtonList VertGroupButtonList;
        public System.Windows.Forms.Panel imagePanel;
        public System.Windows.Forms.Panel parameterPanel;
        public System.Windows.Forms.Panel verticalPanel;
        /// <summary>
        /// Sender saved by processButtonClick before it starts its worker thread.
        /// </summary>
        object btnObj;
        /// <summary>
        /// Window parent, first taken in gmodInit and replaced in Init; Send_168 casts it to
        /// WinBase to reach global data, commands and fields.
        /// </summary>
        McIntParent _Parent = null;
        /// <summary>
        /// True from the moment cmd_168 is sent until the snapshot finishes, fails or times out in
        /// Send_168.
        /// </summary>
        public bool IsSnapshotRunning = false;
        /// <summary>
        /// Set only when the device reports status "0", meaning the recording completed and its
        /// results were stored.
        /// </summary>
        public bool IsSnapshotExecuted = false;
        /// <summary>
        /// Image folder path, built in Init as the installed path plus "/Images/"; it stays empty
        /// until Init runs, so DrawImageInScreen depends on Init.
        /// </summary>
        string path = string.Empty;

        /// <summary>
        /// Panel parent stored by setPanelParent.
        /// </summary>
        public gu_JPanel panelParent = null;


        /// <summary>
        /// Stored by SetIsWizardChild.
        /// </summary>
        bool _IsWizardChild = false;


        public ctrl_Snapshot_Wizard_Screen2()
		{			
			gmodInit();		
		}
		
		private void gmodInit()
		{
            // The parent is fetched again in Init, which overwrites this value.
            _Parent = this.getWindowParent();
			
            udGroupBox0 = new gu_JPanel();
            // A first layout only; AddPanels later removes this box from the control and places it
            // inside parameterPanel.
            udGroupBox0.SetBounds(0,0,415,150);            
            udGroupBox0.setBorder("MT_Snapshot_Quick_Setup");
            this.Controls.Add(udGroupBox0);

			udGroupBox0_st_wca_StartSnapshotRecording=new gu_text();
            udGroupBox0_st_wca_StartSnapshotRecording.SetBounds(16,21,250,150);
            udGroupBox0.Controls.Add(udGroupBox0_st_wca_StartSnapshotRecording);
            udGroupBox0_st_wca_StartSnapshotRecording.Text = GlobalHashTable.GetString("Message_StartSnapshotRecording");

            this.StartRecordingButton = new System.Windows.Forms.Button();
            // The Location and Size set below replace these bounds, so the button ends at 297,25
            // with a size of 80x23.
            this.StartRecordingButton.SetBounds(300, 21, 100, 39);
            udGroupBox0.Controls.Add(this.StartRecordingButton);
            this.StartRecordingButton.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.StartRecordingButton.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.StartRecordingButton.Location = new System.Drawing.Point(297, 25);
            this.StartRecordingButton.Name = "StartRecordingButton";
            this.StartRecordingButton.Size = new System.Drawing.Size(80, 23);
            this.StartRecordingButton.TabIndex = 2;
            this.StartRecordingButton.Text = "Start";
            this.StartRecordingButton.Visible = true;
            // The handler only starts a thread, so the UI stays responsive while the snapshot
            // runs.
            this.StartRecordingButton.Click += new System.EventHandler(this.StartRecordingButton_Click);


            // The image is added to imagePanel by AddPanels, not here.
            parameterImage = new gu_ParameterImage();
            parameterImage.SetBounds(5,82, 155,280);
    
            this.VertGroupButtonList = new gu_vertGroupButtonList();

            imagePanel = new System.Windows.Forms.Panel();
            imagePanel.SetBounds(420, 642, 160, 280);
            this.Controls.Add(imagePanel);

            parameterPanel = new System.Windows.Forms.Panel();
            parameterPanel.SetBounds(5, 642, 415, 1);
            this.Controls.Add(parameterPanel);

            verticalPanel = new System.Windows.Forms.Panel();
            verticalPanel.SetBounds(0, 362, 5, 280);
			// The size must be set before AddPanels, because AddPanels reads this.Height (923) to
			// size imagePanel and verticalPanel.
			this.SetSize(586,923);           
            AddPanels();
        }

        /// <summary>
        /// Restores the bounds set in gmodInit, clears the group box border text and moves the
        /// group box back into parameterPanel.
        /// </summary>
        public void defaultSettings()
        {
            udGroupBox0.SetBounds(0, 0, 415, 150);
            udGroupBox0.setBorder("");
            parameterPanel.Controls.Add(udGroupBox0);

            udGroupBox0_st_wca_StartSnapshotRecording.SetBounds(16, 21, 250, 150);
            udGroupBox0_st_wca_StartSnapshotRecording.Text = GlobalHashTable.GetString("Message_StartSnapshotRecording");


            parameterImage.SetBounds(5, 82, 155, 280);

            imagePanel.SetBounds(420, 642, 160, 280);

            parameterPanel.SetBounds(5, 642, 415, 1);

            verticalPanel.SetBounds(0, 362, 5, 280);
            this.SetSize(586, 923);
            
        }

		public  void AddPanels() 
		{
			// Clearing drops the group box added directly in gmodInit; it is added back inside
			// parameterPanel further down, so the control ends with only the two panels as direct
			// children.
			this.Controls.Clear();			
			this.Controls.Add(imagePanel);
			this.Controls.Add(parameterPanel);

			parameterPanel.Location = new System.Drawing.Point(2, 0);
			// The parameter panel height follows the group box, which is 150 after gmodInit.
			parameterPanel.Size = new System.Drawing.Size(415, udGroupBox0.Height);

			imagePanel.Location = new System.Drawing.Point(420, 0);
			// The image strip and the separator below both take the full control height, 923 after
			// gmodInit.
			imagePanel.Size = new System.Drawing.Size(160, this.Height);
				
			parameterImage.Location = new System.Drawing.Point(5, 0);
			parameterImage.Size = new System.Drawing.Size(155,280);

			verticalPanel.Location = new System.Drawing.Point(0, 0);
			verticalPanel.Size = new System.Drawing.Size(5,this.Height);

			imagePanel.Controls.Add(verticalPanel);
                		
			imagePanel.Controls.Add(parameterImage);

			parameterPanel.Controls.Add(udGroupBox0);			

			
			parameterPanel.Dock= System.Windows.Forms.DockStyle.Fill;

			imagePanel.Dock= System.Windows.Forms.DockStyle.Right;
			
			verticalPanel.Dock= System.Windows.Forms.DockStyle.Left;
						
			// With Fill docking, AutoScroll lets the group box scroll when the remaining area is
			// smaller than it.
			parameterPanel.AutoScroll=true;
		}

		public  void addValidListeners()
		{

        }

        public void SetIsWizardChild(bool wizardChild)
        {
            _IsWizardChild = wizardChild;
        }

        /// <summary>
        /// Mandatory checks go to the panel parent when getPanelParent returns one, and otherwise
        /// to the window parent.
        /// </summary>
        public override bool checkMandatory()
        {
            if (getPanelParent() != null)
            {
                return getPanelParent().checkMandatory();
            }
            return getWindowParent().checkMandatory();
        }

        /// <summary>
        /// Always enables the group buttons and returns true; nothing on this page is checked.
        /// </summary>
        public bool isMandFilled()
        {

            VertGroupButtonList.setButtonState(true);
            return true;
        }

        public override void UpdateFieldCallBacks(int index, string newFieldName, string attrType)
        {
        }

        /// <summary>
        /// Order matters here: the window parent must be set before the OEM colors and the image
        /// path are read through it, and WizardComputations is told about the screen only after the
        /// controls are set up.
        /// </summary>
        public override void Init(McIntParent Parent, string ScreenTitle)
        {			                       
            _Parent = Parent;
            setWindowParent(Parent);
                        
            _ScreenTitle =  ScreenTitle;
            // All colors come from the OEMCustomizations object in the parent's global data, so
            // the page matches the rest of the tool.
            verticalPanel.BackColor = ((OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterScreenSeparatorColor;
            this.BackColor = ((OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterAreaColor;
            this.ForeColor = ((OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).TextColor;
            imagePanel.BackColor = ((OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).BitmapPanelColor;
            parameterPanel.BackColor = ((OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterAreaColor;

            // Gives the folder that DrawImageInScreen passes to the converter.
            path = ((WinBase)this.getWindowParent()).DTMInstalledPath;
			path += "/Images/";

            this.parameterImage.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.parameterImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;            
			setComponentProp();			            
			setVisualProp();
			addValidListeners();


            // The button list is initialized with an empty data list, so it gets no group buttons
            // from this page.
            ArrayList VertGroupButtonData = new ArrayList();
            VertGroupButtonList.Init(Parent, VertGroupButtonData);
            VertGroupButtonList.setButPanelParent(this);

            DetectInvalidParams();
            UpdateForUserLevel();
            SetInitialFocus();
            // Registers this screen with the shared WizardComputations app object; UnInit undoes
            // this with the same object.
            WizardComputations wizardComputationsObject = (WizardComputations)(((WinBase)Parent).MainDTMObject.GlobalAppDataMngr.getAppObject("WizardComputations"));
            wizardComputationsObject.Init(this);
        }

        public override void UnInit()
        {
            McIntParent mi_McIntParent = getWindowParent();
            // Without a window parent the WizardComputations object cannot be reached, so the
            // unregistration is skipped.
            if (mi_McIntParent != null)
            {
                WizardComputations wizardComputationsObject = (WizardComputations)(((WinBase)mi_McIntParent).MainDTMObject.GlobalAppDataMngr.getAppObject("WizardComputations"));
                wizardComputationsObject.UnInit(this);
            }
        }


        public void DetectInvalidParams()
        {

        }

		public override void setVisualProp()
		{
		}

		public  void setComponentProp()
		{
			this.udGroupBox0_st_wca_StartSnapshotRecording.Font = new System.Drawing.Font("Arial", 13.0F, System.Drawing.FontStyle.Bold);
		}

		public  override void HandleInvalidValue(bool IsInvalid)
		{
		}

		public  void Clear()
		{        	
		}

		public  override void paint()
		{ 
        }		
	
		public override void processFocusGained(object sender,EventArgs e)
		{
		}

		public override void processFocusLost(object sender,EventArgs e)
		{
           
        }		

        /// <summary>
        /// Item check status is kept by the window parent, so both setting and reading it pass
        /// through to that parent.
        /// </summary>
        public override void setItemCheckStatus(bool b)
        {
            getWindowParent().setItemCheckStatus(b);
        }

        public override bool getItemCheckStatus(McIntComponent comp)
        {
            return getWindowParent().getItemCheckStatus(comp);
        }

        public override void udClose()
		{	
			
		}

		/// <summary>
		/// Returns an empty array for any button name.
		/// </summary>
		string[] getChild(string ButtonName)
		{	
			string[] str = new string[0];
			return str;
		}

		public gu_vertGroupButtonList getGroupButton()
		{
			return VertGroupButtonList;
		}

		/// <summary>
		/// Disables this control through the base class and puts the group button list into
		/// view-only mode.
		/// </summary>
		public void makeAllViewOnly()
		{
			base.setEnable(false);
			VertGroupButtonList.makeAllViewOnly();
        }

        public override void processButtonClick(System.Object sender)
        {
            // Clicks are handled only while the inherited item check status is set; the sender is
            // saved and procBut runs on a new thread.
            if (bItemCheckStatus)
            {
                btnObj = sender;
                Thread myThread = new Thread(new ThreadStart(procBut));
                myThread.Start();
            }
        }
		
		public void procBut()
		{
		}

        public override void setPanelParent(gu_JPanel parent)
        {
            panelParent = parent;
        }

        public override void UpdateDisplayText()
        {
            // Replaces the literal "Start" set in gmodInit with the localized MISC_Start text.
            StartRecordingButton.Text = GlobalHashTable.GetString("MISC_Start");
            StartRecordingButton.Font = new Font("Arial", 10F, System.Drawing.FontStyle.Regular);
        }

        public override void UnRegisterCallBacks()
        {
        }

        void SetInitialFocus()
        {
        }


        /// <summary>
        /// Asks the shared UserDTMConversion instance to render a bitmap for the parameter, using
        /// the image folder from Init, and shows it in parameterImage.
        /// </summary>
        void DrawImageInScreen(BaseVar Param)
        {
            Bitmap bitmap = null;
            UserDTMConversion converter = (UserDTMConversion)UserDTMConversion.GetUserDTMConversion();
            bitmap = converter.DrawImageInScreen(Param, path);
            this.parameterImage.Image = bitmap;

        }

        
        private void StartRecordingButton_Click(System.Object sender, System.EventArgs e)
        {
            // The thread is added to the global ThreadPool list before it starts, so it is tracked
            // from the moment it exists.
            Thread myThread = new Thread(new ThreadStart(Send_168));
            ((WinBase)_Parent).MainDTMObject.GlobalData.ThreadPool.Add(myThread);
            myThread.Start();

        }

        /// <summary>
        /// Runs on a background thread, so every control change is marshalled to the UI thread with
        /// Invoke, which blocks until the delegate has run.
        /// </summary>
        void Send_168()
        {
            Invoke(new MethodInvoker(delegate
            {
                this.StartRecordingButton.Enabled = false;
                this.StartRecordingButton.BackColor = ((OEMCustomizations)((WinBase)_Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterButtonDisabledBackColor;
                this.StartRecordingButton.ForeColor = ((OEMCustomizations)((WinBase)_Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterButtonDisabledForeColor;
            }));

            // The start and end values from the setup screen are copied into SnapshotVal1 and
            // SnapshotVal2 as GUI strings before cmd_168 is sent.
            DTMVariable SnapshotVal1 = (DTMVariable)((WinBase)_Parent).retrieveFieldFirstLevel("DTMVariableData", "SnapshotVal1");
            DTMVariable SnapshotVal2 = (DTMVariable)((WinBase)_Parent).retrieveFieldFirstLevel("DTMVariableData", "SnapshotVal2");
            BaseConfigParam Snapshot_start = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel("ConfigData_Setup", "SnapshotStart");
            BaseConfigParam Snapshot_end = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel("ConfigData_Setup", "SnapshotEnd");

            string str = string.Empty;
            Snapshot_start.GetGuiVal(out str);
            SnapshotVal1.SetGuiVal(str);
            str = string.Empty;
            Snapshot_end.GetGuiVal(out str);
            SnapshotVal2.SetGuiVal(str);

            // cmd_168 starts the recording, cmd_169 is sent on each poll, and cmd_133 follows a
            // finished snapshot.
            DTMHartCommand dc168 = (DTMHartCommand)((WinBase)_Parent).MainDTMObject.GlobalAppDataMngr.getCmdObject("cmd_168");
            DTMHartCommand dc169 = (DTMHartCommand)((WinBase)_Parent).MainDTMObject.GlobalAppDataMngr.getCmdObject("cmd_169");
            DTMHartCommand dc133 = (DTMHartCommand)((WinBase)_Parent).MainDTMObject.GlobalAppDataMngr.getCmdObject("cmd_133");
            DTMHartCommunicator objDTMHC = (DTMHartCommunicator)((WinBase)_Parent).MainDTMObject.Communicator;
            objDTMHC.SendCommand(dc168);
            IsSnapshotRunning = true;
            Invoke(new MethodInvoker(delegate
            {
                StartRecordingButton.Text = "Running...";
            }));

            // The start time for the three-minute polling limit checked inside the loop.
            System.DateTime myDate1 = System.DateTime.Now;

            // Polling happens only when cmd_168 answered with DTM_SUCCESS; any other code goes to
            // the error branch at the end.
            if (dc168.CurrentResponseCode == (int)EVVIRA_Response_Codes.DTM_SUCCESS)
            {
                
                bool bContinue = true;
                while (bContinue)
                {
                    DateTime myDate2 = DateTime.Now;
                    TimeSpan span = myDate2.Subtract(myDate1);
                    // The loop repeats only when the status reads "1", since that branch alone
                    // sets bContinue back to true.
                    bContinue = false;
                    // TimeSpan.Minutes is the minutes part of the span; for runs under an hour it
                    // equals whole elapsed minutes. For example, 2 min 59 s gives 2 and the poll
                    // goes on, while 3 min 0 s gives 3 and the timeout error is shown.
                    if (span.Minutes < 3)
                    {
                        
                        // The communicator is read again on each pass before cmd_169 is sent.
                        objDTMHC = (DTMHartCommunicator)((WinBase)_Parent).MainDTMObject.Communicator;
                        objDTMHC.SendCommand(dc169);
                        // If the device refuses with DTM_WRITE_NOT_ALLOWED, the button is restored
                        // and the loop ends.
                        if (dc169.CurrentResponseCode == (int)EVVIRA_Response_Codes.DTM_WRITE_NOT_ALLOWED)
                        {
                            DTMPrintMessage.ShowErrorFDTUserDialog(GlobalHashTable.GetString("MISC_Info_Snapshot_Not_Started"), ((WinBase)_Parent).MainDTMObject);
                            Invoke(new MethodInvoker(delegate
                            {
                                this.StartRecordingButton.Enabled = true;
                                this.StartRecordingButton.BackColor = ((OEMCustomizations)((WinBase)_Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterButtonActiveBackColor;
                                this.StartRecordingButton.ForeColor = ((OEMCustomizations)((WinBase)_Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterButtonActiveForeColor;
                                IsSnapshotRunning = false;
                        
                                StartRecordingButton.Text = "Start";
                            }));
                        }
                        else
                        {
                            // The loop branches on this status value, read after cmd_169 was sent:
                            // "1" means still running, "0" means done, and anything else is an
                            // error.
                            DTMVariable dv = (DTMVariable)((WinBase)_Parent).retrieveFieldFirstLevel("DTMVariableData", "SnapshotStatus");
                            // While the status is "1" the button flashes white, green, white and
                            // then disabled. The sleeps add up to 2000 + 500 + 1000 + 8000 = 11500
                            // ms, so cmd_169 is sent about every 11.5 s.
                            if (dv.GuiVal == "1")
                            {
                                Invoke(new MethodInvoker(delegate
                                {
                                    this.StartRecordingButton.ForeColor = System.Drawing.Color.White;
                                    this.StartRecordingButton.BackColor = System.Drawing.Color.White;
                                }));
                                Thread.Sleep(2000);
                                Invoke(new MethodInvoker(delegate
                                {
                                    this.StartRecordingButton.ForeColor = System.Drawing.Color.SpringGreen;
                                    this.StartRecordingButton.BackColor = System.Drawing.Color.SpringGreen;
                                }));
                                Thread.Sleep(500);
                                Invoke(new MethodInvoker(delegate
                                {
                                    this.StartRecordingButton.ForeColor = System.Drawing.Color.White;
                                    this.StartRecordingButton.BackColor = System.Drawing.Color.White;
                                }));
                                Thread.Sleep(1000);
                                Invoke(new MethodInvoker(delegate
                                {
                                    this.StartRecordingButton.BackColor = ((OEMCustomizations)((WinBase)_Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterButtonDisabledBackColor;
                                    this.StartRecordingButton.ForeColor = ((OEMCustomizations)((WinBase)_Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterButtonDisabledForeColor;
                                }));
                                Thread.Sleep(8000);
                                bContinue = true;
                            }
                            else if (dv.GuiVal == "0")
                            {
                                // Status "0": the button stays disabled but gets the active
                                // colors, and the results are stored below.
                                Invoke(new MethodInvoker(delegate
                                {
                                    this.StartRecordingButton.Enabled = false;
                                    this.StartRecordingButton.BackColor = ((OEMCustomizations)((WinBase)_Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterButtonActiveBackColor;
                                    this.StartRecordingButton.ForeColor = ((OEMCustomizations)((WinBase)_Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterButtonActiveForeColor;
                                }));
                                DTMVariable SnapshotGain = (DTMVariable)((WinBase)_Parent).retrieveFieldFirstLevel("DTMVariableData", "SnapshotGain");
                                RangeConfigParam SP_Snapshot_2nd = (RangeConfigParam)((WinBase)_Parent).retrieveFieldFirstLevel("ConfigData_Setup", "SnapshotGain");
                                // Copies the gain read from the device into the setup screen's
                                // SnapshotGain parameter.
                                SP_Snapshot_2nd.GuiVal = SnapshotGain.GuiVal;
                                ListConfigParam SP_Snapshot = (ListConfigParam)((WinBase)_Parent).retrieveFieldFirstLevel("ConfigData_Setup", "SnapshotValid");
                                // SnapshotValid exists in both ConfigData_Setup and ConfigData;
                                // both are set to "1" and validated so they agree.
                                ListConfigParam SP_Snapshot_Temp = (ListConfigParam)((WinBase)_Parent).retrieveFieldFirstLevel("ConfigData", "SnapshotValid");
                                SP_Snapshot.GuiVal = "1";
                                SP_Snapshot_Temp.GuiVal = "1";

                                SP_Snapshot_Temp.Validate();
                                SP_Snapshot.Validate();
                                ((WinBase)_Parent).MainDTMObject.GlobalData.bIsSnapshotRead = false;

                                // Both flags change before the button is hidden, so any code
                                // reading them sees the finished state.
                                IsSnapshotRunning = false;
                                IsSnapshotExecuted = true;
                                Invoke(new MethodInvoker(delegate
                                {
                                    this.StartRecordingButton.Visible = false;
                                    udGroupBox0_st_wca_StartSnapshotRecording.Text = GlobalHashTable.GetString("Message_GoToSnapshotResults");
                                }));
                                ListConfigParam SP_1st = (ListConfigParam)((WinBase)_Parent).retrieveFieldFirstLevel("ConfigData_Setup", "SP_Snapshot_1stm");
                                SP_1st.GuiVal = "1";

                                // ConfigID takes the transmitter id of the ConfigData
                                // SnapshotValid parameter and ConfigVal is set to "1"; cmd_133 is
                                // then sent, presumably carrying these values.
                                DTMVariable SP_1st_var1 = (DTMVariable)((WinBase)_Parent).retrieveFieldFirstLevel("DTMVariableData", "ConfigID");
                                SP_1st_var1.SetGuiVal(SP_Snapshot_Temp.TransmitterId.ToString());

                                DTMVariable SP_1st_var2 = (DTMVariable)((WinBase)_Parent).retrieveFieldFirstLevel("DTMVariableData", "ConfigVal");
                                SP_1st_var2.SetGuiVal("1");

                                objDTMHC.SendCommand(dc133);
                            }
                            else
                            {
                                // Any status other than "0" or "1" is treated as a failed start,
                                // and the button is reset to its idle state.
                                DTMPrintMessage.ShowErrorFDTUserDialog(GlobalHashTable.GetString("MISC_Info_Snapshot_Not_Started"), ((WinBase)_Parent).MainDTMObject);
                                Invoke(new MethodInvoker(delegate
                                {
                                    this.StartRecordingButton.Enabled = true;
                                    this.StartRecordingButton.BackColor = ((OEMCustomizations)((WinBase)_Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterButtonActiveBackColor;
                                    this.StartRecordingButton.ForeColor = ((OEMCustomizations)((WinBase)_Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterButtonActiveForeColor;
                                    IsSnapshotRunning = false;
                                
                                    StartRecordingButton.Text = "Start";
                                }));
                            }
                        }
                    }
                    else
                    {
                        // The three-minute limit was reached: the snapshot error is shown, the
                        // button is reset, and the loop ends because bContinue is still false.
                        DTMPrintMessage.ShowErrorFDTUserDialog(GlobalHashTable.GetString("MISC_Info_Snapshot_Error"), ((WinBase)_Parent).MainDTMObject);
                        Invoke(new MethodInvoker(delegate
                        {
                            this.StartRecordingButton.Enabled = true;
                            this.StartRecordingButton.BackColor = ((OEMCustomizations)((WinBase)_Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterButtonActiveBackColor;
                            this.StartRecordingButton.ForeColor = ((OEMCustomizations)((WinBase)_Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterButtonActiveForeColor;
                            IsSnapshotRunning = false;
                        
                            StartRecordingButton.Text = "Start";
                        }));
                    }
                }
            }
            else
            {
                // cmd_168 failed: the button is re-enabled before the error dialog is shown, and
                // its text is set back to "Start" afterwards.
                Invoke(new MethodInvoker(delegate
                {
                    this.StartRecordingButton.Enabled = true;
                    this.StartRecordingButton.BackColor = ((OEMCustomizations)((WinBase)_Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterButtonActiveBackColor;
                    this.StartRecordingButton.ForeColor = ((OEMCustomizations)((WinBase)_Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterButtonActiveForeColor;
                }));
                DTMPrintMessage.ShowErrorFDTUserDialog(GlobalHashTable.GetString("MISC_Info_Snapshot_Not_Started"), ((WinBase)_Parent).MainDTMObject);
                IsSnapshotRunning = false;

                Invoke(new MethodInvoker(delegate
                {
                    StartRecordingButton.Text = "Start";
                }));
            }
        }
    }
}
