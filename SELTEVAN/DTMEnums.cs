using System;

namespace SELTEVAN
{
	public class DTMEnums
	{
		/// <summary>
		/// Codes of the errors the DTM itself raises (DTMCommandException).
		/// </summary>
		public enum ResultCode
		{
			/// <summary>
			/// The code is the explicit value 6, so it stays the same whatever order the members
			/// are declared in.
			/// </summary>
			DTM_CLIENT_ERROR = 6,
		}
	}
}
