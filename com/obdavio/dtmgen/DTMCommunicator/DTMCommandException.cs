/*
 * Exception carrying a numeric code, an optional description and an optional HART response code,
 * all read-only after construction.
 */
using System;

namespace com.obdavio.dtmgen.DTMCommunicator
{
	public class DTMCommandException : Exception
	{
		/// <summary>
		/// Defaults to -1, but every constructor sets it; the description and response code stay
		/// null unless the longer constructors pass them.
		/// </summary>
		private int _code = -1;
		private DTMHartResponseCode _ResponseCode = null;
		private string _desc = null;

		public DTMCommandException(int code)
		{
			this._code = code;
		}

		public DTMCommandException(int code, string Desc)
		{
			this._code = code;
			this._desc = Desc;
		}

		public DTMCommandException(int code, string Desc, DTMHartResponseCode ResponseCode)
		{
			this._code = code;
			this._desc = Desc;
			this._ResponseCode = ResponseCode;
		}

		//Public properties
		public int Code
		{
			get
			{
				return _code;
			}
		}
		
		public string Description
		{
			get
			{
				return _desc;
			}
		}

		public DTMHartResponseCode ResponseCode
		{
			get
			{
				return _ResponseCode;
			}
		}


	}
}
