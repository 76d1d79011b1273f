// Stands in for the SELTEVAN transmitter, a guided-radar (TDR) level transmitter on HART.
// It answers the HART commands of CommandsClass with the request and response layouts of
// DTMVariableData (numbers MSB first, as DTMHartCommunicator sends and reads them; the bulk
// blocks inside LSB first, as the DTM's data classes read them). Everything it reports comes
// from its own state: a product level that rises and falls slowly in the tank, the
// configuration written to it, and the echo its probe sees. Lengths are mm/10, thresholds mV.
using System;
using System.Collections.Generic;

namespace SELTEVAN.Device
{
    /// <summary>
    /// Simulates the transmitter's answers to HART commands. Each Transact call takes the lock,
    /// moves the level on by the elapsed time, and reverses the fill rate when the level passes the
    /// top or bottom limit. It then sends the command number to Answer, which maps exceptions from
    /// short or unstarted requests to response codes 5 or 9. Answer and the status byte read a
    /// fresh Measure, built from the level and the configuration. Bulk commands number their
    /// packets: 0 starts, later reads return 27-byte slices, later writes append in order, and
    /// FFFFFFFF hands the data to Finish to stage or check it.
    /// </summary>
    public class Transmitter
    {
        #region State
        const int PacketSize = 27;
        const double ProductEr = 2.0;
        const double LowerProductEr = 80.0;
        const long MasterPassword = 112233;
        /// <summary>mV of one count of the echo curve.</summary>
        const double MilliVoltsPerCount = 20000.0 / 8192;

        readonly object sync = new object();
        readonly Config config = new Config();
        readonly Echo echo = new Echo();
        readonly DateTime started = DateTime.UtcNow;
        DateTime last;
        double level = 190000;
        double fillRate = 5;
        int physicalProbeLength = 20000;
        bool whg;
        bool configChanged;
        bool coldStart = true;
        float fixed1, fixed2;
        double heldCurrent1 = 4, heldCurrent2 = 4;
        byte[] selfTest = new byte[3];
        byte debugAction;
        byte[] debugLevels = new byte[9];
        byte[][] activeVersion = { new byte[] { 1, 0, 2, 80 }, new byte[] { 1, 0, 1, 16 }, new byte[] { 1, 0, 0, 1 }, new byte[] { 1, 0, 0, 1 } };
        byte[][] otherVersion = { new byte[] { 1, 0, 2, 75 }, new byte[] { 1, 0, 1, 12 }, new byte[] { 1, 0, 0, 1 }, new byte[] { 1, 0, 0, 1 } };
        List<byte[]> errorLog = new List<byte[]>();
        Dictionary<int, byte[]> outgoing = new Dictionary<int, byte[]>();
        Dictionary<int, List<byte>> incoming = new Dictionary<int, List<byte>>();
        Dictionary<int, long> nextSequence = new Dictionary<int, long>();
        int tableType, firmwareType;
        long firmwareLength, firmwareChecksum;
        byte[] firmwareVersion = new byte[4];
        short[] scope;
        int scopeGain = 5, scopeProgress;
        short[] snapshot;
        DateTime? snapshotStarted;
        DateTime? probeLengthStarted;
        #endregion

        public Transmitter()
        {
            last = started;
            AddLog(1, 0, 5, 0);
        }

        #region Public surface
        /// <summary>Answers one HART command: the response data bytes, the device status byte and the response code (0 = OK).</summary>
        public byte[] Transact(int command, byte[] request, out byte deviceStatus, out int responseCode)
        {
            lock (sync)
            {
                Advance();
                byte[] response;
                try
                {
                    response = Answer(command, request ?? new byte[0], out responseCode);
                }
                catch (Exception e) when (e is ArgumentException || e is IndexOutOfRangeException || e is KeyNotFoundException)
                {
                    // too few data bytes, or a bulk packet without its start
                    response = new byte[0];
                    responseCode = e is KeyNotFoundException ? 9 : 5;
                }
                deviceStatus = Status(Measure());
                coldStart = false;
                return response;
            }
        }

        /// <summary>The product level above the tank bottom, mm/10; setting it moves the product there.</summary>
        public double Level
        {
            get { lock (sync) { Advance(); return level; } }
            set { lock (sync) { Advance(); level = value; } }
        }

        /// <summary>How fast the level moves, mm/10 per second (0 = still).</summary>
        public double FillRate
        {
            get { return fillRate; }
            set { lock (sync) { Advance(); fillRate = value; } }
        }

        /// <summary>Overfill protection (WHG) mode, as cmd_198 reports it.</summary>
        public bool Whg
        {
            get { return whg; }
            set { whg = value; }
        }

        /// <summary>The device type code, the second byte of the long HART address (cmd_132 of LongHARTAddress).</summary>
        public byte DeviceType
        {
            get { lock (sync) return (byte)(config.Get("LongHARTAddress") >> 24); }
            set { lock (sync) config.Set("LongHARTAddress", config.Get("LongHARTAddress") & ~0xFF000000L | (long)value << 24); }
        }

        /// <summary>The active firmware version of the main CPU, four bytes (e.g. 1.0.2.80), as cmd_130 reports it.</summary>
        public byte[] MainCpuVersion
        {
            get { return activeVersion[0]; }
            set { lock (sync) activeVersion[0] = value; }
        }

        /// <summary>Whether the second current output is fitted (Output2PresentFlag, as cmd_132 reports it).</summary>
        public bool Output2
        {
            get { return OutputPresent(2); }
            set { lock (sync) config.Set("Output2PresentFlag", value ? 1 : 0); }
        }

        /// <summary>A configuration parameter as the device holds it (Config's table names).</summary>
        public long GetParameter(string name)
        {
            lock (sync)
                return config.Get(name);
        }

        /// <summary>A change made by another master (a handheld or the local display): sets the configuration-changed status.</summary>
        public void ChangeFromOtherMaster(string name, long value)
        {
            lock (sync)
            {
                config.Set(name, value);
                configChanged = true;
                AddLog(2, 0, 1, config.IdOf(name));
            }
        }
        #endregion

        #region Commands
        byte[] Answer(int command, byte[] r, out int rc)
        {
            rc = 0;
            List<byte> o = new List<byte>();
            Reading m = Measure();
            switch (command)
            {
                case 2:
                    PutFloat(o, m.Current1);
                    PutFloat(o, m.Percent1);
                    break;
                case 33:
                    if (r[0] > 4) { rc = 2; break; }
                    o.Add(r[0]);
                    o.Add(49);
                    PutFloat(o, (float)(m.Value(r[0]) / 10));
                    break;
                case 38:
                    configChanged = false;
                    break;
                case 40:
                    fixed1 = GetFloat(r, 0);
                    PutFloat(o, Measure().Current1);
                    break;
                case 41:
                    selfTest = new byte[] { 0x01, 0x55, 0x55 };
                    AddLog(3, 0, 6, 0);
                    break;
                case 42:
                    Restart();
                    break;
                case 45:
                case 46:
                    config.Set(command == 45 ? "CalibCurrentValueMinPoint" : "CalibCurrentValueMaxPoint", (long)Math.Round(GetFloat(r, 0) * 1000));
                    PutFloat(o, m.Current1);
                    break;
                case 48:
                    o.AddRange(m.Flags);
                    o.AddRange(new byte[9]);
                    o.AddRange(selfTest);
                    o.AddRange(new byte[7]);
                    break;
                case 60:
                    if (!OutputPresent(r[0])) { rc = 2; break; }
                    o.Add(r[0]);
                    o.Add(39);
                    PutFloat(o, r[0] == 1 ? m.Current1 : m.Current2);
                    PutFloat(o, r[0] == 1 ? m.Percent1 : m.Percent2);
                    break;
                case 66:
                case 67:
                case 68:
                    if (r[0] != 2 || !OutputPresent(2)) { rc = 2; break; }
                    if (command == 66)
                        fixed2 = GetFloat(r, 2);
                    else
                        config.Set(command == 67 ? "PassiveCalibrationCurrentValueMinPoint" : "PassiveCalibrationCurrentValueMaxPoint", (long)Math.Round(GetFloat(r, 2) * 1000));
                    o.Add(r[0]);
                    o.Add(r[1]);
                    PutFloat(o, Measure().Current2);
                    break;
                case 130:
                    o.AddRange(activeVersion[0]);
                    o.AddRange(otherVersion[0]);
                    o.AddRange(activeVersion[1]);
                    o.AddRange(otherVersion[1]);
                    break;
                case 131:
                    if (r[0] > 3) { rc = 2; break; }
                    byte[] swap = activeVersion[r[0]];
                    activeVersion[r[0]] = otherVersion[r[0]];
                    otherVersion[r[0]] = swap;
                    o.Add(r[0]);
                    Restart();
                    break;
                case 132:
                    {
                        int id = (int)GetBe(r, 0, 2);
                        if (!config.Has(id)) { rc = 2; break; }
                        o.Add(r[0]);
                        o.Add(r[1]);
                        PutBe(o, config.Get(id), id == config.IdOf("LongHARTAddress") ? 5 : 4);
                        break;
                    }
                case 133:
                    {
                        int id = (int)GetBe(r, 0, 2);
                        if (!config.Has(id)) { rc = 2; break; }
                        config.Set(id, (int)GetBe(r, 2, 4));
                        o.AddRange(r);
                        break;
                    }
                case 134:
                    config.Commit(r[0] == 0);
                    if (r[0] == 0)
                        AddLog(2, 0, 1, config.Version);
                    break;
                case 135:
                    PutBe(o, config.Version, 4);
                    break;
                case 136:
                    if (r[0] == 0)
                    {
                        config.Defaults();
                        AddLog(6, 1, 1, 0);
                    }
                    Restart();
                    o.Add(r[0]);
                    break;
                case 137:
                    debugAction = r[0];
                    o.Add(debugAction);
                    break;
                case 138:
                    o.Add(debugAction);
                    break;
                case 139:
                    Array.Copy(r, debugLevels, debugLevels.Length);
                    o.AddRange(debugLevels);
                    break;
                case 140:
                    o.AddRange(debugLevels);
                    break;
                case 144:
                    {
                        if (r[0] != 1 && r[0] != 2) { rc = 2; break; }
                        string name = r[0] == 1 ? "SupervisorPasswd" : "ServicePasswd";
                        if (r[1] == 1 && config.Get(name) != Password(r, 2)) { rc = 15; AddLog(7, 1, 5, r[0]); break; }
                        config.Set(name, Password(r, 8));
                        o.Add(r[0]);
                        for (int i = 8; i < 14; i++)
                            o.Add(r[i]);
                        break;
                    }
                case 147:
                    {
                        if (r[0] > 3) { rc = 15; break; }
                        long given = Password(r, 1);
                        bool ok = r[0] == 0
                            || (r[0] == 1 && (config.Get("SupervisorPasswdEnable") == 0 || given == config.Get("SupervisorPasswd")))
                            || (r[0] == 2 && given == config.Get("ServicePasswd"))
                            || (r[0] == 3 && given == MasterPassword);
                        PutBe(o, ok ? 0 : 1, 2);
                        if (ok)
                            PutBe(o, given % 65521, 2);
                        else
                        {
                            o.Add(1);
                            o.Add(0);
                            AddLog(7, 1, 5, r[0]);
                        }
                        break;
                    }
                case 151:
                    {
                        long distance = GetBe(r, 1, 4);
                        if (r[0] != 2) { rc = 2; break; }
                        if (distance > config.Get("Probe_Length")) { rc = 3; break; }
                        if (distance < config.Get("Blocking_Distance")) { rc = 4; break; }
                        level = config.Get("TankHeight") + config.Get("ReferenceOffset") - distance;
                        break;
                    }
                case 164:
                    errorLog.Clear();
                    break;
                case 168:
                    if (r.Length == 1)
                    {
                        snapshot = r[0] == 1 ? Cut(echo.Curve(m.Pulses, m.CurveLength, (int)config.Get("SnapshotGain")), 0, 10000) : null;
                        config.Set("SnapshotValid", r[0]);
                        o.Add(r[0]);
                        break;
                    }
                    {
                        long start = GetBe(r, 0, 4), end = GetBe(r, 4, 4);
                        if (start < 0 || end <= start || end > config.Get("Probe_Length")) { rc = 11; break; }
                        config.Set("SnapshotStart", start);
                        config.Set("SnapshotEnd", end);
                        snapshot = null;
                        snapshotStarted = DateTime.UtcNow;
                        break;
                    }
                case 169:
                    if (snapshotStarted == null) { rc = 9; break; }
                    bool running = (DateTime.UtcNow - snapshotStarted.Value).TotalSeconds < 2;
                    if (!running && snapshot == null)
                        snapshot = Cut(echo.Curve(m.Pulses, m.CurveLength, (int)config.Get("SnapshotGain")), (int)config.Get("SnapshotStart"), (int)config.Get("SnapshotEnd"));
                    o.Add((byte)(running ? 1 : 0));
                    o.Add((byte)config.Get("SnapshotGain"));
                    break;
                case 172:
                    {
                        // pulse types 0 reference, 2 level, 3 interface, 4 probe end; the reference (flange) and probe-end pulses are always on the curve
                        if (r[0] == 1 || r[0] > 4) { rc = 2; break; }
                        short amplitude = (short)GetBe(r, 1, 2);
                        config.Set(r[0] == 2 ? "levelThreshold" : r[0] == 3 ? "InterfaceThreshold" : r[0] == 4 ? "N_ProbeEndThreshold1" : "SP_ReferenceThreshold", amplitude);
                        config.Set(r[0] == 2 ? "N_LevelThresholdGain" : r[0] == 3 ? "InterfaceThresholdGain" : r[0] == 4 ? "ProbeEndGain1" : "SP_ReferenceGain", r[3]);
                        Reading now = Measure();
                        bool found = r[0] == 2 ? now.LevelFound : r[0] == 3 ? now.InterfaceFound : true;
                        o.Add((byte)(found ? 0 : 1));
                        PutBe(o, found ? (long)(r[0] == 2 ? now.Distance : r[0] == 3 ? now.InterfaceDistance : now.Pulses.Find(p => p.Type == (r[0] == 4 ? 4 : 1)).Distance) : 0, 4);
                        PutBe(o, amplitude, 2);
                        o.Add(r[3]);
                        break;
                    }
                case 174:
                    probeLengthStarted = DateTime.UtcNow;
                    break;
                case 175:
                    if (probeLengthStarted == null) { rc = 9; break; }
                    if ((DateTime.UtcNow - probeLengthStarted.Value).TotalSeconds < 2)
                    {
                        o.Add(0);
                        PutBe(o, 0, 4);
                    }
                    else if (m.Immersed > physicalProbeLength / 10)
                    {
                        o.Add(2);
                        PutBe(o, 0, 4);
                    }
                    else
                    {
                        o.Add(1);
                        PutBe(o, (long)Math.Round(m.ProbeEndApparent - m.Immersed * (Math.Sqrt(ProductEr) - 1)), 4);
                    }
                    break;
                case 176:
                    scopeGain = r[0];
                    scope = echo.Curve(m.Pulses, m.CurveLength, scopeGain);
                    scopeProgress = 0;
                    o.Add((byte)((scope.Length + 99) / 100));
                    PutLe(o, Echo.Step, 4);
                    o.Add((byte)scopeGain);
                    // the curve's header gives the thresholds in counts, as the DTM reads them there
                    PutLe(o, (long)Math.Round(config.Get("levelThreshold") / MilliVoltsPerCount), 2);
                    PutLe(o, (long)Math.Round(config.Get("InterfaceThreshold") / MilliVoltsPerCount), 2);
                    o.Add((byte)(snapshot != null && config.Get("SnapshotValid") == 1 ? 1 : 0));
                    o.Add((byte)config.Get("SnapshotGain"));
                    break;
                case 177:
                    scopeProgress = Math.Min(100, scopeProgress + 34);
                    o.Add((byte)scopeProgress);
                    break;
                case 181:
                    if (m.Immersed < 500) { rc = 9; break; }
                    PutBe(o, (long)Math.Round(m.Er * 10000), 4);
                    break;
                case 183:
                    PutBe(o, config.Get("SnapshotEnd"), 4);
                    break;
                case 196:
                    PutBe(o, 0x0F, 4);
                    break;
                case 198:
                    PutBe(o, whg ? 171 : 0, 4);
                    break;
                case 142:
                case 143:
                case 161:
                case 170:
                case 178:
                case 188:
                case 189:
                case 190:
                case 194:
                    return Bulk(command, r, m, out rc);
                default:
                    rc = 64;
                    break;
            }
            return o.ToArray();
        }

        /// <summary>A bulk transfer: sequence 0 starts it, FFFFFFFF ends it (FFFFFFFE aborts), others carry a packet.</summary>
        byte[] Bulk(int command, byte[] r, Reading m, out int rc)
        {
            rc = 0;
            long sequence = GetBe(r, 0, 4);
            bool write = command == 143 || command == 188 || command == 190;
            List<byte> o = new List<byte>();
            PutBe(o, sequence, 4);
            if (sequence == 0 && write)
            {
                incoming[command] = new List<byte>();
                nextSequence[command] = 1;
                if (command == 143)
                    tableType = r[4];
                if (command == 190)
                {
                    firmwareType = r[4];
                    firmwareLength = GetBe(r, 5, 4);
                    firmwareChecksum = GetBe(r, 9, 4);
                    Array.Copy(r, 13, firmwareVersion, 0, 4);
                    o.Add(r[4]);
                }
            }
            else if (sequence == 0)
            {
                byte[] data = BulkData(command, r, m, o);
                outgoing[command] = data;
                PutBe(o, data.Length, 4);
            }
            else if (sequence == 0xFFFFFFFF && write)
                rc = Finish(command, incoming[command].ToArray());
            else if (sequence >= 0xFFFFFFFE)
                incoming.Remove(command);
            else if (write)
            {
                if (sequence == nextSequence[command])
                {
                    for (int i = 0; i < r[4]; i++)
                        incoming[command].Add(r[5 + i]);
                    nextSequence[command] = sequence + 1;
                }
            }
            else
            {
                byte[] data = outgoing[command];
                int at = (int)(sequence - 1) * PacketSize;
                int count = Math.Max(0, Math.Min(PacketSize, data.Length - at));
                o.Add((byte)count);
                for (int i = 0; i < count; i++)
                    o.Add(data[at + i]);
            }
            return o.ToArray();
        }

        /// <summary>What a bulk read sends, after the outputs its start command answers before NumberOfBytes.</summary>
        byte[] BulkData(int command, byte[] r, Reading m, List<byte> o)
        {
            switch (command)
            {
                case 142:
                    o.Add(r[4]);
                    return config.GetTable(r[4]);
                case 161:
                    o.Add(r[4]);
                    return DataBlock(r[4], m);
                case 170:
                    return snapshot == null ? new byte[0] : Echo.Plain(snapshot);
                case 178:
                    return Echo.Compress(scope ?? echo.Curve(m.Pulses, m.CurveLength, scopeGain));
                case 189:
                    return config.Bundle();
                default:
                    List<byte> records = new List<byte>();
                    int count = r[4] == 0 ? errorLog.Count : Math.Min(r[4], errorLog.Count);
                    for (int i = errorLog.Count - count; i < errorLog.Count; i++)
                        records.AddRange(errorLog[i]);
                    return records.ToArray();
            }
        }

        /// <summary>The end of a bulk write: the configuration and tables wait for cmd_134; firmware is checked against its checksum.</summary>
        int Finish(int command, byte[] data)
        {
            incoming.Remove(command);
            if (command == 188)
                return config.Stage(data) ? 0 : 2;
            if (command == 143)
            {
                config.StageTable(tableType, data);
                return 0;
            }
            if (data.Length != firmwareLength || Crc(data) != firmwareChecksum || firmwareType > 3)
            {
                AddLog(5, 2, 4, firmwareType);
                return 9;
            }
            otherVersion[firmwareType] = (byte[])firmwareVersion.Clone();
            AddLog(5, 0, 4, firmwareType);
            return 0;
        }
        #endregion

        #region Measurement
        class Reading
        {
            public double Level, Distance, InterfaceLevel, InterfaceDistance, Immersed, ProbeEndApparent, Er;
            public bool LevelFound, InterfaceFound, Interface, Saturated1;
            public float Current1, Percent1, Current2, Percent2;
            public List<Echo.Pulse> Pulses = new List<Echo.Pulse>();
            public int CurveLength;
            public byte[] Flags = new byte[5];

            public double Value(int code)
            {
                return code == 0 ? Level : code == 1 ? Distance : code == 2 ? InterfaceLevel : code == 3 ? InterfaceDistance : Level - InterfaceLevel;
            }
        }

        void Advance()
        {
            DateTime now = DateTime.UtcNow;
            double seconds = (now - last).TotalSeconds;
            last = now;
            long tank = config.Get("TankHeight");
            double low = Math.Max(0, tank - physicalProbeLength) + 1000, high = tank - config.Get("Blocking_Distance");
            level += fillRate * seconds;
            if (level > high && fillRate > 0 || level < low && fillRate < 0)
                fillRate = -fillRate;
        }

        /// <summary>What the probe sees now and what the transmitter makes of it.</summary>
        Reading Measure()
        {
            Reading m = new Reading();
            long tank = config.Get("TankHeight"), offset = config.Get("ReferenceOffset"), blocking = config.Get("Blocking_Distance");
            double bottom = Math.Max(0, tank - physicalProbeLength);
            m.Interface = config.Get("ApplicationType") != 0;
            m.Level = level;
            m.Distance = tank + offset - level;
            m.InterfaceLevel = m.Interface ? bottom + (level - bottom) / 3 : 0;
            m.InterfaceDistance = tank + offset - m.InterfaceLevel;
            m.Immersed = Math.Max(0, level - bottom);
            double upper = m.Interface ? level - m.InterfaceLevel : m.Immersed, lower = m.Interface ? m.InterfaceLevel - bottom : 0;
            m.ProbeEndApparent = physicalProbeLength - m.Immersed + upper * Math.Sqrt(ProductEr) + lower * Math.Sqrt(LowerProductEr);

            int levelAmplitude = (int)(2000 * (Math.Sqrt(ProductEr) - 1) / (Math.Sqrt(ProductEr) + 1));
            int interfaceAmplitude = (int)(2000 * (Math.Sqrt(LowerProductEr) - Math.Sqrt(ProductEr)) / (Math.Sqrt(LowerProductEr) + Math.Sqrt(ProductEr)));
            m.Pulses.Add(new Echo.Pulse(1, (int)offset, -300));
            if (m.Immersed > 0)
                m.Pulses.Add(new Echo.Pulse(2, (int)m.Distance, levelAmplitude));
            if (m.Interface && lower > 0)
                m.Pulses.Add(new Echo.Pulse(3, (int)(offset + physicalProbeLength - m.Immersed + upper * Math.Sqrt(ProductEr)), interfaceAmplitude));
            m.Pulses.Add(new Echo.Pulse(4, (int)(offset + m.ProbeEndApparent), -250));
            m.CurveLength = (int)(offset + m.ProbeEndApparent) + 1000;

            m.LevelFound = m.Immersed > 0 && m.Distance >= blocking
                && levelAmplitude * MilliVoltsPerCount * config.Get("N_LevelThresholdGain") / 5 >= config.Get("levelThreshold");
            m.InterfaceFound = m.Interface && lower > 0
                && interfaceAmplitude * MilliVoltsPerCount * config.Get("InterfaceThresholdGain") / 5 >= config.Get("InterfaceThreshold");
            long probe = config.Get("Probe_Length");
            double apparent = Math.Round((m.ProbeEndApparent - physicalProbeLength + probe) / Echo.Step) * Echo.Step;
            m.Er = m.Immersed > 0 ? Math.Pow((apparent - (probe - m.Immersed)) / m.Immersed, 2) : 1;

            bool saturatedLow1, saturatedHigh1, saturatedLow2, saturatedHigh2;
            m.Current1 = Current(m, "", "OutputFunction1", "ErrorCurrentValue", fixed1, ref heldCurrent1, out m.Percent1, out saturatedLow1, out saturatedHigh1);
            m.Current2 = Current(m, "Passive_", "OutputFunction2", "PassiveErrorCurrentValue", fixed2, ref heldCurrent2, out m.Percent2, out saturatedLow2, out saturatedHigh2);
            m.Saturated1 = saturatedLow1 || saturatedHigh1;

            m.Flags[0] = (byte)((saturatedHigh1 ? 0x01 : 0) | (saturatedHigh2 ? 0x02 : 0) | (saturatedLow1 ? 0x04 : 0) | (saturatedLow2 ? 0x08 : 0)
                | (m.Immersed <= 0 ? 0x10 : 0));
            m.Flags[1] = (byte)((m.LevelFound ? 0 : 0x02) | (m.Interface && !m.InterfaceFound ? 0x04 : 0) | (m.Er < 1 || m.Er > 100 ? 0x40 : 0));
            m.Flags[2] = (byte)(m.Distance < blocking ? 0x04 : 0);
            m.Flags[3] = (byte)((m.LevelFound ? 0 : 0x02) | (m.Interface && !m.InterfaceFound ? 0x04 : 0));
            return m;
        }

        /// <summary>The loop current of an output: from its function and 4/20 mA range, fixed, or the error current.</summary>
        float Current(Reading m, string prefix, string function, string errorHandling, float fixedCurrent, ref double held, out float percent, out bool low, out bool high)
        {
            int f = (int)config.Get(function);
            string kind = f == 1 || f == 6 || f == 10 ? "Distance" : f == 2 || f == 5 ? "InterfaceLevel" : f == 3 ? "InterfaceDistance" : f == 4 || f == 7 ? "Layer" : "Level";
            int code = kind == "Level" ? 0 : kind == "Distance" ? 1 : kind == "InterfaceLevel" ? 2 : kind == "InterfaceDistance" ? 3 : 4;
            bool valid = code < 2 ? m.LevelFound : m.InterfaceFound && m.LevelFound;
            long from = config.Get(prefix + kind + "_4mA"), to = config.Get(prefix + kind + "_20mA");
            double p = to == from ? 0 : (m.Value(code) - from) / (to - from);
            percent = (float)(p * 100);
            double current = 4 + 16 * p;
            low = valid && current < 3.8;
            high = valid && current > 20.5;
            current = Math.Max(3.8, Math.Min(20.5, current));
            if (fixedCurrent != 0)
                return fixedCurrent;
            if (valid)
            {
                held = current;
                return (float)current;
            }
            long handling = config.Get(errorHandling);
            return (float)(handling == 239 ? held : handling == 0 ? 22.0 : 3.6);
        }

        byte Status(Reading m)
        {
            int status = 0;
            if (!m.LevelFound || m.Distance < config.Get("Blocking_Distance"))
                status |= 0x01;
            if (m.Saturated1)
                status |= 0x04;
            if (fixed1 != 0)
                status |= 0x08;
            foreach (byte b in m.Flags)
                if (b != 0)
                    status |= 0x10;
            if (coldStart)
                status |= 0x20;
            if (configChanged)
                status |= 0x40;
            return (byte)status;
        }

        /// <summary>cmd_161: the categories the mask asks for, each as category (1 byte), size (4 bytes), data.</summary>
        byte[] DataBlock(int mask, Reading m)
        {
            List<byte> block = new List<byte>();
            uint time = (uint)(DateTime.UtcNow - started).TotalMilliseconds;
            if ((mask & 0x01) != 0)
            {
                Header(block, 0x01, 16);
                PutLe(block, (long)Math.Round(m.Current1 * 1000), 4);
                PutLe(block, (long)Math.Round(m.Percent1 * 100), 4);
                PutLe(block, OutputPresent(2) ? (long)Math.Round(m.Current2 * 1000) : 0, 4);
                PutLe(block, OutputPresent(2) ? (long)Math.Round(m.Percent2 * 100) : 0, 4);
            }
            if ((mask & 0x02) != 0)
                PulseInformation(block, m, time);
            if ((mask & 0x10) != 0)
            {
                long tank = config.Get("TankHeight");
                long levelConversion = config.Convert((long)m.Level), interfaceConversion = config.Convert((long)m.InterfaceLevel), full = config.Convert(tank);
                Header(block, 0x10, 97);
                PutLe(block, (long)m.Distance, 4);
                PutLe(block, (long)m.InterfaceDistance, 4);
                PutLe(block, time / 1000, 2);
                PutLe(block, (long)m.Level, 4);
                PutLe(block, (long)m.InterfaceLevel, 4);
                PutLe(block, (long)(m.Level - m.InterfaceLevel), 4);
                PutLe(block, levelConversion, 4);
                PutLe(block, full - interfaceConversion, 4);
                PutLe(block, interfaceConversion, 4);
                PutLe(block, levelConversion - interfaceConversion, 4);
                PutLe(block, full - levelConversion, 4);
                foreach (double part in new double[] { m.Distance, m.InterfaceDistance, m.Level, m.InterfaceLevel, m.Level - m.InterfaceLevel })
                    PutLe(block, (long)Math.Round(part * 10000 / tank), 4);
                foreach (long part in new long[] { levelConversion, full - interfaceConversion, interfaceConversion, levelConversion - interfaceConversion, full - levelConversion })
                    PutLe(block, full == 0 ? 0 : part * 10000 / full, 4);
                PutLe(block, (long)Math.Round(m.Er * 10000), 4);
                block.Add(1);
                PutLe(block, Echo.Step, 4);
                block.AddRange(new byte[6]);
            }
            if ((mask & 0x20) != 0)
            {
                Header(block, 0x20, 5);
                block.AddRange(m.Flags);
            }
            return block.ToArray();
        }

        /// <summary>Pulse information (category 2, 288 bytes), as PulseInformation.PopulateFromByteArray reads it.</summary>
        void PulseInformation(List<byte> block, Reading m, uint time)
        {
            int gain = (int)config.Get("N_LevelThresholdGain");
            Echo.Pulse reference = m.Pulses[0], probeEnd = m.Pulses[m.Pulses.Count - 1];
            Echo.Pulse levelPulse = m.Pulses.Find(p => p.Type == 2), interfacePulse = m.Pulses.Find(p => p.Type == 3);
            int from = Echo.Index((int)config.Get("Blocking_Distance")), to = Echo.Index((int)config.Get("Probe_Length"));
            Header(block, 0x02, 288);
            block.Add((byte)(from / 256));
            block.Add((byte)(from / 256));
            block.Add((byte)(to / 256));
            block.Add((byte)(to / 256));
            Echo.AddPulseData(block, reference, gain, time);
            Echo.AddPulseData(block, new Echo.Pulse(5, reference.Distance, reference.Amplitude), gain, time);
            Echo.AddPulseData(block, probeEnd, gain, time);
            block.Add(1);
            block.Add(1);
            block.Add(1);
            Echo.AddPulseData(block, new Echo.Pulse(4, reference.Distance + physicalProbeLength, probeEnd.Amplitude), gain, time);
            block.Add(1);
            block.AddRange(new byte[5 * 20 + 1]);
            MeasuredPulse(block, levelPulse, m.LevelFound, (int)config.Get("levelThreshold"), from, to, gain, time);
            MeasuredPulse(block, interfacePulse, m.InterfaceFound, (int)config.Get("InterfaceThreshold"), from, to, (int)config.Get("InterfaceThresholdGain"), time);
            MeasuredPulse(block, reference, true, 0, 0, from, gain, time);
        }

        static void MeasuredPulse(List<byte> block, Echo.Pulse p, bool found, int threshold, int from, int to, int gain, uint time)
        {
            int i = Echo.Index(p.Distance);
            block.Add(p.Type);
            block.Add((byte)(p.Type == 0 ? 3 : found ? 1 : 0));
            block.Add((byte)(found ? 1 : 0));
            PutBe(block, found ? i : 0, 2);
            PutBe(block, threshold, 2);
            PutBe(block, from, 2);
            PutBe(block, to, 2);
            block.Add((byte)(i / 256));
            block.Add((byte)(i % 256));
            Echo.AddPulseData(block, p, gain, time);
        }

        static void Header(List<byte> block, byte category, int size)
        {
            block.Add(category);
            PutLe(block, size, 4);
        }
        #endregion

        #region Helpers
        bool OutputPresent(int output)
        {
            return output == 1 || output == 2 && config.Get("Output2PresentFlag") == 1;
        }

        void Restart()
        {
            fixed1 = 0;
            fixed2 = 0;
            coldStart = true;
            AddLog(1, 0, 5, 0);
        }

        /// <summary>A log record (10 bytes): message, type (2 bits) and module (6 bits), additional info, time in s.</summary>
        void AddLog(byte message, int type, int module, long info)
        {
            List<byte> record = new List<byte>();
            record.Add(message);
            record.Add((byte)(type << 6 | module));
            PutLe(record, info, 4);
            PutLe(record, (long)(DateTime.UtcNow - started).TotalSeconds, 4);
            errorLog.Add(record.ToArray());
            if (errorLog.Count > 50)
                errorLog.RemoveAt(0);
        }

        /// <summary>A password as six key codes (F1..F4 = 01..04), held as the number its digits make.</summary>
        static long Password(byte[] r, int at)
        {
            long n = 0;
            for (int i = at; i < at + 6; i++)
                n = n * 10 + (r[i] & 0x0F);
            return n;
        }

        /// <summary>The firmware checksum of the DTM's Firmware class.</summary>
        static long Crc(byte[] data)
        {
            uint[] table = { 0, 0x0cc01, 0x0d801, 0x01400, 0x0f001, 0x03c00, 0x02800, 0x0e401,
                             0x0a001, 0x06c00, 0x07800, 0x0b401, 0x05000, 0x09c01, 0x08801, 0x04400 };
            ulong crc = 0xffffffff;
            foreach (byte b in data)
            {
                crc = table[(b ^ crc) & 0x0F] ^ (crc >> 4);
                crc = table[((byte)(b >> 4) ^ crc) & 0x0F] ^ (crc >> 4);
            }
            return (long)crc;
        }

        static short[] Cut(short[] curve, int from, int to)
        {
            int a = Math.Min(curve.Length, Echo.Index(from)), b = Math.Min(curve.Length, Echo.Index(to));
            short[] part = new short[b - a];
            Array.Copy(curve, a, part, 0, part.Length);
            return part;
        }

        static long GetBe(byte[] r, int at, int size)
        {
            long n = 0;
            for (int i = at; i < at + size; i++)
                n = (n << 8) | r[i];
            return n;
        }

        static void PutBe(List<byte> o, long value, int size)
        {
            for (int i = size - 1; i >= 0; i--)
                o.Add((byte)(value >> (8 * i)));
        }

        static void PutLe(List<byte> o, long value, int size)
        {
            for (int i = 0; i < size; i++)
                o.Add((byte)(value >> (8 * i)));
        }

        static float GetFloat(byte[] r, int at)
        {
            byte[] b = { r[at + 3], r[at + 2], r[at + 1], r[at] };
            return BitConverter.ToSingle(b, 0);
        }

        static void PutFloat(List<byte> o, float value)
        {
            byte[] b = BitConverter.GetBytes(value);
            for (int i = 3; i >= 0; i--)
                o.Add(b[i]);
        }
        #endregion
    }
}
