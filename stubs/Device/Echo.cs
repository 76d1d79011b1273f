// Stands in for the SELTEVAN transmitter: its echo curve. The curve is sampled along the probe
// from the pulses the transmitter sees (flange, level, interface, probe end), with a little
// noise; it is sent compressed (cmd_178) as ActualOscilloscopeData.UnBundleData reads it, and
// as a plain run of samples for the snapshot (cmd_170), as FM_SnapshotData reads it.
using System;
using System.Collections.Generic;

namespace SELTEVAN.Device
{
    internal class Echo
    {
        /// <summary>Distance between two samples of the curve, mm/10.</summary>
        public const int Step = 50;
        /// <summary>Highest sample of a compressed curve; a compressed curve spans 1020 below it.</summary>
        const int Top = 520;
        /// <summary>Samples before the flange.</summary>
        public const int Lead = 20;

        public struct Pulse
        {
            public byte Type;
            public int Distance;
            public int Amplitude;
            public Pulse(byte type, int distance, int amplitude) { Type = type; Distance = distance; Amplitude = amplitude; }
        }

        readonly Random noise = new Random();

        /// <summary>Index of the sample at a distance from the flange.</summary>
        public static int Index(int distance)
        {
            return Lead + (int)Math.Round((double)distance / Step);
        }

        /// <summary>The curve from before the flange to a little past a length, amplitudes at gain 5 scaled to the gain asked.</summary>
        public short[] Curve(IList<Pulse> pulses, int length, int gain)
        {
            short[] curve = new short[Index(length) + Lead];
            for (int i = 0; i < curve.Length; i++)
            {
                double x = i, y = noise.Next(-6, 7);
                foreach (Pulse p in pulses)
                {
                    double d = (x - Index(p.Distance)) / 3.0;
                    y += p.Amplitude * Math.Exp(-d * d);
                }
                y = y * gain / 5;
                curve[i] = (short)Math.Max(Top - 1020, Math.Min(Top, Math.Round(y)));
            }
            return curve;
        }

        /// <summary>cmd_178: base/4 (2 bytes), count (2 bytes), one byte (base - sample)/4 per sample, no spike table (2 bytes 0).</summary>
        public static byte[] Compress(short[] curve)
        {
            List<byte> block = new List<byte>();
            block.Add((byte)(Top / 4));
            block.Add((byte)(Top / 4 >> 8));
            block.Add((byte)curve.Length);
            block.Add((byte)(curve.Length >> 8));
            foreach (short s in curve)
                block.Add((byte)((Top - s) / 4));
            block.Add(0);
            block.Add(0);
            return block.ToArray();
        }

        /// <summary>cmd_170: count (2 bytes), then each sample (2 bytes), LSB first.</summary>
        public static byte[] Plain(short[] samples)
        {
            List<byte> block = new List<byte>();
            block.Add((byte)samples.Length);
            block.Add((byte)(samples.Length >> 8));
            foreach (short s in samples)
            {
                block.Add((byte)s);
                block.Add((byte)(s >> 8));
            }
            return block.ToArray();
        }

        /// <summary>One PulseData record of the pulse information block (20 bytes, LSB first).</summary>
        public static void AddPulseData(List<byte> block, Pulse p, int gain, uint time)
        {
            int i = Index(p.Distance);
            int amplitude = p.Amplitude * gain / 5;
            block.Add((byte)(i / 256));
            block.Add((byte)gain);
            block.Add((byte)(i % 256));
            block.Add((byte)Math.Max(0, i % 256 - 3));
            block.Add((byte)Math.Min(255, i % 256 + 3));
            block.Add((byte)(amplitude < 0 ? 1 : 0));
            block.Add(p.Type);
            block.Add(0);
            block.Add((byte)amplitude);
            block.Add((byte)(amplitude >> 8));
            block.Add((byte)p.Amplitude);
            block.Add((byte)(p.Amplitude >> 8));
            block.AddRange(BitConverter.GetBytes((uint)Math.Max(0, p.Distance)));
            block.AddRange(BitConverter.GetBytes(time));
        }
    }
}
