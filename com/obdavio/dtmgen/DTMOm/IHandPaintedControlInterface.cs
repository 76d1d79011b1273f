namespace com.obdavio.dtmgen.DTMOm
{
	/// <summary>
	/// Summary description for IHandPaintedControlInterface.
	/// </summary>
	public interface IHandPaintedControlInterface
	{
		/// <summary>
		/// The sender is untyped, so implementers must cast it to the type they expect.
		/// </summary>
		void UpdateControl(object sender);
	}
}
