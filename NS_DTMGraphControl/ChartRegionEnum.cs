/*
 * Names the regions of the chart control, including a None value.
 */
namespace NS_DTMGraphControl
{
    public enum ChartRegionEnum
    {
        ChartArea,
        ChartLabel,
        Control,
        None,
        PlotArea,
        XAxis,
        YAxis,
        Y2Axis
    }
}
