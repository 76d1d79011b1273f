/*
 * Converts a tree of pulse records to and from a text string of hexadecimal digits, where each
 * byte takes two characters. PulseInformation is the root: its ToByteArray writes a header, four
 * search bytes, then the monitored, parasite and measured sections in that order, and
 * PopulateFromByteArray reads them back in the same order. Each nested struct reads its own slice,
 * advancing an Index by field widths, and delegates to PulseData or MeasuredPulse for repeated
 * sub-records. Reading and writing must keep the same field order and widths, because no section
 * carries its own length.
 */
using System ;

namespace SELTEVAN
{
    /// <summary>
    /// Pulse Information format Version 2. Pulse Information is defined as the set of pulses retreived.
    /// </summary>
    public class PulseInformation
    {
        #region Properties
        /// <summary>
        /// Written as the first two hex characters of the header; PopulateFromByteArray skips it
        /// without checking it.
        /// </summary>
        public const int CATEGORY_ID = 2;
        /// <summary>
        /// Payload size after the header: 4 search bytes + 84 + 101 + 99 = 288, matching the sizes
        /// of the three nested sections.
        /// </summary>
        public const int DATA_SIZE_IN_BYTES = 288;

        /// <summary>
        /// Each search byte is written as one two-character hex group.
        /// </summary>
        public byte SearchStartPulse1;
        public byte SearchStartPulse2;
        public byte SearchEndPulse1;
        public byte SearchEndPulse2;

        /// <summary>
        /// The three sections are structs, so they are never null, but their own arrays may be.
        /// </summary>
        public MonitoredPulseInfo MonitoredPulseData;
        public ParasitePulseInfo ParasitePulseData;
        public MeasuredPulseInfo MeasuredPulseData;
        #endregion

        #region Constructors
        public PulseInformation()
        {

        }
        #endregion

        #region Helper Methods
        /// <summary>
        /// Output length is 10 header characters plus 288 * 2 = 586 characters in total.
        /// </summary>
        public string ToByteArray()
        {
            string Result = string.Empty;

			// With "X2" and "X8", 2 becomes "02" and 288 becomes "00000120", giving the
			// 10-character header.
			Result += UserDTMConversion.ReverseString((CATEGORY_ID.ToString("X2")));
            Result += UserDTMConversion.ReverseString(DATA_SIZE_IN_BYTES.ToString("X8"));

            Result += UserDTMConversion.ReverseString(SearchStartPulse1.ToString("X2"));
            Result += UserDTMConversion.ReverseString(SearchStartPulse2.ToString("X2"));
            Result += UserDTMConversion.ReverseString(SearchEndPulse1.ToString("X2"));
            Result += UserDTMConversion.ReverseString(SearchEndPulse2.ToString("X2"));

            // Throws if ParasitePulseData was never populated, because its ParasitePulse array is
            // then null.
            Result += MonitoredPulseData.ToByteArray();
            Result += ParasitePulseData.ToByteArray();
            Result += MeasuredPulseData.ToByteArray();

            return Result;
        }

        /// <summary>
        /// Expects a string in the layout ToByteArray produces; a shorter input makes Substring
        /// throw ArgumentOutOfRangeException, and non-hex text makes Parse throw FormatException.
        /// </summary>
        public void PopulateFromByteArray(string  ByteArray)
        {
            // Starts at 10 to skip the 2-character category and 8-character size header without
            // reading them.
            int Index = 10;
            this.SearchStartPulse1 = byte.Parse(UserDTMConversion.ReverseString(ByteArray.Substring(Index, 2)), System.Globalization.NumberStyles.AllowHexSpecifier);
            Index += 2;
            this.SearchStartPulse2 = byte.Parse(UserDTMConversion.ReverseString(ByteArray.Substring(Index, 2)), System.Globalization.NumberStyles.AllowHexSpecifier);
            Index += 2;
            this.SearchEndPulse1 = byte.Parse(UserDTMConversion.ReverseString(ByteArray.Substring(Index, 2)), System.Globalization.NumberStyles.AllowHexSpecifier);
            Index += 2;
            this.SearchEndPulse2 = byte.Parse(UserDTMConversion.ReverseString(ByteArray.Substring(Index, 2)), System.Globalization.NumberStyles.AllowHexSpecifier);
            Index += 2;

            // The monitored section starts at offset 18 and takes 84 * 2 = 168 characters; the
            // parasite section then starts at 186 and takes 202.
            this.MonitoredPulseData = new MonitoredPulseInfo();
            this.MonitoredPulseData.PopulateFromByteArray(ByteArray.Substring(Index, MonitoredPulseInfo.DATA_SIZE_IN_BYTES * 2));
            Index += MonitoredPulseInfo.DATA_SIZE_IN_BYTES * 2;
            this.ParasitePulseData = new ParasitePulseInfo();
            this.ParasitePulseData.PopulateFromByteArray(ByteArray.Substring(Index, ParasitePulseInfo.DATA_SIZE_IN_BYTES * 2));
            Index += ParasitePulseInfo.DATA_SIZE_IN_BYTES * 2;
            // The measured section starts at 388 and takes 99 * 2 = 198 characters, ending at 586.
            this.MeasuredPulseData = new MeasuredPulseInfo();
            this.MeasuredPulseData.PopulateFromByteArray(ByteArray.Substring(Index, MeasuredPulseInfo.DATA_SIZE_IN_BYTES * 2));
        }
        #endregion

    }

    /// <summary>
    /// Holds four PulseData records plus three status bytes and one flag byte.
    /// </summary>
    public struct MonitoredPulseInfo
    {
        #region Properties
        /// <summary>
        /// 84 = 4 PulseData of 20 bytes each + 3 status bytes + 1 flag byte.
        /// </summary>
        public const int DATA_SIZE_IN_BYTES = 84;

        public PulseData ReferencePulse;
        public PulseData FlangePulse;
	    public PulseData ProbeEndPulse;
	
	    /// <summary>
	    /// Each status is stored as one byte, so its numeric value must fit in 0 to 255 to keep the
	    /// two-character width.
	    /// </summary>
	    public EPulseFnStatus RefStatus;
	    public EPulseFnStatus ProbeEndStatus;
	    public EPulseFnStatus FlangeStatus;

	    public PulseData EmptyTankProbeEnd;
        public bool EmptyTankProbeEndStatus;
        #endregion

        #region Helper Methods
        /// <summary>
        /// The order here (three pulses, three statuses, the empty-tank pulse, the flag) must match
        /// PopulateFromByteArray field for field.
        /// </summary>
        public string ToByteArray()
        {
            string Result = string.Empty;

            Result += ReferencePulse.ToByteArray();
            Result += FlangePulse.ToByteArray();
            Result += ProbeEndPulse.ToByteArray();

            // Going through Int16 with "X2" pads to at least two digits; a value above 0xFF would
            // add characters and shift every later field.
            Result += UserDTMConversion.ReverseString(((Int16)RefStatus).ToString("X2"));
            Result += UserDTMConversion.ReverseString(((Int16)ProbeEndStatus).ToString("X2"));
            Result += UserDTMConversion.ReverseString(((Int16)FlangeStatus).ToString("X2"));

            Result += EmptyTankProbeEnd.ToByteArray();

            // Convert.ToByte turns true into 1 and false into 0, written as "01" or "00".
            Result += UserDTMConversion.ReverseString(Convert.ToByte(this.EmptyTankProbeEndStatus).ToString("X2"));

            return Result;
        }

        /// <summary>
        /// Reads four 40-character PulseData slices and four 2-character groups, 168 characters in
        /// all.
        /// </summary>
        public void PopulateFromByteArray(string ByteArray)
        {
            int Index = 0;
            this.ReferencePulse.PopulateFromByteArray(ByteArray.Substring(Index, PulseData.DATA_SIZE_IN_BYTES * 2));
            Index += PulseData.DATA_SIZE_IN_BYTES * 2;

            this.FlangePulse.PopulateFromByteArray(ByteArray.Substring(Index, PulseData.DATA_SIZE_IN_BYTES * 2));
            Index += PulseData.DATA_SIZE_IN_BYTES * 2;

            this.ProbeEndPulse.PopulateFromByteArray(ByteArray.Substring(Index, PulseData.DATA_SIZE_IN_BYTES * 2));
            Index += PulseData.DATA_SIZE_IN_BYTES * 2;

            // The status groups are parsed without ReverseString, unlike the pulse records around
            // them.
            this.RefStatus = (EPulseFnStatus)int.Parse(ByteArray.Substring(Index, 2), System.Globalization.NumberStyles.AllowHexSpecifier);
            Index +=2;
            this.ProbeEndStatus = (EPulseFnStatus)int.Parse(ByteArray.Substring(Index, 2), System.Globalization.NumberStyles.AllowHexSpecifier);
            Index += 2;
            this.FlangeStatus = (EPulseFnStatus)int.Parse(ByteArray.Substring(Index, 2), System.Globalization.NumberStyles.AllowHexSpecifier);
            Index += 2;
            
            this.EmptyTankProbeEnd.PopulateFromByteArray(ByteArray.Substring(Index, PulseData.DATA_SIZE_IN_BYTES * 2));
            Index += PulseData.DATA_SIZE_IN_BYTES * 2;
            // Convert.ToBoolean gives true for any nonzero byte, so "02" also reads as true.
            this.EmptyTankProbeEndStatus = Convert.ToBoolean(byte.Parse(ByteArray.Substring(Index, 2), System.Globalization.NumberStyles.AllowHexSpecifier));

        }
        #endregion



    }

    /// <summary>
    /// Holds five PulseData slots and a count byte; all five slots are always written and read,
    /// whatever the count says.
    /// </summary>
    public struct ParasitePulseInfo
    {
        public const int NO_OF_PARASITE_PULSES = 5;
        /// <summary>
        /// 101 = 5 * 20 bytes of pulses + 1 count byte.
        /// </summary>
        public const int DATA_SIZE_IN_BYTES = 101;

        /// <summary>
        /// Must hold at least NO_OF_PARASITE_PULSES entries before ToByteArray runs, or indexing
        /// throws.
        /// </summary>
        public PulseData[] ParasitePulse;

        public byte NoOfParasitePulses;

        /// <summary>
        /// Produces 5 * 40 + 2 = 202 characters.
        /// </summary>
        public string ToByteArray()
        {
            string Result = string.Empty;
            for (int Index = 0; Index < NO_OF_PARASITE_PULSES; ++Index)
            {
                Result += ParasitePulse[Index].ToByteArray();
            }

            // The count is written without ReverseString, and PopulateFromByteArray reads it the
            // same way.
            Result += NoOfParasitePulses.ToString("X2");

            return Result;
        }

        /// <summary>
        /// Replaces any existing array with a new five-element one, so earlier contents are
        /// discarded.
        /// </summary>
        public void PopulateFromByteArray(string ByteArray)
        {
            int Index = 0;
            // Elements of a struct array start as default PulseData values and are filled in place
            // through the indexer.
            this.ParasitePulse = new PulseData[NO_OF_PARASITE_PULSES];
            for (int Count = 0; Count < NO_OF_PARASITE_PULSES; ++Count)
            {
                // 40 equals PulseData.DATA_SIZE_IN_BYTES * 2, the same step the next line adds to
                // Index.
                this.ParasitePulse[Count].PopulateFromByteArray(ByteArray.Substring(Index, 40));
                Index += PulseData.DATA_SIZE_IN_BYTES * 2;
            }

            this.NoOfParasitePulses = byte.Parse(ByteArray.Substring(Index, 2), System.Globalization.NumberStyles.AllowHexSpecifier);
        }

    }

    /// <summary>
    /// Holds three MeasuredPulse records of 33 bytes each, 198 characters in total.
    /// </summary>
    public struct MeasuredPulseInfo
    {
        public const int DATA_SIZE_IN_BYTES = 99;

        public MeasuredPulse MeasuredPulse1;
        public MeasuredPulse MeasuredPulse2;
        public MeasuredPulse ReferencePulse;

        public string ToByteArray()
        {
            string Result = string.Empty;

            Result += MeasuredPulse1.ToByteArray();
            Result += MeasuredPulse2.ToByteArray();
            Result += ReferencePulse.ToByteArray();

            return Result;
        }

        /// <summary>
        /// Reads three consecutive 66-character slices at offsets 0, 66 and 132.
        /// </summary>
        public void PopulateFromByteArray(string ByteArray)
        {
            int Index =0;
            this.MeasuredPulse1.PopulateFromByteArray(ByteArray.Substring(Index, MeasuredPulse.DATA_SIZE_IN_BYTES*2));
            Index += MeasuredPulse.DATA_SIZE_IN_BYTES*2;
            this.MeasuredPulse2.PopulateFromByteArray(ByteArray.Substring(Index, MeasuredPulse.DATA_SIZE_IN_BYTES * 2));
            Index += MeasuredPulse.DATA_SIZE_IN_BYTES * 2;
            this.ReferencePulse.PopulateFromByteArray(ByteArray.Substring(Index, MeasuredPulse.DATA_SIZE_IN_BYTES * 2));
        }
    }

    /// <summary>
    /// Holds 13 bytes of tracking fields followed by one 20-byte PulseData.
    /// </summary>
    public  struct MeasuredPulse
    {

        /// <summary>
        /// 33 = 5 single bytes before the Int16 fields + 3 * 2 bytes of Int16 + 2 single bytes + 20
        /// bytes of PulseData.
        /// </summary>
        public const int DATA_SIZE_IN_BYTES= 33;
		public  byte PulseType;
		public  EPulseFnStatus FunctioningStatus;
		public  byte PreviousStatus;
		/// <summary>
		/// Must have at least two elements before ToByteArray, which writes elements 0 and 1;
		/// PopulateFromByteArray always allocates exactly two.
		/// </summary>
		public  byte []LastAvailablePos;

		public  Int16 Threshold;
		public  Int16 RangeMin;
		public  Int16 RangeMax;

		public  byte PredictedWindow;
		public  byte PredictedPosition;

		public  PulseData PulseInfo;

        /// <summary>
        /// Unlike PulseData, the fields here are written without ReverseString, and
        /// PopulateFromByteArray reads them the same way.
        /// </summary>
        public string ToByteArray()
        {
            string Result = string.Empty;

            Result += PulseType.ToString("X2");
            Result += ((Int16)FunctioningStatus).ToString("X2");
            Result += PreviousStatus.ToString("X2");
            Result += LastAvailablePos[0].ToString("X2");
            Result += LastAvailablePos[1].ToString("X2");

            // "X4" writes the two's-complement bits of a negative value, so -1 becomes "FFFF".
            Result += Threshold.ToString("X4");
            Result += RangeMin.ToString("X4");
            Result += RangeMax.ToString("X4");

            Result += PredictedWindow.ToString("X2");
            Result += PredictedPosition.ToString("X2");
            Result += PulseInfo.ToByteArray();
            
            return Result;
        }

        /// <summary>
        /// Fields are read at fixed offsets: bytes at 0 to 8, Int16 values at 10, 14 and 18, bytes
        /// at 22 and 24, and PulseData from 26 for 40 characters.
        /// </summary>
        public void PopulateFromByteArray(string ByteArray)
        {
            int Index = 0;

            this.PulseType = byte.Parse(ByteArray.Substring(Index, 2), System.Globalization.NumberStyles.AllowHexSpecifier);
            Index += 2;
            this.FunctioningStatus = (EPulseFnStatus)int.Parse(ByteArray.Substring(Index, 2), System.Globalization.NumberStyles.AllowHexSpecifier);
            Index += 2;
            this.PreviousStatus = byte.Parse(ByteArray.Substring(Index, 2), System.Globalization.NumberStyles.AllowHexSpecifier);
            Index += 2;
            this.LastAvailablePos = new byte[2];
            this.LastAvailablePos[0] = byte.Parse(ByteArray.Substring(Index, 2), System.Globalization.NumberStyles.AllowHexSpecifier);
            Index += 2;
            this.LastAvailablePos[1] = byte.Parse(ByteArray.Substring(Index, 2), System.Globalization.NumberStyles.AllowHexSpecifier);
            Index += 2;

            // With AllowHexSpecifier, Int16.Parse reads "FFFF" back as -1, undoing the "X4"
            // formatting above.
            this.Threshold = Int16.Parse(ByteArray.Substring(Index, 4), System.Globalization.NumberStyles.AllowHexSpecifier);
            Index += 4;
            this.RangeMin = Int16.Parse(ByteArray.Substring(Index, 4), System.Globalization.NumberStyles.AllowHexSpecifier);
            Index += 4;
            this.RangeMax = Int16.Parse(ByteArray.Substring(Index, 4), System.Globalization.NumberStyles.AllowHexSpecifier);
            Index += 4;

            this.PredictedWindow = byte.Parse(ByteArray.Substring(Index, 2), System.Globalization.NumberStyles.AllowHexSpecifier);
            Index += 2;
            this.PredictedPosition = byte.Parse(ByteArray.Substring(Index, 2), System.Globalization.NumberStyles.AllowHexSpecifier);
            Index += 2;
            // A fresh PulseData is assigned before it is filled, so no earlier values remain.
            this.PulseInfo = new PulseData();
            this.PulseInfo.PopulateFromByteArray(ByteArray.Substring(Index, PulseData.DATA_SIZE_IN_BYTES*2));
        }
    }

    /// <summary>
    /// The shared 20-byte record used by every section above.
    /// </summary>
    public struct PulseData
    {
        /// <summary>
        /// 20 = 8 single bytes + 2 Int16 values of 2 bytes + 2 uint values of 4 bytes.
        /// </summary>
        public const int DATA_SIZE_IN_BYTES = 20;

        public byte WindowNo;
	    public byte Gain;
	    public byte TopPulsePos;
	    public byte PulseStartPoint;
	    public byte PulseEndPoint;
	    public byte Sign;
	    public byte PulseType;
	    public byte SearchType;
	    public Int16 Amplitude;
	    public Int16 CompAmplitude;
	    public uint IntPulsePos;
	    public uint TimeStamp;

        /// <summary>
        /// Every field passes through ReverseString at its fixed width, and PopulateFromByteArray
        /// applies ReverseString to each slice of the same width.
        /// </summary>
        public string ToByteArray()
        {
            string Result = string.Empty;

            Result += UserDTMConversion.ReverseString(WindowNo.ToString("X2"));
            Result += UserDTMConversion.ReverseString(Gain.ToString("X2"));
            Result += UserDTMConversion.ReverseString(TopPulsePos.ToString("X2"));
            Result += UserDTMConversion.ReverseString(PulseStartPoint.ToString("X2"));
            Result += UserDTMConversion.ReverseString(PulseEndPoint.ToString("X2"));
            Result += UserDTMConversion.ReverseString(Sign.ToString("X2"));
            Result += UserDTMConversion.ReverseString(PulseType.ToString("X2"));
            Result += UserDTMConversion.ReverseString(SearchType.ToString("X2"));
            // Widths follow the type size: "X4" for Int16 and "X8" for uint, so each field takes
            // twice its byte count in characters.
            Result += UserDTMConversion.ReverseString(Amplitude.ToString("X4"));
            Result += UserDTMConversion.ReverseString(CompAmplitude.ToString("X4"));
            Result += UserDTMConversion.ReverseString(IntPulsePos.ToString("X8"));
            Result += UserDTMConversion.ReverseString(TimeStamp.ToString("X8"));

            return Result;
        }

        /// <summary>
        /// Reads 40 characters at offsets 0 to 14 for the bytes, 16 and 20 for the Int16 values,
        /// and 24 and 32 for the uint values.
        /// </summary>
        public void PopulateFromByteArray(string ByteArray)
        {
            int Index = 0;
            this.WindowNo = byte.Parse(UserDTMConversion.ReverseString(ByteArray.Substring(Index, 2)), System.Globalization.NumberStyles.AllowHexSpecifier);
            Index += 2;
            this.Gain = byte.Parse(UserDTMConversion.ReverseString(ByteArray.Substring(Index, 2)), System.Globalization.NumberStyles.AllowHexSpecifier);
            Index += 2;
            this.TopPulsePos = byte.Parse(UserDTMConversion.ReverseString(ByteArray.Substring(Index, 2)), System.Globalization.NumberStyles.AllowHexSpecifier);
            Index += 2;
            this.PulseStartPoint = byte.Parse(UserDTMConversion.ReverseString(ByteArray.Substring(Index, 2)), System.Globalization.NumberStyles.AllowHexSpecifier);
            Index += 2;
            this.PulseEndPoint = byte.Parse(UserDTMConversion.ReverseString(ByteArray.Substring(Index, 2)), System.Globalization.NumberStyles.AllowHexSpecifier);
            Index += 2;
            this.Sign = byte.Parse(UserDTMConversion.ReverseString(ByteArray.Substring(Index, 2)), System.Globalization.NumberStyles.AllowHexSpecifier);
            Index += 2;
            this.PulseType = byte.Parse(UserDTMConversion.ReverseString(ByteArray.Substring(Index, 2)), System.Globalization.NumberStyles.AllowHexSpecifier);
            Index += 2;
            this.SearchType = byte.Parse(UserDTMConversion.ReverseString(ByteArray.Substring(Index, 2)), System.Globalization.NumberStyles.AllowHexSpecifier);
            Index += 2;
            // A slice that is not valid hex after ReverseString makes Parse throw FormatException,
            // and nothing after this field is set.
            this.Amplitude = Int16.Parse(UserDTMConversion.ReverseString(ByteArray.Substring(Index, 4)), System.Globalization.NumberStyles.AllowHexSpecifier);
            Index += 4;
            this.CompAmplitude = Int16.Parse(UserDTMConversion.ReverseString(ByteArray.Substring(Index, 4)), System.Globalization.NumberStyles.AllowHexSpecifier);
            Index += 4;
            // uint.Parse with AllowHexSpecifier accepts up to eight hex digits, which matches the
            // "X8" width used when writing.
            this.IntPulsePos = uint.Parse(UserDTMConversion.ReverseString(ByteArray.Substring(Index, 8)), System.Globalization.NumberStyles.AllowHexSpecifier);
            Index += 8;
            this.TimeStamp = uint.Parse(UserDTMConversion.ReverseString(ByteArray.Substring(Index, 8)), System.Globalization.NumberStyles.AllowHexSpecifier);
        }

    }
}
