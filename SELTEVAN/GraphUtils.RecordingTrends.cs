/*
 * Draws trend graphs over a list of recorded data blocks on a chart: emitted and flange amplitude
 * ratios, elapsed recording time, the interval between blocks, and dielectric constant with
 * calculation-method bands. Each Draw method locks the chart. When a refresh is requested, it
 * builds PointD arrays from the blocks through helper methods, sets the axes, and creates or
 * updates named series; otherwise it only relabels a relative-time X axis. Every Draw method then
 * places the zoom scroll controls, places or hides the crosshair cursor by online state, and fills
 * the cursor info box for the block at CurrentIndex. The time and interval trends store their
 * chosen unit in GraphHost.Rec_Interval_Freq, which PopulateRecIntervalCursorInfoBox reads back so
 * the cursor text matches the axis unit.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Timers;
using System.Data;
using System.Windows.Forms;
using System.Text;
using System.Data.OleDb;
using System.Linq;

using com.obdavio.dtmgen.CyclicRefresh;
using com.obdavio.dtmgen.DTMUtil;

using NS_DTMGraphControl;



namespace SELTEVAN
{
    /// <summary>
    /// Provides the methods & properties for drawing graphs.
    /// </summary>

    public partial class GraphUtils
    {
        /// <summary>
        /// Plots, per block, the emitted pulse amplitude divided by the TDR amplitude without gain,
        /// and the flange pulse amplitude divided by the flange amplitude without gain. Each series
        /// is shown or hidden by its selection flag, and removed when no block yields a valid
        /// ratio.
        /// </summary>
        public void DrawEmitted_FlangeAmplitudeTrend_WithoutGain(MDIGraphHost GraphHost, ArrayList DataBlkArray, Int32 CurrentIndex, bool IsRefreshReqd, TrendAxisEnum TrendAxisType, bool IsAxisSwitched)
        {
            DTMGraphControl DTMChart = GraphHost.Chart;
            // Locking on the chart object serializes every draw method in this class that targets
            // the same chart, so axes, series and cursor are not changed by two calls at once.
            lock (DTMChart)
            {
                if (IsRefreshReqd)
                {

                    // Repaint is switched off for the whole batch of axis and series changes and
                    // is switched back on at the end of the branch; keep any new chart edits
                    // between the two.
                    DTMChart.Repaint = false;

                    String MainCPU_FWver = UserDTMConversion.GetFirmwareVersion(GraphHost.ConfigDataObj.MainCPU_Active_FirmwareVer_var.DeviceVal);

                    // All four arrays have one slot per data block, so index i in each array
                    // refers to the same block and the ratio loop below can pair them.
                    PointD[] EmittedPulseData_RS = new PointD[DataBlkArray.Count];
                    PointD[] TDRAmp_WithoutGain_RS = new PointD[DataBlkArray.Count];
                    PointD[] FlangePulseData_RS = new PointD[DataBlkArray.Count];
                    PointD[] FlangeAmp_WithoutGain_RS = new PointD[DataBlkArray.Count];

                    bool IsColorBurst = true;
                    // Fills the four arrays in place: the pulse amplitudes and the matching
                    // without-gain amplitudes, with X positions from the chosen trend axis.
                    GetEmitted_FlangePulseData(DataBlkArray, CurrentIndex, EmittedPulseData_RS, TDRAmp_WithoutGain_RS, FlangePulseData_RS, FlangeAmp_WithoutGain_RS, TrendAxisType);
                    bool IsEmittedPulseDataExists = false;
                    bool IsFlangePulseDataExists = false;

                    // The numerator array is overwritten with the ratio, so after this loop
                    // EmittedPulseData_RS and FlangePulseData_RS hold plotted values, not raw
                    // amplitudes.
                    for (int EachPointCnt = 0; EachPointCnt < DataBlkArray.Count; EachPointCnt++)
                    {
                        // A point becomes a hole when either operand is a hole or the divisor is
                        // exactly 0.0, which also keeps a division by zero out of the plot.
                        // Example: amplitude 0.6 over a without-gain amplitude of 1.2 plots 0.5; a
                        // divisor of 0.0 leaves a gap.
                        if ((EmittedPulseData_RS[EachPointCnt].Y == DTMChartDataSeries.Hole) ||
                            (TDRAmp_WithoutGain_RS[EachPointCnt].Y == DTMChartDataSeries.Hole) || (TDRAmp_WithoutGain_RS[EachPointCnt].Y == 0.0))
                            EmittedPulseData_RS[EachPointCnt].Y = DTMChartDataSeries.Hole;
                        else
                        {
                            // Set as soon as one block gives a valid ratio; this flag later
                            // decides whether the series is drawn or removed, and how the checkbox
                            // is updated.
                            IsEmittedPulseDataExists = true;
                            EmittedPulseData_RS[EachPointCnt].Y = EmittedPulseData_RS[EachPointCnt].Y / TDRAmp_WithoutGain_RS[EachPointCnt].Y;
                        }
                        if (IsColorBurst)
                        {
                            if ((FlangePulseData_RS[EachPointCnt].Y == DTMChartDataSeries.Hole) ||
                                (FlangeAmp_WithoutGain_RS[EachPointCnt].Y == DTMChartDataSeries.Hole) || (FlangeAmp_WithoutGain_RS[EachPointCnt].Y == 0.0))
                                FlangePulseData_RS[EachPointCnt].Y = DTMChartDataSeries.Hole;
                            else
                            {
                                IsFlangePulseDataExists = true;
                                FlangePulseData_RS[EachPointCnt].Y = FlangePulseData_RS[EachPointCnt].Y / FlangeAmp_WithoutGain_RS[EachPointCnt].Y;
                            }
                        }

                    }

                    DTMChartAxis XAxis = DTMChart.AxisCollection["X"];
                    DTMChartAxis YAxis = DTMChart.AxisCollection["Y"];
                    // The X axis is configured from the blocks and the trend axis type before the
                    // series are attached, so the MiddleLine below can read XAxis.Max.
                    SetTrendAxisProperties(DataBlkArray, CurrentIndex, GraphHost.Chart, XAxis, TrendAxisType);

                    // Fixed Y range of -1.25 to 1.25 at two decimals; the tick interval is (2.5 /
                    // 8) = 0.3125, which rounds to 0.31.
                    YAxis.Precision = 2;
                    GraphUtils.SetAxisRange(YAxis, -1.25, 1.25);
                    YAxis.Text = "[" + GlobalHashTable.GetString("PL_Amplitude") + "(V)]";
                    YAxis.TickInterval = Math.Round(((YAxis.Max - YAxis.Min) / 8), YAxis.Precision);

                    // The zero reference line is created once and afterwards only has its two end
                    // points moved to follow the X axis limits.
                    if (DTMChart.SeriesCollection["MiddleLine"] == null)
                        DTMChart.DrawSeries("MiddleLine", new PointD[] { new PointD(0, 0), new PointD(XAxis.Max, 0) }, Color.Black, 2, LinePatternEnum.Solid, GroupNumberEnum.ONE, false);
                    else
                        DTMChart.SeriesCollection["MiddleLine"].DataArray = new PointD[] { new PointD(XAxis.Min, 0), new PointD(XAxis.Max, 0) };

                    // The series names used in lookup, DrawSeries and RemoveSeries must match
                    // exactly, otherwise a new series is added on every refresh instead of
                    // updating the old one.
                    if (IsEmittedPulseDataExists)
                    {
                        if (DTMChart.SeriesCollection["EmittedAmplitude"] == null)
                            DTMChart.DrawSeries("EmittedAmplitude", EmittedPulseData_RS, Color.FromArgb(181, 0, 109), 1, LinePatternEnum.Solid, GroupNumberEnum.ONE, false);
                        else
                            DTMChart.SeriesCollection["EmittedAmplitude"].DataArray = EmittedPulseData_RS;

                        // The series stays attached but is shown or hidden by the user's
                        // selection, so toggling does not require rebuilding its data.
                        if (IsEmittedAmplitude_WithoutGainSelected)
                            DTMChart.ShowGraphs(new string[] { "EmittedAmplitude" });
                        else
                            DTMChart.HideGraphs(new string[] { "EmittedAmplitude" });
                    }
                    else
                    {
                        // With no valid point left, the stale series from an earlier refresh is
                        // removed rather than left showing old data.
                        if (DTMChart.SeriesCollection["EmittedAmplitude"] != null)
                            DTMChart.SeriesCollection.RemoveSeries(DTMChart.SeriesCollection["EmittedAmplitude"]);
                    }

                    if (IsFlangePulseDataExists)
                    {
                        if (DTMChart.SeriesCollection["FlangeAmplitude"] == null)
                            DTMChart.DrawSeries("FlangeAmplitude", FlangePulseData_RS, Color.FromArgb(78, 162, 78), 1, LinePatternEnum.Solid, GroupNumberEnum.ONE, false);
                        else
                            DTMChart.SeriesCollection["FlangeAmplitude"].DataArray = FlangePulseData_RS;

                        if (IsFlangeAmplitude_WithoutGainSelected)
                            DTMChart.ShowGraphs(new string[] { "FlangeAmplitude" });
                        else
                            DTMChart.HideGraphs(new string[] { "FlangeAmplitude" });
                    }
                    else
                    {
                        if (DTMChart.SeriesCollection["FlangeAmplitude"] != null)
                            DTMChart.SeriesCollection.RemoveSeries(DTMChart.SeriesCollection["FlangeAmplitude"]);
                    }

                    // Content slots 0 and 1 are assumed to be the emitted and flange checkboxes;
                    // their state follows whether data exists and whether the graph is selected.
                    UpdateCheckBoxStatus((CheckBox)GraphHost._ContentArray[0], IsEmittedPulseDataExists, IsEmittedAmplitude_WithoutGainSelected);
                    UpdateCheckBoxStatus((CheckBox)GraphHost._ContentArray[1], IsFlangePulseDataExists, IsFlangeAmplitude_WithoutGainSelected);
                    // Reapplies the current zoom window after the data and axes change, so a
                    // zoomed view is kept across refreshes.
                    if (DTMChart.IsZoomEnabled)
                        GraphHost.Chart.SetViewAtCurrentZoomLevel();

                    DTMChart.Repaint = true;
                }
                else
                {
                    // Without a refresh the data is unchanged, but relative-time labels depend on
                    // CurrentIndex, so only that axis type needs relabelling over its current Min
                    // and Max.
                    if (TrendAxisType == TrendAxisEnum.RELATIVE_TIME)
                    {
                        GraphHost.Chart.Repaint = false;
                        DTMChartAxis XAxis = GraphHost.Chart.AxisCollection["X"];
                        ModifyRelativeTimeLabels(XAxis, DataBlkArray, CurrentIndex, XAxis.Min, XAxis.Max);
                        GraphHost.Chart.Repaint = true;
                    }
                }

                // The scroll controls span the full axis ranges when not zoomed and the visible
                // view ranges when zoomed.
                if (!DTMChart.IsZoomEnabled)
                    DTMChart.PlaceZoomScrollControls(DTMChart.AxisCollection["X"].Min, DTMChart.AxisCollection["X"].Max, DTMChart.AxisCollection["Y"].Min, DTMChart.AxisCollection["Y"].Max);
                else
                    DTMChart.PlaceZoomScrollControls(DTMChart.AxisCollection["X"].GetViewMin(), DTMChart.AxisCollection["X"].GetViewMax(), DTMChart.AxisCollection["Y"].GetViewMin(), DTMChart.AxisCollection["Y"].GetViewMax());

                #region [Setting Crosshair Cursor]
                // Outside the online state the cursor marks the block at CurrentIndex, and its
                // arrows sit at the top of the visible Y range; online, the cursor is hidden.
                if (GraphHost.MainDTMObj.GlobalData.DTMState != DTMGlobalData.evviraState.Online)
                {
                    // CurrentIndex is passed both as the reference index and as the point index,
                    // giving the same X position the series use for that block.
                    double XDataPnt = GetTrendGraphXDataPnt(DataBlkArray, CurrentIndex, CurrentIndex, TrendAxisType);

                    DTMChart.CursorCollection["X"].X = XDataPnt;

                    if (DTMChart.IsZoomEnabled)
                        GraphHost.PlaceCursorArrows(GroupNumberEnum.ONE, DTMChart.CursorCollection["X"], DTMChart.AxisCollection["Y"].GetViewMax());
                    else
                        GraphHost.PlaceCursorArrows(GroupNumberEnum.ONE, DTMChart.CursorCollection["X"], DTMChart.AxisCollection["Y"].Max);
                }
                else
                {
                    GraphHost.HideCursor();
                }
                #endregion
                // Casts the current block to DTMDataBlock, so CurrentIndex must be a valid index
                // into DataBlkArray.
                GraphHost.PopulateCursorInfoGroupBox((DTMDataBlock)DataBlkArray[CurrentIndex]);
            }
        }

        /// <summary>
        /// Plots each block's elapsed seconds since the first block timestamp, scaled to days,
        /// hours, minutes or seconds by the largest value.
        /// </summary>
        public void DrawRecordingTimeTrend(MDIGraphHost GraphHost, ArrayList DataBlkArray, Int32 CurrentIndex, bool IsRefreshReqd, TrendAxisEnum TrendAxisType, bool IsAxisSwitched)
        {
            DTMGraphControl DTMChart = GraphHost.Chart;
            lock (DTMChart)
            {
                if (IsRefreshReqd)
                {
                    DTMChart.Repaint = false;
                    PointD[] RecordTime = new PointD[DataBlkArray.Count];
                    double Denominator = 1;
                    string TagNum = String.Empty;
                    // Fills RecordTime in place and returns the largest elapsed seconds. A return
                    // of 0 skips the whole drawing block below, leaving any earlier series
                    // untouched.
                    Double maxRecordTime = GetRecordTimeData(RecordTime, GraphHost, DataBlkArray, CurrentIndex, TrendAxisType);


                    if (maxRecordTime != 0)
                    {
                        // Comparisons are strict: a maximum of exactly 3600 s stays in minutes (60
                        // min), and only values above it switch to hours. Example: 7200 s gives
                        // hours, a maximum of 2 and a tick interval of 0.2.
                        if (maxRecordTime > 86400)
                        {
                            Denominator = 86400;
                            TagNum = GlobalHashTable.GetString("DAYS");
                            // The unit is stored on the host so the cursor info box can scale its
                            // text the same way as this axis.
                            GraphHost.Rec_Interval_Freq = ERecordingInterval.DAYS;
                        }
                        else if (maxRecordTime > 3600)
                        {
                            Denominator = 3600;
                            TagNum = GlobalHashTable.GetString("HOUR");
                            GraphHost.Rec_Interval_Freq = ERecordingInterval.HOUR;
                        }
                        else if (maxRecordTime > 60)
                        {
                            Denominator = 60;
                            TagNum = GlobalHashTable.GetString("MINUTE");
                            GraphHost.Rec_Interval_Freq = ERecordingInterval.MINUTE;
                        }
                        else
                        {
                            Denominator = 1;
                            TagNum = GlobalHashTable.GetString("SECOND");
                            GraphHost.Rec_Interval_Freq = ERecordingInterval.SEC;
                        }


                        // Every Y value and the maximum are divided by the same denominator, so
                        // the axis range and the points stay in one unit.
                        for (int i = 0; i < DataBlkArray.Count; i++)
                        {
                            RecordTime[i].Y = RecordTime[i].Y / Denominator;
                        }
                        maxRecordTime = maxRecordTime / Denominator;

                        DTMChartAxis YAxis = DTMChart.AxisCollection["Y"];
                        YAxis.Precision = 2;
                        // SetAxisRange snaps the bounds outward to 0.01 steps at precision 2, so
                        // the top point is never clipped.
                        GraphUtils.SetAxisRange(YAxis, 0, maxRecordTime);
                        YAxis.TickInterval = Math.Round(((YAxis.Max - YAxis.Min) / 10), YAxis.Precision);
                        YAxis.Text = "[" + GlobalHashTable.GetString("REC_TIME") + "(" + TagNum + ")]";

                        DTMChartAxis XAxis = DTMChart.AxisCollection["X"];
                        SetTrendAxisProperties(DataBlkArray, CurrentIndex, GraphHost.Chart, XAxis, TrendAxisType);
                        #region [Line Graph]

                        // The series is created on the first draw and afterwards only gets new
                        // data, keeping its style and group.
                        if (DTMChart.SeriesCollection["Recording Time"] == null)
                            DTMChart.DrawSeries("Recording Time", RecordTime, Color.Black, 1, LinePatternEnum.Solid, GroupNumberEnum.ONE, false);
                        else
                            DTMChart.SeriesCollection["Recording Time"].DataArray = RecordTime;
                        #endregion
                    }

                    // Zoom is reapplied even when no data was drawn, so the view stays consistent
                    // with the axis state.
                    if (DTMChart.IsZoomEnabled)
                        DTMChart.SetViewAtCurrentZoomLevel();

                    DTMChart.Repaint = true;
                }
                else
                {
                    // Same relabel-only path as the other trends: without a refresh, only a
                    // relative-time X axis needs new labels for the moved CurrentIndex.
                    if (TrendAxisType == TrendAxisEnum.RELATIVE_TIME)
                    {
                        GraphHost.Chart.Repaint = false;
                        DTMChartAxis XAxis = GraphHost.Chart.AxisCollection["X"];
                        ModifyRelativeTimeLabels(XAxis, DataBlkArray, CurrentIndex, XAxis.Min, XAxis.Max);
                        GraphHost.Chart.Repaint = true;
                    }
                }

                if (!DTMChart.IsZoomEnabled)
                    DTMChart.PlaceZoomScrollControls(DTMChart.AxisCollection["X"].Min, DTMChart.AxisCollection["X"].Max, DTMChart.AxisCollection["Y"].Min, DTMChart.AxisCollection["Y"].Max);
                else
                    DTMChart.PlaceZoomScrollControls(DTMChart.AxisCollection["X"].GetViewMin(), DTMChart.AxisCollection["X"].GetViewMax(), DTMChart.AxisCollection["Y"].GetViewMin(), DTMChart.AxisCollection["Y"].GetViewMax());

                #region [Setting Crosshair Cursor]
                // The cursor follows the block at CurrentIndex when not online; the arrow height
                // uses the view maximum when zoomed.
                if (GraphHost.MainDTMObj.GlobalData.DTMState != DTMGlobalData.evviraState.Online)
                {
                    double XDataPnt = GetTrendGraphXDataPnt(DataBlkArray, CurrentIndex, CurrentIndex, TrendAxisType);

                    DTMChart.CursorCollection["X"].X = XDataPnt;

                    if (DTMChart.IsZoomEnabled)
                        GraphHost.PlaceCursorArrows(GroupNumberEnum.ONE, DTMChart.CursorCollection["X"], DTMChart.AxisCollection["Y"].GetViewMax());
                    else
                        GraphHost.PlaceCursorArrows(GroupNumberEnum.ONE, DTMChart.CursorCollection["X"], DTMChart.AxisCollection["Y"].Max);
                }
                else
                {
                    GraphHost.HideCursor();
                }
                #endregion
                GraphHost.PopulateCursorInfoGroupBox((DTMDataBlock)DataBlkArray[CurrentIndex]);
            }
        }

        /// <summary>
        /// Writes, for each block, elapsed seconds since the graph manager's first block timestamp
        /// into Y and the trend X position into X, and returns the largest elapsed value.
        /// </summary>
        public double GetRecordTimeData(PointD[] RecordTime, MDIGraphHost GraphHost, ArrayList DataBlkArray, Int32 CurrentIndex, TrendAxisEnum TrendAxisType)
        {
            // Starts from the lowest float value, so any elapsed time, including 0 for the first
            // block, replaces it on the first pass.
            double maxRecordTime = float.MinValue;
            DateTime firstBlockTime = GraphHost.MainDTMObj.GraphManagerObj.FirstBlockTimeStamp; //First PC TimeStamp

            // An unset first timestamp (DateTime.MinValue) returns 0 before touching the array,
            // and the caller treats 0 as nothing to draw.
            if (firstBlockTime == DateTime.MinValue)
                return 0;

            for (int k = 0; k < DataBlkArray.Count; k++)
            {
                // Elapsed time is measured from the PC timestamp of each block, so blocks stamped
                // at the same PC time plot at the same height.
                TimeSpan TS = ((DataBlock)DataBlkArray[k]).PCTimeStamp - firstBlockTime;

                RecordTime[k].Y = TS.TotalSeconds;
                RecordTime[k].X = GetTrendGraphXDataPnt(DataBlkArray, CurrentIndex, k, TrendAxisType);

                if (maxRecordTime < TS.TotalSeconds)
                {
                    maxRecordTime = TS.TotalSeconds;
                }

            }
            return maxRecordTime;
        }

        /// <summary>
        /// Plots the time between each block and its predecessor, scaled to hours, minutes or
        /// seconds by the largest gap.
        /// </summary>
        public void DrawRecordingIntervalTrend(MDIGraphHost GraphHost, ArrayList DataBlkArray, Int32 CurrentIndex, bool IsRefreshReqd, TrendAxisEnum TrendAxisType, bool IsAxisSwitched)
        {
            DTMGraphControl DTMChart = GraphHost.Chart;
            lock (DTMChart)
            {
                if (IsRefreshReqd)
                {
                    DTMChart.Repaint = false;
                    String Formula = string.Empty;
                    double Denominator = 1;
                    PointD[] RecordingInterval = new PointD[DataBlkArray.Count];

                    // Returns the largest gap in seconds; 0 happens with fewer than two blocks or
                    // identical timestamps, and then no series or axis is changed.
                    double maxRecordInterval = GetRecordingInterval(RecordingInterval, DataBlkArray, CurrentIndex, TrendAxisType);

                    if (maxRecordInterval != 0)
                    {
                        // Unlike the recording-time trend, these bounds are inclusive and there is
                        // no day unit. Example: gaps of 0, 90 and 60 s reach 60, so minutes are
                        // chosen and the values become 0, 1.5 and 1.
                        if (maxRecordInterval >= 3600)
                        {
                            Formula = GlobalHashTable.GetString("HOUR");
                            Denominator = 3600;
                            GraphHost.Rec_Interval_Freq = ERecordingInterval.HOUR;
                        }
                        else if (maxRecordInterval >= 60)
                        {
                            Formula = GlobalHashTable.GetString("MINUTE");
                            Denominator = 60;
                            GraphHost.Rec_Interval_Freq = ERecordingInterval.MINUTE;
                        }
                        else
                        {
                            Formula = GlobalHashTable.GetString("SECOND");
                            GraphHost.Rec_Interval_Freq = ERecordingInterval.SEC;
                        }

                        // In seconds the denominator stays 1, so the scaling loop is skipped.
                        if (Denominator != 1)
                        {
                            for (int i = 0; i < DataBlkArray.Count; i++)
                            {
                                RecordingInterval[i].Y = RecordingInterval[i].Y / Denominator;
                            }
                            maxRecordInterval = maxRecordInterval / Denominator;
                        }

                        DTMChartAxis YAxis = DTMChart.AxisCollection["Y"];
                        YAxis.Precision = 2;
                        // The Y axis starts at 0 because the first block always plots a gap of 0.
                        GraphUtils.SetAxisRange(YAxis, 0, maxRecordInterval);
                        YAxis.TickInterval = Math.Round(((YAxis.Max - YAxis.Min) / 10), YAxis.Precision);
                        YAxis.Text = "[" + GlobalHashTable.GetString("REC_INTERVAL") + "(" + Formula + ")]";

                        DTMChartAxis XAxis = DTMChart.AxisCollection["X"];
                        SetTrendAxisProperties(DataBlkArray, CurrentIndex, GraphHost.Chart, XAxis, TrendAxisType);

                        #region [Line Graph]
                        // The series key must stay the same as in the lookup, or every refresh
                        // adds a new series.
                        if (DTMChart.SeriesCollection["Recording Interval"] == null)
                            DTMChart.DrawSeries("Recording Interval", RecordingInterval, Color.Black, 1, LinePatternEnum.Solid, GroupNumberEnum.ONE, false);
                        else
                            DTMChart.SeriesCollection["Recording Interval"].DataArray = RecordingInterval;
                        #endregion
                    }
                    // Keeps a zoomed view in place after the interval data is replaced.
                    if (DTMChart.IsZoomEnabled)
                        DTMChart.SetViewAtCurrentZoomLevel();

                    DTMChart.Repaint = true;
                }
                else
                {
                    // Relabels only a relative-time X axis when no refresh is needed, since its
                    // labels depend on CurrentIndex.
                    if (TrendAxisType == TrendAxisEnum.RELATIVE_TIME)
                    {
                        GraphHost.Chart.Repaint = false;
                        DTMChartAxis XAxis = GraphHost.Chart.AxisCollection["X"];
                        ModifyRelativeTimeLabels(XAxis, DataBlkArray, CurrentIndex, XAxis.Min, XAxis.Max);
                        GraphHost.Chart.Repaint = true;
                    }
                }

                if (!DTMChart.IsZoomEnabled)
                    DTMChart.PlaceZoomScrollControls(DTMChart.AxisCollection["X"].Min, DTMChart.AxisCollection["X"].Max, DTMChart.AxisCollection["Y"].Min, DTMChart.AxisCollection["Y"].Max);
                else
                    DTMChart.PlaceZoomScrollControls(DTMChart.AxisCollection["X"].GetViewMin(), DTMChart.AxisCollection["X"].GetViewMax(), DTMChart.AxisCollection["Y"].GetViewMin(), DTMChart.AxisCollection["Y"].GetViewMax());

                #region [Setting Crosshair Cursor]
                // Offline, the cursor is moved to the current block's X position; online it is
                // hidden.
                if (GraphHost.MainDTMObj.GlobalData.DTMState != DTMGlobalData.evviraState.Online)
                {
                    double XDataPnt = GetTrendGraphXDataPnt(DataBlkArray, CurrentIndex, CurrentIndex, TrendAxisType);

                    DTMChart.CursorCollection["X"].X = XDataPnt;

                    if (DTMChart.IsZoomEnabled)
                        GraphHost.PlaceCursorArrows(GroupNumberEnum.ONE, DTMChart.CursorCollection["X"], DTMChart.AxisCollection["Y"].GetViewMax());
                    else
                        GraphHost.PlaceCursorArrows(GroupNumberEnum.ONE, DTMChart.CursorCollection["X"], DTMChart.AxisCollection["Y"].Max);
                }
                else
                {
                    GraphHost.HideCursor();
                }
                #endregion
                // This trend uses its own cursor text, the gap before the current block in the
                // unit chosen above, instead of the generic block info.
                PopulateRecIntervalCursorInfoBox(GraphHost, DataBlkArray, CurrentIndex);
            }
        }

        #region [Event] - Cursor Info
        /// <summary>
        /// Writes the gap between the block at CurrentIndex and the one before it into cursor info
        /// label 1, scaled by the unit in GraphHost.Rec_Interval_Freq.
        /// </summary>
        public void PopulateRecIntervalCursorInfoBox(MDIGraphHost GraphHost, ArrayList DataBlkArray, int CurrentIndex)
        {

            // If Rec_Interval_Freq matches none of the branches, the denominator stays 1 and the
            // unit text stays empty.
            double Denominator = 1;
            double RecordInterval = 0.0;
            string Formula = string.Empty;
            if (GraphHost.Rec_Interval_Freq == ERecordingInterval.DAYS)
            {
                Denominator = 86400;
                Formula = GlobalHashTable.GetString("DAYS");
            }
            else if (GraphHost.Rec_Interval_Freq == ERecordingInterval.HOUR)
            {
                Denominator = 3600;
                Formula = GlobalHashTable.GetString("HOUR");
            }
            else if (GraphHost.Rec_Interval_Freq == ERecordingInterval.MINUTE)
            {
                Denominator = 60;
                Formula = GlobalHashTable.GetString("MINUTE");
            }
            else if (GraphHost.Rec_Interval_Freq == ERecordingInterval.SEC)
            {
                Denominator = 1;
                Formula = GlobalHashTable.GetString("SECOND");
            }

            // The first block has no predecessor, so it shows 0.00 like the first point of the
            // interval series.
            if (CurrentIndex == 0)
            {
                RecordInterval = 0.0;

                ((Label)GraphHost._CursorInfoArray[1]).Text = RecordInterval.ToString("f2") + " " + Formula;
            }
            else
            {
                DateTime dt1 = ((DataBlock)DataBlkArray[CurrentIndex - 1]).PCTimeStamp;
                DateTime dt = ((DataBlock)DataBlkArray[CurrentIndex]).PCTimeStamp;

                // Example: timestamps 150 s apart with the unit in minutes give 2.5, shown as
                // "2.50" plus the minute text.
                RecordInterval = (dt - dt1).TotalSeconds / Denominator;

                ((Label)GraphHost._CursorInfoArray[1]).Text = RecordInterval.ToString("f2") + " " + Formula;
            }

            ((Label)GraphHost._CursorInfoArray[1]).Left = GraphHost.grpBxCursorInfo.Width - ((Label)GraphHost._CursorInfoArray[1]).Width - 2;
            // The label is right-aligned within the group box, 2 pixels from its right edge,
            // before the group box layout is applied.
            GraphHost.SetGrpBxProperties(GraphHost._CursorInfoArray, null, null, false);
        }
        #endregion

        /// <summary>
        /// Fills RecordingInterval with the seconds between each block's PC timestamp and the
        /// previous block's, plus the trend X position, and returns the largest gap.
        /// </summary>
        public double GetRecordingInterval(PointD[] RecordingInterval, ArrayList DataBlkArray, Int32 CurrentIndex, TrendAxisEnum TrendAxisType)
        {
            // Starting at 0 means negative gaps from out-of-order timestamps never become the
            // maximum, and a single block returns 0.
            double maxRecordingInterval = 0;

            for (int EachBlkCnt = 0; EachBlkCnt < DataBlkArray.Count; EachBlkCnt++)
            {
                // Block 0 has no predecessor, so its Y is fixed at 0 while its X is still set
                // below.
                if (EachBlkCnt == 0)
                {
                    RecordingInterval[EachBlkCnt].Y = 0;
                }
                else
                {
                    DateTime dt1 = ((DataBlock)DataBlkArray[EachBlkCnt - 1]).PCTimeStamp;
                    DateTime dt = ((DataBlock)DataBlkArray[EachBlkCnt]).PCTimeStamp;

                    TimeSpan ts = dt - dt1;

                    RecordingInterval[EachBlkCnt].Y = ts.TotalSeconds;

                    if (maxRecordingInterval < ts.TotalSeconds)
                    {
                        maxRecordingInterval = ts.TotalSeconds;
                    }
                }

                // X is set for every block, including block 0, so the series has no missing X
                // positions.
                double XDataPnt = GetTrendGraphXDataPnt(DataBlkArray, CurrentIndex, EachBlkCnt, TrendAxisType);
                RecordingInterval[EachBlkCnt].X = XDataPnt;
            }


            return maxRecordingInterval;
        }

        /// <summary>
        /// Function is to get current Output data points for Current Output Trend Graph
        /// </summary>
        /// <param name="DataBlkArray"></param>
        /// <param name="CurrentIndex"></param>
        /// <param name="CurrentOutput1Data"></param>
        /// <param name="CurrentOutput2Data"></param>
        /// <param name="TrendAxisType"></param>
        private void GetCurrentOutputData(ArrayList DataBlkArray, Int32 CurrentIndex, PointD[] CurrentOutput1Data, PointD[] CurrentOutput2Data, TrendAxisEnum TrendAxisType)
        {
            // Fills both output arrays in place, one slot per block. Blocks without measurement
            // data become holes in X and Y, so both lines show a gap there.
            for (int i = 0; i < DataBlkArray.Count; i++)
            {
                DTMDataBlock _DTMDataBlkObj = (DTMDataBlock)DataBlkArray[i];
                TDRAnalysisData _TDRAnalysisDataObj = _DTMDataBlkObj.TDRAnalysisDataObj;
                double XDataPnt = GetTrendGraphXDataPnt(DataBlkArray, CurrentIndex, i, TrendAxisType);

                if (_TDRAnalysisDataObj.MeasurementData != null)
                {
                    // Both outputs share one X position per block, so the two lines line up point
                    // by point.
                    CurrentOutput1Data[i].X = CurrentOutput2Data[i].X = XDataPnt;
                    // Each raw output value is divided by 1000.0 before plotting. Example: 12000
                    // becomes 12.
                    CurrentOutput1Data[i].Y = _TDRAnalysisDataObj.MeasurementData.CurrentOutput1 / 1000.0;
                    CurrentOutput2Data[i].Y = _TDRAnalysisDataObj.MeasurementData.CurrentOutput2 / 1000.0;
                }
                else
                {
                    CurrentOutput1Data[i].X = CurrentOutput2Data[i].X = DTMChartDataSeries.Hole;
                    CurrentOutput1Data[i].Y = CurrentOutput2Data[i].Y = DTMChartDataSeries.Hole;
                }
            }
        }

        /// <summary>
        /// Sets an axis range snapped outward to the axis precision. MinLabelInterval becomes
        /// 10^-Precision. Example: at precision 2 the step is 0.01, so a max of 3.456 becomes 3.46
        /// and a min of 0.004 becomes 0.
        /// </summary>
        public static void SetAxisRange(DTMChartAxis Axis, double min, double max)
        {
            Axis.MinLabelInterval = 1.0 / Math.Pow(10, Axis.Precision);

            // Floor for min and Ceiling for max widen the range and never narrow it, so the data
            // extremes stay inside.
            min = Math.Floor(min / Axis.MinLabelInterval) * Axis.MinLabelInterval;
            max = Math.Ceiling(max / Axis.MinLabelInterval) * Axis.MinLabelInterval;

            // When the new min is at or above the current max, Max is raised first; setting Min
            // first would briefly put Min above Max. Otherwise Min goes first, so lowering the
            // range never does so either.
            if (min >= Axis.Max)
            {
                // Each bound is assigned only when it changes, so unchanged bounds are not written
                // again.
                if (Axis.Max != max)
                    Axis.Max = max;
                if (Axis.Min != min)
                    Axis.Min = min;
            }
            else
            {
                if (Axis.Min != min)
                    Axis.Min = min;
                if (Axis.Max != max)
                    Axis.Max = max;

            }
        }

        /// <summary>
        /// Plots the dielectric constant against the left Y axis and the calculation method against
        /// the right Y axis, over four fixed gray bands on the chart.
        /// </summary>
        public void DrawDielectricConstantTrend(MDIGraphHost GraphHost, ArrayList DataBlkArray, Int32 CurrentIndex, bool IsRefreshReqd, TrendAxisEnum TrendAxisType, bool IsAxisSwitched)
        {
            DTMGraphControl DTMChart = GraphHost.Chart;
            lock (DTMChart)
            {
                if (IsRefreshReqd)
                {
                    DTMChart.Repaint = false;
                    PointD[] DielectricData_RS = new PointD[DataBlkArray.Count];
                    PointD[] CalcMethodData_RS = new PointD[DataBlkArray.Count];

                    // Fills both arrays in place with one point per block and X positions from the
                    // trend axis type.
                    GetDielectricConstData(DataBlkArray, CurrentIndex, DielectricData_RS, CalcMethodData_RS, TrendAxisType);
                    DTMChartAxis XAxis = DTMChart.AxisCollection["X"];
                    SetTrendAxisProperties(DataBlkArray, CurrentIndex, GraphHost.Chart, XAxis, TrendAxisType);

                    DTMChartAxis DLeftAxis = DTMChart.AxisCollection["Y"];
                    DTMChartAxis DRightAxis = DTMChart.AxisCollection["Y2"];


                    DTMChartZone ZoneRef;
                    double BarMax, BarMin;

                    // Each band is 5 units high, centred on 10, 30, 20 and 40. It is created once
                    // under its name, and later refreshes only reset its Bottom and Top to the
                    // same values.
                    if ((ZoneRef = DTMChart.ZoneCollection["PROBE_END_PULSE_AMP Method"]) == null)
                    {
                        BarMax = 12.5;
                        BarMin = 7.5;
                        DTMChart.DrawZone("PROBE_END_PULSE_AMP Method", BarMax, BarMin, 0, 0, Color.LightGray);
                    }
                    else
                    {
                        ZoneRef.Bottom = 7.5;
                        ZoneRef.Top = 12.5;
                    }
                    if ((ZoneRef = DTMChart.ZoneCollection["REF_PULSE_AMP Method"]) == null)
                    {
                        BarMax = 32.5;
                        BarMin = 27.5;
                        DTMChart.DrawZone("REF_PULSE_AMP Method", BarMax, BarMin, 0, 0, Color.LightGray);
                    }
                    else
                    {
                        ZoneRef.Bottom = 27.5;
                        ZoneRef.Top = 32.5;
                    }
                    if ((ZoneRef = DTMChart.ZoneCollection["TBF Method"]) == null)
                    {
                        BarMax = 22.5;
                        BarMin = 17.5;
                        DTMChart.DrawZone("TBF Method", BarMax, BarMin, 0, 0, Color.LightGray);
                    }
                    else
                    {
                        ZoneRef.Bottom = 17.5;
                        ZoneRef.Top = 22.5;
                    }
                    if ((ZoneRef = DTMChart.ZoneCollection["NONE Method"]) == null)
                    {
                        BarMax = 42.5;
                        BarMin = 37.5;
                        DTMChart.DrawZone("NONE Method", BarMax, BarMin, 0, 0, Color.LightGray);
                    }
                    else
                    {
                        ZoneRef.Bottom = 37.5;
                        ZoneRef.Top = 42.5;
                    }
                    #region [Dielectric Constant Graph]
                    // The series key, including its spelling, must match in both the lookup and
                    // DrawSeries, or a duplicate series is added on each refresh.
                    if (DTMChart.SeriesCollection["Dielctric Constant"] != null)
                        DTMChart.SeriesCollection["Dielctric Constant"].DataArray = DielectricData_RS;
                    else
                        DTMChart.DrawSeries("Dielctric Constant", DielectricData_RS, DLeftAxis.AxisColor, 1, LinePatternEnum.Solid, GroupNumberEnum.ONE, false);
                    #endregion

                    #region [Calculation Method Graph]
                    if (DTMChart.SeriesCollection["Calculation Method"] != null)
                        DTMChart.SeriesCollection["Calculation Method"].DataArray = CalcMethodData_RS;
                    else
                        DTMChart.DrawSeries("Calculation Method", CalcMethodData_RS, DRightAxis.AxisColor, 1, LinePatternEnum.Solid, GroupNumberEnum.TWO, false);
                    #endregion

                    // Keeps a zoomed view in place after both series are updated.
                    if (DTMChart.IsZoomEnabled)
                        DTMChart.SetViewAtCurrentZoomLevel();

                    DTMChart.Repaint = true;
                }
                else
                {
                    // Without a refresh, only a relative-time X axis is relabelled for the new
                    // CurrentIndex.
                    if (TrendAxisType == TrendAxisEnum.RELATIVE_TIME)
                    {
                        GraphHost.Chart.Repaint = false;
                        DTMChartAxis XAxis = GraphHost.Chart.AxisCollection["X"];
                        ModifyRelativeTimeLabels(XAxis, DataBlkArray, CurrentIndex, XAxis.Min, XAxis.Max);
                        GraphHost.Chart.Repaint = true;
                    }
                }

                // The zoom scroll controls use the X and left Y axes only; the Y2 range is not
                // passed.
                if (!DTMChart.IsZoomEnabled)
                    DTMChart.PlaceZoomScrollControls(DTMChart.AxisCollection["X"].Min, DTMChart.AxisCollection["X"].Max, DTMChart.AxisCollection["Y"].Min, DTMChart.AxisCollection["Y"].Max);
                else
                    DTMChart.PlaceZoomScrollControls(DTMChart.AxisCollection["X"].GetViewMin(), DTMChart.AxisCollection["X"].GetViewMax(), DTMChart.AxisCollection["Y"].GetViewMin(), DTMChart.AxisCollection["Y"].GetViewMax());

                #region [Setting Crosshair Cursor]
                // Offline, the cursor marks the current block and its arrows sit at the top of the
                // left Y range; online, the cursor is hidden.
                if (GraphHost.MainDTMObj.GlobalData.DTMState != DTMGlobalData.evviraState.Online)
                {
                    double XDataPnt = GetTrendGraphXDataPnt(DataBlkArray, CurrentIndex, CurrentIndex, TrendAxisType);

                    DTMChart.CursorCollection["X"].X = XDataPnt;

                    if (DTMChart.IsZoomEnabled)
                        GraphHost.PlaceCursorArrows(GroupNumberEnum.ONE, DTMChart.CursorCollection["X"], DTMChart.AxisCollection["Y"].GetViewMax());
                    else
                        GraphHost.PlaceCursorArrows(GroupNumberEnum.ONE, DTMChart.CursorCollection["X"], DTMChart.AxisCollection["Y"].Max);
                }
                else
                {
                    GraphHost.HideCursor();
                }
                #endregion
                // Fills the generic cursor info from the current block, so CurrentIndex must be a
                // valid index.
                GraphHost.PopulateCursorInfoGroupBox((DTMDataBlock)DataBlkArray[CurrentIndex]);
            }
        }

    }

}
