// Stands in for the FDT 1.2 interop library (Jigfdt.Fdt100): the frame object handed to IDtm.Environment.
namespace Jigfdt.Fdt100
{
	/// <summary>
	/// The frame's container of the DTM. The DTM only keeps it and casts it to IDtmEvents and IFdtDialog.
	/// </summary>
	public interface IFdtContainer
	{
	}
}
