/*
 * Reader side of the cyclic refresh. It registers as a reader of the shared DataBlockCollection
 * with the largest allowed trend length, keeps a page of up to TREND_LENGTH blocks in its own
 * dataBlockList, and hands that page with currentIndex to the MDI panel for drawing. Start
 * launches one thread per run, for either online or playback mode. On each timer tick the playback
 * thread advances currentIndex. When it steps past the end of the page, the thread builds the next
 * page from the collection and keeps PAGE_OVERLAP_SIZE blocks of the old one. The Seek and Shift
 * methods move only within the loaded page and return false otherwise. Pause and Stop reach the
 * playback thread through events, and Stop also wakes the reader inside the collection so that the
 * collection's Reset can complete.
 */
using System;
using System.Collections;
using System.Threading;

namespace com.obdavio.dtmgen.CyclicRefresh
{
    public partial class GraphManager
    {
        //Some CONSTs
        public const int PAGE_OVERLAP_SIZE = 20;
        /// <summary>
        /// Default playback timer period in milliseconds.
        /// </summary>
        public const int DEFAULT_INTERVAL = 100;
        /// <summary>
        /// Initial currentIndex for an online run.
        /// </summary>
        public const int START_INDEX_ONLINE = -1;
        public enum GraphMgrModes { MODE_ONLINE, MODE_PLAYBACK };

        /// <summary>
        /// Set by Stop while a thread runs and cleared by Start; a Stop with no thread running
        /// takes the direct reset path only while it is false.
        /// </summary>
        bool stopGraphManager = false;
        
        com.obdavio.dtmgen.csguilib.MainDTMBase mainDTMObj;
        /// <summary>
        /// Holds a negative registration error instead of an index if a writer had already
        /// registered when this constructor ran; ReadDataBlock then answers READER_NOT_REGISTERED.
        /// </summary>
        int readerId;
        Thread readerThread = null;
        /// <summary>
        /// Position inside dataBlockList of the block currently shown.
        /// </summary>
        int currentIndex = 0;
        public int CurrentIndex
        {
            get { return(currentIndex); }
        }

        /// <summary>
        /// The page handed to the graphs; the playback thread and callers on other threads share it
        /// under lock(dataBlockList).
        /// </summary>
        System.Collections.ArrayList dataBlockList;
        public System.Collections.ArrayList DataBlockList
        {
            get { return(dataBlockList); }
        }

        GraphMgrModes mode;

        ManualResetEvent mrePlaybackTimer = new ManualResetEvent(false);
        ManualResetEvent mrePausePlayback = new ManualResetEvent(false);
		ManualResetEvent mreStopPlayback = new ManualResetEvent(false);
        /// <summary>
        /// WaitAny returns the lowest signalled index, so stop (0) beats pause (1), and pause beats
        /// a timer tick (2).
        /// </summary>
        WaitHandle[] stopPauseOrContinue = new WaitHandle[3];
        /// <summary>
        /// Raised when the page is rebuilt or cleared, passed once to RefreshAllGraphs and then
        /// cleared again.
        /// </summary>
        bool refreshRequired = false;

        Timer playbackTimer = null;
        int playbackInterval = DEFAULT_INTERVAL;

        TimerCallback timerDelegate;

		/// <summary>
		/// Put back to MinValue at the start of every online run.
		/// </summary>
		DateTime _FirstBlockTimeStamp = DateTime.MinValue;
        public DateTime FirstBlockTimeStamp
        {
        	get {return(_FirstBlockTimeStamp);}
        }
        
        //Delegate for updating the graphs
        public UpdateGraphsDelegate UpdateGraphs;
        EndOfPlayDelegate EndOfPlay;        

        public GraphManager(com.obdavio.dtmgen.csguilib.MainDTMBase mainDTMObjParam)
        {
            mainDTMObj = mainDTMObjParam;
            // Asks for MAX_READER_TREND_LENGTH, the upper bound RegisterNewReader accepts.
            readerId = mainDTMObj.DataBlockCollObj.RegisterNewReader(DataBlockCollection.MAX_READER_TREND_LENGTH);

            stopPauseOrContinue[0] = (WaitHandle) mreStopPlayback;
            stopPauseOrContinue[1] = (WaitHandle) mrePausePlayback;
            stopPauseOrContinue[2] = (WaitHandle) mrePlaybackTimer;

            dataBlockList = new ArrayList(DataBlockCollection.TREND_LENGTH);
            timerDelegate = new TimerCallback(TimeUp);
        }
        
        public GraphManager(com.obdavio.dtmgen.csguilib.MainDTMBase mainDTMObjParam, UpdateGraphsDelegate UpdateGraphsParam, EndOfPlayDelegate endOfPlayParam)
        {
            mainDTMObj = mainDTMObjParam;
            readerId = mainDTMObj.DataBlockCollObj.RegisterNewReader(DataBlockCollection.MAX_READER_TREND_LENGTH);

            stopPauseOrContinue[0] = (WaitHandle) mreStopPlayback;
            stopPauseOrContinue[1] = (WaitHandle) mrePausePlayback;
            stopPauseOrContinue[2] = (WaitHandle) mrePlaybackTimer;

            dataBlockList = new ArrayList(DataBlockCollection.TREND_LENGTH);
            timerDelegate = new TimerCallback(TimeUp);
            
            UpdateGraphs = UpdateGraphsParam;
            EndOfPlay = endOfPlayParam;
        }
        
        /// <summary>
        /// The page must be non-empty with currentIndex inside it, otherwise the ArrayList indexer
        /// throws.
        /// </summary>
        public DataBlock GetCurrentDataBlock()
        {
            lock(dataBlockList)
            return((DataBlock)dataBlockList[currentIndex]);
        }
        
        public void Pause()
        {
            //Playback thread can watch this flag and decide whether to stop, pause or continue.
            if(mode == GraphMgrModes.MODE_PLAYBACK)
            {
                mrePausePlayback.Set();
            }
        }
        
        /// <summary>
        /// Succeeds only when the page starts with the requested id; on false the caller has to
        /// reload the page.
        /// </summary>
        public bool SeekFirst(int firstDataBlockId)
        {
            //No seeking during online
            if(mode == GraphMgrModes.MODE_PLAYBACK)
            {
                lock(dataBlockList)
                if(dataBlockList.Count > 0 && firstDataBlockId == ((DataBlock) dataBlockList[0]).Id)
                {
                    currentIndex = 0;
                    DisplayGraphs();
                    return(true);
                }
                else
                {
                    return(false);  
                }
            }
            else
            {
                return(false);  
            }
        }

        public bool ShiftRight()
        {
            //No seeking during online
            if(mode == GraphMgrModes.MODE_PLAYBACK)
            {
                // Stays within both the page capacity and the blocks loaded; with 150 blocks
                // loaded, currentIndex stops at 149.
                lock(dataBlockList)
                if(currentIndex < DataBlockCollection.TREND_LENGTH - 1 && (currentIndex < dataBlockList.Count - 1))
                {
                	++currentIndex;
                    DisplayGraphs();
                    return(true);
                }
                else
                {
                    return(false);  
                }
            }
            else
            {
                return(false);  
            }
        }

        public bool ShiftLeft()
        {
            //No seeking during online
            if(mode == GraphMgrModes.MODE_PLAYBACK)
            {
                // Stops at index 0; moving to earlier blocks needs a new page from the caller.
                if(currentIndex > 0)
                {
                	--currentIndex;
                	
                    DisplayGraphs();
                    return(true);
                }
                else
                {
                    return(false);  
                }
            }
            else
            {
                return(false);  
            }
        }

        public bool SeekLast(int lastDataBlockId)
        {
            //No seeking during online
            if(mode == GraphMgrModes.MODE_PLAYBACK)
            {
                // Succeeds only when the page's last block carries the requested id, and then
                // shows that last block.
                lock(dataBlockList)
                if(dataBlockList.Count > 0 && lastDataBlockId == ((DataBlock) dataBlockList[dataBlockList.Count - 1]).Id)
                {
                    currentIndex = dataBlockList.Count - 1;
                    DisplayGraphs();
                    return(true);
                }
                else
                {
                    return(false);  
                }
            }
            else
            {
                return(false);  
            }
        }

        public bool SeekRandom(int dataBlockId)
        {
            //No seeking during online
            if(mode == GraphMgrModes.MODE_PLAYBACK)
            {
                // The range test uses the ids at both ends of the page, so it relies on ids rising
                // along the page; the loop then picks the first block with an equal id.
                lock(dataBlockList)
                if(dataBlockList.Count > 0 && dataBlockId >= ((DataBlock) dataBlockList[0]).Id && dataBlockId <= ((DataBlock) dataBlockList[dataBlockList.Count - 1]).Id)
                {
                    for(int i = 0; i < dataBlockList.Count; ++i)
                    {
                        if(((DataBlock) dataBlockList[i]).Id == dataBlockId)
                        {
                            currentIndex = i;
                            break;
                        }
                    }
                    DisplayGraphs();
                    return(true);
                }
                else
                {
                    return(false);  
                }
            }
            else
            {
                return(false);  
            }
        }

        /// <summary>
        /// Runs on a timer thread; ticks outside playback mode are ignored.
        /// </summary>
        public void TimeUp(Object obj)
        {
            if(mode == GraphMgrModes.MODE_PLAYBACK)
            {
                mrePlaybackTimer.Set();
            }
        }

        public void ChangePlaybackInterval(int interval)
        {
            playbackInterval = interval;
            if(playbackTimer != null)
            {
                // Due time 0 fires a tick at once and then continues at the new period.
                playbackTimer.Change(0, playbackInterval);
            }
        }

        private void DisplayGraphs()
        {
            //The graphs belong to the thread of the window: from another thread the refresh is posted to it
            DTMGraphManager.MDIPanel panel = mainDTMObj.MDIPanelObj;
            // Called from a thread other than the panel's, the work is handed to PostDisplayGraphs
            // and this call returns without drawing.
            if(panel != null && panel.InvokeRequired)
            {
                PostDisplayGraphs(panel);
                return;
            }
            if(UpdateGraphs != null)
            {
                UpdateGraphs();
            }
            if(mainDTMObj.MDIPanelObj != null)
            {
                lock(dataBlockList)
                {
                    // Drawing happens under the page lock, so the playback thread cannot reshape
                    // the page in the middle of a draw.
                    mainDTMObj.MDIPanelObj.RefreshAllGraphs(dataBlockList, currentIndex, refreshRequired);
                }
                refreshRequired = false;
            }
        }

        public void Start(GraphMgrModes modeParam)
        {
        	// Only one thread per manager; each thread entry point sets readerThread back to null
        	// as it exits.
        	if(readerThread == null)
        	{
	            mode = modeParam;
	            stopGraphManager = false;
	            
	            if(mode == GraphMgrModes.MODE_ONLINE)
	            {
					_FirstBlockTimeStamp = DateTime.MinValue;
	                currentIndex = GraphManager.START_INDEX_ONLINE;
	                readerThread = new Thread(new ThreadStart(OnlineThreadEntryPoint));
					mainDTMObj.GlobalData.ThreadPool.Add(readerThread);
	            }
	            else
	            {
	                readerThread = new Thread(new ThreadStart(PlaybackThreadEntryPoint));
					mainDTMObj.GlobalData.ThreadPool.Add(readerThread);
	            }
	            readerThread.Start();
            }
        }

        void PlaybackThreadEntryPoint()
        {
            if(mode != GraphMgrModes.MODE_PLAYBACK)
                return;
            
            // Clears this reader's exit and ready events, so a stop left from the previous run
            // does not end the first read at once.
            mainDTMObj.DataBlockCollObj.ReaderNotReadyForReset(readerId);
			mreStopPlayback.Reset();
            mrePausePlayback.Reset();
            mrePlaybackTimer.Reset();

            // First tick fires at once, so playback advances immediately after start.
            playbackTimer = new Timer(timerDelegate, null, 0, playbackInterval);

            int retVal;
            
            DataBlock rawDataBlockObj = null;
            // 200 - 20 = 180; a page turn drops overlapBetweenPages - 1 = 179 blocks after first
            // appending the new one.
            int overlapBetweenPages = DataBlockCollection.TREND_LENGTH - PAGE_OVERLAP_SIZE;

            while(true)
            {
                //Wait till either stop or mrePlaybackTimer elapses or pause is enabled
                retVal = WaitHandle.WaitAny(stopPauseOrContinue);
                // A timer tick: the event is reset so the next pass waits for the next tick.
                if (retVal == 2)
                {
                    mrePlaybackTimer.Reset();
                }
                else if(retVal == 1)
                {
					//Paused: dispose the timer and end the thread
	        		playbackTimer.Dispose();
	        		// Pause keeps the page and currentIndex, so a later Start resumes from the
	        		// same block.
	        		playbackTimer = null;
                    readerThread = null;
		            return;
                }
                else if(retVal == 0)
                {
                    //Stopped: clean up and get ready for reset
                    playbackTimer.Dispose();
                    playbackTimer = null;

                    dataBlockList.Clear();

                    // DataBlockCollection.Reset waits on this signal before it resets the reader.
                    mainDTMObj.DataBlockCollObj.ReaderReadyForReset(readerId);
                    readerThread = null;

                    refreshRequired = true;
                    
                    return;
                }

                // A new page is fetched only when the step goes past the last loaded block.
                ++currentIndex;
                if(currentIndex == dataBlockList.Count)
                {
                    // May block until the writer publishes a block or Stop sets the reader's exit
                    // event.
                    DataBlockCollection.ReadStatus retVal1 = mainDTMObj.DataBlockCollObj.ReadDataBlock(readerId, out rawDataBlockObj);
                    //If EOP, decrement current index and skip refreshing
                    if (retVal1 != DataBlockCollection.ReadStatus.READ_SUCCESS)
                    {
                        // Undoes the step so currentIndex stays on the last valid block, then ends
                        // the thread and raises EndOfPlay.
                        --currentIndex;
                        playbackTimer.Dispose();
                        playbackTimer = null;
                        readerThread = null;
                        if(EndOfPlay != null)
                        {
                            EndOfPlay();
                        }
                        return;
                    }
                                
                    refreshRequired = true;
                    
                    lock(dataBlockList)
                    {
						//Discard the oldest one
                        dataBlockList.RemoveAt(0);
                        //And add the new one
                        dataBlockList.Add(rawDataBlockObj);
						//Drop all but the overlapping part of the page
						dataBlockList.RemoveRange(0, overlapBetweenPages - 1);
						// With a full page of 200: RemoveAt leaves 199, Add makes 200, RemoveRange
						// drops 179, leaving the old page's last 20 blocks at 0..19 and the new
						// block at 20.
						currentIndex = 0;
					}
                    
					// Hands the 179 dropped blocks back to the collection so that the writer can
					// reuse their slots.
					mainDTMObj.DataBlockCollObj.ReleaseDataBlocks(readerId, overlapBetweenPages - 1);
                    //Fill upto a full page
                    while(dataBlockList.Count < DataBlockCollection.TREND_LENGTH)
                    {
                        // Keeps reading until the page holds 200 blocks or a read fails, for
                        // example at end of collection.
                        retVal1 = mainDTMObj.DataBlockCollObj.ReadDataBlock(readerId, out rawDataBlockObj);
                        if (retVal1 != DataBlockCollection.ReadStatus.READ_SUCCESS)
                        {
                            break;
                        }
                        lock (dataBlockList)
                        {
                            dataBlockList.Add(rawDataBlockObj);
                        }
                    }
                    
                    //Move current index past the overlapping part
                    if (dataBlockList.Count > GraphManager.PAGE_OVERLAP_SIZE)
                    {
                        // Index 20 is the block just read, the first one after the 20 overlap
                        // blocks.
                        currentIndex = GraphManager.PAGE_OVERLAP_SIZE;
                    }
                }
                // Runs on every tick, whether or not a new page was loaded.
                DisplayGraphs();
            }
        }

        public void Stop()
        {
            if(readerThread != null)
            {
                //Unblock the playback thread
                if(mode == GraphMgrModes.MODE_PLAYBACK)
                {
                	// Only the playback thread waits on this event.
                	mreStopPlayback.Set();
                }
                
                //Wake up the reader if it's waiting for data
                mainDTMObj.DataBlockCollObj.ReaderGetReadyForReset(readerId);
                
                // Lets a following Stop, made once the thread has gone, skip clearing the page a
                // second time.
                stopGraphManager = true;
            }
            else
            {
            	//No reader thread is running, so get the reader ready for reset directly
                if(!stopGraphManager)
                {
                    // With no thread alive nobody else would call ReaderReadyForReset, so it is
                    // done here to keep DataBlockCollection.Reset from waiting forever.
                    dataBlockList.Clear();
                    mainDTMObj.DataBlockCollObj.ReaderGetReadyForReset(readerId);
                    mainDTMObj.DataBlockCollObj.ReaderReadyForReset(readerId);
                    readerThread = null;
                    
                    refreshRequired = true;
                }
            }
        }
    }
}
