/*
 * Plays back a recording file made of typed, length-prefixed records. An indexing pass notes where
 * each configuration, data block and oscilloscope block starts, and later reads seek straight to
 * those positions. ConstructRecFileHashTables must run first, because the block readers,
 * UpdateGlobalConfigData and SplitRecordFile all use the lists and hashtables it fills and need
 * currentConfigIndex to be set. Before a data block is decoded, the configuration in force for it
 * is loaded into the shared ConfigData object; the block then goes through TDRComputations.
 * SplitRecordFile copies a range of blocks into a new file, with the header and the matching
 * configuration in front.
 */
namespace SELTEVAN
{
    using System;
    using System.Collections;
    using System.IO;
    using System.Text;
    using System.Windows.Forms;
    using com.obdavio.dtmgen.csguilib;
    using com.obdavio.dtmgen.CyclicRefresh;
    using com.obdavio.dtmgen.DTMOm;

    public class DTMPlayer : Player
    {
        /// <summary>
        /// Filled with 'E' records during indexing. Unlike the other collections, it is not
        /// recreated when indexing runs again.
        /// </summary>
        protected ArrayList devErrorList = new ArrayList();
        /// <summary>
        /// Index into configIdList and configDataPositionList of the configuration now loaded in
        /// globalConfigData. It is -1 until the first 'C' record is parsed, and
        /// UpdateGlobalConfigData cannot run while it is -1.
        /// </summary>
        protected int currentConfigIndex = -1;
        protected ConfigData globalConfigData = null;
        /// <summary>
        /// Scratch buffer for the 4-byte block id read at the start of 'D' and 'O' payloads.
        /// </summary>
        protected byte[] dbIdByteArray = null;
        /// <summary>
        /// Maps block id to the stream position just after that record's type byte, where its
        /// length field starts. ReadByteArrayFromFile expects to be positioned there.
        /// </summary>
        protected Hashtable dBlockHashTbl = null;
        protected RecordFileHeader _RecFileHeader = null;
        /// <summary>
        /// Covers only the 'O' records: the same ids and positions as dBlockHashTbl, for the blocks
        /// that carry oscilloscope data.
        /// </summary>
        protected Hashtable oscHashTbl = null;
        /// <summary>
        /// Two-byte scratch buffer for record lengths. It is shared by every read, so reads must
        /// not overlap.
        /// </summary>
        protected byte[] recLengthByteArray = null;
        protected bool IsM16VerSet = false;
        protected TDRComputations computations = null;
        /// <summary>
        /// Kept parallel to configIdList: entry i is the length-field position of the i-th 'C'
        /// record.
        /// </summary>
        protected ArrayList configDataPositionList = null;
        /// <summary>
        /// Entry i is the id of the last data block read before the i-th 'C' record, or 0 if none
        /// came before it. That configuration applies to blocks with larger ids.
        /// </summary>
        protected ArrayList configIdList = null;
        protected ArrayList _UserComments = null;

        public DTMPlayer(MainDTMBase mainDTMObjParam) : base(mainDTMObjParam)
        {
            // The ConfigData object comes from the application-wide data manager. Loading a
            // configuration here therefore changes what the rest of the application sees.
            this.globalConfigData = (ConfigData) this.mainDTMObj.GlobalAppDataMngr.getAppObject("ConfigData");
            this.recLengthByteArray = new byte[2];
            this.dbIdByteArray = new byte[4];
            this.computations = new TDRComputations(this.mainDTMObj);
        }

        /// <summary>
        /// Scans the whole file once, record by record. Each record is a type byte, a ushort length
        /// and a payload of that length. Returns false if any exception is thrown, if the header or
        /// a configuration cannot be read, or if no header or no configuration was found.
        /// </summary>
        protected override bool ConstructRecFileHashTables()
        {
            this.configDataPositionList = new ArrayList();
            this.configIdList = new ArrayList();
            this.oscHashTbl = new Hashtable();
            this.dBlockHashTbl = new Hashtable();
            this._UserComments = new ArrayList();
            ushort num = 0;
            int num2 = -1;
            char ch = '\0';
            // Holds the id of the most recent data block. It is used as the id of each following
            // configuration and, at the end, as the last block id.
            int key = 0;
            long position = -1L;
            bool flag = true;
            this.recordFileStream.Position = 0L;
            DeviceError var_DeviceError = null;
            byte[] buffer = null;
            bool flag2 = false;
            try
            {
                while (!flag2)
                {
                    num2 = this.recordFileStream.ReadByte();
                    if (num2 == -1)
                    {
                        flag2 = true;
                        continue;
                    }
                    ch = Convert.ToChar((byte) num2);
                    // Remembered so the next record can be found at position + 2 + length, whether
                    // or not this case read the payload.
                    position = this.recordFileStream.Position;
                    if (this.recordFileStream.Read(this.recLengthByteArray, 0, this.recLengthByteArray.Length) < this.recLengthByteArray.Length)
                    {
                        flag2 = true;
                        continue;
                    }
                    num = BitConverter.ToUInt16(this.recLengthByteArray, 0);
                    switch (ch)
                    {
                        case 'H':
                            buffer = new byte[num];
                            if (this.recordFileStream.Read(buffer, 0, buffer.Length) < buffer.Length)
                            {
                                return false;
                            }
                            this._RecFileHeader = new RecordFileHeader(buffer);
                            break;

                        case 'C':
                            // A configuration that comes before the header makes the whole file
                            // invalid.
                            if (this._RecFileHeader == null)
                            {
                                return false;
                            }
                            this.configDataPositionList.Add(position);
                            this.configIdList.Add(key);
                            // Only the first configuration is parsed during indexing. Later ones
                            // are only indexed and are loaded on demand by UpdateGlobalConfigData.
                            if (this.currentConfigIndex == -1)
                            {
                                buffer = new byte[num];
                                if (this.recordFileStream.Read(buffer, 0, buffer.Length) < buffer.Length)
                                {
                                    return false;
                                }
                                this.SetToProgramDefaults(this.globalConfigData);
                                this.globalConfigData.PopulateFromByteArray(buffer, 0);
                                GlobalVar.Current_ProbeType = this.globalConfigData.SP_ProbeType_var.GuiVal;
                                GlobalVar.AppSetup_ProbeType = this.globalConfigData.SP_ProbeType_var.GuiVal;
                                GlobalVar.IsProbeChanged = false;
                                this.currentConfigIndex = 0;
                            }
                            break;

                        case 'D':
                        case 'O':
                            // Only the id is read here. The rest of the block is skipped by the
                            // seek at the bottom of the loop.
                            if (this.recordFileStream.Read(this.dbIdByteArray, 0, 4) < 4)
                            {
                                flag2 = true;
                                continue;
                            }
                            key = BitConverter.ToInt32(this.dbIdByteArray, 0);
                            // Hashtable.Add throws on a repeated id. The catch below turns that
                            // into a failed load.
                            this.dBlockHashTbl.Add(key, position);
                            if (ch == 'O')
                            {
                                this.oscHashTbl.Add(key, position);
                            }
                            if (flag)
                            {
                                this.firstDataBlockId = key;
                                flag = false;
                            }
                            break;

                        case 'U':
                            buffer = new byte[num];
                            if (this.recordFileStream.Read(buffer, 0, buffer.Length) < buffer.Length)
                            {
                                flag2 = true;
                                continue;
                            }
                            UserComment item = new UserComment();
                            item.PopulateFromByteArray(buffer);
                            this._UserComments.Add(item);
                            break;

                        case 'E':
                            buffer = new byte[num];
                            if (this.recordFileStream.Read(buffer, 0, buffer.Length) < buffer.Length)
                            {
                                flag2 = true;
                                continue;
                            }
                            var_DeviceError = new DeviceError();
                            var_DeviceError.PopulateFromByteArray(buffer);
                            this.devErrorList.Add(var_DeviceError);
                            break;

                        case 'F':
                        case 'G':
                            break;

                        default:
                            break;
                    }
                    // Skips to the next type byte. For example, a record whose length field starts
                    // at 10 and has length 300 puts the next record at 312.
                    this.recordFileStream.Position = position + 2L + num;
                }
            }
            catch
            {
                return false;
            }
            if ((this._RecFileHeader == null) || (this.configDataPositionList.Count == 0))
            {
                return false;
            }
            // If the file holds no data block, this stays 0.
            this.lastDataBlockId = key;
            return true;
        }

        /// <summary>
        /// The stream must be at a record's length field. Returns the payload, or null on a short
        /// read, and leaves the stream just after the payload.
        /// </summary>
        private byte[] ReadByteArrayFromFile()
        {
            if (this.recordFileStream.Read(this.recLengthByteArray, 0, this.recLengthByteArray.Length) < this.recLengthByteArray.Length)
            {
                return null;
            }
            ushort num = BitConverter.ToUInt16(this.recLengthByteArray, 0);
            byte[] buffer = new byte[num];
            if (this.recordFileStream.Read(buffer, 0, buffer.Length) < buffer.Length)
            {
                return null;
            }
            return buffer;
        }

        public bool ChkM16VerForErrorWarnings(ConfigData ConfigDataObj)
        {
            string[] strArray = ConfigDataObj.MainCPU_Active_FirmwareVer_var.ScreenVal.Split(new char[] { '.' });
            return ((Convert.ToInt16(strArray[2]) == 2) && (Convert.ToInt16(strArray[3]) >= 0x3f)) || (Convert.ToInt16(strArray[2]) > 2);
        }


        /// <summary>
        /// Writes a header, one configuration and then the raw bytes from block FromDataBlock up to
        /// block ToDataBlock + 1. Any 'C', 'U' or 'E' records between them are copied unchanged.
        /// The stream is closed by the finally block on every path once it has been opened.
        /// </summary>
        public SplitStatus SplitRecordFile(string NewFileName, int FromDataBlock, int ToDataBlock)
        {
            FileStream stream2 = null;
            try
            {
                // CreateNew fails if the file already exists. Any failure to open is reported as
                // ERROR_FILE_EXISTS.
                stream2 = new FileStream(NewFileName, FileMode.CreateNew, FileAccess.Write, FileShare.None);
            }
            catch
            {
                return SplitStatus.ERROR_FILE_EXISTS;
            }
            try
            {
                stream2.WriteByte(Convert.ToByte('H'));
                byte[] buffer = this._RecFileHeader.ToByteArray();
                byte[] bytes = BitConverter.GetBytes((ushort) buffer.Length);
                stream2.Write(bytes, 0, bytes.Length);
                stream2.Write(buffer, 0, buffer.Length);
                // Picks the last configuration whose id is below FromDataBlock, because that is
                // the one in force for that block. With ids [0, 40, 90]: From 50 picks index 1,
                // and From 40 picks index 0. An index of -1 is clamped to 0.
                int index = this.configIdList.Count - 1;
                for (int i = 0; i < this.configIdList.Count; i++)
                {
                    if (((int) this.configIdList[i]) >= FromDataBlock)
                    {
                        index = i - 1;
                        break;
                    }
                }
                if (index < 0)
                {
                    index = 0;
                }
                this.recordFileStream.Position = (long) this.configDataPositionList[index];
                buffer = this.ReadByteArrayFromFile();
                if (buffer == null)
                {
                    return SplitStatus.ERROR_FILE_READ;
                }
                stream2.WriteByte(Convert.ToByte('C'));
                bytes = BitConverter.GetBytes((ushort) buffer.Length);
                stream2.Write(bytes, 0, bytes.Length);
                stream2.Write(buffer, 0, buffer.Length);
                // Stored positions are one byte past the type byte, so subtracting 1 makes the
                // copy start with the 'D' or 'O' byte.
                this.recordFileStream.Position = ((long) this.dBlockHashTbl[FromDataBlock]) - 1L;
                int num4 = 0;
                try
                {
                    // Ends just before the type byte of block ToDataBlock + 1. If that id is not
                    // indexed, the null lookup fails to unbox and the copy runs to the end of the
                    // file.
                    num4 = (int) ((((long) this.dBlockHashTbl[ToDataBlock + 1]) - this.recordFileStream.Position) - 1L);
                }
                catch
                {
                    num4 = (int) (this.recordFileStream.Length - this.recordFileStream.Position);
                }
                buffer = new byte[num4];
                if (this.recordFileStream.Read(buffer, 0, buffer.Length) < buffer.Length)
                {
                    return SplitStatus.ERROR_FILE_READ;
                }
                stream2.Write(buffer, 0, buffer.Length);
            }
            catch
            {
                return SplitStatus.ERROR_FILE_WRITE;
            }
            finally
            {
                stream2.Close();
            }
            return SplitStatus.SUCCESS;
        }
      
        /// <summary>
        /// Called before each configuration is populated, so any of these fields that the payload
        /// does not set keep these placeholders instead of values from an earlier configuration.
        /// </summary>
        public void SetToProgramDefaults(ConfigData ConfigDataObj)
        {
            ConfigDataObj.MainCPU_Active_FirmwareVer_var.GuiVal = "00.00.00.00";
            ConfigDataObj.CompCPU_ActiveFirmwareVer_var.GuiVal = "00.00.00.00";
            ConfigDataObj.JaldetoOrderNumber_var.GuiVal = "ORDER_NO_ORDER_NO12";
            ConfigDataObj.ServiceNumber_var.GuiVal = "SERVICE_NOSERVICE_NO";
            ConfigDataObj.V_Number_var.GuiVal = "VERSION_NO_VERSION_NO_VERSION_NO";
        }

        /// <summary>
        /// Loads the configuration for the block, then decodes and computes the block. If the block
        /// has no oscilloscope data, it also fills the history objects from the nearest earlier 'O'
        /// block and from the configuration for dataBlockId.
        /// </summary>
        protected override bool ReadDataBlockFromRecordFile(int dataBlockId)
        {
            int num;
            if (!this.UpdateGlobalConfigData(dataBlockId))
            {
                return false;
            }
            this.recordFileStream.Position = (long) this.dBlockHashTbl[dataBlockId];
            byte[] buffer = this.ReadByteArrayFromFile();
            if (buffer == null)
            {
                return false;
            }
            this.currentDataBlock = new DTMDataBlock();
            this.currentDataBlock.PopulateFromByteArray(buffer, 0);
            this.computations.ComputeData((DTMDataBlock) this.currentDataBlock);
            if (((DTMDataBlock) this.currentDataBlock).OscilloscopeDataObj != null)
            {
                return true;
            }
            // These are local references. A history object created here is filled but not stored
            // back on the main object.
            DTMDataBlock oscilloscopeHistory = ((MainDTM) this.mainDTMObj).oscilloscopeHistory;
            ConfigData configHistory = ((MainDTM) this.mainDTMObj).configHistory;
            if (oscilloscopeHistory == null)
            {
                oscilloscopeHistory = new DTMDataBlock();
            }
            if (configHistory == null)
            {
                configHistory = new ConfigData((MainDTM) this.mainDTMObj, false);
            }
            object obj2 = null;
            // Searches down to id 1; id 0 is never checked. For example, with 'O' blocks at 12 and
            // 30, reading block 35 finds 30.
            for (num = dataBlockId - 1; num > 0; num--)
            {
                obj2 = this.oscHashTbl[num];
                if (obj2 != null)
                {
                    this.recordFileStream.Position = (long) obj2;
                    buffer = this.ReadByteArrayFromFile();
                    if (buffer == null)
                    {
                        oscilloscopeHistory = null;
                        configHistory = null;
                        return false;
                    }
                    oscilloscopeHistory.PopulateFromByteArray(buffer, 0);
                    break;
                }
            }
            // No earlier oscilloscope block exists, which is still treated as success.
            if (obj2 == null)
            {
                oscilloscopeHistory = null;
                configHistory = null;
                return true;
            }
            // The first configuration with an id above dataBlockId ends the search, and the one
            // before it is used. If that is index 0, there is no earlier configuration and the
            // method fails.
            int num2 = this.configIdList.Count - 1;
            for (int i = 0; i < this.configIdList.Count; i++)
            {
                if (((int) this.configIdList[i]) > dataBlockId)
                {
                    num2 = i - 1;
                    break;
                }
            }
            if (num2 == -1)
            {
                return false;
            }
            this.recordFileStream.Position = (long) this.configDataPositionList[num2];
            buffer = this.ReadByteArrayFromFile();
            if (buffer == null)
            {
                oscilloscopeHistory = null;
                configHistory = null;
                return false;
            }
            configHistory.PopulateFromByteArray(buffer, 0);
            return true;
        }

        /// <summary>
        /// A configuration at index c covers block ids in the range (configIdList[c],
        /// configIdList[c+1]]. A block whose id equals a configuration's id was recorded before
        /// that configuration. Reloads globalConfigData only when the block is outside the current
        /// range, and moves the stream position.
        /// </summary>
        public bool UpdateGlobalConfigData(int dataBlockId)
        {
            int num = -1;
            // Still inside the current range, so nothing is read.
            if ((dataBlockId > ((int) this.configIdList[this.currentConfigIndex])) && ((this.currentConfigIndex + 1 == this.configIdList.Count) || (dataBlockId <= ((int) this.configIdList[this.currentConfigIndex + 1]))))
            {
                return true;
            }
            // Fast path for moving forward one configuration. With ids [0, 40, 90] and index 0,
            // block 50 loads index 1, while block 100 falls through to the search.
            if ((this.currentConfigIndex + 1 != this.configIdList.Count) && ((dataBlockId > ((int) this.configIdList[this.currentConfigIndex + 1])) && ((this.currentConfigIndex + 2 == this.configIdList.Count) || (dataBlockId <= ((int) this.configIdList[this.currentConfigIndex + 2])))))
            {
                num = this.currentConfigIndex + 1;
                this.recordFileStream.Position = (long) this.configDataPositionList[num];
            }
            else
            {
                // Finds the first configuration at or above the block id and uses the one before
                // it. If there is none, or the match is at index 0, the last configuration is
                // used; with ids [0, 40, 90], block 95 gives index 2.
                for (int i = 0; i < this.configIdList.Count; i++)
                {
                    if (((int) this.configIdList[i]) >= dataBlockId)
                    {
                        num = i - 1;
                        break;
                    }
                }
                if (num < 0)
                {
                    num = this.configIdList.Count - 1;
                }
                if (num < 0)
                {
                    return false;
                }
                this.recordFileStream.Position = (long) this.configDataPositionList[num];
            }
            byte[] buffer = this.ReadByteArrayFromFile();
            if (buffer == null)
            {
                return false;
            }
            // Defaults are restored first so fields the new payload leaves unset do not carry over
            // from the previous configuration.
            this.SetToProgramDefaults(this.globalConfigData);
            this.globalConfigData.PopulateFromByteArray(buffer, 0);
            // Updated only after a successful read, so a failed read leaves the index matching the
            // configuration still loaded.
            this.currentConfigIndex = num;
            return true;
        }

        /// <summary>
        /// Steps to currentDataBlock.Id + 1. Unlike ReadDataBlockFromRecordFile, it does no
        /// oscilloscope-history lookup. Any exception gives false, for example when there is no
        /// current block or the next id was never indexed.
        /// </summary>
        protected override bool ReadNextDataBlockFromRecordFile()
        {
            int dataBlockId = 0;
            try
            {
                if (this.currentDataBlock.Id == this.lastDataBlockId)
                {
                    return false;
                }
                // Assumes consecutive ids. A missing id makes the hashtable lookup return null,
                // and the unboxing cast then throws.
                dataBlockId = this.currentDataBlock.Id + 1;
                if (!this.UpdateGlobalConfigData(dataBlockId))
                {
                    return false;
                }
                this.recordFileStream.Position = (long) this.dBlockHashTbl[dataBlockId];
                byte[] buffer = this.ReadByteArrayFromFile();
                if (buffer == null)
                {
                    return false;
                }
                this.currentDataBlock = new DTMDataBlock();
                this.currentDataBlock.PopulateFromByteArray(buffer, 0);
                this.computations.ComputeData((DTMDataBlock) this.currentDataBlock);
            }
            catch
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Results of SplitRecordFile.
        /// </summary>
        public enum SplitStatus
        {
            SUCCESS,
            ERROR_FILE_EXISTS,
            ERROR_FILE_READ,
            ERROR_FILE_WRITE
        }

        /// <summary>
        /// Null until indexing has read an 'H' record.
        /// </summary>
        public RecordFileHeader RecFileHeader
        {
            get
            {
                return this._RecFileHeader;
            }
        }

        /// <summary>
        /// Null until ConstructRecFileHashTables runs. The list is rebuilt on each run.
        /// </summary>
        public ArrayList UserComments
        {
            get
            {
                return this._UserComments;
            }
        }
    }
}
