/*
 * Validates and lays out six unit-related controls of ctrl_SystemError when it is used inside a
 * wizard. DetectInvalidParams walks the controls in a fixed order. For each one it maps the
 * control through its index in vFieldProp to an application class field and fetches that field's
 * config parameter from the parent window. It reports the first Invalid or OutOfRange value to
 * panelParent, or reports that everything passed. setVisualProp asks the parent gu_window to show
 * or hide the same six controls in the same order, passing each control's st_ companion where one
 * exists.
 */
using System;
using System.Windows;
using System.Windows.Forms;
using com.obdavio.dtmgen.csguilib;
using com.obdavio.dtmgen.DTMOm;


namespace SELTEVAN {
	public partial class ctrl_SystemError : UdBase 
	{
		/// <summary>
		/// Reports validity to panelParent as one flag: true as soon as a checked parameter fails,
		/// false only after all six blocks pass. When _IsWizardChild is false the method does
		/// nothing, and panelParent is not told anything.
		/// </summary>
		public void DetectInvalidParams()
		{
			if (_IsWizardChild)
			{
				McFieldProp field = null;
				int index = -1;
				
				// getIndex gives the control's position in vFieldProp. The bounds test keeps a
				// negative or too large index away from the list access and the McFieldProp cast;
				// such an index simply skips the assignment.
				index = this.udGroupBox0_wca_Display_Unit_Label.getIndex(); 
				if ((index >= 0) && (index < this.vFieldProp.Count))
				{
					 field = (McFieldProp)(vFieldProp[index]);
				}

				if (field != null) 
				{
					// The parameter is found by the field's application class name and field name.
					// A parent that is not a WinBase, or a result that is not a BaseConfigParam,
					// makes the cast throw InvalidCastException.
					BaseConfigParam dep1 = (BaseConfigParam) ((WinBase)getWindowParent()).retrieveFieldFirstLevel(field.sAppClassName, field.sAppClassFieldName);
	
					if (dep1 != null)
					{
						// Only range and list parameters are judged. A parameter of any other type
						// passes this block without a report.
						if (dep1.GetParamType() == BaseVar.ParamType.RangeConfigParam)
						{
							// Invalid and OutOfRange both count as failure; every other ValueType
							// is accepted.
							if (((RangeConfigParam)dep1).ValueType == BaseConfigParam.eValueType.Invalid || ((RangeConfigParam)dep1).ValueType == BaseConfigParam.eValueType.OutOfRange)
							{
								if (panelParent != null)
								{
									panelParent.HandleInvalidValue(true);
								}
							
								// Returning here stops the scan, so later controls are not checked
								// and HandleInvalidValue(false) is never sent. The panel therefore
								// sees only the first failure in the order Display_Unit_Label,
								// Length_Unit, Length_Unit_Buffer, DevVolumeUnit,
								// DevVolumeUnit_Buffer, DevMassUnit.
								return;
							}	
						}
						else if (dep1.GetParamType() == BaseVar.ParamType.ListConfigParam)
						{
							// The list case repeats the range test on ListConfigParam, because
							// ValueType is read through the concrete type.
							if (((ListConfigParam)dep1).ValueType == BaseConfigParam.eValueType.Invalid || ((ListConfigParam)dep1).ValueType == BaseConfigParam.eValueType.OutOfRange)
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
				
				// The same lookup and test as the block above, applied to the length unit control.
				index = this.udGroupBox0_wca_Length_Unit.getIndex(); 
				if ((index >= 0) && (index < this.vFieldProp.Count))
				{
					 field = (McFieldProp)(vFieldProp[index]);
				}

				if (field != null) 
				{
					BaseConfigParam dep1 = (BaseConfigParam) ((WinBase)getWindowParent()).retrieveFieldFirstLevel(field.sAppClassName, field.sAppClassFieldName);
	
					if (dep1 != null)
					{
						if (dep1.GetParamType() == BaseVar.ParamType.RangeConfigParam)
						{
							if (((RangeConfigParam)dep1).ValueType == BaseConfigParam.eValueType.Invalid || ((RangeConfigParam)dep1).ValueType == BaseConfigParam.eValueType.OutOfRange)
							{
								if (panelParent != null)
								{
									panelParent.HandleInvalidValue(true);
								}
							
								return;
							}	
						}
						else if (dep1.GetParamType() == BaseVar.ParamType.ListConfigParam)
						{
							if (((ListConfigParam)dep1).ValueType == BaseConfigParam.eValueType.Invalid || ((ListConfigParam)dep1).ValueType == BaseConfigParam.eValueType.OutOfRange)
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
				
				// The same check for the length unit buffer control.
				index = this.udGroupBox0_wca_Length_Unit_Buffer.getIndex(); 
				if ((index >= 0) && (index < this.vFieldProp.Count))
				{
					 field = (McFieldProp)(vFieldProp[index]);
				}

				if (field != null) 
				{
					BaseConfigParam dep1 = (BaseConfigParam) ((WinBase)getWindowParent()).retrieveFieldFirstLevel(field.sAppClassName, field.sAppClassFieldName);
	
					if (dep1 != null)
					{
						if (dep1.GetParamType() == BaseVar.ParamType.RangeConfigParam)
						{
							if (((RangeConfigParam)dep1).ValueType == BaseConfigParam.eValueType.Invalid || ((RangeConfigParam)dep1).ValueType == BaseConfigParam.eValueType.OutOfRange)
							{
								if (panelParent != null)
								{
									panelParent.HandleInvalidValue(true);
								}
							
								return;
							}	
						}
						else if (dep1.GetParamType() == BaseVar.ParamType.ListConfigParam)
						{
							if (((ListConfigParam)dep1).ValueType == BaseConfigParam.eValueType.Invalid || ((ListConfigParam)dep1).ValueType == BaseConfigParam.eValueType.OutOfRange)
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
				
				// The same check for the device volume unit control.
				index = this.udGroupBox0_wca_DevVolumeUnit.getIndex(); 
				if ((index >= 0) && (index < this.vFieldProp.Count))
				{
					 field = (McFieldProp)(vFieldProp[index]);
				}

				if (field != null) 
				{
					BaseConfigParam dep1 = (BaseConfigParam) ((WinBase)getWindowParent()).retrieveFieldFirstLevel(field.sAppClassName, field.sAppClassFieldName);
	
					if (dep1 != null)
					{
						if (dep1.GetParamType() == BaseVar.ParamType.RangeConfigParam)
						{
							if (((RangeConfigParam)dep1).ValueType == BaseConfigParam.eValueType.Invalid || ((RangeConfigParam)dep1).ValueType == BaseConfigParam.eValueType.OutOfRange)
							{
								if (panelParent != null)
								{
									panelParent.HandleInvalidValue(true);
								}
							
								return;
							}	
						}
						else if (dep1.GetParamType() == BaseVar.ParamType.ListConfigParam)
						{
							if (((ListConfigParam)dep1).ValueType == BaseConfigParam.eValueType.Invalid || ((ListConfigParam)dep1).ValueType == BaseConfigParam.eValueType.OutOfRange)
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
				
				// The same check for the device volume unit buffer control.
				index = this.udGroupBox0_wca_DevVolumeUnit_Buffer.getIndex(); 
				if ((index >= 0) && (index < this.vFieldProp.Count))
				{
					 field = (McFieldProp)(vFieldProp[index]);
				}

				if (field != null) 
				{
					BaseConfigParam dep1 = (BaseConfigParam) ((WinBase)getWindowParent()).retrieveFieldFirstLevel(field.sAppClassName, field.sAppClassFieldName);
	
					if (dep1 != null)
					{
						if (dep1.GetParamType() == BaseVar.ParamType.RangeConfigParam)
						{
							if (((RangeConfigParam)dep1).ValueType == BaseConfigParam.eValueType.Invalid || ((RangeConfigParam)dep1).ValueType == BaseConfigParam.eValueType.OutOfRange)
							{
								if (panelParent != null)
								{
									panelParent.HandleInvalidValue(true);
								}
							
								return;
							}	
						}
						else if (dep1.GetParamType() == BaseVar.ParamType.ListConfigParam)
						{
							if (((ListConfigParam)dep1).ValueType == BaseConfigParam.eValueType.Invalid || ((ListConfigParam)dep1).ValueType == BaseConfigParam.eValueType.OutOfRange)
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
				
				// The last of the six checks, for the device mass unit control; a failure here
				// still returns before the final report.
				index = this.udGroupBox0_wca_DevMassUnit.getIndex(); 
				if ((index >= 0) && (index < this.vFieldProp.Count))
				{
					 field = (McFieldProp)(vFieldProp[index]);
				}

				if (field != null) 
				{
					BaseConfigParam dep1 = (BaseConfigParam) ((WinBase)getWindowParent()).retrieveFieldFirstLevel(field.sAppClassName, field.sAppClassFieldName);
	
					if (dep1 != null)
					{
						if (dep1.GetParamType() == BaseVar.ParamType.RangeConfigParam)
						{
							if (((RangeConfigParam)dep1).ValueType == BaseConfigParam.eValueType.Invalid || ((RangeConfigParam)dep1).ValueType == BaseConfigParam.eValueType.OutOfRange)
							{
								if (panelParent != null)
								{
									panelParent.HandleInvalidValue(true);
								}
							
								return;
							}	
						}
						else if (dep1.GetParamType() == BaseVar.ParamType.ListConfigParam)
						{
							if (((ListConfigParam)dep1).ValueType == BaseConfigParam.eValueType.Invalid || ((ListConfigParam)dep1).ValueType == BaseConfigParam.eValueType.OutOfRange)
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
				
				// Reached only when none of the six parameters was Invalid or OutOfRange, so the
				// panel's invalid state is cleared.
				if (panelParent != null)
				{
					panelParent.HandleInvalidValue(false);
				}
			}
		}

		// The following function increase & decrease visibiltiy of wizard controls
		public override void setVisualProp()
		{
			// visbProp holds one entry per control, in the same order as the setVisibility calls
			// below. index is advanced after each call, so visbProp[index] always refers to the
			// control that was just handled.
			string[] visbProp = {"","","","","",""};
			int index = 0;
			((gu_window) getWindowParent()).setVisibility(this, udGroupBox0_wca_Display_Unit_Label, null);
			index++;
			((gu_window) getWindowParent()).setVisibility(this, udGroupBox0_wca_Length_Unit, udGroupBox0_st_wca_Length_Unit);
			// When this control's entry is Min or Max, its st_ companion is moved to Left 38 and
			// given a Width of 100.
			if ((visbProp[index] == "Min") || (visbProp[index] == "Max"))
			{
				udGroupBox0_st_wca_Length_Unit.Left = 38;
				udGroupBox0_st_wca_Length_Unit.Width = 100;
			}
			index++;
			((gu_window) getWindowParent()).setVisibility(this, udGroupBox0_wca_Length_Unit_Buffer, null);
			index++;
			((gu_window) getWindowParent()).setVisibility(this, udGroupBox0_wca_DevVolumeUnit, udGroupBox0_st_wca_DevVolumeUnit);
			// The same Min/Max adjustment for the device volume unit control, read at index 3.
			if ((visbProp[index] == "Min") || (visbProp[index] == "Max"))
			{
				udGroupBox0_st_wca_DevVolumeUnit.Left = 38;
				udGroupBox0_st_wca_DevVolumeUnit.Width = 100;
			}
			index++;
			((gu_window) getWindowParent()).setVisibility(this, udGroupBox0_wca_DevVolumeUnit_Buffer, null);
			index++;
			((gu_window) getWindowParent()).setVisibility(this, udGroupBox0_wca_DevMassUnit, udGroupBox0_st_wca_DevMassUnit);
			// The same Min/Max adjustment for the device mass unit control, read at index 5, the
			// last entry.
			if ((visbProp[index] == "Min") || (visbProp[index] == "Max"))
			{
				udGroupBox0_st_wca_DevMassUnit.Left = 38;
				udGroupBox0_st_wca_DevMassUnit.Width = 100;
			}
			// After the sixth control, index is 6, one past the last visbProp entry, so no lookup
			// by index follows.
			index++;
		}
	}
}
