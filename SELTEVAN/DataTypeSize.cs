/*
 * Field widths, in characters, for hex-text buffers where each byte takes two characters: an int
 * spans 8 characters (4 bytes), a short 4, and a bool or enum 2.
 */
using System;

namespace SELTEVAN
{
   public  class DataTypeSize
    {
        public const int SIZEOF_INT = 8;
        public const int SIZEOF_UINT = 8;
        public const int SIZEOF_SHORT = 4;
        public const int SIZEOF_USHORT = 4;
        
        // a byte occupying 2 characters
        public const int SIZEOF_BYTE = 2;
        public const int SIZEOF_SBYTE = 2;

        // ENUM = 1 Byte = 2 chars
        public const int SIZEOF_ENUM = (2);
        public const int SIZEOF_BOOL = 2;
    }
}
