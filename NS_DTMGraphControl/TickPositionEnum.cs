/*
 * Declares tick mark placement: none, inside, outside, or crossing.
 */
namespace NS_DTMGraphControl
{
    public enum TickPositionEnum
    {
        None,
        Inside,
        Outside,
        Cross
    }
}
