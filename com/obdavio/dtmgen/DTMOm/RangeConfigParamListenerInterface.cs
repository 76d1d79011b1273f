namespace com.obdavio.dtmgen.DTMOm
{
	/// <summary>
	/// Summary description for RangeConfigParamListenerInterface.
	/// </summary>
	public interface RangeConfigParamListenerInterface : ListenerInterface
	{
		/// <summary>
		/// Unlike RangeConfigParamUnitListenerInterface, this one also receives the value type and
		/// control values.
		/// </summary>
		void SetUnitChanged(string unit);
		void SetValueType(BaseConfigParam.eValueType value_type);
	}
}
