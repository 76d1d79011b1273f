/*
 * Serializable group box kinds numbered 0 to 5, matching declaration order.
 */
using System;

namespace SELTEVAN
{

	[Serializable()]   
	public enum GroupBoxEnum
	{
			CONTENT_WITHOUT_CHKBOX			= 0,
			CONTENT_WITH_CHKBOX				= 1,
			CURSOR_INFO						= 2,
			LEGEND                          = 3,
			OSCILLOSCOPE_LEGEND				= 4,
			SNAPSHOT_INFO					= 5,
	}
}     
