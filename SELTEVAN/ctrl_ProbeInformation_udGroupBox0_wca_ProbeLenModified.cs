namespace SELTEVAN
{
    /// <summary>
    /// Widget of ConfigData::ProbeLenModified, the modified probe length, in the probe information screen.
    /// The other screens use it for their range parameters.
    /// </summary>
    public class ctrl_ProbeInformation_udGroupBox0_wca_ProbeLenModified : ctrl_Parameter_with_Range_Value
    {
    }
}
