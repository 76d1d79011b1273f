/*
 * Holds a one-byte record file header, the category byte, taken from a byte or an array's first
 * element and written back as a one-byte array.
 */
using System.Windows;
using System.Windows.Forms;
namespace SELTEVAN
{
    public class RecordFileHeader
    {
        private byte _CategoryByte;
        public RecordFileHeader(byte CategoryByte)
        {
            _CategoryByte = CategoryByte;
        }
        public RecordFileHeader(byte[] byteArray)
        {
            // Only index 0 is read, so longer arrays are accepted and an empty array throws
            // IndexOutOfRangeException.
            _CategoryByte = byteArray[0];
        }
        public byte CategoryByte
        {
            get { return _CategoryByte; }

        }
        public byte[] ToByteArray()
        {
            byte[] b = new byte[1];
            b[0] = _CategoryByte;
            return b;
        }
    }
}
