// Stands in for the Dundas Chart for Windows Forms library (Dundas.Charting.WinControl):
// the axis with its scale, view (zoom), labels, grid, tick marks, strip lines and custom labels.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Dundas.Charting.WinControl
{
	public class Axis
	{
		private static readonly Graphics _Measure = Graphics.FromImage(new Bitmap(1, 1));
		private double _Minimum = double.NaN;
		private double _Maximum = double.NaN;
		private bool _Vertical = false;
		private double _ViewMin = 0;
		private double _ViewMax = 1;

		internal Axis(ChartArea area, bool isX, bool isSecondary)
		{
			Area = area;
			IsX = isX;
			IsSecondary = isSecondary;
			Interval = double.NaN;
			LabelStyle = new LabelStyle();
			MajorGrid = new Grid();
			MajorTickMark = new TickMark();
			View = new AxisScaleView(this);
			ScrollBar = new AxisScrollBar();
			StripLines = new ElementCollection<StripLine>();
			CustomLabels = new CustomLabelsCollection();
			Title = "";
			TitleColor = Color.Black;
			Crossing = double.NaN;
			LineColor = Color.Black;
			LineWidth = 1;
			StartFromZero = true;
			Margin = true;
			MarksNextToAxis = true;
			LabelsAutoFit = true;
		}

		internal ChartArea Area { get; private set; }
		internal bool IsX { get; private set; }
		internal bool IsSecondary { get; private set; }

		public double Interval { get; set; }
		public DateTimeIntervalType IntervalType { get; set; }
		public LabelStyle LabelStyle { get; private set; }
		public Grid MajorGrid { get; private set; }
		public TickMark MajorTickMark { get; private set; }
		public AxisScaleView View { get; private set; }
		public AxisScrollBar ScrollBar { get; private set; }
		public ElementCollection<StripLine> StripLines { get; private set; }
		public CustomLabelsCollection CustomLabels { get; private set; }
		public string Title { get; set; }
		public Color TitleColor { get; set; }
		public AxisEnabled Enabled { get; set; }
		public double Crossing { get; set; }
		public Color LineColor { get; set; }
		public int LineWidth { get; set; }
		public bool Reverse { get; set; }
		public bool StartFromZero { get; set; }
		public bool Margin { get; set; }
		public bool MarksNextToAxis { get; set; }
		public bool LabelsAutoFit { get; set; }
		public LabelsAutoFitStyle LabelsAutoFitStyle { get; set; }

		/// <summary>Smallest value of the scale; computed from the data while not set (NaN).</summary>
		public double Minimum
		{
			get { return double.IsNaN(_Minimum) ? AutoValue(true) : _Minimum; }
			set { _Minimum = value; Area.Changed(); }
		}

		/// <summary>Largest value of the scale; computed from the data while not set (NaN).</summary>
		public double Maximum
		{
			get { return double.IsNaN(_Maximum) ? AutoValue(false) : _Maximum; }
			set { _Maximum = value; Area.Changed(); }
		}

		/// <summary>True when the axis runs vertically (Y axes, or X axes of a bar chart); as of the last Layout.</summary>
		internal bool Vertical
		{
			get { return _Vertical; }
		}

		/// <summary>
		/// Keeps the direction and the view range for the layout and the drawing that follow.
		/// </summary>
		internal void Capture(bool horizontal)
		{
			_Vertical = (IsX == horizontal);
			_ViewMin = View.GetViewMinimum();
			_ViewMax = View.GetViewMaximum();
		}

		internal bool Visible
		{
			get
			{
				if (Enabled != AxisEnabled.Auto)
				{
					return Enabled == AxisEnabled.True;
				}
				return !IsSecondary || Bound().Count > 0;
			}
		}

		public override string ToString()
		{
			return (IsX ? "X" : "Y") + (IsSecondary ? "2" : "");
		}

		private List<Series> Bound()
		{
			List<Series> list = new List<Series>();
			AxisType type = IsSecondary ? AxisType.Secondary : AxisType.Primary;
			foreach (Series series in Area.SeriesInArea())
			{
				if ((IsX ? series.XAxisType : series.YAxisType) == type)
				{
					list.Add(series);
				}
			}
			return list;
		}

		/// <summary>
		/// The automatic range here is the exact extremes of the bound points, widened to take in
		/// zero on a Y axis with StartFromZero; unlike the library, which rounds an automatic scale
		/// out to whole intervals, this stub does no rounding and leaves no end space for Margin.
		/// </summary>
		private double AutoValue(bool minimum)
		{
			double low = double.MaxValue;
			double high = -double.MaxValue;
			foreach (Series series in Bound())
			{
				foreach (DataPoint point in series.Points)
				{
					double value = IsX ? point.XValue : point.YValues[0];
					low = Math.Min(low, value);
					high = Math.Max(high, value);
				}
			}
			if (low > high)
			{
				if (IsSecondary)
				{
					Axis primary = IsX ? Area.AxisX : Area.AxisY;
					return minimum ? primary.Minimum : primary.Maximum;
				}
				low = 0;
				high = 100;
			}
			if (!IsX && StartFromZero)
			{
				low = Math.Min(low, 0);
				high = Math.Max(high, 0);
			}
			if (low == high)
			{
				high = low + 1;
			}
			return minimum ? low : high;
		}

		public double ValueToPixelPosition(double value)
		{
			Area.Layout();
			return ToPixel(value);
		}

		public double PixelPositionToValue(double position)
		{
			Area.Layout();
			RectangleF plot = Area.PlotRect;
			double fraction = Vertical ? (plot.Bottom - position) / plot.Height : (position - plot.Left) / plot.Width;
			if (Reverse)
			{
				fraction = 1 - fraction;
			}
			return _ViewMin + fraction * (_ViewMax - _ViewMin);
		}

		internal float ToPixel(double value)
		{
			RectangleF plot = Area.PlotRect;
			double fraction = (_ViewMax == _ViewMin) ? 0 : (value - _ViewMin) / (_ViewMax - _ViewMin);
			if (Reverse)
			{
				fraction = 1 - fraction;
			}
			double pixel = Vertical ? plot.Bottom - fraction * plot.Height : plot.Left + fraction * plot.Width;
			return (float)Math.Max(-1e6, Math.Min(1e6, pixel));
		}

		/// <summary>
		/// Step in axis units for an interval: the given one, else the axis interval, else about five steps over the view.
		/// Intervals of a seconds axis are in seconds while its values are days.
		/// </summary>
		private double Step(double interval)
		{
			if (!(interval > 0))
			{
				interval = Interval;
			}
			if (!(interval > 0))
			{
				double range = Math.Abs(View.GetViewMaximum() - View.GetViewMinimum());
				double power = Math.Pow(10, Math.Floor(Math.Log10(range / 5)));
				double ratio = range / 5 / power;
				return (ratio < 1.5 ? 1 : ratio < 3.5 ? 2 : ratio < 7.5 ? 5 : 10) * power;
			}
			// Only a Seconds interval type is converted; any other type, such as Minutes or Days,
			// leaves the interval as a raw number of axis units (days for date values), whereas
			// the library reads the interval in units of the chosen IntervalType.
			return (IntervalType == DateTimeIntervalType.Seconds) ? interval / 86400 : interval;
		}

		private List<double> Steps(double interval)
		{
			List<double> values = new List<double>();
			double min = View.GetViewMinimum();
			double max = View.GetViewMaximum();
			double step = Step(interval);
			if (!(step > 0) || (max - min) / step > 500)
			{
				return values;
			}
			for (double value = Math.Ceiling(min / step - 1e-9) * step; value <= max + step * 1e-9; value += step)
			{
				values.Add(value);
			}
			return values;
		}

		private string Format(double value)
		{
			if (IntervalType != DateTimeIntervalType.Auto)
			{
				return (value > -657435 && value < 2958466) ? DateTime.FromOADate(value).ToString(LabelStyle.Format) : "";
			}
			return value.ToString(LabelStyle.Format);
		}

		/// <summary>
		/// Labels to draw, by value: the custom labels when there are any, else one per label interval.
		/// </summary>
		private List<KeyValuePair<double, string>> Labels()
		{
			List<KeyValuePair<double, string>> labels = new List<KeyValuePair<double, string>>();
			if (CustomLabels.Count > 0)
			{
				foreach (CustomLabel label in CustomLabels)
				{
					labels.Add(new KeyValuePair<double, string>((label.From + label.To) / 2, label.Text));
				}
			}
			else
			{
				foreach (double value in Steps(LabelStyle.Interval))
				{
					labels.Add(new KeyValuePair<double, string>(value, Format(value)));
				}
			}
			return labels;
		}

		/// <summary>
		/// Room in pixels the axis needs beside the plot for its labels and title.
		/// </summary>
		internal float Room()
		{
			if (!Visible)
			{
				return 10;
			}
			float room = 8;
			if (LabelStyle.Enabled)
			{
				float width = 0;
				foreach (KeyValuePair<double, string> label in Labels())
				{
					width = Math.Max(width, _Measure.MeasureString(label.Value, LabelStyle.Font).Width);
				}
				room += Vertical ? width : LabelStyle.Font.Height;
			}
			if (!string.IsNullOrEmpty(Title))
			{
				room += LabelStyle.Font.Height + 4;
			}
			return room;
		}

		internal void PaintStripLines(Graphics g)
		{
			RectangleF plot = Area.PlotRect;
			foreach (StripLine strip in StripLines)
			{
				if (strip == null || strip.StripWidth <= 0 || strip.BackColor.IsEmpty)
				{
					continue;
				}
				double first = strip.IntervalOffset;
				double last = (strip.Interval > 0) ? View.GetViewMaximum() : strip.IntervalOffset;
				if (strip.Interval > 0)
				{
					first += Math.Floor((View.GetViewMinimum() - first) / strip.Interval) * strip.Interval;
				}
				// Every hatched strip is drawn with DarkUpwardDiagonal, whatever hatch
				// BackHatchStyle names; the library draws the hatch style that was chosen.
				using (Brush brush = (strip.BackHatchStyle == ChartHatchStyle.None) ? (Brush)new SolidBrush(strip.BackColor)
						   : new HatchBrush(HatchStyle.DarkUpwardDiagonal, strip.BackColor, Color.Transparent))
				{
					for (double from = first; from <= last; from += (strip.Interval > 0) ? strip.Interval : double.PositiveInfinity)
					{
						float a = ToPixel(from);
						float b = ToPixel(from + strip.StripWidth);
						if (Vertical)
						{
							g.FillRectangle(brush, plot.Left, Math.Min(a, b), plot.Width, Math.Abs(b - a));
						}
						else
						{
							g.FillRectangle(brush, Math.Min(a, b), plot.Top, Math.Abs(b - a), plot.Height);
						}
					}
				}
			}
		}

		internal void PaintGrid(Graphics g)
		{
			if (!Visible || !MajorGrid.Enabled)
			{
				return;
			}
			RectangleF plot = Area.PlotRect;
			using (Pen pen = new Pen(MajorGrid.LineColor))
			{
				pen.DashStyle = Styles.ToDashStyle(MajorGrid.LineStyle);
				foreach (double value in Steps(MajorGrid.Interval))
				{
					float pixel = ToPixel(value);
					if (Vertical)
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

		/// <summary>
		/// Draws the axis line, its tick marks, labels and title on its side of the plot.
		/// </summary>
		internal void Paint(Graphics g)
		{
			if (!Visible)
			{
				return;
			}
			RectangleF plot = Area.PlotRect;
			// where the line is, and which way is away from the plot
			float line = Vertical ? (IsSecondary ? plot.Right : plot.Left) : (IsSecondary ? plot.Top : plot.Bottom);
			float outward = (Vertical == IsSecondary) ? 1 : -1;
			using (Pen pen = new Pen(LineColor, Math.Max(1, LineWidth)))
			{
				if (Vertical)
				{
					g.DrawLine(pen, line, plot.Top, line, plot.Bottom);
				}
				else
				{
					g.DrawLine(pen, plot.Left, line, plot.Right, line);
				}
			}
			if (MajorTickMark.Enabled)
			{
				foreach (double value in Steps(MajorGrid.Interval))
				{
					float pixel = ToPixel(value);
					if (Vertical)
					{
						g.DrawLine(Pens.Black, line, pixel, line + 4 * outward, pixel);
					}
					else
					{
						g.DrawLine(Pens.Black, pixel, line, pixel, line + 4 * outward);
					}
				}
			}
			float room = 6;
			// Labels are always drawn level at the label font size, one per value, so long labels
			// may overlap; LabelsAutoFit and LabelsAutoFitStyle are not read here, whereas the
			// library shrinks, staggers or angles labels to fit when auto-fit is on.
			if (LabelStyle.Enabled)
			{
				using (Brush brush = new SolidBrush(LabelStyle.FontColor))
				{
					foreach (KeyValuePair<double, string> label in Labels())
					{
						float pixel = ToPixel(label.Key);
						if (pixel < (Vertical ? plot.Top : plot.Left) - 1 || pixel > (Vertical ? plot.Bottom : plot.Right) + 1)
						{
							continue;
						}
						SizeF size = g.MeasureString(label.Value, LabelStyle.Font);
						if (Vertical)
						{
							g.DrawString(label.Value, LabelStyle.Font, brush, (outward > 0) ? line + 6 : line - 6 - size.Width, pixel - size.Height / 2);
							room = Math.Max(room, 6 + size.Width);
						}
						else
						{
							g.DrawString(label.Value, LabelStyle.Font, brush, pixel - size.Width / 2, (outward > 0) ? line + 6 : line - 6 - size.Height);
							room = Math.Max(room, 6 + size.Height);
						}
					}
				}
			}
			if (string.IsNullOrEmpty(Title))
			{
				return;
			}
			using (Brush brush = new SolidBrush(TitleColor))
			{
				SizeF size = g.MeasureString(Title, LabelStyle.Font);
				float offset = line + outward * (room + 2);
				GraphicsState state = g.Save();
				if (Vertical)
				{
					float x = (outward > 0) ? offset + size.Height : offset - size.Height;
					g.TranslateTransform(x, plot.Top + plot.Height / 2);
					g.RotateTransform(outward > 0 ? 90 : -90);
					g.DrawString(Title, LabelStyle.Font, brush, -size.Width / 2, 0);
				}
				else
				{
					g.DrawString(Title, LabelStyle.Font, brush, plot.Left + (plot.Width - size.Width) / 2, (outward > 0) ? offset : offset - size.Height);
				}
				g.Restore(state);
			}
		}
	}

	public class LabelStyle
	{
		public LabelStyle()
		{
			Interval = double.NaN;
			Format = "";
			Enabled = true;
			Font = new Font("Arial", 8);
			FontColor = Color.Black;
			ShowEndLabels = true;
		}

		public double Interval { get; set; }
		public string Format { get; set; }
		public bool Enabled { get; set; }
		public Font Font { get; set; }
		public Color FontColor { get; set; }
		public bool ShowEndLabels { get; set; }
	}

	public class Grid
	{
		public Grid()
		{
			Enabled = true;
			Interval = double.NaN;
			LineColor = Color.Black;
			LineStyle = ChartDashStyle.Solid;
		}

		public bool Enabled { get; set; }
		public double Interval { get; set; }
		public Color LineColor { get; set; }
		public ChartDashStyle LineStyle { get; set; }
	}

	public class TickMark
	{
		public TickMark()
		{
			Enabled = true;
		}

		public bool Enabled { get; set; }
	}

	public class AxisScrollBar
	{
		public bool Enabled { get; set; }
	}

	/// <summary>
	/// The part of the axis scale on view: [Position, Position + Size], or the whole scale while Size is not set (NaN).
	/// </summary>
	public class AxisScaleView
	{
		private Axis _Axis;
		private double _Position = double.NaN;
		private double _Size = double.NaN;

		internal AxisScaleView(Axis axis)
		{
			_Axis = axis;
			Zoomable = true;
		}

		public bool Zoomable { get; set; }

		public double Position
		{
			get { return _Position; }
			set { _Position = value; _Axis.Area.Changed(); }
		}

		public double Size
		{
			get { return _Size; }
			set { _Size = value; _Axis.Area.Changed(); }
		}

		public double GetViewMinimum()
		{
			if (double.IsNaN(_Size))
			{
				return _Axis.Minimum;
			}
			return double.IsNaN(_Position) ? _Axis.Minimum : _Position;
		}

		public double GetViewMaximum()
		{
			if (double.IsNaN(_Size))
			{
				return _Axis.Maximum;
			}
			return GetViewMinimum() + _Size;
		}
	}

	/// <summary>
	/// Band across the plot from IntervalOffset over StripWidth, repeated every Interval when Interval is above 0.
	/// </summary>
	public class StripLine
	{
		public double Interval { get; set; }
		public double IntervalOffset { get; set; }
		public double StripWidth { get; set; }
		public Color BackColor { get; set; }
		public ChartHatchStyle BackHatchStyle { get; set; }
	}

	public class CustomLabel
	{
		public double From { get; set; }
		public double To { get; set; }
		public string Text { get; set; }
	}

	public class CustomLabelsCollection : ElementCollection<CustomLabel>
	{
		public CustomLabel Add(double from, double to, string text)
		{
			CustomLabel label = new CustomLabel();
			label.From = from;
			label.To = to;
			label.Text = text;
			Add(label);
			return label;
		}
	}
}
