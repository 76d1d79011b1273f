namespace SELTEVAN
{
    public partial class CalibrationParam1_4mA
    {
        #region Calibration point
        // The point this screen calibrates: output 1 lower point (4 mA); the upper point's screen overrides them.

        // the current the output is fixed at while the meter is read (mA)
        protected virtual float CalibrationCurrent { get { return 5.7f; } }
        // the HART command that writes the meter reading
        protected virtual string CalibrationCommand { get { return "cmd_45"; } }
        // the parameter that holds the meter reading
        protected virtual string CalibrationPointField { get { return "CalibCurrentValueMinPoint"; } }
        // the variable the command sends
        protected virtual string CalibrationVariable { get { return "DTMOutput1LowerCalibration4mA"; } }
        // the screen's texts
        protected virtual string TitleTextId { get { return "P_CALIB_OUT_1_CALIB_4MA_01"; } }
        /// <summary>
        /// These are read by the constructor through UpdateDisplayText, before any field of a
        /// derived screen is set. Overrides must therefore return constants.
        /// </summary>
        protected virtual string ButtonTextId { get { return "MISC_Lower_Calibration_Point"; } }
        protected virtual string InfoTextId { get { return "P_CALIB_OUT_1_CALIB_4MA_03"; } }
        /// <summary>
        /// The tooltip text is only applied once Init has set the parent.
        /// </summary>
        protected virtual string ToolTipTextId { get { return "PT_141D"; } }

        #endregion
    }
}
