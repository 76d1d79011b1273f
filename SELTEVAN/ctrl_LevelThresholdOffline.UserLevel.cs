/*
 * Keeps seven threshold and gain input controls in step with the configuration parameters they are
 * bound to. Each method visits the same seven controls in one fixed order: Threshold,
 * Threshold_from, Threshold_to, Product_Buffer, Gain, Gain_from and Gain_to. For each one, the
 * control's getIndex selects an McFieldProp entry in vFieldProp, and that entry's class and field
 * names go to the parent window's retrieveFieldFirstLevel to get a BaseConfigParam.
 * UnRegisterCallBacks detaches each control as a listener from its parameter. UpdateForUserLevel
 * sets read-only, editable and value-type state from the parameter's flags. SetInitialFocus hands
 * the first parameter found to DrawImageInScreen, which shows the resulting bitmap in
 * parameterImage.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using com.obdavio.dtmgen.DTMOm;
using com.obdavio.dtmgen.csguilib;

namespace SELTEVAN
{
   /// <summary> 
   /// Class entitled ctrl_LevelThresholdOffline  .
   /// </summary>
   public partial class ctrl_LevelThresholdOffline  : com.obdavio.dtmgen.csguilib.UdBase
   {
      #region UnRegisterCallBacks
      /// <summary>  
      /// Usefull to removing the CallBacks from the UD Variable.
      /// </summary>
      public override void UnRegisterCallBacks()
      {
         // Holds the field description of the control being processed; it starts null, so if the
         // first control's index is out of range no lookup is made for it.
         com.obdavio.dtmgen.csguilib.McFieldProp cwnd=null;
         // Chooses the unregister call for each control by position: slot n belongs to the nth
         // block below, so the array order must match the block order. An empty string falls to
         // the general UnRegisterCallBacks, and "Min" and "Max" pick the bound-specific calls.
         string[] arrFldVal=new string[7];
         arrFldVal[0]="";
         arrFldVal[1]="Min";
         arrFldVal[2]="Max";
         arrFldVal[3]="";
         arrFldVal[4]="";
         arrFldVal[5]="Min";
         arrFldVal[6]="Max";
         // Receives each control's getIndex result before it is range-checked against vFieldProp.
         int ii=-1;
         // Current slot in arrFldVal; it is advanced once after each block, so the nth block reads
         // the nth string.
         int jj=0;

         // Threshold uses slot 0, whose empty string matches none of the named cases, so the final
         // else with the general UnRegisterCallBacks runs for it.
         ii=this.udGroupBox0_wca_Threshold.getIndex();
         // Both bounds are checked before indexing vFieldProp, so a negative index or one at or
         // past Count skips the cast instead of throwing.
         if (ii >= 0&& ii < this.vFieldProp.Count)
         {
            // The entry is cast to McFieldProp to read the application class and field names used
            // in the lookup below; an entry of another type would throw InvalidCastException.
            cwnd=(com.obdavio.dtmgen.csguilib.McFieldProp)this.vFieldProp[ii];
         }

         if (cwnd != null)
         {
            // The parent window resolves the parameter from the stored class and field names; a
            // non-null result that is not a BaseConfigParam makes this explicit cast throw.
            com.obdavio.dtmgen.DTMOm.BaseConfigParam ct=(com.obdavio.dtmgen.DTMOm.BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(cwnd.sAppClassName, cwnd.sAppClassFieldName);
            // A null result means no parameter was found for these names, and no unregister call
            // is made for this control.
            if (ct != null)
            {
               // String == is an ordinal, case-sensitive comparison, so a slot must match a case
               // name exactly; any other value, including the empty string, reaches the final
               // else.
               if (arrFldVal[jj] == "DefaultValue")
               {
                  ct.UnRegisterCallBacksForDefault((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_Threshold);
               }
               else 
			   if (arrFldVal[jj] == "Range")
               {
                  ct.UnRegisterCallBacksForRange((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_Threshold);
               }
               else 
			   if (arrFldVal[jj] == "Min")
               {
                  ct.UnRegisterCallBacksForMin((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_Threshold);
               }
               else 
			   if (arrFldVal[jj] == "Max")
               {
                  ct.UnRegisterCallBacksForMax((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_Threshold);
               }
               else
               {
                  // General removal of the control as a listener, used when its slot names no
                  // specific part of the parameter.
                  ct.UnRegisterCallBacks((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_Threshold);
               }

            }
         }

         // Moves to slot 1, "Min", so Threshold_from is detached with UnRegisterCallBacksForMin.
         jj++;
         ii=this.udGroupBox0_wca_Threshold_from.getIndex();
         if (ii >= 0&& ii < this.vFieldProp.Count)
         {
            cwnd=(com.obdavio.dtmgen.csguilib.McFieldProp)this.vFieldProp[ii];
         }

         if (cwnd != null)
         {
            // Same resolution as for Threshold; if it returns null, Threshold_from keeps whatever
            // listener registration it has.
            com.obdavio.dtmgen.DTMOm.BaseConfigParam  ct=(com.obdavio.dtmgen.DTMOm.BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(cwnd.sAppClassName, cwnd.sAppClassFieldName);
            if (ct != null)
            {
               if (arrFldVal[jj] == "DefaultValue")
               {
                  ct.UnRegisterCallBacksForDefault((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_Threshold_from);
               }
               else 
			   if (arrFldVal[jj] == "Range")
               {
                  ct.UnRegisterCallBacksForRange((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_Threshold_from);
               }
               else 
			   if (arrFldVal[jj] == "Min")
               {
                  ct.UnRegisterCallBacksForMin((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_Threshold_from);
               }
               else 
			   if (arrFldVal[jj] == "Max")
               {
                  ct.UnRegisterCallBacksForMax((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_Threshold_from);
               }
               else
               {
                  ct.UnRegisterCallBacks((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_Threshold_from);
               }

            }
         }

         // Slot 2 is "Max", so Threshold_to is detached with UnRegisterCallBacksForMax.
         jj++;
         ii=this.udGroupBox0_wca_Threshold_to.getIndex();
         if (ii >= 0&& ii < this.vFieldProp.Count)
         {
            cwnd=(com.obdavio.dtmgen.csguilib.McFieldProp)this.vFieldProp[ii];
         }

         if (cwnd != null)
         {
            com.obdavio.dtmgen.DTMOm.BaseConfigParam  ct=(com.obdavio.dtmgen.DTMOm.BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(cwnd.sAppClassName, cwnd.sAppClassFieldName);
            if (ct != null)
            {
               if (arrFldVal[jj] == "DefaultValue")
               {
                  ct.UnRegisterCallBacksForDefault((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_Threshold_to);
               }
               else 
			   if (arrFldVal[jj] == "Range")
               {
                  ct.UnRegisterCallBacksForRange((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_Threshold_to);
               }
               else 
			   if (arrFldVal[jj] == "Min")
               {
                  ct.UnRegisterCallBacksForMin((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_Threshold_to);
               }
               else 
			   if (arrFldVal[jj] == "Max")
               {
                  ct.UnRegisterCallBacksForMax((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_Threshold_to);
               }
               else
               {
                  ct.UnRegisterCallBacks((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_Threshold_to);
               }

            }
         }

         // Slot 3 is empty, so Product_Buffer takes the general UnRegisterCallBacks path.
         jj++;
         ii=this.udGroupBox0_wca_Product_Buffer.getIndex();
         if (ii >= 0&& ii < this.vFieldProp.Count)
         {
            cwnd=(com.obdavio.dtmgen.csguilib.McFieldProp)this.vFieldProp[ii];
         }

         if (cwnd != null)
         {
            com.obdavio.dtmgen.DTMOm.BaseConfigParam ct=(com.obdavio.dtmgen.DTMOm.BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(cwnd.sAppClassName, cwnd.sAppClassFieldName);
            if (ct != null)
            {
               if (arrFldVal[jj] == "DefaultValue")
               {
                  ct.UnRegisterCallBacksForDefault((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_Product_Buffer);
               }
               else 
			   if (arrFldVal[jj] == "Range")
               {
                  ct.UnRegisterCallBacksForRange((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_Product_Buffer);
               }
               else 
			   if (arrFldVal[jj] == "Min")
               {
                  ct.UnRegisterCallBacksForMin((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_Product_Buffer);
               }
               else 
			   if (arrFldVal[jj] == "Max")
               {
                  ct.UnRegisterCallBacksForMax((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_Product_Buffer);
               }
               else
               {
                  ct.UnRegisterCallBacks((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_Product_Buffer);
               }

            }
         }

         // Slot 4 is also empty: Gain is detached with the general call, like Threshold.
         jj++;
         ii=this.udGroupBox0_wca_Gain.getIndex();
         if (ii >= 0&& ii < this.vFieldProp.Count)
         {
            cwnd=(com.obdavio.dtmgen.csguilib.McFieldProp)this.vFieldProp[ii];
         }

         if (cwnd != null)
         {
            com.obdavio.dtmgen.DTMOm.BaseConfigParam ct=(com.obdavio.dtmgen.DTMOm.BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(cwnd.sAppClassName, cwnd.sAppClassFieldName);
            if (ct != null)
            {
               if (arrFldVal[jj] == "DefaultValue")
               {
                  ct.UnRegisterCallBacksForDefault((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_Gain);
               }
               else 
			   if (arrFldVal[jj] == "Range")
               {
                  ct.UnRegisterCallBacksForRange((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_Gain);
               }
               else 
			   if (arrFldVal[jj] == "Min")
               {
                  ct.UnRegisterCallBacksForMin((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_Gain);
               }
               else 
			   if (arrFldVal[jj] == "Max")
               {
                  ct.UnRegisterCallBacksForMax((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_Gain);
               }
               else
               {
                  ct.UnRegisterCallBacks((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_Gain);
               }

            }
         }

         // Slot 5 is "Min", so Gain_from is detached with UnRegisterCallBacksForMin, mirroring
         // Threshold_from.
         jj++;
         ii=this.udGroupBox0_wca_Gain_from.getIndex();
         if (ii >= 0&& ii < this.vFieldProp.Count)
         {
            cwnd=(com.obdavio.dtmgen.csguilib.McFieldProp)this.vFieldProp[ii];
         }

         if (cwnd != null)
         {
            com.obdavio.dtmgen.DTMOm.BaseConfigParam ct=(com.obdavio.dtmgen.DTMOm.BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(cwnd.sAppClassName, cwnd.sAppClassFieldName);
            if (ct != null)
            {
               if (arrFldVal[jj] == "DefaultValue")
               {
                  ct.UnRegisterCallBacksForDefault((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_Gain_from);
               }
               else 
			   if (arrFldVal[jj] == "Range")
               {
                  ct.UnRegisterCallBacksForRange((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_Gain_from);
               }
               else 
			   if (arrFldVal[jj] == "Min")
               {
                  ct.UnRegisterCallBacksForMin((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_Gain_from);
               }
               else 
			   if (arrFldVal[jj] == "Max")
               {
                  ct.UnRegisterCallBacksForMax((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_Gain_from);
               }
               else
               {
                  ct.UnRegisterCallBacks((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_Gain_from);
               }

            }
         }

         // Slot 6 is "Max", so Gain_to uses UnRegisterCallBacksForMax; this is the last slot of
         // the seven-element array.
         jj++;
         ii=this.udGroupBox0_wca_Gain_to.getIndex();
         if (ii >= 0&& ii < this.vFieldProp.Count)
         {
            cwnd=(com.obdavio.dtmgen.csguilib.McFieldProp)this.vFieldProp[ii];
         }

         if (cwnd != null)
         {
            com.obdavio.dtmgen.DTMOm.BaseConfigParam  ct=(com.obdavio.dtmgen.DTMOm.BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(cwnd.sAppClassName, cwnd.sAppClassFieldName);
            if (ct != null)
            {
               if (arrFldVal[jj] == "DefaultValue")
               {
                  ct.UnRegisterCallBacksForDefault((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_Gain_to);
               }
               else 
			   if (arrFldVal[jj] == "Range")
               {
                  ct.UnRegisterCallBacksForRange((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_Gain_to);
               }
               else 
			   if (arrFldVal[jj] == "Min")
               {
                  ct.UnRegisterCallBacksForMin((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_Gain_to);
               }
               else 
			   if (arrFldVal[jj] == "Max")
               {
                  ct.UnRegisterCallBacksForMax((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_Gain_to);
               }
               else
               {
                  ct.UnRegisterCallBacks((com.obdavio.dtmgen.DTMOm.ListenerInterface)udGroupBox0_wca_Gain_to);
               }

            }
         }

         // jj ends at 7, one past the array, and is not read again; a new block added below would
         // need a slot appended to arrFldVal first, or indexing it would throw
         // IndexOutOfRangeException.
         jj++;
      }
      #endregion

      #region UpdateForUserLevel
      /// <summary>  
      /// Usefull to updating the Windows components when the accessibility is changed.
      /// </summary>
      public override void UpdateForUserLevel()
      {
         // Uses the same lookup chain as UnRegisterCallBacks for all seven controls, in the same
         // order; cwnd starts null so the first control is skipped if its index is out of range.
         com.obdavio.dtmgen.csguilib.McFieldProp cwnd=null;

         int ii=-1;

         // Threshold's state is set from its own parameter before the next control is looked up;
         // no control's state depends on another's.
         ii=this.udGroupBox0_wca_Threshold.getIndex();
         if (ii >= 0&& ii < this.vFieldProp.Count)
         {
            cwnd=(com.obdavio.dtmgen.csguilib.McFieldProp)this.vFieldProp[ii];
         }

         if (cwnd != null)
         {
            com.obdavio.dtmgen.DTMOm.BaseConfigParam ct=(com.obdavio.dtmgen.DTMOm.BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(cwnd.sAppClassName, cwnd.sAppClassFieldName);
            if (ct != null)
            {
               // Cases are checked in order: parameter not accessible while the field is enabled
               // gives read-only plus Locked; a disabled field gives read-only only; otherwise the
               // control is writable, with editability and value type taken from the parameter.
               // Example: IsAccessible false and bEnabled false fails the first test and lands in
               // the second, so no Locked type is set.
               if (ct.IsAccessible == false && cwnd.bEnabled == true)
               {
                  this.udGroupBox0_wca_Threshold.SetReadOnly(true);
                  // Locked replaces whatever value type the parameter reports, so an inaccessible
                  // value is shown as locked rather than with its own type.
                  this.udGroupBox0_wca_Threshold.SetValueType(com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.Locked);
               }
               else 
			   if (cwnd.bEnabled == false)
               {
                  // Only read-only is set here; editability and value type keep whatever earlier
                  // calls gave the control.
                  this.udGroupBox0_wca_Threshold.SetReadOnly(true);
               }
               else
               {
                  // Read-only is cleared first, then editability is decided separately from
                  // IsEnabled, so a control can be not read-only yet still not editable.
                  this.udGroupBox0_wca_Threshold.SetReadOnly(false);	
                  if (!ct.IsEnabled)
                  {
                  this.udGroupBox0_wca_Threshold.SetEditable(false);
                  }
                  else
                  {
                  this.udGroupBox0_wca_Threshold.SetEditable(true);
                  }

                  // Copies the parameter's own value type to the control, replacing a Locked type
                  // that an earlier call may have set while the parameter was inaccessible.
                  this.udGroupBox0_wca_Threshold.SetValueType(ct.ValueType);
               }

            }
         }

         // Threshold_from gets the same three-way decision from its own parameter, independent of
         // the result for Threshold.
         ii=this.udGroupBox0_wca_Threshold_from.getIndex();
         if (ii >= 0&& ii < this.vFieldProp.Count)
         {
            cwnd=(com.obdavio.dtmgen.csguilib.McFieldProp)this.vFieldProp[ii];
         }

         if (cwnd != null)
         {
            com.obdavio.dtmgen.DTMOm.BaseConfigParam ct=(com.obdavio.dtmgen.DTMOm.BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(cwnd.sAppClassName, cwnd.sAppClassFieldName);
            if (ct != null)
            {
               if (ct.IsAccessible == false && cwnd.bEnabled == true)
               {
                  this.udGroupBox0_wca_Threshold_from.SetReadOnly(true);
                  this.udGroupBox0_wca_Threshold_from.SetValueType(com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.Locked);
               }
               else 
			   if (cwnd.bEnabled == false)
               {
                  this.udGroupBox0_wca_Threshold_from.SetReadOnly(true);
               }
               else
               {
                  this.udGroupBox0_wca_Threshold_from.SetReadOnly(false);	
                  if (!ct.IsEnabled)
                  {
                  this.udGroupBox0_wca_Threshold_from.SetEditable(false);
                  }
                  else
                  {
                  this.udGroupBox0_wca_Threshold_from.SetEditable(true);
                  }

                  this.udGroupBox0_wca_Threshold_from.SetValueType(ct.ValueType);
               }

            }
         }

         // Threshold_to follows the same rules; with IsAccessible true, bEnabled true and
         // IsEnabled false it ends writable, not editable, with the parameter's value type.
         ii=this.udGroupBox0_wca_Threshold_to.getIndex();
         if (ii >= 0&& ii < this.vFieldProp.Count)
         {
            cwnd=(com.obdavio.dtmgen.csguilib.McFieldProp)this.vFieldProp[ii];
         }

         if (cwnd != null)
         {
            com.obdavio.dtmgen.DTMOm.BaseConfigParam ct=(com.obdavio.dtmgen.DTMOm.BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(cwnd.sAppClassName, cwnd.sAppClassFieldName);
            if (ct != null)
            {
               if (ct.IsAccessible == false && cwnd.bEnabled == true)
               {
                  this.udGroupBox0_wca_Threshold_to.SetReadOnly(true);
                  this.udGroupBox0_wca_Threshold_to.SetValueType(com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.Locked);
               }
               else 
			   if (cwnd.bEnabled == false)
               {
                  this.udGroupBox0_wca_Threshold_to.SetReadOnly(true);
               }
               else
               {
                  this.udGroupBox0_wca_Threshold_to.SetReadOnly(false);	
                  if (!ct.IsEnabled)
                  {
                  this.udGroupBox0_wca_Threshold_to.SetEditable(false);
                  }
                  else
                  {
                  this.udGroupBox0_wca_Threshold_to.SetEditable(true);
                  }

                  this.udGroupBox0_wca_Threshold_to.SetValueType(ct.ValueType);
               }

            }
         }

         // Product_Buffer follows the same three cases as the threshold controls.
         ii=this.udGroupBox0_wca_Product_Buffer.getIndex();
         if (ii >= 0&& ii < this.vFieldProp.Count)
         {
            cwnd=(com.obdavio.dtmgen.csguilib.McFieldProp)this.vFieldProp[ii];
         }

         if (cwnd != null)
         {
            com.obdavio.dtmgen.DTMOm.BaseConfigParam ct=(com.obdavio.dtmgen.DTMOm.BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(cwnd.sAppClassName, cwnd.sAppClassFieldName);
            if (ct != null)
            {
               if (ct.IsAccessible == false && cwnd.bEnabled == true)
               {
                  this.udGroupBox0_wca_Product_Buffer.SetReadOnly(true);
                  this.udGroupBox0_wca_Product_Buffer.SetValueType(com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.Locked);
               }
               else 
			   if (cwnd.bEnabled == false)
               {
                  this.udGroupBox0_wca_Product_Buffer.SetReadOnly(true);
               }
               else
               {
                  this.udGroupBox0_wca_Product_Buffer.SetReadOnly(false);	
                  if (!ct.IsEnabled)
                  {
                  this.udGroupBox0_wca_Product_Buffer.SetEditable(false);
                  }
                  else
                  {
                  this.udGroupBox0_wca_Product_Buffer.SetEditable(true);
                  }

                  this.udGroupBox0_wca_Product_Buffer.SetValueType(ct.ValueType);
               }

            }
         }

         // Gain starts the second group of three controls and uses the same decision.
         ii=this.udGroupBox0_wca_Gain.getIndex();
         if (ii >= 0&& ii < this.vFieldProp.Count)
         {
            cwnd=(com.obdavio.dtmgen.csguilib.McFieldProp)this.vFieldProp[ii];
         }

         if (cwnd != null)
         {
            com.obdavio.dtmgen.DTMOm.BaseConfigParam ct=(com.obdavio.dtmgen.DTMOm.BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(cwnd.sAppClassName, cwnd.sAppClassFieldName);
            if (ct != null)
            {
               if (ct.IsAccessible == false && cwnd.bEnabled == true)
               {
                  this.udGroupBox0_wca_Gain.SetReadOnly(true);
                  this.udGroupBox0_wca_Gain.SetValueType(com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.Locked);
               }
               else 
			   if (cwnd.bEnabled == false)
               {
                  this.udGroupBox0_wca_Gain.SetReadOnly(true);
               }
               else
               {
                  this.udGroupBox0_wca_Gain.SetReadOnly(false);	
                  if (!ct.IsEnabled)
                  {
                  this.udGroupBox0_wca_Gain.SetEditable(false);
                  }
                  else
                  {
                  this.udGroupBox0_wca_Gain.SetEditable(true);
                  }

                  this.udGroupBox0_wca_Gain.SetValueType(ct.ValueType);
               }

            }
         }

         // Gain_from is handled exactly like Threshold_from, from its own parameter.
         ii=this.udGroupBox0_wca_Gain_from.getIndex();
         if (ii >= 0&& ii < this.vFieldProp.Count)
         {
            cwnd=(com.obdavio.dtmgen.csguilib.McFieldProp)this.vFieldProp[ii];
         }

         if (cwnd != null)
         {
            com.obdavio.dtmgen.DTMOm.BaseConfigParam ct=(com.obdavio.dtmgen.DTMOm.BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(cwnd.sAppClassName, cwnd.sAppClassFieldName);
            if (ct != null)
            {
               if (ct.IsAccessible == false && cwnd.bEnabled == true)
               {
                  this.udGroupBox0_wca_Gain_from.SetReadOnly(true);
                  this.udGroupBox0_wca_Gain_from.SetValueType(com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.Locked);
               }
               else 
			   if (cwnd.bEnabled == false)
               {
                  this.udGroupBox0_wca_Gain_from.SetReadOnly(true);
               }
               else
               {
                  this.udGroupBox0_wca_Gain_from.SetReadOnly(false);	
                  if (!ct.IsEnabled)
                  {
                  this.udGroupBox0_wca_Gain_from.SetEditable(false);
                  }
                  else
                  {
                  this.udGroupBox0_wca_Gain_from.SetEditable(true);
                  }

                  this.udGroupBox0_wca_Gain_from.SetValueType(ct.ValueType);
               }

            }
         }

         // Gain_to is the last control; after it, every control with a resolved parameter has had
         // its state set for the current access level.
         ii=this.udGroupBox0_wca_Gain_to.getIndex();
         if (ii >= 0&& ii < this.vFieldProp.Count)
         {
            cwnd=(com.obdavio.dtmgen.csguilib.McFieldProp)this.vFieldProp[ii];
         }

         if (cwnd != null)
         {
            com.obdavio.dtmgen.DTMOm.BaseConfigParam ct=(com.obdavio.dtmgen.DTMOm.BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(cwnd.sAppClassName, cwnd.sAppClassFieldName);
            if (ct != null)
            {
               if (ct.IsAccessible == false && cwnd.bEnabled == true)
               {
                  this.udGroupBox0_wca_Gain_to.SetReadOnly(true);
                  this.udGroupBox0_wca_Gain_to.SetValueType(com.obdavio.dtmgen.DTMOm.BaseConfigParam.eValueType.Locked);
               }
               else 
			   if (cwnd.bEnabled == false)
               {
                  this.udGroupBox0_wca_Gain_to.SetReadOnly(true);
               }
               else
               {
                  this.udGroupBox0_wca_Gain_to.SetReadOnly(false);	
                  if (!ct.IsEnabled)
                  {
                  this.udGroupBox0_wca_Gain_to.SetEditable(false);
                  }
                  else
                  {
                  this.udGroupBox0_wca_Gain_to.SetEditable(true);
                  }

                  this.udGroupBox0_wca_Gain_to.SetValueType(ct.ValueType);
               }

            }
         }

      }
      #endregion

      #region SetInitialFocus
      /// <summary>
      /// Shows the image for the first of the seven controls, in the fixed order, whose parameter
      /// resolves to a non-null BaseConfigParam. No keyboard focus is moved here; the only visible
      /// effect is the picture set by DrawImageInScreen.
      /// </summary>
      private void SetInitialFocus()
      {
         // Set once an image has been drawn; later blocks still perform their lookups but skip
         // drawing. Example: if Threshold resolves to null and Threshold_from resolves,
         // Threshold_from's image is shown and the remaining five controls are ignored.
         bool focussed=false;
         com.obdavio.dtmgen.csguilib.McFieldProp cwnd=null;

         int ii=-1;

         ii=this.udGroupBox0_wca_Threshold.getIndex();
         if (ii >= 0&& ii < this.vFieldProp.Count)
         {
            cwnd=(com.obdavio.dtmgen.csguilib.McFieldProp)this.vFieldProp[ii];
         }

         if (cwnd != null)
         {
            com.obdavio.dtmgen.DTMOm.BaseConfigParam ct=(com.obdavio.dtmgen.DTMOm.BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(cwnd.sAppClassName, cwnd.sAppClassFieldName);
            if (ct != null)
            {
               // focussed is still false at this point, so any parameter resolved for Threshold is
               // drawn.
               if (!focussed)
               {
                  DrawImageInScreen(ct);
                  focussed=true;
               }

            }
         }

         ii=this.udGroupBox0_wca_Threshold_from.getIndex();
         if (ii >= 0&& ii < this.vFieldProp.Count)
         {
            cwnd=(com.obdavio.dtmgen.csguilib.McFieldProp)this.vFieldProp[ii];
         }

         if (cwnd != null)
         {
            com.obdavio.dtmgen.DTMOm.BaseConfigParam ct=(com.obdavio.dtmgen.DTMOm.BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(cwnd.sAppClassName, cwnd.sAppClassFieldName);
            if (ct != null)
            {
               // Reached with focussed false only when Threshold produced no parameter.
               if (!focussed)
               {
                  DrawImageInScreen(ct);
                  focussed=true;
               }

            }
         }

         ii=this.udGroupBox0_wca_Threshold_to.getIndex();
         if (ii >= 0&& ii < this.vFieldProp.Count)
         {
            cwnd=(com.obdavio.dtmgen.csguilib.McFieldProp)this.vFieldProp[ii];
         }

         if (cwnd != null)
         {
            com.obdavio.dtmgen.DTMOm.BaseConfigParam ct=(com.obdavio.dtmgen.DTMOm.BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(cwnd.sAppClassName, cwnd.sAppClassFieldName);
            if (ct != null)
            {
               if (!focussed)
               {
                  DrawImageInScreen(ct);
                  focussed=true;
               }

            }
         }

         // Product_Buffer is drawn only if none of the three threshold controls resolved a
         // parameter.
         ii=this.udGroupBox0_wca_Product_Buffer.getIndex();
         if (ii >= 0&& ii < this.vFieldProp.Count)
         {
            cwnd=(com.obdavio.dtmgen.csguilib.McFieldProp)this.vFieldProp[ii];
         }

         if (cwnd != null)
         {
            com.obdavio.dtmgen.DTMOm.BaseConfigParam ct=(com.obdavio.dtmgen.DTMOm.BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(cwnd.sAppClassName, cwnd.sAppClassFieldName);
            if (ct != null)
            {
               if (!focussed)
               {
                  DrawImageInScreen(ct);
                  focussed=true;
               }

            }
         }

         ii=this.udGroupBox0_wca_Gain.getIndex();
         if (ii >= 0&& ii < this.vFieldProp.Count)
         {
            cwnd=(com.obdavio.dtmgen.csguilib.McFieldProp)this.vFieldProp[ii];
         }

         if (cwnd != null)
         {
            com.obdavio.dtmgen.DTMOm.BaseConfigParam ct=(com.obdavio.dtmgen.DTMOm.BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(cwnd.sAppClassName, cwnd.sAppClassFieldName);
            if (ct != null)
            {
               if (!focussed)
               {
                  DrawImageInScreen(ct);
                  focussed=true;
               }

            }
         }

         ii=this.udGroupBox0_wca_Gain_from.getIndex();
         if (ii >= 0&& ii < this.vFieldProp.Count)
         {
            cwnd=(com.obdavio.dtmgen.csguilib.McFieldProp)this.vFieldProp[ii];
         }

         if (cwnd != null)
         {
            com.obdavio.dtmgen.DTMOm.BaseConfigParam ct=(com.obdavio.dtmgen.DTMOm.BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(cwnd.sAppClassName, cwnd.sAppClassFieldName);
            if (ct != null)
            {
               if (!focussed)
               {
                  DrawImageInScreen(ct);
                  focussed=true;
               }

            }
         }

         // Gain_to is the last candidate; if it also yields null, no image is set and
         // parameterImage keeps its current picture.
         ii=this.udGroupBox0_wca_Gain_to.getIndex();
         if (ii >= 0&& ii < this.vFieldProp.Count)
         {
            cwnd=(com.obdavio.dtmgen.csguilib.McFieldProp)this.vFieldProp[ii];
         }

         if (cwnd != null)
         {
            com.obdavio.dtmgen.DTMOm.BaseConfigParam ct=(com.obdavio.dtmgen.DTMOm.BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(cwnd.sAppClassName, cwnd.sAppClassFieldName);
            if (ct != null)
            {
               if (!focussed)
               {
                  DrawImageInScreen(ct);
                  focussed=true;
               }

            }
         }

      }
      #endregion

      #region DrawImageInScreen
      /// <summary>
      /// Takes a BaseVar, so it accepts the BaseConfigParam values that SetInitialFocus passes, and
      /// it replaces the shown picture with the bitmap built for that parameter.
      /// </summary>
      private void DrawImageInScreen(com.obdavio.dtmgen.DTMOm.BaseVar Param)
      {

	     System.Drawing.Bitmap bitImageToDisplay=null;

         // GetUserDTMConversion is called on the type, so it is static; its result is cast to
         // UserDTMConversion, and a different runtime type would throw InvalidCastException here.
         UserDTMConversion objDTM=(UserDTMConversion)UserDTMConversion.GetUserDTMConversion();

         // No drawing happens in this method; the bitmap comes entirely from the conversion
         // object, given the parameter and the class's path field.
         bitImageToDisplay=objDTM.DrawImageInScreen(Param,path);

         // Whatever bitmap is returned, including null, replaces the picture shown in
         // parameterImage.
         this.parameterImage.Image=bitImageToDisplay;

      }
      #endregion

      /// <summary>
      /// No used method, just for get not code coverage criteria.
      /// </summary>
      public void DummyFunction() {}

   }


}
