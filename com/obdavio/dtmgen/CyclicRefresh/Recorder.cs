/*
 * Reads data blocks on a background thread from a reader registered with the shared block
 * collection, passing each block to an overridable write hook. Start launches the thread; Stop
 * asks it to end, after which it releases the reader, closes and moves the record file, and
 * signals CompleteRecording for anyone waiting. Both threads share readerThread and stopRecorder.
 */
using System.Threading;
using System.IO;
using com.obdavio.dtmgen.DTMUtil;
using com.obdavio.dtmgen.csguilib;

namespace com.obdavio.dtmgen.CyclicRefresh
{
	public class Recorder
	{
		private const int RECORDER_TREND_LENGTH = 1;
		protected MainDTMBase mainDTMObj;
		private int readerId;
		private bool stopRecorder = true;
		private Thread readerThread = null;
		private ManualResetEvent _CompleteRecording;

		public ManualResetEvent CompleteRecording
		{
			get
			{
				return this._CompleteRecording;
			}
		}

		protected FileStream recordFileStream;
		protected bool _IsEnabled   = true;
		protected bool _IsEnabledChanged = false;

		public Recorder(MainDTMBase mainDTMObjParam)
		{
			this.mainDTMObj = mainDTMObjParam;
			readerId = this.mainDTMObj.DataBlockCollObj.RegisterNewReader(RECORDER_TREND_LENGTH);
			// Starts signaled, so waiting on it before any recording returns at once; the thread
			// resets it while running.
			this._CompleteRecording = new ManualResetEvent(true);
		}

		public bool IsEnabled
		{
			set 
			{
				lock(this)
				{
					if(this._IsEnabled != value)
					{
						// Set only when the value really changes; setting the same value leaves it
						// as it was.
						this._IsEnabledChanged = true;
					}
					this._IsEnabled = value;
				}
			}
			get
			{
				return this._IsEnabled;
			}
		}

		public void Start()
		{
			Thread oldThread = readerThread;
			// A stopped thread may still be closing the file; joining it lets it clear
			// readerThread so a fresh thread is created below. The check is skipped on that thread
			// itself, which cannot join itself.
			if(oldThread != null && stopRecorder && oldThread != Thread.CurrentThread)
			{
				oldThread.Join();
			}
			lock(this)
			{
				if(readerThread == null)
				{
					stopRecorder = false;
					readerThread = new Thread(new ThreadStart(this.ReaderThreadEntryPoint));
					this.mainDTMObj.GlobalData.ThreadPool.Add(readerThread);
					readerThread.Start();
				}
			}
		}

		private void ReaderThreadEntryPoint()
		{
			DataBlock dataBlock = null;
			this._CompleteRecording.Reset();
			while (!stopRecorder)
			{
				DataBlockCollection.ReadStatus readStatus;
				readStatus = mainDTMObj.DataBlockCollObj.ReadDataBlock(this.readerId, out dataBlock);
				// A read that does not succeed ends the loop just as Stop does.
				if (readStatus != DataBlockCollection.ReadStatus.READ_SUCCESS)
				{
					break;
				}
				
				//Perform operations with the dataBlock
				WriteDataBlockToRecordFile(dataBlock);
			}
			mainDTMObj.DataBlockCollObj.ReaderReadyForReset(this.readerId);
			
			CloseRecordFile();
			this._CompleteRecording.Set();
			this.readerThread = null;
		}

		/// <summary>
		/// Does nothing here beyond the null check; an override supplies the writing.
		/// </summary>
		protected virtual void WriteDataBlockToRecordFile(DataBlock dataBlock)
		{
			if(this.recordFileStream == null)
			{
				return; //no file to write anything
			}
		}

		protected void CloseRecordFile()
		{
			if(this.recordFileStream != null)
			{
				Thread.Sleep(100);
				this.mainDTMObj.GlobalData.SaveRecFileEvent.WaitOne();
				this.recordFileStream.Close();
				// The record file is copied over the target and then deleted; with a null target
				// and a set record file, the copy is skipped but the delete still runs.
				if(this.mainDTMObj.GlobalData.TargetRecordFileName != null 
					&& this.mainDTMObj.GlobalData.TargetRecordFileName != this.mainDTMObj.GlobalData.DTMRecordFileName)
				{
					File.Copy(this.mainDTMObj.GlobalData.DTMRecordFileName, this.mainDTMObj.GlobalData.TargetRecordFileName, true);
				}
				if(this.mainDTMObj.GlobalData.TargetRecordFileName != this.mainDTMObj.GlobalData.DTMRecordFileName 
					&& this.mainDTMObj.GlobalData.DTMRecordFileName != null)
				{
					File.Delete(this.mainDTMObj.GlobalData.DTMRecordFileName);
				}
				this.mainDTMObj.GlobalData.DTMRecordFileName = null;
				this.mainDTMObj.GlobalData.TargetRecordFileName = null;
				this.recordFileStream = null;
			}
		}
		
		public void Stop()
		{
			if(readerThread != null)
			{
				// Does not wait: the loop sees the flag on its next pass, so wait on
				// CompleteRecording to know the file is closed.
				this.mainDTMObj.DataBlockCollObj.ReaderGetReadyForReset(this.readerId);
				stopRecorder = true;
			}
		}
	}
}
