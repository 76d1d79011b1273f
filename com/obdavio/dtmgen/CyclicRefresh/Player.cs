/*
 * Writer side of playback from a recorded file. It opens the file and lets derived classes index
 * it and read blocks. A writer thread then pushes one block after another into the shared
 * collection until the next read fails or Stop is called, and finally writes a null
 * end-of-collection marker. Navigation first tries the GraphManager's loaded page; when the target
 * lies outside it, ResetAll stops both sides, restarts the writer at a computed first id, and
 * initializes the graph manager at the matching index. The base file methods all return false, so
 * playback depends on overrides for indexing and reading.
 */
using System.IO;
using System.Threading;
using com.obdavio.dtmgen.csguilib;

namespace com.obdavio.dtmgen.CyclicRefresh
{
    public class Player
    {
        /// <summary>
        /// Page index the graph manager starts at when playback begins with the record's first
        /// block.
        /// </summary>
        protected const int PLAYER_START_INDEX = 0;
        
        public enum State { INIT, PLAY, PAUSE, PAUSE_LAST, PAUSE_FIRST, CLOSED };

    	//Cyclic refresh part
    	int writerId;
        /// <summary>
        /// Built once and reused for each writer thread that StartWriterTread creates.
        /// </summary>
        ThreadStart entryPointDelegate;
        
        /// <summary>
        /// True while no writer runs; StartWriterTread clears it, Stop sets it, and the writer loop
        /// checks it before each write.
        /// </summary>
        bool stopPlayer = true;
        /// <summary>
        /// Shared by the writer thread and CloseRecordFile: the side that finds it true closes the
        /// file and clears it, while CloseRecordFile finding it false sets it and calls Stop so the
        /// ending writer closes the file.
        /// </summary>
        bool closeRecordFile = true;

        protected com.obdavio.dtmgen.csguilib.MainDTMBase mainDTMObj = null;
        Thread writerThread = null;

        public int FirstDataBlockId
        {
            get{return(firstDataBlockId);}
        }
        /// <summary>
        /// The first and last block ids are the bounds every seek below is measured against.
        /// </summary>
        protected int firstDataBlockId = 0;
        
        public int LastDataBlockId
        {
            get{return(lastDataBlockId);}
        }
        protected int lastDataBlockId = 0;

        protected FileStream recordFileStream = null;
        string recordFileName = null;
        
        /// <summary>
        /// The writer writes this object and then calls ReadNextDataBlockFromRecordFile, so each
        /// write uses whatever the read methods last left here.
        /// </summary>
        protected DataBlock currentDataBlock = null;

        public Player(com.obdavio.dtmgen.csguilib.MainDTMBase mainDTMObjParam)
        {
            mainDTMObj = mainDTMObjParam;
            
            // Readers cannot register after a writer, so the graph manager's reader must already
            // exist.
            writerId = mainDTMObj.DataBlockCollObj.RegisterNewWriter();
            currentDataBlock = new DataBlock();
            entryPointDelegate = new ThreadStart(WriterThreadEntryPoint);

        }

		public void Pause()
		{
			mainDTMObj.GraphManagerObj.Pause();
		}
		
		public void PlayBack()
		{
			mainDTMObj.GraphManagerObj.Start(GraphManager.GraphMgrModes.MODE_PLAYBACK);
		}
		
		public void ChangeInterval(int interval)
		{
		    mainDTMObj.GraphManagerObj.ChangePlaybackInterval(interval);
		}
		
		public State SeekFirst()
		{
			//If she's the first datablock, then just move the currentIndex
			if(!mainDTMObj.GraphManagerObj.SeekFirst(firstDataBlockId))
			{
				// The page does not start at the first block, so playback is rebuilt from the
				// first id with index 0.
				ResetAll(firstDataBlockId, PLAYER_START_INDEX);
			}
			return(State.PAUSE_FIRST);
		}
		
		public State SeekPrev()
		{
			if(!mainDTMObj.GraphManagerObj.ShiftLeft())
			{
				DataBlock currentDataBlock = mainDTMObj.GraphManagerObj.GetCurrentDataBlock();
				if(currentDataBlock.Id > firstDataBlockId)
				{
					// With the current id 500 this gives 500 - 200 + 20 + 1 = 321.
					int tempFirstDBId = currentDataBlock.Id - DataBlockCollection.TREND_LENGTH + GraphManager.PAGE_OVERLAP_SIZE + 1;
					if(tempFirstDBId <= firstDataBlockId)
					{
						ResetAll(firstDataBlockId, PLAYER_START_INDEX);
					}
					else
					{
						// 200 - 20 - 2 = 178; with the page from 321, index 178 holds id 499, the
						// block just before the one shown.
						int tempCurIndex = DataBlockCollection.TREND_LENGTH - GraphManager.PAGE_OVERLAP_SIZE - 2;
						ResetAll(tempFirstDBId, tempCurIndex);
					}
				}
			}
		
			if(mainDTMObj.GraphManagerObj.GetCurrentDataBlock().Id == firstDataBlockId)
			{
			    return(State.PAUSE_FIRST);
			}
			else
			{
			    return(State.PAUSE);
			}
		}
		
		public State SeekNext()
		{
			if(!mainDTMObj.GraphManagerObj.ShiftRight())
			{
				DataBlock currentDataBlock = mainDTMObj.GraphManagerObj.GetCurrentDataBlock();
				// The id right after the page's last block; with a current id of 520 it is 521,
				// the page restarts at 501, and index 20 shows 521.
				int tempFirstDBId = currentDataBlock.Id + 1;
				if(tempFirstDBId <= lastDataBlockId)
				{
					int tempCurrentIndex = GraphManager.PAGE_OVERLAP_SIZE;
					ResetAll(tempFirstDBId - GraphManager.PAGE_OVERLAP_SIZE, tempCurrentIndex);
				}
			}
		
			if(mainDTMObj.GraphManagerObj.GetCurrentDataBlock().Id == lastDataBlockId)
			{
			    return(State.PAUSE_LAST);
			}
			else
			{
			    return(State.PAUSE);
			}
		}
		
		public State SeekLast()
		{
            if(!mainDTMObj.GraphManagerObj.SeekLast(lastDataBlockId))
			{
				// With last id 1000 the page starts at 801 and index 199 shows 1000; a record
				// shorter than 200 blocks starts at the first id instead, with the index on the
				// last block.
				int tempFirstDBId = lastDataBlockId - DataBlockCollection.TREND_LENGTH + 1;
				int tempCurrentIndex = DataBlockCollection.TREND_LENGTH - 1;
				if(tempFirstDBId < firstDataBlockId)
				{
					tempFirstDBId = firstDataBlockId;
					tempCurrentIndex = lastDataBlockId - firstDataBlockId;
				}
				ResetAll(tempFirstDBId, tempCurrentIndex);
			}
			return(State.PAUSE_LAST);
		}

		public State SeekRandom(int dataBlockId)
		{
			if(dataBlockId >= firstDataBlockId && dataBlockId <= lastDataBlockId)
			{
			    if(!mainDTMObj.GraphManagerObj.SeekRandom(dataBlockId))
				{
					int tempFirstDBId;
					// Keeps 20 blocks before the target when there are enough; a target of 350
					// gives a page from 330 with index 20.
					if(dataBlockId >= firstDataBlockId + GraphManager.PAGE_OVERLAP_SIZE)
					{
						tempFirstDBId = dataBlockId - GraphManager.PAGE_OVERLAP_SIZE;
					}
					else
					{
						tempFirstDBId = firstDataBlockId;
					}
					int tempCurrentIndex = dataBlockId - tempFirstDBId;
					ResetAll(tempFirstDBId, tempCurrentIndex);
				}
			}
			// The state is taken from the requested id alone, even when that id lies outside the
			// record.
			if(dataBlockId == firstDataBlockId)
			{
			    return(State.PAUSE_FIRST);
			}
			else if(dataBlockId == lastDataBlockId)
			{
			    return(State.PAUSE_LAST);
			}
			else
			{
			    return(State.PAUSE);
			}
		}
		
		void StartWriterTread(int dataBlockId)
		{
            stopPlayer = false;
		    // Called on the calling thread before the writer starts, so the file is positioned at
		    // dataBlockId first.
		    ReadDataBlockFromRecordFile(dataBlockId);
		    
            //Prepare and start the player thread
            writerThread = new Thread(entryPointDelegate);
			mainDTMObj.GlobalData.ThreadPool.Add(writerThread);
            writerThread.Name = "Writer Thread";
            writerThread.Start();
		}
        
        void WriterThreadEntryPoint()
        {
            while (!stopPlayer)
            {
                // May block while the ring buffer is full; Stop's WriterGetReadyForReset releases
                // that wait.
                mainDTMObj.DataBlockCollObj.WriteDataBlock(writerId, currentDataBlock);
                if (ReadNextDataBlockFromRecordFile() == false)
                {
                    break;
                }
            }

    		if(closeRecordFile)
    		{
    		    recordFileStream.Close();
    		    closeRecordFile = false;
    		}

            // The null block becomes the end-of-collection marker, and ReadDataBlock then reports
            // END_OF_COLLECTION to the reader.
            mainDTMObj.DataBlockCollObj.WriteDataBlock(writerId, null);
            // DataBlockCollection.Reset, called from Stop, waits on this signal.
            mainDTMObj.DataBlockCollObj.WriterReadyForReset(writerId);
        }

        virtual protected bool ReadNextDataBlockFromRecordFile()
        {
            return(false);
        }

        public bool Start(string fileName)
        {
			// Closes a file left open, or stops a running writer that then closes it itself.
			CloseRecordFile();
			
			recordFileName = fileName;
            
            if(OpenRecordFile() == false)
            {
				return(false);
            }
        
            if (ConstructRecFileHashTables())
            {
                StartWriterTread(firstDataBlockId);

                // Run after the writer has started, so the page starts at index 0.
                mainDTMObj.GraphManagerObj.Initialize(PLAYER_START_INDEX);
                return(true);
            }
			CloseRecordFile();
			return(false);
        }
        
        public void Stop()
        {
            //Stop the player thread
            if (stopPlayer == false)
            {
		        // Order matters: the reader is stopped first, then the writer is released from any
		        // wait on a full buffer, the loop flag is set, and Reset blocks until both sides
		        // report ready before emptying the shared list.
		        mainDTMObj.GraphManagerObj.Stop();

		        mainDTMObj.DataBlockCollObj.WriterGetReadyForReset(writerId);
		        stopPlayer = true;
                mainDTMObj.DataBlockCollObj.Reset();
            }
        }
        
        void ResetAll(int dataBlockId, int currentIndex)
        {
            // Stop returns only after the collection has been reset, so the new writer starts with
            // an empty list.
            Stop();
            StartWriterTread(dataBlockId);
            mainDTMObj.GraphManagerObj.Initialize(currentIndex);
        }

        protected bool OpenRecordFile()
        {
            try
            {
                // FileShare.Read lets other readers open the same file at the same time.
                recordFileStream = new FileStream(recordFileName, FileMode.Open, FileAccess.Read, FileShare.Read);
            }
            catch
            {
                // Any exception while opening makes the method return false.
                return (false);
            }
            return(true);
        }

        public void CloseRecordFile()
        {
            if(closeRecordFile)
            {
                closeRecordFile = false;
                if(recordFileStream != null)
                {
		            recordFileStream.Close();
                }
            }
            else
            {
                closeRecordFile = true;
                Stop();
            }
        }
        
        virtual protected bool ConstructRecFileHashTables()
        {
            return(false);
        }

		virtual protected bool ReadDataBlockFromRecordFile(int dataBlockId)
		{
			return(false);
		}
    }
}
