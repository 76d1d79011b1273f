/*
 * Binds seven group-box controls to configuration parameters and keeps them in step: it detaches
 * the parameters' callbacks from the controls, applies user-level access rules to each control,
 * and shows an image for the first parameter that resolves. Every method walks the controls in the
 * same fixed order: Threshold, Threshold_from, Threshold_to, Product_Buffer, Gain, Gain_from,
 * Gain_to. For each control it turns getIndex() into an entry of vFieldProp. It then asks the
 * parent window, cast to WinBase, for the parameter named by that entry's sAppClassName and
 * sAppClassFieldName. The lookup and its guards are written out inline per control, so a change to
 * how controls are resolved must be repeated in every block of every method.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using com.obdavio.dtmgen.csguilib;
using com.obdavio.dtmgen.DTMOm;



namespace SELTEVAN
{
	public partial class ctrl_InterfaceThresholdOffline : UdBase
	{
		/// <summary>
		/// Detaches each control from its parameter's callbacks. aRegCBType, read through
		/// iRegCBType, picks which unregister call each control gets, so its entries must stay in
		/// the same order as the control blocks below.
		/// </summary>
		public override void UnRegisterCallBacks()
		{
			McFieldProp vFP = null;
			// C# string == compares contents. So "Min" selects UnRegisterCallBacksForMin, "Max"
			// selects UnRegisterCallBacksForMax, and an empty entry falls through to the general
			// UnRegisterCallBacks. Traced: 0 "" gives Threshold the general call, 1 "Min" gives
			// Threshold_from the Min variant, 2 "Max" gives Threshold_to the Max variant, 3 and 4
			// "" give Product_Buffer and Gain the general call, 5 "Min" goes to Gain_from and 6
			// "Max" goes to Gain_to.
			String[] aRegCBType = {"","Min","Max","","","Min","Max"};
			int uFPIndex = -1;
			int iRegCBType = 0;
			// getIndex gives the control's slot in vFieldProp. The bounds check keeps the indexer
			// from throwing when the slot is -1 or past the end.
			uFPIndex = udGroupBox0_wca_Threshold.getIndex();
			if(uFPIndex >= 0 && uFPIndex < vFieldProp.Count)
				vFP = (McFieldProp)vFieldProp[uFPIndex];
			if(vFP !=null)
			{
				// The parent must be a WinBase or this cast throws InvalidCastException. A
				// non-null result that is not a BaseConfigParam also throws, while null passes
				// through the cast and is caught by the check below.
				BaseConfigParam lvP0 = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(vFP.sAppClassName, vFP.sAppClassFieldName);
				if(lvP0 !=null)
				{
					// The string chosen at the current position decides the call. Adding a control
					// block without a matching entry would push the index past the array's seven
					// entries and throw IndexOutOfRangeException.
					if(aRegCBType[iRegCBType] == "DefaultValue")
						lvP0.UnRegisterCallBacksForDefault(udGroupBox0_wca_Threshold);
					else if(aRegCBType[iRegCBType] == "Range")
						lvP0.UnRegisterCallBacksForRange(udGroupBox0_wca_Threshold);
					else if(aRegCBType[iRegCBType] == "Min")
						lvP0.UnRegisterCallBacksForMin(udGroupBox0_wca_Threshold);
					else if(aRegCBType[iRegCBType] == "Max")
						lvP0.UnRegisterCallBacksForMax(udGroupBox0_wca_Threshold);
					else
						lvP0.UnRegisterCallBacks(udGroupBox0_wca_Threshold);
				}
			}
			// Advances to the next control's entry. This runs whether or not the previous
			// parameter resolved, so the entries stay aligned with the blocks.
			iRegCBType++;
			uFPIndex = udGroupBox0_wca_Threshold_from.getIndex();
			if(uFPIndex >= 0 && uFPIndex < vFieldProp.Count)
				vFP = (McFieldProp)vFieldProp[uFPIndex];
			if(vFP !=null)
			{
				BaseConfigParam lvP1 = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(vFP.sAppClassName, vFP.sAppClassFieldName);
				if(lvP1 !=null)
				{
					// Entry 1 is "Min", so Threshold_from takes the UnRegisterCallBacksForMin
					// branch.
					if(aRegCBType[iRegCBType] == "DefaultValue")
						lvP1.UnRegisterCallBacksForDefault(udGroupBox0_wca_Threshold_from);
					else if(aRegCBType[iRegCBType] == "Range")
						lvP1.UnRegisterCallBacksForRange(udGroupBox0_wca_Threshold_from);
					else if(aRegCBType[iRegCBType] == "Min")
						lvP1.UnRegisterCallBacksForMin(udGroupBox0_wca_Threshold_from);
					else if(aRegCBType[iRegCBType] == "Max")
						lvP1.UnRegisterCallBacksForMax(udGroupBox0_wca_Threshold_from);
					else
						lvP1.UnRegisterCallBacks(udGroupBox0_wca_Threshold_from);
				}
			}
			iRegCBType++;
			uFPIndex = udGroupBox0_wca_Threshold_to.getIndex();
			if(uFPIndex >= 0 && uFPIndex < vFieldProp.Count)
				vFP = (McFieldProp)vFieldProp[uFPIndex];
			if(vFP !=null)
			{
				BaseConfigParam lvP2 = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(vFP.sAppClassName, vFP.sAppClassFieldName);
				if(lvP2 !=null)
				{
					// Entry 2 is "Max", so Threshold_to takes the UnRegisterCallBacksForMax
					// branch.
					if(aRegCBType[iRegCBType] == "DefaultValue")
						lvP2.UnRegisterCallBacksForDefault(udGroupBox0_wca_Threshold_to);
					else if(aRegCBType[iRegCBType] == "Range")
						lvP2.UnRegisterCallBacksForRange(udGroupBox0_wca_Threshold_to);
					else if(aRegCBType[iRegCBType] == "Min")
						lvP2.UnRegisterCallBacksForMin(udGroupBox0_wca_Threshold_to);
					else if(aRegCBType[iRegCBType] == "Max")
						lvP2.UnRegisterCallBacksForMax(udGroupBox0_wca_Threshold_to);
					else
						lvP2.UnRegisterCallBacks(udGroupBox0_wca_Threshold_to);
				}
			}
			iRegCBType++;
			uFPIndex = udGroupBox0_wca_Product_Buffer.getIndex();
			if(uFPIndex >= 0 && uFPIndex < vFieldProp.Count)
				vFP = (McFieldProp)vFieldProp[uFPIndex];
			if(vFP !=null)
			{
				BaseConfigParam lvP3 = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(vFP.sAppClassName, vFP.sAppClassFieldName);
				if(lvP3 !=null)
				{
					// Entry 3 is empty, so Product_Buffer reaches the final else and the general
					// UnRegisterCallBacks.
					if(aRegCBType[iRegCBType] == "DefaultValue")
						lvP3.UnRegisterCallBacksForDefault(udGroupBox0_wca_Product_Buffer);
					else if(aRegCBType[iRegCBType] == "Range")
						lvP3.UnRegisterCallBacksForRange(udGroupBox0_wca_Product_Buffer);
					else if(aRegCBType[iRegCBType] == "Min")
						lvP3.UnRegisterCallBacksForMin(udGroupBox0_wca_Product_Buffer);
					else if(aRegCBType[iRegCBType] == "Max")
						lvP3.UnRegisterCallBacksForMax(udGroupBox0_wca_Product_Buffer);
					else
						lvP3.UnRegisterCallBacks(udGroupBox0_wca_Product_Buffer);
				}
			}
			iRegCBType++;
			uFPIndex = udGroupBox0_wca_Gain.getIndex();
			if(uFPIndex >= 0 && uFPIndex < vFieldProp.Count)
				vFP = (McFieldProp)vFieldProp[uFPIndex];
			if(vFP !=null)
			{
				BaseConfigParam lvP4 = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(vFP.sAppClassName, vFP.sAppClassFieldName);
				if(lvP4 !=null)
				{
					// Entry 4 is empty as well, so Gain also gets the general unregister call.
					if(aRegCBType[iRegCBType] == "DefaultValue")
						lvP4.UnRegisterCallBacksForDefault(udGroupBox0_wca_Gain);
					else if(aRegCBType[iRegCBType] == "Range")
						lvP4.UnRegisterCallBacksForRange(udGroupBox0_wca_Gain);
					else if(aRegCBType[iRegCBType] == "Min")
						lvP4.UnRegisterCallBacksForMin(udGroupBox0_wca_Gain);
					else if(aRegCBType[iRegCBType] == "Max")
						lvP4.UnRegisterCallBacksForMax(udGroupBox0_wca_Gain);
					else
						lvP4.UnRegisterCallBacks(udGroupBox0_wca_Gain);
				}
			}
			iRegCBType++;
			uFPIndex = udGroupBox0_wca_Gain_from.getIndex();
			if(uFPIndex >= 0 && uFPIndex < vFieldProp.Count)
				vFP = (McFieldProp)vFieldProp[uFPIndex];
			if(vFP !=null)
			{
				BaseConfigParam lvP5 = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(vFP.sAppClassName, vFP.sAppClassFieldName);
				if(lvP5 !=null)
				{
					// Entry 5 is "Min", pairing Gain_from with UnRegisterCallBacksForMin as
					// Threshold_from was paired.
					if(aRegCBType[iRegCBType] == "DefaultValue")
						lvP5.UnRegisterCallBacksForDefault(udGroupBox0_wca_Gain_from);
					else if(aRegCBType[iRegCBType] == "Range")
						lvP5.UnRegisterCallBacksForRange(udGroupBox0_wca_Gain_from);
					else if(aRegCBType[iRegCBType] == "Min")
						lvP5.UnRegisterCallBacksForMin(udGroupBox0_wca_Gain_from);
					else if(aRegCBType[iRegCBType] == "Max")
						lvP5.UnRegisterCallBacksForMax(udGroupBox0_wca_Gain_from);
					else
						lvP5.UnRegisterCallBacks(udGroupBox0_wca_Gain_from);
				}
			}
			iRegCBType++;
			uFPIndex = udGroupBox0_wca_Gain_to.getIndex();
			if(uFPIndex >= 0 && uFPIndex < vFieldProp.Count)
				vFP = (McFieldProp)vFieldProp[uFPIndex];
			if(vFP !=null)
			{
				BaseConfigParam lvP6 = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(vFP.sAppClassName, vFP.sAppClassFieldName);
				if(lvP6 !=null)
				{
					// Entry 6 is "Max", the last entry, matching Gain_to with
					// UnRegisterCallBacksForMax.
					if(aRegCBType[iRegCBType] == "DefaultValue")
						lvP6.UnRegisterCallBacksForDefault(udGroupBox0_wca_Gain_to);
					else if(aRegCBType[iRegCBType] == "Range")
						lvP6.UnRegisterCallBacksForRange(udGroupBox0_wca_Gain_to);
					else if(aRegCBType[iRegCBType] == "Min")
						lvP6.UnRegisterCallBacksForMin(udGroupBox0_wca_Gain_to);
					else if(aRegCBType[iRegCBType] == "Max")
						lvP6.UnRegisterCallBacksForMax(udGroupBox0_wca_Gain_to);
					else
						lvP6.UnRegisterCallBacks(udGroupBox0_wca_Gain_to);
				}
			}
			// Leaves the local index at 7, one past the last entry; it is not read again.
			iRegCBType++;
		}

		/// <summary>
		/// Reapplies read-only state, editability and value type to every control. It reads the
		/// parameter's IsAccessible, IsEnabled and ValueType together with the field property's
		/// bEnabled flag, using one three-way rule for all seven controls.
		/// </summary>
		public override void UpdateForUserLevel()
		{
			 McFieldProp vFP = null;
			int uFPIndex = -1;
			uFPIndex = udGroupBox0_wca_Threshold.getIndex();
			if(uFPIndex >= 0 && uFPIndex < vFieldProp.Count)
				vFP = (McFieldProp)vFieldProp[uFPIndex];
			if(vFP !=null)
			{
				BaseConfigParam lvP0 = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(vFP.sAppClassName, vFP.sAppClassFieldName);
				if(lvP0 !=null)
				{
					// This branch is tested before the disabled case, so Locked is set only when
					// the field is enabled but the parameter is inaccessible. For example,
					// IsAccessible false with bEnabled false skips this branch and takes the next
					// one.
					if( (lvP0.IsAccessible == false) && (vFP.bEnabled))
					{
						udGroupBox0_wca_Threshold.SetReadOnly(true);
						udGroupBox0_wca_Threshold.SetValueType(BaseConfigParam.eValueType.Locked);
					}
					else if(!vFP.bEnabled)
					{
						// Only read-only is set here. SetEditable and SetValueType are not called,
						// so the control keeps its earlier editability and value type.
						udGroupBox0_wca_Threshold.SetReadOnly(true);
					}
					else
					{
						// Normal path: the control is writable, its editability mirrors IsEnabled,
						// and its value type follows the parameter. Example: IsAccessible true,
						// bEnabled true and IsEnabled false give SetReadOnly(false),
						// SetEditable(false), then the parameter's ValueType.
						udGroupBox0_wca_Threshold.SetReadOnly(false);
						if(lvP0.IsEnabled == false)
							udGroupBox0_wca_Threshold.SetEditable(false);
						else
							udGroupBox0_wca_Threshold.SetEditable(true);
						udGroupBox0_wca_Threshold.SetValueType(lvP0.ValueType);
					}
				}
			}
			uFPIndex = udGroupBox0_wca_Threshold_from.getIndex();
			if(uFPIndex >= 0 && uFPIndex < vFieldProp.Count)
				vFP = (McFieldProp)vFieldProp[uFPIndex];
			if(vFP !=null)
			{
				BaseConfigParam lvP1 = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(vFP.sAppClassName, vFP.sAppClassFieldName);
				if(lvP1 !=null)
				{
					// Same three-way rule as for Threshold, now driven by the from control's
					// parameter and field property.
					if( (lvP1.IsAccessible == false) && (vFP.bEnabled))
					{
						udGroupBox0_wca_Threshold_from.SetReadOnly(true);
						udGroupBox0_wca_Threshold_from.SetValueType(BaseConfigParam.eValueType.Locked);
					}
					else if(!vFP.bEnabled)
					{
						udGroupBox0_wca_Threshold_from.SetReadOnly(true);
					}
					else
					{
						udGroupBox0_wca_Threshold_from.SetReadOnly(false);
						if(lvP1.IsEnabled == false)
							udGroupBox0_wca_Threshold_from.SetEditable(false);
						else
							udGroupBox0_wca_Threshold_from.SetEditable(true);
						udGroupBox0_wca_Threshold_from.SetValueType(lvP1.ValueType);
					}
				}
			}
			uFPIndex = udGroupBox0_wca_Threshold_to.getIndex();
			if(uFPIndex >= 0 && uFPIndex < vFieldProp.Count)
				vFP = (McFieldProp)vFieldProp[uFPIndex];
			if(vFP !=null)
			{
				BaseConfigParam lvP2 = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(vFP.sAppClassName, vFP.sAppClassFieldName);
				if(lvP2 !=null)
				{
					// Same rule for Threshold_to: Locked only when the field is enabled and the
					// parameter inaccessible.
					if( (lvP2.IsAccessible == false) && (vFP.bEnabled))
					{
						udGroupBox0_wca_Threshold_to.SetReadOnly(true);
						udGroupBox0_wca_Threshold_to.SetValueType(BaseConfigParam.eValueType.Locked);
					}
					else if(!vFP.bEnabled)
					{
						udGroupBox0_wca_Threshold_to.SetReadOnly(true);
					}
					else
					{
						udGroupBox0_wca_Threshold_to.SetReadOnly(false);
						if(lvP2.IsEnabled == false)
							udGroupBox0_wca_Threshold_to.SetEditable(false);
						else
							udGroupBox0_wca_Threshold_to.SetEditable(true);
						udGroupBox0_wca_Threshold_to.SetValueType(lvP2.ValueType);
					}
				}
			}
			uFPIndex = udGroupBox0_wca_Product_Buffer.getIndex();
			if(uFPIndex >= 0 && uFPIndex < vFieldProp.Count)
				vFP = (McFieldProp)vFieldProp[uFPIndex];
			if(vFP !=null)
			{
				BaseConfigParam lvP3 = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(vFP.sAppClassName, vFP.sAppClassFieldName);
				if(lvP3 !=null)
				{
					// Same rule for Product_Buffer; a disabled field gives read-only alone.
					if( (lvP3.IsAccessible == false) && (vFP.bEnabled))
					{
						udGroupBox0_wca_Product_Buffer.SetReadOnly(true);
						udGroupBox0_wca_Product_Buffer.SetValueType(BaseConfigParam.eValueType.Locked);
					}
					else if(!vFP.bEnabled)
					{
						udGroupBox0_wca_Product_Buffer.SetReadOnly(true);
					}
					else
					{
						udGroupBox0_wca_Product_Buffer.SetReadOnly(false);
						if(lvP3.IsEnabled == false)
							udGroupBox0_wca_Product_Buffer.SetEditable(false);
						else
							udGroupBox0_wca_Product_Buffer.SetEditable(true);
						udGroupBox0_wca_Product_Buffer.SetValueType(lvP3.ValueType);
					}
				}
			}
			uFPIndex = udGroupBox0_wca_Gain.getIndex();
			if(uFPIndex >= 0 && uFPIndex < vFieldProp.Count)
				vFP = (McFieldProp)vFieldProp[uFPIndex];
			if(vFP !=null)
			{
				BaseConfigParam lvP4 = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(vFP.sAppClassName, vFP.sAppClassFieldName);
				if(lvP4 !=null)
				{
					// Same rule for Gain; on the writable path, editability again tracks
					// IsEnabled.
					if( (lvP4.IsAccessible == false) && (vFP.bEnabled))
					{
						udGroupBox0_wca_Gain.SetReadOnly(true);
						udGroupBox0_wca_Gain.SetValueType(BaseConfigParam.eValueType.Locked);
					}
					else if(!vFP.bEnabled)
					{
						udGroupBox0_wca_Gain.SetReadOnly(true);
					}
					else
					{
						udGroupBox0_wca_Gain.SetReadOnly(false);
						if(lvP4.IsEnabled == false)
							udGroupBox0_wca_Gain.SetEditable(false);
						else
							udGroupBox0_wca_Gain.SetEditable(true);
						udGroupBox0_wca_Gain.SetValueType(lvP4.ValueType);
					}
				}
			}
			uFPIndex = udGroupBox0_wca_Gain_from.getIndex();
			if(uFPIndex >= 0 && uFPIndex < vFieldProp.Count)
				vFP = (McFieldProp)vFieldProp[uFPIndex];
			if(vFP !=null)
			{
				BaseConfigParam lvP5 = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(vFP.sAppClassName, vFP.sAppClassFieldName);
				if(lvP5 !=null)
				{
					// Same rule for Gain_from, resolved through its own vFieldProp slot.
					if( (lvP5.IsAccessible == false) && (vFP.bEnabled))
					{
						udGroupBox0_wca_Gain_from.SetReadOnly(true);
						udGroupBox0_wca_Gain_from.SetValueType(BaseConfigParam.eValueType.Locked);
					}
					else if(!vFP.bEnabled)
					{
						udGroupBox0_wca_Gain_from.SetReadOnly(true);
					}
					else
					{
						udGroupBox0_wca_Gain_from.SetReadOnly(false);
						if(lvP5.IsEnabled == false)
							udGroupBox0_wca_Gain_from.SetEditable(false);
						else
							udGroupBox0_wca_Gain_from.SetEditable(true);
						udGroupBox0_wca_Gain_from.SetValueType(lvP5.ValueType);
					}
				}
			}
			uFPIndex = udGroupBox0_wca_Gain_to.getIndex();
			if(uFPIndex >= 0 && uFPIndex < vFieldProp.Count)
				vFP = (McFieldProp)vFieldProp[uFPIndex];
			if(vFP !=null)
			{
				BaseConfigParam lvP6 = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(vFP.sAppClassName, vFP.sAppClassFieldName);
				if(lvP6 !=null)
				{
					// Same rule for Gain_to, the last control in the fixed order.
					if( (lvP6.IsAccessible == false) && (vFP.bEnabled))
					{
						udGroupBox0_wca_Gain_to.SetReadOnly(true);
						udGroupBox0_wca_Gain_to.SetValueType(BaseConfigParam.eValueType.Locked);
					}
					else if(!vFP.bEnabled)
					{
						udGroupBox0_wca_Gain_to.SetReadOnly(true);
					}
					else
					{
						udGroupBox0_wca_Gain_to.SetReadOnly(false);
						if(lvP6.IsEnabled == false)
							udGroupBox0_wca_Gain_to.SetEditable(false);
						else
							udGroupBox0_wca_Gain_to.SetEditable(true);
						udGroupBox0_wca_Gain_to.SetValueType(lvP6.ValueType);
					}
				}
			}
		}

		/// <summary>
		/// Draws the image for only the first control, in the fixed order, whose parameter lookup
		/// returns non-null. Example: if Threshold's lookup returns null and Threshold_from's
		/// succeeds, Threshold_from's image is shown, and the remaining five lookups still run but
		/// draw nothing.
		/// </summary>
		private void SetInitialFocus()
		{
			// Set after the first successful draw; from then on it turns each later match into a
			// no-op.
			bool isFocusSet = false;
			McFieldProp vFP = null;
			int uFPIndex = -1;
			uFPIndex = udGroupBox0_wca_Threshold.getIndex();
			if(uFPIndex >= 0 && uFPIndex < vFieldProp.Count)
				vFP = (McFieldProp)vFieldProp[uFPIndex];
			if(vFP != null)
			{
				// A BaseConfigParam is passed where DrawImageInScreen takes a BaseVar, so the type
				// must be assignable to BaseVar for this to compile.
				BaseConfigParam lvParam = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(vFP.sAppClassName, vFP.sAppClassFieldName);
				if(lvParam != null && isFocusSet == false)
				{
					DrawImageInScreen(lvParam);
					isFocusSet = true;
				}
			}
			// Lookups keep running after an image has been drawn; only the drawing is gated by
			// isFocusSet.
			uFPIndex = udGroupBox0_wca_Threshold_from.getIndex();
			if(uFPIndex >= 0 && uFPIndex < vFieldProp.Count)
				vFP = (McFieldProp)vFieldProp[uFPIndex];
			if(vFP != null)
			{
				BaseConfigParam lvParam = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(vFP.sAppClassName, vFP.sAppClassFieldName);
				if(lvParam != null && isFocusSet == false)
				{
					DrawImageInScreen(lvParam);
					isFocusSet = true;
				}
			}
			uFPIndex = udGroupBox0_wca_Threshold_to.getIndex();
			if(uFPIndex >= 0 && uFPIndex < vFieldProp.Count)
				vFP = (McFieldProp)vFieldProp[uFPIndex];
			if(vFP != null)
			{
				BaseConfigParam lvParam = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(vFP.sAppClassName, vFP.sAppClassFieldName);
				if(lvParam != null && isFocusSet == false)
				{
					DrawImageInScreen(lvParam);
					isFocusSet = true;
				}
			}
			// Product_Buffer's image is drawn only if none of the three threshold controls
			// resolved a parameter.
			uFPIndex = udGroupBox0_wca_Product_Buffer.getIndex();
			if(uFPIndex >= 0 && uFPIndex < vFieldProp.Count)
				vFP = (McFieldProp)vFieldProp[uFPIndex];
			if(vFP != null)
			{
				BaseConfigParam lvParam = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(vFP.sAppClassName, vFP.sAppClassFieldName);
				if(lvParam != null && isFocusSet == false)
				{
					DrawImageInScreen(lvParam);
					isFocusSet = true;
				}
			}
			uFPIndex = udGroupBox0_wca_Gain.getIndex();
			if(uFPIndex >= 0 && uFPIndex < vFieldProp.Count)
				vFP = (McFieldProp)vFieldProp[uFPIndex];
			if(vFP != null)
			{
				BaseConfigParam lvParam = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(vFP.sAppClassName, vFP.sAppClassFieldName);
				if(lvParam != null && isFocusSet == false)
				{
					DrawImageInScreen(lvParam);
					isFocusSet = true;
				}
			}
			uFPIndex = udGroupBox0_wca_Gain_from.getIndex();
			if(uFPIndex >= 0 && uFPIndex < vFieldProp.Count)
				vFP = (McFieldProp)vFieldProp[uFPIndex];
			if(vFP != null)
			{
				BaseConfigParam lvParam = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(vFP.sAppClassName, vFP.sAppClassFieldName);
				if(lvParam != null && isFocusSet == false)
				{
					DrawImageInScreen(lvParam);
					isFocusSet = true;
				}
			}
			// Gain_to is reached last, so its image appears only when no earlier control resolved.
			uFPIndex = udGroupBox0_wca_Gain_to.getIndex();
			if(uFPIndex >= 0 && uFPIndex < vFieldProp.Count)
				vFP = (McFieldProp)vFieldProp[uFPIndex];
			if(vFP != null)
			{
				BaseConfigParam lvParam = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(vFP.sAppClassName, vFP.sAppClassFieldName);
				if(lvParam != null && isFocusSet == false)
				{
					DrawImageInScreen(lvParam);
					isFocusSet = true;
				}
			}
		}
        /// <summary>
        /// Takes a UserDTMConversion from the static GetUserDTMConversion and has it render an
        /// image for the given parameter and the path field. The result is then assigned to
        /// parameterImage.Image.
        /// </summary>
        private void DrawImageInScreen(BaseVar Param)
        {

            System.Drawing.Image img_bitmap = null;

            UserDTMConversion convobj = UserDTMConversion.GetUserDTMConversion();
            img_bitmap = convobj.DrawImageInScreen(Param, path);
            parameterImage.Image = img_bitmap;

        
        }

		/// <summary>
		/// Has an empty body, so calling it has no effect.
		/// </summary>
		public void DummyFunction()
		{
		}
	}
}
