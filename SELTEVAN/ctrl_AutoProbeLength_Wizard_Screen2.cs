/*
 * Provides a wizard screen that starts an automatic probe length recording on a HART device and
 * follows it to the end. gmodInit builds the controls and AddPanels re-parents them into a
 * left-docked parameter panel and a bottom-docked image panel. The host then calls Init with the
 * parent window: Init applies the OEM colors, sets up the button list and registers with the
 * shared WizardComputations object, and UnInit unregisters. Clicking Start runs Send_174 on a
 * worker thread, which sends cmd_174 and then polls cmd_175 and the AutoProbeLengthStatus
 * variable. Every change to the button goes back to the UI thread through Invoke, and a successful
 * run copies the calculated sensor length into the Probe_Length setting.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Collections;
using System.Threading;

using com.obdavio.dtmgen.csguilib;
using com.obdavio.dtmgen.DTMOm;
using com.obdavio.dtmgen.DTMCommunicator;
using com.obdavio.dtmgen.DTMUtil;
using System.Text;

namespace SELTEVAN
{
	
	/// <summary> ctrl_AutoProbeLength_Wizard_Screen2 
    /// </summary>
	/// 
	public class ctrl_AutoProbeLength_Wizard_Screen2 : UdBase
    {
        /// <summary>
        /// Holds the description text and the Start button; AddPanels moves it from this control
        /// into parameterPanel.
        /// </summary>
        public gu_JPanel udGroupBox0; //Auto Probe Length box
        /// <summary>
        /// Shows the start prompt, and switches to the results message once a recording completes
        /// successfully.
        /// </summary>
        public gu_text udGroupBox0_st_wca_StartAutoProbeLengthRecording;
        /// <summary>
        /// Disabled while a recording runs, re-enabled on every failure path, and hidden after
        /// success.
        /// </summary>
        public Button StartRecordingButton;

        /// <summary>
        /// Placed inside imagePanel by AddPanels; DrawImageInScreen assigns its bitmap.
        /// </summary>
        public gu_ParameterImage parameterImage;
        public gu_vertGroupButtonList VertGroupButtonList;
        public Panel imagePanel, parameterPanel, verticalPanel;
        /// <summary>
        /// Receives the sender from processButtonClick before the worker thread starts, so that
        /// thread can read which button was pressed.
        /// </summary>
        private object btnObj;
        /// <summary>
        /// Taken from getWindowParent in gmodInit and replaced by the Parent passed to Init.
        /// Send_174 casts it to WinBase to reach the communicator, the commands and the OEM colors.
        /// </summary>
        private McIntParent _Parent = null;
        /// <summary>
        /// Set once cmd_174 has been sent and cleared on every outcome, sometimes from the worker
        /// thread rather than through Invoke.
        /// </summary>
        public bool IsAutoProbeLengthRunning = false;
        /// <summary>
        /// Set only in the success branch of Send_174, on the UI thread.
        /// </summary>
        public bool IsAutoProbeLengthExecuted = false;
        /// <summary>
        /// Filled in Init as DTMInstalledPath followed by "/Images/", and passed to the image
        /// renderer.
        /// </summary>
        string path = string.Empty;

        public gu_JPanel panelParent = null;
        private bool _IsWizardChild = false;
        public ctrl_AutoProbeLength_Wizard_Screen2()
        {
            // All controls are created here, but their colors and data links wait for Init.
            gmodInit();
        }

        /// <summary>
        /// Controls get absolute bounds first; the AddPanels call at the end clears this control's
        /// children and re-parents them, so the direct Controls.Add calls made earlier do not last.
        /// </summary>
        private void gmodInit()
        {

            // The window parent may not be set yet at construction time; Init overwrites this
            // value.
            _Parent = getWindowParent();

            udGroupBox0 = new gu_JPanel();
            udGroupBox0.SetBounds(0, 0, 415, 82);
            udGroupBox0.setBorder("MT_AutoProbeLength_Quick_Setup");
            this.Controls.Add(udGroupBox0);

            //Adding Description Label
            udGroupBox0_st_wca_StartAutoProbeLengthRecording = new gu_text();
            udGroupBox0_st_wca_StartAutoProbeLengthRecording.SetBounds(16, 21, 250, 60);
            udGroupBox0.Controls.Add(udGroupBox0_st_wca_StartAutoProbeLengthRecording);
            // The text is looked up by key in GlobalHashTable, so it follows the active language
            // table.
            udGroupBox0_st_wca_StartAutoProbeLengthRecording.Text = GlobalHashTable.GetString("Message_StartAutoProbeLengthRecording");

            //Adding Buttons
            StartRecordingButton = new System.Windows.Forms.Button();
            StartRecordingButton.SetBounds(300, 21, 100, 39);
            udGroupBox0.Controls.Add(StartRecordingButton);
            StartRecordingButton.BackColor = System.Drawing.SystemColors.ActiveBorder;
            StartRecordingButton.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // Location and Size override the SetBounds call above, so the button ends up at (297,
            // 25) and 80 by 23 pixels.
            StartRecordingButton.Location = new System.Drawing.Point(297, 25);
            StartRecordingButton.Name = "StartRecordingButton";
            StartRecordingButton.Size = new System.Drawing.Size(80, 23);
            StartRecordingButton.TabIndex = 2;
            StartRecordingButton.Text = "Start";
            StartRecordingButton.Visible = true;
            // Clicking runs StartRecordingButton_Click, which hands the work to Send_174 on a new
            // thread.
            StartRecordingButton.Click += new System.EventHandler(this.StartRecordingButton_Click);

            parameterImage = new gu_ParameterImage();
            // AddPanels later moves this to (5, 0) at 155 by 280 inside imagePanel.
            parameterImage.SetBounds(5, 82, (int)155, 280);

            // Only constructed here; it receives its parent and button list in Init.
            VertGroupButtonList = new gu_vertGroupButtonList();

            imagePanel = new System.Windows.Forms.Panel();
            imagePanel.SetBounds(420, 642, 160, 280);
            this.Controls.Add(imagePanel);

            parameterPanel = new System.Windows.Forms.Panel();
            // The height of 1 is temporary; AddPanels sets the height to that of udGroupBox0 (82)
            // and docks the panel left.
            parameterPanel.SetBounds(5, 642, 415, 1);
            this.Controls.Add(parameterPanel);

            verticalPanel = new System.Windows.Forms.Panel();
            // Not added to this control here; AddPanels nests it inside imagePanel.
            verticalPanel.SetBounds(0, 362, 5, 280);

            // AddPanels sizes imagePanel and verticalPanel from this.Height, so the size must be
            // set before it runs.
            this.SetSize(586, 923);
            AddPanels();
        }
        /// <summary>
        /// Resets the gmodInit bounds and clears the group box border. Adding udGroupBox0 to
        /// this.Controls takes it out of parameterPanel, because a WinForms control has one parent,
        /// and AddPanels is not called again to put it back.
        /// </summary>
        public void defaultSettings()
        {
            udGroupBox0.SetBounds(0, 0, 415, 82);
            udGroupBox0.setBorder("");
            this.Controls.Add(udGroupBox0);

            udGroupBox0_st_wca_StartAutoProbeLengthRecording.SetBounds(16, 21, 250, 60);
            udGroupBox0_st_wca_StartAutoProbeLengthRecording.Text = GlobalHashTable.GetString("Message_StartAutoProbeLengthRecording");

            parameterImage.SetBounds(5, 82, (int)155, 280);
            imagePanel.SetBounds(420, 642, 160, 280);
            parameterPanel.SetBounds(5, 642, 415, 1);
            verticalPanel.SetBounds(0, 362, 5, 280);

            this.SetSize(586, 923);

        }
        public void AddPanels()
        {
            // Clearing first means that calling this method again only nests the same panels again
            // rather than adding duplicates at the top level.
            this.Controls.Clear();
            this.Controls.Add(imagePanel);
            this.Controls.Add(parameterPanel);
          
            parameterPanel.Location = new Point(2, 0);
            // Dock Left below stretches the panel to the full client height, so only the 415-pixel
            // width lasts.
            parameterPanel.Size = new Size(415, udGroupBox0.Height);

            imagePanel.Location = new Point(420, 0);
            // Dock Bottom keeps this 923-pixel height and stretches the width to the control's
            // width.
            imagePanel.Size = new Size(160, this.Height);

            parameterImage.Location = new Point(5, 0);
            parameterImage.Size = new Size(155, 280);

            verticalPanel.Location = new Point(0, 0);
            verticalPanel.Size = new Size(5, this.Height);

            imagePanel.Controls.Add(verticalPanel);
            imagePanel.Controls.Add(parameterImage);
            parameterPanel.Controls.Add(udGroupBox0);

            parameterPanel.Dock = DockStyle.Left;
            imagePanel.Dock = DockStyle.Bottom;
            verticalPanel.Dock = DockStyle.Top;
            // Lets the group box scroll when the parameter panel is smaller than its contents.
            parameterPanel.AutoScroll = true;
        }

        /// <summary>
        /// Called from Init; it registers nothing.
        /// </summary>
        public void addValidListeners() { }
        public void SetIsWizardChild(bool wizardChild)
        {
            _IsWizardChild = wizardChild;

        }
        /// <summary>
        /// Defers the mandatory-field check to the panel parent when there is one, and otherwise to
        /// the window parent.
        /// </summary>
        public override bool checkMandatory()
        {
            if (getPanelParent() != null)
                return getPanelParent().checkMandatory();
            else
                return getWindowParent().checkMandatory();
        }


        /// <summary>
        /// Enables the group buttons and always reports the fields as filled.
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
        /// Every OEM and data lookup below casts Parent to WinBase, so a parent of another type
        /// throws InvalidCastException. The window parent is stored first because later steps read
        /// it back through getWindowParent.
        /// </summary>
        public override void Init(McIntParent Parent, String ScreenTitle)
        {
            _Parent = Parent;
            setWindowParent(Parent);
            _ScreenTitle = ScreenTitle;
            verticalPanel.BackColor = ((OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterScreenSeparatorColor;
            this.BackColor = ((OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterAreaColor;
            this.ForeColor = ((OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).TextColor;
            imagePanel.BackColor = ((OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).BitmapPanelColor;
            parameterPanel.BackColor = ((OEMCustomizations)((WinBase)Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterAreaColor;
            // Reads the window parent that setWindowParent has just stored.
            path = ((WinBase)this.getWindowParent()).DTMInstalledPath;
            path += "/Images/";
            parameterImage.BorderStyle = BorderStyle.None;
            parameterImage.SizeMode = PictureBoxSizeMode.StretchImage;
            setComponentProp();

            setVisualProp();
            addValidListeners();

            // The list is empty, so the vertical button list starts with no buttons; getChild
            // likewise returns none.
            ArrayList alp = new ArrayList();

            VertGroupButtonList.Init(Parent, alp);

            VertGroupButtonList.setButPanelParent(this);
            DetectInvalidParams();
			UpdateForUserLevel();
			SetInitialFocus();
            // Registers this screen with the shared WizardComputations application object; UnInit
            // makes the matching UnInit call.
            WizardComputations wc = (WizardComputations)((WinBase)Parent).MainDTMObject.GlobalAppDataMngr.getAppObject("WizardComputations");
            wc.Init(this);
        }

        public override void UnInit()
        {
            // Skips the unregister when no window parent was ever set, for example if Init never
            // ran.
            McIntParent McParent = getWindowParent();
            if (McParent != null)
            {
                WizardComputations wc = (WizardComputations)((WinBase)McParent).MainDTMObject.GlobalAppDataMngr.getAppObject("WizardComputations");
                wc.UnInit(this);
            }
        }

        public void DetectInvalidParams(){}
        public override void setVisualProp(){} 
        public void setComponentProp()
        {
            // Enlarges the prompt to 13-point bold Arial.
            udGroupBox0_st_wca_StartAutoProbeLengthRecording.Font = new Font("Arial", 13f, FontStyle.Bold);
        }
        public override void HandleInvalidValue(bool IsInvalid)
        {
        }
        public void Clear()
        {
        }
        public override void paint()
        {
        }
        public override void processFocusGained(System.Object sender, System.EventArgs e)
        {
        }
        public override void processFocusLost(System.Object sender, System.EventArgs e)
        {
        }
        /// <summary>
        /// Item-check state is kept by the window parent; this screen only forwards it.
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
            string[] children = new string[0];
            return children;
        }

        public gu_vertGroupButtonList getGroupButton()
        {
            return VertGroupButtonList;
        }
        /// <summary>
        /// Disables this screen and switches every group button to view-only.
        /// </summary>
        public void makeAllViewOnly()
        {
            setEnable(false);
            VertGroupButtonList.makeAllViewOnly();
        }
        public override void processButtonClick(System.Object sender)
        {
            //allow only if boolean true.  Used to allow user to back out of
            //mouse/key listener... kinda kludgy but it works best for now.
            if (bItemCheckStatus)
            {
                btnObj = sender;
                // The click work runs off the UI thread, on procBut.
                System.Threading.Thread r = new System.Threading.Thread(new ThreadStart(this.procBut));
                r.Start();
            }
        }
        public void procBut()
        {
        }

        public override void setPanelParent(gu_JPanel parent)
        {
            panelParent = parent;
        }
        /// <summary>
        /// Reloads the button caption from the language table under "MISC_Start" and changes the
        /// font from the 9.75 point set in gmodInit to 10 point.
        /// </summary>
        public override void UpdateDisplayText()
        {
            StartRecordingButton.Text = GlobalHashTable.GetString("MISC_Start");
            StartRecordingButton.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
        }
        public override void UnRegisterCallBacks()
        {
            
        }
        private void SetInitialFocus()
        {
        }
        /// <summary>
        /// Draw images for Parameters
        /// </summary>
        /// <param name="Param"></param>
        private void DrawImageInScreen(BaseVar Param)
        {
            System.Drawing.Bitmap bm = null;

            // The converter is obtained through a static accessor and renders the parameter's
            // bitmap from files under path, which Init sets.
            UserDTMConversion user = UserDTMConversion.GetUserDTMConversion();
            bm = user.DrawImageInScreen(Param, path);
            parameterImage.Image = bm;
        }
        //Buttons Click Events
        private void StartRecordingButton_Click(System.Object sender, System.EventArgs e)
        {
            // Polling can last up to six minutes with long sleeps, so it runs off the UI thread.
            // The thread is also added to the global ThreadPool list before it starts.
            Thread tcmd = new Thread(new ThreadStart(this.Send_174));
            ((WinBase)_Parent).MainDTMObject.GlobalData.ThreadPool.Add(tcmd);
            tcmd.Start();
        }

        /// <summary>
        /// Starts the auto probe length recording and polls its status
        /// </summary>
        private void Send_174()
        {
            // Runs on the worker thread, so each control change is marshalled with Invoke, which
            // blocks until the UI thread has applied it.
            Invoke(new MethodInvoker(delegate
            {
                StartRecordingButton.Enabled = false;
                StartRecordingButton.BackColor = ((OEMCustomizations)((WinBase)_Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterButtonDisabledBackColor;
                StartRecordingButton.ForeColor = ((OEMCustomizations)((WinBase)_Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterButtonDisabledForeColor;
            }));
            // cmd_174 starts the recording; cmd_175 is sent again on each poll, and its response
            // code is checked before the status variable is read.
            DTMCommand cmd = (DTMCommand)((WinBase)_Parent).MainDTMObject.GlobalAppDataMngr.getCmdObject("cmd_174");
            DTMCommand cmd175 = (DTMCommand)((WinBase)_Parent).MainDTMObject.GlobalAppDataMngr.getCmdObject("cmd_175");
            DTMHartCommunicator comm = (DTMHartCommunicator)((WinBase)_Parent).MainDTMObject.Communicator;
            // CurrentResponseCode is read straight after this call, so the response must be in
            // place when SendCommand returns.
            comm.SendCommand(cmd);
            IsAutoProbeLengthRunning = true;
            Invoke(new MethodInvoker(delegate
            {
                StartRecordingButton.Text = "Running...";
            }));
            // The six-minute limit counts from the moment the start command has been sent.
            DateTime startTime = DateTime.Now;
            // A non-zero response to cmd_174 skips polling and goes to the not-started branch at
            // the end.
            if (cmd.CurrentResponseCode == 0)
            {
                bool start = true;
                // start is reset to false on each pass and only the in-progress branch sets it
                // true again, so every other outcome ends the loop after that pass.
                while (start)
                {
                    DateTime endTime = DateTime.Now;
                    TimeSpan timeSpan = endTime.Subtract(startTime);
                    start = false;
                    // TimeSpan.Minutes is the minute part of the span, not the total. For example,
                    // 5:59 elapsed gives 5 and polling continues, while 6:02 gives 6 and leads to
                    // the timeout error.
                    if (timeSpan.Minutes < 6)
                    {
                        // The communicator is fetched again on each pass instead of reusing the
                        // one used for cmd_174.
                        comm = (DTMHartCommunicator)((WinBase)_Parent).MainDTMObject.Communicator;
                        comm.SendCommand(cmd175);
                        // Response code 9 from the status command means the recording did not
                        // start; the button is restored and the loop ends.
                        if (cmd175.CurrentResponseCode == 9)
                        {
                            DTMPrintMessage.ShowErrorFDTUserDialog(GlobalHashTable.GetString("MISC_Info_AutoProbeLength_Not_Started"), ((WinBase)_Parent).MainDTMObject);
                            Invoke(new MethodInvoker(delegate
                            {
                                StartRecordingButton.Enabled = true;
                                StartRecordingButton.BackColor = ((OEMCustomizations)((WinBase)_Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterButtonActiveBackColor;
                                StartRecordingButton.ForeColor = ((OEMCustomizations)((WinBase)_Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterButtonActiveForeColor;
                                IsAutoProbeLengthRunning = false;
                                StartRecordingButton.Text = "Start";
                            }));
                        }
                        else
                        {
                            // The status is compared as a string: "0" means running, "1" success,
                            // "3" value too low, and anything else is a general failure.
                            DTMVariable bvStatus = (DTMVariable)((WinBase)_Parent).retrieveFieldFirstLevel("DTMVariableData", "AutoProbeLengthStatus");
                            // While running, the button blinks white for 2 s, green for 0.5 s and
                            // white for 1 s, then shows the disabled colors for 8 s. Each poll
                            // therefore waits 11.5 s, which gives about 31 polls within the six
                            // minutes.
                            if (bvStatus.GuiVal == "0")   //In-progress
                            {
                                Invoke(new MethodInvoker(delegate
                                {
                                    StartRecordingButton.ForeColor = Color.White;
                                    StartRecordingButton.BackColor = Color.White;
                                }));
                                System.Threading.Thread.Sleep(2000);
                                Invoke(new MethodInvoker(delegate
                                {
                                    StartRecordingButton.ForeColor = Color.SpringGreen;
                                    StartRecordingButton.BackColor = Color.SpringGreen;
                                }));
                                System.Threading.Thread.Sleep(500);
                                Invoke(new MethodInvoker(delegate
                                {
                                    StartRecordingButton.ForeColor = Color.White;
                                    StartRecordingButton.BackColor = Color.White;
                                }));
                                System.Threading.Thread.Sleep(1000);
                                Invoke(new MethodInvoker(delegate
                                {
                                    StartRecordingButton.BackColor = ((OEMCustomizations)((WinBase)_Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterButtonDisabledBackColor;
                                    StartRecordingButton.ForeColor = ((OEMCustomizations)((WinBase)_Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterButtonDisabledForeColor;
                                }));
                                System.Threading.Thread.Sleep(8000);
                                start = true;
                            }
                            else if (bvStatus.GuiVal == "1")   //Completed Successfully
                            {
                                // The button keeps Enabled false but takes the active colors to
                                // mark completion.
                                Invoke(new MethodInvoker(delegate
                                {
                                    StartRecordingButton.Enabled = false;
                                    StartRecordingButton.BackColor = ((OEMCustomizations)((WinBase)_Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterButtonActiveBackColor;
                                    StartRecordingButton.ForeColor = ((OEMCustomizations)((WinBase)_Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterButtonActiveForeColor;
                                }));
                                DTMVariable bvCalculatedLength = (DTMVariable)((WinBase)_Parent).retrieveFieldFirstLevel("DTMVariableData", "CalculatedSensorLength");
                                RangeConfigParam bvProbeLength = (RangeConfigParam)((WinBase)_Parent).retrieveFieldFirstLevel("ConfigData_Setup", "Probe_Length");
                                // Copies the measured length as a GUI string into the configured
                                // Probe_Length parameter.
                                bvProbeLength.GuiVal = bvCalculatedLength.GuiVal;
                                // Cleared on the worker thread, before the UI update that sets
                                // IsAutoProbeLengthExecuted.
                                IsAutoProbeLengthRunning = false;
                                Invoke(new MethodInvoker(delegate
                                {
                                    // Hiding the button stops another recording from being started
                                    // from this screen; the prompt now points to the results.
                                    StartRecordingButton.Visible = false;
                                    IsAutoProbeLengthExecuted = true;
                                    udGroupBox0_st_wca_StartAutoProbeLengthRecording.Text = GlobalHashTable.GetString("Message_GoToAutoProbeLengthResults");
                                }));
                            }
                            else if (bvStatus.GuiVal == "3")       // Value too low
                            {
                                // Status "3": the user is told the value was too low, and the
                                // button returns to its Start state for a retry.
                                DTMPrintMessage.ShowErrorFDTUserDialog(GlobalHashTable.GetString("MISC_Info_AutoProbeLength_Not_Successful_Value_Too_Low"), ((WinBase)_Parent).MainDTMObject);
                                Invoke(new MethodInvoker(delegate
                                {
                                    StartRecordingButton.Enabled = true;
                                    StartRecordingButton.BackColor = ((OEMCustomizations)((WinBase)_Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterButtonActiveBackColor;
                                    StartRecordingButton.ForeColor = ((OEMCustomizations)((WinBase)_Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterButtonActiveForeColor;
                                    IsAutoProbeLengthRunning = false;
                                    StartRecordingButton.Text = "Start";
                                }));
                            }
                            else
                            {
                                // Any status other than 0, 1 or 3 is reported as a general
                                // failure, and the button is reset.
                                DTMPrintMessage.ShowErrorFDTUserDialog(GlobalHashTable.GetString("MISC_Info_AutoProbeLength_Not_Successful"), ((WinBase)_Parent).MainDTMObject);
                                Invoke(new MethodInvoker(delegate
                                {
                                    StartRecordingButton.Enabled = true;
                                    StartRecordingButton.BackColor = ((OEMCustomizations)((WinBase)_Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterButtonActiveBackColor;
                                    StartRecordingButton.ForeColor = ((OEMCustomizations)((WinBase)_Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterButtonActiveForeColor;
                                    IsAutoProbeLengthRunning = false;
                                    StartRecordingButton.Text = "Start";
                                }));
                            }
                        }
                    }
                    else
                    {
                        // Reached once six minutes have passed since the start command; the error
                        // is shown and the button is reset.
                        DTMPrintMessage.ShowErrorFDTUserDialog(GlobalHashTable.GetString("MISC_Info_AutoProbeLength_Error"), ((WinBase)_Parent).MainDTMObject);
                        Invoke(new MethodInvoker(delegate
                        {
                            StartRecordingButton.Enabled = true;
                            StartRecordingButton.BackColor = ((OEMCustomizations)((WinBase)_Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterButtonActiveBackColor;
                            StartRecordingButton.ForeColor = ((OEMCustomizations)((WinBase)_Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterButtonActiveForeColor;
                            IsAutoProbeLengthRunning = false;
                            StartRecordingButton.Text = "Start";
                        }));
                    }
                }
            }
            else
            {
                // The start command returned a non-zero code, so no polling takes place; the
                // button is re-enabled before the error dialog is shown.
                Invoke(new MethodInvoker(delegate
                {
                    StartRecordingButton.Enabled = true;
                    StartRecordingButton.BackColor = ((OEMCustomizations)((WinBase)_Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterButtonActiveBackColor;
                    StartRecordingButton.ForeColor = ((OEMCustomizations)((WinBase)_Parent).MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterButtonActiveForeColor;
                }));
                DTMPrintMessage.ShowErrorFDTUserDialog(GlobalHashTable.GetString("MISC_Info_AutoProbeLength_Not_Started"), ((WinBase)_Parent).MainDTMObject);
                // Cleared on the worker thread, between the two UI updates.
                IsAutoProbeLengthRunning = false;
                Invoke(new MethodInvoker(delegate
                {
                    StartRecordingButton.Text = "Start";
                }));
            }
        }
    }
}
