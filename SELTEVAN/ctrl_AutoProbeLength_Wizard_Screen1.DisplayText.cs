/*
 * Fills in the labels and binding data for the six controls on the auto probe length wizard
 * screen: a Start field with its from/to pair, and an End field with its from/to pair. It works
 * through parallel arrays of parameter keys and display modes, one slot per control. Each main
 * slot resolves a key into a class name and field name, looks up the matching BaseConfigParam in
 * the window parent, and registers callbacks on the control. Each from/to slot that follows reuses
 * that resolved pair to register min or max callbacks, so the slots must run in order. Tooltips
 * come from the parameter that was found.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using com.obdavio.dtmgen.csguilib;
using com.obdavio.dtmgen.DTMOm;
using System.Data.SqlClient;

namespace SELTEVAN
{
	public partial class ctrl_AutoProbeLength_Wizard_Screen1 : UdBase
	{
		/// <summary>
		/// Rebuilds every label and every binding on the screen. Nothing is bound when the control
		/// has no window parent, but UpdateForUserLevel still runs at the end in either case.
		/// </summary>
		public override void UpdateDisplayText()
		{
			// All lookups below go through getWindowParent(), so the whole binding pass is skipped
			// while the control is not attached to a parent.
			if(this.getWindowParent() != null)
			{
				// Runs before any RegisterCallBacks* call in this method, so a repeated call
				// registers against whatever state UnRegisterCallBacks leaves behind.
				UnRegisterCallBacks();

				int i;
				string[] s;				
				BaseConfigParam bcp = null;
				string[] strings;
				// One parameter key per control slot, in the same order as displayStrings and the
				// six control blocks below. Only slots whose display mode falls through to the
				// final else branch have their key passed to Constants.resolve.
				strings = new string[6];	
				strings[0] = "ConfigData::AutoProbeLengthStart";
				strings[1] = "::";
				strings[2] = "::";	
				strings[3] = "ConfigData::AutoProbeLengthEnd";
				strings[4] = "::";
				strings[5] = "::";

				string[] displayStrings;
				// Display mode per slot. An empty string means the slot binds to its own key.
				// "Min" and "Max" (and also "DefaultValue" and "Range", which this method checks
				// for) make the slot reuse the class/field pair that the previous main slot
				// resolved.
				displayStrings = new string[6];			
				displayStrings[0] = "";
				displayStrings[1] = "Min";
				displayStrings[2] = "Max";

				displayStrings[3] = "";
				displayStrings[4] = "Min";
				displayStrings[5] = "Max";

				// i walks the six slots and is advanced after each control block. s keeps the last
				// resolved key from one block to the next, and the Min/Max blocks depend on that.
				i = 0;
				// s starts as null, so a Min/Max/Default/Range slot that came before any resolved
				// slot would register nothing, because of its s != null guard.
				s = null;

				
				// Slot 0: the label text is the localized string for the label's own StringId, set
				// whatever the binding outcome.
				udGroupBox0_st_wca_AutoProbeLengthStart.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_AutoProbeLengthStart.StringId);	
				// bcp is cleared for each slot so that the tooltip step at the end of a block
				// never shows the previous slot's parameter tips when this slot finds nothing.
				bcp = null;
				// Slot 0 has display mode "", so none of the four mode branches match and control
				// goes to the final else branch.
				if(displayStrings[i] == "DefaultValue")
				{
					if(s != null)
					{
						// In wizard mode the parameter is looked up under the class name with
						// "_Setup" appended. For example, a resolved class C and field F are
						// looked up as C_Setup and F.
						if(_IsWizardChild)
						{
							string cn = "";
							cn = s[0] + "_Setup";
							bcp = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(cn,s[1]);
							if(bcp !=null)
								bcp.RegisterCallBacksForDefault(udGroupBox0_wca_AutoProbeLengthStart);
						}
						else
						{
							bcp = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(s[0],s[1]);
							if(bcp !=null)
								bcp.RegisterCallBacksForDefault(udGroupBox0_wca_AutoProbeLengthStart);
						}
					}
				}
				else if(displayStrings[i] == "Range")
				{
					// The Range branch follows the same lookup as the others but registers range
					// callbacks instead.
					if(s != null)
					{
						if(_IsWizardChild)
						{
							string cn = "";
							cn = s[0] + "_Setup";
							bcp = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(cn,s[1]);
							if(bcp !=null)
								bcp.RegisterCallBacksForRange(udGroupBox0_wca_AutoProbeLengthStart);
						}
						else
						{
							bcp = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(s[0],s[1]);
							if(bcp !=null)
								bcp.RegisterCallBacksForRange(udGroupBox0_wca_AutoProbeLengthStart);
						}
					}
				}
				else if(displayStrings[i] == "Min")
				{
					// The Min branch needs s from an earlier slot. It binds this control to the
					// minimum of that same parameter.
					if(s != null)
					{
						if(_IsWizardChild)
						{
							string cn = "";
							cn = s[0] + "_Setup";
							bcp = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(cn,s[1]);
							if(bcp !=null)
								bcp.RegisterCallBacksForMin(udGroupBox0_wca_AutoProbeLengthStart);
						}
						else
						{
							bcp = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(s[0],s[1]);
							if(bcp !=null)
								bcp.RegisterCallBacksForMin(udGroupBox0_wca_AutoProbeLengthStart);
						}
					}
				}
				else if(displayStrings[i] == "Max")
				{
					// The Max branch binds this control to the maximum of the parameter resolved
					// by an earlier slot.
					if(s != null)
					{
						if(_IsWizardChild)
						{
							string cn = "";
							cn = s[0] + "_Setup";
							bcp = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(cn,s[1]);
							if(bcp !=null)
								bcp.RegisterCallBacksForMax(udGroupBox0_wca_AutoProbeLengthStart);
						}
						else
						{
							bcp = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(s[0],s[1]);
							if(bcp !=null)
								bcp.RegisterCallBacksForMax(udGroupBox0_wca_AutoProbeLengthStart);
						}
					}
				}
				else
				{
					// The help keyword is only set when the control's thisType is one of these
					// editor types. Each time it is set, it uses the localized screen title, so
					// the last such control sets it to the same value.
					if(udGroupBox0_wca_AutoProbeLengthStart.thisType == "DTMTallSle" || udGroupBox0_wca_AutoProbeLengthStart.thisType == "DTMSle_LongUnit" || 
						udGroupBox0_wca_AutoProbeLengthStart.thisType == "DTMCombo" || udGroupBox0_wca_AutoProbeLengthStart.thisType == "DTMComboLong" || 
						udGroupBox0_wca_AutoProbeLengthStart.thisType == "DTMSle" || 
						udGroupBox0_wca_AutoProbeLengthStart.thisType == "DTMComboWithUnit" || udGroupBox0_wca_AutoProbeLengthStart.thisType == "DTMSle_Density" || 
						udGroupBox0_wca_AutoProbeLengthStart.thisType == "DTMSle_LongUnit" || 
						udGroupBox0_wca_AutoProbeLengthStart.thisType == "DTMSleApplicationMode" ||
						udGroupBox0_wca_AutoProbeLengthStart.thisType == "DTMTallCombo" || udGroupBox0_wca_AutoProbeLengthStart.thisType == "DTMTallSle_LongUnit")
            			{
                					// Called once per main slot that matches, which is slot 0 and
                					// slot 3 with the current display modes.
                					getWindowParent().SetHelpKeyword(this, GlobalHashTable.GetString(_ScreenTitle));
            			}
					// Only this branch assigns s. Its first two entries are used as the class name
					// and field name, and the later Min/Max slots read them.
					s = Constants.resolve(strings[i]);
					// Both parts must be non-empty before any lookup happens. When either part is
					// empty, the control is not bound and may instead receive a literal display
					// value below.
					if(s[0] != "" && s[0] != null && s[0] != String.Empty && s[1] != "" && s[1]!= null && s[1] != String.Empty)
					{
						// The wizard and non-wizard paths differ only in the "_Setup" suffix on
						// the class name, which is stored on the control as well as used for the
						// lookup.
						if(_IsWizardChild)
						{
							string sad = "";
							sad = s[0] + "_Setup";
							bcp = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(sad,s[1]);
							// AppClassName and AppFieldName record on the control which class and
							// field it is tied to. They are set even when the lookup returns null,
							// while RegisterCallBacks runs only when a parameter was found.
							udGroupBox0_wca_AutoProbeLengthStart.AppClassName = sad;
							udGroupBox0_wca_AutoProbeLengthStart.AppFieldName = s[1];

							if(bcp !=null)
								bcp.RegisterCallBacks(udGroupBox0_wca_AutoProbeLengthStart);

						}
						else
						{
							// Non-wizard path: the resolved class name is used exactly as it is.
							bcp = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(s[0],s[1]);

							udGroupBox0_wca_AutoProbeLengthStart.AppClassName = s[0];
							udGroupBox0_wca_AutoProbeLengthStart.AppFieldName = s[1];
							if(bcp !=null)
								bcp.RegisterCallBacks(udGroupBox0_wca_AutoProbeLengthStart);
						}
					}
					else if(displayStrings[i] != "" && displayStrings[i] != String.Empty && displayStrings[i] != null)
					{
						// Fallback for an unresolvable key: a non-empty display string is written
						// into the control as its value, with no parameter bound. For slot 0 the
						// display string is "", so nothing is written.
						udGroupBox0_wca_AutoProbeLengthStart.SetControlValue(null, displayStrings[i]);
					}		
				}
				// Tooltips are applied only when a parameter was found in this block. Otherwise
				// the control keeps whatever tips it already had.
				if(bcp != null)
				{
					// Both the long and the short tip come from the same BaseConfigParam that the
					// callbacks were registered against.
					udGroupBox0_wca_AutoProbeLengthStart.SetLongToolTipText(bcp.LongTip);
					udGroupBox0_wca_AutoProbeLengthStart.SetShortTipText(bcp.ShortTip);
				}

				// Moves to slot 1, the from control of the Start group.
				i++;
				// Slot 1 label, localized from its own StringId just like slot 0.
				udGroupBox0_st_wca_AutoProbeLengthStart_from.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_AutoProbeLengthStart_from.StringId);	
				// Reset so that slot 0's parameter tips are not copied onto the from control if
				// this lookup fails.
				bcp = null;
				if(displayStrings[i] == "DefaultValue")
				{
					if(s != null)
					{
						if(_IsWizardChild)
						{
							string cn = "";
							cn = s[0] + "_Setup";
							bcp = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(cn,s[1]);
							if(bcp !=null)
								bcp.RegisterCallBacksForDefault(udGroupBox0_wca_AutoProbeLengthStart_from);
						}
						else
						{
							bcp = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(s[0],s[1]);
							if(bcp !=null)
								bcp.RegisterCallBacksForDefault(udGroupBox0_wca_AutoProbeLengthStart_from);
						}
					}
				}
				else if(displayStrings[i] == "Range")
				{
					if(s != null)
					{
						if(_IsWizardChild)
						{
							string cn = "";
							cn = s[0] + "_Setup";
							bcp = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(cn,s[1]);
							if(bcp !=null)
								bcp.RegisterCallBacksForRange(udGroupBox0_wca_AutoProbeLengthStart_from);
						}
						else
						{
							bcp = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(s[0],s[1]);
							if(bcp !=null)
								bcp.RegisterCallBacksForRange(udGroupBox0_wca_AutoProbeLengthStart_from);
						}
					}
				}
				else if(displayStrings[i] == "Min")
				{
					// Traced for slot 1: displayStrings[1] is "Min", and s still holds the pair
					// resolved from strings[0] at the slot 0 resolve step, so this check passes
					// once slot 0 has run.
					if(s != null)
					{
						if(_IsWizardChild)
						{
							string cn = "";
							cn = s[0] + "_Setup";
							// The same Start parameter is fetched again under the wizard class
							// name, but this time it is bound through its minimum.
							bcp = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(cn,s[1]);
							// The from control gets min callbacks on the Start parameter. Unlike
							// the main slot, its AppClassName and AppFieldName are not set here.
							if(bcp !=null)
								bcp.RegisterCallBacksForMin(udGroupBox0_wca_AutoProbeLengthStart_from);
						}
						else
						{
							// Non-wizard lookup of the Start parameter for its minimum.
							bcp = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(s[0],s[1]);
							if(bcp !=null)
								bcp.RegisterCallBacksForMin(udGroupBox0_wca_AutoProbeLengthStart_from);
						}
					}
				}
				else if(displayStrings[i] == "Max")
				{
					if(s != null)
					{
						if(_IsWizardChild)
						{
							string cn = "";
							cn = s[0] + "_Setup";
							bcp = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(cn,s[1]);
							if(bcp !=null)
								bcp.RegisterCallBacksForMax(udGroupBox0_wca_AutoProbeLengthStart_from);
						}
						else
						{
							bcp = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(s[0],s[1]);
							if(bcp !=null)
								bcp.RegisterCallBacksForMax(udGroupBox0_wca_AutoProbeLengthStart_from);
						}
					}
				}
				else
				{
					if(udGroupBox0_wca_AutoProbeLengthStart_from.thisType == "DTMTallSle" || udGroupBox0_wca_AutoProbeLengthStart_from.thisType == "DTMSle_LongUnit" || 
						udGroupBox0_wca_AutoProbeLengthStart_from.thisType == "DTMCombo" || udGroupBox0_wca_AutoProbeLengthStart_from.thisType == "DTMComboLong" || 
						udGroupBox0_wca_AutoProbeLengthStart_from.thisType == "DTMSle" || 
						udGroupBox0_wca_AutoProbeLengthStart_from.thisType == "DTMComboWithUnit" || udGroupBox0_wca_AutoProbeLengthStart_from.thisType == "DTMSle_Density" || 
						udGroupBox0_wca_AutoProbeLengthStart_from.thisType == "DTMSle_LongUnit" || 
						udGroupBox0_wca_AutoProbeLengthStart_from.thisType == "DTMSleApplicationMode" ||
						udGroupBox0_wca_AutoProbeLengthStart_from.thisType == "DTMTallCombo" || udGroupBox0_wca_AutoProbeLengthStart_from.thisType == "DTMTallSle_LongUnit")
            			{
                					getWindowParent().SetHelpKeyword(this, GlobalHashTable.GetString(_ScreenTitle));
            			}
					s = Constants.resolve(strings[i]);
					if(s[0] != "" && s[0] != null && s[0] != String.Empty && s[1] != "" && s[1]!= null && s[1] != String.Empty)
					{
						if(_IsWizardChild)
						{
							string sad = "";
							sad = s[0] + "_Setup";
							bcp = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(sad,s[1]);
							udGroupBox0_wca_AutoProbeLengthStart_from.AppClassName = sad;
							udGroupBox0_wca_AutoProbeLengthStart_from.AppFieldName = s[1];

							if(bcp !=null)
								bcp.RegisterCallBacks(udGroupBox0_wca_AutoProbeLengthStart_from);

						}
						else
						{
							bcp = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(s[0],s[1]);

							udGroupBox0_wca_AutoProbeLengthStart_from.AppClassName = s[0];
							udGroupBox0_wca_AutoProbeLengthStart_from.AppFieldName = s[1];
							if(bcp !=null)
								bcp.RegisterCallBacks(udGroupBox0_wca_AutoProbeLengthStart_from);
						}
					}
					else if(displayStrings[i] != "" && displayStrings[i] != String.Empty && displayStrings[i] != null)
					{
						udGroupBox0_wca_AutoProbeLengthStart_from.SetControlValue(null, displayStrings[i]);
					}		
				}
				// The from control shows the same long and short tips as the Start control,
				// because both come from the same parameter.
				if(bcp != null)
				{
					udGroupBox0_wca_AutoProbeLengthStart_from.SetLongToolTipText(bcp.LongTip);
					udGroupBox0_wca_AutoProbeLengthStart_from.SetShortTipText(bcp.ShortTip);
				}

				// Moves to slot 2, the to control of the Start group.
				i++;
				udGroupBox0_st_wca_AutoProbeLengthStart_to.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_AutoProbeLengthStart_to.StringId);	
				// Cleared again so that the tips for slot 2 come only from its own lookup.
				bcp = null;
				if(displayStrings[i] == "DefaultValue")
				{
					if(s != null)
					{
						if(_IsWizardChild)
						{
							string cn = "";
							cn = s[0] + "_Setup";
							bcp = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(cn,s[1]);
							if(bcp !=null)
								bcp.RegisterCallBacksForDefault(udGroupBox0_wca_AutoProbeLengthStart_to);
						}
						else
						{
							bcp = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(s[0],s[1]);
							if(bcp !=null)
								bcp.RegisterCallBacksForDefault(udGroupBox0_wca_AutoProbeLengthStart_to);
						}
					}
				}
				else if(displayStrings[i] == "Range")
				{
					if(s != null)
					{
						if(_IsWizardChild)
						{
							string cn = "";
							cn = s[0] + "_Setup";
							bcp = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(cn,s[1]);
							if(bcp !=null)
								bcp.RegisterCallBacksForRange(udGroupBox0_wca_AutoProbeLengthStart_to);
						}
						else
						{
							bcp = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(s[0],s[1]);
							if(bcp !=null)
								bcp.RegisterCallBacksForRange(udGroupBox0_wca_AutoProbeLengthStart_to);
						}
					}
				}
				else if(displayStrings[i] == "Min")
				{
					if(s != null)
					{
						if(_IsWizardChild)
						{
							string cn = "";
							cn = s[0] + "_Setup";
							bcp = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(cn,s[1]);
							if(bcp !=null)
								bcp.RegisterCallBacksForMin(udGroupBox0_wca_AutoProbeLengthStart_to);
						}
						else
						{
							bcp = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(s[0],s[1]);
							if(bcp !=null)
								bcp.RegisterCallBacksForMin(udGroupBox0_wca_AutoProbeLengthStart_to);
						}
					}
				}
				else if(displayStrings[i] == "Max")
				{
					// Slot 2 has display mode "Max" and reuses the Start pair in s, which has not
					// changed since slot 0.
					if(s != null)
					{
						if(_IsWizardChild)
						{
							string cn = "";
							cn = s[0] + "_Setup";
							// Wizard lookup of the Start parameter, with "_Setup" added, for the
							// to control's maximum.
							bcp = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(cn,s[1]);
							if(bcp !=null)
								bcp.RegisterCallBacksForMax(udGroupBox0_wca_AutoProbeLengthStart_to);
						}
						else
						{
							// Non-wizard lookup. The to control is bound through
							// RegisterCallBacksForMax on the same parameter as the Start and from
							// controls.
							bcp = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(s[0],s[1]);
							if(bcp !=null)
								bcp.RegisterCallBacksForMax(udGroupBox0_wca_AutoProbeLengthStart_to);
						}
					}
				}
				else
				{
					if(udGroupBox0_wca_AutoProbeLengthStart_to.thisType == "DTMTallSle" || udGroupBox0_wca_AutoProbeLengthStart_to.thisType == "DTMSle_LongUnit" || 
						udGroupBox0_wca_AutoProbeLengthStart_to.thisType == "DTMCombo" || udGroupBox0_wca_AutoProbeLengthStart_to.thisType == "DTMComboLong" || 
						udGroupBox0_wca_AutoProbeLengthStart_to.thisType == "DTMSle" || 
						udGroupBox0_wca_AutoProbeLengthStart_to.thisType == "DTMComboWithUnit" || udGroupBox0_wca_AutoProbeLengthStart_to.thisType == "DTMSle_Density" || 
						udGroupBox0_wca_AutoProbeLengthStart_to.thisType == "DTMSle_LongUnit" || 
						udGroupBox0_wca_AutoProbeLengthStart_to.thisType == "DTMSleApplicationMode" ||
						udGroupBox0_wca_AutoProbeLengthStart_to.thisType == "DTMTallCombo" || udGroupBox0_wca_AutoProbeLengthStart_to.thisType == "DTMTallSle_LongUnit")
            			{
                					getWindowParent().SetHelpKeyword(this, GlobalHashTable.GetString(_ScreenTitle));
            			}
					s = Constants.resolve(strings[i]);
					if(s[0] != "" && s[0] != null && s[0] != String.Empty && s[1] != "" && s[1]!= null && s[1] != String.Empty)
					{
						if(_IsWizardChild)
						{
							string sad = "";
							sad = s[0] + "_Setup";
							bcp = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(sad,s[1]);
							udGroupBox0_wca_AutoProbeLengthStart_to.AppClassName = sad;
							udGroupBox0_wca_AutoProbeLengthStart_to.AppFieldName = s[1];

							if(bcp !=null)
								bcp.RegisterCallBacks(udGroupBox0_wca_AutoProbeLengthStart_to);

						}
						else
						{
							bcp = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(s[0],s[1]);

							udGroupBox0_wca_AutoProbeLengthStart_to.AppClassName = s[0];
							udGroupBox0_wca_AutoProbeLengthStart_to.AppFieldName = s[1];
							if(bcp !=null)
								bcp.RegisterCallBacks(udGroupBox0_wca_AutoProbeLengthStart_to);
						}
					}
					else if(displayStrings[i] != "" && displayStrings[i] != String.Empty && displayStrings[i] != null)
					{
						udGroupBox0_wca_AutoProbeLengthStart_to.SetControlValue(null, displayStrings[i]);
					}		
				}
				// The to control takes its tooltips from the Start parameter whenever the lookup
				// succeeded.
				if(bcp != null)
				{
					udGroupBox0_wca_AutoProbeLengthStart_to.SetLongToolTipText(bcp.LongTip);
					udGroupBox0_wca_AutoProbeLengthStart_to.SetShortTipText(bcp.ShortTip);
				}

				// Moves to slot 3, the End field, which starts the second group.
				i++;
				// End label, localized from its own StringId.
				udGroupBox0_st_wca_AutoProbeLengthEnd.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_AutoProbeLengthEnd.StringId);	
				// Cleared so that a failed End lookup cannot show the Start parameter's tips.
				bcp = null;
				// displayStrings[3] is "", so slot 3 goes to the final else branch and resolves
				// its own key.
				if(displayStrings[i] == "DefaultValue")
				{
					if(s != null)
					{
						if(_IsWizardChild)
						{
							string cn = "";
							cn = s[0] + "_Setup";
							bcp = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(cn,s[1]);
							if(bcp !=null)
								bcp.RegisterCallBacksForDefault(udGroupBox0_wca_AutoProbeLengthEnd);
						}
						else
						{
							bcp = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(s[0],s[1]);
							if(bcp !=null)
								bcp.RegisterCallBacksForDefault(udGroupBox0_wca_AutoProbeLengthEnd);
						}
					}
				}
				else if(displayStrings[i] == "Range")
				{
					if(s != null)
					{
						if(_IsWizardChild)
						{
							string cn = "";
							cn = s[0] + "_Setup";
							bcp = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(cn,s[1]);
							if(bcp !=null)
								bcp.RegisterCallBacksForRange(udGroupBox0_wca_AutoProbeLengthEnd);
						}
						else
						{
							bcp = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(s[0],s[1]);
							if(bcp !=null)
								bcp.RegisterCallBacksForRange(udGroupBox0_wca_AutoProbeLengthEnd);
						}
					}
				}
				else if(displayStrings[i] == "Min")
				{
					if(s != null)
					{
						if(_IsWizardChild)
						{
							string cn = "";
							cn = s[0] + "_Setup";
							bcp = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(cn,s[1]);
							if(bcp !=null)
								bcp.RegisterCallBacksForMin(udGroupBox0_wca_AutoProbeLengthEnd);
						}
						else
						{
							bcp = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(s[0],s[1]);
							if(bcp !=null)
								bcp.RegisterCallBacksForMin(udGroupBox0_wca_AutoProbeLengthEnd);
						}
					}
				}
				else if(displayStrings[i] == "Max")
				{
					if(s != null)
					{
						if(_IsWizardChild)
						{
							string cn = "";
							cn = s[0] + "_Setup";
							bcp = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(cn,s[1]);
							if(bcp !=null)
								bcp.RegisterCallBacksForMax(udGroupBox0_wca_AutoProbeLengthEnd);
						}
						else
						{
							bcp = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(s[0],s[1]);
							if(bcp !=null)
								bcp.RegisterCallBacksForMax(udGroupBox0_wca_AutoProbeLengthEnd);
						}
					}
				}
				else
				{
					// Same editor type check as slot 0, now applied to the End control's thisType.
					if(udGroupBox0_wca_AutoProbeLengthEnd.thisType == "DTMTallSle" || udGroupBox0_wca_AutoProbeLengthEnd.thisType == "DTMSle_LongUnit" || 
						udGroupBox0_wca_AutoProbeLengthEnd.thisType == "DTMCombo" || udGroupBox0_wca_AutoProbeLengthEnd.thisType == "DTMComboLong" || 
						udGroupBox0_wca_AutoProbeLengthEnd.thisType == "DTMSle" || 
						udGroupBox0_wca_AutoProbeLengthEnd.thisType == "DTMComboWithUnit" || udGroupBox0_wca_AutoProbeLengthEnd.thisType == "DTMSle_Density" || 
						udGroupBox0_wca_AutoProbeLengthEnd.thisType == "DTMSle_LongUnit" || 
						udGroupBox0_wca_AutoProbeLengthEnd.thisType == "DTMSleApplicationMode" ||
						udGroupBox0_wca_AutoProbeLengthEnd.thisType == "DTMTallCombo" || udGroupBox0_wca_AutoProbeLengthEnd.thisType == "DTMTallSle_LongUnit")
            			{
                					getWindowParent().SetHelpKeyword(this, GlobalHashTable.GetString(_ScreenTitle));
            			}
					// This replaces s with the pair from strings[3]. From here on, the Min/Max
					// slots 4 and 5 bind to the End parameter rather than to Start.
					s = Constants.resolve(strings[i]);
					// When the End key does not resolve into two non-empty parts, the End control
					// stays unbound. Slots 4 and 5 then look up the same incomplete pair.
					if(s[0] != "" && s[0] != null && s[0] != String.Empty && s[1] != "" && s[1]!= null && s[1] != String.Empty)
					{
						if(_IsWizardChild)
						{
							string sad = "";
							sad = s[0] + "_Setup";
							bcp = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(sad,s[1]);
							// Wizard path: the End control records the class name with the
							// "_Setup" suffix that was used for the lookup.
							udGroupBox0_wca_AutoProbeLengthEnd.AppClassName = sad;
							udGroupBox0_wca_AutoProbeLengthEnd.AppFieldName = s[1];

							if(bcp !=null)
								bcp.RegisterCallBacks(udGroupBox0_wca_AutoProbeLengthEnd);

						}
						else
						{
							bcp = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(s[0],s[1]);

							// Non-wizard path: the End control records the plain class and field
							// names.
							udGroupBox0_wca_AutoProbeLengthEnd.AppClassName = s[0];
							udGroupBox0_wca_AutoProbeLengthEnd.AppFieldName = s[1];
							if(bcp !=null)
								bcp.RegisterCallBacks(udGroupBox0_wca_AutoProbeLengthEnd);
						}
					}
					else if(displayStrings[i] != "" && displayStrings[i] != String.Empty && displayStrings[i] != null)
					{
						// Only reached when the End key fails to resolve. With display string "",
						// no value is written.
						udGroupBox0_wca_AutoProbeLengthEnd.SetControlValue(null, displayStrings[i]);
					}		
				}
				if(bcp != null)
				{
					// End tooltips come from the End parameter that was just looked up.
					udGroupBox0_wca_AutoProbeLengthEnd.SetLongToolTipText(bcp.LongTip);
					udGroupBox0_wca_AutoProbeLengthEnd.SetShortTipText(bcp.ShortTip);
				}

				// Moves to slot 4, the from control of the End group.
				i++;
				udGroupBox0_st_wca_AutoProbeLengthEnd_from.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_AutoProbeLengthEnd_from.StringId);	
				// Reset so that the End control's tips do not carry over to its from control.
				bcp = null;
				if(displayStrings[i] == "DefaultValue")
				{
					if(s != null)
					{
						if(_IsWizardChild)
						{
							string cn = "";
							cn = s[0] + "_Setup";
							bcp = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(cn,s[1]);
							if(bcp !=null)
								bcp.RegisterCallBacksForDefault(udGroupBox0_wca_AutoProbeLengthEnd_from);
						}
						else
						{
							bcp = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(s[0],s[1]);
							if(bcp !=null)
								bcp.RegisterCallBacksForDefault(udGroupBox0_wca_AutoProbeLengthEnd_from);
						}
					}
				}
				else if(displayStrings[i] == "Range")
				{
					if(s != null)
					{
						if(_IsWizardChild)
						{
							string cn = "";
							cn = s[0] + "_Setup";
							bcp = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(cn,s[1]);
							if(bcp !=null)
								bcp.RegisterCallBacksForRange(udGroupBox0_wca_AutoProbeLengthEnd_from);
						}
						else
						{
							bcp = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(s[0],s[1]);
							if(bcp !=null)
								bcp.RegisterCallBacksForRange(udGroupBox0_wca_AutoProbeLengthEnd_from);
						}
					}
				}
				else if(displayStrings[i] == "Min")
				{
					// Slot 4 ("Min") depends on s having been refreshed by slot 3. If the End
					// block were moved after this one, the End from control would bind to the
					// Start parameter instead.
					if(s != null)
					{
						if(_IsWizardChild)
						{
							string cn = "";
							cn = s[0] + "_Setup";
							// Wizard lookup of the End parameter for the from control's minimum.
							bcp = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(cn,s[1]);
							if(bcp !=null)
								bcp.RegisterCallBacksForMin(udGroupBox0_wca_AutoProbeLengthEnd_from);
						}
						else
						{
							// Non-wizard lookup of the End parameter, then min callbacks on the
							// End from control.
							bcp = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(s[0],s[1]);
							if(bcp !=null)
								bcp.RegisterCallBacksForMin(udGroupBox0_wca_AutoProbeLengthEnd_from);
						}
					}
				}
				else if(displayStrings[i] == "Max")
				{
					if(s != null)
					{
						if(_IsWizardChild)
						{
							string cn = "";
							cn = s[0] + "_Setup";
							bcp = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(cn,s[1]);
							if(bcp !=null)
								bcp.RegisterCallBacksForMax(udGroupBox0_wca_AutoProbeLengthEnd_from);
						}
						else
						{
							bcp = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(s[0],s[1]);
							if(bcp !=null)
								bcp.RegisterCallBacksForMax(udGroupBox0_wca_AutoProbeLengthEnd_from);
						}
					}
				}
				else
				{
					if(udGroupBox0_wca_AutoProbeLengthEnd_from.thisType == "DTMTallSle" || udGroupBox0_wca_AutoProbeLengthEnd_from.thisType == "DTMSle_LongUnit" || 
						udGroupBox0_wca_AutoProbeLengthEnd_from.thisType == "DTMCombo" || udGroupBox0_wca_AutoProbeLengthEnd_from.thisType == "DTMComboLong" || 
						udGroupBox0_wca_AutoProbeLengthEnd_from.thisType == "DTMSle" || 
						udGroupBox0_wca_AutoProbeLengthEnd_from.thisType == "DTMComboWithUnit" || udGroupBox0_wca_AutoProbeLengthEnd_from.thisType == "DTMSle_Density" || 
						udGroupBox0_wca_AutoProbeLengthEnd_from.thisType == "DTMSle_LongUnit" || 
						udGroupBox0_wca_AutoProbeLengthEnd_from.thisType == "DTMSleApplicationMode" ||
						udGroupBox0_wca_AutoProbeLengthEnd_from.thisType == "DTMTallCombo" || udGroupBox0_wca_AutoProbeLengthEnd_from.thisType == "DTMTallSle_LongUnit")
            			{
                					getWindowParent().SetHelpKeyword(this, GlobalHashTable.GetString(_ScreenTitle));
            			}
					s = Constants.resolve(strings[i]);
					if(s[0] != "" && s[0] != null && s[0] != String.Empty && s[1] != "" && s[1]!= null && s[1] != String.Empty)
					{
						if(_IsWizardChild)
						{
							string sad = "";
							sad = s[0] + "_Setup";
							bcp = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(sad,s[1]);
							udGroupBox0_wca_AutoProbeLengthEnd_from.AppClassName = sad;
							udGroupBox0_wca_AutoProbeLengthEnd_from.AppFieldName = s[1];

							if(bcp !=null)
								bcp.RegisterCallBacks(udGroupBox0_wca_AutoProbeLengthEnd_from);

						}
						else
						{
							bcp = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(s[0],s[1]);

							udGroupBox0_wca_AutoProbeLengthEnd_from.AppClassName = s[0];
							udGroupBox0_wca_AutoProbeLengthEnd_from.AppFieldName = s[1];
							if(bcp !=null)
								bcp.RegisterCallBacks(udGroupBox0_wca_AutoProbeLengthEnd_from);
						}
					}
					else if(displayStrings[i] != "" && displayStrings[i] != String.Empty && displayStrings[i] != null)
					{
						udGroupBox0_wca_AutoProbeLengthEnd_from.SetControlValue(null, displayStrings[i]);
					}		
				}
				// The End from control shares the End parameter's tips when the lookup succeeds.
				if(bcp != null)
				{
					udGroupBox0_wca_AutoProbeLengthEnd_from.SetLongToolTipText(bcp.LongTip);
					udGroupBox0_wca_AutoProbeLengthEnd_from.SetShortTipText(bcp.ShortTip);
				}

				// Moves to slot 5, the last control, the to control of the End group.
				i++;
				udGroupBox0_st_wca_AutoProbeLengthEnd_to.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_AutoProbeLengthEnd_to.StringId);	
				// Cleared for the last slot so that its tooltip step reflects only its own lookup.
				bcp = null;
				if(displayStrings[i] == "DefaultValue")
				{
					if(s != null)
					{
						if(_IsWizardChild)
						{
							string cn = "";
							cn = s[0] + "_Setup";
							bcp = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(cn,s[1]);
							if(bcp !=null)
								bcp.RegisterCallBacksForDefault(udGroupBox0_wca_AutoProbeLengthEnd_to);
						}
						else
						{
							bcp = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(s[0],s[1]);
							if(bcp !=null)
								bcp.RegisterCallBacksForDefault(udGroupBox0_wca_AutoProbeLengthEnd_to);
						}
					}
				}
				else if(displayStrings[i] == "Range")
				{
					if(s != null)
					{
						if(_IsWizardChild)
						{
							string cn = "";
							cn = s[0] + "_Setup";
							bcp = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(cn,s[1]);
							if(bcp !=null)
								bcp.RegisterCallBacksForRange(udGroupBox0_wca_AutoProbeLengthEnd_to);
						}
						else
						{
							bcp = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(s[0],s[1]);
							if(bcp !=null)
								bcp.RegisterCallBacksForRange(udGroupBox0_wca_AutoProbeLengthEnd_to);
						}
					}
				}
				else if(displayStrings[i] == "Min")
				{
					if(s != null)
					{
						if(_IsWizardChild)
						{
							string cn = "";
							cn = s[0] + "_Setup";
							bcp = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(cn,s[1]);
							if(bcp !=null)
								bcp.RegisterCallBacksForMin(udGroupBox0_wca_AutoProbeLengthEnd_to);
						}
						else
						{
							bcp = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(s[0],s[1]);
							if(bcp !=null)
								bcp.RegisterCallBacksForMin(udGroupBox0_wca_AutoProbeLengthEnd_to);
						}
					}
				}
				else if(displayStrings[i] == "Max")
				{
					// Slot 5 ("Max") reuses the End pair that slot 3 left in s.
					if(s != null)
					{
						if(_IsWizardChild)
						{
							string cn = "";
							cn = s[0] + "_Setup";
							// Wizard lookup of the End parameter for its maximum.
							bcp = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(cn,s[1]);
							if(bcp !=null)
								bcp.RegisterCallBacksForMax(udGroupBox0_wca_AutoProbeLengthEnd_to);
						}
						else
						{
							// Non-wizard lookup, then max callbacks on the End to control.
							bcp = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(s[0],s[1]);
							if(bcp !=null)
								bcp.RegisterCallBacksForMax(udGroupBox0_wca_AutoProbeLengthEnd_to);
						}
					}
				}
				else
				{
					if(udGroupBox0_wca_AutoProbeLengthEnd_to.thisType == "DTMTallSle" || udGroupBox0_wca_AutoProbeLengthEnd_to.thisType == "DTMSle_LongUnit" || 
						udGroupBox0_wca_AutoProbeLengthEnd_to.thisType == "DTMCombo" || udGroupBox0_wca_AutoProbeLengthEnd_to.thisType == "DTMComboLong" || 
						udGroupBox0_wca_AutoProbeLengthEnd_to.thisType == "DTMSle" || 
						udGroupBox0_wca_AutoProbeLengthEnd_to.thisType == "DTMComboWithUnit" || udGroupBox0_wca_AutoProbeLengthEnd_to.thisType == "DTMSle_Density" || 
						udGroupBox0_wca_AutoProbeLengthEnd_to.thisType == "DTMSle_LongUnit" || 
						udGroupBox0_wca_AutoProbeLengthEnd_to.thisType == "DTMSleApplicationMode" ||
						udGroupBox0_wca_AutoProbeLengthEnd_to.thisType == "DTMTallCombo" || udGroupBox0_wca_AutoProbeLengthEnd_to.thisType == "DTMTallSle_LongUnit")
            			{
                					getWindowParent().SetHelpKeyword(this, GlobalHashTable.GetString(_ScreenTitle));
            			}
					s = Constants.resolve(strings[i]);
					if(s[0] != "" && s[0] != null && s[0] != String.Empty && s[1] != "" && s[1]!= null && s[1] != String.Empty)
					{
						if(_IsWizardChild)
						{
							string sad = "";
							sad = s[0] + "_Setup";
							bcp = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(sad,s[1]);
							udGroupBox0_wca_AutoProbeLengthEnd_to.AppClassName = sad;
							udGroupBox0_wca_AutoProbeLengthEnd_to.AppFieldName = s[1];

							if(bcp !=null)
								bcp.RegisterCallBacks(udGroupBox0_wca_AutoProbeLengthEnd_to);

						}
						else
						{
							bcp = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(s[0],s[1]);

							udGroupBox0_wca_AutoProbeLengthEnd_to.AppClassName = s[0];
							udGroupBox0_wca_AutoProbeLengthEnd_to.AppFieldName = s[1];
							if(bcp !=null)
								bcp.RegisterCallBacks(udGroupBox0_wca_AutoProbeLengthEnd_to);
						}
					}
					else if(displayStrings[i] != "" && displayStrings[i] != String.Empty && displayStrings[i] != null)
					{
						udGroupBox0_wca_AutoProbeLengthEnd_to.SetControlValue(null, displayStrings[i]);
					}		
				}
				// The End to control takes the End parameter's tips, which completes the six
				// slots.
				if(bcp != null)
				{
					udGroupBox0_wca_AutoProbeLengthEnd_to.SetLongToolTipText(bcp.LongTip);
					udGroupBox0_wca_AutoProbeLengthEnd_to.SetShortTipText(bcp.ShortTip);
				}

				// i ends at 6, one past the last index of both arrays. It is not read again.
				i++;
			}
			// Runs after binding, or on its own when there is no window parent.
			UpdateForUserLevel();
		}
	}
}
