// Stands in for the FDT 1.2 interop library (Jigfdt.Fdt100): the interface of a DTM window the frame opens.
namespace Jigfdt.Fdt100
{
	/// <summary>
	/// A DTM user interface the frame creates for a function and hands the DTM to.
	/// </summary>
	public interface IDtmActiveXControl
	{
		bool Init(string invokeId, string functionCall, IDtm dtm);
		bool PrepareToRelease();
	}
}
