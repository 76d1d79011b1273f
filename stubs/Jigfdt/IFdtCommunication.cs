// Stands in for the FDT 1.2 interop library (Jigfdt.Fdt100): the frame's channel to the device.
namespace Jigfdt.Fdt100
{
	/// <summary>
	/// Handed to IDtm.SetCommunication. Responses come back through the IFdtCommunicationEvents
	/// given to ConnectRequest.
	/// </summary>
	public interface IFdtCommunication
	{
		bool ConnectRequest(IFdtCommunicationEvents callBack, string invokeId, string protocolId, string xmlData);
		bool DisconnectRequest(string invokeId, string communicationReference);
		bool TransactionRequest(string invokeId, string xmlData);
	}
}
