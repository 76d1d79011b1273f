/*
 * Declares three fill styles: solid, none, and a 135-degree stripe.
 */
namespace NS_DTMGraphControl
{
    public enum FillPatternEnum
    {
        Solid,
        None,
        Stripe135Degree
    }
}
