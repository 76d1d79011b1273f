using System.Collections;
using System.Threading;

namespace com.obdavio.dtmgen.CyclicRefresh
{
    /// <summary>
    /// The range from startIndex to currentIndex holds the elements a user keeps; currentIndex -1
    /// means nothing has been read or written yet.
    /// </summary>
    class DataBlockUser
    {
		public int startIndex = 0;
		public int currentIndex = -1;
		public int userTrendLength = 1;

        public ManualResetEvent mre = new ManualResetEvent(false);
        public ManualResetEvent mreReadyForReset = new ManualResetEvent(false);
        public ManualResetEvent mreExit = new ManualResetEvent(false);

        public WaitHandle[] resetOrContinue = new WaitHandle[2];

        public DataBlockUser()
        {
            // Exit sits at index 0 so it wins over new data when both are signalled.
            resetOrContinue[0] = (WaitHandle) mreExit;
            resetOrContinue[1] = (WaitHandle) mre;
        }

        public void Reset()
        {
            lock(this)
            {
			    startIndex = 0;
			    currentIndex = -1;

			    mre.Reset();
			    mreReadyForReset.Reset();
			    mreExit.Reset();
            }
        }
    }

   class DataBlockListElement
   {
       public DataBlock dataBlockObj;
       //RefCount: if:
       //			 -1 -> end of collection
       //           0  -> not yet published, or already released by everyone
       //           >0 -> number indictes 'yet to read' count
       int _RefCount;
       public int RefCount
       {
           get
           {
               return(_RefCount);
           }
           set
           {
               lock (this)
               {
                   _RefCount = value;
               }
           }
       }

       public DataBlockListElement(int refCountParam)
       {
           RefCount = refCountParam;
           dataBlockObj = null;
       }

       public DataBlockListElement(DataBlock dBlock)
       {
           dataBlockObj = dBlock;
           RefCount = 0;
       }
   }

    /// <summary>
    /// A ring of DB_LIST_SIZE elements that grows by Add until full, after which slots are reused.
    /// Readers must register before the first writer, and each element counts the readers present
    /// when it is published.
    /// </summary>
    public class DataBlockCollection
    {
        public const int TREND_LENGTH = 200;
        
        //Because no one's supposed to read the currently null'ed OUT/IN element
        public const int MAX_READER_TREND_LENGTH = TREND_LENGTH + 1;

        public enum RegistrationErrors
        {
            /// <summary>
            /// WRITER_IS_REGISTERED follows as -1, so both errors are negative and stay apart from
            /// reader ids, which start at 0.
            /// </summary>
            TREND_LENGTH_OUT_OF_RANGE = -2,
            WRITER_IS_REGISTERED
        }

        public enum ReadStatus
        {
            READ_SUCCESS, READER_NOT_REGISTERED,
            END_OF_COLLECTION = -1
        }
        
        /// <summary>
        /// This gives 200 + 201 + 2 = 403 slots.
        /// </summary>
        const int DB_LIST_SIZE = TREND_LENGTH + MAX_READER_TREND_LENGTH + 2;
        ArrayList dataBlockList = new ArrayList(DB_LIST_SIZE);
        
        const int READERS_LIST_SIZE = 2;
        const int WRITERS_LIST_SIZE = 2;
        ArrayList readersList = new ArrayList(READERS_LIST_SIZE);
        ArrayList writersList = new ArrayList(WRITERS_LIST_SIZE);

        public int RegisterNewReader(int readerTrendLength)
        {
            if(writersList.Count > 0)
            {
                //A writer has already registered. Reject 'register request'
                return((int)RegistrationErrors.WRITER_IS_REGISTERED);
            }
            // Accepted lengths are 1 to 201.
            if(readerTrendLength > MAX_READER_TREND_LENGTH || readerTrendLength < 1)
            {
            	//Reject this registration request, since we exceed the total number of elements allocated in the list
            	return((int)RegistrationErrors.TREND_LENGTH_OUT_OF_RANGE);
            }
            DataBlockUser dbu = new DataBlockUser();
            dbu.userTrendLength = readerTrendLength;
            return(readersList.Add(dbu));
        }

        public int RegisterNewWriter()
        {
            DataBlockUser dbu = new DataBlockUser();
            return(writersList.Add(dbu));
        }

        public void ReaderGetReadyForReset(int readerId)
        {
            DataBlockUser dbu = (DataBlockUser) readersList[readerId];
            //Wake him up. He'll know whether new data or reset
            dbu.mreExit.Set();
        }

        public void ReaderReadyForReset(int readerId)
        {
        	//Called by reader to indicate to the 'reset' guy, that this reader is ready to be reset.
            DataBlockUser dbu = (DataBlockUser) readersList[readerId];
            dbu.mreReadyForReset.Set();							
        }
        
        public void ReaderNotReadyForReset(int readerId)
        {
        	//This reader is ready to get started the first read
            DataBlockUser dbu = (DataBlockUser) readersList[readerId];
            dbu.mreReadyForReset.Reset();
			dbu.mreExit.Reset();
        }
        
        public void WriterReadyForReset(int writerId)
        {
        	//Called by writer to indicate to the 'reset' guy, that this writer is ready to be reset.
        	DataBlockUser dbu = (DataBlockUser) writersList[writerId];
            dbu.mreReadyForReset.Set();							
        }
        
        public void WriterGetReadyForReset(int writerId)
        {
        	//Called by 'reset' guy, that this writer is ready to be reset.
     		DataBlockUser dbu = (DataBlockUser) writersList[writerId];
            dbu.mreExit.Set();							
        }
        
        /// <summary>
        /// Waits with no timeout for each writer and then each reader to signal ReadyForReset
        /// before clearing them and the list.
        /// </summary>
        public void Reset()
        {
            foreach(DataBlockUser dbu in writersList)
            {
                dbu.mreReadyForReset.WaitOne();
                dbu.Reset();
            }
            
            foreach(DataBlockUser dbu in readersList)
            {
                dbu.mreReadyForReset.WaitOne();
                dbu.Reset();
            }
            dataBlockList.Clear();
        }

        int GetNextIndex(int currentIndex)
        {
            ++currentIndex;
            // Wraps from 402 back to 0.
            if (currentIndex == DB_LIST_SIZE)
            {
                return(0);
            }
            return(currentIndex);
        }

        int GetNumberOfBlockedElements(int startIndex, int currentIndex)
        {
        	if(currentIndex < 0)
        	{
        	    return(0);
        	}
        	// For a wrapped window with start 400 and current 2, 2 - 400 + 1 is -397, so the count
        	// becomes 403 - 400 + 2 + 1 = 6 (slots 400 to 402 and 0 to 2).
        	int numberOfBlockedElements = currentIndex - startIndex + 1;
			if(numberOfBlockedElements <= 0)
			{
			    numberOfBlockedElements = dataBlockList.Count - startIndex + currentIndex + 1;
            }
            return(numberOfBlockedElements);
        }

        void ShiftStartIndex(DataBlockUser user)
        {
            DataBlockListElement dbListElement = (DataBlockListElement)dataBlockList[user.startIndex];

            lock(dbListElement)
            {
                // Each reader that moves past an element takes one off its count, and the writer
                // reuses a slot only once that count reaches 0.
                --(dbListElement.RefCount);
            }

            user.startIndex = GetNextIndex(user.startIndex);
        }

        public ReadStatus ReadDataBlock(int readerId, out DataBlock outDataBlock)
        {
            outDataBlock = null;
            if (readerId < 0 || readerId >= readersList.Count)
            {
                return (ReadStatus.READER_NOT_REGISTERED);
            }

            DataBlockUser dbu = (DataBlockUser) readersList[readerId];
            int targetIndex;

            targetIndex = GetNextIndex(dbu.currentIndex);
            // Reset happens before the check, so a Set from the writer after the check still ends
            // the wait.
            dbu.mre.Reset();
            // If the target is not written yet, wait for the writer, or for exit, which ends the
            // read.
            if(dataBlockList.Count == 0 || targetIndex >= dataBlockList.Count)
            {
            	//If trying to read beyond the max of elements in the list, let him wait until writer wakes him up
            	//So return with nice status;
                if (WaitHandle.WaitAny(dbu.resetOrContinue) == 0)
                {
                    return(DataBlockCollection.ReadStatus.END_OF_COLLECTION);
                }
            }

            DataBlockListElement dbListElement = null;
            dbListElement = (DataBlockListElement)dataBlockList[targetIndex];
            
            if(dbListElement.RefCount == -1)
            {
                return(DataBlockCollection.ReadStatus.END_OF_COLLECTION);
            }
            //This is when reader is a little fast in catching up with its partner. So make him wait
            dbu.mre.Reset();
            // RefCount 0 means the slot exists but its new block is not published yet. Wait, then
            // look for the end marker again.
            if(dbListElement.RefCount == 0)
            {
                if(WaitHandle.WaitAny(dbu.resetOrContinue) == 0)
                {
                    return(DataBlockCollection.ReadStatus.END_OF_COLLECTION);
                }
                if(dbListElement.RefCount == -1)
                {
                    //end-of-collection: the waking might have been because of this guy.
                    return(DataBlockCollection.ReadStatus.END_OF_COLLECTION);
                }
            }
			
            int numberOfBlockedElements = GetNumberOfBlockedElements(dbu.startIndex, dbu.currentIndex);
            
            
            //Now you can slam the start index, since you can be sure that we can read the currentIndex
            if(numberOfBlockedElements == dbu.userTrendLength)
            {
                ShiftStartIndex(dbu);
            }
            dbu.currentIndex = targetIndex;
            
            //Wake up any writer waiting for a free element
            foreach(DataBlockUser user in writersList)
            {
                user.mre.Set();
            }
            
            outDataBlock = dbListElement.dataBlockObj;
            return (ReadStatus.READ_SUCCESS);
        }

        public void ReleaseDataBlocks(int readerId, int numOfDataBlocksToBeReleased)
        {
			DataBlockUser dbu = (DataBlockUser) readersList[readerId];
			// Stops before releasing the element at currentIndex, which stays held.
			while(numOfDataBlocksToBeReleased > 0 && dbu.currentIndex >= 0 && dbu.startIndex != dbu.currentIndex)
			{
				ShiftStartIndex(dbu);
				numOfDataBlocksToBeReleased--;
			}
        }

        public void WriteDataBlock(int writerId, DataBlock inputDataBlock)
        {
            if (writerId < 0 || writerId >= writersList.Count)
            {
                return;
            }
            
            DataBlockUser dbu = (DataBlockUser)writersList[writerId];
            DataBlockListElement newDataBlockElement = null;

			// After an end marker, further writes are dropped until Reset.
			if(dbu.currentIndex >= 0)
			{
				DataBlockListElement currentElement = (DataBlockListElement)dataBlockList[dbu.currentIndex];
				//If the last written element marks the end of collection, there's no need to write
				if(currentElement.RefCount == -1)
				{
				    return;
				}
			}
            if (dataBlockList.Count < DB_LIST_SIZE)
            {
                if(inputDataBlock != null)
                {
                    newDataBlockElement = new DataBlockListElement(inputDataBlock);
                    dbu.currentIndex = dataBlockList.Add(newDataBlockElement);
                }
                else
                {
                    //This is the end of collection guy
                    dbu.currentIndex = dataBlockList.Add(new DataBlockListElement(-1));
                    
                    //Wake up any user waiting for data. He'll get END_OF_COLLECTION status
					foreach(DataBlockUser user in readersList)
					{
					    //This guy will get an END_OF_COLLECTION status
                        user.mre.Set();
                    }
                    return;
                }
            }
            else
            {
                // With the list full, the next slot is reused; the wait below on the previous
                // write left it with RefCount 0.
                dbu.currentIndex = GetNextIndex(dbu.currentIndex);
                newDataBlockElement = (DataBlockListElement) dataBlockList[dbu.currentIndex];

                if(inputDataBlock != null)
                {
                    newDataBlockElement.dataBlockObj = inputDataBlock;
                }
                else
                {
                    //This is the end of collection guy
                    newDataBlockElement.RefCount = -1;
                    
                    //Wake up any user waiting for data. He'll get END_OF_COLLECTION status
					foreach(DataBlockUser user in readersList)
					{
					    //This guy is forcing a reader to get an END_OF_COLLECTION status
                        user.mre.Set();
                    }
                    return;
                }
            }
            
            //Creates holes where necessary!
            if (dataBlockList.Count == DB_LIST_SIZE)
            {

                // The slot after the new one must be free before the new one is published, so a
                // free slot always lies ahead of the writer.
                int tempIndex = GetNextIndex(dbu.currentIndex);
                DataBlockListElement tempDataBlockElement = (DataBlockListElement) dataBlockList[tempIndex];
                
           		dbu.mre.Reset();
                while(tempDataBlockElement.RefCount > 0)
				{
					// On exit, the slot being waited on becomes the end marker and the new block
					// stays unpublished.
					if (WaitHandle.WaitAny(dbu.resetOrContinue) == 0)
		            {
						//Assign floating 'end-of-collection' element, to the END_OF_COLLECTION guy, who's going to wake up
						tempDataBlockElement.RefCount = -1;
						
                        //Wake up any user, so that he can see the end-of-collection status
			            foreach(DataBlockUser user in readersList)
			            {
			                user.mre.Set();
			            }
			            return;
		            }
           			dbu.mre.Reset();
		        }
			}
            
            //Got the  right hole.Now anybody can come in, and no one would have reached here in READ_SUCCESS condition
            newDataBlockElement.RefCount = readersList.Count;
            foreach(DataBlockUser user in readersList)
            {
                user.mre.Set();
            }
        }
    }
}
