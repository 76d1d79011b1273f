using System;

namespace SELTEVAN
{
	/// <summary>
	/// Category 0x10 record: a 5-byte header plus 97 data bytes, which is 102 bytes or 204 hex
	/// characters. ToByteArray and PopulateFromByteArray must list fields in the same order and
	/// widths.
	/// </summary>
	public class NumericParameters
	{
		public const int CATEGORY_ID = 0x10;
		/// <summary>
		/// 0x61 = 97: twenty-two 4-byte values (88), the 2-byte timestamp, the dielectric byte and
		/// six flag bytes. Recount this when adding a field.
		/// </summary>
		public const int DATA_SIZE_IN_BYTES = 0x0061;

		/// <summary>
		/// Signed fields round-trip negatives as two's complement: -2 formats as FFFFFFFE, which
		/// int.Parse with HexNumber reads back as -2.
		/// </summary>
		public int LevelDistance;
		
		public int InterfaceDistance;
		
		/// <summary>
		/// Only 2 bytes wide, written with X4; every later offset depends on this width.
		/// </summary>
		public ushort DeviceTimeStamp;
		
		public int Level;
		
		public int InterfaceLevel;
		
		public int Layer;
		
		public uint LevelConversion;
		
		public uint InterfaceDistanceConversion;
		
		public uint InterfaceConversion;
		
		public uint LayerConversion;
		
		public uint UllageConversion;
		
		public int LevelDistancePercent;
		
		public int InterfaceDistancePercent;
		
		public int LevelPercent;
		
		public int InterfaceLevelPercent;
		
		public int LayerPercent;
		
		public uint LevelConversionPercent;
		
		public uint IntDistanceConversionPercent;
		
		public uint InterfaceConversionPercent;
		
		public uint LayerConversionPercent;
		
		public uint UllageConversionPercent;
		
		public uint EpsilonRProduct1;
		
		/// <summary>
		/// Read from a single byte and cast without validation, so a byte with no matching member
		/// is kept as that raw number.
		/// </summary>
		public EDielectricMethod DielectricMethod;
		
		public uint StepSize;
		
		/// <summary>
		/// Each flag takes a whole byte. Any non-zero byte reads as true and is written back as 01,
		/// so other byte values are not preserved.
		/// </summary>
		public bool Flag1;
		
		public bool Flag2;
		
		public bool Flag3;
		
		public bool Flag4;
		
		public bool Flag5;
		
		public bool Flag6;

		public NumericParameters()
		{

		}


		/// <summary>
		/// Produces 204 characters as long as DielectricMethod stays within 0..255; every other
		/// field has a fixed width.
		/// </summary>
		public string ToByteArray()
		{
			string StrRetVal = string.Empty;
			StrRetVal +=  UserDTMConversion.ReverseString(CATEGORY_ID.ToString("X2"));
			StrRetVal +=  UserDTMConversion.ReverseString(DATA_SIZE_IN_BYTES.ToString("X8"));
			StrRetVal +=  UserDTMConversion.ReverseString(this.LevelDistance.ToString("X8"));
			StrRetVal +=  UserDTMConversion.ReverseString(this.InterfaceDistance.ToString("X8"));
			StrRetVal +=  UserDTMConversion.ReverseString(this.DeviceTimeStamp.ToString("X4"));
			StrRetVal +=  UserDTMConversion.ReverseString(this.Level.ToString("X8"));
			StrRetVal +=  UserDTMConversion.ReverseString(this.InterfaceLevel.ToString("X8"));
			StrRetVal +=  UserDTMConversion.ReverseString(this.Layer.ToString("X8"));
			StrRetVal +=  UserDTMConversion.ReverseString(this.LevelConversion.ToString("X8"));
			StrRetVal +=  UserDTMConversion.ReverseString(this.InterfaceDistanceConversion.ToString("X8"));
			StrRetVal +=  UserDTMConversion.ReverseString(this.InterfaceConversion.ToString("X8"));
			StrRetVal +=  UserDTMConversion.ReverseString(this.LayerConversion.ToString("X8"));
			StrRetVal +=  UserDTMConversion.ReverseString(this.UllageConversion.ToString("X8"));
			StrRetVal +=  UserDTMConversion.ReverseString(this.LevelDistancePercent.ToString("X8"));
			StrRetVal +=  UserDTMConversion.ReverseString(this.InterfaceDistancePercent.ToString("X8"));
			StrRetVal +=  UserDTMConversion.ReverseString(this.LevelPercent.ToString("X8"));
			StrRetVal +=  UserDTMConversion.ReverseString(this.InterfaceLevelPercent.ToString("X8"));
			StrRetVal +=  UserDTMConversion.ReverseString(this.LayerPercent.ToString("X8"));
			StrRetVal +=  UserDTMConversion.ReverseString(this.LevelConversionPercent.ToString("X8"));
			StrRetVal +=  UserDTMConversion.ReverseString(this.IntDistanceConversionPercent.ToString("X8"));
			StrRetVal +=  UserDTMConversion.ReverseString(this.InterfaceConversionPercent.ToString("X8"));
			StrRetVal +=  UserDTMConversion.ReverseString(this.LayerConversionPercent.ToString("X8"));
			StrRetVal +=  UserDTMConversion.ReverseString(this.UllageConversionPercent.ToString("X8"));
			StrRetVal +=  UserDTMConversion.ReverseString(this.EpsilonRProduct1.ToString("X8"));
			// X2 on a short gives more than two characters for values above 0xFF or below zero,
			// which would shift every later field.
			StrRetVal +=  UserDTMConversion.ReverseString(((short)(this.DielectricMethod)).ToString("X2"));
			StrRetVal +=  UserDTMConversion.ReverseString(this.StepSize.ToString("X8"));
			// Convert.ToByte(bool) yields 0 or 1, so each flag is written as 00 or 01.
			StrRetVal +=  UserDTMConversion.ReverseString(Convert.ToByte(this.Flag1).ToString("X2"));
			StrRetVal +=  UserDTMConversion.ReverseString(Convert.ToByte(this.Flag2).ToString("X2"));
			StrRetVal +=  UserDTMConversion.ReverseString(Convert.ToByte(this.Flag3).ToString("X2"));
			StrRetVal +=  UserDTMConversion.ReverseString(Convert.ToByte(this.Flag4).ToString("X2"));
			StrRetVal +=  UserDTMConversion.ReverseString(Convert.ToByte(this.Flag5).ToString("X2"));
			StrRetVal +=  UserDTMConversion.ReverseString(Convert.ToByte(this.Flag6).ToString("X2"));
			return StrRetVal;			
			
		}
		
		/// <summary>
		/// Reads fixed offsets starting at character 10; the category and length are not checked.
		/// At least 204 characters are needed. A short string or bad hex throws partway, after the
		/// fields before it are already overwritten.
		/// </summary>
		public void PopulateFromByteArray(string ByteArray)
		{
			//First byte category, next four bytes the length of data.
			int PointerIndex = 5*2;
			//4 Bytes for Level Distance at 10th Index
			LevelDistance =int.Parse(UserDTMConversion.ReverseString(ByteArray.Substring(PointerIndex, 8)), System.Globalization.NumberStyles.HexNumber);
				PointerIndex += 8;
			//4 Bytes for Interface Distance at 18th index
			InterfaceDistance =int. Parse(UserDTMConversion.ReverseString(ByteArray.Substring(PointerIndex, 8)), System.Globalization.NumberStyles.HexNumber);
				PointerIndex += 8;
			//2 Bytes for Timestamp at 26th Index
			DeviceTimeStamp = ushort.Parse(UserDTMConversion.ReverseString(ByteArray.Substring(PointerIndex, 4)), System.Globalization.NumberStyles.HexNumber);
				// Advances by 4 because the timestamp is 2 bytes; the other multi-byte fields
				// advance by 8.
				PointerIndex += 4;
			//4 Bytes for Level at 30th Index
			Level = int.Parse(UserDTMConversion.ReverseString(ByteArray.Substring(PointerIndex, 8)), System.Globalization.NumberStyles.HexNumber);
                PointerIndex += 8;
			//4 Bytes for Interface Level at 38th Index
			InterfaceLevel = int.Parse(UserDTMConversion.ReverseString(ByteArray.Substring(PointerIndex, 8)), System.Globalization.NumberStyles.HexNumber);
                PointerIndex += 8;
			//4 Bytes for Layer at 46th Index
			Layer = int.Parse(UserDTMConversion.ReverseString(ByteArray.Substring(PointerIndex, 8)), System.Globalization.NumberStyles.HexNumber);
                PointerIndex += 8;
			//4 Bytes for Level Conversion at 54th Index
			LevelConversion = uint.Parse(UserDTMConversion.ReverseString(ByteArray.Substring(PointerIndex, 8)), System.Globalization.NumberStyles.HexNumber);
                PointerIndex += 8;
			//4 Bytes for Interface Distance Conversion at 62nd Index
			InterfaceDistanceConversion =  uint.Parse(UserDTMConversion.ReverseString(ByteArray.Substring(PointerIndex, 8)), System.Globalization.NumberStyles.HexNumber);
                PointerIndex += 8;
			//4 Bytes Interface Conversion at 70th Index
			InterfaceConversion =  uint.Parse(UserDTMConversion.ReverseString(ByteArray.Substring(PointerIndex, 8)), System.Globalization.NumberStyles.HexNumber);
                PointerIndex += 8;
			//4 Bytes Layer Conversion at 78th Index
			LayerConversion =  uint.Parse(UserDTMConversion.ReverseString(ByteArray.Substring(PointerIndex, 8)), System.Globalization.NumberStyles.HexNumber);
				PointerIndex += 8;
			//4 Bytes for Ullage Conversion at 86th Index
			UllageConversion =  uint.Parse(UserDTMConversion.ReverseString(ByteArray.Substring(PointerIndex, 8)), System.Globalization.NumberStyles.HexNumber);
				PointerIndex += 8;
			//4 Bytes for Level Distance Percent at 94th Index
			LevelDistancePercent =  int.Parse(UserDTMConversion.ReverseString(ByteArray.Substring(PointerIndex, 8)), System.Globalization.NumberStyles.HexNumber);
				PointerIndex += 8;
			//4 Bytes for Interface Distance Percent at 102nd Index
			InterfaceDistancePercent =  int.Parse(UserDTMConversion.ReverseString(ByteArray.Substring(PointerIndex, 8)), System.Globalization.NumberStyles.HexNumber);
				PointerIndex += 8;
			//4 Bytes for Level Percent 110th index
			LevelPercent =  int.Parse(UserDTMConversion.ReverseString(ByteArray.Substring(PointerIndex, 8)), System.Globalization.NumberStyles.HexNumber);
				PointerIndex += 8;
			//4 Bytes for Interface Level Percent at 118th Index
			InterfaceLevelPercent =  int.Parse(UserDTMConversion.ReverseString(ByteArray.Substring(PointerIndex, 8)), System.Globalization.NumberStyles.HexNumber);
				PointerIndex += 8;
			//4 Bytes for Layer Percent at 126th Index
			LayerPercent =  int.Parse(UserDTMConversion.ReverseString(ByteArray.Substring(PointerIndex, 8)), System.Globalization.NumberStyles.HexNumber);
				PointerIndex += 8;
			//4 Bytes for Level Conversion Percent at 134th Index
			LevelConversionPercent =  uint.Parse(UserDTMConversion.ReverseString(ByteArray.Substring(PointerIndex, 8)), System.Globalization.NumberStyles.HexNumber);
				PointerIndex += 8;
			//4 Bytes for Interface Distance Conversion Percent at 142th Index
			IntDistanceConversionPercent =  uint.Parse(UserDTMConversion.ReverseString(ByteArray.Substring(PointerIndex, 8)), System.Globalization.NumberStyles.HexNumber);
				PointerIndex += 8;
			//4 Bytes for Interface Conversion Percent at 150th Index
			InterfaceConversionPercent =  uint.Parse(UserDTMConversion.ReverseString(ByteArray.Substring(PointerIndex, 8)), System.Globalization.NumberStyles.HexNumber);
				PointerIndex += 8;
			//4 Bytes for Layer Conversion Percent at 158th Index
			LayerConversionPercent =  uint.Parse(UserDTMConversion.ReverseString(ByteArray.Substring(PointerIndex, 8)), System.Globalization.NumberStyles.HexNumber);
				PointerIndex += 8;
			//4 Bytes for Ullage Conversion Percent at 166th Index
			UllageConversionPercent =  uint.Parse(UserDTMConversion.ReverseString(ByteArray.Substring(PointerIndex, 8)), System.Globalization.NumberStyles.HexNumber);
			PointerIndex += 8;
			//4 Bytes for Epsilon at 174th Index
			EpsilonRProduct1 = uint.Parse(UserDTMConversion.ReverseString(ByteArray.Substring(PointerIndex, 8)), System.Globalization.NumberStyles.HexNumber);
				PointerIndex += 8;
			//1 Byte for Dielectric Method at 182nd Index.
			DielectricMethod =  (EDielectricMethod)int.Parse(UserDTMConversion.ReverseString(ByteArray.Substring(PointerIndex, 2)), System.Globalization.NumberStyles.HexNumber);
				// The dielectric method is one byte, so the pointer moves only 2 characters before
				// StepSize.
				PointerIndex += 2;
			//4 Bytes for Step Size at 184thIndex.
			StepSize =  uint.Parse(UserDTMConversion.ReverseString(ByteArray.Substring(PointerIndex, 8)), System.Globalization.NumberStyles.HexNumber);
				PointerIndex += 8;
			//1 Bytes for Packed word1 Of 192nd index.
			Flag1 =  Convert.ToBoolean(byte.Parse(UserDTMConversion.ReverseString(ByteArray.Substring(PointerIndex, 2)), System.Globalization.NumberStyles.HexNumber));
				PointerIndex += 2;
			//1 Byte for Packed word Word2
			Flag2 = Convert.ToBoolean(byte.Parse(UserDTMConversion.ReverseString(ByteArray.Substring(PointerIndex, 2)), System.Globalization.NumberStyles.HexNumber));
				PointerIndex += 2;
			//1 Byte for Packed Word3 at 196th Index.
			Flag3 = Convert.ToBoolean(byte.Parse(UserDTMConversion.ReverseString(ByteArray.Substring(PointerIndex, 2)), System.Globalization.NumberStyles.HexNumber));
				PointerIndex += 2;
			//1 Byte for Packed Word4 at 198 Index.
			Flag4 = Convert.ToBoolean(byte.Parse(UserDTMConversion.ReverseString(ByteArray.Substring(PointerIndex, 2)), System.Globalization.NumberStyles.HexNumber));
				PointerIndex += 2;
			//1 Byte for Packed word5 at 200 Index.
			Flag5 = Convert.ToBoolean(byte.Parse(UserDTMConversion.ReverseString(ByteArray.Substring(PointerIndex, 2)), System.Globalization.NumberStyles.HexNumber));
				PointerIndex += 2;
			//1 Byte for Pected Word6 at 202 Index
			Flag6 = Convert.ToBoolean(byte.Parse(UserDTMConversion.ReverseString(ByteArray.Substring(PointerIndex, 2)), System.Globalization.NumberStyles.HexNumber));
                // Ends at 204, the full record length, which confirms that the offsets add up.
                PointerIndex += 2;
		}
		
	}
}
