/*
 * Refreshes the unit-display group of ctrl_DisplayUnit. It first checks that the control sits in a
 * WinBase parent, then unregisters callbacks and walks six controls in a fixed order, each paired
 * by index with a path in x and a value in o. When Constants.resolve turns a slot's path into a
 * non-empty class and field pair, the control is bound to that field of the parent window, with
 * "_Setup" added to the class name in wizard mode, and gets its callbacks and tooltips from the
 * field. A keyword in o (DefaultValue, Range, Min, Max) instead registers only the matching
 * callback set, using the pair resolved in an earlier slot. A plain non-empty o value is written
 * straight into the control when no pair resolves. Between slots, three static captions take their
 * text from GlobalHashTable, three input controls of listed types set the window's help keyword,
 * and UpdateForUserLevel runs last whether or not a parent was found.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using com.obdavio.dtmgen.DTMOm;
using com.obdavio.dtmgen.csguilib;
using com.obdavio.dtmgen;

namespace SELTEVAN
{
    /// <summary> 
    /// Summary description for ctrl_DisplayUnit
    /// </summary>
    public partial class ctrl_DisplayUnit : com.obdavio.dtmgen.csguilib.UdBase
    {
        /// <summary>
        /// This function takes care of the display update of the controls.
        /// </summary>
        override public void UpdateDisplayText()
        {
			
			// Every field lookup below goes through the parent window's retrieveFieldFirstLevel.
			// So when getWindowParent returns null the whole binding pass is skipped, the six
			// controls keep whatever values and bindings they already had, and only
			// UpdateForUserLevel still runs.
			if ((WinBase)this.getWindowParent() != null)
			{
					// This comes before every RegisterCallBacks call in this method, so the
					// registrations made in this pass cannot be among those it removes; keep it
					// ahead of the six slots if the steps are reordered.
					UnRegisterCallBacks();
				
				// Slot index shared by x, o and the six control blocks below; each block reads
				// x[i] and o[i] and then adds one, so the blocks must stay in the same order as
				// the array entries.
				int i = 0;

				// Paths for the six slots, in the order Display_Unit_Label, Length_Unit,
				// Length_Unit_Buffer, DevVolumeUnit, DevVolumeUnit_Buffer, DevMassUnit; a path is
				// passed to Constants.resolve only when its slot reaches the final else branch.
				// Both arrays need at least six entries, as i reaches 5 in the last slot.
				string[] x = new string[] { "::", "ConfigData::Length_Unit", "::", "ConfigData::DevVolumeUnit", "::", "ConfigData::DevMassUnit" };
				// Per-slot override: DefaultValue, Range, Min or Max selects a keyword branch, any
				// other non-empty text is written into the control when its path yields no usable
				// pair, and an empty string means no override. As written, none of the six entries
				// is a keyword, so each slot reaches the final else branch.
				string[] o = new string[] { "GL_LengthUnit_Label", "", "", "", "", "" };
				

				// t holds the parameter found for the first slot; it stays null unless a lookup
				// returns something, and null leaves the label's tooltips untouched at the end of
				// the slot.
				BaseConfigParam t=null;
				// className carries the resolved pair from slot to slot: the keyword branches
				// never resolve a path themselves and reuse whatever the most recent else branch
				// stored here.
				string[] className;
				
				   // Starting from null means a keyword in o[0] would do nothing, since each
				   // keyword branch first checks className for null and no earlier slot has
				   // resolved a pair.
				   className = null;
				   t = null;
				
				   // The four keyword branches share one pattern: look up the field named by the
				   // previously resolved className, then register only the callback set the
				   // keyword names on the slot's control. Unlike the else branch, they never set
				   // AppClassName or AppFieldName.
				   if (o[i] == "DefaultValue")
				   {
					   if (className != null)
					   {
						   if(_IsWizardChild)
						   {
                                // Same "_Setup" naming rule as the else branch uses for wizard
                                // children.
                                string tt = className[0] + "_Setup";
						        t =(BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(tt,className[1]) ;
						        // A lookup that returns null skips registration and leaves t null,
						        // so the tooltip step at the end of the slot is skipped as well.
						        if(t!=null)
						        {
						             t.RegisterCallBacksForDefault(this.udGroupBox0_wca_Display_Unit_Label);
						        }
						   }
						   else
						   {
						        t =(BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(className[0],className[1]) ;
						        if(t!=null)
						        {
						             t.RegisterCallBacksForDefault(this.udGroupBox0_wca_Display_Unit_Label);
						        }
						   }
					   }
				   }
				   else if (o[i] == "Range")
				   {
					   if (className != null)
					   {
						    if(_IsWizardChild)
						   {
                                string tt = className[0] + "_Setup";
						        t =(BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(tt,className[1]) ;
						        if(t!=null)
						        {
						             t.RegisterCallBacksForRange(this.udGroupBox0_wca_Display_Unit_Label);
						        }
						   }
						   else
						   {
						        t =(BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(className[0],className[1]) ;
						        if(t!=null)
						        {
						             t.RegisterCallBacksForRange(this.udGroupBox0_wca_Display_Unit_Label);
						        }
						   }
					   }
				   }
				   else if (o[i] == "Min")
				   {
					   if (className != null)
					   {
						    if(_IsWizardChild)
						   {
                                string tt = className[0] + "_Setup";
						        t =(BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(tt,className[1]) ;
						        if(t!=null)
						        {
						             t.RegisterCallBacksForMin(this.udGroupBox0_wca_Display_Unit_Label);
						        }
						   }
						   else
						   {
						        t =(BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(className[0],className[1]) ;
						        if(t!=null)
						        {
						             t.RegisterCallBacksForMin(this.udGroupBox0_wca_Display_Unit_Label);
						        }
						   }
					   }
				   }
				   else if (o[i] == "Max")
				   {
					   if (className != null)
					   {
						    if(_IsWizardChild)
						   {
                                string tt = className[0] + "_Setup";
						        t =(BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(tt,className[1]) ;
						        if(t!=null)
						        {
						             t.RegisterCallBacksForMax(this.udGroupBox0_wca_Display_Unit_Label);
						        }
						   }
						   else
						   {
						        t =(BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(className[0],className[1]) ;
						        if(t!=null)
						        {
						             t.RegisterCallBacksForMax(this.udGroupBox0_wca_Display_Unit_Label);
						        }
						   }
					   }
				   }
				   else
				   {
					   // The result is indexed as class name at [0] and field name at [1]. It
					   // replaces className even when its parts are empty, and the keyword
					   // branches of later slots test it only for null.
					   className = Constants.resolve(x[i]);
					   // Both parts must be non-null and non-empty for a binding. String
					   // inequality does not throw on null, so testing against "" before null does
					   // no harm, and the string.Empty test is the same as the "" test.
					   if (className[0] != "" && className[0] != null && className[0] !=string.Empty && className[1] != "" && className[1] != null && className[1] !=string.Empty)
					   {
						  if(_IsWizardChild)
						  {
                              // In wizard mode the class part is suffixed before lookup: a pair
                              // resolved as class A and field B is looked up as A_Setup and B,
                              // while outside wizard mode it is looked up as A and B.
                              string tt = className[0] + "_Setup";
						      t =(BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(tt,className[1]) ;
						      // The control records the exact names used for the lookup, suffix
						      // included. These are set even when the lookup then returns null, so
						      // the control keeps the names although no callbacks get registered.
						      udGroupBox0_wca_Display_Unit_Label.AppClassName = tt;
						      udGroupBox0_wca_Display_Unit_Label.AppFieldName = className[1];
						      if(t!=null)
						      {
						         t.RegisterCallBacks(udGroupBox0_wca_Display_Unit_Label);
						      }
						  }
						  else
						  {
						      // Outside wizard mode the resolved class name is used unchanged for
						      // both the lookup and AppClassName.
						      t =(BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(className[0],className[1]) ;
						      udGroupBox0_wca_Display_Unit_Label.AppClassName = className[0];
						      udGroupBox0_wca_Display_Unit_Label.AppFieldName = className[1];
						      if(t!=null)
						      {
						         t.RegisterCallBacks(udGroupBox0_wca_Display_Unit_Label);
						      }
						  }
					   }
					   else if(o[i] != "" && o[i]!=string.Empty && o[i]!= null)
					   {
						 // Reached only when the path gives no usable pair; for this slot that
						 // writes the literal o[0] into the label through SetControlValue with a
						 // null first argument. AppClassName, AppFieldName and t are left
						 // untouched here, so any earlier binding of the label stays in place.
						 udGroupBox0_wca_Display_Unit_Label.SetControlValue(null,o[i]);  
					   }
				   }
				   // Tooltips come from whichever branch set t; with no successful lookup they are
				   // left as they were, not cleared.
				   if(t!=null)
				   {
					 udGroupBox0_wca_Display_Unit_Label.SetLongToolTipText(t.LongTip);
					 udGroupBox0_wca_Display_Unit_Label.SetShortTipText(t.ShortTip);
				   }	
			   
				   
				   // Slot 0 is done; i is now 1 for the Length_Unit slot.
				   i=i+1;
				   // The length caption's text is looked up from GlobalHashTable by its StringId
				   // on each call. It does not depend on whether slot 0 or slot 1 bound anything.
				   this.udGroupBox0_st_wca_Length_Unit.Text=GlobalHashTable.GetString(this.udGroupBox0_st_wca_Length_Unit.StringId);
				
				   // Each slot has its own holder, t through t5, so a parameter found in one slot
				   // never reaches another slot's tooltips.
				   BaseConfigParam t1=null;
				   // A keyword in o[1] would act on the className resolved in slot 0, that is the
				   // pair from x[0], not x[1], because paths are resolved only in the else
				   // branches.
				   if (o[i] == "DefaultValue")
				   {
					   if (className != null)
					   {
						   if(_IsWizardChild)
						   {
                                string tt = className[0] + "_Setup";
						        t1 =(BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(tt,className[1]) ;
						        if(t1!=null)
						        {
						             t1.RegisterCallBacksForDefault(this.udGroupBox0_wca_Length_Unit);
						        }
						   }
						   else
						   {
						        t1 =(BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(className[0],className[1]) ;
						        if(t1!=null)
						        {
						             t1.RegisterCallBacksForDefault(this.udGroupBox0_wca_Length_Unit);
						        }
						   }
					   }
				   }
				   else if (o[i] == "Range")
				   {
					   if (className != null)
					   {
						    if(_IsWizardChild)
						   {
                                string tt = className[0] + "_Setup";
						        t1 =(BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(tt,className[1]) ;
						        if(t1!=null)
						        {
						             t1.RegisterCallBacksForRange(this.udGroupBox0_wca_Length_Unit);
						        }
						   }
						   else
						   {
						        t1 =(BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(className[0],className[1]) ;
						        if(t1!=null)
						        {
						             t1.RegisterCallBacksForRange(this.udGroupBox0_wca_Length_Unit);
						        }
						   }
					   }
				   }
				   else if (o[i] == "Min")
				   {
					   if (className != null)
					   {
						    if(_IsWizardChild)
						   {
                                string tt = className[0] + "_Setup";
						        t1 =(BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(tt,className[1]) ;
						        if(t1!=null)
						        {
						             t1.RegisterCallBacksForMin(this.udGroupBox0_wca_Length_Unit);
						        }
						   }
						   else
						   {
						        t1 =(BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(className[0],className[1]) ;
						        if(t1!=null)
						        {
						             t1.RegisterCallBacksForMin(this.udGroupBox0_wca_Length_Unit);
						        }
						   }
					   }
				   }
				   else if (o[i] == "Max")
				   {
					   if (className != null)
					   {
						    if(_IsWizardChild)
						   {
                                string tt = className[0] + "_Setup";
						        t1 =(BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(tt,className[1]) ;
						        if(t1!=null)
						        {
						             t1.RegisterCallBacksForMax(this.udGroupBox0_wca_Length_Unit);
						        }
						   }
						   else
						   {
						        t1 =(BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(className[0],className[1]) ;
						        if(t1!=null)
						        {
						             t1.RegisterCallBacksForMax(this.udGroupBox0_wca_Length_Unit);
						        }
						   }
					   }
				   }
				   else
				   {
					   // The window's help keyword is set only for these control types, using the
					   // screen title looked up by _ScreenTitle, and it targets this control as a
					   // whole. It runs before and regardless of whether x[i] resolves. The same
					   // check appears for DevVolumeUnit and DevMassUnit but not for the label or
					   // buffer slots.
					   if(this.udGroupBox0_wca_Length_Unit.thisType=="DTMTallSle" ||
                            this.udGroupBox0_wca_Length_Unit.thisType=="DTMSle_LongUnit" ||
                            this.udGroupBox0_wca_Length_Unit.thisType=="DTMCombo" ||
                            this.udGroupBox0_wca_Length_Unit.thisType=="DTMComboLong" ||
                            this.udGroupBox0_wca_Length_Unit.thisType=="DTMSle" ||
                            this.udGroupBox0_wca_Length_Unit.thisType=="DTMComboWithUnit" ||
                            this.udGroupBox0_wca_Length_Unit.thisType=="DTMSle_Density" ||
                            this.udGroupBox0_wca_Length_Unit.thisType=="DTMSle_LongUnit" ||
                            this.udGroupBox0_wca_Length_Unit.thisType=="DTMSleApplicationMode" ||
                            this.udGroupBox0_wca_Length_Unit.thisType=="DTMTallCombo" ||
                            this.udGroupBox0_wca_Length_Unit.thisType=="DTMTallSle_LongUnit" )
								((WinBase)(this.getWindowParent() as WinBase)).SetHelpKeyword(this,GlobalHashTable.GetString(this._ScreenTitle));
						   // Resolution comes after the help-keyword step, so that step never
						   // depends on the path; the pair from x[1] then replaces className for
						   // the slots that follow.
						   className = Constants.resolve(x[i]);
					   if (className[0] != "" && className[0] != null && className[0] !=string.Empty && className[1] != "" && className[1] != null && className[1] !=string.Empty)
					   {
						  if(_IsWizardChild)
						  {
                              string tt = className[0] + "_Setup";
						      t1 =(BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(tt,className[1]) ;
						      udGroupBox0_wca_Length_Unit.AppClassName = tt;
						      udGroupBox0_wca_Length_Unit.AppFieldName = className[1];
						      if(t1!=null)
						      {
						         t1.RegisterCallBacks(udGroupBox0_wca_Length_Unit);
						      }
						  }
						  else
						  {
						      t1 =(BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(className[0],className[1]) ;
						      udGroupBox0_wca_Length_Unit.AppClassName = className[0];
						      udGroupBox0_wca_Length_Unit.AppFieldName = className[1];
						      if(t1!=null)
						      {
						         t1.RegisterCallBacks(udGroupBox0_wca_Length_Unit);
						      }
						  }
					   }
					   else if(o[i] != "" && o[i]!=string.Empty && o[i]!= null)
					   {
						 // o[1] is empty, so with the arrays as written this call is not made for
						 // Length_Unit; an unresolved path then leaves the control unchanged.
						 udGroupBox0_wca_Length_Unit.SetControlValue(null,o[i]);  
					   }
				   }
				   // Length_Unit's tooltips come only from t1, never from the parameter found for
				   // the label.
				   if(t1!=null)
				   {
					 udGroupBox0_wca_Length_Unit.SetLongToolTipText(t1.LongTip);
					 udGroupBox0_wca_Length_Unit.SetShortTipText(t1.ShortTip);
				   }
				   
				   
				   // i is now 2 for Length_Unit_Buffer, which has no caption and no help-keyword
				   // check.
				   i=i+1;
				   BaseConfigParam t2=null;
				
				   // A keyword in o[2] would reuse the pair resolved from x[1] in the Length_Unit
				   // slot.
				   if (o[i] == "DefaultValue")
				   {
					   if (className != null)
					   {
						   if(_IsWizardChild)
						   {
                                string tt = className[0] + "_Setup";
						        t2 =(BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(tt,className[1]) ;
						        if(t2!=null)
						        {
						             t2.RegisterCallBacksForDefault(this.udGroupBox0_wca_Length_Unit_Buffer);
						        }
						   }
						   else
						   {
						        t2 =(BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(className[0],className[1]) ;
						        if(t2!=null)
						        {
						             t2.RegisterCallBacksForDefault(this.udGroupBox0_wca_Length_Unit_Buffer);
						        }
						   }
					   }
				   }
				   else if (o[i] == "Range")
				   {
					   if (className != null)
					   {
						    if(_IsWizardChild)
						   {
                                string tt = className[0] + "_Setup";
						        t2 =(BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(tt,className[1]) ;
						        if(t2!=null)
						        {
						             t2.RegisterCallBacksForRange(this.udGroupBox0_wca_Length_Unit_Buffer);
						        }
						   }
						   else
						   {
						        t2 =(BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(className[0],className[1]) ;
						        if(t2!=null)
						        {
						             t2.RegisterCallBacksForRange(this.udGroupBox0_wca_Length_Unit_Buffer);
						        }
						   }
					   }
				   }
				   else if (o[i] == "Min")
				   {
					   if (className != null)
					   {
						    if(_IsWizardChild)
						   {
                                string tt = className[0] + "_Setup";
						        t2 =(BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(tt,className[1]) ;
						        if(t2!=null)
						        {
						             t2.RegisterCallBacksForMin(this.udGroupBox0_wca_Length_Unit_Buffer);
						        }
						   }
						   else
						   {
						        t2 =(BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(className[0],className[1]) ;
						        if(t2!=null)
						        {
						             t2.RegisterCallBacksForMin(this.udGroupBox0_wca_Length_Unit_Buffer);
						        }
						   }
					   }
				   }
				   else if (o[i] == "Max")
				   {
					   if (className != null)
					   {
						    if(_IsWizardChild)
						   {
                                string tt = className[0] + "_Setup";
						        t2 =(BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(tt,className[1]) ;
						        if(t2!=null)
						        {
						             t2.RegisterCallBacksForMax(this.udGroupBox0_wca_Length_Unit_Buffer);
						        }
						   }
						   else
						   {
						        t2 =(BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(className[0],className[1]) ;
						        if(t2!=null)
						        {
						             t2.RegisterCallBacksForMax(this.udGroupBox0_wca_Length_Unit_Buffer);
						        }
						   }
					   }
				   }
				   else
				   {
					   // Resolves x[2] for the buffer; this pair is also what a keyword in o[3]
					   // would use in the DevVolumeUnit slot.
					   className = Constants.resolve(x[i]);
					   if (className[0] != "" && className[0] != null && className[0] !=string.Empty && className[1] != "" && className[1] != null && className[1] !=string.Empty)
					   {
						  if(_IsWizardChild)
						  {
                              string tt = className[0] + "_Setup";
						      t2 =(BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(tt,className[1]) ;
						      udGroupBox0_wca_Length_Unit_Buffer.AppClassName = tt;
						      udGroupBox0_wca_Length_Unit_Buffer.AppFieldName = className[1];
						      if(t2!=null)
						      {
						         t2.RegisterCallBacks(udGroupBox0_wca_Length_Unit_Buffer);
						      }
						  }
						  else
						  {
						      t2 =(BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(className[0],className[1]) ;
						      udGroupBox0_wca_Length_Unit_Buffer.AppClassName = className[0];
						      udGroupBox0_wca_Length_Unit_Buffer.AppFieldName = className[1];
						      if(t2!=null)
						      {
						         t2.RegisterCallBacks(udGroupBox0_wca_Length_Unit_Buffer);
						      }
						  }
					   }
					   else if(o[i] != "" && o[i]!=string.Empty && o[i]!= null)
					   {
						 // o[2] is empty, so this write is not made with the arrays as written.
						 udGroupBox0_wca_Length_Unit_Buffer.SetControlValue(null,o[i]);  
					   }
				   }
				   if(t2!=null)
				   {
					 udGroupBox0_wca_Length_Unit_Buffer.SetLongToolTipText(t2.LongTip);
					 udGroupBox0_wca_Length_Unit_Buffer.SetShortTipText(t2.ShortTip);
				   }
				   // i is now 3 for the DevVolumeUnit slot.
				   i=i+1;
					// The volume caption is refreshed from GlobalHashTable the same way as the
					// length caption, before the DevVolumeUnit slot runs.
					this.udGroupBox0_st_wca_DevVolumeUnit.Text=GlobalHashTable.GetString(this.udGroupBox0_st_wca_DevVolumeUnit.StringId);
				
				   BaseConfigParam t3=null;
				   // A keyword in o[3] would reuse the pair resolved from x[2] in the buffer slot.
				   if (o[i] == "DefaultValue")
				   {
					   if (className != null)
					   {
						   if(_IsWizardChild)
						   {
                                string tt = className[0] + "_Setup";
						        t3 =(BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(tt,className[1]) ;
						        if(t3!=null)
						        {
						             t3.RegisterCallBacksForDefault(this.udGroupBox0_wca_DevVolumeUnit);
						        }
						   }
						   else
						   {
						        t3 =(BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(className[0],className[1]) ;
						        if(t3!=null)
						        {
						             t3.RegisterCallBacksForDefault(this.udGroupBox0_wca_DevVolumeUnit);
						        }
						   }
					   }
				   }
				   else if (o[i] == "Range")
				   {
					   if (className != null)
					   {
						    if(_IsWizardChild)
						   {
                                string tt = className[0] + "_Setup";
						        t3 =(BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(tt,className[1]) ;
						        if(t3!=null)
						        {
						             t3.RegisterCallBacksForRange(this.udGroupBox0_wca_DevVolumeUnit);
						        }
						   }
						   else
						   {
						        t3 =(BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(className[0],className[1]) ;
						        if(t3!=null)
						        {
						             t3.RegisterCallBacksForRange(this.udGroupBox0_wca_DevVolumeUnit);
						        }
						   }
					   }
				   }
				   else if (o[i] == "Min")
				   {
					   if (className != null)
					   {
						    if(_IsWizardChild)
						   {
                                string tt = className[0] + "_Setup";
						        t3 =(BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(tt,className[1]) ;
						        if(t3!=null)
						        {
						             t3.RegisterCallBacksForMin(this.udGroupBox0_wca_DevVolumeUnit);
						        }
						   }
						   else
						   {
						        t3 =(BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(className[0],className[1]) ;
						        if(t3!=null)
						        {
						             t3.RegisterCallBacksForMin(this.udGroupBox0_wca_DevVolumeUnit);
						        }
						   }
					   }
				   }
				   else if (o[i] == "Max")
				   {
					   if (className != null)
					   {
						    if(_IsWizardChild)
						   {
                                string tt = className[0] + "_Setup";
						        t3 =(BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(tt,className[1]) ;
						        if(t3!=null)
						        {
						             t3.RegisterCallBacksForMax(this.udGroupBox0_wca_DevVolumeUnit);
						        }
						   }
						   else
						   {
						        t3 =(BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(className[0],className[1]) ;
						        if(t3!=null)
						        {
						             t3.RegisterCallBacksForMax(this.udGroupBox0_wca_DevVolumeUnit);
						        }
						   }
					   }
				   }
				   else
				   {
					   // This is the second of the three help-keyword checks. Each qualifying
					   // control makes its own SetHelpKeyword call, always with this control as
					   // target and the same screen title.
					   if(this.udGroupBox0_wca_DevVolumeUnit.thisType=="DTMTallSle" ||
                             this.udGroupBox0_wca_DevVolumeUnit.thisType=="DTMSle_LongUnit" ||
                             this.udGroupBox0_wca_DevVolumeUnit.thisType=="DTMCombo" ||
                             this.udGroupBox0_wca_DevVolumeUnit.thisType=="DTMComboLong" ||
                             this.udGroupBox0_wca_DevVolumeUnit.thisType=="DTMSle" ||
                             this.udGroupBox0_wca_DevVolumeUnit.thisType=="DTMComboWithUnit" ||
                             this.udGroupBox0_wca_DevVolumeUnit.thisType=="DTMSle_Density" ||
                             this.udGroupBox0_wca_DevVolumeUnit.thisType=="DTMSle_LongUnit" ||
                             this.udGroupBox0_wca_DevVolumeUnit.thisType=="DTMSleApplicationMode" ||
                             this.udGroupBox0_wca_DevVolumeUnit.thisType=="DTMTallCombo" ||
                             this.udGroupBox0_wca_DevVolumeUnit.thisType=="DTMTallSle_LongUnit" )
								((WinBase)(this.getWindowParent() as WinBase)).SetHelpKeyword(this,GlobalHashTable.GetString(this._ScreenTitle));
						   // Replaces className with the pair from x[3]; a keyword in o[4] in the
						   // next slot would use it.
						   className = Constants.resolve(x[i]);
					   if (className[0] != "" && className[0] != null && className[0] !=string.Empty && className[1] != "" && className[1] != null && className[1] !=string.Empty)
					   {
						  if(_IsWizardChild)
						  {
                              string tt = className[0] + "_Setup";
						      t3 =(BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(tt,className[1]) ;
						      udGroupBox0_wca_DevVolumeUnit.AppClassName = tt;
						      udGroupBox0_wca_DevVolumeUnit.AppFieldName = className[1];
						      if(t3!=null)
						      {
						         t3.RegisterCallBacks(udGroupBox0_wca_DevVolumeUnit);
						      }
						  }
						  else
						  {
						      t3 =(BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(className[0],className[1]) ;
						      udGroupBox0_wca_DevVolumeUnit.AppClassName = className[0];
						      udGroupBox0_wca_DevVolumeUnit.AppFieldName = className[1];
						      if(t3!=null)
						      {
						         t3.RegisterCallBacks(udGroupBox0_wca_DevVolumeUnit);
						      }
						  }
					   }
					   else if(o[i] != "" && o[i]!=string.Empty && o[i]!= null)
					   {
						 udGroupBox0_wca_DevVolumeUnit.SetControlValue(null,o[i]);  
					   }
				   }
				   if(t3!=null)
				   {
					 udGroupBox0_wca_DevVolumeUnit.SetLongToolTipText(t3.LongTip);
					 udGroupBox0_wca_DevVolumeUnit.SetShortTipText(t3.ShortTip);
				   }
				   
				   // i is now 4 for DevVolumeUnit_Buffer, again with no caption and no
				   // help-keyword check.
				   i=i+1;
					BaseConfigParam t4=null;
				
				   // A keyword in o[4] would reuse the pair resolved from x[3] in the
				   // DevVolumeUnit slot.
				   if (o[i] == "DefaultValue")
				   {
					   if (className != null)
					   {
						   if(_IsWizardChild)
						   {
                                string tt = className[0] + "_Setup";
						        t4 =(BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(tt,className[1]) ;
						        if(t4!=null)
						        {
						             t4.RegisterCallBacksForDefault(this.udGroupBox0_wca_DevVolumeUnit_Buffer);
						        }
						   }
						   else
						   {
						        t4 =(BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(className[0],className[1]) ;
						        if(t4!=null)
						        {
						             t4.RegisterCallBacksForDefault(this.udGroupBox0_wca_DevVolumeUnit_Buffer);
						        }
						   }
					   }
				   }
				   else if (o[i] == "Range")
				   {
					   if (className != null)
					   {
						    if(_IsWizardChild)
						   {
                                string tt = className[0] + "_Setup";
						        t4 =(BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(tt,className[1]) ;
						        if(t4!=null)
						        {
						             t4.RegisterCallBacksForRange(this.udGroupBox0_wca_DevVolumeUnit_Buffer);
						        }
						   }
						   else
						   {
						        t4 =(BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(className[0],className[1]) ;
						        if(t4!=null)
						        {
						             t4.RegisterCallBacksForRange(this.udGroupBox0_wca_DevVolumeUnit_Buffer);
						        }
						   }
					   }
				   }
				   else if (o[i] == "Min")
				   {
					   if (className != null)
					   {
						    if(_IsWizardChild)
						   {
                                string tt = className[0] + "_Setup";
						        t4 =(BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(tt,className[1]) ;
						        if(t4!=null)
						        {
						             t4.RegisterCallBacksForMin(this.udGroupBox0_wca_DevVolumeUnit_Buffer);
						        }
						   }
						   else
						   {
						        t4 =(BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(className[0],className[1]) ;
						        if(t4!=null)
						        {
						             t4.RegisterCallBacksForMin(this.udGroupBox0_wca_DevVolumeUnit_Buffer);
						        }
						   }
					   }
				   }
				   else if (o[i] == "Max")
				   {
					   if (className != null)
					   {
						    if(_IsWizardChild)
						   {
                                string tt = className[0] + "_Setup";
						        t4 =(BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(tt,className[1]) ;
						        if(t4!=null)
						        {
						             t4.RegisterCallBacksForMax(this.udGroupBox0_wca_DevVolumeUnit_Buffer);
						        }
						   }
						   else
						   {
						        t4 =(BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(className[0],className[1]) ;
						        if(t4!=null)
						        {
						             t4.RegisterCallBacksForMax(this.udGroupBox0_wca_DevVolumeUnit_Buffer);
						        }
						   }
					   }
				   }
				   else
				   {
					   // Resolves x[4] for the volume buffer; className then holds the pair a
					   // keyword in o[5] would use.
					   className = Constants.resolve(x[i]);
					   if (className[0] != "" && className[0] != null && className[0] !=string.Empty && className[1] != "" && className[1] != null && className[1] !=string.Empty)
					   {
						  if(_IsWizardChild)
						  {
                              string tt = className[0] + "_Setup";
						      t4 =(BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(tt,className[1]) ;
						      udGroupBox0_wca_DevVolumeUnit_Buffer.AppClassName = tt;
						      udGroupBox0_wca_DevVolumeUnit_Buffer.AppFieldName = className[1];
						      if(t4!=null)
						      {
						         t4.RegisterCallBacks(udGroupBox0_wca_DevVolumeUnit_Buffer);
						      }
						  }
						  else
						  {
						      t4 =(BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(className[0],className[1]) ;
						      udGroupBox0_wca_DevVolumeUnit_Buffer.AppClassName = className[0];
						      udGroupBox0_wca_DevVolumeUnit_Buffer.AppFieldName = className[1];
						      if(t4!=null)
						      {
						         t4.RegisterCallBacks(udGroupBox0_wca_DevVolumeUnit_Buffer);
						      }
						  }
					   }
					   else if(o[i] != "" && o[i]!=string.Empty && o[i]!= null)
					   {
						 udGroupBox0_wca_DevVolumeUnit_Buffer.SetControlValue(null,o[i]);  
					   }
				   }
				   if(t4!=null)
				   {
					 udGroupBox0_wca_DevVolumeUnit_Buffer.SetLongToolTipText(t4.LongTip);
					 udGroupBox0_wca_DevVolumeUnit_Buffer.SetShortTipText(t4.ShortTip);
				   }
				   // i is now 5 for DevMassUnit, the last entry of both x and o.
				   i=i+1;
					// The mass caption is refreshed from GlobalHashTable before the DevMassUnit
					// slot runs.
					this.udGroupBox0_st_wca_DevMassUnit.Text=GlobalHashTable.GetString(this.udGroupBox0_st_wca_DevMassUnit.StringId);
				
				   BaseConfigParam t5=null;
				   // A keyword in o[5] would reuse the pair resolved from x[4] in the volume
				   // buffer slot.
				   if (o[i] == "DefaultValue")
				   {
					   if (className != null)
					   {
						   if(_IsWizardChild)
						   {
                                string tt = className[0] + "_Setup";
						        t5 =(BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(tt,className[1]) ;
						        if(t5!=null)
						        {
						             t5.RegisterCallBacksForDefault(this.udGroupBox0_wca_DevMassUnit);
						        }
						   }
						   else
						   {
						        t5 =(BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(className[0],className[1]) ;
						        if(t5!=null)
						        {
						             t5.RegisterCallBacksForDefault(this.udGroupBox0_wca_DevMassUnit);
						        }
						   }
					   }
				   }
				   else if (o[i] == "Range")
				   {
					   if (className != null)
					   {
						    if(_IsWizardChild)
						   {
                                string tt = className[0] + "_Setup";
						        t5 =(BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(tt,className[1]) ;
						        if(t5!=null)
						        {
						             t5.RegisterCallBacksForRange(this.udGroupBox0_wca_DevMassUnit);
						        }
						   }
						   else
						   {
						        t5 =(BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(className[0],className[1]) ;
						        if(t5!=null)
						        {
						             t5.RegisterCallBacksForRange(this.udGroupBox0_wca_DevMassUnit);
						        }
						   }
					   }
				   }
				   else if (o[i] == "Min")
				   {
					   if (className != null)
					   {
						    if(_IsWizardChild)
						   {
                                string tt = className[0] + "_Setup";
						        t5 =(BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(tt,className[1]) ;
						        if(t5!=null)
						        {
						             t5.RegisterCallBacksForMin(this.udGroupBox0_wca_DevMassUnit);
						        }
						   }
						   else
						   {
						        t5 =(BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(className[0],className[1]) ;
						        if(t5!=null)
						        {
						             t5.RegisterCallBacksForMin(this.udGroupBox0_wca_DevMassUnit);
						        }
						   }
					   }
				   }
				   else if (o[i] == "Max")
				   {
					   if (className != null)
					   {
						    if(_IsWizardChild)
						   {
                                string tt = className[0] + "_Setup";
						        t5 =(BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(tt,className[1]) ;
						        if(t5!=null)
						        {
						             t5.RegisterCallBacksForMax(this.udGroupBox0_wca_DevMassUnit);
						        }
						   }
						   else
						   {
						        t5 =(BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(className[0],className[1]) ;
						        if(t5!=null)
						        {
						             t5.RegisterCallBacksForMax(this.udGroupBox0_wca_DevMassUnit);
						        }
						   }
					   }
				   }
				   else
				   {
					   // This is the third and last help-keyword check, with the same type list
					   // and screen title as the other two.
					   if(this.udGroupBox0_wca_DevMassUnit.thisType=="DTMTallSle" ||
                            this.udGroupBox0_wca_DevMassUnit.thisType=="DTMSle_LongUnit" ||
                            this.udGroupBox0_wca_DevMassUnit.thisType=="DTMCombo" ||
                            this.udGroupBox0_wca_DevMassUnit.thisType=="DTMComboLong" ||
                            this.udGroupBox0_wca_DevMassUnit.thisType=="DTMSle" ||
                            this.udGroupBox0_wca_DevMassUnit.thisType=="DTMComboWithUnit" ||
                            this.udGroupBox0_wca_DevMassUnit.thisType=="DTMSle_Density" ||
                            this.udGroupBox0_wca_DevMassUnit.thisType=="DTMSle_LongUnit" ||
                            this.udGroupBox0_wca_DevMassUnit.thisType=="DTMSleApplicationMode" ||
                            this.udGroupBox0_wca_DevMassUnit.thisType=="DTMTallCombo" ||
                            this.udGroupBox0_wca_DevMassUnit.thisType=="DTMTallSle_LongUnit" )
								((WinBase)(this.getWindowParent() as WinBase)).SetHelpKeyword(this,GlobalHashTable.GetString(this._ScreenTitle));
						   // This is the last resolution in the method; className is not read
						   // after this slot.
						   className = Constants.resolve(x[i]);
					   if (className[0] != "" && className[0] != null && className[0] !=string.Empty && className[1] != "" && className[1] != null && className[1] !=string.Empty)
					   {
						  if(_IsWizardChild)
						  {
                              string tt = className[0] + "_Setup";
						      t5 =(BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(tt,className[1]) ;
						      udGroupBox0_wca_DevMassUnit.AppClassName = tt;
						      udGroupBox0_wca_DevMassUnit.AppFieldName = className[1];
						      if(t5!=null)
						      {
						         t5.RegisterCallBacks(udGroupBox0_wca_DevMassUnit);
						      }
						  }
						  else
						  {
						      t5 =(BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(className[0],className[1]) ;
						      udGroupBox0_wca_DevMassUnit.AppClassName = className[0];
						      udGroupBox0_wca_DevMassUnit.AppFieldName = className[1];
						      if(t5!=null)
						      {
						         t5.RegisterCallBacks(udGroupBox0_wca_DevMassUnit);
						      }
						  }
					   }
					   else if(o[i] != "" && o[i]!=string.Empty && o[i]!= null)
					   {
						 // o[5] is empty, so an unresolved path leaves DevMassUnit as it was.
						 udGroupBox0_wca_DevMassUnit.SetControlValue(null,o[i]);  
					   }
				   }
				   // DevMassUnit's tooltips come only from t5.
				   if(t5!=null)
				   {
					 udGroupBox0_wca_DevMassUnit.SetLongToolTipText(t5.LongTip);
					 udGroupBox0_wca_DevMassUnit.SetShortTipText(t5.ShortTip);
				   }
				   // Leaves i at 6, and nothing after this reads it. A seventh slot would need a
				   // seventh entry in both x and o.
				   i=i+1;
			}
			// This runs outside the parent check, after all bindings, captions and tooltips for
			// this call have been applied.
			UpdateForUserLevel();
        }
    }
}
