/*
 * Adds value-type and unit-change callbacks to the base value listener.
 */
namespace com.obdavio.dtmgen.DTMOm
{
	public interface ParamValueListener: ListenerInterface
	{
		void SetValueType(BaseConfigParam.eValueType value_type);
		void SetUnitChanged(string unit);
	}


}
