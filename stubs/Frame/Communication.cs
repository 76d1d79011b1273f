// Stands in for the FDT frame application: its HART channel (the part a HART communication DTM
// plays in a real frame). It carries each request of the DTM to the transmitter stand-in and
// answers with FDTHARTCommunicationSchema documents: ConnectResponse, DisconnectResponse and
// DataExchangeResponse, or fdt:CommunicationError while no connection is open.
using System;
using System.Text;
using System.Xml;
using Jigfdt.Fdt100;
using SELTEVAN.Device;

namespace SELTEVAN.Frame
{
    /// <summary>
    /// The IFdtCommunication the frame hands to the DTM. It answers each request at once,
    /// on the thread that made it.
    /// </summary>
    public class Communication : IFdtCommunication
    {
        const string Head = "<FDT xmlns=\"x-schema:FDTHARTCommunicationSchema.xml\" xmlns:fdt=\"x-schema:FDTDataTypesSchema.xml\">";
        const string Tail = "</FDT>";

        readonly Transmitter transmitter;
        IFdtCommunicationEvents callBack;
        string communicationReference;

        public Communication(Transmitter transmitter)
        {
            this.transmitter = transmitter;
        }

        public bool ConnectRequest(IFdtCommunicationEvents callBack, string invokeId, string protocolId, string xmlData)
        {
            this.callBack = callBack;
            communicationReference = Guid.NewGuid().ToString().ToUpper();
            callBack.OnConnectResponse(invokeId, Head + "<ConnectResponse communicationReference=\"" + communicationReference + "\"/>" + Tail);
            return true;
        }

        public bool DisconnectRequest(string invokeId, string communicationReference)
        {
            this.communicationReference = null;
            callBack.OnDisconnectResponse(invokeId, Head + "<DisconnectResponse communicationReference=\"" + communicationReference + "\"/>" + Tail);
            return true;
        }

        /// <summary>
        /// Reads the command number and the data bytes of a DataExchangeRequest, lets the
        /// transmitter answer and returns its data bytes, device status and response code.
        /// </summary>
        public bool TransactionRequest(string invokeId, string xmlData)
        {
            if (callBack == null)
                return false;
            if (communicationReference == null)
            {
                callBack.OnTransactionResponse(invokeId, Head + "<fdt:CommunicationError tag=\"HART\" communicationError=\"notConnected\" descriptor=\"No connection to the device\"/>" + Tail);
                return true;
            }

            XmlDocument request = new XmlDocument();
            request.LoadXml(xmlData);
            int command = Convert.ToInt32(request.SelectSingleNode("//@*[local-name()='commandNumber']").Value);
            byte[] requestData = FromHex(request.SelectSingleNode("//@*[local-name()='byteArray']").Value);

            byte deviceStatus;
            int responseCode;
            byte[] responseData = transmitter.Transact(command, requestData, out deviceStatus, out responseCode);

            callBack.OnTransactionResponse(invokeId, Head +
                "<DataExchangeResponse communicationReference=\"" + communicationReference + "\">" +
                "<fdt:CommunicationData byteArray=\"" + ToHex(responseData) + "\"/>" +
                "<Status deviceStatus=\"" + deviceStatus + "\"><CommandResponse value=\"" + responseCode + "\"/></Status>" +
                "</DataExchangeResponse>" + Tail);
            return true;
        }

        static byte[] FromHex(string hex)
        {
            byte[] bytes = new byte[hex.Length / 2];
            for (int i = 0; i < bytes.Length; i++)
                bytes[i] = Convert.ToByte(hex.Substring(2 * i, 2), 16);
            return bytes;
        }

        static string ToHex(byte[] bytes)
        {
            StringBuilder hex = new StringBuilder(2 * bytes.Length);
            foreach (byte b in bytes)
                hex.Append(b.ToString("X2"));
            return hex.ToString();
        }
    }
}
