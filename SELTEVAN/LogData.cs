/*
 * Decodes a hex-character string of fixed 10-byte log records into LogDataStruct entries, and
 * ToByteArray re-encodes them in the same layout. UnBundleData is the entry point and only passes
 * the string on to PopulateFromByteArray.
 */
using System;
using com.obdavio.dtmgen.DTMOm;

namespace SELTEVAN
{
	public class LogData:DTMBaseClass
	{
		public LogDataStruct [] LogArray;
		public int NoOfStructs = 0;
		
		public LogData()
		{
		}
		
		public bool PopulateFromByteArray(string ByteArray , int StartIndex)
		{
			// Each record takes 20 hex characters. For example, 45 characters give 22 bytes and so
			// 2 records, and the last 5 characters are ignored.
			const int STRUCT_SIZE = 10;

			int ActualLength = ByteArray.Length/2;
			
			int NoOfSequences = ActualLength/STRUCT_SIZE;

			this.NoOfStructs = NoOfSequences;
			
			this.LogArray = new LogDataStruct[NoOfSequences];

			
			for(int j=0; j < NoOfSequences;j++)
			{
				string LogStruct = ByteArray.Substring(j * 20,20);
				
				this.LogArray[j].ucMessageNumber = System.Byte.Parse(LogStruct.Substring(0,2) , System.Globalization.NumberStyles.HexNumber);
				
				// The second byte packs the module in its low 6 bits and the message type in its
				// top 2 bits.
				this.LogArray[j].MessageTypeSourceBits.ModuleName = (byte)(System.Byte.Parse(LogStruct.Substring(2,2) , System.Globalization.NumberStyles.HexNumber) & 0x3F);
				
				this.LogArray[j].MessageTypeSourceBits.MessageType = (byte)((System.Byte.Parse(LogStruct.Substring(2,2) , System.Globalization.NumberStyles.HexNumber) & 0xC0) >> 6);
				
				// The 4-byte fields pass through ReverseString before parsing, and ToByteArray
				// applies it again when writing them.
				this.LogArray[j].ulAdditionalInfo = uint.Parse(UserDTMConversion.ReverseString(LogStruct.Substring(4,8)) , System.Globalization.NumberStyles.HexNumber);
				
				this.LogArray[j].ulTimeStamp = uint.Parse(UserDTMConversion.ReverseString(LogStruct.Substring(12,8)) , System.Globalization.NumberStyles.HexNumber);
			}
			
			return true;
		}

		public override bool UnBundleData(string byteArray)
		{	
			if(!this.PopulateFromByteArray(byteArray , 0))
			{
				return false;
			}

			return true;
		}

		public string ToByteArray()
		{
			string StrTemp = string.Empty;

			// LogArray must already be set, for example by UnBundleData, or this loop throws.
			for(int i=0;i<this.LogArray.Length; i++)
			{
				StrTemp = StrTemp + this.LogArray[i].ucMessageNumber.ToString("X2");

				byte ByteTemp = (byte)(((this.LogArray[i].MessageTypeSourceBits.MessageType & 0x03) << 6) | (this.LogArray[i].MessageTypeSourceBits.ModuleName & 0x3F));
				StrTemp = StrTemp + ByteTemp.ToString("X2");
 
				StrTemp = StrTemp + UserDTMConversion.ReverseString(this.LogArray[i].ulAdditionalInfo.ToString("X8"));
 
				StrTemp = StrTemp + UserDTMConversion.ReverseString(this.LogArray[i].ulTimeStamp.ToString("X8"));

			}
			
			return StrTemp;
		}
	}
}
