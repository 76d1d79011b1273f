using System.Windows.Forms;

namespace com.obdavio.dtmgen.CyclicRefresh
{
	// Signature of event handler for the event raised when the play ends
	public delegate void EndOfPlayDelegate();
	// Signature of event handler for the event raised when a new spectrum
	// has to be received from the DTM.
	public delegate void UpdateGraphsDelegate();
}
