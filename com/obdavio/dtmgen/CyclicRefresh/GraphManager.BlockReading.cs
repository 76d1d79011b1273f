using System;

namespace com.obdavio.dtmgen.CyclicRefresh
{
    public partial class GraphManager
    {
        //A refresh posted to the window and not yet shown: the next ones wait for it
        bool displayPosted = false;

        //Posts a refresh of the graphs to the thread of the window, unless one is still waiting there
        void PostDisplayGraphs(DTMGraphManager.MDIPanel panel)
        {
            // Only one refresh waits on the window thread at a time; it reads the list and index
            // when it runs, so later requests have nothing to add and are dropped.
            lock(this)
            {
                if(displayPosted)
                    return;
                displayPosted = true;
            }
            panel.BeginInvoke(new System.Windows.Forms.MethodInvoker(delegate
            {
                // Cleared before drawing, so a block arriving during the draw posts a refresh of
                // its own.
                displayPosted = false;
                DisplayGraphs();
            }));
        }

        //Loads the first page of the playback from the collection and displays it at startIndex
        public void Initialize(int startIndex)
        {
            mode = GraphMgrModes.MODE_PLAYBACK;
            stopGraphManager = false;
            mainDTMObj.DataBlockCollObj.ReaderNotReadyForReset(readerId);

            DataBlock rawDataBlockObj = null;
            lock(dataBlockList)
            {
                dataBlockList.Clear();
                while(dataBlockList.Count < DataBlockCollection.TREND_LENGTH)
                {
                    if (mainDTMObj.DataBlockCollObj.ReadDataBlock(readerId, out rawDataBlockObj) != DataBlockCollection.ReadStatus.READ_SUCCESS)
                    {
                        break;
                    }
                    dataBlockList.Add(rawDataBlockObj);
                }
                // Clamps the start index to the last loaded block; an empty page leaves -1.
                currentIndex = Math.Min(startIndex, dataBlockList.Count - 1);
            }

            //The first page of a record file holds its first datablock
            if (_FirstBlockTimeStamp == DateTime.MinValue && dataBlockList.Count > 0)
            {
                _FirstBlockTimeStamp = ((DataBlock) dataBlockList[0]).PCTimeStamp;
            }
            // A newly loaded page needs a full redraw, not just a moved index.
            refreshRequired = true;
            DisplayGraphs();
        }

        void OnlineThreadEntryPoint()
        {
            if(mode != GraphMgrModes.MODE_ONLINE)
                return;

            mainDTMObj.DataBlockCollObj.ReaderNotReadyForReset(readerId);

            DataBlock rawDataBlockObj = null;
            while(!stopGraphManager)
            {
                //Wait for the next datablock of the cyclic refresh; a stop wakes the reader up
                if (mainDTMObj.DataBlockCollObj.ReadDataBlock(readerId, out rawDataBlockObj) != DataBlockCollection.ReadStatus.READ_SUCCESS)
                {
                    break;
                }
                // Set once per run; Start clears it for online mode.
                if (_FirstBlockTimeStamp == DateTime.MinValue)
                {
                    _FirstBlockTimeStamp = rawDataBlockObj.PCTimeStamp;
                }

                lock(dataBlockList)
                {
                    //Keep the trend: discard the oldest one when full
                    if (dataBlockList.Count == DataBlockCollection.TREND_LENGTH)
                    {
                        dataBlockList.RemoveAt(0);
                    }
                    dataBlockList.Add(rawDataBlockObj);
                    // Online, the shown block is always the newest one.
                    currentIndex = dataBlockList.Count - 1;
                }
                refreshRequired = true;
                DisplayGraphs();
            }

            //Stopped: clean up and get ready for reset
            dataBlockList.Clear();
            mainDTMObj.DataBlockCollObj.ReaderReadyForReset(readerId);
            // Lets Start launch a new reader thread.
            readerThread = null;

            refreshRequired = true;
        }
    }
}
