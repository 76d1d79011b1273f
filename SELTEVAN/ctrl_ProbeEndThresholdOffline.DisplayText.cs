/*
 * Rebinds the probe-end threshold and gain controls of this panel to their configuration
 * parameters each time the display text is refreshed. The work runs only while a parent window
 * exists. It first drops earlier callback registrations, then walks seven slots in a fixed order,
 * pairing each control with one entry from each of two parallel arrays: a parameter path and an
 * observer kind. A slot whose kind is empty resolves its own path, looks the parameter up through
 * the parent window and registers its control as a full listener. A following Min or Max slot
 * reuses that last resolved path and registers its control for that bound of the same parameter.
 * Labels are reloaded from the global string table, tooltips are copied from each parameter found,
 * and the user-level update runs last.
 */
#region -- using directives --
using System;
using System.Text;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using ExternalControls;
using com.obdavio.dtmgen;
using com.obdavio.dtmgen.csguilib;
using com.obdavio.dtmgen.DTMOm;
#endregion //-- using directives --
namespace SELTEVAN
{
	public partial class ctrl_ProbeEndThresholdOffline : com.obdavio.dtmgen.csguilib.UdBase
	{
		/// <summary>
		/// Overrides the UdBase hook. Nearly every step goes through getWindowParent, so all of it
		/// except the final UpdateForUserLevel call is skipped when there is no parent window.
		/// </summary>
		public override void UpdateDisplayText()
		{
			// getWindowParent is called again at each lookup below rather than held in a local.
			// This single check covers all of those calls, and with no parent no label, listener,
			// help keyword or tooltip is touched.
			if (getWindowParent() != null)
			{
				
				// Runs before any Register call in this pass, so the registrations made below are
				// not removed by it. Keep it ahead of the slot blocks if they are reordered.
				UnRegisterCallBacks ();
				int counter = 0;
				
				// Indexed in step with whichObserver: slot 0 Threshold, 1 Threshold_from, 2
				// Threshold_to, 3 Product_Buffer, 4 Gain, 5 Gain_from, 6 Gain_to. A path is read
				// only when its slot's kind falls through to the final else branch. The "::"
				// entries at the Min and Max slots are therefore never passed to resolve, but the
				// one at slot 3 is.
				string[] objectsToObserver = 
					{
						"ConfigData::N_ProbeEndThreshold1", 
						   "::", 
						   "::", 
						   "::",
						"ConfigData::ProbeEndGain1", 
						   "::", 
						   "::",
					};
				
				// Chooses the kind of registration for each slot. Empty means a full listener on
				// the slot's own path. Min and Max mean a listener for that bound of the parameter
				// resolved by the closest earlier empty-kind slot. Every slot also handles
				// DefaultValue and Range, though neither appears in this array. Moving an entry
				// changes which parameter a Min or Max slot attaches to.
				string[] whichObserver = 
					{
						"",
						"Min",
						"Max",
						"",
						"",
						"Min",
						"Max",
					};
				
				// counter indexes both arrays and advances once at the end of each slot. After
				// seven slots it is 7, so an added slot needs an entry in both arrays, or the
				// array access throws IndexOutOfRangeException.
				counter = 0;
				// Carries the last resolved path from one slot into the next. It stays null until
				// the first empty-kind slot resolves, which is why the DefaultValue, Range, Min
				// and Max branches test it. A Min slot placed before any empty-kind slot would
				// register nothing.
				string[] strDevideDot = null;
			  
				
					// The label text is fetched from GlobalHashTable by the label's StringId on
					// every pass, not kept from an earlier pass.
					udGroupBox0_st_wca_Threshold.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_Threshold.StringId);
					
					// Holds the parameter found for this slot. It stays null when no lookup runs
					// or the lookup returns nothing, and the tooltip step after the branches
					// depends on that.
					BaseConfigParam obj = null;
					
					// Slot 0 has kind "", so none of the four named branches matches and control
					// goes to the final else branch.
					if (whichObserver[counter] == "DefaultValue")
					{
						// In the named branches this null test is the only guard. No check for
						// empty parts is repeated here, because only a path that passed that check
						// in an empty-kind slot can reach this point.
						if (strDevideDot != null)
						{
							
							// Wizard children look parameters up under a different class name from
							// stand-alone panels. The field name is passed unchanged in both
							// cases.
							if (_IsWizardChild)
							{
								// The suffix is appended to the first resolved part. For example,
								// a first part of ConfigData is looked up as ConfigData_Setup.
								string strClassName = strDevideDot[0] + "_Setup";
								// The direct cast throws InvalidCastException if the field found
								// is not a BaseConfigParam. A null result passes through the cast
								// and is caught by the test that follows.
								obj = (BaseConfigParam)getWindowParent ().retrieveFieldFirstLevel(strClassName, strDevideDot[1]);
								
								// For DefaultValue the control is registered only for the
								// parameter's default. Unlike the empty-kind branch, AppClassName
								// and AppFieldName are not set.
								if (obj != null)
									obj.RegisterCallBacksForDefault ((ListenerInterface)udGroupBox0_wca_Threshold);
							}
							else
							{
								obj = (BaseConfigParam)getWindowParent ().retrieveFieldFirstLevel(strDevideDot[0], strDevideDot[1]);
								
								if (obj != null)
									obj.RegisterCallBacksForDefault ((ListenerInterface)udGroupBox0_wca_Threshold);
							}
						}
					}
					else if (whichObserver[counter] == "Range")
					{
						// Range follows the same pattern as DefaultValue, with
						// RegisterCallBacksForRange on the same control.
						if (strDevideDot != null)
						{
							if (_IsWizardChild)
							{
								string strClassName = strDevideDot[0] + "_Setup";
								obj = (BaseConfigParam)getWindowParent ().retrieveFieldFirstLevel(strClassName, strDevideDot[1]);
								
								if (obj != null)
									obj.RegisterCallBacksForRange ((ListenerInterface)udGroupBox0_wca_Threshold);
							}
							else
							{
								obj = (BaseConfigParam)getWindowParent ().retrieveFieldFirstLevel(strDevideDot[0], strDevideDot[1]);
								
								if (obj != null)
									obj.RegisterCallBacksForRange ((ListenerInterface)udGroupBox0_wca_Threshold);
							}
						}
					}
						
					else if (whichObserver[counter] == "Min")
					{
						// Min branch: it resolves no path of its own and sets no AppClassName or
						// AppFieldName. It only attaches the control to the minimum of the
						// parameter named by the current strDevideDot.
						if (strDevideDot != null)
						{
							if (_IsWizardChild)
							{
								string strClassName = strDevideDot[0] + "_Setup";
								obj = (BaseConfigParam)getWindowParent ().retrieveFieldFirstLevel(strClassName, strDevideDot[1]);
								
								if (obj != null)
									obj.RegisterCallBacksForMin ((ListenerInterface)udGroupBox0_wca_Threshold);
							}
							else
							{
								obj = (BaseConfigParam)getWindowParent ().retrieveFieldFirstLevel(strDevideDot[0], strDevideDot[1]);
								
								if (obj != null)
									obj.RegisterCallBacksForMin ((ListenerInterface)udGroupBox0_wca_Threshold);
							}
						}
					}
						
					else if (whichObserver[counter] == "Max")
					{
						// Max branch, the mirror of Min, calling RegisterCallBacksForMax.
						if (strDevideDot != null)
						{
							if (_IsWizardChild)
							{
								string strClassName = strDevideDot[0] + "_Setup";
								obj = (BaseConfigParam)getWindowParent ().retrieveFieldFirstLevel(strClassName, strDevideDot[1]);
								
								if (obj != null)
									obj.RegisterCallBacksForMax ((ListenerInterface)udGroupBox0_wca_Threshold);
							}
							else
							{
								obj = (BaseConfigParam)getWindowParent ().retrieveFieldFirstLevel(strDevideDot[0], strDevideDot[1]);
								
								if (obj != null)
									obj.RegisterCallBacksForMax ((ListenerInterface)udGroupBox0_wca_Threshold);
							}
						}
					}
						
					else
					{
						// The help keyword is set only for the listed control types, and only on
						// this empty-kind path. The keyword is the _ScreenTitle string from the
						// global table, so every slot that reaches this step sets the same value.
						if (udGroupBox0_wca_Threshold.thisType == "DTMTallSle" || 
						   udGroupBox0_wca_Threshold.thisType == "DTMSle_LongUnit" || 
						   udGroupBox0_wca_Threshold.thisType == "DTMCombo" || 
						   udGroupBox0_wca_Threshold.thisType == "DTMComboLong" || 
						   udGroupBox0_wca_Threshold.thisType == "DTMSle" || 
						   udGroupBox0_wca_Threshold.thisType == "DTMComboWithUnit" || 
						   udGroupBox0_wca_Threshold.thisType == "DTMSle_Density" || 
						   udGroupBox0_wca_Threshold.thisType == "DTMSle_LongUnit" || 
						   udGroupBox0_wca_Threshold.thisType == "DTMSleApplicationMode" || 
						   udGroupBox0_wca_Threshold.thisType == "DTMTallCombo" || 
						   udGroupBox0_wca_Threshold.thisType == "DTMTallSle_LongUnit")
						{
							// this panel is passed, not the child control, so the keyword is tied
							// to the panel as a whole.
							getWindowParent ().SetHelpKeyword (this, (GlobalHashTable.GetString (_ScreenTitle)));
						}
						
						// Overwrites strDevideDot, and the Min and Max slots that follow read this
						// value. Parts [0] and [1] are indexed right after, so resolve is expected
						// to return at least two entries.
						strDevideDot = Constants.resolve(objectsToObserver[counter]);
						
						// Both parts must be non-null and non-empty; "" and string.Empty are the
						// same value. If either part fails, no lookup is made and obj stays null.
						// If the slot's kind is then non-empty, the kind string itself is handed
						// to SetControlValue with a null first argument.
						if (strDevideDot[0] != "" && strDevideDot[0] != null && strDevideDot[0] != string.Empty && strDevideDot[1] != "" && strDevideDot[1] != null && strDevideDot[1] != string.Empty)
						{
							// The wizard and stand-alone sub-branches differ only in the class
							// name used for the lookup and stored on the control.
							if (_IsWizardChild)
							{
								string strClassName = strDevideDot[0] + "_Setup";
								obj = (BaseConfigParam)getWindowParent ().retrieveFieldFirstLevel(strClassName, strDevideDot[1]);
								// AppClassName and AppFieldName are assigned before the null test,
								// so the control keeps its binding names even when no parameter is
								// found. In a wizard child the stored class name carries the
								// _Setup suffix.
								udGroupBox0_wca_Threshold.AppClassName = strClassName;
								udGroupBox0_wca_Threshold.AppFieldName = strDevideDot[1];
								
								// Registers the control as a full listener, as opposed to the
								// bound-specific calls used by the Min and Max slots.
								if (obj != null)
									obj.RegisterCallBacks ((ListenerInterface)udGroupBox0_wca_Threshold);
							}
							else
							{
								// Stand-alone case: the first resolved part is used directly as
								// the class name, both for the lookup and on the control.
								obj = (BaseConfigParam)getWindowParent ().retrieveFieldFirstLevel(strDevideDot[0], strDevideDot[1]);
								udGroupBox0_wca_Threshold.AppClassName = strDevideDot[0];
								udGroupBox0_wca_Threshold.AppFieldName = strDevideDot[1];
								
								if (obj != null)
									obj.RegisterCallBacks ((ListenerInterface)udGroupBox0_wca_Threshold);
							}
						}
						else if (whichObserver[counter] != "" && whichObserver[counter] != null && whichObserver[counter] != string.Empty)
							udGroupBox0_wca_Threshold.SetControlValue (null , whichObserver[counter]);
					}
					
					// Uses whichever parameter this slot found, in any branch. If none was found,
					// the control's current tooltips are left as they are.
					if (obj != null)
					{
						// Both long and short texts are taken from the same parameter. For a Min
						// or Max slot that is the main parameter, not a separate bound object.
						udGroupBox0_wca_Threshold.SetLongToolTipText (obj.LongTip);
						udGroupBox0_wca_Threshold.SetShortTipText (obj.ShortTip);
					}
					// Moves to slot 1, whose kind is Min.
					counter++;
			
					// Slot 1 attaches Threshold_from to the minimum of the same parameter that
					// slot 0 bound to Threshold, because strDevideDot still holds slot 0's path.
					udGroupBox0_st_wca_Threshold_from.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_Threshold_from.StringId);
					
					// Each slot declares its own variable, so a parameter found for one slot
					// cannot reach the next slot's tooltip step.
					BaseConfigParam obj1 = null;
					
					if (whichObserver[counter] == "DefaultValue")
					{
						if (strDevideDot != null)
						{
							
							if (_IsWizardChild)
							{
								string strClassName = strDevideDot[0] + "_Setup";
								obj1 = (BaseConfigParam)getWindowParent ().retrieveFieldFirstLevel(strClassName, strDevideDot[1]);
								
								if (obj1 != null)
									obj1.RegisterCallBacksForDefault ((ListenerInterface)udGroupBox0_wca_Threshold_from);
							}
							else
							{
								obj1 = (BaseConfigParam)getWindowParent ().retrieveFieldFirstLevel(strDevideDot[0], strDevideDot[1]);
								
								if (obj1 != null)
									obj1.RegisterCallBacksForDefault ((ListenerInterface)udGroupBox0_wca_Threshold_from);
							}
						}
					}
					else if (whichObserver[counter] == "Range")
					{
						if (strDevideDot != null)
						{
							if (_IsWizardChild)
							{
								string strClassName = strDevideDot[0] + "_Setup";
								obj1 = (BaseConfigParam)getWindowParent ().retrieveFieldFirstLevel(strClassName, strDevideDot[1]);
								
								if (obj1 != null)
									obj1.RegisterCallBacksForRange ((ListenerInterface)udGroupBox0_wca_Threshold_from);
							}
							else
							{
								obj1 = (BaseConfigParam)getWindowParent ().retrieveFieldFirstLevel(strDevideDot[0], strDevideDot[1]);
								
								if (obj1 != null)
									obj1.RegisterCallBacksForRange ((ListenerInterface)udGroupBox0_wca_Threshold_from);
							}
						}
					}
						
					else if (whichObserver[counter] == "Min")
					{
						// The branch taken for slot 1. It runs only if slot 0 resolved a path, and
						// it repeats slot 0's lookup with the same class and field names instead
						// of reusing obj.
						if (strDevideDot != null)
						{
							if (_IsWizardChild)
							{
								string strClassName = strDevideDot[0] + "_Setup";
								obj1 = (BaseConfigParam)getWindowParent ().retrieveFieldFirstLevel(strClassName, strDevideDot[1]);
								
								if (obj1 != null)
									obj1.RegisterCallBacksForMin ((ListenerInterface)udGroupBox0_wca_Threshold_from);
							}
							else
							{
								obj1 = (BaseConfigParam)getWindowParent ().retrieveFieldFirstLevel(strDevideDot[0], strDevideDot[1]);
								
								if (obj1 != null)
									obj1.RegisterCallBacksForMin ((ListenerInterface)udGroupBox0_wca_Threshold_from);
							}
						}
					}
						
					else if (whichObserver[counter] == "Max")
					{
						if (strDevideDot != null)
						{
							if (_IsWizardChild)
							{
								string strClassName = strDevideDot[0] + "_Setup";
								obj1 = (BaseConfigParam)getWindowParent ().retrieveFieldFirstLevel(strClassName, strDevideDot[1]);
								
								if (obj1 != null)
									obj1.RegisterCallBacksForMax ((ListenerInterface)udGroupBox0_wca_Threshold_from);
							}
							else
							{
								obj1 = (BaseConfigParam)getWindowParent ().retrieveFieldFirstLevel(strDevideDot[0], strDevideDot[1]);
								
								if (obj1 != null)
									obj1.RegisterCallBacksForMax ((ListenerInterface)udGroupBox0_wca_Threshold_from);
							}
						}
					}
						
					else
					{
						if (udGroupBox0_wca_Threshold_from.thisType == "DTMTallSle" || 
						   udGroupBox0_wca_Threshold_from.thisType == "DTMSle_LongUnit" || 
						   udGroupBox0_wca_Threshold_from.thisType == "DTMCombo" || 
						   udGroupBox0_wca_Threshold_from.thisType == "DTMComboLong" || 
						   udGroupBox0_wca_Threshold_from.thisType == "DTMSle" || 
						   udGroupBox0_wca_Threshold_from.thisType == "DTMComboWithUnit" || 
						   udGroupBox0_wca_Threshold_from.thisType == "DTMSle_Density" || 
						   udGroupBox0_wca_Threshold_from.thisType == "DTMSle_LongUnit" || 
						   udGroupBox0_wca_Threshold_from.thisType == "DTMSleApplicationMode" || 
						   udGroupBox0_wca_Threshold_from.thisType == "DTMTallCombo" || 
						   udGroupBox0_wca_Threshold_from.thisType == "DTMTallSle_LongUnit")
						{
							getWindowParent ().SetHelpKeyword (this, (GlobalHashTable.GetString (_ScreenTitle)));
						}
						
						// Only reached when this slot's kind is empty. It would then replace the
						// path that later Min and Max slots read.
						strDevideDot = Constants.resolve(objectsToObserver[counter]);
						
						// Same two-part check as slot 0. Failing it leaves obj1 null and the
						// control unbound.
						if (strDevideDot[0] != "" && strDevideDot[0] != null && strDevideDot[0] != string.Empty && strDevideDot[1] != "" && strDevideDot[1] != null && strDevideDot[1] != string.Empty)
						{
							if (_IsWizardChild)
							{
								string strClassName = strDevideDot[0] + "_Setup";
								obj1 = (BaseConfigParam)getWindowParent ().retrieveFieldFirstLevel(strClassName, strDevideDot[1]);
								udGroupBox0_wca_Threshold_from.AppClassName = strClassName;
								udGroupBox0_wca_Threshold_from.AppFieldName = strDevideDot[1];
								
								if (obj1 != null)
									obj1.RegisterCallBacks ((ListenerInterface)udGroupBox0_wca_Threshold_from);
							}
							else
							{
								obj1 = (BaseConfigParam)getWindowParent ().retrieveFieldFirstLevel(strDevideDot[0], strDevideDot[1]);
								udGroupBox0_wca_Threshold_from.AppClassName = strDevideDot[0];
								udGroupBox0_wca_Threshold_from.AppFieldName = strDevideDot[1];
								
								if (obj1 != null)
									obj1.RegisterCallBacks ((ListenerInterface)udGroupBox0_wca_Threshold_from);
							}
						}
						else if (whichObserver[counter] != "" && whichObserver[counter] != string.Empty && whichObserver[counter] != null)
							udGroupBox0_wca_Threshold_from.SetControlValue (null , whichObserver[counter]);
					}
					
					// For slot 1 these tips come from the threshold parameter itself, so
					// Threshold_from shows the same tips as Threshold when both lookups succeed.
					if (obj1 != null)
					{
						udGroupBox0_wca_Threshold_from.SetLongToolTipText (obj1.LongTip);
						udGroupBox0_wca_Threshold_from.SetShortTipText (obj1.ShortTip);
					}
					// Moves to slot 2, whose kind is Max.
					counter++;
			
					// Slot 2 attaches Threshold_to to the maximum of the threshold parameter.
					// strDevideDot still holds slot 0's path, because slot 1 did not resolve
					// anything.
					udGroupBox0_st_wca_Threshold_to.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_Threshold_to.StringId);
					
					BaseConfigParam obj2 = null;
					
					// Kind is Max here, so the DefaultValue, Range and Min tests are passed over
					// to reach the Max branch.
					if (whichObserver[counter] == "DefaultValue")
					{
						if (strDevideDot != null)
						{
							
							if (_IsWizardChild)
							{
								string strClassName = strDevideDot[0] + "_Setup";
								obj2 = (BaseConfigParam)getWindowParent ().retrieveFieldFirstLevel(strClassName, strDevideDot[1]);
								
								if (obj2 != null)
									obj2.RegisterCallBacksForDefault ((ListenerInterface)udGroupBox0_wca_Threshold_to);
							}
							else
							{
								obj2 = (BaseConfigParam)getWindowParent ().retrieveFieldFirstLevel(strDevideDot[0], strDevideDot[1]);
								
								if (obj2 != null)
									obj2.RegisterCallBacksForDefault ((ListenerInterface)udGroupBox0_wca_Threshold_to);
							}
						}
					}
					else if (whichObserver[counter] == "Range")
					{
						if (strDevideDot != null)
						{
							if (_IsWizardChild)
							{
								string strClassName = strDevideDot[0] + "_Setup";
								obj2 = (BaseConfigParam)getWindowParent ().retrieveFieldFirstLevel(strClassName, strDevideDot[1]);
								
								if (obj2 != null)
									obj2.RegisterCallBacksForRange ((ListenerInterface)udGroupBox0_wca_Threshold_to);
							}
							else
							{
								obj2 = (BaseConfigParam)getWindowParent ().retrieveFieldFirstLevel(strDevideDot[0], strDevideDot[1]);
								
								if (obj2 != null)
									obj2.RegisterCallBacksForRange ((ListenerInterface)udGroupBox0_wca_Threshold_to);
							}
						}
					}
						
					else if (whichObserver[counter] == "Min")
					{
						if (strDevideDot != null)
						{
							if (_IsWizardChild)
							{
								string strClassName = strDevideDot[0] + "_Setup";
								obj2 = (BaseConfigParam)getWindowParent ().retrieveFieldFirstLevel(strClassName, strDevideDot[1]);
								
								if (obj2 != null)
									obj2.RegisterCallBacksForMin ((ListenerInterface)udGroupBox0_wca_Threshold_to);
							}
							else
							{
								obj2 = (BaseConfigParam)getWindowParent ().retrieveFieldFirstLevel(strDevideDot[0], strDevideDot[1]);
								
								if (obj2 != null)
									obj2.RegisterCallBacksForMin ((ListenerInterface)udGroupBox0_wca_Threshold_to);
							}
						}
					}
						
					else if (whichObserver[counter] == "Max")
					{
						// The branch taken for slot 2, using the same lookup as slots 0 and 1.
						if (strDevideDot != null)
						{
							if (_IsWizardChild)
							{
								string strClassName = strDevideDot[0] + "_Setup";
								obj2 = (BaseConfigParam)getWindowParent ().retrieveFieldFirstLevel(strClassName, strDevideDot[1]);
								
								if (obj2 != null)
									obj2.RegisterCallBacksForMax ((ListenerInterface)udGroupBox0_wca_Threshold_to);
							}
							else
							{
								obj2 = (BaseConfigParam)getWindowParent ().retrieveFieldFirstLevel(strDevideDot[0], strDevideDot[1]);
								
								if (obj2 != null)
									obj2.RegisterCallBacksForMax ((ListenerInterface)udGroupBox0_wca_Threshold_to);
							}
						}
					}
						
					else
					{
						if (udGroupBox0_wca_Threshold_to.thisType == "DTMTallSle" || 
						   udGroupBox0_wca_Threshold_to.thisType == "DTMSle_LongUnit" || 
						   udGroupBox0_wca_Threshold_to.thisType == "DTMCombo" || 
						   udGroupBox0_wca_Threshold_to.thisType == "DTMComboLong" || 
						   udGroupBox0_wca_Threshold_to.thisType == "DTMSle" || 
						   udGroupBox0_wca_Threshold_to.thisType == "DTMComboWithUnit" || 
						   udGroupBox0_wca_Threshold_to.thisType == "DTMSle_Density" || 
						   udGroupBox0_wca_Threshold_to.thisType == "DTMSle_LongUnit" || 
						   udGroupBox0_wca_Threshold_to.thisType == "DTMSleApplicationMode" || 
						   udGroupBox0_wca_Threshold_to.thisType == "DTMTallCombo" || 
						   udGroupBox0_wca_Threshold_to.thisType == "DTMTallSle_LongUnit")
						{
							getWindowParent ().SetHelpKeyword (this, (GlobalHashTable.GetString (_ScreenTitle)));
						}
						
						// If this branch were reached, the path read by later Min or Max slots
						// would change at this point.
						strDevideDot = Constants.resolve(objectsToObserver[counter]);
						
						if (strDevideDot[0] != "" && strDevideDot[0] != null && strDevideDot[0] != string.Empty && strDevideDot[1] != "" && strDevideDot[1] != null && strDevideDot[1] != string.Empty)
						{
							if (_IsWizardChild)
							{
								string strClassName = strDevideDot[0] + "_Setup";
								obj2 = (BaseConfigParam)getWindowParent ().retrieveFieldFirstLevel(strClassName, strDevideDot[1]);
								udGroupBox0_wca_Threshold_to.AppClassName = strClassName;
								udGroupBox0_wca_Threshold_to.AppFieldName = strDevideDot[1];
								
								if (obj2 != null)
									obj2.RegisterCallBacks ((ListenerInterface)udGroupBox0_wca_Threshold_to);
							}
							else
							{
								obj2 = (BaseConfigParam)getWindowParent ().retrieveFieldFirstLevel(strDevideDot[0], strDevideDot[1]);
								udGroupBox0_wca_Threshold_to.AppClassName = strDevideDot[0];
								udGroupBox0_wca_Threshold_to.AppFieldName = strDevideDot[1];
								
								if (obj2 != null)
									obj2.RegisterCallBacks ((ListenerInterface)udGroupBox0_wca_Threshold_to);
							}
						}
						else if (whichObserver[counter] != "" && whichObserver[counter] != string.Empty && whichObserver[counter] != null)
							udGroupBox0_wca_Threshold_to.SetControlValue (null , whichObserver[counter]);
					}
					
					// Threshold_to receives the threshold parameter's tips, matching slots 0 and
					// 1.
					if (obj2 != null)
					{
						udGroupBox0_wca_Threshold_to.SetLongToolTipText (obj2.LongTip);
						udGroupBox0_wca_Threshold_to.SetShortTipText (obj2.ShortTip);
					}
					// Moves to slot 3: its kind is empty and its path is "::".
					counter++;
					
					// Slot 3 gets no label refresh, and its empty-kind branch has no help-keyword
					// step, unlike slots 0 and 4. Product_Buffer is bound only if resolve yields
					// two non-empty parts for "::".
					BaseConfigParam obj3 = null;
					
					// Slot 3 has kind "", so it falls through to the final else branch below.
					if (whichObserver[counter] == "DefaultValue")
					{
						if (strDevideDot != null)
						{
							
							if (_IsWizardChild)
							{
								string strClassName = strDevideDot[0] + "_Setup";
								obj3 = (BaseConfigParam)getWindowParent ().retrieveFieldFirstLevel(strClassName, strDevideDot[1]);
								
								if (obj3 != null)
									obj3.RegisterCallBacksForDefault ((ListenerInterface)udGroupBox0_wca_Product_Buffer);
							}
							else
							{
								obj3 = (BaseConfigParam)getWindowParent ().retrieveFieldFirstLevel(strDevideDot[0], strDevideDot[1]);
								
								if (obj3 != null)
									obj3.RegisterCallBacksForDefault ((ListenerInterface)udGroupBox0_wca_Product_Buffer);
							}
						}
					}
					else if (whichObserver[counter] == "Range")
					{
						if (strDevideDot != null)
						{
							if (_IsWizardChild)
							{
								string strClassName = strDevideDot[0] + "_Setup";
								obj3 = (BaseConfigParam)getWindowParent ().retrieveFieldFirstLevel(strClassName, strDevideDot[1]);
								
								if (obj3 != null)
									obj3.RegisterCallBacksForRange ((ListenerInterface)udGroupBox0_wca_Product_Buffer);
							}
							else
							{
								obj3 = (BaseConfigParam)getWindowParent ().retrieveFieldFirstLevel(strDevideDot[0], strDevideDot[1]);
								
								if (obj3 != null)
									obj3.RegisterCallBacksForRange ((ListenerInterface)udGroupBox0_wca_Product_Buffer);
							}
						}
					}
						
					else if (whichObserver[counter] == "Min")
					{
						if (strDevideDot != null)
						{
							if (_IsWizardChild)
							{
								string strClassName = strDevideDot[0] + "_Setup";
								obj3 = (BaseConfigParam)getWindowParent ().retrieveFieldFirstLevel(strClassName, strDevideDot[1]);
								
								if (obj3 != null)
									obj3.RegisterCallBacksForMin ((ListenerInterface)udGroupBox0_wca_Product_Buffer);
							}
							else
							{
								obj3 = (BaseConfigParam)getWindowParent ().retrieveFieldFirstLevel(strDevideDot[0], strDevideDot[1]);
								
								if (obj3 != null)
									obj3.RegisterCallBacksForMin ((ListenerInterface)udGroupBox0_wca_Product_Buffer);
							}
						}
					}
						
					else if (whichObserver[counter] == "Max")
					{
						if (strDevideDot != null)
						{
							if (_IsWizardChild)
							{
								string strClassName = strDevideDot[0] + "_Setup";
								obj3 = (BaseConfigParam)getWindowParent ().retrieveFieldFirstLevel(strClassName, strDevideDot[1]);
								
								if (obj3 != null)
									obj3.RegisterCallBacksForMax ((ListenerInterface)udGroupBox0_wca_Product_Buffer);
							}
							else
							{
								obj3 = (BaseConfigParam)getWindowParent ().retrieveFieldFirstLevel(strDevideDot[0], strDevideDot[1]);
								
								if (obj3 != null)
									obj3.RegisterCallBacksForMax ((ListenerInterface)udGroupBox0_wca_Product_Buffer);
							}
						}
					}
						
					else
					{
						// Replaces strDevideDot with the result for "::", so the threshold path is
						// no longer available after this slot.
						strDevideDot = Constants.resolve(objectsToObserver[counter]);
						
						// If either part resolved from "::" is null or empty, Product_Buffer gets
						// no class name, field name or registration in this pass.
						if (strDevideDot[0] != "" && strDevideDot[0] != null && strDevideDot[0] != string.Empty && strDevideDot[1] != "" && strDevideDot[1] != null && strDevideDot[1] != string.Empty)
						{
							if (_IsWizardChild)
							{
								string strClassName = strDevideDot[0] + "_Setup";
								obj3 = (BaseConfigParam)getWindowParent ().retrieveFieldFirstLevel(strClassName, strDevideDot[1]);
								udGroupBox0_wca_Product_Buffer.AppClassName = strClassName;
								udGroupBox0_wca_Product_Buffer.AppFieldName = strDevideDot[1];
								
								if (obj3 != null)
									obj3.RegisterCallBacks ((ListenerInterface)udGroupBox0_wca_Product_Buffer);
							}
							else
							{
								obj3 = (BaseConfigParam)getWindowParent ().retrieveFieldFirstLevel(strDevideDot[0], strDevideDot[1]);
								udGroupBox0_wca_Product_Buffer.AppClassName = strDevideDot[0];
								udGroupBox0_wca_Product_Buffer.AppFieldName = strDevideDot[1];
								
								if (obj3 != null)
									obj3.RegisterCallBacks ((ListenerInterface)udGroupBox0_wca_Product_Buffer);
							}
						}
						else if (whichObserver[counter] != "" && whichObserver[counter] != string.Empty && whichObserver[counter] != null)
							udGroupBox0_wca_Product_Buffer.SetControlValue (null , whichObserver[counter]);
					}
					
					// Product_Buffer gets tooltips only if the lookup above succeeded.
					if (obj3 != null)
					{
						udGroupBox0_wca_Product_Buffer.SetLongToolTipText (obj3.LongTip);
						udGroupBox0_wca_Product_Buffer.SetShortTipText (obj3.ShortTip);
					}
					// Moves to slot 4, the gain parameter.
					counter++;
			
				
		
					// Slot 4 repeats the slot-0 pattern for the gain parameter. Its kind is empty,
					// so it resolves its own path and becomes the source for slots 5 and 6.
					udGroupBox0_st_wca_Gain.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_Gain.StringId);
					
					// Stays null if the gain path fails the two-part check or the lookup returns
					// nothing.
					BaseConfigParam obj4 = null;
					
					// Kind "" here, so none of the named branches applies.
					if (whichObserver[counter] == "DefaultValue")
					{
						if (strDevideDot != null)
						{
							
							if (_IsWizardChild)
							{
								string strClassName = strDevideDot[0] + "_Setup";
								obj4 = (BaseConfigParam)getWindowParent ().retrieveFieldFirstLevel(strClassName, strDevideDot[1]);
								
								if (obj4 != null)
									obj4.RegisterCallBacksForDefault ((ListenerInterface)udGroupBox0_wca_Gain);
							}
							else
							{
								obj4 = (BaseConfigParam)getWindowParent ().retrieveFieldFirstLevel(strDevideDot[0], strDevideDot[1]);
								
								if (obj4 != null)
									obj4.RegisterCallBacksForDefault ((ListenerInterface)udGroupBox0_wca_Gain);
							}
						}
					}
					else if (whichObserver[counter] == "Range")
					{
						if (strDevideDot != null)
						{
							if (_IsWizardChild)
							{
								string strClassName = strDevideDot[0] + "_Setup";
								obj4 = (BaseConfigParam)getWindowParent ().retrieveFieldFirstLevel(strClassName, strDevideDot[1]);
								
								if (obj4 != null)
									obj4.RegisterCallBacksForRange ((ListenerInterface)udGroupBox0_wca_Gain);
							}
							else
							{
								obj4 = (BaseConfigParam)getWindowParent ().retrieveFieldFirstLevel(strDevideDot[0], strDevideDot[1]);
								
								if (obj4 != null)
									obj4.RegisterCallBacksForRange ((ListenerInterface)udGroupBox0_wca_Gain);
							}
						}
					}
						
					else if (whichObserver[counter] == "Min")
					{
						if (strDevideDot != null)
						{
							if (_IsWizardChild)
							{
								string strClassName = strDevideDot[0] + "_Setup";
								obj4 = (BaseConfigParam)getWindowParent ().retrieveFieldFirstLevel(strClassName, strDevideDot[1]);
								
								if (obj4 != null)
									obj4.RegisterCallBacksForMin ((ListenerInterface)udGroupBox0_wca_Gain);
							}
							else
							{
								obj4 = (BaseConfigParam)getWindowParent ().retrieveFieldFirstLevel(strDevideDot[0], strDevideDot[1]);
								
								if (obj4 != null)
									obj4.RegisterCallBacksForMin ((ListenerInterface)udGroupBox0_wca_Gain);
							}
						}
					}
						
					else if (whichObserver[counter] == "Max")
					{
						if (strDevideDot != null)
						{
							if (_IsWizardChild)
							{
								string strClassName = strDevideDot[0] + "_Setup";
								obj4 = (BaseConfigParam)getWindowParent ().retrieveFieldFirstLevel(strClassName, strDevideDot[1]);
								
								if (obj4 != null)
									obj4.RegisterCallBacksForMax ((ListenerInterface)udGroupBox0_wca_Gain);
							}
							else
							{
								obj4 = (BaseConfigParam)getWindowParent ().retrieveFieldFirstLevel(strDevideDot[0], strDevideDot[1]);
								
								if (obj4 != null)
									obj4.RegisterCallBacksForMax ((ListenerInterface)udGroupBox0_wca_Gain);
							}
						}
					}
						
					else
					{
						// The same type test as slot 0. If the Gain control is one of the listed
						// types, the panel's help keyword is set again to the same _ScreenTitle
						// string.
						if (udGroupBox0_wca_Gain.thisType == "DTMTallSle" || 
						   udGroupBox0_wca_Gain.thisType == "DTMSle_LongUnit" || 
						   udGroupBox0_wca_Gain.thisType == "DTMCombo" || 
						   udGroupBox0_wca_Gain.thisType == "DTMComboLong" || 
						   udGroupBox0_wca_Gain.thisType == "DTMSle" || 
						   udGroupBox0_wca_Gain.thisType == "DTMComboWithUnit" || 
						   udGroupBox0_wca_Gain.thisType == "DTMSle_Density" || 
						   udGroupBox0_wca_Gain.thisType == "DTMSle_LongUnit" || 
						   udGroupBox0_wca_Gain.thisType == "DTMSleApplicationMode" || 
						   udGroupBox0_wca_Gain.thisType == "DTMTallCombo" || 
						   udGroupBox0_wca_Gain.thisType == "DTMTallSle_LongUnit")
						{
							getWindowParent ().SetHelpKeyword (this, (GlobalHashTable.GetString (_ScreenTitle)));
						}
						
						// Replaces the slot-3 path. Slots 5 and 6 read the gain path set here.
						strDevideDot = Constants.resolve(objectsToObserver[counter]);
						
						// Only when both parts are non-empty does Gain get its binding names and
						// listener.
						if (strDevideDot[0] != "" && strDevideDot[0] != null && strDevideDot[0] != string.Empty && strDevideDot[1] != "" && strDevideDot[1] != null && strDevideDot[1] != string.Empty)
						{
							if (_IsWizardChild)
							{
								string strClassName = strDevideDot[0] + "_Setup";
								obj4 = (BaseConfigParam)getWindowParent ().retrieveFieldFirstLevel(strClassName, strDevideDot[1]);
								udGroupBox0_wca_Gain.AppClassName = strClassName;
								udGroupBox0_wca_Gain.AppFieldName = strDevideDot[1];
								
								if (obj4 != null)
									obj4.RegisterCallBacks ((ListenerInterface)udGroupBox0_wca_Gain);
							}
							else
							{
								obj4 = (BaseConfigParam)getWindowParent ().retrieveFieldFirstLevel(strDevideDot[0], strDevideDot[1]);
								udGroupBox0_wca_Gain.AppClassName = strDevideDot[0];
								udGroupBox0_wca_Gain.AppFieldName = strDevideDot[1];
								
								if (obj4 != null)
									obj4.RegisterCallBacks ((ListenerInterface)udGroupBox0_wca_Gain);
							}
						}
						else if (whichObserver[counter] != "" && whichObserver[counter] != string.Empty && whichObserver[counter] != null)
							udGroupBox0_wca_Gain.SetControlValue (null , whichObserver[counter]);
					}
					
					// Gain's tooltips come from the gain parameter when the lookup succeeds.
					if (obj4 != null)
					{
						udGroupBox0_wca_Gain.SetLongToolTipText (obj4.LongTip);
						udGroupBox0_wca_Gain.SetShortTipText (obj4.ShortTip);
					}
					// Moves to slot 5, whose kind is Min.
					counter++;
			
					// Gain_from is attached to the minimum of the gain parameter, through
					// strDevideDot as set by slot 4.
					udGroupBox0_st_wca_Gain_from.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_Gain_from.StringId);
					
					BaseConfigParam obj5 = null;
					
					if (whichObserver[counter] == "DefaultValue")
					{
						if (strDevideDot != null)
						{
						
							if (_IsWizardChild)
							{
								string strClassName = strDevideDot[0] + "_Setup";
								obj5 = (BaseConfigParam)getWindowParent ().retrieveFieldFirstLevel(strClassName, strDevideDot[1]);
								
								if (obj5 != null)
									obj5.RegisterCallBacksForDefault ((ListenerInterface)udGroupBox0_wca_Gain_from);
							}
							else
							{
								obj5 = (BaseConfigParam)getWindowParent ().retrieveFieldFirstLevel(strDevideDot[0], strDevideDot[1]);
								
								if (obj5 != null)
									obj5.RegisterCallBacksForDefault ((ListenerInterface)udGroupBox0_wca_Gain_from);
							}
						}
					}
					else if (whichObserver[counter] == "Range")
					{
						if (strDevideDot != null)
						{
							if (_IsWizardChild)
							{
								string strClassName = strDevideDot[0] + "_Setup";
								obj5 = (BaseConfigParam)getWindowParent ().retrieveFieldFirstLevel(strClassName, strDevideDot[1]);
								
								if (obj5 != null)
									obj5.RegisterCallBacksForRange ((ListenerInterface)udGroupBox0_wca_Gain_from);
							}
							else
							{
								obj5 = (BaseConfigParam)getWindowParent ().retrieveFieldFirstLevel(strDevideDot[0], strDevideDot[1]);
								
								if (obj5 != null)
									obj5.RegisterCallBacksForRange ((ListenerInterface)udGroupBox0_wca_Gain_from);
							}
						}
					}
						
					else if (whichObserver[counter] == "Min")
					{
						// The branch taken for slot 5. It repeats slot 4's lookup with the same
						// names.
						if (strDevideDot != null)
						{
							if (_IsWizardChild)
							{
								string strClassName = strDevideDot[0] + "_Setup";
								obj5 = (BaseConfigParam)getWindowParent ().retrieveFieldFirstLevel(strClassName, strDevideDot[1]);
								
								if (obj5 != null)
									obj5.RegisterCallBacksForMin ((ListenerInterface)udGroupBox0_wca_Gain_from);
							}
							else
							{
								obj5 = (BaseConfigParam)getWindowParent ().retrieveFieldFirstLevel(strDevideDot[0], strDevideDot[1]);
								
								if (obj5 != null)
									obj5.RegisterCallBacksForMin ((ListenerInterface)udGroupBox0_wca_Gain_from);
							}
						}
					}
						
					else if (whichObserver[counter] == "Max")
					{
						if (strDevideDot != null)
						{
							if (_IsWizardChild)
							{
								string strClassName = strDevideDot[0] + "_Setup";
								obj5 = (BaseConfigParam)getWindowParent ().retrieveFieldFirstLevel(strClassName, strDevideDot[1]);
								
								if (obj5 != null)
									obj5.RegisterCallBacksForMax ((ListenerInterface)udGroupBox0_wca_Gain_from);
							}
							else
							{
								obj5 = (BaseConfigParam)getWindowParent ().retrieveFieldFirstLevel(strDevideDot[0], strDevideDot[1]);
								
								if (obj5 != null)
									obj5.RegisterCallBacksForMax ((ListenerInterface)udGroupBox0_wca_Gain_from);
							}
						}
					}
						
					else
					{
						if (udGroupBox0_wca_Gain_from.thisType == "DTMTallSle" || 
						   udGroupBox0_wca_Gain_from.thisType == "DTMSle_LongUnit" || 
						   udGroupBox0_wca_Gain_from.thisType == "DTMCombo" || 
						   udGroupBox0_wca_Gain_from.thisType == "DTMComboLong" || 
						   udGroupBox0_wca_Gain_from.thisType == "DTMSle" || 
						   udGroupBox0_wca_Gain_from.thisType == "DTMComboWithUnit" || 
						   udGroupBox0_wca_Gain_from.thisType == "DTMSle_Density" || 
						   udGroupBox0_wca_Gain_from.thisType == "DTMSle_LongUnit" || 
						   udGroupBox0_wca_Gain_from.thisType == "DTMSleApplicationMode" || 
						   udGroupBox0_wca_Gain_from.thisType == "DTMTallCombo" || 
						   udGroupBox0_wca_Gain_from.thisType == "DTMTallSle_LongUnit")
						{
							getWindowParent ().SetHelpKeyword (this, (GlobalHashTable.GetString (_ScreenTitle)));
						}
						
						// If this branch were reached, it would replace the gain path before slot
						// 6 reads it.
						strDevideDot = Constants.resolve(objectsToObserver[counter]);
						
						if (strDevideDot[0] != "" && strDevideDot[0] != null && strDevideDot[0] != string.Empty && strDevideDot[1] != "" && strDevideDot[1] != null && strDevideDot[1] != string.Empty)
						{
							if (_IsWizardChild)
							{
								string strClassName = strDevideDot[0] + "_Setup";
								obj5 = (BaseConfigParam)getWindowParent ().retrieveFieldFirstLevel(strClassName, strDevideDot[1]);
								udGroupBox0_wca_Gain_from.AppClassName = strClassName;
								udGroupBox0_wca_Gain_from.AppFieldName = strDevideDot[1];
								
								if (obj5 != null)
									obj5.RegisterCallBacks ((ListenerInterface)udGroupBox0_wca_Gain_from);
							}
							else
							{
								obj5 = (BaseConfigParam)getWindowParent ().retrieveFieldFirstLevel(strDevideDot[0], strDevideDot[1]);
								udGroupBox0_wca_Gain_from.AppClassName = strDevideDot[0];
								udGroupBox0_wca_Gain_from.AppFieldName = strDevideDot[1];
								
								if (obj5 != null)
									obj5.RegisterCallBacks ((ListenerInterface)udGroupBox0_wca_Gain_from);
							}
						}
						else if (whichObserver[counter] != "" && whichObserver[counter] != string.Empty && whichObserver[counter] != null)
							udGroupBox0_wca_Gain_from.SetControlValue (null , whichObserver[counter]);
					}
					
					// Gain_from shows the gain parameter's tips when the lookup succeeds.
					if (obj5 != null)
					{
						udGroupBox0_wca_Gain_from.SetLongToolTipText (obj5.LongTip);
						udGroupBox0_wca_Gain_from.SetShortTipText (obj5.ShortTip);
					}
					// Moves to slot 6, the last one, whose kind is Max.
					counter++;
			
					// Gain_to is attached to the maximum of the gain parameter, again through slot
					// 4's path.
					udGroupBox0_st_wca_Gain_to.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_Gain_to.StringId);
					
					BaseConfigParam obj6 = null;
					
					if (whichObserver[counter] == "DefaultValue")
					{
						if (strDevideDot != null)
						{
						
							if (_IsWizardChild)
							{
								string strClassName = strDevideDot[0] + "_Setup";
								obj6 = (BaseConfigParam)getWindowParent ().retrieveFieldFirstLevel(strClassName, strDevideDot[1]);
								
								if (obj6 != null)
									obj6.RegisterCallBacksForDefault ((ListenerInterface)udGroupBox0_wca_Gain_to);
							}
							else
							{
								obj6 = (BaseConfigParam)getWindowParent ().retrieveFieldFirstLevel(strDevideDot[0], strDevideDot[1]);
								
								if (obj6 != null)
									obj6.RegisterCallBacksForDefault ((ListenerInterface)udGroupBox0_wca_Gain_to);
							}
						}
					}
					else if (whichObserver[counter] == "Range")
					{
						if (strDevideDot != null)
						{
							if (_IsWizardChild)
							{
								string strClassName = strDevideDot[0] + "_Setup";
								obj6 = (BaseConfigParam)getWindowParent ().retrieveFieldFirstLevel(strClassName, strDevideDot[1]);
								
								if (obj6 != null)
									obj6.RegisterCallBacksForRange ((ListenerInterface)udGroupBox0_wca_Gain_to);
							}
							else
							{
								obj6 = (BaseConfigParam)getWindowParent ().retrieveFieldFirstLevel(strDevideDot[0], strDevideDot[1]);
								
								if (obj6 != null)
									obj6.RegisterCallBacksForRange ((ListenerInterface)udGroupBox0_wca_Gain_to);
							}
						}
					}
						
					else if (whichObserver[counter] == "Min")
					{
						if (strDevideDot != null)
						{
							if (_IsWizardChild)
							{
								string strClassName = strDevideDot[0] + "_Setup";
								obj6 = (BaseConfigParam)getWindowParent ().retrieveFieldFirstLevel(strClassName, strDevideDot[1]);
								
								if (obj6 != null)
									obj6.RegisterCallBacksForMin ((ListenerInterface)udGroupBox0_wca_Gain_to);
							}
							else
							{
								obj6 = (BaseConfigParam)getWindowParent ().retrieveFieldFirstLevel(strDevideDot[0], strDevideDot[1]);
								
								if (obj6 != null)
									obj6.RegisterCallBacksForMin ((ListenerInterface)udGroupBox0_wca_Gain_to);
							}
						}
					}
						
					else if (whichObserver[counter] == "Max")
					{
						// The branch taken for slot 6, using the same lookup as slots 4 and 5.
						if (strDevideDot != null)
						{
							if (_IsWizardChild)
							{
								string strClassName = strDevideDot[0] + "_Setup";
								obj6 = (BaseConfigParam)getWindowParent ().retrieveFieldFirstLevel(strClassName, strDevideDot[1]);
								
								if (obj6 != null)
									obj6.RegisterCallBacksForMax ((ListenerInterface)udGroupBox0_wca_Gain_to);
							}
							else
							{
								obj6 = (BaseConfigParam)getWindowParent ().retrieveFieldFirstLevel(strDevideDot[0], strDevideDot[1]);
								
								if (obj6 != null)
									obj6.RegisterCallBacksForMax ((ListenerInterface)udGroupBox0_wca_Gain_to);
							}
						}
					}
						
					else
					{
						if (udGroupBox0_wca_Gain_to.thisType == "DTMTallSle" || 
						   udGroupBox0_wca_Gain_to.thisType == "DTMSle_LongUnit" || 
						   udGroupBox0_wca_Gain_to.thisType == "DTMCombo" || 
						   udGroupBox0_wca_Gain_to.thisType == "DTMComboLong" || 
						   udGroupBox0_wca_Gain_to.thisType == "DTMSle" || 
						   udGroupBox0_wca_Gain_to.thisType == "DTMComboWithUnit" || 
						   udGroupBox0_wca_Gain_to.thisType == "DTMSle_Density" || 
						   udGroupBox0_wca_Gain_to.thisType == "DTMSle_LongUnit" || 
						   udGroupBox0_wca_Gain_to.thisType == "DTMSleApplicationMode" || 
						   udGroupBox0_wca_Gain_to.thisType == "DTMTallCombo" || 
						   udGroupBox0_wca_Gain_to.thisType == "DTMTallSle_LongUnit")
						{
							getWindowParent ().SetHelpKeyword (this, (GlobalHashTable.GetString (_ScreenTitle)));
						}
						
						// If this branch were reached, strDevideDot would be reassigned here, but
						// no later slot would read it.
						strDevideDot = Constants.resolve(objectsToObserver[counter]);
						
						// Same two-part check as the other empty-kind slots.
						if (strDevideDot[0] != "" && strDevideDot[0] != null && strDevideDot[0] != string.Empty && strDevideDot[1] != "" && strDevideDot[1] != null && strDevideDot[1] != string.Empty)
						{
							if (_IsWizardChild)
							{
								string strClassName = strDevideDot[0] + "_Setup";
								obj6 = (BaseConfigParam)getWindowParent ().retrieveFieldFirstLevel(strClassName, strDevideDot[1]);
								udGroupBox0_wca_Gain_to.AppClassName = strClassName;
								udGroupBox0_wca_Gain_to.AppFieldName = strDevideDot[1];
								
								if (obj6 != null)
									obj6.RegisterCallBacks ((ListenerInterface)udGroupBox0_wca_Gain_to);
							}
							else
							{
								obj6 = (BaseConfigParam)getWindowParent ().retrieveFieldFirstLevel(strDevideDot[0], strDevideDot[1]);
								udGroupBox0_wca_Gain_to.AppClassName = strDevideDot[0];
								udGroupBox0_wca_Gain_to.AppFieldName = strDevideDot[1];
								
								if (obj6 != null)
									obj6.RegisterCallBacks ((ListenerInterface)udGroupBox0_wca_Gain_to);
							}
						}
						else if (whichObserver[counter] != "" && whichObserver[counter] != string.Empty && whichObserver[counter] != null)
							udGroupBox0_wca_Gain_to.SetControlValue (null , whichObserver[counter]);
					}
					
					// Gain_to receives the gain parameter's tips, completing the three gain
					// controls.
					if (obj6 != null)
					{
						udGroupBox0_wca_Gain_to.SetLongToolTipText (obj6.LongTip);
						udGroupBox0_wca_Gain_to.SetShortTipText (obj6.ShortTip);
					}
					// counter ends at 7, equal to the length of both arrays, and is not read after
					// this.
					counter++;
			
			}
			// Runs whether or not a parent window exists, and after all labels, listeners and
			// tooltips for this pass have been set.
			UpdateForUserLevel();
		}
	}
}
