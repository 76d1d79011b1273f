/*
 * Serializable trend axis choices: absolute data block number, absolute time or relative time.
 */
using System;

namespace SELTEVAN
{

	[Serializable()]   
	public enum TrendAxisEnum
	{
			ABSOLUTE_DATABLOCK_NUMBER,
			ABSOLUTE_TIME,
			RELATIVE_TIME,
	}
}     
