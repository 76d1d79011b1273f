/*
 * Declares line dash patterns, including solid and None for no line.
 */
namespace NS_DTMGraphControl
{
    public enum LinePatternEnum
    {
        Solid,
        Dot,
        DashDot,
        None,
        Dash,
        DashDotDot
    }
}
