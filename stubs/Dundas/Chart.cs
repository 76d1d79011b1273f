// Stands in for the Dundas Chart for Windows Forms library (Dundas.Charting.WinControl):
// the Chart control, which lays out and paints its chart areas, series and legend itself with GDI+,
// lets the user move cursors and select a range to zoom with the mouse, and saves its series to XML.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using System.Xml;

namespace Dundas.Charting.WinControl
{
	public class Chart : Control, ISupportInitialize
	{
		public delegate void CursorEventHandler(object sender, CursorEventArgs e);

		public event ViewEventHandler AxisViewChanging;
		public event ViewEventHandler AxisViewChanged;
		public event CursorEventHandler CursorPositionChanged;

		private static readonly Color[] _Grayscale = new Color[]
			{ Color.FromArgb(80, 80, 80), Color.FromArgb(140, 140, 140), Color.Black, Color.FromArgb(180, 180, 180), Color.FromArgb(110, 110, 110) };
		private int _InitCount = 0;
		private ChartArea _DragArea = null;
		private Point _DragStart;
		private Rectangle _Selection = Rectangle.Empty;
		private Hashtable _Images = new Hashtable();

		public Chart()
		{
			ChartAreas = new ChartAreaCollection(this);
			Series = new SeriesCollection(this);
			Legends = new ElementCollection<Legend>();
			Serializer = new ChartSerializer(this);
			SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
		}

		public ChartAreaCollection ChartAreas { get; private set; }
		public SeriesCollection Series { get; private set; }
		public ElementCollection<Legend> Legends { get; private set; }
		public ChartSerializer Serializer { get; private set; }
		public int BorderLineWidth { get; set; }
		public bool SoftShadows { get; set; }
		public ChartColorPalette Palette { get; set; }

		public void BeginInit()
		{
			_InitCount++;
		}

		public void EndInit()
		{
			if (_InitCount > 0)
			{
				_InitCount--;
			}
			Invalidate();
		}

		/// <summary>
		/// Axis minimum and maximum left automatic are computed from the data whenever asked, so only a repaint is needed.
		/// </summary>
		public void ResetAutoValues()
		{
			Changed();
		}

		internal void Changed()
		{
			if (_InitCount == 0 && IsHandleCreated)
			{
				Invalidate();
			}
		}

		/// <summary>
		/// Series colors come from five fixed grays chosen by series index, and a series not in the
		/// collection gets the first one; the Palette property is not read, whereas the library
		/// takes series colors from the chosen palette.
		/// </summary>
		internal Color PaletteColor(Series series)
		{
			return _Grayscale[Math.Max(0, Series.IndexOf(series)) % _Grayscale.Length];
		}

		internal Image GetImage(string path)
		{
			if (!_Images.ContainsKey(path))
			{
				_Images[path] = System.IO.File.Exists(path) ? Image.FromFile(path) : null;
			}
			return (Image)_Images[path];
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			Graphics g = e.Graphics;
			g.Clear(BackColor);
			foreach (ChartArea area in ChartAreas)
			{
				area.Paint(g);
			}
			PaintLegend(g);
			if (!_Selection.IsEmpty)
			{
				using (Brush brush = new SolidBrush(Color.FromArgb(60, Color.SteelBlue)))
				{
					g.FillRectangle(brush, _Selection);
				}
				g.DrawRectangle(Pens.SteelBlue, _Selection);
			}
			base.OnPaint(e);
		}

		private void PaintLegend(Graphics g)
		{
			if (Legends.Count == 0 || ChartAreas.Count == 0)
			{
				return;
			}
			List<Series> entries = new List<Series>();
			foreach (Series series in Series)
			{
				if (series.ShowInLegend && series.Enabled && series.Name != "" && series.Points.Count > 0)
				{
					entries.Add(series);
				}
			}
			if (entries.Count == 0)
			{
				return;
			}
			Font font = ChartAreas[0].AxisX.LabelStyle.Font;
			float width = 0;
			foreach (Series series in entries)
			{
				width = Math.Max(width, g.MeasureString(series.Name, font).Width);
			}
			float line = font.Height + 2;
			RectangleF plot = ChartAreas[0].PlotRect;
			RectangleF box = new RectangleF(plot.Right - width - 34, plot.Top + 4, width + 30, line * entries.Count + 4);
			g.FillRectangle(Brushes.White, box);
			g.DrawRectangle(Pens.Gray, box.X, box.Y, box.Width, box.Height);
			for (int i = 0; i < entries.Count; i++)
			{
				float y = box.Top + 2 + i * line;
				using (Pen pen = new Pen(entries[i].DrawColor, Math.Max(2, entries[i].BorderWidth)))
				{
					g.DrawLine(pen, box.Left + 4, y + line / 2, box.Left + 22, y + line / 2);
				}
				g.DrawString(entries[i].Name, font, Brushes.Black, box.Left + 26, y);
			}
		}

		private ChartArea AreaAt(Point pt)
		{
			foreach (ChartArea area in ChartAreas)
			{
				area.Layout();
				if (area.PlotRect.Contains(pt))
				{
					return area;
				}
			}
			return null;
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown(e);
			_DragArea = (e.Button == MouseButtons.Left) ? AreaAt(e.Location) : null;
			_DragStart = e.Location;
			_Selection = Rectangle.Empty;
			if (_DragArea != null)
			{
				MoveCursor(_DragArea.CursorX, e.Location);
				MoveCursor(_DragArea.CursorY, e.Location);
			}
		}

		protected override void OnMouseMove(MouseEventArgs e)
		{
			base.OnMouseMove(e);
			if (_DragArea == null)
			{
				return;
			}
			if (_DragArea.CursorX.UserSelection || _DragArea.CursorY.UserSelection)
			{
				Rectangle plot = Rectangle.Round(_DragArea.PlotRect);
				Point end = new Point(Math.Max(plot.Left, Math.Min(plot.Right, e.X)), Math.Max(plot.Top, Math.Min(plot.Bottom, e.Y)));
				_Selection = Rectangle.FromLTRB(Math.Min(_DragStart.X, end.X), Math.Min(_DragStart.Y, end.Y), Math.Max(_DragStart.X, end.X), Math.Max(_DragStart.Y, end.Y));
				Invalidate();
			}
			else
			{
				MoveCursor(_DragArea.CursorX, e.Location);
				MoveCursor(_DragArea.CursorY, e.Location);
			}
		}

		protected override void OnMouseUp(MouseEventArgs e)
		{
			base.OnMouseUp(e);
			if (_DragArea != null && !_Selection.IsEmpty)
			{
				ZoomToSelection(_DragArea.CursorX, _Selection);
				ZoomToSelection(_DragArea.CursorY, _Selection);
			}
			_DragArea = null;
			_Selection = Rectangle.Empty;
			Invalidate();
		}

		private void MoveCursor(Cursor cursor, Point pt)
		{
			if (!cursor.UserEnabled)
			{
				return;
			}
			Axis axis = cursor.Axis;
			double value = axis.PixelPositionToValue(axis.Vertical ? pt.Y : pt.X);
			if (cursor.Interval > 0)
			{
				value = Math.Round(value / cursor.Interval) * cursor.Interval;
			}
			cursor.Position = value;
			if (CursorPositionChanged != null)
			{
				CursorPositionChanged(this, new CursorEventArgs(axis, value));
			}
		}

		private void ZoomToSelection(Cursor cursor, Rectangle selection)
		{
			Axis axis = cursor.Axis;
			if (!cursor.UserSelection || !axis.View.Zoomable || (axis.Vertical ? selection.Height : selection.Width) < 3)
			{
				return;
			}
			double from = axis.PixelPositionToValue(axis.Vertical ? selection.Bottom : selection.Left);
			double to = axis.PixelPositionToValue(axis.Vertical ? selection.Top : selection.Right);
			ViewEventArgs args = new ViewEventArgs(axis, Math.Min(from, to), Math.Abs(to - from));
			if (AxisViewChanging != null)
			{
				AxisViewChanging(this, args);
			}
			axis.View.Position = args.NewPosition;
			axis.View.Size = args.NewSize;
			if (AxisViewChanged != null)
			{
				AxisViewChanged(this, args);
			}
		}
	}

	/// <summary>
	/// List of chart elements; Add returns the index of the new element.
	/// </summary>
	public class ElementCollection<T> : IEnumerable<T>
	{
		protected List<T> _Items = new List<T>();

		public int Count
		{
			get { return _Items.Count; }
		}

		public T this[int index]
		{
			get { return _Items[index]; }
			set { _Items[index] = value; }
		}

		public virtual int Add(T item)
		{
			_Items.Add(item);
			return _Items.Count - 1;
		}

		public void Remove(T item)
		{
			_Items.Remove(item);
		}

		public void RemoveAt(int index)
		{
			_Items.RemoveAt(index);
		}

		public void Clear()
		{
			_Items.Clear();
		}

		public int IndexOf(T item)
		{
			return _Items.IndexOf(item);
		}

		public IEnumerator<T> GetEnumerator()
		{
			return _Items.GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return _Items.GetEnumerator();
		}
	}

	public class ChartAreaCollection : ElementCollection<ChartArea>
	{
		private Chart _Chart;

		internal ChartAreaCollection(Chart chart)
		{
			_Chart = chart;
		}

		public override int Add(ChartArea area)
		{
			area.Chart = _Chart;
			_Chart.Changed();
			return base.Add(area);
		}

		public ChartArea this[string name]
		{
			get { return _Items[GetIndex(name)]; }
		}

		public int GetIndex(string name)
		{
			return _Items.FindIndex(delegate(ChartArea area) { return area.Name == name; });
		}
	}

	public class SeriesCollection : ElementCollection<Series>
	{
		private Chart _Chart;

		internal SeriesCollection(Chart chart)
		{
			_Chart = chart;
		}

		/// <summary>
		/// A name already in the collection is accepted here, so two series can share a name; the
		/// library rejects a duplicate series name with an exception.
		/// </summary>
		public override int Add(Series series)
		{
			series.Chart = _Chart;
			_Chart.Changed();
			return base.Add(series);
		}

		public Series Add(string name)
		{
			Series series = new Series();
			series.Name = name;
			Add(series);
			return series;
		}

		public Series this[string name]
		{
			// A name that matches no series gives null in this stub, unlike the library, which
			// throws an ArgumentException.
			get { return _Items.Find(delegate(Series series) { return series.Name == name; }); }
		}
	}

	public class Legend
	{
		public string Name { get; set; }
	}

	/// <summary>
	/// Saves the chart's axis ranges and series to an XML file and loads them back.
	/// </summary>
	public class ChartSerializer
	{
		private Chart _Chart;

		internal ChartSerializer(Chart chart)
		{
			_Chart = chart;
		}

		/// <summary>
		/// Only axis ranges and each series' name, chart type, area, Y axis type, color, border
		/// width and the X and first Y value of each point are written, whereas the library's
		/// serializer stores the chart's properties in general; an axis range left automatic is
		/// saved as plain numbers, so after Load it stays fixed.
		/// </summary>
		public void Save(string fileName)
		{
			XmlDocument doc = new XmlDocument();
			XmlElement root = doc.CreateElement("Chart");
			doc.AppendChild(root);
			foreach (ChartArea area in _Chart.ChartAreas)
			{
				XmlElement areaElement = (XmlElement)root.AppendChild(doc.CreateElement("ChartArea"));
				areaElement.SetAttribute("Name", area.Name);
				foreach (Axis axis in area.Axes)
				{
					XmlElement axisElement = (XmlElement)areaElement.AppendChild(doc.CreateElement("Axis"));
					axisElement.SetAttribute("Name", axis.ToString());
					axisElement.SetAttribute("Minimum", axis.Minimum.ToString("R", CultureInfo.InvariantCulture));
					axisElement.SetAttribute("Maximum", axis.Maximum.ToString("R", CultureInfo.InvariantCulture));
				}
			}
			foreach (Series series in _Chart.Series)
			{
				XmlElement seriesElement = (XmlElement)root.AppendChild(doc.CreateElement("Series"));
				seriesElement.SetAttribute("Name", series.Name);
				seriesElement.SetAttribute("ChartType", series.ChartType);
				seriesElement.SetAttribute("ChartArea", series.ChartArea);
				seriesElement.SetAttribute("YAxisType", series.YAxisType.ToString());
				seriesElement.SetAttribute("Color", series.Color.ToArgb().ToString(CultureInfo.InvariantCulture));
				seriesElement.SetAttribute("BorderWidth", series.BorderWidth.ToString(CultureInfo.InvariantCulture));
				foreach (DataPoint point in series.Points)
				{
					XmlElement pointElement = (XmlElement)seriesElement.AppendChild(doc.CreateElement("DataPoint"));
					pointElement.SetAttribute("XValue", point.XValue.ToString("R", CultureInfo.InvariantCulture));
					pointElement.SetAttribute("YValue", point.YValues[0].ToString("R", CultureInfo.InvariantCulture));
				}
			}
			doc.Save(fileName);
		}

		public void Load(string fileName)
		{
			XmlDocument doc = new XmlDocument();
			doc.Load(fileName);
			foreach (XmlElement areaElement in doc.DocumentElement.SelectNodes("ChartArea"))
			{
				int index = _Chart.ChartAreas.GetIndex(areaElement.GetAttribute("Name"));
				if (index == -1)
				{
					continue;
				}
				foreach (XmlElement axisElement in areaElement.SelectNodes("Axis"))
				{
					foreach (Axis axis in _Chart.ChartAreas[index].Axes)
					{
						if (axis.ToString() == axisElement.GetAttribute("Name"))
						{
							axis.Minimum = double.Parse(axisElement.GetAttribute("Minimum"), CultureInfo.InvariantCulture);
							axis.Maximum = double.Parse(axisElement.GetAttribute("Maximum"), CultureInfo.InvariantCulture);
						}
					}
				}
			}
			_Chart.Series.Clear();
			foreach (XmlElement seriesElement in doc.DocumentElement.SelectNodes("Series"))
			{
				Series series = _Chart.Series.Add(seriesElement.GetAttribute("Name"));
				series.ChartType = seriesElement.GetAttribute("ChartType");
				series.ChartArea = seriesElement.GetAttribute("ChartArea");
				series.YAxisType = (AxisType)Enum.Parse(typeof(AxisType), seriesElement.GetAttribute("YAxisType"));
				series.Color = Color.FromArgb(int.Parse(seriesElement.GetAttribute("Color"), CultureInfo.InvariantCulture));
				series.BorderWidth = int.Parse(seriesElement.GetAttribute("BorderWidth"), CultureInfo.InvariantCulture);
				foreach (XmlElement pointElement in seriesElement.SelectNodes("DataPoint"))
				{
					series.Points.AddXY(double.Parse(pointElement.GetAttribute("XValue"), CultureInfo.InvariantCulture),
						double.Parse(pointElement.GetAttribute("YValue"), CultureInfo.InvariantCulture));
				}
			}
			_Chart.Changed();
		}
	}
}
