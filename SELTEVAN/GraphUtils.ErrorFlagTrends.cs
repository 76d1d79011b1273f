/*
 * Turns a list of trended data blocks into chart data for a trend graph: converted level and
 * interface values, the probe end pulse position, and eighteen error/warning flag series with
 * matching Y-axis labels. Each block yields one point per series, with its X value computed per
 * block index and the trend axis type. Both drawing methods lock the chart and turn off repainting
 * while series and axes change, then turn it back on. A named series is created on first use and
 * later only has its data array replaced. When the global state is not Online, the X cursor is
 * placed at the current block; otherwise it is hidden.
 */
namespace SELTEVAN
{
	using System;

	using System.Drawing;
	using System.Collections;
	using com.obdavio.dtmgen.DTMOm;
	using com.obdavio.dtmgen.DTMUtil;
	using System.IO.Ports;
	using NS_DTMGraphControl;

	/// <summary>
	///Routines to support drawing of error/warning flags in the new GUI
	/// </summary>
	public partial class GraphUtils
	{
		/// <summary>
		/// Function to get Level Conversion and Interface Conversion data from DataBlkArray.
		/// Returns the largest converted value found in either of the two series
		/// </summary>
		/// <param name="DataBlkArray"></param>
		/// <param name="CurrentIndex"></param>
		/// <param name="LevelConversionData"></param>
		/// <param name="InterfaceConversionData"></param>
		/// <param name="TrendAxisType"></param>
		/// <param name="DevCustomConvUnit"></param>
		/// <param name="DevVolUnit"></param>
		/// <param name="DevMassUnit"></param>
		/// <param name="IsLevConvDrawn"></param>
		/// <param name="IsIntConvDrawn"></param>
		/// <returns></returns>
		private double GetConversionData(ArrayList DataBlkArray, int CurrentIndex, PointD[] LevelConversionData, 
			PointD[] InterfaceConversionData, TrendAxisEnum TrendAxisType, 
			RangeConfigParam DevCustomConvUnit, ListConfigParam DevVolUnit, ListConfigParam DevMassUnit, ref bool IsLevConvDrawn, ref bool IsIntConvDrawn)
		{
			// Starts from the first block's modes, so the list must not be empty: indexing an
			// empty ArrayList throws ArgumentOutOfRangeException. If that block has no computed
			// data, all three stored modes start as null.
			TDRComputedData FirstComputedData = ((DTMDataBlock)DataBlkArray[0]).TDRComputedDataObj;
			string StoredApplMode = FirstComputedData != null ? FirstComputedData.ApplicationMode : null;
			string StoredConvFlag = FirstComputedData != null ? FirstComputedData.ConversionFlag : null;
			string StoredMsmtMode = FirstComputedData != null ? FirstComputedData.MeasuringMode : null;
			// This availability table is cached and rebuilt only when a block's three modes differ
			// from the stored ones, so a run of blocks with the same modes costs one lookup.
			MeasurandStatus[] availableMsmtStatus = GetAvailableMeasurands(StoredApplMode, StoredConvFlag, StoredMsmtMode);
			// These start at double.MinValue so the first available point always exceeds them. If
			// a series is never available, its maximum stays at double.MinValue.
			double maxValue_LevelConv = double.MinValue;
			double maxValue_IntConv = double.MinValue;
			// Both output arrays are indexed by the block position, so each must have at least
			// DataBlkArray.Count entries.
			for (int i=0; i < DataBlkArray.Count ; i++)
			{
				DTMDataBlock TrendedDataBlk = (DTMDataBlock)DataBlkArray[i];
				TDRAnalysisData TrendedAnalysisData = TrendedDataBlk.TDRAnalysisDataObj;
				TDRComputedData TrendComputedData = TrendedDataBlk.TDRComputedDataObj;
				// Both series use the same X value for a given block, taken from its position
				// relative to CurrentIndex and the axis type.
				double XDataPoint = GetTrendGraphXDataPnt(DataBlkArray,CurrentIndex,i,TrendAxisType);
				UserDTMConversion.GetUserDTMConversion();
				// A block that lacks analysis data, numeric data or computed data is skipped. Its
				// entries in both output arrays are left untouched and it does not count toward
				// the maxima.
				if (TrendedAnalysisData != null && TrendedAnalysisData.NumericData != null && TrendComputedData != null)
				{
					NumericParameters numericData = TrendedAnalysisData.NumericData;
					string ApplMode = TrendComputedData.ApplicationMode;
					string ConversionFlag = TrendComputedData.ConversionFlag;
					string MsmtMode = TrendComputedData.MeasuringMode;
					// C# compares strings here by value, not by reference. A change in any one of
					// the three modes triggers a fresh availability lookup for this block and the
					// blocks after it.
					if (ApplMode != StoredApplMode || ConversionFlag != StoredConvFlag || MsmtMode != StoredMsmtMode)
					{
						StoredApplMode = ApplMode;
						StoredConvFlag = ConversionFlag;
						StoredMsmtMode = MsmtMode;
						availableMsmtStatus = GetAvailableMeasurands(StoredApplMode, StoredConvFlag, StoredMsmtMode);
					}
					// Availability is read by casting the measurand enum to an array index.
					if (availableMsmtStatus[(int)TDRMeasurands.LEVEL_CONVERSION] == MeasurandStatus.AVAILABLE)
					{
						// Set to true whenever a block has level conversion available, and never
						// reset to false here, so the caller's starting value decides the result
						// when no block qualifies.
						IsLevConvDrawn = true;
						LevelConversionData[i].X = XDataPoint;
						// The conversion flag picks the source unit. "0" converts from liter to
						// the device volume unit, "1" from kg to the device mass unit, "3" uses
						// the free-unit path, and "2" uses the same kg-to-mass arguments. Any
						// other flag leaves Y as it was, and that value still counts toward the
						// maximum.
						if (ConversionFlag == "0")    //DTM_CONV - Volume
						{

							LevelConversionData[i].Y = Convert.ToDouble(
								UserDTMConversion.GetUserDTMConversion().ConvertToDisplayUnit(
								numericData.LevelConversion.ToString(),
								"liter", 
								DevVolUnit.DeviceVal, "", 
								DevCustomConvUnit.CustomUnitFactor));
						}
						else if (ConversionFlag == "1")    //DTM_CONV - Mass
						{

							LevelConversionData[i].Y = Convert.ToDouble(
								UserDTMConversion.GetUserDTMConversion().ConvertToDisplayUnit(numericData.LevelConversion.ToString(), 
								"kg", 
								DevMassUnit.DeviceVal, "", 
								DevCustomConvUnit.CustomUnitFactor));
						}
						else if (ConversionFlag == "3")    //DTM_CONV - Free Unit
						{

							// The free-unit case passes an empty source unit and "free unit" as
							// the target.
							LevelConversionData[i].Y = Convert.ToDouble(
								UserDTMConversion.GetUserDTMConversion().ConvertToDisplayUnit(
								numericData.LevelConversion.ToString(), "", "free unit", "", 
								DevCustomConvUnit.CustomUnitFactor));
						}
						else if (ConversionFlag == "2")  //DTM_CONV - Custom unit
						{
							// The custom-unit case passes exactly the same unit arguments as the
							// mass case; only the flag value that selects it differs.
							LevelConversionData[i].Y = Convert.ToDouble(
								UserDTMConversion.GetUserDTMConversion().ConvertToDisplayUnit(
								numericData.LevelConversion.ToString(), 
								"kg", 
								DevMassUnit.DeviceVal, 
								"", 
								DevCustomConvUnit.CustomUnitFactor));
						}
						// The running maximum covers only points whose measurand is available.
						// Hole entries are never compared.
						if (LevelConversionData[i].Y > maxValue_LevelConv)
						{
							maxValue_LevelConv = LevelConversionData[i].Y;
						}
					}
					else
					{
						// A measurand that is not available for this block's modes is written as
						// the chart's Hole value in both X and Y, which leaves a gap in the series
						// instead of a plotted point.
						LevelConversionData[i].X = DTMChartDataSeries.Hole;
						LevelConversionData[i].Y = DTMChartDataSeries.Hole;
					}
					// Interface conversion is handled on its own, with the same flag-to-unit
					// mapping, so in one block it may be available while level conversion is not.
					if (availableMsmtStatus[(int)TDRMeasurands.INTERFACE_CONVERSION] ==
						MeasurandStatus.AVAILABLE)
					{
						// Like the level flag, this ref flag is only ever set to true, never
						// cleared.
						IsIntConvDrawn = true;
						InterfaceConversionData[i].X = XDataPoint;
						if (ConversionFlag =="0")    //DTM_Conv - Volume
						{

							InterfaceConversionData[i].Y = Convert.ToDouble(
								UserDTMConversion.GetUserDTMConversion().ConvertToDisplayUnit(
								numericData.InterfaceConversion.ToString(),
								"liter", 
								DevVolUnit.DeviceVal, "", 
								DevCustomConvUnit.CustomUnitFactor));
						}
						else if (ConversionFlag == "1")    //DTM_CONV - Mass
						{

							InterfaceConversionData[i].Y = Convert.ToDouble(
								UserDTMConversion.GetUserDTMConversion().ConvertToDisplayUnit(
								numericData.InterfaceConversion.ToString(), 
								"kg", 
								DevMassUnit.DeviceVal, "", 
								DevCustomConvUnit.CustomUnitFactor));
						}
						else if (ConversionFlag == "3")    //DTM_CONV - Free Unit
						{

							InterfaceConversionData[i].Y = Convert.ToDouble(
								UserDTMConversion.GetUserDTMConversion().ConvertToDisplayUnit(
								numericData.InterfaceConversion.ToString(), "", "free unit", "", 
								DevCustomConvUnit.CustomUnitFactor));
						}
						else if (ConversionFlag == "2")  //DTM_CONV - Custom unit
						{
							InterfaceConversionData[i].Y = Convert.ToDouble(
								UserDTMConversion.GetUserDTMConversion().ConvertToDisplayUnit(
								numericData.InterfaceConversion.ToString(), 
								"kg", 
								DevMassUnit.DeviceVal, 
								"", 
								DevCustomConvUnit.CustomUnitFactor));

						}
						if (InterfaceConversionData[i].Y > maxValue_IntConv)
						{
							maxValue_IntConv = InterfaceConversionData[i].Y;
						}
					}
					else
					{
						InterfaceConversionData[i].X = DTMChartDataSeries.Hole;
						InterfaceConversionData[i].Y = DTMChartDataSeries.Hole;
					}
				}
			}
			// Returns the larger of the two maxima. For example, a level maximum of 120 with
			// interface never available gives Max(120, double.MinValue) = 120. If neither series
			// is available anywhere, the result is double.MinValue.
			return Math.Max(maxValue_LevelConv,maxValue_IntConv);
		}

		/// <summary>
		/// Function to draw Probe End Pulse Position Trend
		/// </summary>
		/// <param name="GraphHost"></param>
		/// <param name="DataBlkArray"></param>
		/// <param name="CurrentIndx"></param>
		/// <param name="IsRefreshReqd"></param>
		/// <param name="TrendAxisType"></param>
		/// <param name="IsAxisSwitched"></param>
		public void DrawProbeEndPulsePositionTrend(MDIGraphHost GraphHost, 
			ArrayList DataBlkArray, int CurrentIndx, bool IsRefreshReqd, TrendAxisEnum TrendAxisType, bool IsAxisSwitched)
		{
			DTMGraphControl TrendGraph;
			// Locks on the chart instance so that other code locking the same chart cannot change
			// it while the series, axes and cursor are updated.
			lock (GraphHost.Chart)
			{
				TrendGraph = GraphHost.Chart;

				if (IsRefreshReqd)
				{
					// Repaint stays off until all series and axis changes are done, so the chart
					// is not redrawn in a half-updated state.
					TrendGraph.Repaint = false;
					// One point per block, filled in by the helper, which reports whether it
					// produced any probe end data.
					PointD[] ProbeEndPos = new PointD[DataBlkArray.Count];
					bool GotProbeEndPos = GetProbeEndPulsePositionTrendData(DataBlkArray, CurrentIndx, ProbeEndPos, TrendAxisType);

					// The X axis range and labels are set before the series data is assigned, so
					// the new points are placed against the updated axis.
					SetTrendAxisProperties(DataBlkArray, CurrentIndx, GraphHost.Chart, TrendGraph.AxisCollection["X"], TrendAxisType);

					if (GotProbeEndPos)
					{	
						// The series name is the lookup key. The first refresh creates a black
						// solid line in group ONE; later refreshes only swap in the new points.
						// When no data was found, an existing series is removed.
						if (TrendGraph.SeriesCollection["Probe End Pulse Position"] == null)
						{
							TrendGraph.DrawSeries("Probe End Pulse Position", ProbeEndPos, Color.Black, 1, LinePatternEnum.Solid, GroupNumberEnum.ONE, false);
						}
						else
						{
							TrendGraph.SeriesCollection["Probe End Pulse Position"].DataArray = ProbeEndPos;
						}

					}
					else if (TrendGraph.SeriesCollection["Probe End Pulse Position"] != null)
						TrendGraph.SeriesCollection.RemoveSeries(TrendGraph.SeriesCollection["Probe End Pulse Position"]);

					// After the data changes, a zoomed chart has its current zoom level reapplied
					// so the view does not jump back to the full range.
					if (TrendGraph.IsZoomEnabled)
						TrendGraph.SetViewAtCurrentZoomLevel();
					TrendGraph.Repaint = true;
				}
				else if (TrendAxisType == TrendAxisEnum.RELATIVE_TIME)
				{
					// Without a refresh, a relative-time axis still needs new labels, because
					// relative times are measured from the current block, which may have moved.
					GraphHost.Chart.Repaint = false;
					DTMChartAxis Xaxis = GraphHost.Chart.AxisCollection["X"];
					ModifyRelativeTimeLabels(Xaxis, DataBlkArray, CurrentIndx, Xaxis.Min, Xaxis.Max);
					GraphHost.Chart.Repaint = true;
				}

				// The zoom and scroll controls use the full axis ranges when the chart is not
				// zoomed and the visible view ranges when it is.
				if (!TrendGraph.IsZoomEnabled)
					TrendGraph.PlaceZoomScrollControls(TrendGraph.AxisCollection["X"].Min
						, TrendGraph.AxisCollection["X"].Max
						, TrendGraph.AxisCollection["Y"].Min
						, TrendGraph.AxisCollection["Y"].Max);
				else
					TrendGraph.PlaceZoomScrollControls(TrendGraph.AxisCollection["X"].GetViewMin()
						, TrendGraph.AxisCollection["X"].GetViewMax()
						, TrendGraph.AxisCollection["Y"].GetViewMin()
						, TrendGraph.AxisCollection["Y"].GetViewMax());
				// Outside the Online state, the cursor marks the current block: its X value uses
				// CurrentIndx as both the reference and the point index, and the arrows sit at the
				// top of the visible or full Y range.
				if (GraphHost.MainDTMObj.GlobalData.DTMState != DTMGlobalData.evviraState.Online)
				{
					double CursorXDataPnt = GetTrendGraphXDataPnt(DataBlkArray, CurrentIndx, CurrentIndx, TrendAxisType);
					TrendGraph.CursorCollection["X"].X = CursorXDataPnt;
					if (TrendGraph.IsZoomEnabled)
						GraphHost.PlaceCursorArrows(GroupNumberEnum.ONE, TrendGraph.CursorCollection["X"], 
							TrendGraph.AxisCollection["Y"].GetViewMax());
					else
						GraphHost.PlaceCursorArrows(GroupNumberEnum.ONE, TrendGraph.CursorCollection["X"], 
							TrendGraph.AxisCollection["Y"].Max);
				}
				else
				{
					// In the Online state the cursor is hidden rather than moved.
					GraphHost.HideCursor();
				}

				// The info box always shows the current block, so CurrentIndx must be a valid
				// index into the list.
				GraphHost.PopulateCursorInfoGroupBox((DTMDataBlock)DataBlkArray[CurrentIndx]);
			}
		}

		/// <summary>
		/// Returns true when any of five flags is set: measurement-cycle timeout, reference pulse
		/// lost for max count, front end out of order, time base faulty, or five volts faulty. The
		/// block's analysis data and its flag data are dereferenced without a null check.
		/// </summary>
		private bool IsError(DTMDataBlock data_blk)
		{
			TDRAnalysisData TrendedAnalysisData = data_blk.TDRAnalysisDataObj;
			bool TestResult = TrendedAnalysisData.ErrorWarningFlagsData.TimeOutMeasurementCycle 
				|| TrendedAnalysisData.ErrorWarningFlagsData.RefPulseLostForMaxCnt
				|| TrendedAnalysisData.ErrorWarningFlagsData.FrontEndOutOfOrder
				|| TrendedAnalysisData.ErrorWarningFlagsData.TimeBaseFaulty
				|| TrendedAnalysisData.ErrorWarningFlagsData.FiveVoltsFaulty;
			return TestResult;
		}
			/// <summary>
		/// Function to draw the Error/Warning Flags TDR Trend
		/// </summary>
		/// <param name="GraphHost"></param>
		/// <param name="DataBlkArray"></param>
		/// <param name="CurrentIndex"></param>
		/// <param name="IsRefreshReqd"></param>
		/// <param name="TrendAxisType"></param>
		public void DrawError_Warning_Flags_TDR_Trend(MDIGraphHost GraphHost, 
			ArrayList DataBlkArray, int CurrentIndex, bool IsRefreshReqd, TrendAxisEnum TrendAxisType)
		{
			// A null host ends the call before anything is locked or drawn.
			if (GraphHost == null) return;

			DTMGraphControl TrendGraph = GraphHost.Chart;
			// Same chart lock as the probe end method, so the two drawing paths cannot run on one
			// chart at the same time.
			lock (GraphHost.Chart)

			{

				if (IsRefreshReqd)
				{
					TrendGraph.Repaint = false;

					// The Y view window is captured before the series are replaced and restored
					// afterwards, so the user's vertical scroll position survives a refresh.
					DTMChartAxis YAxis = TrendGraph.AxisCollection["Y"];

					double MaxValue = YAxis.GetViewMax();
					double MinValue = YAxis.GetViewMin();

					// All eighteen arrays start as null and are filled by reference in one helper
					// call, in the same order as the series drawn below.
					PointD[] CurrentOutputSaturated = null;
					PointD[] LevelMsmtLost = null;
					PointD[] InterfaceMsmtLost = null;
					PointD[] MsmtLow = null;
					PointD[] LayerMsmtLow = null;
					PointD[] ReferencePulseLow = null;
					PointD[] FlangePulseLost = null;
					PointD[] LevelPulseLost = null;
					PointD[] InterfacePulseLost = null;
					PointD[] ProbeEndPulseLost = null;
					PointD[] LargeParasitePulse = null;
					PointD[] EpsilonROutOfRange = null;
					PointD[] DepositFactorOutOfRange = null;
					PointD[] ElectronicOffsetOutOfrange = null;
					PointD[] SensorHardwareError = null;
					PointD[] TemperatureOutOfRange = null;
					PointD[] TankOverfill = null;
					PointD[] ReferencePulseLost = null;

					GetDataof_Error_Warning_Flags_TDR_Trend(DataBlkArray, CurrentIndex, ref CurrentOutputSaturated,
						ref LevelMsmtLost, ref InterfaceMsmtLost, ref MsmtLow, ref LayerMsmtLow,
						ref ReferencePulseLow, ref FlangePulseLost, ref LevelPulseLost, ref InterfacePulseLost,
						ref ProbeEndPulseLost, ref LargeParasitePulse, ref EpsilonROutOfRange, ref DepositFactorOutOfRange,
						ref ElectronicOffsetOutOfrange, ref SensorHardwareError, ref TemperatureOutOfRange, ref TankOverfill,
						ref ReferencePulseLost,TrendAxisType);

					// The X axis is set up first, and its maximum may then be extended below,
					// before any series is assigned.
					DTMChartAxis X_Axis = GraphHost.Chart.AxisCollection["X"];

					//Setting the X Axis properties
					SetTrendAxisProperties(DataBlkArray, CurrentIndex, GraphHost.Chart, X_Axis, TrendAxisType);

					//This was needed to the plot datapoint for the last database properly
					if (DataBlkArray.Count > 1)
					{
						// With at least two blocks, the X maximum is pushed one step past the last
						// block so the last point is fully plotted. The step is one block number,
						// or the time gap between the last two blocks. For example, a last stamp
						// of 10:00:10 after 10:00:00 moves an absolute maximum to 10:00:20. In
						// relative time a 2.6 s gap adds Math.Round(2.6) = 3 seconds. Other axis
						// types keep their maximum.
						switch (TrendAxisType)
						{
							case TrendAxisEnum.ABSOLUTE_DATABLOCK_NUMBER:
								X_Axis.Max = X_Axis.Max + 1;
								break;
							case TrendAxisEnum.ABSOLUTE_TIME:
								DateTime LastTimeStamp = ((DTMDataBlock)DataBlkArray[DataBlkArray.Count - 1]).PCTimeStamp;
								DateTime SecondLastTimeStamp = ((DTMDataBlock)DataBlkArray[DataBlkArray.Count - 2]).PCTimeStamp;
								TimeSpan DifferenceTimeSpan = LastTimeStamp - SecondLastTimeStamp;
								X_Axis.Max = DateTimeToDouble(LastTimeStamp.Add(DifferenceTimeSpan));
								break;
							case TrendAxisEnum.RELATIVE_TIME:
								LastTimeStamp = ((DTMDataBlock)DataBlkArray[DataBlkArray.Count - 1]).PCTimeStamp;
								SecondLastTimeStamp = ((DTMDataBlock)DataBlkArray[DataBlkArray.Count - 2]).PCTimeStamp;
								DifferenceTimeSpan = LastTimeStamp - SecondLastTimeStamp;
								X_Axis.Max = X_Axis.Max + Math.Round(DifferenceTimeSpan.TotalSeconds);
								break;
						}
					}
					// Each of the eighteen series follows the same rule: it is created under its
					// fixed name on the first refresh and only has its data array replaced
					// afterwards. Most are drawn in orange.
					if (TrendGraph.SeriesCollection["CurrentOutputSaturated"] == null)
					{
						TrendGraph.DrawSeries("CurrentOutputSaturated", CurrentOutputSaturated, Color.FromArgb(255, 146, 0), 1, LinePatternEnum.Solid, GroupNumberEnum.ONE, false);
					}
					else
						TrendGraph.SeriesCollection["CurrentOutputSaturated"].DataArray = CurrentOutputSaturated;

					if (TrendGraph.SeriesCollection["LevelMeasurementLost"] == null)
					{
						TrendGraph.DrawSeries("LevelMeasurementLost", LevelMsmtLost, Color.FromArgb(255, 146, 0), 1, LinePatternEnum.Solid, GroupNumberEnum.ONE, false);
					}
					else
						TrendGraph.SeriesCollection["LevelMeasurementLost"].DataArray = LevelMsmtLost;

					if (TrendGraph.SeriesCollection["InterfaceMeasurementLost"] == null)
					{
						TrendGraph.DrawSeries("InterfaceMeasurementLost", InterfaceMsmtLost, Color.FromArgb(255, 146, 0), 1, LinePatternEnum.Solid, GroupNumberEnum.ONE, false);
					}
					else
						TrendGraph.SeriesCollection["InterfaceMeasurementLost"].DataArray = InterfaceMsmtLost;

					if (TrendGraph.SeriesCollection["MeasurementLow"] == null)
					{
						// The measurement-low series is drawn in green, unlike the orange warning
						// series around it.
						TrendGraph.DrawSeries("MeasurementLow", MsmtLow, Color.FromArgb(0, 255, 0), 1, LinePatternEnum.Solid, GroupNumberEnum.ONE, false);
					}
					else
						TrendGraph.SeriesCollection["MeasurementLow"].DataArray = MsmtLow;

					if (TrendGraph.SeriesCollection["LayerMeasurementLow"] == null)
					{
						TrendGraph.DrawSeries("LayerMeasurementLow", LayerMsmtLow, Color.FromArgb(255, 146, 0), 1, LinePatternEnum.Solid, GroupNumberEnum.ONE, false);
					}
					else
						TrendGraph.SeriesCollection["LayerMeasurementLow"].DataArray = LayerMsmtLow;

					if (TrendGraph.SeriesCollection["ReferencePulseLow"] == null)
					{
						TrendGraph.DrawSeries("ReferencePulseLow", ReferencePulseLow, Color.FromArgb(255, 146, 0), 1, LinePatternEnum.Solid, GroupNumberEnum.ONE, false);
					}
					else
						TrendGraph.SeriesCollection["ReferencePulseLow"].DataArray = ReferencePulseLow;

					if (TrendGraph.SeriesCollection["FlangePulseLost"] == null)
					{
						TrendGraph.DrawSeries("FlangePulseLost", FlangePulseLost, Color.FromArgb(255, 146, 0), 1, LinePatternEnum.Solid, GroupNumberEnum.ONE, false);
					}
					else
						TrendGraph.SeriesCollection["FlangePulseLost"].DataArray = FlangePulseLost;

					if (TrendGraph.SeriesCollection["LevelPulseLost"] == null)
					{
						TrendGraph.DrawSeries("LevelPulseLost", LevelPulseLost, Color.FromArgb(255, 146, 0), 1, LinePatternEnum.Solid, GroupNumberEnum.ONE, false);
					}
					else
						TrendGraph.SeriesCollection["LevelPulseLost"].DataArray = LevelPulseLost;

					if (TrendGraph.SeriesCollection["InterfacePulseLost"] == null)
					{
						TrendGraph.DrawSeries("InterfacePulseLost", InterfacePulseLost, Color.FromArgb(255, 146, 0), 1, LinePatternEnum.Solid, GroupNumberEnum.ONE, false);
					}
					else
						TrendGraph.SeriesCollection["InterfacePulseLost"].DataArray = InterfacePulseLost;

					if (TrendGraph.SeriesCollection["ProbeEndPulseLost"] == null)
					{
						TrendGraph.DrawSeries("ProbeEndPulseLost", ProbeEndPulseLost, Color.FromArgb(255, 146, 0), 1, LinePatternEnum.Solid, GroupNumberEnum.ONE, false);
					}
					else
						TrendGraph.SeriesCollection["ProbeEndPulseLost"].DataArray = ProbeEndPulseLost;

					if (TrendGraph.SeriesCollection["LargeParasitePulse"] == null)
					{
						TrendGraph.DrawSeries("LargeParasitePulse", LargeParasitePulse, Color.FromArgb(255, 146, 0), 1, LinePatternEnum.Solid, GroupNumberEnum.ONE, false);
					}
					else
						TrendGraph.SeriesCollection["LargeParasitePulse"].DataArray = LargeParasitePulse;

					if (TrendGraph.SeriesCollection["EpsilonROutOfRange"] == null)
					{
						TrendGraph.DrawSeries("EpsilonROutOfRange", EpsilonROutOfRange, Color.FromArgb(255, 146, 0), 1, LinePatternEnum.Solid, GroupNumberEnum.ONE, false);
					}
					else
						TrendGraph.SeriesCollection["EpsilonROutOfRange"].DataArray = EpsilonROutOfRange;

					if (TrendGraph.SeriesCollection["DepositFactorOutOfRange"] == null)
					{
						TrendGraph.DrawSeries("DepositFactorOutOfRange", DepositFactorOutOfRange, Color.FromArgb(255, 146, 0), 1, LinePatternEnum.Solid, GroupNumberEnum.ONE, false);
					}
					else
						TrendGraph.SeriesCollection["DepositFactorOutOfRange"].DataArray = DepositFactorOutOfRange;

					if (TrendGraph.SeriesCollection["ElectronicOffsetOutOfrange"] == null)
					{
						TrendGraph.DrawSeries("ElectronicOffsetOutOfrange", ElectronicOffsetOutOfrange, Color.FromArgb(255, 146, 0), 1, LinePatternEnum.Solid, GroupNumberEnum.ONE, false);
					}
					else
						TrendGraph.SeriesCollection["ElectronicOffsetOutOfrange"].DataArray = ElectronicOffsetOutOfrange;

					if (TrendGraph.SeriesCollection["SensorHardwareError"] == null)
					{
						// The sensor hardware error series is drawn in red, as is the reference
						// pulse lost series further down.
						TrendGraph.DrawSeries("SensorHardwareError", SensorHardwareError, Color.FromArgb(255, 0, 0), 1, LinePatternEnum.Solid, GroupNumberEnum.ONE, false);
					}
					else
						TrendGraph.SeriesCollection["SensorHardwareError"].DataArray = SensorHardwareError;

					if (TrendGraph.SeriesCollection["TemperatureOutOfRange"] == null)
					{
						TrendGraph.DrawSeries("TemperatureOutOfRange", TemperatureOutOfRange, Color.FromArgb(255, 146, 0), 1, LinePatternEnum.Solid, GroupNumberEnum.ONE, false);
					}
					else
						TrendGraph.SeriesCollection["TemperatureOutOfRange"].DataArray = TemperatureOutOfRange;

					if (TrendGraph.SeriesCollection["TankOverfill"] == null)
					{
						TrendGraph.DrawSeries("TankOverfill", TankOverfill, Color.FromArgb(255, 146, 0), 1, LinePatternEnum.Solid, GroupNumberEnum.ONE, false);
					}
					else
						TrendGraph.SeriesCollection["TankOverfill"].DataArray = TankOverfill;

					if (TrendGraph.SeriesCollection["ReferencePulseLost"] == null)
					{
						TrendGraph.DrawSeries("ReferencePulseLost", ReferencePulseLost, Color.FromArgb(255, 0, 0), 1, LinePatternEnum.Solid, GroupNumberEnum.ONE, false);
					}
					else
						TrendGraph.SeriesCollection["ReferencePulseLost"].DataArray = ReferencePulseLost;

					// Restores the captured view window, passing its start and its size. For
					// example, a view from 0 to 20 becomes SetViewSize(0, 20).
					TrendGraph.AxisCollection["Y"].SetViewSize(MinValue, (MaxValue - MinValue));
					// The flag scrollbar is placed first, and then its scroll handler is called
					// directly so the chart view matches the scrollbar position.
					GraphHost.PlaceEWFScrollBar();
					GraphHost.On_EWFScrollBar_Scroll();


					TrendGraph.Repaint = true;
				}
				else if (TrendAxisType == TrendAxisEnum.RELATIVE_TIME)
				{
					// As in the probe end method, a call without a refresh only relabels a
					// relative-time X axis for the current block.
					GraphHost.Chart.Repaint = false;
					DTMChartAxis Xaxis = GraphHost.Chart.AxisCollection["X"];
					ModifyRelativeTimeLabels(Xaxis, DataBlkArray, CurrentIndex, Xaxis.Min, Xaxis.Max);
					GraphHost.Chart.Repaint = true;
				}

				//Modifying the labels of the Y_Axis to render the required flag states
				UpdateLabelsForErrorWarningFlags((DTMDataBlock)DataBlkArray[CurrentIndex], TrendGraph.AxisCollection["Y"]);

				// The flag labels are rewritten for the current block on every call, with or
				// without a refresh. Outside Online the cursor is then placed at the current
				// block, with its arrows always at the top of the visible Y range.
				if (GraphHost.MainDTMObj.GlobalData.DTMState != DTMGlobalData.evviraState.Online)
				{
					double CursorXDataPnt = GetTrendGraphXDataPnt(DataBlkArray, CurrentIndex, CurrentIndex, TrendAxisType);
					TrendGraph.CursorCollection["X"].X = CursorXDataPnt;
					GraphHost.PlaceCursorArrows(GroupNumberEnum.ONE, TrendGraph.CursorCollection["X"], TrendGraph.AxisCollection["Y"].GetViewMax());
				}
				else
				{
					GraphHost.HideCursor();
				}
			}
		}


		/// <summary>
		/// This will help the modify the Value Axis labels for the Error Warning flags
		/// </summary>
		/// <param name="DataBlk"></param>
		/// <param name="Y_Axis"></param>
		public static void UpdateLabelsForErrorWarningFlags(DTMDataBlock DataBlk, DTMChartAxis Y_Axis)
		{
			// The order of these names fixes the Y positions: the name at index k is labeled at Y
			// value 2*(k+1). For example, index 14 (sensor hardware error) goes to 30.
			string[] FlagNames=new string[]
				{
					GlobalHashTable.GetString("CURRENT_OUTPUT_SATURATED"),  //2
					GlobalHashTable.GetString("LEVEL_MSMT_LOST"),           //4
					GlobalHashTable.GetString("INT_MSMT_LOST"),             //6
					GlobalHashTable.GetString("MSMT_LOW"),                  //8
					GlobalHashTable.GetString("LAYER_MSMT_LOW"),            //10
					GlobalHashTable.GetString("REF_PULSE_LOW"),             //12
					GlobalHashTable.GetString("FLANGE_PULSE_LOST"),         //14
					GlobalHashTable.GetString("LEVEL_PULSE_LOST"),          //16
					GlobalHashTable.GetString("INT_PULSE_LOST"),            //18
					GlobalHashTable.GetString("PROBE_END_PULSE_LOST"),      //20
					GlobalHashTable.GetString("LARGE_PARASITE_PULSE"),      //22
					GlobalHashTable.GetString("EPSILON_R_OUT_OF_RANGE"),    //24
					GlobalHashTable.GetString("DEP_FACTOR_OUT_OF_RANGE"),   //26
					GlobalHashTable.GetString("ELEC_OFFSET_OUT_OF_RANGE"),  //28
					GlobalHashTable.GetString("SENSOR_HARDWARE_ERROR"),     //30
					GlobalHashTable.GetString("TEMP_OUT_OF_RANGE"),         //32
					GlobalHashTable.GetString("TANK_OVERFILL"),             //34
					GlobalHashTable.GetString("REF_PULSE_LOST")             //36
				};
			// Strings cannot be changed in place, so any padding this call applies must replace
			// the array's elements, and the labels below use those entries.
			MakeStringLengthsEqual(FlagNames);
			string FlagStatus=string.Empty;
			// The "on" text gets a leading space and the "off" text does not, so the two states
			// are laid out differently after the colon.
			string FlagOn = " " + GlobalHashTable.GetString("FLAG_ON");
			string FlagOff = GlobalHashTable.GetString("FLAG_OFF");
			// When the block has no flag data, every one of the eighteen labels shows "NA" and the
			// method returns early. The block's analysis data itself must still be non-null.
			if (DataBlk.TDRAnalysisDataObj.ErrorWarningFlagsData == null)
			{
				Y_Axis.ModifyValueLabel(2, FlagNames[0] + ": NA");
				Y_Axis.ModifyValueLabel(4, FlagNames[1] + ": NA");
				Y_Axis.ModifyValueLabel(6, FlagNames[2] + ": NA");
				Y_Axis.ModifyValueLabel(8, FlagNames[3] + ": NA");
				Y_Axis.ModifyValueLabel(10, FlagNames[4] + ": NA");
				Y_Axis.ModifyValueLabel(12, FlagNames[5] + ": NA");
				Y_Axis.ModifyValueLabel(14, FlagNames[6] + ": NA");
				Y_Axis.ModifyValueLabel(16, FlagNames[7] + ": NA");
				Y_Axis.ModifyValueLabel(18, FlagNames[8] + ": NA");
				Y_Axis.ModifyValueLabel(20, FlagNames[9] + ": NA");
				Y_Axis.ModifyValueLabel(22, FlagNames[10] + ": NA");
				Y_Axis.ModifyValueLabel(24, FlagNames[11] + ": NA");
				Y_Axis.ModifyValueLabel(26, FlagNames[12] + ": NA");
				Y_Axis.ModifyValueLabel(28, FlagNames[13] + ": NA");
				Y_Axis.ModifyValueLabel(30, FlagNames[14] + ": NA");
				Y_Axis.ModifyValueLabel(32, FlagNames[15] + ": NA");
				Y_Axis.ModifyValueLabel(34, FlagNames[16] + ": NA");
				Y_Axis.ModifyValueLabel(36, FlagNames[17] + ": NA");
				return;
			}
			// Current Output Saturated Trend
			if (DataBlk.TDRAnalysisDataObj.ErrorWarningFlagsData.Com1UpperCurrentSaturated ||
				DataBlk.TDRAnalysisDataObj.ErrorWarningFlagsData.Com2UpperCurrentSaturated ||
				DataBlk.TDRAnalysisDataObj.ErrorWarningFlagsData.Com1LowerCurrentSaturated ||
				DataBlk.TDRAnalysisDataObj.ErrorWarningFlagsData.Com2LowerCurrentSaturated)
			{
				// One label covers four flags: it shows "on" if either Com channel is saturated at
				// its upper or lower current limit.
				FlagStatus = FlagOn;
			}
			else
			{
				FlagStatus = FlagOff;
			}

			Y_Axis.ModifyValueLabel(2, FlagNames[0] + ": " + FlagStatus);
            
			// Level Msmt Lost
			if (DataBlk.TDRAnalysisDataObj.ErrorWarningFlagsData.LevelMeasurementLost)
			{
				// Each label below takes its status only from the flags tested for it; FlagStatus
				// is overwritten every time and nothing carries over from one label to the next.
				FlagStatus = FlagOn;
			}
			else
			{
				FlagStatus = FlagOff;
			}

			Y_Axis.ModifyValueLabel(4, FlagNames[1] + ": " + FlagStatus);
            
			// Interface Msmt Lost

			if (DataBlk.TDRAnalysisDataObj.ErrorWarningFlagsData.InterfaceMeasurementLost)
			{
				FlagStatus = FlagOn;
			}
			else
			{
				FlagStatus = FlagOff;
			}
			Y_Axis.ModifyValueLabel(6, FlagNames[2] + ": " + FlagStatus);
            
			// Msmt Low
			if (DataBlk.TDRAnalysisDataObj.ErrorWarningFlagsData.LevelMeasurementLow ||
				DataBlk.TDRAnalysisDataObj.ErrorWarningFlagsData.InterfaceMeasurementLow)
			{
				// The shared measurement-low label is "on" when either the level or the interface
				// measurement is low.
				FlagStatus = FlagOn;
			}
			else
			{
				FlagStatus = FlagOff;
			}
			Y_Axis.ModifyValueLabel(8, FlagNames[3] + ": " + FlagStatus);
            
			// Layer Msmt Low
			if (DataBlk.TDRAnalysisDataObj.ErrorWarningFlagsData.LayerMeasurementLow)
			{
				FlagStatus = FlagOn;
			}
			else
			{
				FlagStatus = FlagOff;
			}
			Y_Axis.ModifyValueLabel(10, FlagNames[4] + ": " + FlagStatus);
            

			// Reference Pulse Low
			if (DataBlk.TDRAnalysisDataObj.ErrorWarningFlagsData.ReferencePulseLow)
			{
				FlagStatus = FlagOn;
			}
			else
			{
				FlagStatus = FlagOff;
			}
			Y_Axis.ModifyValueLabel(12, FlagNames[5] + ": " + FlagStatus);
            

			// Flange Pulse Lost
			if (DataBlk.TDRAnalysisDataObj.ErrorWarningFlagsData.FlangePulseLost)
			{
				FlagStatus = FlagOn;
			}
			else
			{
				FlagStatus = FlagOff;
			}
			Y_Axis.ModifyValueLabel(14, FlagNames[6] + ": " + FlagStatus);
            
			// Level Pulse Lost
			if (DataBlk.TDRAnalysisDataObj.ErrorWarningFlagsData.LevelPulseLost)
			{
				FlagStatus = FlagOn;
			}
			else
			{
				FlagStatus = FlagOff;
			}
			Y_Axis.ModifyValueLabel(16, FlagNames[7] + ": " + FlagStatus);
            
			// Interface Pulse Lost
			if (DataBlk.TDRAnalysisDataObj.ErrorWarningFlagsData.InterfacePulseLost)
			{
				FlagStatus = FlagOn;
			}
			else
			{
				FlagStatus = FlagOff;
			}
			Y_Axis.ModifyValueLabel(18, FlagNames[8] + ": " + FlagStatus);
            
			// Probe End Pulse Lost
			if (DataBlk.TDRAnalysisDataObj.ErrorWarningFlagsData.ProbeEndPulseLost)
			{
				FlagStatus = FlagOn;
			}
			else
			{
				FlagStatus = FlagOff;
			}
			Y_Axis.ModifyValueLabel(20, FlagNames[9] + ": " + FlagStatus);
            

			// Large Parasite Pulse
			if (DataBlk.TDRAnalysisDataObj.ErrorWarningFlagsData.LargeParasitePulseFoundNearFlange ||
				DataBlk.TDRAnalysisDataObj.ErrorWarningFlagsData.LargeParasitePulseFound)
			{
				// The parasite-pulse label combines the near-flange flag with the general
				// large-parasite-pulse flag.
				FlagStatus = FlagOn;
			}
			else
			{
				FlagStatus = FlagOff;
			}
			Y_Axis.ModifyValueLabel(22, FlagNames[10] + ": " + FlagStatus);
            
			// Dilectric Constant Out of Range
			if (DataBlk.TDRAnalysisDataObj.ErrorWarningFlagsData.EpsilonROutOfRange)
			{
				FlagStatus = FlagOn;
			}
			else
			{
				FlagStatus = FlagOff;
			}
			Y_Axis.ModifyValueLabel(24, FlagNames[11] + ": " + FlagStatus);
            
			// Deposit Factor Out of Range
			if (DataBlk.TDRAnalysisDataObj.ErrorWarningFlagsData.DepositFactorOutOfRange)
			{
				FlagStatus = FlagOn;
			}
			else
			{
				FlagStatus = FlagOff;
			}
			Y_Axis.ModifyValueLabel(26, FlagNames[12] + ": " + FlagStatus);
            
			// Electronic Offset Out of Range
			if (DataBlk.TDRAnalysisDataObj.ErrorWarningFlagsData.ElectronicOffsetOutOfrange)
			{
				FlagStatus = FlagOn;
			}
			else
			{
				FlagStatus = FlagOff;
			}

			Y_Axis.ModifyValueLabel(28, FlagNames[13] + ": " + FlagStatus);
            

			// Sensor Hardware Error
			if (DataBlk.TDRAnalysisDataObj.ErrorWarningFlagsData.TimeOutMeasurementCycle ||
				DataBlk.TDRAnalysisDataObj.ErrorWarningFlagsData.FrontEndOutOfOrder ||
				DataBlk.TDRAnalysisDataObj.ErrorWarningFlagsData.TimeBaseFaulty ||
				DataBlk.TDRAnalysisDataObj.ErrorWarningFlagsData.FiveVoltsFaulty)
			{
				// The sensor hardware label uses four of the five flags that IsError tests.
				// Reference pulse lost for max count is shown under the reference pulse lost label
				// instead.
				FlagStatus = FlagOn;
			}
			else
			{
				FlagStatus = FlagOff;
			}
			Y_Axis.ModifyValueLabel(30, FlagNames[14] + ": " + FlagStatus);
            
			// Temperature Out of Range
			if (DataBlk.TDRAnalysisDataObj.ErrorWarningFlagsData.TemperatureOutOfRange)
			{
				FlagStatus = FlagOn;
			}
			else
			{
				FlagStatus = FlagOff;
			}
			Y_Axis.ModifyValueLabel(32, FlagNames[15] + ": " + FlagStatus);
            
			// Tank Overfill
			if (DataBlk.TDRAnalysisDataObj.ErrorWarningFlagsData.TankOverfill ||
				DataBlk.TDRAnalysisDataObj.ErrorWarningFlagsData.LevelMeasurementHigh ||
				DataBlk.TDRAnalysisDataObj.ErrorWarningFlagsData.InterfaceMeasurementHigh)
			{
				// The tank overfill label is also "on" when the level or the interface measurement
				// is flagged high.
				FlagStatus = FlagOn;
			}
			else
			{
				FlagStatus = FlagOff;
			}
			Y_Axis.ModifyValueLabel(34, FlagNames[16] + ": " + FlagStatus);
            
			// Reference Pulse Lost
			if (DataBlk.TDRAnalysisDataObj.ErrorWarningFlagsData.ReferencePulseLost ||
				DataBlk.TDRAnalysisDataObj.ErrorWarningFlagsData.RefPulseLostForMaxCnt)
			{
				// The last label, at Y value 36, is "on" when the reference pulse is lost or lost
				// for the max count.
				FlagStatus = FlagOn;
			}
			else
			{
				FlagStatus = FlagOff;
			}
			Y_Axis.ModifyValueLabel(36, FlagNames[17] + ": " + FlagStatus);
            
		}

	}

}
