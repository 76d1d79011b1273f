/*
 * Holds the DTMChartDataSeries wrappers of a DTMGraphControl and keeps the chart's Dundas series
 * and two per-group counters in step with them. The constructor removes every series already on
 * the chart and zeroes both counters. AddNewSeries numbers each new wrapper within its group from
 * that group's counter. RemoveSeries and Clear take each wrapper's Dundas series off the chart
 * before dropping the wrapper, and they lower or reset the counters.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Dundas.Charting.WinControl;
using System.Collections;

namespace NS_DTMGraphControl
{
    public class DTMSeriesCollection : CollectionBase
    {
        ChartArea _D1ChartGroupsCollection = null;
        DTMGraphControl _GraphCntrl = null;
        /// <summary>
        /// Per-group series counts; each also supplies the number given to the next new series in
        /// its group.
        /// </summary>
        internal int _GrpOneNoOfSeries = 0;
        internal int _GrpTwoNoOfSeries = 0;
        internal DTMSeriesCollection(DTMGraphControl GraphCntrl)
        {
            _GraphCntrl = GraphCntrl;
            _D1ChartGroupsCollection = _GraphCntrl.dundasChart.ChartAreas["Default"];
            // Starts from a chart with no series, matching the zeroed counters below.
            _GraphCntrl.dundasChart.Series.Clear();
            _GrpOneNoOfSeries = 0;
            _GrpTwoNoOfSeries = 0;
        }
        public void AddSeries(DTMChartDataSeries DTMSeries)
        {
            // Only attaches the control and lists the wrapper; neither group counter changes.
            DTMSeries.GraphCntrl = _GraphCntrl;
            List.Add(DTMSeries);
        }
        public DTMChartDataSeries AddNewSeries(GroupNumberEnum GroupNo)
        {
            // Pre-increments the chosen group's counter and passes the new value, so the first
            // group-one series gets 1 and the next gets 2, while group two counts separately.
            DTMChartDataSeries NewStack = new DTMChartDataSeries(GroupNo, _GraphCntrl, (GroupNo == GroupNumberEnum.ONE) ? (_GrpOneNoOfSeries += 1) : (_GrpTwoNoOfSeries += 1));
            List.Add(NewStack);
            return NewStack;
        }
        public void RemoveSeries(DTMChartDataSeries DTMSeries)
        {
            if (DTMSeries == null)
            {
                return;
            }
            List.Remove(DTMSeries);
            // Every Dundas series the wrapper owns is removed from the chart before its list is
            // emptied.
            for (int i = 0; i < DTMSeries._SeriesList.Count; i++)
            {
                Series SS = (Series)DTMSeries._SeriesList[i];
                _GraphCntrl.dundasChart.Series.Remove(SS);
            }
            DTMSeries._SeriesList.Clear();
            // Any _GroupIndex other than 1 lowers the group-two counter.
            if (DTMSeries._GroupIndex == 1)
            {
                _GrpOneNoOfSeries--;
            }
            else
            {
                _GrpTwoNoOfSeries--;
            }
        }
        public DTMChartDataSeries this[int Index]
        {
            get
            {
                if (Index < 0 || Index >= List.Count)
                {
                    return null;
                }
                return (DTMChartDataSeries)List[Index];
            }
        }
        public DTMChartDataSeries this[string DTMSeriesName]
        {
            get
            {
                for (int i = 0; i < List.Count; i++)
                {
                    if (((DTMChartDataSeries)List[i]).Name == DTMSeriesName)
                    {
                        return (DTMChartDataSeries)List[i];
                    }
                }
                return null;
            }
        }
        public void Clear()
        {
            for (int i = 0; i < List.Count; i++)
            {
                DTMChartDataSeries DTMSeries = (DTMChartDataSeries)List[i];
                // Null entries, such as those left by CleanUp, are skipped.
                if (DTMSeries == null)
                {
                    continue;
                }
                for (int j = 0; j < DTMSeries._SeriesList.Count; j++)
                {
                    _GraphCntrl.dundasChart.Series.Remove((Series)DTMSeries._SeriesList[j]);
                }
                DTMSeries._SeriesList.Clear();
            }
            List.Clear();
            _GrpOneNoOfSeries = 0;
            _GrpTwoNoOfSeries = 0;
        }
        internal void CleanUp()
        {
            // Nulling the slots makes Clear skip every wrapper, so the chart's series are removed
            // all at once below instead.
            for (int i = 0; i < InnerList.Count; i++)
            {
                InnerList[i] = null;
            }
            _GraphCntrl.dundasChart.Series.Clear();
            Clear();
        }
    }

}
