/*
 * Keeps a list of DTMChartZone objects in step with the strip lines on the X or Y axis of the
 * Dundas chart's "Default" chart area. AddNewZone adds a new StripLine to the chosen axis and
 * stores a zone that wraps that axis and the index StripLines.Add returned. RemoveZone and Clear
 * take zones out of both the list and the axes. Zones can be looked up by position or by name.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Dundas.Charting.WinControl;
using System.Collections;

namespace NS_DTMGraphControl
{
    public class DTMZoneCollection : CollectionBase
    {
        Dundas.Charting.WinControl.Chart _dundasChart = null;
        internal DTMZoneCollection(Dundas.Charting.WinControl.Chart dundasChart)
        {
            _dundasChart = dundasChart;
        }
        /// <summary>
        /// Only "X" in any case picks the X axis, so "x" gives the X axis while "y", "z" or "" all
        /// give the Y axis.
        /// </summary>
        public DTMChartZone AddNewZone(string axisname, string ZoneName)
        {

            int id;
            DTMChartZone NewZone;
            if (axisname.ToUpper() == "X")
            {
                id = _dundasChart.ChartAreas["Default"].AxisX.StripLines.Add(new StripLine());
                NewZone = new DTMChartZone(_dundasChart.ChartAreas["Default"].AxisX, ZoneName, id);
            }
            else
            {
                id = _dundasChart.ChartAreas["Default"].AxisY.StripLines.Add(new StripLine());
                NewZone = new DTMChartZone(_dundasChart.ChartAreas["Default"].AxisY, ZoneName, id);
            }
            List.Add(NewZone);
            return NewZone;
        }
        /// <summary>
        /// axisname must name the axis the zone was added to, since DTMZone.d1Zone is removed only
        /// from that axis's strip lines.
        /// </summary>
        public void RemoveZone(string axisname, DTMChartZone DTMZone)
        {
            if (axisname.ToUpper() == "X")
            {
                _dundasChart.ChartAreas["Default"].AxisX.StripLines.Remove(DTMZone.d1Zone);
            }
            else
            {
                _dundasChart.ChartAreas["Default"].AxisY.StripLines.Remove(DTMZone.d1Zone);
            }
            List.Remove(DTMZone);
        }
        public DTMChartZone this[int Index]
        {
            get
            {
                // An out-of-range index returns null instead of throwing.
                if (Index < 0 || Index >= List.Count)
                {
                    return null;
                }
                return (DTMChartZone)List[Index];
            }
        }
        public DTMChartZone this[string DTMZoneName]
        {
            get
            {
                // Linear, case-sensitive search. The first zone with a matching Name wins, and
                // null is returned when none matches.
                for (int i = 0; i < List.Count; i++)
                {
                    if (((DTMChartZone)List[i]).Name == DTMZoneName)
                    {
                        return (DTMChartZone)List[i];
                    }
                }
                return null;
            }
        }
        /// <summary>
        /// Removes every strip line on both axes, including any not added through this collection.
        /// </summary>
        public void Clear()
        {
            List.Clear();
            _dundasChart.ChartAreas["Default"].AxisX.StripLines.Clear();
            _dundasChart.ChartAreas["Default"].AxisY.StripLines.Clear();
        }
        /// <summary>
        /// Sets each list entry and each strip-line slot on both axes to null, then calls Clear to
        /// empty them.
        /// </summary>
        internal void CleanUp()
        {
            for (int i = 0; i < InnerList.Count; i++)
            {
                InnerList[i] = null;
            }
            for (int i = 0; i < _dundasChart.ChartAreas["Default"].AxisX.StripLines.Count; i++)
            {
                _dundasChart.ChartAreas["Default"].AxisX.StripLines[i] = null;
            }
            for (int i = 0; i < _dundasChart.ChartAreas["Default"].AxisY.StripLines.Count; i++)
            {
                _dundasChart.ChartAreas["Default"].AxisY.StripLines[i] = null;
            }

            Clear();
        }
    }
}
