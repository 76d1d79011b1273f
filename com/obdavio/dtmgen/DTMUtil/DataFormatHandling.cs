using System;

namespace com.obdavio.dtmgen.DTMUtil
{
    /// <summary>
    /// This class is utility class to support data conversions
    /// </summary>
    public class DataFormatHandling
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public DataFormatHandling()
        {

        }

        /// <summary>
        /// This function converts the given ascii string to packstring
        /// </summary>
        /// <param name="input">Given input ASCII string
        /// </param>
        /// <param name="no_of_bytes">Total number of bytes required for the packstring
        /// </param>
        /// <returns>The converted packstring
        /// </returns>
        public static String ascii_to_packed_ascii(String input, int no_of_bytes)
        {
            int no_of_hex_pairs = no_of_bytes * 8 / 6; // 16 * 8 / 6 = 21.33

            // Input that needs more than no_of_bytes of 6-bit characters returns "".
            if (input.Length > no_of_hex_pairs)
                return "";

            // Rounded up to whole groups of 4 characters: 6 bytes gives 8 slots, and 16 bytes
            // gives 24.
            byte[] temp_array = new byte[(no_of_hex_pairs + 3) / 4 * 4];

            for (int i = 0; i < input.Length; i++)
            {
                // Convert.ToByte throws OverflowException above char 255. The shift keeps only the
                // low 6 bits, placed high in the byte, so 'A' (0x41) and 0x01 pack alike.
                temp_array[i] = Convert.ToByte(input[i]);
                temp_array[i] = (byte)(temp_array[i] << 2);
            }

            for (int i = input.Length; i < temp_array.Length; i++)
            {
                // Unused slots are padded with spaces.
                temp_array[i] = Convert.ToByte(' ');
                temp_array[i] = (byte)(temp_array[i] << 2);
            }

            String Ret_Array = "";

            // Four 6-bit characters become three bytes, so "ABCD" packs to "0420C4".
            for (int i = 0; i < no_of_hex_pairs; i += 4)
            {
                byte b1, b2, b3;

                byte b1_temp = (byte)(temp_array[i + 1] & 0xC0);
                b1_temp = (byte)(b1_temp >> 6);
                b1 = (byte)(temp_array[i] | b1_temp);

                byte b2_temp1 = (byte)(temp_array[i + 1] << 2);
                byte b2_temp2 = (byte)(temp_array[i + 2] >> 4);
                b2 = (byte)(b2_temp1 | b2_temp2);


                byte b3_temp1 = (byte)(temp_array[i + 2] << 4);
                byte b3_temp2 = (byte)(temp_array[i + 3] >> 2);
                b3 = (byte)(b3_temp1 | b3_temp2);
                Ret_Array = Ret_Array + b1.ToString("X2") + b2.ToString("X2") + b3.ToString("X2");
            }

            // 16 bytes fill 6 groups, which is 36 hex characters, cut to 32.
            if (Ret_Array.Length > no_of_bytes * 2)
                Ret_Array = Ret_Array.Substring(0, no_of_bytes * 2);

            return Ret_Array;
        }

        /// <summary>
        ///  Converts an unsigned integer to its equivalent hex character string representation.
        /// </summary>
        /// <param name="input">  
        /// The number to be converted to hex.
        /// </param>
        /// <param name="no_of_bytes"> 
        /// The length of the desired hex string. The value passed 
        /// is the required number of bytes. The actual hex string size will be 
        /// (no_of_bytes * 2) because 1 byte equals 2 hex chars.
        /// </param>
        /// <returns>
        /// The equivalent string representation of the integer with the required length.
        /// </returns>
        public static String int_to_hex(int input, int no_of_bytes)
        {
            String convts = input.ToString("X8");

            // Keeps the last no_of_bytes*2 digits, so 300 with 2 gives "012C" and -1 gives "FFFF".
            // A no_of_bytes outside 0 to 4 throws.
            String convts2 = convts.Substring((4 - no_of_bytes) * 2, no_of_bytes * 2);

            return convts2;
        }

        /// <summary>
        /// Converts a 2 byte integer to its equivalent 4 character hex string representation.
        /// </summary>
        /// <param name="input">
        /// The value to be converted
        /// </param>
        /// <param name="no_of_bytes">
        ///     no_of_bytes should be 2 unless the caller of this function knows else </param>
        /// <returns>
        /// The equivalent string representation of the integer with the required length.
        /// </returns>
        public static String short_to_hex(short input, int no_of_bytes)
        {
            String convts = input.ToString("X4");

            // Always 4 digits, and no_of_bytes is ignored, so -1 gives "FFFF".
            System.String convts2 = convts.Substring(0, 4);

            return convts2;
        }

        /// <summary>
        /// Converts a decimal number given as string to its 2 character hex string representation.
        /// </summary>
        /// <param name="input_">
        /// The decimal value to be converted
        /// </param>
        /// <returns>
        /// The last two hex characters of the value.
        /// </returns>
        public static String uchar_to_hex(String input_)
        {
            int int_val = Convert.ToInt32(input_);
            String convts = int_val.ToString("X8");
            // Keeps only the last two digits, so "300" gives "2C" and "-1" gives "FF".
            String convts2 = convts.Substring(6, 2);
            return convts2;
        }

        /// <summary>
        /// Returns an hex character corresponding to the least-significant 4 bits of the input
        /// </summary>
        /// <param name="temp">
        /// A 4 character binary string
        /// </param>
        /// <returns></returns>
        private int get_hex_digit(char[] temp)
        {
            int int_val = binary_to_decimal(temp, 4);
            if (int_val >= 0 && int_val <= 9)
                return int_val + 48;
            else if (int_val >= 10)
                return int_val - 10 + 65;
            return 0;
        }

        /// <summary>
        /// This function is to print the ASCII from HEX String.
        /// </summary>
        /// <param name="hex_string">
        /// hex_string is an String of Hex characters
        /// </param>
        public static String hex_to_ascii_string(String hex_string)
        {
            int no_of_bytes = hex_string.Length / 2;

            String returnString = "";

            // Each hex pair becomes one character, so "4142" gives "AB". An odd length throws
            // IndexOutOfRangeException on the last pair.
            for (int i = 0; i < hex_string.Length; i += 2)
            {
                char input = hex_string[i];
                String temp = hex_to_bytestring(input);

                char input1 = hex_string[i + 1];
                String temp1 = hex_to_bytestring(input1);

                String temp2 = temp + temp1;

                int a = binary_to_decimal(temp2.ToCharArray(), 8);

                returnString = returnString + ((char)(a));
            }
            return returnString;
        }


        /// <summary>
        /// This function returns every second character of the HEX String.
        /// </summary>
        /// <param name="hex_string">
        /// hex_string is an String of Hex characters
        /// </param>
        public static String hex_to_ascii(String hex_string)
        {
            int no_of_bytes = hex_string.Length / 2;

            System.String result = "";

            for (int i = 0; i < hex_string.Length; i += 2)
            {
                // Keeps the low digit of each pair, so "3132" gives "12". An odd length throws.
                result += hex_string[i + 1];
            }
            return result;
        }

        /// <summary>
        /// This function converts a packed ASCII hex string back to its ASCII string.
        /// </summary>
        /// <param name="hex_string">
        /// hex_string is an String of Hex characters
        /// </param>
        /// <returns>
        /// The unpacked string, terminated by a null character.
        /// </returns>
        public static String unpack_packed_ascii(String hex_string)
        {
            int start_byte_position = 0;
            int end_byte_position = hex_string.Length - 1;
            int length = end_byte_position - start_byte_position + 1;
            System.String new_string = hex_string.Substring(start_byte_position, length);

            System.String hex_string_result = "";
            for (int i = 0; i < new_string.Length; i++)
                hex_string_result += hex_to_bytestring(new_string[i]);

            // Every 6 bits become one character, and fewer than 6 leftover bits are dropped.
            // "0420C4" gives "ABCD" followed by '\0', which is part of the returned string, and
            // padding spaces are kept.
            int no_of_bytes = hex_string_result.Length / 6;

            char[][] byte_array = new char[no_of_bytes][];
            int j = 0;
            for (int i = 0; i + 6 <= hex_string_result.Length; i += 6)
            {
                String temp_bytestring = hex_string_result.Substring(i, 6);
                char[] temp6 = temp_bytestring.ToCharArray();
                byte_array[j++] = unpack(temp6);
            }

            char[] ret_array = new char[no_of_bytes + 1];
            for (int x = 0; x < no_of_bytes; x++)
                ret_array[x] = (char)binary_to_decimal(byte_array[x], 8);

            // Empty input returns a string holding only '\0'.
            ret_array[no_of_bytes] = '\0';
            System.String ret_string = new String(ret_array);
            return ret_string;
        }

        /// <summary>
        /// Expands a 6 bit binary string to an 8 bit binary string.
        /// </summary>
        /// <param name="temp">
        /// The 6 character binary string
        /// </param>
        /// <returns>
        /// The 8 character binary string, terminated by a null character.
        /// </returns>
        public static char[] unpack(char[] temp)
        {
            char[] ret_array = new char[9];
            ret_array[0] = '0';
            // Bit 6 is set to the inverse of bit 5. So 000001 becomes 01000001 ('A'), and 100000
            // becomes 00100000 (space).
            ret_array[1] = (temp[0] == '0') ? '1' : '0';
            for (int i = 0; i < 6; i++)
                ret_array[i + 2] = temp[i];
            ret_array[8] = '\0';
            return ret_array;
        }

        /// <summary>
        /// Converts a binary character string to its integer value.
        /// </summary>
        /// <param name="temp">
        /// The binary character string
        /// </param>
        /// <param name="length">
        /// The number of binary characters to use
        /// </param>
        /// <returns></returns>
        private static int binary_to_decimal(char[] temp, int length)
        {
            int result = 0;
            for (int i = length - 1; i >= 0; i--)
            {
                // Most significant bit first, so "1010" gives 10. Only the first length characters
                // are read, so the '\0' at index 8 from unpack is ignored.
                result += (int)((temp[i] - '0') * Math.Pow(2, (length - 1 - i)));
            }
            return result;
        }

        /// <summary>
        /// Returns the 4 character binary string of the given hex digit.
        /// </summary>
        /// <param name="hex_digit">
        /// The hex digit
        /// </param>
        /// <returns></returns>
        private static String hex_to_bytestring(char hex_digit)
        {
            // The index equals the digit value, so hex_lookup must keep 16 entries in order.
            // Lower-case digits parse too.
            return hex_lookup[int.Parse(hex_digit.ToString(), System.Globalization.NumberStyles.AllowHexSpecifier)];
        }

        /// <summary>
        /// Returns the unsigned value of the hex characters between the given byte positions.
        /// </summary>
        /// <param name="input">
        /// The hex string
        /// </param>
        /// <param name="start_byte_position">
        /// The first byte position
        /// </param>
        /// <param name="end_byte_position">
        /// The last byte position
        /// </param>
        /// <returns></returns>
        public static uint hexstring_uint(String input, int start_byte_position, int end_byte_position)
        {
            // Byte positions are inclusive, so "0A0B0C0D" with 1 and 2 reads "0B0C", which is
            // 2828. More than 4 bytes overflows uint and throws.
            int start_char_position = start_byte_position * 2;
            int end_char_position = end_byte_position * 2 + 1;
            int length = end_char_position - start_char_position + 1;
            String new_string = input.Substring(start_char_position, length);
            uint val = uint.Parse(new_string, System.Globalization.NumberStyles.AllowHexSpecifier);
            return val;
        }

        /// <summary>
        /// Converts a hex string to an integer.
        /// </summary>
        /// <param name="str">
        /// The hex string
        /// </param>
        /// <returns></returns>
        public static int hex_to_int(String str)
        {
            System.Int32 ret_val;
            // AllowHexSpecifier reads the digits as two's complement, so "FFFFFFFF" gives -1.
            ret_val = int.Parse(str, System.Globalization.NumberStyles.AllowHexSpecifier);
            return ret_val;
        }

        /// <summary>
        /// Converts a float to the 8 character hex string of its IEEE-754 single precision
        /// bits, most significant byte first, as HART sends a float.
        /// </summary>
        /// <param name="input">
        /// The value to be converted
        /// </param>
        /// <returns></returns>
        public static String float_to_hex(float input)
        {
            // Formatting the int prints the bits most significant first, whatever the machine byte
            // order, so 1.0f gives "3F800000".
            int bits = BitConverter.ToInt32(BitConverter.GetBytes(input), 0);
            return bits.ToString("X8");
        }

        /// <summary>
        /// Converts the 8 character hex string of an IEEE-754 single precision value,
        /// most significant byte first, to the float.
        /// </summary>
        /// <param name="str">
        /// The hex string
        /// </param>
        /// <returns></returns>
        public static float ascii_to_float(String str)
        {
            int bits = int.Parse(str, System.Globalization.NumberStyles.AllowHexSpecifier);
            // Both BitConverter calls use the same byte order and cancel out, so "3F800000" gives
            // 1.0.
            return BitConverter.ToSingle(BitConverter.GetBytes(bits), 0);
        }

        /// <summary>
        /// Converts a hex string to a short.
        /// </summary>
        /// <param name="str">
        /// The hex string
        /// </param>
        /// <returns></returns>
        public static short hex_to_short(System.String str)
        {
            System.Int16 ret;
            // "FFFF" parses as 65535 and wraps to -1 in the default unchecked context.
            ret = (Int16)int.Parse(str, System.Globalization.NumberStyles.AllowHexSpecifier);
            return ret;
        }

        /// <summary>
        /// Converts a hex string to a long. An 8 character hex string with the highest bit set
        /// is treated as a negative 32 bit value.
        /// </summary>
        /// <param name="str">
        /// The hex string
        /// </param>
        /// <returns></returns>
        public static long hex_to_long(String str)
        {
            System.Int64 ret = 0;
            // Only 8-character strings are read as negative. "FFFFFFFE" becomes -2 by inverting
            // each digit to "00000001", adding 1 and negating, while "FFFE" stays 65534. An empty
            // string throws on str[0].
            if (long.Parse(str[0].ToString(), System.Globalization.NumberStyles.AllowHexSpecifier) > 7 && str.Length == 8)
            {
                char[] hex_arr = new char[str.Length];
                for (int i = 0; i < str.Length; i++)
                {
                    ret = 15 - long.Parse(str[i].ToString(), System.Globalization.NumberStyles.AllowHexSpecifier);
                    hex_arr[i] = ret.ToString("X1")[0];
                }
                ret = (long.Parse(new String(hex_arr), System.Globalization.NumberStyles.AllowHexSpecifier) + 1) * ((-1));
            }
            else
                ret = long.Parse(str, System.Globalization.NumberStyles.AllowHexSpecifier);
            return ret;
        }

        /// <summary>
        /// Converts a hex string to its decimal value as string.
        /// </summary>
        /// <param name="str">
        /// The hex string
        /// </param>
        /// <returns></returns>
        public static String hex_to_uchar(String str)
        {
            // "FF" gives "255".
            return int.Parse(str, System.Globalization.NumberStyles.AllowHexSpecifier).ToString();
        }

        /// <summary>
        /// Converts a hex string to an integer.
        /// </summary>
        /// <param name="str">
        /// The hex string
        /// </param>
        /// <returns></returns>
        public static int hex_to_uchar_to_int(String str)
        {
            int val = int.Parse(str, System.Globalization.NumberStyles.AllowHexSpecifier);
            return val;
        }

        public static String[] hex_lookup = {"0000", "0001", "0010", "0011", "0100", "0101",
                                "0110", "0111", "1000", "1001", "1010", "1011", "1100", "1101",
                                "1110", "1111"};
    }
}
