// Stands in for the Dundas Chart for Windows Forms library (Dundas.Charting.WinControl):
// the data series, its data points, and how each chart type (Line, Point, Column, Bar, StackedBar) is drawn.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;

namespace Dundas.Charting.WinControl
{
	public class Series
	{
		internal Chart Chart = null;

		public Series()
		{
			Name = "";
			Points = new DataPointCollection(this);
			ChartType = "Column";
			Enabled = true;
			ChartArea = "Default";
			BorderWidth = 1;
			BorderStyle = ChartDashStyle.Solid;
			Font = new Font("Microsoft Sans Serif", 8);
			MarkerSize = 5;
			Label = "";
			ShowInLegend = true;
			CustomAttributes = "";
		}

		public string Name { get; set; }
		public DataPointCollection Points { get; private set; }
		/// <summary>Chart type by name: "Line", "Point", "Column", "Bar" or "StackedBar".</summary>
		public string ChartType { get; set; }
		public bool Enabled { get; set; }
		public string ChartArea { get; set; }
		public AxisType XAxisType { get; set; }
		public AxisType YAxisType { get; set; }
		public Color BorderColor { get; set; }
		public int BorderWidth { get; set; }
		public ChartDashStyle BorderStyle { get; set; }
		public Color Color { get; set; }
		public Font Font { get; set; }
		/// <summary>
		/// ShadowOffset is only stored in this stub: no paint method here reads it, so no shadow is
		/// drawn, unlike the library, which draws the series' shadow offset by this many pixels.
		/// </summary>
		public int ShadowOffset { get; set; }
		public int MarkerSize { get; set; }
		/// <summary>Label drawn at every point that has none of its own.</summary>
		public string Label { get; set; }
		public ChartHatchStyle BackHatchStyle { get; set; }
		public bool ShowInLegend { get; set; }
		public string CustomAttributes { get; set; }

		public SeriesChartType Type
		{
			// In this stub only the five names of its SeriesChartType enum parse, and any other
			// ChartType string makes this getter throw, while the library knows many more chart
			// types.
			get { return (SeriesChartType)Enum.Parse(typeof(SeriesChartType), ChartType); }
			set { ChartType = value.ToString(); }
		}

		internal Color DrawColor
		{
			get { return (!Color.IsEmpty || Chart == null) ? Color : Chart.PaletteColor(this); }
		}

		internal void Changed()
		{
			if (Chart != null)
			{
				Chart.Changed();
			}
		}

		private PointF Map(Axis xAxis, Axis yAxis, double x, double y)
		{
			return xAxis.Vertical ? new PointF(yAxis.ToPixel(y), xAxis.ToPixel(x)) : new PointF(xAxis.ToPixel(x), yAxis.ToPixel(y));
		}

		private Brush FillBrush(Color color)
		{
			if (BackHatchStyle == ChartHatchStyle.DarkUpwardDiagonal)
			{
				return new HatchBrush(HatchStyle.DarkUpwardDiagonal, color, Color.Transparent);
			}
			return new SolidBrush(color);
		}

		/// <summary>
		/// Draws the series in its chart area; stacks holds, per X value, the running top of the stacked bars.
		/// </summary>
		internal void Paint(Graphics g, ChartArea area, Hashtable stacks)
		{
			Axis xAxis = (XAxisType == AxisType.Secondary) ? area.AxisX2 : area.AxisX;
			Axis yAxis = (YAxisType == AxisType.Secondary) ? area.AxisY2 : area.AxisY;
			PointF[] pixels = new PointF[Points.Count];
			for (int i = 0; i < Points.Count; i++)
			{
				pixels[i] = Map(xAxis, yAxis, Points[i].XValue, Points[i].YValues[0]);
			}
			if (ChartType == "Line")
			{
				if (pixels.Length > 1 && BorderWidth > 0 && BorderStyle != ChartDashStyle.NotSet)
				{
					using (Pen pen = new Pen(DrawColor, BorderWidth))
					{
						pen.DashStyle = Styles.ToDashStyle(BorderStyle);
						// In this stub the whole line takes the series color, so a DataPoint.Color
						// set on a point has no effect on Line charts, unlike the library, which
						// colors that point's segment with it.
						g.DrawLines(pen, pixels);
					}
				}
			}
			else if (ChartType == "Point")
			{
				for (int i = 0; i < pixels.Length; i++)
				{
					RectangleF marker = new RectangleF(pixels[i].X - MarkerSize / 2f, pixels[i].Y - MarkerSize / 2f, MarkerSize, MarkerSize);
					using (Brush brush = new SolidBrush(Points[i].Color.IsEmpty ? DrawColor : Points[i].Color))
					{
						g.FillEllipse(brush, marker);
					}
					if (Points[i].HasBorder)
					{
						PaintBorder(g, Points[i], marker, true);
					}
				}
			}
			else
			{
				PaintBars(g, xAxis, yAxis, stacks);
			}
			for (int i = 0; i < pixels.Length; i++)
			{
				PaintImage(g, Points[i], pixels[i]);
				PaintLabel(g, Points[i], pixels[i]);
			}
		}

		/// <summary>
		/// Column, Bar and StackedBar: a bar from zero (or the top of the stack) to the value,
		/// PointWidth times the smallest X spacing wide.
		/// </summary>
		private void PaintBars(Graphics g, Axis xAxis, Axis yAxis, Hashtable stacks)
		{
			List<double> xValues = new List<double>();
			foreach (DataPoint point in Points)
			{
				xValues.Add(point.XValue);
			}
			xValues.Sort();
			double spacing = double.MaxValue;
			for (int i = 1; i < xValues.Count; i++)
			{
				if (xValues[i] > xValues[i - 1])
				{
					spacing = Math.Min(spacing, xValues[i] - xValues[i - 1]);
				}
			}
			if (spacing == double.MaxValue)
			{
				spacing = 1;
			}
			string widthAttribute = Styles.Attribute(CustomAttributes, "PointWidth");
			double pointWidth = (widthAttribute == null) ? 0.8 : double.Parse(widthAttribute, CultureInfo.InvariantCulture);
			bool stacked = (ChartType == "StackedBar");
			double baseline = Math.Max(yAxis.View.GetViewMinimum(), Math.Min(yAxis.View.GetViewMaximum(), 0));
			foreach (DataPoint point in Points)
			{
				double from = (stacked && stacks.ContainsKey(point.XValue)) ? (double)stacks[point.XValue] : baseline;
				double to = stacked ? from + point.YValues[0] : point.YValues[0];
				if (stacked)
				{
					stacks[point.XValue] = to;
				}
				float half = Math.Max(0.5f, (float)Math.Abs(xAxis.ToPixel(point.XValue + spacing * pointWidth / 2) - xAxis.ToPixel(point.XValue)));
				PointF a = Map(xAxis, yAxis, point.XValue, from);
				PointF b = Map(xAxis, yAxis, point.XValue, to);
				RectangleF bar = xAxis.Vertical
					? new RectangleF(Math.Min(a.X, b.X), b.Y - half, Math.Abs(b.X - a.X), 2 * half)
					: new RectangleF(b.X - half, Math.Min(a.Y, b.Y), 2 * half, Math.Abs(b.Y - a.Y));
				using (Brush brush = FillBrush(point.Color.IsEmpty ? DrawColor : point.Color))
				{
					g.FillRectangle(brush, bar);
				}
				PaintBorder(g, point, bar, false);
			}
		}

		private void PaintBorder(Graphics g, DataPoint point, RectangleF rect, bool ellipse)
		{
			if (point.BorderWidth <= 0 || point.BorderStyle == ChartDashStyle.NotSet)
			{
				return;
			}
			Color color = !point.BorderColor.IsEmpty ? point.BorderColor : DrawColor;
			using (Pen pen = new Pen(color, point.BorderWidth))
			{
				pen.DashStyle = Styles.ToDashStyle(point.BorderStyle);
				if (ellipse)
				{
					g.DrawEllipse(pen, rect);
				}
				else
				{
					g.DrawRectangle(pen, rect.X, rect.Y, rect.Width, rect.Height);
				}
			}
		}

		private void PaintImage(Graphics g, DataPoint point, PointF pixel)
		{
			if (string.IsNullOrEmpty(point.BackImage) || Chart == null)
			{
				return;
			}
			Image image = Chart.GetImage(point.BackImage);
			if (image != null)
			{
				// BackImageMode is never read in this stub: the image is always drawn unscaled,
				// centered on the point or just to its right, whatever the mode, unlike the
				// library, which applies the mode.
				float x = (point.BackImageAlign == ChartImageAlign.Right) ? pixel.X + MarkerSize : pixel.X - image.Width / 2f;
				g.DrawImageUnscaled(image, (int)x, (int)(pixel.Y - image.Height / 2f));
			}
		}

		/// <summary>
		/// Draws the point's label on the side its "LabelStyle" custom attribute names (above the point by default).
		/// </summary>
		private void PaintLabel(Graphics g, DataPoint point, PointF pixel)
		{
			// In this stub label text is drawn as it stands, so keywords such as #VALY stay
			// literal, unlike the library, which replaces them with the point's values.
			string text = !string.IsNullOrEmpty(point.Label) ? point.Label : Label;
			if (string.IsNullOrEmpty(text))
			{
				return;
			}
			SizeF size = g.MeasureString(text, Font);
			string style = Styles.Attribute(point.CustomAttributes, "LabelStyle") ?? "Top";
			float x = pixel.X - size.Width / 2;
			float y = pixel.Y - size.Height / 2;
			if (style.EndsWith("Right"))
			{
				x = pixel.X + 3;
			}
			else if (style.EndsWith("Left"))
			{
				x = pixel.X - 3 - size.Width;
			}
			if (style.StartsWith("Top"))
			{
				y = pixel.Y - 3 - size.Height;
			}
			else if (style.StartsWith("Bottom"))
			{
				y = pixel.Y + 3;
			}
			using (Brush brush = new SolidBrush(point.FontColor))
			{
				g.DrawString(text, Font, brush, x, y);
			}
		}
	}

	/// <summary>
	/// One data point. Its color and border are the series' own until set on the point.
	/// </summary>
	public class DataPoint
	{
		internal Series Series;
		private int _BorderWidth = -1;
		private ChartDashStyle _BorderStyle = ChartDashStyle.NotSet;

		internal DataPoint(Series series, double x, double[] y)
		{
			Series = series;
			XValue = x;
			YValues = y;
			Label = "";
			BackImage = "";
			FontColor = Color.Black;
			CustomAttributes = "";
		}

		public double XValue { get; set; }
		public double[] YValues { get; set; }
		public Color Color { get; set; }
		public string Label { get; set; }
		public Color BorderColor { get; set; }
		public string BackImage { get; set; }
		public ChartImageAlign BackImageAlign { get; set; }
		public ChartImageWrapMode BackImageMode { get; set; }
		public Color FontColor { get; set; }
		public string CustomAttributes { get; set; }

		public int BorderWidth
		{
			get { return (_BorderWidth >= 0) ? _BorderWidth : Series.BorderWidth; }
			set { _BorderWidth = value; }
		}

		public ChartDashStyle BorderStyle
		{
			get { return (_BorderStyle != ChartDashStyle.NotSet) ? _BorderStyle : Series.BorderStyle; }
			set { _BorderStyle = value; }
		}

		internal bool HasBorder
		{
			get { return _BorderStyle != ChartDashStyle.NotSet; }
		}
	}

	public class DataPointCollection : IEnumerable
	{
		private Series _Series;
		private List<DataPoint> _Points = new List<DataPoint>();

		internal DataPointCollection(Series series)
		{
			_Series = series;
		}

		public int Count
		{
			get { return _Points.Count; }
		}

		public DataPoint this[int index]
		{
			get { return _Points[index]; }
		}

		public int AddXY(double x, double y)
		{
			_Points.Add(new DataPoint(_Series, x, new double[] { y }));
			_Series.Changed();
			return _Points.Count - 1;
		}

		/// <summary>
		/// Replaces the points by one per X value, with the Y values at the same index of each Y array.
		/// </summary>
		public void DataBindXY(Array xValues, params Array[] yValues)
		{
			_Points.Clear();
			for (int i = 0; i < xValues.Length; i++)
			{
				double[] y = new double[yValues.Length];
				for (int j = 0; j < yValues.Length; j++)
				{
					y[j] = Convert.ToDouble(yValues[j].GetValue(i));
				}
				_Points.Add(new DataPoint(_Series, Convert.ToDouble(xValues.GetValue(i)), y));
			}
			_Series.Changed();
		}

		public void RemoveAt(int index)
		{
			_Points.RemoveAt(index);
			_Series.Changed();
		}

		public void Clear()
		{
			_Points.Clear();
			_Series.Changed();
		}

		public IEnumerator GetEnumerator()
		{
			return _Points.GetEnumerator();
		}
	}
}
