using System;

namespace SELTEVAN
{
    public partial class DeviceError
    {
        /*******************************
         * DeviceError::PopulateFromByteArray
         * 
         * @input: the 14 bytes written by ToByteArray
         * 
         * Reads back all the fields from the byte array
         * **************************************/
        public void PopulateFromByteArray(byte[] byteArray)
        {
            // The layout matches ToByteArray: type at 0, command at 1, status at 2-3, ticks at
            // 4-11 and message id at 12-13. A shorter array throws.
            errType = (ErrorType)byteArray[0];
            commandNum = byteArray[1];
            commandStatus = BitConverter.ToUInt16(byteArray, 2);
            // The tick count comes back with DateTimeKind.Unspecified, although it was written
            // from a local DateTime.Now.
            errTimeStamp = new DateTime(BitConverter.ToInt64(byteArray, 4));
            msgId = BitConverter.ToUInt16(byteArray, 12);
        }
    }
}
