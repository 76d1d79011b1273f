/*
 * Holds thirty error and warning flags and converts them to and from a hex-text packet.
 * ToByteArray writes a category id and a size field, then five flag bytes as two hex digits each.
 * PopulateFromByteArray reads the five bytes back from character 10 onward and sets each flag from
 * its bit. Both methods must use the same bit positions, or a round trip moves a flag to a
 * different meaning. The only input checks are the ones Substring and byte.Parse make.
 */
using System;
using System.Globalization;

namespace SELTEVAN
{
    //Defines the error and warning flags
    public class ErrorWarningFlagsParams
    {
        // Category id
        public const byte CATEGORY_ID  = (byte)0x20;
        // data size in bytes
        public const int DATA_SIZE_IN_BYTES = 5;    

        /// <summary>
        /// Each bool below becomes one bit in the five flag bytes: a true field writes 1 at its
        /// position, and a false field leaves 0.
        /// </summary>
        public bool Com1UpperCurrentSaturated;
        public bool Com2UpperCurrentSaturated;
        public bool Com1LowerCurrentSaturated;
        public bool Com2LowerCurrentSaturated;
        public bool LevelMeasurementLow;                    //Warning
        public bool InterfaceMeasurementLow;                //Warning
        public bool LayerMeasurementLow;                    //Warning
        public bool ReferencePulseLow;                      //Warning
        public bool FlangePulseLost;
        public bool LevelPulseLost;
        public bool InterfacePulseLost;
        public bool ProbeEndPulseLost;
        public bool LargeParasitePulseFoundNearFlange;
        public bool LargeParasitePulseFound;
        public bool EpsilonROutOfRange;
        public bool DepositFactorOutOfRange;
        public bool ElectronicOffsetOutOfrange;
        public bool TemperatureOutOfRange;
        public bool LevelMeasurementHigh;
        public bool InterfaceMeasurementHigh;
        public bool ReferencePulseLost;
        public bool SelfTestFailed;
        public bool LevelMeasurementLost;
        public bool InterfaceMeasurementLost;
        public bool TimeOutMeasurementCycle;
        public bool TankOverfill;
        public bool RefPulseLostForMaxCnt;
        public bool FrontEndOutOfOrder;
        public bool TimeBaseFaulty;
        public bool FiveVoltsFaulty;

        // Default constructor
        public ErrorWarningFlagsParams()
        {
        }

        #region GENERIC_PARSERS
        //BUG_005821
        public string ToByteArray()
        {
            //as per the manual HartCategoyId is to be in the 2nd location
            //followed by No of bytes 5
            //followed by Error and Warning flags in 5 bytes
            string Str = String.Empty;
            // The category id 0x20 is formatted as the two hex digits "20" and passed through
            // UserDTMConversion.ReverseString before it is appended.
            Str += UserDTMConversion.ReverseString((CATEGORY_ID).ToString("X2"));
            // The size 5 is formatted as the eight hex digits "00000005"; the X2 and X8 formats
            // give 2 + 8 = 10 characters, the offset where PopulateFromByteArray starts reading.
            Str += UserDTMConversion.ReverseString((DATA_SIZE_IN_BYTES).ToString("X8"));
            // All five bytes start at zero, so a false flag contributes nothing and unmapped high
            // bits stay 0.
            byte errflag_byte1 = (byte)0x00;
            byte errflag_byte2 = (byte)0x00;
            byte errflag_byte3 = (byte)0x00;
            byte errflag_byte4 = (byte)0x00;
            byte errflag_byte5 = (byte)0x00;
            bool isBaseDTM = true;
            // Within each byte, bit 0 is the first flag listed and bit 7 the last; the hex text
            // puts the high nibble first, so bit 7 appears as the 8 in "80".
            if (isBaseDTM)
            {
                //the FIRST byte is done for DTM<D>100/500 module in AMS

                // ERR_FLG_BYTE_0
                if (Com1UpperCurrentSaturated) errflag_byte1 |= (0x01 << 0);
                if (Com2UpperCurrentSaturated) errflag_byte1 |= (0x01 << 1);
                if (Com1LowerCurrentSaturated) errflag_byte1 |= (0x01 << 2);
                if (Com2LowerCurrentSaturated) errflag_byte1 |= (0x01 << 3);
                // Bits 4 to 6 of the first byte carry the three measurement-low warnings; with
                // only LevelMeasurementLow set the byte is 0x10.
                if (LevelMeasurementLow) errflag_byte1 |= (0x01 << 4);
                if (InterfaceMeasurementLow) errflag_byte1 |= (0x01 << 5);
                if (LayerMeasurementLow) errflag_byte1 |= (0x01 << 6);
                // For example, Com1UpperCurrentSaturated and ReferencePulseLow alone give 0x01 |
                // 0x80 = 0x81, written as "81".
                if (ReferencePulseLow) errflag_byte1 |= (0x01 << 7);

                // ERR_FLG_BYTE_1
                if (FlangePulseLost) errflag_byte2 |= (0x01 << 0);
                // In the second byte, the four pulse-lost flags take bits 0 to 3, the two
                // parasite-pulse flags bits 4 and 5, and the two out-of-range factors bits 6 and
                // 7.
                if (LevelPulseLost) errflag_byte2 |= (0x01 << 1);
                if (InterfacePulseLost) errflag_byte2 |= (0x01 << 2);
                if (ProbeEndPulseLost) errflag_byte2 |= (0x01 << 3);
                if (LargeParasitePulseFoundNearFlange) errflag_byte2 |= (0x01 << 4);
                if (LargeParasitePulseFound) errflag_byte2 |= (0x01 << 5);
                if (EpsilonROutOfRange) errflag_byte2 |= (0x01 << 6);
                if (DepositFactorOutOfRange) errflag_byte2 |= (0x01 << 7);

                // ERR_FLG_BYTE_2
                if (ElectronicOffsetOutOfrange) errflag_byte3 |= (0x01 << 0);
                // The third byte holds five flags, bits 0 to 4; with all of them set it is 0x1F.
                if (TemperatureOutOfRange) errflag_byte3 |= (0x01 << 1);
                if (LevelMeasurementHigh) errflag_byte3 |= (0x01 << 2);
                if (InterfaceMeasurementHigh) errflag_byte3 |= (0x01 << 3);
                // Bits 5 to 7 of the third byte are never set in this layout.
                if (ReferencePulseLost) errflag_byte3 |= (0x01 << 4);

                // ERR_FLG_BYTE_3
                if (SelfTestFailed) errflag_byte4 |= (0x01 << 0);
                // The fourth byte is fully used; TankOverfill alone gives 1 << 4 = 0x10, and all
                // eight flags give 0xFF.
                if (LevelMeasurementLost) errflag_byte4 |= (0x01 << 1);
                if (InterfaceMeasurementLost) errflag_byte4 |= (0x01 << 2);
                if (TimeOutMeasurementCycle) errflag_byte4 |= (0x01 << 3);
                if (TankOverfill) errflag_byte4 |= (0x01 << 4);
                if (RefPulseLostForMaxCnt) errflag_byte4 |= (0x01 << 5);
                if (FrontEndOutOfOrder) errflag_byte4 |= (0x01 << 6);
                if (TimeBaseFaulty) errflag_byte4 |= (0x01 << 7);

                // ERR_FLG_BYTE_4
                //Present in DTM<D>100/500
                if (FiveVoltsFaulty) errflag_byte5 |= (0x01 << 0);
            }
            else
            {
                //the SECOND byte is done for DTM100 module in AMS

                // ERR_FLG_BYTE1
                if (Com1UpperCurrentSaturated) errflag_byte1 |= (0x01 << 0);
                if (Com2UpperCurrentSaturated) errflag_byte1 |= (0x01 << 1);
                if (Com1LowerCurrentSaturated) errflag_byte1 |= (0x01 << 2);
                if (Com2LowerCurrentSaturated) errflag_byte1 |= (0x01 << 3);
                if (LevelMeasurementLost) errflag_byte1 |= (0x01 << 4);
                if (LevelMeasurementLow) errflag_byte1 |= (0x01 << 5);
                if (InterfaceMeasurementLost) errflag_byte1 |= (0x01 << 6);
                if (InterfaceMeasurementLow) errflag_byte1 |= (0x01 << 7);

                // ERR_FLG_BYTE_1
                if (LayerMeasurementLow) errflag_byte2 |= (0x01 << 0);
                if (ReferencePulseLow) errflag_byte2 |= (0x01 << 1);
                if (FlangePulseLost) errflag_byte2 |= (0x01 << 2);
                if (LevelPulseLost) errflag_byte2 |= (0x01 << 3);
                if (InterfacePulseLost) errflag_byte2 |= (0x01 << 4);
                if (ProbeEndPulseLost) errflag_byte2 |= (0x01 << 5);
                if (LargeParasitePulseFoundNearFlange) errflag_byte2 |= (0x01 << 6);
                if (LargeParasitePulseFound) errflag_byte2 |= (0x01 << 7);

                // ERR_FLG_BYTE_2
                if (EpsilonROutOfRange) errflag_byte3 |= (0x01 << 0);
                if (DepositFactorOutOfRange) errflag_byte3 |= (0x01 << 1);
                if (ElectronicOffsetOutOfrange) errflag_byte3 |= (0x01 << 2);
                if (TimeOutMeasurementCycle) errflag_byte3 |= (0x01 << 3);

                // ERR_FLG_BYTE_3
                if (TemperatureOutOfRange) errflag_byte4 |= (0x01 << 0);
                if (SelfTestFailed) errflag_byte4 |= (0x01 << 1);
                if (LevelMeasurementHigh) errflag_byte4 |= (0x01 << 2);
                if (InterfaceMeasurementHigh) errflag_byte4 |= (0x01 << 3);
                if (ReferencePulseLost) errflag_byte4 |= (0x01 << 4);
                if (TankOverfill) errflag_byte4 |= (0x01 << 5);
                if (RefPulseLostForMaxCnt) errflag_byte4 |= (0x01 << 6);
                if (FrontEndOutOfOrder) errflag_byte4 |= (0x01 << 7);

                // ERR_FLG_BYTE_4
                // Bylte present in AMS but not in DTM100 
                if (TimeBaseFaulty) errflag_byte5 |= (0x01 << 0);
                // Bylte present in AMS but not in DTM100 
                if (FiveVoltsFaulty) errflag_byte5 |= (0x01 << 1);
            }

            // Bytes are appended in order 1 to 5, each as two uppercase hex digits, so the flag
            // part is always 10 characters. With every flag clear it reads "0000000000"; with
            // every flag set it reads "FFFF1FFF01".
            Str += errflag_byte1.ToString("X2") + errflag_byte2.ToString("X2") + errflag_byte3.ToString("X2") + errflag_byte4.ToString("X2") + errflag_byte5.ToString("X2");
            return Str;
        }

        /// <summary>
        /// In the layout used below, all 30 flags are overwritten from the packet, so nothing from
        /// an earlier call survives, and bits outside the mapped positions are dropped.
        /// </summary>
        public void PopulateFromByteArray(string ByteArray)
        {
            //The error and warning flags start after the category id and the size
            //we will extract the 5 flag bytes from the request
            int Start = 10;
            // Start = 10 skips the 2 + 8 header characters, which are not checked, so the five
            // bytes sit at offsets 10, 12, 14, 16 and 18. The input needs at least 20 characters
            // or Substring throws ArgumentOutOfRangeException. A null input fails on this first
            // Substring call, and a non-hex pair or a "0x" prefix makes byte.Parse throw
            // FormatException. Characters after the 20th are ignored.
            byte errflag_byte1 = byte.Parse(ByteArray.Substring(Start, 2), NumberStyles.AllowHexSpecifier);
            byte errflag_byte2 = byte.Parse(ByteArray.Substring(Start + 2, 2), NumberStyles.AllowHexSpecifier);
            byte errflag_byte3 = byte.Parse(ByteArray.Substring(Start + 4, 2), NumberStyles.AllowHexSpecifier);
            byte errflag_byte4 = byte.Parse(ByteArray.Substring(Start + 6, 2), NumberStyles.AllowHexSpecifier);
            byte errflag_byte5 = byte.Parse(ByteArray.Substring(Start + 8, 2), NumberStyles.AllowHexSpecifier);


            bool isBaseDTM = true;
            if (isBaseDTM)
            {
                // ERR_FLG_BYTE_0
                Com1UpperCurrentSaturated = Convert.ToBoolean(errflag_byte1 & (0x01 << 0));
                // Each mask leaves an int that is either 0 or the bit's value, and
                // Convert.ToBoolean turns any nonzero result into true; a first byte of 0x81 sets
                // Com1UpperCurrentSaturated and ReferencePulseLow and clears the other six flags
                // of that byte.
                Com2UpperCurrentSaturated = Convert.ToBoolean(errflag_byte1 & (0x01 << 1));
                Com1LowerCurrentSaturated = Convert.ToBoolean(errflag_byte1 & (0x01 << 2));
                Com2LowerCurrentSaturated = Convert.ToBoolean(errflag_byte1 & (0x01 << 3));
                LevelMeasurementLow = Convert.ToBoolean(errflag_byte1 & (0x01 << 4));
                InterfaceMeasurementLow = Convert.ToBoolean(errflag_byte1 & (0x01 << 5));
                LayerMeasurementLow = Convert.ToBoolean(errflag_byte1 & (0x01 << 6));
                ReferencePulseLow = Convert.ToBoolean(errflag_byte1 & (0x01 << 7));

                // ERR_FLG_BYTE_1
                FlangePulseLost = Convert.ToBoolean(errflag_byte2 & (0x01 << 0));
                // These positions mirror the second byte written by ToByteArray; changing one side
                // without the other swaps flag meanings on a round trip.
                LevelPulseLost = Convert.ToBoolean(errflag_byte2 & (0x01 << 1));
                InterfacePulseLost = Convert.ToBoolean(errflag_byte2 & (0x01 << 2));
                ProbeEndPulseLost = Convert.ToBoolean(errflag_byte2 & (0x01 << 3));
                LargeParasitePulseFoundNearFlange = Convert.ToBoolean(errflag_byte2 & (0x01 << 4));
                LargeParasitePulseFound = Convert.ToBoolean(errflag_byte2 & (0x01 << 5));
                EpsilonROutOfRange = Convert.ToBoolean(errflag_byte2 & (0x01 << 6));
                DepositFactorOutOfRange = Convert.ToBoolean(errflag_byte2 & (0x01 << 7));

                // ERR_FLG_BYTE_2
                ElectronicOffsetOutOfrange = Convert.ToBoolean(errflag_byte3 & (0x01 << 0));
                // Only bits 0 to 4 of the third byte are read, so any value in bits 5 to 7 is
                // ignored.
                TemperatureOutOfRange = Convert.ToBoolean(errflag_byte3 & (0x01 << 1));
                LevelMeasurementHigh = Convert.ToBoolean(errflag_byte3 & (0x01 << 2));
                InterfaceMeasurementHigh = Convert.ToBoolean(errflag_byte3 & (0x01 << 3));
                ReferencePulseLost = Convert.ToBoolean(errflag_byte3 & (0x01 << 4));

                // ERR_FLG_BYTE_3
                SelfTestFailed = Convert.ToBoolean(errflag_byte4 & (0x01 << 0));
                // For example, a fourth byte of 0x10 makes TankOverfill true and the other seven
                // flags of this byte false.
                LevelMeasurementLost = Convert.ToBoolean(errflag_byte4 & (0x01 << 1));
                InterfaceMeasurementLost = Convert.ToBoolean(errflag_byte4 & (0x01 << 2));
                TimeOutMeasurementCycle = Convert.ToBoolean(errflag_byte4 & (0x01 << 3));
                TankOverfill = Convert.ToBoolean(errflag_byte4 & (0x01 << 4));
                RefPulseLostForMaxCnt = Convert.ToBoolean(errflag_byte4 & (0x01 << 5));
                FrontEndOutOfOrder = Convert.ToBoolean(errflag_byte4 & (0x01 << 6));
                // TimeBaseFaulty is the top bit of the fourth byte; in the fifth byte only bit 0,
                // FiveVoltsFaulty, is read, and bits 1 to 7 are ignored.
                TimeBaseFaulty = Convert.ToBoolean(errflag_byte4 & (0x01 << 7));

                // ERR_FLG_BYTE_4
                //Present in DTM<D>100/500
                FiveVoltsFaulty = Convert.ToBoolean(errflag_byte5 & (0x01 << 0));
            }
            else
            {
                // ERR_FLG_BYTE_0
                Com1UpperCurrentSaturated = Convert.ToBoolean(errflag_byte1 & (0x01 << 0));
                Com2UpperCurrentSaturated = Convert.ToBoolean(errflag_byte1 & (0x01 << 1));
                Com1LowerCurrentSaturated = Convert.ToBoolean(errflag_byte1 & (0x01 << 2));
                Com2LowerCurrentSaturated = Convert.ToBoolean(errflag_byte1 & (0x01 << 3));
                LevelMeasurementLost = Convert.ToBoolean(errflag_byte1 & (0x01 << 4));
                LevelMeasurementLow = Convert.ToBoolean(errflag_byte1 & (0x01 << 5));
                InterfaceMeasurementLost = Convert.ToBoolean(errflag_byte1 & (0x01 << 6));
                InterfaceMeasurementLow = Convert.ToBoolean(errflag_byte1 & (0x01 << 7));

                // ERR_FLG_BYTE_1
                LayerMeasurementLow = Convert.ToBoolean(errflag_byte2 & (0x01 << 0));
                ReferencePulseLow = Convert.ToBoolean(errflag_byte2 & (0x01 << 1));
                FlangePulseLost = Convert.ToBoolean(errflag_byte2 & (0x01 << 2));
                LevelPulseLost = Convert.ToBoolean(errflag_byte2 & (0x01 << 3));
                InterfacePulseLost = Convert.ToBoolean(errflag_byte2 & (0x01 << 4));
                ProbeEndPulseLost = Convert.ToBoolean(errflag_byte2 & (0x01 << 5));
                LargeParasitePulseFoundNearFlange = Convert.ToBoolean(errflag_byte2 & (0x01 << 6));
                LargeParasitePulseFound = Convert.ToBoolean(errflag_byte2 & (0x01 << 7));

                // ERR_FLG_BYTE_2
                EpsilonROutOfRange = Convert.ToBoolean(errflag_byte3 & (0x01 << 0));
                DepositFactorOutOfRange = Convert.ToBoolean(errflag_byte3 & (0x01 << 1));
                ElectronicOffsetOutOfrange = Convert.ToBoolean(errflag_byte3 & (0x01 << 2));
                TimeOutMeasurementCycle = Convert.ToBoolean(errflag_byte3 & (0x01 << 3));

                // ERR_FLG_BYTE_3
                TemperatureOutOfRange = Convert.ToBoolean(errflag_byte4 & (0x01 << 0));
                SelfTestFailed = Convert.ToBoolean(errflag_byte4 & (0x01 << 1));
                LevelMeasurementHigh = Convert.ToBoolean(errflag_byte4 & (0x01 << 2));
                InterfaceMeasurementHigh = Convert.ToBoolean(errflag_byte4 & (0x01 << 3));
                ReferencePulseLost = Convert.ToBoolean(errflag_byte4 & (0x01 << 4));
                TankOverfill = Convert.ToBoolean(errflag_byte4 & (0x01 << 5));
                RefPulseLostForMaxCnt = Convert.ToBoolean(errflag_byte4 & (0x01 << 6));
                FrontEndOutOfOrder = Convert.ToBoolean(errflag_byte4 & (0x01 << 7));

                // ERR_FLG_BYTE_4
                // Bylte present in AMS by not in DTM100 
                TimeBaseFaulty = Convert.ToBoolean(errflag_byte5 & (0x01 << 0));
                // Bylte present in AMS by not in DTM100 
                FiveVoltsFaulty = Convert.ToBoolean(errflag_byte5 & (0x01 << 1));
            }
        }
        #endregion
    }
}
