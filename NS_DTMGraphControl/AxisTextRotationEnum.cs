/*
 * Declares three rotation settings for axis text: 0, 90, 270.
 */
namespace NS_DTMGraphControl
{
    public enum AxisTextRotationEnum
    {
        Rotate0,
        Rotate90,
        Rotate270
    }
}
