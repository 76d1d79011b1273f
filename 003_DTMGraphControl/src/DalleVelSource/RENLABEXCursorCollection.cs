namespace NS_DalleVel
{
	using System;
	using System.Collections;

	public class RENLABEXCursorCollection :  ReadOnlyCollectionBase
	{
		private Dundas.Charting.WinControl.Chart _dundasChart;

		public RENLABEXCursorCollection(Dundas.Charting.WinControl.Chart dundasChart)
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
			RENLABEXCursor	d1CrossHair      = new RENLABEXCursor(D1CrossHair    , "X");
			RENLABEXCursor   d2CrossHair      = new RENLABEXCursor(D2CrossHair    , "Y");

			this.InnerList.Add(d1CrossHair);
			this.InnerList.Add(d2CrossHair);

		}
   
		public RENLABEXCursor this[int Index]
		{
			get 
			{
				if (Index < 0 || Index >= this.InnerList.Count)
					return null;
				
				return (RENLABEXCursor)this.InnerList[Index];
			}

		}

		public RENLABEXCursor this[string RENLABEXCursorName]
		{
			get
			{
				for (int i = 0; i < this.InnerList.Count; i++)
				{
					if (((RENLABEXCursor) this.InnerList[i]).Name == RENLABEXCursorName)
						return	(RENLABEXCursor) this.InnerList[i];

				}
				return null;
			}
		}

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
