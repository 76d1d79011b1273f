#pragma warning disable 1591

namespace SELTEVAN
{
    using System;
    using System.Drawing;
    using System.ComponentModel;
    using System.Windows.Forms;
    using com.obdavio.dtmgen.csguilib;

    /// <summary>
    /// Summary description for ctrl_Di_electric_Constant.
    /// </summary>
    public partial class ctrl_Di_electric_Constant
    {
        /// <summary>
        /// UnRegister Call backs
        /// </summary>
        public override void UnRegisterCallBacks()
        {
			McFieldProp defMcFieldProp = null;
			// Entries match the seven control blocks below by position, read through count: 0
			// Product_Er gets "", 1 Product_Er_from "Min", 2 Product_Er_to "Max", 3 Product_Buffer
			// "", 4 Gas_Er "", 5 Gas_Er_from "Min", 6 Gas_Er_to "Max". Reordering either the
			// blocks or the entries changes which unregister method a control receives.
			string[] sMaxMinOptions = {"", "Min", "Max", "", "", "Min", "Max"};
			int iIndex = -1;
			// count is the read position in sMaxMinOptions. It is advanced once after every block,
			// whether or not that block found a parameter, so each later control still reads its
			// own entry.
			int count = 0;

			// getIndex gives the control's position in vFieldProp. The bounds check keeps a
			// negative index such as -1, or one at or past Count, from indexing the list.
			iIndex = udGroupBox0_wca_Product_Er.getIndex();
			if (iIndex >= 0 && iIndex < this.vFieldProp.Count)
				defMcFieldProp = (McFieldProp)this.vFieldProp[iIndex];
			if (defMcFieldProp != null)
			{
				// The parent window is cast to WinBase, and a C# cast throws InvalidCastException
				// if it is another type. The parameter is then looked up by the field prop's
				// sAppClassName and sAppClassFieldName, and a null result skips this control.
				com.obdavio.dtmgen.DTMOm.BaseConfigParam cfgParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)(((com.obdavio.dtmgen.csguilib.WinBase)this.getWindowParent()).retrieveFieldFirstLevel(defMcFieldProp.sAppClassName,defMcFieldProp.sAppClassFieldName));
				if (cfgParam != null)
				{
					// Exact string comparison picks the unregister variant. Any entry equal to
					// none of the four names, including the empty string here, falls through to
					// the general UnRegisterCallBacks, so Product_Er takes that last branch.
					if(sMaxMinOptions[count] == "DefaultValue")
						cfgParam.UnRegisterCallBacksForDefault(udGroupBox0_wca_Product_Er);
					else if(sMaxMinOptions[count] == "Range")
						cfgParam.UnRegisterCallBacksForRange(udGroupBox0_wca_Product_Er);
					else if(sMaxMinOptions[count] == "Min")
						cfgParam.UnRegisterCallBacksForMin(udGroupBox0_wca_Product_Er);
					else if(sMaxMinOptions[count] == "Max")
						cfgParam.UnRegisterCallBacksForMax(udGroupBox0_wca_Product_Er);
					else
						cfgParam.UnRegisterCallBacks(udGroupBox0_wca_Product_Er);
				}
			}
			// count becomes 1, so the next block reads "Min".
			count++;

			// Same steps for Product_Er_from, which reads entry 1, "Min", and so calls
			// UnRegisterCallBacksForMin when its parameter resolves.
			iIndex = udGroupBox0_wca_Product_Er_from.getIndex();
			if (iIndex >= 0 && iIndex < this.vFieldProp.Count)
				defMcFieldProp = (McFieldProp)this.vFieldProp[iIndex];
			if (defMcFieldProp != null)
			{
				com.obdavio.dtmgen.DTMOm.BaseConfigParam cfgParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)(((com.obdavio.dtmgen.csguilib.WinBase)this.getWindowParent()).retrieveFieldFirstLevel(defMcFieldProp.sAppClassName,defMcFieldProp.sAppClassFieldName));
				if (cfgParam != null)
				{
					if(sMaxMinOptions[count] == "DefaultValue")
						cfgParam.UnRegisterCallBacksForDefault(udGroupBox0_wca_Product_Er_from);
					else if(sMaxMinOptions[count] == "Range")
						cfgParam.UnRegisterCallBacksForRange(udGroupBox0_wca_Product_Er_from);
					else if(sMaxMinOptions[count] == "Min")
						cfgParam.UnRegisterCallBacksForMin(udGroupBox0_wca_Product_Er_from);
					else if(sMaxMinOptions[count] == "Max")
						cfgParam.UnRegisterCallBacksForMax(udGroupBox0_wca_Product_Er_from);
					else
						cfgParam.UnRegisterCallBacks(udGroupBox0_wca_Product_Er_from);
				}
			}
			count++;

			// Product_Er_to reads entry 2, "Max", and so calls UnRegisterCallBacksForMax.
			iIndex = udGroupBox0_wca_Product_Er_to.getIndex();
			if (iIndex >= 0 && iIndex < this.vFieldProp.Count)
				defMcFieldProp = (McFieldProp)this.vFieldProp[iIndex];
			if (defMcFieldProp != null)
			{
				com.obdavio.dtmgen.DTMOm.BaseConfigParam cfgParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)(((com.obdavio.dtmgen.csguilib.WinBase)this.getWindowParent()).retrieveFieldFirstLevel(defMcFieldProp.sAppClassName,defMcFieldProp.sAppClassFieldName));
				if (cfgParam != null)
				{
					if(sMaxMinOptions[count] == "DefaultValue")
						cfgParam.UnRegisterCallBacksForDefault(udGroupBox0_wca_Product_Er_to);
					else if(sMaxMinOptions[count] == "Range")
						cfgParam.UnRegisterCallBacksForRange(udGroupBox0_wca_Product_Er_to);
					else if(sMaxMinOptions[count] == "Min")
						cfgParam.UnRegisterCallBacksForMin(udGroupBox0_wca_Product_Er_to);
					else if(sMaxMinOptions[count] == "Max")
						cfgParam.UnRegisterCallBacksForMax(udGroupBox0_wca_Product_Er_to);
					else
						cfgParam.UnRegisterCallBacks(udGroupBox0_wca_Product_Er_to);
				}
			}
			count++;

			// Product_Buffer reads entry 3, the empty string, and so takes the general
			// UnRegisterCallBacks branch.
			iIndex = udGroupBox0_wca_Product_Buffer.getIndex();
			if (iIndex >= 0 && iIndex < this.vFieldProp.Count)
				defMcFieldProp = (McFieldProp)this.vFieldProp[iIndex];
			if (defMcFieldProp != null)
			{
				com.obdavio.dtmgen.DTMOm.BaseConfigParam cfgParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)(((com.obdavio.dtmgen.csguilib.WinBase)this.getWindowParent()).retrieveFieldFirstLevel(defMcFieldProp.sAppClassName,defMcFieldProp.sAppClassFieldName));
				if (cfgParam != null)
				{
					if(sMaxMinOptions[count] == "DefaultValue")
						cfgParam.UnRegisterCallBacksForDefault(udGroupBox0_wca_Product_Buffer);
					else if(sMaxMinOptions[count] == "Range")
						cfgParam.UnRegisterCallBacksForRange(udGroupBox0_wca_Product_Buffer);
					else if(sMaxMinOptions[count] == "Min")
						cfgParam.UnRegisterCallBacksForMin(udGroupBox0_wca_Product_Buffer);
					else if(sMaxMinOptions[count] == "Max")
						cfgParam.UnRegisterCallBacksForMax(udGroupBox0_wca_Product_Buffer);
					else
						cfgParam.UnRegisterCallBacks(udGroupBox0_wca_Product_Buffer);
				}
			}
			count++;

			// Gas_Er reads entry 4, the empty string, and takes the general branch like
			// Product_Er.
			iIndex = udGroupBox0_wca_Gas_Er.getIndex();
			if (iIndex >= 0 && iIndex < this.vFieldProp.Count)
				defMcFieldProp = (McFieldProp)this.vFieldProp[iIndex];
			if (defMcFieldProp != null)
			{
				com.obdavio.dtmgen.DTMOm.BaseConfigParam cfgParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)(((com.obdavio.dtmgen.csguilib.WinBase)this.getWindowParent()).retrieveFieldFirstLevel(defMcFieldProp.sAppClassName,defMcFieldProp.sAppClassFieldName));
				if (cfgParam != null)
				{
					if(sMaxMinOptions[count] == "DefaultValue")
						cfgParam.UnRegisterCallBacksForDefault(udGroupBox0_wca_Gas_Er);
					else if(sMaxMinOptions[count] == "Range")
						cfgParam.UnRegisterCallBacksForRange(udGroupBox0_wca_Gas_Er);
					else if(sMaxMinOptions[count] == "Min")
						cfgParam.UnRegisterCallBacksForMin(udGroupBox0_wca_Gas_Er);
					else if(sMaxMinOptions[count] == "Max")
						cfgParam.UnRegisterCallBacksForMax(udGroupBox0_wca_Gas_Er);
					else
						cfgParam.UnRegisterCallBacks(udGroupBox0_wca_Gas_Er);
				}
			}
			count++;

			// Gas_Er_from reads entry 5, "Min", and so calls UnRegisterCallBacksForMin.
			iIndex = udGroupBox0_wca_Gas_Er_from.getIndex();
			if (iIndex >= 0 && iIndex < this.vFieldProp.Count)
				defMcFieldProp = (McFieldProp)this.vFieldProp[iIndex];
			if (defMcFieldProp != null)
			{
				com.obdavio.dtmgen.DTMOm.BaseConfigParam cfgParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)(((com.obdavio.dtmgen.csguilib.WinBase)this.getWindowParent()).retrieveFieldFirstLevel(defMcFieldProp.sAppClassName,defMcFieldProp.sAppClassFieldName));
				if (cfgParam != null)
				{
					if(sMaxMinOptions[count] == "DefaultValue")
						cfgParam.UnRegisterCallBacksForDefault(udGroupBox0_wca_Gas_Er_from);
					else if(sMaxMinOptions[count] == "Range")
						cfgParam.UnRegisterCallBacksForRange(udGroupBox0_wca_Gas_Er_from);
					else if(sMaxMinOptions[count] == "Min")
						cfgParam.UnRegisterCallBacksForMin(udGroupBox0_wca_Gas_Er_from);
					else if(sMaxMinOptions[count] == "Max")
						cfgParam.UnRegisterCallBacksForMax(udGroupBox0_wca_Gas_Er_from);
					else
						cfgParam.UnRegisterCallBacks(udGroupBox0_wca_Gas_Er_from);
				}
			}
			count++;

			// Gas_Er_to reads entry 6, "Max", the last entry of the table.
			iIndex = udGroupBox0_wca_Gas_Er_to.getIndex();
			if (iIndex >= 0 && iIndex < this.vFieldProp.Count)
				defMcFieldProp = (McFieldProp)this.vFieldProp[iIndex];
			if (defMcFieldProp != null)
			{
				com.obdavio.dtmgen.DTMOm.BaseConfigParam cfgParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)(((com.obdavio.dtmgen.csguilib.WinBase)this.getWindowParent()).retrieveFieldFirstLevel(defMcFieldProp.sAppClassName,defMcFieldProp.sAppClassFieldName));
				if (cfgParam != null)
				{
					if(sMaxMinOptions[count] == "DefaultValue")
						cfgParam.UnRegisterCallBacksForDefault(udGroupBox0_wca_Gas_Er_to);
					else if(sMaxMinOptions[count] == "Range")
						cfgParam.UnRegisterCallBacksForRange(udGroupBox0_wca_Gas_Er_to);
					else if(sMaxMinOptions[count] == "Min")
						cfgParam.UnRegisterCallBacksForMin(udGroupBox0_wca_Gas_Er_to);
					else if(sMaxMinOptions[count] == "Max")
						cfgParam.UnRegisterCallBacksForMax(udGroupBox0_wca_Gas_Er_to);
					else
						cfgParam.UnRegisterCallBacks(udGroupBox0_wca_Gas_Er_to);
				}
			}
			// count is now 7, the table's length. A new control block added after this needs a new
			// entry first, or sMaxMinOptions[7] throws IndexOutOfRangeException.
			count++;

        }

        /// <summary>
        /// Updating the control after setting the user level
        /// </summary>
        public override void UpdateForUserLevel()
        {
            McFieldProp defMcFieldProp = null;
			int iIndex = -1;				
			// Each block below resolves its control's parameter exactly as UnRegisterCallBacks
			// does, then applies a three-way rule to the control.
			iIndex = udGroupBox0_wca_Product_Er.getIndex();
			if (iIndex >= 0 && iIndex < this.vFieldProp.Count)
				defMcFieldProp = (McFieldProp)this.vFieldProp[iIndex];
			if (defMcFieldProp != null)
			{
				com.obdavio.dtmgen.DTMOm.BaseConfigParam cfgParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)(((com.obdavio.dtmgen.csguilib.WinBase)this.getWindowParent()).retrieveFieldFirstLevel(defMcFieldProp.sAppClassName,defMcFieldProp.sAppClassFieldName));
				if (cfgParam != null)
				{
					// The branches are checked in order. If the field prop is enabled but the
					// parameter is not accessible, the control is read-only and shown as Locked.
					// If the field prop is disabled, the control is read-only only, whatever
					// IsAccessible says. Otherwise the control is writable, takes its editability
					// from IsEnabled and copies the parameter's ValueType. Example: bEnabled true,
					// IsAccessible true and IsEnabled false give SetReadOnly(false),
					// SetEditable(false) and SetValueType(cfgParam.ValueType).
					if (!cfgParam.IsAccessible && defMcFieldProp.bEnabled)
					{
						udGroupBox0_wca_Product_Er.SetReadOnly(true);
						udGroupBox0_wca_Product_Er.SetValueType(com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.Locked);
					}
					else if (!defMcFieldProp.bEnabled)
					{
						// No SetValueType call here, so the control keeps whatever value type it
						// already had, Locked included.
						udGroupBox0_wca_Product_Er.SetReadOnly(true);
					}
					else 
					{
						// Read-only is cleared explicitly, because the other two branches set it
						// to true and nothing else in this method sets it back.
						udGroupBox0_wca_Product_Er.SetReadOnly(false);
						if (!cfgParam.IsEnabled)
							udGroupBox0_wca_Product_Er.SetEditable(false);
						else
							udGroupBox0_wca_Product_Er.SetEditable(true);
						// Copying the parameter's own value type here replaces a Locked type left
						// on the control by the first branch.
						udGroupBox0_wca_Product_Er.SetValueType(cfgParam.ValueType);
					}
				}
			}
			// Same three-way rule for Product_Er_from: locked when inaccessible, read-only when
			// its field prop is disabled, otherwise driven by IsEnabled and ValueType.
			iIndex = udGroupBox0_wca_Product_Er_from.getIndex();
			if (iIndex >= 0 && iIndex < this.vFieldProp.Count)
				defMcFieldProp = (McFieldProp)this.vFieldProp[iIndex];
			if (defMcFieldProp != null)
			{
				com.obdavio.dtmgen.DTMOm.BaseConfigParam cfgParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)(((com.obdavio.dtmgen.csguilib.WinBase)this.getWindowParent()).retrieveFieldFirstLevel(defMcFieldProp.sAppClassName,defMcFieldProp.sAppClassFieldName));
				if (cfgParam != null)
				{
					if (!cfgParam.IsAccessible && defMcFieldProp.bEnabled)
					{
						udGroupBox0_wca_Product_Er_from.SetReadOnly(true);
						udGroupBox0_wca_Product_Er_from.SetValueType(com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.Locked);
					}
					else if (!defMcFieldProp.bEnabled)
					{
						udGroupBox0_wca_Product_Er_from.SetReadOnly(true);
					}
					else 
					{
						udGroupBox0_wca_Product_Er_from.SetReadOnly(false);
						if (!cfgParam.IsEnabled)
							udGroupBox0_wca_Product_Er_from.SetEditable(false);
						else
							udGroupBox0_wca_Product_Er_from.SetEditable(true);
						udGroupBox0_wca_Product_Er_from.SetValueType(cfgParam.ValueType);
					}
				}
			}
			// Same rule for Product_Er_to.
			iIndex = udGroupBox0_wca_Product_Er_to.getIndex();
			if (iIndex >= 0 && iIndex < this.vFieldProp.Count)
				defMcFieldProp = (McFieldProp)this.vFieldProp[iIndex];
			if (defMcFieldProp != null)
			{
				com.obdavio.dtmgen.DTMOm.BaseConfigParam cfgParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)(((com.obdavio.dtmgen.csguilib.WinBase)this.getWindowParent()).retrieveFieldFirstLevel(defMcFieldProp.sAppClassName,defMcFieldProp.sAppClassFieldName));
				if (cfgParam != null)
				{
					if (!cfgParam.IsAccessible && defMcFieldProp.bEnabled)
					{
						udGroupBox0_wca_Product_Er_to.SetReadOnly(true);
						udGroupBox0_wca_Product_Er_to.SetValueType(com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.Locked);
					}
					else if (!defMcFieldProp.bEnabled)
					{
						udGroupBox0_wca_Product_Er_to.SetReadOnly(true);
					}
					else 
					{
						udGroupBox0_wca_Product_Er_to.SetReadOnly(false);
						if (!cfgParam.IsEnabled)
							udGroupBox0_wca_Product_Er_to.SetEditable(false);
						else
							udGroupBox0_wca_Product_Er_to.SetEditable(true);
						udGroupBox0_wca_Product_Er_to.SetValueType(cfgParam.ValueType);
					}
				}
			}
			// Same rule for Product_Buffer.
			iIndex = udGroupBox0_wca_Product_Buffer.getIndex();
			if (iIndex >= 0 && iIndex < this.vFieldProp.Count)
				defMcFieldProp = (McFieldProp)this.vFieldProp[iIndex];
			if (defMcFieldProp != null)
			{
				com.obdavio.dtmgen.DTMOm.BaseConfigParam cfgParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)(((com.obdavio.dtmgen.csguilib.WinBase)this.getWindowParent()).retrieveFieldFirstLevel(defMcFieldProp.sAppClassName,defMcFieldProp.sAppClassFieldName));
				if (cfgParam != null)
				{
					if (!cfgParam.IsAccessible && defMcFieldProp.bEnabled)
					{
						udGroupBox0_wca_Product_Buffer.SetReadOnly(true);
						udGroupBox0_wca_Product_Buffer.SetValueType(com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.Locked);
					}
					else if (!defMcFieldProp.bEnabled)
					{
						udGroupBox0_wca_Product_Buffer.SetReadOnly(true);
					}
					else 
					{
						udGroupBox0_wca_Product_Buffer.SetReadOnly(false);
						if (!cfgParam.IsEnabled)
							udGroupBox0_wca_Product_Buffer.SetEditable(false);
						else
							udGroupBox0_wca_Product_Buffer.SetEditable(true);
						udGroupBox0_wca_Product_Buffer.SetValueType(cfgParam.ValueType);
					}
				}
			}
			// Same rule for Gas_Er.
			iIndex = udGroupBox0_wca_Gas_Er.getIndex();
			if (iIndex >= 0 && iIndex < this.vFieldProp.Count)
				defMcFieldProp = (McFieldProp)this.vFieldProp[iIndex];
			if (defMcFieldProp != null)
			{
				com.obdavio.dtmgen.DTMOm.BaseConfigParam cfgParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)(((com.obdavio.dtmgen.csguilib.WinBase)this.getWindowParent()).retrieveFieldFirstLevel(defMcFieldProp.sAppClassName,defMcFieldProp.sAppClassFieldName));
				if (cfgParam != null)
				{
					if (!cfgParam.IsAccessible && defMcFieldProp.bEnabled)
					{
						udGroupBox0_wca_Gas_Er.SetReadOnly(true);
						udGroupBox0_wca_Gas_Er.SetValueType(com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.Locked);
					}
					else if (!defMcFieldProp.bEnabled)
					{
						udGroupBox0_wca_Gas_Er.SetReadOnly(true);
					}
					else 
					{
						udGroupBox0_wca_Gas_Er.SetReadOnly(false);
						if (!cfgParam.IsEnabled)
							udGroupBox0_wca_Gas_Er.SetEditable(false);
						else
							udGroupBox0_wca_Gas_Er.SetEditable(true);
						udGroupBox0_wca_Gas_Er.SetValueType(cfgParam.ValueType);
					}
				}
			}
			// Same rule for Gas_Er_from.
			iIndex = udGroupBox0_wca_Gas_Er_from.getIndex();
			if (iIndex >= 0 && iIndex < this.vFieldProp.Count)
				defMcFieldProp = (McFieldProp)this.vFieldProp[iIndex];
			if (defMcFieldProp != null)
			{
				com.obdavio.dtmgen.DTMOm.BaseConfigParam cfgParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)(((com.obdavio.dtmgen.csguilib.WinBase)this.getWindowParent()).retrieveFieldFirstLevel(defMcFieldProp.sAppClassName,defMcFieldProp.sAppClassFieldName));
				if (cfgParam != null)
				{
					if (!cfgParam.IsAccessible && defMcFieldProp.bEnabled)
					{
						udGroupBox0_wca_Gas_Er_from.SetReadOnly(true);
						udGroupBox0_wca_Gas_Er_from.SetValueType(com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.Locked);
					}
					else if (!defMcFieldProp.bEnabled)
					{
						udGroupBox0_wca_Gas_Er_from.SetReadOnly(true);
					}
					else 
					{
						udGroupBox0_wca_Gas_Er_from.SetReadOnly(false);
						if (!cfgParam.IsEnabled)
							udGroupBox0_wca_Gas_Er_from.SetEditable(false);
						else
							udGroupBox0_wca_Gas_Er_from.SetEditable(true);
						udGroupBox0_wca_Gas_Er_from.SetValueType(cfgParam.ValueType);
					}
				}
			}
			// Same rule for Gas_Er_to, the last of the seven controls.
			iIndex = udGroupBox0_wca_Gas_Er_to.getIndex();
			if (iIndex >= 0 && iIndex < this.vFieldProp.Count)
				defMcFieldProp = (McFieldProp)this.vFieldProp[iIndex];
			if (defMcFieldProp != null)
			{
				com.obdavio.dtmgen.DTMOm.BaseConfigParam cfgParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)(((com.obdavio.dtmgen.csguilib.WinBase)this.getWindowParent()).retrieveFieldFirstLevel(defMcFieldProp.sAppClassName,defMcFieldProp.sAppClassFieldName));
				if (cfgParam != null)
				{
					if (!cfgParam.IsAccessible && defMcFieldProp.bEnabled)
					{
						udGroupBox0_wca_Gas_Er_to.SetReadOnly(true);
						udGroupBox0_wca_Gas_Er_to.SetValueType(com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.Locked);
					}
					else if (!defMcFieldProp.bEnabled)
					{
						udGroupBox0_wca_Gas_Er_to.SetReadOnly(true);
					}
					else 
					{
						udGroupBox0_wca_Gas_Er_to.SetReadOnly(false);
						if (!cfgParam.IsEnabled)
							udGroupBox0_wca_Gas_Er_to.SetEditable(false);
						else
							udGroupBox0_wca_Gas_Er_to.SetEditable(true);
						udGroupBox0_wca_Gas_Er_to.SetValueType(cfgParam.ValueType);
					}
				}
			}
						

        }

        /// <summary>
        /// Walks the seven controls in a fixed order: Product_Er, Product_Er_from, Product_Er_to,
        /// Product_Buffer, Gas_Er, Gas_Er_from, Gas_Er_to. The first one whose parameter resolves
        /// has its image drawn through DrawImageInScreen. The only effect shown in this method is
        /// that image; no control's focus is changed.
        /// </summary>
        private void SetInitialFocus() 
        {
			// Once set, this flag stops every later block from drawing, so the earliest control in
			// the order wins. Example: if Product_Er's index is out of range and Product_Er_from
			// resolves, the image comes from Product_Er_from's parameter.
			bool bInitialFocusFound = false;
			McFieldProp defMcFieldProp = null;
			com.obdavio.dtmgen.DTMOm.BaseConfigParam cfgParam;
			int iIndex = -1;				
			
			// Index lookup and bounds check as in the other methods, keeping getIndex values
			// outside vFieldProp from being used.
			iIndex = udGroupBox0_wca_Product_Er.getIndex();
			if (iIndex >= 0 && iIndex < this.vFieldProp.Count)
				defMcFieldProp = (McFieldProp)this.vFieldProp[iIndex];
			
			if (defMcFieldProp != null)
			{
				cfgParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)(((com.obdavio.dtmgen.csguilib.WinBase)this.getWindowParent()).retrieveFieldFirstLevel(defMcFieldProp.sAppClassName,defMcFieldProp.sAppClassFieldName));
				// The lookup runs before the flag is tested, so every block still calls
				// retrieveFieldFirstLevel even after an image has been drawn.
				if (cfgParam != null && bInitialFocusFound == false)
				{
					DrawImageInScreen(cfgParam);
					bInitialFocusFound = true;
				}
			}			
			
			// Product_Er_from is the second candidate and draws only if Product_Er did not.
			iIndex = udGroupBox0_wca_Product_Er_from.getIndex();
			if (iIndex >= 0 && iIndex < this.vFieldProp.Count)
				defMcFieldProp = (McFieldProp)this.vFieldProp[iIndex];
			
			if (defMcFieldProp != null)
			{
				cfgParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)(((com.obdavio.dtmgen.csguilib.WinBase)this.getWindowParent()).retrieveFieldFirstLevel(defMcFieldProp.sAppClassName,defMcFieldProp.sAppClassFieldName));
				if (cfgParam != null && bInitialFocusFound == false)
				{
					DrawImageInScreen(cfgParam);
					bInitialFocusFound = true;
				}
			}			
			
			// Product_Er_to is the third candidate in the order.
			iIndex = udGroupBox0_wca_Product_Er_to.getIndex();
			if (iIndex >= 0 && iIndex < this.vFieldProp.Count)
				defMcFieldProp = (McFieldProp)this.vFieldProp[iIndex];
			
			if (defMcFieldProp != null)
			{
				cfgParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)(((com.obdavio.dtmgen.csguilib.WinBase)this.getWindowParent()).retrieveFieldFirstLevel(defMcFieldProp.sAppClassName,defMcFieldProp.sAppClassFieldName));
				if (cfgParam != null && bInitialFocusFound == false)
				{
					DrawImageInScreen(cfgParam);
					bInitialFocusFound = true;
				}
			}			
			
			// Product_Buffer is the fourth candidate.
			iIndex = udGroupBox0_wca_Product_Buffer.getIndex();
			if (iIndex >= 0 && iIndex < this.vFieldProp.Count)
				defMcFieldProp = (McFieldProp)this.vFieldProp[iIndex];
			
			if (defMcFieldProp != null)
			{
				cfgParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)(((com.obdavio.dtmgen.csguilib.WinBase)this.getWindowParent()).retrieveFieldFirstLevel(defMcFieldProp.sAppClassName,defMcFieldProp.sAppClassFieldName));
				if (cfgParam != null && bInitialFocusFound == false)
				{
					DrawImageInScreen(cfgParam);
					bInitialFocusFound = true;
				}
			}			
			
			// Gas_Er is the fifth candidate.
			iIndex = udGroupBox0_wca_Gas_Er.getIndex();
			if (iIndex >= 0 && iIndex < this.vFieldProp.Count)
				defMcFieldProp = (McFieldProp)this.vFieldProp[iIndex];
			
			if (defMcFieldProp != null)
			{
				cfgParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)(((com.obdavio.dtmgen.csguilib.WinBase)this.getWindowParent()).retrieveFieldFirstLevel(defMcFieldProp.sAppClassName,defMcFieldProp.sAppClassFieldName));
				if (cfgParam != null && bInitialFocusFound == false)
				{
					DrawImageInScreen(cfgParam);
					bInitialFocusFound = true;
				}
			}			
			
			// Gas_Er_from is the sixth candidate.
			iIndex = udGroupBox0_wca_Gas_Er_from.getIndex();
			if (iIndex >= 0 && iIndex < this.vFieldProp.Count)
				defMcFieldProp = (McFieldProp)this.vFieldProp[iIndex];
			
			if (defMcFieldProp != null)
			{
				cfgParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)(((com.obdavio.dtmgen.csguilib.WinBase)this.getWindowParent()).retrieveFieldFirstLevel(defMcFieldProp.sAppClassName,defMcFieldProp.sAppClassFieldName));
				if (cfgParam != null && bInitialFocusFound == false)
				{
					DrawImageInScreen(cfgParam);
					bInitialFocusFound = true;
				}
			}			
			
			// Gas_Er_to is last. If no block resolves a parameter, nothing is drawn and
			// parameterImage keeps its current image.
			iIndex = udGroupBox0_wca_Gas_Er_to.getIndex();
			if (iIndex >= 0 && iIndex < this.vFieldProp.Count)
				defMcFieldProp = (McFieldProp)this.vFieldProp[iIndex];
			
			if (defMcFieldProp != null)
			{
				cfgParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)(((com.obdavio.dtmgen.csguilib.WinBase)this.getWindowParent()).retrieveFieldFirstLevel(defMcFieldProp.sAppClassName,defMcFieldProp.sAppClassFieldName));
				if (cfgParam != null && bInitialFocusFound == false)
				{
					DrawImageInScreen(cfgParam);
					bInitialFocusFound = true;
				}
			}

        }

		/// <summary>
		/// Asks the conversion object for a bitmap for Param, drawn with the class member path, and
		/// assigns the result to parameterImage.Image. Whatever the call returns replaces the image
		/// shown before.
		/// </summary>
		private void DrawImageInScreen(com.obdavio.dtmgen.DTMOm.BaseVar Param)
		{	

		string strImagePath = string.Empty;
		 Bitmap dest = null; 
		// The conversion object is fetched through the static GetUserDTMConversion on every call
		// rather than being stored in a field.
		UserDTMConversion convert = UserDTMConversion.GetUserDTMConversion();
		dest = convert.DrawImageInScreen(Param,path);
		 parameterImage.Image = dest;
		}
		/// <summary>
		/// The body is empty, so calling it has no effect.
		/// </summary>
		public void DummyFunction()
		{
		}
    }
}
#pragma warning restore 1591
