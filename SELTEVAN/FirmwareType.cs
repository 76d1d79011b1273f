/*
 * Serializable firmware kinds with explicit values; DSP is 3 and HMI is 2, so declaration order
 * differs.
 */
using System;

namespace SELTEVAN
{

	[Serializable()]   
	public enum FirmwareType
	{
			MainCPU						= 0,
			Companion					= 1,
			DSP							= 3,
			HMI							= 2,
			NONE						= 4,
	}
}     
