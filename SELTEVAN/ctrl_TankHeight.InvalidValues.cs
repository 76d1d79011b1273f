/*
 * Checks the configuration parameters behind the eleven fields of this panel and lays out those
 * fields' labels. DetectInvalidParams runs only when the control is a wizard child. It walks the
 * fields in a fixed order and maps each field's row index to an entry in vFieldProp. It then
 * fetches the bound parameter from the parent window by class and field name. The first Invalid or
 * OutOfRange value is reported to panelParent with HandleInvalidValue(true); otherwise
 * HandleInvalidValue(false) is sent. setVisualProp walks the same fields in the same order, asks
 * the parent window to set each field's visibility along with its label, and repositions the
 * labels whose strType entry is Min or Max.
 */
using System;
using System.Windows.Forms;
using com.obdavio.dtmgen.csguilib;
using com.obdavio.dtmgen.DTMOm;
using ctrl_wca_specific = com.obdavio.dtmgen.csguilib.gu_JPanel;

namespace SELTEVAN
{
  	public partial class ctrl_TankHeight: UdBase
  	{

/// <summary>
/// The result goes out only through HandleInvalidValue on panelParent, and at most one call is made
/// per run. When panelParent is null the checks still run but nothing is reported.
/// </summary>
public void DetectInvalidParams()
{
	// Outside a wizard the method does nothing at all, not even HandleInvalidValue(false).
	if(_IsWizardChild)
	{
		// mcFieldProp is declared once, outside the eleven blocks, and only a block whose row
		// index passes the range check assigns it.
		McFieldProp mcFieldProp=null;
		int iRowIndex =-1;
     		// getIndex gives the field's row in vFieldProp. The range check rejects -1 and any
     		// index at or past Count, for example index 5 when vFieldProp holds 5 entries.
     		iRowIndex = udGroupBox0_wca_TankHeight.getIndex();
		if(iRowIndex >=0 && iRowIndex < vFieldProp.Count)
		{
			// vFieldProp entries are cast, so each row used here must be an McFieldProp or the
			// cast throws.
			mcFieldProp = (McFieldProp)vFieldProp[iRowIndex];
		}
		if(mcFieldProp!=null)
		{
			// The parent window resolves the bound parameter from the application class name and
			// field name. The explicit cast throws InvalidCastException if a non-null object of
			// another type comes back.
			BaseConfigParam baseConfigParam=(BaseConfigParam)(((WinBase)getWindowParent()).retrieveFieldFirstLevel(mcFieldProp.sAppClassName,mcFieldProp.sAppClassFieldName)) ;
			if(baseConfigParam!=null)
			{
				// Only range and list parameters are tested; a parameter of any other type lets
				// the scan move on to the next field.
				if(baseConfigParam.GetParamType()==BaseVar.ParamType.RangeConfigParam)
				{
					// Invalid and OutOfRange both count as failures; any other ValueType lets the
					// scan continue.
					if(((RangeConfigParam)baseConfigParam).ValueType==BaseConfigParam.eValueType.Invalid || ((RangeConfigParam)baseConfigParam).ValueType==BaseConfigParam.eValueType.OutOfRange)
					{
						if(panelParent!=null)
						{
							((ctrl_wca_specific)panelParent).HandleInvalidValue(true);
						}
						// Returning here leaves the later fields unchecked and skips the closing
						// HandleInvalidValue(false), so one failing field is enough to keep the
						// parent flagged.
						return;
					}
				}
				// Same test as the range branch, applied through ListConfigParam.
				if(baseConfigParam.GetParamType()==BaseVar.ParamType.ListConfigParam)
				{
					if(((ListConfigParam)baseConfigParam).ValueType==BaseConfigParam.eValueType.Invalid || ((ListConfigParam)baseConfigParam).ValueType==BaseConfigParam.eValueType.OutOfRange)
					{
						if(panelParent!=null)
						{
							((ctrl_wca_specific)panelParent).HandleInvalidValue(true);
						}
						return;
					}
				}
			}
		}

		// The from field of tank height goes through the same lookup and tests; each block below
		// repeats them in the field order that setVisualProp also uses.
		iRowIndex = udGroupBox0_wca_TankHeigth_from.getIndex();
		if(iRowIndex >=0 && iRowIndex < vFieldProp.Count)
		{
			mcFieldProp = (McFieldProp)vFieldProp[iRowIndex];
		}
		if(mcFieldProp!=null)
		{
			BaseConfigParam baseConfigParam=(BaseConfigParam)(((WinBase)getWindowParent()).retrieveFieldFirstLevel(mcFieldProp.sAppClassName,mcFieldProp.sAppClassFieldName)) ;
			if(baseConfigParam!=null)
			{
				if(baseConfigParam.GetParamType()==BaseVar.ParamType.RangeConfigParam)
				{
					if(((RangeConfigParam)baseConfigParam).ValueType==BaseConfigParam.eValueType.Invalid || ((RangeConfigParam)baseConfigParam).ValueType==BaseConfigParam.eValueType.OutOfRange)
					{
						if(panelParent!=null)
						{
							((ctrl_wca_specific)panelParent).HandleInvalidValue(true);
						}
						return;
					}
				}
				if(baseConfigParam.GetParamType()==BaseVar.ParamType.ListConfigParam)
				{
					if(((ListConfigParam)baseConfigParam).ValueType==BaseConfigParam.eValueType.Invalid || ((ListConfigParam)baseConfigParam).ValueType==BaseConfigParam.eValueType.OutOfRange)
					{
						if(panelParent!=null)
						{
							((ctrl_wca_specific)panelParent).HandleInvalidValue(true);
						}
						return;
					}
				}
			}
		}

		// The to field of tank height.
		iRowIndex = udGroupBox0_wca_TankHeight_to.getIndex();
		if(iRowIndex >=0 && iRowIndex < vFieldProp.Count)
		{
			mcFieldProp = (McFieldProp)vFieldProp[iRowIndex];
		}
		if(mcFieldProp!=null)
		{
			BaseConfigParam baseConfigParam=(BaseConfigParam)(((WinBase)getWindowParent()).retrieveFieldFirstLevel(mcFieldProp.sAppClassName,mcFieldProp.sAppClassFieldName)) ;
			if(baseConfigParam!=null)
			{
				if(baseConfigParam.GetParamType()==BaseVar.ParamType.RangeConfigParam)
				{
					if(((RangeConfigParam)baseConfigParam).ValueType==BaseConfigParam.eValueType.Invalid || ((RangeConfigParam)baseConfigParam).ValueType==BaseConfigParam.eValueType.OutOfRange)
					{
						if(panelParent!=null)
						{
							((ctrl_wca_specific)panelParent).HandleInvalidValue(true);
						}
						return;
					}
				}
				if(baseConfigParam.GetParamType()==BaseVar.ParamType.ListConfigParam)
				{
					if(((ListConfigParam)baseConfigParam).ValueType==BaseConfigParam.eValueType.Invalid || ((ListConfigParam)baseConfigParam).ValueType==BaseConfigParam.eValueType.OutOfRange)
					{
						if(panelParent!=null)
						{
							((ctrl_wca_specific)panelParent).HandleInvalidValue(true);
						}
						return;
					}
				}
			}
		}
     		// The tank height buffer is checked like the other fields, even though setVisualProp
     		// gives it no label.
     		iRowIndex = udGroupBox0_wca_TankHeight_Buffer.getIndex();
		if(iRowIndex >=0 && iRowIndex < vFieldProp.Count)
		{
			mcFieldProp = (McFieldProp)vFieldProp[iRowIndex];
		}
		if(mcFieldProp!=null)
		{
			BaseConfigParam baseConfigParam=(BaseConfigParam)(((WinBase)getWindowParent()).retrieveFieldFirstLevel(mcFieldProp.sAppClassName,mcFieldProp.sAppClassFieldName)) ;
			if(baseConfigParam!=null)
			{
				if(baseConfigParam.GetParamType()==BaseVar.ParamType.RangeConfigParam)
				{
					if(((RangeConfigParam)baseConfigParam).ValueType==BaseConfigParam.eValueType.Invalid || ((RangeConfigParam)baseConfigParam).ValueType==BaseConfigParam.eValueType.OutOfRange)
					{
						if(panelParent!=null)
						{
							((ctrl_wca_specific)panelParent).HandleInvalidValue(true);
						}
						return;
					}
				}
				if(baseConfigParam.GetParamType()==BaseVar.ParamType.ListConfigParam)
				{
					if(((ListConfigParam)baseConfigParam).ValueType==BaseConfigParam.eValueType.Invalid || ((ListConfigParam)baseConfigParam).ValueType==BaseConfigParam.eValueType.OutOfRange)
					{
						if(panelParent!=null)
						{
							((ctrl_wca_specific)panelParent).HandleInvalidValue(true);
						}
						return;
					}
				}
			}
		}
     		// Probe length, the fifth field in the scan order.
     		iRowIndex = udGroupBox0_wca_Probe_Length.getIndex();
		if(iRowIndex >=0 && iRowIndex < vFieldProp.Count)
		{
			mcFieldProp = (McFieldProp)vFieldProp[iRowIndex];
		}
		if(mcFieldProp!=null)
		{
			BaseConfigParam baseConfigParam=(BaseConfigParam)(((WinBase)getWindowParent()).retrieveFieldFirstLevel(mcFieldProp.sAppClassName,mcFieldProp.sAppClassFieldName)) ;
			if(baseConfigParam!=null)
			{
				if(baseConfigParam.GetParamType()==BaseVar.ParamType.RangeConfigParam)
				{
					if(((RangeConfigParam)baseConfigParam).ValueType==BaseConfigParam.eValueType.Invalid || ((RangeConfigParam)baseConfigParam).ValueType==BaseConfigParam.eValueType.OutOfRange)
					{
						if(panelParent!=null)
						{
							((ctrl_wca_specific)panelParent).HandleInvalidValue(true);
						}
						return;
					}
				}
				if(baseConfigParam.GetParamType()==BaseVar.ParamType.ListConfigParam)
				{
					if(((ListConfigParam)baseConfigParam).ValueType==BaseConfigParam.eValueType.Invalid || ((ListConfigParam)baseConfigParam).ValueType==BaseConfigParam.eValueType.OutOfRange)
					{
						if(panelParent!=null)
						{
							((ctrl_wca_specific)panelParent).HandleInvalidValue(true);
						}
						return;
					}
				}
			}
		}
		// The from field of the modified probe length.
		iRowIndex = udGroupBox0_wca_ProbeLenModified_from.getIndex();
		if(iRowIndex >=0 && iRowIndex < vFieldProp.Count)
		{
			mcFieldProp = (McFieldProp)vFieldProp[iRowIndex];
		}
		if(mcFieldProp!=null)
		{
			BaseConfigParam baseConfigParam=(BaseConfigParam)(((WinBase)getWindowParent()).retrieveFieldFirstLevel(mcFieldProp.sAppClassName,mcFieldProp.sAppClassFieldName)) ;
			if(baseConfigParam!=null)
			{
				if(baseConfigParam.GetParamType()==BaseVar.ParamType.RangeConfigParam)
				{
					if(((RangeConfigParam)baseConfigParam).ValueType==BaseConfigParam.eValueType.Invalid || ((RangeConfigParam)baseConfigParam).ValueType==BaseConfigParam.eValueType.OutOfRange)
					{
						if(panelParent!=null)
						{
							((ctrl_wca_specific)panelParent).HandleInvalidValue(true);
						}
						return;
					}
				}
				if(baseConfigParam.GetParamType()==BaseVar.ParamType.ListConfigParam)
				{
					if(((ListConfigParam)baseConfigParam).ValueType==BaseConfigParam.eValueType.Invalid || ((ListConfigParam)baseConfigParam).ValueType==BaseConfigParam.eValueType.OutOfRange)
					{
						if(panelParent!=null)
						{
							((ctrl_wca_specific)panelParent).HandleInvalidValue(true);
						}
						return;
					}
				}
			}
		}
		// The to field of the modified probe length.
		iRowIndex = udGroupBox0_wca_ProbeLenModified_to.getIndex();
		if(iRowIndex >=0 && iRowIndex < vFieldProp.Count)
		{
			mcFieldProp = (McFieldProp)vFieldProp[iRowIndex];
		}
		if(mcFieldProp!=null)
		{
			BaseConfigParam baseConfigParam=(BaseConfigParam)(((WinBase)getWindowParent()).retrieveFieldFirstLevel(mcFieldProp.sAppClassName,mcFieldProp.sAppClassFieldName)) ;
			if(baseConfigParam!=null)
			{
				if(baseConfigParam.GetParamType()==BaseVar.ParamType.RangeConfigParam)
				{
					if(((RangeConfigParam)baseConfigParam).ValueType==BaseConfigParam.eValueType.Invalid || ((RangeConfigParam)baseConfigParam).ValueType==BaseConfigParam.eValueType.OutOfRange)
					{
						if(panelParent!=null)
						{
							((ctrl_wca_specific)panelParent).HandleInvalidValue(true);
						}
						return;
					}
				}
				if(baseConfigParam.GetParamType()==BaseVar.ParamType.ListConfigParam)
				{
					if(((ListConfigParam)baseConfigParam).ValueType==BaseConfigParam.eValueType.Invalid || ((ListConfigParam)baseConfigParam).ValueType==BaseConfigParam.eValueType.OutOfRange)
					{
						if(panelParent!=null)
						{
							((ctrl_wca_specific)panelParent).HandleInvalidValue(true);
						}
						return;
					}
				}
			}
		}
     		// The second buffer field, again checked without having a label.
     		iRowIndex = udGroupBox0_wca_ProbeLenModified_Buffer.getIndex();
		if(iRowIndex >=0 && iRowIndex < vFieldProp.Count)
		{
			mcFieldProp = (McFieldProp)vFieldProp[iRowIndex];
		}
		if(mcFieldProp!=null)
		{
			BaseConfigParam baseConfigParam=(BaseConfigParam)(((WinBase)getWindowParent()).retrieveFieldFirstLevel(mcFieldProp.sAppClassName,mcFieldProp.sAppClassFieldName)) ;
			if(baseConfigParam!=null)
			{
				if(baseConfigParam.GetParamType()==BaseVar.ParamType.RangeConfigParam)
				{
					if(((RangeConfigParam)baseConfigParam).ValueType==BaseConfigParam.eValueType.Invalid || ((RangeConfigParam)baseConfigParam).ValueType==BaseConfigParam.eValueType.OutOfRange)
					{
						if(panelParent!=null)
						{
							((ctrl_wca_specific)panelParent).HandleInvalidValue(true);
						}
						return;
					}
				}
				if(baseConfigParam.GetParamType()==BaseVar.ParamType.ListConfigParam)
				{
					if(((ListConfigParam)baseConfigParam).ValueType==BaseConfigParam.eValueType.Invalid || ((ListConfigParam)baseConfigParam).ValueType==BaseConfigParam.eValueType.OutOfRange)
					{
						if(panelParent!=null)
						{
							((ctrl_wca_specific)panelParent).HandleInvalidValue(true);
						}
						return;
					}
				}
			}
		}
     		// Blocking distance, the ninth field in the scan order.
     		iRowIndex = udGroupBox0_wca_Blocking_Distance.getIndex();
		if(iRowIndex >=0 && iRowIndex < vFieldProp.Count)
		{
			mcFieldProp = (McFieldProp)vFieldProp[iRowIndex];
		}
		if(mcFieldProp!=null)
		{
			BaseConfigParam baseConfigParam=(BaseConfigParam)(((WinBase)getWindowParent()).retrieveFieldFirstLevel(mcFieldProp.sAppClassName,mcFieldProp.sAppClassFieldName)) ;
			if(baseConfigParam!=null)
			{
				if(baseConfigParam.GetParamType()==BaseVar.ParamType.RangeConfigParam)
				{
					if(((RangeConfigParam)baseConfigParam).ValueType==BaseConfigParam.eValueType.Invalid || ((RangeConfigParam)baseConfigParam).ValueType==BaseConfigParam.eValueType.OutOfRange)
					{
						if(panelParent!=null)
						{
							((ctrl_wca_specific)panelParent).HandleInvalidValue(true);
						}
						return;
					}
				}
				if(baseConfigParam.GetParamType()==BaseVar.ParamType.ListConfigParam)
				{
					if(((ListConfigParam)baseConfigParam).ValueType==BaseConfigParam.eValueType.Invalid || ((ListConfigParam)baseConfigParam).ValueType==BaseConfigParam.eValueType.OutOfRange)
					{
						if(panelParent!=null)
						{
							((ctrl_wca_specific)panelParent).HandleInvalidValue(true);
						}
						return;
					}
				}
			}
		}
     		// The from field of blocking distance.
     		iRowIndex = udGroupBox0_wca_Blocking_Distance_from.getIndex();
		if(iRowIndex >=0 && iRowIndex < vFieldProp.Count)
		{
			mcFieldProp = (McFieldProp)vFieldProp[iRowIndex];
		}
		if(mcFieldProp!=null)
		{
			BaseConfigParam baseConfigParam=(BaseConfigParam)(((WinBase)getWindowParent()).retrieveFieldFirstLevel(mcFieldProp.sAppClassName,mcFieldProp.sAppClassFieldName)) ;
			if(baseConfigParam!=null)
			{
				if(baseConfigParam.GetParamType()==BaseVar.ParamType.RangeConfigParam)
				{
					if(((RangeConfigParam)baseConfigParam).ValueType==BaseConfigParam.eValueType.Invalid || ((RangeConfigParam)baseConfigParam).ValueType==BaseConfigParam.eValueType.OutOfRange)
					{
						if(panelParent!=null)
						{
							((ctrl_wca_specific)panelParent).HandleInvalidValue(true);
						}
						return;
					}
				}
				if(baseConfigParam.GetParamType()==BaseVar.ParamType.ListConfigParam)
				{
					if(((ListConfigParam)baseConfigParam).ValueType==BaseConfigParam.eValueType.Invalid || ((ListConfigParam)baseConfigParam).ValueType==BaseConfigParam.eValueType.OutOfRange)
					{
						if(panelParent!=null)
						{
							((ctrl_wca_specific)panelParent).HandleInvalidValue(true);
						}
						return;
					}
				}
			}
		}
     		// The to field of blocking distance, the last field scanned.
     		iRowIndex = udGroupBox0_wca_Blocking_Distance_to.getIndex();
		if(iRowIndex >=0 && iRowIndex < vFieldProp.Count)
		{
			mcFieldProp = (McFieldProp)vFieldProp[iRowIndex];
		}
		if(mcFieldProp!=null)
		{
			BaseConfigParam baseConfigParam=(BaseConfigParam)(((WinBase)getWindowParent()).retrieveFieldFirstLevel(mcFieldProp.sAppClassName,mcFieldProp.sAppClassFieldName)) ;
			if(baseConfigParam!=null)
			{
				if(baseConfigParam.GetParamType()==BaseVar.ParamType.RangeConfigParam)
				{
					if(((RangeConfigParam)baseConfigParam).ValueType==BaseConfigParam.eValueType.Invalid || ((RangeConfigParam)baseConfigParam).ValueType==BaseConfigParam.eValueType.OutOfRange)
					{
						if(panelParent!=null)
						{
							((ctrl_wca_specific)panelParent).HandleInvalidValue(true);
						}
						return;
					}
				}
				if(baseConfigParam.GetParamType()==BaseVar.ParamType.ListConfigParam)
				{
					if(((ListConfigParam)baseConfigParam).ValueType==BaseConfigParam.eValueType.Invalid || ((ListConfigParam)baseConfigParam).ValueType==BaseConfigParam.eValueType.OutOfRange)
					{
						if(panelParent!=null)
						{
							((ctrl_wca_specific)panelParent).HandleInvalidValue(true);
						}
						return;
					}
				}
			}
		}
		// Reached only when no field in range failed, so the parent is told to clear its invalid
		// state.
		if(panelParent!=null)
		{
			((ctrl_wca_specific)panelParent).HandleInvalidValue(false);
		}
	}	
}

/// <summary>
/// Entries of strType line up with the fields in call order. Index 0 is tank height, 1 and 2 are
/// its from and to, 3 its buffer, 4 probe length, 5 and 6 the modified from and to, 7 their buffer,
/// 8 blocking distance, and 9 and 10 its from and to.
/// </summary>
public override void setVisualProp()
{
	// Only "Min" and "Max" have an effect. C# string == compares contents, so an empty entry
	// leaves the label at its designed position and size.
	string[] strType = {"", "Min", "Max", "", "", "Min", "Max", "", "", "Min", "Max"};
	// i must advance once per field, buffers included, or every later field would read the wrong
	// entry.
	int i = 0;
	((gu_window)getWindowParent()).setVisibility((gu_JPanel)this, (McIntComponent)udGroupBox0_wca_TankHeight, udGroupBox0_st_wca_TankHeight);
	// strType[0] is empty, so the tank height label keeps its layout.
	if(strType[i] == "Min" || strType[i] == "Max")
	{
		// Min and Max labels are moved to x = 38 and given a width of 100 pixels.
		udGroupBox0_st_wca_TankHeight.Left=38;
		udGroupBox0_st_wca_TankHeight.Width=100;
	}	
	i++;	
	((gu_window)getWindowParent()).setVisibility((gu_JPanel)this, (McIntComponent)udGroupBox0_wca_TankHeigth_from, udGroupBox0_st_wca_TankHeigth_from);
	// strType[1] is "Min", so this label is moved and resized.
	if(strType[i] == "Min" || strType[i] == "Max")
	{
		udGroupBox0_st_wca_TankHeigth_from.Left=38;
		udGroupBox0_st_wca_TankHeigth_from.Width=100;
	}	
	i++;	
	((gu_window)getWindowParent()).setVisibility((gu_JPanel)this, (McIntComponent)udGroupBox0_wca_TankHeight_to, udGroupBox0_st_wca_TankHeight_to);
	// strType[2] is "Max", so this label is moved and resized as well.
	if(strType[i] == "Min" || strType[i] == "Max")
	{
		udGroupBox0_st_wca_TankHeight_to.Left=38;
		udGroupBox0_st_wca_TankHeight_to.Width=100;
	}	
	i++;	
	((gu_window)getWindowParent()).setVisibility((gu_JPanel)this, (McIntComponent)udGroupBox0_wca_TankHeight_Buffer, (gu_text)null);
	// This increment steps past entry 3, so probe length reads entry 4.
	i++;		
	((gu_window)getWindowParent()).setVisibility((gu_JPanel)this, (McIntComponent)udGroupBox0_wca_Probe_Length, udGroupBox0_st_wca_Probe_Length);
	// strType[4] is empty, so the probe length label is left as designed.
	if(strType[i] == "Min" || strType[i] == "Max")
	{
		udGroupBox0_st_wca_Probe_Length.Left=38;
		udGroupBox0_st_wca_Probe_Length.Width=100;
	}	
	i++;	
	((gu_window)getWindowParent()).setVisibility((gu_JPanel)this, (McIntComponent)udGroupBox0_wca_ProbeLenModified_from, udGroupBox0_st_wca_ProbeLenModified_from);
	// strType[5] is "Min" and strType[6] is "Max", so both of these labels are moved.
	if(strType[i] == "Min" || strType[i] == "Max")
	{
		udGroupBox0_st_wca_ProbeLenModified_from.Left=38;
		udGroupBox0_st_wca_ProbeLenModified_from.Width=100;
	}	
	i++;	
	((gu_window)getWindowParent()).setVisibility((gu_JPanel)this, (McIntComponent)udGroupBox0_wca_ProbeLenModified_to, udGroupBox0_st_wca_ProbeLenModified_to);
	if(strType[i] == "Min" || strType[i] == "Max")
	{
		udGroupBox0_st_wca_ProbeLenModified_to.Left=38;
		udGroupBox0_st_wca_ProbeLenModified_to.Width=100;
	}	
	i++;	
	((gu_window)getWindowParent()).setVisibility((gu_JPanel)this, (McIntComponent)udGroupBox0_wca_ProbeLenModified_Buffer, (gu_text)null);
	// Steps past entry 7, so blocking distance reads entry 8.
	i++;		
	((gu_window)getWindowParent()).setVisibility((gu_JPanel)this, (McIntComponent)udGroupBox0_wca_Blocking_Distance, udGroupBox0_st_wca_Blocking_Distance);
	// strType[8] is empty, so this label keeps its layout.
	if(strType[i] == "Min" || strType[i] == "Max")
	{
		udGroupBox0_st_wca_Blocking_Distance.Left=38;
		udGroupBox0_st_wca_Blocking_Distance.Width=100;
	}	
	i++;	
	((gu_window)getWindowParent()).setVisibility((gu_JPanel)this, (McIntComponent)udGroupBox0_wca_Blocking_Distance_from, udGroupBox0_st_wca_Blocking_Distance_from);
	// strType[9] is "Min" and strType[10] is "Max", so the last two labels are moved.
	if(strType[i] == "Min" || strType[i] == "Max")
	{
		udGroupBox0_st_wca_Blocking_Distance_from.Left=38;
		udGroupBox0_st_wca_Blocking_Distance_from.Width=100;
	}	
	i++;	
	((gu_window)getWindowParent()).setVisibility((gu_JPanel)this, (McIntComponent)udGroupBox0_wca_Blocking_Distance_to, udGroupBox0_st_wca_Blocking_Distance_to);
	if(strType[i] == "Min" || strType[i] == "Max")
	{
		udGroupBox0_st_wca_Blocking_Distance_to.Left=38;
		udGroupBox0_st_wca_Blocking_Distance_to.Width=100;
	}	
	i++;	
}

}
}
