/*
 * Holds a fixed set of DTMVariable descriptors and converts device configuration between a text
 * stream and parameter objects. The constructor builds each descriptor with its data type, byte
 * length, domain type and, for some, a display format, and the _var properties hand out those
 * instances. Parsing walks the text record by record: four characters of transmitter ID, resolved
 * through GetParam in IdMap, then that parameter's values at two characters per byte, laid out as
 * a scalar, an array, a compressed array or a table. BundleData writes the same record layout for
 * the parameters held in ParamArray, while ToByteArray and PopulateFromByteArray carry that text
 * as one byte per character. An ID missing from IdMap makes parsing throw, and BundleData emits
 * only what ParamArray holds, so both collections decide what either direction can handle.
 */
using System;
using System.Text;
using System.Collections;

using System.Data;


using com.obdavio.dtmgen.DTMOm;
using com.obdavio.dtmgen.DTMUtil;
using com.obdavio.dtmgen.DTMCommunicator;

namespace SELTEVAN
{
    /// <summary>
    /// Derives from DTMBaseClass and overrides its copy, clone, ID-map, bundle, unbundle and lookup
    /// members. The record layout read by both unbundle methods and written by BundleData is the
    /// contract that the rest of the class keeps: ID first, then values in a fixed order and a
    /// fixed width.
    /// </summary>
    public class DTMVariableData : DTMBaseClass
    {
        /// <summary>
        /// Each DTMVariable field starts as null and is assigned in the constructor, so all of them
        /// are non-null after construction unless a _var setter later stores null. ToString
        /// dereferences every one of them. DataLength on each is a byte count that follows its
        /// DataType: uchar 1, shortint 2, long and float 4, while hex blocks vary by field.
        /// </summary>
        private DTMVariable MaskByte = null;
        private DTMVariable NumberOfBytes = null;
        private DTMVariable PVCurrent = null;
        private DTMVariable PVRange = null;
        private DTMVariable Output1CalibrationCurrent = null;
        private DTMVariable Output2CalibrationCurrent = null;
        private DTMVariable TypeOfDebugActionNLT = null;
        private DTMVariable DebugGDCTMSC = null;
        private DTMVariable DebugGDCBM = null;
        private DTMVariable DebugConfigMgr = null;
        private DTMVariable DebugUpgradeMgr = null;
        private DTMVariable DebugHartMgr = null;
        private DTMVariable DebugSensorModule = null;
        private DTMVariable DebugHMI = null;
        private DTMVariable DebugSelfTestManager = null;
        private DTMVariable DebugCurrentOpMgr = null;
        private DTMVariable AnalogOutputNumberCode = null;
        private DTMVariable AnalogOutputUnit = null;
        private DTMVariable ConfigDataType = null;
        private DTMVariable checksum = null;
        private DTMVariable PVCurrent2 = null;
        private DTMVariable PVRange2 = null;
        private DTMVariable OscilloscopeGeneralData = null;
        private DTMVariable OscilloscopeStatusPercentage = null;
        private DTMVariable DTMOutput1LowerCalibration4mA = null;
        private DTMVariable DTMOutput2LowerCalibration4mA = null;
        private DTMVariable DTMOutput1UpperCalibration20mA = null;
        private DTMVariable DTMOutput2UpperCalibration20mA = null;
        private DTMVariable NumberOfBytesToWrite = null;
        private DTMVariable checksumForWrite = null;
        private DTMVariable ConfigVersion = null;
        private DTMVariable TypeOfTable = null;
        private DTMVariable Oscilloscope_Gain = null;
        private DTMVariable PulseType = null;
        private DTMVariable Amplitude = null;
        private DTMVariable Gain = null;
        private DTMVariable ConfigWriteCommitOption = null;
        private DTMVariable FirmWareType = null;
        private DTMVariable BackEndActiveVer = null;
        private DTMVariable BackEndNonActiveVer = null;
        private DTMVariable CompCPUActiveVer = null;
        private DTMVariable CompCPUNonActiveVer = null;
        private DTMVariable AccLevel = null;
        private DTMVariable VerifyOldPaswordFlag = null;
        private DTMVariable OldPassword = null;
        private DTMVariable NewPassword = null;
        private DTMVariable Password = null;
        private DTMVariable NumberOfErrors = null;
        private DTMVariable Transmitter_Status = null;
        private DTMVariable Firmware_Version = null;
        private DTMVariable ConfigID = null;
        private DTMVariable ConfigVal = null;
        private DTMVariable SnapshotVal = null;
        private DTMVariable SnapshotVal1 = null;
        private DTMVariable SnapshotVal2 = null;
        private DTMVariable SnapshotStatus = null;
        private DTMVariable SnapshotGain = null;
        private DTMVariable SnapshotValid = null;
        private DTMVariable DeviceLongAddress = null;
        private DTMVariable EncryptedPasswd = null;
        private DTMVariable loginStatus = null;
        private DTMVariable WHGFlag = null;
        private DTMVariable AutoProbeLengthStatus = null;
        private DTMVariable CalculatedSensorLength = null;
        private DTMVariable DielectricConstant = null;
        private DTMVariable InCode1 = null;
        private DTMVariable Code1 = null;
        private DTMVariable Unit1 = null;
        private DTMVariable Value1 = null;
        private DTMVariable ChosenPulse = null;
        private DTMVariable DistanceToForce = null;

        /// <summary>
        /// Maps an integer transmitter ID, in the form hex_to_int gives in GetParam, to its
        /// BaseConfigParam. The Synchronized wrapper makes single Hashtable calls thread-safe but
        /// not enumeration, and 56 is only the starting capacity, not a limit.
        /// </summary>
        private Hashtable IdMap = Hashtable.Synchronized(new Hashtable(56));
        /// <summary>
        /// Sets the order in which BundleData emits records; unlike IdMap it is a plain ArrayList
        /// with no synchronization wrapper. The constructor adds nothing to IdMap or to this list.
        /// </summary>
        private ArrayList ParamArray = new ArrayList(56);
        /// <summary>
        /// Stays null when the constructor receives null; its only use is as the owner passed to
        /// DTMPrintMessage.ShowError when UnBundleData meets an unknown ID.
        /// </summary>
        private MainDTM _instMain = null;
        #region Constructor

        /// <summary>
        /// Keeps the owner when one is given and builds every DTMVariable descriptor. A null
        /// instMain is accepted without error. Each block sets ActualName, DataType, DataLength in
        /// bytes, an empty ActualDesc and a DomainType, plus Format on some numeric variables. The
        /// blocks are independent of each other, so their order here has no effect.
        /// </summary>
        public DTMVariableData(MainDTM instMain)
        {
            // The null test leaves _instMain at its null default instead of throwing, so an
            // instance can be built with no owner. Only the error dialog in UnBundleData then
            // receives null.
            if (instMain != null)
            {
                this._instMain = instMain;

            }
            
            #region //004:d3e953899feb obtained from master to create free variables in XMl and In DD
            // One-byte uchar descriptor with domain CHAR; the pattern repeats for the single-byte
            // debug, code and status variables below.
            MaskByte = new DTMVariable();
            MaskByte.ActualName = ("MaskByte");////001
            MaskByte.DataType = ("uchar");
            MaskByte.DataLength = (1);
            MaskByte.ActualDesc = ("");
            MaskByte.DomainType = ("CHAR");
            // NumberOfBytes is a four-byte long with domain NUMBER and no Format, unlike the float
            // variables that follow.
            NumberOfBytes = new DTMVariable();
            NumberOfBytes.ActualName = ("NumberOfBytes");////001
            NumberOfBytes.DataType = ("long");
            NumberOfBytes.DataLength = (4);
            NumberOfBytes.ActualDesc = ("");
            NumberOfBytes.DomainType = ("NUMBER");
            PVCurrent = new DTMVariable();
            PVCurrent.ActualName = ("PVCurrent");////001
            PVCurrent.DataType = ("float");
            PVCurrent.DataLength = (4);
            PVCurrent.ActualDesc = ("");
            PVCurrent.DomainType = ("NUMBER");
            // F2 is the standard .NET fixed-point format string with two decimals, so a value of
            // 4.1 passed to standard formatting with it comes out as "4.10".
            PVCurrent.Format = ("F2");
            PVRange = new DTMVariable();
            PVRange.ActualName = ("PVRange");////001
            PVRange.DataType = ("float");
            PVRange.DataLength = (4);
            PVRange.ActualDesc = ("");
            PVRange.DomainType = ("NUMBER");
            PVRange.Format = ("F2");
            Output1CalibrationCurrent = new DTMVariable();
            Output1CalibrationCurrent.ActualName = ("Output1CalibrationCurrent");////001
            Output1CalibrationCurrent.DataType = ("float");
            Output1CalibrationCurrent.DataLength = (4);
            Output1CalibrationCurrent.ActualDesc = ("");
            Output1CalibrationCurrent.DomainType = ("NUMBER");
            Output1CalibrationCurrent.Format = ("F2");
            Output2CalibrationCurrent = new DTMVariable();
            Output2CalibrationCurrent.ActualName = ("Output2CalibrationCurrent");////001
            Output2CalibrationCurrent.DataType = ("float");
            Output2CalibrationCurrent.DataLength = (4);
            Output2CalibrationCurrent.ActualDesc = ("");
            Output2CalibrationCurrent.DomainType = ("NUMBER");
            Output2CalibrationCurrent.Format = ("F2");
            TypeOfDebugActionNLT = new DTMVariable();
            TypeOfDebugActionNLT.ActualName = ("TypeOfDebugActionNLT");////001
            TypeOfDebugActionNLT.DataType = ("uchar");
            TypeOfDebugActionNLT.DataLength = (1);
            TypeOfDebugActionNLT.ActualDesc = ("");
            TypeOfDebugActionNLT.DomainType = ("CHAR");
            DebugGDCTMSC = new DTMVariable();
            DebugGDCTMSC.ActualName = ("DebugGDCTMSC");////001
            DebugGDCTMSC.DataType = ("uchar");
            DebugGDCTMSC.DataLength = (1);
            DebugGDCTMSC.ActualDesc = ("");
            DebugGDCTMSC.DomainType = ("CHAR");
            DebugGDCBM = new DTMVariable();
            DebugGDCBM.ActualName = ("DebugGDCBM");////001
            DebugGDCBM.DataType = ("uchar");
            DebugGDCBM.DataLength = (1);
            DebugGDCBM.ActualDesc = ("");
            DebugGDCBM.DomainType = ("CHAR");
            DebugConfigMgr = new DTMVariable();
            DebugConfigMgr.ActualName = ("DebugConfigMgr");////001
            DebugConfigMgr.DataType = ("uchar");
            DebugConfigMgr.DataLength = (1);
            DebugConfigMgr.ActualDesc = ("");
            DebugConfigMgr.DomainType = ("CHAR");
            DebugUpgradeMgr = new DTMVariable();
            DebugUpgradeMgr.ActualName = ("DebugUpgradeMgr");////001
            DebugUpgradeMgr.DataType = ("uchar");
            DebugUpgradeMgr.DataLength = (1);
            DebugUpgradeMgr.ActualDesc = ("");
            DebugUpgradeMgr.DomainType = ("CHAR");
            DebugHartMgr = new DTMVariable();
            DebugHartMgr.ActualName = ("DebugHartMgr");////001
            DebugHartMgr.DataType = ("uchar");
            DebugHartMgr.DataLength = (1);
            DebugHartMgr.ActualDesc = ("");
            DebugHartMgr.DomainType = ("CHAR");
            DebugSensorModule = new DTMVariable();
            DebugSensorModule.ActualName = ("DebugSensorModule");////001
            DebugSensorModule.DataType = ("uchar");
            DebugSensorModule.DataLength = (1);
            DebugSensorModule.ActualDesc = ("");
            DebugSensorModule.DomainType = ("CHAR");
            DebugHMI = new DTMVariable();
            DebugHMI.ActualName = ("DebugHMI");////001
            DebugHMI.DataType = ("uchar");
            DebugHMI.DataLength = (1);
            DebugHMI.ActualDesc = ("");
            DebugHMI.DomainType = ("CHAR");
            DebugSelfTestManager = new DTMVariable();
            DebugSelfTestManager.ActualName = ("DebugSelfTestManager");////001
            DebugSelfTestManager.DataType = ("uchar");
            DebugSelfTestManager.DataLength = (1);
            DebugSelfTestManager.ActualDesc = ("");
            DebugSelfTestManager.DomainType = ("CHAR");
            DebugCurrentOpMgr = new DTMVariable();
            DebugCurrentOpMgr.ActualName = ("DebugCurrentOpMgr");////001
            DebugCurrentOpMgr.DataType = ("uchar");
            DebugCurrentOpMgr.DataLength = (1);
            DebugCurrentOpMgr.ActualDesc = ("");
            DebugCurrentOpMgr.DomainType = ("CHAR");
            AnalogOutputNumberCode = new DTMVariable();
            AnalogOutputNumberCode.ActualName = ("AnalogOutputNumberCode");////001
            AnalogOutputNumberCode.DataType = ("uchar");
            AnalogOutputNumberCode.DataLength = (1);
            AnalogOutputNumberCode.ActualDesc = ("");
            AnalogOutputNumberCode.DomainType = ("CHAR");
            AnalogOutputUnit = new DTMVariable();
            AnalogOutputUnit.ActualName = ("AnalogOutputUnit");////001
            AnalogOutputUnit.DataType = ("uchar");
            AnalogOutputUnit.DataLength = (1);
            AnalogOutputUnit.ActualDesc = ("");
            AnalogOutputUnit.DomainType = ("CHAR");
            ConfigDataType = new DTMVariable();
            ConfigDataType.ActualName = ("ConfigDataType");////001
            ConfigDataType.DataType = ("uchar");
            ConfigDataType.DataLength = (1);
            ConfigDataType.ActualDesc = ("");
            ConfigDataType.DomainType = ("CHAR");
            // checksum is a four-byte long that also carries Format F2, so standard formatting
            // with that string would show 255 as "255.00".
            checksum = new DTMVariable();
            checksum.ActualName = ("checksum");////001
            checksum.DataType = ("long");
            checksum.DataLength = (4);
            checksum.ActualDesc = ("");
            checksum.DomainType = ("NUMBER");
            checksum.Format = ("F2");
            PVCurrent2 = new DTMVariable();
            PVCurrent2.ActualName = ("PVCurrent2");////001
            PVCurrent2.DataType = ("float");
            PVCurrent2.DataLength = (4);
            PVCurrent2.ActualDesc = ("");
            PVCurrent2.DomainType = ("NUMBER");
            PVCurrent2.Format = ("F2");
            PVRange2 = new DTMVariable();
            PVRange2.ActualName = ("PVRange2");////001

            PVRange2.DataType = ("float");

            PVRange2.DataLength = (4);

            PVRange2.ActualDesc = ("");

            PVRange2.DomainType = ("NUMBER");

            PVRange2.Format = ("F2");

            OscilloscopeGeneralData = new DTMVariable();

            OscilloscopeGeneralData.ActualName = ("OscilloscopeGeneralData");////001

            OscilloscopeGeneralData.DataType = ("hex");

            OscilloscopeGeneralData.DataLength = (12);

            OscilloscopeGeneralData.ActualDesc = ("");

            OscilloscopeGeneralData.DomainType = ("VARCHAR2");

            OscilloscopeStatusPercentage = new DTMVariable();

            OscilloscopeStatusPercentage.ActualName = ("OscilloscopeStatusPercentage");////001

            OscilloscopeStatusPercentage.DataType = ("uchar");

            OscilloscopeStatusPercentage.DataLength = (1);

            OscilloscopeStatusPercentage.ActualDesc = ("");

            OscilloscopeStatusPercentage.DomainType = ("CHAR");

            DTMOutput1LowerCalibration4mA = new DTMVariable();

            DTMOutput1LowerCalibration4mA.ActualName = ("DTMOutput1LowerCalibration4mA");////001

            DTMOutput1LowerCalibration4mA.DataType = ("float");

            DTMOutput1LowerCalibration4mA.DataLength = (4);

            DTMOutput1LowerCalibration4mA.ActualDesc = ("");

            DTMOutput1LowerCalibration4mA.DomainType = ("NUMBER");

            DTMOutput1LowerCalibration4mA.Format = ("F2");

            DTMOutput2LowerCalibration4mA = new DTMVariable();

            DTMOutput2LowerCalibration4mA.ActualName = ("DTMOutput2LowerCalibration4mA");////001

            DTMOutput2LowerCalibration4mA.DataType = ("float");

            DTMOutput2LowerCalibration4mA.DataLength = (4);

            DTMOutput2LowerCalibration4mA.ActualDesc = ("");

            DTMOutput2LowerCalibration4mA.DomainType = ("NUMBER");

            DTMOutput2LowerCalibration4mA.Format = ("F2");

            DTMOutput1UpperCalibration20mA = new DTMVariable();

            DTMOutput1UpperCalibration20mA.ActualName = ("DTMOutput1UpperCalibration20mA");////001

            DTMOutput1UpperCalibration20mA.DataType = ("float");

            DTMOutput1UpperCalibration20mA.DataLength = (4);

            DTMOutput1UpperCalibration20mA.ActualDesc = ("");

            DTMOutput1UpperCalibration20mA.DomainType = ("NUMBER");

            DTMOutput1UpperCalibration20mA.Format = ("F2");

            DTMOutput2UpperCalibration20mA = new DTMVariable();

            DTMOutput2UpperCalibration20mA.ActualName = ("DTMOutput2UpperCalibration20mA");////001

            DTMOutput2UpperCalibration20mA.DataType = ("float");

            DTMOutput2UpperCalibration20mA.DataLength = (4);

            DTMOutput2UpperCalibration20mA.ActualDesc = ("");

            DTMOutput2UpperCalibration20mA.DomainType = ("NUMBER");

            DTMOutput2UpperCalibration20mA.Format = ("F2");

            // NumberOfBytesToWrite and checksumForWrite repeat the long, four-byte layout of
            // NumberOfBytes and checksum as separate instances, so changing one pair leaves the
            // other untouched.
            NumberOfBytesToWrite = new DTMVariable();

            NumberOfBytesToWrite.ActualName = ("NumberOfBytesToWrite");////001

            NumberOfBytesToWrite.DataType = ("long");

            NumberOfBytesToWrite.DataLength = (4);

            NumberOfBytesToWrite.ActualDesc = ("");

            NumberOfBytesToWrite.DomainType = ("NUMBER");

            checksumForWrite = new DTMVariable();

            checksumForWrite.ActualName = ("checksumForWrite");////001

            checksumForWrite.DataType = ("long");

            checksumForWrite.DataLength = (4);

            checksumForWrite.ActualDesc = ("");

            checksumForWrite.DomainType = ("NUMBER");

            // ConfigVersion is a four-byte long whose DomainType is VARCHAR2 rather than NUMBER.
            ConfigVersion = new DTMVariable();

            ConfigVersion.ActualName = ("ConfigVersion");////001

            ConfigVersion.DataType = ("long");

            ConfigVersion.DataLength = (4);

            ConfigVersion.ActualDesc = ("");

            ConfigVersion.DomainType = ("VARCHAR2");

            TypeOfTable = new DTMVariable();

            TypeOfTable.ActualName = ("TypeOfTable");////001

            TypeOfTable.DataType = ("uchar");

            TypeOfTable.DataLength = (1);

            TypeOfTable.ActualDesc = ("");

            TypeOfTable.DomainType = ("CHAR");

            // Oscilloscope_Gain and the later Gain are separate one-byte descriptors;
            // Oscilloscope_Gain uses domain CHAR while Gain and PulseType use VARCHAR2.
            Oscilloscope_Gain = new DTMVariable();

            Oscilloscope_Gain.ActualName = ("Oscilloscope_Gain");////001

            Oscilloscope_Gain.DataType = ("uchar");

            Oscilloscope_Gain.DataLength = (1);

            Oscilloscope_Gain.ActualDesc = ("");

            Oscilloscope_Gain.DomainType = ("CHAR");

            PulseType = new DTMVariable();

            PulseType.ActualName = ("PulseType");////001

            PulseType.DataType = ("uchar");

            PulseType.DataLength = (1);

            PulseType.ActualDesc = ("");

            PulseType.DomainType = ("VARCHAR2");

            Amplitude = new DTMVariable();

            Amplitude.ActualName = ("Amplitude");////001

            // Amplitude is the only two-byte shortint descriptor in the set.
            Amplitude.DataType = ("shortint");

            Amplitude.DataLength = (2);

            Amplitude.ActualDesc = ("");

            Amplitude.DomainType = ("NUMBER");

            Gain = new DTMVariable();

            Gain.ActualName = ("Gain");////001

            Gain.DataType = ("uchar");

            Gain.DataLength = (1);

            Gain.ActualDesc = ("");

            Gain.DomainType = ("VARCHAR2");

            ConfigWriteCommitOption = new DTMVariable();

            ConfigWriteCommitOption.ActualName = ("ConfigWriteCommitOption");////001

            ConfigWriteCommitOption.DataType = ("uchar");

            ConfigWriteCommitOption.DataLength = (1);

            ConfigWriteCommitOption.ActualDesc = ("");

            ConfigWriteCommitOption.DomainType = ("CHAR");

            FirmWareType = new DTMVariable();

            FirmWareType.ActualName = ("FirmWareType");////001

            FirmWareType.DataType = ("uchar");

            FirmWareType.DataLength = (1);

            FirmWareType.ActualDesc = ("");

            FirmWareType.DomainType = ("CHAR");

            // The four active and non-active version descriptors each hold 4 bytes of hex, while
            // Firmware_Version further down holds 8.
            BackEndActiveVer = new DTMVariable();

            BackEndActiveVer.ActualName = ("BackEndActiveVer");////001

            BackEndActiveVer.DataType = ("hex");

            BackEndActiveVer.DataLength = (4);

            BackEndActiveVer.ActualDesc = ("");

            BackEndActiveVer.DomainType = ("VARCHAR2");

            BackEndNonActiveVer = new DTMVariable();

            BackEndNonActiveVer.ActualName = ("BackEndNonActiveVer");////001

            BackEndNonActiveVer.DataType = ("hex");

            BackEndNonActiveVer.DataLength = (4);

            BackEndNonActiveVer.ActualDesc = ("");

            BackEndNonActiveVer.DomainType = ("VARCHAR2");

            CompCPUActiveVer = new DTMVariable();

            CompCPUActiveVer.ActualName = ("CompCPUActiveVer");////001

            CompCPUActiveVer.DataType = ("hex");

            CompCPUActiveVer.DataLength = (4);

            CompCPUActiveVer.ActualDesc = ("");

            CompCPUActiveVer.DomainType = ("VARCHAR2");

            CompCPUNonActiveVer = new DTMVariable();

            CompCPUNonActiveVer.ActualName = ("CompCPUNonActiveVer");////001

            CompCPUNonActiveVer.DataType = ("hex");

            CompCPUNonActiveVer.DataLength = (4);

            CompCPUNonActiveVer.ActualDesc = ("");

            CompCPUNonActiveVer.DomainType = ("VARCHAR2");

            AccLevel = new DTMVariable();

            AccLevel.ActualName = ("AccLevel");////001

            AccLevel.DataType = ("uchar");

            AccLevel.DataLength = (1);

            AccLevel.ActualDesc = ("");

            AccLevel.DomainType = ("CHAR");

            VerifyOldPaswordFlag = new DTMVariable();

            VerifyOldPaswordFlag.ActualName = ("VerifyOldPaswordFlag");////001

            VerifyOldPaswordFlag.DataType = ("uchar");

            VerifyOldPaswordFlag.DataLength = (1);

            VerifyOldPaswordFlag.ActualDesc = ("");

            VerifyOldPaswordFlag.DomainType = ("CHAR");
            // OldPassword, NewPassword and Password share the same six-byte hex, VARCHAR2 layout.
            OldPassword = new DTMVariable();

            OldPassword.ActualName = ("OldPassword");////001

            OldPassword.DataType = ("hex");

            OldPassword.DataLength = (6);

            OldPassword.ActualDesc = ("");

            OldPassword.DomainType = ("VARCHAR2");

            NewPassword = new DTMVariable();

            NewPassword.ActualName = ("NewPassword");////001

            NewPassword.DataType = ("hex");

            NewPassword.DataLength = (6);

            NewPassword.ActualDesc = ("");

            NewPassword.DomainType = ("VARCHAR2");

            Password = new DTMVariable();

            Password.ActualName = ("Password");////001

            Password.DataType = ("hex");

            Password.DataLength = (6);

            Password.ActualDesc = ("");

            Password.DomainType = ("VARCHAR2");

            NumberOfErrors = new DTMVariable();

            NumberOfErrors.ActualName = ("NumberOfErrors");////001

            NumberOfErrors.DataType = ("uchar");

            NumberOfErrors.DataLength = (1);

            NumberOfErrors.ActualDesc = ("");

            NumberOfErrors.DomainType = ("CHAR");

            // Transmitter_Status is the largest descriptor at 24 bytes of hex;
            // OscilloscopeGeneralData is next at 12.
            Transmitter_Status = new DTMVariable();

            Transmitter_Status.ActualName = ("Transmitter_Status");////001

            Transmitter_Status.DataType = ("hex");

            Transmitter_Status.DataLength = (24);

            Transmitter_Status.ActualDesc = ("");

            Transmitter_Status.DomainType = ("VARCHAR2");

            Firmware_Version = new DTMVariable();

            Firmware_Version.ActualName = ("Firmware_Version");////001

            Firmware_Version.DataType = ("hex");

            Firmware_Version.DataLength = (8);

            Firmware_Version.ActualDesc = ("");

            Firmware_Version.DomainType = ("VARCHAR2");

            // ConfigID is two bytes of hex, while ConfigVal, which follows, is a four-byte long
            // with NUMBER domain and F2 format.
            ConfigID = new DTMVariable();

            ConfigID.ActualName = ("ConfigID");////001

            ConfigID.DataType = ("hex");

            ConfigID.DataLength = (2);

            ConfigID.ActualDesc = ("");

            ConfigID.DomainType = ("VARCHAR2");

            ConfigVal = new DTMVariable();

            ConfigVal.ActualName = ("ConfigVal");////001

            ConfigVal.DataType = ("long");

            ConfigVal.DataLength = (4);

            ConfigVal.ActualDesc = ("");

            ConfigVal.DomainType = ("NUMBER");

            ConfigVal.Format = ("F2");

            // DeviceLongAddress holds five bytes of hex with domain VARCHAR2.
            DeviceLongAddress = new DTMVariable();

            DeviceLongAddress.ActualName = ("DeviceLongAddress");////001

            DeviceLongAddress.DataType = ("hex");

            DeviceLongAddress.DataLength = (5);

            DeviceLongAddress.ActualDesc = ("");

            DeviceLongAddress.DomainType = ("VARCHAR2");

            // SnapshotVal, SnapshotStatus, SnapshotGain and SnapshotValid are one-byte CHAR
            // descriptors, while SnapshotVal1 and SnapshotVal2 are four-byte longs.
            SnapshotVal = new DTMVariable();

            SnapshotVal.ActualName = ("SnapshotVal");////001

            SnapshotVal.DataType = ("uchar");

            SnapshotVal.DataLength = (1);

            SnapshotVal.ActualDesc = ("");

            SnapshotVal.DomainType = ("CHAR");

            SnapshotVal1 = new DTMVariable();

            SnapshotVal1.ActualName = ("SnapshotVal1");////001

            SnapshotVal1.DataType = ("long");

            SnapshotVal1.DataLength = (4);

            SnapshotVal1.ActualDesc = ("");

            // For SnapshotVal1, SnapshotVal2, CalculatedSensorLength and DielectricConstant the
            // string F2 goes into DomainType, and Format is left unset.
            SnapshotVal1.DomainType = ("F2");

            SnapshotVal2 = new DTMVariable();

            SnapshotVal2.ActualName = ("SnapshotVal2");////001

            SnapshotVal2.DataType = ("long");

            SnapshotVal2.DataLength = (4);

            SnapshotVal2.ActualDesc = ("");

            SnapshotVal2.DomainType = ("F2");

            SnapshotStatus = new DTMVariable();

            SnapshotStatus.ActualName = ("SnapshotStatus");////001

            SnapshotStatus.DataType = ("uchar");

            SnapshotStatus.DataLength = (1);

            SnapshotStatus.ActualDesc = ("");

            SnapshotStatus.DomainType = ("CHAR");

            SnapshotGain = new DTMVariable();

            SnapshotGain.ActualName = ("SnapshotGain");////001

            SnapshotGain.DataType = ("uchar");

            SnapshotGain.DataLength = (1);

            SnapshotGain.ActualDesc = ("");

            SnapshotGain.DomainType = ("CHAR");

            SnapshotValid = new DTMVariable();

            SnapshotValid.ActualName = ("SnapshotValid");////001

            SnapshotValid.DataType = ("uchar");

            SnapshotValid.DataLength = (1);

            SnapshotValid.ActualDesc = ("");

            SnapshotValid.DomainType = ("CHAR");

            AutoProbeLengthStatus = new DTMVariable();

            AutoProbeLengthStatus.ActualName = ("AutoProbeLengthStatus");////001

            AutoProbeLengthStatus.DataType = ("uchar");

            AutoProbeLengthStatus.DataLength = (1);

            AutoProbeLengthStatus.ActualDesc = ("");

            AutoProbeLengthStatus.DomainType = ("CHAR");

            CalculatedSensorLength = new DTMVariable();

            CalculatedSensorLength.ActualName = ("CalculatedSensorLength");////001

            CalculatedSensorLength.DataType = ("long");

            CalculatedSensorLength.DataLength = (4);

            CalculatedSensorLength.ActualDesc = ("");

            CalculatedSensorLength.DomainType = ("F2");

            DielectricConstant = new DTMVariable();

            // ActualName here is CalculatedDielectricConstant, not the field name, so anything
            // that looks a variable up by ActualName sees that string, while callers of this class
            // reach it through DielectricConstant_var.
            DielectricConstant.ActualName = ("CalculatedDielectricConstant");////001

            DielectricConstant.DataType = ("long");

            DielectricConstant.DataLength = (4);

            DielectricConstant.ActualDesc = ("");

            DielectricConstant.DomainType = ("F2");

            // EncryptedPasswd and loginStatus are both two bytes of hex with domain VARCHAR2.
            EncryptedPasswd = new DTMVariable();

            EncryptedPasswd.ActualName = ("EncryptedPasswd");////001

            EncryptedPasswd.DataType = ("hex");

            EncryptedPasswd.DataLength = (2);

            EncryptedPasswd.ActualDesc = ("");

            EncryptedPasswd.DomainType = ("VARCHAR2");

            loginStatus = new DTMVariable();

            loginStatus.ActualName = ("loginStatus");////001

            loginStatus.DataType = ("hex");

            loginStatus.DataLength = (2);

            loginStatus.ActualDesc = ("");

            loginStatus.DomainType = ("VARCHAR2");

            // WHGFlag is a four-byte long with NUMBER domain and F2 format, laid out like
            // ConfigVal.
            WHGFlag = new DTMVariable();

            WHGFlag.ActualName = ("WHGFlag");////001

            WHGFlag.DataType = ("long");

            WHGFlag.DataLength = (4);

            WHGFlag.ActualDesc = ("");

            WHGFlag.DomainType = ("NUMBER");

            WHGFlag.Format = ("F2");

            // InCode1, Code1 and Unit1 are one-byte CHAR descriptors; Value1 after them is a
            // four-byte float with F2 format.
            InCode1 = new DTMVariable();

            InCode1.ActualName = ("InCode1");////001

            InCode1.DataType = ("uchar");

            InCode1.DataLength = (1);

            InCode1.ActualDesc = ("");

            InCode1.DomainType = ("CHAR");

            Code1 = new DTMVariable();

            Code1.ActualName = ("Code1");////001

            Code1.DataType = ("uchar");

            Code1.DataLength = (1);

            Code1.ActualDesc = ("");

            Code1.DomainType = ("CHAR");

            Unit1 = new DTMVariable();

            Unit1.ActualName = ("Unit1");////001

            Unit1.DataType = ("uchar");

            Unit1.DataLength = (1);

            Unit1.ActualDesc = ("");

            Unit1.DomainType = ("CHAR");

            Value1 = new DTMVariable();

            Value1.ActualName = ("Value1");////001

            Value1.DataType = ("float");

            Value1.DataLength = (4);

            Value1.ActualDesc = ("");

            Value1.DomainType = ("NUMBER");

            Value1.Format = ("F2");

            ChosenPulse = new DTMVariable();

            ChosenPulse.ActualName = ("ChosenPulse");////001

            ChosenPulse.DataType = ("uchar");

            ChosenPulse.DataLength = (1);

            ChosenPulse.ActualDesc = ("");

            ChosenPulse.DomainType = ("CHAR");

            // DistanceToForce, the last descriptor built, is a four-byte long with NUMBER domain
            // and F2 format.
            DistanceToForce = new DTMVariable();

            DistanceToForce.ActualName = ("DistanceToForce");////001

            DistanceToForce.DataType = ("long");

            DistanceToForce.DataLength = (4);

            DistanceToForce.ActualDesc = ("");

            DistanceToForce.DomainType = ("NUMBER");

            DistanceToForce.Format = ("F2");

            #endregion
        }

        #endregion		// Constructor

        #region Class Property Declarations

        /// <summary>
        /// Each _var getter returns the stored DTMVariable reference itself, so changes made
        /// through it are seen by this instance. Each setter stores the given reference with no
        /// check, so a null value makes the next ToString call throw NullReferenceException.
        /// </summary>
        public DTMVariable MaskByte_var
        {
            get
            {
                return MaskByte;
            }
            set
            {
                MaskByte = value;
            }
        }
        public DTMVariable NumberOfBytes_var
        {
            get
            {
                return NumberOfBytes;
            }
            set
            {
                NumberOfBytes = value;
            }
        }
        public DTMVariable PVCurrent_var
        {
            get
            {
                return PVCurrent;
            }
            set
            {
                PVCurrent = value;
            }
        }
        public DTMVariable PVRange_var
        {
            get
            {
                return PVRange;
            }
            set
            {
                PVRange = value;
            }
        }
        public DTMVariable Output1CalibrationCurrent_var
        {
            get
            {
                return Output1CalibrationCurrent;
            }
            set
            {
                Output1CalibrationCurrent = value;
            }
        }
        public DTMVariable Output2CalibrationCurrent_var
        {
            get
            {
                return Output2CalibrationCurrent;
            }
            set
            {
                Output2CalibrationCurrent = value;
            }
        }
        public DTMVariable TypeOfDebugActionNLT_var
        {
            get
            {
                return TypeOfDebugActionNLT;
            }
            set
            {
                TypeOfDebugActionNLT = value;
            }
        }
        public DTMVariable DebugGDCTMSC_var
        {
            get
            {
                return DebugGDCTMSC;
            }
            set
            {
                DebugGDCTMSC = value;
            }
        }
        public DTMVariable DebugGDCBM_var
        {
            get
            {
                return DebugGDCBM;
            }
            set
            {
                DebugGDCBM = value;
            }
        }
        public DTMVariable DebugConfigMgr_var
        {
            get
            {
                return DebugConfigMgr;
            }
            set
            {
                DebugConfigMgr = value;
            }
        }
        public DTMVariable DebugUpgradeMgr_var
        {
            get
            {
                return DebugUpgradeMgr;
            }
            set
            {
                DebugUpgradeMgr = value;
            }
        }
        public DTMVariable DebugHartMgr_var
        {
            get
            {
                return DebugHartMgr;
            }
            set
            {
                DebugHartMgr = value;
            }
        }
        /// <summary>
        /// Gives the five-byte hex DeviceLongAddress descriptor; where the property sits in the
        /// class has no effect.
        /// </summary>
        public DTMVariable DeviceLongAddress_var
        {
            get
            {
                return DeviceLongAddress;
            }
            set
            {
                DeviceLongAddress = value;
            }
        }
        public DTMVariable DebugSensorModule_var
        {
            get
            {
                return DebugSensorModule;
            }
            set
            {
                DebugSensorModule = value;
            }
        }
        public DTMVariable DebugHMI_var
        {
            get
            {
                return DebugHMI;
            }
            set
            {
                DebugHMI = value;
            }
        }
        public DTMVariable DebugSelfTestManager_var
        {
            get
            {
                return DebugSelfTestManager;
            }
            set
            {
                DebugSelfTestManager = value;
            }
        }
        public DTMVariable DebugCurrentOpMgr_var
        {
            get
            {
                return DebugCurrentOpMgr;
            }
            set
            {
                DebugCurrentOpMgr = value;
            }
        }
        public DTMVariable AnalogOutputNumberCode_var
        {
            get
            {
                return AnalogOutputNumberCode;
            }
            set
            {
                AnalogOutputNumberCode = value;
            }
        }
        public DTMVariable AnalogOutputUnit_var
        {
            get
            {
                return AnalogOutputUnit;
            }
            set
            {
                AnalogOutputUnit = value;
            }
        }
        public DTMVariable ConfigDataType_var
        {
            get
            {
                return ConfigDataType;
            }
            set
            {
                ConfigDataType = value;
            }
        }
        /// <summary>
        /// checksum_var and checksumForWrite_var return two distinct instances built from the same
        /// long, four-byte layout.
        /// </summary>
        public DTMVariable checksum_var
        {
            get
            {
                return checksum;
            }
            set
            {
                checksum = value;
            }
        }
        public DTMVariable PVCurrent2_var
        {
            get
            {
                return PVCurrent2;
            }
            set
            {
                PVCurrent2 = value;
            }
        }
        public DTMVariable PVRange2_var
        {
            get
            {
                return PVRange2;
            }
            set
            {
                PVRange2 = value;
            }
        }
        public DTMVariable OscilloscopeGeneralData_var
        {
            get
            {
                return OscilloscopeGeneralData;
            }
            set
            {
                OscilloscopeGeneralData = value;
            }
        }
        public DTMVariable OscilloscopeStatusPercentage_var
        {
            get
            {
                return OscilloscopeStatusPercentage;
            }
            set
            {
                OscilloscopeStatusPercentage = value;
            }
        }
        /// <summary>
        /// The four calibration properties return float descriptors with F2 format; the two lower
        /// and two upper ones differ only in name.
        /// </summary>
        public DTMVariable DTMOutput1LowerCalibration4mA_var
        {
            get
            {
                return DTMOutput1LowerCalibration4mA;
            }
            set
            {
                DTMOutput1LowerCalibration4mA = value;
            }
        }
        public DTMVariable DTMOutput2LowerCalibration4mA_var
        {
            get
            {
                return DTMOutput2LowerCalibration4mA;
            }
            set
            {
                DTMOutput2LowerCalibration4mA = value;
            }
        }
        public DTMVariable DTMOutput1UpperCalibration20mA_var
        {
            get
            {
                return DTMOutput1UpperCalibration20mA;
            }
            set
            {
                DTMOutput1UpperCalibration20mA = value;
            }
        }
        public DTMVariable DTMOutput2UpperCalibration20mA_var
        {
            get
            {
                return DTMOutput2UpperCalibration20mA;
            }
            set
            {
                DTMOutput2UpperCalibration20mA = value;
            }
        }
        public DTMVariable NumberOfBytesToWrite_var
        {
            get
            {
                return NumberOfBytesToWrite;
            }
            set
            {
                NumberOfBytesToWrite = value;
            }
        }
        public DTMVariable checksumForWrite_var
        {
            get
            {
                return checksumForWrite;
            }
            set
            {
                checksumForWrite = value;
            }
        }
        public DTMVariable ConfigVersion_var
        {
            get
            {
                return ConfigVersion;
            }
            set
            {
                ConfigVersion = value;
            }
        }
        public DTMVariable TypeOfTable_var
        {
            get
            {
                return TypeOfTable;
            }
            set
            {
                TypeOfTable = value;
            }
        }
        public DTMVariable Oscilloscope_Gain_var
        {
            get
            {
                return Oscilloscope_Gain;
            }
            set
            {
                Oscilloscope_Gain = value;
            }
        }
        public DTMVariable PulseType_var
        {
            get
            {
                return PulseType;
            }
            set
            {
                PulseType = value;
            }
        }
        public DTMVariable Amplitude_var
        {
            get
            {
                return Amplitude;
            }
            set
            {
                Amplitude = value;
            }
        }
        public DTMVariable Gain_var
        {
            get
            {
                return Gain;
            }
            set
            {
                Gain = value;
            }
        }
        public DTMVariable ConfigWriteCommitOption_var
        {
            get
            {
                return ConfigWriteCommitOption;
            }
            set
            {
                ConfigWriteCommitOption = value;
            }
        }
        public DTMVariable FirmWareType_var
        {
            get
            {
                return FirmWareType;
            }
            set
            {
                FirmWareType = value;
            }
        }
        /// <summary>
        /// The four version properties return four-byte hex descriptors, distinct from the
        /// eight-byte Firmware_Version.
        /// </summary>
        public DTMVariable BackEndActiveVer_var
        {
            get
            {
                return BackEndActiveVer;
            }
            set
            {
                BackEndActiveVer = value;
            }
        }
        public DTMVariable BackEndNonActiveVer_var
        {
            get
            {
                return BackEndNonActiveVer;
            }
            set
            {
                BackEndNonActiveVer = value;
            }
        }
        public DTMVariable CompCPUActiveVer_var
        {
            get
            {
                return CompCPUActiveVer;
            }
            set
            {
                CompCPUActiveVer = value;
            }
        }
        public DTMVariable CompCPUNonActiveVer_var
        {
            get
            {
                return CompCPUNonActiveVer;
            }
            set
            {
                CompCPUNonActiveVer = value;
            }
        }
        public DTMVariable AccLevel_var
        {
            get
            {
                return AccLevel;
            }
            set
            {
                AccLevel = value;
            }
        }
        public DTMVariable VerifyOldPaswordFlag_var
        {
            get
            {
                return VerifyOldPaswordFlag;
            }
            set
            {
                VerifyOldPaswordFlag = value;
            }
        }
        /// <summary>
        /// OldPassword_var, NewPassword_var and Password_var each return their own six-byte hex
        /// instance, so setting one does not change the others.
        /// </summary>
        public DTMVariable OldPassword_var
        {
            get
            {
                return OldPassword;
            }
            set
            {
                OldPassword = value;
            }
        }
        public DTMVariable NewPassword_var
        {
            get
            {
                return NewPassword;
            }
            set
            {
                NewPassword = value;
            }
        }
        public DTMVariable Password_var
        {
            get
            {
                return Password;
            }
            set
            {
                Password = value;
            }
        }
        public DTMVariable NumberOfErrors_var
        {
            get
            {
                return NumberOfErrors;
            }
            set
            {
                NumberOfErrors = value;
            }
        }
        /// <summary>
        /// Returns the 24-byte hex descriptor, the widest in this class.
        /// </summary>
        public DTMVariable Transmitter_Status_var
        {
            get
            {
                return Transmitter_Status;
            }
            set
            {
                Transmitter_Status = value;
            }
        }

        public DTMVariable InCode1_var
        {
            get
            {
                return InCode1;
            }
            set
            {
                InCode1 = value;
            }
        }

        public DTMVariable Code1_var
        {
            get
            {
                return Code1;
            }
            set
            {
                Code1 = value;
            }
        }

        public DTMVariable Unit1_var
        {
            get
            {
                return Unit1;
            }
            set
            {
                Unit1 = value;
            }
        }

        public DTMVariable Value1_var
        {
            get
            {
                return Value1;
            }
            set
            {
                Value1 = value;
            }
        }

        
        public DTMVariable ChosenPulse_var
        {
            get
            {
                return ChosenPulse;
            }
            set
            {
                ChosenPulse = value;
            }
        }

        public DTMVariable DistanceToForce_var
        {
            get
            {
                return DistanceToForce;
            }
            set
            {
                DistanceToForce = value;
            }
        }

        public DTMVariable Firmware_Version_var
        {
            get
            {
                return Firmware_Version;
            }
            set
            {
                Firmware_Version = value;
            }
        }
        public DTMVariable ConfigID_var
        {
            get
            {
                return ConfigID;
            }
            set
            {
                ConfigID = value;
            }
        }
        public DTMVariable ConfigVal_var
        {
            get
            {
                return ConfigVal;
            }
            set
            {
                ConfigVal = value;
            }
        }
        public DTMVariable SnapshotVal_var
        {
            get
            {
                return SnapshotVal;
            }
            set
            {
                SnapshotVal = value;
            }
        }
        /// <summary>
        /// SnapshotVal1_var and SnapshotVal2_var return the four-byte long descriptors, unlike the
        /// one-byte SnapshotVal_var.
        /// </summary>
        public DTMVariable SnapshotVal1_var
        {
            get
            {
                return SnapshotVal1;
            }
            set
            {
                SnapshotVal1 = value;
            }
        }
        public DTMVariable SnapshotVal2_var
        {
            get
            {
                return SnapshotVal2;
            }
            set
            {
                SnapshotVal2 = value;
            }
        }
        public DTMVariable SnapshotStatus_var
        {
            get
            {
                return SnapshotStatus;
            }
            set
            {
                SnapshotStatus = value;
            }
        }
        public DTMVariable AutoProbeLengthStatus_var
        {
            get
            {
                return AutoProbeLengthStatus;
            }
            set
            {
                AutoProbeLengthStatus = value;
            }
        }
        public DTMVariable CalculatedSensorLength_var
        {
            get
            {
                return CalculatedSensorLength;
            }
            set
            {
                CalculatedSensorLength = value;
            }
        }
        /// <summary>
        /// The descriptor returned here carries the ActualName CalculatedDielectricConstant.
        /// </summary>
        public DTMVariable DielectricConstant_var
        {
            get
            {
                return DielectricConstant;
            }
            set
            {
                DielectricConstant = value;
            }
        }
        public DTMVariable SnapshotGain_var
        {
            get
            {
                return SnapshotGain;
            }
            set
            {
                SnapshotGain = value;
            }
        }
        public DTMVariable SnapshotValid_var
        {
            get
            {
                return SnapshotValid;
            }
            set
            {
                SnapshotValid = value;
            }
        }
        public DTMVariable EncryptedPasswd_var
        {
            get
            {
                return EncryptedPasswd;
            }
            set
            {
                EncryptedPasswd = value;
            }
        }
        public DTMVariable loginStatus_var
        {
            get
            {
                return loginStatus;
            }
            set
            {
                loginStatus = value;
            }
        }
        public DTMVariable WHGFlag_var
        {
            get
            {
                return WHGFlag;
            }
            set
            {
                WHGFlag = value;
            }
        }
        #endregion			// Class Property Declarations

        #region ToStringImplementation
        /// <summary>
        /// Calls ToString on every DTMVariable field in turn and ignores each result, then returns
        /// an empty string. If any field has been set to null through its setter, for example
        /// DebugHMI_var = null, the call on it throws NullReferenceException and no string is
        /// returned.
        /// </summary>
        public override string ToString()
        {
            MaskByte.ToString();
            NumberOfBytes.ToString();
            PVCurrent.ToString();
            PVRange.ToString();
            Output1CalibrationCurrent.ToString();
            Output2CalibrationCurrent.ToString();
            TypeOfDebugActionNLT.ToString();
            DebugGDCTMSC.ToString();
            DebugGDCBM.ToString();
            DebugConfigMgr.ToString();
            DebugUpgradeMgr.ToString();
            DebugHartMgr.ToString();
            DebugSensorModule.ToString();
            DebugHMI.ToString();
            DebugSelfTestManager.ToString();
            DebugCurrentOpMgr.ToString();
            AnalogOutputNumberCode.ToString();
            AnalogOutputUnit.ToString();
            ConfigDataType.ToString();
            checksum.ToString();
            PVCurrent2.ToString();
            PVRange2.ToString();
            OscilloscopeGeneralData.ToString();
            OscilloscopeStatusPercentage.ToString();
            DTMOutput1LowerCalibration4mA.ToString();
            DTMOutput2LowerCalibration4mA.ToString();
            DTMOutput1UpperCalibration20mA.ToString();
            DTMOutput2UpperCalibration20mA.ToString();
            NumberOfBytesToWrite.ToString();
            checksumForWrite.ToString();
            ConfigVersion.ToString();
            TypeOfTable.ToString();
            Oscilloscope_Gain.ToString();
            PulseType.ToString();
            Amplitude.ToString();
            Gain.ToString();
            ConfigWriteCommitOption.ToString();
            FirmWareType.ToString();
            BackEndActiveVer.ToString();
            BackEndNonActiveVer.ToString();
            CompCPUActiveVer.ToString();
            CompCPUNonActiveVer.ToString();
            AccLevel.ToString();
            VerifyOldPaswordFlag.ToString();
            OldPassword.ToString();
            NewPassword.ToString();
            Password.ToString();
            NumberOfErrors.ToString();
            Transmitter_Status.ToString();
            Firmware_Version.ToString();
            ConfigID.ToString();
            ConfigVal.ToString();
            DeviceLongAddress.ToString();
            SnapshotVal.ToString();
            SnapshotVal1.ToString();
            SnapshotVal2.ToString();
            SnapshotStatus.ToString();
            SnapshotGain.ToString();
            SnapshotValid.ToString();
            AutoProbeLengthStatus.ToString();
            CalculatedSensorLength.ToString();
            DielectricConstant.ToString();
            EncryptedPasswd.ToString();
            loginStatus.ToString();
            WHGFlag.ToString();
            InCode1.ToString();
            Code1.ToString();
            Unit1.ToString();
            Value1.ToString();
            ChosenPulse.ToString();
            DistanceToForce.ToString();
            // The result is the empty string whatever the variables hold.
            return "";
        }

        #endregion		// ToStringImplementation

        #region DTMBaseClass Implementation
        /// <summary>
        /// The cast throws InvalidCastException when bc is another DTMBaseClass subtype; a null bc
        /// passes the cast and gives null.
        /// </summary>
        public override void CopyOnlyValues(DTMBaseClass bc)
        {
            DTMVariableData targetDataClass = (DTMVariableData)bc;

        }

        /// <summary>
        /// The cast has the same behaviour as in CopyOnlyValues: InvalidCastException for another
        /// subtype, null for null.
        /// </summary>
        public override void Clone(DTMBaseClass bc)
        {
            DTMVariableData targetDataClass = (DTMVariableData)bc;
        }

        /// <summary>
        /// Returns the live synchronized IdMap, not a copy, so entries a caller adds or removes
        /// change what GetParam resolves from then on.
        /// </summary>
        public override Hashtable GetIdParamMap()
        {
            return IdMap;
        }

        /// <summary>
        /// Parses a record stream in the same layout as UnBundleData, but passes false as the last
        /// SetDeviceValAndGuiVal argument everywhere except the compressed array branch, and throws
        /// on an unknown ID without showing a message. It returns true whenever it reaches the end;
        /// every failure comes out as an exception.
        /// </summary>
        public bool UnBundleDataIntoGuiVal(string byteArray)
        {
            // A new communicator per call decodes each value from its text slice, using the
            // parameter's data type, length and format.
            DTMHartCommunicator dtmcomm = new DTMHartCommunicator();
            int start = 0;
            string current = string.Empty;
            string LSBUpValue = string.Empty;
            // The loop ends only when start lands exactly on the end of the text. Each Substring
            // throws ArgumentOutOfRangeException if fewer characters remain than it asks for, so a
            // truncated last record fails instead of being skipped. An empty string returns true
            // at once, and a null one throws NullReferenceException.
            while (start != byteArray.Length)
            {
                // Every record starts with four ID characters. current keeps them raw for the
                // error text, while the ReverseString result is the key used both for GetParam and
                // for the compressed array test.
                current = byteArray.Substring(start, 4);
                LSBUpValue = UserDTMConversion.ReverseString(current);
                // GetParam yields null for an ID not present in IdMap. start moves past the ID
                // before the null check, but the throw ends the parse in that case anyway.
                BaseConfigParam param = GetParam(LSBUpValue);
                start += 4;
                if (param == null)
                {
                    // The exception message joins the localized text with the four ID characters
                    // as they appeared in the stream, before ReverseString.
                    throw new DTMCommandException(6, GlobalHashTable.GetString("MISC_InvalidTransmitterID") + current);
                }
                // These three values from the looked-up parameter drive every branch below. Each
                // value takes 2 * datalength characters, so a float with DataLength 4 takes 8, and
                // a scalar record of that type is 4 + 8 = 12 characters.
                string datatype = param.DataType;
                int datalength = param.DataLength;
                string format = param.Format;

                if (BaseVar.ParamType.TableTypeConfigParam == param.GetParamType())
                {
                    // Every table cell is first set to empty before any value is read. If a
                    // Substring throws partway through the fill, the cells not yet reached are
                    // left empty rather than keeping their old values.
                    for (int i = 0; i < ((TableTypeConfigParam)param).NumberOfElements; ++i)
                    {
                        for (int j = 0; j < ((TableTypeConfigParam)param).NumOfCols; ++j)
                        {
                            param.SetDeviceValAndGuiVal(i, j, string.Empty, false);
                        }
                    }

                    // Cells are read row by row with the column inside the row, the same order
                    // BundleData writes them. A table of 3 elements by 2 columns with datalength 2
                    // takes 3 * 2 * 4 = 24 characters after the ID.
                    for (int i = 0; i < ((TableTypeConfigParam)param).NumberOfElements; ++i)
                    {
                        for (int j = 0; j < ((TableTypeConfigParam)param).NumOfCols; ++j)
                        {
                            param.SetDeviceValAndGuiVal(i, j, dtmcomm.UnBundleData(UserDTMConversion.ReverseString(byteArray.Substring(start, 2 * datalength)), datatype, datalength, format), false);
                            start += (datalength * 2);
                        }
                    }
                }
                else if (BaseVar.ParamType.ArrayConfigParam == param.GetParamType())
                {
                    // Only this ID, compared in its ReverseString form, takes the compressed path;
                    // every other array is read as fixed-width elements placed back to back.
                    if (LSBUpValue == "5C0A")
                    {
                        // DecompressArray reads from the full stream at start and moves start on
                        // by reference past the compressed data, so the outer loop resumes at the
                        // next record. The elements then come from the expanded text, using a
                        // separate readstart cursor that begins at 0.
                        string uncompressed = UserDTMConversion.DecompressArray(byteArray, ref start);
                        int readstart = 0;
                        // The expanded text must hold at least NumberOfElements * 2 * datalength
                        // characters, or Substring throws; this branch passes true, unlike the
                        // rest of this method.
                        for (int i = 0; i < ((ArrayConfigParam)param).NumberOfElements; ++i)
                        {
                            param.SetDeviceValAndGuiVal(i, dtmcomm.UnBundleData(UserDTMConversion.ReverseString(uncompressed.Substring(readstart, 2 * datalength)), datatype, datalength, format), true);
                            readstart += (datalength * 2);
                        }
                    }
                    else
                    {
                        // An uncompressed array holds NumberOfElements values in a row, so 5
                        // one-byte elements take 10 characters, all read from the main stream.
                        for (int i = 0; i < ((ArrayConfigParam)param).NumberOfElements; ++i)
                        {
                            param.SetDeviceValAndGuiVal(i, dtmcomm.UnBundleData(UserDTMConversion.ReverseString(byteArray.Substring(start, 2 * datalength)), datatype, datalength, format), false);
                            start += (datalength * 2);
                        }
                    }
                }
                else
                {
                    // A value of DataType "string" goes to the decoder in stream order without
                    // ReverseString, while every other scalar, array element and table cell is
                    // reversed first; BundleData makes the same split when writing.
                    if (param.DataType == "string")
                    {
                        param.SetDeviceValAndGuiVal(dtmcomm.UnBundleData(byteArray.Substring(start, 2 * datalength), datatype, datalength, format), false);
                    }
                    else
                    {
                        param.SetDeviceValAndGuiVal(dtmcomm.UnBundleData(UserDTMConversion.ReverseString(byteArray.Substring(start, 2 * datalength)), datatype, datalength, format), false);
                    }
                    // Both scalar branches share this advance, so a string record also takes
                    // exactly 2 * datalength characters.
                    start += (datalength * 2);
                }
                BaseVar.ParamType paramType = param.GetParamType();
            }
            return true;
        }


        /// <summary>
        /// Parses a record stream into the parameters of IdMap, passing true as the last
        /// SetDeviceValAndGuiVal argument throughout, the clearing pass of tables included. An
        /// unknown ID first shows a message owned by _instMain and then throws.
        /// PopulateFromByteArray sends its decoded text here.
        /// </summary>
        public override bool UnBundleData(string byteArray)
        {
            DTMHartCommunicator dtmcomm = new DTMHartCommunicator();
			int start =0;
			string current = string.Empty;
			string LSBUpValue = string.Empty;
			// The end condition matches UnBundleDataIntoGuiVal: the parse must land exactly on the
			// text length, an empty string returns true, and a short tail makes Substring throw.
			while(start != byteArray.Length)
			{
				current = byteArray.Substring(start, 4);
				LSBUpValue = UserDTMConversion.ReverseString(current);
				// The lookup key is the ReverseString form of the four ID characters, which
				// GetParam converts to an integer.
				BaseConfigParam param = GetParam(LSBUpValue);
                start += 4;
				if (param == null)
				{
                    // The message appears before the exception is thrown, so a caller that catches
                    // the exception still leaves the user having seen it.
                    DTMPrintMessage.ShowError("", GlobalHashTable.GetString("MISC_InvalidTransmitterID"), _instMain);
                    throw new DTMCommandException(6,GlobalHashTable.GetString("MISC_InvalidTransmitterID") + current);
                    
				}
				string datatype = param.DataType;
				int datalength = param.DataLength;
				string format = param.Format;

				if(BaseVar.ParamType.TableTypeConfigParam == param.GetParamType() )
				{
					for(int i = 0; i < ((TableTypeConfigParam) param).NumberOfElements; ++i)
					{
						for(int j = 0; j < ((TableTypeConfigParam) param).NumOfCols; ++j)
						{
							// Tables are cleared with true here, where UnBundleDataIntoGuiVal uses
							// false, so after a partial failure the unread cells are empty in this
							// path too.
							param.SetDeviceValAndGuiVal(i , j ,string.Empty, true);
						}
					}

					for(int i = 0;i < ((TableTypeConfigParam) param).NumberOfElements; ++i)
					{
						for(int j = 0; j < ((TableTypeConfigParam)param).NumOfCols; ++j)
						{
							// The fill goes row by row with the column inside, each cell taking 2
							// * datalength characters from the main stream.
							param.SetDeviceValAndGuiVal(i, j, dtmcomm.UnBundleData(UserDTMConversion.ReverseString(byteArray.Substring(start, 2 * datalength)), datatype, datalength, format), true);
							start += (datalength*2);
						}
					}
				}
				else if (BaseVar.ParamType.ArrayConfigParam == param.GetParamType())
				{
                    // The compressed test and the handling through DecompressArray match
                    // UnBundleDataIntoGuiVal, with start moved on by reference.
                    if (LSBUpValue == "5C0A")
                    {
                        string uncompressed = UserDTMConversion.DecompressArray(byteArray, ref start);
                        int readstart = 0;
                        for (int i = 0; i < ((ArrayConfigParam)param).NumberOfElements; ++i)
                        {
                            param.SetDeviceValAndGuiVal(i, dtmcomm.UnBundleData(UserDTMConversion.ReverseString(uncompressed.Substring(readstart, 2 * datalength)), datatype, datalength, format), true);
                            readstart += (datalength * 2);
                        }
                    }
                    else
                    {
                        // Plain arrays advance the shared start cursor by 2 * datalength per
                        // element.
                        for (int i = 0; i < ((ArrayConfigParam)param).NumberOfElements; ++i)
                        {
                            param.SetDeviceValAndGuiVal(i, dtmcomm.UnBundleData(UserDTMConversion.ReverseString(byteArray.Substring(start, 2 * datalength)), datatype, datalength, format), true);
                            start += (datalength * 2);
                        }
                    }
				}
				else
				{
                    // Strings skip ReverseString here too, keeping this path in step with how
                    // BundleData writes them.
                    if (param.DataType == "string")
                    {
                        param.SetDeviceValAndGuiVal(dtmcomm.UnBundleData(byteArray.Substring(start, 2 * datalength), datatype, datalength, format), true);
                    }
                    else
                    {
                        param.SetDeviceValAndGuiVal(dtmcomm.UnBundleData(UserDTMConversion.ReverseString(byteArray.Substring(start, 2 * datalength)), datatype, datalength, format), true);
                    }
					start += (datalength * 2);
				}
                BaseVar.ParamType paramType = param.GetParamType();
            }
            return true;
        }

        /// <summary>
        /// Builds the text UnBundleData reads, with one record for each non-dummy parameter in
        /// ParamArray whose BundleCategory equals bundle_cat, or for every non-dummy one when
        /// bundle_cat is All. Each record is the ReverseString of TransmitterId followed by the
        /// encoded values. An empty ParamArray, or no match, gives the empty string.
        /// </summary>
        public override string BundleData(BundleDataCategory bundle_cat)
        {
			string byteArray = string.Empty;
			// commObj encodes one GUI value into text of the parameter's DataType and DataLength;
			// unlike the decoding side it receives no format.
			DTMHartCommunicator commObj = new DTMHartCommunicator();
			// Each record carries its own ID, so the parser does not depend on this order; the
			// order only fixes the layout of the output.
			foreach(BaseConfigParam param in ParamArray)
			{
                // All bypasses the category test; any other value keeps only parameters whose
                // category matches exactly.
                if (bundle_cat == BundleDataCategory.All || param.BundleCategory == bundle_cat)
                {
                    // A dummy parameter writes neither its ID nor any value.
                    if (!param.IsDummy)
                    {
                        if (BaseVar.ParamType.TableTypeConfigParam == param.GetParamType())
                        {
                            // A table writes its ID once, then every cell.
                            byteArray += UserDTMConversion.ReverseString(param.TransmitterId);
                            for (int i = 0; i < ((TableTypeConfigParam)param).NumberOfElements; ++i)
                            {
                                for (int j = 0; j < ((TableTypeConfigParam)param).NumOfCols; ++j)
                                {
                                    // Cells are written row by row with the column inside the row,
                                    // the same order both unbundle methods read them in; each cell
                                    // is taken from GetGuiVal(i, j).
                                    byteArray += UserDTMConversion.ReverseString(commObj.BundleData(param.GetGuiVal(i, j), param.DataType, param.DataLength));
                                }
                            }
                        }
                        else if (BaseVar.ParamType.ArrayConfigParam == param.GetParamType())
                        {
                            byteArray += UserDTMConversion.ReverseString(param.TransmitterId);
                            // This test uses TransmitterId as stored, while the reading side tests
                            // the ReverseString form of the stream characters.
                            if ((param.TransmitterId) == "5C0A")
                            {
                                // CompressArray produces the whole element payload in one piece,
                                // which DecompressArray has to consume on the reading side.
                                byteArray += UserDTMConversion.CompressArray((ArrayConfigParam)param);

                            }
                            else
                            {
                                // Plain arrays write NumberOfElements encoded values in index
                                // order, each reversed like the ones that unbundling reverses on
                                // read.
                                for (int i = 0; i < ((ArrayConfigParam)param).NumberOfElements; ++i)
                                {
                                    byteArray += UserDTMConversion.ReverseString(commObj.BundleData(param.GetGuiVal(i), param.DataType, param.DataLength));
                                }
                            }
                        }
                        else
                        {

                            string guival_str = string.Empty;
                            // GetGuiVal fills guival_str through its out parameter, replacing the
                            // empty string set just above.
                            param.GetGuiVal(out guival_str);
                            if (param.DataType == "string")
                            {
                                // A string value is appended as encoded, with no ReverseString,
                                // matching the string branch of the unbundle methods.
                                byteArray += UserDTMConversion.ReverseString(param.TransmitterId) + commObj.BundleData(guival_str, param.DataType, param.DataLength);
                            }
                            else
                            {
                                // Every other scalar is reversed after encoding, so the record is
                                // the reversed ID followed by the reversed value.
                                byteArray += UserDTMConversion.ReverseString(param.TransmitterId) + UserDTMConversion.ReverseString(commObj.BundleData(guival_str, param.DataType, param.DataLength));
                            }
                        }
                    }
                }
			}

			// The result is the concatenation of all records, with no separators and no count,
			// because the parser finds the boundaries from each parameter's DataLength.
			return byteArray;
        }

        /// <summary>
        /// Bundles every category and turns each character into one byte holding its character
        /// code, so "0A" becomes {48, 65}. Convert.ToByte(char) throws OverflowException for any
        /// character whose code is above 255.
        /// </summary>
        public byte[] ToByteArray()
        {
            string s = string.Empty;

            s = BundleData(BundleDataCategory.All);
			
			// The array has one byte per character, so its length equals the bundled string's
			// length, and an empty bundle gives an empty array.
			byte[] ret_arr_bytes = new byte[s.Length];
			
			for(int i = 0; i < s.Length; ++i)
			{
				ret_arr_bytes[i] = Convert.ToByte(s[i]);
			}
			return ret_arr_bytes;
        }

        /// <summary>
        /// Rebuilds text from all of byteArray, one character per byte, and parses it with
        /// UnBundleData, so it undoes ToByteArray: {48, 65} becomes "0A" again. A null byteArray
        /// throws NullReferenceException, and parse failures reach the caller as exceptions.
        /// </summary>
        public void PopulateFromByteArray(byte[] byteArray, int startIndex)
        {
            StringBuilder csbtemp = new StringBuilder();
			// Convert.ToChar(byte) maps each byte from 0 to 255 to the character with that code,
			// so no byte value can fail here.
			for(int i = 0; i < byteArray.Length;++i)
			{
				csbtemp.Append(Convert.ToChar(byteArray[i]));
			}
			// UnBundleData writes straight into the parameters of IdMap and shows its message on
			// an unknown ID before throwing.
			UnBundleData(csbtemp.ToString());
			
        }

        /// <summary>
        /// Converts the four-character ID with DataFormatHandling.hex_to_int and looks up IdMap by
        /// that integer. The Hashtable indexer returns null for a missing key, which both unbundle
        /// methods turn into DTMCommandException.
        /// </summary>
        public override BaseConfigParam GetParam(string TransmitterId)
        {
            int tid = DataFormatHandling.hex_to_int(TransmitterId);
            // The boxed int key only matches entries stored under an int, since a boxed int does
            // not equal a boxed long or a string. The cast throws InvalidCastException if an entry
            // is not a BaseConfigParam.
            return (BaseConfigParam)IdMap[tid];
        }
        #endregion		// DTMBaseClass Implementation

    }
}
