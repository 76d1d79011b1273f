/*
 * Checks the threshold and gain parameters of the offline level-threshold page for bad values, and
 * sets the visibility and title layout of their rows. DetectInvalidParams only runs when the page
 * is a wizard child. It walks seven controls in a fixed order, finds each control's field through
 * vFieldProp and the window parent, and tells the panel parent whether one of them holds an
 * Invalid or OutOfRange value. setVisualProp asks the window parent to show or hide each control
 * with its title, and moves the titles of the rows marked Min or Max.
 */
using System;

using com.obdavio.dtmgen;
using com.obdavio.dtmgen.csguilib;
using com.obdavio.dtmgen.DTMOm;
using System.Windows.Forms;

namespace SELTEVAN
{
    public partial class ctrl_LevelThresholdOffline : UdBase
    {
        //------------------------------------------------------------
        // Function     : Detect whether the parameter is calculable
        // Parameter1   : None
        // Return Value : None
        //------------------------------------------------------------
        public void DetectInvalidParams()
        {
            // Outside the wizard nothing is checked and HandleInvalidValue is not called at all.
            if (this._IsWizardChild)
            {
                McFieldProp objField = null;
                int index = -1;
                // getIndex gives the control's position in vFieldProp; the bounds check below
                // skips a negative or too-large index instead of throwing.
                index = udGroupBox0_wca_Threshold.getIndex();
                if (index >= 0 && index < this.vFieldProp.Count)
                {
                    objField = (McFieldProp)vFieldProp[index];
                }
                if (objField != null)
                {
                    // The field's class and member names locate the parameter object through the
                    // window parent; a null result is let through to the check below.
                    BaseConfigParam scalingParam = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(objField.sAppClassName, objField.sAppClassFieldName);
                    // A field that the window parent does not return is treated as valid, and the
                    // scan goes on.
                    if (scalingParam != null)
                    {
                        // Only range and list parameters are checked; any other parameter type
                        // passes without a check. Both kinds carry a ValueType, read after casting
                        // to the concrete class.
                        if (scalingParam.GetParamType() == BaseConfigParam.ParamType.RangeConfigParam)
                        {
                            // Invalid and OutOfRange both count as bad; any other ValueType lets
                            // the scan go on to the next control.
                            if (((RangeConfigParam)scalingParam).ValueType == BaseConfigParam.eValueType.Invalid
                                || ((RangeConfigParam)scalingParam).ValueType == BaseConfigParam.eValueType.OutOfRange)
                            {
                                // Without a panel parent the bad value is not reported, but the
                                // method still returns here.
                                if (panelParent != null)
                                {
                                    panelParent.HandleInvalidValue(true);
                                }
                                // Stops at the first bad field, so the later controls are not read
                                // and the panel is told true once.
                                return;
                            }
                        }
                        else if (scalingParam.GetParamType() == BaseConfigParam.ParamType.ListConfigParam)
                        {
                            if (((ListConfigParam)scalingParam).ValueType == BaseConfigParam.eValueType.Invalid
                                || ((ListConfigParam)scalingParam).ValueType == BaseConfigParam.eValueType.OutOfRange)
                            {
                                if (panelParent != null)
                                {
                                    panelParent.HandleInvalidValue(true);
                                }
                                // Same early exit for a list parameter as for a range parameter.
                                return;
                            }
                        }
                    }
                }

                // Same test for the lower bound of the threshold. The order of the seven checks
                // decides which field ends the scan: a bad Threshold_from stops the method before
                // Threshold_to, Product_Buffer and the three gain controls are read.
                index = udGroupBox0_wca_Threshold_from.getIndex();
                if (index >= 0 && index < this.vFieldProp.Count)
                {
                    objField = (McFieldProp)vFieldProp[index];
                }
                if (objField != null)
                {
                    BaseConfigParam scalingParam = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(objField.sAppClassName, objField.sAppClassFieldName);
                    if (scalingParam != null)
                    {
                        if (scalingParam.GetParamType() == BaseConfigParam.ParamType.RangeConfigParam)
                        {
                            if (((RangeConfigParam)scalingParam).ValueType == BaseConfigParam.eValueType.Invalid
                                || ((RangeConfigParam)scalingParam).ValueType == BaseConfigParam.eValueType.OutOfRange)
                            {
                                if (panelParent != null)
                                {
                                    panelParent.HandleInvalidValue(true);
                                }
                                return;
                            }
                        }
                        else if (scalingParam.GetParamType() == BaseConfigParam.ParamType.ListConfigParam)
                        {
                            if (((ListConfigParam)scalingParam).ValueType == BaseConfigParam.eValueType.Invalid
                                || ((ListConfigParam)scalingParam).ValueType == BaseConfigParam.eValueType.OutOfRange)
                            {
                                if (panelParent != null)
                                {
                                    panelParent.HandleInvalidValue(true);
                                }
                                return;
                            }
                        }
                    }
                }

                // Upper bound of the threshold, checked the same way.
                index = udGroupBox0_wca_Threshold_to.getIndex();
                if (index >= 0 && index < this.vFieldProp.Count)
                {
                    objField = (McFieldProp)vFieldProp[index];
                }
                if (objField != null)
                {
                    BaseConfigParam scalingParam = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(objField.sAppClassName, objField.sAppClassFieldName);
                    if (scalingParam != null)
                    {
                        if (scalingParam.GetParamType() == BaseConfigParam.ParamType.RangeConfigParam)
                        {
                            if (((RangeConfigParam)scalingParam).ValueType == BaseConfigParam.eValueType.Invalid
                                || ((RangeConfigParam)scalingParam).ValueType == BaseConfigParam.eValueType.OutOfRange)
                            {
                                if (panelParent != null)
                                {
                                    panelParent.HandleInvalidValue(true);
                                }
                                return;
                            }
                        }
                        else if (scalingParam.GetParamType() == BaseConfigParam.ParamType.ListConfigParam)
                        {
                            if (((ListConfigParam)scalingParam).ValueType == BaseConfigParam.eValueType.Invalid
                                || ((ListConfigParam)scalingParam).ValueType == BaseConfigParam.eValueType.OutOfRange)
                            {
                                if (panelParent != null)
                                {
                                    panelParent.HandleInvalidValue(true);
                                }
                                return;
                            }
                        }
                    }
                }

                // Product_Buffer is checked like the others, even though setVisualProp gives it no
                // title.
                index = udGroupBox0_wca_Product_Buffer.getIndex();
                if (index >= 0 && index < this.vFieldProp.Count)
                {
                    objField = (McFieldProp)vFieldProp[index];
                }
                if (objField != null)
                {
                    BaseConfigParam scalingParam = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(objField.sAppClassName, objField.sAppClassFieldName);
                    if (scalingParam != null)
                    {
                        if (scalingParam.GetParamType() == BaseConfigParam.ParamType.RangeConfigParam)
                        {
                            if (((RangeConfigParam)scalingParam).ValueType == BaseConfigParam.eValueType.Invalid
                                || ((RangeConfigParam)scalingParam).ValueType == BaseConfigParam.eValueType.OutOfRange)
                            {
                                if (panelParent != null)
                                {
                                    panelParent.HandleInvalidValue(true);
                                }
                                return;
                            }
                        }
                        else if (scalingParam.GetParamType() == BaseConfigParam.ParamType.ListConfigParam)
                        {
                            if (((ListConfigParam)scalingParam).ValueType == BaseConfigParam.eValueType.Invalid
                                || ((ListConfigParam)scalingParam).ValueType == BaseConfigParam.eValueType.OutOfRange)
                            {
                                if (panelParent != null)
                                {
                                    panelParent.HandleInvalidValue(true);
                                }
                                return;
                            }
                        }
                    }
                }

                // The three gain controls follow the three threshold controls in the same order:
                // value, from, to.
                index = udGroupBox0_wca_Gain.getIndex();
                if (index >= 0 && index < this.vFieldProp.Count)
                {
                    objField = (McFieldProp)vFieldProp[index];
                }
                if (objField != null)
                {
                    BaseConfigParam scalingParam = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(objField.sAppClassName, objField.sAppClassFieldName);
                    if (scalingParam != null)
                    {
                        if (scalingParam.GetParamType() == BaseConfigParam.ParamType.RangeConfigParam)
                        {
                            if (((RangeConfigParam)scalingParam).ValueType == BaseConfigParam.eValueType.Invalid
                                || ((RangeConfigParam)scalingParam).ValueType == BaseConfigParam.eValueType.OutOfRange)
                            {
                                if (panelParent != null)
                                {
                                    panelParent.HandleInvalidValue(true);
                                }
                                return;
                            }
                        }
                        else if (scalingParam.GetParamType() == BaseConfigParam.ParamType.ListConfigParam)
                        {
                            if (((ListConfigParam)scalingParam).ValueType == BaseConfigParam.eValueType.Invalid
                                || ((ListConfigParam)scalingParam).ValueType == BaseConfigParam.eValueType.OutOfRange)
                            {
                                if (panelParent != null)
                                {
                                    panelParent.HandleInvalidValue(true);
                                }
                                return;
                            }
                        }
                    }
                }

                // For Gain_from, a list parameter is tested against the same two ValueType values
                // as a range one.
                index = udGroupBox0_wca_Gain_from.getIndex();
                if (index >= 0 && index < this.vFieldProp.Count)
                {
                    objField = (McFieldProp)vFieldProp[index];
                }
                if (objField != null)
                {
                    BaseConfigParam scalingParam = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(objField.sAppClassName, objField.sAppClassFieldName);
                    if (scalingParam != null)
                    {
                        if (scalingParam.GetParamType() == BaseConfigParam.ParamType.RangeConfigParam)
                        {
                            if (((RangeConfigParam)scalingParam).ValueType == BaseConfigParam.eValueType.Invalid
                                || ((RangeConfigParam)scalingParam).ValueType == BaseConfigParam.eValueType.OutOfRange)
                            {
                                if (panelParent != null)
                                {
                                    panelParent.HandleInvalidValue(true);
                                }
                                return;
                            }
                        }
                        else if (scalingParam.GetParamType() == BaseConfigParam.ParamType.ListConfigParam)
                        {
                            if (((ListConfigParam)scalingParam).ValueType == BaseConfigParam.eValueType.Invalid
                                || ((ListConfigParam)scalingParam).ValueType == BaseConfigParam.eValueType.OutOfRange)
                            {
                                if (panelParent != null)
                                {
                                    panelParent.HandleInvalidValue(true);
                                }
                                return;
                            }
                        }
                    }
                }

                // Last control checked; getting past its block means none of the seven fields was
                // found Invalid or OutOfRange.
                index = udGroupBox0_wca_Gain_to.getIndex();
                if (index >= 0 && index < this.vFieldProp.Count)
                {
                    objField = (McFieldProp)vFieldProp[index];
                }
                if (objField != null)
                {
                    BaseConfigParam scalingParam = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(objField.sAppClassName, objField.sAppClassFieldName);
                    if (scalingParam != null)
                    {
                        if (scalingParam.GetParamType() == BaseConfigParam.ParamType.RangeConfigParam)
                        {
                            if (((RangeConfigParam)scalingParam).ValueType == BaseConfigParam.eValueType.Invalid
                                || ((RangeConfigParam)scalingParam).ValueType == BaseConfigParam.eValueType.OutOfRange)
                            {
                                if (panelParent != null)
                                {
                                    panelParent.HandleInvalidValue(true);
                                }
                                return;
                            }
                        }
                        else if (scalingParam.GetParamType() == BaseConfigParam.ParamType.ListConfigParam)
                        {
                            if (((ListConfigParam)scalingParam).ValueType == BaseConfigParam.eValueType.Invalid
                                || ((ListConfigParam)scalingParam).ValueType == BaseConfigParam.eValueType.OutOfRange)
                            {
                                if (panelParent != null)
                                {
                                    panelParent.HandleInvalidValue(true);
                                }
                                return;
                            }
                        }
                    }
                }

                // Only reached when every checked field passed, so false clears the invalid state
                // on the panel parent. Example: if all seven are range parameters with a valid
                // ValueType, no block returns, and the call below passes false.
                if (panelParent != null)
                {
                    // With no panel parent, the result of a clean scan is not reported either.
                    panelParent.HandleInvalidValue(false);
                }
            }
        }
        /// <summary>
        /// Shows or hides the seven controls through the window parent, in the same order as
        /// DetectInvalidParams, and moves the titles of rows marked Min or Max.
        /// </summary>
        public override void setVisualProp()
        {
            // One entry per control, by position: Threshold, Threshold_from, Threshold_to,
            // Product_Buffer, Gain, Gain_from, Gain_to. Min and Max mark rows whose titles are
            // moved; an empty entry leaves the title where it is.
            string[] dynamicTitles = new string[] { "", "Min", "Max", "", "", "Min", "Max" };
            // index walks dynamicTitles and must go up once per control, including the one without
            // a title, to stay in step.
            int index = 0;

            this.getWindowParent().setVisibility(this,
                                            udGroupBox0_wca_Threshold,
                                            udGroupBox0_st_wca_Threshold//Title
                                            );
            // Entry 0 is empty, so the Threshold title keeps its position.
            if (dynamicTitles[index] == "Min" || dynamicTitles[index] == "Max")
            {
                // The title moves to x=38 and gets a width of 100 pixels; all four Min and Max
                // rows use these same two numbers.
                this.udGroupBox0_st_wca_Threshold.Left = 38;
                this.udGroupBox0_st_wca_Threshold.Width = 100;
            }
            index++;

            this.getWindowParent().setVisibility(this,
                                            udGroupBox0_wca_Threshold_from,
                                            udGroupBox0_st_wca_Threshold_from//Title
                                            );
            // Entry 1 is Min, so the Threshold_from title is moved.
            if (dynamicTitles[index] == "Min" || dynamicTitles[index] == "Max")
            {
                this.udGroupBox0_st_wca_Threshold_from.Left = 38;
                this.udGroupBox0_st_wca_Threshold_from.Width = 100;
            }
            index++;

            this.getWindowParent().setVisibility(this,
                                            udGroupBox0_wca_Threshold_to,
                                            udGroupBox0_st_wca_Threshold_to//Title
                                            );
            // Entry 2 is Max, so the Threshold_to title is moved.
            if (dynamicTitles[index] == "Min" || dynamicTitles[index] == "Max")
            {
                this.udGroupBox0_st_wca_Threshold_to.Left = 38;
                this.udGroupBox0_st_wca_Threshold_to.Width = 100;
            }
            index++;

            // Product_Buffer has no title control, so null is passed as the title and no title
            // check follows.
            this.getWindowParent().setVisibility(this,
                                            udGroupBox0_wca_Product_Buffer,
                                            (gu_text)null//Title
                                            );
            // Still steps past entry 3, so Gain reads entry 4, Gain_from reads entry 5 (Min) and
            // Gain_to reads entry 6 (Max). Without this step each later row would read the entry
            // before its own, and Gain_from would read an empty entry and keep its position.
            index++;

            this.getWindowParent().setVisibility(this,
                                            udGroupBox0_wca_Gain,
                                            udGroupBox0_st_wca_Gain//Title
                                            );
            // Entry 4 is empty, so the Gain title stays put.
            if (dynamicTitles[index] == "Min" || dynamicTitles[index] == "Max")
            {
                this.udGroupBox0_st_wca_Gain.Left = 38;
                this.udGroupBox0_st_wca_Gain.Width = 100;
            }
            index++;

            this.getWindowParent().setVisibility(this,
                                            udGroupBox0_wca_Gain_from,
                                            udGroupBox0_st_wca_Gain_from//Title
                                            );
            // Entry 5 is Min, so the Gain_from title is moved like the Threshold_from title.
            if (dynamicTitles[index] == "Min" || dynamicTitles[index] == "Max")
            {
                this.udGroupBox0_st_wca_Gain_from.Left = 38;
                this.udGroupBox0_st_wca_Gain_from.Width = 100;
            }
            index++;

            this.getWindowParent().setVisibility(this,
                                            udGroupBox0_wca_Gain_to,
                                            udGroupBox0_st_wca_Gain_to//Title
                                            );
            if (dynamicTitles[index] == "Min" || dynamicTitles[index] == "Max")
            {
                this.udGroupBox0_st_wca_Gain_to.Left = 38;
                this.udGroupBox0_st_wca_Gain_to.Width = 100;
            }
            // After the last row, index equals 7, the array's length; it is not read again.
            index++;
        }

    }
}
