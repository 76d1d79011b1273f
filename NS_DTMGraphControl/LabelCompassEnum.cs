/*
 * Declares eight compass placements for labels plus Auto and Center.
 */
namespace NS_DTMGraphControl
{
    public enum LabelCompassEnum
    {
        North,
        NorthEast,
        East,
        SouthEast,
        South,
        SouthWest,
        West,
        NorthWest,
        Auto,
        Center 
    }
}
