/*
 * Serializable choice of oscilloscope axis: time or distance.
 */
using System;

namespace SELTEVAN
{

	[Serializable()]   
	public enum OscilloscopeAxisType
	{
			TIME,
			DISTANCE,
	}
}     
