/*
 * Exposes one strip line of an axis as a zone bounded along that axis. Left and Bottom both map to
 * the strip's offset, and Right and Top both map to offset plus width, so a zone describes only
 * one axis.
 */
namespace NS_DTMGraphControl
{
	using System;
	using System.Drawing;
	using Dundas.Charting.WinControl;

	public class DTMChartZone
	{
		private Dundas.Charting.WinControl.StripLine		_d1Zone;
		private Dundas.Charting.WinControl.Axis				_D1Axis;
		private string					_Name;
		private int						_ZoneId						= 0;

		/// <summary>
		/// Takes the strip line already at index ZoneId on the axis rather than creating one.
		/// </summary>
		internal DTMChartZone(
			Axis D1Axis , string Name, int ZoneId)
		{
			_D1Axis				= D1Axis;
			_d1Zone				= _D1Axis.StripLines[ZoneId];
			_d1Zone.Interval = 0;
			_Name				= Name;
			_ZoneId				= ZoneId;

			// Give it a default style

			_d1Zone.BackHatchStyle = Dundas.Charting.WinControl.ChartHatchStyle.DarkUpwardDiagonal;
		}

		internal Dundas.Charting.WinControl.StripLine d1Zone
		{
			get
			{
				return _d1Zone;
			}
		}
		internal int ZoneId
		{
			get
			{
				return _ZoneId;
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

		public double Left
		{
			get
			{
				return _d1Zone.IntervalOffset;
			}
			set
			{
				_d1Zone.IntervalOffset		= value;
			}
		}

		public double Right
		{
			get
			{
				return _d1Zone.IntervalOffset + _d1Zone.StripWidth;
			}
			// Width is measured from the current offset, so set Left first: Left 2 then Right 5
			// gives width 3, but from offset 0, Right 5 then Left 4 leaves width 5 and Right reads
			// 9.
			set
			{
				_d1Zone.StripWidth	= Math.Abs(value - _d1Zone.IntervalOffset);
			}
		}

		public double Top
		{
			get
			{
				return _d1Zone.IntervalOffset + _d1Zone.StripWidth;
			}
			// Follows the same width rule as Right.
			set
			{
				_d1Zone.StripWidth	= Math.Abs(value - _d1Zone.IntervalOffset);
			}
		}

		public double Bottom
		{
			get
			{
				return _d1Zone.IntervalOffset;
			}
			set
			{
				_d1Zone.IntervalOffset	= value;
			}
		}

		public Color ZoneColor
		{
			get
			{
				return _d1Zone.BackColor;
			}
			set
			{
				_d1Zone.BackColor = value;
			}
		}

	}
}
