namespace com.obdavio.dtmgen.DTMUtil
{
	/// <summary>
	/// Constants of the DTM.
	/// </summary>
	public class DTMConstants
	{
		/// <summary>
		/// The levels a user is logged in with (DTMGlobalData.UserAccessLevel)
		/// </summary>
		public enum evviRaLoginLevel : byte
		{
			e_DTM_USER = DTMGlobalData.ACCESS_LEVEL_OPERATOR,
			e_DTM_MANUFACTURER = DTMGlobalData.ACCESS_LEVEL_MASTER
		};
	}
}
