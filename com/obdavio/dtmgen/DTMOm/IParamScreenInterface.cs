namespace com.obdavio.dtmgen.DTMOm
{
	/// <summary>
	/// Summary description for IParamScreenInterface.
	/// </summary>
	public interface IParamScreenInterface
	{
		/// <summary>
		/// None of these four members takes arguments or returns a result.
		/// </summary>
		void UpdateDisplayText();
		void UnRegisterCallBacks();
		void UpdateForUserLevel();
		void UnInit();
	}
}
