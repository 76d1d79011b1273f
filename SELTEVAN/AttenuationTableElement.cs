/*
 * A value type pairing a signed distance with an unsigned correction factor; both fields are
 * public and freely mutable.
 */
namespace SELTEVAN
{
    public struct AttenuationTableElement
    {
        public AttenuationTableElement(int distance, uint correction_factor)
        {
            Distance = distance;
            CorrectionFactor = correction_factor;
        }

        public int Distance;
        public uint CorrectionFactor;
    }
}
