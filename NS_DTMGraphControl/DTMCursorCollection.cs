/*
 * Holds the two cursors of the chart area named "Default": index 0 wraps CursorX under the name
 * "X" and index 1 wraps CursorY under "Y". The constructor turns off mouse movement and selection
 * and sets Interval to 0 on both before wrapping them. Callers cannot add or remove items; they
 * look cursors up by position or by name.
 */
namespace NS_DTMGraphControl
{
	using System;
	using System.Collections;

	public class DTMCursorCollection :  ReadOnlyCollectionBase
	{
		private Dundas.Charting.WinControl.Chart _dundasChart;

		public DTMCursorCollection(Dundas.Charting.WinControl.Chart dundasChart)
		{
			_dundasChart		= dundasChart;
			
			//Set up cursor defaults
			Dundas.Charting.WinControl.Cursor  D1CrossHair, D2CrossHair;
			D1CrossHair			= _dundasChart.ChartAreas["Default"].CursorX;
			D2CrossHair			= _dundasChart.ChartAreas["Default"].CursorY;

			//Do not allow movement of cross-hair with mouse
			D1CrossHair.UserEnabled		= false;
			D1CrossHair.UserSelection	= false;
			D2CrossHair.UserEnabled		= false;
			D2CrossHair.UserSelection	= false;

			//default the cross-hair marker sizes to look like line cursors
			D1CrossHair.Interval		= 0;
			D2CrossHair.Interval		= 0;

			// RENLABEXCursors are tied to the DUNDAS crosshair markers;
			DTMCursor	d1CrossHair      = new DTMCursor(D1CrossHair    , "X");
			DTMCursor   d2CrossHair      = new DTMCursor(D2CrossHair    , "Y");

			this.InnerList.Add(d1CrossHair);
			this.InnerList.Add(d2CrossHair);

		}
   
		/// <summary>
		/// Returns null for an out-of-range index instead of throwing.
		/// </summary>
		public DTMCursor this[int Index]
		{
			get 
			{
				if (Index < 0 || Index >= this.InnerList.Count)
					return null;
				
				return (DTMCursor)this.InnerList[Index];
			}

		}

		/// <summary>
		/// Searches by exact name; the first match wins, and null is returned if none matches.
		/// </summary>
		public DTMCursor this[string DTMCursorName]
		{
			get
			{
				for (int i = 0; i < this.InnerList.Count; i++)
				{
					if (((DTMCursor) this.InnerList[i]).Name == DTMCursorName)
						return	(DTMCursor) this.InnerList[i];

				}
				return null;
			}
		}

		/// <summary>
		/// Drops the wrappers and empties the list; the Dundas cursors themselves remain with the
		/// chart area.
		/// </summary>
		internal void CleanUp()
		{
			for (int i = 0; i < this.InnerList.Count; i++)
			{
				this.InnerList[i] = null;
			}
			this.InnerList.Clear();

		}
	}
}
