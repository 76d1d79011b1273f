/*
 * Refreshes the custom-unit settings panel. It binds each of its eight controls to a configuration
 * field looked up through the parent window, registers that field's callbacks on the control, and
 * copies the field's long and short tooltips onto it. One shared cursor `i` walks two parallel
 * tables in a fixed order. `pathNames[i]` gives the field path and `keys[i]` picks how the slot is
 * handled. The resolved pair `st` is carried from slot to slot, so the Min and Max slots reuse the
 * field resolved by an earlier slot. Static labels get their localized text between slots, and
 * `UpdateForUserLevel` runs last.
 */
using System;

using System.ComponentModel;
using System.Windows.Forms;

using System.Data;

using com.obdavio.dtmgen.csguilib;
using com.obdavio.dtmgen.DTMOm;

namespace SELTEVAN
{
	public partial class ctrl_DevCustomUnit : UdBase
	{
		/// <summary>
		/// Rebuilds all bindings for this panel in one pass, with eight unrolled copies of the same
		/// slot block. Each block ends by advancing `i`, so the order of the blocks must match the
		/// order of the entries in `pathNames` and `keys`. If a block is removed or reordered
		/// without editing both arrays, later controls bind to the wrong fields. An eighth
		/// increment would also make a further `keys[i]` read run past the end of the arrays.
		/// </summary>
		public override void UpdateDisplayText()
		{
			// Everything in this block needs the parent window to look up fields and set help
			// keywords. Without a parent, no control is bound or given tooltips, but
			// `UpdateForUserLevel` at the end still runs.
			if(getWindowParent() != null)
			{
				// Runs before any registration below. Every `RegisterCallBacks*` call in this
				// method therefore happens after the earlier set has been removed.
				UnRegisterCallBacks();
				int i = 0;
				string[] st;
				// Slot table with eight entries. Index 0 is the `Custom_Unit` label, 1
				// `Custom_Unit`, 2 `Custom_Unit_Buffer`, 3 `Custom_Length_Ratio`, 4
				// `CustomLengthRatio_from`, 5 `CustomLengthRatio_to`, 6
				// `Custom_Length_Ratio_Buffer` and 7 `DevCustomConvUnit`. A bare `"::"` entry
				// names no field; its slot only gets a binding if `Constants.resolve` returns two
				// non-empty parts for it.
				string[] pathNames=new string[] {"::" , "ConfigData::Custom_Unit" , "::" , "ConfigData::Custom_Length_Ratio" , "::" , "::" , "::" , "ConfigData::DevCustomConvUnit" };
				// Parallel to `pathNames`, and must keep the same length and order.
				// `"DefaultValue"`, `"Range"`, `"Min"` and `"Max"` make a slot reuse the previous
				// `st` instead of resolving its own path. Any other non-empty value is a fallback
				// passed to `SetControlValue` when the path does not resolve. An empty string
				// means that slot does nothing on failure.
				string[] keys=new string[] {"MISC_Custom_Unit_Label" , "" , "" , "" , "Min" , "Max" , "" , "" };
				i=0;
				
					// Starting with `st` null means a `DefaultValue`, `Range`, `Min` or `Max` key
					// in the first slot would register nothing, because no earlier slot has
					// resolved a field yet.
					st=null;
					// Reset to null before every slot. The tooltip step after each slot then
					// reacts only to a field found in that same slot, never to one left over from
					// an earlier slot.
					BaseConfigParam baseFieldConfigParam = null;

					// The four special keys share one pattern. Each reuses `st[0]` and `st[1]`
					// from the last slot that ran the path-resolving branch, and registers only
					// the matching partial callback set on this slot's control. They do not set
					// `AppClassName` or `AppFieldName`.
					if((keys[i])=="DefaultValue")
					{
						if(st!=null)
						{
							if(this._IsWizardChild)
							{
								// In wizard mode the field is looked up under the resolved class
								// name with `_Setup` appended. A resolved class `C` is searched as
								// `C_Setup`, while the field name `st[1]` is unchanged.
								String appClassName = st[0] +"_Setup";
								baseFieldConfigParam =(BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(appClassName,st[1]);
								if(baseFieldConfigParam != null)
									baseFieldConfigParam.RegisterCallBacksForDefault(udGroupBox0_wca_Custom_Unit_Label);
							}
							else
							{
								baseFieldConfigParam =(BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(st[0],st[1]);
								if(baseFieldConfigParam != null)
									baseFieldConfigParam.RegisterCallBacksForDefault(udGroupBox0_wca_Custom_Unit_Label);
							}
						}
					}
					else if(keys[i] == "Range")
					{
						if(st != null)
						{
							if(this._IsWizardChild)
							{
								String appClassName = st[0] +"_Setup";
								baseFieldConfigParam = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(appClassName,st[1]);
								if(baseFieldConfigParam != null)
									baseFieldConfigParam.RegisterCallBacksForRange(udGroupBox0_wca_Custom_Unit_Label);
							}
							else
							{
								baseFieldConfigParam = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(st[0],st[1]);
								if(baseFieldConfigParam != null)
									baseFieldConfigParam.RegisterCallBacksForRange(udGroupBox0_wca_Custom_Unit_Label);
							}
						}
					}
					else if(keys[i] == "Min")
					{
						if(st != null)
						{
							if(this._IsWizardChild)
							{
								String appClassName = st[0] +"_Setup";
								baseFieldConfigParam = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(appClassName,st[1]);
								if(baseFieldConfigParam != null)
									baseFieldConfigParam.RegisterCallBacksForMin(udGroupBox0_wca_Custom_Unit_Label);
							}
							else
							{
								baseFieldConfigParam = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(st[0],st[1]);
								if(baseFieldConfigParam != null)
									baseFieldConfigParam.RegisterCallBacksForMin(udGroupBox0_wca_Custom_Unit_Label);
							}
						}
					}
					else if(keys[i] == "Max")
					{
						if(st != null)
						{
							if(this._IsWizardChild)
							{
								String appClassName = st[0] +"_Setup";
								baseFieldConfigParam = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(appClassName,st[1]);
								if(baseFieldConfigParam != null)
									baseFieldConfigParam.RegisterCallBacksForMax(udGroupBox0_wca_Custom_Unit_Label);
							}
							else
							{
								baseFieldConfigParam = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(st[0],st[1]);
								if(baseFieldConfigParam != null)
									baseFieldConfigParam.RegisterCallBacksForMax(udGroupBox0_wca_Custom_Unit_Label);
							}
						}
					}
					else
					{
						// Only this branch changes `st`. `Constants.resolve` splits the slot's
						// path into a class part and a field part, and later special-key slots
						// depend on that pair.
						st = Constants.resolve(pathNames[i]);
						// Both parts must be non-null and non-empty before any lookup. If either
						// part is missing, no field is retrieved, `baseFieldConfigParam` stays
						// null and the tooltip step is skipped.
						if(st[0] != "" && st[0] != null &&  st[0] != string.Empty && st[1] != "" && st[1] != null && st[1] != string.Empty)
						{
							if(this._IsWizardChild)
							{
								String appClassName = st[0] +"_Setup";
								baseFieldConfigParam = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(appClassName,st[1]);
								// The control stores the class and field names even when
								// `retrieveFieldFirstLevel` returns null. Callbacks are registered
								// only when a field object was actually found.
								udGroupBox0_wca_Custom_Unit_Label.AppClassName = appClassName;
								udGroupBox0_wca_Custom_Unit_Label.AppFieldName = st[1];
								if(baseFieldConfigParam != null)
									baseFieldConfigParam.RegisterCallBacks(udGroupBox0_wca_Custom_Unit_Label);
							}
							else
							{
							
								baseFieldConfigParam = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(st[0],st[1]);
								udGroupBox0_wca_Custom_Unit_Label.AppClassName = st[0];
								udGroupBox0_wca_Custom_Unit_Label.AppFieldName = st[1];
								if(baseFieldConfigParam != null)
									baseFieldConfigParam.RegisterCallBacks(udGroupBox0_wca_Custom_Unit_Label);
							}
						}
						else
						{
							// Reached only when the path did not resolve. For slot 0 the key is
							// `"MISC_Custom_Unit_Label"`, so the label control is given that key
							// through `SetControlValue` with a null first argument. An empty key
							// skips the call.
							if(keys[i] != "" && keys[i] != string.Empty && keys[i] != null)
							udGroupBox0_wca_Custom_Unit_Label.SetControlValue(null,keys[i]);
						}
					}
					// Copies the field's own `LongTip` and `ShortTip` onto the control. This
					// happens for whichever branch found a field, including the `Min` and `Max`
					// branches.
					if(baseFieldConfigParam != null)
					{
						udGroupBox0_wca_Custom_Unit_Label.SetLongToolTipText(baseFieldConfigParam.LongTip);
						udGroupBox0_wca_Custom_Unit_Label.SetShortTipText(baseFieldConfigParam.ShortTip);
					}
					// Moves the shared cursor to slot 1 (`Custom_Unit`). Both arrays are indexed
					// by `i` in the next block.
					i=i+1;
					// Static caption text comes from the global string table by the caption's
					// `StringId`. It is set here, between the label slot and the `Custom_Unit`
					// slot, and does not depend on whether any field resolved.
					udGroupBox0_st_wca_Custom_Unit.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_Custom_Unit.StringId);
				
					baseFieldConfigParam = null;

					// Slot 1 has key `""`, so control falls to the final `else`. That branch
					// resolves `"ConfigData::Custom_Unit"` and binds
					// `udGroupBox0_wca_Custom_Unit`.
					if((keys[i])=="DefaultValue")
					{
						if(st!=null)
						{
							if(this._IsWizardChild)
							{
								String appClassName = st[0] +"_Setup";
								baseFieldConfigParam =(BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(appClassName,st[1]);
								if(baseFieldConfigParam != null)
									baseFieldConfigParam.RegisterCallBacksForDefault(udGroupBox0_wca_Custom_Unit);
							}
							else
							{
								baseFieldConfigParam =(BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(st[0],st[1]);
								if(baseFieldConfigParam != null)
									baseFieldConfigParam.RegisterCallBacksForDefault(udGroupBox0_wca_Custom_Unit);
							}
						}
					}
					else if(keys[i] == "Range")
					{
						if(st != null)
						{
							if(this._IsWizardChild)
							{
								String appClassName = st[0] +"_Setup";
								baseFieldConfigParam = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(appClassName,st[1]);
								if(baseFieldConfigParam != null)
									baseFieldConfigParam.RegisterCallBacksForRange(udGroupBox0_wca_Custom_Unit);
							}
							else
							{
								baseFieldConfigParam = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(st[0],st[1]);
								if(baseFieldConfigParam != null)
									baseFieldConfigParam.RegisterCallBacksForRange(udGroupBox0_wca_Custom_Unit);
							}
						}
					}
					else if(keys[i] == "Min")
					{
						if(st != null)
						{
							if(this._IsWizardChild)
							{
								String appClassName = st[0] +"_Setup";
								baseFieldConfigParam = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(appClassName,st[1]);
								if(baseFieldConfigParam != null)
									baseFieldConfigParam.RegisterCallBacksForMin(udGroupBox0_wca_Custom_Unit);
							}
							else
							{
								baseFieldConfigParam = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(st[0],st[1]);
								if(baseFieldConfigParam != null)
									baseFieldConfigParam.RegisterCallBacksForMin(udGroupBox0_wca_Custom_Unit);
							}
						}
					}
					else if(keys[i] == "Max")
					{
						if(st != null)
						{
							if(this._IsWizardChild)
							{
								String appClassName = st[0] +"_Setup";
								baseFieldConfigParam = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(appClassName,st[1]);
								if(baseFieldConfigParam != null)
									baseFieldConfigParam.RegisterCallBacksForMax(udGroupBox0_wca_Custom_Unit);
							}
							else
							{
								baseFieldConfigParam = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(st[0],st[1]);
								if(baseFieldConfigParam != null)
									baseFieldConfigParam.RegisterCallBacksForMax(udGroupBox0_wca_Custom_Unit);
							}
						}
					}
					else
					{
						// For control types in this list, the parent's help keyword for this panel
						// is set to the localized screen title. The check is repeated for each
						// control of a listed type, so the keyword is set again each time, always
						// to the same title. It runs before the path is resolved and does not
						// depend on the result.
						if((udGroupBox0_wca_Custom_Unit.thisType=="DTMTallSle" || udGroupBox0_wca_Custom_Unit.thisType=="DTMSle_LongUnit" || udGroupBox0_wca_Custom_Unit.thisType=="DTMCombo" || udGroupBox0_wca_Custom_Unit.thisType=="DTMComboLong" || udGroupBox0_wca_Custom_Unit.thisType=="DTMSle" || udGroupBox0_wca_Custom_Unit.thisType=="DTMComboWithUnit" || udGroupBox0_wca_Custom_Unit.thisType=="DTMSle_Density" || udGroupBox0_wca_Custom_Unit.thisType=="DTMSle_LongUnit" || udGroupBox0_wca_Custom_Unit.thisType=="DTMSleApplicationMode" || udGroupBox0_wca_Custom_Unit.thisType=="DTMTallCombo" || udGroupBox0_wca_Custom_Unit.thisType=="DTMTallSle_LongUnit"))
						{
							getWindowParent().SetHelpKeyword(this,GlobalHashTable.GetString(this._ScreenTitle));
						}
						// Overwrites `st` with this slot's pair, replacing whatever slot 0
						// produced.
						st = Constants.resolve(pathNames[i]);
						// The same both-parts-present rule as slot 0. On failure the key here is
						// empty, so no fallback value is applied either.
						if(st[0] != "" && st[0] != null &&  st[0] != string.Empty && st[1] != "" && st[1] != null && st[1] != string.Empty)
						{
							if(this._IsWizardChild)
							{
								String appClassName = st[0] +"_Setup";
								baseFieldConfigParam = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(appClassName,st[1]);
								udGroupBox0_wca_Custom_Unit.AppClassName = appClassName;
								udGroupBox0_wca_Custom_Unit.AppFieldName = st[1];
								if(baseFieldConfigParam != null)
									baseFieldConfigParam.RegisterCallBacks(udGroupBox0_wca_Custom_Unit);
							}
							else
							{
							
								baseFieldConfigParam = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(st[0],st[1]);
								udGroupBox0_wca_Custom_Unit.AppClassName = st[0];
								udGroupBox0_wca_Custom_Unit.AppFieldName = st[1];
								if(baseFieldConfigParam != null)
									baseFieldConfigParam.RegisterCallBacks(udGroupBox0_wca_Custom_Unit);
							}
						}
						else
						{
							// `keys[1]` is `""`, so if `Custom_Unit` fails to resolve, the control
							// is left without a binding or a value from this method.
							if(keys[i] != "" && keys[i] != string.Empty && keys[i] != null)
							udGroupBox0_wca_Custom_Unit.SetControlValue(null,keys[i]);
						}
					}
					if(baseFieldConfigParam != null)
					{
						udGroupBox0_wca_Custom_Unit.SetLongToolTipText(baseFieldConfigParam.LongTip);
						udGroupBox0_wca_Custom_Unit.SetShortTipText(baseFieldConfigParam.ShortTip);
					}
					// Advances to slot 2, the `Custom_Unit` buffer control.
					i=i+1;
					// Cleared so a field found for `Custom_Unit` does not put its tooltips on the
					// buffer control.
					baseFieldConfigParam = null;

					// Slot 2 has path `"::"` and key `""`. It takes the final branch, but unlike
					// slots 1, 3, 4, 5 and 7 it skips the control-type help-keyword check.
					if((keys[i])=="DefaultValue")
					{
						if(st!=null)
						{
							if(this._IsWizardChild)
							{
								String appClassName = st[0] +"_Setup";
								baseFieldConfigParam =(BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(appClassName,st[1]);
								if(baseFieldConfigParam != null)
									baseFieldConfigParam.RegisterCallBacksForDefault(udGroupBox0_wca_Custom_Unit_Buffer);
							}
							else
							{
								baseFieldConfigParam =(BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(st[0],st[1]);
								if(baseFieldConfigParam != null)
									baseFieldConfigParam.RegisterCallBacksForDefault(udGroupBox0_wca_Custom_Unit_Buffer);
							}
						}
					}
					else if(keys[i] == "Range")
					{
						if(st != null)
						{
							if(this._IsWizardChild)
							{
								String appClassName = st[0] +"_Setup";
								baseFieldConfigParam = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(appClassName,st[1]);
								if(baseFieldConfigParam != null)
									baseFieldConfigParam.RegisterCallBacksForRange(udGroupBox0_wca_Custom_Unit_Buffer);
							}
							else
							{
								baseFieldConfigParam = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(st[0],st[1]);
								if(baseFieldConfigParam != null)
									baseFieldConfigParam.RegisterCallBacksForRange(udGroupBox0_wca_Custom_Unit_Buffer);
							}
						}
					}
					else if(keys[i] == "Min")
					{
						if(st != null)
						{
							if(this._IsWizardChild)
							{
								String appClassName = st[0] +"_Setup";
								baseFieldConfigParam = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(appClassName,st[1]);
								if(baseFieldConfigParam != null)
									baseFieldConfigParam.RegisterCallBacksForMin(udGroupBox0_wca_Custom_Unit_Buffer);
							}
							else
							{
								baseFieldConfigParam = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(st[0],st[1]);
								if(baseFieldConfigParam != null)
									baseFieldConfigParam.RegisterCallBacksForMin(udGroupBox0_wca_Custom_Unit_Buffer);
							}
						}
					}
					else if(keys[i] == "Max")
					{
						if(st != null)
						{
							if(this._IsWizardChild)
							{
								String appClassName = st[0] +"_Setup";
								baseFieldConfigParam = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(appClassName,st[1]);
								if(baseFieldConfigParam != null)
									baseFieldConfigParam.RegisterCallBacksForMax(udGroupBox0_wca_Custom_Unit_Buffer);
							}
							else
							{
								baseFieldConfigParam = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(st[0],st[1]);
								if(baseFieldConfigParam != null)
									baseFieldConfigParam.RegisterCallBacksForMax(udGroupBox0_wca_Custom_Unit_Buffer);
							}
						}
					}
					else
					{
						// Replaces `st` with whatever `"::"` resolves to. If both parts come back
						// non-empty, this control is bound to that pair. Otherwise it gets no
						// field, no fallback value and no tooltips.
						st = Constants.resolve(pathNames[i]);
						if(st[0] != "" && st[0] != null &&  st[0] != string.Empty && st[1] != "" && st[1] != null && st[1] != string.Empty)
						{
							if(this._IsWizardChild)
							{
								String appClassName = st[0] +"_Setup";
								baseFieldConfigParam = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(appClassName,st[1]);
								udGroupBox0_wca_Custom_Unit_Buffer.AppClassName = appClassName;
								udGroupBox0_wca_Custom_Unit_Buffer.AppFieldName = st[1];
								if(baseFieldConfigParam != null)
									baseFieldConfigParam.RegisterCallBacks(udGroupBox0_wca_Custom_Unit_Buffer);
							}
							else
							{
							
								baseFieldConfigParam = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(st[0],st[1]);
								udGroupBox0_wca_Custom_Unit_Buffer.AppClassName = st[0];
								udGroupBox0_wca_Custom_Unit_Buffer.AppFieldName = st[1];
								if(baseFieldConfigParam != null)
									baseFieldConfigParam.RegisterCallBacks(udGroupBox0_wca_Custom_Unit_Buffer);
							}
						}
						else
						{
							if(keys[i] != "" && keys[i] != string.Empty && keys[i] != null)
							udGroupBox0_wca_Custom_Unit_Buffer.SetControlValue(null,keys[i]);
						}
					}
					if(baseFieldConfigParam != null)
					{
						udGroupBox0_wca_Custom_Unit_Buffer.SetLongToolTipText(baseFieldConfigParam.LongTip);
						udGroupBox0_wca_Custom_Unit_Buffer.SetShortTipText(baseFieldConfigParam.ShortTip);
					}
					// Advances to slot 3, `Custom_Length_Ratio`.
					i=i+1;
					// Localized caption for the length-ratio group, set just before that slot is
					// processed.
					udGroupBox0_st_wca_Custom_Length_Ratio.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_Custom_Length_Ratio.StringId);
				
					baseFieldConfigParam = null;

					// Slot 3 has key `""` and path `"ConfigData::Custom_Length_Ratio"`. The `st`
					// it leaves behind is what slots 4 and 5 use.
					if((keys[i])=="DefaultValue")
					{
						if(st!=null)
						{
							if(this._IsWizardChild)
							{
								String appClassName = st[0] +"_Setup";
								baseFieldConfigParam =(BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(appClassName,st[1]);
								if(baseFieldConfigParam != null)
									baseFieldConfigParam.RegisterCallBacksForDefault(udGroupBox0_wca_Custom_Length_Ratio);
							}
							else
							{
								baseFieldConfigParam =(BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(st[0],st[1]);
								if(baseFieldConfigParam != null)
									baseFieldConfigParam.RegisterCallBacksForDefault(udGroupBox0_wca_Custom_Length_Ratio);
							}
						}
					}
					else if(keys[i] == "Range")
					{
						if(st != null)
						{
							if(this._IsWizardChild)
							{
								String appClassName = st[0] +"_Setup";
								baseFieldConfigParam = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(appClassName,st[1]);
								if(baseFieldConfigParam != null)
									baseFieldConfigParam.RegisterCallBacksForRange(udGroupBox0_wca_Custom_Length_Ratio);
							}
							else
							{
								baseFieldConfigParam = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(st[0],st[1]);
								if(baseFieldConfigParam != null)
									baseFieldConfigParam.RegisterCallBacksForRange(udGroupBox0_wca_Custom_Length_Ratio);
							}
						}
					}
					else if(keys[i] == "Min")
					{
						if(st != null)
						{
							if(this._IsWizardChild)
							{
								String appClassName = st[0] +"_Setup";
								baseFieldConfigParam = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(appClassName,st[1]);
								if(baseFieldConfigParam != null)
									baseFieldConfigParam.RegisterCallBacksForMin(udGroupBox0_wca_Custom_Length_Ratio);
							}
							else
							{
								baseFieldConfigParam = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(st[0],st[1]);
								if(baseFieldConfigParam != null)
									baseFieldConfigParam.RegisterCallBacksForMin(udGroupBox0_wca_Custom_Length_Ratio);
							}
						}
					}
					else if(keys[i] == "Max")
					{
						if(st != null)
						{
							if(this._IsWizardChild)
							{
								String appClassName = st[0] +"_Setup";
								baseFieldConfigParam = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(appClassName,st[1]);
								if(baseFieldConfigParam != null)
									baseFieldConfigParam.RegisterCallBacksForMax(udGroupBox0_wca_Custom_Length_Ratio);
							}
							else
							{
								baseFieldConfigParam = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(st[0],st[1]);
								if(baseFieldConfigParam != null)
									baseFieldConfigParam.RegisterCallBacksForMax(udGroupBox0_wca_Custom_Length_Ratio);
							}
						}
					}
					else
					{
						if((udGroupBox0_wca_Custom_Length_Ratio.thisType=="DTMTallSle" || udGroupBox0_wca_Custom_Length_Ratio.thisType=="DTMSle_LongUnit" || udGroupBox0_wca_Custom_Length_Ratio.thisType=="DTMCombo" || udGroupBox0_wca_Custom_Length_Ratio.thisType=="DTMComboLong" || udGroupBox0_wca_Custom_Length_Ratio.thisType=="DTMSle" || udGroupBox0_wca_Custom_Length_Ratio.thisType=="DTMComboWithUnit" || udGroupBox0_wca_Custom_Length_Ratio.thisType=="DTMSle_Density" || udGroupBox0_wca_Custom_Length_Ratio.thisType=="DTMSle_LongUnit" || udGroupBox0_wca_Custom_Length_Ratio.thisType=="DTMSleApplicationMode" || udGroupBox0_wca_Custom_Length_Ratio.thisType=="DTMTallCombo" || udGroupBox0_wca_Custom_Length_Ratio.thisType=="DTMTallSle_LongUnit"))
						{
							getWindowParent().SetHelpKeyword(this,GlobalHashTable.GetString(this._ScreenTitle));
						}
						// This resolved pair stays in `st` through slots 4 and 5, because their
						// `Min` and `Max` keys never reassign it. Slot 6 is the next to overwrite
						// it.
						st = Constants.resolve(pathNames[i]);
						if(st[0] != "" && st[0] != null &&  st[0] != string.Empty && st[1] != "" && st[1] != null && st[1] != string.Empty)
						{
							if(this._IsWizardChild)
							{
								String appClassName = st[0] +"_Setup";
								baseFieldConfigParam = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(appClassName,st[1]);
								udGroupBox0_wca_Custom_Length_Ratio.AppClassName = appClassName;
								udGroupBox0_wca_Custom_Length_Ratio.AppFieldName = st[1];
								if(baseFieldConfigParam != null)
									baseFieldConfigParam.RegisterCallBacks(udGroupBox0_wca_Custom_Length_Ratio);
							}
							else
							{
							
								baseFieldConfigParam = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(st[0],st[1]);
								udGroupBox0_wca_Custom_Length_Ratio.AppClassName = st[0];
								udGroupBox0_wca_Custom_Length_Ratio.AppFieldName = st[1];
								if(baseFieldConfigParam != null)
									baseFieldConfigParam.RegisterCallBacks(udGroupBox0_wca_Custom_Length_Ratio);
							}
						}
						else
						{
							if(keys[i] != "" && keys[i] != string.Empty && keys[i] != null)
							udGroupBox0_wca_Custom_Length_Ratio.SetControlValue(null,keys[i]);
						}
					}
					// Tooltips here belong to the `Custom_Length_Ratio` field itself.
					if(baseFieldConfigParam != null)
					{
						udGroupBox0_wca_Custom_Length_Ratio.SetLongToolTipText(baseFieldConfigParam.LongTip);
						udGroupBox0_wca_Custom_Length_Ratio.SetShortTipText(baseFieldConfigParam.ShortTip);
					}
					// Advances to slot 4, whose key is `"Min"`.
					i=i+1;
					// Localized caption for the lower-bound control.
					udGroupBox0_st_wca_CustomLengthRatio_from.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_CustomLengthRatio_from.StringId);
				
					baseFieldConfigParam = null;

					// With `keys[4]` equal to `"Min"`, the `DefaultValue` and `Range` tests fail
					// and the `Min` branch below runs.
					if((keys[i])=="DefaultValue")
					{
						if(st!=null)
						{
							if(this._IsWizardChild)
							{
								String appClassName = st[0] +"_Setup";
								baseFieldConfigParam =(BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(appClassName,st[1]);
								if(baseFieldConfigParam != null)
									baseFieldConfigParam.RegisterCallBacksForDefault(udGroupBox0_wca_CustomLengthRatio_from);
							}
							else
							{
								baseFieldConfigParam =(BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(st[0],st[1]);
								if(baseFieldConfigParam != null)
									baseFieldConfigParam.RegisterCallBacksForDefault(udGroupBox0_wca_CustomLengthRatio_from);
							}
						}
					}
					else if(keys[i] == "Range")
					{
						if(st != null)
						{
							if(this._IsWizardChild)
							{
								String appClassName = st[0] +"_Setup";
								baseFieldConfigParam = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(appClassName,st[1]);
								if(baseFieldConfigParam != null)
									baseFieldConfigParam.RegisterCallBacksForRange(udGroupBox0_wca_CustomLengthRatio_from);
							}
							else
							{
								baseFieldConfigParam = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(st[0],st[1]);
								if(baseFieldConfigParam != null)
									baseFieldConfigParam.RegisterCallBacksForRange(udGroupBox0_wca_CustomLengthRatio_from);
							}
						}
					}
					else if(keys[i] == "Min")
					{
						// Runs for slot 4 whenever `st` is non-null. It looks up the
						// `Custom_Length_Ratio` field again from slot 3's `st` and registers only
						// its Min callbacks on `udGroupBox0_wca_CustomLengthRatio_from`. That
						// control gets no `AppClassName` or `AppFieldName` of its own. Unlike the
						// final branch, this branch does not check that `st[0]` and `st[1]` are
						// non-empty.
						if(st != null)
						{
							if(this._IsWizardChild)
							{
								String appClassName = st[0] +"_Setup";
								// In wizard mode this repeats slot 3's lookup of `st[0]` plus
								// `_Setup`, so both controls refer to the same field.
								baseFieldConfigParam = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(appClassName,st[1]);
								if(baseFieldConfigParam != null)
									baseFieldConfigParam.RegisterCallBacksForMin(udGroupBox0_wca_CustomLengthRatio_from);
							}
							else
							{
								// Outside wizard mode the lookup uses slot 3's raw class and field
								// names.
								baseFieldConfigParam = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(st[0],st[1]);
								if(baseFieldConfigParam != null)
									baseFieldConfigParam.RegisterCallBacksForMin(udGroupBox0_wca_CustomLengthRatio_from);
							}
						}
					}
					else if(keys[i] == "Max")
					{
						if(st != null)
						{
							if(this._IsWizardChild)
							{
								String appClassName = st[0] +"_Setup";
								baseFieldConfigParam = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(appClassName,st[1]);
								if(baseFieldConfigParam != null)
									baseFieldConfigParam.RegisterCallBacksForMax(udGroupBox0_wca_CustomLengthRatio_from);
							}
							else
							{
								baseFieldConfigParam = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(st[0],st[1]);
								if(baseFieldConfigParam != null)
									baseFieldConfigParam.RegisterCallBacksForMax(udGroupBox0_wca_CustomLengthRatio_from);
							}
						}
					}
					else
					{
						if((udGroupBox0_wca_CustomLengthRatio_from.thisType=="DTMTallSle" || udGroupBox0_wca_CustomLengthRatio_from.thisType=="DTMSle_LongUnit" || udGroupBox0_wca_CustomLengthRatio_from.thisType=="DTMCombo" || udGroupBox0_wca_CustomLengthRatio_from.thisType=="DTMComboLong" || udGroupBox0_wca_CustomLengthRatio_from.thisType=="DTMSle" || udGroupBox0_wca_CustomLengthRatio_from.thisType=="DTMComboWithUnit" || udGroupBox0_wca_CustomLengthRatio_from.thisType=="DTMSle_Density" || udGroupBox0_wca_CustomLengthRatio_from.thisType=="DTMSle_LongUnit" || udGroupBox0_wca_CustomLengthRatio_from.thisType=="DTMSleApplicationMode" || udGroupBox0_wca_CustomLengthRatio_from.thisType=="DTMTallCombo" || udGroupBox0_wca_CustomLengthRatio_from.thisType=="DTMTallSle_LongUnit"))
						{
							getWindowParent().SetHelpKeyword(this,GlobalHashTable.GetString(this._ScreenTitle));
						}
						st = Constants.resolve(pathNames[i]);
						if(st[0] != "" && st[0] != null &&  st[0] != string.Empty && st[1] != "" && st[1] != null && st[1] != string.Empty)
						{
							if(this._IsWizardChild)
							{
								String appClassName = st[0] +"_Setup";
								baseFieldConfigParam = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(appClassName,st[1]);
								udGroupBox0_wca_CustomLengthRatio_from.AppClassName = appClassName;
								udGroupBox0_wca_CustomLengthRatio_from.AppFieldName = st[1];
								if(baseFieldConfigParam != null)
									baseFieldConfigParam.RegisterCallBacks(udGroupBox0_wca_CustomLengthRatio_from);
							}
							else
							{
							
								baseFieldConfigParam = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(st[0],st[1]);
								udGroupBox0_wca_CustomLengthRatio_from.AppClassName = st[0];
								udGroupBox0_wca_CustomLengthRatio_from.AppFieldName = st[1];
								if(baseFieldConfigParam != null)
									baseFieldConfigParam.RegisterCallBacks(udGroupBox0_wca_CustomLengthRatio_from);
							}
						}
						else
						{
							if(keys[i] != "" && keys[i] != string.Empty && keys[i] != null)
							udGroupBox0_wca_CustomLengthRatio_from.SetControlValue(null,keys[i]);
						}
					}
					// Because the `Min` branch found the `Custom_Length_Ratio` field, this control
					// receives that field's tooltips, the same text as slot 3.
					if(baseFieldConfigParam != null)
					{
						udGroupBox0_wca_CustomLengthRatio_from.SetLongToolTipText(baseFieldConfigParam.LongTip);
						udGroupBox0_wca_CustomLengthRatio_from.SetShortTipText(baseFieldConfigParam.ShortTip);
					}
					// Advances to slot 5, whose key is `"Max"`.
					i=i+1;
					// Localized caption for the upper-bound control.
					udGroupBox0_st_wca_CustomLengthRatio_to.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_CustomLengthRatio_to.StringId);
				
					baseFieldConfigParam = null;

					// Slot 5 still sees slot 3's `st`, because slot 4's `Min` branch left it
					// unchanged.
					if((keys[i])=="DefaultValue")
					{
						if(st!=null)
						{
							if(this._IsWizardChild)
							{
								String appClassName = st[0] +"_Setup";
								baseFieldConfigParam =(BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(appClassName,st[1]);
								if(baseFieldConfigParam != null)
									baseFieldConfigParam.RegisterCallBacksForDefault(udGroupBox0_wca_CustomLengthRatio_to);
							}
							else
							{
								baseFieldConfigParam =(BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(st[0],st[1]);
								if(baseFieldConfigParam != null)
									baseFieldConfigParam.RegisterCallBacksForDefault(udGroupBox0_wca_CustomLengthRatio_to);
							}
						}
					}
					else if(keys[i] == "Range")
					{
						if(st != null)
						{
							if(this._IsWizardChild)
							{
								String appClassName = st[0] +"_Setup";
								baseFieldConfigParam = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(appClassName,st[1]);
								if(baseFieldConfigParam != null)
									baseFieldConfigParam.RegisterCallBacksForRange(udGroupBox0_wca_CustomLengthRatio_to);
							}
							else
							{
								baseFieldConfigParam = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(st[0],st[1]);
								if(baseFieldConfigParam != null)
									baseFieldConfigParam.RegisterCallBacksForRange(udGroupBox0_wca_CustomLengthRatio_to);
							}
						}
					}
					else if(keys[i] == "Min")
					{
						if(st != null)
						{
							if(this._IsWizardChild)
							{
								String appClassName = st[0] +"_Setup";
								baseFieldConfigParam = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(appClassName,st[1]);
								if(baseFieldConfigParam != null)
									baseFieldConfigParam.RegisterCallBacksForMin(udGroupBox0_wca_CustomLengthRatio_to);
							}
							else
							{
								baseFieldConfigParam = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(st[0],st[1]);
								if(baseFieldConfigParam != null)
									baseFieldConfigParam.RegisterCallBacksForMin(udGroupBox0_wca_CustomLengthRatio_to);
							}
						}
					}
					else if(keys[i] == "Max")
					{
						// Mirrors slot 4. It registers only the Max callbacks of the
						// `Custom_Length_Ratio` field on `udGroupBox0_wca_CustomLengthRatio_to`,
						// taking the `_Setup` class in wizard mode.
						if(st != null)
						{
							if(this._IsWizardChild)
							{
								String appClassName = st[0] +"_Setup";
								baseFieldConfigParam = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(appClassName,st[1]);
								if(baseFieldConfigParam != null)
									baseFieldConfigParam.RegisterCallBacksForMax(udGroupBox0_wca_CustomLengthRatio_to);
							}
							else
							{
								baseFieldConfigParam = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(st[0],st[1]);
								if(baseFieldConfigParam != null)
									baseFieldConfigParam.RegisterCallBacksForMax(udGroupBox0_wca_CustomLengthRatio_to);
							}
						}
					}
					else
					{
						if((udGroupBox0_wca_CustomLengthRatio_to.thisType=="DTMTallSle" || udGroupBox0_wca_CustomLengthRatio_to.thisType=="DTMSle_LongUnit" || udGroupBox0_wca_CustomLengthRatio_to.thisType=="DTMCombo" || udGroupBox0_wca_CustomLengthRatio_to.thisType=="DTMComboLong" || udGroupBox0_wca_CustomLengthRatio_to.thisType=="DTMSle" || udGroupBox0_wca_CustomLengthRatio_to.thisType=="DTMComboWithUnit" || udGroupBox0_wca_CustomLengthRatio_to.thisType=="DTMSle_Density" || udGroupBox0_wca_CustomLengthRatio_to.thisType=="DTMSle_LongUnit" || udGroupBox0_wca_CustomLengthRatio_to.thisType=="DTMSleApplicationMode" || udGroupBox0_wca_CustomLengthRatio_to.thisType=="DTMTallCombo" || udGroupBox0_wca_CustomLengthRatio_to.thisType=="DTMTallSle_LongUnit"))
						{
							getWindowParent().SetHelpKeyword(this,GlobalHashTable.GetString(this._ScreenTitle));
						}
						st = Constants.resolve(pathNames[i]);
						if(st[0] != "" && st[0] != null &&  st[0] != string.Empty && st[1] != "" && st[1] != null && st[1] != string.Empty)
						{
							if(this._IsWizardChild)
							{
								String appClassName = st[0] +"_Setup";
								baseFieldConfigParam = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(appClassName,st[1]);
								udGroupBox0_wca_CustomLengthRatio_to.AppClassName = appClassName;
								udGroupBox0_wca_CustomLengthRatio_to.AppFieldName = st[1];
								if(baseFieldConfigParam != null)
									baseFieldConfigParam.RegisterCallBacks(udGroupBox0_wca_CustomLengthRatio_to);
							}
							else
							{
							
								baseFieldConfigParam = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(st[0],st[1]);
								udGroupBox0_wca_CustomLengthRatio_to.AppClassName = st[0];
								udGroupBox0_wca_CustomLengthRatio_to.AppFieldName = st[1];
								if(baseFieldConfigParam != null)
									baseFieldConfigParam.RegisterCallBacks(udGroupBox0_wca_CustomLengthRatio_to);
							}
						}
						else
						{
							if(keys[i] != "" && keys[i] != string.Empty && keys[i] != null)
							udGroupBox0_wca_CustomLengthRatio_to.SetControlValue(null,keys[i]);
						}
					}
					// Again shows the `Custom_Length_Ratio` field's tooltips, now on the
					// upper-bound control.
					if(baseFieldConfigParam != null)
					{
						udGroupBox0_wca_CustomLengthRatio_to.SetLongToolTipText(baseFieldConfigParam.LongTip);
						udGroupBox0_wca_CustomLengthRatio_to.SetShortTipText(baseFieldConfigParam.ShortTip);
					}
					// Advances to slot 6, the length-ratio buffer control.
					i=i+1;
					// Cleared so the field found by slot 5 does not carry its tooltips onto the
					// buffer control.
					baseFieldConfigParam = null;

					// Slot 6 has key `""` and path `"::"`. It takes the final branch, with no
					// help-keyword check, like slot 2.
					if((keys[i])=="DefaultValue")
					{
						if(st!=null)
						{
							if(this._IsWizardChild)
							{
								String appClassName = st[0] +"_Setup";
								baseFieldConfigParam =(BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(appClassName,st[1]);
								if(baseFieldConfigParam != null)
									baseFieldConfigParam.RegisterCallBacksForDefault(udGroupBox0_wca_Custom_Length_Ratio_Buffer);
							}
							else
							{
								baseFieldConfigParam =(BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(st[0],st[1]);
								if(baseFieldConfigParam != null)
									baseFieldConfigParam.RegisterCallBacksForDefault(udGroupBox0_wca_Custom_Length_Ratio_Buffer);
							}
						}
					}
					else if(keys[i] == "Range")
					{
						if(st != null)
						{
							if(this._IsWizardChild)
							{
								String appClassName = st[0] +"_Setup";
								baseFieldConfigParam = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(appClassName,st[1]);
								if(baseFieldConfigParam != null)
									baseFieldConfigParam.RegisterCallBacksForRange(udGroupBox0_wca_Custom_Length_Ratio_Buffer);
							}
							else
							{
								baseFieldConfigParam = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(st[0],st[1]);
								if(baseFieldConfigParam != null)
									baseFieldConfigParam.RegisterCallBacksForRange(udGroupBox0_wca_Custom_Length_Ratio_Buffer);
							}
						}
					}
					else if(keys[i] == "Min")
					{
						if(st != null)
						{
							if(this._IsWizardChild)
							{
								String appClassName = st[0] +"_Setup";
								baseFieldConfigParam = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(appClassName,st[1]);
								if(baseFieldConfigParam != null)
									baseFieldConfigParam.RegisterCallBacksForMin(udGroupBox0_wca_Custom_Length_Ratio_Buffer);
							}
							else
							{
								baseFieldConfigParam = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(st[0],st[1]);
								if(baseFieldConfigParam != null)
									baseFieldConfigParam.RegisterCallBacksForMin(udGroupBox0_wca_Custom_Length_Ratio_Buffer);
							}
						}
					}
					else if(keys[i] == "Max")
					{
						if(st != null)
						{
							if(this._IsWizardChild)
							{
								String appClassName = st[0] +"_Setup";
								baseFieldConfigParam = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(appClassName,st[1]);
								if(baseFieldConfigParam != null)
									baseFieldConfigParam.RegisterCallBacksForMax(udGroupBox0_wca_Custom_Length_Ratio_Buffer);
							}
							else
							{
								baseFieldConfigParam = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(st[0],st[1]);
								if(baseFieldConfigParam != null)
									baseFieldConfigParam.RegisterCallBacksForMax(udGroupBox0_wca_Custom_Length_Ratio_Buffer);
							}
						}
					}
					else
					{
						// Replaces `st` with the result for `"::"`. After this, the
						// `Custom_Length_Ratio` pair is no longer available to later slots.
						st = Constants.resolve(pathNames[i]);
						if(st[0] != "" && st[0] != null &&  st[0] != string.Empty && st[1] != "" && st[1] != null && st[1] != string.Empty)
						{
							if(this._IsWizardChild)
							{
								String appClassName = st[0] +"_Setup";
								baseFieldConfigParam = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(appClassName,st[1]);
								udGroupBox0_wca_Custom_Length_Ratio_Buffer.AppClassName = appClassName;
								udGroupBox0_wca_Custom_Length_Ratio_Buffer.AppFieldName = st[1];
								if(baseFieldConfigParam != null)
									baseFieldConfigParam.RegisterCallBacks(udGroupBox0_wca_Custom_Length_Ratio_Buffer);
							}
							else
							{
							
								baseFieldConfigParam = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(st[0],st[1]);
								udGroupBox0_wca_Custom_Length_Ratio_Buffer.AppClassName = st[0];
								udGroupBox0_wca_Custom_Length_Ratio_Buffer.AppFieldName = st[1];
								if(baseFieldConfigParam != null)
									baseFieldConfigParam.RegisterCallBacks(udGroupBox0_wca_Custom_Length_Ratio_Buffer);
							}
						}
						else
						{
							// The key is empty, so an unresolved path leaves this control
							// unchanged.
							if(keys[i] != "" && keys[i] != string.Empty && keys[i] != null)
							udGroupBox0_wca_Custom_Length_Ratio_Buffer.SetControlValue(null,keys[i]);
						}
					}
					if(baseFieldConfigParam != null)
					{
						udGroupBox0_wca_Custom_Length_Ratio_Buffer.SetLongToolTipText(baseFieldConfigParam.LongTip);
						udGroupBox0_wca_Custom_Length_Ratio_Buffer.SetShortTipText(baseFieldConfigParam.ShortTip);
					}
					// Advances to slot 7, the last slot.
					i=i+1;
					// Localized caption for the conversion-unit control.
					udGroupBox0_st_wca_DevCustomConvUnit.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_DevCustomConvUnit.StringId);
				
					baseFieldConfigParam = null;

					// Slot 7 has key `""` and path `"ConfigData::DevCustomConvUnit"`. It goes
					// through the help-keyword check and then binds
					// `udGroupBox0_wca_DevCustomConvUnit`.
					if((keys[i])=="DefaultValue")
					{
						if(st!=null)
						{
							if(this._IsWizardChild)
							{
								String appClassName = st[0] +"_Setup";
								baseFieldConfigParam =(BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(appClassName,st[1]);
								if(baseFieldConfigParam != null)
									baseFieldConfigParam.RegisterCallBacksForDefault(udGroupBox0_wca_DevCustomConvUnit);
							}
							else
							{
								baseFieldConfigParam =(BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(st[0],st[1]);
								if(baseFieldConfigParam != null)
									baseFieldConfigParam.RegisterCallBacksForDefault(udGroupBox0_wca_DevCustomConvUnit);
							}
						}
					}
					else if(keys[i] == "Range")
					{
						if(st != null)
						{
							if(this._IsWizardChild)
							{
								String appClassName = st[0] +"_Setup";
								baseFieldConfigParam = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(appClassName,st[1]);
								if(baseFieldConfigParam != null)
									baseFieldConfigParam.RegisterCallBacksForRange(udGroupBox0_wca_DevCustomConvUnit);
							}
							else
							{
								baseFieldConfigParam = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(st[0],st[1]);
								if(baseFieldConfigParam != null)
									baseFieldConfigParam.RegisterCallBacksForRange(udGroupBox0_wca_DevCustomConvUnit);
							}
						}
					}
					else if(keys[i] == "Min")
					{
						if(st != null)
						{
							if(this._IsWizardChild)
							{
								String appClassName = st[0] +"_Setup";
								baseFieldConfigParam = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(appClassName,st[1]);
								if(baseFieldConfigParam != null)
									baseFieldConfigParam.RegisterCallBacksForMin(udGroupBox0_wca_DevCustomConvUnit);
							}
							else
							{
								baseFieldConfigParam = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(st[0],st[1]);
								if(baseFieldConfigParam != null)
									baseFieldConfigParam.RegisterCallBacksForMin(udGroupBox0_wca_DevCustomConvUnit);
							}
						}
					}
					else if(keys[i] == "Max")
					{
						if(st != null)
						{
							if(this._IsWizardChild)
							{
								String appClassName = st[0] +"_Setup";
								baseFieldConfigParam = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(appClassName,st[1]);
								if(baseFieldConfigParam != null)
									baseFieldConfigParam.RegisterCallBacksForMax(udGroupBox0_wca_DevCustomConvUnit);
							}
							else
							{
								baseFieldConfigParam = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(st[0],st[1]);
								if(baseFieldConfigParam != null)
									baseFieldConfigParam.RegisterCallBacksForMax(udGroupBox0_wca_DevCustomConvUnit);
							}
						}
					}
					else
					{
						// Same type list as the earlier slots. A listed control type here sets the
						// help keyword again, to the same localized screen title.
						if((udGroupBox0_wca_DevCustomConvUnit.thisType=="DTMTallSle" || udGroupBox0_wca_DevCustomConvUnit.thisType=="DTMSle_LongUnit" || udGroupBox0_wca_DevCustomConvUnit.thisType=="DTMCombo" || udGroupBox0_wca_DevCustomConvUnit.thisType=="DTMComboLong" || udGroupBox0_wca_DevCustomConvUnit.thisType=="DTMSle" || udGroupBox0_wca_DevCustomConvUnit.thisType=="DTMComboWithUnit" || udGroupBox0_wca_DevCustomConvUnit.thisType=="DTMSle_Density" || udGroupBox0_wca_DevCustomConvUnit.thisType=="DTMSle_LongUnit" || udGroupBox0_wca_DevCustomConvUnit.thisType=="DTMSleApplicationMode" || udGroupBox0_wca_DevCustomConvUnit.thisType=="DTMTallCombo" || udGroupBox0_wca_DevCustomConvUnit.thisType=="DTMTallSle_LongUnit"))
						{
							getWindowParent().SetHelpKeyword(this,GlobalHashTable.GetString(this._ScreenTitle));
						}
						// Last reassignment of `st` in the method. No later slot reads it.
						st = Constants.resolve(pathNames[i]);
						if(st[0] != "" && st[0] != null &&  st[0] != string.Empty && st[1] != "" && st[1] != null && st[1] != string.Empty)
						{
							if(this._IsWizardChild)
							{
								String appClassName = st[0] +"_Setup";
								baseFieldConfigParam = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(appClassName,st[1]);
								udGroupBox0_wca_DevCustomConvUnit.AppClassName = appClassName;
								udGroupBox0_wca_DevCustomConvUnit.AppFieldName = st[1];
								if(baseFieldConfigParam != null)
									baseFieldConfigParam.RegisterCallBacks(udGroupBox0_wca_DevCustomConvUnit);
							}
							else
							{
							
								baseFieldConfigParam = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(st[0],st[1]);
								udGroupBox0_wca_DevCustomConvUnit.AppClassName = st[0];
								udGroupBox0_wca_DevCustomConvUnit.AppFieldName = st[1];
								if(baseFieldConfigParam != null)
									baseFieldConfigParam.RegisterCallBacks(udGroupBox0_wca_DevCustomConvUnit);
							}
						}
						else
						{
							if(keys[i] != "" && keys[i] != string.Empty && keys[i] != null)
							udGroupBox0_wca_DevCustomConvUnit.SetControlValue(null,keys[i]);
						}
					}
					// Tooltips for the conversion-unit field, applied only when the lookup
					// returned an object.
					if(baseFieldConfigParam != null)
					{
						udGroupBox0_wca_DevCustomConvUnit.SetLongToolTipText(baseFieldConfigParam.LongTip);
						udGroupBox0_wca_DevCustomConvUnit.SetShortTipText(baseFieldConfigParam.ShortTip);
					}
					// Leaves `i` at 8, one past the last table entry. Nothing after this reads
					// `keys` or `pathNames`.
					i=i+1;
			}
			// Sits outside the parent check, so it runs whether or not the controls were rebound.
			// It is the last step, after every slot has finished binding.
			this.UpdateForUserLevel();
		}
	}
}
