/*
 * Packs and parses a fixed 12-byte block of oscilloscope settings and snapshot status as hex text.
 * ToByteArray writes the seven fields in declaration order, each as fixed-width hex passed through
 * UserDTMConversion.ReverseString. PopulateFromByteArray reads them back in the same order and
 * widths, applying the same call before parsing, so the two methods must change together.
 */
using System;

namespace SELTEVAN
{
	/// <summary>
	/// takes care of both bundling and parsing the snapshot request and response bundles
	/// </summary>
	public class GeneralOscilloscopeData
	{
		public const int CATEGORY_ID = 0x08;
		/// <summary>
		/// 1+4+1+2+2+1+1 bytes, which is 24 hex characters.
		/// </summary>
		public const int DATA_SIZE_IN_BYTES = 12;
		public byte   NoOfBlocks = 0;// 10
		public UInt32 StepSize = 0; // 11
		public byte ForcedGain = 0; //15
		public short LevelThreshold = 0;//16
		public short InterfaceThreshold = 0;//18
		public bool  IsSnapshotValid = false; //20
		public byte GainOfSnapshot = 0;//21

		public GeneralOscilloscopeData()
		{

		}
		//New Bundling Methodology
		public string ToByteArray()
		{
			string str = string.Empty;
			str += UserDTMConversion.ReverseString((NoOfBlocks.ToString("X2")));
			str += UserDTMConversion.ReverseString(StepSize.ToString("X8"));
			str += UserDTMConversion.ReverseString(ForcedGain.ToString("X2"));
			str += UserDTMConversion.ReverseString(LevelThreshold.ToString("X4"));
			str += UserDTMConversion.ReverseString(InterfaceThreshold.ToString("X4"));
			// The flag is written as 00 or 01.
			str += UserDTMConversion.ReverseString((Convert.ToByte(IsSnapshotValid).ToString("X2")));
			str += UserDTMConversion.ReverseString(GainOfSnapshot.ToString("X2"));

			return str;
		}

		//Populating Form A byte Array 
		public int PopulateFromByteArray(string ByteArray, int Index)
		{
			// Each field consumes twice its byte size in characters; input shorter than Index+24
			// throws.
			NoOfBlocks = Byte.Parse(UserDTMConversion.ReverseString(ByteArray.Substring(Index, 2)), System.Globalization.NumberStyles.HexNumber);
			Index += 2;
			StepSize = UInt32.Parse(UserDTMConversion.ReverseString(ByteArray.Substring(Index, 8)), System.Globalization.NumberStyles.HexNumber);
			Index += 8;
			ForcedGain = Byte.Parse(UserDTMConversion.ReverseString(ByteArray.Substring(Index, 2)), System.Globalization.NumberStyles.HexNumber);
			Index += 2;
			// HexNumber parsing into Int16 reads FFFF as -1, matching how negatives are written.
			LevelThreshold = Int16.Parse(UserDTMConversion.ReverseString(ByteArray.Substring(Index, 4)), System.Globalization.NumberStyles.HexNumber);
			Index += 4;
			InterfaceThreshold = Int16.Parse(UserDTMConversion.ReverseString(ByteArray.Substring(Index, 4)), System.Globalization.NumberStyles.HexNumber);
			Index += 4;
			// Any nonzero byte reads as true.
			IsSnapshotValid = Convert.ToBoolean(Byte.Parse(UserDTMConversion.ReverseString(ByteArray.Substring(Index, 2)), System.Globalization.NumberStyles.HexNumber));
			Index += 2;
			GainOfSnapshot = Byte.Parse(UserDTMConversion.ReverseString(ByteArray.Substring(Index, 2)), System.Globalization.NumberStyles.HexNumber);
			Index += 2;

			// Returns Index + 24, the position just after this block, so the next reader can
			// continue from there.
			return Index;
		}

	}
}
