// Stands in for the Dundas Chart for Windows Forms library (Dundas.Charting.WinControl):
// the chart area with its four axes, its position, its plot area and its two cursors.
using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Dundas.Charting.WinControl
{
	public class ChartArea
	{
		internal Chart Chart = null;

		public ChartArea()
		{
			Name = "";
			AxisX = new Axis(this, true, false);
			AxisY = new Axis(this, false, false);
			AxisX2 = new Axis(this, true, true);
			AxisY2 = new Axis(this, false, true);
			Position = new ElementPosition();
			InnerPlotPosition = new ElementPosition();
			CursorX = new Cursor(AxisX);
			CursorY = new Cursor(AxisY);
			Area3DStyle = new ChartArea3DStyle();
			BorderColor = Color.Black;
			BorderWidth = 1;
			BorderStyle = ChartDashStyle.NotSet;
		}

		public string Name { get; set; }
		public Axis AxisX { get; private set; }
		public Axis AxisY { get; private set; }
		public Axis AxisX2 { get; private set; }
		public Axis AxisY2 { get; private set; }
		/// <summary>Position of the area in percent of the chart.</summary>
		public ElementPosition Position { get; private set; }
		/// <summary>Position of the plot in percent of the area.</summary>
		public ElementPosition InnerPlotPosition { get; private set; }
		public Cursor CursorX { get; private set; }
		public Cursor CursorY { get; private set; }
		public ChartArea3DStyle Area3DStyle { get; private set; }
		public Color BackColor { get; set; }
		public Color BorderColor { get; set; }
		public int BorderWidth { get; set; }
		public ChartDashStyle BorderStyle { get; set; }
		public string AlignWithChartArea { get; set; }
		public bool EquallySizedAxesFont { get; set; }

		/// <summary>Plot rectangle in chart pixels, as of the last Layout.</summary>
		internal RectangleF PlotRect;

		internal Axis[] Axes
		{
			get { return new Axis[] { AxisX, AxisY, AxisX2, AxisY2 }; }
		}

		/// <summary>
		/// A bar chart turns the area: its X axes run vertically and its Y axes horizontally.
		/// </summary>
		internal bool Horizontal
		{
			get
			{
				foreach (Series series in SeriesInArea())
				{
					if (series.ChartType == "Bar" || series.ChartType == "StackedBar")
					{
						return true;
					}
				}
				return false;
			}
		}

		internal ArrayList SeriesInArea()
		{
			ArrayList list = new ArrayList();
			if (Chart != null)
			{
				foreach (Series series in Chart.Series)
				{
					if (series.ChartArea == Name)
					{
						list.Add(series);
					}
				}
			}
			return list;
		}

		internal void Changed()
		{
			if (Chart != null)
			{
				Chart.Changed();
			}
		}

		/// <summary>
		/// Computes the plot rectangle: from the positions when they are set, else leaving room for the axes' labels and titles.
		/// </summary>
		internal void Layout()
		{
			SizeF size = (Chart == null) ? SizeF.Empty : (SizeF)Chart.ClientSize;
			bool horizontal = Horizontal;
			foreach (Axis axis in Axes)
			{
				axis.Capture(horizontal);
			}
			RectangleF area = Position.Auto ? new RectangleF(PointF.Empty, size) : Position.Of(new RectangleF(PointF.Empty, size));
			if (!InnerPlotPosition.Auto)
			{
				PlotRect = InnerPlotPosition.Of(area);
				return;
			}
			float left = 10, right = 10, top = 10, bottom = 10;
			foreach (Axis axis in Axes)
			{
				float room = axis.Room();
				if (axis.Vertical)
				{
					if (axis.IsSecondary) right = Math.Max(right, room); else left = Math.Max(left, room);
				}
				else
				{
					if (axis.IsSecondary) top = Math.Max(top, room); else bottom = Math.Max(bottom, room);
				}
			}
			PlotRect = RectangleF.FromLTRB(area.Left + left, area.Top + top, Math.Max(area.Left + left, area.Right - right), Math.Max(area.Top + top, area.Bottom - bottom));
		}

		internal void Paint(Graphics g)
		{
			Layout();
			RectangleF plot = PlotRect;
			if (plot.Width <= 0 || plot.Height <= 0)
			{
				return;
			}
			if (!BackColor.IsEmpty)
			{
				using (Brush brush = new SolidBrush(BackColor))
				{
					g.FillRectangle(brush, plot);
				}
			}
			g.SetClip(plot);
			foreach (Axis axis in Axes)
			{
				axis.PaintStripLines(g);
			}
			foreach (Axis axis in Axes)
			{
				axis.PaintGrid(g);
			}
			Hashtable stacks = new Hashtable();
			foreach (Series series in SeriesInArea())
			{
				if (series.Enabled)
				{
					series.Paint(g, this, stacks);
				}
			}
			CursorX.Paint(g);
			CursorY.Paint(g);
			g.ResetClip();
			foreach (Axis axis in Axes)
			{
				axis.Paint(g);
			}
			if (BorderStyle != ChartDashStyle.NotSet && BorderWidth > 0 && !BorderColor.IsEmpty && BorderColor.A > 0)
			{
				using (Pen pen = new Pen(BorderColor, BorderWidth))
				{
					pen.DashStyle = Styles.ToDashStyle(BorderStyle);
					g.DrawRectangle(pen, plot.X, plot.Y, plot.Width, plot.Height);
				}
			}
		}
	}

	public class ChartArea3DStyle
	{
		public bool Enable3D { get; set; }
	}

	/// <summary>
	/// Position of an element in percent of its parent; Auto until one of its values is set.
	/// </summary>
	public class ElementPosition
	{
		private float _X = 0;
		private float _Y = 0;
		private float _Width = 100;
		private float _Height = 100;

		public ElementPosition()
		{
			Auto = true;
		}

		public bool Auto { get; set; }

		public float X
		{
			get { return _X; }
			set { _X = value; Auto = false; }
		}

		public float Y
		{
			get { return _Y; }
			set { _Y = value; Auto = false; }
		}

		public float Width
		{
			get { return _Width; }
			set { _Width = value; Auto = false; }
		}

		public float Height
		{
			get { return _Height; }
			set { _Height = value; Auto = false; }
		}

		public void FromRectangleF(RectangleF rect)
		{
			X = rect.X;
			Y = rect.Y;
			Width = rect.Width;
			Height = rect.Height;
		}

		public RectangleF ToRectangleF()
		{
			return new RectangleF(_X, _Y, _Width, _Height);
		}

		internal RectangleF Of(RectangleF parent)
		{
			return new RectangleF(parent.X + parent.Width * _X / 100, parent.Y + parent.Height * _Y / 100,
				parent.Width * _Width / 100, parent.Height * _Height / 100);
		}
	}

	/// <summary>
	/// Cursor line of a chart area along one axis (CursorX along the X axis, CursorY along the Y axis).
	/// </summary>
	public class Cursor
	{
		private double _Position = double.NaN;

		internal Cursor(Axis axis)
		{
			Axis = axis;
			Interval = 1;
			LineColor = Color.Red;
			LineWidth = 1;
			LineStyle = ChartDashStyle.Solid;
		}

		internal Axis Axis { get; private set; }
		public double Interval { get; set; }
		public Color LineColor { get; set; }
		public int LineWidth { get; set; }
		public ChartDashStyle LineStyle { get; set; }
		/// <summary>The user may place the cursor with the mouse.</summary>
		public bool UserEnabled { get; set; }
		/// <summary>The user may select a range with the mouse, which zooms a zoomable axis.</summary>
		public bool UserSelection { get; set; }

		public double Position
		{
			get { return _Position; }
			set { _Position = value; Axis.Area.Changed(); }
		}

		internal void Paint(Graphics g)
		{
			if (double.IsNaN(_Position) || LineStyle == ChartDashStyle.NotSet || LineWidth <= 0)
			{
				return;
			}
			RectangleF plot = Axis.Area.PlotRect;
			float pixel = Axis.ToPixel(_Position);
			using (Pen pen = new Pen(LineColor, LineWidth))
			{
				pen.DashStyle = Styles.ToDashStyle(LineStyle);
				if (Axis.Vertical)
				{
					g.DrawLine(pen, plot.Left, pixel, plot.Right, pixel);
				}
				else
				{
					g.DrawLine(pen, pixel, plot.Top, pixel, plot.Bottom);
				}
			}
		}
	}
}
