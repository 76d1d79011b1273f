/*
 * Checks and lays out the six fields of one wizard screen, always in the order Start, Start_from,
 * Start_to, End, End_from, End_to. DetectInvalidParams finds each group box's McFieldProp through
 * its getIndex() position in vFieldProp. It then fetches the config parameter that entry names
 * from the parent window and tells panelParent whether any Range or List parameter is Invalid or
 * OutOfRange. setVisualProp hands each field and its label to the parent gu_window for visibility,
 * then moves and widens the labels whose entry in a local choice table is Min or Max.
 */
namespace SELTEVAN {
    using System;
    using System.Windows.Forms;
    using Jigfdt.Fdt100;
    using com.obdavio.dtmgen.csguilib;
    using com.obdavio.dtmgen.DTMOm;
    
    
    public partial class ctrl_AutoProbeLength_Wizard_Screen1 : UdBase {
        
        /// <summary>
        /// Reports the screen's validity to panelParent: HandleInvalidValue(true) as soon as one
        /// field fails, HandleInvalidValue(false) only after all six fields are handled without a
        /// failure. When the control is not a wizard child the method returns without calling the
        /// panel at all, so the panel keeps whatever state it last had.
        /// </summary>
        public void DetectInvalidParams() {
            if (this._IsWizardChild) {
                McFieldProp curMcFieldProp = null;
                int iIndex = -1;
                // getIndex() gives the field's position in vFieldProp. The range test below guards
                // against both a negative result and an index past the end of the list; in either
                // case no McFieldProp is read for this field.
                iIndex = this.udGroupBox0_wca_AutoProbeLengthStart.getIndex();
                if (((iIndex > -1) 
                            && (iIndex < this.vFieldProp.Count))) {
                    curMcFieldProp = ((McFieldProp)(this.vFieldProp[iIndex]));
                }
                if ((curMcFieldProp != null)) {
                    // The parameter is looked up on the parent window, cast to WinBase, using the
                    // class name and field name stored in the McFieldProp. A null result means
                    // this field is not checked at all.
                    BaseConfigParam curBaseConfigParam = ((BaseConfigParam)(((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(curMcFieldProp.sAppClassName, curMcFieldProp.sAppClassFieldName)));
                    if ((curBaseConfigParam != null)) {
                        // Only RangeConfigParam and ListConfigParam are tested, so a parameter of
                        // any other type passes whatever its value state. Both Invalid and
                        // OutOfRange count as failure, so a value outside its range blocks the
                        // screen just as an invalid one does.
                        if ((curBaseConfigParam.GetParamType() == BaseVar.ParamType.RangeConfigParam)) {
                            if (((((RangeConfigParam)(curBaseConfigParam)).ValueType == BaseConfigParam.eValueType.Invalid) 
                                        || (((RangeConfigParam)(curBaseConfigParam)).ValueType == BaseConfigParam.eValueType.OutOfRange))) {
                                // panelParent may be null; the method still returns here, so no
                                // later field is examined and no notification is sent.
                                if ((this.panelParent != null)) {
                                    this.panelParent.HandleInvalidValue(true);
                                }
                                // Returning on the first failure stops the false notification at
                                // the end from overriding the true one. For example, if Start_from
                                // is OutOfRange, the panel receives true and Start_to through
                                // End_to are never looked up.
                                return;
                            }
                        }
                        // Same test as above, applied to list parameters. Only one type check can
                        // match a given parameter, so at most one of the two branches can fire.
                        if ((curBaseConfigParam.GetParamType() == BaseVar.ParamType.ListConfigParam)) {
                            if (((((ListConfigParam)(curBaseConfigParam)).ValueType == BaseConfigParam.eValueType.Invalid) 
                                        || (((ListConfigParam)(curBaseConfigParam)).ValueType == BaseConfigParam.eValueType.OutOfRange))) {
                                if ((this.panelParent != null)) {
                                    this.panelParent.HandleInvalidValue(true);
                                }
                                return;
                            }
                        }
                    }
                }
                // The remaining five blocks repeat the first one for the next field in the order.
                // A new field needs the same block inserted before the final false notification.
                iIndex = this.udGroupBox0_wca_AutoProbeLengthStart_from.getIndex();
                if (((iIndex > -1) 
                            && (iIndex < this.vFieldProp.Count))) {
                    curMcFieldProp = ((McFieldProp)(this.vFieldProp[iIndex]));
                }
                if ((curMcFieldProp != null)) {
                    BaseConfigParam curBaseConfigParam = ((BaseConfigParam)(((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(curMcFieldProp.sAppClassName, curMcFieldProp.sAppClassFieldName)));
                    if ((curBaseConfigParam != null)) {
                        if ((curBaseConfigParam.GetParamType() == BaseVar.ParamType.RangeConfigParam)) {
                            if (((((RangeConfigParam)(curBaseConfigParam)).ValueType == BaseConfigParam.eValueType.Invalid) 
                                        || (((RangeConfigParam)(curBaseConfigParam)).ValueType == BaseConfigParam.eValueType.OutOfRange))) {
                                if ((this.panelParent != null)) {
                                    this.panelParent.HandleInvalidValue(true);
                                }
                                return;
                            }
                        }
                        if ((curBaseConfigParam.GetParamType() == BaseVar.ParamType.ListConfigParam)) {
                            if (((((ListConfigParam)(curBaseConfigParam)).ValueType == BaseConfigParam.eValueType.Invalid) 
                                        || (((ListConfigParam)(curBaseConfigParam)).ValueType == BaseConfigParam.eValueType.OutOfRange))) {
                                if ((this.panelParent != null)) {
                                    this.panelParent.HandleInvalidValue(true);
                                }
                                return;
                            }
                        }
                    }
                }
                iIndex = this.udGroupBox0_wca_AutoProbeLengthStart_to.getIndex();
                if (((iIndex > -1) 
                            && (iIndex < this.vFieldProp.Count))) {
                    curMcFieldProp = ((McFieldProp)(this.vFieldProp[iIndex]));
                }
                if ((curMcFieldProp != null)) {
                    BaseConfigParam curBaseConfigParam = ((BaseConfigParam)(((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(curMcFieldProp.sAppClassName, curMcFieldProp.sAppClassFieldName)));
                    if ((curBaseConfigParam != null)) {
                        if ((curBaseConfigParam.GetParamType() == BaseVar.ParamType.RangeConfigParam)) {
                            if (((((RangeConfigParam)(curBaseConfigParam)).ValueType == BaseConfigParam.eValueType.Invalid) 
                                        || (((RangeConfigParam)(curBaseConfigParam)).ValueType == BaseConfigParam.eValueType.OutOfRange))) {
                                if ((this.panelParent != null)) {
                                    this.panelParent.HandleInvalidValue(true);
                                }
                                return;
                            }
                        }
                        if ((curBaseConfigParam.GetParamType() == BaseVar.ParamType.ListConfigParam)) {
                            if (((((ListConfigParam)(curBaseConfigParam)).ValueType == BaseConfigParam.eValueType.Invalid) 
                                        || (((ListConfigParam)(curBaseConfigParam)).ValueType == BaseConfigParam.eValueType.OutOfRange))) {
                                if ((this.panelParent != null)) {
                                    this.panelParent.HandleInvalidValue(true);
                                }
                                return;
                            }
                        }
                    }
                }
                // The End fields follow the three Start fields, the same order the choice table in
                // setVisualProp uses.
                iIndex = this.udGroupBox0_wca_AutoProbeLengthEnd.getIndex();
                if (((iIndex > -1) 
                            && (iIndex < this.vFieldProp.Count))) {
                    curMcFieldProp = ((McFieldProp)(this.vFieldProp[iIndex]));
                }
                if ((curMcFieldProp != null)) {
                    BaseConfigParam curBaseConfigParam = ((BaseConfigParam)(((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(curMcFieldProp.sAppClassName, curMcFieldProp.sAppClassFieldName)));
                    if ((curBaseConfigParam != null)) {
                        if ((curBaseConfigParam.GetParamType() == BaseVar.ParamType.RangeConfigParam)) {
                            if (((((RangeConfigParam)(curBaseConfigParam)).ValueType == BaseConfigParam.eValueType.Invalid) 
                                        || (((RangeConfigParam)(curBaseConfigParam)).ValueType == BaseConfigParam.eValueType.OutOfRange))) {
                                if ((this.panelParent != null)) {
                                    this.panelParent.HandleInvalidValue(true);
                                }
                                return;
                            }
                        }
                        if ((curBaseConfigParam.GetParamType() == BaseVar.ParamType.ListConfigParam)) {
                            if (((((ListConfigParam)(curBaseConfigParam)).ValueType == BaseConfigParam.eValueType.Invalid) 
                                        || (((ListConfigParam)(curBaseConfigParam)).ValueType == BaseConfigParam.eValueType.OutOfRange))) {
                                if ((this.panelParent != null)) {
                                    this.panelParent.HandleInvalidValue(true);
                                }
                                return;
                            }
                        }
                    }
                }
                iIndex = this.udGroupBox0_wca_AutoProbeLengthEnd_from.getIndex();
                if (((iIndex > -1) 
                            && (iIndex < this.vFieldProp.Count))) {
                    curMcFieldProp = ((McFieldProp)(this.vFieldProp[iIndex]));
                }
                if ((curMcFieldProp != null)) {
                    BaseConfigParam curBaseConfigParam = ((BaseConfigParam)(((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(curMcFieldProp.sAppClassName, curMcFieldProp.sAppClassFieldName)));
                    if ((curBaseConfigParam != null)) {
                        if ((curBaseConfigParam.GetParamType() == BaseVar.ParamType.RangeConfigParam)) {
                            if (((((RangeConfigParam)(curBaseConfigParam)).ValueType == BaseConfigParam.eValueType.Invalid) 
                                        || (((RangeConfigParam)(curBaseConfigParam)).ValueType == BaseConfigParam.eValueType.OutOfRange))) {
                                if ((this.panelParent != null)) {
                                    this.panelParent.HandleInvalidValue(true);
                                }
                                return;
                            }
                        }
                        if ((curBaseConfigParam.GetParamType() == BaseVar.ParamType.ListConfigParam)) {
                            if (((((ListConfigParam)(curBaseConfigParam)).ValueType == BaseConfigParam.eValueType.Invalid) 
                                        || (((ListConfigParam)(curBaseConfigParam)).ValueType == BaseConfigParam.eValueType.OutOfRange))) {
                                if ((this.panelParent != null)) {
                                    this.panelParent.HandleInvalidValue(true);
                                }
                                return;
                            }
                        }
                    }
                }
                // End_to is the last field checked; if it passes, control falls through to the
                // false notification below.
                iIndex = this.udGroupBox0_wca_AutoProbeLengthEnd_to.getIndex();
                if (((iIndex > -1) 
                            && (iIndex < this.vFieldProp.Count))) {
                    curMcFieldProp = ((McFieldProp)(this.vFieldProp[iIndex]));
                }
                if ((curMcFieldProp != null)) {
                    BaseConfigParam curBaseConfigParam = ((BaseConfigParam)(((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(curMcFieldProp.sAppClassName, curMcFieldProp.sAppClassFieldName)));
                    if ((curBaseConfigParam != null)) {
                        if ((curBaseConfigParam.GetParamType() == BaseVar.ParamType.RangeConfigParam)) {
                            if (((((RangeConfigParam)(curBaseConfigParam)).ValueType == BaseConfigParam.eValueType.Invalid) 
                                        || (((RangeConfigParam)(curBaseConfigParam)).ValueType == BaseConfigParam.eValueType.OutOfRange))) {
                                if ((this.panelParent != null)) {
                                    this.panelParent.HandleInvalidValue(true);
                                }
                                return;
                            }
                        }
                        if ((curBaseConfigParam.GetParamType() == BaseVar.ParamType.ListConfigParam)) {
                            if (((((ListConfigParam)(curBaseConfigParam)).ValueType == BaseConfigParam.eValueType.Invalid) 
                                        || (((ListConfigParam)(curBaseConfigParam)).ValueType == BaseConfigParam.eValueType.OutOfRange))) {
                                if ((this.panelParent != null)) {
                                    this.panelParent.HandleInvalidValue(true);
                                }
                                return;
                            }
                        }
                    }
                }
                // Reached only when every field was either skipped or passed both checks, so the
                // panel is told the screen holds no invalid value.
                if ((this.panelParent != null)) {
                    this.panelParent.HandleInvalidValue(false);
                }
            }
        }
        
        /// <summary>
        /// Lays out the six fields in the same order as DetectInvalidParams. Visibility of each
        /// control and its label is decided by the parent gu_window; this method itself changes
        /// only label position and width.
        /// </summary>
        public override void setVisualProp() {
            // Holds one entry per field, read by iFieldIndex in the order the fields are handled
            // below. Entries 0 and 3 are empty, so the Start and End labels keep their existing
            // Left and Width.
            string[] udGroupBoxChoice = new string[] {
                    "",
                    "Min",
                    "Max",
                    "",
                    "Min",
                    "Max"};
            // iFieldIndex advances by one after each field, so the table and the field sequence
            // must keep the same length and order. Adding a field without a table entry would
            // index past the end of the array.
            int iFieldIndex = 0;
            ((gu_window)this.getWindowParent()).setVisibility(this, this.udGroupBox0_wca_AutoProbeLengthStart, this.udGroupBox0_st_wca_AutoProbeLengthStart);
            // The test compares the table entry as a string. With iFieldIndex 0 the entry is empty
            // and nothing moves; with iFieldIndex 1 the entry is Min, so the Start_from label is
            // shifted.
            if ((udGroupBoxChoice[iFieldIndex] == "Min") 
                        || (udGroupBoxChoice[iFieldIndex] == "Max")) {
                // Min and Max labels are set to Left 38 and Width 100, whatever their earlier
                // size; the field control itself is not moved.
                this.udGroupBox0_st_wca_AutoProbeLengthStart.Left = 38;
                this.udGroupBox0_st_wca_AutoProbeLengthStart.Width = 100;
            }
            iFieldIndex = (iFieldIndex + 1);
            ((gu_window)this.getWindowParent()).setVisibility(this, this.udGroupBox0_wca_AutoProbeLengthStart_from, this.udGroupBox0_st_wca_AutoProbeLengthStart_from);
            if ((udGroupBoxChoice[iFieldIndex] == "Min") 
                        || (udGroupBoxChoice[iFieldIndex] == "Max")) {
                this.udGroupBox0_st_wca_AutoProbeLengthStart_from.Left = 38;
                this.udGroupBox0_st_wca_AutoProbeLengthStart_from.Width = 100;
            }
            iFieldIndex = (iFieldIndex + 1);
            ((gu_window)this.getWindowParent()).setVisibility(this, this.udGroupBox0_wca_AutoProbeLengthStart_to, this.udGroupBox0_st_wca_AutoProbeLengthStart_to);
            if ((udGroupBoxChoice[iFieldIndex] == "Min") 
                        || (udGroupBoxChoice[iFieldIndex] == "Max")) {
                this.udGroupBox0_st_wca_AutoProbeLengthStart_to.Left = 38;
                this.udGroupBox0_st_wca_AutoProbeLengthStart_to.Width = 100;
            }
            iFieldIndex = (iFieldIndex + 1);
            ((gu_window)this.getWindowParent()).setVisibility(this, this.udGroupBox0_wca_AutoProbeLengthEnd, this.udGroupBox0_st_wca_AutoProbeLengthEnd);
            // Entry 3 is empty, so the End label keeps its layout like the Start label does, while
            // its sub-fields at entries 4 and 5 are moved.
            if ((udGroupBoxChoice[iFieldIndex] == "Min") 
                        || (udGroupBoxChoice[iFieldIndex] == "Max")) {
                this.udGroupBox0_st_wca_AutoProbeLengthEnd.Left = 38;
                this.udGroupBox0_st_wca_AutoProbeLengthEnd.Width = 100;
            }
            iFieldIndex = (iFieldIndex + 1);
            ((gu_window)this.getWindowParent()).setVisibility(this, this.udGroupBox0_wca_AutoProbeLengthEnd_from, this.udGroupBox0_st_wca_AutoProbeLengthEnd_from);
            if ((udGroupBoxChoice[iFieldIndex] == "Min") 
                        || (udGroupBoxChoice[iFieldIndex] == "Max")) {
                this.udGroupBox0_st_wca_AutoProbeLengthEnd_from.Left = 38;
                this.udGroupBox0_st_wca_AutoProbeLengthEnd_from.Width = 100;
            }
            iFieldIndex = (iFieldIndex + 1);
            ((gu_window)this.getWindowParent()).setVisibility(this, this.udGroupBox0_wca_AutoProbeLengthEnd_to, this.udGroupBox0_st_wca_AutoProbeLengthEnd_to);
            // End_to reads entry 5, which is Max, so its label is moved the same way as
            // End_from's.
            if ((udGroupBoxChoice[iFieldIndex] == "Min") 
                        || (udGroupBoxChoice[iFieldIndex] == "Max")) {
                this.udGroupBox0_st_wca_AutoProbeLengthEnd_to.Left = 38;
                this.udGroupBox0_st_wca_AutoProbeLengthEnd_to.Width = 100;
            }
            iFieldIndex = (iFieldIndex + 1);
        }
    }
}
