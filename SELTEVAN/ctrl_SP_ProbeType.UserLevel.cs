/*
 * Links seven group-box controls to the BaseConfigParam objects their field entries point at, and
 * handles listener removal, user-level access state and the first parameter image. Each method
 * handles one control at a time. The control's getIndex value picks an McFieldProp from
 * vFieldProp. That entry's sAppClassName and sAppClassFieldName are resolved through
 * getWindowParent().retrieveFieldFirstLevel, and the result is cast to BaseConfigParam before use.
 * The controls are always visited in the same order: ProbeType, CounterWeightType and
 * ProbeEndPulse, each followed by its _Buffer twin, then SP_ProbeCoating.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using com.obdavio.dtmgen.DTMOm;
using com.obdavio.dtmgen.csguilib;
using Jigfdt.Fdt100;
using System.Drawing.Imaging;

namespace SELTEVAN
{
	public partial class ctrl_SP_ProbeType : UdBase
	{
	
		#region Original Functions
		/// <summary>
		/// Detaches each of the seven controls, as a ListenerInterface, from the parameter its
		/// field entry resolves to. Controls are handled in the fixed order, one block each. For
		/// every control, the matching values entry picks which unregister call is made. When
		/// retrieveFieldFirstLevel returns null for a control, that control is passed over and the
		/// next block still runs.
		/// </summary>
		public override void UnRegisterCallBacks()
		{
			McFieldProp fp = null;
			// Holds seven selectors, one per control in visiting order. An entry equal to
			// "DefaultValue", "Range", "Min" or "Max" sends that control to the matching
			// unregister variant; any other entry sends it to the general UnRegisterCallBacks.
			string[] values = { "", "","","","","","",};
			int i = -1;
			// j is the position in values for the control being handled and goes up by one after
			// each block, so the order of blocks and the order of entries must stay aligned.
			int j = 0;
			
			// getIndex gives the control's position in vFieldProp; the bounds test keeps -1 or an
			// index past the end from being used to read the list.
			i = udGroupBox0_wca_SP_ProbeType.getIndex();
			if ((i >= 0) && (i < vFieldProp.Count))
			{
				fp = (McFieldProp) vFieldProp[i];
			}
			if (fp != null)
			{
				// The field entry names an owning class and a field; the lookup returns the live
				// object, which must be a BaseConfigParam or the cast throws InvalidCastException,
				// while a null result passes through the cast and is caught by the test below.
				BaseConfigParam vUserClass = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(fp.sAppClassName, fp.sAppClassFieldName);
				if (vUserClass != null)
				{
					// Only the first matching name is acted on, checked in the order DefaultValue,
					// Range, Min, Max, with the final else as the catch-all.
					if (values[j] == "DefaultValue")
					{
						// The control is passed as the listener; the cast to ListenerInterface
						// throws if the control does not implement that interface.
						vUserClass.UnRegisterCallBacksForDefault((ListenerInterface)udGroupBox0_wca_SP_ProbeType);
					}
					else if (values[j] == "Range")
					{
						vUserClass.UnRegisterCallBacksForRange((ListenerInterface)udGroupBox0_wca_SP_ProbeType);
					}
					else if (values[j] == "Min")
					{
						vUserClass.UnRegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_SP_ProbeType);
					}
					else if (values[j] == "Max")
					{
						vUserClass.UnRegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_SP_ProbeType);
					}
					else
					{
						// Catch-all branch, taken for any selector that matches none of the four
						// names.
						vUserClass.UnRegisterCallBacks((ListenerInterface)udGroupBox0_wca_SP_ProbeType);
					}
				}
			}
			
			// Moves to the selector for the next control, the probe-type buffer.
			j = j + 1;
			
			// Same lookup and branch chain as the first block, applied to the probe-type buffer
			// control.
			i = udGroupBox0_wca_SP_ProbeType_Buffer.getIndex();
			if ((i >= 0) && (i < vFieldProp.Count))
			{
				fp = (McFieldProp) vFieldProp[i];
			}
			if (fp != null)
			{
				BaseConfigParam vUserClass = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(fp.sAppClassName, fp.sAppClassFieldName);
				if (vUserClass != null)
				{
					if (values[j] == "DefaultValue")
					{
						vUserClass.UnRegisterCallBacksForDefault((ListenerInterface)udGroupBox0_wca_SP_ProbeType_Buffer);
					}
					else if (values[j] == "Range")
					{
						vUserClass.UnRegisterCallBacksForRange((ListenerInterface)udGroupBox0_wca_SP_ProbeType_Buffer);
					}
					else if (values[j] == "Min")
					{
						vUserClass.UnRegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_SP_ProbeType_Buffer);
					}
					else if (values[j] == "Max")
					{
						vUserClass.UnRegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_SP_ProbeType_Buffer);
					}
					else
					{
						vUserClass.UnRegisterCallBacks((ListenerInterface)udGroupBox0_wca_SP_ProbeType_Buffer);
					}
				}
			}
			
			j = j + 1;
			
			// Third control, counter-weight type, using values[2].
			i = udGroupBox0_wca_CounterWeightType.getIndex();
			if ((i >= 0) && (i < vFieldProp.Count))
			{
				fp = (McFieldProp) vFieldProp[i];
			}
			if (fp != null)
			{
				BaseConfigParam vUserClass = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(fp.sAppClassName, fp.sAppClassFieldName);
				if (vUserClass != null)
				{
					if (values[j] == "DefaultValue")
					{
						vUserClass.UnRegisterCallBacksForDefault((ListenerInterface)udGroupBox0_wca_CounterWeightType);
					}
					else if (values[j] == "Range")
					{
						vUserClass.UnRegisterCallBacksForRange((ListenerInterface)udGroupBox0_wca_CounterWeightType);
					}
					else if (values[j] == "Min")
					{
						vUserClass.UnRegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_CounterWeightType);
					}
					else if (values[j] == "Max")
					{
						vUserClass.UnRegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_CounterWeightType);
					}
					else
					{
						vUserClass.UnRegisterCallBacks((ListenerInterface)udGroupBox0_wca_CounterWeightType);
					}
				}
			}
			
			j = j + 1;
			
			// Fourth control, the counter-weight buffer, using values[3].
			i = udGroupBox0_wca_CounterWeightType_Buffer.getIndex();
			if ((i >= 0) && (i < vFieldProp.Count))
			{
				fp = (McFieldProp) vFieldProp[i];
			}
			if (fp != null)
			{
				BaseConfigParam vUserClass = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(fp.sAppClassName, fp.sAppClassFieldName);
				if (vUserClass != null)
				{
					if (values[j] == "DefaultValue")
					{
						vUserClass.UnRegisterCallBacksForDefault((ListenerInterface)udGroupBox0_wca_CounterWeightType_Buffer);
					}
					else if (values[j] == "Range")
					{
						vUserClass.UnRegisterCallBacksForRange((ListenerInterface)udGroupBox0_wca_CounterWeightType_Buffer);
					}
					else if (values[j] == "Min")
					{
						vUserClass.UnRegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_CounterWeightType_Buffer);
					}
					else if (values[j] == "Max")
					{
						vUserClass.UnRegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_CounterWeightType_Buffer);
					}
					else
					{
						vUserClass.UnRegisterCallBacks((ListenerInterface)udGroupBox0_wca_CounterWeightType_Buffer);
					}
				}
			}
			
			j = j + 1;
			
			// Fifth control, probe end pulse, using values[4].
			i = udGroupBox0_wca_ProbeEndPulse.getIndex();
			if ((i >= 0) && (i < vFieldProp.Count))
			{
				fp = (McFieldProp) vFieldProp[i];
			}
			if (fp != null)
			{
				BaseConfigParam vUserClass = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(fp.sAppClassName, fp.sAppClassFieldName);
				if (vUserClass != null)
				{
					if (values[j] == "DefaultValue")
					{
						vUserClass.UnRegisterCallBacksForDefault((ListenerInterface)udGroupBox0_wca_ProbeEndPulse);
					}
					else if (values[j] == "Range")
					{
						vUserClass.UnRegisterCallBacksForRange((ListenerInterface)udGroupBox0_wca_ProbeEndPulse);
					}
					else if (values[j] == "Min")
					{
						vUserClass.UnRegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_ProbeEndPulse);
					}
					else if (values[j] == "Max")
					{
						vUserClass.UnRegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_ProbeEndPulse);
					}
					else
					{
						vUserClass.UnRegisterCallBacks((ListenerInterface)udGroupBox0_wca_ProbeEndPulse);
					}
				}
			}
			
			j = j + 1;
			
			// Sixth control, the probe-end-pulse buffer, using values[5].
			i = udGroupBox0_wca_ProbeEndPulse_Buffer.getIndex();
			if ((i >= 0) && (i < vFieldProp.Count))
			{
				fp = (McFieldProp) vFieldProp[i];
			}
			if (fp != null)
			{
				BaseConfigParam vUserClass = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(fp.sAppClassName, fp.sAppClassFieldName);
				if (vUserClass != null)
				{
					if (values[j] == "DefaultValue")
					{
						vUserClass.UnRegisterCallBacksForDefault((ListenerInterface)udGroupBox0_wca_ProbeEndPulse_Buffer);
					}
					else if (values[j] == "Range")
					{
						vUserClass.UnRegisterCallBacksForRange((ListenerInterface)udGroupBox0_wca_ProbeEndPulse_Buffer);
					}
					else if (values[j] == "Min")
					{
						vUserClass.UnRegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_ProbeEndPulse_Buffer);
					}
					else if (values[j] == "Max")
					{
						vUserClass.UnRegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_ProbeEndPulse_Buffer);
					}
					else
					{
						vUserClass.UnRegisterCallBacks((ListenerInterface)udGroupBox0_wca_ProbeEndPulse_Buffer);
					}
				}
			}
			
			j = j + 1;
			
			// Seventh and last control, probe coating, using values[6].
			i = udGroupBox0_wca_SP_ProbeCoating.getIndex();
			if ((i >= 0) && (i < vFieldProp.Count))
			{
				fp = (McFieldProp) vFieldProp[i];
			}
			if (fp != null)
			{
				BaseConfigParam vUserClass = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(fp.sAppClassName, fp.sAppClassFieldName);
				if (vUserClass != null)
				{
					if (values[j] == "DefaultValue")
					{
						vUserClass.UnRegisterCallBacksForDefault((ListenerInterface)udGroupBox0_wca_SP_ProbeCoating);
					}
					else if (values[j] == "Range")
					{
						vUserClass.UnRegisterCallBacksForRange((ListenerInterface)udGroupBox0_wca_SP_ProbeCoating);
					}
					else if (values[j] == "Min")
					{
						vUserClass.UnRegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_SP_ProbeCoating);
					}
					else if (values[j] == "Max")
					{
						vUserClass.UnRegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_SP_ProbeCoating);
					}
					else
					{
						vUserClass.UnRegisterCallBacks((ListenerInterface)udGroupBox0_wca_SP_ProbeCoating);
					}
				}
			}
			
			j = j + 1;
		}
		
		/// <summary>
		/// Works out each control's read-only, editable and value-type state from its field entry
		/// and its parameter. The order of tests matters: an inaccessible parameter on an enabled
		/// field is tested first, then a disabled field, then the normal case. Example:
		/// IsAccessible false with bEnabled true gives read-only plus Locked. IsAccessible false
		/// with bEnabled false falls to the second test and only sets read-only. IsAccessible true,
		/// bEnabled true and IsEnabled false gives a writable but not editable control showing the
		/// parameter's own ValueType.
		/// </summary>
		public override void UpdateForUserLevel()
		{
			McFieldProp fp = null;
			int i = -1;
			
			i = udGroupBox0_wca_SP_ProbeType.getIndex();
			if ((i >= 0) && (i < vFieldProp.Count))
			{
				fp = (McFieldProp) vFieldProp[i];
			}
			if (fp != null)
			{
				BaseConfigParam vUserClass = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(fp.sAppClassName, fp.sAppClassFieldName);
				if (vUserClass != null)
				{
					// An inaccessible parameter only locks the control while its field is enabled;
					// with the field disabled the next branch handles it instead.
					if (!vUserClass.IsAccessible && fp.bEnabled)
					{
						udGroupBox0_wca_SP_ProbeType.SetReadOnly(true);
						// The value type is forced to Locked here rather than taken from the
						// parameter.
						udGroupBox0_wca_SP_ProbeType.SetValueType(BaseConfigParam.eValueType.Locked);
					}
					else if (!fp.bEnabled)
					{
						// A disabled field only turns read-only on; SetEditable and SetValueType
						// are not called, so those settings keep whatever an earlier call gave
						// them.
						udGroupBox0_wca_SP_ProbeType.SetReadOnly(true);
					}
					else
					{
						// This is the only branch that clears read-only, so a later call can
						// reopen a control once both the field and the parameter allow it.
						udGroupBox0_wca_SP_ProbeType.SetReadOnly(false);
			
						// Editability follows the parameter's IsEnabled flag separately from
						// read-only, so a control can be writable yet not editable.
						if (!vUserClass.IsEnabled)
						{
							udGroupBox0_wca_SP_ProbeType.SetEditable(false);
						}
						else
						{
							udGroupBox0_wca_SP_ProbeType.SetEditable(true);
						}
			
						// Passes the parameter's current ValueType, in place of the Locked value
						// used by the first branch.
						udGroupBox0_wca_SP_ProbeType.SetValueType(vUserClass.ValueType);
			
					}
				}
			}
			
			// Same three-way rule, applied to the probe-type buffer control.
			i = udGroupBox0_wca_SP_ProbeType_Buffer.getIndex();
			if ((i >= 0) && (i < vFieldProp.Count))
			{
				fp = (McFieldProp) vFieldProp[i];
			}
			if (fp != null)
			{
				BaseConfigParam vUserClass = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(fp.sAppClassName, fp.sAppClassFieldName);
				if (vUserClass != null)
				{
					if (!vUserClass.IsAccessible && fp.bEnabled)
					{
						udGroupBox0_wca_SP_ProbeType_Buffer.SetReadOnly(true);
						udGroupBox0_wca_SP_ProbeType_Buffer.SetValueType(BaseConfigParam.eValueType.Locked);
					}
					else if (!fp.bEnabled)
					{
						udGroupBox0_wca_SP_ProbeType_Buffer.SetReadOnly(true);
					}
					else
					{
						udGroupBox0_wca_SP_ProbeType_Buffer.SetReadOnly(false);
			
						if (!vUserClass.IsEnabled)
						{
							udGroupBox0_wca_SP_ProbeType_Buffer.SetEditable(false);
						}
						else
						{
							udGroupBox0_wca_SP_ProbeType_Buffer.SetEditable(true);
						}
			
						udGroupBox0_wca_SP_ProbeType_Buffer.SetValueType(vUserClass.ValueType);
			
					}
				}
			}
			
			// Same rule for the counter-weight type control.
			i = udGroupBox0_wca_CounterWeightType.getIndex();
			if ((i >= 0) && (i < vFieldProp.Count))
			{
				fp = (McFieldProp) vFieldProp[i];
			}
			if (fp != null)
			{
				BaseConfigParam vUserClass = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(fp.sAppClassName, fp.sAppClassFieldName);
				if (vUserClass != null)
				{
					if (!vUserClass.IsAccessible && fp.bEnabled)
					{
						udGroupBox0_wca_CounterWeightType.SetReadOnly(true);
						udGroupBox0_wca_CounterWeightType.SetValueType(BaseConfigParam.eValueType.Locked);
					}
					else if (!fp.bEnabled)
					{
						udGroupBox0_wca_CounterWeightType.SetReadOnly(true);
					}
					else
					{
						udGroupBox0_wca_CounterWeightType.SetReadOnly(false);
			
						if (!vUserClass.IsEnabled)
						{
							udGroupBox0_wca_CounterWeightType.SetEditable(false);
						}
						else
						{
							udGroupBox0_wca_CounterWeightType.SetEditable(true);
						}
			
						udGroupBox0_wca_CounterWeightType.SetValueType(vUserClass.ValueType);
			
					}
				}
			}
			
			// Same rule for the counter-weight buffer control.
			i = udGroupBox0_wca_CounterWeightType_Buffer.getIndex();
			if ((i >= 0) && (i < vFieldProp.Count))
			{
				fp = (McFieldProp) vFieldProp[i];
			}
			if (fp != null)
			{
				BaseConfigParam vUserClass = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(fp.sAppClassName, fp.sAppClassFieldName);
				if (vUserClass != null)
				{
					if (!vUserClass.IsAccessible && fp.bEnabled)
					{
						udGroupBox0_wca_CounterWeightType_Buffer.SetReadOnly(true);
						udGroupBox0_wca_CounterWeightType_Buffer.SetValueType(BaseConfigParam.eValueType.Locked);
					}
					else if (!fp.bEnabled)
					{
						udGroupBox0_wca_CounterWeightType_Buffer.SetReadOnly(true);
					}
					else
					{
						udGroupBox0_wca_CounterWeightType_Buffer.SetReadOnly(false);
			
						if (!vUserClass.IsEnabled)
						{
							udGroupBox0_wca_CounterWeightType_Buffer.SetEditable(false);
						}
						else
						{
							udGroupBox0_wca_CounterWeightType_Buffer.SetEditable(true);
						}
			
						udGroupBox0_wca_CounterWeightType_Buffer.SetValueType(vUserClass.ValueType);
			
					}
				}
			}
			
			// Same rule for the probe end pulse control.
			i = udGroupBox0_wca_ProbeEndPulse.getIndex();
			if ((i >= 0) && (i < vFieldProp.Count))
			{
				fp = (McFieldProp) vFieldProp[i];
			}
			if (fp != null)
			{
				BaseConfigParam vUserClass = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(fp.sAppClassName, fp.sAppClassFieldName);
				if (vUserClass != null)
				{
					if (!vUserClass.IsAccessible && fp.bEnabled)
					{
						udGroupBox0_wca_ProbeEndPulse.SetReadOnly(true);
						udGroupBox0_wca_ProbeEndPulse.SetValueType(BaseConfigParam.eValueType.Locked);
					}
					else if (!fp.bEnabled)
					{
						udGroupBox0_wca_ProbeEndPulse.SetReadOnly(true);
					}
					else
					{
						udGroupBox0_wca_ProbeEndPulse.SetReadOnly(false);
			
						if (!vUserClass.IsEnabled)
						{
							udGroupBox0_wca_ProbeEndPulse.SetEditable(false);
						}
						else
						{
							udGroupBox0_wca_ProbeEndPulse.SetEditable(true);
						}
			
						udGroupBox0_wca_ProbeEndPulse.SetValueType(vUserClass.ValueType);
			
					}
				}
			}
			
			// Same rule for the probe-end-pulse buffer control.
			i = udGroupBox0_wca_ProbeEndPulse_Buffer.getIndex();
			if ((i >= 0) && (i < vFieldProp.Count))
			{
				fp = (McFieldProp) vFieldProp[i];
			}
			if (fp != null)
			{
				BaseConfigParam vUserClass = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(fp.sAppClassName, fp.sAppClassFieldName);
				if (vUserClass != null)
				{
					if (!vUserClass.IsAccessible && fp.bEnabled)
					{
						udGroupBox0_wca_ProbeEndPulse_Buffer.SetReadOnly(true);
						udGroupBox0_wca_ProbeEndPulse_Buffer.SetValueType(BaseConfigParam.eValueType.Locked);
					}
					else if (!fp.bEnabled)
					{
						udGroupBox0_wca_ProbeEndPulse_Buffer.SetReadOnly(true);
					}
					else
					{
						udGroupBox0_wca_ProbeEndPulse_Buffer.SetReadOnly(false);
			
						if (!vUserClass.IsEnabled)
						{
							udGroupBox0_wca_ProbeEndPulse_Buffer.SetEditable(false);
						}
						else
						{
							udGroupBox0_wca_ProbeEndPulse_Buffer.SetEditable(true);
						}
			
						udGroupBox0_wca_ProbeEndPulse_Buffer.SetValueType(vUserClass.ValueType);
			
					}
				}
			}
			
			// Same rule for the probe coating control, the last in the fixed order.
			i = udGroupBox0_wca_SP_ProbeCoating.getIndex();
			if ((i >= 0) && (i < vFieldProp.Count))
			{
				fp = (McFieldProp) vFieldProp[i];
			}
			if (fp != null)
			{
				BaseConfigParam vUserClass = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(fp.sAppClassName, fp.sAppClassFieldName);
				if (vUserClass != null)
				{
					if (!vUserClass.IsAccessible && fp.bEnabled)
					{
						udGroupBox0_wca_SP_ProbeCoating.SetReadOnly(true);
						udGroupBox0_wca_SP_ProbeCoating.SetValueType(BaseConfigParam.eValueType.Locked);
					}
					else if (!fp.bEnabled)
					{
						udGroupBox0_wca_SP_ProbeCoating.SetReadOnly(true);
					}
					else
					{
						udGroupBox0_wca_SP_ProbeCoating.SetReadOnly(false);
			
						if (!vUserClass.IsEnabled)
						{
							udGroupBox0_wca_SP_ProbeCoating.SetEditable(false);
						}
						else
						{
							udGroupBox0_wca_SP_ProbeCoating.SetEditable(true);
						}
			
						udGroupBox0_wca_SP_ProbeCoating.SetValueType(vUserClass.ValueType);
			
					}
				}
			}
			
		}

		
		/// <summary>
		/// Moves no input focus. It draws the image for the first control, in the fixed order,
		/// whose parameter resolves to a non-null object. found becomes true after that first draw,
		/// so later blocks still look up their parameter but draw nothing. Example: if the
		/// probe-type parameter resolves to null and the buffer's resolves, the buffer's parameter
		/// is drawn and the five controls after it are skipped. If none resolves, parameterImage is
		/// left unchanged.
		/// </summary>
		private void SetInitialFocus()
		{
			// found stays false until an image has been drawn; it is the only thing that stops a
			// second draw.
			bool found = false;
			McFieldProp fp = null;
			// vUserClass is declared once and reused by every block, unlike the other two methods,
			// which declare a new one in each block.
			BaseConfigParam vUserClass = null;
			int i = -1;
			
			i = udGroupBox0_wca_SP_ProbeType.getIndex();
			if ((i >= 0) && (i < vFieldProp.Count))
			{
				fp = (McFieldProp) vFieldProp[i];
			}
			if (fp != null)
			{
				// The resolved object is cast to BaseConfigParam as in the other methods, then
				// handed to DrawImageInScreen.
				vUserClass = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(fp.sAppClassName, fp.sAppClassFieldName);
				if (vUserClass != null)
				{
					// The test comes after the lookup, so a null parameter leaves found false and
					// passes the choice on to the next control.
					if (found == false)
					{
						DrawImageInScreen(vUserClass);
						found = true;
					}
				}
			}
			
			// Second candidate, the probe-type buffer, drawn only if the first control drew
			// nothing.
			i = udGroupBox0_wca_SP_ProbeType_Buffer.getIndex();
			if ((i >= 0) && (i < vFieldProp.Count))
			{
				fp = (McFieldProp) vFieldProp[i];
			}
			if (fp != null)
			{
				vUserClass = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(fp.sAppClassName, fp.sAppClassFieldName);
				if (vUserClass != null)
				{
					if (found == false)
					{
						DrawImageInScreen(vUserClass);
						found = true;
					}
				}
			}
			
			// Third candidate, counter-weight type.
			i = udGroupBox0_wca_CounterWeightType.getIndex();
			if ((i >= 0) && (i < vFieldProp.Count))
			{
				fp = (McFieldProp) vFieldProp[i];
			}
			if (fp != null)
			{
				vUserClass = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(fp.sAppClassName, fp.sAppClassFieldName);
				if (vUserClass != null)
				{
					if (found == false)
					{
						DrawImageInScreen(vUserClass);
						found = true;
					}
				}
			}
			
			// Fourth candidate, counter-weight buffer.
			i = udGroupBox0_wca_CounterWeightType_Buffer.getIndex();
			if ((i >= 0) && (i < vFieldProp.Count))
			{
				fp = (McFieldProp) vFieldProp[i];
			}
			if (fp != null)
			{
				vUserClass = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(fp.sAppClassName, fp.sAppClassFieldName);
				if (vUserClass != null)
				{
					if (found == false)
					{
						DrawImageInScreen(vUserClass);
						found = true;
					}
				}
			}
			
			// Fifth candidate, probe end pulse.
			i = udGroupBox0_wca_ProbeEndPulse.getIndex();
			if ((i >= 0) && (i < vFieldProp.Count))
			{
				fp = (McFieldProp) vFieldProp[i];
			}
			if (fp != null)
			{
				vUserClass = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(fp.sAppClassName, fp.sAppClassFieldName);
				if (vUserClass != null)
				{
					if (found == false)
					{
						DrawImageInScreen(vUserClass);
						found = true;
					}
				}
			}
			
			// Sixth candidate, probe-end-pulse buffer.
			i = udGroupBox0_wca_ProbeEndPulse_Buffer.getIndex();
			if ((i >= 0) && (i < vFieldProp.Count))
			{
				fp = (McFieldProp) vFieldProp[i];
			}
			if (fp != null)
			{
				vUserClass = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(fp.sAppClassName, fp.sAppClassFieldName);
				if (vUserClass != null)
				{
					if (found == false)
					{
						DrawImageInScreen(vUserClass);
						found = true;
					}
				}
			}
			
			// Last candidate, probe coating; if it also fails to resolve, nothing is drawn.
			i = udGroupBox0_wca_SP_ProbeCoating.getIndex();
			if ((i >= 0) && (i < vFieldProp.Count))
			{
				fp = (McFieldProp) vFieldProp[i];
			}
			if (fp != null)
			{
				vUserClass = (BaseConfigParam) getWindowParent().retrieveFieldFirstLevel(fp.sAppClassName, fp.sAppClassFieldName);
				if (vUserClass != null)
				{
					if (found == false)
					{
						DrawImageInScreen(vUserClass);
						found = true;
					}
				}
			}
		}		
		
		/// <summary>
		/// Builds the picture for Param through the UserDTMConversion object returned by the static
		/// GetUserDTMConversion. The class's path field is passed along, and the result is placed
		/// in parameterImage. parameterImage must be a PictureBox or the cast throws
		/// InvalidCastException. A null bitmap from the converter clears the picture box.
		/// </summary>
		private void DrawImageInScreen(BaseVar Param)
		{
			Bitmap DataImage = null;
			UserDTMConversion converter = null;
			
			converter = UserDTMConversion.GetUserDTMConversion();
			// The conversion receives both the parameter and the path field; this method does not
			// change path.
			DataImage = converter.DrawImageInScreen(Param, path);
			
			((PictureBox)parameterImage).Image = DataImage;
		}
		#endregion

		/// <summary>
		/// Has an empty body; calling it has no effect.
		/// </summary>
		public void DummyFunction()
		{
		}
	}
	
}
