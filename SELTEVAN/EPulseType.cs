/*
 * Serializable pulse kinds: emitted, flange, level, interface, probe end and parasite.
 */
using System;

namespace SELTEVAN
{

	[Serializable()]   
	public enum EPulseType
	{
			EMITTED,
			FLANGE,
			LEVEL,
			INTERFACE,
			PROBE_END,
			PARASITE,
	}
}     
