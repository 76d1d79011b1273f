/*
 * Draws level/interface trend charts and level/interface rate-of-change ("variation") charts on an
 * MDIGraphHost chart, and converts raw length values into the configured display unit. On a
 * refresh, DrawLevelInterface_Variation_Trend gets its points from
 * GetDataForLevelInterfaceVariationTrend, scales the Y axis symmetrically around zero, and then
 * creates, updates or removes the named series. It places the cursor and finishes with
 * DisplayCursorInfo_ForVariation, which fills the cursor labels for the current data block. Both
 * drawing methods hold a lock on GraphHost.Chart for the whole update. The public flags on the
 * instance carry the user's curve and checkbox choices and the last-drawn configuration between
 * calls.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using NS_DTMGraphControl;
using com.obdavio.dtmgen.DTMOm;
using com.obdavio.dtmgen.DTMUtil;
using Microsoft.Win32;

namespace SELTEVAN
{
	public partial class GraphUtils
	{
		public const int MAX_NO_OF_DATABLOCKS = 200;

		public const int TOTAL_AVAILABLE_MEASURANDS = 9;
		public string LastConfigVersionForMeasuredVals = string.Empty;
		public string LastConfigVersionForOscilloscope = string.Empty;
		public int LastDrawnOscilloscopeId = -1;
		public string LastConfigVersionForTankDgm = string.Empty;
		public int LastDrawnTankDgmId = -1;
		/// <summary>
		/// On each variation refresh, DrawLevelInterface_Variation_Trend copies the configured
		/// length-unit device value into this field.
		/// </summary>
		public string LastConfigLengthUnit = string.Empty;
		/// <summary>
		/// The curve and checkbox selection flags below all start as true, so every curve is shown
		/// until the user changes it.
		/// </summary>
		public bool IsLevelAmplitudeandGainSelected=true;
		public bool IsInterfaceAmplitudeandGainSelected=true;
		public bool IsProbeEndAmplitudeandGainSelected=true;
		public bool IsLevelAmplitude_WithoutGainSelected=true;
		public bool IsInterfaceAmplitude_WithoutGainSelected=true;
		public bool IsProbeEndAmplitude_WithoutGainSelected=true;
		public bool IsEmittedAmplitudeandGainSelected=true;
		public bool IsFlangeAmplitudeandGainSelected=true;
		public bool IsEmittedAmplitude_WithoutGainSelected=true;
		public bool IsFlangeAmplitude_WithoutGainSelected=true;		public bool IsLevelChkBoxSelected = true;
		public bool IsInterfaceChkBoxSelected = true;
		public bool IsDistanceChkBoxSelected = true;
		public bool IsIntDistChkBoxSelected = true;
		public bool IsLayerChkBoxSelected = true;
		/// <summary>
		/// DrawLevelInterface_Variation_Trend reads this flag and the interface-variation flag.
		/// They decide whether an available series is shown or hidden, and they set the checked
		/// state of its checkbox.
		/// </summary>
		public bool IsLevelVariationChkBoxSelected = true;
		public bool IsInterfaceVariationChkBoxSelected = true;
		public bool IsTotalOscilloscopeSelected = true;
		public bool IsFM_SnapshotSelected=true;
		private DateTime FirstDataBlkTime = DateTime.MinValue;
		string IncreasingBmpPath = string.Empty;
		string DecreasingBmpPath = string.Empty;
		public TrendAxisEnum PrevTrendAxisUnit = TrendAxisEnum.ABSOLUTE_DATABLOCK_NUMBER;

		/// <summary>
		/// Reads the "Path" value of the local-machine registry key and builds the two graph image
		/// paths from it. Construction therefore depends on that key and value being present.
		/// </summary>
		public GraphUtils()
		{
			RegistryKey RegKey = Registry.LocalMachine.OpenSubKey("SOFTWARE\\NewLevelDTM\\TDR_228_HART_V2\\1.0");
			string Path1 = RegKey.GetValue("Path").ToString();
			DecreasingBmpPath = Path1 + @"/Images/graphs/Decreasing.gif";
			IncreasingBmpPath = Path1 + @"/Images/graphs/Increasing.gif";
		}

		
		#region Trends
		/// <summary>
		/// Draws the level/interface trend. A full redraw happens only when IsRefreshReqd is set;
		/// otherwise only relative-time labels are rebuilt. The zoom-scroll controls, the cursor
		/// and the cursor info group box are updated on every call. CurrentIndex must be a valid
		/// index into DataBlkArray, because the block at that index is cast and shown at the end.
		/// </summary>
		public void DrawLevelInterfaceTrend(MDIGraphHost GraphHost, ArrayList DataBlkArray, int CurrentIndex, bool IsRefreshReqd, TrendAxisEnum TrendAxisType, bool IsAxisSwitched)
		{
			DTMGraphControl DTMGraph1;
			DTMChartAxis Xaxis;
			lock (GraphHost.Chart)
			{
				DTMGraph1 = GraphHost.Chart;
				if (IsRefreshReqd == true)
				{
					// Repaint is turned off while the axis and series change, so the chart is not
					// drawn half-updated, and it is turned back on once zoom has been reapplied.
					DTMGraph1.Repaint = false;

					SetTrendAxisProperties(DataBlkArray, CurrentIndex, GraphHost.Chart, GraphHost.Chart.AxisCollection[AxisPositionEnum.X.ToString()], TrendAxisType);
					PlotLevelInterfaceTrendData(GraphHost, DataBlkArray, CurrentIndex, TrendAxisType);

					// Replotting resets the view, so the current zoom level is applied again to
					// keep the user's zoomed region.
					if (DTMGraph1.IsZoomEnabled == true)
						GraphHost.Chart.SetViewAtCurrentZoomLevel();

					DTMGraph1.Repaint = true;
				}
				else
				{
					// Relative-time labels are computed against CurrentIndex, so they are rebuilt
					// whenever the index moves, even when the data is not replotted.
					if (TrendAxisType == TrendAxisEnum.RELATIVE_TIME)
					{
						GraphHost.Chart.Repaint=false;
						Xaxis = (DTMChartAxis)GraphHost.Chart.AxisCollection[AxisPositionEnum.X.ToString()];
						ModifyRelativeTimeLabels(Xaxis, DataBlkArray, CurrentIndex, Xaxis.Min, Xaxis.Max);
						GraphHost.Chart.Repaint = true;
					}
				}
				// Without zoom, the scroll controls span the full axis ranges. With zoom, they
				// span the visible view ranges.
				if (DTMGraph1.IsZoomEnabled == false)
				{
					DTMGraph1.PlaceZoomScrollControls(DTMGraph1.AxisCollection[AxisPositionEnum.X.ToString()].Min, DTMGraph1.AxisCollection[AxisPositionEnum.X.ToString()].Max,DTMGraph1.AxisCollection[AxisPositionEnum.Y.ToString()].Min,DTMGraph1.AxisCollection[AxisPositionEnum.Y.ToString()].Max);
				}
				else
				{
					GraphHost.Chart.PlaceZoomScrollControls(DTMGraph1.AxisCollection[AxisPositionEnum.X.ToString()].GetViewMin(), DTMGraph1.AxisCollection[AxisPositionEnum.X.ToString()].GetViewMax(),DTMGraph1.AxisCollection[AxisPositionEnum.Y.ToString()].GetViewMin(),DTMGraph1.AxisCollection[AxisPositionEnum.Y.ToString()].GetViewMax());
				}
				// The cursor is placed on the current block's X position only when the DTM is not
				// online; in the online state it is hidden. Its arrows sit at the top of the
				// visible Y range when zoomed, or at the top of the full range otherwise.
				if (GraphHost.MainDTMObj.GlobalData.DTMState != DTMGlobalData.evviraState.Online)
				{
					double GraphDataSeriesXPosition = GetTrendGraphXDataPnt(DataBlkArray, CurrentIndex, CurrentIndex, TrendAxisType);
					GraphHost.Chart.CursorCollection["X"].X = GraphDataSeriesXPosition;
					if (GraphHost.Chart.IsZoomEnabled == true)
						GraphHost.PlaceCursorArrows(GroupNumberEnum.ONE, GraphHost.Chart.CursorCollection["X"], DTMGraph1.AxisCollection[AxisPositionEnum.Y.ToString()].GetViewMax());
					else
						GraphHost.PlaceCursorArrows(GroupNumberEnum.ONE, GraphHost.Chart.CursorCollection["X"], DTMGraph1.AxisCollection[AxisPositionEnum.Y.ToString()].Max);
				}
				else
				{
					GraphHost.HideCursor();
				}

				GraphHost.PopulateCursorInfoGroupBox((DTMDataBlock)DataBlkArray[CurrentIndex]);
			}
		}

		/// <summary>
		/// Draws the rate of change of level and interface between consecutive data blocks, per
		/// minute of PC time. The steps run in order: compute the points, scale Y around zero, set
		/// up the X axis, draw the zero line, then the two series, then the checkboxes. The cursor
		/// handling matches DrawLevelInterfaceTrend, but cursor info comes from
		/// DisplayCursorInfo_ForVariation.
		/// </summary>
		public void DrawLevelInterface_Variation_Trend(MDIGraphHost GraphHost, ArrayList DataBlkArray, int CurrentIndex, bool IsRefreshReqd, TrendAxisEnum TrendAxisType, bool IsAxisSwitched)
		{
			DTMGraphControl DTMGraph1;
			lock (GraphHost.Chart)
			{
				DTMGraph1 = GraphHost.Chart;
				if (IsRefreshReqd == true)
				{
					DTMGraph1.Repaint = false;
					if (this.LastConfigLengthUnit != GraphHost.ConfigDataObj.Length_Unit_var.DeviceVal)
					{
						this.LastConfigLengthUnit = GraphHost.ConfigDataObj.Length_Unit_var.DeviceVal;
					}
					// One point per data block. GetDataForLevelInterfaceVariationTrend fills these
					// caller-owned arrays in place.
					PointD[] Level_Var_Trend = new PointD[DataBlkArray.Count];
					PointD[] Int_Var_Trend = new PointD[DataBlkArray.Count];
					bool IsLevelVariationAvailable = false;
					bool IsInterfaceVariationAvailable = false;
					GetDataForLevelInterfaceVariationTrend(Level_Var_Trend, Int_Var_Trend, GraphHost, DataBlkArray, CurrentIndex, TrendAxisType, ref IsLevelVariationAvailable, ref IsInterfaceVariationAvailable);

					// Finds the largest and smallest real Y across both available series, skipping
					// Hole points that mark gaps.
					double yMax = Double.MinValue;
					double yMin = Double.MaxValue;
					if(IsLevelVariationAvailable)
					{
						for(int i = 0; i < Level_Var_Trend.Length; i++)
						{
							if(Level_Var_Trend[i].Y != DTMChartDataSeries.Hole)
							{
								if(yMax < Level_Var_Trend[i].Y)
									yMax = Level_Var_Trend[i].Y;

								if(yMin > Level_Var_Trend[i].Y)
									yMin = Level_Var_Trend[i].Y;
							}
						}
					}
					if(IsInterfaceVariationAvailable)
					{
						for(int i = 0; i < Int_Var_Trend.Length; i++)
						{
							if(Int_Var_Trend[i].Y != DTMChartDataSeries.Hole)
							{
								if(yMax < Int_Var_Trend[i].Y)
									yMax = Int_Var_Trend[i].Y;

								if(yMin > Int_Var_Trend[i].Y)
									yMin = Int_Var_Trend[i].Y;
							}
						}
					}

					// The Y axis is made symmetric around zero using the largest absolute value.
					// Example: values -3 and 7 give yDelta 7 and an axis from -7 to 7. With no
					// real points, the default span of ±1000 is kept.
					double yDelta = 1000;
					if(yMax == Double.MinValue && yMin != Double.MaxValue)
					{
						yDelta = Math.Abs(yMin);
					}
					else if(yMax != Double.MinValue && yMin == Double.MaxValue)
					{
						yDelta = Math.Abs(yMax);
					}
					else if(yMax != Double.MinValue && yMin != Double.MaxValue)
					{
						yDelta = Math.Max(Math.Abs(yMax), Math.Abs(yMin));
					}
					// When every rate is 0, yDelta would be 0 and the axis would have no span, so
					// it falls back to 1000.
					if(yDelta <=0)
						yDelta = 1000;
				
					DTMChartAxis YAxis = DTMGraph1.AxisCollection[AxisPositionEnum.Y.ToString()];
					
					SetLengthUnitAxisProperties(YAxis, -yDelta, yDelta, GraphHost.ConfigDataObj.Length_Unit_var);
					// Inserts "/min" before each ']' in the axis title set just above, so a
					// bracketed unit reads as a rate.
					YAxis.Text = YAxis.Text.Replace("]", "/min]");
					YAxis.Precision = 4;
					
					SetAxisRange(YAxis, -yDelta, yDelta);
					 
					// For units "240" and "241", Min and Max are pushed outward to whole multiples
					// of MinLabelInterval. Example: with 15.875 and a range of -20..20,
					// floor(-1.26) = -2 and ceiling(1.26) = 2 give -31.75..31.75.
					if(GraphHost.ConfigDataObj.Length_Unit_var.DeviceVal == "240")
					{
						YAxis.MinLabelInterval = 15.875;
						YAxis.Min = Math.Floor(YAxis.Min / YAxis.MinLabelInterval) * YAxis.MinLabelInterval;
						YAxis.Max = Math.Ceiling(YAxis.Max / YAxis.MinLabelInterval) * YAxis.MinLabelInterval;
					}
					else if(GraphHost.ConfigDataObj.Length_Unit_var.DeviceVal == "241")
					{
						YAxis.MinLabelInterval = 7.9375;
						YAxis.Min = Math.Floor(YAxis.Min / YAxis.MinLabelInterval) * YAxis.MinLabelInterval;
						YAxis.Max = Math.Ceiling(YAxis.Max / YAxis.MinLabelInterval) * YAxis.MinLabelInterval;
					}
				
					// The label step aims at eight intervals across the range, rounded to the axis
					// precision. Example: a span of 63.5 gives 7.9375. A step that rounds to 0
					// falls back to MinLabelInterval.
					double LabelInterval = Math.Round((YAxis.Max - YAxis.Min) / 8, YAxis.Precision);
					if(LabelInterval == 0)
						LabelInterval = YAxis.MinLabelInterval;

					// When the computed step is below MinLabelInterval, labels go at
					// MinLabelInterval and ticks split it. Example: 15.875 / 7.9375 gives 2 ticks,
					// so ticks fall every 7.9375. A zero count or an equal step forces 2 ticks. A
					// larger step puts labels and ticks at that same step.
					double ticksOnAxis = Math.Floor(YAxis.MinLabelInterval / LabelInterval);
					if(ticksOnAxis == 0 || LabelInterval == YAxis.MinLabelInterval)
						ticksOnAxis = 2;

					double TickInterval = YAxis.MinLabelInterval / ticksOnAxis;
					if(LabelInterval <= YAxis.MinLabelInterval)
					{
						YAxis.LabelInterval = YAxis.MinLabelInterval;
						YAxis.TickInterval = TickInterval;
					}
					else
					{
						YAxis.LabelInterval = LabelInterval;
						YAxis.TickInterval = LabelInterval;
					}

					// if length unit configured in mils/in
					if(GraphHost.ConfigDataObj.Length_Unit_var.DeviceVal == "240" ||
						GraphHost.ConfigDataObj.Length_Unit_var.DeviceVal == "241")
					{
						// For "240"/"241", ConvertToLengthUnits leaves the values unchanged, so
						// the axis stays in the raw "mm/10" scale. Each label position is
						// therefore given text converted from "mm/10" into the configured unit.
						YAxis.ClearAllLabels();
						UserDTMConversion ObjUserDTMConversion = (UserDTMConversion) UserDTMConversion.GetUserDTMConversion();
						for(double Value=YAxis.Min; Value<=YAxis.Max; Value+=YAxis.LabelInterval)
						{
							string FormattedVal = ObjUserDTMConversion.ConvertToDisplayUnit(Value.ToString(), "mm/10", 
								GraphHost.ConfigDataObj.Length_Unit_var.DeviceVal , "",
								GraphHost.ConfigDataObj.Length_Unit_var.CustomUnitFactor);
							
							YAxis.AddValueLabel(Value, FormatLengthUnitValue(FormattedVal));
						}
					}
					
					DTMChartAxis XAxis = DTMGraph1.AxisCollection[AxisPositionEnum.X.ToString()];
					SetTrendAxisProperties(DataBlkArray, CurrentIndex, DTMGraph1, XAxis, TrendAxisType);
				
					// A black zero line across the X range marks no change. It is created on first
					// draw from X = 0, and later refreshes replace its points with the current
					// Min..Max span.
					if(DTMGraph1.SeriesCollection["MiddleLine"] == null)
					{						
						PointD[] data = new PointD[]
					{
						new PointD(0, 0), new PointD(XAxis.Max, 0)
					};
						DTMGraph1.DrawSeries("MiddleLine", data, Color.Black, 2, LinePatternEnum.Solid, GroupNumberEnum.ONE, false);
					}
					else
					{
						DTMGraph1.SeriesCollection["MiddleLine"].DataArray = new PointD[]
					{
						new PointD(XAxis.Min, 0), new PointD(XAxis.Max, 0)
					};
					}

                    //level variation
					if(IsLevelVariationAvailable == true)
					{
						// An existing series gets its data replaced rather than being drawn again.
						// When no rate could be computed, the series is removed so stale points do
						// not remain.
						if(DTMGraph1.SeriesCollection["Level Variation"] == null)
						{
							DTMGraph1.DrawSeries("Level Variation", Level_Var_Trend, Color.FromArgb(146, 179, 252), 
                                1, LinePatternEnum.Solid, GroupNumberEnum.ONE, false);
						}
						else
						{
							DTMGraph1.SeriesCollection["Level Variation"].DataArray = Level_Var_Trend;
						}
						if(IsLevelVariationChkBoxSelected == false)
							DTMGraph1.HideGraphs(new string[]{"Level Variation"});
						else
							DTMGraph1.ShowGraphs(new string[]{"Level Variation"});
					}
					else
					{
						if(DTMGraph1.SeriesCollection["Level Variation"] != null)
							DTMGraph1.SeriesCollection.RemoveSeries(DTMGraph1.SeriesCollection["Level Variation"]);
					}

					//Interface variation
					if(IsInterfaceVariationAvailable == true)
					{
						if(DTMGraph1.SeriesCollection["Interface Variation"] == null)
						{
							DTMGraph1.DrawSeries("Interface Variation", Int_Var_Trend, Color.FromArgb(181, 0, 109),
                                1, LinePatternEnum.Solid, GroupNumberEnum.ONE, false);
						}
						else
						{
							DTMGraph1.SeriesCollection["Interface Variation"].DataArray = Int_Var_Trend;
						}
						if(IsInterfaceVariationChkBoxSelected == false)
							DTMGraph1.HideGraphs(new string[]{"Interface Variation"});
						else
							DTMGraph1.ShowGraphs(new string[]{"Interface Variation"});
					}
					else
					{
						if(DTMGraph1.SeriesCollection["Interface Variation"] != null)
							DTMGraph1.SeriesCollection.RemoveSeries(DTMGraph1.SeriesCollection["Interface Variation"]);
					}

					// The first two entries of _ContentArray are cast to CheckBox. They are the
					// level and interface variation checkboxes, in that order.
					UpdateCheckBoxStatus((CheckBox)GraphHost._ContentArray[0], IsLevelVariationAvailable, IsLevelVariationChkBoxSelected);
					UpdateCheckBoxStatus((CheckBox)GraphHost._ContentArray[1], IsInterfaceVariationAvailable, IsInterfaceVariationChkBoxSelected);

					if(DTMGraph1.IsZoomEnabled == true)
						GraphHost.Chart.SetViewAtCurrentZoomLevel();

					DTMGraph1.Repaint = true;
				}
				else
				{
					if(TrendAxisType == TrendAxisEnum.RELATIVE_TIME)
					{
						GraphHost.Chart.Repaint = false;
						DTMChartAxis xaxis = (DTMChartAxis) GraphHost.Chart.AxisCollection[AxisPositionEnum.X.ToString()];
						ModifyRelativeTimeLabels(xaxis, DataBlkArray, CurrentIndex, xaxis.Min, xaxis.Max);
						GraphHost.Chart.Repaint = true;
					}
				}

				if (DTMGraph1.IsZoomEnabled == false)
				{
					DTMGraph1.PlaceZoomScrollControls(DTMGraph1.AxisCollection[AxisPositionEnum.X.ToString()].Min, DTMGraph1.AxisCollection[AxisPositionEnum.X.ToString()].Max,DTMGraph1.AxisCollection[AxisPositionEnum.Y.ToString()].Min,DTMGraph1.AxisCollection[AxisPositionEnum.Y.ToString()].Max);
				}
				else
				{
					GraphHost.Chart.PlaceZoomScrollControls(DTMGraph1.AxisCollection[AxisPositionEnum.X.ToString()].GetViewMin(), DTMGraph1.AxisCollection[AxisPositionEnum.X.ToString()].GetViewMax(),DTMGraph1.AxisCollection[AxisPositionEnum.Y.ToString()].GetViewMin(),DTMGraph1.AxisCollection[AxisPositionEnum.Y.ToString()].GetViewMax());
				}
				
				double GraphSeriesXPos = 0;
				if (GraphHost.MainDTMObj.GlobalData.DTMState != DTMGlobalData.evviraState.Online)
				{					
					GraphSeriesXPos = GetTrendGraphXDataPnt(DataBlkArray, CurrentIndex, CurrentIndex, TrendAxisType);
					GraphHost.Chart.CursorCollection["X"].X = GraphSeriesXPos;
					if (GraphHost.Chart.IsZoomEnabled == true)
						GraphHost.PlaceCursorArrows(GroupNumberEnum.ONE, GraphHost.Chart.CursorCollection["X"], DTMGraph1.AxisCollection[AxisPositionEnum.Y.ToString()].GetViewMax());
					else
                        GraphHost.PlaceCursorArrows(GroupNumberEnum.ONE, GraphHost.Chart.CursorCollection["X"], DTMGraph1.AxisCollection[AxisPositionEnum.Y.ToString()].Max);
				}
				else
				{
					GraphHost.HideCursor();
				}

				// Unlike DrawLevelInterfaceTrend, the cursor labels show the two rates at the
				// current block instead of the block's own values.
				DisplayCursorInfo_ForVariation(GraphHost, DataBlkArray, CurrentIndex, TrendAxisType);
			}
		}
		/// <summary>
		/// Computes the level and interface rates between the block at Currentindex and the one
		/// before it, using the same formula as the chart, and writes them into the two cursor
		/// labels. It shows "NA" in these cases: the first block, missing numeric or computed data,
		/// a measurand that is not available in either block, or zero elapsed time. Layout is
		/// suspended so the text and position changes apply together.
		/// </summary>
		private void DisplayCursorInfo_ForVariation(MDIGraphHost GraphHost, ArrayList DataBlkArray, int Currentindex, TrendAxisEnum TrendAxisType)
		{
			GraphHost.SuspendLayout();
			ListConfigParam LengthUnit_Configdata = GraphHost.ConfigDataObj.Length_Unit_var;
			string TransmitterLengthUnit = string.Empty;
			// For custom unit "242", a non-blank custom name is used as the unit text. A blank
			// name falls back to the name looked up for the device value.
			if(LengthUnit_Configdata.DeviceVal == "242")
			{
				if(LengthUnit_Configdata.CustomUnitName.Trim().Length == 0)
				{
					TransmitterLengthUnit = GlobalHashTable.GetString(GlobalHashTable.GetStringId(LengthUnit_Configdata.TransmitterId, LengthUnit_Configdata.DeviceVal));
				}
				else
				{
					TransmitterLengthUnit = LengthUnit_Configdata.CustomUnitName.Trim();
				}	
			}
			else
			{
				TransmitterLengthUnit=GlobalHashTable.GetString(GlobalHashTable.GetStringId(LengthUnit_Configdata.TransmitterId, LengthUnit_Configdata.DeviceVal));
			}

			UserDTMConversion ObjUserDTMConversion = (UserDTMConversion) UserDTMConversion.GetUserDTMConversion();

			Label CursorInfo_Level_Variation = (Label) GraphHost._CursorInfoArray[(int)MDIGraphHost.TrendCursorInfo.LEVEL_VARIATION];
			Label CursorInfo_Interface_Variation = (Label) GraphHost._CursorInfoArray[(int)MDIGraphHost.TrendCursorInfo.INTERFACE_VARIATION];
			if(Currentindex > 0)
			{
				DTMDataBlock Prev_DataBlk = ((DTMDataBlock)DataBlkArray[Currentindex-1]);
				DTMDataBlock Current_DataBlk = ((DTMDataBlock)DataBlkArray[Currentindex]);
				TDRAnalysisData Prev_TDRAnalysisData = Prev_DataBlk.TDRAnalysisDataObj;
				TDRAnalysisData Current_TDRAnalysisData = Current_DataBlk.TDRAnalysisDataObj;
				TDRComputedData Prev_TDRComputedData = Prev_DataBlk.TDRComputedDataObj;
				TDRComputedData Current_TDRComputedData = Current_DataBlk.TDRComputedDataObj;
				
				string Prev_ApplicationMode = Prev_TDRComputedData != null ? Prev_TDRComputedData.ApplicationMode : null;
				string Prev_ConversionFlag = Prev_TDRComputedData != null ? Prev_TDRComputedData.ConversionFlag : null;
				string Prev_MeasuringMode = Prev_TDRComputedData != null ? Prev_TDRComputedData.MeasuringMode : null;
				string Current_ApplicationMode = Current_TDRComputedData != null ? Current_TDRComputedData.ApplicationMode : null;
				string Current_ConversionFlag = Current_TDRComputedData != null ? Current_TDRComputedData.ConversionFlag : null;
				string Current_MeasuringMode = Current_TDRComputedData != null ? Current_TDRComputedData.MeasuringMode : null;
				// The status of each block comes from its own application, conversion and
				// measuring modes. A null computed-data object passes null for all three.
				MeasurandStatus[] PrevMeasurandStatusArray= GetAvailableMeasurands(Prev_ApplicationMode, Prev_ConversionFlag, Prev_MeasuringMode);
				MeasurandStatus[] CurrentMeasurandStatusArray= GetAvailableMeasurands(Current_ApplicationMode, Current_ConversionFlag, Current_MeasuringMode);
				DateTime Prev_PC_TimeStamp = Prev_DataBlk.PCTimeStamp;
				DateTime Current_PC_TimeStamp = Current_DataBlk.PCTimeStamp;
				// The elapsed time uses PC timestamps, so blocks with identical timestamps give
				// TotalMinutes 0 and show "NA" instead of dividing by zero.
				TimeSpan timespan = Current_PC_TimeStamp - Prev_PC_TimeStamp;
				if(Prev_TDRAnalysisData.NumericData != null && Current_TDRAnalysisData.NumericData != null && Prev_TDRComputedData != null && Current_TDRComputedData != null)
				{
					NumericParameters PrevNumericParameters = Prev_TDRAnalysisData.NumericData;
					NumericParameters CurrentNumericParameters = Current_TDRAnalysisData.NumericData;

					MeasurandStatus PrevMeasurandStatus_Level = PrevMeasurandStatusArray[(int)TDRMeasurands.LEVEL];
					MeasurandStatus PrevMeasurandStatus_Interface = PrevMeasurandStatusArray[(int)TDRMeasurands.INTERFACE_LEVEL];

					MeasurandStatus CurrenMeasurandStatus_Level = CurrentMeasurandStatusArray[(int)TDRMeasurands.LEVEL];
					MeasurandStatus CurrenMeasurandStatus_Interface = CurrentMeasurandStatusArray[(int)TDRMeasurands.INTERFACE_LEVEL];

					if((PrevMeasurandStatus_Level == MeasurandStatus.AVAILABLE) && (CurrenMeasurandStatus_Level == MeasurandStatus.AVAILABLE))
					{
						if(timespan.TotalMinutes != 0)
						{
							// Example: a level going from 1500 to 1800 over 30 seconds gives 300 /
							// 0.5 = 600 per minute. Math.Round rounds halves to even before the
							// cast to int.
							int Value = (int) System.Math.Round((CurrentNumericParameters.Level - PrevNumericParameters.Level) / timespan.TotalMinutes);
							string LengthVal_InLengthUnits = ObjUserDTMConversion.ConvertToDisplayUnit(Value.ToString(), "mm/10",
								LengthUnit_Configdata.DeviceVal, "", LengthUnit_Configdata.CustomUnitFactor, true);
							// For "240"/"241" the value is passed through FormatLengthUnitValue
							// with no unit name appended. Other units get the unit name followed
							// by "/min".
							if(LengthUnit_Configdata.DeviceVal == "240" ||
								LengthUnit_Configdata.DeviceVal == "241")
							{
								CursorInfo_Level_Variation.Text = FormatLengthUnitValue(LengthVal_InLengthUnits) + "/min";
							}
							else
							{
								CursorInfo_Level_Variation.Text = (LengthVal_InLengthUnits + " " + TransmitterLengthUnit + "/min");
							}
						}
						else
						{
							CursorInfo_Level_Variation.Text= "NA";
						}
					}
					else
					{
						CursorInfo_Level_Variation.Text= "NA";
					}

					if((PrevMeasurandStatus_Interface == MeasurandStatus.AVAILABLE) && (CurrenMeasurandStatus_Interface == MeasurandStatus.AVAILABLE))
					{
						if(timespan.TotalMinutes != 0)
						{
							int Value = (int) System.Math.Round((CurrentNumericParameters.InterfaceLevel - PrevNumericParameters.InterfaceLevel) / timespan.TotalMinutes);
							string LengthVal_InLengthUnits = ObjUserDTMConversion.ConvertToDisplayUnit(Value.ToString(), "mm/10",
								LengthUnit_Configdata.DeviceVal, "", LengthUnit_Configdata.CustomUnitFactor, true);
							if(LengthUnit_Configdata.DeviceVal == "240" ||
								LengthUnit_Configdata.DeviceVal == "241")
							{
								CursorInfo_Interface_Variation.Text = FormatLengthUnitValue(LengthVal_InLengthUnits) + "/min";
							}
							else
							{
								CursorInfo_Interface_Variation.Text = (LengthVal_InLengthUnits + " " + TransmitterLengthUnit + "/min");
							}
						}
						else
						{
							CursorInfo_Interface_Variation.Text= "NA";
						}
					}
					else
					{
						CursorInfo_Interface_Variation.Text= "NA";
					}
				}
				else
				{
					CursorInfo_Level_Variation.Text= "NA";
					CursorInfo_Interface_Variation.Text= "NA";
				}
			}
			else
			{
				CursorInfo_Level_Variation.Text= "NA";
				CursorInfo_Interface_Variation.Text= "NA";
			}
			// Right-aligns both labels inside the cursor info group box with a 2-pixel margin,
			// because their width changes with the text.
			CursorInfo_Level_Variation.Left = GraphHost.grpBxCursorInfo.Width - CursorInfo_Level_Variation.Width - 2;
			CursorInfo_Interface_Variation.Left = GraphHost.grpBxCursorInfo.Width - CursorInfo_Interface_Variation.Width - 2;
			GraphHost.ResumeLayout(false);
		}

		/// <summary>
		/// Fills the two caller-supplied arrays, which must hold at least DataBlkArray.Count
		/// points, with one rate per block. The list must not be empty, because block 0 is read
		/// before the loop. Every point gets its X from GetTrendGraphXDataPnt, and block 0 always
		/// gets a rate of 0. The ref flags become true only when at least one real rate is computed
		/// for that series.
		/// </summary>
		private void GetDataForLevelInterfaceVariationTrend(PointD[] Level_Var_Trend, PointD[] Int_Var_Trend, MDIGraphHost GraphHost, ArrayList DataBlkArray, int Currentindex, TrendAxisEnum TrendAxisType, ref bool IsLevelVariationAvailable, ref bool IsInterfaceVariationAvailable)
		{
			IsLevelVariationAvailable = false;
			IsInterfaceVariationAvailable = false;
			TDRComputedData TDRComputedDataObj = ((DTMDataBlock)DataBlkArray[0]).TDRComputedDataObj;
			// The status array is carried across loop passes. It starts from block 0's modes and
			// is recomputed only when a pair of blocks, both with computed data, has any mode that
			// differs.
			MeasurandStatus[] CurrentMeasurandStatusArray = GetAvailableMeasurands(TDRComputedDataObj != null ? TDRComputedDataObj.ApplicationMode : null, 
				TDRComputedDataObj != null ? TDRComputedDataObj.ConversionFlag : null, TDRComputedDataObj != null ? TDRComputedDataObj.MeasuringMode : null);

			UserDTMConversion ObjUserDTMConversion = (UserDTMConversion) UserDTMConversion.GetUserDTMConversion();

			for(int i=0; i<DataBlkArray.Count; i++)
			{
				double data_xPos=GetTrendGraphXDataPnt(DataBlkArray,Currentindex,i,TrendAxisType);

				// The length-unit setting is read on each pass and passed to ConvertToLengthUnits
				// for the Y value.
				ListConfigParam LengthUnit_Configdata = GraphHost.ConfigDataObj.Length_Unit_var;

				Level_Var_Trend[i].X = Int_Var_Trend[i].X = data_xPos;

				if(i==0)
				{
					Level_Var_Trend[i].Y = Int_Var_Trend[i].Y = 0;
				}
				else
				{
					DTMDataBlock Prev_DataBlk = ((DTMDataBlock)DataBlkArray[i-1]);
					DTMDataBlock Current_DataBlk = ((DTMDataBlock)DataBlkArray[i]);
					TDRAnalysisData Prev_TDRAnalysisData = Prev_DataBlk.TDRAnalysisDataObj;
					TDRAnalysisData Current_TDRAnalysisData = Current_DataBlk.TDRAnalysisDataObj;
					TDRComputedData Prev_TDRComputedData = Prev_DataBlk.TDRComputedDataObj;
					TDRComputedData Current_TDRComputedData = Current_DataBlk.TDRComputedDataObj;
				
					string Prev_ApplicationMode = Prev_TDRComputedData != null ? Prev_TDRComputedData.ApplicationMode : null;
					string Prev_ConversionFlag = Prev_TDRComputedData != null ? Prev_TDRComputedData.ConversionFlag : null;
					string Prev_MeasuringMode = Prev_TDRComputedData != null ? Prev_TDRComputedData.MeasuringMode : null;
					string Current_ApplicationMode = Current_TDRComputedData != null ? Current_TDRComputedData.ApplicationMode : null;
					string Current_ConversionFlag = Current_TDRComputedData != null ? Current_TDRComputedData.ConversionFlag : null;
					string Current_MeasuringMode = Current_TDRComputedData != null ? Current_TDRComputedData.MeasuringMode : null;
					
					DateTime Prev_PC_TimeStamp = Prev_DataBlk.PCTimeStamp;
					DateTime Current_PC_TimeStamp = Current_DataBlk.PCTimeStamp;
					TimeSpan timespan = Current_PC_TimeStamp - Prev_PC_TimeStamp;
					if(Prev_TDRAnalysisData.NumericData != null && Current_TDRAnalysisData.NumericData != null && Prev_TDRComputedData != null && Current_TDRComputedData != null)
					{
						NumericParameters PrevNumericParameters = Prev_TDRAnalysisData.NumericData;
						NumericParameters CurrentNumericParameters = Current_TDRAnalysisData.NumericData;

						// These reads happen before any recomputation, so they hold the status as
						// it stood from earlier blocks. After a mode change, the reads below hold
						// the current block's status.
						MeasurandStatus PrevMeasurandStatus_Level = CurrentMeasurandStatusArray[(int)TDRMeasurands.LEVEL];
						MeasurandStatus PrevMeasurandStatus_Interface = CurrentMeasurandStatusArray[(int)TDRMeasurands.INTERFACE_LEVEL];
						if(Prev_ApplicationMode != Current_ApplicationMode || Prev_ConversionFlag != Current_ConversionFlag 
							|| Prev_MeasuringMode != Current_MeasuringMode)
						{
							CurrentMeasurandStatusArray = GetAvailableMeasurands(Current_ApplicationMode, Current_ConversionFlag, Current_MeasuringMode);
						}
					
						MeasurandStatus CurrenMeasurandStatus_Level = CurrentMeasurandStatusArray[(int)TDRMeasurands.LEVEL];
						MeasurandStatus CurrenMeasurandStatus_Interface = CurrentMeasurandStatusArray[(int)TDRMeasurands.INTERFACE_LEVEL];

						if((PrevMeasurandStatus_Level == MeasurandStatus.AVAILABLE) && (CurrenMeasurandStatus_Level == MeasurandStatus.AVAILABLE))
						{
							if(timespan.TotalMinutes != 0)
							{
								// Example: an interface drop of 40 over 2 minutes gives -20, and
								// ConvertToLengthUnits then scales it for the chart.
								IsLevelVariationAvailable = true;
								int Value = (int) System.Math.Round((CurrentNumericParameters.Level - PrevNumericParameters.Level) / timespan.TotalMinutes);
								Level_Var_Trend[i].Y = ConvertToLengthUnits(LengthUnit_Configdata, Value);
							}
							else
							{
								// Setting both X and Y to Hole leaves a gap in the line at this
								// block instead of plotting a point.
								Level_Var_Trend[i].X = Level_Var_Trend[i].Y = DTMChartDataSeries.Hole;
							}
						}
						else
						{
							Level_Var_Trend[i].X = Level_Var_Trend[i].Y = DTMChartDataSeries.Hole;
						}

						if((PrevMeasurandStatus_Interface == MeasurandStatus.AVAILABLE) && (CurrenMeasurandStatus_Interface == MeasurandStatus.AVAILABLE))
						{
							if(timespan.TotalMinutes != 0)
							{
								IsInterfaceVariationAvailable = true;
								int Value = (int) System.Math.Round((CurrentNumericParameters.InterfaceLevel - PrevNumericParameters.InterfaceLevel) / timespan.TotalMinutes);
								Int_Var_Trend[i].Y = ConvertToLengthUnits(LengthUnit_Configdata, Value);
							}
							else
							{
								Int_Var_Trend[i].X = Int_Var_Trend[i].Y = DTMChartDataSeries.Hole;
							}
						}
						else
						{
							Int_Var_Trend[i].X = Int_Var_Trend[i].Y = DTMChartDataSeries.Hole;
						}
					}
					else
					{
						Level_Var_Trend[i].X = Level_Var_Trend[i].Y = DTMChartDataSeries.Hole;
						Int_Var_Trend[i].X = Int_Var_Trend[i].Y = DTMChartDataSeries.Hole;
					}
				}
			}
		}
		#endregion Trends

		#region Common
		#region ConversionFunctions
		/// <summary>
		/// Scales a raw length value by a fixed factor chosen by the unit's device value. Example:
		/// 12345 with "48" gives 123.45. With "242" it is divided by CustomUnitFactor and then by
		/// 10, so 500 with a factor of 2 gives 25. "240" and "241" return the value unchanged, and
		/// any unlisted value divides by 10000 like "45".
		/// </summary>
		public static double ConvertToLengthUnits(BaseConfigParam LengthUnit, double val)
		{
			string TransmitterLengthUnit_DevVal;
			LengthUnit.GetDeviceVal(out TransmitterLengthUnit_DevVal);

			switch(TransmitterLengthUnit_DevVal)
			{
				case "45":
					return val / 10000.0d;


				case "48":
					return val / 100.0d;

				
				case "49":
					return val / 10.0d;


				case "47":
					return val * 0.003937007874015748;


				case "44":
					return val * 0.00032808398950131233;
				

				case "240" :
					return val;
				

				case "241" :
					return val;
				

				case "242" :
					return val / LengthUnit.CustomUnitFactor / 10.0d;
				

				default:
					return val / 10000.0d;
			}
		}

		/// <summary>
		/// Compares the displayed unit text with the localized string for one key. A match divides
		/// by 10; any other text divides by 10000.
		/// </summary>
		public static double ConvertToLengthUnitsForOscilloscope(string LengthUnitDisplay, double val)
		{
			if(LengthUnitDisplay == GlobalHashTable.GetString("PV_1_3804_49"))
				return val / 10.0d;
			else
				return val / 10000.0d;
		}
		#endregion ConversionFunctions
		/// <summary>
		/// Returns the OLE Automation date, whose fractional part is the time of day. For example,
		/// noon adds 0.5.
		/// </summary>
		public static double DateTimeToDouble(DateTime date_time)
		{
			double d = date_time.ToOADate();
			return d;
		}
		/// <summary>
		/// An available measurand enables its checkbox, makes it visible and sets it to the user's
		/// choice. An unavailable one is disabled and unchecked, and its visibility is left as it
		/// is.
		/// </summary>
		private void UpdateCheckBoxStatus(CheckBox ChkBox, bool IsAvailable, bool IsChecked)
		{
			if(IsAvailable == true)
			{
				ChkBox.Enabled = true;
				if (ChkBox.Visible == false)
					ChkBox.Visible = true;
				if(IsChecked == true)
					ChkBox.Checked = true;
				else
					ChkBox.Checked = false;
			}
			else
			{
				ChkBox.Enabled = false;
				ChkBox.Checked = false;
			}
		}
		#endregion Common
	}
}
