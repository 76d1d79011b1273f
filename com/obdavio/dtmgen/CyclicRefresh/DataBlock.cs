/*
 * Base unit passed through the cyclic refresh collection: an integer id plus the PC time at which
 * the object was created. Its binary form is 12 bytes, the 4-byte id followed by the 8-byte tick
 * count, both in the machine's byte order as BitConverter produces them. PopulateFromByteArray
 * reads the same layout that ToByteArray writes and returns the offset just past it, so overrides
 * can serialize further fields after the base part.
 */
using System;

namespace com.obdavio.dtmgen.CyclicRefresh
{
    public class DataBlock
    {
        public const byte STRING_DELIMETER = 0x1F;

        /// <summary>
        /// Byte count of the serialized id, equal to the size of an int.
        /// </summary>
        public const int DATABLOCK_ID_SIZE = 4;
        public const int DEFAULT_ID = 0;

        int id;
        DateTime pcTimeStamp;

        public DataBlock()
        {
            id = DEFAULT_ID;
            pcTimeStamp = DateTime.Now;
        }

        public DataBlock(int idParam)
        {
            id = idParam;
            pcTimeStamp = DateTime.Now;
        }

        public int Id
        {
            get {return(id);}
            set {id = value;}
        }

        public DateTime PCTimeStamp
        {
            get {return(pcTimeStamp);}
            set {pcTimeStamp = value;}
        }

        public virtual byte[] ToByteArray()
        {
            // Buffer of 4 + 8 = 12 bytes, filled by the two copy loops in id-then-ticks order.
            byte []dataBlockByteString = new byte[DATABLOCK_ID_SIZE + sizeof(long)];
            int j = 0;

            byte []byteArray = BitConverter.GetBytes(id);
            for(int i = 0; i < byteArray.Length; ++i)
            {
                dataBlockByteString[j] = byteArray[i];
                ++j;
            }

            // Only the tick count is stored, so the DateTime rebuilt from it has an unspecified
            // Kind.
            byteArray = BitConverter.GetBytes(pcTimeStamp.Ticks);
            for(int i = 0; i < byteArray.Length; ++i)
            {
                dataBlockByteString[j] = byteArray[i];
                ++j;
            }

            return(dataBlockByteString);
        }

        //Inverse of ToByteArray: reads the id and the PC timestamp, and returns the index past them
        public virtual int PopulateFromByteArray(byte[] byteArray, int startIndex)
        {
            id = BitConverter.ToInt32(byteArray, startIndex);
            startIndex += DATABLOCK_ID_SIZE;

            pcTimeStamp = new DateTime(BitConverter.ToInt64(byteArray, startIndex));
            // With startIndex 0 the method returns 12, the first byte a derived class's own fields
            // would occupy.
            startIndex += sizeof(long);

            return(startIndex);
        }
        
        public void CleanData()
        {
            // Only the id is cleared; the timestamp keeps its value.
            id = DEFAULT_ID;
        }
    }
}
