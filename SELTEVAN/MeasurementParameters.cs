using System;

namespace SELTEVAN
{
	/// <summary>
	/// Category 0x01 record: 1-byte category, 4-byte length, then four 4-byte values, 42 hex
	/// characters in all.
	/// </summary>
	public class MeasurementParameters
	{
		public const int CATEGORY_ID = 0x01;
		/// <summary>
		/// 0x10 = 16 = four uint fields * 4 bytes. Recount this when fields change.
		/// </summary>
		public const int DATA_SIZE_IN_BYTES = 0x0010;
		
		public uint CurrentOutput1;
		public uint CurrentOutput1Percent;
		public uint CurrentOutput2;
		public uint CurrentOutput2Percent;
		
		public MeasurementParameters()
		{
		}

		public string ToByteArray()
		{
			string StrRetVal = string.Empty;
			StrRetVal += UserDTMConversion.ReverseString(CATEGORY_ID.ToString("X2"));
			StrRetVal += UserDTMConversion.ReverseString(DATA_SIZE_IN_BYTES.ToString("X8"));
			StrRetVal += UserDTMConversion.ReverseString(this.CurrentOutput1.ToString("X8"));
			StrRetVal += UserDTMConversion.ReverseString(this.CurrentOutput1Percent.ToString("X8"));
			StrRetVal += UserDTMConversion.ReverseString(this.CurrentOutput2.ToString("X8"));
			StrRetVal += UserDTMConversion.ReverseString(this.CurrentOutput2Percent.ToString("X8"));
			return StrRetVal;		
		}
		/// <summary>
		/// The header is skipped, not checked. A string shorter than 42 characters throws from
		/// Substring, possibly after earlier fields are already overwritten.
		/// </summary>
		public void PopulateFromByteArray(string ByteArray)
		{
			//First byte category, next four bytes the length of data.
			int PointerIndex = 5*2;
			//4 Bytes for Current Output 1 at 10th Index
			this.CurrentOutput1 =uint.Parse(UserDTMConversion.ReverseString(ByteArray.Substring(PointerIndex, 8)), System.Globalization.NumberStyles.HexNumber);
			PointerIndex += 8;
			//4 Bytes for Percentage Current Output 1 at 18th Index
			this.CurrentOutput1Percent =uint.Parse(UserDTMConversion.ReverseString(ByteArray.Substring(PointerIndex, 8)), System.Globalization.NumberStyles.HexNumber);
			PointerIndex += 8;
			//4 Bytes for Current Output 2 at 26th Index
			this.CurrentOutput2 =uint.Parse(UserDTMConversion.ReverseString(ByteArray.Substring(PointerIndex, 8)), System.Globalization.NumberStyles.HexNumber);
			PointerIndex += 8;
			//4 Bytes for Percentage of Current Output 2 at 34th Index
			this.CurrentOutput2Percent = uint.Parse(UserDTMConversion.ReverseString(ByteArray.Substring(PointerIndex, 8)), System.Globalization.NumberStyles.HexNumber);
		}

	}
}
