// Stands in for the FDT 1.2 interop library (Jigfdt.Fdt100): the events a DTM raises on its frame.
namespace Jigfdt.Fdt100
{
	/// <summary>
	/// Implemented by the frame's container object; the DTM reaches it by casting the IFdtContainer.
	/// </summary>
	public interface IDtmEvents
	{
		bool OnApplicationClosed(string invokeId);
		bool OnDownloadFinished(string invokeId, bool success);
		bool OnUploadFinished(string invokeId, bool success);
		bool OnErrorMessage(string systemTag, string errorMessage);
		bool OnFunctionChanged(string systemTag);
		bool OnOnlineStateChanged(string systemTag, bool onlineState);
		bool OnProgress(string systemTag, string title, short percent, bool show);
	}
}
