// Stands in for the FDT 1.2 interop library (Jigfdt.Fdt100): the answers of the frame's communication channel.
namespace Jigfdt.Fdt100
{
	/// <summary>
	/// Implemented by the DTM; the frame calls it back with the response to each request.
	/// </summary>
	public interface IFdtCommunicationEvents
	{
		void OnAbort(string communicationReference);
		void OnConnectResponse(string invokeId, string response);
		void OnDisconnectResponse(string invokeId, string response);
		void OnTransactionResponse(string invokeId, string response);
	}
}
