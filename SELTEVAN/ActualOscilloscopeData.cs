/*
 * Converts a compressed hex string from a device into an array of 16-bit oscilloscope samples, and
 * converts those samples back into a hex string. UnBundleData calls DecompressDeviceData to expand
 * the payload. It then puts the decompressed byte count in front as eight hex digits and passes
 * the result to PopulateFromByteArray, which fills OscilloscopeDataLength and OscilloscopeData.
 * ToByteArray writes the same length-prefixed layout from those two fields.
 */
using System;

using System.Text;
using com.obdavio.dtmgen.DTMUtil;
using com.obdavio.dtmgen.DTMOm;
namespace SELTEVAN
{
    //Actual Oscilloscope Data (Category = 9)
    public class ActualOscilloscopeData : com.obdavio.dtmgen.DTMOm.DTMBaseClass
    {
        public const int CATEGORY_ID = 9;

        /// <summary>
        /// Holds a byte count. PopulateFromByteArray allocates half this many samples, and each
        /// sample takes two bytes, or four hex digits.
        /// </summary>
        public int OscilloscopeDataLength = 0;
        public Int16[] OscilloscopeData = null;

        public ActualOscilloscopeData()
        {
        }


        /// <summary>
        /// Writes eight hex digits of OscilloscopeDataLength, then four hex digits per sample. The
        /// loop uses the array's own length, not OscilloscopeDataLength, so the two fields must
        /// agree for the output to read back the same way through PopulateFromByteArray.
        /// </summary>
        public string ToByteArray()
        {
            string bytearray = string.Empty;

            //OscilloscopeDataLength 4 Byte
            bytearray += this.OscilloscopeDataLength.ToString("X8");

            if (OscilloscopeDataLength != 0 )
            {
                if (this.OscilloscopeData != null)
                {
                    for (int i = 0; i < this.OscilloscopeData.Length; i++)
                    {
                        bytearray += this.OscilloscopeData[i].ToString("X4");
                    }
                }
                

            }
            else if (OscilloscopeDataLength == 0)
            {
                // A zero length produces only the "00000000" header, even if OscilloscopeData
                // still holds samples.
                DTMPrintMessage.LogDeviceCommunication("Inside ActualOscilloscopeData.ToByteArray()");
                DTMPrintMessage.LogDeviceCommunication("Oscilloscope Data Length = 0");
            }
            return bytearray;
        }


        /// <summary>
        /// Reads from Index and returns the index just past the consumed text. Example: "00000004"
        /// followed by "0A0B0C0D" gives length 4 and samples 0x0A0B and 0x0C0D, and returns 16.
        /// </summary>
        public int PopulateFromByteArray(string ByteArray, int Index)
        {
            //OscilloscopeDataLength 4 Byte
            this.OscilloscopeDataLength = Int32.Parse(ByteArray.Substring(Index, 8), System.Globalization.NumberStyles.AllowHexSpecifier);
            Index += 8;

           
            // With a zero length, only the eight header digits are consumed and OscilloscopeData
            // keeps its previous value.
            if (this.OscilloscopeDataLength != 0)
            {
                // The length counts bytes, so length*2 hex digits divided by four digits per
                // sample gives length/2 samples. An odd length drops its last byte.
                this.OscilloscopeData = new Int16[(this.OscilloscopeDataLength * 2)/4];
                for (int i = 0; i < this.OscilloscopeData.Length; i++)
                {
                    this.OscilloscopeData[i] = Int16.Parse(ByteArray.Substring(Index, 4), System.Globalization.NumberStyles.AllowHexSpecifier);
                    Index += 4;
                }

            }

            return Index;
        }



        public override bool UnBundleData(string byteArray)
        {
            String CompressedData = String.Empty;
            try
            {
           
                CompressedData = DecompressDeviceData(byteArray);

            }
            catch (Exception es)
            {
                DTMPrintMessage.LogDeviceCommunication("Inside ActualOscilloscopeData.UnBundleData()");
                DTMPrintMessage.LogDeviceCommunication(es.Message);
                DTMPrintMessage.LogDeviceCommunication("Compressed Data : " + byteArray);
                throw es;
            }
            // Each decompressed byte is two hex digits, so this value is the byte count that
            // PopulateFromByteArray reads back as its header.
            int intLength = CompressedData.Length / 2;
            if (intLength == 0)
            {
                DTMPrintMessage.LogDeviceCommunication("Inside ActualOscilloscopeData.UnBundleData()");
                DTMPrintMessage.LogDeviceCommunication("Oscilloscope Data Length = 0");
                DTMPrintMessage.LogDeviceCommunication("Compressed Data : " + byteArray);
                DTMPrintMessage.LogDeviceCommunication("DeCompressed Data : " + CompressedData);
            }
            if (PopulateFromByteArray(intLength.ToString("X8") + CompressedData, 0) == 0)
                return false;

            return true;
        }

        /// <summary>
        /// Expects this layout, in hex digits: a 4-digit base value, a 4-digit ordinary-byte count,
        /// that many 2-digit ordinary bytes, a 4-digit spike-table byte count, and then 6-digit
        /// spike entries. Each 4-digit field goes through ReverseString before hex_to_int. The
        /// result is a hex string of bytes.
        /// </summary>
        private string DecompressDeviceData(string CompressedString)
        {
            if (CompressedString == null)
                return null;

            int Index = 0;

            // The base is shifted left by two so it matches the scale of the shifted ordinary
            // bytes that are subtracted from it.
            int ordianryValue_buffer = ((DataFormatHandling.hex_to_int(UserDTMConversion.ReverseString(CompressedString.Substring(Index, 4)))) << 2);
            Index += 4;

            // Turns the byte count into a hex-digit count. The ordinary bytes start at offset 8,
            // which is the value given to nextOrdianryPoint.
            int ordinarypoint_buffer = (2 * DataFormatHandling.hex_to_int(UserDTMConversion.ReverseString(CompressedString.Substring(Index, 4))));
            Index += 4;

            int nextOrdianryPoint = Index;

            // The spike-table count sits right after the ordinary bytes. After the next step,
            // Index points to the end of the spike table.
            int SpikePoints_buffer = 2 * DataFormatHandling.hex_to_int(UserDTMConversion.ReverseString(CompressedString.Substring(Index + ordinarypoint_buffer, 4)));

            Index += ordinarypoint_buffer + SpikePoints_buffer + 4;

            StringBuilder stringBuilder = new StringBuilder();
            int spikeSpacing_buffer = 0;
            int spikeDataLength_buffer = 0;
            int SpikeSpacingTotal = 0;
            int SpikeDataLengthTotal = 0;
            int RefillZero = 0;

            if (SpikePoints_buffer == 0)
            {
                for (int i = nextOrdianryPoint; i < nextOrdianryPoint + ordinarypoint_buffer; i += 2)
                {
                    // Each ordinary byte v decodes to base minus (v << 2). Example: a base field
                    // of 0x30 becomes 0xC0 and a byte of 0x10 becomes 0x40, which gives 0x80,
                    // written as "80".
                    stringBuilder.Append(DataFormatHandling.int_to_hex(ordianryValue_buffer - ((DataFormatHandling.hex_to_int(CompressedString.Substring(i, 2))) << 2), 2));
                }
                return stringBuilder.ToString();
            }

            // Each entry holds a four-digit output byte offset where a spike starts and a
            // two-digit spike length in bytes. Each spike is written as that many "00" bytes.
            for (int i = Index - SpikePoints_buffer; i < Index; i += 6)
            {
                spikeSpacing_buffer = 2 * DataFormatHandling.hex_to_int(UserDTMConversion.ReverseString(CompressedString.Substring(i, 4)));

                // Counts the ordinary digits to decode before this spike: its offset minus the
                // previous offset and the previous spike's length. Example: a spike at byte 5 with
                // length 3, then one at byte 10, gives 10 digits and then 20-10-6=4 digits. The
                // output is five decoded bytes, three zeros, two decoded bytes.
                RefillZero = spikeSpacing_buffer - SpikeSpacingTotal - SpikeDataLengthTotal;
                for (int j = nextOrdianryPoint; j < nextOrdianryPoint + RefillZero; j += 2)
                {
                    stringBuilder.Append(DataFormatHandling.int_to_hex(ordianryValue_buffer - ((DataFormatHandling.hex_to_int(CompressedString.Substring(j, 2))) << 2), 2));
                }

                spikeDataLength_buffer = DataFormatHandling.hex_to_int(CompressedString.Substring(i + 4, 2));
                for (int j = 0; j < spikeDataLength_buffer; j++)
                {
                    stringBuilder.Append(DataFormatHandling.int_to_hex(0, 2));
                }
                nextOrdianryPoint += RefillZero;

                SpikeSpacingTotal = spikeSpacing_buffer;
                SpikeDataLengthTotal = spikeDataLength_buffer * 2;
            }

            // Counts the ordinary digits left after the last spike. This is the end of the
            // ordinary section (Index minus the spike table and its 4-digit count) minus the
            // current read position.
            RefillZero = Index - SpikePoints_buffer - 4 - nextOrdianryPoint;
            for (int j = nextOrdianryPoint; j < nextOrdianryPoint + RefillZero; j += 2)
            {
                stringBuilder.Append(DataFormatHandling.int_to_hex(ordianryValue_buffer - ((DataFormatHandling.hex_to_int(CompressedString.Substring(j, 2))) << 2), 2));
            }

            return stringBuilder.ToString();
        }


    }

}
