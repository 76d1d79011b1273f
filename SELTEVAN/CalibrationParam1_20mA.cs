namespace SELTEVAN
{
    /// <summary>
    /// Output 1 upper calibration point (20 mA): the lower point's screen on the upper point.
    /// </summary>
    public class CalibrationParam1_20mA : CalibrationParam1_4mA
    {
        /// <summary>
        /// The base constructor has already run with the overrides below. C# dispatches virtual
        /// calls made in a constructor to the derived class, so the overrides must stay constants
        /// and not depend on instance state. Only the control names are changed here.
        /// </summary>
        public CalibrationParam1_20mA()
        {
            this.dtmSle_lowerCalibrationPoint.Name = "dtmSle_upperCalibrationPoint";
            this.but_SetToLowerCalibrationPoint.Name = "but_SetToUpperCalibrationPoint";
            this.Name = "CalibrationParam1_20mA";
        }

        /// <summary>
        /// Shown to the user with three decimals, e.g. 17.1 becomes "17.100" where "." is the
        /// decimal separator.
        /// </summary>
        protected override float CalibrationCurrent { get { return 17.1f; } }
        protected override string CalibrationCommand { get { return "cmd_46"; } }
        protected override string CalibrationPointField { get { return "CalibCurrentValueMaxPoint"; } }
        protected override string CalibrationVariable { get { return "DTMOutput1UpperCalibration20mA"; } }
        protected override string TitleTextId { get { return "P_CALIB_OUT_1_CALIB_20MA_01"; } }
        protected override string ButtonTextId { get { return "MISC_Upper_Calibration_Point"; } }
        protected override string InfoTextId { get { return "P_CALIB_OUT_1_CALIB_20MA_02"; } }
        protected override string ToolTipTextId { get { return "PT_141E"; } }
    }
}
