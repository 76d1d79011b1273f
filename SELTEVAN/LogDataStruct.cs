/*
 * Holds one log entry: message number, module and message type bytes, additional info and a 32-bit
 * timestamp.
 */
using System;

namespace SELTEVAN
{
    public struct LogDataStruct
    {
        public Byte ucMessageNumber;
        public MessageTypeSourceBitsTag MessageTypeSourceBits;
        public UInt32 ulAdditionalInfo;
        public UInt32 ulTimeStamp;

        public struct MessageTypeSourceBitsTag
        {
            public Byte ModuleName;

            public Byte MessageType;
        };
    }
}
