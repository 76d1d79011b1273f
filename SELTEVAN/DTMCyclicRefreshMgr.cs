/*
 * Reads cyclic measurement blocks from a HART device and hands each one to TDRComputations.
 * GetNextDataBlock holds the communicator's SyncCmdsMutext for the whole cycle and first calls
 * GetAnalysisData, a bulk read through the cmd_161 start/actual/terminate commands. On every
 * RefreshAfter-th block, and only when the oscilloscope bit is set, it then calls
 * GetOscilloscopeData, which runs 176, polls 177, bulk-reads 178 and may read 170. The snapshot
 * from 170 is cached in FirstSnapshot and reused while the global bIsSnapshotRead flag stays set.
 * ChkM16VerForErrorWarnings separately checks a firmware version string against a threshold.
 */
using System;
using System.Collections;
using com.obdavio.dtmgen.CyclicRefresh;
using com.obdavio.dtmgen.DTMCommunicator;
using com.obdavio.dtmgen.DTMOm;
using com.obdavio.dtmgen.DTMUtil;
using com.obdavio.dtmgen.csguilib;
using System.Threading;

namespace SELTEVAN
{
    /// <summary>
    /// Each call to GetNextDataBlock yields at most one block, and the id only advances when a
    /// block is built and computed.
    /// </summary>
    public class DTMCyclicRefreshMgr : CyclicRefreshMgr
    {
        /// <summary>
        /// 59 is 0x3B, so the default has both the pulse-info bit (0x02) and the oscilloscope bit
        /// (0x08) set.
        /// </summary>
        public const byte CATEGORY_BYTE_DEFAULT = 59;
        public const byte CATEGORY_MASK_PULSEINFO = 0x02;
        public const byte CATEGORY_MASK_OSCILLOSCOPE = 0x08;

        /// <summary>
        /// Per-send retry count given to cmd_177 on each poll.
        /// </summary>
        private const int NUM_COMMAND_RETRIES = 10;
        /// <summary>
        /// Used both as cmd_176's retry count and as the number of full oscilloscope read attempts.
        /// </summary>
        private const int NUM_COMMAND_RETRIES_NON_BULK = 6;

        /// <summary>
        /// Number of consecutive 177 polls without progress that ends the polling for the current
        /// attempt.
        /// </summary>
        private const int MAX_177_TOLERANCE = 8;


        byte _CategoryByte;
        protected TDRComputations computations = null;

        protected int dataBlockId = 0;

        protected ConfigData _GlobalConfigData = null;
        protected bool IsM16VerSet = false;
        /// <summary>
        /// Per-instance cache of the first snapshot read by command 170, reused while
        /// GlobalData.bIsSnapshotRead is true.
        /// </summary>
        private FM_SnapshotData FirstSnapshot = null;
        public DTMCyclicRefreshMgr(MainDTMBase mainDTMObjParam)
            : base(mainDTMObjParam)
        {
            // The base constructor runs first, so mainDTMObj is already set when TDRComputations
            // receives it.
            computations = new TDRComputations(mainDTMObj);
            _GlobalConfigData = (ConfigData)mainDTMObjParam.GlobalAppDataMngr.getAppObject("ConfigData");
        }
        /// <summary>
        /// Maps a data block id to the category byte that was set after that block, so the history
        /// of category changes can be lined up with blocks.
        /// </summary>
        protected Hashtable _CategoryHashTbl = new Hashtable(2);
        public byte CategoryByte
        {
            get
            {
                return _CategoryByte;
            }
            set
            {
                // Only real changes are recorded, keyed by the id of the last block produced; for
                // example, setting 51 after block 5 stores table[5] = 51, while setting the same
                // value again adds nothing.
                if (_CategoryByte != value)
                {
                    _CategoryByte = value;
                    _CategoryHashTbl[dataBlockId] = _CategoryByte;
                }
            }
        }
        /// <summary>
        /// Returns the live table rather than a copy, so callers see later additions.
        /// </summary>
        public Hashtable CategoryHashTbl
        {
            get
            {
                return _CategoryHashTbl;
            }
        }

        public int DataBlockId
        {
            get
            {
                return dataBlockId;
            }
        }
        protected override DataBlock GetNextDataBlock()
        {
            DTMPrintMessage.LogDeviceCommunication("Entering GetNextDataBlock");
            DTMHartCommunicator hartCommunicator = (DTMHartCommunicator)mainDTMObj.Communicator;
            DTMDataBlock newDataBlock = null;

            // The category comes from MainDTM, not from this class's CategoryByte property.
            byte categoryByte = ((MainDTM)mainDTMObj).CategoryByte;

            // With WHGStatusFlag set and a service or supervisor user, the oscilloscope bit is
            // cleared both locally and on MainDTM, so this cycle and later ones skip the
            // oscilloscope read; for example, 59 becomes 51.
            if (mainDTMObj.GlobalData.WHGStatusFlag == true)
            {
                if (((mainDTMObj.GlobalData.UserAccessLevel == DTMGlobalData.ACCESS_LEVEL_SERVICE) ||
                    (mainDTMObj.GlobalData.UserAccessLevel == DTMGlobalData.ACCESS_LEVEL_SUPERVISOR)))
                {
                    if ((categoryByte & CATEGORY_MASK_OSCILLOSCOPE) == CATEGORY_MASK_OSCILLOSCOPE)
                    {
                        // ~ promotes the byte to int (-9), so an unchecked cast is needed to get
                        // 0xF7 as a byte mask.
                        byte ba = unchecked((byte)~CATEGORY_MASK_OSCILLOSCOPE);
                        categoryByte &= ba;
                        ((MainDTM)mainDTMObj).CategoryByte = categoryByte;
                    }
                }
            }
            try
            {
                // GetAnalysisData and GetOscilloscopeData take the same mutex again; a .NET Mutex
                // may be re-acquired by its owning thread as long as each WaitOne is matched by a
                // ReleaseMutex, and the outer hold keeps both reads together as one sequence.
                hartCommunicator.SyncCmdsMutext.WaitOne();
                DTMPrintMessage.LogDeviceCommunication("Reading GetNextDataBlock ...");
                TDRAnalysisData anaData = new TDRAnalysisData();
                OscilloscopeData oscData = null;
                // GetAnalysisData replaces anaData with null when the bulk read does not return
                // SUCCESS.
                GetAnalysisData(ref anaData, categoryByte);
                if (anaData == null)
                {
                    DTMPrintMessage.LogDeviceCommunication("Exiting GetNextDataBlock - NULL Datablock");
                    // The finally block still releases the mutex on this early return, and
                    // dataBlockId stays unchanged.
                    return null;
                }
                // The new id is committed to dataBlockId only after ComputeData succeeds, so a
                // failure or exception leaves the counter where it was.
                int tempDbId = dataBlockId + 1;
                // With RefreshAfter = 3, the oscilloscope is read for blocks 3, 6, 9 and so on;
                // RefreshAfter must be nonzero whenever the oscilloscope bit is set, or the modulo
                // throws.
                if (((categoryByte & CATEGORY_MASK_OSCILLOSCOPE) == CATEGORY_MASK_OSCILLOSCOPE) && ((tempDbId % ((MainDTM)mainDTMObj).RefreshAfter) == 0))
                {
                    oscData = new OscilloscopeData();
                    // A failed oscilloscope read does not drop the block; it simply carries
                    // analysis data only.
                    if (false == GetOscilloscopeData(ref oscData))
                    {
                        oscData = null;
                    }
                }
                newDataBlock = new DTMDataBlock(tempDbId, anaData, oscData);
                computations.ComputeData(newDataBlock);
                dataBlockId = tempDbId;
            }
            finally
            {
                DTMPrintMessage.LogDeviceCommunication("Reading GetNextDataBlock ...Ended");
                hartCommunicator.SyncCmdsMutext.ReleaseMutex();
                // Yields the rest of the time slice after releasing the mutex, so a thread waiting
                // on it can run.
                Thread.Sleep(0);
            }
            DTMPrintMessage.LogDeviceCommunication("Exiting GetNextDataBlock");
            return newDataBlock;

        }
        private void GetAnalysisData(ref TDRAnalysisData tdrAnaData, byte cpCategoryByte)
        {
            // The round trip through a string keeps the value unchanged (0–255) and widens it to
            // int.
            int localCategoryByte = Convert.ToByte(cpCategoryByte.ToString());

            // Clears the oscilloscope bit so the MaskByte written for command 161 never requests
            // oscilloscope data; for example, 59 becomes 51.
            localCategoryByte = localCategoryByte & ~(int)CATEGORY_MASK_OSCILLOSCOPE;


            ((BaseVar)((DTMVariable)mainDTMObj.GlobalAppDataMngr.retrieveFieldFirstLevel("DTMVariableData", "MaskByte"))).SetGuiVal(localCategoryByte.ToString());

            DTMHartCommunicator hartCommunicator = (DTMHartCommunicator)(mainDTMObj.Communicator);
            DTMHartCommand cmd_161_start_bulk = (DTMHartCommand)mainDTMObj.GlobalAppDataMngr.getCmdObject("cmd_161_start_bulk");
            DTMHartCommand cmd_161_actual_bulk = (DTMHartCommand)mainDTMObj.GlobalAppDataMngr.getCmdObject("cmd_161_actual_bulk");
            DTMHartCommand cmd_161_terminate_bulk = (DTMHartCommand)mainDTMObj.GlobalAppDataMngr.getCmdObject("cmd_161_terminate_bulk");
            BaseVar var_NumOfBytesOut = (BaseVar)mainDTMObj.GlobalAppDataMngr.retrieveFieldFirstLevel("DTMVariableData", "NumberOfBytes");

            try
            {
                hartCommunicator.SyncCmdsMutext.WaitOne();
                // The start, actual and terminate commands together fill tdrAnaData; NumberOfBytes
                // is passed as the byte-count variable.
                DTMGlobalData.CommandResponse response = hartCommunicator.BulkReadFromDevice(cmd_161_start_bulk, cmd_161_actual_bulk, cmd_161_terminate_bulk, tdrAnaData, false, var_NumOfBytesOut, false, null, "");
                if (response != DTMGlobalData.CommandResponse.SUCCESS)
                {
                    tdrAnaData = null;
                }
            }
            catch (Exception e)
            {
                // Because the parameter is by ref, the caller's variable is nulled before the
                // exception propagates.
                tdrAnaData = null;
                throw e;
            }
            finally
            {
                hartCommunicator.SyncCmdsMutext.ReleaseMutex();
            }
        }

        /// <summary>
        /// Returns true only after a full sequence succeeds; it returns false on interruption, on a
        /// DTM error or after all attempts fail, and rethrows exceptions after nulling the caller's
        /// object.
        /// </summary>
        private bool GetOscilloscopeData(ref OscilloscopeData oscilloscopeData)
        {
            DTMPrintMessage.LogDeviceCommunication("Entering GetOscilloscopeData");
            string _Trig_Mode = string.Empty;
            string _Gain = "1";

            oscilloscopeData.GeneralOscilloscopeDataObj = new GeneralOscilloscopeData();
            oscilloscopeData.ActualOscilloscopeDataObj = new ActualOscilloscopeData();


            ((BaseVar)(DTMVariable)mainDTMObj.GlobalAppDataMngr.retrieveFieldFirstLevel("DTMVariableData", "Oscilloscope_Gain")).GetGuiVal(out _Gain);
            // An empty gain is replaced with "5" and written back to the variable so later reads
            // find a value.
            if (GraphUtils.IsStringEmpty(_Gain) == true)
            {
                _Gain = "5";
                ((BaseVar)(DTMVariable)mainDTMObj.GlobalAppDataMngr.retrieveFieldFirstLevel("DTMVariableData", "Oscilloscope_Gain")).SetGuiVal(_Gain);
            }

            DTMHartCommunicator hartCommunicator = (DTMHartCommunicator)(mainDTMObj.Communicator);
            DTMHartCommand cmd_176 = (DTMHartCommand)mainDTMObj.GlobalAppDataMngr.getCmdObject("cmd_176");
            cmd_176.NoOfRetries = NUM_COMMAND_RETRIES_NON_BULK;
            try
            {
                bool isCommandPassed = false;
                hartCommunicator.SyncCmdsMutext.WaitOne();
                isCommandPassed = false;
                int attempts = 0;
                // The post-increment compares 0 through 5, giving six passes at most; each
                // continue below restarts from command 176.
                while (!isCommandPassed && attempts++ < NUM_COMMAND_RETRIES_NON_BULK)
                {
                    // Read General Oscilloscope Data
                    isCommandPassed = hartCommunicator.SendCommand(cmd_176);
                    // A waiting foreground command or a bulk interrupt ends the read at once with
                    // false, without further attempts.
                    if (hartCommunicator.IsForegroundCmdWaiting || hartCommunicator.IsBulkCmdInterrupt)
                    {
                        DTMPrintMessage.LogDeviceCommunication("Exiting GetOscilloscopeData - After Oscilloscope 176 Due to Interrupt");
                        return false;
                    }
                    if (isCommandPassed == false)
                    {
                        DTMPrintMessage.LogDeviceCommunication("In GetOscilloscopeData - Oscilloscope 176 ERROR");
                    }
                    else
                    {
                        BaseVar general = (BaseVar)mainDTMObj.GlobalAppDataMngr.retrieveFieldFirstLevel("DTMVariableData", "OscilloscopeGeneralData");
                        general.GetDeviceVal(out _Trig_Mode);


                        // The device value of OscilloscopeGeneralData is parsed from offset 0;
                        // IsSnapshotValid, checked later, comes from this data.
                        oscilloscopeData.GeneralOscilloscopeDataObj.PopulateFromByteArray(_Trig_Mode, 0);

                        BaseVar waitForSnapShot = (BaseVar)(DTMVariable)mainDTMObj.GlobalAppDataMngr.retrieveFieldFirstLevel("DTMVariableData", "OscilloscopeStatusPercentage");

                        // Polling stops when progress reaches exactly "100", when a 177 send
                        // fails, or after MAX_177_TOLERANCE polls in a row without progress.
                        string waitForSnapShotVal = "0";
                        string previousWaitForSnapShotVal = "0";
                        int tweleakFailedCounter = 0;
                        DTMHartCommand cmd_177 = (DTMHartCommand)mainDTMObj.GlobalAppDataMngr.getCmdObject("cmd_177");
                        // Tweak the device while Wait for Snapshot percentage is less than 100 up to retries
                        while (previousWaitForSnapShotVal != "100" && tweleakFailedCounter < MAX_177_TOLERANCE)
                        {
                            cmd_177.NoOfRetries = NUM_COMMAND_RETRIES;
                            isCommandPassed = hartCommunicator.SendCommand(cmd_177);
                            if (isCommandPassed == false)
                            {
                                break;
                            }
                            if (hartCommunicator.IsForegroundCmdWaiting || hartCommunicator.IsBulkCmdInterrupt)
                            {
                                DTMPrintMessage.LogDeviceCommunication("Exiting GetOscilloscopeData - During Oscilloscope 177 Due to Interrupt");
                                return false;
                            }
                            waitForSnapShot.GetDeviceVal(out waitForSnapShotVal);

                            try
                            {
                                // Progress must strictly increase: readings 20, 20, 45 raise the
                                // counter to 1, then reset it to 0 with 45 as the new reference.
                                if (Int32.Parse(waitForSnapShotVal) <= Int32.Parse(previousWaitForSnapShotVal))
                                {
                                    tweleakFailedCounter++;
                                }
                                else
                                {
                                    previousWaitForSnapShotVal = waitForSnapShotVal;
                                    tweleakFailedCounter = 0;
                                }
                            }
                            catch (Exception)
                            {
                                // An unparsable percentage counts as a poll without progress.
                                tweleakFailedCounter++;
                            }
                        }

                        // If Tweak sends failed or the wait for snapshot stopped progressing then there is a issue with oscilloscope data read.
                        // So read the oscilloscope data again.
                        if ((isCommandPassed == false) || tweleakFailedCounter == MAX_177_TOLERANCE)
                        {
                            // Cleared so that, if this was the last attempt, the loop ends and the
                            // method returns false.
                            isCommandPassed = false;
                            DTMPrintMessage.LogDeviceCommunication("In GetOscilloscopeData - Oscilloscope 177 ERROR");
                            continue;
                        }
                        else
                        {
                            DTMHartCommand cmd_178_start_bulk = (DTMHartCommand)mainDTMObj.GlobalAppDataMngr.getCmdObject("cmd_178_start_bulk");
                            DTMHartCommand cmd_178_actual_bulk = (DTMHartCommand)mainDTMObj.GlobalAppDataMngr.getCmdObject("cmd_178_actual_bulk");
                            DTMHartCommand cmd_178_terminate_bulk = (DTMHartCommand)mainDTMObj.GlobalAppDataMngr.getCmdObject("cmd_178_terminate_bulk");
                            BaseVar var_NumOfBytesOut = (BaseVar)mainDTMObj.GlobalAppDataMngr.retrieveFieldFirstLevel("DTMVariableData", "NumberOfBytes");
                            DTMGlobalData.CommandResponse response = hartCommunicator.BulkReadFromDevice(cmd_178_start_bulk, cmd_178_actual_bulk, cmd_178_terminate_bulk, oscilloscopeData.ActualOscilloscopeDataObj, false, var_NumOfBytesOut, false, null, "");
                            // FAILED and DATAERROR lead to a retry, INTERRUPTED and ERROR end the
                            // method with false, and any other response goes on to the snapshot
                            // step.
                            if (response == DTMGlobalData.CommandResponse.FAILED || response == DTMGlobalData.CommandResponse.DATAERROR)
                            {
                                isCommandPassed = false;
                                DTMPrintMessage.LogDeviceCommunication("In GetOscilloscopeData - Oscilloscope 178 ERROR");
                                continue;
                            }
                            else if (response == DTMGlobalData.CommandResponse.INTERRUPTED)
                            {
                                DTMPrintMessage.LogDeviceCommunication("Exiting GetOscilloscopeData - During Oscilloscope 178 bulk command Due to Interrupt");
                                return false;
                            }
                            else if (response == DTMGlobalData.CommandResponse.ERROR)
                            {
                                DTMPrintMessage.LogDeviceCommunication("Exiting GetOscilloscopeData - During Oscilloscope 178 bulk command Due to DTM Error");
                                return false;
                            }
                            // Read Snapshot data if it is valid.
                            if (oscilloscopeData.GeneralOscilloscopeDataObj.IsSnapshotValid)
                            {
                                // This object is either filled by the 170 read or replaced by the
                                // cached FirstSnapshot.
                                oscilloscopeData.FM_SnapshotDataObj = new FM_SnapshotData();
                                // bIsSnapshotRead is global, so command 170 runs once, and later
                                // blocks reuse the cached object until something else clears the
                                // flag.
                                if (mainDTMObj.GlobalData.bIsSnapshotRead == false)
                                {
                                    DTMHartCommand cmd_170_start_bulk = (DTMHartCommand)mainDTMObj.GlobalAppDataMngr.getCmdObject("cmd_170_start_bulk");
                                    DTMHartCommand cmd_170_actual_bulk = (DTMHartCommand)mainDTMObj.GlobalAppDataMngr.getCmdObject("cmd_170_actual_bulk");
                                    DTMHartCommand cmd_170_terminate_bulk = (DTMHartCommand)mainDTMObj.GlobalAppDataMngr.getCmdObject("cmd_170_terminate_bulk");
                                    BaseVar var_Bulk170OutBytes = (BaseVar)mainDTMObj.GlobalAppDataMngr.retrieveFieldFirstLevel("DTMVariableData", "NumberOfBytes");
                                    DTMGlobalData.CommandResponse response170 = hartCommunicator.BulkReadFromDevice(cmd_170_start_bulk, cmd_170_actual_bulk, cmd_170_terminate_bulk, oscilloscopeData.FM_SnapshotDataObj, false, var_Bulk170OutBytes, false, null, "");
                                    // Snapshot failures follow the same rules as 178: retry on
                                    // FAILED or DATAERROR, return false on INTERRUPTED or ERROR.
                                    if (response170 == DTMGlobalData.CommandResponse.FAILED || response170 == DTMGlobalData.CommandResponse.DATAERROR)
                                    {
                                        isCommandPassed = false;
                                        DTMPrintMessage.LogDeviceCommunication("In GetOscilloscopeData - Oscilloscope 170 ERROR");
                                        continue;
                                    }
                                    else if (response170 == DTMGlobalData.CommandResponse.INTERRUPTED)
                                    {
                                        DTMPrintMessage.LogDeviceCommunication("Exiting GetOscilloscopeData - During Oscilloscope 170 bulk command Due to Interrupt");
                                        return false;
                                    }
                                    else if (response170 == DTMGlobalData.CommandResponse.ERROR)
                                    {
                                        DTMPrintMessage.LogDeviceCommunication("Exiting GetOscilloscopeData - During Oscilloscope 170 bulk command Due to DTM Error");
                                        return false;
                                    }

                                    FirstSnapshot = new FM_SnapshotData();
                                    // FirstSnapshot now refers to the same object stored in this
                                    // block, so later blocks share that instance.
                                    FirstSnapshot = oscilloscopeData.FM_SnapshotDataObj;
                                    mainDTMObj.GlobalData.bIsSnapshotRead = true;
                                }
                                else
                                {
                                    // FirstSnapshot is per instance while the flag is global, so
                                    // this instance passes on null if it never did the 170 read
                                    // itself.
                                    oscilloscopeData.FM_SnapshotDataObj = FirstSnapshot;
                                }

                            }
                            // Setting true ends the attempt loop.
                            isCommandPassed = true;
                            DTMPrintMessage.LogDeviceCommunication("In GetOscilloscopeData - Oscilloscope Success");
                        }
                    }
                }
                // Reached after six failed attempts; the finally block still releases the mutex on
                // this return.
                if (!isCommandPassed)
                {
                    return false;
                }
            }
            catch (Exception e)
            {
                // The caller's oscilloscope object is nulled before the exception is rethrown.
                oscilloscopeData = null;
                throw e;
            }
            finally
            {
                hartCommunicator.SyncCmdsMutext.ReleaseMutex();
                DTMPrintMessage.LogDeviceCommunication("Exiting GetOscilloscopeData");
            }

            return true;
        }
        public Boolean ChkM16VerForErrorWarnings(ConfigData ConfigDataObj)
        {
            String strMainCPUActiveFirmwareVer = ((BaseConfigParam)ConfigDataObj.MainCPU_Active_FirmwareVer_var).ScreenVal;
            String strTest = strMainCPUActiveFirmwareVer;
            string[] StringArr = strTest.Split('.');
            if ((Convert.ToInt16(StringArr[2]) == 2 && Convert.ToInt16(StringArr[3]) >= 63) || Convert.ToInt16(StringArr[2]) > 2)
            {
                return true;
            }
            else
            {
                return false;
            }

        }
    }
}
