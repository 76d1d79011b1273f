/*
 * Keeps the device window's status area, menus and tree in step with connection and data-source
 * changes, and tears the window down on close. UpdateState is the single entry point: any thread
 * may call it with a message key, and it re-runs itself on the window thread before switching on
 * that key. Going online may start ReadConfigThrdEntryPt on a worker thread, which disables every
 * open window through IsEnabled, reads the configuration and calls back into UpdateState.
 * processOnCloseWindow stops the cyclic refresh, frees controls and starts
 * CloseBackgroundProcesses; once no window remains, that method interrupts bulk commands and
 * clears IsConfigRead, so the next online connection reads the configuration again.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Threading;
using System.Windows.Forms;
using System.Resources;
using System.Reflection;

using Reflector.UserInterface;			// For CommandBarManager

using com.obdavio.dtmgen.DTMOm;				// For ConfigData
using com.obdavio.dtmgen.DTMGraphManager;	// For DTMMenu
using com.obdavio.dtmgen.DTMUtil;
using com.obdavio.dtmgen.csguilib;

namespace SELTEVAN
{
	public partial class DTMMenu : WinBase
	{
		/// <summary>
		/// A common routine to update the state of the menu/application based on the communication parameter passed.
		/// </summary>
		public override void UpdateState(string ChangedTo) {
            // On the window's own thread, as a window message from another thread is
            if (InvokeRequired) {
                // Invoke blocks the calling thread until the call has run on the window thread.
                // The return then skips the switch on the original thread, so each key is handled
                // only once.
                Invoke(new RefreshPage(UpdateState), ChangedTo);
                return;
            }

            String simflag = "0";
            switch (ChangedTo) {

                // Recovery from a communication error restores the connected icon and label and
                // restarts the cyclic refresh. Unlike MISC_Online, it does not read the
                // configuration, restart the heart animation or update the menu enable state. If
                // either status control is null, the early break skips everything after it,
                // ConnStatusStrId included.
                case "MISC_CommErr_To_Online":
                    if (_StatusPicBox == null)
                        break;
                    _StatusPicBox.Image = _ConnectedBmp;

                    if (_ConnStatusLabel == null)
                        break;
					if (simflag == "1") {
						_ConnStatusLabel.Text = GlobalHashTable.GetString("MISC_Simulation");
						
					} else if (MainDTMObj.GlobalData.WHGStatusFlag) {
                        _ConnStatusLabel.Text = GlobalHashTable.GetString("MISC_WHG_Present");
                        updateWHGDependencies();
					} else {
                        _ConnStatusLabel.Text = GlobalHashTable.GetString("MISC_Online");
					}
                    MainDTMObj.GlobalData.ConnStatusStrId = "MISC_Online";
                    // The cyclic reader is created on the first connection and reused after that;
                    // MISC_Offline and processOnCloseWindow only stop it.
                    if (null == GetCyclicallyDynamicVariables)
                        GetCyclicallyDynamicVariables = new CyclicRefreshDynamicVariables(MainDTMObj);
                    GetCyclicallyDynamicVariables.Start();
                    break;

                case "MISC_Online":
                    // ConnStatusStrId is set before the null checks below, so it changes even when
                    // the status controls are gone. MISC_Dynamic_Data_Read_First_Page tests this
                    // value.
                    MainDTMObj.GlobalData.ConnStatusStrId = "MISC_Online";
                    // Connected while the window is open: read the configuration as on opening online
                    if (((MainDTM)MainDTMObj).IsConfigRead == false && MainDTMObj.download_invoke_id == null && MainDTMObj.upload_invoke_id == null) {
                        ((MainDTM)MainDTMObj).IsConfigRead = true;
                        ((MainDTM)MainDTMObj).IsInitReadConfig = true;
                        // Both flags are set before the thread starts, so a second MISC_Online
                        // arriving meanwhile fails the IsConfigRead test and no second read
                        // begins. The read is also held back while a download or upload invoke id
                        // is pending.
                        Thread T = new Thread(new ThreadStart(this.ReadConfigThrdEntryPt));
                        // The thread is registered in the shared thread list held by GlobalData
                        // before it starts.
                        MainDTMObj.GlobalData.ThreadPool.Add(T);
                        T.Start();
                    }
                    if (null == GetCyclicallyDynamicVariables)
                        GetCyclicallyDynamicVariables = new CyclicRefreshDynamicVariables(MainDTMObj);
                    GetCyclicallyDynamicVariables.Start();
                    // HeartCtl is null after processOnCloseWindow, so the animation is restarted
                    // only while the window is open.
                    if (null != HeartCtl) {
                        HeartCtl.stop();
                        HeartCtl.StartAnimation(16, 30, -1);
                    }
                    if (_StatusPicBox == null)
                        break;
                    _StatusPicBox.Image = _ConnectedBmp;

                    if (_ConnStatusLabel == null)
                        break;
					if (simflag == "1") {
						_ConnStatusLabel.Text = GlobalHashTable.GetString("MISC_Simulation");
					} else if (MainDTMObj.GlobalData.WHGStatusFlag) {
                        _ConnStatusLabel.Text = GlobalHashTable.GetString("MISC_WHG_Present");
                        updateWHGDependencies();
					} else {
                        _ConnStatusLabel.Text = GlobalHashTable.GetString("MISC_Online");
					}

                    // This runs only when both status controls exist, because the earlier breaks
                    // leave the case first.
                    UpdateMenuItemsEnableState(ChangedTo);
                    // On Sucess, update the screens Panel to be active
                    try {
                        // Window message 1029 is sent to this window only when the first screen in
                        // the panel is of type ctrl_OfflineScreen. The type is matched by its name
                        // string.
                        if (_ScreensPanel.Controls.Count > 0 && (_ScreensPanel.Controls[0].GetType()).Name == "ctrl_OfflineScreen") {
                            MDIPanelForm.SendMessage(Handle, 1029, new IntPtr(Convert.ToInt32(false)), IntPtr.Zero);
                        }
                    } catch (Exception eee) {
                        // Failures are logged, not rethrown, so the rest of the state change still
                        // completes.
                        DTMPrintMessage.LogDeviceCommunication("_TreeView.SelectedNode.Tag = " + _TreeView.SelectedNode.Tag.ToString());
                        DTMPrintMessage.LogDeviceCommunication(eee.StackTrace);
                    }

                    break;

                // Going offline shows the disconnected icon, updates the menu items through
                // UpdateMenuItemsEnableState, stops the cyclic reader and blanks the four device
                // value labels.
                case "MISC_Offline":
                    if (_StatusPicBox == null)
                        break;
                    _StatusPicBox.Image = _DisconnectedBmp;
                    
                    if (_ConnStatusLabel == null)
                        break;
                    _ConnStatusLabel.Text = GlobalHashTable.GetString("MISC_Offline");
                    MainDTMObj.GlobalData.ConnStatusStrId = "MISC_Offline";
                    UpdateMenuItemsEnableState(ChangedTo);
                    if (null != GetCyclicallyDynamicVariables)
                        GetCyclicallyDynamicVariables.Stop();

                    _DevicePVLabel.Text = " ";
                    _DeviceStatusLabel.Text = " ";
                    _DeviceM16VersionLabel.Text = " ";
                    _Output1Label.Text = " ";

                    // On connection fail, update the screens Panel to blank
                    try {
                        // The screens panel is reset when the selected tree node is registered as
                        // online-only in _OnlineNodesHashTbl, or when the first screen is a Login
                        // control. AddOutput2Node adds entries to that table. Any exception here,
                        // such as one from an empty panel or no selection, is only logged.
                        if (_OnlineNodesHashTbl[_TreeView.SelectedNode.Tag.ToString()] != null || (_ScreensPanel.Controls[0].GetType()).Name == "Login") {
                            MDIPanelForm.SendMessage(Handle, 1029, new IntPtr(Convert.ToInt32(false)), IntPtr.Zero);
                        }
                    } catch (Exception eee) {
                        DTMPrintMessage.LogDeviceCommunication(eee.StackTrace);
                    }

                    // WHG Changes
                    if (MainDTMObj.GlobalData.WHGStatusFlag) {
                        // The flag is cleared first, so updateWHGDependencies runs while the flag
                        // already reads false.
                        MainDTMObj.GlobalData.WHGStatusFlag = false;
                        updateWHGDependencies();
                    }

                    break;

                // A communication error changes only the icon, the label and ConnStatusStrId. The
                // cyclic reader keeps running and the menu items are left as they were.
                case "MISC_Communication_Error":
                    if (_StatusPicBox == null)
                        break;
                    _StatusPicBox.Image = _CommErrBmp;
                    if (_ConnStatusLabel == null)
                        break;
                    _ConnStatusLabel.Text = GlobalHashTable.GetString("MISC_Communication_Error");
                    MainDTMObj.GlobalData.ConnStatusStrId = "MISC_Communication_Error";
                    if (MainDTMObj.GlobalData.WHGStatusFlag)
                        updateWHGDependencies();

                    break;

                // ReadConfigThrdEntryPt sends this key after a successful read.
                // ConfigData.SetValueType runs before UpdateFirstPage, and nothing at all happens
                // when _DataSrcLabel is null.
                case "MISC_Data_From_Device":
                    if (_DataSrcLabel != null) {
                        MainDTMObj.GlobalData.DataSrcStrId = "MISC_Data_From_Device";
                        _DataSrcLabel.Text = GlobalHashTable.GetString("MISC_Data_From_Device");
                        ConfigData cDataOBj = null;
						cDataOBj = (ConfigData)MainDTMObj.GlobalAppDataMngr.getAppObject("ConfigData");
						cDataOBj.SetValueType();
                        UpdateFirstPage();
                    }
                    break;

                case "MISC_Data_From_DB":
                    if (_DataSrcLabel != null) {
                        MainDTMObj.GlobalData.DataSrcStrId = "MISC_Data_From_DB";
                        _DataSrcLabel.Text = GlobalHashTable.GetString("MISC_Data_From_DB");
                        // Only the version label is refreshed here, from ConfigData's
                        // MainCPU_Active_FirmwareVer_var. Unlike the device case, no page update
                        // is requested.
                        _DeviceM16VersionLabel.Text = "Ver. :" + ((ConfigData)MainDTMObj.GlobalAppDataMngr.getAppObject("ConfigData")).MainCPU_Active_FirmwareVer_var.GuiVal;
                        
                    }
                    break;

                case "MISC_DeviceType":
                    if (_DeviceTypeLabel != null) {
						// The label text is looked up by the string id held in the OEM
						// customization's DeviceType.
						_DeviceTypeLabel.Text = GlobalHashTable.GetString(((OEMCustomizations)base.MainDTMObject.GlobalData.OEMCustomizationsObj).DeviceType);
                    }

                    break;

                // Refreshes the header from the cyclically read variables. Tag and version are
                // rewritten only while ConnStatusStrId is MISC_Online, whereas status, output and
                // level are handled whatever the connection state.
                case "MISC_Dynamic_Data_Read_First_Page":
                    if (_DeviceTagLabel != null) {
                        if (MainDTMObj.GlobalData.ConnStatusStrId == "MISC_Online") {
                            _DeviceTagLabel.Text = ((ConfigData)MainDTMObj.GlobalAppDataMngr.getAppObject("ConfigData")).TagNumber_var.GuiVal;
                            _DeviceM16VersionLabel.Text = "Ver. :" + ((ConfigData)MainDTMObj.GlobalAppDataMngr.getAppObject("ConfigData")).MainCPU_Active_FirmwareVer_var.GuiVal; 
                        }
                        BaseVar S1 = (BaseVar)MainDTMObj.GlobalAppDataMngr.retrieveFieldFirstLevel("DTMVariableData", "Transmitter_Status");
                        string TransmitterStatus;
                        string StatusString = string.Empty;
                        S1.GetGuiVal(out TransmitterStatus);
                        if (TransmitterStatus != null) {
                            // Transmitter_Status is read as a string of digit flags and must have
                            // at least ten characters. Any non-zero flag at positions 6 to 9 gives
                            // STATUS_BAD; otherwise any non-zero flag at positions 0 to 5 gives
                            // STATUS_OK_WARNING; all zeros give STATUS_OK. For example,
                            // "0000001000" has '1' at position 6, so the label shows the
                            // DEVICE_STATUS text, " = " and the STATUS_BAD text.
                            if ((TransmitterStatus.Substring(6, 1) != "0") || (TransmitterStatus.Substring(7, 1) != "0") || (TransmitterStatus.Substring(8, 1) != "0") || (TransmitterStatus.Substring(9, 1) != "0")) {
                                StatusString = GlobalHashTable.GetString("STATUS_BAD");
                            } else if ((TransmitterStatus.Substring(0, 1) != "0") || (TransmitterStatus.Substring(1, 1) != "0") || (TransmitterStatus.Substring(2, 1) != "0") || (TransmitterStatus.Substring(3, 1) != "0") || (TransmitterStatus.Substring(4, 1) != "0") || (TransmitterStatus.Substring(5, 1) != "0")) {
                                StatusString = GlobalHashTable.GetString("STATUS_OK_WARNING");
                            } else {
                                StatusString = GlobalHashTable.GetString("STATUS_OK");
                            }
                            StatusString = GlobalHashTable.GetString("DEVICE_STATUS") + " = " + StatusString;
                            _DeviceStatusLabel.Text = StatusString;
                        }
                      
                        BaseVar cPVValue2 = (BaseVar)MainDTMObj.GlobalAppDataMngr.retrieveFieldFirstLevel("DTMVariableData", "PVCurrent");
                        string strPVValue;
                        cPVValue2.GetGuiVal(out strPVValue);
                        // The PV current string is parsed as a double and shown with two decimals.
                        // For example, "4.12345" becomes "4.12", followed by " mA".
                        double dPVValue = Convert.ToDouble(strPVValue);
                        strPVValue = dPVValue.ToString("F2");
                        _Output1Label.Text = GlobalHashTable.GetString("OUTPUT1_LABEL") + " = " + strPVValue + " " + "mA";   
                        BaseVar cValue1 = (BaseVar)MainDTMObj.GlobalAppDataMngr.retrieveFieldFirstLevel("DTMVariableData", "Value1");
                        string strValue1;
                        cValue1.GetGuiVal(out strValue1);                        
                        BaseVar cUnit1 = (BaseVar)MainDTMObj.GlobalAppDataMngr.retrieveFieldFirstLevel("DTMVariableData", "Unit1");
                        ListConfigParam cLengthUnit = (ListConfigParam)MainDTMObj.GlobalAppDataMngr.retrieveFieldFirstLevel("ConfigData", "Length_Unit");
                        string strUnit1;
                        cUnit1.GetGuiVal(out strUnit1);

                        // When Length_Unit has no device value, the method returns and leaves the
                        // level label as it was. Nothing follows the switch, so this acts like a
                        // break.
                        if (string.Empty == cLengthUnit.DeviceVal) {
							return;
						} 
						// When Length_Unit's device value is "49", the raw Value1 is shown with "
						// mm" appended, but only if Unit1 is also "49"; any other Unit1 blanks the
						// label.
						if(cLengthUnit.DeviceVal=="49"){
							if(strUnit1=="49"){
                                strUnit1 = " " + "mm";
                                strValue1 += strUnit1;
                                _DevicePVLabel.Text = GlobalHashTable.GetString("LEVEL_LABEL") + " = " + strValue1;
							}
							else {
                                _DevicePVLabel.Text ="";
							}
						} else {
							// For any other length unit, Value1 is still shown only when Unit1 is
							// "49", and is then converted to the chosen display unit; any other
							// Unit1 blanks the label.
							if (strUnit1 == "49") {
                               
								// Device value "242" uses the trimmed custom unit name when one is
								// set. Otherwise it falls back to the localized unit string looked
								// up by transmitter id and device value.
								if(cLengthUnit.DeviceVal=="242") {
									if(cLengthUnit.CustomUnitName.Trim().Length == 0) {
                                        strUnit1 = GlobalHashTable.GetString(GlobalHashTable.GetStringId(cLengthUnit.TransmitterId, cLengthUnit.DeviceVal));
									} 
									 else {
                                         strUnit1 = cLengthUnit.CustomUnitName.Trim();
									}
								} else {
                                    strUnit1 = GlobalHashTable.GetString(GlobalHashTable.GetStringId(cLengthUnit.TransmitterId, cLengthUnit.DeviceVal));
								}
                                // Value1 is multiplied by ten and passed to the converter as
                                // "mm/10", together with the custom unit factor. For example,
                                // "12.5" becomes "125" before conversion.
                                double dTemp = Convert.ToDouble(strValue1)*10;
                                strValue1 = dTemp.ToString();
								string actualValue = string.Empty;
								string strValue1Temp = GlobalHashTable.GetString("LEVEL_LABEL") + ":   ";
                                actualValue = UserDTMConversion.GetUserDTMConversion().ConvertToDisplayUnit(strValue1, "mm/10", cLengthUnit.DeviceVal, "", cLengthUnit.CustomUnitFactor);
								// Device values "240" and "241" are formatted by
								// FormatLengthUnitValue and shown without a unit suffix; every
								// other unit appends strUnit1. This branch follows LEVEL_LABEL
								// with a colon and three spaces, not the " = " used for "49".
								if((cLengthUnit.DeviceVal=="240")||(cLengthUnit.DeviceVal=="241")) {
									actualValue = FormatLengthUnitValue(actualValue);
                                    strValue1 = strValue1Temp + actualValue;
								}else {
                                    strValue1 = strValue1Temp + actualValue + " " + strUnit1;
								}
                                _DevicePVLabel.Text = strValue1;
							} else {
                                _DevicePVLabel.Text = "";
							}
						}
                    }
                    break;

                case "MISC_Device_Tag":
                    if (_DeviceTagLabel != null) {
                        _DeviceTagLabel.Text = ((ConfigData)MainDTMObj.GlobalAppDataMngr.getAppObject("ConfigData")).TagNumber_var.GuiVal;
                    }
                    break;


                // During playback the import and undo buttons are disabled; MISC_Playback_OFF
                // re-enables both unconditionally.
                case "MISC_Playback_ON":
                    _ImportDataButton.Enabled = false;
                    _UndoButton.Enabled = false;
                    break;

                case "MISC_Playback_OFF":
                    _ImportDataButton.Enabled = true;
                    _UndoButton.Enabled = true;
                    break;
                // Both WHG keys store the new WHGStatusFlag first and then run
                // updateWHGDependencies, so the dependent updates run after the flag has changed.
                case "MISC_WHG_Present":
                    if (simflag == "1") {
                        _ConnStatusLabel.Text = GlobalHashTable.GetString("MISC_Simulation");
                    } else {
                        _ConnStatusLabel.Text = GlobalHashTable.GetString("MISC_WHG_Present");
                    }
                    MainDTMObj.GlobalData.WHGStatusFlag = true;
                    updateWHGDependencies();
                    break;
                case "MISC_WHG_Not_Present":
                    if (simflag == "1") {
                        _ConnStatusLabel.Text = GlobalHashTable.GetString("MISC_Simulation");
                    } else {
                        _ConnStatusLabel.Text = GlobalHashTable.GetString("MISC_WHG_Not_Present");
                    }
                    MainDTMObj.GlobalData.WHGStatusFlag = false;
                    updateWHGDependencies();
                    break;
            }

        }

		/// <summary>
		/// Setting IsEnabled locks or unlocks the whole window: the command bar, the tree and every
		/// screen in the panel, after which UpdateForUserLevel is applied. Enabling hides the
		/// shared progress dialog and resets its bar to zero. Disabling sends window message 1028
		/// to this window and brings the progress dialog to the front. ReadConfigThrdEntryPt
		/// toggles this on every open window around a configuration read.
		/// </summary>
		public override bool IsEnabled {
			set {
				// On the window's own thread, as a window message from another thread is
				if (InvokeRequired) {
					// The anonymous delegate captures value and re-enters the setter on the window
					// thread, and Invoke waits for it to finish.
					Invoke(new MethodInvoker(delegate { IsEnabled = value; }));
					return;
				}
				_CommandBarManager.Enabled = value;
				
				_TreeView.Enabled = value;

				foreach (Control BaseControl in _ScreensPanel.Controls) {
					BaseControl.Enabled = value;
				}
				// UpdateForUserLevel runs after the blanket Enabled assignments, so its settings
				// are applied last.
				UpdateForUserLevel();

                if (value) {
                    MainDTMObj.ProgressDlg.Visible = false;
                    MainDTMObj.ProgressDlg.ProgressBar.Value = 0;
                } else {
                    MDIPanelForm.SendMessage(Handle, 1028, new IntPtr(Convert.ToInt32(false)), IntPtr.Zero);
                    MainDTMObj.ProgressDlg.BringToFront();
                }
			}
		}

		
		/// <summary>
		/// Entry Point to Read Config data from the device
		/// </summary>
		private void ReadConfigThrdEntryPt()
		{
            // a copy, not under the lock: a window changes on its own thread, which may be waiting for the lock
            foreach (WinBase cWindow in MainDTMObj.GlobalData.OpenedWindowList.ToArray()) {
                // This runs on the worker thread started by UpdateState; each window's IsEnabled
                // setter marshals itself to that window's thread.
                cWindow.IsEnabled = false;
            }
          
		    MainDTM gbl = (MainDTM) MainDTMObj;
            // Category 0 is mapped to CategoryByte only when the key is absent, so repeated reads
            // do not add it twice.
            if (false == gbl.CategoryHashTbl.ContainsKey(0))
				gbl.CategoryHashTbl.Add(0, gbl.CategoryByte);

			// The communicator is created on the first read and kept on MainDTM for later reads.
			if (gbl.ConfigDtCommunicator == null) {
				gbl.ConfigDtCommunicator = new ConfigDataCommunicator(MainDTMObj);
			}
			// IsInitReadConfig is true only while the foreground read runs. IsConfigRead stays
			// true after a successful read, so UpdateState does not start another one.
			gbl.IsInitReadConfig = true;
			gbl.IsConfigRead = true;
			// On failure both flags are cleared, so the next MISC_Online starts a new read. The
			// windows are re-enabled before returning, so none stays locked.
			if (false == gbl.ConfigDtCommunicator.ReadFromDevice(ConfigDataCommunicator.CONFIG_SOURCE.FOREGROUND)) {
				gbl.IsInitReadConfig	= false;
				gbl.IsConfigRead = false;
				DTMPrintMessage.LogDeviceCommunication("Exiting ReadConfigThrdEntryPt - Error getting config data. Cyclic Refresh won't start");
				foreach (WinBase cWindow in MainDTMObj.GlobalData.OpenedWindowList.ToArray())
					cWindow.IsEnabled = true;
				return;
			}
			gbl.IsInitReadConfig = false;
			// This is called from the worker thread; UpdateState invokes itself on the window
			// thread to switch the data source and refresh the first page before the windows are
			// re-enabled.
			UpdateState("MISC_Data_From_Device");
			// Enable All screens
            foreach (WinBase cWindow in MainDTMObj.GlobalData.OpenedWindowList.ToArray())
                cWindow.IsEnabled = true;
		}

	    /// <summary>
	    /// Closing the window first stops the heart animation and the cyclic reader, unregisters
	    /// and uninitializes every screen, then releases controls and references. The progress
	    /// dialog is handed to the other open windows before this window's bottom panel is cleared.
	    /// The last step starts CloseBackgroundProcesses on its own thread.
	    /// </summary>
	    public override void processOnCloseWindow(Object ev)
	    { 
            if (HeartCtl != null) {
                HeartCtl.stop();
            }
            // HeartCtl is nulled so that later MISC_Online calls skip the animation.
            HeartCtl = null;
            // The dynamic values are read for this window: their thread ends with it
            if (null != GetCyclicallyDynamicVariables)
                GetCyclicallyDynamicVariables.Stop();

            // Every control in the screens panel must implement IParamScreenInterface, or the cast
            // in this foreach throws.
            foreach (IParamScreenInterface BaseControl in _ScreensPanel.Controls) {
                BaseControl.UnRegisterCallBacks();
                BaseControl.UnInit();
            }
            
            // bug 4574 - communication error and crash
            System.Threading.Thread.Sleep(1000);
           

            I18nControls.Clear();

            _toolTip.RemoveAll();
            _toolTip.Dispose();

            _Coll.Clear();
            MainDTMObj.GlobalData.ParamScreenHistory.Clear();

            // AddProgressDlg adds the shared dialog only when it is absent. A control has one
            // parent in Windows Forms, so each Add moves the dialog, and it ends up in the bottom
            // panel of the last other window in the list. This happens before _BottomPanel is
            // cleared below.
            foreach (WinBase CloseWindow in MainDTMObj.GlobalData.OpenedWindowList) {
                if (CloseWindow != this) {
                    CloseWindow.AddProgressDlg();
                }
            }

            ((MainDTM)MainDTMObj).AboutDialog = null;

            _BottomPanel.Controls.Clear();

            // References held by shared objects are cleared, namely the undo button in the screen
            // history and the Output2 update delegate on the communicator, so those objects no
            // longer point into this window.
            MainDTMObj.GlobalData.ParamScreenHistory.UndoButton = null;

            ((MainDTM)MainDTMObj).ConfigDtCommunicator.UpdateOutput2Del = null;

            UpdateOutput2Node = null;
            Output2 = null;

            // Each container, label and bitmap is disposed and its field nulled. The command-bar
            // buttons are only nulled, and the optional components and file dialogs are disposed
            // only when they exist.
            _TreeView.Dispose();
            _TreeView = null;
            _Splitter.Dispose();
            _Splitter = null;
            _ScreensPanel.Dispose();
            _ScreensPanel = null;
            _BottomPanel.Dispose();
            _BottomPanel = null;
            _DevicePanel.Dispose();
            _DevicePanel = null;
            _TreePanel.Dispose();
            _TreePanel = null;
            _TitlePanel.Dispose();
            _TitlePanel = null;
            _LeftPanel.Dispose();
            _LeftPanel = null;
            _RightPanel.Dispose();
            _RightPanel = null;
            _StatusPanel.Dispose();
            _StatusPanel = null;
            _TitleLabel.Dispose();
            _TitleLabel = null;
            _DeviceTypeLabel.Dispose();
            _DeviceTypeLabel = null;
            _DeviceTagLabel.Dispose();
            _DeviceTagLabel = null;
            _DevicePVLabel.Dispose();
            _DevicePVLabel = null;
            _DeviceStatusLabel.Dispose();
            _DeviceStatusLabel = null;
            _DeviceM16VersionLabel.Dispose();
            _DeviceM16VersionLabel = null;
            _Output1Label.Dispose();
            _Output1Label = null;
            _ConnStatusLabel.Dispose();
            _ConnStatusLabel = null;
            _DataSrcLabel.Dispose();
            _DataSrcLabel = null;
            _ConnectedBmp.Dispose();
            _ConnectedBmp = null;
            _DisconnectedBmp.Dispose();
            _DisconnectedBmp = null;
            _CommErrBmp.Dispose();
            _CommErrBmp = null;
            _StatusPicBox.Dispose();
            _StatusPicBox = null;
            _UndoButton = null;
            _PrintButton = null;
            _WriteParamStrategy = null;
            _ReadDataButton = null;
            _WriteDataButton = null;
            _ExportDataButton = null;
            _HelpTopicsButton = null;
            _AboutButton = null;
            _Logo = null;
            _LogoCmdBarLbl = null;
            _LoginButton = null;
            _LogoutButton = null;
            _ImportDataButton = null;

            _MenuBar.Dispose();
            _MenuBar = null;
            _CommandBarManager.Dispose();
            _CommandBarManager = null;
            _WizComputations = null;
            _CurrentTitleStringId = null;
			if (_Components != null) {
                _Components.Dispose();
                _Components = null;
            }
            if (_FileOpenDiag != null) {
                _FileOpenDiag.Dispose();
                _FileOpenDiag = null;
            }
            if (_FileSaveDiag != null) {
                _FileSaveDiag.Dispose();
                _FileSaveDiag = null;
            }
            _LeafNodesHashTbl = null;
            _OnlineNodesHashTbl = null;
            _Coll = null;
            _CurrentTreeNodeTag = null;
            _StrHelpFilePath = null;
            
            cAppDataMgr = null;
            vOp = null;

            cParent = null;
            panel = null;	
            cWindow = null;
            dtmObj = null;
            _i18nControls = null;
            _toolTip = null;
            helpProvider1 = null;
			_path = null;

			cAppDataMgr = null;
			vOp = null;
			cParent = null;
            panel = null;
            
			Controls.Clear();
			
			// BUG #5289 fix
			Type HeaderBitmap_type;
			HeaderBitmap_type = typeof(MenuItem);
			// The static non-public field allCreatedMenuItems of MenuItem is fetched by
			// reflection, and its Hashtable is emptied. This drops every entry in the table, not
			// only this window's.
			FieldInfo HeaderBitmap_fieldInfo = HeaderBitmap_type.GetField("allCreatedMenuItems", BindingFlags.Static | BindingFlags.NonPublic);

			// Mono's MenuItem keeps no such table
			if (HeaderBitmap_fieldInfo != null)
				((Hashtable)HeaderBitmap_fieldInfo.GetValue(null)).Clear();

            // The cleanup runs on a registered worker thread because it may wait on the
            // communicator's command mutex.
            Thread tID = new Thread(new ThreadStart(CloseBackgroundProcesses));
           
            MainDTMObj.GlobalData.ThreadPool.Add(tID);
            tID.Start();
        }

		/// <summary>
		/// Adds the shared progress dialog to this window's bottom panel when it is not already
		/// there, and brings it to the front.
		/// </summary>
		public override void AddProgressDlg() {
			if (!_BottomPanel.Controls.Contains(this.MainDTMObj.ProgressDlg)) {
				_BottomPanel.Controls.Add(this.MainDTMObj.ProgressDlg);
				this.MainDTMObj.ProgressDlg.BringToFront();
			}
		}

        public void CloseBackgroundProcesses() {
                // Does nothing while any window is still listed. Otherwise IsBulkCmdInterrupt is
                // set, and WaitOne on SyncCmdsMutext blocks until the current holder releases the
                // mutex. The flag is then cleared while the mutex is held, and the mutex is
                // released.
                if (MainDTMObj.GlobalData.OpenedWindowList.Count == 0) {
                    // stop the interrupt
                    MainDTMObj.Communicator.IsBulkCmdInterrupt = true;
                    MainDTMObj.Communicator.SyncCmdsMutext.WaitOne();
                    MainDTMObj.Communicator.IsBulkCmdInterrupt = false;
                    MainDTMObj.Communicator.SyncCmdsMutext.ReleaseMutex();
                    MainDTMObj.ProgressDlg.Visible = false;
                    MainDTMObj.ProgressDlg.ProgressBar.Value = 0;
                    // This results in ReadConfigData again
                    ((MainDTM)MainDTMObj).IsConfigRead = false;
                }
        }
        /// <summary>
        /// Re-runs the ConfigData update routines in a fixed order. Callers in this file call it
        /// after setting WHGStatusFlag or after finding it true.
        /// </summary>
        private void updateWHGDependencies() {
            ConfigData cConfigData = (ConfigData)((MainDTM)MainDTMObj).GlobalAppDataMngr.getAppObject("ConfigData");
            cConfigData.updat.Update_ErrorHandling1(cConfigData);
            cConfigData.updat.Update_ErrorHandling2(cConfigData);
            cConfigData.updat.Update_HARTAddressDisplay(cConfigData, (MainDTM)MainDTMObj);
            cConfigData.updat.Update_OutputFunctions(cConfigData);
            cConfigData.updat.Update_GlobalSearchCycle(cConfigData);
            cConfigData.updat.Update_OverfillBit(cConfigData);
            cConfigData.updat.Update_LevelLostBit(cConfigData);
            cConfigData.updat.Update_DelayBeforeCurrentError(cConfigData);
            cConfigData.updat.Update_PulseLossTolerance(cConfigData);   //Required as order of PulseLossTolerance and NonPulseHandlingTime to be maintained
        }

        /// <summary>
        /// Adds the Output 2 entries to the tree: a settings subtree with six leaf pages, two
        /// monitor and test pages, and two calibration pages. The tree shape is fixed by index:
        /// root Nodes[2] holds the settings, Nodes[1].Nodes[0] receives the monitor and test
        /// entries, and Nodes[3].Nodes[1] receives the calibration entries.
        /// </summary>
        public void AddOutput2Node()
        {
            TreeNode RootNode = _TreeView.Nodes[0];
                            
            TreeNode SettingsNode = RootNode.Nodes[2];
                           
            TreeNode CalNode = RootNode.Nodes[3].Nodes[1];

            // This runs only while the settings node has exactly four children. Inserting Output2
            // makes five, so a repeated call adds nothing and no table key is added twice.
            if (SettingsNode.Nodes.Count == 4)
            {
                Output2 = new TreeNode(GlobalHashTable.GetString("MT_Output2"));
                // Output2 is inserted at index 2 of the settings node. Each leaf under it is
                // tagged with its string id and registered in _LeafNodesHashTbl under the same
                // key.
                SettingsNode.Nodes.Insert(2, Output2);
                Output2.Tag = "MT_Output2";
                TreeNode OutputFunction = new TreeNode(GlobalHashTable.GetString("MT_Output_function2"));
                                
                Output2.Nodes.Add(OutputFunction);  
                OutputFunction.Tag = "MT_Output_function2";
                _LeafNodesHashTbl.Add("MT_Output_function2", OutputFunction);

                TreeNode output4ma = new TreeNode(GlobalHashTable.GetString("MT_4mA_setting2"));
                Output2.Nodes.Add(output4ma);
                output4ma.Tag = "MT_4mA_setting2";
                _LeafNodesHashTbl.Add("MT_4mA_setting2", output4ma);
                
                TreeNode output20ma = new TreeNode(GlobalHashTable.GetString("MT_20mA_setting2"));
                Output2.Nodes.Add(output20ma);
                output20ma.Tag = "MT_20mA_setting2";
                _LeafNodesHashTbl.Add("MT_20mA_setting2", output20ma);
                
                TreeNode OutRange = new TreeNode(GlobalHashTable.GetString("MT_Output_range2"));
                Output2.Nodes.Add(OutRange);
                OutRange.Tag = "MT_Output_range2";
                _LeafNodesHashTbl.Add("MT_Output_range2", OutRange);

                TreeNode ErrorHndl = new TreeNode(GlobalHashTable.GetString("MT_Error_handling2"));
                               
                Output2.Nodes.Add(ErrorHndl);
                ErrorHndl.Tag = "MT_Error_handling2";
                _LeafNodesHashTbl.Add("MT_Error_handling2", ErrorHndl);
                TreeNode ErrDelay = new TreeNode(GlobalHashTable.GetString("MT_Error_Handling_Delay2"));
                
                Output2.Nodes.Add(ErrDelay);
                ErrDelay.Tag = "MT_Error_Handling_Delay2";
                _LeafNodesHashTbl.Add("MT_Error_Handling_Delay2", ErrDelay);
                TreeNode ParentNode = RootNode.Nodes[1].Nodes[0];
                /////////////////////////////////////////////////Monitor//////////////////////////////////////////
                TreeNode ShowOutput = new TreeNode(GlobalHashTable.GetString("MT_Show_output_2"));
                // The monitor, test and calibration pages are also registered in
                // _OnlineNodesHashTbl and given image index 2. MISC_Offline uses that table to
                // reset the screens panel when such a node is selected. Inserting at index 2 needs
                // at least two existing children.
                ParentNode.Nodes.Insert(2, ShowOutput);
                ShowOutput.Tag = "MT_Show_output_2";
                _OnlineNodesHashTbl.Add("MT_Show_output_2", true);
                _LeafNodesHashTbl.Add("MT_Show_output_2", ShowOutput);
                ShowOutput.ImageIndex = 2;
                ShowOutput.SelectedImageIndex = 2;

                //////////////////////////////////Test///////////////////////////////////////////////////////
                
                TreeNode Set1 = new TreeNode(GlobalHashTable.GetString("MT_Set_output_2"));
                ParentNode.Nodes.Insert(3, Set1);
                Set1.Tag = "MT_Set_output_2";
                _OnlineNodesHashTbl.Add("MT_Set_output_2", true);
                _LeafNodesHashTbl.Add("MT_Set_output_2", Set1);
                Set1.ImageIndex = 2;
                Set1.SelectedImageIndex = 2;
                
                /////////////////////////////////DeviceCal//////////////////////////////////////
                TreeNode cal1 = new TreeNode(GlobalHashTable.GetString("MT_Output_2_lower_calibration_point"));
                // The calibration entries go to positions 6 and 7, so the calibration node must
                // already have at least six children.
                CalNode.Nodes.Insert(6, cal1);
                cal1.Tag = "MT_Output_2_lower_calibration_point";
                _OnlineNodesHashTbl.Add("MT_Output_2_lower_calibration_point", true);
                _LeafNodesHashTbl.Add("MT_Output_2_lower_calibration_point", cal1);
                cal1.ImageIndex = 2;
                cal1.SelectedImageIndex = 2;
                
                TreeNode cal2 = new TreeNode(GlobalHashTable.GetString("MT_Output_2_upper_calibration_point"));
                CalNode.Nodes.Insert(7, cal2);
                cal2.Tag = "MT_Output_2_upper_calibration_point";
                _OnlineNodesHashTbl.Add("MT_Output_2_upper_calibration_point", true);
                _LeafNodesHashTbl.Add("MT_Output_2_upper_calibration_point", cal2);
                cal2.ImageIndex = 2;
                cal2.SelectedImageIndex = 2;

            }
        }
		}//end class
		}//end namespace
