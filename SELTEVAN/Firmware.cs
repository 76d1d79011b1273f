/*
 * Builds a firmware download payload from a file on disk, with the method chosen by fmType: text
 * record files for MainCPU and Companion, and a sectioned object file for DSP. BundleData is the
 * entry point. It derives Firm_Version from the file name. It then either decodes records into
 * bytes with Mot_To_Binary, optionally lays those bytes into a flat image with
 * Prepare_Array_From_Binary_File_M16, or converts sections with COFF2HEX. The bytes are turned
 * into hex text, and CheckSum is set from CalculateCRC over the same bytes. The result is cached
 * in byteString, so filename and fmType must be set before the first call.
 */
using System;
using System.IO;
using System.Text;

using com.obdavio.dtmgen.DTMOm;
using com.obdavio.dtmgen.DTMCommunicator;

namespace SELTEVAN
{
	/// <summary>
	/// Summary description for Firmware.
	/// </summary>
	public class Firmware:DTMBaseClass
	{
		/// <summary>
		/// Lookup table for CalculateCRC, indexed by a 4-bit value, so each input byte costs two
		/// lookups.
		/// </summary>
		private uint[] auiCRC_tbl = new uint[ 16 ] { 0, 0x0cc01, 0x0d801, 0x01400,
												0x0f001, 0x03c00, 0x02800, 0x0e401,
												0x0a001, 0x06c00, 0x07800, 0x0b401,
												0x05000, 0x09c01, 0x08801, 0x04400 };
		/// <summary>
		/// Sizes in bytes of the file header, each section header and the optional header read by
		/// COFF2HEX; they must match the field offsets decoded there.
		/// </summary>
		private int sizeof_fheader	= 22;
		private int sizeof_sheader2 = 48;
		private int sizeof_ohdr		= 28;
		/// <summary>
		/// Length of the word buffer that COFF2HEX fills from one section's raw data.
		/// </summary>
		private int STRMAX			= 65536;
		/// <summary>
		/// Address that maps to index 4 of the image built by Prepare_Array_From_Binary_File_M16.
		/// </summary>
		private const int FLASH_START_ADDRESS = 393216+262144;
		private const int BUFFER_SIZE = 819200;
		/// <summary>
		/// Length of the output image, including the four leading bytes that hold the end-record
		/// value.
		/// </summary>
		private const int FLASH_SIZE = 393216+4;
		/// <summary>
		/// Set by the MainCPU, Companion and DSP paths to the CRC over exactly the bytes that were
		/// hex-encoded.
		/// </summary>
		public long CheckSum = 0;
		public string byteString = "";
		public string Firm_Version = "";//frm version
	
	
		public string filename;
		public FirmwareType fmType;

		public Firmware()
		{
			filename = "";
			fmType = FirmwareType.NONE;
		}

		public override bool UnBundleData(string byteArray)
		{
			return false;
		}
		public string ToByteArray()
		{
			string byteArray = "";
			return byteArray;
		}
		public int PopulateFromByteArray(string ByteArray,int StartIndex)
		{
			return 0;
		}
		public override string BundleData(BundleDataCategory b)
		{
		
			string resultbyte = "";
			byte[] firm_buf = null;
		
			// Runs before the cache check, so a file name without four numeric
			// underscore-separated parts throws even when a cached result exists.
			Firm_Version = GetfileVersion(filename);
			// Once a result is cached, later calls return it even if filename or fmType change;
			// clear byteString to force a rebuild.
			if(byteString != string.Empty && byteString != "")
				return (byteString);
			switch(fmType)
			{

				case FirmwareType.MainCPU:

				// The checksum and string cover the whole FLASH_SIZE image, including entries no
				// record wrote, which are zero.
				Mot_To_Binary(filename, ref firm_buf);
				byte[] firm_array =null;
				Prepare_Array_From_Binary_File_M16(firm_buf, ref firm_array);
				CheckSum = (long)CalculateCRC( 0xffffffff, firm_array, (uint)firm_array.Length );			
				resultbyte = byteArrayToString(firm_array); 
				break;

				case FirmwareType.Companion:

				// Here the checksum and string cover the decoded record bytes as they are, with
				// the type characters and count bytes included.
				Mot_To_Binary(filename, ref firm_buf);
				CheckSum = (long)CalculateCRC( 0xffffffff, firm_buf, (uint)firm_buf.Length );			
				resultbyte = byteArrayToString(firm_buf); 
				break;

				case FirmwareType.DSP:

					// COFF2HEX fills the string and sets CheckSum itself.
					COFF2HEX(filename, ref resultbyte);
				break;

				// NONE returns an empty string, so nothing is cached and CheckSum keeps its
				// previous value.
				case FirmwareType.NONE:
				break;
			
			}
			byteString = resultbyte;
			return(resultbyte);
		}

		/// <summary>
		/// For each record, the two leading characters are copied raw, then a two-hex-digit count
		/// and that many two-hex-digit bytes are decoded with atoint. For example, a line starting
		/// "S204" writes 'S', '2', 4 and then four decoded bytes. Reading stops once a record whose
		/// second character is '8' or '9' is written, or at end of file while the rest of a line is
		/// being skipped.
		/// </summary>
		private bool Mot_To_Binary( string filename, ref byte[] firm_buf)
		{
			FileStream		file;
			MemoryStream	memFile = new MemoryStream();

			byte content = 0;
			byte[] byteString = new byte[10];
			ushort Databytes = 0;
			ushort ByteData = 0;
			byte no_of_end=0;

			file = new FileStream( filename, FileMode.Open, FileAccess.Read, FileShare.Read );
			memFile = new MemoryStream();

			while(no_of_end!=1)
			{
				content = (byte)file.ReadByte(); //S
				memFile.WriteByte(content);					
				content = (byte)file.ReadByte(); //0
				memFile.WriteByte(content);
				// 0x38 and 0x39 are ASCII '8' and '9'; the end record's own bytes are still
				// written before the loop exits.
				if(content==0x38 || content==0x39)
				{
					no_of_end = 1;
				}
			
				content = (byte)file.ReadByte();
				byteString[0] = content;
				content = (byte)file.ReadByte();
				byteString[1] = content;
				byteString[2] = Convert.ToByte('\0');
				Databytes = atoint(byteString);

				memFile.WriteByte((byte)(Databytes));

				for(ushort i=1;i<=Databytes;i++)
				{
					content = (byte)file.ReadByte();
					byteString[0] = content;
					content = (byte)file.ReadByte();
					byteString[1] = content;
					byteString[2] = Convert.ToByte('\0');

					ByteData = atoint(byteString);
					memFile.WriteByte((byte)ByteData);
				}
				if(no_of_end==1)
					break;

				// Skips whatever follows the data on the line, up to and including '\n'.
				while(content != Convert.ToByte('\n'))
				{
					int nextByte = file.ReadByte();
					if(nextByte == -1)
					{
						no_of_end = 1;
						break;
					}
					content = (byte)nextByte;
				}



			}
			file.Close();
			firm_buf = new byte[memFile.Length];
			memFile.Seek(0,0);
			memFile.Read(firm_buf,0,(int)memFile.Length);
			memFile.Close();
			return(true);


		}

		/// <summary>
		/// Hands the decimal text of each byte to DataFormatHandling.uchar_to_hex and joins the
		/// results in input order.
		/// </summary>
		string byteArrayToString(byte[] byteArray)
		{
		
			System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();

			for(int i=0; i<byteArray.Length;i++)
			{

				short k = byteArray[i];
				stringBuilder.Append(com.obdavio.dtmgen.DTMUtil.DataFormatHandling.uchar_to_hex(k.ToString().ToString()));
			}
			return stringBuilder.ToString();
		}

		/// <summary>
		/// Decodes two ASCII hex digits, stopping early at a zero byte; the first digit is weighted
		/// by 16. Only '0'-'9' and uppercase 'A'-'F' map correctly, so "3C" gives 3*16+12 = 60.
		/// </summary>
		private byte atoint( byte[] pcChar )
		{
			ushort	sVal   = 0,
				loop   = 0,
				ucOpChar = 0;
	
			for( loop = 0; pcChar[loop] != 0; loop ++ )
			{
				if( pcChar[loop] <= '9' )
					ucOpChar = (ushort)(pcChar[loop] - '0');
		
				if( pcChar[loop] >= 'A' )
					ucOpChar = (ushort)(pcChar[loop] - 'A' + 10);
		
				switch( loop )
				{
					case 0:
						sVal += (ushort)(ucOpChar * 16);
						break;
		
					case 1:
						sVal += ucOpChar;
						break;
				}
			}
			return (byte)sVal;
		}

		/// <summary>
		/// Output layout: a 16-bit section count, a 16-bit load location from the optional header's
		/// entry field, then for each section with data its 16-bit physical address, its length in
		/// bytes and its 16-bit words. Every value is written low byte first. Raw data is read as
		/// sectsize 16-bit words, which is sectsize*2 bytes.
		/// </summary>
		private bool COFF2HEX( string filename, ref string out_str)
		{
			int i=0,j=0,k=0;
			uint hex_pos = 0;//moves in hex arra
			char[] hex_array =new char[BUFFER_SIZE];
			char[] buf10 =new char[9];
			ushort image_location = 0;
			FileStream input_file;
			int total_bytes = 0;
			fheader file = new fheader(null);
			sheader2 sec = new sheader2(null);
			ohdr opti = new ohdr(null);
			ushort[] string_in =new ushort[STRMAX];
			long offset = 0;

	
			int num_section = 0;
			hex_pos=0;

			input_file = new FileStream(filename, FileMode.Open, FileAccess.Read, FileShare.Read );

			byte[] buffer = new byte[sizeof_fheader];
			input_file.Read(buffer,0,sizeof_fheader);
			total_bytes =total_bytes+ sizeof_fheader;


			file.version  = BitConverter.ToUInt16(buffer,0);
			file.sections = BitConverter.ToUInt16(buffer,2);
			file.stamp    = BitConverter.ToInt32(buffer,4);
			file.symptr   = BitConverter.ToInt32(buffer,8);
			file.symbols  = BitConverter.ToInt32(buffer,12);
			file.optbytes = BitConverter.ToUInt16(buffer,16);
			file.flags    = BitConverter.ToUInt16(buffer,18);
			file.magic    = BitConverter.ToUInt16(buffer,20);
		
			// Without an optional header, image_location stays 0.
			if(file.optbytes != 0)
			{

				buffer = null;
				buffer = new byte[sizeof_ohdr];
				input_file.Read(buffer,0,sizeof_ohdr);
				total_bytes =total_bytes+ sizeof_ohdr;
	

				opti.magic 	 	= BitConverter.ToUInt16(buffer,0);
				opti.vstamp  	= BitConverter.ToUInt16(buffer,2);
				opti.tsize   	= BitConverter.ToInt32(buffer,4);
				opti.dsize  	= BitConverter.ToInt32(buffer,8);
				opti.bsize    	= BitConverter.ToInt32(buffer,12);
				opti.entry    	= BitConverter.ToInt32(buffer,16);
				opti.text_start = BitConverter.ToInt32(buffer,20);
				opti.data_start = BitConverter.ToInt32(buffer,24);
				image_location = (ushort)opti.entry;
			}

			num_section = 0;
			// Placeholder, overwritten after the loop once the number of sections with data is
			// known.
			hex_array[hex_pos] = (char)getByte(0,(ushort)num_section);
			hex_array[hex_pos + 1] =  (char)getByte(1,(ushort)num_section);
			hex_pos =(uint) (hex_pos + 2);

			hex_array[hex_pos] = (char)getByte(0,image_location);
			hex_array[hex_pos+1] =(char)getByte(1,image_location);
			hex_pos =(uint) (hex_pos + 2);

			for (k=1; k<= file.sections; k++)
			{
				buffer = null;
				buffer = new byte[sizeof_sheader2];
				input_file.Read(buffer,0,sizeof_sheader2);
				total_bytes =total_bytes+ sizeof_sheader2;

				for(i=0; i<8; i++)
				{
					sec.name[i] = (char)buffer[i];
				}
				sec.phyaddr          = BitConverter.ToInt32(buffer,8);
				sec.virtaddr         = BitConverter.ToInt32(buffer,12);
				sec.sectsize         = BitConverter.ToInt32(buffer,16);
				sec.rawdataptr       = BitConverter.ToInt32(buffer,20);
				sec.relocationptr    = BitConverter.ToInt32(buffer,24);
				sec.linnumptr        = BitConverter.ToInt32(buffer,28);
				sec.relocationents   = BitConverter.ToUInt32(buffer,32);
				sec.linnums          = BitConverter.ToUInt32(buffer,36);
				sec.flags            = BitConverter.ToUInt32(buffer,40);
				sec.resv             = BitConverter.ToInt16(buffer,44);
				sec.page             = (char)buffer[46];

				// A section with no raw data pointer is treated as empty and emits nothing.
				if (sec.rawdataptr == 0)
					sec.sectsize =0;
				// Position of the header after section k, used to come back after reading raw data
				// elsewhere in the file; with 28 optional bytes and k=1 this is 22+28+48 = 98.
				offset = (long)(sizeof_fheader) + (long)(file.optbytes) + (long)(k*sizeof_sheader2);
				input_file.Seek(sec.rawdataptr,0);
				total_bytes =(int) sec.rawdataptr;
				if(sec.sectsize !=0)
				{
					num_section++;//valid sectuons
					buffer = null;
					buffer = new byte[sec.sectsize*2];
					input_file.Read(buffer,0,(int)(sec.sectsize*2));
					total_bytes =total_bytes+ (int)(sec.sectsize*2);

					for (i=0; i<sec.sectsize; i++)
					{
						string_in[i] = BitConverter.ToUInt16(buffer,i*2);
					}

					hex_array[hex_pos] = (char)getByte(0,(ushort)sec.phyaddr);
					hex_array[hex_pos + 1] =  (char)getByte(1,(ushort)sec.phyaddr);
					hex_pos = (uint)(hex_pos + 2);

					// Length is written in bytes, so a 100-word section writes 200 as 0xC8, 0x00.
					hex_array[hex_pos] = (char)getByte(0,(ushort)(sec.sectsize*2));
					hex_array[hex_pos + 1] =  (char)getByte(1,(ushort)(sec.sectsize*2));
					hex_pos = (uint)(hex_pos + 2);
				
					for (j=0; j<sec.sectsize*2/2; j++)
					{
						hex_array[hex_pos] = (char)getByte(0,string_in[j]);
						hex_array[hex_pos + 1] =  (char)getByte(1,string_in[j]);
						hex_pos = (uint)(hex_pos + 2);
					}
				}

				input_file.Seek(offset,0);
				total_bytes =(int) offset;
			}


			// Writes the real count of sections with data over the placeholder.
			hex_array[0] = (char)getByte(0,(ushort)num_section);
			hex_array[1] = (char)getByte(1,(ushort)num_section);

			input_file.Close();
			StringBuilder strBuilder = new StringBuilder();
			// Only the hex_pos bytes actually written are encoded and checksummed.
			byte[] firm_buf = new byte[hex_pos];
			for (int l=0; l<hex_pos; l++)
			{
				firm_buf[l] = (byte)hex_array[l];
				
				ushort no = (ushort)hex_array[l];
				string umstr = no.ToString();
				strBuilder.Append(com.obdavio.dtmgen.DTMUtil.DataFormatHandling.uchar_to_hex(umstr));
		
			}
			out_str = strBuilder.ToString();

			CheckSum = (long)CalculateCRC( 0xffffffff, firm_buf, (uint)firm_buf.Length );			
			return true;
		}

		/// <summary>
		/// byte_num 0 gives the low byte, 1 gives the high byte and any other value gives 0; for
		/// 0x1234 these are 0x34 and 0x12.
		/// </summary>
		private byte getByte(int byte_num,ushort number)
		{
			int value = 0;
			switch (byte_num)
			{
				case 0:
					value = (number & 0x00FF);
					break;
				case 1:
					value = (number & 0xFF00);
					value = (value >> 8);
					break;
			}
			return ((byte)value);
		}

		/// <summary>
		/// Handles each byte as its low nibble, then its high nibble. For each nibble it XORs it
		/// with the low 4 bits of the running value, looks up the table, and XORs that with the
		/// value shifted right by 4. Callers start from 0xffffffff and pass the full array length.
		/// </summary>
		ulong	CalculateCRC(ulong ulCRCUPM, byte[] pucAddr, ulong ulSize )
		{
			byte	ucData;
			int iC;
			iC=0;
			while( ulSize-- > 0 )
			{
				ucData = pucAddr[iC];
				iC++;
				ulCRCUPM = auiCRC_tbl[( ucData ^ ulCRCUPM) & 0x0000000F] ^ (( ulCRCUPM ) >> 4 );
				ulCRCUPM = auiCRC_tbl[( (byte)(ucData >> 4 ) ^ ulCRCUPM) & 0x0000000F] ^ (( ulCRCUPM) >> 4 );
			}
			return ulCRCUPM;
		}



		/// <summary>
		/// Walks the Mot_To_Binary output, where each record is two type characters, a count byte
		/// and data. Type '0' records are skipped by count. Other records take a three-byte
		/// address, high byte first, and copy count minus 4 bytes to index address -
		/// FLASH_START_ADDRESS + 4, then step over one trailing byte. For example, address
		/// FLASH_START_ADDRESS+16 puts its first byte at index 20. An '8' record ends the walk,
		/// storing its three-byte value little-endian in indexes 0 to 3. Empty input returns before
		/// outBytes is assigned.
		/// </summary>
		public byte Prepare_Array_From_Binary_File_M16(byte[] strFileContent, ref byte[] outBytes)
		{
			byte content=0;
			byte  prev_content= 0;
			ushort	num_of_bytes = 0;
			byte end=0;

			uint instruction = 0;
			uint address = 0;
			int bufferIndex = 0;

			if(strFileContent.Length==0)
				return 1;
			char[] m16_array = new char[BUFFER_SIZE];

			while(end!=1)
			{
				// The first character is discarded; the second is the record type.
				content = strFileContent[bufferIndex++];
				content = strFileContent[bufferIndex++];
				prev_content = content;
				if(content==0x38)
				{
					content = strFileContent[bufferIndex++];
					instruction = 0;
					content = strFileContent[bufferIndex++];
					instruction = content;
					instruction = (instruction<<8);
					content = strFileContent[bufferIndex++];
					instruction = (instruction | content);
					instruction = (instruction<<8);
					content = strFileContent[bufferIndex++];
					instruction = (instruction | content);

					byte[] temp = BitConverter.GetBytes(instruction);
					for(short i=0;i<temp.Length;i++)
					{
						m16_array[i] = (char)temp[i];
					}
				
				
					break;
				}
				content = strFileContent[bufferIndex++];
				num_of_bytes = content; 
				if(prev_content == 0x30)
				{
			
					while(num_of_bytes-- >0)
					{
						content = strFileContent[bufferIndex++];
					}
				}
		
				else
				{
					instruction = 0;
					content = strFileContent[bufferIndex++];
					instruction = content;
					instruction = (instruction<<8);
					content = strFileContent[bufferIndex++];
					instruction = (instruction | content);
					instruction = (instruction<<8);
					content = strFileContent[bufferIndex++];
					instruction = (instruction | content);
					num_of_bytes = (ushort)(num_of_bytes - 4);
					address = instruction - FLASH_START_ADDRESS + 4;
					for(int i=(int)address;i<address+num_of_bytes;i++)
					{
						m16_array[i] = (char)strFileContent[bufferIndex++];
					}
					bufferIndex++;
				}
			}
	
			outBytes = new byte[FLASH_SIZE];

			for(int i=0;i<FLASH_SIZE;i++)
			{
				// Keeps the low byte of each char.
				outBytes[i] = BitConverter.GetBytes(m16_array[i])[0];
			
			}
			return 1;
		}

		/// <summary>
		/// Takes the last four '_'-separated parts of the name, drops the last four characters of
		/// the final part, and formats each part as a two-digit number. So "fw_1_2_10_3.abc" gives
		/// "01021003". A non-numeric part throws, and so does a name with fewer than four parts.
		/// </summary>
		public string GetfileVersion(string FileName)
		{
			string[] FrmVersion = FileName.Split("_".ToCharArray());
			string Ver =  Convert.ToInt32(FrmVersion[FrmVersion.Length-4]).ToString("00")+
				Convert.ToInt32(FrmVersion[FrmVersion.Length-3]).ToString("00")+
				Convert.ToInt32(FrmVersion[FrmVersion.Length-2]).ToString("00")+
				Convert.ToInt32(FrmVersion[FrmVersion.Length-1].Substring(0,FrmVersion[FrmVersion.Length-1].Length-4)).ToString("00");
		
			return Ver;
		}
		/// <summary>
		/// Function that returns the 2-byte hex equivalent of an input string
		/// </summary>
		/// <param name="str"></param>
		/// <returns>2 byte hex equivalent</returns>
		public string GetHex(string str)
		{
			// Blank input gives ""; "10" gives "0A", values above 255 give more digits, and -1
			// gives "FFFF".
			if(str.Trim().Length > 0)
				return(Convert.ToInt16(str.Trim()).ToString("X2"));
			return "";
		}
	
	}
}
