using System;

namespace SELTEVAN
{
    /// <summary>
    /// Values of ConversionFlag for which the device gives no conversion (0 volume, 1 mass, 2 mass from density, 3 free unit).
    /// </summary>
    public enum ConversionType
    {
        NO = 4,
        LARGEST_SIGNAL = 5
    }

    public static class ConversionTypeExtensions
    {
        /// <summary>
        /// The ConversionFlag device value of a conversion type.
        /// </summary>
        public static string ToSortedStringRepresentation(this ConversionType Type)
        {
            // The enum value itself is the device flag, so NO gives "4" and LARGEST_SIGNAL gives
            // "5".
            return ((int)Type).ToString();
        }
    }
}
