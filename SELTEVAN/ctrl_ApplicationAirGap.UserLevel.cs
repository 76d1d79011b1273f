/*
 * Keeps seven parameter controls on this panel in step with configuration parameters held by the
 * parent window. Each method walks the same fixed list of controls in the same order, from
 * Different_Products through ApplicationType. For each control, its index picks an McFieldProp
 * from vFieldProp, and that entry's class and field names are resolved through the parent WinBase
 * into a BaseConfigParam. UnRegisterCallBacks detaches each control from its parameter.
 * UpdateForUserLevel sets each control's read-only, editable and value-type state from the
 * parameter's flags, and SetInitialFocus draws the first parameter that resolves into
 * parameterImage. All three need vFieldProp filled and the control hosted in a WinBase window
 * before they run.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using com.obdavio.dtmgen.DTMOm;
using com.obdavio.dtmgen.csguilib;

namespace SELTEVAN
{
	/// <summary>
	/// Summary description for ctrl_ApplicationAirGap.
	/// </summary>
	public partial class ctrl_ApplicationAirGap : UdBase
	{

		#region Constants

		#endregion


		#region Variables
		#endregion


		#region Functions
		/// -----------------------------------------------------------------
		/// <summary>
		/// This routine Unregisters all the callbacks of the controls. 
		/// Main controls only.
		/// </summary>
		/// -----------------------------------------------------------------
		public override void UnRegisterCallBacks()
		{
			// Declared once and shared by all seven blocks below rather than redeclared per
			// control.
			McFieldProp FieldProp = null;
			// One entry per control, in the same order as the blocks below: index 0 pairs with
			// Different_Products, 5 with Measure and 6 with ApplicationType. Because i selects the
			// entry, a control that is added, removed or moved must keep its entry at the same
			// position. Only an entry equal to "DefaultValue", "Range", "Min" or "Max" picks a
			// specific unregister call. Any other text, including the two names and the empty
			// strings here, reaches the general UnRegisterCallBacks.
			string[] sForUnreg = {"PL_Diff_Product",
							   "",
							   "",
							   "",
							   "",
							   "PL_Measure",
							   ""
							   };
			// iIndex holds each control's slot in vFieldProp, while i walks sForUnreg from 0 to 6
			// alongside the blocks.
			int iIndex = -1;
			int i = 0; 
			// getIndex gives the control's slot in vFieldProp. The range check keeps a negative or
			// too-large value from indexing past the end of the list.
			iIndex = udGroupBox0_wca_Different_Products.getIndex();
			if (iIndex >= 0 && iIndex < this.vFieldProp.Count)
				FieldProp = (McFieldProp)vFieldProp[iIndex];
			if (FieldProp != null)
			{
				// Resolves the parameter by application class name and field name through the
				// parent window. The cast requires the parent to be a WinBase, and a null result
				// means this control is skipped.
				BaseConfigParam Param = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(FieldProp.sAppClassName, FieldProp.sAppClassFieldName);
				if (Param != null)
				{
					// Worked case: sForUnreg[0] is "PL_Diff_Product", which equals none of the
					// four keywords. The final else therefore runs, and Param.UnRegisterCallBacks
					// detaches this control.
					if(sForUnreg[i]=="DefaultValue")
						Param.UnRegisterCallBacksForDefault(udGroupBox0_wca_Different_Products);
					else if(sForUnreg[i]=="Range")
						Param.UnRegisterCallBacksForRange(udGroupBox0_wca_Different_Products);
					else if(sForUnreg[i]=="Min")
						Param.UnRegisterCallBacksForMin(udGroupBox0_wca_Different_Products);
					else if(sForUnreg[i]=="Max")
						Param.UnRegisterCallBacksForMax(udGroupBox0_wca_Different_Products);
					else
						Param.UnRegisterCallBacks(udGroupBox0_wca_Different_Products);
				}
			}
			// Moves to the next entry; every block ends with this step, so entry and control stay
			// paired even when a block skips its work.
			i++;
			iIndex = udGroupBox0_wca_NumberOfProducts.getIndex();
			if (iIndex >= 0 && iIndex < this.vFieldProp.Count)
				FieldProp = (McFieldProp)vFieldProp[iIndex];
			if (FieldProp != null)
			{
				BaseConfigParam Param = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(FieldProp.sAppClassName, FieldProp.sAppClassFieldName);
				if (Param != null)
				{
					// sForUnreg[1] is empty, so, like entries 2, 3, 4 and 6, it ends in the
					// general unregister call.
					if(sForUnreg[i]=="DefaultValue")
						Param.UnRegisterCallBacksForDefault(udGroupBox0_wca_NumberOfProducts);
					else if(sForUnreg[i]=="Range")
						Param.UnRegisterCallBacksForRange(udGroupBox0_wca_NumberOfProducts);
					else if(sForUnreg[i]=="Min")
						Param.UnRegisterCallBacksForMin(udGroupBox0_wca_NumberOfProducts);
					else if(sForUnreg[i]=="Max")
						Param.UnRegisterCallBacksForMax(udGroupBox0_wca_NumberOfProducts);
					else
						Param.UnRegisterCallBacks(udGroupBox0_wca_NumberOfProducts);
				}
			}
			i++;
			// Same lookup as above for the next control, paired with sForUnreg[2].
			iIndex = udGroupBox0_wca_Buffer1.getIndex();
			if (iIndex >= 0 && iIndex < this.vFieldProp.Count)
				FieldProp = (McFieldProp)vFieldProp[iIndex];
			if (FieldProp != null)
			{
				BaseConfigParam Param = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(FieldProp.sAppClassName, FieldProp.sAppClassFieldName);
				if (Param != null)
				{
					if(sForUnreg[i]=="DefaultValue")
						Param.UnRegisterCallBacksForDefault(udGroupBox0_wca_Buffer1);
					else if(sForUnreg[i]=="Range")
						Param.UnRegisterCallBacksForRange(udGroupBox0_wca_Buffer1);
					else if(sForUnreg[i]=="Min")
						Param.UnRegisterCallBacksForMin(udGroupBox0_wca_Buffer1);
					else if(sForUnreg[i]=="Max")
						Param.UnRegisterCallBacksForMax(udGroupBox0_wca_Buffer1);
					else
						Param.UnRegisterCallBacks(udGroupBox0_wca_Buffer1);
				}
			}
			i++;
			iIndex = udGroupBox0_wca_Product.getIndex();
			if (iIndex >= 0 && iIndex < this.vFieldProp.Count)
				FieldProp = (McFieldProp)vFieldProp[iIndex];
			if (FieldProp != null)
			{
				BaseConfigParam Param = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(FieldProp.sAppClassName, FieldProp.sAppClassFieldName);
				if (Param != null)
				{
					if(sForUnreg[i]=="DefaultValue")
						Param.UnRegisterCallBacksForDefault(udGroupBox0_wca_Product);
					else if(sForUnreg[i]=="Range")
						Param.UnRegisterCallBacksForRange(udGroupBox0_wca_Product);
					else if(sForUnreg[i]=="Min")
						Param.UnRegisterCallBacksForMin(udGroupBox0_wca_Product);
					else if(sForUnreg[i]=="Max")
						Param.UnRegisterCallBacksForMax(udGroupBox0_wca_Product);
					else
						Param.UnRegisterCallBacks(udGroupBox0_wca_Product);
				}
			}
			i++;
			iIndex = udGroupBox0_wca_Buffer.getIndex();
			if (iIndex >= 0 && iIndex < this.vFieldProp.Count)
				FieldProp = (McFieldProp)vFieldProp[iIndex];
			if (FieldProp != null)
			{
				BaseConfigParam Param = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(FieldProp.sAppClassName, FieldProp.sAppClassFieldName);
				if (Param != null)
				{
					if(sForUnreg[i]=="DefaultValue")
						Param.UnRegisterCallBacksForDefault(udGroupBox0_wca_Buffer);
					else if(sForUnreg[i]=="Range")
						Param.UnRegisterCallBacksForRange(udGroupBox0_wca_Buffer);
					else if(sForUnreg[i]=="Min")
						Param.UnRegisterCallBacksForMin(udGroupBox0_wca_Buffer);
					else if(sForUnreg[i]=="Max")
						Param.UnRegisterCallBacksForMax(udGroupBox0_wca_Buffer);
					else
						Param.UnRegisterCallBacks(udGroupBox0_wca_Buffer);
				}
			}
			i++;
			iIndex = udGroupBox0_wca_Measure.getIndex();
			if (iIndex >= 0 && iIndex < this.vFieldProp.Count)
				FieldProp = (McFieldProp)vFieldProp[iIndex];
			if (FieldProp != null)
			{
				BaseConfigParam Param = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(FieldProp.sAppClassName, FieldProp.sAppClassFieldName);
				if (Param != null)
				{
					// sForUnreg[5] is "PL_Measure", which is not one of the keywords either, so
					// this control is also detached with the general call.
					if(sForUnreg[i]=="DefaultValue")
						Param.UnRegisterCallBacksForDefault(udGroupBox0_wca_Measure);
					else if(sForUnreg[i]=="Range")
						Param.UnRegisterCallBacksForRange(udGroupBox0_wca_Measure);
					else if(sForUnreg[i]=="Min")
						Param.UnRegisterCallBacksForMin(udGroupBox0_wca_Measure);
					else if(sForUnreg[i]=="Max")
						Param.UnRegisterCallBacksForMax(udGroupBox0_wca_Measure);
					else
						Param.UnRegisterCallBacks(udGroupBox0_wca_Measure);
				}
			}
			i++;
			iIndex = udGroupBox0_wca_ApplicationType.getIndex();
			if (iIndex >= 0 && iIndex < this.vFieldProp.Count)
				FieldProp = (McFieldProp)vFieldProp[iIndex];
			if (FieldProp != null)
			{
				BaseConfigParam Param = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(FieldProp.sAppClassName, FieldProp.sAppClassFieldName);
				if (Param != null)
				{
					if(sForUnreg[i]=="DefaultValue")
						Param.UnRegisterCallBacksForDefault(udGroupBox0_wca_ApplicationType);
					else if(sForUnreg[i]=="Range")
						Param.UnRegisterCallBacksForRange(udGroupBox0_wca_ApplicationType);
					else if(sForUnreg[i]=="Min")
						Param.UnRegisterCallBacksForMin(udGroupBox0_wca_ApplicationType);
					else if(sForUnreg[i]=="Max")
						Param.UnRegisterCallBacksForMax(udGroupBox0_wca_ApplicationType);
					else
						Param.UnRegisterCallBacks(udGroupBox0_wca_ApplicationType);
				}
			}
			// i ends at 7, one past the last entry; the array holds exactly seven entries for the
			// seven blocks.
			i++;
		}

		/// -----------------------------------------------------------------
		/// <summary>
		/// This routine Sets the visibility/enability according to
		/// user level. Parameters only.
		/// </summary>
		/// -----------------------------------------------------------------
		public override void UpdateForUserLevel()
		{
			// Each block below applies the same access rules to one control. The parameter's
			// IsAccessible and IsEnabled flags and the field's bEnabled flag together decide the
			// control's state.
			McFieldProp FieldProp = null;
			int iIndex = -1;
			iIndex = udGroupBox0_wca_Different_Products.getIndex();
			if (iIndex >= 0 && iIndex < this.vFieldProp.Count)
				FieldProp = (McFieldProp)vFieldProp[iIndex];
			if (FieldProp != null)
			{
				BaseConfigParam Param = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(FieldProp.sAppClassName, FieldProp.sAppClassFieldName);
				if (Param != null)
				{
					// Three-way decision, checked in this order. If IsAccessible is false and
					// bEnabled is true, the control becomes read-only with the Locked value type.
					// If bEnabled is false, the control becomes read-only only, whatever
					// IsAccessible says, and editable and value type are left as they were. When
					// both flags are true, the control is writable, its editability follows
					// IsEnabled, and its value type copies Param.ValueType.
					if (!(Param.IsAccessible) && FieldProp.bEnabled)
					{
						udGroupBox0_wca_Different_Products.SetReadOnly(true);
						// Locked replaces the parameter's own value type for a field the current
						// user may not access.
						udGroupBox0_wca_Different_Products.SetValueType((BaseConfigParam.eValueType)BaseConfigParam.eValueType.Locked);
					}
					else if (!(FieldProp.bEnabled))
						udGroupBox0_wca_Different_Products.SetReadOnly(true);
					else
					{
						// Read-only is reset explicitly, so a control made read-only by an earlier
						// call becomes writable again once both checks pass.
						udGroupBox0_wca_Different_Products.SetReadOnly(false);
						// Read-only and editable are set separately. With IsEnabled false, the
						// control is not read-only but still not editable.
						if (!(Param.IsEnabled))
							udGroupBox0_wca_Different_Products.SetEditable(false);
						else
							udGroupBox0_wca_Different_Products.SetEditable(true);
						// Takes the value type from the parameter, replacing a Locked type left by
						// an earlier call.
						udGroupBox0_wca_Different_Products.SetValueType((BaseConfigParam.eValueType)Param.ValueType);
					}
				}
			}
			iIndex = udGroupBox0_wca_NumberOfProducts.getIndex();
			if (iIndex >= 0 && iIndex < this.vFieldProp.Count)
				FieldProp = (McFieldProp)vFieldProp[iIndex];
			if (FieldProp != null)
			{
				BaseConfigParam Param = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(FieldProp.sAppClassName, FieldProp.sAppClassFieldName);
				if (Param != null)
				{
					// Worked case: a user whose level denies this parameter gets IsAccessible
					// false. With bEnabled true, the control shows Locked and read-only instead of
					// the parameter's value type.
					if (!(Param.IsAccessible) && FieldProp.bEnabled)
					{
						udGroupBox0_wca_NumberOfProducts.SetReadOnly(true);
						udGroupBox0_wca_NumberOfProducts.SetValueType((BaseConfigParam.eValueType)BaseConfigParam.eValueType.Locked);
					}
					else if (!(FieldProp.bEnabled))
						udGroupBox0_wca_NumberOfProducts.SetReadOnly(true);
					else
					{
						udGroupBox0_wca_NumberOfProducts.SetReadOnly(false);
						if (!(Param.IsEnabled))
							udGroupBox0_wca_NumberOfProducts.SetEditable(false);
						else
							udGroupBox0_wca_NumberOfProducts.SetEditable(true);
						udGroupBox0_wca_NumberOfProducts.SetValueType((BaseConfigParam.eValueType)Param.ValueType);
					}
				}
			}
			iIndex = udGroupBox0_wca_Buffer1.getIndex();
			if (iIndex >= 0 && iIndex < this.vFieldProp.Count)
				FieldProp = (McFieldProp)vFieldProp[iIndex];
			if (FieldProp != null)
			{
				BaseConfigParam Param = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(FieldProp.sAppClassName, FieldProp.sAppClassFieldName);
				if (Param != null)
				{
					if (!(Param.IsAccessible) && FieldProp.bEnabled)
					{
						udGroupBox0_wca_Buffer1.SetReadOnly(true);
						udGroupBox0_wca_Buffer1.SetValueType((BaseConfigParam.eValueType)BaseConfigParam.eValueType.Locked);
					}
					else if (!(FieldProp.bEnabled))
						udGroupBox0_wca_Buffer1.SetReadOnly(true);
					else
					{
						udGroupBox0_wca_Buffer1.SetReadOnly(false);
						if (!(Param.IsEnabled))
							udGroupBox0_wca_Buffer1.SetEditable(false);
						else
							udGroupBox0_wca_Buffer1.SetEditable(true);
						udGroupBox0_wca_Buffer1.SetValueType((BaseConfigParam.eValueType)Param.ValueType);
					}
				}
			}
			iIndex = udGroupBox0_wca_Product.getIndex();
			if (iIndex >= 0 && iIndex < this.vFieldProp.Count)
				FieldProp = (McFieldProp)vFieldProp[iIndex];
			if (FieldProp != null)
			{
				BaseConfigParam Param = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(FieldProp.sAppClassName, FieldProp.sAppClassFieldName);
				if (Param != null)
				{
					if (!(Param.IsAccessible) && FieldProp.bEnabled)
					{
						udGroupBox0_wca_Product.SetReadOnly(true);
						udGroupBox0_wca_Product.SetValueType((BaseConfigParam.eValueType)BaseConfigParam.eValueType.Locked);
					}
					else if (!(FieldProp.bEnabled))
						udGroupBox0_wca_Product.SetReadOnly(true);
					else
					{
						udGroupBox0_wca_Product.SetReadOnly(false);
						if (!(Param.IsEnabled))
							udGroupBox0_wca_Product.SetEditable(false);
						else
							udGroupBox0_wca_Product.SetEditable(true);
						udGroupBox0_wca_Product.SetValueType((BaseConfigParam.eValueType)Param.ValueType);
					}
				}
			}
			iIndex = udGroupBox0_wca_Buffer.getIndex();
			if (iIndex >= 0 && iIndex < this.vFieldProp.Count)
				FieldProp = (McFieldProp)vFieldProp[iIndex];
			if (FieldProp != null)
			{
				BaseConfigParam Param = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(FieldProp.sAppClassName, FieldProp.sAppClassFieldName);
				if (Param != null)
				{
					if (!(Param.IsAccessible) && FieldProp.bEnabled)
					{
						udGroupBox0_wca_Buffer.SetReadOnly(true);
						udGroupBox0_wca_Buffer.SetValueType((BaseConfigParam.eValueType)BaseConfigParam.eValueType.Locked);
					}
					else if (!(FieldProp.bEnabled))
						udGroupBox0_wca_Buffer.SetReadOnly(true);
					else
					{
						udGroupBox0_wca_Buffer.SetReadOnly(false);
						if (!(Param.IsEnabled))
							udGroupBox0_wca_Buffer.SetEditable(false);
						else
							udGroupBox0_wca_Buffer.SetEditable(true);
						udGroupBox0_wca_Buffer.SetValueType((BaseConfigParam.eValueType)Param.ValueType);
					}
				}
			}
			// Measure follows the same rule. Its position, sixth, matches its position in
			// UnRegisterCallBacks and SetInitialFocus.
			iIndex = udGroupBox0_wca_Measure.getIndex();
			if (iIndex >= 0 && iIndex < this.vFieldProp.Count)
				FieldProp = (McFieldProp)vFieldProp[iIndex];
			if (FieldProp != null)
			{
				BaseConfigParam Param = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(FieldProp.sAppClassName, FieldProp.sAppClassFieldName);
				if (Param != null)
				{
					if (!(Param.IsAccessible) && FieldProp.bEnabled)
					{
						udGroupBox0_wca_Measure.SetReadOnly(true);
						udGroupBox0_wca_Measure.SetValueType((BaseConfigParam.eValueType)BaseConfigParam.eValueType.Locked);
					}
					else if (!(FieldProp.bEnabled))
						udGroupBox0_wca_Measure.SetReadOnly(true);
					else
					{
						udGroupBox0_wca_Measure.SetReadOnly(false);
						if (!(Param.IsEnabled))
							udGroupBox0_wca_Measure.SetEditable(false);
						else
							udGroupBox0_wca_Measure.SetEditable(true);
						udGroupBox0_wca_Measure.SetValueType((BaseConfigParam.eValueType)Param.ValueType);
					}
				}
			}
			// ApplicationType comes last here as in the other two walks, so all three methods
			// visit the controls in one order.
			iIndex = udGroupBox0_wca_ApplicationType.getIndex();
			if (iIndex >= 0 && iIndex < this.vFieldProp.Count)
				FieldProp = (McFieldProp)vFieldProp[iIndex];
			if (FieldProp != null)
			{
				BaseConfigParam Param = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(FieldProp.sAppClassName, FieldProp.sAppClassFieldName);
				if (Param != null)
				{
					if (!(Param.IsAccessible) && FieldProp.bEnabled)
					{
						udGroupBox0_wca_ApplicationType.SetReadOnly(true);
						udGroupBox0_wca_ApplicationType.SetValueType((BaseConfigParam.eValueType)BaseConfigParam.eValueType.Locked);
					}
					else if (!(FieldProp.bEnabled))
						udGroupBox0_wca_ApplicationType.SetReadOnly(true);
					else
					{
						udGroupBox0_wca_ApplicationType.SetReadOnly(false);
						if (!(Param.IsEnabled))
							udGroupBox0_wca_ApplicationType.SetEditable(false);
						else
							udGroupBox0_wca_ApplicationType.SetEditable(true);
						udGroupBox0_wca_ApplicationType.SetValueType((BaseConfigParam.eValueType)Param.ValueType);
					}
				}
			}
		}

		/// -----------------------------------------------------------------
		/// <summary>
		/// This routine shows the image of the first parameter found
		/// among the main controls.
		/// </summary>
		/// -----------------------------------------------------------------
		private void SetInitialFocus()
		{
			// bfocus latches after the first image is drawn. Only the first control in the listed
			// order whose parameter resolves sets parameterImage; later blocks still look up their
			// parameters but skip drawing.
			bool bfocus = false;
			McFieldProp FieldProp = null;
			// Param is reassigned by each block; only its value in the first successful block is
			// used for drawing.
			BaseConfigParam Param;
			int iIndex = -1;
			

			iIndex = udGroupBox0_wca_Different_Products.getIndex();
			if (iIndex >= 0 && iIndex < this.vFieldProp.Count)
				FieldProp = (McFieldProp)vFieldProp[iIndex];
			if (FieldProp != null)
			{
				Param = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(FieldProp.sAppClassName, FieldProp.sAppClassFieldName);
				// Worked case: if Different_Products resolves to no parameter but NumberOfProducts
				// does, the image shown is NumberOfProducts' parameter, and the other five are
				// only looked up.
				if (Param != null && bfocus == false)
				{
					// A BaseConfigParam is passed where DrawImageInScreen expects a BaseVar.
					DrawImageInScreen(Param);
					// Setting the flag here, and not after the lookup, means a control whose
					// parameter resolves to null does not stop the search.
					bfocus = true;
				}
			}
			iIndex = udGroupBox0_wca_NumberOfProducts.getIndex();
			if (iIndex >= 0 && iIndex < this.vFieldProp.Count)
				FieldProp = (McFieldProp)vFieldProp[iIndex];
			if (FieldProp != null)
			{
				Param = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(FieldProp.sAppClassName, FieldProp.sAppClassFieldName);
				if (Param != null && bfocus == false)
				{
					DrawImageInScreen(Param);
					bfocus = true;
				}
			}
			iIndex = udGroupBox0_wca_Buffer1.getIndex();
			if (iIndex >= 0 && iIndex < this.vFieldProp.Count)
				FieldProp = (McFieldProp)vFieldProp[iIndex];
			if (FieldProp != null)
			{
				Param = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(FieldProp.sAppClassName, FieldProp.sAppClassFieldName);
				if (Param != null && bfocus == false)
				{
					DrawImageInScreen(Param);
					bfocus = true;
				}
			}
			iIndex = udGroupBox0_wca_Product.getIndex();
			if (iIndex >= 0 && iIndex < this.vFieldProp.Count)
				FieldProp = (McFieldProp)vFieldProp[iIndex];
			if (FieldProp != null)
			{
				Param = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(FieldProp.sAppClassName, FieldProp.sAppClassFieldName);
				if (Param != null && bfocus == false)
				{
					DrawImageInScreen(Param);
					bfocus = true;
				}
			}
			iIndex = udGroupBox0_wca_Buffer.getIndex();
			if (iIndex >= 0 && iIndex < this.vFieldProp.Count)
				FieldProp = (McFieldProp)vFieldProp[iIndex];
			if (FieldProp != null)
			{
				Param = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(FieldProp.sAppClassName, FieldProp.sAppClassFieldName);
				if (Param != null && bfocus == false)
				{
					DrawImageInScreen(Param);
					bfocus = true;
				}
			}
			iIndex = udGroupBox0_wca_Measure.getIndex();
			if (iIndex >= 0 && iIndex < this.vFieldProp.Count)
				FieldProp = (McFieldProp)vFieldProp[iIndex];
			if (FieldProp != null)
			{
				Param = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(FieldProp.sAppClassName, FieldProp.sAppClassFieldName);
				if (Param != null && bfocus == false)
				{
					DrawImageInScreen(Param);
					bfocus = true;
				}
			}
			// ApplicationType is checked last, so its image appears only when none of the six
			// controls before it resolves to a parameter.
			iIndex = udGroupBox0_wca_ApplicationType.getIndex();
			if (iIndex >= 0 && iIndex < this.vFieldProp.Count)
				FieldProp = (McFieldProp)vFieldProp[iIndex];
			if (FieldProp != null)
			{
				Param = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(FieldProp.sAppClassName, FieldProp.sAppClassFieldName);
				if (Param != null && bfocus == false)
				{
					DrawImageInScreen(Param);
					bfocus = true;
				}
			}
		}

		/// <summary>
		/// Asks the shared UserDTMConversion object to render the parameter as a bitmap, using this
		/// control's path. The result is shown in parameterImage, replacing whatever image was
		/// there.
		/// </summary>
		void DrawImageInScreen(com.obdavio.dtmgen.DTMOm.BaseVar Param)
		{
			Bitmap g_Output = null;
			// GetUserDTMConversion is called on the type itself. Its result is cast to
			// UserDTMConversion, and the cast throws if the object is of another type.
			UserDTMConversion objUserDTMCoversion = (UserDTMConversion)UserDTMConversion.GetUserDTMConversion();
			g_Output = objUserDTMCoversion.DrawImageInScreen(Param, path);
			// The bitmap that comes back is assigned as it is, without checks.
			parameterImage.Image = (System.Drawing.Image)g_Output;
		}

		#region Procedures
		#endregion

		/// <summary>
		/// Empty body; calling it has no effect.
		/// </summary>
		public void DummyFunction()
		{
		}

		#endregion
	}
}
