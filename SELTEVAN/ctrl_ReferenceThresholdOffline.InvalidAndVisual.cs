/*
 * Checks the seven threshold and gain field controls for invalid or out-of-range values and lays
 * out their labels. DetectInvalidParams runs only when the control is a wizard child. It maps each
 * control to its McFieldProp entry in vFieldProp, fetches the matching config parameter through
 * the window parent, and reports the outcome to panelParent through HandleInvalidValue.
 * setVisualProp asks the window parent to show or hide each control with its label, then narrows
 * and shifts the labels marked "Min" or "Max" in a table kept in the same order as the controls.
 */
using System;
using System.Windows.Forms;
using com.obdavio.dtmgen.DTMOm;
using Jigfdt.Fdt100;


using com.obdavio.dtmgen.csguilib;


namespace SELTEVAN
{
	//############################################################################################################################
	// Begin : Class
	//############################################################################################################################
	public partial class ctrl_ReferenceThresholdOffline : UdBase 
	{
		/// <summary>
		/// Reports the first bad value it finds, checking in a fixed order: Threshold,
		/// Threshold_from, Threshold_to, Product_Buffer, Gain, Gain_from, Gain_to. Only range and
		/// list parameters whose ValueType is Invalid or OutOfRange count as bad. A hit calls
		/// HandleInvalidValue(true) and returns, so later controls are not checked. If no control
		/// is flagged, HandleInvalidValue(false) is called.
		/// </summary>
		public void DetectInvalidParams()
		{
			// Outside wizard mode nothing is checked and panelParent is not notified either way,
			// so its earlier state stays as it was.
			if (_IsWizardChild)
			{
				// Declared once and reused by all seven blocks below.
				McFieldProp field = null;

				int _nIndex = -1;
				// getIndex gives the control's position in vFieldProp, and that entry names the
				// parameter's class and field.
				_nIndex = udGroupBox0_wca_Threshold.getIndex();
				// The bounds check keeps a negative or too-large index from throwing when
				// vFieldProp is indexed.
				if (_nIndex >= 0 && _nIndex < vFieldProp.Count) {
					field = (McFieldProp)vFieldProp[_nIndex];
				}
				if (field != null) {
					// The parameter is looked up by the field's class name and field name and cast
					// to BaseConfigParam, so its type and value state can be read.
					com.obdavio.dtmgen.DTMOm.BaseConfigParam param = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(field.sAppClassName, field.sAppClassFieldName);
					if (param != null) {
						// Only RangeConfigParam and ListConfigParam are inspected; a parameter of
						// any other type passes this block without being checked.
						if (param.GetParamType() == com.obdavio.dtmgen.DTMOm.BaseConfigParam.ParamType.RangeConfigParam)
						{
							// The parameter is cast again to reach ValueType, which is read on the
							// derived type. Invalid and OutOfRange are the only states treated as
							// bad.
							if (((com.obdavio.dtmgen.DTMOm.RangeConfigParam)param).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.Invalid ||
							   ((com.obdavio.dtmgen.DTMOm.RangeConfigParam)param).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.OutOfRange)
							{
								if (panelParent != null) {
									panelParent.HandleInvalidValue(true);
								}
								// Returning here means only the first bad field is reported, and
								// the final HandleInvalidValue(false) is skipped.
								return;
							}
						}
						else if (param.GetParamType() == BaseConfigParam.ParamType.ListConfigParam)
						{
							// List parameters use the same two bad states as range parameters.
							if (((com.obdavio.dtmgen.DTMOm.ListConfigParam)param).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.Invalid ||
							   ((com.obdavio.dtmgen.DTMOm.ListConfigParam)param).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.OutOfRange)
							{
								if (panelParent != null) {
									panelParent.HandleInvalidValue(true);
								}
								return;
							}
						}

					}
				}
				// Same check for the lower bound of the threshold.
				_nIndex = udGroupBox0_wca_Threshold_from.getIndex();
				if (_nIndex >= 0 && _nIndex < vFieldProp.Count) {
					field = (McFieldProp)vFieldProp[_nIndex];
				}
				if (field != null) {
					com.obdavio.dtmgen.DTMOm.BaseConfigParam param = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(field.sAppClassName, field.sAppClassFieldName);
					if (param != null) {
						if (param.GetParamType() == com.obdavio.dtmgen.DTMOm.BaseConfigParam.ParamType.RangeConfigParam)
						{
							if (((com.obdavio.dtmgen.DTMOm.RangeConfigParam)param).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.Invalid ||
							   ((com.obdavio.dtmgen.DTMOm.RangeConfigParam)param).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.OutOfRange)
							{
								if (panelParent != null) {
									panelParent.HandleInvalidValue(true);
								}
								return;
							}
						}
						else if (param.GetParamType() == BaseConfigParam.ParamType.ListConfigParam)
						{
							if (((com.obdavio.dtmgen.DTMOm.ListConfigParam)param).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.Invalid ||
							   ((com.obdavio.dtmgen.DTMOm.ListConfigParam)param).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.OutOfRange)
							{
								if (panelParent != null) {
									panelParent.HandleInvalidValue(true);
								}
								return;
							}
						}

					}
				}
				// Same check for the upper bound of the threshold.
				_nIndex = udGroupBox0_wca_Threshold_to.getIndex();
				if (_nIndex >= 0 && _nIndex < vFieldProp.Count) {
					field = (McFieldProp)vFieldProp[_nIndex];
				}
				if (field != null) {
					com.obdavio.dtmgen.DTMOm.BaseConfigParam param = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(field.sAppClassName, field.sAppClassFieldName);
					if (param != null) {
						if (param.GetParamType() == com.obdavio.dtmgen.DTMOm.BaseConfigParam.ParamType.RangeConfigParam)
						{
							if (((com.obdavio.dtmgen.DTMOm.RangeConfigParam)param).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.Invalid ||
							   ((com.obdavio.dtmgen.DTMOm.RangeConfigParam)param).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.OutOfRange)
							{
								if (panelParent != null) {
									panelParent.HandleInvalidValue(true);
								}
								return;
							}
						}
						else if (param.GetParamType() == BaseConfigParam.ParamType.ListConfigParam)
						{
							if (((com.obdavio.dtmgen.DTMOm.ListConfigParam)param).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.Invalid ||
							   ((com.obdavio.dtmgen.DTMOm.ListConfigParam)param).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.OutOfRange)
							{
								if (panelParent != null) {
									panelParent.HandleInvalidValue(true);
								}
								return;
							}
						}

					}
				}
				// Same check for the product buffer.
				_nIndex = udGroupBox0_wca_Product_Buffer.getIndex();
				if (_nIndex >= 0 && _nIndex < vFieldProp.Count) {
					field = (McFieldProp)vFieldProp[_nIndex];
				}
				if (field != null) {
					com.obdavio.dtmgen.DTMOm.BaseConfigParam param = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(field.sAppClassName, field.sAppClassFieldName);
					if (param != null) {
						if (param.GetParamType() == com.obdavio.dtmgen.DTMOm.BaseConfigParam.ParamType.RangeConfigParam)
						{
							if (((com.obdavio.dtmgen.DTMOm.RangeConfigParam)param).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.Invalid ||
							   ((com.obdavio.dtmgen.DTMOm.RangeConfigParam)param).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.OutOfRange)
							{
								if (panelParent != null) {
									panelParent.HandleInvalidValue(true);
								}
								return;
							}
						}
						else if (param.GetParamType() == BaseConfigParam.ParamType.ListConfigParam)
						{
							if (((com.obdavio.dtmgen.DTMOm.ListConfigParam)param).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.Invalid ||
							   ((com.obdavio.dtmgen.DTMOm.ListConfigParam)param).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.OutOfRange)
							{
								if (panelParent != null) {
									panelParent.HandleInvalidValue(true);
								}
								return;
							}
						}

					}
				}
				// Same check for the gain.
				_nIndex = udGroupBox0_wca_Gain.getIndex();
				if (_nIndex >= 0 && _nIndex < vFieldProp.Count) {
					field = (McFieldProp)vFieldProp[_nIndex];
				}
				if (field != null) {
					com.obdavio.dtmgen.DTMOm.BaseConfigParam param = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(field.sAppClassName, field.sAppClassFieldName);
					if (param != null) {
						if (param.GetParamType() == com.obdavio.dtmgen.DTMOm.BaseConfigParam.ParamType.RangeConfigParam)
						{
							if (((com.obdavio.dtmgen.DTMOm.RangeConfigParam)param).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.Invalid ||
							   ((com.obdavio.dtmgen.DTMOm.RangeConfigParam)param).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.OutOfRange)
							{
								if (panelParent != null) {
									panelParent.HandleInvalidValue(true);
								}
								return;
							}
						}
						else if (param.GetParamType() == BaseConfigParam.ParamType.ListConfigParam)
						{
							if (((com.obdavio.dtmgen.DTMOm.ListConfigParam)param).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.Invalid ||
							   ((com.obdavio.dtmgen.DTMOm.ListConfigParam)param).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.OutOfRange)
							{
								if (panelParent != null) {
									panelParent.HandleInvalidValue(true);
								}
								return;
							}
						}

					}
				}
				// Same check for the lower bound of the gain.
				_nIndex = udGroupBox0_wca_Gain_from.getIndex();
				if (_nIndex >= 0 && _nIndex < vFieldProp.Count) {
					field = (McFieldProp)vFieldProp[_nIndex];
				}
				if (field != null) {
					com.obdavio.dtmgen.DTMOm.BaseConfigParam param = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(field.sAppClassName, field.sAppClassFieldName);
					if (param != null) {
						if (param.GetParamType() == com.obdavio.dtmgen.DTMOm.BaseConfigParam.ParamType.RangeConfigParam)
						{
							if (((com.obdavio.dtmgen.DTMOm.RangeConfigParam)param).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.Invalid ||
							   ((com.obdavio.dtmgen.DTMOm.RangeConfigParam)param).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.OutOfRange)
							{
								if (panelParent != null) {
									panelParent.HandleInvalidValue(true);
								}
								return;
							}
						}
						else if (param.GetParamType() == BaseConfigParam.ParamType.ListConfigParam)
						{
							if (((com.obdavio.dtmgen.DTMOm.ListConfigParam)param).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.Invalid ||
							   ((com.obdavio.dtmgen.DTMOm.ListConfigParam)param).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.OutOfRange)
							{
								if (panelParent != null) {
									panelParent.HandleInvalidValue(true);
								}
								return;
							}
						}

					}
				}
				// Same check for the upper bound of the gain, the last control checked.
				_nIndex = udGroupBox0_wca_Gain_to.getIndex();
				if (_nIndex >= 0 && _nIndex < vFieldProp.Count) {
					field = (McFieldProp)vFieldProp[_nIndex];
				}
				if (field != null) {
					com.obdavio.dtmgen.DTMOm.BaseConfigParam param = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(field.sAppClassName, field.sAppClassFieldName);
					if (param != null) {
						if (param.GetParamType() == com.obdavio.dtmgen.DTMOm.BaseConfigParam.ParamType.RangeConfigParam)
						{
							if (((com.obdavio.dtmgen.DTMOm.RangeConfigParam)param).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.Invalid ||
							   ((com.obdavio.dtmgen.DTMOm.RangeConfigParam)param).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.OutOfRange)
							{
								if (panelParent != null) {
									panelParent.HandleInvalidValue(true);
								}
								return;
							}
						}
						else if (param.GetParamType() == BaseConfigParam.ParamType.ListConfigParam)
						{
							if (((com.obdavio.dtmgen.DTMOm.ListConfigParam)param).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.Invalid ||
							   ((com.obdavio.dtmgen.DTMOm.ListConfigParam)param).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.OutOfRange)
							{
								if (panelParent != null) {
									panelParent.HandleInvalidValue(true);
								}
								return;
							}
						}

					}
				}
				// Reached only when none of the seven controls returned early, so it clears the
				// invalid state on the parent panel.
				if (panelParent != null) {
					panelParent.HandleInvalidValue(false);
				}
			}
		}
		/// <summary>
		/// Applies visibility to each control and its label, then adjusts the label geometry for
		/// bound fields. Each step must keep its place in the sequence, because the label table
		/// below is read by position.
		/// </summary>
		public override void setVisualProp() {
			 // One entry per control, in the same order as the calls below: Threshold,
			 // Threshold_from, Threshold_to, Product_Buffer, Gain, Gain_from, Gain_to. Adding or
			 // reordering a control means changing this table to match.
			 string[] label_uc = { 
			"",
			"Min",
			"Max",
			"",
			"",
			"Min",
			"Max"};

			// Position in label_uc. It is advanced once after each control so the table entry and
			// the control stay paired.
			int n_index = 0;

			// The window parent decides whether the control and its label are shown. Entry 0 is
			// "", so the Threshold label keeps its size and place.
			getWindowParent().setVisibility(this, udGroupBox0_wca_Threshold, udGroupBox0_st_wca_Threshold);
			// A "Min" or "Max" entry marks a bound field whose label is moved and narrowed.
			if (label_uc[n_index] == "Min" || label_uc[n_index] == "Max") { 
				// Bound-field labels are set to Left 38 and Width 100, and all six labeled
				// controls use the same values.
				udGroupBox0_st_wca_Threshold.Left = 38;
				udGroupBox0_st_wca_Threshold.Width = 100;
			}
			n_index ++;

			getWindowParent().setVisibility(this, udGroupBox0_wca_Threshold_from, udGroupBox0_st_wca_Threshold_from);
			if (label_uc[n_index] == "Min" || label_uc[n_index] == "Max") { 
				udGroupBox0_st_wca_Threshold_from.Left = 38;
				udGroupBox0_st_wca_Threshold_from.Width = 100;
			}
			n_index ++;

			getWindowParent().setVisibility(this, udGroupBox0_wca_Threshold_to, udGroupBox0_st_wca_Threshold_to);
			if (label_uc[n_index] == "Min" || label_uc[n_index] == "Max") { 
				udGroupBox0_st_wca_Threshold_to.Left = 38;
				udGroupBox0_st_wca_Threshold_to.Width = 100;
			}
			n_index ++;

			// Product_Buffer has no label control, so a typed null is passed. The cast tells the
			// compiler which type the null argument has, and this control gets no label
			// adjustment.
			getWindowParent().setVisibility(this, udGroupBox0_wca_Product_Buffer, (gu_text)null);
			// The index still advances past the Product_Buffer entry so that Gain lines up with
			// entry 4.
			n_index ++;

			getWindowParent().setVisibility(this, udGroupBox0_wca_Gain, udGroupBox0_st_wca_Gain);
			// Entry 4 is "", so the Gain label keeps its size and place.
			if (label_uc[n_index] == "Min" || label_uc[n_index] == "Max") { 
				udGroupBox0_st_wca_Gain.Left = 38;
				udGroupBox0_st_wca_Gain.Width = 100;
			}
			n_index ++;

			// Entry 5 is "Min", so the Gain_from label gets the bound-field geometry.
			getWindowParent().setVisibility(this, udGroupBox0_wca_Gain_from, udGroupBox0_st_wca_Gain_from);
			if (label_uc[n_index] == "Min" || label_uc[n_index] == "Max") { 
				udGroupBox0_st_wca_Gain_from.Left = 38;
				udGroupBox0_st_wca_Gain_from.Width = 100;
			}
			n_index ++;

			// Entry 6 is "Max", so the Gain_to label gets the bound-field geometry. This is the
			// last entry in the table.
			getWindowParent().setVisibility(this, udGroupBox0_wca_Gain_to, udGroupBox0_st_wca_Gain_to);
			if (label_uc[n_index] == "Min" || label_uc[n_index] == "Max") { 
				udGroupBox0_st_wca_Gain_to.Left = 38;
				udGroupBox0_st_wca_Gain_to.Width = 100;
			}
			n_index ++;

		}
	}
	//############################################################################################################################
	// End : Class
	//############################################################################################################################
}
