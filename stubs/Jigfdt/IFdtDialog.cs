// Stands in for the FDT 1.2 interop library (Jigfdt.Fdt100): message boxes the frame shows for the DTM.
namespace Jigfdt.Fdt100
{
	/// <summary>
	/// Shows an FDTUserMessage document and returns the document with the button the user pressed.
	/// </summary>
	public interface IFdtDialog
	{
		string UserDialog(string systemTag, string userMessage);
	}
}
