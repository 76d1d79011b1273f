/*
 * Serializable flag telling whether a measurand is available or not.
 */
using System;

namespace SELTEVAN
{

	[Serializable()]   
	public enum MeasurandStatus
	{
			AVAILABLE,
			NOT_AVAILABLE,
	}
}     
