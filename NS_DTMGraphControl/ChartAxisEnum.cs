/*
 * Names four chart axes: primary and secondary for X and Y.
 */
namespace NS_DTMGraphControl
{
    public enum ChartAxisEnum
    {
        AxisX,
        AxisY,
        AxisX2,
        AxisY2
    }
}
