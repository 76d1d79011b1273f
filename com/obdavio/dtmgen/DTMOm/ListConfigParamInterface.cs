/*
 * Listener for list parameters: receives value, unit, value type and drop-down list changes.
 */
using System.Collections;

namespace com.obdavio.dtmgen.DTMOm
{
	public interface ListConfigParamInterface : ListenerInterface
	{
		void SetUnitChanged(string unit);
		void SetValueType(BaseConfigParam.eValueType value_type);
		void SetDropDownList(BaseConfigParam caller, ArrayList drop_down_list);
	}
}
