/*
 * Declares where an axis origin sits: auto, maximum, minimum, zero.
 */
namespace NS_DTMGraphControl
{
    public enum OriginPositionEnum
    {
        Auto,
        Maximum,
        Minimum,
        Zero
    }
}
