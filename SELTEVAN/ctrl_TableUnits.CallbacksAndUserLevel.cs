/*
 * Connects seven unit and density controls to configuration parameters held by the parent window.
 * It does this at three points: releasing their callbacks, applying the access rules for the
 * current user level, and drawing the parameter image. The controls always run in the same fixed
 * order: length unit, length-unit buffer, conversion unit, conversion-unit buffer, density,
 * density from and density to. In each step, a control's getIndex picks an entry in vFieldProp.
 * That McFieldProp's class and field names are passed to the parent WinBase's
 * retrieveFieldFirstLevel to get the BaseConfigParam. Controls whose index falls outside
 * vFieldProp, or whose parameter lookup returns null, are skipped without error.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using com.obdavio.dtmgen.csguilib;
using com.obdavio.dtmgen.DTMOm;


namespace SELTEVAN
{
	public partial class ctrl_TableUnits : UdBase
	{
		/// <summary>
		/// Detaches each of the seven controls from its parameter's callbacks. The kind of detach
		/// is chosen by the label in array that sits at the control's position. ArrayCounter must
		/// be increased exactly once after every control block, or later controls will read the
		/// wrong label.
		/// </summary>
		public override void UnRegisterCallBacks()
		{
			// Starts at -1, which fails the range check until getIndex returns a real position.
			int lindex = -1;
			McFieldProp mcfield = null;
			BaseConfigParam param;

			// One label per control, in the order the blocks below run. The first five labels are
			// empty strings, so those controls fall through to the general UnRegisterCallBacks.
			// Position 5 (density from) detaches through the Min variant and position 6 (density
			// to) through the Max variant.
			string[] array =  {"", "", "", "", "", "Min", "Max"};

			// Position in array for the control being handled; it starts at 0 for the length-unit
			// control.
			int ArrayCounter = 0;

			// getIndex gives this control's position in vFieldProp. Only values from 0 to Count -
			// 1 are used to read an entry.
			lindex = udGroupBox0_wca_Table_LengthUnit.getIndex();
			if ((lindex >= 0) && (lindex < vFieldProp.Count))
			{
				mcfield = (McFieldProp)this.vFieldProp[lindex];
			}
			if (mcfield != null)
			{
				// The parent window is cast to WinBase and asked for the parameter by application
				// class name and field name. The direct casts throw InvalidCastException if the
				// parent or the result is of another type. A null result passes the cast and is
				// caught by the check below.
				param = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(mcfield.sAppClassName,mcfield.sAppClassFieldName);
				if (param != null)
				{
					// Compares the label for this position with the four named detach kinds. Any
					// label that matches none of them takes the general UnRegisterCallBacks in the
					// final else.
					if(array[ArrayCounter] == "DefaultValue")
					{						
						param.UnRegisterCallBacksForDefault(this.udGroupBox0_wca_Table_LengthUnit);
					}
					else if(array[ArrayCounter] == "Range")
					{						
						param.UnRegisterCallBacksForRange(this.udGroupBox0_wca_Table_LengthUnit);
					}
					else if(array[ArrayCounter] == "Min")
					{						
						param.UnRegisterCallBacksForMin(this.udGroupBox0_wca_Table_LengthUnit);
					}
					else if(array[ArrayCounter] == "Max")
					{						
						param.UnRegisterCallBacksForMax(this.udGroupBox0_wca_Table_LengthUnit);
					}
					else
					{
						// Reached for array[0], an empty string, so the length-unit control is
						// detached from all of its callbacks at once.
						param.UnRegisterCallBacks(this.udGroupBox0_wca_Table_LengthUnit);
					}
				}
			}
			// Moves to label 1 for the length-unit buffer control. Increasing the counter before
			// the next block keeps each control paired with its own label.
			ArrayCounter ++;
			// The same lookup as above is repeated for the buffer control. mcfield is only
			// overwritten when the new index is in range.
			lindex = udGroupBox0_wca_Table_LengthUnit_Buffer.getIndex();
			if ((lindex >= 0) && (lindex < vFieldProp.Count))
			{
				mcfield = (McFieldProp)this.vFieldProp[lindex];
			}
			if (mcfield != null)
			{
				param = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(mcfield.sAppClassName,mcfield.sAppClassFieldName);
				if (param != null)
				{
					if(array[ArrayCounter] == "DefaultValue")
					{						
						param.UnRegisterCallBacksForDefault(this.udGroupBox0_wca_Table_LengthUnit_Buffer);
					}
					else if(array[ArrayCounter] == "Range")
					{						
						param.UnRegisterCallBacksForRange(this.udGroupBox0_wca_Table_LengthUnit_Buffer);
					}
					else if(array[ArrayCounter] == "Min")
					{						
						param.UnRegisterCallBacksForMin(this.udGroupBox0_wca_Table_LengthUnit_Buffer);
					}
					else if(array[ArrayCounter] == "Max")
					{						
						param.UnRegisterCallBacksForMax(this.udGroupBox0_wca_Table_LengthUnit_Buffer);
					}
					else
					{
						param.UnRegisterCallBacks(this.udGroupBox0_wca_Table_LengthUnit_Buffer);
					}
				}
			}
			ArrayCounter ++;
			// Conversion-unit control, label 2, which is an empty string, so the general detach is
			// used.
			lindex = udGroupBox0_wca_Table_ConversionUnit.getIndex();
			if ((lindex >= 0) && (lindex < vFieldProp.Count))
			{
				mcfield = (McFieldProp)this.vFieldProp[lindex];
			}
			if (mcfield != null)
			{
				param = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(mcfield.sAppClassName,mcfield.sAppClassFieldName);
				if (param != null)
				{
					if(array[ArrayCounter] == "DefaultValue")
					{						
						param.UnRegisterCallBacksForDefault(this.udGroupBox0_wca_Table_ConversionUnit);
					}
					else if(array[ArrayCounter] == "Range")
					{						
						param.UnRegisterCallBacksForRange(this.udGroupBox0_wca_Table_ConversionUnit);
					}
					else if(array[ArrayCounter] == "Min")
					{						
						param.UnRegisterCallBacksForMin(this.udGroupBox0_wca_Table_ConversionUnit);
					}
					else if(array[ArrayCounter] == "Max")
					{						
						param.UnRegisterCallBacksForMax(this.udGroupBox0_wca_Table_ConversionUnit);
					}
					else
					{
						param.UnRegisterCallBacks(this.udGroupBox0_wca_Table_ConversionUnit);
					}
				}
			}
			ArrayCounter ++;
			// Conversion-unit buffer control, label 3, which is also an empty string.
			lindex = udGroupBox0_wca_Table_ConversionUnit_Buffer.getIndex();
			if ((lindex >= 0) && (lindex < vFieldProp.Count))
			{
				mcfield = (McFieldProp)this.vFieldProp[lindex];
			}
			if (mcfield != null)
			{
				param = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(mcfield.sAppClassName,mcfield.sAppClassFieldName);
				if (param != null)
				{
					if(array[ArrayCounter] == "DefaultValue")
					{						
						param.UnRegisterCallBacksForDefault(this.udGroupBox0_wca_Table_ConversionUnit_Buffer);
					}
					else if(array[ArrayCounter] == "Range")
					{						
						param.UnRegisterCallBacksForRange(this.udGroupBox0_wca_Table_ConversionUnit_Buffer);
					}
					else if(array[ArrayCounter] == "Min")
					{						
						param.UnRegisterCallBacksForMin(this.udGroupBox0_wca_Table_ConversionUnit_Buffer);
					}
					else if(array[ArrayCounter] == "Max")
					{						
						param.UnRegisterCallBacksForMax(this.udGroupBox0_wca_Table_ConversionUnit_Buffer);
					}
					else
					{
						param.UnRegisterCallBacks(this.udGroupBox0_wca_Table_ConversionUnit_Buffer);
					}
				}
			}
			ArrayCounter ++;
			// Density control, label 4, the last empty string in array.
			lindex = udGroupBox0_wca_Density.getIndex();
			if ((lindex >= 0) && (lindex < vFieldProp.Count))
			{
				mcfield = (McFieldProp)this.vFieldProp[lindex];
			}
			if (mcfield != null)
			{
				param = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(mcfield.sAppClassName,mcfield.sAppClassFieldName);
				if (param != null)
				{
					if(array[ArrayCounter] == "DefaultValue")
					{						
						param.UnRegisterCallBacksForDefault(this.udGroupBox0_wca_Density);
					}
					else if(array[ArrayCounter] == "Range")
					{						
						param.UnRegisterCallBacksForRange(this.udGroupBox0_wca_Density);
					}
					else if(array[ArrayCounter] == "Min")
					{						
						param.UnRegisterCallBacksForMin(this.udGroupBox0_wca_Density);
					}
					else if(array[ArrayCounter] == "Max")
					{						
						param.UnRegisterCallBacksForMax(this.udGroupBox0_wca_Density);
					}
					else
					{
						param.UnRegisterCallBacks(this.udGroupBox0_wca_Density);
					}
				}
			}
			ArrayCounter ++;
			// Density-from control. ArrayCounter is now 5 and array[5] is "Min", so the Min branch
			// below runs.
			lindex = udGroupBox0_wca_Density_from.getIndex();
			if ((lindex >= 0) && (lindex < vFieldProp.Count))
			{
				mcfield = (McFieldProp)this.vFieldProp[lindex];
			}
			if (mcfield != null)
			{
				param = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(mcfield.sAppClassName,mcfield.sAppClassFieldName);
				if (param != null)
				{
					if(array[ArrayCounter] == "DefaultValue")
					{						
						param.UnRegisterCallBacksForDefault(this.udGroupBox0_wca_Density_from);
					}
					else if(array[ArrayCounter] == "Range")
					{						
						param.UnRegisterCallBacksForRange(this.udGroupBox0_wca_Density_from);
					}
					else if(array[ArrayCounter] == "Min")
					{						
						// Called for density from because its label is "Min". Only the Min-related
						// callbacks are detached, not the whole set.
						param.UnRegisterCallBacksForMin(this.udGroupBox0_wca_Density_from);
					}
					else if(array[ArrayCounter] == "Max")
					{						
						param.UnRegisterCallBacksForMax(this.udGroupBox0_wca_Density_from);
					}
					else
					{
						param.UnRegisterCallBacks(this.udGroupBox0_wca_Density_from);
					}
				}
			}
			ArrayCounter ++;
			// Density-to control. ArrayCounter is now 6 and array[6] is "Max", so the Max branch
			// runs.
			lindex = udGroupBox0_wca_Density_to.getIndex();
			if ((lindex >= 0) && (lindex < vFieldProp.Count))
			{
				mcfield = (McFieldProp)this.vFieldProp[lindex];
			}
			if (mcfield != null)
			{
				param = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(mcfield.sAppClassName,mcfield.sAppClassFieldName);
				if (param != null)
				{
					if(array[ArrayCounter] == "DefaultValue")
					{						
						param.UnRegisterCallBacksForDefault(this.udGroupBox0_wca_Density_to);
					}
					else if(array[ArrayCounter] == "Range")
					{						
						param.UnRegisterCallBacksForRange(this.udGroupBox0_wca_Density_to);
					}
					else if(array[ArrayCounter] == "Min")
					{						
						param.UnRegisterCallBacksForMin(this.udGroupBox0_wca_Density_to);
					}
					else if(array[ArrayCounter] == "Max")
					{						
						// Called for density to because its label is "Max".
						param.UnRegisterCallBacksForMax(this.udGroupBox0_wca_Density_to);
					}
					else
					{
						param.UnRegisterCallBacks(this.udGroupBox0_wca_Density_to);
					}
				}
			}
			// Leaves the counter at 7, past the end of array. No further block reads it.
			ArrayCounter ++;
		}
		public void DummyFunction()
		{
		}
		/// <summary>
		/// Sets read-only, editable and value-type state on each of the seven controls. It uses two
		/// inputs: the field's own bEnabled flag from vFieldProp, and the parameter's IsAccessible,
		/// IsEnabled and ValueType. The same three-way choice is made for every control in the
		/// fixed order.
		/// </summary>
		public override void UpdateForUserLevel()
		{
			// As in the callback release, -1 makes the range check fail until a real index is
			// read.
			int lindex = -1;
			McFieldProp mcfield = null;
	
			// Finds the length-unit control's McFieldProp through its index into vFieldProp.
			lindex = udGroupBox0_wca_Table_LengthUnit.getIndex();
			if ((lindex >= 0) && (lindex < vFieldProp.Count))
			{
				mcfield = (McFieldProp)this.vFieldProp[lindex];
			}
			if (mcfield != null)
			{
				// Fetches the parameter from the parent window by class and field name. A null
				// result leaves the control's current state untouched.
				BaseConfigParam param = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(mcfield.sAppClassName,mcfield.sAppClassFieldName);
				if (param != null)
				{
					// First case: the parameter is not accessible while the field itself is
					// enabled. The control becomes read-only and shows the Locked value type. A
					// field with bEnabled false never reaches this branch, even if the parameter
					// is inaccessible.
					if(!param.IsAccessible && mcfield.bEnabled)
					{
						udGroupBox0_wca_Table_LengthUnit.SetReadOnly(true);
						udGroupBox0_wca_Table_LengthUnit.SetValueType((BaseConfigParam.eValueType)(BaseConfigParam.eValueType.Locked));
					}
					else if(!mcfield.bEnabled)
					{
						// Second case: the field is disabled. The control is made read-only, but
						// SetValueType is not called, so the control keeps whatever value type it
						// last had.
						udGroupBox0_wca_Table_LengthUnit.SetReadOnly(true);
					}
					else 
					{
						// Third case: accessible and enabled. The control is writable, and
						// editability then follows the parameter.
						udGroupBox0_wca_Table_LengthUnit.SetReadOnly(false);
						// Read-only and editable are set separately. An accessible parameter with
						// IsEnabled false gives a control that is not read-only but cannot be
						// edited.
						if (param.IsEnabled==false)
						{
							udGroupBox0_wca_Table_LengthUnit.SetEditable(false);
						}
						else
						{
							udGroupBox0_wca_Table_LengthUnit.SetEditable(true);
					
						}
						// Copies the parameter's own value type to the control, replacing Locked
						// if an earlier call had set it.
						udGroupBox0_wca_Table_LengthUnit.SetValueType((BaseConfigParam.eValueType)(param.ValueType));
					}
				}
			}
			// The length-unit buffer control goes through the same three cases with its own field
			// and parameter.
			lindex = udGroupBox0_wca_Table_LengthUnit_Buffer.getIndex();
			if ((lindex >= 0) && (lindex < vFieldProp.Count))
			{
				mcfield = (McFieldProp)this.vFieldProp[lindex];
			}
			if (mcfield != null)
			{
				BaseConfigParam param = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(mcfield.sAppClassName,mcfield.sAppClassFieldName);
				if (param != null)
				{
					if(!param.IsAccessible && mcfield.bEnabled)
					{
						udGroupBox0_wca_Table_LengthUnit_Buffer.SetReadOnly(true);
						udGroupBox0_wca_Table_LengthUnit_Buffer.SetValueType((BaseConfigParam.eValueType)(BaseConfigParam.eValueType.Locked));
					}
					else if(!mcfield.bEnabled)
					{
						udGroupBox0_wca_Table_LengthUnit_Buffer.SetReadOnly(true);
					}
					else 
					{
						udGroupBox0_wca_Table_LengthUnit_Buffer.SetReadOnly(false);
						if (param.IsEnabled==false)
						{
							udGroupBox0_wca_Table_LengthUnit_Buffer.SetEditable(false);
						}
						else
						{
							udGroupBox0_wca_Table_LengthUnit_Buffer.SetEditable(true);
					
						}
						udGroupBox0_wca_Table_LengthUnit_Buffer.SetValueType((BaseConfigParam.eValueType)(param.ValueType));
					}
				}
			}
			// Conversion-unit control, handled by the same rule set.
			lindex = udGroupBox0_wca_Table_ConversionUnit.getIndex();
			if ((lindex >= 0) && (lindex < vFieldProp.Count))
			{
				mcfield = (McFieldProp)this.vFieldProp[lindex];
			}
			if (mcfield != null)
			{
				BaseConfigParam param = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(mcfield.sAppClassName,mcfield.sAppClassFieldName);
				if (param != null)
				{
					if(!param.IsAccessible && mcfield.bEnabled)
					{
						udGroupBox0_wca_Table_ConversionUnit.SetReadOnly(true);
						udGroupBox0_wca_Table_ConversionUnit.SetValueType((BaseConfigParam.eValueType)(BaseConfigParam.eValueType.Locked));
					}
					else if(!mcfield.bEnabled)
					{
						udGroupBox0_wca_Table_ConversionUnit.SetReadOnly(true);
					}
					else 
					{
						udGroupBox0_wca_Table_ConversionUnit.SetReadOnly(false);
						if (param.IsEnabled==false)
						{
							udGroupBox0_wca_Table_ConversionUnit.SetEditable(false);
						}
						else
						{
							udGroupBox0_wca_Table_ConversionUnit.SetEditable(true);
					
						}
						udGroupBox0_wca_Table_ConversionUnit.SetValueType((BaseConfigParam.eValueType)(param.ValueType));
					}
				}
			}
			// Conversion-unit buffer control, same rule set.
			lindex = udGroupBox0_wca_Table_ConversionUnit_Buffer.getIndex();
			if ((lindex >= 0) && (lindex < vFieldProp.Count))
			{
				mcfield = (McFieldProp)this.vFieldProp[lindex];
			}
			if (mcfield != null)
			{
				BaseConfigParam param = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(mcfield.sAppClassName,mcfield.sAppClassFieldName);
				if (param != null)
				{
					if(!param.IsAccessible && mcfield.bEnabled)
					{
						udGroupBox0_wca_Table_ConversionUnit_Buffer.SetReadOnly(true);
						udGroupBox0_wca_Table_ConversionUnit_Buffer.SetValueType((BaseConfigParam.eValueType)(BaseConfigParam.eValueType.Locked));
					}
					else if(!mcfield.bEnabled)
					{
						udGroupBox0_wca_Table_ConversionUnit_Buffer.SetReadOnly(true);
					}
					else 
					{
						udGroupBox0_wca_Table_ConversionUnit_Buffer.SetReadOnly(false);
						if (param.IsEnabled==false)
						{
							udGroupBox0_wca_Table_ConversionUnit_Buffer.SetEditable(false);
						}
						else
						{
							udGroupBox0_wca_Table_ConversionUnit_Buffer.SetEditable(true);
					
						}
						udGroupBox0_wca_Table_ConversionUnit_Buffer.SetValueType((BaseConfigParam.eValueType)(param.ValueType));
					}
				}
			}
			// Density control, same rule set.
			lindex = udGroupBox0_wca_Density.getIndex();
			if ((lindex >= 0) && (lindex < vFieldProp.Count))
			{
				mcfield = (McFieldProp)this.vFieldProp[lindex];
			}
			if (mcfield != null)
			{
				BaseConfigParam param = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(mcfield.sAppClassName,mcfield.sAppClassFieldName);
				if (param != null)
				{
					if(!param.IsAccessible && mcfield.bEnabled)
					{
						udGroupBox0_wca_Density.SetReadOnly(true);
						udGroupBox0_wca_Density.SetValueType((BaseConfigParam.eValueType)(BaseConfigParam.eValueType.Locked));
					}
					else if(!mcfield.bEnabled)
					{
						udGroupBox0_wca_Density.SetReadOnly(true);
					}
					else 
					{
						udGroupBox0_wca_Density.SetReadOnly(false);
						if (param.IsEnabled==false)
						{
							udGroupBox0_wca_Density.SetEditable(false);
						}
						else
						{
							udGroupBox0_wca_Density.SetEditable(true);
					
						}
						udGroupBox0_wca_Density.SetValueType((BaseConfigParam.eValueType)(param.ValueType));
					}
				}
			}
			// Density-from control, same rule set.
			lindex = udGroupBox0_wca_Density_from.getIndex();
			if ((lindex >= 0) && (lindex < vFieldProp.Count))
			{
				mcfield = (McFieldProp)this.vFieldProp[lindex];
			}
			if (mcfield != null)
			{
				BaseConfigParam param = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(mcfield.sAppClassName,mcfield.sAppClassFieldName);
				if (param != null)
				{
					if(!param.IsAccessible && mcfield.bEnabled)
					{
						udGroupBox0_wca_Density_from.SetReadOnly(true);
						udGroupBox0_wca_Density_from.SetValueType((BaseConfigParam.eValueType)(BaseConfigParam.eValueType.Locked));
					}
					else if(!mcfield.bEnabled)
					{
						udGroupBox0_wca_Density_from.SetReadOnly(true);
					}
					else 
					{
						udGroupBox0_wca_Density_from.SetReadOnly(false);
						if (param.IsEnabled==false)
						{
							udGroupBox0_wca_Density_from.SetEditable(false);
						}
						else
						{
							udGroupBox0_wca_Density_from.SetEditable(true);
					
						}
						udGroupBox0_wca_Density_from.SetValueType((BaseConfigParam.eValueType)(param.ValueType));
					}
				}
			}
			// Density-to control, the last of the seven, same rule set.
			lindex = udGroupBox0_wca_Density_to.getIndex();
			if ((lindex >= 0) && (lindex < vFieldProp.Count))
			{
				mcfield = (McFieldProp)this.vFieldProp[lindex];
			}
			if (mcfield != null)
			{
				BaseConfigParam param = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(mcfield.sAppClassName,mcfield.sAppClassFieldName);
				if (param != null)
				{
					if(!param.IsAccessible && mcfield.bEnabled)
					{
						udGroupBox0_wca_Density_to.SetReadOnly(true);
						udGroupBox0_wca_Density_to.SetValueType((BaseConfigParam.eValueType)(BaseConfigParam.eValueType.Locked));
					}
					else if(!mcfield.bEnabled)
					{
						udGroupBox0_wca_Density_to.SetReadOnly(true);
					}
					else 
					{
						udGroupBox0_wca_Density_to.SetReadOnly(false);
						if (param.IsEnabled==false)
						{
							udGroupBox0_wca_Density_to.SetEditable(false);
						}
						else
						{
							udGroupBox0_wca_Density_to.SetEditable(true);
					
						}
						udGroupBox0_wca_Density_to.SetValueType((BaseConfigParam.eValueType)(param.ValueType));
					}
				}
			}
		}
		/// <summary>
		/// SetInitialFocus
		/// </summary>
		private void SetInitialFocus()
		{
			// Becomes true once an image has been drawn. Every later control still does its
			// parameter lookup but draws nothing.
			bool bfound = false;
			int lindex = -1;
			McFieldProp mcfield = null;

			// Field 0
			lindex = udGroupBox0_wca_Table_LengthUnit.getIndex();
			if ((lindex >= 0) && (lindex < this.vFieldProp.Count))
			{
				mcfield = (McFieldProp)this.vFieldProp[lindex];
			}
			if (mcfield != null)
			{
				BaseConfigParam param = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(mcfield.sAppClassName,mcfield.sAppClassFieldName);
				if (param != null)
				{
					// Only the first control in the fixed order whose parameter resolves gets its
					// image drawn. For example, if the length-unit index is out of range but the
					// buffer's parameter resolves, the buffer's parameter supplies the image.
					if (bfound == false)
					{
						this.DrawImageInScreen(param);
						bfound = true;
					}
					
				}
			}
			// Length-unit buffer control. Its image is drawn only if the length-unit control
			// produced none.
			lindex = udGroupBox0_wca_Table_LengthUnit_Buffer.getIndex();
			if ((lindex >= 0) && (lindex < this.vFieldProp.Count))
			{
				mcfield = (McFieldProp)this.vFieldProp[lindex];
			}
			if (mcfield != null)
			{
				BaseConfigParam param = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(mcfield.sAppClassName,mcfield.sAppClassFieldName);
				if (param != null)
				{
					if (bfound == false)
					{
						this.DrawImageInScreen(param);
						bfound = true;
					}
					
				}
			}
			// Conversion-unit control, used only when neither length-unit control produced an
			// image.
			lindex = udGroupBox0_wca_Table_ConversionUnit.getIndex();
			if ((lindex >= 0) && (lindex < this.vFieldProp.Count))
			{
				mcfield = (McFieldProp)this.vFieldProp[lindex];
			}
			if (mcfield != null)
			{
				BaseConfigParam param = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(mcfield.sAppClassName,mcfield.sAppClassFieldName);
				if (param != null)
				{
					if (bfound == false)
					{
						this.DrawImageInScreen(param);
						bfound = true;
					}
					
				}
			}
			// Conversion-unit buffer control, fourth in line for the image.
			lindex = udGroupBox0_wca_Table_ConversionUnit_Buffer.getIndex();
			if ((lindex >= 0) && (lindex < this.vFieldProp.Count))
			{
				mcfield = (McFieldProp)this.vFieldProp[lindex];
			}
			if (mcfield != null)
			{
				BaseConfigParam param = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(mcfield.sAppClassName,mcfield.sAppClassFieldName);
				if (param != null)
				{
					if (bfound == false)
					{
						this.DrawImageInScreen(param);
						bfound = true;
					}
					
				}
			}
			// Density control, fifth in line.
			lindex = udGroupBox0_wca_Density.getIndex();
			if ((lindex >= 0) && (lindex < this.vFieldProp.Count))
			{
				mcfield = (McFieldProp)this.vFieldProp[lindex];
			}
			if (mcfield != null)
			{
				BaseConfigParam param = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(mcfield.sAppClassName,mcfield.sAppClassFieldName);
				if (param != null)
				{
					if (bfound == false)
					{
						this.DrawImageInScreen(param);
						bfound = true;
					}
					
				}
			}
			// Density-from control, sixth in line.
			lindex = udGroupBox0_wca_Density_from.getIndex();
			if ((lindex >= 0) && (lindex < this.vFieldProp.Count))
			{
				mcfield = (McFieldProp)this.vFieldProp[lindex];
			}
			if (mcfield != null)
			{
				BaseConfigParam param = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(mcfield.sAppClassName,mcfield.sAppClassFieldName);
				if (param != null)
				{
					if (bfound == false)
					{
						this.DrawImageInScreen(param);
						bfound = true;
					}
					
				}
			}
			// Density-to control, the last candidate. If its parameter also fails to resolve,
			// parameterImage is left as it was.
			lindex = udGroupBox0_wca_Density_to.getIndex();
			if ((lindex >= 0) && (lindex < this.vFieldProp.Count))
			{
				mcfield = (McFieldProp)this.vFieldProp[lindex];
			}
			if (mcfield != null)
			{
				BaseConfigParam param = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(mcfield.sAppClassName,mcfield.sAppClassFieldName);
				if (param != null)
				{
					if (bfound == false)
					{
						this.DrawImageInScreen(param);
						bfound = true;
					}
					
				}
			}
		}
		/// <summary>
		/// Builds a bitmap for one parameter and shows it in parameterImage. The picture is
		/// replaced on every call.
		/// </summary>
		private void DrawImageInScreen(BaseVar Param)
		{
			Bitmap bmp = null;
			// Gets the conversion object from the static GetUserDTMConversion and casts it to
			// UserDTMConversion. The direct cast throws if another type is returned.
			UserDTMConversion _UserDTMConversion = (UserDTMConversion)UserDTMConversion.GetUserDTMConversion();
			// The bitmap comes from the conversion object, given the parameter and this control's
			// path field. This method does no drawing of its own.
			bmp = _UserDTMConversion.DrawImageInScreen(Param, path);
			// Puts the returned bitmap into the picture control. A null bitmap clears the
			// displayed image.
			this.parameterImage.Image =(Image)bmp;
		}
	}
}
