namespace SELTEVAN
{
    /// <summary>
    /// Widget of ConfigData::CounterWeightType in the probe information screen, where the value is only shown.
    /// The other screens use it mostly for range parameters (thresholds, gains, diameters), so it is the
    /// edit box widget, which shows a list value by its display string.
    /// </summary>
    public class ctrl_ProbeInformation_udGroupBox0_wca_CounterWeightType : ctrl_Parameter_with_Range_Value
    {
    }
}
