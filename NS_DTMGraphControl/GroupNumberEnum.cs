/*
 * Numbers the two groups explicitly, so casting yields 1 or 2.
 */
namespace NS_DTMGraphControl
{
    public enum GroupNumberEnum
    {
        ONE = 1,
        TWO = 2
    }
}
