/*
 * Turns a data block into bytes and back. The layout is the base block's bytes, then an analysis
 * part, then an oscilloscope part. Each part is a 2-byte length followed by one byte per character
 * of that part's string. ToByteArray builds this layout, and PopulateFromByteArray reads it from a
 * given index, creating any missing part object and returning the index after what it read.
 */
using System;
using System.Text;
using com.obdavio.dtmgen.CyclicRefresh;
using com.obdavio.dtmgen.DTMUtil;


namespace SELTEVAN
{
    public class DTMDataBlock : DataBlock
    {
        /// <summary>
        /// Any of the three part objects may be null. A null analysis or oscilloscope part is
        /// written as an empty part.
        /// </summary>
        TDRAnalysisData tdrAnalysisData;

        OscilloscopeData oscilloscopeData;

        TDRComputedData tdrComputedData;

        public DTMDataBlock()
        {
            tdrAnalysisData = null;
            oscilloscopeData = null;
        }
        public DTMDataBlock(int dbId)
            : base(dbId)
        {
            tdrAnalysisData = null;
            oscilloscopeData = null;
        }
        public DTMDataBlock(int dbId, TDRAnalysisData anaData)
            : base(dbId)
        {
            tdrAnalysisData = anaData;
            oscilloscopeData = null;
        }
        public DTMDataBlock(int dbId, TDRAnalysisData anaData, OscilloscopeData oscData)
            : base(dbId)
        {
            tdrAnalysisData = anaData;
            oscilloscopeData = oscData;
        }
        public DTMDataBlock(int dbId, TDRAnalysisData anaData, OscilloscopeData oscData, TDRComputedData compData)
            : base(dbId)
        {
            tdrAnalysisData = anaData;
            oscilloscopeData = oscData;
            tdrComputedData = compData;
        }
        public TDRAnalysisData TDRAnalysisDataObj
        {
            get
            {
                return tdrAnalysisData;
            }
            set
            {
                tdrAnalysisData = value;
            }
        }
        public OscilloscopeData OscilloscopeDataObj
        {
            get
            {
                return oscilloscopeData;
            }
            set
            {
                oscilloscopeData = value;
            }
        }
        public TDRComputedData TDRComputedDataObj
        {
            get
            {
                return tdrComputedData;
            }
            set
            {
                tdrComputedData = value;
            }
        }
        /// <summary>
        /// Gets data as bytes ready for serialization
        /// </summary>
        public override byte[] ToByteArray()
        {
            // The size is summed first so the whole block fits in one array: the base bytes, each
            // part's character count, and 4 bytes for the two length prefixes, which are reserved
            // even when a part is null. For example, 3 base bytes, analysis "AB" and no
            // oscilloscope data give 3+2+4 = 9 bytes: the base bytes, 02 00 on a little-endian
            // machine, 'A' 'B', then 00 00.
            int length = 0;

            byte[] dataBlockBytes = base.ToByteArray();
            length = dataBlockBytes.Length;

            string tdrAnaDataStr = null;
            if (tdrAnalysisData != null)
            {
                tdrAnaDataStr = tdrAnalysisData.ToByteArray();
                length += tdrAnaDataStr.Length;
            }

            string oscDataStr = null;
            if (oscilloscopeData != null)
            {
                oscDataStr = oscilloscopeData.ToByteArray();
                length += oscDataStr.Length;
            }
            
            // 2 bytes length prefix for each part
            length += 4;
            
            byte[] returnByteArray = new byte[length];
            int currentIndex = 0;

            for (int i = 0; i < dataBlockBytes.Length; ++i)
            {
                returnByteArray[currentIndex] = dataBlockBytes[i];
                ++currentIndex;
            }

            byte[] byteArr = null;

            if (tdrAnaDataStr != null)
            {
                // The prefix is the part's character count in BitConverter's machine byte order,
                // and the reader decodes it the same way.
                byteArr = BitConverter.GetBytes((UInt16)tdrAnaDataStr.Length);
                returnByteArray[currentIndex++] = byteArr[0];
                returnByteArray[currentIndex++] = byteArr[1];
                for (int i = 0; i < tdrAnaDataStr.Length; ++i)
                {
                    // Each character becomes one byte, and Convert.ToByte throws OverflowException
                    // for a character above 255.
                    returnByteArray[currentIndex] = Convert.ToByte(tdrAnaDataStr[i]);
                    ++currentIndex;
                }
            }
            else
            {
                // No analysis data: an empty part, as the reader takes the first part for it
                currentIndex += 2;
            }

            // When oscilloscope data is null, its two reserved prefix bytes keep the zero the new
            // array holds, and the reader takes that as an empty part.
            if (oscDataStr != null)
            {
                byteArr = BitConverter.GetBytes((UInt16)oscDataStr.Length);
                returnByteArray[currentIndex++] = byteArr[0];
                returnByteArray[currentIndex++] = byteArr[1];
                for (int i = 0; i < oscDataStr.Length; ++i)
                {
                    returnByteArray[currentIndex] = Convert.ToByte(oscDataStr[i]);
                    ++currentIndex;
                }
            }
            return returnByteArray;
        }
        /// <summary>
        /// Populates data from bytes that were deserialized
        /// </summary>
        public override int PopulateFromByteArray(byte[] byteArray, int startIndex)
        {
            int length = 0;
            // The base returns the index just past its own bytes, which is where the analysis
            // prefix starts.
            startIndex = base.PopulateFromByteArray(byteArray, startIndex);
            UInt16 tempLength = BitConverter.ToUInt16(byteArray, startIndex);
            
            startIndex += 2;

            // This keeps the byte offset at which tempString begins, so a later byte index minus
            // this value gives the matching position in the string.
            length = startIndex;

            // Every remaining byte becomes one character, undoing the writer's
            // one-byte-per-character encoding. The string also holds the oscilloscope prefix, so
            // each part is cut out by position.
            StringBuilder tempBuilder = new StringBuilder(byteArray.Length - startIndex + 1);
            int index;
            for (index = startIndex; index < byteArray.Length; ++index)
            {
                tempBuilder.Append((Char)byteArray[index]);
            }
            string tempString = tempBuilder.ToString();


            if (startIndex < byteArray.Length)
            {
                if (tdrAnalysisData == null)
                {
                    tdrAnalysisData = new TDRAnalysisData();
                }
                // The returned value is added to startIndex, so it must be the number of
                // characters the analysis part consumed for the oscilloscope prefix to be found
                // next.
                startIndex += tdrAnalysisData.PopulateFromByteArray(tempString.ToString().Substring(0, tempLength), 0);
            }

            if (startIndex < byteArray.Length)
            {
                tempLength = BitConverter.ToUInt16(byteArray, startIndex);

                startIndex += 2;
                // An empty part (its 2 length bytes only) is a block without oscilloscope data
                if (tempLength == 0)
                    return startIndex;
                if (oscilloscopeData == null)
                {
                    oscilloscopeData = new OscilloscopeData();
                }
                // startIndex - length is the oscilloscope part's position in tempString. For
                // example, with 3 base bytes, then 02 00, 'A' 'B', 03 00, 'x' 'y' 'z': length is
                // 5, the analysis part returns 2 so startIndex is 7, the prefix reads 3,
                // startIndex becomes 9, and Substring(4, 3) yields "xyz".
                startIndex += oscilloscopeData.PopulateFromByteArray(tempString.ToString().Substring(startIndex - length, tempLength), 0);
            }

            // The result is the index past the last part read, so a caller can continue reading
            // from it.
            return startIndex;
        }
    }
}
