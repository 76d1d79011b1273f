using System;

namespace SELTEVAN
{
	/// <summary>
	/// Index of each measurand in the MeasurandStatus array of GraphUtils.GetAvailableMeasurands.
	/// </summary>
	public enum TDRMeasurands
	{
			/// <summary>
			/// The order sets each member's array index; inserting or moving a member shifts every
			/// later index.
			/// </summary>
			CURRENT_OUTPUT1,
			CURRENT_OUTPUT2,
			LEVEL_CONVERSION,
			INTERFACE_CONVERSION,
			LINE_ECHO_AND_REF_ECHO,
			ENVELOPE_CURVE,
			MODULE_TEMPERATURE,
			PCB_TEMPERATURE,
			BASIC_SENSOR_TEMPERATURE,
			LEVEL,
			INTERFACE_LEVEL,
			DISTANCE,
			INTERFACE_DISTANCE,
			LAYER,
	}
}
