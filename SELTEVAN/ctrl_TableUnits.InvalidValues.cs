/*
 * Checks the parameters behind seven unit and density inputs of this table-units control, tells
 * the parent panel whether any holds an invalid or out-of-range value, and lays out those inputs
 * and their labels. DetectInvalidParams maps each input's index through vFieldProp to an
 * McFieldProp, then uses its class and field names to fetch the parameter object from the parent
 * window. It reports true on the first bad parameter, or false once all seven pass. setVisualProp
 * has the parent window show or hide each input with its label, and moves the labels whose slot in
 * a fixed seven-entry table reads Min or Max. Both methods cast getWindowParent() to a concrete
 * window type, so the control must be hosted in such a window.
 */
using com.obdavio.dtmgen.csguilib;
using System;
using System.Windows.Forms;
using com.obdavio.dtmgen.DTMOm;

namespace SELTEVAN
{
    public partial class ctrl_TableUnits : UdBase
    {
		/// <summary>
		/// Reports through panelParent.HandleInvalidValue rather than a return value: true as soon
		/// as one checked parameter is Invalid or OutOfRange, false if none is. Checks run in
		/// order: LengthUnit, its buffer, ConversionUnit, its buffer, Density, Density_from,
		/// Density_to. Once an earlier field fails, later fields are never examined.
		/// </summary>
		public void DetectInvalidParams()
		{
			// Only wizard children validate; otherwise the method returns without calling
			// HandleInvalidValue, so the panel keeps whatever state it had.
			if (_IsWizardChild)
			{
				// index and mf are shared by all seven blocks below; each block overwrites index
				// with its own control's position in vFieldProp.
				int index = -1;
				McFieldProp mf = null;

				//Length_Unit
				index = udGroupBox0_wca_Table_LengthUnit.getIndex();
				// The bounds check keeps an index such as -1, or one at or past vFieldProp.Count,
				// from throwing; such an index skips the assignment in this block.
				if (index >= 0 && index < vFieldProp.Count)
				{
					mf = (McFieldProp)vFieldProp[index];
				}
				if (mf != null)
				{
					// The parent window resolves the field by application class name and field
					// name. The result is cast to BaseConfigParam, and a null result lets this
					// field pass.
					BaseConfigParam bcp = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(mf.sAppClassName, mf.sAppClassFieldName);
					if (bcp != null)
					{
						// Only range and list parameters have their ValueType checked here; a
						// parameter of any other type passes without a check.
						if (bcp.GetParamType() == BaseVar.ParamType.RangeConfigParam)
						{
							// Invalid and OutOfRange both count as failures; for example, a range
							// value outside its limits reports true and ends the method here.
							if (((RangeConfigParam)bcp).ValueType == BaseConfigParam.eValueType.Invalid || ((RangeConfigParam)bcp).ValueType == BaseConfigParam.eValueType.OutOfRange)
							{
								// With no parent panel the failure is reported nowhere, but the
								// method still returns early.
								if (panelParent != null)
								{
									panelParent.HandleInvalidValue(true);
								}
								// Returning here keeps the HandleInvalidValue(false) call at the
								// end from overwriting the true just sent.
								return;
							}

						}
						// A parameter has one type, so at most one of these two checks applies to
						// it.
						if (bcp.GetParamType() == BaseVar.ParamType.ListConfigParam)
						{
							if (((ListConfigParam)bcp).ValueType == BaseConfigParam.eValueType.Invalid || ((ListConfigParam)bcp).ValueType == BaseConfigParam.eValueType.OutOfRange)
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


				//Length_Unit Buffer
				index = udGroupBox0_wca_Table_LengthUnit_Buffer.getIndex();
				// Same lookup and checks as above, applied to the length unit buffer input.
				if (index >= 0 && index < vFieldProp.Count)
				{
					mf = (McFieldProp)vFieldProp[index];
				}
				if (mf != null)
				{
					BaseConfigParam bcp = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(mf.sAppClassName, mf.sAppClassFieldName);
					if (bcp != null)
					{
						if (bcp.GetParamType() == BaseVar.ParamType.RangeConfigParam)
						{
							if (((RangeConfigParam)bcp).ValueType == BaseConfigParam.eValueType.Invalid || ((RangeConfigParam)bcp).ValueType == BaseConfigParam.eValueType.OutOfRange)
							{
								if (panelParent != null)
								{
									panelParent.HandleInvalidValue(true);
								}
								return;
							}
						}
						if (bcp.GetParamType() == BaseVar.ParamType.ListConfigParam)
						{
							if (((ListConfigParam)bcp).ValueType == BaseConfigParam.eValueType.Invalid || ((ListConfigParam)bcp).ValueType == BaseConfigParam.eValueType.OutOfRange)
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


				//Conversion Unit
				index = udGroupBox0_wca_Table_ConversionUnit.getIndex();
				// Same lookup and checks, for the conversion unit input.
				if (index >= 0 && index < vFieldProp.Count)
				{
					mf = (McFieldProp)vFieldProp[index];
				}
				if (mf != null)
				{
					BaseConfigParam bcp = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(mf.sAppClassName, mf.sAppClassFieldName);
					if (bcp != null)
					{
						if (bcp.GetParamType() == BaseVar.ParamType.RangeConfigParam)
						{
							if (((RangeConfigParam)bcp).ValueType == BaseConfigParam.eValueType.Invalid || ((RangeConfigParam)bcp).ValueType == BaseConfigParam.eValueType.OutOfRange)
							{
								if (panelParent != null)
								{
									panelParent.HandleInvalidValue(true);
								}
								return;
							}

						}
						if (bcp.GetParamType() == BaseVar.ParamType.ListConfigParam)
						{
							if (((ListConfigParam)bcp).ValueType == BaseConfigParam.eValueType.Invalid || ((ListConfigParam)bcp).ValueType == BaseConfigParam.eValueType.OutOfRange)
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


				//Conversion Unit Buffer
				index = udGroupBox0_wca_Table_ConversionUnit_Buffer.getIndex();
				// Same lookup and checks, for the conversion unit buffer input.
				if (index >= 0 && index < vFieldProp.Count)
				{
					mf = (McFieldProp)vFieldProp[index];
				}
				if (mf != null)
				{
					BaseConfigParam bcp = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(mf.sAppClassName, mf.sAppClassFieldName);
					if (bcp != null)
					{
						if (bcp.GetParamType() == BaseVar.ParamType.RangeConfigParam)
						{
							if (((RangeConfigParam)bcp).ValueType == BaseConfigParam.eValueType.Invalid || ((RangeConfigParam)bcp).ValueType == BaseConfigParam.eValueType.OutOfRange)
							{
								if (panelParent != null)
								{
									panelParent.HandleInvalidValue(true);
								}
								return;
							}
						}
						if (bcp.GetParamType() == BaseVar.ParamType.ListConfigParam)
						{
							if (((ListConfigParam)bcp).ValueType == BaseConfigParam.eValueType.Invalid || ((ListConfigParam)bcp).ValueType == BaseConfigParam.eValueType.OutOfRange)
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

				//Density
				index = udGroupBox0_wca_Density.getIndex();
				// Same lookup and checks, for the density input.
				if (index >= 0 && index < vFieldProp.Count)
				{
					mf = (McFieldProp)vFieldProp[index];
				}
				if (mf != null)
				{
					BaseConfigParam bcp = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(mf.sAppClassName, mf.sAppClassFieldName);
					if (bcp != null)
					{
						if (bcp.GetParamType() == BaseVar.ParamType.RangeConfigParam)
						{
							if (((RangeConfigParam)bcp).ValueType == BaseConfigParam.eValueType.Invalid || ((RangeConfigParam)bcp).ValueType == BaseConfigParam.eValueType.OutOfRange)
							{
								if (panelParent != null)
								{
									panelParent.HandleInvalidValue(true);
								}
								return;
							}

						}
						if (bcp.GetParamType() == BaseVar.ParamType.ListConfigParam)
						{
							if (((ListConfigParam)bcp).ValueType == BaseConfigParam.eValueType.Invalid || ((ListConfigParam)bcp).ValueType == BaseConfigParam.eValueType.OutOfRange)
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


				//Density from
				index = udGroupBox0_wca_Density_from.getIndex();
				// Same lookup and checks, for the lower density bound input.
				if (index >= 0 && index < vFieldProp.Count)
				{
					mf = (McFieldProp)vFieldProp[index];
				}
				if (mf != null)
				{
					BaseConfigParam bcp = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(mf.sAppClassName, mf.sAppClassFieldName);
					if (bcp != null)
					{
						if (bcp.GetParamType() == BaseVar.ParamType.RangeConfigParam)
						{
							if (((RangeConfigParam)bcp).ValueType == BaseConfigParam.eValueType.Invalid || ((RangeConfigParam)bcp).ValueType == BaseConfigParam.eValueType.OutOfRange)
							{
								if (panelParent != null)
								{
									panelParent.HandleInvalidValue(true);
								}
								return;
							}

						}
						if (bcp.GetParamType() == BaseVar.ParamType.ListConfigParam)
						{
							if (((ListConfigParam)bcp).ValueType == BaseConfigParam.eValueType.Invalid || ((ListConfigParam)bcp).ValueType == BaseConfigParam.eValueType.OutOfRange)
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

				//Density to
				index = udGroupBox0_wca_Density_to.getIndex();
				// Same lookup and checks, for the upper density bound input, the last field
				// examined.
				if (index >= 0 && index < vFieldProp.Count)
				{
					mf = (McFieldProp)vFieldProp[index];
				}
				if (mf != null)
				{
					BaseConfigParam bcp = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(mf.sAppClassName, mf.sAppClassFieldName);
					if (bcp != null)
					{
						if (bcp.GetParamType() == BaseVar.ParamType.RangeConfigParam)
						{
							if (((RangeConfigParam)bcp).ValueType == BaseConfigParam.eValueType.Invalid || ((RangeConfigParam)bcp).ValueType == BaseConfigParam.eValueType.OutOfRange)
							{
								if (panelParent != null)
								{
									panelParent.HandleInvalidValue(true);
								}
								return;
							}

						}
						if (bcp.GetParamType() == BaseVar.ParamType.ListConfigParam)
						{
							if (((ListConfigParam)bcp).ValueType == BaseConfigParam.eValueType.Invalid || ((ListConfigParam)bcp).ValueType == BaseConfigParam.eValueType.OutOfRange)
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

				// Reached only when none of the seven fields failed; this clears any invalid state
				// the panel showed after an earlier call.
				if (panelParent != null)
				{
					panelParent.HandleInvalidValue(false);
				}
			}

		}

		/// <summary>
		/// Inputs are handled in the same order DetectInvalidParams checks them. voffset walks
		/// measuretp in step, one slot per input, including the two buffers, which are passed with
		/// a null label.
		/// </summary>
		public override void setVisualProp()
		{
			// Slots: 0 LengthUnit, 1 its buffer, 2 ConversionUnit, 3 its buffer, 4 Density, 5
			// Density_from, 6 Density_to.
			string[] measuretp = { "", "", "", "", "", "Min", "Max" };
			int voffset = 0;

			((gu_window)getWindowParent()).setVisibility(this, udGroupBox0_wca_Table_LengthUnit, udGroupBox0_st_wca_Table_LengthUnit);
			// Slot 0 is neither Min nor Max, so the LengthUnit label keeps its designed position.
			if (measuretp[voffset] == "Min" || measuretp[voffset] == "Max")
			{
				udGroupBox0_st_wca_Table_LengthUnit.Left = 38;
				udGroupBox0_st_wca_Table_LengthUnit.Width = 100;
			}
			// The buffer inputs advance voffset without a label check, so the ConversionUnit check
			// below reads slot 2.
			voffset++;
			((gu_window)getWindowParent()).setVisibility(this, udGroupBox0_wca_Table_LengthUnit_Buffer, null);
			voffset++;

			((gu_window)getWindowParent()).setVisibility(this, udGroupBox0_wca_Table_ConversionUnit, udGroupBox0_st_wca_Table_ConversionUnit);
			if (measuretp[voffset] == "Min" || measuretp[voffset] == "Max")
			{
				udGroupBox0_st_wca_Table_ConversionUnit.Left = 38;
				udGroupBox0_st_wca_Table_ConversionUnit.Width = 100;
			}
			voffset++;
			((gu_window)getWindowParent()).setVisibility(this, udGroupBox0_wca_Table_ConversionUnit_Buffer, null);
			voffset++;

			((gu_window)getWindowParent()).setVisibility(this, udGroupBox0_wca_Density, udGroupBox0_st_wca_Density);
			// Slot 4 is neither Min nor Max, so the Density label also stays in place.
			if (measuretp[voffset] == "Min" || measuretp[voffset] == "Max")
			{
				udGroupBox0_st_wca_Density.Left = 38;
				udGroupBox0_st_wca_Density.Width = 100;
			}
			voffset++;

			((gu_window)getWindowParent()).setVisibility(this, udGroupBox0_wca_Density_from, udGroupBox0_st_wca_Density_from);
			// Slot 5 holds Min, so the Density_from label is moved to Left 38 with Width 100 on
			// every call.
			if (measuretp[voffset] == "Min" || measuretp[voffset] == "Max")
			{
				udGroupBox0_st_wca_Density_from.Left = 38;
				udGroupBox0_st_wca_Density_from.Width = 100;
			}
			voffset++;

			((gu_window)getWindowParent()).setVisibility(this, udGroupBox0_wca_Density_to, udGroupBox0_st_wca_Density_to);
			// Slot 6 holds Max, so the Density_to label gets the same 38/100 placement.
			if (measuretp[voffset] == "Min" || measuretp[voffset] == "Max")
			{
				udGroupBox0_st_wca_Density_to.Left = 38;
				udGroupBox0_st_wca_Density_to.Width = 100;
			}
			voffset++;
		}


    }
}
