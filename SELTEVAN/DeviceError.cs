/*
 * Holds one device warning or error record, stamped with the local time when it is constructed,
 * and packs it into a fixed 14-byte array through ToByteArray. The layout is the type at offset 0,
 * command number at 1, command status at 2–3, timestamp ticks at 4–11 and message id at 12–13.
 */
using System;
using System.Text;

namespace SELTEVAN
{
    public partial class DeviceError
    {
        /// <summary>
        /// 1 byte type + 1 command number + 2 status + 8 ticks + 2 message id = 14.
        /// </summary>
        private const int BYTE_ARRAY_SIZE = 14;

        /// <summary>
        /// Serialized as a single byte, so WARNING becomes 0x00 and ERROR becomes 0x01.
        /// </summary>
        public enum ErrorType
        {
            WARNING = 0,
            ERROR = 1
        }

        private ErrorType errType;
        private byte commandNum;
        private ushort commandStatus;
        private DateTime errTimeStamp;
        private ushort msgId;

        /******************************
         * DeviceError::DeviceError
         * 
         * initialize the error
         * ***************************/
        public DeviceError()
        {
            errTimeStamp = DateTime.Now;
            errType = ErrorType.ERROR;
            commandNum = 0;
            commandStatus = 0;
            msgId = 0;
        }

        /******************************
         * DeviceError::DeviceError
         * 
         * initializes the error
         * parameters are error type, command number, command status, and message id
         * ****************************/
        public DeviceError(ErrorType errTypeParam, byte cmdNumParam, ushort statusParam, ushort msgIdParam)
        {
            errTimeStamp = DateTime.Now;
            errType = errTypeParam;
            commandNum = cmdNumParam;
            commandStatus = statusParam;
            msgId = msgIdParam;
        }

        /////////////////////
        // PROPERTIES
        public ErrorType ErrType
        {
            get { return errType; }
            set { errType = value; }
        }

        public byte CommandNum
        {
            get { return commandNum; }
            set { commandNum = value; }
        }

        public ushort CommandStatus
        {
            get { return commandStatus; }
            set { commandStatus = value; }
        }

        public DateTime ErrTimeStamp
        {
            get { return errTimeStamp; }
            set { errTimeStamp = value; }
        }

        public ushort MessageId
        {
            get { return msgId; }
            set { msgId = value; }
        }

        /*******************************
         * DeviceError::ToByteArray
         * 
         * @output: returns a byte array of the fields
         * 
         * Changes all the fields to a standard byte array
         * 14 Bytes
         * **************************************/
        public byte[] ToByteArray()
        {
            byte[] outputBytes = new byte[BYTE_ARRAY_SIZE];

            int byteIndex = 0;

            // byteIndex always points at the last byte written, so every later write increments it
            // first.
            outputBytes[byteIndex] = (byte)errType;
            ++byteIndex;

            outputBytes[byteIndex] = commandNum;
            // BitConverter uses the machine's byte order, so the status and message id bytes are
            // little-endian only on little-endian hosts.
            byte[] cmdStatusBytes = BitConverter.GetBytes(commandStatus);
            ++byteIndex;

            outputBytes[byteIndex] = cmdStatusBytes[0];
            ++byteIndex;

            outputBytes[byteIndex] = cmdStatusBytes[1];

            // Ticks is a long, so this yields 8 bytes, which fill offsets 4 through 11.
            byte[] timeStampBytes = BitConverter.GetBytes(errTimeStamp.Ticks);

            // Add the timestamp bytes to the output array
            for (int i = 0; i < timeStampBytes.Length; ++i)
            {
                // byteIndex enters the loop at 3 and ends at 11.
                ++byteIndex;
                outputBytes[byteIndex] = timeStampBytes[i];
            }  // end for i

            byte[] msgIdBytes = BitConverter.GetBytes(msgId);
            // These last two writes land on offsets 12 and 13, exactly filling the array.
            ++byteIndex;
            outputBytes[byteIndex] = msgIdBytes[0];
            ++byteIndex;
            outputBytes[byteIndex] = msgIdBytes[1];

            return outputBytes;
        }
    }
}
