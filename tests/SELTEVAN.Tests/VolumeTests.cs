/*
 * Checks the volume tables that VolumeCylinder, VolumeSpherical and VolumeRectangle generate
 * against volumes worked out by hand. Each test builds a tank, gets its table through Table, which
 * requires more than one row, and reads volumes at chosen levels through VolumeAt, which
 * interpolates between rows holding level in column 0 and volume in column 1.
 */
using System;
using com.obdavio.dtmgen.DTMUtil;
using Xunit;

namespace SELTEVAN.Tests
{
    // The strapping tables the conversion wizard computes from a tank's shape, against volumes worked out by hand.
    public class VolumeTests
    {
        static double[,] Table(Func<bool, double[,]> generate)
        {
            // GenerateVolumeTable gets true as the starting value of its ref flag.
            double[,] table = generate(true);
            Assert.True(table.GetLength(0) > 1);
            return table;
        }

        static double VolumeAt(double[,] table, double level)
        {
            // Uses the first row at or above the level and its predecessor: rows (1, 10) and (2,
            // 30) at level 1.5 give 10 + 20 * 0.5 / 1 = 20.
            for (int i = 1; i < table.GetLength(0); i++)
                if (table[i, 0] >= level)
                    return table[i - 1, 1] + (table[i, 1] - table[i - 1, 1]) * (level - table[i - 1, 0]) / (table[i, 0] - table[i - 1, 0]);
            // Levels above the last row read as the full volume.
            return table[table.GetLength(0) - 1, 1];
        }

        [Fact]
        public void UprightFlatCylinderFillsLinearlyToPiRSquaredH()
        {
            VolumeCylinder tank = new VolumeCylinder(90, 2.0, 1.0, VolumeCylinder.FLAT, VolumeCylinder.FLAT, 0, 0, 0, 0, 50, 0, 0);
            double[,] table = Table(ok => tank.GenerateVolumeTable(ref ok));
            // Full: pi * 1² * 2 = 2pi; at level 0.5 a quarter of it, pi/2.
            Assert.Equal(2 * Math.PI, VolumeAt(table, 2.0), 6);
            Assert.Equal(Math.PI / 2, VolumeAt(table, 0.5), 6);
        }

        [Fact]
        public void LyingCylinderHoldsCircularSegmentTimesLength()
        {
            VolumeCylinder tank = new VolumeCylinder(0, 2.0, 1.0, VolumeCylinder.FLAT, VolumeCylinder.FLAT, 0, 0, 0, 0, 50, 0, 0);
            double[,] table = Table(ok => tank.GenerateVolumeTable(ref ok));
            // Segment of height 0.5 in a circle of radius 1: acos(0.5) - 0.5 * sqrt(0.75).
            Assert.Equal(2 * (Math.Acos(0.5) - 0.5 * Math.Sqrt(0.75)), VolumeAt(table, 0.5), 3);
            // Half full, level 1 of diameter 2, the volume is half of pi * 1² * 2.
            Assert.Equal(Math.PI, VolumeAt(table, 1.0), 3);
        }

        [Fact]
        public void SphereHoldsCapVolume()
        {
            VolumeSpherical tank = new VolumeSpherical(1.0, 51);
            double[,] table = Table(ok => tank.GenerateVolumeTable(ref ok));
            // A radius-1 sphere holds 4pi/3, half of it 2pi/3 at level 1.
            Assert.Equal(2 * Math.PI / 3, VolumeAt(table, 1.0), 6);
            Assert.Equal(4 * Math.PI / 3, VolumeAt(table, 2.0), 6);
        }

        [Fact]
        public void UprightFlatBoxFillsWidthTimesDepthPerLevel()
        {
            VolumeRectangle tank = new VolumeRectangle(90, 2.0, 3.0, 4.0, VolumeCylinder.FLAT, VolumeCylinder.FLAT, 50, 0, 0, 0, 0, 0, 0, 0);
            double[,] table = Table(ok => tank.GenerateVolumeTable(ref ok));
            // 2 * 3 * 4 = 24 full; at level 0.5, 0.5 * 3 * 4 = 6.
            Assert.Equal(24.0, VolumeAt(table, 2.0), 6);
            Assert.Equal(6.0, VolumeAt(table, 0.5), 6);
        }
    }
}
