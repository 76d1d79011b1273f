/*
 * Serializable dielectric method choices, with NONE for no method.
 */
using System;

namespace SELTEVAN
{

	[Serializable()]   
	public enum EDielectricMethod
	{
			PROBE_END_PULSE_AMP,
			TBF,
			REF_PULSE_AMP,
			NONE,
	}
}     
