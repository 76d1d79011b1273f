/*
 * Rebinds the seven value controls of a probe-end threshold and gain screen to configuration
 * parameters whenever the display text is refreshed. UpdateDisplayText walks the parallel arrays
 * ctrlLogic and ctrlLogicTrait with one shared counter, and has one fixed block per control. An
 * entry with an empty trait resolves its "class::field" path into keys and registers the full set
 * of callbacks. A Min or Max entry instead reuses the keys left by the entry before it and
 * registers only that bound on a companion control. Labels come from GlobalHashTable by string id,
 * tooltips come from the parameter that was found, and UpdateForUserLevel runs last in every case.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;


using com.obdavio.dtmgen.csguilib;
using com.obdavio.dtmgen.DTMOm;
using System.Resources;

namespace SELTEVAN
{
    public partial class ctrl_ProbeEndThreshold : UdBase
    {
        /// <summary>
        /// Builds every binding again on each call. The keys and the per-control parameter objects
        /// are locals, so nothing from an earlier call carries into this one except what the
        /// controls themselves hold.
        /// </summary>
        public override void UpdateDisplayText()
        {
			// Every lookup, registration and help keyword call below goes through getWindowParent,
			// so with no parent window the whole binding pass is skipped.
			if(this.getWindowParent()!=null)
			{
				
				// Runs before any registration below, so whatever it clears is cleared ahead of
				// the bindings this pass makes rather than after them.
				UnRegisterCallBacks();
				// Position i describes control i in the fixed block order: 0 threshold, 1
				// threshold from, 2 threshold to, 3 buffer, 4 gain, 5 gain from, 6 gain to. The
				// "::" entries carry no class or field of their own; the Min and Max ones borrow
				// the path of the entry before them.
				string[] ctrlLogic = {
					@"ConfigData::ProbeEndThreshold",@"::",@"::",@"::",@"ConfigData::ProbeEndGain1",@"::",@"::"};
				// Same length and order as ctrlLogic. An empty trait means resolve the path and
				// bind all callbacks, while Min and Max mean register only that bound using the
				// previous keys. DefaultValue and Range are also handled below. Example: position
				// 1 is Min, so the threshold from control gets the minimum of the parameter
				// resolved at position 0.
				string[] ctrlLogicTrait = {
					@"",@"Min",@"Max",@"",@"",@"Min",@"Max"};
				// Shared index into both arrays. Each of the seven blocks reads it and then
				// increments it once, so the blocks must stay in array order. Adding a control
				// means adding entries to both arrays at the same position and adding a matching
				// block.
				int ii=0;
				// Stays null until the first resolve. The keyword branches test for null, so a
				// Min, Max, DefaultValue or Range entry placed at position 0 would bind nothing
				// instead of failing.
				string[] keys = null;
				// Processing usage of ctrlLogic[0]
	

                udGroupBox0_st_wca_ProbeEndThreshold.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_ProbeEndThreshold.StringId);
				// Stays null unless a lookup returns a parameter; that null check later decides
				// whether tooltips are applied to the control.
				BaseConfigParam tmpobj_0_0 = null;
				// Position 0 has an empty trait, so none of the four keyword branches match and
				// control goes to the final else, which resolves the threshold path.
				if(ctrlLogicTrait[ii]== @"DefaultValue")
				{
					if(keys != null)
					{
						if(_IsWizardChild==true)
						{
							// In a wizard the lookup class is the resolved class name with _Setup
							// appended; for example, a class part A becomes A_Setup. Outside a
							// wizard the class part is used as is.
							string appClass = keys[0]+""+@"_Setup";
							tmpobj_0_0 = (BaseConfigParam) this.getWindowParent().retrieveFieldFirstLevel(appClass,keys[1]);
							if(tmpobj_0_0 != null)
							{
								// Registers only the default-value callbacks. Unlike the
								// empty-trait path, this branch leaves the control's AppClassName
								// and AppFieldName unchanged.
								tmpobj_0_0.RegisterCallBacksForDefault(this.udGroupBox0_wca_ProbeEndThreshold);
							}
						}
						else
						{
							// Outside a wizard, the resolved class and field are passed straight
							// to the parent lookup.
							tmpobj_0_0 = (BaseConfigParam) this.getWindowParent().retrieveFieldFirstLevel(keys[0],keys[1]);
							if(tmpobj_0_0 != null)
							{
								tmpobj_0_0.RegisterCallBacksForDefault(this.udGroupBox0_wca_ProbeEndThreshold);
							}
						}
					}
				}
				else if(ctrlLogicTrait[ii]== @"Range")
				{
					if(keys != null)
					{
						// Each keyword branch makes the same wizard choice as the full path: when
						// _IsWizardChild is set, the class name gets _Setup.
						if(_IsWizardChild==true)
						{
							string appClass = keys[0]+""+@"_Setup";
							tmpobj_0_0 = (BaseConfigParam) this.getWindowParent().retrieveFieldFirstLevel(appClass,keys[1]);
							if(tmpobj_0_0 != null)
							{
								// Range entries register the range callbacks against whatever
								// parameter the previous entry resolved into keys.
								tmpobj_0_0.RegisterCallBacksForRange(this.udGroupBox0_wca_ProbeEndThreshold);
							}
						}
						else
						{
							tmpobj_0_0 = (BaseConfigParam) this.getWindowParent().retrieveFieldFirstLevel(keys[0],keys[1]);
							if(tmpobj_0_0 != null)
							{
								tmpobj_0_0.RegisterCallBacksForRange(this.udGroupBox0_wca_ProbeEndThreshold);
							}
						}
					}
				}
				else if(ctrlLogicTrait[ii]== @"Min")
				{
					if(keys != null)
					{
						if(_IsWizardChild==true)
						{
							string appClass = keys[0]+""+@"_Setup";
							tmpobj_0_0 = (BaseConfigParam) this.getWindowParent().retrieveFieldFirstLevel(appClass,keys[1]);
							if(tmpobj_0_0 != null)
							{
								tmpobj_0_0.RegisterCallBacksForMin(this.udGroupBox0_wca_ProbeEndThreshold);
							}
						}
						else
						{
							tmpobj_0_0 = (BaseConfigParam) this.getWindowParent().retrieveFieldFirstLevel(keys[0],keys[1]);
							if(tmpobj_0_0 != null)
							{
								tmpobj_0_0.RegisterCallBacksForMin(this.udGroupBox0_wca_ProbeEndThreshold);
							}
						}
					}
				}
				else if(ctrlLogicTrait[ii]== @"Max")
				{
					// Registers only the max callbacks, again against the keys left by the
					// previous entry.
					if(keys != null)
					{
						if(_IsWizardChild==true)
						{
							string appClass = keys[0]+""+@"_Setup";
							tmpobj_0_0 = (BaseConfigParam) this.getWindowParent().retrieveFieldFirstLevel(appClass,keys[1]);
							if(tmpobj_0_0 != null)
							{
								tmpobj_0_0.RegisterCallBacksForMax(this.udGroupBox0_wca_ProbeEndThreshold);
							}
						}
						else
						{
							tmpobj_0_0 = (BaseConfigParam) this.getWindowParent().retrieveFieldFirstLevel(keys[0],keys[1]);
							if(tmpobj_0_0 != null)
							{
								tmpobj_0_0.RegisterCallBacksForMax(this.udGroupBox0_wca_ProbeEndThreshold);
							}
						}
					}
				}
				else
				{
					// The help keyword is set only for controls whose thisType is in this list.
					// The title comes from _ScreenTitle rather than from the control, so every
					// matching control in this pass passes the same string.
					if (udGroupBox0_wca_ProbeEndThreshold.thisType == "DTMTallSle" ||
						udGroupBox0_wca_ProbeEndThreshold.thisType == "DTMSle_LongUnit" ||
						udGroupBox0_wca_ProbeEndThreshold.thisType == "DTMCombo" ||
						udGroupBox0_wca_ProbeEndThreshold.thisType == "DTMComboLong" ||
						udGroupBox0_wca_ProbeEndThreshold.thisType == "DTMSle" ||
						udGroupBox0_wca_ProbeEndThreshold.thisType == "DTMComboWithUnit" ||
						udGroupBox0_wca_ProbeEndThreshold.thisType == "DTMSle_Density" ||
						udGroupBox0_wca_ProbeEndThreshold.thisType == "DTMSle_LongUnit" ||
						udGroupBox0_wca_ProbeEndThreshold.thisType == "DTMSleApplicationMode" ||
						udGroupBox0_wca_ProbeEndThreshold.thisType == "DTMTallCombo" ||
						udGroupBox0_wca_ProbeEndThreshold.thisType == "DTMTallSle_LongUnit")
					{
						string str = GlobalHashTable.GetString(_ScreenTitle);
						this.getWindowParent().SetHelpKeyword(this, str);
					}

					// Overwrites keys for this entry and every later one. Min and Max entries that
					// follow read this result instead of resolving their own "::" path.
					keys = com.obdavio.dtmgen.csguilib.Constants.resolve(ctrlLogic[ii]);
					// Both the class part and the field part must be non-empty. If either is
					// missing, nothing is looked up and only the trait fallback below is
					// considered.
					if (keys[0] != "" && keys[0] != null && keys[0] != string.Empty &&
						keys[1] != "" && keys[1] != null && keys[1] != string.Empty)
					{
						if (_IsWizardChild == true)
						{
							string appClass = keys[0] + "" + @"_Setup";
							tmpobj_0_0 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(appClass, keys[1]);
							
							// The control's class and field names are set even when the lookup
							// returns null, so the control still records which parameter it stands
							// for. In a wizard it records the _Setup class, which matches the
							// lookup.
							this.udGroupBox0_wca_ProbeEndThreshold.AppClassName = appClass;
							this.udGroupBox0_wca_ProbeEndThreshold.AppFieldName = keys[1];
							
							if (tmpobj_0_0 != null)
							{
								// Full registration happens only for a parameter that was found.
								// With a null result the control keeps its names but gets no
								// callbacks and no tooltips.
								tmpobj_0_0.RegisterCallBacks(this.udGroupBox0_wca_ProbeEndThreshold);
							}
						}
						else
						{
							tmpobj_0_0 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(keys[0], keys[1]);
							
							this.udGroupBox0_wca_ProbeEndThreshold.AppClassName = keys[0];
							this.udGroupBox0_wca_ProbeEndThreshold.AppFieldName = keys[1];
							
							if (tmpobj_0_0 != null)
							{
								tmpobj_0_0.RegisterCallBacks(this.udGroupBox0_wca_ProbeEndThreshold);
							}
						}
					}
					else if (ctrlLogicTrait[ii] != "" && ctrlLogicTrait[ii] != string.Empty && ctrlLogicTrait[ii] != null)
					{
						// Reached only when the path did not resolve to both parts and the trait
						// is not empty; the trait text itself is passed as the value.
						this.udGroupBox0_wca_ProbeEndThreshold.SetControlValue(null, ctrlLogicTrait[ii]);
					}
				}
				

				// Tooltips come from whichever parameter this block found, whether through full
				// registration or through a keyword branch.
				if (tmpobj_0_0 != null)
				{
					this.udGroupBox0_wca_ProbeEndThreshold.SetLongToolTipText(tmpobj_0_0.LongTip);
					this.udGroupBox0_wca_ProbeEndThreshold.SetShortTipText(tmpobj_0_0.ShortTip);
				}
				// Moves to position 1; keys still holds the threshold path resolved above.
				ii++;
				
				// Processing usage of ctrlLogic[1]
	

                udGroupBox0_st_wca_ProbeEndThreshold_from.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_ProbeEndThreshold_from.StringId);
				// Block for the threshold from control. Its trait is Min, so after the label is
				// set the Min branch is taken.
				BaseConfigParam tmpobj_1_0 = null;
				if(ctrlLogicTrait[ii]== @"DefaultValue")
				{
					if(keys != null)
					{
						if(_IsWizardChild==true)
						{
							string appClass = keys[0]+""+@"_Setup";
							// Any parameter found here also feeds the tooltip step after the
							// branches.
							tmpobj_1_0 = (BaseConfigParam) this.getWindowParent().retrieveFieldFirstLevel(appClass,keys[1]);
							if(tmpobj_1_0 != null)
							{
								tmpobj_1_0.RegisterCallBacksForDefault(this.udGroupBox0_wca_ProbeEndThreshold_from);
							}
						}
						else
						{
							tmpobj_1_0 = (BaseConfigParam) this.getWindowParent().retrieveFieldFirstLevel(keys[0],keys[1]);
							if(tmpobj_1_0 != null)
							{
								tmpobj_1_0.RegisterCallBacksForDefault(this.udGroupBox0_wca_ProbeEndThreshold_from);
							}
						}
					}
				}
				else if(ctrlLogicTrait[ii]== @"Range")
				{
					if(keys != null)
					{
						if(_IsWizardChild==true)
						{
							string appClass = keys[0]+""+@"_Setup";
							tmpobj_1_0 = (BaseConfigParam) this.getWindowParent().retrieveFieldFirstLevel(appClass,keys[1]);
							if(tmpobj_1_0 != null)
							{
								tmpobj_1_0.RegisterCallBacksForRange(this.udGroupBox0_wca_ProbeEndThreshold_from);
							}
						}
						else
						{
							tmpobj_1_0 = (BaseConfigParam) this.getWindowParent().retrieveFieldFirstLevel(keys[0],keys[1]);
							if(tmpobj_1_0 != null)
							{
								tmpobj_1_0.RegisterCallBacksForRange(this.udGroupBox0_wca_ProbeEndThreshold_from);
							}
						}
					}
				}
				else if(ctrlLogicTrait[ii]== @"Min")
				{
					// Taken at position 1. The keys were set at position 0, so the parameter
					// resolved from the threshold path is looked up again and its minimum is wired
					// to the from control.
					if(keys != null)
					{
						if(_IsWizardChild==true)
						{
							string appClass = keys[0]+""+@"_Setup";
							tmpobj_1_0 = (BaseConfigParam) this.getWindowParent().retrieveFieldFirstLevel(appClass,keys[1]);
							if(tmpobj_1_0 != null)
							{
								// Only the min callbacks are registered; the from control's
								// AppClassName and AppFieldName are not set on this path.
								tmpobj_1_0.RegisterCallBacksForMin(this.udGroupBox0_wca_ProbeEndThreshold_from);
							}
						}
						else
						{
							tmpobj_1_0 = (BaseConfigParam) this.getWindowParent().retrieveFieldFirstLevel(keys[0],keys[1]);
							if(tmpobj_1_0 != null)
							{
								tmpobj_1_0.RegisterCallBacksForMin(this.udGroupBox0_wca_ProbeEndThreshold_from);
							}
						}
					}
				}
				else if(ctrlLogicTrait[ii]== @"Max")
				{
					if(keys != null)
					{
						if(_IsWizardChild==true)
						{
							string appClass = keys[0]+""+@"_Setup";
							tmpobj_1_0 = (BaseConfigParam) this.getWindowParent().retrieveFieldFirstLevel(appClass,keys[1]);
							if(tmpobj_1_0 != null)
							{
								tmpobj_1_0.RegisterCallBacksForMax(this.udGroupBox0_wca_ProbeEndThreshold_from);
							}
						}
						else
						{
							tmpobj_1_0 = (BaseConfigParam) this.getWindowParent().retrieveFieldFirstLevel(keys[0],keys[1]);
							if(tmpobj_1_0 != null)
							{
								tmpobj_1_0.RegisterCallBacksForMax(this.udGroupBox0_wca_ProbeEndThreshold_from);
							}
						}
					}
				}
				else
				{
					if (udGroupBox0_wca_ProbeEndThreshold_from.thisType == "DTMTallSle" ||
						udGroupBox0_wca_ProbeEndThreshold_from.thisType == "DTMSle_LongUnit" ||
						udGroupBox0_wca_ProbeEndThreshold_from.thisType == "DTMCombo" ||
						udGroupBox0_wca_ProbeEndThreshold_from.thisType == "DTMComboLong" ||
						udGroupBox0_wca_ProbeEndThreshold_from.thisType == "DTMSle" ||
						udGroupBox0_wca_ProbeEndThreshold_from.thisType == "DTMComboWithUnit" ||
						udGroupBox0_wca_ProbeEndThreshold_from.thisType == "DTMSle_Density" ||
						udGroupBox0_wca_ProbeEndThreshold_from.thisType == "DTMSle_LongUnit" ||
						udGroupBox0_wca_ProbeEndThreshold_from.thisType == "DTMSleApplicationMode" ||
						udGroupBox0_wca_ProbeEndThreshold_from.thisType == "DTMTallCombo" ||
						udGroupBox0_wca_ProbeEndThreshold_from.thisType == "DTMTallSle_LongUnit")
					{
						string str = GlobalHashTable.GetString(_ScreenTitle);
						this.getWindowParent().SetHelpKeyword(this, str);
					}

					keys = com.obdavio.dtmgen.csguilib.Constants.resolve(ctrlLogic[ii]);
					if (keys[0] != "" && keys[0] != null && keys[0] != string.Empty &&
						keys[1] != "" && keys[1] != null && keys[1] != string.Empty)
					{
						if (_IsWizardChild == true)
						{
							string appClass = keys[0] + "" + @"_Setup";
							tmpobj_1_0 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(appClass, keys[1]);
							
							this.udGroupBox0_wca_ProbeEndThreshold_from.AppClassName = appClass;
							this.udGroupBox0_wca_ProbeEndThreshold_from.AppFieldName = keys[1];
							
							if (tmpobj_1_0 != null)
							{
								tmpobj_1_0.RegisterCallBacks(this.udGroupBox0_wca_ProbeEndThreshold_from);
							}
						}
						else
						{
							tmpobj_1_0 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(keys[0], keys[1]);
							
							this.udGroupBox0_wca_ProbeEndThreshold_from.AppClassName = keys[0];
							this.udGroupBox0_wca_ProbeEndThreshold_from.AppFieldName = keys[1];
							
							if (tmpobj_1_0 != null)
							{
								tmpobj_1_0.RegisterCallBacks(this.udGroupBox0_wca_ProbeEndThreshold_from);
							}
						}
					}
					else if (ctrlLogicTrait[ii] != "" && ctrlLogicTrait[ii] != string.Empty && ctrlLogicTrait[ii] != null)
					{
						this.udGroupBox0_wca_ProbeEndThreshold_from.SetControlValue(null, ctrlLogicTrait[ii]);
					}
				}
				

				// The from control's tooltips are those of the threshold parameter, because the
				// Min branch looked up the same keys.
				if (tmpobj_1_0 != null)
				{
					this.udGroupBox0_wca_ProbeEndThreshold_from.SetLongToolTipText(tmpobj_1_0.LongTip);
					this.udGroupBox0_wca_ProbeEndThreshold_from.SetShortTipText(tmpobj_1_0.ShortTip);
				}
				// Moves to position 2, trait Max, which again reads the threshold keys.
				ii++;
				
				// Processing usage of ctrlLogic[2]
	

                udGroupBox0_st_wca_ProbeEndThreshold_to.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_ProbeEndThreshold_to.StringId);
				// Block for the threshold to control, the upper-bound counterpart of the from
				// block.
				BaseConfigParam tmpobj_2_0 = null;
				if(ctrlLogicTrait[ii]== @"DefaultValue")
				{
					if(keys != null)
					{
						if(_IsWizardChild==true)
						{
							string appClass = keys[0]+""+@"_Setup";
							tmpobj_2_0 = (BaseConfigParam) this.getWindowParent().retrieveFieldFirstLevel(appClass,keys[1]);
							if(tmpobj_2_0 != null)
							{
								tmpobj_2_0.RegisterCallBacksForDefault(this.udGroupBox0_wca_ProbeEndThreshold_to);
							}
						}
						else
						{
							tmpobj_2_0 = (BaseConfigParam) this.getWindowParent().retrieveFieldFirstLevel(keys[0],keys[1]);
							if(tmpobj_2_0 != null)
							{
								tmpobj_2_0.RegisterCallBacksForDefault(this.udGroupBox0_wca_ProbeEndThreshold_to);
							}
						}
					}
				}
				else if(ctrlLogicTrait[ii]== @"Range")
				{
					if(keys != null)
					{
						if(_IsWizardChild==true)
						{
							string appClass = keys[0]+""+@"_Setup";
							tmpobj_2_0 = (BaseConfigParam) this.getWindowParent().retrieveFieldFirstLevel(appClass,keys[1]);
							if(tmpobj_2_0 != null)
							{
								tmpobj_2_0.RegisterCallBacksForRange(this.udGroupBox0_wca_ProbeEndThreshold_to);
							}
						}
						else
						{
							tmpobj_2_0 = (BaseConfigParam) this.getWindowParent().retrieveFieldFirstLevel(keys[0],keys[1]);
							if(tmpobj_2_0 != null)
							{
								tmpobj_2_0.RegisterCallBacksForRange(this.udGroupBox0_wca_ProbeEndThreshold_to);
							}
						}
					}
				}
				else if(ctrlLogicTrait[ii]== @"Min")
				{
					if(keys != null)
					{
						if(_IsWizardChild==true)
						{
							string appClass = keys[0]+""+@"_Setup";
							tmpobj_2_0 = (BaseConfigParam) this.getWindowParent().retrieveFieldFirstLevel(appClass,keys[1]);
							if(tmpobj_2_0 != null)
							{
								tmpobj_2_0.RegisterCallBacksForMin(this.udGroupBox0_wca_ProbeEndThreshold_to);
							}
						}
						else
						{
							tmpobj_2_0 = (BaseConfigParam) this.getWindowParent().retrieveFieldFirstLevel(keys[0],keys[1]);
							if(tmpobj_2_0 != null)
							{
								tmpobj_2_0.RegisterCallBacksForMin(this.udGroupBox0_wca_ProbeEndThreshold_to);
							}
						}
					}
				}
				else if(ctrlLogicTrait[ii]== @"Max")
				{
					// Taken at position 2. The to control gets the max callbacks of the parameter
					// resolved from the threshold path, pairing with the min on the from control.
					if(keys != null)
					{
						if(_IsWizardChild==true)
						{
							string appClass = keys[0]+""+@"_Setup";
							tmpobj_2_0 = (BaseConfigParam) this.getWindowParent().retrieveFieldFirstLevel(appClass,keys[1]);
							if(tmpobj_2_0 != null)
							{
								tmpobj_2_0.RegisterCallBacksForMax(this.udGroupBox0_wca_ProbeEndThreshold_to);
							}
						}
						else
						{
							tmpobj_2_0 = (BaseConfigParam) this.getWindowParent().retrieveFieldFirstLevel(keys[0],keys[1]);
							if(tmpobj_2_0 != null)
							{
								tmpobj_2_0.RegisterCallBacksForMax(this.udGroupBox0_wca_ProbeEndThreshold_to);
							}
						}
					}
				}
				else
				{
					if (udGroupBox0_wca_ProbeEndThreshold_to.thisType == "DTMTallSle" ||
						udGroupBox0_wca_ProbeEndThreshold_to.thisType == "DTMSle_LongUnit" ||
						udGroupBox0_wca_ProbeEndThreshold_to.thisType == "DTMCombo" ||
						udGroupBox0_wca_ProbeEndThreshold_to.thisType == "DTMComboLong" ||
						udGroupBox0_wca_ProbeEndThreshold_to.thisType == "DTMSle" ||
						udGroupBox0_wca_ProbeEndThreshold_to.thisType == "DTMComboWithUnit" ||
						udGroupBox0_wca_ProbeEndThreshold_to.thisType == "DTMSle_Density" ||
						udGroupBox0_wca_ProbeEndThreshold_to.thisType == "DTMSle_LongUnit" ||
						udGroupBox0_wca_ProbeEndThreshold_to.thisType == "DTMSleApplicationMode" ||
						udGroupBox0_wca_ProbeEndThreshold_to.thisType == "DTMTallCombo" ||
						udGroupBox0_wca_ProbeEndThreshold_to.thisType == "DTMTallSle_LongUnit")
					{
						string str = GlobalHashTable.GetString(_ScreenTitle);
						this.getWindowParent().SetHelpKeyword(this, str);
					}

					keys = com.obdavio.dtmgen.csguilib.Constants.resolve(ctrlLogic[ii]);
					if (keys[0] != "" && keys[0] != null && keys[0] != string.Empty &&
						keys[1] != "" && keys[1] != null && keys[1] != string.Empty)
					{
						if (_IsWizardChild == true)
						{
							string appClass = keys[0] + "" + @"_Setup";
							tmpobj_2_0 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(appClass, keys[1]);
							
							this.udGroupBox0_wca_ProbeEndThreshold_to.AppClassName = appClass;
							this.udGroupBox0_wca_ProbeEndThreshold_to.AppFieldName = keys[1];
							
							if (tmpobj_2_0 != null)
							{
								tmpobj_2_0.RegisterCallBacks(this.udGroupBox0_wca_ProbeEndThreshold_to);
							}
						}
						else
						{
							tmpobj_2_0 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(keys[0], keys[1]);
							
							this.udGroupBox0_wca_ProbeEndThreshold_to.AppClassName = keys[0];
							this.udGroupBox0_wca_ProbeEndThreshold_to.AppFieldName = keys[1];
							
							if (tmpobj_2_0 != null)
							{
								tmpobj_2_0.RegisterCallBacks(this.udGroupBox0_wca_ProbeEndThreshold_to);
							}
						}
					}
					else if (ctrlLogicTrait[ii] != "" && ctrlLogicTrait[ii] != string.Empty && ctrlLogicTrait[ii] != null)
					{
						this.udGroupBox0_wca_ProbeEndThreshold_to.SetControlValue(null, ctrlLogicTrait[ii]);
					}
				}
				

				// Same source as the from control's tooltips: the threshold parameter found
				// through the shared keys.
				if (tmpobj_2_0 != null)
				{
					this.udGroupBox0_wca_ProbeEndThreshold_to.SetLongToolTipText(tmpobj_2_0.LongTip);
					this.udGroupBox0_wca_ProbeEndThreshold_to.SetShortTipText(tmpobj_2_0.ShortTip);
				}
				// Moves to position 3, the buffer entry.
				ii++;
				
				// Processing usage of ctrlLogic[3]
	
				BaseConfigParam tmpobj_3_0 = null;
				// Block for the buffer control. Unlike the other six blocks, it has no label
				// update and no help keyword check in its else branch.
				if(ctrlLogicTrait[ii]== @"DefaultValue")
				{
					if(keys != null)
					{
						if(_IsWizardChild==true)
						{
							string appClass = keys[0]+""+@"_Setup";
							tmpobj_3_0 = (BaseConfigParam) this.getWindowParent().retrieveFieldFirstLevel(appClass,keys[1]);
							if(tmpobj_3_0 != null)
							{
								tmpobj_3_0.RegisterCallBacksForDefault(this.udGroupBox0_wca_ProbeEndThreshold_Buffer);
							}
						}
						else
						{
							tmpobj_3_0 = (BaseConfigParam) this.getWindowParent().retrieveFieldFirstLevel(keys[0],keys[1]);
							if(tmpobj_3_0 != null)
							{
								tmpobj_3_0.RegisterCallBacksForDefault(this.udGroupBox0_wca_ProbeEndThreshold_Buffer);
							}
						}
					}
				}
				else if(ctrlLogicTrait[ii]== @"Range")
				{
					if(keys != null)
					{
						if(_IsWizardChild==true)
						{
							string appClass = keys[0]+""+@"_Setup";
							tmpobj_3_0 = (BaseConfigParam) this.getWindowParent().retrieveFieldFirstLevel(appClass,keys[1]);
							if(tmpobj_3_0 != null)
							{
								tmpobj_3_0.RegisterCallBacksForRange(this.udGroupBox0_wca_ProbeEndThreshold_Buffer);
							}
						}
						else
						{
							tmpobj_3_0 = (BaseConfigParam) this.getWindowParent().retrieveFieldFirstLevel(keys[0],keys[1]);
							if(tmpobj_3_0 != null)
							{
								tmpobj_3_0.RegisterCallBacksForRange(this.udGroupBox0_wca_ProbeEndThreshold_Buffer);
							}
						}
					}
				}
				else if(ctrlLogicTrait[ii]== @"Min")
				{
					if(keys != null)
					{
						if(_IsWizardChild==true)
						{
							string appClass = keys[0]+""+@"_Setup";
							tmpobj_3_0 = (BaseConfigParam) this.getWindowParent().retrieveFieldFirstLevel(appClass,keys[1]);
							if(tmpobj_3_0 != null)
							{
								tmpobj_3_0.RegisterCallBacksForMin(this.udGroupBox0_wca_ProbeEndThreshold_Buffer);
							}
						}
						else
						{
							tmpobj_3_0 = (BaseConfigParam) this.getWindowParent().retrieveFieldFirstLevel(keys[0],keys[1]);
							if(tmpobj_3_0 != null)
							{
								tmpobj_3_0.RegisterCallBacksForMin(this.udGroupBox0_wca_ProbeEndThreshold_Buffer);
							}
						}
					}
				}
				else if(ctrlLogicTrait[ii]== @"Max")
				{
					if(keys != null)
					{
						if(_IsWizardChild==true)
						{
							string appClass = keys[0]+""+@"_Setup";
							tmpobj_3_0 = (BaseConfigParam) this.getWindowParent().retrieveFieldFirstLevel(appClass,keys[1]);
							if(tmpobj_3_0 != null)
							{
								tmpobj_3_0.RegisterCallBacksForMax(this.udGroupBox0_wca_ProbeEndThreshold_Buffer);
							}
						}
						else
						{
							tmpobj_3_0 = (BaseConfigParam) this.getWindowParent().retrieveFieldFirstLevel(keys[0],keys[1]);
							if(tmpobj_3_0 != null)
							{
								tmpobj_3_0.RegisterCallBacksForMax(this.udGroupBox0_wca_ProbeEndThreshold_Buffer);
							}
						}
					}
				}
				else
				{
					// Resolves the "::" path of position 3 and replaces the threshold keys. From
					// here on, keys hold this result until position 4 resolves the gain path.
					keys = com.obdavio.dtmgen.csguilib.Constants.resolve(ctrlLogic[ii]);
					// The buffer is bound only if this resolve yields a non-empty class and field.
					// Otherwise, because the trait is empty, the block neither registers callbacks
					// nor sets a value.
					if (keys[0] != "" && keys[0] != null && keys[0] != string.Empty &&
						keys[1] != "" && keys[1] != null && keys[1] != string.Empty)
					{
						if (_IsWizardChild == true)
						{
							string appClass = keys[0] + "" + @"_Setup";
							tmpobj_3_0 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(appClass, keys[1]);
							
							this.udGroupBox0_wca_ProbeEndThreshold_Buffer.AppClassName = appClass;
							this.udGroupBox0_wca_ProbeEndThreshold_Buffer.AppFieldName = keys[1];
							
							if (tmpobj_3_0 != null)
							{
								tmpobj_3_0.RegisterCallBacks(this.udGroupBox0_wca_ProbeEndThreshold_Buffer);
							}
						}
						else
						{
							tmpobj_3_0 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(keys[0], keys[1]);
							
							this.udGroupBox0_wca_ProbeEndThreshold_Buffer.AppClassName = keys[0];
							this.udGroupBox0_wca_ProbeEndThreshold_Buffer.AppFieldName = keys[1];
							
							if (tmpobj_3_0 != null)
							{
								tmpobj_3_0.RegisterCallBacks(this.udGroupBox0_wca_ProbeEndThreshold_Buffer);
							}
						}
					}
					else if (ctrlLogicTrait[ii] != "" && ctrlLogicTrait[ii] != string.Empty && ctrlLogicTrait[ii] != null)
					{
						this.udGroupBox0_wca_ProbeEndThreshold_Buffer.SetControlValue(null, ctrlLogicTrait[ii]);
					}
				}
				

				// tmpobj_3_0 is non-null only if the "::" resolve produced both parts and the
				// lookup then found a parameter.
				if (tmpobj_3_0 != null)
				{
					this.udGroupBox0_wca_ProbeEndThreshold_Buffer.SetLongToolTipText(tmpobj_3_0.LongTip);
					this.udGroupBox0_wca_ProbeEndThreshold_Buffer.SetShortTipText(tmpobj_3_0.ShortTip);
				}
				// Moves to position 4, the gain entry.
				ii++;
				
				// Processing usage of ctrlLogic[4]
	

                udGroupBox0_st_wca_ProbeEndGain1.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_ProbeEndGain1.StringId);
				// Block for the gain control. Like the threshold block, it has an empty trait and
				// a path of its own.
				BaseConfigParam tmpobj_4_0 = null;
				if(ctrlLogicTrait[ii]== @"DefaultValue")
				{
					if(keys != null)
					{
						if(_IsWizardChild==true)
						{
							string appClass = keys[0]+""+@"_Setup";
							tmpobj_4_0 = (BaseConfigParam) this.getWindowParent().retrieveFieldFirstLevel(appClass,keys[1]);
							if(tmpobj_4_0 != null)
							{
								tmpobj_4_0.RegisterCallBacksForDefault(this.udGroupBox0_wca_ProbeEndGain1);
							}
						}
						else
						{
							tmpobj_4_0 = (BaseConfigParam) this.getWindowParent().retrieveFieldFirstLevel(keys[0],keys[1]);
							if(tmpobj_4_0 != null)
							{
								tmpobj_4_0.RegisterCallBacksForDefault(this.udGroupBox0_wca_ProbeEndGain1);
							}
						}
					}
				}
				else if(ctrlLogicTrait[ii]== @"Range")
				{
					if(keys != null)
					{
						if(_IsWizardChild==true)
						{
							string appClass = keys[0]+""+@"_Setup";
							tmpobj_4_0 = (BaseConfigParam) this.getWindowParent().retrieveFieldFirstLevel(appClass,keys[1]);
							if(tmpobj_4_0 != null)
							{
								tmpobj_4_0.RegisterCallBacksForRange(this.udGroupBox0_wca_ProbeEndGain1);
							}
						}
						else
						{
							tmpobj_4_0 = (BaseConfigParam) this.getWindowParent().retrieveFieldFirstLevel(keys[0],keys[1]);
							if(tmpobj_4_0 != null)
							{
								tmpobj_4_0.RegisterCallBacksForRange(this.udGroupBox0_wca_ProbeEndGain1);
							}
						}
					}
				}
				else if(ctrlLogicTrait[ii]== @"Min")
				{
					if(keys != null)
					{
						if(_IsWizardChild==true)
						{
							string appClass = keys[0]+""+@"_Setup";
							tmpobj_4_0 = (BaseConfigParam) this.getWindowParent().retrieveFieldFirstLevel(appClass,keys[1]);
							if(tmpobj_4_0 != null)
							{
								tmpobj_4_0.RegisterCallBacksForMin(this.udGroupBox0_wca_ProbeEndGain1);
							}
						}
						else
						{
							tmpobj_4_0 = (BaseConfigParam) this.getWindowParent().retrieveFieldFirstLevel(keys[0],keys[1]);
							if(tmpobj_4_0 != null)
							{
								tmpobj_4_0.RegisterCallBacksForMin(this.udGroupBox0_wca_ProbeEndGain1);
							}
						}
					}
				}
				else if(ctrlLogicTrait[ii]== @"Max")
				{
					if(keys != null)
					{
						if(_IsWizardChild==true)
						{
							string appClass = keys[0]+""+@"_Setup";
							tmpobj_4_0 = (BaseConfigParam) this.getWindowParent().retrieveFieldFirstLevel(appClass,keys[1]);
							if(tmpobj_4_0 != null)
							{
								tmpobj_4_0.RegisterCallBacksForMax(this.udGroupBox0_wca_ProbeEndGain1);
							}
						}
						else
						{
							tmpobj_4_0 = (BaseConfigParam) this.getWindowParent().retrieveFieldFirstLevel(keys[0],keys[1]);
							if(tmpobj_4_0 != null)
							{
								tmpobj_4_0.RegisterCallBacksForMax(this.udGroupBox0_wca_ProbeEndGain1);
							}
						}
					}
				}
				else
				{
					if (udGroupBox0_wca_ProbeEndGain1.thisType == "DTMTallSle" ||
						udGroupBox0_wca_ProbeEndGain1.thisType == "DTMSle_LongUnit" ||
						udGroupBox0_wca_ProbeEndGain1.thisType == "DTMCombo" ||
						udGroupBox0_wca_ProbeEndGain1.thisType == "DTMComboLong" ||
						udGroupBox0_wca_ProbeEndGain1.thisType == "DTMSle" ||
						udGroupBox0_wca_ProbeEndGain1.thisType == "DTMComboWithUnit" ||
						udGroupBox0_wca_ProbeEndGain1.thisType == "DTMSle_Density" ||
						udGroupBox0_wca_ProbeEndGain1.thisType == "DTMSle_LongUnit" ||
						udGroupBox0_wca_ProbeEndGain1.thisType == "DTMSleApplicationMode" ||
						udGroupBox0_wca_ProbeEndGain1.thisType == "DTMTallCombo" ||
						udGroupBox0_wca_ProbeEndGain1.thisType == "DTMTallSle_LongUnit")
					{
						string str = GlobalHashTable.GetString(_ScreenTitle);
						this.getWindowParent().SetHelpKeyword(this, str);
					}

					// Replaces the keys left by the buffer entry with the gain path. Positions 5
					// and 6 depend on this being the last resolve before them.
					keys = com.obdavio.dtmgen.csguilib.Constants.resolve(ctrlLogic[ii]);
					if (keys[0] != "" && keys[0] != null && keys[0] != string.Empty &&
						keys[1] != "" && keys[1] != null && keys[1] != string.Empty)
					{
						if (_IsWizardChild == true)
						{
							// Same _Setup rule as for the threshold: both the wizard lookup and
							// the AppClassName set below use the suffixed name.
							string appClass = keys[0] + "" + @"_Setup";
							tmpobj_4_0 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(appClass, keys[1]);
							
							this.udGroupBox0_wca_ProbeEndGain1.AppClassName = appClass;
							this.udGroupBox0_wca_ProbeEndGain1.AppFieldName = keys[1];
							
							if (tmpobj_4_0 != null)
							{
								tmpobj_4_0.RegisterCallBacks(this.udGroupBox0_wca_ProbeEndGain1);
							}
						}
						else
						{
							tmpobj_4_0 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(keys[0], keys[1]);
							
							this.udGroupBox0_wca_ProbeEndGain1.AppClassName = keys[0];
							this.udGroupBox0_wca_ProbeEndGain1.AppFieldName = keys[1];
							
							if (tmpobj_4_0 != null)
							{
								tmpobj_4_0.RegisterCallBacks(this.udGroupBox0_wca_ProbeEndGain1);
							}
						}
					}
					else if (ctrlLogicTrait[ii] != "" && ctrlLogicTrait[ii] != string.Empty && ctrlLogicTrait[ii] != null)
					{
						this.udGroupBox0_wca_ProbeEndGain1.SetControlValue(null, ctrlLogicTrait[ii]);
					}
				}
				

				// The gain control's tooltips come from the gain parameter when the lookup above
				// found one.
				if (tmpobj_4_0 != null)
				{
					this.udGroupBox0_wca_ProbeEndGain1.SetLongToolTipText(tmpobj_4_0.LongTip);
					this.udGroupBox0_wca_ProbeEndGain1.SetShortTipText(tmpobj_4_0.ShortTip);
				}
				// Moves to position 5, trait Min, which reads the gain keys.
				ii++;
				
				// Processing usage of ctrlLogic[5]
	

                udGroupBox0_st_wca_ProbeEndGain1_from.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_ProbeEndGain1_from.StringId);
				// Block for the gain from control; its trait sends it to the Min branch.
				BaseConfigParam tmpobj_5_0 = null;
				if(ctrlLogicTrait[ii]== @"DefaultValue")
				{
					if(keys != null)
					{
						if(_IsWizardChild==true)
						{
							string appClass = keys[0]+""+@"_Setup";
							tmpobj_5_0 = (BaseConfigParam) this.getWindowParent().retrieveFieldFirstLevel(appClass,keys[1]);
							if(tmpobj_5_0 != null)
							{
								tmpobj_5_0.RegisterCallBacksForDefault(this.udGroupBox0_wca_ProbeEndGain1_from);
							}
						}
						else
						{
							tmpobj_5_0 = (BaseConfigParam) this.getWindowParent().retrieveFieldFirstLevel(keys[0],keys[1]);
							if(tmpobj_5_0 != null)
							{
								tmpobj_5_0.RegisterCallBacksForDefault(this.udGroupBox0_wca_ProbeEndGain1_from);
							}
						}
					}
				}
				else if(ctrlLogicTrait[ii]== @"Range")
				{
					if(keys != null)
					{
						if(_IsWizardChild==true)
						{
							string appClass = keys[0]+""+@"_Setup";
							tmpobj_5_0 = (BaseConfigParam) this.getWindowParent().retrieveFieldFirstLevel(appClass,keys[1]);
							if(tmpobj_5_0 != null)
							{
								tmpobj_5_0.RegisterCallBacksForRange(this.udGroupBox0_wca_ProbeEndGain1_from);
							}
						}
						else
						{
							tmpobj_5_0 = (BaseConfigParam) this.getWindowParent().retrieveFieldFirstLevel(keys[0],keys[1]);
							if(tmpobj_5_0 != null)
							{
								tmpobj_5_0.RegisterCallBacksForRange(this.udGroupBox0_wca_ProbeEndGain1_from);
							}
						}
					}
				}
				else if(ctrlLogicTrait[ii]== @"Min")
				{
					// Taken at position 5. The gain parameter's min callbacks go to the from
					// control, mirroring position 1 for the threshold.
					if(keys != null)
					{
						if(_IsWizardChild==true)
						{
							string appClass = keys[0]+""+@"_Setup";
							tmpobj_5_0 = (BaseConfigParam) this.getWindowParent().retrieveFieldFirstLevel(appClass,keys[1]);
							if(tmpobj_5_0 != null)
							{
								tmpobj_5_0.RegisterCallBacksForMin(this.udGroupBox0_wca_ProbeEndGain1_from);
							}
						}
						else
						{
							tmpobj_5_0 = (BaseConfigParam) this.getWindowParent().retrieveFieldFirstLevel(keys[0],keys[1]);
							if(tmpobj_5_0 != null)
							{
								tmpobj_5_0.RegisterCallBacksForMin(this.udGroupBox0_wca_ProbeEndGain1_from);
							}
						}
					}
				}
				else if(ctrlLogicTrait[ii]== @"Max")
				{
					if(keys != null)
					{
						if(_IsWizardChild==true)
						{
							string appClass = keys[0]+""+@"_Setup";
							tmpobj_5_0 = (BaseConfigParam) this.getWindowParent().retrieveFieldFirstLevel(appClass,keys[1]);
							if(tmpobj_5_0 != null)
							{
								tmpobj_5_0.RegisterCallBacksForMax(this.udGroupBox0_wca_ProbeEndGain1_from);
							}
						}
						else
						{
							tmpobj_5_0 = (BaseConfigParam) this.getWindowParent().retrieveFieldFirstLevel(keys[0],keys[1]);
							if(tmpobj_5_0 != null)
							{
								tmpobj_5_0.RegisterCallBacksForMax(this.udGroupBox0_wca_ProbeEndGain1_from);
							}
						}
					}
				}
				else
				{
					if (udGroupBox0_wca_ProbeEndGain1_from.thisType == "DTMTallSle" ||
						udGroupBox0_wca_ProbeEndGain1_from.thisType == "DTMSle_LongUnit" ||
						udGroupBox0_wca_ProbeEndGain1_from.thisType == "DTMCombo" ||
						udGroupBox0_wca_ProbeEndGain1_from.thisType == "DTMComboLong" ||
						udGroupBox0_wca_ProbeEndGain1_from.thisType == "DTMSle" ||
						udGroupBox0_wca_ProbeEndGain1_from.thisType == "DTMComboWithUnit" ||
						udGroupBox0_wca_ProbeEndGain1_from.thisType == "DTMSle_Density" ||
						udGroupBox0_wca_ProbeEndGain1_from.thisType == "DTMSle_LongUnit" ||
						udGroupBox0_wca_ProbeEndGain1_from.thisType == "DTMSleApplicationMode" ||
						udGroupBox0_wca_ProbeEndGain1_from.thisType == "DTMTallCombo" ||
						udGroupBox0_wca_ProbeEndGain1_from.thisType == "DTMTallSle_LongUnit")
					{
						string str = GlobalHashTable.GetString(_ScreenTitle);
						this.getWindowParent().SetHelpKeyword(this, str);
					}

					keys = com.obdavio.dtmgen.csguilib.Constants.resolve(ctrlLogic[ii]);
					if (keys[0] != "" && keys[0] != null && keys[0] != string.Empty &&
						keys[1] != "" && keys[1] != null && keys[1] != string.Empty)
					{
						if (_IsWizardChild == true)
						{
							string appClass = keys[0] + "" + @"_Setup";
							tmpobj_5_0 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(appClass, keys[1]);
							
							this.udGroupBox0_wca_ProbeEndGain1_from.AppClassName = appClass;
							this.udGroupBox0_wca_ProbeEndGain1_from.AppFieldName = keys[1];
							
							if (tmpobj_5_0 != null)
							{
								tmpobj_5_0.RegisterCallBacks(this.udGroupBox0_wca_ProbeEndGain1_from);
							}
						}
						else
						{
							tmpobj_5_0 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(keys[0], keys[1]);
							
							this.udGroupBox0_wca_ProbeEndGain1_from.AppClassName = keys[0];
							this.udGroupBox0_wca_ProbeEndGain1_from.AppFieldName = keys[1];
							
							if (tmpobj_5_0 != null)
							{
								tmpobj_5_0.RegisterCallBacks(this.udGroupBox0_wca_ProbeEndGain1_from);
							}
						}
					}
					else if (ctrlLogicTrait[ii] != "" && ctrlLogicTrait[ii] != string.Empty && ctrlLogicTrait[ii] != null)
					{
						this.udGroupBox0_wca_ProbeEndGain1_from.SetControlValue(null, ctrlLogicTrait[ii]);
					}
				}
				

				// Tooltips here are the gain parameter's, because the Min branch reused the gain
				// keys.
				if (tmpobj_5_0 != null)
				{
					this.udGroupBox0_wca_ProbeEndGain1_from.SetLongToolTipText(tmpobj_5_0.LongTip);
					this.udGroupBox0_wca_ProbeEndGain1_from.SetShortTipText(tmpobj_5_0.ShortTip);
				}
				// Moves to position 6, trait Max.
				ii++;
				
				// Processing usage of ctrlLogic[6]
	

                udGroupBox0_st_wca_ProbeEndGain1_to.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_ProbeEndGain1_to.StringId);
				// Block for the gain to control, the last entry in both arrays.
				BaseConfigParam tmpobj_6_0 = null;
				if(ctrlLogicTrait[ii]== @"DefaultValue")
				{
					if(keys != null)
					{
						if(_IsWizardChild==true)
						{
							string appClass = keys[0]+""+@"_Setup";
							tmpobj_6_0 = (BaseConfigParam) this.getWindowParent().retrieveFieldFirstLevel(appClass,keys[1]);
							if(tmpobj_6_0 != null)
							{
								tmpobj_6_0.RegisterCallBacksForDefault(this.udGroupBox0_wca_ProbeEndGain1_to);
							}
						}
						else
						{
							tmpobj_6_0 = (BaseConfigParam) this.getWindowParent().retrieveFieldFirstLevel(keys[0],keys[1]);
							if(tmpobj_6_0 != null)
							{
								tmpobj_6_0.RegisterCallBacksForDefault(this.udGroupBox0_wca_ProbeEndGain1_to);
							}
						}
					}
				}
				else if(ctrlLogicTrait[ii]== @"Range")
				{
					if(keys != null)
					{
						if(_IsWizardChild==true)
						{
							string appClass = keys[0]+""+@"_Setup";
							tmpobj_6_0 = (BaseConfigParam) this.getWindowParent().retrieveFieldFirstLevel(appClass,keys[1]);
							if(tmpobj_6_0 != null)
							{
								tmpobj_6_0.RegisterCallBacksForRange(this.udGroupBox0_wca_ProbeEndGain1_to);
							}
						}
						else
						{
							tmpobj_6_0 = (BaseConfigParam) this.getWindowParent().retrieveFieldFirstLevel(keys[0],keys[1]);
							if(tmpobj_6_0 != null)
							{
								tmpobj_6_0.RegisterCallBacksForRange(this.udGroupBox0_wca_ProbeEndGain1_to);
							}
						}
					}
				}
				else if(ctrlLogicTrait[ii]== @"Min")
				{
					if(keys != null)
					{
						if(_IsWizardChild==true)
						{
							string appClass = keys[0]+""+@"_Setup";
							tmpobj_6_0 = (BaseConfigParam) this.getWindowParent().retrieveFieldFirstLevel(appClass,keys[1]);
							if(tmpobj_6_0 != null)
							{
								tmpobj_6_0.RegisterCallBacksForMin(this.udGroupBox0_wca_ProbeEndGain1_to);
							}
						}
						else
						{
							tmpobj_6_0 = (BaseConfigParam) this.getWindowParent().retrieveFieldFirstLevel(keys[0],keys[1]);
							if(tmpobj_6_0 != null)
							{
								tmpobj_6_0.RegisterCallBacksForMin(this.udGroupBox0_wca_ProbeEndGain1_to);
							}
						}
					}
				}
				else if(ctrlLogicTrait[ii]== @"Max")
				{
					// Taken at position 6. The gain parameter's max callbacks go to the to
					// control, pairing with the min on the gain from control.
					if(keys != null)
					{
						if(_IsWizardChild==true)
						{
							string appClass = keys[0]+""+@"_Setup";
							tmpobj_6_0 = (BaseConfigParam) this.getWindowParent().retrieveFieldFirstLevel(appClass,keys[1]);
							if(tmpobj_6_0 != null)
							{
								tmpobj_6_0.RegisterCallBacksForMax(this.udGroupBox0_wca_ProbeEndGain1_to);
							}
						}
						else
						{
							tmpobj_6_0 = (BaseConfigParam) this.getWindowParent().retrieveFieldFirstLevel(keys[0],keys[1]);
							if(tmpobj_6_0 != null)
							{
								tmpobj_6_0.RegisterCallBacksForMax(this.udGroupBox0_wca_ProbeEndGain1_to);
							}
						}
					}
				}
				else
				{
					if (udGroupBox0_wca_ProbeEndGain1_to.thisType == "DTMTallSle" ||
						udGroupBox0_wca_ProbeEndGain1_to.thisType == "DTMSle_LongUnit" ||
						udGroupBox0_wca_ProbeEndGain1_to.thisType == "DTMCombo" ||
						udGroupBox0_wca_ProbeEndGain1_to.thisType == "DTMComboLong" ||
						udGroupBox0_wca_ProbeEndGain1_to.thisType == "DTMSle" ||
						udGroupBox0_wca_ProbeEndGain1_to.thisType == "DTMComboWithUnit" ||
						udGroupBox0_wca_ProbeEndGain1_to.thisType == "DTMSle_Density" ||
						udGroupBox0_wca_ProbeEndGain1_to.thisType == "DTMSle_LongUnit" ||
						udGroupBox0_wca_ProbeEndGain1_to.thisType == "DTMSleApplicationMode" ||
						udGroupBox0_wca_ProbeEndGain1_to.thisType == "DTMTallCombo" ||
						udGroupBox0_wca_ProbeEndGain1_to.thisType == "DTMTallSle_LongUnit")
					{
						string str = GlobalHashTable.GetString(_ScreenTitle);
						this.getWindowParent().SetHelpKeyword(this, str);
					}

					keys = com.obdavio.dtmgen.csguilib.Constants.resolve(ctrlLogic[ii]);
					if (keys[0] != "" && keys[0] != null && keys[0] != string.Empty &&
						keys[1] != "" && keys[1] != null && keys[1] != string.Empty)
					{
						if (_IsWizardChild == true)
						{
							string appClass = keys[0] + "" + @"_Setup";
							tmpobj_6_0 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(appClass, keys[1]);
							
							this.udGroupBox0_wca_ProbeEndGain1_to.AppClassName = appClass;
							this.udGroupBox0_wca_ProbeEndGain1_to.AppFieldName = keys[1];
							
							if (tmpobj_6_0 != null)
							{
								tmpobj_6_0.RegisterCallBacks(this.udGroupBox0_wca_ProbeEndGain1_to);
							}
						}
						else
						{
							// Outside a wizard the control records the plain class part, the same
							// value passed to the lookup just above. Keeping these two in step is
							// what ties the control to the parameter it was bound to.
							tmpobj_6_0 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(keys[0], keys[1]);
							
							this.udGroupBox0_wca_ProbeEndGain1_to.AppClassName = keys[0];
							this.udGroupBox0_wca_ProbeEndGain1_to.AppFieldName = keys[1];
							
							if (tmpobj_6_0 != null)
							{
								tmpobj_6_0.RegisterCallBacks(this.udGroupBox0_wca_ProbeEndGain1_to);
							}
						}
					}
					else if (ctrlLogicTrait[ii] != "" && ctrlLogicTrait[ii] != string.Empty && ctrlLogicTrait[ii] != null)
					{
						this.udGroupBox0_wca_ProbeEndGain1_to.SetControlValue(null, ctrlLogicTrait[ii]);
					}
				}
				

				// Same tooltip rule as every block: applied only when a parameter object was found
				// for this control.
				if (tmpobj_6_0 != null)
				{
					this.udGroupBox0_wca_ProbeEndGain1_to.SetLongToolTipText(tmpobj_6_0.LongTip);
					this.udGroupBox0_wca_ProbeEndGain1_to.SetShortTipText(tmpobj_6_0.ShortTip);
				}
				// Leaves ii at 7, the length of both arrays. Another block reading
				// ctrlLogicTrait[ii] would index past the end unless both arrays grew with it.
				ii++;
				
			}
			// Runs after the binding pass and outside the parent check, so it runs even when no
			// binding took place.
			UpdateForUserLevel();
		}
    }
}
