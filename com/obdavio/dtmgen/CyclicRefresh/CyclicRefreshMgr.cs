/*
 * Runs a background writer thread that, on each tick of a periodic timer, asks the overridable
 * GetNextDataBlock for a block and writes it into the shared DataBlockCollection under the writer
 * id registered in the constructor. Start creates the thread only when none exists. Pause and
 * Resume gate the loop through a manual-reset event. Stop signals the thread, waits for the
 * communicator's mutex, and then resets the collection. When the loop ends, the thread disposes
 * its timer, writes a null block as the end-of-collection marker and reports itself ready for
 * reset, which the collection's Reset waits for.
 */
using System;

using System.Threading;
using System.Windows.Forms;

using com.obdavio.dtmgen.csguilib;

namespace com.obdavio.dtmgen.CyclicRefresh
{
    public class CyclicRefreshMgr
    {
        /// <summary>
        /// Shared application object giving access to the block collection, the graph manager, the
        /// communicator and the refresh interval.
        /// </summary>
        protected MainDTMBase mainDTMObj;
        Thread writerThread = null;
        /// <summary>
        /// Starts signalled so the loop runs freely; Pause resets it, and the loop's first WaitAny
        /// then blocks until Resume or Stop.
        /// </summary>
        ManualResetEvent mrePause = new ManualResetEvent(true);
        /// <summary>
        /// Set by Stop; it sits at index 0 in both waits, and WaitAny returns the lowest signalled
        /// index, so a stop wins over a pending pause or timer tick.
        /// </summary>
        ManualResetEvent mreStop = new ManualResetEvent(false);
        /// <summary>
        /// Set by TimeUp and reset by the writer after each wait, so ticks that arrive while a
        /// block is being produced collapse into a single extra pass.
        /// </summary>
        ManualResetEvent mreTimer = new ManualResetEvent(false);
        WaitHandle[] stopOrContinue = new WaitHandle[2];
        /// <summary>
        /// Index into the collection's writer list returned by RegisterNewWriter; every write and
        /// reset call below uses it.
        /// </summary>
        int writerId;
        TimerCallback timerDelegate;
        public System.Threading.Timer RefreshTimer
        {
            get { return refreshTimer; }
        }
        System.Threading.Timer refreshTimer = null;

        public CyclicRefreshMgr(MainDTMBase mainDTMObjParam)
        {
            mainDTMObj = mainDTMObjParam;
            // Readers cannot register once any writer exists, so the graph manager's reader has to
            // be registered before this manager is built.
            writerId = mainDTMObj.DataBlockCollObj.RegisterNewWriter();
            
        	stopOrContinue[0] = (WaitHandle) mreStop;
			stopOrContinue[1] = (WaitHandle) mreTimer;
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

        public void TimeUp(Object obj)
        {
            mreTimer.Set();
        }
        
        public void Start()
        {
            // Makes Start a no-op while a thread is alive; the thread clears writerThread itself
            // as its last step.
            if(writerThread == null)
            {
                // Events are put back into the running state so that a stop signal left over from
                // the previous run does not end the new thread at once.
                mrePause.Set();
                mreStop.Reset();
                mreTimer.Reset();
                

                writerThread = new Thread(new ThreadStart(WriterThreadEntryPoint));
                mainDTMObj.GlobalData.ThreadPool.Add(writerThread);

                writerThread.Start();
            }
        }
        
        void WriterThreadEntryPoint()
        {
			DataBlock dataBlockObj = null;
			// Due time 0 makes the first tick fire immediately; later ticks come every
			// CyclicRefreshInterval milliseconds.
			refreshTimer = new System.Threading.Timer(timerDelegate, null, 0, mainDTMObj.CyclicRefreshInterval);
    
            while (true)
            {
            	//Wait if this flag is reset, unless the user presses stop
                if (WaitHandle.WaitAny(new WaitHandle[] { mreStop, mrePause }) == 0)
                {
                    break;
                }
	            try
				{
					//Populate dataBlockObj
                	dataBlockObj = GetNextDataBlock();				            
	            }catch(Exception e)
		        {
		            // A failure to produce a block is logged and that pass is skipped instead of
		            // ending the thread.
		            DTMUtil.DTMPrintMessage.LogDeviceCommunication("Exception(below) in GetNextDataBlock. So throwing away the datablock and continuing");
		            DTMUtil.DTMPrintMessage.LogDeviceCommunication(e.Message);
		            DTMUtil.DTMPrintMessage.LogDeviceCommunication(e.StackTrace);
		            dataBlockObj = null;
		        }
                // A null block is not passed on, because a null write is what marks end of
                // collection for the readers.
                if(dataBlockObj != null)
                {
		            try
					{
						// May block inside the collection while the ring buffer is full and
						// readers still hold the next slot; Stop releases that wait through
						// WriterGetReadyForReset.
						mainDTMObj.DataBlockCollObj.WriteDataBlock(writerId, dataBlockObj);
		            }catch(Exception e)
			        {
			            DTMUtil.DTMPrintMessage.LogDeviceCommunication("Exception (below) in WriteDataBlock. Not writing this datablock and continuing");
			            DTMUtil.DTMPrintMessage.LogDeviceCommunication(e.Message);
			            DTMUtil.DTMPrintMessage.LogDeviceCommunication(e.StackTrace);
			            dataBlockObj = null;
			        }
                }
                
                //Wait till the refresh timer elapses or the user presses stop
                if (WaitHandle.WaitAny(stopOrContinue) == 0)
                {
                    //We've received a stop signal, so break
                    break;
                }
                //If we're here, the refresh timer has elapsed, so reset the timer event
                mreTimer.Reset();
            }

			// The timer is disposed first so that no further TimeUp calls arrive after the loop
			// has ended.
			refreshTimer.Dispose();
			//Send a null datablock to mark the end of collection
 			mainDTMObj.DataBlockCollObj.WriteDataBlock(writerId, null);
            // DataBlockCollection.Reset, called from Stop, waits on this signal before it resets
            // the writer.
            mainDTMObj.DataBlockCollObj.WriterReadyForReset(writerId);
            
            //At end of refresh, unset the threadobject
            writerThread = null;
        }
        
        public void Stop()
        {
        	if(writerThread != null)
        	{
		        mainDTMObj.GraphManagerObj.Stop();
		        
		        // Sets the writer's exit event, so a WriteDataBlock waiting for a free slot gives
		        // up and turns that slot into the end-of-collection marker.
		        mainDTMObj.DataBlockCollObj.WriterGetReadyForReset(writerId);
		        mreStop.Set();
		        
		        //Lock the current thread
                mainDTMObj.Communicator.IsForegroundCmdWaiting = true;
                // Waits until whoever currently holds the communicator mutex releases it, then
                // hands it straight back; IsForegroundCmdWaiting is raised only for the duration
                // of that wait.
                mainDTMObj.Communicator.SyncCmdsMutext.WaitOne();
                mainDTMObj.Communicator.IsForegroundCmdWaiting = false;
                mainDTMObj.Communicator.SyncCmdsMutext.ReleaseMutex();
                
                Thread.Sleep(0);
                // Blocks until every registered writer and reader has reported ready for reset,
                // then empties the shared block list.
                mainDTMObj.DataBlockCollObj.Reset();
        	}
        }
        
        /// <summary>
        /// Derived classes produce each refresh's block here; returning null makes the writer skip
        /// that pass.
        /// </summary>
        virtual protected DataBlock GetNextDataBlock()
        {
            return null;
        }
    }
}
