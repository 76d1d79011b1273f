/*
 * Keeps six value controls of a tank-height and probe-length screen in step with the configuration
 * parameters behind them. Each method walks the same six controls in the same fixed order:
 * TankHeight, its from and to, then ProbeLength, its from and to. For each control, getIndex gives
 * a position in vFieldProp, the McFieldProp there names an application class and field, and the
 * window parent's retrieveFieldFirstLevel resolves that pair to a BaseConfigParam.
 * UnRegisterCallBacks detaches each control from its parameter, and UpdateForUserLevel sets each
 * control's read-only, editable and value-type state. SetInitialFocus shows the image of the first
 * parameter that resolves, through DrawImageInScreen.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Resources;
using com.obdavio.dtmgen.csguilib;
using com.obdavio.dtmgen.DTMOm;

namespace SELTEVAN
{
	/// <summary>
	/// Summary description for ctrl_Pro_TankHeight_ProbeLength.
	/// </summary>
	public partial class ctrl_Pro_TankHeight_ProbeLength : com.obdavio.dtmgen.csguilib.UdBase
	{
		/// <summary>
		/// Detaches the six controls from the callbacks of their parameters. Each control is
		/// resolved to its BaseConfigParam, and the entry of sSubCategory at the control's position
		/// chooses which unregister call runs. A control is skipped when no parameter can be found
		/// for it.
		/// </summary>
		public override void UnRegisterCallBacks() 
		{
			#region Local Variable Declarations

			McFieldProp oMcFieldProp = null;
			// Holds one entry per control, in the order the controls are walked, and is read
			// through counter2. TankHeight and ProbeLength get "", their from controls get "Min"
			// and their to controls get "Max". The order of this array must match the order of the
			// blocks below. A seventh block without a seventh entry would throw
			// IndexOutOfRangeException.
			string [] sSubCategory = { "","Min","Max", "" , "Min", "Max" };
			// Holds the position in vFieldProp that each control's getIndex reports; -1 until the
			// first lookup.
			int counter = -1;
			// Position in sSubCategory for the control being handled; it is raised by one after
			// each block.
			int counter2 = 0;
			#endregion
			// The range check keeps a negative or too-large index from reaching the vFieldProp
			// indexer.
			counter = udGroupBox0_wca_TankHeight.getIndex();
			if((counter >= 0)&&(counter < vFieldProp.Count))
				oMcFieldProp = (McFieldProp)vFieldProp[counter];
			if(oMcFieldProp != null)
			{
				// The explicit cast passes null through to the check below, but throws
				// InvalidCastException if the returned object is not a BaseConfigParam.
				BaseConfigParam oBaseParam = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(oMcFieldProp.sAppClassName, oMcFieldProp.sAppClassFieldName);
				if(oBaseParam != null)
				{
					// With counter2 = 0 the entry is "", which matches no named case, so the
					// general UnRegisterCallBacks in the final else runs for TankHeight.
					if(sSubCategory[counter2] == "DefaultValue")
					{
						oBaseParam.UnRegisterCallBacksForDefault(udGroupBox0_wca_TankHeight);
					}
					else if(sSubCategory[counter2] == "Range")
					{
						oBaseParam.UnRegisterCallBacksForRange(udGroupBox0_wca_TankHeight);
					}
					else if(sSubCategory[counter2] == "Min")
					{
						oBaseParam.UnRegisterCallBacksForMin(udGroupBox0_wca_TankHeight);
					}
					else if(sSubCategory[counter2] == "Max")
					{
						oBaseParam.UnRegisterCallBacksForMax(udGroupBox0_wca_TankHeight);
					}
					else
					{
						oBaseParam.UnRegisterCallBacks(udGroupBox0_wca_TankHeight);
					}
				}
			}
			// counter2 is now 1, so the from control below reads "Min".
			counter2++;
			counter = udGroupBox0_wca_TankHeight_from.getIndex();
			if((counter >= 0)&&(counter < vFieldProp.Count))
				oMcFieldProp = (McFieldProp)vFieldProp[counter];
			if(oMcFieldProp != null)
			{
				BaseConfigParam oBaseParam = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(oMcFieldProp.sAppClassName, oMcFieldProp.sAppClassFieldName);
				if(oBaseParam != null)
				{
					// Entry 1 is "Min", so UnRegisterCallBacksForMin detaches this control.
					if(sSubCategory[counter2] == "DefaultValue")
					{
						oBaseParam.UnRegisterCallBacksForDefault(udGroupBox0_wca_TankHeight_from);
					}
					else if(sSubCategory[counter2] == "Range")
					{
						oBaseParam.UnRegisterCallBacksForRange(udGroupBox0_wca_TankHeight_from);
					}
					else if(sSubCategory[counter2] == "Min")
					{
						oBaseParam.UnRegisterCallBacksForMin(udGroupBox0_wca_TankHeight_from);
					}
					else if(sSubCategory[counter2] == "Max")
					{
						oBaseParam.UnRegisterCallBacksForMax(udGroupBox0_wca_TankHeight_from);
					}
					else
					{
						oBaseParam.UnRegisterCallBacks(udGroupBox0_wca_TankHeight_from);
					}
				}
			}
			// counter2 is now 2, which selects "Max" and UnRegisterCallBacksForMax for the to
			// control.
			counter2++;
			counter = udGroupBox0_wca_TankHeight_to.getIndex();
			if((counter >= 0)&&(counter < vFieldProp.Count))
				oMcFieldProp = (McFieldProp)vFieldProp[counter];
			if(oMcFieldProp != null)
			{
				BaseConfigParam oBaseParam = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(oMcFieldProp.sAppClassName, oMcFieldProp.sAppClassFieldName);
				if(oBaseParam != null)
				{
					if(sSubCategory[counter2] == "DefaultValue")
					{
						oBaseParam.UnRegisterCallBacksForDefault(udGroupBox0_wca_TankHeight_to);
					}
					else if(sSubCategory[counter2] == "Range")
					{
						oBaseParam.UnRegisterCallBacksForRange(udGroupBox0_wca_TankHeight_to);
					}
					else if(sSubCategory[counter2] == "Min")
					{
						oBaseParam.UnRegisterCallBacksForMin(udGroupBox0_wca_TankHeight_to);
					}
					else if(sSubCategory[counter2] == "Max")
					{
						oBaseParam.UnRegisterCallBacksForMax(udGroupBox0_wca_TankHeight_to);
					}
					else
					{
						oBaseParam.UnRegisterCallBacks(udGroupBox0_wca_TankHeight_to);
					}
				}
			}
			// counter2 is now 3, which selects "" again, so ProbeLength takes the general
			// UnRegisterCallBacks like TankHeight.
			counter2++;
			counter = udGroupBox0_wca_ProbeLength.getIndex();
			if((counter >= 0)&&(counter < vFieldProp.Count))
				oMcFieldProp = (McFieldProp)vFieldProp[counter];
			if(oMcFieldProp != null)
			{
				BaseConfigParam oBaseParam = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(oMcFieldProp.sAppClassName, oMcFieldProp.sAppClassFieldName);
				if(oBaseParam != null)
				{
					if(sSubCategory[counter2] == "DefaultValue")
					{
						oBaseParam.UnRegisterCallBacksForDefault(udGroupBox0_wca_ProbeLength);
					}
					else if(sSubCategory[counter2] == "Range")
					{
						oBaseParam.UnRegisterCallBacksForRange(udGroupBox0_wca_ProbeLength);
					}
					else if(sSubCategory[counter2] == "Min")
					{
						oBaseParam.UnRegisterCallBacksForMin(udGroupBox0_wca_ProbeLength);
					}
					else if(sSubCategory[counter2] == "Max")
					{
						oBaseParam.UnRegisterCallBacksForMax(udGroupBox0_wca_ProbeLength);
					}
					else
					{
						oBaseParam.UnRegisterCallBacks(udGroupBox0_wca_ProbeLength);
					}
				}
			}
			// counter2 is now 4, which selects "Min" for the ProbeLength from control.
			counter2++;
			counter = udGroupBox0_wca_ProbeLength_from.getIndex();
			if((counter >= 0)&&(counter < vFieldProp.Count))
				oMcFieldProp = (McFieldProp)vFieldProp[counter];
			if(oMcFieldProp != null)
			{
				BaseConfigParam oBaseParam = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(oMcFieldProp.sAppClassName, oMcFieldProp.sAppClassFieldName);
				if(oBaseParam != null)
				{
					if(sSubCategory[counter2] == "DefaultValue")
					{
						oBaseParam.UnRegisterCallBacksForDefault(udGroupBox0_wca_ProbeLength_from);
					}
					else if(sSubCategory[counter2] == "Range")
					{
						oBaseParam.UnRegisterCallBacksForRange(udGroupBox0_wca_ProbeLength_from);
					}
					else if(sSubCategory[counter2] == "Min")
					{
						oBaseParam.UnRegisterCallBacksForMin(udGroupBox0_wca_ProbeLength_from);
					}
					else if(sSubCategory[counter2] == "Max")
					{
						oBaseParam.UnRegisterCallBacksForMax(udGroupBox0_wca_ProbeLength_from);
					}
					else
					{
						oBaseParam.UnRegisterCallBacks(udGroupBox0_wca_ProbeLength_from);
					}
				}
			}
			// counter2 is now 5, the last entry, which selects "Max" for the ProbeLength to
			// control.
			counter2++;
			counter = udGroupBox0_wca_ProbeLength_to.getIndex();
			if((counter >= 0)&&(counter < vFieldProp.Count))
				oMcFieldProp = (McFieldProp)vFieldProp[counter];
			if(oMcFieldProp != null)
			{
				BaseConfigParam oBaseParam = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(oMcFieldProp.sAppClassName, oMcFieldProp.sAppClassFieldName);
				if(oBaseParam != null)
				{
					if(sSubCategory[counter2] == "DefaultValue")
					{
						oBaseParam.UnRegisterCallBacksForDefault(udGroupBox0_wca_ProbeLength_to);
					}
					else if(sSubCategory[counter2] == "Range")
					{
						oBaseParam.UnRegisterCallBacksForRange(udGroupBox0_wca_ProbeLength_to);
					}
					else if(sSubCategory[counter2] == "Min")
					{
						oBaseParam.UnRegisterCallBacksForMin(udGroupBox0_wca_ProbeLength_to);
					}
					else if(sSubCategory[counter2] == "Max")
					{
						oBaseParam.UnRegisterCallBacksForMax(udGroupBox0_wca_ProbeLength_to);
					}
					else
					{
						oBaseParam.UnRegisterCallBacks(udGroupBox0_wca_ProbeLength_to);
					}
				}
			}
			// Leaves counter2 at 6, the array length; nothing reads it after this.
			counter2++;
		}
		
		/// <summary>
		/// Sets each control's access state from two flags. IsAccessible comes from the resolved
		/// parameter and bEnabled from the McFieldProp. The three cases are checked in order: not
		/// accessible but enabled, then not enabled, then the normal case. A control whose
		/// parameter cannot be resolved keeps its current state.
		/// </summary>
		public override void UpdateForUserLevel()
		{
			#region Local Variable Declaration
			McFieldProp oMcFieldProp = null;
			int counter = -1;
			#endregion
			counter = udGroupBox0_wca_TankHeight.getIndex();
			if((counter >= 0)&&(counter < vFieldProp.Count))
				oMcFieldProp = (McFieldProp)vFieldProp[counter];
			if(oMcFieldProp != null)
			{
				BaseConfigParam tmpBaseMem = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(oMcFieldProp.sAppClassName, oMcFieldProp.sAppClassFieldName);
				if(tmpBaseMem != null) 
				{
					// A parameter that is not accessible on an enabled field makes the control
					// read-only and shows it as Locked. This overrides the parameter's own
					// ValueType.
					if ( !( tmpBaseMem.IsAccessible ) && ( oMcFieldProp.bEnabled == true ) ) 
					{
						udGroupBox0_wca_TankHeight.SetReadOnly(true);
						udGroupBox0_wca_TankHeight.SetValueType(BaseConfigParam.eValueType.Locked);
					}
					else if ( oMcFieldProp.bEnabled == false  ) 
					{
						// For a disabled field, only the read-only flag is set; editability and
						// value type keep whatever they were.
						udGroupBox0_wca_TankHeight.SetReadOnly(true);
					}
					else
					{
						// In the normal case the control is writable, but editability still
						// follows the parameter's IsEnabled. So a control can be not read-only yet
						// not editable.
						udGroupBox0_wca_TankHeight.SetReadOnly(false);
						if( !( tmpBaseMem.IsEnabled ) )
							udGroupBox0_wca_TankHeight.SetEditable(false);
						else
							udGroupBox0_wca_TankHeight.SetEditable(true);
						// Copies the parameter's own value type, so a control that was shown as
						// Locked earlier gets its real type back once access returns.
						udGroupBox0_wca_TankHeight.SetValueType(tmpBaseMem.ValueType);
					}
				}
			}
			counter = udGroupBox0_wca_TankHeight_from.getIndex();
			if((counter >= 0)&&(counter < vFieldProp.Count))
				oMcFieldProp = (McFieldProp)vFieldProp[counter];
			if(oMcFieldProp != null)
			{
				BaseConfigParam tmpBaseMem = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(oMcFieldProp.sAppClassName, oMcFieldProp.sAppClassFieldName);
				if(tmpBaseMem != null) 
				{
					// Same three-way decision as for TankHeight, applied to the TankHeight from
					// control.
					if ( !( tmpBaseMem.IsAccessible ) && ( oMcFieldProp.bEnabled == true ) ) 
					{
						udGroupBox0_wca_TankHeight_from.SetReadOnly(true);
						udGroupBox0_wca_TankHeight_from.SetValueType(BaseConfigParam.eValueType.Locked);
					}
					else if ( oMcFieldProp.bEnabled == false  ) 
					{
						udGroupBox0_wca_TankHeight_from.SetReadOnly(true);
					}
					else
					{
						udGroupBox0_wca_TankHeight_from.SetReadOnly(false);
						if( !( tmpBaseMem.IsEnabled ) )
							udGroupBox0_wca_TankHeight_from.SetEditable(false);
						else
							udGroupBox0_wca_TankHeight_from.SetEditable(true);
						udGroupBox0_wca_TankHeight_from.SetValueType(tmpBaseMem.ValueType);
					}
				}
			}
			counter = udGroupBox0_wca_TankHeight_to.getIndex();
			if((counter >= 0)&&(counter < vFieldProp.Count))
				oMcFieldProp = (McFieldProp)vFieldProp[counter];
			if(oMcFieldProp != null)
			{
				BaseConfigParam tmpBaseMem = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(oMcFieldProp.sAppClassName, oMcFieldProp.sAppClassFieldName);
				if(tmpBaseMem != null) 
				{
					// Same three-way decision, applied to the TankHeight to control.
					if ( !( tmpBaseMem.IsAccessible ) && ( oMcFieldProp.bEnabled == true ) ) 
					{
						udGroupBox0_wca_TankHeight_to.SetReadOnly(true);
						udGroupBox0_wca_TankHeight_to.SetValueType(BaseConfigParam.eValueType.Locked);
					}
					else if ( oMcFieldProp.bEnabled == false  ) 
					{
						udGroupBox0_wca_TankHeight_to.SetReadOnly(true);
					}
					else
					{
						udGroupBox0_wca_TankHeight_to.SetReadOnly(false);
						if( !( tmpBaseMem.IsEnabled ) )
							udGroupBox0_wca_TankHeight_to.SetEditable(false);
						else
							udGroupBox0_wca_TankHeight_to.SetEditable(true);
						udGroupBox0_wca_TankHeight_to.SetValueType(tmpBaseMem.ValueType);
					}
				}
			}
			counter = udGroupBox0_wca_ProbeLength.getIndex();
			if((counter >= 0)&&(counter < vFieldProp.Count))
				oMcFieldProp = (McFieldProp)vFieldProp[counter];
			if(oMcFieldProp != null)
			{
				BaseConfigParam tmpBaseMem = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(oMcFieldProp.sAppClassName, oMcFieldProp.sAppClassFieldName);
				if(tmpBaseMem != null) 
				{
					// Same three-way decision, applied to the ProbeLength control.
					if ( !( tmpBaseMem.IsAccessible ) && ( oMcFieldProp.bEnabled == true ) ) 
					{
						udGroupBox0_wca_ProbeLength.SetReadOnly(true);
						udGroupBox0_wca_ProbeLength.SetValueType(BaseConfigParam.eValueType.Locked);
					}
					else if ( oMcFieldProp.bEnabled == false  ) 
					{
						udGroupBox0_wca_ProbeLength.SetReadOnly(true);
					}
					else
					{
						udGroupBox0_wca_ProbeLength.SetReadOnly(false);
						if( !( tmpBaseMem.IsEnabled ) )
							udGroupBox0_wca_ProbeLength.SetEditable(false);
						else
							udGroupBox0_wca_ProbeLength.SetEditable(true);
						udGroupBox0_wca_ProbeLength.SetValueType(tmpBaseMem.ValueType);
					}
				}
			}
			counter = udGroupBox0_wca_ProbeLength_from.getIndex();
			if((counter >= 0)&&(counter < vFieldProp.Count))
				oMcFieldProp = (McFieldProp)vFieldProp[counter];
			if(oMcFieldProp != null)
			{
				BaseConfigParam tmpBaseMem = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(oMcFieldProp.sAppClassName, oMcFieldProp.sAppClassFieldName);
				if(tmpBaseMem != null) 
				{
					// Same three-way decision, applied to the ProbeLength from control.
					if ( !( tmpBaseMem.IsAccessible ) && ( oMcFieldProp.bEnabled == true ) ) 
					{
						udGroupBox0_wca_ProbeLength_from.SetReadOnly(true);
						udGroupBox0_wca_ProbeLength_from.SetValueType(BaseConfigParam.eValueType.Locked);
					}
					else if ( oMcFieldProp.bEnabled == false  ) 
					{
						udGroupBox0_wca_ProbeLength_from.SetReadOnly(true);
					}
					else
					{
						udGroupBox0_wca_ProbeLength_from.SetReadOnly(false);
						if( !( tmpBaseMem.IsEnabled ) )
							udGroupBox0_wca_ProbeLength_from.SetEditable(false);
						else
							udGroupBox0_wca_ProbeLength_from.SetEditable(true);
						udGroupBox0_wca_ProbeLength_from.SetValueType(tmpBaseMem.ValueType);
					}
				}
			}
			counter = udGroupBox0_wca_ProbeLength_to.getIndex();
			if((counter >= 0)&&(counter < vFieldProp.Count))
				oMcFieldProp = (McFieldProp)vFieldProp[counter];
			if(oMcFieldProp != null)
			{
				BaseConfigParam tmpBaseMem = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(oMcFieldProp.sAppClassName, oMcFieldProp.sAppClassFieldName);
				if(tmpBaseMem != null) 
				{
					// This last block uses early returns instead of else branches. Because it is
					// the final control, the result matches the other blocks. Any block added
					// after it would be skipped in the locked and disabled cases.
					if ( !( tmpBaseMem.IsAccessible ) && ( oMcFieldProp.bEnabled == true ) ) 
					{
						udGroupBox0_wca_ProbeLength_to.SetReadOnly(true);
						udGroupBox0_wca_ProbeLength_to.SetValueType(BaseConfigParam.eValueType.Locked);
						return;
					}
					// Reached only when the locked case above did not apply.
					if ( oMcFieldProp.bEnabled == false  ) 
					{
						udGroupBox0_wca_ProbeLength_to.SetReadOnly(true);
						return;
					}
					// Reached only when the field is enabled and the parameter is accessible.
					udGroupBox0_wca_ProbeLength_to.SetReadOnly(false);
					if( !( tmpBaseMem.IsEnabled ) )
						udGroupBox0_wca_ProbeLength_to.SetEditable(false);
					else
						udGroupBox0_wca_ProbeLength_to.SetEditable(true);
					udGroupBox0_wca_ProbeLength_to.SetValueType(tmpBaseMem.ValueType);
				}
			}
		}
		
		/// <summary>
		/// Walks the six controls in order and draws the image of the first one whose parameter
		/// resolves; bReturn then blocks every later draw. For example, if TankHeight's index lies
		/// outside vFieldProp, the block is skipped. If TankHeight from then resolves, its image is
		/// drawn and the remaining four lookups still run but draw nothing.
		/// </summary>
		void SetInitialFocus()
		{	
			#region Local Variable Declarations
			// Becomes true after the first image is drawn and stays true for the rest of the
			// method.
			bool bReturn = false;
			McFieldProp oMcFieldProp = null;
			BaseConfigParam tmpBaseMem;
			int counter = -1;
			#endregion

			counter = udGroupBox0_wca_TankHeight.getIndex();
			if((counter >= 0) && (counter < vFieldProp.Count) ) 
			{
				oMcFieldProp = (McFieldProp)vFieldProp[ counter ];
			}
			if(oMcFieldProp != null) 
			{
				tmpBaseMem = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(oMcFieldProp.sAppClassName, oMcFieldProp.sAppClassFieldName);
				// Both conditions are needed: a resolved parameter, and no image drawn yet.
				if ( tmpBaseMem != null && bReturn==false) 
				{
					DrawImageInScreen(tmpBaseMem);
					bReturn=true;
				}
			}
			counter = udGroupBox0_wca_TankHeight_from.getIndex();
			if((counter >= 0) && (counter < vFieldProp.Count) ) 
			{
				oMcFieldProp = (McFieldProp)vFieldProp[ counter ];
			}
			if(oMcFieldProp != null) 
			{
				tmpBaseMem = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(oMcFieldProp.sAppClassName, oMcFieldProp.sAppClassFieldName);
				// Draws only if TankHeight produced no image.
				if ( tmpBaseMem != null && bReturn==false) 
				{
					DrawImageInScreen(tmpBaseMem);
					bReturn=true;
				}
			}
			counter = udGroupBox0_wca_TankHeight_to.getIndex();
			if((counter >= 0) && (counter < vFieldProp.Count) ) 
			{
				oMcFieldProp = (McFieldProp)vFieldProp[ counter ];
			}
			if(oMcFieldProp != null) 
			{
				tmpBaseMem = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(oMcFieldProp.sAppClassName, oMcFieldProp.sAppClassFieldName);
				// Draws only if neither TankHeight block produced an image.
				if ( tmpBaseMem != null && bReturn==false) 
				{
					DrawImageInScreen(tmpBaseMem);
					bReturn=true;
				}
			}
			counter = udGroupBox0_wca_ProbeLength.getIndex();
			if((counter >= 0) && (counter < vFieldProp.Count) ) 
			{
				oMcFieldProp = (McFieldProp)vFieldProp[ counter ];
			}
			if(oMcFieldProp != null) 
			{
				tmpBaseMem = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(oMcFieldProp.sAppClassName, oMcFieldProp.sAppClassFieldName);
				// Draws only if none of the TankHeight blocks produced an image.
				if ( tmpBaseMem != null && bReturn==false) 
				{
					DrawImageInScreen(tmpBaseMem);
					bReturn=true;
				}
			}
			counter = udGroupBox0_wca_ProbeLength_from.getIndex();
			if((counter >= 0) && (counter < vFieldProp.Count) ) 
			{
				oMcFieldProp = (McFieldProp)vFieldProp[ counter ];
			}
			if(oMcFieldProp != null) 
			{
				tmpBaseMem = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(oMcFieldProp.sAppClassName, oMcFieldProp.sAppClassFieldName);
				// Draws only if no earlier control produced an image.
				if ( tmpBaseMem != null && bReturn==false) 
				{
					DrawImageInScreen(tmpBaseMem);
					bReturn=true;
				}
			}
			counter = udGroupBox0_wca_ProbeLength_to.getIndex();
			if((counter >= 0) && (counter < vFieldProp.Count) ) 
			{
				oMcFieldProp = (McFieldProp)vFieldProp[ counter ];
			}
			if(oMcFieldProp != null) 
			{
				tmpBaseMem = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(oMcFieldProp.sAppClassName, oMcFieldProp.sAppClassFieldName);
				// Last chance to draw. If nothing resolved, the displayed image is left unchanged.
				if ( tmpBaseMem != null && bReturn==false) 
				{
					DrawImageInScreen(tmpBaseMem);
					bReturn=true;
				}
			}
		}
		/// <summary>
		/// Accepts a BaseVar, so the BaseConfigParam values in SetInitialFocus pass in directly.
		/// The conversion object from the static GetUserDTMConversion renders the image for the
		/// parameter, using this control's path field. The result is assigned to parameterImage,
		/// replacing any image shown before.
		/// </summary>
		private void DrawImageInScreen(BaseVar Param)
		{	
			System.Drawing.Bitmap image=null;
			UserDTMConversion UDConv= UserDTMConversion.GetUserDTMConversion();
			image=UDConv.DrawImageInScreen(Param,path);
			parameterImage.Image = image;
			return;
		}
		public void DummyFunction()
		{
		}	
	}
}
