/*
 * Serializable enum mapping FUMMY and F9 to F12 onto values 0 to 4.
 */
using System;

namespace SELTEVAN
{

	[Serializable()]   
	public enum PasswordChar
	{
			FUMMY						= 0,
			F9							= 1,
			F10							= 2,
			F11							= 3,
			F12							= 4,
	}
}     
