/*
 * Declares three curve interpolation styles: Beziers, straight line, spline.
 */
namespace NS_DTMGraphControl
{
    public enum InterpolationStyleEnum
    {
        BEZIERS,
        LINE,
        SPLINE
    }
}
