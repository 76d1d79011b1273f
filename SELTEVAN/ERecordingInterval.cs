/*
 * Serializable recording interval units, from days down to seconds.
 */
using System;

namespace SELTEVAN
{

	[Serializable()]   
	public enum ERecordingInterval
	{
			DAYS,
			HOUR,
			MINUTE,
			SEC,
	}
}     
