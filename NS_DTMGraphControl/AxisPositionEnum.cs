namespace NS_DTMGraphControl
{
    /// <summary>
    /// Names the horizontal (X) and vertical (Y) axis.
    /// </summary>
    public enum AxisPositionEnum
    {
        X,
        Y
    }
}
