using System;

namespace SELTEVAN
{
	public partial class ctrl_ProbeEndThreshold : com.obdavio.dtmgen.csguilib.UdBase
	{
		/// <summary>
		/// Checks the seven bound fields in screen order and tells panelParent whether the wizard
		/// must wait. It sends HandleInvalidValue(true) for the first Range or List parameter whose
		/// ValueType is Invalid or OutOfRange. It sends HandleInvalidValue(false) only when none of
		/// the seven fails.
		/// </summary>
		public void  DetectInvalidParams()
		{
			// The check runs only for a wizard child, and the flag is set through
			// SetIsWizardChild. When it is false nothing is checked or reported, so panelParent
			// keeps whatever state it last received from this control.
			if (_IsWizardChild)
			{
				//set the flag for handling invalid values accordingly
				//the flag will check wizard parameters only
				com.obdavio.dtmgen.csguilib.McFieldProp FieldPropObj = null;
				// -1 means no index yet; the range test below rejects it like any other index
				// outside vFieldProp.
				int iIndex = - 1;
				
				//check if the object inside this UdBase is a composite
				iIndex = this.udGroupBox0_wca_ProbeEndThreshold.getIndex();
				// getIndex is expected to point into vFieldProp. An index below 0 or at or above
				// Count is not used, so no lookup is made with it and nothing is thrown.
				if (iIndex >= 0 && iIndex < this.vFieldProp.Count)
				{
					FieldPropObj = (com.obdavio.dtmgen.csguilib.McFieldProp) this.vFieldProp[iIndex];
				}
				if (FieldPropObj != null)
				{
					// The parameter is looked up at first level of the window parent, by the class
					// name and field name stored in the field property.
					com.obdavio.dtmgen.DTMOm.BaseConfigParam objConfigParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) this.getWindowParent().retrieveFieldFirstLevel(FieldPropObj.sAppClassName, FieldPropObj.sAppClassFieldName);
					// A field whose parameter cannot be found is not checked and never holds the
					// wizard.
					if (objConfigParam != null)
					{
						// Only range and list parameters carry a ValueType that is tested here; a
						// parameter of any other type never makes the wizard wait.
						if (    objConfigParam.GetParamType() == com.obdavio.dtmgen.DTMOm.BaseVar.ParamType.RangeConfigParam)
						{
							// Invalid and OutOfRange both count as a failure; any other ValueType
							// lets the scan go on to the next field.
							if (((com.obdavio.dtmgen.DTMOm.RangeConfigParam) objConfigParam).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.Invalid || ((com.obdavio.dtmgen.DTMOm.RangeConfigParam) objConfigParam).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.OutOfRange)
							{
								//a composite is found not to be a number, the wizard thread of execution should wait only if a step with update for a composite value is to be executed
								if (panelParent != null)
									panelParent.HandleInvalidValue(true);
								// Returning stops the scan at the first failing field, so later
								// fields are not read and HandleInvalidValue(false) is not sent.
								// The order of the blocks decides which field is found first.
								return ;
							}
						}
						else if (   objConfigParam.GetParamType() == com.obdavio.dtmgen.DTMOm.BaseVar.ParamType.ListConfigParam)
						{
							// A list parameter fails on the same two ValueType values as a range
							// parameter.
							if (((com.obdavio.dtmgen.DTMOm.ListConfigParam) objConfigParam).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.Invalid || ((com.obdavio.dtmgen.DTMOm.ListConfigParam) objConfigParam).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.OutOfRange)
							{
							    //a composite is found not to be a number, the wizard thread of execution should wait only if a step with update for a composite value is to be executed
								if (panelParent != null)
									panelParent.HandleInvalidValue(true);
								return ;
							}
						}
					}
				}
				//check if the object inside this UdBase is a composite
                iIndex = this.udGroupBox0_wca_ProbeEndThreshold_from.getIndex();
				// Same check for the threshold from value; each block below repeats the first one
				// for the next child control.
				if (iIndex >= 0 && iIndex < this.vFieldProp.Count)
				{
					FieldPropObj = (com.obdavio.dtmgen.csguilib.McFieldProp) this.vFieldProp[iIndex];
				}
				if (FieldPropObj != null)
				{
					com.obdavio.dtmgen.DTMOm.BaseConfigParam objConfigParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) this.getWindowParent().retrieveFieldFirstLevel(FieldPropObj.sAppClassName, FieldPropObj.sAppClassFieldName);
					if (objConfigParam != null)
					{
						if (    objConfigParam.GetParamType() == com.obdavio.dtmgen.DTMOm.BaseVar.ParamType.RangeConfigParam)
						{
							if (((com.obdavio.dtmgen.DTMOm.RangeConfigParam) objConfigParam).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.Invalid || ((com.obdavio.dtmgen.DTMOm.RangeConfigParam) objConfigParam).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.OutOfRange)
							{
								//a composite is found not to be a number, the wizard thread of execution should wait only if a step with update for a composite value is to be executed
								if (panelParent != null)
									panelParent.HandleInvalidValue(true);
								return ;
							}
						}
						else if (   objConfigParam.GetParamType() == com.obdavio.dtmgen.DTMOm.BaseVar.ParamType.ListConfigParam)
						{
							if (((com.obdavio.dtmgen.DTMOm.ListConfigParam) objConfigParam).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.Invalid || ((com.obdavio.dtmgen.DTMOm.ListConfigParam) objConfigParam).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.OutOfRange)
							{
							    //a composite is found not to be a number, the wizard thread of execution should wait only if a step with update for a composite value is to be executed
								if (panelParent != null)
									panelParent.HandleInvalidValue(true);
								return ;
							}
						}
					}
				}
				//check if the object inside this UdBase is a composite
                iIndex = this.udGroupBox0_wca_ProbeEndThreshold_to.getIndex();
				// Same check for the threshold to value.
				if (iIndex >= 0 && iIndex < this.vFieldProp.Count)
				{
					FieldPropObj = (com.obdavio.dtmgen.csguilib.McFieldProp) this.vFieldProp[iIndex];
				}
				if (FieldPropObj != null)
				{
					com.obdavio.dtmgen.DTMOm.BaseConfigParam objConfigParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) this.getWindowParent().retrieveFieldFirstLevel(FieldPropObj.sAppClassName, FieldPropObj.sAppClassFieldName);
					if (objConfigParam != null)
					{
						if (    objConfigParam.GetParamType() == com.obdavio.dtmgen.DTMOm.BaseVar.ParamType.RangeConfigParam)
						{
							if (((com.obdavio.dtmgen.DTMOm.RangeConfigParam) objConfigParam).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.Invalid || ((com.obdavio.dtmgen.DTMOm.RangeConfigParam) objConfigParam).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.OutOfRange)
							{
								//a composite is found not to be a number, the wizard thread of execution should wait only if a step with update for a composite value is to be executed
								if (panelParent != null)
									panelParent.HandleInvalidValue(true);
								return ;
							}
						}
						else if (   objConfigParam.GetParamType() == com.obdavio.dtmgen.DTMOm.BaseVar.ParamType.ListConfigParam)
						{
							if (((com.obdavio.dtmgen.DTMOm.ListConfigParam) objConfigParam).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.Invalid || ((com.obdavio.dtmgen.DTMOm.ListConfigParam) objConfigParam).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.OutOfRange)
							{
							    //a composite is found not to be a number, the wizard thread of execution should wait only if a step with update for a composite value is to be executed
								if (panelParent != null)
									panelParent.HandleInvalidValue(true);
								return ;
							}
						}
					}
				}
				//check if the object inside this UdBase is a composite
                iIndex = this.udGroupBox0_wca_ProbeEndThreshold_Buffer.getIndex();
				// The buffer control is checked like the others even though it has no label of its
				// own.
				if (iIndex >= 0 && iIndex < this.vFieldProp.Count)
				{
					FieldPropObj = (com.obdavio.dtmgen.csguilib.McFieldProp) this.vFieldProp[iIndex];
				}
				if (FieldPropObj != null)
				{
					com.obdavio.dtmgen.DTMOm.BaseConfigParam objConfigParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) this.getWindowParent().retrieveFieldFirstLevel(FieldPropObj.sAppClassName, FieldPropObj.sAppClassFieldName);
					if (objConfigParam != null)
					{
						if (    objConfigParam.GetParamType() == com.obdavio.dtmgen.DTMOm.BaseVar.ParamType.RangeConfigParam)
						{
							if (((com.obdavio.dtmgen.DTMOm.RangeConfigParam) objConfigParam).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.Invalid || ((com.obdavio.dtmgen.DTMOm.RangeConfigParam) objConfigParam).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.OutOfRange)
							{
								//a composite is found not to be a number, the wizard thread of execution should wait only if a step with update for a composite value is to be executed
								if (panelParent != null)
									panelParent.HandleInvalidValue(true);
								return ;
							}
						}
						else if (   objConfigParam.GetParamType() == com.obdavio.dtmgen.DTMOm.BaseVar.ParamType.ListConfigParam)
						{
							if (((com.obdavio.dtmgen.DTMOm.ListConfigParam) objConfigParam).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.Invalid || ((com.obdavio.dtmgen.DTMOm.ListConfigParam) objConfigParam).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.OutOfRange)
							{
							    //a composite is found not to be a number, the wizard thread of execution should wait only if a step with update for a composite value is to be executed
								if (panelParent != null)
									panelParent.HandleInvalidValue(true);
								return ;
							}
						}
					}
				}
				//check if the object inside this UdBase is a composite
                iIndex = this.udGroupBox0_wca_ProbeEndGain1.getIndex();
				// Same check for the gain value; its from and to values follow.
				if (iIndex >= 0 && iIndex < this.vFieldProp.Count)
				{
					FieldPropObj = (com.obdavio.dtmgen.csguilib.McFieldProp) this.vFieldProp[iIndex];
				}
				if (FieldPropObj != null)
				{
					com.obdavio.dtmgen.DTMOm.BaseConfigParam objConfigParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) this.getWindowParent().retrieveFieldFirstLevel(FieldPropObj.sAppClassName, FieldPropObj.sAppClassFieldName);
					if (objConfigParam != null)
					{
						if (    objConfigParam.GetParamType() == com.obdavio.dtmgen.DTMOm.BaseVar.ParamType.RangeConfigParam)
						{
							if (((com.obdavio.dtmgen.DTMOm.RangeConfigParam) objConfigParam).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.Invalid || ((com.obdavio.dtmgen.DTMOm.RangeConfigParam) objConfigParam).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.OutOfRange)
							{
								//a composite is found not to be a number, the wizard thread of execution should wait only if a step with update for a composite value is to be executed
								if (panelParent != null)
									panelParent.HandleInvalidValue(true);
								return ;
							}
						}
						else if (   objConfigParam.GetParamType() == com.obdavio.dtmgen.DTMOm.BaseVar.ParamType.ListConfigParam)
						{
							if (((com.obdavio.dtmgen.DTMOm.ListConfigParam) objConfigParam).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.Invalid || ((com.obdavio.dtmgen.DTMOm.ListConfigParam) objConfigParam).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.OutOfRange)
							{
							    //a composite is found not to be a number, the wizard thread of execution should wait only if a step with update for a composite value is to be executed
								if (panelParent != null)
									panelParent.HandleInvalidValue(true);
								return ;
							}
						}
					}
				}
				//check if the object inside this UdBase is a composite
                iIndex = this.udGroupBox0_wca_ProbeEndGain1_from.getIndex();
				if (iIndex >= 0 && iIndex < this.vFieldProp.Count)
				{
					FieldPropObj = (com.obdavio.dtmgen.csguilib.McFieldProp) this.vFieldProp[iIndex];
				}
				if (FieldPropObj != null)
				{
					com.obdavio.dtmgen.DTMOm.BaseConfigParam objConfigParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) this.getWindowParent().retrieveFieldFirstLevel(FieldPropObj.sAppClassName, FieldPropObj.sAppClassFieldName);
					if (objConfigParam != null)
					{
						if (    objConfigParam.GetParamType() == com.obdavio.dtmgen.DTMOm.BaseVar.ParamType.RangeConfigParam)
						{
							if (((com.obdavio.dtmgen.DTMOm.RangeConfigParam) objConfigParam).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.Invalid || ((com.obdavio.dtmgen.DTMOm.RangeConfigParam) objConfigParam).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.OutOfRange)
							{
								//a composite is found not to be a number, the wizard thread of execution should wait only if a step with update for a composite value is to be executed
								if (panelParent != null)
									panelParent.HandleInvalidValue(true);
								return ;
							}
						}
						else if (   objConfigParam.GetParamType() == com.obdavio.dtmgen.DTMOm.BaseVar.ParamType.ListConfigParam)
						{
							if (((com.obdavio.dtmgen.DTMOm.ListConfigParam) objConfigParam).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.Invalid || ((com.obdavio.dtmgen.DTMOm.ListConfigParam) objConfigParam).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.OutOfRange)
							{
							    //a composite is found not to be a number, the wizard thread of execution should wait only if a step with update for a composite value is to be executed
								if (panelParent != null)
									panelParent.HandleInvalidValue(true);
								return ;
							}
						}
					}
				}
				//check if the object inside this UdBase is a composite
                iIndex = this.udGroupBox0_wca_ProbeEndGain1_to.getIndex();
				if (iIndex >= 0 && iIndex < this.vFieldProp.Count)
				{
					FieldPropObj = (com.obdavio.dtmgen.csguilib.McFieldProp) this.vFieldProp[iIndex];
				}
				if (FieldPropObj != null)
				{
					com.obdavio.dtmgen.DTMOm.BaseConfigParam objConfigParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam) this.getWindowParent().retrieveFieldFirstLevel(FieldPropObj.sAppClassName, FieldPropObj.sAppClassFieldName);
					if (objConfigParam != null)
					{
						if (    objConfigParam.GetParamType() == com.obdavio.dtmgen.DTMOm.BaseVar.ParamType.RangeConfigParam)
						{
							if (((com.obdavio.dtmgen.DTMOm.RangeConfigParam) objConfigParam).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.Invalid || ((com.obdavio.dtmgen.DTMOm.RangeConfigParam) objConfigParam).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.OutOfRange)
							{
								//a composite is found not to be a number, the wizard thread of execution should wait only if a step with update for a composite value is to be executed
								if (panelParent != null)
									panelParent.HandleInvalidValue(true);
								return ;
							}
						}
						else if (   objConfigParam.GetParamType() == com.obdavio.dtmgen.DTMOm.BaseVar.ParamType.ListConfigParam)
						{
							if (((com.obdavio.dtmgen.DTMOm.ListConfigParam) objConfigParam).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.Invalid || ((com.obdavio.dtmgen.DTMOm.ListConfigParam) objConfigParam).ValueType == com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.OutOfRange)
							{
							    //a composite is found not to be a number, the wizard thread of execution should wait only if a step with update for a composite value is to be executed
								if (panelParent != null)
									panelParent.HandleInvalidValue(true);
								return ;
							}
						}
					}
				}
				// Reached only when all seven fields passed, so false is sent after any earlier
				// true.
				if (panelParent != null)
					panelParent.HandleInvalidValue(false);
			}
		}

		/// <summary>
		/// Applies visibility to each control and its label, then narrows the labels of the Min and
		/// Max rows.
		/// </summary>
		public override void  setVisualProp()
		{
			// TextArr runs parallel to the seven controls in the order handled below: 0 threshold,
			// 1 from, 2 to, 3 buffer, 4 gain, 5 from, 6 to. Only the "Min" and "Max" entries,
			// slots 1, 2, 5 and 6, change a label.
			System.String[] TextArr = new System.String[]{"",
"Min",
"Max",
"",
"",
"Min",
"Max"};
			
			int iArrIdx = 0;
			
			((com.obdavio.dtmgen.csguilib.gu_window) this.getWindowParent()).setVisibility((com.obdavio.dtmgen.csguilib.gu_JPanel) this, (com.obdavio.dtmgen.csguilib.McIntComponent) this.udGroupBox0_wca_ProbeEndThreshold, this.udGroupBox0_st_wca_ProbeEndThreshold);
			// Slot 0 is empty, so the threshold label keeps its position and width.
			if (TextArr[iArrIdx].CompareTo("Min") == 0 || TextArr[iArrIdx].CompareTo("Max") == 0)
			{
			    // A Min or Max label is placed at Left 38 with Width 100, so it ends at x 138.
			    this.udGroupBox0_st_wca_ProbeEndThreshold.Left = 38;
			    this.udGroupBox0_st_wca_ProbeEndThreshold.Width = 100;
			}
			iArrIdx++;
			((com.obdavio.dtmgen.csguilib.gu_window) this.getWindowParent()).setVisibility((com.obdavio.dtmgen.csguilib.gu_JPanel) this, (com.obdavio.dtmgen.csguilib.McIntComponent) this.udGroupBox0_wca_ProbeEndThreshold_from, this.udGroupBox0_st_wca_ProbeEndThreshold_from);
			// Slot 1 is "Min", so the from label is moved.
			if (TextArr[iArrIdx].CompareTo("Min") == 0 || TextArr[iArrIdx].CompareTo("Max") == 0)
			{
			    this.udGroupBox0_st_wca_ProbeEndThreshold_from.Left = 38;
			    this.udGroupBox0_st_wca_ProbeEndThreshold_from.Width = 100;
			}
			iArrIdx++;
			((com.obdavio.dtmgen.csguilib.gu_window) this.getWindowParent()).setVisibility((com.obdavio.dtmgen.csguilib.gu_JPanel) this, (com.obdavio.dtmgen.csguilib.McIntComponent) this.udGroupBox0_wca_ProbeEndThreshold_to, this.udGroupBox0_st_wca_ProbeEndThreshold_to);
			// Slot 2 is "Max", so the to label is moved.
			if (TextArr[iArrIdx].CompareTo("Min") == 0 || TextArr[iArrIdx].CompareTo("Max") == 0)
			{
			    this.udGroupBox0_st_wca_ProbeEndThreshold_to.Left = 38;
			    this.udGroupBox0_st_wca_ProbeEndThreshold_to.Width = 100;
			}
			iArrIdx++;
			((com.obdavio.dtmgen.csguilib.gu_window) this.getWindowParent()).setVisibility((com.obdavio.dtmgen.csguilib.gu_JPanel) this, (com.obdavio.dtmgen.csguilib.McIntComponent) this.udGroupBox0_wca_ProbeEndThreshold_Buffer, (com.obdavio.dtmgen.csguilib.gu_text) null);
			// Advancing past slot 3 without a check keeps slots 4 to 6 on the gain controls.
			// Without this increment the Min and Max layout would land on the wrong labels.
			iArrIdx++;
			((com.obdavio.dtmgen.csguilib.gu_window) this.getWindowParent()).setVisibility((com.obdavio.dtmgen.csguilib.gu_JPanel) this, (com.obdavio.dtmgen.csguilib.McIntComponent) this.udGroupBox0_wca_ProbeEndGain1, this.udGroupBox0_st_wca_ProbeEndGain1);
			// Slot 4 is empty, so the gain label keeps its layout.
			if (TextArr[iArrIdx].CompareTo("Min") == 0 || TextArr[iArrIdx].CompareTo("Max") == 0)
			{
			    this.udGroupBox0_st_wca_ProbeEndGain1.Left = 38;
			    this.udGroupBox0_st_wca_ProbeEndGain1.Width = 100;
			}
			iArrIdx++;
			((com.obdavio.dtmgen.csguilib.gu_window) this.getWindowParent()).setVisibility((com.obdavio.dtmgen.csguilib.gu_JPanel) this, (com.obdavio.dtmgen.csguilib.McIntComponent) this.udGroupBox0_wca_ProbeEndGain1_from, this.udGroupBox0_st_wca_ProbeEndGain1_from);
			if (TextArr[iArrIdx].CompareTo("Min") == 0 || TextArr[iArrIdx].CompareTo("Max") == 0)
			{
			    this.udGroupBox0_st_wca_ProbeEndGain1_from.Left = 38;
			    this.udGroupBox0_st_wca_ProbeEndGain1_from.Width = 100;
			}
			iArrIdx++;
			((com.obdavio.dtmgen.csguilib.gu_window) this.getWindowParent()).setVisibility((com.obdavio.dtmgen.csguilib.gu_JPanel) this, (com.obdavio.dtmgen.csguilib.McIntComponent) this.udGroupBox0_wca_ProbeEndGain1_to, this.udGroupBox0_st_wca_ProbeEndGain1_to);
			if (TextArr[iArrIdx].CompareTo("Min") == 0 || TextArr[iArrIdx].CompareTo("Max") == 0)
			{
			    this.udGroupBox0_st_wca_ProbeEndGain1_to.Left = 38;
			    this.udGroupBox0_st_wca_ProbeEndGain1_to.Width = 100;
			}
			iArrIdx++;
		}
	}
}
