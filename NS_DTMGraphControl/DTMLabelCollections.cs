/*
 * Keeps the DTMChartLabel objects of a DTMGraphControl and backs all of them with one shared
 * Dundas point series, which is created on the first AddNewLabel call. Each new label wraps that
 * shared series and is appended to the list. RemoveLabel deletes the label's chart point and then
 * its list entry. Clear empties both the list and the series points.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

using Dundas.Charting.WinControl;

using System.Collections;
namespace NS_DTMGraphControl
{
    public class DTMLabelCollection : CollectionBase
    {
        Chart _dundasChart = null;
        DTMGraphControl _dtmGrphCntrl = null;
        /// <summary>
        /// Shared point series for every label; null until the first AddNewLabel call.
        /// </summary>
        Series _LabelSeries = null;
        internal DTMLabelCollection(DTMGraphControl dtmGrphCntrl)
        {
            _dtmGrphCntrl = dtmGrphCntrl;
            _dundasChart = dtmGrphCntrl.dundasChart;
        }
        public DTMChartLabel AddNewLabel(GroupNumberEnum GroupNo)
        {
            if (_LabelSeries == null)
            {
                _LabelSeries = _dundasChart.Series.Add("Special_LabelSeries");
                _LabelSeries.Type = SeriesChartType.Point;
                _LabelSeries.MarkerSize = 1;
                _LabelSeries.ShowInLegend = false;
                // When UncompatibleGraphTypes reports group one's type as clashing with Point, the
                // label series moves to the group-two chart area and plots against the secondary Y
                // axis.
                if (_dtmGrphCntrl.UncompatibleGraphTypes(_dtmGrphCntrl.GrpOneGraphType, GraphTypeEnum.Point))
                {
                    DTMGraphControl.CreateGrp2ChartArea(_dundasChart);
                    _LabelSeries.ChartArea = "GrpTwoChartArea";
                    _LabelSeries.YAxisType = AxisType.Secondary;
                }
            }
            DTMChartLabel l = new DTMChartLabel(_LabelSeries);
            List.Add(l);
            return l;
        }
        public void RemoveLabel(DTMChartLabel DTMLabel)
        {
            if (DTMLabel == null)
            {
                return;
            }
            // The label's LabelId is used as the point index in the shared series, so it must
            // still be a valid index there.
            _LabelSeries.Points.RemoveAt(DTMLabel.LabelId);
            List.Remove(DTMLabel);
        }
        public DTMChartLabel this[int Index]
        {
            get
            {
                // An out-of-range index returns null rather than throwing.
                if (Index < 0 || Index >= List.Count)
                {
                    return null;
                }
                return (DTMChartLabel)List[Index];
            }
        }
        public DTMChartLabel this[string DTMLabelName]
        {
            get
            {
                // Linear search: the first label with a matching Name wins, and null is returned
                // if none match.
                for (int i = 0; i < List.Count; i++)
                {
                    if (((DTMChartLabel)List[i]).Name == DTMLabelName)
                    {
                        return (DTMChartLabel)List[i];
                    }
                }
                return null;
            }
        }
        public void Clear()
        {
            List.Clear();
            if (_LabelSeries != null)
            {
                _LabelSeries.Points.Clear();
            }
        }
        internal void CleanUp()
        {
            for (int i = 0; i < InnerList.Count; i++)
            {
                // Slots are nulled before Clear empties the list and the series points; the series
                // itself stays on the chart.
                InnerList[i] = null;
            }
            Clear();
        }
    }
}
