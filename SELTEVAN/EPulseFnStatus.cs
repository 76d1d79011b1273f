/*
 * Serializable pulse status: lost, measured, measured at low amplitude, or NA.
 */
using System;

namespace SELTEVAN
{

	[Serializable()]   
	public enum EPulseFnStatus
	{
			LOST,
			MEASURED,
			MEASURED_LOW_AMP,
			NA,
	}
}     
