/*
 * Checks the offset panel's seven wizard fields for values flagged as invalid or out of range and
 * reports the result to the parent panel. It also sets the visibility and label layout of those
 * same fields. Both methods handle the controls in one fixed order: reference offset, its from and
 * to bounds, the buffer, then TBO with its from and to bounds. DetectInvalidParams finds each
 * control's entry in vFieldProp and then the config parameter held by the parent window, stopping
 * at the first bad one. setVisualProp matches each control to a slot of a seven-entry string array
 * by position.
 */
using System;
using System.Windows.Forms;
using com.obdavio.dtmgen.DTMOm;
using com.obdavio.dtmgen.csguilib;

namespace SELTEVAN
{
	public partial class ctrl_Offset : com.obdavio.dtmgen.csguilib.UdBase
	{
		/// <summary>
		/// Runs only when the panel is a wizard child; otherwise it returns without calling
		/// HandleInvalidValue. The parent receives true as soon as one field fails, and no later
		/// field is examined, so the order of the blocks decides which field is checked first.
		/// False is sent only after all seven blocks finish without a failure.
		/// </summary>
		public void DetectInvalidParams()
		{
			if (_IsWizardChild) {
				McFieldProp fieldProp = null;
				int index = -1;
				// getIndex gives the control's position in vFieldProp. For this first control, a
				// negative or too-large index leaves fieldProp null, so the whole block is
				// skipped.
				index = udGroupBox0_wca_ReferenceOffset.getIndex();
				if (index >= 0 && index < vFieldProp.Count)
				{
					fieldProp = (McFieldProp) vFieldProp[index];
				}
				if (fieldProp != null) {
					// The field descriptor holds an application class name and field name, and the
					// parent window looks up the parameter for that pair. That parameter's
					// ValueType holds its validation state, and a null result skips the checks for
					// this control.
					BaseConfigParam param = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(fieldProp.sAppClassName, fieldProp.sAppClassFieldName);
					if (param != null) {
						// Only range and list parameters are inspected, and a parameter of any
						// other type passes without a check. Invalid and OutOfRange lead to the
						// same result.
						if (param.GetParamType() == BaseVar.ParamType.RangeConfigParam) {
							if (((RangeConfigParam) param).ValueType == BaseConfigParam.eValueType.Invalid || ((RangeConfigParam) param).ValueType == BaseConfigParam.eValueType.OutOfRange) {
								if (panelParent != null) {
									// The scan ends here even when panelParent is null, so no
									// later field is checked and no false is sent.
									panelParent.HandleInvalidValue(true);
								}
								return;
							}
						}
						if (param.GetParamType() == BaseVar.ParamType.ListConfigParam) {
							if (((ListConfigParam) param).ValueType == BaseConfigParam.eValueType.Invalid || ((ListConfigParam) param).ValueType == BaseConfigParam.eValueType.OutOfRange) {
								if (panelParent != null) {
									panelParent.HandleInvalidValue(true);
								}
								return;
							}
						}
					}
				}
				// The same lookup and checks now repeat for the from bound of the reference
				// offset. The to bound and the buffer follow in that order.
				index = udGroupBox0_wca_ReferenceOffset_from.getIndex();
				if (index >= 0 && index < vFieldProp.Count)
				{
					fieldProp = (McFieldProp) vFieldProp[index];
				}
				if (fieldProp != null) {
					BaseConfigParam param = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(fieldProp.sAppClassName, fieldProp.sAppClassFieldName);
					if (param != null) {
						if (param.GetParamType() == BaseVar.ParamType.RangeConfigParam) {
							if (((RangeConfigParam) param).ValueType == BaseConfigParam.eValueType.Invalid || ((RangeConfigParam) param).ValueType == BaseConfigParam.eValueType.OutOfRange) {
								if (panelParent != null) {
									panelParent.HandleInvalidValue(true);
								}
								return;
							}
						}
						if (param.GetParamType() == BaseVar.ParamType.ListConfigParam) {
							if (((ListConfigParam) param).ValueType == BaseConfigParam.eValueType.Invalid || ((ListConfigParam) param).ValueType == BaseConfigParam.eValueType.OutOfRange) {
								if (panelParent != null) {
									panelParent.HandleInvalidValue(true);
								}
								return;
							}
						}
					}
				}
				index = udGroupBox0_wca_ReferenceOffset_to.getIndex();
				if (index >= 0 && index < vFieldProp.Count)
				{
					fieldProp = (McFieldProp) vFieldProp[index];
				}
				if (fieldProp != null) {
					BaseConfigParam param = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(fieldProp.sAppClassName, fieldProp.sAppClassFieldName);
					if (param != null) {
						if (param.GetParamType() == BaseVar.ParamType.RangeConfigParam) {
							if (((RangeConfigParam) param).ValueType == BaseConfigParam.eValueType.Invalid || ((RangeConfigParam) param).ValueType == BaseConfigParam.eValueType.OutOfRange) {
								if (panelParent != null) {
									panelParent.HandleInvalidValue(true);
								}
								return;
							}
						}
						if (param.GetParamType() == BaseVar.ParamType.ListConfigParam) {
							if (((ListConfigParam) param).ValueType == BaseConfigParam.eValueType.Invalid || ((ListConfigParam) param).ValueType == BaseConfigParam.eValueType.OutOfRange) {
								if (panelParent != null) {
									panelParent.HandleInvalidValue(true);
								}
								return;
							}
						}
					}
				}
				index = udGroupBox0_wca_ReferenceOffset_Buffer.getIndex();
				if (index >= 0 && index < vFieldProp.Count)
				{
					fieldProp = (McFieldProp) vFieldProp[index];
				}
				if (fieldProp != null) {
					BaseConfigParam param = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(fieldProp.sAppClassName, fieldProp.sAppClassFieldName);
					if (param != null) {
						if (param.GetParamType() == BaseVar.ParamType.RangeConfigParam) {
							if (((RangeConfigParam) param).ValueType == BaseConfigParam.eValueType.Invalid || ((RangeConfigParam) param).ValueType == BaseConfigParam.eValueType.OutOfRange) {
								if (panelParent != null) {
									panelParent.HandleInvalidValue(true);
								}
								return;
							}
						}
						if (param.GetParamType() == BaseVar.ParamType.ListConfigParam) {
							if (((ListConfigParam) param).ValueType == BaseConfigParam.eValueType.Invalid || ((ListConfigParam) param).ValueType == BaseConfigParam.eValueType.OutOfRange) {
								if (panelParent != null) {
									panelParent.HandleInvalidValue(true);
								}
								return;
							}
						}
					}
				}
				// The TBO value comes next, followed by its from and to bounds in the two blocks
				// after it.
				index = udGroupBox0_wca_TBO.getIndex();
				if (index >= 0 && index < vFieldProp.Count)
				{
					fieldProp = (McFieldProp) vFieldProp[index];
				}
				if (fieldProp != null) {
					BaseConfigParam param = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(fieldProp.sAppClassName, fieldProp.sAppClassFieldName);
					if (param != null) {
						if (param.GetParamType() == BaseVar.ParamType.RangeConfigParam) {
							if (((RangeConfigParam) param).ValueType == BaseConfigParam.eValueType.Invalid || ((RangeConfigParam) param).ValueType == BaseConfigParam.eValueType.OutOfRange) {
								if (panelParent != null) {
									panelParent.HandleInvalidValue(true);
								}
								return;
							}
						}
						if (param.GetParamType() == BaseVar.ParamType.ListConfigParam) {
							if (((ListConfigParam) param).ValueType == BaseConfigParam.eValueType.Invalid || ((ListConfigParam) param).ValueType == BaseConfigParam.eValueType.OutOfRange) {
								if (panelParent != null) {
									panelParent.HandleInvalidValue(true);
								}
								return;
							}
						}
					}
				}
				index = udGroupBox0_wca_TBO_from.getIndex();
				if (index >= 0 && index < vFieldProp.Count)
				{
					fieldProp = (McFieldProp) vFieldProp[index];
				}
				if (fieldProp != null) {
					BaseConfigParam param = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(fieldProp.sAppClassName, fieldProp.sAppClassFieldName);
					if (param != null) {
						if (param.GetParamType() == BaseVar.ParamType.RangeConfigParam) {
							if (((RangeConfigParam) param).ValueType == BaseConfigParam.eValueType.Invalid || ((RangeConfigParam) param).ValueType == BaseConfigParam.eValueType.OutOfRange) {
								if (panelParent != null) {
									panelParent.HandleInvalidValue(true);
								}
								return;
							}
						}
						if (param.GetParamType() == BaseVar.ParamType.ListConfigParam) {
							if (((ListConfigParam) param).ValueType == BaseConfigParam.eValueType.Invalid || ((ListConfigParam) param).ValueType == BaseConfigParam.eValueType.OutOfRange) {
								if (panelParent != null) {
									panelParent.HandleInvalidValue(true);
								}
								return;
							}
						}
					}
				}
				index = udGroupBox0_wca_TBO_to.getIndex();
				if (index >= 0 && index < vFieldProp.Count)
				{
					fieldProp = (McFieldProp) vFieldProp[index];
				}
				if (fieldProp != null) {
					BaseConfigParam param = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(fieldProp.sAppClassName, fieldProp.sAppClassFieldName);
					if (param != null) {
						if (param.GetParamType() == BaseVar.ParamType.RangeConfigParam) {
							if (((RangeConfigParam) param).ValueType == BaseConfigParam.eValueType.Invalid || ((RangeConfigParam) param).ValueType == BaseConfigParam.eValueType.OutOfRange) {
								if (panelParent != null) {
									panelParent.HandleInvalidValue(true);
								}
								return;
							}
						}
						if (param.GetParamType() == BaseVar.ParamType.ListConfigParam) {
							if (((ListConfigParam) param).ValueType == BaseConfigParam.eValueType.Invalid || ((ListConfigParam) param).ValueType == BaseConfigParam.eValueType.OutOfRange) {
								if (panelParent != null) {
									panelParent.HandleInvalidValue(true);
								}
								return;
							}
						}
					}
				}
				// Reached only when every control either passed its checks or was skipped. This is
				// the only place that sends false, which clears the invalid state on the parent.
				if (panelParent != null) {
					panelParent.HandleInvalidValue(false);
				}
			}
		}
		
		public override void setVisualProp()
		{
			// The array has one slot per control, in the same order as the calls below. Slots 1,
			// 2, 5 and 6 hold Min or Max and mark the labels of the from and to bounds. Empty
			// slots leave a label where the designer placed it.
			String[] arrMinMaxVisibleSep = new string[] {"", "Min", "Max", "", "", "Min", "Max"};
			// index goes up once after each control so that it always matches that control's slot.
			// Adding or removing a control means changing both the array and the increments.
			int index = 0;
			// The control and its static label are passed together to the parent window's
			// setVisibility. For slot 0 the entry is empty, so the reference offset label keeps
			// its layout.
			getWindowParent().setVisibility((gu_JPanel) this, udGroupBox0_wca_ReferenceOffset, udGroupBox0_st_wca_ReferenceOffset);
			if (arrMinMaxVisibleSep[index] == "Min" || arrMinMaxVisibleSep[index] == "Max") {
				udGroupBox0_st_wca_ReferenceOffset.Left = 38;
				udGroupBox0_st_wca_ReferenceOffset.Width = 100;
			}
			
			index++;
			getWindowParent().setVisibility((gu_JPanel) this, udGroupBox0_wca_ReferenceOffset_from, udGroupBox0_st_wca_ReferenceOffset_from);
			if (arrMinMaxVisibleSep[index] == "Min" || arrMinMaxVisibleSep[index] == "Max") {
				// Here index is 1 and the slot reads Min, so this label moves to Left 38 and
				// becomes 100 wide.
				udGroupBox0_st_wca_ReferenceOffset_from.Left = 38;
				udGroupBox0_st_wca_ReferenceOffset_from.Width = 100;
			}
			
			index++;
			getWindowParent().setVisibility((gu_JPanel) this, udGroupBox0_wca_ReferenceOffset_to, udGroupBox0_st_wca_ReferenceOffset_to);
			if (arrMinMaxVisibleSep[index] == "Min" || arrMinMaxVisibleSep[index] == "Max") {
				udGroupBox0_st_wca_ReferenceOffset_to.Left = 38;
				udGroupBox0_st_wca_ReferenceOffset_to.Width = 100;
			}
			
			index++;
			// The buffer has no static label, so null is passed and slot 3 is never read. index
			// still goes up, which keeps TBO on slot 4.
			getWindowParent().setVisibility((gu_JPanel) this, udGroupBox0_wca_ReferenceOffset_Buffer, null);
			
			index++;
			getWindowParent().setVisibility((gu_JPanel) this, udGroupBox0_wca_TBO, udGroupBox0_st_wca_TBO);
			// Slot 4 is empty, so the TBO label keeps its layout, while the labels of its from and
			// to bounds in slots 5 and 6 are moved.
			if (arrMinMaxVisibleSep[index] == "Min" || arrMinMaxVisibleSep[index] == "Max") {
				udGroupBox0_st_wca_TBO.Left = 38;
				udGroupBox0_st_wca_TBO.Width = 100;
			}
			
			index++;
			getWindowParent().setVisibility((gu_JPanel) this, udGroupBox0_wca_TBO_from, udGroupBox0_st_wca_TBO_from);
			if (arrMinMaxVisibleSep[index] == "Min" || arrMinMaxVisibleSep[index] == "Max") {
				udGroupBox0_st_wca_TBO_from.Left = 38;
				udGroupBox0_st_wca_TBO_from.Width = 100;
			}
			
			index++;
			getWindowParent().setVisibility((gu_JPanel) this, udGroupBox0_wca_TBO_to, udGroupBox0_st_wca_TBO_to);
			// index is 6 here, the last slot, which reads Max, so the TBO to label gets the same
			// left position and width as the other bound labels.
			if (arrMinMaxVisibleSep[index] == "Min" || arrMinMaxVisibleSep[index] == "Max") {
				udGroupBox0_st_wca_TBO_to.Left = 38;
				udGroupBox0_st_wca_TBO_to.Width = 100;
			}
			
			index++;
			
		}
		
		
	}
}
