/*
 * Checks the values behind seven input controls and arranges their captions: a threshold with a
 * from/to pair, a product buffer, and a gain with a from/to pair, always handled in that order.
 * DetectInvalidParams maps each control to a field descriptor in vFieldProp through the control's
 * getIndex(). It then fetches the matching parameter object from the window parent and tells
 * panelParent whether any range or list parameter holds an Invalid or OutOfRange value.
 * setVisualProp passes the same seven controls, in the same order, to the window parent's
 * visibility handling and moves the caption of each Min/Max bound control.
 */
namespace SELTEVAN
{
    using com.obdavio.dtmgen.csguilib;
    using com.obdavio.dtmgen.DTMOm;
    using System.Windows.Forms;
    using System;

    /// <summary>
    /// Summary description for ctrl_InterfaceThresholdOffline.
    /// </summary>
    public partial class ctrl_InterfaceThresholdOffline : com.obdavio.dtmgen.csguilib.UdBase
    {
		 /// <summary>
		 /// Does nothing at all unless the panel is a wizard child, so panelParent gets no report
		 /// in that case. Controls are checked in sequence, and the first failing parameter ends
		 /// the scan with HandleInvalidValue(true), so later controls are not inspected.
		 /// HandleInvalidValue(false) is sent only when every block passes, so the result reflects
		 /// the first problem found, not the full set of them.
		 /// </summary>
		 public void DetectInvalidParams()
        {
            if (_IsWizardChild)
            {
                // Holds the field descriptor of the control being checked; it is assigned only
                // when a control's index falls inside vFieldProp.
                McFieldProp m_fieldProp = null;

                // getIndex() gives the control's position in vFieldProp; for this first control a
                // negative or too large index leaves m_fieldProp null, and the whole block is
                // skipped.
                int nIndexFiledProp = udGroupBox0_wca_Threshold.getIndex();

                // The bounds test keeps the indexer inside vFieldProp, and the cast requires that
                // entry to be an McFieldProp.
                if (nIndexFiledProp >= 0 && nIndexFiledProp < (this.vFieldProp.Count) )
                    m_fieldProp = (McFieldProp)this.vFieldProp[(int)nIndexFiledProp];

                if (m_fieldProp != null)
                {
                    // The descriptor's application class name and field name locate the parameter
                    // object through the window parent; a null result skips all tests for this
                    // control.
                    BaseConfigParam baseConfParamTemp = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(m_fieldProp.sAppClassName, m_fieldProp.sAppClassFieldName);
                    if(baseConfParamTemp!=null)
                    {
                        // Only RangeConfigParam and ListConfigParam have their ValueType tested
                        // here; a parameter of any other type passes without a check.
                        if ((baseConfParamTemp.GetParamType() == BaseVar.ParamType.RangeConfigParam))
                        {
                            //Most of the time expected to be in range! Shortcircuit evaluation speeds up.
                            if ((((RangeConfigParam)baseConfParamTemp).ValueType == BaseConfigParam.eValueType.Invalid ||
                                    ((RangeConfigParam)baseConfParamTemp).ValueType == BaseConfigParam.eValueType.OutOfRange))
                            {
                                // With a null panelParent nothing is reported, but the method
                                // still returns, so the remaining controls are not examined.
                                if(panelParent!=null)
                                    panelParent.HandleInvalidValue(true);
                                // Returning here stops the closing HandleInvalidValue(false) from
                                // overwriting the invalid report just made.
                                return;
                            }
                        }
                        else if (baseConfParamTemp.GetParamType() == BaseVar.ParamType.ListConfigParam)
                        {
                            //Most of the time expected to be in range! Shortcircuit evaluation speeds up.
                            if ((((ListConfigParam)baseConfParamTemp).ValueType == BaseConfigParam.eValueType.Invalid ||
                                    ((ListConfigParam)baseConfParamTemp).ValueType == BaseConfigParam.eValueType.OutOfRange))
                            {
                                // A list parameter is judged by the same two ValueType states as a
                                // range parameter and reported the same way.
                                if(panelParent!=null)
                                    panelParent.HandleInvalidValue(true);
                                return;
                            }
                        }
                    }
                    
                }
                // The threshold from control goes through the same lookup, type switch and early
                // return as the threshold control above.
                nIndexFiledProp = udGroupBox0_wca_Threshold_from.getIndex();

                if (nIndexFiledProp >= 0 && nIndexFiledProp < (this.vFieldProp.Count) )
                    m_fieldProp = (McFieldProp)this.vFieldProp[(int)nIndexFiledProp];

                if (m_fieldProp != null)
                {
                    // A fresh parameter is fetched for each control, so every test reads the
                    // current ValueType, not one stored by an earlier call.
                    BaseConfigParam baseConfParamTemp = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(m_fieldProp.sAppClassName, m_fieldProp.sAppClassFieldName);
                    if(baseConfParamTemp!=null)
                    {
                        if ((baseConfParamTemp.GetParamType() == BaseVar.ParamType.RangeConfigParam))
                        {
                            //Most of the time expected to be in range! Shortcircuit evaluation speeds up.
                            if ((((RangeConfigParam)baseConfParamTemp).ValueType == BaseConfigParam.eValueType.Invalid ||
                                    ((RangeConfigParam)baseConfParamTemp).ValueType == BaseConfigParam.eValueType.OutOfRange))
                            {
                                if(panelParent!=null)
                                    panelParent.HandleInvalidValue(true);
                                return;
                            }
                        }
                        else if (baseConfParamTemp.GetParamType() == BaseVar.ParamType.ListConfigParam)
                        {
                            //Most of the time expected to be in range! Shortcircuit evaluation speeds up.
                            if ((((ListConfigParam)baseConfParamTemp).ValueType == BaseConfigParam.eValueType.Invalid ||
                                    ((ListConfigParam)baseConfParamTemp).ValueType == BaseConfigParam.eValueType.OutOfRange))
                            {
                                if(panelParent!=null)
                                    panelParent.HandleInvalidValue(true);
                                return;
                            } 
                        }
                    }
                    
                }
                // The threshold to control follows; reaching it means the threshold and threshold
                // from parameters both passed.
                nIndexFiledProp = udGroupBox0_wca_Threshold_to.getIndex();

                if (nIndexFiledProp >= 0 && nIndexFiledProp < (this.vFieldProp.Count) )
                    m_fieldProp = (McFieldProp)this.vFieldProp[(int)nIndexFiledProp];

                if (m_fieldProp != null)
                {
                    BaseConfigParam baseConfParamTemp = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(m_fieldProp.sAppClassName, m_fieldProp.sAppClassFieldName);
                    if(baseConfParamTemp!=null)
                    {
                        if ((baseConfParamTemp.GetParamType() == BaseVar.ParamType.RangeConfigParam))
                        {
                            //Most of the time expected to be in range! Shortcircuit evaluation speeds up.
                            if ((((RangeConfigParam)baseConfParamTemp).ValueType == BaseConfigParam.eValueType.Invalid ||
                                    ((RangeConfigParam)baseConfParamTemp).ValueType == BaseConfigParam.eValueType.OutOfRange))
                            {
                                if(panelParent!=null)
                                    panelParent.HandleInvalidValue(true);
                                return;
                            }
                        }
                        else if (baseConfParamTemp.GetParamType() == BaseVar.ParamType.ListConfigParam)
                        {
                            //Most of the time expected to be in range! Shortcircuit evaluation speeds up.
                            if ((((ListConfigParam)baseConfParamTemp).ValueType == BaseConfigParam.eValueType.Invalid ||
                                    ((ListConfigParam)baseConfParamTemp).ValueType == BaseConfigParam.eValueType.OutOfRange))
                            {
                                if(panelParent!=null)
                                    panelParent.HandleInvalidValue(true);
                                return;
                            }  
                        }
                    }
                    
                }
                // The product buffer control is checked the same way, even though setVisualProp
                // gives it no caption label.
                nIndexFiledProp = udGroupBox0_wca_Product_Buffer.getIndex();

                if (nIndexFiledProp >= 0 && nIndexFiledProp < (this.vFieldProp.Count) )
                    m_fieldProp = (McFieldProp)this.vFieldProp[(int)nIndexFiledProp];

                if (m_fieldProp != null)
                {
                    BaseConfigParam baseConfParamTemp = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(m_fieldProp.sAppClassName, m_fieldProp.sAppClassFieldName);
                    if(baseConfParamTemp!=null)
                    {
                        if ((baseConfParamTemp.GetParamType() == BaseVar.ParamType.RangeConfigParam))
                        {
                            //Most of the time expected to be in range! Shortcircuit evaluation speeds up.
                            if ((((RangeConfigParam)baseConfParamTemp).ValueType == BaseConfigParam.eValueType.Invalid ||
                                    ((RangeConfigParam)baseConfParamTemp).ValueType == BaseConfigParam.eValueType.OutOfRange))
                            {
                                if(panelParent!=null)
                                    panelParent.HandleInvalidValue(true);
                                return;
                            }
                        }
                        else if (baseConfParamTemp.GetParamType() == BaseVar.ParamType.ListConfigParam)
                        {
                            //Most of the time expected to be in range! Shortcircuit evaluation speeds up.
                            if ((((ListConfigParam)baseConfParamTemp).ValueType == BaseConfigParam.eValueType.Invalid ||
                                    ((ListConfigParam)baseConfParamTemp).ValueType == BaseConfigParam.eValueType.OutOfRange))
                            {
                                if(panelParent!=null)
                                    panelParent.HandleInvalidValue(true);
                                return;
                            }   
                        }
                    }
                    
                }
                // The gain control starts the second group of three, checked exactly as the
                // threshold group was.
                nIndexFiledProp = udGroupBox0_wca_Gain.getIndex();

                if (nIndexFiledProp >= 0 && nIndexFiledProp < (this.vFieldProp.Count) )
                    m_fieldProp = (McFieldProp)this.vFieldProp[(int)nIndexFiledProp];

                if (m_fieldProp != null)
                {
                    BaseConfigParam baseConfParamTemp = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(m_fieldProp.sAppClassName, m_fieldProp.sAppClassFieldName);
                    if(baseConfParamTemp!=null)
                    {
                        if ((baseConfParamTemp.GetParamType() == BaseVar.ParamType.RangeConfigParam))
                        {
                            //Most of the time expected to be in range! Shortcircuit evaluation speeds up.
                            if ((((RangeConfigParam)baseConfParamTemp).ValueType == BaseConfigParam.eValueType.Invalid ||
                                    ((RangeConfigParam)baseConfParamTemp).ValueType == BaseConfigParam.eValueType.OutOfRange))
                            {
                                if(panelParent!=null)
                                    panelParent.HandleInvalidValue(true);
                                return;
                            }
                        }
                        else if (baseConfParamTemp.GetParamType() == BaseVar.ParamType.ListConfigParam)
                        {
                            //Most of the time expected to be in range! Shortcircuit evaluation speeds up.
                            if ((((ListConfigParam)baseConfParamTemp).ValueType == BaseConfigParam.eValueType.Invalid ||
                                    ((ListConfigParam)baseConfParamTemp).ValueType == BaseConfigParam.eValueType.OutOfRange))
                            {
                                if(panelParent!=null)
                                    panelParent.HandleInvalidValue(true);
                                return;
                            }  
                        }
                    }
                    
                }
                // The gain from control follows the same pattern of index lookup, parameter fetch
                // and ValueType test.
                nIndexFiledProp = udGroupBox0_wca_Gain_from.getIndex();

                if (nIndexFiledProp >= 0 && nIndexFiledProp < (this.vFieldProp.Count) )
                    m_fieldProp = (McFieldProp)this.vFieldProp[(int)nIndexFiledProp];

                if (m_fieldProp != null)
                {
                    BaseConfigParam baseConfParamTemp = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(m_fieldProp.sAppClassName, m_fieldProp.sAppClassFieldName);
                    if(baseConfParamTemp!=null)
                    {
                        if ((baseConfParamTemp.GetParamType() == BaseVar.ParamType.RangeConfigParam))
                        {
                            //Most of the time expected to be in range! Shortcircuit evaluation speeds up.
                            if ((((RangeConfigParam)baseConfParamTemp).ValueType == BaseConfigParam.eValueType.Invalid ||
                                    ((RangeConfigParam)baseConfParamTemp).ValueType == BaseConfigParam.eValueType.OutOfRange))
                            {
                                if(panelParent!=null)
                                    panelParent.HandleInvalidValue(true);
                                return;
                            }
                        }
                        else if (baseConfParamTemp.GetParamType() == BaseVar.ParamType.ListConfigParam)
                        {
                            //Most of the time expected to be in range! Shortcircuit evaluation speeds up.
                            if ((((ListConfigParam)baseConfParamTemp).ValueType == BaseConfigParam.eValueType.Invalid ||
                                    ((ListConfigParam)baseConfParamTemp).ValueType == BaseConfigParam.eValueType.OutOfRange))
                            {
                                if(panelParent!=null)
                                    panelParent.HandleInvalidValue(true);
                                return;
                            }   
                        }
                    }
                    
                }
                // The gain to control is the last one checked; a failure here still reports true
                // and returns before the final call.
                nIndexFiledProp = udGroupBox0_wca_Gain_to.getIndex();

                if (nIndexFiledProp >= 0 && nIndexFiledProp < (this.vFieldProp.Count) )
                    m_fieldProp = (McFieldProp)this.vFieldProp[(int)nIndexFiledProp];

                if (m_fieldProp != null)
                {
                    BaseConfigParam baseConfParamTemp = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(m_fieldProp.sAppClassName, m_fieldProp.sAppClassFieldName);
                    if(baseConfParamTemp!=null)
                    {
                        if ((baseConfParamTemp.GetParamType() == BaseVar.ParamType.RangeConfigParam))
                        {
                            //Most of the time expected to be in range! Shortcircuit evaluation speeds up.
                            if ((((RangeConfigParam)baseConfParamTemp).ValueType == BaseConfigParam.eValueType.Invalid ||
                                    ((RangeConfigParam)baseConfParamTemp).ValueType == BaseConfigParam.eValueType.OutOfRange))
                            {
                                if(panelParent!=null)
                                    panelParent.HandleInvalidValue(true);
                                return;
                            }
                        }
                        else if (baseConfParamTemp.GetParamType() == BaseVar.ParamType.ListConfigParam)
                        {
                            //Most of the time expected to be in range! Shortcircuit evaluation speeds up.
                            if ((((ListConfigParam)baseConfParamTemp).ValueType == BaseConfigParam.eValueType.Invalid ||
                                    ((ListConfigParam)baseConfParamTemp).ValueType == BaseConfigParam.eValueType.OutOfRange))
                            {
                                if(panelParent!=null)
                                    panelParent.HandleInvalidValue(true);
                                return;
                            }   
                        }
                    }
                    
                }
                // Reached only when none of the seven parameters that could be found was Invalid
                // or OutOfRange, which clears the invalid state on the parent.
                if(panelParent!=null)
                    panelParent.HandleInvalidValue(false);
            }
        }
		
        /// <summary>
        /// Override of the UdBase layout hook. testType holds one tag per control in the exact
        /// order the controls are handled below, and index advances once per control. Adding,
        /// removing or reordering a control therefore needs a matching change to both the array and
        /// the increments.
        /// </summary>
        public override void setVisualProp()
        {
            // Worked through: entries 1 and 5 are Min and entries 2 and 6 are Max, so the
            // Threshold_from, Threshold_to, Gain_from and Gain_to captions are moved. Entries 0, 3
            // and 4 are empty, which leaves the Threshold, Product_Buffer and Gain captions where
            // the designer put them.
            string[] testType = new string[] { "", "Min", "Max", "", "", "Min", "Max" };
            int index = 0;

            // setVisibility gets the panel, the input control and its caption label, so the window
            // parent handles each control together with its label.
            this.getWindowParent().setVisibility((gu_JPanel)this, (McIntComponent)this.udGroupBox0_wca_Threshold, this.udGroupBox0_st_wca_Threshold);
            // testType[0] is empty, so this branch does not run for the Threshold caption as the
            // table now stands.
            if (testType[index] == "Min" || testType[index] == "Max")
            {
                // Left and Width are in pixels, so the caption starts 38 pixels from the panel's
                // left edge and is 100 pixels wide.
                this.udGroupBox0_st_wca_Threshold.Left = 38;
                this.udGroupBox0_st_wca_Threshold.Width = 100;
            }
            // index must advance after every control, including ones with no caption change, to
            // keep each control paired with its own entry.
            index++;
            // testType[1] is Min, so the Threshold_from caption is moved to 38 and widened to 100.
            this.getWindowParent().setVisibility((gu_JPanel)this, (McIntComponent)this.udGroupBox0_wca_Threshold_from, this.udGroupBox0_st_wca_Threshold_from);
            if (testType[index] == "Min" || testType[index] == "Max")
            {
                this.udGroupBox0_st_wca_Threshold_from.Left = 38;
                this.udGroupBox0_st_wca_Threshold_from.Width = 100;
            }
            index++;
            // testType[2] is Max, so the Threshold_to caption gets the same position and width as
            // the Min caption above it.
            this.getWindowParent().setVisibility((gu_JPanel)this, (McIntComponent)this.udGroupBox0_wca_Threshold_to, this.udGroupBox0_st_wca_Threshold_to);
            if (testType[index] == "Min" || testType[index] == "Max")
            {
                this.udGroupBox0_st_wca_Threshold_to.Left = 38;
                this.udGroupBox0_st_wca_Threshold_to.Width = 100;
            }
            index++;
            // Product_Buffer has no caption label, so null is passed as the label and no
            // Left/Width change follows; its entry at index 3 is empty anyway.
            this.getWindowParent().setVisibility((gu_JPanel)this, (McIntComponent)this.udGroupBox0_wca_Product_Buffer, (gu_text)null);
            // Skipping this increment would shift every later control back by one, and Gain would
            // read entry 3 instead of 4.
            index++;
            // testType[4] is empty, so the Gain caption keeps its designed position.
            this.getWindowParent().setVisibility((gu_JPanel)this, (McIntComponent)this.udGroupBox0_wca_Gain, this.udGroupBox0_st_wca_Gain);
            if (testType[index] == "Min" || testType[index] == "Max")
            {
                this.udGroupBox0_st_wca_Gain.Left = 38;
                this.udGroupBox0_st_wca_Gain.Width = 100;
            }
            index++;
            // testType[5] is Min, so the Gain_from caption is moved to 38 and widened to 100.
            this.getWindowParent().setVisibility((gu_JPanel)this, (McIntComponent)this.udGroupBox0_wca_Gain_from, this.udGroupBox0_st_wca_Gain_from);
            if (testType[index] == "Min" || testType[index] == "Max")
            {
                this.udGroupBox0_st_wca_Gain_from.Left = 38;
                this.udGroupBox0_st_wca_Gain_from.Width = 100;
            }
            index++;
            // testType[6] is Max, the last entry, so the Gain_to caption is adjusted the same way.
            this.getWindowParent().setVisibility((gu_JPanel)this, (McIntComponent)this.udGroupBox0_wca_Gain_to, this.udGroupBox0_st_wca_Gain_to);
            if (testType[index] == "Min" || testType[index] == "Max")
            {
                this.udGroupBox0_st_wca_Gain_to.Left = 38;
                this.udGroupBox0_st_wca_Gain_to.Width = 100;
            }
            index++;
        }
    }
}
