/*
 * Base callback through which a variable pushes display text to a control.
 */
using com.obdavio.dtmgen.DTMUtil;

namespace com.obdavio.dtmgen.DTMOm
{
	public interface ListenerInterface
	{
		void SetControlValue(BaseVar caller, string value_to_diplay);
	}
}
