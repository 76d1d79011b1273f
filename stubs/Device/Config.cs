// Stands in for the SELTEVAN transmitter: its configuration memory. Each parameter has a
// 2-byte transmitter id; a configuration block is a run of records "id (LSB first), value
// (LSB first; text as it is)", as ConfigData.BundleData/UnBundleData build and read it.
// The table holds every parameter the DTM's configuration block carries, with the DTM's
// program defaults. Lengths are in mm/10, currents in uA, floats kept as their IEEE bits.
using System;
using System.Collections.Generic;
using System.Text;

namespace SELTEVAN.Device
{
    /// <summary>
    /// Holds each parameter's value as raw little-endian bytes keyed by id, filled from the table
    /// defaults. Set writes at once and counts Version up, while Stage and StageTable build pending
    /// copies that Commit(true) swaps in or Commit(false) drops. Stage checks a whole block before
    /// keeping it, so a cut record leaves the pending copy as it was, and successive blocks add up.
    /// Get sign-extends values of 2 to 7 bytes, so bytes 0x54 0xFE read as 65108 - 65536 = -428,
    /// while 1-byte values stay unsigned. Convert interpolates linearly between table rows and
    /// holds the first or last row's value outside them.
    /// </summary>
    internal class Config
    {
        class Param
        {
            public int Id;
            public string Name;
            public int Size;
            public bool IsText;
            public long Default;
            public string DefaultText;
            public Param(int id, string name, int size, long def) { Id = id; Name = name; Size = size; Default = def; }
            public Param(int id, string name, int size, string def) { Id = id; Name = name; Size = size; IsText = true; DefaultText = def; }
        }

        static readonly Param[] Table =
        {
            new Param(0x1001, "TagNumber", 16, "TAGNO01234567890"),
            new Param(0x1002, "HARTDescriptor", 16, "HART_DESCRIPTOR_"),
            new Param(0x1003, "HARTMessage", 32, "HART_MESSAGE_HART_MESSAGE_HART_M"),
            new Param(0x1005, "LongHARTAddress", 5, 0x3ED5000001),
            new Param(0x1006, "HARTNumberOfPreambles", 1, 5),
            new Param(0x1007, "Output2PresentFlag", 1, 1),
            new Param(0x1008, "InterfaceEnableFlag", 1, 1),
            new Param(0x1009, "Dev_Language", 1, 0),
            new Param(0x100A, "SupervisorPasswd", 4, 123412),
            new Param(0x100B, "ServicePasswd", 4, 123412),
            new Param(0x100C, "SupervisorPasswdEnable", 1, 1),
            new Param(0x100D, "MasterPasswd", 4, 123412),
            new Param(0x1013, "NormalModeDefaultStyle", 1, 1),
            new Param(0x1014, "NormalModeDefaultParam", 1, 1),
            new Param(0x1015, "CustomerMenu_1", 2, 210),
            new Param(0x1016, "CustomerMenu_2", 2, 211),
            new Param(0x1017, "CustomerMenu_3", 2, 256),
            new Param(0x1018, "CustomerMenu_4", 2, 260),
            new Param(0x1019, "CustomerMenu_5", 2, 257),
            new Param(0x101E, "JaldetoOrderNumber", 20, "ORDER_NO_ORDER_NO12"),
            new Param(0x101F, "V_Number", 32, "VERSION_NO_VERSION_NO_VERSION_NO"),
            new Param(0x1020, "ServiceNumber", 20, "SERVICE_NOSERVICE_NO"),
            new Param(0x1021, "ModificationDetails", 150, "MODIFICATION_DETAILS:_NEW_INSTALLATION,_HART_HAS_BEEN_INTRODUCED_IN_THIS_FIRMWARE_VERSION,_THIS_IS_THE_NAND_DATA_FOR_NEW_VERSION_IT_IS_150_CHARACTERS_"),
            new Param(0x1022, "OperatorName", 10, "OPERATOR_N"),
            new Param(0x1023, "ServiceDate", 10, "99_99_9999"),
            new Param(0x1024, "ExApproval", 32, "EX_APPROVALEX_APPROVALEX_APPROVA"),
            new Param(0x1025, "AssemblyNo", 4, 1),
            new Param(0x1026, "InstrumentFeatures", 1, 0),
            new Param(0x1027, "InterfaceEnableKey", 4, 0),
            new Param(0x1401, "OutputFunction1", 1, 0),
            new Param(0x1402, "Distance_4mA", 4, 0),
            new Param(0x1403, "Distance_20mA", 4, 200000),
            new Param(0x1404, "LevelVol_4mA", 4, 25000),
            new Param(0x1405, "LevelVol_20mA", 4, 50000),
            new Param(0x1406, "LevelMass_4mA", 4, 25000),
            new Param(0x1407, "LevelMass_20mA", 4, 50000),
            new Param(0x1408, "Level_4mA", 4, 0),
            new Param(0x1409, "Level_20mA", 4, 200000),
            new Param(0x140A, "DistanceVol_4mA", 4, 25000),
            new Param(0x140B, "DistanceVol_20mA", 4, 50000),
            new Param(0x140C, "DistanceMass_4mA", 4, 25000),
            new Param(0x140D, "DistanceMass_20mA", 4, 50000),
            new Param(0x1410, "InterfaceLevel_4mA", 4, 0),
            new Param(0x1411, "InterfaceLevel_20mA", 4, 5000),
            new Param(0x1412, "InterfaceDistance_4mA", 4, 0),
            new Param(0x1413, "InterfaceDistance_20mA", 4, 5000),
            new Param(0x1414, "InterfaceVol_4mA", 4, 0),
            new Param(0x1415, "InterfaceVol_20mA", 4, 5000),
            new Param(0x1416, "LayerVol_4mA", 4, 0),
            new Param(0x1417, "LayerVol_20mA", 4, 5000),
            new Param(0x1418, "Layer_4mA", 4, 0),
            new Param(0x1419, "Layer_20mA", 4, 5000),
            new Param(0x141C, "ErrorCurrentValue", 1, 1),
            new Param(0x141D, "CalibCurrentValueMinPoint", 4, 5700),
            new Param(0x141E, "CalibCurrentValueMaxPoint", 4, 17100),
            new Param(0x141F, "NamurComplianceFlag", 1, 1),
            new Param(0x1420, "OutputRange", 1, 1),
            new Param(0x1421, "ErrorHandling1", 1, 1),
            new Param(0x1422, "XFerFunction", 1, 0),
            new Param(0x1423, "DelayBeforeCurrentError", 4, 10000),
            new Param(0x1501, "OutputFunction2", 1, 0),
            new Param(0x1504, "Passive_InterfaceLevel_4mA", 4, 0),
            new Param(0x1505, "Passive_InterfaceLevel_20mA", 4, 5000),
            new Param(0x1506, "Passive_Level_4mA", 4, 0),
            new Param(0x1507, "Passive_Level_20mA", 4, 200000),
            new Param(0x1508, "Passive_LevelVol_4mA", 4, 25000),
            new Param(0x1509, "Passive_LevelVol_20mA", 4, 50000),
            new Param(0x150A, "Passive_InterfaceDistance_4mA", 4, 0),
            new Param(0x150B, "Passive_InterfaceDistance_20mA", 4, 5000),
            new Param(0x150C, "Passive_Distance_4mA", 4, 0),
            new Param(0x150D, "Passive_Distance_20mA", 4, 200000),
            new Param(0x150E, "Passive_LevelMass_4mA", 4, 25000),
            new Param(0x150F, "Passive_LevelMass_20mA", 4, 50000),
            new Param(0x1510, "Passive_DistanceVol_4mA", 4, 25000),
            new Param(0x1511, "Passive_DistanceVol_20mA", 4, 50000),
            new Param(0x1512, "Passive_DistanceMass_4mA", 4, 25000),
            new Param(0x1513, "Passive_DistanceMass_20mA", 4, 50000),
            new Param(0x1514, "Passive_InterfaceVol_4mA", 4, 0),
            new Param(0x1515, "Passive_InterfaceVol_20mA", 4, 5000),
            new Param(0x1516, "Passive_LayerVol_4mA", 4, 0),
            new Param(0x1517, "Passive_LayerVol_20mA", 4, 5000),
            new Param(0x1518, "Passive_Layer_4mA", 4, 0),
            new Param(0x1519, "Passive_Layer_20mA", 4, 5000),
            new Param(0x151A, "PassiveErrorCurrentValue", 1, 0),
            new Param(0x151B, "PassiveCalibrationCurrentValueMinPoint", 4, 5700),
            new Param(0x151C, "PassiveCalibrationCurrentValueMaxPoint", 4, 17100),
            new Param(0x151D, "PassiveNamurComplianceFlag", 1, 1),
            new Param(0x1520, "OutputRange2", 1, 1),
            new Param(0x1521, "ErrorHandling2", 1, 1),
            new Param(0x2002, "Probe_Length", 4, 20000),
            new Param(0x2006, "InstallationType", 1, 0),
            new Param(0x2007, "SP_ProbeType", 1, 4),
            new Param(0x200A, "ProbeLenModified", 4, 20000),
            new Param(0x200B, "Detection_Delay", 4, 0),
            new Param(0x2010, "CounterWeightType", 1, 0),
            new Param(0x2011, "ProbeEndPulse", 1, 1),
            new Param(0x2012, "SP_ProbeCoating", 1, 0),
            new Param(0x2014, "UseDensity", 1, 0),
            new Param(0x3002, "PrimaryVariableUnits", 1, 49),
            new Param(0x3003, "SecondaryVariableUnits", 1, 49),
            new Param(0x3004, "TertiaryVariableUnits", 1, 41),
            new Param(0x3005, "FourthVariableUnits", 1, 41),
            new Param(0x300A, "Custom_Unit", 9, "LEN_FREE_"),
            new Param(0x300B, "Custom_Length_Ratio", 4, 0x3F800000),
            new Param(0x300E, "DevCustomConvUnit", 9, "CON_FR_UN"),
            new Param(0x3014, "Density", 4, 0),
            new Param(0x3400, "HARTAddress", 1, 0),
            new Param(0x3401, "PrimaryVariableCode", 1, 0),
            new Param(0x3402, "SecondaryVariableCode", 1, 1),
            new Param(0x3403, "TertiaryVariableCode", 1, 8),
            new Param(0x3404, "FourthVariableCode", 1, 6),
            new Param(0x3600, "DisplayMode", 1, 1),
            new Param(0x3601, "CONTRAST_LEVEL_HMI", 1, 4),
            new Param(0x3602, "DB_BaudRate", 1, 0),
            new Param(0x3603, "Edition", 1, 0),
            new Param(0x3802, "levelThreshold", 2, 282),
            new Param(0x3803, "InterfaceThreshold", 2, 282),
            new Param(0x3804, "Length_Unit", 1, 45),
            new Param(0x3805, "N_LevelThresholdGain", 1, 6),
            new Param(0x3806, "InterfaceThresholdGain", 1, 6),
            new Param(0x3807, "Table_ConversionUnit", 1, 43),
            new Param(0x3808, "SnapshotStart", 4, 0),
            new Param(0x3809, "SnapshotEnd", 4, 10000),
            new Param(0x380A, "SnapshotGain", 1, 5),
            new Param(0x380B, "SnapshotValid", 1, 0),
            new Param(0x3813, "Product_Er", 4, 24000),
            new Param(0x3814, "Gas_Er", 4, 10000),
            new Param(0x3819, "ApplicationType", 1, 0),
            new Param(0x381A, "ProductType", 1, 1),
            new Param(0x381B, "AirGapFlag", 1, 1),
            new Param(0x381C, "NumberOfProducts", 1, 0),
            new Param(0x381D, "Product", 1, 5),
            new Param(0x381E, "MixedFlag", 1, 0),
            new Param(0x381F, "ProductSeparation", 1, 0),
            new Param(0x3820, "ProbeEndGain1", 1, 7),
            new Param(0x3821, "ProbeEndThreshold2", 2, 300),
            new Param(0x3822, "ProbeEndGain2", 1, 7),
            new Param(0x3823, "SP_ReferenceThreshold", 2, -428),
            new Param(0x3824, "SP_ReferenceGain", 1, 2),
            new Param(0x3825, "ReferencePulseRange", 4, 2000),
            new Param(0x3826, "ProbeEndSearchStart", 4, 6350),
            new Param(0x3827, "ProbeEndSearchEnd", 4, 7750),
            new Param(0x3828, "LevelErrorCounter", 1, 10),
            new Param(0x3829, "InterfaceErrorCounter", 1, 10),
            new Param(0x382A, "SP_LengthAttenuation", 2, 45),
            new Param(0x382B, "SP_Int_min_Layer", 4, 500),
            new Param(0x382C, "SP_GlobalSearchCycle", 1, 0),
            new Param(0x382E, "SP_FilterSize", 1, 4),
            new Param(0x382F, "SP_PeakDet_Count", 1, 5),
            new Param(0x3830, "SP_PulseLoss_Tol", 1, 10),
            new Param(0x3831, "SP_EmptyArea", 4, 1000),
            new Param(0x3832, "FullArea", 4, 3000),
            new Param(0x3834, "MaxEpsilonRProduct", 4, 1000000),
            new Param(0x3835, "MinEpsilonRProduct", 4, 10000),
            new Param(0x3836, "CountSearchMode", 1, 10),
            new Param(0x3837, "AutoOffsetIteration", 1, 50),
            new Param(0x3838, "MinSearchAmplitude", 2, 20),
            new Param(0x3839, "IndexToTime", 4, 1),
            new Param(0x383A, "SystemTime", 4, 0),
            new Param(0x383B, "N_ProbeEndThreshold1", 2, 300),
            new Param(0x383C, "ProbeEndThreshold", 2, 0),
            new Param(0x383D, "TimeConstant", 4, 5000),
            new Param(0x3902, "Table_LengthUnit", 1, 45),
            new Param(0x3903, "LinearTableUnit", 1, 45),
            new Param(0x3904, "DevVolumeUnit", 1, 43),
            new Param(0x3905, "DevMassUnit", 1, 61),
            new Param(0x3C03, "SP_Option3", 1, 0),
            new Param(0x3C04, "SP_Option4", 1, 0),
            new Param(0x3C05, "CA_ConverterOffset", 4, 10000),
            new Param(0x3C06, "CA_Elec_Calib_ratio", 4, 180000),
            new Param(0x3C07, "CA_Mech_Calib_ratio", 4, 100000),
            new Param(0x3C08, "CA_CorrectionFactor", 4, 10000),
            new Param(0xA000, "TankHeight", 4, 200000),
            new Param(0xA002, "StillwellHeight", 4, 100000),
            new Param(0xA003, "Nozzle_Height", 4, 1000),
            new Param(0xA004, "NozzleDiameter", 4, 1000),
            new Param(0xA00A, "StillwellDiameter", 4, 1000),
            new Param(0xA00D, "Number_ConvTabEntry", 1, 0),
            new Param(0xA00E, "ConversionFlag", 1, 0),
            new Param(0xA00F, "ConversionTableType", 1, 0),
            new Param(0xA015, "Number_LinearTabEntry", 1, 0),
            new Param(0xA100, "Blocking_Distance", 4, 2000),
            new Param(0xA105, "MeasuringMode", 1, 1),
            new Param(0xA106, "ApplicationMode", 1, 0),
            new Param(0xA10A, "ReferenceOffset", 4, 0),
            new Param(0xA10B, "TBO", 4, 500),
            new Param(0xA110, "OverfillBit", 1, 0),
            new Param(0xA111, "InterfaceLostBit", 1, 0),
            new Param(0xA112, "LevelLostBit", 1, 0),
            new Param(0xA202, "PerformSelfTestAccessLevel", 1, 0),
            new Param(0xA203, "ReadSelfTestResultsAccessLevel", 1, 0),
            new Param(0xA204, "OutputTestAccessLevel", 1, 0),
            new Param(0xA205, "CalibrationAccessLevel", 1, 0),
            new Param(0xA701, "SP_FilterType", 1, 0),
            new Param(0xA702, "SP_PulseSearch_Full", 1, 1),
            new Param(0xA703, "SP_PulseSearch_Empty", 1, 1),
            new Param(0xA704, "SP_PulseSearch_NoPulse", 1, 0),
            new Param(0xA705, "SP_Snapshot_1stm", 1, 0),
            new Param(0xA706, "SP_Auto_calc_Er", 1, 0),
            new Param(0xA707, "SP_Linearity_actv", 1, 0),
            new Param(0xA708, "ReferencePulseSign", 1, 2),
            new Param(0xA709, "SP_Option1", 1, 0),
            new Param(0xA70A, "TimeDelay", 1, 0),
            new Param(0xA712, "SP_Option2", 1, 0),
        };

        Dictionary<int, byte[]> values = new Dictionary<int, byte[]>();
        Dictionary<int, byte[]> tables = new Dictionary<int, byte[]>();
        Dictionary<int, byte[]> pendingValues;
        Dictionary<int, byte[]> pendingTables;

        /// <summary>Configuration version, counted up by every change that takes effect (cmd_135).</summary>
        public int Version = 1;

        public Config()
        {
            Defaults();
        }

        /// <summary>Factory settings: every parameter back to its default, tables emptied.</summary>
        public void Defaults()
        {
            foreach (Param p in Table)
                values[p.Id] = p.IsText ? Text(p.DefaultText, p.Size) : Number(p.Default, p.Size);
            tables.Clear();
            pendingValues = null;
            pendingTables = null;
            Version++;
        }

        public bool Has(int id)
        {
            return Find(id) != null;
        }

        public int IdOf(string name)
        {
            foreach (Param p in Table)
                if (p.Name == name)
                    return p.Id;
            throw new ArgumentException("No parameter " + name);
        }

        public long Get(string name)
        {
            return Get(IdOf(name));
        }

        public long Get(int id)
        {
            byte[] v = values[id];
            long n = 0;
            for (int i = v.Length - 1; i >= 0; i--)
                n = (n << 8) | v[i];
            if (v.Length < 8 && v.Length > 1 && (v[v.Length - 1] & 0x80) != 0)
                n -= 1L << (8 * v.Length);
            return n;
        }

        public string GetText(string name)
        {
            return Encoding.ASCII.GetString(values[IdOf(name)]).TrimEnd(' ', '\0');
        }

        /// <summary>A single write that takes effect at once (cmd_133, cmd_144, a write by another master).</summary>
        public void Set(string name, long value)
        {
            Set(IdOf(name), value);
        }

        public void Set(int id, long value)
        {
            values[id] = Number(value, Find(id).Size);
            Version++;
        }

        /// <summary>The configuration block of cmd_189: every parameter, in table order.</summary>
        public byte[] Bundle()
        {
            List<byte> block = new List<byte>();
            foreach (Param p in Table)
            {
                block.Add((byte)p.Id);
                block.Add((byte)(p.Id >> 8));
                block.AddRange(values[p.Id]);
            }
            // the configuration version (F002) travels with the block; it is the device's, never written
            block.Add(0x02);
            block.Add(0xF0);
            block.AddRange(Number(Version, 4));
            return block.ToArray();
        }

        /// <summary>Takes a configuration block of cmd_188 into the pending copy; false on an unknown id or a cut record.</summary>
        public bool Stage(byte[] block)
        {
            Dictionary<int, byte[]> staged = new Dictionary<int, byte[]>(pendingValues ?? values);
            int at = 0;
            while (at < block.Length)
            {
                if (at + 2 > block.Length)
                    return false;
                Param p = Find(block[at] | (block[at + 1] << 8));
                at += 2;
                if (p == null || at + p.Size > block.Length)
                    return false;
                byte[] v = new byte[p.Size];
                Array.Copy(block, at, v, 0, p.Size);
                staged[p.Id] = v;
                at += p.Size;
            }
            pendingValues = staged;
            return true;
        }

        /// <summary>Takes a table block of cmd_143 (0 = conversion, 1 = linearization) into the pending copy.</summary>
        public void StageTable(int type, byte[] block)
        {
            if (pendingTables == null)
                pendingTables = new Dictionary<int, byte[]>(tables);
            pendingTables[type] = block;
        }

        /// <summary>The table block of cmd_142, as it was written; empty when none was.</summary>
        public byte[] GetTable(int type)
        {
            byte[] block;
            return tables.TryGetValue(type, out block) ? block : new byte[0];
        }

        /// <summary>cmd_134: makes the pending copy the configuration (apply) or drops it.</summary>
        public void Commit(bool apply)
        {
            if (apply && (pendingValues != null || pendingTables != null))
            {
                values = pendingValues ?? values;
                tables = pendingTables ?? tables;
                Version++;
            }
            pendingValues = null;
            pendingTables = null;
        }

        /// <summary>Converts a level through the conversion table (rows of level and value, LSB first); 0 without a table.</summary>
        public long Convert(long level)
        {
            byte[] t = GetTable(0);
            long prevLevel = 0, prevValue = 0;
            for (int at = 2; at + 8 <= t.Length; at += 8)
            {
                long l = BitConverter.ToInt32(t, at), v = BitConverter.ToInt32(t, at + 4);
                if (at > 2 && l <= prevLevel)
                    break;
                if (level <= l)
                    return at == 2 ? v : prevValue + (v - prevValue) * (level - prevLevel) / (l - prevLevel);
                prevLevel = l;
                prevValue = v;
            }
            return prevValue;
        }

        Param Find(int id)
        {
            foreach (Param p in Table)
                if (p.Id == id)
                    return p;
            return null;
        }

        static byte[] Number(long value, int size)
        {
            byte[] v = new byte[size];
            for (int i = 0; i < size; i++)
                v[i] = (byte)(value >> (8 * i));
            return v;
        }

        static byte[] Text(string text, int size)
        {
            byte[] v = new byte[size];
            for (int i = 0; i < size; i++)
                v[i] = i < text.Length ? (byte)text[i] : (byte)' ';
            return v;
        }
    }
}
