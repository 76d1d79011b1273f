using System;
using System.Collections;

namespace SELTEVAN
{
	/// <summary>
	/// Data of the point labels that the oscilloscope legend shows: the application mode code mapped to its legend row.
	/// </summary>
	public class PointLabelData
	{
		/// <summary>
		/// Starts as null and nothing in this class fills it, so check for null before any lookup.
		/// </summary>
		public static Hashtable TypeToTxtToClrHTable = null;
	}
}
