using System;

namespace SELTEVAN
{
	/// <summary>
	/// Response codes of the device to a HART command (DTMHartCommand.CurrentResponseCode).
	/// </summary>
	public enum EVVIRA_Response_Codes
	{
			/// <summary>
			/// ErrorRecords compares CurrentResponseCode with 0 directly.
			/// </summary>
			DTM_SUCCESS = 0,
			DTM_WRITE_NOT_ALLOWED = 9,
	}
}
