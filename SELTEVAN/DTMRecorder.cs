/*
 * Records measurement data from cyclic refresh into a binary record file, where each record is a
 * type byte ('H' header, 'C' config, 'D' analysis, 'O' oscilloscope, 'U' user comment), a two-byte
 * length and the payload bytes. WriteDataBlockToRecordFile is the main path. For each incoming
 * block it applies any config data or category byte queued under the previous block's id, and it
 * opens or closes the file when the base class's enabled flag changes. It then writes header,
 * config and data records in that order. Recording can also be started and stopped by one-shot
 * timers, or started by a condition that EvaluateStartCondition tests against each block's
 * analysis values. Block writes, comment writes and the file opening in StartRecording all lock on
 * this instance so they do not interleave.
 */
using System;
using System.IO;
using System.Threading;
using com.obdavio.dtmgen.DTMOm;

namespace SELTEVAN
{
	/// <summary>
	/// This class defines the functionality to Record TDR DTM data to a file.
	/// </summary>
	public class DTMRecorder : com.obdavio.dtmgen.CyclicRefresh.Recorder
	{
		#region Public Fields
		/// <summary>
		/// Var for storing Header information
		/// </summary>
		public const char TYPE_HEADER = 'H';

		/// <summary>
		/// Var for storing Config data
		/// </summary>
		public const char TYPE_CONFIG_DATA = 'C';

		/// <summary>
		/// Var for storing DTM Data( e.g. Level, Interface Distance, etc..)
		/// </summary>
		public const char TYPE_ANALYSIS_DATA = 'D';

		/// <summary>
		/// Var for storing Oscilloscope Data
		/// </summary>
		public const char TYPE_OSCILLOSCOPE_DATA = 'O';

		/// <summary>
		/// Var for storing User comments
		/// </summary>
		public const char TYPE_USER_COMMENT = 'U';

		/// <summary>
		/// Var for storing Error(if any) 
		/// </summary>
		public const char TYPE_ERROR = 'E';

		/// <summary>
		/// Length of record length size
		/// </summary>
		public const int RECORD_LENGTH_SIZE = 2;
		#endregion
		
		#region Protected Fields
		/// <summary>
		/// Var for storing ConfigData
		/// </summary>
		protected ConfigData _CurrentConfigData = null;

		/// <summary>
		/// stores current tank number
		/// </summary>
		protected byte _CurrentCategoryByte = 0;
		
		/// <summary>
		/// Variable to Cyclic Refresh Manager
		/// </summary>
		protected DTMCyclicRefreshMgr _CyclicRefreshMgr = null;

		/// <summary>
		/// stores last data block id
		/// </summary>
		protected int _LastDataBlockId = 0;

		/// <summary>
		/// File header
		/// </summary>
		protected RecordFileHeader _FileHeader = null;

		/// <summary>
		/// Start Recording timer
		/// </summary>
		protected System.Threading.Timer _StartRecordingTimer = null;

		/// <summary>
		/// End Recording timer
		/// </summary>
		protected System.Threading.Timer _EndRecordingTimer = null;

		/// <summary>
		/// Condition to start the record
		/// </summary>
		protected string[] _StartCondition = null;
		
		/// <summary>
		/// Timer for End Recording 
		/// </summary>
		protected long _EndAfter = -1;

		/// <summary>
		/// Measured value of a start condition, by the code of the OutputFunction1 list it is chosen from
		/// </summary>
		protected static readonly string[] _MeasuredValueNames = new string[]{"Level", "LevelDistance", "InterfaceLevel",
			"InterfaceDistance", "Layer", "InterfaceRefVol", "UllageRefVol", "LayerRefVol", "LevelRefVol", "LevelMbss", "UllageMbss"};
		#endregion
		
		#region Constructor
		/// <summary>
		/// Constructor of this class
		/// </summary>
		/// <param name="mainDTMObjParam">reference to main dtm object</param>
		public DTMRecorder(com.obdavio.dtmgen.csguilib.MainDTMBase mainDTMObjParam): base(mainDTMObjParam)
		{
		}
		#endregion

		#region Protected Methods
		/// <summary>
		/// This method Opens the recorded file for write(If File is already opened
		/// then it doesn't open it again), by creating a file using file supplier.
		/// </summary>
		protected void OpenRecordFileForWrite()
		{
			// Opens the record file only when it is not already open. The name comes from
			// GlobalData.DTMRecordFileName, or, when no name is set yet, a new one is built and
			// stored there so later calls reuse the same path. FileMode.Create overwrites an
			// existing file of that name, and FileShare.None keeps other handles out while the
			// file is open.
			string Directory = string.Empty;

			// With no name yet, the file goes under RecordFiles in the installed path as
			// TDR_<tag>_<yyyyMMddHHmmss>.rcf. For example, tag "TK 01" gives TDR_TK_01_ followed
			// by the fourteen-digit local time. This branch reads _CurrentConfigData, so config
			// data must already have been taken from ConfigDataHashTable by
			// WriteDataBlockToRecordFile.
			if(this.mainDTMObj.GlobalData.DTMRecordFileName == null)
			{
				// The whole tag goes through ReplaceForbiddenCharacter, so a '/' in the tag
				// becomes '_' instead of adding a directory level to the path.
				string DeviceVal = this._CurrentConfigData.TagNumber_var.DeviceVal.ToString();
				DeviceVal = this.ReplaceForbiddenCharacter(DeviceVal);
				Directory=  this.mainDTMObj.GlobalData.DTMInstalledPath +
					"/RecordFiles/TDR_" + DeviceVal + "_" 
					+System.DateTime.Now.ToString("yyyyMMddHHmmss") + ".rcf";
				
				// The name is stored before the stream is created, so the next call takes the else
				// branch and reuses this path instead of building a new timestamped one.
				this.mainDTMObj.GlobalData.DTMRecordFileName=Directory;
				this.recordFileStream=new FileStream(Directory, 
					FileMode.Create, FileAccess.Write, FileShare.None);
			}
			else
			{
				// A name is already set. A stream that is still open is kept as it is, so a file
				// is created here only when recordFileStream is null.
				Directory = this.mainDTMObj.GlobalData.DTMRecordFileName;
				if(this.recordFileStream == null)
				{
					//In case of static recording
					int length = Directory.Length;
					// Only the part after the last '/' is sanitized, so the directory part keeps
					// its separators. For example, "Rec/my file?.rcf" splits into "Rec/" and "my
					// file?.rcf" and becomes "Rec/my_file_.rcf". With no '/', LastIndexOf gives
					// -1, index becomes 0, part1 is empty and the whole name is sanitized.
					int index = Directory.LastIndexOf('/') + 1;
					string part1 = null;
					string part2 = null;
					part1 = Directory.Substring(0, index);
					part2 = Directory.Substring(index, length - index);
					part2 = ReplaceForbiddenCharacter(part2);
					Directory = part1 + part2;
					// The sanitized path is written back, so the name in GlobalData matches the
					// file actually created.
					this.mainDTMObj.GlobalData.DTMRecordFileName = Directory;
					this.recordFileStream=new FileStream(Directory, FileMode.Create, 
						FileAccess.Write, FileShare.None);
				}
			}
		}

		/// <summary>
		/// Returns the name with each of the nine characters in forbiddenChar replaced by '_'. For
		/// example, "TK 1:A" becomes "TK_1_A".
		/// </summary>
		private string ReplaceForbiddenCharacter(string fileName)
		{
			char[] forbiddenChar = new char[]{'/', ' ', ':', '*', '?', '"', '<', '>', '|'};
			// The bound 8 is the array's last index and must follow it if characters are added or
			// removed.
			for(int i = 0; i <= 8; i ++)
			{
				fileName = fileName.Replace(forbiddenChar[i],'_');
			}
			return fileName;
		}

		/// <summary>
		/// Writes datablock to record file.
		/// This method writes datablock to record file.
		/// When writing datablock for the first time it checks for ConfigData 
		/// object and CategoryByte and write them to record file before writing 
		/// the datablock.
		///</summary>
		///<param name="dataBlock">Data Block to be written to record file</param>
		protected override void WriteDataBlockToRecordFile(com.obdavio.dtmgen.CyclicRefresh.DataBlock dataBlock)
		{
			// Handles one block from cyclic refresh. Config data and category bytes are looked up
			// under _LastDataBlockId, which is the id of the block handled on the previous call.
			// Anything queued under an id therefore takes effect when the block after it arrives.
			// Each entry is removed once it is used, so it is acted on only once.
			bool blnIsConfigData = false;
			bool blnIsCategoryByte = false;
			byte[] tempBytes = null;
			byte[] recordLength = null;

			if(_CyclicRefreshMgr == null)
			{
				// The manager is fetched on the first call and cached. The cast requires the main
				// object's manager to be a DTMCyclicRefreshMgr.
				_CyclicRefreshMgr =
					(DTMCyclicRefreshMgr)this.mainDTMObj.CyclicRefreshManager;
			}

			//Handles Configdata
			if(((MainDTM)this.mainDTMObj).ConfigDataHashTable.ContainsKey(_LastDataBlockId))
			{
				// The matching config becomes the current config used for every 'C' record and for
				// naming a new file. It stays current until another entry replaces it.
				blnIsConfigData = true;
				this._CurrentConfigData =
					(ConfigData)((MainDTM)this.mainDTMObj).
					ConfigDataHashTable[_LastDataBlockId];
			}

			//Handles data
			lock(this)
			{
				// The start condition is tested first, under the lock, so whatever it changes
				// through IsEnabled is in place before the flag checks below. Once it succeeds it
				// clears _StartCondition and is not tested again.
				if(this._StartCondition != null)
				{
					this.EvaluateStartCondition(dataBlock);
				}
				if(((MainDTM)this.mainDTMObj).CategoryHashTbl.
					ContainsKey(this._LastDataBlockId))
				{
					blnIsCategoryByte = true;
					// A new category byte while recording restarts the file, so the header written
					// next carries the new category.
					this._CurrentCategoryByte = 
						(byte)((MainDTM)this.mainDTMObj).CategoryHashTbl[_LastDataBlockId];
					if(this._IsEnabled)
					{
						// The current stream is closed before opening, because
						// OpenRecordFileForWrite keeps an open stream when a file name is already
						// set.
						base.CloseRecordFile();
						this.OpenRecordFileForWrite();
						if(this.recordFileStream == null)
						{
							// With no stream, the changed flag is cleared and the call ends
							// without writing anything. The category entry stays in the table and
							// _LastDataBlockId is not advanced, so the same entry is seen again on
							// the next call.
							this._IsEnabledChanged = false;
							return;
						}
						else
						{
							WriteHeaderInformation();
						}
					}
					else if(this._IsEnabledChanged && !this._IsEnabled)
					{
						// Recording was just switched off, so the file is closed and nothing from
						// this block is written. The category entry is left in the table and the
						// id is not advanced.
						base.CloseRecordFile();
						this._IsEnabledChanged = false;
						return;
					}
				}
				else
				{
					// Without a new category, only a change of the enabled flag opens or closes
					// the file. While recording stays on, the open stream is used as it is.
					if(this._IsEnabledChanged && !this._IsEnabled)
					{
						base.CloseRecordFile();
						this._IsEnabledChanged = false;
						return;
					}
					else if(this._IsEnabledChanged && this._IsEnabled)
					{
						// Recording was just switched on, so a file is opened and gets a header
						// carrying the last category byte seen, which is 0 if none has arrived
						// yet.
						base.CloseRecordFile();
						this.OpenRecordFileForWrite();
						if(this.recordFileStream == null)
						{
							this._IsEnabledChanged = false;
							return;
						}
						else
						{
							WriteHeaderInformation();
						}
					}
				}
				// A config record follows whenever config or category changed or recording has
				// just begun. A file opened above therefore gets its header and then a config
				// record before any data record.
				if(blnIsConfigData || blnIsCategoryByte  
					|| (this._IsEnabled && this._IsEnabledChanged))
				{
					if(this._IsEnabled)
					{
						// Every record written in this class uses the same layout: the type byte,
						// then the payload length as a ushort from BitConverter in the machine's
						// byte order (RECORD_LENGTH_SIZE bytes), then the payload. The cast keeps
						// only the low 16 bits, so the length field holds 0 to 65535. A 70000-byte
						// payload would carry a length of 4464.
						this.recordFileStream.WriteByte(Convert.ToByte(TYPE_CONFIG_DATA));
						tempBytes = this._CurrentConfigData.ToByteArray();
						recordLength = BitConverter.GetBytes((ushort)tempBytes.Length);
						this.recordFileStream.Write(recordLength,0,recordLength.Length);
						this.recordFileStream.Write(tempBytes, 0, tempBytes.Length);
					}
					// Entries are removed even when recording is off, so queued config or category
					// data is used up whether or not it was written.
					if(blnIsConfigData)
					{
						((MainDTM)this.mainDTMObj).ConfigDataHashTable.Remove(this._LastDataBlockId);
					}
					if(blnIsCategoryByte)
					{
						// The category table is locked on itself for the removal. This serializes
						// the removal with any other code that locks the same table.
						lock(((MainDTM)this.mainDTMObj).CategoryHashTbl)
						{
							((MainDTM)this.mainDTMObj).CategoryHashTbl.Remove(this._LastDataBlockId);
						}
					}
				}

				// A null block still lets the config and category handling above run. Only the
				// data record and the id update are skipped.
				if(dataBlock != null)
				{
					// The cast requires a DTMDataBlock. A block carrying oscilloscope data is
					// written as an 'O' record, and any other block as a 'D' record. ToByteArray
					// supplies the payload in both cases.
					DTMDataBlock TempdataBlock = (DTMDataBlock)dataBlock;

					if(this._IsEnabled)
					{
						if(TempdataBlock.OscilloscopeDataObj == null)
						{
							this.recordFileStream.WriteByte(Convert.ToByte(TYPE_ANALYSIS_DATA));
						}
						else
						{
							this.recordFileStream.WriteByte(Convert.ToByte(TYPE_OSCILLOSCOPE_DATA));
						}
						tempBytes = TempdataBlock.ToByteArray();
						recordLength = BitConverter.GetBytes((ushort)tempBytes.Length);
						this.recordFileStream.Write(recordLength,0,recordLength.Length);
						this.recordFileStream.Write(tempBytes,0, tempBytes.Length);
					}
					// The id is kept even when recording is off, so config or category data queued
					// under it is found on the next call.
					this._LastDataBlockId = dataBlock.Id;
				}
				if(this._IsEnabled)
				{
					// The stream is flushed after each block, so records reach the file without
					// waiting for it to be closed.
					this.recordFileStream.Flush();
				}
				// Clearing the flag here means each enable or disable change is acted on by only
				// one block.
				this._IsEnabledChanged = false;
			}	//lock
		}

		/// <summary>
		/// Writes the header information about recorded file.
		/// This method includes id_number and category_byte in header information and
		/// writes it to record file with TYPE_HEADER.
		///</summary>
		protected void WriteHeaderInformation()
		{
			// Writes the 'H' record built from the current category byte. Callers must have an
			// open stream and call this right after opening it, so the header is the file's first
			// record.
			this._FileHeader = new RecordFileHeader(this._CurrentCategoryByte);
			this.recordFileStream.WriteByte(Convert.ToByte(TYPE_HEADER));
			byte[] tempBytes = this._FileHeader.ToByteArray();
			byte[] recordLength = BitConverter.GetBytes((ushort)tempBytes.Length);
			this.recordFileStream.Write(recordLength,0,recordLength.Length);
			this.recordFileStream.Write(tempBytes, 0, tempBytes.Length);
		}

		/// <summary>
		/// This method opens the file and write the user comments to the file.
		/// This method stores the user comment right away so that user entered comments 
		/// are not lost even if the dtm application goes down abruptly.
		/// </summary>
		/// <param name="UsrComment">user comment object</param>
		public void RecordUserComment(UserComment UsrComment)
		{
			// Comments are written only while recording; when recording is off they are dropped. A
			// missing or unwritable stream is reopened first. The record is flushed at once, so it
			// is on disk even if the process stops before the next block arrives.
			lock(this)
			{
				if(this._IsEnabled)
				{
					if(this.recordFileStream == null || (this.recordFileStream != null && !this.recordFileStream.CanWrite))
					{
						this.OpenRecordFileForWrite();
					}

					// Same record layout as the other writers, with type 'U' and the comment's own
					// byte form as the payload.
					this.recordFileStream.WriteByte(Convert.ToByte(TYPE_USER_COMMENT));
					byte[] tempBytes = UsrComment.ToByteArray();
					byte[] recordLength = BitConverter.GetBytes((ushort)tempBytes.Length);
					this.recordFileStream.Write(recordLength,0,recordLength.Length);
					this.recordFileStream.Write(tempBytes, 0, tempBytes.Length);
					this.recordFileStream.Flush();
				}
			}
		}

		/// <summary>
		/// Function used for Event based recording
		/// </summary>
		/// <param name="StartAfter">Time to start record</param>
		/// <param name="EndAfter">Time to stop recording</param>
		public void EventBasedRecording(long StartAfter, long EndAfter)
		{
			// Schedules start and end as one-shot timers, in milliseconds from now. A period of 0
			// makes each callback fire once. Existing timers are rescheduled with Change rather
			// than replaced, so a second call moves both times. A value of -1 (Timeout.Infinite)
			// leaves that timer unarmed. For example, StartAfter 5000 and EndAfter 65000 record
			// for about a minute, starting five seconds from now.
			if(this._StartRecordingTimer == null)
			{
				this._StartRecordingTimer = new Timer(new TimerCallback(StartRecording), 
					null, StartAfter, 0);
			}
			else
			{
				this._StartRecordingTimer.Change(StartAfter, 0);
			}
			if(this._EndRecordingTimer == null)
			{
				this._EndRecordingTimer = new Timer(new TimerCallback(EndRecording), 
					null, EndAfter, 0);
			}
			else
			{
				this._EndRecordingTimer.Change(EndAfter, 0);
			}
		}

		/// <summary>
		/// Function used for Event based recording
		/// </summary>
		/// <param name="StartCondition">Condition to start recording</param>
		/// <param name="EndAfter">Time to stop recording</param>
		public void EventBasedRecording(string[] StartCondition, long EndAfter)
		{
			// For a condition-based start, the condition is kept and tested on each incoming block
			// by EvaluateStartCondition. The end delay is only stored here; EvaluateStartCondition
			// arms the end timer with it when the condition is met. An EndAfter of -1 means no
			// timed end.
			this._StartCondition = StartCondition;
			this._EndAfter = EndAfter;

			if(this._EndRecordingTimer == null)
			{
				// The end timer is created or set to -1 so it stays unarmed until the condition is
				// met. This also cancels an end time left by an earlier call.
				this._EndRecordingTimer = new Timer(new TimerCallback(EndRecording), 
					null,  -1, 0);
			}
			else
			{
				this._EndRecordingTimer.Change(-1, 0);
			}
		}

		/// <summary>
		/// Function used for start recording
		/// </summary>
		/// <param name="obj">any TDR data block</param>
		private void StartRecording(object obj)
		{
			// Runs on a thread-pool thread when the start timer fires. The file is opened here
			// only when a graph manager exists. In that case the snapshot-read flag is cleared and
			// the graph manager is told recording is on.
			this.IsEnabled = true;
			if(((MainDTM)this.mainDTMObj).mdiGraphMgr != null)
			{
				((MainDTM)this.mainDTMObj).GlobalData.bIsSnapshotRead = false;
				((MainDTM)this.mainDTMObj).mdiGraphMgr.IsRecordingOn = true;
				// Opening uses the same lock as block writes, so it cannot run in the middle of
				// one.
				lock(this)
				{
					this.OpenRecordFileForWrite();
				}
			}
		}

		/// <summary>
		/// Function used for end recording
		/// </summary>
		/// <param name="obj">any tdr data block</param>
		private void EndRecording(object obj)
		{
			// Runs when the end timer fires. The graph manager is asked to save while IsEnabled
			// still holds its old value, which SaveRecordFile receives.
			if(((MainDTM)this.mainDTMObj).mdiGraphMgr != null)
			{
				((MainDTM)this.mainDTMObj).mdiGraphMgr.SaveRecordFile(this.IsEnabled);
				((MainDTM)this.mainDTMObj).mdiGraphMgr.IsRecordingOn = false;
			}
			// Recording is switched off only after the save call above, so that call sees whether
			// recording was still on.
			this.IsEnabled = false;
		}

		/// <summary>
		/// Evaluates the record start condition
		/// </summary>
		/// <param name="dataBlock">The TDRData block</param>
		private void EvaluateStartCondition(com.obdavio.dtmgen.CyclicRefresh.DataBlock dataBlock)
		{
			// Condition layout: [0] is a measured-value code, [1] an operator and [2] a threshold.
			// A seven-element condition adds [3] "And" or "Or", [4] a second code, [5] an operator
			// and [6] a threshold. Each code must appear among the OutputFunction1 combo members;
			// otherwise the method returns and the condition stays pending for the next block.
			com.obdavio.dtmgen.DTMOm.ListConfigParam paramlist = (com.obdavio.dtmgen.DTMOm.ListConfigParam)
				this.mainDTMObj.GlobalAppDataMngr.retrieveFieldFirstLevel("ConfigData", "OutputFunction1");
			bool StartNotOk = true;
			foreach(com.obdavio.dtmgen.DTMOm.ComboMember mem in paramlist.combo_data_source)
			{
				if(this._StartCondition[0] == mem.code)
				{
					StartNotOk = false;
					break;
				}
			}
			if(StartNotOk)
			{
				return;
			}
			StartNotOk = true;
			// The second code is checked only for a seven-element condition. Any other length uses
			// the first part alone.
			if(this._StartCondition.Length == 7)
			{
				foreach(com.obdavio.dtmgen.DTMOm.ComboMember mem in paramlist.combo_data_source)
				{
					if(this._StartCondition[4] == mem.code)
					{
						StartNotOk = false;
						break;
					}
				}
				if(StartNotOk)
				{
					return;
				}
				StartNotOk = true;
			}
			// The cast requires a DTMDataBlock. The code is used as an index into
			// _MeasuredValueNames, so codes must be integer strings from 0 to 10; for example, "2"
			// selects InterfaceLevel. The threshold goes through Convert.ToInt32, so it must be a
			// whole-number string; "12.5" would throw FormatException.
			DTMDataBlock TDRData = (DTMDataBlock)dataBlock;
			switch(_MeasuredValueNames[Convert.ToInt32(this._StartCondition[0])])
			{
				// Each case compares one NumericData value with the threshold using the operator
				// in [1], which is one of ">", ">=", "<", "<=" or "=". Any other operator leaves
				// StartNotOk true, so that part of the condition fails.
				case "Level" :
				{
					switch(this._StartCondition[1])
					{
						case ">":
						{
							if(TDRData.TDRAnalysisDataObj.NumericData.Level > Convert.ToInt32(this._StartCondition[2]))
							{
								StartNotOk = false;
							}
							break;
						}
						case ">=":
						{
							if(TDRData.TDRAnalysisDataObj.NumericData.Level >= Convert.ToInt32(this._StartCondition[2]))
							{
								StartNotOk = false;
							}
							break;
						}
						case "<":
						{
							if(TDRData.TDRAnalysisDataObj.NumericData.Level < Convert.ToInt32(this._StartCondition[2]))
							{
								StartNotOk = false;
							}
							break;
						}
						case "<=":
						{
							if(TDRData.TDRAnalysisDataObj.NumericData.Level <= Convert.ToInt32(this._StartCondition[2]))
							{
								StartNotOk = false;
							}
							break;
						}
						case "=":
						{
							if(TDRData.TDRAnalysisDataObj.NumericData.Level == Convert.ToInt32(this._StartCondition[2]))
							{
								StartNotOk = false;
							}
							break;
						}
						default:
						{
							break;
						}
					}
					break;
				}
				// Code 1 compares LevelDistance with the threshold.
				case "LevelDistance" :
				{
					switch(this._StartCondition[1])
					{
						case ">":
						{
							if(TDRData.TDRAnalysisDataObj.NumericData.LevelDistance > Convert.ToInt32(this._StartCondition[2]))
							{
								StartNotOk = false;
							}
							break;
						}
						case ">=":
						{
							if(TDRData.TDRAnalysisDataObj.NumericData.LevelDistance >= Convert.ToInt32(this._StartCondition[2]))
							{
								StartNotOk = false;
							}
							break;
						}
						case "<":
						{
							if(TDRData.TDRAnalysisDataObj.NumericData.LevelDistance < Convert.ToInt32(this._StartCondition[2]))
							{
								StartNotOk = false;
							}
							break;
						}
						case "<=":
						{
							if(TDRData.TDRAnalysisDataObj.NumericData.LevelDistance <= Convert.ToInt32(this._StartCondition[2]))
							{
								StartNotOk = false;
							}
							break;
						}
						case "=":
						{
							if(TDRData.TDRAnalysisDataObj.NumericData.LevelDistance == Convert.ToInt32(this._StartCondition[2]))
							{
								StartNotOk = false;
							}
							break;
						}
						default:
						{
							break;
						}
					}
					break;
				}
				// The reference-volume and Mbss names both compare LevelConversion, so codes 8 and
				// 9 test the same value.
				case "LevelRefVol":
				case "LevelMbss":
				{
					switch(this._StartCondition[1])
					{
						case ">":
						{
							if(TDRData.TDRAnalysisDataObj.NumericData.LevelConversion > Convert.ToInt32(this._StartCondition[2]))
							{
								StartNotOk = false;
							}
							break;
						}
						case ">=":
						{
							if(TDRData.TDRAnalysisDataObj.NumericData.LevelConversion >= Convert.ToInt32(this._StartCondition[2]))
							{
								StartNotOk = false;
							}
							break;
						}
						case "<":
						{
							if(TDRData.TDRAnalysisDataObj.NumericData.LevelConversion < Convert.ToInt32(this._StartCondition[2]))
							{
								StartNotOk = false;
							}
							break;
						}
						case "<=":
						{
							if(TDRData.TDRAnalysisDataObj.NumericData.LevelConversion <= Convert.ToInt32(this._StartCondition[2]))
							{
								StartNotOk = false;
							}
							break;
						}
						case "=":
						{
							if(TDRData.TDRAnalysisDataObj.NumericData.LevelConversion == Convert.ToInt32(this._StartCondition[2]))
							{
								StartNotOk = false;
							}
							break;
						}
						default:
						{
							break;
						}
					}
					break;
				}
				// Codes 6 and 10 both compare UllageConversion.
				case "UllageRefVol":
				case "UllageMbss":
				{
					switch(this._StartCondition[1])
					{
						case ">":
						{
							if(TDRData.TDRAnalysisDataObj.NumericData.UllageConversion > Convert.ToInt32(this._StartCondition[2]))
							{
								StartNotOk = false;
							}
							break;
						}
						case ">=":
						{
							if(TDRData.TDRAnalysisDataObj.NumericData.UllageConversion >= Convert.ToInt32(this._StartCondition[2]))
							{
								StartNotOk = false;
							}
							break;
						}
						case "<":
						{
							if(TDRData.TDRAnalysisDataObj.NumericData.UllageConversion < Convert.ToInt32(this._StartCondition[2]))
							{
								StartNotOk = false;
							}
							break;
						}
						case "<=":
						{
							if(TDRData.TDRAnalysisDataObj.NumericData.UllageConversion <= Convert.ToInt32(this._StartCondition[2]))
							{
								StartNotOk = false;
							}
							break;
						}
						case "=":
						{
							if(TDRData.TDRAnalysisDataObj.NumericData.UllageConversion == Convert.ToInt32(this._StartCondition[2]))
							{
								StartNotOk = false;
							}
							break;
						}
						default:
						{
							break;
						}
					}
					break;
				}

				// Code 3 compares InterfaceDistance.
				case "InterfaceDistance":
				{
					switch(this._StartCondition[1])
					{
						case ">":
						{
							if(TDRData.TDRAnalysisDataObj.NumericData.InterfaceDistance > Convert.ToInt32(this._StartCondition[2]))
							{
								StartNotOk = false;
							}
							break;
						}
						case ">=":
						{
							if(TDRData.TDRAnalysisDataObj.NumericData.InterfaceDistance >= Convert.ToInt32(this._StartCondition[2]))
							{
								StartNotOk = false;
							}
							break;
						}
						case "<":
						{
							if(TDRData.TDRAnalysisDataObj.NumericData.InterfaceDistance < Convert.ToInt32(this._StartCondition[2]))
							{
								StartNotOk = false;
							}
							break;
						}
						case "<=":
						{
							if(TDRData.TDRAnalysisDataObj.NumericData.InterfaceDistance <= Convert.ToInt32(this._StartCondition[2]))
							{
								StartNotOk = false;
							}
							break;
						}
						case "=":
						{
							if(TDRData.TDRAnalysisDataObj.NumericData.InterfaceDistance == Convert.ToInt32(this._StartCondition[2]))
							{
								StartNotOk = false;
							}
							break;
						}
						default:
						{
							break;
						}
					}
					break;
				}
				// Code 2 compares InterfaceLevel.
				case "InterfaceLevel":
				{
					switch(this._StartCondition[1])
					{
						case ">":
						{
							if(TDRData.TDRAnalysisDataObj.NumericData.InterfaceLevel > Convert.ToInt32(this._StartCondition[2]))
							{
								StartNotOk = false;
							}
							break;
						}
						case ">=":
						{
							if(TDRData.TDRAnalysisDataObj.NumericData.InterfaceLevel >= Convert.ToInt32(this._StartCondition[2]))
							{
								StartNotOk = false;
							}
							break;
						}
						case "<":
						{
							if(TDRData.TDRAnalysisDataObj.NumericData.InterfaceLevel < Convert.ToInt32(this._StartCondition[2]))
							{
								StartNotOk = false;
							}
							break;
						}
						case "<=":
						{
							if(TDRData.TDRAnalysisDataObj.NumericData.InterfaceLevel <= Convert.ToInt32(this._StartCondition[2]))
							{
								StartNotOk = false;
							}
							break;
						}
						case "=":
						{
							if(TDRData.TDRAnalysisDataObj.NumericData.InterfaceLevel == Convert.ToInt32(this._StartCondition[2]))
							{
								StartNotOk = false;
							}
							break;
						}
						default:
						{
							break;
						}
					}
					break;
				}
				// Code 5 compares InterfaceConversion.
				case "InterfaceRefVol":
				case "InterfaceMbss":
				{
					switch(this._StartCondition[1])
					{
						case ">":
						{
							if(TDRData.TDRAnalysisDataObj.NumericData.InterfaceConversion > Convert.ToInt32(this._StartCondition[2]))
							{
								StartNotOk = false;
							}
							break;
						}
						case ">=":
						{
							if(TDRData.TDRAnalysisDataObj.NumericData.InterfaceConversion >= Convert.ToInt32(this._StartCondition[2]))
							{
								StartNotOk = false;
							}
							break;
						}
						case "<":
						{
							if(TDRData.TDRAnalysisDataObj.NumericData.InterfaceConversion < Convert.ToInt32(this._StartCondition[2]))
							{
								StartNotOk = false;
							}
							break;
						}
						case "<=":
						{
							if(TDRData.TDRAnalysisDataObj.NumericData.InterfaceConversion <= Convert.ToInt32(this._StartCondition[2]))
							{
								StartNotOk = false;
							}
							break;
						}
						case "=":
						{
							if(TDRData.TDRAnalysisDataObj.NumericData.InterfaceConversion == Convert.ToInt32(this._StartCondition[2]))
							{
								StartNotOk = false;
							}
							break;
						}
						default:
						{
							break;
						}
					}
					break;
				}
				// Code 4 compares Layer.
				case "Layer":
				{
					switch(this._StartCondition[1])
					{
						case ">":
						{
							if(TDRData.TDRAnalysisDataObj.NumericData.Layer > Convert.ToInt32(this._StartCondition[2]))
							{
								StartNotOk = false;
							}
							break;
						}
						case ">=":
						{
							if(TDRData.TDRAnalysisDataObj.NumericData.Layer >= Convert.ToInt32(this._StartCondition[2]))
							{
								StartNotOk = false;
							}
							break;
						}
						case "<":
						{
							if(TDRData.TDRAnalysisDataObj.NumericData.Layer < Convert.ToInt32(this._StartCondition[2]))
							{
								StartNotOk = false;
							}
							break;
						}
						case "<=":
						{
							if(TDRData.TDRAnalysisDataObj.NumericData.Layer <= Convert.ToInt32(this._StartCondition[2]))
							{
								StartNotOk = false;
							}
							break;
						}
						case "=":
						{
							if(TDRData.TDRAnalysisDataObj.NumericData.Layer == Convert.ToInt32(this._StartCondition[2]))
							{
								StartNotOk = false;
							}
							break;
						}
						default:
						{
							break;
						}
					}
					break;
				}
				// Code 7 compares LayerConversion.
				case "LayerRefVol":
				case "LayerMbss":
				{
					switch(this._StartCondition[1])
					{
						case ">":
						{
							if(TDRData.TDRAnalysisDataObj.NumericData.LayerConversion > Convert.ToInt32(this._StartCondition[2]))
							{
								StartNotOk = false;
							}
							break;
						}
						case ">=":
						{
							if(TDRData.TDRAnalysisDataObj.NumericData.LayerConversion >= Convert.ToInt32(this._StartCondition[2]))
							{
								StartNotOk = false;
							}
							break;
						}
						case "<":
						{
							if(TDRData.TDRAnalysisDataObj.NumericData.LayerConversion < Convert.ToInt32(this._StartCondition[2]))
							{
								StartNotOk = false;
							}
							break;
						}
						case "<=":
						{
							if(TDRData.TDRAnalysisDataObj.NumericData.LayerConversion <= Convert.ToInt32(this._StartCondition[2]))
							{
								StartNotOk = false;
							}
							break;
						}
						case "=":
						{
							if(TDRData.TDRAnalysisDataObj.NumericData.LayerConversion == Convert.ToInt32(this._StartCondition[2]))
							{
								StartNotOk = false;
							}
							break;
						}
						default:
						{
							break;
						}
					}
					break;
				}
				default:
				{
					break;
				}
			}
			// With "And", a false first part ends the method. With "And", or with "Or" after a
			// false first part, the result is the second part's alone. With "Or" after a true
			// first part, the second part is skipped and the start goes ahead. Any other word in
			// [3] keeps the first part's result. For example, {"0", ">", "500", "Or", "2", "<",
			// "100"} with Level 450 and InterfaceLevel 80 has a false first part and a true second
			// part, so recording starts.
			if(this._StartCondition.Length == 7)
			{
				if(_StartCondition[3] == "And")
				{
					if(StartNotOk)
					{
						return;
					}
				}
				if(_StartCondition[3] == "And" || (_StartCondition[3] == "Or" && StartNotOk))
				{
					// The flag is reset so the second part's comparison alone decides the result.
					StartNotOk = true;
					// The same index rule as for [0] applies, and the cases below compare the same
					// fields as the first switch, using [5] and [6] in place of [1] and [2].
					string Condition = _MeasuredValueNames[Convert.ToInt32(this._StartCondition[4])];
					switch(Condition)
					{
						case "Level" :
						{
							switch(this._StartCondition[5])
							{
								case ">":
								{
									if(TDRData.TDRAnalysisDataObj.NumericData.Level > Convert.ToInt32(this._StartCondition[6]))
									{
										StartNotOk = false;
									}
									break;
								}
								case ">=":
								{
									if(TDRData.TDRAnalysisDataObj.NumericData.Level >= Convert.ToInt32(this._StartCondition[6]))
									{
										StartNotOk = false;
									}
									break;
								}
								case "<":
								{
									if(TDRData.TDRAnalysisDataObj.NumericData.Level < Convert.ToInt32(this._StartCondition[6]))
									{
										StartNotOk = false;
									}
									break;
								}
								case "<=":
								{
									if(TDRData.TDRAnalysisDataObj.NumericData.Level <= Convert.ToInt32(this._StartCondition[6]))
									{
										StartNotOk = false;
									}
									break;
								}
								case "=":
								{
									if(TDRData.TDRAnalysisDataObj.NumericData.Level == Convert.ToInt32(this._StartCondition[6]))
									{
										StartNotOk = false;
									}
									break;
								}
								default:
								{
									break;
								}
							}
							break;
						}
						case "LevelDistance" :
						{
							switch(this._StartCondition[5])
							{
								case ">":
								{
									if(TDRData.TDRAnalysisDataObj.NumericData.LevelDistance > Convert.ToInt32(this._StartCondition[6]))
									{
										StartNotOk = false;
									}
									break;
								}
								case ">=":
								{
									if(TDRData.TDRAnalysisDataObj.NumericData.LevelDistance >= Convert.ToInt32(this._StartCondition[6]))
									{
										StartNotOk = false;
									}
									break;
								}
								case "<":
								{
									if(TDRData.TDRAnalysisDataObj.NumericData.LevelDistance < Convert.ToInt32(this._StartCondition[6]))
									{
										StartNotOk = false;
									}
									break;
								}
								case "<=":
								{
									if(TDRData.TDRAnalysisDataObj.NumericData.LevelDistance <= Convert.ToInt32(this._StartCondition[6]))
									{
										StartNotOk = false;
									}
									break;
								}
								case "=":
								{
									if(TDRData.TDRAnalysisDataObj.NumericData.LevelDistance == Convert.ToInt32(this._StartCondition[6]))
									{
										StartNotOk = false;
									}
									break;
								}
								default:
								{
									break;
								}
							}
							break;
						}
						case "LevelRefVol":
						case "LevelMbss":
						{
							switch(this._StartCondition[5])
							{
								case ">":
								{
									if(TDRData.TDRAnalysisDataObj.NumericData.LevelConversion > Convert.ToInt32(this._StartCondition[6]))
									{
										StartNotOk = false;
									}
									break;
								}
								case ">=":
								{
									if(TDRData.TDRAnalysisDataObj.NumericData.LevelConversion >= Convert.ToInt32(this._StartCondition[6]))
									{
										StartNotOk = false;
									}
									break;
								}
								case "<":
								{
									if(TDRData.TDRAnalysisDataObj.NumericData.LevelConversion < Convert.ToInt32(this._StartCondition[6]))
									{
										StartNotOk = false;
									}
									break;
								}
								case "<=":
								{
									if(TDRData.TDRAnalysisDataObj.NumericData.LevelConversion <= Convert.ToInt32(this._StartCondition[6]))
									{
										StartNotOk = false;
									}
									break;
								}
								case "=":
								{
									if(TDRData.TDRAnalysisDataObj.NumericData.LevelConversion == Convert.ToInt32(this._StartCondition[6]))
									{
										StartNotOk = false;
									}
									break;
								}
								default:
								{
									break;
								}
							}
							break;
						}
						case "UllageRefVol":
						case "UllageMbss":
						{
							switch(this._StartCondition[5])
							{
								case ">":
								{
									if(TDRData.TDRAnalysisDataObj.NumericData.UllageConversion > Convert.ToInt32(this._StartCondition[6]))
									{
										StartNotOk = false;
									}
									break;
								}
								case ">=":
								{
									if(TDRData.TDRAnalysisDataObj.NumericData.UllageConversion >= Convert.ToInt32(this._StartCondition[6]))
									{
										StartNotOk = false;
									}
									break;
								}
								case "<":
								{
									if(TDRData.TDRAnalysisDataObj.NumericData.UllageConversion < Convert.ToInt32(this._StartCondition[6]))
									{
										StartNotOk = false;
									}
									break;
								}
								case "<=":
								{
									if(TDRData.TDRAnalysisDataObj.NumericData.UllageConversion <= Convert.ToInt32(this._StartCondition[6]))
									{
										StartNotOk = false;
									}
									break;
								}
								case "=":
								{
									if(TDRData.TDRAnalysisDataObj.NumericData.UllageConversion == Convert.ToInt32(this._StartCondition[6]))
									{
										StartNotOk = false;
									}
									break;
								}
								default:
								{
									break;
								}
							}
							break;
						}

						case "InterfaceDistance":
						{
							switch(this._StartCondition[5])
							{
								case ">":
								{
									if(TDRData.TDRAnalysisDataObj.NumericData.InterfaceDistance > Convert.ToInt32(this._StartCondition[6]))
									{
										StartNotOk = false;
									}
									break;
								}
								case ">=":
								{
									if(TDRData.TDRAnalysisDataObj.NumericData.InterfaceDistance >= Convert.ToInt32(this._StartCondition[6]))
									{
										StartNotOk = false;
									}
									break;
								}
								case "<":
								{
									if(TDRData.TDRAnalysisDataObj.NumericData.InterfaceDistance < Convert.ToInt32(this._StartCondition[6]))
									{
										StartNotOk = false;
									}
									break;
								}
								case "<=":
								{
									if(TDRData.TDRAnalysisDataObj.NumericData.InterfaceDistance <= Convert.ToInt32(this._StartCondition[6]))
									{
										StartNotOk = false;
									}
									break;
								}
								case "=":
								{
									if(TDRData.TDRAnalysisDataObj.NumericData.InterfaceDistance == Convert.ToInt32(this._StartCondition[6]))
									{
										StartNotOk = false;
									}
									break;
								}
								default:
								{
									break;
								}
							}
							break;
						}
						case "Layer":
						{
							switch(this._StartCondition[5])
							{
								case ">":
								{
									if(TDRData.TDRAnalysisDataObj.NumericData.Layer > Convert.ToInt32(this._StartCondition[6]))
									{
										StartNotOk = false;
									}
									break;
								}
								case ">=":
								{
									if(TDRData.TDRAnalysisDataObj.NumericData.Layer >= Convert.ToInt32(this._StartCondition[6]))
									{
										StartNotOk = false;
									}
									break;
								}
								case "<":
								{
									if(TDRData.TDRAnalysisDataObj.NumericData.Layer < Convert.ToInt32(this._StartCondition[6]))
									{
										StartNotOk = false;
									}
									break;
								}
								case "<=":
								{
									if(TDRData.TDRAnalysisDataObj.NumericData.Layer <= Convert.ToInt32(this._StartCondition[6]))
									{
										StartNotOk = false;
									}
									break;
								}
								case "=":
								{
									if(TDRData.TDRAnalysisDataObj.NumericData.Layer == Convert.ToInt32(this._StartCondition[6]))
									{
										StartNotOk = false;
									}
									break;
								}
								default:
								{
									break;
								}
							}
							break;
						}

						case "InterfaceLevel":
						{
							switch(this._StartCondition[5])
							{
								case ">":
								{
									if(TDRData.TDRAnalysisDataObj.NumericData.InterfaceLevel > Convert.ToInt32(this._StartCondition[6]))
									{
										StartNotOk = false;
									}
									break;
								}
								case ">=":
								{
									if(TDRData.TDRAnalysisDataObj.NumericData.InterfaceLevel >= Convert.ToInt32(this._StartCondition[6]))
									{
										StartNotOk = false;
									}
									break;
								}
								case "<":
								{
									if(TDRData.TDRAnalysisDataObj.NumericData.InterfaceLevel < Convert.ToInt32(this._StartCondition[6]))
									{
										StartNotOk = false;
									}
									break;
								}
								case "<=":
								{
									if(TDRData.TDRAnalysisDataObj.NumericData.InterfaceLevel <= Convert.ToInt32(this._StartCondition[6]))
									{
										StartNotOk = false;
									}
									break;
								}
								case "=":
								{
									if(TDRData.TDRAnalysisDataObj.NumericData.InterfaceLevel == Convert.ToInt32(this._StartCondition[6]))
									{
										StartNotOk = false;
									}
									break;
								}
								default:
								{
									break;
								}
							}
							break;
						}
						case "InterfaceRefVol":
						case "InterfaceMbss":
						{
							switch(this._StartCondition[5])
							{
								case ">":
								{
									if(TDRData.TDRAnalysisDataObj.NumericData.InterfaceConversion > Convert.ToInt32(this._StartCondition[6]))
									{
										StartNotOk = false;
									}
									break;
								}
								case ">=":
								{
									if(TDRData.TDRAnalysisDataObj.NumericData.InterfaceConversion >= Convert.ToInt32(this._StartCondition[6]))
									{
										StartNotOk = false;
									}
									break;
								}
								case "<":
								{
									if(TDRData.TDRAnalysisDataObj.NumericData.InterfaceConversion < Convert.ToInt32(this._StartCondition[6]))
									{
										StartNotOk = false;
									}
									break;
								}
								case "<=":
								{
									if(TDRData.TDRAnalysisDataObj.NumericData.InterfaceConversion <= Convert.ToInt32(this._StartCondition[6]))
									{
										StartNotOk = false;
									}
									break;
								}
								case "=":
								{
									if(TDRData.TDRAnalysisDataObj.NumericData.InterfaceConversion == Convert.ToInt32(this._StartCondition[6]))
									{
										StartNotOk = false;
									}
									break;
								}
								default:
								{
									break;
								}
							}
							break;
						}
						case "LayerRefVol":
						case "LayerMbss":
						{
							switch(this._StartCondition[5])
							{
								case ">":
								{
									if(TDRData.TDRAnalysisDataObj.NumericData.LayerConversion > Convert.ToInt32(this._StartCondition[6]))
									{
										StartNotOk = false;
									}
									break;
								}
								case ">=":
								{
									if(TDRData.TDRAnalysisDataObj.NumericData.LayerConversion >= Convert.ToInt32(this._StartCondition[6]))
									{
										StartNotOk = false;
									}
									break;
								}
								case "<":
								{
									if(TDRData.TDRAnalysisDataObj.NumericData.LayerConversion < Convert.ToInt32(this._StartCondition[6]))
									{
										StartNotOk = false;
									}
									break;
								}
								case "<=":
								{
									if(TDRData.TDRAnalysisDataObj.NumericData.LayerConversion <= Convert.ToInt32(this._StartCondition[6]))
									{
										StartNotOk = false;
									}
									break;
								}
								case "=":
								{
									if(TDRData.TDRAnalysisDataObj.NumericData.LayerConversion == Convert.ToInt32(this._StartCondition[6]))
									{
										StartNotOk = false;
									}
									break;
								}
								default:
								{
									break;
								}
							}
							break;
						}
						default:
						{
							break;
						}
					}
				}
			}
			// On success, IsEnabled is set and the graph manager, if any, is told recording is on.
			// The end timer is armed once when an end delay was given. The condition is cleared so
			// later blocks skip evaluation.
			if(StartNotOk)
			{
				return;
			}
			else
			{
				this.IsEnabled = true;
				if(((MainDTM)this.mainDTMObj).mdiGraphMgr != null)
				{
					((MainDTM)this.mainDTMObj).mdiGraphMgr.IsRecordingOn = true;
				}
				// An _EndAfter of -1 leaves the end timer unarmed, so recording continues until
				// something else ends it.
				if(this._EndAfter != -1)
				{
					this._EndRecordingTimer.Change(this._EndAfter, 0);
				}
				this._StartCondition = null;
				// This resets the stored delay, so a later condition without its own end delay
				// cannot reuse this one.
				this._EndAfter = -1;
			}
		}
		#endregion Protected Methods
	}
}
