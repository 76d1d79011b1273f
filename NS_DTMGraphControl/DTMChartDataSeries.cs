/*
 * Wraps one chart series on the shared Dundas chart and splits its data into several Dundas series
 * wherever a point carries the Hole marker, so a line is broken at gaps. _SeriesList starts with
 * _Series, the series made in the constructor; later entries are extra runs created by the
 * DataArray setter. Style setters loop over every entry in _SeriesList so all runs look alike,
 * while the getters and the index-based point methods work on _Series alone. The group number
 * given at construction decides the starting chart type and whether the series uses the secondary
 * Y axis.
 */
namespace NS_DTMGraphControl
{
	using System;
	using System.Collections;
	using System.Drawing;

	public class DTMChartDataSeries
	{
		/// <summary>
		/// Marker value: a point whose X or Y equals this is not plotted and ends the current run
		/// of points in the DataArray setter.
		/// </summary>
		internal const double			_Hole			= -Double.MaxValue;
		/// <summary>
		/// First Dundas series; it stays at index 0 of _SeriesList and is the one read by the
		/// getters and shown in the legend.
		/// </summary>
		internal Dundas.Charting.WinControl.Series		_Series;					// base DTMChartDataSeries
		internal DTMGraphControl		GraphCntrl		= null;
		public int						_GroupIndex		= 0;
		public int						_SeriesId		= 0;

		private bool					_LegendEntry	= false;
		/// <summary>
		/// Every Dundas series drawn for this data series, one per run of points between holes; the
		/// DataArray setter rebuilds it.
		/// </summary>
		internal ArrayList				_SeriesList		= null;

		/// <summary>
		/// Creates the base series, adds it to the chart and to _SeriesList, then sets the chart
		/// type from the group's graph type. A GroupIndex of 1 takes GrpOneGraphType; any other
		/// value takes GrpTwoGraphType.
		/// </summary>
		internal DTMChartDataSeries(
			GroupNumberEnum GroupNumber, DTMGraphControl GraphControl, int SeriesId)
		{
			int GroupIndex = (int)GroupNumber;

			GraphCntrl	 	= GraphControl;
			_GroupIndex	 	= GroupIndex;
			_SeriesId		= SeriesId;

			GraphControl.dundasChart.ResetAutoValues();

			_Series = new Dundas.Charting.WinControl.Series();
			GraphControl.dundasChart.Series.Add(_Series);
			_SeriesList		=	new ArrayList();
			_SeriesList.Add(_Series);
			
			// The outline is 1 pixel wide when ShowOutline is set, otherwise 0, which draws no
			// border.
			_Series.BorderWidth	= GraphCntrl.ShowOutline? 1 : 0;

			GraphTypeEnum grpGraphType = (GroupIndex == 1)? 
				GraphControl.GrpOneGraphType : GraphControl.GrpTwoGraphType;
        
			switch(grpGraphType)
			{
				case GraphTypeEnum.XYPlot:
					_Series.ChartType = "Line";
					break;
				case GraphTypeEnum.Bar:
					_Series.ChartType = "Bar";
                    // Bars take their width from the control's BarWidth; columns below get a
                    // fixed, very small PointWidth instead.
                    _Series.CustomAttributes = "PointWidth=" + GraphCntrl.BarWidth;
					break;
				case GraphTypeEnum.Column:
					_Series.ChartType = "Column";
                    _Series.CustomAttributes = "PointWidth=0.0001";
					break;
				case GraphTypeEnum.Point:
					_Series.ChartType = "Point";
					break;

				case GraphTypeEnum.StackedBar:
					_Series.ChartType = "StackedBar";
					_Series.CustomAttributes = "PointWidth=" + GraphCntrl.BarWidth;		
					break;

				default:
					_Series.ChartType = "Line";
					break;
			}

			// Group two always plots against the secondary Y axis; when the two groups' graph
			// types are reported incompatible, it also gets its own chart area built by
			// CreateGrp2ChartArea.
			if(GroupNumber == GroupNumberEnum.TWO)
			{
				// Do this since axis range does not much for different types of Y axes ??
				if(GraphCntrl.UncompatibleGraphTypes(
					GraphControl.GrpOneGraphType, GraphControl.GrpTwoGraphType))
				{
					// Create a separate chart area
					GraphCntrl.GroupTwoChartArea    
						= DTMGraphControl.CreateGrp2ChartArea(GraphCntrl.dundasChart);

					_Series.ChartArea = "GrpTwoChartArea";
					
					// Set the Y axis mapped to the Right side
					_Series.YAxisType   = Dundas.Charting.WinControl.AxisType.Secondary;
				}
				else
				{
					// Set the Y axis mapped to the Right side
					_Series.YAxisType = Dundas.Charting.WinControl.AxisType.Secondary;
				}
			}
		}

		/// <summary>
		/// Recolors the first point, searching the runs in order, whose X and Y exactly equal the
		/// arguments; later matches stay unchanged and no match does nothing. Because the
		/// comparison is exact, 0.1 + 0.2 will not find a point stored at 0.3.
		/// </summary>
		public void PointColor(double X, double Y, Color PtColor)
		{
			bool Found = false;

			for (int i = 0; i < _SeriesList.Count && !Found; i++)
			{
				Dundas.Charting.WinControl.Series serie = (Dundas.Charting.WinControl.Series) _SeriesList[i];
	
				for (int j = 0; j < serie.Points.Count; j++)
				{
					if (serie.Points[j].XValue == X && serie.Points[j].YValues[0] == Y)
					{
						serie.Points[j].Color = PtColor;
						Found = true;
						break;
					}
				}
			}

			return;
		}

		/// <summary>
		/// The index is into _Series only, which is the first run; an out-of-range index returns
		/// false instead of throwing.
		/// </summary>
		public bool AddPointBorder(int PointIdx)
		{
			if ( PointIdx < 0 || PointIdx >= this._Series.Points.Count)
				return false;

			this._Series.Points[PointIdx].BorderStyle = Dundas.Charting.WinControl.ChartDashStyle.Solid;
			this._Series.Points[PointIdx].BorderWidth = 1;
			this._Series.Points[PointIdx].BorderColor = Color.Black;
			return true;
		}

		/// <summary>
		/// Uses the same search as PointColor but sets a background image, drawn unscaled and
		/// right-aligned, and reports whether any point matched.
		/// </summary>
		public bool PointImage(double X, double Y, string ImagePath)
		{
			bool Found = false;

			for (int i = 0; i < _SeriesList.Count && !Found; i++)
			{
				Dundas.Charting.WinControl.Series serie = (Dundas.Charting.WinControl.Series) _SeriesList[i];
				for (int j = 0; j < serie.Points.Count; j++)
				{
					if (serie.Points[j].XValue == X && serie.Points[j].YValues[0] == Y)
					{
						serie.Points[j].BackImage		= ImagePath;
						serie.Points[j].BackImageAlign	= Dundas.Charting.WinControl.ChartImageAlign.Right;
						serie.Points[j].BackImageMode	= Dundas.Charting.WinControl.ChartImageWrapMode.Unscaled;
						Found							= true;
						break;
					}
				}
			}

			return Found;
		}

		/// <summary>
		/// Group and series numbers joined by an underscore, e.g. group 2 with series 5 gives
		/// "2_5".
		/// </summary>
		internal string SeriesId
		{
			get
			{
				return GroupIndex.ToString() + "_" + _SeriesId.ToString();
			}
		}
		
		public string Name
		{
			get
			{
				return  _Series.Name;
			}
			// Extra runs are named after the base name plus their list index, e.g. "Temp" gives
			// "Temp1" and "Temp2", so their names follow the base.
			set
			{
				_Series.Name = value;
				// Default name set by base on creation
				if (_SeriesList != null)
				{
					for (int i = 1; i < _SeriesList.Count; i++)
					{
						((Dundas.Charting.WinControl.Series) _SeriesList[i]).Name = _Series.Name + i.ToString();
					}
				}
			}
		}

		public Color BorderColor
		{
			get
			{
				return (_Series.BorderColor);
			}
			set
			{
				_Series.BorderColor = value;
			}
		}

		/// <summary>
		/// The getter concatenates the points of every run in list order, so hole markers passed to
		/// the setter are not returned; only plotted points come back.
		/// </summary>
		public PointD[] DataArray
		{
			get
			{
				if (_SeriesList == null) {						// if this is null then this object has no data to query
					return null;
				}
				// Dynamic array of points
				ArrayList points									= new ArrayList();

				// Step through and add data from all series that make up this chart data series
				for (int i = 0; i < _SeriesList.Count; i++)
				{
					Dundas.Charting.WinControl.Series serie = (Dundas.Charting.WinControl.Series) _SeriesList[i];
                    for (int j = 0; j < serie.Points.Count; j++)
					{
						PointD pt														= new PointD();
						pt.X															= (double) serie.Points[j].XValue;
						pt.Y															= (double) serie.Points[j].YValues[0];
						points.Add(pt);
					}
				}
				
				// Create an array to return with the correct number of point in it
				PointD[] arrayOfPoints						= new PointD[points.Count];
				
				// Proceed to add all the points to the array
				for (int i = 0; i < arrayOfPoints.Length; i++)
				{
					arrayOfPoints[i]							= (PointD) points[i];
				}
				return arrayOfPoints;
			}
			// Splits the array into runs of consecutive non-hole points and binds each run to its
			// own Dundas series, so no line is drawn across a hole.
			set
			{
				PointD[] arrayOfPoints						= value;
				// This is where we build the series discontinuity

				// Dynamic arrays
				ArrayList holeStarts							= new ArrayList();
				ArrayList holeEnds								= new ArrayList();

				// Standard arrays to hold the incoming data
				System.Double[] XArray							= new double[arrayOfPoints.Length];
				System.Double[] YArray							= new double[arrayOfPoints.Length];

				// Used as a flag once we enter a hole (we are in a hole)
				bool inHole										= true;

				// Iterate throuhg all the points and build both the standard arrays in the calee
				// and the ArrayLists holding the start and end indexes of the black holes
				for (int i = 0; i < arrayOfPoints.Length; i++)
				{
					// Trace for (1,1),(2,2),(Hole,0),(4,4): holeStarts becomes [0,3] and holeEnds
					// [1,3], giving runs 0..1 and 3..3 bound to two series. An empty or all-hole
					// array yields no runs and leaves _Series empty.
					if ( arrayOfPoints[i].X == Hole || arrayOfPoints[i].Y == Hole )  // this is the hole
					{
						if ( !inHole )
						{
                            holeEnds.Add(i-1);
						}

						inHole								= true;
					}
					else
					{
						if ( inHole )
						{
                            holeStarts.Add(i);
						}

						// A run still open at the last point is closed here, since no following
						// hole would close it.
						if ( i == arrayOfPoints.Length-1 )
						{
                            holeEnds.Add(i);
						}

						inHole								= false;
					}

					// Hole points are copied too, so run indexes line up with the input array;
					// they fall outside every run and are never bound.
					XArray[i]								= arrayOfPoints[i].X;
					YArray[i]								= arrayOfPoints[i].Y;
				}



				// The previous data is cleared before rebuilding; index 0 is kept below because it
				// is _Series itself.
				_Series.Points.Clear();
				this.GraphCntrl.dundasChart.ResetAutoValues();
				
				// this is where multiple series need removing
				for (int i = this._SeriesList.Count - 1; i >= 1; i--)
				{
					this.GraphCntrl.dundasChart.Series.Remove((Dundas.Charting.WinControl.Series) _SeriesList[i]);
					this._SeriesList.RemoveAt(i);
				}

				// Step through the ArrayLists of start and end indexes and create a series for 
				// each start and end (a kind of gap definition)
				for (int i = 0; i < holeEnds.Count; i++)
				{
					// Create the sub parts of the original x data arrays
					System.Double[] newXArray					= new double[(int) holeEnds[i] - (int) holeStarts[i]+1];
					System.Array.Copy(XArray, (int) holeStarts[i], newXArray, 0, newXArray.Length);
					
					// Create the sub parts of the original y data arrays
					System.Double[] newYArray					= new double[(int) holeEnds[i] - (int) holeStarts[i]+1];
					System.Array.Copy(YArray, (int) holeStarts[i], newYArray, 0, newYArray.Length);

					// Add a series
					//
					// If this is the first pass then
					// the first item in the _SeriesList is the original _Series
					Dundas.Charting.WinControl.Series serie;

					// The first run reuses _Series; each later run gets a new series that copies
					// its style, stays out of the legend and uses the same chart area and axes.
					if (i == 0)
					{
						serie										= (Dundas.Charting.WinControl.Series) _SeriesList[0];
					}
					else
					{
						// Create a new series and sync it with the original
						serie										= new Dundas.Charting.WinControl.Series();
						serie.BorderWidth							= _Series.BorderWidth;
						serie.BorderColor							= _Series.BorderColor;
						serie.Color									= _Series.Color;
						serie.BorderStyle							= _Series.BorderStyle;
						serie.ShowInLegend							= false;
						serie.ChartType								= _Series.ChartType;
                        serie.CustomAttributes                      = _Series.CustomAttributes;
						serie.ChartArea								= _Series.ChartArea;
						serie.XAxisType								= _Series.XAxisType;
						serie.YAxisType								= _Series.YAxisType;											

						serie.BorderWidth							= _Series.BorderWidth;
						serie.BorderColor							= _Series.BorderColor;

						_SeriesList.Add(serie);
						this.GraphCntrl.dundasChart.Series.Add(serie);
						// The name is set after the Add, so its suffix equals the new series'
						// index in _SeriesList, which matches the Name setter.
						serie.Name									= _Series.Name + (_SeriesList.Count-1).ToString();
					}

					// Databind the points
					serie.Points.DataBindXY(newXArray, new System.Array[] {newYArray});
				}

				return;
			}
		}

		public GraphTypeEnum GraphType
		{
			get 
			{
				// Any chart type not listed here, including "Line", reads back as XYPlot.
				if(_Series.ChartType == "Column")
				{
					return GraphTypeEnum.Column;
				}
				else if(_Series.ChartType == "Bar")
				{
					return GraphTypeEnum.Bar;
				}
				else if(_Series.ChartType == "Point")
				{
					return GraphTypeEnum.Point;
				}
				else if(_Series.ChartType == "StackedBar")
				{
					return GraphTypeEnum.StackedBar;
				}
				else 
				{
					return GraphTypeEnum.XYPlot;
				}
			}
			set
			{
				string DNDGraphType;
				switch(value)
				{
					case GraphTypeEnum.XYPlot:
						DNDGraphType = "Line";
						break;
					case GraphTypeEnum.Bar:
						DNDGraphType = "Bar";
						break;
					case GraphTypeEnum.Column:
						DNDGraphType = "Column";
						break;
					case GraphTypeEnum.StackedBar:
						DNDGraphType = "StackedBar";
						break;
					case GraphTypeEnum.Point:
						DNDGraphType = "Point";
						break;
					default:
						DNDGraphType = "Line";		// default to XYPlot
						break;
				}

				// The type is applied to every run; the Column, Bar and StackedBar types also
				// reset PointWidth, as the constructor does.
				for (int i = 0; i < _SeriesList.Count; i++)
				{
					((Dundas.Charting.WinControl.Series) _SeriesList[i]).ChartType = DNDGraphType;
					if(DNDGraphType == "Column")
					{
						((Dundas.Charting.WinControl.Series) _SeriesList[i]).CustomAttributes = "PointWidth=0.0001";
					}
					if( DNDGraphType == "Bar" || DNDGraphType == "StackedBar")
					{
                        ((Dundas.Charting.WinControl.Series) _SeriesList[i]).CustomAttributes = "PointWidth=" + GraphCntrl.BarWidth;
					}
				}
			}
		}

		public Color LineColor
		{
			get
			{
				return ( _Series.Color );
			}

			set
			{
				for (int i = 0; i < _SeriesList.Count; i++)
				{
					Dundas.Charting.WinControl.Series serie = (Dundas.Charting.WinControl.Series) _SeriesList[i];
					serie.Color										= value;
					serie.BorderColor								= value;	// Need to set the BorderColor as well!!
				}
			}
		}

		/// <summary>
		/// NotSet reads as None and any unmapped dash style reads as Solid; the setter applies the
		/// chosen style to every run.
		/// </summary>
		public LinePatternEnum LineStyle
		{
			get
			{
				Dundas.Charting.WinControl.ChartDashStyle DDStyle = _Series.BorderStyle ;
				if(DDStyle == Dundas.Charting.WinControl.ChartDashStyle.DashDot)
				{
					return LinePatternEnum.DashDot;
				}
				else if(DDStyle == Dundas.Charting.WinControl.ChartDashStyle.Dot)
				{
					return LinePatternEnum.Dot;
				}
				else if(DDStyle == Dundas.Charting.WinControl.ChartDashStyle.Dash)
				{
					return LinePatternEnum.Dash;
				}
				else if(DDStyle == Dundas.Charting.WinControl.ChartDashStyle.DashDotDot)
				{
					return LinePatternEnum.DashDotDot;
				}
				else if(DDStyle == Dundas.Charting.WinControl.ChartDashStyle.NotSet)
				{
					return LinePatternEnum.None;
				}
				else
				{
					return LinePatternEnum.Solid;
				}

			}
			set
			{
				Dundas.Charting.WinControl.ChartDashStyle DDStyle;

				switch (value)
				{
					case LinePatternEnum.DashDot:
						DDStyle = Dundas.Charting.WinControl.ChartDashStyle.DashDot;
						break;
					case LinePatternEnum.Dot:
						DDStyle = Dundas.Charting.WinControl.ChartDashStyle.Dot;
						break;
					case LinePatternEnum.Dash:
						DDStyle = Dundas.Charting.WinControl.ChartDashStyle.Dash;
						break;
					case LinePatternEnum.DashDotDot:
						DDStyle = Dundas.Charting.WinControl.ChartDashStyle.DashDotDot;
						break;
					case LinePatternEnum.None:
						DDStyle = Dundas.Charting.WinControl.ChartDashStyle.NotSet;
						break;
					default:
						DDStyle = Dundas.Charting.WinControl.ChartDashStyle.Solid;
						break;
				}
				
				for (int i = 0; i < _SeriesList.Count; i++)
				{
					Dundas.Charting.WinControl.Series serie = (Dundas.Charting.WinControl.Series) _SeriesList[i];
					serie.BorderStyle								= DDStyle;
				}
			}
		}

		/// <summary>
		/// Only the diagonal hatch and no hatch are mapped: the setter clears the hatch for every
		/// value except Stripe135Degree, and a cleared hatch reads back as Solid.
		/// </summary>
		public FillPatternEnum FillStyle
		{
			get
			{
				Dundas.Charting.WinControl.ChartHatchStyle DSStyle = _Series.BackHatchStyle ;
				if( DSStyle == Dundas.Charting.WinControl.ChartHatchStyle.DarkUpwardDiagonal)
				{
					return FillPatternEnum.Stripe135Degree;
				}
				else if(DSStyle == Dundas.Charting.WinControl.ChartHatchStyle.None)
				{
					return FillPatternEnum.Solid;
				}
               
				else
				{
					return FillPatternEnum.None;
				}
			}
			set
			{
				Dundas.Charting.WinControl.ChartHatchStyle DDStyle;

				switch (value)
				{
					case FillPatternEnum.Stripe135Degree:
						DDStyle = Dundas.Charting.WinControl.ChartHatchStyle.DarkUpwardDiagonal;
						break;
					case FillPatternEnum.Solid:
						DDStyle = Dundas.Charting.WinControl.ChartHatchStyle.None;
						break;
					default:
						DDStyle = Dundas.Charting.WinControl.ChartHatchStyle.None;
						break;
				}

				for (int i = 0; i < _SeriesList.Count; i++)
				{
					Dundas.Charting.WinControl.Series serie = (Dundas.Charting.WinControl.Series) _SeriesList[i];
					serie.BackHatchStyle							= DDStyle;
				}
			}
		}

		/// <summary>
		/// Read from _Series and written to every run.
		/// </summary>
		public int Thickness
		{
			get
			{
				return _Series.BorderWidth;
			}
			set
			{
				for (int i = 0; i < _SeriesList.Count; i++)
				{
					Dundas.Charting.WinControl.Series serie = (Dundas.Charting.WinControl.Series) _SeriesList[i];
					serie.BorderWidth								= value;
				}
			}
		}

		public int GroupIndex
		{
			get
			{
				return _GroupIndex;
			}
		}

		/// <summary>
		/// Only _Series is shown or hidden; extra runs were created with ShowInLegend false and
		/// stay out of the legend.
		/// </summary>
		public bool LegendEntry
		{
			get
			{
				return _LegendEntry;
			}

			set
			{
				_LegendEntry					= value;
				_Series.ShowInLegend			= value;
			}
		}

		/// <summary>
		/// Like AddPointBorder, this indexes the first run only and returns false when the index is
		/// out of range.
		/// </summary>
		public bool ModifyDataPoint(int PointIdx, double NewX, double NewY)
		{
			if( PointIdx < 0 || PointIdx >= _Series.Points.Count )
				return false;
			
			_Series.Points[PointIdx].XValue = NewX;
			_Series.Points[PointIdx].YValues[0] = NewY;
			return true;
		}
		/// <summary>
		/// Appends to _Series only and does no hole splitting, so a Hole value passed here is
		/// stored as an ordinary point.
		/// </summary>
		public void AddDataPoint(double X, double Y)
		{
			_Series.Points.AddXY(X, Y);
		}

		/// <summary>
		/// Read-only access to the marker for callers that build arrays for DataArray.
		/// </summary>
		public static double Hole
		{
			get
			{
				return _Hole;
			}
		}

		public string Label
		{
			get
			{
				return _Series.Label;
			}
			set
			{
				_Series.Label = value;
			}

		}
	}
}
