/*
 * Runs a background thread that periodically reads dynamic values from the device through the HART
 * communicator and then tells open windows to refresh. Start creates a single writer thread, kept
 * on MainDTM.writerThread, and that thread owns a 15000 ms timer whose callback TimeUp signals
 * mreTimer. Pause and Resume gate each cycle through mrePause, and Stop signals mreStop, which
 * ends the loop at either wait. Each cycle, GetNextDynamicValues sends cmd_48 and cmd_2, then
 * cmd_33, then updates the windows and raises the online state event.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using com.obdavio.dtmgen.csguilib;
using com.obdavio.dtmgen.DTMCommunicator;
using com.obdavio.dtmgen.DTMOm;

namespace SELTEVAN
{
    public class CyclicRefreshDynamicVariables
    {
        private TimerCallback timerDelegate;

        private MainDTMBase _MainDtm;

        /// <summary>
        /// Starts set so the loop runs unpaused; Pause resets it and Resume sets it again.
        /// </summary>
        private ManualResetEvent mrePause = new ManualResetEvent(true);
        private ManualResetEvent mreStop = new ManualResetEvent(false);
        private ManualResetEvent mreTimer = new ManualResetEvent(false);
        /// <summary>
        /// Index order matters: WaitAny reports the lowest signaled index, so stop at index 0 wins
        /// over a timer tick.
        /// </summary>
        private WaitHandle[] stopOrContinue = new WaitHandle[2];

        private System.Threading.Timer refreshTimer = null;

        public CyclicRefreshDynamicVariables(MainDTMBase MainDtmParam)
        {
            _MainDtm = MainDtmParam;

            stopOrContinue[0] = mreStop;
            stopOrContinue[1] = mreTimer;

            timerDelegate = new TimerCallback(TimeUp);
        }



        public void Pause()
        {
            mrePause.Reset();
        }

        public void Resume()
        {
            mrePause.Set();
        }

        public void TimeUp(System.Object obj)
        {
            mreTimer.Set();
        }

        public void Start()
        {
            // The shared writerThread field keeps one writer at a time; while it is set, Start
            // does nothing.
            if (((MainDTM)_MainDtm).writerThread == null)
            {
                mrePause.Set();
                // A fresh event is needed because the one left set by Stop would end the new
                // thread at once; the old thread still holds the previous event in its handle
                // array.
                mreStop = new ManualResetEvent(false);
                stopOrContinue = new WaitHandle[] { mreStop, mreTimer };
                mreTimer.Reset();

                ((MainDTM)_MainDtm).writerThread = new Thread(new ParameterizedThreadStart(WriterThreadEntryPoint));
                ((MainDTM)_MainDtm).GlobalData.ThreadPool.Add(((MainDTM)_MainDtm).writerThread);//Thread added in the Global Thread List

                ((MainDTM)_MainDtm).writerThread.Priority = ThreadPriority.Lowest;
                ((MainDTM)_MainDtm).writerThread.Start(stopOrContinue);
            }
        }


        private void WriterThreadEntryPoint(object stopHandles)
        {

            WaitHandle[] handles = (WaitHandle[])stopHandles;
            WaitHandle[] stopOrResume = new WaitHandle[] { handles[0], mrePause };
            // The first tick is due at once and later ones every 15000 ms; the timer is disposed
            // when this thread exits.
            System.Threading.Timer timer = new System.Threading.Timer(timerDelegate, null, 0, 15000);
            refreshTimer = timer;

            while (true)
            {
                // Blocks while paused; a pause only takes hold here, so a read already under way
                // finishes first.
                if (WaitHandle.WaitAny(stopOrResume) == 0)
                    break;
                
                // this will read the next set of dynamic values
                GetNextDynamicValues();


                if (WaitHandle.WaitAny(handles) == 0)
                    break;
                // Reset after waking so the next wait blocks until a fresh tick; several ticks
                // during a long read count as one.
                mreTimer.Reset();
            }

            timer.Dispose();

            // Clears the shared field only if it still names this thread, so a writer started
            // after Stop is not lost.
            if (((MainDTM)_MainDtm).writerThread == Thread.CurrentThread)
                ((MainDTM)_MainDtm).writerThread = null;
        }


        public void Stop()
        {
            if (((MainDTM)_MainDtm).writerThread != null)
            {
                mreStop.Set();
                // Stop only signals and yields without waiting, so the old thread may still be
                // finishing a read when a new one starts.
                Thread.Sleep(0);
                ((MainDTM)_MainDtm).writerThread = null;
            }
        }


        protected void GetNextDynamicValues()
        {
            /*Get the next Dynamic Value Read command object from */
            DTMHartCommand dtmHartCmd;
            DTMHartCommunicator dtmHCom = (DTMHartCommunicator)_MainDtm.Communicator;
            try
            {
                dtmHCom = (DTMHartCommunicator)_MainDtm.Communicator;
                // Holding the communicator's mutex keeps other threads that take it from sending
                // between cmd_48 and cmd_2; send failures are swallowed and the cycle goes on.
                dtmHCom.SyncCmdsMutext.WaitOne();
                //command 48 to get the
                dtmHartCmd = (DTMHartCommand)_MainDtm.GlobalAppDataMngr.getCmdObject("cmd_48");
                dtmHartCmd.NoOfRetries = 6;
                dtmHCom.SendCommand(dtmHartCmd);

                //cmd_2 to get Pv and Sv values
                dtmHartCmd = (DTMHartCommand)_MainDtm.GlobalAppDataMngr.getCmdObject("cmd_2");
                dtmHartCmd.NoOfRetries = 6;
                dtmHCom.SendCommand(dtmHartCmd);
            }
            catch (Exception ex)
            { //do nothing 
            }
            finally
            {
                //communicator releasing due to some exception
                dtmHCom.SyncCmdsMutext.ReleaseMutex();
            }
            DTMVariable dtmVarInCode = ((DTMVariableData)_MainDtm.GlobalAppDataMngr.getAppObject("DTMVariableData")).InCode1_var;
            dtmVarInCode.SetGuiVal("0");
            //command 33 to get the useful transducer info for sv

            /*************Reading 0-33**********/

            DTMHartCommand dataCmd_33;
            dataCmd_33 = (DTMHartCommand)_MainDtm.GlobalAppDataMngr.getCmdObject("cmd_33");
            dataCmd_33.NoOfRetries = 6;

            // cmd_33 goes in its own mutex hold, so other senders may run between the two batches.
            try
            {
                dtmHCom = (DTMHartCommunicator)_MainDtm.Communicator;
                dtmHCom.SyncCmdsMutext.WaitOne();
                dataCmd_33 = (DTMHartCommand)_MainDtm.GlobalAppDataMngr.getCmdObject("cmd_33");
                dataCmd_33.NoOfRetries = 6;
                dtmHCom.SendCommand(dataCmd_33);
            }
            catch (Exception ex)
            { //do nothing 
            }
            finally
            {
                //communicator releasing due to some exception
                dtmHCom.SyncCmdsMutext.ReleaseMutex();
            }



            // a copy: a window may open meanwhile, and each update waits for its window's thread
            foreach (WinBase sm in _MainDtm.GlobalData.OpenedWindowList.ToArray())
            {
                if (null != sm)
                {
                    sm.UpdateState("MISC_Dynamic_Data_Read_First_Page");
                }
            }//End foreach

            //Raise an event
            _MainDtm.GlobalData.RaiseOnOnlineStateChangedEvent();


        }//End function

    }//End class CyclicRefreshDynamicVariables
}
