/*
 * A value type pairing two unsigned values; unlike the attenuation entry, its distance cannot be
 * negative.
 */
namespace SELTEVAN
{
    public struct LinearityTableElement
    {
        public LinearityTableElement(uint distance, uint corrected_distance)
        {
            Distance = distance;
            CorrectedDistance = corrected_distance;
        }

        public uint Distance;
        public uint CorrectedDistance;
    }
}
