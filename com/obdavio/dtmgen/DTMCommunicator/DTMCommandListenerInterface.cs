namespace com.obdavio.dtmgen.DTMCommunicator
{
	/// <summary>
	/// Interface to be implemented by  MenuAndParamScreenManager, class in order to be a listener to DTMConnectDisconnect events
	/// </summary>
	public interface DTMCommandListenerInterface
	{
		/// <summary>
		/// The method name arrives as plain text, so its spelling is never checked at compile time.
		/// </summary>
		void NotifyRegisteredControls(string MethodName);
	}
}
