/*
 * Holds up to four optional result sections and converts them to and from one hex-text string.
 * Encoding concatenates whichever sections are set. Decoding walks the string header by header,
 * picks a section by its one-byte tag, creates that section and hands it the whole slice, header
 * included. A decode succeeds only when every tag is known and the walk reaches the end of the
 * string.
 */
using com.obdavio.dtmgen.DTMOm;

namespace SELTEVAN
{
    public class TDRAnalysisData : DTMBaseClass
    {
        public PulseInformation PulseAndWindowData = null;
        public NumericParameters NumericData = null;
        public MeasurementParameters MeasurementData = null;
        public ErrorWarningFlagsParams ErrorWarningFlagsData = null;

        public TDRAnalysisData()
        {

        }

        /// <summary>
        /// Sections are appended in the fixed order pulse, numeric, measurement, error flags, and
        /// null ones are skipped, so an object with no sections set yields an empty string.
        /// </summary>
        public string ToByteArray()
        {
            string TDRAnalysisByteArray = string.Empty;
            if (PulseAndWindowData != null)
            {
                TDRAnalysisByteArray = TDRAnalysisByteArray + PulseAndWindowData.ToByteArray();

            }
            if (NumericData != null)
            {
                TDRAnalysisByteArray = TDRAnalysisByteArray + NumericData.ToByteArray();


            }
            if (MeasurementData != null)
            {
                TDRAnalysisByteArray = TDRAnalysisByteArray + MeasurementData.ToByteArray();

            }
            if (ErrorWarningFlagsData != null)
            {
                TDRAnalysisByteArray = TDRAnalysisByteArray + ErrorWarningFlagsData.ToByteArray();

            }

            return TDRAnalysisByteArray;
        }

        /// <summary>
        /// Returns the string length after a full walk, or StartIndex if a tag is unknown; with
        /// StartIndex 0 an unknown first tag and an empty string both return 0.
        /// </summary>
        public int PopulateFromByteArray(string ByteArray, int StartIndex)
        {
            int ProcessingIndex = StartIndex;
            int AccessSpec = 0;
            int TotalBufferSize = 0;
            int EndIndex = ByteArray.Length;
            while (ProcessingIndex < EndIndex)
            {
                AccessSpec = byte.Parse(UserDTMConversion.ReverseString(ByteArray.Substring(ProcessingIndex, DataTypeSize.SIZEOF_BYTE)), System.Globalization.NumberStyles.AllowHexSpecifier);
                // The size field is read 2 characters past the tag, and 1 + 4 adds the tag byte
                // and the 4-byte size field to the parsed size; a parsed size of 10 gives 15
                // bytes, so a 30-character slice and a 30-character advance.
                TotalBufferSize = int.Parse(UserDTMConversion.ReverseString(ByteArray.Substring(ProcessingIndex + DataTypeSize.SIZEOF_BYTE, DataTypeSize.SIZEOF_INT)), System.Globalization.NumberStyles.AllowHexSpecifier) + 1 + 4;
                switch (AccessSpec)
                {
                    case 2:
                        PulseAndWindowData = new PulseInformation();
                        // A slice running past the end of the string makes Substring throw, and a
                        // tag that appears twice replaces the section decoded earlier.
                        PulseAndWindowData.PopulateFromByteArray(ByteArray.Substring(ProcessingIndex, TotalBufferSize * DataTypeSize.SIZEOF_BYTE));
                        ProcessingIndex = ProcessingIndex + (TotalBufferSize * DataTypeSize.SIZEOF_BYTE);
                        break;
                    case 16:
                        NumericData = new NumericParameters();
                        NumericData.PopulateFromByteArray(ByteArray.Substring(ProcessingIndex, TotalBufferSize * DataTypeSize.SIZEOF_BYTE));
                        ProcessingIndex = ProcessingIndex + (TotalBufferSize * DataTypeSize.SIZEOF_BYTE);
                        break;
                    case 1:
                        MeasurementData = new MeasurementParameters();
                        MeasurementData.PopulateFromByteArray(ByteArray.Substring(ProcessingIndex, TotalBufferSize * DataTypeSize.SIZEOF_BYTE));
                        ProcessingIndex = ProcessingIndex + (TotalBufferSize * DataTypeSize.SIZEOF_BYTE);
                        break;
                    case 32:
                        ErrorWarningFlagsData = new ErrorWarningFlagsParams();
                        ErrorWarningFlagsData.PopulateFromByteArray(ByteArray.Substring(ProcessingIndex, TotalBufferSize * DataTypeSize.SIZEOF_BYTE));
                        ProcessingIndex = ProcessingIndex + (TotalBufferSize * DataTypeSize.SIZEOF_BYTE);
                        break;
                    default:
                        return StartIndex;
                }
            }
            return EndIndex;
        }

        public override bool UnBundleData(string byteArray)
        {
            if (PopulateFromByteArray(byteArray, 0) == 0)
                return false;
            return true;
        }

    }
}
