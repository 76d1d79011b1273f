/*
 * Draws amplitude trend charts on a graph host's chart, with one point per data block in the
 * supplied array. Each public method follows the same path. It locks the chart. When a refresh is
 * requested, it suspends repainting, fills point arrays through a data helper and sets up the
 * axes. It then creates or updates named series, shows or hides them from selection flags held on
 * the class, removes series whose data is absent, updates the host's checkboxes and restores
 * repainting. Without a refresh, a relative-time axis only has its labels recomputed. Every call
 * then repositions the zoom and scroll controls, places or hides the cursor depending on the
 * online state, and fills the cursor info box for the current block.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using com.obdavio.dtmgen.DTMOm;
using com.obdavio.dtmgen.DTMUtil;
using NS_DTMGraphControl;

namespace SELTEVAN
{
	public partial class GraphUtils
	{
		/// <summary>
		/// Left-pads every string in the array, in place, to the length of the longest one, so the
		/// caller's array holds the result. For example, {"5", "120"} becomes {"  5", "120"}. An
		/// empty array is left unchanged, and every element must be non-null for the length reads
		/// to succeed.
		/// </summary>
		private static void MakeStringLengthsEqual(string[] strList)
		{
			int MaxLength = 0;
			// The first pass only finds the maximum length; padding must wait until every element
			// has been measured.
			for(int i = 0; i < strList.Length; i++)
			{
				if(strList[i].Length > MaxLength)
				{
					MaxLength = strList[i].Length;
				}
			}

			for(int i = 0; i < strList.Length; i++)
			{
				// PadLeft with a width no greater than the string's length returns the same text,
				// so the longest entries come back unchanged.
				strList[i] = strList[i].PadLeft(MaxLength);
			}		
		}

		#region Amplitude And Gain Trend Functions
		/// <summary>
		/// Draws the level, interface and probe-end amplitude trends with their gain trends beside
		/// them. Each trend's amplitude series is drawn at width 1 in group ONE, and its gain
		/// series at width 2 in group TWO, in the same colour. CurrentIndex selects the block used
		/// for the cursor and the info box, so it must be a valid index into DataBlkArray.
		/// </summary>
		public void DrawPulseAmplitudeTrendWithGain(MDIGraphHost GraphHost, ArrayList DataBlkArray, int CurrentIndex, bool IsRefreshReqd, TrendAxisEnum TrendAxisType, bool IsAxisSwitched)
		{
			// Locking on the chart object serializes this redraw with any other code that locks
			// the same chart, so series and axes are not changed halfway through.
			lock(GraphHost.Chart)
			{
				DTMGraphControl chtGraph = GraphHost.Chart;
				if(IsRefreshReqd)
				{
					// Repainting stays off while the axes and series are rebuilt, and is switched
					// back on only after the last series change.
					chtGraph.Repaint = false;

					// Each array gets one slot per data block; GetPulseAmplitudeTrendData fills
					// them, so all six always match DataBlkArray.Count.
					var PointsListLevelAmplitude = new PointD[DataBlkArray.Count];
					var PointsListLevelGain = new PointD[DataBlkArray.Count];
					var PointsListInterfaceAmplitude = new PointD[DataBlkArray.Count];
					var PointsListInterfaceGain = new PointD[DataBlkArray.Count];
					var PointsListProbeEndAmplitude = new PointD[DataBlkArray.Count];
					var PointsListProbeEndtGain = new PointD[DataBlkArray.Count];
					ConfigData ConfigDataObj = GraphHost.ConfigDataObj;
					RangeConfigParam act_main_firm_conf = ConfigDataObj.MainCPU_Active_FirmwareVer_var;
					UserDTMConversion.GetFirmwareVersion(act_main_firm_conf.DeviceVal);
					bool IsLevelAmplitudeTrendPresent = false;
					bool IsInterfaceAmplitudeTrendPresent = false;
					bool IsProbeEndAmplitudeTrendPresent = false;

					// The three presence flags start false and are passed by ref, so a trend the
					// helper does not mark as present is treated as absent below and its series
					// are removed.
					GetPulseAmplitudeTrendData(ConfigDataObj, DataBlkArray, CurrentIndex, PointsListLevelAmplitude, PointsListLevelGain, 
						PointsListInterfaceAmplitude, PointsListInterfaceGain, PointsListProbeEndAmplitude, PointsListProbeEndtGain,
						TrendAxisType, ref IsLevelAmplitudeTrendPresent, ref IsInterfaceAmplitudeTrendPresent, ref IsProbeEndAmplitudeTrendPresent);

					DTMChartAxis Xaxis = chtGraph.AxisCollection["X"];
					DTMChartAxis YAxis = chtGraph.AxisCollection["Y"];
					// The X axis setup depends on TrendAxisType and is delegated; the Y axis gets
					// a fixed amplitude scale below.
					SetTrendAxisProperties(DataBlkArray, CurrentIndex, GraphHost.Chart, Xaxis, TrendAxisType);
					
					YAxis.Precision = 2;
					SetAxisRange(YAxis, -1.25, 1.25);
					YAxis.Text = "[" + GlobalHashTable.GetString("PL_Amplitude") + "(V)]";
					// If SetAxisRange leaves Min and Max at -1.25 and 1.25, the span is 2.5 and
					// 2.5 / 8 = 0.3125, which rounds to 0.31 at precision 2.
					YAxis.TickInterval = Math.Round((YAxis.Max - YAxis.Min) / 8, YAxis.Precision) ;

					//0V line
					if(chtGraph.SeriesCollection["MiddleLine"] == null)
					{
						// The zero line is created on the first draw and only has its points
						// replaced after that. On creation it starts at X = 0; on later refreshes
						// it starts at Xaxis.Min.
						chtGraph.DrawSeries("MiddleLine", new PointD[2] {new PointD(0, 0), 
																				new PointD(Xaxis.Max, 0)}, Color.Black, 2, 
																				LinePatternEnum.Solid, GroupNumberEnum.ONE, false);
					}
					else
					{
						chtGraph.SeriesCollection["MiddleLine"].DataArray = new PointD[2] {new PointD(Xaxis.Min, 0), 
																				new PointD(Xaxis.Max, 0)};
					}

					//Level Amplitude
					if(IsLevelAmplitudeTrendPresent)
					{
						// Series are created only once; later refreshes replace DataArray, so the
						// series object and its drawing settings stay in place.
						if(chtGraph.SeriesCollection["LevelAmplitude"] == null)
						{
							chtGraph.DrawSeries("LevelAmplitude", PointsListLevelAmplitude, Color.FromArgb(146, 179, 252), 1, 
								LinePatternEnum.Solid, GroupNumberEnum.ONE, false);
						}
						else
						{
							chtGraph.SeriesCollection["LevelAmplitude"].DataArray = PointsListLevelAmplitude;
						}

						if(chtGraph.SeriesCollection["LevelGain"] == null)
						{
							chtGraph.DrawSeries("LevelGain", PointsListLevelGain, Color.FromArgb(146, 179, 252), 2, 
								LinePatternEnum.Solid, GroupNumberEnum.TWO, false);
						}
						else
						{
							chtGraph.SeriesCollection["LevelGain"].DataArray = PointsListLevelGain;
						}

						// Both series are kept whether they are shown or hidden, so changing the
						// selection only changes visibility and needs no rebuild.
						if(IsLevelAmplitudeandGainSelected)
						{
							chtGraph.ShowGraphs("LevelAmplitude", "LevelGain");
						}
						else
						{
							chtGraph.HideGraphs("LevelAmplitude", "LevelGain");
						}
					}
					else
					{
						// When the level trend is absent from the data, both of its series are
						// removed, so no series from an earlier refresh stays on the chart.
						if(chtGraph.SeriesCollection["LevelAmplitude"] != null)
						{
							chtGraph.SeriesCollection.RemoveSeries(chtGraph.SeriesCollection["LevelAmplitude"]);
						}
						if(chtGraph.SeriesCollection["LevelGain"] != null)
						{
							chtGraph.SeriesCollection.RemoveSeries(chtGraph.SeriesCollection["LevelGain"]);
						}
					}

					//Interface Amplitude
					if(IsInterfaceAmplitudeTrendPresent)
					{
						if(chtGraph.SeriesCollection["InterfaceAmplitude"] == null)
						{
							chtGraph.DrawSeries("InterfaceAmplitude", PointsListInterfaceAmplitude, Color.FromArgb(181, 0, 109), 1, 
								LinePatternEnum.Solid, GroupNumberEnum.ONE, false);
						}
						else
						{
							chtGraph.SeriesCollection["InterfaceAmplitude"].DataArray = PointsListInterfaceAmplitude;
						}

						if(chtGraph.SeriesCollection["InterfaceGain"] == null)
						{
							chtGraph.DrawSeries("InterfaceGain", PointsListInterfaceGain, Color.FromArgb(181, 0, 109), 2, 
								LinePatternEnum.Solid, GroupNumberEnum.TWO, false);
						}
						else
						{
							chtGraph.SeriesCollection["InterfaceGain"].DataArray = PointsListInterfaceGain;
						}

						if(IsInterfaceAmplitudeandGainSelected)
						{
							chtGraph.ShowGraphs("InterfaceAmplitude", "InterfaceGain");
						}
						else
						{
							chtGraph.HideGraphs("InterfaceAmplitude", "InterfaceGain");
						}
					}
					else
					{
						if(chtGraph.SeriesCollection["InterfaceAmplitude"] != null)
						{
							chtGraph.SeriesCollection.RemoveSeries(chtGraph.SeriesCollection["InterfaceAmplitude"]);
						}
						if(chtGraph.SeriesCollection["InterfaceGain"] != null)
						{
							chtGraph.SeriesCollection.RemoveSeries(chtGraph.SeriesCollection["InterfaceGain"]);
						}
					}

					//ProbeEnd Amplitude
					if(IsProbeEndAmplitudeTrendPresent)
					{
						if(chtGraph.SeriesCollection["ProbeEndAmplitude"] == null)
						{
							chtGraph.DrawSeries("ProbeEndAmplitude", PointsListProbeEndAmplitude, Color.FromArgb(78, 162, 78), 1, 
								LinePatternEnum.Solid, GroupNumberEnum.ONE, false);
						}
						else
						{
							chtGraph.SeriesCollection["ProbeEndAmplitude"].DataArray = PointsListProbeEndAmplitude;
						}

						if(chtGraph.SeriesCollection["ProbeEndGain"] == null)
						{
							chtGraph.DrawSeries("ProbeEndGain", PointsListProbeEndtGain, Color.FromArgb(78, 162, 78), 2, 
								LinePatternEnum.Solid, GroupNumberEnum.TWO, false);
						}
						else
						{
							chtGraph.SeriesCollection["ProbeEndGain"].DataArray = PointsListProbeEndtGain;
						}

						if(IsProbeEndAmplitudeandGainSelected)
						{
							chtGraph.ShowGraphs("ProbeEndAmplitude", "ProbeEndGain");
						}
						else
						{
							chtGraph.HideGraphs("ProbeEndAmplitude", "ProbeEndGain");
						}
					}
					else
					{
						if(chtGraph.SeriesCollection["ProbeEndAmplitude"] != null)
						{
							chtGraph.SeriesCollection.RemoveSeries(chtGraph.SeriesCollection["ProbeEndAmplitude"]);
						}
						if(chtGraph.SeriesCollection["ProbeEndGain"] != null)
						{
							chtGraph.SeriesCollection.RemoveSeries(chtGraph.SeriesCollection["ProbeEndGain"]);
						}
					}

					//Update Check Boxes
					UpdateCheckBoxStatus((CheckBox)GraphHost._ContentArray[0], IsLevelAmplitudeTrendPresent, IsLevelAmplitudeandGainSelected);
					// The checkboxes in _ContentArray slots 0, 1 and 2 belong to the level,
					// interface and probe-end trends. Each receives that trend's presence flag and
					// its selection flag, so the order of the host's content array must match.
					UpdateCheckBoxStatus((CheckBox)GraphHost._ContentArray[1], IsInterfaceAmplitudeTrendPresent, IsInterfaceAmplitudeandGainSelected);
					UpdateCheckBoxStatus((CheckBox)GraphHost._ContentArray[2], IsProbeEndAmplitudeTrendPresent, IsProbeEndAmplitudeandGainSelected);
								
					//Resize the Graph as per available space
					if(chtGraph.IsZoomEnabled)
					{
						// After the axes have been reset, the current zoom level is applied again
						// so a zoomed view survives the refresh.
						GraphHost.Chart.SetViewAtCurrentZoomLevel();
					}

					chtGraph.Repaint = true;
				}
				else if (TrendAxisType == TrendAxisEnum.RELATIVE_TIME)
				{
					// No new data is plotted on this path. Only the relative-time labels are
					// recomputed from CurrentIndex over the axis's existing Min to Max span.
					GraphHost.Chart.Repaint = false;
					var Xaxis = GraphHost.Chart.AxisCollection["X"];
					ModifyRelativeTimeLabels(Xaxis, DataBlkArray, CurrentIndex, Xaxis.Min, Xaxis.Max);
					GraphHost.Chart.Repaint = true;
				}

				// This runs on every call, refresh or not. The zoom and scroll controls use the
				// full axis range when zoom is off and the visible view range when it is on.
				if(!chtGraph.IsZoomEnabled)
				{
					chtGraph.PlaceZoomScrollControls(chtGraph.AxisCollection["X"].Min, chtGraph.AxisCollection["X"].Max, 
						chtGraph.AxisCollection["Y"].Min, chtGraph.AxisCollection["Y"].Max);
				}
				else
				{
					chtGraph.PlaceZoomScrollControls(chtGraph.AxisCollection["X"].GetViewMin(), chtGraph.AxisCollection["X"].GetViewMax(), 
						chtGraph.AxisCollection["Y"].GetViewMin(), chtGraph.AxisCollection["Y"].GetViewMax());
				}

				// The cursor is positioned only when the DTM state is not Online. It is placed at
				// the X value of the block at CurrentIndex, with its arrows at the top of the
				// visible or full Y range.
				if(!(GraphHost.MainDTMObj.GlobalData.DTMState == DTMGlobalData.evviraState.Online))
				{
					double XDataPt = GetTrendGraphXDataPnt(DataBlkArray, CurrentIndex, CurrentIndex, TrendAxisType);
					chtGraph.CursorCollection["X"].X = XDataPt;

					if (chtGraph.IsZoomEnabled)
					{
						GraphHost.PlaceCursorArrows(GroupNumberEnum.ONE, chtGraph.CursorCollection["X"], 
							chtGraph.AxisCollection["Y"].GetViewMax());
					}
					else
					{
						GraphHost.PlaceCursorArrows(GroupNumberEnum.ONE, chtGraph.CursorCollection["X"], 
							chtGraph.AxisCollection["Y"].Max);
					}					
				}
				else
				{
					// In the Online state the cursor is hidden instead of being moved.
					GraphHost.HideCursor();
				}
				// The cast requires every element of DataBlkArray to be a DTMDataBlock. An empty
				// array or an out-of-range CurrentIndex makes the ArrayList indexer throw here.
				GraphHost.PopulateCursorInfoGroupBox((DTMDataBlock)DataBlkArray[CurrentIndex]);
			}
		}

		//Trend graph w/o gain
		public void DrawPulseAmplitudeTrend_WithoutGain(MDIGraphHost GraphHost, ArrayList DataBlkArray, int CurrentIndex, bool IsRefreshReqd, TrendAxisEnum TrendAxisType, bool IsAxisSwitched)
		{
			// Draws the same three trends, but as amplitude divided by gain, with no gain series
			// on the chart. It uses its own selection flags, the _WithoutGainSelected ones, and
			// otherwise shares the lock, axis, cursor and zoom handling of the method above.
			lock(GraphHost.Chart)
			{
				DTMGraphControl chtGraph = GraphHost.Chart;
				if(IsRefreshReqd)
				{
					chtGraph.Repaint = false;
					var PointsListLevelAmplitude = new PointD[DataBlkArray.Count];
					var PointsListLevelGain = new PointD[DataBlkArray.Count];
					var PointsListInterfaceAmplitude = new PointD[DataBlkArray.Count];
					var PointsListInterfaceGain = new PointD[DataBlkArray.Count];
					var PointsListProbeEndAmplitude = new PointD[DataBlkArray.Count];
					var PointsListProbeEndtGain = new PointD[DataBlkArray.Count];
					ConfigData ConfigDataObj = GraphHost.ConfigDataObj;
					// The config object is read only for this call; the arrays and flags below are
					// local to each refresh.
					UserDTMConversion.GetFirmwareVersion(ConfigDataObj.MainCPU_Active_FirmwareVer_var.DeviceVal);
					bool IsLevelAmplitudeTrendPresent = false;
					bool IsInterfaceAmplitudeTrendPresent = false;
					bool IsProbeEndAmplitudeTrendPresent = false;
                    // These flags become true only when at least one point of a trend yields a
                    // valid quotient, and they, rather than the trend flags, decide which series
                    // are drawn.
                    bool LevelGain_isPresent = false, InterfaceGain_isPresent = false, ProbeEndGain_isPresent = false;

					GetPulseAmplitudeTrendData(ConfigDataObj, DataBlkArray, CurrentIndex, PointsListLevelAmplitude, PointsListLevelGain, 
						PointsListInterfaceAmplitude, PointsListInterfaceGain, PointsListProbeEndAmplitude, PointsListProbeEndtGain,
						TrendAxisType, ref IsLevelAmplitudeTrendPresent, ref IsInterfaceAmplitudeTrendPresent, ref IsProbeEndAmplitudeTrendPresent);

					// Each amplitude point is replaced in place by amplitude / gain, for example
					// 0.6 / 2 = 0.3. The gain arrays are only read, never drawn.
					for(int i = 0; i < DataBlkArray.Count; i++)
					{
                        if (IsLevelAmplitudeTrendPresent)
                        {
                            // A point becomes a hole when either value is already a hole or the
                            // gain is 0, so the division never runs with a zero divisor. The hole
                            // then appears as a gap in the series.
                            if (PointsListLevelAmplitude[i].Y == DTMChartDataSeries.Hole || PointsListLevelGain[i].Y == DTMChartDataSeries.Hole || PointsListLevelGain[i].Y == 0)
                            {
                                PointsListLevelAmplitude[i].Y = DTMChartDataSeries.Hole;
                            }
                            else
                            {
                                LevelGain_isPresent = true;
                                // Only Y is changed; X keeps the value the data helper assigned,
                                // so the points stay aligned with the X axis.
                                PointsListLevelAmplitude[i].Y = PointsListLevelAmplitude[i].Y / PointsListLevelGain[i].Y;
                            }
                        }
							


                        if (IsInterfaceAmplitudeTrendPresent)
                        {
                            if (PointsListInterfaceAmplitude[i].Y == DTMChartDataSeries.Hole || PointsListInterfaceGain[i].Y == DTMChartDataSeries.Hole || PointsListInterfaceGain[i].Y == 0)
                            {
                                PointsListInterfaceAmplitude[i].Y = DTMChartDataSeries.Hole;
                            }
                            else
                            {
                                InterfaceGain_isPresent = true;
                                PointsListInterfaceAmplitude[i].Y = PointsListInterfaceAmplitude[i].Y / PointsListInterfaceGain[i].Y;
                            }
                        }


                        if (IsProbeEndAmplitudeTrendPresent)
                        {
                            if (PointsListProbeEndAmplitude[i].Y == DTMChartDataSeries.Hole || PointsListProbeEndtGain[i].Y == DTMChartDataSeries.Hole || PointsListProbeEndtGain[i].Y == 0)
                            {
                                PointsListProbeEndAmplitude[i].Y = DTMChartDataSeries.Hole;
                            }
                            else
                            {
                                ProbeEndGain_isPresent = true;
                                PointsListProbeEndAmplitude[i].Y = PointsListProbeEndAmplitude[i].Y / PointsListProbeEndtGain[i].Y;
                            }
                        }
							
					}

					DTMChartAxis Xaxis = chtGraph.AxisCollection["X"];
					DTMChartAxis YAxis = chtGraph.AxisCollection["Y"];
					SetTrendAxisProperties(DataBlkArray, CurrentIndex, GraphHost.Chart, Xaxis, TrendAxisType);
					
					YAxis.Precision = 2;
					SetAxisRange(YAxis, -1.25, 1.25);
					YAxis.Text = "[" + GlobalHashTable.GetString("PL_Amplitude") + "(V)]";
					YAxis.TickInterval = Math.Round((YAxis.Max - YAxis.Min) / 8, YAxis.Precision) ;

					//0V line
					if(chtGraph.SeriesCollection["MiddleLine"] == null)
					{
						chtGraph.DrawSeries("MiddleLine", new PointD[2] {new PointD(0, 0), 
																				new PointD(Xaxis.Max, 0)}, Color.Black, 2, 
																				LinePatternEnum.Solid, GroupNumberEnum.ONE, false);
					}
					else
					{
						chtGraph.SeriesCollection["MiddleLine"].DataArray = new PointD[2] {new PointD(Xaxis.Min, 0), 
																				new PointD(Xaxis.Max, 0)};
					}

					//Level Amplitude
					if (LevelGain_isPresent)
					{
						if(chtGraph.SeriesCollection["LevelAmplitude"] == null)
						{
							chtGraph.DrawSeries("LevelAmplitude", PointsListLevelAmplitude, Color.FromArgb(146, 179, 252), 1, 
								LinePatternEnum.Solid, GroupNumberEnum.ONE, false);
						}
						else
						{
							chtGraph.SeriesCollection["LevelAmplitude"].DataArray = PointsListLevelAmplitude;
						}

						// Visibility follows the without-gain selection flag, which is separate
						// from the flag used by the with-gain method.
						if(IsLevelAmplitude_WithoutGainSelected)
						{
							chtGraph.ShowGraphs("LevelAmplitude");
						}
						else
						{
							chtGraph.HideGraphs("LevelAmplitude");
						}
					}
					else
					{
						if(chtGraph.SeriesCollection["LevelAmplitude"] != null)
						{
							// Only the amplitude series is removed here, because this method never
							// creates the gain series.
							chtGraph.SeriesCollection.RemoveSeries(chtGraph.SeriesCollection["LevelAmplitude"]);
						}						
					}

					//Interface Amplitude
					if (InterfaceGain_isPresent)
					{
						if(chtGraph.SeriesCollection["InterfaceAmplitude"] == null)
						{
							chtGraph.DrawSeries("InterfaceAmplitude", PointsListInterfaceAmplitude, Color.FromArgb(181, 0, 109), 1, 
								LinePatternEnum.Solid, GroupNumberEnum.ONE, false);
						}
						else
						{
							chtGraph.SeriesCollection["InterfaceAmplitude"].DataArray = PointsListInterfaceAmplitude;
						}
						
						if(IsInterfaceAmplitude_WithoutGainSelected)
						{
							chtGraph.ShowGraphs("InterfaceAmplitude");
						}
						else
						{
							chtGraph.HideGraphs("InterfaceAmplitude");
						}
					}
					else
					{
						if(chtGraph.SeriesCollection["InterfaceAmplitude"] != null)
						{
							chtGraph.SeriesCollection.RemoveSeries(chtGraph.SeriesCollection["InterfaceAmplitude"]);
						}					
					}

					//ProbeEnd Amplitude
					if (ProbeEndGain_isPresent)
					{
						if(chtGraph.SeriesCollection["ProbeEndAmplitude"] == null)
						{
							chtGraph.DrawSeries("ProbeEndAmplitude", PointsListProbeEndAmplitude, Color.FromArgb(78, 162, 78), 1, 
								LinePatternEnum.Solid, GroupNumberEnum.ONE, false);
						}
						else
						{
							chtGraph.SeriesCollection["ProbeEndAmplitude"].DataArray = PointsListProbeEndAmplitude;
						}
						
						if(IsProbeEndAmplitude_WithoutGainSelected)
						{
							chtGraph.ShowGraphs("ProbeEndAmplitude");
						}
						else
						{
							chtGraph.HideGraphs("ProbeEndAmplitude");
						}
					}
					else
					{
						if(chtGraph.SeriesCollection["ProbeEndAmplitude"] != null)
						{
							chtGraph.SeriesCollection.RemoveSeries(chtGraph.SeriesCollection["ProbeEndAmplitude"]);
						}						
					}

					//Update Check Boxes
					UpdateCheckBoxStatus((CheckBox)GraphHost._ContentArray[0], LevelGain_isPresent, IsLevelAmplitude_WithoutGainSelected);
					// Like the level checkbox, the interface and probe-end checkboxes receive the
					// gain presence flags computed in the division loop, not the raw trend flags.
					UpdateCheckBoxStatus((CheckBox)GraphHost._ContentArray[1], InterfaceGain_isPresent, IsInterfaceAmplitude_WithoutGainSelected);
					UpdateCheckBoxStatus((CheckBox)GraphHost._ContentArray[2], ProbeEndGain_isPresent, IsProbeEndAmplitude_WithoutGainSelected);
								
					//Resize the Graph as per available space
					if(chtGraph.IsZoomEnabled)
					{
						// The zoom is applied again after the axis reset, as in the with-gain
						// method.
						GraphHost.Chart.SetViewAtCurrentZoomLevel();
					}

					chtGraph.Repaint = true;
				}
				else if (TrendAxisType == TrendAxisEnum.RELATIVE_TIME)
				{
					// A non-refresh call on a relative-time axis only relabels the X axis within
					// its current span.
					GraphHost.Chart.Repaint = false;
					var Xaxis = GraphHost.Chart.AxisCollection["X"];
					ModifyRelativeTimeLabels(Xaxis, DataBlkArray, CurrentIndex, Xaxis.Min, Xaxis.Max);
					GraphHost.Chart.Repaint = true;
				}

				// The zoom and scroll controls are repositioned on every call, using view limits
				// only when zoom is enabled.
				if(!chtGraph.IsZoomEnabled)
				{
					chtGraph.PlaceZoomScrollControls(chtGraph.AxisCollection["X"].Min, chtGraph.AxisCollection["X"].Max, 
						chtGraph.AxisCollection["Y"].Min, chtGraph.AxisCollection["Y"].Max);
				}
				else
				{
					chtGraph.PlaceZoomScrollControls(chtGraph.AxisCollection["X"].GetViewMin(), chtGraph.AxisCollection["X"].GetViewMax(), 
						chtGraph.AxisCollection["Y"].GetViewMin(), chtGraph.AxisCollection["Y"].GetViewMax());
				}

				// The cursor and its arrows track the block at CurrentIndex only outside the
				// Online state.
				if(!(GraphHost.MainDTMObj.GlobalData.DTMState == DTMGlobalData.evviraState.Online))
				{
					double XDataPt = GetTrendGraphXDataPnt(DataBlkArray, CurrentIndex, CurrentIndex, TrendAxisType);
					chtGraph.CursorCollection["X"].X = XDataPt;

					if (chtGraph.IsZoomEnabled)
					{
						GraphHost.PlaceCursorArrows(GroupNumberEnum.ONE, chtGraph.CursorCollection["X"], 
							chtGraph.AxisCollection["Y"].GetViewMax());
					}
					else
					{
						GraphHost.PlaceCursorArrows(GroupNumberEnum.ONE, chtGraph.CursorCollection["X"], 
							chtGraph.AxisCollection["Y"].Max);
					}
				}
				else
				{
					GraphHost.HideCursor();
				}
				// This requires a DTMDataBlock at a valid CurrentIndex, the same as in the other
				// drawing methods.
				GraphHost.PopulateCursorInfoGroupBox((DTMDataBlock)DataBlkArray[CurrentIndex]);
			}
		}
		#endregion

		#region Emitted And Flanged Amplitude Trend
		/// <summary>
		/// Draws the emitted and flange amplitude trends together with their gain trends, in two
		/// pairs. The emitted pair is always drawn and updated; the flange pair depends on the flag
		/// returned by the data helper.
		/// </summary>
		public void DrawEmitted_FlangeAmplitudeTrendWithGain(MDIGraphHost GraphHost, ArrayList DataBlkArray, int CurrentIndex, bool IsRefreshReqd, TrendAxisEnum TrendAxisType, bool IsAxisSwitched)
		{
			// The chart lock covers the whole redraw, including the cursor and zoom handling after
			// the refresh branch.
			lock(GraphHost.Chart)
			{
				DTMGraphControl chtGraph = GraphHost.Chart;
				if(IsRefreshReqd)
				{
					chtGraph.Repaint = false;
					// The four arrays each hold one point per data block and are filled by
					// GetEmitted_FlangePulseData.
					var PointsListEmittedAmplitude = new PointD[DataBlkArray.Count];
					var PointsListEmittedGain = new PointD[DataBlkArray.Count];
					var PointsListFlangeAmplitude = new PointD[DataBlkArray.Count];
					var PointsListFlangeGain = new PointD[DataBlkArray.Count];
					ConfigData ConfigDataObj = GraphHost.ConfigDataObj;
					RangeConfigParam act_main_firm_conf = ConfigDataObj.MainCPU_Active_FirmwareVer_var;
					UserDTMConversion.GetFirmwareVersion(act_main_firm_conf.DeviceVal);
					bool IsFlangeAmplitudeTrendPresent = false;

					// The helper's return value is the only source of the flange presence flag;
					// the emitted data is not given a flag.
					IsFlangeAmplitudeTrendPresent = GetEmitted_FlangePulseData(DataBlkArray, CurrentIndex, PointsListEmittedAmplitude, 
						PointsListEmittedGain, PointsListFlangeAmplitude, PointsListFlangeGain, TrendAxisType);

					DTMChartAxis Xaxis = chtGraph.AxisCollection["X"];
					DTMChartAxis YAxis = chtGraph.AxisCollection["Y"];
					// The X axis is configured the same way as in the pulse amplitude trends; the
					// Y axis below reuses the same -1.25 to 1.25 scale and tick rule.
					SetTrendAxisProperties(DataBlkArray, CurrentIndex, GraphHost.Chart, Xaxis, TrendAxisType);
					
					YAxis.Precision = 2;
					SetAxisRange(YAxis, -1.25, 1.25);
					YAxis.Text = "[" + GlobalHashTable.GetString("PL_Amplitude") + "(V)]";
					YAxis.TickInterval = Math.Round((YAxis.Max - YAxis.Min) / 8, YAxis.Precision) ;

					//0V line
					if(chtGraph.SeriesCollection["MiddleLine"] == null)
					{
						// The zero line follows the same create-or-update rule as in the other
						// methods: it starts at 0 when created and at Xaxis.Min when updated.
						chtGraph.DrawSeries("MiddleLine", new PointD[2] {new PointD(0, 0), 
																				new PointD(Xaxis.Max, 0)}, Color.Black, 2, 
																				LinePatternEnum.Solid, GroupNumberEnum.ONE, false);
					}
					else
					{
						chtGraph.SeriesCollection["MiddleLine"].DataArray = new PointD[2] {new PointD(Xaxis.Min, 0), 
																				new PointD(Xaxis.Max, 0)};
					}

					//Emitted Amplitude
					if(chtGraph.SeriesCollection["EmittedAmplitude"] == null)
					{
						// The emitted amplitude and gain series are created or updated without a
						// presence check, so they stay on the chart whatever the helper returns.
						chtGraph.DrawSeries("EmittedAmplitude", PointsListEmittedAmplitude, Color.FromArgb(181, 0, 109), 1, 
							LinePatternEnum.Solid, GroupNumberEnum.ONE, false);
					}
					else
					{
						chtGraph.SeriesCollection["EmittedAmplitude"].DataArray = PointsListEmittedAmplitude;
					}

					if(chtGraph.SeriesCollection["EmittedGain"] == null)
					{
						chtGraph.DrawSeries("EmittedGain", PointsListEmittedGain, Color.FromArgb(181, 0, 109), 2, 
							LinePatternEnum.Solid, GroupNumberEnum.TWO, false);
					}
					else
					{
						chtGraph.SeriesCollection["EmittedGain"].DataArray = PointsListEmittedGain;
					}

					// Emitted visibility depends only on its selection flag.
					if(IsEmittedAmplitudeandGainSelected)
					{
						chtGraph.ShowGraphs("EmittedAmplitude", "EmittedGain");
					}
					else
					{
						chtGraph.HideGraphs("EmittedAmplitude", "EmittedGain");
					}

					//Flange Amplitude
					if(IsFlangeAmplitudeTrendPresent)
					{
						// The flange pair is created or updated only when the helper reports
						// flange data; otherwise both flange series are removed below.
						if(chtGraph.SeriesCollection["FlangeAmplitude"] == null)
						{
							chtGraph.DrawSeries("FlangeAmplitude", PointsListFlangeAmplitude, Color.FromArgb(78, 162, 78), 1, 
								LinePatternEnum.Solid, GroupNumberEnum.ONE, false);
						}
						else
						{
							chtGraph.SeriesCollection["FlangeAmplitude"].DataArray = PointsListFlangeAmplitude;
						}

						if(chtGraph.SeriesCollection["FlangeGain"] == null)
						{
							chtGraph.DrawSeries("FlangeGain", PointsListFlangeGain, Color.FromArgb(78, 162, 78), 2, 
								LinePatternEnum.Solid, GroupNumberEnum.TWO, false);
						}
						else
						{
							chtGraph.SeriesCollection["FlangeGain"].DataArray = PointsListFlangeGain;
						}

						if(IsFlangeAmplitudeandGainSelected)
						{
							chtGraph.ShowGraphs("FlangeAmplitude", "FlangeGain");
						}
						else
						{
							chtGraph.HideGraphs("FlangeAmplitude", "FlangeGain");
						}
					}
					else
					{
						// Removing both flange series on absence keeps a flange series from an
						// earlier refresh off the chart.
						if(chtGraph.SeriesCollection["FlangeAmplitude"] != null)
						{
							chtGraph.SeriesCollection.RemoveSeries(chtGraph.SeriesCollection["FlangeAmplitude"]);
						}
						if(chtGraph.SeriesCollection["FlangeGain"] != null)
						{
							chtGraph.SeriesCollection.RemoveSeries(chtGraph.SeriesCollection["FlangeGain"]);
						}
					}

					//Update Check Boxes
					UpdateCheckBoxStatus((CheckBox)GraphHost._ContentArray[0], true, IsEmittedAmplitudeandGainSelected);
					// The emitted checkbox in slot 0 is always passed true as its presence flag,
					// while the flange checkbox in slot 1 follows the helper's result.
					UpdateCheckBoxStatus((CheckBox)GraphHost._ContentArray[1], IsFlangeAmplitudeTrendPresent, IsFlangeAmplitudeandGainSelected);
								
					//Resize the Graph as per available space
					if(chtGraph.IsZoomEnabled)
					{
						// The zoom is applied again after the axis reset so a zoomed view survives
						// the refresh.
						GraphHost.Chart.SetViewAtCurrentZoomLevel();
					}

					chtGraph.Repaint = true;
				}
				else if (TrendAxisType == TrendAxisEnum.RELATIVE_TIME)
				{
					// The non-refresh relative-time path only relabels the X axis, as in the other
					// methods.
					GraphHost.Chart.Repaint = false;
					var Xaxis = GraphHost.Chart.AxisCollection["X"];
					ModifyRelativeTimeLabels(Xaxis, DataBlkArray, CurrentIndex, Xaxis.Min, Xaxis.Max);
					GraphHost.Chart.Repaint = true;
				}

				if(!chtGraph.IsZoomEnabled)
				{
					chtGraph.PlaceZoomScrollControls(chtGraph.AxisCollection["X"].Min, chtGraph.AxisCollection["X"].Max, 
						chtGraph.AxisCollection["Y"].Min, chtGraph.AxisCollection["Y"].Max);
				}
				else
				{
					chtGraph.PlaceZoomScrollControls(chtGraph.AxisCollection["X"].GetViewMin(), chtGraph.AxisCollection["X"].GetViewMax(), 
						chtGraph.AxisCollection["Y"].GetViewMin(), chtGraph.AxisCollection["Y"].GetViewMax());
				}

				// The cursor placement is the same as in the pulse amplitude trends: it is
				// positioned when not Online and hidden when Online.
				if(!(GraphHost.MainDTMObj.GlobalData.DTMState == DTMGlobalData.evviraState.Online))
				{
					double XDataPt = GetTrendGraphXDataPnt(DataBlkArray, CurrentIndex, CurrentIndex, TrendAxisType);
					chtGraph.CursorCollection["X"].X = XDataPt;

					if (chtGraph.IsZoomEnabled)
					{
						GraphHost.PlaceCursorArrows(GroupNumberEnum.ONE, chtGraph.CursorCollection["X"], 
							chtGraph.AxisCollection["Y"].GetViewMax());
					}
					else
					{
						GraphHost.PlaceCursorArrows(GroupNumberEnum.ONE, chtGraph.CursorCollection["X"], 
							chtGraph.AxisCollection["Y"].Max);
					}
				}
				else
				{
					GraphHost.HideCursor();
				}
				// The info box is filled for the block at CurrentIndex on every call, whether or
				// not the chart was refreshed.
				GraphHost.PopulateCursorInfoGroupBox((DTMDataBlock)DataBlkArray[CurrentIndex]);
			}
		}
		#endregion
	}
}
