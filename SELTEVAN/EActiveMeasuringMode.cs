/*
 * Byte-sized serializable measuring modes: manual or automatic, each with TBF or direct.
 */
using System;

namespace SELTEVAN
{

	[Serializable()]   
	public enum EActiveMeasuringMode : byte
	{
			MANUAL_TBF,
			AUTOMATIC_TBF,
			MANUAL_DIRECT,
			AUTOMATIC_DIRECT,
	}
}     
