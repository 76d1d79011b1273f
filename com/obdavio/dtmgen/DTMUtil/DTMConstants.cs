namespace com.obdavio.dtmgen.DTMUtil
{
	/// <summary>
	/// Constants of the DTM.
	/// </summary>
	public class DTMConstants
	{
		/// <summary>
		/// The levels a user is logged in with (DTMGlobalData.UserAccessLevel) after an import:
		/// the user working on the file offline, where login is not possible, and online, where the
		/// device's passwords decide the level
		/// </summary>
		public enum evviRaLoginLevel : byte
		{
			/// <summary>
			/// An offline import gives level 3, equal to ACCESS_LEVEL_MASTER; an online one gives
			/// 0, equal to ACCESS_LEVEL_OPERATOR.
			/// </summary>
			e_DTM_USER = DTMGlobalData.ACCESS_LEVEL_DEFAULT_OFFLINE,
			e_DTM_MANUFACTURER = DTMGlobalData.ACCESS_LEVEL_DEFAULT_ONLINE
		};
	}
}
