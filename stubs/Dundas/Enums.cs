// Stands in for the Dundas Chart for Windows Forms library (Dundas.Charting.WinControl):
// its enumerations, event arguments and event delegates.
using System;
using System.Drawing.Drawing2D;

namespace Dundas.Charting.WinControl
{
	public enum ChartDashStyle
	{
		NotSet,
		Dash,
		DashDot,
		DashDotDot,
		Dot,
		Solid
	}

	public enum ChartHatchStyle
	{
		None,
		DarkUpwardDiagonal
	}

	public enum AxisEnabled
	{
		Auto,
		True,
		False
	}

	public enum AxisType
	{
		Primary,
		Secondary
	}

	public enum DateTimeIntervalType
	{
		Auto,
		Seconds,
		Days
	}

	public enum SeriesChartType
	{
		Column,
		Line,
		Point,
		Bar,
		StackedBar
	}

	public enum ChartColorPalette
	{
		None,
		Grayscale
	}

	public enum ChartImageWrapMode
	{
		Tile,
		Unscaled
	}

	public enum ChartImageAlign
	{
		TopLeft,
		Right
	}

	public enum LabelsAutoFitStyle
	{
		None,
		DecreaseFont
	}

	public delegate void ViewEventHandler(object sender, ViewEventArgs e);

	/// <summary>
	/// Arguments of AxisViewChanging/AxisViewChanged: the handler of AxisViewChanging may change the new view.
	/// </summary>
	public class ViewEventArgs : EventArgs
	{
		public ViewEventArgs(Axis axis, double newPosition, double newSize)
		{
			Axis = axis;
			NewPosition = newPosition;
			NewSize = newSize;
		}
		public Axis Axis { get; set; }
		public double NewPosition { get; set; }
		public double NewSize { get; set; }
	}

	public class CursorEventArgs : EventArgs
	{
		public CursorEventArgs(Axis axis, double newPosition)
		{
			Axis = axis;
			NewPosition = newPosition;
		}
		public Axis Axis { get; private set; }
		public double NewPosition { get; private set; }
	}

	internal static class Styles
	{
		internal static DashStyle ToDashStyle(ChartDashStyle style)
		{
			switch (style)
			{
				case ChartDashStyle.Dash: return DashStyle.Dash;
				case ChartDashStyle.DashDot: return DashStyle.DashDot;
				case ChartDashStyle.DashDotDot: return DashStyle.DashDotDot;
				case ChartDashStyle.Dot: return DashStyle.Dot;
				default: return DashStyle.Solid;
			}
		}

		/// <summary>
		/// Value of one "Name=Value" entry of a custom attribute string such as "PointWidth=0.75, LabelStyle=Top".
		/// </summary>
		internal static string Attribute(string attributes, string name)
		{
			foreach (string entry in (attributes ?? "").Split(','))
			{
				string[] pair = entry.Split('=');
				if (pair.Length == 2 && pair[0].Trim() == name)
				{
					return pair[1].Trim();
				}
			}
			return null;
		}
	}
}
