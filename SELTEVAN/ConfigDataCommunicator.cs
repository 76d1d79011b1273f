/*
 * Coordinates reading and writing a HART device's configuration. ReadFromDevice and WriteToDevice
 * first check device identity and firmware and probe optional features, then compare the device's
 * configuration version (queried with cmd_135) with the one held in ConfigData. That comparison
 * decides between a bulk read (LoadFromDevice), a bulk write (StoreToDevice), asking the user
 * through a dialog in an open window, or doing nothing. Every device exchange is bracketed by the
 * communicator's SyncCmdsMutext; the public methods hold it while the private bulk helpers take it
 * again on the same thread. Outcomes pass between methods through the shared _IsSuccess field and
 * the read-once flags, which IsDeviceFeaturesRead resets. A separate thread started by
 * OnConfigChangedReadFromDeviceThreadEntryPoint reacts to the device's configuration-changed flag.
 */
namespace SELTEVAN
{
	using System;
	using System.Threading;
    using System.Collections;
	using System.Windows.Forms;
	using System.Text;
	using com.obdavio.dtmgen.csguilib;
	using System.Resources;
	using com.obdavio.dtmgen.DTMUtil;
	using com.obdavio.dtmgen.DTMCommunicator;
	using com.obdavio.dtmgen.DTMOm;
	using com.obdavio.dtmgen.DTMGraphManager;
	using System.Configuration;

    /// <summary>
    /// Holds no device data of its own. It works on the ConfigData and DTMVariableData objects kept
    /// by the application data manager, so a value one method receives from the device, such as the
    /// version string filled in by cmd_135, is what the other methods read afterwards.
    /// </summary>
    public class ConfigDataCommunicator
    {
        /// <summary>
        /// FOREGROUND raises IsForegroundCmdWaiting while waiting for the mutex and compares
        /// versions, possibly asking the user. BACKGROUND makes ReadFromDevice and WriteToDevice
        /// read or write straight away without comparing. CONFCHANGE_EVENT is passed by the
        /// configuration-changed thread; ReadFromDevice then compares against the fixed string "-2"
        /// instead of querying the version, and WriteToDevice writes without comparing.
        /// </summary>
        public enum CONFIG_SOURCE
        {
            FOREGROUND,
            BACKGROUND,
            CONFCHANGE_EVENT
        }

        private MainDTMBase _MainDtm;
        private ConfigData _GlobalConfigData;
        /// <summary>
        /// Its ConfigVersion_var.DeviceValue is refilled each time cmd_135 succeeds, and it is the
        /// device-side version that every comparison in this class reads.
        /// </summary>
        private DTMVariableData _GlobalDTMVariableData;
        /// <summary>
        /// Shared result slot. StoreToDevice, LoadFromDevice and OnConfigChangedReadFromDevice set
        /// it, and ReadFromDevice and WriteToDevice return it, so a nested helper's outcome becomes
        /// the caller's return value.
        /// </summary>
        private bool _IsSuccess;

        /// <summary>
        /// Invoked after every Output2 query in CheckDeviceFeatureParams. While it is non-null, any
        /// difference between the device's Output2 value and the PC's Output2 flag is also resolved
        /// in favour of the device.
        /// </summary>
        public ConfigDataCommunicator.Output2Del UpdateOutput2Del = null;

        /// <summary>
        /// Read-once flags: while one is true, its device query is skipped by
        /// CheckDeviceFeatureParams or, for the version flag, by the first-call checks in
        /// ReadFromDevice and WriteToDevice. A failed query leaves or puts its flag back to false
        /// so the next call retries it.
        /// </summary>
        private bool _IsDeviceFeatureOutput2Read = false;
        private bool _IsDeviceFeatureInterfaceRead = false;
        private bool _IsDeviceFeatureLangRead = false;
        private bool _IsDeviceFeatureWHGRead = false;
        private bool _IsDeviceVersionRead = false;

        public ConfigDataCommunicator.VersionChkDel VersionChk = null;

        /// <summary>
        /// Set only by CheckBackEndCPUVersions from the back-end firmware version;
        /// CheckDeviceFeatureParams queries WHG status with cmd_198 only while this is true.
        /// </summary>
        private bool WHGVersionSupported = false;
        /// <summary>
        /// Written by Check_DTM_and_Device_Compatibility; while it is false, ReadFromDevice and
        /// WriteToDevice stop before any configuration transfer.
        /// </summary>
        private bool DeviceVersionSupported = false;
        /// <summary>
        /// True while ReadFromDevice runs; OnConfigChangedReadFromDeviceThreadEntryPoint does not
        /// start the configuration-changed thread while it is set.
        /// </summary>
        private bool _InReadFromDevice = false;

        public delegate void Output2Del();
        public delegate bool VersionChkDel(string BackEndVersion, string ResourceVersion);

        /// <summary>
        /// Caches references to the shared data objects; several methods below still look
        /// "ConfigData" up again by name instead of using this field.
        /// </summary>
        public ConfigDataCommunicator(MainDTMBase MainDtmParam)
        {
            this._MainDtm = MainDtmParam;
            this._GlobalConfigData = (ConfigData)_MainDtm.GlobalAppDataMngr.getAppObject("ConfigData");
            this._GlobalDTMVariableData = (DTMVariableData)_MainDtm.GlobalAppDataMngr.getAppObject("DTMVariableData");
            this._IsSuccess = false;
        }

        /// <summary>
        /// Write-only switch. Setting false makes the next ReadFromDevice or WriteToDevice redo the
        /// compatibility, firmware and feature checks. Setting true marks them done, so only the
        /// language list is queried again.
        /// </summary>
        public bool IsDeviceFeaturesRead
        {
            set
            {
                _IsDeviceFeatureOutput2Read = value;
                _IsDeviceFeatureInterfaceRead = value;
                _IsDeviceVersionRead = value;
                _IsDeviceFeatureLangRead = false; //set back to false causing read every time.
                _IsDeviceFeatureWHGRead = value;
            }
        }

        /// <summary>
        /// Reports the result of the most recent Check_DTM_and_Device_Compatibility; false until
        /// that has run and accepted the device.
        /// </summary>
        public bool IsDeviceVersionSupported
        {
            get { return DeviceVersionSupported; }
        }
        public bool IsWHGVersionSupported
        {
            get { return WHGVersionSupported; }
        }

        /// <summary>
        /// This function reads configurations parameters from device
        /// </summary>
        public bool ReadFromDevice(CONFIG_SOURCE src)
        {
            //Read Version Info and check if it is supported else return
            DTMPrintMessage.LogDeviceCommunication("Entering ReadFromDevice");
            // On the first call, or after IsDeviceFeaturesRead = false, the device type and
            // firmware are verified and the features probed. Then the communication mutex is
            // taken, and the source and versions decide whether to bulk-read, ask the user or do
            // nothing. _InReadFromDevice is set here and cleared on each exit. _IsSuccess is not
            // cleared on entry, so a path that neither reads nor sets it returns the value left by
            // the previous operation.
            _InReadFromDevice = true;
            if (_IsDeviceVersionRead == false)
            {
                // Sends cmd_132_hex and checks the device type code. On failure it has already
                // shown its own error dialog, which is why the early return just below shows none.
                Check_DTM_and_Device_Compatibility();
                if (DeviceVersionSupported == false)
                {
                    // Re-enables every open window before the early return, as every other exit of
                    // this method also does.
                    foreach (WinBase winobj in _MainDtm.GlobalData.OpenedWindowList)
                    {
                        winobj.IsEnabled = true;
                    }
                    _InReadFromDevice = false;
                    return false;
                }
                // Reads firmware versions with cmd_130. This sets _IsDeviceVersionRead on success
                // and decides WHGVersionSupported, which the feature check right after depends on,
                // so these two calls must stay in this order.
                Check_MSP_COMPCPU_DeviceVersions();

                   CheckDeviceFeatureParams();
                   // Re-applies the MISC_DATA dependency rules to ConfigData after the feature
                   // check may have changed the Output2, interface, output-function and language
                   // values in it.
                   DependentUpdate upd = new DependentUpdate((MainDTM)_MainDtm);
                   upd.UpdateAllDependencies((ConfigData)_MainDtm.GlobalAppDataMngr.getAppObject("ConfigData"),BundleDataCategory.MISC_DATA);
            }
            // Reached when the first-call block was skipped because _IsDeviceVersionRead was
            // already true, for example after IsDeviceFeaturesRead = true, while the compatibility
            // result is still false; here this method shows the error dialog itself.
            if (DeviceVersionSupported == false)
            {
                DTMPrintMessage.ShowErrorFDTUserDialog(GlobalHashTable.GetString("MISC_Error_Version_Incompatibility"), (MainDTM)_MainDtm);
                foreach (WinBase winobj in _MainDtm.GlobalData.OpenedWindowList)
                {
                    winobj.IsEnabled = true;
                }
                _InReadFromDevice = false;
                return false;
            }

            // Retries any feature query that has not yet succeeded; the language flag is normally
            // false here because IsDeviceFeaturesRead always clears it. The boolean result is not
            // checked, so a failed feature query shows its dialog and the read still goes on.
            if (((_IsDeviceFeatureOutput2Read == false) || (_IsDeviceFeatureLangRead == false) || (_IsDeviceFeatureWHGRead == false) || (_IsDeviceFeatureInterfaceRead == false)))
            {
                //START:Read for Output2 and Interface params from DEVICE and check if the params are supported in DTM
                CheckDeviceFeatureParams();
                //END
            }

            DTMHartCommunicator hartCommunicator = (DTMHartCommunicator)_MainDtm.Communicator; // DO THIS TO SYNCHRONIZE DTM-DEVICE COMMUNICATION
            try
            {
                if (src == CONFIG_SOURCE.FOREGROUND)
                {
                    // IsForegroundCmdWaiting is raised only while this thread blocks on the mutex
                    // and lowered as soon as it owns it, so code polling the flag can see that a
                    // foreground request is queued.
                    hartCommunicator.IsForegroundCmdWaiting = true;
                }
                hartCommunicator.SyncCmdsMutext.WaitOne();

                if (src == CONFIG_SOURCE.FOREGROUND)
                {
                    hartCommunicator.IsForegroundCmdWaiting = false;
                }

                // BACKGROUND goes straight to the unconditional bulk read in the else branch;
                // FOREGROUND and CONFCHANGE_EVENT go through the version comparison.
                if (src != CONFIG_SOURCE.BACKGROUND)
                {
                    // With no window to host the configuration-check dialog, the device data is
                    // loaded unconditionally. The return inside try still runs the finally block,
                    // which releases the mutex and clears _InReadFromDevice, but skips the
                    // progress reset at the end.
                    if (_MainDtm.GlobalData.OpenedWindowList.Count == 0)
                    {
                        LoadFromDevice(this, null);
                        DTMPrintMessage.LogDeviceCommunication("Exiting ReadFromDevice");
                        return _IsSuccess;
                    }

                    // MiddleEast (Oman) changes for 0x0013
                    // read version again to check is this has changed
                    string DeviceConfigVersion = string.Empty;

                    // For CONFCHANGE_EVENT no cmd_135 is sent and the fixed "-2" is compared
                    // instead, so the versions count as different unless the stored one is "-2"
                    // too. Example: stored "7" with no pending edits gives "7" != "-2", so the
                    // data is reloaded.
                    if (src != CONFIG_SOURCE.CONFCHANGE_EVENT)
                    {
                        // 0x0013
                        // Read the ConfigVersion from device
                        DTMHartCommand command135 = (DTMHartCommand)(_MainDtm.GlobalAppDataMngr.getCmdObject("cmd_135"));
                        command135.NoOfRetries = 6; ;
                        try
                        {
                            // send the command
                            bool CmdResult = hartCommunicator.SendCommand(command135);
                            // A failed version query ends the read with a device-busy message and
                            // re-enabled windows; the finally block still releases the mutex.
                            if (false == CmdResult)
                            {
                                DTMPrintMessage.LogDeviceCommunication("Exiting ReadFromDevice - 135 ERROR");
                                DTMPrintMessage.ShowErrorFDTUserDialog(GlobalHashTable.GetString("MISC_DeviceBusyReadingParameters"), (MainDTM)_MainDtm);

                                foreach (WinBase winobj in _MainDtm.GlobalData.OpenedWindowList)
                                {
                                    winobj.IsEnabled = true;
                                }
                                return false;
                            }
                        }
                        catch (Exception e)
                        {
                            throw e;
                        }
                        finally
                        {
                            // Give the CanwireMSMgr thread a chance to send the queued command 'Cmd_135'
                            Thread.Sleep(0);
                        }

                        // The cmd_135 reply lands in DTMVariableData, so the device version is
                        // taken from there after a successful send.
                        DeviceConfigVersion = _GlobalDTMVariableData.ConfigVersion_var.DeviceValue;
                    }
                    else
                    {
                        // We cannot read Config version now!
                        DeviceConfigVersion = "-2";
                    }

                    // The PC holds unsaved edits and the device version differs from the one last
                    // loaded, so the user must choose. Every path through the loop body ends in
                    // break, so only the first open window shows the dialog.
                    if ((_GlobalConfigData.NoOfParamsChanged > 0) && (_GlobalConfigData.ConfigurationVersion_var.DeviceVal != DeviceConfigVersion))
                    {
                        foreach (WinBase winobj in _MainDtm.GlobalData.OpenedWindowList)
                        {
                            _MainDtm.GlobalData.DTMEvents.OnProgress(_MainDtm.GlobalData.SystemTag, String.Empty, 0, false);
                            // The choice is read from ConfigCheckDialogBox.ReturnValue right after
                            // this call, so the dialog must have been handled by the time
                            // SendMessage returns.
                            MDIPanelForm.SendMessage(winobj.Handle, WinBase.WM_DISP_CONFIGCHK_DIALOG, new System.IntPtr(System.Convert.ToInt32(false)), System.IntPtr.Zero);
                            // Device wins: the pending edits are dropped by reloading everything
                            // from the device, with all windows disabled during the bulk read and
                            // enabled again afterwards.
                            if (_MainDtm.ConfigCheckDialogBox.ReturnValue == ConfigurationCheckDialogBox.DialogReturn.ButtonDevice)
                            {
                                foreach (WinBase winobj1 in _MainDtm.GlobalData.OpenedWindowList)
                                {
                                    winobj1.IsEnabled = false;
                                }
                                LoadFromDevice(this, null);
                                //For those WinBasewindows which have been disabled to not perform the Save operation.
                                //But as the user has chosen to discard the changed parameters, 
                                //These windows need to be enabled again.
                                foreach (WinBase winobj1 in _MainDtm.GlobalData.OpenedWindowList)
                                {
                                    winobj1.IsEnabled = true;
                                }
                                break;
                            }
                            else if (_MainDtm.ConfigCheckDialogBox.ReturnValue == ConfigurationCheckDialogBox.DialogReturn.ButtonPC)
                            {
                                // PC wins: the pending upload is reported to the frame as failed,
                                // and the PC's values are then written over the device;
                                // IsInitWriteConfig is raised only around that write.
                                _MainDtm.GlobalData.DTMEvents.OnUploadFinished(((MainDTM)_MainDtm).upload_invoke_id, false);
                                ((MainDTM)_MainDtm).upload_invoke_id = null;

                                foreach (WinBase winobj1 in _MainDtm.GlobalData.OpenedWindowList)
                                {
                                    winobj1.IsEnabled = false;
                                }
                                ((MainDTM)_MainDtm).IsInitWriteConfig = true;
                                StoreToDevice(this, null);
                                ((MainDTM)_MainDtm).IsInitWriteConfig = false;
                                //For those WinBasewindows which have been disabled to not perform the Save operation.
                                //But as the user has chosen to discard the changed parameters, 
                                //These windows need to be enabled again.
                                foreach (WinBase winobj1 in _MainDtm.GlobalData.OpenedWindowList)
                                {
                                    winobj1.IsEnabled = true;
                                }
                                break;
                            }
                            else if (_MainDtm.ConfigCheckDialogBox.ReturnValue == ConfigurationCheckDialogBox.DialogReturn.ButtonIgnore)
                            {
                                // MiddleEast changes
                                // Alert 'aync_device_closing' thread that this in wait
                                if (((MainDTM)_MainDtm).mdiGraphMgr != null)
                                {
                                    // Ignore keeps both sides as they are. The graph manager's
                                    // CloseBackgroundProcesses runs on its own thread, added to
                                    // the global thread list, and this method does not wait for
                                    // it.
                                    Thread threadBackground = new Thread(new ThreadStart(((MainDTM)_MainDtm).mdiGraphMgr.CloseBackgroundProcesses));
                                    _MainDtm.GlobalData.ThreadPool.Add(threadBackground);
                                    threadBackground.Start();
                                }
                                foreach (WinBase winobj1 in _MainDtm.GlobalData.OpenedWindowList)
                                {
                                    winobj1.IsEnabled = true;
                                }
                                break;
                            }
                            // Any other dialog result changes no data and only re-enables the
                            // windows.
                            foreach (WinBase winobj1 in _MainDtm.GlobalData.OpenedWindowList)
                            {
                                winobj1.IsEnabled = true;
                            }
                            break;
                        }
                    }
                    else if (((_GlobalConfigData.NoOfParamsChanged <= 0) && (_GlobalConfigData.ConfigurationVersion_var.DeviceVal != DeviceConfigVersion)) || ((MainDTM)_MainDtm).bForceReading)
                    {
                        ((MainDTM)_MainDtm).bForceReading = false;
                        // Reached when there are no unsaved edits and the device version differs,
                        // or when bForceReading asked for a read; the flag was just cleared so it
                        // applies once. The device data is reloaded without asking, with windows
                        // disabled during the read.
                        foreach (WinBase winobj in _MainDtm.GlobalData.OpenedWindowList)
                        {
                            winobj.IsEnabled = false;
                        }
                        LoadFromDevice(this, null);
                        foreach (WinBase winobj in _MainDtm.GlobalData.OpenedWindowList)
                        {
                            winobj.IsEnabled = true;
                        }
                    }
                    else
                    {
                        // Versions match and nothing forces a read, so there is no device traffic
                        // and success is reported.
                        _IsSuccess = true;
                    }
                }
                else
                {
                    // BACKGROUND source: reads unconditionally, without the version query or a
                    // user dialog.
                    foreach (WinBase winobj in _MainDtm.GlobalData.OpenedWindowList)
                    {
                        winobj.IsEnabled = false;
                    }
                    LoadFromDevice(this, null);
                    foreach (WinBase winobj in _MainDtm.GlobalData.OpenedWindowList)
                    {
                        winobj.IsEnabled = true;
                    }
                }
                // Iterates over a ToArray snapshot so that UpdateState may change OpenedWindowList
                // without breaking the enumeration.
                foreach (WinBase winobj in _MainDtm.GlobalData.OpenedWindowList.ToArray())
                {
                    winobj.UpdateState("MISC_Device_Tag");
                }
            }
            catch (Exception ex)
            {
                // Exceptions are logged and swallowed; the caller receives the current _IsSuccess
                // value instead of an exception.
                DTMPrintMessage.LogDeviceCommunication("Exception in ReadFromDevice message = " + ex.Message + " trace = " + ex.StackTrace);
            }
            finally
            {
                // Pairs with the WaitOne above. The nested WaitOne calls made by LoadFromDevice or
                // StoreToDevice on this same thread are balanced by their own releases.
                hartCommunicator.SyncCmdsMutext.ReleaseMutex();
                // Give the CanwireMSMgr thread a chance to send the queued command 'Cmd_135'
                Thread.Sleep(0);
                _InReadFromDevice = false;
            }

            DTMPrintMessage.LogDeviceCommunication("Exiting ReadFromDevice");

            // Clears the frame's progress display once the operation is over.
            _MainDtm.GlobalData.DTMEvents.OnProgress(_MainDtm.GlobalData.SystemTag, String.Empty, 0, false);
            return _IsSuccess;
        }

        /// <summary>
        /// OnConfigChangedReadFromDevice - Gets configuration parameters from device when notified thru cmd38
        /// This routine is invoked asynchronously in a new background thread (on interrupt from cyclic manager) 
        /// allowing all other communications to proceed in parallel.
        /// </summary>
        public void OnConfigChangedReadFromDeviceThreadEntryPoint()
        {
            // lock(this) makes the check and the assignment of ConfigDataChangedThread one step
            // for callers of this method, so two of them cannot both see null and start two
            // threads. The thread clears the field again in its own finally block.
            lock (this)
            {
                // Starts only when the device has reported a configuration change, no such thread
                // is running, the communicator is not inside a bulk transfer, and ReadFromDevice
                // is not active on this instance. The thread gets the highest priority.
                if ((_MainDtm.GlobalData.ConfigurationChanged == true) && (((MainDTM)_MainDtm).ConfigDataChangedThread == null) && (((MainDTM)_MainDtm).Communicator.IsBulkCmdInterrupt == false) && !_InReadFromDevice)
                {
                    ((MainDTM)_MainDtm).ConfigDataChangedThread = new Thread(this.OnConfigChangedReadFromDevice);
                    _MainDtm.GlobalData.ThreadPool.Add(((MainDTM)_MainDtm).ConfigDataChangedThread);
                    ((MainDTM)_MainDtm).ConfigDataChangedThread.Priority = ThreadPriority.Highest;
                    ((MainDTM)_MainDtm).ConfigDataChangedThread.Start();
                }
            }
        }

        /// <summary>
        /// OnConfigChangedReadFromDevice - Gets configuration parameters from device when notified thru cmd38
        /// </summary>
        public void OnConfigChangedReadFromDevice()
        {
            DTMPrintMessage.LogDeviceCommunication("Entering OnConfigChangedReadFromDevice");
            _MainDtm.GlobalData.bIsSnapshotRead = false;

            DTMHartCommunicator hartCommunicator = (DTMHartCommunicator)_MainDtm.Communicator;
            try
            {
                // Held for the whole handling; the ReadFromDevice calls below take it again on
                // this same thread.
                hartCommunicator.SyncCmdsMutext.WaitOne();

                if (_MainDtm.GlobalData.ConfigurationChanged == true)
                {
                    // IGNORE: the change is dropped locally. No read and no cmd_38 are sent, and
                    // the finally block still resets the action flag to NONE.
                    if (_MainDtm.GlobalData.ConfigChangedAction_Flag == DTMGlobalData.ConfigChangedAction.IGNORE)
                    {
                        _MainDtm.GlobalData.ConfigurationChanged = false;
                        return;
                    }
                    // CHANGED is set by StoreToDevice after this DTM wrote the configuration
                    // itself, so the device is re-read only when its version has moved beyond the
                    // stored one.
                    if (_MainDtm.GlobalData.ConfigChangedAction_Flag == DTMGlobalData.ConfigChangedAction.CHANGED)
                    {
                        hartCommunicator = (DTMHartCommunicator)_MainDtm.Communicator;
                        // 0x0013
                        // Read the ConfigVersion from device
                        DTMHartCommand command135 = (DTMHartCommand)(_MainDtm.GlobalAppDataMngr.getCmdObject("cmd_135"));
                        command135.NoOfRetries = 6; ;

                        bool CmdResult = hartCommunicator.SendCommand(command135);
                        if (false == CmdResult)
                        {
                            DTMPrintMessage.LogDeviceCommunication("Exiting OnConfigChangedReadFromDevice - 135 ERROR");
                            // Returns without touching _IsSuccess; the finally block still resets
                            // the action, releases the mutex and clears ConfigDataChangedThread.
                            return;
                        }
                        string DeviceConfigVersion = _GlobalDTMVariableData.ConfigVersion_var.DeviceValue;
                        double PCConfigVersion = 0; //MiddleEast changes
                        double CurrentDeviceConfigVersion = 0;//MiddleEast changes
                        // MiddleEast - Wait only if the new configuration is being made active (read only then)
                        CurrentDeviceConfigVersion = Convert.ToDouble(DeviceConfigVersion);
                        PCConfigVersion = Convert.ToDouble(_GlobalConfigData.ConfigurationVersion_var.DeviceVal);
                        if (CurrentDeviceConfigVersion > PCConfigVersion)
                        {
                            ReadFromDevice(CONFIG_SOURCE.CONFCHANGE_EVENT);
                        }
                        else
                        {
                            _GlobalConfigData.ConfigurationVersion_var.SetDeviceValFromDevice(DeviceConfigVersion);
                        }
                        // cmd_38 is sent only if GlobalData.ConfigurationChanged is still true
                        // after the read or version update; the branch below does the same.
                        if (_MainDtm.GlobalData.ConfigurationChanged == true)
                        {
                            DTMHartCommand command38 = (DTMHartCommand)(_MainDtm.GlobalAppDataMngr.getCmdObject("cmd_38"));
                            command38.NoOfRetries = 6;
                            hartCommunicator.SendCommand(command38);
                        }
                    }
                    else
                    {
                        // NONE or any other action: reads through ReadFromDevice with
                        // CONFCHANGE_EVENT, which compares against "-2" instead of sending cmd_135
                        // again.
                        ReadFromDevice(CONFIG_SOURCE.CONFCHANGE_EVENT);
                        if (_MainDtm.GlobalData.ConfigurationChanged == true)
                        {
                            DTMHartCommand command38 = (DTMHartCommand)(_MainDtm.GlobalAppDataMngr.getCmdObject("cmd_38"));
                            command38.NoOfRetries = 6;
                            hartCommunicator.SendCommand(command38);
                        }
                    }
                }
                // Also reached when ConfigurationChanged was already false, in which case nothing
                // was sent to the device.
                _IsSuccess = true;
            }
            catch
            {
                // Any exception ends the handling silently; only _IsSuccess records it.
                _IsSuccess = false;
            }
            finally
            {
                // Resets the action for the next notification whatever the outcome. Clearing
                // ConfigDataChangedThread lets the entry point start a new thread later.
                _MainDtm.GlobalData.ConfigChangedAction_Flag = DTMGlobalData.ConfigChangedAction.NONE;
                hartCommunicator.SyncCmdsMutext.ReleaseMutex();
                // Give the CanwireMSMgr thread a chance to send the queued command 'Cmd_135'
                Thread.Sleep(0);
                ((MainDTM)_MainDtm).ConfigDataChangedThread = null;
            }
        }

        /// <summary>
        /// This function Writes configurations parameters to device
        /// ConfigChecker takes care for writing non configured code initially
        /// </summary>
        public bool WriteToDevice(CONFIG_SOURCE src)
        {
            // PSTool HART uses feature retrieval only at first time when DTM launches. We are
            // going to have 2 DTM launches - for HART and PROFIBUS. So we need to check the following again
            // whcih we are doing in HART DTM in ReadFromDevice/WriteToDevice functions at everytime we are invoking
            // the Refresh option.
            DTMPrintMessage.LogDeviceCommunication("Entering WriteToDevice");
            // Cleared on entry, unlike in ReadFromDevice, so early exits report failure. The
            // nothing-to-write branch sets it true explicitly.
            _IsSuccess = false;

            // Same first-call checks as in ReadFromDevice, except that on incompatibility it
            // returns without re-enabling windows or showing a second dialog.
            if (_IsDeviceVersionRead == false)
            {
                Check_DTM_and_Device_Compatibility();
                if (DeviceVersionSupported == false)
                {
                    return false;
                }
                Check_MSP_COMPCPU_DeviceVersions();
                CheckDeviceFeatureParams();

                // START: Comparision between Config Data and Resource Cache Data
                DependentUpdate upd = new DependentUpdate((MainDTM)_MainDtm);
                upd.UpdateAllDependencies((ConfigData)_MainDtm.GlobalAppDataMngr.getAppObject("ConfigData"), BundleDataCategory.MISC_DATA);
                // END: Comparision between Config Data and Resource Cache Data
            }

            // Runs on every call. It queries only features whose read-once flag is false and
            // otherwise returns true without device traffic; any failed query aborts the write.
            if (CheckDeviceFeatureParams() == false)
            {
                return false;
            }

            DTMHartCommunicator hartCommunicator = (DTMHartCommunicator)_MainDtm.Communicator; // DO THIS TO SYNCHRONIZE DTM-DEVICE COMMUNICATION
            try
            {
                if (src == CONFIG_SOURCE.FOREGROUND)
                {
                    hartCommunicator.IsForegroundCmdWaiting = true;
                }
                hartCommunicator.SyncCmdsMutext.WaitOne();

                if (src == CONFIG_SOURCE.FOREGROUND)
                {
                    hartCommunicator.IsForegroundCmdWaiting = false;
                }

                // Only FOREGROUND compares versions and may ask the user; other sources write
                // unconditionally in the else branch.
                if (src == CONFIG_SOURCE.FOREGROUND)
                {
                    // With no window to host a dialog, the PC configuration is written straight
                    // away and StoreToDevice's result is returned.
                    if (_MainDtm.GlobalData.OpenedWindowList.Count == 0)
                    {
                        ((MainDTM)_MainDtm).IsInitWriteConfig = true;
                        StoreToDevice(this, null);
                        ((MainDTM)_MainDtm).IsInitWriteConfig = false;
                        DTMPrintMessage.LogDeviceCommunication("Exiting WriteToDevice");
                        return _IsSuccess;
                    }

                    DTMHartCommand command135 = (DTMHartCommand)(_MainDtm.GlobalAppDataMngr.getCmdObject("cmd_135"));

                    try
                    {
                        // send the command
                        bool CmdResult = hartCommunicator.SendCommand(command135);
                        if (false == CmdResult)
                        {
                            DTMPrintMessage.LogDeviceCommunication("Exiting WriteToDevice - 135 ERROR");
                            DTMPrintMessage.ShowErrorFDTUserDialog(GlobalHashTable.GetString("MISC_DeviceBusyWritingParameters"), (MainDTM)_MainDtm);
                            return false;
                        }
                    }
                    catch (Exception e)
                    {
                        throw e;
                    }
                    finally
                    {
                        // IsForegroundCmdWaiting is lowered again whatever the outcome of the
                        // send.
                        Thread.Sleep(0);
                        hartCommunicator.IsForegroundCmdWaiting = false;
                    }

                    string DeviceConfigVersion = _GlobalDTMVariableData.ConfigVersion_var.DeviceValue;

                    // Unsaved edits while the device holds a different version than the one
                    // loaded: the first open window asks whether device or PC wins, and every
                    // branch breaks, so only one dialog appears. bForceWriting is cleared because
                    // the user's choice replaces it.
                    if ((_GlobalConfigData.NoOfParamsChanged > 0) && (_GlobalConfigData.ConfigurationVersion_var.DeviceVal != DeviceConfigVersion))
                    {
                        ((MainDTM)_MainDtm).bForceWriting = false;
                        foreach (WinBase winobj in _MainDtm.GlobalData.OpenedWindowList)
                        {
                            _MainDtm.GlobalData.DTMEvents.OnProgress(_MainDtm.GlobalData.SystemTag, String.Empty, 0, false);
                            MDIPanelForm.SendMessage(winobj.Handle, WinBase.WM_DISP_CONFIGCHK_DIALOG, new System.IntPtr(System.Convert.ToInt32(false)), System.IntPtr.Zero);
                            if (_MainDtm.ConfigCheckDialogBox.ReturnValue == ConfigurationCheckDialogBox.DialogReturn.ButtonDevice)
                            {
                                // Device wins: the pending download is reported to the frame as
                                // failed, and the device data is reloaded, dropping the PC edits.
                                _MainDtm.GlobalData.DTMEvents.OnDownloadFinished(((MainDTM)_MainDtm).download_invoke_id, false);
                                ((MainDTM)_MainDtm).download_invoke_id = null;
                                foreach (WinBase winobj1 in _MainDtm.GlobalData.OpenedWindowList)
                                {
                                    winobj1.IsEnabled = false;
                                }
                                LoadFromDevice(this, null);
                                //For those WinBasewindows which have been disabled to not perform the Save operation.
                                //But as the user has chosen to discard the changed parameters, 
                                //These windows need to be enabled again.
                                foreach (WinBase winobj1 in _MainDtm.GlobalData.OpenedWindowList)
                                {
                                    winobj1.IsEnabled = true;
                                }
                                break;
                            }
                            else if (_MainDtm.ConfigCheckDialogBox.ReturnValue == ConfigurationCheckDialogBox.DialogReturn.ButtonPC)
                            {
                                // PC wins with WHG active: two confirmation dialogs must both be
                                // accepted before StoreToDevice runs; declining either one only
                                // re-enables the windows.
                                if (_MainDtm.GlobalData.WHGStatusFlag)
                                {
                                    //Set the Status string on sequence tool to null.
                                    _MainDtm.GlobalData.DTMEvents.OnProgress(_MainDtm.GlobalData.SystemTag, String.Empty, 0, false);
                                    MDIPanelForm.SendMessage(winobj.Handle, WinBase.WM_DISP_WHGCHK1_DIALOG, new System.IntPtr(System.Convert.ToInt32(false)), System.IntPtr.Zero);
                                    if (_MainDtm.WHGChkDialogBox1.ReturnValue == WHGCheckDialogBox1.DialogReturn.ButtonContinue)
                                    {
                                        MDIPanelForm.SendMessage(winobj.Handle, WinBase.WM_DISP_WHGCHK2_DIALOG, new System.IntPtr(System.Convert.ToInt32(false)), System.IntPtr.Zero);
                                        if (_MainDtm.WHGChkDialogBox2.ReturnValue == WHGCheckDialogBox2.DialogReturn.ButtonConfirm)
                                        {
                                            _MainDtm.GlobalData.DTMEvents.OnProgress(_MainDtm.GlobalData.SystemTag, String.Empty, 0, false);
                                            ((MainDTM)_MainDtm).IsInitWriteConfig = true;

                                            foreach (WinBase winobj2 in _MainDtm.GlobalData.OpenedWindowList)
                                            {
                                                //disable all the windows before sending stored data to the device
                                                winobj2.IsEnabled = false;
                                            }
                                            // Here edits exist and the versions differ, so
                                            // StoreToDevice's own WHG confirmation, which it asks
                                            // only when nothing is changed or the versions match,
                                            // is not shown a second time.
                                            StoreToDevice(this, null);

                                            //Now enable all the windows again after accomplishing the write operation.
                                            foreach (WinBase winobj2 in _MainDtm.GlobalData.OpenedWindowList)
                                            {
                                                winobj2.IsEnabled = true;
                                            }
                                            break;

                                        }
                                        else
                                        {
                                            foreach (WinBase winobj2 in _MainDtm.GlobalData.OpenedWindowList)
                                            {
                                                winobj2.IsEnabled = true;
                                            }
                                            break;
                                        }
                                    }
                                    else
                                    {
                                        foreach (WinBase winobj2 in _MainDtm.GlobalData.OpenedWindowList)
                                        {
                                            winobj2.IsEnabled = true;
                                        }
                                        break;
                                    }
                                }
                                else
                                {
                                    //PM Mode is deactivated
                                    ((MainDTM)_MainDtm).IsInitWriteConfig = true;

                                    // PC wins without WHG: writes directly.
                                    StoreToDevice(this, null);
                                    ((MainDTM)_MainDtm).IsInitWriteConfig = false;
                                    break;
                                }
                            }
                            else
                            {
                                // Any other dialog result: nothing is written and the windows are
                                // re-enabled.
                                foreach (WinBase winobj1 in _MainDtm.GlobalData.OpenedWindowList)
                                {
                                    winobj1.IsEnabled = true;
                                }
                                break;
                            }
                        }
                    }
                    else if ((_GlobalConfigData.NoOfParamsChanged == 0) && (((MainDTM)_MainDtm).bForceWriting == false)) //bForceWriting = true means Device Probe Type is different from the Config Data.
                    {
                        // No edits and no forced write: the device already matches, so success is
                        // reported without traffic.
                        _IsSuccess = true;
                    }
                    else
                    {
                        ((MainDTM)_MainDtm).bForceWriting = false;
                        // Remaining cases are edits with matching versions, a forced write, or a
                        // negative change count. StoreToDevice itself asks the WHG confirmation
                        // when WHG is active and nothing is changed or the versions match.
                        if (_MainDtm.GlobalData.WHGStatusFlag)
                        {
                            //Set the Status string on sequence tool to null.
                            _MainDtm.GlobalData.DTMEvents.OnProgress(_MainDtm.GlobalData.SystemTag, String.Empty, 0, false);
                        }
                        ((MainDTM)_MainDtm).IsInitWriteConfig = true;
                        StoreToDevice(this, null);
                        ((MainDTM)_MainDtm).IsInitWriteConfig = false;
                    }
                }
                else
                {
                    // BACKGROUND and CONFCHANGE_EVENT write without comparing. Passing null as obj
                    // keeps StoreToDevice from raising IsForegroundCmdWaiting.
                    if (_MainDtm.GlobalData.WHGStatusFlag)
                    {
                        //Set the Status string on sequence tool to null.
                        _MainDtm.GlobalData.DTMEvents.OnProgress(_MainDtm.GlobalData.SystemTag, String.Empty, 0, false);
                    }
                    ((MainDTM)_MainDtm).IsInitWriteConfig = true;
                    StoreToDevice(null, null);
                    ((MainDTM)_MainDtm).IsInitWriteConfig = false;
                }
            }
            catch (Exception ex)
            {
                // Exceptions from the dialog handling or from StoreToDevice are logged and
                // swallowed; _IsSuccess keeps whatever value was last assigned.
                DTMPrintMessage.LogDeviceCommunication("Exception in ReadFromDevice message = " + ex.Message + " trace = " + ex.StackTrace);
            }
            finally
            {
                hartCommunicator.SyncCmdsMutext.ReleaseMutex();
                Thread.Sleep(0);
            }

            // Every path that reaches this point re-enables all windows, including paths that
            // already did so.
            foreach (WinBase winobj in _MainDtm.GlobalData.OpenedWindowList)
            {
                winobj.IsEnabled = true;
            }
            DTMPrintMessage.LogDeviceCommunication("Exiting WriteToDevice");
            _MainDtm.GlobalData.DTMEvents.OnProgress(_MainDtm.GlobalData.SystemTag, String.Empty, 0, false);
            return _IsSuccess;
        }



        /// <summary>
        /// Writes the PC configuration, then the conversion table, then the linearization table,
        /// stopping at the first failure. Once the bulk phase has started, the finally block always
        /// sends cmd_134 and sets ConfigWriteCommitOption. A non-null obj marks a foreground
        /// caller. The access level, WHG confirmation, table height, version query and parameter
        /// validation checks return before the mutex is taken, with _IsSuccess false.
        /// </summary>
        private void StoreToDevice(object obj, EventArgs eArgs)
        {
            DTMPrintMessage.LogDeviceCommunication("Entering StoreToDevice");
            _IsSuccess = false;
            ConfigData _GlobalConfigData1 = (ConfigData)_MainDtm.GlobalAppDataMngr.getAppObject("ConfigData");
            string DeviceConfigVersion = _GlobalDTMVariableData.ConfigVersion_var.DeviceValue;

            // An access level of "0" may not write; the user gets an error dialog and nothing is
            // sent.
            if (_MainDtm.GlobalData.UserAccessLevel.ToString() == "0")
            {
                DTMPrintMessage.ShowErrorFDTUserDialog(GlobalHashTable.GetString("MISC_Error_WrongLogInAccess"), (MainDTM)_MainDtm);
                return;
            }
            if (_MainDtm.GlobalData.WHGStatusFlag)
            {
                // The WHG confirmation is asked here only when nothing is changed or the device
                // version matches the stored one; WriteToDevice asks it in the other case. Only
                // the first open window shows it, and with no window open no confirmation is
                // asked.
                if ((_GlobalConfigData.NoOfParamsChanged <= 0) || (_GlobalConfigData.ConfigurationVersion_var.DeviceVal == DeviceConfigVersion))
                {
                    foreach (WinBase winobj in _MainDtm.GlobalData.OpenedWindowList)
                    {
                        _MainDtm.GlobalData.DTMEvents.OnProgress(_MainDtm.GlobalData.SystemTag, String.Empty, 0, false);
                        MDIPanelForm.SendMessage(winobj.Handle, WinBase.WM_DISP_WHGCHK1_DIALOG, new System.IntPtr(System.Convert.ToInt32(false)), System.IntPtr.Zero);
                        if (_MainDtm.WHGChkDialogBox1.ReturnValue == WHGCheckDialogBox1.DialogReturn.ButtonContinue)
                        {
                            foreach (WinBase winobj1 in _MainDtm.GlobalData.OpenedWindowList)
                            {
                                //disable all the windows before sending stored data to the device
                                winobj1.IsEnabled = false;
                            }

                            _MainDtm.GlobalData.DTMEvents.OnProgress(_MainDtm.GlobalData.SystemTag, String.Empty, 0, false);
                            MDIPanelForm.SendMessage(winobj.Handle, WinBase.WM_DISP_WHGCHK2_DIALOG, new System.IntPtr(System.Convert.ToInt32(false)), System.IntPtr.Zero);
                            if (_MainDtm.WHGChkDialogBox2.ReturnValue == WHGCheckDialogBox2.DialogReturn.ButtonConfirm)
                            {
                                foreach (WinBase winobj2 in _MainDtm.GlobalData.OpenedWindowList)
                                {
                                    //disable all the windows before sending stored data to the device
                                    winobj2.IsEnabled = false;
                                }
                                break;
                            }
                            else
                            {
                                foreach (WinBase winobj3 in _MainDtm.GlobalData.OpenedWindowList)
                                {
                                    winobj3.IsEnabled = true;
                                }
                                return;
                            }
                        }
                        else
                        {
                            foreach (WinBase winobj4 in _MainDtm.GlobalData.OpenedWindowList)
                            {
                                winobj4.IsEnabled = true;
                            }
                            return;
                        }
                    }
                }
            }
            //Check the number of Conversion table entries and the  MaxLevelValue + TBO
            RangeConfigParam NumConversionEntries = (RangeConfigParam)_MainDtm.GlobalAppDataMngr.retrieveFieldFirstLevel("ConfigData", "Number_ConvTabEntry");
            // Rejects a conversion table whose highest level exceeds tank height plus TBO.
            // Example: TankHeight 300 and TBO 20 give 320; a largest level of 350 fails, while 320
            // passes. With no table entries the check is skipped.
            if ((Convert.ToInt32(NumConversionEntries.GuiVal) > 0) && ((Convert.ToInt32(_GlobalConfigData1.TankHeight_var.GuiVal) + Convert.ToInt32(_GlobalConfigData1.TBO_var.GuiVal)) < GetMaxLevelValue()))
            {
                DTMPrintMessage.ShowErrorFDTUserDialog(GlobalHashTable.GetString("MISC_Error_ConversionTable"), (MainDTM)_MainDtm);
                return;
            }

            DTMHartCommunicator hartCommunicator = (DTMHartCommunicator)_MainDtm.Communicator; // DO THIS TO SYNCHRONIZE DTM-DEVICE COMMUNICATION
            bool ConvTabWritten = false;
            bool ConfigDataWritten = false;
            bool LinTabWritten = false;
            // MiddleEast changes
            double PCConfigVersion = 0;
            DTMHartCommand CmdResult;
            // MiddleEast (Oman) changes for 0x0013
            // read version again to check is this has changed
            // 0x0013
            // Read the ConfigVersion from device
            CmdResult = (DTMHartCommand)(_MainDtm.GlobalAppDataMngr.getCmdObject("cmd_135"));
            ((DTMHartCommand)CmdResult).NoOfRetries = 6;
            // A failed version query ends the write before any data is sent.
            if (hartCommunicator.SendCommand(((DTMHartCommand)CmdResult)) == false)
            {
                _IsSuccess = false;
                return;
            }

            // PCConfigVersion holds the device's version read just now, before the write, so it
            // can be compared with the version after the commit.
            PCConfigVersion = Convert.ToDouble(_GlobalDTMVariableData.ConfigVersion_var.DeviceValue);

            Hashtable d = _GlobalConfigData1.GetIdParamMap();

            // Validate Range & List 
            bool Invalidflag;			//Check whether the value entered was out of Range
            string InvalidParams;    //Contains the list of parameters that are out of range
            Invalidflag = false;
            InvalidParams = String.Empty;

            //We have to disallow saving the configuration if the parameter is out of range.
            //Else the device goes in VC mode.Which is resolved only when user makes another wrong entry.
            IDictionaryEnumerator cde = d.GetEnumerator();
            while (cde.MoveNext())
            {
                BaseConfigParam p1 = (BaseConfigParam)cde.Value;
                // Only real, valid parameters shown in the GUI are checked. Both Invalid and
                // OutOfRange values block the save, and each offending parameter's description is
                // listed on its own line.
                if (!p1.IsDummy && p1.IsValid && p1.HasGui)
                {
                    if (BaseVar.ParamType.ListConfigParam == p1.GetParamType())
                    {
                        if (((ListConfigParam)p1).ValueType == BaseConfigParam.eValueType.Invalid)
                        {
                            Invalidflag = true;
                            InvalidParams = InvalidParams + GlobalHashTable.GetString(p1.ActualDesc) + "\n";
                        }
                        else if (((ListConfigParam)p1).ValueType == BaseConfigParam.eValueType.OutOfRange)
                        {
                            Invalidflag = true;
                            InvalidParams = InvalidParams + GlobalHashTable.GetString(p1.ActualDesc) + "\n";
                        }
                    }
                    else if (BaseVar.ParamType.RangeConfigParam == p1.GetParamType())
                    {
                        if (((RangeConfigParam)p1).ValueType == BaseConfigParam.eValueType.Invalid)
                        {
                            Invalidflag = true;
                            InvalidParams = InvalidParams + GlobalHashTable.GetString(p1.ActualDesc) + "\n";
                        }
                        else if (((RangeConfigParam)p1).ValueType == BaseConfigParam.eValueType.OutOfRange)
                        {
                            Invalidflag = true;
                            InvalidParams = InvalidParams + GlobalHashTable.GetString(p1.ActualDesc) + "\n";
                        }
                    }
                }
            }

            // Any invalid parameter aborts here, before the mutex is taken and before any bulk
            // write is started.
            if (Invalidflag)
            {
                string ErrorMsg;
                ErrorMsg = GlobalHashTable.GetString("MISC_Save_Parameter_Invalid_OutOFRange");
                ErrorMsg += "\n\n" + InvalidParams;
                DTMPrintMessage.ShowErrorFDTUserDialog(ErrorMsg, (MainDTM)_MainDtm);
                return;
            }

            // Bulk Write and Read Config Data
            DTMHartCommand startCmd;
            DTMHartCommand actualCmd;
            DTMHartCommand terminateCmd;

            startCmd = (DTMHartCommand)(_MainDtm.GlobalAppDataMngr.getCmdObject("cmd_188_start_bulk"));
            actualCmd = (DTMHartCommand)(_MainDtm.GlobalAppDataMngr.getCmdObject("cmd_188_actual_bulk"));
            terminateCmd = (DTMHartCommand)(_MainDtm.GlobalAppDataMngr.getCmdObject("cmd_188_terminate_bulk"));

            // Only a foreground caller (non-null obj) announces itself through
            // IsForegroundCmdWaiting.
            if (obj != null)
            {
                hartCommunicator.IsForegroundCmdWaiting = true;
            }

            hartCommunicator.SyncCmdsMutext.WaitOne();

            DTMGlobalData.CommandResponse Response;
            try
            {
                if (obj != null)
                {
                    hartCommunicator.IsForegroundCmdWaiting = false;
                }

                // Repeats the whole bulk transfer with no upper bound as long as it answers ABORT
                // or RETRY; any other non-SUCCESS response ends the write.
                do
                {
                    ((MainDTM)_MainDtm).ProgressDlg.Msg.Text = GlobalHashTable.GetString("MISC_Writing_Config");
                    ((MainDTM)_MainDtm).ProgressDlg.ProgressBar.Value = 0;
                    Response = hartCommunicator.BulkWriteToDevice(startCmd, actualCmd, terminateCmd, ((ConfigData)_MainDtm.GlobalAppDataMngr.getAppObject("ConfigData")), BundleDataCategory.VARIABLES, true, new DTMGlobalData.progressBarDelegate(ShowProgress), "Configuration Data");
                } while ((Response == DTMGlobalData.CommandResponse.ABORT) || (Response == DTMGlobalData.CommandResponse.RETRY));

                if (Response != DTMGlobalData.CommandResponse.SUCCESS)
                {
                    ConfigDataWritten = false;
                    DTMPrintMessage.LogDeviceCommunication("Exiting StoreToDevice - ERROR");
                    // Returning here still runs the finally block, which records failure, sets
                    // ConfigWriteCommitOption to "1", sends cmd_134 and releases the mutex.
                    return;
                }
                else
                {
                    ConfigDataWritten = true;
                }
                // TypeOfTable is set to "0" before the conversion table and to "1" before the
                // linearization table, while both transfers use the same cmd_143 command names;
                // this variable is what differs between the two.
                DTMVariable v = (DTMVariable)_MainDtm.GlobalAppDataMngr.retrieveFieldFirstLevel("DTMVariableData", "TypeOfTable");
                v.SetGuiVal("0");

                startCmd = (DTMHartCommand)(_MainDtm.GlobalAppDataMngr.getCmdObject("cmd_143_start_bulk"));
                actualCmd = (DTMHartCommand)(_MainDtm.GlobalAppDataMngr.getCmdObject("cmd_143_actual_bulk"));
                terminateCmd = (DTMHartCommand)(_MainDtm.GlobalAppDataMngr.getCmdObject("cmd_143_terminate_bulk"));

                do
                {
                    ((MainDTM)_MainDtm).ProgressDlg.Msg.Text = GlobalHashTable.GetString("MISC_Writing_ConversionTable");
                    ((MainDTM)_MainDtm).ProgressDlg.ProgressBar.Value = 0;
                    Response = hartCommunicator.BulkWriteToDevice(startCmd, actualCmd, terminateCmd, ((ConfigData)_MainDtm.GlobalAppDataMngr.getAppObject("ConfigData")), BundleDataCategory.ConversionTable, true, new DTMGlobalData.progressBarDelegate(ShowProgress), "Conversion Table");
                } while ((Response == DTMGlobalData.CommandResponse.ABORT) || (Response == DTMGlobalData.CommandResponse.RETRY));

                if (Response != DTMGlobalData.CommandResponse.SUCCESS)
                {
                    ConvTabWritten = false;
                }
                else
                {
                    ConvTabWritten = true;
                }

                if (!ConvTabWritten)
                {
                    return;
                }
                else
                {
                    v.SetGuiVal("1");
                }

                // The cmd_143 objects are fetched again under the same names; only TypeOfTable has
                // changed since the previous transfer.
                startCmd = (DTMHartCommand)(_MainDtm.GlobalAppDataMngr.getCmdObject("cmd_143_start_bulk"));
                actualCmd = (DTMHartCommand)(_MainDtm.GlobalAppDataMngr.getCmdObject("cmd_143_actual_bulk"));
                terminateCmd = (DTMHartCommand)(_MainDtm.GlobalAppDataMngr.getCmdObject("cmd_143_terminate_bulk"));

                do
                {
                    ((MainDTM)_MainDtm).ProgressDlg.Msg.Text = GlobalHashTable.GetString("MISC_Writing_LinearizationTable");
                    ((MainDTM)_MainDtm).ProgressDlg.ProgressBar.Value = 0;
                    Response = hartCommunicator.BulkWriteToDevice(startCmd, actualCmd, terminateCmd, ((ConfigData)_MainDtm.GlobalAppDataMngr.getAppObject("ConfigData")), BundleDataCategory.LinearisationTable, true, new DTMGlobalData.progressBarDelegate(ShowProgress), "Linearization Table");
                } while ((Response == DTMGlobalData.CommandResponse.ABORT) || (Response == DTMGlobalData.CommandResponse.RETRY));

                if (Response != DTMGlobalData.CommandResponse.SUCCESS)
                {
                    LinTabWritten = false;
                }
                else
                {
                    LinTabWritten = true;
                }
                if (!LinTabWritten)
                {
                    return;
                }

            }
            catch (Exception exp)
            {
                throw exp;
            }
            finally
            {
                // Success requires all three transfers. ConfigWriteCommitOption then becomes "0",
                // otherwise "1", and cmd_134 is sent in both cases.
                _IsSuccess = (ConvTabWritten == true && ConfigDataWritten == true && LinTabWritten == true) ? true : false;
                if (_IsSuccess == true)
                {
                    DTMVariable n = (DTMVariable)_MainDtm.GlobalAppDataMngr.retrieveFieldFirstLevel("DTMVariableData", "ConfigWriteCommitOption");
                    n.SetGuiVal("0");
                }
                else
                {
                    DTMVariable n = (DTMVariable)_MainDtm.GlobalAppDataMngr.retrieveFieldFirstLevel("DTMVariableData", "ConfigWriteCommitOption");
                    n.SetGuiVal("1");
                }
                DTMHartCommand command134 = (DTMHartCommand)(_MainDtm.GlobalAppDataMngr.getCmdObject("cmd_134"));
                command134.NoOfRetries = 6; ;
                hartCommunicator.SendCommand(command134);

                // Config version check MiddleEast changes
                bool bshouldreread = false;

                if (_IsSuccess)
                {
                    // 0x0013
                    // Read the ConfigVersion from device
                    CmdResult = (DTMHartCommand)(_MainDtm.GlobalAppDataMngr.getCmdObject("cmd_135"));
                    ((DTMHartCommand)CmdResult).NoOfRetries = 6;
                    if (hartCommunicator.SendCommand(((DTMHartCommand)CmdResult)))
                    {
                        // Example: version 10 before the write and 12 after give 12 - 10 = 2 > 1,
                        // so the device data is re-read once the mutex is released; 11 after gives
                        // 1 and no re-read.
                        double NewDeviceConfigVersion = Convert.ToDouble(_GlobalDTMVariableData.ConfigVersion_var.DeviceValue);
                        // MiddleEast - Wait only if the new configuration is being made active (read only then)
                        if (NewDeviceConfigVersion - PCConfigVersion > 1) // Will be equal in case of snapshot being made only. Greater in case of new configuration being activated
                            bshouldreread = true;

                        // The new device version becomes the stored one, so the next comparison in
                        // ReadFromDevice or WriteToDevice finds them equal.
                        _GlobalConfigData.ConfigurationVersion_var.SetDeviceValFromDevice(_GlobalDTMVariableData.ConfigVersion_var.DeviceValue);
                        _GlobalConfigData.ConfigurationVersion_var.SetDeviceValFromDevice(_GlobalDTMVariableData.ConfigVersion_var.DeviceValue);
                    }
                    else
                    {
                        DTMPrintMessage.LogDeviceCommunication("StoreToDevice - cmd_135 failed after commit ERROR");
                    }
                }
                if (_IsSuccess)
                {
                    // When the device's changed flag is set, cmd_38 is sent and the action becomes
                    // CHANGED, so the configuration-changed thread re-reads only if the device
                    // version moves beyond the one just stored.
                    if (_MainDtm.GlobalData.ConfigurationChanged == true)
                    {
                        DTMHartCommand command38 = (DTMHartCommand)(_MainDtm.GlobalAppDataMngr.getCmdObject("cmd_38"));
                        command38.NoOfRetries = 6; ;
                        hartCommunicator.SendCommand(command38);
                        _MainDtm.GlobalData.ConfigChangedAction_Flag = DTMGlobalData.ConfigChangedAction.CHANGED;
                    }

                    // The written GUI values become the device values, value types are recomputed,
                    // the change count is reset and the configuration is cached. On failure all of
                    // this is skipped, so pending edits stay counted.
                    _GlobalConfigData.SetDeviceValFromGuiVal();
                    SetValueType();
                    _GlobalConfigData.NoOfParamsChanged = 0;
                    AddConfigDataToHashTable();
                }
                // The re-read runs only after the mutex is released; LoadFromDevice acquires it
                // again on its own.
                hartCommunicator.SyncCmdsMutext.ReleaseMutex();
                // Give the CanwireMSMgr thread a chance to send the queued command 'Cmd_135'
                Thread.Sleep(0);
                if (bshouldreread)
                    LoadFromDevice(null, null);
                DTMPrintMessage.LogDeviceCommunication("Exiting StoreToDevice");
            }

        }

        /// <summary>
        /// Set by LoadFromDevice when, during a configuration change, the device reports a newer
        /// version than the PC after a read; it makes LoadFromDevice run once more.
        /// </summary>
        bool _RedoLoanFromDevice = false; // MiddleEast changes

        /// <summary>
        /// Reads the configuration, the conversion table and the linearization table from the
        /// device in that order; the first failure stops the sequence with _IsSuccess false. A
        /// non-null obj marks a foreground caller. The finally block updates the cache and
        /// probe-type globals only after full success, and treats separately the case where only
        /// the configuration part arrived.
        /// </summary>
        private void LoadFromDevice(object obj, EventArgs eArgs)
        {
            DTMPrintMessage.LogDeviceCommunication("Entering LoadFromDevice");
            // The previous data-source label is kept so a failed configuration read can restore
            // it.
            string ActualDataSourceStrId = _MainDtm.GlobalData.DataSrcStrId;
            bool ConfigDataRead = false;

            DTMVariable v3 = (DTMVariable)_MainDtm.GlobalAppDataMngr.retrieveFieldFirstLevel("DTMVariableData", "ConfigDataType");
            v3.SetGuiVal("12");

            DTMHartCommunicator hartCommunicator = (DTMHartCommunicator)_MainDtm.Communicator; // DO THIS TO SYNCHRONIZE DTM-DEVICE COMMUNICATION
            DTMHartCommand startCmd = (DTMHartCommand)(_MainDtm.GlobalAppDataMngr.getCmdObject("cmd_189_start_bulk"));
            DTMHartCommand actualCmd = (DTMHartCommand)(_MainDtm.GlobalAppDataMngr.getCmdObject("cmd_189_actual_bulk"));
            DTMHartCommand terminateCmd = (DTMHartCommand)(_MainDtm.GlobalAppDataMngr.getCmdObject("cmd_189_terminate_bulk"));
            DTMVariable v4 = (DTMVariable)_MainDtm.GlobalAppDataMngr.retrieveFieldFirstLevel("DTMVariableData", "NumberOfBytes");

            if (obj != null)
            {
                hartCommunicator.IsForegroundCmdWaiting = true;
            }

            hartCommunicator.SyncCmdsMutext.WaitOne();

            DTMGlobalData.CommandResponse Response;
            try
            {
                _MainDtm.GlobalData.DataSrcStrId = "MISC_Data_From_Device";
                if (obj != null)
                {
                    hartCommunicator.IsForegroundCmdWaiting = false;
                }

                // Same unbounded retry on ABORT or RETRY as the bulk writes; any other non-SUCCESS
                // response ends the read.
                do
                {
                    ((MainDTM)_MainDtm).ProgressDlg.Msg.Text = GlobalHashTable.GetString("MISC_Reading_Config");
                    ((MainDTM)_MainDtm).ProgressDlg.ProgressBar.Value = 0;
                    Response = hartCommunicator.BulkReadFromDevice(startCmd, actualCmd, terminateCmd, ((ConfigData)_MainDtm.GlobalAppDataMngr.getAppObject("ConfigData")), false, v4, true, new DTMGlobalData.progressBarDelegate(ShowProgress), "Configuration Data");
                } while ((Response == DTMGlobalData.CommandResponse.ABORT) || (Response == DTMGlobalData.CommandResponse.RETRY));

                if (Response != DTMGlobalData.CommandResponse.SUCCESS)
                {
                    _IsSuccess = false;
                    _MainDtm.GlobalData.DataSrcStrId = ActualDataSourceStrId;
                    DTMPrintMessage.LogDeviceCommunication("Exiting LoadFromDevice - ERROR CONFIGURATION DATA");
                    return;
                }

                _IsSuccess = true;
                ConfigDataRead = _IsSuccess;//_GlobalConfigData.ConfigurationVersion_var.SetDeviceValFromDevice() which occurs later looses whether there is a previous config version, which is needed for initial write. Hence _IsSuccess value is stored on the local variable ConfigDataRead.

                DTMVariable v5 = (DTMVariable)_MainDtm.GlobalAppDataMngr.retrieveFieldFirstLevel("DTMVariableData", "TypeOfTable");
                // TypeOfTable is "00" before the conversion table and "01" before the
                // linearization table, both read with the same cmd_142 objects.
                v5.SetGuiVal("00");

                startCmd = (DTMHartCommand)(_MainDtm.GlobalAppDataMngr.getCmdObject("cmd_142_start_bulk"));
                actualCmd = (DTMHartCommand)(_MainDtm.GlobalAppDataMngr.getCmdObject("cmd_142_actual_bulk"));
                terminateCmd = (DTMHartCommand)(_MainDtm.GlobalAppDataMngr.getCmdObject("cmd_142_terminate_bulk"));

                do
                {
                    ((MainDTM)_MainDtm).ProgressDlg.Msg.Text = GlobalHashTable.GetString("MISC_Reading_ConversionTable");
                    ((MainDTM)_MainDtm).ProgressDlg.ProgressBar.Value = 0;
                    Response = hartCommunicator.BulkReadFromDevice(startCmd, actualCmd, terminateCmd, ((ConfigData)_MainDtm.GlobalAppDataMngr.getAppObject("ConfigData")), false, v4, true, new DTMGlobalData.progressBarDelegate(ShowProgress), "Conversion Table");
                } while ((Response == DTMGlobalData.CommandResponse.ABORT) || (Response == DTMGlobalData.CommandResponse.RETRY));

                if (Response != DTMGlobalData.CommandResponse.SUCCESS)
                {
                    _IsSuccess = false;
                }
                else
                {
                    _IsSuccess = true;
                }
                if (!_IsSuccess)
                {
                    DTMPrintMessage.LogDeviceCommunication("Exiting LoadFromDevice - ERROR CONVERSION TABLE");
                    return;
                }

                v5.SetGuiVal("01");

                do
                {
                    ((MainDTM)_MainDtm).ProgressDlg.Msg.Text = GlobalHashTable.GetString("MISC_Reading_LinearizationTable");
                    ((MainDTM)_MainDtm).ProgressDlg.ProgressBar.Value = 0;
                    Response = hartCommunicator.BulkReadFromDevice(startCmd, actualCmd, terminateCmd, ((ConfigData)_MainDtm.GlobalAppDataMngr.getAppObject("ConfigData")), false, v4, true, new DTMGlobalData.progressBarDelegate(ShowProgress), "Linearization Table");
                } while ((Response == DTMGlobalData.CommandResponse.ABORT) || (Response == DTMGlobalData.CommandResponse.RETRY));

                if (Response != DTMGlobalData.CommandResponse.SUCCESS)
                {
                    _IsSuccess = false;
                }
                else
                {
                    _IsSuccess = true;
                }

                if (!_IsSuccess)
                {
                    DTMPrintMessage.LogDeviceCommunication("Exiting LoadFromDevice - ERROR LINEARIZATION TABLE");
                    return;
                }

                // While the device's changed flag is set, its version is compared with the PC's.
                // If the device is ahead, the whole read is repeated after the finally block.
                // cmd_38 is sent either way.
                if (_MainDtm.GlobalData.ConfigurationChanged == true)
                {
                    if (CheckDeviceConfigVersion())
                    {
                        // MiddleEast changes - re-read on successfull commit
                        _RedoLoanFromDevice = true;
                    }
                    DTMHartCommand command38 = (DTMHartCommand)(_MainDtm.GlobalAppDataMngr.getCmdObject("cmd_38"));
                    command38.NoOfRetries = 6; ;
                    hartCommunicator.SendCommand(command38);
                }
            }
            catch (Exception exp)
            {
                throw exp;
            }
            finally
            {
                hartCommunicator.SyncCmdsMutext.ReleaseMutex();
                // Give the CanwireMSMgr thread a chance to send the queued command 'Cmd_135'
                Thread.Sleep(0);
                // Full success: no pending edits remain, and the cached configuration and
                // probe-type globals follow the device data.
                if (_IsSuccess)
                {
                    _GlobalConfigData.NoOfParamsChanged = 0;
                    AddConfigDataToHashTable();
                    ((MainDTM)_MainDtm)._ConfigChangedByDTM = false; //TB default pen issue, when we read configuration, we want the _ConfigChangedByDTM global event to revert back to false
                    //update AppSetup_ProbeType, so if we update resource "config changed by DTM", we will not unneccssarily update resource during launch setup
                    GlobalVar.Current_ProbeType = ((ConfigData)_MainDtm.GlobalAppDataMngr.getAppObject("ConfigData")).SP_ProbeType_var.GuiVal;
                    GlobalVar.AppSetup_ProbeType = ((ConfigData)_MainDtm.GlobalAppDataMngr.getAppObject("ConfigData")).SP_ProbeType_var.GuiVal; // 24May17 issue with Reading from device to application is written on every DTM relaunch
                    GlobalVar.IsProbeChanged = false;
                }
                // Didnt replaced (ConfigDataRead) with _IsSuccess. T2045 error is encountered if config and conversion table read succeeded and lineralization / diagnostics failed.i.e if _IsSuccess is false
                else if (ConfigDataRead)//if device is in TB transition mode, we need to update the config to device available 
                {
                    // With only the configuration part read, the stored version becomes "-1", so
                    // it no longer equals the version read back in ReadFromDevice unless the
                    // device itself reports "-1".
                    _GlobalConfigData.ConfigurationVersion_var.SetDeviceValFromDevice("-1");//Read Config Data appending each time on User dialog selection Commit in "Config Changed by other IFace dlg"
                    GlobalVar.Current_ProbeType = ((ConfigData)_MainDtm.GlobalAppDataMngr.getAppObject("ConfigData")).SP_ProbeType_var.GuiVal;
                    GlobalVar.AppSetup_ProbeType = ((ConfigData)_MainDtm.GlobalAppDataMngr.getAppObject("ConfigData")).SP_ProbeType_var.GuiVal;
                    GlobalVar.IsProbeChanged = false;
                }
                DTMPrintMessage.LogDeviceCommunication("Exiting LoadFromDevice");
            }

            // If the config version has been changed, we need to re-read to complete the handshake sequence MiddleEast changes
            if (_RedoLoanFromDevice)
            {
                // Cleared before recursing, so the nested call repeats only if it sets the flag
                // again, which needs ConfigurationChanged still true and the device version still
                // ahead.
                _RedoLoanFromDevice = false;

                LoadFromDevice(null, null);
            }
        }

        /// <summary>
        /// Progress callback handed to the bulk transfers. It forwards the title and value, cast to
        /// short, to the frame's progress event and moves the progress dialog's bar.
        /// </summary>
        private void ShowProgress(string title, int _Value)
        {
            _MainDtm.GlobalData.DTMEvents.OnProgress(_MainDtm.GlobalData.SystemTag, title, (short)_Value, true);
            ((MainDTM)_MainDtm).ProgressDlg.ProgressBar.Value = _Value;
        }


        /// <summary>
        /// Recomputes the value type of list and range parameters after a successful write. It
        /// skips dummy and invalid parameters and those whose type is None, OutOfRange or Invalid;
        /// other parameter kinds are left alone.
        /// </summary>
        private void SetValueType()
        {
            ConfigData obj = (ConfigData)_MainDtm.GlobalAppDataMngr.getAppObject("ConfigData");
            Hashtable d = obj.GetIdParamMap();

            //Iterate for normal params.
            IDictionaryEnumerator cde = d.GetEnumerator();
            while (cde.MoveNext())
            {
                BaseConfigParam p1 = (BaseConfigParam)cde.Value;
                if (!p1.IsDummy && p1.IsValid && BaseConfigParam.eValueType.None != p1.ValueType &&
                    BaseConfigParam.eValueType.OutOfRange != p1.ValueType &&
                    BaseConfigParam.eValueType.Invalid != p1.ValueType)
                {
                    switch (p1.GetParamType())
                    {
                        case BaseVar.ParamType.ListConfigParam:
                            {
                                ((ListConfigParam)p1).SetValueType();

                            }
                            break;

                        case BaseVar.ParamType.RangeConfigParam:
                            {
                                ((RangeConfigParam)p1).SetValueType();
                            }
                            break;
                        default:
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Shaped as an event handler; it only marks the current operation as failed.
        /// </summary>
        private void OnCancel(object obj, EventArgs eArgs)
        {
            _IsSuccess = false;
        }

        /// <summary>
        /// Caches ConfigData under the cyclic refresh manager's DataBlockId, or under 0 when there
        /// is no manager. An existing entry for the key is removed first because Hashtable.Add
        /// throws on a duplicate key.
        /// </summary>
        public void AddConfigDataToHashTable()
        {
            int key = 0;
            if (_MainDtm.CyclicRefreshManager != null)
            {
                key = ((DTMCyclicRefreshMgr)_MainDtm.CyclicRefreshManager).DataBlockId;
            }
            if (((MainDTM)_MainDtm).ConfigDataHashTable.Contains(key))
            {
                ((MainDTM)_MainDtm).ConfigDataHashTable.Remove(key);
            }
            ((MainDTM)_MainDtm).ConfigDataHashTable.Add(key, _GlobalConfigData);
        }

        // To check if Output2 and Interface options are supported in Dev
        private bool CheckDeviceFeatureParams()
        {
            // Queries each optional device feature whose read-once flag is false: Output2 and
            // interface support with cmd_132, the language list with cmd_196 and, for WHG-capable
            // firmware, WHG status with cmd_198. Each query takes and releases the communication
            // mutex on its own. Replies are read from DTMVariableData and may change ConfigData
            // values. Failures collect messages, shown in one dialog at the end, and make the
            // method return false.
            DTMVariable ConfigVal;
            ListConfigParam Output2PresentFlag;
            string ErrorMessage = string.Empty;

            ConfigData cd = (ConfigData)_MainDtm.GlobalAppDataMngr.getAppObject("ConfigData");
            ConfigVal = ((DTMVariableData)_MainDtm.GlobalAppDataMngr.getAppObject("DTMVariableData")).ConfigVal_var;
            Output2PresentFlag = (ListConfigParam)cd.Output2PresentFlag_var;


            DTMHartCommand command132 = (DTMHartCommand)(_MainDtm.GlobalAppDataMngr.getCmdObject("cmd_132"));
            command132.NoOfRetries = 6;

            DTMHartCommand command196 = (DTMHartCommand)(_MainDtm.GlobalAppDataMngr.getCmdObject("cmd_196"));
            command196.NoOfRetries = 6;

            DTMHartCommand command198 = (DTMHartCommand)(_MainDtm.GlobalAppDataMngr.getCmdObject("cmd_198"));
            command198.NoOfRetries = 6;

            bool cmdResult = false;
            bool DeviceErrorResult = false;
            bool ReadNotSuccessful = false;
            bool LangReadNotSuccessful = false;
            bool WHGReadNotSuccessful = false;

            //Check for Output2
            if (_IsDeviceFeatureOutput2Read == false)
            {
                try
                {
                    // ConfigID is loaded with the Output2 flag's TransmitterId before cmd_132 is
                    // sent, and the reply is read from ConfigVal_var.
                    DTMVariable ConfigID = (DTMVariable)_MainDtm.GlobalAppDataMngr.retrieveFieldFirstLevel("DTMVariableData", "ConfigID");
                    ConfigID.SetGuiVal(((BaseConfigParam)cd.Output2PresentFlag_var).TransmitterId.ToString());
                    _MainDtm.Communicator.IsForegroundCmdWaiting = true;
                    _MainDtm.Communicator.SyncCmdsMutext.WaitOne();
                    _MainDtm.Communicator.IsForegroundCmdWaiting = false;
                    cmdResult = _MainDtm.Communicator.SendCommand(command132);
                }
                catch (Exception ex)
                {
                    DTMPrintMessage.LogDeviceCommunication("Exception in CheckOutPut2 Command 132, message = " + ex.Message + " trace = " + ex.StackTrace);
                    DeviceErrorResult = true;
                }
                finally
                {
                    _MainDtm.Communicator.SyncCmdsMutext.ReleaseMutex();
                    // Give the CanwireMSMgr thread a chance to send the queued command 'Cmd_135'
                    Thread.Sleep(0);
                }

                // Failure keeps the flag false so the next call retries; an exception has already
                // set DeviceErrorResult, and a failed send sets it here as well.
                if (cmdResult == false)
                {
                    _IsDeviceFeatureOutput2Read = false;
                    ErrorMessage = GlobalHashTable.GetString("Misc_ERROR_DeviceError_Output2_Not_Supported");
                    DeviceErrorResult = true;
                }
                else
                {
                    _IsDeviceFeatureOutput2Read = true;
                    ConfigVal = ((DTMVariableData)_MainDtm.GlobalAppDataMngr.getAppObject("DTMVariableData")).ConfigVal_var;
                }

                //if device doesnt support and PC has 1, make it 0
                if (ConfigVal.GuiVal == "0" && Output2PresentFlag.GuiVal == "1" && DeviceErrorResult == false)
                {
                    // The device reports "0" while the PC has "1", so the PC flag is cleared; this
                    // is done only when the query succeeded.
                    Output2PresentFlag.GuiVal = "0";
                }
                //if device supports tag2 in hart and PC has changed to 0, dont change
                if (ConfigVal.GuiVal != Output2PresentFlag.GuiVal && UpdateOutput2Del != null && DeviceErrorResult == false)
                {
                    // With UpdateOutput2Del registered, any remaining difference is resolved in
                    // favour of the device. Example: device "1" and PC "0" give "1".
                    Output2PresentFlag.GuiVal = ConfigVal.GuiVal;
                }
                if (UpdateOutput2Del != null)
                {
                    // Called after every Output2 query, successful or not.
                    UpdateOutput2Del();
                }
            }


            //Check for Interface Enabled. This is an extention feature added in V2/64. If it is not present in Device, remove PDA and Richt 485 options from DTM, but no changes to config are made
            ListConfigParam InterfaceEnableFlag = (ListConfigParam)cd.InterfaceEnableFlag_var;
            if (_IsDeviceFeatureInterfaceRead == false)
            {
                cmdResult = false;

                try
                {
                    DTMVariable ConfigID = (DTMVariable)_MainDtm.GlobalAppDataMngr.retrieveFieldFirstLevel("DTMVariableData", "ConfigID");
                    ConfigID.SetGuiVal(((BaseConfigParam)cd.InterfaceEnableFlag_var).TransmitterId.ToString());
                    _MainDtm.Communicator.IsForegroundCmdWaiting = true;
                    _MainDtm.Communicator.SyncCmdsMutext.WaitOne();
                    _MainDtm.Communicator.IsForegroundCmdWaiting = false;
                    cmdResult = _MainDtm.Communicator.SendCommand(command132);
                }
                catch (Exception ex)
                {
                    DTMPrintMessage.LogDeviceCommunication("Exception in CheckDeviceFeatureParams for Interface in Command 132, message = " + ex.Message + " trace = " + ex.StackTrace);
                    ReadNotSuccessful = true;
                }
                finally
                {
                    _MainDtm.Communicator.SyncCmdsMutext.ReleaseMutex();
                    // Give the CanwireMSMgr thread a chance to send the queued command 'Cmd_135'
                    Thread.Sleep(0);
                }

                if (cmdResult == false)
                {
                    _IsDeviceFeatureInterfaceRead = false;
                    ErrorMessage = ErrorMessage + " " + GlobalHashTable.GetString("Misc_ERROR_DeviceError_Interface_Not_Supported");
                    ReadNotSuccessful = true;
                }
                else
                {
                    _IsDeviceFeatureInterfaceRead = true;
                    ConfigVal = ((DTMVariableData)_MainDtm.GlobalAppDataMngr.getAppObject("DTMVariableData")).ConfigVal_var;
                }

                //if device doesnt support and PC has 1, make it 0
                //Since XYR Enhancements if Interface Enable is 1 and Output Function is not equal to 2 or 3 or 5 then it is supported.
                if (ConfigVal.GuiVal == "0" && InterfaceEnableFlag.GuiVal == "1" && ReadNotSuccessful == false)
                {
                    // Example: device "0", PC flag "1" and OutputFunction1 "3" make
                    // OutputFunction1 "0", collect an error and make the method return false.
                    // OutputFunction2 is checked the same way only while Output2 is present, and
                    // the message is added only once.
                    bool messageSkip = false;
                    if (cd.OutputFunction1_var.GuiVal == "2" || cd.OutputFunction1_var.GuiVal == "3" || cd.OutputFunction1_var.GuiVal == "5")
                    {
                        ErrorMessage = ErrorMessage + " " + GlobalHashTable.GetString("Misc_ERROR_Interface_Not_Supported");
                        messageSkip = true;
                        ReadNotSuccessful = true;
                        cd.OutputFunction1_var.GuiVal = "0";
                    }
                    if (cd.Output2PresentFlag_var.GuiVal == "1")
                    {
                        if (cd.OutputFunction2_var.GuiVal == "2" || cd.OutputFunction2_var.GuiVal == "3" || cd.OutputFunction2_var.GuiVal == "5")
                        {
                            if (!messageSkip)
                            {
                                ErrorMessage = ErrorMessage + " " + GlobalHashTable.GetString("Misc_ERROR_Interface_Not_Supported");
                            }
                            ReadNotSuccessful = true;
                            cd.OutputFunction2_var.GuiVal = "0";
                        }
                    }
                    // The interface flag then takes the device's "0", and NumberOfProducts is
                    // reset to "0".
                    InterfaceEnableFlag.GuiVal = ConfigVal.GuiVal; //this is HART with Interface supported
                    ListConfigParam NumberOfProducts = (ListConfigParam)cd.NumberOfProducts_var;
                    NumberOfProducts.GuiVal = "0";
                }
                else
                {
                    // Otherwise the PC flag follows ConfigVal. If the query failed, ConfigVal
                    // still holds the value it had before this block.
                    InterfaceEnableFlag.GuiVal = ConfigVal.GuiVal;
                }
            }

            //Check for language support
            if (_IsDeviceFeatureLangRead == false)
            {
                cmdResult = false;
                try
                {
                    _MainDtm.Communicator.IsForegroundCmdWaiting = true;
                    _MainDtm.Communicator.SyncCmdsMutext.WaitOne();
                    _MainDtm.Communicator.IsForegroundCmdWaiting = false;
                    cmdResult = _MainDtm.Communicator.SendCommand(command196);
                    Hashtable d = new Hashtable();
                    if (cmdResult == true)
                    {
                        string val = ((DTMVariableData)_MainDtm.GlobalAppDataMngr.getAppObject("DTMVariableData")).ConfigVal_var.GuiVal;
                        // New Language Code (Bit Encrypted)
                        if (GlobalVar.NewDependencies)//by default for PS tool, command 196 should be executed for bit encrypted value
                        {
                            // Bit mode: each set bit from 0 to 8 adds that language index to the
                            // drop-down. Example: "5" (binary 101) adds "0" and "2", while "0"
                            // leaves the list empty. A non-numeric reply throws and is handled by
                            // the catch below.
                            int bitvalue = Convert.ToInt32(val);
                            if ((bitvalue & 0x01) == 0x01)
                            {
                                d.Add("0", GlobalHashTable.GetStringId(cd.Dev_Language_var.TransmitterId, "0"));
                            }

                            if ((bitvalue & 0x02) == 0x02)
                            {
                                d.Add("1", GlobalHashTable.GetStringId(cd.Dev_Language_var.TransmitterId, "1"));
                            }

                            if ((bitvalue & 0x04) == 0x04)
                            {
                                d.Add("2", GlobalHashTable.GetStringId(cd.Dev_Language_var.TransmitterId, "2"));
                            }

                            if ((bitvalue & 0x08) == 0x08)
                            {
                                d.Add("3", GlobalHashTable.GetStringId(cd.Dev_Language_var.TransmitterId, "3"));
                            }

                            if ((bitvalue & 0x10) == 0x10)
                            {
                                d.Add("4", GlobalHashTable.GetStringId(cd.Dev_Language_var.TransmitterId, "4"));
                            }

                            if ((bitvalue & 0x20) == 0x20)
                            {
                                d.Add("5", GlobalHashTable.GetStringId(cd.Dev_Language_var.TransmitterId, "5"));
                            }

                            if ((bitvalue & 0x40) == 0x40)
                            {
                                d.Add("6", GlobalHashTable.GetStringId(cd.Dev_Language_var.TransmitterId, "6"));
                            }

                            if ((bitvalue & 0x80) == 0x80)
                            {
                                d.Add("7", GlobalHashTable.GetStringId(cd.Dev_Language_var.TransmitterId, "7"));
                            }

                            if ((bitvalue & 0x100) == 0x100)
                            {
                                d.Add("8", GlobalHashTable.GetStringId(cd.Dev_Language_var.TransmitterId, "8"));
                            }
                        }
                        else
                        {
                            // Old Language Code BinaryCoded
                            d.Add("0", GlobalHashTable.GetStringId(cd.Dev_Language_var.TransmitterId, "0"));
                            // Code mode offers index "0" plus the reported index. The indexer is
                            // used instead of Add so that a reported "0" does not raise a
                            // duplicate-key exception.
                            d[val] = GlobalHashTable.GetStringId(cd.Dev_Language_var.TransmitterId, val);
                        }
                    }
                    else
                    {
                        ErrorMessage += GlobalHashTable.GetString("Warning: Language Not Recognized!");
                        d.Add("0", GlobalHashTable.GetStringId(cd.Dev_Language_var.TransmitterId, "0"));
                        LangReadNotSuccessful = true;
                    }


                    // The drop-down is replaced and the language flag set even when the query
                    // failed; only an exception leaves the flag false.
                    cd.Dev_Language_var.UpdateHashTableForDropDownList(d);
                    _IsDeviceFeatureLangRead = true;
                }

                catch
                {
                    ErrorMessage += GlobalHashTable.GetString("MISC_Cmd_For_Chk_Lang_Failed");
                    LangReadNotSuccessful = true;
                }
                finally
                {
                    _MainDtm.Communicator.SyncCmdsMutext.ReleaseMutex();
                    // Give the CanwireMSMgr thread a chance to send the queued command 'Cmd_135'
                    Thread.Sleep(0);
                }
            }

            //Check for WHG
            if (WHGVersionSupported && _IsDeviceFeatureWHGRead == false)
            {
                // Runs only for firmware that CheckBackEndCPUVersions marked as WHG capable. A
                // reply of "171" in WHGFlag_var sets WHGStatusFlag and shows MISC_WHG_Present in
                // each open window; any other reply clears it. Both outcomes count as read, while
                // a failed send or an exception leaves the flag false for a retry.
                cmdResult = false;
                WHGReadNotSuccessful = true;//this is true but will be set to false later in the logic below.
                try
                {
                    _MainDtm.Communicator.IsForegroundCmdWaiting = true;
                    _MainDtm.Communicator.SyncCmdsMutext.WaitOne();
                    _MainDtm.Communicator.IsForegroundCmdWaiting = false;
                    cmdResult = _MainDtm.Communicator.SendCommand(command198);
                    if (cmdResult == true)
                    {
                        string val = ((DTMVariableData)_MainDtm.GlobalAppDataMngr.getAppObject("DTMVariableData")).WHGFlag_var.GuiVal;
                        if (val == "171")
                        {
                            foreach (WinBase winobj in _MainDtm.GlobalData.OpenedWindowList.ToArray())
                            {
                                if (winobj != null)
                                {
                                    winobj.UpdateState("MISC_WHG_Present");
                                }
                            }
                            _MainDtm.GlobalData.WHGStatusFlag = true;
                            _IsDeviceFeatureWHGRead = true;
                            WHGReadNotSuccessful = false;
                        }
                        else
                        {

                            foreach (WinBase winobj in _MainDtm.GlobalData.OpenedWindowList.ToArray())
                            {
                                if (winobj != null)
                                {
                                    winobj.UpdateState("MISC_WHG_Not_Present");

                                }
                            }
                            _MainDtm.GlobalData.WHGStatusFlag = false;
                            _IsDeviceFeatureWHGRead = true;
                            WHGReadNotSuccessful = false;
                        }
                    }
                    else
                    {
                        ErrorMessage += GlobalHashTable.GetString("MISC_Cmd_For_Chk_WHG_Failed");
                        _IsDeviceFeatureWHGRead = false;
                        WHGReadNotSuccessful = true;
                    }
                }
                catch
                {
                    _IsDeviceFeatureWHGRead = false;
                    WHGReadNotSuccessful = true;
                }
                finally
                {
                    _MainDtm.Communicator.SyncCmdsMutext.ReleaseMutex();
                    // Give the CanwireMSMgr thread a chance to send the queued command 'Cmd_135'
                    Thread.Sleep(0);
                }
            }

            // One dialog reports every collected message; a rejected output function counts the
            // same as a failed read.
            if (ReadNotSuccessful || DeviceErrorResult || LangReadNotSuccessful || WHGReadNotSuccessful)// if any of these have failed then display error box
            {

                DTMPrintMessage.ShowErrorFDTUserDialog(ErrorMessage, (MainDTM)_MainDtm);
                return false;
            }

            // Also returned when every flag was already set and no query was sent.
            return true;
        }

        /// <summary>
        /// Sends cmd_132_hex for the long HART address and accepts the device only if the two
        /// characters of the reply at index 2 match one of two resource strings. The result goes to
        /// DeviceVersionSupported, with an error dialog on either failure.
        /// </summary>
        public void Check_DTM_and_Device_Compatibility()
        {
            //Read Long Address
            //First Check if device supports Long Address Command Cmd132 else uncompatible.
            bool CmdResult = false;
            ConfigData cd = (ConfigData)_MainDtm.GlobalAppDataMngr.getAppObject("ConfigData");
            DTMHartCommand command132 = (DTMHartCommand)(_MainDtm.GlobalAppDataMngr.getCmdObject("cmd_132_hex"));
            command132.NoOfRetries = 6;
            try
            {
                _MainDtm.Communicator.IsForegroundCmdWaiting = true;
                _MainDtm.Communicator.SyncCmdsMutext.WaitOne();
                _MainDtm.Communicator.IsForegroundCmdWaiting = false;
                DTMVariable ConfigID = (DTMVariable)_MainDtm.GlobalAppDataMngr.retrieveFieldFirstLevel("DTMVariableData", "ConfigID");
                ConfigID.SetGuiVal(((BaseConfigParam)cd.LongHARTAddress_var).TransmitterId.ToString());

                CmdResult = _MainDtm.Communicator.SendCommand(command132);
            }
            catch (Exception ex)
            {
                DTMPrintMessage.LogDeviceCommunication("Exception in Check DTM compatibility Command 132, message = " + ex.Message + " trace = " + ex.StackTrace);
            }
            finally
            {
                _MainDtm.Communicator.SyncCmdsMutext.ReleaseMutex();
                // Give the CanwireMSMgr thread a chance to send the queued command 'Cmd_135'
                Thread.Sleep(0);
            }
            if (CmdResult == false)
            {
                DTMPrintMessage.ShowErrorFDTUserDialog(GlobalHashTable.GetString("MISC_Error_Version_Incompatibility"), (MainDTM)_MainDtm);
                DeviceVersionSupported = false;
                return;
            }

            DTMVariable ProdID = null;
            // Check if device matches the DTM supported Device
            ProdID = ((DTMVariableData)_MainDtm.GlobalAppDataMngr.getAppObject("DTMVariableData")).DeviceLongAddress_var;
            // Example: a reply "ABCD..." yields "CD" for the comparison. A reply shorter than four
            // characters makes Substring throw outside the try block, so the exception reaches the
            // caller.
            if (((GlobalHashTable.GetString("Device_Type_Code_Compatible")) != ProdID.GuiVal.Substring(2, 2)) &&
                 ((GlobalHashTable.GetString("Second_Device_Type_Code_Compatible")) != ProdID.GuiVal.Substring(2, 2)))
            {
                DTMPrintMessage.ShowErrorFDTUserDialog(GlobalHashTable.GetString("MISC_Error_DTM_Not_Compatible"), (MainDTM)_MainDtm);
                DeviceVersionSupported = false;
                return;
            }
            DeviceVersionSupported = true;
        }

        /// <summary>
        /// Reads the active firmware versions with cmd_130 under the communication mutex, stores
        /// them formatted in ConfigData and derives feature flags from the back-end version. Only a
        /// response code of 0 sets _IsDeviceVersionRead; otherwise the next ReadFromDevice or
        /// WriteToDevice repeats the check.
        /// </summary>
        public void Check_MSP_COMPCPU_DeviceVersions()
        {
            DTMPrintMessage.LogDeviceCommunication("Entering Check_MSP_COMPCPU_DeviceVersions");

            string BackendVer = string.Empty;
            string CPUVer = string.Empty;

            try
            {
                DTMVariable BackEndActiveVer = (DTMVariable)_MainDtm.GlobalAppDataMngr.retrieveFieldFirstLevel("DTMVariableData", "BackEndActiveVer");
                DTMVariable BackEndNonActiveVer = (DTMVariable)_MainDtm.GlobalAppDataMngr.retrieveFieldFirstLevel("DTMVariableData", "BackEndNonActiveVer");
                DTMVariable CompCPUActiveVer = (DTMVariable)_MainDtm.GlobalAppDataMngr.retrieveFieldFirstLevel("DTMVariableData", "CompCPUActiveVer");
                DTMVariable CompCPUNonActiveVer = (DTMVariable)_MainDtm.GlobalAppDataMngr.retrieveFieldFirstLevel("DTMVariableData", "CompCPUNonActiveVer");

                DTMHartCommand command130 = (DTMHartCommand)(_MainDtm.GlobalAppDataMngr.getCmdObject("cmd_130"));

                _MainDtm.Communicator.IsForegroundCmdWaiting = true;
                _MainDtm.Communicator.SyncCmdsMutext.WaitOne();
                _MainDtm.Communicator.IsForegroundCmdWaiting = false;
                _MainDtm.Communicator.SendCommand(command130);

                // PSTool has command response issue with hexamonitor during option changes.Repeat if first attempt is a failure
                if (command130.IsSuccess == false) 
                {
                    // One resend only; the response code checked below comes from whichever
                    // attempt ran last.
                    _MainDtm.Communicator.SendCommand(command130);
                }
                if (command130.CurrentResponseCode == 0)
                {
                    _IsDeviceVersionRead = true;

                    String BackendActiveVer_Value = string.Empty;
                    String CompCPUActiveVer_Value = string.Empty;
                    BackEndActiveVer.GetGuiVal(out BackendActiveVer_Value);
                    CompCPUActiveVer.GetGuiVal(out CompCPUActiveVer_Value);
                    BackendVer = FirmwareForm.GetFirmwareVersion(BackendActiveVer_Value);
                    RangeConfigParam MainCPU_Active_FirmwareVer = (RangeConfigParam)_MainDtm.GlobalAppDataMngr.retrieveFieldFirstLevel("ConfigData", "MainCPU_Active_FirmwareVer");
                    MainCPU_Active_FirmwareVer.GuiVal = BackendVer;
                    CPUVer = FirmwareForm.GetFirmwareVersion(CompCPUActiveVer_Value);
                    RangeConfigParam CompCPU_ActiveFirmwareVer = (RangeConfigParam)_MainDtm.GlobalAppDataMngr.retrieveFieldFirstLevel("ConfigData", "CompCPU_ActiveFirmwareVer");
                    CompCPU_ActiveFirmwareVer.GuiVal = CPUVer;
                    // An exception here, for example from a back-end version with fewer than four
                    // dot-separated parts, is caught below and reported as a version-check error,
                    // with _IsDeviceVersionRead already set true.
                    CheckBackEndCPUVersions(BackendVer, CPUVer);
                }
                else
                {
                    _IsDeviceVersionRead = false;
                    DTMPrintMessage.ShowErrorFDTUserDialog(GlobalHashTable.GetString("MISC_Error_In_Version_Check"), (MainDTM)_MainDtm);
                }
            }
            catch
            {
                DTMPrintMessage.ShowErrorFDTUserDialog(GlobalHashTable.GetString("MISC_Error_In_Version_Check"), (MainDTM)_MainDtm);
            }
            finally
            {
                _MainDtm.Communicator.SyncCmdsMutext.ReleaseMutex();
                // Give the CanwireMSMgr thread a chance to send the queued command 'Cmd_135'
                Thread.Sleep(0);
            }
        }

        /// <summary>
        /// The two values are compared only after UserDTMConversion.GetVersion has reduced each of
        /// them, by string equality.
        /// </summary>
        public bool CheckVersion(string ConfigVersion, string ResourceVersion)
        {
            // MiddleEast changes, only the first 3 bytes need to be compared
            if ((UserDTMConversion.GetVersion(ConfigVersion)) == (UserDTMConversion.GetVersion(ResourceVersion)))
                return true;
            return false;
        }

        public void CheckBackEndCPUVersions(string BackEndVersion, string CPUVersion)
        {
            string[] SplitVersion = BackEndVersion.Split('.');
            //geo sorted - On hardware less than 2.73, different character width is supported in Inimeter AFTER Setup command.
            //geo-sorted related default changes	                
            if (Convert.ToInt16(SplitVersion[2]) == 2 && Convert.ToInt16(SplitVersion[3]) < 73)
            {
                GlobalVar.VersionLessThan73 = true;
            }
            //Under option hardware before 2.77, of XYR, complex specific gravity is not supported.
            if (Convert.ToInt16(SplitVersion[2]) == 2 && Convert.ToInt16(SplitVersion[3]) < 77)
            {
                GlobalVar.VersionLessThan77 = true;
            }
            // if 7.8.xx, then new dependencies need to be shown
            if (Convert.ToInt16(SplitVersion[2]) == 2 && Convert.ToInt16(SplitVersion[3]) < 78)
            { // old versions of PS Tool.
                GlobalVar.NewDependencies = false;
                WHGVersionSupported = false;
                return;
            }
            // new versions of PS Tool.
            GlobalVar.NewDependencies = true;
            WHGVersionSupported = true;
            return;
        }

        /// <summary>
        /// Joins the first three dot-separated parts. Example: "1.2.3.4.5" splits into at most four
        /// pieces, "1", "2", "3" and "4.5", giving "123"; a string with fewer than four parts gives
        /// an empty string.
        /// </summary>
        private string GetVersion(string fileName)
        {
            string[] versionsplit = fileName.Split(new char[] { '.' }, 4);
            if (versionsplit.Length > 3)
                return versionsplit[0] + versionsplit[1] + versionsplit[2];
            return "";
        }

        /// <summary>
        /// Sends cmd_135 and reports whether the device version exceeds the stored one, both parsed
        /// as 16-bit integers; device "13" and stored "12" give true. It takes no mutex itself,
        /// since its caller, LoadFromDevice, already holds it. A failed send returns false, and a
        /// parse exception propagates to LoadFromDevice.
        /// </summary>
        private bool CheckDeviceConfigVersion()
        {
            DTMHartCommand command135 = (DTMHartCommand)(_MainDtm.GlobalAppDataMngr.getCmdObject("cmd_135"));
            command135.NoOfRetries = 6;
            DTMHartCommunicator hartCommunicator = (DTMHartCommunicator)_MainDtm.Communicator; // DO THIS TO SYNCHRONIZE DTM-DEVICE COMMUNICATION
            try
            {
                // send the command
                bool CmdResult = hartCommunicator.SendCommand(command135);
                if (false == CmdResult)
                {
                    DTMPrintMessage.LogDeviceCommunication("Exiting ReadFromDevice - 135 ERROR");
                    return false;
                }
                int DeviceConfigVersion = Convert.ToInt16(_GlobalDTMVariableData.ConfigVersion_var.DeviceValue);
                int PCConfigVersion = Convert.ToInt16(_GlobalConfigData.ConfigurationVersion_var.DeviceVal);
                if (DeviceConfigVersion > PCConfigVersion)
                {
                    return true;
                }
                return false;
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                Thread.Sleep(0);
            }
        }

        /// <summary>
        /// Compare Tank height + TBO with MaxLevel AFTER conversion to Meters/Feet(this is done in the LinTb tab)
        /// </summary>
        private int GetMaxLevelValue()
        {
            // Scans the first Number_ConvTabEntry rows of the conversion table and returns the
            // largest whole-number level in column 0, skipping blank cells and values that fail to
            // convert. Example: rows "120", "" and "350" give 350; no rows, or only negative
            // levels, give 0.
            ConfigData cd = ((ConfigData)_MainDtm.GlobalAppDataMngr.getAppObject("ConfigData"));
            RangeConfigParam NumConverionTable = (RangeConfigParam)_MainDtm.GlobalAppDataMngr.retrieveFieldFirstLevel("ConfigData", "Number_ConvTabEntry");
            int MaxLevel = 0;
            for (int iRecordNo = 0; iRecordNo < (Convert.ToInt32(NumConverionTable.GuiVal)); iRecordNo++)
            {
                if (cd.ConversionTable_var.GetGuiVal(iRecordNo, 0).ToString().Trim().Length > 0)
                {
                    try
                    {
                        //geo sorted - Comparison always happens in Meters. Even if Grid Unit is Feet
                        if (MaxLevel < Convert.ToInt32(cd.ConversionTable_var.GetGuiVal(iRecordNo, 0))) // i.e GetGuiVal(row,col= 0) is the Level Value
                        {
                            MaxLevel = Convert.ToInt32(cd.ConversionTable_var.GetGuiVal(iRecordNo, 0));
                        }
                    }
                    catch
                    {
                    }
                }
            }
            return MaxLevel;
        }

        /// <summary>
        /// Exposes ConfigData's count of pending edits, which a successful StoreToDevice or
        /// LoadFromDevice resets to 0.
        /// </summary>
        public int ReadNumberOfParamsChanged()
        {
            return _GlobalConfigData.NoOfParamsChanged;
        }
    }
}
