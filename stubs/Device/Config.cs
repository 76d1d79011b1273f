// Stands in for the SELTEVAN transmitter: its configuration memory. Each parameter has a
// 2-byte transmitter id; a configuration block is a run of records "id (LSB first), value
// (LSB first; text as it is)", as ConfigData.BundleData/UnBundleData build and read it.
// Lengths are in mm/10, currents in uA.
using System;
using System.Collections.Generic;
using System.Text;

namespace SELTEVAN.Device
{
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
            new Param(0x1001, "TagNumber", 8, "SELTEVAN"),
            new Param(0x1002, "HARTDescriptor", 16, "RADAR LEVEL"),
            new Param(0x1003, "HARTMessage", 32, ""),
            new Param(0x1004, "HARTAddress", 1, 0),
            new Param(0x1005, "LongHARTAddress", 5, 0x3ED5000001),
            new Param(0x1006, "HARTNumberOfPreambles", 1, 5),
            new Param(0x1007, "Output2PresentFlag", 1, 1),
            new Param(0x1008, "InterfaceEnableFlag", 1, 1),
            new Param(0x1009, "Dev_Language", 1, 0),
            new Param(0x100A, "SupervisorPasswd", 4, 123412),
            new Param(0x100B, "ServicePasswd", 4, 432143),
            new Param(0x100C, "SupervisorPasswdEnable", 1, 1),
            new Param(0x2001, "TankHeight", 4, 30000),
            new Param(0x2002, "Probe_Length", 4, 20000),
            new Param(0x2003, "Blocking_Distance", 4, 2000),
            new Param(0x2004, "Nozzle_Height", 4, 1000),
            new Param(0x2005, "NozzleDiameter", 4, 1000),
            new Param(0x2006, "InstallationType", 1, 0),
            new Param(0x2007, "SP_ProbeType", 1, 4),
            new Param(0x2008, "ReferenceOffset", 4, 0),
            new Param(0x2009, "TBO", 4, 500),
            new Param(0x3001, "Length_Unit", 1, 45),
            new Param(0x3002, "PrimaryVariableUnits", 1, 49),
            new Param(0x3801, "MeasuringMode", 1, 1),
            new Param(0x3802, "levelThreshold", 2, 282),
            new Param(0x3803, "InterfaceThreshold", 2, 282),
            new Param(0x3804, "ProbeEndThreshold", 2, 0),
            new Param(0x3805, "N_LevelThresholdGain", 1, 5),
            new Param(0x3806, "InterfaceThresholdGain", 1, 5),
            new Param(0x3807, "TimeConstant", 4, 5000),
            new Param(0x3808, "SnapshotStart", 4, 0),
            new Param(0x3809, "SnapshotEnd", 4, 3000),
            new Param(0x380A, "SnapshotGain", 1, 5),
            new Param(0x380B, "SnapshotValid", 1, 0),
            new Param(0x3819, "ApplicationType", 1, 0),
            new Param(0x1401, "OutputFunction1", 1, 0),
            new Param(0x1402, "OutputRange", 1, 1),
            new Param(0x1403, "ErrorHandling1", 1, 1),
            new Param(0x1404, "InterfaceLevel_4mA", 4, 0),
            new Param(0x1405, "InterfaceLevel_20mA", 4, 20000),
            new Param(0x1406, "Level_4mA", 4, 0),
            new Param(0x1407, "Level_20mA", 4, 30000),
            new Param(0x140A, "InterfaceDistance_4mA", 4, 30000),
            new Param(0x140B, "InterfaceDistance_20mA", 4, 0),
            new Param(0x140C, "Distance_4mA", 4, 30000),
            new Param(0x140D, "Distance_20mA", 4, 0),
            new Param(0x1418, "Layer_4mA", 4, 0),
            new Param(0x1419, "Layer_20mA", 4, 20000),
            new Param(0x141A, "CalibCurrentValueMinPoint", 4, 4000),
            new Param(0x141B, "CalibCurrentValueMaxPoint", 4, 20000),
            new Param(0x1501, "OutputFunction2", 1, 1),
            new Param(0x1503, "ErrorHandling2", 1, 1),
            new Param(0x1504, "Passive_InterfaceLevel_4mA", 4, 0),
            new Param(0x1505, "Passive_InterfaceLevel_20mA", 4, 20000),
            new Param(0x1506, "Passive_Level_4mA", 4, 0),
            new Param(0x1507, "Passive_Level_20mA", 4, 30000),
            new Param(0x150A, "Passive_InterfaceDistance_4mA", 4, 30000),
            new Param(0x150B, "Passive_InterfaceDistance_20mA", 4, 0),
            new Param(0x150C, "Passive_Distance_4mA", 4, 30000),
            new Param(0x150D, "Passive_Distance_20mA", 4, 0),
            new Param(0x1518, "Passive_Layer_4mA", 4, 0),
            new Param(0x1519, "Passive_Layer_20mA", 4, 20000),
            new Param(0x151A, "PassiveCalibrationCurrentValueMinPoint", 4, 4000),
            new Param(0x151B, "PassiveCalibrationCurrentValueMaxPoint", 4, 20000),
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
