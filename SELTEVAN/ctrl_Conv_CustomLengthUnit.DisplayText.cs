/*
 * Refreshes the seven controls of a group box for a custom length unit, slot by slot, from
 * configuration parameters found through the parent window. Two parallel arrays, appFieldName and
 * appFieldFlags, hold one entry per control, and counter is the index they share. For each slot
 * the method does one of three things: it binds the control to a resolved class and field and
 * registers its callbacks; it registers Default, Range, Min or Max callbacks against the pair an
 * earlier slot resolved; or it writes a fixed flag string into the control. Static labels take
 * their localized text from GlobalHashTable just before their paired control is handled. The slots
 * must run in array order, because the keyword slots reuse the args left by the last resolution.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Windows.Forms;
using com.obdavio.dtmgen.csguilib;
using com.obdavio.dtmgen.DTMOm;
namespace SELTEVAN
{
	public partial class ctrl_Conv_CustomLengthUnit: com.obdavio.dtmgen.csguilib.UdBase
	{
        /// <summary>
        /// Does all of its work only when getWindowParent returns a window, because every lookup
        /// goes through that parent cast to WinBase. A parent that is not a WinBase throws
        /// InvalidCastException at the first lookup. UpdateForUserLevel runs after the block
        /// whether or not a parent exists.
        /// </summary>
        public override void UpdateDisplayText()
		{
			if (getWindowParent()!=null)
			{
				// Stays ahead of every slot below, so that on each refresh the unregistration
				// happens before any of the RegisterCallBacks calls in the slots.
				UnRegisterCallBacks();
				// Shared slot index into both arrays: 0 CustomUnitLabel, 1 Custom_Unit, 2
				// Conv_Buffer1, 3 CustomUnitRatioLabel, 4 Custom_Length_Ratio, 5 CustomUnitFrom, 6
				// CustomUnitTo. It is raised once after each slot.
				int counter=0;
				// Each entry has the form class, then "::", then field, as the trailing note says.
				// Slot 1 names ConfigData and Custom_Unit, and slot 4 names ConfigData and
				// Custom_Length_Ratio. The "::" entries hold no class or field text between the
				// separators.
				string[] appFieldName= new string[]{"::","ConfigData::Custom_Unit",//ApplClassName + "::"+variableName
					"::","::","ConfigData::Custom_Length_Ratio","::","::"};
				// Per-slot mode. "DefaultValue", "Range", "Min" and "Max" choose a callback
				// registration against an earlier resolution. Any other non-empty entry is a
				// literal written into the control when its field does not resolve. Slot 0 holds
				// such a literal, slots 5 and 6 hold Min and Max, and the rest are empty. Both
				// arrays must keep seven entries in matching order, since the index is read up to
				// 6.
				string[] appFieldFlags = new string[]{"GL_CustomUnitSetup_Label1","","","","","Min","Max"};
				counter=0;
				// Carries the last resolved class and field pair from one slot to the next. It
				// starts as null, so a keyword flag in slot 0 would register nothing.
				string[] args=null;
				// The configuration parameter found for the current slot. It is set back to null
				// before each later slot, so one control's tooltips are never copied onto the
				// next.
				BaseConfigParam obj=null;
				// The four keyword branches never call resolve. They act on args as an earlier
				// slot left it, and they do nothing while args is still null.
				if(appFieldFlags[counter]=="DefaultValue")
				{
					if(args!=null)
					{
						// In a wizard child the lookup targets the class whose name carries the
						// "_Setup" suffix, not the plain class.
						if(_IsWizardChild)
						{
                            // For example, "ConfigData" becomes "ConfigData_Setup". The field name
                            // in args[1] is used unchanged.
                            string appFieldClassName = args[0] + "_Setup";
							// The lookup result is cast straight to BaseConfigParam, so a non-null
							// result of another type throws instead of yielding null.
							obj = (BaseConfigParam) ((WinBase)(getWindowParent())).retrieveFieldFirstLevel(appFieldClassName,args[1]);
							// Only the default-value callbacks are registered. The control's
							// AppClassName and AppFieldName are not assigned in this branch.
							if(obj!=null)
								obj.RegisterCallBacksForDefault(udGroupBox0_wca_Conv_CustomUnitLabel);
						}
						else
						{
							// Outside a wizard the resolved class name is used exactly as it came
							// from resolve.
							obj = (BaseConfigParam) ((WinBase)(getWindowParent())).retrieveFieldFirstLevel(args[0],args[1]);
							if(obj!=null)
								obj.RegisterCallBacksForDefault(udGroupBox0_wca_Conv_CustomUnitLabel);
						}
					}
				}
				else if(appFieldFlags[counter]=="Range")
				{
					if(args!=null)
					{
						// Same wizard and plain split as the DefaultValue branch; only the
						// registration call differs.
						if(_IsWizardChild)
						{
                            string appFieldClassName = args[0] + "_Setup";
							obj = (BaseConfigParam) ((WinBase)(getWindowParent())).retrieveFieldFirstLevel(appFieldClassName,args[1]);
							// Registers range callbacks on the label control, without binding it
							// by name.
							if(obj!=null)
								obj.RegisterCallBacksForRange(udGroupBox0_wca_Conv_CustomUnitLabel);
						}
						else
						{
							obj = (BaseConfigParam) ((WinBase)(getWindowParent())).retrieveFieldFirstLevel(args[0],args[1]);
							if(obj!=null)
								obj.RegisterCallBacksForRange(udGroupBox0_wca_Conv_CustomUnitLabel);
						}
					}
				}
				else if(appFieldFlags[counter]=="Min")
				{
					if(args!=null)
					{
						// Min branch for slot 0, built the same way as the branches above.
						if(_IsWizardChild)
						{
                            string appFieldClassName = args[0] + "_Setup";
							obj = (BaseConfigParam) ((WinBase)(getWindowParent())).retrieveFieldFirstLevel(appFieldClassName,args[1]);
							if(obj!=null)
								obj.RegisterCallBacksForMin(udGroupBox0_wca_Conv_CustomUnitLabel);
						}
						else
						{
							obj = (BaseConfigParam) ((WinBase)(getWindowParent())).retrieveFieldFirstLevel(args[0],args[1]);
							if(obj!=null)
								obj.RegisterCallBacksForMin(udGroupBox0_wca_Conv_CustomUnitLabel);
						}
					}
				}
				else if(appFieldFlags[counter]=="Max")
				{
					if(args!=null)
					{
						// Max branch for slot 0, again keyed on the wizard flag.
						if(_IsWizardChild)
						{
                            string appFieldClassName = args[0] + "_Setup";
							obj = (BaseConfigParam) ((WinBase)(getWindowParent())).retrieveFieldFirstLevel(appFieldClassName,args[1]);
							if(obj!=null)
								obj.RegisterCallBacksForMax(udGroupBox0_wca_Conv_CustomUnitLabel);
						}
						else
						{
							obj = (BaseConfigParam) ((WinBase)(getWindowParent())).retrieveFieldFirstLevel(args[0],args[1]);
							if(obj!=null)
								obj.RegisterCallBacksForMax(udGroupBox0_wca_Conv_CustomUnitLabel);
						}
					}
				}
				else
				{
					// This is the only branch that resolves a slot's own entry. It replaces args,
					// and later keyword slots then see this pair. args[0] is used as the class
					// name and args[1] as the field name.
					args=Constants.resolve(appFieldName[counter]);
					// Both parts must be neither null nor empty; comparing with "" and with
					// String.Empty tests the same value. If either part fails, the control is not
					// bound and only the literal flag path below remains.
					if( args[0]!=""&&args[0]!=null&&args[0]!=System.String.Empty &&
						args[1]!=""&&args[1]!=null&&args[1]!=System.String.Empty )
					{								
						// The control is bound to the suffixed class in wizard mode, so its
						// AppClassName matches the class that the lookup used.
						if(_IsWizardChild)
						{
							string cAppClassName = args[0] + "_Setup";
                            obj = (BaseConfigParam)((WinBase)(getWindowParent())).retrieveFieldFirstLevel(cAppClassName, args[1]);
							// The name binding is set even when the lookup returns null; only
							// callback registration depends on obj being found.
							udGroupBox0_wca_Conv_CustomUnitLabel.AppClassName=cAppClassName;
							udGroupBox0_wca_Conv_CustomUnitLabel.AppFieldName=args[1];
							if(obj!=null)
							{
    							// Full registration for a bound field, as opposed to the Default,
    							// Range, Min or Max registrations of the keyword branches.
    							obj.RegisterCallBacks(udGroupBox0_wca_Conv_CustomUnitLabel);
							}
						}
						else
						{
							// Plain mode: for example, class "ConfigData" and field "Custom_Unit"
							// are stored on the control as given.
							obj = (BaseConfigParam) ((WinBase)(getWindowParent())).retrieveFieldFirstLevel(args[0],args[1]);
							udGroupBox0_wca_Conv_CustomUnitLabel.AppClassName=args[0];
							udGroupBox0_wca_Conv_CustomUnitLabel.AppFieldName=args[1];
							if(obj!=null)
							{
    							obj.RegisterCallBacks(udGroupBox0_wca_Conv_CustomUnitLabel);
							}
						}
					}
					else if(appFieldFlags[counter]!=""&&appFieldFlags[counter]!=System.String.Empty &&appFieldFlags[counter]!=null)
					{
						// Fallback when no field resolves: the slot's flag string becomes the
						// control's value, passed with null as the first argument. For slot 0 this
						// writes appFieldFlags[0]. An empty flag skips the call, so the control
						// keeps its current value.
						udGroupBox0_wca_Conv_CustomUnitLabel.SetControlValue(null,appFieldFlags[counter]);
					}
				}
				// Tooltips are copied only when this slot found a parameter. If it did not, the
				// control keeps whatever tips it already had.
				if (obj != null)
				{
					udGroupBox0_wca_Conv_CustomUnitLabel.SetLongToolTipText(obj.LongTip);
					udGroupBox0_wca_Conv_CustomUnitLabel.SetShortTipText(obj.ShortTip);
				}
				// Move to slot 1, the Custom_Unit control.
				counter++;
				// The static label takes the localized string looked up by its own StringId. This
				// happens before its paired control is processed.
				udGroupBox0_st_wca_Custom_Unit.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_Custom_Unit.StringId);				
				// Clear the parameter so that the slot 0 lookup cannot supply tooltips for slot 1.
				obj = null;
				// Slot 1 has an empty flag, so none of the keyword branches apply and control
				// falls to the resolving branch.
				if(appFieldFlags[counter]=="DefaultValue")
				{
					if(args!=null)
					{
						// If slot 1's flag were a keyword, these branches would act on the pair
						// resolved in slot 0.
						if(_IsWizardChild)
						{
                            string appFieldClassName = args[0] + "_Setup";
							obj = (BaseConfigParam) ((WinBase)(getWindowParent())).retrieveFieldFirstLevel(appFieldClassName,args[1]);
							if(obj!=null)
								obj.RegisterCallBacksForDefault(udGroupBox0_wca_Custom_Unit);
						}
						else
						{
							obj = (BaseConfigParam) ((WinBase)(getWindowParent())).retrieveFieldFirstLevel(args[0],args[1]);
							if(obj!=null)
								obj.RegisterCallBacksForDefault(udGroupBox0_wca_Custom_Unit);
						}
					}
				}
				else if(appFieldFlags[counter]=="Range")
				{
					if(args!=null)
					{
						if(_IsWizardChild)
						{
                            string appFieldClassName = args[0] + "_Setup";
							obj = (BaseConfigParam) ((WinBase)(getWindowParent())).retrieveFieldFirstLevel(appFieldClassName,args[1]);
							if(obj!=null)
								obj.RegisterCallBacksForRange(udGroupBox0_wca_Custom_Unit);
						}
						else
						{
							obj = (BaseConfigParam) ((WinBase)(getWindowParent())).retrieveFieldFirstLevel(args[0],args[1]);
							if(obj!=null)
								obj.RegisterCallBacksForRange(udGroupBox0_wca_Custom_Unit);
						}
					}
				}
				else if(appFieldFlags[counter]=="Min")
				{
					if(args!=null)
					{
						if(_IsWizardChild)
						{
                            string appFieldClassName = args[0] + "_Setup";
							obj = (BaseConfigParam) ((WinBase)(getWindowParent())).retrieveFieldFirstLevel(appFieldClassName,args[1]);
							if(obj!=null)
								obj.RegisterCallBacksForMin(udGroupBox0_wca_Custom_Unit);
						}
						else
						{
							obj = (BaseConfigParam) ((WinBase)(getWindowParent())).retrieveFieldFirstLevel(args[0],args[1]);
							if(obj!=null)
								obj.RegisterCallBacksForMin(udGroupBox0_wca_Custom_Unit);
						}
					}
				}
				else if(appFieldFlags[counter]=="Max")
				{
					if(args!=null)
					{
						if(_IsWizardChild)
						{
                            string appFieldClassName = args[0] + "_Setup";
							obj = (BaseConfigParam) ((WinBase)(getWindowParent())).retrieveFieldFirstLevel(appFieldClassName,args[1]);
							if(obj!=null)
								obj.RegisterCallBacksForMax(udGroupBox0_wca_Custom_Unit);
						}
						else
						{
							obj = (BaseConfigParam) ((WinBase)(getWindowParent())).retrieveFieldFirstLevel(args[0],args[1]);
							if(obj!=null)
								obj.RegisterCallBacksForMax(udGroupBox0_wca_Custom_Unit);
						}
					}
				}
				else
				{
					// For controls of one of the listed editor or combo types, the window's help
					// keyword for this control is set to the localized _ScreenTitle. This is done
					// before the field is resolved and whether or not it resolves. Slots 0, 2 and
					// 3 have no such check.
					if(udGroupBox0_wca_Custom_Unit.thisType == "DTMTallSle" || udGroupBox0_wca_Custom_Unit.thisType == "DTMSle_LongUnit" || udGroupBox0_wca_Custom_Unit.thisType == "DTMCombo" || udGroupBox0_wca_Custom_Unit.thisType == "DTMComboLong" || udGroupBox0_wca_Custom_Unit.thisType == "DTMSle" || udGroupBox0_wca_Custom_Unit.thisType == "DTMComboWithUnit" ||  udGroupBox0_wca_Custom_Unit.thisType == "DTMSle_Density" || udGroupBox0_wca_Custom_Unit.thisType == "DTMSle_LongUnit" || udGroupBox0_wca_Custom_Unit.thisType == "DTMSleApplicationMode" ||udGroupBox0_wca_Custom_Unit.thisType == "DTMTallCombo" || udGroupBox0_wca_Custom_Unit.thisType == "DTMTallSle_LongUnit")
					{
						((WinBase)(getWindowParent())).SetHelpKeyword(this,GlobalHashTable.GetString(_ScreenTitle));
					}
					// Slot 1 resolves the ConfigData and Custom_Unit pair, which replaces the pair
					// from slot 0.
					args=Constants.resolve(appFieldName[counter]);
					if( args[0]!=""&&args[0]!=null&&args[0]!=System.String.Empty &&
						args[1]!=""&&args[1]!=null&&args[1]!=System.String.Empty )
					{								
						if(_IsWizardChild)
						{
							// For example, in wizard mode the control ends up with AppClassName
							// "ConfigData_Setup" and AppFieldName "Custom_Unit".
							string cAppClassName = args[0] + "_Setup";
                            obj = (BaseConfigParam)((WinBase)(getWindowParent())).retrieveFieldFirstLevel(cAppClassName, args[1]);
							udGroupBox0_wca_Custom_Unit.AppClassName=cAppClassName;
							udGroupBox0_wca_Custom_Unit.AppFieldName=args[1];
							if(obj!=null)
							{
    							obj.RegisterCallBacks(udGroupBox0_wca_Custom_Unit);
							}
						}
						else
						{
							// In plain mode the control keeps class "ConfigData" and looks up the
							// parameter under that name.
							obj = (BaseConfigParam) ((WinBase)(getWindowParent())).retrieveFieldFirstLevel(args[0],args[1]);
							udGroupBox0_wca_Custom_Unit.AppClassName=args[0];
							udGroupBox0_wca_Custom_Unit.AppFieldName=args[1];
							if(obj!=null)
							{
    							obj.RegisterCallBacks(udGroupBox0_wca_Custom_Unit);
							}
						}
					}
					else if(appFieldFlags[counter]!=""&&appFieldFlags[counter]!=System.String.Empty &&appFieldFlags[counter]!=null)
					{
						udGroupBox0_wca_Custom_Unit.SetControlValue(null,appFieldFlags[counter]);
					}
				}
				// Tooltips for Custom_Unit come from its own parameter when it was found.
				if (obj != null)
				{
					udGroupBox0_wca_Custom_Unit.SetLongToolTipText(obj.LongTip);
					udGroupBox0_wca_Custom_Unit.SetShortTipText(obj.ShortTip);
				}
				// Move to slot 2, Conv_Buffer1. This slot has no static label to refresh.
				counter++;
				obj = null;
				// Slot 2 has an empty flag, so only the resolving branch below can act.
				if(appFieldFlags[counter]=="DefaultValue")
				{
					if(args!=null)
					{
						if(_IsWizardChild)
						{
                            string appFieldClassName = args[0] + "_Setup";
							obj = (BaseConfigParam) ((WinBase)(getWindowParent())).retrieveFieldFirstLevel(appFieldClassName,args[1]);
							if(obj!=null)
								obj.RegisterCallBacksForDefault(udGroupBox0_wca_Conv_Buffer1);
						}
						else
						{
							obj = (BaseConfigParam) ((WinBase)(getWindowParent())).retrieveFieldFirstLevel(args[0],args[1]);
							if(obj!=null)
								obj.RegisterCallBacksForDefault(udGroupBox0_wca_Conv_Buffer1);
						}
					}
				}
				else if(appFieldFlags[counter]=="Range")
				{
					if(args!=null)
					{
						if(_IsWizardChild)
						{
                            string appFieldClassName = args[0] + "_Setup";
							obj = (BaseConfigParam) ((WinBase)(getWindowParent())).retrieveFieldFirstLevel(appFieldClassName,args[1]);
							if(obj!=null)
								obj.RegisterCallBacksForRange(udGroupBox0_wca_Conv_Buffer1);
						}
						else
						{
							obj = (BaseConfigParam) ((WinBase)(getWindowParent())).retrieveFieldFirstLevel(args[0],args[1]);
							if(obj!=null)
								obj.RegisterCallBacksForRange(udGroupBox0_wca_Conv_Buffer1);
						}
					}
				}
				else if(appFieldFlags[counter]=="Min")
				{
					if(args!=null)
					{
						if(_IsWizardChild)
						{
                            string appFieldClassName = args[0] + "_Setup";
							obj = (BaseConfigParam) ((WinBase)(getWindowParent())).retrieveFieldFirstLevel(appFieldClassName,args[1]);
							if(obj!=null)
								obj.RegisterCallBacksForMin(udGroupBox0_wca_Conv_Buffer1);
						}
						else
						{
							obj = (BaseConfigParam) ((WinBase)(getWindowParent())).retrieveFieldFirstLevel(args[0],args[1]);
							if(obj!=null)
								obj.RegisterCallBacksForMin(udGroupBox0_wca_Conv_Buffer1);
						}
					}
				}
				else if(appFieldFlags[counter]=="Max")
				{
					if(args!=null)
					{
						if(_IsWizardChild)
						{
                            string appFieldClassName = args[0] + "_Setup";
							obj = (BaseConfigParam) ((WinBase)(getWindowParent())).retrieveFieldFirstLevel(appFieldClassName,args[1]);
							if(obj!=null)
								obj.RegisterCallBacksForMax(udGroupBox0_wca_Conv_Buffer1);
						}
						else
						{
							obj = (BaseConfigParam) ((WinBase)(getWindowParent())).retrieveFieldFirstLevel(args[0],args[1]);
							if(obj!=null)
								obj.RegisterCallBacksForMax(udGroupBox0_wca_Conv_Buffer1);
						}
					}
				}
				else
				{
					// Slot 2 resolves its "::" entry and overwrites args. From here on, later
					// keyword slots no longer see the Custom_Unit pair.
					args=Constants.resolve(appFieldName[counter]);
					if( args[0]!=""&&args[0]!=null&&args[0]!=System.String.Empty &&
						args[1]!=""&&args[1]!=null&&args[1]!=System.String.Empty )
					{								
						if(_IsWizardChild)
						{
							string cAppClassName = args[0] + "_Setup";
                            obj = (BaseConfigParam)((WinBase)(getWindowParent())).retrieveFieldFirstLevel(cAppClassName, args[1]);
							// The binding follows the same rule as the other slots: the suffixed
							// class name in wizard mode, the plain name otherwise.
							udGroupBox0_wca_Conv_Buffer1.AppClassName=cAppClassName;
							udGroupBox0_wca_Conv_Buffer1.AppFieldName=args[1];
							if(obj!=null)
							{
    							obj.RegisterCallBacks(udGroupBox0_wca_Conv_Buffer1);
							}
						}
						else
						{
							obj = (BaseConfigParam) ((WinBase)(getWindowParent())).retrieveFieldFirstLevel(args[0],args[1]);
							udGroupBox0_wca_Conv_Buffer1.AppClassName=args[0];
							udGroupBox0_wca_Conv_Buffer1.AppFieldName=args[1];
							if(obj!=null)
							{
    							obj.RegisterCallBacks(udGroupBox0_wca_Conv_Buffer1);
							}
						}
					}
					else if(appFieldFlags[counter]!=""&&appFieldFlags[counter]!=System.String.Empty &&appFieldFlags[counter]!=null)
					{
						// With an empty flag this call is skipped, so an unresolved slot 2 changes
						// nothing on the control.
						udGroupBox0_wca_Conv_Buffer1.SetControlValue(null,appFieldFlags[counter]);
					}
				}
				// Tooltips are set only for a parameter found by slot 2.
				if (obj != null)
				{
					udGroupBox0_wca_Conv_Buffer1.SetLongToolTipText(obj.LongTip);
					udGroupBox0_wca_Conv_Buffer1.SetShortTipText(obj.ShortTip);
				}
				// Move to slot 3, the ratio label control.
				counter++;
				obj = null;
				// Slot 3 also has an empty flag, so it takes the resolving branch.
				if(appFieldFlags[counter]=="DefaultValue")
				{
					if(args!=null)
					{
						if(_IsWizardChild)
						{
                            string appFieldClassName = args[0] + "_Setup";
							obj = (BaseConfigParam) ((WinBase)(getWindowParent())).retrieveFieldFirstLevel(appFieldClassName,args[1]);
							if(obj!=null)
								obj.RegisterCallBacksForDefault(udGroupBox0_wca_Conv_CustomUnitRatioLabel);
						}
						else
						{
							obj = (BaseConfigParam) ((WinBase)(getWindowParent())).retrieveFieldFirstLevel(args[0],args[1]);
							if(obj!=null)
								obj.RegisterCallBacksForDefault(udGroupBox0_wca_Conv_CustomUnitRatioLabel);
						}
					}
				}
				else if(appFieldFlags[counter]=="Range")
				{
					if(args!=null)
					{
						if(_IsWizardChild)
						{
                            string appFieldClassName = args[0] + "_Setup";
							obj = (BaseConfigParam) ((WinBase)(getWindowParent())).retrieveFieldFirstLevel(appFieldClassName,args[1]);
							if(obj!=null)
								obj.RegisterCallBacksForRange(udGroupBox0_wca_Conv_CustomUnitRatioLabel);
						}
						else
						{
							obj = (BaseConfigParam) ((WinBase)(getWindowParent())).retrieveFieldFirstLevel(args[0],args[1]);
							if(obj!=null)
								obj.RegisterCallBacksForRange(udGroupBox0_wca_Conv_CustomUnitRatioLabel);
						}
					}
				}
				else if(appFieldFlags[counter]=="Min")
				{
					if(args!=null)
					{
						if(_IsWizardChild)
						{
                            string appFieldClassName = args[0] + "_Setup";
							obj = (BaseConfigParam) ((WinBase)(getWindowParent())).retrieveFieldFirstLevel(appFieldClassName,args[1]);
							if(obj!=null)
								obj.RegisterCallBacksForMin(udGroupBox0_wca_Conv_CustomUnitRatioLabel);
						}
						else
						{
							obj = (BaseConfigParam) ((WinBase)(getWindowParent())).retrieveFieldFirstLevel(args[0],args[1]);
							if(obj!=null)
								obj.RegisterCallBacksForMin(udGroupBox0_wca_Conv_CustomUnitRatioLabel);
						}
					}
				}
				else if(appFieldFlags[counter]=="Max")
				{
					if(args!=null)
					{
						if(_IsWizardChild)
						{
                            string appFieldClassName = args[0] + "_Setup";
							obj = (BaseConfigParam) ((WinBase)(getWindowParent())).retrieveFieldFirstLevel(appFieldClassName,args[1]);
							if(obj!=null)
								obj.RegisterCallBacksForMax(udGroupBox0_wca_Conv_CustomUnitRatioLabel);
						}
						else
						{
							obj = (BaseConfigParam) ((WinBase)(getWindowParent())).retrieveFieldFirstLevel(args[0],args[1]);
							if(obj!=null)
								obj.RegisterCallBacksForMax(udGroupBox0_wca_Conv_CustomUnitRatioLabel);
						}
					}
				}
				else
				{
					// Slot 3 resolves its own "::" entry, and args is replaced once more.
					args=Constants.resolve(appFieldName[counter]);
					if( args[0]!=""&&args[0]!=null&&args[0]!=System.String.Empty &&
						args[1]!=""&&args[1]!=null&&args[1]!=System.String.Empty )
					{								
						if(_IsWizardChild)
						{
							string cAppClassName = args[0] + "_Setup";
                            obj = (BaseConfigParam)((WinBase)(getWindowParent())).retrieveFieldFirstLevel(cAppClassName, args[1]);
							udGroupBox0_wca_Conv_CustomUnitRatioLabel.AppClassName=cAppClassName;
							udGroupBox0_wca_Conv_CustomUnitRatioLabel.AppFieldName=args[1];
							if(obj!=null)
							{
    							obj.RegisterCallBacks(udGroupBox0_wca_Conv_CustomUnitRatioLabel);
							}
						}
						else
						{
							obj = (BaseConfigParam) ((WinBase)(getWindowParent())).retrieveFieldFirstLevel(args[0],args[1]);
							udGroupBox0_wca_Conv_CustomUnitRatioLabel.AppClassName=args[0];
							udGroupBox0_wca_Conv_CustomUnitRatioLabel.AppFieldName=args[1];
							if(obj!=null)
							{
    							obj.RegisterCallBacks(udGroupBox0_wca_Conv_CustomUnitRatioLabel);
							}
						}
					}
					else if(appFieldFlags[counter]!=""&&appFieldFlags[counter]!=System.String.Empty &&appFieldFlags[counter]!=null)
					{
						// Slot 3's empty flag leaves the label as it is when nothing resolves.
						udGroupBox0_wca_Conv_CustomUnitRatioLabel.SetControlValue(null,appFieldFlags[counter]);
					}
				}
				// Tooltips for the ratio label come only from a parameter found in slot 3.
				if (obj != null)
				{
					udGroupBox0_wca_Conv_CustomUnitRatioLabel.SetLongToolTipText(obj.LongTip);
					udGroupBox0_wca_Conv_CustomUnitRatioLabel.SetShortTipText(obj.ShortTip);
				}
				// Move to slot 4, Custom_Length_Ratio. Its static label text is refreshed first.
				counter++;
				udGroupBox0_st_wca_Custom_Length_Ratio.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_Custom_Length_Ratio.StringId);				
				obj = null;
				// Slot 4's empty flag sends it to the resolving branch.
				if(appFieldFlags[counter]=="DefaultValue")
				{
					if(args!=null)
					{
						if(_IsWizardChild)
						{
                            string appFieldClassName = args[0] + "_Setup";
							obj = (BaseConfigParam) ((WinBase)(getWindowParent())).retrieveFieldFirstLevel(appFieldClassName,args[1]);
							if(obj!=null)
								obj.RegisterCallBacksForDefault(udGroupBox0_wca_Custom_Length_Ratio);
						}
						else
						{
							obj = (BaseConfigParam) ((WinBase)(getWindowParent())).retrieveFieldFirstLevel(args[0],args[1]);
							if(obj!=null)
								obj.RegisterCallBacksForDefault(udGroupBox0_wca_Custom_Length_Ratio);
						}
					}
				}
				else if(appFieldFlags[counter]=="Range")
				{
					if(args!=null)
					{
						if(_IsWizardChild)
						{
                            string appFieldClassName = args[0] + "_Setup";
							obj = (BaseConfigParam) ((WinBase)(getWindowParent())).retrieveFieldFirstLevel(appFieldClassName,args[1]);
							if(obj!=null)
								obj.RegisterCallBacksForRange(udGroupBox0_wca_Custom_Length_Ratio);
						}
						else
						{
							obj = (BaseConfigParam) ((WinBase)(getWindowParent())).retrieveFieldFirstLevel(args[0],args[1]);
							if(obj!=null)
								obj.RegisterCallBacksForRange(udGroupBox0_wca_Custom_Length_Ratio);
						}
					}
				}
				else if(appFieldFlags[counter]=="Min")
				{
					if(args!=null)
					{
						if(_IsWizardChild)
						{
                            string appFieldClassName = args[0] + "_Setup";
							obj = (BaseConfigParam) ((WinBase)(getWindowParent())).retrieveFieldFirstLevel(appFieldClassName,args[1]);
							if(obj!=null)
								obj.RegisterCallBacksForMin(udGroupBox0_wca_Custom_Length_Ratio);
						}
						else
						{
							obj = (BaseConfigParam) ((WinBase)(getWindowParent())).retrieveFieldFirstLevel(args[0],args[1]);
							if(obj!=null)
								obj.RegisterCallBacksForMin(udGroupBox0_wca_Custom_Length_Ratio);
						}
					}
				}
				else if(appFieldFlags[counter]=="Max")
				{
					if(args!=null)
					{
						if(_IsWizardChild)
						{
                            string appFieldClassName = args[0] + "_Setup";
							obj = (BaseConfigParam) ((WinBase)(getWindowParent())).retrieveFieldFirstLevel(appFieldClassName,args[1]);
							if(obj!=null)
								obj.RegisterCallBacksForMax(udGroupBox0_wca_Custom_Length_Ratio);
						}
						else
						{
							obj = (BaseConfigParam) ((WinBase)(getWindowParent())).retrieveFieldFirstLevel(args[0],args[1]);
							if(obj!=null)
								obj.RegisterCallBacksForMax(udGroupBox0_wca_Custom_Length_Ratio);
						}
					}
				}
				else
				{
					// Same editor-type help keyword rule as in slot 1, applied to the ratio
					// control.
					if(udGroupBox0_wca_Custom_Length_Ratio.thisType == "DTMTallSle" || udGroupBox0_wca_Custom_Length_Ratio.thisType == "DTMSle_LongUnit" || udGroupBox0_wca_Custom_Length_Ratio.thisType == "DTMCombo" || udGroupBox0_wca_Custom_Length_Ratio.thisType == "DTMComboLong" || udGroupBox0_wca_Custom_Length_Ratio.thisType == "DTMSle" || udGroupBox0_wca_Custom_Length_Ratio.thisType == "DTMComboWithUnit" ||  udGroupBox0_wca_Custom_Length_Ratio.thisType == "DTMSle_Density" || udGroupBox0_wca_Custom_Length_Ratio.thisType == "DTMSle_LongUnit" || udGroupBox0_wca_Custom_Length_Ratio.thisType == "DTMSleApplicationMode" ||udGroupBox0_wca_Custom_Length_Ratio.thisType == "DTMTallCombo" || udGroupBox0_wca_Custom_Length_Ratio.thisType == "DTMTallSle_LongUnit")
					{
						((WinBase)(getWindowParent())).SetHelpKeyword(this,GlobalHashTable.GetString(_ScreenTitle));
					}
					// Slot 4 resolves the ConfigData and Custom_Length_Ratio pair. Slots 5 and 6
					// rely on this args, so it must stay the last resolution before them.
					args=Constants.resolve(appFieldName[counter]);
					if( args[0]!=""&&args[0]!=null&&args[0]!=System.String.Empty &&
						args[1]!=""&&args[1]!=null&&args[1]!=System.String.Empty )
					{								
						if(_IsWizardChild)
						{
							string cAppClassName = args[0] + "_Setup";
                            // In wizard mode the ratio control is bound to class
                            // "ConfigData_Setup" and field "Custom_Length_Ratio".
                            obj = (BaseConfigParam)((WinBase)(getWindowParent())).retrieveFieldFirstLevel(cAppClassName, args[1]);
							udGroupBox0_wca_Custom_Length_Ratio.AppClassName=cAppClassName;
							udGroupBox0_wca_Custom_Length_Ratio.AppFieldName=args[1];
							if(obj!=null)
							{
    							obj.RegisterCallBacks(udGroupBox0_wca_Custom_Length_Ratio);
							}
						}
						else
						{
							obj = (BaseConfigParam) ((WinBase)(getWindowParent())).retrieveFieldFirstLevel(args[0],args[1]);
							udGroupBox0_wca_Custom_Length_Ratio.AppClassName=args[0];
							udGroupBox0_wca_Custom_Length_Ratio.AppFieldName=args[1];
							if(obj!=null)
							{
    							obj.RegisterCallBacks(udGroupBox0_wca_Custom_Length_Ratio);
							}
						}
					}
					else if(appFieldFlags[counter]!=""&&appFieldFlags[counter]!=System.String.Empty &&appFieldFlags[counter]!=null)
					{
						// Slot 4's empty flag means an unresolved ratio field leaves the control
						// unchanged.
						udGroupBox0_wca_Custom_Length_Ratio.SetControlValue(null,appFieldFlags[counter]);
					}
				}
				// Tooltips for the ratio control come from its own parameter when found.
				if (obj != null)
				{
					udGroupBox0_wca_Custom_Length_Ratio.SetLongToolTipText(obj.LongTip);
					udGroupBox0_wca_Custom_Length_Ratio.SetShortTipText(obj.ShortTip);
				}
				// Move to slot 5, the From control, after refreshing its static label.
				counter++;
				udGroupBox0_st_wca_Conv_CustomUnitFrom.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_Conv_CustomUnitFrom.StringId);				
				obj = null;
				if(appFieldFlags[counter]=="DefaultValue")
				{
					if(args!=null)
					{
						if(_IsWizardChild)
						{
                            string appFieldClassName = args[0] + "_Setup";
							obj = (BaseConfigParam) ((WinBase)(getWindowParent())).retrieveFieldFirstLevel(appFieldClassName,args[1]);
							if(obj!=null)
								obj.RegisterCallBacksForDefault(udGroupBox0_wca_Conv_CustomUnitFrom);
						}
						else
						{
							obj = (BaseConfigParam) ((WinBase)(getWindowParent())).retrieveFieldFirstLevel(args[0],args[1]);
							if(obj!=null)
								obj.RegisterCallBacksForDefault(udGroupBox0_wca_Conv_CustomUnitFrom);
						}
					}
				}
				else if(appFieldFlags[counter]=="Range")
				{
					if(args!=null)
					{
						if(_IsWizardChild)
						{
                            string appFieldClassName = args[0] + "_Setup";
							obj = (BaseConfigParam) ((WinBase)(getWindowParent())).retrieveFieldFirstLevel(appFieldClassName,args[1]);
							if(obj!=null)
								obj.RegisterCallBacksForRange(udGroupBox0_wca_Conv_CustomUnitFrom);
						}
						else
						{
							obj = (BaseConfigParam) ((WinBase)(getWindowParent())).retrieveFieldFirstLevel(args[0],args[1]);
							if(obj!=null)
								obj.RegisterCallBacksForRange(udGroupBox0_wca_Conv_CustomUnitFrom);
						}
					}
				}
				else if(appFieldFlags[counter]=="Min")
				{
					// Slot 5's flag is "Min", so this branch runs with the pair from slot 4. It
					// looks up Custom_Length_Ratio and registers min callbacks on the From
					// control.
					if(args!=null)
					{
						if(_IsWizardChild)
						{
                            string appFieldClassName = args[0] + "_Setup";
							obj = (BaseConfigParam) ((WinBase)(getWindowParent())).retrieveFieldFirstLevel(appFieldClassName,args[1]);
							// For example, in wizard mode the lookup is for "ConfigData_Setup" and
							// "Custom_Length_Ratio". The From control's AppClassName and
							// AppFieldName are not set here.
							if(obj!=null)
								obj.RegisterCallBacksForMin(udGroupBox0_wca_Conv_CustomUnitFrom);
						}
						else
						{
							obj = (BaseConfigParam) ((WinBase)(getWindowParent())).retrieveFieldFirstLevel(args[0],args[1]);
							if(obj!=null)
								obj.RegisterCallBacksForMin(udGroupBox0_wca_Conv_CustomUnitFrom);
						}
					}
				}
				else if(appFieldFlags[counter]=="Max")
				{
					if(args!=null)
					{
						if(_IsWizardChild)
						{
                            string appFieldClassName = args[0] + "_Setup";
							obj = (BaseConfigParam) ((WinBase)(getWindowParent())).retrieveFieldFirstLevel(appFieldClassName,args[1]);
							if(obj!=null)
								obj.RegisterCallBacksForMax(udGroupBox0_wca_Conv_CustomUnitFrom);
						}
						else
						{
							obj = (BaseConfigParam) ((WinBase)(getWindowParent())).retrieveFieldFirstLevel(args[0],args[1]);
							if(obj!=null)
								obj.RegisterCallBacksForMax(udGroupBox0_wca_Conv_CustomUnitFrom);
						}
					}
				}
				else
				{
					// The resolving branch for slot 5 runs only when appFieldFlags[5] holds
					// something other than the four keywords.
					if(udGroupBox0_wca_Conv_CustomUnitFrom.thisType == "DTMTallSle" || udGroupBox0_wca_Conv_CustomUnitFrom.thisType == "DTMSle_LongUnit" || udGroupBox0_wca_Conv_CustomUnitFrom.thisType == "DTMCombo" || udGroupBox0_wca_Conv_CustomUnitFrom.thisType == "DTMComboLong" || udGroupBox0_wca_Conv_CustomUnitFrom.thisType == "DTMSle" || udGroupBox0_wca_Conv_CustomUnitFrom.thisType == "DTMComboWithUnit" ||  udGroupBox0_wca_Conv_CustomUnitFrom.thisType == "DTMSle_Density" || udGroupBox0_wca_Conv_CustomUnitFrom.thisType == "DTMSle_LongUnit" || udGroupBox0_wca_Conv_CustomUnitFrom.thisType == "DTMSleApplicationMode" ||udGroupBox0_wca_Conv_CustomUnitFrom.thisType == "DTMTallCombo" || udGroupBox0_wca_Conv_CustomUnitFrom.thisType == "DTMTallSle_LongUnit")
					{
						((WinBase)(getWindowParent())).SetHelpKeyword(this,GlobalHashTable.GetString(_ScreenTitle));
					}
					// Resolving here would replace the pair that slot 6 later reads.
					args=Constants.resolve(appFieldName[counter]);
					if( args[0]!=""&&args[0]!=null&&args[0]!=System.String.Empty &&
						args[1]!=""&&args[1]!=null&&args[1]!=System.String.Empty )
					{								
						if(_IsWizardChild)
						{
							string cAppClassName = args[0] + "_Setup";
                            obj = (BaseConfigParam)((WinBase)(getWindowParent())).retrieveFieldFirstLevel(cAppClassName, args[1]);
							udGroupBox0_wca_Conv_CustomUnitFrom.AppClassName=cAppClassName;
							udGroupBox0_wca_Conv_CustomUnitFrom.AppFieldName=args[1];
							if(obj!=null)
							{
    							obj.RegisterCallBacks(udGroupBox0_wca_Conv_CustomUnitFrom);
							}
						}
						else
						{
							obj = (BaseConfigParam) ((WinBase)(getWindowParent())).retrieveFieldFirstLevel(args[0],args[1]);
							udGroupBox0_wca_Conv_CustomUnitFrom.AppClassName=args[0];
							udGroupBox0_wca_Conv_CustomUnitFrom.AppFieldName=args[1];
							if(obj!=null)
							{
    							obj.RegisterCallBacks(udGroupBox0_wca_Conv_CustomUnitFrom);
							}
						}
					}
					else if(appFieldFlags[counter]!=""&&appFieldFlags[counter]!=System.String.Empty &&appFieldFlags[counter]!=null)
					{
						udGroupBox0_wca_Conv_CustomUnitFrom.SetControlValue(null,appFieldFlags[counter]);
					}
				}
				// When the Min lookup succeeds, the From control takes the tooltips of the
				// Custom_Length_Ratio parameter.
				if (obj != null)
				{
					udGroupBox0_wca_Conv_CustomUnitFrom.SetLongToolTipText(obj.LongTip);
					udGroupBox0_wca_Conv_CustomUnitFrom.SetShortTipText(obj.ShortTip);
				}
				// Move to slot 6, the To control, after refreshing its static label.
				counter++;
				udGroupBox0_st_wca_Conv_CustomUnitTo.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_Conv_CustomUnitTo.StringId);				
				obj = null;
				if(appFieldFlags[counter]=="DefaultValue")
				{
					if(args!=null)
					{
						if(_IsWizardChild)
						{
                            string appFieldClassName = args[0] + "_Setup";
							obj = (BaseConfigParam) ((WinBase)(getWindowParent())).retrieveFieldFirstLevel(appFieldClassName,args[1]);
							if(obj!=null)
								obj.RegisterCallBacksForDefault(udGroupBox0_wca_Conv_CustomUnitTo);
						}
						else
						{
							obj = (BaseConfigParam) ((WinBase)(getWindowParent())).retrieveFieldFirstLevel(args[0],args[1]);
							if(obj!=null)
								obj.RegisterCallBacksForDefault(udGroupBox0_wca_Conv_CustomUnitTo);
						}
					}
				}
				else if(appFieldFlags[counter]=="Range")
				{
					if(args!=null)
					{
						if(_IsWizardChild)
						{
                            string appFieldClassName = args[0] + "_Setup";
							obj = (BaseConfigParam) ((WinBase)(getWindowParent())).retrieveFieldFirstLevel(appFieldClassName,args[1]);
							if(obj!=null)
								obj.RegisterCallBacksForRange(udGroupBox0_wca_Conv_CustomUnitTo);
						}
						else
						{
							obj = (BaseConfigParam) ((WinBase)(getWindowParent())).retrieveFieldFirstLevel(args[0],args[1]);
							if(obj!=null)
								obj.RegisterCallBacksForRange(udGroupBox0_wca_Conv_CustomUnitTo);
						}
					}
				}
				else if(appFieldFlags[counter]=="Min")
				{
					if(args!=null)
					{
						if(_IsWizardChild)
						{
                            string appFieldClassName = args[0] + "_Setup";
							obj = (BaseConfigParam) ((WinBase)(getWindowParent())).retrieveFieldFirstLevel(appFieldClassName,args[1]);
							if(obj!=null)
								obj.RegisterCallBacksForMin(udGroupBox0_wca_Conv_CustomUnitTo);
						}
						else
						{
							obj = (BaseConfigParam) ((WinBase)(getWindowParent())).retrieveFieldFirstLevel(args[0],args[1]);
							if(obj!=null)
								obj.RegisterCallBacksForMin(udGroupBox0_wca_Conv_CustomUnitTo);
						}
					}
				}
				else if(appFieldFlags[counter]=="Max")
				{
					// Slot 6's flag is "Max". Slot 5 did not call resolve, so args still holds the
					// Custom_Length_Ratio pair from slot 4, and max callbacks go on the To
					// control.
					if(args!=null)
					{
						if(_IsWizardChild)
						{
                            string appFieldClassName = args[0] + "_Setup";
							obj = (BaseConfigParam) ((WinBase)(getWindowParent())).retrieveFieldFirstLevel(appFieldClassName,args[1]);
							// Same wizard rule: the lookup uses "ConfigData_Setup" together with
							// the unchanged field name.
							if(obj!=null)
								obj.RegisterCallBacksForMax(udGroupBox0_wca_Conv_CustomUnitTo);
						}
						else
						{
							obj = (BaseConfigParam) ((WinBase)(getWindowParent())).retrieveFieldFirstLevel(args[0],args[1]);
							if(obj!=null)
								obj.RegisterCallBacksForMax(udGroupBox0_wca_Conv_CustomUnitTo);
						}
					}
				}
				else
				{
					// Reached only when appFieldFlags[6] holds something other than a keyword.
					if(udGroupBox0_wca_Conv_CustomUnitTo.thisType == "DTMTallSle" || udGroupBox0_wca_Conv_CustomUnitTo.thisType == "DTMSle_LongUnit" || udGroupBox0_wca_Conv_CustomUnitTo.thisType == "DTMCombo" || udGroupBox0_wca_Conv_CustomUnitTo.thisType == "DTMComboLong" || udGroupBox0_wca_Conv_CustomUnitTo.thisType == "DTMSle" || udGroupBox0_wca_Conv_CustomUnitTo.thisType == "DTMComboWithUnit" ||  udGroupBox0_wca_Conv_CustomUnitTo.thisType == "DTMSle_Density" || udGroupBox0_wca_Conv_CustomUnitTo.thisType == "DTMSle_LongUnit" || udGroupBox0_wca_Conv_CustomUnitTo.thisType == "DTMSleApplicationMode" ||udGroupBox0_wca_Conv_CustomUnitTo.thisType == "DTMTallCombo" || udGroupBox0_wca_Conv_CustomUnitTo.thisType == "DTMTallSle_LongUnit")
					{
						((WinBase)(getWindowParent())).SetHelpKeyword(this,GlobalHashTable.GetString(_ScreenTitle));
					}
					// Resolving slot 6's own entry would bind the To control by name, which the
					// Max branch does not do.
					args=Constants.resolve(appFieldName[counter]);
					if( args[0]!=""&&args[0]!=null&&args[0]!=System.String.Empty &&
						args[1]!=""&&args[1]!=null&&args[1]!=System.String.Empty )
					{								
						if(_IsWizardChild)
						{
							string cAppClassName = args[0] + "_Setup";
                            obj = (BaseConfigParam)((WinBase)(getWindowParent())).retrieveFieldFirstLevel(cAppClassName, args[1]);
							udGroupBox0_wca_Conv_CustomUnitTo.AppClassName=cAppClassName;
							udGroupBox0_wca_Conv_CustomUnitTo.AppFieldName=args[1];
							if(obj!=null)
							{
    							obj.RegisterCallBacks(udGroupBox0_wca_Conv_CustomUnitTo);
							}
						}
						else
						{
							obj = (BaseConfigParam) ((WinBase)(getWindowParent())).retrieveFieldFirstLevel(args[0],args[1]);
							udGroupBox0_wca_Conv_CustomUnitTo.AppClassName=args[0];
							udGroupBox0_wca_Conv_CustomUnitTo.AppFieldName=args[1];
							if(obj!=null)
							{
    							obj.RegisterCallBacks(udGroupBox0_wca_Conv_CustomUnitTo);
							}
						}
					}
					else if(appFieldFlags[counter]!=""&&appFieldFlags[counter]!=System.String.Empty &&appFieldFlags[counter]!=null)
					{
						udGroupBox0_wca_Conv_CustomUnitTo.SetControlValue(null,appFieldFlags[counter]);
					}
				}
				// The To control takes the ratio parameter's tooltips when the Max lookup found
				// it.
				if (obj != null)
				{
					udGroupBox0_wca_Conv_CustomUnitTo.SetLongToolTipText(obj.LongTip);
					udGroupBox0_wca_Conv_CustomUnitTo.SetShortTipText(obj.ShortTip);
				}
				// The index ends at 7, past the last slot. Adding a control needs an entry at the
				// same index in both arrays and another block like the ones above.
				counter++;
			}
			// Runs after the slots whether or not a parent window exists.
			UpdateForUserLevel();
		}
	}
}
