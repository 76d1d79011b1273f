/*
 * Declares two ways of attaching items: by coordinate or data coordinate.
 */
namespace NS_DTMGraphControl
{
    public enum AttachMethodEnum
    {
        Coordinate,
        DataCoordinate
    }
}
