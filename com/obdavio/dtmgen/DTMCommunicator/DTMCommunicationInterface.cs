namespace com.obdavio.dtmgen.DTMCommunicator
{
	/// <summary>
	/// Summary description for DTMCommunicationInterface.
	/// </summary>
	public interface DTMCommunicationInterface
	{
		/// <summary>
		/// Returns nothing, so the outcome of the connect request is not reported through this
		/// call.
		/// </summary>
		void SendConnectRequest();
	}
}
