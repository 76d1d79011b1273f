namespace com.obdavio.dtmgen.DTMOm
{
	/// <summary>
	/// Summary description for RangeConfigParamUnitListenerInterface.
	/// </summary>
	public interface RangeConfigParamUnitListenerInterface
	{
		/// <summary>
		/// Does not extend ListenerInterface, so implementers get unit changes but no
		/// SetControlValue.
		/// </summary>
		void SetUnitChanged(string unit);
	}
}
