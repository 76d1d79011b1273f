/*
 * Represents a text label placed on the chart as one data point of a shared label series. The
 * constructor appends a point at (0,0) and keeps both its index and the point itself. Position,
 * text, font color and compass placement are then read and written directly on that point. Name
 * lives only in this object and is never passed to the chart.
 */
namespace NS_DTMGraphControl
{
	using Dundas.Charting.WinControl;


	public class DTMChartLabel
	{
		private DataPoint		_Point;
		private string			_Name;
		private int				_LabelId	= 0;

		/// <summary>
		/// AddXY returns the new point's index, which becomes LabelId.
		/// </summary>
		internal DTMChartLabel(Series LabelSeries)
		{
			 _LabelId	= LabelSeries.Points.AddXY( 0.0, 0.0);
			_Point	= LabelSeries.Points[_LabelId];
		}

		internal int LabelId
		{
			get
			{
				return _LabelId;
			}
		}

		public string Name
		{
			get
			{
				return _Name;
			}
			set
			{
				_Name	= value;
			}
		}

		public string Text
		{
			get
			{
				return _Point.Label;
			}
			set
			{
				_Point.Label	= value;
			}
		}

		public System.Drawing.Color LabelColor
		{
			get
			{
				return _Point.FontColor;	
			}
			set
			{
				_Point.FontColor	= value;
			}
		}

		public double X
		{
			get
			{
				return _Point.XValue;
			}
			set
			{
				_Point.XValue	= value;
			}
		}

		public double Y
		{
			get
			{
				return _Point.YValues[0];
			}
			set
			{
				_Point.YValues[0]	= value;
			}
		}

		/// <summary>
		/// Always reports DataCoordinate, since X and Y are the point's data values; there is no
		/// setter.
		/// </summary>
		public AttachMethodEnum AttachMethod
		{
			get
			{
				return	 AttachMethodEnum.DataCoordinate ;
			}
		}

		/// <summary>
		/// The getter compares the whole CustomAttributes string, so a point with any other or
		/// additional attribute reads as Auto. The setter replaces the whole string, and Auto or
		/// unlisted values map to Center, which then reads back as Center rather than Auto.
		/// </summary>
		public LabelCompassEnum Compass
		{
			get
			{
				if( _Point.CustomAttributes == "LabelStyle=Right")
					return LabelCompassEnum.East;
				else if( _Point.CustomAttributes == "LabelStyle=Top")
					return LabelCompassEnum.North;
				else if( _Point.CustomAttributes == "LabelStyle=TopRight")
					return LabelCompassEnum.NorthEast;
				else if( _Point.CustomAttributes == "LabelStyle=TopLeft")
					return LabelCompassEnum.NorthWest;
				else if( _Point.CustomAttributes == "LabelStyle=Center")
					return LabelCompassEnum.Center;
				else if( _Point.CustomAttributes == "LabelStyle=Bottom")
					return LabelCompassEnum.South;
				else if( _Point.CustomAttributes == "LabelStyle=BottomRight")
					return LabelCompassEnum.SouthEast;
				else if( _Point.CustomAttributes == "LabelStyle=BottomLeft")
					return LabelCompassEnum.SouthWest;
				else if( _Point.CustomAttributes == "LabelStyle=Left")
					return LabelCompassEnum.West;
				
				return LabelCompassEnum.Auto;
			}
			set
			{
	
				if( value == LabelCompassEnum.East)
					_Point.CustomAttributes = "LabelStyle=Right";
				else if( value == LabelCompassEnum.North)
					_Point.CustomAttributes = "LabelStyle=Top";
				else if( value == LabelCompassEnum.NorthEast)
					_Point.CustomAttributes = "LabelStyle=TopRight";
				else if( value == LabelCompassEnum.NorthWest)
					_Point.CustomAttributes = "LabelStyle=TopLeft";
				else if( value == LabelCompassEnum.Center)
					_Point.CustomAttributes = "LabelStyle=Center";
				else if( value == LabelCompassEnum.South)
					_Point.CustomAttributes = "LabelStyle=Bottom";
				else if( value == LabelCompassEnum.SouthEast)
					_Point.CustomAttributes = "LabelStyle=BottomRight";
				else if( value == LabelCompassEnum.SouthWest)
					_Point.CustomAttributes = "LabelStyle=BottomLeft";
				else if( value == LabelCompassEnum.West)
					_Point.CustomAttributes = "LabelStyle=Left";
				else	//default 
					_Point.CustomAttributes = "LabelStyle=Center";

			}
		}

	}
}
