/*
 * Callback through which a parameter hands its drop-down entries to a control.
 */
using System.Collections;

namespace com.obdavio.dtmgen.DTMOm
{
	public interface ListChangeListenerInterface
	{
		void SetDropDownList(BaseConfigParam caller, ArrayList drop_down_list);
	}
}
