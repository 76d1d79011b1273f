// Stands in for the FDT 1.2 interop library (Jigfdt.Fdt100): how the frame learns which window opens a function.
namespace Jigfdt.Fdt100
{
	/// <summary>
	/// Tells the frame which user interface (IDtmActiveXControl) serves a function call.
	/// </summary>
	public interface IDtmActiveXInformation
	{
		string GetActiveXProgId(string functionCall);
		string GetActiveXGuid(string functionCall);
	}
}
