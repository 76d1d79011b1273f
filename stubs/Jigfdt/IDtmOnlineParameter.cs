// Stands in for the FDT 1.2 interop library (Jigfdt.Fdt100): the frame's requests to read or write the device dataset.
namespace Jigfdt.Fdt100
{
	/// <summary>
	/// Upload and download of the dataset; the DTM answers with IDtmEvents.OnUploadFinished / OnDownloadFinished.
	/// </summary>
	public interface IDtmOnlineParameter
	{
		bool UploadRequest(string invokeId, string parameterPath);
		bool DownloadRequest(string invokeId, string parameterPath);
	}
}
