namespace com.obdavio.dtmgen.DTMOm
{
	/// <summary>
	/// Summary description for ParamValueListenerForDTMVariable.
	/// </summary>
	public interface ParamValueListenerForDTMVariable
	{
		/// <summary>
		/// Receives the parameter's current value text; caller identifies the variable that sent
		/// it.
		/// </summary>
		void SetControlValue(BaseVar caller,string param_value);
		void SetValueType(BaseConfigParam.eValueType value_type);
	}
}
