/*
 * Adapts a Dundas chart cursor into a line cursor that can be moved in code and, if enabled, by
 * the user. The constructor gives it a default color and a width of 4, which later property sets
 * override. X and Y both read and write the same Position, so one object covers whichever axis the
 * wrapped cursor belongs to.
 */
namespace NS_DTMGraphControl
{
	using System;
	using System.Drawing;

	using Dundas.Charting.WinControl;
    
	public class DTMCursor
	{
		private Dundas.Charting.WinControl.Cursor _D1Marker;
		private string _Name;

		internal DTMCursor(Dundas.Charting.WinControl.Cursor D1Marker, string Name)
		{
			_D1Marker		= D1Marker;
			_Name			= Name;
			_D1Marker.LineColor	= Color.FromArgb(38,93,172);
			_D1Marker.LineWidth = 4;
		}

		public double Interval
		{
			get
			{
				return _D1Marker.Interval;
			}
			set
			{
				_D1Marker.Interval = value;
			}
		}

		/// <summary>
		/// Turns user moving and selecting on or off together and returns the value passed in.
		/// </summary>
		public bool EnableUserControl(bool bTrue)
		{
			_D1Marker.UserEnabled		= bTrue;
			_D1Marker.UserSelection		= bTrue;
			return bTrue;
		}
		
		public String Name
		{
			get
			{
				return _Name;
			}
		}

		public Color CursorColor
		{
			get
			{
				return _D1Marker.LineColor;
			}
			set
			{
				_D1Marker.LineColor	= value;
			}
		}

		public int Thickness
		{
			get
			{
				return _D1Marker.LineWidth;
			}
			set
			{
				_D1Marker.LineWidth	= value;
			}
		}

		/// <summary>
		/// NotSet maps to None in both directions; any dash style without a case reads as Solid,
		/// and unlisted enum values set Solid.
		/// </summary>
		public LinePatternEnum CursorLineStyle
		{
			get
			{
				if( _D1Marker.LineStyle == ChartDashStyle.DashDot )
					return LinePatternEnum.DashDot;
				else if( _D1Marker.LineStyle == ChartDashStyle.Dash )
					return LinePatternEnum.Dash;
				else if( _D1Marker.LineStyle == ChartDashStyle.DashDotDot )
					return LinePatternEnum.DashDotDot ;
				else if( _D1Marker.LineStyle == ChartDashStyle.NotSet )
					return LinePatternEnum.None;
				else if( _D1Marker.LineStyle == ChartDashStyle.Dot )
					return LinePatternEnum.Dot;
				
					return LinePatternEnum.Solid;
			}
			set
			{
				if( value == LinePatternEnum.DashDot )
					_D1Marker.LineStyle			= ChartDashStyle.DashDot;
				else if( value == LinePatternEnum.Dash )
					_D1Marker.LineStyle			= ChartDashStyle.Dash;
				else if( value == LinePatternEnum.DashDotDot )
					_D1Marker.LineStyle			= ChartDashStyle.DashDotDot;
				else if( value == LinePatternEnum.None )
					_D1Marker.LineStyle			= ChartDashStyle.NotSet;
				else if( value == LinePatternEnum.Dot )
					_D1Marker.LineStyle			= ChartDashStyle.Dot;
				else//default
					_D1Marker.LineStyle			= ChartDashStyle.Solid;
				
			}
		}

		/// <summary>
		/// Uses the same Position as Y; use whichever property fits the cursor's axis.
		/// </summary>
		public double X
		{
			get
			{
				return _D1Marker.Position;
			}
			set
			{
				_D1Marker.Position	= value ;
			}
		}

		public double Y
		{
			get
			{
				return _D1Marker.Position;
			}
			set
			{
				_D1Marker.Position	= value ;
			}
		}
	}
}
