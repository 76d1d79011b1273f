/*
 * Binds six value controls on this panel to configuration fields and refreshes their label texts.
 * Two parallel six-entry tables drive it: one holds a group path, the other a property keyword. An
 * entry with an empty keyword resolves its own path into a class name and field name, stores them
 * on the control and registers the control for change callbacks. A "Min" or "Max" entry instead
 * reuses the pair resolved by the most recent earlier entry and registers its control for that
 * field's minimum or maximum, which is also where its tooltips come from. The "from" and "to"
 * controls therefore depend on the table order: each must come after the entry that resolves its
 * field.
 */
using System;
using System.Data;
using System.Windows.Forms;

using com.obdavio.dtmgen.csguilib;
using com.obdavio.dtmgen.DTMOm;

namespace SELTEVAN
{    
	public partial class ctrl_Full_Empty_Area : UdBase
	{
		/// <summary>
		/// Rebuilds every binding from scratch on each call. It first drops earlier registrations,
		/// then walks the six controls in table order. Each control's block is a copy of the first
		/// one; only the control it touches differs. Finally it calls UpdateForUserLevel. Adding a
		/// control means adding a block and one entry in each table at the same position, so that
		/// iTemp keeps pointing at matching entries.
		/// </summary>
		public override void UpdateDisplayText()
		{
			// With no parent window there is nothing to look fields up in, so all label, help and
			// binding work is skipped. UpdateForUserLevel at the end still runs in that case.
			if  (getWindowParent() != null )
			{
				 // This runs before any RegisterCallBacks call below, so whatever it removes is
				 // gone before this pass adds its own registrations.
				 UnRegisterCallBacks();				

	 // One path per control, in the order FullArea, FullArea_from, FullArea_to, EmptyArea,
	 // EmptyArea_from, EmptyArea_to. Only the entries at index 0 and 3 are ever passed to resolve.
	 // The "::" entries sit at Min/Max positions, whose branches reuse sMyArray and never read
	 // their own path. The trailing comma is legal and does not add a seventh element.
	 string[] oDTMGroupPath = 	{	"ConfigData::FullArea",
"::",
"::",
"ConfigData::SP_EmptyArea",
"::",
"::",
}; 				//This stores the path 

	 // Parallel to oDTMGroupPath, indexed by the same iTemp. An empty string sends the entry to
	 // the branch that resolves its own path. "Min" and "Max" attach the control to the minimum or
	 // maximum of the field resolved earlier. So the table reads "", Min, Max for the full-area
	 // group and the same again for the empty-area group.
	 string[] oDTMGroupProperty = 	{	"",
"Min",
"Max",
"",
"Min",
"Max",
};
					// Shared between entries. It holds the class and field pair last produced by
					// resolve, and the Min/Max branches of later entries read it instead of
					// resolving their own path.
					string[] sMyArray ;
					string sPropertyName;
					// Index into both tables. It goes 0 through 5 as each control block finishes
					// and ends at 6.
					int iTemp=0;
					
						// Set only by the DefaultValue, Range, Min and Max branches. When it is
						// non-null after a branch, its LongTip and ShortTip are copied onto that
						// control. The resolve branch uses a separate variable and leaves this
						// null.
						com.obdavio.dtmgen.DTMOm.BaseConfigParam oAppObject;
						 	
						// Starting with sMyArray null means a Min, Max, Range or DefaultValue
						// keyword at index 0 would register nothing. Such an entry has no earlier
						// resolved field to use.
						sMyArray=null;
						oAppObject = null;
						// The label gets the string looked up by its own StringId. For this label
						// and the EmptyArea label, the text is replaced again at the end of the
						// method.
						udGroupBox0_st_wca_FullArea.Text =GlobalHashTable.GetString((udGroupBox0_st_wca_FullArea.StringId ));
						 						// Cleared before each control so a tooltip object
						 						// found for a previous control is never applied to
						 						// this one.
						 						oAppObject = null;
						// At index 0 the keyword is "", so none of the keyword branches match and
						// control reaches the final else, which resolves "ConfigData::FullArea".
						if(oDTMGroupProperty[iTemp] == "DefaultValue")
						{
							// call for getField
							if(sMyArray!=null )
							{ 								
								// Inside a wizard, every field lookup goes to a class whose name
								// is the resolved class name plus "_Setup". Outside a wizard, the
								// resolved name is used as is. The same split repeats in every
								// branch below.
								if(_IsWizardChild)
								{
									string sClassNameWizard;
									// For example, a resolved class part "Foo" becomes "Foo_Setup"
									// for the lookup.
									sClassNameWizard = sMyArray[0] +"_Setup";
									// A null result passes the cast and is then skipped by the
									// null check. Only a non-null object of another type would
									// make the cast throw.
									oAppObject = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(sClassNameWizard,sMyArray[1]);
									if(oAppObject != null)
										oAppObject.RegisterCallBacksForDefault((ListenerInterface) udGroupBox0_wca_FullArea);
								}
								else
								{
									// Same lookup as the wizard case, but using the resolved class
									// name unchanged.
									oAppObject = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(sMyArray[0], sMyArray[1] );
									if(oAppObject != null)
										oAppObject.RegisterCallBacksForDefault((ListenerInterface) udGroupBox0_wca_FullArea);
								}
							}
						}
						else if(oDTMGroupProperty[iTemp] == "Range")
						{
							// call for getField
							if(sMyArray!=null )
							{ 								
								// The Range branch mirrors DefaultValue; it differs only in the
								// registration call.
								if(_IsWizardChild)
								{
									string sClassNameWizard;
									sClassNameWizard = sMyArray[0] +"_Setup";
									// Same "_Setup" lookup as above. A found object is registered
									// for range callbacks and later provides this control's
									// tooltips.
									oAppObject = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(sClassNameWizard,sMyArray[1]);
									if(oAppObject != null)
										oAppObject.RegisterCallBacksForRange((ListenerInterface) udGroupBox0_wca_FullArea);
								}
								else
								{
									oAppObject = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(sMyArray[0], sMyArray[1] );
									if(oAppObject != null)
										oAppObject.RegisterCallBacksForRange((ListenerInterface)udGroupBox0_wca_FullArea);
								}	
							}
						}
						else if(oDTMGroupProperty[iTemp] == "Min")
						{
							// A Min keyword relies on sMyArray from an earlier entry. With a null
							// sMyArray the control gets no binding and no tooltip.
							if(sMyArray!=null )
							{
								if(_IsWizardChild)
								{
									string sClassNameWizard;
									sClassNameWizard = sMyArray[0] +"_Setup";
									// The field looked up is the one resolved earlier, not
									// anything from this entry's own path.
									oAppObject = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(sClassNameWizard,sMyArray[1]);
									if(oAppObject != null)
										oAppObject.RegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_FullArea);
								}
								else
								{
									oAppObject = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(sMyArray[0], sMyArray[1] );
									if(oAppObject != null)
										oAppObject.RegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_FullArea);
								}
								
							}
						}
						else if(oDTMGroupProperty[iTemp] == "Max")
						{
							// The Max branch follows the same pattern as Min, registering for the
							// maximum instead.
							if(sMyArray!=null )
							{								
								if(_IsWizardChild)
								{
									string sClassNameWizard;
									sClassNameWizard = sMyArray[0] +"_Setup";
									oAppObject = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(sClassNameWizard,sMyArray[1]);
									if(oAppObject != null)
										oAppObject.RegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_FullArea);
								}
								else
								{
									oAppObject = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(sMyArray[0], sMyArray[1] );	
									if(oAppObject != null)
										oAppObject.RegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_FullArea);
								}								
							}
						}
						else
						{//To Show Help Keyword when the cursor is on Sle,Combo or Combo with a unit.
							// Help is only set when this control is one of the listed
							// single-line-edit or combo kinds. For other control kinds, binding
							// below still happens.
							if (this.udGroupBox0_wca_FullArea.thisType == "DTMTallSle" ||
							this.udGroupBox0_wca_FullArea.thisType == "DTMSle_LongUnit" ||
							this.udGroupBox0_wca_FullArea.thisType == "DTMCombo" ||
							this.udGroupBox0_wca_FullArea.thisType == "DTMComboLong" ||
							this.udGroupBox0_wca_FullArea.thisType == "DTMSle" ||
							this.udGroupBox0_wca_FullArea.thisType == "DTMComboWithUnit" ||
							this.udGroupBox0_wca_FullArea.thisType == "DTMSle_Density" ||
							this.udGroupBox0_wca_FullArea.thisType == "DTMSle_LongUnit" ||
							this.udGroupBox0_wca_FullArea.thisType == "DTMSleApplicationMode" ||
							this.udGroupBox0_wca_FullArea.thisType == "DTMTallCombo"||
							this.udGroupBox0_wca_FullArea.thisType == "DTMTallSle_LongUnit")
							{						
							// Sets the help keyword on the whole panel, not on the child control,
							// using the localized screen title.
							getWindowParent().SetHelpKeyword(this,GlobalHashTable.GetString(_ScreenTitle));
							}		
							
							// The only place a path is turned into a class and field pair. The
							// result replaces sMyArray, so the following Min and Max entries bind
							// to this field.
							sMyArray = com.obdavio.dtmgen.csguilib.Constants.resolve(oDTMGroupPath[iTemp]);
							// Binding happens only when both the class part and the field part are
							// non-empty. Otherwise the control is left without AppClassName,
							// AppFieldName or callbacks from this pass.
							if ((sMyArray[0]!="") && (sMyArray[0]!=null) && (sMyArray[0]!=System.String.Empty)
								&& (sMyArray[1]!="") && (sMyArray[1]!=null) && (sMyArray[1]!=System.String.Empty))
							{					
									// Kept apart from oAppObject, so the tooltip step after this
									// branch does not run for the resolving entry.
									BaseConfigParam oBase;
								if (_IsWizardChild)
								{
							string sClassNameWizard;
							sClassNameWizard = sMyArray[0] +"_Setup";
									oBase = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(sClassNameWizard, sMyArray[1] );
									// The names are stored on the control even when the lookup
									// returns null; only the callback registration depends on the
									// object being found.
									udGroupBox0_wca_FullArea.AppClassName = sClassNameWizard; 
								udGroupBox0_wca_FullArea.AppFieldName = sMyArray[1]; 
									if(oBase != null)
										oBase.RegisterCallBacks((ListenerInterface) udGroupBox0_wca_FullArea);	
								}
								else
								{
									// Non-wizard case: the control records the resolved class name
									// exactly as resolve returned it.
									oBase = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(sMyArray[0], sMyArray[1] );
									udGroupBox0_wca_FullArea.AppClassName = sMyArray[0]; 
								udGroupBox0_wca_FullArea.AppFieldName = sMyArray[1]; 
									if(oBase != null)
										oBase.RegisterCallBacks((ListenerInterface) udGroupBox0_wca_FullArea);	
								}
							}
							else if ((oDTMGroupProperty[iTemp] != "")  && (oDTMGroupProperty[iTemp] != System.String.Empty) && (oDTMGroupProperty[iTemp] != null))
								udGroupBox0_wca_FullArea.SetControlValue(null, oDTMGroupProperty[iTemp]);
						}	
						// For index 0 this is skipped, because the resolve branch leaves
						// oAppObject null.
						if(oAppObject!=null)
						{
						udGroupBox0_wca_FullArea.SetLongToolTipText(oAppObject.LongTip);	
						udGroupBox0_wca_FullArea.SetShortTipText(oAppObject.ShortTip);	
						}
						// Moves to index 1, the "Min" entry for the "from" control.
						iTemp++;
						
						 // Label of the "from" field, taken from the string table by its own
						 // StringId.
						 udGroupBox0_st_wca_FullArea_from.Text =GlobalHashTable.GetString((udGroupBox0_st_wca_FullArea_from.StringId ));
						 						// Cleared so the "from" control cannot pick up a
						 						// tooltip object from the FullArea step.
						 						oAppObject = null;
						// Index 1 holds "Min", so the DefaultValue and Range tests fail and the
						// Min branch below is taken.
						if(oDTMGroupProperty[iTemp] == "DefaultValue")
						{
							// call for getField
							if(sMyArray!=null )
							{ 								
								if(_IsWizardChild)
								{
									string sClassNameWizard;
									sClassNameWizard = sMyArray[0] +"_Setup";
									oAppObject = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(sClassNameWizard,sMyArray[1]);
									if(oAppObject != null)
										oAppObject.RegisterCallBacksForDefault((ListenerInterface) udGroupBox0_wca_FullArea_from);
								}
								else
								{
									oAppObject = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(sMyArray[0], sMyArray[1] );
									if(oAppObject != null)
										oAppObject.RegisterCallBacksForDefault((ListenerInterface) udGroupBox0_wca_FullArea_from);
								}
							}
						}
						else if(oDTMGroupProperty[iTemp] == "Range")
						{
							// call for getField
							if(sMyArray!=null )
							{ 								
								if(_IsWizardChild)
								{
									string sClassNameWizard;
									sClassNameWizard = sMyArray[0] +"_Setup";
									oAppObject = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(sClassNameWizard,sMyArray[1]);
									if(oAppObject != null)
										oAppObject.RegisterCallBacksForRange((ListenerInterface) udGroupBox0_wca_FullArea_from);
								}
								else
								{
									oAppObject = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(sMyArray[0], sMyArray[1] );
									if(oAppObject != null)
										oAppObject.RegisterCallBacksForRange((ListenerInterface)udGroupBox0_wca_FullArea_from);
								}	
							}
						}
						else if(oDTMGroupProperty[iTemp] == "Min")
						{
							// Trace for the current tables: sMyArray still holds the pair resolved
							// from "ConfigData::FullArea" at index 0, so this check passes.
							if(sMyArray!=null )
							{
								// The wizard or plain lookup targets the same FullArea field as
								// the FullArea control above.
								if(_IsWizardChild)
								{
									string sClassNameWizard;
									sClassNameWizard = sMyArray[0] +"_Setup";
									// The field object is stored in oAppObject, so after
									// registration its tooltips are applied to the "from" control.
									oAppObject = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(sClassNameWizard,sMyArray[1]);
									if(oAppObject != null)
										oAppObject.RegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_FullArea_from);
								}
								else
								{
									// Non-wizard lookup of the FullArea field; this control is
									// registered for its minimum.
									oAppObject = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(sMyArray[0], sMyArray[1] );
									if(oAppObject != null)
										oAppObject.RegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_FullArea_from);
								}
								
							}
						}
						else if(oDTMGroupProperty[iTemp] == "Max")
						{
							if(sMyArray!=null )
							{								
								if(_IsWizardChild)
								{
									string sClassNameWizard;
									sClassNameWizard = sMyArray[0] +"_Setup";
									oAppObject = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(sClassNameWizard,sMyArray[1]);
									if(oAppObject != null)
										oAppObject.RegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_FullArea_from);
								}
								else
								{
									oAppObject = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(sMyArray[0], sMyArray[1] );	
									if(oAppObject != null)
										oAppObject.RegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_FullArea_from);
								}								
							}
						}
						else
						{//To Show Help Keyword when the cursor is on Sle,Combo or Combo with a unit.
							// Not reached with the current tables, since index 1 is "Min". It
							// would only run if the keyword at this position were changed to
							// something other than the four known words.
							if (this.udGroupBox0_wca_FullArea_from.thisType == "DTMTallSle" ||
							this.udGroupBox0_wca_FullArea_from.thisType == "DTMSle_LongUnit" ||
							this.udGroupBox0_wca_FullArea_from.thisType == "DTMCombo" ||
							this.udGroupBox0_wca_FullArea_from.thisType == "DTMComboLong" ||
							this.udGroupBox0_wca_FullArea_from.thisType == "DTMSle" ||
							this.udGroupBox0_wca_FullArea_from.thisType == "DTMComboWithUnit" ||
							this.udGroupBox0_wca_FullArea_from.thisType == "DTMSle_Density" ||
							this.udGroupBox0_wca_FullArea_from.thisType == "DTMSle_LongUnit" ||
							this.udGroupBox0_wca_FullArea_from.thisType == "DTMSleApplicationMode" ||
							this.udGroupBox0_wca_FullArea_from.thisType == "DTMTallCombo"||
							this.udGroupBox0_wca_FullArea_from.thisType == "DTMTallSle_LongUnit")
							{						
							getWindowParent().SetHelpKeyword(this,GlobalHashTable.GetString(_ScreenTitle));
							}		
							
							// Reached only through the else branch. Running it here would replace
							// sMyArray before the "to" entry reads it.
							sMyArray = com.obdavio.dtmgen.csguilib.Constants.resolve(oDTMGroupPath[iTemp]);
							if ((sMyArray[0]!="") && (sMyArray[0]!=null) && (sMyArray[0]!=System.String.Empty)
								&& (sMyArray[1]!="") && (sMyArray[1]!=null) && (sMyArray[1]!=System.String.Empty))
							{					
									BaseConfigParam oBase;
								if (_IsWizardChild)
								{
							string sClassNameWizard;
							sClassNameWizard = sMyArray[0] +"_Setup";
									oBase = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(sClassNameWizard, sMyArray[1] );
									udGroupBox0_wca_FullArea_from.AppClassName = sClassNameWizard; 
								udGroupBox0_wca_FullArea_from.AppFieldName = sMyArray[1]; 
									if(oBase != null)
										oBase.RegisterCallBacks((ListenerInterface) udGroupBox0_wca_FullArea_from);	
								}
								else
								{
									oBase = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(sMyArray[0], sMyArray[1] );
									udGroupBox0_wca_FullArea_from.AppClassName = sMyArray[0]; 
								udGroupBox0_wca_FullArea_from.AppFieldName = sMyArray[1]; 
									if(oBase != null)
										oBase.RegisterCallBacks((ListenerInterface) udGroupBox0_wca_FullArea_from);	
								}
							}
							else if ((oDTMGroupProperty[iTemp] != "")  && (oDTMGroupProperty[iTemp] != System.String.Empty) && (oDTMGroupProperty[iTemp] != null))
								udGroupBox0_wca_FullArea_from.SetControlValue(null, oDTMGroupProperty[iTemp]);
						}						
						// Runs for the "from" control whenever the FullArea field was found in the
						// Min branch.
						if(oAppObject!=null)
						{
						udGroupBox0_wca_FullArea_from.SetLongToolTipText(oAppObject.LongTip);	
						udGroupBox0_wca_FullArea_from.SetShortTipText(oAppObject.ShortTip);	
						}
						// Moves to index 2, the "Max" entry for the "to" control.
						iTemp++;
						
						 // Label of the "to" field, taken from the string table by its own
						 // StringId.
						 udGroupBox0_st_wca_FullArea_to.Text =GlobalHashTable.GetString((udGroupBox0_st_wca_FullArea_to.StringId ));
						 						// Reset before the "to" control so the "from"
						 						// tooltip object is not reused.
						 						oAppObject = null;
						// Index 2 holds "Max". The Max branch is taken, still reading the FullArea
						// pair in sMyArray.
						if(oDTMGroupProperty[iTemp] == "DefaultValue")
						{
							// call for getField
							if(sMyArray!=null )
							{ 								
								if(_IsWizardChild)
								{
									string sClassNameWizard;
									sClassNameWizard = sMyArray[0] +"_Setup";
									oAppObject = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(sClassNameWizard,sMyArray[1]);
									if(oAppObject != null)
										oAppObject.RegisterCallBacksForDefault((ListenerInterface) udGroupBox0_wca_FullArea_to);
								}
								else
								{
									oAppObject = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(sMyArray[0], sMyArray[1] );
									if(oAppObject != null)
										oAppObject.RegisterCallBacksForDefault((ListenerInterface) udGroupBox0_wca_FullArea_to);
								}
							}
						}
						else if(oDTMGroupProperty[iTemp] == "Range")
						{
							// call for getField
							if(sMyArray!=null )
							{ 								
								if(_IsWizardChild)
								{
									string sClassNameWizard;
									sClassNameWizard = sMyArray[0] +"_Setup";
									oAppObject = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(sClassNameWizard,sMyArray[1]);
									if(oAppObject != null)
										oAppObject.RegisterCallBacksForRange((ListenerInterface) udGroupBox0_wca_FullArea_to);
								}
								else
								{
									oAppObject = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(sMyArray[0], sMyArray[1] );
									if(oAppObject != null)
										oAppObject.RegisterCallBacksForRange((ListenerInterface)udGroupBox0_wca_FullArea_to);
								}	
							}
						}
						else if(oDTMGroupProperty[iTemp] == "Min")
						{
							if(sMyArray!=null )
							{
								if(_IsWizardChild)
								{
									string sClassNameWizard;
									sClassNameWizard = sMyArray[0] +"_Setup";
									oAppObject = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(sClassNameWizard,sMyArray[1]);
									if(oAppObject != null)
										oAppObject.RegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_FullArea_to);
								}
								else
								{
									oAppObject = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(sMyArray[0], sMyArray[1] );
									if(oAppObject != null)
										oAppObject.RegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_FullArea_to);
								}
								
							}
						}
						else if(oDTMGroupProperty[iTemp] == "Max")
						{
							// Passes for the same reason as the Min case. No resolve has run since
							// index 0, so sMyArray is unchanged.
							if(sMyArray!=null )
							{								
								if(_IsWizardChild)
								{
									string sClassNameWizard;
									sClassNameWizard = sMyArray[0] +"_Setup";
									// Looks up the FullArea field again and registers the "to"
									// control for its maximum.
									oAppObject = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(sClassNameWizard,sMyArray[1]);
									if(oAppObject != null)
										oAppObject.RegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_FullArea_to);
								}
								else
								{
									// Non-wizard lookup of the FullArea field for the maximum
									// registration.
									oAppObject = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(sMyArray[0], sMyArray[1] );	
									if(oAppObject != null)
										oAppObject.RegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_FullArea_to);
								}								
							}
						}
						else
						{//To Show Help Keyword when the cursor is on Sle,Combo or Combo with a unit.
							if (this.udGroupBox0_wca_FullArea_to.thisType == "DTMTallSle" ||
							this.udGroupBox0_wca_FullArea_to.thisType == "DTMSle_LongUnit" ||
							this.udGroupBox0_wca_FullArea_to.thisType == "DTMCombo" ||
							this.udGroupBox0_wca_FullArea_to.thisType == "DTMComboLong" ||
							this.udGroupBox0_wca_FullArea_to.thisType == "DTMSle" ||
							this.udGroupBox0_wca_FullArea_to.thisType == "DTMComboWithUnit" ||
							this.udGroupBox0_wca_FullArea_to.thisType == "DTMSle_Density" ||
							this.udGroupBox0_wca_FullArea_to.thisType == "DTMSle_LongUnit" ||
							this.udGroupBox0_wca_FullArea_to.thisType == "DTMSleApplicationMode" ||
							this.udGroupBox0_wca_FullArea_to.thisType == "DTMTallCombo"||
							this.udGroupBox0_wca_FullArea_to.thisType == "DTMTallSle_LongUnit")
							{						
							getWindowParent().SetHelpKeyword(this,GlobalHashTable.GetString(_ScreenTitle));
							}		
							
							sMyArray = com.obdavio.dtmgen.csguilib.Constants.resolve(oDTMGroupPath[iTemp]);
							if ((sMyArray[0]!="") && (sMyArray[0]!=null) && (sMyArray[0]!=System.String.Empty)
								&& (sMyArray[1]!="") && (sMyArray[1]!=null) && (sMyArray[1]!=System.String.Empty))
							{					
									BaseConfigParam oBase;
								if (_IsWizardChild)
								{
							string sClassNameWizard;
							sClassNameWizard = sMyArray[0] +"_Setup";
									oBase = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(sClassNameWizard, sMyArray[1] );
									udGroupBox0_wca_FullArea_to.AppClassName = sClassNameWizard; 
								udGroupBox0_wca_FullArea_to.AppFieldName = sMyArray[1]; 
									if(oBase != null)
										oBase.RegisterCallBacks((ListenerInterface) udGroupBox0_wca_FullArea_to);	
								}
								else
								{
									oBase = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(sMyArray[0], sMyArray[1] );
									udGroupBox0_wca_FullArea_to.AppClassName = sMyArray[0]; 
								udGroupBox0_wca_FullArea_to.AppFieldName = sMyArray[1]; 
									if(oBase != null)
										oBase.RegisterCallBacks((ListenerInterface) udGroupBox0_wca_FullArea_to);	
								}
							}
							else if ((oDTMGroupProperty[iTemp] != "")  && (oDTMGroupProperty[iTemp] != System.String.Empty) && (oDTMGroupProperty[iTemp] != null))
								udGroupBox0_wca_FullArea_to.SetControlValue(null, oDTMGroupProperty[iTemp]);
						}	
						// Applies the FullArea field's tooltips to the "to" control when the
						// lookup succeeded.
						if(oAppObject!=null)
						{
						udGroupBox0_wca_FullArea_to.SetLongToolTipText(oAppObject.LongTip);	
						udGroupBox0_wca_FullArea_to.SetShortTipText(oAppObject.ShortTip);	
						}
						// Moves to index 3, which starts the empty-area group.
						iTemp++;
						
						 // EmptyArea label from its StringId; replaced again with a fixed key near
						 // the end.
						 udGroupBox0_st_wca_EmptyArea.Text =GlobalHashTable.GetString((udGroupBox0_st_wca_EmptyArea.StringId ));
						 						// Reset so the FullArea field object is not used for
						 						// the EmptyArea tooltips.
						 						oAppObject = null;
						// Index 3 is "" again, so control falls through to the resolve branch.
						if(oDTMGroupProperty[iTemp] == "DefaultValue")
						{
							// call for getField
							if(sMyArray!=null )
							{ 								
								if(_IsWizardChild)
								{
									string sClassNameWizard;
									sClassNameWizard = sMyArray[0] +"_Setup";
									oAppObject = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(sClassNameWizard,sMyArray[1]);
									if(oAppObject != null)
										oAppObject.RegisterCallBacksForDefault((ListenerInterface) udGroupBox0_wca_EmptyArea);
								}
								else
								{
									oAppObject = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(sMyArray[0], sMyArray[1] );
									if(oAppObject != null)
										oAppObject.RegisterCallBacksForDefault((ListenerInterface) udGroupBox0_wca_EmptyArea);
								}
							}
						}
						else if(oDTMGroupProperty[iTemp] == "Range")
						{
							// call for getField
							if(sMyArray!=null )
							{ 								
								if(_IsWizardChild)
								{
									string sClassNameWizard;
									sClassNameWizard = sMyArray[0] +"_Setup";
									oAppObject = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(sClassNameWizard,sMyArray[1]);
									if(oAppObject != null)
										oAppObject.RegisterCallBacksForRange((ListenerInterface) udGroupBox0_wca_EmptyArea);
								}
								else
								{
									oAppObject = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(sMyArray[0], sMyArray[1] );
									if(oAppObject != null)
										oAppObject.RegisterCallBacksForRange((ListenerInterface)udGroupBox0_wca_EmptyArea);
								}	
							}
						}
						else if(oDTMGroupProperty[iTemp] == "Min")
						{
							if(sMyArray!=null )
							{
								if(_IsWizardChild)
								{
									string sClassNameWizard;
									sClassNameWizard = sMyArray[0] +"_Setup";
									oAppObject = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(sClassNameWizard,sMyArray[1]);
									if(oAppObject != null)
										oAppObject.RegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_EmptyArea);
								}
								else
								{
									oAppObject = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(sMyArray[0], sMyArray[1] );
									if(oAppObject != null)
										oAppObject.RegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_EmptyArea);
								}
								
							}
						}
						else if(oDTMGroupProperty[iTemp] == "Max")
						{
							if(sMyArray!=null )
							{								
								if(_IsWizardChild)
								{
									string sClassNameWizard;
									sClassNameWizard = sMyArray[0] +"_Setup";
									oAppObject = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(sClassNameWizard,sMyArray[1]);
									if(oAppObject != null)
										oAppObject.RegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_EmptyArea);
								}
								else
								{
									oAppObject = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(sMyArray[0], sMyArray[1] );	
									if(oAppObject != null)
										oAppObject.RegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_EmptyArea);
								}								
							}
						}
						else
						{//To Show Help Keyword when the cursor is on Sle,Combo or Combo with a unit.
							// Same help-keyword rule as for the FullArea control, checked against
							// this control's kind.
							if (this.udGroupBox0_wca_EmptyArea.thisType == "DTMTallSle" ||
							this.udGroupBox0_wca_EmptyArea.thisType == "DTMSle_LongUnit" ||
							this.udGroupBox0_wca_EmptyArea.thisType == "DTMCombo" ||
							this.udGroupBox0_wca_EmptyArea.thisType == "DTMComboLong" ||
							this.udGroupBox0_wca_EmptyArea.thisType == "DTMSle" ||
							this.udGroupBox0_wca_EmptyArea.thisType == "DTMComboWithUnit" ||
							this.udGroupBox0_wca_EmptyArea.thisType == "DTMSle_Density" ||
							this.udGroupBox0_wca_EmptyArea.thisType == "DTMSle_LongUnit" ||
							this.udGroupBox0_wca_EmptyArea.thisType == "DTMSleApplicationMode" ||
							this.udGroupBox0_wca_EmptyArea.thisType == "DTMTallCombo"||
							this.udGroupBox0_wca_EmptyArea.thisType == "DTMTallSle_LongUnit")
							{						
							getWindowParent().SetHelpKeyword(this,GlobalHashTable.GetString(_ScreenTitle));
							}		
							
							// Resolves "ConfigData::SP_EmptyArea" and replaces the FullArea pair
							// in sMyArray. From here on, Min and Max entries bind to the
							// empty-area field.
							sMyArray = com.obdavio.dtmgen.csguilib.Constants.resolve(oDTMGroupPath[iTemp]);
							// If either part comes back empty, the EmptyArea control gets no
							// binding. The following entries would then register against those
							// parts anyway, as long as sMyArray is non-null.
							if ((sMyArray[0]!="") && (sMyArray[0]!=null) && (sMyArray[0]!=System.String.Empty)
								&& (sMyArray[1]!="") && (sMyArray[1]!=null) && (sMyArray[1]!=System.String.Empty))
							{					
									// As at index 0, the resolving entry keeps its object in
									// oBase, so no tooltips are set for the EmptyArea control.
									BaseConfigParam oBase;
								if (_IsWizardChild)
								{
							string sClassNameWizard;
							sClassNameWizard = sMyArray[0] +"_Setup";
									oBase = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(sClassNameWizard, sMyArray[1] );
									// Wizard case: the control remembers the "_Setup" class name,
									// matching the class used for the lookup.
									udGroupBox0_wca_EmptyArea.AppClassName = sClassNameWizard; 
								udGroupBox0_wca_EmptyArea.AppFieldName = sMyArray[1]; 
									if(oBase != null)
										oBase.RegisterCallBacks((ListenerInterface) udGroupBox0_wca_EmptyArea);	
								}
								else
								{
									oBase = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(sMyArray[0], sMyArray[1] );
									// Non-wizard case: the resolved class and field names are
									// stored as given.
									udGroupBox0_wca_EmptyArea.AppClassName = sMyArray[0]; 
								udGroupBox0_wca_EmptyArea.AppFieldName = sMyArray[1]; 
									if(oBase != null)
										oBase.RegisterCallBacks((ListenerInterface) udGroupBox0_wca_EmptyArea);	
								}
							}
							else if ((oDTMGroupProperty[iTemp] != "")  && (oDTMGroupProperty[iTemp] != System.String.Empty) && (oDTMGroupProperty[iTemp] != null))
								udGroupBox0_wca_EmptyArea.SetControlValue(null, oDTMGroupProperty[iTemp]);
						}	
						if(oAppObject!=null)
						{
						udGroupBox0_wca_EmptyArea.SetLongToolTipText(oAppObject.LongTip);	
						udGroupBox0_wca_EmptyArea.SetShortTipText(oAppObject.ShortTip);	
						}
						// Moves to index 4, the "Min" entry for the empty-area "from" control.
						iTemp++;
						
						 // Label of the empty-area "from" field, taken from the string table by
						 // its own StringId.
						 udGroupBox0_st_wca_EmptyArea_from.Text =GlobalHashTable.GetString((udGroupBox0_st_wca_EmptyArea_from.StringId ));
						 						// Cleared so the empty-area "from" control cannot
						 						// reuse an earlier tooltip object.
						 						oAppObject = null;
						// Index 4 holds "Min" and takes the Min branch. It now reads the
						// empty-area pair resolved at index 3.
						if(oDTMGroupProperty[iTemp] == "DefaultValue")
						{
							// call for getField
							if(sMyArray!=null )
							{ 								
								if(_IsWizardChild)
								{
									string sClassNameWizard;
									sClassNameWizard = sMyArray[0] +"_Setup";
									oAppObject = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(sClassNameWizard,sMyArray[1]);
									if(oAppObject != null)
										oAppObject.RegisterCallBacksForDefault((ListenerInterface) udGroupBox0_wca_EmptyArea_from);
								}
								else
								{
									oAppObject = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(sMyArray[0], sMyArray[1] );
									if(oAppObject != null)
										oAppObject.RegisterCallBacksForDefault((ListenerInterface) udGroupBox0_wca_EmptyArea_from);
								}
							}
						}
						else if(oDTMGroupProperty[iTemp] == "Range")
						{
							// call for getField
							if(sMyArray!=null )
							{ 								
								if(_IsWizardChild)
								{
									string sClassNameWizard;
									sClassNameWizard = sMyArray[0] +"_Setup";
									oAppObject = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(sClassNameWizard,sMyArray[1]);
									if(oAppObject != null)
										oAppObject.RegisterCallBacksForRange((ListenerInterface) udGroupBox0_wca_EmptyArea_from);
								}
								else
								{
									oAppObject = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(sMyArray[0], sMyArray[1] );
									if(oAppObject != null)
										oAppObject.RegisterCallBacksForRange((ListenerInterface)udGroupBox0_wca_EmptyArea_from);
								}	
							}
						}
						else if(oDTMGroupProperty[iTemp] == "Min")
						{
							// Passes because index 3 set sMyArray from the SP_EmptyArea path.
							if(sMyArray!=null )
							{
								if(_IsWizardChild)
								{
									string sClassNameWizard;
									sClassNameWizard = sMyArray[0] +"_Setup";
									// Registers the empty-area "from" control for the minimum of
									// the field resolved at index 3.
									oAppObject = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(sClassNameWizard,sMyArray[1]);
									if(oAppObject != null)
										oAppObject.RegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_EmptyArea_from);
								}
								else
								{
									oAppObject = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(sMyArray[0], sMyArray[1] );
									if(oAppObject != null)
										oAppObject.RegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_EmptyArea_from);
								}
								
							}
						}
						else if(oDTMGroupProperty[iTemp] == "Max")
						{
							if(sMyArray!=null )
							{								
								if(_IsWizardChild)
								{
									string sClassNameWizard;
									sClassNameWizard = sMyArray[0] +"_Setup";
									oAppObject = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(sClassNameWizard,sMyArray[1]);
									if(oAppObject != null)
										oAppObject.RegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_EmptyArea_from);
								}
								else
								{
									oAppObject = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(sMyArray[0], sMyArray[1] );	
									if(oAppObject != null)
										oAppObject.RegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_EmptyArea_from);
								}								
							}
						}
						else
						{//To Show Help Keyword when the cursor is on Sle,Combo or Combo with a unit.
							if (this.udGroupBox0_wca_EmptyArea_from.thisType == "DTMTallSle" ||
							this.udGroupBox0_wca_EmptyArea_from.thisType == "DTMSle_LongUnit" ||
							this.udGroupBox0_wca_EmptyArea_from.thisType == "DTMCombo" ||
							this.udGroupBox0_wca_EmptyArea_from.thisType == "DTMComboLong" ||
							this.udGroupBox0_wca_EmptyArea_from.thisType == "DTMSle" ||
							this.udGroupBox0_wca_EmptyArea_from.thisType == "DTMComboWithUnit" ||
							this.udGroupBox0_wca_EmptyArea_from.thisType == "DTMSle_Density" ||
							this.udGroupBox0_wca_EmptyArea_from.thisType == "DTMSle_LongUnit" ||
							this.udGroupBox0_wca_EmptyArea_from.thisType == "DTMSleApplicationMode" ||
							this.udGroupBox0_wca_EmptyArea_from.thisType == "DTMTallCombo"||
							this.udGroupBox0_wca_EmptyArea_from.thisType == "DTMTallSle_LongUnit")
							{						
							getWindowParent().SetHelpKeyword(this,GlobalHashTable.GetString(_ScreenTitle));
							}		
							
							sMyArray = com.obdavio.dtmgen.csguilib.Constants.resolve(oDTMGroupPath[iTemp]);
							if ((sMyArray[0]!="") && (sMyArray[0]!=null) && (sMyArray[0]!=System.String.Empty)
								&& (sMyArray[1]!="") && (sMyArray[1]!=null) && (sMyArray[1]!=System.String.Empty))
							{					
									BaseConfigParam oBase;
								if (_IsWizardChild)
								{
							string sClassNameWizard;
							sClassNameWizard = sMyArray[0] +"_Setup";
									oBase = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(sClassNameWizard, sMyArray[1] );
									udGroupBox0_wca_EmptyArea_from.AppClassName = sClassNameWizard; 
								udGroupBox0_wca_EmptyArea_from.AppFieldName = sMyArray[1]; 
									if(oBase != null)
										oBase.RegisterCallBacks((ListenerInterface) udGroupBox0_wca_EmptyArea_from);	
								}
								else
								{
									oBase = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(sMyArray[0], sMyArray[1] );
									udGroupBox0_wca_EmptyArea_from.AppClassName = sMyArray[0]; 
								udGroupBox0_wca_EmptyArea_from.AppFieldName = sMyArray[1]; 
									if(oBase != null)
										oBase.RegisterCallBacks((ListenerInterface) udGroupBox0_wca_EmptyArea_from);	
								}
							}
							else if ((oDTMGroupProperty[iTemp] != "")  && (oDTMGroupProperty[iTemp] != System.String.Empty) && (oDTMGroupProperty[iTemp] != null))
								udGroupBox0_wca_EmptyArea_from.SetControlValue(null, oDTMGroupProperty[iTemp]);
						}	
						// Applies the empty-area field's tooltips to the "from" control.
						if(oAppObject!=null)
						{
						udGroupBox0_wca_EmptyArea_from.SetLongToolTipText(oAppObject.LongTip);	
						udGroupBox0_wca_EmptyArea_from.SetShortTipText(oAppObject.ShortTip);	
						}
						// Moves to index 5, the last entry.
						iTemp++;
						
						 // Label of the empty-area "to" field, taken from the string table by its
						 // own StringId.
						 udGroupBox0_st_wca_EmptyArea_to.Text =GlobalHashTable.GetString((udGroupBox0_st_wca_EmptyArea_to.StringId ));
						 						// Reset so the tooltip object from the "from"
						 						// control is not carried over.
						 						oAppObject = null;
						// Index 5 holds "Max", so the "to" control binds to the maximum of the
						// empty-area field.
						if(oDTMGroupProperty[iTemp] == "DefaultValue")
						{
							// call for getField
							if(sMyArray!=null )
							{ 								
								if(_IsWizardChild)
								{
									string sClassNameWizard;
									sClassNameWizard = sMyArray[0] +"_Setup";
									oAppObject = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(sClassNameWizard,sMyArray[1]);
									if(oAppObject != null)
										oAppObject.RegisterCallBacksForDefault((ListenerInterface) udGroupBox0_wca_EmptyArea_to);
								}
								else
								{
									oAppObject = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(sMyArray[0], sMyArray[1] );
									if(oAppObject != null)
										oAppObject.RegisterCallBacksForDefault((ListenerInterface) udGroupBox0_wca_EmptyArea_to);
								}
							}
						}
						else if(oDTMGroupProperty[iTemp] == "Range")
						{
							// call for getField
							if(sMyArray!=null )
							{ 								
								if(_IsWizardChild)
								{
									string sClassNameWizard;
									sClassNameWizard = sMyArray[0] +"_Setup";
									oAppObject = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(sClassNameWizard,sMyArray[1]);
									if(oAppObject != null)
										oAppObject.RegisterCallBacksForRange((ListenerInterface) udGroupBox0_wca_EmptyArea_to);
								}
								else
								{
									oAppObject = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(sMyArray[0], sMyArray[1] );
									if(oAppObject != null)
										oAppObject.RegisterCallBacksForRange((ListenerInterface)udGroupBox0_wca_EmptyArea_to);
								}	
							}
						}
						else if(oDTMGroupProperty[iTemp] == "Min")
						{
							if(sMyArray!=null )
							{
								if(_IsWizardChild)
								{
									string sClassNameWizard;
									sClassNameWizard = sMyArray[0] +"_Setup";
									oAppObject = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(sClassNameWizard,sMyArray[1]);
									if(oAppObject != null)
										oAppObject.RegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_EmptyArea_to);
								}
								else
								{
									oAppObject = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(sMyArray[0], sMyArray[1] );
									if(oAppObject != null)
										oAppObject.RegisterCallBacksForMin((ListenerInterface)udGroupBox0_wca_EmptyArea_to);
								}
								
							}
						}
						else if(oDTMGroupProperty[iTemp] == "Max")
						{
							// Same sMyArray as index 4, since no resolve ran in between.
							if(sMyArray!=null )
							{								
								if(_IsWizardChild)
								{
									string sClassNameWizard;
									sClassNameWizard = sMyArray[0] +"_Setup";
									// Wizard lookup of the empty-area field through its "_Setup"
									// class, registered for the maximum.
									oAppObject = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(sClassNameWizard,sMyArray[1]);
									if(oAppObject != null)
										oAppObject.RegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_EmptyArea_to);
								}
								else
								{
									oAppObject = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(sMyArray[0], sMyArray[1] );	
									if(oAppObject != null)
										oAppObject.RegisterCallBacksForMax((ListenerInterface)udGroupBox0_wca_EmptyArea_to);
								}								
							}
						}
						else
						{//To Show Help Keyword when the cursor is on Sle,Combo or Combo with a unit.
							if (this.udGroupBox0_wca_EmptyArea_to.thisType == "DTMTallSle" ||
							this.udGroupBox0_wca_EmptyArea_to.thisType == "DTMSle_LongUnit" ||
							this.udGroupBox0_wca_EmptyArea_to.thisType == "DTMCombo" ||
							this.udGroupBox0_wca_EmptyArea_to.thisType == "DTMComboLong" ||
							this.udGroupBox0_wca_EmptyArea_to.thisType == "DTMSle" ||
							this.udGroupBox0_wca_EmptyArea_to.thisType == "DTMComboWithUnit" ||
							this.udGroupBox0_wca_EmptyArea_to.thisType == "DTMSle_Density" ||
							this.udGroupBox0_wca_EmptyArea_to.thisType == "DTMSle_LongUnit" ||
							this.udGroupBox0_wca_EmptyArea_to.thisType == "DTMSleApplicationMode" ||
							this.udGroupBox0_wca_EmptyArea_to.thisType == "DTMTallCombo"||
							this.udGroupBox0_wca_EmptyArea_to.thisType == "DTMTallSle_LongUnit")
							{						
							getWindowParent().SetHelpKeyword(this,GlobalHashTable.GetString(_ScreenTitle));
							}		
							
							sMyArray = com.obdavio.dtmgen.csguilib.Constants.resolve(oDTMGroupPath[iTemp]);
							if ((sMyArray[0]!="") && (sMyArray[0]!=null) && (sMyArray[0]!=System.String.Empty)
								&& (sMyArray[1]!="") && (sMyArray[1]!=null) && (sMyArray[1]!=System.String.Empty))
							{					
									BaseConfigParam oBase;
								if (_IsWizardChild)
								{
							string sClassNameWizard;
							sClassNameWizard = sMyArray[0] +"_Setup";
									oBase = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(sClassNameWizard, sMyArray[1] );
									udGroupBox0_wca_EmptyArea_to.AppClassName = sClassNameWizard; 
								udGroupBox0_wca_EmptyArea_to.AppFieldName = sMyArray[1]; 
									if(oBase != null)
										oBase.RegisterCallBacks((ListenerInterface) udGroupBox0_wca_EmptyArea_to);	
								}
								else
								{
									oBase = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(sMyArray[0], sMyArray[1] );
									udGroupBox0_wca_EmptyArea_to.AppClassName = sMyArray[0]; 
								udGroupBox0_wca_EmptyArea_to.AppFieldName = sMyArray[1]; 
									if(oBase != null)
										oBase.RegisterCallBacks((ListenerInterface) udGroupBox0_wca_EmptyArea_to);	
								}
							}
							else if ((oDTMGroupProperty[iTemp] != "")  && (oDTMGroupProperty[iTemp] != System.String.Empty) && (oDTMGroupProperty[iTemp] != null))
								udGroupBox0_wca_EmptyArea_to.SetControlValue(null, oDTMGroupProperty[iTemp]);
						}	
							// Last tooltip step; runs when the empty-area field was found in the
							// Max branch.
							if(oAppObject!=null)
						{
						udGroupBox0_wca_EmptyArea_to.SetLongToolTipText(oAppObject.LongTip);	
						udGroupBox0_wca_EmptyArea_to.SetShortTipText(oAppObject.ShortTip);	
						}
						// iTemp is now 6, equal to the table length. Nothing below indexes the
						// tables, so no out-of-range read happens.
						iTemp++;			
						 // Overwrites the text set from StringId at the start of the FullArea
						 // block. This must stay after that assignment to take effect.
						 udGroupBox0_st_wca_FullArea.Text =GlobalHashTable.GetString("MT_Full_area" );;
						 // Likewise replaces the EmptyArea label text set earlier in the method.
						 udGroupBox0_st_wca_EmptyArea.Text =GlobalHashTable.GetString("MT_Empty_area" );;			
			}
						
			// Outside the parent check, so it runs on every call, even when no bindings were made.
			UpdateForUserLevel();
		}
	}
}
