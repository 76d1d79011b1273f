using System;
using com.obdavio.dtmgen.DTMCommunicator;
using com.obdavio.dtmgen.DTMOm;

namespace SELTEVAN
{
	/// <summary>
	/// Holds the first meter snapshot data.
	/// </summary>
	public class FM_SnapshotData: DTMBaseClass
	{
		public const int CATEGORY_ID = 10;
		public ushort FM_DataLength = 0;
		public short[]	FirstMeterData = null;
		
		public FM_SnapshotData()
		{
		}

		/// <summary>
		/// This functions pulls the data from the object that is required to
		/// create the bundle to be sent to the firmware.
		/// </summary>
		/// <returns></returns>
		public string ToByteArray()
		{
			string str = string.Empty;
			// PopulateFromByteArray reads exactly this count of elements, so it must equal
			// FirstMeterData.Length for the output to parse back.
			str += UserDTMConversion.ReverseString(FM_DataLength.ToString("X4"));

			// With a zero count only the count is written.
			if (FirstMeterData != null && FM_DataLength != 0)
			{
				for (int i = 0; i < FirstMeterData.Length; i++)
				{
					str += UserDTMConversion.ReverseString(FirstMeterData[i].ToString("X4"));
				}
			}
			return str;
		}		

		/// <summary>
		/// This function parses the data the bundle returned from the FW, writing the
		/// appropriate data in to its corresponding field.
		/// </summary>
		/// <param name="ByteArray"></param>
		/// <param name="Index"></param>
		/// <returns></returns>
		public int PopulateFromByteArray(string ByteArray,int Index)
		{
			// Consumes 4 + 4 × count characters, e.g. 16 for a count of 3; a shorter string makes
			// Substring throw.
			FM_DataLength = UInt16.Parse(UserDTMConversion.ReverseString(ByteArray.Substring(Index, 4)), System.Globalization.NumberStyles.HexNumber);
			Index += 4;

			if (FM_DataLength != 0)
			{
				FirstMeterData = new Int16[FM_DataLength];
				for (int i = 0; i < FirstMeterData.Length; i++)
				{
					FirstMeterData[i] = Int16.Parse(UserDTMConversion.ReverseString(ByteArray.Substring(Index, 4)), System.Globalization.NumberStyles.HexNumber);
					Index += 4;
				}
			}
			return Index;
		}

		public override bool UnBundleData(string byteArray)
		{
			PopulateFromByteArray(byteArray, 0);
			return true;
		}
	}
}
