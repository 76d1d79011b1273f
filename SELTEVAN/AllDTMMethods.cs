/*
 * Runs a configuration download to the device or an upload from it as a request tied to an invoke
 * id. Each method finds its invoke id through data registered under the current thread's hash
 * code, then drops that thread entry and the id's status entry. A cancelled id ends the request
 * without any device access. Otherwise the device transfer runs, and the finished event is raised
 * only if the main object's pending id for that direction is still set afterwards.
 */
using System;
using System.Collections.Generic;
using com.obdavio.dtmgen.DTMCommunicator;
using DTMUtil = com.obdavio.dtmgen.DTMUtil;
using System.Threading;
using System.Windows.Forms;
using com.obdavio.dtmgen.csguilib;
namespace SELTEVAN {
    public class AllDTMMethods : DTMMethod {
        /// <summary>
        /// Holds the shared state: the thread and function tables, the communicator, and the
        /// pending download and upload ids that these methods read and clear.
        /// </summary>
        private MainDTM _instMain;
        public AllDTMMethods(MainDTM instMain_) {
            _instMain = instMain_;
        }
        public void DownLoadRequest() {
            bool result = true;

            // The thread must have been registered in this table before the method runs on it,
            // because the invoke id comes only from that entry.
            DTMInterThreadData ith = (DTMInterThreadData)_instMain.GlobalAppDataMngr._RunningThreads[Thread.CurrentThread.GetHashCode()];
            String invoke_id = ith.InvokeId;
            String methodName = ith.MethodName;
            if (methodName != null && invoke_id != null) {
                // The entry is kept if either the invoke id or the method name is missing.
                _instMain.GlobalAppDataMngr._RunningThreads.Remove(Thread.CurrentThread.GetHashCode());
            }

            DTMUtil.DTMGlobalData.eInvokeIdStatus maintained_state = (DTMUtil.DTMGlobalData.eInvokeIdStatus)_instMain.GlobalData.RunningFunctions[invoke_id];
            // After its status is read, the id is no longer tracked as running, whatever the
            // outcome.
            _instMain.GlobalData.RunningFunctions.Remove(invoke_id);

            // A cancelled request clears the pending id and returns without writing to the device
            // or raising a finished event.
            if (maintained_state == DTMUtil.DTMGlobalData.eInvokeIdStatus.Cancelled) {
                _instMain.download_invoke_id = null;
                return;
            }
            result = _instMain.ConfigDtCommunicator.WriteToDevice(ConfigDataCommunicator.CONFIG_SOURCE.FOREGROUND);
            // The Device choice on a conflict has already reported the download as failed
            if (_instMain.download_invoke_id == null) {
                return;
            }
            // The pending id is cleared before the event, so the request counts as closed once
            // listeners see the result.
            _instMain.download_invoke_id = null;
            _instMain.GlobalData.DTMEvents.OnDownloadFinished(invoke_id, result);
        }
        /// <summary>
        /// Follows the same sequence as the download, with a read from the device and a window
        /// refresh added.
        /// </summary>
        public void UpLoadRequest() {
            bool result = true;

            DTMInterThreadData ith = (DTMInterThreadData)_instMain.GlobalAppDataMngr._RunningThreads[Thread.CurrentThread.GetHashCode()];
            String invoke_id = ith.InvokeId;
            String methodName = ith.MethodName;
            if (methodName != null && invoke_id != null) {
                _instMain.GlobalAppDataMngr._RunningThreads.Remove(Thread.CurrentThread.GetHashCode());
            }

            DTMUtil.DTMGlobalData.eInvokeIdStatus maintained_state = (DTMUtil.DTMGlobalData.eInvokeIdStatus)_instMain.GlobalData.RunningFunctions[invoke_id];
            _instMain.GlobalData.RunningFunctions.Remove(invoke_id);

            if (maintained_state == DTMUtil.DTMGlobalData.eInvokeIdStatus.Cancelled) {
                _instMain.upload_invoke_id = null;
                return;
            }
            // Read even when the device holds the version already read
            _instMain.bForceReading = true;
            result = _instMain.ConfigDtCommunicator.ReadFromDevice(ConfigDataCommunicator.CONFIG_SOURCE.FOREGROUND);
            // The flag applies only to this read and goes back to its normal state straight after
            // it.
            _instMain.bForceReading = false;
            // The PC choice on a conflict has already reported the upload as failed
            if (_instMain.upload_invoke_id == null) {
                return;
            }
            // The open windows show what was read, as the parameter window does after its own read
            if (result) {
                // Iterates over a copied array, so the window list can change during UpdateState
                // without breaking the loop.
                foreach (WinBase winobj in _instMain.GlobalData.OpenedWindowList.ToArray()) {
                    winobj.UpdateState("MISC_Data_From_Device");
                }
            }
            _instMain.upload_invoke_id = null;
            _instMain.GlobalData.DTMEvents.OnUploadFinished(invoke_id, result);
        }
    }
}
