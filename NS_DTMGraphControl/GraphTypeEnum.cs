/*
 * Declares the graph kinds, with NotSet meaning no type chosen.
 */
namespace NS_DTMGraphControl
{
    public enum GraphTypeEnum
    {
        XYPlot,
        Bar,
        Column,
        Point,
        StackedBar,
        NotSet
    }
}
